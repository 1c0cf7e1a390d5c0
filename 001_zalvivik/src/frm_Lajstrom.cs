/*
 * Shows the data sheets of one institution in a read-only grid and lets the user open, delete,
 * branch-delete, export or print from the selected row. The institution id comes from the MDI
 * parent main form, and every assignment to int_id raises int_idChanged, which puts the
 * institution's name in the caption. ListaFeltoltes queries the sheet table, numbers the rows in
 * tree order with AdatlapListaFeltoltes, wraps them in a non-editable DataView and hands it to
 * GridFormazas, which picks the sort and the columns. Two check boxes are kept opposite and switch
 * between sheet-number order and link order. A change of order, a successful sheet deletion and a
 * branch deletion all rebuild the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using zalvivik.Komponensek;
using zalvivik.Tablak;
using zalvivik.Nyomtatas;

namespace zalvivik
{
    /// <summary>
    /// Runs as a child of an MDI main form of type frm_Fomenu, because most methods cast MdiParent
    /// to that type to read or set the institution id.
    /// </summary>
    public class frm_Lajstrom : Frm_Alap
    {
        private Btn_Alap btn_Torol;
        private Btn_Alap btn_Megnyit;
        private Dgrd_ValtFejlecMag dgrd_Adatlapok;
        private Btn_Alap btn_Bezar;
        private System.Windows.Forms.PictureBox pictureBox1;
        private Btn_Alap btn_Uj;
        private System.Windows.Forms.GroupBox gpb_Rendezes;
        private Chk_bool chk_LapSzam;
        private Chk_bool chk_Kapcsolat;
        private Btn_Alap btn_Nyomtat;
        private Lbl_Alap lbl_Prgnev;
        private Lbl_Alap lbl_Alap1;
        private Lbl_Alap lbl_Alap2;
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Backing store for int_id. A value of 0 means no institution is set, and in that case
        /// ListaFeltoltes(true) asks the main form to choose one.
        /// </summary>
        Int32 intkod = 0;

        public frm_Lajstrom()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every set raises int_idChanged, even when the value is unchanged, so the caption follows
        /// the id. The handler is attached only in the Load handler, so a set made before Load
        /// changes nothing else.
        /// </summary>
        private Int32 int_id
        {
            set
            {
                intkod = value;
                if (int_idChanged != null) int_idChanged(null, null);
            }
            get
            {
                return intkod;
            }
        }
        

        /// <summary>
        /// Raised by the int_id setter with a null sender and null arguments. Its subscriber here
        /// is frm_Lajstrom_int_idChanged.
        /// </summary>
        private event EventHandler int_idChanged;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Most properties are read from the form's resource file through ResourceManager. The code
        /// itself wires the events, turns off grid sorting and the caption, sets the header height
        /// to 39 and the row header width to 10, leaves the Kapcs box unchecked and the LapSzam box
        /// checked, and pads the docked area by 100 at the top, 40 at the bottom and 5 at the
        /// sides.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_Lajstrom));
            this.btn_Torol = new Btn_Alap();
            this.btn_Megnyit = new Btn_Alap();
            this.dgrd_Adatlapok = new Dgrd_ValtFejlecMag();
            this.btn_Bezar = new Btn_Alap();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btn_Uj = new Btn_Alap();
            this.gpb_Rendezes = new System.Windows.Forms.GroupBox();
            this.chk_Kapcsolat = new Chk_bool();
            this.chk_LapSzam = new Chk_bool();
            this.btn_Nyomtat = new Btn_Alap();
            this.lbl_Prgnev = new Lbl_Alap();
            this.lbl_Alap1 = new Lbl_Alap();
            this.lbl_Alap2 = new Lbl_Alap();
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Adatlapok)).BeginInit();
            this.gpb_Rendezes.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Torol
            // 
            this.btn_Torol.AccessibleDescription = resources.GetString("btn_Torol.AccessibleDescription");
            this.btn_Torol.AccessibleName = resources.GetString("btn_Torol.AccessibleName");
            this.btn_Torol.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Torol.Anchor")));
            this.btn_Torol.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Torol.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Torol.BackgroundImage")));
            this.btn_Torol.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Torol.Dock")));
            this.btn_Torol.Enabled = ((bool)(resources.GetObject("btn_Torol.Enabled")));
            this.btn_Torol.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Torol.FlatStyle")));
            this.btn_Torol.Font = ((System.Drawing.Font)(resources.GetObject("btn_Torol.Font")));
            this.btn_Torol.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Torol.Image = ((System.Drawing.Image)(resources.GetObject("btn_Torol.Image")));
            this.btn_Torol.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Torol.ImageAlign")));
            this.btn_Torol.ImageIndex = ((int)(resources.GetObject("btn_Torol.ImageIndex")));
            this.btn_Torol.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Torol.ImeMode")));
            this.btn_Torol.Location = ((System.Drawing.Point)(resources.GetObject("btn_Torol.Location")));
            this.btn_Torol.Name = "btn_Torol";
            this.btn_Torol.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Torol.RightToLeft")));
            this.btn_Torol.Size = ((System.Drawing.Size)(resources.GetObject("btn_Torol.Size")));
            this.btn_Torol.TabIndex = ((int)(resources.GetObject("btn_Torol.TabIndex")));
            this.btn_Torol.Text = resources.GetString("btn_Torol.Text");
            this.btn_Torol.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Torol.TextAlign")));
            this.btn_Torol.Visible = ((bool)(resources.GetObject("btn_Torol.Visible")));
            this.btn_Torol.Click += new System.EventHandler(this.btn_Torol_Click);
            // 
            // btn_Megnyit
            // 
            this.btn_Megnyit.AccessibleDescription = resources.GetString("btn_Megnyit.AccessibleDescription");
            this.btn_Megnyit.AccessibleName = resources.GetString("btn_Megnyit.AccessibleName");
            this.btn_Megnyit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Megnyit.Anchor")));
            this.btn_Megnyit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Megnyit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Megnyit.BackgroundImage")));
            this.btn_Megnyit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Megnyit.Dock")));
            this.btn_Megnyit.Enabled = ((bool)(resources.GetObject("btn_Megnyit.Enabled")));
            this.btn_Megnyit.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Megnyit.FlatStyle")));
            this.btn_Megnyit.Font = ((System.Drawing.Font)(resources.GetObject("btn_Megnyit.Font")));
            this.btn_Megnyit.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Megnyit.Image = ((System.Drawing.Image)(resources.GetObject("btn_Megnyit.Image")));
            this.btn_Megnyit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Megnyit.ImageAlign")));
            this.btn_Megnyit.ImageIndex = ((int)(resources.GetObject("btn_Megnyit.ImageIndex")));
            this.btn_Megnyit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Megnyit.ImeMode")));
            this.btn_Megnyit.Location = ((System.Drawing.Point)(resources.GetObject("btn_Megnyit.Location")));
            this.btn_Megnyit.Name = "btn_Megnyit";
            this.btn_Megnyit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Megnyit.RightToLeft")));
            this.btn_Megnyit.Size = ((System.Drawing.Size)(resources.GetObject("btn_Megnyit.Size")));
            this.btn_Megnyit.TabIndex = ((int)(resources.GetObject("btn_Megnyit.TabIndex")));
            this.btn_Megnyit.Text = resources.GetString("btn_Megnyit.Text");
            this.btn_Megnyit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Megnyit.TextAlign")));
            this.btn_Megnyit.Visible = ((bool)(resources.GetObject("btn_Megnyit.Visible")));
            this.btn_Megnyit.Click += new System.EventHandler(this.btn_Megnyit_Click);
            // 
            // dgrd_Adatlapok
            // 
            this.dgrd_Adatlapok.AccessibleDescription = resources.GetString("dgrd_Adatlapok.AccessibleDescription");
            this.dgrd_Adatlapok.AccessibleName = resources.GetString("dgrd_Adatlapok.AccessibleName");
            this.dgrd_Adatlapok.AllowSorting = false;
            this.dgrd_Adatlapok.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("dgrd_Adatlapok.Anchor")));
            this.dgrd_Adatlapok.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dgrd_Adatlapok.BackgroundImage")));
            this.dgrd_Adatlapok.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgrd_Adatlapok.CaptionFont = ((System.Drawing.Font)(resources.GetObject("dgrd_Adatlapok.CaptionFont")));
            this.dgrd_Adatlapok.CaptionText = resources.GetString("dgrd_Adatlapok.CaptionText");
            this.dgrd_Adatlapok.CaptionVisible = false;
            this.dgrd_Adatlapok.DataMember = "";
            this.dgrd_Adatlapok.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("dgrd_Adatlapok.Dock")));
            this.dgrd_Adatlapok.Enabled = ((bool)(resources.GetObject("dgrd_Adatlapok.Enabled")));
            this.dgrd_Adatlapok.FejlecMagassag = 39;
            this.dgrd_Adatlapok.Font = ((System.Drawing.Font)(resources.GetObject("dgrd_Adatlapok.Font")));
            this.dgrd_Adatlapok.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgrd_Adatlapok.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dgrd_Adatlapok.ImeMode")));
            this.dgrd_Adatlapok.Location = ((System.Drawing.Point)(resources.GetObject("dgrd_Adatlapok.Location")));
            this.dgrd_Adatlapok.Name = "dgrd_Adatlapok";
            this.dgrd_Adatlapok.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dgrd_Adatlapok.RightToLeft")));
            this.dgrd_Adatlapok.RowHeaderWidth = 10;
            this.dgrd_Adatlapok.Size = ((System.Drawing.Size)(resources.GetObject("dgrd_Adatlapok.Size")));
            this.dgrd_Adatlapok.TabIndex = ((int)(resources.GetObject("dgrd_Adatlapok.TabIndex")));
            this.dgrd_Adatlapok.VanToolTip = false;
            this.dgrd_Adatlapok.Visible = ((bool)(resources.GetObject("dgrd_Adatlapok.Visible")));
            this.dgrd_Adatlapok.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgrd_Adatlapok_MouseDown);
            this.dgrd_Adatlapok.DoubleClick += new System.EventHandler(this.dgrd_Adatlapok_DoubleClick);
            this.dgrd_Adatlapok.CurrentCellChanged += new System.EventHandler(this.dgrd_Adatlapok_CurrentCellChanged);
            // 
            // btn_Bezar
            // 
            this.btn_Bezar.AccessibleDescription = resources.GetString("btn_Bezar.AccessibleDescription");
            this.btn_Bezar.AccessibleName = resources.GetString("btn_Bezar.AccessibleName");
            this.btn_Bezar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Bezar.Anchor")));
            this.btn_Bezar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Bezar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Bezar.BackgroundImage")));
            this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Bezar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Bezar.Dock")));
            this.btn_Bezar.Enabled = ((bool)(resources.GetObject("btn_Bezar.Enabled")));
            this.btn_Bezar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Bezar.FlatStyle")));
            this.btn_Bezar.Font = ((System.Drawing.Font)(resources.GetObject("btn_Bezar.Font")));
            this.btn_Bezar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Bezar.Image = ((System.Drawing.Image)(resources.GetObject("btn_Bezar.Image")));
            this.btn_Bezar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Bezar.ImageAlign")));
            this.btn_Bezar.ImageIndex = ((int)(resources.GetObject("btn_Bezar.ImageIndex")));
            this.btn_Bezar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Bezar.ImeMode")));
            this.btn_Bezar.Location = ((System.Drawing.Point)(resources.GetObject("btn_Bezar.Location")));
            this.btn_Bezar.Name = "btn_Bezar";
            this.btn_Bezar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Bezar.RightToLeft")));
            this.btn_Bezar.Size = ((System.Drawing.Size)(resources.GetObject("btn_Bezar.Size")));
            this.btn_Bezar.TabIndex = ((int)(resources.GetObject("btn_Bezar.TabIndex")));
            this.btn_Bezar.Text = resources.GetString("btn_Bezar.Text");
            this.btn_Bezar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Bezar.TextAlign")));
            this.btn_Bezar.Visible = ((bool)(resources.GetObject("btn_Bezar.Visible")));
            this.btn_Bezar.Click += new System.EventHandler(this.btn_Bezar_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.AccessibleDescription = resources.GetString("pictureBox1.AccessibleDescription");
            this.pictureBox1.AccessibleName = resources.GetString("pictureBox1.AccessibleName");
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox1.Anchor")));
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox1.Dock")));
            this.pictureBox1.Enabled = ((bool)(resources.GetObject("pictureBox1.Enabled")));
            this.pictureBox1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox1.Font")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox1.ImeMode")));
            this.pictureBox1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox1.Location")));
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox1.RightToLeft")));
            this.pictureBox1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox1.Size")));
            this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox1.SizeMode")));
            this.pictureBox1.TabIndex = ((int)(resources.GetObject("pictureBox1.TabIndex")));
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Text = resources.GetString("pictureBox1.Text");
            this.pictureBox1.Visible = ((bool)(resources.GetObject("pictureBox1.Visible")));
            // 
            // btn_Uj
            // 
            this.btn_Uj.AccessibleDescription = resources.GetString("btn_Uj.AccessibleDescription");
            this.btn_Uj.AccessibleName = resources.GetString("btn_Uj.AccessibleName");
            this.btn_Uj.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Uj.Anchor")));
            this.btn_Uj.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Uj.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Uj.BackgroundImage")));
            this.btn_Uj.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Uj.Dock")));
            this.btn_Uj.Enabled = ((bool)(resources.GetObject("btn_Uj.Enabled")));
            this.btn_Uj.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Uj.FlatStyle")));
            this.btn_Uj.Font = ((System.Drawing.Font)(resources.GetObject("btn_Uj.Font")));
            this.btn_Uj.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Uj.Image = ((System.Drawing.Image)(resources.GetObject("btn_Uj.Image")));
            this.btn_Uj.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Uj.ImageAlign")));
            this.btn_Uj.ImageIndex = ((int)(resources.GetObject("btn_Uj.ImageIndex")));
            this.btn_Uj.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Uj.ImeMode")));
            this.btn_Uj.Location = ((System.Drawing.Point)(resources.GetObject("btn_Uj.Location")));
            this.btn_Uj.Name = "btn_Uj";
            this.btn_Uj.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Uj.RightToLeft")));
            this.btn_Uj.Size = ((System.Drawing.Size)(resources.GetObject("btn_Uj.Size")));
            this.btn_Uj.TabIndex = ((int)(resources.GetObject("btn_Uj.TabIndex")));
            this.btn_Uj.Text = resources.GetString("btn_Uj.Text");
            this.btn_Uj.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Uj.TextAlign")));
            this.btn_Uj.Visible = ((bool)(resources.GetObject("btn_Uj.Visible")));
            this.btn_Uj.Click += new System.EventHandler(this.btn_Uj_Click);
            // 
            // gpb_Rendezes
            // 
            this.gpb_Rendezes.AccessibleDescription = resources.GetString("gpb_Rendezes.AccessibleDescription");
            this.gpb_Rendezes.AccessibleName = resources.GetString("gpb_Rendezes.AccessibleName");
            this.gpb_Rendezes.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gpb_Rendezes.Anchor")));
            this.gpb_Rendezes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gpb_Rendezes.BackgroundImage")));
            this.gpb_Rendezes.Controls.Add(this.chk_Kapcsolat);
            this.gpb_Rendezes.Controls.Add(this.chk_LapSzam);
            this.gpb_Rendezes.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("gpb_Rendezes.Dock")));
            this.gpb_Rendezes.Enabled = ((bool)(resources.GetObject("gpb_Rendezes.Enabled")));
            this.gpb_Rendezes.Font = ((System.Drawing.Font)(resources.GetObject("gpb_Rendezes.Font")));
            this.gpb_Rendezes.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gpb_Rendezes.ImeMode")));
            this.gpb_Rendezes.Location = ((System.Drawing.Point)(resources.GetObject("gpb_Rendezes.Location")));
            this.gpb_Rendezes.Name = "gpb_Rendezes";
            this.gpb_Rendezes.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("gpb_Rendezes.RightToLeft")));
            this.gpb_Rendezes.Size = ((System.Drawing.Size)(resources.GetObject("gpb_Rendezes.Size")));
            this.gpb_Rendezes.TabIndex = ((int)(resources.GetObject("gpb_Rendezes.TabIndex")));
            this.gpb_Rendezes.TabStop = false;
            this.gpb_Rendezes.Text = resources.GetString("gpb_Rendezes.Text");
            this.gpb_Rendezes.Visible = ((bool)(resources.GetObject("gpb_Rendezes.Visible")));
            // 
            // chk_Kapcsolat
            // 
            this.chk_Kapcsolat.AccessibleDescription = resources.GetString("chk_Kapcsolat.AccessibleDescription");
            this.chk_Kapcsolat.AccessibleName = resources.GetString("chk_Kapcsolat.AccessibleName");
            this.chk_Kapcsolat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chk_Kapcsolat.Anchor")));
            this.chk_Kapcsolat.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chk_Kapcsolat.Appearance")));
            this.chk_Kapcsolat.BackColor = System.Drawing.Color.Transparent;
            this.chk_Kapcsolat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chk_Kapcsolat.BackgroundImage")));
            this.chk_Kapcsolat.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chk_Kapcsolat.CheckAlign")));
            this.chk_Kapcsolat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chk_Kapcsolat.Dock")));
            this.chk_Kapcsolat.Enabled = ((bool)(resources.GetObject("chk_Kapcsolat.Enabled")));
            this.chk_Kapcsolat.Ertek = false;
            this.chk_Kapcsolat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chk_Kapcsolat.FlatStyle")));
            this.chk_Kapcsolat.Font = ((System.Drawing.Font)(resources.GetObject("chk_Kapcsolat.Font")));
            this.chk_Kapcsolat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.chk_Kapcsolat.Image = ((System.Drawing.Image)(resources.GetObject("chk_Kapcsolat.Image")));
            this.chk_Kapcsolat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chk_Kapcsolat.ImageAlign")));
            this.chk_Kapcsolat.ImageIndex = ((int)(resources.GetObject("chk_Kapcsolat.ImageIndex")));
            this.chk_Kapcsolat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chk_Kapcsolat.ImeMode")));
            this.chk_Kapcsolat.Location = ((System.Drawing.Point)(resources.GetObject("chk_Kapcsolat.Location")));
            this.chk_Kapcsolat.Name = "chk_Kapcsolat";
            this.chk_Kapcsolat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chk_Kapcsolat.RightToLeft")));
            this.chk_Kapcsolat.Size = ((System.Drawing.Size)(resources.GetObject("chk_Kapcsolat.Size")));
            this.chk_Kapcsolat.TabIndex = ((int)(resources.GetObject("chk_Kapcsolat.TabIndex")));
            this.chk_Kapcsolat.Text = resources.GetString("chk_Kapcsolat.Text");
            this.chk_Kapcsolat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chk_Kapcsolat.TextAlign")));
            this.chk_Kapcsolat.Visible = ((bool)(resources.GetObject("chk_Kapcsolat.Visible")));
            this.chk_Kapcsolat.CheckedChanged += new System.EventHandler(this.chk_Kapcsolat_CheckedChanged);
            // 
            // chk_LapSzam
            // 
            this.chk_LapSzam.AccessibleDescription = resources.GetString("chk_LapSzam.AccessibleDescription");
            this.chk_LapSzam.AccessibleName = resources.GetString("chk_LapSzam.AccessibleName");
            this.chk_LapSzam.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chk_LapSzam.Anchor")));
            this.chk_LapSzam.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chk_LapSzam.Appearance")));
            this.chk_LapSzam.BackColor = System.Drawing.Color.Transparent;
            this.chk_LapSzam.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chk_LapSzam.BackgroundImage")));
            this.chk_LapSzam.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chk_LapSzam.CheckAlign")));
            this.chk_LapSzam.Checked = true;
            this.chk_LapSzam.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_LapSzam.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chk_LapSzam.Dock")));
            this.chk_LapSzam.Enabled = ((bool)(resources.GetObject("chk_LapSzam.Enabled")));
            this.chk_LapSzam.Ertek = true;
            this.chk_LapSzam.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chk_LapSzam.FlatStyle")));
            this.chk_LapSzam.Font = ((System.Drawing.Font)(resources.GetObject("chk_LapSzam.Font")));
            this.chk_LapSzam.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.chk_LapSzam.Image = ((System.Drawing.Image)(resources.GetObject("chk_LapSzam.Image")));
            this.chk_LapSzam.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chk_LapSzam.ImageAlign")));
            this.chk_LapSzam.ImageIndex = ((int)(resources.GetObject("chk_LapSzam.ImageIndex")));
            this.chk_LapSzam.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chk_LapSzam.ImeMode")));
            this.chk_LapSzam.Location = ((System.Drawing.Point)(resources.GetObject("chk_LapSzam.Location")));
            this.chk_LapSzam.Name = "chk_LapSzam";
            this.chk_LapSzam.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chk_LapSzam.RightToLeft")));
            this.chk_LapSzam.Size = ((System.Drawing.Size)(resources.GetObject("chk_LapSzam.Size")));
            this.chk_LapSzam.TabIndex = ((int)(resources.GetObject("chk_LapSzam.TabIndex")));
            this.chk_LapSzam.Text = resources.GetString("chk_LapSzam.Text");
            this.chk_LapSzam.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chk_LapSzam.TextAlign")));
            this.chk_LapSzam.Visible = ((bool)(resources.GetObject("chk_LapSzam.Visible")));
            this.chk_LapSzam.CheckedChanged += new System.EventHandler(this.chk_LapSzam_CheckedChanged);
            // 
            // btn_Nyomtat
            // 
            this.btn_Nyomtat.AccessibleDescription = resources.GetString("btn_Nyomtat.AccessibleDescription");
            this.btn_Nyomtat.AccessibleName = resources.GetString("btn_Nyomtat.AccessibleName");
            this.btn_Nyomtat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Nyomtat.Anchor")));
            this.btn_Nyomtat.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Nyomtat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Nyomtat.BackgroundImage")));
            this.btn_Nyomtat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Nyomtat.Dock")));
            this.btn_Nyomtat.Enabled = ((bool)(resources.GetObject("btn_Nyomtat.Enabled")));
            this.btn_Nyomtat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Nyomtat.FlatStyle")));
            this.btn_Nyomtat.Font = ((System.Drawing.Font)(resources.GetObject("btn_Nyomtat.Font")));
            this.btn_Nyomtat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Nyomtat.Image = ((System.Drawing.Image)(resources.GetObject("btn_Nyomtat.Image")));
            this.btn_Nyomtat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Nyomtat.ImageAlign")));
            this.btn_Nyomtat.ImageIndex = ((int)(resources.GetObject("btn_Nyomtat.ImageIndex")));
            this.btn_Nyomtat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Nyomtat.ImeMode")));
            this.btn_Nyomtat.Location = ((System.Drawing.Point)(resources.GetObject("btn_Nyomtat.Location")));
            this.btn_Nyomtat.Name = "btn_Nyomtat";
            this.btn_Nyomtat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Nyomtat.RightToLeft")));
            this.btn_Nyomtat.Size = ((System.Drawing.Size)(resources.GetObject("btn_Nyomtat.Size")));
            this.btn_Nyomtat.TabIndex = ((int)(resources.GetObject("btn_Nyomtat.TabIndex")));
            this.btn_Nyomtat.Text = resources.GetString("btn_Nyomtat.Text");
            this.btn_Nyomtat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Nyomtat.TextAlign")));
            this.btn_Nyomtat.Visible = ((bool)(resources.GetObject("btn_Nyomtat.Visible")));
            this.btn_Nyomtat.Click += new System.EventHandler(this.btn_Nyomtat_Click);
            // 
            // lbl_Prgnev
            // 
            this.lbl_Prgnev.AccessibleDescription = resources.GetString("lbl_Prgnev.AccessibleDescription");
            this.lbl_Prgnev.AccessibleName = resources.GetString("lbl_Prgnev.AccessibleName");
            this.lbl_Prgnev.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Prgnev.Anchor")));
            this.lbl_Prgnev.AutoSize = ((bool)(resources.GetObject("lbl_Prgnev.AutoSize")));
            this.lbl_Prgnev.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Prgnev.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Prgnev.Dock")));
            this.lbl_Prgnev.Enabled = ((bool)(resources.GetObject("lbl_Prgnev.Enabled")));
            this.lbl_Prgnev.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Prgnev.Font")));
            this.lbl_Prgnev.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Prgnev.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Prgnev.Image")));
            this.lbl_Prgnev.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Prgnev.ImageAlign")));
            this.lbl_Prgnev.ImageIndex = ((int)(resources.GetObject("lbl_Prgnev.ImageIndex")));
            this.lbl_Prgnev.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Prgnev.ImeMode")));
            this.lbl_Prgnev.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Prgnev.Location")));
            this.lbl_Prgnev.Name = "lbl_Prgnev";
            this.lbl_Prgnev.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Prgnev.RightToLeft")));
            this.lbl_Prgnev.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Prgnev.Size")));
            this.lbl_Prgnev.TabIndex = ((int)(resources.GetObject("lbl_Prgnev.TabIndex")));
            this.lbl_Prgnev.Text = resources.GetString("lbl_Prgnev.Text");
            this.lbl_Prgnev.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Prgnev.TextAlign")));
            this.lbl_Prgnev.Visible = ((bool)(resources.GetObject("lbl_Prgnev.Visible")));
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.AccessibleDescription = resources.GetString("lbl_Alap1.AccessibleDescription");
            this.lbl_Alap1.AccessibleName = resources.GetString("lbl_Alap1.AccessibleName");
            this.lbl_Alap1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Alap1.Anchor")));
            this.lbl_Alap1.AutoSize = ((bool)(resources.GetObject("lbl_Alap1.AutoSize")));
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Alap1.Dock")));
            this.lbl_Alap1.Enabled = ((bool)(resources.GetObject("lbl_Alap1.Enabled")));
            this.lbl_Alap1.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Alap1.Font")));
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Alap1.Image")));
            this.lbl_Alap1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Alap1.ImageAlign")));
            this.lbl_Alap1.ImageIndex = ((int)(resources.GetObject("lbl_Alap1.ImageIndex")));
            this.lbl_Alap1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Alap1.ImeMode")));
            this.lbl_Alap1.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Alap1.Location")));
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Alap1.RightToLeft")));
            this.lbl_Alap1.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Alap1.Size")));
            this.lbl_Alap1.TabIndex = ((int)(resources.GetObject("lbl_Alap1.TabIndex")));
            this.lbl_Alap1.Text = resources.GetString("lbl_Alap1.Text");
            this.lbl_Alap1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Alap1.TextAlign")));
            this.lbl_Alap1.Visible = ((bool)(resources.GetObject("lbl_Alap1.Visible")));
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.AccessibleDescription = resources.GetString("lbl_Alap2.AccessibleDescription");
            this.lbl_Alap2.AccessibleName = resources.GetString("lbl_Alap2.AccessibleName");
            this.lbl_Alap2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_Alap2.Anchor")));
            this.lbl_Alap2.AutoSize = ((bool)(resources.GetObject("lbl_Alap2.AutoSize")));
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_Alap2.Dock")));
            this.lbl_Alap2.Enabled = ((bool)(resources.GetObject("lbl_Alap2.Enabled")));
            this.lbl_Alap2.Font = ((System.Drawing.Font)(resources.GetObject("lbl_Alap2.Font")));
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap2.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Alap2.Image")));
            this.lbl_Alap2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Alap2.ImageAlign")));
            this.lbl_Alap2.ImageIndex = ((int)(resources.GetObject("lbl_Alap2.ImageIndex")));
            this.lbl_Alap2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_Alap2.ImeMode")));
            this.lbl_Alap2.Location = ((System.Drawing.Point)(resources.GetObject("lbl_Alap2.Location")));
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_Alap2.RightToLeft")));
            this.lbl_Alap2.Size = ((System.Drawing.Size)(resources.GetObject("lbl_Alap2.Size")));
            this.lbl_Alap2.TabIndex = ((int)(resources.GetObject("lbl_Alap2.TabIndex")));
            this.lbl_Alap2.Text = resources.GetString("lbl_Alap2.Text");
            this.lbl_Alap2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_Alap2.TextAlign")));
            this.lbl_Alap2.Visible = ((bool)(resources.GetObject("lbl_Alap2.Visible")));
            // 
            // frm_Lajstrom
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.lbl_Alap1);
            this.Controls.Add(this.lbl_Prgnev);
            this.Controls.Add(this.btn_Nyomtat);
            this.Controls.Add(this.gpb_Rendezes);
            this.Controls.Add(this.btn_Bezar);
            this.Controls.Add(this.btn_Megnyit);
            this.Controls.Add(this.btn_Torol);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dgrd_Adatlapok);
            this.Controls.Add(this.btn_Uj);
            this.Controls.Add(this.lbl_Alap2);
            this.DockPadding.Bottom = 40;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 100;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimizeBox = false;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frm_Lajstrom";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frm_Lajstrom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Adatlapok)).EndInit();
            this.gpb_Rendezes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Saját űrlaprutinok

        private void frm_Lajstrom_Load(object sender, EventArgs e)
        {
            lbl_Prgnev.Text = Altalanos.PrgNev;
           // The handler is attached before ListaFeltoltes runs, so the first assignment to int_id
           // inside it already sets the caption.
           int_idChanged += new EventHandler(frm_Lajstrom_int_idChanged);
           // Passing true allows ListaFeltoltes to ask the main form for an institution if none is
           // set yet.
           ListaFeltoltes(true);
            dgrd_Adatlapok.Select();
        }

        /// <summary>
        /// Feltölti a lajstromot
        /// </summary>
        /// <param name="intValasztas">Először nem kell int kód választás</param>
        public void ListaFeltoltes(Boolean intValasztas)
        {
            // Reads the id from the main form, queries the sheets of that institution, assigns
            // tree-order numbers, then binds and formats the grid. Any exception, including one
            // from casting or using MdiParent, is reported through Uzen.Hiba and not thrown.
            try
            {
                // This box decides the SQL ordering here and the DataView sort later in
                // GridFormazas.
                Boolean RendezesErtek = chk_Kapcsolat.Ertek;
                DB adatbazis = new DB();
                int_id =((frm_Fomenu)MdiParent).Int_id;
                if (intValasztas)
                {
                    // The main form is asked to choose only when selection is allowed and no
                    // institution is set. The id is then read again so the chosen value is used
                    // and the caption updates.
                    if (int_id == 0)
                        ((frm_Fomenu)MdiParent).IntKodBeallit();
                    int_id = ((frm_Fomenu)MdiParent).Int_id;
                }
                String sqlstr;
                string order=string.Empty;
                if (RendezesErtek)
                {
                    order = " order by kapcs1,l_id ";
                }
                else
                {
                    order = " order by l_id ";
                }
                // Sorrend starts at 0 for every row and is filled in afterwards. LapSorrend copies
                // l_id so that sheet-number order has its own sort column. The iif calls turn the
                // Ellenorizve and Hiba flags into 'E' or 'H', or an empty string.
                sqlstr = "select 0 as Sorrend ," +
                    "l_id as LapSorrend,int_id,l_id,nev,Rovid_nev,kapcs1," +
                    "sta1int,sta2kar,sta3kep,sta4tag,sta4tagokl," +
                    "iif(Ellenorizve,'E','') as Ell," +
                    "iif (Hiba,'H','') as Hiba " +
                    "from LajstromKeresztTabla where int_id=" + int_id.ToString()+order;
                DataTable LapokAdatok = adatbazis.ListaStrSql(sqlstr);

              // Counter shared by reference through the recursion. Starting it at 0 makes the
              // first numbered row 1.
              int dum = 0;
              
               
                // Numbering starts from the rows whose kapcs1 is 1.
                AdatlapListaFeltoltes(ref LapokAdatok,1,ref dum); //dum érték visszatérési érték paraméter

                // New rows and deletions are switched off on the view, so the grid cannot add or
                // remove rows. Deletion goes through the methods below.
                DataView Adatok = new DataView(LapokAdatok);
                Adatok.AllowNew = false;
                Adatok.AllowDelete = false;
                dgrd_Adatlapok.AdatForras(Adatok);
                GridFormazas();
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        /// <summary>
        /// Numbers rows depth-first: each row whose kapcs1 equals the given parent gets the next
        /// number, and then its own children are numbered before its next sibling. For example,
        /// rows (l_id, kapcs1) of (1,1), (2,1), (5,2), (3,1) receive Sorrend 1, 2, 3, 4, so sheet 5
        /// directly follows its parent 2. Rows that are never reached from 1 keep Sorrend 0.
        /// </summary>
        private void AdatlapListaFeltoltes(ref DataTable dt, Int32 kapcs1, ref int aktSor)
        {
            try
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // The (int) casts throw on a null or non-integer kapcs1 or l_id. The catch
                    // below reports the exception and ends that call's loop.
                    if ((int)dr["kapcs1"] == kapcs1)
                    {
                        aktSor = aktSor + 1;
                        dr["Sorrend"] = aktSor;
                        // A row linked to itself, such as sheet 1 with kapcs1 of 1, is numbered
                        // but not descended into, so the call is not repeated for the same parent.
                        if ((int)dr["l_id"] != kapcs1)
                        {
                            AdatlapListaFeltoltes(ref dt, (int)dr["l_id"], ref  aktSor);
                        }
                    }
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
        /// <summary>
        /// Gridformázás. Oszlopok feltöltése
        /// </summary>
        private void GridFormazas()
        {
            // Builds a new table style on every refresh. The sort set here, not the SQL ordering,
            // decides the row order the user sees.
            try
            {
                DataGridTableStyle DGStyle = new DataGridTableStyle();
                DGStyle.MappingName = dgrd_Adatlapok.DataMember;
                DGStyle.AllowSorting = false;
                if(chk_Kapcsolat.Ertek)
                    ((System.Data.DataView)dgrd_Adatlapok.DataSource).Sort = "Sorrend ASC";
                else
                    ((System.Data.DataView)dgrd_Adatlapok.DataSource).Sort = "LapSorrend ASC";

                DGStyle.ReadOnly = true;
                DGStyle.RowHeadersVisible = true;

            

                DGStyle.SelectionBackColor = PrgParameterek.Szin_GridAktSorHatter;
                DGStyle.SelectionForeColor = PrgParameterek.Szin_GridAktSorFelirat;

               String strSorTores = Altalanos.StrSorTores;

               // Column order matters: AdatlapMegnyitas treats grid column 6 as kapcs1, which
               // holds only while these six columns come before it. The three helper columns get 0
               // as their size argument, and the visible ones get widths such as 30 or 180.
               DGStyle.GridColumnStyles.Add(new ListaOszlop("Sorrend", "Sorrend", 0, HorizontalAlignment.Left));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("LapSorrend", "LapSorrend", 0, HorizontalAlignment.Left));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("int_id", "int_id", 0, HorizontalAlignment.Left));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("l_id", "Lap", 30, HorizontalAlignment.Center));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("nev", "Név", 180, HorizontalAlignment.Left));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("Rovid_nev", "Rövid név", 100, HorizontalAlignment.Left));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("kapcs1", "Kapcs", 50, HorizontalAlignment.Center));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("sta1int", "STA1" + strSorTores + "INT", 50, HorizontalAlignment.Center));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("sta2kar", "STA2" + strSorTores + "KAR", 50, HorizontalAlignment.Center));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("sta3kep", "STA3" + strSorTores + "KEP", 50, HorizontalAlignment.Center));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("sta4tag", "STA4" + strSorTores + "TAG", 50, HorizontalAlignment.Center));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("sta4tagokl", "STA4" + strSorTores + "TAG" + strSorTores + "okl",60, HorizontalAlignment.Center));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("Ell", "Ell", 40, HorizontalAlignment.Center));
               DGStyle.GridColumnStyles.Add(new ListaOszlop("Hiba", "Hiba", 40, HorizontalAlignment.Center));

               // The old style is cleared first because the list is rebuilt on each order change
               // and deletion. Without this, styles would pile up.
               dgrd_Adatlapok.TableStyles.Clear();
                dgrd_Adatlapok.TableStyles.Add(DGStyle);
                dgrd_Adatlapok.BorderStyle = BorderStyle.Fixed3D;
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
        #endregion

        #region Griddel kapcsolatos
        /// <summary>
        /// Time of the last mouse-down on the grid. TextBoxMouseDownHandler compares against it.
        /// </summary>
        DateTime gridMouseDownTime = DateTime.Now; //Gridnél a kattintás előtt lenyomás időpont. A duplakattintáshoz

        private void dgrd_Adatlapok_MouseDown(object sender, MouseEventArgs e)
        {
            gridMouseDownTime = DateTime.Now; //Gridnél a kattintás előtt lenyomás időpont. A duplakattintáshoz
        }
        private void TextBoxDoubleClickHandler(object sender, EventArgs e)
        {
            GridDuplaKatt();
        }

        /// <summary>
        /// Treats a press as a double-click when it comes within the system double-click time after
        /// the grid's last mouse-down. For example, with a 500 ms interval, a press 300 ms later
        /// opens the sheet and one 600 ms later does not.
        /// </summary>
        private void TextBoxMouseDownHandler(object sender, MouseEventArgs e)
        {
            if (DateTime.Now < gridMouseDownTime.AddMilliseconds(SystemInformation.DoubleClickTime))
            {
                GridDuplaKatt();
            }
        }

  
        /// <summary>
        /// Opens with the column check on, so double-clicking the Kapcs cell opens the parent
        /// sheet.
        /// </summary>
        private void GridDuplaKatt()
        {
            AdatlapMegnyitas(true);
        }
        #endregion

        #region SAJÁT FÜGGVÉNYEK

        /// <summary>
        /// Used by the open button, which always opens the row's own sheet whatever cell is
        /// current.
        /// </summary>
        private void AdatlapMegnyitas()
        {
            AdatlapMegnyitas(false);
        }
        private void AdatlapMegnyitas(Boolean oszlopVizsgalat)
        {
            try
            {
                if (dgrd_Adatlapok.AktSor != null)
                {
                    Int32 int_idSor = Altalanos.Konv_int(dgrd_Adatlapok.AktSor["int_id"]);
                    Int32 l_idSor = 0;
                    // Column 6 is kapcs1 in the style built by GridFormazas. With the check on,
                    // that cell opens the sheet the row links to, and any other cell opens the
                    // row's own sheet.
                    bool felfele = oszlopVizsgalat && (dgrd_Adatlapok.CurrentCell.ColumnNumber == 6);
                    if (!felfele)
                    {
                        l_idSor = Altalanos.Konv_int(dgrd_Adatlapok.AktSor["l_id"]);
                    }
                    else
                    {
                        l_idSor = Altalanos.Konv_int(dgrd_Adatlapok.AktSor["kapcs1"]);
                    }
                    // A value of 0 or below opens nothing and shows no message.
                    if (l_idSor > 0)
                    {
                        AdatlapMuveletek.AdatlapMegnyitas(MdiParent, int_idSor, l_idSor);
                    }
                }
                else
                {
                    Uzen.Info("Hiányzó rekord");
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        /// <summary>
        /// Az intézményhez tartozó lap törlése, és a feltöltöttség törlése
        /// </summary>
        private void AdatlapTorles()
        {
            // Asks for confirmation first, then refuses while any data sheet is open in the main
            // form. Only a positive sheet number is deleted, and the list is rebuilt only after
            // success, without asking for an institution.
            try
            {
                if (dgrd_Adatlapok.AktSor != null)
                {
                    Int32 int_idSor = Altalanos.Konv_int(dgrd_Adatlapok.AktSor["int_id"]);
                    Int32 l_idSor = Altalanos.Konv_int(dgrd_Adatlapok.AktSor["l_id"]);
                    if (MessageBox.Show("Biztosan törölni akarja a(z) " + l_idSor.ToString() + ". sorszámú adatlapot?", "Törlés", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (Altalanos.AdatTablaNyitva((frm_Fomenu)this.MdiParent))
                        {
                            Uzen.Figyelmeztet("Adatlap törlése elött zárjon be minden megnyitott adatlapot");
                        }
                        else if (l_idSor > 0)
                        {          
                            if (AdatlapMuveletek.AdatlapTorles(int_idSor, l_idSor, true,true))
                            {
                                Uzen.Info("Az adatlap törlése befejeződött.");
                                ListaFeltoltes(false);
                            }
                            else
                            {
                                Uzen.Hiba("Az adatlap törlése sikertelen");
                            }
                        }
                    }
                }
                else
                {
                    Uzen.Info("Hiányzó rekord");
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }


        /// <summary>
        /// Az intézményhez tartozó adatlap ágának törlése
        /// </summary>
        public void AgTorles()
        {
            try
            {
                if (dgrd_Adatlapok.AktSor != null)
                {
                    Int32 int_idSor = Altalanos.Konv_int(dgrd_Adatlapok.AktSor["int_id"]);
                    Int32 l_idSor = Altalanos.Konv_int(dgrd_Adatlapok.AktSor["l_id"]);
                    // The parent sheet numbers are read before the deletion and used after it, to
                    // mark those sheets unchecked.
                    string szuloLapSzamok = AdatlapMuveletek.AdatLapSzuloLapSzamok(int_idSor, l_idSor);
                    string uzenet= "Biztosan törölni akarja a(z) " + l_idSor.ToString() + ". sorszámú adatlap ágát?";
                    if (MessageBox.Show(uzenet, "Ág törlése", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (Altalanos.AdatTablaNyitva((frm_Fomenu)(this.MdiParent)))
                        {
                            Uzen.Figyelmeztet("Ág törlése elött zárjon be minden megnyitott adatlapot");
                        }
                        else
                        {
                            // Sheet 1 is refused and the user is sent to institution deletion.
                            // This check comes only after the confirmation and the open-sheet
                            // test.
                            if (l_idSor == 1)
                            {
                                Uzen.Hiba("Intézmény nem törölhető ágtörléssel. Válassza az intézmény törlése menüpontot!");
                                return;
                            }
                            if (l_idSor>0)
                            {
                                if (AdatlapMuveletek.AgTorles(int_idSor, l_idSor))
                                {
                                    Uzen.Info("Az ág törlése befejeződött.");
                                }
                                else
                                {
                                    Uzen.Hiba("Az adatlap törlése sikertelen");
                                }
                                // Runs whether or not the deletion succeeded, and the list is
                                // rebuilt in both cases.
                                zalvivik.Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(szuloLapSzamok);
                                ListaFeltoltes(false);
                            }
                        }
                    }
                }
                else
                {
                    Uzen.Info("Hiányzó rekord");
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        /// <summary>
        /// Adatcsomag készítése a kiválasztott adatlap ága alapján
        /// </summary>
        public void TrnKuldes()
        {
            // Exports the branch of the selected sheet after confirmation, refusing sheet 1 as
            // AgTorles does.
            try
            {
                string fileNev = string.Empty;
                if (dgrd_Adatlapok.AktSor != null)
                {
                    Int32 int_idSor = Altalanos.Konv_int(dgrd_Adatlapok.AktSor["int_id"]);
                    Int32 l_idSor = Altalanos.Konv_int(dgrd_Adatlapok.AktSor["l_id"]);
                    string uzenet = "Biztosan készít adatcsomagot a(z) " + l_idSor.ToString() + ". sorszámú adatlap ága alapján?";
                    if (MessageBox.Show(uzenet, "Adatcsomag küldése", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        if (l_idSor == 1)
                        {
                            Uzen.Hiba("Intézmény nem küldhető adatcsomagként. Válassza a biztonsági mentés menüpontot!");
                            return;
                        }
                        if (l_idSor > 0)
                        {
                            fileNev = zalvivik.Tablak.FileBeKi.TrnExport(int_idSor, l_idSor);
                            // An empty file name from TrnExport counts as failure. (char)13 puts
                            // the path on its own line in the message.
                            if (fileNev != string.Empty)
                            {
                                Uzen.Info("Az adatcsomag az alábbi elérési úton található: " + (char)13 + fileNev);
                            }
                            else
                            {
                                Uzen.Hiba("Az adatcsomag készítése sikertelen");
                            }
                        }
                    }
                }
                else
                {
                    Uzen.Info("Hiányzó rekord");
                }
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }
        #endregion

        #region Egyéb események

        private void btn_Torol_Click(object sender, EventArgs e)
        {
            AdatlapTorles();
        }

        private void btn_Megnyit_Click(object sender, EventArgs e)
        {
            AdatlapMegnyitas();
        }

        private void btn_Bezar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        
        private void btn_Uj_Click(object sender, EventArgs e)
        {
            // Passes -1 when IntKodBazisbol returns a positive value and 1 otherwise. The dialog
            // receives this form and the main form, runs modally over the main form and is
            // disposed when it closes.
            try
            {
                frm_IntValaszto ujAdatlap = null;
                if (AdatlapMuveletek.IntKodBazisbol() > 0)
                {
                    ujAdatlap = new frm_IntValaszto(-1, this, (frm_Fomenu)this.MdiParent);
                }
                else
                {
                    ujAdatlap = new frm_IntValaszto(1, this, (frm_Fomenu)this.MdiParent);
                }
                ujAdatlap.ShowDialog(this.MdiParent);
                ujAdatlap.Dispose();
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
            }
        }

        private void dgrd_Adatlapok_CurrentCellChanged(object sender, EventArgs e)
        {
            // Selects the current row index so the whole row is highlighted whenever the current
            // cell moves.
            dgrd_Adatlapok.Select(dgrd_Adatlapok.CurrentRowIndex);
        }

        private void dgrd_Adatlapok_DoubleClick(object sender, EventArgs e)
        {
            GridDuplaKatt();
        }

        /// <summary>
        /// Loads the institution for the current id on each change and shows its name after
        /// "Lajstrom-" in the caption.
        /// </summary>
        void frm_Lajstrom_int_idChanged(object sender, System.EventArgs e)
    {
            Intezmeny Intezmeny1 = new Intezmeny(int_id);
            this.Text = "Lajstrom-" + Intezmeny1.Nev;
        }
        #endregion

        private void chk_LapSzam_CheckedChanged(object sender, EventArgs e)
        {
            // The two boxes are kept opposite: checking one clears the other, and the list is
            // rebuilt in the new order. The handler at 871 does the same for the other box.
            chk_Kapcsolat.Ertek = !chk_LapSzam.Ertek;
            ListaFeltoltes(false);
        }

        private void chk_Kapcsolat_CheckedChanged(object sender, EventArgs e)
        {
            chk_LapSzam.Ertek = !chk_Kapcsolat.Ertek;
            ListaFeltoltes(false);
        }
        /// <summary>
        /// Nyomtatási nézetre állít
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Nyomtat_Click(object sender, EventArgs e)
        {
            // Prints for the id last set by ListaFeltoltes, not for the selected row's int_id.
            if (NyomtatasHivasok.LajstromNyomtas(int_id))
            {
                Uzen.Info("A lajstrom nyomtatása befejeződött.");
            }
            else
            {
                Uzen.Hiba("A lajstrom nyomtatása során hiba lépett fel!");
            }
        }
    }
}
