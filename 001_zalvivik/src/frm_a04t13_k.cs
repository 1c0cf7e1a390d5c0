/*
 * A dialog that enters or edits one row, or a linked pair of rows, of the a04t13 table for a given
 * int_id and l_id. An s_id above zero loads the pair that row belongs to; otherwise new rows are
 * created. On Load it clears both rows and loads any stored values, then binds the degree controls
 * to two Szak objects and fetches the cell types used for validation. It then binds control
 * enabling to the mode radio buttons and to computed properties whose Changed events force the
 * bindings to refresh. Saving validates the rows, calls an insert or modify stored procedure once
 * per row, reruns the aggregation and marks the sheet as not checked; closing with unsaved changes
 * offers to save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using zalvivik.Komponensek;
using zalvivik.Ellenorzes;

namespace zalvivik
{
    /// <summary>
    /// Derives from Frm_Alap, from which urlapHatterSzin, used in Load, is inherited.
    /// </summary>
    public class frm_a04t13_k : Frm_Alap
    {
        /// <summary>
        /// Fixed key "a04t13" is used to fetch the cell types on Load and to name the validation
        /// run. With "_ö" appended, it is also the key for the aggregation.
        /// </summary>
        public string Nev
        {
            get { return "a04t13"; }
        }   
        
        
                       

        private Btn_Alap btn_megsem;
        private Btn_Alap btn_felvitel;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox3;
        private Lbl_Alap lbl_Alap1;
        private Tbx_string tbx_s1o07;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private Lbl_Alap lbl_Alap5;
        private Lbl_Alap lbl_Alap4;
        private Lbl_Alap lbl_o20;
        private Lbl_Alap lbl_o18;
        private Lbl_Alap lbl_o17;
        private Lbl_Alap lbl_o16;
        private Tbx_string tbx_s1o12;
        private Tbx_string tbx_s1o11;
        private Tbx_string tbx_s1o13;
        private Tbx_string tbx_s1o10;
        private Tbx_string tbx_s1o09;
        private Tbx_string tbx_s1o08;
        private System.Windows.Forms.GroupBox gpb_szak2;
        private System.Windows.Forms.GroupBox gpb_szak1;
        private System.Windows.Forms.GroupBox groupBox7;
        private Lbl_Alap lbl_Alap6;  
        private Tbx_string tbx_s2o07;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
        private Lbl_Alap lbl_Alap7;
        private Lbl_Alap lbl_Alap8;
        private Lbl_Alap lbl_Alap9;
        private Lbl_Alap lbl_Alap10;
        private Lbl_Alap lbl_Alap11;
        private Lbl_Alap lbl_Alap12;
        private Tbx_string tbx_s2o12;
        private Tbx_string tbx_s2o11;
        private Tbx_string tbx_s2o13;
        private Tbx_string tbx_s2o10;
        private Tbx_string tbx_s2o09;
        private System.Windows.Forms.Panel pnl_s2_adatok;
        private System.Windows.Forms.Panel pnl_Alap;
        private System.Windows.Forms.GroupBox gbx_s2o06;

                
        /// <summary>
        /// Identifiers given to the constructor and used in every SQL filter and stored-procedure
        /// call. An s_id of zero or below means a new row pair is being created; above zero means
        /// the pair containing that row is edited.
        /// </summary>
        private int int_id = -1;
        private int l_id = -1;        
        private int s_id = -1;

        /// <summary>
        /// True from construction until the end of Load. Every change handler checks it, so values
        /// written while the form is being filled neither mark the data as modified nor recompute
        /// cells.
        /// </summary>
        private bool mostLoad = true;
        private Chk_bool chk_s1o06;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox gbx_s1o05;
        private Chk_bool chk_s1o05;
        private Chk_bool chk_s2o06;
        private System.Windows.Forms.GroupBox gbx_s2o05;
        private System.Windows.Forms.GroupBox groupBox6;
        private Chk_bool chk_s2o05;
        private Tbx_string tbx_s2o08;
        private System.Windows.Forms.GroupBox groupBox1;
        private Btn_Alap btn_s1_SzakValasztas;
        private Lbl_Alap lbl_Alap2;
        private Lbl_Alap lbl_Alap3;
        private System.Windows.Forms.GroupBox gbx_s1o06;
        private System.Windows.Forms.GroupBox groupBox12;
        private Btn_Alap btn_s2_SzakValasztas;
        private Lbl_Alap lbl_Alap13;
        private Lbl_Alap lbl_Alap14;
        private Tbx_string tbx_s2o03;
        private Tbx_string tbx_s2o04;
        private Tbx_string tbx_s1o03;
        private Tbx_string tbx_s1o04;
        /// <summary>
        /// Stays null until Load fills it, and is then passed to every validation call.
        /// </summary>
        private ParameterLista cellaTipusok;
        /// <summary>
        /// Dirty flag, set by the change handlers once loading is over and cleared after a
        /// successful save. OnClosing prompts only while it is true.
        /// </summary>
        private bool adatmodosult = false;
        
        private zalvivik.Komponensek.Chk_bool chk_1es2ugyanaz;
        /// <summary>
        /// Degree selections for row 1 and row 2. The text boxes and tanár checkboxes bind to these
        /// exact instances in AdatBind, so Adatfeltoltes must replace them before that binding is
        /// made.
        /// </summary>
        private Szak vegz1 = new Szak(-1, false, -1);
        private Szak vegz2 = new Szak(-1, false, -1);
        /// <summary>
        /// s_id values of the two rows, -1 while no such row exists. They are set from the loaded
        /// rows, or for new rows from the next free s_id in AdatMentes.
        /// </summary>
        private int sorSzam1 = -1;
        private int sorSzam2 = -1;
        private System.Windows.Forms.RadioButton rdb_2sorvan;
        private System.Windows.Forms.RadioButton rdb_1sorvan;
        private System.Windows.Forms.Panel pnl_SorParValaszto;

        /// <summary>
        /// Passed unchanged to frm_SzakValaszto as the allowed training levels for both rows.
        /// </summary>
        string engedelyezettKepzSzintek = "afesphbom";

        private System.ComponentModel.Container components = null;
         
        
        

    
        /// <summary>
        /// Only stores the identifiers and builds the controls; nothing is read from the database
        /// until Load.
        /// </summary>
        public frm_a04t13_k(int pInt_id, int pL_id, int pS_id)
        {
            int_id = pInt_id;
            l_id = pL_id;            
            s_id = pS_id;
            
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
            this.btn_megsem = new Btn_Alap();
            this.btn_felvitel = new Btn_Alap();
            this.pnl_Alap = new System.Windows.Forms.Panel();
            this.pnl_SorParValaszto = new System.Windows.Forms.Panel();
            this.rdb_1sorvan = new System.Windows.Forms.RadioButton();
            this.chk_1es2ugyanaz = new Komponensek.Chk_bool();
            this.rdb_2sorvan = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.gpb_szak2 = new System.Windows.Forms.GroupBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.btn_s2_SzakValasztas = new Btn_Alap();
            this.tbx_s2o03 = new Tbx_string();
            this.lbl_Alap13 = new Lbl_Alap();
            this.lbl_Alap14 = new Lbl_Alap();
            this.tbx_s2o04 = new Tbx_string();
            this.gbx_s2o06 = new System.Windows.Forms.GroupBox();
            this.chk_s2o06 = new Chk_bool();
            this.pnl_s2_adatok = new System.Windows.Forms.Panel();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tbx_s2o07 = new Tbx_string();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap7 = new Lbl_Alap();
            this.lbl_Alap8 = new Lbl_Alap();
            this.lbl_Alap9 = new Lbl_Alap();
            this.lbl_Alap10 = new Lbl_Alap();
            this.lbl_Alap11 = new Lbl_Alap();
            this.lbl_Alap12 = new Lbl_Alap();
            this.tbx_s2o12 = new Tbx_string();
            this.tbx_s2o11 = new Tbx_string();
            this.tbx_s2o13 = new Tbx_string();
            this.tbx_s2o10 = new Tbx_string();
            this.tbx_s2o09 = new Tbx_string();
            this.tbx_s2o08 = new Tbx_string();
            this.lbl_Alap6 = new Lbl_Alap();
            this.gbx_s2o05 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chk_s2o05 = new Chk_bool();
            this.gpb_szak1 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_s1_SzakValasztas = new Btn_Alap();
            this.tbx_s1o03 = new Tbx_string();
            this.lbl_Alap2 = new Lbl_Alap();
            this.lbl_Alap3 = new Lbl_Alap();
            this.tbx_s1o04 = new Tbx_string();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap1 = new Lbl_Alap();
            this.tbx_s1o07 = new Tbx_string();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap5 = new Lbl_Alap();
            this.lbl_Alap4 = new Lbl_Alap();
            this.lbl_o20 = new Lbl_Alap();
            this.lbl_o18 = new Lbl_Alap();
            this.lbl_o17 = new Lbl_Alap();
            this.lbl_o16 = new Lbl_Alap();
            this.tbx_s1o12 = new Tbx_string();
            this.tbx_s1o11 = new Tbx_string();
            this.tbx_s1o13 = new Tbx_string();
            this.tbx_s1o10 = new Tbx_string();
            this.tbx_s1o09 = new Tbx_string();
            this.tbx_s1o08 = new Tbx_string();
            this.gbx_s1o06 = new System.Windows.Forms.GroupBox();
            this.chk_s1o06 = new Chk_bool();
            this.gbx_s1o05 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_s1o05 = new Chk_bool();
            this.pnl_Alap.SuspendLayout();
            this.pnl_SorParValaszto.SuspendLayout();
            this.gpb_szak2.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.gbx_s2o06.SuspendLayout();
            this.pnl_s2_adatok.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.gbx_s2o05.SuspendLayout();
            this.gpb_szak1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.gbx_s1o06.SuspendLayout();
            this.gbx_s1o05.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_megsem
            // 
            this.btn_megsem.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_megsem.Location = new System.Drawing.Point(544, 472);
            this.btn_megsem.Name = "btn_megsem";
            this.btn_megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_megsem.TabIndex = 47;
            this.btn_megsem.Text = "Mégsem";
            // 
            // btn_felvitel
            // 
            this.btn_felvitel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_felvitel.Location = new System.Drawing.Point(448, 472);
            this.btn_felvitel.Name = "btn_felvitel";
            this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_felvitel.TabIndex = 46;
            this.btn_felvitel.Text = "Felvitel";
            this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
            // 
            // pnl_Alap
            // 
            this.pnl_Alap.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.pnl_Alap.Controls.Add(this.pnl_SorParValaszto);
            this.pnl_Alap.Controls.Add(this.groupBox11);
            this.pnl_Alap.Controls.Add(this.groupBox8);
            this.pnl_Alap.Controls.Add(this.gpb_szak2);
            this.pnl_Alap.Controls.Add(this.gpb_szak1);
            this.pnl_Alap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Alap.Location = new System.Drawing.Point(0, 0);
            this.pnl_Alap.Name = "pnl_Alap";
            this.pnl_Alap.Size = new System.Drawing.Size(624, 470);
            this.pnl_Alap.TabIndex = 48;
            // 
            // pnl_SorParValaszto
            // 
            this.pnl_SorParValaszto.BackColor = System.Drawing.Color.Transparent;
            this.pnl_SorParValaszto.Controls.Add(this.rdb_1sorvan);
            this.pnl_SorParValaszto.Controls.Add(this.chk_1es2ugyanaz);
            this.pnl_SorParValaszto.Controls.Add(this.rdb_2sorvan);
            this.pnl_SorParValaszto.Location = new System.Drawing.Point(8, 16);
            this.pnl_SorParValaszto.Name = "pnl_SorParValaszto";
            this.pnl_SorParValaszto.Size = new System.Drawing.Size(608, 32);
            this.pnl_SorParValaszto.TabIndex = 50;
            // 
            // rdb_1sorvan
            // 
            this.rdb_1sorvan.BackColor = System.Drawing.Color.Transparent;
            this.rdb_1sorvan.Location = new System.Drawing.Point(0, 0);
            this.rdb_1sorvan.Name = "rdb_1sorvan";
            this.rdb_1sorvan.TabIndex = 44;
            this.rdb_1sorvan.Text = "Sor felvitel";
            this.rdb_1sorvan.CheckedChanged += new System.EventHandler(this.rdb_1sorvan_CheckedChanged);
            // 
            // chk_1es2ugyanaz
            // 
            this.chk_1es2ugyanaz.BackColor = System.Drawing.Color.Transparent;
            this.chk_1es2ugyanaz.Ertek = false;
            this.chk_1es2ugyanaz.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.chk_1es2ugyanaz.Location = new System.Drawing.Point(304, 0);
            this.chk_1es2ugyanaz.Name = "chk_1es2ugyanaz";
            this.chk_1es2ugyanaz.ReadOnly = false;
            this.chk_1es2ugyanaz.Size = new System.Drawing.Size(304, 24);
            this.chk_1es2ugyanaz.TabIndex = 46;
            this.chk_1es2ugyanaz.Text = "A 2. sor összes adata egyezzen meg az 1. sor adataival";
            this.chk_1es2ugyanaz.CheckedChanged += new System.EventHandler(this.chk_1es2ugyanaz_CheckedChanged);
            // 
            // rdb_2sorvan
            // 
            this.rdb_2sorvan.BackColor = System.Drawing.Color.Transparent;
            this.rdb_2sorvan.Location = new System.Drawing.Point(120, 0);
            this.rdb_2sorvan.Name = "rdb_2sorvan";
            this.rdb_2sorvan.TabIndex = 45;
            this.rdb_2sorvan.Text = "Sorpár felvitel";
            this.rdb_2sorvan.CheckedChanged += new System.EventHandler(this.rdb_2sorvan_CheckedChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Location = new System.Drawing.Point(4, 455);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(608, 8);
            this.groupBox11.TabIndex = 49;
            this.groupBox11.TabStop = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(4, 7);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(608, 8);
            this.groupBox8.TabIndex = 47;
            this.groupBox8.TabStop = false;
            // 
            // gpb_szak2
            // 
            this.gpb_szak2.Controls.Add(this.groupBox12);
            this.gpb_szak2.Controls.Add(this.gbx_s2o06);
            this.gpb_szak2.Controls.Add(this.pnl_s2_adatok);
            this.gpb_szak2.Controls.Add(this.gbx_s2o05);
            this.gpb_szak2.Location = new System.Drawing.Point(316, 47);
            this.gpb_szak2.Name = "gpb_szak2";
            this.gpb_szak2.Size = new System.Drawing.Size(296, 408);
            this.gpb_szak2.TabIndex = 48;
            this.gpb_szak2.TabStop = false;
            this.gpb_szak2.Text = "2.sor : Végzettség-pár kiválasztása";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.btn_s2_SzakValasztas);
            this.groupBox12.Controls.Add(this.tbx_s2o03);
            this.groupBox12.Controls.Add(this.lbl_Alap13);
            this.groupBox12.Controls.Add(this.lbl_Alap14);
            this.groupBox12.Controls.Add(this.tbx_s2o04);
            this.groupBox12.Location = new System.Drawing.Point(8, 16);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(280, 88);
            this.groupBox12.TabIndex = 46;
            this.groupBox12.TabStop = false;
            // 
            // btn_s2_SzakValasztas
            // 
            this.btn_s2_SzakValasztas.Location = new System.Drawing.Point(240, 30);
            this.btn_s2_SzakValasztas.Name = "btn_s2_SzakValasztas";
            this.btn_s2_SzakValasztas.Size = new System.Drawing.Size(32, 24);
            this.btn_s2_SzakValasztas.TabIndex = 7;
            this.btn_s2_SzakValasztas.Text = ">>";
            this.btn_s2_SzakValasztas.Click += new System.EventHandler(this.btn_s2_SzakValasztas_Click);
            // 
            // tbx_s2o03
            // 
            this.tbx_s2o03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s2o03.Ertek = "tbx_s2o03";
            this.tbx_s2o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s2o03.Location = new System.Drawing.Point(8, 32);
            this.tbx_s2o03.Name = "tbx_s2o03";
            this.tbx_s2o03.ReadOnly = true;
            this.tbx_s2o03.Size = new System.Drawing.Size(224, 20);
            this.tbx_s2o03.TabIndex = 0;
            this.tbx_s2o03.Text = "tbx_s2o03";
            this.tbx_s2o03.TextChanged += new System.EventHandler(this.tbx_s2o03_TextChanged);
            // 
            // lbl_Alap13
            // 
            this.lbl_Alap13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap13.Location = new System.Drawing.Point(8, 16);
            this.lbl_Alap13.Name = "lbl_Alap13";
            this.lbl_Alap13.Size = new System.Drawing.Size(120, 16);
            this.lbl_Alap13.TabIndex = 2;
            this.lbl_Alap13.Text = "Végzettség neve:";
            // 
            // lbl_Alap14
            // 
            this.lbl_Alap14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap14.Location = new System.Drawing.Point(80, 58);
            this.lbl_Alap14.Name = "lbl_Alap14";
            this.lbl_Alap14.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap14.TabIndex = 5;
            this.lbl_Alap14.Text = "Képzés szintje";
            this.lbl_Alap14.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_s2o04
            // 
            this.tbx_s2o04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s2o04.Ertek = "tbx_s2o04";
            this.tbx_s2o04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s2o04.Location = new System.Drawing.Point(176, 56);
            this.tbx_s2o04.Name = "tbx_s2o04";
            this.tbx_s2o04.ReadOnly = true;
            this.tbx_s2o04.Size = new System.Drawing.Size(56, 20);
            this.tbx_s2o04.TabIndex = 1;
            this.tbx_s2o04.Text = "tbx_s2o04";
            this.tbx_s2o04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_s2o04.TextChanged += new System.EventHandler(this.tbx_s2o04_TextChanged);
            // 
            // gbx_s2o06
            // 
            this.gbx_s2o06.Controls.Add(this.chk_s2o06);
            this.gbx_s2o06.Location = new System.Drawing.Point(152, 112);
            this.gbx_s2o06.Name = "gbx_s2o06";
            this.gbx_s2o06.Size = new System.Drawing.Size(136, 48);
            this.gbx_s2o06.TabIndex = 45;
            this.gbx_s2o06.TabStop = false;
            // 
            // chk_s2o06
            // 
            this.chk_s2o06.BackColor = System.Drawing.Color.Transparent;
            this.chk_s2o06.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_s2o06.Ertek = false;
            this.chk_s2o06.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.chk_s2o06.Location = new System.Drawing.Point(16, 16);
            this.chk_s2o06.Name = "chk_s2o06";
            this.chk_s2o06.ReadOnly = false;
            this.chk_s2o06.TabIndex = 6;
            this.chk_s2o06.Text = "Tanár szak";
            this.chk_s2o06.CheckedChanged += new System.EventHandler(this.chk_s2o06_CheckedChanged);
            // 
            // pnl_s2_adatok
            // 
            this.pnl_s2_adatok.Controls.Add(this.groupBox7);
            this.pnl_s2_adatok.Controls.Add(this.tbx_s2o07);
            this.pnl_s2_adatok.Controls.Add(this.groupBox9);
            this.pnl_s2_adatok.Controls.Add(this.lbl_Alap6);
            this.pnl_s2_adatok.Location = new System.Drawing.Point(8, 160);
            this.pnl_s2_adatok.Name = "pnl_s2_adatok";
            this.pnl_s2_adatok.Size = new System.Drawing.Size(280, 240);
            this.pnl_s2_adatok.TabIndex = 6;
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(8, 32);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(264, 8);
            this.groupBox7.TabIndex = 45;
            this.groupBox7.TabStop = false;
            // 
            // tbx_s2o07
            // 
            this.tbx_s2o07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s2o07.Ertek = "tbx_s2o07";
            this.tbx_s2o07.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s2o07.Location = new System.Drawing.Point(232, 8);
            this.tbx_s2o07.Name = "tbx_s2o07";
            this.tbx_s2o07.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o07.TabIndex = 43;
            this.tbx_s2o07.Text = "tbx_s2o07";
            this.tbx_s2o07.TextChanged += new System.EventHandler(this.tbx_s2o07_TextChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Controls.Add(this.lbl_Alap7);
            this.groupBox9.Controls.Add(this.lbl_Alap8);
            this.groupBox9.Controls.Add(this.lbl_Alap9);
            this.groupBox9.Controls.Add(this.lbl_Alap10);
            this.groupBox9.Controls.Add(this.lbl_Alap11);
            this.groupBox9.Controls.Add(this.lbl_Alap12);
            this.groupBox9.Controls.Add(this.tbx_s2o12);
            this.groupBox9.Controls.Add(this.tbx_s2o11);
            this.groupBox9.Controls.Add(this.tbx_s2o13);
            this.groupBox9.Controls.Add(this.tbx_s2o10);
            this.groupBox9.Controls.Add(this.tbx_s2o09);
            this.groupBox9.Controls.Add(this.tbx_s2o08);
            this.groupBox9.Location = new System.Drawing.Point(0, 56);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(280, 184);
            this.groupBox9.TabIndex = 42;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Oklevelet, tudományos fokozatot, címet szerzett";
            // 
            // groupBox10
            // 
            this.groupBox10.Location = new System.Drawing.Point(28, 48);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(228, 8);
            this.groupBox10.TabIndex = 38;
            this.groupBox10.TabStop = false;
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap7.Location = new System.Drawing.Point(24, 128);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(168, 16);
            this.lbl_Alap7.TabIndex = 29;
            this.lbl_Alap7.Text = "ebből államilag támogatott:";
            this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_Alap8
            // 
            this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap8.Location = new System.Drawing.Point(24, 104);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new System.Drawing.Size(208, 16);
            this.lbl_Alap8.TabIndex = 28;
            this.lbl_Alap8.Text = "ebből első szakképzettség vagy oklevél:";
            this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap9.Location = new System.Drawing.Point(24, 152);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(136, 16);
            this.lbl_Alap9.TabIndex = 27;
            this.lbl_Alap9.Text = "ebből költségtérítéses:";
            this.lbl_Alap9.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_Alap10
            // 
            this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap10.Location = new System.Drawing.Point(152, 72);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new System.Drawing.Size(80, 16);
            this.lbl_Alap10.TabIndex = 25;
            this.lbl_Alap10.Text = "ebből külföldi:";
            this.lbl_Alap10.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_Alap11
            // 
            this.lbl_Alap11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap11.Location = new System.Drawing.Point(16, 72);
            this.lbl_Alap11.Name = "lbl_Alap11";
            this.lbl_Alap11.Size = new System.Drawing.Size(56, 16);
            this.lbl_Alap11.TabIndex = 24;
            this.lbl_Alap11.Text = "ebből nő:";
            this.lbl_Alap11.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_Alap12
            // 
            this.lbl_Alap12.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap12.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap12.Name = "lbl_Alap12";
            this.lbl_Alap12.Size = new System.Drawing.Size(64, 16);
            this.lbl_Alap12.TabIndex = 23;
            this.lbl_Alap12.Text = "Összesen:";
            this.lbl_Alap12.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_s2o12
            // 
            this.tbx_s2o12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s2o12.Ertek = "tbx_s2o12";
            this.tbx_s2o12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s2o12.Location = new System.Drawing.Point(232, 128);
            this.tbx_s2o12.Name = "tbx_s2o12";
            this.tbx_s2o12.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o12.TabIndex = 20;
            this.tbx_s2o12.Text = "tbx_s2o12";
            this.tbx_s2o12.TextChanged += new System.EventHandler(this.tbx_s2o12_TextChanged);
            // 
            // tbx_s2o11
            // 
            this.tbx_s2o11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s2o11.Ertek = "tbx_s2o11";
            this.tbx_s2o11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s2o11.Location = new System.Drawing.Point(232, 104);
            this.tbx_s2o11.Name = "tbx_s2o11";
            this.tbx_s2o11.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o11.TabIndex = 19;
            this.tbx_s2o11.Text = "tbx_s2o11";
            this.tbx_s2o11.TextChanged += new System.EventHandler(this.tbx_s2o11_TextChanged);
            // 
            // tbx_s2o13
            // 
            this.tbx_s2o13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s2o13.Ertek = "tbx_s2o13";
            this.tbx_s2o13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s2o13.Location = new System.Drawing.Point(232, 152);
            this.tbx_s2o13.Name = "tbx_s2o13";
            this.tbx_s2o13.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o13.TabIndex = 18;
            this.tbx_s2o13.Text = "tbx_s2o13";
            this.tbx_s2o13.TextChanged += new System.EventHandler(this.tbx_s2o13_TextChanged);
            // 
            // tbx_s2o10
            // 
            this.tbx_s2o10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s2o10.Ertek = "tbx_s2o10";
            this.tbx_s2o10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s2o10.Location = new System.Drawing.Point(232, 72);
            this.tbx_s2o10.Name = "tbx_s2o10";
            this.tbx_s2o10.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o10.TabIndex = 16;
            this.tbx_s2o10.Text = "tbx_s2o10";
            this.tbx_s2o10.TextChanged += new System.EventHandler(this.tbx_s2o10_TextChanged);
            // 
            // tbx_s2o09
            // 
            this.tbx_s2o09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s2o09.Ertek = "tbx_s2o09";
            this.tbx_s2o09.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s2o09.Location = new System.Drawing.Point(80, 72);
            this.tbx_s2o09.Name = "tbx_s2o09";
            this.tbx_s2o09.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o09.TabIndex = 15;
            this.tbx_s2o09.Text = "tbx_s2o09";
            this.tbx_s2o09.TextChanged += new System.EventHandler(this.tbx_s2o09_TextChanged);
            // 
            // tbx_s2o08
            // 
            this.tbx_s2o08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s2o08.Ertek = "tbx_s2o08";
            this.tbx_s2o08.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s2o08.Location = new System.Drawing.Point(80, 24);
            this.tbx_s2o08.Name = "tbx_s2o08";
            this.tbx_s2o08.Size = new System.Drawing.Size(40, 20);
            this.tbx_s2o08.TabIndex = 14;
            this.tbx_s2o08.Text = "tbx_s2o08";
            this.tbx_s2o08.TextChanged += new System.EventHandler(this.tbx_s2o08_TextChanged);
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap6.Location = new System.Drawing.Point(104, 8);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(128, 16);
            this.lbl_Alap6.TabIndex = 44;
            this.lbl_Alap6.Text = "Záróvizsgán megjelent:";
            this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // gbx_s2o05
            // 
            this.gbx_s2o05.BackColor = System.Drawing.Color.Transparent;
            this.gbx_s2o05.Controls.Add(this.groupBox6);
            this.gbx_s2o05.Controls.Add(this.chk_s2o05);
            this.gbx_s2o05.Location = new System.Drawing.Point(8, 112);
            this.gbx_s2o05.Name = "gbx_s2o05";
            this.gbx_s2o05.Size = new System.Drawing.Size(128, 48);
            this.gbx_s2o05.TabIndex = 8;
            this.gbx_s2o05.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.groupBox6.Location = new System.Drawing.Point(-8, 72);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "groupBox2";
            // 
            // chk_s2o05
            // 
            this.chk_s2o05.BackColor = System.Drawing.Color.Transparent;
            this.chk_s2o05.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_s2o05.Ertek = false;
            this.chk_s2o05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.chk_s2o05.Location = new System.Drawing.Point(8, 16);
            this.chk_s2o05.Name = "chk_s2o05";
            this.chk_s2o05.ReadOnly = false;
            this.chk_s2o05.TabIndex = 7;
            this.chk_s2o05.Text = "Honosított";
            this.chk_s2o05.CheckedChanged += new System.EventHandler(this.chk_s2o05_CheckedChanged);
            // 
            // gpb_szak1
            // 
            this.gpb_szak1.Controls.Add(this.groupBox1);
            this.gpb_szak1.Controls.Add(this.groupBox3);
            this.gpb_szak1.Controls.Add(this.lbl_Alap1);
            this.gpb_szak1.Controls.Add(this.tbx_s1o07);
            this.gpb_szak1.Controls.Add(this.groupBox4);
            this.gpb_szak1.Controls.Add(this.gbx_s1o06);
            this.gpb_szak1.Controls.Add(this.gbx_s1o05);
            this.gpb_szak1.Location = new System.Drawing.Point(4, 47);
            this.gpb_szak1.Name = "gpb_szak1";
            this.gpb_szak1.Size = new System.Drawing.Size(296, 408);
            this.gpb_szak1.TabIndex = 43;
            this.gpb_szak1.TabStop = false;
            this.gpb_szak1.Text = "1.sor : Végzettség kiválasztása";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_s1_SzakValasztas);
            this.groupBox1.Controls.Add(this.tbx_s1o03);
            this.groupBox1.Controls.Add(this.lbl_Alap2);
            this.groupBox1.Controls.Add(this.lbl_Alap3);
            this.groupBox1.Controls.Add(this.tbx_s1o04);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 88);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            // 
            // btn_s1_SzakValasztas
            // 
            this.btn_s1_SzakValasztas.Location = new System.Drawing.Point(240, 30);
            this.btn_s1_SzakValasztas.Name = "btn_s1_SzakValasztas";
            this.btn_s1_SzakValasztas.Size = new System.Drawing.Size(32, 24);
            this.btn_s1_SzakValasztas.TabIndex = 7;
            this.btn_s1_SzakValasztas.Text = ">>";
            this.btn_s1_SzakValasztas.Click += new System.EventHandler(this.btn_s1_SzakValasztas_Click);
            // 
            // tbx_s1o03
            // 
            this.tbx_s1o03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s1o03.Ertek = "tbx_s1o03";
            this.tbx_s1o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s1o03.Location = new System.Drawing.Point(8, 32);
            this.tbx_s1o03.Name = "tbx_s1o03";
            this.tbx_s1o03.ReadOnly = true;
            this.tbx_s1o03.Size = new System.Drawing.Size(224, 20);
            this.tbx_s1o03.TabIndex = 0;
            this.tbx_s1o03.Text = "tbx_s1o03";
            this.tbx_s1o03.TextChanged += new System.EventHandler(this.tbx_s1o03_TextChanged);
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap2.Location = new System.Drawing.Point(8, 16);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(120, 16);
            this.lbl_Alap2.TabIndex = 2;
            this.lbl_Alap2.Text = "Végzettség neve:";
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap3.Location = new System.Drawing.Point(80, 58);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap3.TabIndex = 5;
            this.lbl_Alap3.Text = "Képzés szintje";
            this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_s1o04
            // 
            this.tbx_s1o04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s1o04.Ertek = "tbx_s1o04";
            this.tbx_s1o04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s1o04.Location = new System.Drawing.Point(176, 56);
            this.tbx_s1o04.Name = "tbx_s1o04";
            this.tbx_s1o04.ReadOnly = true;
            this.tbx_s1o04.Size = new System.Drawing.Size(56, 20);
            this.tbx_s1o04.TabIndex = 1;
            this.tbx_s1o04.Text = "tbx_s1o04";
            this.tbx_s1o04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbx_s1o04.TextChanged += new System.EventHandler(this.tbx_s1o04_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(16, 192);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(264, 8);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Location = new System.Drawing.Point(112, 168);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(128, 16);
            this.lbl_Alap1.TabIndex = 34;
            this.lbl_Alap1.Text = "Záróvizsgán megjelent:";
            this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_s1o07
            // 
            this.tbx_s1o07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s1o07.Ertek = "tbx_s1o07";
            this.tbx_s1o07.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s1o07.Location = new System.Drawing.Point(248, 168);
            this.tbx_s1o07.Name = "tbx_s1o07";
            this.tbx_s1o07.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o07.TabIndex = 33;
            this.tbx_s1o07.Text = "tbx_s1o07";
            this.tbx_s1o07.TextChanged += new System.EventHandler(this.tbx_s1o07_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.lbl_Alap5);
            this.groupBox4.Controls.Add(this.lbl_Alap4);
            this.groupBox4.Controls.Add(this.lbl_o20);
            this.groupBox4.Controls.Add(this.lbl_o18);
            this.groupBox4.Controls.Add(this.lbl_o17);
            this.groupBox4.Controls.Add(this.lbl_o16);
            this.groupBox4.Controls.Add(this.tbx_s1o12);
            this.groupBox4.Controls.Add(this.tbx_s1o11);
            this.groupBox4.Controls.Add(this.tbx_s1o13);
            this.groupBox4.Controls.Add(this.tbx_s1o10);
            this.groupBox4.Controls.Add(this.tbx_s1o09);
            this.groupBox4.Controls.Add(this.tbx_s1o08);
            this.groupBox4.Location = new System.Drawing.Point(8, 216);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(280, 184);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Oklevelet, tudományos fokozatot, címet szerzett";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(28, 48);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(228, 8);
            this.groupBox5.TabIndex = 38;
            this.groupBox5.TabStop = false;
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap5.Location = new System.Drawing.Point(24, 128);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(168, 16);
            this.lbl_Alap5.TabIndex = 29;
            this.lbl_Alap5.Text = "ebből államilag támogatott:";
            this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap4.Location = new System.Drawing.Point(24, 104);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(208, 16);
            this.lbl_Alap4.TabIndex = 28;
            this.lbl_Alap4.Text = "ebből első szakképzettség vagy oklevél:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_o20
            // 
            this.lbl_o20.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_o20.Location = new System.Drawing.Point(24, 152);
            this.lbl_o20.Name = "lbl_o20";
            this.lbl_o20.Size = new System.Drawing.Size(136, 16);
            this.lbl_o20.TabIndex = 27;
            this.lbl_o20.Text = "ebből költségtérítéses:";
            this.lbl_o20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_o18
            // 
            this.lbl_o18.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_o18.Location = new System.Drawing.Point(152, 72);
            this.lbl_o18.Name = "lbl_o18";
            this.lbl_o18.Size = new System.Drawing.Size(80, 16);
            this.lbl_o18.TabIndex = 25;
            this.lbl_o18.Text = "ebből külföldi:";
            this.lbl_o18.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_o17
            // 
            this.lbl_o17.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_o17.Location = new System.Drawing.Point(16, 72);
            this.lbl_o17.Name = "lbl_o17";
            this.lbl_o17.Size = new System.Drawing.Size(56, 16);
            this.lbl_o17.TabIndex = 24;
            this.lbl_o17.Text = "ebből nő:";
            this.lbl_o17.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lbl_o16
            // 
            this.lbl_o16.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_o16.Location = new System.Drawing.Point(16, 24);
            this.lbl_o16.Name = "lbl_o16";
            this.lbl_o16.Size = new System.Drawing.Size(64, 16);
            this.lbl_o16.TabIndex = 23;
            this.lbl_o16.Text = "Összesen:";
            this.lbl_o16.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_s1o12
            // 
            this.tbx_s1o12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s1o12.Ertek = "tbx_s1o12";
            this.tbx_s1o12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s1o12.Location = new System.Drawing.Point(232, 128);
            this.tbx_s1o12.Name = "tbx_s1o12";
            this.tbx_s1o12.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o12.TabIndex = 20;
            this.tbx_s1o12.Text = "tbx_s1o12";
            this.tbx_s1o12.TextChanged += new System.EventHandler(this.tbx_s1o12_TextChanged);
            // 
            // tbx_s1o11
            // 
            this.tbx_s1o11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s1o11.Ertek = "tbx_s1o11";
            this.tbx_s1o11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s1o11.Location = new System.Drawing.Point(232, 104);
            this.tbx_s1o11.Name = "tbx_s1o11";
            this.tbx_s1o11.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o11.TabIndex = 19;
            this.tbx_s1o11.Text = "tbx_s1o11";
            this.tbx_s1o11.TextChanged += new System.EventHandler(this.tbx_s1o11_TextChanged);
            // 
            // tbx_s1o13
            // 
            this.tbx_s1o13.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s1o13.Ertek = "tbx_s1o13";
            this.tbx_s1o13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s1o13.Location = new System.Drawing.Point(232, 152);
            this.tbx_s1o13.Name = "tbx_s1o13";
            this.tbx_s1o13.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o13.TabIndex = 18;
            this.tbx_s1o13.Text = "tbx_s1o13";
            this.tbx_s1o13.TextChanged += new System.EventHandler(this.tbx_s1o13_TextChanged);
            // 
            // tbx_s1o10
            // 
            this.tbx_s1o10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s1o10.Ertek = "tbx_s1o10";
            this.tbx_s1o10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s1o10.Location = new System.Drawing.Point(232, 72);
            this.tbx_s1o10.Name = "tbx_s1o10";
            this.tbx_s1o10.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o10.TabIndex = 16;
            this.tbx_s1o10.Text = "tbx_s1o10";
            this.tbx_s1o10.TextChanged += new System.EventHandler(this.tbx_s1o10_TextChanged);
            // 
            // tbx_s1o09
            // 
            this.tbx_s1o09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s1o09.Ertek = "tbx_s1o09";
            this.tbx_s1o09.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s1o09.Location = new System.Drawing.Point(80, 72);
            this.tbx_s1o09.Name = "tbx_s1o09";
            this.tbx_s1o09.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o09.TabIndex = 15;
            this.tbx_s1o09.Text = "tbx_s1o09";
            this.tbx_s1o09.TextChanged += new System.EventHandler(this.tbx_s1o09_TextChanged);
            // 
            // tbx_s1o08
            // 
            this.tbx_s1o08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_s1o08.Ertek = "tbx_s1o08";
            this.tbx_s1o08.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_s1o08.Location = new System.Drawing.Point(80, 24);
            this.tbx_s1o08.Name = "tbx_s1o08";
            this.tbx_s1o08.Size = new System.Drawing.Size(40, 20);
            this.tbx_s1o08.TabIndex = 14;
            this.tbx_s1o08.Text = "tbx_s1o08";
            this.tbx_s1o08.TextChanged += new System.EventHandler(this.tbx_s1o08_TextChanged);
            // 
            // gbx_s1o06
            // 
            this.gbx_s1o06.BackColor = System.Drawing.Color.Transparent;
            this.gbx_s1o06.Controls.Add(this.chk_s1o06);
            this.gbx_s1o06.Location = new System.Drawing.Point(152, 112);
            this.gbx_s1o06.Name = "gbx_s1o06";
            this.gbx_s1o06.Size = new System.Drawing.Size(136, 48);
            this.gbx_s1o06.TabIndex = 7;
            this.gbx_s1o06.TabStop = false;
            // 
            // chk_s1o06
            // 
            this.chk_s1o06.BackColor = System.Drawing.Color.Transparent;
            this.chk_s1o06.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_s1o06.Ertek = false;
            this.chk_s1o06.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.chk_s1o06.Location = new System.Drawing.Point(16, 16);
            this.chk_s1o06.Name = "chk_s1o06";
            this.chk_s1o06.ReadOnly = false;
            this.chk_s1o06.TabIndex = 6;
            this.chk_s1o06.Text = "Tanár szak";
            this.chk_s1o06.CheckedChanged += new System.EventHandler(this.chk_s1o06_CheckedChanged);
            // 
            // gbx_s1o05
            // 
            this.gbx_s1o05.BackColor = System.Drawing.Color.Transparent;
            this.gbx_s1o05.Controls.Add(this.groupBox2);
            this.gbx_s1o05.Controls.Add(this.chk_s1o05);
            this.gbx_s1o05.Location = new System.Drawing.Point(8, 112);
            this.gbx_s1o05.Name = "gbx_s1o05";
            this.gbx_s1o05.Size = new System.Drawing.Size(128, 48);
            this.gbx_s1o05.TabIndex = 1;
            this.gbx_s1o05.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(192)));
            this.groupBox2.Location = new System.Drawing.Point(-8, 72);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // chk_s1o05
            // 
            this.chk_s1o05.BackColor = System.Drawing.Color.Transparent;
            this.chk_s1o05.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_s1o05.Ertek = false;
            this.chk_s1o05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.chk_s1o05.Location = new System.Drawing.Point(8, 16);
            this.chk_s1o05.Name = "chk_s1o05";
            this.chk_s1o05.ReadOnly = false;
            this.chk_s1o05.TabIndex = 7;
            this.chk_s1o05.Text = "Honosított";
            this.chk_s1o05.CheckedChanged += new System.EventHandler(this.chk_s1o05_CheckedChanged);
            // 
            // frm_a04t13_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(624, 505);
            this.Controls.Add(this.pnl_Alap);
            this.Controls.Add(this.btn_megsem);
            this.Controls.Add(this.btn_felvitel);
            this.DockPadding.Bottom = 35;
            this.Name = "frm_a04t13_k";
            this.Text = "a04t13 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t13_k_Load);
            this.pnl_Alap.ResumeLayout(false);
            this.pnl_SorParValaszto.ResumeLayout(false);
            this.gpb_szak2.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.gbx_s2o06.ResumeLayout(false);
            this.pnl_s2_adatok.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.gbx_s2o05.ResumeLayout(false);
            this.gpb_szak1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.gbx_s1o06.ResumeLayout(false);
            this.gbx_s1o05.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #region események

        #region Eseménykezelők

        #region esemény-deklaráció

        /// <summary>
        /// Data binding listens for an event named after a property plus Changed. Raising this one
        /// makes the binding on pnl_s2_adatok.Enabled read s2_AdatEngedelyezett again.
        /// </summary>
        public event EventHandler s2_AdatEngedelyezettChanged;    
        /// <summary>
        /// True while row 2 is not set to copy row 1, so the row 2 count panel is editable only
        /// when the copy box is unticked.
        /// </summary>
        public bool s2_AdatEngedelyezett
        {
            get { return !chk_1es2ugyanaz.Checked; }
        }
        public event EventHandler s1o05EngedelyezettChanged;    
        /// <summary>
        /// True only when the row 1 training level code is 5. Reading it has a side effect: for any
        /// other level it also clears chk_s1o05, so each binding refresh unticks the box when the
        /// level does not allow it.
        /// </summary>
        public bool s1o05Engedelyezett
        {
            get 
            {
                if (vegz1.KepzesSzintKod == 5)
                    return true;
                chk_s1o05.Ertek = false;
                return false;
            }
        }
        public event EventHandler s2o05EngedelyezettChanged;    
        /// <summary>
        /// Applies the same rule as s1o05Engedelyezett to row 2, clearing chk_s2o05 when the level
        /// code is not 5.
        /// </summary>
        public bool s2o05Engedelyezett
        {
            get 
            {
                if (vegz2.KepzesSzintKod == 5)
                    return true;
                chk_s2o05.Ertek = false;
                return false;
            }
        }

        #endregion

        #endregion


        #endregion

        #region property


        #region s1

        /// <summary>
        /// Text form of the row 1 Honosított checkbox as stored in column o05: checked maps to
        /// "igen" and unchecked to "nem".
        /// </summary>
        public string s1o05Ertek
        {
            get
            {
                
                if (chk_s1o05.Ertek)
                    return "igen";
                return "nem";
            }
            set
            {
                // The comparison ignores case, so "IGEN" also ticks the box; any other string
                // unticks it, and a null value throws on ToLower.
                chk_s1o05.Ertek = (value.ToLower() == "igen");
                
            }            
        }

        /// <summary>
        /// Row 2 counterpart of s1o05Ertek, with the same "igen"/"nem" mapping.
        /// </summary>
        public string s2o05Ertek
        {
            get
            {
                
                if (chk_s2o05.Ertek)
                    return "igen";
                return "nem";
            }
            set
            {
                chk_s2o05.Ertek = (value.ToLower() == "igen");

            }            
        }


        /// <summary>
        /// Column o06 form of the tanár checkbox: checked is "t" and unchecked is "-". The setter
        /// ticks the box only for "t" or "T".
        /// </summary>
        public string s1o06Ertek
        {
            get
            {
                
                if (chk_s1o06.Ertek)
                    return "t";
                return "-";
            }
            set
            {
                chk_s1o06.Ertek = (value.ToLower() == "t");
            }
        }

         

        /// <summary>
        /// Row 2 counterpart of s1o06Ertek.
        /// </summary>
        public string s2o06Ertek
        {
            get
            {
                
                if (chk_s2o06.Ertek)
                    return "t";
                return "-";
            }
            set
            {
                chk_s2o06.Ertek = (value.ToLower() == "t");
            }
        }

        #endregion     
   


        #endregion


        #region Metódusok


        /// <summary>
        /// Order matters here. Rows are loaded into the controls and Szak objects first, then
        /// bound, then cell types are fetched and enabling applied. The enabling bindings are added
        /// only after mostLoad is cleared.
        /// </summary>
        private void frm_a04t13_k_Load(object sender, System.EventArgs e)
        {
            this.BackColor = urlapHatterSzin;
            pnl_Alap.BackColor = urlapHatterSzin;
            pnl_s2_adatok.BackColor = urlapHatterSzin;
            
            Adatfeltoltes();
            AdatBind();
            cellaTipusok = Vizsgalatok.SegedUrlapTipFeltoltes(this.Nev);
            Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);

            // The load steps above may raise change handlers, but with mostLoad still true they
            // leave the flag alone; this reset just guarantees a clean start.
            adatmodosult = false;
            mostLoad = false;

            EngedelyBind();
            

        }

        /// <summary>
        /// The copy checkbox is visible, and the row 2 group enabled, only in pair mode. The row 2
        /// count panel is enabled only while copying is off, and each Honosított box only while its
        /// row's level code is 5. The last three read form properties whose Changed events trigger
        /// re-evaluation.
        /// </summary>
        private void EngedelyBind()
        {
            chk_1es2ugyanaz.DataBindings.Add("Visible",rdb_2sorvan,"Checked");
            gpb_szak2.DataBindings.Add("Enabled", rdb_2sorvan, "Checked");            
            pnl_s2_adatok.DataBindings.Add("Enabled",this,"s2_AdatEngedelyezett");
            chk_s1o05.DataBindings.Add("Enabled", this, "s1o05Engedelyezett");
            chk_s2o05.DataBindings.Add("Enabled", this, "s2o05Engedelyezett");

        }


        /// <summary>
        /// The bindings hold the vegz1 and vegz2 instances that exist at call time. Replacing
        /// either field afterwards would leave the controls bound to the old object.
        /// </summary>
        private void AdatBind()
        {

            tbx_s1o03.DataBindings.Add("Ertek", vegz1, "VegzettsegNev");
            tbx_s1o04.DataBindings.Add("Ertek", vegz1, "KepzesSzintNev");
            chk_s1o06.DataBindings.Add("Ertek", vegz1, "TanarSzak");

            tbx_s2o03.DataBindings.Add("Ertek", vegz2, "VegzettsegNev");
            tbx_s2o04.DataBindings.Add("Ertek", vegz2, "KepzesSzintNev");
            chk_s2o06.DataBindings.Add("Ertek", vegz2, "TanarSzak");            

        }

        #endregion
        
        /// <summary>
        /// The two radio buttons keep each other opposite. Setting the partner raises its handler,
        /// which finds this button already correct, so the exchange stops after one round.
        /// </summary>
        private void rdb_1sorvan_CheckedChanged(object sender, System.EventArgs e)
        {
            rdb_2sorvan.Checked = ! rdb_1sorvan.Checked;
            if (!mostLoad)
                adatmodosult = true;
        }

        /// <summary>
        /// Adatfeltoltes also calls this directly with null arguments, to bring rdb_1sorvan in line
        /// when rdb_2sorvan's value did not change.
        /// </summary>
        private void rdb_2sorvan_CheckedChanged(object sender, System.EventArgs e)
        {
            rdb_1sorvan.Checked = ! rdb_2sorvan.Checked;
            if (!mostLoad)
                adatmodosult = true;
        }

        /// <summary>
        /// Raises s2_AdatEngedelyezettChanged so the bound Enabled of the row 2 count panel follows
        /// the box. The null check is needed because nothing subscribes until EngedelyBind has run.
        /// </summary>
        private void chk_1es2ugyanaz_CheckedChanged(object sender, System.EventArgs e)
        {
            if (s2_AdatEngedelyezettChanged != null)
                s2_AdatEngedelyezettChanged(null, null);

            if (!mostLoad)
                adatmodosult = true;
            
        }

        /// <summary>
        /// Copies the seven row 1 count fields, o07 to o13, into row 2. The degree, Honosított and
        /// tanár fields of row 2 are left unchanged.
        /// </summary>
        private void SorMasolas()
        {
            tbx_s2o07.Ertek = tbx_s1o07.Ertek;
            tbx_s2o08.Ertek = tbx_s1o08.Ertek;
            tbx_s2o09.Ertek = tbx_s1o09.Ertek;
            tbx_s2o10.Ertek = tbx_s1o10.Ertek;
            tbx_s2o11.Ertek = tbx_s1o11.Ertek;
            tbx_s2o12.Ertek = tbx_s1o12.Ertek;
            tbx_s2o13.Ertek = tbx_s1o13.Ertek;

        }


        /// <summary>
        /// The validation type is 1 in single-row mode and -1 in pair mode. When copying is on, row
        /// 2 is filled from row 1 before validation and saving; if either fails, its counts are
        /// emptied again so the disabled panel does not keep the copied values. A successful save
        /// clears adatmodosult, so Close does not prompt.
        /// </summary>
        private void btn_felvitel_Click(object sender, System.EventArgs e)
        {
            short vizsgTipus = -1;
            if (rdb_1sorvan.Checked)
                vizsgTipus = 1;

            if (chk_1es2ugyanaz.Ertek)
                SorMasolas();

            if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this,cellaTipusok,vizsgTipus,true))
            {
                if (AdatMentes())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else if (chk_1es2ugyanaz.Ertek)
                    SorUrites_s2(false);
            }
            else if (chk_1es2ugyanaz.Ertek)
                SorUrites_s2(false);

        }

        #region Eseménykezelők

        /// <summary>
        /// Opens the selector modally in degree mode. On OK, only SzakKod and TanarSzak are copied
        /// into vegz1; the event then makes the Honosított binding re-read its property, which may
        /// untick the box for a level other than 5. The selector is disposed explicitly because a
        /// form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void btn_s1_SzakValasztas_Click(object sender, System.EventArgs e)
        {
            frm_SzakValaszto szakForm = new frm_SzakValaszto(frm_SzakValaszto.KepzesMod.Vegzettseg, engedelyezettKepzSzintek);
            szakForm.ShowDialog(MdiParent);
            if (szakForm.DialogResult == DialogResult.OK)
            {
                vegz1.SzakKod = szakForm.Szak.SzakKod;
                vegz1.TanarSzak = szakForm.Szak.TanarSzak;
                if (s1o05EngedelyezettChanged != null)
                    s1o05EngedelyezettChanged(null, null);
                
            }
            szakForm.Dispose();

        }

        /// <summary>
        /// Row 2 version of the handler above, updating vegz2 and the row 2 Honosított binding.
        /// </summary>
        private void btn_s2_SzakValasztas_Click(object sender, System.EventArgs e)
        {
            frm_SzakValaszto szakForm = new frm_SzakValaszto(frm_SzakValaszto.KepzesMod.Vegzettseg, engedelyezettKepzSzintek);
            szakForm.ShowDialog(MdiParent);
            if (szakForm.DialogResult == DialogResult.OK)
            {
                vegz2.SzakKod = szakForm.Szak.SzakKod;
                vegz2.TanarSzak = szakForm.Szak.TanarSzak;
                if (s2o05EngedelyezettChanged != null)
                    s2o05EngedelyezettChanged(null, null);
               
            }
            szakForm.Dispose();

        }

        #endregion

        #region Mentés

        /// <summary>
        /// Row 1 is always checked and row 2 only in pair mode, stopping at the first broken rule
        /// with an error message. If a degree is chosen, o07 plus o08 must be above zero; o08 is
        /// the total, and none of o09 to o13 may exceed it. For example, o08 = 10 with o12 = 12
        /// fails the state-funded rule, while o09 = 10 passes because equal is allowed.
        /// </summary>
        private bool Mentheto()
        {
            if (tbx_s1o03.Ertek != string.Empty && Altalanos.Konv_double(tbx_s1o07.Ertek) + Altalanos.Konv_double(tbx_s1o08.Ertek) <= 0)
            {
                Uzen.Hiba("A záróvizsgán megjelent (s1) és az oklevelett szerzett (s1) mező összege nem lehet 0!");
                return false;

            }
            if (Altalanos.Konv_double(tbx_s1o08.Ertek) < Altalanos.Konv_double(tbx_s1o09.Ertek))
            {
                Uzen.Hiba("Az ebből nő (s1) mező nem lehet nagyobb mint az összsen (s1)");
                return false;
            }

            if (Altalanos.Konv_double(tbx_s1o08.Ertek) < Altalanos.Konv_double(tbx_s1o10.Ertek))
            {
                Uzen.Hiba("Az ebből külföldi (s1) mező nem lehet nagyobb mint az összsen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o08.Ertek) < Altalanos.Konv_double(tbx_s1o11.Ertek))
            {
                Uzen.Hiba("Az ebből első szakképzettség (s1) mező nem lehet nagyobb mint az összsen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o08.Ertek) < Altalanos.Konv_double(tbx_s1o12.Ertek))
            {
                Uzen.Hiba("Az ebből államilag támogatott (s1) mező nem lehet nagyobb mint az összsen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o08.Ertek) < Altalanos.Konv_double(tbx_s1o13.Ertek))
            {
                Uzen.Hiba("Az ebből költségtérítéses (s1) mező nem lehet nagyobb mint az összsen (s1)");
                return false;
            }


            if (rdb_2sorvan.Checked)
            {
                if (tbx_s2o03.Ertek != string.Empty && Altalanos.Konv_double(tbx_s2o07.Ertek) + Altalanos.Konv_double(tbx_s2o08.Ertek) <= 0)
                {
                    Uzen.Hiba("A záróvizsgán megjelent (s2) és az oklevelett szerzett (s2) mező összege nem lehet 0!");
                    return false;

                }
                if (Altalanos.Konv_double(tbx_s2o08.Ertek) < Altalanos.Konv_double(tbx_s2o09.Ertek))
                {
                    Uzen.Hiba("Az ebből nő (s2) mező nem lehet nagyobb mint az összsen (s2)");
                    return false;
                }

                if (Altalanos.Konv_double(tbx_s2o08.Ertek) < Altalanos.Konv_double(tbx_s2o10.Ertek))
                {
                    Uzen.Hiba("Az ebből külföldi (s2) mező nem lehet nagyobb mint az összsen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o08.Ertek) < Altalanos.Konv_double(tbx_s2o11.Ertek))
                {
                    Uzen.Hiba("Az ebből első szakképzettség (s2) mező nem lehet nagyobb mint az összsen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o08.Ertek) < Altalanos.Konv_double(tbx_s2o12.Ertek))
                {
                    Uzen.Hiba("Az ebből államilag támogatott (s2) mező nem lehet nagyobb mint az összsen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o08.Ertek) < Altalanos.Konv_double(tbx_s2o13.Ertek))
                {
                    Uzen.Hiba("Az ebből költségtérítéses (s2) mező nem lehet nagyobb mint az összsen (s2)");
                    return false;
                }
            }

            

            return true;
        
        }

        /// <summary>
        /// Returns false without touching the database when Mentheto fails. Otherwise the next free
        /// s_id is max(s_id) + 1 for this int_id and l_id. For example, with a max of 7 a new pair
        /// gets 8 and 9, and both calls pass 8 as p17.
        /// </summary>
        private bool AdatMentes()
        {
            zalvivik.Komponensek.DB db = new zalvivik.Komponensek.DB();
            bool vissza = false;

            if (Mentheto())
            {
                string sqlStr = "Select max(s_id) FROM a04t13 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString();
                int smax=Altalanos.Konv_int(db.SkalarErtekStrSQL(sqlStr));

                zalvivik.Komponensek.ParameterLista parLista = new zalvivik.Komponensek.ParameterLista();             
                smax++;
                parLista.Add("p1", int_id);
                parLista.Add("p2", l_id);
                // Only a new entry takes the fresh number; an edited pair keeps the sorSzam1 read
                // during loading.
                if (s_id <= 0)
                    sorSzam1 = smax;
                
                parLista.Add("p3", sorSzam1);
                parLista.Add("p4", sorSzam1);

                // p5 is 1 for the first row here and 2 for the second row below.
                parLista.Add("p5", 1);                
               
                parLista.Add("p6", vegz1.SzakKod);
                parLista.Add("p7", vegz1.KepzesSzintKod);
                parLista.Add("p8", s1o05Ertek);
                parLista.Add("p9", s1o06Ertek);
                parLista.Add("p10", Altalanos.Konv_int(tbx_s1o07.Ertek));
                parLista.Add("p11", Altalanos.Konv_int(tbx_s1o08.Ertek));
                parLista.Add("p12", Altalanos.Konv_int(tbx_s1o09.Ertek));
                parLista.Add("p13", Altalanos.Konv_int(tbx_s1o10.Ertek));
                parLista.Add("p14", Altalanos.Konv_int(tbx_s1o11.Ertek));
                parLista.Add("p15", Altalanos.Konv_int(tbx_s1o12.Ertek));
                parLista.Add("p16", Altalanos.Konv_int(tbx_s1o13.Ertek));
                parLista.Add("p17", sorSzam1);


               
                // The same parameter list goes to the insert procedure for a new entry and to the
                // modify procedure for an existing one.
                if (s_id <= 0)
                    db.Futtat("ne_a04t13_UjSor", parLista);                
                else
                    db.Futtat("ne_a04t13_Modosit", parLista);
                
                

                // smax is incremented again so the second new row follows the first. p17 stays
                // sorSzam1, so both rows carry the first row's number.
                if (rdb_2sorvan.Checked)
                {
                    smax++;
                    parLista.Clear();
                    parLista.Add("p1", int_id);
                    parLista.Add("p2", l_id);
                    if (s_id <= 0)
                        sorSzam2 = smax;

                    parLista.Add("p3", sorSzam2);
                    parLista.Add("p4", sorSzam2);                   

                    parLista.Add("p5", 2);                    
                    
                    parLista.Add("p6", vegz2.SzakKod);
                    parLista.Add("p7", vegz2.KepzesSzintKod);
                    parLista.Add("p8", s2o05Ertek);
                    parLista.Add("p9", s2o06Ertek);
                    parLista.Add("p10", Altalanos.Konv_int(tbx_s2o07.Ertek));
                    parLista.Add("p11", Altalanos.Konv_int(tbx_s2o08.Ertek));
                    parLista.Add("p12", Altalanos.Konv_int(tbx_s2o09.Ertek));
                    parLista.Add("p13", Altalanos.Konv_int(tbx_s2o10.Ertek));
                    parLista.Add("p14", Altalanos.Konv_int(tbx_s2o11.Ertek));
                    parLista.Add("p15", Altalanos.Konv_int(tbx_s2o12.Ertek));
                    parLista.Add("p16", Altalanos.Konv_int(tbx_s2o13.Ertek));
                    parLista.Add("p17", sorSzam1);

                    if (s_id <= 0)
                        db.Futtat("ne_a04t13_UjSor", parLista);
                    else
                        db.Futtat("ne_a04t13_Modosit", parLista);
                }
                




              
                // After the rows are written, the aggregation is rerun and the saved table
                // refreshed. This sheet and its parent sheets are then marked as not checked, and
                // the dirty flag is cleared.
                Osszesit();

                db.MentveTablaFrissites();

                vissza = true;

                Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                adatmodosult = false;
                
            }
            else
                vissza = false;

            return vissza;
       
        }

        /// <summary>
        /// Reruns the stored aggregation for this int_id and l_id under the key Nev plus "_ö".
        /// </summary>
        private void Osszesit()
        {
            zalvivik.Ellenorzes.Osszesitesek os = new Osszesitesek();
            os.OsszesitesBazisban(int_id, l_id, this.Nev + "_ö");
        }


        /// <summary>
        /// Runs the sheet validation in a modal progress form that the using block disposes. Owner
        /// must be a frm_Fomenu: its error list is closed first and reopened through its menu
        /// handler if the user asks. A clean result reports success and returns; an interrupted run
        /// only shows a warning.
        /// </summary>
        public void TablaEllenorzes()
        {
            ((frm_Fomenu)Owner).HibaListaBezaras();
            using (frm_VizsgFolyamat vizsgalatForm = new frm_VizsgFolyamat(int_id, l_id, this.Nev, Owner))
            {
			vizsgalatForm.ShowDialog(this);

			if (vizsgalatForm.Vizsgalat.Hibatlan)
			{
				Uzen.Info("A vizsgálat nem talált hibát.");
				return;
			}
            

            if (!vizsgalatForm.Vizsgalat.Megszakitas)
            {

			    if (System.Windows.Forms.MessageBox.Show(this,"A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", 
				    "Hiba vizsgálat", 
				    System.Windows.Forms.MessageBoxButtons.YesNo, 
				    System.Windows.Forms.MessageBoxIcon.Question)==DialogResult.Yes)
				{
					((frm_Fomenu) this.Owner).mnuHibaLista_Click(null,null);
				}
            }
            else
                Uzen.Figyelmeztet("A vizsgálat megszakítva.");
            }
                
        }

        #endregion

        #region Űrlapkezelések
        /// <summary>
        /// Starts from fully cleared rows. For an existing s_id it reads that row's sorparID, then
        /// every row with the same sorparID ordered by o02. Rows with o02 = 1 go to row 1 and o02 =
        /// 2 to row 2; other o02 values are ignored.
        /// </summary>
        private void Adatfeltoltes()
        {
            
            SorUrites_s1(true);
            SorUrites_s2(true);

            if (s_id > 0)
            {
                int sorParId = -1;

                zalvivik.Komponensek.DB db = new zalvivik.Komponensek.DB();
                string sql = "Select sorparID FROM a04t13 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString()+" And s_id="+s_id.ToString();
                sorParId = Altalanos.Konv_int(db.SkalarErtekStrSQL(sql));

                sql = "Select * FROM a04t13 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString()+" And sorparID="+sorParId.ToString()+" order by o02";

                System.Data.DataTable adatok = db.ListaStrSql(sql);

                foreach (System.Data.DataRow adatSor in adatok.Rows)
                {
                    if (Altalanos.Konv_int(adatSor["o02"]) == 1)
                    {
                        sorSzam1 = Altalanos.Konv_int(adatSor["s_id"]);
                        // s1o06Ertek must be set before vegz1 is rebuilt, because the new Szak
                        // takes its tanár flag from chk_s1o06.
                        s1o05Ertek = Altalanos.Konv_string(adatSor["o05"]);
                        s1o06Ertek = Altalanos.Konv_string(adatSor["o06"]);
                        tbx_s1o07.Ertek = Altalanos.Konv_string(adatSor["o07"]);
                        tbx_s1o08.Ertek = Altalanos.Konv_string(adatSor["o08"]);
                        tbx_s1o09.Ertek = Altalanos.Konv_string(adatSor["o09"]);
                        tbx_s1o10.Ertek = Altalanos.Konv_string(adatSor["o10"]);
                        tbx_s1o11.Ertek = Altalanos.Konv_string(adatSor["o11"]);
                        tbx_s1o12.Ertek = Altalanos.Konv_string(adatSor["o12"]);
                        tbx_s1o13.Ertek = Altalanos.Konv_string(adatSor["o13"]);

                        // Replaces the default object with one built from o03 and o04; AdatBind
                        // runs later and binds to this new instance.
                        vegz1 = new Szak(Altalanos.Konv_int(adatSor["o03"]), Altalanos.Konv_int(adatSor["o04"]), chk_s1o06.Ertek, -1);
                    }
                    else if (Altalanos.Konv_int(adatSor["o02"]) == 2)
                    {
                        sorSzam2 = Altalanos.Konv_int(adatSor["s_id"]);
                        s2o05Ertek = Altalanos.Konv_string(adatSor["o05"]);
                        s2o06Ertek = Altalanos.Konv_string(adatSor["o06"]);
                        tbx_s2o07.Ertek = Altalanos.Konv_string(adatSor["o07"]);
                        tbx_s2o08.Ertek = Altalanos.Konv_string(adatSor["o08"]);
                        tbx_s2o09.Ertek = Altalanos.Konv_string(adatSor["o09"]);
                        tbx_s2o10.Ertek = Altalanos.Konv_string(adatSor["o10"]);
                        tbx_s2o11.Ertek = Altalanos.Konv_string(adatSor["o11"]);
                        tbx_s2o12.Ertek = Altalanos.Konv_string(adatSor["o12"]);
                        tbx_s2o13.Ertek = Altalanos.Konv_string(adatSor["o13"]);

                        vegz2 = new Szak(Altalanos.Konv_int(adatSor["o03"]), Altalanos.Konv_int(adatSor["o04"]), chk_s2o06.Ertek, -1);
                    }
                }
            }

            // Pair mode is on exactly when a row 2 was loaded. For a new entry sorSzam2 is -1, so
            // single-row mode is chosen.
            rdb_2sorvan.Checked = sorSzam2 > 0;

            // Called directly because assigning an unchanged Checked value raises no event, and
            // rdb_1sorvan would otherwise stay unticked.
            rdb_2sorvan_CheckedChanged(null, null);
            // The single/pair choice can be changed only for a new entry.
            pnl_SorParValaszto.Enabled = s_id <= 0;

        }


        /// <summary>
        /// Ha vegzIs paraméterre nem hamis, akkor a végzettség validátorok is üresre állitódnak!!!  
        /// </summary>
        private void SorUrites_s1(bool vegzIs)
        {
            // With vegzIs true, the row number, degree code, tanár flag and both checkboxes are
            // reset as well. With false, only the seven count fields are emptied, as after a
            // failed save with copying on.
            if (vegzIs)
            {
                sorSzam1 = -1;
                vegz1.SzakKod = -1;
                vegz1.TanarSzak = false;
                chk_s1o05.Ertek = false;
                chk_s1o06.Ertek = false;

            }
            tbx_s1o07.Ertek = string.Empty;
            tbx_s1o08.Ertek = string.Empty;
            tbx_s1o09.Ertek = string.Empty;
            tbx_s1o10.Ertek = string.Empty;
            tbx_s1o11.Ertek = string.Empty;
            tbx_s1o12.Ertek = string.Empty;
            tbx_s1o13.Ertek = string.Empty;
        }


        /// <summary>
        /// Ha vegzIs paraméterre nem hamis, akkor a végzettség validátorok is üresre állitódnak!!!  
        /// </summary>
        private void SorUrites_s2(bool vegzIs)
        {
            // Same split as SorUrites_s1, applied to row 2.
            if (vegzIs)
            {
                sorSzam2 = -1;
                vegz2.SzakKod = -1;
                vegz2.TanarSzak = false;
                chk_s2o05.Ertek = false;
                chk_s2o06.Ertek = false;

            }
            tbx_s2o07.Ertek = string.Empty;
            tbx_s2o08.Ertek = string.Empty;
            tbx_s2o09.Ertek = string.Empty;
            tbx_s2o10.Ertek = string.Empty;
            tbx_s2o11.Ertek = string.Empty;
            tbx_s2o12.Ertek = string.Empty;
            tbx_s2o13.Ertek = string.Empty;
        }
        #endregion

        #region CELL Számítás

        /// <summary>
        /// Derives the cost-paying count o13 as total o08 minus state-funded o12; for example, 10
        /// and 6 give 4. A larger o12 gives a negative result, which Mentheto then rejects through
        /// the o12 rule.
        /// </summary>
        private void KoltsegTerites1CellaSzamitas()
        {
            tbx_s1o13.Ertek = Altalanos.Konv_string(Altalanos.Konv_double(tbx_s1o08.Ertek) - Altalanos.Konv_double(tbx_s1o12.Ertek));
        }
         
        /// <summary>
        /// Row 2 version of the o13 calculation, using o08 and o12 of row 2.
        /// </summary>
        private void KoltsegTerites2CellaSzamitas()
        {
            tbx_s2o13.Ertek = Altalanos.Konv_string(Altalanos.Konv_double(tbx_s2o08.Ertek) - Altalanos.Konv_double(tbx_s2o12.Ertek));

        }


        #endregion

        /// <summary>
        /// Matches the CancelEventHandler signature so it can be attached to another form's Closing
        /// event. It closes this form, which goes through OnClosing and its save prompt.
        /// </summary>
        public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With unsaved changes, Cancel keeps the form open. Yes validates with the short overload
        /// and saves, keeping the form open if either step fails. No closes without saving, and a
        /// successful save sets DialogResult to OK.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {

            DialogResult vissza;
            bool megj = true;

            if (adatmodosult)
            {
                vissza = System.Windows.Forms.MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", 
                    "Adatmentés",
                    System.Windows.Forms.MessageBoxButtons.YesNoCancel);

                if (vissza == DialogResult.Cancel)
                {
                    megj = false;
                }

                else if (vissza == DialogResult.Yes)
                {
                    if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        megj = AdatMentes();
                      

                        if (megj)
                            DialogResult = DialogResult.OK;
                    }
                    else
                        megj = false;
                }


            }


            e.Cancel = !megj;

            base.OnClosing(e);
        }

        #region Eseménykezelők tartalom megváltozásakor
       
        /// <summary>
        /// Each change handler below marks the form as modified only once loading is over.
        /// </summary>
        private void tbx_s1o03_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o04_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void chk_s1o05_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void chk_s1o06_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o07_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        /// <summary>
        /// Recomputes o13 first; the o13 handler only sets the flag, so the recalculation does not
        /// loop.
        /// </summary>
        private void tbx_s1o08_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                KoltsegTerites1CellaSzamitas();

                adatmodosult = true;
            }
        }

        private void tbx_s1o09_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o10_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o11_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o12_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                KoltsegTerites1CellaSzamitas();
                 
                adatmodosult = true;
            }
        }

        private void tbx_s1o13_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o03_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o04_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void chk_s2o05_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void chk_s2o06_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o07_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        /// <summary>
        /// Same recalculation for row 2: o13 follows o08 and o12 whenever either changes after
        /// loading.
        /// </summary>
        private void tbx_s2o08_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                KoltsegTerites2CellaSzamitas();


                adatmodosult = true;
            }
        }

        private void tbx_s2o09_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o10_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o11_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o12_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                KoltsegTerites2CellaSzamitas();

                adatmodosult = true;
            }
        }

        private void tbx_s2o13_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
                adatmodosult = true;
        }

        #endregion Eseménykezelők tartalom megváltozásakor




    }
}
