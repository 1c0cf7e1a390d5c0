/*
 * Event handlers for a two-row form. Most of them set adatmodosult whenever a first-row (s1) or
 * second-row (s2) field changes, but only while _mostLoad is false, so values filled in by code
 * during loading do not count as user edits. OnClosing reads that flag to decide whether to ask
 * about saving, and runs validation and AdatMentes before it lets the form close. The click
 * handlers keep each paired checkbox group mutually exclusive. A first-row combo box choice is
 * copied to the second row when rdb_2sorvan is checked, and Folytato_cella_s2 derives one
 * second-row value from three others.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zalvivik
{
    public partial class frm_a04t01_k : Komponensek.Frm_Alap
    {

        /// <summary>
        /// Computes s2o18 as s2o15 minus s2o16 minus s2o17, with each text converted through
        /// Altalanos.Konv_double. For example, 100, 30 and 20 give 50, stored as "50". Calling
        /// ToString() with no format uses the current culture, so fractional results get that
        /// culture's decimal separator.
        /// </summary>
        void Folytato_cella_s2()
        {
            // Skipped while loading, so the stored s2o18 value is shown as loaded instead of being
            // recalculated from the other fields before they are all filled in.
            if (!_mostLoad)
            {
                double eredmeny = Altalanos.Konv_double(tbx_s2o15.Ertek) - Altalanos.Konv_double(tbx_s2o16.Ertek) - Altalanos.Konv_double(tbx_s2o17.Ertek);
                tbx_s2o18.Ertek = eredmeny.ToString();
            }
        }

        /// <summary>
        /// Has the signature of a CancelEventHandler, so it can be attached to another form's
        /// closing event. It ignores its arguments and calls Close, which goes through the
        /// OnClosing override below, so the save prompt and validation still run.
        /// </summary>
        public void OnClosing_Kulso(object sender, CancelEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Decides whether closing goes ahead. bezar starts true, so an unmodified form closes with
        /// no prompt. When data has changed: Cancel keeps the form open; No closes it without
        /// saving; Yes closes it only if SegedUrlapVezElemEllenorzes passes and AdatMentes then
        /// returns true.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            DialogResult válasz;
            bool bezar = true;

            if (adatmodosult)              //akkor mentjük az adatokat
            {
                válasz = MessageBox.Show(this, "Az űrlap adatai megváltoztak. Menti a változásokat?", "Adatmentés", MessageBoxButtons.YesNoCancel);
                if (válasz == DialogResult.Cancel)
                {
                    bezar = false;//nem zárjuk az űrlapot
                }
                if (válasz == DialogResult.Yes)
                {
                    // Validation runs before saving, so invalid input never reaches AdatMentes. A
                    // failed check keeps the form open so the user can correct it.
                    if (zalvivik.Ellenorzes.Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok))
                    {
                        // The result of AdatMentes decides whether the form closes, so a failed
                        // save leaves the form open with its data intact.
                        bezar = AdatMentes();
                        if (bezar)
                        {
                            this.DialogResult = DialogResult.OK;  //azért kell mert így a belehívó űrlapból is lehet zárni a modal ablakot
                        }
                    }
                    else
                    {
                        bezar = false;
                    }
                }
            }
            // The Cancel flag is set before base.OnClosing, so the Closing event raised by the
            // base class reports the decision already made here.
            e.Cancel = !bezar; //False = nem zárjuk
            base.OnClosing(e);
        }

        #region cella1 változások

        /// <summary>
        /// Every handler in this region does the same thing: it marks the form as modified after a
        /// user change to a first-row field. The flag is only ever set to true here; nothing in
        /// this file clears it.
        /// </summary>
        private void tbx_s1o05_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }


        private void tbx_s1o07_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }
  
        /// <summary>
        /// chk_s1o06 has both this TextChanged handler and a CheckedChanged handler further down.
        /// Each sets the same flag, so either event marks the form modified.
        /// </summary>
        private void chk_s1o06_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s1o01_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void cbx_s1o03_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s1o04_1_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s1o04_2_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void cbx_s1o08_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s1o18_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s1o19_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s1o20_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s1o21_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s1o22_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s1o23_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s1o24_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s1o25_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        /// <summary>
        /// The CheckedChanged handlers cover checkbox state changes, which do not change the
        /// control's text.
        /// </summary>
        private void chk_s1o06_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s1o01_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s1o04_1_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s1o04_2_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        #endregion

        #region cella2 változások

        /// <summary>
        /// Same pattern as the first row: any user change to a second-row field marks the form
        /// modified, and changes made during loading are ignored.
        /// </summary>
        private void tbx_s2o05_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o07_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s2o06_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s2o01_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void cbx_s2o03_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s2o04_1_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void chk_s2o04_2_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void cbx_s2o08_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        /// <summary>
        /// Folytato_cella_s2 writes this field. If this handler is attached to its TextChanged
        /// event, a recalculation after loading also counts as a modification.
        /// </summary>
        private void tbx_s2o18_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o19_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o20_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o21_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o22_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o23_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o24_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o25_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        /// <summary>
        /// These first-row fields, s1o26 and s1o27, sit in the second-row region but follow the
        /// same rule as the others.
        /// </summary>
        private void tbx_s1o26_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }
        
        private void tbx_s1o27_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o26_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }

        private void tbx_s2o27_TextChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
            {
                adatmodosult = true;
            }
        }
        #endregion


        /// <summary>
        /// Makes the two checkboxes act like radio buttons: the partner always gets the opposite
        /// value. Checking _1 clears _2, and unchecking _1 checks _2, so after any click exactly
        /// one of the pair is set.
        /// </summary>
        private void chk_s1o04_1_Click(object sender, EventArgs e)
        {
            chk_s1o04_2.Ertek = !chk_s1o04_1.Ertek;
        }

        private void chk_s1o04_2_Click(object sender, EventArgs e)
        {
            chk_s1o04_1.Ertek = !chk_s1o04_2.Ertek;
        }

        /// <summary>
        /// The same exclusive pairing for the second row's pair of checkboxes.
        /// </summary>
        private void chk_s2o04_1_Click(object sender, EventArgs e)
        {
            chk_s2o04_2.Ertek = !chk_s2o04_1.Ertek;
        }

        private void chk_s2o04_2_Click(object sender, EventArgs e)
        {
            chk_s2o04_1.Ertek = !chk_s2o04_2.Ertek;
        }

		/// <summary>
		/// When rdb_2sorvan is checked, a selection in the first-row combo box is copied to the
		/// matching second-row combo box. The copy goes one way only: changing cbx_s2o03 does not
		/// update cbx_s1o03, and no copy happens while rdb_2sorvan is unchecked.
		/// </summary>
		private void cbx_s1o03_SelectedIndexChanged(object sender, EventArgs e)
		{
            if (rdb_2sorvan.Checked)
			{
                cbx_s2o03.Ertek = cbx_s1o03.Ertek;
			}
		}




    }
}
