/*
 * Supplies the program's own Windows Forms input controls, each exposing its value through an
 * Ertek property. There are combo boxes filled from an integer range or from an SQL query through
 * DB, a check box, a text box, a button and a label. The controls take their colours in the
 * constructor from VezElemSzinek or PrgParameterek. The integer combo refills its items whenever
 * MinErtek, MaxErtek or MinuszJel is set. The SQL-backed combos bind the returned table, using its
 * Szoveg column for display and Ertek or Szoveg as the value. The label can paint its text turned
 * a quarter turn, and the button keeps a minimum height and ignores later colour changes.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

namespace zalvivik.Komponensek
{
    #region számsor
    /// <summary>
    /// Integer picker whose list holds every whole number from MinErtek to MaxErtek, optionally
    /// preceded by a "-" item; the constructors do not fill it, so the list stays empty until
    /// Feltolt runs or a range property is set.
    /// </summary>
    public class Cbx_int_szamsor : Cbx_Alap
    {
        /// <summary>
        /// Both bounds are inclusive and start at 0, so a filled box whose range was never changed
        /// offers only 0.
        /// </summary>
        private int minErtek = 0;
        private int maxErtek = 0;
        /// <summary>
        /// When true, Feltolt puts a "-" item first, which Ertek reads back as -1.
        /// </summary>
        private bool minuszJel = false;
        public Cbx_int_szamsor()
        {
            minuszJel = false;
            this.BackColor = VezElemSzinek.szin_CbxHatter;
            this.ForeColor = VezElemSzinek.szin_CbxFelirat;
        }

        public Cbx_int_szamsor(bool pminuszJel)
        {
            minuszJel = pminuszJel;
            this.BackColor = VezElemSzinek.szin_CbxHatter;
            this.ForeColor = VezElemSzinek.szin_CbxFelirat;
        }

 
        public int Ertek
        {
            get
            {
                // Reading maps the "-" item to -1 and an empty text to 0, and hands any other text
                // to Altalanos.Konv_int.
                if (this.Text == "-") return -1;
                else if (this.Text == string.Empty) return 0;
                return Altalanos.Konv_int(this.Text);
            }
            set
            {
                // Writing looks for the item whose text equals the number and falls back to the
                // first item when none matches; with range 1..5, setting 9 selects 1, or "-" when
                // MinuszJel is on.
                int idx = this.FindStringExact(value.ToString());
                if (idx != -1)
                {
                    this.SelectedIndex = idx;
                }
                else
                {
                    if (Items.Count > 0)
                        this.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Minimum érték
        /// </summary>
        public int MinErtek
        {
            get { return this.minErtek; }
            // Each of the three setters refills the list at once, so setting MinErtek and then
            // MaxErtek fills twice and each fill moves the selection back to the first item.
            set { this.minErtek = value; this.Feltolt(); }
        }
        /// <summary>
        /// Maximum érték
        /// </summary>
        public int MaxErtek
        {
            get { return this.maxErtek; }
            set { this.maxErtek = value; this.Feltolt(); }
        }
        /// <summary>
        /// Mehet-e minuszba az érték
        /// </summary>
        public bool MinuszJel
        {
            get { return this.minuszJel; }
            set { this.minuszJel = value; this.Feltolt(); }
        }

        /// <summary>
        /// Feltölti a combo-t int értékekkel 
        /// </summary>
        public void Feltolt()
        {
            // Clearing first keeps repeated fills from piling up. With MinuszJel on and range 1..3
            // the items become "-", 1, 2, 3 and "-" is selected. A MaxErtek below MinErtek leaves
            // only the "-" item, or nothing.
            this.Items.Clear();
            if (this.minuszJel) this.Items.Add("-");

            // Items are added as int values; Ertek still works because it goes through Text and
            // FindStringExact, which compare the displayed text.
            for (int i = MinErtek; i <= MaxErtek; i++)
                this.Items.Add(i);

            if (Items.Count > 0)
                this.SelectedIndex = 0;
        }
    }

    #endregion

    #region generikus
    //generikus combobox: long-típussal
    public class Cbx_long : Cbx_Alap
    {
        public Cbx_long()
        {
            this.BackColor = VezElemSzinek.szin_CbxHatter;
            this.ForeColor = VezElemSzinek.szin_CbxFelirat;

        }
        // Value property
        public long Ertek
        {
            get
            {
                // No selection reads as -1; otherwise SelectedValue is unboxed as long, so the
                // Ertek column returned by db.Lista must hold long values or the cast throws.
                if (this.SelectedIndex == -1) return -1;
                return (long)SelectedValue;
            }
            set
            {
                SelectedValue = value;
            }

        }
        public void Feltolt(string strSQL)
        {
            try
            {
                DB db = new DB();
                // Unbinding first lets ValueMember and DisplayMember be switched without being
                // checked against the previous list. The query must return Ertek and Szoveg
                // columns, and a failure in it leaves the box unbound while Uzen.Hiba shows the
                // exception message.
                this.DataSource = null;
                ValueMember = "Ertek";
                DisplayMember = "Szoveg";
                this.DataSource = db.Lista(strSQL);
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
            }
        }

    }

    //generikus combobox: int-típussal
    public class Cbx_bool : Cbx_Alap
    {
        public Cbx_bool()
        {
            this.BackColor = VezElemSzinek.szin_CbxHatter;
            this.ForeColor = VezElemSzinek.szin_CbxFelirat;
            Feltolt();
        }
        private void Feltolt()
        {
        }


        // Value property
        public int Ertek
        {
            get
            {
                // Same reading as the long version, but SelectedValue is unboxed as int, so the
                // bound value column must hold int values.
                if (this.SelectedIndex == -1) return -1;
                return (int)SelectedValue;
            }
            set
            {
                SelectedValue = value;

            }

        }

    }

    //generikus combobox: string-típussal
    public class Cbx_string : Cbx_Alap
    {
        public Cbx_string()
        {
            this.BackColor = VezElemSzinek.szin_CbxHatter;
            this.ForeColor = VezElemSzinek.szin_CbxFelirat;
        }
        // Value property
        public string Ertek
        {
            get
            {
                // No selection reads as an empty string; otherwise the bound Ertek value is cast
                // to string.
                if (this.SelectedIndex == -1) return String.Empty;
                return (string)SelectedValue;
            }
            set
            {
                
                SelectedValue = value;
               
            }

        }

        public void Feltolt(string strSQL)
        {
            // Shorthand for the overload without the extra first row.
            Feltolt(strSQL, false);
        }
        public void Feltolt(string strSQL, bool uresErtek)
        {
            try
            {
                DB db = new DB();
                this.DataSource = null;
                ValueMember = "Ertek";
                DisplayMember = "Szoveg";
                DataTable dt = db.ListaStrSql(strSQL);
                // With uresErtek a made-up first row, value "-" and text "--összes--", is inserted
                // into the returned table before binding. A query returning A and B then shows
                // "--összes--", A, B, and the box opens on the first entry.
                if (uresErtek)
                {
                    DataRow r = dt.NewRow();
                    r["Ertek"] = "-";
                    r["Szoveg"] = "--összes--";
                    dt.Rows.InsertAt(r, 0);
                }
                this.DataSource = dt;
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
            }
        }

    }

    //generikus combobox: string-típussal: string-be lehet beirogatni az értéket
    public class Cbx_string_beir : Cbx_Alap
    {
        public Cbx_string_beir()
        {
            this.BackColor = VezElemSzinek.szin_CbxHatter;
            this.ForeColor = VezElemSzinek.szin_CbxFelirat;
        }
        // Value property
        public string Ertek
        {
            get
            {
                // The value is whatever text the box holds, so text typed by hand that matches no
                // item is returned as typed.
                return Text;
            }
            set
            {

                Text = value;

            }

        }

        public void Feltolt(string strSQL)
        {
            try
            {
                DB db = new DB();
                this.DataSource = null;
                // Both members point at Szoveg, so picking an item simply puts its text into Text.
                ValueMember = "Szoveg";
                DisplayMember = "Szoveg";
                this.DataSource = db.ListaStrSql(strSQL);
            }
            catch (Exception e)
            {
                Uzen.Hiba(e.Message);
            }
        }
    }
    #endregion

    #region saját checkbox
    public class Chk_bool : CheckBox
    {
        public Chk_bool()
        {
            this.BackColor = System.Drawing.Color.Transparent;
            this.ForeColor = PrgParameterek.Szin_UrlapFelirat;
        }

        public bool Ertek
        {
            set
            {
                this.Checked = value;
            }
            get
            {
                return this.Checked;
            }
        }

        public bool ReadOnly
        {
            set
            {
                // Read-only is expressed through Enabled, so a read-only box is also greyed out
                // and stops taking focus.
                this.Enabled = !value;
            }
            get
            {
                return !this.Enabled;
            }
        }
    }
    #endregion saját checkbox

    #region textbox
    public class Tbx_string : TextBox
    {
        public Tbx_string()
        {
            this.BackColor = VezElemSzinek.szin_TbxHatter;
            this.ForeColor = VezElemSzinek.szin_TbxFelirat;
        }
        public string Ertek
        {
            get
            {
                return this.Text.ToString();
            }
            set
            {
                this.Text = value.ToString();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Enter acts like Tab and moves focus to the next control, except when the box is
            // read-only.
            if (!this.ReadOnly && e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("{TAB}");
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Selecting all text on focus lets typing replace the previous value.
            SelectAll();
        }
    }
    #endregion

    #region Button
    public class Btn_Alap : Button
    {
        public Btn_Alap()
        {
            base.BackColor = PrgParameterek.Szin_GombHatter;
            base.ForeColor = PrgParameterek.Szin_GombFelirat;
            // The starting size of 70 by 24 matches the minimum height enforced below.
            this.Height = 24;
            this.Width = 70;

        }
        // Mono: 24 képpontnál alacsonyabb gombon a felirat nem látszik (vagy aláhúzásjel nélkül)
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // A requested height of 20 becomes 24; larger heights pass through unchanged.
            base.SetBoundsCore(x, y, width, Math.Max(height, 24), specified);
        }
        /// <summary>
        /// The constructor writes the colours through base; these overridden setters discard any
        /// later assignment, so every button keeps the PrgParameterek colours.
        /// </summary>
        public override System.Drawing.Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
            }
        }
        public override System.Drawing.Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
            }
        }
    }
    #endregion

    #region Label
    public class Lbl_Alap : Label
    {
        /// <summary>
        /// A nonzero Forgatas switches OnPaint to drawing the text turned upright.
        /// </summary>
        public byte Forgatas = 0;
        public int NyujtasX = 0;
        public int NyujtasY = 0;
        public int OsszevonasX = 1;
        public int OsszevonasY = 1;
        public int gridX = 0;
        public int gridY = 0;
        public Lbl_Alap()
        {
            this.ForeColor = PrgParameterek.Szin_UrlapFelirat;
            this.BackColor = System.Drawing.Color.Transparent;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // With Forgatas 0 the label paints only through base.OnPaint.
            if (Forgatas == 0) return;

            // h takes the width and sz the height because, after the turn, the text's x axis runs
            // along the label's height and its y axis along its width.
            int h = this.Size.Width; ;
            int sz = this.Size.Height;
            System.Drawing.Pen ceruza = new System.Drawing.Pen(ForeColor, 0);
            System.Drawing.SolidBrush kefeFeL = new System.Drawing.SolidBrush(ForeColor);
            System.Drawing.SolidBrush kefeHatter = new System.Drawing.SolidBrush(BackColor);
            e.Graphics.DrawRectangle(ceruza, 0, 0, h, sz);
            // The rectangle is filled with BackColor over whatever base.OnPaint drew, before the
            // turned text is drawn.
            e.Graphics.FillRectangle(kefeHatter, 0, 0, h, sz);
            // Moving the origin to the bottom-left corner and turning by 270 degrees makes the
            // text run upward from the bottom edge.
            e.Graphics.TranslateTransform(0, sz);
            //forgatás -90 = 270fok
            e.Graphics.RotateTransform(270);
            System.Drawing.Font aktFont = this.Font;
            float sX = 0, sY = 0;
            // Only the three Middle alignments are positioned; any other alignment draws from the
            // bottom-left origin. For a label 40 wide and 120 high with text 60 wide and 14 high,
            // MiddleCenter gives sY = 20 - 7 = 13 and sX = 60 - 30 = 30, centring the text both
            // ways.
            switch (this.TextAlign)
            {
                case System.Drawing.ContentAlignment.MiddleLeft:
                    sY = h / 2 - e.Graphics.MeasureString(this.Text, aktFont).Height / 2;
                    break;
                case System.Drawing.ContentAlignment.MiddleRight:
                    sY = h / 2 - e.Graphics.MeasureString(this.Text, aktFont).Height / 2;
                    // MiddleRight puts the end of the text at the top edge.
                    sX = sz - e.Graphics.MeasureString(this.Text, aktFont).Width;
                    break;
                case System.Drawing.ContentAlignment.MiddleCenter:
                    sY = h / 2 - e.Graphics.MeasureString(this.Text, aktFont).Height / 2;
                    sX = sz / 2 - e.Graphics.MeasureString(this.Text, aktFont).Width / 2;
                    break;
            }
            e.Graphics.DrawString(this.Text, aktFont, kefeFeL,
               sX, sY);
            // Only the pen and brushes made here are released; the Graphics and Font belong to the
            // paint event and the control.
            ceruza.Dispose();
            kefeFeL.Dispose();
            kefeHatter.Dispose();
        }
    }
    #endregion
}
