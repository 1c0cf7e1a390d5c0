/*
 * Shows one data sheet for a training location and lets the user edit its contact fields and open
 * its subtables. The constructor builds the controls, then creates Tabla from the institution id
 * and the sheet id. The Load handler then fills and formats the form and ties the save button to
 * Tabla.AdatModosult. Saving always goes through AdatMentes, which commits the pending edit,
 * validates and then calls Tabla.AdatMentes. Closing asks whether to save when data changed, and
 * it is refused while a child form of the same sheet is open.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using zalvivik.Komponensek;
using zalvivik.Tablak;
using zalvivik.Ellenorzes;

namespace zalvivik
{
	public class frm_sta3kep : Frm_StaAlap
	{
		/// <summary>
		/// Set once in the constructor. Its TblAdatok row 0 feeds every data field, and its
		/// AdatModosult flag drives both the save button and the closing prompt.
		/// </summary>
		public Sta3Adatok Tabla;

		private Panel pnl_fejlec;
		private PictureBox pictureBox1;
		private Lbl_Alap lbl_Alap3;
		private Lbl_Alap lbl_Alap6;
		private GroupBox groupBox1;
		private Lbl_Alap lbl_Alap9;
		private Lbl_Alap lbl_Alap8;
		private Lbl_Alap lbl_Alap7;
		private GroupBox groupBox2;
		private Lbl_Alap lbl_Alap10;
		private Lbl_Alap lbl_Alap11;
		private Lbl_Alap lbl_Alap12;
		private Lbl_Alap lbl_Alap13;
		private Lbl_Alap lbl_Alap14;
		private Lbl_Alap lbl_Alap15;
		private Lbl_Alap lbl_Alap16;
		private Lbl_Alap lbl_Alap17;
		private Lbl_Alap lbl_Alap18;
		private Lbl_Alap lbl_Alap19;
		private GroupBox groupBox3;
		private Lbl_Alap lbl_Alap20;
		private Lbl_Alap lbl_Alap21;
		private Lbl_Alap lbl_Alap22;
		private Lbl_Alap lbl_Alap23;
		private Lbl_Alap lbl_Alap24;
		private Lbl_Alap lbl_Alap25;
		private Lbl_Alap lbl_Alap26;
		private Lbl_Alap lbl_Alap27;
		private Tbx_string tbx_Azonosito_kepz;
		private Tbx_string tbx_Rovid_nev_kar;
		private Tbx_string tbx_Azonosito_kar;
		private Tbx_string tbx_a03g02c02;
		private Tbx_string tbx_a03g02c03;
		private Tbx_string tbx_a03g02c04;
		private Tbx_string tbx_a03g02c05;
		private Tbx_string tbx_a03g02c06;
		private Tbx_string tbx_a03g02c07;
		private Tbx_string tbx_a03g02c08;
		private Tbx_string tbx_a03g02c09;
		private Tbx_string tbx_a03g03c01;
		private Tbx_string tbx_a03g03c02;
		private Tbx_string tbx_a03g03c03;
		private Tbx_string tbx_a03g03c05;
		private Tbx_string tbx_a03g03c04;
		private Tbx_string tbx_a03g03c06;
		private System.ComponentModel.Container components = null;
		private Panel pnl_GombSor;
		private Btn_Alap btn_LapVizsgalat;
		private Btn_Alap btn_Nyomtat;
		private Btn_Alap btn_Ment;
		private Btn_Alap btn_Bezar;
		private Btn_Alap btn_a03t20;
		private Btn_Alap btn_a03t19;
		private Btn_Alap btn_a03t18;
		private Btn_Alap btn_a03t16;
		private Btn_Alap btn_a03t15;
		private Btn_Alap btn_a03t38;
		private Btn_Alap btn_a03t27;
		private Btn_Alap btn_a03t26;
		private Lbl_Alap lbl_a03t27;
		private Lbl_Alap lbl_a03t38;
		private Lbl_Alap lbl_a03t15;
		private Lbl_Alap lbl_a03t16;
		private Lbl_Alap lbl_a03t19;
		private Lbl_Alap lbl_a03t18;
		private Lbl_Alap lbl_a03t20;
		private Lbl_Alap lbl_a03t26;
		private Lbl_Alap lbl_a03t26_e;
		private Btn_Alap btn_a03t26_e;
		private Lbl_Alap lbl_a03t26_u;
		private Btn_Alap btn_a03t26_u;
		private Btn_Alap btn_a03t17;
		private Lbl_Alap lbl_a03t17;
		private Tbx_string tbx_Nev_kar;
		private Tbx_string tbx_Nev_kepz;
		private Tbx_string tbx_Rovid_nev_kepz;
		private Tbx_string tbx_string1;
		private Tbx_string tbx_string2;
		private Lbl_Alap lbl_kapcs1;
		private Lbl_Alap lbl_l_id;
		private Lbl_Alap lbl_int_id;
		private Lbl_Alap lbl_Alap4;
		private Lbl_Alap lbl_Alap5;
		private Lbl_Alap lbl_Alap28;
		private Btn_Alap btn_kapcs1;
		private Btn_Alap btn_Alap1;
		private Lbl_Alap lbl_Alap1;
		private Btn_Alap btn_Alap2;
		private Lbl_Alap lbl_Alap2;
		private Lbl_Alap lbl_Alap29;
		private GroupBox gpb_Tbl_Kitoltendo_Gombok;
		private GroupBox gpb_Tbl_Osszesito_Gombok;
		private Btn_Alap btn_a03t39;
		private Lbl_Alap lbl_a03t39;
		private Panel pnl_Adat;
		/// <summary>
		/// InitializeComponent runs before Tabla exists; this is only fine because no designer code
		/// touches Tabla, which is first read in the Load handler.
		/// </summary>
		public frm_sta3kep(int int_id, int l_id)
		{
			InitializeComponent();
			Tabla = new Sta3Adatok(int_id, l_id);
		}

		/// <summary>
		/// InitializeComponent never assigns components, so the null check normally skips its
		/// Dispose and only base.Dispose releases the controls.
		/// </summary>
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
		/// <summary>
		/// Builds the layout. pnl_Adat docks Fill inside the form's DockPadding (top 135, bottom
		/// 40, sides 5), which leaves room for pnl_fejlec above and pnl_GombSor below. Ertek and
		/// Text values equal to control names are placeholders until AdatBinding writes the real
		/// ones.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_sta3kep));
			pnl_Adat = new System.Windows.Forms.Panel();
			groupBox3 = new System.Windows.Forms.GroupBox();
			tbx_a03g03c05 = new zalvivik.Komponensek.Tbx_string();
			tbx_a03g03c01 = new zalvivik.Komponensek.Tbx_string();
			lbl_Alap20 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap21 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap22 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap23 = new zalvivik.Komponensek.Lbl_Alap();
			tbx_a03g03c03 = new zalvivik.Komponensek.Tbx_string();
			lbl_Alap24 = new zalvivik.Komponensek.Lbl_Alap();
			tbx_a03g03c04 = new zalvivik.Komponensek.Tbx_string();
			lbl_Alap25 = new zalvivik.Komponensek.Lbl_Alap();
			tbx_a03g03c06 = new zalvivik.Komponensek.Tbx_string();
			lbl_Alap26 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap27 = new zalvivik.Komponensek.Lbl_Alap();
			tbx_a03g03c02 = new zalvivik.Komponensek.Tbx_string();
			groupBox2 = new System.Windows.Forms.GroupBox();
			tbx_Nev_kepz = new zalvivik.Komponensek.Tbx_string();
			tbx_a03g02c09 = new zalvivik.Komponensek.Tbx_string();
			tbx_a03g02c08 = new zalvivik.Komponensek.Tbx_string();
			tbx_a03g02c07 = new zalvivik.Komponensek.Tbx_string();
			tbx_a03g02c06 = new zalvivik.Komponensek.Tbx_string();
			tbx_a03g02c02 = new zalvivik.Komponensek.Tbx_string();
			lbl_Alap14 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap13 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap10 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap11 = new zalvivik.Komponensek.Lbl_Alap();
			tbx_Rovid_nev_kepz = new zalvivik.Komponensek.Tbx_string();
			tbx_Azonosito_kepz = new zalvivik.Komponensek.Tbx_string();
			lbl_Alap12 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap15 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap16 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap17 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap18 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap19 = new zalvivik.Komponensek.Lbl_Alap();
			tbx_a03g02c03 = new zalvivik.Komponensek.Tbx_string();
			tbx_a03g02c04 = new zalvivik.Komponensek.Tbx_string();
			tbx_a03g02c05 = new zalvivik.Komponensek.Tbx_string();
			tbx_string1 = new zalvivik.Komponensek.Tbx_string();
			tbx_string2 = new zalvivik.Komponensek.Tbx_string();
			groupBox1 = new System.Windows.Forms.GroupBox();
			tbx_Nev_kar = new zalvivik.Komponensek.Tbx_string();
			lbl_Alap8 = new zalvivik.Komponensek.Lbl_Alap();
			tbx_Rovid_nev_kar = new zalvivik.Komponensek.Tbx_string();
			tbx_Azonosito_kar = new zalvivik.Komponensek.Tbx_string();
			lbl_Alap7 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap9 = new zalvivik.Komponensek.Lbl_Alap();
			gpb_Tbl_Kitoltendo_Gombok = new System.Windows.Forms.GroupBox();
			btn_a03t20 = new zalvivik.Komponensek.Btn_Alap();
			btn_a03t15 = new zalvivik.Komponensek.Btn_Alap();
			btn_a03t18 = new zalvivik.Komponensek.Btn_Alap();
			lbl_a03t18 = new zalvivik.Komponensek.Lbl_Alap();
			btn_a03t16 = new zalvivik.Komponensek.Btn_Alap();
			btn_a03t17 = new zalvivik.Komponensek.Btn_Alap();
			btn_a03t19 = new zalvivik.Komponensek.Btn_Alap();
			lbl_a03t16 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_a03t17 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_a03t38 = new zalvivik.Komponensek.Lbl_Alap();
			btn_a03t38 = new zalvivik.Komponensek.Btn_Alap();
			lbl_a03t20 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_a03t15 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_a03t19 = new zalvivik.Komponensek.Lbl_Alap();
			btn_a03t39 = new zalvivik.Komponensek.Btn_Alap();
			lbl_a03t39 = new zalvivik.Komponensek.Lbl_Alap();
			gpb_Tbl_Osszesito_Gombok = new System.Windows.Forms.GroupBox();
			lbl_a03t26_u = new zalvivik.Komponensek.Lbl_Alap();
			btn_a03t26_u = new zalvivik.Komponensek.Btn_Alap();
			btn_a03t26_e = new zalvivik.Komponensek.Btn_Alap();
			btn_a03t27 = new zalvivik.Komponensek.Btn_Alap();
			btn_a03t26 = new zalvivik.Komponensek.Btn_Alap();
			lbl_a03t27 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_a03t26 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_a03t26_e = new zalvivik.Komponensek.Lbl_Alap();
			btn_Alap1 = new zalvivik.Komponensek.Btn_Alap();
			lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
			btn_Alap2 = new zalvivik.Komponensek.Btn_Alap();
			lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap29 = new zalvivik.Komponensek.Lbl_Alap();
			pnl_fejlec = new System.Windows.Forms.Panel();
			btn_kapcs1 = new zalvivik.Komponensek.Btn_Alap();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_kapcs1 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_l_id = new zalvivik.Komponensek.Lbl_Alap();
			lbl_int_id = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
			lbl_Alap28 = new zalvivik.Komponensek.Lbl_Alap();
			pnl_GombSor = new System.Windows.Forms.Panel();
			btn_LapVizsgalat = new zalvivik.Komponensek.Btn_Alap();
			btn_Nyomtat = new zalvivik.Komponensek.Btn_Alap();
			btn_Ment = new zalvivik.Komponensek.Btn_Alap();
			btn_Bezar = new zalvivik.Komponensek.Btn_Alap();
			pnl_Adat.SuspendLayout();
			groupBox3.SuspendLayout();
			groupBox2.SuspendLayout();
			groupBox1.SuspendLayout();
			gpb_Tbl_Kitoltendo_Gombok.SuspendLayout();
			gpb_Tbl_Osszesito_Gombok.SuspendLayout();
			pnl_fejlec.SuspendLayout();
			pnl_GombSor.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_Adat
			// 
			this.pnl_Adat.AutoScroll = true;
			this.pnl_Adat.Controls.Add(this.groupBox3);
			this.pnl_Adat.Controls.Add(this.groupBox2);
			this.pnl_Adat.Controls.Add(this.groupBox1);
			this.pnl_Adat.Controls.Add(this.gpb_Tbl_Kitoltendo_Gombok);
			this.pnl_Adat.Controls.Add(this.gpb_Tbl_Osszesito_Gombok);
			this.pnl_Adat.Controls.Add(this.btn_Alap1);
			this.pnl_Adat.Controls.Add(this.lbl_Alap1);
			this.pnl_Adat.Controls.Add(this.btn_Alap2);
			this.pnl_Adat.Controls.Add(this.lbl_Alap2);
			this.pnl_Adat.Controls.Add(this.lbl_Alap29);
			this.pnl_Adat.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl_Adat.Location = new System.Drawing.Point(5, 135);
			this.pnl_Adat.Name = "pnl_Adat";
			this.pnl_Adat.Size = new System.Drawing.Size(574, 599);
			this.pnl_Adat.TabIndex = 95;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tbx_a03g03c05);
			this.groupBox3.Controls.Add(this.tbx_a03g03c01);
			this.groupBox3.Controls.Add(this.lbl_Alap20);
			this.groupBox3.Controls.Add(this.lbl_Alap21);
			this.groupBox3.Controls.Add(this.lbl_Alap22);
			this.groupBox3.Controls.Add(this.lbl_Alap23);
			this.groupBox3.Controls.Add(this.tbx_a03g03c03);
			this.groupBox3.Controls.Add(this.lbl_Alap24);
			this.groupBox3.Controls.Add(this.tbx_a03g03c04);
			this.groupBox3.Controls.Add(this.lbl_Alap25);
			this.groupBox3.Controls.Add(this.tbx_a03g03c06);
			this.groupBox3.Controls.Add(this.lbl_Alap26);
			this.groupBox3.Controls.Add(this.lbl_Alap27);
			this.groupBox3.Controls.Add(this.tbx_a03g03c02);
			this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox3.Location = new System.Drawing.Point(8, 336);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(544, 144);
			this.groupBox3.TabIndex = 913;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Kitöltők adatai (a03g03)";
			// 
			// tbx_a03g03c05
			// 
			this.tbx_a03g03c05.BackColor = System.Drawing.Color.White;
			this.tbx_a03g03c05.Ertek = "tbx_a03g03c05";
			this.tbx_a03g03c05.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g03c05.Location = new System.Drawing.Point(360, 80);
			this.tbx_a03g03c05.Name = "tbx_a03g03c05";
			this.tbx_a03g03c05.Size = new System.Drawing.Size(176, 20);
			this.tbx_a03g03c05.TabIndex = 12;
			this.tbx_a03g03c05.Text = "tbx_a03g03c05";
			// 
			// tbx_a03g03c01
			// 
			this.tbx_a03g03c01.BackColor = System.Drawing.Color.White;
			this.tbx_a03g03c01.Ertek = "tbx_a03g03c01";
			this.tbx_a03g03c01.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g03c01.Location = new System.Drawing.Point(88, 48);
			this.tbx_a03g03c01.Name = "tbx_a03g03c01";
			this.tbx_a03g03c01.Size = new System.Drawing.Size(176, 20);
			this.tbx_a03g03c01.TabIndex = 8;
			this.tbx_a03g03c01.Text = "tbx_a03g03c01";
			// 
			// lbl_Alap20
			// 
			this.lbl_Alap20.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap20.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap20.Location = new System.Drawing.Point(16, 16);
			this.lbl_Alap20.Name = "lbl_Alap20";
			this.lbl_Alap20.Size = new System.Drawing.Size(256, 23);
			this.lbl_Alap20.TabIndex = 92;
			this.lbl_Alap20.Text = "a képzési hely felelős vezetőjének";
			this.lbl_Alap20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap21
			// 
			this.lbl_Alap21.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap21.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap21.Location = new System.Drawing.Point(16, 47);
			this.lbl_Alap21.Name = "lbl_Alap21";
			this.lbl_Alap21.Size = new System.Drawing.Size(72, 23);
			this.lbl_Alap21.TabIndex = 92;
			this.lbl_Alap21.Text = "neve";
			this.lbl_Alap21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap22
			// 
			this.lbl_Alap22.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap22.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap22.Location = new System.Drawing.Point(16, 78);
			this.lbl_Alap22.Name = "lbl_Alap22";
			this.lbl_Alap22.Size = new System.Drawing.Size(72, 23);
			this.lbl_Alap22.TabIndex = 92;
			this.lbl_Alap22.Text = "beosztása";
			this.lbl_Alap22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap23
			// 
			this.lbl_Alap23.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap23.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap23.Location = new System.Drawing.Point(16, 109);
			this.lbl_Alap23.Name = "lbl_Alap23";
			this.lbl_Alap23.Size = new System.Drawing.Size(72, 23);
			this.lbl_Alap23.TabIndex = 92;
			this.lbl_Alap23.Text = "telefonszáma";
			this.lbl_Alap23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_a03g03c03
			// 
			this.tbx_a03g03c03.BackColor = System.Drawing.Color.White;
			this.tbx_a03g03c03.Ertek = "tbx_a03g03c03";
			this.tbx_a03g03c03.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g03c03.Location = new System.Drawing.Point(88, 112);
			this.tbx_a03g03c03.Name = "tbx_a03g03c03";
			this.tbx_a03g03c03.Size = new System.Drawing.Size(176, 20);
			this.tbx_a03g03c03.TabIndex = 10;
			this.tbx_a03g03c03.Text = "tbx_a03g03c03";
			// 
			// lbl_Alap24
			// 
			this.lbl_Alap24.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap24.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap24.Location = new System.Drawing.Point(288, 16);
			this.lbl_Alap24.Name = "lbl_Alap24";
			this.lbl_Alap24.Size = new System.Drawing.Size(232, 23);
			this.lbl_Alap24.TabIndex = 92;
			this.lbl_Alap24.Text = "a kitöltő";
			this.lbl_Alap24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_a03g03c04
			// 
			this.tbx_a03g03c04.BackColor = System.Drawing.Color.White;
			this.tbx_a03g03c04.Ertek = "tbx_a03g03c04";
			this.tbx_a03g03c04.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g03c04.Location = new System.Drawing.Point(360, 48);
			this.tbx_a03g03c04.Name = "tbx_a03g03c04";
			this.tbx_a03g03c04.Size = new System.Drawing.Size(176, 20);
			this.tbx_a03g03c04.TabIndex = 11;
			this.tbx_a03g03c04.Text = "tbx_a03g03c04";
			// 
			// lbl_Alap25
			// 
			this.lbl_Alap25.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap25.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap25.Location = new System.Drawing.Point(288, 112);
			this.lbl_Alap25.Name = "lbl_Alap25";
			this.lbl_Alap25.Size = new System.Drawing.Size(72, 23);
			this.lbl_Alap25.TabIndex = 92;
			this.lbl_Alap25.Text = "telefonszáma";
			this.lbl_Alap25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_a03g03c06
			// 
			this.tbx_a03g03c06.BackColor = System.Drawing.Color.White;
			this.tbx_a03g03c06.Ertek = "tbx_a03g03c06";
			this.tbx_a03g03c06.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g03c06.Location = new System.Drawing.Point(360, 112);
			this.tbx_a03g03c06.Name = "tbx_a03g03c06";
			this.tbx_a03g03c06.Size = new System.Drawing.Size(176, 20);
			this.tbx_a03g03c06.TabIndex = 13;
			this.tbx_a03g03c06.Text = "tbx_a03g03c06";
			// 
			// lbl_Alap26
			// 
			this.lbl_Alap26.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap26.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap26.Location = new System.Drawing.Point(288, 80);
			this.lbl_Alap26.Name = "lbl_Alap26";
			this.lbl_Alap26.Size = new System.Drawing.Size(72, 23);
			this.lbl_Alap26.TabIndex = 92;
			this.lbl_Alap26.Text = "beosztása";
			this.lbl_Alap26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap27
			// 
			this.lbl_Alap27.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap27.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap27.Location = new System.Drawing.Point(288, 48);
			this.lbl_Alap27.Name = "lbl_Alap27";
			this.lbl_Alap27.Size = new System.Drawing.Size(72, 23);
			this.lbl_Alap27.TabIndex = 92;
			this.lbl_Alap27.Text = "neve";
			this.lbl_Alap27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_a03g03c02
			// 
			this.tbx_a03g03c02.BackColor = System.Drawing.Color.White;
			this.tbx_a03g03c02.Ertek = "tbx_a03g03c02";
			this.tbx_a03g03c02.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g03c02.Location = new System.Drawing.Point(88, 80);
			this.tbx_a03g03c02.Name = "tbx_a03g03c02";
			this.tbx_a03g03c02.Size = new System.Drawing.Size(176, 20);
			this.tbx_a03g03c02.TabIndex = 9;
			this.tbx_a03g03c02.Text = "tbx_a03g03c02";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tbx_Nev_kepz);
			this.groupBox2.Controls.Add(this.tbx_a03g02c09);
			this.groupBox2.Controls.Add(this.tbx_a03g02c08);
			this.groupBox2.Controls.Add(this.tbx_a03g02c07);
			this.groupBox2.Controls.Add(this.tbx_a03g02c06);
			this.groupBox2.Controls.Add(this.tbx_a03g02c02);
			this.groupBox2.Controls.Add(this.lbl_Alap14);
			this.groupBox2.Controls.Add(this.lbl_Alap13);
			this.groupBox2.Controls.Add(this.lbl_Alap10);
			this.groupBox2.Controls.Add(this.lbl_Alap11);
			this.groupBox2.Controls.Add(this.tbx_Rovid_nev_kepz);
			this.groupBox2.Controls.Add(this.tbx_Azonosito_kepz);
			this.groupBox2.Controls.Add(this.lbl_Alap12);
			this.groupBox2.Controls.Add(this.lbl_Alap15);
			this.groupBox2.Controls.Add(this.lbl_Alap16);
			this.groupBox2.Controls.Add(this.lbl_Alap17);
			this.groupBox2.Controls.Add(this.lbl_Alap18);
			this.groupBox2.Controls.Add(this.lbl_Alap19);
			this.groupBox2.Controls.Add(this.tbx_a03g02c03);
			this.groupBox2.Controls.Add(this.tbx_a03g02c04);
			this.groupBox2.Controls.Add(this.tbx_a03g02c05);
			this.groupBox2.Controls.Add(this.tbx_string1);
			this.groupBox2.Controls.Add(this.tbx_string2);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox2.Location = new System.Drawing.Point(8, 104);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(544, 224);
			this.groupBox2.TabIndex = 912;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Képzési hely (a03g02)";
			// 
			// tbx_Nev_kepz
			// 
			this.tbx_Nev_kepz.BackColor = System.Drawing.Color.White;
			this.tbx_Nev_kepz.Ertek = "tbx_Nev_kepz";
			this.tbx_Nev_kepz.ForeColor = System.Drawing.Color.Black;
			this.tbx_Nev_kepz.Location = new System.Drawing.Point(88, 16);
			this.tbx_Nev_kepz.Name = "tbx_Nev_kepz";
			this.tbx_Nev_kepz.ReadOnly = true;
			this.tbx_Nev_kepz.Size = new System.Drawing.Size(448, 20);
			this.tbx_Nev_kepz.TabIndex = 916;
			this.tbx_Nev_kepz.TabStop = false;
			this.tbx_Nev_kepz.Text = "tbx_Nev_kepz";
			// 
			// tbx_a03g02c09
			// 
			this.tbx_a03g02c09.BackColor = System.Drawing.Color.White;
			this.tbx_a03g02c09.Ertek = "tbx_a03g02c09";
			this.tbx_a03g02c09.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g02c09.Location = new System.Drawing.Point(88, 200);
			this.tbx_a03g02c09.Name = "tbx_a03g02c09";
			this.tbx_a03g02c09.TabIndex = 7;
			this.tbx_a03g02c09.TabStop = false;
			this.tbx_a03g02c09.Text = "tbx_a03g02c09";
			// 
			// tbx_a03g02c08
			// 
			this.tbx_a03g02c08.BackColor = System.Drawing.Color.White;
			this.tbx_a03g02c08.Ertek = "tbx_a03g02c08";
			this.tbx_a03g02c08.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g02c08.Location = new System.Drawing.Point(312, 168);
			this.tbx_a03g02c08.Name = "tbx_a03g02c08";
			this.tbx_a03g02c08.TabIndex = 6;
			this.tbx_a03g02c08.TabStop = false;
			this.tbx_a03g02c08.Text = "tbx_a03g02c08";
			// 
			// tbx_a03g02c07
			// 
			this.tbx_a03g02c07.BackColor = System.Drawing.Color.White;
			this.tbx_a03g02c07.Ertek = "tbx_a03g02c07";
			this.tbx_a03g02c07.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g02c07.Location = new System.Drawing.Point(200, 168);
			this.tbx_a03g02c07.Name = "tbx_a03g02c07";
			this.tbx_a03g02c07.TabIndex = 5;
			this.tbx_a03g02c07.TabStop = false;
			this.tbx_a03g02c07.Text = "tbx_a03g02c07";
			// 
			// tbx_a03g02c06
			// 
			this.tbx_a03g02c06.BackColor = System.Drawing.Color.White;
			this.tbx_a03g02c06.Ertek = "tbx_a03g02c06";
			this.tbx_a03g02c06.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g02c06.Location = new System.Drawing.Point(88, 168);
			this.tbx_a03g02c06.Name = "tbx_a03g02c06";
			this.tbx_a03g02c06.TabIndex = 4;
			this.tbx_a03g02c06.TabStop = false;
			this.tbx_a03g02c06.Text = "tbx_a03g02c06";
			// 
			// tbx_a03g02c02
			// 
			this.tbx_a03g02c02.BackColor = System.Drawing.Color.White;
			this.tbx_a03g02c02.Ertek = "tbx_a03g02c02";
			this.tbx_a03g02c02.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g02c02.Location = new System.Drawing.Point(88, 104);
			this.tbx_a03g02c02.Name = "tbx_a03g02c02";
			this.tbx_a03g02c02.ReadOnly = true;
			this.tbx_a03g02c02.TabIndex = 0;
			this.tbx_a03g02c02.TabStop = false;
			this.tbx_a03g02c02.Text = "tbx_a03g02c02";
			// 
			// lbl_Alap14
			// 
			this.lbl_Alap14.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap14.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap14.Location = new System.Drawing.Point(16, 104);
			this.lbl_Alap14.Name = "lbl_Alap14";
			this.lbl_Alap14.Size = new System.Drawing.Size(72, 20);
			this.lbl_Alap14.TabIndex = 912;
			this.lbl_Alap14.Text = "irányítószám";
			this.lbl_Alap14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap13
			// 
			this.lbl_Alap13.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_Alap13.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap13.Location = new System.Drawing.Point(16, 80);
			this.lbl_Alap13.Name = "lbl_Alap13";
			this.lbl_Alap13.Size = new System.Drawing.Size(200, 20);
			this.lbl_Alap13.TabIndex = 911;
			this.lbl_Alap13.Text = "képzési hely címe :";
			this.lbl_Alap13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap10
			// 
			this.lbl_Alap10.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap10.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap10.Location = new System.Drawing.Point(200, 48);
			this.lbl_Alap10.Name = "lbl_Alap10";
			this.lbl_Alap10.Size = new System.Drawing.Size(64, 20);
			this.lbl_Alap10.TabIndex = 910;
			this.lbl_Alap10.Text = "rövid neve:";
			this.lbl_Alap10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap11
			// 
			this.lbl_Alap11.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap11.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap11.Location = new System.Drawing.Point(16, 48);
			this.lbl_Alap11.Name = "lbl_Alap11";
			this.lbl_Alap11.Size = new System.Drawing.Size(72, 20);
			this.lbl_Alap11.TabIndex = 99;
			this.lbl_Alap11.Text = "azonosítója:";
			this.lbl_Alap11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_Rovid_nev_kepz
			// 
			this.tbx_Rovid_nev_kepz.BackColor = System.Drawing.Color.White;
			this.tbx_Rovid_nev_kepz.Ertek = "tbx_Rovid_nev_kepz";
			this.tbx_Rovid_nev_kepz.ForeColor = System.Drawing.Color.Black;
			this.tbx_Rovid_nev_kepz.Location = new System.Drawing.Point(264, 48);
			this.tbx_Rovid_nev_kepz.Name = "tbx_Rovid_nev_kepz";
			this.tbx_Rovid_nev_kepz.ReadOnly = true;
			this.tbx_Rovid_nev_kepz.Size = new System.Drawing.Size(272, 20);
			this.tbx_Rovid_nev_kepz.TabIndex = 917;
			this.tbx_Rovid_nev_kepz.TabStop = false;
			this.tbx_Rovid_nev_kepz.Text = "tbx_Rovid_nev_kepz";
			// 
			// tbx_Azonosito_kepz
			// 
			this.tbx_Azonosito_kepz.BackColor = System.Drawing.Color.White;
			this.tbx_Azonosito_kepz.Ertek = "tbx_Azonosito_kepz";
			this.tbx_Azonosito_kepz.ForeColor = System.Drawing.Color.Black;
			this.tbx_Azonosito_kepz.Location = new System.Drawing.Point(88, 48);
			this.tbx_Azonosito_kepz.Name = "tbx_Azonosito_kepz";
			this.tbx_Azonosito_kepz.ReadOnly = true;
			this.tbx_Azonosito_kepz.TabIndex = 97;
			this.tbx_Azonosito_kepz.TabStop = false;
			this.tbx_Azonosito_kepz.Text = "tbx_Azonosito_kepz";
			// 
			// lbl_Alap12
			// 
			this.lbl_Alap12.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap12.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap12.Location = new System.Drawing.Point(16, 16);
			this.lbl_Alap12.Name = "lbl_Alap12";
			this.lbl_Alap12.Size = new System.Drawing.Size(72, 20);
			this.lbl_Alap12.TabIndex = 92;
			this.lbl_Alap12.Text = "név";
			this.lbl_Alap12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap15
			// 
			this.lbl_Alap15.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap15.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap15.Location = new System.Drawing.Point(200, 104);
			this.lbl_Alap15.Name = "lbl_Alap15";
			this.lbl_Alap15.Size = new System.Drawing.Size(56, 20);
			this.lbl_Alap15.TabIndex = 912;
			this.lbl_Alap15.Text = "település ";
			this.lbl_Alap15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap16
			// 
			this.lbl_Alap16.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap16.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap16.Location = new System.Drawing.Point(416, 136);
			this.lbl_Alap16.Name = "lbl_Alap16";
			this.lbl_Alap16.Size = new System.Drawing.Size(56, 20);
			this.lbl_Alap16.TabIndex = 912;
			this.lbl_Alap16.Text = "házszám ";
			this.lbl_Alap16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap17
			// 
			this.lbl_Alap17.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap17.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap17.Location = new System.Drawing.Point(16, 200);
			this.lbl_Alap17.Name = "lbl_Alap17";
			this.lbl_Alap17.Size = new System.Drawing.Size(72, 20);
			this.lbl_Alap17.TabIndex = 912;
			this.lbl_Alap17.Text = "telefax ";
			this.lbl_Alap17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap18
			// 
			this.lbl_Alap18.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap18.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap18.Location = new System.Drawing.Point(16, 168);
			this.lbl_Alap18.Name = "lbl_Alap18";
			this.lbl_Alap18.Size = new System.Drawing.Size(72, 20);
			this.lbl_Alap18.TabIndex = 912;
			this.lbl_Alap18.Text = "telefon ";
			this.lbl_Alap18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap19
			// 
			this.lbl_Alap19.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap19.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap19.Location = new System.Drawing.Point(16, 136);
			this.lbl_Alap19.Name = "lbl_Alap19";
			this.lbl_Alap19.Size = new System.Drawing.Size(72, 20);
			this.lbl_Alap19.TabIndex = 912;
			this.lbl_Alap19.Text = "utca/tér/út ";
			this.lbl_Alap19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_a03g02c03
			// 
			this.tbx_a03g02c03.BackColor = System.Drawing.Color.White;
			this.tbx_a03g02c03.Ertek = "tbx_a03g02c03";
			this.tbx_a03g02c03.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g02c03.Location = new System.Drawing.Point(264, 104);
			this.tbx_a03g02c03.Name = "tbx_a03g02c03";
			this.tbx_a03g02c03.ReadOnly = true;
			this.tbx_a03g02c03.Size = new System.Drawing.Size(272, 20);
			this.tbx_a03g02c03.TabIndex = 1;
			this.tbx_a03g02c03.TabStop = false;
			this.tbx_a03g02c03.Text = "tbx_a03g02c03";
			// 
			// tbx_a03g02c04
			// 
			this.tbx_a03g02c04.BackColor = System.Drawing.Color.White;
			this.tbx_a03g02c04.Ertek = "tbx_a03g02c04";
			this.tbx_a03g02c04.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g02c04.Location = new System.Drawing.Point(88, 136);
			this.tbx_a03g02c04.Name = "tbx_a03g02c04";
			this.tbx_a03g02c04.ReadOnly = true;
			this.tbx_a03g02c04.Size = new System.Drawing.Size(325, 20);
			this.tbx_a03g02c04.TabIndex = 2;
			this.tbx_a03g02c04.TabStop = false;
			this.tbx_a03g02c04.Text = "tbx_a03g02c04";
			// 
			// tbx_a03g02c05
			// 
			this.tbx_a03g02c05.BackColor = System.Drawing.Color.White;
			this.tbx_a03g02c05.Ertek = "tbx_a03g02c05";
			this.tbx_a03g02c05.ForeColor = System.Drawing.Color.Black;
			this.tbx_a03g02c05.Location = new System.Drawing.Point(472, 136);
			this.tbx_a03g02c05.Name = "tbx_a03g02c05";
			this.tbx_a03g02c05.ReadOnly = true;
			this.tbx_a03g02c05.Size = new System.Drawing.Size(64, 20);
			this.tbx_a03g02c05.TabIndex = 3;
			this.tbx_a03g02c05.TabStop = false;
			this.tbx_a03g02c05.Text = "tbx_a03g02c05";
			// 
			// tbx_string1
			// 
			this.tbx_string1.BackColor = System.Drawing.Color.White;
			this.tbx_string1.Ertek = "tbx_Nev_kepz";
			this.tbx_string1.ForeColor = System.Drawing.Color.Black;
			this.tbx_string1.Location = new System.Drawing.Point(88, 16);
			this.tbx_string1.Name = "tbx_string1";
			this.tbx_string1.ReadOnly = true;
			this.tbx_string1.Size = new System.Drawing.Size(448, 20);
			this.tbx_string1.TabIndex = 916;
			this.tbx_string1.TabStop = false;
			this.tbx_string1.Text = "tbx_Nev_kepz";
			// 
			// tbx_string2
			// 
			this.tbx_string2.BackColor = System.Drawing.Color.White;
			this.tbx_string2.Ertek = "tbx_Rovid_nev_kepz";
			this.tbx_string2.ForeColor = System.Drawing.Color.Black;
			this.tbx_string2.Location = new System.Drawing.Point(264, 48);
			this.tbx_string2.Name = "tbx_string2";
			this.tbx_string2.ReadOnly = true;
			this.tbx_string2.Size = new System.Drawing.Size(272, 20);
			this.tbx_string2.TabIndex = 917;
			this.tbx_string2.TabStop = false;
			this.tbx_string2.Text = "tbx_Rovid_nev_kepz";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbx_Nev_kar);
			this.groupBox1.Controls.Add(this.lbl_Alap8);
			this.groupBox1.Controls.Add(this.tbx_Rovid_nev_kar);
			this.groupBox1.Controls.Add(this.tbx_Azonosito_kar);
			this.groupBox1.Controls.Add(this.lbl_Alap7);
			this.groupBox1.Controls.Add(this.lbl_Alap9);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(544, 88);
			this.groupBox1.TabIndex = 911;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kar (a03g01)";
			// 
			// tbx_Nev_kar
			// 
			this.tbx_Nev_kar.BackColor = System.Drawing.Color.White;
			this.tbx_Nev_kar.Ertek = "tbx_Nev_kar";
			this.tbx_Nev_kar.ForeColor = System.Drawing.Color.Black;
			this.tbx_Nev_kar.Location = new System.Drawing.Point(88, 16);
			this.tbx_Nev_kar.Name = "tbx_Nev_kar";
			this.tbx_Nev_kar.ReadOnly = true;
			this.tbx_Nev_kar.Size = new System.Drawing.Size(448, 20);
			this.tbx_Nev_kar.TabIndex = 913;
			this.tbx_Nev_kar.TabStop = false;
			this.tbx_Nev_kar.Text = "tbx_Nev_kar";
			// 
			// lbl_Alap8
			// 
			this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap8.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap8.Location = new System.Drawing.Point(16, 48);
			this.lbl_Alap8.Name = "lbl_Alap8";
			this.lbl_Alap8.Size = new System.Drawing.Size(72, 23);
			this.lbl_Alap8.TabIndex = 99;
			this.lbl_Alap8.Text = "azonosítója:";
			this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_Rovid_nev_kar
			// 
			this.tbx_Rovid_nev_kar.BackColor = System.Drawing.Color.White;
			this.tbx_Rovid_nev_kar.Ertek = "tbx_Rovid_nev_kar";
			this.tbx_Rovid_nev_kar.ForeColor = System.Drawing.Color.Black;
			this.tbx_Rovid_nev_kar.Location = new System.Drawing.Point(264, 48);
			this.tbx_Rovid_nev_kar.Name = "tbx_Rovid_nev_kar";
			this.tbx_Rovid_nev_kar.ReadOnly = true;
			this.tbx_Rovid_nev_kar.Size = new System.Drawing.Size(272, 20);
			this.tbx_Rovid_nev_kar.TabIndex = 915;
			this.tbx_Rovid_nev_kar.TabStop = false;
			this.tbx_Rovid_nev_kar.Text = "tbx_Rovid_nev_kar";
			// 
			// tbx_Azonosito_kar
			// 
			this.tbx_Azonosito_kar.BackColor = System.Drawing.Color.White;
			this.tbx_Azonosito_kar.Ertek = "tbx_Azonosito_kar";
			this.tbx_Azonosito_kar.ForeColor = System.Drawing.Color.Black;
			this.tbx_Azonosito_kar.Location = new System.Drawing.Point(88, 48);
			this.tbx_Azonosito_kar.Name = "tbx_Azonosito_kar";
			this.tbx_Azonosito_kar.ReadOnly = true;
			this.tbx_Azonosito_kar.TabIndex = 914;
			this.tbx_Azonosito_kar.TabStop = false;
			this.tbx_Azonosito_kar.Text = "tbx_Azonosito_kar";
			// 
			// lbl_Alap7
			// 
			this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap7.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap7.Location = new System.Drawing.Point(16, 16);
			this.lbl_Alap7.Name = "lbl_Alap7";
			this.lbl_Alap7.Size = new System.Drawing.Size(72, 23);
			this.lbl_Alap7.TabIndex = 92;
			this.lbl_Alap7.Text = "neve";
			this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap9
			// 
			this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap9.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap9.Location = new System.Drawing.Point(200, 48);
			this.lbl_Alap9.Name = "lbl_Alap9";
			this.lbl_Alap9.Size = new System.Drawing.Size(64, 23);
			this.lbl_Alap9.TabIndex = 910;
			this.lbl_Alap9.Text = "rövid neve:";
			this.lbl_Alap9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpb_Tbl_Kitoltendo_Gombok
			// 
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a03t20);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a03t15);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a03t18);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a03t18);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a03t16);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a03t17);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a03t19);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a03t16);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a03t17);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a03t38);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a03t38);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a03t20);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a03t15);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a03t19);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a03t39);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a03t39);
			this.gpb_Tbl_Kitoltendo_Gombok.Location = new System.Drawing.Point(8, 488);
			this.gpb_Tbl_Kitoltendo_Gombok.Name = "gpb_Tbl_Kitoltendo_Gombok";
			this.gpb_Tbl_Kitoltendo_Gombok.Size = new System.Drawing.Size(264, 300);
			this.gpb_Tbl_Kitoltendo_Gombok.TabIndex = 931;
			this.gpb_Tbl_Kitoltendo_Gombok.TabStop = false;
			this.gpb_Tbl_Kitoltendo_Gombok.Text = "Kitöltendő táblák";
			// 
			// btn_a03t20
			// 
			this.btn_a03t20.Location = new System.Drawing.Point(8, 192);
			this.btn_a03t20.Name = "btn_a03t20";
			this.btn_a03t20.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t20.TabIndex = 23;
			this.btn_a03t20.Text = "a03t20";
			this.btn_a03t20.Click += new System.EventHandler(this.btn_a03t20_Click);
			// 
			// btn_a03t15
			// 
			this.btn_a03t15.Location = new System.Drawing.Point(8, 24);
			this.btn_a03t15.Name = "btn_a03t15";
			this.btn_a03t15.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t15.TabIndex = 18;
			this.btn_a03t15.Text = "a03t15";
			this.btn_a03t15.Click += new System.EventHandler(this.btn_a03t15_Click);
			// 
			// btn_a03t18
			// 
			this.btn_a03t18.Location = new System.Drawing.Point(8, 82);
			this.btn_a03t18.Name = "btn_a03t18";
			this.btn_a03t18.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t18.TabIndex = 20;
			this.btn_a03t18.Text = "a03t18";
			this.btn_a03t18.Click += new System.EventHandler(this.btn_a03t18_Click);
			// 
			// lbl_a03t18
			// 
			this.lbl_a03t18.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t18.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t18.Location = new System.Drawing.Point(80, 80);
			this.lbl_a03t18.Name = "lbl_a03t18";
			this.lbl_a03t18.Size = new System.Drawing.Size(168, 24);
			this.lbl_a03t18.TabIndex = 924;
			this.lbl_a03t18.Text = "lbl_a03t18";
			this.lbl_a03t18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_a03t16
			// 
			this.btn_a03t16.Location = new System.Drawing.Point(8, 53);
			this.btn_a03t16.Name = "btn_a03t16";
			this.btn_a03t16.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t16.TabIndex = 19;
			this.btn_a03t16.Text = "a03t16";
			this.btn_a03t16.Click += new System.EventHandler(this.btn_a03t16_Click);
			// 
			// btn_a03t17
			// 
			this.btn_a03t17.Location = new System.Drawing.Point(8, 111);
			this.btn_a03t17.Name = "btn_a03t17";
			this.btn_a03t17.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t17.TabIndex = 21;
			this.btn_a03t17.Text = "a03t17";
			this.btn_a03t17.Click += new System.EventHandler(this.btn_a03t17_Click);
			// 
			// btn_a03t19
			// 
			this.btn_a03t19.Location = new System.Drawing.Point(8, 144);
			this.btn_a03t19.Name = "btn_a03t19";
			this.btn_a03t19.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t19.TabIndex = 22;
			this.btn_a03t19.Text = "a03t19";
			this.btn_a03t19.Click += new System.EventHandler(this.btn_a03t19_Click);
			// 
			// lbl_a03t16
			// 
			this.lbl_a03t16.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t16.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t16.Location = new System.Drawing.Point(80, 51);
			this.lbl_a03t16.Name = "lbl_a03t16";
			this.lbl_a03t16.Size = new System.Drawing.Size(168, 24);
			this.lbl_a03t16.TabIndex = 924;
			this.lbl_a03t16.Text = "lbl_a03t16";
			this.lbl_a03t16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_a03t17
			// 
			this.lbl_a03t17.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t17.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t17.Location = new System.Drawing.Point(80, 109);
			this.lbl_a03t17.Name = "lbl_a03t17";
			this.lbl_a03t17.Size = new System.Drawing.Size(168, 24);
			this.lbl_a03t17.TabIndex = 930;
			this.lbl_a03t17.Text = "lbl_a03t17";
			this.lbl_a03t17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_a03t38
			// 
			this.lbl_a03t38.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t38.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t38.Location = new System.Drawing.Point(80, 232);
			this.lbl_a03t38.Name = "lbl_a03t38";
			this.lbl_a03t38.Size = new System.Drawing.Size(168, 24);
			this.lbl_a03t38.TabIndex = 924;
			this.lbl_a03t38.Text = "lbl_a03t38";
			this.lbl_a03t38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_a03t38
			// 
			this.btn_a03t38.Location = new System.Drawing.Point(8, 232);
			this.btn_a03t38.Name = "btn_a03t38";
			this.btn_a03t38.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t38.TabIndex = 24;
			this.btn_a03t38.Text = "a03t38";
			this.btn_a03t38.Click += new System.EventHandler(this.btn_a03t38_Click);
			// 
			// lbl_a03t20
			// 
			this.lbl_a03t20.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t20.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t20.Location = new System.Drawing.Point(80, 184);
			this.lbl_a03t20.Name = "lbl_a03t20";
			this.lbl_a03t20.Size = new System.Drawing.Size(168, 40);
			this.lbl_a03t20.TabIndex = 924;
			this.lbl_a03t20.Text = "lbl_a03t20";
			this.lbl_a03t20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_a03t15
			// 
			this.lbl_a03t15.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t15.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t15.Location = new System.Drawing.Point(80, 22);
			this.lbl_a03t15.Name = "lbl_a03t15";
			this.lbl_a03t15.Size = new System.Drawing.Size(168, 24);
			this.lbl_a03t15.TabIndex = 924;
			this.lbl_a03t15.Text = "lbl_a03t15";
			this.lbl_a03t15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_a03t19
			// 
			this.lbl_a03t19.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t19.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t19.Location = new System.Drawing.Point(80, 138);
			this.lbl_a03t19.Name = "lbl_a03t19";
			this.lbl_a03t19.Size = new System.Drawing.Size(168, 38);
			this.lbl_a03t19.TabIndex = 924;
			this.lbl_a03t19.Text = "lbl_a03t19";
			this.lbl_a03t19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_a03t39
			// 
			this.btn_a03t39.Location = new System.Drawing.Point(8, 272);
			this.btn_a03t39.Name = "btn_a03t39";
			this.btn_a03t39.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t39.TabIndex = 933;
			this.btn_a03t39.Text = "a03t39";
			this.btn_a03t39.Click += new System.EventHandler(this.btn_a03t39_Click);
			// 
			// lbl_a03t39
			// 
			this.lbl_a03t39.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t39.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t39.Location = new System.Drawing.Point(80, 272);
			this.lbl_a03t39.Name = "lbl_a03t39";
			this.lbl_a03t39.Size = new System.Drawing.Size(176, 24);
			this.lbl_a03t39.TabIndex = 934;
			this.lbl_a03t39.Text = "lbl_a03t39";
			this.lbl_a03t39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gpb_Tbl_Osszesito_Gombok
			// 
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a03t26_u);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a03t26_u);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a03t26_e);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a03t27);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a03t26);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a03t27);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a03t26);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a03t26_e);
			this.gpb_Tbl_Osszesito_Gombok.Location = new System.Drawing.Point(280, 488);
			this.gpb_Tbl_Osszesito_Gombok.Name = "gpb_Tbl_Osszesito_Gombok";
			this.gpb_Tbl_Osszesito_Gombok.Size = new System.Drawing.Size(272, 176);
			this.gpb_Tbl_Osszesito_Gombok.TabIndex = 932;
			this.gpb_Tbl_Osszesito_Gombok.TabStop = false;
			this.gpb_Tbl_Osszesito_Gombok.Text = "Összesítő táblák";
			// 
			// lbl_a03t26_u
			// 
			this.lbl_a03t26_u.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t26_u.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t26_u.Location = new System.Drawing.Point(88, 102);
			this.lbl_a03t26_u.Name = "lbl_a03t26_u";
			this.lbl_a03t26_u.Size = new System.Drawing.Size(176, 24);
			this.lbl_a03t26_u.TabIndex = 928;
			this.lbl_a03t26_u.Text = "lbl_a03t26_u";
			this.lbl_a03t26_u.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_a03t26_u
			// 
			this.btn_a03t26_u.Location = new System.Drawing.Point(16, 104);
			this.btn_a03t26_u.Name = "btn_a03t26_u";
			this.btn_a03t26_u.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t26_u.TabIndex = 28;
			this.btn_a03t26_u.Text = "a03t26_u";
			this.btn_a03t26_u.Click += new System.EventHandler(this.btn_a03t26_u_Click);
			// 
			// btn_a03t26_e
			// 
			this.btn_a03t26_e.Location = new System.Drawing.Point(16, 64);
			this.btn_a03t26_e.Name = "btn_a03t26_e";
			this.btn_a03t26_e.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t26_e.TabIndex = 26;
			this.btn_a03t26_e.Text = "a03t26_e";
			this.btn_a03t26_e.Click += new System.EventHandler(this.btn_a03t26_e_Click);
			// 
			// btn_a03t27
			// 
			this.btn_a03t27.Location = new System.Drawing.Point(16, 144);
			this.btn_a03t27.Name = "btn_a03t27";
			this.btn_a03t27.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t27.TabIndex = 29;
			this.btn_a03t27.Text = "a03t27";
			this.btn_a03t27.Click += new System.EventHandler(this.btn_a03t27_Click);
			// 
			// btn_a03t26
			// 
			this.btn_a03t26.Location = new System.Drawing.Point(16, 24);
			this.btn_a03t26.Name = "btn_a03t26";
			this.btn_a03t26.Size = new System.Drawing.Size(64, 20);
			this.btn_a03t26.TabIndex = 25;
			this.btn_a03t26.Text = "a03t26";
			this.btn_a03t26.Click += new System.EventHandler(this.btn_a03t26_Click);
			// 
			// lbl_a03t27
			// 
			this.lbl_a03t27.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t27.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t27.Location = new System.Drawing.Point(88, 142);
			this.lbl_a03t27.Name = "lbl_a03t27";
			this.lbl_a03t27.Size = new System.Drawing.Size(176, 24);
			this.lbl_a03t27.TabIndex = 924;
			this.lbl_a03t27.Text = "lbl_a03t27";
			this.lbl_a03t27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_a03t26
			// 
			this.lbl_a03t26.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t26.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t26.Location = new System.Drawing.Point(88, 22);
			this.lbl_a03t26.Name = "lbl_a03t26";
			this.lbl_a03t26.Size = new System.Drawing.Size(176, 24);
			this.lbl_a03t26.TabIndex = 924;
			this.lbl_a03t26.Text = "lbl_a03t26";
			this.lbl_a03t26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_a03t26_e
			// 
			this.lbl_a03t26_e.BackColor = System.Drawing.Color.Transparent;
			this.lbl_a03t26_e.ForeColor = System.Drawing.Color.Black;
			this.lbl_a03t26_e.Location = new System.Drawing.Point(88, 62);
			this.lbl_a03t26_e.Name = "lbl_a03t26_e";
			this.lbl_a03t26_e.Size = new System.Drawing.Size(176, 24);
			this.lbl_a03t26_e.TabIndex = 926;
			this.lbl_a03t26_e.Text = "lbl_a03t26_e";
			this.lbl_a03t26_e.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_Alap1
			// 
			this.btn_Alap1.Location = new System.Drawing.Point(296, 504);
			this.btn_Alap1.Name = "btn_Alap1";
			this.btn_Alap1.Size = new System.Drawing.Size(64, 20);
			this.btn_Alap1.TabIndex = 18;
			this.btn_Alap1.Text = "a03t26";
			// 
			// lbl_Alap1
			// 
			this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap1.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap1.Location = new System.Drawing.Point(368, 544);
			this.lbl_Alap1.Name = "lbl_Alap1";
			this.lbl_Alap1.Size = new System.Drawing.Size(176, 24);
			this.lbl_Alap1.TabIndex = 926;
			this.lbl_Alap1.Text = "lbl_a03t26_e";
			this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_Alap2
			// 
			this.btn_Alap2.Location = new System.Drawing.Point(296, 544);
			this.btn_Alap2.Name = "btn_Alap2";
			this.btn_Alap2.Size = new System.Drawing.Size(64, 20);
			this.btn_Alap2.TabIndex = 19;
			this.btn_Alap2.Text = "a03t26_e";
			// 
			// lbl_Alap2
			// 
			this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap2.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap2.Location = new System.Drawing.Point(368, 504);
			this.lbl_Alap2.Name = "lbl_Alap2";
			this.lbl_Alap2.Size = new System.Drawing.Size(176, 24);
			this.lbl_Alap2.TabIndex = 924;
			this.lbl_Alap2.Text = "lbl_a03t26";
			this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap29
			// 
			this.lbl_Alap29.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap29.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap29.Location = new System.Drawing.Point(104, 454);
			this.lbl_Alap29.Name = "lbl_Alap29";
			this.lbl_Alap29.Size = new System.Drawing.Size(168, 24);
			this.lbl_Alap29.TabIndex = 924;
			this.lbl_Alap29.Text = "lbl_a03t18";
			this.lbl_Alap29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pnl_fejlec
			// 
			this.pnl_fejlec.Controls.Add(this.btn_kapcs1);
			this.pnl_fejlec.Controls.Add(this.pictureBox1);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap3);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap6);
			this.pnl_fejlec.Controls.Add(this.lbl_kapcs1);
			this.pnl_fejlec.Controls.Add(this.lbl_l_id);
			this.pnl_fejlec.Controls.Add(this.lbl_int_id);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap4);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap5);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap28);
			this.pnl_fejlec.Location = new System.Drawing.Point(5, 8);
			this.pnl_fejlec.Name = "pnl_fejlec";
			this.pnl_fejlec.Size = new System.Drawing.Size(558, 120);
			this.pnl_fejlec.TabIndex = 910;
			// 
			// btn_kapcs1
			// 
			this.btn_kapcs1.Location = new System.Drawing.Point(416, 88);
			this.btn_kapcs1.Name = "btn_kapcs1";
			this.btn_kapcs1.Size = new System.Drawing.Size(24, 20);
			this.btn_kapcs1.TabIndex = 1919;
			this.btn_kapcs1.TabStop = false;
			this.btn_kapcs1.Text = "->";
			this.btn_kapcs1.Click += new System.EventHandler(this.btn_kapcs1_Click);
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
			this.lbl_Alap3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_Alap3.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap3.Location = new System.Drawing.Point(8, 40);
			this.lbl_Alap3.Name = "lbl_Alap3";
			this.lbl_Alap3.Size = new System.Drawing.Size(336, 23);
			this.lbl_Alap3.TabIndex = 91;
			this.lbl_Alap3.Text = "Adatszolgáltatás a felsőoktatás képzési helyeiről";
			// 
			// lbl_Alap6
			// 
			this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_Alap6.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap6.Location = new System.Drawing.Point(8, 8);
			this.lbl_Alap6.Name = "lbl_Alap6";
			this.lbl_Alap6.Size = new System.Drawing.Size(336, 23);
			this.lbl_Alap6.TabIndex = 91;
			this.lbl_Alap6.Text = "Képzési hely adatlap   (OSAP 1434, 1435)";
			// 
			// lbl_kapcs1
			// 
			this.lbl_kapcs1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_kapcs1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_kapcs1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_kapcs1.ForeColor = System.Drawing.Color.Black;
			this.lbl_kapcs1.Location = new System.Drawing.Point(368, 88);
			this.lbl_kapcs1.Name = "lbl_kapcs1";
			this.lbl_kapcs1.Size = new System.Drawing.Size(40, 20);
			this.lbl_kapcs1.TabIndex = 918;
			this.lbl_kapcs1.Text = "lbl_kapcs1";
			this.lbl_kapcs1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_l_id
			// 
			this.lbl_l_id.BackColor = System.Drawing.Color.Transparent;
			this.lbl_l_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_l_id.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_l_id.ForeColor = System.Drawing.Color.Black;
			this.lbl_l_id.Location = new System.Drawing.Point(128, 88);
			this.lbl_l_id.Name = "lbl_l_id";
			this.lbl_l_id.Size = new System.Drawing.Size(40, 20);
			this.lbl_l_id.TabIndex = 917;
			this.lbl_l_id.Text = "lbl_l_id";
			this.lbl_l_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_int_id
			// 
			this.lbl_int_id.BackColor = System.Drawing.Color.Transparent;
			this.lbl_int_id.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lbl_int_id.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_int_id.ForeColor = System.Drawing.Color.Black;
			this.lbl_int_id.Location = new System.Drawing.Point(128, 64);
			this.lbl_int_id.Name = "lbl_int_id";
			this.lbl_int_id.Size = new System.Drawing.Size(136, 20);
			this.lbl_int_id.TabIndex = 914;
			this.lbl_int_id.Text = "lbl_int_id";
			this.lbl_int_id.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_Alap4
			// 
			this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap4.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap4.Location = new System.Drawing.Point(24, 88);
			this.lbl_Alap4.Name = "lbl_Alap4";
			this.lbl_Alap4.Size = new System.Drawing.Size(104, 20);
			this.lbl_Alap4.TabIndex = 915;
			this.lbl_Alap4.Text = "Adatlap sorszáma:";
			this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_Alap5
			// 
			this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_Alap5.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap5.Location = new System.Drawing.Point(8, 64);
			this.lbl_Alap5.Name = "lbl_Alap5";
			this.lbl_Alap5.Size = new System.Drawing.Size(120, 20);
			this.lbl_Alap5.TabIndex = 916;
			this.lbl_Alap5.Text = "Intézmény azonosító:";
			this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_Alap28
			// 
			this.lbl_Alap28.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap28.ForeColor = System.Drawing.Color.Black;
			this.lbl_Alap28.Location = new System.Drawing.Point(184, 88);
			this.lbl_Alap28.Name = "lbl_Alap28";
			this.lbl_Alap28.Size = new System.Drawing.Size(184, 20);
			this.lbl_Alap28.TabIndex = 913;
			this.lbl_Alap28.Text = "Kari adatlap sorszáma:";
			this.lbl_Alap28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// pnl_GombSor
			// 
			this.pnl_GombSor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.pnl_GombSor.Controls.Add(this.btn_LapVizsgalat);
			this.pnl_GombSor.Controls.Add(this.btn_Nyomtat);
			this.pnl_GombSor.Controls.Add(this.btn_Ment);
			this.pnl_GombSor.Controls.Add(this.btn_Bezar);
			this.pnl_GombSor.Location = new System.Drawing.Point(216, 733);
			this.pnl_GombSor.Name = "pnl_GombSor";
			this.pnl_GombSor.Size = new System.Drawing.Size(376, 40);
			this.pnl_GombSor.TabIndex = 911;
			// 
			// btn_LapVizsgalat
			// 
			this.btn_LapVizsgalat.Location = new System.Drawing.Point(104, 8);
			this.btn_LapVizsgalat.Name = "btn_LapVizsgalat";
			this.btn_LapVizsgalat.Size = new System.Drawing.Size(70, 24);
			this.btn_LapVizsgalat.TabIndex = 15;
			this.btn_LapVizsgalat.Text = "Vizsgálat";
			this.btn_LapVizsgalat.Click += new System.EventHandler(this.btn_LapVizsgalat_Click);
			// 
			// btn_Nyomtat
			// 
			this.btn_Nyomtat.Location = new System.Drawing.Point(208, 8);
			this.btn_Nyomtat.Name = "btn_Nyomtat";
			this.btn_Nyomtat.Size = new System.Drawing.Size(70, 24);
			this.btn_Nyomtat.TabIndex = 16;
			this.btn_Nyomtat.Text = "Nyomtatás";
			this.btn_Nyomtat.Click += new System.EventHandler(this.btn_Nyomtat_Click);
			// 
			// btn_Ment
			// 
			this.btn_Ment.Location = new System.Drawing.Point(16, 8);
			this.btn_Ment.Name = "btn_Ment";
			this.btn_Ment.Size = new System.Drawing.Size(70, 24);
			this.btn_Ment.TabIndex = 14;
			this.btn_Ment.Text = "Mentés";
			this.btn_Ment.Click += new System.EventHandler(this.btn_Ment_Click);
			// 
			// btn_Bezar
			// 
			this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Bezar.Location = new System.Drawing.Point(288, 8);
			this.btn_Bezar.Name = "btn_Bezar";
			this.btn_Bezar.Size = new System.Drawing.Size(70, 24);
			this.btn_Bezar.TabIndex = 17;
			this.btn_Bezar.Text = "Bezárás";
			this.btn_Bezar.Click += new System.EventHandler(this.btn_Bezar_Click);
			// 
			// frm_sta3kep
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_Bezar;
			this.ClientSize = new System.Drawing.Size(584, 774);
			this.Controls.Add(this.pnl_GombSor);
			this.Controls.Add(this.pnl_fejlec);
			this.Controls.Add(this.pnl_Adat);
			this.DockPadding.Bottom = 40;
			this.DockPadding.Left = 5;
			this.DockPadding.Right = 5;
			this.DockPadding.Top = 135;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = true;
			this.Name = "frm_sta3kep";
			this.Text = "STA3KEP";
			this.Resize += new System.EventHandler(this.Frm_StaAlap_Resize);
			this.Load += new System.EventHandler(this.frm_sta3kep_Load);
			this.pnl_Adat.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.gpb_Tbl_Kitoltendo_Gombok.ResumeLayout(false);
			this.gpb_Tbl_Osszesito_Gombok.ResumeLayout(false);
			this.pnl_fejlec.ResumeLayout(false);
			this.pnl_GombSor.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The order matters: CellaTipusok-based enabling runs before the data is bound, and the
		/// save button binding is added after loading. mostLoad is cleared before the resize call
		/// so Frm_StaAlap_Resize runs in its normal mode.
		/// </summary>
		private void frm_sta3kep_Load(object sender, EventArgs e)
		{
			LapTulajdonsagokBeolv();
			Vizsgalatok.VezElemEngedelyezes(this, Tabla.CellaTipusok, true);
			AdatFeltoltes();
			UrlapFormazas();
			// Keeps Mentés enabled exactly while Tabla reports unsaved changes.
			btn_Ment.DataBindings.Add("Enabled", Tabla, "AdatModosult");
			mostLoad = false;
			Frm_StaAlap_Resize(null, null);
		}
		/// <summary>
		/// Yes saves and closes only if AdatMentes succeeds. No closes without saving. Cancel keeps
		/// the form open.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
		{
			DialogResult vissza;
			bool ok = true;
			if (Tabla.AdatModosult)
			{
				vissza = MessageBox.Show(this, "Kívánja menteni a(z) '" + Tabla.Nev + "' adatait?"
					, "Adatmentés", MessageBoxButtons.YesNoCancel);
				if (vissza == DialogResult.Cancel)
				{
					ok = false;
				}
				else if (vissza == DialogResult.Yes)
				{
					if (!AdatMentes())
					{
						ok = false;
					}
				}
				else
					ok = true;
			}
			// Set before base.OnClosing so the base class and any Closing handlers see the user's
			// choice.
			e.Cancel = !ok;
			base.OnClosing(e);
			// Overwrites the result after the base call: closing is also cancelled while
			// GyerekUrlapNyitva reports an open child for this Int_id/L_id. The cast requires the
			// MDI parent to be a frm_Fomenu.
			e.Cancel = Altalanos.GyerekUrlapNyitva(Tabla.Int_id, Tabla.L_id, (frm_Fomenu)MdiParent) || !ok;

		}
		/// <summary>
		/// Fixes colours, title and maximum size. For example, with a 17 px scrollbar the width is
		/// 5 + 558 + 5 + 17 + 1 = 586. The height is 135 + 599 + 40 + 17 + 30 = 821, using
		/// pnl_Adat's docked height.
		/// </summary>
		private void UrlapFormazas()
		{
			pnl_fejlec.BackColor = PrgParameterek.Szin_FejlecHatter;
			pnl_Adat.BackColor = PrgParameterek.Szin_UrlapHatter;
			int gorgoV = System.Windows.Forms.SystemInformation.VerticalScrollBarWidth;
			int gorgoH = System.Windows.Forms.SystemInformation.HorizontalScrollBarHeight;
			urlapMaxSzelesseg = pnl_fejlec.Left + pnl_fejlec.Width + 5 + gorgoV + 1;
			urlapMaxMagassag = pnl_Adat.Top + pnl_Adat.Height + 40 + gorgoH + 30;
			UrlapMaxMeret();
			this.Text = Tabla.Nev + " (lap:" + Tabla.L_id.ToString() + ")";
			// The read-only master-data boxes get the form background so they look different from
			// editable fields.
			tbx_Nev_kar.BackColor = PrgParameterek.Szin_UrlapHatter;
			tbx_Nev_kepz.BackColor = PrgParameterek.Szin_UrlapHatter;
			tbx_Azonosito_kar.BackColor = PrgParameterek.Szin_UrlapHatter;
			tbx_Azonosito_kepz.BackColor = PrgParameterek.Szin_UrlapHatter;
			tbx_Rovid_nev_kar.BackColor = PrgParameterek.Szin_UrlapHatter;
			tbx_Rovid_nev_kepz.BackColor = PrgParameterek.Szin_UrlapHatter;

			tbx_a03g02c02.BackColor = PrgParameterek.Szin_UrlapHatter;
			tbx_a03g02c03.BackColor = PrgParameterek.Szin_UrlapHatter;
			tbx_a03g02c04.BackColor = PrgParameterek.Szin_UrlapHatter;
			tbx_a03g02c05.BackColor = PrgParameterek.Szin_UrlapHatter;

			GombIgazitas();


		}
		/// <summary>
		/// Lays the buttons out right to left with a 5 px gap, measured from btn_Bezar. With 70 px
		/// buttons, the panel is (70+5)*4 = 300 wide and the buttons sit at Left 230 (Bezar), 155
		/// (Nyomtat), 80 (LapVizsgalat) and 5 (Ment). The panel is then right-aligned 10 px below
		/// pnl_Adat.
		/// </summary>
		private void GombIgazitas()
		{
			int k = 5;
			pnl_GombSor.Width = (btn_Bezar.Width + k) * 4;
			pnl_GombSor.Height = btn_Bezar.Height;
			btn_Bezar.Left = pnl_GombSor.Width - btn_Bezar.Width;
			int bal = btn_Bezar.Left;
			foreach (Control cs in pnl_GombSor.Controls)
			{
				if (cs is Button)
				{
					cs.Top = 0;
				}
			}
			btn_Nyomtat.Left = bal - btn_Nyomtat.Width - k;
			bal = btn_Nyomtat.Left;
			btn_LapVizsgalat.Left = bal - btn_LapVizsgalat.Width - k;
			bal = btn_LapVizsgalat.Left;

			btn_Ment.Left = bal - btn_Ment.Width - k;

			pnl_GombSor.Left = (pnl_Adat.Left + pnl_Adat.Width) - pnl_GombSor.Width - 5;
			pnl_GombSor.Top = pnl_Adat.Top + pnl_Adat.Height + 10;
		}

		/// <summary>
		/// Close raises OnClosing, so the save prompt and the child-form check still apply.
		/// </summary>
		private void btn_Bezar_Click(object sender, EventArgs e)
		{
			Close();
		}
		/// <summary>
		/// After a successful save, the sheet is marked as not checked through AdalapNemEllenorzott
		/// and the main list is refreshed.
		/// </summary>
		private void btn_Ment_Click(object sender, EventArgs e)//Mentés gomb
		{
			string strSzov = "Biztosan menti a " + Tabla.Nev + " adatlap adatait?";
			if (MessageBox.Show(strSzov, "Adatlap mentés", MessageBoxButtons.YesNo) == DialogResult.No)
				return;
			if (AdatMentes())
			{
				Vizsgalatok.AdalapNemEllenorzott(Tabla.L_id.ToString());
				((frm_Fomenu)MdiParent).LajstromFrissites(false);
				Uzen.Info("Az adatlap mentése befejeződött.");
			}
			else
				Uzen.Hiba("Az adatlap mentése során hiba lépett fel.");
		}

		/// <summary>
		/// A success message appears only when PrintSta3Kep returns true; exceptions are shown as
		/// errors, and the cursor is reset in every case.
		/// </summary>
		private void btn_Nyomtat_Click(object sender, EventArgs e)
		{
			try
			{
				if (Nyomtatas.prt_StaTabla.PrintSta3Kep(Tabla))
				{
					Uzen.Info("A nyomtatás befejeződött.");
				}
			}
			catch (Exception hiba)
			{
				Uzen.Hiba(hiba.Message);
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		/// <summary>
		/// true enables the header, data and button panels; false disables all three.
		/// </summary>
		private void GombEngedelyezes(bool tilt)
		{
			pnl_Adat.Enabled = pnl_fejlec.Enabled = pnl_GombSor.Enabled = tilt;
		}

		/// <summary>
		/// Every table button follows this pattern: it disables the form, opens the table named by
		/// its own Text, then re-enables the form. Changing a button's Text therefore changes which
		/// table it opens.
		/// </summary>
		private void btn_a03t26_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			FixTablaNyitas(this, btn_a03t26.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}

		private void btn_a03t26_e_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			FixTablaNyitas(this, btn_a03t26_e.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		private void btn_a03t26_u_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			FixTablaNyitas(this, btn_a03t26_u.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		private void btn_a03t27_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			FixTablaNyitas(this, btn_a03t27.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}

		private void btn_a03t38_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			FixTablaNyitas(this, btn_a03t38.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}

		private void btn_a03t15_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			FixTablaNyitas(this, btn_a03t15.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		private void btn_a03t16_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			FixTablaNyitas(this, btn_a03t16.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		private void btn_a03t17_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			// a03t17, a03t19 and a03t20 open through GumiTablaNyitas; the other table buttons use
			// FixTablaNyitas.
			GumiTablaNyitas(this, btn_a03t17.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		private void btn_a03t18_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			FixTablaNyitas(this, btn_a03t18.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}

		private void btn_a03t19_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			GumiTablaNyitas(this, btn_a03t19.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}

		private void btn_a03t20_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			GumiTablaNyitas(this, btn_a03t20.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		private void btn_a03t39_Click(object sender, EventArgs e)
		{
			GombEngedelyezes(false);
			FixTablaNyitas(this, btn_a03t39.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		/// <summary>
		/// Sets the table caption on pnl_Adat, then loads the field values.
		/// </summary>
		private void AdatFeltoltes()
		{
			StaTablaFelirat(Tabla.Nev, pnl_Adat);
			AdatBinding();
		}
		/// <summary>
		/// EndCurrentEdit pushes the value still being typed into the bound TblAdatok row; without
		/// it the last edit would be missed by validation and saving. Returns false on failed
		/// validation, a failed save or an exception (whose message is shown). On success it
		/// enables both table button groups.
		/// </summary>
		private bool AdatMentes()
		{
			try
			{
				BindingContext[Tabla.TblAdatok].EndCurrentEdit();
				if(Vizsgalatok.SegedUrlapVezElemEllenorzes(this, Tabla.CellaTipusok))
				{
					if(Tabla.AdatMentes())
					{
						gpb_Tbl_Osszesito_Gombok.Enabled = true;
						gpb_Tbl_Kitoltendo_Gombok.Enabled = true;
						return true;
					}
					else
						return false;
				}
				else
					return false; 
			}
			catch (Exception hiba)
			{
				Uzen.Hiba(hiba.Message);
				return false;
			}
		}
		/// <summary>
		/// Needs TblAdatok to have at least one row, because every access uses Rows[0]. The address
		/// fields a03g02c02–c05 are copied once into read-only boxes, so edits never flow back. The
		/// phone, fax and a03g03 fields are bound to Ertek, so user changes go into the row and are
		/// saved.
		/// </summary>
		private void AdatBinding()
		{
			lbl_int_id.Text = Tabla.IntTorzs.FormazottAzonosito;
			lbl_l_id.Text = Tabla.L_id.ToString();
			// This linked sheet number is what btn_kapcs1 later parses and opens.
			lbl_kapcs1.Text = Tabla.TblAdatok.Rows[0]["kapcs1"].ToString();

			tbx_Nev_kar.Ertek = Tabla.KarTorzs.Nev;
			tbx_Rovid_nev_kar.Ertek = Tabla.KarTorzs.Rovid_nev;
			tbx_Azonosito_kar.Ertek = Tabla.KarTorzs.FormazottAzonosito;
			tbx_Nev_kepz.Ertek = Tabla.KepTorzs.Nev;
			tbx_Rovid_nev_kepz.Ertek = Tabla.KepTorzs.Rovid_nev;
			tbx_Azonosito_kepz.Ertek = Tabla.KepTorzs.FormazottAzonosito;

			tbx_a03g02c02.Ertek = Tabla.TblAdatok.Rows[0]["a03g02c02"].ToString();
			tbx_a03g02c03.Ertek = Tabla.TblAdatok.Rows[0]["a03g02c03"].ToString();
			tbx_a03g02c04.Ertek = Tabla.TblAdatok.Rows[0]["a03g02c04"].ToString();
			tbx_a03g02c05.Ertek = Tabla.TblAdatok.Rows[0]["a03g02c05"].ToString();

			tbx_a03g02c06.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g02c06"));
			tbx_a03g02c07.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g02c07"));
			tbx_a03g02c08.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g02c08"));
			tbx_a03g02c09.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g02c09"));

			tbx_a03g03c01.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g03c01"));
			tbx_a03g03c02.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g03c02"));
			tbx_a03g03c03.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g03c03"));
			tbx_a03g03c04.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g03c04"));
			tbx_a03g03c05.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g03c05"));
			tbx_a03g03c06.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a03g03c06"));
		}

		/// <summary>
		/// Opens the linked sheet of the same institution; a parsed value of 0 or less does
		/// nothing.
		/// </summary>
		private void btn_kapcs1_Click(object sender, EventArgs e)
		{
			int int_jel = Tabla.Int_id;
			int l_id = Altalanos.Konv_int(lbl_kapcs1.Text);
			if (l_id > 0)
			{
				AdatlapMuveletek.AdatlapMegnyitas(MdiParent, int_jel, l_id);
			}
		}
		/// <summary>
		/// Enables both table button groups only if the check with arguments -1 and false passes,
		/// and disables them otherwise.
		/// </summary>
		private void TablakTolthetoek()
		{
			if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, Tabla.CellaTipusok, (short)(-1), false))
			{
				gpb_Tbl_Osszesito_Gombok.Enabled = true;
				gpb_Tbl_Kitoltendo_Gombok.Enabled = true;
			}
			else
			{
				gpb_Tbl_Osszesito_Gombok.Enabled = false;
				gpb_Tbl_Kitoltendo_Gombok.Enabled = false;
			}
		}

		/// <summary>
		/// Builds the summaries for this sheet first, so that AdatlapVizsgalat then checks the
		/// freshly summarised data.
		/// </summary>
		public void btn_LapVizsgalat_Click(object sender, EventArgs e)
		{
			Osszesitesek ossz = new Osszesitesek();
			ossz.OsszesitesBazisban(Tabla.Int_id, Tabla.L_id, "");
			Vizsgalatok.AdatlapVizsgalat(Tabla.Int_id, Tabla.L_id, (frm_Fomenu)MdiParent);
		}

	}

}
