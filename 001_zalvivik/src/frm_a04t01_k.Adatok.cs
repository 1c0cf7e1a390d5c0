/*
 * Edits a pair of a04t01 rows that share one sorparID, shown as a first and a second row of
 * controls; o02 tells which side each row belongs to. Load fills the lookup combos, creates the
 * two Szak objects, binds the Enabled and value properties, then loads the pair and enables cells
 * by their types. Several Enabled properties are computed getters that also change controls:
 * depending on the level text in o07, they recolor cells, force a value or clear fields. The
 * bindings re-read these getters only when notified, so the code raises the matching Changed
 * events by hand after loading each row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using zalvivik.Komponensek;
using zalvivik.Ellenorzes;

namespace zalvivik
{
    public partial class frm_a04t01_k : Frm_Alap
    {
        /// <summary>
        /// Because each event is named after a property with "Changed" added, a Binding to that
        /// property subscribes to it; raising the event makes the binding call the getter again.
        /// </summary>
        public event EventHandler s2_AdatEngedelyezettChanged;
        public event EventHandler s1o01EngedelyezettChanged;
        public event EventHandler s2o01EngedelyezettChanged;
        public event EventHandler s1o16o21EngedelyezettChanged;
        public event EventHandler s2o16o21EngedelyezettChanged;
        public event EventHandler s1o04EngedelyezettChanged;
        public event EventHandler s2o04EngedelyezettChanged;

        #region property
        public string Nev
        {
            get { return "a04t01"; }
        }

        public bool s2_AdatEngedelyezett
        {
            get { return !(chk_1es2ugyanaz.Ertek); }
        }

        public bool s1o01Engedelyezett
        {
            // This getter has side effects. When tbx_s1o07 reads "o" in any case, it sets
            // cbx_s1o01 to 1 and paints it with the disabled color, so every binding refresh
            // applies this again.
            get
            {
                if (tbx_s1o07.Ertek.ToLower() == "o")
                {
                    cbx_s1o01.Ertek = 1;
                    cbx_s1o01.BackColor = PrgParameterek.Szin_CellaTiltott;
                    return false;
                }
                else
                {
                    cbx_s1o01.BackColor = PrgParameterek.Szin_CellaHatter;
                    return true;
                }
            }
        }

        public bool s2o01Engedelyezett
        {
            // Same rule as s1o01Engedelyezett, for the second row.
            get
            {
                if (tbx_s2o07.Ertek.ToLower() == "o")
                {
                    cbx_s2o01.Ertek = 1;
                    cbx_s2o01.BackColor = PrgParameterek.Szin_CellaTiltott;
                    return false;
                }
                else
                {
                    cbx_s2o01.BackColor = PrgParameterek.Szin_CellaHatter;
                    return true;
                }
            }
        }
        
        public bool s1o16o21Engedelyezett
        {
            // When tbx_s1o07 holds "s" or "m", o16 and o21 are cleared and colored as disabled.
            // Each field is written only when it is not already empty, so an empty field is not
            // set again.
            get
            {
                if (tbx_s1o07.Ertek.ToLower() == "s" || tbx_s1o07.Ertek.ToLower() == "m")
                {
                    if (tbx_s1o16.Ertek != string.Empty)
                        tbx_s1o16.Ertek = string.Empty;
                    if (tbx_s1o21.Ertek != string.Empty)
                        tbx_s1o21.Ertek = string.Empty;
                    tbx_s1o16.BackColor = PrgParameterek.Szin_CellaTiltott;
                    tbx_s1o21.BackColor = PrgParameterek.Szin_CellaTiltott;
                    return false;
                }
                else
                {
                    tbx_s1o16.BackColor = PrgParameterek.Szin_CellaHatter;
                    tbx_s1o21.BackColor = PrgParameterek.Szin_CellaHatter;
                    return true;
                }
            }
        }
        
        public bool s2o16o21Engedelyezett
        {
            // Second-row copy of the o16/o21 rule.
            get
            {
                if (tbx_s2o07.Ertek.ToLower() == "s" || tbx_s2o07.Ertek.ToLower() == "m")
                {
                    if (tbx_s2o16.Ertek != string.Empty)
                        tbx_s2o16.Ertek = string.Empty;
                    if (tbx_s2o21.Ertek != string.Empty)
                        tbx_s2o21.Ertek = string.Empty;
                    tbx_s2o16.BackColor = PrgParameterek.Szin_CellaTiltott;
                    tbx_s2o21.BackColor = PrgParameterek.Szin_CellaTiltott;
                    return false;
                }
                else
                {
                    tbx_s2o16.BackColor = PrgParameterek.Szin_CellaHatter;
                    tbx_s2o21.BackColor = PrgParameterek.Szin_CellaHatter;
                    return true;
                }
            }
        }
        
        public int s1o04Ertek
        {
            // Maps the two check boxes to 1 or 2, or to -1 when neither is checked. If both are
            // checked, the first one wins and 1 is returned.
            get
            {
                if (chk_s1o04_1.Ertek)
                    return 1;
                if (chk_s1o04_2.Ertek)
                    return 2;
                return -1;
            }
            set
            {
                // Values 1 and 2 check one box and clear the other; any other value, such as -1,
                // clears both.
                switch (value)
                {
                    case 1:
                        chk_s1o04_1.Ertek = true;
                        chk_s1o04_2.Ertek = false;
                        break;
                    case 2:
                        chk_s1o04_1.Ertek = false;
                        chk_s1o04_2.Ertek = true;
                        break;
                    default:
                        chk_s1o04_1.Ertek = chk_s1o04_2.Ertek = false;
                        break;
                }
            }
        }

        public int s2o04Ertek
        {
            get
            {
                if (chk_s2o04_1.Ertek)
                    return 1;
                if (chk_s2o04_2.Ertek)
                    return 2;
                return -1;
            }
            set
            {
                switch (value)
                {
                    case 1:
                        chk_s2o04_1.Ertek = true;
                        chk_s2o04_2.Ertek = false;
                        break;
                    case 2:
                        chk_s2o04_1.Ertek = false;
                        chk_s2o04_2.Ertek = true;
                        break;
                    default:
                        chk_s2o04_1.Ertek = chk_s2o04_2.Ertek = false;
                        break;
                }
            }
        }

        public string s1o06Ertek
        {
            // Stored as "t" when checked and "-" otherwise. The setter checks the box only for
            // exactly "t", so "T" or an empty string unchecks it.
            get { return chk_s1o06.Ertek ? "t" : "-"; }
            set { chk_s1o06.Ertek = (value == "t") ? true : false; }
        }

        public string s2o06Ertek
        {
            get { return chk_s2o06.Ertek ? "t" : "-"; }
            set { chk_s2o06.Ertek = (value == "t") ? true : false; }
        }

        public bool s1o04Engedelyezett
        {
            get
            {
                // o04 stays available only for the levels e, f, b and o. Any other level text,
                // including an empty one, clears the choice to -1 through s1o04Ertek.
                if (tbx_s1o07.Ertek.ToLower() == "e" || tbx_s1o07.Ertek.ToLower() == "f"
                    || tbx_s1o07.Ertek.ToLower() == "b" || tbx_s1o07.Ertek.ToLower() == "o")
                {
                    return true;
                }
                else
                {
                    if (s1o04Ertek != -1)
                        s1o04Ertek = -1;
                    return false;
                }
            }
        }

        public bool s2o04Engedelyezett
        {
            get
            {
                if (tbx_s2o07.Ertek.ToLower() == "e" || tbx_s2o07.Ertek.ToLower() == "f"
                    || tbx_s2o07.Ertek.ToLower() == "b" || tbx_s2o07.Ertek.ToLower() == "o")
                {
                    return true;
                }
                else
                {
                    if (s2o04Ertek != -1)
                        s2o04Ertek = -1;
                    return false;
                }
            }
        }
        #endregion

        private void frm_a04t01_k_Load(object sender, EventArgs e)
        {
            try
            {
                // Each combo is filled from a query that yields Ertek and Szoveg columns. The
                // language lists keep only entries with Kepzesi set, plus the entry with Azonosito
                // -1.
                cbx_s1o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok ORDER BY Azonosito");
                cbx_s2o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok ORDER BY Azonosito");
                cbx_s1o08.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM IdegenNyelvek WHERE Kepzesi=true OR Azonosito=-1 ORDER BY Azonosito");
                cbx_s2o08.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM IdegenNyelvek WHERE Kepzesi=true OR Azonosito=-1 ORDER BY Azonosito");
                cbx_s1o01.Feltolt("Select Azonosito as Ertek, Megnevezes as Szoveg From Hallg_IgenNemTabla Order by Azonosito");
                cbx_s2o01.Feltolt("Select Azonosito as Ertek, Megnevezes as Szoveg From Hallg_IgenNemTabla Order by Azonosito");

                // The Szak objects must exist before EngedelyBind, because it binds text boxes and
                // check boxes to their properties.
                _szak1 = new zalvivik.Komponensek.Szak(-1, false, -1);
                _szak2 = new zalvivik.Komponensek.Szak(-1, false, -1);

                this.BackColor = urlapHatterSzin;
                pnl_alap.BackColor = urlapHatterSzin;
                pnl_s2_adatok.BackColor = urlapHatterSzin;
                // cellaTipusok holds the cell types looked up by this form's name and is passed to
                // VezElemEngedelyezes once the data is loaded.
                cellaTipusok = Vizsgalatok.SegedUrlapTipFeltoltes(this.Nev);

                // EngedelyBind must come before Adatfeltoltes. The loader raises the Changed
                // events without a null check, and only the bindings subscribe to them, so with no
                // binding the call would throw.
                EngedelyBind();
                Adatfeltoltes();
                Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
                // o05 and o07 are filled through bindings to the Szak objects. They are made
                // read-only after the enabling step, so this is the last setting applied to them.
                tbx_s1o05.ReadOnly = true;
                tbx_s2o05.ReadOnly = true;
                tbx_s1o07.ReadOnly = true;
                tbx_s2o07.ReadOnly = true;

                // For a new record (s_id 0), o04 defaults to 1 and the o08 combo to value 18.
                if (s_id == 0)
                {
                    this.s1o04Ertek = 1;
                    this.cbx_s1o08.Ertek = 18;
                }

                // Both radio handlers are called directly, so the dependent controls follow the
                // radio state as it stands after loading.
                this.rdb_1sorvan_CheckedChanged(null, null);
                this.rdb_2sorvan_CheckedChanged(null, null);

                // This line is reached only after the whole load succeeds; an exception earlier
                // skips it.
                this._mostLoad = false;
            }
            catch (Exception ex)
            {
                // Any failure is shown to the user and not rethrown.
                Uzen.Hiba(ex.Message);
            }
        }

        private void Urit(int sorID)
        {
            // sorID 1 resets the first row and 2 resets the second; any other value changes
            // nothing. Combos go to -1, text fields to empty, o04 to -1 and o06 to "-".
            if (sorID == 1)
            {
                cbx_s1o01.Ertek = -1;
                cbx_s1o03.Ertek = -1;
                s1o04Ertek = -1;
                tbx_s1o05.Ertek = string.Empty;
                s1o06Ertek = "-";
                tbx_s1o07.Ertek = string.Empty;
                cbx_s1o08.Ertek = -1;
                tbx_s1o09.Ertek = string.Empty;
                tbx_s1o10.Ertek = string.Empty;
                tbx_s1o11.Ertek = string.Empty;
                tbx_s1o12.Ertek = string.Empty;
                tbx_s1o13.Ertek = string.Empty;
                tbx_s1o14.Ertek = string.Empty;
                tbx_s1o15.Ertek = string.Empty;
                tbx_s1o16.Ertek = string.Empty;
                tbx_s1o17.Ertek = string.Empty;
                tbx_s1o18.Ertek = string.Empty;
                tbx_s1o19.Ertek = string.Empty;
                tbx_s1o20.Ertek = string.Empty;
                tbx_s1o21.Ertek = string.Empty;
                tbx_s1o22.Ertek = string.Empty;
                tbx_s1o23.Ertek = string.Empty;
                tbx_s1o24.Ertek = string.Empty;
                tbx_s1o25.Ertek = string.Empty;
                tbx_s1o26.Ertek = string.Empty;
                tbx_s1o27.Ertek = string.Empty;
            }
            else if (sorID == 2)
            {
                cbx_s2o01.Ertek = -1;
                cbx_s2o03.Ertek = -1;
                s2o04Ertek = -1;
                tbx_s2o05.Ertek = string.Empty;
                s2o06Ertek = "-";
                tbx_s2o07.Ertek = string.Empty;
                cbx_s2o08.Ertek = -1;
                tbx_s2o09.Ertek = string.Empty;
                tbx_s2o10.Ertek = string.Empty;
                tbx_s2o11.Ertek = string.Empty;
                tbx_s2o12.Ertek = string.Empty;
                tbx_s2o13.Ertek = string.Empty;
                tbx_s2o14.Ertek = string.Empty;
                tbx_s2o15.Ertek = string.Empty;
                tbx_s2o16.Ertek = string.Empty;
                tbx_s2o17.Ertek = string.Empty;
                tbx_s2o18.Ertek = string.Empty;
                tbx_s2o19.Ertek = string.Empty;
                tbx_s2o20.Ertek = string.Empty;
                tbx_s2o21.Ertek = string.Empty;
                tbx_s2o22.Ertek = string.Empty;
                tbx_s2o23.Ertek = string.Empty;
                tbx_s2o24.Ertek = string.Empty;
                tbx_s2o25.Ertek = string.Empty;
                tbx_s2o26.Ertek = string.Empty;
                tbx_s2o27.Ertek = string.Empty;
            }
        }

        private void Adatfeltoltes()
        {
            string selectString = string.Empty;

            // Both rows are cleared first, so a new record (s_id 0) opens empty and a loaded pair
            // keeps no earlier values.
            this.Urit(1);
            this.Urit(2);

            if (s_id != 0)
            {
                DB dbEgy = new DB();

                // The current row's sorparID is looked up first. Then every row with that sorparID
                // under the same int_id and l_id is read, ordered by o02.
                selectString = "Select sorparID FROM a04t01 WHERE Int_id=" + int_id.ToString()
                    + " AND l_id=" + l_id.ToString() + " And s_id=" + s_id.ToString();
                int par_ID = Altalanos.Konv_int(dbEgy.SkalarErtekStrSQL(selectString));

                selectString = "Select * FROM a04t01 WHERE Int_id=" + int_id.ToString()
                    + " AND l_id=" + l_id.ToString() + " And sorparID=" + par_ID.ToString() + " order by o02";

                DataTable dt = dbEgy.ListaStrSql(selectString);

                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        // o02 decides the side: 1 fills the first-row controls and 2 fills the
                        // second; rows with any other o02 are skipped. A repeated o02 overwrites
                        // the values of the earlier row.
                        if (Altalanos.Konv_int(row["o02"]) == 1)
                        {
                            _sorSzam1 = Altalanos.Konv_int(row["s_id"]);
                            cbx_s1o01.Ertek = Altalanos.Konv_short(row["o01"]);
                            cbx_s1o03.Ertek = Altalanos.Konv_int(row["o03"]);
                            s1o04Ertek = Altalanos.Konv_int(row["o04"]);
                            cbx_s1o08.Ertek = Altalanos.Konv_int(row["o08"]);
                            tbx_s1o09.Ertek = Altalanos.Konv_string(row["o09"]);
                            tbx_s1o10.Ertek = Altalanos.Konv_string(row["o10"]);
                            tbx_s1o11.Ertek = Altalanos.Konv_string(row["o11"]);
                            tbx_s1o12.Ertek = Altalanos.Konv_string(row["o12"]);
                            tbx_s1o13.Ertek = Altalanos.Konv_string(row["o13"]);
                            tbx_s1o14.Ertek = Altalanos.Konv_string(row["o14"]);
                            tbx_s1o15.Ertek = Altalanos.Konv_string(row["o15"]);
                            tbx_s1o16.Ertek = Altalanos.Konv_string(row["o16"]);
                            tbx_s1o17.Ertek = Altalanos.Konv_string(row["o17"]);
                            tbx_s1o18.Ertek = Altalanos.Konv_string(row["o18"]);
                            tbx_s1o19.Ertek = Altalanos.Konv_string(row["o19"]);
                            tbx_s1o20.Ertek = Altalanos.Konv_string(row["o20"]);
                            tbx_s1o21.Ertek = Altalanos.Konv_string(row["o21"]);
                            tbx_s1o22.Ertek = Altalanos.Konv_string(row["o22"]);
                            tbx_s1o23.Ertek = Altalanos.Konv_string(row["o23"]);
                            tbx_s1o24.Ertek = Altalanos.Konv_string(row["o24"]);
                            tbx_s1o25.Ertek = Altalanos.Konv_string(row["o25"]);
                            tbx_s1o26.Ertek = Altalanos.Konv_string(row["o26"]);
                            tbx_s1o27.Ertek = Altalanos.Konv_string(row["o27"]);

                            // o05 and o07 are stored as codes in _szak1 rather than written to the
                            // text boxes, which are bound to its name properties. o06 sets the
                            // check box, and its value is then copied into TanarSzak so the bound
                            // box and the object agree.
                            _szak1.SzakKod = Altalanos.Konv_int(row["o05"]);
                            _szak1.KepzesSzintKod = Altalanos.Konv_int(row["o07"]);
                            this.s1o06Ertek = Altalanos.Konv_string(row["o06"]);
                            _szak1.TanarSzak = chk_s1o06.Ertek;

                            // Raising the Changed events makes the bindings re-read the getters,
                            // which also apply their colors and clearing for the loaded level.
                            this.s1o01EngedelyezettChanged(null, null);
                            this.s1o16o21EngedelyezettChanged(null, null);
                            this.s1o04EngedelyezettChanged(null, null); // Mono: a kötés csak a saját eseményére frissül
                        }
                        else if (Altalanos.Konv_int(row["o02"]) == 2)
                        {
                            _sorSzam2 = Altalanos.Konv_int(row["s_id"]);
                            cbx_s2o01.Ertek = Altalanos.Konv_short(row["o01"]);
                            cbx_s2o03.Ertek = Altalanos.Konv_int(row["o03"]);
                            s2o04Ertek = Altalanos.Konv_int(row["o04"]);
                            cbx_s2o08.Ertek = Altalanos.Konv_int(row["o08"]);
                            tbx_s2o09.Ertek = Altalanos.Konv_string(row["o09"]);
                            tbx_s2o10.Ertek = Altalanos.Konv_string(row["o10"]);
                            tbx_s2o11.Ertek = Altalanos.Konv_string(row["o11"]);
                            tbx_s2o12.Ertek = Altalanos.Konv_string(row["o12"]);
                            tbx_s2o13.Ertek = Altalanos.Konv_string(row["o13"]);
                            tbx_s2o14.Ertek = Altalanos.Konv_string(row["o14"]);
                            tbx_s2o15.Ertek = Altalanos.Konv_string(row["o15"]);
                            tbx_s2o16.Ertek = Altalanos.Konv_string(row["o16"]);
                            tbx_s2o17.Ertek = Altalanos.Konv_string(row["o17"]);
                            tbx_s2o18.Ertek = Altalanos.Konv_string(row["o18"]);
                            tbx_s2o19.Ertek = Altalanos.Konv_string(row["o19"]);
                            tbx_s2o20.Ertek = Altalanos.Konv_string(row["o20"]);
                            tbx_s2o21.Ertek = Altalanos.Konv_string(row["o21"]);
                            tbx_s2o22.Ertek = Altalanos.Konv_string(row["o22"]);
                            tbx_s2o23.Ertek = Altalanos.Konv_string(row["o23"]);
                            tbx_s2o24.Ertek = Altalanos.Konv_string(row["o24"]);
                            tbx_s2o25.Ertek = Altalanos.Konv_string(row["o25"]);
                            tbx_s2o26.Ertek = Altalanos.Konv_string(row["o26"]);
                            tbx_s2o27.Ertek = Altalanos.Konv_string(row["o27"]);

                            _szak2.SzakKod = Altalanos.Konv_int(row["o05"]);
                            _szak2.KepzesSzintKod = Altalanos.Konv_int(row["o07"]);
                            this.s2o06Ertek = Altalanos.Konv_string(row["o06"]);
                            _szak2.TanarSzak = chk_s2o06.Ertek;

                            this.s2o01EngedelyezettChanged(null, null);
                            this.s2o16o21EngedelyezettChanged(null, null);
                            this.s2o04EngedelyezettChanged(null, null); // Mono: a kötés csak a saját eseményére frissül
                        }
                    }

                    // A second row exists when a row with o02 = 2 supplied a positive s_id.
                    rdb_2sorvan.Checked = _sorSzam2 > 0;

                    // Once a stored pair is loaded, the row-count choice and the same-data check
                    // box are locked.
                    rdb_1sorvan.Enabled = rdb_2sorvan.Enabled = chk_1es2ugyanaz.Enabled = false;
                }
            }
        }

        #region Databind
        private void EngedelyBind()
        {
            // The same-data check box is shown only while the two-row radio button is checked, and
            // the second Szak group is enabled only then.
            chk_1es2ugyanaz.DataBindings.Add(new Binding("Visible", this.rdb_2sorvan, "Checked"));

            gpb_szak2.DataBindings.Add(new Binding("Enabled", this.rdb_2sorvan, "Checked"));

            // These bindings read the form's computed properties once when bound, and again only
            // when the matching Changed event is raised, as Adatfeltoltes does.
            pnl_s2_adatok.DataBindings.Add(new Binding("Enabled", this, "s2_AdatEngedelyezett"));

            gpb_s1o01.DataBindings.Add(new Binding("Enabled", this, "s1o01Engedelyezett"));

            gpb_s2o01.DataBindings.Add(new Binding("Enabled", this, "s2o01Engedelyezett"));

            // tbx_s1o16 and tbx_s1o21 are bound to the same property, so they switch on and off
            // together.
            tbx_s1o16.DataBindings.Add(new Binding("Enabled", this, "s1o16o21Engedelyezett"));

            tbx_s2o16.DataBindings.Add(new Binding("Enabled", this, "s2o16o21Engedelyezett"));

            gbx_s1o04.DataBindings.Add(new Binding("Enabled", this, "s1o04Engedelyezett"));

            gbx_s2o04.DataBindings.Add(new Binding("Enabled", this, "s2o04Engedelyezett"));

            tbx_s1o21.DataBindings.Add(new Binding("Enabled", this, "s1o16o21Engedelyezett"));

            tbx_s2o21.DataBindings.Add(new Binding("Enabled", this, "s2o16o21Engedelyezett"));

            // Szak1
            tbx_s1o05.DataBindings.Add(new Binding("Ertek", this._szak1, "SzakNev"));

            // The o05 and o07 text boxes show the Szak name properties, which is why Load makes
            // them read-only.
            tbx_s1o07.DataBindings.Add(new Binding("Ertek", this._szak1, "KepzesSzintNev"));

            // Szak2
            tbx_s2o05.DataBindings.Add(new Binding("Ertek", this._szak2, "SzakNev"));

            tbx_s2o07.DataBindings.Add(new Binding("Ertek", this._szak2, "KepzesSzintNev"));

            // Tanárszak jelölő mezők
            chk_s1o06.DataBindings.Add(new Binding("Ertek", this._szak1, "TanarSzak"));

            // The TanarSzak bindings link the o06 check boxes to the Szak objects, which
            // Adatfeltoltes keeps in step after setting each box.
            chk_s2o06.DataBindings.Add(new Binding("Ertek", this._szak2, "TanarSzak"));
        }
        #endregion
    }
}
