using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using zalvivik.Komponensek;
using zalvivik.Ellenorzes;

namespace zalvivik.Tablak
{
    public class tbl_StaAlap
    {
        #region A tablat leíró és módosító publikus objektumok
        /// <summary>
        /// Az ősosztály leszármazottaiban feltöltődő ParameterLista-t tartalmazó publikus mezőobjektum 
        /// </summary>
        public ParameterLista CellaTipusok;

        #endregion

        #region Esemenyek, amiket publikus tulajdonságok valtoztatasakor kivaltunk

        public event EventHandler Int_idChanged;        // Az intezmeny kod, mint azonosito csak modosulas utan erheto el ezzel
        public event EventHandler L_idChanged;          // A lap kod, mint azonosito csak modosulas utan erheto el ezzel
        public event EventHandler NevChanged;
        public event EventHandler TblAdatokChanged;
        public event EventHandler AdatModosultChanged;
        public event EventHandler AdatNemModosultChanged;

        #endregion

        #region Védett/privát mezôk
        protected int int_id=-1;      // Egy-egy intezmeny azonosito kodja

        protected int l_id=-1;        // Egy-egy adatlap azonosito kodja

        protected string nev=string.Empty;             // Az adat tablak neve

        protected DataTable tblAdatok = null;          // Az adattablat modosito DataTable mezok

        protected Intezmeny intTorzs = null;           // A kivalasztott intezmeny torzsadatai

        protected bool adatModosult = false;
        #endregion

        public tbl_StaAlap()
        {
        }

        /// <summary>
        /// Az intezmeny azonosito kodjanak erteke - csak modosulas utan kerdezheto le
        /// </summary>
        public int Int_id
        {
            get { return int_id; }
            set
            {
                int_id = value;
                if (Int_idChanged != null) Int_idChanged(null, null);
            }
        }

        /// <summary>
        /// Az adatlap azonosito kodjanak erteke - csak modosulas utan kerdezheto le
        /// </summary>
        public int L_id
        {
            get { return l_id; }
            set
            {
                l_id = value;
                if (L_idChanged != null) L_idChanged(null, null);
            }
        }

        public string Nev
        {
            get { return nev; }
            set
            {
                nev = value;
                if (NevChanged != null) NevChanged(null, null);
            }

        }
       
        /// <summary>
        ///  A megjelenitendo adatok listajanak beallitasa
        /// </summary>
        public DataTable TblAdatok
        {
            get { return tblAdatok; }
            set
            { 
                tblAdatok = value;
                if (TblAdatokChanged != null) TblAdatokChanged(null, null);
            }
        }

        /// <summary>
        /// Modosulast jelzo logikai valtozo, csak jelzi, hogy modosult - kulon esemenykent is!
        /// </summary>
        public bool AdatModosult
        {
            get { return adatModosult; }
            set
            {
                adatModosult = value;
                if (AdatModosultChanged != null) AdatModosultChanged(null, null);
                if (AdatNemModosultChanged != null) AdatNemModosultChanged(null, null);
            }
        }
        
        /// <summary>
        /// Nem modosulast jelzo logikai valtozo, csak jelzi, hogy modosult - kulon esemenykent is!
        /// </summary>
        public bool AdatNemModosult
        {
            get { return !adatModosult; }
        }
        
        /// <summary>
        /// Visszaadja az Intezmeny_Torzs egyes mezoit
        /// </summary>
        public Intezmeny IntTorzs
        {
            get { return intTorzs; }
        }

        #region A tablat leiró ú.n. tipusinformaciok lekerdezese

        /// <summary>
        /// A tablat leiró tipusinformaciok lekerdezese a ne_tip_stamezok táblából
        /// </summary>
        public void TipusFeltoltes()
        {
            try
            {
                DB adatbazis = new DB();
                MezoInfo celTip;
                int sorsz=-1;

                string lekerdezes = "SELECT * FROM ne_tip_stamezok where LapTipKod=" + AdatlapMuveletek.AdatLapTipusSzam(l_id).ToString();
                DataTable tabla = adatbazis.ListaStrSql(lekerdezes);
                CellaTipusok = new ParameterLista();
                foreach (DataRow sor in tabla.Rows)
                {
                    sorsz++;
                    celTip = new MezoInfo((bool)sor["Engedelyezett"], (bool)sor["Kotelezo"], (Int16)sor["Tipus"],
                        (Int32)sor["MinErtek"], (Int32)sor["MaxErtek"], sor["MezoLeiras"].ToString());
                    CellaTipusok.Add(sor["VezElemNev"].ToString(), celTip);
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        #endregion

        #region Adatok adatbazisbol valo beolvasasa 

        /// <summary>
        /// Adatfeltoltes - tablakban megjelenitendôk
        /// </summary>
        public void AdatFeltolt()
        {
            DB adatbazis = new DB();
            try
            {
                string parancs;

                parancs = "SELECT * FROM " + nev + " WHERE int_id= " + int_id + " AND l_id=" + l_id + "";
                tblAdatok = adatbazis.ListaStrSql(parancs);
                intTorzs = new Intezmeny(int_id);
                tblAdatok.ColumnChanged += new DataColumnChangeEventHandler(tblAdatok_ColumnChanged);
                tblAdatok.ColumnChanging += new DataColumnChangeEventHandler(tblAdatok_ColumnChanging);
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        /// <summary>
        /// Adatok visszairasa az adatbazisba
        /// </summary>
        public bool AdatMentes()
        {
            DB adatbazis = new DB();
            string parancs ;
            bool mentesOK;
            try
            {
                parancs = "SELECT * FROM " + nev + " WHERE int_id= " + int_id + " AND l_id=" + l_id + "";

                foreach (DataColumn oszlop in tblAdatok.Columns)
                {
                    if (tblAdatok.Rows[0][oszlop].Equals(DBNull.Value))
                        tblAdatok.Rows[0][oszlop] = string.Empty;
                }

                adatbazis.AdatMentes(parancs, tblAdatok);
                AdatModosult = false;
                mentesOK = true;
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
                mentesOK = false;
            }
            return mentesOK;
        }
        #endregion

        #region Modosulast ellenorzo esemenyvezerelt fuggvenyek

        void tblAdatok_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
        }

        void tblAdatok_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Modosulast csak akkor valtja ki, ha nem azonos a ToStringgé konvertálás utáni érték
            if (!Altalanos.Konv_string(e.ProposedValue).Equals(Altalanos.Konv_string(e.Row[e.Column])))
                AdatModosult = true;
        }
        
        #endregion
    }

    /// <summary>
    /// Az első adatlap  
    /// </summary>
    public class Sta1Adatok : tbl_StaAlap
    {
        public Sta1Adatok(int intkod, int lapkod)
        {
            int_id = intkod;
            l_id = lapkod;
            nev = "sta1int";
            TipusFeltoltes();
            AdatFeltolt();
        }
    }

    /// <summary>
    /// A második adatlap  
    /// </summary>
    public class Sta2Adatok : tbl_StaAlap
    {
        private Intezmeny karTorzs = null;

        public Sta2Adatok(int intkod, int lapkod)
        {
            int_id = intkod;
            l_id = lapkod;
            nev = "sta2kar";
            TipusFeltoltes();
            AdatFeltolt();
            karTorzs = new Intezmeny((int)TblAdatok.Rows[0]["a02g01c01"]);  // Ebben a kar kod, mint int_id van!
        }
        public Intezmeny KarTorzs
        {
            get { return karTorzs; }
        }
    }

}
