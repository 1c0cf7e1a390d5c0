namespace zalvivik
{
    public partial class frm_a04t01_k
    {
        private void InitializeComponent()
        {
            this.pnl_alap = new System.Windows.Forms.Panel();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.gpb_szak1 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap28 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap27 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_s1o27 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o26 = new zalvivik.Komponensek.Tbx_string();
            this.gpb_s1o01 = new System.Windows.Forms.GroupBox();
            this.cbx_s1o01 = new zalvivik.Komponensek.Cbx_short();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.cbx_s1o03 = new zalvivik.Komponensek.Cbx_int();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_o15 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o14 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o13 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o12 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o11 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o10 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o09 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_s1o14 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o13 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o12 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o11 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o10 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o09 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o15 = new zalvivik.Komponensek.Tbx_string();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.btn_s1_SzakValasztas = new zalvivik.Komponensek.Btn_Alap();
            this.tbx_s1o05 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_s1o07 = new zalvivik.Komponensek.Tbx_string();
            this.chk_s1o06 = new zalvivik.Komponensek.Chk_bool();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap7 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o20 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o19 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o18 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o17 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_o16 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_s1o24 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o23 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o22 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o21 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o20 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o19 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o18 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o17 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s1o16 = new zalvivik.Komponensek.Tbx_string();
            this.gbx_o08 = new System.Windows.Forms.GroupBox();
            this.cbx_s1o08 = new zalvivik.Komponensek.Cbx_int();
            this.gbx_s1o04 = new System.Windows.Forms.GroupBox();
            this.chk_s1o04_1 = new zalvivik.Komponensek.Chk_bool();
            this.chk_s1o04_2 = new zalvivik.Komponensek.Chk_bool();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbx_s1o25 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap8 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.gpb_szak2 = new System.Windows.Forms.GroupBox();
            this.pnl_s2_adatok = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap29 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap30 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_s2o27 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o26 = new zalvivik.Komponensek.Tbx_string();
            this.gpb_s2o01 = new System.Windows.Forms.GroupBox();
            this.cbx_s2o01 = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Alap26 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.cbx_s2o03 = new zalvivik.Komponensek.Cbx_int();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap9 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap10 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap11 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap12 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap13 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap14 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_s2o14 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o13 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o12 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o11 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o10 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o09 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o15 = new zalvivik.Komponensek.Tbx_string();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap17 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap20 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap18 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap19 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap21 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap22 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap23 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap24 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap25 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_s2o24 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o23 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o22 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o21 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o20 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o19 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o18 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o17 = new zalvivik.Komponensek.Tbx_string();
            this.tbx_s2o16 = new zalvivik.Komponensek.Tbx_string();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.cbx_s2o08 = new zalvivik.Komponensek.Cbx_int();
            this.gbx_s2o04 = new System.Windows.Forms.GroupBox();
            this.chk_s2o04_1 = new zalvivik.Komponensek.Chk_bool();
            this.chk_s2o04_2 = new zalvivik.Komponensek.Chk_bool();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.tbx_s2o25 = new zalvivik.Komponensek.Tbx_string();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btn_s2_SzakValasztas = new zalvivik.Komponensek.Btn_Alap();
            this.tbx_s2o05 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap15 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_s2o07 = new zalvivik.Komponensek.Tbx_string();
            this.chk_s2o06 = new zalvivik.Komponensek.Chk_bool();
            this.lbl_Alap16 = new zalvivik.Komponensek.Lbl_Alap();
            this.rdb_2sorvan = new System.Windows.Forms.RadioButton();
            this.rdb_1sorvan = new System.Windows.Forms.RadioButton();
            this.chk_1es2ugyanaz = new zalvivik.Komponensek.Chk_bool();
            this.btn_Megsem = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Felvitel = new zalvivik.Komponensek.Btn_Alap();
            this.pnl_alap.SuspendLayout();
            this.gpb_szak1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gpb_s1o01.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gbx_o08.SuspendLayout();
            this.gbx_s1o04.SuspendLayout();
            this.gpb_szak2.SuspendLayout();
            this.pnl_s2_adatok.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.gpb_s2o01.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.gbx_s2o04.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_alap
            // 
            this.pnl_alap.AutoScroll = true;
            this.pnl_alap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pnl_alap.Controls.Add(this.groupBox16);
            this.pnl_alap.Controls.Add(this.gpb_szak1);
            this.pnl_alap.Controls.Add(this.groupBox8);
            this.pnl_alap.Controls.Add(this.gpb_szak2);
            this.pnl_alap.Controls.Add(this.rdb_2sorvan);
            this.pnl_alap.Controls.Add(this.rdb_1sorvan);
            this.pnl_alap.Controls.Add(this.chk_1es2ugyanaz);
            this.pnl_alap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_alap.Location = new System.Drawing.Point(0, 0);
            this.pnl_alap.Name = "pnl_alap";
            this.pnl_alap.Size = new System.Drawing.Size(712, 675);
            this.pnl_alap.TabIndex = 0;
            // 
            // groupBox16
            // 
            this.groupBox16.Location = new System.Drawing.Point(8, 656);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(688, 8);
            this.groupBox16.TabIndex = 45;
            this.groupBox16.TabStop = false;
            // 
            // gpb_szak1
            // 
            this.gpb_szak1.Controls.Add(this.groupBox1);
            this.gpb_szak1.Controls.Add(this.gpb_s1o01);
            this.gpb_szak1.Controls.Add(this.groupBox10);
            this.gpb_szak1.Controls.Add(this.groupBox3);
            this.gpb_szak1.Controls.Add(this.groupBox9);
            this.gpb_szak1.Controls.Add(this.groupBox4);
            this.gpb_szak1.Controls.Add(this.gbx_o08);
            this.gpb_szak1.Controls.Add(this.gbx_s1o04);
            this.gpb_szak1.Controls.Add(this.tbx_s1o25);
            this.gpb_szak1.Controls.Add(this.lbl_Alap8);
            this.gpb_szak1.Location = new System.Drawing.Point(8, 40);
            this.gpb_szak1.Name = "gpb_szak1";
            this.gpb_szak1.Size = new System.Drawing.Size(336, 616);
            this.gpb_szak1.TabIndex = 39;
            this.gpb_szak1.TabStop = false;
            this.gpb_szak1.Text = "1.sor : Szak kiválasztása";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_Alap28);
            this.groupBox1.Controls.Add(this.lbl_Alap27);
            this.groupBox1.Controls.Add(this.tbx_s1o27);
            this.groupBox1.Controls.Add(this.tbx_s1o26);
            this.groupBox1.Location = new System.Drawing.Point(8, 552);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 56);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Előző évi beiratkozottból";
            // 
            // lbl_Alap28
            // 
            this.lbl_Alap28.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap28.Location = new System.Drawing.Point(16, 32);
            this.lbl_Alap28.Name = "lbl_Alap28";
            this.lbl_Alap28.Size = new System.Drawing.Size(256, 16);
            this.lbl_Alap28.TabIndex = 34;
            this.lbl_Alap28.Text = "államilag támogatott képzésbe átsoroltak száma: ";
            this.lbl_Alap28.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_Alap27
            // 
            this.lbl_Alap27.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap27.Location = new System.Drawing.Point(16, 10);
            this.lbl_Alap27.Name = "lbl_Alap27";
            this.lbl_Alap27.Size = new System.Drawing.Size(240, 18);
            this.lbl_Alap27.TabIndex = 33;
            this.lbl_Alap27.Text = "költségtérítéses képzésbe átsoroltak száma: ";
            this.lbl_Alap27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_s1o27
            // 
            this.tbx_s1o27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o27.Ertek = "tbx_s1o27";
            this.tbx_s1o27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o27.Location = new System.Drawing.Point(272, 32);
            this.tbx_s1o27.Name = "tbx_s1o27";
            this.tbx_s1o27.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbx_s1o27.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o27.TabIndex = 26;
            this.tbx_s1o27.Text = "tbx_s1o27";
            this.tbx_s1o27.TextChanged += new System.EventHandler(this.tbx_s1o27_TextChanged);
            // 
            // tbx_s1o26
            // 
            this.tbx_s1o26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o26.Ertek = "tbx_s1o26";
            this.tbx_s1o26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o26.Location = new System.Drawing.Point(272, 8);
            this.tbx_s1o26.Name = "tbx_s1o26";
            this.tbx_s1o26.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbx_s1o26.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o26.TabIndex = 25;
            this.tbx_s1o26.Text = "tbx_s1o26";
            this.tbx_s1o26.TextChanged += new System.EventHandler(this.tbx_s1o26_TextChanged);
            // 
            // gpb_s1o01
            // 
            this.gpb_s1o01.Controls.Add(this.cbx_s1o01);
            this.gpb_s1o01.Location = new System.Drawing.Point(8, 115);
            this.gpb_s1o01.Name = "gpb_s1o01";
            this.gpb_s1o01.Size = new System.Drawing.Size(208, 51);
            this.gpb_s1o01.TabIndex = 47;
            this.gpb_s1o01.TabStop = false;
            this.gpb_s1o01.Text = "2006.szept-től felvett hallgató";
            // 
            // cbx_s1o01
            // 
            this.cbx_s1o01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_s1o01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_s1o01.Ertek = ((short)(-1));
            this.cbx_s1o01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbx_s1o01.Location = new System.Drawing.Point(8, 18);
            this.cbx_s1o01.Name = "cbx_s1o01";
            this.cbx_s1o01.ReadOnly = false;
            this.cbx_s1o01.Size = new System.Drawing.Size(192, 21);
            this.cbx_s1o01.TabIndex = 35;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.cbx_s1o03);
            this.groupBox10.Location = new System.Drawing.Point(8, 165);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(208, 51);
            this.groupBox10.TabIndex = 8;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Képzés típusa";
            // 
            // cbx_s1o03
            // 
            this.cbx_s1o03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_s1o03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_s1o03.Ertek = ((int)(-1));
            this.cbx_s1o03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbx_s1o03.Location = new System.Drawing.Point(8, 18);
            this.cbx_s1o03.Name = "cbx_s1o03";
            this.cbx_s1o03.ReadOnly = false;
            this.cbx_s1o03.Size = new System.Drawing.Size(192, 21);
            this.cbx_s1o03.TabIndex = 3;
            this.cbx_s1o03.TextChanged += new System.EventHandler(this.cbx_s1o03_TextChanged);
            this.cbx_s1o03.SelectedIndexChanged += new System.EventHandler(this.cbx_s1o03_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lbl_o15);
            this.groupBox3.Controls.Add(this.lbl_o14);
            this.groupBox3.Controls.Add(this.lbl_o13);
            this.groupBox3.Controls.Add(this.lbl_o12);
            this.groupBox3.Controls.Add(this.lbl_o11);
            this.groupBox3.Controls.Add(this.lbl_o10);
            this.groupBox3.Controls.Add(this.lbl_o09);
            this.groupBox3.Controls.Add(this.tbx_s1o14);
            this.groupBox3.Controls.Add(this.tbx_s1o13);
            this.groupBox3.Controls.Add(this.tbx_s1o12);
            this.groupBox3.Controls.Add(this.tbx_s1o11);
            this.groupBox3.Controls.Add(this.tbx_s1o10);
            this.groupBox3.Controls.Add(this.tbx_s1o09);
            this.groupBox3.Controls.Add(this.tbx_s1o15);
            this.groupBox3.Location = new System.Drawing.Point(224, 115);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(104, 232);
            this.groupBox3.TabIndex = 10;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Évfolyam";
            // 
            // lbl_o15
            // 
            this.lbl_o15.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o15.Enabled = false;
            this.lbl_o15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o15.Location = new System.Drawing.Point(8, 176);
            this.lbl_o15.Name = "lbl_o15";
            this.lbl_o15.Size = new System.Drawing.Size(64, 16);
            this.lbl_o15.TabIndex = 13;
            this.lbl_o15.Text = "Összesen:";
            // 
            // lbl_o14
            // 
            this.lbl_o14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o14.Location = new System.Drawing.Point(32, 144);
            this.lbl_o14.Name = "lbl_o14";
            this.lbl_o14.Size = new System.Drawing.Size(24, 16);
            this.lbl_o14.TabIndex = 12;
            this.lbl_o14.Text = "VI.";
            // 
            // lbl_o13
            // 
            this.lbl_o13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o13.Location = new System.Drawing.Point(32, 120);
            this.lbl_o13.Name = "lbl_o13";
            this.lbl_o13.Size = new System.Drawing.Size(24, 16);
            this.lbl_o13.TabIndex = 11;
            this.lbl_o13.Text = "V.";
            // 
            // lbl_o12
            // 
            this.lbl_o12.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o12.Location = new System.Drawing.Point(32, 96);
            this.lbl_o12.Name = "lbl_o12";
            this.lbl_o12.Size = new System.Drawing.Size(24, 16);
            this.lbl_o12.TabIndex = 10;
            this.lbl_o12.Text = "IV.";
            // 
            // lbl_o11
            // 
            this.lbl_o11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o11.Location = new System.Drawing.Point(32, 72);
            this.lbl_o11.Name = "lbl_o11";
            this.lbl_o11.Size = new System.Drawing.Size(24, 16);
            this.lbl_o11.TabIndex = 9;
            this.lbl_o11.Text = "III.";
            // 
            // lbl_o10
            // 
            this.lbl_o10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o10.Location = new System.Drawing.Point(32, 48);
            this.lbl_o10.Name = "lbl_o10";
            this.lbl_o10.Size = new System.Drawing.Size(24, 16);
            this.lbl_o10.TabIndex = 8;
            this.lbl_o10.Text = "II.";
            // 
            // lbl_o09
            // 
            this.lbl_o09.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o09.Location = new System.Drawing.Point(32, 24);
            this.lbl_o09.Name = "lbl_o09";
            this.lbl_o09.Size = new System.Drawing.Size(16, 16);
            this.lbl_o09.TabIndex = 7;
            this.lbl_o09.Text = "I.";
            // 
            // tbx_s1o14
            // 
            this.tbx_s1o14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o14.Ertek = "tbx_s1o14";
            this.tbx_s1o14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o14.Location = new System.Drawing.Point(56, 136);
            this.tbx_s1o14.Name = "tbx_s1o14";
            this.tbx_s1o14.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o14.TabIndex = 5;
            this.tbx_s1o14.Text = "tbx_s1o14";
            this.tbx_s1o14.TextChanged += new System.EventHandler(this.tbx_s1o14_TextChanged);
            // 
            // tbx_s1o13
            // 
            this.tbx_s1o13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o13.Ertek = "tbx_s1o13";
            this.tbx_s1o13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o13.Location = new System.Drawing.Point(56, 112);
            this.tbx_s1o13.Name = "tbx_s1o13";
            this.tbx_s1o13.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o13.TabIndex = 4;
            this.tbx_s1o13.Text = "tbx_s1o13";
            this.tbx_s1o13.TextChanged += new System.EventHandler(this.tbx_s1o13_TextChanged);
            // 
            // tbx_s1o12
            // 
            this.tbx_s1o12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o12.Ertek = "tbx_s1o12";
            this.tbx_s1o12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o12.Location = new System.Drawing.Point(56, 88);
            this.tbx_s1o12.Name = "tbx_s1o12";
            this.tbx_s1o12.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o12.TabIndex = 3;
            this.tbx_s1o12.Text = "tbx_s1o12";
            this.tbx_s1o12.TextChanged += new System.EventHandler(this.tbx_s1o12_TextChanged);
            // 
            // tbx_s1o11
            // 
            this.tbx_s1o11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o11.Ertek = "tbx_s1o11";
            this.tbx_s1o11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o11.Location = new System.Drawing.Point(56, 64);
            this.tbx_s1o11.Name = "tbx_s1o11";
            this.tbx_s1o11.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o11.TabIndex = 2;
            this.tbx_s1o11.Text = "tbx_s1o11";
            this.tbx_s1o11.TextChanged += new System.EventHandler(this.tbx_s1o11_TextChanged);
            // 
            // tbx_s1o10
            // 
            this.tbx_s1o10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o10.Ertek = "tbx_s1o10";
            this.tbx_s1o10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o10.Location = new System.Drawing.Point(56, 40);
            this.tbx_s1o10.Name = "tbx_s1o10";
            this.tbx_s1o10.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o10.TabIndex = 1;
            this.tbx_s1o10.Text = "tbx_s1o10";
            this.tbx_s1o10.TextChanged += new System.EventHandler(this.tbx_s1o10_TextChanged);
            // 
            // tbx_s1o09
            // 
            this.tbx_s1o09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o09.Ertek = "tbx_s1o09";
            this.tbx_s1o09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o09.Location = new System.Drawing.Point(56, 16);
            this.tbx_s1o09.Name = "tbx_s1o09";
            this.tbx_s1o09.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o09.TabIndex = 0;
            this.tbx_s1o09.Text = "tbx_s1o09";
            this.tbx_s1o09.TextChanged += new System.EventHandler(this.tbx_s1o09_TextChanged);
            // 
            // tbx_s1o15
            // 
            this.tbx_s1o15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o15.Ertek = "tbx_s1o15";
            this.tbx_s1o15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o15.Location = new System.Drawing.Point(56, 192);
            this.tbx_s1o15.Name = "tbx_s1o15";
            this.tbx_s1o15.ReadOnly = true;
            this.tbx_s1o15.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o15.TabIndex = 6;
            this.tbx_s1o15.Text = "tbx_s1o15";
            this.tbx_s1o15.TextChanged += new System.EventHandler(this.tbx_s1o15_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.btn_s1_SzakValasztas);
            this.groupBox9.Controls.Add(this.tbx_s1o05);
            this.groupBox9.Controls.Add(this.lbl_Alap1);
            this.groupBox9.Controls.Add(this.lbl_Alap3);
            this.groupBox9.Controls.Add(this.tbx_s1o07);
            this.groupBox9.Controls.Add(this.chk_s1o06);
            this.groupBox9.Location = new System.Drawing.Point(8, 16);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(320, 96);
            this.groupBox9.TabIndex = 7;
            this.groupBox9.TabStop = false;
            // 
            // btn_s1_SzakValasztas
            // 
            this.btn_s1_SzakValasztas.Location = new System.Drawing.Point(280, 30);
            this.btn_s1_SzakValasztas.Name = "btn_s1_SzakValasztas";
            this.btn_s1_SzakValasztas.Size = new System.Drawing.Size(32, 24);
            this.btn_s1_SzakValasztas.TabIndex = 7;
            this.btn_s1_SzakValasztas.Text = ">>";
            this.btn_s1_SzakValasztas.Click += new System.EventHandler(this.btn_s1_SzakValasztas_Click);
            // 
            // tbx_s1o05
            // 
            this.tbx_s1o05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o05.Ertek = "tbx_s1o05";
            this.tbx_s1o05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o05.Location = new System.Drawing.Point(8, 32);
            this.tbx_s1o05.Name = "tbx_s1o05";
            this.tbx_s1o05.ReadOnly = true;
            this.tbx_s1o05.Size = new System.Drawing.Size(264, 20);
            this.tbx_s1o05.TabIndex = 0;
            this.tbx_s1o05.Text = "tbx_s1o05";
            this.tbx_s1o05.TextChanged += new System.EventHandler(this.tbx_s1o05_TextChanged);
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap1.Location = new System.Drawing.Point(8, 16);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap1.TabIndex = 2;
            this.lbl_Alap1.Text = "Szak neve:";
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap3.Location = new System.Drawing.Point(8, 64);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap3.TabIndex = 5;
            this.lbl_Alap3.Text = "Képzés szintje";
            this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_s1o07
            // 
            this.tbx_s1o07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o07.Ertek = "tbx_s1o07";
            this.tbx_s1o07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o07.Location = new System.Drawing.Point(96, 64);
            this.tbx_s1o07.Name = "tbx_s1o07";
            this.tbx_s1o07.ReadOnly = true;
            this.tbx_s1o07.Size = new System.Drawing.Size(56, 20);
            this.tbx_s1o07.TabIndex = 1;
            this.tbx_s1o07.Text = "tbx_s1o07";
            this.tbx_s1o07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_s1o07.TextChanged += new System.EventHandler(this.tbx_s1o07_TextChanged);
            // 
            // chk_s1o06
            // 
            this.chk_s1o06.BackColor = System.Drawing.Color.Transparent;
            this.chk_s1o06.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_s1o06.Enabled = false;
            this.chk_s1o06.Ertek = false;
            this.chk_s1o06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chk_s1o06.Location = new System.Drawing.Point(184, 64);
            this.chk_s1o06.Name = "chk_s1o06";
            this.chk_s1o06.ReadOnly = false;
            this.chk_s1o06.Size = new System.Drawing.Size(88, 24);
            this.chk_s1o06.TabIndex = 6;
            this.chk_s1o06.Text = "Tanári szak";
            this.chk_s1o06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_s1o06.TextChanged += new System.EventHandler(this.chk_s1o06_TextChanged);
            this.chk_s1o06.CheckedChanged += new System.EventHandler(this.chk_s1o06_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox6);
            this.groupBox4.Controls.Add(this.lbl_Alap7);
            this.groupBox4.Controls.Add(this.lbl_Alap6);
            this.groupBox4.Controls.Add(this.lbl_Alap5);
            this.groupBox4.Controls.Add(this.lbl_Alap4);
            this.groupBox4.Controls.Add(this.lbl_o20);
            this.groupBox4.Controls.Add(this.lbl_o19);
            this.groupBox4.Controls.Add(this.lbl_o18);
            this.groupBox4.Controls.Add(this.lbl_o17);
            this.groupBox4.Controls.Add(this.lbl_o16);
            this.groupBox4.Controls.Add(this.tbx_s1o24);
            this.groupBox4.Controls.Add(this.tbx_s1o23);
            this.groupBox4.Controls.Add(this.tbx_s1o22);
            this.groupBox4.Controls.Add(this.tbx_s1o21);
            this.groupBox4.Controls.Add(this.tbx_s1o20);
            this.groupBox4.Controls.Add(this.tbx_s1o19);
            this.groupBox4.Controls.Add(this.tbx_s1o18);
            this.groupBox4.Controls.Add(this.tbx_s1o17);
            this.groupBox4.Controls.Add(this.tbx_s1o16);
            this.groupBox4.Location = new System.Drawing.Point(8, 350);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(320, 184);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Az évfolyam összesenből";
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(160, 120);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(152, 8);
            this.groupBox6.TabIndex = 42;
            this.groupBox6.TabStop = false;
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap7.Location = new System.Drawing.Point(160, 160);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(104, 16);
            this.lbl_Alap7.TabIndex = 31;
            this.lbl_Alap7.Text = "ebből állandó lakos:";
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap6.Location = new System.Drawing.Point(160, 136);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap6.TabIndex = 30;
            this.lbl_Alap6.Text = "külföldi összes:";
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap5.Location = new System.Drawing.Point(160, 96);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(112, 16);
            this.lbl_Alap5.TabIndex = 29;
            this.lbl_Alap5.Text = "államilag támogatott:";
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap4.Location = new System.Drawing.Point(160, 40);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(112, 32);
            this.lbl_Alap4.TabIndex = 28;
            this.lbl_Alap4.Text = "első szakképzettség vagy oklevél:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_o20
            // 
            this.lbl_o20.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o20.Location = new System.Drawing.Point(160, 24);
            this.lbl_o20.Name = "lbl_o20";
            this.lbl_o20.Size = new System.Drawing.Size(72, 16);
            this.lbl_o20.TabIndex = 27;
            this.lbl_o20.Text = "utolsó éves:";
            // 
            // lbl_o19
            // 
            this.lbl_o19.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o19.Location = new System.Drawing.Point(8, 96);
            this.lbl_o19.Name = "lbl_o19";
            this.lbl_o19.Size = new System.Drawing.Size(72, 16);
            this.lbl_o19.TabIndex = 26;
            this.lbl_o19.Text = "nő:";
            // 
            // lbl_o18
            // 
            this.lbl_o18.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o18.Location = new System.Drawing.Point(8, 72);
            this.lbl_o18.Name = "lbl_o18";
            this.lbl_o18.Size = new System.Drawing.Size(72, 16);
            this.lbl_o18.TabIndex = 25;
            this.lbl_o18.Text = "folytató:";
            // 
            // lbl_o17
            // 
            this.lbl_o17.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o17.Location = new System.Drawing.Point(8, 48);
            this.lbl_o17.Name = "lbl_o17";
            this.lbl_o17.Size = new System.Drawing.Size(72, 16);
            this.lbl_o17.TabIndex = 24;
            this.lbl_o17.Text = "visszalépő:";
            // 
            // lbl_o16
            // 
            this.lbl_o16.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o16.Location = new System.Drawing.Point(8, 24);
            this.lbl_o16.Name = "lbl_o16";
            this.lbl_o16.Size = new System.Drawing.Size(72, 16);
            this.lbl_o16.TabIndex = 23;
            this.lbl_o16.Text = "új belépő:";
            // 
            // tbx_s1o24
            // 
            this.tbx_s1o24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o24.Ertek = "tbx_s1o24";
            this.tbx_s1o24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o24.Location = new System.Drawing.Point(272, 160);
            this.tbx_s1o24.Name = "tbx_s1o24";
            this.tbx_s1o24.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o24.TabIndex = 22;
            this.tbx_s1o24.Text = "tbx_s1o24";
            this.tbx_s1o24.TextChanged += new System.EventHandler(this.tbx_s1o24_TextChanged);
            // 
            // tbx_s1o23
            // 
            this.tbx_s1o23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o23.Ertek = "tbx_s1o23";
            this.tbx_s1o23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o23.Location = new System.Drawing.Point(272, 136);
            this.tbx_s1o23.Name = "tbx_s1o23";
            this.tbx_s1o23.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o23.TabIndex = 21;
            this.tbx_s1o23.Text = "tbx_s1o23";
            this.tbx_s1o23.TextChanged += new System.EventHandler(this.tbx_s1o23_TextChanged);
            // 
            // tbx_s1o22
            // 
            this.tbx_s1o22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o22.Ertek = "tbx_s1o22";
            this.tbx_s1o22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o22.Location = new System.Drawing.Point(272, 96);
            this.tbx_s1o22.Name = "tbx_s1o22";
            this.tbx_s1o22.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o22.TabIndex = 20;
            this.tbx_s1o22.Text = "tbx_s1o22";
            this.tbx_s1o22.TextChanged += new System.EventHandler(this.tbx_s1o22_TextChanged);
            // 
            // tbx_s1o21
            // 
            this.tbx_s1o21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o21.Ertek = "tbx_s1o21";
            this.tbx_s1o21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o21.Location = new System.Drawing.Point(272, 48);
            this.tbx_s1o21.Name = "tbx_s1o21";
            this.tbx_s1o21.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o21.TabIndex = 19;
            this.tbx_s1o21.Text = "tbx_s1o21";
            this.tbx_s1o21.TextChanged += new System.EventHandler(this.tbx_s1o21_TextChanged);
            // 
            // tbx_s1o20
            // 
            this.tbx_s1o20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o20.Ertek = "tbx_s1o20";
            this.tbx_s1o20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o20.Location = new System.Drawing.Point(272, 24);
            this.tbx_s1o20.Name = "tbx_s1o20";
            this.tbx_s1o20.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o20.TabIndex = 18;
            this.tbx_s1o20.Text = "tbx_s1o20";
            this.tbx_s1o20.TextChanged += new System.EventHandler(this.tbx_s1o20_TextChanged);
            // 
            // tbx_s1o19
            // 
            this.tbx_s1o19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o19.Ertek = "tbx_s1o19";
            this.tbx_s1o19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o19.Location = new System.Drawing.Point(80, 96);
            this.tbx_s1o19.Name = "tbx_s1o19";
            this.tbx_s1o19.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o19.TabIndex = 17;
            this.tbx_s1o19.Text = "tbx_s1o19";
            this.tbx_s1o19.TextChanged += new System.EventHandler(this.tbx_s1o19_TextChanged);
            // 
            // tbx_s1o18
            // 
            this.tbx_s1o18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o18.Ertek = "tbx_s1o18";
            this.tbx_s1o18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o18.Location = new System.Drawing.Point(80, 72);
            this.tbx_s1o18.Name = "tbx_s1o18";
            this.tbx_s1o18.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o18.TabIndex = 16;
            this.tbx_s1o18.Text = "tbx_s1o18";
            this.tbx_s1o18.TextChanged += new System.EventHandler(this.tbx_s1o18_TextChanged);
            // 
            // tbx_s1o17
            // 
            this.tbx_s1o17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o17.Ertek = "tbx_s1o17";
            this.tbx_s1o17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o17.Location = new System.Drawing.Point(80, 48);
            this.tbx_s1o17.Name = "tbx_s1o17";
            this.tbx_s1o17.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o17.TabIndex = 15;
            this.tbx_s1o17.Text = "tbx_s1o17";
            this.tbx_s1o17.TextChanged += new System.EventHandler(this.tbx_s1o17_TextChanged);
            // 
            // tbx_s1o16
            // 
            this.tbx_s1o16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o16.Ertek = "tbx_s1o16";
            this.tbx_s1o16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o16.Location = new System.Drawing.Point(80, 24);
            this.tbx_s1o16.Name = "tbx_s1o16";
            this.tbx_s1o16.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o16.TabIndex = 14;
            this.tbx_s1o16.Text = "tbx_s1o16";
            this.tbx_s1o16.TextChanged += new System.EventHandler(this.tbx_s1o16_TextChanged);
            // 
            // gbx_o08
            // 
            this.gbx_o08.Controls.Add(this.cbx_s1o08);
            this.gbx_o08.Location = new System.Drawing.Point(8, 288);
            this.gbx_o08.Name = "gbx_o08";
            this.gbx_o08.Size = new System.Drawing.Size(208, 56);
            this.gbx_o08.TabIndex = 9;
            this.gbx_o08.TabStop = false;
            this.gbx_o08.Text = "Képzés nyelve";
            // 
            // cbx_s1o08
            // 
            this.cbx_s1o08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_s1o08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_s1o08.Ertek = ((int)(-1));
            this.cbx_s1o08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbx_s1o08.Location = new System.Drawing.Point(8, 20);
            this.cbx_s1o08.Name = "cbx_s1o08";
            this.cbx_s1o08.ReadOnly = false;
            this.cbx_s1o08.Size = new System.Drawing.Size(192, 21);
            this.cbx_s1o08.TabIndex = 8;
            this.cbx_s1o08.TextChanged += new System.EventHandler(this.cbx_s1o08_TextChanged);
            // 
            // gbx_s1o04
            // 
            this.gbx_s1o04.Controls.Add(this.chk_s1o04_1);
            this.gbx_s1o04.Controls.Add(this.chk_s1o04_2);
            this.gbx_s1o04.Controls.Add(this.groupBox2);
            this.gbx_s1o04.Location = new System.Drawing.Point(8, 216);
            this.gbx_s1o04.Name = "gbx_s1o04";
            this.gbx_s1o04.Size = new System.Drawing.Size(208, 72);
            this.gbx_s1o04.TabIndex = 1;
            this.gbx_s1o04.TabStop = false;
            this.gbx_s1o04.Text = "Program típus";
            // 
            // chk_s1o04_1
            // 
            this.chk_s1o04_1.BackColor = System.Drawing.Color.Transparent;
            this.chk_s1o04_1.Ertek = false;
            this.chk_s1o04_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chk_s1o04_1.Location = new System.Drawing.Point(8, 16);
            this.chk_s1o04_1.Name = "chk_s1o04_1";
            this.chk_s1o04_1.ReadOnly = false;
            this.chk_s1o04_1.TabIndex = 6;
            this.chk_s1o04_1.Text = "Alapképzés";
            this.chk_s1o04_1.Click += new System.EventHandler(this.chk_s1o04_1_Click);
            this.chk_s1o04_1.TextChanged += new System.EventHandler(this.chk_s1o04_1_TextChanged);
            this.chk_s1o04_1.CheckedChanged += new System.EventHandler(this.chk_s1o04_1_CheckedChanged);
            // 
            // chk_s1o04_2
            // 
            this.chk_s1o04_2.BackColor = System.Drawing.Color.Transparent;
            this.chk_s1o04_2.Ertek = false;
            this.chk_s1o04_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chk_s1o04_2.Location = new System.Drawing.Point(8, 40);
            this.chk_s1o04_2.Name = "chk_s1o04_2";
            this.chk_s1o04_2.ReadOnly = false;
            this.chk_s1o04_2.Size = new System.Drawing.Size(136, 24);
            this.chk_s1o04_2.TabIndex = 7;
            this.chk_s1o04_2.Text = "Kiegészítő alapképzés";
            this.chk_s1o04_2.Click += new System.EventHandler(this.chk_s1o04_2_Click);
            this.chk_s1o04_2.TextChanged += new System.EventHandler(this.chk_s1o04_2_TextChanged);
            this.chk_s1o04_2.CheckedChanged += new System.EventHandler(this.chk_s1o04_2_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(-8, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // tbx_s1o25
            // 
            this.tbx_s1o25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s1o25.Ertek = "tbx_s1o25";
            this.tbx_s1o25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s1o25.Location = new System.Drawing.Point(280, 535);
            this.tbx_s1o25.Name = "tbx_s1o25";
            this.tbx_s1o25.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbx_s1o25.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o25.TabIndex = 23;
            this.tbx_s1o25.Text = "tbx_s1o25";
            this.tbx_s1o25.TextChanged += new System.EventHandler(this.tbx_s1o25_TextChanged);
            // 
            // lbl_Alap8
            // 
            this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap8.Location = new System.Drawing.Point(80, 535);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap8.TabIndex = 32;
            this.lbl_Alap8.Text = "I. évfolyamosból államilag támogatott:";
            this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(8, 4);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(688, 8);
            this.groupBox8.TabIndex = 43;
            this.groupBox8.TabStop = false;
            // 
            // gpb_szak2
            // 
            this.gpb_szak2.Controls.Add(this.pnl_s2_adatok);
            this.gpb_szak2.Controls.Add(this.groupBox12);
            this.gpb_szak2.Location = new System.Drawing.Point(360, 40);
            this.gpb_szak2.Name = "gpb_szak2";
            this.gpb_szak2.Size = new System.Drawing.Size(336, 616);
            this.gpb_szak2.TabIndex = 44;
            this.gpb_szak2.TabStop = false;
            this.gpb_szak2.Text = "2.sor : Szakpár kiválasztása";
            // 
            // pnl_s2_adatok
            // 
            this.pnl_s2_adatok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_s2_adatok.Controls.Add(this.groupBox5);
            this.pnl_s2_adatok.Controls.Add(this.gpb_s2o01);
            this.pnl_s2_adatok.Controls.Add(this.lbl_Alap26);
            this.pnl_s2_adatok.Controls.Add(this.groupBox7);
            this.pnl_s2_adatok.Controls.Add(this.groupBox11);
            this.pnl_s2_adatok.Controls.Add(this.groupBox13);
            this.pnl_s2_adatok.Controls.Add(this.groupBox15);
            this.pnl_s2_adatok.Controls.Add(this.gbx_s2o04);
            this.pnl_s2_adatok.Controls.Add(this.tbx_s2o25);
            this.pnl_s2_adatok.Location = new System.Drawing.Point(0, 112);
            this.pnl_s2_adatok.Name = "pnl_s2_adatok";
            this.pnl_s2_adatok.Size = new System.Drawing.Size(336, 500);
            this.pnl_s2_adatok.TabIndex = 34;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbl_Alap29);
            this.groupBox5.Controls.Add(this.lbl_Alap30);
            this.groupBox5.Controls.Add(this.tbx_s2o27);
            this.groupBox5.Controls.Add(this.tbx_s2o26);
            this.groupBox5.Location = new System.Drawing.Point(8, 441);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(320, 56);
            this.groupBox5.TabIndex = 24;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Előző évi beiratkozottból";
            // 
            // lbl_Alap29
            // 
            this.lbl_Alap29.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap29.Location = new System.Drawing.Point(16, 32);
            this.lbl_Alap29.Name = "lbl_Alap29";
            this.lbl_Alap29.Size = new System.Drawing.Size(256, 16);
            this.lbl_Alap29.TabIndex = 34;
            this.lbl_Alap29.Text = "államilag támogatott képzésbe átsoroltak száma: ";
            this.lbl_Alap29.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_Alap30
            // 
            this.lbl_Alap30.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap30.Location = new System.Drawing.Point(16, 10);
            this.lbl_Alap30.Name = "lbl_Alap30";
            this.lbl_Alap30.Size = new System.Drawing.Size(240, 18);
            this.lbl_Alap30.TabIndex = 33;
            this.lbl_Alap30.Text = "költségtérítéses képzésbe átsoroltak száma: ";
            this.lbl_Alap30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_s2o27
            // 
            this.tbx_s2o27.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o27.Ertek = "tbx_s2o27";
            this.tbx_s2o27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o27.Location = new System.Drawing.Point(272, 32);
            this.tbx_s2o27.Name = "tbx_s2o27";
            this.tbx_s2o27.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbx_s2o27.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o27.TabIndex = 26;
            this.tbx_s2o27.Text = "tbx_s2o27";
            this.tbx_s2o27.TextChanged += new System.EventHandler(this.tbx_s2o27_TextChanged);
            // 
            // tbx_s2o26
            // 
            this.tbx_s2o26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o26.Ertek = "tbx_s2o26";
            this.tbx_s2o26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o26.Location = new System.Drawing.Point(272, 8);
            this.tbx_s2o26.Name = "tbx_s2o26";
            this.tbx_s2o26.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbx_s2o26.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o26.TabIndex = 25;
            this.tbx_s2o26.Text = "tbx_s2o26";
            this.tbx_s2o26.TextChanged += new System.EventHandler(this.tbx_s2o26_TextChanged);
            // 
            // gpb_s2o01
            // 
            this.gpb_s2o01.Controls.Add(this.cbx_s2o01);
            this.gpb_s2o01.Location = new System.Drawing.Point(8, 2);
            this.gpb_s2o01.Name = "gpb_s2o01";
            this.gpb_s2o01.Size = new System.Drawing.Size(208, 51);
            this.gpb_s2o01.TabIndex = 48;
            this.gpb_s2o01.TabStop = false;
            this.gpb_s2o01.Text = "2006.szept-től felvett hallgató";
            // 
            // cbx_s2o01
            // 
            this.cbx_s2o01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_s2o01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_s2o01.Ertek = ((short)(-1));
            this.cbx_s2o01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbx_s2o01.Location = new System.Drawing.Point(8, 18);
            this.cbx_s2o01.Name = "cbx_s2o01";
            this.cbx_s2o01.ReadOnly = false;
            this.cbx_s2o01.Size = new System.Drawing.Size(192, 21);
            this.cbx_s2o01.TabIndex = 45;
            // 
            // lbl_Alap26
            // 
            this.lbl_Alap26.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap26.Location = new System.Drawing.Point(80, 425);
            this.lbl_Alap26.Name = "lbl_Alap26";
            this.lbl_Alap26.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap26.TabIndex = 44;
            this.lbl_Alap26.Text = "I. évfolyamosból államilag támogatott:";
            this.lbl_Alap26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.cbx_s2o03);
            this.groupBox7.Location = new System.Drawing.Point(8, 53);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(208, 51);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Képzés típusa";
            // 
            // cbx_s2o03
            // 
            this.cbx_s2o03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_s2o03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_s2o03.Ertek = ((int)(-1));
            this.cbx_s2o03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbx_s2o03.Location = new System.Drawing.Point(8, 18);
            this.cbx_s2o03.Name = "cbx_s2o03";
            this.cbx_s2o03.ReadOnly = false;
            this.cbx_s2o03.Size = new System.Drawing.Size(192, 21);
            this.cbx_s2o03.TabIndex = 3;
            this.cbx_s2o03.TextChanged += new System.EventHandler(this.cbx_s2o03_TextChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.lbl_Alap2);
            this.groupBox11.Controls.Add(this.lbl_Alap9);
            this.groupBox11.Controls.Add(this.lbl_Alap10);
            this.groupBox11.Controls.Add(this.lbl_Alap11);
            this.groupBox11.Controls.Add(this.lbl_Alap12);
            this.groupBox11.Controls.Add(this.lbl_Alap13);
            this.groupBox11.Controls.Add(this.lbl_Alap14);
            this.groupBox11.Controls.Add(this.tbx_s2o14);
            this.groupBox11.Controls.Add(this.tbx_s2o13);
            this.groupBox11.Controls.Add(this.tbx_s2o12);
            this.groupBox11.Controls.Add(this.tbx_s2o11);
            this.groupBox11.Controls.Add(this.tbx_s2o10);
            this.groupBox11.Controls.Add(this.tbx_s2o09);
            this.groupBox11.Controls.Add(this.tbx_s2o15);
            this.groupBox11.Location = new System.Drawing.Point(224, 2);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(104, 232);
            this.groupBox11.TabIndex = 39;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Évfolyam";
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.Enabled = false;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap2.Location = new System.Drawing.Point(8, 176);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(64, 16);
            this.lbl_Alap2.TabIndex = 13;
            this.lbl_Alap2.Text = "Összesen:";
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap9.Location = new System.Drawing.Point(32, 144);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(24, 16);
            this.lbl_Alap9.TabIndex = 12;
            this.lbl_Alap9.Text = "VI.";
            // 
            // lbl_Alap10
            // 
            this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap10.Location = new System.Drawing.Point(32, 120);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new System.Drawing.Size(24, 16);
            this.lbl_Alap10.TabIndex = 11;
            this.lbl_Alap10.Text = "V.";
            // 
            // lbl_Alap11
            // 
            this.lbl_Alap11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap11.Location = new System.Drawing.Point(32, 96);
            this.lbl_Alap11.Name = "lbl_Alap11";
            this.lbl_Alap11.Size = new System.Drawing.Size(24, 16);
            this.lbl_Alap11.TabIndex = 10;
            this.lbl_Alap11.Text = "IV.";
            // 
            // lbl_Alap12
            // 
            this.lbl_Alap12.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap12.Location = new System.Drawing.Point(32, 72);
            this.lbl_Alap12.Name = "lbl_Alap12";
            this.lbl_Alap12.Size = new System.Drawing.Size(24, 16);
            this.lbl_Alap12.TabIndex = 9;
            this.lbl_Alap12.Text = "III.";
            // 
            // lbl_Alap13
            // 
            this.lbl_Alap13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap13.Location = new System.Drawing.Point(32, 48);
            this.lbl_Alap13.Name = "lbl_Alap13";
            this.lbl_Alap13.Size = new System.Drawing.Size(24, 16);
            this.lbl_Alap13.TabIndex = 8;
            this.lbl_Alap13.Text = "II.";
            // 
            // lbl_Alap14
            // 
            this.lbl_Alap14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap14.Location = new System.Drawing.Point(32, 24);
            this.lbl_Alap14.Name = "lbl_Alap14";
            this.lbl_Alap14.Size = new System.Drawing.Size(16, 16);
            this.lbl_Alap14.TabIndex = 7;
            this.lbl_Alap14.Text = "I.";
            // 
            // tbx_s2o14
            // 
            this.tbx_s2o14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o14.Ertek = "tbx_s2o14";
            this.tbx_s2o14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o14.Location = new System.Drawing.Point(56, 136);
            this.tbx_s2o14.Name = "tbx_s2o14";
            this.tbx_s2o14.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o14.TabIndex = 5;
            this.tbx_s2o14.Text = "tbx_s2o14";
            this.tbx_s2o14.TextChanged += new System.EventHandler(this.tbx_s2o14_TextChanged);
            // 
            // tbx_s2o13
            // 
            this.tbx_s2o13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o13.Ertek = "tbx_s2o13";
            this.tbx_s2o13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o13.Location = new System.Drawing.Point(56, 112);
            this.tbx_s2o13.Name = "tbx_s2o13";
            this.tbx_s2o13.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o13.TabIndex = 4;
            this.tbx_s2o13.Text = "tbx_s2o13";
            this.tbx_s2o13.TextChanged += new System.EventHandler(this.tbx_s2o13_TextChanged);
            // 
            // tbx_s2o12
            // 
            this.tbx_s2o12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o12.Ertek = "tbx_s2o12";
            this.tbx_s2o12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o12.Location = new System.Drawing.Point(56, 88);
            this.tbx_s2o12.Name = "tbx_s2o12";
            this.tbx_s2o12.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o12.TabIndex = 3;
            this.tbx_s2o12.Text = "tbx_s2o12";
            this.tbx_s2o12.TextChanged += new System.EventHandler(this.tbx_s2o12_TextChanged);
            // 
            // tbx_s2o11
            // 
            this.tbx_s2o11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o11.Ertek = "tbx_s2o11";
            this.tbx_s2o11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o11.Location = new System.Drawing.Point(56, 64);
            this.tbx_s2o11.Name = "tbx_s2o11";
            this.tbx_s2o11.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o11.TabIndex = 2;
            this.tbx_s2o11.Text = "tbx_s2o11";
            this.tbx_s2o11.TextChanged += new System.EventHandler(this.tbx_s2o11_TextChanged);
            // 
            // tbx_s2o10
            // 
            this.tbx_s2o10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o10.Ertek = "tbx_s2o10";
            this.tbx_s2o10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o10.Location = new System.Drawing.Point(56, 40);
            this.tbx_s2o10.Name = "tbx_s2o10";
            this.tbx_s2o10.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o10.TabIndex = 1;
            this.tbx_s2o10.Text = "tbx_s2o10";
            this.tbx_s2o10.TextChanged += new System.EventHandler(this.tbx_s2o10_TextChanged);
            // 
            // tbx_s2o09
            // 
            this.tbx_s2o09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o09.Ertek = "tbx_s2o09";
            this.tbx_s2o09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o09.Location = new System.Drawing.Point(56, 16);
            this.tbx_s2o09.Name = "tbx_s2o09";
            this.tbx_s2o09.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o09.TabIndex = 0;
            this.tbx_s2o09.Text = "tbx_s2o09";
            this.tbx_s2o09.TextChanged += new System.EventHandler(this.tbx_s2o09_TextChanged);
            // 
            // tbx_s2o15
            // 
            this.tbx_s2o15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o15.Ertek = "tbx_s2o15";
            this.tbx_s2o15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o15.Location = new System.Drawing.Point(56, 192);
            this.tbx_s2o15.Name = "tbx_s2o15";
            this.tbx_s2o15.ReadOnly = true;
            this.tbx_s2o15.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o15.TabIndex = 6;
            this.tbx_s2o15.Text = "tbx_s2o15";
            this.tbx_s2o15.TextChanged += new System.EventHandler(this.tbx_s2o15_TextChanged);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.lbl_Alap17);
            this.groupBox13.Controls.Add(this.lbl_Alap20);
            this.groupBox13.Controls.Add(this.groupBox14);
            this.groupBox13.Controls.Add(this.lbl_Alap18);
            this.groupBox13.Controls.Add(this.lbl_Alap19);
            this.groupBox13.Controls.Add(this.lbl_Alap21);
            this.groupBox13.Controls.Add(this.lbl_Alap22);
            this.groupBox13.Controls.Add(this.lbl_Alap23);
            this.groupBox13.Controls.Add(this.lbl_Alap24);
            this.groupBox13.Controls.Add(this.lbl_Alap25);
            this.groupBox13.Controls.Add(this.tbx_s2o24);
            this.groupBox13.Controls.Add(this.tbx_s2o23);
            this.groupBox13.Controls.Add(this.tbx_s2o22);
            this.groupBox13.Controls.Add(this.tbx_s2o21);
            this.groupBox13.Controls.Add(this.tbx_s2o20);
            this.groupBox13.Controls.Add(this.tbx_s2o19);
            this.groupBox13.Controls.Add(this.tbx_s2o18);
            this.groupBox13.Controls.Add(this.tbx_s2o17);
            this.groupBox13.Controls.Add(this.tbx_s2o16);
            this.groupBox13.Location = new System.Drawing.Point(8, 238);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(320, 186);
            this.groupBox13.TabIndex = 40;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Az évfolyam összesenből";
            // 
            // lbl_Alap17
            // 
            this.lbl_Alap17.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap17.Location = new System.Drawing.Point(160, 160);
            this.lbl_Alap17.Name = "lbl_Alap17";
            this.lbl_Alap17.Size = new System.Drawing.Size(104, 16);
            this.lbl_Alap17.TabIndex = 44;
            this.lbl_Alap17.Text = "ebből állandó lakos:";
            // 
            // lbl_Alap20
            // 
            this.lbl_Alap20.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap20.Location = new System.Drawing.Point(160, 40);
            this.lbl_Alap20.Name = "lbl_Alap20";
            this.lbl_Alap20.Size = new System.Drawing.Size(112, 32);
            this.lbl_Alap20.TabIndex = 43;
            this.lbl_Alap20.Text = "első szakképzettség vagy oklevél:";
            this.lbl_Alap20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // groupBox14
            // 
            this.groupBox14.Location = new System.Drawing.Point(160, 120);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(152, 8);
            this.groupBox14.TabIndex = 42;
            this.groupBox14.TabStop = false;
            // 
            // lbl_Alap18
            // 
            this.lbl_Alap18.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap18.Location = new System.Drawing.Point(160, 136);
            this.lbl_Alap18.Name = "lbl_Alap18";
            this.lbl_Alap18.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap18.TabIndex = 30;
            this.lbl_Alap18.Text = "külföldi összes:";
            // 
            // lbl_Alap19
            // 
            this.lbl_Alap19.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap19.Location = new System.Drawing.Point(160, 96);
            this.lbl_Alap19.Name = "lbl_Alap19";
            this.lbl_Alap19.Size = new System.Drawing.Size(112, 16);
            this.lbl_Alap19.TabIndex = 29;
            this.lbl_Alap19.Text = "államilag támogatott:";
            // 
            // lbl_Alap21
            // 
            this.lbl_Alap21.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap21.Location = new System.Drawing.Point(160, 24);
            this.lbl_Alap21.Name = "lbl_Alap21";
            this.lbl_Alap21.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap21.TabIndex = 27;
            this.lbl_Alap21.Text = "utolsó éves:";
            // 
            // lbl_Alap22
            // 
            this.lbl_Alap22.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap22.Location = new System.Drawing.Point(8, 96);
            this.lbl_Alap22.Name = "lbl_Alap22";
            this.lbl_Alap22.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap22.TabIndex = 26;
            this.lbl_Alap22.Text = "nő:";
            // 
            // lbl_Alap23
            // 
            this.lbl_Alap23.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap23.Location = new System.Drawing.Point(8, 72);
            this.lbl_Alap23.Name = "lbl_Alap23";
            this.lbl_Alap23.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap23.TabIndex = 25;
            this.lbl_Alap23.Text = "folytató:";
            // 
            // lbl_Alap24
            // 
            this.lbl_Alap24.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap24.Location = new System.Drawing.Point(8, 48);
            this.lbl_Alap24.Name = "lbl_Alap24";
            this.lbl_Alap24.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap24.TabIndex = 24;
            this.lbl_Alap24.Text = "visszalépő:";
            // 
            // lbl_Alap25
            // 
            this.lbl_Alap25.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap25.Location = new System.Drawing.Point(8, 24);
            this.lbl_Alap25.Name = "lbl_Alap25";
            this.lbl_Alap25.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap25.TabIndex = 23;
            this.lbl_Alap25.Text = "új belépő:";
            // 
            // tbx_s2o24
            // 
            this.tbx_s2o24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o24.Ertek = "tbx_s2o24";
            this.tbx_s2o24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o24.Location = new System.Drawing.Point(272, 160);
            this.tbx_s2o24.Name = "tbx_s2o24";
            this.tbx_s2o24.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o24.TabIndex = 22;
            this.tbx_s2o24.Text = "tbx_s2o24";
            this.tbx_s2o24.TextChanged += new System.EventHandler(this.tbx_s2o24_TextChanged);
            // 
            // tbx_s2o23
            // 
            this.tbx_s2o23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o23.Ertek = "tbx_s2o23";
            this.tbx_s2o23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o23.Location = new System.Drawing.Point(272, 136);
            this.tbx_s2o23.Name = "tbx_s2o23";
            this.tbx_s2o23.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o23.TabIndex = 21;
            this.tbx_s2o23.Text = "tbx_s2o23";
            this.tbx_s2o23.TextChanged += new System.EventHandler(this.tbx_s2o23_TextChanged);
            // 
            // tbx_s2o22
            // 
            this.tbx_s2o22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o22.Ertek = "tbx_s2o22";
            this.tbx_s2o22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o22.Location = new System.Drawing.Point(272, 96);
            this.tbx_s2o22.Name = "tbx_s2o22";
            this.tbx_s2o22.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o22.TabIndex = 20;
            this.tbx_s2o22.Text = "tbx_s2o22";
            this.tbx_s2o22.TextChanged += new System.EventHandler(this.tbx_s2o22_TextChanged);
            // 
            // tbx_s2o21
            // 
            this.tbx_s2o21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o21.Ertek = "tbx_s2o21";
            this.tbx_s2o21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o21.Location = new System.Drawing.Point(272, 48);
            this.tbx_s2o21.Name = "tbx_s2o21";
            this.tbx_s2o21.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o21.TabIndex = 19;
            this.tbx_s2o21.Text = "tbx_s2o21";
            this.tbx_s2o21.TextChanged += new System.EventHandler(this.tbx_s2o21_TextChanged);
            // 
            // tbx_s2o20
            // 
            this.tbx_s2o20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o20.Ertek = "tbx_s2o20";
            this.tbx_s2o20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o20.Location = new System.Drawing.Point(272, 24);
            this.tbx_s2o20.Name = "tbx_s2o20";
            this.tbx_s2o20.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o20.TabIndex = 18;
            this.tbx_s2o20.Text = "tbx_s2o20";
            this.tbx_s2o20.TextChanged += new System.EventHandler(this.tbx_s2o20_TextChanged);
            // 
            // tbx_s2o19
            // 
            this.tbx_s2o19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o19.Ertek = "tbx_s2o19";
            this.tbx_s2o19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o19.Location = new System.Drawing.Point(80, 96);
            this.tbx_s2o19.Name = "tbx_s2o19";
            this.tbx_s2o19.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o19.TabIndex = 17;
            this.tbx_s2o19.Text = "tbx_s2o19";
            this.tbx_s2o19.TextChanged += new System.EventHandler(this.tbx_s2o19_TextChanged);
            // 
            // tbx_s2o18
            // 
            this.tbx_s2o18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o18.Ertek = "tbx_s2o18";
            this.tbx_s2o18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o18.Location = new System.Drawing.Point(80, 72);
            this.tbx_s2o18.Name = "tbx_s2o18";
            this.tbx_s2o18.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o18.TabIndex = 16;
            this.tbx_s2o18.Text = "tbx_s2o18";
            this.tbx_s2o18.TextChanged += new System.EventHandler(this.tbx_s2o18_TextChanged);
            // 
            // tbx_s2o17
            // 
            this.tbx_s2o17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o17.Ertek = "tbx_s2o17";
            this.tbx_s2o17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o17.Location = new System.Drawing.Point(80, 48);
            this.tbx_s2o17.Name = "tbx_s2o17";
            this.tbx_s2o17.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o17.TabIndex = 15;
            this.tbx_s2o17.Text = "tbx_s2o17";
            this.tbx_s2o17.TextChanged += new System.EventHandler(this.tbx_s2o17_TextChanged);
            // 
            // tbx_s2o16
            // 
            this.tbx_s2o16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o16.Ertek = "tbx_s2o16";
            this.tbx_s2o16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o16.Location = new System.Drawing.Point(80, 24);
            this.tbx_s2o16.Name = "tbx_s2o16";
            this.tbx_s2o16.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o16.TabIndex = 14;
            this.tbx_s2o16.Text = "tbx_s2o16";
            this.tbx_s2o16.TextChanged += new System.EventHandler(this.tbx_s2o16_TextChanged);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.cbx_s2o08);
            this.groupBox15.Location = new System.Drawing.Point(8, 176);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(208, 56);
            this.groupBox15.TabIndex = 9;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Képzés nyelve";
            // 
            // cbx_s2o08
            // 
            this.cbx_s2o08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_s2o08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_s2o08.Ertek = ((int)(-1));
            this.cbx_s2o08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbx_s2o08.Location = new System.Drawing.Point(8, 20);
            this.cbx_s2o08.Name = "cbx_s2o08";
            this.cbx_s2o08.ReadOnly = false;
            this.cbx_s2o08.Size = new System.Drawing.Size(192, 21);
            this.cbx_s2o08.TabIndex = 8;
            this.cbx_s2o08.TextChanged += new System.EventHandler(this.cbx_s2o08_TextChanged);
            // 
            // gbx_s2o04
            // 
            this.gbx_s2o04.Controls.Add(this.chk_s2o04_1);
            this.gbx_s2o04.Controls.Add(this.chk_s2o04_2);
            this.gbx_s2o04.Controls.Add(this.groupBox17);
            this.gbx_s2o04.Location = new System.Drawing.Point(8, 104);
            this.gbx_s2o04.Name = "gbx_s2o04";
            this.gbx_s2o04.Size = new System.Drawing.Size(208, 72);
            this.gbx_s2o04.TabIndex = 37;
            this.gbx_s2o04.TabStop = false;
            this.gbx_s2o04.Text = "Program típus";
            // 
            // chk_s2o04_1
            // 
            this.chk_s2o04_1.BackColor = System.Drawing.Color.Transparent;
            this.chk_s2o04_1.Ertek = false;
            this.chk_s2o04_1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chk_s2o04_1.Location = new System.Drawing.Point(8, 16);
            this.chk_s2o04_1.Name = "chk_s2o04_1";
            this.chk_s2o04_1.ReadOnly = false;
            this.chk_s2o04_1.TabIndex = 6;
            this.chk_s2o04_1.Text = "Alapképzés";
            this.chk_s2o04_1.Click += new System.EventHandler(this.chk_s2o04_1_Click);
            this.chk_s2o04_1.CheckedChanged += new System.EventHandler(this.chk_s2o04_1_CheckedChanged);
            // 
            // chk_s2o04_2
            // 
            this.chk_s2o04_2.BackColor = System.Drawing.Color.Transparent;
            this.chk_s2o04_2.Ertek = false;
            this.chk_s2o04_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chk_s2o04_2.Location = new System.Drawing.Point(8, 40);
            this.chk_s2o04_2.Name = "chk_s2o04_2";
            this.chk_s2o04_2.ReadOnly = false;
            this.chk_s2o04_2.Size = new System.Drawing.Size(136, 24);
            this.chk_s2o04_2.TabIndex = 7;
            this.chk_s2o04_2.Text = "Kiegészítő alapképzés";
            this.chk_s2o04_2.Click += new System.EventHandler(this.chk_s2o04_2_Click);
            this.chk_s2o04_2.CheckedChanged += new System.EventHandler(this.chk_s2o04_2_CheckedChanged);
            // 
            // groupBox17
            // 
            this.groupBox17.Location = new System.Drawing.Point(-8, 72);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabIndex = 7;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "groupBox2";
            // 
            // tbx_s2o25
            // 
            this.tbx_s2o25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o25.Ertek = "tbx_s2o25";
            this.tbx_s2o25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o25.Location = new System.Drawing.Point(280, 425);
            this.tbx_s2o25.Name = "tbx_s2o25";
            this.tbx_s2o25.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.tbx_s2o25.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o25.TabIndex = 23;
            this.tbx_s2o25.Text = "tbx_s2o25";
            this.tbx_s2o25.TextChanged += new System.EventHandler(this.tbx_s2o25_TextChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btn_s2_SzakValasztas);
            this.groupBox12.Controls.Add(this.tbx_s2o05);
            this.groupBox12.Controls.Add(this.lbl_Alap15);
            this.groupBox12.Controls.Add(this.tbx_s2o07);
            this.groupBox12.Controls.Add(this.chk_s2o06);
            this.groupBox12.Controls.Add(this.lbl_Alap16);
            this.groupBox12.Location = new System.Drawing.Point(8, 16);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(320, 96);
            this.groupBox12.TabIndex = 7;
            this.groupBox12.TabStop = false;
            // 
            // btn_s2_SzakValasztas
            // 
            this.btn_s2_SzakValasztas.Location = new System.Drawing.Point(280, 30);
            this.btn_s2_SzakValasztas.Name = "btn_s2_SzakValasztas";
            this.btn_s2_SzakValasztas.Size = new System.Drawing.Size(32, 24);
            this.btn_s2_SzakValasztas.TabIndex = 7;
            this.btn_s2_SzakValasztas.Text = ">>";
            this.btn_s2_SzakValasztas.Click += new System.EventHandler(this.btn_s2_SzakValasztas_Click);
            // 
            // tbx_s2o05
            // 
            this.tbx_s2o05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o05.Ertek = "tbx_s2o05";
            this.tbx_s2o05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o05.Location = new System.Drawing.Point(8, 32);
            this.tbx_s2o05.Name = "tbx_s2o05";
            this.tbx_s2o05.ReadOnly = true;
            this.tbx_s2o05.Size = new System.Drawing.Size(264, 20);
            this.tbx_s2o05.TabIndex = 0;
            this.tbx_s2o05.Text = "tbx_s2o05";
            this.tbx_s2o05.TextChanged += new System.EventHandler(this.tbx_s2o05_TextChanged);
            // 
            // lbl_Alap15
            // 
            this.lbl_Alap15.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap15.Location = new System.Drawing.Point(8, 16);
            this.lbl_Alap15.Name = "lbl_Alap15";
            this.lbl_Alap15.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap15.TabIndex = 2;
            this.lbl_Alap15.Text = "Szak neve:";
            // 
            // tbx_s2o07
            // 
            this.tbx_s2o07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_s2o07.Ertek = "tbx_s2o07";
            this.tbx_s2o07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_s2o07.Location = new System.Drawing.Point(96, 64);
            this.tbx_s2o07.Name = "tbx_s2o07";
            this.tbx_s2o07.ReadOnly = true;
            this.tbx_s2o07.Size = new System.Drawing.Size(48, 20);
            this.tbx_s2o07.TabIndex = 1;
            this.tbx_s2o07.Text = "tbx_s2o07";
            this.tbx_s2o07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_s2o07.TextChanged += new System.EventHandler(this.tbx_s2o07_TextChanged);
            // 
            // chk_s2o06
            // 
            this.chk_s2o06.BackColor = System.Drawing.Color.Transparent;
            this.chk_s2o06.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_s2o06.Enabled = false;
            this.chk_s2o06.Ertek = false;
            this.chk_s2o06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chk_s2o06.Location = new System.Drawing.Point(184, 64);
            this.chk_s2o06.Name = "chk_s2o06";
            this.chk_s2o06.ReadOnly = false;
            this.chk_s2o06.Size = new System.Drawing.Size(88, 24);
            this.chk_s2o06.TabIndex = 6;
            this.chk_s2o06.Text = "Tanári szak";
            this.chk_s2o06.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.chk_s2o06.CheckedChanged += new System.EventHandler(this.chk_s2o06_CheckedChanged);
            // 
            // lbl_Alap16
            // 
            this.lbl_Alap16.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap16.Location = new System.Drawing.Point(8, 64);
            this.lbl_Alap16.Name = "lbl_Alap16";
            this.lbl_Alap16.Size = new System.Drawing.Size(80, 16);
            this.lbl_Alap16.TabIndex = 5;
            this.lbl_Alap16.Text = "Képzés szintje";
            this.lbl_Alap16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // rdb_2sorvan
            // 
            this.rdb_2sorvan.BackColor = System.Drawing.Color.Transparent;
            this.rdb_2sorvan.Location = new System.Drawing.Point(136, 12);
            this.rdb_2sorvan.Name = "rdb_2sorvan";
            this.rdb_2sorvan.TabIndex = 41;
            this.rdb_2sorvan.Text = "Sorpár felvitel";
            this.rdb_2sorvan.CheckedChanged += new System.EventHandler(this.rdb_2sorvan_CheckedChanged);
            // 
            // rdb_1sorvan
            // 
            this.rdb_1sorvan.BackColor = System.Drawing.Color.Transparent;
            this.rdb_1sorvan.Checked = true;
            this.rdb_1sorvan.Location = new System.Drawing.Point(16, 12);
            this.rdb_1sorvan.Name = "rdb_1sorvan";
            this.rdb_1sorvan.TabIndex = 40;
            this.rdb_1sorvan.TabStop = true;
            this.rdb_1sorvan.Text = "Sor felvitel";
            this.rdb_1sorvan.CheckedChanged += new System.EventHandler(this.rdb_1sorvan_CheckedChanged);
            // 
            // chk_1es2ugyanaz
            // 
            this.chk_1es2ugyanaz.BackColor = System.Drawing.Color.Transparent;
            this.chk_1es2ugyanaz.Ertek = false;
            this.chk_1es2ugyanaz.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.chk_1es2ugyanaz.Location = new System.Drawing.Point(360, 12);
            this.chk_1es2ugyanaz.Name = "chk_1es2ugyanaz";
            this.chk_1es2ugyanaz.ReadOnly = false;
            this.chk_1es2ugyanaz.Size = new System.Drawing.Size(304, 24);
            this.chk_1es2ugyanaz.TabIndex = 42;
            this.chk_1es2ugyanaz.Text = "A 2. sor összes adata egyezzen meg az 1. sor adataival";
            this.chk_1es2ugyanaz.CheckedChanged += new System.EventHandler(this.chk_1es2ugyanaz_CheckedChanged);
            // 
            // btn_Megsem
            // 
            this.btn_Megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Megsem.Location = new System.Drawing.Point(632, 681);
            this.btn_Megsem.Name = "btn_Megsem";
            this.btn_Megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_Megsem.TabIndex = 49;
            this.btn_Megsem.Text = "Mégsem";
            this.btn_Megsem.Click += new System.EventHandler(this.btn_Megsem_Click);
            // 
            // btn_Felvitel
            // 
            this.btn_Felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Felvitel.Location = new System.Drawing.Point(536, 681);
            this.btn_Felvitel.Name = "btn_Felvitel";
            this.btn_Felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_Felvitel.TabIndex = 48;
            this.btn_Felvitel.Text = "Felvitel";
            this.btn_Felvitel.Click += new System.EventHandler(this.btn_Felvitel_Click);
            // 
            // frm_a04t01_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_Megsem;
            this.ClientSize = new System.Drawing.Size(712, 710);
            this.Controls.Add(this.btn_Megsem);
            this.Controls.Add(this.btn_Felvitel);
            this.Controls.Add(this.pnl_alap);
            this.DockPadding.Bottom = 35;
            this.MinimizeBox = false;
            this.Name = "frm_a04t01_k";
            this.Text = "a04t01 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t01_k_Load);
            this.pnl_alap.ResumeLayout(false);
            this.gpb_szak1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gpb_s1o01.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.gbx_o08.ResumeLayout(false);
            this.gbx_s1o04.ResumeLayout(false);
            this.gpb_szak2.ResumeLayout(false);
            this.pnl_s2_adatok.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.gpb_s2o01.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox13.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.gbx_s2o04.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
