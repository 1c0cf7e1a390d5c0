/*
 * Recomputes derived cells of tables stored in a database, keyed by int_id, l_id and s_id, and
 * writes them back through the DB helper. OsszesitesBazisban stores its arguments in instance
 * fields, forces '.' as the decimal separator and opens a progress dialog. Once the dialog is
 * shown, a worker thread lists the matching sheets and tables and, for each table, runs
 * OsszesitesFixSzamitasok and then OsszesitesBazisbanCalcMezok on one shared connection. The
 * worker reports through the folyParam progress object and ends by raising MuveletVege or
 * MuveletMegszakadt, both wired to the dialog. OsszesitesFixSzamitasok fills fixed cells from SQL
 * aggregates using small DataTable copy, zero-fill and row-sum helpers, while the static
 * UrlapCalcMezok evaluates the comma-separated formulas kept in def_CalcMezok.
 * OsszesitesekFixGumisorok is a separate synchronous entry that rewrites total rows with UPDATE
 * statements.
 */
using System;
using System.Data;
using zalvivik.Komponensek;
using System.Globalization;
using System.Threading;
using zalvivik.Tablak;

namespace zalvivik.Ellenorzes
{
    /// <summary>
    /// Keeps the run parameters (intkod, lapkod, tablaNev) and the progress object in instance
    /// fields, because the worker thread method takes no arguments and reads them from there. The
    /// private helpers also read these fields, and the worker overwrites lapkod and tablaNev as it
    /// moves from sheet to sheet and from table to table, so two runs on one instance would share
    /// the same values.
    /// </summary>
    public class Osszesitesek
    {
        /// <summary>
        /// Tized jel '.' -ra változtatja
        /// </summary>
        /// <param name="alaphelyzet"></param>
        private void tizesHataroloBeallit(bool alaphelyzet)
        {
            if (alaphelyzet)
            {
                // ci_old was captured when the object was constructed, so this restores that
                // culture and not necessarily the one active just before the false call; any
                // culture change made in between is undone here.
                Thread.CurrentThread.CurrentCulture = ci_old;
            }
            else
            {
                // The culture returned by CurrentCulture may be read-only, and setting
                // NumberDecimalSeparator on a read-only NumberFormatInfo throws
                // InvalidOperationException. The change is therefore made on a writable clone,
                // which then replaces the thread's culture. Every other formatting setting of the
                // current culture is kept.
                CultureInfo culInfo = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
                culInfo.NumberFormat.NumberDecimalSeparator = ".";
                Thread.CurrentThread.CurrentCulture = culInfo;
            }
        }

        /// <summary>
        /// Holds the int_id of the running job and is -1 until OsszesitesBazisban sets it. The
        /// worker, AlapOsszesitoTabla and OsszesitesSQLek all read it.
        /// </summary>
        int intkod = -1;
        /// <summary>
        /// Starts as the requested l_id; a value of 0 or less means all sheets, as the worker's
        /// filter shows. The worker loop then overwrites it with each sheet's l_id, so helpers that
        /// read it see the sheet being processed.
        /// </summary>
        int lapkod = -1;
        /// <summary>
        /// Holds the requested table name; an empty string means every qualifying table. Like
        /// lapkod, the worker loop overwrites it with the table currently processed, and that is
        /// the value OsszesitesFixSzamitasok and OsszesitesBazisbanCalcMezok read.
        /// </summary>
        string tablaNev = string.Empty;

        /// <summary>
        /// Progress state shared with the dialog created in OsszesitesBazisban, which receives it
        /// through FolyParam. The worker writes FolyamatLeiras, TablaNev and LapSorszam into it
        /// while the dialog runs. One object lives for the whole life of the instance.
        /// </summary>
        TblFolyamatParameterek folyParam = new TblFolyamatParameterek("", "", "-");
        public TblFolyamatParameterek FolyParam
        {
            get { return folyParam; }
        }

        /// <summary>
        /// Culture of the thread that constructs the object, kept so that
        /// tizesHataroloBeallit(true) can restore it.
        /// </summary>
        CultureInfo ci_old = Thread.CurrentThread.CurrentCulture;
        /// <summary>
        /// Does nothing; all state comes from the field initialisers, so ci_old is taken from the
        /// thread that calls this constructor.
        /// </summary>
        public Osszesitesek()
        {
        }

        #region delegate
        //Eseménykezelők delegate -ei
        public event System.EventHandler MuveletVege;
        /// <summary>
        /// Both events are raised by the worker thread, not the UI thread, with a null sender and
        /// null EventArgs: MuveletVege after a full pass and MuveletMegszakadt after an exception.
        /// They are invoked without a null check, so they rely on the handlers that
        /// OsszesitesBazisban adds before starting the thread.
        /// </summary>
        public event System.EventHandler MuveletMegszakadt;
        #endregion


        #region Bazisban backgroundelve calcmezőket számít
        /// <summary>
        /// összesítő mezők számítása a tablanevetre intkod,lapkod
        /// </summary>
        /// <param name="pintkod">intézmény kódja 0-ad kérdés</param>
        /// <param name="plapkod">lapkodja ellenmezőnek</param>
        /// <param name="ptablaNev"></param>
        public void OsszesitesBazisban(int pintkod, int plapkod, string ptablaNev)
        {
            // The separator is set on the calling thread before the dialog opens, and it is put
            // back after ShowDialog returns at the end of this method.
            tizesHataroloBeallit(false);

            // The worker thread's method has no parameters, so the arguments go into fields that
            // it reads once it starts.
            intkod = pintkod;
            lapkod = plapkod;
            tablaNev = ptablaNev;

            // Created here but not started; the dialog's Shown handler starts it.
            Thread bgMuvelet = new Thread(OsszesitesBazisbanMuveletek);
            frm_TblFolyamatok folyamat = new frm_TblFolyamatok(FolyParam, false);
            // The success and the failure event are both routed to the same dialog handler, so the
            // dialog is notified however the run ends. The handlers stay subscribed to this
            // instance's events after the method returns.
            MuveletVege += new EventHandler(folyamat.frm_TblFolyamatok_folyVege);
            MuveletMegszakadt += new EventHandler(folyamat.frm_TblFolyamatok_folyVege);
            // Starting the worker through BeginInvoke from Shown queues the start on the dialog's
            // own message loop. The thread therefore begins only after the modal dialog is visible
            // and running, and a completion event cannot reach the dialog before it exists.
            folyamat.Shown += delegate { folyamat.BeginInvoke(new System.Windows.Forms.MethodInvoker(bgMuvelet.Start)); }; // Mono: a szál üzenetablakait a később induló modális ciklus letiltaná
            // Blocks this method until the dialog closes; meanwhile the worker runs and updates
            // folyParam.
            folyamat.ShowDialog();
            // Runs only after the dialog has closed, and restores the culture captured in ci_old.
            tizesHataroloBeallit(true);
        }

        /// <summary>
        /// Worker thread body. It opens one DB connection and uses it for every query and save of
        /// the run, walks the selected sheets and their tables, and closes the connection in
        /// finally whether the run finished or failed. An exception from any table stops the whole
        /// pass, so later sheets and tables are not processed.
        /// </summary>
        private void OsszesitesBazisbanMuveletek()
        {
            DB db = new DB();
            try
            {
                // Snapshot of the requested values. The fields lapkod and tablaNev are overwritten
                // inside the loops below, while these locals keep the original request.
                int int_kod = intkod;
                int l_kod = lapkod;
                string tnev = tablaNev;
                string lapTipNevek = "";
                string where_l_id = "";
                string where_tablanev = "";
                int ertek_int = -1;

                db.OpenConn();

                // Only sheets whose Ellenorizve flag is false or whose Hiba flag is true are
                // recalculated; sheets that are checked and free of errors are skipped.
                where_l_id = "WHERE (Ellenorizve=false or Hiba=true) ";
                // With a lapkod of 0 or less, including the -1 default, no l_id filter is added
                // and every matching sheet in LajstromUnion is processed. A positive value
                // restricts the run to that single sheet.
                if (lapkod > 0)
                {
                    where_l_id += " AND l_id=" + l_kod.ToString() + " ";
                }

                // Sheets come in descending LapTipNev order, and that order decides which sheet's
                // tables are recomputed first.
                lapTipNevek = "SELECT l_id,LapTipNev FROM LajstromUnion " + where_l_id + " ORDER BY LapTipNev Desc";
                // A non-empty table name limits the table query of every sheet to that one table.
                // The value is quoted with doubled apostrophes, so a name containing ' stays one
                // SQL string literal; for example, a'b becomes 'a''b'.
                if (tablaNev != "")
                {
                    where_tablanev = " AND TablaNev='" + tnev.ToString().Replace("'", "''") + "' ";
                }

                DataTable lapTipTabla = db.ListaStrSql(lapTipNevek);
                DataTable osszTablaAdatok = null;

                foreach (DataRow dr_lapTip in lapTipTabla.Rows)
                {
                    // The field lapkod, not the local copy, is overwritten, so helpers that read
                    // the field (AlapOsszesitoTabla, OsszesitesSQLek) work on the current sheet.
                    lapkod = Altalanos.Konv_int(dr_lapTip["l_id"]);
                    // The sheet type number selects which def_Tablak entries belong to this sheet.
                    ertek_int = AdatlapMuveletek.AdatLapTipusSzam(dr_lapTip["LapTipNev"].ToString());

                    // Only tables with TablaSzerkezet=2 of this sheet type are processed, in
                    // OsszSorrend order. The order matters because some cases of
                    // OsszesitesFixSzamitasok read tables that other cases write. For example,
                    // a04t14 and a04t28–a04t35 read a04t13_ö, and a04t37 reads a04t14 and
                    // a04t28–a04t35, so they see fresh values only when their sources come
                    // earlier.
                    lapTipNevek = @"SELECT TablaNev FROM def_Tablak Where LapTipKod=" + ertek_int.ToString() +
                                    " AND TablaSzerkezet=2 " + where_tablanev + " ORDER BY OsszSorrend";
                    osszTablaAdatok = db.ListaStrSql(lapTipNevek);
                    foreach (DataRow dr_tabla in osszTablaAdatok.Rows)
                    {
                        // The field tablaNev is set to the current table.
                        // OsszesitesFixSzamitasok's base-table check and the column-count query in
                        // OsszesitesBazisbanCalcMezok both read the field, so they now refer to
                        // this table.
                        tablaNev = dr_tabla["TablaNev"].ToString();
                        // The progress text and the current table and sheet go into folyParam for
                        // the dialog before work on the table starts.
                        folyParam.FolyamatLeiras = "Összesítő mezők számítása folyamatban. (1/3)";
                        folyParam.TablaNev = tablaNev.ToString();
                        folyParam.LapSorszam = lapkod.ToString();
                        // Fixed computations run first and save their results.
                        // OsszesitesBazisbanCalcMezok then reloads the table from the database, so
                        // its formulas work on the values just written.
                        OsszesitesFixSzamitasok(int_kod, lapkod, tablaNev, db);
                        folyParam.FolyamatLeiras = "Összesítő mezők számítása folyamatban. (3/3)";
                        OsszesitesBazisbanCalcMezok(int_kod, lapkod, tablaNev, db);
                    }
                }
                // Called once, after every sheet and table has been handled and before the success
                // event is raised.
                db.MentveTablaFrissites();
                folyParam.FolyamatLeiras = "Összesítő mezők számítása befejeződött";
                // Raised from the worker thread; the dialog handler subscribed in
                // OsszesitesBazisban receives it.
                MuveletVege(null, null);
            }
            catch (Exception e)
            {
                // The error text is shown and the failure event is raised. The exception is not
                // rethrown, so the thread ends normally once the finally block has closed the
                // connection.
                Uzen.Hiba(e.Message);
                MuveletMegszakadt(null, null);
            }
            finally
            {
                // Runs on every path, including a failure inside OpenConn itself.
                db.CloseConn();
            }
        }

        /// <summary>
        /// Szakalcolói számítások
        /// </summary>
        /// <param name="pintkod"></param>
        /// <param name="plapkod"></param>
        /// <param name="ptablaNev"></param>
        /// <param name="db"></param>
        private void OsszesitesBazisbanCalcMezok(int pintkod, int plapkod, string ptablaNev, DB db)
        {
            // Applies the def_CalcMezok formulas of one table to the rows of one int_id/l_id pair
            // and saves the result. A null db gets a fresh DB instance; the worker always passes
            // its open one. Tables with no formula rows are left untouched.
            if (db == null)
            {
                db = new DB();
            }

            // Counting first avoids loading and saving a table that has no formulas.
            string parancs = "SELECT count(*) FROM def_CalcMezok WHERE TablaNev='" + ptablaNev.Replace("'", "''") + "'";
            int tabCalcMezokValaszint = Altalanos.Konv_int(db.SkalarErtekStrSQL(parancs));
            if (tabCalcMezokValaszint > 0)
            {
                // The column count comes from def_Tablak.Oszlopok. It is looked up through the
                // tablaNev field, which the worker has set to the same table as ptablaNev.
                parancs = @"select Oszlopok  from def_Tablak where TablaNev='" + tablaNev.Replace("'", "''") + "'";
                int osszOszlop = Altalanos.Konv_int(db.SkalarErtekStrSQL(parancs));

                string oszlopSorrend = "";
                // Builds the column list with a leading comma on each name so that it can follow
                // s_id; for osszOszlop = 3 the result is ",o01,o02,o03". A count of 0 loads only
                // int_id, l_id and s_id.
                for (int o = 1; o <= osszOszlop; o++)
                {
                    oszlopSorrend = oszlopSorrend + ",o" + o.ToString("00");
                }

                // Rows are ordered by s_id because UrlapCalcMezok addresses them by position: row
                // number n in a formula means index n-1 of this result. The same text is later
                // handed to AdatMentes as the command for the save.
                parancs = "SELECT int_id,l_id,s_id " + oszlopSorrend + " FROM " + ptablaNev + " WHERE int_id =" + pintkod.ToString() + " and l_id=" + plapkod.ToString() + " order by s_id";

                DataTable Tabla = db.ListaStrSql(parancs);

                // Passing true applies every formula, including those flagged OszlopCalc.
                // UrlapCalcMezok changes the table in place and returns the same object.
                Tabla = UrlapCalcMezok(pintkod, plapkod, tablaNev, Tabla, true);

                if (Tabla != null)
                {
                    // Saved with the same SELECT text that produced the rows.
                    db.AdatMentes(parancs, Tabla);
                }
                // Clears the table name shown in the progress dialog once the table is done.
                folyParam.TablaNev = string.Empty;
            }
        }

        /// <summary>
        /// def_OsszesitoMezok-ben tárolt SQL-ek alapján számít
        /// </summary>
        /// <param name="db">DB példány adatbázisműveletekre</param>
        private void OsszesitesSQLek(DB db)
        {
            // Runs the SQL pairs stored in def_OsszesitoMezok for the current sheet type. Each row
            // holds a source query and a target query, both containing placeholder tokens; the
            // source result is copied row by row into the target result, which is then saved. It
            // works from the fields intkod, lapkod and tablaNev rather than from parameters, and a
            // null db gets a new DB instance.
            if (db == null)
            {
                db = new DB();
            }
            // These tokens appear inside the stored SQL text. *I* becomes intkod, *L* becomes
            // lapkod, and *G* becomes the child-sheet id list, but only for rows whose
            // CsereGyerekLapKod flag is set. For intkod 12 and lapkod 345, "WHERE int_id=*I* AND
            // l_id=*L*" becomes "WHERE int_id=12 AND l_id=345".
            string intJel = "*I*";
            string lapJel = "*L*";
            string gyerekJel = "*G*";
            folyParam.LapSorszam = lapkod.ToString();
            // The sheet type comes from the current lapkod. With an empty tablaNev every
            // def_OsszesitoMezok row of that type runs; otherwise only that table's rows run.
            int lapTipus = AdatlapMuveletek.AdatLapTipusSzam(lapkod);
            string wherepar = " WHERE LapTipKod=" + lapTipus.ToString();
            if (tablaNev != string.Empty)
            {
                wherepar = wherepar + " and TablaNev='" + tablaNev.Replace("'", "''") + "'";
            }
            // Ordering by TablaSorrend and then OsszSorrend fixes the execution order, so a later
            // pair can read values saved by an earlier one.
            string parancs = "SELECT TablaNev,SQLForras,SQLCel,OsszSorrend,CsereGyerekLapKod FROM def_OsszesitoMezok " + wherepar + " order by TablaSorrend,OsszSorrend";
            string celParancs = "";
            DataTable osszesitoMezok = db.ListaStrSql(parancs);
            DataTable forrasTabla;
            DataTable celTabla;
            foreach (DataRow dr in osszesitoMezok.Rows)
            {
                // The progress display shows the table and the step number joined by a slash, for
                // example "a04t03/2".
                folyParam.TablaNev = dr["TablaNev"].ToString() + "/" + dr["OsszSorrend"].ToString();
                parancs = dr["SQLForras"].ToString().Replace(intJel, intkod.ToString());
                parancs = parancs.Replace(lapJel, lapkod.ToString());
                celParancs = dr["SQLCel"].ToString().Replace(intJel, intkod.ToString());
                celParancs = celParancs.Replace(lapJel, lapkod.ToString());
                // The flag column is unboxed directly to bool, so a NULL value there throws
                // InvalidCastException.
                if ((bool)dr["CsereGyerekLapKod"])
                {
                    parancs = parancs.Replace(gyerekJel, AdatlapMuveletek.AdatLapGyerekLapSzamok(intkod, lapkod, false).ToString());
                }
                forrasTabla = db.ListaStrSql(parancs);
                // With an empty SQLCel the source query still runs, but nothing is copied or
                // saved.
                if (celParancs != string.Empty)
                {
                    celTabla = db.ListaStrSql(celParancs);
                    // Copying is by position and replaces whole ItemArrays, so each source row's
                    // values fill the target row's columns in order. The target query must return
                    // at least as many rows as the source, in matching order, and no fewer
                    // columns; a shorter target throws IndexOutOfRangeException. Target rows
                    // beyond the source count keep their values.
                    for (int sor = 0; sor < forrasTabla.Rows.Count; sor++)
                    {
                        celTabla.Rows[sor].ItemArray = forrasTabla.Rows[sor].ItemArray;
                    }
                    // Saved once per def_OsszesitoMezok row, after all source rows have been
                    // copied.
                    db.AdatMentes(celParancs, celTabla);
                }
            }
            // Clears the progress table name after the last pair.
            folyParam.TablaNev = string.Empty;
        }

        #endregion


        #region Segédfüggvények
        /// <summary>
        /// Forrássor oszlopait a célsorba másolja, a DBNull helyére 0 kerül
        /// </summary>
        private void DataTableMasolo(int kezdoOszlop, int vegzoOszlop, int celSor, int forrasSor, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            // Copies the o-columns kezdoOszlop..vegzoOszlop, both bounds inclusive, from source
            // row forrasSor into target row celSor, writing 0 where the source holds DBNull. For
            // (9, 27, 15, 0), target row 15 gets o09..o27 from source row 0. Both tables must
            // contain every named column and the given rows, or DataTable throws. The rows are
            // changed in place; neither table reference is reassigned.
            for (int oszlop = kezdoOszlop; oszlop <= vegzoOszlop; oszlop++)
            {
                // Column names use two-digit zero padding: 5 gives "o05" and 27 gives "o27", while
                // 100 would give "o100".
                string oszlopNev = "o" + oszlop.ToString("00");
                // A NULL from an aggregate with no matching rows arrives as DBNull and is stored
                // as 0, so copied cells are never empty.
                if (forrasTabla.Rows[forrasSor][oszlopNev] == DBNull.Value)
                {
                    celTabla.Rows[celSor][oszlopNev] = 0;
                }
                else
                {
                    celTabla.Rows[celSor][oszlopNev] = forrasTabla.Rows[forrasSor][oszlopNev];
                }
            }
        }

        /// <summary>
        /// Az s(forrasSum) oszlop sorait a célsor egymás utáni oszlopaiba másolja
        /// </summary>
        private void DataTableMasolo1(int kezdoOszlop, int vegzoOszlop, int celSor, int forrasSum, ref DataTable celTabla, ref DataTable forrasTabla)
        {
            // Turns one result column into one target row: target column o(kezdoOszlop+k) gets
            // source row k of column "s"+forrasSum. With (1, 7, 0, 2), target row 0 receives
            // o01..o07 from rows 0..6 of column s2. The source therefore needs at least
            // vegzoOszlop-kezdoOszlop+1 rows, and the s-column name is not padded ("s2", not
            // "s02"). DBNull values are copied as they are.
            for (int oszlop = kezdoOszlop; oszlop <= vegzoOszlop; oszlop++)
            {
                celTabla.Rows[celSor]["o" + oszlop.ToString("00")] = forrasTabla.Rows[oszlop - kezdoOszlop]["s" + forrasSum.ToString()];
            }
        }

        /// <summary>
        /// Nullás sorokat fűz a táblához
        /// </summary>
        private void DataTableNullazo(int kezdoOszlop, int vegzoOszlop, int kezdoSor, int vegzoSor, ref DataTable nullazoTabla)
        {
            // Appends vegzoSor-kezdoSor+1 new rows after any existing ones, each with 0 in columns
            // o(kezdoOszlop)..o(vegzoOszlop). The row bounds set only how many rows are added, not
            // where they go: (1, 8, 0, 3) adds four rows and (9, 27, 9, 13) adds five. Callers use
            // it when a query returned too few rows, so later index-based copies find zeros.
            // Columns outside the range keep their default value, and the named columns must exist
            // in the table.
            for (int sor = kezdoSor; sor <= vegzoSor; sor++)
            {
                DataRow ujSor = nullazoTabla.NewRow();
                for (int oszlop = kezdoOszlop; oszlop <= vegzoOszlop; oszlop++)
                {
                    ujSor["o" + oszlop.ToString("00")] = 0;
                }
                nullazoTabla.Rows.Add(ujSor);
            }
        }

        /// <summary>
        /// A tábla DBNull értékeit 0-ra cseréli
        /// </summary>
        private void DataTableNull_Nullazo(ref DataTable nullazoTabla)
        {
            // Replaces every DBNull in every column of every row with 0, key columns included, so
            // that later integer unboxing and sums never meet empty cells.
            int oszlop;
            foreach (DataRow dr in nullazoTabla.Rows)
            {
                for (oszlop = 0; oszlop <= nullazoTabla.Columns.Count - 1; oszlop++)
                {
                    if (dr[oszlop] == DBNull.Value)
                    {
                        dr[oszlop] = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Soronként összegzi az oszlopokat az összegoszlopba
        /// </summary>
        private void DataTableOSzum(int osszegOszlop, int kezdoOszlop, int vegzoOszlop, int kezdoSor, int vegzoSor, ref DataTable osszegzoTabla)
        {
            // For each row kezdoSor..vegzoSor (inclusive), writes into o(osszegOszlop) the sum of
            // o(kezdoOszlop)..o(vegzoOszlop). With (9, 1, 8, 0, 33), each of rows 0..33 gets o09 =
            // o01 + … + o08; for example, 1+2+0+0+3+0+0+4 = 10. The cells are unboxed with (int),
            // so each must hold a boxed Int32; DBNull or a value of another numeric type throws
            // InvalidCastException.
            int osszeg = 0;
            for (int sor = kezdoSor; sor <= vegzoSor; sor++)
            {
                // Reset for each row, so every row gets only its own total.
                osszeg = 0;
                for (int oszlop = kezdoOszlop; oszlop <= vegzoOszlop; oszlop++)
                {
                    try
                    {
                        osszeg += (int)osszegzoTabla.Rows[sor]["o" + oszlop.ToString("00")];
                    }
                    catch (Exception)
                    {
                        // Shows the failing position as "row-column", with the zero-based row
                        // index and the column number (for example "5-3"). It then rethrows with
                        // throw;, which keeps the original stack trace so the caller's handler
                        // still sees the error.
                        Uzen.Info(sor.ToString() + "-" + oszlop.ToString());
                        throw;
                    }
                }
                osszegzoTabla.Rows[sor]["o" + osszegOszlop.ToString("00")] = osszeg;
            }
        }

        /// <summary>
        /// Alap összesítő táblák (a01t24, a02t22, a03t26 és _e/_u változataik) számítása a gyereklapokból
        /// </summary>
        private void AlapOsszesitoTabla(ref DataTable dt_tabla, ref DB db, string tablaNev, string parancs_alap)
        {
            // Fills the base summary tables (the a01t24, a02t22 and a03t26 families) from data on
            // the child sheets of the current int_id/l_id. Four 6-row blocks starting at rows 6,
            // 16, 22 and 28 get o01..o07 from a04t01 sums and o08 from a04t02 sums, and rows
            // 12..15 get a04t08 sums. After an intermediate save, rows 0..5 are rebuilt as
            // per-offset totals of the four blocks read back from the database, and o09 becomes
            // the row total for rows 0..33. The save of this last step happens in
            // OsszesitesFixSzamitasok after this method returns.
            string parancs = "";
            DataTable dt = null;
            string whereA04t01 = "";
            string whereA04t02 = "";
            string tablaVeg = "";
            // The child sheet ids, as text, go into every IN (...) list below. They are read from
            // the intkod and lapkod fields, which the worker has set to the current pair.
            string gyerekLapok = AdatlapMuveletek.AdatLapGyerekLapSzamok(intkod, lapkod, false);
            // Start row indexes of the four blocks, indexed by group number minus one: group 1
            // starts at row 6 and group 4 at row 28. Each block covers six rows, from its start to
            // start+5.
            int[] csoportSorok = new int[] { 6, 16, 22, 28 };
            int csoport;
            int sor;

            // The last two characters of the name pick the variant. "_e" adds o01=0 and o03=0
            // filters on a04t01 and a04t02 and reads a04t08_e, while "_u" adds =1 filters and
            // reads a04t08_u. Any other ending adds no filter and reads plain a04t08, because
            // tablaVeg stays empty.
            if (tablaNev.Substring(tablaNev.Length - 2, 2) == "_e")
            {
                whereA04t01 = " and ((a04t01.o01)=0) ";
                whereA04t02 = " and ((a04t02.o03)=0) ";
                tablaVeg = "_e";
            }
            else if (tablaNev.Substring(tablaNev.Length - 2, 2) == "_u")
            {
                whereA04t01 = " and ((a04t01.o01)=1) ";
                whereA04t02 = " and ((a04t02.o03)=1) ";
                tablaVeg = "_u";
            }

            // For each group the query yields one row per ne_KepzSzintSorrend entry, ordered by
            // TablaOszlopKod, with six sums s1..s6 and 0 where no data matched. Each sum column
            // then becomes one target row: for group 2 and s = 3, target row 16+3-1 = 18 gets
            // o01..o07 from the s3 values of the first seven result rows. ne_KepzSzintSorrend must
            // therefore hold at least seven entries.
            for (csoport = 1; csoport <= 4; csoport++)
            {
                parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3, iif(isnull(t.s4),0,t.s4) as s4, iif(isnull(t.s5),0,t.s5) as s5, iif(isnull(t.s6),0,t.s6) as s6";
                parancs += " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1, Sum(a04t01.o16) AS s2, Sum(a04t01.o22) AS s3, Sum(a04t01.o20) AS s4, Sum(a04t01.o23) AS s5, Sum(a04t01.o19) AS s6 ";
                parancs += " FROM a04t01 INNER JOIN sta4tag ON (a04t01.l_id = sta4tag.l_id) AND (a04t01.int_id = sta4tag.int_id)";
                parancs += " WHERE (((sta4tag.a04g02c01)=" + csoport.ToString() + ") AND ((a04t01.o02)=1) " + whereA04t01 + " AND ((sta4tag.int_id)=" + intkod.ToString() + ") AND ((sta4tag.l_id) in(" + gyerekLapok + ")))";
                parancs += " GROUP BY a04t01.o07, sta4tag.int_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
                parancs += " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                dt = db.ListaStrSql(parancs);
                for (int s = 1; s <= 6; s++)
                {
                    DataTableMasolo1(1, 7, csoportSorok[csoport - 1] + s - 1, s, ref dt_tabla, ref dt);
                }
            }

            // Sums a04t08, or its variant, per s_id for s_id 4, 5, 6 and 16, ordered by s_id; when
            // all four exist, result rows 0..3 are s_id 4, 5, 6 and 16.
            parancs = "SELECT a04t08" + tablaVeg + ".s_id, Sum(o01) AS o01, Sum(o02) AS o02, Sum(o03) AS o03, Sum(o04) AS o04, Sum(o05) AS o05, Sum(o06) AS o06, Sum(o07) AS o07, Sum(o08) AS o08, Sum(o09) AS o09";
            parancs += " FROM a04t08" + tablaVeg + " INNER JOIN sta4tag ON (a04t08" + tablaVeg + ".int_id = sta4tag.int_id) AND (a04t08" + tablaVeg + ".l_id = sta4tag.l_id)";
            parancs += " WHERE (sta4tag.a04g02c01=1) and (a04t08" + tablaVeg + ".s_id In (4,5,6,16)) ";
            parancs += " AND (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in (" + gyerekLapok + "))";
            parancs += " GROUP BY a04t08" + tablaVeg + ".s_id";
            parancs += " ORDER BY a04t08" + tablaVeg + ".s_id";
            dt = db.ListaStrSql(parancs);
            // When nothing matches, four zero rows are added so the four copies below read zeros.
            // A result holding only one to three of the s_id values leaves later indexes missing,
            // and the copy then throws.
            if (dt.Rows.Count == 0)
            {
                DataTableNullazo(1, 8, 0, 3, ref dt);
            }
            // The copies reorder the rows: target row 12 takes result row 2 (s_id 6), row 13 takes
            // row 0 (s_id 4), row 14 takes row 1 (s_id 5) and row 15 takes row 3 (s_id 16). Only
            // o01..o08 of the nine sums are copied.
            DataTableMasolo(1, 8, 12, 2, ref dt_tabla, ref dt);
            DataTableMasolo(1, 8, 13, 0, ref dt_tabla, ref dt);
            DataTableMasolo(1, 8, 14, 1, ref dt_tabla, ref dt);
            DataTableMasolo(1, 8, 15, 3, ref dt_tabla, ref dt);

            // For each group, a04t02 sums go into column o08 of the block. Rows start, start+1,
            // start+3, start+4 and start+5 take the sums of o07, o08, o12, o13 and o11, and row
            // start+2 takes the o07 sum restricted to o02=1 from the second query. For group 3
            // those are rows 22, 23, 25, 26, 27 and 24.
            for (csoport = 1; csoport <= 4; csoport++)
            {
                sor = csoportSorok[csoport - 1];

                parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o08) AS SumOfo08, Sum(a04t02.o12) AS SumOfo12, Sum(a04t02.o13) AS SumOfo13, Sum(a04t02.o11) AS SumOfo11";
                parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
                parancs += " WHERE (sta4tag.a04g02c01=" + csoport.ToString() + ") " + whereA04t02 + " and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in (" + gyerekLapok + "))";
                dt = db.ListaStrSql(parancs);
                // An aggregate without GROUP BY returns one row even when nothing matches, holding
                // NULL sums. Those arrive as DBNull and are zeroed by DataTableNull_Nullazo before
                // the save; the Count==0 branch covers a result with no row at all.
                if (dt.Rows.Count == 0)
                {
                    dt_tabla.Rows[sor]["o08"] = 0;
                    dt_tabla.Rows[sor + 1]["o08"] = 0;
                    dt_tabla.Rows[sor + 3]["o08"] = 0;
                    dt_tabla.Rows[sor + 4]["o08"] = 0;
                    dt_tabla.Rows[sor + 5]["o08"] = 0;
                }
                else
                {
                    dt_tabla.Rows[sor]["o08"] = dt.Rows[0]["SumOfo07"];
                    dt_tabla.Rows[sor + 1]["o08"] = dt.Rows[0]["SumOfo08"];
                    dt_tabla.Rows[sor + 3]["o08"] = dt.Rows[0]["SumOfo12"];
                    dt_tabla.Rows[sor + 4]["o08"] = dt.Rows[0]["SumOfo13"];
                    dt_tabla.Rows[sor + 5]["o08"] = dt.Rows[0]["SumOfo11"];
                }

                parancs = "SELECT Sum(a04t02.o07) AS SumOfo07";
                parancs += " FROM a04t02 INNER JOIN sta4tag ON (a04t02.l_id = sta4tag.l_id) AND (a04t02.int_id = sta4tag.int_id)";
                parancs += " WHERE (sta4tag.a04g02c01=" + csoport.ToString() + ") " + whereA04t02 + " and (a04t02.o02=1) and (sta4tag.int_id=" + intkod.ToString() + ") AND (sta4tag.l_id in(" + gyerekLapok + "))";
                dt = db.ListaStrSql(parancs);
                if (dt.Rows.Count == 0)
                {
                    dt_tabla.Rows[sor + 2]["o08"] = 0;
                }
                else
                {
                    dt_tabla.Rows[sor + 2]["o08"] = dt.Rows[0]["SumOfo07"];
                }
            }

            // Zeroes every remaining DBNull, including cells the steps above did not write, before
            // the save and before the integer row sums at the end.
            DataTableNull_Nullazo(ref dt_tabla);
            // Saved now because the loop below reads the block rows back from the database table,
            // not from dt_tabla.
            db.AdatMentes(parancs_alap, dt_tabla);

            // For offset sor, the s_id list names one row in each block: sor 0 gives "7,17,23,29"
            // and sor 5 gives "12,22,28,34". Each value is one more than the block start index
            // plus sor, so it matches the row index when s_id counts from 1 in row order. The
            // summed o01..o08 go into row sor, so rows 0..5 end up holding the four-block totals.
            for (sor = 0; sor <= 5; sor++)
            {
                string sorok = (7 + sor).ToString() + "," + (17 + sor).ToString() + "," + (23 + sor).ToString() + "," + (29 + sor).ToString();
                parancs = "SELECT " + tablaNev + ".int_id, " + tablaNev + ".l_id, Sum(" + tablaNev + ".o01) AS o01, Sum(" + tablaNev + ".o02) AS o02, Sum(" + tablaNev + ".o03) AS o03, Sum(" + tablaNev + ".o04) AS o04, Sum(" + tablaNev + ".o05) AS o05, Sum(" + tablaNev + ".o06) AS o06, Sum(" + tablaNev + ".o07) AS o07, Sum(" + tablaNev + ".o08) AS o08";
                parancs = parancs + " FROM " + tablaNev;
                parancs = parancs + " WHERE (((" + tablaNev + ".s_id) In (" + sorok + ")))and(" + tablaNev + ".int_id=" + intkod.ToString() + ")and(" + tablaNev + ".l_id=" + lapkod.ToString() + ")";
                parancs = parancs + " GROUP BY " + tablaNev + ".int_id, " + tablaNev + ".l_id";
                dt = db.ListaStrSql(parancs);
                // A missing result gets one zero row, so row sor is set to zeros instead of
                // keeping its old values.
                if (dt.Rows.Count == 0)
                {
                    DataTableNullazo(1, 8, 0, 0, ref dt);
                }
                DataTableMasolo(1, 8, sor, 0, ref dt_tabla, ref dt);
            }

            // Row totals go into o09 for rows 0..33. The cells are unboxed as int, which is why
            // DBNull was replaced earlier, and dt_tabla needs at least 34 rows.
            DataTableOSzum(9, 1, 8, 0, 33, ref dt_tabla);
        }
        #endregion


        #region !!!Régi server oldalon lévő összesitő számitások!!!
        /// <summary>
        /// Server oldal összesitesét moduljai
        /// </summary>
        /// <param name="pintkod">intézmény kódja</param>
        /// <param name="plapkod">lapkodja</param>
        /// <param name="ptablaNev">a számítandó tábla neve</param>
        /// <param name="db">DB példány adatbázisműveletekre</param>
        private void OsszesitesFixSzamitasok(int pintkod, int plapkod, string ptablaNev, DB db)
        {
            // Recomputes the fixed cells of one table for one int_id/l_id pair. It loads the table
            // ordered by s_id into dt_alap, runs AlapOsszesitoTabla for the nine base tables,
            // fills cells for the table named in the switch from aggregate queries, and saves
            // dt_alap at the end with the same SELECT used to load it. Row indexes in dt_alap are
            // positions in s_id order, so a table with fewer rows than an index used below throws,
            // and the worker catches and reports it. Apart from the base tables, a name with no
            // case is loaded and saved back without changes; a null db gets a new DB instance.
            if (db == null)
            {
                db = new DB();
            }

            string alapParancs;
            string parancs;
            DataTable dt_alap;
            string wherepar;
            DataTable dt;
            string alapOsszesitoTablak;

            int korrekcio;
            int i;
            int int_id2;

            // This SELECT both loads dt_alap and serves as its save command, here and in the
            // intermediate saves of some cases.
            alapParancs = "select * from " + ptablaNev + " where int_id=" + pintkod.ToString() + " and l_id=" + plapkod.ToString() + " order by s_id";
            dt_alap = db.ListaStrSql(alapParancs);
            parancs = "";
            wherepar = "";

            alapOsszesitoTablak = "a01t24,a01t24_e,a01t24_u,a02t22,a02t22_e,a02t22_u,a03t26,a03t26_e,a03t26_u";
            // The nine base tables, in plain and _e/_u forms, get their main computation from
            // AlapOsszesitoTabla. None of them has a case in the switch, so the final save stores
            // the rows AlapOsszesitoTabla changed after its own intermediate save. The lookup is a
            // substring search on the tablaNev field, which the worker sets to the same table as
            // ptablaNev.
            if (alapOsszesitoTablak.IndexOf(tablaNev) >= 0)
            {
                AlapOsszesitoTabla(ref dt_alap, ref db, ptablaNev, alapParancs);
            }

            switch (ptablaNev)
            {
                // Sums a03t15.o16 over the child sheets for s_id 1, 2, 4 and 6, ordered by s_id,
                // so a full result has rows 0..3 holding s_id 1, 2, 4 and 6. They are written to
                // o01 of rows 0..3 in the order s_id 6, 1, 2, 4. An empty result is replaced by
                // four zero rows, while a partial result with fewer than four rows makes Rows[3]
                // throw.
                case "a01t25"://SUB_OSSZ_A01T25

                    //dt_alap = Pedagogiai kórházi osztályon tanulók száma- nemek szerint
                    parancs = "SELECT s_id, Sum(o16) AS o01 FROM a03t15 " +
                                " WHERE l_id In (" + AdatlapMuveletek.AdatLapGyerekLapSzamok(pintkod, plapkod, false) + ") and s_id in (1,2,4,6) " + wherepar +
                                "GROUP BY s_id  ORDER BY s_id";                        dt = db.ListaStrSql(parancs);
                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(1, 1, 0, 3, ref dt);
                    }
                    dt_alap.Rows[0]["o01"] = dt.Rows[3]["o01"];
                    dt_alap.Rows[1]["o01"] = dt.Rows[0]["o01"];
                    dt_alap.Rows[2]["o01"] = dt.Rows[1]["o01"];
                    dt_alap.Rows[3]["o01"] = dt.Rows[2]["o01"];

                    //dt_alap = Pedagogiai kórházi osztályon ellátottak száma- nemek szerint
                    parancs = "SELECT s_id, Sum(o06) AS o02 FROM a03t39 " +
                                " WHERE l_id In (" + AdatlapMuveletek.AdatLapGyerekLapSzamok(pintkod, plapkod, false) + ") and s_id in (1,2,4,6) " + wherepar +
                                "GROUP BY s_id  ORDER BY s_id";
                    // Same pattern for a03t39.o06, written into o02. The zero rows fill column
                    // o02, which is also the alias the query uses, so the copy reads the same
                    // column either way.
                    dt = db.ListaStrSql(parancs);
                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(2, 2, 0, 3, ref dt);
                    }
                    dt_alap.Rows[0]["o02"] = dt.Rows[3]["o02"];
                    dt_alap.Rows[1]["o02"] = dt.Rows[0]["o02"];
                    dt_alap.Rows[2]["o02"] = dt.Rows[1]["o02"];
                    dt_alap.Rows[3]["o02"] = dt.Rows[2]["o02"];
                    break;
                // Sums o01..o06 of a03t38 for this int_id over the child sheets, one row per s_id;
                // only the first row (lowest s_id) is copied into row 0. An empty result gets one
                // zero row.
                case "a01t34": // szomatikus hiányosság
                    parancs = "SELECT sum(o01) as o01,sum(o02) as o02, sum(o03) as o03, sum(o04) as o04, sum(o05) as o05, sum(o06) as o06 ";
                    parancs += " FROM a03t38 ";                      
                    parancs += " WHERE (((int_id)=" + pintkod.ToString() + ") AND ((l_id) IN (" + AdatlapMuveletek.AdatLapGyerekLapSzamok(pintkod, plapkod, false) + "))) ";
                    parancs += " GROUP BY s_id Order BY s_id";

                    dt = db.ListaStrSql(parancs);
                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(1, 6, 0, 0, ref dt);
                    }
                    dt_alap.Rows[0]["o01"] = dt.Rows[0]["o01"];
                    dt_alap.Rows[0]["o02"] = dt.Rows[0]["o02"];
                    dt_alap.Rows[0]["o03"] = dt.Rows[0]["o03"];
                    dt_alap.Rows[0]["o04"] = dt.Rows[0]["o04"];
                    dt_alap.Rows[0]["o05"] = dt.Rows[0]["o05"];
                    dt_alap.Rows[0]["o06"] = dt.Rows[0]["o06"];
                    break;
                // Same computation as a01t25: a03t15.o16 and then a03t39.o06 for s_id 1, 2, 4 and
                // 6 from the child sheets, written to o01 and o02 of rows 0..3 in the order s_id
                // 6, 1, 2, 4.
                case "a02t23":// SUB_OSSZ_a02t23
                    parancs = "SELECT s_id, Sum(o16) AS o01 FROM a03t15 " +
                              " WHERE l_id In (" + AdatlapMuveletek.AdatLapGyerekLapSzamok(pintkod, plapkod, false) + ") and s_id in (1,2,4,6) " + wherepar + //laptol
                              "GROUP BY s_id  ORDER BY s_id";
                    dt = db.ListaStrSql(parancs);
                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(1, 1, 0, 3, ref dt);
                    }
                    dt_alap.Rows[0]["o01"] = dt.Rows[3]["o01"];
                    dt_alap.Rows[1]["o01"] = dt.Rows[0]["o01"];
                    dt_alap.Rows[2]["o01"] = dt.Rows[1]["o01"];
                    dt_alap.Rows[3]["o01"] = dt.Rows[2]["o01"];

                    parancs = "SELECT s_id, Sum(o06) AS o02 FROM a03t39 " +
                              " WHERE l_id In ("+AdatlapMuveletek.AdatLapGyerekLapSzamok(pintkod, plapkod, false) + ") and s_id in (1,2,4,6) " + wherepar + //laptol
                              "GROUP BY s_id  ORDER BY s_id";
                    dt = db.ListaStrSql(parancs);
                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(2, 2, 0, 3, ref dt);
                    }
                    dt_alap.Rows[0]["o02"] = dt.Rows[3]["o02"];
                    dt_alap.Rows[1]["o02"] = dt.Rows[0]["o02"];
                    dt_alap.Rows[2]["o02"] = dt.Rows[1]["o02"];
                    dt_alap.Rows[3]["o02"] = dt.Rows[2]["o02"];
                    break;
                // Same as a01t34: the first s_id group of a03t38 sums for this int_id and its
                // child sheets goes to o01..o06 of row 0.
                case "a02t36":// neurallis hiányosság
                    parancs = "SELECT sum(o01) as o01,sum(o02) as o02, sum(o03) as o03, sum(o04) as o04, sum(o05) as o05, sum(o06) as o06 ";
                    parancs += " FROM a03t38 ";
                    parancs += " WHERE (((int_id)=" + pintkod.ToString() + ") AND ((l_id) IN (" + AdatlapMuveletek.AdatLapGyerekLapSzamok(pintkod, plapkod, false) + "))) ";
                    parancs += " GROUP BY s_id Order BY s_id";

                    dt = db.ListaStrSql(parancs);
                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(1, 6, 0, 0, ref dt);
                    }
                    dt_alap.Rows[0]["o01"] = dt.Rows[0]["o01"];
                    dt_alap.Rows[0]["o02"] = dt.Rows[0]["o02"];
                    dt_alap.Rows[0]["o03"] = dt.Rows[0]["o03"];
                    dt_alap.Rows[0]["o04"] = dt.Rows[0]["o04"];
                    dt_alap.Rows[0]["o05"] = dt.Rows[0]["o05"];
                    dt_alap.Rows[0]["o06"] = dt.Rows[0]["o06"];
                    break;

                // Reads the sheet's own a03t15 rows, not the child sheets. The s_id 1 row supplies
                // o16 and o17 for o01 and o02 of row 11, and the s_id 2 row supplies o16 for o03
                // of row 11. There is no zero fallback, so a missing a03t15 row makes Rows[0]
                // throw.
                case "a03t18": //SUB_OSSZ_A03T18      'Fogyatékos tanulók felülvizsgálata -hiányosságconversion_ok a típusonkénti száma
                    parancs = "SELECT [a03t15].[o16], [a03t15].[o17]";
                    parancs += " FROM a03t15";
                    parancs += " WHERE (([a03t15].[s_id]=1) and ([a03t15].[int_id]=" + pintkod.ToString() + ") AND ([a03t15].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);

                    dt_alap.Rows[11]["o01"] = dt.Rows[0]["o16"]; //'1- Mozgássérült: főfogyatékossággal 
                    dt_alap.Rows[11]["o02"] = dt.Rows[0]["o17"]; //'1- Mozgássérült: súlyosan és halmozottan  

                    parancs = "SELECT [a03t15].[o16]";
                    parancs += " FROM a03t15";
                    parancs += " WHERE (([a03t15].[s_id]=2) and ([a03t15].[int_id]=" + pintkod.ToString() + ") AND ([a03t15].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);

                    dt_alap.Rows[11]["o03"] = dt.Rows[0]["o16"]; //'1- Gyengénlátó
                    break;
                // Like a01t25, but limited to the sheet itself (l_id In (plapkod)) and without the
                // zero-row fallback. The same s_id order 6, 1, 2, 4 maps to rows 0..3 for o01
                // (from a03t15.o16) and o02 (from a03t39.o06).
                case "a03t27":
                    //' *Gyógytestn hiányosság jelentés)
                    parancs = "SELECT s_id, Sum(o16) AS o01 FROM a03t15 " +
                              " WHERE l_id In ("+plapkod.ToString() + ") and s_id in (1,2,4,6) " + wherepar +
                              "GROUP BY s_id  ORDER BY s_id";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[0]["o01"] = dt.Rows[3]["o01"];
                    dt_alap.Rows[1]["o01"] = dt.Rows[0]["o01"];
                    dt_alap.Rows[2]["o01"] = dt.Rows[1]["o01"];
                    dt_alap.Rows[3]["o01"] = dt.Rows[2]["o01"];

                    //'Izomhinadalmi fogyatékossaggal küzdő ell.hiánya (iskolarend szerint)********
                    parancs = "SELECT s_id, Sum(o06) AS o02 FROM a03t39 " +
                              " WHERE l_id In ("  + plapkod.ToString() + ") and s_id in (1,2,4,6) " + wherepar +
                              "GROUP BY s_id  ORDER BY s_id";

                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[0]["o02"] = dt.Rows[3]["o02"];
                    dt_alap.Rows[1]["o02"] = dt.Rows[0]["o02"];
                    dt_alap.Rows[2]["o02"] = dt.Rows[1]["o02"];
                    dt_alap.Rows[3]["o02"] = dt.Rows[2]["o02"];


                    break;

                // Three reusable pieces: iifOszlopok turns NULL sums into 0 for o09..o27,
                // sumOszlopok sums those a04t01 columns, and osszOszlopok sums the same columns of
                // a04t01_ö itself. sorFeltetelek holds eight s_id conditions, and each condition's
                // index is its target row in the last step. For example, index 0 adds s_id 9 and
                // 15, and index 6 takes s_id 21 alone.
                case "a04t01_ö":
                    string iifOszlopok = "SELECT IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14, IIf(IsNull([t].[o15]),0,[t].[o15]) AS o15, IIf(IsNull([t].[o16]),0,[t].[o16]) AS o16, IIf(IsNull([t].[o17]),0,[t].[o17]) AS o17, IIf(IsNull([t].[o18]),0,[t].[o18]) AS o18, IIf(IsNull([t].[o19]),0,[t].[o19]) AS o19, IIf(IsNull([t].[o20]),0,[t].[o20]) AS o20, IIf(IsNull([t].[o21]),0,[t].[o21]) AS o21, IIf(IsNull([t].[o22]),0,[t].[o22]) AS o22, IIf(IsNull([t].[o23]),0,[t].[o23]) AS o23, IIf(IsNull([t].[o24]),0,[t].[o24]) AS o24, IIf(IsNull([t].[o25]),0,[t].[o25]) AS o25, IIf(IsNull([t].[o26]),0,[t].[o26]) AS o26, IIf(IsNull([t].[o27]),0,[t].[o27]) AS o27";
                    string sumOszlopok = "Sum(a04t01.o09) AS o09, Sum(a04t01.o10) AS o10, Sum(a04t01.o11) AS o11, Sum(a04t01.o12) AS o12, Sum(a04t01.o13) AS o13, Sum(a04t01.o14) AS o14, Sum(a04t01.o15) AS o15, Sum(a04t01.o16) AS o16, Sum(a04t01.o17) AS o17, Sum(a04t01.o18) AS o18, Sum(a04t01.o19) AS o19, Sum(a04t01.o20) AS o20, Sum(a04t01.o21) AS o21, Sum(a04t01.o22) AS o22, Sum(a04t01.o23) AS o23, Sum(a04t01.o24) AS o24, Sum(a04t01.o25) AS o25, Sum(a04t01.o26) AS o26 , Sum(a04t01.o27) AS o27";
                    string osszOszlopok = "SELECT a04t01_ö.int_id, a04t01_ö.l_id, Sum(a04t01_ö.o09) AS o09, Sum(a04t01_ö.o10) AS o10, Sum(a04t01_ö.o11) AS o11, Sum(a04t01_ö.o12) AS o12, Sum(a04t01_ö.o13) AS o13, Sum(a04t01_ö.o14) AS o14, Sum(a04t01_ö.o15) AS o15, Sum(a04t01_ö.o16) AS o16, Sum(a04t01_ö.o17) AS o17, Sum(a04t01_ö.o18) AS o18, Sum(a04t01_ö.o19) AS o19, Sum(a04t01_ö.o20) AS o20, Sum(a04t01_ö.o21) AS o21, Sum(a04t01_ö.o22) AS o22, Sum(a04t01_ö.o23) AS o23, Sum(a04t01_ö.o24) AS o24, Sum(a04t01_ö.o25) AS o25, Sum(a04t01_ö.o26) AS o26, Sum(a04t01_ö.o27) AS o27";
                    string[] sorFeltetelek = new string[] {
                        "a04t01_ö.s_id=9 Or a04t01_ö.s_id=15",
                        "a04t01_ö.s_id=10 Or a04t01_ö.s_id=16",
                        "a04t01_ö.s_id=11 Or a04t01_ö.s_id=17",
                        "a04t01_ö.s_id=12 Or a04t01_ö.s_id=18",
                        "a04t01_ö.s_id=13 Or a04t01_ö.s_id=19",
                        "a04t01_ö.s_id=14 or  a04t01_ö.s_id=20",
                        "a04t01_ö.s_id=21",
                        "a04t01_ö.s_id=22" };

                    //Osztatlan
                    parancs = iifOszlopok;
                    // For each ne_KepzSzintSorrend entry, ordered by Azonosito, sums the a04t01
                    // rows of this sheet with o02=1 and o01=0. The LEFT JOINs and the Is Null
                    // alternatives keep entries without data as zero rows. Result rows 0..4 go to
                    // dt_alap rows 9..13.
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT sta4tag.int_id, sta4tag.l_id, a04t01.o07, " + sumOszlopok;
                    parancs = parancs + " FROM sta4tag LEFT JOIN a04t01 ON (sta4tag.l_id = a04t01.l_id) AND (sta4tag.int_id = a04t01.int_id)";
                    parancs = parancs + " WHERE (  ( (a04t01.o02)=1 Or (a04t01.o02) Is Null) AND ((a04t01.o01)=0 Or (a04t01.o01) Is Null) ) and ((sta4tag.int_id)=" + pintkod.ToString() + " ) AND ((sta4tag.l_id)=" + plapkod.ToString() + ")";
                    parancs = parancs + " GROUP BY sta4tag.int_id, sta4tag.l_id, a04t01.o07";
                    parancs = parancs + " ) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
                    parancs = parancs + " ORDER BY ne_KepzSzintSorrend.Azonosito";
                    dt = db.ListaStrSql(parancs);

                    // A result with 0 or 1 rows gets five zero rows appended, enough for reads of
                    // rows 0..4. If one row already exists, it stays row 0 and the zero rows
                    // follow it.
                    if (dt.Rows.Count <= 1)
                    {
                        DataTableNullazo(9, 27, 9, 13, ref dt);
                    }
                    DataTableMasolo(9, 27, 9, 0, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 10, 1, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 11, 2, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 12, 3, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 13, 4, ref dt_alap, ref dt);

                    //Osztott
                    parancs = iifOszlopok;
                    // Same query with o01=1. Result rows 0..6 go to dt_alap rows 15..21, and a
                    // result with 0 or 1 rows gets seven zero rows appended.
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT sta4tag.int_id, sta4tag.l_id, a04t01.o07, " + sumOszlopok;
                    parancs = parancs + " FROM sta4tag LEFT JOIN a04t01 ON (sta4tag.l_id = a04t01.l_id) AND (sta4tag.int_id = a04t01.int_id)";
                    parancs = parancs + " WHERE (  ( (a04t01.o02)=1 Or (a04t01.o02) Is Null) AND ((a04t01.o01)=1 Or (a04t01.o01) Is Null) ) and ((sta4tag.int_id)=" + pintkod.ToString() + " ) AND ((sta4tag.l_id)=" + plapkod.ToString() + ")";
                    parancs = parancs + " GROUP BY sta4tag.int_id, sta4tag.l_id, a04t01.o07";
                    parancs = parancs + " ) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
                    parancs = parancs + " ORDER BY ne_KepzSzintSorrend.Azonosito";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count <= 1)
                    {
                        DataTableNullazo(9, 27, 15, 21, ref dt);
                    }
                    DataTableMasolo(9, 27, 15, 0, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 16, 1, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 17, 2, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 18, 3, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 19, 4, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 20, 5, ref dt_alap, ref dt);
                    DataTableMasolo(9, 27, 21, 6, ref dt_alap, ref dt);

                    // Osztatlan összesen
                    parancs = iifOszlopok;
                    // Overall totals for o01=0, not split by o07. Each OR branch allows o07 Is
                    // Null, so the filter reduces to o07 in 1, 2, 3, 4 or 7, or NULL. The outer
                    // WHERE keeps this int_id/l_id or the row with NULL keys, and the single
                    // result row goes to dt_alap row 8.
                    parancs = parancs + " FROM (SELECT sta4tag.int_id, sta4tag.l_id,  " + sumOszlopok;
                    parancs = parancs + " FROM sta4tag LEFT JOIN a04t01 ON (sta4tag.l_id = a04t01.l_id) AND (sta4tag.int_id = a04t01.int_id)";
                    parancs = parancs + " WHERE (((a04t01.o02)=1 Or (a04t01.o02) Is Null) AND ((a04t01.o01)=0 Or (a04t01.o01) Is Null)) and (((a04t01.o07)=1 Or (a04t01.o07) Is Null) or ((a04t01.o07)=2 Or (a04t01.o07) Is Null) or ((a04t01.o07)=3 Or (a04t01.o07) Is Null) or ((a04t01.o07)=4 Or (a04t01.o07) Is Null) or ((a04t01.o07)=7 Or (a04t01.o07) Is Null))";
                    parancs = parancs + " GROUP BY sta4tag.int_id, sta4tag.l_id";
                    parancs = parancs + " ) AS t ";
                    parancs = parancs + " WHERE  ((t.int_id)=" + pintkod.ToString() + " or t.int_id is null) AND ((t.l_id)=" + plapkod.ToString() + " or t.l_id is null)";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(9, 27, 0, 0, ref dt);
                    }
                    DataTableMasolo(9, 27, 8, 0, ref dt_alap, ref dt);

                    //Osztott Összesen
                    parancs = iifOszlopok;
                    // Same total for o01=1, where o07 may also be 8 or 9; the result goes to row
                    // 14.
                    parancs = parancs + " FROM (SELECT sta4tag.int_id, sta4tag.l_id,  " + sumOszlopok;
                    parancs = parancs + " FROM sta4tag LEFT JOIN a04t01 ON (sta4tag.l_id = a04t01.l_id) AND (sta4tag.int_id = a04t01.int_id)";
                    parancs = parancs + " WHERE (((a04t01.o02)=1 Or (a04t01.o02) Is Null) AND ((a04t01.o01)=1 Or (a04t01.o01) Is Null)) and (((a04t01.o07)=1 Or (a04t01.o07) Is Null) or ((a04t01.o07)=2 Or (a04t01.o07) Is Null) or ((a04t01.o07)=3 Or (a04t01.o07) Is Null) or ((a04t01.o07)=4 Or (a04t01.o07) Is Null) or ((a04t01.o07)=7 Or (a04t01.o07) Is Null)or ((a04t01.o07)=8 Or (a04t01.o07) Is Null)or ((a04t01.o07)=9 Or (a04t01.o07) Is Null))";
                    parancs = parancs + " GROUP BY sta4tag.int_id, sta4tag.l_id";
                    parancs = parancs + " ) AS t ";
                    parancs = parancs + " WHERE  ((t.int_id)=" + pintkod.ToString() + " or t.int_id is null) AND ((t.l_id)=" + plapkod.ToString() + " or t.l_id is null)";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(9, 27, 0, 0, ref dt);
                    }
                    DataTableMasolo(9, 27, 14, 0, ref dt_alap, ref dt);
                    // Saved now because the loop below sums rows of a04t01_ö read from the
                    // database, so rows 8..21 written above must already be stored.
                    db.AdatMentes(alapParancs, dt_alap);

                    // Each condition sums one or two stored rows into dt_alap row i. If s_id
                    // counts from 1 in row order, i = 0 adds s_id 9 and 15, which are rows 8 and
                    // 14 written just above. An empty sum is replaced by a zero row.
                    for (i = 0; i < sorFeltetelek.Length; i++)
                    {
                        parancs = osszOszlopok;
                        parancs = parancs + " FROM a04t01_ö";
                        parancs = parancs + " WHERE (" + sorFeltetelek[i] + ") and (a04t01_ö.int_id=" + pintkod.ToString() + ") AND (a04t01_ö.l_id=" + plapkod.ToString() + ")";
                        parancs = parancs + " GROUP BY a04t01_ö.int_id, a04t01_ö.l_id";
                        dt = db.ListaStrSql(parancs);

                        if (dt.Rows.Count == 0)
                        {
                            DataTableNullazo(9, 27, 0, 0, ref dt);
                        }
                        DataTableMasolo(9, 27, i, 0, ref dt_alap, ref dt);
                    }
                    break;
                // Splits this sheet's a04t02 rows by o03 and, through PHDfinanszirozasModok, by
                // o02. This first query takes o03=0 (or no data) and returns one row per
                // Azonosito. Result rows 1 and 2 go to dt_alap rows 4 and 5, and result row 0 is
                // not copied. A result with 0 or 1 rows gets three zero rows appended.
                case "a04t02_ö":
                    //' a04t02
                    //' Csak azok az emberek kellenek akiknek a o03=false (Pedagógiai szakszolgálat és tanácsadó által fejlesztett)
                    parancs = "SELECT IIf(IsNull([t].[o04]),0,[t].[o04]) AS o04, IIf(IsNull([t].[o05]),0,[t].[o05]) AS o05, IIf(IsNull([t].[o06]),0,[t].[o06]) AS o06, IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14";
                    parancs = parancs + " FROM PHDfinanszirozasModok LEFT JOIN (SELECT sta4tag.int_id, sta4tag.l_id, a04t02.o02, Sum(a04t02.o04) AS o04, Sum(a04t02.o05) AS o05,Sum(a04t02.o06) AS o06,Sum(a04t02.o07) AS o07,Sum(a04t02.o08) AS o08,Sum(a04t02.o09) AS o09,Sum(a04t02.o10) AS o10, Sum(a04t02.o11) AS o11, Sum(a04t02.o12) AS o12, Sum(a04t02.o13) AS o13, Sum(a04t02.o14) AS o14";
                    parancs = parancs + " FROM sta4tag LEFT JOIN a04t02 ON (sta4tag.l_id = a04t02.l_id) AND (sta4tag.int_id = a04t02.int_id)";
                    parancs = parancs + " WHERE (((a04t02.o03)=0 Or (a04t02.o03) Is Null)) AND ((sta4tag.int_id)=" + pintkod.ToString() + " AND (sta4tag.l_id)=" + plapkod.ToString() + ")";
                    parancs = parancs + " GROUP BY sta4tag.int_id, sta4tag.l_id, a04t02.o02";
                    parancs = parancs + " ) AS t ON PHDfinanszirozasModok.Azonosito = t.o02";
                    parancs = parancs + " ORDER BY PHDfinanszirozasModok.Azonosito";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count <= 1)
                    {
                        DataTableNullazo(4, 14, 0, 2, ref dt);
                    }
                    DataTableMasolo(4, 14, 4, 1, ref dt_alap, ref dt);
                    DataTableMasolo(4, 14, 5, 2, ref dt_alap, ref dt);
                    // ' a04t02
                    // ' Csak azok az emberek kellenek akiknek a o03=true (Előzetes szakvéleményt javasolja)
                    parancs = "SELECT IIf(IsNull([t].[o04]),0,[t].[o04]) AS o04, IIf(IsNull([t].[o05]),0,[t].[o05]) AS o05, IIf(IsNull([t].[o06]),0,[t].[o06]) AS o06, IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14";
                    parancs = parancs + " FROM PHDfinanszirozasModok LEFT JOIN (SELECT sta4tag.int_id, sta4tag.l_id, a04t02.o02, Sum(a04t02.o04) AS o04, Sum(a04t02.o05) AS o05,Sum(a04t02.o06) AS o06,Sum(a04t02.o07) AS o07,Sum(a04t02.o08) AS o08,Sum(a04t02.o09) AS o09,Sum(a04t02.o10) AS o10, Sum(a04t02.o11) AS o11, Sum(a04t02.o12) AS o12, Sum(a04t02.o13) AS o13, Sum(a04t02.o14) AS o14";
                    parancs = parancs + " FROM sta4tag LEFT JOIN a04t02 ON (sta4tag.l_id = a04t02.l_id) AND (sta4tag.int_id = a04t02.int_id)";
                    parancs = parancs + " WHERE (((a04t02.o03)=1 Or (a04t02.o03) Is Null)) AND ((sta4tag.int_id)=" + pintkod.ToString() + " AND (sta4tag.l_id)=" + plapkod.ToString() + ")";
                    parancs = parancs + " GROUP BY sta4tag.int_id, sta4tag.l_id, a04t02.o02";
                    parancs = parancs + " ) AS t ON PHDfinanszirozasModok.Azonosito = t.o02";
                    parancs = parancs + " ORDER BY PHDfinanszirozasModok.Azonosito";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count <= 1)
                    {
                        DataTableNullazo(4, 14, 0, 2, ref dt);
                    }
                    DataTableMasolo(4, 14, 7, 1, ref dt_alap, ref dt);
                    DataTableMasolo(4, 14, 8, 2, ref dt_alap, ref dt);
                    // ' a04t02
                    // o03=false összesen
                    parancs = "SELECT IIf(IsNull([t].[o04]),0,[t].[o04]) AS o04, IIf(IsNull([t].[o05]),0,[t].[o05]) AS o05, IIf(IsNull([t].[o06]),0,[t].[o06]) AS o06, IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14 ";
                    parancs = parancs + " FROM (SELECT sta4tag.int_id, sta4tag.l_id,  Sum(a04t02_1.o04) AS o04, Sum(a04t02_1.o05) AS o05,Sum(a04t02_1.o06) AS o06,Sum(a04t02_1.o07) AS o07,Sum(a04t02_1.o08) AS o08,Sum(a04t02_1.o09) AS o09,Sum(a04t02_1.o10) AS o10, Sum(a04t02_1.o11) AS o11, Sum(a04t02_1.o12) AS o12, Sum(a04t02_1.o13) AS o13, Sum(a04t02_1.o14) AS o14 ";
                    parancs = parancs + " FROM  ";
                    parancs = parancs + " sta4tag LEFT JOIN  ";
                    parancs = parancs + " (SELECT * FROM A04t02 WHERE a04t02.o03=0) as a04t02_1 ON (sta4tag.l_id = a04t02_1.l_id) AND (sta4tag.int_id = a04t02_1.int_id) GROUP BY sta4tag.int_id, sta4tag.l_id ";
                    parancs = parancs + " ) AS t  WHERE  ((t.int_id)=" + pintkod.ToString() + " or t.int_id is null) AND ((t.l_id)=" + plapkod.ToString() + " or t.l_id is null) ";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(4, 14, 0, 0, ref dt);
                    }
                    DataTableMasolo(4, 14, 3, 0, ref dt_alap, ref dt);

                    //' a04t02
                    //' o03=true összesen
                    parancs = "SELECT IIf(IsNull([t].[o04]),0,[t].[o04]) AS o04, IIf(IsNull([t].[o05]),0,[t].[o05]) AS o05, IIf(IsNull([t].[o06]),0,[t].[o06]) AS o06, IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13, IIf(IsNull([t].[o14]),0,[t].[o14]) AS o14 ";
                    parancs = parancs + " FROM (SELECT sta4tag.int_id, sta4tag.l_id,  Sum(a04t02_1.o04) AS o04, Sum(a04t02_1.o05) AS o05,Sum(a04t02_1.o06) AS o06,Sum(a04t02_1.o07) AS o07,Sum(a04t02_1.o08) AS o08,Sum(a04t02_1.o09) AS o09,Sum(a04t02_1.o10) AS o10, Sum(a04t02_1.o11) AS o11, Sum(a04t02_1.o12) AS o12, Sum(a04t02_1.o13) AS o13, Sum(a04t02_1.o14) AS o14 ";
                    parancs = parancs + " FROM  ";
                    parancs = parancs + " sta4tag LEFT JOIN  ";
                    parancs = parancs + " (SELECT * FROM A04t02 WHERE a04t02.o03=1) as a04t02_1 ON (sta4tag.l_id = a04t02_1.l_id) AND (sta4tag.int_id = a04t02_1.int_id) GROUP BY sta4tag.int_id, sta4tag.l_id ";
                    parancs = parancs + " ) AS t  WHERE  ((t.int_id)=" + pintkod.ToString() + " or t.int_id is null) AND ((t.l_id)=" + plapkod.ToString() + " or t.l_id is null) ";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(4, 14, 0, 0, ref dt);
                    }
                    DataTableMasolo(4, 14, 6, 0, ref dt_alap, ref dt);
                    // Saved before the next three queries, which read a04t02_ö back from the
                    // database. They sum s_id 4 and 7 into row 0, s_id 5 and 8 into row 1, and
                    // s_id 6 and 9 into row 2.
                    db.AdatMentes(alapParancs, dt_alap);

                    //' a04t02_ö
                    //' Pedagógiai szakszolgálat és tanácsadó által fejlesztett
                    parancs = "SELECT a04t02_ö.int_id, a04t02_ö.l_id, Sum(a04t02_ö.o04) AS o04, Sum(a04t02_ö.o05) AS o05,Sum(a04t02_ö.o06) AS o06,Sum(a04t02_ö.o07) AS o07,Sum(a04t02_ö.o08) AS o08,Sum(a04t02_ö.o09) AS o09,Sum(a04t02_ö.o10) AS o10, Sum(a04t02_ö.o11) AS o11, Sum(a04t02_ö.o12) AS o12, Sum(a04t02_ö.o13) AS o13, Sum(a04t02_ö.o14) AS o14";
                    parancs = parancs + " FROM a04t02_ö";
                    parancs = parancs + " WHERE (a04t02_ö.s_id=4 Or a04t02_ö.s_id=7) and (a04t02_ö.int_id=" + pintkod.ToString() + ") AND (a04t02_ö.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " GROUP BY a04t02_ö.int_id, a04t02_ö.l_id";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(4, 14, 0, 0, ref dt);
                    }
                    DataTableMasolo(4, 14, 0, 0, ref dt_alap, ref dt);

                    //' a04t02_ö
                    //' Rendelőben lát el
                    parancs = "SELECT a04t02_ö.int_id, a04t02_ö.l_id, Sum(a04t02_ö.o04) AS o04, Sum(a04t02_ö.o05) AS o05,Sum(a04t02_ö.o06) AS o06,Sum(a04t02_ö.o07) AS o07,Sum(a04t02_ö.o08) AS o08,Sum(a04t02_ö.o09) AS o09,Sum(a04t02_ö.o10) AS o10, Sum(a04t02_ö.o11) AS o11, Sum(a04t02_ö.o12) AS o12, Sum(a04t02_ö.o13) AS o13, Sum(a04t02_ö.o14) AS o14";
                    parancs = parancs + " FROM a04t02_ö";
                    parancs = parancs + " WHERE (a04t02_ö.s_id=5 Or a04t02_ö.s_id=8) and (a04t02_ö.int_id=" + pintkod.ToString() + ") AND (a04t02_ö.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " GROUP BY a04t02_ö.int_id, a04t02_ö.l_id";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(4, 14, 0, 0, ref dt);
                    }
                    DataTableMasolo(4, 14, 1, 0, ref dt_alap, ref dt);

                    //' a04t02_ö
                    //' Egyéb
                    parancs = "SELECT a04t02_ö.int_id, a04t02_ö.l_id, Sum(a04t02_ö.o04) AS o04, Sum(a04t02_ö.o05) AS o05,Sum(a04t02_ö.o06) AS o06,Sum(a04t02_ö.o07) AS o07,Sum(a04t02_ö.o08) AS o08,Sum(a04t02_ö.o09) AS o09,Sum(a04t02_ö.o10) AS o10, Sum(a04t02_ö.o11) AS o11, Sum(a04t02_ö.o12) AS o12, Sum(a04t02_ö.o13) AS o13, Sum(a04t02_ö.o14) AS o14";
                    parancs = parancs + " FROM a04t02_ö";
                    parancs = parancs + " WHERE (a04t02_ö.s_id=6 Or a04t02_ö.s_id=9) and (a04t02_ö.int_id=" + pintkod.ToString() + ") AND (a04t02_ö.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " GROUP BY a04t02_ö.int_id, a04t02_ö.l_id";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(4, 14, 0, 0, ref dt);
                    }
                    DataTableMasolo(4, 14, 2, 0, ref dt_alap, ref dt);
                    break;
                // Row 0 gets sums of o03..o15 over rows with s_id >= 6, row 1 the same for o01=0,
                // and row 2 for o01=1. Without GROUP BY each query returns one row, and
                // DataTableMasolo turns DBNull sums into 0. The zero-row branch only covers an
                // empty result; whatever bounds it is given, it appends a single row at index 0,
                // which is the row the copy reads.
                case "a04t03":
                    //''Csak finanszirozott és nem finanszirozott napokat tölt be
                    parancs = "SELECT Sum(a04t03.o03) AS o03, Sum(a04t03.o04) AS o04, Sum(a04t03.o05) AS o05, Sum(a04t03.o06) AS o06, Sum(a04t03.o07) AS o07, Sum(a04t03.o08) AS o08, Sum(a04t03.o09) AS o09, Sum(a04t03.o10) AS o10, Sum(a04t03.o11) AS o11, Sum(a04t03.o12) AS o12, Sum(a04t03.o13) AS o13, Sum(a04t03.o14) AS o14, Sum(a04t03.o15) AS o15";
                    parancs = parancs + " FROM a04t03 ";
                    parancs = parancs + " WHERE (([a04t03].[s_id]>=6) and (([a04t03].[int_id])=" + pintkod.ToString() + ") AND (([a04t03].[l_id])=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(3, 15, 0, 0, ref dt);
                    }
                    DataTableMasolo(3, 15, 0, 0, ref dt_alap, ref dt);
                    //osztatlan
                    parancs = "SELECT Sum(a04t03.o03) AS o03, Sum(a04t03.o04) AS o04, Sum(a04t03.o05) AS o05, Sum(a04t03.o06) AS o06, Sum(a04t03.o07) AS o07, Sum(a04t03.o08) AS o08, Sum(a04t03.o09) AS o09, Sum(a04t03.o10) AS o10, Sum(a04t03.o11) AS o11, Sum(a04t03.o12) AS o12, Sum(a04t03.o13) AS o13, Sum(a04t03.o14) AS o14, Sum(a04t03.o15) AS o15";
                    parancs = parancs + " FROM a04t03 ";
                    parancs = parancs + " WHERE (([a04t03].[s_id]>=6) and ([a04t03].[o01]=0) and (([a04t03].[int_id])=" + pintkod.ToString() + ") AND (([a04t03].[l_id])=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(3, 15, 1, 1, ref dt);
                    }
                    DataTableMasolo(3, 15, 1, 0, ref dt_alap, ref dt);
                    //osztott
                    parancs = "SELECT Sum(a04t03.o03) AS o03, Sum(a04t03.o04) AS o04, Sum(a04t03.o05) AS o05, Sum(a04t03.o06) AS o06, Sum(a04t03.o07) AS o07, Sum(a04t03.o08) AS o08, Sum(a04t03.o09) AS o09, Sum(a04t03.o10) AS o10, Sum(a04t03.o11) AS o11, Sum(a04t03.o12) AS o12, Sum(a04t03.o13) AS o13, Sum(a04t03.o14) AS o14, Sum(a04t03.o15) AS o15";
                    parancs = parancs + " FROM a04t03 ";
                    parancs = parancs + " WHERE (([a04t03].[s_id]>=6) and ([a04t03].[o01]=1) and (([a04t03].[int_id])=" + pintkod.ToString() + ") AND (([a04t03].[l_id])=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(3, 15, 2, 2, ref dt);
                    }
                    DataTableMasolo(3, 15, 2, 0, ref dt_alap, ref dt);

                    //' A04t3	B3
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1";
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o23) AS s1 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt = db.ListaStrSql(parancs);
                    DataTableMasolo1(3, 9, 3, 1, ref dt_alap, ref dt);

                    //' A04t3	B4
                    parancs = "SELECT  Sum(a04t02.o13) as Sumo13";
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE ((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + ")";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows[0]["Sumo13"] == DBNull.Value)
                    {
                        dt_alap.Rows[3]["o10"] = 0;
                    }
                    else
                    {
                        dt_alap.Rows[3]["o10"] = dt.Rows[0]["Sumo13"];
                    }
                    //' A04t3	
                    //'=B1+B2+B3+B4
                    
                    dt_alap.Rows[3]["o11"] = Altalanos.Konv_int(dt_alap.Rows[3]["o03"]) + Altalanos.Konv_int(dt_alap.Rows[3]["o04"]) + Altalanos.Konv_int(dt_alap.Rows[3]["o05"]) + Altalanos.Konv_int(dt_alap.Rows[3]["o06"]) + Altalanos.Konv_int(dt_alap.Rows[3]["o07"]) + Altalanos.Konv_int(dt_alap.Rows[3]["o08"]) + Altalanos.Konv_int(dt_alap.Rows[3]["o09"]) + Altalanos.Konv_int(dt_alap.Rows[3]["o10"]);

                    // 'A04t3	B5
                    parancs = "SELECT  iif(isnull(Sum(a04t01.o24)),0,Sum(a04t01.o24)) as s1";
                    // o13 of row 3 is built in two parts. The a04t01.o24 sum with o02=1 (NULL
                    // turned into 0 in SQL) is stored first, and the a04t02.o14 sum is added
                    // afterwards; for example, 12 + 5 = 17.
                    parancs = parancs + " FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o02)=1)AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        dt_alap.Rows[3]["o13"] = 0;
                    }
                    else
                    {
                        dt_alap.Rows[3]["o13"] = dt.Rows[0]["s1"];
                    }
                    // ' A04t3	1B5
                    parancs = "SELECT  iif(isnull(Sum(a04t02.o14)),0,Sum(a04t02.o14)) as s1";
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);

                    // Reads the first part back through Konv_int before adding the second.
                    int_id2 = 0;
                    int_id2 = Altalanos.Konv_int(dt_alap.Rows[3]["o13"]);
                    
                    dt_alap.Rows[3]["o13"] = int_id2 + Altalanos.Konv_int(dt.Rows[0]["s1"]);
                    
                    // ' A04t3
                    // '=A1-A4
                    dt_alap.Rows[4]["o03"] = Altalanos.Konv_int(dt_alap.Rows[0]["o03"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o03"]);
                    // Row 4 becomes row 0 minus row 3 for o03..o11 and o13; for example, o03 = 40
                    // - 15 = 25. It must run last, after row 3 is complete, and o12 of row 4 is
                    // not touched.
                    dt_alap.Rows[4]["o04"] = Altalanos.Konv_int(dt_alap.Rows[0]["o04"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o04"]);
                    dt_alap.Rows[4]["o05"] = Altalanos.Konv_int(dt_alap.Rows[0]["o05"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o05"]);
                    dt_alap.Rows[4]["o06"] = Altalanos.Konv_int(dt_alap.Rows[0]["o06"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o06"]);
                    dt_alap.Rows[4]["o07"] = Altalanos.Konv_int(dt_alap.Rows[0]["o07"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o07"]);
                    dt_alap.Rows[4]["o08"] = Altalanos.Konv_int(dt_alap.Rows[0]["o08"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o08"]);
                    dt_alap.Rows[4]["o09"] = Altalanos.Konv_int(dt_alap.Rows[0]["o09"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o09"]);
                    dt_alap.Rows[4]["o10"] = Altalanos.Konv_int(dt_alap.Rows[0]["o10"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o10"]);
                    dt_alap.Rows[4]["o11"] = Altalanos.Konv_int(dt_alap.Rows[0]["o11"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o11"]);
                    dt_alap.Rows[4]["o13"] = Altalanos.Konv_int(dt_alap.Rows[0]["o13"]) - Altalanos.Konv_int(dt_alap.Rows[3]["o13"]);

                    break;
                // Adds the _e and _u tables cell by cell, joined on s_id, and copies result rows
                // 0..18 into dt_alap rows 0..18 (o01..o30). Both tables therefore need 19 rows in
                // matching s_id order. In SQL a + NULL is NULL, so a cell missing on one side
                // becomes 0 after the copy.
                case "a04t04":
                    parancs = "SELECT a04t04_e.int_id, a04t04_e.l_id, a04t04_e.s_id, ([a04t04_e].[o01]+[a04t04_u].[o01]) AS o01,([a04t04_e].[o02]+[a04t04_u].[o02]) AS o02,([a04t04_e].[o03]+[a04t04_u].[o03]) AS o03,([a04t04_e].[o04]+[a04t04_u].[o04]) AS o04,([a04t04_e].[o05]+[a04t04_u].[o05]) AS o05,([a04t04_e].[o06]+[a04t04_u].[o06]) AS o06,([a04t04_e].[o07]+[a04t04_u].[o07]) AS o07,([a04t04_e].[o08]+[a04t04_u].[o08]) AS o08,([a04t04_e].[o09]+[a04t04_u].[o09]) AS o09,([a04t04_e].[o10]+[a04t04_u].[o10]) AS o10,([a04t04_e].[o11]+[a04t04_u].[o11]) AS o11,([a04t04_e].[o12]+[a04t04_u].[o12]) AS o12,([a04t04_e].[o13]+[a04t04_u].[o13]) AS o13,([a04t04_e].[o14]+[a04t04_u].[o14]) AS o14,([a04t04_e].[o15]+[a04t04_u].[o15]) AS o15,([a04t04_e].[o16]+[a04t04_u].[o16]) AS o16,([a04t04_e].[o17]+[a04t04_u].[o17]) AS o17,([a04t04_e].[o18]+[a04t04_u].[o18]) AS o18,([a04t04_e].[o19]+[a04t04_u].[o19]) AS o19," +
                               "([a04t04_e].[o20]+[a04t04_u].[o20]) AS o20,([a04t04_e].[o21]+[a04t04_u].[o21]) AS o21,([a04t04_e].[o22]+[a04t04_u].[o22]) AS o22,([a04t04_e].[o23]+[a04t04_u].[o23]) AS o23,([a04t04_e].[o24]+[a04t04_u].[o24]) AS o24,([a04t04_e].[o25]+[a04t04_u].[o25]) AS o25,([a04t04_e].[o26]+[a04t04_u].[o26]) AS o26,([a04t04_e].[o27]+[a04t04_u].[o27]) AS o27,([a04t04_e].[o28]+[a04t04_u].[o28]) AS o28,([a04t04_e].[o29]+[a04t04_u].[o29]) AS o29," +
                               " ([a04t04_e].[o30]+[a04t04_u].[o30]) AS o30";
                    parancs = parancs + " FROM a04t04_e INNER JOIN a04t04_u ON (a04t04_e.s_id = a04t04_u.s_id) AND (a04t04_e.l_id = a04t04_u.l_id) AND (a04t04_e.int_id = a04t04_u.int_id) WHERE (((a04t04_e.int_id)=" + pintkod.ToString() + ") AND ((a04t04_e.l_id)=" + plapkod.ToString() + ")) ORDER BY a04t04_e.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (i = 0; i <= 18; i++)
                    {
                        DataTableMasolo(1, 30, i, i, ref dt_alap, ref dt);
                    }
                    //' A04t4	b18
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3";
                    // Row 17 is then partly replaced. For the first seven ne_KepzSzintSorrend
                    // rows, the a04t01 sums of o15, o19 and o16 (s1, s2, s3) go into column groups
                    // starting at o01, o05, o09, o13, o17, o19 and o23. Columns not assigned here,
                    // such as o04 or o08, keep the values copied above.
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1,Sum(a04t01.o19) AS s2,Sum(a04t01.o16) AS s3 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["s1"];
                    dt_alap.Rows[17]["o02"] = dt.Rows[0]["s2"];
                    dt_alap.Rows[17]["o03"] = dt.Rows[0]["s3"];
                    dt_alap.Rows[17]["o05"] = dt.Rows[1]["s1"];
                    dt_alap.Rows[17]["o06"] = dt.Rows[1]["s2"];
                    dt_alap.Rows[17]["o07"] = dt.Rows[1]["s3"];
                    dt_alap.Rows[17]["o09"] = dt.Rows[2]["s1"];
                    dt_alap.Rows[17]["o10"] = dt.Rows[2]["s2"];
                    dt_alap.Rows[17]["o11"] = dt.Rows[2]["s3"];
                    dt_alap.Rows[17]["o13"] = dt.Rows[3]["s1"];
                    dt_alap.Rows[17]["o14"] = dt.Rows[3]["s2"];
                    dt_alap.Rows[17]["o15"] = dt.Rows[3]["s3"];
                    dt_alap.Rows[17]["o17"] = dt.Rows[4]["s1"];
                    dt_alap.Rows[17]["o18"] = dt.Rows[4]["s2"];
                    dt_alap.Rows[17]["o19"] = dt.Rows[5]["s1"];
                    dt_alap.Rows[17]["o20"] = dt.Rows[5]["s2"];
                    dt_alap.Rows[17]["o21"] = dt.Rows[5]["s3"];
                    dt_alap.Rows[17]["o23"] = dt.Rows[6]["s1"];
                    dt_alap.Rows[17]["o24"] = dt.Rows[6]["s2"];


                    // ' A04t4	B19
                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o11) AS SumOfo11, Sum(a04t02.o08) AS SumOfo08";
                    // The a04t02 sums of o07, o11 and o08 go to o25, o26 and o27 of row 17, with
                    // NULL written as 0.
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o25"] = (dt.Rows[0]["SumOfo07"] == DBNull.Value ? 0 : dt.Rows[0]["SumOfo07"]);
                    dt_alap.Rows[17]["o26"] = (dt.Rows[0]["SumOfo11"] == DBNull.Value ? 0 : dt.Rows[0]["SumOfo11"]);
                    dt_alap.Rows[17]["o27"] = (dt.Rows[0]["SumOfo08"] == DBNull.Value ? 0 : dt.Rows[0]["SumOfo08"]);

                    break;
                // Same row-17 fill as a04t04, restricted to the o01=0 rows of a04t01 and the o03=0
                // rows of a04t02; rows other than 17 keep their loaded values.
                case "a04t04_e":
                    //' A04t4	b18 osztatlan
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3";
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1,Sum(a04t01.o19) AS s2,Sum(a04t01.o16) AS s3 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o01)=0) AND ((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["s1"];
                    dt_alap.Rows[17]["o02"] = dt.Rows[0]["s2"];
                    dt_alap.Rows[17]["o03"] = dt.Rows[0]["s3"];
                    dt_alap.Rows[17]["o05"] = dt.Rows[1]["s1"];
                    dt_alap.Rows[17]["o06"] = dt.Rows[1]["s2"];
                    dt_alap.Rows[17]["o07"] = dt.Rows[1]["s3"];
                    dt_alap.Rows[17]["o09"] = dt.Rows[2]["s1"];
                    dt_alap.Rows[17]["o10"] = dt.Rows[2]["s2"];
                    dt_alap.Rows[17]["o11"] = dt.Rows[2]["s3"];
                    dt_alap.Rows[17]["o13"] = dt.Rows[3]["s1"];
                    dt_alap.Rows[17]["o14"] = dt.Rows[3]["s2"];
                    dt_alap.Rows[17]["o15"] = dt.Rows[3]["s3"];
                    dt_alap.Rows[17]["o17"] = dt.Rows[4]["s1"];
                    dt_alap.Rows[17]["o19"] = dt.Rows[5]["s1"];
                    dt_alap.Rows[17]["o20"] = dt.Rows[5]["s2"];
                    dt_alap.Rows[17]["o21"] = dt.Rows[5]["s3"];
                    dt_alap.Rows[17]["o23"] = dt.Rows[6]["s1"];
                    dt_alap.Rows[17]["o24"] = dt.Rows[6]["s2"];

                    // ' A04t4	B19 osztatlan
                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o11) AS SumOfo11, Sum(a04t02.o08) AS SumOfo08";
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE a04t02.o03=0 and ((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + ")";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o25"] = (dt.Rows[0]["SumOfo07"] == DBNull.Value ? 0 : dt.Rows[0]["SumOfo07"]);
                    dt_alap.Rows[17]["o26"] = (dt.Rows[0]["SumOfo11"] == DBNull.Value ? 0 : dt.Rows[0]["SumOfo11"]);
                    dt_alap.Rows[17]["o27"] = (dt.Rows[0]["SumOfo08"] == DBNull.Value ? 0 : dt.Rows[0]["SumOfo08"]);
                    break;
                // Same row-17 fill with o01=1 on a04t01 and o03=1 on a04t02.
                case "a04t04_u":
                    //' A04t4	b18 osztott
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2, iif(isnull(t.s3),0,t.s3) as s3";
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1,Sum(a04t01.o19) AS s2,Sum(a04t01.o16) AS s3 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o01)=1) AND ((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["s1"];
                    dt_alap.Rows[17]["o02"] = dt.Rows[0]["s2"];
                    dt_alap.Rows[17]["o03"] = dt.Rows[0]["s3"];
                    dt_alap.Rows[17]["o05"] = dt.Rows[1]["s1"];
                    dt_alap.Rows[17]["o06"] = dt.Rows[1]["s2"];
                    dt_alap.Rows[17]["o07"] = dt.Rows[1]["s3"];
                    dt_alap.Rows[17]["o09"] = dt.Rows[2]["s1"];
                    dt_alap.Rows[17]["o10"] = dt.Rows[2]["s2"];
                    dt_alap.Rows[17]["o11"] = dt.Rows[2]["s3"];
                    dt_alap.Rows[17]["o13"] = dt.Rows[3]["s1"];
                    dt_alap.Rows[17]["o14"] = dt.Rows[3]["s2"];
                    dt_alap.Rows[17]["o15"] = dt.Rows[3]["s3"];
                    dt_alap.Rows[17]["o17"] = dt.Rows[4]["s1"];
                    dt_alap.Rows[17]["o18"] = dt.Rows[4]["s2"];
                    dt_alap.Rows[17]["o19"] = dt.Rows[5]["s1"];
                    dt_alap.Rows[17]["o20"] = dt.Rows[5]["s2"];
                    dt_alap.Rows[17]["o21"] = dt.Rows[5]["s3"];
                    dt_alap.Rows[17]["o23"] = dt.Rows[6]["s1"];
                    dt_alap.Rows[17]["o24"] = dt.Rows[6]["s2"];

                    // ' A04t4	B19 osztott
                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o11) AS SumOfo11, Sum(a04t02.o08) AS SumOfo08";
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE  a04t02.o03=1 and ((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + ")";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o25"] = (dt.Rows[0]["SumOfo07"] == DBNull.Value ? 0 : dt.Rows[0]["SumOfo07"]);
                    dt_alap.Rows[17]["o26"] = (dt.Rows[0]["SumOfo11"] == DBNull.Value ? 0 : dt.Rows[0]["SumOfo11"]);
                    dt_alap.Rows[17]["o27"] = (dt.Rows[0]["SumOfo08"] == DBNull.Value ? 0 : dt.Rows[0]["SumOfo08"]);
                    break;

                // o01..o05 of row 18 take s1 (a04t01.o16 sums with o02=1) from ne_KepzSzintSorrend
                // rows 0, 1, 2, 3 and 5 in TablaOszlopKod order; row 4 of the result is not used.
                case "a04t05":
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1";
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o16) AS s1 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[18]["o01"] = dt.Rows[0]["s1"];
                    dt_alap.Rows[18]["o02"] = dt.Rows[1]["s1"];
                    dt_alap.Rows[18]["o03"] = dt.Rows[2]["s1"];
                    dt_alap.Rows[18]["o04"] = dt.Rows[3]["s1"];
                    dt_alap.Rows[18]["o05"] = dt.Rows[5]["s1"];
                    break;
                // Ordered by Azonosito rather than TablaOszlopKod. Row 23 takes s2 (o15 sums) from
                // result rows 0..6 into o01, o03, o05, o07, o10, o12 and o13, and s3 (o16 sums)
                // from rows 0, 1, 2, 4 and 6 into o02, o04, o06, o11 and o14.
                case "a04t06":
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2,iif(isnull(t.s3),0,t.s3) as s3";
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o23) AS s1, Sum(a04t01.o15) AS s2, Sum(a04t01.o16) AS s3 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.Azonosito";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[23]["o01"] = dt.Rows[0]["s2"];
                    dt_alap.Rows[23]["o03"] = dt.Rows[1]["s2"];
                    dt_alap.Rows[23]["o05"] = dt.Rows[2]["s2"];
                    dt_alap.Rows[23]["o07"] = dt.Rows[3]["s2"];
                    dt_alap.Rows[23]["o10"] = dt.Rows[4]["s2"];
                    dt_alap.Rows[23]["o12"] = dt.Rows[5]["s2"];
                    dt_alap.Rows[23]["o13"] = dt.Rows[6]["s2"];

                    dt_alap.Rows[23]["o02"] = dt.Rows[0]["s3"];
                    dt_alap.Rows[23]["o04"] = dt.Rows[1]["s3"];
                    dt_alap.Rows[23]["o06"] = dt.Rows[2]["s3"];
                    dt_alap.Rows[23]["o11"] = dt.Rows[4]["s3"];
                    dt_alap.Rows[23]["o14"] = dt.Rows[6]["s3"];

                    // The a04t02 sums of o07 and o08 go to o08 and o09 of row 23. When the sheet
                    // has no a04t02 rows, the sums are NULL and the cells receive DBNull.
                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o08) AS SumOfo08";
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[23]["o08"] = dt.Rows[0]["SumOfo07"];
                    dt_alap.Rows[23]["o09"] = dt.Rows[0]["SumOfo08"];
                    break;
                // Adds a04t08_e and a04t08_u cell by cell and copies 25 rows (0..24, o01..o09).
                // Then o01..o07 of rows 0, 7 and 8 are replaced by s2, s1 and s3 (a04t01 sums of
                // o15, o23 and o24) from the first seven ne_KepzSzintSorrend rows.
                case "a04t08":

                    parancs = "SELECT a04t08_e.int_id, a04t08_e.l_id, a04t08_e.s_id";
                    parancs = parancs + ", a04t08_e.o01+a04t08_u.o01 AS o01, a04t08_e.o02+a04t08_u.o02 AS o02, a04t08_e.o03+a04t08_u.o03 AS o03, a04t08_e.o04+a04t08_u.o04 AS o04, a04t08_e.o05+a04t08_u.o05 AS o05, a04t08_e.o06+a04t08_u.o06 AS o06, a04t08_e.o07+a04t08_u.o07 AS o07, a04t08_e.o08+a04t08_u.o08 AS o08, a04t08_e.o09+a04t08_u.o09 AS o09";
                    parancs = parancs + " FROM a04t08_e INNER JOIN a04t08_u ON (a04t08_e.s_id = a04t08_u.s_id) AND (a04t08_e.l_id = a04t08_u.l_id) AND (a04t08_e.int_id = a04t08_u.int_id)";
                    parancs = parancs + " WHERE (((a04t08_e.int_id)=" + pintkod.ToString() + ") AND ((a04t08_e.l_id)=" + plapkod.ToString() + ")) ORDER BY a04t08_e.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (i = 0; i <= 24; i++)
                    {
                        DataTableMasolo(1, 9, i, i, ref dt_alap, ref dt);
                    }

                    // ' A04t8	b07,b8,b1
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2,iif(isnull(t.s3),0,t.s3) as s3";
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o23) AS s1, Sum(a04t01.o15) AS s2, Sum(a04t01.o24) AS s3 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt = db.ListaStrSql(parancs);

                    DataTableMasolo1(1, 7, 0, 2, ref dt_alap, ref dt);
                    DataTableMasolo1(1, 7, 7, 1, ref dt_alap, ref dt);
                    DataTableMasolo1(1, 7, 8, 3, ref dt_alap, ref dt);

                    // ' A04t8	b17,b18
                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o13) AS SumOfo13, Sum(a04t02.o14) AS SumOfo14";
                    // The a04t02 sums of o07, o13 and o14 go through Konv_int into o08 of rows 0,
                    // 7 and 8.
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + "))";

                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[0]["o08"] = Altalanos.Konv_int(dt.Rows[0]["SumOfo07"]);
                    dt_alap.Rows[7]["o08"] = Altalanos.Konv_int(dt.Rows[0]["SumOfo13"]);
                    dt_alap.Rows[8]["o08"] = Altalanos.Konv_int(dt.Rows[0]["SumOfo14"]);
                    break;
                // Same as the row 0/7/8 part of a04t08, with o01=0 on a04t01 and o03=0 on a04t02;
                // the other rows keep their stored values.
                case "a04t08_e":

                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2,iif(isnull(t.s3),0,t.s3) as s3";
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o23) AS s1, Sum(a04t01.o15) AS s2, Sum(a04t01.o24) AS s3 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o01)=0) AND ((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
                    parancs = parancs + " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt = db.ListaStrSql(parancs);
                    DataTableMasolo1(1, 7, 0, 2, ref dt_alap, ref dt);
                    DataTableMasolo1(1, 7, 7, 1, ref dt_alap, ref dt);
                    DataTableMasolo1(1, 7, 8, 3, ref dt_alap, ref dt);

                    //' A04t8	b17,b18, B22,B23
                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o13) AS SumOfo13, Sum(a04t02.o14) AS SumOfo14";
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + ") and a04t02.o03=0)";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[0]["o08"] = Altalanos.Konv_int(dt.Rows[0]["SumOfo07"]);
                    dt_alap.Rows[7]["o08"] = Altalanos.Konv_int(dt.Rows[0]["SumOfo13"]);
                    dt_alap.Rows[8]["o08"] = Altalanos.Konv_int(dt.Rows[0]["SumOfo14"]);

                    break;
                // Same as a04t08_e, with o01=1 on a04t01 and o03=1 on a04t02.
                case "a04t08_u":
                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2,iif(isnull(t.s3),0,t.s3) as s3";
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o23) AS s1, Sum(a04t01.o15) AS s2, Sum(a04t01.o24) AS s3 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o01)=1) AND ((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07";
                    parancs = parancs + " ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt = db.ListaStrSql(parancs);
                    DataTableMasolo1(1, 7, 0, 2, ref dt_alap, ref dt);
                    DataTableMasolo1(1, 7, 7, 1, ref dt_alap, ref dt);
                    DataTableMasolo1(1, 7, 8, 3, ref dt_alap, ref dt);

                    // A04t8	b17,b18, B22,B23
                    parancs = "SELECT Sum(a04t02.o07) AS SumOfo07, Sum(a04t02.o13) AS SumOfo13, Sum(a04t02.o14) AS SumOfo14";
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + ") and a04t02.o03=1)";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[0]["o08"] = Altalanos.Konv_int(dt.Rows[0]["SumOfo07"]);
                    dt_alap.Rows[7]["o08"] = Altalanos.Konv_int(dt.Rows[0]["SumOfo13"]);
                    dt_alap.Rows[8]["o08"] = Altalanos.Konv_int(dt.Rows[0]["SumOfo14"]);
                    break;
                // o02..o08 of rows 0 and 1 take s1 (o15 sums) and s2 (o22 sums) from the first
                // seven ne_KepzSzintSorrend rows. o09 of row 0 gets the a04t02 o07 sum, and o09 of
                // row 1 gets o07 of the a04t02_ö row with s_id 2, both 0 when NULL; a missing s_id
                // 2 row makes Rows[0] throw. Row 4 of this table is set later by
                // UrlapCalcMezokSpec during the formula step.
                case "a04t12":

                    parancs = "SELECT ne_KepzSzintSorrend.Azonosito, iif(isnull(t.s1),0,t.s1) as s1, iif(isnull(t.s2),0,t.s2) as s2";
                    parancs = parancs + " FROM ne_KepzSzintSorrend LEFT JOIN (SELECT a04t01.o07, Sum(a04t01.o15) AS s1, Sum(a04t01.o22) AS s2 FROM a04t01";
                    parancs = parancs + " WHERE (((a04t01.o02)=1) AND ((a04t01.int_id)=" + pintkod.ToString() + ") AND ((a04t01.l_id)=" + plapkod.ToString() + "))";
                    parancs = parancs + " GROUP BY a04t01.o07, a04t01.int_id, a04t01.l_id) AS t ON ne_KepzSzintSorrend.Azonosito = t.o07 ORDER BY ne_KepzSzintSorrend.TablaOszlopKod";
                    dt = db.ListaStrSql(parancs);
                    DataTableMasolo1(2, 8, 0, 1, ref dt_alap, ref dt);
                    DataTableMasolo1(2, 8, 1, 2, ref dt_alap, ref dt);

                    //A statisztikus osztálylétszáma       , A04t8	b10
                    parancs = "SELECT Sum(a04t02.o07) AS s01o09";
                    parancs = parancs + " FROM a04t02";
                    parancs = parancs + " WHERE (((a04t02.int_id)=" + pintkod.ToString() + ") AND ((a04t02.l_id)=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[0]["o09"] = (dt.Rows[0]["s01o09"] == DBNull.Value ? 0 : dt.Rows[0]["s01o09"]);

                    //A pszichiáter osztály fogyatékos osztálylétszáma       ,A04t8	b11
                    parancs = "SELECT [a04t02_ö].[o07] as s02o09";
                    parancs = parancs + " FROM [a04t02_ö]";
                    parancs = parancs + " WHERE (([a04t02_ö].[s_id]=2) and (([a04t02_ö].[int_id])=" + pintkod.ToString() + ") AND (([a04t02_ö].[l_id])=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[1]["o09"] = (dt.Rows[0]["s02o09"] == DBNull.Value ? 0 : dt.Rows[0]["s02o09"]);
                    break;
                // For each KepzesSzintek entry, ordered by Azonosito, sums a04t13 o07..o13 over
                // rows with o02=1. Result rows 1..8 go to dt_alap rows 1..8, and result row 0 is
                // not copied. A result with 0 or 1 rows gets nine zero rows appended, and row 0
                // then gets the overall total from the second query, or zeros if that returns
                // nothing.
                case "a04t13_ö": // tanmenet

                    parancs = "SELECT IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13";
                    parancs = parancs + " FROM KepzesSzintek LEFT JOIN (SELECT sta4tagokl.int_id, sta4tagokl.l_id, a04t13.o04, Sum(a04t13.o07) AS o07,Sum(a04t13.o08) AS o08,Sum(a04t13.o09) AS o09,Sum(a04t13.o10) AS o10, Sum(a04t13.o11) AS o11, Sum(a04t13.o12) AS o12, Sum(a04t13.o13) AS o13";
                    parancs = parancs + " FROM sta4tagokl LEFT JOIN a04t13 ON (sta4tagokl.l_id = a04t13.l_id) AND (sta4tagokl.int_id = a04t13.int_id)";
                    parancs = parancs + " WHERE ((sta4tagokl.int_id)=" + pintkod.ToString() + " ) AND ((sta4tagokl.l_id)=" + plapkod.ToString() + " and a04t13.o02=1)";
                    parancs = parancs + " GROUP BY sta4tagokl.int_id, sta4tagokl.l_id, a04t13.o04";
                    parancs = parancs + " ) AS t ON KepzesSzintek.Azonosito = t.o04";
                    parancs = parancs + " ORDER BY KepzesSzintek.Azonosito";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count <= 1)
                    {
                        DataTableNullazo(7, 13, 1, 9, ref dt);
                    }
                    DataTableMasolo(7, 13, 1, 1, ref dt_alap, ref dt);
                    DataTableMasolo(7, 13, 2, 2, ref dt_alap, ref dt);
                    DataTableMasolo(7, 13, 3, 3, ref dt_alap, ref dt);
                    DataTableMasolo(7, 13, 4, 4, ref dt_alap, ref dt);
                    DataTableMasolo(7, 13, 5, 5, ref dt_alap, ref dt);
                    DataTableMasolo(7, 13, 6, 6, ref dt_alap, ref dt);
                    DataTableMasolo(7, 13, 7, 7, ref dt_alap, ref dt);
                    DataTableMasolo(7, 13, 8, 8, ref dt_alap, ref dt);


                    parancs = "SELECT IIf(IsNull([t].[o07]),0,[t].[o07]) AS o07, IIf(IsNull([t].[o08]),0,[t].[o08]) AS o08, IIf(IsNull([t].[o09]),0,[t].[o09]) AS o09, IIf(IsNull([t].[o10]),0,[t].[o10]) AS o10, IIf(IsNull([t].[o11]),0,[t].[o11]) AS o11, IIf(IsNull([t].[o12]),0,[t].[o12]) AS o12, IIf(IsNull([t].[o13]),0,[t].[o13]) AS o13";
                    parancs = parancs + " FROM (SELECT sta4tagokl.int_id, sta4tagokl.l_id, Sum(a04t13.o07) AS o07,Sum(a04t13.o08) AS o08,Sum(a04t13.o09) AS o09,Sum(a04t13.o10) AS o10, Sum(a04t13.o11) AS o11, Sum(a04t13.o12) AS o12, Sum(a04t13.o13) AS o13";
                    parancs = parancs + " FROM sta4tagokl LEFT JOIN a04t13 ON (sta4tagokl.l_id = a04t13.l_id) AND (sta4tagokl.int_id = a04t13.int_id)";
                    parancs = parancs + " where a04t13.o02=1";
                    parancs = parancs + " GROUP BY sta4tagokl.int_id, sta4tagokl.l_id";
                    parancs = parancs + " ) AS t ";
                    parancs = parancs + " WHERE ( ((t.int_id)=" + pintkod.ToString() + " or t.int_id is null) AND ((t.l_id)=" + plapkod.ToString() + " or t.l_id is null))";
                    dt = db.ListaStrSql(parancs);

                    if (dt.Rows.Count == 0)
                    {
                        DataTableNullazo(7, 13, 0, 0, ref dt);
                    }
                    DataTableMasolo(7, 13, 0, 0, ref dt_alap, ref dt);
                    break;

                // This case and the ones down to a04t35 each copy o08 and o09 of one a04t13_ö row
                // into row 17. a04t14 uses the s_id 2 row and writes o01 and o04. These cases read
                // a04t13_ö from the database, so they see the a04t13_ö case's values only if that
                // table was processed first. A missing source row makes Rows[0] throw.
                case "a04t14":

                    // a normál adatokat a fix számítás írja felül
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs = parancs + " FROM a04t13_ö";
                    parancs = parancs + " WHERE (([a04t13_ö].[s_id]=2) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["o08"];
                    dt_alap.Rows[17]["o04"] = dt.Rows[0]["o09"];
                    break;
                // Uses the a04t13_ö row with s_id 3 and writes o01 and o08 of row 17.
                case "a04t28":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs = parancs + " FROM a04t13_ö";
                    parancs = parancs + " WHERE (([a04t13_ö].[s_id]=3) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["o08"];
                    dt_alap.Rows[17]["o08"] = dt.Rows[0]["o09"];
                    break;
                // Uses the a04t13_ö row with s_id 4 and, like a04t28, writes o01 and o08 of row
                // 17.
                case "a04t29":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs = parancs + " FROM a04t13_ö";
                    parancs = parancs + " WHERE (([a04t13_ö].[s_id]=4) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["o08"];
                    dt_alap.Rows[17]["o08"] = dt.Rows[0]["o09"];
                    break;
                // Uses the s_id 5 row and writes o01 and o02. The cases that follow use s_id 6 for
                // o01/o03, s_id 7 for o01/o02, s_id 8 for o01/o04 and s_id 9 for o01/o04.
                case "a04t30":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs = parancs + " FROM a04t13_ö";
                    parancs = parancs + " WHERE (([a04t13_ö].[s_id]=5) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["o08"];
                    dt_alap.Rows[17]["o02"] = dt.Rows[0]["o09"];
                    break;
                // The s_id 6 row supplies o01 and o03 of row 17.
                case "a04t31":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs = parancs + " FROM a04t13_ö";
                    parancs = parancs + " WHERE (([a04t13_ö].[s_id]=6) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["o08"];
                    dt_alap.Rows[17]["o03"] = dt.Rows[0]["o09"];
                    break;
                // The s_id 7 row supplies o01 and o02 of row 17.
                case "a04t32":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs = parancs + " FROM a04t13_ö";
                    parancs = parancs + " WHERE (([a04t13_ö].[s_id]=7) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["o08"];
                    dt_alap.Rows[17]["o02"] = dt.Rows[0]["o09"];
                    break;
                // The s_id 8 row supplies o01 and o04 of row 17.
                case "a04t33":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs = parancs + " FROM a04t13_ö";
                    parancs = parancs + " WHERE (([a04t13_ö].[s_id]=8) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["o08"];
                    dt_alap.Rows[17]["o04"] = dt.Rows[0]["o09"];
                    break;
                // The s_id 9 row supplies o01 and o04 of row 17.
                case "a04t35":
                    parancs = "SELECT [a04t13_ö].[o08], [a04t13_ö].[o09]";
                    parancs = parancs + " FROM a04t13_ö";
                    parancs = parancs + " WHERE (([a04t13_ö].[s_id]=9) and ([a04t13_ö].[int_id]=" + pintkod.ToString() + ") AND ([a04t13_ö].[l_id]=" + plapkod.ToString() + "))";
                    dt = db.ListaStrSql(parancs);
                    dt_alap.Rows[17]["o01"] = dt.Rows[0]["o08"];
                    dt_alap.Rows[17]["o04"] = dt.Rows[0]["o09"];
                    break;
                // Fills rows 0..15 from eight other tables of the same sheet, each read in s_id
                // order, taking two columns from each source in turn. a04t14 goes into o01/o02,
                // a04t28 into o03/o04, a04t29 into o05/o06, a04t32 into o07/o08, a04t33 into
                // o09/o10, a04t35 into o11/o12, a04t30 into o13/o14 and a04t31 into o15/o16. The
                // second column read from each source is the one that source's case fills in row
                // 17. Every source needs at least 16 rows.
                case "a04t37":
                    parancs = "SELECT o01, o04";
                    parancs = parancs + " FROM a04t14";
                    parancs = parancs + " WHERE (a04t14.int_id=" + pintkod.ToString() + ") AND (a04t14.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " order by a04t14.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (korrekcio = 0; korrekcio <= 15; korrekcio++)
                    {
                        dt_alap.Rows[korrekcio]["o01"] = dt.Rows[korrekcio]["o01"];
                        dt_alap.Rows[korrekcio]["o02"] = dt.Rows[korrekcio]["o04"];
                    }

                    parancs = "SELECT o01, o08";
                    parancs = parancs + " FROM a04t28";
                    parancs = parancs + " WHERE (a04t28.int_id=" + pintkod.ToString() + ") AND (a04t28.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " order by a04t28.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (korrekcio = 0; korrekcio <= 15; korrekcio++)
                    {
                        dt_alap.Rows[korrekcio]["o03"] = dt.Rows[korrekcio]["o01"];
                        dt_alap.Rows[korrekcio]["o04"] = dt.Rows[korrekcio]["o08"];
                    }

                    parancs = "SELECT o01, o08";
                    parancs = parancs + " FROM a04t29";
                    parancs = parancs + " WHERE (a04t29.int_id=" + pintkod.ToString() + ") AND (a04t29.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " order by a04t29.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (korrekcio = 0; korrekcio <= 15; korrekcio++)
                    {
                        dt_alap.Rows[korrekcio]["o05"] = dt.Rows[korrekcio]["o01"];
                        dt_alap.Rows[korrekcio]["o06"] = dt.Rows[korrekcio]["o08"];
                    }

                    parancs = "SELECT o01, o02";
                    parancs = parancs + " FROM a04t32";
                    parancs = parancs + " WHERE (a04t32.int_id=" + pintkod.ToString() + ") AND (a04t32.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " order by a04t32.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (korrekcio = 0; korrekcio <= 15; korrekcio++)
                    {
                        dt_alap.Rows[korrekcio]["o07"] = dt.Rows[korrekcio]["o01"];
                        dt_alap.Rows[korrekcio]["o08"] = dt.Rows[korrekcio]["o02"];
                    }

                    parancs = "SELECT o01, o04";
                    parancs = parancs + " FROM a04t33";
                    parancs = parancs + " WHERE (a04t33.int_id=" + pintkod.ToString() + ") AND (a04t33.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " order by a04t33.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (korrekcio = 0; korrekcio <= 15; korrekcio++)
                    {
                        dt_alap.Rows[korrekcio]["o09"] = dt.Rows[korrekcio]["o01"];
                        dt_alap.Rows[korrekcio]["o10"] = dt.Rows[korrekcio]["o04"];
                    }

                    parancs = "SELECT o01, o04";
                    parancs = parancs + " FROM a04t35";
                    parancs = parancs + " WHERE (a04t35.int_id=" + pintkod.ToString() + ") AND (a04t35.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " order by a04t35.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (korrekcio = 0; korrekcio <= 15; korrekcio++)
                    {
                        dt_alap.Rows[korrekcio]["o11"] = dt.Rows[korrekcio]["o01"];
                        dt_alap.Rows[korrekcio]["o12"] = dt.Rows[korrekcio]["o04"];
                    }

                    parancs = "SELECT o01, o02";
                    parancs = parancs + " FROM a04t30";
                    parancs = parancs + " WHERE (a04t30.int_id=" + pintkod.ToString() + ") AND (a04t30.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " order by a04t30.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (korrekcio = 0; korrekcio <= 15; korrekcio++)
                    {
                        dt_alap.Rows[korrekcio]["o13"] = dt.Rows[korrekcio]["o01"];
                        dt_alap.Rows[korrekcio]["o14"] = dt.Rows[korrekcio]["o02"];
                    }

                    parancs = "SELECT o01, o03";
                    parancs = parancs + " FROM a04t31";
                    parancs = parancs + " WHERE (a04t31.int_id=" + pintkod.ToString() + ") AND (a04t31.l_id=" + plapkod.ToString() + ")";
                    parancs = parancs + " order by a04t31.s_id";
                    dt = db.ListaStrSql(parancs);

                    for (korrekcio = 0; korrekcio <= 15; korrekcio++)
                    {
                        dt_alap.Rows[korrekcio]["o15"] = dt.Rows[korrekcio]["o01"];
                        dt_alap.Rows[korrekcio]["o16"] = dt.Rows[korrekcio]["o03"];
                    }

                    break;
            }

            // Final save of dt_alap with the loading SELECT; it also stores changes made after an
            // intermediate save within a case.
            db.AdatMentes(alapParancs, dt_alap);
        }
        #endregion


        #region !!!fix gumisorok számitgatása!!!
        /// <summary>
        /// fixgumisorok számitgatása
        /// </summary>
        /// <param name="int_id">intézmény kódja</param>
        /// <param name="l_id">lapkodja</param>
        /// <param name="tablaNev">tábla neve</param>
        //--a03t17 Statisztikus osztályösszetétele nemenként، illetve szatiszt. Záradékolás előttről Conversion_ok ( Megegyezés szerint mindkét napló együtt számít)
        //--a03t19 Általános iskolai osztályok/csoportok szakonkénti összetétele létszám szerint
        //--a03t20 Középiskolai osztályok/csoportok szakonkénti összetétele létszám szerint
        //--a04t03 Tanulói létszámok
        //--a04t10 Engedélyezett pedagógusi álláshelyeinek száma a 2005.11.30-ai, szatisztikai záradékolást megelőző
        //          állapotnak megfelelően
        //--a04t40 A finanszírozott pedagógiai szakszolgáltatási helyek átlagosan ellátott sajátos nevelési igényű
        //          gyermekek száma a 2005. december 31-e utáni állapotnak megfelelően
        //--a04t41 A finanszírozott pedagógiai szakszolgáltatási helyek átlagosan ellátott sajátos nevelési igényű
        //          gyermekek száma a 2005. november 30-a utáni állapotnak megfelelően
        public void OsszesitesekFixGumisorok(int int_id, int l_id, string tablaNev)
        {
            // Recomputes total rows of a few tables directly in the database for one int_id/l_id.
            // Detail rows are summed with SELECT and written into the s_id 1 row, and for some
            // tables also the s_id 2 and 3 rows, with UPDATE. It runs synchronously on the calling
            // thread with its own DB instance, and a table name without a case does nothing.
            // Errors are only shown as a message: the method always returns normally and restores
            // the culture in finally.
            try
            {
                // Placed inside try so the restore in finally runs even when a query fails. The
                // '.' separator keeps doubles such as averages valid when they are concatenated
                // into UPDATE text.
                tizesHataroloBeallit(false);
                DB db = new DB();
                string parancs = "";

                switch (tablaNev)
                {
                    case "a03t17"://--a03t17 Statisztikus osztályösszetétele nemenként، illetve szatiszt. Záradékolás előttről Conversion_ok ( Megegyezés szerint mindkét napló együtt számít)
                        // Sums o03..o05 over the detail rows with s_id > 2 on this sheet and
                        // writes them into the s_id 1 row. The values are read by position, in
                        // SELECT order.
                        parancs = "SELECT Sum (o03), Sum (o04), Sum (o05)" +
                                    "FROM a03t17 " +
                                    "WHERE l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();

                        DataTable dt_A03T17 = db.ListaStrSql(parancs);

                        parancs = "Update a03t17 Set o03=" + Altalanos.Konv_double(dt_A03T17.Rows[0][0].ToString()) +
                                    ", o04=" + Altalanos.Konv_double(dt_A03T17.Rows[0][1].ToString()) +
                                    ", o05=" + Altalanos.Konv_double(dt_A03T17.Rows[0][2].ToString()) +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(parancs);

                        // The s_id 2 row gets the o03-weighted mean of o06 over the detail rows;
                        // for example, rows with (o03, o06) = (10, 2) and (30, 4) give (20 + 120)
                        // / 40 = 3.5. When the o03 sum is not positive, the mean stays 0 and no
                        // division happens.
                        double atlag_a03t17 = 0;
                        parancs = "SELECT Sum(o03*o06) as s3xs6, sum (o03) as s3" +
                                    " FROM a03t17 Where l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        DataTable dt_a03t17_s3s6 = db.ListaStrSql(parancs);
                        if (Altalanos.Konv_int(dt_a03t17_s3s6.Rows[0]["s3"]) > 0)
                        {
                            atlag_a03t17 = Altalanos.Konv_double(dt_a03t17_s3s6.Rows[0]["s3xs6"]) / Altalanos.Konv_double(dt_a03t17_s3s6.Rows[0]["s3"]);
                        }

                        parancs = "Update a03t17 Set o06=" + atlag_a03t17.ToString() +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=2";
                        db.FuttatStrSql(parancs);
                        break;
                    // Sums o03..o07 and o09..o11 of rows with s_id > 2 into the s_id 1 row. The
                    // eight result columns map by position in that order, so o08 and o12 are not
                    // summed.
                    case "a03t19"://--a03t19 Általános iskolai osztályok/csoportok szakonkénti összetétele létszám szerint
                        parancs = "SELECT Sum (o03), Sum (o04), Sum (o05),Sum (o06),Sum (o07),Sum (o09),Sum (o10),Sum (o11) " +
                                    "FROM a03t19 " +
                                    "WHERE l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        DataTable dt_a03t19 = db.ListaStrSql(parancs);

                        parancs = "Update a03t19 Set o03=" + Altalanos.Konv_double(dt_a03t19.Rows[0][0].ToString()) +
                                    ", o04=" + Altalanos.Konv_double(dt_a03t19.Rows[0][1].ToString()) +
                                    ", o05=" + Altalanos.Konv_double(dt_a03t19.Rows[0][2].ToString()) +
                                    ", o06=" + Altalanos.Konv_double(dt_a03t19.Rows[0][3].ToString()) +
                                    ", o07=" + Altalanos.Konv_double(dt_a03t19.Rows[0][4].ToString()) +
                                    ", o09=" + Altalanos.Konv_double(dt_a03t19.Rows[0][5].ToString()) +
                                    ", o10=" + Altalanos.Konv_double(dt_a03t19.Rows[0][6].ToString()) +
                                    ", o11=" + Altalanos.Konv_double(dt_a03t19.Rows[0][7].ToString()) +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(parancs);

                        // Computes two weighted means for the s_id 2 row: o08 weighted by o05 and
                        // o12 weighted by o09. Each stays 0 when its weight sum is not positive;
                        // for example, (o05, o08) = (4, 5) and (6, 10) give (20 + 60) / 10 = 8.
                        parancs = "Select Sum(o05*o08) as s5xs8,Sum(o05) as s5,Sum(o09*o12) as s9xs12,Sum(o09) as s9 " +
                                    "FROM a03t19 Where l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        DataTable dt_a03t19_s5s8s9s12 = db.ListaStrSql(parancs);

                        double atlag_a03t19_s5s8 = 0;
                        double atlag_a03t19_s9s12 = 0;
                        if (Altalanos.Konv_int(dt_a03t19_s5s8s9s12.Rows[0]["s5"]) > 0)
                        {
                            atlag_a03t19_s5s8 = Altalanos.Konv_double(dt_a03t19_s5s8s9s12.Rows[0]["s5xs8"]) / Altalanos.Konv_double(dt_a03t19_s5s8s9s12.Rows[0]["s5"]);
                        }
                        if (Altalanos.Konv_int(dt_a03t19_s5s8s9s12.Rows[0]["s9"]) > 0)
                        {
                            atlag_a03t19_s9s12 = Altalanos.Konv_double(dt_a03t19_s5s8s9s12.Rows[0]["s9xs12"]) / Altalanos.Konv_double(dt_a03t19_s5s8s9s12.Rows[0]["s9"]);
                        }

                        parancs = "Update a03t19 Set o08=" + atlag_a03t19_s5s8.ToString() + ", o12=" + atlag_a03t19_s9s12.ToString() +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=2";
                        db.FuttatStrSql(parancs);
                        break;
                    // Same as a03t17, applied to a03t20: o03..o05 totals go into the s_id 1 row
                    // and the o03-weighted mean of o06 into the s_id 2 row.
                    case "a03t20":
                        //--a03t20 Középiskolai osztályok / csoportok szakonkénti összetétele létszám szerint
                        parancs = "SELECT Sum (o03), Sum (o04), Sum (o05)" +
                                    "FROM a03t20 " +
                                    "WHERE l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        DataTable dt_a03t20 = db.ListaStrSql(parancs);

                        parancs = "Update a03t20 Set o03=" + Altalanos.Konv_double(dt_a03t20.Rows[0][0].ToString()) +
                                    ", o04=" + Altalanos.Konv_double(dt_a03t20.Rows[0][1].ToString()) +
                                    ", o05=" + Altalanos.Konv_double(dt_a03t20.Rows[0][2].ToString()) +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(parancs);

                        double atlag_a03t20 = 0;
                        parancs = "SELECT Sum(o03*o06) as s3xs6, sum (o03) as s3" +
                                    " FROM a03t20 Where l_id=" + l_id.ToString() + " AND s_id>2 AND int_id=" + int_id.ToString();
                        DataTable dt_a03t20_s3s6 = db.ListaStrSql(parancs);
                        if (Altalanos.Konv_int(dt_a03t20_s3s6.Rows[0]["s3"]) > 0)
                        {
                            atlag_a03t20 = Altalanos.Konv_double(dt_a03t20_s3s6.Rows[0]["s3xs6"]) / Altalanos.Konv_double(dt_a03t20_s3s6.Rows[0]["s3"]);
                        }

                        parancs = "Update a03t20 Set o06=" + atlag_a03t20.ToString() +
                                     " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=2";
                        db.FuttatStrSql(parancs);
                        break;
                    // Three sums over rows with s_id > 5: all rows go into s_id 1, rows with o01
                    // false into s_id 2, and rows with o01 true into s_id 3. The o01=false query
                    // omits o07 and o08, so its eleven values map to o03..o06 and o09..o15, and
                    // the s_id 2 row keeps its o07 and o08. Values are written as integers through
                    // Konv_int_ToString.
                    case "a04t03":
                        //--a04t03 Tanulói létszámok
                        parancs = "";
                        parancs = "SELECT Sum (o03), Sum (o04), Sum (o05),Sum (o06),Sum (o07),Sum (o08),Sum (o09),Sum (o10),Sum (o11),Sum (o12),Sum (o13),Sum (o14),Sum (o15) " +
                                    "FROM a04t03 " +
                                    "WHERE l_id=" + l_id.ToString() + " AND int_id=" + int_id.ToString() + "AND s_id>5";
                        DataTable dt_a04t03 = db.ListaStrSql(parancs);

                        parancs = "SELECT Sum (o03), Sum (o04), Sum (o05),Sum (o06),Sum (o09),Sum (o10),Sum (o11),Sum (o12),Sum (o13),Sum (o14),Sum (o15) " +
                                    "FROM a04t03 " +
                                    "WHERE l_id=" + l_id.ToString() + " AND int_id=" + int_id.ToString() + "AND s_id>5 AND o01=false";
                        DataTable dt_o01false_a04t03 = db.ListaStrSql(parancs);

                        parancs = "SELECT Sum (o03), Sum (o04), Sum (o05),Sum (o06),Sum (o07),Sum (o08),Sum (o09),Sum (o10),Sum (o11),Sum (o12),Sum (o13),Sum (o14),Sum (o15) " +
                                    "FROM a04t03 " +
                                    "WHERE l_id=" + l_id.ToString() + " AND int_id=" + int_id.ToString() + "AND s_id>5 AND o01=true";
                        DataTable dt_o01true_a04t03 = db.ListaStrSql(parancs);

                        parancs = "Update a04t03 Set o03=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][0]) +
                                    ", o04=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][1]) +
                                    ", o05=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][2]) +
                                    ", o06=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][3]) +
                                    ", o07=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][4]) +
                                    ", o08=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][5]) +
                                    ", o09=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][6]) +
                                    ", o10=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][7]) +
                                    ", o11=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][8]) +
                                    ", o12=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][9]) +
                                    ", o13=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][10]) +
                                    ", o14=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][11]) +
                                    ", o15=" + Altalanos.Konv_int_ToString(dt_a04t03.Rows[0][12]) +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(parancs);

                        parancs = "Update a04t03 Set o03=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][0]) +
                                    ", o04=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][1]) +
                                    ", o05=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][2]) +
                                    ", o06=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][3]) +
                                    ", o09=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][4]) +
                                    ", o10=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][5]) +
                                    ", o11=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][6]) +
                                    ", o12=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][7]) +
                                    ", o13=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][8]) +
                                    ", o14=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][9]) +
                                    ", o15=" + Altalanos.Konv_int_ToString(dt_o01false_a04t03.Rows[0][10]) +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=2";
                        db.FuttatStrSql(parancs);

                        parancs = "Update a04t03 Set o03=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][0]) +
                                    ", o04=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][1]) +
                                    ", o05=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][2]) +
                                    ", o06=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][3]) +
                                    ", o07=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][4]) +
                                    ", o08=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][5]) +
                                    ", o09=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][6]) +
                                    ", o10=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][7]) +
                                    ", o11=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][8]) +
                                    ", o12=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][9]) +
                                    ", o13=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][10]) +
                                    ", o14=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][11]) +
                                    ", o15=" + Altalanos.Konv_int_ToString(dt_o01true_a04t03.Rows[0][12]) +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=3";
                        db.FuttatStrSql(parancs);
                        break;
                    // Sums o02..o05 of rows with s_id > 1 into the s_id 1 row.
                    case "a04t10":
                        /*  a04t10 Engedélyezett pedagógusi álláshelyeinek száma a 2005.11.30-ai, szatisztikai záradékolást megelőző
                              állapotnak megfelelően  */
                        parancs = "SELECT Sum (o02),Sum (o03), Sum (o04), Sum (o05) " +
                                    "FROM a04t10 " +
                                    "WHERE l_id=" + l_id.ToString() + " AND s_id>1 AND int_id=" + int_id.ToString();
                        DataTable dt_a04t10 = db.ListaStrSql(parancs);

                        parancs = "Update a04t10 Set o02=" + Altalanos.Konv_double(dt_a04t10.Rows[0][0].ToString()) +
                                    ", o03=" + Altalanos.Konv_double(dt_a04t10.Rows[0][1].ToString()) +
                                    ", o04=" + Altalanos.Konv_double(dt_a04t10.Rows[0][2].ToString()) +
                                    ", o05=" + Altalanos.Konv_double(dt_a04t10.Rows[0][3].ToString()) +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(parancs);
                        break;
                    // Sums o02..o12 of rows with s_id > 1 into the s_id 1 row, mapped by position.
                    case "a04t40":
                        /*--A04t40 A finanszírozott pedagógiai szakszolgáltatási helyek átlagosan ellátott sajátos nevelési igényű
                          gyermekek száma a 2005. december 31-e utáni állapotnak megfelelően*/
                        parancs = "SELECT Sum(a04t40.o02) AS o02, Sum(a04t40.o03) AS o03, Sum(a04t40.o04) AS o04, Sum(a04t40.o05) AS o05," +
                                    "Sum(a04t40.o06) AS o06, Sum(a04t40.o07) AS o07, Sum(a04t40.o08) AS o08, Sum(a04t40.o09) AS o09," +
                                    "Sum(a04t40.o10) AS o10, Sum(a04t40.o11) AS o11, Sum(a04t40.o12) AS o12 " +
                                    "FROM a04t40 " +
                                    "WHERE l_id=" + l_id.ToString() + " AND s_id>1 AND int_id=" + int_id.ToString();
                        DataTable dt_a04t40 = db.ListaStrSql(parancs);
                        parancs = "Update a04t40 Set o02=" + Altalanos.Konv_double(dt_a04t40.Rows[0][0].ToString()) +
                                    ", o03=" + Altalanos.Konv_double(dt_a04t40.Rows[0][1].ToString()) +
                                    ", o04=" + Altalanos.Konv_double(dt_a04t40.Rows[0][2].ToString()) +
                                    ", o05=" + Altalanos.Konv_double(dt_a04t40.Rows[0][3].ToString()) +
                                    ", o06=" + Altalanos.Konv_double(dt_a04t40.Rows[0][4].ToString()) +
                                    ", o07=" + Altalanos.Konv_double(dt_a04t40.Rows[0][5].ToString()) +
                                    ", o08=" + Altalanos.Konv_double(dt_a04t40.Rows[0][6].ToString()) +
                                    ", o09=" + Altalanos.Konv_double(dt_a04t40.Rows[0][7].ToString()) +
                                    ", o10=" + Altalanos.Konv_double(dt_a04t40.Rows[0][8].ToString()) +
                                    ", o11=" + Altalanos.Konv_double(dt_a04t40.Rows[0][9].ToString()) +
                                    ", o12=" + Altalanos.Konv_double(dt_a04t40.Rows[0][10].ToString()) +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(parancs);
                        break;
                    // Same as a04t40, applied to a04t41: o02..o12 of rows with s_id > 1 go into
                    // the s_id 1 row.
                    case "a04t41":
                        parancs = "SELECT Sum(a04t41.o02) AS o02, Sum(a04t41.o03) AS o03, Sum(a04t41.o04) AS o04, Sum(a04t41.o05) AS o05," +
                                    "Sum(a04t41.o06) AS o06, Sum(a04t41.o07) AS o07, Sum(a04t41.o08) AS o08, Sum(a04t41.o09) AS o09," +
                                    "Sum(a04t41.o10) AS o10, Sum(a04t41.o11) AS o11, Sum(a04t41.o12) AS o12 " +
                                    "FROM a04t41 " +
                                    "WHERE l_id=" + l_id.ToString() + " AND s_id>1 AND int_id=" + int_id.ToString();
                        DataTable dt_a04t41 = db.ListaStrSql(parancs);

                        parancs = "Update a04t41 Set o02=" + Altalanos.Konv_double(dt_a04t41.Rows[0][0].ToString()) +
                                    ", o03=" + Altalanos.Konv_double(dt_a04t41.Rows[0][1].ToString()) +
                                    ", o04=" + Altalanos.Konv_double(dt_a04t41.Rows[0][2].ToString()) +
                                    ", o05=" + Altalanos.Konv_double(dt_a04t41.Rows[0][3].ToString()) +
                                    ", o06=" + Altalanos.Konv_double(dt_a04t41.Rows[0][4].ToString()) +
                                    ", o07=" + Altalanos.Konv_double(dt_a04t41.Rows[0][5].ToString()) +
                                    ", o08=" + Altalanos.Konv_double(dt_a04t41.Rows[0][6].ToString()) +
                                    ", o09=" + Altalanos.Konv_double(dt_a04t41.Rows[0][7].ToString()) +
                                    ", o10=" + Altalanos.Konv_double(dt_a04t41.Rows[0][8].ToString()) +
                                    ", o11=" + Altalanos.Konv_double(dt_a04t41.Rows[0][9].ToString()) +
                                    ", o12=" + Altalanos.Konv_double(dt_a04t41.Rows[0][10].ToString()) +
                                    " Where int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=1";
                        db.FuttatStrSql(parancs);
                        break;
                }
            }
            catch (Exception e)
            {
                // The message is shown and the exception is not rethrown; UPDATE statements
                // already executed are not undone here.
                Uzen.Hiba(e.Message);
            }
            finally
            {
                // Restores ci_old on every path.
                tizesHataroloBeallit(true);
            }

            
        }
        #endregion


        #region Urlapok szakValaszintű CalcMezök számitgatása 
            /// <summary>
            /// Applies table-specific adjustments to the loaded rows before the def_CalcMezok
            /// formulas run, comparing the name in lower case. Only a04t12 has one: o02..o09 of row
            /// 4 become the s_id 1 values of o03..o10 in a04t03 minus the same columns of row 2;
            /// for example, 50 - 20 = 30. With no a04t03 row the table is left as it was. Because
            /// this runs first, formulas can use the new row 4.
            /// </summary>
            private static void UrlapCalcMezokSpec(int intkod, int lapkod, string tablaNev, ref DataTable adatTabla)
            {
                DB db = new DB();
                switch (tablaNev.ToLower())
                {
                    case "a04t12":
                        string parancs = "SELECT a04t03.o03 as o03,a04t03.o04 as o04,a04t03.o05 as o05,a04t03.o06 as o06,a04t03.o07 as o07,a04t03.o08 as o08,a04t03.o09 as o09,a04t03.o10 as o10";
                        parancs += " FROM a04t03";
                        parancs += " WHERE ((a04t03.s_id=1) and ([a04t03].[int_id]=" + intkod.ToString() + ") AND ([a04t03].[l_id]=" + lapkod.ToString() + "))";
                        DataTable adatok = db.ListaStrSql(parancs);

                        if (adatok.Rows.Count > 0)
                        {
                            adatTabla.Rows[4]["o02"] = Altalanos.Konv_int(adatok.Rows[0]["o03"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o02"]);
                            adatTabla.Rows[4]["o03"] = Altalanos.Konv_int(adatok.Rows[0]["o04"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o03"]);
                            adatTabla.Rows[4]["o04"] = Altalanos.Konv_int(adatok.Rows[0]["o05"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o04"]);
                            adatTabla.Rows[4]["o05"] = Altalanos.Konv_int(adatok.Rows[0]["o06"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o05"]);
                            adatTabla.Rows[4]["o06"] = Altalanos.Konv_int(adatok.Rows[0]["o07"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o06"]);
                            adatTabla.Rows[4]["o07"] = Altalanos.Konv_int(adatok.Rows[0]["o08"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o07"]);
                            adatTabla.Rows[4]["o08"] = Altalanos.Konv_int(adatok.Rows[0]["o09"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o08"]);
                            adatTabla.Rows[4]["o09"] = Altalanos.Konv_int(adatok.Rows[0]["o10"]) - Altalanos.Konv_int(adatTabla.Rows[2]["o09"]);
                        }
                        break;
                }
            }

            /// <summary>
            /// Urlap CalcMezok szomatikus
            /// </summary>
            /// <param name="intkod"></param>
            /// <param name="lapkod"></param>
            /// <param name="tablaNev"></param>
            /// <param name="pdt_Adat"></param>
            /// <returns></returns>
            public static DataTable UrlapCalcMezok(int intkod, int lapkod, string tablaNev, DataTable pdt_Adat,bool oszlopCalc)
            {
                // Evaluates the def_CalcMezok formulas for tablaNev against dt_Adat, which is
                // changed in place and returned as the same object. Each formula is a
                // comma-separated list of terms applied left to right to a running total that
                // starts at 0, and the result is written to the cell named in Mezo. With
                // oszlopCalc false, only formulas whose OszlopCalc flag is false run. Rows are
                // addressed by position, so dt_Adat must be in s_id order, as the caller loads it.
                DB db = new DB();
                DataTable dt_Adat = pdt_Adat;
                string whereOszlop = "";
                // Runs before the formulas, so they see the values it sets.
                UrlapCalcMezokSpec(intkod, lapkod, tablaNev, ref dt_Adat);
                if (!oszlopCalc)
                {
                    whereOszlop = " AND OszlopCalc=false ";
                }
                try
                {
                    // Formulas run in MezoSorrend order, then Mezo order. Each result is written
                    // into dt_Adat at once, so a later formula can read a cell an earlier one
                    // computed.
                    string parancs = "SELECT Mezo, Keplet, OszlopCalc FROM def_CalcMezok WHERE TablaNev='" + tablaNev.Replace("'", "''") + "'" + whereOszlop + " ORDER BY MezoSorrend,Mezo";
                    DataTable dt_Keplet = db.ListaStrSql(parancs);

                    double ertek = 0;
                    double odalErtek = 0;
                    string[] tomb;
                    string mezoszam;
                    int sorszam_int = 0;
                    string oszlopSzam_str;
                    foreach (DataRow dr_keplet in dt_Keplet.Rows)
                    {
                        ertek = 0;
                        // A term is read by fixed positions: index 0 is the operator, indexes 2–3
                        // the 1-based row number and indexes 4–6 the three-character column name;
                        // index 1 is not read. A term with "+" at index 0, "02" at indexes 2–3 and
                        // "o05" at indexes 4–6 adds the o05 cell at row index 1. A term shorter
                        // than seven characters throws ArgumentOutOfRangeException, which the
                        // catch below reports.
                        tomb = dr_keplet["Keplet"].ToString().Split(Convert.ToChar(","));
                        mezoszam = dr_keplet["Mezo"].ToString();

                        for (int kepletIndex = 0; kepletIndex < tomb.Length; kepletIndex++)
                        {
                            odalErtek = 0;
                            // Row number n maps to index n-1, so a row number of 0 or one beyond
                            // the table throws.
                            sorszam_int = Altalanos.Konv_int(tomb[kepletIndex].Substring(2, 2));
                            oszlopSzam_str = tomb[kepletIndex].Substring(4, 3);
                            // An empty cell counts as 0.
                            if (dt_Adat.Rows[sorszam_int - 1][oszlopSzam_str].Equals(DBNull.Value))
                            {
                                odalErtek = 0;
                            }
                            else
                            {
                                odalErtek = Convert.ToDouble(dt_Adat.Rows[sorszam_int - 1][oszlopSzam_str]);
                            }

                            // There is no precedence: terms apply in order, and "/" divides the
                            // running total. The terms +30, +10, /8 give (30 + 10) / 8 = 5. A zero
                            // divisor sets the total to 0 instead of failing, and a term with any
                            // other operator character is ignored.
                            switch (tomb[kepletIndex].Substring(0, 1))
                            {
                                case "+":
                                    ertek += odalErtek;
                                    break;
                                case "-":
                                    ertek -= odalErtek;
                                    break;
                                case "/":
                                    if (odalErtek == 0)
                                    {
                                        ertek = 0;
                                    }
                                    else
                                    {
                                        ertek = ertek / odalErtek;
                                    }
                                    break;
                            }
                        }

                        // The target cell is read from Mezo: indexes 1–2 give the 1-based row and
                        // indexes 3–5 the column name, so row "05" with column "o03" targets o03
                        // at row index 4. The double result is stored in that cell.
                        sorszam_int = Altalanos.Konv_int(mezoszam.Substring(1, 2));
                        oszlopSzam_str = mezoszam.Substring(3, 3);
                        dt_Adat.Rows[sorszam_int - 1][oszlopSzam_str] = ertek;
                    }
                }
                catch (Exception ex)
                {
                    // The error is shown and the loop stops. Formulas already applied remain in
                    // dt_Adat, which is still returned, and OsszesitesBazisbanCalcMezok then saves
                    // it.
                    Uzen.Hiba(ex.Message);
                }
                return dt_Adat;
            }
        #endregion

    }
}
