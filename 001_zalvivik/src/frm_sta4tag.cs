/*
 * A Windows Forms MDI child that shows one sheet for an institution and sheet number, and lets the
 * user pick its tagozat, save, print and validate it. The constructor builds the controls and
 * creates the Sta4Adatok object held in Tabla, which carries the data table, the ids and the
 * AdatModosult flag. The Load handler fills the combo, binds it to the table, sets sizes and
 * colours, and ties the Mentés button to AdatModosult. The table buttons pass their own Text as
 * the table name to the base class's opening methods. Closing offers to save changed data and is
 * refused while a child form of the sheet is still open.
 */
using zalvivik.Ellenorzes;
using zalvivik.Komponensek;
using zalvivik.Nyomtatas;
using zalvivik.Tablak;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace zalvivik
{
    /// <summary>
    /// STA4TAG - Tagozati adatlap
    /// </summary>
    public class frm_sta4tag : Frm_StaAlap
    {
        /// <summary>
        /// Set in the constructor only after InitializeComponent, so it is null while the designer
        /// code runs. Load, saving, printing, closing and all table buttons read Int_id, L_id, Nev,
        /// TblAdatok and AdatModosult from it.
        /// </summary>
        public Sta4Adatok Tabla = null;                     // adatbázis műveletek, tárolt eljárások

        private Btn_Alap btn_LapVizsgalat;
        private Btn_Alap btn_Nyomtat;
        private Btn_Alap btn_Ment;
        private Btn_Alap btn_Bezar;
        private Panel pnl_GombSor;
        private Panel pnl_fejlec;
        private Lbl_Alap lbl_Alap38;
        private Lbl_Alap lbl_Alap3;
        private Lbl_Alap lbl_Alap6;
        private GroupBox groupBox1;
        private Lbl_Alap lbl_Alap9;
        private Lbl_Alap lbl_Alap8;
        private Tbx_string tbx_Rovid_nev_kar;
        private Tbx_string tbx_Azonosito_kar;
        private Lbl_Alap lbl_Alap7;
        private GroupBox groupBox2;
        private Tbx_string tbx_Azonosito_kepz;
        private Lbl_Alap lbl_Alap12;
        private Lbl_Alap lbl_Alap13;
        private Lbl_Alap lbl_Alap14;
        private Lbl_Alap lbl_Alap15;
        private Btn_Alap btn_a04t01;
        private Btn_Alap btn_a04t08;
        private Btn_Alap btn_a04t09;
        private Btn_Alap btn_a04t02;
        private Btn_Alap btn_a04t10;
        private Btn_Alap btn_a04t03;
        private Btn_Alap btn_a04t11;
        private Btn_Alap btn_a04t04;
        private Btn_Alap btn_a04t12;
        private Btn_Alap btn_a04t05;
        private Btn_Alap btn_a04t06;
        private Lbl_Alap lbl_a04t01;
        private Lbl_Alap lbl_a04t02;
        private Lbl_Alap lbl_a04t03;
        private Lbl_Alap lbl_a04t04;
        private Lbl_Alap lbl_a04t05;
        private Lbl_Alap lbl_a04t06;
        private Lbl_Alap lbl_a04t08;
        private Lbl_Alap lbl_a04t09;
        private Lbl_Alap lbl_a04t10;
        private Lbl_Alap lbl_a04t11;
        private Lbl_Alap lbl_a04t12;
        private Lbl_Alap lbl_a04t04_e;
        private Btn_Alap btn_a04t04_e;
        private Lbl_Alap lbl_a04t04_u;
        private Btn_Alap btn_a04t04_u;
        private Lbl_Alap lbl_a04t01_ö;
        private Btn_Alap btn_a04t01_ö;
        private Lbl_Alap lbl_a04t02_ö;
        private Btn_Alap btn_a04t02_ö;
        private Btn_Alap btn_a04t08_e;
        private Lbl_Alap lbl_a04t08_e;
        private Btn_Alap btn_a04t08_u;
        private Lbl_Alap lbl_a04t08_u;
        private Tbx_string tbx_Rovid_nev_kepz;
        private Tbx_string tbx_Nev_kar;
        private Tbx_string tbx_Nev_kepz;
        private Cbx_int cbx_a04g02c01;
        private Tbx_string tbx_a04g02c01;
        private PictureBox pictureBox1;
        private Lbl_Alap lbl_l_id;
        private Lbl_Alap lbl_int_id;
        private Lbl_Alap lbl_Alap10;
        private Lbl_Alap lbl_Alap2;
        private Lbl_Alap lbl_kapcs1;
        private Btn_Alap btn_Alap1;
        private GroupBox gpb_Tbl_Osszesito_Gombok;
        private GroupBox gpb_Tbl_Kitoltendo_Gombok;
        private Btn_Alap btn_a04t40;
        private Lbl_Alap lbl_a04t40;
        private Btn_Alap btn_a04t41;
        private Lbl_Alap lbl_a04t41;
        private Panel pnl_Adat;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// int_id and l_id go straight to Sta4Adatok. Every later query and every child form opened
        /// from here uses them through Tabla.
        /// </summary>
        public frm_sta4tag(int int_id, int l_id)
        {
            InitializeComponent();
            Tabla = new Sta4Adatok(int_id, l_id);
        }

        /// <summary>
        /// Only the designer container is released here; the base form's Dispose handles the
        /// controls.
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
        /// cbx_a04g02c01 and tbx_a04g02c01 sit at the same point (88,16), and tagozatModosithato
        /// keeps exactly one of them visible. The form's DockPadding (top 135, bottom 40) leaves
        /// room for the header panel and the button bar around the Fill-docked pnl_Adat.
        /// CancelButton makes Escape run btn_Bezar_Click.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_sta4tag));
            this.pnl_GombSor = new Panel();
            this.btn_LapVizsgalat = new Btn_Alap();
            this.btn_Nyomtat = new Btn_Alap();
            this.btn_Ment = new Btn_Alap();
            this.btn_Bezar = new Btn_Alap();
            this.pnl_Adat = new Panel();
            this.groupBox2 = new GroupBox();
            this.lbl_Alap12 = new Lbl_Alap();
            this.tbx_a04g02c01 = new Tbx_string();
            this.cbx_a04g02c01 = new Cbx_int();
            this.groupBox1 = new GroupBox();
            this.tbx_Nev_kepz = new Tbx_string();
            this.tbx_Nev_kar = new Tbx_string();
            this.lbl_Alap15 = new Lbl_Alap();
            this.lbl_Alap8 = new Lbl_Alap();
            this.tbx_Rovid_nev_kar = new Tbx_string();
            this.tbx_Azonosito_kar = new Tbx_string();
            this.lbl_Alap7 = new Lbl_Alap();
            this.lbl_Alap13 = new Lbl_Alap();
            this.tbx_Azonosito_kepz = new Tbx_string();
            this.tbx_Rovid_nev_kepz = new Tbx_string();
            this.lbl_Alap9 = new Lbl_Alap();
            this.lbl_Alap14 = new Lbl_Alap();
            this.gpb_Tbl_Osszesito_Gombok = new GroupBox();
            this.lbl_a04t04 = new Lbl_Alap();
            this.btn_a04t08 = new Btn_Alap();
            this.btn_a04t01_ö = new Btn_Alap();
            this.btn_a04t02_ö = new Btn_Alap();
            this.lbl_a04t02_ö = new Lbl_Alap();
            this.lbl_a04t01_ö = new Lbl_Alap();
            this.btn_a04t04 = new Btn_Alap();
            this.lbl_a04t08 = new Lbl_Alap();
            this.gpb_Tbl_Kitoltendo_Gombok = new GroupBox();
            this.lbl_a04t41 = new Lbl_Alap();
            this.btn_a04t41 = new Btn_Alap();
            this.lbl_a04t40 = new Lbl_Alap();
            this.btn_a04t40 = new Btn_Alap();
            this.btn_a04t10 = new Btn_Alap();
            this.lbl_a04t10 = new Lbl_Alap();
            this.lbl_a04t08_e = new Lbl_Alap();
            this.lbl_a04t04_u = new Lbl_Alap();
            this.btn_a04t04_u = new Btn_Alap();
            this.btn_a04t08_u = new Btn_Alap();
            this.lbl_a04t04_e = new Lbl_Alap();
            this.lbl_a04t08_u = new Lbl_Alap();
            this.btn_a04t01 = new Btn_Alap();
            this.lbl_a04t01 = new Lbl_Alap();
            this.lbl_a04t09 = new Lbl_Alap();
            this.btn_a04t11 = new Btn_Alap();
            this.btn_a04t04_e = new Btn_Alap();
            this.lbl_a04t11 = new Lbl_Alap();
            this.btn_a04t02 = new Btn_Alap();
            this.lbl_a04t02 = new Lbl_Alap();
            this.btn_a04t03 = new Btn_Alap();
            this.lbl_a04t03 = new Lbl_Alap();
            this.btn_a04t08_e = new Btn_Alap();
            this.btn_a04t09 = new Btn_Alap();
            this.btn_a04t12 = new Btn_Alap();
            this.lbl_a04t12 = new Lbl_Alap();
            this.btn_a04t05 = new Btn_Alap();
            this.lbl_a04t05 = new Lbl_Alap();
            this.btn_a04t06 = new Btn_Alap();
            this.lbl_a04t06 = new Lbl_Alap();
            this.pnl_fejlec = new Panel();
            this.btn_Alap1 = new Btn_Alap();
            this.lbl_kapcs1 = new Lbl_Alap();
            this.lbl_l_id = new Lbl_Alap();
            this.lbl_int_id = new Lbl_Alap();
            this.lbl_Alap2 = new Lbl_Alap();
            this.lbl_Alap3 = new Lbl_Alap();
            this.lbl_Alap6 = new Lbl_Alap();
            this.pictureBox1 = new PictureBox();
            this.lbl_Alap10 = new Lbl_Alap();
            this.lbl_Alap38 = new Lbl_Alap();
            this.pnl_GombSor.SuspendLayout();
            this.pnl_Adat.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpb_Tbl_Osszesito_Gombok.SuspendLayout();
            this.gpb_Tbl_Kitoltendo_Gombok.SuspendLayout();
            this.pnl_fejlec.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_GombSor
            // 
            this.pnl_GombSor.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pnl_GombSor.Controls.Add(this.btn_LapVizsgalat);
            this.pnl_GombSor.Controls.Add(this.btn_Nyomtat);
            this.pnl_GombSor.Controls.Add(this.btn_Ment);
            this.pnl_GombSor.Controls.Add(this.btn_Bezar);
            this.pnl_GombSor.Location = new Point(184, 861);
            this.pnl_GombSor.Name = "pnl_GombSor";
            this.pnl_GombSor.Size = new Size(376, 40);
            this.pnl_GombSor.TabIndex = 94;
            // 
            // btn_LapVizsgalat
            // 
            this.btn_LapVizsgalat.Location = new Point(104, 8);
            this.btn_LapVizsgalat.Name = "btn_LapVizsgalat";
            this.btn_LapVizsgalat.Size = new Size(70, 24);
            this.btn_LapVizsgalat.TabIndex = 2;
            this.btn_LapVizsgalat.Text = "Vizsgálat";
            this.btn_LapVizsgalat.Click += new EventHandler(this.btn_LapVizsgalat_Click);
            // 
            // btn_Nyomtat
            // 
            this.btn_Nyomtat.Location = new Point(208, 8);
            this.btn_Nyomtat.Name = "btn_Nyomtat";
            this.btn_Nyomtat.Size = new Size(70, 24);
            this.btn_Nyomtat.TabIndex = 3;
            this.btn_Nyomtat.Text = "Nyomtatás";
            this.btn_Nyomtat.Click += new EventHandler(this.btn_Nyomtat_Click);
            // 
            // btn_Ment
            // 
            this.btn_Ment.Location = new Point(16, 8);
            this.btn_Ment.Name = "btn_Ment";
            this.btn_Ment.Size = new Size(70, 24);
            this.btn_Ment.TabIndex = 1;
            this.btn_Ment.Text = "Mentés";
            this.btn_Ment.Click += new EventHandler(this.btn_Ment_Click);
            // 
            // btn_Bezar
            // 
            this.btn_Bezar.DialogResult = DialogResult.Cancel;
            this.btn_Bezar.Location = new Point(288, 8);
            this.btn_Bezar.Name = "btn_Bezar";
            this.btn_Bezar.Size = new Size(70, 24);
            this.btn_Bezar.TabIndex = 4;
            this.btn_Bezar.Text = "Bezárás";
            this.btn_Bezar.Click += new EventHandler(this.btn_Bezar_Click);
            // 
            // pnl_Adat
            // 
            this.pnl_Adat.AutoScroll = true;
            this.pnl_Adat.Controls.Add(this.groupBox2);
            this.pnl_Adat.Controls.Add(this.groupBox1);
            this.pnl_Adat.Controls.Add(this.gpb_Tbl_Osszesito_Gombok);
            this.pnl_Adat.Controls.Add(this.gpb_Tbl_Kitoltendo_Gombok);
            this.pnl_Adat.Dock = DockStyle.Fill;
            this.pnl_Adat.Location = new Point(5, 135);
            this.pnl_Adat.Name = "pnl_Adat";
            this.pnl_Adat.Size = new Size(558, 719);
            this.pnl_Adat.TabIndex = 95;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_Alap12);
            this.groupBox2.Controls.Add(this.tbx_a04g02c01);
            this.groupBox2.Controls.Add(this.cbx_a04g02c01);
            this.groupBox2.FlatStyle = FlatStyle.Flat;
            this.groupBox2.Location = new Point(8, 176);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(544, 48);
            this.groupBox2.TabIndex = 913;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tagozat adatai (a04g02)";
            // 
            // lbl_Alap12
            // 
            this.lbl_Alap12.BackColor = Color.Transparent;
            this.lbl_Alap12.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap12.Location = new Point(16, 16);
            this.lbl_Alap12.Name = "lbl_Alap12";
            this.lbl_Alap12.Size = new Size(72, 23);
            this.lbl_Alap12.TabIndex = 92;
            this.lbl_Alap12.Text = "neve:";
            this.lbl_Alap12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbx_a04g02c01
            // 
            this.tbx_a04g02c01.BackColor = Color.FromArgb(255, 255, 255);
            this.tbx_a04g02c01.Ertek = "tbx_a04g02c01";
            this.tbx_a04g02c01.ForeColor = Color.FromArgb(0, 0, 0);
            this.tbx_a04g02c01.Location = new Point(88, 16);
            this.tbx_a04g02c01.Name = "tbx_a04g02c01";
            this.tbx_a04g02c01.ReadOnly = true;
            this.tbx_a04g02c01.Size = new Size(440, 20);
            this.tbx_a04g02c01.TabIndex = 90;
            this.tbx_a04g02c01.TabStop = false;
            this.tbx_a04g02c01.Text = "tbx_a04g02c01";
            // 
            // cbx_a04g02c01
            // 
            this.cbx_a04g02c01.BackColor = Color.FromArgb(255, 255, 255);
            this.cbx_a04g02c01.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbx_a04g02c01.Ertek = -1;
            this.cbx_a04g02c01.ForeColor = Color.FromArgb(0, 0, 0);
            this.cbx_a04g02c01.Location = new Point(88, 16);
            this.cbx_a04g02c01.Name = "cbx_a04g02c01";
            this.cbx_a04g02c01.ReadOnly = false;
            this.cbx_a04g02c01.Size = new Size(448, 21);
            this.cbx_a04g02c01.TabIndex = 0;
            this.cbx_a04g02c01.Click += new EventHandler(this.cbx_a04g02c01_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbx_Nev_kepz);
            this.groupBox1.Controls.Add(this.tbx_Nev_kar);
            this.groupBox1.Controls.Add(this.lbl_Alap15);
            this.groupBox1.Controls.Add(this.lbl_Alap8);
            this.groupBox1.Controls.Add(this.tbx_Rovid_nev_kar);
            this.groupBox1.Controls.Add(this.tbx_Azonosito_kar);
            this.groupBox1.Controls.Add(this.lbl_Alap7);
            this.groupBox1.Controls.Add(this.lbl_Alap13);
            this.groupBox1.Controls.Add(this.tbx_Azonosito_kepz);
            this.groupBox1.Controls.Add(this.tbx_Rovid_nev_kepz);
            this.groupBox1.Controls.Add(this.lbl_Alap9);
            this.groupBox1.Controls.Add(this.lbl_Alap14);
            this.groupBox1.FlatStyle = FlatStyle.Flat;
            this.groupBox1.Location = new Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(544, 160);
            this.groupBox1.TabIndex = 912;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kar és képzési hely adatok (a04g01)";
            // 
            // tbx_Nev_kepz
            // 
            this.tbx_Nev_kepz.BackColor = Color.FromArgb(255, 255, 255);
            this.tbx_Nev_kepz.Ertek = "tbx_Nev_kepz";
            this.tbx_Nev_kepz.ForeColor = Color.FromArgb(0, 0, 0);
            this.tbx_Nev_kepz.Location = new Point(88, 96);
            this.tbx_Nev_kepz.Name = "tbx_Nev_kepz";
            this.tbx_Nev_kepz.ReadOnly = true;
            this.tbx_Nev_kepz.Size = new Size(440, 20);
            this.tbx_Nev_kepz.TabIndex = 917;
            this.tbx_Nev_kepz.TabStop = false;
            this.tbx_Nev_kepz.Text = "tbx_Nev_kepz";
            // 
            // tbx_Nev_kar
            // 
            this.tbx_Nev_kar.BackColor = Color.FromArgb(255, 255, 255);
            this.tbx_Nev_kar.Ertek = "tbx_Nev_kar";
            this.tbx_Nev_kar.ForeColor = Color.FromArgb(0, 0, 0);
            this.tbx_Nev_kar.Location = new Point(88, 24);
            this.tbx_Nev_kar.Name = "tbx_Nev_kar";
            this.tbx_Nev_kar.ReadOnly = true;
            this.tbx_Nev_kar.Size = new Size(440, 20);
            this.tbx_Nev_kar.TabIndex = 916;
            this.tbx_Nev_kar.TabStop = false;
            this.tbx_Nev_kar.Text = "tbx_Nev_kar";
            // 
            // lbl_Alap15
            // 
            this.lbl_Alap15.BackColor = Color.Transparent;
            this.lbl_Alap15.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap15.Location = new Point(16, 127);
            this.lbl_Alap15.Name = "lbl_Alap15";
            this.lbl_Alap15.Size = new Size(72, 23);
            this.lbl_Alap15.TabIndex = 914;
            this.lbl_Alap15.Text = "azonosítója:";
            this.lbl_Alap15.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap8
            // 
            this.lbl_Alap8.BackColor = Color.Transparent;
            this.lbl_Alap8.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap8.Location = new Point(16, 55);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new Size(72, 23);
            this.lbl_Alap8.TabIndex = 99;
            this.lbl_Alap8.Text = "azonosítója:";
            this.lbl_Alap8.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbx_Rovid_nev_kar
            // 
            this.tbx_Rovid_nev_kar.BackColor = Color.FromArgb(255, 255, 255);
            this.tbx_Rovid_nev_kar.Ertek = "tbx_Rovid_nev_kar";
            this.tbx_Rovid_nev_kar.ForeColor = Color.FromArgb(0, 0, 0);
            this.tbx_Rovid_nev_kar.Location = new Point(336, 56);
            this.tbx_Rovid_nev_kar.Name = "tbx_Rovid_nev_kar";
            this.tbx_Rovid_nev_kar.ReadOnly = true;
            this.tbx_Rovid_nev_kar.Size = new Size(192, 20);
            this.tbx_Rovid_nev_kar.TabIndex = 98;
            this.tbx_Rovid_nev_kar.TabStop = false;
            this.tbx_Rovid_nev_kar.Text = "tbx_Rovid_nev_kar";
            // 
            // tbx_Azonosito_kar
            // 
            this.tbx_Azonosito_kar.BackColor = Color.FromArgb(255, 255, 255);
            this.tbx_Azonosito_kar.Ertek = "tbx_Azonosito_kar";
            this.tbx_Azonosito_kar.ForeColor = Color.FromArgb(0, 0, 0);
            this.tbx_Azonosito_kar.Location = new Point(88, 56);
            this.tbx_Azonosito_kar.Name = "tbx_Azonosito_kar";
            this.tbx_Azonosito_kar.ReadOnly = true;
            this.tbx_Azonosito_kar.Size = new Size(152, 20);
            this.tbx_Azonosito_kar.TabIndex = 97;
            this.tbx_Azonosito_kar.TabStop = false;
            this.tbx_Azonosito_kar.Text = "tbx_Azonosito_kar";
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = Color.Transparent;
            this.lbl_Alap7.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap7.Location = new Point(16, 23);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new Size(72, 23);
            this.lbl_Alap7.TabIndex = 92;
            this.lbl_Alap7.Text = "kar neve :";
            this.lbl_Alap7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap13
            // 
            this.lbl_Alap13.BackColor = Color.Transparent;
            this.lbl_Alap13.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap13.Location = new Point(16, 95);
            this.lbl_Alap13.Name = "lbl_Alap13";
            this.lbl_Alap13.Size = new Size(72, 23);
            this.lbl_Alap13.TabIndex = 92;
            this.lbl_Alap13.Text = "képzési hely neve :";
            this.lbl_Alap13.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tbx_Azonosito_kepz
            // 
            this.tbx_Azonosito_kepz.BackColor = Color.FromArgb(255, 255, 255);
            this.tbx_Azonosito_kepz.Ertek = "tbx_Azonosito_kepz";
            this.tbx_Azonosito_kepz.ForeColor = Color.FromArgb(0, 0, 0);
            this.tbx_Azonosito_kepz.Location = new Point(88, 128);
            this.tbx_Azonosito_kepz.Name = "tbx_Azonosito_kepz";
            this.tbx_Azonosito_kepz.ReadOnly = true;
            this.tbx_Azonosito_kepz.Size = new Size(152, 20);
            this.tbx_Azonosito_kepz.TabIndex = 97;
            this.tbx_Azonosito_kepz.TabStop = false;
            this.tbx_Azonosito_kepz.Text = "tbx_Azonosito_kepz";
            // 
            // tbx_Rovid_nev_kepz
            // 
            this.tbx_Rovid_nev_kepz.BackColor = Color.FromArgb(255, 255, 255);
            this.tbx_Rovid_nev_kepz.Ertek = "tbx_Rovid_nev_kepz";
            this.tbx_Rovid_nev_kepz.ForeColor = Color.FromArgb(0, 0, 0);
            this.tbx_Rovid_nev_kepz.Location = new Point(336, 128);
            this.tbx_Rovid_nev_kepz.Name = "tbx_Rovid_nev_kepz";
            this.tbx_Rovid_nev_kepz.ReadOnly = true;
            this.tbx_Rovid_nev_kepz.Size = new Size(192, 20);
            this.tbx_Rovid_nev_kepz.TabIndex = 98;
            this.tbx_Rovid_nev_kepz.TabStop = false;
            this.tbx_Rovid_nev_kepz.Text = "tbx_Rovid_nev_kepz";
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = Color.Transparent;
            this.lbl_Alap9.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap9.Location = new Point(256, 55);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new Size(72, 23);
            this.lbl_Alap9.TabIndex = 910;
            this.lbl_Alap9.Text = "rövid neve:";
            this.lbl_Alap9.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap14
            // 
            this.lbl_Alap14.BackColor = Color.Transparent;
            this.lbl_Alap14.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap14.Location = new Point(264, 127);
            this.lbl_Alap14.Name = "lbl_Alap14";
            this.lbl_Alap14.Size = new Size(72, 23);
            this.lbl_Alap14.TabIndex = 915;
            this.lbl_Alap14.Text = "rövid neve:";
            this.lbl_Alap14.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gpb_Tbl_Osszesito_Gombok
            // 
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a04t04);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a04t08);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a04t01_ö);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a04t02_ö);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a04t02_ö);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a04t01_ö);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a04t04);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a04t08);
            this.gpb_Tbl_Osszesito_Gombok.Location = new Point(8, 240);
            this.gpb_Tbl_Osszesito_Gombok.Name = "gpb_Tbl_Osszesito_Gombok";
            this.gpb_Tbl_Osszesito_Gombok.Size = new Size(544, 104);
            this.gpb_Tbl_Osszesito_Gombok.TabIndex = 963;
            this.gpb_Tbl_Osszesito_Gombok.TabStop = false;
            this.gpb_Tbl_Osszesito_Gombok.Text = "Összesítő táblák";
            // 
            // lbl_a04t04
            // 
            this.lbl_a04t04.BackColor = Color.Transparent;
            this.lbl_a04t04.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t04.Location = new Point(352, 24);
            this.lbl_a04t04.Name = "lbl_a04t04";
            this.lbl_a04t04.Size = new Size(184, 24);
            this.lbl_a04t04.TabIndex = 940;
            this.lbl_a04t04.Text = "lbl_a04t04";
            this.lbl_a04t04.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t08
            // 
            this.btn_a04t08.Location = new Point(288, 56);
            this.btn_a04t08.Name = "btn_a04t08";
            this.btn_a04t08.Size = new Size(64, 20);
            this.btn_a04t08.TabIndex = 8;
            this.btn_a04t08.Text = "a04t08";
            this.btn_a04t08.Click += new EventHandler(this.btn_a04t08_Click);
            // 
            // btn_a04t01_ö
            // 
            this.btn_a04t01_ö.Location = new Point(16, 24);
            this.btn_a04t01_ö.Name = "btn_a04t01_ö";
            this.btn_a04t01_ö.Size = new Size(64, 20);
            this.btn_a04t01_ö.TabIndex = 5;
            this.btn_a04t01_ö.Text = "a04t01_ö";
            this.btn_a04t01_ö.Click += new EventHandler(this.btn_a04t01_ö_Click);
            // 
            // btn_a04t02_ö
            // 
            this.btn_a04t02_ö.Location = new Point(16, 56);
            this.btn_a04t02_ö.Name = "btn_a04t02_ö";
            this.btn_a04t02_ö.Size = new Size(64, 20);
            this.btn_a04t02_ö.TabIndex = 6;
            this.btn_a04t02_ö.Text = "a04t02_ö";
            this.btn_a04t02_ö.Click += new EventHandler(this.btn_a04t02_ö_Click);
            // 
            // lbl_a04t02_ö
            // 
            this.lbl_a04t02_ö.BackColor = Color.Transparent;
            this.lbl_a04t02_ö.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t02_ö.Location = new Point(80, 56);
            this.lbl_a04t02_ö.Name = "lbl_a04t02_ö";
            this.lbl_a04t02_ö.Size = new Size(184, 40);
            this.lbl_a04t02_ö.TabIndex = 958;
            this.lbl_a04t02_ö.Text = "lbl_a04t02_ö";
            this.lbl_a04t02_ö.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_a04t01_ö
            // 
            this.lbl_a04t01_ö.BackColor = Color.Transparent;
            this.lbl_a04t01_ö.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t01_ö.Location = new Point(80, 24);
            this.lbl_a04t01_ö.Name = "lbl_a04t01_ö";
            this.lbl_a04t01_ö.Size = new Size(184, 24);
            this.lbl_a04t01_ö.TabIndex = 956;
            this.lbl_a04t01_ö.Text = "lbl_a04t01_ö";
            this.lbl_a04t01_ö.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t04
            // 
            this.btn_a04t04.Location = new Point(288, 24);
            this.btn_a04t04.Name = "btn_a04t04";
            this.btn_a04t04.Size = new Size(64, 20);
            this.btn_a04t04.TabIndex = 7;
            this.btn_a04t04.Text = "a04t04";
            this.btn_a04t04.Click += new EventHandler(this.btn_a04t04_Click);
            // 
            // lbl_a04t08
            // 
            this.lbl_a04t08.BackColor = Color.Transparent;
            this.lbl_a04t08.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t08.Location = new Point(352, 56);
            this.lbl_a04t08.Name = "lbl_a04t08";
            this.lbl_a04t08.Size = new Size(184, 24);
            this.lbl_a04t08.TabIndex = 927;
            this.lbl_a04t08.Text = "lbl_a04t08";
            this.lbl_a04t08.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // gpb_Tbl_Kitoltendo_Gombok
            // 
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t41);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t41);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t40);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t40);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t10);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t10);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t08_e);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t04_u);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t04_u);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t08_u);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t04_e);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t08_u);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t01);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t01);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t09);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t11);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t04_e);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t11);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t02);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t02);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t03);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t03);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t08_e);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t09);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t12);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t12);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t05);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t05);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t06);
            this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t06);
            this.gpb_Tbl_Kitoltendo_Gombok.Location = new Point(8, 352);
            this.gpb_Tbl_Kitoltendo_Gombok.Name = "gpb_Tbl_Kitoltendo_Gombok";
            this.gpb_Tbl_Kitoltendo_Gombok.Size = new Size(544, 352);
            this.gpb_Tbl_Kitoltendo_Gombok.TabIndex = 964;
            this.gpb_Tbl_Kitoltendo_Gombok.TabStop = false;
            this.gpb_Tbl_Kitoltendo_Gombok.Text = "Kitöltendő táblák";
            // 
            // lbl_a04t41
            // 
            this.lbl_a04t41.BackColor = Color.Transparent;
            this.lbl_a04t41.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t41.Location = new Point(352, 304);
            this.lbl_a04t41.Name = "lbl_a04t41";
            this.lbl_a04t41.Size = new Size(184, 40);
            this.lbl_a04t41.TabIndex = 966;
            this.lbl_a04t41.Text = "lbl_a04t41";
            this.lbl_a04t41.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t41
            // 
            this.btn_a04t41.Location = new Point(288, 304);
            this.btn_a04t41.Name = "btn_a04t41";
            this.btn_a04t41.Size = new Size(64, 20);
            this.btn_a04t41.TabIndex = 965;
            this.btn_a04t41.Text = "a04t41";
            this.btn_a04t41.Click += new EventHandler(this.btn_a04t41_Click);
            // 
            // lbl_a04t40
            // 
            this.lbl_a04t40.BackColor = Color.Transparent;
            this.lbl_a04t40.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t40.Location = new Point(352, 264);
            this.lbl_a04t40.Name = "lbl_a04t40";
            this.lbl_a04t40.Size = new Size(184, 40);
            this.lbl_a04t40.TabIndex = 964;
            this.lbl_a04t40.Text = "lbl_a04t40";
            this.lbl_a04t40.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t40
            // 
            this.btn_a04t40.Location = new Point(288, 264);
            this.btn_a04t40.Name = "btn_a04t40";
            this.btn_a04t40.Size = new Size(64, 20);
            this.btn_a04t40.TabIndex = 963;
            this.btn_a04t40.Text = "a04t40";
            this.btn_a04t40.Click += new EventHandler(this.btn_a04t40_Click);
            // 
            // btn_a04t10
            // 
            this.btn_a04t10.Location = new Point(288, 144);
            this.btn_a04t10.Name = "btn_a04t10";
            this.btn_a04t10.Size = new Size(64, 20);
            this.btn_a04t10.TabIndex = 19;
            this.btn_a04t10.Text = "a04t10";
            this.btn_a04t10.Click += new EventHandler(this.btn_a04t10_Click);
            // 
            // lbl_a04t10
            // 
            this.lbl_a04t10.BackColor = Color.Transparent;
            this.lbl_a04t10.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t10.Location = new Point(352, 136);
            this.lbl_a04t10.Name = "lbl_a04t10";
            this.lbl_a04t10.Size = new Size(184, 40);
            this.lbl_a04t10.TabIndex = 935;
            this.lbl_a04t10.Text = "lbl_a04t10";
            this.lbl_a04t10.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_a04t08_e
            // 
            this.lbl_a04t08_e.BackColor = Color.Transparent;
            this.lbl_a04t08_e.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t08_e.Location = new Point(352, 16);
            this.lbl_a04t08_e.Name = "lbl_a04t08_e";
            this.lbl_a04t08_e.Size = new Size(184, 40);
            this.lbl_a04t08_e.TabIndex = 960;
            this.lbl_a04t08_e.Text = "lbl_a04t08_e";
            this.lbl_a04t08_e.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_a04t04_u
            // 
            this.lbl_a04t04_u.BackColor = Color.Transparent;
            this.lbl_a04t04_u.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t04_u.Location = new Point(80, 176);
            this.lbl_a04t04_u.Name = "lbl_a04t04_u";
            this.lbl_a04t04_u.Size = new Size(192, 40);
            this.lbl_a04t04_u.TabIndex = 952;
            this.lbl_a04t04_u.Text = "lbl_a04t04_u";
            this.lbl_a04t04_u.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t04_u
            // 
            this.btn_a04t04_u.Location = new Point(16, 184);
            this.btn_a04t04_u.Name = "btn_a04t04_u";
            this.btn_a04t04_u.Size = new Size(64, 20);
            this.btn_a04t04_u.TabIndex = 13;
            this.btn_a04t04_u.Text = "a04t04_u";
            this.btn_a04t04_u.Click += new EventHandler(this.btn_a04t04_u_Click);
            // 
            // btn_a04t08_u
            // 
            this.btn_a04t08_u.Location = new Point(288, 64);
            this.btn_a04t08_u.Name = "btn_a04t08_u";
            this.btn_a04t08_u.Size = new Size(64, 20);
            this.btn_a04t08_u.TabIndex = 17;
            this.btn_a04t08_u.Text = "a04t08_u";
            this.btn_a04t08_u.Click += new EventHandler(this.btn_a04t08_u_Click);
            // 
            // lbl_a04t04_e
            // 
            this.lbl_a04t04_e.BackColor = Color.Transparent;
            this.lbl_a04t04_e.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t04_e.Location = new Point(80, 136);
            this.lbl_a04t04_e.Name = "lbl_a04t04_e";
            this.lbl_a04t04_e.Size = new Size(192, 40);
            this.lbl_a04t04_e.TabIndex = 950;
            this.lbl_a04t04_e.Text = "lbl_a04t04_e";
            this.lbl_a04t04_e.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_a04t08_u
            // 
            this.lbl_a04t08_u.BackColor = Color.Transparent;
            this.lbl_a04t08_u.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t08_u.Location = new Point(352, 56);
            this.lbl_a04t08_u.Name = "lbl_a04t08_u";
            this.lbl_a04t08_u.Size = new Size(184, 40);
            this.lbl_a04t08_u.TabIndex = 962;
            this.lbl_a04t08_u.Text = "lbl_a04t08_u";
            this.lbl_a04t08_u.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t01
            // 
            this.btn_a04t01.Location = new Point(16, 24);
            this.btn_a04t01.Name = "btn_a04t01";
            this.btn_a04t01.Size = new Size(64, 20);
            this.btn_a04t01.TabIndex = 9;
            this.btn_a04t01.Text = "a04t01";
            this.btn_a04t01.Click += new EventHandler(this.btn_a04t01_Click);
            // 
            // lbl_a04t01
            // 
            this.lbl_a04t01.BackColor = Color.Transparent;
            this.lbl_a04t01.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t01.Location = new Point(80, 16);
            this.lbl_a04t01.Name = "lbl_a04t01";
            this.lbl_a04t01.Size = new Size(192, 40);
            this.lbl_a04t01.TabIndex = 928;
            this.lbl_a04t01.Text = "lbl_a04t01";
            this.lbl_a04t01.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbl_a04t09
            // 
            this.lbl_a04t09.BackColor = Color.Transparent;
            this.lbl_a04t09.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t09.Location = new Point(352, 96);
            this.lbl_a04t09.Name = "lbl_a04t09";
            this.lbl_a04t09.Size = new Size(184, 40);
            this.lbl_a04t09.TabIndex = 931;
            this.lbl_a04t09.Text = "lbl_a04t09";
            this.lbl_a04t09.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t11
            // 
            this.btn_a04t11.Location = new Point(288, 184);
            this.btn_a04t11.Name = "btn_a04t11";
            this.btn_a04t11.Size = new Size(64, 20);
            this.btn_a04t11.TabIndex = 20;
            this.btn_a04t11.Text = "a04t11";
            this.btn_a04t11.Click += new EventHandler(this.btn_a04t11_Click);
            // 
            // btn_a04t04_e
            // 
            this.btn_a04t04_e.Location = new Point(16, 144);
            this.btn_a04t04_e.Name = "btn_a04t04_e";
            this.btn_a04t04_e.Size = new Size(64, 20);
            this.btn_a04t04_e.TabIndex = 12;
            this.btn_a04t04_e.Text = "a04t04_e";
            this.btn_a04t04_e.Click += new EventHandler(this.btn_a04t04_e_Click);
            // 
            // lbl_a04t11
            // 
            this.lbl_a04t11.BackColor = Color.Transparent;
            this.lbl_a04t11.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t11.Location = new Point(352, 176);
            this.lbl_a04t11.Name = "lbl_a04t11";
            this.lbl_a04t11.Size = new Size(184, 40);
            this.lbl_a04t11.TabIndex = 939;
            this.lbl_a04t11.Text = "lbl_a04t11";
            this.lbl_a04t11.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t02
            // 
            this.btn_a04t02.Location = new Point(16, 64);
            this.btn_a04t02.Name = "btn_a04t02";
            this.btn_a04t02.Size = new Size(64, 20);
            this.btn_a04t02.TabIndex = 10;
            this.btn_a04t02.Text = "a04t02";
            this.btn_a04t02.Click += new EventHandler(this.btn_a04t02_Click);
            // 
            // lbl_a04t02
            // 
            this.lbl_a04t02.BackColor = Color.Transparent;
            this.lbl_a04t02.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t02.Location = new Point(80, 48);
            this.lbl_a04t02.Name = "lbl_a04t02";
            this.lbl_a04t02.Size = new Size(192, 56);
            this.lbl_a04t02.TabIndex = 932;
            this.lbl_a04t02.Text = "lbl_a04t02";
            this.lbl_a04t02.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t03
            // 
            this.btn_a04t03.Location = new Point(16, 104);
            this.btn_a04t03.Name = "btn_a04t03";
            this.btn_a04t03.Size = new Size(64, 20);
            this.btn_a04t03.TabIndex = 11;
            this.btn_a04t03.Text = "a04t03";
            this.btn_a04t03.Click += new EventHandler(this.btn_a04t03_Click);
            // 
            // lbl_a04t03
            // 
            this.lbl_a04t03.BackColor = Color.Transparent;
            this.lbl_a04t03.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t03.Location = new Point(80, 96);
            this.lbl_a04t03.Name = "lbl_a04t03";
            this.lbl_a04t03.Size = new Size(192, 40);
            this.lbl_a04t03.TabIndex = 936;
            this.lbl_a04t03.Text = "lbl_a04t03";
            this.lbl_a04t03.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t08_e
            // 
            this.btn_a04t08_e.Location = new Point(288, 24);
            this.btn_a04t08_e.Name = "btn_a04t08_e";
            this.btn_a04t08_e.Size = new Size(64, 20);
            this.btn_a04t08_e.TabIndex = 16;
            this.btn_a04t08_e.Text = "a04t08_e";
            this.btn_a04t08_e.Click += new EventHandler(this.btn_a04t08_e_Click);
            // 
            // btn_a04t09
            // 
            this.btn_a04t09.Location = new Point(288, 104);
            this.btn_a04t09.Name = "btn_a04t09";
            this.btn_a04t09.Size = new Size(64, 20);
            this.btn_a04t09.TabIndex = 18;
            this.btn_a04t09.Text = "a04t09";
            this.btn_a04t09.Click += new EventHandler(this.btn_a04t09_Click);
            // 
            // btn_a04t12
            // 
            this.btn_a04t12.Location = new Point(288, 224);
            this.btn_a04t12.Name = "btn_a04t12";
            this.btn_a04t12.Size = new Size(64, 20);
            this.btn_a04t12.TabIndex = 21;
            this.btn_a04t12.Text = "a04t12";
            this.btn_a04t12.Click += new EventHandler(this.btn_a04t12_Click);
            // 
            // lbl_a04t12
            // 
            this.lbl_a04t12.BackColor = Color.Transparent;
            this.lbl_a04t12.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t12.Location = new Point(352, 216);
            this.lbl_a04t12.Name = "lbl_a04t12";
            this.lbl_a04t12.Size = new Size(184, 48);
            this.lbl_a04t12.TabIndex = 943;
            this.lbl_a04t12.Text = "lbl_a04t12";
            this.lbl_a04t12.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t05
            // 
            this.btn_a04t05.Location = new Point(16, 224);
            this.btn_a04t05.Name = "btn_a04t05";
            this.btn_a04t05.Size = new Size(64, 20);
            this.btn_a04t05.TabIndex = 14;
            this.btn_a04t05.Text = "a04t05";
            this.btn_a04t05.Click += new EventHandler(this.btn_a04t05_Click);
            // 
            // lbl_a04t05
            // 
            this.lbl_a04t05.BackColor = Color.Transparent;
            this.lbl_a04t05.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t05.Location = new Point(80, 216);
            this.lbl_a04t05.Name = "lbl_a04t05";
            this.lbl_a04t05.Size = new Size(192, 40);
            this.lbl_a04t05.TabIndex = 944;
            this.lbl_a04t05.Text = "lbl_a04t05";
            this.lbl_a04t05.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btn_a04t06
            // 
            this.btn_a04t06.Location = new Point(16, 264);
            this.btn_a04t06.Name = "btn_a04t06";
            this.btn_a04t06.Size = new Size(64, 20);
            this.btn_a04t06.TabIndex = 15;
            this.btn_a04t06.Text = "a04t06";
            this.btn_a04t06.Click += new EventHandler(this.btn_a04t06_Click);
            // 
            // lbl_a04t06
            // 
            this.lbl_a04t06.BackColor = Color.Transparent;
            this.lbl_a04t06.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_a04t06.Location = new Point(80, 264);
            this.lbl_a04t06.Name = "lbl_a04t06";
            this.lbl_a04t06.Size = new Size(192, 24);
            this.lbl_a04t06.TabIndex = 948;
            this.lbl_a04t06.Text = "lbl_a04t06";
            this.lbl_a04t06.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnl_fejlec
            // 
            this.pnl_fejlec.Controls.Add(this.btn_Alap1);
            this.pnl_fejlec.Controls.Add(this.lbl_kapcs1);
            this.pnl_fejlec.Controls.Add(this.lbl_l_id);
            this.pnl_fejlec.Controls.Add(this.lbl_int_id);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap2);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap3);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap6);
            this.pnl_fejlec.Controls.Add(this.pictureBox1);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap10);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap38);
            this.pnl_fejlec.Location = new Point(5, 8);
            this.pnl_fejlec.Name = "pnl_fejlec";
            this.pnl_fejlec.Size = new Size(558, 120);
            this.pnl_fejlec.TabIndex = 911;
            // 
            // btn_Alap1
            // 
            this.btn_Alap1.Location = new Point(416, 88);
            this.btn_Alap1.Name = "btn_Alap1";
            this.btn_Alap1.Size = new Size(24, 20);
            this.btn_Alap1.TabIndex = 100;
            this.btn_Alap1.TabStop = false;
            this.btn_Alap1.Text = "->";
            this.btn_Alap1.Click += new EventHandler(this.btn_Alap1_Click);
            // 
            // lbl_kapcs1
            // 
            this.lbl_kapcs1.BackColor = Color.Transparent;
            this.lbl_kapcs1.BorderStyle = BorderStyle.FixedSingle;
            this.lbl_kapcs1.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_kapcs1.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_kapcs1.Location = new Point(368, 88);
            this.lbl_kapcs1.Name = "lbl_kapcs1";
            this.lbl_kapcs1.Size = new Size(40, 20);
            this.lbl_kapcs1.TabIndex = 99;
            this.lbl_kapcs1.Text = "lbl_kapcs1";
            this.lbl_kapcs1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_l_id
            // 
            this.lbl_l_id.BackColor = Color.Transparent;
            this.lbl_l_id.BorderStyle = BorderStyle.FixedSingle;
            this.lbl_l_id.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_l_id.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_l_id.Location = new Point(128, 88);
            this.lbl_l_id.Name = "lbl_l_id";
            this.lbl_l_id.Size = new Size(40, 20);
            this.lbl_l_id.TabIndex = 98;
            this.lbl_l_id.Text = "lbl_l_id";
            this.lbl_l_id.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_int_id
            // 
            this.lbl_int_id.BackColor = Color.Transparent;
            this.lbl_int_id.BorderStyle = BorderStyle.FixedSingle;
            this.lbl_int_id.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_int_id.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_int_id.Location = new Point(128, 64);
            this.lbl_int_id.Name = "lbl_int_id";
            this.lbl_int_id.Size = new Size(136, 20);
            this.lbl_int_id.TabIndex = 95;
            this.lbl_int_id.Text = "lbl_int_id";
            this.lbl_int_id.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = Color.Transparent;
            this.lbl_Alap2.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap2.Location = new Point(24, 88);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new Size(104, 20);
            this.lbl_Alap2.TabIndex = 96;
            this.lbl_Alap2.Text = "Adatlap sorszáma:";
            this.lbl_Alap2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = Color.Transparent;
            this.lbl_Alap3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Alap3.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap3.Location = new Point(8, 40);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new Size(336, 23);
            this.lbl_Alap3.TabIndex = 91;
            this.lbl_Alap3.Text = "Adatszolgáltatás a felsőoktatás tagozatairól";
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = Color.Transparent;
            this.lbl_Alap6.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Alap6.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap6.Location = new Point(8, 8);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new Size(352, 23);
            this.lbl_Alap6.TabIndex = 91;
            this.lbl_Alap6.Text = "Tagozati adatlap   (OSAP 1434, 1435)";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.FromArgb(236, 233, 216);
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(464, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(85, 104);
            this.pictureBox1.TabIndex = 90;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_Alap10
            // 
            this.lbl_Alap10.BackColor = Color.Transparent;
            this.lbl_Alap10.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lbl_Alap10.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap10.Location = new Point(8, 64);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new Size(120, 20);
            this.lbl_Alap10.TabIndex = 97;
            this.lbl_Alap10.Text = "Intézmény azonosító:";
            this.lbl_Alap10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lbl_Alap38
            // 
            this.lbl_Alap38.BackColor = Color.Transparent;
            this.lbl_Alap38.ForeColor = Color.FromArgb(0, 0, 0);
            this.lbl_Alap38.Location = new Point(168, 88);
            this.lbl_Alap38.Name = "lbl_Alap38";
            this.lbl_Alap38.Size = new Size(200, 20);
            this.lbl_Alap38.TabIndex = 93;
            this.lbl_Alap38.Text = "Képzési hely adatlapjának sorszáma:";
            this.lbl_Alap38.TextAlign = ContentAlignment.MiddleRight;
            // 
            // frm_sta4tag
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.CancelButton = this.btn_Bezar;
            this.ClientSize = new Size(568, 894);
            this.Controls.Add(this.pnl_fejlec);
            this.Controls.Add(this.pnl_GombSor);
            this.Controls.Add(this.pnl_Adat);
            this.DockPadding.Bottom = 40;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 135;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = true;
            this.Name = "frm_sta4tag";
            this.Text = "STA4TAG";
            this.Resize += new EventHandler(this.Frm_StaAlap_Resize);
            this.Load += new EventHandler(this.frm_sta4tag_Load);
            this.pnl_GombSor.ResumeLayout(false);
            this.pnl_Adat.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gpb_Tbl_Osszesito_Gombok.ResumeLayout(false);
            this.gpb_Tbl_Kitoltendo_Gombok.ResumeLayout(false);
            this.pnl_fejlec.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        # region Adatlap kezelése

        /// <summary>
        /// The order matters. The sheet's own properties are read first, then controls are enabled
        /// per cell type. The combo is filled before it is bound, so the bound value has an item to
        /// select. Sizes are computed only after the data is in place.
        /// </summary>
        private void frm_sta4tag_Load(object sender, EventArgs e)
        {
            // Az űrlaphoz rendelt saját tulajdonságok beállítása
            LapTulajdonsagokBeolv();
            // Vezérlő elemek ellenőrzése
            Vizsgalatok.VezElemEngedelyezes(this, Tabla.CellaTipusok, true);
            // Tartalmak feltöltése
            AdatFeltoltes();
            // Adatkötések létrehozása
            UrlapFormazas();
            ((Control)btn_Ment).DataBindings.Add("Enabled", Tabla,"AdatModosult");
            // Cleared only after all setup. The base resize handler is then called directly with
            // null arguments to apply the layout once.
            mostLoad = false;
            Frm_StaAlap_Resize(null, null);
            tagozatModosithato();
        }

        private void tagozatModosithato()
        {
            // True when the sheet already has child sheets. The tagozat then can no longer be
            // chosen and is shown as read-only text taken from TagTorzs.TipusNev.
            bool kitolt=AdatlapMuveletek.AdatlapVanGyerekLap(Tabla.Int_id, Tabla.L_id);
            cbx_a04g02c01.Visible = !kitolt;
            tbx_a04g02c01.Visible = kitolt;
        }

        // Bezáráskor adatmentés felajánlása, ha változott az adat
        protected override void OnClosing(CancelEventArgs e)
		{
            DialogResult valasz;
            // Stays true unless the user cancels or a requested save fails. For example, answering
            // Yes with a failed validation sets it to false and the form stays open.
            bool Folytat = true;

            if (Tabla.AdatModosult)
			{
                valasz = MessageBox.Show(this, "Kívánja menteni a(z) '" + Tabla.Nev + "' adatait?", "Adatmentés", MessageBoxButtons.YesNoCancel);

                // Answering No falls to the last branch and closes without saving, so the edited
                // values are discarded.
                if (valasz == DialogResult.Cancel) { Folytat = false; }
                else if (valasz == DialogResult.Yes)
                {
                    if (!AdatMentes()) { Folytat = false; }
                }
                else { Folytat = true; }
            }
            e.Cancel = !Folytat;

            base.OnClosing(e);
            // Checked after the base call and combined with OR. A cancel from the save prompt is
            // never undone, and an open child form of the same sheet also blocks closing.
            e.Cancel = e.Cancel || Altalanos.GyerekUrlapNyitva(Tabla.Int_id, Tabla.L_id, (frm_Fomenu)MdiParent);
        }
        #endregion

        #region Urlap adatok és formázások

        // Az űrlap adattal és formázással kapcsolatos beállítások
		private void UrlapFormazas()
        {
           // fejléc és adatpanel háttérszín beállítása
           pnl_fejlec.BackColor = PrgParameterek.Szin_FejlecHatter;
           pnl_Adat.BackColor = PrgParameterek.Szin_UrlapHatter;
            // újraméretezéshez szükséges paraméterek beállítása
            int vsw = SystemInformation.VerticalScrollBarWidth;
            int hsh = SystemInformation.HorizontalScrollBarHeight;

            // With the header at Left 5 and Width 558, this gives 5+558+5+vsw+1 = 569 plus the
            // vertical scrollbar width.
            urlapMaxSzelesseg = pnl_fejlec.Left + pnl_fejlec.Width + 5 + vsw + 1;              // 5 - Form: keret+fejléc széle+..margo.. 
            // With pnl_Adat at Top 135 and Height 719, this gives 135+719+40+hsh+27 = 921 plus the
            // horizontal scrollbar height. The 40 matches the form's bottom dock padding.
            urlapMaxMagassag = pnl_Adat.Top + pnl_Adat.Height + 40 + hsh + 27; // 27 - Form: keret+fejléc széle+..margo..

            // Called only after both maximum values are set.
            UrlapMaxMeret();

            // Frissíti a fomenü megjelenő adatsorát
            Text = Tabla.Nev + " (lap:" + Tabla.L_id + ")";

            // The read-only text boxes get the same background as the data panel, which sets them
            // apart from editable fields.
            tbx_Nev_kar.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_Nev_kepz.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_Azonosito_kar.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_Azonosito_kepz.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_Rovid_nev_kar.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_Rovid_nev_kepz.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_a04g02c01.BackColor = PrgParameterek.Szin_UrlapHatter;
            GombIgazitas();
        }

		/// <summary>
		/// Lays the four buttons out right to left with 5 px gaps. With 70 px buttons, the bar is
		/// (70+5)*4 = 300 wide. Bezárás goes to 230, Nyomtatás to 155, Vizsgálat to 80 and Mentés
		/// to 5.
		/// </summary>
		private void GombIgazitas()
        {
            int Rtav = 5;

            // Jobbszélső gomb x koordináta számítása
            pnl_GombSor.Width = (btn_Bezar.Width + Rtav) * 4;
            pnl_GombSor.Height = btn_Bezar.Height;
            btn_Bezar.Left = pnl_GombSor.Width - btn_Bezar.Width;
            int x = btn_Bezar.Left;

            // Only controls that are Button are moved to the top of the bar; others keep their
            // position.
            foreach (Control cnt in pnl_GombSor.Controls)
                if (cnt is Button) { cnt.Top = 0; }

            btn_Nyomtat.Left = x - btn_Nyomtat.Width - Rtav;
            x = btn_Nyomtat.Left;

            btn_LapVizsgalat.Left = x - btn_LapVizsgalat.Width - Rtav;
            x = btn_LapVizsgalat.Left;

            btn_Ment.Left = x - btn_Ment.Width - Rtav;

            // Gombsáv elhelyezése
            pnl_GombSor.Left = pnl_Adat.Left + pnl_Adat.Width - pnl_GombSor.Width - 5;
            pnl_GombSor.Top = pnl_Adat.Top + pnl_Adat.Height + 10;
        }

        // Mégsem gomb (Bezár gomb)
        private void btn_Bezar_Click(object sender, EventArgs e)
        {
            // Close still goes through OnClosing, so the save prompt and the child-form check
            // apply here too.
            Close();
        }

        // Mentés gomb
        private void btn_Ment_Click(object sender, EventArgs e)
        {
            string uzenet = "Biztosan menti a " + Tabla.Nev + " adatlap adatait?";
            if (MessageBox.Show(uzenet, "Adatlap mentés", MessageBoxButtons.YesNo) == DialogResult.No) { return; }
            // A false result covers both a failed validation and an exception, so the error
            // message here can follow a message already shown by AdatMentes.
            if (AdatMentes())
            {
                // After a successful save, the sheet is marked as not checked and the main menu's
                // list is refreshed.
                Vizsgalatok.AdalapNemEllenorzott(Tabla.L_id.ToString());
                ((frm_Fomenu)MdiParent).LajstromFrissites(false);
                Uzen.Info("Az adatlap mentése befejeződött.");
            }
            else
            {
                Uzen.Hiba("Az adatlap mentése során hiba lépett fel.");
            }
        }

        // Nyomtatás
        private void btn_Nyomtat_Click(object sender, EventArgs e)
        {
            try
            {
                // "Done" is shown only when PrintSta4Tag returns true. Any exception is reported
                // by its message, and the cursor is reset in every case.
                if (prt_StaTabla.PrintSta4Tag(Tabla)) { Uzen.Info("A nyomtatás befejeződött."); }
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        // Vezérlők engedélyezése/tiltása
        private void GombEngedelyezes(bool tilt)
        {
            // Despite the parameter's name, true enables all three panels and false disables them.
            pnl_Adat.Enabled = pnl_fejlec.Enabled = pnl_GombSor.Enabled = tilt;
        }

        #endregion

        # region Gumitábla gombok

        /// <summary>
        /// Every table button follows this pattern: the panels are disabled during the call and
        /// re-enabled when it returns. a04t01, a04t02, a04t03, a04t10, a04t40 and a04t41 go through
        /// GumiTablaNyitas; the rest go through FixTablaNyitas. The button's Text is passed as the
        /// table name, so renaming a button's Text changes which table opens.
        /// </summary>
        private void btn_a04t01_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            GumiTablaNyitas(this, btn_a04t01.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t01_ö_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t01_ö.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t02_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            GumiTablaNyitas(this, btn_a04t02.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t02_ö_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t02_ö.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t03_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            GumiTablaNyitas(this, btn_a04t03.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t04_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t04.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t04_e_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t04_e.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t04_u_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t04_u.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t05_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t05.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t06_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t06.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t08_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t08.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t08_e_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t08_e.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t08_u_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t08_u.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t09_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t09.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t10_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            GumiTablaNyitas(this, btn_a04t10.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t11_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t11.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t12_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a04t12.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t40_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            GumiTablaNyitas(this, btn_a04t40.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a04t41_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            GumiTablaNyitas(this, btn_a04t41.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        #endregion

        #region Adatlap kezelése
        // Adatfeltöltés lekérdezésekkel
        private void AdatFeltoltes()
        {
            try
            {
                // Sets the sheet caption on pnl_Adat before the combo is filled and bound.
                StaTablaFelirat(Tabla.Nev, pnl_Adat);
                // Only tagozat codes above zero are listed, ordered by code, with Ertek and Szoveg
                // as the value and display columns.
                cbx_a04g02c01.Feltolt("select azonosito as Ertek, megnevezes as Szoveg from tagozatok " +
                            "Where azonosito>0 order by azonosito");
                // Binding must come after Feltolt, so the row's a04g02c01 value finds a matching
                // item.
                AdatBinding();
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        // Adatok mentése
        private bool AdatMentes()
        {
            try
            {
                // Pushes the combo's pending value into the TblAdatok row. Without this,
                // validation and saving would see the old value.
                this.BindingContext[Tabla.TblAdatok].EndCurrentEdit();

                // Tabla.AdatMentes runs only if every control passes the cell-type checks.
                // Otherwise the method returns false without saving.
                if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, Tabla.CellaTipusok))
                {
                    Tabla.AdatMentes();
                    return true;
                }
                return false;
            }
            catch (Exception hiba)
            {
                // A database or validation exception is shown here and reported as a failed save,
                // so OnClosing keeps the form open.
                Uzen.Hiba(hiba.Message);
                return false;
            }

        }

        // Adatkötések létrehozása
        private void AdatBinding()
        {
            try
            {
                // Látszó vezérlők értékadása (saját vezérlők esetében a mezőnevet kell megadni)
                lbl_int_id.Text = Tabla.IntTorzs.FormazottAzonosito;
                lbl_l_id.Text = Tabla.L_id.ToString();
                // Reads the first row of TblAdatok. If the table is empty, this throws, and the
                // message is shown. Then none of the later fields and no combo binding are set.
                lbl_kapcs1.Text = Tabla.TblAdatok.Rows[0]["kapcs1"].ToString();

                tbx_Nev_kar.Ertek = Tabla.KarTorzs.Nev;
                tbx_Rovid_nev_kar.Ertek = Tabla.KarTorzs.Rovid_nev;
                tbx_Azonosito_kar.Ertek = Tabla.KarTorzs.FormazottAzonosito;
                tbx_Nev_kepz.Ertek = Tabla.KepTorzs.Nev;
                tbx_Rovid_nev_kepz.Ertek = Tabla.KepTorzs.Rovid_nev;
                tbx_Azonosito_kepz.Ertek = Tabla.KepTorzs.FormazottAzonosito;
                tbx_a04g02c01.Ertek = Tabla.TagTorzs.TipusNev;
                // Only the combo is two-way bound to the table row. The other fields get one-time
                // values from the lookup objects.
                cbx_a04g02c01.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a04g02c01"));
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
        private void cbx_a04g02c01_Click(object sender, EventArgs e)
        {
            // Any click on the combo marks the data as changed, even if the selection stays the
            // same. Through the binding set in Load, this enables Mentés and triggers the save
            // prompt on closing.
            Tabla.AdatModosult = true;
        }
        #endregion

        // adott adatlap megnyitása gyermek táblából
        private void btn_Alap1_Click(object sender, EventArgs e)
        {
            int s = Tabla.Int_id;
            // The sheet number comes from the text of lbl_kapcs1, which AdatBinding filled from
            // the kapcs1 column. Only a positive number opens that sheet of the same institution.
            int k = Altalanos.Konv_int(lbl_kapcs1.Text);
            if (k >0) { AdatlapMuveletek.AdatlapMegnyitas(MdiParent, s, k); }
        }

        public void btn_LapVizsgalat_Click(object sender, EventArgs e)
        {
            Osszesitesek lap = new Osszesitesek();
            // The totals are computed in the database for this sheet before validation runs, so
            // the checks see up-to-date totals.
            lap.OsszesitesBazisban(Tabla.Int_id, Tabla.L_id, "");
            Vizsgalatok.AdatlapVizsgalat(Tabla.Int_id, Tabla.L_id, ((frm_Fomenu)MdiParent));
        }
    }
}
