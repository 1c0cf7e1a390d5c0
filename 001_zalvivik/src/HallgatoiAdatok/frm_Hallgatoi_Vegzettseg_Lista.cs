/*
 * A Windows Forms list window for the records of the HallgatoVegzettsegek table that belong to one
 * Intezmeny id, which the constructor receives. On load it shows the institution's name, binds the
 * grid to tbl_HallgatoiVegzettseg.TblGridAdatok and applies a column style. New and Modify open a
 * modal frm_Hallgatoi_Vegzettseg on a row of TblAdatok; its AdatAtadas event calls AdatAtvetel,
 * which copies the edited values back and saves them, using the shared _ujAdat flag to choose the
 * target row. After every edit, delete or full delete, the grid data is reloaded with
 * GridAdatFeltolt and rebound.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using zalvivik.Tablak;
using zalvivik.Komponensek;

namespace zalvivik.HallgatoiAdatok
{
    /// <summary>
    /// Summary description for frm_Hallgatoi_Vegzettseg_Lista.
    /// </summary>
    public class frm_Hallgatoi_Vegzettseg_Lista : Frm_Alap
    {
        #region Adattagok
        /// <summary>
        /// tbl_HallgatoiVegzettseg tipusu valtozo a grid-ben megjelenitendo adatoknak 
        /// </summary>
        private tbl_HallgatoiVegzettseg _hallgatoiTabla;
        /// <summary>
        /// Ujadatfelvitel?
        /// </summary>
        private bool _ujAdat = false;
        /// <summary>
        /// Grid, amelyben az adatok megjelennek
        /// </summary>
        private Dgrd_Alap dgrd_HallgatoLista;
        /// <summary>
        /// Uj sor beszurasa gomb.
        /// </summary>
        private Btn_Alap btn_Uj;
        /// <summary>
        /// Kijelolt sor modositasa gomb.
        /// </summary>
        private Btn_Alap btn_Modosit;
        /// <summary>
        /// Kijelolt sor torlese gomb.
        /// </summary>
        private Btn_Alap btn_Torol;
        /// <summary>
        /// Form bezarasa gomb.
        /// </summary>
        private Btn_Alap btn_Bezar;
        /// <summary>
        /// Intezmeny tbx
        /// </summary>
        private Tbx_string tbx_Intezmeny;
        /// <summary>
        /// Kepzesi hely tbx
        /// </summary>
        private Tbx_string tbx_KepzesiHely;
        /// <summary>
        /// Intezmeny lbl
        /// </summary>
        private Lbl_Alap lbl_Intezmeny;
        /// <summary>
        /// Kepzesi hely Lbl
        /// </summary>
        private Lbl_Alap lbl_KepzesiHely;
        /// <summary>
        /// Kepzesi hely keres btn
        /// </summary>
        private Btn_Alap btn_KepzesiHely;
        /// <summary>
        /// Tabla teljes torlese gomb.
        /// </summary>
        private Btn_Alap btn_TeljesTorles;
        /// <summary>
        /// Ebben jegyezzuk meg a bolditurn event utolso idopontjat 
        /// </summary>
        private DateTime gridMouseDownTime = DateTime.Now;
        /// <summary>
        /// intezmeny azonosito
        /// </summary>
        private int _int_id = -1;
        /// <summary>
        /// kepzesi hely azon
        /// </summary>
        private int _kepzHelyAzon = -1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion
        #region Konstruktor

        /// <summary>
        /// The id is only stored here and read later in Load and btn_Uj_Click, so it is in place
        /// before the form is shown; -1 means no institution.
        /// </summary>
        public frm_Hallgatoi_Vegzettseg_Lista(int int_id)
        {
            InitializeComponent();
            this._int_id = int_id;
        }
        #endregion
        #region Tervezoi kod
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Tervezoi kod
		/// <summary>
		/// The grid docks to Fill inside the 75-pixel DockPadding bands at top and bottom, which
		/// hold the text boxes and the buttons; btn_Bezar is also the CancelButton, so Esc closes
		/// the form.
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
			this.dgrd_HallgatoLista.Dock = System.Windows.Forms.DockStyle.Fill;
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
			this.btn_Uj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
			this.btn_Modosit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
			this.btn_Torol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
			this.btn_Bezar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
			this.lbl_Intezmeny.Size = new System.Drawing.Size(344, 23);
			this.lbl_Intezmeny.TabIndex = 7;
			this.lbl_Intezmeny.Text = "Intézmény:";
			this.lbl_Intezmeny.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.lbl_KepzesiHely.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.btn_TeljesTorles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_TeljesTorles.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(168)), ((System.Byte)(152)), ((System.Byte)(144)));
			this.btn_TeljesTorles.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.btn_TeljesTorles.Location = new System.Drawing.Point(16, 336);
			this.btn_TeljesTorles.Name = "btn_TeljesTorles";
			this.btn_TeljesTorles.Size = new System.Drawing.Size(88, 24);
			this.btn_TeljesTorles.TabIndex = 15;
			this.btn_TeljesTorles.Text = "T&eljes törlés";
			this.btn_TeljesTorles.Click += new System.EventHandler(this.btn_TeljesTorles_Click);
			// 
			// frm_Hallgatoi_Vegzettseg_Lista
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
			this.Name = "frm_Hallgatoi_Vegzettseg_Lista";
			this.Text = "Oklevelet, tudományos fokozatot, címet szerzettek listája (végzettségek listája)";
			this.Load += new System.EventHandler(this.frm_Hallgatoi_Vegzettseg_Lista_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgrd_HallgatoLista)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

        /// <summary>
        /// Betoltes esemenye. Feltolti a gridet adatokkal.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_Hallgatoi_Vegzettseg_Lista_Load(object sender, System.EventArgs e)
        {
            // The grid must be bound before GridFormazas runs, because the table style's
            // MappingName is taken from the grid's DataMember.
            Intezmeny intezmeny = new Intezmeny(this._int_id);
            tbx_Intezmeny.Ertek = intezmeny.Nev;
            _hallgatoiTabla = new tbl_HallgatoiVegzettseg();
            dgrd_HallgatoLista.AdatForras(_hallgatoiTabla.TblGridAdatok);
            GridFormazas();
        }
        /// <summary>
        /// GRID formázása
        /// </summary>
        private void GridFormazas()
        {
            try
            {
                DataGridTableStyle myGridTableStyle1 = new DataGridTableStyle();
                // A DataGrid applies a table style only when its MappingName matches the bound
                // list's name, so this depends on what AdatForras sets as DataMember.
                myGridTableStyle1.MappingName = dgrd_HallgatoLista.DataMember;
                myGridTableStyle1.AllowSorting = true;
                myGridTableStyle1.ReadOnly = true;
                myGridTableStyle1.RowHeadersVisible = true;

                myGridTableStyle1.ForeColor = PrgParameterek.Szin_UrlapFelirat;
                myGridTableStyle1.BackColor = myGridTableStyle1.AlternatingBackColor = PrgParameterek.Szin_CellaHatter;
                myGridTableStyle1.SelectionBackColor = PrgParameterek.Szin_GridAktSorHatter;
                myGridTableStyle1.SelectionForeColor = PrgParameterek.Szin_GridAktSorFelirat;

                // The three key columns get width 0, so they stay in the style but do not show.
                myGridTableStyle1.GridColumnStyles.Add(new zalvivik.Komponensek.ListaOszlop("HallgID", "HallgID", 0, HorizontalAlignment.Left));
                myGridTableStyle1.GridColumnStyles.Add(new zalvivik.Komponensek.ListaOszlop("Int_id", "Int_id", 0, HorizontalAlignment.Left));
                myGridTableStyle1.GridColumnStyles.Add(new zalvivik.Komponensek.ListaOszlop("KepzHelyAzon", "KepzHelyAzon", 0, HorizontalAlignment.Left));
                myGridTableStyle1.GridColumnStyles.Add(new zalvivik.Komponensek.ListaOszlop("SzulEv", "Születési év", 75, HorizontalAlignment.Left));
                myGridTableStyle1.GridColumnStyles.Add(new zalvivik.Komponensek.ListaOszlop("Neme", "Neme", 50, HorizontalAlignment.Left));
                myGridTableStyle1.GridColumnStyles.Add(new zalvivik.Komponensek.ListaOszlop("Kulfoldi1", "Külföldi állampolg.", 110, HorizontalAlignment.Left));
                myGridTableStyle1.GridColumnStyles.Add(new zalvivik.Komponensek.ListaOszlop("Vegz1", "1. végzettség", 250, HorizontalAlignment.Left));
                myGridTableStyle1.GridColumnStyles.Add(new zalvivik.Komponensek.ListaOszlop("Vegz2", "2. végzettség", 250, HorizontalAlignment.Left));
                              
                // The old styles are cleared first, because adding a second style with the same
                // MappingName to the collection fails.
                dgrd_HallgatoLista.TableStyles.Clear();
                dgrd_HallgatoLista.TableStyles.Add(myGridTableStyle1);
                dgrd_HallgatoLista.BorderStyle = BorderStyle.Fixed3D;
            }
            catch (Exception ex)
            {
                // Errors are only shown to the user, so the grid stays bound with default
                // formatting.
                Uzen.Hiba(ex.Message);
            }
        }
        /// <summary>
        /// Grid-en kivul duplakattintas fogadasa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxDoubleClickHandler(object sender, System.EventArgs e)
        {
            // Takes the same path as a double click on the grid, which is opening the Modify
            // dialog.
            GridDuplaKatt();
        }
        /// <summary>
        /// DoubleClick event nem feltetlenul funkcionalt (ez volt a helyzet pl. Win2000 alatt)
        /// Ezert kulonfele tricket hasznalunk(MouseDown-ban meghivjuk a dblclick handler-t)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxMouseDownHandler(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A press counts as a double click when it comes within the system double-click
            // interval after gridMouseDownTime. With a 500 ms interval, a press 300 ms later calls
            // GridDuplaKatt and one 600 ms later does not.
            DateTime t = DateTime.Now;
            if (t < gridMouseDownTime.AddMilliseconds(SystemInformation.DoubleClickTime))
            {
                GridDuplaKatt();
            }
        }
        /// <summary>
        /// Grid dupla kattintasanak esemenyet kezeli
        /// </summary>
        private void GridDuplaKatt()
        {
            // Null arguments are enough here, because btn_Modosit_Click never reads sender or e.
            btn_Modosit_Click(null, null);
        }
        /// <summary>
        /// Ha aktulis cellat modositjuk, frissitjuk az aktualis sort
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgrd_HallgatoLista_CurrentCellChanged(object sender, System.EventArgs e)
        {
            // CurrentRowIndex is -1 when there is no current row. Otherwise the whole row is
            // highlighted, not just the cell.
            if (dgrd_HallgatoLista.CurrentRowIndex > -1) dgrd_HallgatoLista.Select(dgrd_HallgatoLista.CurrentRowIndex);
        }
        /// <summary>
        /// Uj adatnak szuro es rogzito form megnyitasa.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Uj_Click(object sender, System.EventArgs e)
        {
            // A new record needs both ids. _kepzHelyAzon stays -1 until a choice is confirmed in
            // btn_KepzesiHely_Click.
            if (this._int_id != -1 && this._kepzHelyAzon != -1)
            {
                try
                {
                    DB adatb = new DB();
                    // TblAdatok is emptied so that the new row becomes its only and last row,
                    // which is the row AdatAtvetel overwrites in new mode.
                    this._hallgatoiTabla.TblAdatok.Clear();
                    DataRow sor = this._hallgatoiTabla.TblAdatok.NewRow();
                    // Every column is first set to -1, so any column not set below is stored as
                    // -1.
                    for (int i = 0; i < this._hallgatoiTabla.TblAdatok.Columns.Count; i++)
                    {
                        sor[i] = -1;
                    }
                    // A fresh HallgID is taken for the HallgatoVegzettsegek table. Kulfoldi1 and
                    // the two tagozat columns get fixed starting values.
                    sor["HallgID"] = Hallgatoi.UjHallgID("HallgatoVegzettsegek");
                    sor["int_id"] = this._int_id;
                    sor["KepzHelyAzon"] = this._kepzHelyAzon;
                    sor["Kulfoldi1"] = 348;
                    sor["Vegz1_TagozatAzon"] = 0;
                    sor["Vegz2_TagozatAzon"] = 0;
                    this._hallgatoiTabla.TblAdatok.Rows.Add(sor);
                    // TipusFeltoltes runs after the row is added and before the dialog is built,
                    // because CellaTipusok is passed to the dialog.
                    this._hallgatoiTabla.TipusFeltoltes();
                    // This must be set before ShowDialog, since AdatAtvetel reads it while the
                    // dialog is open.
                    this._ujAdat = true;
                    frm_Hallgatoi_Vegzettseg form = new frm_Hallgatoi_Vegzettseg(sor,this._hallgatoiTabla.CellaTipusok);
                    form.AdatAtadas += new SubFormBezarasEsemenyKezelo(this.AdatAtvetel);
                    // ShowDialog blocks, so any AdatAtadas event the dialog raises reaches
                    // AdatAtvetel before the refresh below.
                    form.ShowDialog(MdiParent);
                }
                catch (Exception ex)
                {
                    Uzen.Hiba(ex.Message);
                }
                // The refresh sits outside the try, so the grid is reloaded even when building or
                // showing the dialog failed.
                this._hallgatoiTabla.GridAdatFeltolt();
                dgrd_HallgatoLista.AdatForras(this._hallgatoiTabla.TblGridAdatok);
            }
            else
            {
                Uzen.Figyelmeztet("Új hallgató felvitele előtt válasszon képzési helyet!");
            }
        }
        /// <summary>
        /// Kijelolt adatnak szuro es modosito form megnyitasa.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Modosit_Click(object sender, System.EventArgs e)
        {
            // Only checks that the grid has rows. The record edited is the grid's current row
            // (AktSor).
            if (this._hallgatoiTabla.TblGridAdatok.Rows.Count > 0)
            {
                this._hallgatoiTabla.TipusFeltoltes();
                // Reloads TblAdatok for the current row's HallgID, so Rows[0] passed to the dialog
                // below is that record.
                this._hallgatoiTabla.AdatFeltolt(false, Altalanos.Konv_int(dgrd_HallgatoLista.AktSor["HallgID"]), "SELECT * FROM HallgatoVegzettsegek");
                // In edit mode AdatAtvetel overwrites Rows[0] and calls EndEdit on it.
                this._ujAdat = false;
                frm_Hallgatoi_Vegzettseg form = new frm_Hallgatoi_Vegzettseg(this._hallgatoiTabla.TblAdatok.Rows[0], this._hallgatoiTabla.CellaTipusok);
                form.AdatAtadas += new SubFormBezarasEsemenyKezelo(this.AdatAtvetel);
                form.ShowDialog(MdiParent);
                this._hallgatoiTabla.GridAdatFeltolt();
                dgrd_HallgatoLista.AdatForras(this._hallgatoiTabla.TblGridAdatok);
            }
            else
            {
                Uzen.Info("A tábla nem tartalmaz adatot!");
            }
        }
        /// <summary>
        /// Torli a kivalasztott sort
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Torol_Click(object sender, System.EventArgs e)
        {
            if (this._hallgatoiTabla.TblGridAdatok.Rows.Count > 0)
            {
                // Nothing is deleted unless the user answers Yes.
                if (MessageBox.Show("Biztosan törli a kijelölt sort?", "Sor törlése", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        DB adatb = new DB();
                        // The row is deleted straight from the database by the current grid row's
                        // HallgID, without going through TblAdatok.
                        adatb.FuttatStrSql("DELETE FROM HallgatoVegzettsegek WHERE HallgID=" + Altalanos.Konv_int(this.dgrd_HallgatoLista.AktSor["HallgID"]));
                    }
                    catch (Exception ex)
                    {
                        Uzen.Hiba(ex.Message);
                    }
                    // The reload runs whether or not the delete failed, so the grid shows the
                    // database state.
                    this._hallgatoiTabla.GridAdatFeltolt();
                    dgrd_HallgatoLista.AdatForras(this._hallgatoiTabla.TblGridAdatok);
                }
            }
            else
            {
                Uzen.Info("A tábla nem tartalmaz adatot!");
            }
        }
        /// <summary>
        /// Szuro es rogzito modossagainak atvetele.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="dt"></param>
        private void AdatAtvetel(object sender, DataTable dt)
        {
            // The dialog returns its values in dt.Rows[0]. In edit mode they replace
            // TblAdatok.Rows[0]. In new mode they go into the last row, which btn_Uj_Click made
            // the only row.
            if (!this._ujAdat)
            {
                this._hallgatoiTabla.TblAdatok.Rows[0].ItemArray = dt.Rows[0].ItemArray;
                this._hallgatoiTabla.TblAdatok.Rows[0].EndEdit();
            }
            else
            {
                this._hallgatoiTabla.TblAdatok.Rows[this._hallgatoiTabla.TblAdatok.Rows.Count - 1].ItemArray = dt.Rows[0].ItemArray;
            }
            DB adatb = new DB();
            // Saves TblAdatok through a query limited to the returned HallgID. No exception is
            // caught in this method.
            adatb.AdatMentes("SELECT * FROM HallgatoVegzettsegek WHERE HallgID=" + Altalanos.Konv_int(dt.Rows[0]["HallgID"]), this._hallgatoiTabla.TblAdatok);
        }
        /// <summary>
        /// Ha duplan kattintunk a gridre, meghivjuk a modositas eventjet
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgrd_HallgatoLista_DoubleClick(object sender, System.EventArgs e)
        {
            GridDuplaKatt();
        }
        /// <summary>
        /// Form bezarasa.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Bezar_Click(object sender, System.EventArgs e)
        {
            // btn_Bezar also carries DialogResult.Cancel, so the form closes either way.
            this.Close();
        }

        private void btn_KepzesiHely_Click(object sender, System.EventArgs e)
        {
            // Only an OK result updates both the displayed name and _kepzHelyAzon, so cancelling
            // keeps the previous choice.
            frm_AdatlapValaszto form = new frm_AdatlapValaszto(3);
            form.ShowDialog(MdiParent);
            if (form.DialogResult == DialogResult.OK)
            {
                this.tbx_KepzesiHely.Ertek = form.IntNev;
                this._kepzHelyAzon = form.Azonosito;
            }
        }
        /// <summary>
        /// Torli a tabla teljes tartalmat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_TeljesTorles_Click(object sender, System.EventArgs e)
        {
            // The static TeljesTorles is called only after a Yes answer. It runs without a try, so
            // an exception stops the reload that follows.
            if (MessageBox.Show("Biztosan törli a tábla teljes tartalmát ?", "Tábla tartalmának törlése", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                tbl_HallgatoiVegzettseg.TeljesTorles();
                this._hallgatoiTabla.GridAdatFeltolt();
                dgrd_HallgatoLista.AdatForras(this._hallgatoiTabla.TblGridAdatok);
            }

        }
    }
}
