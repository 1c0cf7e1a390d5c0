/*
 * Imports student data from an Access .mdb file that the user picks into the receiving database,
 * after checking it. Importalas runs on the UI thread: it asks for confirmation, picks the file
 * and shows a modal progress window. Once the window is shown, a worker thread starts running
 * ImportalasMuveletek. The worker compares table structures and runs the checks listed in the
 * Hallg_Ellenorzes rows. Only if all pass does it replace Hallgatok and then HallgatoVegzettsegek
 * through TablaFeltoltes. The threads share fajlInfo (set before the worker starts), folyParam
 * (progress shown by the window) and hibaUzenet (written by the worker, read by Importalas once
 * the window closes).
 */
using System;
using System.Data;
using System.Windows.Forms;
using zalvivik.Komponensek;

namespace zalvivik.HallgatoiAdatok {

    public class Hallgatoi {

	    public const int					MagyarorszagKodja	= 348;
	    public const int					MagyarNyelvKodja	= 18;

        private	int							_int_id             = 0;
		
		/** ADATELŐFELDOLGOZÓ SZÁLBAN HASZNÁLT ESEMÉNYEK */
		public event EventHandler			MuveletVege;
		public event EventHandler			MuveletMegszakadt;

        /// <summary>
        /// Set by Importalas on the UI thread before the worker starts; the worker joins its
        /// EleresiUt and FajlNev with a backslash to open the import file.
        /// </summary>
        private zalvivik.Tablak.FajlAdatok fajlInfo;
        /// <summary>
        /// The same object is handed to the progress window, and the worker keeps updating its
        /// TablaNev, FolyamatLeiras and LapSorszam fields while the window is open.
        /// </summary>
        private zalvivik.Tablak.TblFolyamatParameterek folyParam=new zalvivik.Tablak.TblFolyamatParameterek("","","-");
        /// <summary>
        /// Collected error text; the worker clears it at the start of each run, TablaFeltoltes
        /// appends to it, and a non-empty value after the window closes makes Importalas show the
        /// error dialog instead of the success message.
        /// </summary>
        private string hibaUzenet = string.Empty;

        /// <summary>
		/// Konstruktor
		/// </summary>
		/// <param name="int_id">Aktuális hallgató azonosítója</param>
		public Hallgatoi(int int_id) {
			_int_id=int_id;
		}

        /// <summary>
        /// Az adott tábla számára egyedi azonosító előállítása.
        /// </summary>
        /// <param name="tabla">A tábla neve.</param>
        /// <returns>Az új azonosító.</returns>
        public static int UjHallgID(string tabla)
        {
            // Stays -1 when the query or the cast fails; the error is shown to the user and -1 is
            // returned instead of throwing.
            int result = -1;
            DB db = new DB();
            try
            {
                // Returns one more than the largest HallgID, or 1 for an empty table because
                // IIF/ISNULL turns the NULL maximum into 0; e.g. a maximum of 41 gives 42. The
                // table name is pasted into the SQL text.
                string sql = "SELECT IIF(ISNULL(MAX(HallgID)),0,MAX(HallgID))+1 FROM " + tabla;
                // An unboxing cast: it succeeds only if the scalar comes back as a boxed int; any
                // other type throws InvalidCastException, which the catch turns into -1.
                result = (int)db.SkalarErtekStrSQL(sql);
            }
            catch (Exception exc)
            {
                Uzen.Hiba(exc.Message);
            }
            return result;
        }

        /// <summary>
        ///  Az ellenőrző kifejezések inverzében szereplő relációs operátorok kicserélése.
        /// </summary>
        /// <param name="felt">Az ellenőrző kifejezés.</param>
        /// <param name="start">A kifejezésen belüli keresés kezdőhelye.</param>
        /// <returns>Az AND-al illetve OR-al összekapcsolt, invertált kifejezés.</returns>
        private string FeltInv(string felt, int start)
        {
            int hol;
            int mettol = -1;
            int holElem = -1;
            // Each row holds an operator, its found position (kept as a string) and its inverse.
            // Row order settles ties: "<>" comes before "<" and ">", so at a shared position the
            // two-character operator wins.
            string[,] opTomb =	new string[,]	{	{"<>", "-1", "="}, 
                                                    { " AND ", "-1", " OR "},				
                                                { " OR ", "-1", " AND "},				
                                                { "=", "-1", "<>"},
                                                { "<", "-1", ">="},
                                                { ">", "-1", "<="}
                                            };
            for (int i = 0; i < opTomb.GetLength(0); i++)
                opTomb[i, 1] = felt.IndexOf(opTomb[i, 0], start).ToString();
            for (int i = 0; i < opTomb.GetLength(0); i++)
            {
                // Chooses the smallest position that is not -1; the strict < keeps the earlier
                // table row when positions are equal.
                if ((Altalanos.Konv_int(opTomb[i, 1]) < mettol || mettol == -1) && Altalanos.Konv_int(opTomb[i, 1]) != -1)
                {
                    mettol = Altalanos.Konv_int(opTomb[i, 1]);
                    holElem = i;
                }
            }
            if (mettol != -1)
            {
                // Rebuilds the string as the prefix before start, then the segment from start to
                // the end of the chosen operator with that operator swapped, then the rest. The
                // chosen operator is the first one after start, so only it changes. Operands and
                // parentheses are left untouched.
                felt = felt.Substring(0, start) + felt.Substring(start, Altalanos.Konv_int(opTomb[holElem, 1]) + opTomb[holElem, 0].Length - start).Replace(opTomb[holElem, 0], opTomb[holElem, 2]) + felt.Substring(Altalanos.Konv_int(opTomb[holElem, 1]) + opTomb[holElem, 0].Length, felt.Length - Altalanos.Konv_int(opTomb[holElem, 1]) - opTomb[holElem, 0].Length);
                // Recurses from two characters past the operator's position so the inserted text
                // is not inverted again. Example: "A=1 AND B<2" becomes "A<>1 AND B<2", then "A<>1
                // OR B<2", then "A<>1 OR B>=2". The recursion stops when no operator remains.
                felt = FeltInv(felt, Altalanos.Konv_int(opTomb[holElem, 1]) + 2);
            }
            return felt;
        }

        /// <summary>
        /// A befogadó és az importálni kívánt tábla szerkezetének összehasonlítása.
        /// </summary>
        /// <param name="tablaNev">A tábla neve.</param>
        /// <param name="db">A befogadó adatbázis.</param>
        /// <param name="dbHallg">Az importálni kívánt adatbázis.</param>
        /// <returns>Igaz, ha a két tábla szerkezete eltér.</returns>
        private bool SzerkezetEll(string tablaNev, DB db, DBHallg dbHallg)
        {
            // Both tables are read with the same SELECT * text, one from the receiving database
            // and one from the import file, so their column lists can be compared.
            DataTable szerkTabla = db.ListaStrSqlSchema("SELECT * FROM "+tablaNev);
            DataTable fajlTabla = dbHallg.ListaStrSqlSchema("SELECT * FROM "+tablaNev);
            bool result = false;
            // Columns are matched by position, so the same names in a different order count as a
            // difference.
            if (szerkTabla.Columns.Count == fajlTabla.Columns.Count)
            {
                // The !result condition stops at the first name or type mismatch.
                for (int i = 0; i < szerkTabla.Columns.Count && !result; i++)
                {
                    if (szerkTabla.Columns[i].ColumnName != fajlTabla.Columns[i].ColumnName || szerkTabla.Columns[i].DataType != fajlTabla.Columns[i].DataType)
                        result = true;
                }
            }
            else
                result = true;
            return result;
        }

        /// <summary>
        /// Replaces a table's contents with the rows of the same table in the import file. Each row
        /// goes through the stored query "ne_&lt;table&gt;_Import", with one parameter per column
        /// named "p" plus the column name. String columns are passed through Konv_string and all
        /// others through Konv_int. On failure the message is shown and appended to hibaUzenet;
        /// deleted and already inserted rows stay as they are.
        /// </summary>
        private void TablaFeltoltes(string tablaNev, DB db, DBHallg dbHallg)
        {
            string sql = string.Empty;
            int rekordDB = 0;
            zalvivik.Komponensek.ParameterLista paramLista = new zalvivik.Komponensek.ParameterLista();
            FolyParam.TablaNev = tablaNev;
            try
            {
                // Új adatok másolása az aktuális táblába
                db.OpenConn();

                // Az aktuális tábla ürítése
                sql = "DELETE FROM "+tablaNev;
                // The delete runs before the source is read, so if the read fails the target is
                // left empty.
                db.FuttatStrSql(sql, true);
                DataTable fajlTabla = dbHallg.ListaStrSql("SELECT * FROM " + tablaNev);
                // A táblában levő rekordok importálása
                foreach (DataRow row in fajlTabla.Rows)
                {
                    // One parameter list is reused for every row, so it must be cleared before the
                    // row's values are added.
                    paramLista.Clear();
                    rekordDB++;
                    foreach (DataColumn col in fajlTabla.Columns)
                    {
                        if (col.DataType == Type.GetType("System.String"))
                            paramLista.Add("p"+col.ColumnName, Altalanos.Konv_string(row[col.ColumnName]));
                        else
                            paramLista.Add("p"+col.ColumnName, Altalanos.Konv_int(row[col.ColumnName]));
                    }
                    // Progress text as "current/total", e.g. "3/120" while the third of 120 rows
                    // is sent.
                    FolyParam.LapSorszam=rekordDB.ToString() + "/"+fajlTabla.Rows.Count.ToString();
                    db.Futtat("ne_"+tablaNev+"_Import", paramLista, true);
                }
            }
            catch (Exception exc)
            {
                Uzen.Hiba(exc.Message);
                hibaUzenet += exc.Message + Environment.NewLine;
            }
            finally
            {
                // Runs even after an error, so the connection opened for the delete and inserts is
                // always closed.
                db.CloseConn();
            }
        }
        
        /// <summary>
        /// Adatgyűjtő folyamatok data-accesor metódusa. 
        /// </summary>
        public zalvivik.Tablak.TblFolyamatParameterek FolyParam { get{ return folyParam; } }

        /// <summary>
        /// Hallgatói adatok importálása.
        /// </summary>
        public void Importalas()
        {
            // Nothing happens unless the user answers Yes.
            if (MessageBox.Show("Biztosan elindítja a hallgatói adatok importálását ?", "Importálás",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // An empty FajlNev means no file was chosen, and the method ends without doing
                // anything.
                fajlInfo = zalvivik.Tablak.FajlUtil.FajlValaszto_OPEN(zalvivik.Tablak.FajlUtil.KiterjesztesMdb, false);
                bool megszakadt = false;
                if (fajlInfo.FajlNev != string.Empty)
                {
                    // Only created here; the Shown handler below starts it.
                    System.Threading.Thread workerThread = new System.Threading.Thread(ImportalasMuveletek);
                    zalvivik.Tablak.frm_TblFolyamatok folyWindow = new zalvivik.Tablak.frm_TblFolyamatok(FolyParam,true);
                    // Both events go to the same window handler. The worker raises MuveletVege
                    // when it finishes, whether or not it found errors.
                    MuveletVege += new EventHandler(folyWindow.frm_TblFolyamatok_folyVege);
                    MuveletMegszakadt += new EventHandler(folyWindow.frm_TblFolyamatok_folyVege);
                    folyWindow.Shown += delegate { folyWindow.BeginInvoke(new MethodInvoker(workerThread.Start)); }; // Mono: a szál üzenetablakait a később induló modális ciklus letiltaná
                    // Blocks the UI thread until the progress window closes.
                    folyWindow.ShowDialog();
                    // A thread still alive after the window closed means the window was closed
                    // before the worker finished.
                    if (workerThread.IsAlive)
                    {
                        workerThread.Abort();
                        workerThread.Join(); // Mono: a szál üzenetei a kérdés előtt jelenjenek meg, a később induló modális ablak letiltaná őket
                        // Suppresses the success message even when no error text was collected.
                        megszakadt = true;
                        // The run was cut off, possibly partway through TablaFeltoltes, so the
                        // user may empty both student tables.
                        if (MessageBox.Show("A hallgatói adatokat tartalmazó táblák inkonzisztenssé válhattak.\nKívánja törölni az egyedi hallgatói táblák tartalmát ?",
                                            "Törlés", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            zalvivik.Tablak.tbl_Hallgatoi.TeljesTorles();
                            zalvivik.Tablak.tbl_HallgatoiVegzettseg.TeljesTorles();
                        }
                    }
                    
                    // Error text takes precedence; success is reported only when there is no error
                    // text and the run was not aborted.
                    if (hibaUzenet != string.Empty)
                    {
                        frm_Hallgatoi_Ellenorzes hIen = new frm_Hallgatoi_Ellenorzes(hibaUzenet);
                        hIen.ShowDialog();
                    }
                    else if (!megszakadt)
                        Uzen.Info("Az importálás sikeresen befejeződött.");
                }
            }
        }

        /// <summary>
        /// Body of the worker thread. Validation stops adding rows once hiba reaches 20000
        /// characters, checked before each message pair and before each later check block. The
        /// message that crosses the limit is still appended in full, so the text can end up
        /// slightly longer.
        /// </summary>
        private void ImportalasMuveletek()
        {
            string sql = string.Empty;
            string hiba = string.Empty;
            bool vanHiba = false;
            // Clears text left from an earlier run, because Importalas decides between error and
            // success from this field alone.
            hibaUzenet = string.Empty;
            try
            {
                DataTable dt;

                DB db = new DB();
                // Validation rules are read through db, but every checked query runs against
                // dbHallg, the chosen file.
                DBHallg dbHallg = new DBHallg(fajlInfo.EleresiUt+"\\"+fajlInfo.FajlNev);
                // Az importálni kívánt Access adatbázis szerkezetének vizsgálata
                if (SzerkezetEll("Hallgatok",db,dbHallg))
                {
                    // A Hallgatok mismatch skips the HallgatoVegzettsegek comparison, all checks
                    // and the import.
                    vanHiba = true;
                    hiba+="A befogadó és a befogadni kívánt tábla szerkezete nem egyezik (Hallgatok)!";
                }
                // A hallg_vegz tábla szerkezetének az ellenőrzése
                else if (SzerkezetEll("HallgatoVegzettsegek",db,dbHallg))
                {
                    vanHiba = true;
                    hiba+="A befogadó és a befogadni kívánt tábla szerkezete nem egyezik (HallgatoVegzettsegek)!";
                }

                if (!vanHiba)
                {
                    // Az előkészített ellenőrző feltéltek upload-olása és kiértékelése
                    dt = db.ListaStrSql("SELECT * FROM Hallg_Ellenorzes");
                    // Every rule row checks that Tabla1.MezoNev1 has no NULL, e.g. "SELECT HallgID
                    // FROM T WHERE T.F IS NULL"; each offending HallgID gets its own message.
                    foreach (DataRow row in dt.Rows)
                    {
                        folyParam.TablaNev = row["Tabla1"].ToString();
                        FolyParam.FolyamatLeiras="Hallgatói adatok ellenőrzése ("+row["MezoNev1"].ToString()+")";
                        // A kötelező kitöltésű mezők ellenőrzése
                        sql = "SELECT HallgID FROM "+row["Tabla1"]+ " WHERE "+row["Tabla1"]+"."+row["MezoNev1"]+" IS NULL";
                        DataTable ed = dbHallg.ListaStrSql(sql);
                        if (ed.Rows.Count > 0)
                        {
                            vanHiba = true;
                            // The length condition caps the collected text even within a single
                            // rule.
                            for (int i = 0; i < ed.Rows.Count && hiba.Length < 20000; i++)
                            {
                                hiba += "A "+row["Tabla1"]+" tábla "+row["MezoNev1"]+" mezője nem tartalmazhat NULL értéket ";
                                hiba += "(HallgID: " + ed.Rows[i]["HallgID"] + ")."+Environment.NewLine;
                            }
                        }
                    }
                
                
                    // Külső referenciát tartalmazó mezők ellenőrzése
                    dt = db.ListaStrSql("SELECT * FROM Hallg_Ellenorzes WHERE Tabla2<>'-'");
                    // Rules with Tabla2 other than "-" are reference checks: a LEFT OUTER JOIN
                    // finds Tabla1 rows whose MezoNev1 value has no match in Tabla2.MezoNev2.
                    // Values that mean "not filled" are skipped: 0 for field names containing
                    // "Tagozat", -1 for the rest.
                    foreach (DataRow row in dt.Rows)
                    {
                        folyParam.TablaNev = row["Tabla1"].ToString();
                        FolyParam.FolyamatLeiras="Hallgatói adatok ellenőrzése ("+row["MezoNev1"].ToString()+")";
                        sql = "SELECT HallgID FROM " + row["Tabla1"] + " LEFT OUTER JOIN " +row["Tabla2"]+
                            " ON " + row["Tabla1"] + "." + row["MezoNev1"] + "=" + row["Tabla2"] + "." + row["MezoNev2"] +
                            " WHERE " + row["Tabla2"] + "." + row["MezoNev2"] + " IS NULL AND "+row["Tabla1"] + "." +
                            row["MezoNev1"] + (row["MezoNev1"].ToString().IndexOf("Tagozat")>-1? "<>0":"<>-1");
                        DataTable ed = dbHallg.ListaStrSql(sql);
                        if (ed.Rows.Count > 0)
                        {
                            vanHiba = true;
                            for (int i = 0; i < ed.Rows.Count && hiba.Length < 20000; i++)
                            {
                                hiba += "A "+row["Tabla1"]+" tábla "+row["MezoNev1"]+" mezőjében található érték ";
                                hiba += "megfelelője nem található a(z) "+row["Tabla2"]+" táblában ";
                                hiba += "(HallgID: "+ed.Rows[i]["HallgID"]+")."+Environment.NewLine;
                            }
                        }
                    }
                
                    // Összetett ellenőrzések kiértekelése (WhereFelt alapján)
                    if (hiba.Length < 20000)
                    {
                        // Rules with a WhereFelt describe forbidden values; any row that the WHERE
                        // text matches is reported.
                        dt = db.ListaStrSql("SELECT * FROM Hallg_Ellenorzes WHERE WhereFelt IS NOT NULL AND WhereFelt<>''");
                        foreach (DataRow row in dt.Rows)
                        {
                            folyParam.TablaNev = row["Tabla1"].ToString();
                            FolyParam.FolyamatLeiras="Hallgatói adatok ellenőrzése ("+row["MezoNev1"].ToString()+")";
                            sql = "SELECT HallgID FROM "+row["Tabla1"];
                            // "-" in Tabla2 means there is no second table; otherwise an INNER
                            // JOIN lets WhereFelt refer to columns of Tabla2.
                            if (row["Tabla2"].ToString()!="-")
                                sql += " INNER JOIN "+ row["Tabla2"] + " ON " + row["Tabla1"]+"."+row["MezoNev1"]+"="+
                                       row["Tabla2"]+"."+row["MezoNev2"];
                            sql += " WHERE " + row["WhereFelt"];
                            DataTable ed = dbHallg.ListaStrSql(sql);
                            if (ed.Rows.Count > 0)
                            {
                                vanHiba = true;
                                for (int i = 0; i < ed.Rows.Count && hiba.Length < 20000; i++)
                                {
                                    hiba+="A "+row["Tabla1"]+" tábla "+row["MezoNev1"]+" mezője tiltott értéket tartalmaz ";
                                    if (row["Tabla2"].ToString()!="-")
                                        hiba+="a(z) "+row["Tabla2"]+" táblából ";
                                    hiba+="(HallgID: "+ed.Rows[i]["HallgID"]+")."+Environment.NewLine;
                                }
                            }
                        }
                    }

                
                    // Conditional-required check: rows where KotelezoFelt holds but MezoNev1 is
                    // NULL or has the "not filled" marker (0 for "Tagozat" fields, -1 otherwise).
                    if (hiba.Length < 20000)
                    {
                        dt = db.ListaStrSql("SELECT * FROM Hallg_Ellenorzes");
                        foreach (DataRow row in dt.Rows)
                        {
                            folyParam.TablaNev = row["Tabla1"].ToString();
                            FolyParam.FolyamatLeiras="Hallgatói adatok ellenőrzése ("+row["MezoNev1"].ToString()+")";
                            sql = "SELECT HallgID FROM "+row["Tabla1"];
                            // For these fields the KotelezoFelt text can use Szakok columns. The
                            // join key is the first five characters of the field name plus
                            // _SzakKod if the name starts with "szak", else _VegzKod. E.g.
                            // "szak1_Honositott" joins on szak1_SzakKod=Szakok.Sorszam. A name
                            // shorter than five characters throws, which ends the run in the outer
                            // catch.
                            if (row["MezoNev1"].ToString().IndexOf("Honositott")!=-1 || row["MezoNev1"].ToString().IndexOf("ProgramTipus")!=-1)
                            {
                                sql += " LEFT OUTER JOIN Szakok ON "+row["Tabla1"]+".";
                                sql += row["MezoNev1"].ToString().Substring(0,5)+(row["MezoNev1"].ToString().StartsWith("szak")?"_SzakKod":"_VegzKod")+"=Szakok.Sorszam";;
                            }
                            sql += " WHERE " + row["KotelezoFelt"] + " AND (" + row["MezoNev1"] + " IS NULL OR "+
                                row["MezoNev1"].ToString()+(row["MezoNev1"].ToString().IndexOf("Tagozat")>-1? "=0)":"=-1)");
                            DataTable ed = dbHallg.ListaStrSql(sql);
                            if (ed.Rows.Count > 0)
                            {
                                vanHiba = true;
                                for (int i = 0; i < ed.Rows.Count && hiba.Length < 20000; i++)
                                {
                                    hiba += "A "+row["Tabla1"]+" tábla "+row["MezoNev1"]+" mezője kötelezően kitöltendő ! ";
                                    hiba += "(HallgID: " + ed.Rows[i]["HallgID"] + ")."+Environment.NewLine;
                                }
                            }
                            // When KotelezoFeltInv is set, the reverse also applies: where the
                            // inverted condition holds (built by FeltInv), the field must stay
                            // empty.
                            if (Altalanos.Konv_bool(row["KotelezoFeltInv"]))
                            {
                                sql = "SELECT HallgID FROM " + row["Tabla1"];
                                if (row["MezoNev1"].ToString().IndexOf("Honositott")!=-1 || row["MezoNev1"].ToString().IndexOf("ProgramTipus")!=-1)
                                {
                                    sql += " LEFT OUTER JOIN Szakok ON "+row["Tabla1"]+".";
                                    sql += row["MezoNev1"].ToString().Substring(0,5)+(row["MezoNev1"].ToString().StartsWith("szak")?"_SzakKod":"_VegzKod")+"=Szakok.Sorszam";;
                                }
                                sql += " WHERE " + FeltInv(row["KotelezoFelt"].ToString(), 0) + " AND (" + row["MezoNev1"] + " IS NOT NULL AND " +
                                    row["MezoNev1"].ToString()+(row["MezoNev1"].ToString().IndexOf("Tagozat")>-1? "<>0)":"<>-1)");
                                ed = dbHallg.ListaStrSql(sql);
                                if (ed.Rows.Count > 0)
                                {
                                    vanHiba = true;
                                    for (int i = 0; i < ed.Rows.Count && hiba.Length < 20000; i++)
                                    {
                                        hiba += "A "+row["Tabla1"]+" tábla "+row["MezoNev1"]+" mezőjét nem szabad kitölteni ! ";
                                        hiba += "(HallgID: " + ed.Rows[i]["HallgID"] + ")."+Environment.NewLine;
                                    }
                                }
                            }
                        }
                    }

                    if (hiba.Length < 20000)
                    {
                        // Flags students with neither szak1_SzakKod nor tud_AgKod filled; together
                        // with the next check this requires exactly one of the two.
                        dt = dbHallg.ListaStrSql("SELECT HallgID FROM Hallgatok WHERE szak1_SzakKod=-1 AND tud_AgKod=-1");
                        if (dt.Rows.Count > 0)
                        {
                            vanHiba = true;
                            for (int i = 0; i < dt.Rows.Count && hiba.Length < 20000; i++)
                            {
                                hiba += "A Hallgatok táblában a szak1_SzakKod vagy a tud_AgKod mezők valamelyikének kitöltése kötelező ! ";
                                hiba += "(HallgID: " + dt.Rows[i]["HallgID"] + ")."+Environment.NewLine;
                            }
                        }
                    }

                    if (hiba.Length < 20000)
                    {
                        // Flags students with both fields filled.
                        dt = dbHallg.ListaStrSql("SELECT HallgID FROM Hallgatok WHERE szak1_SzakKod<>-1 AND tud_AgKod<>-1");
                        if (dt.Rows.Count > 0)
                        {
                            vanHiba = true;
                            for (int i = 0; i < dt.Rows.Count && hiba.Length < 20000; i++)
                            {
                                hiba += "A Hallgatok táblában nem szabad egyidejűleg kitölteni a szak1_SzakKod és a tud_AgKod mezőket ! ";
                                hiba += "(HallgID: " + dt.Rows[i]["HallgID"] + ")."+Environment.NewLine;
                            }
                        }
                    }
                }

                // Any error blocks the whole import, so the receiving tables are not touched.
                if (vanHiba)
                {
                    hibaUzenet = hiba;
                }
                else
                {
                    FolyParam.FolyamatLeiras="Hallgatói adatok importálása";
                    // Hallgatok is loaded first. HallgatoVegzettsegek is loaded only if that left
                    // hibaUzenet empty, because TablaFeltoltes reports failures only through that
                    // field.
                    TablaFeltoltes("Hallgatok", db, dbHallg);
                    if (hibaUzenet == string.Empty)
                        TablaFeltoltes("HallgatoVegzettsegek", db, dbHallg);
                }
            }
            catch (Exception exc)
            {
                Uzen.Hiba(exc.Message);
                // An unexpected exception replaces any text collected so far.
                hibaUzenet = exc.Message;
            }
            // Raised after errors too, so the progress window is notified either way. Importalas
            // subscribes before starting the thread. An aborted run never reaches this line.
            this.MuveletVege(null,null);
        }
    }
}
