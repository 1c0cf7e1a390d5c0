/*
 * Shows and edits the student records of one institution in a grid, backed by a tbl_Hallgatoi
 * object that Load creates. A training place must be picked through the chooser before a new
 * record can be added. Adding and editing both put a single row into TblAdatok and open
 * frm_Hallgatoi_AlapAdatok modally. That dialog hands back its edited row through AdatAtadas to
 * AdatAtvetel, which copies the values into TblAdatok and saves them. The _ujAdat flag tells
 * AdatAtvetel which row to overwrite. After each dialog or delete, the grid data is refilled and
 * rebound.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Data;
using System.Data.OleDb;

using System.Data.Common;
using zalvivik.Komponensek;
using zalvivik.Tablak;
using zalvivik;

namespace zalvivik.HallgatoiAdatok
{
	/// <summary>
	/// Hallgatoi_Lista formközös lista használatával
	/// </summary>
	public class frm_Hallgatoi_Lista : zalvivik.Komponensek.Frm_Alap
	{
		/// <summary>
		/// Shared by every handler; it is created in Load, so no handler may run before Load.
		/// </summary>
		private zalvivik.Tablak.tbl_Hallgatoi	_hallgatoiTabla;

		/// <summary>
		/// Set just before the edit dialog opens and read later by AdatAtvetel: true means a new
		/// row, false means an existing row reloaded from the database.
		/// </summary>
		private bool							_ujAdat;
		/// <summary>
		/// Institution id from the constructor; -1 means none, and btn_Uj refuses to add while it
		/// is -1.
		/// </summary>
		private int								_int_id = -1;
		/// <summary>
		/// Stays -1 until a training place is chosen through btn_KepzesiHely; btn_Uj refuses to add
		/// while it is -1.
		/// </summary>
		private int								_kepzHelyAzon = -1;

		/// <summary>
		/// Ha a Grid-re duplán rákattintunk (double-click), 
		/// akkor normál állapotban ugrik az aktuális formra, 
		/// ezért kell ez a változó, ami figyeli az egérnyomást
		/// </summary>
		private DateTime				gridMouseDownTime = System.DateTime.Now;

		private Komponensek.Dgrd_Alap	dgrd_HallgatoLista;
		private Komponensek.Btn_Alap	btn_Uj;
		private Komponensek.Btn_Alap	btn_Modosit;
		private Komponensek.Btn_Alap	btn_Torol;
		private Komponensek.Btn_Alap	btn_Bezar;
		private Komponensek.Tbx_string tbx_Intezmeny;
		private Komponensek.Tbx_string tbx_KepzesiHely;
		private Komponensek.Lbl_Alap lbl_Intezmeny;
		private Komponensek.Lbl_Alap lbl_KepzesiHely;
		private Komponensek.Btn_Alap btn_KepzesiHely;
		private Komponensek.Btn_Alap btn_TeljesTorles;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// int_id is the institution whose name Load shows and whose id new records get.
		/// </summary>
		public frm_Hallgatoi_Lista(int int_id)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_int_id = int_id;
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dgrd_HallgatoLista = new zalvivik.Komponensek.Dgrd_Alap();
			this.btn_Uj = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Modosit = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Torol = new zalvivik.Komponensek.Btn_Alap();
			this.btn_Bezar = new zalvivik.Komponensek.Btn_Alap();
			this.tbx_Intezmeny = new zalvivik.Komponensek.Tbx_string();
			this.tbx_KepzesiHely = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Intezmeny = new zalvivik.Komponensek.Lbl_Alap();
			this.lbl_KepzesiHely = new zalvivik.Komponensek.Lbl_Alap();
			this.btn_KepzesiHely = new zalvivik.Komponensek.Btn_Alap();
			this.btn_TeljesTorles = new zalvivik.Komponensek.Btn_Alap();
			((System.ComponentModel.ISupportInitialize)(this.dgrd_HallgatoLista)).BeginInit();
			this.SuspendLayout();
			// 
			// dgrd_HallgatoLista
			// 
			this.dgrd_HallgatoLista.AllowSorting = false;
			this.dgrd_HallgatoLista.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dgrd_HallgatoLista.CaptionVisible = false;
			this.dgrd_HallgatoLista.DataMember = "";
			this.dgrd_HallgatoLista.Dock = System.Windows.Forms.DockStyle.Top;
			this.dgrd_HallgatoLista.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dgrd_HallgatoLista.Location = new System.Drawing.Point(0, 75);
			this.dgrd_HallgatoLista.Name = "dgrd_HallgatoLista";
			this.dgrd_HallgatoLista.Size = new System.Drawing.Size(792, 229);
			this.dgrd_HallgatoLista.TabIndex = 6;
			this.dgrd_HallgatoLista.VanToolTip = false;
			this.dgrd_HallgatoLista.DoubleClick += new System.EventHandler(this.dgrd_HallgatoLista_DoubleClick);
			this.dgrd_HallgatoLista.CurrentCellChanged += new System.EventHandler(this.dgrd_HallgatoLista_CurrentCellChanged);
			// 
			// btn_Uj
			// 
			this.btn_Uj.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Uj.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(152)), ((System.Byte)(144)));
			this.btn_Uj.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btn_Uj.Location = new System.Drawing.Point(440, 336);
			this.btn_Uj.Name = "btn_Uj";
			this.btn_Uj.Size = new System.Drawing.Size(70, 24);
			this.btn_Uj.TabIndex = 7;
			this.btn_Uj.Text = "&Új";
			this.btn_Uj.Click += new System.EventHandler(this.btn_Uj_Click);
			// 
			// btn_Modosit
			// 
			this.btn_Modosit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Modosit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(152)), ((System.Byte)(144)));
			this.btn_Modosit.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btn_Modosit.Location = new System.Drawing.Point(528, 336);
			this.btn_Modosit.Name = "btn_Modosit";
			this.btn_Modosit.Size = new System.Drawing.Size(70, 24);
			this.btn_Modosit.TabIndex = 9;
			this.btn_Modosit.Text = "&Módosítás";
			this.btn_Modosit.Click += new System.EventHandler(this.btn_Modosit_Click);
			// 
			// btn_Torol
			// 
			this.btn_Torol.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Torol.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(152)), ((System.Byte)(144)));
			this.btn_Torol.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btn_Torol.Location = new System.Drawing.Point(616, 336);
			this.btn_Torol.Name = "btn_Torol";
			this.btn_Torol.Size = new System.Drawing.Size(70, 24);
			this.btn_Torol.TabIndex = 11;
			this.btn_Torol.Text = "&Törlés";
			this.btn_Torol.Click += new System.EventHandler(this.btn_Torol_Click);
			// 
			// btn_Bezar
			// 
			this.btn_Bezar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_Bezar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(152)), ((System.Byte)(144)));
			this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Bezar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btn_Bezar.Location = new System.Drawing.Point(704, 336);
			this.btn_Bezar.Name = "btn_Bezar";
			this.btn_Bezar.Size = new System.Drawing.Size(70, 24);
			this.btn_Bezar.TabIndex = 13;
			this.btn_Bezar.Text = "&Bezárás";
			this.btn_Bezar.Click += new System.EventHandler(this.btn_Bezar_Click);
			// 
			// tbx_Intezmeny
			// 
			this.tbx_Intezmeny.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_Intezmeny.Enabled = false;
			this.tbx_Intezmeny.Ertek = "";
			this.tbx_Intezmeny.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_Intezmeny.Location = new System.Drawing.Point(24, 40);
			this.tbx_Intezmeny.Name = "tbx_Intezmeny";
			this.tbx_Intezmeny.Size = new System.Drawing.Size(344, 20);
			this.tbx_Intezmeny.TabIndex = 1;
			this.tbx_Intezmeny.Text = "";
			// 
			// tbx_KepzesiHely
			// 
			this.tbx_KepzesiHely.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.tbx_KepzesiHely.Enabled = false;
			this.tbx_KepzesiHely.Ertek = "";
			this.tbx_KepzesiHely.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.tbx_KepzesiHely.Location = new System.Drawing.Point(400, 40);
			this.tbx_KepzesiHely.Name = "tbx_KepzesiHely";
			this.tbx_KepzesiHely.Size = new System.Drawing.Size(344, 20);
			this.tbx_KepzesiHely.TabIndex = 3;
			this.tbx_KepzesiHely.Text = "";
			// 
			// lbl_Intezmeny
			// 
			this.lbl_Intezmeny.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Intezmeny.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Intezmeny.Location = new System.Drawing.Point(24, 16);
			this.lbl_Intezmeny.Name = "lbl_Intezmeny";
			this.lbl_Intezmeny.Size = new System.Drawing.Size(336, 23);
			this.lbl_Intezmeny.TabIndex = 7;
			this.lbl_Intezmeny.Text = "Intézmény:";
			this.lbl_Intezmeny.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// lbl_KepzesiHely
			// 
			this.lbl_KepzesiHely.BackColor = System.Drawing.Color.Transparent;
			this.lbl_KepzesiHely.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_KepzesiHely.Location = new System.Drawing.Point(400, 16);
			this.lbl_KepzesiHely.Name = "lbl_KepzesiHely";
			this.lbl_KepzesiHely.Size = new System.Drawing.Size(344, 23);
			this.lbl_KepzesiHely.TabIndex = 8;
			this.lbl_KepzesiHely.Text = "Képzési hely:";
			this.lbl_KepzesiHely.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// btn_KepzesiHely
			// 
			this.btn_KepzesiHely.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(152)), ((System.Byte)(144)));
			this.btn_KepzesiHely.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btn_KepzesiHely.Location = new System.Drawing.Point(744, 40);
			this.btn_KepzesiHely.Name = "btn_KepzesiHely";
			this.btn_KepzesiHely.Size = new System.Drawing.Size(24, 20);
			this.btn_KepzesiHely.TabIndex = 5;
			this.btn_KepzesiHely.Text = "->";
			this.btn_KepzesiHely.Click += new System.EventHandler(this.btn_KepzesiHely_Click);
			// 
			// btn_TeljesTorles
			// 
			this.btn_TeljesTorles.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btn_TeljesTorles.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(152)), ((System.Byte)(144)));
			this.btn_TeljesTorles.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btn_TeljesTorles.Location = new System.Drawing.Point(16, 336);
			this.btn_TeljesTorles.Name = "btn_TeljesTorles";
			this.btn_TeljesTorles.Size = new System.Drawing.Size(88, 24);
			this.btn_TeljesTorles.TabIndex = 14;
			this.btn_TeljesTorles.Text = "T&eljes törlés";
			this.btn_TeljesTorles.Click += new System.EventHandler(this.btn_TeljesTorles_Click);
			// 
			// frm_Hallgatoi_Lista
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_Bezar;
			this.ClientSize = new System.Drawing.Size(792, 379);
			this.Controls.Add(this.btn_TeljesTorles);
			this.Controls.Add(this.btn_KepzesiHely);
			this.Controls.Add(this.lbl_KepzesiHely);
			this.Controls.Add(this.lbl_Intezmeny);
			this.Controls.Add(this.tbx_KepzesiHely);
			this.Controls.Add(this.tbx_Intezmeny);
			this.Controls.Add(this.btn_Bezar);
			this.Controls.Add(this.btn_Torol);
			this.Controls.Add(this.btn_Modosit);
			this.Controls.Add(this.btn_Uj);
			this.Controls.Add(this.dgrd_HallgatoLista);
			this.DockPadding.Bottom = 75;
			this.DockPadding.Top = 75;
			this.Name = "frm_Hallgatoi_Lista";
			this.Text = "Hallgatók listája";
			this.Load += new System.EventHandler(this.frm_Hallgatoi_Lista_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgrd_HallgatoLista)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Looks up the institution by _int_id to show its name, then builds the table object and
		/// binds its grid data.
		/// </summary>
		private void frm_Hallgatoi_Lista_Load(object sender, EventArgs e)
		{
			// Intézmény szöveges frissítése
			Intezmeny actInt = new Intezmeny(_int_id);
			tbx_Intezmeny.Ertek = actInt.Nev;
			_hallgatoiTabla = new tbl_Hallgatoi();
			dgrd_HallgatoLista.AdatForras(_hallgatoiTabla.TblGridAdatok);
			// Runs after AdatForras, because the style's MappingName is read from the grid's
			// DataMember.
			GridFormazas();
		}

		private void GridFormazas()
		{
			try
			{
				DataGridTableStyle ts = new DataGridTableStyle();
				// A table style is applied only when its MappingName matches the bound member, so
				// it copies whatever DataMember the binding left.
				ts.MappingName = dgrd_HallgatoLista.DataMember;
				ts.AllowSorting = true;
				ts.ReadOnly = true;
				ts.RowHeadersVisible = true;
				ts.ForeColor = PrgParameterek.Szin_UrlapFelirat;
				ts.BackColor = ts.AlternatingBackColor = PrgParameterek.Szin_CellaHatter;
				ts.SelectionBackColor = PrgParameterek.Szin_GridAktSorHatter;
				ts.SelectionForeColor = PrgParameterek.Szin_GridAktSorFelirat;
				
				// Width 0 hides the id columns while keeping them in the row, where
				// AktSor["HallgID"] reads them for edit and delete.
				ts.GridColumnStyles.Add(new ListaOszlop("HallgID",			"HallgID", 					0,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Int_id",			"Int_id", 					0,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("KepzHelyAzon",		"KepzHelyAzon", 			0,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("SzulEv",			"Születési év", 			75,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Neme",				"Neme",			 			50,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("HallgAzon",		"Hallgató egyéb azon.",		150,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Kulfoldi1",		"Külföldi állampolg.",		110,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("LakhelyOrszag",	"Lakhely (ország)",			100,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Telepules_nev",	"Lakhely (település)",		110,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Szak1",			"1. szak",					200,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Szak1_Ev",			"1. szak felvétel éve",		110,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Szak2",			"2. szak",					200,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Szak2_Ev",			"2. szak felvétel éve",		110,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Tudomanyag",		"Tudományág",				200,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Tud_Ev",			"Tud.ág felvétel éve",		110,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Nyelv",			"1. idegennyelv",			100,	HorizontalAlignment.Left));
				ts.GridColumnStyles.Add(new ListaOszlop("Nyelv2",			"2. idegennyelv",			100,	HorizontalAlignment.Left));
				// Clearing first keeps repeated calls from stacking several styles.
				dgrd_HallgatoLista.TableStyles.Clear();
				dgrd_HallgatoLista.TableStyles.Add(ts);
				dgrd_HallgatoLista.BorderStyle = BorderStyle.FixedSingle;
			}
			catch (Exception e) 
			{
				// Formatting errors are reported to the user instead of thrown, so the form still
				// opens with an unstyled grid.
				Uzen.Hiba(e.Message);
			}
		}


		private void TextBoxDoubleClickHandler(object sender, System.EventArgs e)
		{
			GridDuplaKatt();
		}

		private void TextBoxMouseDownHandler(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Counts as a double-click only when the press comes within the system double-click
			// time after gridMouseDownTime.
			if (System.DateTime.Now < this.gridMouseDownTime.AddMilliseconds(System.Windows.Forms.SystemInformation.DoubleClickTime))
			{
				GridDuplaKatt();
			}
		}

		/// <summary>
		/// Sends double-clicks to the edit handler with null arguments; btn_Modosit_Click uses
		/// neither.
		/// </summary>
		private void GridDuplaKatt()
		{
			this.btn_Modosit_Click(null, null);
		}
	
		private void dgrd_HallgatoLista_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// CurrentRowIndex is -1 when there is no current row; otherwise the whole row is
			// highlighted, not just the cell.
			if (dgrd_HallgatoLista.CurrentRowIndex > -1)
			{
				dgrd_HallgatoLista.Select(dgrd_HallgatoLista.CurrentRowIndex);
			}
		}

		private void btn_Uj_Click(object sender, EventArgs e)
		{
			if (_int_id != -1  &&  _kepzHelyAzon != -1)
				{
					try
					{
						DB db = new DB();

						// Cleared so the new row becomes the only row; AdatAtvetel then writes to
						// the last row, which is index 0.
						_hallgatoiTabla.TblAdatok.Clear();
						DataRow ujor = _hallgatoiTabla.TblAdatok.NewRow();
						// Presets every column to -1, so any column not set below is saved as -1
						// unless the dialog changes it.
						for (int i=0; i<_hallgatoiTabla.TblAdatok.Columns.Count; i++)
							{ujor[i] = -1;}

						// The new key comes from Hallgatoi.UjHallgID for the Hallgatok table,
						// before the record exists in the database.
						ujor["HallgID"]					= Hallgatoi.UjHallgID("Hallgatok");
						ujor["int_id"]					= _int_id;
						ujor["KepzHelyAzon"]			= _kepzHelyAzon;
						ujor["HallgAzon"]				= String.Empty;
						ujor["LakhelyOrszag"]			= 348;	// magyar
						ujor["Kulfoldi1"]				= 348;	// magyar
						ujor["ElsoDiploma"]				= 1;	// ez maradhat alapból 1-es
						ujor["KollegiumbanLako"]		= 0;	// mind ezek maradhatnak 0-ások
						ujor["HelybenLako"]				= 1;	// pedig ezek is maradhatnak 1-esek
						ujor["FogyatekkalElo"]			= 0;
						ujor["HatranyosHelyzetu"]		= 0;
						ujor["GYES_GYED"]				= 0;
						ujor["MasikKaronIs"]			= 0;
						ujor["MasikIntbenIs"]			= 0;
						ujor["MasodikKozTanSzak"]		= 0;
						ujor["RendGyermek"]				= 0;
						ujor["LakhatasiJogosult"]		= 0;
						ujor["TagozatAzon"]				= 0;
						ujor["Szak1_KepzesNyelve"]		= 18;	// magyar 
						ujor["Szak1_UtolsoEves"]		= 0;	// ez is lehet 0-ás
						ujor["Szak1_AllamilagTamogatott"] = 1;  // ez maradhat egyes
						ujor["Szak2_TagozatAzon"]		= 0;
						
						_hallgatoiTabla.TblAdatok.Rows.Add(ujor);
						// Called before the dialog is built, because the dialog receives
						// CellaTipusok.
						_hallgatoiTabla.TipusFeltoltes();

						_ujAdat = true;

						frm_Hallgatoi_AlapAdatok ujFrm = new frm_Hallgatoi_AlapAdatok(
							 ujor,
							 _hallgatoiTabla.CellaTipusok);
						ujFrm.AdatAtadas += new SubFormBezarasEsemenyKezelo(AdatAtvetel );
						// Modal, so AdatAtvetel runs and the dialog closes before the grid refresh
						// below.
						ujFrm.ShowDialog(this.MdiParent);
					}
					catch (Exception e2)
					{
						Uzen.Hiba(e2.Message);
					}
					// Outside the try, so the grid is refilled even when building the row or the
					// dialog throws.
					_hallgatoiTabla.GridAdatFeltolt();
					dgrd_HallgatoLista.AdatForras(_hallgatoiTabla.TblGridAdatok);
				}
			else
				{
					Uzen.Figyelmeztet("Új hallgató felvitele előtt válasszon képzési helyet!");
				}
		}

		private void btn_Modosit_Click(object sender, EventArgs e)
		{
			// Checks the grid rows, not TblAdatok, because the edit starts from the current grid
			// row.
			if (_hallgatoiTabla.TblGridAdatok.Rows.Count > 0)
				{
					_hallgatoiTabla.TipusFeltoltes();
					// Reloads TblAdatok for the HallgID of the current grid row; the dialog then
					// edits Rows[0] of that result.
					_hallgatoiTabla.AdatFeltolt(false, Altalanos.Konv_int(dgrd_HallgatoLista.AktSor["HallgID"]), "SELECT * FROM Hallgatok");
					_ujAdat = false;
					frm_Hallgatoi_AlapAdatok ujFrm = new frm_Hallgatoi_AlapAdatok( 
						_hallgatoiTabla.TblAdatok.Rows[0],
						_hallgatoiTabla.CellaTipusok);
					ujFrm.AdatAtadas += new SubFormBezarasEsemenyKezelo( this.AdatAtvetel );
					ujFrm.ShowDialog(this.MdiParent);
					_hallgatoiTabla.GridAdatFeltolt();
					dgrd_HallgatoLista.AdatForras(_hallgatoiTabla.TblGridAdatok);
				}
			else
				{
					Uzen.Info("A tábla nem tartalmaz adatot!");
				}
		}

		private void btn_Torol_Click(object sender, EventArgs e)
		{
			if (_hallgatoiTabla.TblGridAdatok.Rows.Count > 0)
				{
					if (MessageBox.Show("Biztosan törli a kijelölt sort?", "Sor törlése", 
						MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						try
						{
							DB db = new DB();
							// Deletes by the HallgID of the current grid row; the confirmation
							// above is the only guard.
							db.FuttatStrSql("DELETE FROM Hallgatok WHERE HallgID=" + Altalanos.Konv_int(dgrd_HallgatoLista.AktSor["HallgID"]));
						}
						catch (Exception e2)
						{
							Uzen.Hiba(e2.Message);
						}
						// Refilled even if the delete failed, so the grid shows what the database
						// actually holds.
						_hallgatoiTabla.GridAdatFeltolt();
						dgrd_HallgatoLista.AdatForras(_hallgatoiTabla.TblGridAdatok);
					}
				}
			else
				{
					Uzen.Info("A tábla nem tartalmaz adatot!");
				}
		}

		/// <summary>
		/// dt row 0 holds the values the dialog hands back; the row it overwrites depends on
		/// _ujAdat.
		/// </summary>
		private void AdatAtvetel( object sender, DataTable dt)
		{
			if (_ujAdat == false)
				{
					// Overwrites the row that btn_Modosit loaded; EndEdit commits the change so
					// the save picks it up.
					_hallgatoiTabla.TblAdatok.Rows[0].ItemArray = dt.Rows[0].ItemArray;
					_hallgatoiTabla.TblAdatok.Rows[0].EndEdit();
				}
			else
				{
					// For a new record this is the last row. After btn_Uj, Count is 1, so index 0
					// is the row it added.
					_hallgatoiTabla.TblAdatok.Rows[_hallgatoiTabla.TblAdatok.Rows.Count -1].ItemArray = dt.Rows[0].ItemArray;
				}

			// mentés
			DB db = new DB();
			// Saves TblAdatok against a query for the same HallgID as the returned row.
			db.AdatMentes("SELECT * FROM Hallgatok WHERE HallgID=" + Altalanos.Konv_int(dt.Rows[0]["HallgID"]), _hallgatoiTabla.TblAdatok);
		}

		private void dgrd_HallgatoLista_DoubleClick(object sender, System.EventArgs e)
		{
			GridDuplaKatt();
		}

		private void btn_Bezar_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void btn_KepzesiHely_Click(object sender, System.EventArgs e)
		{
			Komponensek.frm_AdatlapValaszto valaszt = new Komponensek.frm_AdatlapValaszto(3);
			valaszt.ShowDialog(this.MdiParent);
			// Only OK updates the choice; cancelling keeps the earlier training place and id.
			if (valaszt.DialogResult == DialogResult.OK)
				{
					tbx_KepzesiHely.Ertek = valaszt.IntNev;
					_kepzHelyAzon = valaszt.Azonosito;
				}
		}

		private void btn_TeljesTorles_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("Biztosan törli a tábla teljes tartalmát ?", "Tábla tartalmának törlése", 
				MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Called on the class, not the instance, after confirmation; the grid is then
				// refilled to show the result.
				tbl_Hallgatoi.TeljesTorles();
				_hallgatoiTabla.GridAdatFeltolt();
				dgrd_HallgatoLista.AdatForras(_hallgatoiTabla.TblGridAdatok);
			}
		}
	}
}
