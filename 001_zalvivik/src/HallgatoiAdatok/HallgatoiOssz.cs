using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Threading;
using System.Linq;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;
using zalvivik.Ellenorzes;
using zalvivik.Komponensek;
using System.Globalization;

namespace zalvivik.HallgatoiAdatok
{
    public partial class HallgatoiOssz
    {
        /// <summary>
        /// Static, so it is shared by every instance and keeps the mode of the last TablaOsszesites
        /// call; the static AdatlapNemEllenorzottHallgatoi reads it. true selects the Hallgatok
        /// source, sta4tag and lap type 4; false selects HallgatoVegzettsegek, sta4tagokl and lap
        /// type 5.
        /// </summary>
        private static bool szakOsszesites = false;

        /// <summary>
        /// Raised at the end of TablaOsszesitesMuveletek on the success path and on both error
        /// paths, and by HallgOsszesitesFixSzamitasok when reszFolyamat is false. It is invoked
        /// without a null check, so it must have a handler when raised, or a NullReferenceException
        /// follows.
        /// </summary>
        public event EventHandler MuveletVege;
        /// <summary>
        /// Raised by the worker when the ne_HallgatoiEllenorzes check finds rows or an exception is
        /// caught; MuveletVege is still raised after it.
        /// </summary>
        public event EventHandler MuveletMegszakadt;

        #region Megadhato paraméterek
        /// <summary>
        /// Set by TablaOsszesites; the worker loops then overwrite lapkod and tablaNev with each
        /// lap and table in turn, and HallgOsszesitesFixSzamitasok reads these fields instead of
        /// taking parameters.
        /// </summary>
        private int intkod = -1;
        /// <summary>
        /// Only a value above 0 narrows the worker's lap list to one l_id; -1 or 0 lists every lap.
        /// </summary>
        private int lapkod = -1;
        /// <summary>
        /// Empty means the def_Tablak query isn't narrowed by table name.
        /// </summary>
        private string tablaNev = String.Empty;
        #endregion
        /// <summary>
        /// Written by the worker thread and read by TablaOsszesites only after ShowDialog returns;
        /// it is reset to false at the start of each run.
        /// </summary>
        private bool muveletSikeres = false;

        /// <summary>
        /// The same instance is handed to the progress form; TablaOsszesites sets FolyamatLeiras,
        /// and the worker updates LapSorszam and TablaNev as it advances.
        /// </summary>
        private zalvivik.Tablak.TblFolyamatParameterek folyParam = new zalvivik.Tablak.TblFolyamatParameterek("", "", "-");
        public zalvivik.Tablak.TblFolyamatParameterek FolyParam { get { return folyParam; } }
        /// <summary>
        /// Field initialisers run before the constructor body, so this holds the thread culture
        /// from before the decimal-separator change.
        /// </summary>
        private CultureInfo ci_old = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Only the thread that builds the object is changed, because CurrentCulture is set per
        /// thread.
        /// </summary>
        public HallgatoiOssz()
        {
            // Works on a clone because the current culture object can be read-only. From here on,
            // numbers are formatted and parsed with '.' on this thread until TablaOsszesites
            // restores ci_old.
            CultureInfo ci = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            ci.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture = ci;
        }

        #region Táblák összesítése
        /// <summary>
        /// Blocks the caller in ShowDialog while the worker does the filling, then runs the
        /// unchecked-lap check and, only on success, the base totals. A plapkod of 0 or below
        /// processes every refreshable lap, and an empty ptablaNev processes every matching table.
        /// </summary>
        public void TablaOsszesites(int pintkod, int plapkod, string ptablaNev, bool pszakOsszesites)
        {
            FolyParam.FolyamatLeiras = "Hallgatói adatok összesítése";
            intkod = pintkod;
            lapkod = plapkod;
            tablaNev = ptablaNev;
            szakOsszesites = pszakOsszesites;

            muveletSikeres = false;
            // Created here but started only from the form's Shown handler below, so the worker
            // can't finish before the form is up.
            Thread MuveletTh = new Thread(new ThreadStart(TablaOsszesitesMuveletek));

            // The form gets the same FolyParam object that the worker writes to.
            zalvivik.Tablak.frm_TblFolyamatok frmFolyamatok = new zalvivik.Tablak.frm_TblFolyamatok(FolyParam, false);
            // a szál altal kivaltott események eseménykezelése:
            MuveletVege += frmFolyamatok.frm_TblFolyamatok_folyVege;
            // Both events go to the same handler, so on an error path it runs twice: once for
            // MuveletMegszakadt and once for the MuveletVege raised at the end of the worker.
            MuveletMegszakadt += frmFolyamatok.frm_TblFolyamatok_folyVege;

            // munkaszál elindítása
            frmFolyamatok.Shown += delegate { frmFolyamatok.BeginInvoke(new MethodInvoker(MuveletTh.Start)); }; // Mono: a szál üzenetablakait a később induló modális ciklus letiltaná
            // ablak megnyitása
            frmFolyamatok.ShowDialog();

            // Runs on the calling thread after the dialog has closed, whatever the worker's
            // outcome, and reads the static szakOsszesites set above.
            AdatlapNemEllenorzottHallgatoi();

            // The totals run for intkod with -1 and an empty string, not with the lapkod and
            // tablaNev values the worker left in the fields.
            if (muveletSikeres)
            {
                // Ellenőrzések
                Osszesitesek o = new Osszesitesek();
                // Hallgatói létszámok
                o.OsszesitesBazisban(intkod, -1, "");
            }
            // Restores ci_old on this thread, undoing the constructor's separator change.
            Thread.CurrentThread.CurrentCulture = ci_old;
        }
        /// <summary>
        /// Calls OsszesitesekFixGumisorok with the given intkod and table name for every l_id in
        /// ne_Hallgatoi_FrissithetoLapok, in ascending order, using a fresh Osszesitesek per lap.
        /// The parameters hide the intkod and tablaNev fields. An exception stops the loop, and its
        /// message goes to Uzen.Hiba.
        /// </summary>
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
        /// <summary>
        /// Runs on the worker thread. It fills tables only when ne_HallgatoiEllenorzes has no rows
        /// for the current Tipus; otherwise it lists the rows found and aborts. Every query shares
        /// this one db, opened here and closed in finally before MuveletVege is raised.
        /// </summary>
        private void TablaOsszesitesMuveletek()
        {
            string sqlstr = "";
            DB db = new DB();
            try
            {
                db.OpenConn();
                sqlstr = "SELECT * FROM ne_HallgatoiEllenorzes";
                // Tipus is compared to an empty string in szak mode and to 'okleveles' otherwise;
                // for example, szakOsszesites false gives WHERE Tipus='okleveles'.
                sqlstr += " WHERE Tipus='" + (szakOsszesites ? "" : "okleveles") + "'";
                DataTable dt1 = db.ListaStrSql(sqlstr);
                // An empty result is the go-ahead; each returned row names a KepzHelyAzon and
                // Tagozat pair that is reported below.
                if (dt1.Rows.Count == 0)
                {
                    // hallgatói gumitablák feltöltése az adatbázisból
                    HallgOsszesitesGumiSzamitasok(true, db);

                    string s_lap = String.Empty;
                    // Example: lapkod 12 gives ' where l_id=12'; the -1 default leaves s_lap
                    // empty.
                    if (lapkod > 0)
                    {
                        s_lap = " where l_id=" + lapkod.ToString();
                    }
                    string s_tabla = String.Empty;
                    if (tablaNev != String.Empty)
                    {
                        // Built once from the caller's name, before the loop overwrites tablaNev,
                        // so every lap gets the same filter. Apostrophes are doubled so that a
                        // name such as a'b stays inside the literal as 'a''b'.
                        s_tabla = " and TablaNev='" + (tablaNev ?? String.Empty).Replace("'", "''") + "'";
                    }

                    String s_LapTipKod = String.Empty;
                    DataTable tablaDt = null;

                    // sql parancs előkészítése
                    sqlstr = "select l_id from ne_Hallgatoi_FrissithetoLapok" + s_lap + " order by l_id";
                    // Filtered only by s_lap; each l_id listed is then processed with the intkod
                    // field.
                    DataTable l_idDt = db.ListaStrSql(sqlstr);
                    // Adatlap-azonosítok ciklikus lekérdezése
                    foreach (DataRow L_drw in l_idDt.Rows)
                    {
                        // The direct (int) unboxing needs l_id to come back as Int32. After the
                        // loop, lapkod keeps the last lap processed.
                        lapkod = (int)L_drw["l_id"];
                        FolyParam.LapSorszam = lapkod.ToString();

                        int atipus = AdatlapMuveletek.AdatLapTipusSzam(lapkod);
                        // Type 4 laps are handled only in szak mode and type 5 laps only
                        // otherwise; other types are skipped. AdatlapNemEllenorzottHallgatoi uses
                        // the same test.
                        if ((atipus == 4 && szakOsszesites) || (atipus == 5 && !szakOsszesites))
                        {
                            s_LapTipKod = " and LapTipKod=" + atipus.ToString();
                            // sql parancs előkészítése
                            sqlstr = "select TablaNev from def_Tablak where TablaSzerkezet=2 " + s_tabla + s_LapTipKod;
                            tablaDt = db.ListaStrSql(sqlstr);
                            // Táblanevek ciklikus lekérdezése
                            foreach (DataRow T_drw in tablaDt.Rows)
                            {
                                // Must be set before the call, since HallgOsszesitesFixSzamitasok
                                // builds its queries from the tablaNev and lapkod fields.
                                tablaNev = T_drw["TablaNev"].ToString();
                                FolyParam.TablaNev = tablaNev;

                                // true stops the callee from raising MuveletVege; the worker
                                // raises it once at the end.
                                HallgOsszesitesFixSzamitasok(true, db);
                            }
                        }
                    }
                    // Reached only when every lap and table went through without an exception.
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
                        // One line per returned row; the Tipus part is added in parentheses only
                        // when it isn't empty.
                        uzenet += "Képz.hely azon.: " + dr["KepzHelyAzon"] +
                            ", tagozat: " + dr["Tagozat"] +
                            (dr["Tipus"].ToString() != String.Empty ? " (" + dr["Tipus"] + ")" : "") + "\n";
                    }
                    Uzen.Hiba(uzenet);
                    muveletSikeres = false;
                    // Raised from the worker thread, like every event in this method.
                    MuveletMegszakadt(null, null);
                }

            }
            catch (Exception hiba)
            {
                // An exception in any lap or table ends the whole loop, and later laps aren't
                // processed.
                Uzen.Hiba(hiba.Message);
                muveletSikeres = false;
                MuveletMegszakadt(null, null);
            }
            finally
            {
                // Runs on every path, before MuveletVege is raised below.
                db.CloseConn();
            }

            // Reached after success and after both failure paths, since neither branch returns
            // early.
            MuveletVege(null, null);
        }

        /// <summary>
        /// Builds a string from every refreshable lap whose type matches the static szakOsszesites
        /// mode: each lap adds its number followed by its parent lap numbers. The accumulated
        /// string goes to Vizsgalatok.AdalapNemEllenorzott. Being static, it relies on the flag
        /// alone and uses its own db rather than the worker's. Exceptions go to Uzen.Hiba and
        /// aren't rethrown.
        /// </summary>
        public static void AdatlapNemEllenorzottHallgatoi()
        {
            try
            {
                DB db = new DB();

                DataTable adatlapokFMID;

                // Not narrowed by a lap number, so every lap in the list is considered, whatever
                // lapkod was given.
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
                    // Evaluated for every row, including laps whose type is skipped below.
                    szuloString = AdatlapMuveletek.AdatLapSzuloLapSzamok(intkod_1, lapkod_1);

                    if ((adatlaptipus == 4 && szakOsszesites) || (adatlaptipus == 5 && !szakOsszesites))
                    {
                        // Each matching lap adds 'lapkod_1,szuloString', passed with the string
                        // built so far through ref; for example, lap 7 with szuloString '3' passes
                        // '7,3'.
                        Ellenorzes.GlobHiba.LapszamGyujto(ref lapszamok, (lapkod_1) + "," + (szuloString));
                    }
                }
                // Called even when no lap matched, with lapszamok still empty.
                Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(lapszamok);

                
            }
            catch  (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
        #endregion

        #region Fix táblák kitöltése a hallgatói adatokból
        // A lapra tartozó hallgatók: az intézmény (Int_Id) hallgatói a lap képzési helyén
        // (sta4tag/sta4tagokl.a04g01c02 = KepzHelyAzon) és tagozatán (a04g02c01 = TagozatAzon, az okleveles
        // lapon vegz1_TagozatAzon). A képzési szint az első szak (végzettség) Szakok.KepzesSzint betűjéhez
        // tartozó KepzesSzintek.Azonosito, mint az a04t01.o07 (a04t13.o04) oszlopban.
        private const string szakosForras = "(Hallgatok AS h LEFT JOIN Szakok AS sz ON h.szak1_SzakKod = sz.Sorszam) LEFT JOIN KepzesSzintek AS ksz ON sz.KepzesSzint = ksz.RovNev";
        /// <summary>
        /// The ? marks are positional: OleDb fills them in the order the values are added. So
        /// callers must pass int_id, then KepzHelyAzon, then the tagozat, as KorSzerintiLista and
        /// SzintSzerintiLista do.
        /// </summary>
        private const string szakosLap = "h.Int_Id=? AND h.KepzHelyAzon=? AND h.TagozatAzon=?";
        /// <summary>
        /// Because of the LEFT JOINs, a record whose first code has no Szakok or KepzesSzintek
        /// match is still counted, with a NULL ksz.Azonosito.
        /// </summary>
        private const string oklevelesForras = "(HallgatoVegzettsegek AS h LEFT JOIN Szakok AS sz ON h.vegz1_VegzKod = sz.Sorszam) LEFT JOIN KepzesSzintek AS ksz ON sz.KepzesSzint = ksz.RovNev";
        /// <summary>
        /// Same three positional values as szakosLap, but the tagozat is matched against
        /// vegz1_TagozatAzon.
        /// </summary>
        private const string oklevelesLap = "h.Int_Id=? AND h.KepzHelyAzon=? AND h.vegz1_TagozatAzon=?";
        // Szakos hallgató, ill. doktorandusz (tudományág) - a kettő közül pontosan az egyik van kitöltve
        private const string szakosHallgato = "h.szak1_SzakKod<>-1";
        /// <summary>
        /// These fragments are joined with ' AND '. None of them contains a ? mark, which
        /// SzintSzerintiLista relies on because it binds exactly three values.
        /// </summary>
        private const string doktorandusz = "h.tud_AgKod<>-1";
        // Nő
        private const string noHallgato = "h.Neme=2";
        // Újbelépő (az első szakon, ill. a doktori képzésben)
        private const string ujbelepoSzak = "h.szak1_UjbelepoISCED=1";
        private const string ujbelepoTud = "h.tud_UjbelepoISCED=1";
        // 2006. szeptembertől felvett (osztott képzés, _u táblák; a többi az osztatlan, _e táblák),
        // mint az a04t01.o01 és az a04t02.o03 oszlopban
        private const string osztott = "h.ElsoBeirEv>=2006";
        // Külföldi állampolgár, ill. ebből állandó magyarországi lakhelyű (348 = Magyarország)
        private const string kulfoldi = "h.Kulfoldi1 NOT IN (348, -1)";
        /// <summary>
        /// Repeats the kulfoldi test and adds LakhelyOrszag, so its count is always a part of the
        /// kulfoldi count.
        /// </summary>
        private const string kulfoldiAllando = "h.Kulfoldi1 NOT IN (348, -1) AND h.LakhelyOrszag=348";
        // Államilag támogatott, ill. költségtérítéses, első évfolyamos, átsorolt (az első szakon)
        private const string allamilagTamogatott = "h.szak1_AllamilagTamogatott=1";
        /// <summary>
        /// Tests the same field as allamilagTamogatott but for 0, so a record with another value or
        /// NULL falls in neither.
        /// </summary>
        private const string koltsegTeriteses = "h.szak1_AllamilagTamogatott=0";
        private const string elsoEvfolyam = "h.szak1_Evfolyam=1";
        private const string tamogAtsorolt = "h.szak1_TamogAtsorolt=1";
        // Oklevelet szerzett (az első végzettségben)
        private const string oklevelSzerzett = "h.vegz1_OklSzerzett=1";
        // a04t04: a képzési szintek (ne_KepzSzintSorrend sorrendjében) első oszlopa és oszlopainak
        // száma (összesen, ebből nő, ebből újbelépő), mint az Osszesitesek 18. sorában
        private static readonly int[] a04t04Oszlopok = { 1, 5, 9, 13, 17, 19, 23 };
        /// <summary>
        /// Entry k covers columns oid to oid+count-1; for example, k=4 gives o17 and o18 with no
        /// ujbelepo column, and k=5 gives o19 to o21. Columns o04, o08, o12, o16 and o22 fall
        /// between the groups and aren't written here.
        /// </summary>
        private static readonly int[] a04t04OszlopDb = { 3, 3, 3, 3, 2, 3, 2 };
        // a04t05: az o01..o05 oszlopok képzési szintjének helye a ne_KepzSzintSorrend-ben
        private static readonly int[] a04t05Szintek = { 0, 1, 2, 3, 5 };
        // a04t11 sorai: a hallgatói támogatások és fizetési kötelezettségek a Hallgatok sorrendjében
        private static readonly string[] a04t11Sorok = { "h.tamog_TanulmOsztondij=1", "h.tamog_KoztarsOsztondij=1",
            "h.tamog_RendSzocialis=1", "h.tamog_TankonyvJegyzet=1", "h.tamog_LakhatasiTenyleges=1", "h.tamog_BursaHungarica=1",
            "h.tamog_Egyeb=1", "h.tamog_Doktorandusz=1", "h.fiz_KoltsegTerites=1", "h.fiz_Egyeb=1" };

        // A feldolgozott lap képzési helye és tagozata
        private int lapKepzHely = -1;
        /// <summary>
        /// Both are written at the start of each HallgOsszesitesFixSzamitasok from sta4tag or
        /// sta4tagokl, and KorSzerintiLista and SzintSzerintiLista bind them as values. Those two
        /// must therefore run after that read.
        /// </summary>
        private int lapTagozat = -1;

        /// <summary>
        /// Az intkod intézmény lapkod lapján a tablaNev fix tábla kitöltése az egyedi hallgatói adatokból
        /// (sta: Hallgatok, okl: HallgatoVegzettsegek). A lap hallgatóit a tábla sorai szerint megszámolva
        /// a Tolto eljárások írják a tábla sorait, majd AdatMentes menti. Csak azok a táblák változnak,
        /// amelyeket hallgatói adatokból számolunk; a teljes (összesen) sorokat és a többi táblát utána az
        /// OsszesitesBazisban számolja.
        /// </summary>
        /// <param name="reszFolyamat">Egy nagyobb folyamat része (nem jelez a végén MuveletVege-vel)</param>
        /// <param name="db">Nyitott adatbázis</param>
        private void HallgOsszesitesFixSzamitasok(bool reszFolyamat, DB db)
        {
            // The worker passes its open db; with null, a new instance is used.
            if (db == null) db = new DB();

            // Serves both as the load query and as the command handed to AdatMentes. Ordering by
            // s_id puts rows 0, 1, 2 and so on in s_id order, which is what the Tolto methods
            // index by. Example: intkod 5, lapkod 12 and a04t11 give 'select * from a04t11 where
            // int_id=5 and l_id=12 order by s_id'.
            string alapParancs = "select * from " + tablaNev + " where int_id=" + intkod.ToString() + " and l_id=" + lapkod.ToString() + " order by s_id";
            DataTable dt_alap = null;
            DataTable dt;
            DataTable kepzSzintek;
            string kepzesRend;
            int oid;
            int sor;

            // A lap képzési helye és tagozata
            dt = ParameteresLista(db, "SELECT a04g01c02, a04g02c01 FROM " + (szakOsszesites ? "sta4tag" : "sta4tagokl") + " WHERE int_id=? AND l_id=?", intkod, lapkod);
            // Needs one sta4tag or sta4tagokl row for this int_id and l_id; without it, Rows[0]
            // throws and the worker's loop ends.
            lapKepzHely = Altalanos.Konv_int(dt.Rows[0]["a04g01c02"]);
            lapTagozat = Altalanos.Konv_int(dt.Rows[0]["a04g02c01"]);

            // Only these names are filled; for any other name, dt_alap stays null and nothing is
            // saved.
            switch (tablaNev)
            {
                case "a04t04_e":
                case "a04t04_u":
                    // Korcsoportok (1-16. sor) képzési szintenként: összesen, ebből nő, ebből újbelépő;
                    // a doktoranduszok a 25-27. oszlopban
                    dt_alap = FixAlapTabla(db, alapParancs);
                    // _u keeps the osztott records and _e the rest through NOT (...). A NULL
                    // ElsoBeirEv makes both tests unknown in SQL, so such a record is counted in
                    // neither table.
                    kepzesRend = (tablaNev == "a04t04_u") ? osztott : "NOT (" + osztott + ")";
                    kepzSzintek = db.ListaStrSql("SELECT Azonosito FROM ne_KepzSzintSorrend ORDER BY TablaOszlopKod");
                    // Needs at least seven ne_KepzSzintSorrend rows; k indexes those rows and the
                    // two seven-entry column arrays alike.
                    for (int k = 0; k <= 6; k++)
                    {
                        int kepzSzint = Altalanos.Konv_int(kepzSzintek.Rows[k]["Azonosito"]);
                        // kepzSzint fills the ksz.Azonosito=? mark as the one extra value.
                        // Example: k=1 gives oid 5, so o05 holds all records, o06 those with
                        // noHallgato and o07 those with ujbelepoSzak.
                        string szak = szakosHallgato + " AND ksz.Azonosito=? AND " + kepzesRend;
                        oid = a04t04Oszlopok[k];
                        KorcsoportTolto(db, oid, szak, kepzSzint, ref dt_alap);
                        KorcsoportTolto(db, oid + 1, szak + " AND " + noHallgato, kepzSzint, ref dt_alap);
                        if (a04t04OszlopDb[k] == 3)
                            KorcsoportTolto(db, oid + 2, szak + " AND " + ujbelepoSzak, kepzSzint, ref dt_alap);
                    }
                    string tud = doktorandusz + " AND " + kepzesRend;
                    // There is no level filter here, so null is passed and KorcsoportTolto adds no
                    // extra value.
                    KorcsoportTolto(db, 25, tud, null, ref dt_alap);
                    KorcsoportTolto(db, 26, tud + " AND " + noHallgato, null, ref dt_alap);
                    KorcsoportTolto(db, 27, tud + " AND " + ujbelepoTud, null, ref dt_alap);
                    break;
                case "a04t05":
                    // Újbelépők az elővégzettség szintje (1-3) és munkarendje (1-4) szerint: 3-6., 8-11.,
                    // 13-16. sor; oszlopok a képzési szintek szerint, mint a 19. sor összesítésében
                    dt_alap = FixAlapTabla(db, alapParancs);
                    for (int j = 0; j <= 2; j++)
                    {
                        // Zeroes o01 to o05 in rows 2-5, 7-10 and 12-15 (j = 0, 1, 2), the rows
                        // a04t05Tolto writes; rows 0, 1, 6 and 11 keep their loaded values.
                        TableNullazo2(1, 5, 2 + j * 5, 5 + j * 5, ref dt_alap);
                    }
                    kepzSzintek = db.ListaStrSql("SELECT Azonosito FROM ne_KepzSzintSorrend ORDER BY TablaOszlopKod");
                    // Groups ujbelepo records by ElovegzSzint, ElovegzMunkarend and level, so each
                    // result row is the count for one combination of the three.
                    dt = SzintSzerintiLista(db, "h.ElovegzSzint AS ElovegzSzint, h.ElovegzMunkarend AS ElovegzMunkarend, ",
                        "ElovegzSzint, ElovegzMunkarend, ", szakosHallgato + " AND " + ujbelepoSzak);
                    for (oid = 1; oid <= 5; oid++)
                    {
                        // oid 1-4 take their level from ne_KepzSzintSorrend rows 0-3, and oid 5
                        // from row 5, skipping row 4; that needs at least six rows.
                        a04t05Tolto(oid, Altalanos.Konv_int(kepzSzintek.Rows[a04t05Szintek[oid - 1]]["Azonosito"]), ref dt_alap, ref dt);
                    }
                    break;
                case "a04t08_e":
                case "a04t08_u":
                    // Képzési szintenként: összesen (1. sor), külföldi (8. sor), ebből állandó magyarországi
                    // lakhelyű (9. sor) - az a04t08 sorai közül azok, amelyeket az a04t01 oszlopai is adnak
                    dt_alap = FixAlapTabla(db, alapParancs);
                    kepzesRend = (tablaNev == "a04t08_u") ? osztott : "NOT (" + osztott + ")";
                    string[] a04t08Feltetelek = { "", kulfoldi, kulfoldiAllando };
                    // Condition k goes into row a04t08Sorok[k]: every record in row 0, kulfoldi in
                    // row 7 and kulfoldiAllando in row 8. Only o01 to o07 of those three rows are
                    // zeroed and refilled.
                    int[] a04t08Sorok = { 0, 7, 8 };
                    for (int k = 0; k <= 2; k++)
                    {
                        sor = a04t08Sorok[k];
                        TableNullazo2(1, 7, sor, sor, ref dt_alap);
                        dt = SzintSzerintiLista(db, "", "", szakosHallgato + " AND " + kepzesRend
                            + (a04t08Feltetelek[k] == "" ? "" : " AND " + a04t08Feltetelek[k]));
                        // The _u variant also fills o05 and o06 for levels 8 and 9; for _e those
                        // two cells stay zeroed.
                        if (tablaNev == "a04t08_u")
                            a04t08_uTolto(sor, ref dt_alap, ref dt);
                        else
                            a04t08Tolto(sor, ref dt_alap, ref dt);
                    }
                    break;
                case "a04t11":
                    // Támogatásban részesülők, ill. fizetésre kötelezettek képzési szintenként
                    dt_alap = FixAlapTabla(db, alapParancs);
                    // The row index equals the a04t11Sorok index, so rows 0 to 9 are rewritten,
                    // one query each.
                    for (sor = 0; sor < a04t11Sorok.Length; sor++)
                    {
                        TableNullazo2(1, 7, sor, sor, ref dt_alap);
                        dt = SzintSzerintiLista(db, "", "", szakosHallgato + " AND " + a04t11Sorok[sor]);
                        a04t11Tolto(sor, ref dt_alap, ref dt);
                    }
                    break;
                case "a04t12":
                    // Képzési szintenként: összesen, államilag támogatott, ebből első évfolyamos,
                    // költségtérítésesbe ill. államilag támogatottba átsorolt (az a04t01 o15, o22, o25-o27)
                    dt_alap = FixAlapTabla(db, alapParancs);
                    // Rows 0 to 4 get one condition each; entry 0 is empty, so row 0 counts every
                    // szakos record. o02 to o08 are zeroed because a04t12Tolto writes one column
                    // further right than the other mappings, and o01 keeps its loaded value.
                    string[] a04t12Feltetelek = { "", allamilagTamogatott, allamilagTamogatott + " AND " + elsoEvfolyam,
                        tamogAtsorolt + " AND " + koltsegTeriteses, tamogAtsorolt + " AND " + allamilagTamogatott };
                    for (sor = 0; sor <= 4; sor++)
                    {
                        TableNullazo2(2, 8, sor, sor, ref dt_alap);
                        dt = SzintSzerintiLista(db, "", "", szakosHallgato + (a04t12Feltetelek[sor] == "" ? "" : " AND " + a04t12Feltetelek[sor]));
                        a04t12Tolto(sor, ref dt_alap, ref dt);
                    }
                    break;
                case "a04t14":
                    // Az a04t13_ö 2. sorának képzési szintjén (KepzesSzintek Azonosito szerinti 2.)
                    // oklevelet szerzettek korcsoportonként: összesen (o01), ebből nő (o04), mint a 18. sorban
                    dt_alap = FixAlapTabla(db, alapParancs);
                    kepzSzintek = db.ListaStrSql("SELECT Azonosito FROM KepzesSzintek ORDER BY Azonosito");
                    // The second Azonosito in ascending order, so KepzesSzintek needs at least two
                    // rows.
                    int vegzSzint = Altalanos.Konv_int(kepzSzintek.Rows[1]["Azonosito"]);
                    // Only o01 and o04 of rows 0-15 are reset, because a04t14Tolto adds into the
                    // cells it writes.
                    TableNullazo2(1, 1, 0, 15, ref dt_alap);
                    TableNullazo2(4, 4, 0, 15, ref dt_alap);
                    // vegzSzint follows the five fixed values to fill the ksz.Azonosito=? mark.
                    dt = KorSzerintiLista(db, oklevelSzerzett + " AND ksz.Azonosito=?", vegzSzint);
                    a04t14Tolto(1, ref dt_alap, ref dt);
                    dt = KorSzerintiLista(db, oklevelSzerzett + " AND ksz.Azonosito=? AND " + noHallgato, vegzSzint);
                    a04t14Tolto(4, ref dt_alap, ref dt);
                    break;
            }

            // Saved through the same alapParancs that loaded the rows, so new template rows and
            // changed cells go back to the same table.
            if (dt_alap != null)
                db.AdatMentes(alapParancs, dt_alap);

            // The worker passes true, so MuveletVege comes once from TablaOsszesitesMuveletek
            // instead of once per table.
            if (!reszFolyamat) MuveletVege(null, null);
        }

        /// <summary>
        /// A tábla oid oszlopának korcsoport-sorait (1-16. sor) nullázza, majd a feltétel szerinti
        /// (szintenkénti) hallgatókkal tölti fel.
        /// </summary>
        private void KorcsoportTolto(DB db, int oid, string feltetel, object kepzSzint, ref DataTable celTabla)
        {
            DataTable dt;
            // Zeroing first matters: a04t04Tolto adds into rows 13-15, and ages absent from the
            // query would otherwise keep their old values.
            TableNullazo2(oid, oid, 0, 15, ref celTabla);
            // Keeps the value count equal to the ? marks. An object-typed null passed through
            // params would still arrive as one extra null value.
            if (kepzSzint == null)
                dt = KorSzerintiLista(db, feltetel);
            else
                dt = KorSzerintiLista(db, feltetel, kepzSzint);
            a04t04Tolto(oid, ref celTabla, ref dt);
        }

        /// <summary>
        /// A lap fix táblájának sorai. Ha a lapnak még nincsenek sorai a táblában, a def_Tablak szerinti
        /// sorokat nullázva veszi fel (mentéskor beszúrja őket).
        /// </summary>
        private DataTable FixAlapTabla(DB db, string alapParancs)
        {
            // Existing rows are returned as loaded; the template is built only when the lap has no
            // rows yet.
            DataTable dt_alap = db.ListaStrSql(alapParancs);
            if (dt_alap.Rows.Count == 0)
            {
                // Needs a def_Tablak row for tablaNev. KezdoSor to Sorok is used as an inclusive
                // s_id range and Oszlopok as the last oNN column. Example: KezdoSor 1, Sorok 16
                // and Oszlopok 27 give 16 new rows with s_id 1-16 and o01-o27 set to 0.
                DataTable tablaAdat = ParameteresLista(db, "SELECT KezdoSor, Sorok, Oszlopok FROM def_Tablak WHERE TablaNev=?", tablaNev);
                int kezdoSor = Altalanos.Konv_int(tablaAdat.Rows[0]["KezdoSor"]);
                DataTableNullazo(1, Altalanos.Konv_int(tablaAdat.Rows[0]["Oszlopok"]), kezdoSor, Altalanos.Konv_int(tablaAdat.Rows[0]["Sorok"]), ref dt_alap);
                for (int i = 0; i < dt_alap.Rows.Count; i++)
                {
                    // New rows take the current intkod and lapkod fields and consecutive s_id
                    // values from kezdoSor, in the order DataTableNullazo added them.
                    dt_alap.Rows[i]["int_id"] = intkod;
                    dt_alap.Rows[i]["l_id"] = lapkod;
                    dt_alap.Rows[i]["s_id"] = kezdoSor + i;
                }
            }
            return dt_alap;
        }

        /// <summary>
        /// A lap hallgatóinak (végzettjeinek) száma életkor szerint (kor, db). A kor az adatszolgáltatás
        /// évében betöltött életév; a 18 év alattiak egy csoportba (17) kerülnek.
        /// </summary>
        private DataTable KorSzerintiLista(DB db, string feltetel, params object[] ertekek)
        {
            // Needs StrAdatSzolgDatuma to begin with a four-digit year; for example, a value
            // starting with 2010 gives ev 2010.
            int ev = Altalanos.Konv_int(Altalanos.StrAdatSzolgDatuma.Substring(0, 4));
            // The fixed values follow the order of the ? marks in the SQL text: two for the IIf,
            // then int_id, KepzHelyAzon and tagozat from the lap filter. Caller values come last,
            // for any ? in feltetel.
            object[] osszesErtek = new object[ertekek.Length + 5];
            osszesErtek[0] = ev;
            osszesErtek[1] = ev;
            osszesErtek[2] = intkod;
            osszesErtek[3] = lapKepzHely;
            osszesErtek[4] = lapTagozat;
            ertekek.CopyTo(osszesErtek, 5);

            // Example: with ev 2010, SzulEv 1991 gives kor 19, which lands in row 2; SzulEv 1995
            // gives 15, folded to 17, which lands in row 0.
            string strSql = "SELECT t.kor, Count(*) AS db FROM (SELECT IIf(?-h.SzulEv<18,17,?-h.SzulEv) AS kor";
            strSql += " FROM " + (szakOsszesites ? szakosForras : oklevelesForras);
            // h.SzulEv>0 keeps records without a positive birth year out of every age band.
            strSql += " WHERE " + (szakOsszesites ? szakosLap : oklevelesLap) + " AND h.SzulEv>0 AND " + feltetel + ") AS t";
            strSql += " GROUP BY t.kor";
            return ParameteresLista(db, strSql, osszesErtek);
        }

        /// <summary>
        /// A lap hallgatóinak száma képzési szintenként (kepzSzint, db), a mezok szerint is csoportosítva.
        /// </summary>
        /// <param name="mezok">További mezők ("h.X AS X, ") a belső lekérdezésben</param>
        /// <param name="csoport">Ugyanezek a csoportosításhoz ("X, ")</param>
        private DataTable SzintSzerintiLista(DB db, string mezok, string csoport, string feltetel)
        {
            // Only three values are bound, so feltetel must hold no ? mark. With csoport
            // 'ElovegzSzint, ElovegzMunkarend, ' the outer query begins 'SELECT ElovegzSzint,
            // ElovegzMunkarend, t.kepzSzint, Count(*) AS db' and groups by the same fields.
            // Records whose level doesn't join form a group with a null kepzSzint.
            string strSql = "SELECT " + csoport + "t.kepzSzint, Count(*) AS db FROM (SELECT " + mezok + "ksz.Azonosito AS kepzSzint";
            strSql += " FROM " + (szakOsszesites ? szakosForras : oklevelesForras);
            strSql += " WHERE " + (szakOsszesites ? szakosLap : oklevelesLap) + " AND " + feltetel + ") AS t";
            strSql += " GROUP BY " + csoport + "t.kepzSzint";
            return ParameteresLista(db, strSql, intkod, lapKepzHely, lapTagozat);
        }

        /// <summary>
        /// Paraméteres lekérdezés a db nyitott kapcsolatán; a ? helyére sorban az ertekek kerülnek.
        /// </summary>
        private DataTable ParameteresLista(DB db, string strSql, params object[] ertekek)
        {
            // OleDb binds ? marks by position, so the @p names are only labels; the order of
            // ertekek is what counts.
            OleDbCommand parancs = new OleDbCommand(strSql, db.GetConn());
            for (int i = 0; i < ertekek.Length; i++)
            {
                parancs.Parameters.AddWithValue("@p" + i.ToString(), ertekek[i]);
            }
            DataTable dt = new DataTable();
            OleDbDataAdapter da = new OleDbDataAdapter(parancs);
            // Fill leaves an open connection open, and opens and closes a closed one itself.
            da.Fill(dt);
            return dt;
        }
        #endregion

        #region összesítő eljárások

        /// <summary>
        /// Copies age counts into column oNN of rows 0-15. Under 18, reported by the query as 17,
        /// goes to row 0; ages 18-29 go to rows 1-12, one each; 30-34, 35-39 and 40 and over are
        /// summed into rows 13, 14 and 15. Single ages are assigned and the bands are added to, so
        /// the column must be zeroed first. Example: oid 5 with ages 31 (4) and 33 (2) gives 6 in
        /// o05 of row 13.
        /// </summary>
        private void a04t04Tolto(int oid, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            for (int i = 0; i <= forrasTabla.Rows.Count - 1; i++)
            {
                // < 18
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kor"]) < 18)
                {
                    // ToString("00") gives two-digit column names: oid 5 becomes o05 and oid 25
                    // becomes o25.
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
                    // Adds to the cell through Konv_int, because several ages fall in this band.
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
        /// <summary>
        /// For rows of the given level, ElovegzSzint 1-3 picks block j = szint-1 and
        /// ElovegzMunkarend 1-4 picks the row within it, from 2+j*5 to 5+j*5. Example: szint 2 and
        /// munkarend 3 give j=1 and row 9 in column oid. Other szint or munkarend values are
        /// dropped.
        /// </summary>
        private void a04t05Tolto(int oid, int kepzSzint, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            for (int i = 0; i <= forrasTabla.Rows.Count - 1; i++)
            {
                if (Altalanos.Konv_int(forrasTabla.Rows[i]["kepzSzint"]) == kepzSzint)
                {
                    for (int j = 0; j <= 2; j++)
                    {
                        // The (short) unboxing needs both fields to come back as Int16; another
                        // type or DBNull throws InvalidCastException.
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
        /// <summary>
        /// Sets row sorid from one count per level: levels 1, 2, 3, 7 and 4 go to o01, o02, o03,
        /// o04 and o07. Other levels are left out.
        /// </summary>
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
        /// <summary>
        /// Same mapping as a04t08Tolto, plus levels 8 and 9 into o05 and o06.
        /// </summary>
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
        /// <summary>
        /// Same level-to-column mapping as a04t08_uTolto, applied to row sorid of a04t11.
        /// </summary>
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

        /// <summary>
        /// Each level goes one column further right than in a04t11Tolto: 1 to o02 and on through 9
        /// to o07, with 4 to o08. Rows with a null kepzSzint, which the LEFT JOINs yield for
        /// unmatched levels, are skipped before any Konv_int call.
        /// </summary>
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

        /// <summary>
        /// Same age bands as a04t04Tolto, but every band, single ages included, adds to the current
        /// cell. The column must therefore be zeroed first, as the a04t14 case does for o01 and
        /// o04.
        /// </summary>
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

        /// <summary>
        /// Appends new rows rather than changing existing ones: one per index from kezdoSor to
        /// vegzoSor inclusive, with columns kezdoOszlop to vegzoOszlop set to 0. The index isn't
        /// stored; FixAlapTabla sets s_id afterwards. Example: (1, 27, 1, 16) adds 16 rows with
        /// o01-o27 zeroed.
        /// </summary>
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

        /// <summary>
        /// Sets existing cells to 0 by row position and oNN name, with both ranges inclusive, so
        /// the table must already have row vegzoSor and each column. Example: (1, 7, 8, 8) clears
        /// o01 to o07 of the ninth row.
        /// </summary>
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
