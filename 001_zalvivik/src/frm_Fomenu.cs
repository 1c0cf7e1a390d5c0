/*
 * Main MDI window of the statistics client: it opens the register (frm_Lajstrom), reacts to menu,
 * toolbar and drop-down items, and sends each action to helper classes for backup, import,
 * aggregation, validation, printing and student data. The shared state is the institution id in
 * int_id. It starts at -1, IntKodBeallit fills it from sta1int when the form loads and after every
 * successful restore, and it is set to 0 after a full delete. Most data-changing actions follow
 * the same order: confirm, offer a backup while int_id is positive, run the operation, then call
 * LajstromFrissites so an open register shows the new state. Context-menu and toolbar handlers
 * only forward to the main-menu handlers, so behaviour lives in one place.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

using zalvivik.Tablak;
using zalvivik.Ellenorzes;
using zalvivik.Nyomtatas;
using zalvivik.HallgatoiAdatok;
using zalvivik.Komponensek;

namespace zalvivik
{
    public class frm_Fomenu : System.Windows.Forms.Form
    {
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem mnuSta;
        private System.Windows.Forms.MenuItem mnuLajstrom;
        private System.Windows.Forms.MenuItem mnuBiztMent;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mnuBiztMentIndit;
        private System.Windows.Forms.MenuItem mnuBiztMentVissza;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItem8;
        private System.Windows.Forms.MenuItem menuItem12;
        private System.Windows.Forms.MenuItem menuItem19;
        private System.Windows.Forms.MenuItem menuItem29;
        private System.Windows.Forms.MenuItem menuItem35;
        private System.Windows.Forms.MenuItem menuItem38;
        private System.Windows.Forms.MenuItem menuItem46;
        private System.Windows.Forms.MenuItem mnuNyomtat;
        private System.Windows.Forms.MenuItem mnuNyomtatEgyAdatlap;
        private System.Windows.Forms.MenuItem mnuKilepes;
        private System.Windows.Forms.MenuItem menuItem13;

        /// <summary>
        /// Container that InitializeComponent hands to imageList1; Dispose releases it along with
        /// the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuItem mnuAdatCsomag;
        private System.Windows.Forms.MenuItem mnuTrnFogadas;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolBarButton tbtn_Lajstrom;
        private System.Windows.Forms.ToolBarButton tbtn_sav;
        private System.Windows.Forms.ToolBarButton tbtn_trn;
        private System.Windows.Forms.ToolBarButton tbtn_Visszatolt;
        private System.Windows.Forms.ToolBarButton tbtn_Nyomtatas;
        private System.Windows.Forms.ToolBarButton tbtn_Hibavizsgalat;
        private System.Windows.Forms.ToolBarButton tbtn_Beallit;
        /// <summary>
        /// Public so other code can reach the toolbar; the constructor sets its visibility from
        /// PrgParameterek.Eszkoztar.
        /// </summary>
        public System.Windows.Forms.ToolBar tb_Eszkoztar;

        /// <summary>
        /// Institution id shared by every handler. -1 means it was never set, 0 means the
        /// institution was deleted, and a positive value switches on the backup prompts before
        /// restores, package receipt and statistics fill.
        /// </summary>
        private int int_id = -1;
        private System.Windows.Forms.MenuItem mnuTrnFeladas;
        private System.Windows.Forms.MenuItem mnuHallgAdatok;
        private System.Windows.Forms.MenuItem mnuHallgLista;
        private System.Windows.Forms.MenuItem mnuVegzLista;
        private System.Windows.Forms.MenuItem mnuHibaLista;
        private System.Windows.Forms.MenuItem mnuFaSzerkezet;
        private System.Windows.Forms.MenuItem mnuEllTeljes;

        /// <summary>
        /// Public access to int_id. IntKodBeallit and mnuIntTorles write through it, so other forms
        /// given this window can read or set the current institution.
        /// </summary>
        public int Int_id
        {
          get { return int_id; }
          set { int_id = value; }
        }
        private System.Windows.Forms.MenuItem mnuIntTorles;
        private System.Windows.Forms.MenuItem mnuAgTorles;
        private System.Windows.Forms.MenuItem mnuMegjegyzes;
        private System.Windows.Forms.MenuItem mnuAtadSTA;
        private System.Windows.Forms.MenuItem mnuAtadOKL;
        private System.Windows.Forms.MenuItem mnuVisszaSTA;
        private System.Windows.Forms.MenuItem mnuVisszaOKL;
        private System.Windows.Forms.MenuItem mnuEllTabla;
        private System.Windows.Forms.MenuItem mnuEllAdatlap;
        private System.Windows.Forms.MenuItem mnuNyomtatTeljes;
        private System.Windows.Forms.MenuItem mnuNyomtatHibaLista;
        private System.Windows.Forms.MenuItem mnuNyomtatRovid;
        private System.Windows.Forms.MenuItem mnuEszkozok;
        private System.Windows.Forms.MenuItem mnuAblak;
        private System.Windows.Forms.MenuItem menuAdatAtadas;
        private System.Windows.Forms.MenuItem mnuVizsgalat;
        private System.Windows.Forms.MenuItem mnuBeallitasok;
        private System.Windows.Forms.MenuItem mnuBeallParam;
        private System.Windows.Forms.MenuItem mnuBeallMent;
        private System.Windows.Forms.MenuItem mnuSegitseg;
        private System.Windows.Forms.MenuItem mnuFelhasznaloi;
        private System.Windows.Forms.MenuItem mnuNevjegy;
        private System.Windows.Forms.ContextMenu ctm_Nyomtatas;
        private System.Windows.Forms.MenuItem ctmI_AdatlapNyomtatas;
        private System.Windows.Forms.MenuItem CtmI_Teljesintezmeny;
        private System.Windows.Forms.MenuItem CtmI_Hibalista;
        private System.Windows.Forms.MenuItem CtmI_Roviditesek;
        private System.Windows.Forms.ContextMenu ctm_Vizsgalat;
        private System.Windows.Forms.MenuItem CtmI_Aktualistablazat;
        private System.Windows.Forms.MenuItem CtmI_Adatlap;
        private System.Windows.Forms.MenuItem CtmI_Teljes;
        private System.Windows.Forms.ContextMenu ctm_Beallitasok;
        private System.Windows.Forms.MenuItem CtmI_Parameterek;
        private System.Windows.Forms.MenuItem CtmI_Beallitasokmentese;
        private System.Windows.Forms.ContextMenu ctm_adatatadas;
        private System.Windows.Forms.MenuItem CtmI_Adatcsomagfogadasa;
        private System.Windows.Forms.MenuItem CtmI_Biztonsagimentesvisszatoltese;
        private System.Windows.Forms.MenuItem CtmI_STAvisszatoltes;
        private System.Windows.Forms.MenuItem CtmI_OKLvisszatoltes;
        private System.Windows.Forms.ToolBarButton toolBarButton1;
        private System.Windows.Forms.ToolBarButton toolBarButton2;
        private System.Windows.Forms.ToolBarButton toolBarButton3;
        private System.Windows.Forms.ToolBarButton toolBarButton4;
        private System.Windows.Forms.ToolBarButton toolBarButton5;
        private System.Windows.Forms.ToolBarButton toolBarButton6;
        private System.Windows.Forms.ToolBarButton toolBarButton7;
        private System.Windows.Forms.ToolBarButton toolBarButton8;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem mnuAblakLepcsozetes;
        private System.Windows.Forms.MenuItem mnuHallgImp;
        private System.Windows.Forms.MenuItem mnuHallgStatFeltoltSzak;
        private System.Windows.Forms.MenuItem mnuHallgStatFeltoltTag;

        public frm_Fomenu()
        {
          InitializeComponent();

          // Must run after InitializeComponent, because tb_Eszkoztar is only created there.
          tb_Eszkoztar.Visible = PrgParameterek.Eszkoztar;
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        [STAThread]
        static void Main() 
        {
          // The main window only starts when PrgParameterek.BazisTeszt returns true; otherwise a
          // message is shown and Main returns, which ends the process.
          if (PrgParameterek.BazisTeszt())
          {
            Application.Run(new frm_Fomenu());
          }
          else
          {
            Uzen.Hiba("A program leáll.");
          }
        }

        /// <summary>
        /// Builds the menus, the toolbar and the drop-down menus, and wires every Click event. The
        /// MenuItem Index values set each item's position inside its parent, and a Text of "-"
        /// makes a separator. The toolbar button Tag strings "1" to "7" are what
        /// tb_Eszkoztar_ButtonClick switches on. mnuAblak has MdiList set, so the open MDI children
        /// are listed under it, and menuItem13 is built but kept invisible.
        /// </summary>
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Fomenu));
          this.mainMenu1 = new System.Windows.Forms.MainMenu();
          this.mnuSta = new System.Windows.Forms.MenuItem();
          this.mnuLajstrom = new System.Windows.Forms.MenuItem();
          this.menuItem1 = new System.Windows.Forms.MenuItem();
          this.mnuBiztMent = new System.Windows.Forms.MenuItem();
          this.mnuBiztMentIndit = new System.Windows.Forms.MenuItem();
          this.mnuBiztMentVissza = new System.Windows.Forms.MenuItem();
          this.menuItem2 = new System.Windows.Forms.MenuItem();
          this.menuAdatAtadas = new System.Windows.Forms.MenuItem();
          this.mnuAtadSTA = new System.Windows.Forms.MenuItem();
          this.mnuAtadOKL = new System.Windows.Forms.MenuItem();
          this.menuItem19 = new System.Windows.Forms.MenuItem();
          this.mnuVisszaSTA = new System.Windows.Forms.MenuItem();
          this.mnuVisszaOKL = new System.Windows.Forms.MenuItem();
          this.menuItem8 = new System.Windows.Forms.MenuItem();
          this.mnuNyomtat = new System.Windows.Forms.MenuItem();
          this.mnuNyomtatEgyAdatlap = new System.Windows.Forms.MenuItem();
          this.mnuNyomtatTeljes = new System.Windows.Forms.MenuItem();
          this.mnuNyomtatHibaLista = new System.Windows.Forms.MenuItem();
          this.mnuNyomtatRovid = new System.Windows.Forms.MenuItem();
          this.menuItem12 = new System.Windows.Forms.MenuItem();
          this.mnuKilepes = new System.Windows.Forms.MenuItem();
          this.mnuAdatCsomag = new System.Windows.Forms.MenuItem();
          this.mnuTrnFogadas = new System.Windows.Forms.MenuItem();
          this.mnuTrnFeladas = new System.Windows.Forms.MenuItem();
          this.mnuHallgAdatok = new System.Windows.Forms.MenuItem();
          this.mnuHallgLista = new System.Windows.Forms.MenuItem();
          this.mnuVegzLista = new System.Windows.Forms.MenuItem();
          this.mnuHallgStatFeltoltSzak = new System.Windows.Forms.MenuItem();
          this.mnuHallgImp = new System.Windows.Forms.MenuItem();
          this.mnuEszkozok = new System.Windows.Forms.MenuItem();
          this.mnuVizsgalat = new System.Windows.Forms.MenuItem();
          this.mnuEllTabla = new System.Windows.Forms.MenuItem();
          this.mnuEllAdatlap = new System.Windows.Forms.MenuItem();
          this.mnuEllTeljes = new System.Windows.Forms.MenuItem();
          this.mnuHibaLista = new System.Windows.Forms.MenuItem();
          this.menuItem29 = new System.Windows.Forms.MenuItem();
          this.mnuFaSzerkezet = new System.Windows.Forms.MenuItem();
          this.menuItem46 = new System.Windows.Forms.MenuItem();
          this.mnuIntTorles = new System.Windows.Forms.MenuItem();
          this.mnuAgTorles = new System.Windows.Forms.MenuItem();
          this.menuItem35 = new System.Windows.Forms.MenuItem();
          this.mnuMegjegyzes = new System.Windows.Forms.MenuItem();
          this.menuItem38 = new System.Windows.Forms.MenuItem();
          this.mnuBeallitasok = new System.Windows.Forms.MenuItem();
          this.mnuBeallParam = new System.Windows.Forms.MenuItem();
          this.mnuBeallMent = new System.Windows.Forms.MenuItem();
          this.mnuAblak = new System.Windows.Forms.MenuItem();
          this.menuItem4 = new System.Windows.Forms.MenuItem();
          this.mnuAblakLepcsozetes = new System.Windows.Forms.MenuItem();
          this.mnuSegitseg = new System.Windows.Forms.MenuItem();
          this.mnuFelhasznaloi = new System.Windows.Forms.MenuItem();
          this.mnuNevjegy = new System.Windows.Forms.MenuItem();
          this.menuItem13 = new System.Windows.Forms.MenuItem();
          this.tb_Eszkoztar = new System.Windows.Forms.ToolBar();
          this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
          this.tbtn_Lajstrom = new System.Windows.Forms.ToolBarButton();
          this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
          this.tbtn_sav = new System.Windows.Forms.ToolBarButton();
          this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
          this.tbtn_trn = new System.Windows.Forms.ToolBarButton();
          this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
          this.tbtn_Visszatolt = new System.Windows.Forms.ToolBarButton();
          this.ctm_adatatadas = new System.Windows.Forms.ContextMenu();
          this.CtmI_Adatcsomagfogadasa = new System.Windows.Forms.MenuItem();
          this.CtmI_Biztonsagimentesvisszatoltese = new System.Windows.Forms.MenuItem();
          this.menuItem3 = new System.Windows.Forms.MenuItem();
          this.CtmI_STAvisszatoltes = new System.Windows.Forms.MenuItem();
          this.CtmI_OKLvisszatoltes = new System.Windows.Forms.MenuItem();
          this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
          this.tbtn_Nyomtatas = new System.Windows.Forms.ToolBarButton();
          this.ctm_Nyomtatas = new System.Windows.Forms.ContextMenu();
          this.ctmI_AdatlapNyomtatas = new System.Windows.Forms.MenuItem();
          this.CtmI_Teljesintezmeny = new System.Windows.Forms.MenuItem();
          this.CtmI_Hibalista = new System.Windows.Forms.MenuItem();
          this.CtmI_Roviditesek = new System.Windows.Forms.MenuItem();
          this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
          this.tbtn_Hibavizsgalat = new System.Windows.Forms.ToolBarButton();
          this.ctm_Vizsgalat = new System.Windows.Forms.ContextMenu();
          this.CtmI_Aktualistablazat = new System.Windows.Forms.MenuItem();
          this.CtmI_Adatlap = new System.Windows.Forms.MenuItem();
          this.CtmI_Teljes = new System.Windows.Forms.MenuItem();
          this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
          this.tbtn_Beallit = new System.Windows.Forms.ToolBarButton();
          this.ctm_Beallitasok = new System.Windows.Forms.ContextMenu();
          this.CtmI_Parameterek = new System.Windows.Forms.MenuItem();
          this.CtmI_Beallitasokmentese = new System.Windows.Forms.MenuItem();
          this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
          this.imageList1 = new System.Windows.Forms.ImageList(this.components);
          this.mnuHallgStatFeltoltTag = new System.Windows.Forms.MenuItem();
          this.SuspendLayout();
          // 
          // mainMenu1
          // 
          this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                    this.mnuSta,
                                                                                    this.mnuAdatCsomag,
                                                                                    this.mnuHallgAdatok,
                                                                                    this.mnuEszkozok,
                                                                                    this.mnuAblak,
                                                                                    this.mnuSegitseg,
                                                                                    this.menuItem13});
          // 
          // mnuSta
          // 
          this.mnuSta.Index = 0;
          this.mnuSta.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                 this.mnuLajstrom,
                                                                                 this.menuItem1,
                                                                                 this.mnuBiztMent,
                                                                                 this.menuItem2,
                                                                                 this.menuAdatAtadas,
                                                                                 this.menuItem8,
                                                                                 this.mnuNyomtat,
                                                                                 this.menuItem12,
                                                                                 this.mnuKilepes});
          this.mnuSta.Text = "S&TA";
          // 
          // mnuLajstrom
          // 
          this.mnuLajstrom.Index = 0;
          this.mnuLajstrom.Text = "&Lajstrom";
          this.mnuLajstrom.Click += new System.EventHandler(this.mnuLajstrom_Click);
          // 
          // menuItem1
          // 
          this.menuItem1.Index = 1;
          this.menuItem1.Text = "-";
          // 
          // mnuBiztMent
          // 
          this.mnuBiztMent.Index = 2;
          this.mnuBiztMent.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.mnuBiztMentIndit,
                                                                                      this.mnuBiztMentVissza});
          this.mnuBiztMent.Text = "Biztonsági menté&s";
          // 
          // mnuBiztMentIndit
          // 
          this.mnuBiztMentIndit.Index = 0;
          this.mnuBiztMentIndit.Text = "Intézmény biztonsági &mentése";
          this.mnuBiztMentIndit.Click += new System.EventHandler(this.mnuBiztMentIndit_Click);
          // 
          // mnuBiztMentVissza
          // 
          this.mnuBiztMentVissza.Index = 1;
          this.mnuBiztMentVissza.Text = "Hely&reállítás biztonsági mentésből";
          this.mnuBiztMentVissza.Click += new System.EventHandler(this.mnuBiztMentVissza_Click);
          // 
          // menuItem2
          // 
          this.menuItem2.Index = 3;
          this.menuItem2.Text = "-";
          // 
          // menuAdatAtadas
          // 
          this.menuAdatAtadas.Index = 4;
          this.menuAdatAtadas.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.mnuAtadSTA,
                                                                                         this.mnuAtadOKL,
                                                                                         this.menuItem19,
                                                                                         this.mnuVisszaSTA,
                                                                                         this.mnuVisszaOKL});
          this.menuAdatAtadas.Text = "A&datátadás";
          // 
          // mnuAtadSTA
          // 
          this.mnuAtadSTA.Index = 0;
          this.mnuAtadSTA.Text = "Adatátadás (STA) &fájlba";
          this.mnuAtadSTA.Click += new System.EventHandler(this.mnuAtadSTA_Click);
          // 
          // mnuAtadOKL
          // 
          this.mnuAtadOKL.Index = 1;
          this.mnuAtadOKL.Text = "Adatátadás (OKL) fáj&lba";
          this.mnuAtadOKL.Click += new System.EventHandler(this.mnuAtadOKL_Click);
          // 
          // menuItem19
          // 
          this.menuItem19.Index = 2;
          this.menuItem19.Text = "-";
          // 
          // mnuVisszaSTA
          // 
          this.mnuVisszaSTA.Index = 3;
          this.mnuVisszaSTA.Text = "Adatáta&dás (STA) visszatöltése fájlból";
          this.mnuVisszaSTA.Click += new System.EventHandler(this.mnuVisszaSTA_Click);
          // 
          // mnuVisszaOKL
          // 
          this.mnuVisszaOKL.Index = 4;
          this.mnuVisszaOKL.Text = "Adatáta&dás (OKL) visszatöltése fájlból";
          this.mnuVisszaOKL.Click += new System.EventHandler(this.mnuVisszaOKL_Click);
          // 
          // menuItem8
          // 
          this.menuItem8.Index = 5;
          this.menuItem8.Text = "-";
          // 
          // mnuNyomtat
          // 
          this.mnuNyomtat.Index = 6;
          this.mnuNyomtat.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                     this.mnuNyomtatEgyAdatlap,
                                                                                     this.mnuNyomtatTeljes,
                                                                                     this.mnuNyomtatHibaLista,
                                                                                     this.mnuNyomtatRovid});
          this.mnuNyomtat.Text = "&Nyomtatás";
          // 
          // mnuNyomtatEgyAdatlap
          // 
          this.mnuNyomtatEgyAdatlap.Index = 0;
          this.mnuNyomtatEgyAdatlap.Text = "&Egy adatlap";
          this.mnuNyomtatEgyAdatlap.Click += new System.EventHandler(this.mnuNyomtatEgyAdatlap_Click);
          // 
          // mnuNyomtatTeljes
          // 
          this.mnuNyomtatTeljes.Index = 1;
          this.mnuNyomtatTeljes.Text = "Tel&jes Intézmény";
          this.mnuNyomtatTeljes.Click += new System.EventHandler(this.mnuNyomtatTeljes_Click);
          // 
          // mnuNyomtatHibaLista
          // 
          this.mnuNyomtatHibaLista.Index = 2;
          this.mnuNyomtatHibaLista.Text = "Hib&alista";
          this.mnuNyomtatHibaLista.Click += new System.EventHandler(this.mnuNyomtatHibaLista_Click);
          // 
          // mnuNyomtatRovid
          // 
          this.mnuNyomtatRovid.Index = 3;
          this.mnuNyomtatRovid.Text = "&Rövidítések";
          this.mnuNyomtatRovid.Click += new System.EventHandler(this.mnuNyomtatRovid_Click);
          // 
          // menuItem12
          // 
          this.menuItem12.Index = 7;
          this.menuItem12.Text = "-";
          // 
          // mnuKilepes
          // 
          this.mnuKilepes.Index = 8;
          this.mnuKilepes.Text = "&Kilépés";
          this.mnuKilepes.Click += new System.EventHandler(this.mnuKilepes_Click);
          // 
          // mnuAdatCsomag
          // 
          this.mnuAdatCsomag.Index = 1;
          this.mnuAdatCsomag.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                        this.mnuTrnFogadas,
                                                                                        this.mnuTrnFeladas});
          this.mnuAdatCsomag.Text = "Adatcso&mag";
          // 
          // mnuTrnFogadas
          // 
          this.mnuTrnFogadas.Index = 0;
          this.mnuTrnFogadas.Text = "Adatcsomag &fogadása intézményen belül";
          this.mnuTrnFogadas.Click += new System.EventHandler(this.mnuTrnFogadas_Click);
          // 
          // mnuTrnFeladas
          // 
          this.mnuTrnFeladas.Index = 1;
          this.mnuTrnFeladas.Text = "Adatcsomag fela&dása intézményen belül";
          this.mnuTrnFeladas.Click += new System.EventHandler(this.mnuTrnFeladas_Click);
          // 
          // mnuHallgAdatok
          // 
          this.mnuHallgAdatok.Index = 2;
          this.mnuHallgAdatok.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.mnuHallgLista,
                                                                                         this.mnuVegzLista,
                                                                                         this.mnuHallgStatFeltoltSzak,
                                                                                         this.mnuHallgStatFeltoltTag,
                                                                                         this.mnuHallgImp});
          this.mnuHallgAdatok.Text = "Hallgatói adatok";
          // 
          // mnuHallgLista
          // 
          this.mnuHallgLista.Index = 0;
          this.mnuHallgLista.Text = "Hallgatók listája";
          this.mnuHallgLista.Click += new System.EventHandler(this.mnuHallgLista_Click);
          // 
          // mnuVegzLista
          // 
          this.mnuVegzLista.Index = 1;
          this.mnuVegzLista.Text = "Végzettségi adatok listája";
          this.mnuVegzLista.Click += new System.EventHandler(this.mnuVegzLista_Click);
          // 
          // mnuHallgStatFeltoltSzak
          // 
          this.mnuHallgStatFeltoltSzak.Index = 2;
          this.mnuHallgStatFeltoltSzak.Text = "Statisztikai táblák feltöltése (sta)";
          this.mnuHallgStatFeltoltSzak.Click += new System.EventHandler(this.mnuHallgStatFeltoltSzak_Click);
          // 
          // mnuHallgImp
          // 
          this.mnuHallgImp.Index = 4;
          this.mnuHallgImp.Text = "Hallgatói adatok importálása";
          this.mnuHallgImp.Click += new System.EventHandler(this.mnuHallgImp_Click);
          // 
          // mnuEszkozok
          // 
          this.mnuEszkozok.Index = 3;
          this.mnuEszkozok.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.mnuVizsgalat,
                                                                                      this.mnuHibaLista,
                                                                                      this.menuItem29,
                                                                                      this.mnuFaSzerkezet,
                                                                                      this.menuItem46,
                                                                                      this.mnuIntTorles,
                                                                                      this.mnuAgTorles,
                                                                                      this.menuItem35,
                                                                                      this.mnuMegjegyzes,
                                                                                      this.menuItem38,
                                                                                      this.mnuBeallitasok});
          this.mnuEszkozok.Text = "&Eszközök";
          // 
          // mnuVizsgalat
          // 
          this.mnuVizsgalat.Index = 0;
          this.mnuVizsgalat.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                       this.mnuEllTabla,
                                                                                       this.mnuEllAdatlap,
                                                                                       this.mnuEllTeljes});
          this.mnuVizsgalat.Text = "&Vizsgálat";
          // 
          // mnuEllTabla
          // 
          this.mnuEllTabla.Index = 0;
          this.mnuEllTabla.Text = "Aktuális tá&blázat";
          this.mnuEllTabla.Click += new System.EventHandler(this.mnuEllTabla_Click);
          // 
          // mnuEllAdatlap
          // 
          this.mnuEllAdatlap.Index = 1;
          this.mnuEllAdatlap.Text = "Adatla&p";
          this.mnuEllAdatlap.Click += new System.EventHandler(this.mnuEllAdatlap_Click);
          // 
          // mnuEllTeljes
          // 
          this.mnuEllTeljes.Index = 2;
          this.mnuEllTeljes.Text = "&Teljes";
          this.mnuEllTeljes.Click += new System.EventHandler(this.mnuEllTeljes_Click);
          // 
          // mnuHibaLista
          // 
          this.mnuHibaLista.Index = 1;
          this.mnuHibaLista.Text = "&Hibalista Képernyőre";
          this.mnuHibaLista.Click += new System.EventHandler(this.mnuHibaLista_Click);
          // 
          // menuItem29
          // 
          this.menuItem29.Index = 2;
          this.menuItem29.Text = "-";
          // 
          // mnuFaSzerkezet
          // 
          this.mnuFaSzerkezet.Index = 3;
          this.mnuFaSzerkezet.Text = "Sze&rkezet";
          this.mnuFaSzerkezet.Click += new System.EventHandler(this.mnuFaSzerkezet_Click);
          // 
          // menuItem46
          // 
          this.menuItem46.Index = 4;
          this.menuItem46.Text = "-";
          // 
          // mnuIntTorles
          // 
          this.mnuIntTorles.Index = 5;
          this.mnuIntTorles.Text = "Intézmény &teljes törlése";
          this.mnuIntTorles.Click += new System.EventHandler(this.mnuIntTorles_Click);
          // 
          // mnuAgTorles
          // 
          this.mnuAgTorles.Index = 6;
          this.mnuAgTorles.Text = "Intézményi &ág törlése";
          this.mnuAgTorles.Click += new System.EventHandler(this.mnuAgTorles_Click);
          // 
          // menuItem35
          // 
          this.menuItem35.Index = 7;
          this.menuItem35.Text = "-";
          // 
          // mnuMegjegyzes
          // 
          this.mnuMegjegyzes.Index = 8;
          this.mnuMegjegyzes.Text = "&Megjegyzés";
          this.mnuMegjegyzes.Click += new System.EventHandler(this.mnuMegjegyzes_Click);
          // 
          // menuItem38
          // 
          this.menuItem38.Index = 9;
          this.menuItem38.Text = "-";
          // 
          // mnuBeallitasok
          // 
          this.mnuBeallitasok.Index = 10;
          this.mnuBeallitasok.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.mnuBeallParam,
                                                                                         this.mnuBeallMent});
          this.mnuBeallitasok.Text = "&Beállítások";
          // 
          // mnuBeallParam
          // 
          this.mnuBeallParam.Index = 0;
          this.mnuBeallParam.Text = "&Paraméterek";
          this.mnuBeallParam.Click += new System.EventHandler(this.mnuBeallParam_Click);
          // 
          // mnuBeallMent
          // 
          this.mnuBeallMent.Index = 1;
          this.mnuBeallMent.Text = "Beállítások men&tése";
          this.mnuBeallMent.Click += new System.EventHandler(this.mnuBeallMent_Click);
          // 
          // mnuAblak
          // 
          this.mnuAblak.Index = 4;
          this.mnuAblak.MdiList = true;
          this.mnuAblak.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                   this.menuItem4,
                                                                                   this.mnuAblakLepcsozetes});
          this.mnuAblak.Text = "&Ablak";
          // 
          // menuItem4
          // 
          this.menuItem4.Index = 0;
          this.menuItem4.Text = "-";
          // 
          // mnuAblakLepcsozetes
          // 
          this.mnuAblakLepcsozetes.Index = 1;
          this.mnuAblakLepcsozetes.Text = "Lépcsőzetes elrendezés";
          this.mnuAblakLepcsozetes.Click += new System.EventHandler(this.menuItem5_Click);
          // 
          // mnuSegitseg
          // 
          this.mnuSegitseg.Index = 5;
          this.mnuSegitseg.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                      this.mnuFelhasznaloi,
                                                                                      this.mnuNevjegy});
          this.mnuSegitseg.Text = "Segítsé&g";
          // 
          // mnuFelhasznaloi
          // 
          this.mnuFelhasznaloi.Index = 0;
          this.mnuFelhasznaloi.Text = "&Felhasználói Kéziköny";
          this.mnuFelhasznaloi.Click += new System.EventHandler(this.mnuFelhasznaloi_Click);
          // 
          // mnuNevjegy
          // 
          this.mnuNevjegy.Index = 1;
          this.mnuNevjegy.Text = "Né&vjegy";
          this.mnuNevjegy.Click += new System.EventHandler(this.mnuNevjegy_Click);
          // 
          // menuItem13
          // 
          this.menuItem13.Index = 6;
          this.menuItem13.Text = "Teszt";
          this.menuItem13.Visible = false;
          // 
          // tb_Eszkoztar
          // 
          this.tb_Eszkoztar.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
          this.tb_Eszkoztar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
                                                                                          this.toolBarButton1,
                                                                                          this.tbtn_Lajstrom,
                                                                                          this.toolBarButton2,
                                                                                          this.tbtn_sav,
                                                                                          this.toolBarButton3,
                                                                                          this.tbtn_trn,
                                                                                          this.toolBarButton4,
                                                                                          this.tbtn_Visszatolt,
                                                                                          this.toolBarButton5,
                                                                                          this.tbtn_Nyomtatas,
                                                                                          this.toolBarButton6,
                                                                                          this.tbtn_Hibavizsgalat,
                                                                                          this.toolBarButton7,
                                                                                          this.tbtn_Beallit,
                                                                                          this.toolBarButton8});
          this.tb_Eszkoztar.ButtonSize = new System.Drawing.Size(32, 32);
          this.tb_Eszkoztar.Cursor = System.Windows.Forms.Cursors.Hand;
          this.tb_Eszkoztar.DropDownArrows = true;
          this.tb_Eszkoztar.ImageList = this.imageList1;
          this.tb_Eszkoztar.Location = new System.Drawing.Point(0, 0);
          this.tb_Eszkoztar.Name = "tb_Eszkoztar";
          this.tb_Eszkoztar.ShowToolTips = true;
          this.tb_Eszkoztar.Size = new System.Drawing.Size(656, 44);
          this.tb_Eszkoztar.TabIndex = 1;
          this.tb_Eszkoztar.Tag = "";
          this.tb_Eszkoztar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tb_Eszkoztar_ButtonClick);
          // 
          // toolBarButton1
          // 
          this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
          // 
          // tbtn_Lajstrom
          // 
          this.tbtn_Lajstrom.ImageIndex = 0;
          this.tbtn_Lajstrom.Tag = "1";
          this.tbtn_Lajstrom.ToolTipText = "Lajstom megnyitása";
          // 
          // toolBarButton2
          // 
          this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
          // 
          // tbtn_sav
          // 
          this.tbtn_sav.ImageIndex = 1;
          this.tbtn_sav.Tag = "2";
          this.tbtn_sav.ToolTipText = "Biztonsági mentés";
          // 
          // toolBarButton3
          // 
          this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
          // 
          // tbtn_trn
          // 
          this.tbtn_trn.ImageIndex = 2;
          this.tbtn_trn.Tag = "3";
          this.tbtn_trn.ToolTipText = "Adatcsomag átadása";
          // 
          // toolBarButton4
          // 
          this.toolBarButton4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
          // 
          // tbtn_Visszatolt
          // 
          this.tbtn_Visszatolt.DropDownMenu = this.ctm_adatatadas;
          this.tbtn_Visszatolt.ImageIndex = 3;
          this.tbtn_Visszatolt.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
          this.tbtn_Visszatolt.Tag = "4";
          this.tbtn_Visszatolt.ToolTipText = "Visszatöltések";
          // 
          // ctm_adatatadas
          // 
          this.ctm_adatatadas.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                         this.CtmI_Adatcsomagfogadasa,
                                                                                         this.CtmI_Biztonsagimentesvisszatoltese,
                                                                                         this.menuItem3,
                                                                                         this.CtmI_STAvisszatoltes,
                                                                                         this.CtmI_OKLvisszatoltes});
          // 
          // CtmI_Adatcsomagfogadasa
          // 
          this.CtmI_Adatcsomagfogadasa.Index = 0;
          this.CtmI_Adatcsomagfogadasa.Text = "Adatcsomag Fogadása";
          this.CtmI_Adatcsomagfogadasa.Click += new System.EventHandler(this.CtmI_Adatcsomagfogadasa_Click);
          // 
          // CtmI_Biztonsagimentesvisszatoltese
          // 
          this.CtmI_Biztonsagimentesvisszatoltese.Index = 1;
          this.CtmI_Biztonsagimentesvisszatoltese.Text = "Biztonsági Mentés Visszatöltése";
          this.CtmI_Biztonsagimentesvisszatoltese.Click += new System.EventHandler(this.CtmI_Biztonsagimentesvisszatoltese_Click);
          // 
          // menuItem3
          // 
          this.menuItem3.Index = 2;
          this.menuItem3.Text = "-";
          // 
          // CtmI_STAvisszatoltes
          // 
          this.CtmI_STAvisszatoltes.Index = 3;
          this.CtmI_STAvisszatoltes.Text = "Adatátadás (STA) visszatöltése fájlból";
          this.CtmI_STAvisszatoltes.Click += new System.EventHandler(this.CtmI_STAvisszatoltes_Click);
          // 
          // CtmI_OKLvisszatoltes
          // 
          this.CtmI_OKLvisszatoltes.Index = 4;
          this.CtmI_OKLvisszatoltes.Text = "Adatátadás (OKL) visszatöltése fájlból";
          this.CtmI_OKLvisszatoltes.Click += new System.EventHandler(this.CtmI_OKLvisszatoltes_Click);
          // 
          // toolBarButton5
          // 
          this.toolBarButton5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
          // 
          // tbtn_Nyomtatas
          // 
          this.tbtn_Nyomtatas.DropDownMenu = this.ctm_Nyomtatas;
          this.tbtn_Nyomtatas.ImageIndex = 4;
          this.tbtn_Nyomtatas.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
          this.tbtn_Nyomtatas.Tag = "5";
          this.tbtn_Nyomtatas.ToolTipText = "Nyomtatások";
          // 
          // ctm_Nyomtatas
          // 
          this.ctm_Nyomtatas.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                        this.ctmI_AdatlapNyomtatas,
                                                                                        this.CtmI_Teljesintezmeny,
                                                                                        this.CtmI_Hibalista,
                                                                                        this.CtmI_Roviditesek});
          // 
          // ctmI_AdatlapNyomtatas
          // 
          this.ctmI_AdatlapNyomtatas.Index = 0;
          this.ctmI_AdatlapNyomtatas.Text = "Egy adatlap";
          this.ctmI_AdatlapNyomtatas.Click += new System.EventHandler(this.ctmI_AdatlapNyomtatas_Click);
          // 
          // CtmI_Teljesintezmeny
          // 
          this.CtmI_Teljesintezmeny.Index = 1;
          this.CtmI_Teljesintezmeny.Text = "Teljes Intézmény";
          this.CtmI_Teljesintezmeny.Click += new System.EventHandler(this.CtmI_Teljesintezmeny_Click);
          // 
          // CtmI_Hibalista
          // 
          this.CtmI_Hibalista.Index = 2;
          this.CtmI_Hibalista.Text = "Hibalista";
          this.CtmI_Hibalista.Click += new System.EventHandler(this.CtmI_Hibalista_Click);
          // 
          // CtmI_Roviditesek
          // 
          this.CtmI_Roviditesek.Index = 3;
          this.CtmI_Roviditesek.Text = "Rövidítések";
          this.CtmI_Roviditesek.Click += new System.EventHandler(this.CtmI_Roviditesek_Click);
          // 
          // toolBarButton6
          // 
          this.toolBarButton6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
          // 
          // tbtn_Hibavizsgalat
          // 
          this.tbtn_Hibavizsgalat.DropDownMenu = this.ctm_Vizsgalat;
          this.tbtn_Hibavizsgalat.ImageIndex = 5;
          this.tbtn_Hibavizsgalat.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
          this.tbtn_Hibavizsgalat.Tag = "6";
          this.tbtn_Hibavizsgalat.ToolTipText = "Hibavizsgálatok";
          // 
          // ctm_Vizsgalat
          // 
          this.ctm_Vizsgalat.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                       this.CtmI_Aktualistablazat,
                                                                                       this.CtmI_Adatlap,
                                                                                       this.CtmI_Teljes});
          // 
          // CtmI_Aktualistablazat
          // 
          this.CtmI_Aktualistablazat.Index = 0;
          this.CtmI_Aktualistablazat.Text = "Aktuális táblázat";
          this.CtmI_Aktualistablazat.Click += new System.EventHandler(this.CtmI_Aktualistablazat_Click);
          // 
          // CtmI_Adatlap
          // 
          this.CtmI_Adatlap.Index = 1;
          this.CtmI_Adatlap.Text = "Adatlap";
          this.CtmI_Adatlap.Click += new System.EventHandler(this.CtmI_Adatlap_Click);
          // 
          // CtmI_Teljes
          // 
          this.CtmI_Teljes.Index = 2;
          this.CtmI_Teljes.Text = "Teljes";
          this.CtmI_Teljes.Click += new System.EventHandler(this.CtmI_Teljes_Click);
          // 
          // toolBarButton7
          // 
          this.toolBarButton7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
          // 
          // tbtn_Beallit
          // 
          this.tbtn_Beallit.DropDownMenu = this.ctm_Beallitasok;
          this.tbtn_Beallit.ImageIndex = 6;
          this.tbtn_Beallit.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
          this.tbtn_Beallit.Tag = "7";
          this.tbtn_Beallit.ToolTipText = "Beállítások";
          // 
          // ctm_Beallitasok
          // 
          this.ctm_Beallitasok.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
                                                                                          this.CtmI_Parameterek,
                                                                                          this.CtmI_Beallitasokmentese});
          // 
          // CtmI_Parameterek
          // 
          this.CtmI_Parameterek.Index = 0;
          this.CtmI_Parameterek.Text = "Paraméterek";
          this.CtmI_Parameterek.Click += new System.EventHandler(this.CtmI_Parameterek_Click);
          // 
          // CtmI_Beallitasokmentese
          // 
          this.CtmI_Beallitasokmentese.Index = 1;
          this.CtmI_Beallitasokmentese.Text = "Beállítások mentése";
          this.CtmI_Beallitasokmentese.Click += new System.EventHandler(this.CtmI_Beallitasokmentese_Click);
          // 
          // toolBarButton8
          // 
          this.toolBarButton8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
          // 
          // imageList1
          // 
          this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
          this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
          this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
          this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
          // 
          // mnuHallgStatFeltoltTag
          // 
          this.mnuHallgStatFeltoltTag.Index = 3;
          this.mnuHallgStatFeltoltTag.Text = "Statisztikai táblák feltöltése (okl)";
          this.mnuHallgStatFeltoltTag.Click += new System.EventHandler(this.mnuHallgStatFeltoltTag_Click);
          // 
          // frm_Fomenu
          // 
          this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
          this.ClientSize = new System.Drawing.Size(656, 273);
          this.Controls.Add(this.tb_Eszkoztar);
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.IsMdiContainer = true;
          this.Menu = this.mainMenu1;
          this.Name = "frm_Fomenu";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "Felsőoktatási Statisztika";
          this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
          this.Load += new System.EventHandler(this.frm_Fomenu_Load);
          this.ResumeLayout(false);

        }

        /// <summary>
        /// Catches the window-close message so every close path asks for confirmation, including
        /// mnuKilepes, because Form.Close sends WM_CLOSE.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
          const int WM_CLOSE = 16; 
          switch (m.Msg)
          {
            // The message reaches the base class only on Yes. On No it is dropped and the window
            // stays open.
            case WM_CLOSE: // Kilépés esetén
                // Kilépés a programból
              DialogResult dlk = MessageBox.Show(this, "Biztosan kilép a programból?", "Kilépés", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
              if (dlk==DialogResult.Yes)
              {
                base.WndProc(ref m);
              }                    
              break;
            default:
              // All other messages pass through unchanged.
              base.WndProc(ref m);
              break;
          }
        }

        /// <summary>
        /// Runs in a set order: set the title, set Int_id, then open the register, so the register
        /// is created after the institution id is known.
        /// </summary>
        private void frm_Fomenu_Load(object sender, System.EventArgs e)
        {
          this.Text = Altalanos.PrgNev;
          // Keresünk egy társ intézményt a feladási címhez ha nincs, akkor új ablakban kérünk be
          IntKodBeallit();
          mnuLajstrom_Click(sender, e);
        }

        /// <summary>
        /// Reads sta1int to find the single institution this database holds and stores its id in
        /// Int_id. Zero rows opens frm_IntValaszto modally, unless it is already open. Exactly one
        /// row sets Int_id. More than one row shows an error and leaves Int_id unchanged. Any
        /// exception is shown as a message and not rethrown.
        /// </summary>
        public void IntKodBeallit()
        {
          Komponensek.DB db = new Komponensek.DB();
          try
          {
            DataTable dt = db.ListaStrSql("select int_id from sta1int");
            // The row count checked here and below comes from the query run before the dialog. So
            // this call sets Int_id only when sta1int already held exactly one row.
            if (dt.Rows.Count == 0 && !Altalanos.UrlapNyitva(this, "frm_IntValaszto"))
            {
              //Nincs még összeállítva az adatbázis, kilistázzuk a fank-nál elérhető intézményeket.
              frm_IntValaszto fi = new frm_IntValaszto(1, null, this);
              fi.ShowDialog(this);
            }

            ///Nem mindegy , hogy hány intézmény adatait tartalmazza :-)
            if (dt.Rows.Count == 1) 
            { 
              // The unboxing cast needs the int_id column to hold an Int32. Any other type throws
              // and ends up in the catch below.
              Int_id = (int)(dt.Rows[0]["int_id"]);
            }
            else if (dt.Rows.Count > 1)
            {
              Uzen.Hiba("Hibás adatállomány!");
            }
          }
          catch (Exception e)
          {
            Uzen.Hiba(e.Message);
          }
        }

        /// <summary>
        /// Refreshes the register when it is open and does nothing otherwise. Callers can therefore
        /// use it after any change without checking first; the flag goes straight to
        /// ListaFeltoltes.
        /// </summary>
        public void LajstromFrissites(bool intValasztas)
        {
          Form openWindow = Altalanos.UrlapAtad(this, "frm_Lajstrom");
          if (openWindow != null)
          {
            (((frm_Lajstrom)openWindow)).ListaFeltoltes(intValasztas);
          }
        }

        /// <summary>
        /// Closes an open error list window so the next validation can open a fresh one; it does
        /// nothing if none is open.
        /// </summary>
        public void HibaListaBezaras()
        {
          Form openWindow = Altalanos.UrlapAtad(this, "frm_HibaLista");
          if (openWindow != null)
          {
            openWindow.Close();
          }
        }

        #region Eventek
        /// <summary>
        /// The button Tag is converted to an int and only tags 1 to 3 trigger an action here. Tags
        /// 4 to 7 are drop-down buttons whose menu items have their own Click handlers, so a click
        /// on their face hits no case. The handlers called get null sender and args, which they
        /// never read.
        /// </summary>
        private void tb_Eszkoztar_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
          switch (Altalanos.Konv_int(e.Button.Tag))
          {
            case 1:
              this.mnuLajstrom_Click(null, null);
              break;
            case 2:
              this.mnuBiztMentIndit_Click(null, null);
              break;
            case 3:
              this.mnuTrnFeladas_Click(null, null);
              break;
          }
        }

        private void mnuKilepes_Click(object sender, System.EventArgs e)
        {
          this.Close();
        }

        /// <summary>
        /// Keeps the register single-instance: an open one is brought to front, otherwise a new one
        /// becomes an MDI child of this window.
        /// </summary>
        private void mnuLajstrom_Click(object sender, System.EventArgs e)
        {
          if (Altalanos.UrlapNyitva(this, "frm_Lajstrom"))
          {
            Altalanos.UrlapAtad(this, "frm_Lajstrom").Select();
          }
          else
          {
            frm_Lajstrom fm = new frm_Lajstrom();
            fm.MdiParent = this;
            fm.Show();
          }
        }

        private void mnuFaSzerkezet_Click(object sender, System.EventArgs e)
        {

          // Single-instance rule, as for the register, but an open copy gets a message instead of
          // focus.
          if (Altalanos.UrlapNyitva(this, "frm_FaSzerkezet"))
          {
            Uzen.Info("A szerkezet nézet csak 1 példányban nyitható");
          }
          else
          {
            frm_FaSzerkezet fm = new frm_FaSzerkezet();
            fm.MdiParent = this;
            fm.Show();
          }
        }

        /// <summary>
        /// Full validation. An open error list is closed, totals are computed with
        /// OsszesitesBazisban(Int_id, -1, ""), and then the modal progress dialog runs the check.
        /// Hibatlan is tested first; Megszakitas only decides between the two other outcomes,
        /// opening the screen error list or warning that the run was stopped. The register is
        /// refreshed on every path.
        /// </summary>
        private void mnuEllTeljes_Click(object sender, System.EventArgs e)
        {
          this.HibaListaBezaras();

          Osszesitesek osszesList = new Osszesitesek();
          osszesList.OsszesitesBazisban(Int_id, -1, "") ; 
          frm_VizsgFolyamat vf = new frm_VizsgFolyamat(Int_id, this);

          vf.ShowDialog(this);
          if (vf.Vizsgalat.Hibatlan)
          {
            Uzen.Info("A vizsgálat nem talált hibát.");
          }
          else
          {
            if (vf.Vizsgalat.Megszakitas == false)
            {
              // Passes on the incoming sender and args; mnuHibaLista_Click does not read them.
              mnuHibaLista_Click(sender, e);
              Uzen.Info("A vizsgálat hibákat talált.");
            }
            else
            {
              Uzen.Figyelmeztet("A vizsgálat megszakítva.");
            }
          }
          this.LajstromFrissites(false);
        }

        /// <summary>
        /// Public so other forms holding this window can open the error list. The screen list gets
        /// string.Empty as its first argument, while the transfer handlers pass a file extension
        /// there.
        /// </summary>
        public void mnuHibaLista_Click(object sender, System.EventArgs e)
        {
          if (Altalanos.UrlapNyitva(this, "frm_HibaLista"))
          {
            Uzen.Info("A Hibalista csak 1 példányban nyitható");
          }
          else
          {
            frm_HibaLista fh = new frm_HibaLista(string.Empty, Int_id, this);
            fh.MdiParent = this;
            fh.Show();
          }
        }

        /// <summary>
        /// Asks Yes/No first; only a Yes goes on to create the backup.
        /// </summary>
        private void mnuBiztMentIndit_Click(object sender, System.EventArgs e)
        {
          string szoveg = "Biztosan elkészíti az intézmény biztonsági mentését?";
          if (MessageBox.Show(szoveg, "Biztonsági mentés", MessageBoxButtons.YesNo) == DialogResult.No) { return; }
          BiztMentKeszites();
        }

          /// <summary>
          /// Shared by the backup menu item and every "backup first?" prompt. The save dialog
          /// returns an empty FajlNev when cancelled, and then nothing is exported. Callers get no
          /// result, so an operation that offered the backup goes on whether or not a file was
          /// written.
          /// </summary>
          private void BiztMentKeszites()
          {
            FileBeKi filebe = new FileBeKi();
            FajlAdatok fa = FajlUtil.FajlValaszto_SAVE(FajlUtil.KiterjesztesSav, Int_id);

            if (fa.FajlNev != string.Empty)
            {
              filebe.BazisExport(Int_id, fa.EleresiUt, fa.FajlNev, fa.ShemaNev);
              if (filebe.BazisExportFajlNev != string.Empty)
              {
                // Character 13 breaks the message box text onto a new line before the path.
                Uzen.Info("Az adatállomány az alábbi elérési úton található: " + Convert.ToChar(13).ToString() + filebe.BazisExportFajlNev);
              }
            }
          }

        /// <summary>
        /// Restores a backup. Only the register may be open: a window count above 1 is refused, and
        /// a count of exactly 1 is refused unless that one is the register. Example: register alone
        /// gives 1 and passes both checks; an error list alone gives 1 and fails the second; no
        /// windows gives 0 and passes.
        /// </summary>
        private void mnuBiztMentVissza_Click(object sender, System.EventArgs e)
        {
          if (Array.FindAll(this.OwnedForms, f => f.Visible).Length + this.MdiChildren.Length > 1)
          {
            Uzen.Info("Biztonsági mentés visszatöltésekor csak a Lajstrom lehet nyitva!");
            return;
          }

          if (Array.FindAll(this.OwnedForms, f => f.Visible).Length + this.MdiChildren.Length > 0 && !Altalanos.UrlapNyitva(this, "frm_Lajstrom"))
          {
            Uzen.Info("Biztonsági mentés visszatöltésekor csak a Lajstrom lehet nyitva!");
            return;
          }

          // The backup offer appears only while a real institution is loaded (int_id above 0).
          // After a delete (0) or before any load (-1) the restore starts at once.
          if (this.int_id > 0)
          {
            // The answer is kept in the form's DialogResult property. Cancel ends the whole
            // action, while Yes and No both go on to the file choice.
            this.DialogResult = MessageBox.Show("A kiválasztott művelet elött kíván biztonsági mentést készíteni az intézmény adatairól?", "Biztonsági mentés", MessageBoxButtons.YesNoCancel);

            switch (this.DialogResult)
            {
              case DialogResult.Yes:
                {
                  this.BiztMentKeszites();
                  break;
                }
              case DialogResult.Cancel:
                {
                  return;
                }
              case DialogResult.No:
                {
                  break;
                }
              default:
                {
                  break;
                }
            }
          }

          FileBeKi filebe = new FileBeKi();
          // The true argument goes unchanged to FajlValaszto_OPEN; an empty FajlNev means the user
          // chose no file.
          FajlAdatok fa = FajlUtil.FajlValaszto_OPEN(FajlUtil.KiterjesztesSav, true);

          if (fa.FajlNev != string.Empty)
          {
            if (filebe.BazisImport(fa.EleresiUt, fa.FajlNev, fa.ShemaNev))
            {
              // After a successful import the institution may have changed. So Int_id is read
              // again before the register is opened or focused and refreshed.
              this.IntKodBeallit();
              this.mnuLajstrom_Click(null, null);
              this.LajstromFrissites(false);
              Uzen.Info("Az adatimportálás befejeződött.");
            }
          }
        }

        /// <summary>
        /// Receives a data package inside the institution. It has the same backup offer as a
        /// restore, but no rule about open windows, and it does not re-read Int_id; it only
        /// refreshes the register when TrnImport returns true.
        /// </summary>
        private void mnuTrnFogadas_Click(object sender, System.EventArgs e)
        {
          if (this.int_id > 0)
          {
            this.DialogResult = MessageBox.Show("Adatcsomag fogadása elött kíván biztonsági mentést készíteni az intézmény adatairól?", "Biztonsági mentés", MessageBoxButtons.YesNoCancel);

            switch (this.DialogResult)
            {
              case DialogResult.Yes:
                {
                  this.BiztMentKeszites();
                  break;
                }
              case DialogResult.Cancel:
                {
                  return;
                }
              case DialogResult.No:
                {
                  break;
                }
              default:
                {
                  break;
                }
            }
          }

          FileBeKi filebe = new FileBeKi();
          FajlAdatok fa = FajlUtil.FajlValaszto_OPEN(FajlUtil.KiterjesztesTrn, true);

          if (fa.FajlNev != string.Empty)
          {
            if (filebe.TrnImport(fa.EleresiUt, fa.FajlNev))
            {
              this.LajstromFrissites(false);
            }
          }
        }

        /// <summary>
        /// Deletes all institution data. Checks run in this order: confirm, refuse while any data
        /// sheet is open, offer a backup (Cancel still stops here), then delete.
        /// </summary>
        private void mnuIntTorles_Click(object sender, System.EventArgs e)
        {
          if (MessageBox.Show("Biztosan törli az intézmény minden adatát?", "Figyelemeztetés", MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            if (Altalanos.AdatTablaNyitva(this))
            {
              Uzen.Figyelmeztet("Intézmény törlése elött zárjon be minden megnyitott adatlapot");
              return;
            }

            this.DialogResult = MessageBox.Show("Intézményi adatok törlése elött kíván biztonsági mentést készíteni az intézmény adatairól?", "Biztonsági mentés", MessageBoxButtons.YesNoCancel);

            switch (this.DialogResult)
            {
              case DialogResult.Yes:
                {
                  this.BiztMentKeszites();
                  break;
                }
              case DialogResult.Cancel:
                {
                  return;
                }
              case DialogResult.No:
                {
                  break;
                }
              default:
                {
                  break;
                }
            }

            if (AdatlapMuveletek.IntezmenyTorles())
            {
              Uzen.Info("Az intézmény törlése befejeződött.");
              // Setting 0 marks that no institution is loaded, so later backup prompts that
              // require int_id above 0 are skipped.
              Int_id = 0;
              this.LajstromFrissites(false);
            }
            else
            {
              // A failed delete only produces this message; Int_id and the register are left as
              // they were.
              Uzen.Hiba("Az intézmény törlése során hiba lépett fel. Az adatbázis lehet, hogy inkonzisztens lett.");
            }
          }
        }

        /// <summary>
        /// Deleting a branch needs the register, since the register supplies the selected sheet
        /// where the branch starts; without it only an error is shown.
        /// </summary>
        private void mnuAgTorles_Click(object sender, System.EventArgs e)
        {
          Form openWindow = Altalanos.UrlapAtad(this, "frm_Lajstrom");
          if (openWindow != null)
          {
            ((frm_Lajstrom)openWindow).AgTorles();
          }
          else
          {
            Uzen.Hiba("Ág törléséhez a Lajstromon jelöljön ki egy adatlapot a törlendő ág kezdőpontjaként!");
          }
        }

        private void mnuMegjegyzes_Click(object sender, System.EventArgs e)
        {
          if (Altalanos.UrlapNyitva(this, "frm_Megjegyzes"))
          {
            Uzen.Info("A Megjegyzés ablak csak 1 példányban nyitható");
          }
          else
          {
            frm_Megjegyzes fm = new frm_Megjegyzes();
            fm.MdiParent = this;
            fm.Show();
          }
        }

        /// <summary>
        /// Sending a package works like branch deletion: the register's TrnKuldes does the work
        /// from its selected sheet.
        /// </summary>
        private void mnuTrnFeladas_Click(object sender, System.EventArgs e)
        {
          Form openWindow = Altalanos.UrlapAtad(this, "frm_Lajstrom");
          if (openWindow != null)
          {
            ((frm_Lajstrom)openWindow).TrnKuldes();
          }
          else
          {
            Uzen.Hiba("Adatcsomag feladáshoz a Lajstromon jelöljön ki egy adatlapot a feladandó ág kezdőpontjaként!");
          }
        }

        /// <summary>
        /// Table check. The active MDI child must be frm_FixTabla or frm_GumiTabla. Each type is
        /// cast separately because they are distinct types that both offer TablaEllenorzes.
        /// </summary>
        private void mnuEllTabla_Click(object sender, System.EventArgs e)
        {
          bool megfelelo = false;
          if (this.ActiveMdiChild != null)
          {
            if (this.ActiveMdiChild is frm_FixTabla || this.ActiveMdiChild is frm_GumiTabla)
            {
              megfelelo = true;
            }
          }

          if (!megfelelo)
          {
            Uzen.Hiba("Jelöljön ki egy táblát az ellenőrzéshez");
            return;
          }

          if (this.ActiveMdiChild is frm_FixTabla)
          {
            ((frm_FixTabla)this.ActiveMdiChild).TablaEllenorzes();
          }
          else if (this.ActiveMdiChild is frm_GumiTabla)
          {
            ((frm_GumiTabla)this.ActiveMdiChild).TablaEllenorzes();
          }
          this.LajstromFrissites(false);
        }

        private void mnuEllAdatlap_Click(object sender, System.EventArgs e)
        {
          bool megfelelo = false;
          // The precondition accepts any Frm_StaAlap. Only the five concrete sheet types below run
          // a check, and a different subtype passes the test but runs nothing; the register is
          // still refreshed.
          if (this.ActiveMdiChild != null && this.ActiveMdiChild is zalvivik.Komponensek.Frm_StaAlap)
          {
            megfelelo = true;
          }

          if (!megfelelo)
          {
            Uzen.Hiba("Jelöljön ki egy adatlapot az ellenőrzéshez");
            return;
          }

          if (this.ActiveMdiChild is frm_sta1int)
          {
            ((frm_sta1int)this.ActiveMdiChild).btn_LapVizsgalat_Click(null, null);
          }
          else if (this.ActiveMdiChild is frm_sta2kar)
          {
            ((frm_sta2kar)this.ActiveMdiChild).btn_LapVizsgalat_Click(null, null);
          }
          else if (this.ActiveMdiChild is frm_sta3kep)
          {
            ((frm_sta3kep)this.ActiveMdiChild).btn_LapVizsgalat_Click(null, null);
          }
          else if (this.ActiveMdiChild is frm_sta4tag)
          {
            ((frm_sta4tag)this.ActiveMdiChild).btn_LapVizsgalat_Click(null, null);
          }
          else if (this.ActiveMdiChild is frm_sta4tagokl)
          {
            ((frm_sta4tagokl)this.ActiveMdiChild).btn_LapVizsgalat_Click(null, null);
          }
          this.LajstromFrissites(false);
        }

        /// <summary>
        /// Modal dialog; the single-instance check sits before ShowDialog, as in the other openers.
        /// </summary>
        private void mnuNevjegy_Click(object sender, System.EventArgs e)
        {
          if (Altalanos.UrlapNyitva(this, "frm_Nevjegy"))
          {
            Uzen.Info("A Névjegy ablak csak 1 példányban nyitható");
          }
          else
          {
            frm_Nevjegy fm = new frm_Nevjegy();
            fm.ShowDialog(this);
          }
        }

        private void mnuBeallParam_Click(object sender, System.EventArgs e)
        {
          if (Altalanos.UrlapNyitva(this, "frm_Beallitas"))
          {
            Uzen.Info("A beállítás ablak csak 1 példányban nyitható");
          }
          else
          {
            frm_Beallitas fm = new frm_Beallitas();
            fm.ShowDialog(this);
          }
        }

        private void mnuBeallMent_Click(object sender, System.EventArgs e)
        {
          // Character 13 inserts line breaks in the confirmation text. Only Yes saves, and the
          // result of PrgParameterek.Adatmentes picks the success or error message.
          if (MessageBox.Show(this, "             Biztosan elmenti a jelenlegi beállításokat?" +
                                                        Convert.ToChar(13).ToString() + Convert.ToChar(13).ToString() +
                                                      "(Ha a mentést választja, akkor a jelenleg beállított színekkel," +
                                                        Convert.ToChar(13).ToString() +
                                                      " mentési és vizsgálati beálításokkal indul a program !)",
            "Beállítások mentése", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
          {
            if (PrgParameterek.Adatmentes())
            {
              Uzen.Info("A beállítások mentése befejeződött.");
            }
            else
            {
              Uzen.Hiba("A beállítások mentése során hiba lépett fel.");
            }
          }
        }

        /// <summary>
        /// STA transfer. Confirm, close any error list, compute totals, and run the modal
        /// validation. Unless the run was stopped, the error list opens modally with the STA
        /// extension as its first argument, whether or not errors were found. The register is
        /// refreshed on every path.
        /// </summary>
        private void mnuAtadSTA_Click(object sender, System.EventArgs e)
        {
          string szoveg = "Biztosan elindítja az adatátadást (" + FajlUtil.KiterjesztesSta + ")?";
          if (MessageBox.Show(szoveg, "Adatátadás", MessageBoxButtons.YesNo) == DialogResult.No) { return; }

          this.HibaListaBezaras();

          Osszesitesek osszesList = new Osszesitesek();
          osszesList.OsszesitesBazisban(Int_id, -1, "") ; 
          frm_VizsgFolyamat vf = new frm_VizsgFolyamat(Int_id, this);

          vf.ShowDialog(this);
          if (vf.Vizsgalat.Megszakitas == false)
          {
             frm_HibaLista fh = new frm_HibaLista(FajlUtil.KiterjesztesSta, Int_id, this);
             fh.ShowDialog(this);
          }
          else
          {
             Uzen.Figyelmeztet("A vizsgálat megszakítva.");
          }
          this.LajstromFrissites(false);
        }

        /// <summary>
        /// Same flow as the STA transfer, with the OKL extension passed to the error list.
        /// </summary>
        private void mnuAtadOKL_Click(object sender, System.EventArgs e)
        {
          string szoveg = "Biztosan elindítja az adatátadást (" + FajlUtil.KiterjesztesOkl + ")?";
          if (MessageBox.Show(szoveg, "Adatátadás", MessageBoxButtons.YesNo) == DialogResult.No) { return; }

          this.HibaListaBezaras();

          Osszesitesek osszesList = new Osszesitesek();
          osszesList.OsszesitesBazisban(Int_id, -1, "") ; 
          frm_VizsgFolyamat vf = new frm_VizsgFolyamat(Int_id, this);

          vf.ShowDialog(this);
          if (vf.Vizsgalat.Megszakitas == false)
          {
             frm_HibaLista fh = new frm_HibaLista(FajlUtil.KiterjesztesOkl, Int_id, this);
             fh.ShowDialog(this);
          }
          else
          {
             Uzen.Figyelmeztet("A vizsgálat megszakítva.");
          }
          this.LajstromFrissites(false);
        }

        /// <summary>
        /// Reload from an STA file. It uses the same only-the-register window rule and the same
        /// backup offer as a backup restore, then imports through the same BazisImport call with
        /// the STA extension in the file dialog.
        /// </summary>
        private void mnuVisszaSTA_Click(object sender, System.EventArgs e)
        {
          if (Array.FindAll(this.OwnedForms, f => f.Visible).Length + this.MdiChildren.Length > 1)
          {
            Uzen.Info("STA állomány visszatöltésekor csak a Lajstrom lehet nyitva!");
            return;
          }

          if (Array.FindAll(this.OwnedForms, f => f.Visible).Length + this.MdiChildren.Length > 0 && !Altalanos.UrlapNyitva(this, "frm_Lajstrom"))
          {
            Uzen.Info("STA állomány visszatöltésekor csak a Lajstrom lehet nyitva!");
            return;
          }

          if (this.int_id > 0)
          {
            this.DialogResult = MessageBox.Show("STA állomány visszatöltése elött kíván biztonsági mentést készíteni az intézmény adatairól?", "Biztonsági mentés", MessageBoxButtons.YesNoCancel);

            switch (this.DialogResult)
            {
              case DialogResult.Yes:
                {
                  this.BiztMentKeszites();
                  break;
                }
              case DialogResult.Cancel:
                {
                  return;
                }
              case DialogResult.No:
                {
                  break;
                }
              default:
                {
                  break;
                }
            }
          }

          FileBeKi filebe = new FileBeKi();
          FajlAdatok fa = FajlUtil.FajlValaszto_OPEN(FajlUtil.KiterjesztesSta, true);

          if (fa.FajlNev != string.Empty)
          {
            if (filebe.BazisImport(fa.EleresiUt, fa.FajlNev, fa.ShemaNev))
            {
              this.IntKodBeallit();
              this.mnuLajstrom_Click(null, null);
              this.LajstromFrissites(false);
              Uzen.Info("Az adatimportálás befejeződött.");
            }
          }
        }

        /// <summary>
        /// Same flow as the STA reload, with the OKL extension in the file dialog.
        /// </summary>
        private void mnuVisszaOKL_Click(object sender, System.EventArgs e)
        {
          if (Array.FindAll(this.OwnedForms, f => f.Visible).Length + this.MdiChildren.Length > 1)
          {
            Uzen.Info("OKL állomány visszatöltésekor csak a Lajstrom lehet nyitva!");
            return;
          }

          if (Array.FindAll(this.OwnedForms, f => f.Visible).Length + this.MdiChildren.Length > 0 && !Altalanos.UrlapNyitva(this, "frm_Lajstrom"))
          {
            Uzen.Info("OKL állomány visszatöltésekor csak a Lajstrom lehet nyitva!");
            return;
          }

          if (this.int_id > 0)
          {
            this.DialogResult = MessageBox.Show("OKL állomány visszatöltése elött kíván biztonsági mentést készíteni az intézmény adatairól?", "Biztonsági mentés", MessageBoxButtons.YesNoCancel);

            switch (this.DialogResult)
            {
              case DialogResult.Yes:
                {
                  this.BiztMentKeszites();
                  break;
                }
              case DialogResult.Cancel:
                {
                  return;
                }
              case DialogResult.No:
                {
                  break;
                }
              default:
                {
                  break;
                }
            }
          }

          FileBeKi filebe = new FileBeKi();
          FajlAdatok fa = FajlUtil.FajlValaszto_OPEN(FajlUtil.KiterjesztesOkl, true);

          if (fa.FajlNev != string.Empty)
          {
            if (filebe.BazisImport(fa.EleresiUt, fa.FajlNev, fa.ShemaNev))
            {
              this.IntKodBeallit();
              this.mnuLajstrom_Click(null, null);
              this.LajstromFrissites(false);
              Uzen.Info("Az adatimportálás befejeződött.");
            }
          }
        }

        /// <summary>
        /// Opens the sheet-print window as an MDI child with no single-instance check, so each
        /// click opens another copy.
        /// </summary>
        private void mnuNyomtatEgyAdatlap_Click(object sender, System.EventArgs e)
        {
          frm_AdatlapNyomtatas fm = new frm_AdatlapNyomtatas();
          fm.MdiParent = this;
          fm.Show();
        }

        /// <summary>
        /// Public so other forms can start a printout of the current error list;
        /// NyomtatasHivasok.HibaListaNyomtas returns true on success and picks the message.
        /// </summary>
        public void mnuNyomtatHibaLista_Click(object sender, System.EventArgs e)
        {
          string szoveg = "Biztosan kinyomtatja az aktuális hibalistát?";
          if (MessageBox.Show(szoveg, "Nyomtatás", MessageBoxButtons.YesNo) == DialogResult.No) { return; }
          if (NyomtatasHivasok.HibaListaNyomtas(Int_id))
          {
            Uzen.Info("A hibalista nyomtatása befejeződött.");
          }
          else
          {
            Uzen.Hiba("A hibalista nyomtatása során hiba lépett fel!");
          }
        }

        private void mnuNyomtatRovid_Click(object sender, System.EventArgs e)
        {
          string szoveg = "Biztosan kinyomtatja a programban használt rövidítések listáját?";
          if (MessageBox.Show(szoveg, "Nyomtatás", MessageBoxButtons.YesNo) == DialogResult.No) { return; }
          if (NyomtatasHivasok.RoviditesNyomtas())
          {
            Uzen.Info("A rövidítések nyomtatása befejeződött.");
          }
          else
          {
            Uzen.Hiba("A rövidítések nyomtatása során hiba lépett fel!");
          }
        }

        private void mnuNyomtatTeljes_Click(object sender, System.EventArgs e)
        {
          string szoveg = "Biztosan kinyomtatja az intézmény minden tábláját?";
          if (MessageBox.Show(szoveg, "Teljes intézmény nyomtatása", MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            // This window is passed so the printing code can use it as owner or parent; no success
            // message is shown here.
            NyomtatasHivasok.IntezmenyNyomtatas(this);
          }
        }

        private void mnuHallgLista_Click(object sender, System.EventArgs e)
        {
          if (Altalanos.UrlapNyitva(this, "frm_Hallgatoi_Lista"))
          {
            Uzen.Info("A Hallgatói lista ablak csak 1 példányban nyitható");
          }
          else
          {
            // The list is built for the current int_id, whatever value that holds at this moment,
            // including -1 or 0.
            HallgatoiAdatok.frm_Hallgatoi_Lista fm = new HallgatoiAdatok.frm_Hallgatoi_Lista(this.int_id);
            fm.MdiParent = this;
            fm.Show();
          }
        }

        private void mnuVegzLista_Click(object sender, System.EventArgs e)
        {
          if (Altalanos.UrlapNyitva(this, "frm_Hallgatoi_Vegzettseg_Lista"))
          {
            Uzen.Info("A végzettséglista ablak csak 1 példányban nyitható");
          }
          else
          {
            HallgatoiAdatok.frm_Hallgatoi_Vegzettseg_Lista fm = new HallgatoiAdatok.frm_Hallgatoi_Vegzettseg_Lista(this.int_id);
            fm.MdiParent = this;
            fm.Show();
          }
        }
        #endregion Eventek

        #region ContextMenu
        /// <summary>
        /// Drop-down menu handlers forward to the matching main-menu handler with their own sender
        /// and args, so both entry points behave the same.
        /// </summary>
        private void ctmI_AdatlapNyomtatas_Click(object sender, System.EventArgs e)
        {
          this.mnuNyomtatEgyAdatlap_Click(sender, e);
        }

        private void CtmI_Teljesintezmeny_Click(object sender, System.EventArgs e)
        {
          this.mnuNyomtatTeljes_Click(sender, e);
        }

        private void CtmI_Hibalista_Click(object sender, System.EventArgs e)
        {
          this.mnuNyomtatHibaLista_Click(sender, e);
        }

        private void CtmI_Roviditesek_Click(object sender, System.EventArgs e)
        {
          this.mnuNyomtatRovid_Click(sender, e);
        }

        private void CtmI_Aktualistablazat_Click(object sender, System.EventArgs e)
        {
          this.mnuEllTabla_Click(sender, e);
        }

        private void CtmI_Adatlap_Click(object sender, System.EventArgs e)
        {
          this.mnuEllAdatlap_Click(sender, e);
        }

        private void CtmI_Teljes_Click(object sender, System.EventArgs e)
        {
          this.mnuEllTeljes_Click(sender, e);
        }

        private void CtmI_Parameterek_Click(object sender, System.EventArgs e)
        {
          this.mnuBeallParam_Click(sender, e);
        }

        private void CtmI_Beallitasokmentese_Click(object sender, System.EventArgs e)
        {
          this.mnuBeallMent_Click(sender, e);
        }

        private void CtmI_Adatcsomagfogadasa_Click(object sender, System.EventArgs e)
        {
          this.mnuTrnFogadas_Click(sender, e);
        }

        private void CtmI_Biztonsagimentesvisszatoltese_Click(object sender, System.EventArgs e)
        {
          this.mnuBiztMentVissza_Click(sender, e);
        }

        private void CtmI_STAvisszatoltes_Click(object sender, System.EventArgs e)
        {
          this.mnuVisszaSTA_Click(sender, e);
        }

        private void CtmI_OKLvisszatoltes_Click(object sender, System.EventArgs e)
        {
          this.mnuVisszaOKL_Click(sender, e);
        }
        #endregion ContextMenu

        /// <summary>
        /// Fills the statistics sheets from the individual student records. Confirm, offer a backup
        /// while int_id is above 0 (Cancel stops), then call TablaOsszesites(Int_id, -1,
        /// string.Empty, szakOsszesites) and refresh the register. The final message is shown
        /// whenever the call returns, because it returns nothing to check.
        /// </summary>
        private void HallgStatFeltolt(bool szakOsszesites)
        {
          string szoveg = "Biztosan kitölti a statisztikai adatlapokat az egyedi hallgatói adatok alapján?";
          if (MessageBox.Show(szoveg, "Statisztika", MessageBoxButtons.YesNo) == DialogResult.No) { return; }

          if (this.int_id > 0)
          {
            this.DialogResult = MessageBox.Show("Statisztikai adatlapok feltöltése elött kíván biztonsági mentést készíteni az intézmény adatairól?", "Biztonsági mentés", MessageBoxButtons.YesNoCancel);

            switch (this.DialogResult)
            {
              case DialogResult.Yes:
                {
                  this.BiztMentKeszites();
                  break;
                }
              case DialogResult.Cancel:
                {
                  return;
                }
              case DialogResult.No:
                {
                  break;
                }
              default:
                {
                  break;
                }
            }
          }

          HallgatoiOssz hallgOssz = new HallgatoiOssz();
          hallgOssz.TablaOsszesites(Int_id, -1, string.Empty, szakOsszesites);
          this.LajstromFrissites(false);
          Uzen.Info("A statisztikai adatlapok feltöltése befejeződött.");
        }

        /// <summary>
        /// Wired to the "Lépcsőzetes elrendezés" item; it cascades the open MDI children.
        /// </summary>
        private void menuItem5_Click(object sender, System.EventArgs e)
        {
          this.LayoutMdi(MdiLayout.Cascade);
        }

        private void mnuHallgImp_Click(object sender, System.EventArgs e)
        {
          // Import uses the current int_id taken when the handler runs; no register refresh
          // follows.
          HallgatoiAdatok.Hallgatoi hallg = new HallgatoiAdatok.Hallgatoi(int_id);
          hallg.Importalas();
        }

        private void mnuFelhasznaloi_Click(object sender, System.EventArgs e)
        {
          // The manual is a PDF in the program folder. ProcessStartInfo with a file name opens it
          // through the shell with the program associated to PDFs.
          string filename = Altalanos.PrgHely + "\\kézikönyv_2008.pdf";
          ProcessStartInfo pi = new ProcessStartInfo(filename);
          if (Environment.OSVersion.Platform == PlatformID.Unix) pi = new ProcessStartInfo("xdg-open", "\"" + filename.Replace('\\', '/') + "\""); // Mono: a dokumentumot a shell nem adja át a PDF-nézőnek, az xdg-open igen
          System.Diagnostics.Process.Start(pi);
        }

        private void mnuHallgStatFeltoltSzak_Click(object sender, System.EventArgs e)
        {
          // The sta menu item passes true for szakOsszesites.
          HallgStatFeltolt(true);
        }

        private void mnuHallgStatFeltoltTag_Click(object sender, System.EventArgs e)
        {
          // The okl menu item passes false for szakOsszesites.
          HallgStatFeltolt(false);
        }

    }
}
