/*
 * Holds the declared state of a Windows Forms dialog derived from Frm_Alap: its child controls,
 * three integer keys, some status fields and seven forwarding handlers. The constructor copies its
 * three arguments into int_id, l_id and s_id. It then runs InitializeComponent, and only after
 * that creates the handlers aa through ag. Each handler re-raises one event with the sender and
 * arguments it received. Most input controls come in two mirrored sets whose names start with s1
 * and s2, and Dispose releases the components container before handing off to the base class.
 */
using System;
using System.Windows.Forms;



namespace zalvivik
{
	/// <summary>
	/// Jelentkezési lap bejegyzés felvitel. 

	/// </summary>
    public partial class frm_a04t01_k : zalvivik.Komponensek.Frm_Alap
    {
        private System.Windows.Forms.Panel pnl_alap;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox gpb_szak1;
        private System.Windows.Forms.GroupBox groupBox10;
        private zalvivik.Komponensek.Cbx_int cbx_s1o03;
        private System.Windows.Forms.GroupBox groupBox3;
        private zalvivik.Komponensek.Lbl_Alap lbl_o15;
        private zalvivik.Komponensek.Lbl_Alap lbl_o14;
        private zalvivik.Komponensek.Lbl_Alap lbl_o13;
        private zalvivik.Komponensek.Lbl_Alap lbl_o12;
        private zalvivik.Komponensek.Lbl_Alap lbl_o11;
        private zalvivik.Komponensek.Lbl_Alap lbl_o10;
        private zalvivik.Komponensek.Lbl_Alap lbl_o09;
        /// <summary>
        /// The o09 to o15 text fields of set s1; set s2 declares a control with the same suffix for
        /// each of them, from tbx_s2o09 to tbx_s2o15.
        /// </summary>
        private zalvivik.Komponensek.Tbx_string tbx_s1o14;
        private zalvivik.Komponensek.Tbx_string tbx_s1o13;
        private zalvivik.Komponensek.Tbx_string tbx_s1o12;
        private zalvivik.Komponensek.Tbx_string tbx_s1o11;
        private zalvivik.Komponensek.Tbx_string tbx_s1o10;
        private zalvivik.Komponensek.Tbx_string tbx_s1o09;
        private zalvivik.Komponensek.Tbx_string tbx_s1o15;
        private System.Windows.Forms.GroupBox groupBox9;
        private zalvivik.Komponensek.Btn_Alap btn_s1_SzakValasztas;
        private zalvivik.Komponensek.Tbx_string tbx_s1o05;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap1;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap3;
        private zalvivik.Komponensek.Tbx_string tbx_s1o07;
        private zalvivik.Komponensek.Chk_bool chk_s1o06;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox6;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap7;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap6;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap5;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap4;
        private zalvivik.Komponensek.Lbl_Alap lbl_o20;
        private zalvivik.Komponensek.Lbl_Alap lbl_o19;
        private zalvivik.Komponensek.Lbl_Alap lbl_o18;
        private zalvivik.Komponensek.Lbl_Alap lbl_o17;
        private zalvivik.Komponensek.Lbl_Alap lbl_o16;
        private zalvivik.Komponensek.Tbx_string tbx_s1o24;
        private zalvivik.Komponensek.Tbx_string tbx_s1o23;
        private zalvivik.Komponensek.Tbx_string tbx_s1o22;
        private zalvivik.Komponensek.Tbx_string tbx_s1o21;
        private zalvivik.Komponensek.Tbx_string tbx_s1o20;
        private zalvivik.Komponensek.Tbx_string tbx_s1o19;
        private zalvivik.Komponensek.Tbx_string tbx_s1o18;
        private zalvivik.Komponensek.Tbx_string tbx_s1o17;
        private zalvivik.Komponensek.Tbx_string tbx_s1o16;
        private System.Windows.Forms.GroupBox gbx_o08;
        private zalvivik.Komponensek.Cbx_int cbx_s1o08;
        private System.Windows.Forms.GroupBox gbx_s1o04;
        private System.Windows.Forms.GroupBox groupBox2;
        private zalvivik.Komponensek.Tbx_string tbx_s1o25;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox gpb_szak2;
        private System.Windows.Forms.GroupBox groupBox12;
        private zalvivik.Komponensek.Btn_Alap btn_s2_SzakValasztas;
        private zalvivik.Komponensek.Tbx_string tbx_s2o05;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap15;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap16;
        private zalvivik.Komponensek.Tbx_string tbx_s2o07;
        private zalvivik.Komponensek.Chk_bool chk_s2o06;
        private Panel pnl_s2_adatok;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap26;
        private System.Windows.Forms.GroupBox groupBox7;
        private zalvivik.Komponensek.Cbx_int cbx_s2o03;
        private System.Windows.Forms.GroupBox groupBox11;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap2;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap9;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap10;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap11;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap12;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap13;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap14;
        private zalvivik.Komponensek.Tbx_string tbx_s2o14;
        private zalvivik.Komponensek.Tbx_string tbx_s2o13;
        private zalvivik.Komponensek.Tbx_string tbx_s2o12;
        private zalvivik.Komponensek.Tbx_string tbx_s2o11;
        private zalvivik.Komponensek.Tbx_string tbx_s2o10;
        private zalvivik.Komponensek.Tbx_string tbx_s2o09;
        private zalvivik.Komponensek.Tbx_string tbx_s2o15;
        private System.Windows.Forms.GroupBox groupBox13;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap17;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap20;
        private System.Windows.Forms.GroupBox groupBox14;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap18;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap19;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap21;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap22;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap23;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap24;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap25;
        private zalvivik.Komponensek.Tbx_string tbx_s2o24;
        private zalvivik.Komponensek.Tbx_string tbx_s2o23;
        private zalvivik.Komponensek.Tbx_string tbx_s2o22;
        private zalvivik.Komponensek.Tbx_string tbx_s2o21;
        private zalvivik.Komponensek.Tbx_string tbx_s2o20;
        private zalvivik.Komponensek.Tbx_string tbx_s2o19;
        private zalvivik.Komponensek.Tbx_string tbx_s2o18;
        private zalvivik.Komponensek.Tbx_string tbx_s2o17;
        private zalvivik.Komponensek.Tbx_string tbx_s2o16;
        private System.Windows.Forms.GroupBox groupBox15;
        private zalvivik.Komponensek.Cbx_int cbx_s2o08;
        private System.Windows.Forms.GroupBox gbx_s2o04;
        private System.Windows.Forms.GroupBox groupBox17;
        private zalvivik.Komponensek.Tbx_string tbx_s2o25;
        /// <summary>
        /// Two RadioButtons; if they share a parent container, WinForms lets only one be checked at
        /// a time.
        /// </summary>
        private System.Windows.Forms.RadioButton rdb_2sorvan;
        private System.Windows.Forms.RadioButton rdb_1sorvan;
        /// <summary>
        /// Stands outside both mirrored sets, since its name carries neither the s1 nor the s2
        /// prefix.
        /// </summary>
        private zalvivik.Komponensek.Chk_bool chk_1es2ugyanaz;
        private zalvivik.Komponensek.Btn_Alap btn_Megsem;
        private zalvivik.Komponensek.Btn_Alap btn_Felvitel;
        private zalvivik.Komponensek.Chk_bool chk_s1o04_1;
        private zalvivik.Komponensek.Chk_bool chk_s1o04_2;
        private zalvivik.Komponensek.Chk_bool chk_s2o04_1;
        private zalvivik.Komponensek.Chk_bool chk_s2o04_2;
        /// <summary>
        /// Not created by the shown constructor, so both Szak fields stay null until something
        /// assigns them after construction.
        /// </summary>
        private zalvivik.Komponensek.Szak _szak1;
        private zalvivik.Komponensek.Szak _szak2;
        /// <summary>
        /// Starts null; Dispose checks it before use, so the form can be disposed whether or not a
        /// container was ever assigned.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The three ids start at -1, but the constructor overwrites all of them; for example, new
        /// frm_a04t01_k(5, 7, 2) leaves int_id 5, l_id 7 and s_id 2.
        /// </summary>
        private int int_id = -1;
        private int l_id = -1;
        private int s_id = -1;
        /// <summary>
        /// The constructor leaves _mostLoad at true and adatmodosult at false, so any code reading
        /// them right after construction sees these starting values.
        /// </summary>
        private bool _mostLoad = true;
        /// <summary>
        /// Unlike s_id, which comes from the sorszam argument, these two start at -1 and the
        /// constructor does not set them.
        /// </summary>
        private int _sorSzam1 = -1;
        private int _sorSzam2 = -1;
        private bool adatmodosult = false;
        /// <summary>
        /// Not initialized here, so it is null until assigned.
        /// </summary>
        private zalvivik.Komponensek.ParameterLista cellaTipusok;
        private zalvivik.Komponensek.Cbx_short cbx_s2o01;
        private zalvivik.Komponensek.Cbx_short cbx_s1o01;
        private GroupBox gpb_s1o01;
        private GroupBox gpb_s2o01;
        private GroupBox groupBox1;
        private zalvivik.Komponensek.Tbx_string tbx_s1o26;
        private zalvivik.Komponensek.Tbx_string tbx_s1o27;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap27;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap28;
        private GroupBox groupBox5;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap29;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap30;
        private zalvivik.Komponensek.Tbx_string tbx_s2o27;
        private zalvivik.Komponensek.Tbx_string tbx_s2o26;
        /// <summary>
        /// Null until the end of the constructor; keeping each delegate in a field lets the exact
        /// same instance be passed to both += and -= on an event.
        /// </summary>
        private EventHandler aa;
        private EventHandler ab;
        private EventHandler ac;
        private EventHandler ad;
        private EventHandler ae;
        private EventHandler af;
        private EventHandler ag;


        /// <summary>
        /// Initialized to a fixed seven-letter string that the constructor does not change.
        /// </summary>
        private string engedelyezettKepzSzintek = "afesobm";

        /// <summary>
        /// The three arguments are stored in field order int_id, l_id, s_id; no validation is done,
        /// so negative or zero values are kept as given.
        /// </summary>
        public frm_a04t01_k(int intkod, int lapkod, int sorszam)
        {
            int_id = intkod;
            l_id = lapkod;
            s_id = sorszam;
            // Runs after the ids are stored, so they already hold the passed values while the
            // controls are built; the handlers aa to ag are still null at this point.
            InitializeComponent();
            // Each lambda reads its event at call time, not at creation, so handlers subscribed
            // after construction are still reached; the ?. operator turns a call with no
            // subscribers into a no-op instead of a NullReferenceException.
            aa = (s, e) => s2_AdatEngedelyezettChanged?.Invoke(s, e);
            ab = (s, e) => s1o01EngedelyezettChanged?.Invoke(s, e);
            ac = (s, e) => s2o01EngedelyezettChanged?.Invoke(s, e);
            ad = (s, e) => s1o04EngedelyezettChanged?.Invoke(s, e);
            ae = (s, e) => s2o04EngedelyezettChanged?.Invoke(s, e);
            af = (s, e) => s1o16o21EngedelyezettChanged?.Invoke(s, e);
            ag = (s, e) => s2o16o21EngedelyezettChanged?.Invoke(s, e);
        }

        /// <summary>
        /// Follows the standard WinForms dispose pattern: managed resources are released only on
        /// the explicit path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true on an explicit Dispose call; on the finalizer path it is false,
            // and the managed container is left alone.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Called on both paths so that Frm_Alap and Form can release their own resources,
            // including the window handle.
            base.Dispose(disposing);
        }
    }
}
