/*
 * Dialog that lists szakok, degrees or disciplines, depending on the KepzesMod given to the
 * constructor, limited to a set of allowed level characters. On Load it fills the level combo box
 * and the grid from the database, and only then enables filtering. Typing in the name box or
 * picking a level rebuilds the grid view's RowFilter. OK or a double-click reads the current row
 * and, when the row's TanarSzak value calls for it, asks the user about teacher status. It then
 * stores a new Szak in the Szak property and closes with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Data;

namespace zalvivik.Komponensek
{
	/// <summary>
	/// Summary description for frm_SzakValaszto.
	/// </summary>
	public class frm_SzakValaszto : zalvivik.Komponensek.Frm_Alap
	{
        /// <summary>
        /// Null until OK succeeds; callers read it through the Szak property.
        /// </summary>
        private Szak _szak;

        private Dgrd_Alap dgrd_Szakok;
        /// <summary>
        /// The numeric value of the mode is also sent as the szakE parameter of the level list
        /// query.
        /// </summary>
        public enum KepzesMod
        {
            Szak = 1,
            Vegzettseg = 2,
            Tudomanyag = 3
        }

        private KepzesMod _kepzesMod;
        private Btn_Alap btn_OK;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl_KepzesSzint;
        private Cbx_int cbx_KepzesSzint;
        private Tbx_string tbx_Szak;
        private System.Windows.Forms.Label lbl_Szak;
        private Btn_Alap btn_Megse;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Upper-case text in which each character, '-' included, becomes one allowed KepzesSzint
        /// value in the grid query; both constructor branches leave it ending in '-'.
        /// </summary>
        private string _engKepzesSzintek = string.Empty;
        /// <summary>
        /// Default set, used as it stands (upper-cased) when the caller passes an empty string.
        /// </summary>
        private string kepzSzintErtekKeszlet = "afesbomp-";
        /// <summary>
        /// Stays false until Load has filled both the combo box and the grid. Until then GridSzures
        /// ignores the change events raised during setup, when the grid has no DataView yet.
        /// </summary>
        private bool szuresHivas = false;
        private DateTime gridMouseDownTime = DateTime.Now;

		public frm_SzakValaszto(KepzesMod kepzesMod, string engKepzesSzintek)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            _kepzesMod = kepzesMod;
            // An empty argument selects the default set; otherwise '-' is appended, e.g. "ab"
            // becomes "AB-".
            if (engKepzesSzintek == string.Empty)
            {
                _engKepzesSzintek = kepzSzintErtekKeszlet.ToUpper();
            }
            else _engKepzesSzintek = engKepzesSzintek.ToUpper() + "-";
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
            this.dgrd_Szakok = new zalvivik.Komponensek.Dgrd_Alap();
            this.btn_OK = new Btn_Alap();
            this.btn_Megse = new Btn_Alap();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbx_KepzesSzint = new Cbx_int();
            this.tbx_Szak = new Komponensek.Tbx_string();
            this.lbl_Szak = new System.Windows.Forms.Label();
            this.lbl_KepzesSzint = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Szakok)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgrd_Szakok
            // 
            this.dgrd_Szakok.AllowSorting = false;
            this.dgrd_Szakok.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgrd_Szakok.CaptionVisible = false;
            this.dgrd_Szakok.DataMember = "";
            this.dgrd_Szakok.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgrd_Szakok.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dgrd_Szakok.Location = new System.Drawing.Point(5, 120);
            this.dgrd_Szakok.Name = "dgrd_Szakok";
            this.dgrd_Szakok.Size = new System.Drawing.Size(534, 202);
            this.dgrd_Szakok.TabIndex = 7;
            this.dgrd_Szakok.VanToolTip = false;
            this.dgrd_Szakok.DoubleClick += new System.EventHandler(this.dgrd_Szakok_DoubleClick);
            this.dgrd_Szakok.CurrentCellChanged += new System.EventHandler(this.dgrd_Szakok_CurrentCellChanged);
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_OK.Location = new System.Drawing.Point(392, 328);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(70, 24);
            this.btn_OK.TabIndex = 9;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Megse
            // 
            this.btn_Megse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Megse.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.btn_Megse.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Megse.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.btn_Megse.Location = new System.Drawing.Point(469, 328);
            this.btn_Megse.Name = "btn_Megse";
            this.btn_Megse.Size = new System.Drawing.Size(70, 24);
            this.btn_Megse.TabIndex = 11;
            this.btn_Megse.Text = "Mégse";
            this.btn_Megse.Click += new System.EventHandler(this.btn_Megse_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbx_KepzesSzint);
            this.groupBox1.Controls.Add(this.tbx_Szak);
            this.groupBox1.Controls.Add(this.lbl_Szak);
            this.groupBox1.Controls.Add(this.lbl_KepzesSzint);
            this.groupBox1.Location = new System.Drawing.Point(8, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(528, 72);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Keresés";
            // 
            // cbx_KepzesSzint
            // 
            this.cbx_KepzesSzint.BackColor = System.Drawing.Color.White;
            this.cbx_KepzesSzint.Ertek = -1;
            this.cbx_KepzesSzint.ForeColor = System.Drawing.Color.Black;
            this.cbx_KepzesSzint.Location = new System.Drawing.Point(296, 40);
            this.cbx_KepzesSzint.Name = "cbx_KepzesSzint";
            this.cbx_KepzesSzint.Size = new System.Drawing.Size(224, 21);
            this.cbx_KepzesSzint.TabIndex = 5;
            this.cbx_KepzesSzint.SelectedIndexChanged += new System.EventHandler(this.cbx_KepzesSzint_SelectedIndexChanged);
            // 
            // tbx_Szak
            // 
            this.tbx_Szak.BackColor = System.Drawing.Color.White;
            this.tbx_Szak.Ertek = "";
            this.tbx_Szak.ForeColor = System.Drawing.Color.Black;
            this.tbx_Szak.Location = new System.Drawing.Point(8, 40);
            this.tbx_Szak.Name = "tbx_Szak";
            this.tbx_Szak.Size = new System.Drawing.Size(280, 20);
            this.tbx_Szak.TabIndex = 3;
            this.tbx_Szak.Text = "";
            this.tbx_Szak.TextChanged += new System.EventHandler(this.tbx_Szak_TextChanged);
            // 
            // lbl_Szak
            // 
            this.lbl_Szak.Location = new System.Drawing.Point(8, 16);
            this.lbl_Szak.Name = "lbl_Szak";
            this.lbl_Szak.Size = new System.Drawing.Size(56, 20);
            this.lbl_Szak.TabIndex = 8;
            this.lbl_Szak.Text = "Név:";
            this.lbl_Szak.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_KepzesSzint
            // 
            this.lbl_KepzesSzint.Location = new System.Drawing.Point(352, 16);
            this.lbl_KepzesSzint.Name = "lbl_KepzesSzint";
            this.lbl_KepzesSzint.Size = new System.Drawing.Size(144, 20);
            this.lbl_KepzesSzint.TabIndex = 7;
            this.lbl_KepzesSzint.Text = "Képzés szintje:";
            this.lbl_KepzesSzint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frm_SzakValaszto
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.CancelButton = this.btn_Megse;
            this.ClientSize = new System.Drawing.Size(544, 357);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_Megse);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.dgrd_Szakok);
            this.DockPadding.Bottom = 35;
            this.DockPadding.Left = 5;
            this.DockPadding.Right = 5;
            this.DockPadding.Top = 120;
            this.MaximizeBox = false;
            this.Name = "frm_SzakValaszto";
            this.Text = "Szakok/Végzettségek";
            this.Load += new System.EventHandler(this.frm_SzakValaszto_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgrd_Szakok)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion


        /// <summary>
        /// A kiválasztott szak referencia, hozzá a kiválasztott szak egyéb tulajdonságainak lekérése céljából (pl. képzési szint neve).
        /// </summary>
        public Szak Szak
        {
            get { return _szak; }
        }

        /// <summary>
        /// Maps the mode to a caption; a value outside the enum gives an empty string.
        /// </summary>
        private string urlapFelirat
        {
            get
            {
                switch (_kepzesMod)
                {
                    case KepzesMod.Szak:
                        return "Szak";
                    case KepzesMod.Vegzettseg:
                        return "Végzettség";
                    case KepzesMod.Tudomanyag:
                        return "Tudományág";
                    default:
                        return string.Empty;
                }
            }
        }

        #region Handlers

        private void frm_SzakValaszto_Load(object sender, System.EventArgs e)
        {
            try
            {
                if (_kepzesMod == KepzesMod.Szak)
                {
                    Text = "Szak kiválasztása";
                }
                else if (_kepzesMod == KepzesMod.Vegzettseg)
                {
                    Text = "Végzettség kiválasztása";
                    lbl_KepzesSzint.Text = "Végzettség szintje:";
                }
                else if (_kepzesMod == KepzesMod.Tudomanyag)
                {
                    Text = "Tudományág kiválasztása";
                }
                // The level picker is shown only when more than one character remains after
                // removing '-'. "A-" leaves one and hides it; the default set leaves eight and
                // shows it.
                lbl_KepzesSzint.Visible = cbx_KepzesSzint.Visible = _engKepzesSzintek.Replace("-","").Length != 1;
                
                ParameterLista p = new ParameterLista();
                // The mode and the allowed-level string go as the parameters szakE and szintek to
                // the query that Cbx_int.Feltolt runs through DB.Lista.
                p.Add(new Parameter("szakE", this._kepzesMod));
                p.Add(new Parameter("szintek", _engKepzesSzintek));

                cbx_KepzesSzint.Feltolt("ne_KepzesSzintLista", p);

                ListaFeltoltes();
                szuresHivas = true;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        private void ListaFeltoltes()
        {
            try
            {
                DB db = new DB();
                string strWhere = string.Empty;
                string szakE = string.Empty;
                // Szak and Vegzettseg modes keep only rows whose szakhiv or vegzhiv column and
                // level are filled; Tudomanyag mode adds no condition here. szakE picks the name
                // column, which is also the sort key.
                if (_kepzesMod == KepzesMod.Szak)
                {
                    strWhere = "WHERE szakhiv is NOT NULL AND KepzesSzint IS NOT NULL ";
                    szakE = "Szakok.Szak,";
                }
                else if (_kepzesMod == KepzesMod.Vegzettseg)
                {
                    strWhere = "WHERE vegzhiv is NOT NULL And KepzesSzint Is Not Null ";
                    szakE = "Szakok.Vegzettseg,";
                }
                else if (_kepzesMod == KepzesMod.Tudomanyag)
                {
                    szakE = "Szakok.Szak,";
                }

                // Adds an OR group with one comparison per allowed character, each against the
                // upper-cased KepzesSzint.
                if (_engKepzesSzintek != string.Empty)
                {
                    if (strWhere == string.Empty)
                        strWhere += " WHERE ";
                    else
                        strWhere += " AND ";

                    strWhere += "(";
                    foreach (char item in _engKepzesSzintek.ToCharArray())
                    {
                        strWhere += "UCASE(KepzesSzint)='" + item.ToString().Replace("'", "''") + "' OR ";
                    }

                    // Cuts the trailing "OR " and closes the group. For "AB-" the result is
                    // (UCASE(KepzesSzint)='A' OR UCASE(KepzesSzint)='B' OR UCASE(KepzesSzint)='-'
                    // ).
                    strWhere = strWhere.Substring(0, strWhere.Length - 3) + ")";
                }

                string strSQL = "SELECT Szakok.Sorszam as SzakKod, KepzesSzintek.Azonosito as KepzesSzintKod, " + szakE +
                    " KepzesSzintek.RovNev as KepzesSzint, Szakok.TanarSzak ";
                strSQL += " FROM Szakok INNER JOIN KepzesSzintek ON Szakok.KepzesSzint=KepzesSzintek.RovNev ";
                // ORDER BY takes szakE up to its comma, e.g. "Szakok.Szak", so every mode handled
                // above has to set szakE.
                strSQL += strWhere + "ORDER BY " + szakE.Substring(0, szakE.IndexOf(","));

                DataView dv = new DataView(db.ListaStrSql(strSQL));

                // With AllowNew off, the grid shows no empty row for adding records.
                dv.AllowNew = false;

                dgrd_Szakok.AdatForras(dv);

                GridFormazas();
            }
            catch (Exception err)
            {
                Uzen.Hiba(err.Message);
            }
        }

        /// <summary>
        /// A rekordhalmaz adatlehatároló elemeinek beállítása
        /// 
        /// A rekordhalmaz formázás a hozzárendelt adattábla alapján történik
        /// </summary>
        private void GridFormazas()
        {
            try
            {
                DataGridTableStyle dgts = new DataGridTableStyle();
                dgts.MappingName = dgrd_Szakok.DataMember;
                dgts.AllowSorting = true;
                dgts.ReadOnly = true;
                dgts.RowHeadersVisible = true;
                dgts.ForeColor = PrgParameterek.Szin_UrlapFelirat;
                dgts.BackColor = dgts.AlternatingBackColor = PrgParameterek.Szin_CellaHatter;

                dgts.SelectionBackColor = PrgParameterek.Szin_GridAktSorHatter;
                dgts.SelectionForeColor = PrgParameterek.Szin_GridAktSorFelirat;

                // SzakKod and KepzesSzintKod get width 0, so they are hidden, while btn_OK_Click
                // still reads them from the current row.
                dgts.GridColumnStyles.Add(new ListaOszlop("SzakKod", "SzakKod", 0, HorizontalAlignment.Left));
                dgts.GridColumnStyles.Add(new ListaOszlop("KepzesSzintKod", "KepzesSzintKod", 0, HorizontalAlignment.Left));
                // The column name must match the name column chosen by szakE: Vegzettseg for
                // degrees, Szak for the other two modes.
                if (_kepzesMod == KepzesMod.Vegzettseg)
                {
                    dgts.GridColumnStyles.Add(new ListaOszlop("Vegzettseg", "Végzettség", 310, HorizontalAlignment.Left));
                }
                else
                {
                    dgts.GridColumnStyles.Add(new ListaOszlop("Szak", "Szak", 310, HorizontalAlignment.Left));
                }
                dgts.GridColumnStyles.Add(new ListaOszlop("KepzesSzint", "Képzési szint", 80, HorizontalAlignment.Center));
                dgts.GridColumnStyles.Add(new ListaOszlop("TanarSzak", "Tanári szak", 80, HorizontalAlignment.Left));

                // Clearing first keeps a single style if the method runs again.
                dgrd_Szakok.TableStyles.Clear();
                dgrd_Szakok.TableStyles.Add(dgts);
                dgrd_Szakok.BorderStyle = BorderStyle.Fixed3D;
            }
            catch (Exception err)
            {
                Uzen.Hiba(err.Message);
            }
        }

        private void dgrd_Szakok_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Selects the whole current row so the highlight follows the current cell.
                dgrd_Szakok.Select(dgrd_Szakok.CurrentRowIndex);
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        private void btn_Megse_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private bool TanarSzakKerdes()
        {
            DialogResult dr = MessageBox.Show("A kiválasztott szak tanári szak?", "Tanárszak", MessageBoxButtons.YesNo);
            return dr == DialogResult.Yes;
        }

        private void btn_OK_Click(object sender, System.EventArgs e)
        {
            bool tanarSzak = false;
            int tanarSzakTri = -1;
            if (dgrd_Szakok.AktSor != null)
            {
                if (_kepzesMod == KepzesMod.Szak || _kepzesMod == KepzesMod.Vegzettseg)
                {
                    // Teacher status comes from the row's TanarSzak text. "T" means yes, "V-TK"
                    // and "TK" ask the user, and anything else means no. In Tudomanyag mode it
                    // stays false with tri-state -1.
                    switch (dgrd_Szakok.AktSor["TanarSzak"].ToString().ToUpper())
                    {
                        case "T":
                            tanarSzak = true;
                            tanarSzakTri = 1;
                            break;
                        case "V-TK":
                            tanarSzak = TanarSzakKerdes();
                            tanarSzakTri = Altalanos.Konv_int(tanarSzak);
                            break;
                        case "TK":
                            tanarSzak = TanarSzakKerdes();
                            tanarSzakTri = Altalanos.Konv_int(tanarSzak);
                            break;
                        default:
                            tanarSzak = false;
                            tanarSzakTri = 0;
                            break;
                    }
                }
                // This constructor queries the database again for the names and level of the
                // chosen code.
                _szak = new Szak(Altalanos.Konv_int(dgrd_Szakok.AktSor["SzakKod"]),
                    Altalanos.Konv_int(dgrd_Szakok.AktSor["KepzesSzintKod"]), tanarSzak, tanarSzakTri);
                this.DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The OK button's own DialogResult set the form's result before this handler ran;
                // resetting it to None keeps the form open.
                this.DialogResult = DialogResult.None;
                Uzen.Figyelmeztet("Hiányzó rekord!");
            }
        }

        private void TextBoxDoubleClickHandler(object sender, EventArgs e)
        {
            GridDuplaKatt();
        }

        private void TextBoxMouseDownHandler(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A mouse-down within the system double-click time after gridMouseDownTime counts as a
            // double click; with a 500 ms setting, a press 300 ms later runs the OK logic.
            if (DateTime.Now < gridMouseDownTime.AddMilliseconds(SystemInformation.DoubleClickTime))
            {
                GridDuplaKatt();
            }
        }

        private void GridDuplaKatt()
        {
            // Runs the OK logic directly, so a double-click closes the form the same way the OK
            // button does.
            btn_OK_Click(null, null);
        }

        private void GridSzures()
        {
            try
            {
                if (!szuresHivas)
                {
                    return;
                }

                // An empty filter string clears RowFilter and shows every row.
                string sz_str = string.Empty;

                if (tbx_Szak.Ertek != string.Empty)
                {
                    string fnev = "Szak";
                    if (_kepzesMod == KepzesMod.Vegzettseg)
                    {
                        fnev = "Vegzettseg";
                    }
                    // Prefix match on the name column of the current mode, with quotes doubled for
                    // the filter expression: "Mat" gives Szak LIKE 'Mat%'.
                    sz_str += fnev + " LIKE '" + tbx_Szak.Text.Replace("'", "''") + "%'";
                }

                // Képzés szint értéke
                if (cbx_KepzesSzint.Ertek != -1)
                {
                    if (sz_str != String.Empty)
                        sz_str += " AND ";
                    // Filters on the hidden level code, e.g. level 3 adds KepzesSzintKod='3'; -1
                    // means no level is selected and adds nothing.
                    sz_str += "KepzesSzintKod='" + cbx_KepzesSzint.Ertek.ToString() + "'";
                }

                ((DataView)dgrd_Szakok.DataSource).RowFilter = sz_str;

            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
            }
        }

        private void tbx_Szak_TextChanged(object sender, EventArgs e)
        {
            GridSzures();
        }

        private void dgrd_Szakok_DoubleClick(object sender, EventArgs e)
        {
            GridDuplaKatt();
        }

        private void cbx_KepzesSzint_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            GridSzures();
        }
        #endregion

    }
}
