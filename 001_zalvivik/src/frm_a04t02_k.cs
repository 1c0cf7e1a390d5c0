/*
 * Loads one a04t02 row into the dialog, or blank fields when s_id is 0, and saves the edited
 * headcounts back through a stored procedure. Two totals are derived as the user types: o07 = o04
 * + o05 + o06, and o10 = o07 − (o08 + o09), and a change to o04–o06 reaches o10 through o07's own
 * change handler. mostLoad holds off these derivations and the unsaved-changes flag until Load has
 * finished. adatmodosult then drives the save prompt in OnClosing. A save runs the field check,
 * then Mentheto's consistency rules, then the insert or update, then the summary recalculation,
 * and finally marks the sheet and its parent sheets as unchecked.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace zalvivik
{
   public class frm_a04t02_k : Form
    {
         private System.Windows.Forms.GroupBox groupBox1;
         private Komponensek.Lbl_Alap lbl_Alap1;
         private Komponensek.Lbl_Alap lbl_Alap2;
         private System.Windows.Forms.GroupBox groupBox2;
         private Komponensek.Lbl_Alap lbl_Alap3;
         private Komponensek.Lbl_Alap lbl_Alap4;
         private Komponensek.Lbl_Alap lbl_Alap5;
         private Komponensek.Lbl_Alap lbl_Alap6;
         private System.Windows.Forms.GroupBox groupBox3;
         private Komponensek.Lbl_Alap lbl_Alap7;
         private Komponensek.Lbl_Alap lbl_Alap8;
         private Komponensek.Lbl_Alap lbl_Alap9;
         private Komponensek.Lbl_Alap lbl_Alap10;
         private Komponensek.Lbl_Alap lbl_Alap12;
         private Komponensek.Lbl_Alap lbl_Alap13;
         private Komponensek.Lbl_Alap lbl_Alap14;
         private Komponensek.Tbx_string tbx_o04;
         private Komponensek.Tbx_string tbx_o05;
         private Komponensek.Tbx_string tbx_o06;
         private Komponensek.Tbx_string tbx_o07;
         private Komponensek.Tbx_string tbx_o11;
         private Komponensek.Tbx_string tbx_o10;
         private Komponensek.Tbx_string tbx_o09;
         private Komponensek.Tbx_string tbx_o08;
         private Komponensek.Tbx_string tbx_o13;
         private Komponensek.Tbx_string tbx_o14;
         private Komponensek.Tbx_string tbx_o12;
         private System.Windows.Forms.GroupBox groupBox4;
         private System.Windows.Forms.GroupBox groupBox8;
         private Komponensek.Btn_Alap btn_megsem;
         private Komponensek.Btn_Alap btn_felvitel;
         private System.Windows.Forms.GroupBox groupBox5;
         private System.Windows.Forms.GroupBox groupBox6;
         private System.Windows.Forms.GroupBox groupBox7;
         /// <summary>
         /// Unsaved-changes flag. TextChanged handlers set it only after loading. It is cleared at
         /// the end of Load and after every successful save, and OnClosing asks about saving only
         /// while it is true.
         /// </summary>
         private bool adatmodosult;
         private Komponensek.Tbx_string tbx_o01;
         private Komponensek.Btn_Alap btn_TudomanyAg;
         private Komponensek.Cbx_int cbx_o02;
         private Komponensek.Cbx_short cbx_o03;
         private Komponensek.ParameterLista cellaTipusok;

         public string Nev { get { return "a04t02"; } }
         /// <summary>
         /// int_id, l_id and s_id together select the row. An s_id of 0 means a new row whose s_id
         /// is assigned when it is saved.
         /// </summary>
         int int_id = -1;
         int l_id = -1;
         int s_id = -1;
         /// <summary>
         /// Current discipline. Adatfeltoltes replaces this object, and tbx_o01 is bound to the
         /// SzakNev of whichever instance exists when Load adds the binding.
         /// </summary>
         Komponensek.Szak tudAg = new Komponensek.Szak(-1,false,-1);
         /// <summary>
         /// Stays true until Load completes, so the values Adatfeltoltes writes neither mark the
         /// form dirty nor recompute o07 and o10. The stored totals are shown exactly as saved.
         /// </summary>
         bool mostLoad = true;
         /// <summary>
         /// Passed unchanged to the discipline picker as its allowed training levels.
         /// </summary>
         string engedelyezettKepzSzintek = "p";
         private System.ComponentModel.Container components = null;

         public frm_a04t02_k(int pInt_id, int pL_id, int pS_id)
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_o02 = new Komponensek.Cbx_int();
            this.btn_TudomanyAg = new Komponensek.Btn_Alap();
            this.tbx_o01 = new Komponensek.Tbx_string();
            this.lbl_Alap2 = new Komponensek.Lbl_Alap();
            this.lbl_Alap1 = new Komponensek.Lbl_Alap();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbx_o07 = new Komponensek.Tbx_string();
            this.lbl_Alap6 = new Komponensek.Lbl_Alap();
            this.tbx_o06 = new Komponensek.Tbx_string();
            this.lbl_Alap5 = new Komponensek.Lbl_Alap();
            this.tbx_o05 = new Komponensek.Tbx_string();
            this.lbl_Alap4 = new Komponensek.Lbl_Alap();
            this.tbx_o04 = new Komponensek.Tbx_string();
            this.lbl_Alap3 = new Komponensek.Lbl_Alap();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbx_o13 = new Komponensek.Tbx_string();
            this.tbx_o14 = new Komponensek.Tbx_string();
            this.lbl_Alap12 = new Komponensek.Lbl_Alap();
            this.lbl_Alap13 = new Komponensek.Lbl_Alap();
            this.tbx_o12 = new Komponensek.Tbx_string();
            this.lbl_Alap14 = new Komponensek.Lbl_Alap();
            this.tbx_o10 = new Komponensek.Tbx_string();
            this.tbx_o09 = new Komponensek.Tbx_string();
            this.lbl_Alap8 = new Komponensek.Lbl_Alap();
            this.tbx_o11 = new Komponensek.Tbx_string();
            this.lbl_Alap10 = new Komponensek.Lbl_Alap();
            this.lbl_Alap7 = new Komponensek.Lbl_Alap();
            this.tbx_o08 = new Komponensek.Tbx_string();
            this.lbl_Alap9 = new Komponensek.Lbl_Alap();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cbx_o03 = new Komponensek.Cbx_short();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_megsem = new Komponensek.Btn_Alap();
            this.btn_felvitel = new Komponensek.Btn_Alap();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_o02);
            this.groupBox1.Controls.Add(this.btn_TudomanyAg);
            this.groupBox1.Controls.Add(this.tbx_o01);
            this.groupBox1.Controls.Add(this.lbl_Alap2);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Location = new System.Drawing.Point(8, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(352, 96);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tudományág és finanszírozási mód";
            // 
            // cbx_o02
            // 
            this.cbx_o02.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbx_o02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_o02.Ertek = -1;
            this.cbx_o02.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbx_o02.Location = new System.Drawing.Point(136, 64);
            this.cbx_o02.Name = "cbx_o02";
            this.cbx_o02.ReadOnly = false;
            this.cbx_o02.Size = new System.Drawing.Size(208, 21);
            this.cbx_o02.TabIndex = 7;
            this.cbx_o02.TextChanged += new System.EventHandler(this.cbx_o02_TextChanged);
            // 
            // btn_TudomanyAg
            // 
            this.btn_TudomanyAg.Location = new System.Drawing.Point(312, 32);
            this.btn_TudomanyAg.Name = "btn_TudomanyAg";
            this.btn_TudomanyAg.Size = new System.Drawing.Size(32, 24);
            this.btn_TudomanyAg.TabIndex = 6;
            this.btn_TudomanyAg.Text = ">>";
            this.btn_TudomanyAg.Click += new System.EventHandler(this.btn_TudomanyAg_Click);
            // 
            // tbx_o01
            // 
            this.tbx_o01.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o01.Ertek = "tbx_o01";
            this.tbx_o01.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o01.Location = new System.Drawing.Point(136, 32);
            this.tbx_o01.Name = "tbx_o01";
            this.tbx_o01.ReadOnly = true;
            this.tbx_o01.Size = new System.Drawing.Size(168, 20);
            this.tbx_o01.TabIndex = 5;
            this.tbx_o01.Text = "tbx_o01";
            this.tbx_o01.TextChanged += new System.EventHandler(this.tbx_o01_TextChanged);
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap2.Location = new System.Drawing.Point(16, 64);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(120, 16);
            this.lbl_Alap2.TabIndex = 3;
            this.lbl_Alap2.Text = "Finanszírozás módja:";
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap1.Location = new System.Drawing.Point(16, 32);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(80, 16);
            this.lbl_Alap1.TabIndex = 1;
            this.lbl_Alap1.Text = "Tudományág:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbx_o07);
            this.groupBox2.Controls.Add(this.lbl_Alap6);
            this.groupBox2.Controls.Add(this.tbx_o06);
            this.groupBox2.Controls.Add(this.lbl_Alap5);
            this.groupBox2.Controls.Add(this.tbx_o05);
            this.groupBox2.Controls.Add(this.lbl_Alap4);
            this.groupBox2.Controls.Add(this.tbx_o04);
            this.groupBox2.Controls.Add(this.lbl_Alap3);
            this.groupBox2.Location = new System.Drawing.Point(8, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 136);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Évfolyam";
            // 
            // tbx_o07
            // 
            this.tbx_o07.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o07.Ertek = "tbx_o07";
            this.tbx_o07.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o07.Location = new System.Drawing.Point(104, 104);
            this.tbx_o07.Name = "tbx_o07";
            this.tbx_o07.ReadOnly = true;
            this.tbx_o07.Size = new System.Drawing.Size(64, 20);
            this.tbx_o07.TabIndex = 7;
            this.tbx_o07.Text = "tbx_o07";
            this.tbx_o07.TextChanged += new System.EventHandler(this.tbx_o07_TextChanged);
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap6.Location = new System.Drawing.Point(16, 104);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap6.TabIndex = 6;
            this.lbl_Alap6.Text = "Összesen:";
            // 
            // tbx_o06
            // 
            this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o06.Ertek = "tbx_o06";
            this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o06.Location = new System.Drawing.Point(104, 80);
            this.tbx_o06.Name = "tbx_o06";
            this.tbx_o06.Size = new System.Drawing.Size(64, 20);
            this.tbx_o06.TabIndex = 5;
            this.tbx_o06.Text = "tbx_o06";
            this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap5.Location = new System.Drawing.Point(16, 80);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap5.TabIndex = 4;
            this.lbl_Alap5.Text = "Évfolyam III.";
            // 
            // tbx_o05
            // 
            this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o05.Ertek = "tbx_o05";
            this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o05.Location = new System.Drawing.Point(104, 56);
            this.tbx_o05.Name = "tbx_o05";
            this.tbx_o05.Size = new System.Drawing.Size(64, 20);
            this.tbx_o05.TabIndex = 3;
            this.tbx_o05.Text = "tbx_o05";
            this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap4.Location = new System.Drawing.Point(16, 56);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap4.TabIndex = 2;
            this.lbl_Alap4.Text = "Évfolyam II.";
            // 
            // tbx_o04
            // 
            this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o04.Ertek = "tbx_o04";
            this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o04.Location = new System.Drawing.Point(104, 32);
            this.tbx_o04.Name = "tbx_o04";
            this.tbx_o04.Size = new System.Drawing.Size(64, 20);
            this.tbx_o04.TabIndex = 1;
            this.tbx_o04.Text = "tbx_o04";
            this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap3.Location = new System.Drawing.Point(16, 32);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap3.TabIndex = 0;
            this.lbl_Alap3.Text = "Évfolyam I.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbx_o13);
            this.groupBox3.Controls.Add(this.tbx_o14);
            this.groupBox3.Controls.Add(this.lbl_Alap12);
            this.groupBox3.Controls.Add(this.lbl_Alap13);
            this.groupBox3.Controls.Add(this.tbx_o12);
            this.groupBox3.Controls.Add(this.lbl_Alap14);
            this.groupBox3.Controls.Add(this.tbx_o10);
            this.groupBox3.Controls.Add(this.tbx_o09);
            this.groupBox3.Controls.Add(this.lbl_Alap8);
            this.groupBox3.Controls.Add(this.tbx_o11);
            this.groupBox3.Controls.Add(this.lbl_Alap10);
            this.groupBox3.Controls.Add(this.lbl_Alap7);
            this.groupBox3.Controls.Add(this.tbx_o08);
            this.groupBox3.Controls.Add(this.lbl_Alap9);
            this.groupBox3.Location = new System.Drawing.Point(216, 136);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(344, 136);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Az évfolyam összesenből";
            // 
            // tbx_o13
            // 
            this.tbx_o13.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o13.Ertek = "tbx_o13";
            this.tbx_o13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o13.Location = new System.Drawing.Point(272, 80);
            this.tbx_o13.Name = "tbx_o13";
            this.tbx_o13.Size = new System.Drawing.Size(64, 20);
            this.tbx_o13.TabIndex = 19;
            this.tbx_o13.Text = "tbx_o13";
            this.tbx_o13.TextChanged += new System.EventHandler(this.tbx_o13_TextChanged);
            // 
            // tbx_o14
            // 
            this.tbx_o14.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o14.Ertek = "tbx_o14";
            this.tbx_o14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o14.Location = new System.Drawing.Point(272, 104);
            this.tbx_o14.Name = "tbx_o14";
            this.tbx_o14.Size = new System.Drawing.Size(64, 20);
            this.tbx_o14.TabIndex = 23;
            this.tbx_o14.Text = "tbx_o14";
            this.tbx_o14.TextChanged += new System.EventHandler(this.tbx_o14_TextChanged);
            // 
            // lbl_Alap12
            // 
            this.lbl_Alap12.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap12.Location = new System.Drawing.Point(168, 32);
            this.lbl_Alap12.Name = "lbl_Alap12";
            this.lbl_Alap12.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap12.TabIndex = 16;
            this.lbl_Alap12.Text = "utolsó éves:";
            // 
            // lbl_Alap13
            // 
            this.lbl_Alap13.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap13.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap13.Location = new System.Drawing.Point(168, 104);
            this.lbl_Alap13.Name = "lbl_Alap13";
            this.lbl_Alap13.Size = new System.Drawing.Size(104, 16);
            this.lbl_Alap13.TabIndex = 22;
            this.lbl_Alap13.Text = "ebből állandó lakos:";
            // 
            // tbx_o12
            // 
            this.tbx_o12.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o12.Ertek = "tbx_o12";
            this.tbx_o12.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o12.Location = new System.Drawing.Point(272, 32);
            this.tbx_o12.Name = "tbx_o12";
            this.tbx_o12.Size = new System.Drawing.Size(64, 20);
            this.tbx_o12.TabIndex = 17;
            this.tbx_o12.Text = "tbx_o12";
            this.tbx_o12.TextChanged += new System.EventHandler(this.tbx_o12_TextChanged);
            // 
            // lbl_Alap14
            // 
            this.lbl_Alap14.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap14.Location = new System.Drawing.Point(168, 80);
            this.lbl_Alap14.Name = "lbl_Alap14";
            this.lbl_Alap14.Size = new System.Drawing.Size(96, 16);
            this.lbl_Alap14.TabIndex = 18;
            this.lbl_Alap14.Text = "külföldi összesen:";
            // 
            // tbx_o10
            // 
            this.tbx_o10.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o10.Ertek = "tbx_o10";
            this.tbx_o10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o10.Location = new System.Drawing.Point(88, 80);
            this.tbx_o10.Name = "tbx_o10";
            this.tbx_o10.ReadOnly = true;
            this.tbx_o10.Size = new System.Drawing.Size(64, 20);
            this.tbx_o10.TabIndex = 13;
            this.tbx_o10.Text = "tbx_o10";
            this.tbx_o10.TextChanged += new System.EventHandler(this.tbx_o10_TextChanged);
            // 
            // tbx_o09
            // 
            this.tbx_o09.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o09.Ertek = "tbx_o09";
            this.tbx_o09.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o09.Location = new System.Drawing.Point(88, 56);
            this.tbx_o09.Name = "tbx_o09";
            this.tbx_o09.Size = new System.Drawing.Size(64, 20);
            this.tbx_o09.TabIndex = 11;
            this.tbx_o09.Text = "tbx_o09";
            this.tbx_o09.TextChanged += new System.EventHandler(this.tbx_o09_TextChanged);
            // 
            // lbl_Alap8
            // 
            this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap8.Location = new System.Drawing.Point(16, 80);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap8.TabIndex = 12;
            this.lbl_Alap8.Text = "folytató:";
            // 
            // tbx_o11
            // 
            this.tbx_o11.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o11.Ertek = "tbx_o11";
            this.tbx_o11.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o11.Location = new System.Drawing.Point(88, 104);
            this.tbx_o11.Name = "tbx_o11";
            this.tbx_o11.Size = new System.Drawing.Size(64, 20);
            this.tbx_o11.TabIndex = 15;
            this.tbx_o11.Text = "tbx_o11";
            this.tbx_o11.TextChanged += new System.EventHandler(this.tbx_o11_TextChanged);
            // 
            // lbl_Alap10
            // 
            this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap10.Location = new System.Drawing.Point(16, 32);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap10.TabIndex = 8;
            this.lbl_Alap10.Text = "új belépő:";
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap7.Location = new System.Drawing.Point(16, 104);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap7.TabIndex = 14;
            this.lbl_Alap7.Text = "nő:";
            // 
            // tbx_o08
            // 
            this.tbx_o08.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tbx_o08.Ertek = "tbx_o08";
            this.tbx_o08.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.tbx_o08.Location = new System.Drawing.Point(88, 32);
            this.tbx_o08.Name = "tbx_o08";
            this.tbx_o08.Size = new System.Drawing.Size(64, 20);
            this.tbx_o08.TabIndex = 9;
            this.tbx_o08.Text = "tbx_o08";
            this.tbx_o08.TextChanged += new System.EventHandler(this.tbx_o08_TextChanged);
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lbl_Alap9.Location = new System.Drawing.Point(16, 56);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(72, 16);
            this.lbl_Alap9.TabIndex = 10;
            this.lbl_Alap9.Text = "visszalépő:";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cbx_o03);
            this.groupBox4.Location = new System.Drawing.Point(376, 72);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(184, 48);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "2006.szept-től felvett";
            // 
            // cbx_o03
            // 
            this.cbx_o03.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.cbx_o03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_o03.Ertek = -1;
            this.cbx_o03.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.cbx_o03.Location = new System.Drawing.Point(16, 16);
            this.cbx_o03.Name = "cbx_o03";
            this.cbx_o03.ReadOnly = false;
            this.cbx_o03.Size = new System.Drawing.Size(160, 21);
            this.cbx_o03.TabIndex = 42;
            this.cbx_o03.TextChanged += new System.EventHandler(this.chk_o03_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.groupBox5);
            this.groupBox8.Location = new System.Drawing.Point(8, 8);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(552, 8);
            this.groupBox8.TabIndex = 35;
            this.groupBox8.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(0, 128);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(552, 8);
            this.groupBox5.TabIndex = 36;
            this.groupBox5.TabStop = false;
            // 
            // btn_megsem
            // 
            this.btn_megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_megsem.Location = new System.Drawing.Point(488, 288);
            this.btn_megsem.Name = "btn_megsem";
            this.btn_megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_megsem.TabIndex = 40;
            this.btn_megsem.Text = "Mégsem";
            // 
            // btn_felvitel
            // 
            this.btn_felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_felvitel.Location = new System.Drawing.Point(392, 288);
            this.btn_felvitel.Name = "btn_felvitel";
            this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_felvitel.TabIndex = 39;
            this.btn_felvitel.Text = "Felvitel";
            this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox7);
            this.groupBox6.Location = new System.Drawing.Point(8, 272);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(552, 8);
            this.groupBox6.TabIndex = 41;
            this.groupBox6.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(0, 128);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(552, 8);
            this.groupBox7.TabIndex = 36;
            this.groupBox7.TabStop = false;
            // 
            // frm_a04t02_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_megsem;
            this.ClientSize = new System.Drawing.Size(568, 321);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.btn_megsem);
            this.Controls.Add(this.btn_felvitel);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "frm_a04t02_k";
            this.Text = "a04t02 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t02_k_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The order matters here. Both combos are filled before Adatfeltoltes so that setting
        /// their Ertek can find a matching item. The binding is added after Adatfeltoltes because
        /// that method replaces tudAg, and an earlier binding would stay on the discarded object.
        /// </summary>
        private void frm_a04t02_k_Load(object sender, EventArgs e)
        {
            try
            {
                cbx_o02.Feltolt("Select Azonosito as Ertek, Megnevezes as Szoveg FROM PHDfinanszirozasModok Order By Megnevezes");
                cbx_o03.Feltolt("Select Azonosito as Ertek, Megnevezes as Szoveg From Hallg_IgenNemTabla Order by Azonosito");
                Adatfeltoltes();
                tbx_o01.DataBindings.Add(new Binding("Ertek", tudAg, "SzakNev"));
                cellaTipusok = Ellenorzes.Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
                Ellenorzes.Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
                // Forced back to read-only after the enabling step, so the discipline can only be
                // changed through the picker button.
                tbx_o01.ReadOnly = true;
                mostLoad = false;
                adatmodosult = false;
                
                }
            catch (Exception Ex)
            {
                // On any load failure, such as a missing row, the message is shown and the form
                // stays open with whatever was filled so far.
                Uzen.Hiba(Ex.Message);
            }
        }

        /// <summary>
        /// With a nonzero s_id this reads the row by all three keys and expects it to exist. An
        /// empty result makes Rows[0] throw, and that exception reaches Load's handler.
        /// </summary>
        void Adatfeltoltes()
        {

            if (s_id != 0)
            {
                Komponensek.DB Cim_Db = new Komponensek.DB();
                String SqlSz;
                DataTable Dt;
                SqlSz = "Select * FROM a04t02 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=" + s_id.ToString();
                Dt = Cim_Db.ListaStrSql(SqlSz);
                tudAg = new Komponensek.Szak(Altalanos.Konv_int(Dt.Rows[0]["o01"]), false, -1);
                // o02 is unboxed directly, so it must come back as a non-null int. The other
                // columns go through the conversion helpers or ToString.
                cbx_o02.Ertek = (int)Dt.Rows[0]["o02"];
                cbx_o03.Ertek = Altalanos.Konv_short(Dt.Rows[0]["o03"]);
                tbx_o04.Ertek = Dt.Rows[0]["o04"].ToString();
                tbx_o05.Ertek = Dt.Rows[0]["o05"].ToString();
                tbx_o06.Ertek = Dt.Rows[0]["o06"].ToString();
                tbx_o07.Ertek = Dt.Rows[0]["o07"].ToString();
                tbx_o08.Ertek = Dt.Rows[0]["o08"].ToString();
                tbx_o09.Ertek = Dt.Rows[0]["o09"].ToString();
                tbx_o10.Ertek = Dt.Rows[0]["o10"].ToString();
                tbx_o11.Ertek = Dt.Rows[0]["o11"].ToString();
                tbx_o12.Ertek = Dt.Rows[0]["o12"].ToString();
                tbx_o13.Ertek = Dt.Rows[0]["o13"].ToString();
                tbx_o14.Ertek = Dt.Rows[0]["o14"].ToString();
            }
            else
            {
                // New entry. tudAg keeps its initial code of -1, and the binding added later in
                // Load overwrites this text with tudAg's name.
                tbx_o01.Ertek = string.Empty;
                cbx_o02.Ertek = -1;
                cbx_o03.Ertek = -1;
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
            }
        }

        /// <summary>
        /// Returns false without touching the database when Mentheto rejects the figures. Otherwise
        /// it inserts or updates, recalculates the summaries and clears the unsaved flag.
        /// </summary>
        bool AdatMentes()
        {
            Komponensek.DB Cim_Db = new Komponensek.DB();
            bool Mentes_ok = false;
            if (Mentheto())
            {
                // A new row gets s_id = existing row count + 1. For example, 3 rows under this
                // int_id and l_id give s_id 4. This value is used only when s_id is 0.
                string sqlSz = "Select count(*) FROM a04t02 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString();
                int maxSid = Altalanos.Konv_int(Cim_Db.SkalarErtekStrSQL(sqlSz));
                Komponensek.ParameterLista parameterLista = new Komponensek.ParameterLista();
                maxSid++;    
                parameterLista.Add("p1", int_id);
                parameterLista.Add("p2", l_id);
                if (s_id == 0) { parameterLista.Add("p3", maxSid); }
                else { parameterLista.Add("p3", s_id); }
                // p4 is the discipline code. p5–p17 carry o02–o14 in order, each converted to int.
                parameterLista.Add("p4", tudAg.SzakKod);
                parameterLista.Add("p5", Altalanos.Konv_int(cbx_o02.Ertek));
                parameterLista.Add("p6", Altalanos.Konv_int(cbx_o03.Ertek));
                parameterLista.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
                parameterLista.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                parameterLista.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
                parameterLista.Add("p10", Altalanos.Konv_int(tbx_o07.Ertek));
                parameterLista.Add("p11", Altalanos.Konv_int(tbx_o08.Ertek));
                parameterLista.Add("p12", Altalanos.Konv_int(tbx_o09.Ertek));
                parameterLista.Add("p13", Altalanos.Konv_int(tbx_o10.Ertek));
                parameterLista.Add("p14", Altalanos.Konv_int(tbx_o11.Ertek));
                parameterLista.Add("p15", Altalanos.Konv_int(tbx_o12.Ertek));
                parameterLista.Add("p16", Altalanos.Konv_int(tbx_o13.Ertek));
                parameterLista.Add("p17", Altalanos.Konv_int(tbx_o14.Ertek)); 
                if (s_id == 0)
                {
                    Cim_Db.Futtat("ne_a04t02_UjSor", parameterLista);
                }
                else
                {
                    Cim_Db.Futtat("ne_a04t02_Modosit", parameterLista);
                }
                // Summaries are rebuilt only after the row itself is written, so they include the
                // new figures.
                Osszesit();
                Cim_Db.MentveTablaFrissites();
                Mentes_ok = true;
                // Marks l_id, together with its parent sheets' numbers joined by commas, as
                // unchecked, because the saved data has changed.
                Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                adatmodosult = false;
                 }
            else
            {
                Mentes_ok = false;
            }
            return Mentes_ok;
        }

        /// <summary>
        /// Recomputes the summary for this sheet under the name "a04t02_ö".
        /// </summary>
        void Osszesit()
        {
            Ellenorzes.Osszesitesek osszesitesek = new Ellenorzes.Osszesitesek();
            osszesitesek.OsszesitesBazisban(int_id, l_id, this.Nev + "_ö");
        }

        /// <summary>
        /// Applies the rules in order and stops at the first failure after showing its message. For
        /// example, o11 = 12 with o07 = 10 is rejected at the first rule. Nothing checks o10, so a
        /// negative continuing count passes.
        /// </summary>
        bool Mentheto()
        {
            if (Altalanos.Konv_int(tbx_o11.Ertek.ToString()) > Altalanos.Konv_int(tbx_o07.Ertek.ToString()))
            {
                Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");              
                return false;
            }

            if (Altalanos.Konv_int(tbx_o12.Ertek.ToString()) > Altalanos.Konv_int(tbx_o07.Ertek.ToString()))
            {
                Uzen.Hiba("Az utolsó éves mező nem lehet nagyobb, mint az összesen!");
                return false;
            }

            if (Altalanos.Konv_int(tbx_o13.Ertek.ToString()) > Altalanos.Konv_int(tbx_o07.Ertek.ToString()))
            {
                Uzen.Hiba("A külföldi mező nem lehet nagyobb, mint az összesen!");
                return false;
            }

            if (Altalanos.Konv_int(tbx_o14.Ertek.ToString()) > Altalanos.Konv_int(tbx_o13.Ertek.ToString()))
            {
                Uzen.Hiba("Az állandó lakos mező nem lehet nagyobb , mint a külföldi!");
                return false;
            }

            // New entrants (o08) may not exceed year group I (o04).
            if (Altalanos.Konv_int(tbx_o08.Ertek.ToString()) > Altalanos.Konv_int(tbx_o04.Ertek.ToString()))
            {
                Uzen.Hiba("Az Évfolyam I. mező nem lehet kisebb, mint az új belépő!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requires the owner to be frm_Fomenu. It closes that form's error list and runs the check
        /// modally. It then reports one of three outcomes: no errors, errors found with an offer to
        /// open the list, or the check was interrupted.
        /// </summary>
        public void TablaEllenorzes()
        {
            ((frm_Fomenu)this.Owner).HibaListaBezaras();
            Ellenorzes.frm_VizsgFolyamat frmVizsgalat = new Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, this.Owner);
            frmVizsgalat.ShowDialog(this);
            if (frmVizsgalat.Vizsgalat.Hibatlan)
            {
                Uzen.Info("A vizsgálat nem talált hibát.");
            }
            else
            {
                if (!frmVizsgalat.Vizsgalat.Megszakitas)
                {
                    if (MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?",
                        "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((frm_Fomenu)this.Owner).mnuHibaLista_Click(null, null);
                    }
                }
                else
                {
                    Uzen.Figyelmeztet("A vizsgálat megszakítva.");
                }
            }
            frmVizsgalat.Dispose();
        }

        /// <summary>
        /// On OK the code and name are copied into the existing tudAg rather than replacing it, so
        /// tbx_o01's binding keeps pointing at the same instance. Cancel leaves the discipline
        /// unchanged.
        /// </summary>
        private void btn_TudomanyAg_Click(object sender, EventArgs e)
        {
            Komponensek.frm_SzakValaszto tudFrm = new Komponensek.frm_SzakValaszto(Komponensek.frm_SzakValaszto.KepzesMod.Tudomanyag, engedelyezettKepzSzintek);
            tudFrm.ShowDialog(this.MdiParent);
            if (tudFrm.DialogResult == DialogResult.OK)
            {
                tudAg.SzakKod = tudFrm.Szak.SzakKod;
                tudAg.SzakNev = tudFrm.Szak.SzakNev;
            }
        }

        /// <summary>
        /// Example: 5 + 4 + 3 writes "12" to o07. That write raises tbx_o07_TextChanged, which then
        /// recomputes o10.
        /// </summary>
        void Osszesen()
        {
            if (!mostLoad)
            {
                int ossz = Altalanos.Konv_int(tbx_o04.Ertek) + Altalanos.Konv_int(tbx_o05.Ertek) +
                    Altalanos.Konv_int(tbx_o06.Ertek);
                tbx_o07.Ertek = ossz.ToString();
            }
        }

        /// <summary>
        /// Osszesen checks mostLoad itself, and the flag is set only after loading. The o05 and o06
        /// handlers below work the same way.
        /// </summary>
        private void tbx_o04_TextChanged(object sender, EventArgs e)
        {
            Osszesen();
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o05_TextChanged(object sender, EventArgs e)
        {
            Osszesen();
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o06_TextChanged(object sender, EventArgs e)
        {
            Osszesen();
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        /// <summary>
        /// Example: o07 = 12, o08 = 3 and o09 = 2 give o10 = 7. The result is written even when
        /// negative, for example 12 − (10 + 5) gives -3.
        /// </summary>
        void Folytato()
        {
            if (!mostLoad)
            {
                int ossz = Altalanos.Konv_int(tbx_o07.Ertek) - (Altalanos.Konv_int(tbx_o08.Ertek) + Altalanos.Konv_int(tbx_o09.Ertek));
                tbx_o10.Ertek = ossz.ToString();
            }
        }

        /// <summary>
        /// Raised by the user's edits and also by Osszesen, which is how year-group changes flow
        /// into the continuing count.
        /// </summary>
        private void tbx_o07_TextChanged(object sender, EventArgs e)
        {
            Folytato();
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o08_TextChanged(object sender, EventArgs e)
        {
            Folytato();
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o09_TextChanged(object sender, EventArgs e)
        {
            Folytato();
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        /// <summary>
        /// The control-level check runs first, and thanks to &amp;&amp; AdatMentes is never called
        /// if it fails. After a successful save adatmodosult is false, so the Close call below
        /// passes through OnClosing without a prompt.
        /// </summary>
        private void btn_felvitel_Click(object sender, EventArgs e)
        {
            if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok) && AdatMentes())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Lets another form close this one through a CancelEventHandler. The closing still goes
        /// through OnClosing, so the save prompt applies.
        /// </summary>
        public void OnClosing_Kulso(object sender, CancelEventArgs e)
        {
            this.Close();
        }

    /// <summary>
    /// Asks only when there are unsaved changes. Cancel keeps the form open. Yes validates and
    /// saves, and the form stays open if either step fails. No closes without saving. The Mégsem
    /// button, being the CancelButton, also arrives here.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
        DialogResult kerdesAblak;
        bool close = true;
        if (adatmodosult)
        {
            kerdesAblak = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?",
                "Adatmentés", MessageBoxButtons.YesNoCancel);
            if (kerdesAblak == DialogResult.Cancel)
            {
                close = false;
            }
            else if (kerdesAblak == DialogResult.Yes)
            {
                if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                {
                    close = AdatMentes();
                    if (close)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else { close = false; }
            }
        }
        e.Cancel = !close;
        base.OnClosing(e);
    }

        /// <summary>
        /// Changes when the picker updates the bound discipline name, and marks the form dirty.
        /// </summary>
        private void tbx_o01_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void cbx_o02_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_o03_CheckedChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        /// <summary>
        /// o10 is read-only, so it changes only through Folytato. Those recomputations after
        /// loading still count as unsaved changes.
        /// </summary>
        private void tbx_o10_TextChanged(object sender, EventArgs e)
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
    }
}
