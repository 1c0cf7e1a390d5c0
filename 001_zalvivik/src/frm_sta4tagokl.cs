/*
 * Shows one data sheet, identified by an institution id and a sheet id, as a form built on
 * Frm_StaAlap. The constructor lays out the controls and then creates the Sta4OklAdatok object
 * that every later step reads. On load, the form reads the sheet properties, enables controls by
 * cell type, fills the header and read-only fields, then sizes and colours the window. The table
 * buttons open sub-tables by passing their own caption as the table name. Closing asks whether to
 * save changed data, and it is also refused while the parent reports this sheet's child forms as
 * open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using zalvivik.Komponensek;
using zalvivik.Tablak;

namespace zalvivik {
	/// <summary>
	/// Description of frm_sta4tagokl.
	/// </summary>
	public class frm_sta4tagokl : zalvivik.Komponensek.Frm_StaAlap {
		/// <summary>
		/// InitializeComponent runs before Tabla is assigned. This works because the handlers it
		/// wires only read Tabla when they fire, which is after construction.
		/// </summary>
		public frm_sta4tagokl(int int_id, int l_id) {
			//
			// The constructor.
			//
			InitializeComponent();
			// Tabla must be set before Load fires, since the Load handler reads Tabla.CellaTipusok
			// and the later steps read its master records.
			Tabla = new Sta4OklAdatok(int_id, l_id);
		}
		
		/// <summary>
		/// Az adott form modulba tartozó statikus nézetadatok.
		/// </summary>
		public Sta4OklAdatok Tabla;
		
		private Btn_Alap btn_LapVizsgalat;
		private Btn_Alap btn_Nyomtat;
		private Btn_Alap btn_Bezar;
		private Panel pnl_GombSor;
		private Panel pnl_fejlec;
		private PictureBox pictureBox1;
		private Lbl_Alap lbl_Alap3;
		private Lbl_Alap lbl_Alap6;
		private GroupBox groupBox2;
		private Lbl_Alap lbl_Alap12;
		private Btn_Alap btn_a04t35;
		private Btn_Alap btn_a04t30;
		private Btn_Alap btn_a04t29;
		private Btn_Alap btn_a04t33;
		private Btn_Alap btn_a04t28;
		private Btn_Alap btn_a04t32;
		private Btn_Alap btn_a04t14;
		private Btn_Alap btn_a04t31;
		private Btn_Alap btn_a04t13;
		private Lbl_Alap lbl_a04t28;
		private Lbl_Alap lbl_a04t14;
		private Lbl_Alap lbl_a04t13;
		private Lbl_Alap lbl_a04t30;
		private Lbl_Alap lbl_a04t29;
		private Lbl_Alap lbl_a04t31;
		private Lbl_Alap lbl_a04t32;
		private Lbl_Alap lbl_a04t33;
		private Lbl_Alap lbl_a04t35;
		private Lbl_Alap lbl_a04t13_ö;
		private Btn_Alap btn_a04t13_ö;
		private Btn_Alap btn_a04t37;
		private Lbl_Alap lbl_a04t37;
		private Tbx_string tbx_a04g02c01;
		private GroupBox groupBox1;
		private Tbx_string tbx_Nev_kepz;
		private Tbx_string tbx_Nev_kar;
		private Lbl_Alap lbl_Alap15;
		private Lbl_Alap lbl_Alap8;
		private Tbx_string tbx_Rovid_nev_kar;
		private Tbx_string tbx_Azonosito_kar;
		private Lbl_Alap lbl_Alap7;
		private Lbl_Alap lbl_Alap13;
		private Tbx_string tbx_Azonosito_kepz;
		private Tbx_string tbx_Rovid_nev_kepz;
		private Lbl_Alap lbl_Alap9;
		private Lbl_Alap lbl_Alap14;
		private Tbx_string tbx_string1;
		private Tbx_string tbx_string2;
		private Tbx_string tbx_string3;
		private Tbx_string tbx_string4;
		private Tbx_string tbx_string5;
		private Lbl_Alap lbl_kapcs2;
		private Lbl_Alap lbl_l_id;
		private Lbl_Alap lbl_int_id;
		private Lbl_Alap lbl_Alap4;
		private Lbl_Alap lbl_Alap10;
		private Lbl_Alap lbl_Alap5;
		private Btn_Alap btn_kapcs2;
		private GroupBox gpb_Tbl_Osszesito_Gombok;
		private GroupBox gpb_Tbl_Kitoltendo_Gombok;
		private Panel pnl_Adat;
		private System.ComponentModel.Container components = null;
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The captions and Ertek values set here are placeholders; AdatBinding overwrites the
		/// header labels and the named read-only boxes at load. pnl_Adat is docked Fill inside
		/// DockPadding of 135 at the top and 40 at the bottom, so it fills the band between the
		/// header panel and the button row.
		/// </summary>
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_sta4tagokl));
			this.pnl_GombSor = new Panel();
			this.btn_LapVizsgalat = new Btn_Alap();
			this.btn_Nyomtat = new Btn_Alap();
			this.btn_Bezar = new Btn_Alap();
			this.pnl_Adat = new Panel();
			this.groupBox1 = new GroupBox();
			this.tbx_Nev_kepz = new Tbx_string();
			this.tbx_Nev_kar = new Tbx_string();
			this.lbl_Alap15 = new Lbl_Alap();
			this.lbl_Alap8 = new Lbl_Alap();
			this.tbx_Rovid_nev_kar = new Tbx_string();
			this.tbx_Azonosito_kar = new Tbx_string();
			this.lbl_Alap7 = new Lbl_Alap();
			this.lbl_Alap13 = new Lbl_Alap();
			this.tbx_Azonosito_kepz = new Tbx_string();
			this.tbx_Rovid_nev_kepz = new Tbx_string();
			this.lbl_Alap9 = new Lbl_Alap();
			this.lbl_Alap14 = new Lbl_Alap();
			this.tbx_string1 = new Tbx_string();
			this.tbx_string2 = new Tbx_string();
			this.tbx_string3 = new Tbx_string();
			this.tbx_string4 = new Tbx_string();
			this.tbx_string5 = new Tbx_string();
			this.groupBox2 = new GroupBox();
			this.lbl_Alap12 = new Lbl_Alap();
			this.tbx_a04g02c01 = new Tbx_string();
			this.gpb_Tbl_Kitoltendo_Gombok = new GroupBox();
			this.btn_a04t14 = new Btn_Alap();
			this.btn_a04t35 = new Btn_Alap();
			this.lbl_a04t32 = new Lbl_Alap();
			this.btn_a04t33 = new Btn_Alap();
			this.lbl_a04t13 = new Lbl_Alap();
			this.btn_a04t30 = new Btn_Alap();
			this.btn_a04t28 = new Btn_Alap();
			this.btn_a04t31 = new Btn_Alap();
			this.lbl_a04t35 = new Lbl_Alap();
			this.lbl_a04t33 = new Lbl_Alap();
			this.lbl_a04t29 = new Lbl_Alap();
			this.btn_a04t13 = new Btn_Alap();
			this.lbl_a04t14 = new Lbl_Alap();
			this.lbl_a04t31 = new Lbl_Alap();
			this.btn_a04t29 = new Btn_Alap();
			this.btn_a04t32 = new Btn_Alap();
			this.lbl_a04t28 = new Lbl_Alap();
			this.lbl_a04t30 = new Lbl_Alap();
			this.gpb_Tbl_Osszesito_Gombok = new GroupBox();
			this.lbl_a04t13_ö = new Lbl_Alap();
			this.btn_a04t13_ö = new Btn_Alap();
			this.btn_a04t37 = new Btn_Alap();
			this.lbl_a04t37 = new Lbl_Alap();
			this.pnl_fejlec = new Panel();
			this.btn_kapcs2 = new Btn_Alap();
			this.lbl_kapcs2 = new Lbl_Alap();
			this.lbl_l_id = new Lbl_Alap();
			this.lbl_int_id = new Lbl_Alap();
			this.lbl_Alap4 = new Lbl_Alap();
			this.lbl_Alap10 = new Lbl_Alap();
			this.lbl_Alap5 = new Lbl_Alap();
			this.pictureBox1 = new PictureBox();
			this.lbl_Alap6 = new Lbl_Alap();
			this.lbl_Alap3 = new Lbl_Alap();
			this.pnl_GombSor.SuspendLayout();
			this.pnl_Adat.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.gpb_Tbl_Kitoltendo_Gombok.SuspendLayout();
			this.gpb_Tbl_Osszesito_Gombok.SuspendLayout();
			this.pnl_fejlec.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnl_GombSor
			// 
			this.pnl_GombSor.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pnl_GombSor.Controls.Add(this.btn_LapVizsgalat);
			this.pnl_GombSor.Controls.Add(this.btn_Nyomtat);
			this.pnl_GombSor.Controls.Add(this.btn_Bezar);
			this.pnl_GombSor.Location = new Point(200, 671);
			this.pnl_GombSor.Name = "pnl_GombSor";
			this.pnl_GombSor.Size = new Size(368, 40);
			this.pnl_GombSor.TabIndex = 94;
			// 
			// btn_LapVizsgalat
			// 
			this.btn_LapVizsgalat.Location = new Point(104, 8);
			this.btn_LapVizsgalat.Name = "btn_LapVizsgalat";
			this.btn_LapVizsgalat.Size = new Size(70, 24);
			this.btn_LapVizsgalat.TabIndex = 0;
			this.btn_LapVizsgalat.Text = "Vizsgálat";
			this.btn_LapVizsgalat.Click += new EventHandler(this.btn_LapVizsgalat_Click);
			// 
			// btn_Nyomtat
			// 
			this.btn_Nyomtat.Location = new Point(208, 8);
			this.btn_Nyomtat.Name = "btn_Nyomtat";
			this.btn_Nyomtat.Size = new Size(70, 24);
			this.btn_Nyomtat.TabIndex = 1;
			this.btn_Nyomtat.Text = "Nyomtatás";
			this.btn_Nyomtat.Click += new EventHandler(this.btn_Nyomtat_Click);
			// 
			// btn_Bezar
			// 
			this.btn_Bezar.DialogResult = DialogResult.Cancel;
			this.btn_Bezar.Location = new Point(288, 8);
			this.btn_Bezar.Name = "btn_Bezar";
			this.btn_Bezar.Size = new Size(70, 24);
			this.btn_Bezar.TabIndex = 2;
			this.btn_Bezar.Text = "Bezárás";
			this.btn_Bezar.Click += new EventHandler(this.btn_Bezar_Click);
			// 
			// pnl_Adat
			// 
			this.pnl_Adat.AutoScroll = true;
			this.pnl_Adat.Controls.Add(this.groupBox1);
			this.pnl_Adat.Controls.Add(this.groupBox2);
			this.pnl_Adat.Controls.Add(this.gpb_Tbl_Kitoltendo_Gombok);
			this.pnl_Adat.Controls.Add(this.gpb_Tbl_Osszesito_Gombok);
			this.pnl_Adat.Dock = DockStyle.Fill;
			this.pnl_Adat.Location = new Point(5, 135);
			this.pnl_Adat.Name = "pnl_Adat";
			this.pnl_Adat.Size = new Size(566, 538);
			this.pnl_Adat.TabIndex = 95;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbx_Nev_kepz);
			this.groupBox1.Controls.Add(this.tbx_Nev_kar);
			this.groupBox1.Controls.Add(this.lbl_Alap15);
			this.groupBox1.Controls.Add(this.lbl_Alap8);
			this.groupBox1.Controls.Add(this.tbx_Rovid_nev_kar);
			this.groupBox1.Controls.Add(this.tbx_Azonosito_kar);
			this.groupBox1.Controls.Add(this.lbl_Alap7);
			this.groupBox1.Controls.Add(this.lbl_Alap13);
			this.groupBox1.Controls.Add(this.tbx_Azonosito_kepz);
			this.groupBox1.Controls.Add(this.tbx_Rovid_nev_kepz);
			this.groupBox1.Controls.Add(this.lbl_Alap9);
			this.groupBox1.Controls.Add(this.lbl_Alap14);
			this.groupBox1.Controls.Add(this.tbx_string1);
			this.groupBox1.Controls.Add(this.tbx_string2);
			this.groupBox1.Controls.Add(this.tbx_string3);
			this.groupBox1.Controls.Add(this.tbx_string4);
			this.groupBox1.Controls.Add(this.tbx_string5);
			this.groupBox1.FlatStyle = FlatStyle.Flat;
			this.groupBox1.Location = new Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(544, 160);
			this.groupBox1.TabIndex = 969;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Kar és képzési hely adatok (a04g01)";
			// 
			// tbx_Nev_kepz
			// 
			this.tbx_Nev_kepz.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_Nev_kepz.Ertek = "tbx_Nev_kepz";
			this.tbx_Nev_kepz.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_Nev_kepz.Location = new Point(88, 96);
			this.tbx_Nev_kepz.Name = "tbx_Nev_kepz";
			this.tbx_Nev_kepz.ReadOnly = true;
			this.tbx_Nev_kepz.Size = new Size(440, 20);
			this.tbx_Nev_kepz.TabIndex = 917;
			this.tbx_Nev_kepz.TabStop = false;
			this.tbx_Nev_kepz.Text = "tbx_Nev_kepz";
			// 
			// tbx_Nev_kar
			// 
			this.tbx_Nev_kar.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_Nev_kar.Ertek = "tbx_Nev_kar";
			this.tbx_Nev_kar.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_Nev_kar.Location = new Point(88, 24);
			this.tbx_Nev_kar.Name = "tbx_Nev_kar";
			this.tbx_Nev_kar.ReadOnly = true;
			this.tbx_Nev_kar.Size = new Size(440, 20);
			this.tbx_Nev_kar.TabIndex = 916;
			this.tbx_Nev_kar.TabStop = false;
			this.tbx_Nev_kar.Text = "tbx_Nev_kar";
			// 
			// lbl_Alap15
			// 
			this.lbl_Alap15.BackColor = Color.Transparent;
			this.lbl_Alap15.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap15.Location = new Point(16, 127);
			this.lbl_Alap15.Name = "lbl_Alap15";
			this.lbl_Alap15.Size = new Size(72, 23);
			this.lbl_Alap15.TabIndex = 914;
			this.lbl_Alap15.Text = "azonosítója:";
			this.lbl_Alap15.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap8
			// 
			this.lbl_Alap8.BackColor = Color.Transparent;
			this.lbl_Alap8.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap8.Location = new Point(16, 55);
			this.lbl_Alap8.Name = "lbl_Alap8";
			this.lbl_Alap8.Size = new Size(72, 23);
			this.lbl_Alap8.TabIndex = 99;
			this.lbl_Alap8.Text = "azonosítója:";
			this.lbl_Alap8.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tbx_Rovid_nev_kar
			// 
			this.tbx_Rovid_nev_kar.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_Rovid_nev_kar.Ertek = "tbx_Rovid_nev_kar";
			this.tbx_Rovid_nev_kar.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_Rovid_nev_kar.Location = new Point(336, 56);
			this.tbx_Rovid_nev_kar.Name = "tbx_Rovid_nev_kar";
			this.tbx_Rovid_nev_kar.ReadOnly = true;
			this.tbx_Rovid_nev_kar.Size = new Size(192, 20);
			this.tbx_Rovid_nev_kar.TabIndex = 98;
			this.tbx_Rovid_nev_kar.TabStop = false;
			this.tbx_Rovid_nev_kar.Text = "tbx_Rovid_nev_kar";
			// 
			// tbx_Azonosito_kar
			// 
			this.tbx_Azonosito_kar.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_Azonosito_kar.Ertek = "tbx_Azonosito_kar";
			this.tbx_Azonosito_kar.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_Azonosito_kar.Location = new Point(88, 56);
			this.tbx_Azonosito_kar.Name = "tbx_Azonosito_kar";
			this.tbx_Azonosito_kar.ReadOnly = true;
			this.tbx_Azonosito_kar.Size = new Size(152, 20);
			this.tbx_Azonosito_kar.TabIndex = 97;
			this.tbx_Azonosito_kar.TabStop = false;
			this.tbx_Azonosito_kar.Text = "tbx_Azonosito_kar";
			// 
			// lbl_Alap7
			// 
			this.lbl_Alap7.BackColor = Color.Transparent;
			this.lbl_Alap7.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap7.Location = new Point(16, 23);
			this.lbl_Alap7.Name = "lbl_Alap7";
			this.lbl_Alap7.Size = new Size(72, 23);
			this.lbl_Alap7.TabIndex = 92;
			this.lbl_Alap7.Text = "kar neve :";
			this.lbl_Alap7.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap13
			// 
			this.lbl_Alap13.BackColor = Color.Transparent;
			this.lbl_Alap13.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap13.Location = new Point(16, 95);
			this.lbl_Alap13.Name = "lbl_Alap13";
			this.lbl_Alap13.Size = new Size(72, 23);
			this.lbl_Alap13.TabIndex = 92;
			this.lbl_Alap13.Text = "képzési hely neve :";
			this.lbl_Alap13.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tbx_Azonosito_kepz
			// 
			this.tbx_Azonosito_kepz.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_Azonosito_kepz.Ertek = "tbx_Azonosito_kepz";
			this.tbx_Azonosito_kepz.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_Azonosito_kepz.Location = new Point(88, 128);
			this.tbx_Azonosito_kepz.Name = "tbx_Azonosito_kepz";
			this.tbx_Azonosito_kepz.ReadOnly = true;
			this.tbx_Azonosito_kepz.Size = new Size(152, 20);
			this.tbx_Azonosito_kepz.TabIndex = 97;
			this.tbx_Azonosito_kepz.TabStop = false;
			this.tbx_Azonosito_kepz.Text = "tbx_Azonosito_kepz";
			// 
			// tbx_Rovid_nev_kepz
			// 
			this.tbx_Rovid_nev_kepz.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_Rovid_nev_kepz.Ertek = "tbx_Rovid_nev_kepz";
			this.tbx_Rovid_nev_kepz.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_Rovid_nev_kepz.Location = new Point(336, 128);
			this.tbx_Rovid_nev_kepz.Name = "tbx_Rovid_nev_kepz";
			this.tbx_Rovid_nev_kepz.ReadOnly = true;
			this.tbx_Rovid_nev_kepz.Size = new Size(192, 20);
			this.tbx_Rovid_nev_kepz.TabIndex = 98;
			this.tbx_Rovid_nev_kepz.TabStop = false;
			this.tbx_Rovid_nev_kepz.Text = "tbx_Rovid_nev_kepz";
			// 
			// lbl_Alap9
			// 
			this.lbl_Alap9.BackColor = Color.Transparent;
			this.lbl_Alap9.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap9.Location = new Point(264, 55);
			this.lbl_Alap9.Name = "lbl_Alap9";
			this.lbl_Alap9.Size = new Size(72, 23);
			this.lbl_Alap9.TabIndex = 910;
			this.lbl_Alap9.Text = "rövid neve:";
			this.lbl_Alap9.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_Alap14
			// 
			this.lbl_Alap14.BackColor = Color.Transparent;
			this.lbl_Alap14.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap14.Location = new Point(264, 127);
			this.lbl_Alap14.Name = "lbl_Alap14";
			this.lbl_Alap14.Size = new Size(72, 23);
			this.lbl_Alap14.TabIndex = 915;
			this.lbl_Alap14.Text = "rövid neve:";
			this.lbl_Alap14.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tbx_string1
			// 
			this.tbx_string1.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_string1.Ertek = "tbx_Nev_kar";
			this.tbx_string1.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_string1.Location = new Point(80, 24);
			this.tbx_string1.Name = "tbx_string1";
			this.tbx_string1.ReadOnly = true;
			this.tbx_string1.Size = new Size(440, 20);
			this.tbx_string1.TabIndex = 916;
			this.tbx_string1.Text = "tbx_Nev_kar";
			// 
			// tbx_string2
			// 
			this.tbx_string2.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_string2.Ertek = "tbx_Nev_kar";
			this.tbx_string2.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_string2.Location = new Point(72, 24);
			this.tbx_string2.Name = "tbx_string2";
			this.tbx_string2.ReadOnly = true;
			this.tbx_string2.Size = new Size(440, 20);
			this.tbx_string2.TabIndex = 916;
			this.tbx_string2.TabStop = false;
			this.tbx_string2.Text = "tbx_Nev_kar";
			// 
			// tbx_string3
			// 
			this.tbx_string3.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_string3.Ertek = "tbx_Rovid_nev_kepz";
			this.tbx_string3.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_string3.Location = new Point(328, 128);
			this.tbx_string3.Name = "tbx_string3";
			this.tbx_string3.ReadOnly = true;
			this.tbx_string3.Size = new Size(192, 20);
			this.tbx_string3.TabIndex = 98;
			this.tbx_string3.TabStop = false;
			this.tbx_string3.Text = "tbx_Rovid_nev_kepz";
			// 
			// tbx_string4
			// 
			this.tbx_string4.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_string4.Ertek = "tbx_Azonosito_kar";
			this.tbx_string4.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_string4.Location = new Point(80, 56);
			this.tbx_string4.Name = "tbx_string4";
			this.tbx_string4.ReadOnly = true;
			this.tbx_string4.Size = new Size(152, 20);
			this.tbx_string4.TabIndex = 97;
			this.tbx_string4.TabStop = false;
			this.tbx_string4.Text = "tbx_Azonosito_kar";
			// 
			// tbx_string5
			// 
			this.tbx_string5.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_string5.Ertek = "tbx_Nev_kepz";
			this.tbx_string5.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_string5.Location = new Point(80, 96);
			this.tbx_string5.Name = "tbx_string5";
			this.tbx_string5.ReadOnly = true;
			this.tbx_string5.Size = new Size(440, 20);
			this.tbx_string5.TabIndex = 917;
			this.tbx_string5.TabStop = false;
			this.tbx_string5.Text = "tbx_Nev_kepz";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lbl_Alap12);
			this.groupBox2.Controls.Add(this.tbx_a04g02c01);
			this.groupBox2.FlatStyle = FlatStyle.Flat;
			this.groupBox2.Location = new Point(8, 176);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(544, 48);
			this.groupBox2.TabIndex = 915;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Tagozat adatai (a04g02)";
			// 
			// lbl_Alap12
			// 
			this.lbl_Alap12.BackColor = Color.Transparent;
			this.lbl_Alap12.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap12.Location = new Point(16, 16);
			this.lbl_Alap12.Name = "lbl_Alap12";
			this.lbl_Alap12.Size = new Size(72, 23);
			this.lbl_Alap12.TabIndex = 92;
			this.lbl_Alap12.Text = "Tagozat";
			this.lbl_Alap12.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// tbx_a04g02c01
			// 
			this.tbx_a04g02c01.BackColor = Color.FromArgb(255, 255, 255);
			this.tbx_a04g02c01.Ertek = "tbx_a04g02c01";
			this.tbx_a04g02c01.ForeColor = Color.FromArgb(0, 0, 0);
			this.tbx_a04g02c01.Location = new Point(88, 16);
			this.tbx_a04g02c01.Name = "tbx_a04g02c01";
			this.tbx_a04g02c01.ReadOnly = true;
			this.tbx_a04g02c01.Size = new Size(440, 20);
			this.tbx_a04g02c01.TabIndex = 919;
			this.tbx_a04g02c01.TabStop = false;
			this.tbx_a04g02c01.Text = "tbx_a04g02c01";
			// 
			// gpb_Tbl_Kitoltendo_Gombok
			// 
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t14);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t35);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t32);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t33);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t13);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t30);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t28);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t31);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t35);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t33);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t29);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t13);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t14);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t31);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t29);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.btn_a04t32);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t28);
			this.gpb_Tbl_Kitoltendo_Gombok.Controls.Add(this.lbl_a04t30);
			this.gpb_Tbl_Kitoltendo_Gombok.Location = new Point(8, 288);
			this.gpb_Tbl_Kitoltendo_Gombok.Name = "gpb_Tbl_Kitoltendo_Gombok";
			this.gpb_Tbl_Kitoltendo_Gombok.Size = new Size(544, 240);
			this.gpb_Tbl_Kitoltendo_Gombok.TabIndex = 970;
			this.gpb_Tbl_Kitoltendo_Gombok.TabStop = false;
			this.gpb_Tbl_Kitoltendo_Gombok.Text = "Kitöltendő táblák";
			this.gpb_Tbl_Kitoltendo_Gombok.Enter += new EventHandler(this.gpb_Tbl_Kitoltendo_Gombok_Enter);
			// 
			// btn_a04t14
			// 
			this.btn_a04t14.Location = new Point(8, 64);
			this.btn_a04t14.Name = "btn_a04t14";
			this.btn_a04t14.Size = new Size(64, 20);
			this.btn_a04t14.TabIndex = 7;
			this.btn_a04t14.Text = "a04t14";
			this.btn_a04t14.Click += new EventHandler(this.btn_a04t14_Click);
			// 
			// btn_a04t35
			// 
			this.btn_a04t35.Location = new Point(280, 144);
			this.btn_a04t35.Name = "btn_a04t35";
			this.btn_a04t35.Size = new Size(64, 20);
			this.btn_a04t35.TabIndex = 14;
			this.btn_a04t35.Text = "a04t35";
			this.btn_a04t35.Click += new EventHandler(this.btn_a04t35_Click);
			// 
			// lbl_a04t32
			// 
			this.lbl_a04t32.BackColor = Color.Transparent;
			this.lbl_a04t32.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t32.Location = new Point(344, 64);
			this.lbl_a04t32.Name = "lbl_a04t32";
			this.lbl_a04t32.Size = new Size(184, 24);
			this.lbl_a04t32.TabIndex = 951;
			this.lbl_a04t32.Text = "lbl_a04t32";
			this.lbl_a04t32.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btn_a04t33
			// 
			this.btn_a04t33.Location = new Point(280, 104);
			this.btn_a04t33.Name = "btn_a04t33";
			this.btn_a04t33.Size = new Size(64, 20);
			this.btn_a04t33.TabIndex = 13;
			this.btn_a04t33.Text = "a04t33";
			this.btn_a04t33.Click += new EventHandler(this.btn_a04t33_Click);
			// 
			// lbl_a04t13
			// 
			this.lbl_a04t13.BackColor = Color.Transparent;
			this.lbl_a04t13.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t13.Location = new Point(72, 16);
			this.lbl_a04t13.Name = "lbl_a04t13";
			this.lbl_a04t13.Size = new Size(200, 40);
			this.lbl_a04t13.TabIndex = 948;
			this.lbl_a04t13.Text = "lbl_a04t13";
			this.lbl_a04t13.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btn_a04t30
			// 
			this.btn_a04t30.Location = new Point(8, 184);
			this.btn_a04t30.Name = "btn_a04t30";
			this.btn_a04t30.Size = new Size(64, 20);
			this.btn_a04t30.TabIndex = 10;
			this.btn_a04t30.Text = "a04t30";
			this.btn_a04t30.Click += new EventHandler(this.btn_a04t30_Click);
			// 
			// btn_a04t28
			// 
			this.btn_a04t28.Location = new Point(8, 104);
			this.btn_a04t28.Name = "btn_a04t28";
			this.btn_a04t28.Size = new Size(64, 20);
			this.btn_a04t28.TabIndex = 8;
			this.btn_a04t28.Text = "a04t28";
			this.btn_a04t28.Click += new EventHandler(this.btn_a04t28_Click);
			// 
			// btn_a04t31
			// 
			this.btn_a04t31.Location = new Point(280, 24);
			this.btn_a04t31.Name = "btn_a04t31";
			this.btn_a04t31.Size = new Size(64, 20);
			this.btn_a04t31.TabIndex = 11;
			this.btn_a04t31.Text = "a04t31";
			this.btn_a04t31.Click += new EventHandler(this.btn_a04t31_Click);
			// 
			// lbl_a04t35
			// 
			this.lbl_a04t35.BackColor = Color.Transparent;
			this.lbl_a04t35.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t35.Location = new Point(344, 144);
			this.lbl_a04t35.Name = "lbl_a04t35";
			this.lbl_a04t35.Size = new Size(184, 24);
			this.lbl_a04t35.TabIndex = 963;
			this.lbl_a04t35.Text = "lbl_a04t35";
			this.lbl_a04t35.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_a04t33
			// 
			this.lbl_a04t33.BackColor = Color.Transparent;
			this.lbl_a04t33.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t33.Location = new Point(344, 104);
			this.lbl_a04t33.Name = "lbl_a04t33";
			this.lbl_a04t33.Size = new Size(184, 24);
			this.lbl_a04t33.TabIndex = 955;
			this.lbl_a04t33.Text = "lbl_a04t33";
			this.lbl_a04t33.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_a04t29
			// 
			this.lbl_a04t29.BackColor = Color.Transparent;
			this.lbl_a04t29.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t29.Location = new Point(72, 144);
			this.lbl_a04t29.Name = "lbl_a04t29";
			this.lbl_a04t29.Size = new Size(200, 32);
			this.lbl_a04t29.TabIndex = 960;
			this.lbl_a04t29.Text = "lbl_a04t29";
			this.lbl_a04t29.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btn_a04t13
			// 
			this.btn_a04t13.Location = new Point(8, 24);
			this.btn_a04t13.Name = "btn_a04t13";
			this.btn_a04t13.Size = new Size(64, 20);
			this.btn_a04t13.TabIndex = 6;
			this.btn_a04t13.Text = "a04t13";
			this.btn_a04t13.Click += new EventHandler(this.btn_a04t13_Click);
			// 
			// lbl_a04t14
			// 
			this.lbl_a04t14.BackColor = Color.Transparent;
			this.lbl_a04t14.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t14.Location = new Point(72, 64);
			this.lbl_a04t14.Name = "lbl_a04t14";
			this.lbl_a04t14.Size = new Size(200, 32);
			this.lbl_a04t14.TabIndex = 952;
			this.lbl_a04t14.Text = "lbl_a04t14";
			this.lbl_a04t14.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_a04t31
			// 
			this.lbl_a04t31.BackColor = Color.Transparent;
			this.lbl_a04t31.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t31.Location = new Point(344, 24);
			this.lbl_a04t31.Name = "lbl_a04t31";
			this.lbl_a04t31.Size = new Size(184, 24);
			this.lbl_a04t31.TabIndex = 947;
			this.lbl_a04t31.Text = "lbl_a04t31";
			this.lbl_a04t31.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btn_a04t29
			// 
			this.btn_a04t29.Location = new Point(8, 144);
			this.btn_a04t29.Name = "btn_a04t29";
			this.btn_a04t29.Size = new Size(64, 20);
			this.btn_a04t29.TabIndex = 9;
			this.btn_a04t29.Text = "a04t29";
			this.btn_a04t29.Click += new EventHandler(this.btn_a04t29_Click);
			// 
			// btn_a04t32
			// 
			this.btn_a04t32.Location = new Point(280, 64);
			this.btn_a04t32.Name = "btn_a04t32";
			this.btn_a04t32.Size = new Size(64, 20);
			this.btn_a04t32.TabIndex = 12;
			this.btn_a04t32.Text = "a04t32";
			this.btn_a04t32.Click += new EventHandler(this.btn_a04t32_Click);
			// 
			// lbl_a04t28
			// 
			this.lbl_a04t28.BackColor = Color.Transparent;
			this.lbl_a04t28.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t28.Location = new Point(72, 104);
			this.lbl_a04t28.Name = "lbl_a04t28";
			this.lbl_a04t28.Size = new Size(200, 32);
			this.lbl_a04t28.TabIndex = 956;
			this.lbl_a04t28.Text = "lbl_a04t28";
			this.lbl_a04t28.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// lbl_a04t30
			// 
			this.lbl_a04t30.BackColor = Color.Transparent;
			this.lbl_a04t30.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t30.Location = new Point(72, 176);
			this.lbl_a04t30.Name = "lbl_a04t30";
			this.lbl_a04t30.Size = new Size(200, 48);
			this.lbl_a04t30.TabIndex = 964;
			this.lbl_a04t30.Text = "lbl_a04t30";
			this.lbl_a04t30.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// gpb_Tbl_Osszesito_Gombok
			// 
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a04t13_ö);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a04t13_ö);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.btn_a04t37);
			this.gpb_Tbl_Osszesito_Gombok.Controls.Add(this.lbl_a04t37);
			this.gpb_Tbl_Osszesito_Gombok.Location = new Point(8, 232);
			this.gpb_Tbl_Osszesito_Gombok.Name = "gpb_Tbl_Osszesito_Gombok";
			this.gpb_Tbl_Osszesito_Gombok.Size = new Size(544, 48);
			this.gpb_Tbl_Osszesito_Gombok.TabIndex = 3;
			this.gpb_Tbl_Osszesito_Gombok.TabStop = false;
			this.gpb_Tbl_Osszesito_Gombok.Text = "Összesítő tábla";
			// 
			// lbl_a04t13_ö
			// 
			this.lbl_a04t13_ö.BackColor = Color.Transparent;
			this.lbl_a04t13_ö.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t13_ö.Location = new Point(72, 16);
			this.lbl_a04t13_ö.Name = "lbl_a04t13_ö";
			this.lbl_a04t13_ö.Size = new Size(184, 24);
			this.lbl_a04t13_ö.TabIndex = 966;
			this.lbl_a04t13_ö.Text = "lbl_a04t13_ö";
			this.lbl_a04t13_ö.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// btn_a04t13_ö
			// 
			this.btn_a04t13_ö.Location = new Point(8, 16);
			this.btn_a04t13_ö.Name = "btn_a04t13_ö";
			this.btn_a04t13_ö.Size = new Size(64, 20);
			this.btn_a04t13_ö.TabIndex = 4;
			this.btn_a04t13_ö.Text = "a04t13_ö";
			this.btn_a04t13_ö.Click += new EventHandler(this.btn_a04t13_ö_Click);
			// 
			// btn_a04t37
			// 
			this.btn_a04t37.Location = new Point(280, 16);
			this.btn_a04t37.Name = "btn_a04t37";
			this.btn_a04t37.Size = new Size(64, 20);
			this.btn_a04t37.TabIndex = 5;
			this.btn_a04t37.Text = "a04t37";
			this.btn_a04t37.Click += new EventHandler(this.btn_a04t37_Click);
			// 
			// lbl_a04t37
			// 
			this.lbl_a04t37.BackColor = Color.Transparent;
			this.lbl_a04t37.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_a04t37.Location = new Point(344, 16);
			this.lbl_a04t37.Name = "lbl_a04t37";
			this.lbl_a04t37.Size = new Size(184, 24);
			this.lbl_a04t37.TabIndex = 968;
			this.lbl_a04t37.Text = "lbl_a04t37";
			this.lbl_a04t37.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// pnl_fejlec
			// 
			this.pnl_fejlec.Controls.Add(this.btn_kapcs2);
			this.pnl_fejlec.Controls.Add(this.lbl_kapcs2);
			this.pnl_fejlec.Controls.Add(this.lbl_l_id);
			this.pnl_fejlec.Controls.Add(this.lbl_int_id);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap4);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap10);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap5);
			this.pnl_fejlec.Controls.Add(this.pictureBox1);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap6);
			this.pnl_fejlec.Controls.Add(this.lbl_Alap3);
			this.pnl_fejlec.Location = new Point(5, 8);
			this.pnl_fejlec.Name = "pnl_fejlec";
			this.pnl_fejlec.Size = new Size(558, 120);
			this.pnl_fejlec.TabIndex = 912;
			// 
			// btn_kapcs2
			// 
			this.btn_kapcs2.Location = new Point(416, 88);
			this.btn_kapcs2.Name = "btn_kapcs2";
			this.btn_kapcs2.Size = new Size(24, 20);
			this.btn_kapcs2.TabIndex = 106;
			this.btn_kapcs2.TabStop = false;
			this.btn_kapcs2.Text = "->";
			this.btn_kapcs2.Click += new EventHandler(this.btn_kapcs2_Click);
			// 
			// lbl_kapcs2
			// 
			this.lbl_kapcs2.BackColor = Color.Transparent;
			this.lbl_kapcs2.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_kapcs2.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.lbl_kapcs2.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_kapcs2.Location = new Point(368, 88);
			this.lbl_kapcs2.Name = "lbl_kapcs2";
			this.lbl_kapcs2.Size = new Size(40, 20);
			this.lbl_kapcs2.TabIndex = 105;
			this.lbl_kapcs2.Text = "lbl_kapcs1";
			this.lbl_kapcs2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lbl_l_id
			// 
			this.lbl_l_id.BackColor = Color.Transparent;
			this.lbl_l_id.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_l_id.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.lbl_l_id.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_l_id.Location = new Point(128, 88);
			this.lbl_l_id.Name = "lbl_l_id";
			this.lbl_l_id.Size = new Size(40, 20);
			this.lbl_l_id.TabIndex = 104;
			this.lbl_l_id.Text = "lbl_l_id";
			this.lbl_l_id.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lbl_int_id
			// 
			this.lbl_int_id.BackColor = Color.Transparent;
			this.lbl_int_id.BorderStyle = BorderStyle.FixedSingle;
			this.lbl_int_id.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.lbl_int_id.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_int_id.Location = new Point(128, 64);
			this.lbl_int_id.Name = "lbl_int_id";
			this.lbl_int_id.Size = new Size(136, 20);
			this.lbl_int_id.TabIndex = 101;
			this.lbl_int_id.Text = "lbl_int_id";
			this.lbl_int_id.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lbl_Alap4
			// 
			this.lbl_Alap4.BackColor = Color.Transparent;
			this.lbl_Alap4.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap4.Location = new Point(24, 88);
			this.lbl_Alap4.Name = "lbl_Alap4";
			this.lbl_Alap4.Size = new Size(104, 20);
			this.lbl_Alap4.TabIndex = 102;
			this.lbl_Alap4.Text = "Adatlap sorszáma:";
			this.lbl_Alap4.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbl_Alap10
			// 
			this.lbl_Alap10.BackColor = Color.Transparent;
			this.lbl_Alap10.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
			this.lbl_Alap10.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap10.Location = new Point(8, 64);
			this.lbl_Alap10.Name = "lbl_Alap10";
			this.lbl_Alap10.Size = new Size(120, 20);
			this.lbl_Alap10.TabIndex = 103;
			this.lbl_Alap10.Text = "Intézmény azonosító:";
			this.lbl_Alap10.TextAlign = ContentAlignment.MiddleRight;
			// 
			// lbl_Alap5
			// 
			this.lbl_Alap5.BackColor = Color.Transparent;
			this.lbl_Alap5.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap5.Location = new Point(168, 88);
			this.lbl_Alap5.Name = "lbl_Alap5";
			this.lbl_Alap5.Size = new Size(200, 20);
			this.lbl_Alap5.TabIndex = 100;
			this.lbl_Alap5.Text = "Képzési hely adatlapjának sorszáma:";
			this.lbl_Alap5.TextAlign = ContentAlignment.MiddleRight;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new Point(464, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(85, 104);
			this.pictureBox1.TabIndex = 90;
			this.pictureBox1.TabStop = false;
			// 
			// lbl_Alap6
			// 
			this.lbl_Alap6.BackColor = Color.Transparent;
			this.lbl_Alap6.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.lbl_Alap6.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap6.Location = new Point(8, 8);
			this.lbl_Alap6.Name = "lbl_Alap6";
			this.lbl_Alap6.Size = new Size(336, 23);
			this.lbl_Alap6.TabIndex = 91;
			this.lbl_Alap6.Text = "Tagozati adatlap   (OSAP 1434, 1435)";
			// 
			// lbl_Alap3
			// 
			this.lbl_Alap3.BackColor = Color.Transparent;
			this.lbl_Alap3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			this.lbl_Alap3.ForeColor = Color.FromArgb(0, 0, 0);
			this.lbl_Alap3.Location = new Point(8, 32);
			this.lbl_Alap3.Name = "lbl_Alap3";
			this.lbl_Alap3.Size = new Size(448, 32);
			this.lbl_Alap3.TabIndex = 91;
			this.lbl_Alap3.Text = "Adatszolgáltatás a felsőoktatás tagozatairól (2008. évben oklevelet szerzettekről)";
			// 
			// frm_sta4tagokl
			// 
			this.AutoScaleBaseSize = new Size(5, 13);
			this.CancelButton = this.btn_Bezar;
			this.ClientSize = new Size(576, 713);
			this.Controls.Add(this.pnl_fejlec);
			this.Controls.Add(this.pnl_Adat);
			this.Controls.Add(this.pnl_GombSor);
			this.DockPadding.Bottom = 40;
			this.DockPadding.Left = 5;
			this.DockPadding.Right = 5;
			this.DockPadding.Top = 135;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = true;
			this.Name = "frm_sta4tagokl";
			this.Text = "STA4TAGokl";
			this.Resize += new EventHandler(this.Frm_StaAlap_Resize);
			this.Load += new EventHandler(this.frm_sta4tagokl_Load);
			this.pnl_GombSor.ResumeLayout(false);
			this.pnl_Adat.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.gpb_Tbl_Kitoltendo_Gombok.ResumeLayout(false);
			this.gpb_Tbl_Osszesito_Gombok.ResumeLayout(false);
			this.pnl_fejlec.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// The order matters. Controls are enabled and filled before UrlapFormazas measures the
		/// final layout. mostLoad is cleared only afterwards, and the resize handler is then called
		/// once directly with null sender and arguments.
		/// </summary>
		void frm_sta4tagokl_Load(object sender, EventArgs e) {
			LapTulajdonsagokBeolv();
			zalvivik.Ellenorzes.Vizsgalatok.VezElemEngedelyezes(this, Tabla.CellaTipusok, true);
			AdatFeltoltes();
			UrlapFormazas();
			mostLoad = false;
			Frm_StaAlap_Resize(null, null);
		}
		
		/// <summary>
		/// If the data changed, Cancel keeps the form open, Yes keeps it open when saving fails,
		/// and No closes without saving.
		/// </summary>
		protected override void OnClosing(System.ComponentModel.CancelEventArgs e) {
			DialogResult dr;
			Boolean bOK = true;
			if (Tabla.AdatModosult) {
				dr = MessageBox.Show(this , "Kívánja menteni a(z) '" + Tabla.Nev + "' adatait?","Adatmentés", MessageBoxButtons.YesNoCancel);
				if (dr == DialogResult.Cancel) {
					bOK = false;
				} else if (dr == DialogResult.Yes) {
					if (!AdatMentes()) {
						bOK = false;
					}
				} else {
					//=dr == DialogResult.No
					bOK = true;
				}
			}
			// The decision is stored before base.OnClosing, so handlers of the Closing event see
			// it.
			e.Cancel = !bOK;
			base.OnClosing(e);
			// This is checked after the base call and regardless of the user's answer, so it keeps
			// the form open whenever it returns true. MdiParent must be a frm_Fomenu for the cast
			// to succeed.
			e.Cancel = e.Cancel || (Altalanos.GyerekUrlapNyitva(Tabla.Int_id, Tabla.L_id, (frm_Fomenu)this.MdiParent));
		}

		private void UrlapFormazas() {
			try {
				pnl_fejlec.BackColor = PrgParameterek.Szin_FejlecHatter;
				pnl_Adat.BackColor = PrgParameterek.Szin_UrlapHatter;
				int ki_sav_szelesseg = SystemInformation.VerticalScrollBarWidth;
				int ki_sav_magassag = SystemInformation.HorizontalScrollBarHeight;
				// The maximum width is the header's right edge plus a 5-pixel margin, a vertical
				// scrollbar and 1 pixel. With the header at X 5, width 558 and a 17-pixel
				// scrollbar, this gives 5+558+5+17+1 = 586.
				urlapMaxSzelesseg = pnl_fejlec.Location.X + pnl_fejlec.Width + 5 + ki_sav_szelesseg + 1;
				// The 40 matches the bottom DockPadding reserved for the button row.
				urlapMaxMagassag = pnl_Adat.Location.Y + pnl_Adat.Height + 40 + ki_sav_magassag + 27;
				UrlapMaxMeret();
				// The title becomes the sheet name followed by " (lap:" and the sheet id in
				// parentheses.
				this.Text = Tabla.Nev + " (lap:" + Tabla.L_id.ToString() +")";
				this.tbx_Nev_kar.BackColor = PrgParameterek.Szin_UrlapHatter;
				this.tbx_Nev_kepz.BackColor = PrgParameterek.Szin_UrlapHatter;
				this.tbx_Azonosito_kar.BackColor = PrgParameterek.Szin_UrlapHatter;
				this.tbx_Azonosito_kepz.BackColor = PrgParameterek.Szin_UrlapHatter;
				this.tbx_Rovid_nev_kar.BackColor = PrgParameterek.Szin_UrlapHatter;
				this.tbx_Rovid_nev_kepz.BackColor = PrgParameterek.Szin_UrlapHatter;
				this.tbx_a04g02c01.BackColor = PrgParameterek.Szin_UrlapHatter;
				GombIgazitas();
			} catch (Exception h) {
				Uzen.Hiba(h.Message);
			}
		}
		
		/// <summary>
		/// The buttons are laid out right to left with 5-pixel gaps. With 70-pixel buttons the
		/// panel is (70+5)*4 = 300 wide, so Bezárás sits at 230, Nyomtatás at 155 and Vizsgálat at
		/// 80.
		/// </summary>
		private void GombIgazitas() {
			try {
				int szoköz = 5;
				pnl_GombSor.Width = (btn_Bezar.Width + szoköz) * 4;//gombok szélessége, oldalt művelet-sáv szélessége
				pnl_GombSor.Height = btn_Bezar.Height;//gombok magassága
				btn_Bezar.Left = pnl_GombSor.Width - btn_Bezar.Width;
				int akt_bal = btn_Bezar.Left;
				// The panel is exactly one button high, so every control that is a Button is moved
				// to top 0.
				foreach (Control c in pnl_GombSor.Controls) {
					if (c is Button) {
						c.Top = 0;
					}
				}
				btn_Nyomtat.Left = akt_bal - btn_Nyomtat.Width - szoköz;
				akt_bal = btn_Nyomtat.Left;
				btn_LapVizsgalat.Left = akt_bal - btn_LapVizsgalat.Width - szoköz;
				akt_bal = btn_LapVizsgalat.Left;
				// The row is right-aligned 5 pixels inside pnl_Adat's right edge and placed 10
				// pixels below its bottom.
				pnl_GombSor.Left = pnl_Adat.Left + pnl_Adat.Width - pnl_GombSor.Width - 5;
				pnl_GombSor.Top = pnl_Adat.Top + pnl_Adat.Height + 10;
			} catch (Exception e) {
				Uzen.Hiba(e.Message);
			}
		}
		
		void btn_Bezar_Click(object sender, EventArgs e) {
			this.Close();
		}
		
		void btn_Nyomtat_Click(object sender, EventArgs e) {
			try {
				if (zalvivik.Nyomtatas.prt_StaTabla.PrintSta4TagOkl(Tabla)) {
					Uzen.Info("A nyomtatás befejeződött.");
				}
			} catch (Exception e1) {
				Uzen.Hiba(e1.Message);
			} finally {
				// The default cursor is restored whether printing succeeds, returns false or
				// throws.
				this.Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Passing true enables the data, header and button panels, and false disables all three.
		/// The click handlers disable them while a table opens and re-enable them afterwards.
		/// </summary>
		void GombEngedelyezes(Boolean tilt) {
			pnl_Adat.Enabled = pnl_fejlec.Enabled = pnl_GombSor.Enabled = tilt;
		}
		
		void btn_a04t13_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			// Only this button opens its table through GumiTablaNyitas; the others use
			// FixTablaNyitas. In every case the button's Text is passed as the table name, so
			// changing a caption changes which table opens.
			GumiTablaNyitas(this, this.btn_a04t13.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t13_ö_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t13_ö.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t14_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t14.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t28_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t28.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t29_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t29.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t30_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t30.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t31_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t31.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t32_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t32.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t33_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t33.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t35_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t35.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		void btn_a04t37_Click(object sender, EventArgs e) {
			GombEngedelyezes(false);
			FixTablaNyitas(this, this.btn_a04t37.Text, Tabla.Int_id, Tabla.L_id);
			GombEngedelyezes(true);
		}
		
		/// <summary>
		/// This returns true, so answering Yes in OnClosing lets the form close.
		/// </summary>
		private Boolean AdatMentes() {
			Boolean rt = true;
			return rt;
		}
		
		private void AdatFeltoltes() {
			StaTablaFelirat(this.Tabla.Nev, pnl_Adat);
			AdatBinding();
		}

		
		
		/// <summary>
		/// Any exception here, such as a missing master record, skips the remaining assignments and
		/// is reported through Uzen.Hiba.
		/// </summary>
		private void AdatBinding() {
			try {
				this.lbl_int_id.Text = Tabla.IntTorzs.FormazottAzonosito;
				this.lbl_l_id.Text = Tabla.L_id.ToString();
				// The linked sheet id is kept only as label text; btn_kapcs2_Click parses it back.
				this.lbl_kapcs2.Text = Tabla.Kapcs2.ToString();
				
				tbx_Nev_kar.Ertek = Tabla.KarTorzs.Nev;
				tbx_Rovid_nev_kar.Ertek = Tabla.KarTorzs.Rovid_nev;
				tbx_Azonosito_kar.Ertek = Tabla.KarTorzs.FormazottAzonosito;
				
				tbx_Nev_kepz.Ertek = Tabla.KepTorzs.Nev;
				tbx_Rovid_nev_kepz.Ertek = Tabla.KepTorzs.Rovid_nev;
				tbx_Azonosito_kepz.Ertek = Tabla.KepTorzs.FormazottAzonosito;
				
				tbx_a04g02c01.Ertek = Tabla.TagTorzs.TipusNev;
				
			} catch (Exception e) {
				Uzen.Hiba(e.Message);
			}
		}
		
		void btn_kapcs2_Click(object sender, EventArgs e) {
			// Only a positive parsed id opens the linked sheet, for the same institution and in
			// the same MDI parent. A label reading "0" does nothing.
			int kapcsL_id = Altalanos.Konv_int(lbl_kapcs2.Text);
			if (kapcsL_id > 0) {
				AdatlapMuveletek.AdatlapMegnyitas(this.MdiParent, Tabla.Int_id, kapcsL_id);
			}
		}
		
		public void btn_LapVizsgalat_Click(object sender, EventArgs e) {
			zalvivik.Ellenorzes.Osszesitesek ell_osszesites = new zalvivik.Ellenorzes.Osszesitesek();
			// The totals are recomputed in the database before the sheet check runs, so the check
			// works on the fresh totals.
			ell_osszesites.OsszesitesBazisban(Tabla.Int_id, Tabla.L_id, "");
			zalvivik.Ellenorzes.Vizsgalatok.AdatlapVizsgalat(Tabla.Int_id, Tabla.L_id, (frm_Fomenu)this.MdiParent);
		}

		
		void gpb_Tbl_Kitoltendo_Gombok_Enter(object sender, EventArgs e) {
			
		}
	}
}
