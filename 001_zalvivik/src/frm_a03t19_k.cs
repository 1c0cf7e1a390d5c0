/*
 * Records one dormitory row of the a03t19 table for a given int_id and l_id. It either loads the
 * row chosen by s_id or starts empty when s_id is 0. Load fills the settlement list and the fields
 * while mostLoad is true, so the TextChanged handlers only start marking edits afterwards. Saving
 * runs the control checks, then Mentheto's cross-field rules, then a stored procedure, then the
 * totals refresh and the marking of the sheet as unchecked. The adatmodosult flag is raised by any
 * edit and cleared after a save, and it decides whether closing the form asks to save first.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using zalvivik;
using zalvivik.Komponensek;
using zalvivik.Ellenorzes;

namespace zalvivik
{
	/// <summary>
	/// Summary description for frm_a03t19_k.
	/// </summary>
	public class frm_a03t19_k : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox1;
		private Komponensek.Tbx_string tbx_o08;
		private Komponensek.Lbl_Alap lbl_Alap1;
		private Komponensek.Lbl_Alap lbl_Alap2;
		private Komponensek.Lbl_Alap lbl_Alap3;
		private Komponensek.Lbl_Alap lbl_Alap4;
		private Komponensek.Lbl_Alap lbl_Alap5;
		private Komponensek.Lbl_Alap lbl_Alap6;
		private Komponensek.Tbx_string tbx_o07;
		private Komponensek.Tbx_string tbx_o06;
		private Komponensek.Tbx_string tbx_o05;
		private Komponensek.Tbx_string tbx_o03;
		private Komponensek.Lbl_Alap lbl_o03;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.GroupBox groupBox7;
		private Komponensek.Lbl_Alap lbl_Alap20;
		private Komponensek.Lbl_Alap lbl_Alap21;
		private Komponensek.Lbl_Alap lbl_Alap22;
		private Komponensek.Lbl_Alap lbl_Alap24;
		private Komponensek.Tbx_string tbx_o04;
		private Komponensek.Lbl_Alap lbl_Alap25;
		private Komponensek.Lbl_Alap lbl_Alap26;
		private System.Windows.Forms.GroupBox groupBox2;
		private Komponensek.Tbx_string tbx_o12;
		private Komponensek.Tbx_string tbx_o11;
		private Komponensek.Lbl_Alap lbl_Alap7;
		private Komponensek.Tbx_string tbx_o10;
		private Komponensek.Lbl_Alap lbl_Alap8;
		private Komponensek.Tbx_string tbx_o09;
		private Komponensek.Tbx_string tbx_cim_utca;
		private Komponensek.Tbx_string tbx_cim_irszam;
		private Komponensek.Cbx_string_beir cbx_cim_telepules;
		private System.Windows.Forms.GroupBox groupBox4;
		private Komponensek.Btn_Alap btn_megsem;
		private Komponensek.Btn_Alap btn_felvitel;
		private Komponensek.Tbx_string tbx_cim_hsz;
		private Komponensek.Tbx_string tbx_o01;

		#region Form adatok
		/// <summary>
		/// Raised by the TextChanged handlers once loading is over, and cleared at the end of Load
		/// and after a successful save. OnClosing prompts only while it is true.
		/// </summary>
		private bool adatmodosult;
		/// <summary>
		/// Form key passed to the cell-type lookup and to the validation dialog; it is also the
		/// name of the table queried below.
		/// </summary>
		public string Nev {get{return "a03t19"; } }
		private int int_id=-1;
		private int l_id=-1;
		/// <summary>
		/// Zero means a new row: the fields start empty and saving inserts with the next row
		/// number. Any other value selects an existing row to load and update.
		/// </summary>
		private int s_id=-1;
		private bool mostLoad=true;				// Ha TRUE, a Load-ban vagyunk, ha FALSE, akkor más eseményekben vagyunk, és módosult az adat
		/// <summary>
		/// Filled in Load from Nev and used both to enable the controls and to validate them before
		/// saving, so a save relies on Load having run first.
		/// </summary>
		private zalvivik.Komponensek.ParameterLista cellaTipusok;
		#endregion

		private System.ComponentModel.Container components = null;

		public frm_a03t19_k(int pInt_id, int pL_id, int pS_id)
		{
			int_id=pInt_id;
			l_id=pL_id;
			s_id=pS_id;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tbx_o08 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o07 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o06 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o05 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_o03 = new zalvivik.Komponensek.Lbl_Alap();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbx_o01 = new zalvivik.Komponensek.Tbx_string();
			this.tbx_cim_hsz = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap24 = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_cim_telepules = new zalvivik.Komponensek.Cbx_string_beir();
			this.tbx_cim_utca = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap20 = new zalvivik.Komponensek.Lbl_Alap();
			this.lbl_Alap21 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_cim_irszam = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap22 = new zalvivik.Komponensek.Lbl_Alap();
			this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.tbx_o04 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap26 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o03 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap25 = new zalvivik.Komponensek.Lbl_Alap();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tbx_o12 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o11 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o10 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap7 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o09 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap8 = new zalvivik.Komponensek.Lbl_Alap();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.btn_megsem = new zalvivik.Komponensek.Btn_Alap();
			this.btn_felvitel = new zalvivik.Komponensek.Btn_Alap();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.tbx_o08,
																					this.lbl_Alap6,
																					this.tbx_o07,
																					this.lbl_Alap5,
																					this.tbx_o06,
																					this.lbl_Alap4,
																					this.tbx_o05,
																					this.lbl_o03});
			this.groupBox3.Location = new System.Drawing.Point(8, 240);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(232, 136);
			this.groupBox3.TabIndex = 20;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Saját hallgatók";
			// 
			// tbx_o08
			// 
			this.tbx_o08.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o08.Ertek = "tbx_o08";
			this.tbx_o08.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o08.Location = new System.Drawing.Point(176, 104);
			this.tbx_o08.Name = "tbx_o08";
			this.tbx_o08.Size = new System.Drawing.Size(48, 20);
			this.tbx_o08.TabIndex = 24;
			this.tbx_o08.Text = "tbx_o08";
			this.tbx_o08.TextChanged += new System.EventHandler(this.tbx_o08_TextChanged);
			// 
			// lbl_Alap6
			// 
			this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap6.Location = new System.Drawing.Point(16, 104);
			this.lbl_Alap6.Name = "lbl_Alap6";
			this.lbl_Alap6.Size = new System.Drawing.Size(128, 16);
			this.lbl_Alap6.TabIndex = 914;
			this.lbl_Alap6.Text = "Átlagos térítés díj (Ft/fő):";
			this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// tbx_o07
			// 
			this.tbx_o07.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o07.Ertek = "tbx_o07";
			this.tbx_o07.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o07.Location = new System.Drawing.Point(176, 72);
			this.tbx_o07.Name = "tbx_o07";
			this.tbx_o07.Size = new System.Drawing.Size(48, 20);
			this.tbx_o07.TabIndex = 23;
			this.tbx_o07.Text = "tbx_o07";
			this.tbx_o07.TextChanged += new System.EventHandler(this.tbx_o07_TextChanged);
			// 
			// lbl_Alap5
			// 
			this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap5.Location = new System.Drawing.Point(32, 72);
			this.lbl_Alap5.Name = "lbl_Alap5";
			this.lbl_Alap5.Size = new System.Drawing.Size(80, 16);
			this.lbl_Alap5.TabIndex = 912;
			this.lbl_Alap5.Text = "ebből külföldi:";
			this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// tbx_o06
			// 
			this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o06.Ertek = "tbx_o06";
			this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o06.Location = new System.Drawing.Point(176, 48);
			this.tbx_o06.Name = "tbx_o06";
			this.tbx_o06.Size = new System.Drawing.Size(48, 20);
			this.tbx_o06.TabIndex = 22;
			this.tbx_o06.Text = "tbx_o06";
			this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
			// 
			// lbl_Alap4
			// 
			this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap4.Location = new System.Drawing.Point(32, 48);
			this.lbl_Alap4.Name = "lbl_Alap4";
			this.lbl_Alap4.Size = new System.Drawing.Size(64, 16);
			this.lbl_Alap4.TabIndex = 910;
			this.lbl_Alap4.Text = "ebből nő:";
			this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// tbx_o05
			// 
			this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o05.Ertek = "tbx_o05";
			this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o05.Location = new System.Drawing.Point(176, 24);
			this.tbx_o05.Name = "tbx_o05";
			this.tbx_o05.Size = new System.Drawing.Size(48, 20);
			this.tbx_o05.TabIndex = 21;
			this.tbx_o05.Text = "tbx_o05";
			this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
			// 
			// lbl_o03
			// 
			this.lbl_o03.BackColor = System.Drawing.Color.Transparent;
			this.lbl_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_o03.Location = new System.Drawing.Point(16, 24);
			this.lbl_o03.Name = "lbl_o03";
			this.lbl_o03.Size = new System.Drawing.Size(120, 16);
			this.lbl_o03.TabIndex = 98;
			this.lbl_o03.Text = "Összesen:";
			this.lbl_o03.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.tbx_o01,
																					this.tbx_cim_hsz,
																					this.lbl_Alap24,
																					this.cbx_cim_telepules,
																					this.tbx_cim_utca,
																					this.lbl_Alap20,
																					this.lbl_Alap21,
																					this.tbx_cim_irszam,
																					this.lbl_Alap22,
																					this.lbl_Alap1});
			this.groupBox1.Location = new System.Drawing.Point(8, 24);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(480, 128);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kollégium neve, címe:";
			// 
			// tbx_o01
			// 
			this.tbx_o01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o01.Ertek = "tbx_o01";
			this.tbx_o01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o01.Location = new System.Drawing.Point(96, 24);
			this.tbx_o01.Name = "tbx_o01";
			this.tbx_o01.Size = new System.Drawing.Size(368, 20);
			this.tbx_o01.TabIndex = 1;
			this.tbx_o01.Text = "tbx_o01";
			this.tbx_o01.TextChanged += new System.EventHandler(this.tbx_o01_TextChanged);
			// 
			// tbx_cim_hsz
			// 
			this.tbx_cim_hsz.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_cim_hsz.Ertek = "tbx_cim_hsz";
			this.tbx_cim_hsz.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_cim_hsz.Location = new System.Drawing.Point(408, 88);
			this.tbx_cim_hsz.Name = "tbx_cim_hsz";
			this.tbx_cim_hsz.Size = new System.Drawing.Size(64, 20);
			this.tbx_cim_hsz.TabIndex = 5;
			this.tbx_cim_hsz.Text = "tbx_cim_hsz";
			this.tbx_cim_hsz.TextChanged += new System.EventHandler(this.tbx_cim_hsz_TextChanged);
			// 
			// lbl_Alap24
			// 
			this.lbl_Alap24.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap24.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap24.Location = new System.Drawing.Point(344, 88);
			this.lbl_Alap24.Name = "lbl_Alap24";
			this.lbl_Alap24.Size = new System.Drawing.Size(64, 16);
			this.lbl_Alap24.TabIndex = 921;
			this.lbl_Alap24.Text = "házszám:";
			this.lbl_Alap24.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// cbx_cim_telepules
			// 
			this.cbx_cim_telepules.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.cbx_cim_telepules.Ertek = "cbx_cim_telepules";
			this.cbx_cim_telepules.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cbx_cim_telepules.Location = new System.Drawing.Point(248, 56);
			this.cbx_cim_telepules.Name = "cbx_cim_telepules";
			this.cbx_cim_telepules.ReadOnly = false;
			this.cbx_cim_telepules.Size = new System.Drawing.Size(224, 21);
			this.cbx_cim_telepules.TabIndex = 3;
			this.cbx_cim_telepules.Text = "cbx_cim_telepules";
			this.cbx_cim_telepules.TextChanged += new System.EventHandler(this.cbx_cim_telepules_TextChanged);
			// 
			// tbx_cim_utca
			// 
			this.tbx_cim_utca.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_cim_utca.Ertek = "tbx_cim_utca";
			this.tbx_cim_utca.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_cim_utca.Location = new System.Drawing.Point(96, 88);
			this.tbx_cim_utca.Name = "tbx_cim_utca";
			this.tbx_cim_utca.Size = new System.Drawing.Size(240, 20);
			this.tbx_cim_utca.TabIndex = 4;
			this.tbx_cim_utca.Text = "tbx_cim_utca";
			this.tbx_cim_utca.TextChanged += new System.EventHandler(this.tbx_cim_utca_TextChanged);
			// 
			// lbl_Alap20
			// 
			this.lbl_Alap20.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap20.Location = new System.Drawing.Point(16, 88);
			this.lbl_Alap20.Name = "lbl_Alap20";
			this.lbl_Alap20.Size = new System.Drawing.Size(80, 16);
			this.lbl_Alap20.TabIndex = 918;
			this.lbl_Alap20.Text = "utca/tér/út:";
			this.lbl_Alap20.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lbl_Alap21
			// 
			this.lbl_Alap21.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap21.Location = new System.Drawing.Point(176, 56);
			this.lbl_Alap21.Name = "lbl_Alap21";
			this.lbl_Alap21.Size = new System.Drawing.Size(64, 16);
			this.lbl_Alap21.TabIndex = 916;
			this.lbl_Alap21.Text = "település:";
			this.lbl_Alap21.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// tbx_cim_irszam
			// 
			this.tbx_cim_irszam.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_cim_irszam.Ertek = "tbx_cim_irszam";
			this.tbx_cim_irszam.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_cim_irszam.Location = new System.Drawing.Point(96, 56);
			this.tbx_cim_irszam.Name = "tbx_cim_irszam";
			this.tbx_cim_irszam.Size = new System.Drawing.Size(64, 20);
			this.tbx_cim_irszam.TabIndex = 2;
			this.tbx_cim_irszam.Text = "tbx_cim_irszam";
			this.tbx_cim_irszam.TextChanged += new System.EventHandler(this.tbx_cim_irszam_TextChanged);
			// 
			// lbl_Alap22
			// 
			this.lbl_Alap22.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap22.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap22.Location = new System.Drawing.Point(16, 56);
			this.lbl_Alap22.Name = "lbl_Alap22";
			this.lbl_Alap22.Size = new System.Drawing.Size(120, 16);
			this.lbl_Alap22.TabIndex = 914;
			this.lbl_Alap22.Text = "irányítószám:";
			this.lbl_Alap22.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lbl_Alap1
			// 
			this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
			this.lbl_Alap1.Name = "lbl_Alap1";
			this.lbl_Alap1.Size = new System.Drawing.Size(72, 16);
			this.lbl_Alap1.TabIndex = 91;
			this.lbl_Alap1.Text = "neve:";
			// 
			// groupBox8
			// 
			this.groupBox8.Location = new System.Drawing.Point(8, 8);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(480, 8);
			this.groupBox8.TabIndex = 942;
			this.groupBox8.TabStop = false;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.tbx_o04,
																					this.lbl_Alap26,
																					this.tbx_o03,
																					this.lbl_Alap25});
			this.groupBox7.Location = new System.Drawing.Point(8, 160);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(480, 64);
			this.groupBox7.TabIndex = 10;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Kollégium alap adatok:";
			// 
			// tbx_o04
			// 
			this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o04.Ertek = "tbx_o04";
			this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o04.Location = new System.Drawing.Point(416, 32);
			this.tbx_o04.Name = "tbx_o04";
			this.tbx_o04.Size = new System.Drawing.Size(56, 20);
			this.tbx_o04.TabIndex = 12;
			this.tbx_o04.Text = "tbx_o04";
			this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
			// 
			// lbl_Alap26
			// 
			this.lbl_Alap26.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap26.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap26.Location = new System.Drawing.Point(312, 32);
			this.lbl_Alap26.Name = "lbl_Alap26";
			this.lbl_Alap26.Size = new System.Drawing.Size(112, 16);
			this.lbl_Alap26.TabIndex = 930;
			this.lbl_Alap26.Text = "Kollégisták száma:";
			this.lbl_Alap26.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// tbx_o03
			// 
			this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o03.Ertek = "tbx_o03";
			this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o03.Location = new System.Drawing.Point(232, 32);
			this.tbx_o03.Name = "tbx_o03";
			this.tbx_o03.Size = new System.Drawing.Size(56, 20);
			this.tbx_o03.TabIndex = 11;
			this.tbx_o03.Text = "tbx_o03";
			this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
			// 
			// lbl_Alap25
			// 
			this.lbl_Alap25.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap25.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap25.Location = new System.Drawing.Point(16, 24);
			this.lbl_Alap25.Name = "lbl_Alap25";
			this.lbl_Alap25.Size = new System.Drawing.Size(208, 32);
			this.lbl_Alap25.TabIndex = 928;
			this.lbl_Alap25.Text = "A képzési hely (kar) által igénybevehető férőhelyek száma:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.tbx_o12,
																					this.lbl_Alap2,
																					this.tbx_o11,
																					this.lbl_Alap3,
																					this.tbx_o10,
																					this.lbl_Alap7,
																					this.tbx_o09,
																					this.lbl_Alap8});
			this.groupBox2.Location = new System.Drawing.Point(256, 240);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(232, 136);
			this.groupBox2.TabIndex = 30;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Más felsőoktatási intézmény hallgatója";
			// 
			// tbx_o12
			// 
			this.tbx_o12.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o12.Ertek = "tbx_o12";
			this.tbx_o12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o12.Location = new System.Drawing.Point(176, 104);
			this.tbx_o12.Name = "tbx_o12";
			this.tbx_o12.Size = new System.Drawing.Size(48, 20);
			this.tbx_o12.TabIndex = 34;
			this.tbx_o12.Text = "tbx_o12";
			this.tbx_o12.TextChanged += new System.EventHandler(this.tbx_o12_TextChanged);
			// 
			// lbl_Alap2
			// 
			this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap2.Location = new System.Drawing.Point(16, 104);
			this.lbl_Alap2.Name = "lbl_Alap2";
			this.lbl_Alap2.Size = new System.Drawing.Size(128, 16);
			this.lbl_Alap2.TabIndex = 914;
			this.lbl_Alap2.Text = "Átlagos térítés díj (Ft/fő):";
			this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// tbx_o11
			// 
			this.tbx_o11.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o11.Ertek = "tbx_o11";
			this.tbx_o11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o11.Location = new System.Drawing.Point(176, 72);
			this.tbx_o11.Name = "tbx_o11";
			this.tbx_o11.Size = new System.Drawing.Size(48, 20);
			this.tbx_o11.TabIndex = 33;
			this.tbx_o11.Text = "tbx_o11";
			this.tbx_o11.TextChanged += new System.EventHandler(this.tbx_o11_TextChanged);
			// 
			// lbl_Alap3
			// 
			this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap3.Location = new System.Drawing.Point(32, 72);
			this.lbl_Alap3.Name = "lbl_Alap3";
			this.lbl_Alap3.Size = new System.Drawing.Size(80, 16);
			this.lbl_Alap3.TabIndex = 912;
			this.lbl_Alap3.Text = "ebből külföldi:";
			this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// tbx_o10
			// 
			this.tbx_o10.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o10.Ertek = "tbx_o10";
			this.tbx_o10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o10.Location = new System.Drawing.Point(176, 48);
			this.tbx_o10.Name = "tbx_o10";
			this.tbx_o10.Size = new System.Drawing.Size(48, 20);
			this.tbx_o10.TabIndex = 32;
			this.tbx_o10.Text = "tbx_o10";
			this.tbx_o10.TextChanged += new System.EventHandler(this.tbx_o10_TextChanged);
			// 
			// lbl_Alap7
			// 
			this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap7.Location = new System.Drawing.Point(32, 48);
			this.lbl_Alap7.Name = "lbl_Alap7";
			this.lbl_Alap7.Size = new System.Drawing.Size(64, 16);
			this.lbl_Alap7.TabIndex = 910;
			this.lbl_Alap7.Text = "ebből nő:";
			this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// tbx_o09
			// 
			this.tbx_o09.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o09.Ertek = "tbx_o09";
			this.tbx_o09.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o09.Location = new System.Drawing.Point(176, 24);
			this.tbx_o09.Name = "tbx_o09";
			this.tbx_o09.Size = new System.Drawing.Size(48, 20);
			this.tbx_o09.TabIndex = 31;
			this.tbx_o09.Text = "tbx_o09";
			this.tbx_o09.TextChanged += new System.EventHandler(this.tbx_o09_TextChanged);
			// 
			// lbl_Alap8
			// 
			this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap8.Location = new System.Drawing.Point(16, 24);
			this.lbl_Alap8.Name = "lbl_Alap8";
			this.lbl_Alap8.Size = new System.Drawing.Size(120, 16);
			this.lbl_Alap8.TabIndex = 98;
			this.lbl_Alap8.Text = "Összesen:";
			this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// groupBox4
			// 
			this.groupBox4.Location = new System.Drawing.Point(8, 376);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(480, 8);
			this.groupBox4.TabIndex = 950;
			this.groupBox4.TabStop = false;
			// 
			// btn_megsem
			// 
			this.btn_megsem.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_megsem.Location = new System.Drawing.Point(416, 392);
			this.btn_megsem.Name = "btn_megsem";
			this.btn_megsem.Size = new System.Drawing.Size(70, 24);
			this.btn_megsem.TabIndex = 42;
			this.btn_megsem.Text = "Mégsem";
			// 
			// btn_felvitel
			// 
			this.btn_felvitel.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btn_felvitel.Location = new System.Drawing.Point(320, 392);
			this.btn_felvitel.Name = "btn_felvitel";
			this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
			this.btn_felvitel.TabIndex = 41;
			this.btn_felvitel.Text = "Felvitel";
			this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
			// 
			// frm_a03t19_k
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_megsem;
			this.ClientSize = new System.Drawing.Size(496, 425);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.btn_megsem,
																		  this.btn_felvitel,
																		  this.groupBox4,
																		  this.groupBox2,
																		  this.groupBox7,
																		  this.groupBox3,
																		  this.groupBox1,
																		  this.groupBox8});
			this.Name = "frm_a03t19_k";
			this.Text = "a03t19 segédűrlap";
			this.Load += new System.EventHandler(this.frm_a03t19_k_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Form eseménykezelők

		#region Load, mentés, ellenőrzés
		private void frm_a03t19_k_Load(object sender, System.EventArgs e)
		{
			cbx_cim_telepules.Feltolt("Select Telepules_nev as Ertek, Telepules_nev as Szoveg From Telepulesek Order by Telepules_nev");
			Adatfeltoltes();

			// Lowered only after the fields are filled, so the values written by Adatfeltoltes
			// don't count as edits.
			mostLoad=false;
			cellaTipusok=Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
			Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
			// Cleared again in case enabling the controls raised a TextChanged after mostLoad went
			// false, so the form opens unmodified.
			adatmodosult=false;
		}

		/// <summary>
		/// Copies the row's columns into the controls. The address is kept in o13 (postcode), o14
		/// (settlement), o15 (street) and o16 (house number).
		/// </summary>
		private void Adatfeltoltes()
		{
			// With a non-zero s_id the first row of the result is read without a check, so the
			// three ids must name an existing row.
			if (s_id!=0)
			{
				DB adat=new DB();
				string selectsz="Select * FROM a03t19 WHERE Int_id="+int_id+" AND l_id="+l_id+" And s_id="+s_id;
				DataTable dt=adat.ListaStrSql(selectsz);

				cbx_cim_telepules.Ertek=dt.Rows[0]["o14"].ToString();
				tbx_o01.Ertek=dt.Rows[0]["o01"].ToString();
				tbx_o03.Ertek=dt.Rows[0]["o03"].ToString();
				tbx_o04.Ertek=dt.Rows[0]["o04"].ToString();
				tbx_o05.Ertek=dt.Rows[0]["o05"].ToString();
				tbx_o06.Ertek=dt.Rows[0]["o06"].ToString();
				tbx_o07.Ertek=dt.Rows[0]["o07"].ToString();
				tbx_o08.Ertek=dt.Rows[0]["o08"].ToString();
				tbx_o09.Ertek=dt.Rows[0]["o09"].ToString();
				tbx_o10.Ertek=dt.Rows[0]["o10"].ToString();
				tbx_o11.Ertek=dt.Rows[0]["o11"].ToString();
				tbx_o12.Ertek=dt.Rows[0]["o12"].ToString();
				tbx_cim_irszam.Ertek=dt.Rows[0]["o13"].ToString();
				tbx_cim_utca.Ertek=dt.Rows[0]["o15"].ToString();
				tbx_cim_hsz.Ertek=dt.Rows[0]["o16"].ToString();
			}
			else
			{
				cbx_cim_telepules.Ertek=string.Empty;
				tbx_o01.Ertek=string.Empty;
				tbx_o03.Ertek=string.Empty;
				tbx_o04.Ertek=string.Empty;
				tbx_o05.Ertek=string.Empty;
				tbx_o06.Ertek=string.Empty;
				tbx_o07.Ertek=string.Empty;
				tbx_o08.Ertek=string.Empty;
				tbx_o09.Ertek=string.Empty;
				tbx_o10.Ertek=string.Empty;
				tbx_o11.Ertek=string.Empty;
				tbx_o12.Ertek=string.Empty;
				tbx_cim_irszam.Ertek=string.Empty;
				tbx_cim_utca.Ertek=string.Empty;
				tbx_cim_hsz.Ertek=string.Empty;
			}			
		}

		private bool AdatMentes()
		{
			DB adat=new DB();
			bool siker=false;
			int ossz=Altalanos.Konv_int(tbx_o05.Ertek.ToString());
			int noO5=Altalanos.Konv_int(tbx_o06.Ertek.ToString());
			int kulfO5=Altalanos.Konv_int(tbx_o07.Ertek.ToString());
			int ossz9=Altalanos.Konv_int(tbx_o09.Ertek.ToString());
			int noO9=Altalanos.Konv_int(tbx_o10.Ertek.ToString());
			int kulfO9=Altalanos.Konv_int(tbx_o11.Ertek.ToString());

			if (Mentheto())
			{
				// Counts this sheet's rows. For a new row the next number is the count plus one,
				// e.g. 3 saved dormitories give s_id 4.
				string selectsz="Select count(*) FROM a03t19 WHERE Int_id="+int_id+" AND l_id="+l_id;
				int s_id_int=Altalanos.Konv_int(adat.SkalarErtekStrSQL(selectsz));
				zalvivik.Komponensek.ParameterLista lista=new ParameterLista();
				string csoportkod="";
				s_id_int++;
				// Joins the address parts into one text, e.g. postcode 1111, settlement Budapest,
				// street Fő utca and number 12 give "1111 Budapest, Fő utca 12.".
				csoportkod=tbx_cim_irszam.Ertek.ToString()+" "+cbx_cim_telepules.Ertek.ToString()+", "+tbx_cim_utca.Ertek.ToString()+" "+tbx_cim_hsz.Ertek.ToString()+".";
				// The p1..p19 order must match the stored procedures: the ids, the name, the
				// joined address, the ten counts and fees as integers, then the address parts
				// separately.
				lista.Add("p1", int_id);
				lista.Add("p2", l_id);
				if(s_id==0)lista.Add("p3", s_id_int);
				else lista.Add("p3", s_id);
				lista.Add("p4", tbx_o01.Ertek.ToString());
				lista.Add("p5", csoportkod);
				lista.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
				lista.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
				lista.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
				lista.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
				lista.Add("p10", Altalanos.Konv_int(tbx_o07.Ertek));
				lista.Add("p11", Altalanos.Konv_int(tbx_o08.Ertek));
				lista.Add("p12", Altalanos.Konv_int(tbx_o09.Ertek));
				lista.Add("p13", Altalanos.Konv_int(tbx_o10.Ertek));
				lista.Add("p14", Altalanos.Konv_int(tbx_o11.Ertek));
				lista.Add("p15", Altalanos.Konv_int(tbx_o12.Ertek));
				lista.Add("p16", tbx_cim_irszam.Ertek.ToString());
				lista.Add("p17", cbx_cim_telepules.Ertek.ToString());
				lista.Add("p18", tbx_cim_utca.Ertek.ToString());
				lista.Add("p19", tbx_cim_hsz.Ertek.ToString());
				// With s_id 0 the row is inserted under the computed row number; otherwise the
				// existing row is updated under its own s_id.
				if(s_id==0)adat.Futtat("ne_a03t19_UjSor", lista);
				else adat.Futtat("ne_a03t19_Modosit", lista);
				// Totals are refreshed only after the row is written, so they include it.
				osszesit();
				adat.MentveTablaFrissites();		// Ez frissíti a changetable t táblát, ami alapján naplózunk
				siker=true;

				// Passes l_id, followed by a comma and the text AdatLapSzuloLapSzamok returns for
				// this sheet, to mark them as not yet checked after the change.
				Vizsgalatok.AdalapNemEllenorzott(l_id.ToString()+","+AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
				// Cleared so that the Close following a save does not prompt again.
				adatmodosult=false;
			}
			else
			{
				siker=false;
			}
			return siker;
		}

		/// <summary>
		/// Recomputes the table totals for this int_id and l_id; AdatMentes calls it after every
		/// write.
		/// </summary>
		private void osszesit()
		{
			Ellenorzes.Osszesitesek o=new Ellenorzes.Osszesitesek();
			o.OsszesitesekFixGumisorok(int_id,l_id,"a03t19");
		}

		/// <summary>
		/// Checks the cross-field rules in order. The first failing rule shows its message and
		/// returns false, so the later rules and the settlement normalising are skipped.
		/// </summary>
		private bool Mentheto()
		{
			DB adat=new DB();
			int o5=Altalanos.Konv_int(tbx_o05.Ertek.ToString());
			int nO5=Altalanos.Konv_int(tbx_o06.Ertek.ToString());
			int kulfO5=Altalanos.Konv_int(tbx_o07.Ertek.ToString());
			int o9=Altalanos.Konv_int(tbx_o09.Ertek.ToString());
			int nO9=Altalanos.Konv_int(tbx_o10.Ertek.ToString());
			int kulfO9=Altalanos.Konv_int(tbx_o11.Ertek.ToString());
			// The female count and the foreign count may each not exceed their group total, e.g. a
			// total of 20 with 25 women fails. The two counts are not summed against the total.
			if(nO5>o5){Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!"); return false;}
			if(kulfO5>o5){Uzen.Hiba("A külföldi mező nem lehet nagyobb, mint az összesen!"); return false;}
			if(nO9>o9){Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!"); return false;}
			if(kulfO9>o9){Uzen.Hiba("A külföldi mező nem lehet nagyobb, mint az összesen!"); return false;}

			// Single quotes are doubled so that a name with an apostrophe stays inside the SQL
			// string literal.
			int i= Altalanos.Konv_int(adat.SkalarErtekStrSQL("Select count(*) FROM Telepulesek Where Telepules_nev='"+cbx_cim_telepules.Ertek.ToString().Replace("'", "''")+"'"));
			bool l=(i==0
				? false
				: true);
			// On a match, the entered text is replaced by the name as stored in Telepulesek, so
			// the saved name takes the list's form.
			if(l)cbx_cim_telepules.Ertek=adat.SkalarErtekStrSQL("Select telepules_nev from Telepulesek where telepules_nev='"+cbx_cim_telepules.Ertek.ToString().Replace("'", "''")+"'").ToString();

			if(!l){Uzen.Hiba("A megadott településnév nem található a településlistában"); return false;}

			// Residents (o04) may not exceed places (o03), e.g. 120 places with 130 residents
			// fails.
			if(Altalanos.Konv_int(tbx_o04.Ertek.ToString())>Altalanos.Konv_int(tbx_o03.Ertek.ToString())){Uzen.Hiba("A kollégiumi férőhelyek száma nem lehet kevesebb mint a kollégisták száma!"); return false;}
			// A group with at least one student needs a positive average fee. A total that is
			// empty or zero leaves the fee optional.
			if(Altalanos.Konv_int(tbx_o05.Ertek)>0)
				if(Altalanos.Konv_int(tbx_o08.Ertek)<=0)
				{
					Uzen.Hiba("(Saját hallgató/Átl.térítési díj) A mező kitöltése kötelező!");
					return false;				
				}
			if(Altalanos.Konv_int(tbx_o09.Ertek)>0)
				if(Altalanos.Konv_int(tbx_o12.Ertek)<=0)
				{
					Uzen.Hiba("(Más hallgatója/Átl.térítési díj) A mező kitöltése kötelező!");
					return false;				
				}

			return true;
		}
		#endregion // Load, mentés, ellenőrzés

		#region Ellenorzes
		/// <summary>
		/// Requires Owner to be frm_Fomenu, since it is cast directly. Runs the table check in a
		/// modal dialog, then reports no errors, offers the error list, or reports that the check
		/// was aborted.
		/// </summary>
		public void TablaEllenorzes()
		{
			((frm_Fomenu)Owner).HibaListaBezaras();
			Ellenorzes.frm_VizsgFolyamat eff=new Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, Owner);
			try
			{
			eff.ShowDialog(this);
			if(eff.Vizsgalat.Hibatlan){Uzen.Info("A vizsgálat nem talált hibát."); return;}
			if(!eff.Vizsgalat.Megszakitas)
			{
				if (MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?","Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Question)==DialogResult.Yes)
				{
					((frm_Fomenu)Owner).mnuHibaLista_Click(null, null);
					return;
				}
			}
			else Uzen.Figyelmeztet("A vizsgálat megszakítva.");
			}
			finally
			{
				eff.Dispose();
			}

		}
		#endregion // Ellenorzes

		#endregion // Form eseménykezelők

		#region Gombkezelések

		/// <summary>
		/// The control-level checks run before AdatMentes, and only a successful save sets OK and
		/// closes. Because the save clears adatmodosult, OnClosing then lets the form close without
		/// asking.
		/// </summary>
		private void btn_felvitel_Click(object sender, System.EventArgs e)
		{
			if(Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
				if(AdatMentes())
				{
					DialogResult=DialogResult.OK;
					Close();
				}
		}

		#endregion // Gombkezelések


		/// <summary>
		/// Keeps residents (o04) equal to own total plus other total, e.g. 30 own and 12 other set
		/// it to 42. The same sum is recomputed in tbx_o09_TextChanged.
		/// </summary>
		private void tbx_o05_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)
			{
				int osszesen=Altalanos.Konv_int(tbx_o05.Ertek)+Altalanos.Konv_int(tbx_o09.Ertek);
				tbx_o04.Ertek=osszesen.ToString();
				adatmodosult=true;
			}
		}

		/// <summary>
		/// Same as tbx_o05_TextChanged, so a change to either total updates the resident count.
		/// </summary>
		private void tbx_o09_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)
			{
				int osszesen=Altalanos.Konv_int(tbx_o05.Ertek)+Altalanos.Konv_int(tbx_o09.Ertek);
				tbx_o04.Ertek=osszesen.ToString();
				adatmodosult=true;
			}
		}

		#region A form eseményei

		// AfoForm.MdiForm-nál ez a függvény meghívódik, és nem hívhatóak meg a form "saját" Closing eseményei
		public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Close runs OnClosing, so an external close still gets the save prompt.
			this.Close();
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			DialogResult dr;
			bool siker=true;
			// An unmodified form always closes. When it is modified, Cancel keeps the form open
			// and No closes without saving. Yes closes only if the control checks and AdatMentes
			// both succeed, and then sets DialogResult to OK.
			if(adatmodosult)
			{				
				dr=MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?","Adatmentés", MessageBoxButtons.YesNoCancel);
				if(dr==DialogResult.Cancel)
				{
					siker=false;
				}
				else if(dr==DialogResult.Yes)
				{
					if(Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
					{
						siker=AdatMentes();
						if(siker)DialogResult=DialogResult.OK;
					}
					else siker=false;
				}
			}
			e.Cancel=!siker;	// Kikérdezzük az eredményt, és cancel-lel kilépünk 
			base.OnClosing (e);
		}

		#endregion // A form eseményei

		#region Modosult
		/// <summary>
		/// Each handler below only flags a change once loading is over; none of them validates or
		/// recalculates.
		/// </summary>
		private void tbx_o01_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;
		}

		private void tbx_cim_irszam_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_cim_utca_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void cbx_cim_telepules_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_cim_hsz_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_o03_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_o04_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_o06_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_o07_TextChanged(object sender, System.EventArgs e)
		{			
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_o08_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_o10_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_o11_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}

		private void tbx_o12_TextChanged(object sender, System.EventArgs e)
		{
			if(!mostLoad)adatmodosult=true;		
		}
		#endregion
	}
}
