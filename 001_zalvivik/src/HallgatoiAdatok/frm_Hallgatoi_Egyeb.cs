/*
 * Shows a dialog for editing one student record's language, scholarship and fee fields, all held
 * in the first row of a DataTable the caller passes in. The constructor only stores the table and
 * the cell-type list. Load then fills each combo box from a lookup query and binds its Ertek
 * property to a column of that table. OK checks for unfilled fields, commits the row, hands the
 * table back through AdatAtadas and closes. Cancel rolls the row's edits back and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using zalvivik.Tablak;

namespace zalvivik.HallgatoiAdatok
{
    public class frm_Hallgatoi_Egyeb : Komponensek.Frm_Alap
    {
        /// <summary>
        /// Only Rows[0] is read, committed or rolled back, so the table must hold at least one row
        /// before Load runs.
        /// </summary>
        private DataTable _adatok;
        /// <summary>
        /// Passed unchanged to tbl_Hallgatoi.Kitoltetlen when OK is pressed.
        /// </summary>
        private Komponensek.ParameterLista _cellaTipusok;
        private Komponensek.Lbl_Alap lbl_Nyelv_Idegen1;
        private Komponensek.Cbx_int cbx_Nyelv_Idegen1;
        private Komponensek.Lbl_Alap lbl_Nyelv_Idegen2;
        private Komponensek.Cbx_int cbx_Nyelv_Idegen2;
        private Komponensek.Lbl_Alap lbl_Tamog_TanulmOsztondij;
        private Komponensek.Cbx_short cbx_Tamog_TanulmOsztondij;
        private Komponensek.Lbl_Alap lbl_Tamog_KoztarsOsztondij;
        private Komponensek.Cbx_short cbx_Tamog_KoztarsOsztondij;
        private Komponensek.Lbl_Alap lbl_Tamog_RendSzocialis;
        private Komponensek.Cbx_short cbx_Tamog_RendSzocialis;
        private Komponensek.Lbl_Alap lbl_Tamog_TankonyvJegyzet;
        private Komponensek.Cbx_short cbx_Tamog_TankonyvJegyzet;
        /// <summary>
        /// Bound to column Tamog_LakhatasiTenyleges, while its label shows the institutional
        /// scholarship text.
        /// </summary>
        private Komponensek.Lbl_Alap lbl_Tamog_LakhatasiTenyleges;
        private Komponensek.Cbx_short cbx_Tamog_LakhatasiTenyleges;
        private Komponensek.Lbl_Alap lbl_Tamog_BursaHungarica;
        private Komponensek.Cbx_short cbx_Tamog_BursaHungarica;
        private Komponensek.Lbl_Alap lbl_Tamog_Egyeb;
        private Komponensek.Cbx_short cbx_Tamog_Egyeb;
        private Komponensek.Btn_Alap btn_Megse;
        private Komponensek.Btn_Alap btn_OK;
        private Komponensek.Lbl_Alap lbl_Fiz_KoltsegTerites;
        private Komponensek.Cbx_short cbx_Fiz_KoltsegTerites;
        private Komponensek.Cbx_short cbx_Fiz_Egyeb;
        private Komponensek.Lbl_Alap lbl_Fiz_Egyeb;
        private System.Windows.Forms.GroupBox gpb_IdegenNyelv;
        private System.Windows.Forms.GroupBox gpb_KoltsegTerites;
        private System.Windows.Forms.GroupBox gpb_Osztondij;
        private Komponensek.Cbx_short cbx_Tamog_Doktorandusz;
        private Komponensek.Lbl_Alap lbl_Tamog_Doktorandusz;

        /// <summary>
        /// Nothing in this class assigns it, so the null check in Dispose skips it and only
        /// base.Dispose does work.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The table is only stored here; lists and bindings are set up in the Load handler.
        /// </summary>
        public frm_Hallgatoi_Egyeb(DataTable adatok, Komponensek.ParameterLista cellaTipusok)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            _adatok = adatok;
            _cellaTipusok = cellaTipusok;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cbx_Nyelv_Idegen2 = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Nyelv_Idegen2 = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Nyelv_Idegen1 = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Nyelv_Idegen1 = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Tamog_Egyeb = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Tamog_Egyeb = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Tamog_BursaHungarica = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Tamog_BursaHungarica = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Tamog_LakhatasiTenyleges = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Tamog_LakhatasiTenyleges = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Tamog_TankonyvJegyzet = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Tamog_TankonyvJegyzet = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Tamog_RendSzocialis = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Tamog_RendSzocialis = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Tamog_KoztarsOsztondij = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Tamog_KoztarsOsztondij = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Tamog_TanulmOsztondij = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Tamog_TanulmOsztondij = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_Megse = new zalvivik.Komponensek.Btn_Alap();
            this.btn_OK = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_Fiz_KoltsegTerites = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Fiz_KoltsegTerites = new zalvivik.Komponensek.Cbx_short();
            this.cbx_Fiz_Egyeb = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Fiz_Egyeb = new zalvivik.Komponensek.Lbl_Alap();
            this.gpb_IdegenNyelv = new System.Windows.Forms.GroupBox();
            this.gpb_KoltsegTerites = new System.Windows.Forms.GroupBox();
            this.gpb_Osztondij = new System.Windows.Forms.GroupBox();
            this.cbx_Tamog_Doktorandusz = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Tamog_Doktorandusz = new zalvivik.Komponensek.Lbl_Alap();
            this.gpb_IdegenNyelv.SuspendLayout();
            this.gpb_KoltsegTerites.SuspendLayout();
            this.gpb_Osztondij.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbx_Nyelv_Idegen2
            // 
            this.cbx_Nyelv_Idegen2.BackColor = System.Drawing.Color.White;
            this.cbx_Nyelv_Idegen2.Ertek = ((short)(-1));
            this.cbx_Nyelv_Idegen2.ForeColor = System.Drawing.Color.Black;
            this.cbx_Nyelv_Idegen2.Location = new System.Drawing.Point(152, 48);
            this.cbx_Nyelv_Idegen2.Name = "cbx_Nyelv_Idegen2";
            this.cbx_Nyelv_Idegen2.ReadOnly = false;
            this.cbx_Nyelv_Idegen2.Size = new System.Drawing.Size(200, 21);
            this.cbx_Nyelv_Idegen2.TabIndex = 23;
            // 
            // lbl_Nyelv_Idegen2
            // 
            this.lbl_Nyelv_Idegen2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Nyelv_Idegen2.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Nyelv_Idegen2.Location = new System.Drawing.Point(24, 48);
            this.lbl_Nyelv_Idegen2.Name = "lbl_Nyelv_Idegen2";
            this.lbl_Nyelv_Idegen2.Size = new System.Drawing.Size(128, 23);
            this.lbl_Nyelv_Idegen2.TabIndex = 0;
            this.lbl_Nyelv_Idegen2.Text = "Második idegennyelv:";
            this.lbl_Nyelv_Idegen2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Nyelv_Idegen1
            // 
            this.cbx_Nyelv_Idegen1.BackColor = System.Drawing.Color.White;
            this.cbx_Nyelv_Idegen1.Ertek = ((short)(-1));
            this.cbx_Nyelv_Idegen1.ForeColor = System.Drawing.Color.Black;
            this.cbx_Nyelv_Idegen1.Location = new System.Drawing.Point(152, 16);
            this.cbx_Nyelv_Idegen1.Name = "cbx_Nyelv_Idegen1";
            this.cbx_Nyelv_Idegen1.ReadOnly = false;
            this.cbx_Nyelv_Idegen1.Size = new System.Drawing.Size(200, 21);
            this.cbx_Nyelv_Idegen1.TabIndex = 21;
            // 
            // lbl_Nyelv_Idegen1
            // 
            this.lbl_Nyelv_Idegen1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Nyelv_Idegen1.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Nyelv_Idegen1.Location = new System.Drawing.Point(24, 16);
            this.lbl_Nyelv_Idegen1.Name = "lbl_Nyelv_Idegen1";
            this.lbl_Nyelv_Idegen1.Size = new System.Drawing.Size(104, 23);
            this.lbl_Nyelv_Idegen1.TabIndex = 0;
            this.lbl_Nyelv_Idegen1.Text = "Első idegennyelv:";
            this.lbl_Nyelv_Idegen1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Tamog_Egyeb
            // 
            this.cbx_Tamog_Egyeb.BackColor = System.Drawing.Color.White;
            this.cbx_Tamog_Egyeb.Ertek = ((short)(-1));
            this.cbx_Tamog_Egyeb.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tamog_Egyeb.Location = new System.Drawing.Point(160, 216);
            this.cbx_Tamog_Egyeb.Name = "cbx_Tamog_Egyeb";
            this.cbx_Tamog_Egyeb.ReadOnly = false;
            this.cbx_Tamog_Egyeb.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tamog_Egyeb.TabIndex = 17;
            // 
            // lbl_Tamog_Egyeb
            // 
            this.lbl_Tamog_Egyeb.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tamog_Egyeb.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Tamog_Egyeb.Location = new System.Drawing.Point(16, 216);
            this.lbl_Tamog_Egyeb.Name = "lbl_Tamog_Egyeb";
            this.lbl_Tamog_Egyeb.Size = new System.Drawing.Size(144, 23);
            this.lbl_Tamog_Egyeb.TabIndex = 0;
            this.lbl_Tamog_Egyeb.Text = "Egyéb támogatásban részesül:";
            this.lbl_Tamog_Egyeb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Tamog_BursaHungarica
            // 
            this.cbx_Tamog_BursaHungarica.BackColor = System.Drawing.Color.White;
            this.cbx_Tamog_BursaHungarica.Ertek = ((short)(-1));
            this.cbx_Tamog_BursaHungarica.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tamog_BursaHungarica.Location = new System.Drawing.Point(160, 184);
            this.cbx_Tamog_BursaHungarica.Name = "cbx_Tamog_BursaHungarica";
            this.cbx_Tamog_BursaHungarica.ReadOnly = false;
            this.cbx_Tamog_BursaHungarica.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tamog_BursaHungarica.TabIndex = 15;
            // 
            // lbl_Tamog_BursaHungarica
            // 
            this.lbl_Tamog_BursaHungarica.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tamog_BursaHungarica.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Tamog_BursaHungarica.Location = new System.Drawing.Point(16, 184);
            this.lbl_Tamog_BursaHungarica.Name = "lbl_Tamog_BursaHungarica";
            this.lbl_Tamog_BursaHungarica.Size = new System.Drawing.Size(144, 24);
            this.lbl_Tamog_BursaHungarica.TabIndex = 0;
            this.lbl_Tamog_BursaHungarica.Text = "Bursa Hungarica ösztöndíjban részesül:";
            this.lbl_Tamog_BursaHungarica.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Tamog_LakhatasiTenyleges
            // 
            this.cbx_Tamog_LakhatasiTenyleges.BackColor = System.Drawing.Color.White;
            this.cbx_Tamog_LakhatasiTenyleges.Ertek = ((short)(-1));
            this.cbx_Tamog_LakhatasiTenyleges.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tamog_LakhatasiTenyleges.Location = new System.Drawing.Point(160, 152);
            this.cbx_Tamog_LakhatasiTenyleges.Name = "cbx_Tamog_LakhatasiTenyleges";
            this.cbx_Tamog_LakhatasiTenyleges.ReadOnly = false;
            this.cbx_Tamog_LakhatasiTenyleges.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tamog_LakhatasiTenyleges.TabIndex = 13;
            // 
            // lbl_Tamog_LakhatasiTenyleges
            // 
            this.lbl_Tamog_LakhatasiTenyleges.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tamog_LakhatasiTenyleges.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Tamog_LakhatasiTenyleges.Location = new System.Drawing.Point(16, 152);
            this.lbl_Tamog_LakhatasiTenyleges.Name = "lbl_Tamog_LakhatasiTenyleges";
            this.lbl_Tamog_LakhatasiTenyleges.Size = new System.Drawing.Size(144, 24);
            this.lbl_Tamog_LakhatasiTenyleges.TabIndex = 0;
            this.lbl_Tamog_LakhatasiTenyleges.Text = "Intézm. szakmai, tudom. és közéleti öszt. díjban rész.:";
            this.lbl_Tamog_LakhatasiTenyleges.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Tamog_TankonyvJegyzet
            // 
            this.cbx_Tamog_TankonyvJegyzet.BackColor = System.Drawing.Color.White;
            this.cbx_Tamog_TankonyvJegyzet.Ertek = ((short)(-1));
            this.cbx_Tamog_TankonyvJegyzet.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tamog_TankonyvJegyzet.Location = new System.Drawing.Point(160, 120);
            this.cbx_Tamog_TankonyvJegyzet.Name = "cbx_Tamog_TankonyvJegyzet";
            this.cbx_Tamog_TankonyvJegyzet.ReadOnly = false;
            this.cbx_Tamog_TankonyvJegyzet.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tamog_TankonyvJegyzet.TabIndex = 11;
            // 
            // lbl_Tamog_TankonyvJegyzet
            // 
            this.lbl_Tamog_TankonyvJegyzet.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tamog_TankonyvJegyzet.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Tamog_TankonyvJegyzet.Location = new System.Drawing.Point(16, 120);
            this.lbl_Tamog_TankonyvJegyzet.Name = "lbl_Tamog_TankonyvJegyzet";
            this.lbl_Tamog_TankonyvJegyzet.Size = new System.Drawing.Size(144, 24);
            this.lbl_Tamog_TankonyvJegyzet.TabIndex = 0;
            this.lbl_Tamog_TankonyvJegyzet.Text = "Alaptámogatásban részesül:";
            this.lbl_Tamog_TankonyvJegyzet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Tamog_RendSzocialis
            // 
            this.cbx_Tamog_RendSzocialis.BackColor = System.Drawing.Color.White;
            this.cbx_Tamog_RendSzocialis.Ertek = ((short)(-1));
            this.cbx_Tamog_RendSzocialis.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tamog_RendSzocialis.Location = new System.Drawing.Point(160, 88);
            this.cbx_Tamog_RendSzocialis.Name = "cbx_Tamog_RendSzocialis";
            this.cbx_Tamog_RendSzocialis.ReadOnly = false;
            this.cbx_Tamog_RendSzocialis.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tamog_RendSzocialis.TabIndex = 9;
            // 
            // lbl_Tamog_RendSzocialis
            // 
            this.lbl_Tamog_RendSzocialis.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tamog_RendSzocialis.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Tamog_RendSzocialis.Location = new System.Drawing.Point(16, 88);
            this.lbl_Tamog_RendSzocialis.Name = "lbl_Tamog_RendSzocialis";
            this.lbl_Tamog_RendSzocialis.Size = new System.Drawing.Size(144, 24);
            this.lbl_Tamog_RendSzocialis.TabIndex = 0;
            this.lbl_Tamog_RendSzocialis.Text = "Rendszeres szociális támogatásban részesül:";
            this.lbl_Tamog_RendSzocialis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Tamog_KoztarsOsztondij
            // 
            this.cbx_Tamog_KoztarsOsztondij.BackColor = System.Drawing.Color.White;
            this.cbx_Tamog_KoztarsOsztondij.Ertek = ((short)(-1));
            this.cbx_Tamog_KoztarsOsztondij.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tamog_KoztarsOsztondij.Location = new System.Drawing.Point(160, 56);
            this.cbx_Tamog_KoztarsOsztondij.Name = "cbx_Tamog_KoztarsOsztondij";
            this.cbx_Tamog_KoztarsOsztondij.ReadOnly = false;
            this.cbx_Tamog_KoztarsOsztondij.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tamog_KoztarsOsztondij.TabIndex = 7;
            // 
            // lbl_Tamog_KoztarsOsztondij
            // 
            this.lbl_Tamog_KoztarsOsztondij.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tamog_KoztarsOsztondij.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Tamog_KoztarsOsztondij.Location = new System.Drawing.Point(16, 56);
            this.lbl_Tamog_KoztarsOsztondij.Name = "lbl_Tamog_KoztarsOsztondij";
            this.lbl_Tamog_KoztarsOsztondij.Size = new System.Drawing.Size(144, 23);
            this.lbl_Tamog_KoztarsOsztondij.TabIndex = 0;
            this.lbl_Tamog_KoztarsOsztondij.Text = "Köztársasági ösztöndíjban részesül:";
            this.lbl_Tamog_KoztarsOsztondij.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Tamog_TanulmOsztondij
            // 
            this.cbx_Tamog_TanulmOsztondij.BackColor = System.Drawing.Color.White;
            this.cbx_Tamog_TanulmOsztondij.Ertek = ((short)(-1));
            this.cbx_Tamog_TanulmOsztondij.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tamog_TanulmOsztondij.Location = new System.Drawing.Point(160, 24);
            this.cbx_Tamog_TanulmOsztondij.Name = "cbx_Tamog_TanulmOsztondij";
            this.cbx_Tamog_TanulmOsztondij.ReadOnly = false;
            this.cbx_Tamog_TanulmOsztondij.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tamog_TanulmOsztondij.TabIndex = 5;
            // 
            // lbl_Tamog_TanulmOsztondij
            // 
            this.lbl_Tamog_TanulmOsztondij.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tamog_TanulmOsztondij.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Tamog_TanulmOsztondij.Location = new System.Drawing.Point(16, 24);
            this.lbl_Tamog_TanulmOsztondij.Name = "lbl_Tamog_TanulmOsztondij";
            this.lbl_Tamog_TanulmOsztondij.Size = new System.Drawing.Size(144, 23);
            this.lbl_Tamog_TanulmOsztondij.TabIndex = 0;
            this.lbl_Tamog_TanulmOsztondij.Text = "Tanulmányi ösztöndíjban részesül:";
            this.lbl_Tamog_TanulmOsztondij.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Megse
            // 
            this.btn_Megse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Megse.Location = new System.Drawing.Point(696, 280);
            this.btn_Megse.Name = "btn_Megse";
            this.btn_Megse.Size = new System.Drawing.Size(70, 24);
            this.btn_Megse.TabIndex = 39;
            this.btn_Megse.Text = "Mégse";
            this.btn_Megse.Click += new System.EventHandler(this.btn_Megse_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(608, 280);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(70, 24);
            this.btn_OK.TabIndex = 37;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // lbl_Fiz_KoltsegTerites
            // 
            this.lbl_Fiz_KoltsegTerites.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Fiz_KoltsegTerites.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Fiz_KoltsegTerites.Location = new System.Drawing.Point(24, 16);
            this.lbl_Fiz_KoltsegTerites.Name = "lbl_Fiz_KoltsegTerites";
            this.lbl_Fiz_KoltsegTerites.Size = new System.Drawing.Size(104, 23);
            this.lbl_Fiz_KoltsegTerites.TabIndex = 22;
            this.lbl_Fiz_KoltsegTerites.Text = "Költségtérítést fizet:";
            this.lbl_Fiz_KoltsegTerites.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Fiz_KoltsegTerites
            // 
            this.cbx_Fiz_KoltsegTerites.BackColor = System.Drawing.Color.White;
            this.cbx_Fiz_KoltsegTerites.Ertek = ((short)(-1));
            this.cbx_Fiz_KoltsegTerites.ForeColor = System.Drawing.Color.Black;
            this.cbx_Fiz_KoltsegTerites.Location = new System.Drawing.Point(152, 16);
            this.cbx_Fiz_KoltsegTerites.Name = "cbx_Fiz_KoltsegTerites";
            this.cbx_Fiz_KoltsegTerites.ReadOnly = false;
            this.cbx_Fiz_KoltsegTerites.Size = new System.Drawing.Size(200, 21);
            this.cbx_Fiz_KoltsegTerites.TabIndex = 27;
            // 
            // cbx_Fiz_Egyeb
            // 
            this.cbx_Fiz_Egyeb.BackColor = System.Drawing.Color.White;
            this.cbx_Fiz_Egyeb.Ertek = ((short)(-1));
            this.cbx_Fiz_Egyeb.ForeColor = System.Drawing.Color.Black;
            this.cbx_Fiz_Egyeb.Location = new System.Drawing.Point(152, 48);
            this.cbx_Fiz_Egyeb.Name = "cbx_Fiz_Egyeb";
            this.cbx_Fiz_Egyeb.ReadOnly = false;
            this.cbx_Fiz_Egyeb.Size = new System.Drawing.Size(200, 21);
            this.cbx_Fiz_Egyeb.TabIndex = 29;
            // 
            // lbl_Fiz_Egyeb
            // 
            this.lbl_Fiz_Egyeb.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Fiz_Egyeb.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Fiz_Egyeb.Location = new System.Drawing.Point(24, 48);
            this.lbl_Fiz_Egyeb.Name = "lbl_Fiz_Egyeb";
            this.lbl_Fiz_Egyeb.Size = new System.Drawing.Size(104, 23);
            this.lbl_Fiz_Egyeb.TabIndex = 25;
            this.lbl_Fiz_Egyeb.Text = "Egyéb díjat fizet:";
            this.lbl_Fiz_Egyeb.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpb_IdegenNyelv
            // 
            this.gpb_IdegenNyelv.Controls.Add(this.lbl_Nyelv_Idegen2);
            this.gpb_IdegenNyelv.Controls.Add(this.cbx_Nyelv_Idegen1);
            this.gpb_IdegenNyelv.Controls.Add(this.cbx_Nyelv_Idegen2);
            this.gpb_IdegenNyelv.Controls.Add(this.lbl_Nyelv_Idegen1);
            this.gpb_IdegenNyelv.Location = new System.Drawing.Point(400, 24);
            this.gpb_IdegenNyelv.Name = "gpb_IdegenNyelv";
            this.gpb_IdegenNyelv.Size = new System.Drawing.Size(368, 80);
            this.gpb_IdegenNyelv.TabIndex = 19;
            this.gpb_IdegenNyelv.TabStop = false;
            this.gpb_IdegenNyelv.Text = "Idegennyelv";
            // 
            // gpb_KoltsegTerites
            // 
            this.gpb_KoltsegTerites.Controls.Add(this.lbl_Fiz_Egyeb);
            this.gpb_KoltsegTerites.Controls.Add(this.cbx_Fiz_Egyeb);
            this.gpb_KoltsegTerites.Controls.Add(this.lbl_Fiz_KoltsegTerites);
            this.gpb_KoltsegTerites.Controls.Add(this.cbx_Fiz_KoltsegTerites);
            this.gpb_KoltsegTerites.Location = new System.Drawing.Point(400, 112);
            this.gpb_KoltsegTerites.Name = "gpb_KoltsegTerites";
            this.gpb_KoltsegTerites.Size = new System.Drawing.Size(368, 80);
            this.gpb_KoltsegTerites.TabIndex = 25;
            this.gpb_KoltsegTerites.TabStop = false;
            this.gpb_KoltsegTerites.Text = "Költségtérítés";
            // 
            // gpb_Osztondij
            // 
            this.gpb_Osztondij.Controls.Add(this.cbx_Tamog_Doktorandusz);
            this.gpb_Osztondij.Controls.Add(this.lbl_Tamog_Doktorandusz);
            this.gpb_Osztondij.Controls.Add(this.lbl_Tamog_TankonyvJegyzet);
            this.gpb_Osztondij.Controls.Add(this.cbx_Tamog_Egyeb);
            this.gpb_Osztondij.Controls.Add(this.cbx_Tamog_TanulmOsztondij);
            this.gpb_Osztondij.Controls.Add(this.lbl_Tamog_LakhatasiTenyleges);
            this.gpb_Osztondij.Controls.Add(this.cbx_Tamog_KoztarsOsztondij);
            this.gpb_Osztondij.Controls.Add(this.cbx_Tamog_TankonyvJegyzet);
            this.gpb_Osztondij.Controls.Add(this.lbl_Tamog_Egyeb);
            this.gpb_Osztondij.Controls.Add(this.lbl_Tamog_BursaHungarica);
            this.gpb_Osztondij.Controls.Add(this.lbl_Tamog_TanulmOsztondij);
            this.gpb_Osztondij.Controls.Add(this.lbl_Tamog_KoztarsOsztondij);
            this.gpb_Osztondij.Controls.Add(this.cbx_Tamog_BursaHungarica);
            this.gpb_Osztondij.Controls.Add(this.lbl_Tamog_RendSzocialis);
            this.gpb_Osztondij.Controls.Add(this.cbx_Tamog_LakhatasiTenyleges);
            this.gpb_Osztondij.Controls.Add(this.cbx_Tamog_RendSzocialis);
            this.gpb_Osztondij.Location = new System.Drawing.Point(24, 24);
            this.gpb_Osztondij.Name = "gpb_Osztondij";
            this.gpb_Osztondij.Size = new System.Drawing.Size(368, 280);
            this.gpb_Osztondij.TabIndex = 3;
            this.gpb_Osztondij.TabStop = false;
            this.gpb_Osztondij.Text = "Ösztöndíjak, támogatások";
            // 
            // cbx_Tamog_Doktorandusz
            // 
            this.cbx_Tamog_Doktorandusz.BackColor = System.Drawing.Color.White;
            this.cbx_Tamog_Doktorandusz.Ertek = ((short)(-1));
            this.cbx_Tamog_Doktorandusz.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tamog_Doktorandusz.Location = new System.Drawing.Point(160, 248);
            this.cbx_Tamog_Doktorandusz.Name = "cbx_Tamog_Doktorandusz";
            this.cbx_Tamog_Doktorandusz.ReadOnly = false;
            this.cbx_Tamog_Doktorandusz.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tamog_Doktorandusz.TabIndex = 19;
            // 
            // lbl_Tamog_Doktorandusz
            // 
            this.lbl_Tamog_Doktorandusz.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tamog_Doktorandusz.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Tamog_Doktorandusz.Location = new System.Drawing.Point(16, 248);
            this.lbl_Tamog_Doktorandusz.Name = "lbl_Tamog_Doktorandusz";
            this.lbl_Tamog_Doktorandusz.Size = new System.Drawing.Size(144, 23);
            this.lbl_Tamog_Doktorandusz.TabIndex = 18;
            this.lbl_Tamog_Doktorandusz.Text = "Doktorandusz ösztöndíjban részesül:";
            this.lbl_Tamog_Doktorandusz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm_Hallgatoi_Egyeb
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_Megse;
            this.ClientSize = new System.Drawing.Size(786, 325);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Megse);
            this.Controls.Add(this.gpb_IdegenNyelv);
            this.Controls.Add(this.gpb_KoltsegTerites);
            this.Controls.Add(this.gpb_Osztondij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frm_Hallgatoi_Egyeb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Egyéb";
            this.Load += new System.EventHandler(this.frm_Hallgatoi_Egyeb_Load);
            this.gpb_IdegenNyelv.ResumeLayout(false);
            this.gpb_KoltsegTerites.ResumeLayout(false);
            this.gpb_Osztondij.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        private void frm_Hallgatoi_Egyeb_Load(object sender, EventArgs e)
        {
            try
            {
                // Every yes/no combo reads the same lookup table, aliased to the Ertek/Szoveg
                // columns that Feltolt is given.
                cbx_Tamog_TanulmOsztondij.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Tamog_KoztarsOsztondij.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Tamog_RendSzocialis.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Tamog_TankonyvJegyzet.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Tamog_LakhatasiTenyleges.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Tamog_BursaHungarica.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Tamog_Egyeb.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");

                // Both language combos are Cbx_int and list the same languages, so the same
                // language can be chosen twice.
                cbx_Nyelv_Idegen1.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM IdegenNyelvek ORDER BY Azonosito");
                cbx_Nyelv_Idegen2.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM IdegenNyelvek ORDER BY Azonosito");

				cbx_Fiz_KoltsegTerites.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
				cbx_Fiz_Egyeb.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");

                cbx_Tamog_Doktorandusz.Feltolt(@"SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
            }
            catch(Exception ex)
            {
                // A failed query is reported and not rethrown, so the bindings below are still
                // added.
                Uzen.Hiba(ex.Message);		
            }
            // Each binding ties a combo's Ertek to the column of the same field name, and the
            // lists are filled before any binding is added.
            cbx_Tamog_TanulmOsztondij.DataBindings.Add(new Binding("Ertek", _adatok, "Tamog_TanulmOsztondij"));
            cbx_Tamog_KoztarsOsztondij.DataBindings.Add(new Binding("Ertek", _adatok, "Tamog_KoztarsOsztondij"));
            cbx_Tamog_RendSzocialis.DataBindings.Add(new Binding("Ertek", _adatok, "Tamog_RendSzocialis"));
            cbx_Tamog_TankonyvJegyzet.DataBindings.Add(new Binding("Ertek", _adatok, "Tamog_TankonyvJegyzet"));
            cbx_Tamog_LakhatasiTenyleges.DataBindings.Add(new Binding("Ertek", _adatok, "Tamog_LakhatasiTenyleges"));
            cbx_Tamog_BursaHungarica.DataBindings.Add(new Binding("Ertek", _adatok, "Tamog_BursaHungarica"));
            cbx_Tamog_Egyeb.DataBindings.Add(new Binding("Ertek", _adatok, "Tamog_Egyeb"));

            cbx_Nyelv_Idegen1.DataBindings.Add(new Binding("Ertek", _adatok, "Nyelv_Idegen1"));
            cbx_Nyelv_Idegen2.DataBindings.Add(new Binding("Ertek", _adatok, "Nyelv_Idegen2"));

			cbx_Fiz_KoltsegTerites.DataBindings.Add(new Binding("Ertek", _adatok, "Fiz_KoltsegTerites"));
			cbx_Fiz_Egyeb.DataBindings.Add(new Binding("Ertek", _adatok, "Fiz_Egyeb"));
            cbx_Tamog_Doktorandusz.DataBindings.Add(new Binding("Ertek", _adatok, "Tamog_Doktorandusz"));
            // A tud_AgKod of -1 (converted to int) clears and locks the doctoral scholarship
            // combo; any other value leaves it editable.
            if (Altalanos.Konv_int(_adatok.Rows[0]["tud_AgKod"]) == -1)
            {
                //Ha pótképzésen van felvive
                cbx_Tamog_Doktorandusz.Ertek = -1;
                cbx_Tamog_Doktorandusz.Enabled = false;
            }
            else
            {
                // Set each time Load runs, so the combo's enabled state depends only on the
                // current row's tud_AgKod.
                cbx_Tamog_Doktorandusz.Enabled = true;
            }
            
        }
		#region Esemény
        /// <summary>
        /// Adat átadási esemény.
        /// </summary>
        public event SubFormBezarasEsemenyKezelo AdatAtadas;
        #endregion
        /// <summary>
        /// Esc reaches this handler too, because the form's CancelButton is this button.
        /// </summary>
        private void btn_Megse_Click(object sender, EventArgs e)
        {
            // Rolls back the pending edits on the bound row, so closing leaves the caller's table
            // unchanged.
            _adatok.Rows[0].CancelEdit();
			this.Close();
        }

        /// <summary>
        /// Nothing is committed while Kitoltetlen returns true, and the dialog then stays open.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
			if (!tbl_Hallgatoi.Kitoltetlen(this, null, _cellaTipusok))
			{
				// EndEdit runs before AdatAtadas is raised, so subscribers receive the table with
				// its changes already committed.
				_adatok.Rows[0].EndEdit();
				// The event passes the OK button as sender and the whole table, not just the
				// edited row.
				if (AdatAtadas != null) AdatAtadas(sender, _adatok);
				this.Close();
			}
        }
    }
}
