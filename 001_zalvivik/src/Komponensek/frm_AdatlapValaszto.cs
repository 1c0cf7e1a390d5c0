/*
 * Shows a picker dialog that lists data sheets from the Lajstrom tables, filtered by sheet type
 * and by the Azonosito of the linked Lajstrom3 row, and returns the chosen row through read-only
 * properties. The filters are fixed in the constructor. Load calls ListaFeltoltes, which builds
 * the SQL, binds a DataView and applies GridFormazas. The OK button and a grid double-click both
 * go through AdatlapValasztas, which copies the current row's values into the backing fields by
 * position and closes with DialogResult.OK. Those positions depend on the column order of the
 * SELECT built in ListaFeltoltes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using System.Text;

using zalvivik.Ellenorzes;

namespace zalvivik.Komponensek
{
    /// <summary>
    /// Adatlap kiválasztására szolgáló ablak.
    /// A kiválasztott rekord adatai a tulajdonságokon keresztül érhetők el.
    /// </summary>
    public class frm_AdatlapValaszto : Frm_Alap
    {
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Sheet type filter, where -1 means no filter. A value above 0 also adds the Azonosito
        /// column to the grid and makes AdatlapValasztas read it.
        /// </summary>
        private int lapTipKodSzures;
        /// <summary>
        /// Azonosito of the Lajstrom3 row that the listed sheets must belong to, where -1 means no
        /// such filter.
        /// </summary>
        private int kepzHelyAzon;
        private Btn_Alap btn_OK;
        private Btn_Alap btn_megse;
        private Dgrd_ValtFejlecMag dgrd_Adatlapok;
        /// <summary>
        /// Time of the last mouse-down on the grid, which TextBoxMouseDownHandler compares against
        /// the system double-click interval.
        /// </summary>
        private DateTime gridMouseDownTime = DateTime.Now;
        /// <summary>
        /// These keep their initial values until AdatlapValasztas succeeds, so a cancelled dialog
        /// reports 0 and empty names.
        /// </summary>
        private int l_id = 0;
        private int lapTipKod = 0;
        private string intNev = "";
        private string tagozatNev = "";
        private string lapTipNev = "";
        private int azonosito = 0;

        /// <summary>
        /// Konkrét lap típusra a paraméterben adott kód alapján szűr.
        /// A -1 nem szűr lap típusra.
        /// </summary>
        public frm_AdatlapValaszto()
            : this(-1, -1) 
        {
        }
        /// <summary>
        /// Filters by sheet type only, so the Lajstrom3 Azonosito filter stays off.
        /// </summary>
        public frm_AdatlapValaszto(int plapTipKodSzures)
            : this(plapTipKodSzures, -1) 
        {
        }
        // kiválasztott rekord l_id
        public int L_id
        {
            get
            {
                return l_id;
            }
        }
        // kiválasztott rekord lapTipKod
        public int LapTipKod
        {
            get
            {
                return lapTipKod;
            }
        }
        // kiválasztott rekord IntNev
        public string IntNev
        {
            get
            {
                return intNev;
            }
        }
        // kiválasztott rekord TagozatNev
        public string TagozatNev
        {
            get
            {
                return tagozatNev;
            }
        }
        // kiválasztott rekord lapTipNev
        public string LapTipNev
        {
            get
            {
                return lapTipNev;
            }
        }
        // kiválasztott rekord Azonosito
        public int Azonosito
        {
            get
            {
                return azonosito;
            }
        }

        // Szűrhető verzió
        public frm_AdatlapValaszto(int plapTipKodSzures, int pkepzHelyAzon)
        {
            InitializeComponent();

            // This runs after InitializeComponent, so it replaces the designer paddings (Top 5,
            // Bottom 35) with the base form's top margin and a 40-pixel bottom.
            base.DockPadding.Left = 5;
            base.DockPadding.Right = 5;
            base.DockPadding.Top = urlapMargoFennt;
            base.DockPadding.Bottom = 40;

            this.lapTipKodSzures = plapTipKodSzures;
            this.kepzHelyAzon = pkepzHelyAzon;
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(zalvivik.Komponensek.frm_AdatlapValaszto));
            this.dgrd_Adatlapok = new zalvivik.Komponensek.Dgrd_ValtFejlecMag();
            this.btn_OK = new zalvivik.Komponensek.Btn_Alap();
            this.btn_megse = new zalvivik.Komponensek.Btn_Alap();
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Adatlapok)).BeginInit();
            this.SuspendLayout();
            // 
            // dgrd_Adatlapok
            // 
            this.dgrd_Adatlapok.AccessibleDescription = ((string)(resources.GetObject("dgrd_Adatlapok.AccessibleDescription")));
            this.dgrd_Adatlapok.AccessibleName = ((string)(resources.GetObject("dgrd_Adatlapok.AccessibleName")));
            this.dgrd_Adatlapok.AllowSorting = false;
            this.dgrd_Adatlapok.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dgrd_Adatlapok.Anchor")));
            this.dgrd_Adatlapok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgrd_Adatlapok.BackgroundImage")));
            this.dgrd_Adatlapok.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgrd_Adatlapok.CaptionFont = ((System.Drawing.Font)(resources.GetObject("dgrd_Adatlapok.CaptionFont")));
            this.dgrd_Adatlapok.CaptionText = resources.GetString("dgrd_Adatlapok.CaptionText");
            this.dgrd_Adatlapok.CaptionVisible = false;
            this.dgrd_Adatlapok.DataMember = "";
            this.dgrd_Adatlapok.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dgrd_Adatlapok.Dock")));
            this.dgrd_Adatlapok.Enabled = ((bool)(resources.GetObject("dgrd_Adatlapok.Enabled")));
            this.dgrd_Adatlapok.FejlecMagassag = 20;
            this.dgrd_Adatlapok.Font = ((System.Drawing.Font)(resources.GetObject("dgrd_Adatlapok.Font")));
            this.dgrd_Adatlapok.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgrd_Adatlapok.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dgrd_Adatlapok.ImeMode")));
            this.dgrd_Adatlapok.Location = ((System.Drawing.Point)(resources.GetObject("dgrd_Adatlapok.Location")));
            this.dgrd_Adatlapok.Name = "dgrd_Adatlapok";
            this.dgrd_Adatlapok.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dgrd_Adatlapok.RightToLeft")));
            this.dgrd_Adatlapok.RowHeaderWidth = 10;
            this.dgrd_Adatlapok.Size = ((System.Drawing.Size)(resources.GetObject("dgrd_Adatlapok.Size")));
            this.dgrd_Adatlapok.TabIndex = ((int)(resources.GetObject("dgrd_Adatlapok.TabIndex")));
            this.dgrd_Adatlapok.VanToolTip = false;
            this.dgrd_Adatlapok.Visible = ((bool)(resources.GetObject("dgrd_Adatlapok.Visible")));
            this.dgrd_Adatlapok.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgrd_Adatlapok_MouseDown);
            this.dgrd_Adatlapok.DoubleClick += new System.EventHandler(this.dgrd_Adatlapok_DoubleClick);
            this.dgrd_Adatlapok.CurrentCellChanged += new System.EventHandler(this.dgrd_Adatlapok_CurrentCellChanged);
            // 
            // btn_OK
            // 
            this.btn_OK.AccessibleDescription = ((string)(resources.GetObject("btn_OK.AccessibleDescription")));
            this.btn_OK.AccessibleName = ((string)(resources.GetObject("btn_OK.AccessibleName")));
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_OK.Anchor")));
            this.btn_OK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_OK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_OK.BackgroundImage")));
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_OK.Dock")));
            this.btn_OK.Enabled = ((bool)(resources.GetObject("btn_OK.Enabled")));
            this.btn_OK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_OK.FlatStyle")));
            this.btn_OK.Font = ((System.Drawing.Font)(resources.GetObject("btn_OK.Font")));
            this.btn_OK.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_OK.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.Image")));
            this.btn_OK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_OK.ImageAlign")));
            this.btn_OK.ImageIndex = ((int)(resources.GetObject("btn_OK.ImageIndex")));
            this.btn_OK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_OK.ImeMode")));
            this.btn_OK.Location = ((System.Drawing.Point)(resources.GetObject("btn_OK.Location")));
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_OK.RightToLeft")));
            this.btn_OK.Size = ((System.Drawing.Size)(resources.GetObject("btn_OK.Size")));
            this.btn_OK.TabIndex = ((int)(resources.GetObject("btn_OK.TabIndex")));
            this.btn_OK.Text = resources.GetString("btn_OK.Text");
            this.btn_OK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_OK.TextAlign")));
            this.btn_OK.Visible = ((bool)(resources.GetObject("btn_OK.Visible")));
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_megse
            // 
            this.btn_megse.AccessibleDescription = ((string)(resources.GetObject("btn_megse.AccessibleDescription")));
            this.btn_megse.AccessibleName = ((string)(resources.GetObject("btn_megse.AccessibleName")));
            this.btn_megse.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_megse.Anchor")));
            this.btn_megse.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_megse.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_megse.BackgroundImage")));
            this.btn_megse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_megse.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_megse.Dock")));
            this.btn_megse.Enabled = ((bool)(resources.GetObject("btn_megse.Enabled")));
            this.btn_megse.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_megse.FlatStyle")));
            this.btn_megse.Font = ((System.Drawing.Font)(resources.GetObject("btn_megse.Font")));
            this.btn_megse.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_megse.Image = ((System.Drawing.Image)(resources.GetObject("btn_megse.Image")));
            this.btn_megse.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_megse.ImageAlign")));
            this.btn_megse.ImageIndex = ((int)(resources.GetObject("btn_megse.ImageIndex")));
            this.btn_megse.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_megse.ImeMode")));
            this.btn_megse.Location = ((System.Drawing.Point)(resources.GetObject("btn_megse.Location")));
            this.btn_megse.Name = "btn_megse";
            this.btn_megse.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_megse.RightToLeft")));
            this.btn_megse.Size = ((System.Drawing.Size)(resources.GetObject("btn_megse.Size")));
            this.btn_megse.TabIndex = ((int)(resources.GetObject("btn_megse.TabIndex")));
            this.btn_megse.Text = resources.GetString("btn_megse.Text");
            this.btn_megse.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_megse.TextAlign")));
            this.btn_megse.Visible = ((bool)(resources.GetObject("btn_megse.Visible")));
            // 
            // frm_AdatlapValaszto
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.btn_megse;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.btn_megse);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.dgrd_Adatlapok);
            this.DockPadding.Bottom = 35;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 5;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frm_AdatlapValaszto";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frm_AdatlapValaszto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Adatlapok)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void frm_AdatlapValaszto_Load(object sender, EventArgs e)
        {
            // The query needs the filters stored by the constructor, so the list is loaded here.
            // Selecting the grid afterwards gives it the focus.
            ListaFeltoltes();
            dgrd_Adatlapok.Select();
        }

        public void ListaFeltoltes()
        {
            try
            {
                DB adatb;
                string _sqlstr;
                DataTable tabla;
                DataView adatnezet;

                adatb = new DB();

                // If either filter is -1, the Lajstrom3 Azonosito filter is not applied at all,
                // even when kepzHelyAzon is set. For example, (-1, 7) lists every row of
                // LajstromUnion.
                if ((this.kepzHelyAzon == -1) || (this.lapTipKodSzures == -1))
                {
                    _sqlstr =
                        "SELECT int_id,l_id, LapTipNev, Nev_01, Nev_02  ";

                    // szűrjük-e a LapTipusokra
                    if (this.lapTipKodSzures == -1)
                    {
                        // LajstromUnion is read without an Azonosito column. This matches
                        // GridFormazas and AdatlapValasztas, which touch that column only when the
                        // type filter is above 0.
                        _sqlstr +=
                            "FROM LajstromUnion";

                    }
                    else
                    {
                        _sqlstr +=
                                ", Azonosito FROM Lajstrom" + this.lapTipKodSzures.ToString();
                    }

                }
                else
                {
                    // Every column is qualified with its table name because the joins below bring
                    // in other Lajstrom tables that have the same column names. For type 3 the
                    // FROM table is Lajstrom3 itself, so its WHERE needs no join.
                    _sqlstr =
                        "SELECT Lajstrom" + this.lapTipKodSzures.ToString() + ".int_id, Lajstrom" + this.lapTipKodSzures.ToString() + ".l_id, Lajstrom" + this.lapTipKodSzures.ToString() + ".LapTipNev, Lajstrom" + this.lapTipKodSzures.ToString() + ".Nev_01, Lajstrom" + this.lapTipKodSzures.ToString() + ".Nev_02, Lajstrom" + this.lapTipKodSzures.ToString() + ".Azonosito FROM Lajstrom" + this.lapTipKodSzures.ToString();

                    // Type 4 reaches Lajstrom3 through its kapcs1 link. Type 5 chains two links:
                    // Lajstrom5.kapcs1 to Lajstrom4, and Lajstrom4.kapcs1 to Lajstrom3.
                    if (this.lapTipKodSzures == 4)
                    {
                        _sqlstr +=
                        " INNER JOIN Lajstrom3 ON Lajstrom4.kapcs1=Lajstrom3.l_id ";

                    }
                    else if (this.lapTipKodSzures == 5)
                    {
                        _sqlstr +=
                        " INNER JOIN (Lajstrom4 INNER JOIN Lajstrom3 ON Lajstrom4.kapcs1=Lajstrom3.l_id) ON Lajstrom5.kapcs1=Lajstrom4.l_id ";
                    }
                    // With filters (5, 12), the result holds the Lajstrom5 rows whose linked
                    // Lajstrom3 row, reached through Lajstrom4, has Azonosito 12.
                    _sqlstr +=
                    " WHERE Lajstrom3.Azonosito=" + this.kepzHelyAzon.ToString();

                }


                tabla = adatb.ListaStrSql(_sqlstr);

                adatnezet = new DataView(tabla);
                // Blocking new rows keeps the grid from offering an empty row for appending.
                adatnezet.AllowNew = false;

                dgrd_Adatlapok.AdatForras(adatnezet);
                GridFormazas();
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }

        }

        private void GridFormazas()
        {
            try
            {
                DataGridTableStyle fejlecAdatok = new DataGridTableStyle();

                fejlecAdatok.MappingName = dgrd_Adatlapok.DataMember;
                fejlecAdatok.AllowSorting = false;
                fejlecAdatok.ReadOnly = true;
                fejlecAdatok.RowHeadersVisible = false;

                fejlecAdatok.SelectionBackColor = PrgParameterek.Szin_GridAktSorHatter;
                fejlecAdatok.SelectionForeColor = PrgParameterek.Szin_GridAktSorFelirat;

                // A width of 0 hides int_id while the value stays in the data.
                fejlecAdatok.GridColumnStyles.Add(new ListaOszlop("int_id", "Int_id", 0, HorizontalAlignment.Left));
                fejlecAdatok.GridColumnStyles.Add(new ListaOszlop("l_id", "Lap", 30,HorizontalAlignment.Center));
                fejlecAdatok.GridColumnStyles.Add(new ListaOszlop("LapTipNev", "LapTipus", 60, HorizontalAlignment.Left));
                fejlecAdatok.GridColumnStyles.Add(new ListaOszlop("Nev_01", "Név", 330, HorizontalAlignment.Left));
                fejlecAdatok.GridColumnStyles.Add(new ListaOszlop("Nev_02", "Tagozat", 70, HorizontalAlignment.Left));

                if (this.lapTipKodSzures > 0)
                {
                    // This column is hidden like int_id and is only shown in the style when
                    // AdatlapValasztas will also read it.
                    fejlecAdatok.GridColumnStyles.Add(new ListaOszlop("Azonosito", "Azonosito", 0, HorizontalAlignment.Left));
                }

                // Clearing first means a repeated ListaFeltoltes call replaces the style instead
                // of adding another one.
                dgrd_Adatlapok.TableStyles.Clear();
                dgrd_Adatlapok.TableStyles.Add(fejlecAdatok);

                dgrd_Adatlapok.BorderStyle = BorderStyle.FixedSingle;
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        private void dgrd_Adatlapok_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // a belső adatmezőbe betöltjük a lefelé kattintási időt
            gridMouseDownTime = DateTime.Now;
        }

        ///<summary>
        /// Dupla kattintásra kiválasztja az aktuális adatlapot.
        ///</summary>
        ///<param name="sender">Az esemény küldője</param>
        ///<param name="e">Esemény paraméterei</param>
        private void TextBoxDoubleClickHandler(object sender, System.EventArgs e)
        {
            GridDuplaKatt();
        }
        private void TextBoxMouseDownHandler(object sender, MouseEventArgs e)
        {
            // A mouse-down within DoubleClickTime milliseconds of the last grid mouse-down counts
            // as a double click. For example, with a 500 ms setting, a press 300 ms after the
            // previous one selects the row.
            if (DateTime.Now < (gridMouseDownTime.AddMilliseconds(SystemInformation.DoubleClickTime)))
            {
                GridDuplaKatt();
            }
        }
        private void GridDuplaKatt()
        {
            this.AdatlapValasztas();

        }

        /// <summary>
        /// Az aktuális rekord alapján feltölti a belső paramétereket, majd bezárja az ablakot.
        /// </summary>
        private void AdatlapValasztas()
        {
            // btn_OK has DialogResult.OK, which would close the form after the click. Resetting it
            // to None keeps the dialog open when there is no current row.
            if (dgrd_Adatlapok.AktSor == null)
            {
                Uzen.Info("Hiányzó rekord.");
                base.DialogResult = DialogResult.None;
                return;
            }
            // ItemArray positions follow the SELECT order: 1 is l_id, 2 is LapTipNev, 3 is Nev_01,
            // 4 is Nev_02 and 5 is Azonosito. Index 0 (int_id) is not returned.
            this.l_id = Altalanos.Konv_int( dgrd_Adatlapok.AktSor.ItemArray[1]);
            // The type code is derived from the row's LapTipNev text, not read from a column.
            this.lapTipKod = AdatlapMuveletek.AdatLapTipusSzam(dgrd_Adatlapok.AktSor.ItemArray[2].ToString());
            this.lapTipNev = dgrd_Adatlapok.AktSor.ItemArray[2].ToString();
            this.intNev = dgrd_Adatlapok.AktSor.ItemArray[3].ToString();
            this.tagozatNev = dgrd_Adatlapok.AktSor.ItemArray[4].ToString();

            // Index 5 is read only with a positive type filter, the same case in which the grid
            // style includes Azonosito. Otherwise Azonosito stays 0.
            if (this.lapTipKodSzures > 0)
            {
                this.azonosito = Altalanos.Konv_int(dgrd_Adatlapok.AktSor.ItemArray[5]);
            }
            base.DialogResult = DialogResult.OK;
            this.Close();
        }


        private void btn_OK_Click(object sender, EventArgs e)
        {
             AdatlapValasztas();
        }

        private void dgrd_Adatlapok_DoubleClick(object sender, EventArgs e)
        {
            // A double click takes the same path as OK, so a missing row is handled only in
            // AdatlapValasztas.
            this.btn_OK_Click(sender, e);
        }

        private void dgrd_Adatlapok_CurrentCellChanged(object sender, EventArgs e)
        {
            // Selecting the current row index highlights the whole row each time the current cell
            // moves, so the highlight follows the current cell.
            dgrd_Adatlapok.Select(dgrd_Adatlapok.CurrentRowIndex);
        }
    }
}
