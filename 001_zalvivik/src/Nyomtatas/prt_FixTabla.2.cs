using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace zalvivik.Nyomtatas
{
    public partial class prt_FixTabla
    {
        /// <summary>
        /// A kirajzolt (nagyított) űrlap lapnyi darabjainak bal felső sarkai az űrlap rajzolási
        /// koordinátáiban: soronként balról jobbra, a sorok fentről lefelé. Legalább egy elemet ad.
        /// </summary>
        /// <param name="r">A lap nyomtatható területe (margókon belül)</param>
        private Point[] GeneratePrintingOffsets(Rectangle r)
        {
            // Egy lapra jutó rész: a margókon belüli terület a fejléc és a lábléc sávja nélkül
            int lapSzelesseg = r.Width;
            int lapMagassag = r.Height - feljecEltolas - lablecEltolas;

            // A kirajzolt űrlap mérete, ugyanúgy bejárva, ahogy a DrawControl rajzol
            Size urlapMeret = new Size(0, 0);
            RajzoltMeret(_frm, new Point(0, 0), ref urlapMeret);

            ArrayList eltolasok = new ArrayList();
            int y = 0;
            do
            {
                int x = 0;
                do
                {
                    eltolasok.Add(new Point(x, y));
                    x += lapSzelesseg;
                } while (x < urlapMeret.Width);
                y += lapMagassag;
            } while (y < urlapMeret.Height);

            return (Point[])eltolasok.ToArray(typeof(Point));
        }

        /// <summary>
        /// A vezérlő látható gyerekei közül a kirajzoltak (feliratok és adatrács) jobb alsó
        /// sarkainak legnagyobb értéke, nagyítással, a DrawControl eltolásaival.
        /// </summary>
        private void RajzoltMeret(Control ctl, Point ptOffset, ref Size meret)
        {
            foreach (Control child in ctl.Controls)
            {
                if (child.Visible)
                {
                    Point p = new Point((int)(child.Left * nagyitas), (int)(child.Top * nagyitas));
                    p.Offset(ptOffset.X, ptOffset.Y);

                    if (child is zalvivik.Komponensek.Lbl_Alap)
                    {
                        zalvivik.Komponensek.Lbl_Alap lbl = (zalvivik.Komponensek.Lbl_Alap)child;
                        meret.Width = Math.Max(meret.Width, p.X + FeliratNyomtSzelesseg(lbl) + 1);
                        meret.Height = Math.Max(meret.Height, p.Y + FeliratNyomtMagassag(lbl) + 1);
                    }
                    else if (child is zalvivik.Komponensek.Dgrd_Alap)
                    {
                        // Az adatrács a tábla összes sorát és oszlopát rajzolja, nem csak a látszót
                        int oszlopok = _frm.Tabla.Oszlopok - _frm.Tabla.KezdoOszlop + 1;
                        int sorok = _frm.Tabla.Sorok - _frm.Tabla.KezdoSor + 1;
                        meret.Width = Math.Max(meret.Width, p.X + (int)(oszlopok * _frm.tblOszlopSzelesseg * nagyitas) + 1);
                        meret.Height = Math.Max(meret.Height, p.Y + (int)(sorok * _frm.tblSorMagassag * nagyitas) + 1);
                    }

                    RajzoltMeret(child, p, ref meret);
                }
            }
        }
    }
}
