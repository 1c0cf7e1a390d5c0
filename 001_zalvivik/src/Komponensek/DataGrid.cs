/*
 * Provides DataGrid customisations: column styles that colour each cell and allow or block editing
 * per row from a MezoInfo array, a display-only list column, and grid classes built on Dgrd_Alap.
 * Dgrd_Alap adds optional cell tooltips, public access to its scroll bars, scrolling from code,
 * the current bound DataRow and a data-binding helper. Dgrd_FixTabla hides headers and moves its
 * vertical scroll on resize so rows fill the window. Dgrd_ValtFejlecMag forces a chosen header
 * height through reflection on every layout and paint. The column styles look up MezoInfo by row
 * index, so the array has to be built in step with the bound rows.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using zalvivik.Ellenorzes;


namespace zalvivik.Komponensek
{
    #region DataGridTextBoxColumn egyéni változata a fix felülethez
    /// <summary>
    /// Column style for a grid of fixed rows: mInfo holds one entry per row, looked up by row
    /// number, and csakOlvashato blocks editing in the whole column.
    /// </summary>
    public class FixTablaOszlop : DataGridTextBoxColumn
    {
        private MezoInfo[] mInfo;
        private bool csakOlvashato;

        public FixTablaOszlop(MezoInfo[] mInfoTomb, bool pcsakOlvashato)
            : base() 
        {
            this.mInfo = mInfoTomb;
            csakOlvashato = pcsakOlvashato;
        }

        protected override void Paint(
            Graphics g,
            Rectangle bounds,
            CurrencyManager source,
            int rowNum,
            Brush backBrush,
            Brush foreBrush,
            bool alignToRight)
        {
            Brush eredetiHatter = backBrush;
            Brush eredetiFelirat = foreBrush;
            try
            {
                // Cells whose value is null keep the brushes the grid passed in.
                object value = this.GetColumnValueAtRow(source, rowNum);
                if (value != null)
                {
                    // Permitted rows get the normal cell colours. A forbidden row gets the
                    // temporarily-forbidden colours when IdeiglenesenTiltott is set, the summary
                    // colours when Tipus is 1, and the forbidden colours otherwise.
                    if (!mInfo[rowNum].Engedelyezett)
                        if (mInfo[rowNum].IdeiglenesenTiltott)
                        {backBrush = new SolidBrush(PrgParameterek.Szin_CellaIdeiglTiltott);
                        foreBrush = new SolidBrush(PrgParameterek.Szin_CellaIdeiglTiltottFelirat);}
                        else if (mInfo[rowNum].Tipus == 1)
                        {backBrush = new SolidBrush(PrgParameterek.Szin_CellaOsszesito);
                        foreBrush = new SolidBrush(PrgParameterek.Szin_CellaOsszesitoFelirat);}
                        else
                        {backBrush = new SolidBrush(PrgParameterek.Szin_CellaTiltott);
                        foreBrush = new SolidBrush(PrgParameterek.Szin_CellaTiltottFelirat);}
                    else
                    {backBrush = new SolidBrush(PrgParameterek.Szin_CellaHatter);
                    foreBrush = new SolidBrush(PrgParameterek.Szin_UrlapFelirat);}
                }
            }
            catch 
            {
            }
            finally
            {
                // Any exception in the lookup, such as a row number past the end of mInfo, is
                // swallowed and the cell is still painted with whatever brushes are set at that
                // point. Only brushes created here are disposed, never the ones the grid passed
                // in.
                base.Paint(g, bounds, source, rowNum,
                           backBrush, foreBrush, alignToRight);
                if (backBrush != eredetiHatter) backBrush.Dispose();
                if (foreBrush != eredetiFelirat) foreBrush.Dispose();
            }
        }

        protected override void Edit(
                    System.Windows.Forms.CurrencyManager source,
                    int rowNum,
                    System.Drawing.Rectangle bounds,
                    bool readOnly)
        {
            {
                try
                {
                    object value = this.GetColumnValueAtRow(source, rowNum);
                    if (value != null)
                    {
                       
                        // Editing starts only on a non-null cell of a permitted row in a column
                        // that is not read-only; otherwise the call returns without opening the
                        // edit box. Errors show a generic message instead of propagating.
                        if (!mInfo[rowNum].Engedelyezett || csakOlvashato) return;
                        base.Edit(source, rowNum, bounds, readOnly);
                    }
                }
                catch
                {
                    Uzen.Hiba("Szerkesztési hiba");
                }
            }
        }

        protected override void Edit(
                CurrencyManager source,
                int rowNum,
                Rectangle bounds,
                bool readOnly,
                string instantText)
        {
            
                try
                {
                    object value = this.GetColumnValueAtRow(source, rowNum);
                    if (value != null)
                    {
                        // Same rule as the four-argument overload, passing instantText on to the
                        // base.
                        if (!mInfo[rowNum].Engedelyezett || csakOlvashato) return;
                        base.Edit(source, rowNum, bounds, readOnly,instantText);
                    }
                }
                catch
                {
                    Uzen.Hiba("Szerkesztési hiba");
                }
            }

        protected override void Edit(
                CurrencyManager source,
                int rowNum,
                Rectangle bounds,
                bool readOnly,
                string instantText,
                bool cellIsVisible)
        {
            
                try
                {
                    object value = this.GetColumnValueAtRow(source, rowNum);
                    if (value != null)
                    {
                        // Same rule again, also passing cellIsVisible on.
                        if (!mInfo[rowNum].Engedelyezett || csakOlvashato) return;
                        base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);
                    }
                }
                catch
                {
                    Uzen.Hiba("Szerkesztési hiba");
                }
            }

    }

    #endregion

    #region DataGridTextBoxColumn egyéni változata a jobb felülethez
    /// <summary>
    /// Column style for a grid whose rows past a known count all reuse the last MezoInfo entry; its
    /// cells never open for editing.
    /// </summary>
    public class GumiTablaOszlop : DataGridTextBoxColumn
    {
        private MezoInfo[] mInfo;
        /// <summary>
        /// The number of mInfo entries that apply; the constructor always overwrites the -1.
        /// </summary>
        private int sorokSzama = -1;

        public GumiTablaOszlop(MezoInfo[] pmInfo, int psorokSzama)
            : base()
        {
            this.mInfo = pmInfo;
            sorokSzama = psorokSzama;
        }

        protected override void Paint(
            Graphics g,
            Rectangle bounds,
            CurrencyManager source,
            int rowNum,
            Brush backBrush,
            Brush foreBrush,
            bool alignToRight)
        {
            Brush eredetiHatter = backBrush;
            Brush eredetiFelirat = foreBrush;
            try
            {
                object value = this.GetColumnValueAtRow(source, rowNum);
                if (value != null)
                {
                    int mIndex=-1;
                    // Rows at or past sorokSzama - 1 share the last entry. With sorokSzama 3, rows
                    // 0 and 1 use their own entries and rows 2, 3, 4 and on use mInfo[2].
                    if (rowNum >= sorokSzama - 1)
                        mIndex = sorokSzama - 1;
                    else
                        mIndex = rowNum;

                    if (!mInfo[mIndex].Engedelyezett)
                        if (mInfo[mIndex].IdeiglenesenTiltott)
                        {
                            backBrush = new SolidBrush(PrgParameterek.Szin_CellaIdeiglTiltott);
                            foreBrush = new SolidBrush(PrgParameterek.Szin_CellaIdeiglTiltottFelirat);
                        }
                        else if (mInfo[mIndex].Tipus == 1)
                        {
                            backBrush = new SolidBrush(PrgParameterek.Szin_CellaOsszesito);
                            foreBrush = new SolidBrush(PrgParameterek.Szin_CellaOsszesitoFelirat);
                        }
                        else
                        {
                            backBrush = new SolidBrush(PrgParameterek.Szin_CellaTiltott);
                            foreBrush = new SolidBrush(PrgParameterek.Szin_CellaTiltottFelirat);
                        }
                    else
                    {
                        backBrush = new SolidBrush(PrgParameterek.Szin_CellaHatter);
                        foreBrush = new SolidBrush(PrgParameterek.Szin_UrlapFelirat);
                    }

                    // Among those shared rows only, the current row gets the grid's current-row
                    // colours; the brushes just made are disposed before being replaced.
                    if (rowNum == source.Position && rowNum >= sorokSzama - 1)
                    {
                        backBrush.Dispose();
                        foreBrush.Dispose();
                        backBrush = new SolidBrush(PrgParameterek.Szin_GridAktSorHatter);
                        foreBrush = new SolidBrush(PrgParameterek.Szin_GridAktSorFelirat);
                    }
                    
                }
            }
            catch
            {
            }
            finally
            {
                base.Paint(g, bounds, source, rowNum,
                           backBrush, foreBrush, alignToRight);
                if (backBrush != eredetiHatter) backBrush.Dispose();
                if (foreBrush != eredetiFelirat) foreBrush.Dispose();
            }
        }

        protected override void Edit(
                    System.Windows.Forms.CurrencyManager source,
                    int rowNum,
                    System.Drawing.Rectangle bounds,
                    bool readOnly)
        {
            {
                try
                {
                    // Every edit request just hides the edit box, so the column stays display-only
                    // whatever readOnly says.
                    this.HideEditBox();
                }
                catch
                {
                    Uzen.Hiba("Szerkesztési hiba");
                }
            }
        }

        protected override void Edit(
                CurrencyManager source,
                int rowNum,
                Rectangle bounds,
                bool readOnly,
                string instantText)
        {
            try
            {
                // Same for the instantText overload.
                this.HideEditBox();
            }
            catch
            {
                Uzen.Hiba("Szerkesztési hiba");
            }
        }

        protected override void Edit(
                CurrencyManager source,
                int rowNum,
                Rectangle bounds,
                bool readOnly,
                string instantText,
                bool cellIsVisible)
        {
            try
            {
                // Same for the overload with cellIsVisible.
                this.HideEditBox();
            }
            catch
            {
                Uzen.Hiba("Szerkesztési hiba");
            }
        }

    }
#endregion

    #region a nem szerkeszthető listák oszlopa
    /// <summary>
    /// Display-only column bound by name to a field of the bound table.
    /// </summary>
    public class ListaOszlop : DataGridTextBoxColumn
    {

        public ListaOszlop(string mezoNev)
        {
            this.HeaderText = mezoNev;
            MappingName = mezoNev;
            NullText="";
            // The three format sections cover positive, negative and zero values: 3.456 shows as
            // 3.46, -2.5 as -2.5 and 0 as an empty cell. Null values are also blank through
            // NullText.
            Format = "0.##;-0.##;#.##";
        }
        public ListaOszlop(string mezoNev, string oszlopFelirat, int oszlopSzelesseg, HorizontalAlignment oszlopIgazitas)
        {
            this.HeaderText = oszlopFelirat;
            MappingName = mezoNev;
            this.Width = oszlopSzelesseg;
            this.Alignment = oszlopIgazitas;
            NullText = "";
            Format = "0.##;-0.##;#.##";
        }

        public ListaOszlop(string mezoNev, string oszlopFelirat, int oszlopSzelesseg, HorizontalAlignment oszlopIgazitas,bool szamFormazas)
        {
            this.HeaderText = oszlopFelirat;
            MappingName = mezoNev;
            this.Width = oszlopSzelesseg;
            this.Alignment = oszlopIgazitas;
            NullText = "";
            // Without szamFormazas no Format is set and values show in their default text form.
            if (szamFormazas)
                Format = "0.##;-0.##;#.##";
        }

        protected override void Edit(CurrencyManager source, int rowNum, System.Drawing.Rectangle bounds, bool readOnly)
        {
            
            {
                try
                {
                    // Hides the edit box on every edit request, keeping list rows read-only.
                    this.HideEditBox();
                }
                catch
                {
                    Uzen.Hiba("Szerkesztési hiba");
                }
            }
        }

        protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText)
        {
            
            {
                try
                {
                    this.HideEditBox();
                }
                catch
                {
                    Uzen.Hiba("Szerkesztési hiba");
                }
            }

        }

        protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
        {
            
            {
                try
                {
                    this.HideEditBox();
                }
                catch
                {
                    Uzen.Hiba("Szerkesztési hiba");
                }
            }
        }
    }
#endregion

    #region Dgrd_alap
    //alkalmazás-szintű DataGrid. Alapel beállítások vannak benne
    public class Dgrd_Alap : DataGrid
    {
        //privát változók
        private int hitRow;
        /// <summary>
        /// hitRow and hitCol remember the cell the tooltip last described, so the tooltip text is
        /// reset only when the mouse enters a different cell.
        /// </summary>
        private int hitCol;
        private ToolTip toolTip1;
        private bool vanToolTip = false;

        //metódusok
        public Dgrd_Alap()
        {
            // Fills the parent and shows no caption, border or column sorting.
            this.Dock = DockStyle.Fill;
            this.AllowSorting = false;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.CaptionVisible = false;
            // Mono: a DataGrid görgetéskor nem küld Scroll eseményt
            HorizScrollBar.ValueChanged += delegate { OnScroll(EventArgs.Empty); };
            VertScrollBar.ValueChanged += delegate { OnScroll(EventArgs.Empty); };
        }
        // Tables must set VanToolTip property to true 
        // to allow tooltips
        public bool VanToolTip
        {
            get
            {
                return vanToolTip;
            }
            set
            {
                vanToolTip = value;
                // The null check means a repeated true does not subscribe to MouseMove twice. The
                // hit cell is reset to -1 so the next move over any cell shows a tip.
                if (vanToolTip)
                {
                    hitRow = -1;
                    hitCol = -1;
                    if(toolTip1==null)
                    { 
                        toolTip1 = new System.Windows.Forms.ToolTip();
                        //az alkalmazásparaméterekből vesszük a beállításokat
                        toolTip1.InitialDelay = Altalanos.ToolTipKesleltetes;
                        this.MouseMove += new MouseEventHandler(HandleMouseMove);
                    }
                }
                else
                {
                    if (toolTip1 != null)
                    {
                        // Removing a newly created delegate works because delegates compare equal
                        // by method and target. The tooltip is disposed and cleared so a later
                        // true builds a fresh one.
                        this.MouseMove -= new MouseEventHandler(HandleMouseMove);
                        toolTip1.Dispose();
                        toolTip1 = null;
                    }
                }

            }
        }

        //a griden lévő görgető sávok public-ként elérhetők lesznek, akár tagfüggvényekbe is be lehet rakni
        public ScrollBar VGorditoSav
        {
            // VGorditoSav exposes the horizontal bar and FGorditoSav the vertical one.
            get { return HorizScrollBar; }
        }
        public ScrollBar FGorditoSav
        {
            get { return VertScrollBar; }
        }

        //egyedi property-k, melyek bizonyos sávok ablakon lévő magassága,szélessége lekérdezik. (Csak láthatóak)
        public int VGorditosavMagassag
        {
            get 
            {
                // Reports the horizontal bar's height only while it is visible, else 0;
                // Dgrd_FixTabla subtracts it from the grid height to get the space left for rows.
                if (HorizScrollBar != null)
                    if (HorizScrollBar.Visible)
                        return HorizScrollBar.Height;
                    else return 0;
                else return 0;
            }
        }
        public int FGorditosavSzelesseg
        {
            get
            {
                if (VertScrollBar != null)
                    if (VertScrollBar.Visible)
                        return VertScrollBar.Width;
                    else return 0;
                else return 0;
            }
        }


        public void SorScroll(int sorSzam)
        {
            // Scrolls vertically by feeding a ThumbTrack event with the target row position into
            // the grid's own scroll handler; nothing happens without a data source.
            if (this.DataSource != null)
                GridVScrolled(this, new ScrollEventArgs(ScrollEventType.ThumbTrack, sorSzam));
        }
        public void OszlopScroll(int oszlopSzam)
        {
            if (this.DataSource != null)
                GridHScrolled(this, new ScrollEventArgs(ScrollEventType.ThumbTrack, oszlopSzam));
        }

        public void KijelolesMegszuntetes()
        {
            this.ResetSelection();
        }

        //visszatéríti az aktuális dataTable-bejegyzest a hozzá tartozó TableView-értékkel
        public DataRow AktSor
        {
            get
            {
                if (this.DataSource == null) return null;
                // The CurrencyManager for the same DataSource and DataMember pair tracks the
                // grid's current row. Its Current is cast to DataRowView, so this works only for
                // DataTable or DataView sources, and an empty list gives null.
                CurrencyManager cm = (CurrencyManager)this.BindingContext[this.DataSource, this.DataMember];
                //ha nem üres a grid akkor               
                if (cm.Count != 0)
                {
                    DataRowView aktSor = (DataRowView)cm.Current;
                    return aktSor.Row;
                }
                return null;
            }
        }

        //privát eventkezelők
        private void HandleMouseMove(object sender, MouseEventArgs e)
        {
            // Tooltips appear only over cells; moving within the same cell changes nothing.
            DataGrid.HitTestInfo Pos = this.HitTest(e.X, e.Y);
            if (Pos.Type == DataGrid.HitTestType.Cell)
            {
                if (Pos.Row != hitRow || Pos.Column != hitCol)
                {
                    hitRow = Pos.Row;
                    hitCol = Pos.Column;
                    // The tooltip is switched off and on around SetToolTip to restart it for the
                    // new cell, whose value's ToString gives the text.
                    if (toolTip1 != null && toolTip1.Active) toolTip1.Active = false;
                    toolTip1.SetToolTip(this, this[hitRow, hitCol].ToString());
                    toolTip1.Active = true;
                }
            }
        }

        //nem lehet bindelésnél csak DataSource-t létrehozni, viszont ha üres tábla van kötve, és utána
        //kapunk egy értéket, akkor nem jelenik meg, csak ha töltünk. 
        //emiatt ezzel a függvénnyel lehet adat csatolása:
        public void AdatForras(DataTable adatForras)
        {
            // eng is true when the grid is enabled or its parent is disabled, so a grid that looks
            // disabled only through its parent comes back enabled.
            bool eng = this.Enabled || (Parent != null && !Parent.Enabled); // Mono: modális ablak alatt a szülő tiltottnak látszik
            this.SuspendLayout();
            // The source is swapped while the grid is disabled and layout is suspended, then the
            // saved state is restored.
            this.Enabled = false;
            this.DataSource = adatForras;
            this.Enabled = eng;
            this.ResumeLayout();
        }

        public void AdatForras(DataView adatForras)
        {
            // Same sequence for a DataView source.
            bool eng = this.Enabled || (Parent != null && !Parent.Enabled); // Mono: modális ablak alatt a szülő tiltottnak látszik
            this.SuspendLayout();
            this.Enabled = false;
            this.DataSource = adatForras;
            this.Enabled = eng;
            this.ResumeLayout();
        }
    
    
        
         protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            // On re-enable both scroll bars are enabled explicitly as well.
            if (Enabled)
            {//Szóval nem lehet bentragadni a sav-ban!
                this.HorizScrollBar.Enabled = true;
                this.VertScrollBar.Enabled = true;

            }
        }
    }
    #endregion alkalmazásszintű grid

    #region Fixtábla grid
    //Fix tábla grid: 
    //amikor helyet tud biztosítani, hogy a cellák kirajzolási területe maradéktalanul lefedi az ablakot,
    //akkor a 0. elemet ráillesztjük a grid gördülősávjára (azaz 0. elemhez mozgunk)
    //nem jelenik meg a fejléc.
    //ezt egy  DataGrid-ből levezetett osztályban implementálom, ami viszont alapból alkalmazásszintű
    //grid, szóval nem tartalmazza a tabstyles kitöltését
    public class Dgrd_FixTabla : Dgrd_Alap
    {
        public Dgrd_FixTabla()
        {
            this.Dock = DockStyle.Fill;
            this.AllowSorting = false;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // Column headers are hidden, so the whole height goes to rows.
            this.ColumnHeadersVisible = false;
            this.CaptionVisible = false;
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // A table style named after DataMember and a bound source are both needed, since the
            // row height comes from that style.
            if (!this.TableStyles.Contains(this.DataMember) || this.DataSource == null) return;
            int sMagassag = this.TableStyles[this.DataMember].PreferredRowHeight;
            // Rows 20 pixels high, 100 pixels free (5 rows) and a bar maximum of 9: a value of 6
            // or more leaves empty space under the last row, so the value becomes 9 - 5 + 1 = 5.
            // When every row fits, here if 100 were at least (9 + 1) * 20, the value goes to 0.
            if (this.Height - VGorditosavMagassag >= (VertScrollBar.Maximum - VertScrollBar.Value + 2) * sMagassag && this.Height - VGorditosavMagassag < (VertScrollBar.Maximum + 1) * sMagassag)
                VertScrollBar.Value = VertScrollBar.Maximum - (this.Height - VGorditosavMagassag) / sMagassag + 1;
            else
                if (this.Height - VGorditosavMagassag >= (VertScrollBar.Maximum + 1) * sMagassag)
                    VertScrollBar.Value = 0;
            // Repaints so the new scroll position shows at once.
            this.Refresh();

        }
    }
    #endregion

    #region változtatható fejlécmagasság
    public class Dgrd_ValtFejlecMag : Dgrd_Alap
    {
        /// <summary>
        /// Header height in pixels, 13 unless set, matching the DefaultValue attribute.
        /// </summary>
        int fejlecMagassag = 13;

        public Dgrd_ValtFejlecMag()
            : base()
        {
        }
        //a fejlécmagasságot akarjuk specifikálni
        [CategoryAttribute("Layout"),
        BrowsableAttribute(true),
        DescriptionAttribute("Oszlopfejlec magassaga pixel-ben"),
        DefaultValueAttribute(13)]
        public int FejlecMagassag
        {
            get { return fejlecMagassag; }
            set
            {
                fejlecMagassag = value;
                // Calling OnLayout directly reapplies the header height and redoes layout at once;
                // the null argument is passed straight to base.OnLayout.
                OnLayout(null);

            }
        }


        protected override void OnLayout(LayoutEventArgs levent)
        {
            // The header height is written before each base layout and paint, so it is in place
            // whenever the base class measures or draws.
            setColumnHeaderSize();
            base.OnLayout(levent);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            setColumnHeaderSize();
            base.OnPaint(e);
        }

        //beirja a grid-be a megadott fejlécmagasságot
        private void setColumnHeaderSize()
        {
            try
            {
                if (this != null)
                {
                    // A plain DataGrid is created only for its type: GetField with NonPublic does
                    // not return private fields declared in a base class when asked on a derived
                    // type, so the lookup must use DataGrid itself.
                    DataGrid dt = new DataGrid();
                    FieldInfo fieldInfo = dt.GetType().GetField("headerFontHeight", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (fieldInfo == null) return; // Mono DataGrid-jében nincs ilyen mező
                    int headerFontHeight = (int)fieldInfo.GetValue(this);
                    // Negative heights are ignored and leave the grid's current value; any other
                    // value is written into this grid's private field.
                    if (fejlecMagassag >= 0)
                    {
                        fieldInfo.SetValue(this, fejlecMagassag);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
    #endregion
}
