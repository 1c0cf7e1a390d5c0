using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using zalvivik.Ellenorzes;
using System.Data;

namespace zalvivik.Komponensek
{
    /// <summary>
    /// Az STA lapok űrlapjainak ősosztálya.
    /// </summary>
    public class Frm_StaAlap : Frm_Alap
    {
        private System.ComponentModel.Container components = null;
        public MezoInfo[] MezoTipusok;
        public int NyomtatasiPozicio;
        public float NyomtatasiNagyitas = 1.0f;

        protected bool mostLoad = true;

        public Frm_StaAlap()
        {
            this.InitializeComponent();
            this.BackColor = PrgParameterek.Szin_UrlapHatter;
        }
        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_StaAlap";
            this.Text = "Frm_StaAlap";
            this.Resize += new System.EventHandler(this.Frm_StaAlap_Resize);

        }
        #endregion

        /// <summary>
        /// A bezárási folyamat hívása a Fő MDI form által.
        /// </summary>
        public void OnClosing_Kulso(object sender, CancelEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Átméretezéskor korlátozza az űrlap méretét.
        /// </summary>
        /// <param name="sender">Az elküldő objektum</param>
        /// <param name="e">Esemény paraméterei</param>
        /// <remarks>
        /// Figyeli, hogy magasság és szélesség ne haladjon túl a definiált méreteken.
        /// </remarks>
        protected void Frm_StaAlap_Resize(object sender, System.EventArgs e)
        {
            if (!mostLoad)
            {
                if (this.Height > urlapMaxMagassag)
                {
                    this.Height = urlapMaxMagassag;
                }
                if (this.Width > urlapMaxSzelesseg)
                {
                    this.Width = urlapMaxSzelesseg;
                }
            }
        }


        /// <summary>
        /// Beolvassa az űrlap színeit a programparaméterekből.
        /// </summary>
        protected void LapTulajdonsagokBeolv()
        {
            this.urlapHatterSzin = PrgParameterek.Szin_UrlapHatter;
            this.urlapFeliratSzin = PrgParameterek.Szin_UrlapFelirat;
        }
        /// <summary>
        /// Beállítja az STA lapon szereplő táblák feliratait.
        /// </summary>
        /// <param name="tablaNev">A tábla neve!</param>
        /// <param name="pnl">Panel, ahol a feliratok vannak</param>
        protected void StaTablaFelirat(string tablaNev, Panel pnl)
        {
            DB adatb = new DB();
            try
            {
                Label lbl = null;
                string lapTipKodad = AdatlapMuveletek.AdatLapTipusSzam(tablaNev).ToString();

                string _sqlstr =
                        "SELECT TablaNev, TablaFelirat FROM def_Tablak WHERE  (((LapTipKod)=" + lapTipKodad + ") AND ((TablaSzerkezet)=2))";

                DataTable tablaSzerk = adatb.ListaStrSql(_sqlstr);
                foreach (DataRow _mezoSor in tablaSzerk.Rows)
                {
                    lbl = (Label)Altalanos.VezElemVissza("lbl_" + _mezoSor["TablaNev"].ToString(), pnl);
                    if (lbl != null)
                    {

                        lbl.Text = _mezoSor["TablaFelirat"].ToString().Replace("&", " ");
                    }
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
        /// <summary>
        /// A Fix adattábla megnyitását vezérli. Nem nyitja meg, ha már nyitva van,
        /// vagy ha egy már megnyitott táblához kapcsolódik.
        /// </summary>
        /// <param name="szuloLap">Szülő Űrlap</param>
        /// <param name="tablaNev">Adattábla neve</param>
        /// <param name="intkod">Int azonosító</param>
        /// <param name="lapkod">Lap azonosító</param>
        protected void FixTablaNyitas(Form szuloLap, string tablaNev, int intkod, int lapkod)
        {
            string lapNev = String.Empty;
            if (Altalanos.UrlapNyitva(this.MdiParent, tablaNev))
                Uzen.Hiba("A(z) '" + tablaNev + "' táblázat csak 1 példányban nyitható.");
            else if ((lapNev = Altalanos.AdatTablaNyithato(tablaNev, intkod, lapkod, (frm_Fomenu)szuloLap.MdiParent)) != String.Empty)
            {
                Uzen.Hiba("Az " + tablaNev + " táblát nem nyithatja meg, mert kapcsolódik a már megnyitott " +
                    lapNev + " táblához!");
            }
            else
            {
                frm_FixTabla az = new frm_FixTabla(szuloLap,tablaNev, intkod, lapkod);
                az.MdiParent = this.MdiParent;
                az.Show();
            }
        }
        /// <summary>
        /// A Gumis adattábla megnyitását vezérli. Nem nyitja meg, ha már nyitva van,
        /// vagy ha egy már megnyitott táblához kapcsolódik.
        /// </summary>
        /// <param name="szuloLap">Szülő Űrlap</param>
        /// <param name="tablaNev">Adattábla neve</param>
        /// <param name="intkod">Int azonosító</param>
        /// <param name="lapkod">Lap azonosító</param>
        protected void GumiTablaNyitas(Form szuloLap, string tablaNev, int intkod, int lapkod)
        {
            string lapNev = String.Empty;
            if (Altalanos.UrlapNyitva(this.MdiParent, tablaNev))
                Uzen.Hiba("A(z) '" + tablaNev + "' táblázat csak 1 példányban nyitható.");
            else if ((lapNev = Altalanos.AdatTablaNyithato(tablaNev, intkod, lapkod, (frm_Fomenu)szuloLap.MdiParent)) != String.Empty)
            {
                Uzen.Hiba("Az " + tablaNev + " táblát nem nyithatja meg, mert kapcsolódik a már megnyitott " +
                    lapNev + " táblához!");
            }
            else
            {
                frm_GumiTabla gumiAblak = new frm_GumiTabla(szuloLap, tablaNev, intkod, lapkod);
                gumiAblak.MdiParent = this.MdiParent;
                gumiAblak.Show();
            }
        }
    }
}
