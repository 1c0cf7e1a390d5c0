/*
 * Edits one row of the a04t10 sheet, identified by int_id, l_id and s_id, where s_id 0 means a new
 * row. On load the language list is filled, then the row is read or the fields are cleared, and
 * the field rules are applied. The mostLoad flag keeps the change handlers quiet until loading
 * ends. After that, edits set adatmodosult, and changes to the first two learner counts keep the
 * total field in step. Saving runs through AdatMentes, either from the Felvitel button or from the
 * close prompt. AdatMentes checks the language and the counts, writes through a stored procedure,
 * recomputes the sheet totals and marks the sheet unchecked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using zalvivik;
using zalvivik.Komponensek;
using zalvivik.Ellenorzes;

namespace zalvivik
{
	public class frm_a04t10_k : System.Windows.Forms.Form
	{
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox1;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap1;
        private System.Windows.Forms.GroupBox groupBox2;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap5;
        private zalvivik.Komponensek.Tbx_string tbx_o03;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap4;
        private zalvivik.Komponensek.Tbx_string tbx_o02;
        private zalvivik.Komponensek.Lbl_Alap lbl_o03;
        private System.Windows.Forms.GroupBox groupBox3;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap6;
        private zalvivik.Komponensek.Tbx_string tbx_o04;
        private zalvivik.Komponensek.Tbx_string tbx_o05;
        private zalvivik.Komponensek.Btn_Alap btn_megsem;
        private zalvivik.Komponensek.Btn_Alap btn_felvitel;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Form key used to load the field rules and to start the sheet check; osszesit passes the
        /// same text as a literal.
        /// </summary>
        public string Nev { get { return "a04t10"; } }
        /// <summary>
        /// Row key parts set by the constructor; s_id 0 selects new-row mode in Adatfeltoltes and
        /// AdatMentes.
        /// </summary>
        private int int_id = -1;
        private int l_id = -1;
        private int s_id = -1;
        private zalvivik.Komponensek.Cbx_int cbx_o01;
        /// <summary>
        /// True until Load finishes, so values set while filling the form neither mark it changed
        /// nor recompute the total.
        /// </summary>
        private bool mostLoad = true;
        /// <summary>
        /// Set by any edit after load and cleared on a successful save; OnClosing asks about saving
        /// only while it is true.
        /// </summary>
        private bool adatmodosult = false;
        /// <summary>
        /// Field rules loaded in Load and passed to the required-field check before every save.
        /// </summary>
        private ParameterLista cellaTipusok;

		private System.ComponentModel.Container components = null;

		public frm_a04t10_k(int pInt_id, int pL_id, int pS_id)
		{
            int_id = pInt_id;
            l_id = pL_id;
            s_id = pS_id;
            this.InitializeComponent();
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

		private void InitializeComponent()
		{
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_o01 = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbx_o04 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o03 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_o02 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_o03 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbx_o05 = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_megsem = new zalvivik.Komponensek.Btn_Alap();
            this.btn_felvitel = new zalvivik.Komponensek.Btn_Alap();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox8
            // 
            this.groupBox8.Location = new System.Drawing.Point(8, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(344, 8);
            this.groupBox8.TabIndex = 937;
            this.groupBox8.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_o01);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 64);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nyelv";
            // 
            // cbx_o01
            // 
            this.cbx_o01.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cbx_o01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_o01.Ertek = -1;
            this.cbx_o01.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cbx_o01.Location = new System.Drawing.Point(176, 24);
            this.cbx_o01.Name = "cbx_o01";
            this.cbx_o01.ReadOnly = false;
            this.cbx_o01.Size = new System.Drawing.Size(152, 21);
            this.cbx_o01.TabIndex = 1;
            this.cbx_o01.TextChanged += new System.EventHandler(this.cbx_o01_TextChanged);
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(136, 23);
            this.lbl_Alap1.TabIndex = 91;
            this.lbl_Alap1.Text = "Idegennyelv kiválasztása:";
            this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbx_o04);
            this.groupBox2.Controls.Add(this.lbl_Alap5);
            this.groupBox2.Controls.Add(this.tbx_o03);
            this.groupBox2.Controls.Add(this.lbl_Alap4);
            this.groupBox2.Controls.Add(this.tbx_o02);
            this.groupBox2.Controls.Add(this.lbl_o03);
            this.groupBox2.Location = new System.Drawing.Point(8, 88);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(344, 112);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Hallgatók száma";
            // 
            // tbx_o04
            // 
            this.tbx_o04.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o04.Ertek = "tbx_o04";
            this.tbx_o04.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o04.Location = new System.Drawing.Point(272, 80);
            this.tbx_o04.Name = "tbx_o04";
            this.tbx_o04.Size = new System.Drawing.Size(64, 20);
            this.tbx_o04.TabIndex = 13;
            this.tbx_o04.Text = "tbx_o04";
            this.tbx_o04.TextChanged += new System.EventHandler(this.tbx_o04_TextChanged);
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap5.Location = new System.Drawing.Point(16, 80);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(56, 16);
            this.lbl_Alap5.TabIndex = 918;
            this.lbl_Alap5.Text = "Összes:";
            this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_o03
            // 
            this.tbx_o03.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o03.Ertek = "tbx_o03";
            this.tbx_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o03.Location = new System.Drawing.Point(272, 48);
            this.tbx_o03.Name = "tbx_o03";
            this.tbx_o03.Size = new System.Drawing.Size(64, 20);
            this.tbx_o03.TabIndex = 12;
            this.tbx_o03.Text = "tbx_o03";
            this.tbx_o03.TextChanged += new System.EventHandler(this.tbx_o03_TextChanged);
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap4.Location = new System.Drawing.Point(16, 48);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(168, 16);
            this.lbl_Alap4.TabIndex = 916;
            this.lbl_Alap4.Text = "Második idegennyelvet tanulók:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_o02
            // 
            this.tbx_o02.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o02.Ertek = "tbx_o02";
            this.tbx_o02.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o02.Location = new System.Drawing.Point(272, 24);
            this.tbx_o02.Name = "tbx_o02";
            this.tbx_o02.Size = new System.Drawing.Size(64, 20);
            this.tbx_o02.TabIndex = 11;
            this.tbx_o02.Text = "tbx_o02";
            this.tbx_o02.TextChanged += new System.EventHandler(this.tbx_o02_TextChanged);
            // 
            // lbl_o03
            // 
            this.lbl_o03.BackColor = System.Drawing.Color.Transparent;
            this.lbl_o03.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_o03.Location = new System.Drawing.Point(16, 24);
            this.lbl_o03.Name = "lbl_o03";
            this.lbl_o03.Size = new System.Drawing.Size(168, 16);
            this.lbl_o03.TabIndex = 914;
            this.lbl_o03.Text = "Első idegennyelvet tanulók:";
            this.lbl_o03.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbx_o05);
            this.groupBox3.Controls.Add(this.lbl_Alap6);
            this.groupBox3.Location = new System.Drawing.Point(8, 216);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(344, 64);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Oktatók száma";
            // 
            // tbx_o05
            // 
            this.tbx_o05.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_o05.Ertek = "tbx_o05";
            this.tbx_o05.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_o05.Location = new System.Drawing.Point(272, 24);
            this.tbx_o05.Name = "tbx_o05";
            this.tbx_o05.Size = new System.Drawing.Size(64, 20);
            this.tbx_o05.TabIndex = 21;
            this.tbx_o05.Text = "tbx_o05";
            this.tbx_o05.TextChanged += new System.EventHandler(this.tbx_o05_TextChanged);
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap6.Location = new System.Drawing.Point(16, 24);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(96, 16);
            this.lbl_Alap6.TabIndex = 914;
            this.lbl_Alap6.Text = "Oktatók száma:";
            this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_megsem
            // 
            this.btn_megsem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_megsem.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_megsem.Location = new System.Drawing.Point(280, 296);
            this.btn_megsem.Name = "btn_megsem";
            this.btn_megsem.Size = new System.Drawing.Size(70, 24);
            this.btn_megsem.TabIndex = 32;
            this.btn_megsem.Text = "Mégsem";
            // 
            // btn_felvitel
            // 
            this.btn_felvitel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_felvitel.Location = new System.Drawing.Point(184, 296);
            this.btn_felvitel.Name = "btn_felvitel";
            this.btn_felvitel.Size = new System.Drawing.Size(70, 24);
            this.btn_felvitel.TabIndex = 31;
            this.btn_felvitel.Text = "Felvitel";
            this.btn_felvitel.Click += new System.EventHandler(this.btn_felvitel_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(8, 280);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(344, 8);
            this.groupBox4.TabIndex = 946;
            this.groupBox4.TabStop = false;
            // 
            // frm_a04t10_k
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_megsem;
            this.ClientSize = new System.Drawing.Size(360, 329);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btn_megsem);
            this.Controls.Add(this.btn_felvitel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox8);
            this.Name = "frm_a04t10_k";
            this.Text = "a04t10 segédűrlap";
            this.Load += new System.EventHandler(this.frm_a04t10_k_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region eljaras
        private void frm_a04t10_k_Load(object sender, EventArgs e)
        {
            try
            {
                // The language list is filled before Adatfeltoltes so the stored language id has
                // entries to match.
                cbx_o01.Feltolt("Select Azonosito As Ertek, Megnevezes as Szoveg From Idegennyelvek");
                Adatfeltoltes();
                //Engedélyezések és tiltások beállítása
                cellaTipusok = Ellenorzes.Vizsgalatok.SegedUrlapTipFeltoltes(Nev);
                zalvivik.Ellenorzes.Vizsgalatok.VezElemEngedelyezes(this, cellaTipusok, false);
                // Cleared only after loading, so the assignments made above do not count as edits.
                mostLoad = false;
                adatmodosult = false;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); }
        }

        private void Adatfeltoltes()
        {
            try
            {
                // s_id 0 means a new row, so the fields start empty with no language chosen.
                if (s_id != 0)
                {

                    DB Kapcsolat = new DB();
                    string mParancs = "Select * FROM a04t10 WHERE Int_id=" + int_id + " AND l_id=" + l_id + " And s_id=" + s_id;
                    System.Data.DataTable dt = Kapcsolat.ListaStrSql(mParancs);
                    // Only the first returned row is read; if no row matches, the index throws and
                    // the catch shows the message.
                    cbx_o01.Ertek = Altalanos.Konv_int(dt.Rows[0]["o01"]);
                    tbx_o02.Ertek = dt.Rows[0]["o02"].ToString();
                    tbx_o03.Ertek = dt.Rows[0]["o03"].ToString();
                    tbx_o04.Ertek = dt.Rows[0]["o04"].ToString();
                    tbx_o05.Ertek = dt.Rows[0]["o05"].ToString();
                }
                else
                {
                    cbx_o01.Ertek = -1;
                    tbx_o02.Ertek = string.Empty;
                    tbx_o03.Ertek = string.Empty;
                    tbx_o04.Ertek = string.Empty;
                    tbx_o05.Ertek = string.Empty;
                }
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); }
        }

        private bool AdatMentes()
        {
            DB Kapcsolat = new DB();
            bool mBo = false;
            // The total is taken from tbx_o04 as it stands, and the user may have typed it over
            // the sum the handlers write there.
            int mOsszesen = Altalanos.Konv_int(tbx_o04.Ertek);
            int mElsoN = Altalanos.Konv_int(tbx_o02.Ertek.ToString());
            int mMasodiN = Altalanos.Konv_int(tbx_o03.Ertek.ToString());

            // True when the chosen id is found in Idegennyelvek, so that the language exists.
            bool mNyelvNemLetezik = 0 != Altalanos.Konv_int(Kapcsolat.SkalarErtekStrSQL("Select count(*) FROM Idegennyelvek Where Azonosito=" + cbx_o01.Ertek));
            bool mNyelvlocked = false;
            // Counts other rows of the same sheet with this language; excluding s_id lets an
            // edited row keep its own language.
            string mNyelvString = "Select count(*) FROM a04t10 Where int_id=" + int_id + " AND l_id=" + l_id + " AND o01=" + cbx_o01.Ertek + " AND s_id<>" + s_id;
            // With no language chosen the duplicate query is not run and mNyelvlocked stays false,
            // so the save below is refused.
            if (cbx_o01.Ertek != -1)
            {
                mNyelvlocked = 0 == Altalanos.Konv_int(Kapcsolat.SkalarErtekStrSQL(mNyelvString));
            }
            else
            {
                Uzen.Hiba("Nem megfelelő nyelv!");
                mBo = false;
            }

            // Saves only when the language exists, is not repeated, and first plus second learners
            // do not exceed the total; for example 12 + 5 passes against 20 but fails against 15.
            if (mElsoN + mMasodiN <= mOsszesen && mNyelvNemLetezik && mNyelvlocked)
            {
                string mParancs;
                mParancs = "Select count(*) FROM a04t10 WHERE Int_id=" + int_id + " AND l_id=" + l_id;

                // A new row gets the number after the sheet's current row count, for example 3
                // rows give s_id 4.
                int mUjSorSzam = Altalanos.Konv_int(Kapcsolat.SkalarErtekStrSQL(mParancs));
                mUjSorSzam++;
                ParameterLista mParam = new ParameterLista();
                mParam.Add("p1", int_id);
                mParam.Add("p2", l_id);
                if (s_id == 0)
                    mParam.Add("p3", mUjSorSzam);
                else
                    mParam.Add("p3", s_id);

                mParam.Add("p4", Altalanos.Konv_int(cbx_o01.Ertek));
                mParam.Add("p5", Altalanos.Konv_int(tbx_o02.Ertek));
                mParam.Add("p6", Altalanos.Konv_int(tbx_o03.Ertek));
                mParam.Add("p7", mOsszesen);
                mParam.Add("p8", Altalanos.Konv_int(tbx_o05.Ertek));

                // New rows go to the insert procedure and existing ones to the modify procedure,
                // with the same parameter order for both.
                if (s_id == 0)
                    Kapcsolat.Futtat("ne_a04t10_UjSor", mParam);
                else
                    Kapcsolat.Futtat("ne_a04t10_Modosit", mParam);

                // After writing, the sheet totals are recomputed and saved tables refreshed. This
                // sheet and its parent sheets are then marked unchecked as one comma-separated
                // list that starts with l_id.
                osszesit();
                Kapcsolat.MentveTablaFrissites();
                mBo = true;
                zalvivik.Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(l_id.ToString() + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));
                // Cleared so the Close that follows a successful save does not prompt again.
                adatmodosult = false;
            }
            else
            {
                // Each failed condition shows its own message, so several can appear at once; the
                // duplicate message is skipped when no language was chosen, since that error was
                // already shown.
                if (mElsoN + mMasodiN > mOsszesen)
                    Uzen.Hiba("Az első és második nyelvet tanulok száma több, mint az összes!");
                if (!mNyelvNemLetezik)
                    Uzen.Hiba("A megadott nyelv nem található az idegen nyelvek listájában!");
                if (!mNyelvlocked && cbx_o01.Ertek != -1)
                    Uzen.Hiba("A megadott nyelv már szerepel listában!");
                mBo = false;
            }

            return mBo;
        }

        /// <summary>
        /// Requires the owner to be frm_Fomenu, whose error list is closed first. Runs the sheet
        /// check in a modal dialog and reports one of three outcomes: no errors, errors with an
        /// offer to open the list, or an interrupted check.
        /// </summary>
        public void TablaEllenorzes()
        {

            ((frm_Fomenu)Owner).HibaListaBezaras();
            zalvivik.Ellenorzes.frm_VizsgFolyamat FrmTablaVizsgFolyamat = new zalvivik.Ellenorzes.frm_VizsgFolyamat(int_id, l_id, Nev, Owner);
            FrmTablaVizsgFolyamat.ShowDialog(this);
            if (FrmTablaVizsgFolyamat.Vizsgalat.Hibatlan)
                Uzen.Info("A vizsgálat nem talált hibát.");
            else if (!FrmTablaVizsgFolyamat.Vizsgalat.Megszakitas)
            {
                if (MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    ((frm_Fomenu)Owner).mnuHibaLista_Click(null, null);
            }
            else
                Uzen.Figyelmeztet("A vizsgálat megszakítva.");
            FrmTablaVizsgFolyamat.Dispose();
        }

        #endregion

        private void btn_felvitel_Click(object sender, EventArgs e)
        {
            //Kötelező adatok ellenőrzése
            if (zalvivik.Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
            {
                // The dialog closes with OK only when the required fields pass and AdatMentes
                // succeeds; otherwise it stays open with the messages shown.
                if (AdatMentes())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void osszesit()
        {
            zalvivik.Ellenorzes.Osszesitesek Osszesit = new zalvivik.Ellenorzes.Osszesitesek();
            // Recomputes the totals of the a04t10 sheet identified by int_id and l_id.
            Osszesit.OsszesitesekFixGumisorok(int_id, l_id, "a04t10");
        }

        private void tbx_o02_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                // Keeps the total field equal to first plus second learners, for example 12 and 5
                // give 17; tbx_o03_TextChanged writes the same sum.
                int mOsszesen = Altalanos.Konv_int(tbx_o02.Ertek) + Altalanos.Konv_int(tbx_o03.Ertek);
                tbx_o04.Ertek = mOsszesen.ToString();
                adatmodosult = true;
            }
        }

        private void tbx_o03_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                int mOsszesen = Altalanos.Konv_int(tbx_o02.Ertek) + Altalanos.Konv_int(tbx_o03.Ertek);
                tbx_o04.Ertek = mOsszesen.ToString();
                adatmodosult = true;
            }
        }

        /// <summary>
        /// Matches the CancelEventHandler signature so it can be attached to another form's closing
        /// event; it ignores e, so closing still goes through OnClosing below.
        /// </summary>
        public void OnClosing_Kulso(object sender, System.ComponentModel.CancelEventArgs e)
        {
            Close();
        }
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // With unsaved edits, Cancel keeps the form open and No discards the edits. Yes closes
            // only if both validation and AdatMentes succeed.
            if (adatmodosult)
            {
                DialogResult dr = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
                if (dr == DialogResult.Cancel)
                    e.Cancel = true;
                else if (dr == DialogResult.Yes)
                {
                    if (zalvivik.Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        if (AdatMentes())
                        {
                            DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                        else
                            e.Cancel = true;
                    }
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = false;
            }
            else
                e.Cancel = false;
            base.OnClosing(e);
        }

        /// <summary>
        /// This and the two handlers below only mark the form changed, and only after loading.
        /// </summary>
        private void cbx_o01_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o04_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_o05_TextChanged(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                adatmodosult = true;
            }
        }
	}
}
