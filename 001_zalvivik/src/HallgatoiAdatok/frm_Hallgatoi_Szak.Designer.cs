namespace zalvivik.HallgatoiAdatok {
    public class frm_Hallgatoi_Szak : zalvivik.Komponensek.Frm_Alap {
        System.ComponentModel.Container components = null;

        protected override void Dispose(bool disposing) {
            if(disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        private void InitializeComponent() {
            this.cbx_Szak1_Evfolyam = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.lbl_Szak1_AllamilagTamogatott = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak1_AllamilagTamogatott = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Szak1_Ev = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak1_Ev = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.lbl_Szak1_Evfolyam = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Szak1_KepzesNyelve = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak1_KepzesNyelve = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Szak1_ProgramTipus = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak1_ProgramTipus = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Szak1_SzakKod = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Szak1_SzakKod = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Szak1_TanarSzak = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Szak1_TanarSzak = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Szak1_UjbelepoISCED = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak1_UjbelepoISCED = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Szak1_UtolsoEves = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak1_UtolsoEves = new zalvivik.Komponensek.Cbx_short();
            this.btn_Szak1 = new zalvivik.Komponensek.Btn_Alap();
            this.cbx_Szak2_Evfolyam = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.lbl_Szak2_AllamilagTamogatott = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak2_AllamilagTamogatott = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Szak2_Ev = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak2_Ev = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.lbl_Szak2_Evfolyam = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Szak2_KepzesNyelve = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak2_KepzesNyelve = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Szak2_ProgramTipus = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak2_ProgramTipus = new zalvivik.Komponensek.Cbx_int();
            this.lbl_Szak2_SzakKod = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Szak2_SzakKod = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Szak2_TanarSzak = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Szak2_TanarSzak = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Szak2_UjBelepoISCED = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak2_UjBelepoISCED = new zalvivik.Komponensek.Cbx_short();
            this.lbl_Szak2_UtolsoEves = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak2_UtolsoEves = new zalvivik.Komponensek.Cbx_short();
            this.btn_Szak2 = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_Szak_KepzesTipus = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak_KepzesTipus = new zalvivik.Komponensek.Cbx_int();
            this.btn_Megse = new zalvivik.Komponensek.Btn_Alap();
            this.btn_OK = new zalvivik.Komponensek.Btn_Alap();
            this.gpb_Szak1 = new System.Windows.Forms.GroupBox();
            this.lbl_Szak1_TamogAtsorolt = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak1_TamogAtsorolt = new zalvivik.Komponensek.Cbx_short();
            this.tbx_Szak1_Kepz_Szint = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Szak1_Kepz_Szint = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_Szak1_Urit = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Tagozat1_Urit = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_Szak1_Tagozat = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Szak1_Tagozat = new zalvivik.Komponensek.Tbx_string();
            this.btn_Tagozat1 = new zalvivik.Komponensek.Btn_Alap();
            this.cbx_TagozatAzon = new zalvivik.Komponensek.Cbx_int();
            this.gpb_Szak2 = new System.Windows.Forms.GroupBox();
            this.lbl_Szak2_TamogAtsorolt = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Szak2_TamogAtsorolt = new zalvivik.Komponensek.Cbx_short();
            this.tbx_Szak2_Kepz_Szint = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Szak2_Kepz_Szint = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_Tagozat2_Urit = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_Szak2_Tagozat = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_Tagozat2 = new zalvivik.Komponensek.Btn_Alap();
            this.btn_Szak2_Urit = new zalvivik.Komponensek.Btn_Alap();
            this.tbx_Szak2_Tagozat = new zalvivik.Komponensek.Tbx_string();
            this.cbx_Szak2_TagozatAzon = new zalvivik.Komponensek.Cbx_int();
            this.rbtn_Szak = new System.Windows.Forms.RadioButton();
            this.rbtn_SzakPar = new System.Windows.Forms.RadioButton();
            this.rbtn_Tudomanyag = new System.Windows.Forms.RadioButton();
            this.gpb_Tudomanyag = new System.Windows.Forms.GroupBox();
            this.lbl_Tud_Finanszirozas = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Tud_UjbelepoISCED = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_Tud_AgKod = new zalvivik.Komponensek.Tbx_string();
            this.cbx_Tud_Ev = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.lbl_Tud_Ev = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Tud_AgKod = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Tud_UtolsoEves = new zalvivik.Komponensek.Cbx_short();
            this.btn_Tud_Urit = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_Tud_Evfolyam = new zalvivik.Komponensek.Lbl_Alap();
            this.cbx_Tud_Finanszirozas = new zalvivik.Komponensek.Cbx_int();
            this.cbx_Tud_UjbelepoISCED = new zalvivik.Komponensek.Cbx_short();
            this.btn_Tud = new zalvivik.Komponensek.Btn_Alap();
            this.cbx_Tud_Evfolyam = new zalvivik.Komponensek.Cbx_int_szamsor();
            this.lbl_Tud_UtolsoEves = new zalvivik.Komponensek.Lbl_Alap();
            this.gpb_Szak1.SuspendLayout();
            this.gpb_Szak2.SuspendLayout();
            this.gpb_Tudomanyag.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbx_Szak1_Evfolyam
            // 
            this.cbx_Szak1_Evfolyam.BackColor = System.Drawing.Color.White;
            this.cbx_Szak1_Evfolyam.Ertek = 0;
            this.cbx_Szak1_Evfolyam.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak1_Evfolyam.Items.AddRange(new object[] {
            0});
            this.cbx_Szak1_Evfolyam.Location = new System.Drawing.Point(536, 64);
            this.cbx_Szak1_Evfolyam.MaxErtek = 0;
            this.cbx_Szak1_Evfolyam.MinErtek = 0;
            this.cbx_Szak1_Evfolyam.MinuszJel = true;
            this.cbx_Szak1_Evfolyam.Name = "cbx_Szak1_Evfolyam";
            this.cbx_Szak1_Evfolyam.ReadOnly = false;
            this.cbx_Szak1_Evfolyam.Size = new System.Drawing.Size(200, 21);
            this.cbx_Szak1_Evfolyam.TabIndex = 29;
            // 
            // lbl_Szak1_AllamilagTamogatott
            // 
            this.lbl_Szak1_AllamilagTamogatott.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_AllamilagTamogatott.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_AllamilagTamogatott.Location = new System.Drawing.Point(408, 160);
            this.lbl_Szak1_AllamilagTamogatott.Name = "lbl_Szak1_AllamilagTamogatott";
            this.lbl_Szak1_AllamilagTamogatott.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak1_AllamilagTamogatott.TabIndex = 912;
            this.lbl_Szak1_AllamilagTamogatott.Text = "Államilag támogatott:";
            this.lbl_Szak1_AllamilagTamogatott.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak1_AllamilagTamogatott
            // 
            this.cbx_Szak1_AllamilagTamogatott.BackColor = System.Drawing.Color.White;
            this.cbx_Szak1_AllamilagTamogatott.Ertek = -1;
            this.cbx_Szak1_AllamilagTamogatott.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak1_AllamilagTamogatott.Location = new System.Drawing.Point(536, 160);
            this.cbx_Szak1_AllamilagTamogatott.Name = "cbx_Szak1_AllamilagTamogatott";
            this.cbx_Szak1_AllamilagTamogatott.ReadOnly = false;
            this.cbx_Szak1_AllamilagTamogatott.Size = new System.Drawing.Size(199, 21);
            this.cbx_Szak1_AllamilagTamogatott.TabIndex = 35;
            // 
            // lbl_Szak1_Ev
            // 
            this.lbl_Szak1_Ev.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_Ev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_Ev.Location = new System.Drawing.Point(16, 32);
            this.lbl_Szak1_Ev.Name = "lbl_Szak1_Ev";
            this.lbl_Szak1_Ev.Size = new System.Drawing.Size(128, 23);
            this.lbl_Szak1_Ev.TabIndex = 910;
            this.lbl_Szak1_Ev.Text = "Szak felvételének éve:";
            this.lbl_Szak1_Ev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak1_Ev
            // 
            this.cbx_Szak1_Ev.BackColor = System.Drawing.Color.White;
            this.cbx_Szak1_Ev.Ertek = 0;
            this.cbx_Szak1_Ev.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak1_Ev.Items.AddRange(new object[] {
            0});
            this.cbx_Szak1_Ev.Location = new System.Drawing.Point(152, 32);
            this.cbx_Szak1_Ev.MaxErtek = 0;
            this.cbx_Szak1_Ev.MinErtek = 0;
            this.cbx_Szak1_Ev.MinuszJel = true;
            this.cbx_Szak1_Ev.Name = "cbx_Szak1_Ev";
            this.cbx_Szak1_Ev.ReadOnly = false;
            this.cbx_Szak1_Ev.Size = new System.Drawing.Size(200, 21);
            this.cbx_Szak1_Ev.TabIndex = 13;
            // 
            // lbl_Szak1_Evfolyam
            // 
            this.lbl_Szak1_Evfolyam.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_Evfolyam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_Evfolyam.Location = new System.Drawing.Point(408, 64);
            this.lbl_Szak1_Evfolyam.Name = "lbl_Szak1_Evfolyam";
            this.lbl_Szak1_Evfolyam.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak1_Evfolyam.TabIndex = 914;
            this.lbl_Szak1_Evfolyam.Text = "Évfolyam:";
            this.lbl_Szak1_Evfolyam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Szak1_KepzesNyelve
            // 
            this.lbl_Szak1_KepzesNyelve.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_KepzesNyelve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_KepzesNyelve.Location = new System.Drawing.Point(408, 96);
            this.lbl_Szak1_KepzesNyelve.Name = "lbl_Szak1_KepzesNyelve";
            this.lbl_Szak1_KepzesNyelve.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak1_KepzesNyelve.TabIndex = 917;
            this.lbl_Szak1_KepzesNyelve.Text = "Képzés nyelve:";
            this.lbl_Szak1_KepzesNyelve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak1_KepzesNyelve
            // 
            this.cbx_Szak1_KepzesNyelve.BackColor = System.Drawing.Color.White;
            this.cbx_Szak1_KepzesNyelve.Ertek = -1;
            this.cbx_Szak1_KepzesNyelve.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak1_KepzesNyelve.Location = new System.Drawing.Point(536, 96);
            this.cbx_Szak1_KepzesNyelve.Name = "cbx_Szak1_KepzesNyelve";
            this.cbx_Szak1_KepzesNyelve.ReadOnly = false;
            this.cbx_Szak1_KepzesNyelve.Size = new System.Drawing.Size(199, 21);
            this.cbx_Szak1_KepzesNyelve.TabIndex = 31;
            // 
            // lbl_Szak1_ProgramTipus
            // 
            this.lbl_Szak1_ProgramTipus.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_ProgramTipus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_ProgramTipus.Location = new System.Drawing.Point(408, 32);
            this.lbl_Szak1_ProgramTipus.Name = "lbl_Szak1_ProgramTipus";
            this.lbl_Szak1_ProgramTipus.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak1_ProgramTipus.TabIndex = 915;
            this.lbl_Szak1_ProgramTipus.Text = "Program típus:";
            this.lbl_Szak1_ProgramTipus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak1_ProgramTipus
            // 
            this.cbx_Szak1_ProgramTipus.BackColor = System.Drawing.Color.White;
            this.cbx_Szak1_ProgramTipus.Ertek = -1;
            this.cbx_Szak1_ProgramTipus.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak1_ProgramTipus.Location = new System.Drawing.Point(536, 32);
            this.cbx_Szak1_ProgramTipus.Name = "cbx_Szak1_ProgramTipus";
            this.cbx_Szak1_ProgramTipus.ReadOnly = false;
            this.cbx_Szak1_ProgramTipus.Size = new System.Drawing.Size(200, 21);
            this.cbx_Szak1_ProgramTipus.TabIndex = 27;
            // 
            // lbl_Szak1_SzakKod
            // 
            this.lbl_Szak1_SzakKod.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_SzakKod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_SzakKod.Location = new System.Drawing.Point(16, 64);
            this.lbl_Szak1_SzakKod.Name = "lbl_Szak1_SzakKod";
            this.lbl_Szak1_SzakKod.Size = new System.Drawing.Size(128, 23);
            this.lbl_Szak1_SzakKod.TabIndex = 93;
            this.lbl_Szak1_SzakKod.Text = "Szak:";
            this.lbl_Szak1_SzakKod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_Szak1_SzakKod
            // 
            this.tbx_Szak1_SzakKod.BackColor = System.Drawing.Color.White;
            this.tbx_Szak1_SzakKod.Ertek = "";
            this.tbx_Szak1_SzakKod.ForeColor = System.Drawing.Color.Black;
            this.tbx_Szak1_SzakKod.Location = new System.Drawing.Point(152, 64);
            this.tbx_Szak1_SzakKod.Name = "tbx_Szak1_SzakKod";
            this.tbx_Szak1_SzakKod.Size = new System.Drawing.Size(168, 20);
            this.tbx_Szak1_SzakKod.TabIndex = 15;
            this.tbx_Szak1_SzakKod.Text = "";
            // 
            // lbl_Szak1_TanarSzak
            // 
            this.lbl_Szak1_TanarSzak.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_TanarSzak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_TanarSzak.Location = new System.Drawing.Point(16, 128);
            this.lbl_Szak1_TanarSzak.Name = "lbl_Szak1_TanarSzak";
            this.lbl_Szak1_TanarSzak.Size = new System.Drawing.Size(128, 23);
            this.lbl_Szak1_TanarSzak.TabIndex = 91;
            this.lbl_Szak1_TanarSzak.Text = "Tanár szak:";
            this.lbl_Szak1_TanarSzak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_Szak1_TanarSzak
            // 
            this.tbx_Szak1_TanarSzak.BackColor = System.Drawing.Color.White;
            this.tbx_Szak1_TanarSzak.Ertek = "";
            this.tbx_Szak1_TanarSzak.ForeColor = System.Drawing.Color.Black;
            this.tbx_Szak1_TanarSzak.Location = new System.Drawing.Point(152, 128);
            this.tbx_Szak1_TanarSzak.Name = "tbx_Szak1_TanarSzak";
            this.tbx_Szak1_TanarSzak.Size = new System.Drawing.Size(200, 20);
            this.tbx_Szak1_TanarSzak.TabIndex = 23;
            this.tbx_Szak1_TanarSzak.Text = "";
            // 
            // lbl_Szak1_UjbelepoISCED
            // 
            this.lbl_Szak1_UjbelepoISCED.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_UjbelepoISCED.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_UjbelepoISCED.Location = new System.Drawing.Point(408, 128);
            this.lbl_Szak1_UjbelepoISCED.Name = "lbl_Szak1_UjbelepoISCED";
            this.lbl_Szak1_UjbelepoISCED.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak1_UjbelepoISCED.TabIndex = 95;
            this.lbl_Szak1_UjbelepoISCED.Text = "Új belépő:";
            this.lbl_Szak1_UjbelepoISCED.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak1_UjbelepoISCED
            // 
            this.cbx_Szak1_UjbelepoISCED.BackColor = System.Drawing.Color.White;
            this.cbx_Szak1_UjbelepoISCED.Ertek = -1;
            this.cbx_Szak1_UjbelepoISCED.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak1_UjbelepoISCED.Location = new System.Drawing.Point(536, 128);
            this.cbx_Szak1_UjbelepoISCED.Name = "cbx_Szak1_UjbelepoISCED";
            this.cbx_Szak1_UjbelepoISCED.ReadOnly = false;
            this.cbx_Szak1_UjbelepoISCED.Size = new System.Drawing.Size(199, 21);
            this.cbx_Szak1_UjbelepoISCED.TabIndex = 33;
            // 
            // lbl_Szak1_UtolsoEves
            // 
            this.lbl_Szak1_UtolsoEves.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_UtolsoEves.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_UtolsoEves.Location = new System.Drawing.Point(16, 160);
            this.lbl_Szak1_UtolsoEves.Name = "lbl_Szak1_UtolsoEves";
            this.lbl_Szak1_UtolsoEves.Size = new System.Drawing.Size(128, 23);
            this.lbl_Szak1_UtolsoEves.TabIndex = 99;
            this.lbl_Szak1_UtolsoEves.Text = "Utolsó éves:";
            this.lbl_Szak1_UtolsoEves.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak1_UtolsoEves
            // 
            this.cbx_Szak1_UtolsoEves.BackColor = System.Drawing.Color.White;
            this.cbx_Szak1_UtolsoEves.Ertek = -1;
            this.cbx_Szak1_UtolsoEves.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak1_UtolsoEves.Location = new System.Drawing.Point(152, 160);
            this.cbx_Szak1_UtolsoEves.Name = "cbx_Szak1_UtolsoEves";
            this.cbx_Szak1_UtolsoEves.ReadOnly = false;
            this.cbx_Szak1_UtolsoEves.Size = new System.Drawing.Size(200, 21);
            this.cbx_Szak1_UtolsoEves.TabIndex = 25;
            // 
            // btn_Szak1
            // 
            this.btn_Szak1.Location = new System.Drawing.Point(320, 64);
            this.btn_Szak1.Name = "btn_Szak1";
            this.btn_Szak1.Size = new System.Drawing.Size(16, 20);
            this.btn_Szak1.TabIndex = 17;
            this.btn_Szak1.Text = ">";
            this.btn_Szak1.Click += new System.EventHandler(this.btn_Szak1_Click);
            // 
            // cbx_Szak2_Evfolyam
            // 
            this.cbx_Szak2_Evfolyam.BackColor = System.Drawing.Color.White;
            this.cbx_Szak2_Evfolyam.Ertek = 0;
            this.cbx_Szak2_Evfolyam.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak2_Evfolyam.Items.AddRange(new object[] {
            0});
            this.cbx_Szak2_Evfolyam.Location = new System.Drawing.Point(536, 80);
            this.cbx_Szak2_Evfolyam.MaxErtek = 0;
            this.cbx_Szak2_Evfolyam.MinErtek = 0;
            this.cbx_Szak2_Evfolyam.MinuszJel = true;
            this.cbx_Szak2_Evfolyam.Name = "cbx_Szak2_Evfolyam";
            this.cbx_Szak2_Evfolyam.ReadOnly = false;
            this.cbx_Szak2_Evfolyam.Size = new System.Drawing.Size(200, 21);
            this.cbx_Szak2_Evfolyam.TabIndex = 61;
            // 
            // lbl_Szak2_AllamilagTamogatott
            // 
            this.lbl_Szak2_AllamilagTamogatott.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_AllamilagTamogatott.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_AllamilagTamogatott.Location = new System.Drawing.Point(408, 176);
            this.lbl_Szak2_AllamilagTamogatott.Name = "lbl_Szak2_AllamilagTamogatott";
            this.lbl_Szak2_AllamilagTamogatott.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_AllamilagTamogatott.TabIndex = 90;
            this.lbl_Szak2_AllamilagTamogatott.Text = "Államilag támogatott:";
            this.lbl_Szak2_AllamilagTamogatott.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak2_AllamilagTamogatott
            // 
            this.cbx_Szak2_AllamilagTamogatott.BackColor = System.Drawing.Color.White;
            this.cbx_Szak2_AllamilagTamogatott.Ertek = -1;
            this.cbx_Szak2_AllamilagTamogatott.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak2_AllamilagTamogatott.Location = new System.Drawing.Point(536, 176);
            this.cbx_Szak2_AllamilagTamogatott.Name = "cbx_Szak2_AllamilagTamogatott";
            this.cbx_Szak2_AllamilagTamogatott.ReadOnly = false;
            this.cbx_Szak2_AllamilagTamogatott.Size = new System.Drawing.Size(199, 21);
            this.cbx_Szak2_AllamilagTamogatott.TabIndex = 67;
            // 
            // lbl_Szak2_Ev
            // 
            this.lbl_Szak2_Ev.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_Ev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_Ev.Location = new System.Drawing.Point(16, 48);
            this.lbl_Szak2_Ev.Name = "lbl_Szak2_Ev";
            this.lbl_Szak2_Ev.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_Ev.TabIndex = 90;
            this.lbl_Szak2_Ev.Text = "Szak felvételének éve:";
            this.lbl_Szak2_Ev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak2_Ev
            // 
            this.cbx_Szak2_Ev.BackColor = System.Drawing.Color.White;
            this.cbx_Szak2_Ev.Ertek = 0;
            this.cbx_Szak2_Ev.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak2_Ev.Items.AddRange(new object[] {
            0});
            this.cbx_Szak2_Ev.Location = new System.Drawing.Point(152, 48);
            this.cbx_Szak2_Ev.MaxErtek = 0;
            this.cbx_Szak2_Ev.MinErtek = 0;
            this.cbx_Szak2_Ev.MinuszJel = true;
            this.cbx_Szak2_Ev.Name = "cbx_Szak2_Ev";
            this.cbx_Szak2_Ev.ReadOnly = false;
            this.cbx_Szak2_Ev.Size = new System.Drawing.Size(200, 21);
            this.cbx_Szak2_Ev.TabIndex = 39;
            // 
            // lbl_Szak2_Evfolyam
            // 
            this.lbl_Szak2_Evfolyam.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_Evfolyam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_Evfolyam.Location = new System.Drawing.Point(408, 80);
            this.lbl_Szak2_Evfolyam.Name = "lbl_Szak2_Evfolyam";
            this.lbl_Szak2_Evfolyam.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_Evfolyam.TabIndex = 90;
            this.lbl_Szak2_Evfolyam.Text = "Évfolyam:";
            this.lbl_Szak2_Evfolyam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Szak2_KepzesNyelve
            // 
            this.lbl_Szak2_KepzesNyelve.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_KepzesNyelve.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_KepzesNyelve.Location = new System.Drawing.Point(408, 112);
            this.lbl_Szak2_KepzesNyelve.Name = "lbl_Szak2_KepzesNyelve";
            this.lbl_Szak2_KepzesNyelve.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_KepzesNyelve.TabIndex = 90;
            this.lbl_Szak2_KepzesNyelve.Text = "Képzés nyelve:";
            this.lbl_Szak2_KepzesNyelve.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak2_KepzesNyelve
            // 
            this.cbx_Szak2_KepzesNyelve.BackColor = System.Drawing.Color.White;
            this.cbx_Szak2_KepzesNyelve.Ertek = -1;
            this.cbx_Szak2_KepzesNyelve.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak2_KepzesNyelve.Location = new System.Drawing.Point(536, 112);
            this.cbx_Szak2_KepzesNyelve.Name = "cbx_Szak2_KepzesNyelve";
            this.cbx_Szak2_KepzesNyelve.ReadOnly = false;
            this.cbx_Szak2_KepzesNyelve.Size = new System.Drawing.Size(199, 21);
            this.cbx_Szak2_KepzesNyelve.TabIndex = 63;
            // 
            // lbl_Szak2_ProgramTipus
            // 
            this.lbl_Szak2_ProgramTipus.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_ProgramTipus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_ProgramTipus.Location = new System.Drawing.Point(408, 48);
            this.lbl_Szak2_ProgramTipus.Name = "lbl_Szak2_ProgramTipus";
            this.lbl_Szak2_ProgramTipus.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_ProgramTipus.TabIndex = 90;
            this.lbl_Szak2_ProgramTipus.Text = "Program típus:";
            this.lbl_Szak2_ProgramTipus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak2_ProgramTipus
            // 
            this.cbx_Szak2_ProgramTipus.BackColor = System.Drawing.Color.White;
            this.cbx_Szak2_ProgramTipus.Ertek = -1;
            this.cbx_Szak2_ProgramTipus.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak2_ProgramTipus.Location = new System.Drawing.Point(536, 48);
            this.cbx_Szak2_ProgramTipus.Name = "cbx_Szak2_ProgramTipus";
            this.cbx_Szak2_ProgramTipus.ReadOnly = false;
            this.cbx_Szak2_ProgramTipus.Size = new System.Drawing.Size(200, 21);
            this.cbx_Szak2_ProgramTipus.TabIndex = 59;
            // 
            // lbl_Szak2_SzakKod
            // 
            this.lbl_Szak2_SzakKod.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_SzakKod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_SzakKod.Location = new System.Drawing.Point(16, 80);
            this.lbl_Szak2_SzakKod.Name = "lbl_Szak2_SzakKod";
            this.lbl_Szak2_SzakKod.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_SzakKod.TabIndex = 90;
            this.lbl_Szak2_SzakKod.Text = "Szak:";
            this.lbl_Szak2_SzakKod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_Szak2_SzakKod
            // 
            this.tbx_Szak2_SzakKod.BackColor = System.Drawing.Color.White;
            this.tbx_Szak2_SzakKod.Ertek = "";
            this.tbx_Szak2_SzakKod.ForeColor = System.Drawing.Color.Black;
            this.tbx_Szak2_SzakKod.Location = new System.Drawing.Point(152, 80);
            this.tbx_Szak2_SzakKod.Name = "tbx_Szak2_SzakKod";
            this.tbx_Szak2_SzakKod.TabIndex = 41;
            this.tbx_Szak2_SzakKod.TabStop = false;
            this.tbx_Szak2_SzakKod.Size = new System.Drawing.Size(168, 20);
            this.tbx_Szak2_SzakKod.Text = "";
            // 
            // lbl_Szak2_TanarSzak
            // 
            this.lbl_Szak2_TanarSzak.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_TanarSzak.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_TanarSzak.Location = new System.Drawing.Point(16, 144);
            this.lbl_Szak2_TanarSzak.Name = "lbl_Szak2_TanarSzak";
            this.lbl_Szak2_TanarSzak.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_TanarSzak.TabIndex = 90;
            this.lbl_Szak2_TanarSzak.Text = "Tanár szak:";
            this.lbl_Szak2_TanarSzak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_Szak2_TanarSzak
            // 
            this.tbx_Szak2_TanarSzak.BackColor = System.Drawing.Color.White;
            this.tbx_Szak2_TanarSzak.Ertek = "";
            this.tbx_Szak2_TanarSzak.ForeColor = System.Drawing.Color.Black;
            this.tbx_Szak2_TanarSzak.Location = new System.Drawing.Point(152, 144);
            this.tbx_Szak2_TanarSzak.Name = "tbx_Szak2_TanarSzak";
            this.tbx_Szak2_TanarSzak.Size = new System.Drawing.Size(200, 20);
            this.tbx_Szak2_TanarSzak.TabIndex = 49;
            this.tbx_Szak2_TanarSzak.Text = "";
            // 
            // lbl_Szak2_UjBelepoISCED
            // 
            this.lbl_Szak2_UjBelepoISCED.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_UjBelepoISCED.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_UjBelepoISCED.Location = new System.Drawing.Point(408, 144);
            this.lbl_Szak2_UjBelepoISCED.Name = "lbl_Szak2_UjBelepoISCED";
            this.lbl_Szak2_UjBelepoISCED.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_UjBelepoISCED.TabIndex = 90;
            this.lbl_Szak2_UjBelepoISCED.Text = "Új belépő:";
            this.lbl_Szak2_UjBelepoISCED.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak2_UjBelepoISCED
            // 
            this.cbx_Szak2_UjBelepoISCED.BackColor = System.Drawing.Color.White;
            this.cbx_Szak2_UjBelepoISCED.Ertek = -1;
            this.cbx_Szak2_UjBelepoISCED.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak2_UjBelepoISCED.Location = new System.Drawing.Point(536, 144);
            this.cbx_Szak2_UjBelepoISCED.Name = "cbx_Szak2_UjBelepoISCED";
            this.cbx_Szak2_UjBelepoISCED.ReadOnly = false;
            this.cbx_Szak2_UjBelepoISCED.Size = new System.Drawing.Size(199, 21);
            this.cbx_Szak2_UjBelepoISCED.TabIndex = 65;
            // 
            // lbl_Szak2_UtolsoEves
            // 
            this.lbl_Szak2_UtolsoEves.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_UtolsoEves.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_UtolsoEves.Location = new System.Drawing.Point(16, 176);
            this.lbl_Szak2_UtolsoEves.Name = "lbl_Szak2_UtolsoEves";
            this.lbl_Szak2_UtolsoEves.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_UtolsoEves.TabIndex = 90;
            this.lbl_Szak2_UtolsoEves.Text = "Utolsó éves:";
            this.lbl_Szak2_UtolsoEves.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak2_UtolsoEves
            // 
            this.cbx_Szak2_UtolsoEves.BackColor = System.Drawing.Color.White;
            this.cbx_Szak2_UtolsoEves.Ertek = -1;
            this.cbx_Szak2_UtolsoEves.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak2_UtolsoEves.Location = new System.Drawing.Point(152, 176);
            this.cbx_Szak2_UtolsoEves.Name = "cbx_Szak2_UtolsoEves";
            this.cbx_Szak2_UtolsoEves.ReadOnly = false;
            this.cbx_Szak2_UtolsoEves.Size = new System.Drawing.Size(200, 21);
            this.cbx_Szak2_UtolsoEves.TabIndex = 51;
            // 
            // btn_Szak2
            // 
            this.btn_Szak2.Location = new System.Drawing.Point(320, 80);
            this.btn_Szak2.Name = "btn_Szak2";
            this.btn_Szak2.Size = new System.Drawing.Size(16, 20);
            this.btn_Szak2.TabIndex = 43;
            this.btn_Szak2.Text = ">";
            this.btn_Szak2.Click += new System.EventHandler(this.btn_Szak2_Click);
            // 
            // lbl_Szak_KepzesTipus
            // 
            this.lbl_Szak_KepzesTipus.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak_KepzesTipus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak_KepzesTipus.Location = new System.Drawing.Point(432, 64);
            this.lbl_Szak_KepzesTipus.Name = "lbl_Szak_KepzesTipus";
            this.lbl_Szak_KepzesTipus.Size = new System.Drawing.Size(128, 23);
            this.lbl_Szak_KepzesTipus.TabIndex = 90;
            this.lbl_Szak_KepzesTipus.Text = "Szak képzési típus:";
            this.lbl_Szak_KepzesTipus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak_KepzesTipus
            // 
            this.cbx_Szak_KepzesTipus.BackColor = System.Drawing.Color.White;
            this.cbx_Szak_KepzesTipus.Ertek = -1;
            this.cbx_Szak_KepzesTipus.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak_KepzesTipus.Location = new System.Drawing.Point(560, 64);
            this.cbx_Szak_KepzesTipus.Name = "cbx_Szak_KepzesTipus";
            this.cbx_Szak_KepzesTipus.ReadOnly = false;
            this.cbx_Szak_KepzesTipus.Size = new System.Drawing.Size(200, 21);
            this.cbx_Szak_KepzesTipus.TabIndex = 11;
            // 
            // btn_Megse
            // 
            this.btn_Megse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Megse.Location = new System.Drawing.Point(704, 712);
            this.btn_Megse.Name = "btn_Megse";
            this.btn_Megse.Size = new System.Drawing.Size(70, 24);
            this.btn_Megse.TabIndex = 89;
            this.btn_Megse.Text = "Mégse";
            this.btn_Megse.Click += new System.EventHandler(this.btn_Megse_Click);
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(616, 712);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(70, 24);
            this.btn_OK.TabIndex = 87;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // gpb_Szak1
            // 
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_TamogAtsorolt);
            this.gpb_Szak1.Controls.Add(this.cbx_Szak1_TamogAtsorolt);
            this.gpb_Szak1.Controls.Add(this.tbx_Szak1_Kepz_Szint);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_Kepz_Szint);
            this.gpb_Szak1.Controls.Add(this.btn_Szak1_Urit);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_KepzesNyelve);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_TanarSzak);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_ProgramTipus);
            this.gpb_Szak1.Controls.Add(this.tbx_Szak1_SzakKod);
            this.gpb_Szak1.Controls.Add(this.cbx_Szak1_UtolsoEves);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_UtolsoEves);
            this.gpb_Szak1.Controls.Add(this.cbx_Szak1_ProgramTipus);
            this.gpb_Szak1.Controls.Add(this.cbx_Szak1_KepzesNyelve);
            this.gpb_Szak1.Controls.Add(this.cbx_Szak1_AllamilagTamogatott);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_SzakKod);
            this.gpb_Szak1.Controls.Add(this.cbx_Szak1_UjbelepoISCED);
            this.gpb_Szak1.Controls.Add(this.cbx_Szak1_Evfolyam);
            this.gpb_Szak1.Controls.Add(this.btn_Szak1);
            this.gpb_Szak1.Controls.Add(this.tbx_Szak1_TanarSzak);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_Ev);
            this.gpb_Szak1.Controls.Add(this.cbx_Szak1_Ev);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_Evfolyam);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_AllamilagTamogatott);
            this.gpb_Szak1.Controls.Add(this.lbl_Szak1_UjbelepoISCED);
            this.gpb_Szak1.Location = new System.Drawing.Point(24, 96);
            this.gpb_Szak1.Name = "gpb_Szak1";
            this.gpb_Szak1.Size = new System.Drawing.Size(752, 224);
            this.gpb_Szak1.TabIndex = 12;
            this.gpb_Szak1.TabStop = false;
            this.gpb_Szak1.Text = "Szak 1";
            // 
            // lbl_Szak1_TamogAtsorolt
            // 
            this.lbl_Szak1_TamogAtsorolt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_TamogAtsorolt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_TamogAtsorolt.Location = new System.Drawing.Point(408, 192);
            this.lbl_Szak1_TamogAtsorolt.Name = "lbl_Szak1_TamogAtsorolt";
            this.lbl_Szak1_TamogAtsorolt.Size = new System.Drawing.Size(112, 23);
            this.lbl_Szak1_TamogAtsorolt.TabIndex = 936;
            this.lbl_Szak1_TamogAtsorolt.Text = "Támogatás jellege idén változott:";
            this.lbl_Szak1_TamogAtsorolt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak1_TamogAtsorolt
            // 
            this.cbx_Szak1_TamogAtsorolt.BackColor = System.Drawing.Color.White;
            this.cbx_Szak1_TamogAtsorolt.Ertek = -1;
            this.cbx_Szak1_TamogAtsorolt.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak1_TamogAtsorolt.Location = new System.Drawing.Point(536, 192);
            this.cbx_Szak1_TamogAtsorolt.Name = "cbx_Szak1_TamogAtsorolt";
            this.cbx_Szak1_TamogAtsorolt.ReadOnly = false;
            this.cbx_Szak1_TamogAtsorolt.Size = new System.Drawing.Size(199, 21);
            this.cbx_Szak1_TamogAtsorolt.TabIndex = 36;
            // 
            // tbx_Szak1_Kepz_Szint
            // 
            this.tbx_Szak1_Kepz_Szint.BackColor = System.Drawing.Color.White;
            this.tbx_Szak1_Kepz_Szint.Ertek = "";
            this.tbx_Szak1_Kepz_Szint.ForeColor = System.Drawing.Color.Black;
            this.tbx_Szak1_Kepz_Szint.Location = new System.Drawing.Point(152, 96);
            this.tbx_Szak1_Kepz_Szint.Name = "tbx_Szak1_Kepz_Szint";
            this.tbx_Szak1_Kepz_Szint.ReadOnly = true;
            this.tbx_Szak1_Kepz_Szint.Size = new System.Drawing.Size(84, 20);
            this.tbx_Szak1_Kepz_Szint.TabIndex = 21;
            this.tbx_Szak1_Kepz_Szint.TabStop = false;
            this.tbx_Szak1_Kepz_Szint.Text = "";
            // 
            // lbl_Szak1_Kepz_Szint
            // 
            this.lbl_Szak1_Kepz_Szint.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_Kepz_Szint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_Kepz_Szint.Location = new System.Drawing.Point(16, 96);
            this.lbl_Szak1_Kepz_Szint.Name = "lbl_Szak1_Kepz_Szint";
            this.lbl_Szak1_Kepz_Szint.Size = new System.Drawing.Size(128, 23);
            this.lbl_Szak1_Kepz_Szint.TabIndex = 934;
            this.lbl_Szak1_Kepz_Szint.Text = "Képzési szint:";
            this.lbl_Szak1_Kepz_Szint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Szak1_Urit
            // 
            this.btn_Szak1_Urit.Location = new System.Drawing.Point(336, 64);
            this.btn_Szak1_Urit.Name = "btn_Szak1_Urit";
            this.btn_Szak1_Urit.Size = new System.Drawing.Size(16, 20);
            this.btn_Szak1_Urit.TabIndex = 19;
            this.btn_Szak1_Urit.Text = "x";
            this.btn_Szak1_Urit.Click += new System.EventHandler(this.btn_Szak1_Urit_Click);
            // 
            // btn_Tagozat1_Urit
            // 
            this.btn_Tagozat1_Urit.Location = new System.Drawing.Point(360, 64);
            this.btn_Tagozat1_Urit.Name = "btn_Tagozat1_Urit";
            this.btn_Tagozat1_Urit.Size = new System.Drawing.Size(16, 20);
            this.btn_Tagozat1_Urit.TabIndex = 9;
            this.btn_Tagozat1_Urit.TabStop = false;
            this.btn_Tagozat1_Urit.Text = "x";
            this.btn_Tagozat1_Urit.Click += new System.EventHandler(this.btn_Tagozat1_Urit_Click);
            // 
            // lbl_Szak1_Tagozat
            // 
            this.lbl_Szak1_Tagozat.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak1_Tagozat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak1_Tagozat.Location = new System.Drawing.Point(40, 64);
            this.lbl_Szak1_Tagozat.Name = "lbl_Szak1_Tagozat";
            this.lbl_Szak1_Tagozat.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak1_Tagozat.TabIndex = 946;
            this.lbl_Szak1_Tagozat.Text = "Tagozat:";
            this.lbl_Szak1_Tagozat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_Szak1_Tagozat
            // 
            this.tbx_Szak1_Tagozat.BackColor = System.Drawing.Color.White;
            this.tbx_Szak1_Tagozat.Ertek = "";
            this.tbx_Szak1_Tagozat.ForeColor = System.Drawing.Color.Black;
            this.tbx_Szak1_Tagozat.Location = new System.Drawing.Point(176, 64);
            this.tbx_Szak1_Tagozat.Name = "tbx_Szak1_Tagozat";
            this.tbx_Szak1_Tagozat.TabStop = false;
            this.tbx_Szak1_Tagozat.Size = new System.Drawing.Size(168, 20);
            this.tbx_Szak1_Tagozat.Text = "";
            this.tbx_Szak1_Tagozat.TabIndex = 5;
            // 
            // btn_Tagozat1
            // 
            this.btn_Tagozat1.Location = new System.Drawing.Point(344, 64);
            this.btn_Tagozat1.Name = "btn_Tagozat1";
            this.btn_Tagozat1.Size = new System.Drawing.Size(16, 20);
            this.btn_Tagozat1.TabIndex = 7;
            this.btn_Tagozat1.Text = ">";
            this.btn_Tagozat1.Click += new System.EventHandler(this.btn_Tagozat1_Click);
            // 
            // cbx_TagozatAzon
            // 
            this.cbx_TagozatAzon.BackColor = System.Drawing.Color.White;
            this.cbx_TagozatAzon.Ertek = -1;
            this.cbx_TagozatAzon.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbx_TagozatAzon.ForeColor = System.Drawing.Color.Black;
            this.cbx_TagozatAzon.Location = new System.Drawing.Point(176, 64);
            this.cbx_TagozatAzon.Name = "cbx_TagozatAzon";
            this.cbx_TagozatAzon.ReadOnly = false;
            this.cbx_TagozatAzon.Size = new System.Drawing.Size(48, 15);
            this.cbx_TagozatAzon.TabIndex = 947;
            // 
            // gpb_Szak2
            // 
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_TamogAtsorolt);
            this.gpb_Szak2.Controls.Add(this.cbx_Szak2_TamogAtsorolt);
            this.gpb_Szak2.Controls.Add(this.tbx_Szak2_Kepz_Szint);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_Kepz_Szint);
            this.gpb_Szak2.Controls.Add(this.btn_Tagozat2_Urit);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_Tagozat);
            this.gpb_Szak2.Controls.Add(this.btn_Tagozat2);
            this.gpb_Szak2.Controls.Add(this.btn_Szak2_Urit);
            this.gpb_Szak2.Controls.Add(this.cbx_Szak2_AllamilagTamogatott);
            this.gpb_Szak2.Controls.Add(this.tbx_Szak2_TanarSzak);
            this.gpb_Szak2.Controls.Add(this.cbx_Szak2_Evfolyam);
            this.gpb_Szak2.Controls.Add(this.cbx_Szak2_ProgramTipus);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_UjBelepoISCED);
            this.gpb_Szak2.Controls.Add(this.btn_Szak2);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_SzakKod);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_Ev);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_KepzesNyelve);
            this.gpb_Szak2.Controls.Add(this.cbx_Szak2_UjBelepoISCED);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_AllamilagTamogatott);
            this.gpb_Szak2.Controls.Add(this.cbx_Szak2_UtolsoEves);
            this.gpb_Szak2.Controls.Add(this.tbx_Szak2_SzakKod);
            this.gpb_Szak2.Controls.Add(this.cbx_Szak2_KepzesNyelve);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_UtolsoEves);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_ProgramTipus);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_TanarSzak);
            this.gpb_Szak2.Controls.Add(this.cbx_Szak2_Ev);
            this.gpb_Szak2.Controls.Add(this.lbl_Szak2_Evfolyam);
            this.gpb_Szak2.Controls.Add(this.tbx_Szak2_Tagozat);
            this.gpb_Szak2.Controls.Add(this.cbx_Szak2_TagozatAzon);
            this.gpb_Szak2.Location = new System.Drawing.Point(24, 328);
            this.gpb_Szak2.Name = "gpb_Szak2";
            this.gpb_Szak2.Size = new System.Drawing.Size(752, 240);
            this.gpb_Szak2.TabIndex = 37;
            this.gpb_Szak2.TabStop = false;
            this.gpb_Szak2.Text = "Szak 2";
            // 
            // lbl_Szak2_TamogAtsorolt
            // 
            this.lbl_Szak2_TamogAtsorolt.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_TamogAtsorolt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_TamogAtsorolt.Location = new System.Drawing.Point(408, 208);
            this.lbl_Szak2_TamogAtsorolt.Name = "lbl_Szak2_TamogAtsorolt";
            this.lbl_Szak2_TamogAtsorolt.Size = new System.Drawing.Size(112, 23);
            this.lbl_Szak2_TamogAtsorolt.TabIndex = 966;
            this.lbl_Szak2_TamogAtsorolt.Text = "Támogatás jellege idén változott:";
            this.lbl_Szak2_TamogAtsorolt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Szak2_TamogAtsorolt
            // 
            this.cbx_Szak2_TamogAtsorolt.BackColor = System.Drawing.Color.White;
            this.cbx_Szak2_TamogAtsorolt.Ertek = -1;
            this.cbx_Szak2_TamogAtsorolt.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak2_TamogAtsorolt.Location = new System.Drawing.Point(536, 208);
            this.cbx_Szak2_TamogAtsorolt.Name = "cbx_Szak2_TamogAtsorolt";
            this.cbx_Szak2_TamogAtsorolt.ReadOnly = false;
            this.cbx_Szak2_TamogAtsorolt.Size = new System.Drawing.Size(199, 21);
            this.cbx_Szak2_TamogAtsorolt.TabIndex = 68;
            // 
            // tbx_Szak2_Kepz_Szint
            // 
            this.tbx_Szak2_Kepz_Szint.BackColor = System.Drawing.Color.White;
            this.tbx_Szak2_Kepz_Szint.Ertek = "";
            this.tbx_Szak2_Kepz_Szint.ForeColor = System.Drawing.Color.Black;
            this.tbx_Szak2_Kepz_Szint.Location = new System.Drawing.Point(152, 112);
            this.tbx_Szak2_Kepz_Szint.Name = "tbx_Szak2_Kepz_Szint";
            this.tbx_Szak2_Kepz_Szint.ReadOnly = true;
            this.tbx_Szak2_Kepz_Szint.Size = new System.Drawing.Size(84, 20);
            this.tbx_Szak2_Kepz_Szint.TabIndex = 47;
            this.tbx_Szak2_Kepz_Szint.TabStop = false;
            this.tbx_Szak2_Kepz_Szint.Text = "";
            // 
            // lbl_Szak2_Kepz_Szint
            // 
            this.lbl_Szak2_Kepz_Szint.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_Kepz_Szint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_Kepz_Szint.Location = new System.Drawing.Point(16, 112);
            this.lbl_Szak2_Kepz_Szint.Name = "lbl_Szak2_Kepz_Szint";
            this.lbl_Szak2_Kepz_Szint.Size = new System.Drawing.Size(128, 23);
            this.lbl_Szak2_Kepz_Szint.TabIndex = 964;
            this.lbl_Szak2_Kepz_Szint.Text = "Képzési szint:";
            this.lbl_Szak2_Kepz_Szint.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Tagozat2_Urit
            // 
            this.btn_Tagozat2_Urit.Location = new System.Drawing.Point(720, 16);
            this.btn_Tagozat2_Urit.Name = "btn_Tagozat2_Urit";
            this.btn_Tagozat2_Urit.Size = new System.Drawing.Size(16, 20);
            this.btn_Tagozat2_Urit.TabIndex = 57;
            this.btn_Tagozat2_Urit.TabStop = false;
            this.btn_Tagozat2_Urit.Text = "x";
            this.btn_Tagozat2_Urit.Click += new System.EventHandler(this.btn_Tagozat2_Urit_Click);
            // 
            // lbl_Szak2_Tagozat
            // 
            this.lbl_Szak2_Tagozat.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Szak2_Tagozat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Szak2_Tagozat.Location = new System.Drawing.Point(408, 16);
            this.lbl_Szak2_Tagozat.Name = "lbl_Szak2_Tagozat";
            this.lbl_Szak2_Tagozat.Size = new System.Drawing.Size(127, 23);
            this.lbl_Szak2_Tagozat.TabIndex = 948;
            this.lbl_Szak2_Tagozat.Text = "Tagozat:";
            this.lbl_Szak2_Tagozat.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_Tagozat2
            // 
            this.btn_Tagozat2.Location = new System.Drawing.Point(704, 16);
            this.btn_Tagozat2.Name = "btn_Tagozat2";
            this.btn_Tagozat2.Size = new System.Drawing.Size(16, 20);
            this.btn_Tagozat2.TabIndex = 55;
            this.btn_Tagozat2.Text = ">";
            this.btn_Tagozat2.Click += new System.EventHandler(this.btn_Tagozat2_Click);
            // 
            // btn_Szak2_Urit
            // 
            this.btn_Szak2_Urit.Location = new System.Drawing.Point(336, 80);
            this.btn_Szak2_Urit.Name = "btn_Szak2_Urit";
            this.btn_Szak2_Urit.Size = new System.Drawing.Size(16, 20);
            this.btn_Szak2_Urit.TabIndex = 45;
            this.btn_Szak2_Urit.TabStop = false;
            this.btn_Szak2_Urit.Text = "x";
            this.btn_Szak2_Urit.Click += new System.EventHandler(this.btn_Szak2_Urit_Click);
            // 
            // tbx_Szak2_Tagozat
            // 
            this.tbx_Szak2_Tagozat.BackColor = System.Drawing.Color.White;
            this.tbx_Szak2_Tagozat.Ertek = "";
            this.tbx_Szak2_Tagozat.ForeColor = System.Drawing.Color.Black;
            this.tbx_Szak2_Tagozat.Location = new System.Drawing.Point(536, 16);
            this.tbx_Szak2_Tagozat.Name = "tbx_Szak2_Tagozat";
            this.tbx_Szak2_Tagozat.TabStop = false;
            this.tbx_Szak2_Tagozat.Size = new System.Drawing.Size(168, 20);
            this.tbx_Szak2_Tagozat.Text = "";
            this.tbx_Szak2_Tagozat.TabIndex = 53;
            // 
            // cbx_Szak2_TagozatAzon
            // 
            this.cbx_Szak2_TagozatAzon.BackColor = System.Drawing.Color.White;
            this.cbx_Szak2_TagozatAzon.Ertek = -1;
            this.cbx_Szak2_TagozatAzon.Font = new System.Drawing.Font("Microsoft Sans Serif", 5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbx_Szak2_TagozatAzon.ForeColor = System.Drawing.Color.Black;
            this.cbx_Szak2_TagozatAzon.Location = new System.Drawing.Point(536, 18);
            this.cbx_Szak2_TagozatAzon.Name = "cbx_Szak2_TagozatAzon";
            this.cbx_Szak2_TagozatAzon.ReadOnly = false;
            this.cbx_Szak2_TagozatAzon.Size = new System.Drawing.Size(48, 15);
            this.cbx_Szak2_TagozatAzon.TabIndex = 948;
            // 
            // rbtn_Szak
            // 
            this.rbtn_Szak.Location = new System.Drawing.Point(24, 24);
            this.rbtn_Szak.Name = "rbtn_Szak";
            this.rbtn_Szak.Size = new System.Drawing.Size(96, 24);
            this.rbtn_Szak.TabIndex = 2;
            this.rbtn_Szak.Text = "Szak felvitel";
            this.rbtn_Szak.CheckedChanged += new System.EventHandler(this.rbtn_Szak_CheckedChanged);
            // 
            // rbtn_SzakPar
            // 
            this.rbtn_SzakPar.Location = new System.Drawing.Point(128, 24);
            this.rbtn_SzakPar.Name = "rbtn_SzakPar";
            this.rbtn_SzakPar.TabIndex = 3;
            this.rbtn_SzakPar.Text = "Szakpár felvitel";
            this.rbtn_SzakPar.CheckedChanged += new System.EventHandler(this.rbtn_SzakPar_CheckedChanged);
            // 
            // rbtn_Tudomanyag
            // 
            this.rbtn_Tudomanyag.Location = new System.Drawing.Point(240, 24);
            this.rbtn_Tudomanyag.Name = "rbtn_Tudomanyag";
            this.rbtn_Tudomanyag.Size = new System.Drawing.Size(128, 24);
            this.rbtn_Tudomanyag.TabIndex = 4;
            this.rbtn_Tudomanyag.Text = "Tudományág felvitel";
            this.rbtn_Tudomanyag.CheckedChanged += new System.EventHandler(this.rbtn_Tudomanyag_CheckedChanged);
            // 
            // gpb_Tudomanyag
            // 
            this.gpb_Tudomanyag.Controls.Add(this.lbl_Tud_Finanszirozas);
            this.gpb_Tudomanyag.Controls.Add(this.lbl_Tud_UjbelepoISCED);
            this.gpb_Tudomanyag.Controls.Add(this.tbx_Tud_AgKod);
            this.gpb_Tudomanyag.Controls.Add(this.cbx_Tud_Ev);
            this.gpb_Tudomanyag.Controls.Add(this.lbl_Tud_Ev);
            this.gpb_Tudomanyag.Controls.Add(this.lbl_Tud_AgKod);
            this.gpb_Tudomanyag.Controls.Add(this.cbx_Tud_UtolsoEves);
            this.gpb_Tudomanyag.Controls.Add(this.btn_Tud_Urit);
            this.gpb_Tudomanyag.Controls.Add(this.lbl_Tud_Evfolyam);
            this.gpb_Tudomanyag.Controls.Add(this.cbx_Tud_Finanszirozas);
            this.gpb_Tudomanyag.Controls.Add(this.cbx_Tud_UjbelepoISCED);
            this.gpb_Tudomanyag.Controls.Add(this.btn_Tud);
            this.gpb_Tudomanyag.Controls.Add(this.cbx_Tud_Evfolyam);
            this.gpb_Tudomanyag.Controls.Add(this.lbl_Tud_UtolsoEves);
            this.gpb_Tudomanyag.Location = new System.Drawing.Point(24, 576);
            this.gpb_Tudomanyag.Name = "gpb_Tudomanyag";
            this.gpb_Tudomanyag.Size = new System.Drawing.Size(752, 120);
            this.gpb_Tudomanyag.TabIndex = 69;
            this.gpb_Tudomanyag.TabStop = false;
            this.gpb_Tudomanyag.Text = "Tudományág";
            // 
            // lbl_Tud_Finanszirozas
            // 
            this.lbl_Tud_Finanszirozas.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tud_Finanszirozas.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Tud_Finanszirozas.Location = new System.Drawing.Point(16, 56);
            this.lbl_Tud_Finanszirozas.Name = "lbl_Tud_Finanszirozas";
            this.lbl_Tud_Finanszirozas.Size = new System.Drawing.Size(112, 24);
            this.lbl_Tud_Finanszirozas.TabIndex = 0;
            this.lbl_Tud_Finanszirozas.Text = "Finanszírozás módja:";
            this.lbl_Tud_Finanszirozas.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Tud_UjbelepoISCED
            // 
            this.lbl_Tud_UjbelepoISCED.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tud_UjbelepoISCED.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Tud_UjbelepoISCED.Location = new System.Drawing.Point(408, 56);
            this.lbl_Tud_UjbelepoISCED.Name = "lbl_Tud_UjbelepoISCED";
            this.lbl_Tud_UjbelepoISCED.Size = new System.Drawing.Size(64, 23);
            this.lbl_Tud_UjbelepoISCED.TabIndex = 0;
            this.lbl_Tud_UjbelepoISCED.Text = "Új belépő:";
            this.lbl_Tud_UjbelepoISCED.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_Tud_AgKod
            // 
            this.tbx_Tud_AgKod.BackColor = System.Drawing.Color.White;
            this.tbx_Tud_AgKod.Ertek = "";
            this.tbx_Tud_AgKod.ForeColor = System.Drawing.Color.Black;
            this.tbx_Tud_AgKod.Location = new System.Drawing.Point(152, 24);
            this.tbx_Tud_AgKod.Name = "tbx_Tud_AgKod";
            this.tbx_Tud_AgKod.Size = new System.Drawing.Size(168, 20);
            this.tbx_Tud_AgKod.TabIndex = 71;
            this.tbx_Tud_AgKod.Text = "";
            // 
            // cbx_Tud_Ev
            // 
            this.cbx_Tud_Ev.BackColor = System.Drawing.Color.White;
            this.cbx_Tud_Ev.Ertek = 0;
            this.cbx_Tud_Ev.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tud_Ev.Items.AddRange(new object[] {
            0});
            this.cbx_Tud_Ev.Location = new System.Drawing.Point(152, 88);
            this.cbx_Tud_Ev.MaxErtek = 0;
            this.cbx_Tud_Ev.MinErtek = 0;
            this.cbx_Tud_Ev.MinuszJel = true;
            this.cbx_Tud_Ev.Name = "cbx_Tud_Ev";
            this.cbx_Tud_Ev.ReadOnly = false;
            this.cbx_Tud_Ev.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tud_Ev.TabIndex = 79;
            // 
            // lbl_Tud_Ev
            // 
            this.lbl_Tud_Ev.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tud_Ev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Tud_Ev.Location = new System.Drawing.Point(16, 88);
            this.lbl_Tud_Ev.Name = "lbl_Tud_Ev";
            this.lbl_Tud_Ev.Size = new System.Drawing.Size(120, 23);
            this.lbl_Tud_Ev.TabIndex = 0;
            this.lbl_Tud_Ev.Text = "Tudományág felvételének éve:";
            this.lbl_Tud_Ev.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Tud_AgKod
            // 
            this.lbl_Tud_AgKod.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tud_AgKod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Tud_AgKod.Location = new System.Drawing.Point(16, 24);
            this.lbl_Tud_AgKod.Name = "lbl_Tud_AgKod";
            this.lbl_Tud_AgKod.Size = new System.Drawing.Size(104, 23);
            this.lbl_Tud_AgKod.TabIndex = 0;
            this.lbl_Tud_AgKod.Text = "Tudományág:";
            this.lbl_Tud_AgKod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Tud_UtolsoEves
            // 
            this.cbx_Tud_UtolsoEves.BackColor = System.Drawing.Color.White;
            this.cbx_Tud_UtolsoEves.Ertek = -1;
            this.cbx_Tud_UtolsoEves.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tud_UtolsoEves.Location = new System.Drawing.Point(536, 88);
            this.cbx_Tud_UtolsoEves.Name = "cbx_Tud_UtolsoEves";
            this.cbx_Tud_UtolsoEves.ReadOnly = false;
            this.cbx_Tud_UtolsoEves.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tud_UtolsoEves.TabIndex = 85;
            // 
            // btn_Tud_Urit
            // 
            this.btn_Tud_Urit.Location = new System.Drawing.Point(336, 24);
            this.btn_Tud_Urit.Name = "btn_Tud_Urit";
            this.btn_Tud_Urit.Size = new System.Drawing.Size(16, 20);
            this.btn_Tud_Urit.TabIndex = 75;
            this.btn_Tud_Urit.Text = "x";
            this.btn_Tud_Urit.Click += new System.EventHandler(this.btn_Tud_Urit_Click);
            // 
            // lbl_Tud_Evfolyam
            // 
            this.lbl_Tud_Evfolyam.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tud_Evfolyam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Tud_Evfolyam.Location = new System.Drawing.Point(408, 24);
            this.lbl_Tud_Evfolyam.Name = "lbl_Tud_Evfolyam";
            this.lbl_Tud_Evfolyam.Size = new System.Drawing.Size(72, 23);
            this.lbl_Tud_Evfolyam.TabIndex = 0;
            this.lbl_Tud_Evfolyam.Text = "Évfolyam:";
            this.lbl_Tud_Evfolyam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbx_Tud_Finanszirozas
            // 
            this.cbx_Tud_Finanszirozas.BackColor = System.Drawing.Color.White;
            this.cbx_Tud_Finanszirozas.Ertek = -1;
            this.cbx_Tud_Finanszirozas.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tud_Finanszirozas.Location = new System.Drawing.Point(152, 56);
            this.cbx_Tud_Finanszirozas.Name = "cbx_Tud_Finanszirozas";
            this.cbx_Tud_Finanszirozas.ReadOnly = false;
            this.cbx_Tud_Finanszirozas.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tud_Finanszirozas.TabIndex = 77;
            // 
            // cbx_Tud_UjbelepoISCED
            // 
            this.cbx_Tud_UjbelepoISCED.BackColor = System.Drawing.Color.White;
            this.cbx_Tud_UjbelepoISCED.Ertek = -1;
            this.cbx_Tud_UjbelepoISCED.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tud_UjbelepoISCED.Location = new System.Drawing.Point(536, 56);
            this.cbx_Tud_UjbelepoISCED.Name = "cbx_Tud_UjbelepoISCED";
            this.cbx_Tud_UjbelepoISCED.ReadOnly = false;
            this.cbx_Tud_UjbelepoISCED.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tud_UjbelepoISCED.TabIndex = 83;
            // 
            // btn_Tud
            // 
            this.btn_Tud.Location = new System.Drawing.Point(320, 24);
            this.btn_Tud.Name = "btn_Tud";
            this.btn_Tud.Size = new System.Drawing.Size(16, 20);
            this.btn_Tud.TabIndex = 73;
            this.btn_Tud.Text = ">";
            this.btn_Tud.Click += new System.EventHandler(this.btn_Tud_Click);
            // 
            // cbx_Tud_Evfolyam
            // 
            this.cbx_Tud_Evfolyam.BackColor = System.Drawing.Color.White;
            this.cbx_Tud_Evfolyam.Ertek = 0;
            this.cbx_Tud_Evfolyam.ForeColor = System.Drawing.Color.Black;
            this.cbx_Tud_Evfolyam.Items.AddRange(new object[] {
            0});
            this.cbx_Tud_Evfolyam.Location = new System.Drawing.Point(536, 24);
            this.cbx_Tud_Evfolyam.MaxErtek = 0;
            this.cbx_Tud_Evfolyam.MinErtek = 0;
            this.cbx_Tud_Evfolyam.MinuszJel = true;
            this.cbx_Tud_Evfolyam.Name = "cbx_Tud_Evfolyam";
            this.cbx_Tud_Evfolyam.ReadOnly = false;
            this.cbx_Tud_Evfolyam.Size = new System.Drawing.Size(200, 21);
            this.cbx_Tud_Evfolyam.TabIndex = 81;
            // 
            // lbl_Tud_UtolsoEves
            // 
            this.lbl_Tud_UtolsoEves.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Tud_UtolsoEves.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_Tud_UtolsoEves.Location = new System.Drawing.Point(408, 88);
            this.lbl_Tud_UtolsoEves.Name = "lbl_Tud_UtolsoEves";
            this.lbl_Tud_UtolsoEves.Size = new System.Drawing.Size(88, 23);
            this.lbl_Tud_UtolsoEves.TabIndex = 0;
            this.lbl_Tud_UtolsoEves.Text = "Utolsó éves:";
            this.lbl_Tud_UtolsoEves.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frm_Hallgatoi_Szak
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_Megse;
            this.ClientSize = new System.Drawing.Size(802, 751);
            this.Controls.Add(this.gpb_Tudomanyag);
            this.Controls.Add(this.rbtn_Tudomanyag);
            this.Controls.Add(this.rbtn_SzakPar);
            this.Controls.Add(this.rbtn_Szak);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Megse);
            this.Controls.Add(this.btn_Tagozat1);
            this.Controls.Add(this.lbl_Szak1_Tagozat);
            this.Controls.Add(this.btn_Tagozat1_Urit);
            this.Controls.Add(this.tbx_Szak1_Tagozat);
            this.Controls.Add(this.cbx_TagozatAzon);
            this.Controls.Add(this.cbx_Szak_KepzesTipus);
            this.Controls.Add(this.gpb_Szak1);
            this.Controls.Add(this.gpb_Szak2);
            this.Controls.Add(this.lbl_Szak_KepzesTipus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frm_Hallgatoi_Szak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szak/Tudományág";
            this.Load += new System.EventHandler(this.frm_Hallgatoi_Szak_Load);
            this.gpb_Szak1.ResumeLayout(false);
            this.gpb_Szak2.ResumeLayout(false);
            this.gpb_Tudomanyag.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_AllamilagTamogatott;
        zalvivik.Komponensek.Cbx_short cbx_Szak1_AllamilagTamogatott;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_Ev;
        zalvivik.Komponensek.Cbx_int_szamsor cbx_Szak1_Ev;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_Evfolyam;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_KepzesNyelve;
        zalvivik.Komponensek.Cbx_int cbx_Szak1_KepzesNyelve;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_ProgramTipus;
        zalvivik.Komponensek.Cbx_int cbx_Szak1_ProgramTipus;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_SzakKod;
        zalvivik.Komponensek.Tbx_string tbx_Szak1_SzakKod;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_TanarSzak;
        zalvivik.Komponensek.Tbx_string tbx_Szak1_TanarSzak;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_UjbelepoISCED;
        zalvivik.Komponensek.Cbx_short cbx_Szak1_UjbelepoISCED;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_UtolsoEves;
        zalvivik.Komponensek.Cbx_short cbx_Szak1_UtolsoEves;
        zalvivik.Komponensek.Btn_Alap btn_Szak1;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_AllamilagTamogatott;
        zalvivik.Komponensek.Cbx_short cbx_Szak2_AllamilagTamogatott;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_Ev;
        zalvivik.Komponensek.Cbx_int_szamsor cbx_Szak2_Ev;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_Evfolyam;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_KepzesNyelve;
        zalvivik.Komponensek.Cbx_int cbx_Szak2_KepzesNyelve;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_ProgramTipus;
        zalvivik.Komponensek.Cbx_int cbx_Szak2_ProgramTipus;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_SzakKod;
        zalvivik.Komponensek.Tbx_string tbx_Szak2_SzakKod;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_TanarSzak;
        zalvivik.Komponensek.Tbx_string tbx_Szak2_TanarSzak;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_UjBelepoISCED;
        zalvivik.Komponensek.Cbx_short cbx_Szak2_UjBelepoISCED;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_UtolsoEves;
        zalvivik.Komponensek.Cbx_short cbx_Szak2_UtolsoEves;
        zalvivik.Komponensek.Btn_Alap btn_Szak2;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak_KepzesTipus;
        zalvivik.Komponensek.Cbx_int cbx_Szak_KepzesTipus;
        zalvivik.Komponensek.Cbx_int_szamsor cbx_Szak1_Evfolyam;
        zalvivik.Komponensek.Cbx_int_szamsor cbx_Szak2_Evfolyam;
        zalvivik.Komponensek.Btn_Alap btn_Megse;
        zalvivik.Komponensek.Btn_Alap btn_OK;
        System.Windows.Forms.GroupBox gpb_Szak1;
        System.Windows.Forms.GroupBox gpb_Szak2;
        zalvivik.Komponensek.Btn_Alap btn_Szak1_Urit;
        zalvivik.Komponensek.Btn_Alap btn_Szak2_Urit;
        System.Windows.Forms.RadioButton rbtn_Szak;
        System.Windows.Forms.RadioButton rbtn_SzakPar;
        zalvivik.Komponensek.Btn_Alap btn_Tagozat1;
        zalvivik.Komponensek.Btn_Alap btn_Tagozat2;
        zalvivik.Komponensek.Tbx_string tbx_Szak1_Tagozat;
        zalvivik.Komponensek.Tbx_string tbx_Szak2_Tagozat;
        zalvivik.Komponensek.Btn_Alap btn_Tagozat2_Urit;
        zalvivik.Komponensek.Btn_Alap btn_Tagozat1_Urit;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_Tagozat;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_Tagozat;
        zalvivik.Komponensek.Cbx_int cbx_TagozatAzon;
        zalvivik.Komponensek.Cbx_int cbx_Szak2_TagozatAzon;
        System.Windows.Forms.RadioButton rbtn_Tudomanyag;
        zalvivik.Komponensek.Tbx_string tbx_Szak1_Kepz_Szint;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_Kepz_Szint;
        zalvivik.Komponensek.Tbx_string tbx_Szak2_Kepz_Szint;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_Kepz_Szint;
        System.Windows.Forms.GroupBox gpb_Tudomanyag;
        zalvivik.Komponensek.Lbl_Alap lbl_Tud_Finanszirozas;
        zalvivik.Komponensek.Lbl_Alap lbl_Tud_UjbelepoISCED;
        zalvivik.Komponensek.Tbx_string tbx_Tud_AgKod;
        zalvivik.Komponensek.Cbx_int_szamsor cbx_Tud_Ev;
        zalvivik.Komponensek.Lbl_Alap lbl_Tud_Ev;
        zalvivik.Komponensek.Lbl_Alap lbl_Tud_AgKod;
        zalvivik.Komponensek.Cbx_short cbx_Tud_UtolsoEves;
        zalvivik.Komponensek.Btn_Alap btn_Tud_Urit;
        zalvivik.Komponensek.Lbl_Alap lbl_Tud_Evfolyam;
        zalvivik.Komponensek.Cbx_int cbx_Tud_Finanszirozas;
        zalvivik.Komponensek.Cbx_short cbx_Tud_UjbelepoISCED;
        zalvivik.Komponensek.Btn_Alap btn_Tud;
        zalvivik.Komponensek.Cbx_int_szamsor cbx_Tud_Evfolyam;
        zalvivik.Komponensek.Lbl_Alap lbl_Tud_UtolsoEves;
        zalvivik.Komponensek.Cbx_short cbx_Szak1_TamogAtsorolt;
        zalvivik.Komponensek.Cbx_short cbx_Szak2_TamogAtsorolt;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak1_TamogAtsorolt;
        zalvivik.Komponensek.Lbl_Alap lbl_Szak2_TamogAtsorolt;

        string engedelyezettKepzSzintekSzak = "afesobm";
        string engedelyezettKepzSzintekTud = "p";
        public event SubFormBezarasEsemenyKezelo AdatAtadas;
        System.Data.DataTable _adatok;
        zalvivik.Komponensek.ParameterLista _cellaTipusok;
        zalvivik.Komponensek.Szak _szak1;
        zalvivik.Komponensek.Szak _szak2;
        zalvivik.Komponensek.Szak _tud1;
        zalvivik.Tablak.TagozatTipus _tagozat1;
        zalvivik.Tablak.TagozatTipus _tagozat2;

        public frm_Hallgatoi_Szak(System.Data.DataTable adatok, zalvivik.Komponensek.ParameterLista cellaTipusok) {
            InitializeComponent();
            _adatok = adatok;
            _cellaTipusok = cellaTipusok;
        }

        private void frm_Hallgatoi_Szak_Load(object sender, System.EventArgs e) {
            try {
                // ComboBoxok feltöltése -------------------------------------
                //
                cbx_Szak1_Ev.MinErtek = System.DateTime.Now.Year - 12;
                cbx_Szak1_Ev.MaxErtek = System.DateTime.Now.Year;
                cbx_Szak1_Evfolyam.MinErtek = 1;
                cbx_Szak1_Evfolyam.MaxErtek = 6;
                cbx_Szak1_ProgramTipus.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM ProgramTipusok ORDER BY Azonosito");
                cbx_Szak1_UtolsoEves.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Szak1_KepzesNyelve.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM IdegenNyelvek WHERE Kepzesi=true OR Azonosito=-1" +
                    " ORDER BY Azonosito");
                cbx_Szak1_UjbelepoISCED.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_UjBelepo ORDER BY Azonosito");
                cbx_Szak1_AllamilagTamogatott.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Szak1_TamogAtsorolt.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Szak2_Ev.MinErtek = System.DateTime.Now.Year - 12;
                cbx_Szak2_Ev.MaxErtek = System.DateTime.Now.Year;
                cbx_Szak2_Evfolyam.MinErtek = 1;
                cbx_Szak2_Evfolyam.MaxErtek = 6;
                cbx_Szak2_ProgramTipus.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM ProgramTipusok ORDER BY Azonosito");
                cbx_Szak2_UtolsoEves.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Szak2_KepzesNyelve.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM IdegenNyelvek WHERE Kepzesi=true OR Azonosito=-1" +
                    " ORDER BY Azonosito");
                cbx_Szak2_UjBelepoISCED.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_UjBelepo ORDER BY Azonosito");
                cbx_Szak2_AllamilagTamogatott.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Szak2_TamogAtsorolt.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Szak_KepzesTipus.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM KepzesTipusok ORDER BY Azonosito ");
                cbx_TagozatAzon.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Tagozatok ORDER BY Azonosito");
                cbx_Szak2_TagozatAzon.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Tagozatok ORDER BY Azonosito");
                cbx_Tud_Ev.MinErtek = System.DateTime.Now.Year - 12;
                cbx_Tud_Ev.MaxErtek = System.DateTime.Now.Year;
                cbx_Tud_Evfolyam.MinErtek = 1;
                cbx_Tud_Evfolyam.MaxErtek = 3;
                cbx_Tud_UjbelepoISCED.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_UjBelepo ORDER BY Azonosito");
                cbx_Tud_UtolsoEves.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM Hallg_IgenNemTabla ORDER BY Azonosito");
                cbx_Tud_Finanszirozas.Feltolt(
                    "SELECT Azonosito as Ertek, Megnevezes as Szoveg" +
                    " FROM PHDFinanszirozasModok ORDER BY Azonosito");

            } catch(System.Exception Hiba) {
                zalvivik.Uzen.Hiba(Hiba.Message);
            }

            _szak1 = new zalvivik.Komponensek.Szak(zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["szak1_SzakKod"]), false, zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["szak1_TanarSzak"]));
            _szak2 = new zalvivik.Komponensek.Szak(zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["szak2_SzakKod"]), false, zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["szak2_TanarSzak"]));
            _tud1 = new zalvivik.Komponensek.Szak(zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["tud_AgKod"]), false, -1);
            _tagozat1 = new zalvivik.Tablak.TagozatTipus(zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["TagozatAzon"]));
            _tagozat2 = new zalvivik.Tablak.TagozatTipus(zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["szak2_TagozatAzon"]));
            cbx_Szak1_Ev.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak1_Ev"));
            cbx_Szak1_ProgramTipus.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak1_ProgramTipus"));
            cbx_Szak1_UtolsoEves.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak1_UtolsoEves"));
            cbx_Szak1_Evfolyam.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak1_Evfolyam"));
            cbx_Szak1_KepzesNyelve.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak1_KepzesNyelve"));
            cbx_Szak1_UjbelepoISCED.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak1_UjbelepoISCED"));
            cbx_Szak1_AllamilagTamogatott.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak1_AllamilagTamogatott"));
            cbx_Szak1_TamogAtsorolt.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak1_TamogAtsorolt"));
            cbx_Szak2_Ev.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak2_Ev"));
            cbx_Szak2_ProgramTipus.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak2_ProgramTipus"));
            cbx_Szak2_UtolsoEves.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak2_UtolsoEves"));
            cbx_Szak2_Evfolyam.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak2_Evfolyam"));
            cbx_Szak2_KepzesNyelve.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak2_KepzesNyelve"));
            cbx_Szak2_UjBelepoISCED.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak2_UjBelepoISCED"));
            cbx_Szak2_AllamilagTamogatott.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak2_AllamilagTamogatott"));
            cbx_Szak2_TamogAtsorolt.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak2_TamogAtsorolt"));
            cbx_Szak_KepzesTipus.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Szak_KepzesTipus"));
            tbx_Szak1_SzakKod.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _szak1, "SzakNev"));
            tbx_Szak1_Kepz_Szint.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _szak1, "KepzesSzintNev"));
            tbx_Szak2_SzakKod.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _szak2, "SzakNev"));
            tbx_Szak2_Kepz_Szint.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _szak2, "KepzesSzintNev"));
            tbx_Szak1_TanarSzak.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _szak1, "TanarSzakNev"));
            tbx_Szak2_TanarSzak.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _szak2, "TanarSzakNev"));
            tbx_Szak1_Tagozat.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _tagozat1, "TipusNev"));
            tbx_Szak2_Tagozat.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _tagozat2, "TipusNev"));
            cbx_TagozatAzon.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _tagozat1, "TipusKod"));
            cbx_Szak2_TagozatAzon.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _tagozat2, "TipusKod"));

            cbx_Tud_Ev.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Tud_Ev"));
            cbx_Tud_Evfolyam.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Tud_Evfolyam"));
            cbx_Tud_UjbelepoISCED.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Tud_UjbelepoISCED"));
            cbx_Tud_UtolsoEves.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Tud_UtolsoEves"));
            cbx_Tud_Finanszirozas.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _adatok, "Tud_Finanszirozas"));

            tbx_Tud_AgKod.DataBindings.Add(new System.Windows.Forms.Binding("Ertek", _tud1, "SzakNev"));

            tbx_Tud_AgKod.ReadOnly =
             tbx_Szak1_Kepz_Szint.ReadOnly = 
             tbx_Szak2_Kepz_Szint.ReadOnly=
             tbx_Szak1_SzakKod.ReadOnly = 
             tbx_Szak1_TanarSzak.ReadOnly =
             tbx_Szak1_Tagozat.ReadOnly = 
             tbx_Szak2_SzakKod.ReadOnly = 
             tbx_Szak2_TanarSzak.ReadOnly =
             tbx_Szak2_Tagozat.ReadOnly = true;
         
            if(zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["Tud_AgKod"]) == -1 && zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["Szak2_SzakKod"]) == -1)
                rbtn_Szak.Checked = true;
            else if(zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["Szak1_SzakKod"]) == -1)
                rbtn_Tudomanyag.Checked = true;
            else if(zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["Szak2_SzakKod"]) != -1)
                rbtn_SzakPar.Checked = true;
         
        }

        private void btn_Megse_Click(object sender, System.EventArgs e) {
            _adatok.Rows[0].CancelEdit();
            this.Close();
        }

        private void btn_OK_Click(object sender, System.EventArgs e) {
            if(!zalvivik.Tablak.tbl_Hallgatoi.Kitoltetlen(this, null, _cellaTipusok)) {
                if (zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["Szak2_SzakKod"]) == -1 || cbx_Szak_KepzesTipus.Ertek > 1) {
                    bool akkredSzak1 = (_szak1.KepzesSzintKod != 8 && _szak1.KepzesSzintKod != 9) || (cbx_Szak1_Ev.Ertek >= 2006);
                    bool akkredSzak2 = (_szak2.KepzesSzintKod != 8 && _szak2.KepzesSzintKod != 9) || (cbx_Szak2_Ev.Ertek >= 2006);
                    if (akkredSzak1 && akkredSzak2) {
                        _adatok.Rows[0].EndEdit();
                        if (AdatAtadas != null) {
                            AdatAtadas(sender, _adatok);
                        }
                        this.Close();
                        return;
                    }
                    zalvivik.Uzen.Figyelmeztet("2006 előtt felvett szak nem lehet mester- vagy osztatlan képzés! " + (akkredSzak1 ? "" : "(Szak 1)") + ((!akkredSzak2) ? " (Szak 2)" : ""));
                    return;
                }
                zalvivik.Uzen.Figyelmeztet("Ha a 2. szak ki van töltve, a képzés típusa csak\nkétszakos, párhuzamos vagy közös lehet!");
            }
        }

        private void btn_Szak1_Click(object sender, System.EventArgs e) {
            zalvivik.Komponensek.frm_SzakValaszto talalatok = new zalvivik.Komponensek.frm_SzakValaszto(zalvivik.Komponensek.frm_SzakValaszto.KepzesMod.Szak, engedelyezettKepzSzintekSzak);
            talalatok.ShowDialog(this.MdiParent);
            if(talalatok.DialogResult == System.Windows.Forms.DialogResult.OK) {
                _adatok.Rows[0]["szak1_SzakKod"] = _szak1.SzakKod = talalatok.Szak.SzakKod;
                _adatok.Rows[0]["szak1_TanarSzak"] = _szak1.TanarSzakTri = talalatok.Szak.TanarSzakTri;
                if(!cbx_Szak_KepzesTipus.Enabled) {
                    _adatok.Rows[0]["szak_KepzesTipus"] = 1;
                    cbx_Szak_KepzesTipus.Ertek = 1;
                }
            }
            talalatok.Dispose();
        }

        private void btn_Szak2_Click(object sender, System.EventArgs e) {
            zalvivik.Komponensek.frm_SzakValaszto talalatok = new zalvivik.Komponensek.frm_SzakValaszto(zalvivik.Komponensek.frm_SzakValaszto.KepzesMod.Szak, engedelyezettKepzSzintekSzak);
            talalatok.ShowDialog(this.MdiParent);
            if(talalatok.DialogResult == System.Windows.Forms.DialogResult.OK) {
                _adatok.Rows[0]["szak2_SzakKod"] = _szak2.SzakKod = talalatok.Szak.SzakKod;
                _adatok.Rows[0]["szak2_TanarSzak"] = _szak2.TanarSzakTri = talalatok.Szak.TanarSzakTri;
                cbx_Szak_KepzesTipus.Enabled = true;
            }
            talalatok.Dispose();
        }

        private void btn_Szak1_Urit_Click(object sender, System.EventArgs e) {
            _adatok.Rows[0]["szak1_SzakKod"] = _szak1.SzakKod = -1;
            _adatok.Rows[0]["szak1_TanarSzak"] = _szak1.TanarSzakTri = -1;
         
        }  

        private void btn_Szak2_Urit_Click(object sender, System.EventArgs e) {
            _adatok.Rows[0]["szak2_SzakKod"] = _szak2.SzakKod = -1;
            _adatok.Rows[0]["szak2_TanarSzak"] = _szak2.TanarSzakTri = -1;
            _adatok.Rows[0]["szak_KepzesTipus"] = 1;
            cbx_Szak_KepzesTipus.Ertek = 1;            
            cbx_Szak_KepzesTipus.Enabled = false;
        }

        private void rbtn_Szak_CheckedChanged(object sender, System.EventArgs e) {
            if(rbtn_Szak.Checked) {
                gpb_Szak1.Enabled = true;
                gpb_Szak2.Enabled = false;
                gpb_Tudomanyag.Enabled = false;
                cbx_Szak2_AllamilagTamogatott.Ertek = -1;
                cbx_Szak2_TamogAtsorolt.Ertek = -1;
                cbx_Szak2_Ev.Ertek = -1;
                cbx_Szak2_Evfolyam.Ertek = -1;
                cbx_Szak2_KepzesNyelve.Ertek = -1;
                cbx_Szak2_ProgramTipus.Ertek = -1;
                cbx_Szak2_UjBelepoISCED.Ertek = -1;
                cbx_Szak2_UtolsoEves.Ertek = -1;
                _adatok.Rows[0]["szak2_AllamilagTamogatott"] = -1;
                _adatok.Rows[0]["szak2_TamogAtsorolt"] = -1;
                _adatok.Rows[0]["szak2_Ev"] = -1;
                _adatok.Rows[0]["szak2_EvFolyam"] = -1;
                _adatok.Rows[0]["szak2_KepzesNyelve"] = -1;
                _adatok.Rows[0]["szak2_ProgramTipus"] = -1;
                _adatok.Rows[0]["szak2_UjBelepoISCED"] = -1;
                _adatok.Rows[0]["szak2_UtolsoEves"] = -1;
                _adatok.Rows[0]["szak2_SzakKod"] = _szak2.SzakKod = -1;
                _adatok.Rows[0]["szak2_TanarSzak"] = _szak2.TanarSzakTri = -1;
                _adatok.Rows[0]["szak2_TagozatAzon"] = _tagozat2.TipusKod = 0;
                if(cbx_Szak_KepzesTipus.Ertek != -1) {
                    _adatok.Rows[0]["szak_KepzesTipus"] = 1;
                    cbx_Szak_KepzesTipus.Ertek = 1;
                }
                cbx_Szak_KepzesTipus.Enabled = false;
            }
        }

        private void rbtn_SzakPar_CheckedChanged(object sender, System.EventArgs e) {
            if(rbtn_SzakPar.Checked) {
                gpb_Szak1.Enabled = true;
                gpb_Szak2.Enabled = true;
                gpb_Tudomanyag.Enabled = false;
                cbx_Szak_KepzesTipus.Enabled = true;
            }
        }

        private void btn_Tagozat1_Click(object sender, System.EventArgs e) {
            zalvivik.Komponensek.frm_AdatlapValaszto lapvalaszto = new zalvivik.Komponensek.frm_AdatlapValaszto(4, zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["KepzHelyAzon"]));
            lapvalaszto.ShowDialog(this.MdiParent);
            if(lapvalaszto.DialogResult == System.Windows.Forms.DialogResult.OK) {
                _adatok.Rows[0]["TagozatAzon"] = _tagozat1.TipusKod = lapvalaszto.Azonosito;
            }
            lapvalaszto.Dispose();
        }

        private void btn_Tagozat2_Click(object sender, System.EventArgs e) {
            zalvivik.Komponensek.frm_AdatlapValaszto lapvalaszto = new zalvivik.Komponensek.frm_AdatlapValaszto(4, zalvivik.Altalanos.Konv_int(_adatok.Rows[0]["KepzHelyAzon"]));
            lapvalaszto.ShowDialog(this.MdiParent);
            if(lapvalaszto.DialogResult == System.Windows.Forms.DialogResult.OK) {
                _adatok.Rows[0]["szak2_TagozatAzon"] = _tagozat2.TipusKod = lapvalaszto.Azonosito;
            }
            lapvalaszto.Dispose();
        }

        private void btn_Tagozat1_Urit_Click(object sender, System.EventArgs e) {
            _adatok.Rows[0]["TagozatAzon"] = _tagozat1.TipusKod = 0;
        }

        private void btn_Tagozat2_Urit_Click(object sender, System.EventArgs e) {
            _adatok.Rows[0]["szak2_TagozatAzon"] = _tagozat2.TipusKod = 0;
        }

        private void rbtn_Tudomanyag_CheckedChanged(object sender, System.EventArgs e) {
            if(rbtn_Tudomanyag.Checked) {
                gpb_Tudomanyag.Enabled = true;
                gpb_Szak1.Enabled = false;
                gpb_Szak2.Enabled = false;
                cbx_Szak1_TamogAtsorolt.Ertek = -1;
                cbx_Szak1_AllamilagTamogatott.Ertek = -1;
                cbx_Szak1_Ev.Ertek = -1;
                cbx_Szak1_Evfolyam.Ertek = -1;
                cbx_Szak1_KepzesNyelve.Ertek = -1;
                cbx_Szak1_ProgramTipus.Ertek = -1;
                cbx_Szak1_UjbelepoISCED.Ertek = -1;
                cbx_Szak1_UtolsoEves.Ertek = -1;
                cbx_Szak2_TamogAtsorolt.Ertek = -1;
                cbx_Szak2_AllamilagTamogatott.Ertek = -1;
                cbx_Szak2_Ev.Ertek = -1;
                cbx_Szak2_Evfolyam.Ertek = -1;
                cbx_Szak2_KepzesNyelve.Ertek = -1;
                cbx_Szak2_ProgramTipus.Ertek = -1;
                cbx_Szak2_UjBelepoISCED.Ertek = -1;
                cbx_Szak2_UtolsoEves.Ertek = -1;
                _adatok.Rows[0]["szak1_TamogAtsorolt"] = -1;
                _adatok.Rows[0]["szak1_AllamilagTamogatott"] = -1;
                _adatok.Rows[0]["szak1_Ev"] = -1;
                _adatok.Rows[0]["szak1_EvFolyam"] = -1;
                _adatok.Rows[0]["szak1_KepzesNyelve"] = -1;
                _adatok.Rows[0]["szak1_ProgramTipus"] = -1;
                _adatok.Rows[0]["szak1_UjBelepoISCED"] = -1;
                _adatok.Rows[0]["szak1_UtolsoEves"] = -1;
                _adatok.Rows[0]["szak1_SzakKod"] = _szak1.SzakKod = -1;
                _adatok.Rows[0]["szak1_TanarSzak"] = _szak1.TanarSzakTri = -1;
                _adatok.Rows[0]["szak2_TamogAtsorolt"] = -1;
                _adatok.Rows[0]["szak2_AllamilagTamogatott"] = -1;
                _adatok.Rows[0]["szak2_Ev"] = -1;
                _adatok.Rows[0]["szak2_EvFolyam"] = -1;
                _adatok.Rows[0]["szak2_KepzesNyelve"] = -1;
                _adatok.Rows[0]["szak2_ProgramTipus"] = -1;
                _adatok.Rows[0]["szak2_UjBelepoISCED"] = -1;
                _adatok.Rows[0]["szak2_UtolsoEves"] = -1;
                _adatok.Rows[0]["szak2_SzakKod"] = _szak2.SzakKod = -1;
                _adatok.Rows[0]["szak2_TanarSzak"] = _szak2.TanarSzakTri = -1;
                _adatok.Rows[0]["szak2_TagozatAzon"] = _tagozat2.TipusKod = 0;
                _adatok.Rows[0]["szak_KepzesTipus"] = -1;
                cbx_Szak_KepzesTipus.Ertek = -1;
                cbx_Szak_KepzesTipus.Enabled = false;
            } else {
                cbx_Tud_Ev.Ertek = -1;
                cbx_Tud_Evfolyam.Ertek = -1;
                cbx_Tud_Finanszirozas.Ertek = -1;
                cbx_Tud_UjbelepoISCED.Ertek = -1;
                cbx_Tud_UtolsoEves.Ertek = -1;
                _adatok.Rows[0]["Tud_Finanszirozas"] = -1;
                _adatok.Rows[0]["Tud_Ev"] = -1;
                _adatok.Rows[0]["Tud_Evfolyam"] = -1;
                _adatok.Rows[0]["Tud_UjbelepoISCED"] = -1;
                _adatok.Rows[0]["Tud_UtolsoEves"] = -1;
                _adatok.Rows[0]["tud_AgKod"] = _tud1.SzakKod = -1;
                _adatok.Rows[0]["tamog_Doktorandusz"] = -1;
            }
        }

        private void btn_Tud_Click(object sender, System.EventArgs e) {
            zalvivik.Komponensek.frm_SzakValaszto talalatok = new zalvivik.Komponensek.frm_SzakValaszto(zalvivik.Komponensek.frm_SzakValaszto.KepzesMod.Tudomanyag, engedelyezettKepzSzintekTud);
            talalatok.ShowDialog(this.MdiParent);
            if(talalatok.DialogResult == System.Windows.Forms.DialogResult.OK) {
                _adatok.Rows[0]["tud_AgKod"] = _tud1.SzakKod = talalatok.Szak.SzakKod;
            }
            talalatok.Dispose();
        }

        private void btn_Tud_Urit_Click(object sender, System.EventArgs e) {
            _adatok.Rows[0]["tud_AgKod"] = _tud1.SzakKod = -1;
        }
    }
}
