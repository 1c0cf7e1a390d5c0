using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using zalvivik.Ellenorzes;
using zalvivik.Komponensek;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Globalization;

namespace zalvivik.HallgatoiAdatok
{
    public partial class HallgatoiOssz
    {
        private static bool szakOsszesites = false;

        public event EventHandler MuveletVege;
        public event EventHandler MuveletMegszakadt;

        #region Megadhato paraméterek
        private int intkod = -1;
        private int lapkod = -1;
        private string tablaNev = String.Empty;
        #endregion
        private bool muveletSikeres = false;

        private zalvivik.Tablak.TblFolyamatParameterek folyParam = new zalvivik.Tablak.TblFolyamatParameterek("", "", "-");
        public zalvivik.Tablak.TblFolyamatParameterek FolyParam { get { return folyParam; } }
        private CultureInfo ci_old = Thread.CurrentThread.CurrentCulture;
        public HallgatoiOssz()
        {
            CultureInfo ci = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            ci.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture = ci;
        }

        #region Táblák összesítése
        public void TablaOsszesites(int pintkod, int plapkod, string ptablaNev, bool pszakOsszesites)
        {
            FolyParam.FolyamatLeiras = "Hallgatói adatok összesítése";
            intkod = pintkod;
            lapkod = plapkod;
            tablaNev = ptablaNev;
            szakOsszesites = pszakOsszesites;

            muveletSikeres = false;
            Thread MuveletTh = new Thread(new ThreadStart(TablaOsszesitesMuveletek));

            zalvivik.Tablak.frm_TblFolyamatok frmFolyamatok = new zalvivik.Tablak.frm_TblFolyamatok(FolyParam, false);
            // a szál altal kivaltott események eseménykezelése:
            MuveletVege += frmFolyamatok.frm_TblFolyamatok_folyVege;
            MuveletMegszakadt += frmFolyamatok.frm_TblFolyamatok_folyVege;

            // munkaszál elindítása
            MuveletTh.Start();
            // ablak megnyitása
            frmFolyamatok.ShowDialog();

            AdatlapNemEllenorzottHallgatoi();

            if (muveletSikeres)
            {
                // Ellenőrzések
                Osszesitesek o = new Osszesitesek();
                // Hallgatói létszámok
                o.OsszesitesBazisban(intkod, -1, "");
            }
            Thread.CurrentThread.CurrentCulture = ci_old;
        }
        private void GumiTablaSzamit(string tablaNev, int intkod, DB db)
        {
            if (db == null) db = new DB();
            try
            {
                DataTable gumiTabla = db.ListaStrSql("SELECT l_id FROM ne_Hallgatoi_FrissithetoLapok ORDER BY l_id;");
                foreach (DataRow dr in gumiTabla.Rows)
                {
                    Osszesitesek osszesitesek = new Osszesitesek();
                    osszesitesek.OsszesitesekFixGumisorok(intkod, Altalanos.Konv_int(dr["l_id"]), tablaNev);
                }
            }
            catch (Exception hiba)
            { Uzen.Hiba(hiba.Message); }
        }
        private void TablaOsszesitesMuveletek()
        {
            string sqlstr = "";
            DB db = new DB();
            try
            {
                db.OpenConn();
                sqlstr = "SELECT * FROM ne_HallgatoiEllenorzes";
                sqlstr += " WHERE Tipus='" + (szakOsszesites ? "" : "okleveles") + "'";
                DataTable dt1 = db.ListaStrSql(sqlstr);
                if (dt1.Rows.Count == 0)
                {
                    // hallgatói gumitablák feltöltése az adatbázisból
                    HallgOsszesitesGumiSzamitasok(true, db);

                    string s_lap = String.Empty;
                    if (lapkod > 0)
                    {
                        s_lap = " where l_id=" + lapkod.ToString();
                    }
                    string s_tabla = String.Empty;
                    if (tablaNev != String.Empty)
                    {
                        s_tabla = " and TablaNev='" + (tablaNev ?? String.Empty).Replace("'", "''") + "'";
                    }

                    String s_LapTipKod = String.Empty;
                    DataTable tablaDt = null;

                    // sql parancs előkészítése
                    sqlstr = "select l_id from ne_Hallgatoi_FrissithetoLapok order by l_id" + s_lap;
                    DataTable l_idDt = db.ListaStrSql(sqlstr);
                    // Adatlap-azonosítok ciklikus lekérdezése
                    foreach (DataRow L_drw in l_idDt.Rows)
                    {
                        lapkod = (int)L_drw["l_id"];
                        FolyParam.LapSorszam = lapkod.ToString();

                        int atipus = AdatlapMuveletek.AdatLapTipusSzam(lapkod);
                        if ((atipus == 4 && szakOsszesites) || (atipus == 5 && !szakOsszesites))
                        {
                            s_LapTipKod = " and LapTipKod=" + atipus.ToString();
                            // sql parancs előkészítése
                            sqlstr = "select TablaNev from def_Tablak where TablaSzerkezet=2 " + s_tabla + s_LapTipKod;
                            tablaDt = db.ListaStrSql(sqlstr);
                            // Táblanevek ciklikus lekérdezése
                            foreach (DataRow T_drw in tablaDt.Rows)
                            {
                                tablaNev = T_drw["TablaNev"].ToString();
                                FolyParam.TablaNev = tablaNev;

                                HallgOsszesitesFixSzamitasok(true, db);
                            }
                        }
                    }
                    muveletSikeres = true;
                }
                else
                {
                    string uzenet;
                    uzenet = "Egy vagy több adatlap hiányzik az adatbázisból.\n";
                    uzenet += "A táblák feltöltése nem hajtható végre!\n";
                    uzenet += "Hiányzó lapok:\n";
                    foreach (DataRow dr in dt1.Rows)
                    {
                        uzenet += "Képz.hely azon.: " + dr["KepzHelyAzon"] +
                            ", tagozat: " + dr["Tagozat"] +
                            (dr["Tipus"].ToString() != String.Empty ? " (" + dr["Tipus"] + ")" : "") + "\n";
                    }
                    Uzen.Hiba(uzenet);
                    muveletSikeres = false;
                    MuveletMegszakadt(null, null);
                }

            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
                muveletSikeres = false;
                MuveletMegszakadt(null, null);
            }
            finally
            {
                db.CloseConn();
            }

            MuveletVege(null, null);
        }

        public static void AdatlapNemEllenorzottHallgatoi()
        {
            try
            {
                DB db = new DB();

                DataTable adatlapokFMID;

                adatlapokFMID = db.ListaStrSql("Select int_id,l_id FROM ne_Hallgatoi_FrissithetoLapok");

                string szuloString = "";
                string lapszamok = "";
                int intkod_1 = -1, lapkod_1 = -1, adatlaptipus;
                //a lekérdezésben szereplő FM idk lesznek az intkod_1, a lekérdezésben szereplő Unique AdatlapSorszámok a lapkod_1.
                foreach (DataRow drw in adatlapokFMID.Rows)
                {
                    intkod_1 = Altalanos.Konv_int(drw["int_id"]);
                    lapkod_1 = Altalanos.Konv_int(drw["l_id"]);
                    adatlaptipus = AdatlapMuveletek.AdatLapTipusSzam(lapkod_1);
                    szuloString = AdatlapMuveletek.AdatLapSzuloLapSzamok(intkod_1, lapkod_1);

                    if ((adatlaptipus == 4 && szakOsszesites) || (adatlaptipus == 5 && !szakOsszesites))
                    {
                        Ellenorzes.GlobHiba.LapszamGyujto(ref lapszamok, (lapkod_1) + "," + (szuloString));
                    }
                }
                Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(lapszamok);

                
            }
            catch  (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
        #endregion

        #region összesítő eljárások

        private void a04t04Tolto(int oid, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            for (int i = 0; i <= forrasTabla.Rows.Count - 1; i++)
            {
                // < 18
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) < 18)
                {
                    celTabla.Rows[0]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 18
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 18)
                {
                    celTabla.Rows[1]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 19
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 19)
                {
                    celTabla.Rows[2]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 20
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 20)
                {
                    celTabla.Rows[3]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 21
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 21)
                {
                    celTabla.Rows[4]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 22
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 22)
                {
                    celTabla.Rows[5]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 23
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 23)
                {
                    celTabla.Rows[6]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 24
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 24)
                {
                    celTabla.Rows[7]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 25
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 25)
                {
                    celTabla.Rows[8]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 26
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 26)
                {
                    celTabla.Rows[9]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 27
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 27)
                {
                    celTabla.Rows[10]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 28
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 28)
                {
                    celTabla.Rows[11]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 29
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 29)
                {
                    celTabla.Rows[12]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                }
                // 30-34
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) >= 30 && Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) <= 34)
                {
                    celTabla.Rows[13]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[13]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 35-39
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) >= 35 && Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) <= 39)
                {
                    celTabla.Rows[14]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[14]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 40  - 
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) >= 40)
                {
                    celTabla.Rows[15]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[15]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }

            }
        }
        private void a04t05Tolto(int oid, int kepzSzint, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            for (int i = 0; i <= forrasTabla.Rows.Count - 1; i++)
            {
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == kepzSzint)
                {
                    for (int j = 0; j <= 2; j++)
                    {
                        if ((short)forrasTabla.Rows[i]["ElovegzSzint"] == 1 + j)
                        {
                            // Nappali(1)
                            if ((short)forrasTabla.Rows[i]["ElovegzMunkarend"] == 1)
                            {
                                celTabla.Rows[2 + j * 5]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                            }
                            // Levelező(2)
                            if ((short)forrasTabla.Rows[i]["ElovegzMunkarend"] == 2)
                            {
                                celTabla.Rows[3 + j * 5]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                            }
                            // Esti(3)
                            if ((short)forrasTabla.Rows[i]["ElovegzMunkarend"] == 3)
                            {
                                celTabla.Rows[4 + j * 5]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                            }
                            // Távoktatás(4)
                            if ((short)forrasTabla.Rows[i]["ElovegzMunkarend"] == 4)
                            {
                                celTabla.Rows[5 + j * 5]["o" + oid.ToString("00")] = forrasTabla.Rows[i]["db"];
                            }
                        }
                    }
                }
            }
        }
        private void a04t08Tolto(int sorid, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            for (int i = 0; i <= forrasTabla.Rows.Count - 1; i++)
            {
                //1 - szakiranyu tovabbképzés
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 1)
                {
                    celTabla.Rows[sorid]["o01"] = forrasTabla.Rows[i]["db"];
                }
                //2 - szakirány-váltó
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 2)
                {
                    celTabla.Rows[sorid]["o02"] = forrasTabla.Rows[i]["db"];
                }
                //3 - kiegeszito felsooktatási szakképzés
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 3)
                {
                    celTabla.Rows[sorid]["o03"] = forrasTabla.Rows[i]["db"];
                }
                //7 - kiegeszito szakkepzes
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 7)
                {
                    celTabla.Rows[sorid]["o04"] = forrasTabla.Rows[i]["db"];
                }
                // 4 - továbbtanulók
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 4)
                {
                    celTabla.Rows[sorid]["o07"] = forrasTabla.Rows[i]["db"];
                }
            }
        }
        private void a04t08_uTolto(int sorid, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            for (int i = 0; i <= forrasTabla.Rows.Count - 1; i++)
            {
                //1 - szakiranyu tovabbképzés
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 1)
                {
                    celTabla.Rows[sorid]["o01"] = forrasTabla.Rows[i]["db"];
                }
                //2 
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 2)
                {
                    celTabla.Rows[sorid]["o02"] = forrasTabla.Rows[i]["db"];
                }
                //3 
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 3)
                {
                    celTabla.Rows[sorid]["o03"] = forrasTabla.Rows[i]["db"];
                }
                //7
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 7)
                {
                    celTabla.Rows[sorid]["o04"] = forrasTabla.Rows[i]["db"];
                }
                //8
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 8)
                {
                    celTabla.Rows[sorid]["o05"] = forrasTabla.Rows[i]["db"];
                }
                //9 
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 9)
                {
                    celTabla.Rows[sorid]["o06"] = forrasTabla.Rows[i]["db"];
                }
                // 4 - továbbtanulók
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 4)
                {
                    celTabla.Rows[sorid]["o07"] = forrasTabla.Rows[i]["db"];
                }

            }
        }
        private void a04t11Tolto(int sorid, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            for (int i = 0; i <= forrasTabla.Rows.Count - 1; i++)
            {
                //1 - szakiranyu tovabbképzés
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 1)
                {
                    celTabla.Rows[sorid]["o01"] = forrasTabla.Rows[i]["db"];
                }
                //2 - szakirány-váltó
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 2)
                {
                    celTabla.Rows[sorid]["o02"] = forrasTabla.Rows[i]["db"];
                }
                //3 - kiegeszito felsooktatási szakképzés
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 3)
                {
                    celTabla.Rows[sorid]["o03"] = forrasTabla.Rows[i]["db"];
                }
                //7 - kiegeszito szakkepzes
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 7)
                {
                    celTabla.Rows[sorid]["o04"] = forrasTabla.Rows[i]["db"];
                }
                //8 - mesterszakképzés
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 8)
                {
                    celTabla.Rows[sorid]["o05"] = forrasTabla.Rows[i]["db"];
                }
                //9 - egyeto szakkozgazd
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 9)
                {
                    celTabla.Rows[sorid]["o06"] = forrasTabla.Rows[i]["db"];
                }
                // 4 - továbbtanulók
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 4)
                {
                    celTabla.Rows[sorid]["o07"] = forrasTabla.Rows[i]["db"];
                }

            }
        }

        private void a04t12Tolto(int sorid, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            for (int i = 0; i <= forrasTabla.Rows.Count - 1; i++)
            {
                if (forrasTabla.Rows[i]["kepzSzint"] != DBNull.Value)
                {
                    //1 - szakiranyu tovabbképzés
                    if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 1)
                    {
                        celTabla.Rows[sorid]["o02"] = forrasTabla.Rows[i]["db"];
                    }
                    //2 - szakirány-váltó
                    if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 2)
                    {
                        celTabla.Rows[sorid]["o03"] = forrasTabla.Rows[i]["db"];
                    }
                    //3 - kiegeszito felsooktatási szakképzés
                    if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 3)
                    {
                        celTabla.Rows[sorid]["o04"] = forrasTabla.Rows[i]["db"];
                    }
                    //7 - kiegeszito szakkepzes
                    if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 7)
                    {
                        celTabla.Rows[sorid]["o05"] = forrasTabla.Rows[i]["db"];
                    }
                    //8 - mesterszakképzés
                    if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 8)
                    {
                        celTabla.Rows[sorid]["o06"] = forrasTabla.Rows[i]["db"];
                    }
                    //9 - egyeto szakkozgazd
                    if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 9)
                    {
                        celTabla.Rows[sorid]["o07"] = forrasTabla.Rows[i]["db"];
                    }
                    // 4 - továbbtanulók
                    if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == 4)
                    {
                        celTabla.Rows[sorid]["o08"] = forrasTabla.Rows[i]["db"];
                    }

                }
            }
        }

        private void a04t14Tolto(int oid, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            for (int i = 0; i <= forrasTabla.Rows.Count - 1; i++)
            {
                // < 18
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) < 18)
                {
                    celTabla.Rows[0]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[0]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 18
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 18)
                {
                    celTabla.Rows[1]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[1]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 19
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 19)
                {
                    celTabla.Rows[2]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[2]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 20
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 20)
                {
                    celTabla.Rows[3]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[3]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 21
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 21)
                {
                    celTabla.Rows[4]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[4]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 22
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 22)
                {
                    celTabla.Rows[5]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[5]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 23
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 23)
                {
                    celTabla.Rows[6]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[6]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 24
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 24)
                {
                    celTabla.Rows[7]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[7]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 25
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 25)
                {
                    celTabla.Rows[8]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[8]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 26
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 26)
                {
                    celTabla.Rows[9]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[9]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 27
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 27)
                {
                    celTabla.Rows[10]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[10]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 28
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 28)
                {
                    celTabla.Rows[11]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[11]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 29
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) == 29)
                {
                    celTabla.Rows[12]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[12]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 30-34
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) >= 30 && Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) <= 34)
                {
                    celTabla.Rows[13]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[13]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 35-39
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) >= 35 && Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) <= 39)
                {
                    celTabla.Rows[14]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[14]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
                // 40  - 
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) >= 40)
                {
                    celTabla.Rows[15]["o" + oid.ToString("00")] = Altalanos.Konv_int(celTabla.Rows[15]["o" + oid.ToString("00")]) + Altalanos.Konv_int(forrasTabla.Rows[i]["db"]);
                }
            }
        }

        private void DataTableNullazo(int kezdoOszlop, int vegzoOszlop, int kezdoSor, int vegzoSor, ref DataTable nullazoTabla)
        {           
            for (int i = kezdoSor; i <= vegzoSor; i++)
            {
                DataRow dr = nullazoTabla.NewRow();

                for (int j = kezdoOszlop; j <= vegzoOszlop; j++)
                {
                    dr["o" + j.ToString("00")] = 0;
                }
                nullazoTabla.Rows.Add(dr);
            }
        }

        private void TableNullazo2(int kezdoOszlop, int vegzoOszlop, int kezdoSor, int vegzoSor, ref DataTable Tabla)
        {
            for (int i = kezdoSor; i <= vegzoSor; i++)
            {
                for (int j = kezdoOszlop; j <= vegzoOszlop; j++)
                {
                    Tabla.Rows[i]["o" + j.ToString("00")] = 0;
                }

            }
        }
        #endregion
    }
}
