/*
 * Shows a caller-supplied error text in a read-only dialog with one close button. The whole layout
 * is built in the constructor, so the text is fixed once the form is created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zalvivik.HallgatoiAdatok
{
    /// <summary>
    /// A hallgatói adatok importálása során talált hibák listája
    /// </summary>
    public class frm_Hallgatoi_Ellenorzes : Komponensek.Frm_Alap
    {
        private TextBox tbx_Hibak;
        private Button btn_Bezar;

        public frm_Hallgatoi_Ellenorzes(string hibaUzenet)
        {
            this.tbx_Hibak = new TextBox();
            this.btn_Bezar = new Button();
            this.SuspendLayout();
            // 
            // tbx_Hibak
            // 
            this.tbx_Hibak.Multiline = true;
            this.tbx_Hibak.ReadOnly = true;
            // Word wrap is off and both scrollbars are on, so each error line stays on one screen
            // line and long lines are reached by scrolling sideways.
            this.tbx_Hibak.ScrollBars = ScrollBars.Both;
            this.tbx_Hibak.WordWrap = false;
            this.tbx_Hibak.Location = new Point(8, 8);
            this.tbx_Hibak.Size = new Size(676, 400);
            // Anchored on all four sides, the box grows and shrinks with the dialog, while the
            // button stays in the bottom-right corner.
            this.tbx_Hibak.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tbx_Hibak.Text = hibaUzenet;
            // 
            // btn_Bezar
            // 
            this.btn_Bezar.Text = "Bezárás";
            this.btn_Bezar.Location = new Point(584, 416);
            this.btn_Bezar.Size = new Size(100, 24);
            this.btn_Bezar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            // When the form is opened with ShowDialog, the button closes it and returns
            // DialogResult.OK.
            this.btn_Bezar.DialogResult = DialogResult.OK;
            // 
            // frm_Hallgatoi_Ellenorzes
            // 
            this.AcceptButton = this.btn_Bezar;
            this.CancelButton = this.btn_Bezar;
            this.ClientSize = new Size(692, 448);
            this.Controls.Add(this.tbx_Hibak);
            this.Controls.Add(this.btn_Bezar);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "A hallgatói adatok importálása nem hajtható végre, az alábbi hibák miatt";
            this.ResumeLayout(false);
        }
    }
}
