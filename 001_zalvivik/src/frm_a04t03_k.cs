/*
 * A dialog for entering or editing one row of the a04t03 table: a country, an intake choice and
 * student counts for each level of training. The three ids given to the constructor pick the row,
 * and an s_id of 0 means a new row. Load fills the two combo boxes and then the fields. While
 * mostLoad is true, the TextChanged handlers do nothing. After that, each change to a level count
 * rebuilds the total in tbx_o11, and any edit sets adatmodosult. Saving checks the subgroup counts
 * against the total and calls a stored procedure, then recalculates the summaries; closing with
 * unsaved edits asks the user first.
 */
using System;
using System.Windows.Forms;
using zalvivik.Komponensek;
using zalvivik.Ellenorzes;

namespace zalvivik
{
    public class frm_a04t03_k : Form
    {
        #region Deklarációk

       
        /// <summary>
        /// Form key used for the control-type parameters, for the check dialog, and as the literal
        /// table name in the queries below.
        /// </summary>
        public string Nev
        {
            get { return "a04t03"; }            //Ürlap neve
        }

        /// <summary>
        /// Beállítja, hogy módosultak az adatok az űrlapon
        /// </summary>
        private bool adatmodosult = false;

        /// <summary>
        /// int_id and l_id select the row group, and s_id selects the row within it; an s_id of 0
        /// switches Adatfeltoltes and AdatMentes to new-row mode.
        /// </summary>
        private int int_id = -1;
        private int l_id = -1;
        private int s_id = -1;
        /// <summary>
        /// True until Load has filled the fields, so the values set programmatically are not taken
        /// as user edits.
        /// </summary>
        private bool mostLoad = true;

        private GroupBox groupBox8;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private Lbl_Alap lbl_Alap1;
        private Tbx_string tbx_o06;
        private Lbl_Alap lbl_Alap6;
        private Tbx_string tbx_o05;
        private Lbl_Alap lbl_Alap5;
        private Tbx_string tbx_o04;
        private Lbl_Alap lbl_Alap4;
        private Tbx_string tbx_o03;
        private Lbl_Alap lbl_o03;
        private Lbl_Alap lbl_Alap2;
        private Tbx_string tbx_o09;
        private Lbl_Alap lbl_Alap3;
        private Tbx_string tbx_o08;
        private Lbl_Alap lbl_Alap7;
        private Tbx_string tbx_o07;
        private Lbl_Alap lbl_Alap8;
        private Lbl_Alap lbl_Alap9;
        private Lbl_Alap lbl_Alap10;
        private Lbl_Alap lbl_Alap11;
        private Tbx_string tbx_o10;
        private Tbx_string tbx_o11;
        private Tbx_string tbx_o12;
        private Tbx_string tbx_o13;
        private GroupBox groupBox5;
        private Btn_Alap btn_megsem;
        private Btn_Alap btn_felvitel;
        private GroupBox groupBox7;
        private Cbx_int cbx_o02;
        private Cbx_short cbx_o01;
        private Tbx_string tbx_o14;
        private Lbl_Alap lbl_Alap20;
        private Tbx_string tbx_o15;
        private Lbl_Alap lbl_Alap21;

        /// <summary>
        /// Az űrlap űrlaptip szerinti működését vezérlő paraméterek
        /// </summary>
        private ParameterLista cellaTipusok;

        #endregion

        /// <summary>
        /// Designer component container, disposed together with the form.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Ez a konstruktor felel az űrlap példányosításáért és a beadott paraméterek eltárolásáért.
        /// </summary>
        /// <param name="pInt_id"></param>
        /// <param name="pL_id"></param>
        /// <param name="pS_id"></param>
        public frm_a04t03_k(int pInt_id, int pL_id, int pS_id)
        {

            // The ids are stored before InitializeComponent, and the Load handler reads them
            // later.
            int_id = pInt_id;
            l_id = pL_id;
            s_id = pS_id;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Form Code

        private void InitializeComponent()
        {
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_o02 = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cbx_o01 = new zalvivik.Komponensek.Cbx_short();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbx_o13 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap11 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o12 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap10 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o11 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap9 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o10 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o09 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o08 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap7 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o07 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap8 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o06 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o05 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o04 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o03 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_o03 = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_megsem = new zalvivik.Komponensek.Btn_Alap();
            this.btn_felvitel = new zalvivik.Komponensek.Btn_Alap();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tbx_o14 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap20 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o15 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap21 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(8, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(520, 8);
            this.groupBox8.TabIndex = 36;
            this.groupBox8.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_o02);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Location = new System.Drawing.Point(8, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(296, 56);
            this.groupBox1.TabIndex = 37;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ország";
            // 
            // cbx_o02
            // 
            this.cbx_o02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_o02.Ertek = -1;
            this.cbx_o02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbx_o02.Location = new System.Drawing.Point(104, 24);
            this.cbx_o02.Name = "cbx_o02";
            this.cbx_o02.ReadOnly = false;
            this.cbx_o02.Size = new System.Drawing.Size(184, 21);
            this.cbx_o02.TabIndex = 2;
            this.cbx_o02.Text = "cbx_o02";
            this.cbx_o02.TextChanged += new System.EventHandler(this.cbx_o02_TextChanged);
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(72, 23);
            this.lbl_Alap1.TabIndex = 1;
            this.lbl_Alap1.Text = "Országnév:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cbx_o01);
            this.groupBox2.Location = new System.Drawing.Point(8, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(208, 48);
            this.groupBox2.TabIndex = 38;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "2006.szept-től felvett";
            // 
            // cbx_o01
            // 
            this.cbx_o01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_o01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_o01.Ertek = -1;
            this.cbx_o01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.cbx_o01.Location = new System.Drawing.Point(16, 16);
            this.cbx_o01.Name = "cbx_o01";
            this.cbx_o01.ReadOnly = false;
            this.cbx_o01.Size = new System.Drawing.Size(176, 21);
            this.cbx_o01.TabIndex = 45;
            this.cbx_o01.SelectedIndexChanged += new System.EventHandler(this.cbx_o01_SelectedIndexChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbx_o15);
            this.groupBox3.Controls.Add(this.lbl_Alap21);
            this.groupBox3.Controls.Add(this.tbx_o14);
            this.groupBox3.Controls.Add(this.lbl_Alap20);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.tbx_o13);
            this.groupBox3.Controls.Add(this.lbl_Alap11);
            this.groupBox3.Controls.Add(this.tbx_o12);
            this.groupBox3.Controls.Add(this.lbl_Alap10);
            this.groupBox3.Controls.Add(this.tbx_o11);
            this.groupBox3.Controls.Add(this.lbl_Alap9);
            this.groupBox3.Controls.Add(this.tbx_o10);
            this.groupBox3.Controls.Add(this.lbl_Alap2);
            this.groupBox3.Controls.Add(this.tbx_o09);
            this.groupBox3.Controls.Add(this.lbl_Alap3);
            this.groupBox3.Controls.Add(this.tbx_o08);
            this.groupBox3.Controls.Add(this.lbl_Alap7);
            this.groupBox3.Controls.Add(this.tbx_o07);
            this.groupBox3.Controls.Add(this.lbl_Alap8);
            this.groupBox3.Controls.Add(this.tbx_o06);
            this.groupBox3.Controls.Add(this.lbl_Alap6);
            this.groupBox3.Controls.Add(this.tbx_o05);
            this.groupBox3.Controls.Add(this.lbl_Alap5);
            this.groupBox3.Controls.Add(this.tbx_o04);
            this.groupBox3.Controls.Add(this.lbl_Alap4);
            this.groupBox3.Controls.Add(this.tbx_o03);
            this.groupBox3.Controls.Add(this.lbl_o03);
            this.groupBox3.Location = new System.Drawing.Point(8, 128);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(296, 352);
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
            // tbx_o13
            // 
            this.tbx_o13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o13.Ertek = "tbx_o13";
            this.tbx_o13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o13.Location = new System.Drawing.Point(224, 280);
            this.tbx_o13.Name = "tbx_o13";
            this.tbx_o13.Size = new System.Drawing.Size(64, 20);
            this.tbx_o13.TabIndex = 29;
            this.tbx_o13.Text = "tbx_o13";
            this.tbx_o13.TextChanged += new System.EventHandler(this.tbx_o13_TextChanged);
            // 
            // lbl_Alap11
            // 
            this.lbl_Alap11.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap11.Location = new System.Drawing.Point(32, 280);
            this.lbl_Alap11.Name = "lbl_Alap11";
            this.lbl_Alap11.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap11.TabIndex = 28;
            this.lbl_Alap11.Text = "ebből állandó lakos:";
            // 
            // tbx_o12
            // 
            this.tbx_o12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o12.Ertek = "tbx_o12";
            this.tbx_o12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o12.Location = new System.Drawing.Point(224, 256);
            this.tbx_o12.Name = "tbx_o12";
            this.tbx_o12.Size = new System.Drawing.Size(64, 20);
            this.tbx_o12.TabIndex = 27;
            this.tbx_o12.Text = "tbx_o12";
            this.tbx_o12.TextChanged += new System.EventHandler(this.tbx_o12_TextChanged);
            // 
            // lbl_Alap10
            // 
            this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap10.Location = new System.Drawing.Point(32, 256);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap10.TabIndex = 26;
            this.lbl_Alap10.Text = "ebből nő:";
            // 
            // tbx_o11
            // 
            this.tbx_o11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o11.Ertek = "tbx_o11";
            this.tbx_o11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o11.Location = new System.Drawing.Point(224, 232);
            this.tbx_o11.Name = "tbx_o11";
            this.tbx_o11.ReadOnly = true;
            this.tbx_o11.Size = new System.Drawing.Size(64, 20);
            this.tbx_o11.TabIndex = 25;
            this.tbx_o11.Text = "tbx_o11";
            this.tbx_o11.TextChanged += new System.EventHandler(this.tbx_o11_TextChanged);
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap9.Location = new System.Drawing.Point(12, 232);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap9.TabIndex = 24;
            this.lbl_Alap9.Text = "Összesen:";
            // 
            // tbx_o10
            // 
            this.tbx_o10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o10.Ertek = "tbx_o10";
            this.tbx_o10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o10.Location = new System.Drawing.Point(224, 192);
            this.tbx_o10.Name = "tbx_o10";
            this.tbx_o10.Size = new System.Drawing.Size(64, 20);
            this.tbx_o10.TabIndex = 23;
            this.tbx_o10.Text = "tbx_o10";
            this.tbx_o10.TextChanged += new System.EventHandler(this.tbx_o10_TextChanged);
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap2.Location = new System.Drawing.Point(16, 192);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap2.TabIndex = 22;
            this.lbl_Alap2.Text = "PHD, DLA képzésben résztvevő:";
            this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tbx_o09
            // 
            this.tbx_o09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o09.Ertek = "tbx_o09";
            this.tbx_o09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o09.Location = new System.Drawing.Point(224, 168);
            this.tbx_o09.Name = "tbx_o09";
            this.tbx_o09.Size = new System.Drawing.Size(64, 20);
            this.tbx_o09.TabIndex = 21;
            this.tbx_o09.Text = "tbx_o09";
            this.tbx_o09.TextChanged += new System.EventHandler(this.tbx_o09_TextChanged);
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap3.Location = new System.Drawing.Point(16, 168);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(208, 16);
            this.lbl_Alap3.TabIndex = 20;
            this.lbl_Alap3.Text = "Szakirányú továbbképzésben résztvevő:";
            this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tbx_o08
            // 
            this.tbx_o08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o08.Ertek = "tbx_o08";
            this.tbx_o08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o08.Location = new System.Drawing.Point(224, 144);
            this.tbx_o08.Name = "tbx_o08";
            this.tbx_o08.Size = new System.Drawing.Size(64, 20);
            this.tbx_o08.TabIndex = 19;
            this.tbx_o08.Text = "tbx_o08";
            this.tbx_o08.TextChanged += new System.EventHandler(this.tbx_o08_TextChanged);
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap7.Location = new System.Drawing.Point(16, 144);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap7.TabIndex = 18;
            this.lbl_Alap7.Text = "Osztatlan képzésben résztvevő:";
            this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tbx_o07
            // 
            this.tbx_o07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o07.Ertek = "tbx_o07";
            this.tbx_o07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o07.Location = new System.Drawing.Point(224, 120);
            this.tbx_o07.Name = "tbx_o07";
            this.tbx_o07.Size = new System.Drawing.Size(64, 20);
            this.tbx_o07.TabIndex = 17;
            this.tbx_o07.Text = "tbx_o07";
            this.tbx_o07.TextChanged += new System.EventHandler(this.tbx_o07_TextChanged);
            // 
            // lbl_Alap8
            // 
            this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap8.Location = new System.Drawing.Point(16, 120);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new System.Drawing.Size(192, 16);
            this.lbl_Alap8.TabIndex = 16;
            this.lbl_Alap8.Text = "Mesterképzésben résztvevő:";
            this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tbx_o06
            // 
            this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o06.Ertek = "tbx_o06";
            this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o06.Location = new System.Drawing.Point(224, 96);
            this.tbx_o06.Name = "tbx_o06";
            this.tbx_o06.Size = new System.Drawing.Size(64, 20);
            this.tbx_o06.TabIndex = 15;
            this.tbx_o06.Text = "tbx_o06";
            this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap6.Location = new System.Drawing.Point(16, 96);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap6.TabIndex = 14;
            this.lbl_Alap6.Text = "Alapképzésben résztvevő:";
            this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tbx_o05
            // 
            this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o05.Ertek = "tbx_o05";
            this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o05.Location = new System.Drawing.Point(224, 72);
            this.tbx_o05.Name = "tbx_o05";
            this.tbx_o05.Size = new System.Drawing.Size(64, 20);
            this.tbx_o05.TabIndex = 13;
            this.tbx_o05.Text = "tbx_o05";
            this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap5.Location = new System.Drawing.Point(16, 72);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap5.TabIndex = 12;
            this.lbl_Alap5.Text = "Egyetemi szintű képzésben résztvevő:";
            this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tbx_o04
            // 
            this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o04.Ertek = "tbx_o04";
            this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o04.Location = new System.Drawing.Point(224, 48);
            this.tbx_o04.Name = "tbx_o04";
            this.tbx_o04.Size = new System.Drawing.Size(64, 20);
            this.tbx_o04.TabIndex = 11;
            this.tbx_o04.Text = "tbx_o04";
            this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap4.Location = new System.Drawing.Point(16, 48);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap4.TabIndex = 10;
            this.lbl_Alap4.Text = "Főiskolai szintű képzésben résztvevő:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // tbx_o03
            // 
            this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o03.Ertek = "tbx_o03";
            this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o03.Location = new System.Drawing.Point(224, 24);
            this.tbx_o03.Name = "tbx_o03";
            this.tbx_o03.Size = new System.Drawing.Size(64, 20);
            this.tbx_o03.TabIndex = 9;
            this.tbx_o03.Text = "tbx_o03";
            this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
            // 
            // lbl_o03
            // 
            this.lbl_o03.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o03.Location = new System.Drawing.Point(16, 24);
            this.lbl_o03.Name = "lbl_o03";
            this.lbl_o03.Size = new System.Drawing.Size(120, 16);
            this.lbl_o03.TabIndex = 8;
            this.lbl_o03.Text = "Felsőfokú szakképzés:";
            this.lbl_o03.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // btn_megsem
            // 
            this.btn_megsem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_megsem.Location = new System.Drawing.Point(232, 501);
            this.btn_megsem.Name = "btn_megsem";
            this.btn_megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_megsem.TabIndex = 43;
            this.btn_megsem.Text = "Mégsem";
            this.btn_megsem.Click += new System.EventHandler(this.btn_megsem_Click);
            // 
            // btn_felvitel
            // 
            this.btn_felvitel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_felvitel.Location = new System.Drawing.Point(136, 501);
            this.btn_felvitel.Name = "btn_felvitel";
            this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_felvitel.TabIndex = 42;
            this.btn_felvitel.Text = "Felvitel";
            this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(8, 488);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(288, 8);
            this.groupBox7.TabIndex = 44;
            this.groupBox7.TabStop = false;
            // 
            // tbx_o14
            // 
            this.tbx_o14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o14.Ertek = "tbx_o14";
            this.tbx_o14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o14.Location = new System.Drawing.Point(224, 304);
            this.tbx_o14.Name = "tbx_o14";
            this.tbx_o14.Size = new System.Drawing.Size(64, 20);
            this.tbx_o14.TabIndex = 39;
            this.tbx_o14.Text = "tbx_o14";
            this.tbx_o14.TextChanged += new System.EventHandler(this.tbx_o14_TextChanged);
            // 
            // lbl_Alap20
            // 
            this.lbl_Alap20.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap20.Location = new System.Drawing.Point(32, 304);
            this.lbl_Alap20.Name = "lbl_Alap20";
            this.lbl_Alap20.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap20.TabIndex = 38;
            this.lbl_Alap20.Text = "ebből államilag támogatott:";
            // 
            // tbx_o15
            // 
            this.tbx_o15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o15.Ertek = "tbx_o15";
            this.tbx_o15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.tbx_o15.Location = new System.Drawing.Point(224, 328);
            this.tbx_o15.Name = "tbx_o15";
            this.tbx_o15.Size = new System.Drawing.Size(64, 20);
            this.tbx_o15.TabIndex = 41;
            this.tbx_o15.Text = "tbx_o15";
            this.tbx_o15.TextChanged += new System.EventHandler(this.tbx_o15_TextChanged);
            // 
            // lbl_Alap21
            // 
            this.lbl_Alap21.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap21.Location = new System.Drawing.Point(32, 328);
            this.lbl_Alap21.Name = "lbl_Alap21";
            this.lbl_Alap21.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap21.TabIndex = 40;
            this.lbl_Alap21.Text = "ebből miniszteri ösztöndíjas:";
            // 
            // frm_a04t03_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_megsem;
            this.ClientSize = new System.Drawing.Size(312, 534);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btn_megsem);
            this.Controls.Add(this.btn_felvitel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Name = "frm_a04t03_k";
            this.Text = "a04t03 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t03_k_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #region Van űrlaptípus vezérlés

        /// <summary>
        /// Runs once when the form opens; any failure, such as a missing row for a nonzero s_id, is
        /// reported through Uzen.Hiba and the form stays open.
        /// </summary>
        private void frm_a04t03_k_Load(object sender, EventArgs e)
        {
            try
            {
                // Both lists are filled before Adatfeltoltes assigns the stored Ertek values to
                // the combo boxes.
                cbx_o02.Feltolt("Select OECDKod as Ertek, OrszagNev as Szoveg FROM Orszagok order by OrszagNev");
                cbx_o01.Feltolt("Select Azonosito as Ertek, Megnevezes as Szoveg From Hallg_IgenNemTabla Order by Azonosito");
                Adatfeltoltes();
                // Cleared here and not at the end, so the o01 handler called below runs with
                // change tracking active.
                mostLoad = false;
                cellaTipusok = Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
                Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);

                // Applies the read-only state of tbx_o07 and tbx_o08 for the loaded o01 value;
                // because mostLoad is already false, this also sets adatmodosult.
                cbx_o01_SelectedIndexChanged(null, null);
                // Undoes the flag set by the call above, so the form does not count as modified
                // just from being opened.
                adatmodosult = false;
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }

        }

        /// <summary>
        /// Alapnyomtatvány adatainak feltöltése az űrlapra
        /// </summary>
        private void Adatfeltoltes()
        {
            // A nonzero s_id loads an existing row; otherwise the fields are cleared for a new
            // one.
            if (s_id != 0)
            {
                DB alap = new DB();
                // The three ids form the row key, so at most one row is expected; Rows[0] throws
                // if none matches.
                string sqlstr = "Select * FROM a04t03 WHERE Int_id=" + int_id.ToString() +" AND l_id=" + l_id.ToString() + " And s_id=" + s_id.ToString();
                System.Data.DataTable tabla = alap.ListaStrSql(sqlstr);
                cbx_o01.Ertek = Altalanos.Konv_short(tabla.Rows[0]["o01"]);
                // A direct unboxing cast, so the o02 column must hold an int and must not be
                // DBNull.
                cbx_o02.Ertek = (int)tabla.Rows[0]["o02"];
                tbx_o03.Ertek = tabla.Rows[0]["o03"].ToString();
                tbx_o04.Ertek = tabla.Rows[0]["o04"].ToString();
                tbx_o05.Ertek = tabla.Rows[0]["o05"].ToString();
                tbx_o06.Ertek = tabla.Rows[0]["o06"].ToString();
                tbx_o07.Ertek = tabla.Rows[0]["o07"].ToString();
                tbx_o08.Ertek = tabla.Rows[0]["o08"].ToString();
                tbx_o09.Ertek = tabla.Rows[0]["o09"].ToString();
                tbx_o10.Ertek = tabla.Rows[0]["o10"].ToString();
                tbx_o11.Ertek = tabla.Rows[0]["o11"].ToString();
                tbx_o12.Ertek = tabla.Rows[0]["o12"].ToString();
                tbx_o13.Ertek = tabla.Rows[0]["o13"].ToString();
                tbx_o14.Ertek = tabla.Rows[0]["o14"].ToString();
                tbx_o15.Ertek = tabla.Rows[0]["o15"].ToString();
                
            }
            else
            {
                // -1 means no item is selected, and the empty strings replace the placeholder
                // texts such as "tbx_o03" that the designer wrote into the boxes.
                cbx_o01.Ertek = -1;
                cbx_o02.Ertek = -1;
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
                tbx_o13.Ertek = string.Empty;
                tbx_o14.Ertek = string.Empty;
                tbx_o15.Ertek = string.Empty;
            }
        }
        /// <summary> Adatok mentése új, vagy módosítás</summary>
        private bool AdatMentes()
        {
            DB alap = new DB();
            bool vissza = false;
            // Only the subgroup-versus-total rule is checked here; the per-control checks are done
            // by the callers before AdatMentes.
            if (Mentheto())
            {
                //Hallgatói azonosító meghatározása
                string sqlstr = "Select count(*) FROM a04t03 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString();
                // The rows already stored for this int_id and l_id are counted; for a new row the
                // id is that count plus one, e.g. with 3 rows stored, p3 becomes 4.
                int utolsoaz = Altalanos.Konv_int(alap.SkalarErtekStrSQL(sqlstr));
                ParameterLista pl = new ParameterLista();
                utolsoaz++;
                pl.Add("p1", int_id);
                pl.Add("p2", l_id);
                // When editing, the existing s_id is passed instead, so the computed count is not
                // used.
                if (s_id == 0)
                { pl.Add("p3", utolsoaz); }
                else
                { pl.Add("p3", s_id); }
                // Parameters p4 to p18 follow field order o01 to o15, so the stored procedures
                // must read them in that order.
                pl.Add("p4", Altalanos.Konv_int(cbx_o01.Ertek));
                pl.Add("p5", Altalanos.Konv_int(cbx_o02.Ertek));
                pl.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
                pl.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
                pl.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                pl.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
                pl.Add("p10", Altalanos.Konv_int(tbx_o07.Ertek));
                pl.Add("p11", Altalanos.Konv_int(tbx_o08.Ertek));
                pl.Add("p12", Altalanos.Konv_int(tbx_o09.Ertek));
                pl.Add("p13", Altalanos.Konv_int(tbx_o10.Ertek));
                pl.Add("p14", Altalanos.Konv_int(tbx_o11.Ertek));
                pl.Add("p15", Altalanos.Konv_int(tbx_o12.Ertek));
                pl.Add("p16", Altalanos.Konv_int(tbx_o13.Ertek));
                pl.Add("p17", Altalanos.Konv_int(tbx_o14.Ertek));
                pl.Add("p18", Altalanos.Konv_int(tbx_o15.Ertek));
                // s_id decides between inserting and updating.
                if (s_id == 0)
                { alap.Futtat("ne_a04t03_UjSor", pl); }
                else
                { alap.Futtat("ne_a04t03_Modosit", pl);
                }
                

                // Summaries are recalculated only after the stored procedure has written the row,
                // so they include this row.
                Osszesit();
                alap.MentveTablaFrissites();
                vissza = true;
                // Marks the sheet l_id and its parent sheet numbers, as a comma-separated list, as
                // not yet checked, since their data changed.
                Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                // Cleared so that a later Close does not ask again about saving.
                adatmodosult = false;
            }
            else
            {
                vissza = false;
            }
            return vissza;
        }
        /// <summary>
        /// Recalculates the fixed and variable summary rows for this int_id and l_id from table
        /// a04t03.
        /// </summary>
        private void Osszesit()
        {
            Osszesitesek a = new Osszesitesek();
            a.OsszesitesekFixGumisorok(int_id, l_id, "a04t03");
        }
        // Eldönti, hogy az űrlapon szereplő adatok elmenthetők-e (üres cella, fejléccel rendelkező cellarész) tetszőleges feltétel alapján
        // ha nem teljesül a feltétel akkor false értéket ad vissza
        private bool Mentheto()
        {
            // Each subgroup count (permanent residents, women, state-funded, ministerial
            // scholarship) must not exceed the total in tbx_o11; e.g. a total of 10 with 12
            // residents stops at this first check. Only the first failing rule is reported.
            if (Altalanos.Konv_int(tbx_o13.Ertek.ToString()) > Altalanos.Konv_int(tbx_o11.Ertek.ToString()))
            {
                Uzen.Hiba("Az állandó lakos mező nem lehet nagyobb, mint az összesen!");
                return false;
            }
            if (Altalanos.Konv_int(tbx_o12.Ertek.ToString()) > Altalanos.Konv_int(tbx_o11.Ertek.ToString()))
            {
                Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
                return false;
            }
            if (Altalanos.Konv_int(tbx_o14.Ertek.ToString()) > Altalanos.Konv_int(tbx_o11.Ertek.ToString()))
            {
                Uzen.Hiba("A ebből államilag támogatott mező nem lehet nagyobb, mint az összesen!");
                return false;
            }
            if (Altalanos.Konv_int(tbx_o15.Ertek.ToString()) > Altalanos.Konv_int(tbx_o11.Ertek.ToString()))
            {
                Uzen.Hiba("A ebből miniszteri ösztöndíjas mező nem lehet nagyobb, mint az összesen!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Űrlap teljes vizsgálata, ahol van hibalista megjeleníti azt, vagy csak megjeleníti a hibát a CellaBg.Scrollazással.
        /// </summary>
        public void TablaEllenorzes() 
        {
            ((frm_Fomenu)this.Owner).HibaListaBezaras();
            // The check dialog runs modally, and its result is read from vizsg.Vizsgalat once it
            // closes; the cast above requires the Owner to be the main menu form.
            frm_VizsgFolyamat vizsg = new frm_VizsgFolyamat(int_id, l_id, Nev,this.Owner);
            vizsg.ShowDialog(this);
            // Three outcomes: no errors, errors found after a full run (the user is offered the
            // error list), or an interrupted run.
            if (vizsg.Vizsgalat.Hibatlan) { Uzen.Info("A vizsgálat nem talált hibát."); }
            else
            {
                if (vizsg.Vizsgalat.Megszakitas == false) 
                {
                    if (System.Windows.Forms.MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                    { 
                        ((frm_Fomenu)this.Owner).mnuHibaLista_Click(null,null); 
                    } 
                }
                else { Uzen.Figyelmeztet("A vizsgálat megszakítva."); }
            }
            vizsg.Dispose();
        }
        #endregion

        #region EventHandlers

        /// <summary> Adatok mentése és űrlap bezárása </summary>
        private void btn_felvitel_Click(object sender, EventArgs e)
        {
            // The per-control checks for this form's control types come first; the form closes
            // with OK only if the save also succeeds.
            if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
            {
                if (AdatMentes())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary> Az űrlap bezárása egymentés nélkül </summary>
        private void btn_megsem_Click(object sender, EventArgs e)
        {
            // btn_megsem also carries DialogResult.Cancel; Close still goes through OnClosing,
            // which asks about saving when adatmodosult is set.
            this.Close();
        }
        /// <summary>
        /// Kiszámoltatja az összesen cella értékét
        /// </summary>
        private void Osszesen_cella()
        {
            //=================================== SAJÁT CELLA VEZÉRLÉS ===============================

  
            int osszesen = Altalanos.Konv_int(tbx_o03.Ertek) +
                Altalanos.Konv_int(tbx_o04.Ertek) +
                Altalanos.Konv_int(tbx_o05.Ertek) +
                Altalanos.Konv_int(tbx_o06.Ertek) +
                Altalanos.Konv_int(tbx_o07.Ertek) +
                Altalanos.Konv_int(tbx_o08.Ertek) +
                Altalanos.Konv_int(tbx_o09.Ertek) +
                Altalanos.Konv_int(tbx_o10.Ertek);

                // Rebuilds the read-only total from the eight level counts o03 to o10, e.g. 5 + 3
                // + 2 with the rest empty gives 10 when the empty boxes count as 0.
                tbx_o11.Ertek = osszesen.ToString();

            //=================================== SAJÁT CELLA VEZÉRLÉS ===============================

        }
        //User keányakára változik a cella értéke
        private void tbx_o03_TextChanged(object sender, EventArgs e)
        {
            // The handlers for o03 to o10 share this pattern: once loading is over, every edit
            // refreshes the total and marks the form as modified.
            if (!mostLoad)
            {
                Osszesen_cella();//KÖZVETLEN-----------SAJÁT CELLAVÁLTOZÁSRA HÍVÓDÓ MŰVELET
                adatmodosult = true;
            }
        }
        private void tbx_o04_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();//KÖZVETLEN-----------SAJÁT CELLAVÁLTOZÁSRA HÍVÓDÓ MŰVELET
                adatmodosult = true;
            }
        }
        private void tbx_o05_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();//KÖZVETLEN-----------SAJÁT CELLAVÁLTOZÁSRA HÍVÓDÓ MŰVELET
                adatmodosult = true;
            }
        }
        private void tbx_o06_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();//KÖZVETLEN-----------SAJÁT CELLAVÁLTOZÁSRA HÍVÓDÓ MŰVELET
                adatmodosult = true;
            }
        }
        private void tbx_o07_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();//KÖZVETLEN-----------SAJÁT CELLAVÁLTOZÁSRA HÍVÓDÓ MŰVELET
                adatmodosult = true;
            }
        }
        private void tbx_o08_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();//KÖZVETLEN-----------SAJÁT CELLAVÁLTOZÁSRA HÍVÓDÓ MŰVELET
                adatmodosult = true;
            }
        }
        private void tbx_o09_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();//KÖZVETLEN-----------SAJÁT CELLAVÁLTOZÁSRA HÍVÓDÓ MŰVELET
                adatmodosult = true;
            }
        }
        private void tbx_o10_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();//KÖZVETLEN-----------SAJÁT CELLAVÁLTOZÁSRA HÍVÓDÓ MŰVELET
                adatmodosult = true;
            }
        }

        //User által módosított mezők változásának vizsgálata
        private void cbx_o02_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o11_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o12_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o13_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }
        private void tbx_o14_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }
        private void tbx_o15_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        #endregion

        #region Nem változott adatok mentése

        /// <summary>
        /// Válaszol a Főmenü kilépés menüpontjára. Akkor hívódik, amikor a főmenü kilépésre utasítja az űrlapból nyílt ablakot
        /// </summary>
        public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Routed through Close, so the save prompt in OnClosing also applies when the main
            // menu shuts this window.
            this.Close();
        }

        /// <summary>
        /// Adatmentési kérdés megjelenítése bezárás előtt, ha változott az űrlap adattartalma
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            DialogResult Valasz;
            // Named Megszakit but true means the close goes ahead: Cancel keeps the form open, No
            // closes without saving, and Yes closes only if the control checks and AdatMentes both
            // succeed.
            bool Megszakit = true;
            if (adatmodosult)
            {
                Valasz = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
                if (Valasz == DialogResult.Cancel)
                {
                    Megszakit = false;
                }
                else if (Valasz == DialogResult.Yes)
                {
                    //Mentheto-e
                    if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        Megszakit = AdatMentes();
                        // OK tells the caller a row was saved, the same as with btn_felvitel.
                        if (Megszakit) { this.DialogResult = DialogResult.OK; }
                    }
                    else
                    {
                        Megszakit = false;
                    }

                }
            }
            e.Cancel = !Megszakit;//ha a felhasználó megszakította, vagy a mentés nem sikerült, nem zárjuk be az űrlapot
            base.OnClosing(e);
        }
        #endregion
        private void cbx_o01_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The intake choice decides whether the master's (o07) and undivided training (o08)
            // counts apply; a value of 0 locks both boxes.
            bool MesterkepzesEng = PrgParameterek.MesterkepzesEng;
            if (!mostLoad)
            {
                adatmodosult = true;
            }

            // Boxes locked for o01 = 0 are also removed from the tab order so keyboard navigation
            // skips them.
            if (cbx_o01.Ertek == 0)
            {
                tbx_o08.TabStop = false;
                tbx_o07.TabStop = false;
            }
            else
            {
                tbx_o08.TabStop = true;
                tbx_o07.TabStop = true;
            }

            if (cbx_o01.Ertek == 0)
            {
                
                // Clearing the boxes once loading is over fires their TextChanged handlers, which
                // recalculate the total without these two counts.
                tbx_o07.Ertek = string.Empty;
                tbx_o07.ReadOnly = true;
                tbx_o07.BackColor = PrgParameterek.Szin_CellaTiltott;
                tbx_o07.ForeColor = PrgParameterek.Szin_CellaTiltottFelirat;
                tbx_o08.Ertek = string.Empty;
                tbx_o08.ReadOnly = true;
                tbx_o08.BackColor = PrgParameterek.Szin_CellaTiltott;
                tbx_o08.ForeColor = PrgParameterek.Szin_CellaTiltottFelirat;
            }
            else
            {

                // Unlocking restores the editable colours but not earlier values; the boxes stay
                // empty until the user types new counts.
                tbx_o07.ReadOnly = false;
                tbx_o07.BackColor = PrgParameterek.Szin_CellaHatter;
                tbx_o07.ForeColor = PrgParameterek.Szin_UrlapFelirat;
                tbx_o08.ReadOnly = false;
                tbx_o08.BackColor = PrgParameterek.Szin_CellaHatter;
                tbx_o08.ForeColor = PrgParameterek.Szin_UrlapFelirat;
            }
        }
    }
}
