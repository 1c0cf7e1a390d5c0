/*
 * The layout step of frm_GumiTabla. Load runs it after the header labels, the cell types and the
 * data are in place: it paints the background, places the table name and caption, the two header
 * panels, the fixed-column grid and the docked data grid, sets the size limits that Resize reads,
 * and builds the column styles of both grids from the table's cell types.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using zalvivik.Komponensek;
using zalvivik.Ellenorzes;

namespace zalvivik
{
    public partial class frm_GumiTabla
    {
        /// <summary>
        /// Az űrlap, a panelek, a két grid méreteinek és formázásának beállítása.
        /// Az űrlapformázási tulajdonságok beállítása (háttérszínek, feliratok, oszlopstílusok).
        /// </summary>
        private void UrlapFormazas()
        {
            // Háttérszínek
            this.BackColor = urlapHatterSzin;
            pnl_fej_alap.BackColor = urlapHatterSzin;
            pnl_fej.BackColor = urlapHatterSzin;
            pnl_fej2_alap.BackColor = urlapHatterSzin;
            pnl_fej2.BackColor = urlapHatterSzin;
            dgrd_adat.BackgroundColor = urlapHatterSzin;
            dgrd_FixOszlopok.BackgroundColor = urlapHatterSzin;

            // A tábla neve és felirata a bal felső sarokban, egymás mellett
            this.Text = Tabla.Nev + " (lap:" + Tabla.L_id.ToString() + ")";
            lbl_TablaNev.Text = Tabla.Nev;
            lbl_TablaNev.Top = urlapMargoFennt;
            lbl_TablaNev.Left = urlapMargoBal;
            lbl_TablaNev.Height = tblNevMagassag;
            lbl_TablaNev.Width = tblNevSzelesseg;
            lbl_TablaFelirat.Text = Tabla.Felirat;
            lbl_TablaFelirat.Top = urlapMargoFennt;
            lbl_TablaFelirat.Left = lbl_TablaNev.Left + tblNevSzelesseg + 10;
            lbl_TablaFelirat.Height = tblNevMagassag;
            lbl_TablaFelirat.TextAlign = ContentAlignment.MiddleLeft;

            // A fejlécek a feliratok alatt: balra a fix oszlopoké (pnl_fej2), mellette a gördülő
            // oszlopoké (pnl_fej), így a két fejléc oszlopszám-sora egy vonalba esik
            pnl_fej2_alap.Left = urlapMargoBal;
            pnl_fej2_alap.Top = urlapMargoFennt + tblNevMagassag + 5;
            pnl_fej2_alap.Width = pnl_fej2.Width;
            pnl_fej2_alap.Height = pnl_fej2.Height;
            pnl_fej_alap.Left = pnl_fej2_alap.Left + pnl_fej2_alap.Width;
            pnl_fej_alap.Top = pnl_fej2_alap.Top;
            pnl_fej_alap.Height = pnl_fej.Height;

            // A fix oszlopok gridje a saját fejléce alatt áll; az adatgrid (Dock=Fill) a dokkolási
            // margókkal a gördülő fejléc alá, a fix grid mellé kerül
            dgrd_FixOszlopok.Left = pnl_fej2_alap.Left;
            dgrd_FixOszlopok.Top = pnl_fej2_alap.Top + pnl_fej2_alap.Height;
            dgrd_FixOszlopok.Width = pnl_fej2_alap.Width;
            this.DockPadding.Left = pnl_fej_alap.Left;
            this.DockPadding.Top = pnl_fej_alap.Top + pnl_fej_alap.Height;
            this.DockPadding.Right = urlapMargoJobb;
            this.DockPadding.Bottom = urlapMargoLennt;

            // Panelek méretezése, ahogy a Resize is teszi
            pnl_fej_alap.Width = dgrd_adat.Width - dgrd_adat.FGorditosavSzelesseg;
            dgrd_FixOszlopok.Height = dgrd_adat.Height - dgrd_adat.VGorditosavMagassag;

            // Űrlap maximális méretének meghatározása. A szélesség a teljes fejléc, a margó, egy
            // függőleges gördítősáv és a keret; a sorok száma nem kötött (új sorok jöhetnek), ezért
            // a magasságnak csak a képernyő munkaterülete szab határt.
            int vSzel = SystemInformation.VerticalScrollBarWidth;
            urlapMaxSzelesseg = pnl_fej_alap.Left + pnl_fej.Width + urlapMargoJobb + vSzel + 10;
            urlapMaxMagassag = SystemInformation.WorkingArea.Height;
            this.MaximumSize = new Size(urlapMaxSzelesseg, urlapMaxMagassag);
            lbl_TablaFelirat.Width = urlapMaxSzelesseg - lbl_TablaFelirat.Left - 5;

            this.UrlapMaxMeret();

            dgrd_adat.ReadOnly = Tabla.IrasVedett;
            dgrd_FixOszlopok.ReadOnly = Tabla.IrasVedett;

            // A grid sorai a KezdoSor-adik sortól indulnak; a mezőtípusok KezdoSor..Sorok sorai
            // közül az utolsó a fix sorok utáni (felvett) sorok mintája (GumiTablaOszlop)
            int sorokSzama = Tabla.Sorok - Tabla.KezdoSor + 1;

            // Adatgrid: a fix oszlopok utáni, gördülő oszlopok, oszloponként tblOszlopSzelesseg
            DataGridTableStyle adatStilus = TablaStilus(dgrd_adat.DataMember);
            for (int i = Tabla.FixOszlop + 1; i <= Tabla.Oszlopok; i++)
            {
                adatStilus.GridColumnStyles.Add(Oszlop(i, tblOszlopSzelesseg, sorokSzama));
            }
            dgrd_adat.TableStyles.Clear();
            dgrd_adat.TableStyles.Add(adatStilus);

            // Fix oszlopok gridje: sorszámlálónál elöl a sor sorszáma (s_id) egy egységnyi
            // szélességben, majd a KezdoOszlop..FixOszlop oszlopok a fejléc alsó sorának
            // feliratai szerinti szélességgel (fixOszlopSzelessegek, FejlecFeltoltes)
            string[] tomb = fixOszlopSzelessegek.Split(",".ToCharArray());
            DataGridTableStyle fixStilus = TablaStilus(dgrd_FixOszlopok.DataMember);
            if (Tabla.SorSzamlalo)
            {
                fixStilus.GridColumnStyles.Add(new ListaOszlop("s_id", "s_id", fej2GridOszlopSzelesseg, HorizontalAlignment.Right));
            }
            for (int i = Tabla.KezdoOszlop; i <= Tabla.FixOszlop; i++)
            {
                fixStilus.GridColumnStyles.Add(Oszlop(i, fej2GridOszlopSzelesseg * Altalanos.Konv_int(tomb[i - (Tabla.KezdoOszlop - 1)]), sorokSzama));
            }
            dgrd_FixOszlopok.TableStyles.Clear();
            dgrd_FixOszlopok.TableStyles.Add(fixStilus);

            this.GombIgazitas();
            this.SorvezetoSzinezes();
        }

        /// <summary>
        /// Fejléc és sorfej nélküli, rendezhetetlen táblastílus a grid sormagasságával.
        /// </summary>
        private DataGridTableStyle TablaStilus(string mappingNev)
        {
            DataGridTableStyle stilus = new DataGridTableStyle();
            stilus.MappingName = mappingNev;
            stilus.RowHeadersVisible = false;
            stilus.ColumnHeadersVisible = false;
            stilus.AllowSorting = false;
            stilus.PreferredColumnWidth = tblOszlopSzelesseg;
            stilus.PreferredRowHeight = tblSorMagassag;
            return stilus;
        }

        /// <summary>
        /// Az oszlop-adik tábla oszlop (oNN) stílusa, a mezőtípusokkal, amelyek alapján a cellák
        /// színeződnek.
        /// </summary>
        private GumiTablaOszlop Oszlop(int oszlop, int szelesseg, int sorokSzama)
        {
            MezoInfo[] mezoInfok = new MezoInfo[sorokSzama];
            for (int j = 0; j < sorokSzama; j++)
            {
                mezoInfok[j] = Tabla.MezoTipusok[Tabla.KezdoSor - 1 + j, oszlop - 1];
            }

            GumiTablaOszlop oszl = new GumiTablaOszlop(mezoInfok, sorokSzama);
            oszl.HeaderText = "o" + oszlop.ToString("00");
            oszl.MappingName = "o" + oszlop.ToString("00");
            oszl.Width = szelesseg;
            oszl.NullText = "";
            oszl.Format = "0.##;-0.##;#.##";
            // A szöveges mezők (3, 9, 10, 16 - Vizsgalatok.MezoEllenorzes) balra, a számok jobbra
            switch (mezoInfok[sorokSzama - 1].Tipus)
            {
                case 3:
                case 9:
                case 10:
                case 16:
                    oszl.Alignment = HorizontalAlignment.Left;
                    break;
                default:
                    oszl.Alignment = HorizontalAlignment.Right;
                    break;
            }
            return oszl;
        }
    }
}
