/*
 * A Windows Forms MDI child form for one institution's data sheet. The header fields are
 * read-only, and six contact fields are edited through bindings to Tabla.TblAdatok. The
 * constructor builds a Sta1Adatok holder from the institution id and sheet id, and every handler
 * later reads ids and data from it. Load styles the form, enables controls by cell type, binds the
 * fields, then ties the Save and Print buttons to the holder's modified flags. Saving and closing
 * both go through AdatMentes, which commits pending edits, validates, then persists. The
 * summary-table buttons open fixed tables while the form's panels are disabled.
 */
namespace zalvivik
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;    
    using zalvivik.Komponensek;
    using zalvivik.Ellenorzes;
    using zalvivik.Nyomtatas;
    using zalvivik.Tablak;

    /// <summary>
    /// Bemeneti ívek szerkesztése, mentése és nyomtatása
    /// </summary>
    public class frm_sta1int : Frm_StaAlap
    {
        #region Felület

        private System.Windows.Forms.Panel pnl_GombSor;
        private System.Windows.Forms.Panel pnl_fejlec;
        private Komponensek.Lbl_Alap lbl_int_id;
        private Btn_Alap btn_a01t25;
        private Btn_Alap btn_a01t34;
        private Btn_Alap btn_a01t24;
        private Lbl_Alap lbl_a01t24;
        private Lbl_Alap lbl_a01t25;
        private Lbl_Alap lbl_a01t34;
        private System.Windows.Forms.GroupBox groupBox2;
        private Lbl_Alap lbl_Alap13;
        private Lbl_Alap lbl_Alap11;
        private Lbl_Alap lbl_Alap12;
        private Lbl_Alap lbl_Alap14;
        private Lbl_Alap lbl_Alap15;
        private Lbl_Alap lbl_Alap16;
        private Lbl_Alap lbl_Alap17;
        private Lbl_Alap lbl_Alap18;
        private System.Windows.Forms.GroupBox groupBox1;
        private Lbl_Alap lbl_Alap9;
        private Lbl_Alap lbl_Alap7;
        private Tbx_string tbx_a01g02c01;
        private Cbx_string_beir cbx_a01g02c02;
        private Tbx_string tbx_a01g02c03;
        private Tbx_string tbx_a01g02c04;
        private Tbx_string tbx_a01g02c05;
        private Tbx_string tbx_a01g02c06;
        private Tbx_string tbx_Rovid_nev;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Lbl_Alap lbl_Alap2;
        private Lbl_Alap lbl_Alap3;
        private Lbl_Alap lbl_Alap6;
        private System.Windows.Forms.Panel pnl_Adat;
        private Tbx_string tbx_Nev;
        private Lbl_Alap lbl_a01t24_e;
        private Lbl_Alap lbl_a01t24_u;
        private Btn_Alap btn_a01t24_e;
        private Btn_Alap btn_a01t24_u;
        private Lbl_Alap lbl_Alap1;
        private Tbx_string tbx_Azonosito_OM;
        private Lbl_Alap lbl_Alap10;
        private Btn_Alap btn_LapVizsgalat;
        private Btn_Alap btn_Nyomtat;
        private Btn_Alap btn_Ment;
        private Btn_Alap btn_Bezar;
        private Lbl_Alap lbl_l_id;
        private System.Windows.Forms.GroupBox gpb_Tbl_Osszesito_Gombok;
        private System.ComponentModel.Container components = null;

        public frm_sta1int(int int_id, int l_id)
        {
            InitializeComponent();
            // Tabla is assigned only after InitializeComponent, but nothing reads it until Load
            // and the later handlers, so it is set by the time they run.
            this.Tabla = new Sta1Adatok(int_id, l_id);
        }
        #endregion


        #region Adatok                

        public Sta1Adatok Tabla;                
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here, and only on an explicit dispose; the
            // base form handles the rest.
            if (disposing)
                if (components != null) components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_sta1int));
            this.pnl_GombSor = new System.Windows.Forms.Panel();
            this.btn_LapVizsgalat = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Nyomtat = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Ment = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Bezar = new zalvivik.Komponensek.Btn_Alap();
            this.pnl_Adat = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbx_Azonosito_OM = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Nev = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap9 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Rovid_nev = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap7 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbx_a01g02c02 = new zalvivik.Komponensek.Cbx_string_beir();
            this.tbx_a01g02c01 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap13 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap11 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap12 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap14 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_a01g02c03 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap15 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_a01g02c04 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap16 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_a01g02c06 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap17 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap18 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_a01g02c05 = new zalvivik.Komponensek.Tbx_string();
            this.gpb_Tbl_Osszesito_Gombok = new System.Windows.Forms.GroupBox();
            this.lbl_a01t25 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_a01t24_e = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_a01t24 = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_a01t24 = new zalvivik.Komponensek.Btn_Alap();
            this.btn_a01t34 = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_a01t24_u = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_a01t34 = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_a01t25 = new zalvivik.Komponensek.Btn_Alap();
            this.btn_a01t24_e = new zalvivik.Komponensek.Btn_Alap();
            this.btn_a01t24_u = new zalvivik.Komponensek.Btn_Alap();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
            this.pnl_fejlec = new System.Windows.Forms.Panel();
            this.lbl_l_id = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_int_id = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap10 = new zalvivik.Komponensek.Lbl_Alap();
            this.pnl_GombSor.SuspendLayout();
            this.pnl_Adat.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gpb_Tbl_Osszesito_Gombok.SuspendLayout();
            this.pnl_fejlec.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_GombSor
            // 
            this.pnl_GombSor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_GombSor.Controls.Add(this.btn_LapVizsgalat);
            this.pnl_GombSor.Controls.Add(this.btn_Nyomtat);
            this.pnl_GombSor.Controls.Add(this.btn_Ment);
            this.pnl_GombSor.Controls.Add(this.btn_Bezar);
            this.pnl_GombSor.Location = new System.Drawing.Point(192, 569);
            this.pnl_GombSor.Name = "pnl_GombSor";
            this.pnl_GombSor.Size = new System.Drawing.Size(376, 40);
            this.pnl_GombSor.TabIndex = 24;
            // 
            // btn_LapVizsgalat
            // 
            this.btn_LapVizsgalat.Location = new System.Drawing.Point(112, 8);
            this.btn_LapVizsgalat.Name = "btn_LapVizsgalat";
            this.btn_LapVizsgalat.Size = new System.Drawing.Size(70, 24);
            this.btn_LapVizsgalat.TabIndex = 7;
            this.btn_LapVizsgalat.Text = "Vizsgálat";
            this.btn_LapVizsgalat.Click += new System.EventHandler(this.btn_LapVizsgalat_Click);
            // 
            // btn_Nyomtat
            // 
            this.btn_Nyomtat.Location = new System.Drawing.Point(208, 8);
            this.btn_Nyomtat.Name = "btn_Nyomtat";
            this.btn_Nyomtat.Size = new System.Drawing.Size(70, 24);
            this.btn_Nyomtat.TabIndex = 8;
            this.btn_Nyomtat.Text = "Nyomtatás";
            this.btn_Nyomtat.Click += new System.EventHandler(this.btn_Nyomtat_Click);
            // 
            // btn_Ment
            // 
            this.btn_Ment.Location = new System.Drawing.Point(16, 8);
            this.btn_Ment.Name = "btn_Ment";
            this.btn_Ment.Size = new System.Drawing.Size(70, 24);
            this.btn_Ment.TabIndex = 6;
            this.btn_Ment.Text = "Mentés";
            this.btn_Ment.Click += new System.EventHandler(this.btn_Ment_Click);
            // 
            // btn_Bezar
            // 
            this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Bezar.Location = new System.Drawing.Point(288, 8);
            this.btn_Bezar.Name = "btn_Bezar";
            this.btn_Bezar.Size = new System.Drawing.Size(70, 24);
            this.btn_Bezar.TabIndex = 9;
            this.btn_Bezar.Text = "Bezárás";
            this.btn_Bezar.Click += new System.EventHandler(this.btn_Bezar_Click);
            // 
            // pnl_Adat
            // 
            this.pnl_Adat.AutoScroll = true;
            this.pnl_Adat.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(128)));
            this.pnl_Adat.Controls.Add(this.groupBox1);
            this.pnl_Adat.Controls.Add(this.groupBox2);
            this.pnl_Adat.Controls.Add(this.gpb_Tbl_Osszesito_Gombok);
            this.pnl_Adat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Adat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnl_Adat.Location = new System.Drawing.Point(5, 135);
            this.pnl_Adat.Name = "pnl_Adat";
            this.pnl_Adat.Size = new System.Drawing.Size(558, 431);
            this.pnl_Adat.TabIndex = 25;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbx_Azonosito_OM);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Controls.Add(this.tbx_Nev);
            this.groupBox1.Controls.Add(this.lbl_Alap9);
            this.groupBox1.Controls.Add(this.tbx_Rovid_nev);
            this.groupBox1.Controls.Add(this.lbl_Alap7);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 96);
            this.groupBox1.TabIndex = 211;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Intézmény adatai (a01g01)";
            // 
            // tbx_Azonosito_OM
            // 
            this.tbx_Azonosito_OM.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_Azonosito_OM.Ertek = "tbx_Azonosito_OM";
            this.tbx_Azonosito_OM.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_Azonosito_OM.Location = new System.Drawing.Point(88, 56);
            this.tbx_Azonosito_OM.Name = "tbx_Azonosito_OM";
            this.tbx_Azonosito_OM.ReadOnly = true;
            this.tbx_Azonosito_OM.Size = new System.Drawing.Size(168, 20);
            this.tbx_Azonosito_OM.TabIndex = 213;
            this.tbx_Azonosito_OM.TabStop = false;
            this.tbx_Azonosito_OM.Text = "tbx_Azonosito_OM";
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Location = new System.Drawing.Point(16, 56);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(64, 23);
            this.lbl_Alap1.TabIndex = 212;
            this.lbl_Alap1.Text = "OM azonosítója:";
            this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_Nev
            // 
            this.tbx_Nev.AcceptsReturn = true;
            this.tbx_Nev.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_Nev.Ertek = "tbx_Nev";
            this.tbx_Nev.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_Nev.Location = new System.Drawing.Point(88, 24);
            this.tbx_Nev.Name = "tbx_Nev";
            this.tbx_Nev.ReadOnly = true;
            this.tbx_Nev.Size = new System.Drawing.Size(448, 20);
            this.tbx_Nev.TabIndex = 211;
            this.tbx_Nev.TabStop = false;
            this.tbx_Nev.Text = "tbx_Nev";
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap9.Location = new System.Drawing.Point(304, 56);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(64, 23);
            this.lbl_Alap9.TabIndex = 210;
            this.lbl_Alap9.Text = "rövid neve";
            this.lbl_Alap9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_Rovid_nev
            // 
            this.tbx_Rovid_nev.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_Rovid_nev.Ertek = "tbx_Rovid_nev";
            this.tbx_Rovid_nev.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_Rovid_nev.Location = new System.Drawing.Point(368, 56);
            this.tbx_Rovid_nev.Name = "tbx_Rovid_nev";
            this.tbx_Rovid_nev.ReadOnly = true;
            this.tbx_Rovid_nev.Size = new System.Drawing.Size(168, 20);
            this.tbx_Rovid_nev.TabIndex = 28;
            this.tbx_Rovid_nev.TabStop = false;
            this.tbx_Rovid_nev.Text = "tbx_Rovid_nev";
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap7.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(56, 23);
            this.lbl_Alap7.TabIndex = 22;
            this.lbl_Alap7.Text = "intézmény neve :";
            this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbx_a01g02c02);
            this.groupBox2.Controls.Add(this.tbx_a01g02c01);
            this.groupBox2.Controls.Add(this.lbl_Alap13);
            this.groupBox2.Controls.Add(this.lbl_Alap11);
            this.groupBox2.Controls.Add(this.lbl_Alap12);
            this.groupBox2.Controls.Add(this.lbl_Alap14);
            this.groupBox2.Controls.Add(this.tbx_a01g02c03);
            this.groupBox2.Controls.Add(this.lbl_Alap15);
            this.groupBox2.Controls.Add(this.tbx_a01g02c04);
            this.groupBox2.Controls.Add(this.lbl_Alap16);
            this.groupBox2.Controls.Add(this.tbx_a01g02c06);
            this.groupBox2.Controls.Add(this.lbl_Alap17);
            this.groupBox2.Controls.Add(this.lbl_Alap18);
            this.groupBox2.Controls.Add(this.tbx_a01g02c05);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(8, 112);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(544, 144);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Kitöltők adatai (a01g02)";
            // 
            // cbx_a01g02c02
            // 
            this.cbx_a01g02c02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cbx_a01g02c02.Ertek = "";
            this.cbx_a01g02c02.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cbx_a01g02c02.Location = new System.Drawing.Point(88, 80);
            this.cbx_a01g02c02.Name = "cbx_a01g02c02";
            this.cbx_a01g02c02.ReadOnly = false;
            this.cbx_a01g02c02.Size = new System.Drawing.Size(168, 21);
            this.cbx_a01g02c02.TabIndex = 1;
            this.cbx_a01g02c02.Click += new System.EventHandler(this.cbx_a01g02c02_Click);
            // 
            // tbx_a01g02c01
            // 
            this.tbx_a01g02c01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a01g02c01.Ertek = "tbx_a01g02c01";
            this.tbx_a01g02c01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a01g02c01.Location = new System.Drawing.Point(88, 48);
            this.tbx_a01g02c01.Name = "tbx_a01g02c01";
            this.tbx_a01g02c01.Size = new System.Drawing.Size(168, 20);
            this.tbx_a01g02c01.TabIndex = 0;
            this.tbx_a01g02c01.Text = "tbx_a01g02c01";
            // 
            // lbl_Alap13
            // 
            this.lbl_Alap13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap13.Location = new System.Drawing.Point(16, 16);
            this.lbl_Alap13.Name = "lbl_Alap13";
            this.lbl_Alap13.Size = new System.Drawing.Size(256, 23);
            this.lbl_Alap13.TabIndex = 22;
            this.lbl_Alap13.Text = "az adatszolgáltató intézmény felelős vezetőjének";
            this.lbl_Alap13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap11
            // 
            this.lbl_Alap11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap11.Location = new System.Drawing.Point(16, 47);
            this.lbl_Alap11.Name = "lbl_Alap11";
            this.lbl_Alap11.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap11.TabIndex = 22;
            this.lbl_Alap11.Text = "neve";
            this.lbl_Alap11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap12
            // 
            this.lbl_Alap12.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap12.Location = new System.Drawing.Point(16, 78);
            this.lbl_Alap12.Name = "lbl_Alap12";
            this.lbl_Alap12.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap12.TabIndex = 22;
            this.lbl_Alap12.Text = "beosztása";
            this.lbl_Alap12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap14
            // 
            this.lbl_Alap14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap14.Location = new System.Drawing.Point(16, 111);
            this.lbl_Alap14.Name = "lbl_Alap14";
            this.lbl_Alap14.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap14.TabIndex = 22;
            this.lbl_Alap14.Text = "telefonszáma";
            this.lbl_Alap14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_a01g02c03
            // 
            this.tbx_a01g02c03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a01g02c03.Ertek = "tbx_a01g02c03";
            this.tbx_a01g02c03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a01g02c03.Location = new System.Drawing.Point(88, 112);
            this.tbx_a01g02c03.Name = "tbx_a01g02c03";
            this.tbx_a01g02c03.Size = new System.Drawing.Size(168, 20);
            this.tbx_a01g02c03.TabIndex = 2;
            this.tbx_a01g02c03.Text = "tbx_a01g02c03";
            // 
            // lbl_Alap15
            // 
            this.lbl_Alap15.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap15.Location = new System.Drawing.Point(296, 16);
            this.lbl_Alap15.Name = "lbl_Alap15";
            this.lbl_Alap15.Size = new System.Drawing.Size(232, 23);
            this.lbl_Alap15.TabIndex = 22;
            this.lbl_Alap15.Text = "a gazdasági vezető";
            this.lbl_Alap15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_a01g02c04
            // 
            this.tbx_a01g02c04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a01g02c04.Ertek = "tbx_a01g02c04";
            this.tbx_a01g02c04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a01g02c04.Location = new System.Drawing.Point(368, 48);
            this.tbx_a01g02c04.Name = "tbx_a01g02c04";
            this.tbx_a01g02c04.Size = new System.Drawing.Size(168, 20);
            this.tbx_a01g02c04.TabIndex = 3;
            this.tbx_a01g02c04.Text = "tbx_a01g02c04";
            // 
            // lbl_Alap16
            // 
            this.lbl_Alap16.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap16.Location = new System.Drawing.Point(296, 112);
            this.lbl_Alap16.Name = "lbl_Alap16";
            this.lbl_Alap16.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap16.TabIndex = 22;
            this.lbl_Alap16.Text = "telefonszáma";
            this.lbl_Alap16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_a01g02c06
            // 
            this.tbx_a01g02c06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a01g02c06.Ertek = "tbx_a01g02c06";
            this.tbx_a01g02c06.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a01g02c06.Location = new System.Drawing.Point(368, 112);
            this.tbx_a01g02c06.Name = "tbx_a01g02c06";
            this.tbx_a01g02c06.Size = new System.Drawing.Size(168, 20);
            this.tbx_a01g02c06.TabIndex = 5;
            this.tbx_a01g02c06.Text = "tbx_a01g02c06";
            // 
            // lbl_Alap17
            // 
            this.lbl_Alap17.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap17.Location = new System.Drawing.Point(296, 80);
            this.lbl_Alap17.Name = "lbl_Alap17";
            this.lbl_Alap17.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap17.TabIndex = 22;
            this.lbl_Alap17.Text = "beosztása";
            this.lbl_Alap17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap18
            // 
            this.lbl_Alap18.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap18.Location = new System.Drawing.Point(296, 48);
            this.lbl_Alap18.Name = "lbl_Alap18";
            this.lbl_Alap18.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap18.TabIndex = 22;
            this.lbl_Alap18.Text = "neve";
            this.lbl_Alap18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_a01g02c05
            // 
            this.tbx_a01g02c05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a01g02c05.Ertek = "tbx_a01g02c05";
            this.tbx_a01g02c05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a01g02c05.Location = new System.Drawing.Point(368, 80);
            this.tbx_a01g02c05.Name = "tbx_a01g02c05";
            this.tbx_a01g02c05.Size = new System.Drawing.Size(168, 20);
            this.tbx_a01g02c05.TabIndex = 4;
            this.tbx_a01g02c05.Text = "tbx_a01g02c05";
            // 
            // gpb_Tbl_Osszesito_Gombok
            // 
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a01t25);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a01t24_e);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a01t24);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a01t24);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a01t34);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a01t24_u);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a01t34);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a01t25);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a01t24_e);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a01t24_u);
            this.gpb_Tbl_Osszesito_Gombok.Location = new System.Drawing.Point(8, 264);
            this.gpb_Tbl_Osszesito_Gombok.Name = "gpb_Tbl_Osszesito_Gombok";
            this.gpb_Tbl_Osszesito_Gombok.Size = new System.Drawing.Size(544, 160);
            this.gpb_Tbl_Osszesito_Gombok.TabIndex = 217;
            this.gpb_Tbl_Osszesito_Gombok.TabStop = false;
            this.gpb_Tbl_Osszesito_Gombok.Text = "Összesítő táblák";
            // 
            // lbl_a01t25
            // 
            this.lbl_a01t25.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a01t25.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a01t25.Location = new System.Drawing.Point(352, 24);
            this.lbl_a01t25.Name = "lbl_a01t25";
            this.lbl_a01t25.Size = new System.Drawing.Size(160, 32);
            this.lbl_a01t25.TabIndex = 27;
            this.lbl_a01t25.Text = "lbl_a01t25";
            this.lbl_a01t25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_a01t24_e
            // 
            this.lbl_a01t24_e.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a01t24_e.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a01t24_e.Location = new System.Drawing.Point(88, 64);
            this.lbl_a01t24_e.Name = "lbl_a01t24_e";
            this.lbl_a01t24_e.Size = new System.Drawing.Size(168, 32);
            this.lbl_a01t24_e.TabIndex = 213;
            this.lbl_a01t24_e.Text = "lbl_a01t24_e";
            this.lbl_a01t24_e.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_a01t24
            // 
            this.lbl_a01t24.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a01t24.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a01t24.Location = new System.Drawing.Point(88, 24);
            this.lbl_a01t24.Name = "lbl_a01t24";
            this.lbl_a01t24.Size = new System.Drawing.Size(168, 32);
            this.lbl_a01t24.TabIndex = 26;
            this.lbl_a01t24.Text = "lbl_a01t24";
            this.lbl_a01t24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_a01t24
            // 
            this.btn_a01t24.Location = new System.Drawing.Point(16, 32);
            this.btn_a01t24.Name = "btn_a01t24";
            this.btn_a01t24.Size = new System.Drawing.Size(64, 20);
            this.btn_a01t24.TabIndex = 10;
            this.btn_a01t24.Text = "a01t24";
            this.btn_a01t24.Click += new System.EventHandler(this.btn_a01t24_Click);
            // 
            // btn_a01t34
            // 
            this.btn_a01t34.Location = new System.Drawing.Point(280, 72);
            this.btn_a01t34.Name = "btn_a01t34";
            this.btn_a01t34.Size = new System.Drawing.Size(64, 20);
            this.btn_a01t34.TabIndex = 14;
            this.btn_a01t34.Text = "a01t34";
            this.btn_a01t34.Click += new System.EventHandler(this.btn_a01t34_Click);
            // 
            // lbl_a01t24_u
            // 
            this.lbl_a01t24_u.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a01t24_u.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a01t24_u.Location = new System.Drawing.Point(88, 104);
            this.lbl_a01t24_u.Name = "lbl_a01t24_u";
            this.lbl_a01t24_u.Size = new System.Drawing.Size(168, 32);
            this.lbl_a01t24_u.TabIndex = 215;
            this.lbl_a01t24_u.Text = "lbl_a01t24_u";
            this.lbl_a01t24_u.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_a01t34
            // 
            this.lbl_a01t34.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a01t34.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a01t34.Location = new System.Drawing.Point(352, 64);
            this.lbl_a01t34.Name = "lbl_a01t34";
            this.lbl_a01t34.Size = new System.Drawing.Size(160, 32);
            this.lbl_a01t34.TabIndex = 28;
            this.lbl_a01t34.Text = "lbl_a01t34";
            this.lbl_a01t34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_a01t25
            // 
            this.btn_a01t25.Location = new System.Drawing.Point(280, 32);
            this.btn_a01t25.Name = "btn_a01t25";
            this.btn_a01t25.Size = new System.Drawing.Size(64, 20);
            this.btn_a01t25.TabIndex = 13;
            this.btn_a01t25.Text = "a01t25";
            this.btn_a01t25.Click += new System.EventHandler(this.btn_a01t25_Click);
            // 
            // btn_a01t24_e
            // 
            this.btn_a01t24_e.Location = new System.Drawing.Point(16, 72);
            this.btn_a01t24_e.Name = "btn_a01t24_e";
            this.btn_a01t24_e.Size = new System.Drawing.Size(64, 20);
            this.btn_a01t24_e.TabIndex = 11;
            this.btn_a01t24_e.Text = "a01t24_e";
            this.btn_a01t24_e.Click += new System.EventHandler(this.btn_a01t24_e_Click);
            // 
            // btn_a01t24_u
            // 
            this.btn_a01t24_u.Location = new System.Drawing.Point(16, 112);
            this.btn_a01t24_u.Name = "btn_a01t24_u";
            this.btn_a01t24_u.Size = new System.Drawing.Size(64, 20);
            this.btn_a01t24_u.TabIndex = 12;
            this.btn_a01t24_u.Text = "a01t24_u";
            this.btn_a01t24_u.Click += new System.EventHandler(this.btn_a01t24_u_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(464, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(85, 104);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap2.Location = new System.Drawing.Point(24, 88);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(104, 20);
            this.lbl_Alap2.TabIndex = 21;
            this.lbl_Alap2.Text = "Adatlap sorszáma:";
            this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap3.Location = new System.Drawing.Point(8, 40);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(416, 23);
            this.lbl_Alap3.TabIndex = 21;
            this.lbl_Alap3.Text = "Adatszolgáltatás a felsőoktatási intézmény tevékenységéről";
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap6.Location = new System.Drawing.Point(8, 8);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(368, 23);
            this.lbl_Alap6.TabIndex = 21;
            this.lbl_Alap6.Text = "Intézményi adatlap   (OSAP 1434, 1435)";
            // 
            // pnl_fejlec
            // 
            this.pnl_fejlec.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
            this.pnl_fejlec.Controls.Add(this.lbl_l_id);
            this.pnl_fejlec.Controls.Add(this.lbl_int_id);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap10);
            this.pnl_fejlec.Controls.Add(this.pictureBox1);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap2);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap3);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap6);
            this.pnl_fejlec.Location = new System.Drawing.Point(5, 8);
            this.pnl_fejlec.Name = "pnl_fejlec";
            this.pnl_fejlec.Size = new System.Drawing.Size(558, 120);
            this.pnl_fejlec.TabIndex = 27;
            // 
            // lbl_l_id
            // 
            this.lbl_l_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_l_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_l_id.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_l_id.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_l_id.Location = new System.Drawing.Point(128, 88);
            this.lbl_l_id.Name = "lbl_l_id";
            this.lbl_l_id.Size = new System.Drawing.Size(40, 20);
            this.lbl_l_id.TabIndex = 26;
            this.lbl_l_id.Text = "lbl_l_id";
            this.lbl_l_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_int_id
            // 
            this.lbl_int_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_int_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_int_id.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_int_id.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_int_id.Location = new System.Drawing.Point(128, 64);
            this.lbl_int_id.Name = "lbl_int_id";
            this.lbl_int_id.Size = new System.Drawing.Size(136, 20);
            this.lbl_int_id.TabIndex = 0;
            this.lbl_int_id.Text = "lbl_int_id";
            this.lbl_int_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Alap10
            // 
            this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap10.Location = new System.Drawing.Point(8, 64);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new System.Drawing.Size(120, 20);
            this.lbl_Alap10.TabIndex = 23;
            this.lbl_Alap10.Text = "Intézmény azonosító:";
            this.lbl_Alap10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frm_sta1int
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_Bezar;
            this.ClientSize = new System.Drawing.Size(568, 606);
            this.Controls.Add(this.pnl_fejlec);
            this.Controls.Add(this.pnl_Adat);
            this.Controls.Add(this.pnl_GombSor);
            this.DockPadding.Bottom = 40;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 135;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = true;
            this.Name = "frm_sta1int";
            this.Text = "STA1INT";
            this.Resize += new System.EventHandler(this.Frm_StaAlap_Resize);
            this.Load += new System.EventHandler(this.frm_sta1int_Load);
            this.pnl_GombSor.ResumeLayout(false);
            this.pnl_Adat.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.gpb_Tbl_Osszesito_Gombok.ResumeLayout(false);
            this.pnl_fejlec.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Űrlap események

        /// <summary>
        /// Alapbeállítások elvégzése, adatok betöltése,
        /// tábla metódusainak meghívása, formázás
        /// </summary>
        private void frm_sta1int_Load(object sender, EventArgs e)
        {            
            LapTulajdonsagokBeolv();                        //Főképernyő színeinek, fontjainak beállítása                        
            Vizsgalatok.VezElemEngedelyezes(this, Tabla.CellaTipusok, true);    //A táblákon a feltételezett vezérlőelemek kitöltöttségének engedélyezése           
            AdatFeltoltes();                                //Táblák, komponensek adatkapcsolatának létrehozása

            this.UrlapFormazas();                           //Név, Frissítési idő, a form kezdőméretének és színeinek beállítása,
            //a nyomógombok elhelyezése és méretbeállítása                 

            btn_Ment.DataBindings.Add("Enabled", this.Tabla, "AdatModosult");
            // Save follows AdatModosult and Print follows AdatNemModosult, so the two buttons
            // switch state whenever Tabla raises changes to those properties.
            btn_Nyomtat.DataBindings.Add("Enabled", this.Tabla, "AdatNemModosult");
            // mostLoad is cleared before the explicit resize call, so Frm_StaAlap_Resize runs in
            // its post-load state once the layout is final.
            mostLoad = false;
            Frm_StaAlap_Resize(null, null);

        }

        /// <summary>
        /// Ablak bezárásakor meg kell hívni az adatmentés metódust,
        /// és bezárni az ablakot
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            DialogResult d_result;
            bool mentes = true;

            // The user is prompted only when there are unsaved changes. Cancel keeps the form
            // open. Yes saves and keeps the form open if saving fails. No closes without saving.
            if (Tabla.AdatModosult)
            {
                d_result = MessageBox.Show(this, "Kívánja menteni a(z) '" + Tabla.Nev + "' adatait?", "Adatmentés", MessageBoxButtons.YesNoCancel);

                if (d_result == DialogResult.Cancel) mentes = false;
                else if (d_result == DialogResult.Yes)
                {
                    if (!AdatMentes())
                    {
                        mentes = false;
                    }
                }
                else mentes = true;
            }

            e.Cancel = !mentes;
            base.OnClosing(e);
            // Even when the user allowed the close, it is still cancelled if
            // Altalanos.GyerekUrlapNyitva returns true for this sheet. This check needs MdiParent
            // to be a frm_Fomenu, or the cast throws.
            if (!e.Cancel)
                e.Cancel = Altalanos.GyerekUrlapNyitva(Tabla.Int_id, Tabla.L_id, (frm_Fomenu)MdiParent);

        }

        /// <summary>
        /// Űrlap formázása, control-ok feltöltése
        /// </summary>
        private void UrlapFormazas()
        {
            pnl_fejlec.BackColor = PrgParameterek.Szin_FejlecHatter;
            pnl_Adat.BackColor = PrgParameterek.Szin_UrlapHatter;

            int gorgeto_szelesseg = SystemInformation.VerticalScrollBarWidth;
            int gorgeto_magassag = SystemInformation.HorizontalScrollBarHeight;

            // Width is the header panel's right edge plus a 5 px margin, the scroll bar width and
            // 1 px. With the designer sizes and a 17 px scroll bar: 5+558+5+17+1 = 586.
            urlapMaxSzelesseg = pnl_fejlec.Left + pnl_fejlec.Width + 5 + gorgeto_szelesseg + 1;
            // Height adds the 40 px button row (matching DockPadding.Bottom), the scroll bar
            // height and 27 px. With a 17 px bar: 135+431+40+17+27 = 650.
            urlapMaxMagassag = pnl_Adat.Top + pnl_Adat.Height + 40 + gorgeto_magassag + 27;
            UrlapMaxMeret();
            // The title becomes the sheet name followed by the sheet id, e.g. "Name (lap:12)".
            this.Text = Tabla.Nev + " (lap:" + Tabla.L_id.ToString() + ")";

            GombIgazitas();

            tbx_Nev.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_Rovid_nev.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_Azonosito_OM.BackColor = PrgParameterek.Szin_UrlapHatter;

        }

        /// <summary>
        /// A nyomogombokat a panelon belül igazítja
        /// illetve a panelt is elhelyezi az űrlapon
        /// </summary>
        private void GombIgazitas()
        {
            int kozter = 5;
            // The panel holds four button widths plus gaps, e.g. (70+5)*4 = 300. The buttons are
            // then placed right to left: Close at 230, Print at 155, Check at 80, Save at 5.
            pnl_GombSor.Width = (btn_Bezar.Width + kozter) * 4;
            pnl_GombSor.Height = (btn_Bezar.Height);

            btn_Bezar.Left = pnl_GombSor.Width - btn_Bezar.Width;
            int regi_left = btn_Bezar.Left;
            foreach (Control c in pnl_GombSor.Controls)
            {
                // Only controls that are Button instances are moved to the top of the row.
                if (c is Button)
                {
                    c.Top = 0;
                }
            }

            //Nyomtatás gomb
            btn_Nyomtat.Left = regi_left - btn_Nyomtat.Width - kozter;
            regi_left = btn_Nyomtat.Left;

            btn_LapVizsgalat.Left = regi_left - btn_LapVizsgalat.Width - kozter;
            regi_left = btn_LapVizsgalat.Left;

            //Mentés gomb
            btn_Ment.Left = regi_left - btn_Ment.Width - kozter;

            //A panel helyének beállítása   
            pnl_GombSor.Left = pnl_Adat.Left + pnl_Adat.Width - pnl_GombSor.Width - 5;
            // The row is right-aligned 5 px inside the data panel's right edge and sits 10 px
            // below it.
            pnl_GombSor.Top = pnl_Adat.Top + pnl_Adat.Height + 10;

        }

        /// <summary>
        /// Gomb bezárása
        /// </summary>
        private void btn_Bezar_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Adatlap nyomtatása a felületen kiválasztott 
        /// nyomtatási beállítások alapján.
        /// </summary>
        private void btn_Nyomtat_Click(object sender, EventArgs e)
        {
            try
            {
                // The success message appears only when PrintSta1Int returns true. Any exception
                // is shown as an error, and the cursor is reset in every case.
                if (prt_StaTabla.PrintSta1Int(Tabla))
                    Uzen.Info("A nyomtatás befejeződött.");
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// Az alap adatok mentése
        /// </summary>
        private void btn_Ment_Click(object sender, EventArgs e)
        {
            string alap_adatlap_szöveg = "Biztosan menti a " + Tabla.Nev + " adatlap adatait?";

            // Nothing is saved unless the user answers Yes.
            if (MessageBox.Show(alap_adatlap_szöveg, "Adatlap mentés", MessageBoxButtons.YesNo) != DialogResult.Yes) return;            
            if (AdatMentes())
            {
                // After a successful save the sheet is marked as not checked and the main menu's
                // list is refreshed. This also requires a frm_Fomenu parent.
                Vizsgalatok.AdalapNemEllenorzott(Tabla.L_id.ToString());
                ((frm_Fomenu)this.MdiParent).LajstromFrissites(false);
                Uzen.Info("Az adatlap mentése befejeződött.");
            }
            else
            {
                Uzen.Hiba("Az adatlap mentése során hiba lépett fel.");
            }
        }

        #endregion



        #region Segédeljárások

        private void GombEngedelyezes(bool tilt)
        {
            // One flag drives all three panels. False blocks every other control while a fixed
            // table is open; true restores them.
            pnl_Adat.Enabled = pnl_fejlec.Enabled = pnl_GombSor.Enabled = tilt;
        }


        /// <summary>
        /// Each summary-table handler passes its button's caption as the table name, so changing a
        /// button's Text changes which table FixTablaNyitas opens. The panels are re-enabled only
        /// after FixTablaNyitas returns.
        /// </summary>
        private void btn_a01t24_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a01t24.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a01t24_e_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a01t24_e.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a01t24_u_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a01t24_u.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a01t25_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a01t25.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a01t34_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a01t34.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        #endregion



        #region Metódusko

        /// <summary>
        /// Adatok feltöltése
        /// </summary>
        private void AdatFeltoltes()
        {
            StaTablaFelirat(Tabla.Nev, pnl_Adat);
            //Kombobox feltöltés
            cbx_a01g02c02.Feltolt("select megnevezes as Szoveg from intvezbeosztasok order by azonosito");
            DB adat;
            adat = new DB();

            // Bindings are created before TablakTolthetoek, so the controls already hold their
            // values when it checks them.
            AdatBinding();
            TablakTolthetoek();
        }

        /// <summary>
        /// Adatkötések létrehozása, megjelenítések beállítása
        /// </summary>
        private void AdatBinding()
        {
            try
            {

                //Azonosító
                lbl_int_id.Text = Tabla.IntTorzs.FormazottAzonosito;
                lbl_l_id.Text = Tabla.L_id.ToString();
                tbx_Rovid_nev.Ertek = Tabla.IntTorzs.Rovid_nev;

                tbx_Nev.Ertek = Tabla.IntTorzs.Nev;
                tbx_Azonosito_OM.Ertek = Tabla.IntTorzs.Azonosito_OM;

                // Each field is bound through its Ertek property to a TblAdatok column of the same
                // name; a missing column throws. The catch below then reports the error, and any
                // bindings after the failing one are never added.
                tbx_a01g02c01.DataBindings.Add(new Binding("Ertek", this.Tabla.TblAdatok, "a01g02c01"));
                cbx_a01g02c02.DataBindings.Add(new Binding("Ertek", this.Tabla.TblAdatok, "a01g02c02"));
                tbx_a01g02c03.DataBindings.Add(new Binding("Ertek", this.Tabla.TblAdatok, "a01g02c03"));
                tbx_a01g02c04.DataBindings.Add(new Binding("Ertek", this.Tabla.TblAdatok, "a01g02c04"));
                tbx_a01g02c05.DataBindings.Add(new Binding("Ertek", this.Tabla.TblAdatok, "a01g02c05"));
                tbx_a01g02c06.DataBindings.Add(new Binding("Ertek", this.Tabla.TblAdatok, "a01g02c06"));

            }
            catch (Exception e) { Uzen.Hiba(e.Message); }
        }


        /// <summary>
        /// Ha módosul a lap, akkor az adat mentése előtt ezt jelzi a táblának
        /// </summary>
        private void cbx_a01g02c02_Click(object sender, EventArgs e)
        {
            // Any click on the combo sets the modified flag. That enables Save through the binding
            // set in Load and makes closing ask about saving.
            this.Tabla.AdatModosult = true;
        }

        /// <summary>
        /// Táblák frissítése után jelezni, hogy mely táblák tölthetőek
        /// </summary>
        private void TablakTolthetoek()
        {
            // The summary-table group is enabled only when this check succeeds, and disabled
            // otherwise.
            if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, Tabla.CellaTipusok, -1, false))
            {
                this.gpb_Tbl_Osszesito_Gombok.Enabled = true;
            }                       
            else this.gpb_Tbl_Osszesito_Gombok.Enabled = false;
        }


        /// <summary>
        /// Minden adatot elküld adatbázisba,
        /// adatkötések frissítése
        /// </summary>
        private bool AdatMentes()
        {
            try
            {
                //Binding-ban volt szerkesztés
                BindingContext[Tabla.TblAdatok].EndCurrentEdit();

                // Data is persisted only after validation passes. A successful save also enables
                // the summary-table group.
                if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, Tabla.CellaTipusok))
                {
                    if (Tabla.AdatMentes())
                    {
                        gpb_Tbl_Osszesito_Gombok.Enabled = true;
                        return true;
                    }
                    else
                        return false;
                }
                else return false;
            }
            catch (Exception e01)
            {
                // Exceptions are shown and turned into false, so OnClosing and the Save button
                // treat them as a failed save.
                Uzen.Hiba(e01.Message);
                return false;
            }
        }

        #endregion

        public void btn_LapVizsgalat_Click(object sender, EventArgs e)
        {
            // Summaries for this institution and sheet are computed in the database first, with an
            // empty third argument. The sheet check then runs against the main menu parent.
            Osszesitesek osszesit = new Osszesitesek();
            osszesit.OsszesitesBazisban(Tabla.Int_id, Tabla.L_id, "");
            Vizsgalatok.AdatlapVizsgalat(Tabla.Int_id, Tabla.L_id, (frm_Fomenu)this.MdiParent);
        }
    }
}
