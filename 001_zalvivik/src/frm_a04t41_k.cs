/*
 * Edits one row of the a04t41 sheet: a country chosen from the Orszagok list, student counts for
 * eight training levels, their total, and how many of that total are women and how many are not
 * Hungarian citizens. The constructor receives the three row keys. Load fills the country list,
 * loads the row (or clears the fields when s_id is 0), and then arms the change handlers by
 * clearing mostLoad. Edits to the eight level counts recompute the read-only total and set
 * adatmodosult, which OnClosing checks before offering to save. Saving validates, inserts or
 * updates through a stored procedure, refreshes the summary rows, and marks this sheet and its
 * parent sheets as unchecked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using zalvivik.Ellenorzes;


namespace zalvivik
{
	public class frm_a04t41_k : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox3;

        /// <summary>
        /// Key of this form, passed to the cell-type lookup, the summary refresh and the check
        /// dialog so that all of them work on the a04t41 sheet.
        /// </summary>
        public string Nev { get { return "a04t41"; } }
		#region private int int_id = -1; amely az Int_id-ból áll
		/// <summary>
		/// Together with l_id this selects the set of rows; s_id picks one row within it.
		/// </summary>
		private int int_id = -1;
		#endregion
		#region private int l_id = -1 aminek az ÉV + KAR+ INCS + cnt ból áll
		private int l_id = -1;
		#endregion
		#region private int s_id = -1; amelyből a felvitt version jön vissza.
		/// <summary>
		/// Zero means a new row: Adatfeltoltes clears the fields, and AdatMentes generates the next
		/// s_id and calls the insert procedure. Any other value loads and updates that existing
		/// row.
		/// </summary>
		private int s_id = -1;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap1;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap6;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap5;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap4;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap2;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap3;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap7;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap8;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap9;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap10;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap11;
        private zalvivik.Komponensek.Btn_Alap btn_megsem;
        private zalvivik.Komponensek.Btn_Alap btn_felvitel;
        private zalvivik.Komponensek.Cbx_int cbx_o01;
        private zalvivik.Komponensek.Tbx_string tbx_o12;
        private zalvivik.Komponensek.Tbx_string tbx_o11;
        private zalvivik.Komponensek.Tbx_string tbx_o10;
        private zalvivik.Komponensek.Tbx_string tbx_o09;
        private zalvivik.Komponensek.Tbx_string tbx_o08;
        private zalvivik.Komponensek.Tbx_string tbx_o07;
        private zalvivik.Komponensek.Tbx_string tbx_o06;
        private zalvivik.Komponensek.Tbx_string tbx_o05;
        private zalvivik.Komponensek.Tbx_string tbx_o04;
        private zalvivik.Komponensek.Tbx_string tbx_o03;
        private zalvivik.Komponensek.Tbx_string tbx_o02;
        private zalvivik.Komponensek.Lbl_Alap lbl_o02;
        private GroupBox groupBox5;
		#endregion
        private GroupBox groupBox7;
		#region private bool mostLoad = true; amelyb?l "Adatfelt?lt?s()" lefut? s?t itt van false size al?ll?tva.
		/// <summary>
		/// True from construction until Load has filled the fields. This keeps the TextChanged
		/// handlers raised by the designer's Text assignments and by Adatfeltoltes from recomputing
		/// the total or marking the form modified.
		/// </summary>
		private bool mostLoad = true;
		#endregion
        /// <summary>
        /// Set by edits made after load and cleared after a successful save; OnClosing asks to save
        /// only while it is true.
        /// </summary>
        private bool adatmodosult = false;
        /// <summary>
        /// Filled in Load and passed to the validation in btn_felvitel_Click and OnClosing; it
        /// stays null if Load throws before reaching that call.
        /// </summary>
        private zalvivik.Komponensek.ParameterLista cellaTipusok;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Stores the keys before InitializeComponent runs; the field initializers have already set
        /// mostLoad to true, so the handlers raised during designer setup do nothing.
        /// </summary>
        public frm_a04t41_k(int pInt_id, int pL_id, int pS_id)
		{
            int_id = pInt_id;
            l_id = pL_id;
            s_id = pS_id;
            InitializeComponent();
        }

		#region protected override void Dispose( bool disposing )
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region  Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_o01 = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbx_o12 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap11 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o11 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap10 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o10 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap9 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o09 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o08 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o07 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap7 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o06 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap8 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o05 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o04 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o03 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o02 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_o02 = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_megsem = new zalvivik.Komponensek.Btn_Alap();
            this.btn_felvitel = new zalvivik.Komponensek.Btn_Alap();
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
            this.cbx_o01.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbx_o01.Ertek = -1;
            this.cbx_o01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.tbx_o12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o12.Ertek = "tbx_o12";
            this.tbx_o12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap11.Location = new System.Drawing.Point(32, 280);
            this.lbl_Alap11.Name = "lbl_Alap11";
            this.lbl_Alap11.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap11.TabIndex = 28;
            this.lbl_Alap11.Text = "ebből nem magyar állampolgár";
            // 
            // tbx_o11
            // 
            this.tbx_o11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o11.Ertek = "tbx_o11";
            this.tbx_o11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap10.Location = new System.Drawing.Point(32, 256);
            this.lbl_Alap10.Name = "lbl_Alap10";
            this.lbl_Alap10.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap10.TabIndex = 26;
            this.lbl_Alap10.Text = "ebből nő:";
            // 
            // tbx_o10
            // 
            this.tbx_o10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o10.Ertek = "tbx_o10";
            this.tbx_o10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap9.Location = new System.Drawing.Point(12, 232);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap9.TabIndex = 24;
            this.lbl_Alap9.Text = "Összesen:";
            // 
            // tbx_o09
            // 
            this.tbx_o09.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o09.Ertek = "tbx_o09";
            this.tbx_o09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap2.Location = new System.Drawing.Point(16, 192);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap2.TabIndex = 22;
            this.lbl_Alap2.Text = "PHD, DLA képzésben résztvevő:";
            this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o08
            // 
            this.tbx_o08.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o08.Ertek = "tbx_o08";
            this.tbx_o08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap3.Location = new System.Drawing.Point(16, 168);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(208, 16);
            this.lbl_Alap3.TabIndex = 20;
            this.lbl_Alap3.Text = "Szakirányú továbbképzésben résztvevő:";
            this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o07
            // 
            this.tbx_o07.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o07.Ertek = "tbx_o07";
            this.tbx_o07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap7.Location = new System.Drawing.Point(16, 144);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap7.TabIndex = 18;
            this.lbl_Alap7.Text = "Osztatlan képzésben résztvevő:";
            this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o06
            // 
            this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o06.Ertek = "tbx_o06";
            this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap8.Location = new System.Drawing.Point(16, 120);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new System.Drawing.Size(192, 16);
            this.lbl_Alap8.TabIndex = 16;
            this.lbl_Alap8.Text = "Mesterképzésben résztvevő:";
            this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o05
            // 
            this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o05.Ertek = "tbx_o05";
            this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap6.Location = new System.Drawing.Point(16, 96);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(176, 16);
            this.lbl_Alap6.TabIndex = 14;
            this.lbl_Alap6.Text = "Alapképzésben résztvevő:";
            this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o04
            // 
            this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o04.Ertek = "tbx_o04";
            this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap5.Location = new System.Drawing.Point(16, 72);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap5.TabIndex = 12;
            this.lbl_Alap5.Text = "Egyetemi szintű képzésben résztvevő:";
            this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o03
            // 
            this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o03.Ertek = "tbx_o03";
            this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Alap4.Location = new System.Drawing.Point(16, 48);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(200, 16);
            this.lbl_Alap4.TabIndex = 10;
            this.lbl_Alap4.Text = "Főiskolai szintű képzésben résztvevő:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_o02
            // 
            this.tbx_o02.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tbx_o02.Ertek = "tbx_o02";
            this.tbx_o02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_o02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_o02.Location = new System.Drawing.Point(16, 24);
            this.lbl_o02.Name = "lbl_o02";
            this.lbl_o02.Size = new System.Drawing.Size(120, 16);
            this.lbl_o02.TabIndex = 8;
            this.lbl_o02.Text = "Felsőfokú szakképzés:";
            this.lbl_o02.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_megsem
            // 
            this.btn_megsem.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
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
            this.btn_felvitel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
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
            // frm_a04t41_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_megsem;
            this.ClientSize = new System.Drawing.Size(312, 462);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.btn_megsem);
            this.Controls.Add(this.btn_felvitel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Name = "frm_a04t41_k";
            this.Text = "a04t41 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t41_k_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        #region private void Adatfeltoltes()
        /// <summary>
        /// Order matters here: the country list is filled before Adatfeltoltes selects the stored
        /// country, and mostLoad is cleared only after the stored values are in place. Any
        /// exception, including an empty query result, is shown as an error message and the form
        /// stays open.
        /// </summary>
        private void frm_a04t41_k_Load(object sender, System.EventArgs e)
        {
            try
            {
                cbx_o01.Feltolt("Select OECDKod as Ertek, OrszagNev as Szoveg FROM Orszagok order by OrszagNev");

                Adatfeltoltes();
                mostLoad = false;

                // Loads the cell types registered for this form and applies them to the form's
                // controls.
                cellaTipusok = Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
                Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);

                // Resets the flag in case the calls above raised change handlers after mostLoad
                // was cleared, so a form opened and left unedited closes without the save prompt.
                adatmodosult = false;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        private void Adatfeltoltes()
        {
            // Zero marks a new row, so only a nonzero s_id reads from the database.
            if (s_id != 0)
            {
                zalvivik.Komponensek.DB db = new zalvivik.Komponensek.DB();

                string Query = "Select * FROM a04t41 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=" + s_id.ToString();

                // Reads the first row of the result. An empty result makes Rows[0] throw, which
                // the Load handler's catch reports.
                DataTable adatok = db.ListaStrSql(Query);
                // The cast requires o01 to come back as an int. The total o10 is shown as stored,
                // not recomputed.
                cbx_o01.Ertek = (int)adatok.Rows[0]["o01"];
                tbx_o02.Ertek = adatok.Rows[0]["o02"].ToString();
                tbx_o03.Ertek = adatok.Rows[0]["o03"].ToString();
                tbx_o04.Ertek = adatok.Rows[0]["o04"].ToString();
                tbx_o05.Ertek = adatok.Rows[0]["o05"].ToString();
                tbx_o06.Ertek = adatok.Rows[0]["o06"].ToString();
                tbx_o07.Ertek = adatok.Rows[0]["o07"].ToString();
                tbx_o08.Ertek = adatok.Rows[0]["o08"].ToString();
                tbx_o09.Ertek = adatok.Rows[0]["o09"].ToString();
                tbx_o10.Ertek = adatok.Rows[0]["o10"].ToString();
                tbx_o11.Ertek = adatok.Rows[0]["o11"].ToString();
                tbx_o12.Ertek = adatok.Rows[0]["o12"].ToString();
            }
            else
            {
                // -1 leaves no country selected, the same value the designer sets.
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
        #endregion

        #region private bool AdatMentes()
        private bool AdatMentes()
        {
            zalvivik.Komponensek.DB myDb = new zalvivik.Komponensek.DB();
            bool Siker = false;

            // Mentheto shows its own error message, so a false result here just returns false with
            // nothing written.
            if (Mentheto())
            {
                // The next s_id is one more than the number of rows already stored under this
                // int_id and l_id: with three rows, a new row gets 4.
                String QueryFO = "Select count(*) FROM a04t41 WHERE Int_id=" + int_id.ToString() +
                                                           " AND l_id=" + l_id.ToString();
                int s_id_gen = Altalanos.Konv_int(myDb.SkalarErtekStrSQL(QueryFO));
                zalvivik.Komponensek.ParameterLista ujSor = new zalvivik.Komponensek.ParameterLista();
                
                s_id_gen++;

                // Parameters p1 to p3 are the row keys and p4 to p15 are o01 to o12 in order; both
                // procedures below receive this same list.
                ujSor.Add("p1", int_id);
                ujSor.Add("p2", l_id);
                if (s_id == 0)
                {
                    ujSor.Add("p3", s_id_gen);
                }
                else
                {
                    ujSor.Add("p3", s_id);
                }

                ujSor.Add("p4", Altalanos.Konv_int(cbx_o01.Ertek));
                ujSor.Add("p5", Altalanos.Konv_int(tbx_o02.Ertek));
                ujSor.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
                ujSor.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
                ujSor.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                ujSor.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
                ujSor.Add("p10", Altalanos.Konv_int(tbx_o07.Ertek));
                ujSor.Add("p11", Altalanos.Konv_int(tbx_o08.Ertek));
                ujSor.Add("p12", Altalanos.Konv_int(tbx_o09.Ertek));
                ujSor.Add("p13", Altalanos.Konv_int(tbx_o10.Ertek));
                ujSor.Add("p14", Altalanos.Konv_int(tbx_o11.Ertek));
                ujSor.Add("p15", Altalanos.Konv_int(tbx_o12.Ertek));


                // The same test used for p3 chooses the procedure: insert for a new row, update
                // for an existing one. Exceptions from these database calls are not caught here
                // and reach the caller.
                if (s_id == 0)
                {
                    myDb.Futtat("ne_a04t41_UjSor", ujSor);
                }
                else
                {
                    myDb.Futtat("ne_a04t41_Modosit", ujSor);
                }

                // Átlagok és összegsorok feltöltése.
                Osszesit();

                // "X" jelzõ betétele
                myDb.MentveTablaFrissites();

                Siker = true;
                // Marks this sheet and the parent sheets returned by AdatLapSzuloLapSzamok as
                // unchecked, passing a comma-separated list that starts with l_id.
                Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                // Cleared so that the Close following a save does not prompt again.
                adatmodosult = false;
            }
            else
            {
                Siker = false;
            }

            return Siker;
        }

        /// <summary>
        /// Recomputes this sheet's summary rows for the current int_id and l_id.
        /// </summary>
        private void Osszesit()
        {
		    Osszesitesek osszesit = new Osszesitesek();
		    osszesit.OsszesitesekFixGumisorok(int_id, l_id, Nev);
        }

        /// <summary>
        /// Women (o11) and non-Hungarian citizens (o12) are each checked against the total o10; for
        /// example, a total of 50 with 60 women fails. Only the first failing check is reported,
        /// and the fields keep their values so the user can correct them.
        /// </summary>
        private bool Mentheto()
        {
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
        #endregion

        #region Ellenõrzés hívása
        /// <summary>
        /// Closes the owner's error list, then runs the sheet check modally; Owner must be a
        /// frm_Fomenu or the casts throw. Afterwards a clean result gives an info message, an
        /// interrupted check gives a warning, and a check with errors offers to open the error list
        /// on the owner.
        /// </summary>
        public void TablaEllenorzes()
        {
            ((frm_Fomenu)(this.Owner)).HibaListaBezaras();
            
            Ellenorzes.frm_VizsgFolyamat hibaVizsg;
            hibaVizsg = new zalvivik.Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, this.Owner);

            hibaVizsg.ShowDialog(this);


            if (hibaVizsg.Vizsgalat.Hibatlan)
            {
                Uzen.Info("A vizsgálat nem talált hibát.");
            }
            else 
            {
                if (!hibaVizsg.Vizsgalat.Megszakitas)
                {
                    if (MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ((frm_Fomenu)(this.Owner)).mnuHibaLista_Click(null, null);
                    }
                }
                else
                {
                    Uzen.Figyelmeztet("A vizsgálat megszakítva.");
                }
            }
            hibaVizsg.Dispose();
        }

        #endregion

        #region private void btn_felvitel_Click(object sender, System.EventArgs e)
        private void btn_felvitel_Click(object sender, System.EventArgs e)
        {
            // Because of the &&, AdatMentes runs only when the cell validation passes. On success
            // the form closes with OK, and since adatmodosult is already cleared, OnClosing does
            // not prompt.
            if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok) && AdatMentes())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region private void btn_megsem_Click(object sender, System.EventArgs e)
        private void btn_megsem_Click(object sender, System.EventArgs e)
        {
            // The designer gives this button DialogResult Cancel, but Close still goes through
            // OnClosing, which offers to save any unsaved edits.
            this.Close();
        }
        #endregion

        #region Cella kezelések

        #region private void Osszesen_cella()
        /// <summary>
        /// Sums the eight level counts o02 to o09 into the read-only total o10; for example, 5 in
        /// o02, 12 in o05 and 0 elsewhere gives 17. Writing o10 raises its own TextChanged handler,
        /// which also marks the form modified.
        /// </summary>
        private void Osszesen_cella()
        {
            int Szam = Altalanos.Konv_int(tbx_o02.Ertek) + Altalanos.Konv_int(tbx_o03.Ertek) + Altalanos.Konv_int(tbx_o04.Ertek) + Altalanos.Konv_int(tbx_o05.Ertek) +
                       Altalanos.Konv_int(tbx_o06.Ertek) + Altalanos.Konv_int(tbx_o07.Ertek) + Altalanos.Konv_int(tbx_o08.Ertek) + Altalanos.Konv_int(tbx_o09.Ertek);

            tbx_o10.Ertek = Szam.ToString();
        }
        #endregion

        #region private void tbx_o02_TextChanged(object sender, System.EventArgs e)
        private void tbx_o02_TextChanged(object sender, System.EventArgs e)
        {
            // Skipped while loading, so stored values are shown as saved rather than recomputed
            // and flagged.
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }
        #endregion

        #region private void tbx_03_TextChanged(object sender, System.EventArgs e)
        /// <summary>
        /// Same pattern as tbx_o02_TextChanged: each of the eight level fields recomputes the total
        /// on every text change after load.
        /// </summary>
        private void tbx_o03_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }
        #endregion

        #region private void tbx_o04_TextChanged(object sender, System.EventArgs e)
        private void tbx_o04_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }
        #endregion

        #region private void tbx_o05_TextChanged(object sender, System.EventArgs e)
        private void tbx_o05_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }
        #endregion

        #region private void tbx_o06_TextChanged(object sender, System.EventArgs e)
        private void tbx_o06_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }
        #endregion

        #region private void tbx_o07_TextChanged(object sender, System.EventArgs e)
        private void tbx_o07_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }
        #endregion

        #region private void tbx_o08_TextChanged(object sender, System.EventArgs e)
        private void tbx_o08_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }
        #endregion

        #region private void tbx_o09_TextChanged(object sender, System.EventArgs e)
        private void tbx_o09_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                Osszesen_cella();
                adatmodosult = true;
            }
        }
        #endregion
        #endregion

        /// <summary>
        /// A close requested from outside goes through Close, so the same save prompt in OnClosing
        /// applies.
        /// </summary>
        public void OnClosing_Kulso(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Cancel keeps the form open. Yes validates and saves, and closes with OK only if both
        /// succeed. No closes and discards the edits. Without unsaved edits the form closes without
        /// asking.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            DialogResult valasz;
            bool bezarhato = true;
            if (adatmodosult)
            {
                valasz = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
                if (valasz == DialogResult.Cancel)
                {
                    bezarhato = false;
                }
                else if (valasz == DialogResult.Yes)
                {
                    if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        bezarhato = AdatMentes();
                        if (bezarhato)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        bezarhato = false;
                    }
                }
            }
            // Cancel is set before the base call so the base raises the Closing event with the
            // final decision.
            e.Cancel = !bezarhato;
            base.OnClosing(e);
        }
    
        /// <summary>
        /// Marks the form modified when the country changes after load; the country does not take
        /// part in the total.
        /// </summary>
        private void cbx_o01_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        /// <summary>
        /// o10 is read-only, so its changes come from Osszesen_cella.
        /// </summary>
        private void tbx_o10_TextChanged(object sender, EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        /// <summary>
        /// The women and foreign-citizen counts are not part of the total, so these handlers only
        /// mark the form modified; their limits are checked on save in Mentheto.
        /// </summary>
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
    }
}
