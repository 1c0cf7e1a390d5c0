/*
 * Moves database content to and from UTF-16 XML files and reports progress while it works.
 * FileBeKi copies rows into a DataSet, one table per def_Tablak entry, and writes it out, or reads
 * such a file back into the database. The instance export and both imports run on a background
 * thread. That thread starts only once a modal progress form is shown, and the form closes when
 * the thread raises MuveletVege. Progress text reaches the form through the shared
 * TblFolyamatParameterek object, whose setters raise change events. FajlUtil supplies file
 * extensions, Mentve type codes, file dialogs and the overwrite check used before writing.
 */
namespace zalvivik.Tablak
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using System.Threading;
    using System.Data.OleDb;
    using System.Xml;
    using zalvivik.Komponensek;

    /// <summary>
    /// One instance carries one operation's settings in its fields. The public entry points store
    /// their arguments, hand the work to a private or public worker method on a new thread, and
    /// return the worker's success flag after the progress dialog closes.
    /// </summary>
    public class FileBeKi
    {
        /// <summary>
        /// Set by the worker thread and read by the calling thread after ShowDialog returns. It
        /// only becomes true once a worker has reached its final step without an exception.
        /// </summary>
        private bool muveletSikeres = false;
        /// <summary>
        /// A művelet végét jelző esemény.
        /// </summary>
        public event System.EventHandler MuveletVege;
        /// <summary>
        /// Selects the institution whose rows are exported. TrnImportMuveletek overwrites it with
        /// the int_id of the incoming package.
        /// </summary>
        private int intkod = -1;
        private string eleresiUt = "";
        private string fajlNevXML = "";
        private string fajlNevXSD = "";
        private string bazisExportFajlNev = "";
        /// <summary>
        /// Shared with every progress form this instance opens. Workers write the step text and
        /// current table name here from the background thread.
        /// </summary>
        private TblFolyamatParameterek folyParam = new TblFolyamatParameterek("", "", "-");

        public FileBeKi()
        {
        }
        /// <summary>
        /// Holds the full path of the last file written by a successful instance export. It stays
        /// empty if the export failed or was refused.
        /// </summary>
        public string BazisExportFajlNev
        {
            get
            {
                return bazisExportFajlNev;
            }
        }
        public TblFolyamatParameterek FolyParam
        {
            get
            {
                return folyParam;
            }
        }
        /// <summary>
        /// Returns false without starting a thread if the user declines to overwrite an existing
        /// file. Otherwise it blocks in the modal progress dialog until the worker signals the end,
        /// then returns the worker's result. The schema file name is stored but not used by the
        /// export.
        /// </summary>
        public bool BazisExport(int pintkod, string peleresiUt, string pfajlNevXML, string pfajlNevXSD)
        {
            intkod = pintkod;
            eleresiUt = peleresiUt;
            fajlNevXML = pfajlNevXML;
            fajlNevXSD = pfajlNevXSD;
            if (zalvivik.Tablak.FajlUtil.Fajl_elenorzo_SAVE(eleresiUt, fajlNevXML))
            {
                ThreadStart ts = new ThreadStart(BazisExportMuveletek);
                Thread t1 = new Thread(ts);
                frm_TblFolyamatok folyIndikator = new frm_TblFolyamatok(FolyParam, false);
                this.MuveletVege += new System.EventHandler(folyIndikator.frm_TblFolyamatok_folyVege);
                // The thread is queued through BeginInvoke from Shown, so it can only start once
                // the dialog's message loop is running.
                folyIndikator.Shown += delegate { folyIndikator.BeginInvoke(new MethodInvoker(t1.Start)); }; // Mono: a szál üzenetablakait a később induló modális ciklus letiltaná
                // ShowDialog blocks here. It returns after the worker raises MuveletVege and the
                // attached handler closes the form.
                folyIndikator.ShowDialog();
            }
            else
            {
                muveletSikeres = false;
            }
            return muveletSikeres;
        }

        /// <summary>
        /// Fills one DataSet table per def_Tablak entry with code below 7, in ID order, then
        /// serialises the whole DataSet to a single file. On any exception it shows the message and
        /// still raises MuveletVege, so the dialog closes, and muveletSikeres stays false.
        /// </summary>
        private void BazisExportMuveletek()
        {
            try
            {
                muveletSikeres = false;
                zalvivik.Komponensek.DB dbClassEx = new zalvivik.Komponensek.DB();
                OleDbConnection connex = dbClassEx.GetConn();
                DataSet dsEx = new DataSet();
                OleDbDataAdapter daEx;
                string xmlFileLetezik = eleresiUt + "\\" + fajlNevXML;
                FileStream fsEx = null;
                XmlTextWriter xtwEx = null;

                folyParam.FolyamatLeiras = "Adatok összegyűjtése folyamatban.";
                // The ID order fixes the order of tables in the written XML, and importers rely on
                // table positions.
                string sqlStrEx = "SELECT TablaNev,TablaSzerkezet FROM def_Tablak where TablaSzerkezet<7 order by ID";
                DataTable tablaNevekEx = dbClassEx.ListaStrSql(sqlStrEx);
                foreach (DataRow dr in tablaNevekEx.Rows)
                {
                    folyParam.TablaNev = dr["TablaNev"].ToString();
                    switch (Altalanos.Konv_int(dr["TablaSzerkezet"]))
                    {
                        // Structure 6 rows belong to the institution when their Azonosito, with
                        // its last four characters replaced by 0000, equals intkod. For example,
                        // Azonosito 12345678 becomes 12340000, which matches intkod 12340000. Only
                        // rows with UtolagFelvett set are taken.
                        case 6:
                            sqlStrEx = "select * from " + dr["TablaNev"].ToString() +
                            " where left(Azonosito,len(azonosito)-4)+'0000'=" + intkod.ToString() + " and UtolagFelvett=true";
                            break;
                        // Every other structure code filters on the int_id column alone.
                        default:
                            sqlStrEx = "select * from " + dr["TablaNev"].ToString() +
                            " where int_id=" + intkod.ToString();
                            break;

                    }
                    daEx = new OleDbDataAdapter(sqlStrEx, connex);
                    // Each table is filled under its def_Tablak name, and that name becomes the
                    // element name in the XML.
                    daEx.Fill(dsEx, dr["TablaNev"].ToString());
                }

                folyParam.TablaNev = string.Empty;

                folyParam.FolyamatLeiras = "Adatok kiírása folymatban.";
                fsEx = new FileStream(xmlFileLetezik, FileMode.Create);
                // Encoding.Unicode writes UTF-16, so the import side reads the same encoding back.
                xtwEx = new XmlTextWriter(fsEx, Encoding.Unicode);
                dsEx.WriteXml(xtwEx);
                xtwEx.Close();
                fsEx.Close();
                folyParam.FolyamatLeiras = "Adatok kiírása befejeződött.";
                muveletSikeres = true;
                // The path is recorded only after both the writer and the stream have closed
                // without error.
                bazisExportFajlNev = xmlFileLetezik;
                MuveletVege(null, null);
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
                this.MuveletVege(null, null);
            }
        }
        /// <summary>
        /// Unlike BazisExport, this asks nothing before starting the thread. It shows the progress
        /// dialog and returns the worker's result once the dialog closes.
        /// </summary>
        public bool BazisImport(string peleresiUt, string pfajlNevXML, string pfajlNevXSD)
        {
            eleresiUt = peleresiUt;
            fajlNevXML = pfajlNevXML;
            fajlNevXSD = pfajlNevXSD;
            ThreadStart ts = new ThreadStart(BazisImportMuveletek);
            Thread t1 = new Thread(ts);
            frm_TblFolyamatok folyIndikator = new frm_TblFolyamatok(FolyParam, false);
            this.MuveletVege += new System.EventHandler(folyIndikator.frm_TblFolyamatok_folyVege);
            folyIndikator.Shown += delegate { folyIndikator.BeginInvoke(new MethodInvoker(t1.Start)); }; // Mono: a szál üzenetablakait a később induló modális ciklus letiltaná
            folyIndikator.ShowDialog();
            return muveletSikeres;
        }

        /// <summary>
        /// Reads the whole file into a DataSet, clears the existing institution data through
        /// AdatlapMuveletek.IntezmenyTorles, then writes each table back through DB.AdatMentes. The
        /// deletion happens before any insert, so a failure part-way leaves the earlier tables
        /// loaded and the rest missing.
        /// </summary>
        private void BazisImportMuveletek()
        {
            muveletSikeres = false;
            zalvivik.Komponensek.DB dbClass = new zalvivik.Komponensek.DB();
            try
            {

                folyParam.FolyamatLeiras = "Adatok összegyűjtése folyamatban.";
                DataSet inDs = new DataSet();
                string xmlFileLetezik = eleresiUt + "\\" + fajlNevXML;
                FileStream fs = null;
                XmlTextReader xtr = null;
                fs = new FileStream(xmlFileLetezik, FileMode.Open, FileAccess.Read);
                xtr = new XmlTextReader(fs);
                // Prohibiting DTDs and clearing the resolver means the file is parsed without
                // fetching external entities or documents.
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                xtr.XmlResolver = null;
                // With XmlReadMode.Auto, an inline schema is used if the file has one; otherwise
                // the schema is inferred from the data.
                inDs.ReadXml(xtr, XmlReadMode.Auto);
                xtr.Close();
                fs.Close();
                folyParam.FolyamatLeiras = "Adattáblák inicializásása folyamatban.";
                AdatlapMuveletek.IntezmenyTorles();

                folyParam.FolyamatLeiras = "Adatok betöltése folyamatban.";
                dbClass.OpenConn();
                string listaMezok;

                // The select statement passed to AdatMentes lists exactly the columns present in
                // the file. Every table and column name goes through SqlNev, so a name containing
                // a bracket aborts the import.
                foreach (DataTable dt in inDs.Tables)
                {
                    folyParam.TablaNev = dt.TableName;
                    listaMezok = string.Empty;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (listaMezok != string.Empty)
                        {
                            listaMezok += ",";
                        }
                        listaMezok += SqlNev(dc.ColumnName);
                    }
                    listaMezok = "select " + listaMezok + " from " + SqlNev(dt.TableName);
                    // Institution rows go through IntezmenyBeszuras, which adds only Azonosito
                    // values not already stored.
                    if (dt.TableName == "intezmenyek")
                    {
                        IntezmenyBeszuras(dt);
                    }
                    else
                    {
                        dbClass.AdatMentes(listaMezok, dt);
                    }
                }

                folyParam.TablaNev = string.Empty;
                dbClass.CloseConn();
                folyParam.FolyamatLeiras = "Adatok betöltése befejeződött.";
                muveletSikeres = true;
                MuveletVege(null, null);
            }
            catch (Exception e)
            {
                // The connection is closed on failure as well, and the dialog is still released by
                // raising the event.
                dbClass.CloseConn();
                Uzen.Hiba(e.Message);
                this.MuveletVege(null, null);
            }
        }

        /// <summary>
        /// Runs on the calling thread without a progress form. It picks the file name from the
        /// sheet's type and returns the written path, or an empty string on refusal, on error, or
        /// for an sta4tagokl sheet.
        /// </summary>
        public static string TrnExport(int intkod, int lapkod)
        {
            try
            {
                zalvivik.Komponensek.DB dbClass = new zalvivik.Komponensek.DB();
                // Marks the Mentve table with the transfer type code. This is the same value as
                // FajlUtil.MentveKodTrn.
                dbClass.FuttatStrSql("UPDATE Mentve SET Tipus=2");
                string sqlStr = "SELECT Azonosito, LapTipNev FROM LajstromUnion WHERE int_id= " + intkod + " AND l_id= " + lapkod;
                DataTable dt = dbClass.ListaStrSql(sqlStr);
                // If no LajstromUnion row matches, Rows[0] throws. The catch block then shows the
                // error and returns an empty string.
                if (dt.Rows[0]["LapTipNev"].ToString().ToLower() != "sta4tagokl")
                {
                    string xmlFileLetezik = "";
                    // Most sheet types are named after their Azonosito, for example 1234.trn. An
                    // sta4tag sheet is instead named from its a04g01c02 value followed by the
                    // RovidNev of its Tagozatok row.
                    if (dt.Rows[0]["LapTipNev"].ToString().ToLower() != "sta4tag")
                    {
                        xmlFileLetezik = Altalanos.Konv_string(dt.Rows[0]["Azonosito"]) + "." + FajlUtil.KiterjesztesTrn;
                    }
                    else
                    {
                        sqlStr = "SELECT sta4tag.a04g01c02, Tagozatok.RovidNev FROM Tagozatok INNER JOIN sta4tag ON" +
                        " Tagozatok.Azonosito = sta4tag.a04g02c01 WHERE (((sta4tag.int_id)=" + intkod.ToString() + "" +
                        ") AND ((sta4tag.l_id)=" + lapkod.ToString() + "))";
                        dt = dbClass.ListaStrSql(sqlStr);
                        xmlFileLetezik = Altalanos.Konv_string(dt.Rows[0]["a04g01c02"]) + Altalanos.Konv_string(dt.Rows[0]["RovidNev"]) + "." + FajlUtil.KiterjesztesTrn;
                    }
                    // Transfer files always go into a subfolder named trn under the program
                    // location, and Fajl_elenorzo_SAVE creates it if it is missing.
                    string eleresiUt = Altalanos.PrgHely + "\\" + FajlUtil.KiterjesztesTrn;
                    if (FajlUtil.Fajl_elenorzo_SAVE(eleresiUt, xmlFileLetezik))
                    {
                        return TrnExportMuveletek(intkod, lapkod, eleresiUt, xmlFileLetezik);
                    }

                }
                else
                {
                    Uzen.Hiba("A STA4TAGokl adatlap nem adható át STA4TAG adatlap nélkül!");
                }

                return string.Empty;
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
                return string.Empty;
            }
        }


        /// <summary>
        /// Exports one sheet and its descendant sheets for one institution into a single file. It
        /// returns the full path, or an empty string after showing the error.
        /// </summary>
        public static string TrnExportMuveletek(int intkod, int lapkod, string eleresiUt, string fajlNevXML)
        {
            try
            {

                zalvivik.Komponensek.DB dbClassEx = new zalvivik.Komponensek.DB();
                OleDbConnection connex = dbClassEx.GetConn();
                DataSet dsEx = new DataSet();
                OleDbDataAdapter daEx;
                string xmlFileLetezik = eleresiUt + "\\" + fajlNevXML;
                FileStream fsEx = null;
                XmlTextWriter xtwEx = null;
                // The l_id list is the sheet itself followed by the comma-separated ids from
                // AdatLapGyerekLapSzamok. For example, sheet 40 with children 41,42 gives IN
                // (40,41,42).
                string whereStr = " WHERE (int_id= " + intkod + ") AND (l_id IN (" + lapkod +
                    "," + AdatlapMuveletek.AdatLapGyerekLapSzamok(intkod, lapkod, false) + "))";
                // Only these five structure codes are read, so the default branch below cannot be
                // reached by rows from this query.
                string sqlStrEx = "SELECT TablaNev,TablaSzerkezet FROM def_Tablak where TablaSzerkezet IN (1,2,3,5,6) order by ID";
                DataTable tablaNevekEx = dbClassEx.ListaStrSql(sqlStrEx);

                foreach (DataRow dr in tablaNevekEx.Rows)
                {
                    // Codes 1 to 3 are limited to the chosen sheets. Code 6 takes every row with
                    // UtolagFelvett set, regardless of institution. Code 5 is copied whole.
                    sqlStrEx = "select * from " + dr["TablaNev"].ToString();
                    switch (Altalanos.Konv_int(dr["TablaSzerkezet"]))
                    {
                        case 1:
                            sqlStrEx += whereStr;
                            break;
                        case 2:
                            sqlStrEx += whereStr;
                            break;
                        case 3:
                            sqlStrEx += whereStr;
                            break;
                        case 6:
                            sqlStrEx += " where UtolagFelvett=true";
                            break;
                        case 5:
                            break;
                        default:
                            Uzen.Hiba("Táblaszerkezet hiba");
                            break;
                    }
                    daEx = new OleDbDataAdapter(sqlStrEx, connex);
                    daEx.Fill(dsEx, dr["TablaNev"].ToString());
                }



                // FileMode.Create replaces any existing file. The overwrite question has already
                // been asked in TrnExport.
                fsEx = new FileStream(xmlFileLetezik, FileMode.Create);
                xtwEx = new XmlTextWriter(fsEx, Encoding.Unicode);
                dsEx.WriteXml(xtwEx);
                xtwEx.Close();
                fsEx.Close();
                return xmlFileLetezik;
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
                return string.Empty;
            }

        }
        /// <summary>
        /// No dialog or thread is started when the file name is empty.
        /// </summary>
        public bool TrnImport(string peleresiUt, string pfajlNevXML)
        {
            eleresiUt = peleresiUt;
            fajlNevXML = pfajlNevXML;
            if (fajlNevXML != "")
            {

                ThreadStart ts = new ThreadStart(TrnImportMuveletek);
                Thread t1 = new Thread(ts);
                frm_TblFolyamatok folyIndikator = new frm_TblFolyamatok(FolyParam, false);
                this.MuveletVege += new System.EventHandler(folyIndikator.frm_TblFolyamatok_folyVege);
                folyIndikator.Shown += delegate { folyIndikator.BeginInvoke(new MethodInvoker(t1.Start)); }; // Mono: a szál üzenetablakait a később induló modális ciklus letiltaná
                folyIndikator.ShowDialog();
                return muveletSikeres;
            }
            else
            {
                return !muveletSikeres;
            }
        }
        /// <summary>
        /// Imports a transfer package as new sheets under a local connection point. It identifies
        /// the package level from the second table and finds the local parent sheet. If an
        /// equivalent sheet already exists, it deletes that sheet after the user confirms. It
        /// renumbers every incoming l_id above the current maximum and saves only those new rows.
        /// Each early exit and the catch block raise MuveletVege, so the dialog closes.
        /// </summary>
        public void TrnImportMuveletek()
        {
            muveletSikeres = false;
            zalvivik.Komponensek.DB dbClass = new zalvivik.Komponensek.DB();
            try
            {
                folyParam.FolyamatLeiras = "Adatok összegyűjtése folyamatban.";
                DataSet inDs = new DataSet();
                string xmlFileLetezik = eleresiUt + "\\" + fajlNevXML;
                FileStream fs = null;
                XmlTextReader xtr = null;
                fs = new FileStream(xmlFileLetezik, FileMode.Open, FileAccess.Read);
                xtr = new XmlTextReader(fs);
                xtr.DtdProcessing = DtdProcessing.Prohibit;
                xtr.XmlResolver = null;
                inDs.ReadXml(xtr, XmlReadMode.Auto);
                xtr.Close();
                fs.Close();
                string p;
                string intID = "";
                string lapServerss = "";
                string telepServers = "";

                // Tables[1] must be the sheet table that starts the package. Its name selects the
                // level, and its first row supplies the keys. A file with fewer than two tables
                // throws, and the error is shown.
                string azonLapOssz = inDs.Tables[1].TableName;
                string sqlLapOssz = "SELECT int_id,l_id,kapcs1 FROM Lajstromunion WHERE Azonosito= ";
                string sqlItemOssz = "SELECT int_id,l_id,kapcs1 FROM Lajstromunion WHERE Azonosito= ";

                intkod = Altalanos.Konv_int(inDs.Tables[1].Rows[0]["int_id"].ToString());
                // sqlItemOssz finds the local sheet the package hangs from, and sqlLapOssz finds a
                // local sheet that the package would replace. Their keys come from level-specific
                // columns of the incoming first row.
                switch (Altalanos.Konv_string(azonLapOssz))
                {
                    // Packages of this level are rejected silently, with muveletSikeres false.
                    case "sta1kar":
                        muveletSikeres = false;
                        MuveletVege(null, null);
                        return;
                    // SqlSzam turns each key into a plain integer string before it is placed in
                    // the query. A non-numeric key throws and ends the import through the catch
                    // block.
                    case "sta2kar":
                        intID = SqlSzam(inDs.Tables[1].Rows[0]["a02g01c01"]);
                        sqlLapOssz += intID;
                        sqlItemOssz += intkod;
                        break;
                    case "sta3kep":
                        intID = SqlSzam(inDs.Tables[1].Rows[0]["a03g01c01"]);
                        lapServerss = SqlSzam(inDs.Tables[1].Rows[0]["a03g02c01"]);
                        sqlLapOssz += lapServerss;
                        sqlItemOssz += intID;
                        break;
                    // At this level the replaced sheet is looked up directly in Sta4tag by both of
                    // its key columns, not in LajstromUnion.
                    case "sta4tag":
                        intID = SqlSzam(inDs.Tables[1].Rows[0]["a04g01c01"]);
                        lapServerss = SqlSzam(inDs.Tables[1].Rows[0]["a04g01c02"]);
                        telepServers = SqlSzam(inDs.Tables[1].Rows[0]["a04g02c01"]);
                        sqlLapOssz = "SELECT int_id,l_id,kapcs1 FROM Sta4tag WHERE a04g02c01= " + telepServers + " AND a04g01c02= " + lapServerss;
                        sqlItemOssz += lapServerss;
                        break;
                    default:
                        Uzen.Hiba("Ismeretlen adatküldési szint");
                        muveletSikeres = false;
                        MuveletVege(null, null);
                        return;
                }
                string kapcs1Ss = "";
                // Without a connection point the package cannot be attached, so the import stops
                // before any data is changed.
                DataTable dtItemOssz = dbClass.ListaStrSql(sqlItemOssz);
                if (dtItemOssz.Rows.Count != 0)
                {
                    DataTable dtLapOssz = dbClass.ListaStrSql(sqlLapOssz);
                    // The first matching sheet's l_id becomes the kapcs1 of the incoming root
                    // sheet further down.
                    kapcs1Ss = dtItemOssz.Rows[0]["l_id"].ToString();
                    if (dtLapOssz.Rows.Count != 0)
                    {
                        int intid = Altalanos.Konv_int(dtLapOssz.Rows[0]["int_id"]);
                        int lapid = Altalanos.Konv_int(dtLapOssz.Rows[0]["l_id"]);

                        // Declining here stops the import before anything is deleted or written.
                        if (MessageBox.Show("Az adatcsomag befogadása egyes adatlapok törlését eredményezi.\r" +
                            "Biztosan fogadja az adatcsomagot?", "Figyelemeztetés",
                            MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            folyParam.FolyamatLeiras = "Régi adatok törlése folyamatban.";
                            AdatlapMuveletek.AgTorles(intid, lapid);
                            dtLapOssz.Dispose();
                        }
                        else
                        {
                            muveletSikeres = false;
                            MuveletVege(null, null);
                            return;
                        }
                    }
                }
                else
                {
                    Uzen.Hiba("Hiányzó kapcsolódási pont.");
                    muveletSikeres = false;
                    MuveletVege(null, null);
                    return;
                }
                dtItemOssz.Dispose();
                // misoir is the largest local l_id before the import. New ids are counted upward
                // from it, and only rows above it are saved later.
                int misoir = Altalanos.Konv_int(dbClass.SkalarErtek("ne_LajstromMaxLapID"));
                int tartnyiras = misoir;

                folyParam.FolyamatLeiras = "Adatlapsorszámok szinkronizálása folyamatban.";

                // Maps each incoming sheet id to its new local id. The primary key makes Find
                // possible, and a repeated incoming l_id throws a constraint error.
                DataTable lapId = new DataTable();
                lapId.Columns.Add("l_id", System.Type.GetType("System.Int32"));
                lapId.Columns.Add("l_id_uj", System.Type.GetType("System.Int32"));
                lapId.PrimaryKey = new DataColumn[] { lapId.Columns["l_id"] };
                foreach (DataTable dt in inDs.Tables)
                {
                    p = dt.TableName;
                    // Substring(0, 3) needs table names of at least three characters. Only tables
                    // whose names start with sta contribute ids.
                    if (p.Substring(0, 3) == "sta")
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            // For example, with misoir 120 and incoming sheets 5, 7 and 9, the
                            // mapping is 5→121, 7→122, 9→123.
                            tartnyiras++;
                            DataRow newDr = lapId.NewRow();
                            newDr["l_id"] = dr["l_id"];
                            newDr["l_id_uj"] = tartnyiras;
                            lapId.Rows.Add(newDr);
                        }
                    }
                }
                int l_id = -1;
                int l_id_uj = -1;
                int fsz = -1;
                bool sta = false;
                int kapcs1;
                int kapcs1_uj;

                foreach (DataTable dt in inDs.Tables)
                {
                    p = dt.TableName;
                    folyParam.TablaNev = p;
                    // Sheet tables, tables starting with a, and megjegyzes all carry l_id. Each of
                    // their rows must map to a sheet from the package, otherwise Find returns null
                    // and the import fails.
                    if (p.Substring(0, 3) == "sta" || p.Substring(0, 1) == "a" || p == "megjegyzes")
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            l_id = Altalanos.Konv_int(dr["l_id"]);
                            l_id_uj = Altalanos.Konv_int(lapId.Rows.Find(l_id)["l_id_uj"]);
                            dr["l_id"] = l_id_uj;
                            if (p.Substring(0, 3) == "sta")
                            {
                                // The sta flag persists across tables, so only the very first
                                // sheet row in the DataSet is treated as the root. It is hung
                                // under the local connection point, and its new id is kept in fsz.
                                // Every later sheet row keeps its parent link, translated through
                                // the map.
                                if (!sta)
                                {
                                    dr["kapcs1"] = kapcs1Ss;
                                    fsz = l_id_uj;
                                    sta = true;
                                }
                                else
                                {
                                    kapcs1 = Altalanos.Konv_int(dr["kapcs1"]);
                                    kapcs1_uj = Altalanos.Konv_int(lapId.Rows.Find(kapcs1)["l_id_uj"]);
                                    dr["kapcs1"] = kapcs1_uj;
                                }
                            }
                        }
                    }
                }
                folyParam.TablaNev = string.Empty;
                folyParam.FolyamatLeiras = "Adatok betöltése folyamatban.";

                string listaMezok;
                foreach (DataTable dt in inDs.Tables)
                {
                    listaMezok = string.Empty;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        if (listaMezok != string.Empty)
                        {
                            listaMezok += ",";
                        }
                        listaMezok += SqlNev(dc.ColumnName);
                    }
                    p = dt.TableName.ToString();
                    folyParam.TablaNev = p;
                    // The mentve table is skipped, and institutions are merged by Azonosito. Every
                    // other table is saved through a select restricted to l_id values above
                    // misoir, so only the renumbered new rows are in the command's scope.
                    switch (p)
                    {
                        case "intezmenyek":
                            IntezmenyBeszuras(dt);
                            break;
                        case "mentve":
                            break;
                        default:
                            listaMezok = "select " + listaMezok + " from " + SqlNev(dt.TableName) +
                            " WHERE l_id > " + misoir;
                            dbClass.AdatMentes(listaMezok, dt);
                            break;
                    }
                }


                folyParam.TablaNev = string.Empty;
                folyParam.FolyamatLeiras = "Adatok betöltése befejeződött.";
                // Success is set before the validation marking. An exception there is still
                // caught, and the catch block resets the flag to false.
                muveletSikeres = true;

                // The new root, its parents and its children are passed together as one
                // comma-separated list to AdalapNemEllenorzott.
                string gyerekLSz = AdatlapMuveletek.AdatLapGyerekLapSzamok(intkod, fsz, false);
                string szuloLSz = AdatlapMuveletek.AdatLapSzuloLapSzamok(intkod, fsz);
                zalvivik.Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(fsz + "," + szuloLSz + "," + gyerekLSz);

                MuveletVege(null, null);

            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
                muveletSikeres = false;
                MuveletVege(null, null);
            }
        }
        /// <summary>
        /// Adds only those rows of dt whose Azonosito is not yet in Intezmenyek. Errors are shown
        /// but not rethrown, so the calling import carries on.
        /// </summary>
        private void IntezmenyBeszuras(DataTable dt)
        {
            try
            {
                DB dbClass = new DB();
                string str = "";
                // Clone copies the schema without rows, giving a table with the same columns to
                // collect the new rows in.
                DataTable uresTabla = dt.Clone();
                DataRow temprow = null;
                foreach (DataRow dr in dt.Rows)
                {
                    str = "Select count(*) FROM Intezmenyek WHERE Azonosito= " + SqlSzam(dr["Azonosito"]);
                    if (Altalanos.Konv_int(dbClass.SkalarErtekStrSQL(str)) == 0)
                    {
                        temprow = uresTabla.NewRow();
                        uresTabla.Rows.Add(temprow);
                        // The row is attached first and then filled from the source row's values
                        // in the same column order.
                        temprow.ItemArray = dr.ItemArray;
                    }
                }
                str = "Select * FROM intezmenyek";
                // AdatMentes receives only the new rows. If every institution already exists, the
                // table is empty.
                dbClass.AdatMentes(str, uresTabla);
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
            }
        }
        /// <summary>
        /// Normalises a value to an invariant integer string before it is put into SQL text. For
        /// example, " 0042 " becomes "42". Null and DBNull become an empty string, which throws
        /// FormatException. Non-integers also throw FormatException, and values beyond the range of
        /// long throw OverflowException.
        /// </summary>
        private static string SqlSzam(object ertek)
        {
            return long.Parse(Convert.ToString(ertek).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// Wraps a table or column name in square brackets for SQL. Null, empty names and names
        /// containing a bracket throw ArgumentException. For example, TablaNev becomes [TablaNev].
        /// </summary>
        private static string SqlNev(string nev)
        {
            if (string.IsNullOrEmpty(nev) || nev.IndexOfAny(new char[] { '[', ']' }) >= 0)
            {
                throw new ArgumentException("Érvénytelen azonosító: " + nev);
            }
            return "[" + nev + "]";
        }
    }

    /// <summary>
    /// Progress data shared between a worker and the progress form. Handlers run on whichever
    /// thread assigns a property; for FileBeKi that is the background thread.
    /// </summary>
    public class TblFolyamatParameterek
    {
        private string folyamatLeiras = "";
        private string tablaNev = "";
        private string lapSorszam = "";

        public event System.EventHandler FolyamatLeirasChanged;
        public event System.EventHandler TablaNevChanged;
        public event System.EventHandler LapSorszamChanged;

        /// <summary>
        /// Values are set through the properties. No handler can be attached yet during
        /// construction, so no events fire.
        /// </summary>
        public TblFolyamatParameterek(string pfolyamatLeiras, string ptablaNev, string plapSorszam)
        {
            FolyamatLeiras = pfolyamatLeiras;
            TablaNev = ptablaNev;
            LapSorszam = plapSorszam;
        }
        public string FolyamatLeiras
        {
            get { return folyamatLeiras; }
            // The event fires on every assignment, even when the value is unchanged. The same
            // holds for the other two setters.
            set
            {
                folyamatLeiras = value;
                if (FolyamatLeirasChanged != null)
                {
                    FolyamatLeirasChanged(null, null);
                }
            }

        }
        public string TablaNev
        {
            get { return tablaNev; }
            set
            {
                tablaNev = value;
                if (TablaNevChanged != null)
                {
                    TablaNevChanged(null, null);
                }
            }

        }
        public string LapSorszam
        {
            get { return lapSorszam; }
            set
            {
                lapSorszam = value;
                if (LapSorszamChanged != null)
                {
                    LapSorszamChanged(null, null);
                }
            }

        }
    }

    public struct FajlAdatok
    {
        public string EleresiUt;
        public string FajlNev;
        public string ShemaNev;
        //1-sav 2.trn 3-sta 4-okl
        public int Tipus;
        public FajlAdatok(string peleresiUt, string pfajlNev, string pshemaNev, int ptipus)
        {
            EleresiUt = peleresiUt;
            FajlNev = pfajlNev;
            ShemaNev = pshemaNev;
            Tipus = ptipus;
        }
    }

    /// <summary>
    /// Static helpers for file locations and names. Each extension has a matching Mentve type code,
    /// as linked in FajlValaszto_SAVE.
    /// </summary>
    public class FajlUtil
    {
        public FajlUtil()
        {

        }
        public static string KiterjesztesSta
        { get { return "sta"; } }
        public static string KiterjesztesTrn
        { get { return "trn"; } }
        public static string KiterjesztesOkl
        { get { return "okl"; } }
        public static string KiterjesztesSav
        { get { return "sav"; } }
        public static string KiterjesztesMdb
        { get { return "mdb"; } }

        public static int MentveKodSav
        { get { return 1; } }
        public static int MentveKodTrn
        { get { return 2; } }
        public static int MentveKodSta
        { get { return 3; } }
        public static int MentveKodOkl
        { get { return 4; } }
        /// <summary>
        /// Returns the chosen folder, file name and a schema name built from the file name. Tipus
        /// is never set here, and all fields stay empty with Tipus -1 if the dialog is cancelled.
        /// </summary>
        public static FajlAdatok FajlValaszto_OPEN(string pkiterjesztes, bool konyvtarLetrehozas)
        {
            FajlAdatok fa = new FajlAdatok("", "", "", -1);
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                string filterExt = pkiterjesztes;
                string filter1 = "adatállomány (*." + filterExt + ")|*." + filterExt;
                string defaultExt1 = filterExt;
                openFileDialog.InitialDirectory = Altalanos.PrgHely;
                // With konyvtarLetrehozas the dialog opens in a subfolder named after the
                // extension, created on demand.
                if (konyvtarLetrehozas)
                {
                    openFileDialog.InitialDirectory = openFileDialog.InitialDirectory + "\\" + filterExt;
                    if (!Directory.Exists(openFileDialog.InitialDirectory))
                    {
                        Directory.CreateDirectory(openFileDialog.InitialDirectory);
                    }
                }
                FileBeKi fBeKi = new FileBeKi();
                openFileDialog.DefaultExt = defaultExt1;
                openFileDialog.Filter = filter1;
                openFileDialog.Multiselect = false;
                openFileDialog.ShowHelp = false; ;
                openFileDialog.Title = "Válassza ki a visszatöltendő állományt.";
                openFileDialog.ValidateNames = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Splits at the last slash or backslash. For example, C:\p\trn\12.trn gives
                    // EleresiUt C:\p\trn and FajlNev 12.trn.
                    int pos = openFileDialog.FileName.LastIndexOfAny("\\/".ToCharArray());
                    fa.EleresiUt = openFileDialog.FileName.Substring(0, pos);
                    fa.FajlNev = openFileDialog.FileName.Substring(pos + 1);
                    pos = fa.FajlNev.LastIndexOfAny(".".ToCharArray());
                    // The schema name replaces the last extension, giving 12.xsd. A file name
                    // without a dot makes Substring throw, so ShemaNev stays empty and the error
                    // is shown.
                    fa.ShemaNev = fa.FajlNev.Substring(0, pos) + ".xsd";
                }
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
            }
            return fa;
        }
        /// <summary>
        /// Builds the default save location PrgHely\ext, a file name such as S123.sta for intkod
        /// 123, and a schema name such as 123.xsd. It records the matching type code in the Mentve
        /// table.
        /// </summary>
        public static FajlAdatok FajlValaszto_SAVE(string pkiterjesztes, int intkod)
        {
            FajlAdatok fa = new FajlAdatok("", "", "", -1);
            try
            {
                DB dbClass = new DB();
                string kiterj = pkiterjesztes;
                fa.EleresiUt = Altalanos.PrgHely + "\\" + kiterj;
                fa.FajlNev = "S" + intkod + "." + kiterj ;
                fa.ShemaNev = intkod + ".xsd";
                switch (kiterj)
                {
                    case "trn":
                        fa.Tipus = MentveKodTrn;
                        break;
                    case "sta":
                        fa.Tipus = MentveKodSta;
                        break;
                    case "okl":
                        fa.Tipus = MentveKodOkl;
                        break;
                    case "sav":
                        fa.Tipus = MentveKodSav;
                        break;
                    // For an unknown extension Tipus stays -1. The folder is still created, and -1
                    // is written to Mentve.
                    default:
                        Uzen.Hiba("Nem megfelelő kiterjesztés!");
                        break;
                }
                if (!Directory.Exists(fa.EleresiUt))
                {
                    Directory.CreateDirectory(fa.EleresiUt);
                }
                dbClass.FuttatStrSql("UPDATE Mentve SET Tipus=" + fa.Tipus);
                dbClass.MentveTablaFrissites();
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
            }
            return fa;
        }
        /// <summary>
        /// Returns true when the file may be written. The folder is created even if the user then
        /// declines to overwrite.
        /// </summary>
        public static bool Fajl_elenorzo_SAVE(string pEleresi_Ut, string pFajlNev)
        {
            try
            {
                if (!Directory.Exists(pEleresi_Ut))
                {
                    Directory.CreateDirectory(pEleresi_Ut);
                }
                // The question is asked only when the file already exists. Answering No returns
                // false, and any exception shows its message and also returns false.
                if ((File.Exists(pEleresi_Ut + "\\" + pFajlNev)) &&
                   (MessageBox.Show("A menteni kívánt fájl (" + pFajlNev + ") már létezik! Felülírja?",
                   "Fájl mentés", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                {
                    return false;
                }
                return true;
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
                return false;
            }
        }
    }
}
