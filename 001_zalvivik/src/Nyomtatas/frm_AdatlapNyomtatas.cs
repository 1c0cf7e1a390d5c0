/*
 * Provides an MDI child form for picking a data sheet and one of its tables, then printing it
 * either as a sheet or as a register. On load it takes the main menu form and its Int_id from the
 * MDI parent. The chooser button opens frm_AdatlapValaszto, and on OK it stores the sheet type
 * code and fills the read-only boxes. A change in tbx_l_id parses l_id and refills the table list
 * for that type. Both print buttons pass the collected values to
 * NyomtatasHivasok.AdatlapNyomtatas.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using zalvivik.Komponensek;

namespace zalvivik.Nyomtatas
{
    public class frm_AdatlapNyomtatas : Komponensek.Frm_Alap
    {

        private frm_Fomenu fomenu;
        private zalvivik.Komponensek.Btn_Alap btn_bezar;
        private zalvivik.Komponensek.Tbx_string tbx_l_id;
        private zalvivik.Komponensek.Cbx_string cbx_tablak;
        private zalvivik.Komponensek.Btn_Alap btn_nyomtat;
        private zalvivik.Komponensek.Btn_Alap btn_AdatlapValaszto;
        private System.Windows.Forms.GroupBox adatlap;
        private zalvivik.Komponensek.Tbx_string tbx_IntNev;
        private zalvivik.Komponensek.Tbx_string tbx_LapTipNev;
        private zalvivik.Komponensek.Lbl_Alap lbl_lapId;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap1;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap2;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap3;
        private zalvivik.Komponensek.Lbl_Alap lbl_Alap4;
        /// <summary>
        /// Stays -1 until tbx_l_id_TextChanged parses the chosen sheet number.
        /// </summary>
        public int l_id = -1;
        /// <summary>
        /// Stays -1 until Load copies it from the main menu form.
        /// </summary>
        public int int_id = -1;
        /// <summary>
        /// Stays -1 until a sheet is chosen, and it filters the table query in
        /// tbx_l_id_TextChanged.
        /// </summary>
        private int lapTipKod=-1;
        private System.Windows.Forms.Panel panel1;
        private zalvivik.Komponensek.Btn_Alap btn_Lajstromnyomtatas;

        DateTime gridMouseDownTime = DateTime.Now;
    
        private System.ComponentModel.Container components = null;

        public frm_AdatlapNyomtatas()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void frm_AdatlapNyomtatas_Load(object sender, System.EventArgs e)
        {
            // A parent that is not a frm_Fomenu throws InvalidCastException here, and with no MDI
            // parent the next line throws NullReferenceException.
            fomenu = (frm_Fomenu)MdiParent;
            int_id = fomenu.Int_id;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frm_AdatlapNyomtatas));
            this.btn_bezar = new zalvivik.Komponensek.Btn_Alap();
            this.btn_nyomtat = new zalvivik.Komponensek.Btn_Alap();
            this.adatlap = new System.Windows.Forms.GroupBox();
            this.lbl_Alap4 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap2 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_Alap1 = new zalvivik.Komponensek.Lbl_Alap();
            this.lbl_lapId = new zalvivik.Komponensek.Lbl_Alap();
            this.tbx_LapTipNev = new zalvivik.Komponensek.Tbx_string();
            this.tbx_IntNev = new zalvivik.Komponensek.Tbx_string();
            this.tbx_l_id = new zalvivik.Komponensek.Tbx_string();
            this.btn_AdatlapValaszto = new zalvivik.Komponensek.Btn_Alap();
            this.cbx_tablak = new zalvivik.Komponensek.Cbx_string();
            this.lbl_Alap3 = new zalvivik.Komponensek.Lbl_Alap();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Lajstromnyomtatas = new zalvivik.Komponensek.Btn_Alap();
            this.adatlap.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_bezar
            // 
            this.btn_bezar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_bezar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_bezar.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_bezar.Location = new System.Drawing.Point(216, 8);
            this.btn_bezar.Name = "btn_bezar";
            this.btn_bezar.Size = new System.Drawing.Size(72, 24);
            this.btn_bezar.TabIndex = 11;
            this.btn_bezar.Text = "Bezárás";
            this.btn_bezar.Click += new System.EventHandler(this.btn_bezar_Click);
            // 
            // btn_nyomtat
            // 
            this.btn_nyomtat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_nyomtat.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_nyomtat.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_nyomtat.Location = new System.Drawing.Point(0, 8);
            this.btn_nyomtat.Name = "btn_nyomtat";
            this.btn_nyomtat.Size = new System.Drawing.Size(72, 24);
            this.btn_nyomtat.TabIndex = 5;
            this.btn_nyomtat.Text = "Nyomtatás";
            this.btn_nyomtat.Click += new System.EventHandler(this.btn_nyomtat_Click);
            // 
            // adatlap
            // 
            this.adatlap.Controls.Add(this.lbl_Alap4);
            this.adatlap.Controls.Add(this.lbl_Alap2);
            this.adatlap.Controls.Add(this.lbl_Alap1);
            this.adatlap.Controls.Add(this.lbl_lapId);
            this.adatlap.Controls.Add(this.tbx_LapTipNev);
            this.adatlap.Controls.Add(this.tbx_IntNev);
            this.adatlap.Controls.Add(this.tbx_l_id);
            this.adatlap.Controls.Add(this.btn_AdatlapValaszto);
            this.adatlap.Controls.Add(this.cbx_tablak);
            this.adatlap.Location = new System.Drawing.Point(8, 8);
            this.adatlap.Name = "adatlap";
            this.adatlap.Size = new System.Drawing.Size(368, 128);
            this.adatlap.TabIndex = 13;
            this.adatlap.TabStop = false;
            this.adatlap.Text = "Adatlap kiválasztása";
            // 
            // lbl_Alap4
            // 
            this.lbl_Alap4.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap4.Location = new System.Drawing.Point(24, 96);
            this.lbl_Alap4.Name = "lbl_Alap4";
            this.lbl_Alap4.Size = new System.Drawing.Size(64, 20);
            this.lbl_Alap4.TabIndex = 8;
            this.lbl_Alap4.Text = "Adattábla:";
            this.lbl_Alap4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap2
            // 
            this.lbl_Alap2.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap2.Location = new System.Drawing.Point(8, 72);
            this.lbl_Alap2.Name = "lbl_Alap2";
            this.lbl_Alap2.Size = new System.Drawing.Size(80, 20);
            this.lbl_Alap2.TabIndex = 7;
            this.lbl_Alap2.Text = "Adatlap neve:";
            this.lbl_Alap2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Alap1
            // 
            this.lbl_Alap1.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap1.Location = new System.Drawing.Point(8, 48);
            this.lbl_Alap1.Name = "lbl_Alap1";
            this.lbl_Alap1.Size = new System.Drawing.Size(80, 20);
            this.lbl_Alap1.TabIndex = 6;
            this.lbl_Alap1.Text = "Adatlap típus:";
            this.lbl_Alap1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_lapId
            // 
            this.lbl_lapId.BackColor = System.Drawing.Color.Transparent;
            this.lbl_lapId.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_lapId.Location = new System.Drawing.Point(8, 24);
            this.lbl_lapId.Name = "lbl_lapId";
            this.lbl_lapId.Size = new System.Drawing.Size(80, 20);
            this.lbl_lapId.TabIndex = 5;
            this.lbl_lapId.Text = "Adatlap sorsz.:";
            this.lbl_lapId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbx_LapTipNev
            // 
            this.tbx_LapTipNev.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_LapTipNev.Ertek = "";
            this.tbx_LapTipNev.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_LapTipNev.Location = new System.Drawing.Point(88, 48);
            this.tbx_LapTipNev.Name = "tbx_LapTipNev";
            this.tbx_LapTipNev.ReadOnly = true;
            this.tbx_LapTipNev.Size = new System.Drawing.Size(152, 20);
            this.tbx_LapTipNev.TabIndex = 4;
            this.tbx_LapTipNev.Text = "";
            // 
            // tbx_IntNev
            // 
            this.tbx_IntNev.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_IntNev.Ertek = "";
            this.tbx_IntNev.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_IntNev.Location = new System.Drawing.Point(88, 72);
            this.tbx_IntNev.Name = "tbx_IntNev";
            this.tbx_IntNev.ReadOnly = true;
            this.tbx_IntNev.Size = new System.Drawing.Size(272, 20);
            this.tbx_IntNev.TabIndex = 3;
            this.tbx_IntNev.Text = "";
            // 
            // tbx_l_id
            // 
            this.tbx_l_id.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.tbx_l_id.Ertek = "";
            this.tbx_l_id.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.tbx_l_id.Location = new System.Drawing.Point(88, 24);
            this.tbx_l_id.Name = "tbx_l_id";
            this.tbx_l_id.ReadOnly = true;
            this.tbx_l_id.Size = new System.Drawing.Size(120, 20);
            this.tbx_l_id.TabIndex = 2;
            this.tbx_l_id.Text = "";
            this.tbx_l_id.TextChanged += new System.EventHandler(this.tbx_l_id_TextChanged);
            // 
            // btn_AdatlapValaszto
            // 
            this.btn_AdatlapValaszto.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_AdatlapValaszto.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_AdatlapValaszto.Location = new System.Drawing.Point(216, 24);
            this.btn_AdatlapValaszto.Name = "btn_AdatlapValaszto";
            this.btn_AdatlapValaszto.Size = new System.Drawing.Size(24, 20);
            this.btn_AdatlapValaszto.TabIndex = 1;
            this.btn_AdatlapValaszto.Text = "->";
            this.btn_AdatlapValaszto.Click += new System.EventHandler(this.btn_AdatlapValaszto_Click);
            // 
            // cbx_tablak
            // 
            this.cbx_tablak.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
            this.cbx_tablak.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbx_tablak.Ertek = "";
            this.cbx_tablak.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.cbx_tablak.Location = new System.Drawing.Point(88, 96);
            this.cbx_tablak.Name = "cbx_tablak";
            this.cbx_tablak.Size = new System.Drawing.Size(152, 21);
            this.cbx_tablak.TabIndex = 0;
            // 
            // lbl_Alap3
            // 
            this.lbl_Alap3.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Alap3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lbl_Alap3.Location = new System.Drawing.Point(0, 0);
            this.lbl_Alap3.Name = "lbl_Alap3";
            this.lbl_Alap3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Lajstromnyomtatas);
            this.panel1.Controls.Add(this.btn_nyomtat);
            this.panel1.Controls.Add(this.btn_bezar);
            this.panel1.Location = new System.Drawing.Point(88, 144);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(288, 40);
            this.panel1.TabIndex = 14;
            // 
            // btn_Lajstromnyomtatas
            // 
            this.btn_Lajstromnyomtatas.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(236)), ((System.Byte)(233)), ((System.Byte)(216)));
            this.btn_Lajstromnyomtatas.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Lajstromnyomtatas.Location = new System.Drawing.Point(80, 8);
            this.btn_Lajstromnyomtatas.Name = "btn_Lajstromnyomtatas";
            this.btn_Lajstromnyomtatas.Size = new System.Drawing.Size(128, 24);
            this.btn_Lajstromnyomtatas.TabIndex = 12;
            this.btn_Lajstromnyomtatas.Text = "Lajstrom nyomtatása";
            this.btn_Lajstromnyomtatas.Click += new System.EventHandler(this.btn_Lajstromnyomtatas_Click);
            // 
            // frm_AdatlapNyomtatas
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(386, 190);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.adatlap);
            this.DockPadding.Bottom = 40;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 80;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frm_AdatlapNyomtatas";
            this.Text = "Adatlap nyomtatás";
            this.Load += new System.EventHandler(this.frm_AdatlapNyomtatas_Load);
            this.adatlap.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private void btn_nyomtat_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Disabling the button panel blocks repeat clicks while printing, and the finally
                // block re-enables it even when printing throws.
                panel1.Enabled=false;
                // false selects sheet printing, while the register button passes true.
                NyomtatasHivasok.AdatlapNyomtatas(fomenu,false, cbx_tablak.Ertek, int_id, l_id, lapTipKod);
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
            finally
            {
                panel1.Enabled = true;
            }
            
        }

        private void btn_bezar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void btn_AdatlapValaszto_Click(object sender, System.EventArgs e)
        {
            Komponensek.frm_AdatlapValaszto frm = new Komponensek.frm_AdatlapValaszto();
            frm.ShowDialog(this.MdiParent);

            if (frm.DialogResult == DialogResult.OK)
            {
                // lapTipKod is set before tbx_l_id.Ertek because tbx_l_id_TextChanged reads it
                // when refilling the table list.
                lapTipKod = frm.LapTipKod;
                tbx_l_id.Ertek = frm.L_id.ToString();
                tbx_LapTipNev.Ertek = frm.LapTipNev.ToString();
                tbx_IntNev.Ertek = frm.IntNev.ToString();
            }
            // A form shown with ShowDialog is not disposed on close, so it is disposed here after
            // its results are read.
            frm.Dispose();
        }

        private void tbx_l_id_TextChanged(object sender, System.EventArgs e)
        {
            l_id = Altalanos.Konv_int(tbx_l_id.Ertek);
            // Lists only tables with Tablaszerkezet 1 or 2 that belong to the current sheet type,
            // and the integer code is appended straight into the SQL text.
            cbx_tablak.Feltolt(
                "SELECT TablaNev as Ertek, TablaNev as Szoveg From def_Tablak WHERE Tablaszerkezet IN (1,2) and LapTipKod= "
                + lapTipKod.ToString(), true);
        }

        private void btn_Lajstromnyomtatas_Click(object sender, System.EventArgs e)
        {
            try
            {
                panel1.Enabled = false;
                // true selects register printing, with the same arguments as the sheet print.
                NyomtatasHivasok.AdatlapNyomtatas(fomenu, true, cbx_tablak.Ertek, int_id, l_id, lapTipKod);
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
            finally
            {
                panel1.Enabled = true;
            }
        }






    }
}
