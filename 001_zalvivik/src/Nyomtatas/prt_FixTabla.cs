/*
 * Prints the current state of a frm_FixTabla form to the default printer as one page, with a
 * header, the form's drawn contents and the date. Print sets up a PrintDocument, and its PrintPage
 * handler sets the drawing units, writes the header, then walks the form's control tree. Lbl_Alap
 * labels and the data grid are each redrawn at the form's print scale; the grid is drawn cell by
 * cell from the form's table. The scale factor and the form reference are shared state, and Print
 * stores both before any drawing runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using zalvivik;

namespace zalvivik.Nyomtatas
{
    public partial class prt_FixTabla
    {
        private frm_FixTabla _frm = null;
        private int _iCurrentPageIndex = 0;
        /// <summary>
        /// Print scale taken from the form's NyomtatasiNagyitas. It multiplies every control
        /// position, cell size and font size.
        /// </summary>
        private float nagyitas = 1;
        /// <summary>
        /// Shifts the form contents down so they clear the header line. It also lowers the top
        /// margin: the margin becomes 30 - 20 = 10.
        /// </summary>
        private int feljecEltolas = 20;
        /// <summary>
        /// Distance of the date footer above the bottom margin.
        /// </summary>
        private int lablecEltolas = 20;
        private Color szin_tiltottCella = Color.LightGray;
        private Color cimkeHatterSzin = Color.White;
        private Color cimkeVonalSzin = Color.Black;

        public prt_FixTabla()
        {
        }
        public prt_FixTabla(zalvivik.frm_FixTabla frm)
        {
            this._frm = frm;
            nagyitas=_frm.NyomtatasiNagyitas;
        }

        public void Print()
        {
            // If the parameterless constructor was used, _frm is still null, so Print(Form)
            // returns without printing.
            Print(_frm);
        }
        public void Print(Form frm)
        {
            if (frm == null)
                return;
            // The cast throws InvalidCastException if the form is not a frm_FixTabla. The scale is
            // read again so a change on the form since construction is used.
            this._frm = (zalvivik.frm_FixTabla)frm;
            nagyitas=_frm.NyomtatasiNagyitas;

            PrintDocument pd = new PrintDocument();
            pd.BeginPrint += new PrintEventHandler(this.PrintDocument_BeginPrint);
            pd.PrintPage += new PrintPageEventHandler(this.PrintDocument_PrintPage);
            pd.DefaultPageSettings.Margins.Top=30-feljecEltolas;
            pd.DefaultPageSettings.Margins.Bottom=30;
            pd.DefaultPageSettings.Margins.Left=30;
            pd.DefaultPageSettings.Margins.Right=30;
            pd.DocumentName="FIRSTAT lapsorszám:"+_frm.Tabla.L_id.ToString();
            // Landscape only when the form's NyomtatasiPozicio is 2; any other value prints
            // portrait.
            pd.DefaultPageSettings.Landscape=(_frm.NyomtatasiPozicio == 2);
            pd.Print();
        }

        private void DrawForm(Graphics g, Point ptOffset)
        {
            DrawControl(_frm, ptOffset, g);
        }

        /// <summary>
        /// Recurses depth-first, so each child's position is its scaled Left/Top plus the parent's
        /// printed position. An invisible control hides its whole subtree.
        /// </summary>
        private void DrawControl(Control ctl, Point ptOffset, Graphics g)
        {
            foreach (Control child in ctl.Controls)
            {
                if (child.Visible)
                {
                    Point p = new Point((int)(child.Left * nagyitas), (int)(child.Top * nagyitas));
                    p.Offset(ptOffset.X, ptOffset.Y);

                    if (child is zalvivik.Komponensek.Lbl_Alap)
                    {
                        DrawFelirat((zalvivik.Komponensek.Lbl_Alap)child, p, g);
                    }
                    else if (child is zalvivik.Komponensek.Dgrd_Alap)
                    {
                        DrawAdatRacs((zalvivik.Komponensek.Dgrd_FixTabla)child, p, g);
                    }

                    // Descends into every visible child, including labels and grids that were
                    // already drawn.
                    DrawControl(child, p, g);
                }
            }
        }
        private int FeliratNyomtMagassag(zalvivik.Komponensek.Lbl_Alap felirat)
        {
            // d is the unscaled size of one grid step: (Height - NyujtasY) / OsszevonasY, using
            // integer division. The height is scaled end minus scaled start, so adjacent labels
            // share an edge after rounding. Example: Height 40, NyujtasY 0, OsszevonasY 2, gridY
            // 3, scale 0.9 gives d=20, sY=54, end=90, h=36. OsszevonasY of 0 throws
            // DivideByZeroException.
            int d=(felirat.Height-felirat.NyujtasY)/felirat.OsszevonasY;
            int sY=(int)(felirat.gridY*d*nagyitas);
            int h=(int)((felirat.gridY+felirat.OsszevonasY)*d*nagyitas-sY);
            return h;
        }
        private int FeliratNyomtSzelesseg(zalvivik.Komponensek.Lbl_Alap felirat)
        {
            int d=(felirat.Width-felirat.NyujtasX)/felirat.OsszevonasX;
            int sX=(int)(felirat.gridX*d*nagyitas);
            int w=(int)((felirat.gridX+felirat.OsszevonasX)*d*nagyitas-sX);
            return w;
        }
        private void DrawFelirat(zalvivik.Komponensek.Lbl_Alap lbl, Point p, Graphics g)
        {
            // The container keeps the unit, clip and rotation set below from leaking into later
            // drawing. EndContainer restores them.
            GraphicsContainer container = g.BeginContainer();
            // Mono alatt a konténer visszaáll Display egységre, és a vágást még egyszer kicsinyíti
            g.PageUnit = GraphicsUnit.Point;
            g.ResetClip();

            // The label background is filled only when cimkeHatterSzin differs from the form's
            // BackColor.
            if (cimkeHatterSzin != _frm.BackColor)
            {
                g.FillRectangle(new SolidBrush(cimkeHatterSzin), p.X, p.Y, FeliratNyomtSzelesseg(lbl), FeliratNyomtMagassag(lbl));
            }

            if (lbl.BorderStyle != BorderStyle.None)
                g.DrawRectangle(new Pen(new SolidBrush(cimkeVonalSzin)), p.X, p.Y, FeliratNyomtSzelesseg(lbl), FeliratNyomtMagassag(lbl));

            int px, py, width, height;

            if (lbl.Forgatas == 0)
            {
                px = p.X;
                py = p.Y;
                width = FeliratNyomtSzelesseg(lbl);
                height = FeliratNyomtMagassag(lbl);
            }
            else
            {
                // For rotated labels the origin moves to the label's bottom-left corner. The 270°
                // turn makes text run bottom to top, so width and height are swapped.
                px = 0;
                py = 0;
                width = FeliratNyomtMagassag(lbl);
                height = FeliratNyomtSzelesseg(lbl);

                g.TranslateTransform(p.X, p.Y + FeliratNyomtMagassag(lbl));
                g.RotateTransform(270);
            }

            Font fnt = lbl.Font;
            fnt = new Font(fnt.FontFamily, fnt.Size * nagyitas);

            float x = 0, y = 0;
            // Only the three Middle alignments are positioned. Any other TextAlign leaves x and y
            // at 0, so the text starts at the label's top-left corner.
            switch (lbl.TextAlign)
            {
                case ContentAlignment.MiddleLeft:
                    {
                        x = 0;
                        y = height / 2 - g.MeasureString(lbl.Text, fnt).Height / 2;
                        break;
                    }
                case ContentAlignment.MiddleRight:
                    {
                        x = width - g.MeasureString(lbl.Text, fnt).Width;
                        y = height / 2 - g.MeasureString(lbl.Text, fnt).Height / 2;
                        break;
                    }
                case ContentAlignment.MiddleCenter:
                    {
                        x = width / 2 - g.MeasureString(lbl.Text, fnt).Width / 2;
                        y = height / 2 - g.MeasureString(lbl.Text, fnt).Height / 2;
                        break;
                    }
            }
            g.DrawString(lbl.Text, fnt, new SolidBrush(cimkeVonalSzin), px + x, py + y);
            g.EndContainer(container);
        }
        private void DrawAdatRacs(zalvivik.Komponensek.Dgrd_FixTabla adatGrid, Point p, Graphics g)
        {
            float x = 0, y = 0;
            string szoveg = "";

            try
            {
                Font fnt = adatGrid.Font;
                fnt = new Font(fnt.FontFamily, fnt.Size*nagyitas);
                int px, py, width, height;
                int idx, idy;

                // KezdoSor/KezdoOszlop are 1-based, so subtracting 1 gives the first 0-based table
                // index. The loop runs through the last row and column inclusive. idx/idy re-base
                // these to 0 for both the grid indexer and the cell positions.
                for (int i = _frm.Tabla.KezdoSor - 1; i <= _frm.Tabla.Sorok - 1; i++)
                {
                    for (int j = _frm.Tabla.KezdoOszlop - 1; j <= _frm.Tabla.Oszlopok - 1; j++)
                    {
                        idx = j - (_frm.Tabla.KezdoOszlop-1);
                        idy = i - (_frm.Tabla.KezdoSor - 1);
                        // Each cell edge is computed as scaled end minus scaled start, as for
                        // labels, so neighbouring cells meet without gaps. Example: width 50,
                        // scale 0.9, idx 1 gives px=45, width=45.
                        px = (int)(idx * _frm.tblOszlopSzelesseg * nagyitas);
                        width = (int)((idx + 1) * _frm.tblOszlopSzelesseg * nagyitas - px);
                        py = (int)(idy * _frm.tblSorMagassag * nagyitas);
                        height = (int)((idy + 1) * _frm.tblSorMagassag * nagyitas - py);

                        // Zero values print blank. Other values use up to two decimals, e.g.
                        // 3.14159 becomes "3.14" and -2.5 becomes "-2.5".
                        if (Altalanos.Konv_double(adatGrid[idy,idx]) == 0)
                            szoveg = string.Empty;
                        else
                            szoveg = Altalanos.Konv_double(adatGrid[idy,idx]).ToString("0.##;-0.##;#.##");

                        // Cells whose MezoTipusok entry is not Engedelyezett are shaded light
                        // gray. All other cells are filled white.
                        if (_frm.Tabla.MezoTipusok[i, j].Engedelyezett)
                            g.FillRectangle(new SolidBrush(cimkeHatterSzin), p.X + px, p.Y + py, width, height);
                        else
                           g.FillRectangle(new SolidBrush(szin_tiltottCella), p.X + px, p.Y + py, width, height);

                        g.DrawRectangle(new Pen(new SolidBrush(cimkeVonalSzin)), p.X + px, p.Y + py, width, height);

                        // The text is right-aligned in the cell and centred vertically. height / 2
                        // is integer division.
                        x = (int)width - g.MeasureString(szoveg, fnt).Width;
                        y = (int)height / 2 - g.MeasureString(szoveg, fnt).Height / 2;

                        g.DrawString(szoveg, fnt, new SolidBrush(cimkeVonalSzin), p.X + px + x, p.Y + py + y);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception stops the grid drawing at that cell and is reported through
                // Uzen.Hiba with its message.
                Uzen.Hiba(ex.Message);
            }
        }

        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            // Resets the page counter so a new print job starts from the first offset.
            _iCurrentPageIndex = 0;
        }

        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle r = new Rectangle(e.MarginBounds.Location, e.MarginBounds.Size);
            Point[] rgPagePrintingOffsets = GeneratePrintingOffsets(r);

            // Mono (libgdiplus) a nyomtatón a szöveget pontban helyezi el, a vonalakat 1/100 hüvelykben:
            // pontban rajzolva, 0,72-es nagyítással mindkettő 1/100 hüvelyk
            e.Graphics.PageUnit = GraphicsUnit.Point;
            // 1 point is 1/72 inch, and scaling by 0.72 makes one unit 1/100 inch. That matches
            // MarginBounds and the page settings, which are also in hundredths of an inch.
            e.Graphics.ScaleTransform(0.72f, 0.72f);
            e.Graphics.SetClip(r);
            // Negating the page's offset moves the part of the form for this page to the margin
            // origin. The header shift is then added to push it below the header.
            Point ptOffset=new Point(-rgPagePrintingOffsets[_iCurrentPageIndex].X, -rgPagePrintingOffsets[_iCurrentPageIndex].Y);
            ptOffset.Offset(r.X, r.Y+feljecEltolas);
            zalvivik.Tablak.Intezmeny leiro=new zalvivik.Tablak.Intezmeny(_frm.Tabla.Int_id );
            string fejlec="[ "+leiro.FormazottAzonosito +" ] - [ lap: "+_frm.Tabla.L_id.ToString() +" ] - "+leiro.Nev;
            Font fnt = new Font("Microsoft Sans Serif", 8.25f);
            // The header is drawn at Left/Top margin, where Top is 10 with the default shift. That
            // puts it 20 units above where the form contents start.
            e.Graphics.DrawString(fejlec,fnt, new SolidBrush(cimkeVonalSzin),e.PageSettings.Margins.Left, e.PageSettings.Margins.Top);
            DrawForm(e.Graphics, ptOffset);
            e.Graphics.DrawString(System.DateTime.Today.ToShortDateString(), fnt, new SolidBrush(cimkeVonalSzin),e.PageSettings.Margins.Left,e.MarginBounds.Bottom-lablecEltolas);
            // Set if there are more pages left to print
            e.HasMorePages = (_iCurrentPageIndex < (rgPagePrintingOffsets.Length - 1));

            _iCurrentPageIndex++;

            // Overrides the value above, so the job always ends after this one page.
            e.HasMorePages = false;
        }

    }
}
