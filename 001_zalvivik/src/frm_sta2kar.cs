/*
 * Edits one data sheet, identified by int_id and l_id and held in Tabla. On Load, the controls are
 * enabled from Tabla.CellaTipusok, then filled and bound to Tabla.TblAdatok, then laid out and
 * colored. The save button's Enabled is bound to Tabla.AdatModosult, which gates saving both from
 * the button and from the prompt in OnClosing. A successful save or the load-time control check
 * enables the summary-table buttons, which open further tables for the same int_id and l_id.
 */
using System;
using System.Windows.Forms;

using zalvivik.Komponensek;
using zalvivik.Tablak;
using zalvivik.Nyomtatas;
using zalvivik.Ellenorzes;

namespace zalvivik
{
    /// <summary>
    /// Kari adatlap űrlap kezelése
    /// </summary>
    public partial class frm_sta2kar : Frm_StaAlap
    {
        public frm_sta2kar(int int_id, int l_id)
        {
            InitializeComponent();
            // Tabla is created after InitializeComponent and before the form is shown, because the
            // Load handler and every other method read it.
            Tabla = new Sta2Adatok(int_id, l_id);
        }

        private void frm_sta2kar_Load(object sender, EventArgs e)
        {
            LapTulajdonsagokBeolv();
            Vizsgalatok.VezElemEngedelyezes(this, Tabla.CellaTipusok, true);
            AdatFeltoltes();
            UrlapFormazas();
            // Added after AdatFeltoltes, so the binding takes hold only once the data is loaded
            // and bound.
            btn_Ment.DataBindings.Add("Enabled", Tabla, "AdatModosult");
            // Cleared before the explicit resize call, so that call and every later resize run
            // with mostLoad already false.
            mostLoad = false;
            Frm_StaAlap_Resize(null, null);
        }

        /// <summary>
        /// There are four outcomes when Tabla.AdatModosult is set: Cancel keeps the form open, No
        /// closes without saving, and Yes closes only if AdatMentes returns true. With no change,
        /// the close goes ahead.
        /// </summary>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            DialogResult result;
            bool ok = true;
            if (Tabla.AdatModosult)
            {
                result = MessageBox.Show(this, "Kívánja menteni a(z) '" + Tabla.Nev + "' adatait?", "Adatmentés", MessageBoxButtons.YesNoCancel);
                if (result == DialogResult.Cancel)
                    ok = false;
                else
                    if (result == DialogResult.Yes)
                        if (!AdatMentes())
                            ok = false;
                        else
                            ok = true;
            }

            e.Cancel = !ok;

            // Even when the save prompt allowed closing, GyerekUrlapNyitva can still cancel it for
            // this int_id and l_id.
            base.OnClosing(e);
            if (!e.Cancel)
                e.Cancel = Altalanos.GyerekUrlapNyitva(Tabla.Int_id, Tabla.L_id, (frm_Fomenu)MdiParent);
        }

        private void UrlapFormazas()
        {
            pnl_fejlec.BackColor = PrgParameterek.Szin_FejlecHatter;
            pnl_Adat.BackColor = PrgParameterek.Szin_UrlapHatter;
            int vert = SystemInformation.VerticalScrollBarWidth;
            int hor = SystemInformation.HorizontalScrollBarHeight;
            // With the designer sizes and a 17-pixel scroll bar, this is 5 + 558 + 5 + 17 + 1 =
            // 586.
            urlapMaxSzelesseg = pnl_fejlec.Left + pnl_fejlec.Width + 5 + vert + 1;
            // pnl_Adat is docked Fill, so its current Top and Height are used; with the designer
            // values 135 + 407 + 40 + 27 + 17 = 626.
            urlapMaxMagassag = pnl_Adat.Top + pnl_Adat.Height + 40 + 27 + hor;
            UrlapMaxMeret();
            this.Text = Tabla.Nev + " (lap:" + Tabla.L_id.ToString() + ")";

            tbx_Nev.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_Rovid_nev.BackColor = PrgParameterek.Szin_UrlapHatter;
            tbx_Azonosito_kar.BackColor = PrgParameterek.Szin_UrlapHatter;

            GombIgazitas();
        }

        private void GombIgazitas()
        {
            int hely = 5;
            // This lays the four buttons out right to left with 5-pixel gaps. With 70-pixel
            // buttons the panel is (70 + 5) * 4 = 300 wide, and the Left values are Bezar 230,
            // Nyomtat 155, LapVizsgalat 80 and Ment 5.
            pnl_GombSor.Width = (btn_Bezar.Width + hely) * 4;
            pnl_GombSor.Height = btn_Bezar.Height;
            btn_Bezar.Left = pnl_GombSor.Width - btn_Bezar.Width;
            int l = btn_Bezar.Left;
            // Only children that are Button instances are moved to the top of the panel.
            foreach (Control item in pnl_GombSor.Controls)
                if (item is Button)
                    item.Top = 0;
            btn_Nyomtat.Left = l - btn_Nyomtat.Width - hely;
            l = btn_Nyomtat.Left;
            btn_LapVizsgalat.Left = l - btn_LapVizsgalat.Width - hely;
            l = btn_LapVizsgalat.Left;
            btn_Ment.Left = l - btn_Ment.Width - hely;
            // Puts the right edge of the row 5 pixels inside pnl_Adat's right edge, and its top 10
            // pixels below pnl_Adat.
            pnl_GombSor.Left = (pnl_Adat.Left + pnl_Adat.Width) - pnl_GombSor.Width - 5;
            pnl_GombSor.Top = pnl_Adat.Top + pnl_Adat.Height + 10;
        }

        private void btn_Bezar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btn_Ment_Click(object sender, EventArgs e)
        {
            string uzenet;
            uzenet = "Biztosan menti a " + Tabla.Nev + " adatlap adatait?";
            if (MessageBox.Show(uzenet, "Adatlap mentés", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (AdatMentes())
                {
                    // Runs only after a successful save: the sheet is marked unchecked by its l_id
                    // and the main menu's list is refreshed.
                    Vizsgalatok.AdalapNemEllenorzott(Tabla.L_id.ToString());
                    ((frm_Fomenu)MdiParent).LajstromFrissites(false);
                    Uzen.Info("Az adatlap mentése befejeződött.");
                }
                else
                {
                    Uzen.Hiba("Az adatlap mentése során hiba lépett fel.");
                }
            }
        }

        private void btn_Nyomtat_Click(object sender, EventArgs e)
        {
            try
            {
                // The success message appears only when PrintSta2Kar returns true. Exceptions are
                // shown as errors, and the cursor is reset in either case.
                if (prt_StaTabla.PrintSta2Kar(Tabla)) 
                    Uzen.Info("A nyomtatás befejeződött.");
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void GombEngedelyezes(bool tilt)
        {
            // The argument is assigned directly to Enabled, so false disables all three panels.
            pnl_Adat.Enabled = pnl_fejlec.Enabled = pnl_GombSor.Enabled = tilt;
        }

        #region Összesítő táblák nyitása
        private void btn_a02t22_Click(object sender, EventArgs e)
        {
            // The panels are disabled while FixTablaNyitas runs. The button's Text is passed as
            // the table name, so renaming a button changes what opens.
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a02t22.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a02t22_e_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a02t22_e.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a02t22_u_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a02t22_u.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a02t23_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a02t23.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }

        private void btn_a02t36_Click(object sender, EventArgs e)
        {
            GombEngedelyezes(false);
            FixTablaNyitas(this, btn_a02t36.Text, Tabla.Int_id, Tabla.L_id);
            GombEngedelyezes(true);
        }
        #endregion

        #region Adatok feltöltése
        private void AdatFeltoltes()
        {
            StaTablaFelirat(Tabla.Nev, pnl_Adat);
            // The combo's list is filled before AdatBinding attaches its binding.
            cbx_a02g02c02.Feltolt("select megnevezes as Szoveg from karivezbeosztasok order by azonosito");
            AdatBinding();
            // Runs after binding, so the control check sees the loaded values.
            TablakTolthetoek();
        }
        #endregion

        #region Adatok mentése
        private bool AdatMentes()
        {
            try
            {
                // This commits any edit pending in the bound controls into TblAdatok, so
                // validation and the save see the latest input.
                BindingContext[Tabla.TblAdatok].EndCurrentEdit();
                // If validation fails, the method returns false without saving. On a successful
                // save, the summary buttons are unlocked.
                if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, Tabla.CellaTipusok))
                {
                    if (Tabla.AdatMentes())
                    {
                        gpb_Tbl_Osszesito_Gombok.Enabled = true;
                        return true;
                    }
                    else
                        return false;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Exceptions from committing, checking or saving are shown and reported as false.
                Uzen.Hiba(ex.Message);

                return false;
            }
        }

        /// <summary>
        /// Kari adatlap űrlap komponensekhez adatok hozzákötése (bindELÉSE)
        /// </summary>
        private void AdatBinding()
        {
            // The header labels and the three read-only boxes are set once from the lookup
            // objects. Only the six a02g02 fields are bound to columns of TblAdatok.
            lbl_int_id.Text = Tabla.IntTorzs.FormazottAzonosito;
            lbl_l_id.Text = Tabla.L_id.ToString();
            tbx_Rovid_nev.Ertek = Tabla.KarTorzs.Rovid_nev;
            tbx_Nev.Ertek = Tabla.KarTorzs.Nev;
            tbx_Azonosito_kar.Ertek = Tabla.KarTorzs.FormazottAzonosito;
            tbx_a02g02c01.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a02g02c01"));
            cbx_a02g02c02.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a02g02c02"));
            tbx_a02g02c03.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a02g02c03"));
            tbx_a02g02c04.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a02g02c04"));
            tbx_a02g02c05.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a02g02c05"));
            tbx_a02g02c06.DataBindings.Add(new Binding("Ertek", Tabla.TblAdatok, "a02g02c06"));
        }
        #endregion

        #region: Űrlapelemek értékének változása során az adatmódosult esemény kiváltása
        private void cbx_a02g02c02_Click(object sender, EventArgs e)
        {
            // A click on the combo marks the data modified, even if the value is left unchanged,
            // which enables the save button through its binding.
            Tabla.AdatModosult = true;
        }
        #endregion

        /// <summary>
        /// Az összesítő táblák gombjainak aktívvá tétele, ha a lap vezérlőelemei rendben vannak
        /// </summary>
        private void TablakTolthetoek()
        {
            // Enables the summary group only when this check returns true. AdatMentes can later
            // enable it, but this method is the only one here that disables it.
            if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, Tabla.CellaTipusok, -1, false))
                gpb_Tbl_Osszesito_Gombok.Enabled = true;
            else
                gpb_Tbl_Osszesito_Gombok.Enabled = false;
        }

        #region Vizsgálat == Ellenőrzés, de csak az adott lapra vonatkozóan
        /// <summary>
        /// A lap ellenőrzését hajtja végre és megjeleníti a hibák listáját
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_LapVizsgalat_Click(object sender, EventArgs e)
        {
            // The summary is computed in the database first, so the sheet check that follows works
            // on fresh totals.
            Osszesitesek os = new Osszesitesek();
            os.OsszesitesBazisban(Tabla.Int_id, Tabla.L_id, "");
            Vizsgalatok.AdatlapVizsgalat(Tabla.Int_id, Tabla.L_id, (frm_Fomenu)MdiParent);
        }
        #endregion
    }
}
