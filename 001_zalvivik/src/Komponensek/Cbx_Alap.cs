using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace zalvivik.Komponensek
{
    /// <summary>
    /// Alap legördülő lista vezérlő: Enter lenyomására a következő vezérlőre lép.
    /// </summary>
    public class Cbx_Alap : ComboBox
    {
        public Cbx_Alap()
            : base()
        {
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (base.Enabled && e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true; // Mono: az Enter leütése a szövegmezőben törölné a kiválasztást
                SendKeys.Send("{TAB}");
            }
        }

        public bool ReadOnly
        {
            get
            {
                return !this.Enabled;
            }
            set
            {
                this.Enabled = !value;
            }

        }

    }

    /// <summary>
    /// Object haszálata short típusú értékekhez.
    /// </summary>
    public class Cbx_short : Cbx_Alap
    {
        /// <summary>
        /// Inicializálja a vezérlő objektumot.
        /// </summary>
        public Cbx_short()
            : base()
        {
            this.BackColor = VezElemSzinek.szin_CbxHatter;
            this.ForeColor = VezElemSzinek.szin_CbxFelirat;
        }

        /// <summary>
        /// A kiválasztott elem értéke
        /// Ha nincs elem kiválasztva, akkor -1 az értéke
        /// </summary>
        public short Ertek
        {
            get
            {
                if (this.SelectedIndex == -1)
                {
                    return -1;
                }
                else
                {
                    return (short)this.SelectedValue;
                }
            }
            set
            {
                this.SelectedValue = value;
            }
        }

        /// <summary>
        /// Feltölti az objektum adatforrását.
        /// </summary>
        /// <param name="strSQL"></param>
        public void Feltolt(string strSQL)
        {
            try
            {
                DB db = new DB();
                this.DataSource = null;
                this.ValueMember = "Ertek";
                this.DisplayMember = "Szoveg";
                this.DataSource = db.ListaStrSql(strSQL);
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }
    }

    public class Cbx_int : Cbx_Alap
    {

        /// <summary>
        /// Inicializálja a vezérlő objektumot.
        /// </summary>
        public Cbx_int()
            : base()
        {
            this.BackColor = VezElemSzinek.szin_CbxHatter;
            this.ForeColor = VezElemSzinek.szin_CbxFelirat;
        }

        /// <summary>
        /// A kiválasztott elem értéke
        /// Ha nincs elem kiválasztva, akkor -1 az értéke
        /// </summary>
        public int Ertek
        {
            get
            {
                if (this.SelectedIndex == -1)
                {
                    return -1;
                }
                else
                {
                    return (int)this.SelectedValue;
                }
            }
            set
            {
                this.SelectedValue = value;
            }
        }

        /// <summary>
        /// Feltölti az objektum adatforrását.
        /// </summary>
        /// <param name="strSQL"></param>
        public void Feltolt(string strSQL)
        {
            try
            {
                DB db = new DB();
                this.DataSource = null;
                this.ValueMember = "Ertek";
                this.DisplayMember = "Szoveg";
                this.DataSource = db.ListaStrSql(strSQL);
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        /// <summary>
        /// Feltölti az objektum adatforrását.
        /// </summary>
        /// <param name="strSQL"></param>
        public void Feltolt(string strSQL, ParameterLista parameterek)
        {
            try
            {
                DB db = new DB();
                this.DataSource = null;
                this.ValueMember = "Ertek";
                this.DisplayMember = "Szoveg";
                this.DataSource = db.Lista(strSQL, parameterek);
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }
    }
}
