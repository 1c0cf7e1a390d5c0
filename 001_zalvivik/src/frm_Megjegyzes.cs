/*
 * Lists the rows of the Megjegyzes table in a read-only grid and lets the user add, edit and
 * delete them. Load fills the grid and the sheet-number combo. Choosing a sheet number fills the
 * table names, and choosing a table sets the row and column ranges; these three values make up the
 * cell key. The save button's caption ("Hozzáad" or "Mentés") and the hidden tbx_ID ("-1" or "1")
 * act as shared mode flags: btn_uj, btn_modosit and the combo handlers set them, and
 * btn_beszur_Click reads them to choose between insert, warning and update. Every successful write
 * reloads the grid through ListaFeltoltes.
 */
namespace zalvivik
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using zalvivik.Komponensek;

    /// <summary>
    /// Summary description for frm_Megjegyzes.
    /// </summary>
    public class frm_Megjegyzes : Frm_Alap
    {
        // Designerhez kötelező tag-ok

        private Btn_Alap btn_beszur;
        private Dgrd_Alap dgrd_Megjegyzesek;
        private Btn_Alap btn_bezar;
        private Lbl_Alap lbl_Alap1;
        private Lbl_Alap lbl_Alap2;
        private Lbl_Alap lbl_Alap3;
        private Lbl_Alap lbl_Alap4;
        private Lbl_Alap lbl_Alap5;
        private Lbl_Alap lbl_Alap6;
        /// <summary>
        /// Its selected Text is used as the sheet number (l_id) in the table-name lookup and in the
        /// insert.
        /// </summary>
        private Cbx_int cbx_LapKod;
        private Tbx_string tbx_Ertek;
        private Tbx_string tbx_Kiegeszites;
        private System.Windows.Forms.GroupBox groupBox2;
        private Btn_Alap btn_Torol;
        private Cbx_string cbx_TablaNev;
        private Btn_Alap btn_uj;
        private Btn_Alap btn_modosit;
        /// <summary>
        /// Sits in panel1, which is hidden. Its value is a mode flag rather than a real key: btn_uj
        /// sets it to "-1" (new) and btn_modosit sets it to "1" (edit).
        /// </summary>
        private Tbx_string tbx_ID;
        private Lbl_Alap lbl_Alap7;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its upper bound, and that of cbx_Oszlop, is recomputed in
        /// cbx_TablaNev_SelectedIndexChanged from the chosen table's definition.
        /// </summary>
        private Cbx_int_szamsor cbx_Sor;
        private Cbx_int_szamsor cbx_Oszlop;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.Container components = null;

        // a man-down event leküzdéséhez
        private DateTime gridMouseDownTime = DateTime.Now;
        
        // gridváltozáskor betöltés figyeléséhez
        private int aktSor = -1;

        public frm_Megjegyzes(frm_Fomenu pfomenu)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public frm_Megjegyzes()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Megjegyzes));
            this.btn_beszur = new zalvivik.Komponensek.Btn_Alap();
            this.dgrd_Megjegyzesek = new zalvivik.Komponensek.Dgrd_Alap();
            this.btn_bezar = new zalvivik.Komponensek.Btn_Alap();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_Oszlop = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.cbx_Sor = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.cbx_TablaNev = new zalvivik.Komponensek.Cbx_string();
            this.cbx_LapKod = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Ertek = new zalvivik.Komponensek.Tbx_string();
            this.tbx_Kiegeszites = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_Alap7 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_ID = new zalvivik.Komponensek.Tbx_string();
            this.btn_Torol = new zalvivik.Komponensek.Btn_Alap();
            this.btn_uj = new zalvivik.Komponensek.Btn_Alap();
            this.btn_modosit = new zalvivik.Komponensek.Btn_Alap();
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Megjegyzesek)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_beszur
            // 
            this.btn_beszur.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_beszur.Enabled = false;
            this.btn_beszur.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_beszur.Location = new System.Drawing.Point(352, 72);
            this.btn_beszur.Name = "btn_beszur";
            this.btn_beszur.Size = new System.Drawing.Size(88, 24);
            this.btn_beszur.TabIndex = 5;
            this.btn_beszur.Text = "Hozzáadás";
            this.btn_beszur.Click += new System.EventHandler(this.btn_beszur_Click);
            // 
            // dgrd_Megjegyzesek
            // 
            this.dgrd_Megjegyzesek.AllowSorting = false;
            this.dgrd_Megjegyzesek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgrd_Megjegyzesek.CaptionVisible = false;
            this.dgrd_Megjegyzesek.DataMember = "";
            this.dgrd_Megjegyzesek.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgrd_Megjegyzesek.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgrd_Megjegyzesek.Location = new System.Drawing.Point(5, 120);
            this.dgrd_Megjegyzesek.Name = "dgrd_Megjegyzesek";
            this.dgrd_Megjegyzesek.Size = new System.Drawing.Size(734, 261);
            this.dgrd_Megjegyzesek.TabIndex = 10;
            this.dgrd_Megjegyzesek.VanToolTip = false;
            this.dgrd_Megjegyzesek.DoubleClick += new System.EventHandler(this.dgrd_Megjegyzesek_DoubleClick);
            this.dgrd_Megjegyzesek.Click += new System.EventHandler(this.dgrd_Megjegyzesek_Click);
            this.dgrd_Megjegyzesek.CurrentCellChanged += new System.EventHandler(this.dgrd_Megjegyzesek_CurrentCellChanged);
            // 
            // btn_bezar
            // 
            this.btn_bezar.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_bezar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_bezar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_bezar.Location = new System.Drawing.Point(616, 391);
            this.btn_bezar.Name = "btn_bezar";
            this.btn_bezar.Size = new System.Drawing.Size(120, 24);
            this.btn_bezar.TabIndex = 11;
            this.btn_bezar.Text = "Bezárás";
            this.btn_bezar.Click += new System.EventHandler(this.btn_bezar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_Oszlop);
            this.groupBox1.Controls.Add(this.cbx_Sor);
            this.groupBox1.Controls.Add(this.cbx_TablaNev);
            this.groupBox1.Controls.Add(this.cbx_LapKod);
            this.groupBox1.Controls.Add(this.lbl_Alap3);
            this.groupBox1.Controls.Add(this.lbl_Alap2);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Controls.Add(this.lbl_Alap6);
            this.groupBox1.Enabled = false;
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(272, 104);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Adatterület";
            // 
            // cbx_Oszlop
            // 
            this.cbx_Oszlop.BackColor = System.Drawing.Color.White;
            this.cbx_Oszlop.Ertek = 0;
            this.cbx_Oszlop.ForeColor = System.Drawing.Color.Black;
            this.cbx_Oszlop.Items.AddRange(new object[] {
                                                            0});
            this.cbx_Oszlop.Location = new System.Drawing.Point(128, 72);
            this.cbx_Oszlop.MaxErtek = 0;
            this.cbx_Oszlop.MinErtek = 0;
            this.cbx_Oszlop.MinuszJel = false;
            this.cbx_Oszlop.Name = "cbx_Oszlop";
            this.cbx_Oszlop.ReadOnly = false;
            this.cbx_Oszlop.Size = new System.Drawing.Size(128, 21);
            this.cbx_Oszlop.TabIndex = 18;
            this.cbx_Oszlop.SelectedIndexChanged += new System.EventHandler(this.cbx_Oszlop_SelectedIndexChanged);
            // 
            // cbx_Sor
            // 
            this.cbx_Sor.BackColor = System.Drawing.Color.White;
            this.cbx_Sor.Ertek = 0;
            this.cbx_Sor.ForeColor = System.Drawing.Color.Black;
            this.cbx_Sor.Items.AddRange(new object[] {
                                                         0});
            this.cbx_Sor.Location = new System.Drawing.Point(16, 72);
            this.cbx_Sor.MaxErtek = 0;
            this.cbx_Sor.MinErtek = 0;
            this.cbx_Sor.MinuszJel = false;
            this.cbx_Sor.Name = "cbx_Sor";
            this.cbx_Sor.ReadOnly = false;
            this.cbx_Sor.Size = new System.Drawing.Size(96, 21);
            this.cbx_Sor.TabIndex = 17;
            this.cbx_Sor.SelectedIndexChanged += new System.EventHandler(this.cbx_Sor_SelectedIndexChanged);
            // 
            // cbx_TablaNev
            // 
            this.cbx_TablaNev.BackColor = System.Drawing.Color.White;
            this.cbx_TablaNev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_TablaNev.Ertek = "";
            this.cbx_TablaNev.ForeColor = System.Drawing.Color.Black;
            this.cbx_TablaNev.Location = new System.Drawing.Point(128, 32);
            this.cbx_TablaNev.Name = "cbx_TablaNev";
            this.cbx_TablaNev.ReadOnly = false;
            this.cbx_TablaNev.Size = new System.Drawing.Size(128, 21);
            this.cbx_TablaNev.TabIndex = 16;
            this.cbx_TablaNev.SelectedIndexChanged += new System.EventHandler(this.cbx_TablaNev_SelectedIndexChanged);
            // 
            // cbx_LapKod
            // 
            this.cbx_LapKod.BackColor = System.Drawing.Color.White;
            this.cbx_LapKod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_LapKod.Ertek = -1;
            this.cbx_LapKod.ForeColor = System.Drawing.Color.Black;
            this.cbx_LapKod.Location = new System.Drawing.Point(16, 32);
            this.cbx_LapKod.Name = "cbx_LapKod";
            this.cbx_LapKod.ReadOnly = false;
            this.cbx_LapKod.Size = new System.Drawing.Size(104, 21);
            this.cbx_LapKod.TabIndex = 12;
            this.cbx_LapKod.SelectedIndexChanged += new System.EventHandler(this.cbx_LapKod_SelectedIndexChanged);
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap3.Location = new System.Drawing.Point(128, 56);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(121, 16);
            this.lbl_Alap3.TabIndex = 8;
            this.lbl_Alap3.Text = "Oszlop:";
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap2.Location = new System.Drawing.Point(16, 56);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap2.TabIndex = 7;
            this.lbl_Alap2.Text = "Sor:";
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Location = new System.Drawing.Point(128, 16);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(128, 16);
            this.lbl_Alap1.TabIndex = 6;
            this.lbl_Alap1.Text = "Tábla neve:";
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap6.Location = new System.Drawing.Point(16, 16);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(121, 16);
            this.lbl_Alap6.TabIndex = 11;
            this.lbl_Alap6.Text = "Adatap sorszáma:";
            // 
            // tbx_Ertek
            // 
            this.tbx_Ertek.BackColor = System.Drawing.Color.White;
            this.tbx_Ertek.Ertek = "tbx_Ertek";
            this.tbx_Ertek.ForeColor = System.Drawing.Color.Black;
            this.tbx_Ertek.Location = new System.Drawing.Point(8, 32);
            this.tbx_Ertek.Name = "tbx_Ertek";
            this.tbx_Ertek.Size = new System.Drawing.Size(336, 20);
            this.tbx_Ertek.TabIndex = 4;
            this.tbx_Ertek.Text = "tbx_Ertek";
            // 
            // tbx_Kiegeszites
            // 
            this.tbx_Kiegeszites.BackColor = System.Drawing.Color.White;
            this.tbx_Kiegeszites.Ertek = "tbx_Kiegeszites";
            this.tbx_Kiegeszites.ForeColor = System.Drawing.Color.Black;
            this.tbx_Kiegeszites.Location = new System.Drawing.Point(8, 72);
            this.tbx_Kiegeszites.Name = "tbx_Kiegeszites";
            this.tbx_Kiegeszites.Size = new System.Drawing.Size(336, 20);
            this.tbx_Kiegeszites.TabIndex = 5;
            this.tbx_Kiegeszites.Text = "tbx_Kiegeszites";
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap4.Location = new System.Drawing.Point(8, 16);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap4.TabIndex = 9;
            this.lbl_Alap4.Text = "Érték:";
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap5.Location = new System.Drawing.Point(8, 56);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap5.TabIndex = 10;
            this.lbl_Alap5.Text = "Kiegészítés:";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                                                          | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.panel1);
            this.groupBox2.Controls.Add(this.tbx_Kiegeszites);
            this.groupBox2.Controls.Add(this.tbx_Ertek);
            this.groupBox2.Controls.Add(this.lbl_Alap5);
            this.groupBox2.Controls.Add(this.lbl_Alap4);
            this.groupBox2.Controls.Add(this.btn_beszur);
            this.groupBox2.Location = new System.Drawing.Point(288, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(448, 104);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Megjegyzés";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lbl_Alap7);
            this.panel1.Controls.Add(this.tbx_ID);
            this.panel1.Location = new System.Drawing.Point(360, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(56, 64);
            this.panel1.TabIndex = 13;
            this.panel1.Visible = false;
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap7.Location = new System.Drawing.Point(0, 8);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(32, 16);
            this.lbl_Alap7.TabIndex = 12;
            this.lbl_Alap7.Text = "ID:";
            // 
            // tbx_ID
            // 
            this.tbx_ID.BackColor = System.Drawing.Color.White;
            this.tbx_ID.Ertek = "-1";
            this.tbx_ID.ForeColor = System.Drawing.Color.Black;
            this.tbx_ID.Location = new System.Drawing.Point(0, 32);
            this.tbx_ID.Name = "tbx_ID";
            this.tbx_ID.ReadOnly = true;
            this.tbx_ID.Size = new System.Drawing.Size(40, 20);
            this.tbx_ID.TabIndex = 11;
            this.tbx_ID.Text = "-1";
            // 
            // btn_Torol
            // 
            this.btn_Torol.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_Torol.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_Torol.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Torol.Location = new System.Drawing.Point(480, 391);
            this.btn_Torol.Name = "btn_Torol";
            this.btn_Torol.Size = new System.Drawing.Size(120, 24);
            this.btn_Torol.TabIndex = 14;
            this.btn_Torol.Text = "Törlés";
            this.btn_Torol.Click += new System.EventHandler(this.btn_Torol_Click);
            // 
            // btn_uj
            // 
            this.btn_uj.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_uj.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_uj.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_uj.Location = new System.Drawing.Point(216, 392);
            this.btn_uj.Name = "btn_uj";
            this.btn_uj.Size = new System.Drawing.Size(120, 24);
            this.btn_uj.TabIndex = 15;
            this.btn_uj.Text = "Új";
            this.btn_uj.Click += new System.EventHandler(this.btn_uj_Click);
            // 
            // btn_modosit
            // 
            this.btn_modosit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btn_modosit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_modosit.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_modosit.Location = new System.Drawing.Point(344, 392);
            this.btn_modosit.Name = "btn_modosit";
            this.btn_modosit.Size = new System.Drawing.Size(120, 24);
            this.btn_modosit.TabIndex = 16;
            this.btn_modosit.Text = "Módosít";
            this.btn_modosit.Click += new System.EventHandler(this.btn_modosit_Click);
            // 
            // frm_Megjegyzes
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(744, 421);
            this.Controls.Add(this.btn_modosit);
            this.Controls.Add(this.btn_uj);
            this.Controls.Add(this.btn_Torol);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_bezar);
            this.Controls.Add(this.dgrd_Megjegyzesek);
            this.DockPadding.Bottom = 40;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 120;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_Megjegyzes";
            this.Text = "Megjegyzések";
            this.Load += new System.EventHandler(this.frm_Megjegyzes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Megjegyzesek)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// ListaFeltoltes must run first so the grid has a CurrentCell before its row number is
        /// read into aktSor.
        /// </summary>
        private void frm_Megjegyzes_Load(object sender, System.EventArgs e)
        {
            ListaFeltoltes();
            // The combo is filled with l_id values; its Text later serves directly as the sheet
            // number.
            cbx_LapKod.Feltolt("select l_id as Szoveg from Lajstromunion");
            tbx_Ertek.Ertek= string.Empty ;
            tbx_Kiegeszites.Ertek =string.Empty; 
            aktSor = Altalanos.Konv_int(this.dgrd_Megjegyzesek.CurrentCell.RowNumber);
            // The size limits keep the form inside the MDI parent's client area, less a 4-pixel
            // margin, the form's own offset and the toolbar height. Example: width 1000 and Left
            // 10 give a limit of 986.
            int Menusor = ((frm_Fomenu)MdiParent).tb_Eszkoztar.Height;
            urlapMaxSzelesseg = MdiParent.ClientRectangle.Width - 4 - Left;
            urlapMaxMagassag = MdiParent.ClientRectangle.Height - 4 - Top  - Menusor;
        }

        /// <summary>
        /// Reads the whole table on every call. The DataView forbids adding and deleting rows in
        /// the grid, and the column styles are applied again because a new source is bound.
        /// </summary>
        public void ListaFeltoltes()
        {
            DB adat = new DB();
            DataTable dt;
            string SqlString = "SELECT * FROM megjegyzes";
            dt = adat.ListaStrSql(SqlString);
            DataView dv = new DataView(dt);
            dv.AllowNew = false;
            dv.AllowDelete = false;
            dgrd_Megjegyzesek.AdatForras(dv);
            GridFormazas();
        }
        /// <summary>
        /// Width 0 hides int_id from view while keeping it in each row, where the update reads it.
        /// The styles are cleared before the add so repeated calls don't stack them.
        /// </summary>
        private void GridFormazas()
        {
            DataGridTableStyle ts1 = new DataGridTableStyle();
            ts1.MappingName = dgrd_Megjegyzesek.DataMember;
            ts1.AllowSorting = false;
            ts1.ReadOnly = true;
            ts1.RowHeadersVisible = true;
            ts1.SelectionBackColor = PrgParameterek.Szin_GridAktSorHatter;
            ts1.SelectionForeColor = PrgParameterek.Szin_GridAktSorFelirat;

            //létrehozzuk az oszlopokat
            ts1.GridColumnStyles.Add(new ListaOszlop("int_id", "int_id", 0, HorizontalAlignment.Left));
            ts1.GridColumnStyles.Add(new ListaOszlop("l_id", "Lapszám", 60, HorizontalAlignment.Left));
            ts1.GridColumnStyles.Add(new ListaOszlop("cella", "Cella azonosító", 120, HorizontalAlignment.Left));
            ts1.GridColumnStyles.Add(new ListaOszlop("ertek", "Érték", 150, HorizontalAlignment.Left));
            ts1.GridColumnStyles.Add(new ListaOszlop("kieg", "Kiegészítés", 280, HorizontalAlignment.Left));

            //hozzáköti a gridhez
            dgrd_Megjegyzesek.TableStyles.Clear();
            dgrd_Megjegyzesek.TableStyles.Add(ts1);
            dgrd_Megjegyzesek.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Compares the current time with gridMouseDownTime plus the system double-click time, so a
        /// quick second press runs the grid double-click action.
        /// </summary>
        private void TextBoxMouseDownHandler(object sender, MouseEventArgs e)
        {
            if (DateTime.Now < gridMouseDownTime.AddMilliseconds(SystemInformation.DoubleClickTime))
            {
                GridDuplaKatt();
            }
        }

        private void TextBoxDoubleClickHandler(object sender, System.EventArgs e)
        {
            GridDuplaKatt();
        }

        private void GridDuplaKatt()
        {
        }

        /// <summary>
        /// In new mode (caption "Hozzáad") the key is built from the combos and checked for an
        /// existing row, and only a free key is inserted. Any other caption forces the existing-row
        /// path, where tbx_ID "-1" shows a warning and any other value updates the grid's current
        /// row.
        /// </summary>
        private void btn_beszur_Click(object sender, System.EventArgs e)
        {
            DB adat = new DB();
            try
            {
                bool existe;
                string l_id = "";
                string int_id = "";
                string cella = "";
                string sqlstr;
                // Single quotes are doubled so the text can sit inside SQL string literals.
                string ertek = Altalanos.Konv_string(tbx_Ertek.Ertek.Replace("'", "''"));
                string kieg = Altalanos.Konv_string(tbx_Kiegeszites.Ertek.Replace("'", "''"));

                if (btn_beszur.Text == "Hozzáad")
                {
                    l_id = cbx_LapKod.Text.ToString();
                    // int_id is not entered by the user; it is looked up in LajstromUNION by the
                    // sheet number.
                    int_id = Altalanos.Konv_string(adat.SkalarErtekStrSQL("Select int_id FROM LajstromUNION Where l_id= " + l_id));
                    cella = cbx_TablaNev.Ertek;
                    // Example: table "T1", row 3 and column 12 give the cell key "T1s03o12".
                    cella = cella + "s" + cbx_Sor.Ertek.ToString("00") + "o" + cbx_Oszlop.Ertek.ToString("00");
                    // The count matches on all three parts of the key (l_id, int_id and cella).
                    sqlstr = "Select count(*) FROM Megjegyzes Where l_id= " + l_id.ToString() + " AND int_id= " + int_id.ToString() + " AND cella= '" + cella.Replace("'", "''") + "'";
                    int count1 = Altalanos.Konv_int(adat.SkalarErtekStrSQL(sqlstr));
                    existe = (count1 != 0);
                }
                else
                    existe = true;

                if (!existe)
                {
                    // When Érték is read-only (row and column both 0), the ertek column is left
                    // out of the insert.
                    if (tbx_Ertek.ReadOnly == false)
                        sqlstr = "INSERT INTO Megjegyzes (int_id,l_id,cella,ertek,kieg) VALUES (" + int_id.ToString() + "," + l_id.ToString() + ",'" + cella.Replace("'", "''") + "', '" + ertek.ToString() + "', '" + kieg.ToString() + "')";
                    else
                        sqlstr = "INSERT INTO Megjegyzes (int_id,l_id,cella,kieg) VALUES (" + int_id.ToString() + "," + l_id.ToString() + ",'" + cella.Replace("'", "''") + "', '" + kieg.ToString() + "')";

                    adat.FuttatStrSql(sqlstr);
                    tbx_Ertek.Ertek= string.Empty ;
                    tbx_Kiegeszites.Ertek =string.Empty; 
                }
                else if (tbx_ID.Ertek == "-1")
                {
                    Uzen.Info("Már van megjegyzés ehhez az adatmezőhöz, válassza a módosítást!");
                }
                else
                {
                    // The update takes its key from the grid's current row, not from the combos,
                    // which stay disabled in edit mode.
                    l_id = dgrd_Megjegyzesek.AktSor["l_id"].ToString();
                    int_id = dgrd_Megjegyzesek.AktSor["int_id"].ToString();
                    cella = dgrd_Megjegyzesek.AktSor["cella"].ToString();
                    if (tbx_Ertek.ReadOnly == false)
                        sqlstr = "UPDATE Megjegyzes SET ertek='" + ertek.ToString() + "' ,kieg='" + kieg.ToString() + "' WHERE int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " AND cella='" + cella.Replace("'", "''") + "'";
                    else
                        sqlstr = "UPDATE Megjegyzes SET kieg ='" + kieg.ToString() + "' WHERE int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " AND cella='" + cella.Replace("'", "''") + "'";

                    adat.FuttatStrSql(sqlstr);
                    tbx_Ertek.Ertek= string.Empty ;
                    tbx_Kiegeszites.Ertek =string.Empty; 
                }
                // The grid is reloaded on every path that does not throw, including the warning
                // path.
                ListaFeltoltes();
            }
            catch (Exception ex)
            {
                // Any database or conversion error is shown as a message box, and the form stays
                // open.
                Uzen.Hiba(ex.Message);
            }
        }

        private void btn_bezar_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void dgrd_Megjegyzesek_DoubleClick(object sender, System.EventArgs e)
        {
            GridDuplaKatt();
        }

        /// <summary>
        /// Turns the sheet number into a sheet type number, then lists the table names defined for
        /// that type. The caption goes back to "Hozzáad" so the next save checks for an existing
        /// row again.
        /// </summary>
        private void cbx_LapKod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int Tipus_Int = AdatlapMuveletek.AdatLapTipusSzam(Altalanos.Konv_int(cbx_LapKod.Text));
            cbx_TablaNev.Feltolt("Select TablaNev as Szoveg, TablaNev as Ertek From def_tablak Where LapTipKod= " + Tipus_Int.ToString());
            btn_beszur.Text = "Hozzáad";
        }

        private void cbx_TablaNev_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                DB adat = new DB();
                string sqlstr = "Select Sorok FROM def_Tablak WHERE TablaNev = '" + cbx_TablaNev.Text.ToString().Replace("'", "''") + "'";
                // The range runs from MinErtek to MinErtek plus the table's Sorok count. Example:
                // 0 and 5 allow rows 0 to 5.
                cbx_Sor.MaxErtek = cbx_Sor.MinErtek + Altalanos.Konv_int(adat.SkalarErtekStrSQL(sqlstr));
                // Choosing index 0 raises this combo's SelectedIndexChanged, which re-evaluates
                // whether Érték is locked.
                cbx_Sor.SelectedIndex = 0;

                sqlstr = "Select Oszlopok FROM def_Tablak WHERE TablaNev = '" + cbx_TablaNev.Text.ToString().Replace("'", "''") + "'";
                // The column bound is also added to cbx_Sor.MinErtek. The designer sets both
                // combos' minimum to 0, so the bound equals the Oszlopok count.
                cbx_Oszlop.MaxErtek = cbx_Sor.MinErtek + Altalanos.Konv_int(adat.SkalarErtekStrSQL(sqlstr));
                cbx_Oszlop.SelectedIndex = 0;

                ListaFeltoltes();
                btn_beszur.Text = "Hozzáad";
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        private void cbx_Sor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Row 0 together with column 0 locks Érték, empties it and gives it the disabled
            // color. Any other pair unlocks it and restores the normal background.
            bool sornullaS = (cbx_Oszlop.Ertek == 0 && cbx_Sor.Ertek == 0);
            tbx_Ertek.ReadOnly = (sornullaS);
            if (sornullaS)
            {
                tbx_Ertek.Ertek= string.Empty ;
                tbx_Ertek.BackColor = PrgParameterek.Szin_CellaTiltott;
            }
            else
            {
                tbx_Ertek.BackColor = PrgParameterek.Szin_CellaHatter;
            }
            btn_beszur.Text = "Hozzáad";
        }

        private void cbx_Oszlop_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Mirrors the row handler so a change in either combo re-evaluates the same rule.
            bool sornullaS = (cbx_Oszlop.Ertek == 0 && cbx_Sor.Ertek == 0);
            tbx_Ertek.ReadOnly = (sornullaS);
            if (sornullaS)
            {
                tbx_Ertek.Ertek= string.Empty ;
                tbx_Ertek.BackColor = PrgParameterek.Szin_CellaTiltott;
            }
            else
            {
                tbx_Ertek.BackColor = PrgParameterek.Szin_CellaHatter;
            }
            btn_beszur.Text = "Hozzáad";
       }

        private void dgrd_Megjegyzesek_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // The text boxes are refilled only when the row number really changes. This also
            // returns the form to view mode: the boxes are read-only and the save button and
            // Adatterület group are disabled.
            int akt = Altalanos.Konv_int(dgrd_Megjegyzesek.CurrentCell.RowNumber);
            if (akt != aktSor)
            {
                tbx_Ertek.ReadOnly = true;
                tbx_Kiegeszites.ReadOnly = true;
                tbx_Ertek.Ertek = dgrd_Megjegyzesek.AktSor["ertek"].ToString();
                tbx_Kiegeszites.Ertek = dgrd_Megjegyzesek.AktSor["kieg"].ToString();
                btn_beszur.Enabled = false;
                groupBox1.Enabled = false;
                aktSor = akt;
            }
            // Highlights the whole current row after every cell change.
            dgrd_Megjegyzesek.Select(dgrd_Megjegyzesek.CurrentRowIndex);
        }

        /// <summary>
        /// Puts the form into new mode: the key group and both text boxes become editable. tbx_ID
        /// is set to "-1", so a duplicate key produces the warning instead of an update.
        /// </summary>
        private void btn_uj_Click(object sender, System.EventArgs e)
        {
            btn_beszur.Enabled = true;
            btn_beszur.Text = "Hozzáad";
            tbx_ID.Ertek = "-1";
            tbx_Ertek.Ertek= string.Empty ;
            tbx_Kiegeszites.Ertek =string.Empty; 
            groupBox1.Enabled = true;
            tbx_Ertek.ReadOnly = false;
            tbx_Kiegeszites.ReadOnly = false;
            // The combos keep their previous values, so the zero row/column lock is applied again
            // here.
            bool sornullaS = (cbx_Oszlop.Ertek == 0 && cbx_Sor.Ertek == 0);
            if (sornullaS == true)
            {
                tbx_Ertek.ReadOnly = (sornullaS);
                tbx_Ertek.BackColor = PrgParameterek.Szin_CellaTiltott;
                tbx_Ertek.Ertek= string.Empty ;
            }
        }

        /// <summary>
        /// Enables saving the current grid row. The "Mentés" caption skips the existence check, and
        /// tbx_ID "1" selects the update branch. The text boxes keep the values loaded by
        /// CurrentCellChanged.
        /// </summary>
        private void btn_modosit_Click(object sender, System.EventArgs e)
        {
            if (dgrd_Megjegyzesek.AktSor != null)
            {
                btn_beszur.Enabled = true;
                int Cella_sor, cella_oszlop;
                string Cella = "";
                tbx_ID.Ertek = "1";
                Cella = dgrd_Megjegyzesek.AktSor["cella"].ToString();
                // Parses the row and column back out of the key using the last 's' and 'o'.
                // Example: "T1s03o12" gives "03" → 3 and "12" → 12. Each part is two digits wide,
                // as in btn_beszur_Click.
                int Hely = Cella.LastIndexOf("s");
                Cella_sor = Altalanos.Konv_int(Cella.Substring(Hely + 1,2));
                Hely = Cella.LastIndexOf("o");
                cella_oszlop = Altalanos.Konv_int(Cella.Substring(Hely + 1,2));
                btn_beszur.Text = "Mentés";
                bool sornullaS = (Cella_sor == 0 && cella_oszlop == 0);
                tbx_Ertek.ReadOnly = (sornullaS);
                tbx_Kiegeszites.ReadOnly = false;
            }
        }

        /// <summary>
        /// A plain click on the grid disables saving until Új or Módosít is pressed again.
        /// </summary>
        private void dgrd_Megjegyzesek_Click(object sender, System.EventArgs e)
        {
            btn_beszur.Enabled = false;
        }

        /// <summary>
        /// Deletes by the sheet number and cell key of the current row, then reloads the grid.
        /// Nothing happens when no row is current.
        /// </summary>
        private void btn_Torol_Click(object sender, System.EventArgs e)
        {
            if (dgrd_Megjegyzesek.AktSor != null)
            {
                string lapszam = dgrd_Megjegyzesek.AktSor["l_id"].ToString();
                string cella = dgrd_Megjegyzesek.AktSor["cella"].ToString();
                AdatlapMuveletek.MegjegyzesTorles(lapszam, cella);
                ListaFeltoltes();
            }
        }
    }
}
