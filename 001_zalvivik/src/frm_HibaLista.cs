/*
 * Shows the rows returned by DB.Lista("ne_HibaLista") in a read-only grid, counts the hibalista
 * rows flagged kritikus, and offers printing, opening a data sheet, and an export to file. Load
 * fills and styles the grid first, then sizes the form against the main menu form. Double clicks
 * are caught both on the grid and on each cell's edit TextBox, and the two paths share
 * gridMouseDownTime. The export button appears only when no critical rows remain and uzemMod is
 * non-empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using zalvivik.Komponensek;
using zalvivik.Tablak;

namespace zalvivik
{
    /// <summary>
    /// Hibalista kezelése
    /// </summary>
    public class frm_HibaLista : Komponensek.Frm_Alap
    {
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Time of the last MouseDown on the grid itself; TextBoxMouseDownHandler compares against
        /// it to detect a double click that ends on a cell's edit TextBox.
        /// </summary>
        private DateTime gridMouseDownTime = DateTime.Now;
        private Dgrd_ValtFejlecMag dgrd_Adatlapok;
        private Btn_Alap btn_Bezar;
        private PictureBox pictureBox1;
        private Lbl_Alap lbl_Prgnev;
        private Lbl_Alap lbl_Alap1;
        private Lbl_Alap lbl_Alap2;
        private Lbl_Alap lbl_HibakSzama;
        private Btn_Alap btn_HibaListaNyomtat;
        private Btn_Alap btn_Adatatadas;
        /// <summary>
        /// Empty keeps the export button hidden; otherwise it is the extension shown in the
        /// confirmation and passed to the file chooser.
        /// </summary>
        private string uzemMod = string.Empty;
        private int intkod = -1;
        private frm_Fomenu fomenu = null;

        public frm_HibaLista(string puzemMod, int pintkod, frm_Fomenu pfomenu)
        {
            uzemMod = puzemMod;
            fomenu = pfomenu;
            // intkod comes from the main menu form's Int_id, so pfomenu must not be null or the
            // constructor throws here.
            intkod = fomenu.Int_id;
            InitializeComponent();
        }

        #region Dispose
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
	    #endregion

	
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_HibaLista));
            this.dgrd_Adatlapok = new zalvivik.Komponensek.Dgrd_ValtFejlecMag();
            this.btn_Bezar = new zalvivik.Komponensek.Btn_Alap();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_Prgnev = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_HibaListaNyomtat = new zalvivik.Komponensek.Btn_Alap();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_HibakSzama = new zalvivik.Komponensek.Lbl_Alap();
            this.btn_Adatatadas = new zalvivik.Komponensek.Btn_Alap();
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Adatlapok)).BeginInit();
            this.SuspendLayout();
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
            this.dgrd_Adatlapok.Font = ((System.Drawing.Font)(resources.GetObject("dgrd_Adatlapok.Font")));
            this.dgrd_Adatlapok.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgrd_Adatlapok.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("dgrd_Adatlapok.ImeMode")));
            this.dgrd_Adatlapok.Location = ((System.Drawing.Point)(resources.GetObject("dgrd_Adatlapok.Location")));
            this.dgrd_Adatlapok.Name = "dgrd_Adatlapok";
            this.dgrd_Adatlapok.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("dgrd_Adatlapok.RightToLeft")));
            this.dgrd_Adatlapok.RowHeaderWidth = 10;
            this.dgrd_Adatlapok.Size = ((System.Drawing.Size)(resources.GetObject("dgrd_Adatlapok.Size")));
            this.dgrd_Adatlapok.TabIndex = ((int)(resources.GetObject("dgrd_Adatlapok.TabIndex")));
            this.dgrd_Adatlapok.VanToolTip = true;
            this.dgrd_Adatlapok.Visible = ((bool)(resources.GetObject("dgrd_Adatlapok.Visible")));
            this.dgrd_Adatlapok.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgrd_Adatlapok_MouseDown);
            this.dgrd_Adatlapok.CurrentCellChanged += new System.EventHandler(this.dgrd_Adatlapok_CurrentCellChanged);
            // 
            // btn_Bezar
            // 
            this.btn_Bezar.AccessibleDescription = resources.GetString("btn_Bezar.AccessibleDescription");
            this.btn_Bezar.AccessibleName = resources.GetString("btn_Bezar.AccessibleName");
            this.btn_Bezar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Bezar.Anchor")));
            this.btn_Bezar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Bezar.BackgroundImage")));
            this.btn_Bezar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Bezar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Bezar.Dock")));
            this.btn_Bezar.Enabled = ((bool)(resources.GetObject("btn_Bezar.Enabled")));
            this.btn_Bezar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Bezar.FlatStyle")));
            this.btn_Bezar.Font = ((System.Drawing.Font)(resources.GetObject("btn_Bezar.Font")));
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
            this.lbl_Prgnev.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            // btn_HibaListaNyomtat
            // 
            this.btn_HibaListaNyomtat.AccessibleDescription = resources.GetString("btn_HibaListaNyomtat.AccessibleDescription");
            this.btn_HibaListaNyomtat.AccessibleName = resources.GetString("btn_HibaListaNyomtat.AccessibleName");
            this.btn_HibaListaNyomtat.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_HibaListaNyomtat.Anchor")));
            this.btn_HibaListaNyomtat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_HibaListaNyomtat.BackgroundImage")));
            this.btn_HibaListaNyomtat.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_HibaListaNyomtat.Dock")));
            this.btn_HibaListaNyomtat.Enabled = ((bool)(resources.GetObject("btn_HibaListaNyomtat.Enabled")));
            this.btn_HibaListaNyomtat.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_HibaListaNyomtat.FlatStyle")));
            this.btn_HibaListaNyomtat.Font = ((System.Drawing.Font)(resources.GetObject("btn_HibaListaNyomtat.Font")));
            this.btn_HibaListaNyomtat.Image = ((System.Drawing.Image)(resources.GetObject("btn_HibaListaNyomtat.Image")));
            this.btn_HibaListaNyomtat.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_HibaListaNyomtat.ImageAlign")));
            this.btn_HibaListaNyomtat.ImageIndex = ((int)(resources.GetObject("btn_HibaListaNyomtat.ImageIndex")));
            this.btn_HibaListaNyomtat.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_HibaListaNyomtat.ImeMode")));
            this.btn_HibaListaNyomtat.Location = ((System.Drawing.Point)(resources.GetObject("btn_HibaListaNyomtat.Location")));
            this.btn_HibaListaNyomtat.Name = "btn_HibaListaNyomtat";
            this.btn_HibaListaNyomtat.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_HibaListaNyomtat.RightToLeft")));
            this.btn_HibaListaNyomtat.Size = ((System.Drawing.Size)(resources.GetObject("btn_HibaListaNyomtat.Size")));
            this.btn_HibaListaNyomtat.TabIndex = ((int)(resources.GetObject("btn_HibaListaNyomtat.TabIndex")));
            this.btn_HibaListaNyomtat.Text = resources.GetString("btn_HibaListaNyomtat.Text");
            this.btn_HibaListaNyomtat.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_HibaListaNyomtat.TextAlign")));
            this.btn_HibaListaNyomtat.Visible = ((bool)(resources.GetObject("btn_HibaListaNyomtat.Visible")));
            this.btn_HibaListaNyomtat.Click += new System.EventHandler(this.btn_HibaListaNyomtat_Click);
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
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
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
            // lbl_HibakSzama
            // 
            this.lbl_HibakSzama.AccessibleDescription = resources.GetString("lbl_HibakSzama.AccessibleDescription");
            this.lbl_HibakSzama.AccessibleName = resources.GetString("lbl_HibakSzama.AccessibleName");
            this.lbl_HibakSzama.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbl_HibakSzama.Anchor")));
            this.lbl_HibakSzama.AutoSize = ((bool)(resources.GetObject("lbl_HibakSzama.AutoSize")));
            this.lbl_HibakSzama.BackColor = System.Drawing.Color.Transparent;
            this.lbl_HibakSzama.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbl_HibakSzama.Dock")));
            this.lbl_HibakSzama.Enabled = ((bool)(resources.GetObject("lbl_HibakSzama.Enabled")));
            this.lbl_HibakSzama.Font = ((System.Drawing.Font)(resources.GetObject("lbl_HibakSzama.Font")));
            this.lbl_HibakSzama.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbl_HibakSzama.Image = ((System.Drawing.Image)(resources.GetObject("lbl_HibakSzama.Image")));
            this.lbl_HibakSzama.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_HibakSzama.ImageAlign")));
            this.lbl_HibakSzama.ImageIndex = ((int)(resources.GetObject("lbl_HibakSzama.ImageIndex")));
            this.lbl_HibakSzama.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbl_HibakSzama.ImeMode")));
            this.lbl_HibakSzama.Location = ((System.Drawing.Point)(resources.GetObject("lbl_HibakSzama.Location")));
            this.lbl_HibakSzama.Name = "lbl_HibakSzama";
            this.lbl_HibakSzama.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbl_HibakSzama.RightToLeft")));
            this.lbl_HibakSzama.Size = ((System.Drawing.Size)(resources.GetObject("lbl_HibakSzama.Size")));
            this.lbl_HibakSzama.TabIndex = ((int)(resources.GetObject("lbl_HibakSzama.TabIndex")));
            this.lbl_HibakSzama.Text = resources.GetString("lbl_HibakSzama.Text");
            this.lbl_HibakSzama.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbl_HibakSzama.TextAlign")));
            this.lbl_HibakSzama.Visible = ((bool)(resources.GetObject("lbl_HibakSzama.Visible")));
            // 
            // btn_Adatatadas
            // 
            this.btn_Adatatadas.AccessibleDescription = resources.GetString("btn_Adatatadas.AccessibleDescription");
            this.btn_Adatatadas.AccessibleName = resources.GetString("btn_Adatatadas.AccessibleName");
            this.btn_Adatatadas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btn_Adatatadas.Anchor")));
            this.btn_Adatatadas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Adatatadas.BackgroundImage")));
            this.btn_Adatatadas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btn_Adatatadas.Dock")));
            this.btn_Adatatadas.Enabled = ((bool)(resources.GetObject("btn_Adatatadas.Enabled")));
            this.btn_Adatatadas.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btn_Adatatadas.FlatStyle")));
            this.btn_Adatatadas.Font = ((System.Drawing.Font)(resources.GetObject("btn_Adatatadas.Font")));
            this.btn_Adatatadas.Image = ((System.Drawing.Image)(resources.GetObject("btn_Adatatadas.Image")));
            this.btn_Adatatadas.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Adatatadas.ImageAlign")));
            this.btn_Adatatadas.ImageIndex = ((int)(resources.GetObject("btn_Adatatadas.ImageIndex")));
            this.btn_Adatatadas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btn_Adatatadas.ImeMode")));
            this.btn_Adatatadas.Location = ((System.Drawing.Point)(resources.GetObject("btn_Adatatadas.Location")));
            this.btn_Adatatadas.Name = "btn_Adatatadas";
            this.btn_Adatatadas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btn_Adatatadas.RightToLeft")));
            this.btn_Adatatadas.Size = ((System.Drawing.Size)(resources.GetObject("btn_Adatatadas.Size")));
            this.btn_Adatatadas.TabIndex = ((int)(resources.GetObject("btn_Adatatadas.TabIndex")));
            this.btn_Adatatadas.Text = resources.GetString("btn_Adatatadas.Text");
            this.btn_Adatatadas.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btn_Adatatadas.TextAlign")));
            this.btn_Adatatadas.Visible = ((bool)(resources.GetObject("btn_Adatatadas.Visible")));
            this.btn_Adatatadas.Click += new System.EventHandler(this.btn_Adatatadas_Click);
            // 
            // frm_HibaLista
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.btn_Bezar;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.Add(this.btn_Adatatadas);
            this.Controls.Add(this.lbl_HibakSzama);
            this.Controls.Add(this.lbl_Alap2);
            this.Controls.Add(this.btn_HibaListaNyomtat);
            this.Controls.Add(this.lbl_Alap1);
            this.Controls.Add(this.btn_Bezar);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.dgrd_Adatlapok);
            this.Controls.Add(this.lbl_Prgnev);
            this.DockPadding.Bottom = 54;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 90;
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "frm_HibaLista";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Load += new System.EventHandler(this.frm_HibaLista_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Adatlapok)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Hibalista betöltése
        /// </summary>
        private void frm_HibaLista_Load(object sender, System.EventArgs e)
        {
            this.lbl_Prgnev.Text = Altalanos.PrgNev;
           ListaFeltoltes();

            dgrd_Adatlapok.Select();

            // The maximum form size is the main menu client area minus a 4 px margin and the
            // form's own offset; the height also loses the toolbar height. Example: client width
            // 1000 and Left 100 give 896.
            int diffx = fomenu.tb_Eszkoztar.Height;
            this.urlapMaxSzelesseg = fomenu.ClientRectangle.Width - 4 - this.Left;
            this.urlapMaxMagassag = fomenu.ClientRectangle.Height- 4 - this.Top - diffx;
        }

        /// <summary>
        /// Lista feltöltés adatbázissal
        /// </summary>
        private void  ListaFeltoltes()
        {
            zalvivik.Komponensek.DB d = new zalvivik.Komponensek.DB();
            int int_id = fomenu.Int_id;
            string sorrend = "ne_HibaLista";
            DataView newview = new DataView(d.Lista(sorrend));
            // Blocking new and delete on the view stops the grid from adding or removing rows.
            newview.AllowNew = false;
            newview.AllowDelete = false;
            dgrd_Adatlapok.AdatForras(newview);
            // Runs after AdatForras so the table style is mapped to the data member just bound.
            GridFormazas();
            int hibakszama = Altalanos.Konv_int(d.SkalarErtekStrSQL("select count(*) from hibalista where kritikus=true"));
            lbl_HibakSzama.Text = hibakszama.ToString();
            // Example: 3 critical rows hide the button; 0 rows with uzemMod "xyz" show it.
            btn_Adatatadas.Visible = (hibakszama == 0 && uzemMod != string.Empty);
        }

        /// <summary>
        /// Megvalósítja a grid formázását
        /// </summary>
        private void GridFormazas()
        {
            // Listabejegyzések grid formázása
            System.Windows.Forms.DataGridTableStyle formatum = new System.Windows.Forms.DataGridTableStyle();
            formatum.MappingName = dgrd_Adatlapok.DataMember;
            // The style is added to the grid before the columns are looked up by name below, which
            // relies on column styles for the bound columns being present by then.
            dgrd_Adatlapok.TableStyles.Add(formatum);
            formatum.AllowSorting = true;
            formatum.ReadOnly = true;
            formatum.RowHeadersVisible = true; 
            // Setting selection colours equal to the normal ones means selected rows are not
            // visibly highlighted.
            formatum.SelectionBackColor = formatum.BackColor;
            formatum.SelectionForeColor = formatum.ForeColor;
            // Zero width hides the id column while it stays in the row data that AdatlapMegnyitas
            // reads.
            formatum.GridColumnStyles[ "int_id" ].Width = 0;
            formatum.GridColumnStyles["HibaKod"].Width = 60;
            formatum.GridColumnStyles["Lapok"].Width = 40;
            formatum.GridColumnStyles["ErintettTablak"].Width = 60;
            formatum.GridColumnStyles["MezoLista"].Width = 100; 
            formatum.GridColumnStyles["Kritikus"].Width = 50;
            formatum.GridColumnStyles["HibaLeiras"].Width = 330;
            formatum.GridColumnStyles["HibaKod"].Alignment = HorizontalAlignment.Left;
            formatum.GridColumnStyles["Lapok"].Alignment = HorizontalAlignment.Left; 
            formatum.GridColumnStyles["ErintettTablak"].Alignment = HorizontalAlignment.Left;
            formatum.GridColumnStyles["MezoLista"].Alignment = HorizontalAlignment.Left;
            formatum.GridColumnStyles["Kritikus"].Alignment = HorizontalAlignment.Center;
            formatum.GridColumnStyles["HibaLeiras"].Alignment = HorizontalAlignment.Left;
            
            formatum.GridColumnStyles["HibaKod"].HeaderText = "HibaKód";
            formatum.GridColumnStyles["Lapok"].HeaderText = "Lapok";
            formatum.GridColumnStyles["ErintettTablak"].HeaderText = "Táblák";
            formatum.GridColumnStyles["MezoLista"].HeaderText = "Mezők";
            formatum.GridColumnStyles["Kritikus"].HeaderText = "Kritikus";
            formatum.GridColumnStyles["HibaLeiras"].HeaderText = "Hiba leirása";

            // A click on a cell in edit mode goes to that column's TextBox rather than the grid,
            // so its MouseDown and DoubleClick are hooked to reach GridDuplaKatt as well.
            foreach (DataGridColumnStyle o in formatum.GridColumnStyles) 
            {
                if ((o is DataGridTextBoxColumn)) 
                {
                    ((DataGridTextBoxColumn)o).TextBox.MouseDown += new MouseEventHandler(this.TextBoxMouseDownHandler);
                    ((DataGridTextBoxColumn)o).TextBox.DoubleClick += new EventHandler(this.TextBoxDoubleClickHandler);
                    // Database nulls are shown as empty cells.
                    o.NullText = "";
                }
            }
            dgrd_Adatlapok.BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// Egérlenyomás a grid-nél
        /// </summary>
        private void dgrd_Adatlapok_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.gridMouseDownTime = System.DateTime.Now;
        }

        /// <summary>
        /// Duplaklikk a grid-nél - TextBox
        /// </summary>
        private void TextBoxDoubleClickHandler(object sender, System.EventArgs e)
        {
            GridDuplaKatt();
        }

        /// <summary>
        /// Duplaklikk a grid-nél - TextBox
        /// </summary>
        private void TextBoxMouseDownHandler(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A TextBox MouseDown within the system double-click time of the last grid MouseDown
            // counts as a double click. Example: with a 500 ms setting, a grid press at t and a
            // TextBox press at t+300 ms open the data sheet.
            if (System.DateTime.Now < this.gridMouseDownTime.AddMilliseconds(System.Windows.Forms.SystemInformation.DoubleClickTime))
            {
                GridDuplaKatt();
            }
        }

        /// <summary>
        /// Gridre duplaklikk esemény kezelése
        /// </summary>
        private void GridDuplaKatt()
        {
            this.AdatlapMegnyitas(true);
        }

        /// <summary>
        /// az adatlap megnyitása
        /// </summary>
        private void AdatlapMegnyitas()
        {
            this.AdatlapMegnyitas(false);
        }

        /// <summary>
        /// az adatlap megnyitása
        /// </summary>
        private void AdatlapMegnyitas(bool oszlopVizsgalat)
        {
            // With no current row only an info message appears.
            if(dgrd_Adatlapok.AktSor != null)
            {
                // Item 0 of the row is the id; item 2 must be positive, and the form must be an
                // MDI child, before AdatlapMuveletek opens the sheet.
                int filt_id = Altalanos.Konv_int(dgrd_Adatlapok.AktSor.ItemArray[0]);
                int int_azonos = 0;int_azonos = Altalanos.Konv_int(dgrd_Adatlapok.AktSor.ItemArray[2]);
                if(int_azonos>0 && this.MdiParent != null)
                {
                    AdatlapMuveletek.AdatlapMegnyitas(this.MdiParent,filt_id,int_azonos);
                }

            }
            else
            {
                Uzen.Info("Hiányzó rekord");
            }
            
        }

        /// <summary>
        /// Megnyit gomb megnyomása = adatlap megnyitása
        /// </summary>
        private void btn_Megnyit_Click(object sender, System.EventArgs e)
        {
            AdatlapMegnyitas();
        }

        private void btn_Bezar_Click(object sender, System.EventArgs e)
        {
            // Close is followed by an explicit Dispose, which also releases the components
            // container.
            this.Close();
            this.Dispose();
        }

        private void dgrd_Adatlapok_CurrentCellChanged(object sender, EventArgs e)
        {
            // Moving to any cell selects its whole row.
            this.dgrd_Adatlapok.Select(this.dgrd_Adatlapok.CurrentRowIndex);
        }

        private void btn_HibaListaNyomtat_Click(object sender, System.EventArgs e)
        {            
            // Printing is handled by the main menu form's own menu handler.
            fomenu.mnuNyomtatHibaLista_Click(sender, e);
        }

        /// <summary>
        /// Adatállomány készítése
        /// </summary>
        private void btn_Adatatadas_Click(object sender, System.EventArgs e)
        {
            string uzenet = "Biztosan elkészíti a(z) '." +  uzemMod + "' kiterjesztésű állományt?";
            // Answering No leaves without touching any file.
            if (MessageBox.Show(uzenet, "Adatátadás", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }

            FileBeKi f = new FileBeKi();
            // The chooser works from uzemMod and intkod; an empty FajlNev skips the export.
            FajlAdatok fajlAdat = zalvivik.Tablak.FajlUtil.FajlValaszto_SAVE(uzemMod, this.intkod);

            if (fajlAdat.FajlNev != string.Empty)
            {
                f.BazisExport(this.intkod, fajlAdat.EleresiUt, fajlAdat.FajlNev, fajlAdat.ShemaNev);

                // The result message is shown only when BazisExportFajlNev is set; (char)13 puts
                // the path on its own line.
                if (f.BazisExportFajlNev != string.Empty)
                {
                    Uzen.Info("Az adatállomány az alábbi elérési úton található: " +
                        (char)13 + f.BazisExportFajlNev);
                }
            }
        }
    }
}
