/*
 * Program settings are kept as a single row of a cached DataTable. The first property access loads
 * the Parameterek table, and if the database is not available an in-memory row of defaults is
 * built instead. Colours are stored in that row as six-digit hexadecimal RGB text and converted on
 * every get and set, while a few values are fixed, derived from other properties or taken from the
 * command line. Setters only change the cached row: Adatmentes writes it back when the row is in
 * Modified state, and BazisTeszt checks the database by writing and reading the Teszt column.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using zalvivik.Komponensek;

namespace zalvivik
{
    public class PrgParameterek
    {
        #region Metódusok

        /// <summary>
        /// Szín konvertálása hexadecimális stringre
        /// </summary>
        /// <param name="beSzin">Konvertálandó szín</param>
        /// <returns>Hexadecimális string</returns>
        private static string SzinToHexaString(Color beSzin)
        {
            // Only red, green and blue are kept; the alpha channel is dropped.
            byte piros = beSzin.R;
            byte zold = beSzin.G;
            byte kek = beSzin.B;
            string hexa=string.Empty;
            // Each channel becomes two uppercase hex digits, so R=255, G=128, B=0 gives "FF8000".
            hexa=string.Format("{0:X2}",piros);
            hexa+=string.Format("{0:X2}",zold);
            hexa+=string.Format("{0:X2}",kek);
            return hexa;
        }
        /// <summary>
        /// Hexadecimális string konvertálása színné
        /// </summary>
        /// <param name="hexaString">A konvertálandó hexadecimális szín</param>
        /// <returns>A konvertált szín</returns>
        private static Color HexaStringToSzin(string hexaString)
        {
            System.Globalization.NumberStyles stilus = System.Globalization.NumberStyles.HexNumber;
            // The text must hold at least six hex digits, read in pairs as red, green and blue, so
            // "FF8000" gives 255, 128, 0. Shorter text throws from Substring, and invalid digits
            // throw from int.Parse.
            int piros = int.Parse(hexaString.Substring(0, 2), stilus);
            int zold = int.Parse(hexaString.Substring(2, 2), stilus);
            int kek = int.Parse(hexaString.Substring(4, 2), stilus);
            // The three-argument FromArgb gives a fully opaque colour, matching the alpha that is
            // dropped on saving.
            return Color.FromArgb(piros, zold, kek);
        }

        #endregion

        #region Tulajdonságok

        /// <summary>
        /// Automatikus vizsgálat a fixtáblák kitöltésekor
        /// </summary>
        public static bool AutoVizsgalat
        {
            // Every property calls Adatfeltoltes first so that the row exists before Rows[0] is
            // read. The cast needs the column to hold a bool, so a DBNull value from the database
            // throws here.
            get { Adatfeltoltes(); return (bool)adatTabla.Rows[0]["AutoVizsgalat"]; }
            set { Adatfeltoltes(); adatTabla.Rows[0]["AutoVizsgalat"] = value; }
        }

        /// <summary>
        /// Automatikus adatmentés a tárgyak módosításakor
        /// </summary>
        public static bool AutMentes
        {
            // This name differs in case from the fallback column "AutMentes"; DataTable column
            // lookup falls back to a case-insensitive match, so both paths find the column.
            get { Adatfeltoltes(); return (bool)adatTabla.Rows[0]["autMentes"]; }
            set { Adatfeltoltes(); adatTabla.Rows[0]["autMentes"] = value; }
        }

        /// <summary>
        /// True esetén eszköztár látszik a fomenüben
        /// </summary>
        public static bool Eszkoztar
        {
            get { Adatfeltoltes(); return (bool)adatTabla.Rows[0]["eszkoztar"]; }
            set { Adatfeltoltes(); adatTabla.Rows[0]["eszkoztar"] = value; }
        }

        /// <summary>
        /// Az űrlapok hátterének színe
        /// </summary>
        public static Color Szin_UrlapHatter
        {
            // The getter parses the stored hex text and the setter stores the colour's hex form,
            // so a colour set here comes back fully opaque.
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_UrlapHatter"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_UrlapHatter"] = SzinToHexaString(value); }
        }

        /// <summary>
        /// Az űrlapok felirásának színe 
        /// </summary>
        public static Color Szin_UrlapFelirat
        {
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_UrlapFelirat"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_UrlapFelirat"] = SzinToHexaString(value); }
        }

        /// <summary>
        /// A gridek fejlécének hátterének színe
        /// </summary>
        public static Color Szin_FejlecHatter
        {
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_FejlecHatter"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_FejlecHatter"] = SzinToHexaString(value); }
        }

        /// <summary>
        /// Normál cella hátterének színe az adatfelvevő gridekben. Ha megváltozik, a program az űrlap bezárásakor a változásokat már nem menti
        /// </summary>
        public static Color Szin_CellaHatter
        {
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_CellaHatter"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_CellaHatter"] = SzinToHexaString(value); }
        }

        /// <summary>
        /// Az összesítő cella hátterének a színe a Fixtábla-gridekben
        /// </summary>
        public static Color Szin_CellaOsszesito
        {
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_CellaOsszesito"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_CellaOsszesito"] = SzinToHexaString(value); }
        }

        /// <summary>
        /// Has no stored value of its own; it follows Szin_UrlapFelirat.
        /// </summary>
        public static Color Szin_CellaOsszesitoFelirat
        {
            get { return Szin_UrlapFelirat; }
        }

        public static Color Szin_CellaTiltott
        {
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_CellaTiltott"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_CellaTiltott"] = SzinToHexaString(value); }
        }

        public static Color Szin_CellaTiltottFelirat
        {
            // Fixed white, and never stored.
            get { return Color.White; }
        }

        /// <summary>
        /// Kept only in memory, starting as LightGray, so a change lasts until the program exits
        /// and is never saved by Adatmentes.
        /// </summary>
        private static Color szin_CellaIdeiglTiltott = Color.LightGray;

        public static Color Szin_CellaIdeiglTiltott
        {
            get { return szin_CellaIdeiglTiltott; }
            set { szin_CellaIdeiglTiltott = value; }
        }

        /// <summary>
        /// Also follows Szin_UrlapFelirat.
        /// </summary>
        public static Color Szin_CellaIdeiglTiltottFelirat
        {
            get { return Szin_UrlapFelirat; }
        }
        /// <summary>
        /// A gridek aktuális sorának háttérszíne
        /// </summary>
        public static Color Szin_GridAktSorHatter
        {
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_GridAktSorHatter"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_GridAktSorHatter"] = SzinToHexaString(value); }
        }

        /// <summary>
        /// A gridek aktuális sorának szövegének színe
        /// </summary>
        public static Color Szin_GridAktSorFelirat
        {
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_GridAktSorFelirat"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_GridAktSorFelirat"] = SzinToHexaString(value); }
        }

        /// <summary>
        /// Gomb hátterének színe
        /// </summary>
        public static Color Szin_GombHatter
        {
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_GombHatter"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_GombHatter"] = SzinToHexaString(value); }
        }

        /// <summary>
        /// Gomb felirásának színe
        /// </summary>
        public static Color Szin_GombFelirat
        {
            get { Adatfeltoltes(); return HexaStringToSzin(adatTabla.Rows[0]["szin_GombFelirat"].ToString()); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["szin_GombFelirat"] = SzinToHexaString(value); }
        }

        /// <summary>
        /// Nyomtatványnagyítás százalékosan
        /// </summary>
        public static int NyomtNagyitasSzazalek
        {
            // Convert.ToInt32 accepts the Int16 column of the fallback table as well as whatever
            // integer type the database column returns.
            get { Adatfeltoltes(); return Convert.ToInt32(adatTabla.Rows[0]["NyomtNagyitasSzazalek"]); }
            set { Adatfeltoltes(); adatTabla.Rows[0]["NyomtNagyitasSzazalek"] = value; }
        }

        /// <summary>
        /// Az aktuális programverzió informatív értéke
        /// </summary>
        public static string Ver_wtb
        {
            // Read-only; the fallback row holds "N/A".
            get { Adatfeltoltes(); return adatTabla.Rows[0]["ver_wtb"].ToString(); }
        }
        public static bool MesterkepzesEng
        {
            get 
            {
                bool kiBool = false;
                // The array also holds the executable path first. The match is exact and
                // case-sensitive, so only "/m" turns the option on, and the arguments are
                // rescanned on every access.
                string[] args = System.Environment.GetCommandLineArgs();
                foreach (string stringArg in args)
	            {
                    if (stringArg == "/m")
                    {
                        kiBool = true;
                    }
	            }
                return kiBool; 
            }
        }

        #endregion

        #region Fájlbetöltő-mentő metódusok

        // Vezérlő logikai value, amely jelzi, hogy már be van-e töltve a fájl a memóriába
        private static bool adatFeltoltve = false;
        /// <summary>
        /// The cached settings; every property reads and writes only row 0.
        /// </summary>
        private static DataTable adatTabla = null;

        /// <summary>
        /// Ha notasojt nincs betöltve az adatok, akkor beállítja
        /// </summary>
        private static void Adatfeltoltes()
        {
            // The flag is set only after a successful database load, so until then every call runs
            // Adatfeltolt again.
            if (!adatFeltoltve)
            {
                Adatfeltolt();
            }
        }
        
        /// <summary>
        /// Feltölti a paraméterek adatait
        /// </summary>
        private static void Adatfeltolt()
        {
            try
            {
                // BazisElerheto decides between loading the database row and building the default
                // row.
                if (DB.BazisElerheto())
                {
                    DB adatBazis = new DB();
                    string sqlSzoveg = "SELECT * FROM Parameterek";
                    adatTabla = adatBazis.ListaStrSql(sqlSzoveg);
                    // Only this path marks the data as loaded. After the fallback the flag stays
                    // false, so the next access repeats the availability check and rebuilds the
                    // default table.
                    adatFeltoltve = true;
                }
                else
                {
                    // The column names mirror those the properties read, with the types they cast
                    // to.
                    adatTabla = new DataTable("Parameterek");
                    adatTabla.Columns.Add("TechnikaiID", typeof(Int16));
                    adatTabla.Columns.Add("AutoVizsgalat", typeof(Boolean));
                    adatTabla.Columns.Add("AutMentes", typeof(Boolean));
                    adatTabla.Columns.Add("Eszkoztar", typeof(Boolean));
                    adatTabla.Columns.Add("szin_UrlapHatter", typeof(string));
                    adatTabla.Columns.Add("szin_UrlapFelirat", typeof(string));
                    adatTabla.Columns.Add("szin_FejlecHatter", typeof(string));
                    adatTabla.Columns.Add("szin_CellaHatter", typeof(string));
                    adatTabla.Columns.Add("szin_CellaOsszesito", typeof(string));
                    adatTabla.Columns.Add("szin_CellaTiltott", typeof(string));
                    adatTabla.Columns.Add("szin_GridAktSorHatter", typeof(string));
                    adatTabla.Columns.Add("szin_GridAktSorFelirat", typeof(string));
                    adatTabla.Columns.Add("Szin_GombHatter", typeof(string));
                    adatTabla.Columns.Add("Szin_GombFelirat", typeof(string));
                    adatTabla.Columns.Add("NyomtNagyitasSzazalek", typeof(Int16));
                    adatTabla.Columns.Add("teszt", typeof(int));
                    adatTabla.Columns.Add("ver_wtb", typeof(string));
                    // Adds the single row that all properties address as Rows[0].
                    adatTabla.Rows.Add(adatTabla.NewRow());
                    adatTabla.Rows[0]["TechnikaiID"] = 0;
                    adatTabla.Rows[0]["AutoVizsgalat"] = true;
                    adatTabla.Rows[0]["AutMentes"] = false;
                    adatTabla.Rows[0]["Eszkoztar"] = true;
                    // SystemColors are captured as their current RGB values, so the stored text no
                    // longer follows later changes of the system theme.
                    adatTabla.Rows[0]["szin_UrlapHatter"] = SzinToHexaString(SystemColors.Control);
                    adatTabla.Rows[0]["szin_UrlapFelirat"] = SzinToHexaString(SystemColors.WindowText);
                    adatTabla.Rows[0]["szin_FejlecHatter"] = SzinToHexaString(Color.LightBlue);
                    adatTabla.Rows[0]["szin_CellaHatter"] = SzinToHexaString(Color.White);
                    adatTabla.Rows[0]["szin_CellaOsszesito"] = SzinToHexaString(SystemColors.ControlDark);
                    adatTabla.Rows[0]["szin_CellaTiltott"] = SzinToHexaString(SystemColors.ControlDark);
                    adatTabla.Rows[0]["szin_GridAktSorHatter"] = SzinToHexaString(Color.Blue);
                    adatTabla.Rows[0]["szin_GridAktSorFelirat"] = SzinToHexaString(Color.White);
                    adatTabla.Rows[0]["Szin_GombHatter"] = SzinToHexaString(Color.Gray);
                    adatTabla.Rows[0]["Szin_GombFelirat"] = SzinToHexaString(Color.Black);
                    adatTabla.Rows[0]["NyomtNagyitasSzazalek"] = 100;
                    adatTabla.Rows[0]["teszt"] = 0;
                    adatTabla.Rows[0]["ver_wtb"] = "N/A";
                    // TechnikaiID is the key of the single-row table.
                    adatTabla.PrimaryKey = new DataColumn[] { adatTabla.Columns["TechnikaiID"] };
                }
            }
            catch (Exception ex)
            {
                // A load error is only reported; if it came before the flag was set, the next
                // property access tries to load again.
                Uzen.Hiba(ex.Message);
            }
        }

        /// <summary>
        /// Elmenti a paraméterek rekordot.
        /// </summary>
        /// <returns>Sikeresség logikai értéke</returns>
        public static bool Adatmentes()
        {
            try
            {
                Adatfeltoltes();
                // EndEdit commits any pending edit on the row so that its RowState reflects the
                // property changes.
                adatTabla.Rows[0].EndEdit();
                DB adatBazis = new DB();
                string sqlSzoveg = "SELECT * FROM Parameterek";
                // Only a Modified row is saved. An Added row, such as the one the fallback builds,
                // or an unchanged row leads to the message and still returns true.
                if (adatTabla.Rows[0].RowState == DataRowState.Modified)
                { adatBazis.AdatMentes(sqlSzoveg, adatTabla); }
                else
                {
                    Uzen.Info("A beállítások a legutolsó mentés óta nem változtak.");
                }
                return true;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return false;
            }
        }

        public static bool BazisTeszt()
        {
            try
            {
                DB adatBazis = new DB();
                // Sets Teszt to 1 in every row, reads it back, and resets it to 0 only when the
                // read matched, so a read mismatch leaves the flag at 1.
                string sql = "UPDATE Parameterek SET Teszt=1";
                adatBazis.FuttatStrSql(sql);
                // Konv_int turns a null or failed result into 0, which also counts as a read
                // error.
                int olvasott = Altalanos.Konv_int(adatBazis.SkalarErtekStrSQL("select teszt from parameterek"));
                if (olvasott != 1)
                {
                    Uzen.Hiba("Adatbázis olvasási hiba!");
                    return false;
                }
                else
                {
                    sql = "UPDATE Parameterek SET Teszt=0";
                    adatBazis.FuttatStrSql(sql);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, whether from writing or reading, is reported as a write error
                // followed by its message.
                Uzen.Hiba("Adatbázis írási hiba!");
                Uzen.Hiba(ex.Message);
                return false;
            }
        }
        #endregion
    }
}
