/*
 * Edits one row of the a03t20 table, identified by int_id, l_id and s_id, where an s_id of 0 means
 * a new row. On load it fills the town list, copies the stored columns into the fields and reads
 * the field types for the sheet named by Nev. Saving goes through one path: the field check
 * against cellaTipusok, then Mentheto, then a stored procedure, then recomputing totals and
 * marking the sheet and its parent sheets as unchecked. The mostLoad and adatmodosult flags track
 * edits, so that closing the form can offer to save them.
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
	public class frm_a03t20_k : System.Windows.Forms.Form
	{
		/// <summary>
		/// Together with l_id and s_id, this is the key of the edited row and of the sheet whose
		/// rows are counted and totalled.
		/// </summary>
		private int int_id = -1;
		private int l_id = -1;
		/// <summary>
		/// The value 0 switches both Adatfeltoltes and AdatMentes into new-row mode.
		/// </summary>
		private int s_id = -1;
		/// <summary>
		/// Stays true until loading ends, so that the TextChanged handlers do not count the values
		/// filled in by Adatfeltoltes as user edits.
		/// </summary>
		private bool mostLoad = true;

		public frm_a03t20_k(int pInt_id, int pL_id, int pS_id)
		{
			int_id = pInt_id;
			l_id = pL_id;
			s_id = pS_id;
			InitializeComponent();
		}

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
		private void InitializeComponent()
		{
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tbx_o06 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o05 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o04 = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_o03 = new zalvivik.Komponensek.Tbx_string();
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
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btn_megsem = new zalvivik.Komponensek.Btn_Alap();
			this.btn_felvitel = new zalvivik.Komponensek.Btn_Alap();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tbx_o06);
			this.groupBox3.Controls.Add(this.lbl_Alap6);
			this.groupBox3.Controls.Add(this.tbx_o05);
			this.groupBox3.Controls.Add(this.lbl_Alap5);
			this.groupBox3.Controls.Add(this.tbx_o04);
			this.groupBox3.Controls.Add(this.lbl_Alap4);
			this.groupBox3.Controls.Add(this.tbx_o03);
			this.groupBox3.Controls.Add(this.lbl_o03);
			this.groupBox3.Location = new System.Drawing.Point(8, 152);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(480, 104);
			this.groupBox3.TabIndex = 10;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Saját hallgatók";
			// 
			// tbx_o06
			// 
			this.tbx_o06.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o06.Ertek = "tbx_o06";
			this.tbx_o06.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o06.Location = new System.Drawing.Point(408, 72);
			this.tbx_o06.Name = "tbx_o06";
			this.tbx_o06.Size = new System.Drawing.Size(48, 20);
			this.tbx_o06.TabIndex = 14;
			this.tbx_o06.Text = "tbx_o06";
			this.tbx_o06.TextChanged += new System.EventHandler(this.tbx_o06_TextChanged);
			// 
			// lbl_Alap6
			// 
			this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap6.Location = new System.Drawing.Point(272, 72);
			this.lbl_Alap6.Name = "lbl_Alap6";
			this.lbl_Alap6.Size = new System.Drawing.Size(128, 16);
			this.lbl_Alap6.TabIndex = 914;
			this.lbl_Alap6.Text = "Átlagos térítés díj (Ft/fő):";
			this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o05
			// 
			this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o05.Ertek = "tbx_o05";
			this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o05.Location = new System.Drawing.Point(176, 72);
			this.tbx_o05.Name = "tbx_o05";
			this.tbx_o05.Size = new System.Drawing.Size(48, 20);
			this.tbx_o05.TabIndex = 13;
			this.tbx_o05.Text = "tbx_o05";
			this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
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
			this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o04
			// 
			this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o04.Ertek = "tbx_o04";
			this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o04.Location = new System.Drawing.Point(176, 48);
			this.tbx_o04.Name = "tbx_o04";
			this.tbx_o04.Size = new System.Drawing.Size(48, 20);
			this.tbx_o04.TabIndex = 12;
			this.tbx_o04.Text = "tbx_o04";
			this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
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
			this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_o03
			// 
			this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o03.Ertek = "tbx_o03";
			this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o03.Location = new System.Drawing.Point(176, 24);
			this.tbx_o03.Name = "tbx_o03";
			this.tbx_o03.Size = new System.Drawing.Size(48, 20);
			this.tbx_o03.TabIndex = 11;
			this.tbx_o03.Text = "tbx_o03";
			this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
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
			this.lbl_o03.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbx_o01);
			this.groupBox1.Controls.Add(this.tbx_cim_hsz);
			this.groupBox1.Controls.Add(this.lbl_Alap24);
			this.groupBox1.Controls.Add(this.cbx_cim_telepules);
			this.groupBox1.Controls.Add(this.tbx_cim_utca);
			this.groupBox1.Controls.Add(this.lbl_Alap20);
			this.groupBox1.Controls.Add(this.lbl_Alap21);
			this.groupBox1.Controls.Add(this.tbx_cim_irszam);
			this.groupBox1.Controls.Add(this.lbl_Alap22);
			this.groupBox1.Controls.Add(this.lbl_Alap1);
			this.groupBox1.Location = new System.Drawing.Point(8, 16);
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
			this.lbl_Alap24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.lbl_Alap20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.lbl_Alap21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.lbl_Alap22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
			this.groupBox8.Location = new System.Drawing.Point(8, 0);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(480, 8);
			this.groupBox8.TabIndex = 950;
			this.groupBox8.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 256);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(480, 8);
			this.groupBox2.TabIndex = 953;
			this.groupBox2.TabStop = false;
			// 
			// btn_megsem
			// 
			this.btn_megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_megsem.Location = new System.Drawing.Point(416, 272);
			this.btn_megsem.Name = "btn_megsem";
			this.btn_megsem.Size = new System.Drawing.Size(70, 24);
			this.btn_megsem.TabIndex = 22;
			this.btn_megsem.Text = "Mégsem";
			// 
			// btn_felvitel
			// 
			this.btn_felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_felvitel.Location = new System.Drawing.Point(320, 272);
			this.btn_felvitel.Name = "btn_felvitel";
			this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
			this.btn_felvitel.TabIndex = 21;
			this.btn_felvitel.Text = "Felvitel";
			this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
			// 
			// frm_a03t20_k
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_megsem;
			this.ClientSize = new System.Drawing.Size(496, 305);
			this.Controls.Add(this.btn_megsem);
			this.Controls.Add(this.btn_felvitel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox8);
			this.Name = "frm_a03t20_k";
			this.Text = "a03t20 segédűrlap";
			this.Load += new System.EventHandler(this.frm_a03t20_k_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	

		/// <summary>
		/// Űrlap betöltése.
		/// </summary>
		private void frm_a03t20_k_Load(object sender, System.EventArgs e)
		{

			try
			{
				// The town list is filled before Adatfeltoltes sets the town field's value.
				cbx_cim_telepules.Feltolt("Select Telepules_nev as Ertek, Telepules_nev as Szoveg From Telepulesek Order by Telepules_nev");
				Adatfeltoltes();
				// The field types are read by sheet name and kept for the
				// SegedUrlapVezElemEllenorzes calls made on save and on close.
				cellaTipusok = Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
				Vizsgalatok.VezElemEngedelyezes(this,cellaTipusok,false);
				// Clears the edit flag and ends load mode only after every field has been filled,
				// so the form starts out unmodified.
				adatmodosult = false;
				mostLoad=false;
			}
			catch (Exception ex)
			{
				// Any failure, including a missing row in Adatfeltoltes, is shown as a message and
				// the form stays open.
				Uzen.Hiba(ex.Message);
			}
		}

		/// <summary>
		/// Az űrlap mezőinek feltöltése adatokkal.
		/// </summary>
		private void Adatfeltoltes()
		{
			// For an existing row, the first row returned is copied into the fields; if no row
			// matches, Rows[0] throws and the Load handler catches it.
			if (s_id!=0)
			{
				DB adatb = new DB();
				string strSQL = "Select * FROM a03t20 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=" + s_id.ToString();
				DataTable dt = adatb.ListaStrSql(strSQL);
				// The address parts come from separate columns: o07 postcode, o08 town, o09 street
				// and o10 house number.
				cbx_cim_telepules.Ertek = dt.Rows[0]["o08"].ToString();
				tbx_o01.Ertek = dt.Rows[0]["o01"].ToString();
				tbx_o03.Ertek = dt.Rows[0]["o03"].ToString();
				tbx_o04.Ertek = dt.Rows[0]["o04"].ToString();
				tbx_o05.Ertek = dt.Rows[0]["o05"].ToString();
				tbx_o06.Ertek = dt.Rows[0]["o06"].ToString();
				tbx_cim_irszam.Ertek = dt.Rows[0]["o07"].ToString();
				tbx_cim_utca.Ertek = dt.Rows[0]["o09"].ToString();
				tbx_cim_hsz.Ertek = dt.Rows[0]["o10"].ToString();
			}
			else
			{
				// A new row starts with every field empty.
				cbx_cim_telepules.Ertek = "";
				tbx_o01.Ertek = "";
				tbx_o03.Ertek = "";
				tbx_o04.Ertek = "";
				tbx_o05.Ertek = "";
				tbx_o06.Ertek = "";
				tbx_cim_irszam.Ertek = "";
				tbx_cim_utca.Ertek = "";
				tbx_cim_hsz.Ertek = "";

			}
		}

		/// <summary>
		/// Az űrlapon megadott értékek mentése adatbázisba.
		/// </summary>
		private bool AdatMentes()
		{
			DB dbmentes = new DB();
			bool volthiba = false;

			if (Mentheto())
			{
				// The rows of this sheet are counted regardless of s_id, and the count plus one
				// becomes p3 for a new row: with 3 existing rows the new row gets s_id 4.
				string strSQL = "Select count(*) FROM a03t20 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString();
				int rekordszam = Altalanos.Konv_int(dbmentes.SkalarErtekStrSQL(strSQL));
				ParameterLista parameterek = new ParameterLista();
				string cim = "";
				rekordszam = rekordszam + 1;
				// The address is joined into a single string, so postcode 1234, town X, street Y
				// and number 5 give "1234 X, Y 5.", while the parts are also sent separately as
				// p10 to p13.
				cim = tbx_cim_irszam.Ertek.ToString() + " " + cbx_cim_telepules.Ertek.ToString() + ", " + tbx_cim_utca.Ertek.ToString() + " " + tbx_cim_hsz.Ertek.ToString() + ".";
				parameterek.Add("p1", int_id);
				parameterek.Add("p2", l_id);
				if (s_id==0)
				{
					parameterek.Add("p3", rekordszam);
				}
				else
				{
					parameterek.Add("p3", s_id);
				}
				parameterek.Add("p4", tbx_o01.Ertek.ToString());
				parameterek.Add("p5", cim);
				parameterek.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
				parameterek.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
				parameterek.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
				parameterek.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
				parameterek.Add("p10", tbx_cim_irszam.Ertek.ToString());
				parameterek.Add("p11", cbx_cim_telepules.Ertek.ToString());
				parameterek.Add("p12", tbx_cim_utca.Ertek.ToString());
				parameterek.Add("p13", tbx_cim_hsz.Ertek.ToString());
				if (s_id==0)
				{
					// A new row is inserted and an existing row is updated; both procedures take
					// the same parameter list.
					dbmentes.Futtat("ne_a03t20_UjSor", parameterek);
				}
				else
				{
					dbmentes.Futtat("ne_a03t20_Modosit", parameterek);
				}
				// Totals are recomputed before the table refresh and before the sheet is marked
				// unchecked.
				osszesit();
				dbmentes.MentveTablaFrissites();
				// Despite its name, volthiba being true means the save went through, and callers
				// close the form only then.
				volthiba = true;
				// Marks this sheet and its parent sheets, passed as a comma-separated list of
				// sheet numbers, as not yet checked.
				Vizsgalatok.AdalapNemEllenorzott(l_id.ToString()+","+AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id,l_id));		
				// Clears the edit flag so that the following Close does not ask about saving a
				// second time.
				this.adatmodosult = false;
			}
			else
			{
				volthiba = false;
			}
			return volthiba;
		}

		/// <summary>
		/// Az a03t20 tábla adatainak összesítése.
		/// </summary>
		private void osszesit()
		{
			zalvivik.Ellenorzes.Osszesitesek osszeallit = new zalvivik.Ellenorzes.Osszesitesek();
			// Recomputes the totals of this sheet's fixed rows in a03t20.
			osszeallit.OsszesitesekFixGumisorok(int_id,l_id,"a03t20");
		}

		/// <summary>
		/// Ellenőrzés, hogy a fixen lévő mezőúk várt értékeket tartalmaznak-e.
		/// </summary>
		/// <returns>bool</returns>
		private bool Mentheto()
		{

			DB adatb = new DB();
			// The women and foreigner counts must each be at most the total: with a total of 10
			// and 12 women, the save is refused.
			if(Altalanos.Konv_int(tbx_o04.Ertek.ToString())> Altalanos.Konv_int(tbx_o03.Ertek.ToString()))
			{
				Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
				return false;
			}
			if(Altalanos.Konv_int(tbx_o05.Ertek.ToString())> Altalanos.Konv_int(tbx_o03.Ertek.ToString()))
			{
				Uzen.Hiba("A külföldi mező nem lehet nagyobb, mint az összesen!");
				return false;
			}
			// Single quotes are doubled so the name can sit inside the SQL string literal.
			string telepules = cbx_cim_telepules.Ertek.ToString().Replace("'", "''");
			bool vantelepules = ((Altalanos.Konv_int(adatb.SkalarErtekStrSQL("Select count(*) FROM Telepulesek Where Telepules_nev='" + telepules + "'")))!=0);
			if (vantelepules)
			{
				// When the town exists, the field takes the name exactly as it is stored in
				// Telepulesek.
				cbx_cim_telepules.Ertek=adatb.SkalarErtekStrSQL("Select telepules_nev from Telepulesek where telepules_nev='"+ telepules + "'").ToString();
			}
			
			if (vantelepules==false)
			{
				Uzen.Hiba("A megadott településnév nem található a településlistában");
				return false;
			}

			return true;
		}

		/// <summary>
		/// Adatlap ellenőrzése.A vizsgát és a hibakeresőt hívja meg.
		/// </summary>
		public void TablaEllenorzes()
		{
			((zalvivik.frm_Fomenu) Owner).HibaListaBezaras();
			// Runs the sheet check in a modal dialog; Owner is cast to frm_Fomenu, so it must be
			// that form.
			Form fv = new zalvivik.Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, Owner);
			fv.ShowDialog(this);
			if(((zalvivik.Ellenorzes.frm_VizsgFolyamat) fv).Vizsgalat.Hibatlan)
			{
				Uzen.Info("A vizsgálat nem talált hibát.");
			}		
			else
			{
				// A result that is not error-free is either an aborted check or a list of errors,
				// which the user may then open.
				if (((zalvivik.Ellenorzes.frm_VizsgFolyamat) fv).Vizsgalat.Megszakitas==false)
				{
					if(MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						((zalvivik.frm_Fomenu) Owner).mnuHibaLista_Click(null,null);
					}
				}
				else
				{
					Uzen.Figyelmeztet("A vizsgálat megszakítva.");
				}
			}
			fv.Dispose();
		}

		/// <summary>
		/// Adatok felvitele a cellatipusokba szereplő táblákba.
		/// </summary>
		private void btn_felvitel_Click(object sender, System.EventArgs e)
		{

			// The fields are checked against cellaTipusok first; the form closes with OK only
			// after a successful save.
			if(Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this,cellaTipusok))
			{
				if(AdatMentes())
				{
					DialogResult = DialogResult.OK;
					Close();
				}
			}
		}

		/// <summary>
		/// Bezárás gomb.
		/// </summary>
		public void OnClosing_Kulso( object sender, System.ComponentModel.CancelEventArgs e )
		{
			// Goes through OnClosing, so unsaved edits still trigger the save prompt.
			Close();
		}

		/// <summary>
		/// Bezárás gomb.
		/// </summary>
		protected override void OnClosing( CancelEventArgs e )
		{
			DialogResult valasz;

			bool bezaras = true;

			// Cancel keeps the form open, No closes it without saving, and Yes checks and saves,
			// keeping the form open if either step fails.
			if (adatmodosult)
			{
				valasz = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
				if (valasz==DialogResult.Cancel)
				{
					bezaras = false;
				}
				else
				{
					if (valasz==DialogResult.Yes)
					{
						if(Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this,cellaTipusok))
						{
							bezaras = AdatMentes();
							if (bezaras)
							{
								this.DialogResult = DialogResult.OK;
							}
						}
						else
						{
							bezaras=false;
						}
					}
				}
			}
			// The form closes only when bezaras is still true.
			e.Cancel = !bezaras;
			base.OnClosing(e);
		}

		/// <summary>
		/// Each TextChanged handler marks the form as edited, but only after loading has finished.
		/// </summary>
		private void tbx_o01_TextChanged(object sender, System.EventArgs e)
		{
			if (mostLoad==false)
			{
				this.adatmodosult = true;
			}
		}

		private void tbx_cim_irszam_TextChanged(object sender, System.EventArgs e)
		{
			if (mostLoad==false)
			{
				this.adatmodosult = true;
			}
		}

		private void cbx_cim_telepules_TextChanged(object sender, System.EventArgs e)
		{
			if (mostLoad==false)
			{
				this.adatmodosult = true;
			}
		}

		private void tbx_cim_utca_TextChanged(object sender, System.EventArgs e)
		{
			if (mostLoad==false)
			{
				this.adatmodosult = true;
			}
		}

		private void tbx_cim_hsz_TextChanged(object sender, System.EventArgs e)
		{
			if (mostLoad==false)
			{
				this.adatmodosult = true;
			}
		}

		private void tbx_o03_TextChanged(object sender, System.EventArgs e)
		{
			if (mostLoad==false)
			{
				this.adatmodosult = true;
			}
		}

		private void tbx_o04_TextChanged(object sender, System.EventArgs e)
		{
			if (mostLoad==false)
			{
				this.adatmodosult = true;
			}
		}

		private void tbx_o05_TextChanged(object sender, System.EventArgs e)
		{
			if (mostLoad==false)
			{
				this.adatmodosult = true;
			}
		}

		private void tbx_o06_TextChanged(object sender, System.EventArgs e)
		{
			if (mostLoad==false)
			{
				this.adatmodosult = true;
			}
		}

		#region Designer Generated Code
		private System.Windows.Forms.GroupBox groupBox3;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap6;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap5;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap4;
		private zalvivik.Komponensek.Lbl_Alap lbl_o03;
		private System.Windows.Forms.GroupBox groupBox1;
		private zalvivik.Komponensek.Tbx_string tbx_cim_hsz;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap24;
		private zalvivik.Komponensek.Cbx_string_beir cbx_cim_telepules;
		private zalvivik.Komponensek.Tbx_string tbx_cim_utca;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap20;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap21;
		private zalvivik.Komponensek.Tbx_string tbx_cim_irszam;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap22;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap1;
		private System.Windows.Forms.GroupBox groupBox8;		
		private zalvivik.Komponensek.Tbx_string tbx_o06;
		private zalvivik.Komponensek.Tbx_string tbx_o05;
		private zalvivik.Komponensek.Tbx_string tbx_o04;
		private zalvivik.Komponensek.Tbx_string tbx_o03;
		private System.Windows.Forms.GroupBox groupBox2;
		private zalvivik.Komponensek.Btn_Alap btn_megsem;
		private zalvivik.Komponensek.Btn_Alap btn_felvitel;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set by user edits and cleared by loading or by a successful save; OnClosing reads it to
		/// decide whether to ask about saving.
		/// </summary>
		private bool adatmodosult;
		private zalvivik.Komponensek.Tbx_string tbx_o01;
		/// <summary>
		/// Field types for this sheet, read on load and used to check the fields before any save.
		/// </summary>
		private zalvivik.Komponensek.ParameterLista cellaTipusok;

		public string Nev
		{ 
			get
			{
				// The sheet name, used to read the field types and passed to the check dialog.
				return "a03t20";
			}
		}
		#endregion
	}
}
