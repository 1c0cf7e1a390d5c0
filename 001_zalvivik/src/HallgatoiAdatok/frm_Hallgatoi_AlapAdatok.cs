/*
 * Edits one student row in a WinForms dialog and hands the edited row back to its caller. The
 * constructor imports the given row into a one-row table `_adatok` shaped by a query on Hallgatok.
 * Load fills every list control, sets year ranges and then calls AdatBind, which binds each
 * control's Ertek property to a column of that row. The Szak and Egyeb buttons pass a copy of the
 * row to a modal subform, and AdatAtvetel replaces `_adatok` with whatever the subform returns and
 * rebinds. Saving commits the row and raises AdatAtadas, and several SelectedIndexChanged handlers
 * enable, disable or reset dependent fields depending on whether a country value equals 348.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using zalvivik.Komponensek;

using zalvivik.Tablak;

namespace zalvivik.HallgatoiAdatok
{
	public class frm_Hallgatoi_AlapAdatok : Frm_Alap
	{
		/// <summary>
		/// Raised only by btn_Ment_Click, after the row passes the Kitoltetlen check; subscribers
		/// receive `_adatok` itself, not a copy.
		/// </summary>
		public event SubFormBezarasEsemenyKezelo AdatAtadas;
        /// <summary>
        /// Holds exactly one row, and every method reads or writes Rows[0]; AdatAtvetel swaps in a
        /// new table, so the bindings must be rebuilt each time it does.
        /// </summary>
        private DataTable _adatok;
        /// <summary>
        /// Kept only to be passed on unchanged to both subforms and to tbl_Hallgatoi.Kitoltetlen
        /// when saving.
        /// </summary>
        private ParameterLista _cellaTipusok;
        /// <summary>
        /// True while Load fills the lists, so the SelectedIndexChanged handlers neither toggle
        /// Enabled nor reset values; it is cleared even if filling the lists threw.
        /// </summary>
        private Boolean _mostLoad = true;
        /// <summary>
        /// True while AdatBind adds bindings, so handlers that write -1 into the row do not
        /// overwrite stored values while the bound values are being pushed into the controls.
        /// </summary>
        private Boolean _bindFolyamatban = false;

        private Lbl_Alap lbl_ElsoBeirEv;
        private Cbx_int_szamsor cbx_ElsoBeirEv;
        private Lbl_Alap lbl_SzulEv;
        private Cbx_int_szamsor cbx_SzulEv;
        private Lbl_Alap lbl_ElovegzSzint;
        private Cbx_short cbx_ElovegzSzint;
        private Lbl_Alap lbl_ElovegzMunkarend;
        private Cbx_short cbx_ElovegzMunkarend;
        private Lbl_Alap lbl_ElsoDiploma;
        private Cbx_short cbx_ElsoDiploma;
        private Lbl_Alap lbl_KulfoldiMagyar;
        private Cbx_short cbx_KulfoldiMagyar;
        private Lbl_Alap lbl_KulfoldiCsakTanul;
        private Cbx_short cbx_KulfoldiCsakTanul;
        private Lbl_Alap lbl_KollegiumbanLako;
        private Cbx_short cbx_KollegiumbanLako;
        private Lbl_Alap lbl_HelybenLako;
        private Cbx_short cbx_HelybenLako;
        private Lbl_Alap lbl_FogyatekkalElo;
        private Cbx_short cbx_FogyatekkalElo;
        private Lbl_Alap lbl_HatranyosHelyzetu;
        private Cbx_short cbx_HatranyosHelyzetu;
        private Lbl_Alap lbl_GYES_GYED;
        private Cbx_short cbx_GYES_GYED;
        private Lbl_Alap lbl_MasikKaronIs;
        private Cbx_short cbx_MasikKaronIs;
        private Lbl_Alap lbl_MasikIntbenIs;
        private Cbx_short cbx_MasikIntbenIs;
        private Lbl_Alap lbl_MasodikKozTanSzak;
        private Cbx_short cbx_MasodikKozTanSzak;
        private Lbl_Alap lbl_RendGyermek;
        private Cbx_short cbx_RendGyermek;
        private Lbl_Alap lbl_LakhatasiJogosult;
        private Cbx_short cbx_LakhatasiJogosult;
        private Btn_Alap btn_Szak;
        private Btn_Alap btn_Egyeb;
        private Lbl_Alap lbl_Neme;
        private Cbx_int cbx_Neme;
        private Lbl_Alap lbl_Kulfoldi1;
        private Cbx_int cbx_Kulfoldi1;
        private Btn_Alap btn_Ment;
        private Btn_Alap btn_Megse;
        /// <summary>
        /// Receives the latest copy made by TablaMasol for a subform.
        /// </summary>
        private DataTable dt;
        private Lbl_Alap lbl_ElovegzOrszag;
        private Cbx_int cbx_ElovegzOrszag;
        private Lbl_Alap lbl_ElovegzEv;
        private Cbx_int_szamsor cbx_ElovegzEv;
        private Lbl_Alap lbl_LakhelyOrszag;
        private Cbx_int cbx_LakhelyOrszag;
        private Lbl_Alap lbl_LakhelyTelepules;
        private Cbx_int cbx_LakhelyTelepules;
        private Lbl_Alap lbl_Kulfoldi2;
        private Cbx_int cbx_Kulfoldi2;
        private Tbx_string tbx_HallgAzon;
        private Lbl_Alap lbl_HallgAzon;
        private Tbx_string tbx_kepz_hely;
        private Lbl_Alap lbl_Kepz_hely;
        private Lbl_Alap lbl_VendegHallg;
        private Cbx_short cbx_VendegHallg;
        private Lbl_Alap lbl_KulfoldiMiniszteriOsztondijas;
        private Cbx_short cbx_KulfoldiMiniszteriOsztondijas;
        private Lbl_Alap lbl_ReszismTanulm;
        private Cbx_short cbx_ReszismTanulm;
        private Lbl_Alap lbl_KulfoldResztanulm;
        private Cbx_short cbx_KulfoldResztanulm;
        private Lbl_Alap lbl_IntResztanulmKulfoldi;
        private Cbx_short cbx_IntResztanulmKulfoldi;
        private Lbl_Alap lbl_CsaladFenntarto;
        private Cbx_short cbx_CsaladFenntarto;
        private Lbl_Alap lbl_NagyCsalados;
        private Cbx_short cbx_NagyCsalados;
        private Lbl_Alap lbl_Arvasag;
        private Cbx_short cbx_Arvasag;
		private Lbl_Alap lbl_HalmozottanHatrHelyz;
		private Cbx_short cbx_HalmozottanHatrHelyz;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// ImportRow copies dr's values and row state into the table returned by ListaStrSqlSchema,
		/// so later edits touch this copy and not dr. Any failure only shows a message, which
		/// leaves `_adatok` null or empty, and Load then closes the form.
		/// </summary>
		public frm_Hallgatoi_AlapAdatok(DataRow dr, ParameterLista cellaTipusok)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            try
            {
                DB db = new DB();
                _adatok = db.ListaStrSqlSchema("SELECT * FROM Hallgatok");
                _adatok.ImportRow(dr);
                _cellaTipusok = cellaTipusok;
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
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
            this.lbl_ElsoBeirEv = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_ElsoBeirEv = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.lbl_SzulEv = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_SzulEv = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.lbl_ElovegzSzint = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_ElovegzSzint = new zalvivik.Komponensek.Cbx_short();
            this.lbl_ElovegzMunkarend = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_ElovegzMunkarend = new zalvivik.Komponensek.Cbx_short();
            this.lbl_ElsoDiploma = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_ElsoDiploma = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Kulfoldi1 = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Kulfoldi1 = new zalvivik.Komponensek.Cbx_int();
            this.lbl_KulfoldiMiniszteriOsztondijas = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_KulfoldiMagyar = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_KulfoldiMagyar = new zalvivik.Komponensek.Cbx_short();
            this.lbl_KulfoldiCsakTanul = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_KulfoldiCsakTanul = new zalvivik.Komponensek.Cbx_short();
            this.lbl_KollegiumbanLako = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_KollegiumbanLako = new zalvivik.Komponensek.Cbx_short();
            this.lbl_HelybenLako = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_HelybenLako = new zalvivik.Komponensek.Cbx_short();
            this.lbl_FogyatekkalElo = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_FogyatekkalElo = new zalvivik.Komponensek.Cbx_short();
            this.lbl_HatranyosHelyzetu = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_HatranyosHelyzetu = new zalvivik.Komponensek.Cbx_short();
            this.lbl_GYES_GYED = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_GYES_GYED = new zalvivik.Komponensek.Cbx_short();
            this.lbl_MasikKaronIs = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_MasikKaronIs = new zalvivik.Komponensek.Cbx_short();
            this.lbl_MasikIntbenIs = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_MasikIntbenIs = new zalvivik.Komponensek.Cbx_short();
            this.lbl_MasodikKozTanSzak = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_MasodikKozTanSzak = new zalvivik.Komponensek.Cbx_short();
            this.lbl_RendGyermek = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_RendGyermek = new zalvivik.Komponensek.Cbx_short();
            this.lbl_LakhatasiJogosult = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_LakhatasiJogosult = new zalvivik.Komponensek.Cbx_short();
            this.btn_Szak = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Egyeb = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_Neme = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Neme = new zalvivik.Komponensek.Cbx_int();
            this.btn_Ment = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Megse = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_ElovegzOrszag = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_ElovegzOrszag = new zalvivik.Komponensek.Cbx_int();
            this.lbl_ElovegzEv = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_ElovegzEv = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.lbl_LakhelyOrszag = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_LakhelyOrszag = new zalvivik.Komponensek.Cbx_int();
            this.lbl_LakhelyTelepules = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_LakhelyTelepules = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Kulfoldi2 = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Kulfoldi2 = new zalvivik.Komponensek.Cbx_int();
            this.tbx_HallgAzon = new zalvivik.Komponensek.Tbx_string();
            this.lbl_HallgAzon = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Kepz_hely = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_kepz_hely = new zalvivik.Komponensek.Tbx_string();
            this.cbx_KulfoldiMiniszteriOsztondijas = new zalvivik.Komponensek.Cbx_short();
            this.lbl_VendegHallg = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_VendegHallg = new zalvivik.Komponensek.Cbx_short();
            this.lbl_ReszismTanulm = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_ReszismTanulm = new zalvivik.Komponensek.Cbx_short();
            this.lbl_KulfoldResztanulm = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_KulfoldResztanulm = new zalvivik.Komponensek.Cbx_short();
            this.lbl_IntResztanulmKulfoldi = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_IntResztanulmKulfoldi = new zalvivik.Komponensek.Cbx_short();
            this.lbl_HalmozottanHatrHelyz = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_HalmozottanHatrHelyz = new zalvivik.Komponensek.Cbx_short();
            this.lbl_CsaladFenntarto = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_CsaladFenntarto = new zalvivik.Komponensek.Cbx_short();
            this.lbl_NagyCsalados = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_NagyCsalados = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Arvasag = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Arvasag = new zalvivik.Komponensek.Cbx_short();
            this.SuspendLayout();
            // 
            // lbl_ElsoBeirEv
            // 
            this.lbl_ElsoBeirEv.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ElsoBeirEv.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_ElsoBeirEv.Location = new System.Drawing.Point(32, 56);
            this.lbl_ElsoBeirEv.Name = "lbl_ElsoBeirEv";
            this.lbl_ElsoBeirEv.Size = new System.Drawing.Size(144, 24);
            this.lbl_ElsoBeirEv.TabIndex = 14;
            this.lbl_ElsoBeirEv.Text = "Első beiratkozás éve:";
            this.lbl_ElsoBeirEv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_ElsoBeirEv
            // 
            this.cbx_ElsoBeirEv.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_ElsoBeirEv.Ertek = 0;
            this.cbx_ElsoBeirEv.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_ElsoBeirEv.Items.AddRange(new object[] {
                                                                ((object)(0))});
            this.cbx_ElsoBeirEv.Location = new System.Drawing.Point(176, 56);
            this.cbx_ElsoBeirEv.MaxErtek = 0;
            this.cbx_ElsoBeirEv.MinErtek = 0;
            this.cbx_ElsoBeirEv.MinuszJel = true;
            this.cbx_ElsoBeirEv.Name = "cbx_ElsoBeirEv";
            this.cbx_ElsoBeirEv.ReadOnly = false;
            this.cbx_ElsoBeirEv.Size = new System.Drawing.Size(200, 21);
            this.cbx_ElsoBeirEv.TabIndex = 2;
            // 
            // lbl_SzulEv
            // 
            this.lbl_SzulEv.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SzulEv.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_SzulEv.Location = new System.Drawing.Point(32, 120);
            this.lbl_SzulEv.Name = "lbl_SzulEv";
            this.lbl_SzulEv.Size = new System.Drawing.Size(144, 23);
            this.lbl_SzulEv.TabIndex = 12;
            this.lbl_SzulEv.Text = "Születési év:";
            this.lbl_SzulEv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_SzulEv
            // 
            this.cbx_SzulEv.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_SzulEv.Ertek = 0;
            this.cbx_SzulEv.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_SzulEv.Items.AddRange(new object[] {
                                                            ((object)(0))});
            this.cbx_SzulEv.Location = new System.Drawing.Point(176, 120);
            this.cbx_SzulEv.MaxErtek = 0;
            this.cbx_SzulEv.MinErtek = 0;
            this.cbx_SzulEv.MinuszJel = true;
            this.cbx_SzulEv.Name = "cbx_SzulEv";
            this.cbx_SzulEv.ReadOnly = false;
            this.cbx_SzulEv.Size = new System.Drawing.Size(200, 21);
            this.cbx_SzulEv.TabIndex = 5;
            // 
            // lbl_ElovegzSzint
            // 
            this.lbl_ElovegzSzint.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ElovegzSzint.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_ElovegzSzint.Location = new System.Drawing.Point(32, 152);
            this.lbl_ElovegzSzint.Name = "lbl_ElovegzSzint";
            this.lbl_ElovegzSzint.Size = new System.Drawing.Size(144, 23);
            this.lbl_ElovegzSzint.TabIndex = 20;
            this.lbl_ElovegzSzint.Text = "Elővégzettség szintje:";
            this.lbl_ElovegzSzint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_ElovegzSzint
            // 
            this.cbx_ElovegzSzint.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_ElovegzSzint.Ertek = -1;
            this.cbx_ElovegzSzint.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_ElovegzSzint.Location = new System.Drawing.Point(176, 152);
            this.cbx_ElovegzSzint.Name = "cbx_ElovegzSzint";
            this.cbx_ElovegzSzint.ReadOnly = false;
            this.cbx_ElovegzSzint.Size = new System.Drawing.Size(200, 21);
            this.cbx_ElovegzSzint.TabIndex = 7;
            this.cbx_ElovegzSzint.SelectedIndexChanged += new System.EventHandler(this.cbx_ElovegzSzint_SelectedIndexChanged);
            // 
            // lbl_ElovegzMunkarend
            // 
            this.lbl_ElovegzMunkarend.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ElovegzMunkarend.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_ElovegzMunkarend.Location = new System.Drawing.Point(32, 248);
            this.lbl_ElovegzMunkarend.Name = "lbl_ElovegzMunkarend";
            this.lbl_ElovegzMunkarend.Size = new System.Drawing.Size(144, 24);
            this.lbl_ElovegzMunkarend.TabIndex = 16;
            this.lbl_ElovegzMunkarend.Text = "Elővégzettség munkarendje:";
            this.lbl_ElovegzMunkarend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_ElovegzMunkarend
            // 
            this.cbx_ElovegzMunkarend.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_ElovegzMunkarend.Ertek = -1;
            this.cbx_ElovegzMunkarend.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_ElovegzMunkarend.Location = new System.Drawing.Point(176, 248);
            this.cbx_ElovegzMunkarend.Name = "cbx_ElovegzMunkarend";
            this.cbx_ElovegzMunkarend.ReadOnly = false;
            this.cbx_ElovegzMunkarend.Size = new System.Drawing.Size(200, 21);
            this.cbx_ElovegzMunkarend.TabIndex = 13;
            this.cbx_ElovegzMunkarend.SelectedIndexChanged += new System.EventHandler(this.cbx_ElovegzMunkarend_SelectedIndexChanged);
            // 
            // lbl_ElsoDiploma
            // 
            this.lbl_ElsoDiploma.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ElsoDiploma.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_ElsoDiploma.Location = new System.Drawing.Point(32, 280);
            this.lbl_ElsoDiploma.Name = "lbl_ElsoDiploma";
            this.lbl_ElsoDiploma.Size = new System.Drawing.Size(144, 24);
            this.lbl_ElsoDiploma.TabIndex = 4;
            this.lbl_ElsoDiploma.Text = "Első szakképzettség vagy oklevél:";
            this.lbl_ElsoDiploma.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_ElsoDiploma
            // 
            this.cbx_ElsoDiploma.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_ElsoDiploma.Ertek = -1;
            this.cbx_ElsoDiploma.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_ElsoDiploma.Location = new System.Drawing.Point(176, 280);
            this.cbx_ElsoDiploma.Name = "cbx_ElsoDiploma";
            this.cbx_ElsoDiploma.ReadOnly = false;
            this.cbx_ElsoDiploma.Size = new System.Drawing.Size(200, 21);
            this.cbx_ElsoDiploma.TabIndex = 15;
            // 
            // lbl_Kulfoldi1
            // 
            this.lbl_Kulfoldi1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Kulfoldi1.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Kulfoldi1.Location = new System.Drawing.Point(416, 120);
            this.lbl_Kulfoldi1.Name = "lbl_Kulfoldi1";
            this.lbl_Kulfoldi1.Size = new System.Drawing.Size(144, 23);
            this.lbl_Kulfoldi1.TabIndex = 3;
            this.lbl_Kulfoldi1.Text = "Külföldi állampolgárság 1:";
            this.lbl_Kulfoldi1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Kulfoldi1
            // 
            this.cbx_Kulfoldi1.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_Kulfoldi1.Ertek = -1;
            this.cbx_Kulfoldi1.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_Kulfoldi1.Location = new System.Drawing.Point(560, 120);
            this.cbx_Kulfoldi1.Name = "cbx_Kulfoldi1";
            this.cbx_Kulfoldi1.ReadOnly = false;
            this.cbx_Kulfoldi1.Size = new System.Drawing.Size(200, 21);
            this.cbx_Kulfoldi1.TabIndex = 21;
            this.cbx_Kulfoldi1.SelectedIndexChanged += new System.EventHandler(this.cbx_Kulfoldi1_SelectedIndexChanged);
            // 
            // lbl_KulfoldiMiniszteriOsztondijas
            // 
            this.lbl_KulfoldiMiniszteriOsztondijas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_KulfoldiMiniszteriOsztondijas.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_KulfoldiMiniszteriOsztondijas.Location = new System.Drawing.Point(416, 184);
            this.lbl_KulfoldiMiniszteriOsztondijas.Name = "lbl_KulfoldiMiniszteriOsztondijas";
            this.lbl_KulfoldiMiniszteriOsztondijas.Size = new System.Drawing.Size(144, 24);
            this.lbl_KulfoldiMiniszteriOsztondijas.TabIndex = 2;
            this.lbl_KulfoldiMiniszteriOsztondijas.Text = "Külföldi miniszteri ösztöndíjas:";
            this.lbl_KulfoldiMiniszteriOsztondijas.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_KulfoldiMagyar
            // 
            this.lbl_KulfoldiMagyar.BackColor = System.Drawing.Color.Transparent;
            this.lbl_KulfoldiMagyar.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_KulfoldiMagyar.Location = new System.Drawing.Point(416, 216);
            this.lbl_KulfoldiMagyar.Name = "lbl_KulfoldiMagyar";
            this.lbl_KulfoldiMagyar.Size = new System.Drawing.Size(144, 24);
            this.lbl_KulfoldiMagyar.TabIndex = 10;
            this.lbl_KulfoldiMagyar.Text = "Külföldi magyar nemzetiségű:";
            this.lbl_KulfoldiMagyar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_KulfoldiMagyar
            // 
            this.cbx_KulfoldiMagyar.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_KulfoldiMagyar.Ertek = -1;
            this.cbx_KulfoldiMagyar.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_KulfoldiMagyar.Location = new System.Drawing.Point(560, 216);
            this.cbx_KulfoldiMagyar.Name = "cbx_KulfoldiMagyar";
            this.cbx_KulfoldiMagyar.ReadOnly = false;
            this.cbx_KulfoldiMagyar.Size = new System.Drawing.Size(200, 21);
            this.cbx_KulfoldiMagyar.TabIndex = 27;
            this.cbx_KulfoldiMagyar.SelectedIndexChanged += new System.EventHandler(this.cbx_KulfoldiMagyar_SelectedIndexChanged);
            // 
            // lbl_KulfoldiCsakTanul
            // 
            this.lbl_KulfoldiCsakTanul.BackColor = System.Drawing.Color.Transparent;
            this.lbl_KulfoldiCsakTanul.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_KulfoldiCsakTanul.Location = new System.Drawing.Point(416, 248);
            this.lbl_KulfoldiCsakTanul.Name = "lbl_KulfoldiCsakTanul";
            this.lbl_KulfoldiCsakTanul.Size = new System.Drawing.Size(144, 24);
            this.lbl_KulfoldiCsakTanul.TabIndex = 6;
            this.lbl_KulfoldiCsakTanul.Text = "Csak tanulás céljából van az országban:";
            this.lbl_KulfoldiCsakTanul.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_KulfoldiCsakTanul
            // 
            this.cbx_KulfoldiCsakTanul.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_KulfoldiCsakTanul.Ertek = -1;
            this.cbx_KulfoldiCsakTanul.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_KulfoldiCsakTanul.Location = new System.Drawing.Point(560, 248);
            this.cbx_KulfoldiCsakTanul.Name = "cbx_KulfoldiCsakTanul";
            this.cbx_KulfoldiCsakTanul.ReadOnly = false;
            this.cbx_KulfoldiCsakTanul.Size = new System.Drawing.Size(200, 21);
            this.cbx_KulfoldiCsakTanul.TabIndex = 29;
            this.cbx_KulfoldiCsakTanul.SelectedIndexChanged += new System.EventHandler(this.cbx_KulfoldiCsakTanul_SelectedIndexChanged);
            // 
            // lbl_KollegiumbanLako
            // 
            this.lbl_KollegiumbanLako.BackColor = System.Drawing.Color.Transparent;
            this.lbl_KollegiumbanLako.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_KollegiumbanLako.Location = new System.Drawing.Point(32, 336);
            this.lbl_KollegiumbanLako.Name = "lbl_KollegiumbanLako";
            this.lbl_KollegiumbanLako.Size = new System.Drawing.Size(144, 23);
            this.lbl_KollegiumbanLako.TabIndex = 34;
            this.lbl_KollegiumbanLako.Text = "Kollégiumban lakó:";
            this.lbl_KollegiumbanLako.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_KollegiumbanLako
            // 
            this.cbx_KollegiumbanLako.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_KollegiumbanLako.Ertek = -1;
            this.cbx_KollegiumbanLako.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_KollegiumbanLako.Location = new System.Drawing.Point(176, 336);
            this.cbx_KollegiumbanLako.Name = "cbx_KollegiumbanLako";
            this.cbx_KollegiumbanLako.ReadOnly = false;
            this.cbx_KollegiumbanLako.Size = new System.Drawing.Size(200, 21);
            this.cbx_KollegiumbanLako.TabIndex = 31;
            // 
            // lbl_HelybenLako
            // 
            this.lbl_HelybenLako.BackColor = System.Drawing.Color.Transparent;
            this.lbl_HelybenLako.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_HelybenLako.Location = new System.Drawing.Point(32, 368);
            this.lbl_HelybenLako.Name = "lbl_HelybenLako";
            this.lbl_HelybenLako.Size = new System.Drawing.Size(144, 23);
            this.lbl_HelybenLako.TabIndex = 33;
            this.lbl_HelybenLako.Text = "Helyben lakó:";
            this.lbl_HelybenLako.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_HelybenLako
            // 
            this.cbx_HelybenLako.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_HelybenLako.Ertek = -1;
            this.cbx_HelybenLako.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_HelybenLako.Location = new System.Drawing.Point(176, 368);
            this.cbx_HelybenLako.Name = "cbx_HelybenLako";
            this.cbx_HelybenLako.ReadOnly = false;
            this.cbx_HelybenLako.Size = new System.Drawing.Size(200, 21);
            this.cbx_HelybenLako.TabIndex = 33;
            // 
            // lbl_FogyatekkalElo
            // 
            this.lbl_FogyatekkalElo.BackColor = System.Drawing.Color.Transparent;
            this.lbl_FogyatekkalElo.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_FogyatekkalElo.Location = new System.Drawing.Point(32, 400);
            this.lbl_FogyatekkalElo.Name = "lbl_FogyatekkalElo";
            this.lbl_FogyatekkalElo.Size = new System.Drawing.Size(144, 23);
            this.lbl_FogyatekkalElo.TabIndex = 32;
            this.lbl_FogyatekkalElo.Text = "Fogyatékossággal elő:";
            this.lbl_FogyatekkalElo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_FogyatekkalElo
            // 
            this.cbx_FogyatekkalElo.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_FogyatekkalElo.Ertek = -1;
            this.cbx_FogyatekkalElo.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_FogyatekkalElo.Location = new System.Drawing.Point(176, 400);
            this.cbx_FogyatekkalElo.Name = "cbx_FogyatekkalElo";
            this.cbx_FogyatekkalElo.ReadOnly = false;
            this.cbx_FogyatekkalElo.Size = new System.Drawing.Size(200, 21);
            this.cbx_FogyatekkalElo.TabIndex = 35;
            // 
            // lbl_HatranyosHelyzetu
            // 
            this.lbl_HatranyosHelyzetu.BackColor = System.Drawing.Color.Transparent;
            this.lbl_HatranyosHelyzetu.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_HatranyosHelyzetu.Location = new System.Drawing.Point(32, 432);
            this.lbl_HatranyosHelyzetu.Name = "lbl_HatranyosHelyzetu";
            this.lbl_HatranyosHelyzetu.Size = new System.Drawing.Size(144, 23);
            this.lbl_HatranyosHelyzetu.TabIndex = 40;
            this.lbl_HatranyosHelyzetu.Text = "Hátrányos helyzetű:";
            this.lbl_HatranyosHelyzetu.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_HatranyosHelyzetu
            // 
            this.cbx_HatranyosHelyzetu.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_HatranyosHelyzetu.Ertek = -1;
            this.cbx_HatranyosHelyzetu.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_HatranyosHelyzetu.Location = new System.Drawing.Point(176, 432);
            this.cbx_HatranyosHelyzetu.Name = "cbx_HatranyosHelyzetu";
            this.cbx_HatranyosHelyzetu.ReadOnly = false;
            this.cbx_HatranyosHelyzetu.Size = new System.Drawing.Size(200, 21);
            this.cbx_HatranyosHelyzetu.TabIndex = 37;
            // 
            // lbl_GYES_GYED
            // 
            this.lbl_GYES_GYED.BackColor = System.Drawing.Color.Transparent;
            this.lbl_GYES_GYED.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_GYES_GYED.Location = new System.Drawing.Point(32, 464);
            this.lbl_GYES_GYED.Name = "lbl_GYES_GYED";
            this.lbl_GYES_GYED.Size = new System.Drawing.Size(144, 23);
            this.lbl_GYES_GYED.TabIndex = 36;
            this.lbl_GYES_GYED.Text = "GYES-en, GYED-en lévő:";
            this.lbl_GYES_GYED.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_GYES_GYED
            // 
            this.cbx_GYES_GYED.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_GYES_GYED.Ertek = -1;
            this.cbx_GYES_GYED.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_GYES_GYED.Location = new System.Drawing.Point(176, 464);
            this.cbx_GYES_GYED.Name = "cbx_GYES_GYED";
            this.cbx_GYES_GYED.ReadOnly = false;
            this.cbx_GYES_GYED.Size = new System.Drawing.Size(200, 21);
            this.cbx_GYES_GYED.TabIndex = 39;
            // 
            // lbl_MasikKaronIs
            // 
            this.lbl_MasikKaronIs.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MasikKaronIs.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_MasikKaronIs.Location = new System.Drawing.Point(416, 336);
            this.lbl_MasikKaronIs.Name = "lbl_MasikKaronIs";
            this.lbl_MasikKaronIs.Size = new System.Drawing.Size(144, 23);
            this.lbl_MasikKaronIs.TabIndex = 24;
            this.lbl_MasikKaronIs.Text = "Intézményen belül más karon is tanul:";
            this.lbl_MasikKaronIs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_MasikKaronIs
            // 
            this.cbx_MasikKaronIs.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_MasikKaronIs.Ertek = -1;
            this.cbx_MasikKaronIs.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_MasikKaronIs.Location = new System.Drawing.Point(560, 336);
            this.cbx_MasikKaronIs.Name = "cbx_MasikKaronIs";
            this.cbx_MasikKaronIs.ReadOnly = false;
            this.cbx_MasikKaronIs.Size = new System.Drawing.Size(200, 21);
            this.cbx_MasikKaronIs.TabIndex = 41;
            // 
            // lbl_MasikIntbenIs
            // 
            this.lbl_MasikIntbenIs.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MasikIntbenIs.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_MasikIntbenIs.Location = new System.Drawing.Point(416, 368);
            this.lbl_MasikIntbenIs.Name = "lbl_MasikIntbenIs";
            this.lbl_MasikIntbenIs.Size = new System.Drawing.Size(144, 23);
            this.lbl_MasikIntbenIs.TabIndex = 23;
            this.lbl_MasikIntbenIs.Text = "Más intézményben is tanul:";
            this.lbl_MasikIntbenIs.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_MasikIntbenIs
            // 
            this.cbx_MasikIntbenIs.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_MasikIntbenIs.Ertek = -1;
            this.cbx_MasikIntbenIs.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_MasikIntbenIs.Location = new System.Drawing.Point(560, 368);
            this.cbx_MasikIntbenIs.Name = "cbx_MasikIntbenIs";
            this.cbx_MasikIntbenIs.ReadOnly = false;
            this.cbx_MasikIntbenIs.Size = new System.Drawing.Size(200, 21);
            this.cbx_MasikIntbenIs.TabIndex = 43;
            // 
            // lbl_MasodikKozTanSzak
            // 
            this.lbl_MasodikKozTanSzak.BackColor = System.Drawing.Color.Transparent;
            this.lbl_MasodikKozTanSzak.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_MasodikKozTanSzak.Location = new System.Drawing.Point(416, 400);
            this.lbl_MasodikKozTanSzak.Name = "lbl_MasodikKozTanSzak";
            this.lbl_MasodikKozTanSzak.Size = new System.Drawing.Size(144, 23);
            this.lbl_MasodikKozTanSzak.TabIndex = 22;
            this.lbl_MasodikKozTanSzak.Text = "Második közismereti tanár szakos:";
            this.lbl_MasodikKozTanSzak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_MasodikKozTanSzak
            // 
            this.cbx_MasodikKozTanSzak.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_MasodikKozTanSzak.Ertek = -1;
            this.cbx_MasodikKozTanSzak.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_MasodikKozTanSzak.Location = new System.Drawing.Point(560, 400);
            this.cbx_MasodikKozTanSzak.Name = "cbx_MasodikKozTanSzak";
            this.cbx_MasodikKozTanSzak.ReadOnly = false;
            this.cbx_MasodikKozTanSzak.Size = new System.Drawing.Size(200, 21);
            this.cbx_MasodikKozTanSzak.TabIndex = 45;
            // 
            // lbl_RendGyermek
            // 
            this.lbl_RendGyermek.BackColor = System.Drawing.Color.Transparent;
            this.lbl_RendGyermek.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_RendGyermek.Location = new System.Drawing.Point(416, 432);
            this.lbl_RendGyermek.Name = "lbl_RendGyermek";
            this.lbl_RendGyermek.Size = new System.Drawing.Size(144, 24);
            this.lbl_RendGyermek.TabIndex = 30;
            this.lbl_RendGyermek.Text = "Rendsz. gyermekvédelmi támogatásban részesül:";
            this.lbl_RendGyermek.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_RendGyermek
            // 
            this.cbx_RendGyermek.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_RendGyermek.Ertek = -1;
            this.cbx_RendGyermek.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_RendGyermek.Location = new System.Drawing.Point(560, 432);
            this.cbx_RendGyermek.Name = "cbx_RendGyermek";
            this.cbx_RendGyermek.ReadOnly = false;
            this.cbx_RendGyermek.Size = new System.Drawing.Size(200, 21);
            this.cbx_RendGyermek.TabIndex = 47;
            // 
            // lbl_LakhatasiJogosult
            // 
            this.lbl_LakhatasiJogosult.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LakhatasiJogosult.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_LakhatasiJogosult.Location = new System.Drawing.Point(416, 464);
            this.lbl_LakhatasiJogosult.Name = "lbl_LakhatasiJogosult";
            this.lbl_LakhatasiJogosult.Size = new System.Drawing.Size(144, 24);
            this.lbl_LakhatasiJogosult.TabIndex = 26;
            this.lbl_LakhatasiJogosult.Text = "Lakhatási támogatásra jogosult:";
            this.lbl_LakhatasiJogosult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_LakhatasiJogosult
            // 
            this.cbx_LakhatasiJogosult.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_LakhatasiJogosult.Ertek = -1;
            this.cbx_LakhatasiJogosult.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_LakhatasiJogosult.Location = new System.Drawing.Point(560, 464);
            this.cbx_LakhatasiJogosult.Name = "cbx_LakhatasiJogosult";
            this.cbx_LakhatasiJogosult.ReadOnly = false;
            this.cbx_LakhatasiJogosult.Size = new System.Drawing.Size(200, 21);
            this.cbx_LakhatasiJogosult.TabIndex = 49;
            // 
            // btn_Szak
            // 
            this.btn_Szak.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Szak.Location = new System.Drawing.Point(32, 679);
            this.btn_Szak.Name = "btn_Szak";
            this.btn_Szak.Size = new System.Drawing.Size(96, 24);
            this.btn_Szak.TabIndex = 103;
            this.btn_Szak.Text = "&Szak/Tud. ág";
            this.btn_Szak.Click += new System.EventHandler(this.btn_Szak_Click);
            // 
            // btn_Egyeb
            // 
            this.btn_Egyeb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Egyeb.Location = new System.Drawing.Point(144, 679);
            this.btn_Egyeb.Name = "btn_Egyeb";
            this.btn_Egyeb.Size = new System.Drawing.Size(72, 24);
            this.btn_Egyeb.TabIndex = 105;
            this.btn_Egyeb.Text = "&Egyéb";
            this.btn_Egyeb.Click += new System.EventHandler(this.btn_Egyeb_Click);
            // 
            // lbl_Neme
            // 
            this.lbl_Neme.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Neme.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Neme.Location = new System.Drawing.Point(32, 88);
            this.lbl_Neme.Name = "lbl_Neme";
            this.lbl_Neme.Size = new System.Drawing.Size(144, 24);
            this.lbl_Neme.TabIndex = 44;
            this.lbl_Neme.Text = "Hallgató neme:";
            this.lbl_Neme.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Neme
            // 
            this.cbx_Neme.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_Neme.Ertek = -1;
            this.cbx_Neme.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_Neme.Location = new System.Drawing.Point(176, 88);
            this.cbx_Neme.Name = "cbx_Neme";
            this.cbx_Neme.ReadOnly = false;
            this.cbx_Neme.Size = new System.Drawing.Size(200, 21);
            this.cbx_Neme.TabIndex = 3;
            // 
            // btn_Ment
            // 
            this.btn_Ment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Ment.Location = new System.Drawing.Point(600, 679);
            this.btn_Ment.Name = "btn_Ment";
            this.btn_Ment.Size = new System.Drawing.Size(70, 24);
            this.btn_Ment.TabIndex = 107;
            this.btn_Ment.Text = "Mentés";
            this.btn_Ment.Click += new System.EventHandler(this.btn_Ment_Click);
            // 
            // btn_Megse
            // 
            this.btn_Megse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Megse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Megse.Location = new System.Drawing.Point(688, 679);
            this.btn_Megse.Name = "btn_Megse";
            this.btn_Megse.Size = new System.Drawing.Size(70, 24);
            this.btn_Megse.TabIndex = 109;
            this.btn_Megse.Text = "M&égse";
            this.btn_Megse.Click += new System.EventHandler(this.btn_Megse_Click);
            // 
            // lbl_ElovegzOrszag
            // 
            this.lbl_ElovegzOrszag.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ElovegzOrszag.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_ElovegzOrszag.Location = new System.Drawing.Point(32, 184);
            this.lbl_ElovegzOrszag.Name = "lbl_ElovegzOrszag";
            this.lbl_ElovegzOrszag.Size = new System.Drawing.Size(144, 23);
            this.lbl_ElovegzOrszag.TabIndex = 48;
            this.lbl_ElovegzOrszag.Text = "Elővégzettség országa:";
            this.lbl_ElovegzOrszag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_ElovegzOrszag
            // 
            this.cbx_ElovegzOrszag.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_ElovegzOrszag.Ertek = -1;
            this.cbx_ElovegzOrszag.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_ElovegzOrszag.Location = new System.Drawing.Point(176, 184);
            this.cbx_ElovegzOrszag.Name = "cbx_ElovegzOrszag";
            this.cbx_ElovegzOrszag.ReadOnly = false;
            this.cbx_ElovegzOrszag.Size = new System.Drawing.Size(200, 21);
            this.cbx_ElovegzOrszag.TabIndex = 9;
            // 
            // lbl_ElovegzEv
            // 
            this.lbl_ElovegzEv.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ElovegzEv.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_ElovegzEv.Location = new System.Drawing.Point(32, 216);
            this.lbl_ElovegzEv.Name = "lbl_ElovegzEv";
            this.lbl_ElovegzEv.Size = new System.Drawing.Size(144, 23);
            this.lbl_ElovegzEv.TabIndex = 50;
            this.lbl_ElovegzEv.Text = "Elővégzettség éve:";
            this.lbl_ElovegzEv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_ElovegzEv
            // 
            this.cbx_ElovegzEv.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_ElovegzEv.Ertek = 0;
            this.cbx_ElovegzEv.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_ElovegzEv.Items.AddRange(new object[] {
                                                               ((object)(0))});
            this.cbx_ElovegzEv.Location = new System.Drawing.Point(176, 216);
            this.cbx_ElovegzEv.MaxErtek = 0;
            this.cbx_ElovegzEv.MinErtek = 0;
            this.cbx_ElovegzEv.MinuszJel = true;
            this.cbx_ElovegzEv.Name = "cbx_ElovegzEv";
            this.cbx_ElovegzEv.ReadOnly = false;
            this.cbx_ElovegzEv.Size = new System.Drawing.Size(200, 21);
            this.cbx_ElovegzEv.TabIndex = 11;
            this.cbx_ElovegzEv.SelectedIndexChanged += new System.EventHandler(this.cbx_ElovegzEv_SelectedIndexChanged);
            // 
            // lbl_LakhelyOrszag
            // 
            this.lbl_LakhelyOrszag.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LakhelyOrszag.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_LakhelyOrszag.Location = new System.Drawing.Point(416, 56);
            this.lbl_LakhelyOrszag.Name = "lbl_LakhelyOrszag";
            this.lbl_LakhelyOrszag.Size = new System.Drawing.Size(144, 23);
            this.lbl_LakhelyOrszag.TabIndex = 52;
            this.lbl_LakhelyOrszag.Text = "Hallgató lakhelye (ország):";
            this.lbl_LakhelyOrszag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_LakhelyOrszag
            // 
            this.cbx_LakhelyOrszag.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_LakhelyOrszag.Ertek = -1;
            this.cbx_LakhelyOrszag.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_LakhelyOrszag.Location = new System.Drawing.Point(560, 56);
            this.cbx_LakhelyOrszag.Name = "cbx_LakhelyOrszag";
            this.cbx_LakhelyOrszag.ReadOnly = false;
            this.cbx_LakhelyOrszag.Size = new System.Drawing.Size(200, 21);
            this.cbx_LakhelyOrszag.TabIndex = 17;
            this.cbx_LakhelyOrszag.SelectedIndexChanged += new System.EventHandler(this.cbx_LakhelyOrszag_SelectedIndexChanged);
            // 
            // lbl_LakhelyTelepules
            // 
            this.lbl_LakhelyTelepules.BackColor = System.Drawing.Color.Transparent;
            this.lbl_LakhelyTelepules.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_LakhelyTelepules.Location = new System.Drawing.Point(416, 88);
            this.lbl_LakhelyTelepules.Name = "lbl_LakhelyTelepules";
            this.lbl_LakhelyTelepules.Size = new System.Drawing.Size(144, 24);
            this.lbl_LakhelyTelepules.TabIndex = 54;
            this.lbl_LakhelyTelepules.Text = "Hallgató lakhelye (település):";
            this.lbl_LakhelyTelepules.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_LakhelyTelepules
            // 
            this.cbx_LakhelyTelepules.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_LakhelyTelepules.Ertek = -1;
            this.cbx_LakhelyTelepules.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_LakhelyTelepules.Location = new System.Drawing.Point(560, 88);
            this.cbx_LakhelyTelepules.Name = "cbx_LakhelyTelepules";
            this.cbx_LakhelyTelepules.ReadOnly = false;
            this.cbx_LakhelyTelepules.Size = new System.Drawing.Size(200, 21);
            this.cbx_LakhelyTelepules.TabIndex = 19;
            this.cbx_LakhelyTelepules.SelectedIndexChanged += new System.EventHandler(this.cbx_LakhelyTelepules_SelectedIndexChanged);
            // 
            // lbl_Kulfoldi2
            // 
            this.lbl_Kulfoldi2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Kulfoldi2.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Kulfoldi2.Location = new System.Drawing.Point(416, 152);
            this.lbl_Kulfoldi2.Name = "lbl_Kulfoldi2";
            this.lbl_Kulfoldi2.Size = new System.Drawing.Size(144, 23);
            this.lbl_Kulfoldi2.TabIndex = 56;
            this.lbl_Kulfoldi2.Text = "Külföldi állampolgárság 2:";
            this.lbl_Kulfoldi2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Kulfoldi2
            // 
            this.cbx_Kulfoldi2.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_Kulfoldi2.Ertek = -1;
            this.cbx_Kulfoldi2.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_Kulfoldi2.Location = new System.Drawing.Point(560, 152);
            this.cbx_Kulfoldi2.Name = "cbx_Kulfoldi2";
            this.cbx_Kulfoldi2.ReadOnly = false;
            this.cbx_Kulfoldi2.Size = new System.Drawing.Size(200, 21);
            this.cbx_Kulfoldi2.TabIndex = 23;
            // 
            // tbx_HallgAzon
            // 
            this.tbx_HallgAzon.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.tbx_HallgAzon.Ertek = "";
            this.tbx_HallgAzon.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.tbx_HallgAzon.Location = new System.Drawing.Point(176, 24);
            this.tbx_HallgAzon.MaxLength = 50;
            this.tbx_HallgAzon.Name = "tbx_HallgAzon";
            this.tbx_HallgAzon.Size = new System.Drawing.Size(200, 20);
            this.tbx_HallgAzon.TabIndex = 1;
            this.tbx_HallgAzon.Text = "";
            // 
            // lbl_HallgAzon
            // 
            this.lbl_HallgAzon.BackColor = System.Drawing.Color.Transparent;
            this.lbl_HallgAzon.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_HallgAzon.Location = new System.Drawing.Point(32, 24);
            this.lbl_HallgAzon.Name = "lbl_HallgAzon";
            this.lbl_HallgAzon.Size = new System.Drawing.Size(144, 23);
            this.lbl_HallgAzon.TabIndex = 59;
            this.lbl_HallgAzon.Text = "Hallgató egyéb azonosítója:";
            this.lbl_HallgAzon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_Kepz_hely
            // 
            this.lbl_Kepz_hely.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Kepz_hely.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Kepz_hely.Location = new System.Drawing.Point(416, 24);
            this.lbl_Kepz_hely.Name = "lbl_Kepz_hely";
            this.lbl_Kepz_hely.Size = new System.Drawing.Size(144, 23);
            this.lbl_Kepz_hely.TabIndex = 60;
            this.lbl_Kepz_hely.Text = "Képzési hely:";
            this.lbl_Kepz_hely.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tbx_kepz_hely
            // 
            this.tbx_kepz_hely.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.tbx_kepz_hely.Ertek = "";
            this.tbx_kepz_hely.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.tbx_kepz_hely.Location = new System.Drawing.Point(560, 24);
            this.tbx_kepz_hely.Name = "tbx_kepz_hely";
            this.tbx_kepz_hely.ReadOnly = true;
            this.tbx_kepz_hely.Size = new System.Drawing.Size(200, 20);
            this.tbx_kepz_hely.TabIndex = 16;
            this.tbx_kepz_hely.Text = "";
            // 
            // cbx_KulfoldiMiniszteriOsztondijas
            // 
            this.cbx_KulfoldiMiniszteriOsztondijas.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_KulfoldiMiniszteriOsztondijas.Ertek = -1;
            this.cbx_KulfoldiMiniszteriOsztondijas.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_KulfoldiMiniszteriOsztondijas.Location = new System.Drawing.Point(560, 184);
            this.cbx_KulfoldiMiniszteriOsztondijas.Name = "cbx_KulfoldiMiniszteriOsztondijas";
            this.cbx_KulfoldiMiniszteriOsztondijas.ReadOnly = false;
            this.cbx_KulfoldiMiniszteriOsztondijas.Size = new System.Drawing.Size(200, 21);
            this.cbx_KulfoldiMiniszteriOsztondijas.TabIndex = 24;
            this.cbx_KulfoldiMiniszteriOsztondijas.SelectedIndexChanged += new System.EventHandler(this.cbx_Miniszteri_SelectedIndexChanged);
            // 
            // lbl_VendegHallg
            // 
            this.lbl_VendegHallg.BackColor = System.Drawing.Color.Transparent;
            this.lbl_VendegHallg.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_VendegHallg.Location = new System.Drawing.Point(416, 280);
            this.lbl_VendegHallg.Name = "lbl_VendegHallg";
            this.lbl_VendegHallg.Size = new System.Drawing.Size(144, 24);
            this.lbl_VendegHallg.TabIndex = 62;
            this.lbl_VendegHallg.Text = "Vend. hallg. jogv. keretében résztanulmányokat folytat:";
            this.lbl_VendegHallg.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_VendegHallg
            // 
            this.cbx_VendegHallg.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_VendegHallg.Ertek = -1;
            this.cbx_VendegHallg.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_VendegHallg.Location = new System.Drawing.Point(560, 280);
            this.cbx_VendegHallg.Name = "cbx_VendegHallg";
            this.cbx_VendegHallg.ReadOnly = false;
            this.cbx_VendegHallg.Size = new System.Drawing.Size(200, 21);
            this.cbx_VendegHallg.TabIndex = 30;
            // 
            // lbl_ReszismTanulm
            // 
            this.lbl_ReszismTanulm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_ReszismTanulm.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_ReszismTanulm.Location = new System.Drawing.Point(32, 520);
            this.lbl_ReszismTanulm.Name = "lbl_ReszismTanulm";
            this.lbl_ReszismTanulm.Size = new System.Drawing.Size(144, 23);
            this.lbl_ReszismTanulm.TabIndex = 63;
            this.lbl_ReszismTanulm.Text = "Részismeretek megszerz. érdekében tanulm. folytat:";
            this.lbl_ReszismTanulm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_ReszismTanulm
            // 
            this.cbx_ReszismTanulm.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_ReszismTanulm.Ertek = -1;
            this.cbx_ReszismTanulm.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_ReszismTanulm.Location = new System.Drawing.Point(176, 520);
            this.cbx_ReszismTanulm.Name = "cbx_ReszismTanulm";
            this.cbx_ReszismTanulm.ReadOnly = false;
            this.cbx_ReszismTanulm.Size = new System.Drawing.Size(200, 21);
            this.cbx_ReszismTanulm.TabIndex = 51;
            // 
            // lbl_KulfoldResztanulm
            // 
            this.lbl_KulfoldResztanulm.BackColor = System.Drawing.Color.Transparent;
            this.lbl_KulfoldResztanulm.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_KulfoldResztanulm.Location = new System.Drawing.Point(32, 552);
            this.lbl_KulfoldResztanulm.Name = "lbl_KulfoldResztanulm";
            this.lbl_KulfoldResztanulm.Size = new System.Drawing.Size(144, 23);
            this.lbl_KulfoldResztanulm.TabIndex = 65;
            this.lbl_KulfoldResztanulm.Text = "Külföldön résztanulmányokat folytat:";
            this.lbl_KulfoldResztanulm.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_KulfoldResztanulm
            // 
            this.cbx_KulfoldResztanulm.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_KulfoldResztanulm.Ertek = -1;
            this.cbx_KulfoldResztanulm.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_KulfoldResztanulm.Location = new System.Drawing.Point(176, 552);
            this.cbx_KulfoldResztanulm.Name = "cbx_KulfoldResztanulm";
            this.cbx_KulfoldResztanulm.ReadOnly = false;
            this.cbx_KulfoldResztanulm.Size = new System.Drawing.Size(200, 21);
            this.cbx_KulfoldResztanulm.TabIndex = 53;
            // 
            // lbl_IntResztanulmKulfoldi
            // 
            this.lbl_IntResztanulmKulfoldi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_IntResztanulmKulfoldi.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_IntResztanulmKulfoldi.Location = new System.Drawing.Point(32, 584);
            this.lbl_IntResztanulmKulfoldi.Name = "lbl_IntResztanulmKulfoldi";
            this.lbl_IntResztanulmKulfoldi.Size = new System.Drawing.Size(144, 23);
            this.lbl_IntResztanulmKulfoldi.TabIndex = 67;
            this.lbl_IntResztanulmKulfoldi.Text = "Az intézményben résztanulm. folytató külföldi:";
            this.lbl_IntResztanulmKulfoldi.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_IntResztanulmKulfoldi
            // 
            this.cbx_IntResztanulmKulfoldi.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_IntResztanulmKulfoldi.Ertek = -1;
            this.cbx_IntResztanulmKulfoldi.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_IntResztanulmKulfoldi.Location = new System.Drawing.Point(176, 584);
            this.cbx_IntResztanulmKulfoldi.Name = "cbx_IntResztanulmKulfoldi";
            this.cbx_IntResztanulmKulfoldi.ReadOnly = false;
            this.cbx_IntResztanulmKulfoldi.Size = new System.Drawing.Size(200, 21);
            this.cbx_IntResztanulmKulfoldi.TabIndex = 55;
            // 
            // lbl_HalmozottanHatrHelyz
            // 
            this.lbl_HalmozottanHatrHelyz.BackColor = System.Drawing.Color.Transparent;
            this.lbl_HalmozottanHatrHelyz.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_HalmozottanHatrHelyz.Location = new System.Drawing.Point(32, 616);
            this.lbl_HalmozottanHatrHelyz.Name = "lbl_HalmozottanHatrHelyz";
            this.lbl_HalmozottanHatrHelyz.Size = new System.Drawing.Size(144, 23);
            this.lbl_HalmozottanHatrHelyz.TabIndex = 69;
            this.lbl_HalmozottanHatrHelyz.Text = "Halmozottan hátrányos helyzetű:";
            this.lbl_HalmozottanHatrHelyz.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_HalmozottanHatrHelyz
            // 
            this.cbx_HalmozottanHatrHelyz.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_HalmozottanHatrHelyz.Ertek = -1;
            this.cbx_HalmozottanHatrHelyz.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_HalmozottanHatrHelyz.Location = new System.Drawing.Point(176, 616);
            this.cbx_HalmozottanHatrHelyz.Name = "cbx_HalmozottanHatrHelyz";
            this.cbx_HalmozottanHatrHelyz.ReadOnly = false;
            this.cbx_HalmozottanHatrHelyz.Size = new System.Drawing.Size(200, 21);
            this.cbx_HalmozottanHatrHelyz.TabIndex = 57;
            // 
            // lbl_CsaladFenntarto
            // 
            this.lbl_CsaladFenntarto.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CsaladFenntarto.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_CsaladFenntarto.Location = new System.Drawing.Point(416, 552);
            this.lbl_CsaladFenntarto.Name = "lbl_CsaladFenntarto";
            this.lbl_CsaladFenntarto.Size = new System.Drawing.Size(144, 23);
            this.lbl_CsaladFenntarto.TabIndex = 71;
            this.lbl_CsaladFenntarto.Text = "Családfenntartó:";
            this.lbl_CsaladFenntarto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_CsaladFenntarto
            // 
            this.cbx_CsaladFenntarto.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_CsaladFenntarto.Ertek = -1;
            this.cbx_CsaladFenntarto.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_CsaladFenntarto.Location = new System.Drawing.Point(560, 552);
            this.cbx_CsaladFenntarto.Name = "cbx_CsaladFenntarto";
            this.cbx_CsaladFenntarto.ReadOnly = false;
            this.cbx_CsaladFenntarto.Size = new System.Drawing.Size(200, 21);
            this.cbx_CsaladFenntarto.TabIndex = 61;
            // 
            // lbl_NagyCsalados
            // 
            this.lbl_NagyCsalados.BackColor = System.Drawing.Color.Transparent;
            this.lbl_NagyCsalados.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_NagyCsalados.Location = new System.Drawing.Point(416, 584);
            this.lbl_NagyCsalados.Name = "lbl_NagyCsalados";
            this.lbl_NagyCsalados.Size = new System.Drawing.Size(144, 23);
            this.lbl_NagyCsalados.TabIndex = 73;
            this.lbl_NagyCsalados.Text = "Nagycsaládos:";
            this.lbl_NagyCsalados.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_NagyCsalados
            // 
            this.cbx_NagyCsalados.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_NagyCsalados.Ertek = -1;
            this.cbx_NagyCsalados.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_NagyCsalados.Location = new System.Drawing.Point(560, 584);
            this.cbx_NagyCsalados.Name = "cbx_NagyCsalados";
            this.cbx_NagyCsalados.ReadOnly = false;
            this.cbx_NagyCsalados.Size = new System.Drawing.Size(200, 21);
            this.cbx_NagyCsalados.TabIndex = 63;
            // 
            // lbl_Arvasag
            // 
            this.lbl_Arvasag.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Arvasag.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.lbl_Arvasag.Location = new System.Drawing.Point(416, 520);
            this.lbl_Arvasag.Name = "lbl_Arvasag";
            this.lbl_Arvasag.Size = new System.Drawing.Size(144, 23);
            this.lbl_Arvasag.TabIndex = 75;
            this.lbl_Arvasag.Text = "Árvaság:";
            this.lbl_Arvasag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbx_Arvasag
            // 
            this.cbx_Arvasag.BackColor = System.Drawing.Color.FromArgb(((byte)(255)), ((byte)(255)), ((byte)(255)));
            this.cbx_Arvasag.Ertek = -1;
            this.cbx_Arvasag.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(0)));
            this.cbx_Arvasag.Location = new System.Drawing.Point(560, 520);
            this.cbx_Arvasag.Name = "cbx_Arvasag";
            this.cbx_Arvasag.ReadOnly = false;
            this.cbx_Arvasag.Size = new System.Drawing.Size(200, 21);
            this.cbx_Arvasag.TabIndex = 59;
            // 
            // frm_Hallgatoi_AlapAdatok
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_Megse;
            this.ClientSize = new System.Drawing.Size(792, 711);
            this.Controls.Add(this.cbx_Arvasag);
            this.Controls.Add(this.lbl_Arvasag);
            this.Controls.Add(this.cbx_NagyCsalados);
            this.Controls.Add(this.lbl_NagyCsalados);
            this.Controls.Add(this.cbx_CsaladFenntarto);
            this.Controls.Add(this.lbl_CsaladFenntarto);
            this.Controls.Add(this.cbx_HalmozottanHatrHelyz);
            this.Controls.Add(this.lbl_HalmozottanHatrHelyz);
            this.Controls.Add(this.cbx_IntResztanulmKulfoldi);
            this.Controls.Add(this.lbl_IntResztanulmKulfoldi);
            this.Controls.Add(this.cbx_KulfoldResztanulm);
            this.Controls.Add(this.lbl_KulfoldResztanulm);
            this.Controls.Add(this.cbx_ReszismTanulm);
            this.Controls.Add(this.lbl_ReszismTanulm);
            this.Controls.Add(this.lbl_VendegHallg);
            this.Controls.Add(this.cbx_VendegHallg);
            this.Controls.Add(this.cbx_KulfoldiMiniszteriOsztondijas);
            this.Controls.Add(this.tbx_kepz_hely);
            this.Controls.Add(this.tbx_HallgAzon);
            this.Controls.Add(this.lbl_Kepz_hely);
            this.Controls.Add(this.lbl_HallgAzon);
            this.Controls.Add(this.cbx_Kulfoldi2);
            this.Controls.Add(this.lbl_Kulfoldi2);
            this.Controls.Add(this.cbx_LakhelyTelepules);
            this.Controls.Add(this.lbl_LakhelyTelepules);
            this.Controls.Add(this.cbx_LakhelyOrszag);
            this.Controls.Add(this.lbl_LakhelyOrszag);
            this.Controls.Add(this.cbx_ElovegzEv);
            this.Controls.Add(this.lbl_ElovegzEv);
            this.Controls.Add(this.cbx_ElovegzOrszag);
            this.Controls.Add(this.lbl_ElovegzOrszag);
            this.Controls.Add(this.btn_Megse);
            this.Controls.Add(this.btn_Ment);
            this.Controls.Add(this.cbx_Neme);
            this.Controls.Add(this.lbl_Neme);
            this.Controls.Add(this.btn_Egyeb);
            this.Controls.Add(this.btn_Szak);
            this.Controls.Add(this.lbl_KollegiumbanLako);
            this.Controls.Add(this.cbx_KollegiumbanLako);
            this.Controls.Add(this.lbl_HelybenLako);
            this.Controls.Add(this.cbx_HelybenLako);
            this.Controls.Add(this.lbl_FogyatekkalElo);
            this.Controls.Add(this.cbx_FogyatekkalElo);
            this.Controls.Add(this.lbl_HatranyosHelyzetu);
            this.Controls.Add(this.cbx_HatranyosHelyzetu);
            this.Controls.Add(this.lbl_GYES_GYED);
            this.Controls.Add(this.cbx_GYES_GYED);
            this.Controls.Add(this.lbl_MasikKaronIs);
            this.Controls.Add(this.cbx_MasikKaronIs);
            this.Controls.Add(this.lbl_MasikIntbenIs);
            this.Controls.Add(this.cbx_MasikIntbenIs);
            this.Controls.Add(this.lbl_MasodikKozTanSzak);
            this.Controls.Add(this.cbx_MasodikKozTanSzak);
            this.Controls.Add(this.lbl_RendGyermek);
            this.Controls.Add(this.cbx_RendGyermek);
            this.Controls.Add(this.lbl_LakhatasiJogosult);
            this.Controls.Add(this.cbx_LakhatasiJogosult);
            this.Controls.Add(this.cbx_ElovegzMunkarend);
            this.Controls.Add(this.lbl_ElsoDiploma);
            this.Controls.Add(this.cbx_ElsoDiploma);
            this.Controls.Add(this.lbl_Kulfoldi1);
            this.Controls.Add(this.cbx_Kulfoldi1);
            this.Controls.Add(this.lbl_KulfoldiMiniszteriOsztondijas);
            this.Controls.Add(this.lbl_KulfoldiMagyar);
            this.Controls.Add(this.cbx_KulfoldiMagyar);
            this.Controls.Add(this.lbl_KulfoldiCsakTanul);
            this.Controls.Add(this.cbx_KulfoldiCsakTanul);
            this.Controls.Add(this.lbl_ElsoBeirEv);
            this.Controls.Add(this.cbx_ElsoBeirEv);
            this.Controls.Add(this.lbl_SzulEv);
            this.Controls.Add(this.cbx_SzulEv);
            this.Controls.Add(this.lbl_ElovegzSzint);
            this.Controls.Add(this.cbx_ElovegzSzint);
            this.Controls.Add(this.lbl_ElovegzMunkarend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frm_Hallgatoi_AlapAdatok";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hallgatói adatok";
            this.Load += new System.EventHandler(this.frm_Hallgatoi_Load);
            this.ResumeLayout(false);

        }
		#endregion

        private void frm_Hallgatoi_Load(object sender, System.EventArgs e)
        {
            // Handles a failed or empty import from the constructor: the form closes before any
            // list or binding is set up.
            if (_adatok == null || _adatok.Rows.Count == 0)
            {
                Close();
                return;
            }
            try
            {
                // The training-place box is filled here from KepzHelyAzon and is never bound;
                // AdatBind only clears its bindings, which does not change the text already shown.
                Tablak.Intezmeny kepzesIntezm = new zalvivik.Tablak.Intezmeny(Altalanos.Konv_int(_adatok.Rows[0]["KepzHelyAzon"]));
                tbx_kepz_hely.Ertek = kepzesIntezm.Rovid_nev.ToString();
                // All year ranges are relative to the current year Y, so the first enrolment year
                // lies between Y-20 and Y, and the birth year between Y-100 and Y-5.
                cbx_ElsoBeirEv.MinErtek = DateTime.Now.Year - 20;
                cbx_ElsoBeirEv.MaxErtek = DateTime.Now.Year;
                // Each Feltolt query aliases its columns to Ertek and Szoveg; the bound Ertek
                // value must match an Ertek from these lists for an item to show as selected.
                cbx_Neme.Feltolt("SELECT Azonosito as Ertek, Neme as Szoveg FROM Nemek ORDER BY Azonosito");
                cbx_SzulEv.MinErtek = DateTime.Now.Year - 100;
                cbx_SzulEv.MaxErtek = DateTime.Now.Year - 5;
                cbx_ElovegzEv.MinErtek = DateTime.Now.Year - 80;
                cbx_ElovegzEv.MaxErtek = DateTime.Now.Year;
                cbx_ElovegzOrszag.Feltolt("SELECT oecdkod as Ertek, orszagnev as Szoveg FROM Orszagok ORDER BY OrszagNev");
                cbx_ElovegzSzint.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_ElovegzSzintek ORDER BY Azonosito");
                cbx_ElovegzMunkarend.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_ElovegzMunkarendek ORDER BY Azonosito");
                // Most of the flag fields share the Hallg_IgenNemTabla lookup, so they all draw on
                // the same set of codes.
                cbx_ElsoDiploma.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Kulfoldi1.Feltolt("SELECT oecdkod as Ertek, orszagnev as Szoveg FROM Orszagok ORDER BY OrszagNev");
                cbx_Kulfoldi2.Feltolt("SELECT oecdkod as Ertek, orszagnev as Szoveg FROM Orszagok ORDER BY OrszagNev");
                cbx_KulfoldiMagyar.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_KulfoldiCsakTanul.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_KollegiumbanLako.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_HelybenLako.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_FogyatekkalElo.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_HatranyosHelyzetu.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_GYES_GYED.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_MasikKaronIs.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_MasikIntbenIs.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_MasodikKozTanSzak.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_RendGyermek.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_LakhatasiJogosult.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_LakhelyOrszag.Feltolt("SELECT oecdkod as Ertek, orszagnev as Szoveg FROM Orszagok ORDER BY OrszagNev");
                cbx_LakhelyTelepules.Feltolt("SELECT kshkod as Ertek, telepules_nev as Szoveg FROM telepulesek ORDER BY telepules_nev");
                cbx_KulfoldiMiniszteriOsztondijas.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_VendegHallg.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_ReszismTanulm.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_KulfoldResztanulm.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_IntResztanulmKulfoldi.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_HalmozottanHatrHelyz.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                // Arvasag is the only flag-style field with its own lookup table.
                cbx_Arvasag.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_Arvasag ORDER BY Azonosito");
                cbx_CsaladFenntarto.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_NagyCsalados.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
            // Must be cleared before AdatBind, because the bind step relies on the
            // SelectedIndexChanged handlers seeing a finished load. From here on, only
            // `_bindFolyamatban` holds back the handlers that write into the row.
            _mostLoad = false;

            AdatBind();
        }

        /// <summary>
        /// Rebuilds every binding from scratch, because AdatAtvetel calls it again after replacing
        /// `_adatok`. Adding a second binding to the same Ertek property without Clear would throw.
        /// </summary>
        private void AdatBind()
        {
            try
            {
                // Set before any binding is added, since adding a binding pushes the column value
                // into the control and can raise its SelectedIndexChanged handler.
                _bindFolyamatban = true;
                tbx_kepz_hely.DataBindings.Clear();
                tbx_HallgAzon.DataBindings.Clear();
                cbx_ElsoBeirEv.DataBindings.Clear();
                cbx_Neme.DataBindings.Clear();
                cbx_SzulEv.DataBindings.Clear();
                cbx_ElovegzEv.DataBindings.Clear();
                cbx_ElovegzOrszag.DataBindings.Clear();
                cbx_ElovegzSzint.DataBindings.Clear();
                cbx_ElovegzMunkarend.DataBindings.Clear();
                cbx_ElsoDiploma.DataBindings.Clear();
                cbx_Kulfoldi1.DataBindings.Clear();
                cbx_Kulfoldi2.DataBindings.Clear();
                cbx_KulfoldiMagyar.DataBindings.Clear();
                cbx_KulfoldiCsakTanul.DataBindings.Clear();
                cbx_KollegiumbanLako.DataBindings.Clear();
                cbx_HelybenLako.DataBindings.Clear();
                cbx_FogyatekkalElo.DataBindings.Clear();
                cbx_HatranyosHelyzetu.DataBindings.Clear();
                cbx_GYES_GYED.DataBindings.Clear();
                cbx_MasikKaronIs.DataBindings.Clear();
                cbx_MasikIntbenIs.DataBindings.Clear();
                cbx_MasodikKozTanSzak.DataBindings.Clear();
                cbx_RendGyermek.DataBindings.Clear();
                cbx_LakhatasiJogosult.DataBindings.Clear();
                cbx_LakhelyOrszag.DataBindings.Clear();
                cbx_LakhelyTelepules.DataBindings.Clear();
                cbx_KulfoldiMiniszteriOsztondijas.DataBindings.Clear();
                cbx_VendegHallg.DataBindings.Clear();
                cbx_ReszismTanulm.DataBindings.Clear();
                cbx_KulfoldResztanulm.DataBindings.Clear();
                cbx_IntResztanulmKulfoldi.DataBindings.Clear();
                cbx_HalmozottanHatrHelyz.DataBindings.Clear();
                cbx_Arvasag.DataBindings.Clear();
                cbx_CsaladFenntarto.DataBindings.Clear();
                cbx_NagyCsalados.DataBindings.Clear();

                // Binding to the DataTable ties each control to the table's current row, which is
                // always Rows[0] here.
                tbx_HallgAzon.DataBindings.Add("Ertek", _adatok, "HallgAzon");
                cbx_ElsoBeirEv.DataBindings.Add("Ertek", _adatok, "ElsoBeirEv");
                cbx_Neme.DataBindings.Add("Ertek", _adatok, "Neme");
                cbx_SzulEv.DataBindings.Add("Ertek", _adatok, "SzulEv");
                cbx_ElovegzEv.DataBindings.Add("Ertek", _adatok, "ElovegzEv");
                cbx_ElovegzOrszag.DataBindings.Add("Ertek", _adatok, "ElovegzOrszag");
                cbx_ElovegzSzint.DataBindings.Add("Ertek", _adatok, "ElovegzSzint");
                cbx_ElovegzMunkarend.DataBindings.Add("Ertek", _adatok, "ElovegzMunkarend");
                cbx_ElsoDiploma.DataBindings.Add("Ertek", _adatok, "ElsoDiploma");
                cbx_Kulfoldi1.DataBindings.Add("Ertek", _adatok, "Kulfoldi1");
                cbx_Kulfoldi2.DataBindings.Add("Ertek", _adatok, "Kulfoldi2");
                cbx_KulfoldiMagyar.DataBindings.Add("Ertek", _adatok, "KulfoldiMagyar");
                cbx_KulfoldiCsakTanul.DataBindings.Add("Ertek", _adatok, "KulfoldiCsakTanul");
                cbx_KollegiumbanLako.DataBindings.Add("Ertek", _adatok, "KollegiumbanLako");
                cbx_HelybenLako.DataBindings.Add("Ertek", _adatok, "HelybenLako");
                cbx_FogyatekkalElo.DataBindings.Add("Ertek", _adatok, "FogyatekkalElo");
                cbx_HatranyosHelyzetu.DataBindings.Add("Ertek", _adatok, "HatranyosHelyzetu");
                cbx_GYES_GYED.DataBindings.Add("Ertek", _adatok, "GYES_GYED");
                cbx_MasikKaronIs.DataBindings.Add("Ertek", _adatok, "MasikKaronIs");
                cbx_MasikIntbenIs.DataBindings.Add("Ertek", _adatok, "MasikIntbenIs");
                cbx_MasodikKozTanSzak.DataBindings.Add("Ertek", _adatok, "MasodikKozTanSzak");
                cbx_RendGyermek.DataBindings.Add("Ertek", _adatok, "RendGyermek");
                cbx_LakhatasiJogosult.DataBindings.Add("Ertek", _adatok, "LakhatasiJogosult");
                cbx_LakhelyOrszag.DataBindings.Add("Ertek", _adatok, "LakhelyOrszag");
                cbx_LakhelyTelepules.DataBindings.Add("Ertek", _adatok, "LakhelyTelepules");
                cbx_KulfoldiMiniszteriOsztondijas.DataBindings.Add("Ertek", _adatok, "KulfoldiMiniszteriOsztondijas");
                cbx_VendegHallg.DataBindings.Add("Ertek", _adatok, "VendegHallg");
                cbx_ReszismTanulm.DataBindings.Add("Ertek", _adatok, "ReszismTanulm");
                cbx_KulfoldResztanulm.DataBindings.Add("Ertek", _adatok, "KulfoldResztanulm");
                cbx_IntResztanulmKulfoldi.DataBindings.Add("Ertek", _adatok, "IntResztanulmKulfoldi");
                cbx_HalmozottanHatrHelyz.DataBindings.Add("Ertek", _adatok, "HalmozottanHatrHelyz");
                cbx_Arvasag.DataBindings.Add("Ertek", _adatok, "Arvasag");
                cbx_CsaladFenntarto.DataBindings.Add("Ertek", _adatok, "CsaladFenntarto");
                cbx_NagyCsalados.DataBindings.Add("Ertek", _adatok, "NagyCsalados");
                _bindFolyamatban = false;
            }
            catch (Exception hiba)
            {
                // Also reset on failure, or the row-writing handlers would stay blocked for the
                // rest of the form's life.
                _bindFolyamatban = false;
                Uzen.Hiba(hiba.Message);
            }
        }

        /// <summary>
        /// EndEdit first commits values the bindings may still hold as a pending edit, so the copy
        /// includes them. Clone copies only the columns, and ImportRow adds the single row, so the
        /// subform never edits `_adatok` directly.
        /// </summary>
        private DataTable TablaMasol()
        {
            _adatok.Rows[0].EndEdit();
            DataTable dt = new DataTable();
            dt = _adatok.Clone();
            dt.ImportRow(_adatok.Rows[0]);
            return dt;
        }

        private void btn_Szak_Click(object sender, System.EventArgs e)
        {
            // Changes made in the subform come back only if it raises AdatAtadas; closing it any
            // other way leaves `_adatok` as it was.
            dt = TablaMasol();
            frm_Hallgatoi_Szak frmUj = new frm_Hallgatoi_Szak(dt, _cellaTipusok);
            frmUj.AdatAtadas += new SubFormBezarasEsemenyKezelo(AdatAtvetel);
            // Modal, so the subform is closed, and its handler has already run if it was raised,
            // before Dispose is called.
            frmUj.ShowDialog(this.MdiParent);
            frmUj.Dispose();

        }

        /// <summary>
        /// Same flow as btn_Szak_Click, with the Egyeb subform in place of the Szak subform.
        /// </summary>
        private void btn_Egyeb_Click(object sender, System.EventArgs e)
        {
            dt = TablaMasol();
            frm_Hallgatoi_Egyeb frmUj = new frm_Hallgatoi_Egyeb(dt, _cellaTipusok);
            frmUj.AdatAtadas += new SubFormBezarasEsemenyKezelo(AdatAtvetel);
            frmUj.ShowDialog(this.MdiParent);
            frmUj.Dispose();
        }

        /// <summary>
        /// Only the first row of the returned table is used. It is copied into a fresh table so
        /// this form does not share the subform's table, and the bindings are then redirected to
        /// the new table.
        /// </summary>
        private void AdatAtvetel(object sender, DataTable dt)
        {
            _adatok = dt.Clone();
            _adatok.ImportRow(dt.Rows[0]);
            this.AdatBind();
        }

        /// <summary>
        /// CancelEdit discards only edits not yet ended, so values committed earlier by TablaMasol
        /// or AdatAtvetel stay in the row. No event is raised, so the caller receives nothing. The
        /// button is also the form's CancelButton, so Esc runs this too.
        /// </summary>
        private void btn_Megse_Click(object sender, System.EventArgs e)
        {
            _adatok.Rows[0].CancelEdit();
            Close();
        }

        private void btn_Ment_Click(object sender, System.EventArgs e)
        {
            // The form, the row and the cell types go to Kitoltetlen; when it returns true,
            // nothing is committed and the form stays open.
            if (!tbl_Hallgatoi.Kitoltetlen(this, _adatok.Rows[0], _cellaTipusok))
            {
                // Commits pending bound edits so that the subscriber sees final values in the row.
                _adatok.Rows[0].EndEdit();
                // The null check covers the case where no handler is attached, since raising an
                // empty event would throw.
                if (this.AdatAtadas != null)
                    AdatAtadas(sender, _adatok);
                Close();
            }
        }

        /// <summary>
        /// A LakhelyOrszag value other than 348 resets LakhelyTelepules to -1 and disables it, and
        /// 348 enables it again; nothing changes during Load. This handler does not check
        /// `_bindFolyamatban`, so it also runs if binding sets Ertek and raises the event.
        /// </summary>
        private void cbx_LakhelyOrszag_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbx_LakhelyOrszag.Ertek != 348)
            {
                if (!_mostLoad)
                {
                    cbx_LakhelyTelepules.Ertek = -1;
                    cbx_LakhelyTelepules.Enabled = false;
                }
            }
            else
                if (!_mostLoad)
                    cbx_LakhelyTelepules.Enabled = true;
        }

        /// <summary>
        /// A Kulfoldi1 value other than 348 clears and disables the three Elovegz fields and
        /// enables the three Kulfoldi ones; 348 does the reverse. For example, choosing 348 sets
        /// KulfoldiMagyar, KulfoldiCsakTanul and KulfoldiMiniszteriOsztondijas to -1 and greys them
        /// out.
        /// </summary>
        private void cbx_Kulfoldi1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbx_Kulfoldi1.Ertek != 348)
            {
                if (!_mostLoad)
                {
                    cbx_ElovegzSzint.Ertek = -1;
                    cbx_ElovegzSzint.Enabled = false;
                    cbx_ElovegzEv.Ertek = -1;
                    cbx_ElovegzEv.Enabled = false;
                    cbx_ElovegzMunkarend.Ertek = -1;
                    cbx_ElovegzMunkarend.Enabled = false;
                    cbx_KulfoldiMagyar.Enabled = true;
                    cbx_KulfoldiCsakTanul.Enabled = true;
                    cbx_KulfoldiMiniszteriOsztondijas.Enabled = true;
                }
            }
            else
                if (!_mostLoad)
                {
                    cbx_KulfoldiMagyar.Ertek = -1;
                    cbx_KulfoldiMagyar.Enabled = false;
                    cbx_KulfoldiCsakTanul.Ertek = -1;
                    cbx_KulfoldiCsakTanul.Enabled = false;
                    cbx_KulfoldiMiniszteriOsztondijas.Ertek = -1;
                    cbx_KulfoldiMiniszteriOsztondijas.Enabled = false;
                    cbx_ElovegzSzint.Enabled = true;
                    cbx_ElovegzEv.Enabled = true;
                    cbx_ElovegzMunkarend.Enabled = true;
                }
        }


        /// <summary>
        /// Also writes -1 straight into the row while the country is not 348, so the stored value
        /// stays -1 even if the control's own reset does not reach the binding; the write is
        /// skipped during Load and during binding.
        /// </summary>
        private void cbx_LakhelyTelepules_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbx_LakhelyOrszag.Ertek != 348)
                if (!_mostLoad && !_bindFolyamatban)
                    _adatok.Rows[0]["LakhelyTelepules"] = -1;
        }

        /// <summary>
        /// Mirrors the Kulfoldi1 rule in the row: while Kulfoldi1 is not 348, ElovegzSzint is
        /// forced to -1 whenever its list changes.
        /// </summary>
        private void cbx_ElovegzSzint_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbx_Kulfoldi1.Ertek != 348)
                if (!_mostLoad && !_bindFolyamatban)
                    _adatok.Rows[0]["ElovegzSzint"] = -1;
        }

        /// <summary>
        /// Same rule for ElovegzEv: while Kulfoldi1 is not 348, it is forced to -1.
        /// </summary>
        private void cbx_ElovegzEv_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbx_Kulfoldi1.Ertek != 348)
                if (!_mostLoad && !_bindFolyamatban)
                    _adatok.Rows[0]["ElovegzEv"] = -1;
        }

        /// <summary>
        /// Same rule for ElovegzMunkarend: while Kulfoldi1 is not 348, it is forced to -1.
        /// </summary>
        private void cbx_ElovegzMunkarend_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbx_Kulfoldi1.Ertek != 348)
                if (!_mostLoad && !_bindFolyamatban)
                    _adatok.Rows[0]["ElovegzMunkarend"] = -1;
        }

        /// <summary>
        /// Reversed condition: KulfoldiMagyar is forced to -1 only while Kulfoldi1 equals 348,
        /// matching the fields the Kulfoldi1 handler disables in that case.
        /// </summary>
        private void cbx_KulfoldiMagyar_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbx_Kulfoldi1.Ertek == 348)
                if (!_mostLoad && !_bindFolyamatban)
                    _adatok.Rows[0]["KulfoldiMagyar"] = -1;
        }

        /// <summary>
        /// Same reversed rule for KulfoldiCsakTanul.
        /// </summary>
        private void cbx_KulfoldiCsakTanul_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbx_Kulfoldi1.Ertek == 348)
                if (!_mostLoad && !_bindFolyamatban)
                    _adatok.Rows[0]["KulfoldiCsakTanul"] = -1;
        }

        /// <summary>
        /// Wired to cbx_KulfoldiMiniszteriOsztondijas despite its shorter name; same reversed rule
        /// for the KulfoldiMiniszteriOsztondijas column.
        /// </summary>
        private void cbx_Miniszteri_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cbx_Kulfoldi1.Ertek == 348)
                if (!_mostLoad && !_bindFolyamatban)
                    _adatok.Rows[0]["KulfoldiMiniszteriOsztondijas"] = -1;
        }
	}
}
