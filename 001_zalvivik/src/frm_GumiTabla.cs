/*
 * Shows one data sheet as two grids under a header built in code, and lets the user add, edit,
 * delete, print and validate its rows. On load the form reads layout sizes from def_Tablak and
 * def_Feliratok, builds caption labels on two header panels, fills the shared tbl_GumiTabla and
 * binds one DataView to both the scrolling data grid and the fixed-column grid. The scroll and
 * resize handlers keep the header panel and the fixed grid aligned with the data grid. Row changes
 * go through a dialog for each sheet name. After an OK or a delete the grid is reloaded and the
 * MDI parent's list is refreshed, so the form must run as an MDI child of frm_Fomenu.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using zalvivik.Komponensek;
using zalvivik.Tablak;
using zalvivik.Nyomtatas;
using zalvivik.Ellenorzes;

namespace zalvivik
{
    /// <summary>
    /// Summary description for frm_GumiTabla.
    /// </summary>
    public partial class frm_GumiTabla : Komponensek.Frm_Alap
    {
        /// <summary>
        /// A gömbökre vonatkozó konstansok
        /// </summary>
        private const int tblNevMagassag = 30;
        private const int tblNevSzelesseg = 70;
        /// <summary>
        /// Pixel gap between buttons in pnl_GombSor; it is doubled for the space between the data
        /// grid's bottom edge and the button row.
        /// </summary>
        private const int gombTavolsag = 5;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Az űrlap privát adattagjai
        // string fixOszlopSzelessegek - A fixen végződő oszlopok szélességeit tartalmazó, vesszőkkel tagolt sztring
        string fixOszlopSzelessegek = String.Empty;
        // A fejlécben levő feliratok háttérszíne
        System.Drawing.Color fejlecFeliratHatterSzin = Color.White;

        /// <summary>
        /// Aktualis kijelolt sor - A tábla sorrendje miatt kell
        /// A Grid CurrentRowIndex tulajdonsága nem jól működik. Ha rákattintunk egy sorra, akkor tényleg megkapjuk
        /// annak indexét, de ha billentyűzettel mozgunk a soron, akkor nem aktualizálódik.
        /// </summary>
        private int aktValasztottSorIndex = -1;
        /// <summary>
        /// Táblázathoz kapcsolódó paraméterek - Adatbázisból beolvasva
        /// fejGridSorMagassag - A fejléc grid egy sorának magassága
        /// fejGridSorokSzama  -A fejléc grid sorainak száma
        /// fej2GridSorokSzama  -A jobboldali fölső panelen levő gridek sorainak száma
        /// fej2GridOszlopokSzama  -A jobboldali fölső panelen levő gridek oszlopainak száma
        /// fej2GridOszlopSzelesseg - A jobboldali fölső panelen levő gridek egy oszlopának szélessége
        /// </summary>
        private int fejGridSorMagassag;
        /// <summary>
        /// Number of caption rows over the scrolling columns, taken as MAX(KezdoSor+SorEgyesites)
        /// for Container=1. Together with fejGridSorMagassag it sets the header panel height and
        /// the top of the column-number row.
        /// </summary>
        private int fejGridSorokSzama;
        /// <summary>
        /// Caption rows over the fixed columns (Container=2). A label whose KezdoSor+SorEgyesites
        /// equals this value lies on the last row and adds one width to fixOszlopSzelessegek.
        /// </summary>
        private int fej2GridSorokSzama;
        /// <summary>
        /// Column count of the fixed-side header, in units of fej2GridOszlopSzelesseg; the width of
        /// pnl_fej2 is this count times that unit.
        /// </summary>
        private int fej2GridOszlopokSzama;
        private int fej2GridOszlopSzelesseg;
        /// <summary>
        /// Pixel width of one scrolling data column; the widths and positions of labels on pnl_fej
        /// are multiples of it.
        /// </summary>
        public int tblOszlopSzelesseg;
        /// <summary>
        /// Pixel height of the column-number row that is added below the caption rows.
        /// </summary>
        public int tblSorMagassag;
        /// <summary>
        /// A tábla nyomtatásnál a nagyítás és az elhelyezés paramétereit tartalmazza
        /// a def_Tablak táblából olvassuk
        /// </summary>
        public int NyomtatasiPozicio = 0;
        /// <summary>
        /// Filled from def_Tablak in TblFormatumBeolv; the cast there needs the column to hold a
        /// single-precision float.
        /// </summary>
        public float NyomtatasiNagyitas = 1;

        /// <summary>
        /// A megjelenítendő tábla
        /// </summary>
        public tbl_GumiTabla Tabla = null;
        /// <summary>
        /// Jelzi hogy része-e a betöltés folyamatának
        /// </summary>
        public bool mostLoad = true;
        #endregion Az űrlap privát adattagjai

        private Komponensek.Lbl_Alap lbl_TablaFelirat;
        private System.Windows.Forms.Panel pnl_fej_alap;
        /// <summary>
        /// Holds the Container=1 captions and the numbers of the scrolling columns. Its Left is set
        /// to minus the grid's horizontal scroll value, so the labels move with the columns.
        /// </summary>
        private System.Windows.Forms.Panel pnl_fej;
        /// <summary>
        /// Scrolling data grid. It and dgrd_FixOszlopok get the same DataView in GridAdatFeltoltes,
        /// so a row index in one grid refers to the same record in the other.
        /// </summary>
        private Komponensek.Dgrd_FixTabla dgrd_adat;
        private Komponensek.Btn_Alap btn_Torol;
        private Komponensek.Btn_Alap btn_Bezar;
        private Komponensek.Btn_Alap btn_Nyomtat;
        private System.Windows.Forms.Panel pnl_GombSor;
        private Komponensek.Dgrd_FixTabla dgrd_FixOszlopok;
        private System.Windows.Forms.Panel pnl_fej2_alap;
        /// <summary>
        /// Holds the Container=2 captions and the numbers of the fixed columns; nothing in this
        /// form shifts it horizontally.
        /// </summary>
        private System.Windows.Forms.Panel pnl_fej2;
        private Komponensek.Btn_Alap btn_UjSor;
        private Komponensek.Btn_Alap btn_Modosit;
        private System.Windows.Forms.ToolTip toolTip1;
        private Komponensek.Lbl_Alap lbl_TablaNev;

        ///<summary>
        ///Konstruktor - A nyomtatott laphoz tartozó űrlapról (IP lapok)
        ///</summary>
        public frm_GumiTabla(System.Windows.Forms.Form urlap, string TablaNev, int intkod, int lapkod)
        {
            InitializeComponent();
            // Tabla has to exist before Load, because every step there reads its name, its column
            // counts or its data.
            Tabla = new tbl_GumiTabla(TablaNev, intkod, lapkod);
            // Bezáró esemény regisztrálása
            urlap.Closing += new CancelEventHandler(this.OnClosing_Kulso);
            this.Closed += delegate(object s, EventArgs ev) { urlap.Closing -= new CancelEventHandler(this.OnClosing_Kulso); };
        }

        ///<summary>
        ///Konstruktor - A karbantartó tábla űrlapjához
        ///</summary>
        public frm_GumiTabla(string TablaNev, int intkod, int lapkod)
        {
            InitializeComponent();

            Tabla = new tbl_GumiTabla(TablaNev, intkod, lapkod);

            // Binding the two FGorditoSav Value properties makes scrolling the data grid move the
            // fixed-column grid as well; the first constructor does not set up this binding.
            dgrd_FixOszlopok.FGorditoSav.DataBindings.Add("Value", dgrd_adat.FGorditoSav, "Value");
        }
        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_GumiTabla));
            this.lbl_TablaFelirat = new Komponensek.Lbl_Alap();
            this.pnl_fej_alap = new System.Windows.Forms.Panel();
            this.pnl_fej = new System.Windows.Forms.Panel();
            this.dgrd_adat = new Komponensek.Dgrd_FixTabla();
            this.lbl_TablaNev = new Komponensek.Lbl_Alap();
            this.pnl_GombSor = new System.Windows.Forms.Panel();
            this.btn_Modosit = new Komponensek.Btn_Alap();
            this.btn_Torol = new Komponensek.Btn_Alap();
            this.btn_Bezar = new Komponensek.Btn_Alap();
            this.btn_UjSor = new Komponensek.Btn_Alap();
            this.btn_Nyomtat = new Komponensek.Btn_Alap();
            this.dgrd_FixOszlopok = new Komponensek.Dgrd_FixTabla();
            this.pnl_fej2_alap = new System.Windows.Forms.Panel();
            this.pnl_fej2 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_fej_alap.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_adat)).BeginInit();
            this.pnl_GombSor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_FixOszlopok)).BeginInit();
            this.pnl_fej2_alap.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_TablaFelirat
            // 
            this.lbl_TablaFelirat.AccessibleDescription = resources.GetString("lbl_TablaFelirat.AccessibleDescription");
            this.lbl_TablaFelirat.AccessibleName = resources.GetString("lbl_TablaFelirat.AccessibleName");
            this.lbl_TablaFelirat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_TablaFelirat.Anchor")));
            this.lbl_TablaFelirat.AutoSize = ((bool)(resources.GetObject("lbl_TablaFelirat.AutoSize")));
            this.lbl_TablaFelirat.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TablaFelirat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_TablaFelirat.Dock")));
            this.lbl_TablaFelirat.Enabled = ((bool)(resources.GetObject("lbl_TablaFelirat.Enabled")));
            this.lbl_TablaFelirat.Font = ((System.Drawing.Font)(resources.GetObject("lbl_TablaFelirat.Font")));
            this.lbl_TablaFelirat.ForeColor = System.Drawing.Color.Black;
            this.lbl_TablaFelirat.Image = ((System.Drawing.Image)(resources.GetObject("lbl_TablaFelirat.Image")));
            this.lbl_TablaFelirat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_TablaFelirat.ImageAlign")));
            this.lbl_TablaFelirat.ImageIndex = ((int)(resources.GetObject("lbl_TablaFelirat.ImageIndex")));
            this.lbl_TablaFelirat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_TablaFelirat.ImeMode")));
            this.lbl_TablaFelirat.Location = ((System.Drawing.Point)(resources.GetObject("lbl_TablaFelirat.Location")));
            this.lbl_TablaFelirat.Name = "lbl_TablaFelirat";
            this.lbl_TablaFelirat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_TablaFelirat.RightToLeft")));
            this.lbl_TablaFelirat.Size = ((System.Drawing.Size)(resources.GetObject("lbl_TablaFelirat.Size")));
            this.lbl_TablaFelirat.TabIndex = ((int)(resources.GetObject("lbl_TablaFelirat.TabIndex")));
            this.lbl_TablaFelirat.Text = resources.GetString("lbl_TablaFelirat.Text");
            this.lbl_TablaFelirat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_TablaFelirat.TextAlign")));
            this.toolTip1.SetToolTip(this.lbl_TablaFelirat, resources.GetString("lbl_TablaFelirat.ToolTip"));
            this.lbl_TablaFelirat.Visible = ((bool)(resources.GetObject("lbl_TablaFelirat.Visible")));
            // 
            // pnl_fej_alap
            // 
            this.pnl_fej_alap.AccessibleDescription = resources.GetString("pnl_fej_alap.AccessibleDescription");
            this.pnl_fej_alap.AccessibleName = resources.GetString("pnl_fej_alap.AccessibleName");
            this.pnl_fej_alap.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnl_fej_alap.Anchor")));
            this.pnl_fej_alap.AutoScroll = ((bool)(resources.GetObject("pnl_fej_alap.AutoScroll")));
            this.pnl_fej_alap.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnl_fej_alap.AutoScrollMargin")));
            this.pnl_fej_alap.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnl_fej_alap.AutoScrollMinSize")));
            this.pnl_fej_alap.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.pnl_fej_alap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_fej_alap.BackgroundImage")));
            this.pnl_fej_alap.Controls.Add(this.pnl_fej);
            this.pnl_fej_alap.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnl_fej_alap.Dock")));
            this.pnl_fej_alap.Enabled = ((bool)(resources.GetObject("pnl_fej_alap.Enabled")));
            this.pnl_fej_alap.Font = ((System.Drawing.Font)(resources.GetObject("pnl_fej_alap.Font")));
            this.pnl_fej_alap.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnl_fej_alap.ImeMode")));
            this.pnl_fej_alap.Location = ((System.Drawing.Point)(resources.GetObject("pnl_fej_alap.Location")));
            this.pnl_fej_alap.Name = "pnl_fej_alap";
            this.pnl_fej_alap.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnl_fej_alap.RightToLeft")));
            this.pnl_fej_alap.Size = ((System.Drawing.Size)(resources.GetObject("pnl_fej_alap.Size")));
            this.pnl_fej_alap.TabIndex = ((int)(resources.GetObject("pnl_fej_alap.TabIndex")));
            this.pnl_fej_alap.Text = resources.GetString("pnl_fej_alap.Text");
            this.toolTip1.SetToolTip(this.pnl_fej_alap, resources.GetString("pnl_fej_alap.ToolTip"));
            this.pnl_fej_alap.Visible = ((bool)(resources.GetObject("pnl_fej_alap.Visible")));
            // 
            // pnl_fej
            // 
            this.pnl_fej.AccessibleDescription = resources.GetString("pnl_fej.AccessibleDescription");
            this.pnl_fej.AccessibleName = resources.GetString("pnl_fej.AccessibleName");
            this.pnl_fej.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnl_fej.Anchor")));
            this.pnl_fej.AutoScroll = ((bool)(resources.GetObject("pnl_fej.AutoScroll")));
            this.pnl_fej.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnl_fej.AutoScrollMargin")));
            this.pnl_fej.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnl_fej.AutoScrollMinSize")));
            this.pnl_fej.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
            this.pnl_fej.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_fej.BackgroundImage")));
            this.pnl_fej.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnl_fej.Dock")));
            this.pnl_fej.Enabled = ((bool)(resources.GetObject("pnl_fej.Enabled")));
            this.pnl_fej.Font = ((System.Drawing.Font)(resources.GetObject("pnl_fej.Font")));
            this.pnl_fej.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnl_fej.ImeMode")));
            this.pnl_fej.Location = ((System.Drawing.Point)(resources.GetObject("pnl_fej.Location")));
            this.pnl_fej.Name = "pnl_fej";
            this.pnl_fej.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnl_fej.RightToLeft")));
            this.pnl_fej.Size = ((System.Drawing.Size)(resources.GetObject("pnl_fej.Size")));
            this.pnl_fej.TabIndex = ((int)(resources.GetObject("pnl_fej.TabIndex")));
            this.pnl_fej.Text = resources.GetString("pnl_fej.Text");
            this.toolTip1.SetToolTip(this.pnl_fej, resources.GetString("pnl_fej.ToolTip"));
            this.pnl_fej.Visible = ((bool)(resources.GetObject("pnl_fej.Visible")));
            // 
            // dgrd_adat
            // 
            this.dgrd_adat.AccessibleDescription = resources.GetString("dgrd_adat.AccessibleDescription");
            this.dgrd_adat.AccessibleName = resources.GetString("dgrd_adat.AccessibleName");
            this.dgrd_adat.AllowSorting = false;
            this.dgrd_adat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dgrd_adat.Anchor")));
            this.dgrd_adat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgrd_adat.BackgroundImage")));
            this.dgrd_adat.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgrd_adat.CaptionFont = ((System.Drawing.Font)(resources.GetObject("dgrd_adat.CaptionFont")));
            this.dgrd_adat.CaptionText = resources.GetString("dgrd_adat.CaptionText");
            this.dgrd_adat.CaptionVisible = false;
            this.dgrd_adat.ColumnHeadersVisible = false;
            this.dgrd_adat.DataMember = "";
            this.dgrd_adat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dgrd_adat.Dock")));
            this.dgrd_adat.Enabled = ((bool)(resources.GetObject("dgrd_adat.Enabled")));
            this.dgrd_adat.Font = ((System.Drawing.Font)(resources.GetObject("dgrd_adat.Font")));
            this.dgrd_adat.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgrd_adat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dgrd_adat.ImeMode")));
            this.dgrd_adat.Location = ((System.Drawing.Point)(resources.GetObject("dgrd_adat.Location")));
            this.dgrd_adat.Name = "dgrd_adat";
            this.dgrd_adat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dgrd_adat.RightToLeft")));
            this.dgrd_adat.Size = ((System.Drawing.Size)(resources.GetObject("dgrd_adat.Size")));
            this.dgrd_adat.TabIndex = ((int)(resources.GetObject("dgrd_adat.TabIndex")));
            this.toolTip1.SetToolTip(this.dgrd_adat, resources.GetString("dgrd_adat.ToolTip"));
            this.dgrd_adat.VanToolTip = false;
            this.dgrd_adat.Visible = ((bool)(resources.GetObject("dgrd_adat.Visible")));
            this.dgrd_adat.Scroll += new System.EventHandler(this.dgrd_adat_Scroll);
            this.dgrd_adat.DoubleClick += new System.EventHandler(this.dgrd_adat_DoubleClick);
            this.dgrd_adat.CurrentCellChanged += new System.EventHandler(this.dgrd_adat_CurrentCellChanged);
            // 
            // lbl_TablaNev
            // 
            this.lbl_TablaNev.AccessibleDescription = resources.GetString("lbl_TablaNev.AccessibleDescription");
            this.lbl_TablaNev.AccessibleName = resources.GetString("lbl_TablaNev.AccessibleName");
            this.lbl_TablaNev.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_TablaNev.Anchor")));
            this.lbl_TablaNev.AutoSize = ((bool)(resources.GetObject("lbl_TablaNev.AutoSize")));
            this.lbl_TablaNev.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TablaNev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TablaNev.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_TablaNev.Dock")));
            this.lbl_TablaNev.Enabled = ((bool)(resources.GetObject("lbl_TablaNev.Enabled")));
            this.lbl_TablaNev.Font = ((System.Drawing.Font)(resources.GetObject("lbl_TablaNev.Font")));
            this.lbl_TablaNev.ForeColor = System.Drawing.Color.Black;
            this.lbl_TablaNev.Image = ((System.Drawing.Image)(resources.GetObject("lbl_TablaNev.Image")));
            this.lbl_TablaNev.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_TablaNev.ImageAlign")));
            this.lbl_TablaNev.ImageIndex = ((int)(resources.GetObject("lbl_TablaNev.ImageIndex")));
            this.lbl_TablaNev.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_TablaNev.ImeMode")));
            this.lbl_TablaNev.Location = ((System.Drawing.Point)(resources.GetObject("lbl_TablaNev.Location")));
            this.lbl_TablaNev.Name = "lbl_TablaNev";
            this.lbl_TablaNev.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_TablaNev.RightToLeft")));
            this.lbl_TablaNev.Size = ((System.Drawing.Size)(resources.GetObject("lbl_TablaNev.Size")));
            this.lbl_TablaNev.TabIndex = ((int)(resources.GetObject("lbl_TablaNev.TabIndex")));
            this.lbl_TablaNev.Text = resources.GetString("lbl_TablaNev.Text");
            this.lbl_TablaNev.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_TablaNev.TextAlign")));
            this.toolTip1.SetToolTip(this.lbl_TablaNev, resources.GetString("lbl_TablaNev.ToolTip"));
            this.lbl_TablaNev.Visible = ((bool)(resources.GetObject("lbl_TablaNev.Visible")));
            // 
            // pnl_GombSor
            // 
            this.pnl_GombSor.AccessibleDescription = resources.GetString("pnl_GombSor.AccessibleDescription");
            this.pnl_GombSor.AccessibleName = resources.GetString("pnl_GombSor.AccessibleName");
            this.pnl_GombSor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnl_GombSor.Anchor")));
            this.pnl_GombSor.AutoScroll = ((bool)(resources.GetObject("pnl_GombSor.AutoScroll")));
            this.pnl_GombSor.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnl_GombSor.AutoScrollMargin")));
            this.pnl_GombSor.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnl_GombSor.AutoScrollMinSize")));
            this.pnl_GombSor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_GombSor.BackgroundImage")));
            this.pnl_GombSor.Controls.Add(this.btn_Modosit);
            this.pnl_GombSor.Controls.Add(this.btn_Torol);
            this.pnl_GombSor.Controls.Add(this.btn_Bezar);
            this.pnl_GombSor.Controls.Add(this.btn_UjSor);
            this.pnl_GombSor.Controls.Add(this.btn_Nyomtat);
            this.pnl_GombSor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnl_GombSor.Dock")));
            this.pnl_GombSor.Enabled = ((bool)(resources.GetObject("pnl_GombSor.Enabled")));
            this.pnl_GombSor.Font = ((System.Drawing.Font)(resources.GetObject("pnl_GombSor.Font")));
            this.pnl_GombSor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnl_GombSor.ImeMode")));
            this.pnl_GombSor.Location = ((System.Drawing.Point)(resources.GetObject("pnl_GombSor.Location")));
            this.pnl_GombSor.Name = "pnl_GombSor";
            this.pnl_GombSor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnl_GombSor.RightToLeft")));
            this.pnl_GombSor.Size = ((System.Drawing.Size)(resources.GetObject("pnl_GombSor.Size")));
            this.pnl_GombSor.TabIndex = ((int)(resources.GetObject("pnl_GombSor.TabIndex")));
            this.pnl_GombSor.Text = resources.GetString("pnl_GombSor.Text");
            this.toolTip1.SetToolTip(this.pnl_GombSor, resources.GetString("pnl_GombSor.ToolTip"));
            this.pnl_GombSor.Visible = ((bool)(resources.GetObject("pnl_GombSor.Visible")));
            // 
            // btn_Modosit
            // 
            this.btn_Modosit.AccessibleDescription = resources.GetString("btn_Modosit.AccessibleDescription");
            this.btn_Modosit.AccessibleName = resources.GetString("btn_Modosit.AccessibleName");
            this.btn_Modosit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Modosit.Anchor")));
            this.btn_Modosit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Modosit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Modosit.BackgroundImage")));
            this.btn_Modosit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Modosit.Dock")));
            this.btn_Modosit.Enabled = ((bool)(resources.GetObject("btn_Modosit.Enabled")));
            this.btn_Modosit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Modosit.FlatStyle")));
            this.btn_Modosit.Font = ((System.Drawing.Font)(resources.GetObject("btn_Modosit.Font")));
            this.btn_Modosit.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Modosit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Modosit.Image")));
            this.btn_Modosit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Modosit.ImageAlign")));
            this.btn_Modosit.ImageIndex = ((int)(resources.GetObject("btn_Modosit.ImageIndex")));
            this.btn_Modosit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Modosit.ImeMode")));
            this.btn_Modosit.Location = ((System.Drawing.Point)(resources.GetObject("btn_Modosit.Location")));
            this.btn_Modosit.Name = "btn_Modosit";
            this.btn_Modosit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Modosit.RightToLeft")));
            this.btn_Modosit.Size = ((System.Drawing.Size)(resources.GetObject("btn_Modosit.Size")));
            this.btn_Modosit.TabIndex = ((int)(resources.GetObject("btn_Modosit.TabIndex")));
            this.btn_Modosit.Text = resources.GetString("btn_Modosit.Text");
            this.btn_Modosit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Modosit.TextAlign")));
            this.toolTip1.SetToolTip(this.btn_Modosit, resources.GetString("btn_Modosit.ToolTip"));
            this.btn_Modosit.Visible = ((bool)(resources.GetObject("btn_Modosit.Visible")));
            this.btn_Modosit.Click += new System.EventHandler(this.btn_Modosit_Click);
            // 
            // btn_Torol
            // 
            this.btn_Torol.AccessibleDescription = resources.GetString("btn_Torol.AccessibleDescription");
            this.btn_Torol.AccessibleName = resources.GetString("btn_Torol.AccessibleName");
            this.btn_Torol.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Torol.Anchor")));
            this.btn_Torol.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Torol.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Torol.BackgroundImage")));
            this.btn_Torol.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Torol.Dock")));
            this.btn_Torol.Enabled = ((bool)(resources.GetObject("btn_Torol.Enabled")));
            this.btn_Torol.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Torol.FlatStyle")));
            this.btn_Torol.Font = ((System.Drawing.Font)(resources.GetObject("btn_Torol.Font")));
            this.btn_Torol.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Torol.Image = ((System.Drawing.Image)(resources.GetObject("btn_Torol.Image")));
            this.btn_Torol.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Torol.ImageAlign")));
            this.btn_Torol.ImageIndex = ((int)(resources.GetObject("btn_Torol.ImageIndex")));
            this.btn_Torol.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Torol.ImeMode")));
            this.btn_Torol.Location = ((System.Drawing.Point)(resources.GetObject("btn_Torol.Location")));
            this.btn_Torol.Name = "btn_Torol";
            this.btn_Torol.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Torol.RightToLeft")));
            this.btn_Torol.Size = ((System.Drawing.Size)(resources.GetObject("btn_Torol.Size")));
            this.btn_Torol.TabIndex = ((int)(resources.GetObject("btn_Torol.TabIndex")));
            this.btn_Torol.Text = resources.GetString("btn_Torol.Text");
            this.btn_Torol.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Torol.TextAlign")));
            this.toolTip1.SetToolTip(this.btn_Torol, resources.GetString("btn_Torol.ToolTip"));
            this.btn_Torol.Visible = ((bool)(resources.GetObject("btn_Torol.Visible")));
            this.btn_Torol.Click += new System.EventHandler(this.btn_Torol_Click);
            // 
            // btn_Bezar
            // 
            this.btn_Bezar.AccessibleDescription = resources.GetString("btn_Bezar.AccessibleDescription");
            this.btn_Bezar.AccessibleName = resources.GetString("btn_Bezar.AccessibleName");
            this.btn_Bezar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Bezar.Anchor")));
            this.btn_Bezar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Bezar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Bezar.BackgroundImage")));
            this.btn_Bezar.CausesValidation = false;
            this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Bezar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Bezar.Dock")));
            this.btn_Bezar.Enabled = ((bool)(resources.GetObject("btn_Bezar.Enabled")));
            this.btn_Bezar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Bezar.FlatStyle")));
            this.btn_Bezar.Font = ((System.Drawing.Font)(resources.GetObject("btn_Bezar.Font")));
            this.btn_Bezar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Bezar.Image = ((System.Drawing.Image)(resources.GetObject("btn_Bezar.Image")));
            this.btn_Bezar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Bezar.ImageAlign")));
            this.btn_Bezar.ImageIndex = ((int)(resources.GetObject("btn_Bezar.ImageIndex")));
            this.btn_Bezar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Bezar.ImeMode")));
            this.btn_Bezar.Location = ((System.Drawing.Point)(resources.GetObject("btn_Bezar.Location")));
            this.btn_Bezar.Name = "btn_Bezar";
            this.btn_Bezar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Bezar.RightToLeft")));
            this.btn_Bezar.Size = ((System.Drawing.Size)(resources.GetObject("btn_Bezar.Size")));
            this.btn_Bezar.TabIndex = ((int)(resources.GetObject("btn_Bezar.TabIndex")));
            this.btn_Bezar.Text = resources.GetString("btn_Bezar.Text");
            this.btn_Bezar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Bezar.TextAlign")));
            this.toolTip1.SetToolTip(this.btn_Bezar, resources.GetString("btn_Bezar.ToolTip"));
            this.btn_Bezar.Visible = ((bool)(resources.GetObject("btn_Bezar.Visible")));
            this.btn_Bezar.Click += new System.EventHandler(this.btn_Bezar_Click);
            // 
            // btn_UjSor
            // 
            this.btn_UjSor.AccessibleDescription = resources.GetString("btn_UjSor.AccessibleDescription");
            this.btn_UjSor.AccessibleName = resources.GetString("btn_UjSor.AccessibleName");
            this.btn_UjSor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_UjSor.Anchor")));
            this.btn_UjSor.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_UjSor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_UjSor.BackgroundImage")));
            this.btn_UjSor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_UjSor.Dock")));
            this.btn_UjSor.Enabled = ((bool)(resources.GetObject("btn_UjSor.Enabled")));
            this.btn_UjSor.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_UjSor.FlatStyle")));
            this.btn_UjSor.Font = ((System.Drawing.Font)(resources.GetObject("btn_UjSor.Font")));
            this.btn_UjSor.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_UjSor.Image = ((System.Drawing.Image)(resources.GetObject("btn_UjSor.Image")));
            this.btn_UjSor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_UjSor.ImageAlign")));
            this.btn_UjSor.ImageIndex = ((int)(resources.GetObject("btn_UjSor.ImageIndex")));
            this.btn_UjSor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_UjSor.ImeMode")));
            this.btn_UjSor.Location = ((System.Drawing.Point)(resources.GetObject("btn_UjSor.Location")));
            this.btn_UjSor.Name = "btn_UjSor";
            this.btn_UjSor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_UjSor.RightToLeft")));
            this.btn_UjSor.Size = ((System.Drawing.Size)(resources.GetObject("btn_UjSor.Size")));
            this.btn_UjSor.TabIndex = ((int)(resources.GetObject("btn_UjSor.TabIndex")));
            this.btn_UjSor.Text = resources.GetString("btn_UjSor.Text");
            this.btn_UjSor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_UjSor.TextAlign")));
            this.toolTip1.SetToolTip(this.btn_UjSor, resources.GetString("btn_UjSor.ToolTip"));
            this.btn_UjSor.Visible = ((bool)(resources.GetObject("btn_UjSor.Visible")));
            this.btn_UjSor.Click += new System.EventHandler(this.btn_UjSor_Click);
            // 
            // btn_Nyomtat
            // 
            this.btn_Nyomtat.AccessibleDescription = resources.GetString("btn_Nyomtat.AccessibleDescription");
            this.btn_Nyomtat.AccessibleName = resources.GetString("btn_Nyomtat.AccessibleName");
            this.btn_Nyomtat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Nyomtat.Anchor")));
            this.btn_Nyomtat.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Nyomtat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Nyomtat.BackgroundImage")));
            this.btn_Nyomtat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Nyomtat.Dock")));
            this.btn_Nyomtat.Enabled = ((bool)(resources.GetObject("btn_Nyomtat.Enabled")));
            this.btn_Nyomtat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Nyomtat.FlatStyle")));
            this.btn_Nyomtat.Font = ((System.Drawing.Font)(resources.GetObject("btn_Nyomtat.Font")));
            this.btn_Nyomtat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Nyomtat.Image = ((System.Drawing.Image)(resources.GetObject("btn_Nyomtat.Image")));
            this.btn_Nyomtat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Nyomtat.ImageAlign")));
            this.btn_Nyomtat.ImageIndex = ((int)(resources.GetObject("btn_Nyomtat.ImageIndex")));
            this.btn_Nyomtat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Nyomtat.ImeMode")));
            this.btn_Nyomtat.Location = ((System.Drawing.Point)(resources.GetObject("btn_Nyomtat.Location")));
            this.btn_Nyomtat.Name = "btn_Nyomtat";
            this.btn_Nyomtat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Nyomtat.RightToLeft")));
            this.btn_Nyomtat.Size = ((System.Drawing.Size)(resources.GetObject("btn_Nyomtat.Size")));
            this.btn_Nyomtat.TabIndex = ((int)(resources.GetObject("btn_Nyomtat.TabIndex")));
            this.btn_Nyomtat.Text = resources.GetString("btn_Nyomtat.Text");
            this.btn_Nyomtat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Nyomtat.TextAlign")));
            this.toolTip1.SetToolTip(this.btn_Nyomtat, resources.GetString("btn_Nyomtat.ToolTip"));
            this.btn_Nyomtat.Visible = ((bool)(resources.GetObject("btn_Nyomtat.Visible")));
            this.btn_Nyomtat.Click += new System.EventHandler(this.btn_Nyomtat_Click);
            // 
            // dgrd_FixOszlopok
            // 
            this.dgrd_FixOszlopok.AccessibleDescription = resources.GetString("dgrd_FixOszlopok.AccessibleDescription");
            this.dgrd_FixOszlopok.AccessibleName = resources.GetString("dgrd_FixOszlopok.AccessibleName");
            this.dgrd_FixOszlopok.AllowSorting = false;
            this.dgrd_FixOszlopok.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dgrd_FixOszlopok.Anchor")));
            this.dgrd_FixOszlopok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgrd_FixOszlopok.BackgroundImage")));
            this.dgrd_FixOszlopok.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgrd_FixOszlopok.CaptionFont = ((System.Drawing.Font)(resources.GetObject("dgrd_FixOszlopok.CaptionFont")));
            this.dgrd_FixOszlopok.CaptionText = resources.GetString("dgrd_FixOszlopok.CaptionText");
            this.dgrd_FixOszlopok.CaptionVisible = false;
            this.dgrd_FixOszlopok.ColumnHeadersVisible = false;
            this.dgrd_FixOszlopok.DataMember = "";
            this.dgrd_FixOszlopok.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dgrd_FixOszlopok.Dock")));
            this.dgrd_FixOszlopok.Enabled = ((bool)(resources.GetObject("dgrd_FixOszlopok.Enabled")));
            this.dgrd_FixOszlopok.Font = ((System.Drawing.Font)(resources.GetObject("dgrd_FixOszlopok.Font")));
            this.dgrd_FixOszlopok.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgrd_FixOszlopok.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dgrd_FixOszlopok.ImeMode")));
            this.dgrd_FixOszlopok.Location = ((System.Drawing.Point)(resources.GetObject("dgrd_FixOszlopok.Location")));
            this.dgrd_FixOszlopok.Name = "dgrd_FixOszlopok";
            this.dgrd_FixOszlopok.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dgrd_FixOszlopok.RightToLeft")));
            this.dgrd_FixOszlopok.Size = ((System.Drawing.Size)(resources.GetObject("dgrd_FixOszlopok.Size")));
            this.dgrd_FixOszlopok.TabIndex = ((int)(resources.GetObject("dgrd_FixOszlopok.TabIndex")));
            this.toolTip1.SetToolTip(this.dgrd_FixOszlopok, resources.GetString("dgrd_FixOszlopok.ToolTip"));
            this.dgrd_FixOszlopok.VanToolTip = true;
            this.dgrd_FixOszlopok.Visible = ((bool)(resources.GetObject("dgrd_FixOszlopok.Visible")));
            this.dgrd_FixOszlopok.DoubleClick += new System.EventHandler(this.dgrd_FixOszlopok_DoubleClick);
            this.dgrd_FixOszlopok.CurrentCellChanged += new System.EventHandler(this.dgrd_FixOszlopok_CurrentCellChanged);
            // 
            // pnl_fej2_alap
            // 
            this.pnl_fej2_alap.AccessibleDescription = resources.GetString("pnl_fej2_alap.AccessibleDescription");
            this.pnl_fej2_alap.AccessibleName = resources.GetString("pnl_fej2_alap.AccessibleName");
            this.pnl_fej2_alap.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnl_fej2_alap.Anchor")));
            this.pnl_fej2_alap.AutoScroll = ((bool)(resources.GetObject("pnl_fej2_alap.AutoScroll")));
            this.pnl_fej2_alap.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnl_fej2_alap.AutoScrollMargin")));
            this.pnl_fej2_alap.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnl_fej2_alap.AutoScrollMinSize")));
            this.pnl_fej2_alap.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.pnl_fej2_alap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_fej2_alap.BackgroundImage")));
            this.pnl_fej2_alap.Controls.Add(this.pnl_fej2);
            this.pnl_fej2_alap.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnl_fej2_alap.Dock")));
            this.pnl_fej2_alap.Enabled = ((bool)(resources.GetObject("pnl_fej2_alap.Enabled")));
            this.pnl_fej2_alap.Font = ((System.Drawing.Font)(resources.GetObject("pnl_fej2_alap.Font")));
            this.pnl_fej2_alap.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnl_fej2_alap.ImeMode")));
            this.pnl_fej2_alap.Location = ((System.Drawing.Point)(resources.GetObject("pnl_fej2_alap.Location")));
            this.pnl_fej2_alap.Name = "pnl_fej2_alap";
            this.pnl_fej2_alap.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnl_fej2_alap.RightToLeft")));
            this.pnl_fej2_alap.Size = ((System.Drawing.Size)(resources.GetObject("pnl_fej2_alap.Size")));
            this.pnl_fej2_alap.TabIndex = ((int)(resources.GetObject("pnl_fej2_alap.TabIndex")));
            this.pnl_fej2_alap.Text = resources.GetString("pnl_fej2_alap.Text");
            this.toolTip1.SetToolTip(this.pnl_fej2_alap, resources.GetString("pnl_fej2_alap.ToolTip"));
            this.pnl_fej2_alap.Visible = ((bool)(resources.GetObject("pnl_fej2_alap.Visible")));
            // 
            // pnl_fej2
            // 
            this.pnl_fej2.AccessibleDescription = resources.GetString("pnl_fej2.AccessibleDescription");
            this.pnl_fej2.AccessibleName = resources.GetString("pnl_fej2.AccessibleName");
            this.pnl_fej2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnl_fej2.Anchor")));
            this.pnl_fej2.AutoScroll = ((bool)(resources.GetObject("pnl_fej2.AutoScroll")));
            this.pnl_fej2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnl_fej2.AutoScrollMargin")));
            this.pnl_fej2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnl_fej2.AutoScrollMinSize")));
            this.pnl_fej2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
            this.pnl_fej2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_fej2.BackgroundImage")));
            this.pnl_fej2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnl_fej2.Dock")));
            this.pnl_fej2.Enabled = ((bool)(resources.GetObject("pnl_fej2.Enabled")));
            this.pnl_fej2.Font = ((System.Drawing.Font)(resources.GetObject("pnl_fej2.Font")));
            this.pnl_fej2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnl_fej2.ImeMode")));
            this.pnl_fej2.Location = ((System.Drawing.Point)(resources.GetObject("pnl_fej2.Location")));
            this.pnl_fej2.Name = "pnl_fej2";
            this.pnl_fej2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnl_fej2.RightToLeft")));
            this.pnl_fej2.Size = ((System.Drawing.Size)(resources.GetObject("pnl_fej2.Size")));
            this.pnl_fej2.TabIndex = ((int)(resources.GetObject("pnl_fej2.TabIndex")));
            this.pnl_fej2.Text = resources.GetString("pnl_fej2.Text");
            this.toolTip1.SetToolTip(this.pnl_fej2, resources.GetString("pnl_fej2.ToolTip"));
            this.pnl_fej2.Visible = ((bool)(resources.GetObject("pnl_fej2.Visible")));
            // 
            // frm_GumiTabla
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.btn_Bezar;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.pnl_fej2_alap);
            this.Controls.Add(this.pnl_GombSor);
            this.Controls.Add(this.lbl_TablaNev);
            this.Controls.Add(this.pnl_fej_alap);
            this.Controls.Add(this.dgrd_adat);
            this.Controls.Add(this.lbl_TablaFelirat);
            this.Controls.Add(this.dgrd_FixOszlopok);
            this.DockPadding.Bottom = 40;
            this.DockPadding.Left = 200;
            this.DockPadding.Right = 20;
            this.DockPadding.Top = 100;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frm_GumiTabla";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Resize += new System.EventHandler(this.frm_GumiTabla_Resize);
            this.Load += new System.EventHandler(this.frm_GumiTabla_Load);
            this.DoubleClick += new System.EventHandler(this.frm_GumiTabla_DoubleClick);
            this.pnl_fej_alap.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_adat)).EndInit();
            this.pnl_GombSor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_FixOszlopok)).EndInit();
            this.pnl_fej2_alap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The order of these calls matters. TblFormatumBeolv fills the sizes that FejlecFeltoltes
        /// multiplies, and Tabla.TipusFeltoltes runs before GridAdatFeltoltes loads and binds the
        /// rows.
        /// </summary>
        private void frm_GumiTabla_Load(object sender, System.EventArgs e)
        {
            TblFormatumBeolv();
            FejlecFeltoltes();
            Tabla.TipusFeltoltes();
            GridAdatFeltoltes();
            UrlapFormazas();
            // mostLoad is cleared only here, so Resize events raised while controls are created
            // and sized do nothing. The explicit Resize call below then does the first alignment.
            mostLoad = false;
            // Restores the remembered row selection in both grids once the data is bound.
            AktSorKijeloles();
            this.frm_GumiTabla_Resize(null, null);
        }

        private void frm_GumiTabla_Resize(object sender, System.EventArgs e)
        {
            // While loading, the sizes read from the database are not yet in place, so layout is
            // skipped.
            if (!mostLoad)
            {
                // A maximize is turned back into a normal window at the top-left corner and sized
                // by UrlapMaxMeret, so the form never stays maximized.
                if (this.WindowState == FormWindowState.Maximized)
                {
                    this.WindowState = FormWindowState.Normal;
                    this.Top = 0;
                    this.Left = 0;
                    UrlapMaxMeret();
                }
                else
                {
                    // Otherwise the size is clamped to urlapMaxMagassag and urlapMaxSzelesseg. For
                    // example, with a height limit of 700, a drag to 800 pixels is set back to
                    // 700.
                    if (this.Height > urlapMaxMagassag)
                        this.Height = urlapMaxMagassag;
                    if (this.Width > urlapMaxSzelesseg)
                        this.Width = urlapMaxSzelesseg;
                }

                // The header width is the grid width minus FGorditosavSzelesseg, and the fixed
                // grid's height is the grid height minus VGorditosavMagassag. Both therefore end
                // where the data grid's scroll bars begin.
                pnl_fej_alap.Width = dgrd_adat.Width - dgrd_adat.FGorditosavSzelesseg;
                dgrd_FixOszlopok.Height = dgrd_adat.Height - dgrd_adat.VGorditosavMagassag;
                // Re-applies the scroll offsets, because a resize can change the scroll positions.
                dgrd_adat_Scroll(null, null);
            }
        }
        /// <summary>
        /// Attached in the first constructor to the Closing event of the given form, so this form
        /// closes together with it; the cancel flag is left unchanged.
        /// </summary>
        public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
        {
            this.Close();
        }

        private void dgrd_adat_Scroll(object sender, System.EventArgs e)
        {
            // Moving the header panel by minus the scroll value keeps the captions over their
            // columns; a value of 140 puts pnl_fej at Left -140. The fixed grid is then scrolled
            // to the same row offset as the data grid.
            pnl_fej.Left = -dgrd_adat.VGorditoSav.Value;
            dgrd_FixOszlopok.SorScroll(dgrd_adat.FGorditoSav.Value);
        }

        /// <summary>
        /// Kiszinezi a sorvezetőt aktuálisan kijelölt sorát.
        /// A kijelölt sor az, amelyik a Grid CurrentCelljéhez tartozik.
        /// </summary>
        private void SorvezetoSzinezes()
        {
            // Az adatgrid aktuálisan kijelölt sorának indexe
            int aktSorIndex = dgrd_adat.CurrentCell.RowNumber;
            // A Grid fix tábla sorainak száma
            int fixTablaSorokSzama = Tabla.FixSor;
            // Az adatgrid aktuálisan kijelölt oszlopának indexe
            // Mivel a sorszámok a sorvezetőn vannak, ezért hozzá kell adnunk a fix oszlopok számát:
            int aktOszlopIndex = dgrd_adat.CurrentCell.ColumnNumber + Tabla.FixOszlop;

            // Végigmegyünk a sorvezető feliratain
            string feliratNev = "";
            foreach (System.Windows.Forms.Control kontrol in pnl_fej.Controls)
            {
                if (kontrol is Lbl_Alap)
                {
                    feliratNev = kontrol.Name.ToString();
                    if (feliratNev.Substring(0, 6) == "lbl_o_")
                        if (feliratNev == "lbl_o_" + (aktOszlopIndex + 1).ToString())
                        {
                            // Aktuális sor
                            kontrol.BackColor = PrgParameterek.Szin_GridAktSorHatter;
                            kontrol.ForeColor = PrgParameterek.Szin_GridAktSorFelirat;
                        }
                        else
                        {
                            // Nem aktuális sor
                            kontrol.BackColor = PrgParameterek.Szin_UrlapHatter;
                            kontrol.ForeColor = PrgParameterek.Szin_UrlapFelirat;
                        }
                }
            }
        }

        /// <summary>
        /// Az SQL sztring literálba kerülő szövegben megduplázza az aposztrófokat.
        /// </summary>
        private static string SqlSzoveg(string szoveg)
        {
            // A null input is returned unchanged.
            if (szoveg == null)
                return null;
            // Doubling each apostrophe keeps it inside the quoted SQL literal; for example, a'b
            // becomes a''b.
            return szoveg.Replace("'", "''");
        }

        // Ebben az esetben a nyomtatásnál kell alkalmazni
        private void TblFormatumBeolv()
        {
            // The caption background is reset on every call, before any read that could fail.
            fejlecFeliratHatterSzin = Color.White;
            try
            {
                // All reads share one try block. The first read that fails shows the error, and
                // the size fields after it keep their previous values, zero on first load.
                Komponensek.DB db = new DB();
                string strSql = "select NyomtatasiPozicio,NyomtatasiNagyitas,OszlopSzelesseg,SorMagassag, ";
                strSql += " oldalGridOszlopSzelesseg,fejGridSorMagassag ";
                strSql += " from def_Tablak where TablaNev='" + SqlSzoveg(Tabla.Nev) + "'";
                System.Data.DataTable TblInfo;

                TblInfo = db.ListaStrSql(strSql);
                // Rows[0] expects def_Tablak to hold a row for this sheet; if it does not, the
                // index throws and the error is shown. The casts need the exact column types, int
                // and float, or they throw as well.
                NyomtatasiPozicio = (int)TblInfo.Rows[0]["NyomtatasiPozicio"];
                NyomtatasiNagyitas = (float)TblInfo.Rows[0]["NyomtatasiNagyitas"];
                tblOszlopSzelesseg = (int)TblInfo.Rows[0]["OszlopSzelesseg"];
                tblSorMagassag = (int)TblInfo.Rows[0]["SorMagassag"];
                fej2GridOszlopSzelesseg = (int)TblInfo.Rows[0]["oldalGridOszlopSzelesseg"];
                fejGridSorMagassag = (int)TblInfo.Rows[0]["fejGridSorMagassag"];
                TblInfo.Dispose();

                // The largest KezdoSor+SorEgyesites is the header's row count; a caption that
                // starts at row 2 and spans 1 row ends at 3, giving three rows. If the container
                // has no captions, MAX returns a null and the int cast throws.
                strSql = "select MAX(KezdoSor+SorEgyesites) as SorokSzama from def_Feliratok ";
                strSql += " where TablaNev='" + SqlSzoveg(Tabla.Nev) + "' and Container=1";
                TblInfo = db.ListaStrSql(strSql);
                fejGridSorokSzama = (int)TblInfo.Rows[0]["SorokSzama"];
                TblInfo.Dispose();

                strSql = "select MAX(KezdoSor+SorEgyesites) as SorokSzama from def_Feliratok ";
                strSql += " where TablaNev='" + SqlSzoveg(Tabla.Nev) + "' and Container=2";
                TblInfo = db.ListaStrSql(strSql);
                fej2GridSorokSzama = (int)TblInfo.Rows[0]["SorokSzama"];
                TblInfo.Dispose();

                // The same rule applied across columns on the fixed side: a caption that starts at
                // column 1 and spans 2 makes the count at least 3.
                strSql = "select MAX(KezdoOszlop+OszlopEgyesites) as OszlopokSzama from def_Feliratok ";
                strSql += " where TablaNev='" + SqlSzoveg(Tabla.Nev) + "' and Container=2";
                TblInfo = db.ListaStrSql(strSql);
                fej2GridOszlopokSzama = (int)TblInfo.Rows[0]["OszlopokSzama"];
                TblInfo.Dispose();
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        /// <summary>
        /// Builds every header label in code: first the captions from def_Feliratok on the two
        /// panels, then a row of column numbers below them.
        /// </summary>
        private void FejlecFeltoltes()
        {
            int nyujtasX,nyujtasY,egyesitettOszlopok,egyesitettSorok;
            Komponensek.Lbl_Alap Felirat;

            // A fejrészhez tartozó panelek méretének beállítása
            pnl_fej.Width = (Tabla.Oszlopok - Tabla.FixOszlop) * tblOszlopSzelesseg + 2;
            // The width above covers only the non-fixed columns plus 2 pixels. The height is the
            // caption rows plus one tblSorMagassag row for the numbers; for example, 3 rows of 20
            // plus 18 gives 78.
            pnl_fej.Height = fejGridSorokSzama * fejGridSorMagassag + tblSorMagassag;
            pnl_fej2.Width = fej2GridOszlopokSzama * fej2GridOszlopSzelesseg;
            // Both header panels get the same height so that their column-number rows line up.
            pnl_fej2.Height = pnl_fej.Height;

            // A felső fejléc panelek igazítása egymáshoz
            pnl_fej.Top = 0;
            pnl_fej2.Left = 0;
            pnl_fej.Left = 0;
            pnl_fej2.Top = 0;
            
            // A felső fejléc feltöltése a beolvasott paraméterek alapján
            DB db = new DB();

            // Bele fogunk nyúlni a feliratok sorrendjébe is, ezért fontos, hogy
            // az oszlopok rendezve legyenek
            String strSql = "select Container,Igazitas,Felirat,TeljesFelirat, ";
            // The rows are sorted by KezdoSor, then KezdoOszlop. The widths collected into
            // fixOszlopSzelessegek follow this order, and the column-number loop reads them back
            // by position.
            strSql += "KezdoOszlop,KezdoSor,OszlopEgyesites,SorEgyesites,Forgatas from def_Feliratok where TablaNev='" + SqlSzoveg(Tabla.Nev) + "' order by KezdoSor,KezdoOszlop";
            DataTable TblFejlec = db.ListaStrSql(strSql);
            // The width list is rebuilt from empty on every call.
            fixOszlopSzelessegek = string.Empty;
            foreach (DataRow dr in TblFejlec.Rows)
            {
                // A grid tulajdonságok
                int gridSor = (int)dr["KezdoSor"];
                int gridOszlop = (int)dr["KezdoOszlop"];
                int sorEgyesites = (int)dr["SorEgyesites"];
                int oszlopEgyesites = (int)dr["OszlopEgyesites"];
                // nyujtasX and nyujtasY add one pixel, so a bordered label overlaps its
                // neighbour's border and the two lines merge. They drop to zero on the last column
                // or row, where no neighbour follows.
                nyujtasX = 1;
                nyujtasY = 1;

                Felirat = new Komponensek.Lbl_Alap();
                // Names take the form lbl_<Container>_<row>_<column>; the number labels below use
                // lbl_o_<n> instead.
                Felirat.Name = "lbl_" + dr["Container"].ToString() + "_" + gridSor.ToString() + "_" + gridOszlop.ToString();
                // Each & in the caption becomes a line feed, which splits the caption into lines.
                Felirat.Text = dr["Felirat"].ToString().Replace("&", Convert.ToChar(10).ToString());
                toolTip1.SetToolTip(Felirat, dr["TeljesFelirat"].ToString());
                // This cast and the two switch casts need byte-typed columns.
                Felirat.Forgatas = (byte)dr["Forgatas"];
                Felirat.BorderStyle = BorderStyle.FixedSingle;
                Felirat.BackColor = fejlecFeliratHatterSzin;

                // Container 2 labels go on pnl_fej2 and Container 1 labels on pnl_fej. Any other
                // value leaves the label without a parent, so it is never shown.
                switch ((byte)dr["Container"])
                {
                    case 2: // Felül - Fixen jobbra
                        // On the fixed side a label counts as last when it ends at column
                        // FixOszlop - 1; with FixOszlop 4, a label at column 2 that spans 1 gets
                        // no extra pixel.
                        if (gridOszlop + oszlopEgyesites == Tabla.FixOszlop - 1)
                            nyujtasX = 0;
                        if (gridSor + sorEgyesites == fej2GridSorokSzama)
                            nyujtasY = 0;
                        Felirat.Parent = pnl_fej2;
                        // Position and size are cell counts times the unit sizes; column 2, span 3
                        // and a unit of 30 give Left 60 and Width 90 plus the extra pixel.
                        Felirat.Left = gridOszlop * fej2GridOszlopSzelesseg;
                        Felirat.Top = gridSor * fejGridSorMagassag;
                        Felirat.Width = (oszlopEgyesites * fej2GridOszlopSzelesseg) + nyujtasX;
                        Felirat.Height = (sorEgyesites * fejGridSorMagassag) + nyujtasY;
                        Felirat.gridX = gridOszlop;
                        Felirat.gridY = gridSor;
                        Felirat.NyujtasX = nyujtasX;
                        Felirat.NyujtasY = nyujtasY;
                        Felirat.OsszevonasX = oszlopEgyesites;
                        Felirat.OsszevonasY = sorEgyesites;
                        
                        // A fixen végződő oszlopoknál itt gyűjtjük ki az oszlopszélességeket
                        // at utolsó sorban levőkből
                        if (gridSor + sorEgyesites == fej2GridSorokSzama)
                        {
                            if (fixOszlopSzelessegek != String.Empty)
                                fixOszlopSzelessegek += ",";
                            fixOszlopSzelessegek += oszlopEgyesites;
                        }
                        break;
                    case 1: // Alul - Futó oszlopok
                        // On the scrolling side the last column is Tabla.Oszlopok.
                        if (gridOszlop + oszlopEgyesites == Tabla.Oszlopok)
                            nyujtasX = 0;
                        if (gridSor + sorEgyesites == fejGridSorokSzama)
                            nyujtasY = 0;
                        Felirat.Parent = pnl_fej;
                        // Grid column 0 sits at the panel's left edge, and each grid column is
                        // tblOszlopSzelesseg wide.
                        Felirat.Left = gridOszlop * tblOszlopSzelesseg;
                        Felirat.Top = gridSor * fejGridSorMagassag;
                        Felirat.Width = (oszlopEgyesites * tblOszlopSzelesseg) + nyujtasX;
                        Felirat.Height = (sorEgyesites * fejGridSorMagassag) + nyujtasY;
                        Felirat.gridX = gridOszlop;
                        Felirat.gridY = gridSor;
                        Felirat.NyujtasX = nyujtasX;
                        Felirat.NyujtasY = nyujtasY;
                        Felirat.OsszevonasX = oszlopEgyesites;
                        Felirat.OsszevonasY = sorEgyesites;
                        break;
                }
                
                // Igazitas values 0, 1 and 2 map to left, right and centre; any other value keeps
                // the label's default alignment.
                switch ((byte)dr["Igazitas"])
                {
                    case 0:
                        Felirat.TextAlign = ContentAlignment.MiddleLeft;
                        break;
                    case 1:
                        Felirat.TextAlign = ContentAlignment.MiddleRight;
                        break;
                    case 2:
                        Felirat.TextAlign = ContentAlignment.MiddleCenter;
                        break;
                }
            }
            
            TblFejlec.Dispose();

            // A sorvezetőhöz is hozzáadjuk a sorszámokat
            string[] tomb = fixOszlopSzelessegek.Split(",".ToCharArray());
            int j = 0;
            // Creates one number label per column, from KezdoOszlop to Oszlopok inclusive.
            for (int i = Tabla.KezdoOszlop; i <= Tabla.Oszlopok; i++)
            {
                Felirat = new Komponensek.Lbl_Alap();
                Felirat.Name = "lbl_o_" + i.ToString();
                // Columns past FixOszlop are scrolling columns; they go on pnl_fej, one
                // tblOszlopSzelesseg wide each. With FixOszlop 2, column 3 is at Left 0 and column
                // 4 one column width to its right.
                if (i > Tabla.FixOszlop) // Felül jobboldalt fix oszlopok
                {
                    Felirat.Parent = pnl_fej;
                    Felirat.Left = (i - 1 - Tabla.FixOszlop) * tblOszlopSzelesseg;
                    Felirat.Width = tblOszlopSzelesseg;
                }
                else // Fent baloldali futó oszlopok
                {
                    Felirat.Parent = pnl_fej2;
                    // SorSzamlalo shifts the fixed numbers right by one unit, and j adds the extra
                    // units of the wider columns before them. Take spans "1,2,1", FixOszlop 2,
                    // SorSzamlalo true and a unit of 30. Column 1 reads tomb[1]=2, giving Left 30
                    // and Width 60, and j becomes 1. Column 2 reads tomb[2]=1, giving Left 90 and
                    // Width 30.
                    if (Tabla.SorSzamlalo)
                        Felirat.Left = (i - 1 + 1 + j) * fej2GridOszlopSzelesseg;
                    else
                        Felirat.Left = (i - 1 + j) * fej2GridOszlopSzelesseg;
                    // tomb needs an entry at this index for every fixed column. Otherwise the
                    // index throws, and with no handler here the exception leaves Load.
                    Felirat.Width = fej2GridOszlopSzelesseg * Altalanos.Konv_int(tomb[i - (Tabla.KezdoOszlop - 1)]);
                    j += (Altalanos.Konv_int(tomb[i - (Tabla.KezdoOszlop - 1)]) - 1);
                }
                Felirat.Text = i.ToString();
                Felirat.BorderStyle = BorderStyle.None;
                // The numbers use the form background and no border, which sets them apart from
                // the bordered captions.
                Felirat.BackColor = this.urlapHatterSzin;
                Felirat.TextAlign = ContentAlignment.MiddleCenter;
                // The numbers sit in the extra row below all caption rows, and gridY is one past
                // the caption rows.
                Felirat.Top = fejGridSorokSzama * fejGridSorMagassag;
                Felirat.Height = tblSorMagassag;
                Felirat.gridX = i;
                Felirat.gridY = fejGridSorokSzama + 1;
            }
        }
        
        private void GombIgazitas()
        {
            // Read-only sheets hide btn_UjSor and btn_Torol; the packing below then closes the
            // gaps they leave.
            btn_UjSor.Visible = !Tabla.IrasVedett;
            btn_Torol.Visible = !Tabla.IrasVedett;
            // The panel is wide enough for six buttons with gaps. btn_Bezar sits at its right
            // edge, and each visible button is placed one gap to the left of the previous one.
            // With 80-pixel buttons the panel is 510 wide, btn_Bezar is at 430, btn_Nyomtat at 345
            // and btn_Torol at 260.
            pnl_GombSor.Width = (btn_Bezar.Width + gombTavolsag) * 6;
            pnl_GombSor.Height = btn_Bezar.Height;
            btn_Bezar.Left = pnl_GombSor.Width - btn_Bezar.Width;
            int akt = btn_Bezar.Left;
            foreach(System.Windows.Forms.Control cs  in pnl_GombSor.Controls)
                if(cs is System.Windows.Forms.Button)
                    cs.Top = 0;
            if(this.btn_Nyomtat.Visible)
            {
                btn_Nyomtat.Left = akt - btn_Nyomtat.Width - gombTavolsag;
                akt = btn_Nyomtat.Left;
            }
            if(btn_Torol.Visible)
            {
                btn_Torol.Left = akt - btn_Torol.Width - gombTavolsag;
                akt = btn_Torol.Left;
            }
            if(btn_UjSor.Visible)
            {
                btn_UjSor.Left = akt - btn_UjSor.Width - gombTavolsag;
                akt = btn_UjSor.Left;
            }
            if(btn_Modosit.Visible)
            {
                btn_Modosit.Left = akt - btn_Modosit.Width - gombTavolsag;
                akt = btn_Modosit.Left;
            }
            // The button row is right-aligned under the data grid, one gap in from its right edge
            // and two gaps below it.
            pnl_GombSor.Left = dgrd_adat.Left + dgrd_adat.Width - pnl_GombSor.Width - gombTavolsag;
            pnl_GombSor.Top = dgrd_adat.Top + dgrd_adat.Height + gombTavolsag * 2;
        }

        /// <summary>
        /// A vezérlők engedélyezését állítja be
        /// engedely - Az engedélyezés/letiltás állapota
        /// </summary>
        private void GombEngedelyezes(bool engedely)
        {
            // Disabling the panel disables every button in it, so no second action can start while
            // one runs; each handler re-enables it in its finally block.
            pnl_GombSor.Enabled = engedely;
        }
        private void btn_Bezar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btn_Nyomtat_Click(object sender, System.EventArgs e)
        {
            GombEngedelyezes(false);
            try
            {
                // Printing runs only after a Yes, and the finally block resets the wait cursor
                // even when printing throws.
                if (MessageBox.Show(this, "Biztosan kinyomtatja a tábla adatait?",
                        "Nyomtatás", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    NyomtatasHivasok.GumiTablaNyomtatas(Tabla.Int_id, Tabla.L_id, Tabla.Nev, true);
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
            finally
            {
                GombEngedelyezes(true);
                this.Cursor = Cursors.Default;
            }
        }

        private void btn_UjSor_Click(object sender, System.EventArgs e)
        {
            GombEngedelyezes(false);
            try
            {
                // 0 is passed where btn_Modosit_Click passes the row's s_id.
                int akt = 0;
                // sikerult starts as true, so a sheet name with no matching case still reloads the
                // grid.
                bool sikerult = true;
                // Each sheet name opens its own modal dialog with the sheet's Int_id and L_id, and
                // only DialogResult.OK counts as success.
                switch (Tabla.Nev)
                {
                    // LTT
                    case "a03t17" :
                        frm_a03t17_k frm_a03t17 = new frm_a03t17_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a03t17.StartPosition = FormStartPosition.CenterParent;
                        frm_a03t17.ShowDialog(this);
                        sikerult = frm_a03t17.DialogResult == DialogResult.OK;
                        frm_a03t17.Dispose();
                        break;
                    // AK
                    case "a03t20" :
                        frm_a03t20_k frm_a03t20 = new frm_a03t20_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a03t20.StartPosition = FormStartPosition.CenterParent;
                        frm_a03t20.ShowDialog(this);
                        sikerult = frm_a03t20.DialogResult == DialogResult.OK;
                        frm_a03t20.Dispose();
                        break;
                    // LSZ
                    case "a03t19" :
                        frm_a03t19_k frm_a03t19 = new frm_a03t19_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a03t19.StartPosition = FormStartPosition.CenterParent;
                        frm_a03t19.ShowDialog(this);
                        sikerult = frm_a03t19.DialogResult == DialogResult.OK;
                        frm_a03t19.Dispose();
                        break;
                    //HK
                    case "a04t01" :
                        frm_a04t01_k frm_a04t01 = new frm_a04t01_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a04t01.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t01.ShowDialog(this);
                        sikerult = frm_a04t01.DialogResult == DialogResult.OK;
                        frm_a04t01.Dispose();
                        break;
                    //GK
                    case "a04t02" :
                        frm_a04t02_k frm_a04t02 = new frm_a04t02_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a04t02.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t02.ShowDialog(this);
                        sikerult = frm_a04t02.DialogResult == DialogResult.OK;
                        frm_a04t02.Dispose();
                        break;
                    //LI
                    case "a04t03" :
                        frm_a04t03_k frm_a04t03 = new frm_a04t03_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a04t03.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t03.ShowDialog(this);
                        sikerult = frm_a04t03.DialogResult == DialogResult.OK;
                        frm_a04t03.Dispose();
                        break;
                    //LBA
                    case "a04t10" :
                        frm_a04t10_k frm_a04t10 = new frm_a04t10_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a04t10.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t10.ShowDialog(this);
                        sikerult = frm_a04t10.DialogResult == DialogResult.OK;
                        frm_a04t10.Dispose();
                        break;
                    //TFT
                    case "a04t13" :
                        frm_a04t13_k frm_a04t13 = new frm_a04t13_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a04t13.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t13.ShowDialog(this);
                        sikerult = frm_a04t13.DialogResult == DialogResult.OK;
                        frm_a04t13.Dispose();
                        break;
                    //ALL
                    case "a04t40" :
                        frm_a04t40_k frm_a04t40 = new frm_a04t40_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a04t40.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t40.ShowDialog(this);
                        sikerult = frm_a04t40.DialogResult == DialogResult.OK;
                        frm_a04t40.Dispose();
                        break;
                    case "a04t41" :
                        frm_a04t41_k frm_a04t41 = new frm_a04t41_k(Tabla.Int_id, Tabla.L_id, akt);
                        frm_a04t41.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t41.ShowDialog(this);
                        sikerult = frm_a04t41.DialogResult == DialogResult.OK;
                        frm_a04t41.Dispose();
                        break;
                }
                if (sikerult)
                {
                    // Reloads the grid and refreshes the MDI parent's list; the cast needs the
                    // form to be an MDI child of frm_Fomenu.
                    GridAdatFeltoltes();
                    ((frm_Fomenu)this.MdiParent).LajstromFrissites(false);
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
            finally
            {
                GombEngedelyezes(true);
            }
        }

        private void btn_Modosit_Click(object sender, System.EventArgs e)
        {
            GombEngedelyezes(false);
            try
            {
                bool sikerult = true;
                // An empty table has no current row to read, so the handler stops here; the
                // finally block still re-enables the buttons.
                if (Tabla.TblAdatok.Rows.Count == 0)
                {
                    Uzen.Info("Hiányzó rekord.");
                    return;
                }
                // The first three columns of the current row are read as the row's ids and its
                // s_id.
                int id = Altalanos.Konv_int(dgrd_adat.AktSor.ItemArray[0]);
                int ld = Altalanos.Konv_int(dgrd_adat.AktSor.ItemArray[1]);
                int sr = Altalanos.Konv_int(dgrd_adat.AktSor.ItemArray[2]);
                // Rows whose s_id is not above FixSor are fixed rows; with FixSor 3, rows with
                // s_id 1 to 3 cannot be edited.
                if (sr <= Tabla.FixSor)
                {
                    Uzen.Info("A sor nem módosítható.");
                    return;
                }

                // The a03t* dialogs receive the row's own ids, while the a04t* dialogs receive
                // Tabla's ids together with the row's s_id.
                switch (Tabla.Nev)
                {
                    // LTT
                    case "a03t17" :
                        frm_a03t17_k frm_a03t17 = new frm_a03t17_k(id,ld, sr);
                        frm_a03t17.StartPosition = FormStartPosition.CenterParent;
                        frm_a03t17.ShowDialog(this);
                        sikerult = frm_a03t17.DialogResult == DialogResult.OK;
                        frm_a03t17.Dispose();
                        break;
                    // AK
                    case "a03t20" :
                        frm_a03t20_k frm_a03t20 = new frm_a03t20_k(id,ld, sr);
                        frm_a03t20.StartPosition = FormStartPosition.CenterParent;
                        frm_a03t20.ShowDialog(this);
                        sikerult = frm_a03t20.DialogResult == DialogResult.OK;
                        frm_a03t20.Dispose();
                        break;
                    // LSZ
                    case "a03t19" :
                        frm_a03t19_k frm_a03t19 = new frm_a03t19_k(id,ld, sr);
                        frm_a03t19.StartPosition = FormStartPosition.CenterParent;
                        frm_a03t19.ShowDialog(this);
                        sikerult = frm_a03t19.DialogResult == DialogResult.OK;
                        frm_a03t19.Dispose();
                        break;
                    // HK  
                    case "a04t01" :
                        frm_a04t01_k frm_a04t01 = new frm_a04t01_k(Tabla.Int_id, Tabla.L_id, sr);
                        frm_a04t01.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t01.ShowDialog(this);
                        sikerult = frm_a04t01.DialogResult == DialogResult.OK;
                        frm_a04t01.Dispose();
                        break;
                    // GK  
                    case "a04t02" :
                        frm_a04t02_k frm_a04t02 = new frm_a04t02_k(Tabla.Int_id, Tabla.L_id, sr);
                        frm_a04t02.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t02.ShowDialog(this);
                        sikerult = frm_a04t02.DialogResult == DialogResult.OK;
                        frm_a04t02.Dispose();
                        break;
                    // LI  
                    case "a04t03" :
                        frm_a04t03_k frm_a04t03 = new frm_a04t03_k(Tabla.Int_id, Tabla.L_id, sr);
                        frm_a04t03.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t03.ShowDialog(this);
                        sikerult = frm_a04t03.DialogResult == DialogResult.OK;
                        frm_a04t03.Dispose();
                        break;
                    // LBA  
                    case "a04t10" :
                        frm_a04t10_k frm_a04t10 = new frm_a04t10_k(Tabla.Int_id, Tabla.L_id, sr);
                        frm_a04t10.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t10.ShowDialog(this);
                        sikerult = frm_a04t10.DialogResult == DialogResult.OK;
                        frm_a04t10.Dispose();
                        break;
                    // TFT  
                    case "a04t13" :
                        frm_a04t13_k frm_a04t13 = new frm_a04t13_k(Tabla.Int_id, Tabla.L_id, sr);
                        frm_a04t13.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t13.ShowDialog(this);
                        sikerult = frm_a04t13.DialogResult == DialogResult.OK;
                        frm_a04t13.Dispose();
                        break;
                    // ALL.  
                    case "a04t40" :
                        frm_a04t40_k frm_a04t40 = new frm_a04t40_k(Tabla.Int_id, Tabla.L_id, sr);
                        frm_a04t40.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t40.ShowDialog(this);
                        sikerult = frm_a04t40.DialogResult == DialogResult.OK;
                        frm_a04t40.Dispose();
                        break;
                    // RES
                    case "a04t41" :
                        frm_a04t41_k frm_a04t41 = new frm_a04t41_k(Tabla.Int_id, Tabla.L_id, sr);
                        frm_a04t41.StartPosition = FormStartPosition.CenterParent;
                        frm_a04t41.ShowDialog(this);
                        sikerult = frm_a04t41.DialogResult == DialogResult.OK;
                        frm_a04t41.Dispose();
                        break;
                }
                if (sikerult)
                {
                    GridAdatFeltoltes();
                    ((frm_Fomenu)this.MdiParent).LajstromFrissites(false);
                }                
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
            finally
            {
                GombEngedelyezes(true);
            }
        }

        private void btn_Torol_Click(object sender, System.EventArgs e)
        {
            GombEngedelyezes(false);
            try
            {
                // The checks for an empty table and fixed rows are the same as in
                // btn_Modosit_Click.
                if (Tabla.TblAdatok.Rows.Count == 0)
                {
                    Uzen.Info("Hiányzó rekord.");
                    return;
                }
                int int_id = Altalanos.Konv_int(dgrd_adat.AktSor.ItemArray[0]);
                int l_id = Altalanos.Konv_int(dgrd_adat.AktSor.ItemArray[1]);
                int s_id = Altalanos.Konv_int(dgrd_adat.AktSor.ItemArray[2]);
                if (s_id <= Tabla.FixSor)
                {
                    Uzen.Info("A sor nem törölhető.");
                    return;
                }
                string uzenet = "Biztosan törölni szeretné a kijelölt sort?";
                if (MessageBox.Show(uzenet, "Sortörlés", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The grid and the list are reloaded whether or not the delete succeeded, so
                    // the screen matches what the database now holds.
                    if (SorTorles(int_id,l_id,s_id,Tabla.Nev.ToString()))
                        Uzen.Info("A sor törlése befejeződött.");
                    else
                        Uzen.Hiba("A sor törlése során hiba lépett fel.");
                    GridAdatFeltoltes();
                    ((frm_Fomenu)this.MdiParent).LajstromFrissites(false);
                }                
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
            finally
            {
                GombEngedelyezes(true);
            }
        }

        /// <summary>
        /// Törli a tábla adott sorát, törlés előtt visszadolgozza az abból számolt értékeket.
        /// </summary>
        // A sor azonosító
        // A kiválasztott sor sorszáma
        // A tábla neve
        // A művelet eredménye, a függvény hiba esetén hamisat ad vissza
        private bool SorTorles(int int_id, int l_id, int s_id,string tablaNev)
        {
            GombEngedelyezes(false);
            try
            {
                // Ezekben a táblákban van melyik a parszit és a sorszáma is
                bool parSzit = "a04t01,a04t13".IndexOf(tablaNev) >= 0;
                string SQLutasitas = "";
                int sorpar_id = -1;
                // Without the sorparID path one row is removed, later rows shift by 1 and the
                // delete matches on s_id.
                int parameter = 1;
                string parWhere = " And s_id=" + s_id.ToString();

                DB db = new DB();

                if (parSzit)
                {
                    // On the sorparID path the row's sorparID is fetched, and both the count and
                    // the delete then target every row that shares it.
                    SQLutasitas = "select sorparID from " + tablaNev.ToString() + " WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=" + s_id.ToString();
                    sorpar_id = Altalanos.Konv_int(db.SkalarErtekStrSQL(SQLutasitas));
                    parWhere = " And sorparID=" + sorpar_id.ToString();

                    // A sorparok száma a sorhoz
                    SQLutasitas = "select count(*)  from " + tablaNev.ToString() + " WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + parWhere;
                    // The count must run before the delete, because afterwards it would be zero.
                    // It becomes the amount by which later s_id values drop.
                    parameter = Altalanos.Konv_int(db.SkalarErtekStrSQL(SQLutasitas));
                }
                SQLutasitas = "Delete * From " + tablaNev.ToString() + " WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + parWhere;
                db.FuttatStrSql(SQLutasitas);

                // A következő sorok érintettek
                SQLutasitas = "Update " + tablaNev.ToString() + " set s_id=s_id-" + parameter.ToString() + " WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id>" + s_id.ToString();
                // Closes the gap left by the delete; removing s_id 5 from a group of two rows
                // turns s_id 8 into 6.
                db.FuttatStrSql(SQLutasitas);
                if (parSzit)
                {
                    // On the sorparID path, sorparID values above s_id are also lowered by the
                    // same amount.
                    SQLutasitas = "Update " + tablaNev.ToString() + " set sorparID=sorparID-" + parameter.ToString() + " WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And sorparID>" + s_id.ToString();
                    db.FuttatStrSql(SQLutasitas);
                }

                Osszesitesek OssFuggveny = new Osszesitesek();
                // Recalculates the totals derived from the sheet's rows now that the rows have
                // changed.
                OssFuggveny.OsszesitesekFixGumisorok(int_id, l_id, tablaNev);

                // Marks this sheet and its parent sheets, passed as one comma-separated id list,
                // as not yet checked, because their data changed.
                Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id,l_id));
                ((frm_Fomenu)this.MdiParent).LajstromFrissites(false);

                return true;
            }
            catch (Exception hiba)
            {
                // The first failing statement ends the sequence, shows its message and returns
                // false; this method does not undo the statements that already ran.
                Uzen.Hiba(hiba.Message);
                return false;
            }
            finally
            {
                // This re-enables the buttons before btn_Torol_Click finishes, and that handler's
                // finally enables them again.
                GombEngedelyezes(true);
            }
        }

        /// <summary>
        /// Újra lekérdezi a grid forrásául szolgáló adatokat.
        /// </summary>
        private void GridAdatFeltoltes()
        {
            // When AdatFeltoltes reports failure, the grids keep their previous source.
            if (Tabla.AdatFeltoltes())
            {
                // One DataView serves both grids, which keeps their rows in the same order. Adding
                // and deleting rows in the grid are switched off, so changes come only through the
                // dialogs and SorTorles.
                DataView dtv = new DataView(Tabla.TblAdatok);
                dtv.AllowNew = false;
                dtv.AllowDelete = false;
                dgrd_adat.AdatForras(dtv);
                dgrd_FixOszlopok.AdatForras(dtv);
            }
        }

        private void frm_GumiTabla_DoubleClick(object sender, System.EventArgs e)
        {
            UrlapMaxMeret();
        }

        private void dgrd_adat_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // Selection follows the current cell, and the row index is stored for AktSorKijeloles.
            dgrd_adat.KijelolesMegszuntetes();
            dgrd_adat.Select(dgrd_adat.CurrentRowIndex);
            aktValasztottSorIndex = dgrd_adat.CurrentRowIndex;
        }

        private void dgrd_FixOszlopok_CurrentCellChanged(object sender, System.EventArgs e)
        {
            dgrd_FixOszlopok.KijelolesMegszuntetes();
            // The test reads dgrd_adat's current row, not this grid's; with FixSor 3, rows 0 to 2
            // are not highlighted in the fixed grid.
            if (dgrd_adat.CurrentRowIndex > Tabla.FixSor - 1)
            {
                dgrd_FixOszlopok.Select(dgrd_FixOszlopok.CurrentRowIndex);
                aktValasztottSorIndex = dgrd_FixOszlopok.CurrentRowIndex;
            }
        }

        private void dgrd_adat_DoubleClick(object sender, System.EventArgs e)
        {
            // A double-click on either grid runs btn_Modosit_Click, including its checks for an
            // empty table and fixed rows.
            DuplaKatt(sender,e);
        }

        private void DuplaKatt(object sender, System.EventArgs e)
        {
            btn_Modosit_Click(sender,e);
        }

        private void dgrd_FixOszlopok_DoubleClick(object sender, System.EventArgs e)
        {
            DuplaKatt(sender,e);
        }

        /// <summary>
        /// Az akttuális sor kijelölését beállítja, blokkolás kivédésére
        /// </summary>
        private void AktSorKijeloles()
        {
            if (dgrd_adat.AktSor != null)
            {
                int beallitSorIndex = dgrd_adat.CurrentRowIndex;

                // The saved index is used only when it is above 0 and inside the table; with 5
                // rows, a saved 7 falls back to the grid's current row.
                if (aktValasztottSorIndex > 0 && Tabla.TblAdatok.Rows.Count-1 >= aktValasztottSorIndex)
                    beallitSorIndex = aktValasztottSorIndex;
                
                // Both grids select the same index because they share one view.
                dgrd_adat.Select(beallitSorIndex);
                dgrd_FixOszlopok.Select(beallitSorIndex);
            }
        }
        #region Adott tábla ellenőrzése

        /// <summary>
        /// Ellenőrzési folyamat elindítása a kijelölt táblán
        /// </summary>
        public void TablaEllenorzes()
        {
            ((frm_Fomenu)this.MdiParent).HibaListaBezaras();
            // The open error list is closed first. The validation form then runs modally for this
            // sheet, and its result is read after it closes.
            Ellenorzes.frm_VizsgFolyamat vezerloForm = new zalvivik.Ellenorzes.frm_VizsgFolyamat(Tabla.Int_id, Tabla.L_id, Tabla.Nev, this.MdiParent);

            vezerloForm.ShowDialog(this);
            
            // There are three outcomes: no errors, cancelled, or errors found. In the last case
            // the error list is opened through the menu handler before the message appears.
            if (vezerloForm.Vizsgalat.Hibatlan)
            {
                Uzen.Info("A vizsgálat nem talált hibát.");
            }
            else
            {
                if (vezerloForm.Vizsgalat.Megszakitas)
                {
                    Uzen.Figyelmeztet("A vizsgálat megszakítva.");
                }
                else
                {
                    ((frm_Fomenu)this.MdiParent).mnuHibaLista_Click(null, null);
                    Uzen.Info("A vizsgálat hibákat talált.");
                }
            }
            vezerloForm.Dispose();
        }
        #endregion
    }
}
