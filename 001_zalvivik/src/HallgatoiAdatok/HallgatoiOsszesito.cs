/*
 * Rebuilds report tables from the student views. For each chosen table, it first deletes the rows
 * of every refreshable sheet that lie beyond that table's fixed rows. It then reads the matching
 * ne_Hallgatoi_ view and inserts rows numbered per sheet with the next free s_id.
 * HallgOsszesitesGumiSzamitasok decides which Feltolt_ methods run, based on szakOsszesites and
 * tablaNev. Each Feltolt_ method inserts only after TablaUrit reports success, and asks UjSorID
 * again after every insert so the ids keep rising. The shared fields lapkod and intkod limit the
 * work to one sheet when lapkod is positive and stamp int_id on every inserted row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using zalvivik.Tablak;
using zalvivik.Komponensek;

namespace zalvivik.HallgatoiAdatok
{
    public partial class HallgatoiOssz
    {
        /// <summary>
        /// Runs the fill steps in a fixed order. An empty tablaNev runs every table of the chosen
        /// branch, while a table name runs only that table. With szakOsszesites set, the candidates
        /// are a04t01, a04t02, a04t03, a04t10, a04t40 and a04t41; otherwise only a04t13 is a
        /// candidate. When reszFolyamat is true, MuveletVege is not called here.
        /// </summary>
        private void HallgOsszesitesGumiSzamitasok(bool reszFolyamat, DB db)
        {
            // A missing connection is replaced by a new DB, and this one instance is handed to
            // every fill step below.
            if (db == null) db = new DB();
            if (szakOsszesites)
            {
                if ((tablaNev == string.Empty) || (tablaNev == "a04t01"))
                {
                    // The progress fields are set before each step starts; the step itself then
                    // overwrites the progress text with a per-row counter.
                    FolyParam.TablaNev = "a04t01";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t01(db);
                }
                if ((tablaNev == string.Empty) || (tablaNev == "a04t02"))
                {
                    FolyParam.TablaNev = "a04t02";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t02(db);
                }
                if ((tablaNev == string.Empty) || (tablaNev == "a04t03"))
                {
                    FolyParam.TablaNev = "a04t03";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t03(db);
                }
                if ((tablaNev == string.Empty) || (tablaNev == "a04t10"))
                {
                    FolyParam.TablaNev = "a04t10";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t10(db);
                }
                if ((tablaNev == string.Empty) || (tablaNev == "a04t40"))
                {
                    FolyParam.TablaNev = "a04t40";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t40(db);
                }
                if ((tablaNev == string.Empty) || (tablaNev == "a04t41"))
                {
                    FolyParam.TablaNev = "a04t41";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t41(db);
                }
            }
            else
            {
                // Without szakOsszesites, a tablaNev naming any table other than a04t13 makes this
                // method fill nothing.
                if ((tablaNev == string.Empty) || (tablaNev == "a04t13"))
                {
                    FolyParam.TablaNev = "a04t13";
                    FolyParam.LapSorszam = "-";
                    Feltolt_a04t13(db);
                }
            }

            //Gumi összesítés a végén összesíti ezeket a táblákat
            if (!reszFolyamat) MuveletVege(null, null);
        }

        /// <summary>
        /// Returns the next s_id for one sheet of a table: the largest s_id with that l_id plus
        /// one, or 1 when the sheet has no rows. For example, after TablaUrit has kept rows 1 to 3,
        /// the first call gives 4. The value is read from the table, so each insert must be
        /// executed before the next call, or two rows would get the same id.
        /// </summary>
        private int UjSorID(string tabla, DB db, int lapID)
        {
            if (db == null) db = new DB();
            int ujID = -1;
            try
            {
                // IIF(ISNULL(...)) turns the NULL maximum of an empty sheet into 0, so numbering
                // starts at 1.
                string strSQL = "SELECT IIF(ISNULL(MAX(s_id)),0,MAX(s_id))+1 FROM " + tabla + " Where l_id=" + lapID.ToString();
                ujID = (int)db.SkalarErtekStrSQL(strSQL, true);
            }
            catch (Exception hiba)
            {
                // If the query or the int cast throws, the message is shown and -1 is returned as
                // the id.
                Uzen.Hiba(hiba.Message);
            }

            return ujID;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so it's
        /// becomes it''s; Convert.ToString gives an empty string for null and DBNull.
        /// </summary>
        private static string SqlSzoveg(object ertek)
        {
            return Convert.ToString(ertek).Replace("'", "''");
        }

        /// <summary>
        /// Hallgató frissitések - a feltöltési tábláknak amiknek már van gumiban párja azzal megegyező belépő szerkezetben 
        /// és a feltöltéssel együtt a lap tartalma urítődik (a 3-as, 4-es jelentési időszaké)
        /// </summary>
        /// <param name="tablaNev">Tabla neve</param>
        /// <param name="db">Adatváltozatás</param>
        /// <returns>Tablát nem ürített (igaz) , ürített (hamis)</returns>
        private bool TablaUrit(string tablaNev, DB db)
        {
            if (db == null) db = new DB();
            DataTable adat = null;
            // FixSor comes from def_Tablak for this table; rows with s_id up to it are kept, and
            // everything after it is deleted.
            int fixSor = 0;
            // jo starts true and turns false only after every delete has run, so a false result
            // means the emptying succeeded.
            bool jo = true;
            string szuro = "";     //frissitendő lap
            // With lapkod set, only that sheet is cleared; otherwise every sheet listed by
            // ne_Hallgatoi_FrissithetoLapok is cleared.
            if (lapkod > 0) szuro = " WHERE l_id=" + lapkod;
            try
            {
                //Azért fixsor, mert mindenütt ugyanúgy épül fel, de az 1-es főablakból való meghívásnál (AllomFrissit) a tablaNev üres ezért ott ez nem működik. Hiába fut végig.

                adat = db.ListaStrSql("SELECT l_id FROM ne_Hallgatoi_FrissithetoLapok " + szuro + " ORDER BY l_id;");

                //Tábla belépő sorparparamétere, ami alatti sorok törlődnek (0/1-es lap alatt mindent törölni kell - a betöltés meghívásakor a gumi lap összes feltöltendő sora törlődik - hogy ne keveredjen a
                // 3 mellé a 2-es és az 1-es
                fixSor = Altalanos.Konv_int(db.SkalarErtekStrSQL("SELECT FixSor FROM def_Tablak WHERE tablaNev='" + SqlSzoveg(tablaNev) + "'", true));

                // Deletes sheet by sheet. With FixSor 3, rows 1 to 3 of each sheet remain, so
                // UjSorID later continues numbering from 4.
                foreach (DataRow dr in adat.Rows)
                {
                    db.FuttatStrSql("DELETE FROM " + tablaNev + " WHERE l_id=" + dr["l_id"] + " AND s_id>" + fixSor, true);
                }

                jo = false;        //URítődött a tábla
            }
            catch (Exception hiba)
            {
                // On an exception the message is shown and true is returned, so the calling fill
                // step inserts nothing; sheets already deleted before the failure stay cleared.
                Uzen.Hiba(hiba.Message);
            }
            return jo;
        }

        /// <summary>
        /// Fills a04t01 with one row per major. Each source record gives a row for major 1 and,
        /// when szak2_SzakKod is positive, a second row for major 2. Both rows carry the first
        /// row's s_id in sorparid. For example, with fixed rows up to 3, the first record yields
        /// s_id 4 and 5, both with sorparid 4. No GumiTablaSzamit call follows this table.
        /// </summary>
        private void Feltolt_a04t01(DB db)
        {
            if (db == null) db = new DB();
            DataTable adat;
            string strSQL;
            int ujID;
            int gsorid;
            int sorsz = 0;
            string szuro = "";     //frissitendő lap

            if (lapkod > 0) szuro = " WHERE l_id=" + lapkod;

            // New rows are added only when the deletion finished, so they are not placed on top of
            // rows that might still be there.
            if (!TablaUrit("a04t01", db))      //true - ha sikerült ürítés, így csak annak lekérdezését engedem
            {
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t01" + szuro);

                foreach (DataRow dr in adat.Rows)
                {
                    sorsz++;
                    // gsorid keeps the major-1 row's id for this record, because ujID is
                    // reassigned for the major-2 row.
                    gsorid = ujID = UjSorID("a04t01", db, (int)dr["l_id"]);

                    // Progress shows the running record count against the total, e.g. a04t01
                    // (3/10).
                    folyParam.TablaNev = "a04t01 (" + sorsz + "/" + adat.Rows.Count + ")";
                    strSQL = "INSERT INTO a04t01 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,";
                    strSQL += "o12,o13,o14,o15,o16,o17,o18,o19,o20,o21,o22,o23,o24,o25,o26,o27,sorparid) VALUES (";
                    // Numeric columns are concatenated as they come from the view; only o06, the
                    // teacher-major text, is quoted and passed through SqlSzoveg.
                    strSQL += intkod + ",";
                    strSQL += dr["l_id"] + ",";
                    strSQL += ujID + ",";
                    strSQL += dr["ElsoBeirEv"] + ",";
                    strSQL += "1,";      //Sor Id:1 - Szak 1-es
                    strSQL += dr["Szak_KepzesTipus"] + ",";
                    strSQL += dr["szak1_ProgramTipus"] + ",";
                    strSQL += dr["szak1_SzakKod"] + ",";
                    strSQL += "'" + SqlSzoveg(dr["szak1_TanarSzak"]) + "',";
                    strSQL += dr["szakok_1_KepzesSzint"] + ",";
                    strSQL += dr["szak1_KepzesNyelv"] + ",";
                    strSQL += dr["szak1_evfolyam1"] + ",";
                    strSQL += dr["szak1_evfolyam2"] + ",";
                    strSQL += dr["szak1_evfolyam3"] + ",";
                    strSQL += dr["szak1_evfolyam4"] + ",";
                    strSQL += dr["szak1_evfolyam5"] + ",";
                    strSQL += dr["szak1_evfolyam6"] + ",";
                    strSQL += dr["szak1_evfolyamossz"] + ",";
                    strSQL += dr["szak1_ujbelepo"] + ",";
                    strSQL += dr["szak1_visszalepo"] + ",";
                    strSQL += dr["szak1_folytato"] + ",";
                    strSQL += dr["no"] + ",";
                    strSQL += dr["szak1_utolsoeves"] + ",";
                    strSQL += dr["elsodiploma"] + ",";
                    strSQL += dr["szak1_allamilagtamogatott"] + ",";
                    strSQL += dr["kulfoldiOsszesen"] + ",";
                    strSQL += dr["kulfoldiAllando"] + ",";
                    strSQL += dr["szak1_elsoEvfAllamilagFin"] + ",";
                    strSQL += dr["szak1_tamogAtsoroltKoltsTer"] + ",";
                    strSQL += dr["szak1_tamogAtsoroltAllami"] + ",";
                    strSQL += gsorid + ")";

                    // This insert must run before the major-2 branch calls UjSorID, so that row
                    // gets the following number.
                    db.FuttatStrSql(strSQL, true);

                    //Szak 2-es
                    if (Altalanos.Konv_int(dr["szak2_SzakKod"]) > 0)
                    {
                        // The major-2 row repeats the record-wide fields ElsoBeirEv, no,
                        // elsodiploma and the foreign-student counts, and takes the szak2_ columns
                        // for the rest.
                        ujID = UjSorID("a04t01", db, (int)dr["l_id"]);
                        strSQL = "INSERT INTO a04t01 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,o08,o09,o10,o11,";
                        strSQL += "o12,o13,o14,o15,o16,o17,o18,o19,o20,o21,o22,o23,o24,o25,o26,o27,sorparid) VALUES (";
                        strSQL += intkod + ",";
                        strSQL += dr["l_id"] + ",";
                        strSQL += ujID + ",";
                        strSQL += dr["ElsoBeirEv"] + ",";
                        strSQL += "2,";         //Sor Id:2 - Szak 2-es
                        strSQL += dr["Szak_KepzesTipus"] + ",";
                        strSQL += dr["szak2_ProgramTipus"] + ",";
                        strSQL += dr["szak2_SzakKod"] + ",";
                        strSQL += "'" + SqlSzoveg(dr["szak2_TanarSzak"]) + "',";
                        strSQL += dr["szakok_2_KepzesSzint"] + ",";
                        strSQL += dr["szak2_KepzesNyelv"] + ",";
                        strSQL += dr["szak2_evfolyam1"] + ",";
                        strSQL += dr["szak2_evfolyam2"] + ",";
                        strSQL += dr["szak2_evfolyam3"] + ",";
                        strSQL += dr["szak2_evfolyam4"] + ",";
                        strSQL += dr["szak2_evfolyam5"] + ",";
                        strSQL += dr["szak2_evfolyam6"] + ",";
                        strSQL += dr["szak2_evfolyamossz"] + ",";
                        strSQL += dr["szak2_ujbelepo"] + ",";
                        strSQL += dr["szak2_visszalepo"] + ",";
                        strSQL += dr["szak2_folytato"] + ",";
                        strSQL += dr["no"] + ",";
                        strSQL += dr["szak2_utolsoeves"] + ",";
                        strSQL += dr["elsodiploma"] + ",";
                        strSQL += dr["szak2_allamilagtamogatott"] + ",";
                        strSQL += dr["kulfoldiOsszesen"] + ",";
                        strSQL += dr["kulfoldiAllando"] + ",";
                        strSQL += dr["szak2_elsoEvfAllamilagFin"] + ",";
                        strSQL += dr["szak2_tamogAtsoroltKoltsTer"] + ",";
                        strSQL += dr["szak2_tamogAtsoroltAllami"] + ",";
                        // sorparid is gsorid, the major-1 row's id, not this row's own s_id; this
                        // is what ties the two rows of one record together.
                        strSQL += gsorid + ")";

                        db.FuttatStrSql(strSQL, true);
                    }
                }
            }
        }

        /// <summary>
        /// A02-es tábla
        /// </summary>
        private void Feltolt_a04t02(DB db)
        {
            if (db == null) db = new DB();
            DataTable adat;
            string strSQL;
            int ujID = 0;
            int sorsz = 0;
            string szuro = "";     //frissitendő lap
            if (lapkod > 0) szuro = " WHERE l_id=" + lapkod;
            if (!TablaUrit("a04t02", db))      //true - ha sikerült ürítés, így csak annak lekérdezését engedem
            {
                // Each record of the a04t02 view gives exactly one row, with no sorparid link. No
                // GumiTablaSzamit call follows this table.
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t02" + szuro);

                foreach (DataRow dr in adat.Rows)
                {
                    sorsz++;
                    // UjSorID is asked for every row, so ids rise by one per insert within each
                    // sheet.
                    ujID = UjSorID("a04t02", db, (int)dr["l_id"]);
                    folyParam.TablaNev = "a04t02 (" + sorsz + "/" + adat.Rows.Count + ")";
                    strSQL = "INSERT INTO a04t02 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    strSQL += "o08,o09,o10,o11,o12,o13,o14) VALUES (";
                    strSQL += intkod + ",";
                    strSQL += dr["l_id"] + ",";
                    strSQL += ujID + ",";
                    strSQL += dr["tud_AgKod"] + ",";
                    strSQL += dr["tud_Finanszirozas"] + ",";
                    strSQL += dr["ElsoBeirEv"] + ",";
                    strSQL += dr["tud_evfolyam1"] + ",";
                    strSQL += dr["tud_evfolyam2"] + ",";
                    strSQL += dr["tud_evfolyam3"] + ",";
                    strSQL += dr["tud_evfolyamossz"] + ",";
                    strSQL += dr["tud_ujbelepo"] + ",";
                    strSQL += dr["tud_visszalepo"] + ",";
                    strSQL += dr["tud_folytato"] + ",";
                    strSQL += dr["no"] + ",";
                    strSQL += dr["tud_utolsoeves"] + ",";
                    strSQL += dr["kulfoldiOsszesen"] + ",";
                    strSQL += dr["kulfoldiAllando"] + ")";

                    db.FuttatStrSql(strSQL, true);
                }
            }
        }

        /// <summary>
        /// A03-as tábla
        /// </summary>
        private void Feltolt_a04t03(DB db)
        {
            if (db == null) db = new DB();
            DataTable adat;
            string strSQL;
            int ujID = 0;
            string szuro = "";     //frissitendő lap
            if (lapkod > 0) szuro = " WHERE l_id=" + lapkod;
            if (!TablaUrit("a04t03", db))      //true - ha sikerült ürítés, így csak annak lekérdezését engedem
            {
                // One row per record: o01 is ElsoBeirEv and o02 Kulfoldi1, followed by counts per
                // training level, their total and further student counts.
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t03" + szuro);

                foreach (DataRow dr in adat.Rows)
                {
                    ujID = UjSorID("a04t03", db, (int)dr["l_id"]);
                    folyParam.TablaNev = "a04t03 (" + ujID + "/" + adat.Rows.Count + ")";
                    strSQL = "INSERT INTO a04t03 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    strSQL += "o08,o09,o10,o11,o12,o13,o14,o15) VALUES (";
                    strSQL += intkod + ",";
                    strSQL += dr["l_id"] + ",";
                    strSQL += ujID + ",";
                    strSQL += dr["ElsoBeirEv"] + ",";
                    strSQL += dr["Kulfoldi1"] + ",";
                    strSQL += dr["Hallg_Felsofoku"] + ",";
                    strSQL += dr["Hallg_Foiskolai"] + ",";
                    strSQL += dr["Hallg_Egyetemi"] + ",";
                    strSQL += dr["Hallg_AlapKepzes"] + ",";
                    strSQL += dr["Hallg_MesterKepzes"] + ",";
                    strSQL += dr["Hallg_Osztatlan"] + ",";
                    strSQL += dr["Hallg_Szakiranyu"] + ",";
                    strSQL += dr["Hallg_PHD"] + ",";
                    strSQL += dr["Hallg_Ossz"] + ",";
                    strSQL += dr["no"] + ",";
                    strSQL += dr["Hallg_KulfoldiAllando"] + ",";
                    strSQL += dr["Hallg_AllamilagTamogatott"] + ",";
                    strSQL += dr["Hallg_Miniszteri"] + ")";

                    db.FuttatStrSql(strSQL, true);
                }
            }
            // GumiTablaSzamit sits outside the if block, so it runs for intkod even when the
            // emptying failed and nothing was inserted.
            GumiTablaSzamit("a04t03", intkod, db);
        }

        /// <summary>
        /// A07-as tábla
        /// </summary>
        private void Feltolt_a04t10(DB db)
        {
            if (db == null) db = new DB();
            DataTable adat;
            string strSQL;
            int ujID = 0;
            string szuro = "";     //frissitendő lap
            if (lapkod > 0) szuro = " WHERE l_id=" + lapkod;
            if (!TablaUrit("a04t10", db))      //true - ha sikerült ürítés, így csak annak lekérdezését engedem
            {
                // One row per record, holding Azonosito, two language counts, their total and
                // Oktato in o01 to o05.
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t10" + szuro);

                foreach (DataRow dr in adat.Rows)
                {
                    ujID = UjSorID("a04t10", db, (int)dr["l_id"]);
                    folyParam.TablaNev = "a04t10 (" + ujID + "/" + adat.Rows.Count + ")";
                    strSQL = "INSERT INTO a04t10 (int_id,l_id,s_id,o01,o02,o03,o04,o05) VALUES (";
                    strSQL += intkod + ",";
                    strSQL += dr["l_id"] + ",";
                    strSQL += ujID + ",";
                    strSQL += dr["Azonosito"] + ",";
                    strSQL += dr["nyelv_Idegen1"] + ",";
                    strSQL += dr["nyelv_Idegen2"] + ",";
                    strSQL += dr["nyelv_Ossz"] + ",";
                    strSQL += dr["Oktato"] + ")";

                    db.FuttatStrSql(strSQL, true);
                }
            }
            // As in Feltolt_a04t03, GumiTablaSzamit runs after the if block whether or not rows
            // were inserted.
            GumiTablaSzamit("a04t10", intkod, db);
        }

        /// <summary>
        /// W01-es tábla - Végzett hallgatók képzési adatai diploma(képzési ciklus) szintenként (Intézményi létszámkimutatás)
        /// </summary>
        private void Feltolt_a04t13(DB db)
        {
            if (db == null) db = new DB();

            DataTable adat;
            string strSQL;
            int ujID;
            int gsorid;
            int sorsz = 0;
            string szuro = "";     //frissitendő lap

            if (lapkod > 0) szuro = " WHERE l_id=" + lapkod;

            if (!TablaUrit("a04t13", db))      //true - ha sikerült ürítés, így csak annak lekérdezését engedem
            {
                // a04t13 is filled only on the branch without szakOsszesites, and no
                // GumiTablaSzamit call follows it.
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t13" + szuro);

                foreach (DataRow dr in adat.Rows)
                {
                    sorsz++;
                    // gsorid keeps the graduation-1 row's id for the optional second row's
                    // sorparid.
                    gsorid = ujID = UjSorID("a04t13", db, (int)dr["l_id"]);

                    folyParam.TablaNev = "a04t13 (" + sorsz + "/" + adat.Rows.Count + ")";
                    strSQL = "INSERT INTO a04t13 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    strSQL += "o08,o09,o10,o11,o12,o13,sorparid) VALUES (";
                    strSQL += intkod + ",";
                    strSQL += dr["l_id"] + ",";
                    strSQL += ujID + ",";
                    // o01 repeats the new s_id, so each row also stores its own id as a data
                    // column.
                    strSQL += ujID + ",";
                    strSQL += "1,";      //Sor Id:1 - Végzettség 1-es
                    strSQL += dr["vegz1_VegzKod"] + ",";
                    strSQL += dr["szakok_1_KepzesSzint"] + ",";
                    // o05 and o06 are text and are quoted through SqlSzoveg; the other values are
                    // inserted unquoted.
                    strSQL += "'" + SqlSzoveg(dr["vegz1_Honositott"]) + "',";
                    strSQL += "'" + SqlSzoveg(dr["vegz1_TanarSzak"]) + "',";
                    strSQL += dr["vegz1_zVizsgMegjelent"] + ",";
                    strSQL += dr["vegz1_osszesen"] + ",";
                    strSQL += dr["no"] + ",";
                    strSQL += dr["kulfoldi"] + ",";
                    strSQL += dr["elsoDiploma"] + ",";
                    strSQL += dr["vegz1_allamilagTamogatott"] + ",";
                    strSQL += dr["vegz1_koltsegTeriteses"] + ",";
                    strSQL += gsorid + ")";

                    db.FuttatStrSql(strSQL, true);

                    //Végzettség 2-es
                    if (Altalanos.Konv_int(dr["vegz2_VegzKod"]) > 0)
                    {
                        // The second row is added only when vegz2_VegzKod is positive. Its o01 is
                        // its own new s_id, while sorparid stays gsorid, e.g. s_id 5, o01 5,
                        // sorparid 4.
                        ujID = UjSorID("a04t13", db, (int)dr["l_id"]);
                        strSQL = "INSERT INTO a04t13 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                        strSQL += "o08,o09,o10,o11,o12,o13,sorparid) VALUES (";
                        strSQL += intkod + ",";
                        strSQL += dr["l_id"] + ",";
                        strSQL += ujID + ",";
                        strSQL += ujID + ",";
                        strSQL += "2,";         //Sor Id:2 - Végzettség 2-es
                        strSQL += dr["vegz2_VegzKod"] + ",";
                        strSQL += dr["szakok_2_KepzesSzint"] + ",";
                        strSQL += "'" + SqlSzoveg(dr["vegz2_Honositott"]) + "',";
                        strSQL += "'" + SqlSzoveg(dr["vegz2_TanarSzak"]) + "',";
                        strSQL += dr["vegz2_zVizsgMegjelent"] + ",";
                        strSQL += dr["vegz2_osszesen"] + ",";
                        strSQL += dr["no"] + ",";
                        strSQL += dr["kulfoldi"] + ",";
                        strSQL += dr["elsoDiploma"] + ",";
                        strSQL += dr["vegz2_allamilagTamogatott"] + ",";
                        strSQL += dr["vegz2_koltsegTeriteses"] + ",";
                        strSQL += gsorid + ")";

                        // The insert runs before the next record calls UjSorID, so that record's
                        // first row continues from this id.
                        db.FuttatStrSql(strSQL, true);
                    }
                }
            }
        }

        /// <summary>
        /// A09-es tábla
        /// </summary>
        private void Feltolt_a04t40(DB db)
        {
            if (db == null) db = new DB();
            DataTable adat;
            string strSQL;
            int ujID = 0;
            string szuro = "";     //frissitendő lap
            if (lapkod > 0) szuro = " WHERE l_id=" + lapkod;
            if (!TablaUrit("a04t40", db))      //true - ha sikerült ürítés, így csak annak lekérdezését engedem
            {
                // One row per record: o01 is LakhelyOrszag, followed by counts per training level,
                // the total, no and the foreign-student total.
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t40" + szuro);

                foreach (DataRow dr in adat.Rows)
                {
                    ujID = UjSorID("a04t40", db, (int)dr["l_id"]);

                    folyParam.TablaNev = "a04t40 (" + ujID + "/" + adat.Rows.Count + ")";
                    strSQL = "INSERT INTO a04t40 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    strSQL += "o08,o09,o10,o11,o12) VALUES (";
                    strSQL += intkod + ",";
                    strSQL += dr["l_id"] + ",";
                    strSQL += ujID + ",";
                    strSQL += dr["LakhelyOrszag"] + ",";
                    strSQL += dr["Hallg_Felsofoku"] + ",";
                    strSQL += dr["Hallg_Foiskolai"] + ",";
                    strSQL += dr["Hallg_Egyetemi"] + ",";
                    strSQL += dr["Hallg_AlapKepzes"] + ",";
                    strSQL += dr["Hallg_MesterKepzes"] + ",";
                    strSQL += dr["Hallg_Osztatlan"] + ",";
                    strSQL += dr["Hallg_Szakiranyu"] + ",";
                    strSQL += dr["Hallg_PHD"] + ",";
                    strSQL += dr["Hallg_Ossz"] + ",";
                    strSQL += dr["no"] + ",";
                    strSQL += dr["Hallg_KulfoldiOsszesen"] + ")";

                    db.FuttatStrSql(strSQL, true);
                }
            }
            // GumiTablaSzamit runs after the if block for intkod, as in the other tables that call
            // it.
            GumiTablaSzamit("a04t40", intkod, db);
        }

        /// <summary>
        /// A10-es tábla
        /// </summary>
        private void Feltolt_a04t41(DB db)
        {
            if (db == null) db = new DB();
            DataTable adat;
            string strSQL;
            int ujID = 0;
            string szuro = "";     //frissitendő lap
            if (lapkod > 0) szuro = " WHERE l_id=" + lapkod;
            if (!TablaUrit("a04t41", db))      //true - ha sikerült ürítés, így csak annak lekérdezését engedem
            {
                // Same column layout as a04t40, with ElovegzOrszag in o01 instead of
                // LakhelyOrszag.
                adat = db.ListaStrSql("SELECT * FROM ne_Hallgatoi_a04t41" + szuro);

                foreach (DataRow dr in adat.Rows)
                {
                    ujID = UjSorID("a04t41", db, (int)dr["l_id"]);
                    folyParam.TablaNev = "a04t41 (" + ujID + "/" + adat.Rows.Count + ")";
                    strSQL = "INSERT INTO a04t41 (int_id,l_id,s_id,o01,o02,o03,o04,o05,o06,o07,";
                    strSQL += "o08,o09,o10,o11,o12) VALUES (";
                    strSQL += intkod + ",";
                    strSQL += dr["l_id"] + ",";
                    strSQL += ujID + ",";
                    strSQL += dr["ElovegzOrszag"] + ",";
                    strSQL += dr["Hallg_Felsofoku"] + ",";
                    strSQL += dr["Hallg_Foiskolai"] + ",";
                    strSQL += dr["Hallg_Egyetemi"] + ",";
                    strSQL += dr["Hallg_AlapKepzes"] + ",";
                    strSQL += dr["Hallg_MesterKepzes"] + ",";
                    strSQL += dr["Hallg_Osztatlan"] + ",";
                    strSQL += dr["Hallg_Szakiranyu"] + ",";
                    strSQL += dr["Hallg_PHD"] + ",";
                    strSQL += dr["Hallg_Ossz"] + ",";
                    strSQL += dr["no"] + ",";
                    strSQL += dr["Hallg_KulfoldiOsszesen"] + ")";

                    db.FuttatStrSql(strSQL, true);
                }
            }
            // GumiTablaSzamit runs here whether or not the emptying succeeded, matching a04t03,
            // a04t10 and a04t40.
            GumiTablaSzamit("a04t41", intkod, db);
        }
    }
}
