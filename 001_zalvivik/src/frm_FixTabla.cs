/*
 * Hosts one fixed-layout table in an editable grid, with header labels built from definition rows
 * in def_Tablak and def_Feliratok. Load runs a fixed chain: read the sizes, build the header
 * labels, load cell types and data, lay out panels and column styles, then bind the Save and Print
 * buttons to the table's modified flags. The scroll handler shifts the side and top header panels
 * so they stay aligned with the grid. CurrentCellChanged steers the cursor off locked cells and
 * highlights the matching row and column number labels. Saving happens from the Save button or
 * from the close prompt, and either path can then run the table check.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using zalvivik.Komponensek;
using zalvivik.Tablak;
using zalvivik.Ellenorzes;
using System.Resources;

namespace zalvivik
{
	/// <summary>
	/// Summary description for frm_FixTabla.
	/// </summary>
	public class frm_FixTabla : Komponensek.Frm_Alap
	{
		/// <summary>
		/// Owns the tooltip component and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		#region saját változók
		// fejlecek 
		private int oldalGridOszlopSzelesseg = 0;
		/// <summary>
		/// Number of label columns in the side header, read as MAX(KezdoOszlop+OszlopEgyesites) for
		/// Container 0; for example, a label starting at column 2 that spans 3 columns gives 5.
		/// </summary>
		private int oldalGridOszlopokSzama = 0;
		/// <summary>
		/// Pixel height of one label row in the top header and in the fixed corner header.
		/// </summary>
		private int fejGridSorMagassag = 0;
		/// <summary>
		/// Number of label rows in the top header (Container 1); the row of column numbers is
		/// placed directly below them.
		/// </summary>
		private int fejGridSorokSzama = 0;
		/// <summary>
		/// Row and column counts of the fixed corner header (Container 2), read in
		/// TblFormatumBeolv.
		/// </summary>
		private int fej2GridSorokSzama = 0;
		private int fej2GridOszlopokSzama = 0;
		/// <summary>
		/// When true, the corner panel pnl_fej2_alap is shown and everything below the caption is
		/// pushed 40 pixels down.
		/// </summary>
		private bool fixOszlopFejlec = false;
		/// <summary>
		/// Width of one data column and height of one data row; both header panels and the grid
		/// column styles are sized from them.
		/// </summary>
		public int tblOszlopSzelesseg = 0;
		public int tblSorMagassag = 0;
		/// <summary>
		/// Print settings read from def_Tablak; they are public so the print object, which receives
		/// this form, can reach them.
		/// </summary>
		public int NyomtatasiPozicio = 0;
		public float NyomtatasiNagyitas = 1f;
		/// <summary>
		/// Last accepted cell position, set only when the cursor lands on an enabled cell;
		/// TovabbLepes compares against it to tell which direction the cursor moved.
		/// </summary>
		private int oldOszlop=0;
		private int oldSor=0;
		private string fixOszlopSzelessegek = string.Empty;
		private Komponensek.Lbl_Alap lbl_TablaFelirat;
		private System.Windows.Forms.Panel pnl_fej_alap;
		private System.Windows.Forms.Panel pnl_fej;
		private System.Windows.Forms.Panel pnl_oldal_alap;
		private System.Windows.Forms.Panel pnl_oldal;
		private Komponensek.Dgrd_FixTabla dgrd_adat;
		private Komponensek.Btn_Alap btn_Torol;
		private Komponensek.Btn_Alap btn_Frissit;
		private Komponensek.Btn_Alap btn_Bezar;
		private Komponensek.Btn_Alap btn_Ment;
		private Komponensek.Btn_Alap btn_Nyomtat;
		private System.Windows.Forms.Panel pnl_GombSor;

		private Komponensek.Lbl_Alap lbl_TablaNev;
		private System.Windows.Forms.Panel pnl_fej2_alap;
		private System.Windows.Forms.Panel pnl_fej2;
		private System.Windows.Forms.ToolTip toolTip1;

		/// <summary>
		/// Fixed size of the table name label; the height is also reused for the caption label.
		/// </summary>
		private const int tblNevMagassag = 30;
		private const int tblNevSzelesseg = 70;
		/// <summary>
		/// Gap in pixels between neighbouring buttons in the button row.
		/// </summary>
		private const int gombTavolsag = 5;
		#endregion

		/// <summary>
		/// Table object created in the constructor; it holds the data, the cell types, the table
		/// dimensions and the modified flags used throughout the form.
		/// </summary>
		public Tablak.tbl_FixTabla Tabla = null;

		#region Konstruktor és Dispose

		/// <summary>
		/// Hooks the owner's Closing event so that closing the owner also closes this window, which
		/// runs the save prompt in OnClosing.
		/// </summary>
		public frm_FixTabla(Form urlap, string TablaNev, int intkod,int lapkod)
		{            
			InitializeComponent();
            //tábla létrehozása -> adatok hozzáadása.
            Tabla=new zalvivik.Tablak.tbl_FixTabla(TablaNev,intkod,lapkod);
            //esemény hozzáadása a kívülről induló bezáráshoz
            //(kiíráshoz,mentéshez...)
            urlap.Closing+=new CancelEventHandler(this.OnClosing_Kulso);
            this.Closed+=delegate(object s, EventArgs ev) { urlap.Closing-=new CancelEventHandler(this.OnClosing_Kulso); };
		}

		/// <summary>
		/// Constructor without an owner hook; TablaNyomtatas uses it to build the hidden part forms
		/// for printing.
		/// </summary>
		public frm_FixTabla(string TablaNev, int intkod,int lapkod)
		{            
			InitializeComponent();
            //tábla létrehozása -> adatok hozzáadása.
            Tabla=new zalvivik.Tablak.tbl_FixTabla(TablaNev,intkod,lapkod);
		}
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_FixTabla));
			this.lbl_TablaFelirat = new zalvivik.Komponensek.Lbl_Alap();
			this.pnl_fej_alap = new System.Windows.Forms.Panel();
			this.pnl_fej = new System.Windows.Forms.Panel();
			this.pnl_oldal_alap = new System.Windows.Forms.Panel();
			this.pnl_oldal = new System.Windows.Forms.Panel();
			this.dgrd_adat = new zalvivik.Komponensek.Dgrd_FixTabla();
			this.lbl_TablaNev = new zalvivik.Komponensek.Lbl_Alap();
			this.pnl_GombSor = new System.Windows.Forms.Panel();
			this.btn_Torol = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Frissit = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Bezar = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Ment = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Nyomtat = new zalvivik.Komponensek.Btn_Alap();
			this.pnl_fej2_alap = new System.Windows.Forms.Panel();
			this.pnl_fej2 = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pnl_fej_alap.SuspendLayout();
			this.pnl_oldal_alap.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgrd_adat)).BeginInit();
			this.pnl_GombSor.SuspendLayout();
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
			// pnl_oldal_alap
			// 
			this.pnl_oldal_alap.AccessibleDescription = resources.GetString("pnl_oldal_alap.AccessibleDescription");
			this.pnl_oldal_alap.AccessibleName = resources.GetString("pnl_oldal_alap.AccessibleName");
			this.pnl_oldal_alap.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnl_oldal_alap.Anchor")));
			this.pnl_oldal_alap.AutoScroll = ((bool)(resources.GetObject("pnl_oldal_alap.AutoScroll")));
			this.pnl_oldal_alap.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnl_oldal_alap.AutoScrollMargin")));
			this.pnl_oldal_alap.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnl_oldal_alap.AutoScrollMinSize")));
			this.pnl_oldal_alap.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.pnl_oldal_alap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_oldal_alap.BackgroundImage")));
			this.pnl_oldal_alap.Controls.Add(this.pnl_oldal);
			this.pnl_oldal_alap.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnl_oldal_alap.Dock")));
			this.pnl_oldal_alap.Enabled = ((bool)(resources.GetObject("pnl_oldal_alap.Enabled")));
			this.pnl_oldal_alap.Font = ((System.Drawing.Font)(resources.GetObject("pnl_oldal_alap.Font")));
			this.pnl_oldal_alap.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnl_oldal_alap.ImeMode")));
			this.pnl_oldal_alap.Location = ((System.Drawing.Point)(resources.GetObject("pnl_oldal_alap.Location")));
			this.pnl_oldal_alap.Name = "pnl_oldal_alap";
			this.pnl_oldal_alap.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnl_oldal_alap.RightToLeft")));
			this.pnl_oldal_alap.Size = ((System.Drawing.Size)(resources.GetObject("pnl_oldal_alap.Size")));
			this.pnl_oldal_alap.TabIndex = ((int)(resources.GetObject("pnl_oldal_alap.TabIndex")));
			this.pnl_oldal_alap.Text = resources.GetString("pnl_oldal_alap.Text");
			this.toolTip1.SetToolTip(this.pnl_oldal_alap, resources.GetString("pnl_oldal_alap.ToolTip"));
			this.pnl_oldal_alap.Visible = ((bool)(resources.GetObject("pnl_oldal_alap.Visible")));
			// 
			// pnl_oldal
			// 
			this.pnl_oldal.AccessibleDescription = resources.GetString("pnl_oldal.AccessibleDescription");
			this.pnl_oldal.AccessibleName = resources.GetString("pnl_oldal.AccessibleName");
			this.pnl_oldal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnl_oldal.Anchor")));
			this.pnl_oldal.AutoScroll = ((bool)(resources.GetObject("pnl_oldal.AutoScroll")));
			this.pnl_oldal.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnl_oldal.AutoScrollMargin")));
			this.pnl_oldal.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnl_oldal.AutoScrollMinSize")));
			this.pnl_oldal.BackColor = System.Drawing.Color.Red;
			this.pnl_oldal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl_oldal.BackgroundImage")));
			this.pnl_oldal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnl_oldal.Dock")));
			this.pnl_oldal.Enabled = ((bool)(resources.GetObject("pnl_oldal.Enabled")));
			this.pnl_oldal.Font = ((System.Drawing.Font)(resources.GetObject("pnl_oldal.Font")));
			this.pnl_oldal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnl_oldal.ImeMode")));
			this.pnl_oldal.Location = ((System.Drawing.Point)(resources.GetObject("pnl_oldal.Location")));
			this.pnl_oldal.Name = "pnl_oldal";
			this.pnl_oldal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnl_oldal.RightToLeft")));
			this.pnl_oldal.Size = ((System.Drawing.Size)(resources.GetObject("pnl_oldal.Size")));
			this.pnl_oldal.TabIndex = ((int)(resources.GetObject("pnl_oldal.TabIndex")));
			this.pnl_oldal.Text = resources.GetString("pnl_oldal.Text");
			this.toolTip1.SetToolTip(this.pnl_oldal, resources.GetString("pnl_oldal.ToolTip"));
			this.pnl_oldal.Visible = ((bool)(resources.GetObject("pnl_oldal.Visible")));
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
			this.pnl_GombSor.Controls.Add(this.btn_Torol);
			this.pnl_GombSor.Controls.Add(this.btn_Frissit);
			this.pnl_GombSor.Controls.Add(this.btn_Bezar);
			this.pnl_GombSor.Controls.Add(this.btn_Ment);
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
			// btn_Torol
			// 
			this.btn_Torol.AccessibleDescription = resources.GetString("btn_Torol.AccessibleDescription");
			this.btn_Torol.AccessibleName = resources.GetString("btn_Torol.AccessibleName");
			this.btn_Torol.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Torol.Anchor")));
			this.btn_Torol.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Torol.BackgroundImage")));
			this.btn_Torol.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Torol.Dock")));
			this.btn_Torol.Enabled = ((bool)(resources.GetObject("btn_Torol.Enabled")));
			this.btn_Torol.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Torol.FlatStyle")));
			this.btn_Torol.Font = ((System.Drawing.Font)(resources.GetObject("btn_Torol.Font")));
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
			// btn_Frissit
			// 
			this.btn_Frissit.AccessibleDescription = resources.GetString("btn_Frissit.AccessibleDescription");
			this.btn_Frissit.AccessibleName = resources.GetString("btn_Frissit.AccessibleName");
			this.btn_Frissit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Frissit.Anchor")));
			this.btn_Frissit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Frissit.BackgroundImage")));
			this.btn_Frissit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Frissit.Dock")));
			this.btn_Frissit.Enabled = ((bool)(resources.GetObject("btn_Frissit.Enabled")));
			this.btn_Frissit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Frissit.FlatStyle")));
			this.btn_Frissit.Font = ((System.Drawing.Font)(resources.GetObject("btn_Frissit.Font")));
			this.btn_Frissit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Frissit.Image")));
			this.btn_Frissit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Frissit.ImageAlign")));
			this.btn_Frissit.ImageIndex = ((int)(resources.GetObject("btn_Frissit.ImageIndex")));
			this.btn_Frissit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Frissit.ImeMode")));
			this.btn_Frissit.Location = ((System.Drawing.Point)(resources.GetObject("btn_Frissit.Location")));
			this.btn_Frissit.Name = "btn_Frissit";
			this.btn_Frissit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Frissit.RightToLeft")));
			this.btn_Frissit.Size = ((System.Drawing.Size)(resources.GetObject("btn_Frissit.Size")));
			this.btn_Frissit.TabIndex = ((int)(resources.GetObject("btn_Frissit.TabIndex")));
			this.btn_Frissit.Text = resources.GetString("btn_Frissit.Text");
			this.btn_Frissit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Frissit.TextAlign")));
			this.toolTip1.SetToolTip(this.btn_Frissit, resources.GetString("btn_Frissit.ToolTip"));
			this.btn_Frissit.Visible = ((bool)(resources.GetObject("btn_Frissit.Visible")));
			this.btn_Frissit.Click += new System.EventHandler(this.btn_Frissit_Click);
			// 
			// btn_Bezar
			// 
			this.btn_Bezar.AccessibleDescription = resources.GetString("btn_Bezar.AccessibleDescription");
			this.btn_Bezar.AccessibleName = resources.GetString("btn_Bezar.AccessibleName");
			this.btn_Bezar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Bezar.Anchor")));
			this.btn_Bezar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Bezar.BackgroundImage")));
			this.btn_Bezar.CausesValidation = false;
			this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Bezar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Bezar.Dock")));
			this.btn_Bezar.Enabled = ((bool)(resources.GetObject("btn_Bezar.Enabled")));
			this.btn_Bezar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Bezar.FlatStyle")));
			this.btn_Bezar.Font = ((System.Drawing.Font)(resources.GetObject("btn_Bezar.Font")));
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
			// btn_Ment
			// 
			this.btn_Ment.AccessibleDescription = resources.GetString("btn_Ment.AccessibleDescription");
			this.btn_Ment.AccessibleName = resources.GetString("btn_Ment.AccessibleName");
			this.btn_Ment.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Ment.Anchor")));
			this.btn_Ment.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Ment.BackgroundImage")));
			this.btn_Ment.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Ment.Dock")));
			this.btn_Ment.Enabled = ((bool)(resources.GetObject("btn_Ment.Enabled")));
			this.btn_Ment.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Ment.FlatStyle")));
			this.btn_Ment.Font = ((System.Drawing.Font)(resources.GetObject("btn_Ment.Font")));
			this.btn_Ment.Image = ((System.Drawing.Image)(resources.GetObject("btn_Ment.Image")));
			this.btn_Ment.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Ment.ImageAlign")));
			this.btn_Ment.ImageIndex = ((int)(resources.GetObject("btn_Ment.ImageIndex")));
			this.btn_Ment.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Ment.ImeMode")));
			this.btn_Ment.Location = ((System.Drawing.Point)(resources.GetObject("btn_Ment.Location")));
			this.btn_Ment.Name = "btn_Ment";
			this.btn_Ment.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Ment.RightToLeft")));
			this.btn_Ment.Size = ((System.Drawing.Size)(resources.GetObject("btn_Ment.Size")));
			this.btn_Ment.TabIndex = ((int)(resources.GetObject("btn_Ment.TabIndex")));
			this.btn_Ment.Text = resources.GetString("btn_Ment.Text");
			this.btn_Ment.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Ment.TextAlign")));
			this.toolTip1.SetToolTip(this.btn_Ment, resources.GetString("btn_Ment.ToolTip"));
			this.btn_Ment.Visible = ((bool)(resources.GetObject("btn_Ment.Visible")));
			this.btn_Ment.Click += new System.EventHandler(this.btn_Ment_Click);
			// 
			// btn_Nyomtat
			// 
			this.btn_Nyomtat.AccessibleDescription = resources.GetString("btn_Nyomtat.AccessibleDescription");
			this.btn_Nyomtat.AccessibleName = resources.GetString("btn_Nyomtat.AccessibleName");
			this.btn_Nyomtat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Nyomtat.Anchor")));
			this.btn_Nyomtat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Nyomtat.BackgroundImage")));
			this.btn_Nyomtat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Nyomtat.Dock")));
			this.btn_Nyomtat.Enabled = ((bool)(resources.GetObject("btn_Nyomtat.Enabled")));
			this.btn_Nyomtat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Nyomtat.FlatStyle")));
			this.btn_Nyomtat.Font = ((System.Drawing.Font)(resources.GetObject("btn_Nyomtat.Font")));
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
			// frm_FixTabla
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
			this.Controls.Add(this.pnl_oldal_alap);
			this.Controls.Add(this.pnl_fej_alap);
			this.Controls.Add(this.dgrd_adat);
			this.Controls.Add(this.lbl_TablaFelirat);
			this.DockPadding.Bottom = 40;
			this.DockPadding.Left = 100;
			this.DockPadding.Right = 20;
			this.DockPadding.Top = 100;
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frm_FixTabla";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Resize += new System.EventHandler(this.frm_FixTabla_Resize);
			this.Load += new System.EventHandler(this.frm_FixTabla_Load);
			this.DoubleClick += new System.EventHandler(this.frm_FixTabla_DoubleClick);
			this.pnl_fej_alap.ResumeLayout(false);
			this.pnl_oldal_alap.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgrd_adat)).EndInit();
			this.pnl_GombSor.ResumeLayout(false);
			this.pnl_fej2_alap.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		#region Ürlap

		private void frm_FixTabla_Load(object sender, System.EventArgs e)
		{
            // The order matters: the sizes read here feed FejlecFeltoltes, cell types must exist
            // before the column styles in UrlapFormazas use them, and UrlapFormazas reads
            // urlapMargoFennt after FejlecFeltoltes has adjusted it.
            this.TblFormatumBeolv();
            this.FejlecFeltoltes();   
            Tabla.TipusFeltoltes();
            this.GridAdatFeltoltes(); 
            this.UrlapFormazas(); 
			// Save is enabled only while the table reports changed data, and Print only while it
			// reports none, so unsaved figures cannot be printed.
			this.btn_Ment.DataBindings.Add("Enabled",Tabla,"AdatModosult");
			this.btn_Nyomtat.DataBindings.Add("Enabled",Tabla,"AdatNemModosult");
			// Clearing mostLoad before the direct Resize call lets that call apply the size limits
			// computed in UrlapFormazas.
			mostLoad = false;
			this.frm_FixTabla_Resize(null,null);
		}

		/// <summary>
		/// While true, Resize does nothing; resize events raised before Load completes would
		/// otherwise read the grid's current cell and maximum sizes that do not exist yet.
		/// </summary>
		public bool mostLoad = true;

		private void frm_FixTabla_Resize(object sender, System.EventArgs e)
		{
			if (!mostLoad)
			{
				// Maximizing is turned into a normal window at the top-left corner sized by
				// UrlapMaxMeret, so the window never grows past the table's full extent.
				if (this.WindowState == FormWindowState.Maximized)
				{
					this.WindowState = FormWindowState.Normal;
					this.Top = 0;
					this.Left = 0;
					this.UrlapMaxMeret();
				}
				else
				{
					// Manual resizing is clamped to the limits computed in UrlapFormazas.
					if (this.Height > urlapMaxMagassag) this.Height = urlapMaxMagassag;
					if (this.Width > urlapMaxSzelesseg) this.Width = urlapMaxSzelesseg;				
				}
				//Panelek méretezése
				this.pnl_fej_alap.Width = dgrd_adat.Width - dgrd_adat.FGorditosavSzelesseg;
				this.pnl_oldal_alap.Height = dgrd_adat.Height - dgrd_adat.VGorditosavMagassag;

				//Aktuális sor oszlop meghatározása
				int aktOszlop = dgrd_adat.CurrentCell.ColumnNumber;
				//Aktuális sor oszlop visszaállítása
				dgrd_adat.OszlopScroll(0);
                // Scrolling to column 0 and then back to the current column resets the horizontal
                // position after the size change, so the grid and its headers start from a known
                // offset.
                dgrd_adat.OszlopScroll(aktOszlop);
				
				//Annak érdekében, hogy a címkék mindig a gridaknál maradjanak.
				this.dgrd_adat_Scroll(null, null);
			}
					
		}

		public void OnClosing_Kulso(object sender, CancelEventArgs e)
		{
			// Any cancel decision from this form's OnClosing stays with this form.
			this.Close();
		}
		
		

		protected override void OnClosing(CancelEventArgs e)
		{
			DialogResult select;
			bool vissza = true;
			// With no unsaved changes the window closes without asking.
			if (this.Tabla.AdatModosult)
			{
				select = MessageBox.Show(this,"Kívánja menteni a(z) '"+this.Tabla.Nev+"' táblázat adatait?",
					"Adatmentés",MessageBoxButtons.YesNoCancel);
				// Cancel sets e.Cancel and keeps the window open. No closes without saving. Yes
				// saves, and a false result from AdatMentes also keeps the window open.
				if (select==DialogResult.Cancel)
				{
					vissza = false;
				}
				else if(select==DialogResult.Yes)
				{
					// Validate commits the value still being typed in a cell before saving.
					this.Validate();
					vissza = this.Tabla.AdatMentes();
					// LajstromFrissites on the next line casts MdiParent to frm_Fomenu, so this
					// branch expects the form to be an MDI child of that menu window.
					if (PrgParameterek.AutoVizsgalat) this.TablaEllenorzes();
					((frm_Fomenu)this.MdiParent).LajstromFrissites(false);
				}
			}
			e.Cancel = !vissza;
			base.OnClosing(e);
		}

		

		private void dgrd_adat_Scroll(object sender, EventArgs ea)
		{
			// The top header is moved by the negated VGorditoSav value and goes back to 0 when
			// that bar is hidden.
			if (dgrd_adat.VGorditoSav.Visible)
			{
				pnl_fej.Left = -dgrd_adat.VGorditoSav.Value;
			}
			else
			{
				pnl_fej.Left = 0;
			}

			// FGorditoSav.Value is treated as a row count and multiplied by the row height; for
			// example, value 3 with 20-pixel rows gives Top -60.
			pnl_oldal.Top = -(dgrd_adat.FGorditoSav.Value * tblSorMagassag);
		}

		// Egy cella aktiválása
		private void dgrd_adat_CurrentCellChanged(object sender, EventArgs ea)
		{
			int aktSor, aktOszlop;
			// Grid coordinates are converted to 0-based table coordinates by adding the offset of
			// the first data row and column; with KezdoSor 3, grid row 0 becomes aktSor 2.
			aktSor = dgrd_adat.CurrentCell.RowNumber + (Tabla.KezdoSor - 1);
			aktOszlop = dgrd_adat.CurrentCell.ColumnNumber + (Tabla.KezdoOszlop - 1);
			//ha a cella nem engedélyezett akkor továbblépés
			//a függőleges vagy vízszintes irányú változásnak megfelelően
			if (!Tabla.MezoTipusok[aktSor,aktOszlop].Engedelyezett)
			{
				// Setting CurrentCell inside TovabbLepes raises this event again, so the recursion
				// stops only when an enabled cell is reached.
				this.TovabbLepes(dgrd_adat, aktSor, aktOszlop);
			}
			else
			{
				oldSor = aktSor;
				oldOszlop = aktOszlop;
				this.SorvezetoSzinezes();
			}
		}
		
		/// <summary>
		/// Moves the cursor along one axis from a locked cell to the next enabled cell, or back to
		/// the last accepted cell when the table edge is reached first.
		/// </summary>
		private void TovabbLepes(DataGrid grid, int aktSor, int aktOszlop)
		{
			//melyik mozgás és milyen lépésszámmal (egy dimenzió mentén)
			string funct ="";
			int lepesSzam = 0;
			//egyid lépések számlálója, indexek a mozgás irányával
			int i=0, ii=0, iii=0;
			//addig lépked amíg egy írható mezőhöz nem ér, illetve amíg a táblán beül
			bool Ok = false, Vege = false;
			//ha függőleges irányban nem engedélyezett a mező
			if (oldSor>aktSor)
			{
				funct = "f";
				lepesSzam = -1;
			}
			else if (oldSor<aktSor)
			{
				funct = "f";
				lepesSzam = 1;
			}
			//ha vízszintes irányban nem engedélyezett a mező
			else if (oldOszlop>aktOszlop)
			{
				funct = "v";
				lepesSzam = -1;
			}
			else if (oldOszlop<aktOszlop)
			{
				funct = "v";
				lepesSzam = 1;
			}
			//ha nem tudja eldönteni hogy melyik mozgás volt utoljára
			if (funct == "") return;
			//az alaphelyzetek beállítása
			i=0;
			Ok=false;
			Vege=false;
			// The coordinate that does not move keeps its current value, so vertical steps stay in
			// the same column and horizontal steps stay in the same row.
			ii = aktSor;
			iii = aktOszlop;
			//addig lép tovább amíg vagy engedélyezett mezőre nem talál 
			//vagy a tábla szélére nem ér
			while(!Ok && !Vege)
			{
				i++;
				//nem vizsgálja a viszonyt a Tabla.KezdoSor/Oszlop  
				//és a Tabla.Sorok/Oszlopok viszonyát mert ez nem lehetséges.
				//nem kell beleérteni a gördített sorokat ill. oszlopokat
				//mert ha kell a DataGrid majd gondoskodik róluk a 
				//functionban szereplő CurrentCell kezdeményezi majd azt.
				if (funct == "f")
				{
					// The candidate is aktSor + lepesSzam*i. With KezdoSor 1,
					// aktSor 4 and a downward move, the first candidate is row 5, then 6, and so
					// on.
					ii = aktSor + (lepesSzam * i);
					// Leaving the row range KezdoSor-1 to Sorok-1 ends the search.
					Ok = (ii >= Tabla.KezdoSor - 1 && ii <= Tabla.Sorok - 1);
				}
				else
				{
					iii = aktOszlop + (lepesSzam * i);
					// The column candidate uses the same bounds check against KezdoOszlop-1 to
					// Oszlopok-1.
					Ok = (iii >= Tabla.KezdoOszlop - 1 && iii <= Tabla.Oszlopok - 1);
				}
				//ha nincs a táblán kívül
				if (Ok)
				{
					//ha a mező író-védett akkor tovább lépteti
					if (!Tabla.MezoTipusok[ii,iii].Engedelyezett)
					{
						Ok = false;
					}
				}
				else 
				{
					Vege = true;
				}
			}
			//ha engedélyezett mezőt talált akkor azon áll meg
			if (Ok)
			{
				// When an enabled cell is found, the cursor jumps straight over the locked cells
				// to it.
				dgrd_adat.CurrentCell = new DataGridCell(ii - (Tabla.KezdoSor - 1), iii - (Tabla.KezdoOszlop - 1));
			}
				//ha nem talált akkor ott marad ahol volt
			else
			{
				// When no enabled cell is found before the edge, the cursor returns to the stored
				// oldSor and oldOszlop.
				dgrd_adat.CurrentCell = new DataGridCell(oldSor - (Tabla.KezdoSor - 1), oldOszlop - (Tabla.KezdoOszlop - 1));
			}
		}

		/// <summary>
		/// Az aktuális sor és oszlop színezése a formon.
		/// Néhol ez a DataGrid beépített funkciója helyett
		/// lett szükséges (mert ez nem formázható).
		/// </summary>
		private void SorvezetoSzinezes()
		{
			//Ez hiba lenne idézné elő amikor kiválasztottak olyan funkciót,
			//amelyhez ez a folyamat nem kell (pl sormásolás). 
			if (this.Tabla.IrasVedett)
				return;

			// Row number labels are named lbl_s_N, where N is the 1-based table row, which is why
			// aktSor + 1 is compared.
			int aktSor, aktOszlop;
			aktSor = dgrd_adat.CurrentCell.RowNumber + (Tabla.KezdoSor - 1);
			aktOszlop = dgrd_adat.CurrentCell.ColumnNumber + (Tabla.KezdoOszlop - 1);
			string objNev = "";

			//Sorfejlécek
			foreach(Control ctr in pnl_oldal.Controls)
			{
				if (ctr is Komponensek.Lbl_Alap)
				{
					objNev = ctr.Name.ToString();
					// The definition labels in the same panel are named lbl_0_..., so this prefix
					// test picks out only the number labels.
					if (objNev.Substring(0,6) == "lbl_s_") 
					{
						//Ha éppen az aktuális sorba tartozó címkénél járunk
						if (objNev == "lbl_s_" + (aktSor + 1))
						{
							// Exactly one row label gets the highlight colours; every other row
							// label is reset to the form colours.
							ctr.BackColor = PrgParameterek.Szin_GridAktSorHatter;
							ctr.ForeColor = PrgParameterek.Szin_GridAktSorFelirat;
						}
							//Ha nem akkor alaphelyzetbe állítja
						else
						{
							ctr.BackColor = PrgParameterek.Szin_UrlapHatter;
							ctr.ForeColor = PrgParameterek.Szin_UrlapFelirat;
						}
					}
				}
			}

			//Oszlopfejlécek
			foreach(Control ctr in pnl_fej.Controls)
			{
				if (ctr is Komponensek.Lbl_Alap)
				{
					objNev = ctr.Name.ToString();
					if (objNev.Substring(0,6) == "lbl_o_")
					{
						// The same rule applies to the column number labels named lbl_o_N.
						if (objNev == "lbl_o_" + (aktOszlop + 1))
						{
							ctr.BackColor = PrgParameterek.Szin_GridAktSorHatter;
							ctr.ForeColor = PrgParameterek.Szin_GridAktSorFelirat;
						}
						else
						{
							ctr.BackColor = PrgParameterek.Szin_UrlapHatter;
							ctr.ForeColor = PrgParameterek.Szin_UrlapFelirat;
						}
					}
				}
			}
		}		
		#endregion

		#region Táblaformátum beolvasás és mezők feltöltése
		/// <summary>
		/// Szöveges érték SQL literálba illesztéshez (aposztrófok kettőzése).
		/// </summary>
		private static string SqlSzoveg(string ertek)
		{
			// Doubles apostrophes so the value can sit inside a quoted SQL literal; "a'b" becomes
			// "a''b", and null becomes an empty string.
			return ertek == null ? string.Empty : ertek.Replace("'", "''");
		}

		private void TblFormatumBeolv()
		{
			// Any error, including a missing def_Tablak row at Rows[0], is only reported; the
			// fields already read keep their values and the rest stay at their defaults.
			try
			{
                DB oraHozzaf = new DB();
				string strSQL;
				//def_tabalk bejegyzések feltöltése
				strSQL = "select NyomtatasiPozicio,NyomtatasiNagyitas,OszlopSzelesseg,SorMagassag, ";
                strSQL += " oldalGridOszlopSzelesseg,fejGridSorMagassag,FixOszlopFejlec ";
                strSQL += " from def_Tablak where TablaNev='" + SqlSzoveg(Tabla.Nev) + "'";
                System.Data.DataTable table = oraHozzaf.ListaStrSql(strSQL);
				// The direct unboxing casts need the columns to come back as exactly int, float
				// and bool; any other type throws InvalidCastException.
				NyomtatasiPozicio = (int)table.Rows[0]["NyomtatasiPozicio"]; 
				NyomtatasiNagyitas = (float)table.Rows[0]["NyomtatasiNagyitas"]; 
				tblOszlopSzelesseg = (int)table.Rows[0]["OszlopSzelesseg"]; 
				tblSorMagassag = (int)table.Rows[0]["SorMagassag"]; 
				oldalGridOszlopSzelesseg = (int)table.Rows[0]["oldalGridOszlopSzelesseg"]; 
				fejGridSorMagassag = (int)table.Rows[0]["fejGridSorMagassag"]; 
				fixOszlopFejlec = (bool)table.Rows[0]["FixOszlopFejlec"]; 
				table.Dispose();
				//def_feliratok bejegyzések feltöltése
				//oldalGrid oszlopok száma
                strSQL = "select MAX(KezdoOszlop + OszlopEgyesites) as OszlopokSzama from def_Feliratok ";
                strSQL += " where TablaNev='" + SqlSzoveg(Tabla.Nev) + "' and Container=0";
                System.Data.DataTable table2 = oraHozzaf.ListaStrSql(strSQL);
				oldalGridOszlopokSzama = Altalanos.Konv_int(table2.Rows[0]["OszlopokSzama"]);
                table2.Dispose();
                //fejGrid sorok száma
                strSQL = "select MAX(KezdoSor+SorEgyesites) as SorokSzama from def_Feliratok ";
                strSQL += " where TablaNev='" + SqlSzoveg(Tabla.Nev) + "' and Container=1";
				System.Data.DataTable table3 = oraHozzaf.ListaStrSql(strSQL);
				fejGridSorokSzama = Altalanos.Konv_int(table3.Rows[0]["SorokSzama"]);
				table3.Dispose();
                //fej2Grid sorok száma
                strSQL = "select MAX(KezdoSor+SorEgyesites) as SorokSzama from def_Feliratok ";
                strSQL += " where TablaNev='" + SqlSzoveg(Tabla.Nev) + "' and Container=2";
                // table3 is reused for the corner-header queries after being disposed, and each
                // result is disposed after its single value is read.
                table3 = oraHozzaf.ListaStrSql(strSQL);
                fej2GridSorokSzama = Altalanos.Konv_int(table3.Rows[0]["SorokSzama"]);
                table3.Dispose();
                //fej2Grid oszlopok száma
                strSQL = "select MAX(KezdoOszlop+OszlopEgyesites) as OszlopokSzama from def_Feliratok ";
                strSQL += " where TablaNev='" + SqlSzoveg(Tabla.Nev) + "' and Container=2";
                table3 = oraHozzaf.ListaStrSql(strSQL);
                fej2GridOszlopokSzama = Altalanos.Konv_int(table3.Rows[0]["OszlopokSzama"]);
                table3.Dispose();
                
			}
			catch (Exception e)
			{
                Uzen.Hiba(e.Message);
			}
		}

		private void FejlecFeltoltes()
		{
            //fej2 láthatósága
            pnl_fej2_alap.Visible = fixOszlopFejlec;
            //Űrlapon együtt és külön a felirat
            this.Text = Tabla.Nev + " (lap:" + Tabla.L_id.ToString() +")";
			// The caption label is placed before urlapMargoFennt is raised below, so in
			// fixed-header mode it stays above the panels, which UrlapFormazas places 40 pixels
			// lower.
			lbl_TablaNev.Text = Tabla.Nev;
			lbl_TablaFelirat.Text = Tabla.Felirat;
			//a táblanév címke helyének beállítása
			lbl_TablaNev.Top = urlapMargoFennt;
			lbl_TablaNev.Left = 5;
			lbl_TablaNev.Height = tblNevMagassag;
			lbl_TablaNev.Width = tblNevSzelesseg;
			//a tábla címkéjét automatikusan elhelyezi
			lbl_TablaFelirat.Top = urlapMargoFennt;
            lbl_TablaFelirat.Left = 85;
			
			


			
            //ha az oszlopfejléc a formok tetején jelenik meg
            if (this.fixOszlopFejlec)
            {
                // urlapMargoFennt is a shared margin that UrlapFormazas uses as the top of the
                // header panels.
                urlapMargoFennt += 40;
                lbl_TablaFelirat.Height = tblNevMagassag;
                lbl_TablaFelirat.Width = this.pnl_oldal.Width - tblSorMagassag - lbl_TablaFelirat.Left;
	            lbl_TablaFelirat.TextAlign = ContentAlignment.MiddleLeft;
            }

			// méreteinek meghatározása
			// ----------------------------------------------------------------------------
			// Oldalgrid
			pnl_oldal.Width = (oldalGridOszlopokSzama * oldalGridOszlopSzelesseg) + tblSorMagassag;
			pnl_oldal.Height = Tabla.Sorok * tblSorMagassag;
			// Fejgrid
			pnl_fej.Width = (Tabla.Oszlopok - Tabla.FixOszlop) * tblOszlopSzelesseg + 2;
			// The top header height covers its label rows plus one data row height for the column
			// numbers.
			pnl_fej.Height = (fejGridSorokSzama * fejGridSorMagassag) + tblSorMagassag;
			// ----------------------------------------------------------------------------
			pnl_fej.Top = 0;
			pnl_oldal.Left = 0;
			pnl_fej.Left = 0;
			pnl_oldal.Top = 0;
			// ---------------------------

			// címkék dinamikus létrehozása
			// ---------------------------

			int gridSor, intgridOszlop, egyesitesSor,egyesitesOszlop;
			int kitoltesOszlop=1,kitoltesSor=1;
			Komponensek.Lbl_Alap fejLabel;

			DB strHozzaf = new DB();
			
			string strSql = "select Container,Igazitas,Felirat,TeljesFelirat,"; 
			// Rows are ordered by start row and column, so labels are created top to bottom and
			// left to right.
			strSql += "KezdoOszlop,KezdoSor,OszlopEgyesites,SorEgyesites,Forgatas from def_Feliratok where TablaNev='" + SqlSzoveg(Tabla.Nev) + "' order by KezdoSor,KezdoOszlop";
			System.Data.DataTable tableStrCont = strHozzaf.ListaStrSql(strSql);
			foreach(DataRow rstr in tableStrCont.Rows)
			{
				gridSor = (int)rstr["KezdoSor"];
				intgridOszlop = (int)rstr["KezdoOszlop"];
				egyesitesSor=(int)rstr["SorEgyesites"];
				egyesitesOszlop=(int)rstr["OszlopEgyesites"];;
				kitoltesOszlop=1;
				kitoltesSor=1;
		
				// címke neve, eljelentés, aligment a konténerben, ....
				fejLabel = new Komponensek.Lbl_Alap();
				// The name encodes container, row and column, for example lbl_1_0_2;
				// SorvezetoSzinezes relies on these names differing from the number labels.
				fejLabel.Name = "lbl_" + rstr["Container"] + "_" + gridSor + "_" + intgridOszlop;
				// Each "&" in the caption becomes a line break, and the full text is shown in the
				// tooltip.
				fejLabel.Text = rstr["Felirat"].ToString().Replace("&",'\n'.ToString());
				toolTip1.SetToolTip(fejLabel,rstr["TeljesFelirat"].ToString());
				fejLabel.Forgatas = (byte)rstr["Forgatas"];
				fejLabel.BorderStyle = BorderStyle.FixedSingle;
				fejLabel.BackColor = Color.White;
				//különböző grid kontérekben különbözöképpen viselkednek
				// a bekerülő objektumok kerül, s
				// a méret meghatározása
				switch((byte)rstr["Container"])
				{
					case 0:
						// Labels get one extra pixel so their FixedSingle borders overlap the next
						// label, except at the last column or row. For example, a label at column
						// 1 spanning 2 columns in a 3-column side header gets no extra width.
						if (intgridOszlop + egyesitesOszlop == this.oldalGridOszlopokSzama) kitoltesOszlop = 0;
						if (gridSor + egyesitesSor == Tabla.Sorok) kitoltesSor = 0;
						fejLabel.Parent = this.pnl_oldal;
						fejLabel.Left = intgridOszlop * oldalGridOszlopSzelesseg;
						fejLabel.Top = gridSor * tblSorMagassag;
						fejLabel.Width = (egyesitesOszlop * oldalGridOszlopSzelesseg) + kitoltesOszlop;
						fejLabel.Height = egyesitesSor * tblSorMagassag + kitoltesSor;
						fejLabel.gridX = intgridOszlop;
						fejLabel.gridY = gridSor;
						fejLabel.NyujtasX = kitoltesOszlop;
						fejLabel.NyujtasY = kitoltesSor;
						fejLabel.OsszevonasX = egyesitesOszlop;
						fejLabel.OsszevonasY = egyesitesSor;
						break;
					case 1:
						if (intgridOszlop + egyesitesOszlop == Tabla.Oszlopok) kitoltesOszlop = 0;
						if (gridSor + egyesitesSor == this.fejGridSorokSzama) kitoltesSor = 0;
						fejLabel.Parent = this.pnl_fej;
						fejLabel.Left = intgridOszlop * tblOszlopSzelesseg;
						fejLabel.Top = gridSor * this.fejGridSorMagassag;
						fejLabel.Width = (egyesitesOszlop * tblOszlopSzelesseg) + kitoltesOszlop;
						fejLabel.Height = egyesitesSor * fejGridSorMagassag + kitoltesSor;
						fejLabel.gridX = intgridOszlop;
						fejLabel.gridY = gridSor;
						fejLabel.NyujtasX = kitoltesOszlop;
						fejLabel.NyujtasY = kitoltesSor;
						fejLabel.OsszevonasX = egyesitesOszlop;
						fejLabel.OsszevonasY = egyesitesSor;
						break;
                    case 2:
                        if (intgridOszlop + egyesitesOszlop == this.fej2GridOszlopokSzama) kitoltesOszlop = 0;
                        if (gridSor + egyesitesSor == this.fej2GridSorokSzama) kitoltesSor = 0;
                        fejLabel.Parent = this.pnl_fej2;
                        fejLabel.Left = intgridOszlop * oldalGridOszlopSzelesseg;
                        fejLabel.Top = gridSor * fejGridSorMagassag;
                        fejLabel.Width = (egyesitesOszlop * oldalGridOszlopSzelesseg) + kitoltesOszlop;
                        fejLabel.Height = egyesitesSor * fejGridSorMagassag + kitoltesSor;
                        fejLabel.gridX = intgridOszlop;
                        fejLabel.gridY = gridSor;
                        fejLabel.NyujtasX = kitoltesOszlop;
                        fejLabel.NyujtasY = kitoltesSor;
                        fejLabel.OsszevonasX = egyesitesOszlop;
                        fejLabel.OsszevonasY = egyesitesSor;
                        break;
				}					
				//igazítás
				switch((byte)rstr["Igazitas"])
				{
					case 0: 
						fejLabel.TextAlign =  ContentAlignment.MiddleLeft; 
						break;
					case 1: 
						fejLabel.TextAlign = ContentAlignment.MiddleCenter; 
						break;
					case 2: 
						fejLabel.TextAlign = ContentAlignment.MiddleRight; 
						break;
				}																													 
			} // for each
			tableStrCont.Dispose();
			// számok kiírása, mint oldalfejléc címkék
			Komponensek.Lbl_Alap c;
            // Row number labels start at KezdoSor and are placed relative to it, so with KezdoSor
            // 3 the label "3" sits at Top 0 and "4" one row lower.
            for (int i = Tabla.KezdoSor; i <= Tabla.Sorok; i++)
            {
                c = new Komponensek.Lbl_Alap();
                c.Name = "lbl_s_" + i;
                c.Parent=pnl_oldal;
                c.Text = i.ToString();
                c.BorderStyle = BorderStyle.None;
                c.BackColor = urlapHatterSzin;
                c.TextAlign = ContentAlignment.MiddleRight;
                // The numbers sit in the extra square column to the right of the side header's
                // label columns.
                c.Left = oldalGridOszlopokSzama * oldalGridOszlopSzelesseg;
                c.Top = (i-1-(Tabla.KezdoSor - 1)) * tblSorMagassag;
                c.Width = tblSorMagassag;
                c.Height = tblSorMagassag;
                c.gridX = oldalGridOszlopokSzama+1;
                c.gridY = i;
            }
            // számok kiírása, mint oszlopfejléc címkék
            for (int i = Tabla.KezdoOszlop; i <= Tabla.Oszlopok; i++)
            {
                c = new Komponensek.Lbl_Alap();
                c.Name = "lbl_o_" + i;
                c.Parent = pnl_fej;
                c.Text = i.ToString();
                c.BorderStyle = BorderStyle.None;
                c.BackColor = urlapHatterSzin; 
                c.TextAlign = ContentAlignment.MiddleRight;
                // Column number labels sit under the header label rows; with KezdoOszlop 2, label
                // "2" starts at Left 0.
                c.Left = (i - 1 -(Tabla.KezdoOszlop - 1)) * tblOszlopSzelesseg;
                c.Top = fejGridSorokSzama * fejGridSorMagassag;
                c.Width = tblOszlopSzelesseg;
                c.Height = tblSorMagassag; 
                c.gridX = i;
                c.gridY = fejGridSorokSzama + 1;
            }
		}

		/// <summary>
		/// Az űrlap, a panelek, az adatgrid méreteinek és formázásának beállítása.
		/// Az űrlapformázási tulajdonságok beállítása (háttérszínek, formázások).
		/// </summary>
		private void UrlapFormazas()
		{
			// méretek és izgálítások
			//	---------------------------------

			//Űrlap gridtöbbi része
			this.BackColor = urlapHatterSzin;
			this.pnl_fej_alap.BackColor = urlapHatterSzin;
			this.pnl_fej.BackColor = urlapHatterSzin;
			this.pnl_oldal_alap.BackColor = urlapHatterSzin;
			this.pnl_oldal.BackColor = urlapHatterSzin;
            this.pnl_fej2_alap.BackColor = urlapHatterSzin;
            this.pnl_fej2.BackColor = urlapHatterSzin;
			this.dgrd_adat.BackgroundColor = urlapHatterSzin;

			// The side header starts 5 pixels from the left, the top header starts right of it,
			// and the side header starts below the top header, forming an L around the grid.
			this.pnl_fej_alap.Top = urlapMargoFennt;
			this.pnl_oldal_alap.Left = 5;
			
			//Fejlécfejléc
			this.pnl_fej_alap.Height = pnl_fej.Height;
			this.pnl_oldal_alap.Width = pnl_oldal.Width;
			
			//Fejlécolvasztás a dokkolt ablakszélektől való távolság miatt
			this.pnl_fej_alap.Left = this.pnl_oldal_alap.Left + pnl_oldal_alap.Width;
			this.pnl_oldal_alap.Top = this.pnl_fej_alap.Top + pnl_fej_alap.Height;
			this.DockPadding.Bottom = 40;
			this.DockPadding.Right = 5;
			// Left and top dock padding match where the headers end, so docked content fills the
			// area right of and below them.
			this.DockPadding.Left = this.pnl_fej_alap.Left;
			this.DockPadding.Top = this.pnl_oldal_alap.Top;

			//Panelek méretezése
			this.pnl_fej_alap.Width = dgrd_adat.Width - dgrd_adat.FGorditosavSzelesseg;
			this.pnl_oldal_alap.Height = dgrd_adat.Height - dgrd_adat.VGorditosavMagassag;

			//Űrlap maximális méretének meghatározása
			int vSzel = SystemInformation.VerticalScrollBarWidth;
			int hMag = SystemInformation.HorizontalScrollBarHeight;
			// The maximum width is the whole header width plus margins and a vertical scroll bar.
			// With the top header at 205, a 602-pixel header and a 17-pixel bar, the result is
			// 205+602+5+17+10 = 839.
			urlapMaxSzelesseg = this.pnl_fej_alap.Left + pnl_fej.Width + 5 + vSzel + 10;
			// The maximum height adds the caption bar, a horizontal scroll bar and the 40-pixel
			// bottom padding to the full side header height.
			urlapMaxMagassag = pnl_oldal_alap.Top + pnl_oldal.Height + 40 + hMag + SystemInformation.CaptionHeight + 8;
			Size urlapMax = new Size(urlapMaxSzelesseg, urlapMaxMagassag);
			this.MaximumSize = urlapMax;

			this.UrlapMaxMeret();

            //ha az oszlopfejléc a formok tetején jelenik meg.
            if (this.fixOszlopFejlec)
            {
                // The corner panel takes the space above the side header, with the same width as
                // the side header and the same height as the top header.
                this.pnl_fej2_alap.Top = this.urlapMargoFennt;
                this.pnl_fej2_alap.Left = 5;
                this.pnl_fej2_alap.Height = pnl_fej_alap.Height;
                this.pnl_fej2_alap.Width = pnl_oldal_alap.Width;
                this.pnl_fej2.Top = 0;
                this.pnl_fej2.Left = 0;
                this.pnl_fej2.Height = pnl_fej2_alap.Height;
                this.pnl_fej2.Width = pnl_fej2_alap.Width;
                this.lbl_TablaFelirat.Height = tblNevMagassag;
                this.lbl_TablaFelirat.Width = this.urlapMaxSzelesseg - this.lbl_TablaFelirat.Left - 5;            
            }
            else
                
            {
                // Without the corner panel, the caption fills the empty corner above the row
                // numbers.
                this.lbl_TablaFelirat.Height = this.pnl_fej.Height - tblSorMagassag;
                this.lbl_TablaFelirat.Width = this.pnl_oldal.Width - tblSorMagassag - lbl_TablaFelirat.Left;
            }

		    dgrd_adat.ReadOnly = Tabla.IrasVedett;
			
			//DataGrid-en tálalása olyan, hogy nincsenek látszódó sorok
			//Fejléc ehhez viszonyítva jelenik meg
			DataGridTableStyle myStyle = new DataGridTableStyle();
			myStyle.MappingName = dgrd_adat.DataMember;
			
			FixTablaOszlop oszl;

			MezoInfo[] mezoInfok;
			// Number of grid rows, counted from the first data row to the last.
			int gridMagassag = Tabla.Sorok - Tabla.KezdoSor+1;
			
			// One column style per data column. Each column receives its MezoInfo entries from
			// MezoTipusok so it can tell which cells are locked.
			for(int i=Tabla.KezdoOszlop;i<=Tabla.Oszlopok;i++)
			{
				mezoInfok = new MezoInfo[gridMagassag];
				for (int j=Tabla.KezdoSor;j <= Tabla.Sorok;j++)
				{
					mezoInfok[j-Tabla.KezdoSor] = Tabla.MezoTipusok[j-1,i-1];
				}

				oszl = new FixTablaOszlop(mezoInfok, Tabla.IrasVedett);
				oszl.HeaderText = "o" + i.ToString("00");
				// Mapping names must match the data column names; column 7 maps to "o07".
				oszl.MappingName = "o" + i.ToString("00");
				oszl.Width =tblOszlopSzelesseg;
				oszl.NullText = "";
				// Positives and negatives show up to two decimals, so 12.5 shows as "12.5" and -3
				// as "-3"; the zero section "#.##" shows zero as empty text.
				oszl.Format = "0.##;-0.##;#.##";
				oszl.Alignment = HorizontalAlignment.Right;
				myStyle.GridColumnStyles.Add(oszl);
			}
			myStyle.RowHeadersVisible = false; 
			myStyle.AllowSorting = false;
			myStyle.ColumnHeadersVisible= false;
			myStyle.RowHeadersVisible= false; 
			myStyle.PreferredColumnWidth = tblOszlopSzelesseg;
			myStyle.PreferredRowHeight = tblSorMagassag;
			// Clearing first ensures the grid uses only this style.
			dgrd_adat.TableStyles.Clear();
			dgrd_adat.TableStyles.Add(myStyle);
			
			this.GombIgazitas();
		}

		#endregion

		#region Gombok igazítása
		/// <summary>
		/// Az űrlap alján lévő gombok igazítása hogy azok jól jelenjenek meg az űrlap szélesítése esetén.
		/// </summary>
		private void GombIgazitas()
		{
			// An editable table shows Save and Clear, and a read-only table shows Refresh instead.
			btn_Ment.Visible = !Tabla.IrasVedett;
			btn_Frissit.Visible = Tabla.IrasVedett;
			btn_Torol.Visible = !Tabla.IrasVedett;
			// The panel always reserves six button slots. With 80-pixel buttons and a 5-pixel gap,
			// it is 510 wide and Close sits at 430.
			this.pnl_GombSor.Width = (this.btn_Bezar.Width + gombTavolsag) * 6; 
			this.pnl_GombSor.Height = this.btn_Bezar.Height;
			this.btn_Bezar.Left = this.pnl_GombSor.Width - this.btn_Bezar.Width;
			int balrolLevoTav = this.btn_Bezar.Left;

			foreach(Control ctr in this.pnl_GombSor.Controls)
			{
				if (ctr is Button )
				{
					ctr.Top = 0;
				}
			}
			//Gombok elrendezése a Módosítás gombkészlet alapján
			if (this.btn_Ment.Visible)
			{
				this.btn_Ment.Left = balrolLevoTav - this.btn_Ment.Width - gombTavolsag; 
				balrolLevoTav = this.btn_Ment.Left;
			}
			if (this.btn_Nyomtat.Visible)
			{
				this.btn_Nyomtat.Left = balrolLevoTav - this.btn_Nyomtat.Width - gombTavolsag;				
				balrolLevoTav = this.btn_Nyomtat.Left;
			}
			if (this.btn_Frissit.Visible)
			{
				this.btn_Frissit.Left = balrolLevoTav - this.btn_Frissit.Width - gombTavolsag; 
				balrolLevoTav = this.btn_Frissit.Left;
			}
			if (this.btn_Torol.Visible)
			{
				this.btn_Torol.Left = balrolLevoTav - this.btn_Torol.Width - gombTavolsag; 
				balrolLevoTav = this.btn_Torol.Left;
			}
			//A tábla jobb szélével igazítja a gombokat.
			this.pnl_GombSor.Left = this.dgrd_adat.Left + this.dgrd_adat.Width - this.pnl_GombSor.Width  - 5; 
			this.pnl_GombSor.Top = this.dgrd_adat.Top + this.dgrd_adat.Height + 10;
		}
		
		/// <summary>
		/// Gombok engedélyezése/tiltása. Minden gomb elérhetőségére érvényes.
		/// </summary>
		/// <param name="engedely">Az Enabled állapota.</param>
		private void GombEngedelyezes(bool engedely)
		{
			// Disabling the panel disables every button in it at once.
			this.pnl_GombSor.Enabled = engedely;
		}
		#endregion

		#region gombok eseménykezelői
        
		//----------------------//
		//-----Mentés gomb -----//
		//----------------------//

		private void btn_Ment_Click(object sender, System.EventArgs e)
		{
			//gépelés közbeni mentés tiltása
			GombEngedelyezes(false);
			try
			{
				string msg="Biztosan menti az "+Tabla.Nev+" tábla adatait?";
				if (MessageBox.Show(msg,"Mentés",MessageBoxButtons.YesNo)==DialogResult.Yes)
				{
					// Validate and EndCurrentEdit push the value still being edited into
					// TblAdatok; without them the last typed figure would not be saved.
					this.Validate();
					this.BindingContext[Tabla.TblAdatok].EndCurrentEdit();
					if (Tabla.AdatMentes())
					{
						if (PrgParameterek.AutoVizsgalat) TablaEllenorzes();
						((frm_Fomenu)this.MdiParent).LajstromFrissites(false);
					}
				}
			}
			catch (Exception err)
			{
				Uzen.Hiba(err.Message);
			}
			finally
			{
				// The buttons are re-enabled even when saving or checking fails.
				GombEngedelyezes(true);
			}
		}
		//-------------------------/
		//----------Zárás----------/
		//-------------------------/
		private void btn_Bezar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
        
		//--------------------------//
		//----- Nyomtatás gomb -----//
		//--------------------------//

		public void TablaNyomtatas(object sender,EventArgs e)
		{
            this.Cursor = Cursors.WaitCursor;
            // Both scroll bars are reset and the headers realigned, so the printout starts from
            // the unscrolled layout.
            if (this.dgrd_adat.VGorditoSav.Visible)
            {
                this.dgrd_adat.VGorditoSav.Value = 0;
            }
            if (this.dgrd_adat.FGorditoSav.Visible)
            {
                this.dgrd_adat.FGorditoSav.Value = 0;
            }
            this.dgrd_adat_Scroll(sender,e);
		    //általános nyomtatás
            if (this.Tabla.Nev.Substring(0, 6) != "a04t04")
            {
                Nyomtatas.prt_FixTabla prt = new zalvivik.Nyomtatas.prt_FixTabla(this);
                prt.Print();
            }
		    //a04t04 táblák nyomtatása két részben
            else
            {
                // Tables with this name prefix are printed as two separate tables, with "a" and
                // "b" appended to the name. Each is shown minimized so its Load builds the full
                // layout, and is then printed, closed and disposed.
                frm_FixTabla a = new frm_FixTabla(Tabla.Nev + "a", this.Tabla.Int_id, this.Tabla.L_id);
                a.WindowState = FormWindowState.Minimized;
                a.Show();
                Nyomtatas.prt_FixTabla aPrt = new zalvivik.Nyomtatas.prt_FixTabla(a);
                aPrt.Print();
                a.Close(); a.Dispose(); a = null;
                frm_FixTabla b = new frm_FixTabla(Tabla.Nev + "b", this.Tabla.Int_id, this.Tabla.L_id);
                b.WindowState = FormWindowState.Minimized;
                b.Show();
                Nyomtatas.prt_FixTabla bPrt = new zalvivik.Nyomtatas.prt_FixTabla(b);
                bPrt.Print();
                b.Close(); b.Dispose(); b = null;
            }
		}

		public void btn_Nyomtat_Click(object sender, System.EventArgs e)
		{
			//gépelés közbeni nyomtatás tiltása
			GombEngedelyezes(false);
			
			try
			{
				if (MessageBox.Show(this,"Biztosan kinyomtatja a tábla adatait?","Nyomtatás",
					MessageBoxButtons.YesNo,MessageBoxIcon.Question)==DialogResult.Yes)
				{
					// The wait cursor set in TablaNyomtatas is reset in the finally block below.
					TablaNyomtatas(sender, e);
				}
				
			}
			catch (Exception err)
			{
				Uzen.Hiba(err.Message);
			}
			finally
			{
				this.Cursor=Cursors.Default;
				GombEngedelyezes(true);
			}
		}

		//--------------------------//
		//--------- Friss gomb -----//
		//--------------------------//
		private void btn_Frissit_Click(object sender, System.EventArgs e)
		{
			//gépelés közbeni friss tiltása
			GombEngedelyezes(false);
			try
			{
				// Reloads the figures into the grid without rebuilding the headers.
				GridAdatFeltoltes();		
			}
			catch (Exception err)
			{
				Uzen.Hiba(err.Message);
			}
			finally
			{
				GombEngedelyezes(true);
			}
		}
		//--------------------//
		//--------Töröl-------//
		//--------------------//
		private void btn_Torol_Click(object sender, System.EventArgs e)
		{
			//gépelés közbeni törlés tiltása
			this.GombEngedelyezes(false);
			try
			{
			    //megerősítés
				string msg = "Biztosan törli a tábla tartalmát?";
				if (MessageBox.Show(this, msg, "Tartalom törlése", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{                    
                    //a kalkulációs függvények ne számoljanak ez alatt
                    Tabla.SzamitasFolyamatban = true;

					//kezdőérték beállítások
					for(int i=1;i <= Tabla.Sorok;i++)
					{
						// Only enabled cells in the data columns are zeroed; locked cells keep
						// their values.
						for(int j=Tabla.KezdoOszlop;j <= Tabla.Oszlopok;j++)
						{
							//ha engedélyezett
							if (Tabla.MezoTipusok[i-1,j-1].Engedelyezett)
							{
								Tabla.TblAdatok.Rows[i-1]["o"+j.ToString("00")] = 0;
							}
						}
					}
					//és a kalkuláció
					Tabla.TblAdatok = Osszesitesek.UrlapCalcMezok(this.Tabla.Int_id,this.Tabla.L_id,this.Tabla.Nev, 
						                                          Tabla.TblAdatok, false);
				    
                    //ezentúl lehet mentgetni
                    Tabla.AdatModosult = true;
                    //s kalkulálni
                    Tabla.SzamitasFolyamatban = false;
				}
			}
			catch (Exception err)
			{
                // The flag is reset on failure too, so calculations are not left switched off.
                Tabla.SzamitasFolyamatban = false;
				Uzen.Hiba(err.Message);
			}
			finally
			{
				this.GombEngedelyezes(true);
			}
		}
		#endregion

		#region DataGrid kezelése
		private void GridAdatFeltoltes()
		{
			//adatok beolvasása
			if (Tabla.AdatFeltoltes())
			{
                // New and deleted rows are blocked, so the grid keeps the table's fixed set of
                // rows; nothing is bound when AdatFeltoltes returns false.
                DataView DTedit = new DataView(Tabla.TblAdatok);
				DTedit.AllowNew = false;
				DTedit.AllowDelete = false;
				//adatforrás hozzárendelése
				dgrd_adat.AdatForras(DTedit);
			}
		}
		#endregion DataGrid kezelése

		#region A tábla ellenőrzése
		/// <summary>
		/// Az űrlap tábláinak adatainak ellenőrzése ami igazából nem más 
		/// mint a lekérdezés végeredményében szereplő összes szabály megnézése
		/// </summary>
		public void TablaEllenorzes()
		{
            //ha van hibalista akkor azt be kell zárni és kiüríteni
            //(nem ez lesz az utolsó vizsgálat így meglehet korábbi hiba)
            ((frm_Fomenu)this.MdiParent).HibaListaBezaras();

			// The check dialog is modal, so its results are read only after it closes.
			frm_VizsgFolyamat vizsg = new frm_VizsgFolyamat(Tabla.Int_id, Tabla.L_id, Tabla.Nev, this.MdiParent);

			vizsg.ShowDialog(this);
			// Ha a vizsgálat nem talált hibát
			if (vizsg.Vizsgalat.Hibatlan)
			{
                // There are three outcomes: no errors, errors found (the error list is opened), or
                // the check was interrupted.
                Uzen.Info("A vizsgálat nem talált hibát.");
			}
			// Ha a vizsgálat nem lett megszakítva, tehát végig futott
			// és talált hibákat.
			else if (!vizsg.Vizsgalat.Megszakitas)
			{
                ((frm_Fomenu)this.MdiParent).mnuHibaLista_Click(null,null);
				Uzen.Info("A vizsgálat hibákat talált.");				
			}
			// Ha a vizsgálat megszakítással zárult le
			else
			{
                Uzen.Figyelmeztet("A vizsgálat megszakítva.");
			}
			vizsg.Dispose();
		}
		#endregion

		private void frm_FixTabla_DoubleClick(object sender, EventArgs e)
		{
			// Double-clicking the form applies UrlapMaxMeret directly.
			UrlapMaxMeret();
		}

	}
}
