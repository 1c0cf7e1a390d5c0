/*
 * Shows one row of the a03t17 sheet, identified by int_id, l_id and s_id, in a modal dialog.
 * Saving goes through SQL. When s_id is 0 the fields start empty and the row is inserted under the
 * next sequence number. Otherwise the row is read into the fields and updated in place. Load fills
 * the town list, reads the row and loads the cell-type rules that SegedUrlapVezElemEllenorzes
 * checks before every save. The adatmodosult flag, raised by the TextChanged handlers once
 * mostLoad is false, decides whether OnClosing offers to save.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using zalvivik;
using zalvivik.Komponensek;
using zalvivik.Ellenorzes;

namespace zalvivik
{
	public class frm_a03t17_k : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBox3;
		private zalvivik.Komponensek.Tbx_string tbx_o06;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap6;
		private zalvivik.Komponensek.Tbx_string tbx_o05;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap5;
		private zalvivik.Komponensek.Tbx_string tbx_o04;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap4;
		private zalvivik.Komponensek.Tbx_string tbx_o03;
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
        private System.Windows.Forms.GroupBox groupBox2;
        private zalvivik.Komponensek.Btn_Alap btn_Megsem;
        private zalvivik.Komponensek.Btn_Alap btn_Felvitel;
        private zalvivik.Komponensek.Tbx_string tbx_o01;
        /// <summary>
        /// Set to true by any field edit after loading. Reset only by Load and by a successful
        /// AdatMentes, so a saved form closes without a prompt.
        /// </summary>
        private bool adatmodosult;
        /// <summary>
        /// Cell-type rules loaded for this sheet name in Load. Both the save button and the closing
        /// prompt validate the controls against them.
        /// </summary>
        private zalvivik.Komponensek.ParameterLista cellaTipusok;

        /// <summary>
        /// Sheet key passed to the cell-type lookup, the totals recalculation and the check dialog.
        /// </summary>
        public string Nev
        {
            get { return "a03t17"; }
        }

        /// <summary>
        /// The constructor overwrites all three keys. s_id 0 selects the new-row path in
        /// Adatfeltoltes and AdatMentes.
        /// </summary>
        int int_id = -1;
        int l_id = -1;
        int s_id = -1;
        /// <summary>
        /// Stays true until Load completes, so TextChanged events raised while the fields are being
        /// filled do not count as user edits. If Load throws, it stays true and edits are never
        /// flagged.
        /// </summary>
        private bool mostLoad = true;

        /// <summary>
        /// InitializeComponent runs after the keys are stored. Only Load reads them.
        /// </summary>
        public frm_a03t17_k(int pInt_id, int pL_id, int pS_id)
        {
            int_id = pInt_id;
            l_id = pL_id;
            s_id = pS_id;
            InitializeComponent();
        }


        #region Windows Form Designer generated code
		
        /// <summary>
		/// Clean up any resources being used.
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

        private System.ComponentModel.Container components = null;

		/// <summary>
		/// btn_Megsem is the form's CancelButton, so Esc acts like clicking it.
		/// </summary>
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
			this.btn_Megsem = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Felvitel = new zalvivik.Komponensek.Btn_Alap();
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
			this.groupBox3.TabIndex = 6;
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
			this.tbx_o06.TabIndex = 10;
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
			this.tbx_o05.TabIndex = 9;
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
			this.tbx_o04.TabIndex = 8;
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
			this.tbx_o03.TabIndex = 7;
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
			this.groupBox1.Text = "Diákotthon neve, címe:";
			// 
			// tbx_o01
			// 
			this.tbx_o01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_o01.Ertek = "tbx_o01";
			this.tbx_o01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_o01.Location = new System.Drawing.Point(96, 24);
			this.tbx_o01.Name = "tbx_o01";
			this.tbx_o01.Size = new System.Drawing.Size(376, 20);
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
			this.cbx_cim_telepules.Ertek = "";
			this.cbx_cim_telepules.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.cbx_cim_telepules.Location = new System.Drawing.Point(248, 56);
			this.cbx_cim_telepules.Name = "cbx_cim_telepules";
			this.cbx_cim_telepules.ReadOnly = false;
			this.cbx_cim_telepules.Size = new System.Drawing.Size(224, 21);
			this.cbx_cim_telepules.TabIndex = 3;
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
			this.groupBox8.TabIndex = 953;
			this.groupBox8.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 256);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(480, 8);
			this.groupBox2.TabIndex = 956;
			this.groupBox2.TabStop = false;
			// 
			// btn_Megsem
			// 
			this.btn_Megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Megsem.Location = new System.Drawing.Point(416, 272);
			this.btn_Megsem.Name = "btn_Megsem";
			this.btn_Megsem.Size = new System.Drawing.Size(70, 24);
			this.btn_Megsem.TabIndex = 12;
			this.btn_Megsem.Text = "Mégsem";
			this.btn_Megsem.Click += new System.EventHandler(this.btn_Megsem_Click);
			// 
			// btn_Felvitel
			// 
			this.btn_Felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Felvitel.Location = new System.Drawing.Point(320, 272);
			this.btn_Felvitel.Name = "btn_Felvitel";
			this.btn_Felvitel.Size = new System.Drawing.Size(70, 24);
			this.btn_Felvitel.TabIndex = 11;
			this.btn_Felvitel.Text = "Felvitel";
			this.btn_Felvitel.Click += new System.EventHandler(this.btn_Felvitel_Click);
			// 
			// frm_a03t17_k
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_Megsem;
			this.ClientSize = new System.Drawing.Size(496, 305);
			this.Controls.Add(this.btn_Megsem);
			this.Controls.Add(this.btn_Felvitel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox8);
			this.Name = "frm_a03t17_k";
			this.Text = "a03t17 segédűrlap";
			this.Load += new System.EventHandler(this.frm_a03t17_k_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        #endregion

        private void frm_a03t17_k_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The town list is filled before Adatfeltoltes assigns the stored town to the
                // combo box.
                cbx_cim_telepules.Feltolt("Select Telepules_nev as Ertek, Telepules_nev as Szoveg From Telepulesek Order by Telepules_nev");
                Adatfeltoltes();
                cellaTipusok = Ellenorzes.Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
                Ellenorzes.Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);

                adatmodosult = false;
                mostLoad = false;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing row in Adatfeltoltes, is only reported. The
                // form stays open with whatever was filled so far.
                Uzen.Hiba(ex.Message);
            }
        }

       

        private void Adatfeltoltes()
        {
            // For an existing row, the query must return at least one row. Otherwise Rows[0]
            // throws and the Load handler reports the error.
            if (s_id != 0)
            {
                zalvivik.Komponensek.DB adatb = new DB();
                string szuro = "Select * FROM a03t17 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString() + " And s_id=" + s_id.ToString();
                System.Data.DataTable dt = adatb.ListaStrSql(szuro);
                // Columns o07 to o10 hold the postal code, town, street and house number
                // separately. The combined address string written as p5 on save is not read back.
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
        /// Returns true only when Mentheto accepts the data and the stored procedure has run. False
        /// leaves adatmodosult unchanged, so the closing prompt still applies.
        /// </summary>
        private bool AdatMentes()
        {
            zalvivik.Komponensek.DB adatb = new DB();
            bool talalat;
                        
            if (Mentheto())
            {
                string szuro = "Select count(*) FROM a03t17 WHERE Int_id=" + int_id.ToString() + " AND l_id=" + l_id.ToString();
                // The next sequence number is the current row count for this int_id and l_id plus
                // one. For example, with 3 rows the new row gets s_id 4.
                int rekordszam = Altalanos.Konv_int(adatb.SkalarErtekStrSQL(szuro)); rekordszam++;
                const string sqlstr = "ne_a03t17_Modosit";
                const string sqlstr2 = "ne_a03t17_UjSor";
                zalvivik.Komponensek.ParameterLista Parameter = new ParameterLista();
                if (s_id == 0) 
                {
                    Parameter.Add("p1", int_id);
                    Parameter.Add("p2", l_id);
                    Parameter.Add("p3", rekordszam);
                    Parameter.Add("p4", tbx_o01.Ertek.ToString());
                    // Builds the display address from the four parts. For example, "1234", "Town",
                    // "Main street" and "5" give "1234 Town, Main street 5.".
                    string cim = tbx_cim_irszam.Ertek.ToString() + " " + cbx_cim_telepules.Ertek.ToString() + ", " + tbx_cim_utca.Ertek.ToString() + " " + tbx_cim_hsz.Ertek.ToString() + ".";
                    Parameter.Add("p5", cim);
                    Parameter.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
                    Parameter.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
                    Parameter.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                    Parameter.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
                    Parameter.Add("p10", tbx_cim_irszam.Ertek.ToString());
                    Parameter.Add("p11", cbx_cim_telepules.Ertek.ToString());
                    Parameter.Add("p12", tbx_cim_utca.Ertek.ToString());
                    Parameter.Add("p13", tbx_cim_hsz.Ertek.ToString());
                    adatb.Futtat(sqlstr2, Parameter);
                }
                else
                {
                    Parameter.Add("p1", int_id);
                    Parameter.Add("p2", l_id);
                    Parameter.Add("p3", s_id);
                    Parameter.Add("p4", tbx_o01.Ertek.ToString());
                    string cim = tbx_cim_irszam.Ertek.ToString() + " " + cbx_cim_telepules.Ertek.ToString() + ", " + tbx_cim_utca.Ertek.ToString() + " " + tbx_cim_hsz.Ertek.ToString() + ".";
                    Parameter.Add("p5", cim);
                    Parameter.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
                    Parameter.Add("p7", Altalanos.Konv_int(tbx_o04.Ertek));
                    Parameter.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));
                    Parameter.Add("p9", Altalanos.Konv_int(tbx_o06.Ertek));
                    Parameter.Add("p10", tbx_cim_irszam.Ertek.ToString());
                    Parameter.Add("p11", cbx_cim_telepules.Ertek.ToString());
                    Parameter.Add("p12", tbx_cim_utca.Ertek.ToString());
                    Parameter.Add("p13", tbx_cim_hsz.Ertek.ToString());
                    adatb.Futtat(sqlstr, Parameter);
                }
                // After either procedure, totals are recalculated, the saved-table list is
                // refreshed, and this sheet and its parent sheets are marked unchecked.
                Osszesit();
                adatb.MentveTablaFrissites();
                talalat = true;
                // The argument is a comma-separated list of l_id followed by the parent sheet
                // numbers from AdatLapSzuloLapSzamok.
                Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                adatmodosult = false;
            }
            else
            {
                talalat = false;
            }

            return talalat;
        }

        private void Osszesit()
        {
            zalvivik.Ellenorzes.Osszesitesek osszesit = new Osszesitesek();
            osszesit.OsszesitesekFixGumisorok(int_id, l_id, Nev);
        }


        /// <summary>
        /// Checks run in order and stop at the first failure, which is reported with an error
        /// message. The town check queries the database, so it runs last.
        /// </summary>
        private bool Mentheto()
        {
            zalvivik.Komponensek.DB adatb = new DB();

            // Both sub-counts are compared as integers with the total. For example, a total of 10
            // with 12 women is rejected, while 10 women passes.
            if (Altalanos.Konv_int(tbx_o04.Ertek.ToString()) > Altalanos.Konv_int(tbx_o03.Ertek.ToString()))
            {
                Uzen.Hiba("A nő mező nem lehet nagyobb, mint az összesen!");
                return false;
            }

            if (Altalanos.Konv_int(tbx_o05.Ertek.ToString()) > Altalanos.Konv_int(tbx_o03.Ertek.ToString()))
            {
                Uzen.Hiba("A külföldi mező nem lehet nagyobb, mint az összesen!");
                return false;
            }

            // Single quotes are doubled because the name is embedded in an SQL string literal.
            string telepules = cbx_cim_telepules.Ertek.ToString().Replace("'", "''");
            bool vantelepules = !(0 == Altalanos.Konv_int(adatb.SkalarErtekStrSQL("Select count(*) FROM Telepulesek Where Telepules_nev='" + telepules + "'")));
            if (vantelepules)
            {
                // Replaces the typed town with the name exactly as stored in Telepulesek. That
                // stored form is what gets saved.
                cbx_cim_telepules.Ertek = adatb.SkalarErtekStrSQL("Select telepules_nev from Telepulesek where telepules_nev='" + telepules + "'").ToString();
            }
            else
            {
                Uzen.Hiba("A megadott településnév nem található a településlistában");
                return false;
            }
            
            return true;
        }


        /// <summary>
        /// Validation against cellaTipusok comes first. The dialog closes with OK only when the
        /// save succeeds. Because AdatMentes clears adatmodosult, the Close call does not prompt
        /// again.
        /// </summary>
        private void btn_Felvitel_Click(object sender, System.EventArgs e)
        {
            if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
            {
                if (AdatMentes())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Requires Owner to be frm_Fomenu, since the cast throws otherwise. It closes the main
        /// form's error list, then runs the sheet check modally and reports one of three outcomes:
        /// no errors, errors with an offer to show them, or interrupted.
        /// </summary>
        public void TablaEllenorzes()
        {
            frm_Fomenu szulo = (frm_Fomenu)this.Owner;
            szulo.HibaListaBezaras();

            zalvivik.Ellenorzes.frm_VizsgFolyamat frm_vizsg_alap = new zalvivik.Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, this.Owner);
            frm_vizsg_alap.ShowDialog(this);

            if (frm_vizsg_alap.Vizsgalat.Hibatlan)
            {
                Uzen.Info("A vizsgálat nem talált hibát.");
            }
            else
            {
                if (!frm_vizsg_alap.Vizsgalat.Megszakitas)
                {
                    DialogResult valasz;
                    valasz = MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (valasz == DialogResult.Yes)
                    {
                        szulo.mnuHibaLista_Click(null, null);
                    }
                }
                else
                {
                    Uzen.Figyelmeztet("A vizsgálat megszakítva.");
                }
            }
            frm_vizsg_alap.Dispose();
        }

        /// <summary>
        /// Closing is handled by the designer-set DialogResult.Cancel and by OnClosing, which still
        /// asks about unsaved edits.
        /// </summary>
        private void btn_Megsem_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Lets another form close this one through the normal OnClosing path, so the save prompt
        /// still appears.
        /// </summary>
        public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Close();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            DialogResult valasz;
            bool close = true;
            // Yes validates and saves, closing only on success. No closes without saving. Cancel
            // keeps the form open. Without edits, closing is never blocked.
            if (adatmodosult)
            {
                valasz = MessageBox.Show(this, "Az ürlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
                if (valasz == DialogResult.Cancel)
                {
                    close = false;
                }
                else if (valasz == DialogResult.Yes)
                {
                    if (Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        close = AdatMentes();
                        if (close)
                        {
                            // Marks the dialog as OK so the caller can tell that data was saved
                            // even though the user closed the form rather than pressing Felvitel.
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        close = false;
                    }
                }
            }

            e.Cancel = !close;
            base.OnClosing(e);
        }

        /// <summary>
        /// Every field's TextChanged handler follows this pattern: an edit after loading marks the
        /// form changed.
        /// </summary>
        private void tbx_o01_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad) { adatmodosult = true; }
        }

        private void tbx_cim_irszam_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad) { adatmodosult = true; }
        }

        private void cbx_cim_telepules_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad) { adatmodosult = true; }
        }

        private void tbx_cim_utca_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad) { adatmodosult = true; }
        }

        private void tbx_cim_hsz_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad) { adatmodosult = true; }
        }

        private void tbx_o03_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad) { adatmodosult = true; }
        }

        private void tbx_o04_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad) { adatmodosult = true; }
        }

        private void tbx_o05_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad) { adatmodosult = true; }
        }

        private void tbx_o06_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad) { adatmodosult = true; }
        }
	}
}
