/*
 * Lets the user view and edit program-wide settings held in the static PrgParameterek: two on/off
 * options, seven colours and a print scale percentage. On Load, AdatFeltoltes copies the current
 * values into the check boxes and into the BackColor of bordered swatch labels. Clicking a swatch
 * opens the one shared ColorDialog and recolours that swatch only when the user presses OK in the
 * picker. Nothing reaches PrgParameterek until the OK button's handler copies every control back
 * and closes the form. The Mégse button closes without copying, so any edits made in the form are
 * dropped.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using zalvivik.Komponensek;

namespace zalvivik
{
    /// <summary>
    /// A Beállítások jelenít meg.
    /// </summary>
    public class frm_Beallitas : Frm_Alap
    {
        private Btn_Alap btn_Bezar;
        /// <summary>
        /// One picker is shared by all seven swatch handlers; its Color is never set from the
        /// swatch before opening, so each opening starts from the last colour picked in this form.
        /// </summary>
        private System.Windows.Forms.ColorDialog colorDialog1;
        private Lbl_Alap lbl_Alap4;
        private Lbl_Alap lbl_Alap5;
        private Lbl_Alap lbl_Alap6;
        private Lbl_Alap lbl_Alap7;
        private Lbl_Alap lbl_Alap8;
        private Btn_Alap btn_Megse;
        private Chk_bool chk_autovizsgalat;
        /// <summary>
        /// The bordered swatch labels store the edited colour in their BackColor, and the form
        /// reads and writes only that property of them.
        /// </summary>
        private Lbl_Alap lbl_UrlapHatterSzine;
        private Lbl_Alap lbl_UrlapFeliratSzine;
        private Lbl_Alap lbl_CellaOsszesitoSzine;
        private Lbl_Alap lbl_TiltottCellaSzine;
        private Lbl_Alap lbl_GridAktSorSzine;
        private Chk_bool chk_eszkoztar;
        private Lbl_Alap lbl_Alap2;
        private Lbl_Alap lbl_Alap1;
        /// <summary>
        /// Its parent group box is hidden, so the user cannot edit it, and its designer value "100"
        /// is the text the OK handler converts.
        /// </summary>
        private Tbx_string tbx_nyomtat;
        private Lbl_Alap lbl_cellahatterszine;
        private Lbl_Alap lbl_Alap9;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private Lbl_Alap lbl_Alap3;
        private Lbl_Alap lbl_UrlapFejlecSzine;

        /// <summary>
        /// Designer változó.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// A Beállítások jelenít meg.
        /// </summary>
        public frm_Beallitas()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Any resources being used.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_Bezar = new zalvivik.Komponensek.Btn_Alap();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap6 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap7 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap8 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_UrlapHatterSzine = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_UrlapFeliratSzine = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_CellaOsszesitoSzine = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_TiltottCellaSzine = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_GridAktSorSzine = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_Megse = new zalvivik.Komponensek.Btn_Alap();
            this.chk_autovizsgalat = new zalvivik.Komponensek.Chk_bool();
            this.chk_eszkoztar = new zalvivik.Komponensek.Chk_bool();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_nyomtat = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_cellahatterszine = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap9 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_UrlapFejlecSzine = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Bezar
            // 
            this.btn_Bezar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_Bezar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Bezar.Location = new System.Drawing.Point(224, 224);
            this.btn_Bezar.Name = "btn_Bezar";
            this.btn_Bezar.Size = new System.Drawing.Size(72, 24);
            this.btn_Bezar.TabIndex = 18;
            this.btn_Bezar.Text = "OK";
            this.btn_Bezar.Click += new System.EventHandler(this.btn_Bezar_Click);
            // 
            // colorDialog1
            // 
            this.colorDialog1.AnyColor = true;
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.Black;
            this.lbl_Alap4.Location = new System.Drawing.Point(16, 16);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(112, 25);
            this.lbl_Alap4.TabIndex = 22;
            this.lbl_Alap4.Text = "Háttér:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Alap5
            // 
            this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap5.ForeColor = System.Drawing.Color.Black;
            this.lbl_Alap5.Location = new System.Drawing.Point(16, 80);
            this.lbl_Alap5.Name = "lbl_Alap5";
            this.lbl_Alap5.Size = new System.Drawing.Size(112, 25);
            this.lbl_Alap5.TabIndex = 23;
            this.lbl_Alap5.Text = "Felirat:";
            this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Alap6
            // 
            this.lbl_Alap6.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap6.ForeColor = System.Drawing.Color.Black;
            this.lbl_Alap6.Location = new System.Drawing.Point(16, 144);
            this.lbl_Alap6.Name = "lbl_Alap6";
            this.lbl_Alap6.Size = new System.Drawing.Size(112, 25);
            this.lbl_Alap6.TabIndex = 24;
            this.lbl_Alap6.Text = "Összesítő cella:";
            this.lbl_Alap6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Alap7
            // 
            this.lbl_Alap7.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap7.ForeColor = System.Drawing.Color.Black;
            this.lbl_Alap7.Location = new System.Drawing.Point(16, 176);
            this.lbl_Alap7.Name = "lbl_Alap7";
            this.lbl_Alap7.Size = new System.Drawing.Size(112, 25);
            this.lbl_Alap7.TabIndex = 25;
            this.lbl_Alap7.Text = "Tiltott cella:";
            this.lbl_Alap7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Alap8
            // 
            this.lbl_Alap8.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap8.ForeColor = System.Drawing.Color.Black;
            this.lbl_Alap8.Location = new System.Drawing.Point(16, 208);
            this.lbl_Alap8.Name = "lbl_Alap8";
            this.lbl_Alap8.Size = new System.Drawing.Size(112, 25);
            this.lbl_Alap8.TabIndex = 26;
            this.lbl_Alap8.Text = "Grid aktuális sora:";
            this.lbl_Alap8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_UrlapHatterSzine
            // 
            this.lbl_UrlapHatterSzine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_UrlapHatterSzine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_UrlapHatterSzine.ForeColor = System.Drawing.Color.Black;
            this.lbl_UrlapHatterSzine.Location = new System.Drawing.Point(136, 16);
            this.lbl_UrlapHatterSzine.Name = "lbl_UrlapHatterSzine";
            this.lbl_UrlapHatterSzine.Size = new System.Drawing.Size(45, 25);
            this.lbl_UrlapHatterSzine.TabIndex = 28;
            this.lbl_UrlapHatterSzine.Click += new System.EventHandler(this.lbl_UrlapHatterSzine_Click);
            // 
            // lbl_UrlapFeliratSzine
            // 
            this.lbl_UrlapFeliratSzine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_UrlapFeliratSzine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_UrlapFeliratSzine.ForeColor = System.Drawing.Color.Black;
            this.lbl_UrlapFeliratSzine.Location = new System.Drawing.Point(136, 80);
            this.lbl_UrlapFeliratSzine.Name = "lbl_UrlapFeliratSzine";
            this.lbl_UrlapFeliratSzine.Size = new System.Drawing.Size(45, 25);
            this.lbl_UrlapFeliratSzine.TabIndex = 29;
            this.lbl_UrlapFeliratSzine.Click += new System.EventHandler(this.lbl_UrlapFeliratSzine_Click);
            // 
            // lbl_CellaOsszesitoSzine
            // 
            this.lbl_CellaOsszesitoSzine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CellaOsszesitoSzine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_CellaOsszesitoSzine.ForeColor = System.Drawing.Color.Black;
            this.lbl_CellaOsszesitoSzine.Location = new System.Drawing.Point(136, 144);
            this.lbl_CellaOsszesitoSzine.Name = "lbl_CellaOsszesitoSzine";
            this.lbl_CellaOsszesitoSzine.Size = new System.Drawing.Size(45, 25);
            this.lbl_CellaOsszesitoSzine.TabIndex = 30;
            this.lbl_CellaOsszesitoSzine.Click += new System.EventHandler(this.lbl_CellaOsszesitoSzine_Click);
            // 
            // lbl_TiltottCellaSzine
            // 
            this.lbl_TiltottCellaSzine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_TiltottCellaSzine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_TiltottCellaSzine.ForeColor = System.Drawing.Color.Black;
            this.lbl_TiltottCellaSzine.Location = new System.Drawing.Point(136, 176);
            this.lbl_TiltottCellaSzine.Name = "lbl_TiltottCellaSzine";
            this.lbl_TiltottCellaSzine.Size = new System.Drawing.Size(45, 25);
            this.lbl_TiltottCellaSzine.TabIndex = 31;
            this.lbl_TiltottCellaSzine.Click += new System.EventHandler(this.lbl_TiltottCellaSzine_Click);
            // 
            // lbl_GridAktSorSzine
            // 
            this.lbl_GridAktSorSzine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_GridAktSorSzine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_GridAktSorSzine.ForeColor = System.Drawing.Color.Black;
            this.lbl_GridAktSorSzine.Location = new System.Drawing.Point(136, 208);
            this.lbl_GridAktSorSzine.Name = "lbl_GridAktSorSzine";
            this.lbl_GridAktSorSzine.Size = new System.Drawing.Size(45, 25);
            this.lbl_GridAktSorSzine.TabIndex = 32;
            this.lbl_GridAktSorSzine.Click += new System.EventHandler(this.lbl_GridAktSorSzine_Click);
            // 
            // btn_Megse
            // 
            this.btn_Megse.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Megse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Megse.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Megse.Location = new System.Drawing.Point(328, 224);
            this.btn_Megse.Name = "btn_Megse";
            this.btn_Megse.Size = new System.Drawing.Size(72, 24);
            this.btn_Megse.TabIndex = 37;
            this.btn_Megse.Text = "Mégse";
            // 
            // chk_autovizsgalat
            // 
            this.chk_autovizsgalat.BackColor = System.Drawing.Color.Transparent;
            this.chk_autovizsgalat.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_autovizsgalat.Ertek = false;
            this.chk_autovizsgalat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.chk_autovizsgalat.Location = new System.Drawing.Point(16, 16);
            this.chk_autovizsgalat.Name = "chk_autovizsgalat";
            this.chk_autovizsgalat.Size = new System.Drawing.Size(152, 25);
            this.chk_autovizsgalat.TabIndex = 38;
            this.chk_autovizsgalat.Text = "Automatikus vizsgálat";
            // 
            // chk_eszkoztar
            // 
            this.chk_eszkoztar.BackColor = System.Drawing.Color.Transparent;
            this.chk_eszkoztar.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_eszkoztar.Ertek = false;
            this.chk_eszkoztar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.chk_eszkoztar.Location = new System.Drawing.Point(16, 48);
            this.chk_eszkoztar.Name = "chk_eszkoztar";
            this.chk_eszkoztar.Size = new System.Drawing.Size(152, 25);
            this.chk_eszkoztar.TabIndex = 40;
            this.chk_eszkoztar.Text = "Eszköztár";
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.Black;
            this.lbl_Alap2.Location = new System.Drawing.Point(8, 16);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(96, 25);
            this.lbl_Alap2.TabIndex = 41;
            this.lbl_Alap2.Text = "Eredeti méret:";
            this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Alap2.Visible = false;
            // 
            // tbx_nyomtat
            // 
            this.tbx_nyomtat.AutoSize = false;
            this.tbx_nyomtat.BackColor = System.Drawing.Color.White;
            this.tbx_nyomtat.Ertek = "100";
            this.tbx_nyomtat.ForeColor = System.Drawing.Color.Black;
            this.tbx_nyomtat.Location = new System.Drawing.Point(104, 16);
            this.tbx_nyomtat.Name = "tbx_nyomtat";
            this.tbx_nyomtat.Size = new System.Drawing.Size(32, 25);
            this.tbx_nyomtat.TabIndex = 42;
            this.tbx_nyomtat.Text = "100";
            this.tbx_nyomtat.Visible = false;
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.Black;
            this.lbl_Alap1.Location = new System.Drawing.Point(144, 16);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(24, 25);
            this.lbl_Alap1.TabIndex = 43;
            this.lbl_Alap1.Text = "%-a";
            this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_Alap1.Visible = false;
            // 
            // lbl_cellahatterszine
            // 
            this.lbl_cellahatterszine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_cellahatterszine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_cellahatterszine.ForeColor = System.Drawing.Color.Black;
            this.lbl_cellahatterszine.Location = new System.Drawing.Point(136, 112);
            this.lbl_cellahatterszine.Name = "lbl_cellahatterszine";
            this.lbl_cellahatterszine.Size = new System.Drawing.Size(45, 25);
            this.lbl_cellahatterszine.TabIndex = 34;
            this.lbl_cellahatterszine.Click += new System.EventHandler(this.lbl_Cellahatterszine_Click);
            // 
            // lbl_Alap9
            // 
            this.lbl_Alap9.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap9.ForeColor = System.Drawing.Color.Black;
            this.lbl_Alap9.Location = new System.Drawing.Point(16, 112);
            this.lbl_Alap9.Name = "lbl_Alap9";
            this.lbl_Alap9.Size = new System.Drawing.Size(112, 25);
            this.lbl_Alap9.TabIndex = 33;
            this.lbl_Alap9.Text = "Cella háttér:";
            this.lbl_Alap9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_autovizsgalat);
            this.groupBox1.Controls.Add(this.chk_eszkoztar);
            this.groupBox1.Location = new System.Drawing.Point(216, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(184, 88);
            this.groupBox1.TabIndex = 47;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Általános";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_UrlapFejlecSzine);
            this.groupBox2.Controls.Add(this.lbl_cellahatterszine);
            this.groupBox2.Controls.Add(this.lbl_UrlapHatterSzine);
            this.groupBox2.Controls.Add(this.lbl_TiltottCellaSzine);
            this.groupBox2.Controls.Add(this.lbl_CellaOsszesitoSzine);
            this.groupBox2.Controls.Add(this.lbl_GridAktSorSzine);
            this.groupBox2.Controls.Add(this.lbl_Alap3);
            this.groupBox2.Controls.Add(this.lbl_Alap9);
            this.groupBox2.Controls.Add(this.lbl_Alap7);
            this.groupBox2.Controls.Add(this.lbl_Alap6);
            this.groupBox2.Controls.Add(this.lbl_Alap4);
            this.groupBox2.Controls.Add(this.lbl_Alap8);
            this.groupBox2.Controls.Add(this.lbl_Alap5);
            this.groupBox2.Controls.Add(this.lbl_UrlapFeliratSzine);
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 248);
            this.groupBox2.TabIndex = 48;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Színek";
            // 
            // lbl_UrlapFejlecSzine
            // 
            this.lbl_UrlapFejlecSzine.BackColor = System.Drawing.Color.Transparent;
            this.lbl_UrlapFejlecSzine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_UrlapFejlecSzine.ForeColor = System.Drawing.Color.Black;
            this.lbl_UrlapFejlecSzine.Location = new System.Drawing.Point(136, 48);
            this.lbl_UrlapFejlecSzine.Name = "lbl_UrlapFejlecSzine";
            this.lbl_UrlapFejlecSzine.Size = new System.Drawing.Size(45, 25);
            this.lbl_UrlapFejlecSzine.TabIndex = 36;
            this.lbl_UrlapFejlecSzine.Click += new System.EventHandler(this.lbl_UrlapFejlecSzine_Click);
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.Black;
            this.lbl_Alap3.Location = new System.Drawing.Point(16, 48);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(112, 25);
            this.lbl_Alap3.TabIndex = 35;
            this.lbl_Alap3.Text = "Fejléc:";
            this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbx_nyomtat);
            this.groupBox3.Controls.Add(this.lbl_Alap1);
            this.groupBox3.Controls.Add(this.lbl_Alap2);
            this.groupBox3.Location = new System.Drawing.Point(216, 104);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(184, 48);
            this.groupBox3.TabIndex = 49;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Nyomtatási méret";
            this.groupBox3.Visible = false;
            // 
            // frm_Beallitas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(410, 263);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Megse);
            this.Controls.Add(this.btn_Bezar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_Beallitas";
            this.Text = "Beállítások";
            this.Load += new System.EventHandler(this.frm_Beallitas_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Wired to Load in InitializeComponent, so the controls show the current settings before
        /// the user sees the form.
        /// </summary>
        private void frm_Beallitas_Load(object sender, System.EventArgs e)
        {
            AdatFeltoltes();
        }

        /// <summary>
        /// Feltölti az adatokat a formon lévő vezérlőkre.
        /// </summary>
        private void AdatFeltoltes()
        {
            // A globális paraméter modulban elérhető beállításokat soronként betöltjük.
            chk_autovizsgalat.Ertek = zalvivik.PrgParameterek.AutoVizsgalat;
            chk_eszkoztar.Ertek = zalvivik.PrgParameterek.Eszkoztar;
            // The designer makes each swatch Transparent, and these assignments replace that with
            // the stored colour. Each swatch must be paired with the same parameter here and in
            // btn_Bezar_Click, or colours would be swapped on save.
            lbl_UrlapHatterSzine.BackColor = zalvivik.PrgParameterek.Szin_UrlapHatter;
            lbl_UrlapFeliratSzine.BackColor = zalvivik.PrgParameterek.Szin_UrlapFelirat;
            lbl_CellaOsszesitoSzine.BackColor = zalvivik.PrgParameterek.Szin_CellaOsszesito;
            lbl_TiltottCellaSzine.BackColor = zalvivik.PrgParameterek.Szin_CellaTiltott;
            lbl_GridAktSorSzine.BackColor = zalvivik.PrgParameterek.Szin_GridAktSorHatter;
            lbl_cellahatterszine.BackColor = PrgParameterek.Szin_CellaHatter;
            lbl_UrlapFejlecSzine.BackColor = PrgParameterek.Szin_FejlecHatter;
        }

        /// <summary>
        /// Beállítások bezárása.
        /// </summary>
        private void btn_Bezar_Click(object sender, System.EventArgs e)
        {
            // A globális paraméter modulban elérhető beállításokat soronként töltjük újra.
            zalvivik.PrgParameterek.AutoVizsgalat = chk_autovizsgalat.Ertek;
            zalvivik.PrgParameterek.Eszkoztar = chk_eszkoztar.Ertek;
            zalvivik.PrgParameterek.Szin_UrlapHatter = lbl_UrlapHatterSzine.BackColor;
            zalvivik.PrgParameterek.Szin_UrlapFelirat = lbl_UrlapFeliratSzine.BackColor;
            zalvivik.PrgParameterek.Szin_FejlecHatter = lbl_UrlapFejlecSzine.BackColor;
            zalvivik.PrgParameterek.Szin_CellaOsszesito = lbl_CellaOsszesitoSzine.BackColor;
            zalvivik.PrgParameterek.Szin_CellaHatter = lbl_cellahatterszine.BackColor;
            zalvivik.PrgParameterek.Szin_CellaTiltott = lbl_TiltottCellaSzine.BackColor;
            zalvivik.PrgParameterek.Szin_GridAktSorHatter = lbl_GridAktSorSzine.BackColor;
            // No swatch exists for button captions: they take the form caption colour, so changing
            // the Felirat swatch changes both settings.
            zalvivik.PrgParameterek.Szin_GombFelirat = lbl_UrlapFeliratSzine.BackColor;
            // The text box is read as a string and turned into an int by Altalanos.Konv_int.
            // AdatFeltoltes never fills it, so it still carries the designer text.
            PrgParameterek.NyomtNagyitasSzazalek = Altalanos.Konv_int(tbx_nyomtat.Ertek);
            // The button's DialogResult is OK, which already ends a modal showing; Close also ends
            // a non-modal one.
            this.Close();
        }

        /// <summary>
        /// Ezt a színt kell használni a gomboknál.
        /// </summary>
        private void lbl_UrlapFeliratSzine_Click(object sender, System.EventArgs e)
        {
            // Cancelling the picker leaves the swatch as it was; even an accepted colour stays
            // local to this form until OK is pressed.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lbl_UrlapFeliratSzine.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// A formok és panelek színének megváltoztatása.
        /// </summary>
        private void lbl_UrlapHatterSzine_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lbl_UrlapHatterSzine.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Összesítő cellák szín változtatása.
        /// </summary>
        private void lbl_CellaOsszesitoSzine_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lbl_CellaOsszesitoSzine.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Tiltott cellák szín változtatása.
        /// </summary>
        private void lbl_TiltottCellaSzine_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lbl_TiltottCellaSzine.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// A grid aktuális sorának a színe
        /// </summary>
        private void lbl_GridAktSorSzine_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lbl_GridAktSorSzine.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Cellák háttérszíne.
        /// </summary>
        private void lbl_Cellahatterszine_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                lbl_cellahatterszine.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// A fejléc színének változtatása.
        /// </summary>
        private void lbl_UrlapFejlecSzine_Click(object sender, System.EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // Same pattern as the other swatches; the chosen colour becomes Szin_FejlecHatter
                // only when OK is pressed.
                lbl_UrlapFejlecSzine.BackColor = colorDialog1.Color;
            }
        }
    }
}
