/*
 * Shows a fixed dialog with no control box whose text boxes are data-bound to a parameter object
 * holding the current step, the table name and the sheet number. A clock text box is bound to the
 * form's own elapsed-time property. A one-second timer raises the change event that this binding
 * listens to, so the clock refreshes on every tick. Load decides whether the cancel button shows.
 * The finish event or the cancel button closes the form, and closing stops the timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace zalvivik.Tablak
{
	public class frm_TblFolyamatok : System.Windows.Forms.Form
	{

		#region Private adattagok

		private System.ComponentModel.IContainer components;
        private zalvivik.Komponensek.Tbx_string tbx_LepesNev;
        private TblFolyamatParameterek folyParameterek;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Set when the form is constructed, so the elapsed time counts from construction rather
        /// than from when the form is shown.
        /// </summary>
        private System.DateTime kezdIdo = DateTime.Now;
        private zalvivik.Komponensek.Tbx_string tbx_Ido;
        private System.Windows.Forms.GroupBox groupBox1;
        private zalvivik.Komponensek.Tbx_string tbx_TablaNev;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap3;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap1; //"Tábla neve:"
        private System.Windows.Forms.GroupBox groupBox2;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap2;
        private zalvivik.Komponensek.Tbx_string tbx_LapSorszam;
        private zalvivik.Komponensek.Btn_Alap btn_Megszakit;
        private bool megszakitGombLatszik;
        #endregion


        #region Konstruktor

        /// <summary>
        /// The flag is stored before InitializeComponent and only read in Load. AdatBinding must
        /// follow InitializeComponent because the bound text boxes are created there.
        /// </summary>
        public frm_TblFolyamatok(TblFolyamatParameterek pfolyParameterek, bool pmegszakitGombLatszik)
		{
            //ha csak lekérdezést vagy nyomtatást csinálunk, akkor nem mutatjuk meg a megszakít gombot
            megszakitGombLatszik = pmegszakitGombLatszik;

			InitializeComponent();

            folyParameterek = pfolyParameterek;
            AdatBinding();
		}

		#endregion

        #region Event-ek
        public event EventHandler folyVege;
        #endregion

        #region Serializáció kódjai

		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components != null) 
				{
					// The container owns timer1, since the timer was created with it, so this call
					// also disposes the timer.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.tbx_LepesNev = new zalvivik.Komponensek.Tbx_string();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tbx_Ido = new zalvivik.Komponensek.Tbx_string();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbx_LapSorszam = new zalvivik.Komponensek.Tbx_string();
            this.tbx_TablaNev = new zalvivik.Komponensek.Tbx_string();
            this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_Megszakit = new zalvivik.Komponensek.Btn_Alap();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbx_LepesNev
            // 
            this.tbx_LepesNev.BackColor = System.Drawing.SystemColors.Control;
            this.tbx_LepesNev.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbx_LepesNev.Ertek = "tbx_LepesNev";
            this.tbx_LepesNev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.tbx_LepesNev.ForeColor = System.Drawing.Color.Black;
            this.tbx_LepesNev.Location = new System.Drawing.Point(8, 16);
            this.tbx_LepesNev.Multiline = true;
            this.tbx_LepesNev.Name = "tbx_LepesNev";
            this.tbx_LepesNev.ReadOnly = true;
            this.tbx_LepesNev.Size = new System.Drawing.Size(392, 32);
            this.tbx_LepesNev.TabIndex = 6;
            this.tbx_LepesNev.Text = "tbx_LepesNev";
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
            this.tbx_Ido.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbx_Ido.Ertek = "tbx_Ido";
            this.tbx_Ido.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.tbx_Ido.ForeColor = System.Drawing.Color.Black;
            this.tbx_Ido.Location = new System.Drawing.Point(8, 48);
            this.tbx_Ido.Name = "tbx_Ido";
            this.tbx_Ido.ReadOnly = true;
            this.tbx_Ido.Size = new System.Drawing.Size(104, 22);
            this.tbx_Ido.TabIndex = 10;
            this.tbx_Ido.Text = "tbx_Ido";
            this.tbx_Ido.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbx_LapSorszam);
            this.groupBox1.Controls.Add(this.tbx_TablaNev);
            this.groupBox1.Controls.Add(this.lbl_Alap3);
            this.groupBox1.Controls.Add(this.lbl_Alap1);
            this.groupBox1.Location = new System.Drawing.Point(8, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(264, 88);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            // 
            // tbx_LapSorszam
            // 
            this.tbx_LapSorszam.BackColor = System.Drawing.Color.White;
            this.tbx_LapSorszam.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbx_LapSorszam.Ertek = "tbx_LapSorszam";
            this.tbx_LapSorszam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.tbx_LapSorszam.ForeColor = System.Drawing.Color.Black;
            this.tbx_LapSorszam.Location = new System.Drawing.Point(136, 49);
            this.tbx_LapSorszam.Name = "tbx_LapSorszam";
            this.tbx_LapSorszam.ReadOnly = true;
            this.tbx_LapSorszam.Size = new System.Drawing.Size(120, 22);
            this.tbx_LapSorszam.TabIndex = 12;
            this.tbx_LapSorszam.Text = "tbx_LapSorszam";
            this.tbx_LapSorszam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbx_TablaNev
            // 
            this.tbx_TablaNev.BackColor = System.Drawing.Color.White;
            this.tbx_TablaNev.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.tbx_TablaNev.Ertek = "tbx_TablaNev";
            this.tbx_TablaNev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.tbx_TablaNev.ForeColor = System.Drawing.Color.Black;
            this.tbx_TablaNev.Location = new System.Drawing.Point(136, 17);
            this.tbx_TablaNev.Name = "tbx_TablaNev";
            this.tbx_TablaNev.ReadOnly = true;
            this.tbx_TablaNev.Size = new System.Drawing.Size(120, 22);
            this.tbx_TablaNev.TabIndex = 10;
            this.tbx_TablaNev.Text = "tbx_TablaNev";
            this.tbx_TablaNev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap3.Location = new System.Drawing.Point(8, 49);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.Size = new System.Drawing.Size(120, 23);
            this.lbl_Alap3.TabIndex = 11;
            this.lbl_Alap3.Text = "Adatlap sorszáma:";
            this.lbl_Alap3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Location = new System.Drawing.Point(8, 20);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(88, 16);
            this.lbl_Alap1.TabIndex = 9;
            this.lbl_Alap1.Text = "Tábla neve:";
            this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_Alap2);
            this.groupBox2.Controls.Add(this.tbx_Ido);
            this.groupBox2.Location = new System.Drawing.Point(280, 56);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(120, 88);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap2.Location = new System.Drawing.Point(8, 24);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(104, 16);
            this.lbl_Alap2.TabIndex = 11;
            this.lbl_Alap2.Text = "Eltelt idő:";
            this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_Megszakit
            // 
            this.btn_Megszakit.Location = new System.Drawing.Point(312, 152);
            this.btn_Megszakit.Name = "btn_Megszakit";
            this.btn_Megszakit.Size = new System.Drawing.Size(88, 24);
            this.btn_Megszakit.TabIndex = 14;
            this.btn_Megszakit.Text = "Megszakítás";
            this.btn_Megszakit.Click += new System.EventHandler(this.btn_Megszakit_Click);
            // 
            // frm_TblFolyamatok
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(410, 181);
            this.ControlBox = false;
            this.Controls.Add(this.btn_Megszakit);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tbx_LepesNev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_TblFolyamatok";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Adatművelet folyamatban..";
            this.Load += new System.EventHandler(this.frm_TblFolyamatok_Load);
            this.Closed += new System.EventHandler(this.frm_TblFolyamatok_Closed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        #region Kötések
        private void frm_TblFolyamatok_Load(object sender, System.EventArgs e)
        {
            //feliratkozunk arról az eventről, hogy a tábla kezelő akkor propagálja, amikor egy folyamatnak vége van
            this.folyVege += new System.EventHandler(this.frm_TblFolyamatok_folyVege); 

            btn_Megszakit.Visible = megszakitGombLatszik;
            timer1_Tick(null, null);
            if (vege) BeginInvoke(new MethodInvoker(this.Close));
            // Removes the button's designer height of 24 from the form so no empty strip remains
            // under the group boxes.
            if (!btn_Megszakit.Visible)
                this.Height -= btn_Megszakit.Height;
        }

        public string ElteltIdo
        {
            get 
            { 
                // Only the hours, minutes and seconds components are shown, so whole days drop
                // out: an elapsed time of 25h 3m 7s displays "01:03:07".
                TimeSpan elteltIdo = DateTime.Now.Subtract(kezdIdo);
                return elteltIdo.Hours.ToString("00") + ":" + elteltIdo.Minutes.ToString("00") + ":" + elteltIdo.Seconds.ToString("00"); 
            }
        }

        //ezt eljáratjuk, minden valahanyadik tickre => csak a felületem látszik és nem
        //foglalkozik a berakosgatással
        public event EventHandler ElteltIdoChanged;

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Windows Forms binding watches an event named after the property plus Changed, so
            // raising it makes tbx_Ido reread ElteltIdo once per second.
            ElteltIdoChanged(null, null); 
            foreach (Control c in new Control[] { tbx_LepesNev, tbx_TablaNev, tbx_LapSorszam }) c.DataBindings[0].ReadValue();
        }

        private void AdatBinding()
        {
            // Mono: a munkaszál nem írhatja a vezérlőket, a kötéseket az időzítő olvassa (timer1_Tick)
            tbx_LepesNev.DataBindings.Add("Ertek", folyParameterek, "FolyamatLeiras").ControlUpdateMode = ControlUpdateMode.Never;
            tbx_TablaNev.DataBindings.Add("Ertek", folyParameterek, "TablaNev").ControlUpdateMode = ControlUpdateMode.Never;
            tbx_LapSorszam.DataBindings.Add("Ertek", folyParameterek, "LapSorszam").ControlUpdateMode = ControlUpdateMode.Never;
            //bindingelünk a saját propertimre
            tbx_Ido.DataBindings.Add("Ertek", this, "ElteltIdo");
        }
        #endregion

        #region Event handlerek
        private void frm_TblFolyamatok_Closed(object sender, System.EventArgs e)
        {
            timer1.Enabled = false; //a timer eventje nem fut be többet
        }

        public void frm_TblFolyamatok_folyVege(object sender, System.EventArgs e)
        {
            // Mono: a munkaszál nem zárhatja be közvetlenül az ablakot (és a még meg nem jelentet sem)
            vege = true;
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(this.Close));
        }
        private volatile bool vege;


        #endregion

        /// <summary>
        /// Closing is the only effect here; the Closed handler then stops the timer.
        /// </summary>
        private void btn_Megszakit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
 	}
}
