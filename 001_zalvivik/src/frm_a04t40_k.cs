/*
 * Edits one row of the a04t40 table, keyed by int_id, l_id and s_id, in a modal subform. On Load
 * it fills the country list, loads the row or blanks every field when s_id is 0, and then builds
 * the cell-type list that drives control enabling and validation. Editing any of the eight level
 * fields recomputes the read-only total, and every edit sets the dirty flag that OnClosing checks.
 * The Felvitel button and the save prompt on close both save through AdatMentes: Mentheto, an
 * insert or update stored procedure, summary recalculation, and marking the sheets unchecked.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using zalvivik.Komponensek;

namespace zalvivik
{
    /// <summary>
    /// A modal dialog: a successful save sets DialogResult to OK before closing, and Mégsem is the
    /// CancelButton.
    /// </summary>
    public class frm_a04t40_k : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private Lbl_Alap lbl_Alap1;
        private Lbl_Alap lbl_Alap6;
        private Lbl_Alap lbl_Alap5;
        private Lbl_Alap lbl_Alap4;
        private Lbl_Alap lbl_Alap2;
        private Lbl_Alap lbl_Alap3;
        private Lbl_Alap lbl_Alap7;
        private Lbl_Alap lbl_Alap8;
        private Lbl_Alap lbl_Alap9;
        private Lbl_Alap lbl_Alap10;
        private Lbl_Alap lbl_Alap11;
        private System.Windows.Forms.GroupBox groupBox5;
        private Btn_Alap btn_megsem;
        private Btn_Alap btn_felvitel;
        private System.Windows.Forms.GroupBox groupBox7;
        /// <summary>
        /// Holds the country code taken from the Ertek column of the country query; -1 means
        /// nothing is selected.
        /// </summary>
        private Cbx_int cbx_o01;
        private Tbx_string tbx_o12;
        private Tbx_string tbx_o11;
        private Tbx_string tbx_o10;
        private Tbx_string tbx_o09;
        private Tbx_string tbx_o08;
        private Tbx_string tbx_o07;
        /// <summary>
        /// Total of tbx_o02..tbx_o09, written only by Osszesen_cella; the designer makes it
        /// read-only.
        /// </summary>
        private Tbx_string tbx_o06;
        private Tbx_string tbx_o05;
        private Tbx_string tbx_o04;
        private Tbx_string tbx_o03;
        private Tbx_string tbx_o02;
        private Lbl_Alap lbl_o02;
        private System.ComponentModel.Container components = null;

        public String Nev
        {
            // This key selects the cell types in Load and is passed to the check dialog in
            // TablaEllenorzes.
            get { return "a04t40"; }

        }


        /// <summary>
        /// These three ids are the Int_id, l_id and s_id columns of a04t40; s_id 0 means a new row,
        /// any other value means an existing row.
        /// </summary>
        int int_id = -1;
        int l_id = -1;
        int s_id = -1;


        /// <summary>
        /// Stays true until Adatfeltoltes has run, so any TextChanged raised while values are
        /// filled in neither recomputes the total nor marks the form changed.
        /// </summary>
        bool mostLoad = true;
        ParameterLista cellaTipusok;

        /// <summary>
        /// The ids are stored before InitializeComponent, but they are only used once Load runs.
        /// </summary>
        public frm_a04t40_k(int pInt_id, int pL_id, int pS_id)
        {
            int_id = pInt_id;
            l_id = pL_id;
            s_id = pS_id;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: only the eleven text boxes, the country list and the two buttons get event handlers, and
        /// tbx_o10 is read-only because its value is computed.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_o01 = new Cbx_int();
            this.lbl_Alap1 = new Lbl_Alap();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbx_o12 = new Tbx_string();
            this.lbl_Alap11 = new Lbl_Alap();
            this.tbx_o11 = new Tbx_string();
            this.lbl_Alap10 = new Lbl_Alap();
            this.tbx_o10 = new Tbx_string();
            this.lbl_Alap9 = new Lbl_Alap();
            this.tbx_o09 = new Tbx_string();
            this.lbl_Alap2 = new Lbl_Alap();
            this.tbx_o08 = new Tbx_string();
            this.lbl_Alap3 = new Lbl_Alap();
            this.tbx_o07 = new Tbx_string();
            this.lbl_Alap7 = new Lbl_Alap();
            this.tbx_o06 = new Tbx_string();
            this.lbl_Alap8 = new Lbl_Alap();
            this.tbx_o05 = new Tbx_string();
            this.lbl_Alap6 = new Lbl_Alap();
            this.tbx_o04 = new Tbx_string();
            this.lbl_Alap5 = new Lbl_Alap();
            this.tbx_o03 = new Tbx_string();
            this.lbl_Alap4 = new Lbl_Alap();
            this.tbx_o02 = new Tbx_string();
            this.lbl_o02 = new Lbl_Alap();
            this.btn_megsem = new Btn_Alap();
            this.btn_felvitel = new Btn_Alap();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_o01);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Location = new System.Drawing.Point(8, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 56);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ország";
            // 
            // cbx_o01
            // 
            this.cbx_o01.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbx_o01.Ertek = -1;
            this.cbx_o01.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbx_o01.Location = new System.Drawing.Point(104, 24);
            this.cbx_o01.Name = "cbx_o01";
            this.cbx_o01.ReadOnly = false;
            this.cbx_o01.Size = new System.Drawing.Size(184, 21);
            this.cbx_o01.TabIndex = 2;
            this.cbx_o01.Text = "cbx_o01";
            this.cbx_o01.TextChanged += new System.EventHandler(this.cbx_o01_TextChanged);
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap1.TabIndex = 1;
            this.lbl_Alap1.Text = "Országnév:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.tbx_o12);
            this.groupBox3.Controls.Add(this.lbl_Alap11);
            this.groupBox3.Controls.Add(this.tbx_o11);
            this.groupBox3.Controls.Add(this.lbl_Alap10);
            this.groupBox3.Controls.Add(this.tbx_o10);
            this.groupBox3.Controls.Add(this.lbl_Alap9);
            this.groupBox3.Controls.Add(this.tbx_o09);
            this.groupBox3.Controls.Add(this.lbl_Alap2);
            this.groupBox3.Controls.Add(this.tbx_o08);
            this.groupBox3.Controls.Add(this.lbl_Alap3);
            this.groupBox3.Controls.Add(this.tbx_o07);
            this.groupBox3.Controls.Add(this.lbl_Alap7);
            this.groupBox3.Controls.Add(this.tbx_o06);
            this.groupBox3.Controls.Add(this.lbl_Alap8);
            this.groupBox3.Controls.Add(this.tbx_o05);
            this.groupBox3.Controls.Add(this.lbl_Alap6);
            this.groupBox3.Controls.Add(this.tbx_o04);
            this.groupBox3.Controls.Add(this.lbl_Alap5);
            this.groupBox3.Controls.Add(this.tbx_o03);
            this.groupBox3.Controls.Add(this.lbl_Alap4);
            this.groupBox3.Controls.Add(this.tbx_o02);
            this.groupBox3.Controls.Add(this.lbl_o02);
            this.groupBox3.Location = new System.Drawing.Point(8, 88);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(296, 312);
            this.groupBox3.TabIndex = 39;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Hallgatók száma";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(24, 216);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(248, 8);
            this.groupBox5.TabIndex = 37;
            this.groupBox5.TabStop = false;
            // 
            // tbx_o12
            // 
            this.tbx_o12.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o12.Ertek = "tbx_o12";
            this.tbx_o12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o12.Location = new System.Drawing.Point(224, 280);
            this.tbx_o12.Name = "tbx_o12";
            this.tbx_o12.Size = new System.Drawing.Size(64, 20);
            this.tbx_o12.TabIndex = 29;
            this.tbx_o12.Text = "tbx_o12";
            this.tbx_o12.TextChanged += new System.EventHandler(this.tbx_o12_TextChanged);
            // 
            // lbl_Alap11
            // 
            this.lbl_Alap11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap11.Location = new System.Drawing.Point(32, 280);
            this.lbl_Alap11.Name = "lbl_Alap11";
            this.lbl_Alap11.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap11.TabIndex = 28;
            this.lbl_Alap11.Text = "ebből nem magyar állampolgár";
            // 
            // tbx_o11
            // 
            this.tbx_o11.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o11.Ertek = "tbx_o11";
            this.tbx_o11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o11.Location = new System.Drawing.Point(224, 256);
            this.tbx_o11.Name = "tbx_o11";
            this.tbx_o11.Size = new System.Drawing.Size(64, 20);
            this.tbx_o11.TabIndex = 27;
            this.tbx_o11.Text = "tbx_o11";
            this.tbx_o11.TextChanged += new System.EventHandler(this.tbx_o11_TextChanged);
            // 
            // lbl_Alap10
            // 
            this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap10.Location = new System.Drawing.Point(32, 256);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap10.TabIndex = 26;
            this.lbl_Alap10.Text = "ebből nő:";
            // 
            // tbx_o10
            // 
            this.tbx_o10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o10.Ertek = "tbx_o10";
            this.tbx_o10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o10.Location = new System.Drawing.Point(224, 232);
            this.tbx_o10.Name = "tbx_o10";
            this.tbx_o10.ReadOnly = true;
            this.tbx_o10.Size = new System.Drawing.Size(64, 20);
            this.tbx_o10.TabIndex = 25;
            this.tbx_o10.Text = "tbx_o10";
            this.tbx_o10.TextChanged += new System.EventHandler(this.tbx_o10_TextChanged);
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap9.Location = new System.Drawing.Point(12, 232);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap9.TabIndex = 24;
            this.lbl_Alap9.Text = "Összesen:";
            // 
            // tbx_o09
            // 
            this.tbx_o09.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o09.Ertek = "tbx_o09";
            this.tbx_o09.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o09.Location = new System.Drawing.Point(224, 192);
            this.tbx_o09.Name = "tbx_o09";
            this.tbx_o09.Size = new System.Drawing.Size(64, 20);
            this.tbx_o09.TabIndex = 23;
            this.tbx_o09.Text = "tbx_o09";
            this.tbx_o09.TextChanged += new System.EventHandler(this.tbx_o09_TextChanged);
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap2.Location = new System.Drawing.Point(16, 192);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap2.TabIndex = 22;
            this.lbl_Alap2.Text = "PHD, DLA képzésben résztvevő:";
            this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_o08
            // 
            this.tbx_o08.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o08.Ertek = "tbx_o08";
            this.tbx_o08.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o08.Location = new System.Drawing.Point(224, 168);
            this.tbx_o08.Name = "tbx_o08";
            this.tbx_o08.Size = new System.Drawing.Size(64, 20);
            this.tbx_o08.TabIndex = 21;
            this.tbx_o08.Text = "tbx_o08";
            this.tbx_o08.TextChanged += new System.EventHandler(this.tbx_o08_TextChanged);
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap3.Location = new System.Drawing.Point(16, 168);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(208, 16);
            this.lbl_Alap3.TabIndex = 20;
            this.lbl_Alap3.Text = "Szakirányú továbbképzésben résztvevő:";
            this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_o07
            // 
            this.tbx_o07.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o07.Ertek = "tbx_o07";
            this.tbx_o07.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o07.Location = new System.Drawing.Point(224, 144);
            this.tbx_o07.Name = "tbx_o07";
            this.tbx_o07.Size = new System.Drawing.Size(64, 20);
            this.tbx_o07.TabIndex = 19;
            this.tbx_o07.Text = "tbx_o07";
            this.tbx_o07.TextChanged += new System.EventHandler(this.tbx_o07_TextChanged);
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap7.Location = new System.Drawing.Point(16, 144);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap7.TabIndex = 18;
            this.lbl_Alap7.Text = "Osztatlan képzésben résztvevő:";
            this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_o06
            // 
            this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o06.Ertek = "tbx_o06";
            this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o06.Location = new System.Drawing.Point(224, 120);
            this.tbx_o06.Name = "tbx_o06";
            this.tbx_o06.Size = new System.Drawing.Size(64, 20);
            this.tbx_o06.TabIndex = 17;
            this.tbx_o06.Text = "tbx_o06";
            this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
            // 
            // lbl_Alap8
            // 
            this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap8.Location = new System.Drawing.Point(16, 120);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new System.Drawing.Size(192, 16);
            this.lbl_Alap8.TabIndex = 16;
            this.lbl_Alap8.Text = "Mesterképzésben résztvevő:";
            this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_o05
            // 
            this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o05.Ertek = "tbx_o05";
            this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o05.Location = new System.Drawing.Point(224, 96);
            this.tbx_o05.Name = "tbx_o05";
            this.tbx_o05.Size = new System.Drawing.Size(64, 20);
            this.tbx_o05.TabIndex = 15;
            this.tbx_o05.Text = "tbx_o05";
            this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap6.Location = new System.Drawing.Point(16, 96);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap6.TabIndex = 14;
            this.lbl_Alap6.Text = "Alapképzésben résztvevő:";
            this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_o04
            // 
            this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o04.Ertek = "tbx_o04";
            this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o04.Location = new System.Drawing.Point(224, 72);
            this.tbx_o04.Name = "tbx_o04";
            this.tbx_o04.Size = new System.Drawing.Size(64, 20);
            this.tbx_o04.TabIndex = 13;
            this.tbx_o04.Text = "tbx_o04";
            this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap5.Location = new System.Drawing.Point(16, 72);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap5.TabIndex = 12;
            this.lbl_Alap5.Text = "Egyetemi szintű képzésben résztvevő:";
            this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_o03
            // 
            this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o03.Ertek = "tbx_o03";
            this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o03.Location = new System.Drawing.Point(224, 48);
            this.tbx_o03.Name = "tbx_o03";
            this.tbx_o03.Size = new System.Drawing.Size(64, 20);
            this.tbx_o03.TabIndex = 11;
            this.tbx_o03.Text = "tbx_o03";
            this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap4.Location = new System.Drawing.Point(16, 48);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap4.TabIndex = 10;
            this.lbl_Alap4.Text = "Főiskolai szintű képzésben résztvevő:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // tbx_o02
            // 
            this.tbx_o02.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o02.Ertek = "tbx_o02";
            this.tbx_o02.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o02.Location = new System.Drawing.Point(224, 24);
            this.tbx_o02.Name = "tbx_o02";
            this.tbx_o02.Size = new System.Drawing.Size(64, 20);
            this.tbx_o02.TabIndex = 9;
            this.tbx_o02.Text = "tbx_o02";
            this.tbx_o02.TextChanged += new System.EventHandler(this.tbx_o02_TextChanged);
            // 
            // lbl_o02
            // 
            this.lbl_o02.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o02.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_o02.Location = new System.Drawing.Point(16, 24);
            this.lbl_o02.Name = "lbl_o02";
            this.lbl_o02.Size = new System.Drawing.Size(120, 16);
            this.lbl_o02.TabIndex = 8;
            this.lbl_o02.Text = "Felsőfokú szakképzés:";
            this.lbl_o02.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btn_megsem
            // 
            this.btn_megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_megsem.Location = new System.Drawing.Point(232, 424);
            this.btn_megsem.Name = "btn_megsem";
            this.btn_megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_megsem.TabIndex = 43;
            this.btn_megsem.Text = "Mégsem";
            this.btn_megsem.Click += new System.EventHandler(this.btn_megsem_Click);
            // 
            // btn_felvitel
            // 
            this.btn_felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_felvitel.Location = new System.Drawing.Point(136, 424);
            this.btn_felvitel.Name = "btn_felvitel";
            this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_felvitel.TabIndex = 42;
            this.btn_felvitel.Text = "Felvitel";
            this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(8, 408);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(288, 8);
            this.groupBox7.TabIndex = 44;
            this.groupBox7.TabStop = false;
            // 
            // frm_a04t40_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_megsem;
            this.ClientSize = new System.Drawing.Size(312, 462);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btn_megsem);
            this.Controls.Add(this.btn_felvitel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Name = "frm_a04t40_k";
            this.Text = "a04t40 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t40_k_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
        }


        private void frm_a04t40_k_Load(object sender, EventArgs e)
        {
            try
            {
                // Fills the list from the Orszagok table, leaving out the row whose code is 348,
                // in name order.
                cbx_o01.Feltolt("Select OECDKod as Ertek, OrszagNev as Szoveg FROM Orszagok where OECDKod<>348 order by OrszagNev");
                Adatfeltoltes();
                // The flag is cleared only after the stored values are in place; from here on,
                // edits count as user changes.
                mostLoad = false;
                cellaTipusok = Ellenorzes.Vizsgalatok.SegedUrlapTipFeltoltes(this.Nev);
                Ellenorzes.Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
                // Reset after setup so a freshly opened form never prompts to save on close.
                adatmodosult = false;
            }
            catch (Exception hiba)
            {
                // Any failure during loading, including a missing row when s_id is not 0, is shown
                // as an error and the form stays open.
                Uzen.Hiba(hiba.Message);
            }
        }


        private void Adatfeltoltes()
        {
            // With a non-zero s_id, the stored row is read back; only the first returned row is
            // used.
            if (s_id != 0)
            {
                DB db = new DB();
                string SQL = "Select * FROM a04t40 WHERE Int_id=" + int_id + " AND l_id=" + l_id + " And s_id=" + s_id;

                System.Data.DataTable dt = db.ListaStrSql(SQL); ;
                //Adatok feltöltése
                cbx_o01.Ertek = (int)dt.Rows[0]["o01"];
                tbx_o02.Ertek = dt.Rows[0]["o02"].ToString();
                tbx_o03.Ertek = dt.Rows[0]["o03"].ToString();
                tbx_o04.Ertek = dt.Rows[0]["o04"].ToString();

                tbx_o05.Ertek = dt.Rows[0]["o05"].ToString();
                tbx_o06.Ertek = dt.Rows[0]["o06"].ToString();
                tbx_o07.Ertek = dt.Rows[0]["o07"].ToString();
                tbx_o08.Ertek = dt.Rows[0]["o08"].ToString();
                tbx_o09.Ertek = dt.Rows[0]["o09"].ToString();
                tbx_o10.Ertek = dt.Rows[0]["o10"].ToString();
                tbx_o11.Ertek = dt.Rows[0]["o11"].ToString();
                tbx_o12.Ertek = dt.Rows[0]["o12"].ToString();
            }
            else
            {
                // A new row starts with no country and empty counts.
                cbx_o01.Ertek = -1;
                tbx_o02.Ertek = string.Empty;
                tbx_o03.Ertek = string.Empty;
                tbx_o04.Ertek = string.Empty;

                tbx_o05.Ertek = string.Empty;
                tbx_o06.Ertek = string.Empty;
                tbx_o07.Ertek = string.Empty;
                tbx_o08.Ertek = string.Empty;
                tbx_o09.Ertek = string.Empty;
                tbx_o10.Ertek = string.Empty;
                tbx_o11.Ertek = string.Empty;
                tbx_o12.Ertek = string.Empty;
            }
        }


        private bool AdatMentes()
        {
            DB db = new DB();
            Boolean kilep = false;

            if (Mentheto())
            {
                // The next row number is the current row count for this int_id and l_id plus one;
                // for example, 4 existing rows give p3 = 5.
                string SQL = "Select count(*) FROM a04t40 WHERE Int_id=" + int_id + " AND l_id=" + l_id;
                int maxsorsz = Altalanos.Konv_int(db.SkalarErtekStrSQL(SQL));
                maxsorsz++;

                ParameterLista LP = new ParameterLista();
                LP.Add("p1", int_id);
                LP.Add("p2", l_id);
                // p3 is the row number: the computed next number for a new row, or the existing
                // s_id when editing.
                if (s_id == 0)
                {
                    LP.Add("p3", maxsorsz); // Új sor esetén, a következőt veszi
                }
                else
                {
                    LP.Add("p3", s_id); // módosításnál ua.
                }


                // The parameters p4..p15 follow the column order o01..o12, each converted with
                // Altalanos.Konv_int.
                LP.Add("p4", Altalanos.Konv_int(cbx_o01.Ertek));
                LP.Add("p5", Altalanos.Konv_int(tbx_o02.Ertek));
                LP.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
                LP.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));

                LP.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                LP.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
                LP.Add("p10", Altalanos.Konv_int(tbx_o07.Ertek));
                LP.Add("p11", Altalanos.Konv_int(tbx_o08.Ertek));
                LP.Add("p12", Altalanos.Konv_int(tbx_o09.Ertek));
                LP.Add("p13", Altalanos.Konv_int(tbx_o10.Ertek));
                LP.Add("p14", Altalanos.Konv_int(tbx_o11.Ertek));
                LP.Add("p15", Altalanos.Konv_int(tbx_o12.Ertek));

                if (s_id == 0)
                {
                    db.Futtat("ne_a04t40_UjSor", LP);
                }
                else
                {
                    db.Futtat("ne_a04t40_Modosit", LP);
                }

                // Summary rows are recalculated only after the row itself has been written, so
                // they include the new values.
                Osszesit();
                db.MentveTablaFrissites();
                kilep = true;
                // Marks this sheet, followed by whatever AdatLapSzuloLapSzamok returns for its
                // parent sheets, as unchecked, joined into one comma-separated string.
                Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(this.l_id + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                // Cleared after a save so the Close that follows does not prompt again.
                adatmodosult = false;
            }
            else
            {
                kilep = false;
            }

            return kilep;
        }



        /// <summary>
        /// ismétlődő gumisorok, automatikus összesítések lehetőségeinek vizsgálata.
        /// </summary>
        void Osszesit()
        {
            // Recalculates the summary rows for this int_id and l_id on table a04t40.
            Ellenorzes.Osszesitesek osszesit = new Ellenorzes.Osszesitesek();
            osszesit.OsszesitesekFixGumisorok(int_id, l_id, "a04t40");
        }





        private bool Mentheto()
        {
            // Both the female count (o11) and the non-citizen count (o12) must not exceed the
            // total in o10; the first check that fails shows its message and blocks the save.
            if (Altalanos.Konv_int(tbx_o11.Ertek.ToString()) > Altalanos.Konv_int(tbx_o10.Ertek.ToString()))
            {
                Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
                return false;
            }

            
            if (Altalanos.Konv_int(tbx_o12.Ertek.ToString()) > Altalanos.Konv_int(tbx_o10.Ertek.ToString()))
            {
                Uzen.Hiba("Az ebből nem magyar állampolgár mező nem lehet nagyobb, mint az összesen!");
                return false;
            }


            return true;
        }


        public void TablaEllenorzes()
        {
            // Requires the owner to be the main menu form, because it closes that form's error
            // list and may reopen it.
            frm_Fomenu Szulo = (frm_Fomenu)Owner;
            Szulo.HibaListaBezaras();
            zalvivik.Ellenorzes.frm_VizsgFolyamat ell = new zalvivik.Ellenorzes.frm_VizsgFolyamat(this.int_id, this.l_id, this.Nev,this.Owner);
            ell.ShowDialog(this);

            if (ell.Vizsgalat.Hibatlan)
            {
                Uzen.Info("A vizsgálat nem talált hibát.");
            }
            else
            {
                // A failed check first distinguishes an interrupted run, which only gets a
                // warning, from a completed run that found errors.
                if (ell.Vizsgalat.Megszakitas == false)
                {
                    DialogResult valasz;
                    valasz = MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (valasz == DialogResult.Yes)
                    {
                        Szulo.mnuHibaLista_Click(null, null);
                    }
                }
                else
                {
                    Uzen.Figyelmeztet("A vizsgálat megszakítva.");
                }
            }
            ell.Dispose();
        }



        private void btn_felvitel_Click(object sender, EventArgs e)
        {
            // The cell-type checks run first; the dialog closes with OK only when both these
            // checks and the save succeed.
            if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
            {
                if (AdatMentes())
                {
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }




        private void btn_megsem_Click(object sender, EventArgs e)
        {
            // Closing still goes through OnClosing, so unsaved edits trigger the save prompt.
            Close();
        }


        private void Osszesen_cella()
        {
            int Osszes = 0;

            // Sums the eight training-level fields; for example, o02 = 3, o05 = 10 and 0
            // everywhere else give o10 = "13".
            Osszes = Altalanos.Konv_int(tbx_o02.Ertek) + Altalanos.Konv_int(tbx_o03.Ertek) + Altalanos.Konv_int(tbx_o04.Ertek) + Altalanos.Konv_int(tbx_o05.Ertek) + Altalanos.Konv_int(tbx_o06.Ertek) + Altalanos.Konv_int(tbx_o07.Ertek) + Altalanos.Konv_int(tbx_o08.Ertek) + Altalanos.Konv_int(tbx_o09.Ertek);
            tbx_o10.Ertek = Osszes.ToString();
        }

        /// <summary>
        /// The handlers for o02..o09 recompute the total, while those for o10..o12 only mark the
        /// form changed.
        /// </summary>
        private void tbx_o02_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        private void tbx_o03_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                Osszesen_cella();
                adatmodosult = true;
            }

        }

        private void tbx_o04_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        private void tbx_o05_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }

        private void tbx_o06_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                Osszesen_cella();
                adatmodosult = true;
            }

        }

        private void tbx_o07_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                Osszesen_cella();
                adatmodosult = true;
            }

        }

        private void tbx_o08_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                Osszesen_cella();
                adatmodosult = true;
            }

        }

        private void tbx_o09_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                Osszesen_cella();
                adatmodosult = true;
            }

        }

        private void tbx_o10_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o11_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o12_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                adatmodosult = true;
            }
        }



        /// <summary>
        /// Lets outside code route its own closing event here, so this form runs its own save
        /// prompt.
        /// </summary>
        public void OnClosing_Kulso(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        bool adatmodosult = false;
        protected override void OnClosing(CancelEventArgs e)
        {
            // Despite its name, true means the form may close; e.Cancel is set to its negation at
            // the end.
            bool cancel = true;
            DialogResult valasz;

            if (adatmodosult)
            {
                valasz = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
                // Choosing Cancel keeps the form open; choosing No leaves cancel true, so the form
                // closes without saving.
                if (valasz == DialogResult.Cancel)
                {
                    cancel = false;
                }
                else if (valasz == DialogResult.Yes)
                {
                    if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        // If the cell checks or the save fail, the form stays open with the user's
                        // values.
                        cancel = AdatMentes();
                        if (cancel) { DialogResult = DialogResult.OK; }
                    }
                    else
                    { cancel = false; }
                }
            }
            e.Cancel = !cancel;
            base.OnClosing(e);
        }

        private void cbx_o01_TextChanged(object sender, EventArgs e)
        {
            if (mostLoad == false)
            {
                adatmodosult = true;
            }
        }

    }
}
