/*
 * Loads student records and their qualification records from the Hallgatok and
 * HallgatoVegzettsegek tables, with one class per table built on the same pattern. Each class
 * keeps two DataTables. tblAdatok is the editable row source, and its ColumnChanging handler sets
 * the modified flag and raises two events. tblGridAdatok is a listing whose code columns are
 * replaced by texts from joined lookup tables. Field type information is loaded on demand by
 * TipusFeltoltes and passed back into the static Kitoltetlen check, which warns about required
 * fields left empty. Database errors are shown through Uzen.Hiba instead of being thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using zalvivik.Komponensek;
using zalvivik.Ellenorzes;

namespace zalvivik.Tablak
{
    #region A hallgato alaptabla 
    /// <summary>
    /// Student table wrapper. The parameterless constructor loads both the grid listing and every
    /// student row. The HallgID constructor loads only that student's row and leaves the grid table
    /// null.
    /// </summary>
    public class tbl_Hallgatoi
    {

        #region DATAGRIDEN MEGJELENO LISTAHOZ TARTOZO PUBLIKUS MEMBEREK
        public event EventHandler TblAdatokChanged;
        public event EventHandler TblGridAdatokChanged;
        public event EventHandler AdatModosultChanged;
        public event EventHandler AdatNemModosultChanged;

        /// <summary>
        /// Editable rows. A ColumnChanging handler is attached on each load, so an edit to any cell
        /// can set AdatModosult.
        /// </summary>
        protected DataTable tblAdatok = null;                   // Hallgatok TABLAT MODOSITO DataTable MEZOK

        /// <summary>
        /// Filled only by GridAdatFeltolt, so it stays null for objects built with the HallgID
        /// constructor.
        /// </summary>
        protected DataTable tblGridAdatok = null;               // ALLAPOTOT GRIDBE JELENITO  DataTable MEZOK
        /// <summary>
        /// Set by the constructor; the loaders take the id as a parameter and do not read this
        /// field.
        /// </summary>
        private int _hallgID;
        private bool adatModosult = false;

        /// <summary>
        /// The two loads are independent; a failed load shows an error and leaves its table null.
        /// </summary>
        public tbl_Hallgatoi()
        {
            GridAdatFeltolt();
            AdatFeltolt(false, -1, "SELECT * FROM Hallgatok");
        }
        /// <summary>
        /// Loads just the row with this HallgID. Ids of zero or below add no WHERE clause, so every
        /// row would be loaded.
        /// </summary>
        public tbl_Hallgatoi(int hallgID)
        {
            _hallgID = hallgID;
            AdatFeltolt(false, _hallgID, "SELECT * FROM Hallgatok");
        }

        /// <summary>
        /// Az adatokat modosito lista beallitasa
        /// </summary>
        public DataTable TblAdatok
        {
            get { return tblAdatok; }
            // Assigning through the property raises TblAdatokChanged. The loaders assign the field
            // directly, so a reload raises no event.
            set
            {
                tblAdatok = value;
                if (TblAdatokChanged != null)
                    TblAdatokChanged(null, null);
            }
        }
        /// <summary>
        ///  A megjelenitendo adatok listajanak beallitasa
        /// </summary>
        public DataTable TblGridAdatok
        {
            get { return tblGridAdatok; }
            set 
            { 
                // As with TblAdatok, only assignments through this property raise the event;
                // GridAdatFeltolt does not.
                tblGridAdatok = value;
                if (TblGridAdatokChanged != null)
                    TblGridAdatokChanged(null, null);
            }
        }

        /// <summary>
        /// Visszaadja a tablazat mezoinek tipus informaciojat tartalmazo adatstruktúrát
        /// </summary>
        public ParameterLista CellaTipusok
        {
            // Null until TipusFeltoltes has run, since neither constructor calls it.
            get { return cellaTipusok; }
        }

        /// <summary>
        /// Hallgatoi adatok módosultak-e
        /// </summary>
        public bool AdatModosult
        {
            get { return adatModosult; }
            set
            {
                // Both events fire on every assignment, whether the value changed or not and
                // whether it became true or false, so listeners must read AdatModosult or
                // AdatNemModosult to learn the state.
                adatModosult = value;
                if (AdatModosultChanged != null)
                    AdatModosultChanged(null, null);
                if (AdatNemModosultChanged != null)
                    AdatNemModosultChanged(null, null);
            }
        }

        /// <summary>
        /// Hallgatoi adatok nem modosultak-e
        /// </summary>
        public bool AdatNemModosult
        {
            get { return !adatModosult; }
        }
        #endregion

        #region A Hallgatok tablat leiró ú.n. tipusinformaciok lekerdezese
        //A "tipus-információ"-kat tároló objektum
        ParameterLista cellaTipusok;

        /// <summary>
        /// A Hallgatok tablat leiró tipusinformaciok lekerdezese a tip_Hallgatok táblából
        /// </summary>
        public void TipusFeltoltes()
        {
            // Any failure, such as a null or differently typed value in one of the casts, is shown
            // as an error message. The list created before the loop then holds only the rows added
            // so far.
            try
            {
                DB adatbazis = new DB();

                // The left join attaches the form page of each field through UrlapNev = poz. Rows
                // are ordered by ert and then ValodiNev, which is the order Kitoltetlen later
                // walks and reports them in.
                string lekerdezes = "SELECT * FROM tip_Hallgatok LEFT JOIN tip_HallgatoUrlapok ON tip_Hallgatok.UrlapNev = tip_HallgatoUrlapok.poz Order by ert, ValodiNev;";
                DataTable tabla = adatbazis.ListaStrSql(lekerdezes);
                cellaTipusok = new ParameterLista();
                foreach (DataRow sor in tabla.Rows)
                {
                    // The casts need non-null values of exactly these types; Tipus must come back
                    // as a 16-bit integer.
                    HallgMezoInfo celTip = new HallgMezoInfo((bool)sor["Engedelyezett"], (bool)sor["Kotelezo"],
                        (Int16)sor["Tipus"], (string)sor["ValodiNev"], (string)sor["ert"]);
                    // The key is VezElemNev, which Kitoltetlen compares with control names on the
                    // form.
                    cellaTipusok.Add(sor["VezElemNev"].ToString(), celTip);
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
        #endregion

        /// <summary>
        /// Builds a listing query that shows texts from lookup tables in place of code columns.
        /// Every join is a left join, so students with an unset or unmatched code still appear,
        /// with null in that column.
        /// </summary>
        public void GridAdatFeltolt()
        {
            string lekerdezes;                                         
                

            lekerdezes = "SELECT HallgID, Int_id, KepzHelyAzon, SzulEv, Nemek.Neme, HallgAzon, Orszagok.OrszagNev AS Kulfoldi1, ";
            lekerdezes +=" Orszagok2.OrszagNev AS LakhelyOrszag, Telepulesek.Telepules_nev, Szakok.Szak as Szak1, ";
            lekerdezes +=" Hallgatok.Szak1_Ev, Szakok2.Szak as Szak2, Hallgatok.Szak2_Ev, Szakok3.Szak as Tudomanyag, ";
            lekerdezes +=" Hallgatok.Tud_Ev, Idegennyelvek.Megnevezes as Nyelv, Idegennyelvek2.Megnevezes as Nyelv2 ";
            // Orszagok, Szakok and Idegennyelvek are joined more than once under aliases
            // (Orszagok2, Szakok2, Szakok3, Idegennyelvek2), so each code column gets its own
            // text. The query ends without a WHERE clause, so AdatFeltolt could append a filter.
            lekerdezes +=" FROM ((((((((Hallgatok ";
            lekerdezes +=" LEFT JOIN Nemek ON Hallgatok.Neme = Nemek.Azonosito) ";
            lekerdezes +=" LEFT JOIN Orszagok ON Orszagok.OECDkod = Hallgatok.Kulfoldi1) ";
            lekerdezes +=" LEFT JOIN Telepulesek ON Telepulesek.KSHkod = Hallgatok.LakhelyTelepules) ";
            lekerdezes +=" LEFT JOIN Orszagok Orszagok2 ON Orszagok2.OECDkod = Hallgatok.LakhelyOrszag) ";
            lekerdezes +=" LEFT JOIN Szakok ON Szakok.Sorszam = Hallgatok.szak1_szakKod) ";
            lekerdezes +=" LEFT JOIN Szakok Szakok2 ON Szakok2.Sorszam = Hallgatok.szak2_szakKod) ";
            lekerdezes +=" LEFT JOIN Szakok Szakok3 ON Szakok3.Sorszam = Hallgatok.tud_AgKod) ";
            lekerdezes +=" LEFT JOIN Idegennyelvek ON Idegennyelvek.Azonosito = Hallgatok.nyelv_idegen1) ";
            lekerdezes +=" LEFT JOIN Idegennyelvek Idegennyelvek2 ON Idegennyelvek2.Azonosito = Hallgatok.nyelv_idegen2 ";

            // Passes -1, so the whole table is listed.
            AdatFeltolt(true, -1, lekerdezes);
        }
        /// <summary>
        /// When hallgID is positive, parancs must not already contain a WHERE clause, because the
        /// filter is appended as a new one. Example: AdatFeltolt(false, 12, "SELECT * FROM
        /// Hallgatok") runs SELECT * FROM Hallgatok WHERE HallgID=12.
        /// </summary>
        public void AdatFeltolt(bool gridbe, int hallgID, string parancs)
        // Ha gridbe = false, akkor az adatokat mindegyik lapon betöltjük
        // Ha gridbe = true, akkor a Grid-en megjelenítendo adatokat töltjük be
        {
            DB adatbazis = new DB();
            try
            {
                if (hallgID > 0)
                    parancs += " WHERE HallgID=" + hallgID;

                if (!gridbe)
                {
                    tblAdatok = adatbazis.ListaStrSql(parancs);
                    // Handlers are attached to each newly loaded table; any earlier table keeps
                    // the handlers it already had.
                    tblAdatok.ColumnChanged += new DataColumnChangeEventHandler(tblAdatok_ColumnChanged);
                    tblAdatok.ColumnChanging += new DataColumnChangeEventHandler(tblAdatok_ColumnChanging);
                }
                else
                {
                    // Grid data gets no change tracking.
                    tblGridAdatok = adatbazis.ListaStrSql(parancs);
                }
            }
            catch (Exception hiba)
            {
                // If the query fails, the target table keeps its previous value.
                Uzen.Hiba(hiba.Message);
            }
        }

        void tblAdatok_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
        }

        /// <summary>
        /// Compares string forms, so assigning the number 5 to a cell holding "5" is not a change,
        /// and DBNull compares equal to an empty string. The flag is only ever set here; clearing
        /// it is left to the caller.
        /// </summary>
        void tblAdatok_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (Convert.ToString(e.ProposedValue) != Convert.ToString(e.Row[e.Column]))
                AdatModosult = true;
        }

        /// <summary>
        /// Returns true, and shows one warning listing every required field found empty. With
        /// adatSor null the values are read from the controls on urlap. Otherwise they are read
        /// from adatSor, and several rules excuse fields that do not apply to that record.
        /// </summary>
        public static bool Kitoltetlen(Frm_Alap urlap, DataRow adatSor, ParameterLista cellaTipusok)
        {
            bool kitoltetlen = false;
            bool adatEllenorzes = false;
            bool uzenet = false;
            System.Windows.Forms.Control mezo=null;
            HallgMezoInfo mezoInfo;
            string hibaUzenet=string.Empty;
            string mezoNev = string.Empty;

            // Walks the type entries in list order; only entries marked Kotelezo are checked.
            for (int i = 0; i < cellaTipusok.Count; i++)
            {
                mezoInfo = (HallgMezoInfo)cellaTipusok[i].Ertek;
                
                if (mezoInfo.Kotelezo)
                {
                    adatEllenorzes = false;

                    // Searches the form's top-level controls, and one level inside each GroupBox,
                    // for a control named exactly like the entry. The first match wins; deeper
                    // nesting and other containers are not searched.
                    for (int j = 0; j < urlap.Controls.Count && !adatEllenorzes; j++)
                    {
                        if (urlap.Controls[j] is GroupBox)
                        {
                            for (int k = 0; k< urlap.Controls[j].Controls.Count && !adatEllenorzes; k++)
                            {
                                if (urlap.Controls[j].Controls[k].Name == cellaTipusok[i].Nev)
                                { 
                                    adatEllenorzes = true;
                                    mezo = urlap.Controls[j].Controls[k];
                                }
                            }
                        }
                        else
                            if (urlap.Controls[j].Name == cellaTipusok[i].Nev)
                            { 
                                adatEllenorzes = true;
                                mezo = urlap.Controls[j];
                            }
                    }
                    // A required field with no matching control is skipped in this branch. A mezo
                    // left over from an earlier field is not reused, because adatEllenorzes is
                    // false.
                    if (adatEllenorzes && adatSor == null) //Uj felvitelnel
                    {
                        kitoltetlen = false;

                        // Empty means the control's unselected value: -1 for most combo boxes, 0
                        // for a Cbx_int when the field type is 3, and an empty string for
                        // Tbx_string. Disabled controls never count as empty.
                        if (mezo is Cbx_short)
                            kitoltetlen = (((Cbx_short)mezo).Ertek == -1) && mezo.Enabled;
                        else if (mezo is Cbx_int && mezoInfo.Tipus == 3)
                            kitoltetlen = (((Cbx_int)mezo).Ertek == 0) && mezo.Enabled;
                        else if (mezo is Cbx_int)
                            kitoltetlen = (((Cbx_int)mezo).Ertek == -1) && mezo.Enabled;
                        else if (mezo is Cbx_int_szamsor)
                            kitoltetlen = (((Cbx_int_szamsor)mezo).Ertek == -1) && mezo.Enabled;
                        else if (mezo is Tbx_string)
                            kitoltetlen = (((Tbx_string)mezo).Ertek == string.Empty) && mezo.Enabled;

                        if (kitoltetlen)
                            hibaUzenet += "Az űrlapon található \"" + mezoInfo.ValodiNev + "\" mező kitöltése kötelező !\n";

                        // Once any field is empty, uzenet stays true for the rest of the loop.
                        uzenet = uzenet ? true : kitoltetlen;
                    }
                    else if (adatSor != null)     //Modositasnal
                    {
                        // In this branch the matched control is not used. The column is named by
                        // the part after the first underscore, so an entry named cbx_Neme reads
                        // column Neme. A name without an underscore is used whole, since IndexOf
                        // returns -1 and the start becomes 0.
                        kitoltetlen = false;
                        mezoNev = cellaTipusok[i].Nev.Substring(cellaTipusok[i].Nev.IndexOf("_") + 1,
                            cellaTipusok[i].Nev.Length - (cellaTipusok[i].Nev.IndexOf("_") + 1));
                        // A column counts as empty when its integer value is -1, or 0 for
                        // TagozatAzon.
                        kitoltetlen = (Altalanos.Konv_int(adatSor[mezoNev]) == -1 ||
                                        (Altalanos.Konv_int(adatSor[mezoNev]) == 0 && mezoNev == "TagozatAzon"));

                        // The else-if chain applies only the first rule whose name test and
                        // condition both hold. Each rule excuses a field whose controlling column
                        // makes it irrelevant. For example, LakhelyTelepules is required only when
                        // LakhelyOrszag is 348, and Elovegz fields other than ElovegzOrszag are
                        // required only when Kulfoldi1 is 348.
                        if (kitoltetlen && mezoNev == "LakhelyTelepules" && Altalanos.Konv_int(adatSor["LakhelyOrszag"]) != 348)
                            kitoltetlen = false;
                        else if (kitoltetlen && mezoNev.Length > 7 && mezoNev.Substring(0, 8) == "Kulfoldi" && mezoNev != "Kulfoldi1"
                            && mezoNev != "Kulfoldi2" && Altalanos.Konv_int(adatSor["Kulfoldi1"]) == 348)
                            kitoltetlen = false;
                        else 
                            if (kitoltetlen && mezoNev.Length > 6 && mezoNev.Substring(0, 7) == "Elovegz"
                            && mezoNev != "ElovegzOrszag" && Altalanos.Konv_int(adatSor["Kulfoldi1"]) != 348)
                                kitoltetlen = false;
                            else if (kitoltetlen && mezoNev.Length > 4 && mezoNev.Substring(0, 5) == "Szak2"
                                && Altalanos.Konv_int(adatSor["Szak_KepzesTipus"]) <= 1)
                                kitoltetlen = false;
                            else if (kitoltetlen && mezoNev.Length > 2 && mezoNev.Substring(0, 3) == "Tud"
                                && mezoNev != "Tud_AgKod" && Altalanos.Konv_int(adatSor["Tud_AgKod"]) == -1)
                                kitoltetlen = false;
                            else if (kitoltetlen && mezoNev == "Tud_AgKod"
                                && Altalanos.Konv_int(adatSor["Szak1_SzakKod"]) != -1)
                                kitoltetlen = false;
                            else if (kitoltetlen && mezoNev.Length > 3 && mezoNev.Substring(0, 4) == "Szak"
                                && mezoNev != "Szak1_SzakKod" && Altalanos.Konv_int(adatSor["Szak1_SzakKod"]) == -1)
                                kitoltetlen = false;
                            else if (kitoltetlen && mezoNev == "Szak1_SzakKod"
                                && Altalanos.Konv_int(adatSor["Tud_AgKod"]) != -1)
                                kitoltetlen = false;
                            else if (kitoltetlen && mezoNev == "Tamog_Doktorandusz"
                                && Altalanos.Konv_int(adatSor["Tud_AgKod"]) == -1)
                                kitoltetlen = false;
                        

                        // Trace: an empty Szak2_Ev with Szak_KepzesTipus 2 fails the Szak2 rule,
                        // so the later Szak rule is tried, and it excuses the field only if
                        // Szak1_SzakKod is -1. Tud_AgKod and Szak1_SzakKod excuse each other, so
                        // once one is set the other is not required. The message names the form
                        // page from UrlapNev.
                        if (kitoltetlen) 
                            hibaUzenet += "A(z) " + mezoInfo.UrlapNev + " lapon található \"" + 
                                mezoInfo.ValodiNev + "\" mező kitöltése kötelező !\n"; 

                        uzenet = uzenet ? true : kitoltetlen;
                    }
                }
            }
            // All collected lines are shown in a single warning; nothing is shown when every
            // required field is filled.
            if (uzenet)
                Uzen.Figyelmeztet(hibaUzenet);

            return uzenet;
        }

        /// <summary>
        /// Deletes every row of Hallgatok with no filter. Errors are shown, not thrown, so the
        /// caller cannot tell from the call whether it succeeded.
        /// </summary>
        public static void TeljesTorles()
        {
            try
            {
                DB adatbazis = new DB();
                string lekerdezes = "DELETE FROM Hallgatok";
                adatbazis.FuttatStrSql(lekerdezes);
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
    }
    #endregion

    #region A hallgato kimeno tablaja - tbl_HallgatoiVegzettseg
    /// <summary>
    /// Same pattern as tbl_Hallgatoi, for HallgatoVegzettsegek. The differences are the grid query,
    /// the order of the type entries, and a Kitoltetlen that reads only form controls.
    /// </summary>
    public class tbl_HallgatoiVegzettseg
    {

        #region DATAGRIDEN MEGJELENO LISTAHOZ TARTOZO PUBLIKUS MEMBEREK
        public event EventHandler TblAdatokChanged;
        public event EventHandler TblGridAdatokChanged;
        public event EventHandler AdatModosultChanged;
        public event EventHandler AdatNemModosultChanged;

        protected DataTable tblAdatok = null;                   // HallgatoVegzettsegek TABLAT MODOSITO DataTable MEZOK

        protected DataTable tblGridAdatok = null;               // ALLAPOTOT GRIDBE JELENITO  DataTable MEZOK
        private int _hallgID;
        private bool adatModosult = false;

        public tbl_HallgatoiVegzettseg()
        {
            GridAdatFeltolt();
            AdatFeltolt(false, -1, "SELECT * FROM HallgatoVegzettsegek");
        }
        /// <summary>
        /// Loads just this HallgID's rows; ids of zero or below load the whole table, and the grid
        /// table stays null.
        /// </summary>
        public tbl_HallgatoiVegzettseg(int hallgID)
        {
            _hallgID = hallgID;
            AdatFeltolt(false, _hallgID, "SELECT * FROM HallgatoVegzettsegek");
        }

        /// <summary>
        /// Az adatokat modosito lista beallitasa
        /// </summary>
        public DataTable TblAdatok
        {
            get { return tblAdatok; }
            set
            {
                tblAdatok = value;
                if (TblAdatokChanged != null)
                    TblAdatokChanged(null, null);
            }
        }
        /// <summary>
        ///  A megjelenitendo adatok listajanak beallitasa
        /// </summary>
        public DataTable TblGridAdatok
        {
            get { return tblGridAdatok; }
            set 
            { 
                tblGridAdatok = value;
                if (TblGridAdatokChanged != null)
                    TblGridAdatokChanged(null, null);
            }
        }

        /// <summary>
        /// Visszaadja a tablazat mezoinek tipus informaciojat tartalmazo adatstruktúrát
        /// </summary>
        public ParameterLista CellaTipusok
        {
            get { return cellaTipusok; }
        }

        /// <summary>
        /// Vegzettsegi adatok módosultak-e
        /// </summary>
        public bool AdatModosult
        {
            get { return adatModosult; }
            set
            {
                adatModosult = value;
                if (AdatModosultChanged != null)
                    AdatModosultChanged(null, null);
                if (AdatNemModosultChanged != null)
                    AdatNemModosultChanged(null, null);
            }
        }

        /// <summary>
        /// Vegzettsegi adatok nem modosultak-e
        /// </summary>
        public bool AdatNemModosult
        {
            get { return !adatModosult; }
        }
        #endregion

        #region A HallgatoVegzettsegek tablat leiró ú.n. tipusinformaciok lekerdezese
        //A "tipus-információ"-kat tároló objektum
        ParameterLista cellaTipusok;

        /// <summary>
        /// A HallgatoVegzettsegek tablat leiró tipusinformaciok lekerdezese a tip_HallgatoVegzettsegek táblából
        /// </summary>
        public void TipusFeltoltes()
        {
            try
            {
                DB adatbazis = new DB();

                // Unlike the student types, these are ordered only by ValodiNev, so Kitoltetlen
                // reports fields in that order.
                string lekerdezes = "SELECT * FROM tip_HallgatoVegzettsegek LEFT JOIN tip_HallgatoUrlapok ON tip_HallgatoVegzettsegek.UrlapNev = tip_HallgatoUrlapok.poz Order by ValodiNev;";
                DataTable tabla = adatbazis.ListaStrSql(lekerdezes);
                cellaTipusok = new ParameterLista();
                foreach (DataRow sor in tabla.Rows)
                {
                    HallgMezoInfo celTip = new HallgMezoInfo((bool)sor["Engedelyezett"], (bool)sor["Kotelezo"],
                        (Int16)sor["Tipus"], (string)sor["ValodiNev"], (string)sor["ert"]);
                    cellaTipusok.Add(sor["VezElemNev"].ToString(), celTip);
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
        #endregion

        /// <summary>
        /// Grid listing with sex, country and two qualification texts, taken from Szakok joined
        /// under two aliases; -1 lists every row.
        /// </summary>
        public void GridAdatFeltolt()
        {
            string lekerdezes;

            lekerdezes = "SELECT HallgID, Int_id, KepzHelyAzon, SzulEv, Nemek.Neme, Orszagok.OrszagNev AS Kulfoldi1, ";
            lekerdezes += " Szakok.Vegzettseg as Vegz1, Szakok2.Vegzettseg as Vegz2";
            lekerdezes += " FROM (((HallgatoVegzettsegek ";
            lekerdezes += " LEFT JOIN Nemek ON HallgatoVegzettsegek.Neme = Nemek.Azonosito) ";
            lekerdezes += " LEFT JOIN Orszagok ON Orszagok.OECDkod = HallgatoVegzettsegek.Kulfoldi1) ";
            lekerdezes += " LEFT JOIN Szakok ON Szakok.Sorszam = HallgatoVegzettsegek.vegz1_vegzKod) ";
            lekerdezes += " LEFT JOIN Szakok Szakok2 ON Szakok2.Sorszam = HallgatoVegzettsegek.vegz2_vegzKod ";
            AdatFeltolt(true, -1, lekerdezes);
        }
        /// <summary>
        /// Same rules as tbl_Hallgatoi.AdatFeltolt: a positive id appends WHERE HallgID, grid loads
        /// get no change tracking, and a failure keeps the old table.
        /// </summary>
        public void AdatFeltolt(bool gridbe, int hallgID, string parancs)
        // Ha gridbe = false, akkor az adatokat mindegyik lapon betöltjük
        // Ha gridbe = true, akkor a Grid-en megjelenítendo adatokat töltjük be
        {
            DB adatbazis = new DB();
            try
            {
                if (hallgID > 0)
                    parancs += " WHERE HallgID=" + hallgID;

                if (!gridbe)
                {
                    tblAdatok = adatbazis.ListaStrSql(parancs);
                    tblAdatok.ColumnChanged += new DataColumnChangeEventHandler(tblAdatok_ColumnChanged);
                    tblAdatok.ColumnChanging += new DataColumnChangeEventHandler(tblAdatok_ColumnChanging);
                }
                else
                {
                    tblGridAdatok = adatbazis.ListaStrSql(parancs);
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        void tblAdatok_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
        }

        /// <summary>
        /// String comparison as in tbl_Hallgatoi, so DBNull and an empty string are equal and do
        /// not mark a change.
        /// </summary>
        void tblAdatok_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (Convert.ToString(e.ProposedValue) != Convert.ToString(e.Row[e.Column]))
                AdatModosult = true;
        }

        /// <summary>
        /// Checks only controls on urlap, with no stored-row mode and no cross-field exceptions. A
        /// required field without a matching control is skipped.
        /// </summary>
        public static bool Kitoltetlen(Frm_Alap urlap, ParameterLista cellaTipusok)
        {
            bool kitoltetlen = false;
            bool adatEllenorzes = false;
            bool uzenet = false;
            System.Windows.Forms.Control mezo = null;
            HallgMezoInfo mezoInfo;
            string hibaUzenet = string.Empty;            

            for (int i = 0; i < cellaTipusok.Count; i++)
            {
                mezoInfo = (HallgMezoInfo)cellaTipusok[i].Ertek;

                if (mezoInfo.Kotelezo)
                {
                    adatEllenorzes = false;

                    for (int j = 0; j < urlap.Controls.Count && !adatEllenorzes; j++)
                    {
                        if (urlap.Controls[j] is GroupBox)
                        {
                            for (int k = 0; k < urlap.Controls[j].Controls.Count && !adatEllenorzes; k++)
                            {
                                if (urlap.Controls[j].Controls[k].Name == cellaTipusok[i].Nev)
                                {
                                    adatEllenorzes = true;
                                    mezo = urlap.Controls[j].Controls[k];
                                }
                            }
                        }
                        else
                            if (urlap.Controls[j].Name == cellaTipusok[i].Nev)
                            {
                                adatEllenorzes = true;
                                mezo = urlap.Controls[j];
                            }
                    }
                    if (adatEllenorzes)
                    {
                        kitoltetlen = false;

                        // Same emptiness tests as in tbl_Hallgatoi: -1 for most combo boxes, 0 for
                        // a Cbx_int of type 3, an empty string for Tbx_string, and only while the
                        // control is enabled.
                        if (mezo is Cbx_short)
                            kitoltetlen = (((Cbx_short)mezo).Ertek == -1) && mezo.Enabled;
                        else if (mezo is Cbx_int && mezoInfo.Tipus == 3)
                            kitoltetlen = (((Cbx_int)mezo).Ertek == 0) && mezo.Enabled;
                        else if (mezo is Cbx_int)
                            kitoltetlen = (((Cbx_int)mezo).Ertek == -1) && mezo.Enabled;
                        else if (mezo is Cbx_int_szamsor)
                            kitoltetlen = (((Cbx_int_szamsor)mezo).Ertek == -1) && mezo.Enabled;
                        else if (mezo is Tbx_string)
                            kitoltetlen = (((Tbx_string)mezo).Ertek == string.Empty) && mezo.Enabled;

                        if (kitoltetlen)
                            hibaUzenet += "Az űrlapon található \"" + mezoInfo.ValodiNev + "\" mező kitöltése kötelező !\n";

                        uzenet = uzenet ? true : kitoltetlen;
                    }
                }
            }
            if (uzenet)
                Uzen.Figyelmeztet(hibaUzenet);

            return uzenet;
        }

        /// <summary>
        /// Empties HallgatoVegzettsegek completely; errors are shown, not thrown.
        /// </summary>
        public static void TeljesTorles()
        {
            try
            {
                DB adatbazis = new DB();
                string lekerdezes = "DELETE FROM HallgatoVegzettsegek";
                adatbazis.FuttatStrSql(lekerdezes);
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
    }
    #endregion
}
