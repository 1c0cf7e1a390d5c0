/*
 * A dialog edits one student's qualification record. The constructor copies the row it receives
 * into a one-row table with the HallgatoVegzettsegek schema. Load fills the lookup lists, builds
 * helper objects for two qualifications and two tagozat entries, and binds the controls. The
 * picker and clear buttons write each chosen code into both the row and the matching helper, so
 * the read-only name boxes follow. On OK the fields are checked, the edit is ended and the table
 * is handed back through AdatAtadas. Every handler works on Rows[0], so the row must be imported
 * before Load runs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace zalvivik.HallgatoiAdatok
{
	public class frm_Hallgatoi_Vegzettseg : zalvivik.Komponensek.Frm_Alap
	{
		/// <summary>
		/// Raised only from OK, after the fields pass the check, with the clicked button as sender
		/// and the edited one-row table as data.
		/// </summary>
		public event SubFormBezarasEsemenyKezelo AdatAtadas;

		#region Belső változók

			/// <summary>
			/// Holds exactly one row, the imported record; all reads and writes in the form go
			/// through Rows[0].
			/// </summary>
			private System.Data.DataTable _adatok;
			/// <summary>
			/// Kept from the constructor only to be passed to the fill check when OK is pressed.
			/// </summary>
			private zalvivik.Komponensek.ParameterLista _cellaTipusok;
			/// <summary>
			/// Passed unchanged to both qualification pickers as the allowed training levels.
			/// </summary>
			private string engedelyezettKepzSzintek="afespbom";
			/// <summary>
			/// Helpers behind the read-only name, level and teacher-subject boxes; handlers assign
			/// SzakKod and TanarSzakTri in the same statement as the row columns, so the two stay
			/// equal.
			/// </summary>
			private zalvivik.Komponensek.Szak _vegz1,_vegz2;
			/// <summary>
			/// Helpers behind the tagozat name boxes and small tagozat combos; TipusKod is mirrored
			/// into the vegz1/vegz2_TagozatAzon columns, with 0 meaning cleared.
			/// </summary>
			private zalvivik.Tablak.TagozatTipus _tagozat1,_tagozat2;
		#endregion

		#region Windows HOZZAADTAM
			private System.ComponentModel.Container components = null;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz1_VegzKod;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz1_Honositott;
			private zalvivik.Komponensek.Cbx_short cbx_Vegz1_Honositott;
			private zalvivik.Komponensek.Tbx_string tbx_Vegz1_TanarSzak;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz1_ZVizsgMegjelent;
			private zalvivik.Komponensek.Cbx_short cbx_Vegz1_ZVizsgMegjelent;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz1_OklSzerzett;
			private zalvivik.Komponensek.Cbx_short cbx_Vegz1_OklSzerzett;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz1_TanarSzak;
			private zalvivik.Komponensek.Cbx_short cbx_Vegz2_OklSzerzett;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz2_OklSzerzett;
			private zalvivik.Komponensek.Cbx_short cbx_Vegz2_ZVizsgMegjelent;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz2_ZVizsgMegjelent;
			private zalvivik.Komponensek.Tbx_string tbx_Vegz2_TanarSzak;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz2_TanarSzak;
			private zalvivik.Komponensek.Cbx_short cbx_Vegz2_Honositott;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz2_Honositott;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz2_VegzKod;
			private zalvivik.Komponensek.Btn_Alap btn_Vegz1;
			private zalvivik.Komponensek.Btn_Alap btn_Vegz2;
			private zalvivik.Komponensek.Btn_Alap btn_Megse;
			private zalvivik.Komponensek.Btn_Alap btn_OK;
			private zalvivik.Komponensek.Tbx_string tbx_Vegz1_VegzKod;
			private zalvivik.Komponensek.Tbx_string tbx_Vegz2_VegzKod;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz1_AllamilagTamogatott;
			private zalvivik.Komponensek.Cbx_short cbx_Vegz1_AllamilagTamogatott;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz2_AllamilagTamogatott;
			private zalvivik.Komponensek.Cbx_short cbx_Vegz2_AllamilagTamogatott;
			private zalvivik.Komponensek.Cbx_int cbx_Neme;
			private zalvivik.Komponensek.Lbl_Alap lbl_Neme;
			private zalvivik.Komponensek.Lbl_Alap lbl_ElsoDiploma;
			private zalvivik.Komponensek.Cbx_short cbx_ElsoDiploma;
			private zalvivik.Komponensek.Lbl_Alap lbl_SzuletesiEv;
			private zalvivik.Komponensek.Cbx_int_szamsor cbx_SzuletesiEv;
			private System.Windows.Forms.GroupBox gpb_Vegzettseg1;
			private System.Windows.Forms.GroupBox gpb_Vegzettseg2;
			private zalvivik.Komponensek.Lbl_Alap lbl_Kulfoldi1;
			private zalvivik.Komponensek.Cbx_int cbx_Kulfoldi1;
			private zalvivik.Komponensek.Lbl_Alap lbl_Kulfoldi2;
			private zalvivik.Komponensek.Cbx_int cbx_Kulfoldi2;
			private zalvivik.Komponensek.Btn_Alap btn_Vegz1_Urit;
			private zalvivik.Komponensek.Btn_Alap btn_Vegz2_Urit;
			private System.Windows.Forms.RadioButton rbtn_Vegzettseg;
			private System.Windows.Forms.RadioButton rbtn_VegzettsegPar;
			private zalvivik.Komponensek.Btn_Alap btn_Tagozat1_Urit;
			private zalvivik.Komponensek.Btn_Alap btn_Tagozat1;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz1_Tagozat;
			private zalvivik.Komponensek.Tbx_string tbx_Vegz1_Tagozat;
			private zalvivik.Komponensek.Btn_Alap btn_Tagozat2_Urit;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz2_Tagozat;
			private zalvivik.Komponensek.Tbx_string tbx_Vegz2_Tagozat;
			private zalvivik.Komponensek.Btn_Alap btn_Tagozat2;
			private zalvivik.Komponensek.Cbx_int cbx_Vegz2_Tagozat;
			private zalvivik.Komponensek.Cbx_int cbx_Vegz1_Tagozat;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz1_ProgramTipus;
			private zalvivik.Komponensek.Cbx_int cbx_Vegz1_ProgramTipus;
			private zalvivik.Komponensek.Cbx_int cbx_Vegz2_ProgramTipus;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz2_ProgramTipus;
			private zalvivik.Komponensek.Tbx_string tbx_Vegz1_VegzSzint;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz1_VegzSzint;
			private zalvivik.Komponensek.Lbl_Alap lbl_Vegz2_Vegzszint;
			private zalvivik.Komponensek.Tbx_string tbx_Vegz2_VegzSzint;
			private zalvivik.Komponensek.Lbl_Alap lbl_Alap1;
			private zalvivik.Komponensek.Tbx_string tbx_kepz_hely;
		#endregion

		/// <summary>
		/// The schema query yields an empty table with the right columns, and ImportRow copies the
		/// caller's row into it, so edits here do not touch the caller's table. If anything throws,
		/// the error is shown and _adatok stays null, which makes Load close the form.
		/// </summary>
		public frm_Hallgatoi_Vegzettseg(System.Data.DataRow dr, zalvivik.Komponensek.ParameterLista cellaTipusok)
		{
			InitializeComponent();

			try
			{
				zalvivik.Komponensek.DB db=new zalvivik.Komponensek.DB();
				_adatok=db.ListaStrSqlSchema("SELECT * FROM HallgatoVegzettsegek");
				_adatok.ImportRow(dr);
				_cellaTipusok=cellaTipusok;
			}
			catch(Exception hiba)
			{
				Uzen.Hiba(hiba.Message);
			}
		}

		/// <summary>
		/// Releases the designer container when disposing, then lets the base form dispose its
		/// controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cbx_Vegz1_OklSzerzett = new zalvivik.Komponensek.Cbx_short();
			this.lbl_Vegz1_OklSzerzett = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Vegz1_ZVizsgMegjelent = new zalvivik.Komponensek.Cbx_short();
			this.lbl_Vegz1_ZVizsgMegjelent = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_Vegz1_TanarSzak = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Vegz1_TanarSzak = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Vegz1_Honositott = new zalvivik.Komponensek.Cbx_short();
			this.lbl_Vegz1_Honositott = new zalvivik.Komponensek.Lbl_Alap();
			this.lbl_Vegz1_VegzKod = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Vegz2_OklSzerzett = new zalvivik.Komponensek.Cbx_short();
			this.lbl_Vegz2_OklSzerzett = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Vegz2_ZVizsgMegjelent = new zalvivik.Komponensek.Cbx_short();
			this.lbl_Vegz2_ZVizsgMegjelent = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_Vegz2_TanarSzak = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Vegz2_TanarSzak = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Vegz2_Honositott = new zalvivik.Komponensek.Cbx_short();
			this.lbl_Vegz2_Honositott = new zalvivik.Komponensek.Lbl_Alap();
			this.lbl_Vegz2_VegzKod = new zalvivik.Komponensek.Lbl_Alap();
			this.btn_Vegz1 = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Vegz2 = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Megse = new zalvivik.Komponensek.Btn_Alap();
			this.btn_OK = new zalvivik.Komponensek.Btn_Alap();
			this.tbx_Vegz1_VegzKod = new zalvivik.Komponensek.Tbx_string();
			this.tbx_Vegz2_VegzKod = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Vegz1_AllamilagTamogatott = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Vegz1_AllamilagTamogatott = new zalvivik.Komponensek.Cbx_short();
			this.lbl_Vegz2_AllamilagTamogatott = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Vegz2_AllamilagTamogatott = new zalvivik.Komponensek.Cbx_short();
			this.cbx_Neme = new zalvivik.Komponensek.Cbx_int();
			this.lbl_Neme = new zalvivik.Komponensek.Lbl_Alap();
			this.lbl_ElsoDiploma = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_ElsoDiploma = new zalvivik.Komponensek.Cbx_short();
			this.lbl_Kulfoldi1 = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Kulfoldi1 = new zalvivik.Komponensek.Cbx_int();
			this.lbl_SzuletesiEv = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_SzuletesiEv = new zalvivik.Komponensek.Cbx_int_szamsor();
			this.gpb_Vegzettseg1 = new System.Windows.Forms.GroupBox();
			this.tbx_Vegz1_VegzSzint = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Vegz1_VegzSzint = new zalvivik.Komponensek.Lbl_Alap();
			this.lbl_Vegz1_ProgramTipus = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Vegz1_ProgramTipus = new zalvivik.Komponensek.Cbx_int();
			this.btn_Tagozat1_Urit = new zalvivik.Komponensek.Btn_Alap();
			this.lbl_Vegz1_Tagozat = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_Vegz1_Tagozat = new zalvivik.Komponensek.Tbx_string();
			this.btn_Tagozat1 = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Vegz1_Urit = new zalvivik.Komponensek.Btn_Alap();
			this.cbx_Vegz1_Tagozat = new zalvivik.Komponensek.Cbx_int();
			this.gpb_Vegzettseg2 = new System.Windows.Forms.GroupBox();
			this.lbl_Vegz2_Vegzszint = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_Vegz2_VegzSzint = new zalvivik.Komponensek.Tbx_string();
			this.cbx_Vegz2_ProgramTipus = new zalvivik.Komponensek.Cbx_int();
			this.lbl_Vegz2_ProgramTipus = new zalvivik.Komponensek.Lbl_Alap();
			this.btn_Tagozat2_Urit = new zalvivik.Komponensek.Btn_Alap();
			this.lbl_Vegz2_Tagozat = new zalvivik.Komponensek.Lbl_Alap();
			this.btn_Tagozat2 = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Vegz2_Urit = new zalvivik.Komponensek.Btn_Alap();
			this.tbx_Vegz2_Tagozat = new zalvivik.Komponensek.Tbx_string();
			this.cbx_Vegz2_Tagozat = new zalvivik.Komponensek.Cbx_int();
			this.lbl_Kulfoldi2 = new zalvivik.Komponensek.Lbl_Alap();
			this.cbx_Kulfoldi2 = new zalvivik.Komponensek.Cbx_int();
			this.rbtn_VegzettsegPar = new System.Windows.Forms.RadioButton();
			this.rbtn_Vegzettseg = new System.Windows.Forms.RadioButton();
			this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_kepz_hely = new zalvivik.Komponensek.Tbx_string();
			this.gpb_Vegzettseg1.SuspendLayout();
			this.gpb_Vegzettseg2.SuspendLayout();
			this.SuspendLayout();
			// 
			// cbx_Vegz1_OklSzerzett
			// 
			this.cbx_Vegz1_OklSzerzett.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz1_OklSzerzett.Ertek = ((short)(-1));
			this.cbx_Vegz1_OklSzerzett.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz1_OklSzerzett.Location = new System.Drawing.Point(160, 256);
			this.cbx_Vegz1_OklSzerzett.Name = "cbx_Vegz1_OklSzerzett";
			this.cbx_Vegz1_OklSzerzett.ReadOnly = false;
			this.cbx_Vegz1_OklSzerzett.Size = new System.Drawing.Size(200, 21);
			this.cbx_Vegz1_OklSzerzett.TabIndex = 18;
			// 
			// lbl_Vegz1_OklSzerzett
			// 
			this.lbl_Vegz1_OklSzerzett.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz1_OklSzerzett.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz1_OklSzerzett.Location = new System.Drawing.Point(16, 256);
			this.lbl_Vegz1_OklSzerzett.Name = "lbl_Vegz1_OklSzerzett";
			this.lbl_Vegz1_OklSzerzett.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz1_OklSzerzett.TabIndex = 90;
			this.lbl_Vegz1_OklSzerzett.Text = "Oklevelet, tudományos fokozatot, címet szerzett:";
			this.lbl_Vegz1_OklSzerzett.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Vegz1_ZVizsgMegjelent
			// 
			this.cbx_Vegz1_ZVizsgMegjelent.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz1_ZVizsgMegjelent.Ertek = ((short)(-1));
			this.cbx_Vegz1_ZVizsgMegjelent.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz1_ZVizsgMegjelent.Location = new System.Drawing.Point(160, 224);
			this.cbx_Vegz1_ZVizsgMegjelent.Name = "cbx_Vegz1_ZVizsgMegjelent";
			this.cbx_Vegz1_ZVizsgMegjelent.ReadOnly = false;
			this.cbx_Vegz1_ZVizsgMegjelent.Size = new System.Drawing.Size(200, 21);
			this.cbx_Vegz1_ZVizsgMegjelent.TabIndex = 17;
			// 
			// lbl_Vegz1_ZVizsgMegjelent
			// 
			this.lbl_Vegz1_ZVizsgMegjelent.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz1_ZVizsgMegjelent.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz1_ZVizsgMegjelent.Location = new System.Drawing.Point(16, 224);
			this.lbl_Vegz1_ZVizsgMegjelent.Name = "lbl_Vegz1_ZVizsgMegjelent";
			this.lbl_Vegz1_ZVizsgMegjelent.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz1_ZVizsgMegjelent.TabIndex = 90;
			this.lbl_Vegz1_ZVizsgMegjelent.Text = "Záróvizsgán megjelent:";
			this.lbl_Vegz1_ZVizsgMegjelent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_Vegz1_TanarSzak
			// 
			this.tbx_Vegz1_TanarSzak.BackColor = System.Drawing.Color.White;
			this.tbx_Vegz1_TanarSzak.Ertek = "";
			this.tbx_Vegz1_TanarSzak.ForeColor = System.Drawing.Color.Black;
			this.tbx_Vegz1_TanarSzak.Location = new System.Drawing.Point(160, 160);
			this.tbx_Vegz1_TanarSzak.Name = "tbx_Vegz1_TanarSzak";
			this.tbx_Vegz1_TanarSzak.Size = new System.Drawing.Size(200, 20);
			this.tbx_Vegz1_TanarSzak.TabIndex = 15;
			this.tbx_Vegz1_TanarSzak.Text = "";
			// 
			// lbl_Vegz1_TanarSzak
			// 
			this.lbl_Vegz1_TanarSzak.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz1_TanarSzak.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz1_TanarSzak.Location = new System.Drawing.Point(16, 160);
			this.lbl_Vegz1_TanarSzak.Name = "lbl_Vegz1_TanarSzak";
			this.lbl_Vegz1_TanarSzak.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz1_TanarSzak.TabIndex = 90;
			this.lbl_Vegz1_TanarSzak.Text = "Tanár szak:";
			this.lbl_Vegz1_TanarSzak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Vegz1_Honositott
			// 
			this.cbx_Vegz1_Honositott.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz1_Honositott.Ertek = ((short)(-1));
			this.cbx_Vegz1_Honositott.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz1_Honositott.Location = new System.Drawing.Point(160, 192);
			this.cbx_Vegz1_Honositott.Name = "cbx_Vegz1_Honositott";
			this.cbx_Vegz1_Honositott.ReadOnly = false;
			this.cbx_Vegz1_Honositott.Size = new System.Drawing.Size(200, 21);
			this.cbx_Vegz1_Honositott.TabIndex = 16;
			// 
			// lbl_Vegz1_Honositott
			// 
			this.lbl_Vegz1_Honositott.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz1_Honositott.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz1_Honositott.Location = new System.Drawing.Point(16, 192);
			this.lbl_Vegz1_Honositott.Name = "lbl_Vegz1_Honositott";
			this.lbl_Vegz1_Honositott.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz1_Honositott.TabIndex = 90;
			this.lbl_Vegz1_Honositott.Text = "Honosított:";
			this.lbl_Vegz1_Honositott.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Vegz1_VegzKod
			// 
			this.lbl_Vegz1_VegzKod.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz1_VegzKod.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz1_VegzKod.Location = new System.Drawing.Point(16, 96);
			this.lbl_Vegz1_VegzKod.Name = "lbl_Vegz1_VegzKod";
			this.lbl_Vegz1_VegzKod.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz1_VegzKod.TabIndex = 90;
			this.lbl_Vegz1_VegzKod.Text = "Végzettség:";
			this.lbl_Vegz1_VegzKod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Vegz2_OklSzerzett
			// 
			this.cbx_Vegz2_OklSzerzett.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz2_OklSzerzett.Ertek = ((short)(-1));
			this.cbx_Vegz2_OklSzerzett.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz2_OklSzerzett.Location = new System.Drawing.Point(160, 256);
			this.cbx_Vegz2_OklSzerzett.Name = "cbx_Vegz2_OklSzerzett";
			this.cbx_Vegz2_OklSzerzett.ReadOnly = false;
			this.cbx_Vegz2_OklSzerzett.Size = new System.Drawing.Size(200, 21);
			this.cbx_Vegz2_OklSzerzett.TabIndex = 28;
			// 
			// lbl_Vegz2_OklSzerzett
			// 
			this.lbl_Vegz2_OklSzerzett.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz2_OklSzerzett.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz2_OklSzerzett.Location = new System.Drawing.Point(16, 256);
			this.lbl_Vegz2_OklSzerzett.Name = "lbl_Vegz2_OklSzerzett";
			this.lbl_Vegz2_OklSzerzett.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz2_OklSzerzett.TabIndex = 90;
			this.lbl_Vegz2_OklSzerzett.Text = "Oklevelet, tudományos fokozatot, címet szerzett:";
			this.lbl_Vegz2_OklSzerzett.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Vegz2_ZVizsgMegjelent
			// 
			this.cbx_Vegz2_ZVizsgMegjelent.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz2_ZVizsgMegjelent.Ertek = ((short)(-1));
			this.cbx_Vegz2_ZVizsgMegjelent.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz2_ZVizsgMegjelent.Location = new System.Drawing.Point(160, 224);
			this.cbx_Vegz2_ZVizsgMegjelent.Name = "cbx_Vegz2_ZVizsgMegjelent";
			this.cbx_Vegz2_ZVizsgMegjelent.ReadOnly = false;
			this.cbx_Vegz2_ZVizsgMegjelent.Size = new System.Drawing.Size(200, 21);
			this.cbx_Vegz2_ZVizsgMegjelent.TabIndex = 27;
			// 
			// lbl_Vegz2_ZVizsgMegjelent
			// 
			this.lbl_Vegz2_ZVizsgMegjelent.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz2_ZVizsgMegjelent.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz2_ZVizsgMegjelent.Location = new System.Drawing.Point(16, 224);
			this.lbl_Vegz2_ZVizsgMegjelent.Name = "lbl_Vegz2_ZVizsgMegjelent";
			this.lbl_Vegz2_ZVizsgMegjelent.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz2_ZVizsgMegjelent.TabIndex = 90;
			this.lbl_Vegz2_ZVizsgMegjelent.Text = "Záróvizsgán megjelent:";
			this.lbl_Vegz2_ZVizsgMegjelent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_Vegz2_TanarSzak
			// 
			this.tbx_Vegz2_TanarSzak.BackColor = System.Drawing.Color.White;
			this.tbx_Vegz2_TanarSzak.Ertek = "";
			this.tbx_Vegz2_TanarSzak.ForeColor = System.Drawing.Color.Black;
			this.tbx_Vegz2_TanarSzak.Location = new System.Drawing.Point(160, 160);
			this.tbx_Vegz2_TanarSzak.Name = "tbx_Vegz2_TanarSzak";
			this.tbx_Vegz2_TanarSzak.Size = new System.Drawing.Size(200, 20);
			this.tbx_Vegz2_TanarSzak.TabIndex = 25;
			this.tbx_Vegz2_TanarSzak.Text = "";
			// 
			// lbl_Vegz2_TanarSzak
			// 
			this.lbl_Vegz2_TanarSzak.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz2_TanarSzak.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz2_TanarSzak.Location = new System.Drawing.Point(16, 160);
			this.lbl_Vegz2_TanarSzak.Name = "lbl_Vegz2_TanarSzak";
			this.lbl_Vegz2_TanarSzak.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz2_TanarSzak.TabIndex = 90;
			this.lbl_Vegz2_TanarSzak.Text = "Tanár szak:";
			this.lbl_Vegz2_TanarSzak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Vegz2_Honositott
			// 
			this.cbx_Vegz2_Honositott.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz2_Honositott.Ertek = ((short)(-1));
			this.cbx_Vegz2_Honositott.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz2_Honositott.Location = new System.Drawing.Point(160, 192);
			this.cbx_Vegz2_Honositott.Name = "cbx_Vegz2_Honositott";
			this.cbx_Vegz2_Honositott.ReadOnly = false;
			this.cbx_Vegz2_Honositott.Size = new System.Drawing.Size(200, 21);
			this.cbx_Vegz2_Honositott.TabIndex = 26;
			// 
			// lbl_Vegz2_Honositott
			// 
			this.lbl_Vegz2_Honositott.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz2_Honositott.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz2_Honositott.Location = new System.Drawing.Point(16, 192);
			this.lbl_Vegz2_Honositott.Name = "lbl_Vegz2_Honositott";
			this.lbl_Vegz2_Honositott.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz2_Honositott.TabIndex = 90;
			this.lbl_Vegz2_Honositott.Text = "Honosított:";
			this.lbl_Vegz2_Honositott.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Vegz2_VegzKod
			// 
			this.lbl_Vegz2_VegzKod.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz2_VegzKod.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz2_VegzKod.Location = new System.Drawing.Point(16, 96);
			this.lbl_Vegz2_VegzKod.Name = "lbl_Vegz2_VegzKod";
			this.lbl_Vegz2_VegzKod.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz2_VegzKod.TabIndex = 90;
			this.lbl_Vegz2_VegzKod.Text = "Végzettség:";
			this.lbl_Vegz2_VegzKod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_Vegz1
			// 
			this.btn_Vegz1.Location = new System.Drawing.Point(328, 96);
			this.btn_Vegz1.Name = "btn_Vegz1";
			this.btn_Vegz1.Size = new System.Drawing.Size(16, 20);
			this.btn_Vegz1.TabIndex = 13;
			this.btn_Vegz1.Text = ">";
			this.btn_Vegz1.Click += new System.EventHandler(this.btn_Vegz1_Click);
			// 
			// btn_Vegz2
			// 
			this.btn_Vegz2.Location = new System.Drawing.Point(328, 96);
			this.btn_Vegz2.Name = "btn_Vegz2";
			this.btn_Vegz2.Size = new System.Drawing.Size(16, 20);
			this.btn_Vegz2.TabIndex = 23;
			this.btn_Vegz2.Text = ">";
			this.btn_Vegz2.Click += new System.EventHandler(this.btn_Vegz2_Click);
			// 
			// btn_Megse
			// 
			this.btn_Megse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Megse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Megse.Location = new System.Drawing.Point(760, 528);
			this.btn_Megse.Name = "btn_Megse";
			this.btn_Megse.Size = new System.Drawing.Size(70, 24);
			this.btn_Megse.TabIndex = 32;
			this.btn_Megse.Text = "Mégse";
			this.btn_Megse.Click += new System.EventHandler(this.btn_Megse_Click);
			// 
			// btn_OK
			// 
			this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_OK.Location = new System.Drawing.Point(672, 528);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new System.Drawing.Size(70, 24);
			this.btn_OK.TabIndex = 31;
			this.btn_OK.Text = "OK";
			this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
			// 
			// tbx_Vegz1_VegzKod
			// 
			this.tbx_Vegz1_VegzKod.BackColor = System.Drawing.Color.White;
			this.tbx_Vegz1_VegzKod.Ertek = "";
			this.tbx_Vegz1_VegzKod.ForeColor = System.Drawing.Color.Black;
			this.tbx_Vegz1_VegzKod.Location = new System.Drawing.Point(160, 96);
			this.tbx_Vegz1_VegzKod.Name = "tbx_Vegz1_VegzKod";
			this.tbx_Vegz1_VegzKod.Size = new System.Drawing.Size(168, 20);
			this.tbx_Vegz1_VegzKod.TabIndex = 923;
			this.tbx_Vegz1_VegzKod.TabStop = false;
			this.tbx_Vegz1_VegzKod.Text = "";
			// 
			// tbx_Vegz2_VegzKod
			// 
			this.tbx_Vegz2_VegzKod.BackColor = System.Drawing.Color.White;
			this.tbx_Vegz2_VegzKod.Ertek = "";
			this.tbx_Vegz2_VegzKod.ForeColor = System.Drawing.Color.Black;
			this.tbx_Vegz2_VegzKod.Location = new System.Drawing.Point(160, 96);
			this.tbx_Vegz2_VegzKod.Name = "tbx_Vegz2_VegzKod";
			this.tbx_Vegz2_VegzKod.Size = new System.Drawing.Size(168, 20);
			this.tbx_Vegz2_VegzKod.TabIndex = 947;
			this.tbx_Vegz2_VegzKod.TabStop = false;
			this.tbx_Vegz2_VegzKod.Text = "";
			// 
			// lbl_Vegz1_AllamilagTamogatott
			// 
			this.lbl_Vegz1_AllamilagTamogatott.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz1_AllamilagTamogatott.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz1_AllamilagTamogatott.Location = new System.Drawing.Point(16, 288);
			this.lbl_Vegz1_AllamilagTamogatott.Name = "lbl_Vegz1_AllamilagTamogatott";
			this.lbl_Vegz1_AllamilagTamogatott.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz1_AllamilagTamogatott.TabIndex = 914;
			this.lbl_Vegz1_AllamilagTamogatott.Text = "Államilag támogatott:";
			this.lbl_Vegz1_AllamilagTamogatott.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Vegz1_AllamilagTamogatott
			// 
			this.cbx_Vegz1_AllamilagTamogatott.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz1_AllamilagTamogatott.Ertek = ((short)(-1));
			this.cbx_Vegz1_AllamilagTamogatott.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz1_AllamilagTamogatott.Location = new System.Drawing.Point(160, 288);
			this.cbx_Vegz1_AllamilagTamogatott.Name = "cbx_Vegz1_AllamilagTamogatott";
			this.cbx_Vegz1_AllamilagTamogatott.ReadOnly = false;
			this.cbx_Vegz1_AllamilagTamogatott.Size = new System.Drawing.Size(199, 21);
			this.cbx_Vegz1_AllamilagTamogatott.TabIndex = 19;
			// 
			// lbl_Vegz2_AllamilagTamogatott
			// 
			this.lbl_Vegz2_AllamilagTamogatott.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz2_AllamilagTamogatott.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz2_AllamilagTamogatott.Location = new System.Drawing.Point(16, 288);
			this.lbl_Vegz2_AllamilagTamogatott.Name = "lbl_Vegz2_AllamilagTamogatott";
			this.lbl_Vegz2_AllamilagTamogatott.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz2_AllamilagTamogatott.TabIndex = 916;
			this.lbl_Vegz2_AllamilagTamogatott.Text = "Államilag támogatott:";
			this.lbl_Vegz2_AllamilagTamogatott.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Vegz2_AllamilagTamogatott
			// 
			this.cbx_Vegz2_AllamilagTamogatott.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz2_AllamilagTamogatott.Ertek = ((short)(-1));
			this.cbx_Vegz2_AllamilagTamogatott.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz2_AllamilagTamogatott.Location = new System.Drawing.Point(160, 288);
			this.cbx_Vegz2_AllamilagTamogatott.Name = "cbx_Vegz2_AllamilagTamogatott";
			this.cbx_Vegz2_AllamilagTamogatott.ReadOnly = false;
			this.cbx_Vegz2_AllamilagTamogatott.Size = new System.Drawing.Size(199, 21);
			this.cbx_Vegz2_AllamilagTamogatott.TabIndex = 29;
			// 
			// cbx_Neme
			// 
			this.cbx_Neme.BackColor = System.Drawing.Color.White;
			this.cbx_Neme.Ertek = -1;
			this.cbx_Neme.ForeColor = System.Drawing.Color.Black;
			this.cbx_Neme.Location = new System.Drawing.Point(168, 56);
			this.cbx_Neme.Name = "cbx_Neme";
			this.cbx_Neme.ReadOnly = false;
			this.cbx_Neme.Size = new System.Drawing.Size(200, 21);
			this.cbx_Neme.TabIndex = 1;
			// 
			// lbl_Neme
			// 
			this.lbl_Neme.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Neme.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Neme.Location = new System.Drawing.Point(16, 56);
			this.lbl_Neme.Name = "lbl_Neme";
			this.lbl_Neme.Size = new System.Drawing.Size(144, 24);
			this.lbl_Neme.TabIndex = 952;
			this.lbl_Neme.Text = "Hallgató neme:";
			this.lbl_Neme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_ElsoDiploma
			// 
			this.lbl_ElsoDiploma.BackColor = System.Drawing.Color.Transparent;
			this.lbl_ElsoDiploma.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_ElsoDiploma.Location = new System.Drawing.Point(440, 88);
			this.lbl_ElsoDiploma.Name = "lbl_ElsoDiploma";
			this.lbl_ElsoDiploma.Size = new System.Drawing.Size(144, 24);
			this.lbl_ElsoDiploma.TabIndex = 948;
			this.lbl_ElsoDiploma.Text = "Első szakképzettség vagy oklevél:";
			this.lbl_ElsoDiploma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_ElsoDiploma
			// 
			this.cbx_ElsoDiploma.BackColor = System.Drawing.Color.White;
			this.cbx_ElsoDiploma.Ertek = ((short)(-1));
			this.cbx_ElsoDiploma.ForeColor = System.Drawing.Color.Black;
			this.cbx_ElsoDiploma.Location = new System.Drawing.Point(584, 88);
			this.cbx_ElsoDiploma.Name = "cbx_ElsoDiploma";
			this.cbx_ElsoDiploma.ReadOnly = false;
			this.cbx_ElsoDiploma.Size = new System.Drawing.Size(200, 21);
			this.cbx_ElsoDiploma.TabIndex = 5;
			// 
			// lbl_Kulfoldi1
			// 
			this.lbl_Kulfoldi1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Kulfoldi1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Kulfoldi1.Location = new System.Drawing.Point(440, 24);
			this.lbl_Kulfoldi1.Name = "lbl_Kulfoldi1";
			this.lbl_Kulfoldi1.Size = new System.Drawing.Size(144, 23);
			this.lbl_Kulfoldi1.TabIndex = 947;
			this.lbl_Kulfoldi1.Text = "Külföldi állampolgárság 1:";
			this.lbl_Kulfoldi1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Kulfoldi1
			// 
			this.cbx_Kulfoldi1.BackColor = System.Drawing.Color.White;
			this.cbx_Kulfoldi1.Ertek = -1;
			this.cbx_Kulfoldi1.ForeColor = System.Drawing.Color.Black;
			this.cbx_Kulfoldi1.Location = new System.Drawing.Point(584, 24);
			this.cbx_Kulfoldi1.Name = "cbx_Kulfoldi1";
			this.cbx_Kulfoldi1.ReadOnly = false;
			this.cbx_Kulfoldi1.Size = new System.Drawing.Size(200, 21);
			this.cbx_Kulfoldi1.TabIndex = 3;
			// 
			// lbl_SzuletesiEv
			// 
			this.lbl_SzuletesiEv.BackColor = System.Drawing.Color.Transparent;
			this.lbl_SzuletesiEv.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_SzuletesiEv.Location = new System.Drawing.Point(16, 88);
			this.lbl_SzuletesiEv.Name = "lbl_SzuletesiEv";
			this.lbl_SzuletesiEv.Size = new System.Drawing.Size(144, 23);
			this.lbl_SzuletesiEv.TabIndex = 950;
			this.lbl_SzuletesiEv.Text = "Születési év:";
			this.lbl_SzuletesiEv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_SzuletesiEv
			// 
			this.cbx_SzuletesiEv.BackColor = System.Drawing.Color.White;
			this.cbx_SzuletesiEv.Ertek = 0;
			this.cbx_SzuletesiEv.ForeColor = System.Drawing.Color.Black;
			this.cbx_SzuletesiEv.Items.AddRange(new object[] {
                                                                 0});
			this.cbx_SzuletesiEv.Location = new System.Drawing.Point(168, 88);
			this.cbx_SzuletesiEv.MaxErtek = 0;
			this.cbx_SzuletesiEv.MinErtek = 0;
			this.cbx_SzuletesiEv.MinuszJel = true;
			this.cbx_SzuletesiEv.Name = "cbx_SzuletesiEv";
			this.cbx_SzuletesiEv.ReadOnly = false;
			this.cbx_SzuletesiEv.Size = new System.Drawing.Size(200, 21);
			this.cbx_SzuletesiEv.TabIndex = 2;
			// 
			// gpb_Vegzettseg1
			// 
			this.gpb_Vegzettseg1.Controls.Add(this.tbx_Vegz1_VegzSzint);
			this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_VegzSzint);
			this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_ProgramTipus);
			this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_ProgramTipus);
			this.gpb_Vegzettseg1.Controls.Add(this.btn_Tagozat1_Urit);
			this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_Tagozat);
			this.gpb_Vegzettseg1.Controls.Add(this.btn_Tagozat1);
			this.gpb_Vegzettseg1.Controls.Add(this.btn_Vegz1_Urit);
			this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_AllamilagTamogatott);
			this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_AllamilagTamogatott);
			this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_OklSzerzett);
			this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_Honositott);
			this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_ZVizsgMegjelent);
			this.gpb_Vegzettseg1.Controls.Add(this.tbx_Vegz1_VegzKod);
			this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_TanarSzak);
			this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_ZVizsgMegjelent);
			this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_VegzKod);
			this.gpb_Vegzettseg1.Controls.Add(this.tbx_Vegz1_TanarSzak);
			this.gpb_Vegzettseg1.Controls.Add(this.btn_Vegz1);
			this.gpb_Vegzettseg1.Controls.Add(this.lbl_Vegz1_Honositott);
			this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_OklSzerzett);
			this.gpb_Vegzettseg1.Controls.Add(this.tbx_Vegz1_Tagozat);
			this.gpb_Vegzettseg1.Controls.Add(this.cbx_Vegz1_Tagozat);
			this.gpb_Vegzettseg1.Location = new System.Drawing.Point(8, 160);
			this.gpb_Vegzettseg1.Name = "gpb_Vegzettseg1";
			this.gpb_Vegzettseg1.Size = new System.Drawing.Size(408, 336);
			this.gpb_Vegzettseg1.TabIndex = 8;
			this.gpb_Vegzettseg1.TabStop = false;
			this.gpb_Vegzettseg1.Text = "Végzettség 1";
			// 
			// tbx_Vegz1_VegzSzint
			// 
			this.tbx_Vegz1_VegzSzint.BackColor = System.Drawing.Color.White;
			this.tbx_Vegz1_VegzSzint.Ertek = "";
			this.tbx_Vegz1_VegzSzint.ForeColor = System.Drawing.Color.Black;
			this.tbx_Vegz1_VegzSzint.Location = new System.Drawing.Point(160, 128);
			this.tbx_Vegz1_VegzSzint.Name = "tbx_Vegz1_VegzSzint";
			this.tbx_Vegz1_VegzSzint.ReadOnly = true;
			this.tbx_Vegz1_VegzSzint.Size = new System.Drawing.Size(200, 20);
			this.tbx_Vegz1_VegzSzint.TabIndex = 14;
			this.tbx_Vegz1_VegzSzint.Text = "";
			// 
			// lbl_Vegz1_VegzSzint
			// 
			this.lbl_Vegz1_VegzSzint.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz1_VegzSzint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz1_VegzSzint.Location = new System.Drawing.Point(16, 128);
			this.lbl_Vegz1_VegzSzint.Name = "lbl_Vegz1_VegzSzint";
			this.lbl_Vegz1_VegzSzint.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz1_VegzSzint.TabIndex = 957;
			this.lbl_Vegz1_VegzSzint.Text = "Végzettség szintje:";
			this.lbl_Vegz1_VegzSzint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl_Vegz1_ProgramTipus
			// 
			this.lbl_Vegz1_ProgramTipus.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz1_ProgramTipus.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz1_ProgramTipus.Location = new System.Drawing.Point(16, 64);
			this.lbl_Vegz1_ProgramTipus.Name = "lbl_Vegz1_ProgramTipus";
			this.lbl_Vegz1_ProgramTipus.Size = new System.Drawing.Size(128, 23);
			this.lbl_Vegz1_ProgramTipus.TabIndex = 956;
			this.lbl_Vegz1_ProgramTipus.Text = "Program típus:";
			this.lbl_Vegz1_ProgramTipus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Vegz1_ProgramTipus
			// 
			this.cbx_Vegz1_ProgramTipus.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz1_ProgramTipus.Ertek = -1;
			this.cbx_Vegz1_ProgramTipus.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz1_ProgramTipus.Location = new System.Drawing.Point(160, 64);
			this.cbx_Vegz1_ProgramTipus.Name = "cbx_Vegz1_ProgramTipus";
			this.cbx_Vegz1_ProgramTipus.ReadOnly = false;
			this.cbx_Vegz1_ProgramTipus.Size = new System.Drawing.Size(200, 21);
			this.cbx_Vegz1_ProgramTipus.TabIndex = 12;
			// 
			// btn_Tagozat1_Urit
			// 
			this.btn_Tagozat1_Urit.Location = new System.Drawing.Point(344, 32);
			this.btn_Tagozat1_Urit.Name = "btn_Tagozat1_Urit";
			this.btn_Tagozat1_Urit.Size = new System.Drawing.Size(16, 20);
			this.btn_Tagozat1_Urit.TabIndex = 921;
			this.btn_Tagozat1_Urit.TabStop = false;
			this.btn_Tagozat1_Urit.Text = "x";
			this.btn_Tagozat1_Urit.Click += new System.EventHandler(this.btn_Tagozat1_Urit_Click);
			// 
			// lbl_Vegz1_Tagozat
			// 
			this.lbl_Vegz1_Tagozat.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz1_Tagozat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz1_Tagozat.Location = new System.Drawing.Point(16, 32);
			this.lbl_Vegz1_Tagozat.Name = "lbl_Vegz1_Tagozat";
			this.lbl_Vegz1_Tagozat.Size = new System.Drawing.Size(136, 23);
			this.lbl_Vegz1_Tagozat.TabIndex = 953;
			this.lbl_Vegz1_Tagozat.Text = "Tagozat:";
			this.lbl_Vegz1_Tagozat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_Vegz1_Tagozat
			// 
			this.tbx_Vegz1_Tagozat.BackColor = System.Drawing.Color.White;
			this.tbx_Vegz1_Tagozat.Ertek = "";
			this.tbx_Vegz1_Tagozat.ForeColor = System.Drawing.Color.Black;
			this.tbx_Vegz1_Tagozat.Location = new System.Drawing.Point(160, 32);
			this.tbx_Vegz1_Tagozat.Name = "tbx_Vegz1_Tagozat";
			this.tbx_Vegz1_Tagozat.Size = new System.Drawing.Size(168, 20);
			this.tbx_Vegz1_Tagozat.TabIndex = 917;
			this.tbx_Vegz1_Tagozat.TabStop = false;
			this.tbx_Vegz1_Tagozat.Text = "";
			// 
			// btn_Tagozat1
			// 
			this.btn_Tagozat1.Location = new System.Drawing.Point(328, 32);
			this.btn_Tagozat1.Name = "btn_Tagozat1";
			this.btn_Tagozat1.Size = new System.Drawing.Size(16, 20);
			this.btn_Tagozat1.TabIndex = 11;
			this.btn_Tagozat1.Text = ">";
			this.btn_Tagozat1.Click += new System.EventHandler(this.btn_Tagozat1_Click);
			// 
			// btn_Vegz1_Urit
			// 
			this.btn_Vegz1_Urit.Location = new System.Drawing.Point(344, 96);
			this.btn_Vegz1_Urit.Name = "btn_Vegz1_Urit";
			this.btn_Vegz1_Urit.Size = new System.Drawing.Size(16, 20);
			this.btn_Vegz1_Urit.TabIndex = 927;
			this.btn_Vegz1_Urit.TabStop = false;
			this.btn_Vegz1_Urit.Text = "x";
			this.btn_Vegz1_Urit.Click += new System.EventHandler(this.btn_Vegz1_Urit_Click);
			// 
			// cbx_Vegz1_Tagozat
			// 
			this.cbx_Vegz1_Tagozat.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz1_Tagozat.Ertek = -1;
			this.cbx_Vegz1_Tagozat.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(238)));
			this.cbx_Vegz1_Tagozat.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz1_Tagozat.Location = new System.Drawing.Point(160, 34);
			this.cbx_Vegz1_Tagozat.Name = "cbx_Vegz1_Tagozat";
			this.cbx_Vegz1_Tagozat.ReadOnly = false;
			this.cbx_Vegz1_Tagozat.Size = new System.Drawing.Size(48, 15);
			this.cbx_Vegz1_Tagozat.TabIndex = 954;
			// 
			// gpb_Vegzettseg2
			// 
			this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_Vegzszint);
			this.gpb_Vegzettseg2.Controls.Add(this.tbx_Vegz2_VegzSzint);
			this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_ProgramTipus);
			this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_ProgramTipus);
			this.gpb_Vegzettseg2.Controls.Add(this.btn_Tagozat2_Urit);
			this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_Tagozat);
			this.gpb_Vegzettseg2.Controls.Add(this.btn_Tagozat2);
			this.gpb_Vegzettseg2.Controls.Add(this.btn_Vegz2_Urit);
			this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_TanarSzak);
			this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_AllamilagTamogatott);
			this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_VegzKod);
			this.gpb_Vegzettseg2.Controls.Add(this.btn_Vegz2);
			this.gpb_Vegzettseg2.Controls.Add(this.tbx_Vegz2_TanarSzak);
			this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_OklSzerzett);
			this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_ZVizsgMegjelent);
			this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_Honositott);
			this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_OklSzerzett);
			this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_AllamilagTamogatott);
			this.gpb_Vegzettseg2.Controls.Add(this.lbl_Vegz2_Honositott);
			this.gpb_Vegzettseg2.Controls.Add(this.tbx_Vegz2_VegzKod);
			this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_ZVizsgMegjelent);
			this.gpb_Vegzettseg2.Controls.Add(this.tbx_Vegz2_Tagozat);
			this.gpb_Vegzettseg2.Controls.Add(this.cbx_Vegz2_Tagozat);
			this.gpb_Vegzettseg2.Location = new System.Drawing.Point(424, 160);
			this.gpb_Vegzettseg2.Name = "gpb_Vegzettseg2";
			this.gpb_Vegzettseg2.Size = new System.Drawing.Size(408, 336);
			this.gpb_Vegzettseg2.TabIndex = 20;
			this.gpb_Vegzettseg2.TabStop = false;
			this.gpb_Vegzettseg2.Text = "Végzettség 2";
			// 
			// lbl_Vegz2_Vegzszint
			// 
			this.lbl_Vegz2_Vegzszint.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz2_Vegzszint.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz2_Vegzszint.Location = new System.Drawing.Point(16, 128);
			this.lbl_Vegz2_Vegzszint.Name = "lbl_Vegz2_Vegzszint";
			this.lbl_Vegz2_Vegzszint.Size = new System.Drawing.Size(144, 23);
			this.lbl_Vegz2_Vegzszint.TabIndex = 964;
			this.lbl_Vegz2_Vegzszint.Text = "Végzettség szintje:";
			this.lbl_Vegz2_Vegzszint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_Vegz2_VegzSzint
			// 
			this.tbx_Vegz2_VegzSzint.BackColor = System.Drawing.Color.White;
			this.tbx_Vegz2_VegzSzint.Ertek = "";
			this.tbx_Vegz2_VegzSzint.ForeColor = System.Drawing.Color.Black;
			this.tbx_Vegz2_VegzSzint.Location = new System.Drawing.Point(160, 128);
			this.tbx_Vegz2_VegzSzint.Name = "tbx_Vegz2_VegzSzint";
			this.tbx_Vegz2_VegzSzint.ReadOnly = true;
			this.tbx_Vegz2_VegzSzint.Size = new System.Drawing.Size(200, 20);
			this.tbx_Vegz2_VegzSzint.TabIndex = 24;
			this.tbx_Vegz2_VegzSzint.Text = "";
			// 
			// cbx_Vegz2_ProgramTipus
			// 
			this.cbx_Vegz2_ProgramTipus.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz2_ProgramTipus.Ertek = -1;
			this.cbx_Vegz2_ProgramTipus.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz2_ProgramTipus.Location = new System.Drawing.Point(160, 64);
			this.cbx_Vegz2_ProgramTipus.Name = "cbx_Vegz2_ProgramTipus";
			this.cbx_Vegz2_ProgramTipus.ReadOnly = false;
			this.cbx_Vegz2_ProgramTipus.Size = new System.Drawing.Size(200, 21);
			this.cbx_Vegz2_ProgramTipus.TabIndex = 22;
			// 
			// lbl_Vegz2_ProgramTipus
			// 
			this.lbl_Vegz2_ProgramTipus.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz2_ProgramTipus.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz2_ProgramTipus.Location = new System.Drawing.Point(16, 64);
			this.lbl_Vegz2_ProgramTipus.Name = "lbl_Vegz2_ProgramTipus";
			this.lbl_Vegz2_ProgramTipus.Size = new System.Drawing.Size(127, 23);
			this.lbl_Vegz2_ProgramTipus.TabIndex = 962;
			this.lbl_Vegz2_ProgramTipus.Text = "Program típus:";
			this.lbl_Vegz2_ProgramTipus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_Tagozat2_Urit
			// 
			this.btn_Tagozat2_Urit.Location = new System.Drawing.Point(344, 32);
			this.btn_Tagozat2_Urit.Name = "btn_Tagozat2_Urit";
			this.btn_Tagozat2_Urit.Size = new System.Drawing.Size(16, 20);
			this.btn_Tagozat2_Urit.TabIndex = 945;
			this.btn_Tagozat2_Urit.TabStop = false;
			this.btn_Tagozat2_Urit.Text = "x";
			this.btn_Tagozat2_Urit.Click += new System.EventHandler(this.btn_Tagozat2_Urit_Click);
			// 
			// lbl_Vegz2_Tagozat
			// 
			this.lbl_Vegz2_Tagozat.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Vegz2_Tagozat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Vegz2_Tagozat.Location = new System.Drawing.Point(16, 32);
			this.lbl_Vegz2_Tagozat.Name = "lbl_Vegz2_Tagozat";
			this.lbl_Vegz2_Tagozat.Size = new System.Drawing.Size(136, 23);
			this.lbl_Vegz2_Tagozat.TabIndex = 953;
			this.lbl_Vegz2_Tagozat.Text = "Tagozat:";
			this.lbl_Vegz2_Tagozat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_Tagozat2
			// 
			this.btn_Tagozat2.Location = new System.Drawing.Point(328, 32);
			this.btn_Tagozat2.Name = "btn_Tagozat2";
			this.btn_Tagozat2.Size = new System.Drawing.Size(16, 20);
			this.btn_Tagozat2.TabIndex = 21;
			this.btn_Tagozat2.Text = ">";
			this.btn_Tagozat2.Click += new System.EventHandler(this.btn_Tagozat2_Click);
			// 
			// btn_Vegz2_Urit
			// 
			this.btn_Vegz2_Urit.Location = new System.Drawing.Point(344, 96);
			this.btn_Vegz2_Urit.Name = "btn_Vegz2_Urit";
			this.btn_Vegz2_Urit.Size = new System.Drawing.Size(16, 20);
			this.btn_Vegz2_Urit.TabIndex = 951;
			this.btn_Vegz2_Urit.TabStop = false;
			this.btn_Vegz2_Urit.Text = "x";
			this.btn_Vegz2_Urit.Click += new System.EventHandler(this.btn_Vegz2_Urit_Click);
			// 
			// tbx_Vegz2_Tagozat
			// 
			this.tbx_Vegz2_Tagozat.BackColor = System.Drawing.Color.White;
			this.tbx_Vegz2_Tagozat.Ertek = "";
			this.tbx_Vegz2_Tagozat.ForeColor = System.Drawing.Color.Black;
			this.tbx_Vegz2_Tagozat.Location = new System.Drawing.Point(160, 32);
			this.tbx_Vegz2_Tagozat.Name = "tbx_Vegz2_Tagozat";
			this.tbx_Vegz2_Tagozat.Size = new System.Drawing.Size(168, 20);
			this.tbx_Vegz2_Tagozat.TabIndex = 941;
			this.tbx_Vegz2_Tagozat.TabStop = false;
			this.tbx_Vegz2_Tagozat.Text = "";
			// 
			// cbx_Vegz2_Tagozat
			// 
			this.cbx_Vegz2_Tagozat.BackColor = System.Drawing.Color.White;
			this.cbx_Vegz2_Tagozat.Ertek = -1;
			this.cbx_Vegz2_Tagozat.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((System.Byte)(238)));
			this.cbx_Vegz2_Tagozat.ForeColor = System.Drawing.Color.Black;
			this.cbx_Vegz2_Tagozat.Location = new System.Drawing.Point(160, 34);
			this.cbx_Vegz2_Tagozat.Name = "cbx_Vegz2_Tagozat";
			this.cbx_Vegz2_Tagozat.ReadOnly = false;
			this.cbx_Vegz2_Tagozat.Size = new System.Drawing.Size(48, 15);
			this.cbx_Vegz2_Tagozat.TabIndex = 954;
			// 
			// lbl_Kulfoldi2
			// 
			this.lbl_Kulfoldi2.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Kulfoldi2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Kulfoldi2.Location = new System.Drawing.Point(440, 56);
			this.lbl_Kulfoldi2.Name = "lbl_Kulfoldi2";
			this.lbl_Kulfoldi2.Size = new System.Drawing.Size(144, 23);
			this.lbl_Kulfoldi2.TabIndex = 954;
			this.lbl_Kulfoldi2.Text = "Külföldi állampolgárság 2:";
			this.lbl_Kulfoldi2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cbx_Kulfoldi2
			// 
			this.cbx_Kulfoldi2.BackColor = System.Drawing.Color.White;
			this.cbx_Kulfoldi2.Ertek = -1;
			this.cbx_Kulfoldi2.ForeColor = System.Drawing.Color.Black;
			this.cbx_Kulfoldi2.Location = new System.Drawing.Point(584, 56);
			this.cbx_Kulfoldi2.Name = "cbx_Kulfoldi2";
			this.cbx_Kulfoldi2.ReadOnly = false;
			this.cbx_Kulfoldi2.Size = new System.Drawing.Size(200, 21);
			this.cbx_Kulfoldi2.TabIndex = 4;
			// 
			// rbtn_VegzettsegPar
			// 
			this.rbtn_VegzettsegPar.Location = new System.Drawing.Point(160, 128);
			this.rbtn_VegzettsegPar.Name = "rbtn_VegzettsegPar";
			this.rbtn_VegzettsegPar.Size = new System.Drawing.Size(136, 24);
			this.rbtn_VegzettsegPar.TabIndex = 7;
			this.rbtn_VegzettsegPar.TabStop = true;
			this.rbtn_VegzettsegPar.Text = "Végzettségpár felvitel";
			this.rbtn_VegzettsegPar.CheckedChanged += new System.EventHandler(this.rbtn_VegzettsegPar_CheckedChanged);
			// 
			// rbtn_Vegzettseg
			// 
			this.rbtn_Vegzettseg.Location = new System.Drawing.Point(16, 128);
			this.rbtn_Vegzettseg.Name = "rbtn_Vegzettseg";
			this.rbtn_Vegzettseg.Size = new System.Drawing.Size(136, 24);
			this.rbtn_Vegzettseg.TabIndex = 6;
			this.rbtn_Vegzettseg.TabStop = true;
			this.rbtn_Vegzettseg.Text = "Végzettség felvitel";
			this.rbtn_Vegzettseg.CheckedChanged += new System.EventHandler(this.rbtn_Vegzettseg_CheckedChanged);
			// 
			// lbl_Alap1
			// 
			this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap1.Location = new System.Drawing.Point(16, 24);
			this.lbl_Alap1.Name = "lbl_Alap1";
			this.lbl_Alap1.Size = new System.Drawing.Size(144, 24);
			this.lbl_Alap1.TabIndex = 955;
			this.lbl_Alap1.Text = "Képzési hely:";
			this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbx_kepz_hely
			// 
			this.tbx_kepz_hely.BackColor = System.Drawing.Color.White;
			this.tbx_kepz_hely.Ertek = "";
			this.tbx_kepz_hely.ForeColor = System.Drawing.Color.Black;
			this.tbx_kepz_hely.Location = new System.Drawing.Point(168, 24);
			this.tbx_kepz_hely.Name = "tbx_kepz_hely";
			this.tbx_kepz_hely.ReadOnly = true;
			this.tbx_kepz_hely.Size = new System.Drawing.Size(200, 20);
			this.tbx_kepz_hely.TabIndex = 956;
			this.tbx_kepz_hely.TabStop = false;
			this.tbx_kepz_hely.Text = "";
			// 
			// frm_Hallgatoi_Vegzettseg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_Megse;
			this.ClientSize = new System.Drawing.Size(842, 560);
			this.Controls.Add(this.tbx_kepz_hely);
			this.Controls.Add(this.lbl_Alap1);
			this.Controls.Add(this.rbtn_VegzettsegPar);
			this.Controls.Add(this.rbtn_Vegzettseg);
			this.Controls.Add(this.lbl_Kulfoldi2);
			this.Controls.Add(this.cbx_Kulfoldi2);
			this.Controls.Add(this.gpb_Vegzettseg2);
			this.Controls.Add(this.gpb_Vegzettseg1);
			this.Controls.Add(this.cbx_Neme);
			this.Controls.Add(this.lbl_Neme);
			this.Controls.Add(this.lbl_ElsoDiploma);
			this.Controls.Add(this.cbx_ElsoDiploma);
			this.Controls.Add(this.lbl_Kulfoldi1);
			this.Controls.Add(this.cbx_Kulfoldi1);
			this.Controls.Add(this.lbl_SzuletesiEv);
			this.Controls.Add(this.cbx_SzuletesiEv);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.btn_Megse);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "frm_Hallgatoi_Vegzettseg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Végzettség";
			this.Load += new System.EventHandler(this.frm_Hallgatoi_Vegzettseg_Load);
			this.gpb_Vegzettseg1.ResumeLayout(false);
			this.gpb_Vegzettseg2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Closes at once when the constructor failed or no row was imported; otherwise every later
		/// step can rely on Rows[0].
		/// </summary>
		private void frm_Hallgatoi_Vegzettseg_Load(object sender, System.EventArgs e)
		{
			if(_adatok==null || _adatok.Rows.Count==0)
			{
				this.Close();
				return;
			}

			try
			{
				// The training place is looked up from the row's KepzHelyAzon and only its short
				// name is displayed; the box is read-only.
				zalvivik.Tablak.Intezmeny intezmeny=new zalvivik.Tablak.Intezmeny(Altalanos.Konv_int(_adatok.Rows[0]["KepzHelyAzon"]));
				tbx_kepz_hely.Ertek=intezmeny.Rovid_nev.ToString();

				cbx_Neme.Feltolt("SELECT Azonosito as Ertek, Neme as Szoveg FROM Nemek ORDER BY Azonosito");
				// The year list spans 100 to 5 years before the current year, inclusive, which
				// gives 96 selectable years.
				cbx_SzuletesiEv.MinErtek=DateTime.Now.Year-100;
				cbx_SzuletesiEv.MaxErtek=DateTime.Now.Year-5;
				cbx_ElsoDiploma.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
				cbx_Kulfoldi1.Feltolt("SELECT oecdkod as Ertek, orszagnev as Szoveg FROM Orszagok ORDER BY OrszagNev");
				cbx_Kulfoldi2.Feltolt("SELECT oecdkod as Ertek, orszagnev as Szoveg FROM Orszagok ORDER BY OrszagNev");

				cbx_Vegz1_ProgramTipus.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM ProgramTipusok ORDER BY Azonosito");
				cbx_Vegz1_Honositott.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
				cbx_Vegz1_ZVizsgMegjelent.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
				cbx_Vegz1_OklSzerzett.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
				cbx_Vegz1_AllamilagTamogatott.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
				
				cbx_Vegz2_ProgramTipus.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM ProgramTipusok ORDER BY Azonosito");
				cbx_Vegz2_Honositott.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
				cbx_Vegz2_ZVizsgMegjelent.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
				cbx_Vegz2_OklSzerzett.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");
				cbx_Vegz2_AllamilagTamogatott.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Hallg_IgenNemTabla ORDER BY Azonosito");

				cbx_Vegz1_Tagozat.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Tagozatok ORDER BY Azonosito");
				cbx_Vegz2_Tagozat.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM Tagozatok ORDER BY Azonosito");
			}
			catch(Exception hiba)
			{
				// A failing lookup is only reported; execution continues, so the helpers and
				// bindings below are still created.
				Uzen.Hiba(hiba.Message);
			}

			// Built outside the try, from the stored qualification code and teacher-subject
			// columns converted with Konv_int.
			_vegz1=new zalvivik.Komponensek.Szak(Altalanos.Konv_int(_adatok.Rows[0]["vegz1_VegzKod"]),false,Altalanos.Konv_int(_adatok.Rows[0]["vegz1_TanarSzak"]));
			_vegz2=new zalvivik.Komponensek.Szak(Altalanos.Konv_int(_adatok.Rows[0]["vegz2_VegzKod"]),false,Altalanos.Konv_int(_adatok.Rows[0]["vegz2_TanarSzak"]));


			_tagozat1=new zalvivik.Tablak.TagozatTipus(Altalanos.Konv_int(_adatok.Rows[0]["vegz1_TagozatAzon"]));
			_tagozat2=new zalvivik.Tablak.TagozatTipus(Altalanos.Konv_int(_adatok.Rows[0]["vegz2_TagozatAzon"]));

			//Tábla - control összekapcsolások
			cbx_Neme.DataBindings.Add("Ertek",_adatok,"Neme");
			cbx_SzuletesiEv.DataBindings.Add("Ertek",_adatok,"SzulEv");
			cbx_ElsoDiploma.DataBindings.Add("Ertek",_adatok,"ElsoDiploma");
			cbx_Kulfoldi1.DataBindings.Add("Ertek",_adatok,"Kulfoldi1");
			cbx_Kulfoldi2.DataBindings.Add("Ertek",_adatok,"Kulfoldi2");

			// Combos bind straight to row columns, so a user's choice lands in Rows[0] and is
			// committed by EndEdit on OK.
			cbx_Vegz1_ProgramTipus.DataBindings.Add("Ertek",_adatok,"Vegz1_ProgramTipus");
			cbx_Vegz1_Honositott.DataBindings.Add("Ertek",_adatok,"Vegz1_Honositott");		
			cbx_Vegz1_ZVizsgMegjelent.DataBindings.Add("Ertek",_adatok,"Vegz1_ZVizsgMegjelent");
			cbx_Vegz1_OklSzerzett.DataBindings.Add("Ertek",_adatok,"Vegz1_OklSzerzett");
			cbx_Vegz1_AllamilagTamogatott.DataBindings.Add("Ertek",_adatok,"Vegz1_AllamilagTamogatott");

			cbx_Vegz2_ProgramTipus.DataBindings.Add("Ertek",_adatok,"Vegz2_ProgramTipus");
			cbx_Vegz2_Honositott.DataBindings.Add("Ertek",_adatok,"Vegz2_Honositott");		
			cbx_Vegz2_ZVizsgMegjelent.DataBindings.Add("Ertek",_adatok,"Vegz2_ZVizsgMegjelent");
			cbx_Vegz2_OklSzerzett.DataBindings.Add("Ertek",_adatok,"Vegz2_OklSzerzett");
			cbx_Vegz2_AllamilagTamogatott.DataBindings.Add("Ertek",_adatok,"Vegz2_AllamilagTamogatott");

			// These boxes bind to helper properties rather than to columns; they show whatever the
			// helper reports for its current code.
			tbx_Vegz1_VegzKod.DataBindings.Add("Ertek",_vegz1,"VegzettsegNev");
			tbx_Vegz1_VegzSzint.DataBindings.Add("Ertek",_vegz1,"KepzesSzintNev");

			tbx_Vegz2_VegzKod.DataBindings.Add("Ertek",_vegz2,"VegzettsegNev");
			tbx_Vegz2_VegzSzint.DataBindings.Add("Ertek",_vegz2,"KepzesSzintNev");

			tbx_Vegz1_TanarSzak.DataBindings.Add("Ertek",_vegz1,"TanarSzakNev");
			tbx_Vegz2_TanarSzak.DataBindings.Add("Ertek",_vegz2,"TanarSzakNev");

			tbx_Vegz1_Tagozat.DataBindings.Add("Ertek",_tagozat1,"TipusNev");
			tbx_Vegz2_Tagozat.DataBindings.Add("Ertek",_tagozat2,"TipusNev");

			cbx_Vegz1_Tagozat.DataBindings.Add("Ertek",_tagozat1,"TipusKod");
			cbx_Vegz2_Tagozat.DataBindings.Add("Ertek",_tagozat2,"TipusKod");

			// Made read-only so codes change only through the picker and clear buttons, which keep
			// row and helper in step.
			tbx_Vegz1_VegzKod.ReadOnly=true;
			tbx_Vegz1_TanarSzak.ReadOnly=true;
			tbx_Vegz1_Tagozat.ReadOnly=true;

			tbx_Vegz2_VegzKod.ReadOnly=true;
			tbx_Vegz2_TanarSzak.ReadOnly=true;
			tbx_Vegz2_Tagozat.ReadOnly=true;
			
			// Pair mode is chosen when a second qualification code is set (-1 means none). Setting
			// Checked fires the handlers below, and choosing single mode clears every
			// second-qualification column.
			if(Altalanos.Konv_int(_adatok.Rows[0]["Vegz2_VegzKod"])!=-1)
				rbtn_VegzettsegPar.Checked=true;
			else
				rbtn_Vegzettseg.Checked=true;

			// The naturalisation combo is enabled only when the training level name is "p"; the
			// pickers apply the same rule.
			cbx_Vegz1_Honositott.Enabled=(_vegz1.KepzesSzintNev=="p");
			cbx_Vegz2_Honositott.Enabled=(_vegz2.KepzesSzintNev=="p");
		}

	    
		#region Bexit, Mentes Gombok
		/// <summary>
		/// Discards the pending changes on the row before closing, so nothing is passed back;
		/// AdatAtadas is not raised.
		/// </summary>
		private void btn_Megse_Click(object sender, System.EventArgs e)
		{
			_adatok.Rows[0].CancelEdit();
			this.Close();
		}

		/// <summary>
		/// When Kitoltetlen reports missing data the form stays open and the row stays in edit.
		/// </summary>
		private void btn_OK_Click(object sender, System.EventArgs e)
		{			
			if(!zalvivik.Tablak.tbl_HallgatoiVegzettseg.Kitoltetlen(this,_cellaTipusok))
			{
				//Adatok mentése
				_adatok.Rows[0].EndEdit();

				//Visszairányitás a hívóformra
				if(AdatAtadas!=null)
					AdatAtadas(sender,_adatok);

				this.Close();
			}
		}
		#endregion

		#region Vegz1, Vegz2 Gombok
		/// <summary>
		/// Shared by the pickers and clear buttons: resets the naturalisation column and combo to
		/// -1 and disables the combo until a level "p" qualification is chosen.
		/// </summary>
		private void HonositottUrit(string oszlop, zalvivik.Komponensek.Cbx_short cbx)
		{
			_adatok.Rows[0][oszlop]=-1;
			cbx.Ertek=-1;
			cbx.Enabled=false;
		}

		/// <summary>
		/// Opens the qualification picker. Only on OK, the chained assignments store the chosen
		/// codes in both the helper and the row, and then the naturalisation rule is applied. The
		/// picker is disposed whatever the result.
		/// </summary>
		private void btn_Vegz1_Click(object sender, System.EventArgs e)
		{
			zalvivik.Komponensek.frm_SzakValaszto szak = new zalvivik.Komponensek.frm_SzakValaszto(zalvivik.Komponensek.frm_SzakValaszto.KepzesMod.Vegzettseg, engedelyezettKepzSzintek);
			szak.ShowDialog(MdiParent);

			if(szak.DialogResult==DialogResult.OK)
			{
				_adatok.Rows[0]["vegz1_VegzKod"]=_vegz1.SzakKod=szak.Szak.SzakKod;
				_adatok.Rows[0]["vegz1_TanarSzak"]=_vegz1.TanarSzakTri=szak.Szak.TanarSzakTri;

				if(szak.Szak.KepzesSzintNev=="p")
					cbx_Vegz1_Honositott.Enabled=true;
				else
					HonositottUrit("vegz1_Honositott",cbx_Vegz1_Honositott);
			}
			szak.Dispose();
		}

		/// <summary>
		/// Same flow as the first picker, writing the vegz2 columns, _vegz2 and the second
		/// naturalisation combo.
		/// </summary>
		private void btn_Vegz2_Click(object sender, System.EventArgs e)
		{
			zalvivik.Komponensek.frm_SzakValaszto szak = new zalvivik.Komponensek.frm_SzakValaszto(zalvivik.Komponensek.frm_SzakValaszto.KepzesMod.Vegzettseg, engedelyezettKepzSzintek);
			szak.ShowDialog(MdiParent);

			if(szak.DialogResult==DialogResult.OK)
			{
				_adatok.Rows[0]["vegz2_VegzKod"]=_vegz2.SzakKod=szak.Szak.SzakKod;
				_adatok.Rows[0]["vegz2_TanarSzak"]=_vegz2.TanarSzakTri=szak.Szak.TanarSzakTri;

				if(szak.Szak.KepzesSzintNev=="p")
					cbx_Vegz2_Honositott.Enabled=true;
				else
					HonositottUrit("vegz2_Honositott",cbx_Vegz2_Honositott);
			}
			szak.Dispose();
		}

		/// <summary>
		/// -1 marks an empty qualification code and teacher subject, and naturalisation is cleared
		/// with it.
		/// </summary>
		private void btn_Vegz1_Urit_Click(object sender, System.EventArgs e)
		{
			_adatok.Rows[0]["vegz1_VegzKod"]=_vegz1.SzakKod=-1;
			_adatok.Rows[0]["vegz1_TanarSzak"]=_vegz1.TanarSzakTri=-1;

			HonositottUrit("vegz1_Honositott",cbx_Vegz1_Honositott);
		}

		/// <summary>
		/// Clears the second qualification the same way, using -1 as the empty code.
		/// </summary>
		private void btn_Vegz2_Urit_Click(object sender, System.EventArgs e)
		{
			_adatok.Rows[0]["vegz2_VegzKod"]=_vegz2.SzakKod=-1;
			_adatok.Rows[0]["vegz2_TanarSzak"]=_vegz2.TanarSzakTri=-1;
 
			HonositottUrit("vegz2_Honositott",cbx_Vegz2_Honositott);
		}

		/// <summary>
		/// Single mode disables the second group and resets all its values, both the combo values
		/// and the row columns: codes to -1 and tagozat to 0. Switching back to pair mode does not
		/// restore them.
		/// </summary>
		private void rbtn_Vegzettseg_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbtn_Vegzettseg.Checked)
			{
				gpb_Vegzettseg2.Enabled=false;

				cbx_Vegz2_ProgramTipus.Ertek=-1;
				cbx_Vegz2_Honositott.Ertek=-1;
				cbx_Vegz2_ZVizsgMegjelent.Ertek=-1;
				cbx_Vegz2_OklSzerzett.Ertek=-1;
				cbx_Vegz2_AllamilagTamogatott.Ertek=-1;

				_adatok.Rows[0]["Vegz2_ProgramTipus"]=-1;
				_adatok.Rows[0]["Vegz2_Honositott"]=-1;
				_adatok.Rows[0]["Vegz2_ZVizsgMegjelent"]=-1;
				_adatok.Rows[0]["Vegz2_OklSzerzett"]=-1;
				_adatok.Rows[0]["Vegz2_AllamilagTamogatott"]=-1;

				_adatok.Rows[0]["Vegz2_VegzKod"]=_vegz2.SzakKod=-1;
				_adatok.Rows[0]["Vegz2_TanarSzak"]=_vegz2.TanarSzakTri=-1;

				_adatok.Rows[0]["Vegz2_TagozatAzon"]=_tagozat2.TipusKod=0;
			}
		}

		/// <summary>
		/// Only re-enables the group; values cleared by single mode stay cleared.
		/// </summary>
		private void rbtn_VegzettsegPar_CheckedChanged(object sender, System.EventArgs e)
		{
			if(rbtn_VegzettsegPar.Checked)
				gpb_Vegzettseg2.Enabled=true;
		}

		private void btn_Tagozat1_Click(object sender, System.EventArgs e)
		{
			// Opens the record picker with selector 5, scoped to this record's training place; the
			// chosen Azonosito becomes the tagozat code.
			zalvivik.Komponensek.frm_AdatlapValaszto tagozat = new zalvivik.Komponensek.frm_AdatlapValaszto(5,Altalanos.Konv_int(_adatok.Rows[0]["KepzHelyAzon"]));
			tagozat.ShowDialog(MdiParent);

			// A cancelled picker leaves both the row and _tagozat1 unchanged.
			if(tagozat.DialogResult==DialogResult.OK)
				_adatok.Rows[0]["vegz1_TagozatAzon"]=_tagozat1.TipusKod=tagozat.Azonosito;
			tagozat.Dispose();
		}

		private void btn_Tagozat2_Click(object sender, System.EventArgs e)
		{
			// Same picker for the second qualification's tagozat.
			zalvivik.Komponensek.frm_AdatlapValaszto tagozat = new zalvivik.Komponensek.frm_AdatlapValaszto(5,Altalanos.Konv_int(_adatok.Rows[0]["KepzHelyAzon"]));
			tagozat.ShowDialog(MdiParent);

			if(tagozat.DialogResult==DialogResult.OK)
				_adatok.Rows[0]["vegz2_TagozatAzon"]=_tagozat2.TipusKod=tagozat.Azonosito;
			tagozat.Dispose();
		}

		private void btn_Tagozat1_Urit_Click(object sender, System.EventArgs e)
		{
			// Tagozat uses 0 as its cleared value, unlike the -1 used for qualification codes.
			_adatok.Rows[0]["vegz1_TagozatAzon"]=_tagozat1.TipusKod=0;
		}

		private void btn_Tagozat2_Urit_Click(object sender, System.EventArgs e)
		{
			// Clears the second tagozat in the row and in _tagozat2 together.
			_adatok.Rows[0]["vegz2_TagozatAzon"]=_tagozat2.TipusKod=0;
		}
	    #endregion
	}
}
