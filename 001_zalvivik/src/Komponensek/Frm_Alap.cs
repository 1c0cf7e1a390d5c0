/*
 * Gives each derived child screen the configured colours when it is built, and a method that fits
 * its size to the free area of the main window. The constructor copies the colours from
 * PrgParameterek and paints the background. UrlapMaxMeret later reads the parent's toolbar height
 * and client area, then takes the smaller of each free extent and the form's own maximum.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace zalvivik.Komponensek
{
    /// <summary>
    /// Summary description for Frm_Alap.
    /// </summary>
    public class Frm_Alap : System.Windows.Forms.Form
    {
        // Az ûrlapok margói
        protected const int urlapMargoBal = 5;
        protected const int urlapMargoJobb = 5;
        protected int urlapMargoFennt = 5;
        protected const int urlapMargoLennt = 40;

        // Az ûrlap maximális szélessége és magassága
        protected int urlapMaxSzelesseg;
        /// <summary>
        /// Both maxima default to zero, so a derived screen must set them before calling
        /// UrlapMaxMeret, or the form is sized down to zero.
        /// </summary>
        protected int urlapMaxMagassag;

        // Az ûrlapok háttérszíne és a felirat színe
        protected System.Drawing.Color urlapHatterSzin;
        protected System.Drawing.Color urlapFeliratSzin;

        private System.ComponentModel.Container components = null;

        public Frm_Alap()
        {
            // Mûszerfal szín
            urlapHatterSzin = PrgParameterek.Szin_UrlapHatter;
            urlapFeliratSzin = PrgParameterek.Szin_UrlapFelirat;
            // Set before InitializeComponent, which does not touch BackColor, so the configured
            // colour stays.
            this.BackColor = urlapHatterSzin;

            // Ez a metódus végzi a szükséges grafikai elemek inicializálását
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // Frm_Alap
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.MaximizeBox = false;
            this.Name = "Frm_Alap";
            this.Text = "Frm_Alap";

        }
        #endregion

        /// <summary>
        /// MdiParent must be a frm_Fomenu, because the cast that reads the toolbar height throws
        /// otherwise. The free space runs from the form's top-left corner to the parent's client
        /// edges, less 4 pixels.
        /// </summary>
        public void UrlapMaxMeret()
        {
            // Ha normál ablak méret
            if (this.WindowState != FormWindowState.Minimized)
            {
                // Az eszköztár magassága
                int eszkoztarMagassag = ((frm_Fomenu)(this.MdiParent)).tb_Eszkoztar.Height;
                // Beállítjuk a képernyõ szélességét bal felsõ sarok
                int kepSzelesseg = this.MdiParent.ClientRectangle.Width;
                // Korrigáció
                kepSzelesseg = kepSzelesseg - 4 - this.Left;

                // Beállítjuk a képernyõ magasságát az eszköztár magasságának
                // kivonásával
                // Korrigáció
                int kepMagassag = this.MdiParent.ClientRectangle.Height - 4 - this.Top - eszkoztarMagassag;

                // Magasság korrigálása
                if (urlapMaxMagassag <= kepMagassag)
                {
                    this.Height = urlapMaxMagassag;
                }
                else
                {
                    // Example: parent height 700, Top 10 and toolbar 30 give 656; with a maximum
                    // of 900 the height becomes 656.
                    this.Height = kepMagassag;
                }

                // Szélesség korrigálása
                if (urlapMaxSzelesseg <= kepSzelesseg)
                {
                    // Example: parent width 1000 and Left 20 give 976; with a maximum of 800 the
                    // width becomes 800.
                    this.Width = urlapMaxSzelesseg;
                }
                else
                {
                    this.Width = kepSzelesseg;
                }
            }

        }

    }

}
