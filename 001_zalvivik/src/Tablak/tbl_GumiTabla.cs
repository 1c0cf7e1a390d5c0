/*
 * Holds the description and the data of one variable-row table and loads them from the database in
 * three steps. The constructor stores the name and the two identifiers, then reads the caption,
 * write protection, fixed and starting rows and columns, and sizes from def_Tablak. TipusFeltoltes
 * then builds a grid of cell types sized from those values. AdatFeltoltes runs the totalling call
 * for the same identifiers and reads the data rows into a DataTable. Several properties raise a
 * matching change event on every set, so bound controls can re-read them.
 */
using System;
using System.Data;

using zalvivik.Ellenorzes;
using zalvivik.Komponensek;
namespace zalvivik.Tablak
    {
    /// <summary>
    /// Változó sorszámú tábla adatainak kezelése
    /// </summary>
    public class tbl_GumiTabla
        {
        //Tábla tulajdonságai
        public int Sorok;
        public int Oszlopok;
        public int KezdoSor;
        public int KezdoOszlop;
        public int FixSor;
        public int FixOszlop;
        public string Nev;
        public string Felirat;
        private bool irasVedett;

        private DataTable tblAdatok;

        /// <summary>
        /// Indexed as [row-1, column-1], using the one-based numbers parsed from each field name;
        /// cells with no type row stay null.
        /// </summary>
        public MezoInfo[,] MezoTipusok;

        /// <summary>
        /// Every event below is raised with a null sender and null arguments on each set, even when
        /// the value does not change.
        /// </summary>
        public event EventHandler Int_idChanged;
        public event EventHandler L_idChanged;
        public event EventHandler IrasVedettChanged;
        public event EventHandler AdatModosultChanged;
        public event EventHandler AdatNemModosultChanged;
        public event EventHandler TblAdatokChanged;

        private int int_id=0;
        private int l_id=0;
        public bool SorSzamlalo = true;
        private string szuloLapIDk = "";
        private bool adatModosult = false;
        /// <summary>
        /// Változó sorszámú tábla osztály konstruktora
        /// </summary>
        /// <param name="nev">tábla neve</param>
        /// <param name="intkod">int kód</param>
        /// <param name="lapkod">lap kód</param>
        public tbl_GumiTabla(string nev, int intkod, int lapkod)
            {
            Nev = nev;
            // Int_id and L_id must be set before TblTulajdonsagokBeolv, because it passes them to
            // AdatLapSzuloLapSzamok.
            Int_id = intkod;
            L_id = lapkod;
            TblTulajdonsagokBeolv();
            }
        /// <summary>
        /// INT ID tulajdonság lekérdezése vagy beállítása
        /// </summary>
        public int Int_id
            {
            get
                {
                return int_id;
                }
            set
                {
                int_id = value;
                if (Int_idChanged!=null)
                    Int_idChanged(null, null);
                }
            }
        /// <summary>
        /// LAP ID tulajdonság lekérdezése vagy beállítása
        /// </summary>
        public int L_id
            {
            get
                {
                return l_id;
                }
            set
                {
                l_id = value;
                if (L_idChanged!=null)
                    L_idChanged(null, null);
                }
            }
        /// <summary>
        /// Írásvédett tulajdonság lekérdezése vagy beállítása
        /// </summary>
        public bool IrasVedett
            {
            get
                {
                return irasVedett;
                }
            set
                {
                irasVedett = value;
                if (IrasVedettChanged!=null)
                    IrasVedettChanged(null, null);
                }
            }
        /// <summary>
        /// Módosult tulajdonság lekérdezése vagy beállítása
        /// </summary>
        public bool AdatModosult
            {
            get
                {
                return adatModosult;
                }
            set
                {
                // Both events fire on every set, so bindings to AdatModosult and to the derived
                // AdatNemModosult are refreshed together.
                adatModosult = value;
                if (AdatModosultChanged!=null)
                    AdatModosultChanged(null, null);
                if (AdatNemModosultChanged!=null)
                    AdatNemModosultChanged(null, null);
                }
            }
        /// <summary>
        /// Nem módosult tulajdonság lekérdezése
        /// </summary>
        public bool AdatNemModosult
            {
            get
                {
                return !adatModosult;
                }
            }
        /// <summary>
        /// Tábla adatok tulajdonság lekérdezése vagy beállítása
        /// </summary>
        public DataTable TblAdatok
            {
            get
                {
                return tblAdatok;
                }
            set
                {
                tblAdatok = value;
                if (TblAdatokChanged != null)
                    TblAdatokChanged(null, null);
                }
            }

        /// <summary>
        /// Tábla jellemzők beolvasása
        /// </summary>
        private void TblTulajdonsagokBeolv()
            {
            try
                {
                DB Db = new DB();
                string sqlstr;
                sqlstr = "select TablaFelirat,Irasvedett,FixSor,FixOszlop,KezdoSor,KezdoOszlop,Sorok,Oszlopok,SorSzamlalo";
                // The name is quoted with its single quotes doubled, so a name O'X becomes 'O''X'
                // in the query.
                sqlstr += " from def_Tablak where TablaNev='" + (Nev ?? "").Replace("'", "''") + "'";
                DataTable tblTablaAdat = Db.ListaStrSql(sqlstr);
                // Only the first row is read. If no row matches, the indexing throws, the message
                // is shown and the exception is rethrown, so the constructor fails. Each '&' in
                // the caption becomes a line break.
                Felirat = tblTablaAdat.Rows[0]["TablaFelirat"].ToString().Replace("&", '\n'.ToString());
                // The direct casts require the columns to hold exactly bool and int values; a
                // DBNull or any other type throws into the same handler.
                IrasVedett = (bool)tblTablaAdat.Rows[0]["Irasvedett"];
                FixSor = (int)tblTablaAdat.Rows[0]["FixSor"];
                FixOszlop = (int)tblTablaAdat.Rows[0]["FixOszlop"];
                KezdoSor = (int)tblTablaAdat.Rows[0]["KezdoSor"];
                KezdoOszlop = (int)tblTablaAdat.Rows[0]["KezdoOszlop"];
                Sorok = (int)tblTablaAdat.Rows[0]["Sorok"];
                Oszlopok = (int)tblTablaAdat.Rows[0]["Oszlopok"];
                SorSzamlalo = (bool)tblTablaAdat.Rows[0]["SorSzamlalo"];
                szuloLapIDk = AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id);
                }
            catch (Exception ex)
                {
                Uzen.Hiba(ex.Message);
                throw;
                }
            }
        /// <summary>
        /// Tábla típusainak feltöltése
        /// </summary>
        public void TipusFeltoltes()
            {
            try
                {
                DB Db = new DB();
                MezoInfo FTipusSor;
                int Sor;
                int Oszlop;
                string sqlstr;
                DataTable tblTablaTip;
                sqlstr = "SELECT TablaNev,MezoNev,Engedelyezett,Kotelezo,Tipus,MinErtek,MaxErtek, IdeiglTilt FROM ne_tip_";
                sqlstr += AdatlapMuveletek.AdatLapTipusNev(Nev);
                sqlstr += " where TablaNev='" + (Nev ?? "").Replace("'", "''") + "'";

                tblTablaTip = Db.ListaStrSql(sqlstr);
                // This must run after construction, since the array size comes from Sorok and
                // Oszlopok. An empty type list only shows an error and leaves every cell null.
                MezoTipusok = new MezoInfo[Sorok, Oszlopok];
                if (tblTablaTip.Rows.Count == 0)
                    Uzen.Hiba("Hiányzó mezőtípus");
                foreach (DataRow row in tblTablaTip.Rows)
                    {
                    // Characters 1–2 of the field name give the row and characters 4–5 give the
                    // column, both one-based. For example, digits 03 and 12 put the entry at
                    // MezoTipusok[2, 11]. A number above Sorok or Oszlopok throws; the handler
                    // shows the message without rethrowing and leaves the earlier entries filled.
                    Sor = System.Convert.ToInt32(row["MezoNev"].ToString().Substring(1, 2));
                    Oszlop = System.Convert.ToInt32(row["MezoNev"].ToString().Substring(4, 2));
                    // A cell counts as enabled only when Engedelyezett is true and IdeiglTilt is
                    // false; IdeiglTilt is also passed on separately.
                    FTipusSor = new MezoInfo(
                        (bool)row["Engedelyezett"] && !(bool)row["IdeiglTilt"], (bool)row["Kotelezo"],
                        (short)row["Tipus"],
                        (int)row["MinErtek"], (int)row["MaxErtek"], row["MezoNev"].ToString(), (bool)row["IdeiglTilt"], 0);
                    MezoTipusok[Sor - 1, Oszlop - 1] = FTipusSor;
                    }
                }
            catch (Exception ex)
                {
                Uzen.Hiba(ex.Message);
                }
            }
        /// <summary>
        /// Tábla adatainak beolvasása
        /// </summary>
        /// <returns>siker esetén true</returns>
        public bool AdatFeltoltes()
            {
            DB Db;
            Osszesitesek Os;
            string oszlopstr;
            int i;
            string sqlStr;
            try
                {
                Db = new DB();
                Os = new Osszesitesek();
                // OsszesitesBazisban is called with the same identifiers and name before the
                // select, so its effects come before the read.
                Os.OsszesitesBazisban(Int_id, L_id, Nev);
                oszlopstr = "";
                // Lists oNN for KezdoOszlop through Oszlopok, each with its own leading comma
                // after s_id. With 2 and 4 this gives ",o02,o03,o04".
                for (i = KezdoOszlop; i <= Oszlopok; i++)
                    {
                    oszlopstr += ",o" + i.ToString("00") + "";
                    }

                sqlStr = "SELECT int_id,l_id,s_id " + oszlopstr + " FROM ne_" + Nev + ""
                    + " WHERE int_id =" + Int_id + " and l_id=" + L_id
                    + " and s_id>=" + KezdoSor
                    + " order by s_id";
                // The field is set directly, so this load does not raise TblAdatokChanged.
                tblAdatok = Db.ListaStrSql(sqlStr);
                return true;
                }
            catch (Exception ex)
                {
                // On failure the message is shown and false is returned; tblAdatok keeps its
                // previous value.
                Uzen.Hiba(ex.Message);
                return false;
                }

            }
        }
    }
