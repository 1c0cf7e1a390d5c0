/*
 * Shows a background data check in a fixed dialog. A parameterized constructor creates the
 * Vizsgalatok object and binds its error count, step count and step name, plus this form's
 * ElteltIdo, to read-only text boxes. On Load, Ellenorzes runs Vizsgalat.EllenorzesLepesek on a
 * separate thread and subscribes to VizsgalatVege, which closes the form. A one-second timer
 * raises ElteltIdoChanged so the elapsed-time box refreshes. The cancel button aborts the thread
 * and marks the check as interrupted and not error-free.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace zalvivik.Ellenorzes
{
	public class frm_VizsgFolyamat : System.Windows.Forms.Form
	{
		/// <summary>
		/// Captured when the form object is constructed, not when the thread starts, so ElteltIdo
		/// also counts setup time.
		/// </summary>
		private DateTime kezdIdo = DateTime.Now;

		private zalvivik.Komponensek.Btn_Alap btn_Megszakit;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap1;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap2;
		private zalvivik.Komponensek.Tbx_string tbx_LepesSzam;
		private zalvivik.Komponensek.Tbx_string tbx_LepesNev;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap3;
		private zalvivik.Komponensek.Tbx_string tbx_Hibak;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap4;
		private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Set only by the parameterized constructors; the parameterless one leaves it null and
        /// binds nothing.
        /// </summary>
        public Vizsgalatok Vizsgalat;
		private zalvivik.Komponensek.Tbx_string tbx_Ido;
		private zalvivik.Komponensek.Lbl_Alap lbl_Alap5;
		/// <summary>
		/// Created in Ellenorzes and aborted by the cancel button.
		/// </summary>
		private Thread vizsgalatThread = null;

		/// <summary>
		/// Paraméteres konstruktor
		/// </summary>
        public frm_VizsgFolyamat(int pintkod, System.Windows.Forms.Form pszuloForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The constructors differ only in the arguments passed to Vizsgalatok; AdatBinding
            // must run after this because its bindings refer to Vizsgalat.
            Vizsgalat = new Vizsgalatok(pintkod, pszuloForm);
            this.AdatBinding();
        }

        public frm_VizsgFolyamat(int pintkod, int plapkod, System.Windows.Forms.Form pszuloForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Vizsgalat = new Vizsgalatok(pintkod, plapkod, pszuloForm);
            this.AdatBinding();
        }

        public frm_VizsgFolyamat(int pintkod, int plapkod, string ptablaNev, System.Windows.Forms.Form pszuloForm)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            Vizsgalat = new Vizsgalatok(pintkod, plapkod, ptablaNev, pszuloForm);
            this.AdatBinding();
        }

        public frm_VizsgFolyamat()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btn_Megszakit = new zalvivik.Komponensek.Btn_Alap();
			this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
			this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_LepesSzam = new zalvivik.Komponensek.Tbx_string();
			this.tbx_LepesNev = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
			this.tbx_Hibak = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.tbx_Ido = new zalvivik.Komponensek.Tbx_string();
			this.lbl_Alap5 = new zalvivik.Komponensek.Lbl_Alap();
			this.SuspendLayout();
			// 
			// btn_Megszakit
			// 
			this.btn_Megszakit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Megszakit.Location = new System.Drawing.Point(368, 16);
			this.btn_Megszakit.Name = "btn_Megszakit";
			this.btn_Megszakit.Size = new System.Drawing.Size(88, 22);
			this.btn_Megszakit.TabIndex = 0;
			this.btn_Megszakit.Text = "Megszakít";
			this.btn_Megszakit.Click += new System.EventHandler(this.btn_Megszakit_Click);
			// 
			// lbl_Alap1
			// 
			this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap1.Location = new System.Drawing.Point(8, 64);
			this.lbl_Alap1.Name = "lbl_Alap1";
			this.lbl_Alap1.Size = new System.Drawing.Size(88, 20);
			this.lbl_Alap1.TabIndex = 1;
			this.lbl_Alap1.Text = "Lépések száma:";
			this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_Alap2
			// 
			this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap2.Location = new System.Drawing.Point(8, 16);
			this.lbl_Alap2.Name = "lbl_Alap2";
			this.lbl_Alap2.Size = new System.Drawing.Size(32, 20);
			this.lbl_Alap2.TabIndex = 2;
			this.lbl_Alap2.Text = "A(z)";
			this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_LepesSzam
			// 
			this.tbx_LepesSzam.BackColor = System.Drawing.Color.White;
			this.tbx_LepesSzam.Ertek = "tbx_LepesSzam";
			this.tbx_LepesSzam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.tbx_LepesSzam.ForeColor = System.Drawing.Color.Black;
			this.tbx_LepesSzam.Location = new System.Drawing.Point(96, 64);
			this.tbx_LepesSzam.Name = "tbx_LepesSzam";
			this.tbx_LepesSzam.ReadOnly = true;
			this.tbx_LepesSzam.Size = new System.Drawing.Size(72, 20);
			this.tbx_LepesSzam.TabIndex = 5;
			this.tbx_LepesSzam.Text = "tbx_LepesSzam";
			this.tbx_LepesSzam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbx_LepesNev
			// 
			this.tbx_LepesNev.BackColor = System.Drawing.Color.White;
			this.tbx_LepesNev.Ertek = "tbx_LepesNev";
			this.tbx_LepesNev.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.tbx_LepesNev.ForeColor = System.Drawing.Color.Black;
			this.tbx_LepesNev.Location = new System.Drawing.Point(40, 16);
			this.tbx_LepesNev.Name = "tbx_LepesNev";
			this.tbx_LepesNev.ReadOnly = true;
			this.tbx_LepesNev.Size = new System.Drawing.Size(128, 20);
			this.tbx_LepesNev.TabIndex = 6;
			this.tbx_LepesNev.Text = "tbx_LepesNev";
			this.tbx_LepesNev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lbl_Alap3
			// 
			this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap3.Location = new System.Drawing.Point(160, 64);
			this.lbl_Alap3.Name = "lbl_Alap3";
			this.lbl_Alap3.Size = new System.Drawing.Size(80, 20);
			this.lbl_Alap3.TabIndex = 7;
			this.lbl_Alap3.Text = "Hibák száma:";
			this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbx_Hibak
			// 
			this.tbx_Hibak.BackColor = System.Drawing.Color.White;
			this.tbx_Hibak.Ertek = "tbx_Hibak";
			this.tbx_Hibak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.tbx_Hibak.ForeColor = System.Drawing.Color.Black;
			this.tbx_Hibak.Location = new System.Drawing.Point(240, 64);
			this.tbx_Hibak.Name = "tbx_Hibak";
			this.tbx_Hibak.ReadOnly = true;
			this.tbx_Hibak.Size = new System.Drawing.Size(64, 20);
			this.tbx_Hibak.TabIndex = 8;
			this.tbx_Hibak.Text = "tbx_Hibak";
			this.tbx_Hibak.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lbl_Alap4
			// 
			this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap4.Location = new System.Drawing.Point(176, 16);
			this.lbl_Alap4.Name = "lbl_Alap4";
			this.lbl_Alap4.Size = new System.Drawing.Size(184, 20);
			this.lbl_Alap4.TabIndex = 9;
			this.lbl_Alap4.Text = "vizsgálat kiértékelése folyamatban.";
			this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// tbx_Ido
			// 
			this.tbx_Ido.BackColor = System.Drawing.Color.White;
			this.tbx_Ido.Ertek = "tbx_Ido";
			this.tbx_Ido.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.tbx_Ido.ForeColor = System.Drawing.Color.Black;
			this.tbx_Ido.Location = new System.Drawing.Point(368, 64);
			this.tbx_Ido.Name = "tbx_Ido";
			this.tbx_Ido.ReadOnly = true;
			this.tbx_Ido.Size = new System.Drawing.Size(88, 20);
			this.tbx_Ido.TabIndex = 10;
			this.tbx_Ido.Text = "tbx_Ido";
			this.tbx_Ido.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lbl_Alap5
			// 
			this.lbl_Alap5.BackColor = System.Drawing.Color.Transparent;
			this.lbl_Alap5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lbl_Alap5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.lbl_Alap5.Location = new System.Drawing.Point(312, 64);
			this.lbl_Alap5.Name = "lbl_Alap5";
			this.lbl_Alap5.Size = new System.Drawing.Size(56, 20);
			this.lbl_Alap5.TabIndex = 11;
			this.lbl_Alap5.Text = "Eltelt idő:";
			this.lbl_Alap5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frm_VizsgFolyamat
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btn_Megszakit;
			this.ClientSize = new System.Drawing.Size(474, 96);
			this.ControlBox = false;
			this.Controls.Add(this.lbl_Alap5);
			this.Controls.Add(this.tbx_Ido);
			this.Controls.Add(this.tbx_Hibak);
			this.Controls.Add(this.tbx_LepesNev);
			this.Controls.Add(this.tbx_LepesSzam);
			this.Controls.Add(this.lbl_Alap4);
			this.Controls.Add(this.lbl_Alap3);
			this.Controls.Add(this.lbl_Alap2);
			this.Controls.Add(this.lbl_Alap1);
			this.Controls.Add(this.btn_Megszakit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frm_VizsgFolyamat";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Hibavizsgálat";
			this.Load += new System.EventHandler(this.frm_VizsgFolyamat_Load);
			this.Closed += new System.EventHandler(this.frm_VizsgFolyamat_Closed);
			this.ResumeLayout(false);

		}
		#endregion

        private void frm_VizsgFolyamat_Load(object sender, System.EventArgs e)
        {
            // Starting from Load means the check begins only once the dialog is being shown.
            Ellenorzes();
        }

		public void Ellenorzes()
		{
			try
			{
				//Ellenőrzéseket tartalmazó Thread létrehozása
                this.vizsgalatThread = new Thread(new ThreadStart(Vizsgalat.EllenorzesLepesek));
                //VizsgalatVege eseménykezelő hozzáadása a Vizsgalat.VizsgalatVege événykezelőhöz
                Vizsgalat.VizsgalatVege += new System.EventHandler(this.Vizsgalat_VizsgalatVege);
                //Ellenőrzések threadjának indítása
				vizsgalatThread.Start();
			}
			catch(Exception e)
			{
				//Ha hiba van akkor a Hibatlan értékét false-ra állítja és bezárja az ablakot
                Vizsgalat.Hibatlan = false;
                // If the thread cannot be created or started, the error is shown, Hibatlan stays
                // false and the dialog closes without running any step.
                Uzen.Hiba(e.Message);
                Close();
			}
		}

		private void btn_Megszakit_Click(object sender, System.EventArgs e)
		{
			//vizsgálat thread leállítása
			vizsgalatThread.Abort();
            // These flags are set after the abort so that whoever reads Vizsgalat after the dialog
            // closes can tell the check was interrupted.
            Vizsgalat.Megszakitas = true;
            Vizsgalat.Hibatlan = false;
            Close();
		}

		public string ElteltIdo
		{
			get
			{
				TimeSpan eltteltIdoTime;
				DateTime mostIdo = DateTime.Now;
				eltteltIdoTime = mostIdo.Subtract(kezdIdo);
				// Uses only the Hours, Minutes and Seconds parts: 1 h 2 min 5 s gives "01:02:05",
				// and whole days are not shown, so 25 hours reads "01:00:00".
				return eltteltIdoTime.Hours.ToString("00") + ":" 
					+ eltteltIdoTime.Minutes.ToString("00") + ":" 
					+ eltteltIdoTime.Seconds.ToString("00");
			}
		}

		/// <summary>
		/// Windows Forms binding listens for an event named after the property plus Changed, and
		/// re-reads ElteltIdo when it fires.
		/// </summary>
		public event EventHandler ElteltIdoChanged;

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if (this.ElteltIdoChanged != null)
			{
				// The sender and arguments are null because the binding only needs the
				// notification to re-read the property.
				this.ElteltIdoChanged(null,null);
			}
			foreach (Control c in new Control[] { tbx_Hibak, tbx_LepesSzam, tbx_LepesNev }) c.DataBindings[0].ReadValue();
		}

		private void AdatBinding()
		{
            // Each box's Ertek property follows the named property of Vizsgalat, while the time
            // box follows this form's ElteltIdo.
            // Mono: a munkaszál nem írhatja a vezérlőket, a kötéseket az időzítő olvassa (timer1_Tick)
            this.tbx_Hibak.DataBindings.Add("Ertek", this.Vizsgalat, "Hibak").ControlUpdateMode = ControlUpdateMode.Never;
            this.tbx_LepesSzam.DataBindings.Add("Ertek", this.Vizsgalat, "AktLepesSzam").ControlUpdateMode = ControlUpdateMode.Never;
            this.tbx_LepesNev.DataBindings.Add("Ertek", this.Vizsgalat, "AktLepesNev").ControlUpdateMode = ControlUpdateMode.Never;
			this.tbx_Ido.DataBindings.Add("Ertek", this, "ElteltIdo");
		}

		private void Vizsgalat_VizsgalatVege(object sender, System.EventArgs e)
		{
            // When the check reports that it has ended, the dialog closes without any user action.
            // Mono: a munkaszál nem zárhatja be közvetlenül az ablakot
            BeginInvoke(new MethodInvoker(this.Close));
		}

        private void frm_VizsgFolyamat_Closed(object sender, System.EventArgs e)
        {
            // Stops the ticks so ElteltIdoChanged is no longer raised once the form has closed.
            timer1.Enabled = false;
        }
    }
}
