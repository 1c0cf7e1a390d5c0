namespace zalvivik
{
    partial class frm_sta2kar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_sta2kar));
            this.pnl_GombSor = new System.Windows.Forms.Panel();
            this.btn_LapVizsgalat = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Nyomtat = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Ment = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Bezar = new zalvivik.Komponensek.Btn_Alap();
            this.pnl_Adat = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbx_a02g02c05 = new zalvivik.Komponensek.Tbx_string();
            this.cbx_a02g02c02 = new zalvivik.Komponensek.Cbx_string_beir();
            this.tbx_a02g02c01 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap13 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap11 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap12 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap14 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_a02g02c03 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap15 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_a02g02c04 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap16 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_a02g02c06 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap17 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap18 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbx_Nev = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap9 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap8 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Rovid_nev = new zalvivik.Komponensek.Tbx_string();
            this.tbx_Azonosito_kar = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap7 = new zalvivik.Komponensek.Lbl_Alap();
            this.gpb_Tbl_Osszesito_Gombok = new System.Windows.Forms.GroupBox();
            this.lbl_a02t23 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_a02t22_e = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_a02t23 = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_a02t22 = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_a02t36 = new zalvivik.Komponensek.Btn_Alap();
            this.btn_a02t22 = new zalvivik.Komponensek.Btn_Alap();
            this.btn_a02t22_e = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_a02t22_u = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_a02t36 = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_a02t22_u = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Alap1 = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.pnl_fejlec = new System.Windows.Forms.Panel();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_l_id = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_int_id = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap10 = new zalvivik.Komponensek.Lbl_Alap();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
            this.pnl_GombSor.SuspendLayout();
            this.pnl_Adat.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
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
            this.pnl_GombSor.Location = new System.Drawing.Point(184, 548);
            this.pnl_GombSor.Name = "pnl_GombSor";
            this.pnl_GombSor.Size = new System.Drawing.Size(376, 40);
            this.pnl_GombSor.TabIndex = 94;
            // 
            // btn_LapVizsgalat
            // 
            this.btn_LapVizsgalat.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_LapVizsgalat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_LapVizsgalat.Location = new System.Drawing.Point(104, 8);
            this.btn_LapVizsgalat.Name = "btn_LapVizsgalat";
            this.btn_LapVizsgalat.Size = new System.Drawing.Size(70, 24);
            this.btn_LapVizsgalat.TabIndex = 7;
            this.btn_LapVizsgalat.Text = "Vizsgálat";
            this.btn_LapVizsgalat.Click += new System.EventHandler(this.btn_LapVizsgalat_Click);
            // 
            // btn_Nyomtat
            // 
            this.btn_Nyomtat.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_Nyomtat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Nyomtat.Location = new System.Drawing.Point(208, 8);
            this.btn_Nyomtat.Name = "btn_Nyomtat";
            this.btn_Nyomtat.Size = new System.Drawing.Size(70, 24);
            this.btn_Nyomtat.TabIndex = 8;
            this.btn_Nyomtat.Text = "Nyomtatás";
            this.btn_Nyomtat.Click += new System.EventHandler(this.btn_Nyomtat_Click);
            // 
            // btn_Ment
            // 
            this.btn_Ment.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_Ment.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Ment.Location = new System.Drawing.Point(16, 8);
            this.btn_Ment.Name = "btn_Ment";
            this.btn_Ment.Size = new System.Drawing.Size(70, 24);
            this.btn_Ment.TabIndex = 6;
            this.btn_Ment.Text = "Mentés";
            this.btn_Ment.Click += new System.EventHandler(this.btn_Ment_Click);
            // 
            // btn_Bezar
            // 
            this.btn_Bezar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Bezar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Bezar.Location = new System.Drawing.Point(288, 8);
            this.btn_Bezar.Name = "btn_Bezar";
            this.btn_Bezar.Size = new System.Drawing.Size(70, 24);
            this.btn_Bezar.TabIndex = 9;
            this.btn_Bezar.Text = "Bezárás";
            this.btn_Bezar.Click += new System.EventHandler(this.btn_Bezar_Click);
            // 
            // pnl_Adat
            // 
            this.pnl_Adat.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.pnl_Adat.AutoScroll = true;
            this.pnl_Adat.Controls.Add(this.groupBox2);
            this.pnl_Adat.Controls.Add(this.groupBox1);
            this.pnl_Adat.Controls.Add(this.gpb_Tbl_Osszesito_Gombok);
            this.pnl_Adat.Controls.Add(this.btn_Alap1);
            this.pnl_Adat.Controls.Add(this.lbl_Alap2);
            this.pnl_Adat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Adat.Location = new System.Drawing.Point(5, 135);
            this.pnl_Adat.Name = "pnl_Adat";
            this.pnl_Adat.Size = new System.Drawing.Size(558, 407);
            this.pnl_Adat.TabIndex = 95;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbx_a02g02c05);
            this.groupBox2.Controls.Add(this.cbx_a02g02c02);
            this.groupBox2.Controls.Add(this.tbx_a02g02c01);
            this.groupBox2.Controls.Add(this.lbl_Alap13);
            this.groupBox2.Controls.Add(this.lbl_Alap11);
            this.groupBox2.Controls.Add(this.lbl_Alap12);
            this.groupBox2.Controls.Add(this.lbl_Alap14);
            this.groupBox2.Controls.Add(this.tbx_a02g02c03);
            this.groupBox2.Controls.Add(this.lbl_Alap15);
            this.groupBox2.Controls.Add(this.tbx_a02g02c04);
            this.groupBox2.Controls.Add(this.lbl_Alap16);
            this.groupBox2.Controls.Add(this.tbx_a02g02c06);
            this.groupBox2.Controls.Add(this.lbl_Alap17);
            this.groupBox2.Controls.Add(this.lbl_Alap18);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(7, 113);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(544, 144);
            this.groupBox2.TabIndex = 911;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Kitöltők adatai (a02g02)";
            // 
            // tbx_a02g02c05
            // 
            this.tbx_a02g02c05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a02g02c05.Ertek = "tbx_a02g02c05";
            this.tbx_a02g02c05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a02g02c05.Location = new System.Drawing.Point(368, 80);
            this.tbx_a02g02c05.Name = "tbx_a02g02c05";
            this.tbx_a02g02c05.Size = new System.Drawing.Size(168, 20);
            this.tbx_a02g02c05.TabIndex = 4;
            this.tbx_a02g02c05.Text = "tbx_a02g02c05";
            // 
            // cbx_a02g02c02
            // 
            this.cbx_a02g02c02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cbx_a02g02c02.Ertek = "cbx_a02g02c02";
            this.cbx_a02g02c02.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cbx_a02g02c02.Location = new System.Drawing.Point(88, 80);
            this.cbx_a02g02c02.Name = "cbx_a02g02c02";
            this.cbx_a02g02c02.ReadOnly = false;
            this.cbx_a02g02c02.Size = new System.Drawing.Size(168, 21);
            this.cbx_a02g02c02.TabIndex = 1;
            this.cbx_a02g02c02.Text = "cbx_a02g02c02";
            this.cbx_a02g02c02.Click += new System.EventHandler(this.cbx_a02g02c02_Click);
            // 
            // tbx_a02g02c01
            // 
            this.tbx_a02g02c01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a02g02c01.Ertek = "tbx_a02g02c01";
            this.tbx_a02g02c01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a02g02c01.Location = new System.Drawing.Point(88, 48);
            this.tbx_a02g02c01.Name = "tbx_a02g02c01";
            this.tbx_a02g02c01.Size = new System.Drawing.Size(168, 20);
            this.tbx_a02g02c01.TabIndex = 0;
            this.tbx_a02g02c01.Text = "tbx_a02g02c01";
            // 
            // lbl_Alap13
            // 
            this.lbl_Alap13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap13.Location = new System.Drawing.Point(16, 16);
            this.lbl_Alap13.Name = "lbl_Alap13";
            this.lbl_Alap13.Size = new System.Drawing.Size(256, 23);
            this.lbl_Alap13.TabIndex = 92;
            this.lbl_Alap13.Text = "kar felelős vezetőjének";
            this.lbl_Alap13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap11
            // 
            this.lbl_Alap11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap11.Location = new System.Drawing.Point(16, 47);
            this.lbl_Alap11.Name = "lbl_Alap11";
            this.lbl_Alap11.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap11.TabIndex = 92;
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
            this.lbl_Alap12.TabIndex = 92;
            this.lbl_Alap12.Text = "beosztása";
            this.lbl_Alap12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap14
            // 
            this.lbl_Alap14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap14.Location = new System.Drawing.Point(16, 109);
            this.lbl_Alap14.Name = "lbl_Alap14";
            this.lbl_Alap14.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap14.TabIndex = 92;
            this.lbl_Alap14.Text = "telefonszáma";
            this.lbl_Alap14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_a02g02c03
            // 
            this.tbx_a02g02c03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a02g02c03.Ertek = "tbx_a02g02c03";
            this.tbx_a02g02c03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a02g02c03.Location = new System.Drawing.Point(88, 112);
            this.tbx_a02g02c03.Name = "tbx_a02g02c03";
            this.tbx_a02g02c03.Size = new System.Drawing.Size(168, 20);
            this.tbx_a02g02c03.TabIndex = 2;
            this.tbx_a02g02c03.Text = "tbx_a02g02c03";
            // 
            // lbl_Alap15
            // 
            this.lbl_Alap15.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap15.Location = new System.Drawing.Point(296, 16);
            this.lbl_Alap15.Name = "lbl_Alap15";
            this.lbl_Alap15.Size = new System.Drawing.Size(232, 23);
            this.lbl_Alap15.TabIndex = 92;
            this.lbl_Alap15.Text = "a kitöltő";
            this.lbl_Alap15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_a02g02c04
            // 
            this.tbx_a02g02c04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a02g02c04.Ertek = "tbx_a02g02c04";
            this.tbx_a02g02c04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a02g02c04.Location = new System.Drawing.Point(368, 48);
            this.tbx_a02g02c04.Name = "tbx_a02g02c04";
            this.tbx_a02g02c04.Size = new System.Drawing.Size(168, 20);
            this.tbx_a02g02c04.TabIndex = 3;
            this.tbx_a02g02c04.Text = "tbx_a02g02c04";
            // 
            // lbl_Alap16
            // 
            this.lbl_Alap16.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap16.Location = new System.Drawing.Point(296, 112);
            this.lbl_Alap16.Name = "lbl_Alap16";
            this.lbl_Alap16.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap16.TabIndex = 92;
            this.lbl_Alap16.Text = "telefonszáma";
            this.lbl_Alap16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_a02g02c06
            // 
            this.tbx_a02g02c06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_a02g02c06.Ertek = "tbx_a02g02c06";
            this.tbx_a02g02c06.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_a02g02c06.Location = new System.Drawing.Point(368, 112);
            this.tbx_a02g02c06.Name = "tbx_a02g02c06";
            this.tbx_a02g02c06.Size = new System.Drawing.Size(168, 20);
            this.tbx_a02g02c06.TabIndex = 5;
            this.tbx_a02g02c06.Text = "tbx_a02g02c06";
            // 
            // lbl_Alap17
            // 
            this.lbl_Alap17.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap17.Location = new System.Drawing.Point(296, 80);
            this.lbl_Alap17.Name = "lbl_Alap17";
            this.lbl_Alap17.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap17.TabIndex = 92;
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
            this.lbl_Alap18.TabIndex = 92;
            this.lbl_Alap18.Text = "neve";
            this.lbl_Alap18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbx_Nev);
            this.groupBox1.Controls.Add(this.lbl_Alap9);
            this.groupBox1.Controls.Add(this.lbl_Alap8);
            this.groupBox1.Controls.Add(this.tbx_Rovid_nev);
            this.groupBox1.Controls.Add(this.tbx_Azonosito_kar);
            this.groupBox1.Controls.Add(this.lbl_Alap7);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 96);
            this.groupBox1.TabIndex = 910;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Kar (a02g01)";
            // 
            // tbx_Nev
            // 
            this.tbx_Nev.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_Nev.Ertek = "tbx_Nev";
            this.tbx_Nev.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_Nev.Location = new System.Drawing.Point(88, 24);
            this.tbx_Nev.Name = "tbx_Nev";
            this.tbx_Nev.ReadOnly = true;
            this.tbx_Nev.Size = new System.Drawing.Size(448, 20);
            this.tbx_Nev.TabIndex = 911;
            this.tbx_Nev.TabStop = false;
            this.tbx_Nev.Text = "tbx_Nev";
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap9.Location = new System.Drawing.Point(296, 64);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap9.TabIndex = 910;
            this.lbl_Alap9.Text = "rövid neve:";
            this.lbl_Alap9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap8
            // 
            this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap8.Location = new System.Drawing.Point(16, 64);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap8.TabIndex = 99;
            this.lbl_Alap8.Text = "azonosítója:";
            this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_Rovid_nev
            // 
            this.tbx_Rovid_nev.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_Rovid_nev.Ertek = "tbx_Rovid_nev";
            this.tbx_Rovid_nev.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_Rovid_nev.Location = new System.Drawing.Point(368, 64);
            this.tbx_Rovid_nev.Name = "tbx_Rovid_nev";
            this.tbx_Rovid_nev.ReadOnly = true;
            this.tbx_Rovid_nev.Size = new System.Drawing.Size(168, 20);
            this.tbx_Rovid_nev.TabIndex = 98;
            this.tbx_Rovid_nev.TabStop = false;
            this.tbx_Rovid_nev.Text = "tbx_Rovid_nev";
            // 
            // tbx_Azonosito_kar
            // 
            this.tbx_Azonosito_kar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_Azonosito_kar.Ertek = "tbx_Azonosito_kar";
            this.tbx_Azonosito_kar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_Azonosito_kar.Location = new System.Drawing.Point(88, 64);
            this.tbx_Azonosito_kar.Name = "tbx_Azonosito_kar";
            this.tbx_Azonosito_kar.ReadOnly = true;
            this.tbx_Azonosito_kar.Size = new System.Drawing.Size(168, 20);
            this.tbx_Azonosito_kar.TabIndex = 97;
            this.tbx_Azonosito_kar.TabStop = false;
            this.tbx_Azonosito_kar.Text = "tbx_Azonosito_kar";
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap7.Location = new System.Drawing.Point(16, 16);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(56, 23);
            this.lbl_Alap7.TabIndex = 92;
            this.lbl_Alap7.Text = "neve";
            this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpb_Tbl_Osszesito_Gombok
            // 
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a02t23);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a02t22_e);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a02t23);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a02t22);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a02t36);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a02t22);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a02t22_e);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a02t22_u);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a02t36);
            this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a02t22_u);
            this.gpb_Tbl_Osszesito_Gombok.Location = new System.Drawing.Point(8, 264);
            this.gpb_Tbl_Osszesito_Gombok.Name = "gpb_Tbl_Osszesito_Gombok";
            this.gpb_Tbl_Osszesito_Gombok.Size = new System.Drawing.Size(544, 136);
            this.gpb_Tbl_Osszesito_Gombok.TabIndex = 922;
            this.gpb_Tbl_Osszesito_Gombok.TabStop = false;
            this.gpb_Tbl_Osszesito_Gombok.Text = "Összesítő táblák";
            // 
            // lbl_a02t23
            // 
            this.lbl_a02t23.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a02t23.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a02t23.Location = new System.Drawing.Point(352, 24);
            this.lbl_a02t23.Name = "lbl_a02t23";
            this.lbl_a02t23.Size = new System.Drawing.Size(168, 24);
            this.lbl_a02t23.TabIndex = 925;
            this.lbl_a02t23.Text = "lbl_a02t23";
            this.lbl_a02t23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_a02t22_e
            // 
            this.lbl_a02t22_e.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a02t22_e.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a02t22_e.Location = new System.Drawing.Point(88, 56);
            this.lbl_a02t22_e.Name = "lbl_a02t22_e";
            this.lbl_a02t22_e.Size = new System.Drawing.Size(168, 24);
            this.lbl_a02t22_e.TabIndex = 919;
            this.lbl_a02t22_e.Text = "lbl_a02t22_e";
            this.lbl_a02t22_e.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_a02t23
            // 
            this.btn_a02t23.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_a02t23.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_a02t23.Location = new System.Drawing.Point(280, 24);
            this.btn_a02t23.Name = "btn_a02t23";
            this.btn_a02t23.Size = new System.Drawing.Size(64, 20);
            this.btn_a02t23.TabIndex = 924;
            this.btn_a02t23.Text = "a02t23";
            this.btn_a02t23.Click += new System.EventHandler(this.btn_a02t23_Click);
            // 
            // lbl_a02t22
            // 
            this.lbl_a02t22.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a02t22.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a02t22.Location = new System.Drawing.Point(88, 24);
            this.lbl_a02t22.Name = "lbl_a02t22";
            this.lbl_a02t22.Size = new System.Drawing.Size(168, 24);
            this.lbl_a02t22.TabIndex = 915;
            this.lbl_a02t22.Text = "lbl_a02t22";
            this.lbl_a02t22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_a02t36
            // 
            this.btn_a02t36.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_a02t36.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_a02t36.Location = new System.Drawing.Point(280, 56);
            this.btn_a02t36.Name = "btn_a02t36";
            this.btn_a02t36.Size = new System.Drawing.Size(64, 20);
            this.btn_a02t36.TabIndex = 922;
            this.btn_a02t36.Text = "a02t36";
            this.btn_a02t36.Click += new System.EventHandler(this.btn_a02t36_Click);
            // 
            // btn_a02t22
            // 
            this.btn_a02t22.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_a02t22.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_a02t22.Location = new System.Drawing.Point(16, 24);
            this.btn_a02t22.Name = "btn_a02t22";
            this.btn_a02t22.Size = new System.Drawing.Size(64, 20);
            this.btn_a02t22.TabIndex = 10;
            this.btn_a02t22.Text = "a02t22";
            this.btn_a02t22.Click += new System.EventHandler(this.btn_a02t22_Click);
            // 
            // btn_a02t22_e
            // 
            this.btn_a02t22_e.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_a02t22_e.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_a02t22_e.Location = new System.Drawing.Point(16, 56);
            this.btn_a02t22_e.Name = "btn_a02t22_e";
            this.btn_a02t22_e.Size = new System.Drawing.Size(64, 20);
            this.btn_a02t22_e.TabIndex = 11;
            this.btn_a02t22_e.Text = "a02t22_e";
            this.btn_a02t22_e.Click += new System.EventHandler(this.btn_a02t22_e_Click);
            // 
            // lbl_a02t22_u
            // 
            this.lbl_a02t22_u.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a02t22_u.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a02t22_u.Location = new System.Drawing.Point(88, 96);
            this.lbl_a02t22_u.Name = "lbl_a02t22_u";
            this.lbl_a02t22_u.Size = new System.Drawing.Size(168, 24);
            this.lbl_a02t22_u.TabIndex = 921;
            this.lbl_a02t22_u.Text = "lbl_a02t22_u";
            this.lbl_a02t22_u.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_a02t36
            // 
            this.lbl_a02t36.BackColor = System.Drawing.Color.Transparent;
            this.lbl_a02t36.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_a02t36.Location = new System.Drawing.Point(352, 56);
            this.lbl_a02t36.Name = "lbl_a02t36";
            this.lbl_a02t36.Size = new System.Drawing.Size(168, 24);
            this.lbl_a02t36.TabIndex = 923;
            this.lbl_a02t36.Text = "lbl_a02t36";
            this.lbl_a02t36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_a02t22_u
            // 
            this.btn_a02t22_u.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_a02t22_u.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_a02t22_u.Location = new System.Drawing.Point(16, 96);
            this.btn_a02t22_u.Name = "btn_a02t22_u";
            this.btn_a02t22_u.Size = new System.Drawing.Size(64, 20);
            this.btn_a02t22_u.TabIndex = 12;
            this.btn_a02t22_u.Text = "a02t22_u";
            this.btn_a02t22_u.Click += new System.EventHandler(this.btn_a02t22_u_Click);
            // 
            // btn_Alap1
            // 
            this.btn_Alap1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Alap1.Location = new System.Drawing.Point(304, 312);
            this.btn_Alap1.Name = "btn_Alap1";
            this.btn_Alap1.Size = new System.Drawing.Size(64, 20);
            this.btn_Alap1.TabIndex = 14;
            this.btn_Alap1.Text = "a02t36";
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap2.Location = new System.Drawing.Point(376, 312);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(168, 24);
            this.lbl_Alap2.TabIndex = 917;
            this.lbl_Alap2.Text = "lbl_a02t36";
            this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl_fejlec
            // 
            this.pnl_fejlec.Controls.Add(this.lbl_Alap1);
            this.pnl_fejlec.Controls.Add(this.lbl_l_id);
            this.pnl_fejlec.Controls.Add(this.lbl_int_id);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap10);
            this.pnl_fejlec.Controls.Add(this.pictureBox1);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap3);
            this.pnl_fejlec.Controls.Add(this.lbl_Alap6);
            this.pnl_fejlec.Location = new System.Drawing.Point(5, 8);
            this.pnl_fejlec.Name = "pnl_fejlec";
            this.pnl_fejlec.Size = new System.Drawing.Size(558, 120);
            this.pnl_fejlec.TabIndex = 99;
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.Font = new System.Drawing.Font("Arial", (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Location = new System.Drawing.Point(8, 88);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(120, 20);
            this.lbl_Alap1.TabIndex = 97;
            this.lbl_Alap1.Text = "Adatlap sorszáma:";
            this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_l_id
            // 
            this.lbl_l_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_l_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_l_id.Font = new System.Drawing.Font("Arial", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_l_id.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_l_id.Location = new System.Drawing.Point(128, 88);
            this.lbl_l_id.Name = "lbl_l_id";
            this.lbl_l_id.Size = new System.Drawing.Size(40, 20);
            this.lbl_l_id.TabIndex = 96;
            this.lbl_l_id.Text = "lbl_l_id";
            this.lbl_l_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_int_id
            // 
            this.lbl_int_id.BackColor = System.Drawing.Color.Transparent;
            this.lbl_int_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_int_id.Font = new System.Drawing.Font("Arial", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_int_id.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_int_id.Location = new System.Drawing.Point(128, 64);
            this.lbl_int_id.Name = "lbl_int_id";
            this.lbl_int_id.Size = new System.Drawing.Size(136, 20);
            this.lbl_int_id.TabIndex = 93;
            this.lbl_int_id.Text = "lbl_int_id";
            this.lbl_int_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_Alap10
            // 
            this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap10.Font = new System.Drawing.Font("Arial", (float)8.25, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap10.Location = new System.Drawing.Point(8, 64);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new System.Drawing.Size(120, 20);
            this.lbl_Alap10.TabIndex = 95;
            this.lbl_Alap10.Text = "Intézmény azonosító:";
            this.lbl_Alap10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(464, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(85, 104);
            this.pictureBox1.TabIndex = 90;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.Font = new System.Drawing.Font("Arial", (float)9.75, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap3.Location = new System.Drawing.Point(8, 32);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(336, 23);
            this.lbl_Alap3.TabIndex = 91;
            this.lbl_Alap3.Text = "Adatszolgáltatás a felsőoktatás kari adatairól";
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.Font = new System.Drawing.Font("Arial", (float)12, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap6.Location = new System.Drawing.Point(8, 8);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(336, 23);
            this.lbl_Alap6.TabIndex = 91;
            this.lbl_Alap6.Text = "Kari adatlap   (OSAP 1434, 1435)";
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap4.Location = new System.Drawing.Point(0, 0);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.TabIndex = 0;
            // 
            // frm_sta2kar
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_Bezar;
            this.ClientSize = new System.Drawing.Size(568, 582);
            this.Controls.Add(this.pnl_fejlec);
            this.Controls.Add(this.pnl_GombSor);
            this.Controls.Add(this.pnl_Adat);
            this.DockPadding.Bottom = 40;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 135;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = true;
            this.Name = "frm_sta2kar";
            this.Text = "STA2KAR";
            this.Resize += new System.EventHandler(this.Frm_StaAlap_Resize);
            this.Load += new System.EventHandler(this.frm_sta2kar_Load);
            this.pnl_GombSor.ResumeLayout(false);
            this.pnl_Adat.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gpb_Tbl_Osszesito_Gombok.ResumeLayout(false);
            this.pnl_fejlec.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public zalvivik.Tablak.Sta2Adatok Tabla;
        private zalvivik.Komponensek.Btn_Alap btn_LapVizsgalat;
        private zalvivik.Komponensek.Btn_Alap btn_Nyomtat;
        private zalvivik.Komponensek.Btn_Alap btn_Ment;
        private zalvivik.Komponensek.Btn_Alap btn_Bezar;
        private System.Windows.Forms.Panel pnl_GombSor;
        private System.Windows.Forms.Panel pnl_fejlec;
        private System.Windows.Forms.PictureBox pictureBox1;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap3;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap6;
        private System.Windows.Forms.GroupBox groupBox1;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap7;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap8;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap9;
        private System.Windows.Forms.GroupBox groupBox2;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap11;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap12;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap13;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap14;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap15;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap16;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap17;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap18;
        private zalvivik.Komponensek.Btn_Alap btn_a02t22;
        private zalvivik.Komponensek.Lbl_Alap lbl_a02t22;
        private zalvivik.Komponensek.Tbx_string tbx_Rovid_nev;
        private zalvivik.Komponensek.Tbx_string tbx_a02g02c01;
        private zalvivik.Komponensek.Cbx_string_beir cbx_a02g02c02;
        private zalvivik.Komponensek.Tbx_string tbx_a02g02c03;
        private zalvivik.Komponensek.Tbx_string tbx_a02g02c04;
        private zalvivik.Komponensek.Tbx_string tbx_a02g02c05;
        private zalvivik.Komponensek.Tbx_string tbx_a02g02c06;
        private zalvivik.Komponensek.Lbl_Alap lbl_a02t22_e;
        private zalvivik.Komponensek.Btn_Alap btn_a02t22_e;
        private zalvivik.Komponensek.Lbl_Alap lbl_a02t22_u;
        private zalvivik.Komponensek.Btn_Alap btn_a02t22_u;
        private zalvivik.Komponensek.Tbx_string tbx_Nev;
        private zalvivik.Komponensek.Tbx_string tbx_Azonosito_kar;
        private zalvivik.Komponensek.Lbl_Alap lbl_l_id;
        private zalvivik.Komponensek.Lbl_Alap lbl_int_id;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap10;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap4;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap1;
        private zalvivik.Komponensek.Btn_Alap btn_Alap1;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap2;
        private zalvivik.Komponensek.Lbl_Alap lbl_a02t36;
        private zalvivik.Komponensek.Btn_Alap btn_a02t36;
        private zalvivik.Komponensek.Lbl_Alap lbl_a02t23;
        private zalvivik.Komponensek.Btn_Alap btn_a02t23;
        private System.Windows.Forms.GroupBox gpb_Tbl_Osszesito_Gombok;
        private System.Windows.Forms.Panel pnl_Adat;
    }
}
