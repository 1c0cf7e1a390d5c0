/*
 * Shared static helpers for the forms. It holds fixed program information and converters that turn
 * database values into a default instead of throwing, whether the value is null, DBNull, empty
 * text or badly formatted. It also provides window lookups over the main menu form. Conversion
 * failures are shown to the user through Uzen.Hiba and then replaced by 0, empty text or
 * DateTime.MinValue, so a caller cannot tell a failure from a real default. The window helpers
 * search the main form's MDI children and then its owned forms, and AdatTablaNyithato combines the
 * relation table def_TablaKapcsolatok with UrlapNyitva to find an open related form.
 */
using System;
using System.Windows.Forms;
using zalvivik;
using zalvivik.Komponensek;
using System.Data;


namespace zalvivik
{
    public class Altalanos
    {

        #region Program információk
        /// <summary>
        /// Az adatszolg neve
        /// </summary>
        public static string PrgNev
        {
            get { return "Felsőoktatási Statisztika Elektronikus Adatlap 2008/2009"; }
        }

        public static string PrgVer
        {
            get
            {
                // Read from the assembly's version attributes at runtime, so it changes only with
                // a new build.
                return Application.ProductVersion;
            }
        }

        public static string PrgHely
        {
            get
            {
                // The directory of the running executable, read again at each access.
                string utvonal = Application.StartupPath;
                return utvonal;
            }
        }

        /// <summary>
        /// Az adatszolg dátuma
        /// </summary>
        public static string StrAdatSzolgDatuma
        {
            get { return "2008.10.15"; }
        }
        #endregion

        #region Gyakran használt konstansok
        public static string StrSorTores
        {
            // A single line-feed character only, without a preceding carriage return.
            get { return '\n'.ToString(); }
        }
        public static int ToolTipKesleltetes
        {
            get { return 300; }
        }
        #endregion

        #region Konvertálás
        public static long KerekFel(float szam)
        {
            // The "F0" format writes the float as a whole number in the current culture, so the
            // rounding already happens here; for example 3.7f gives "4".
            string rovid = szam.ToString("F0");
            double rovidDouble = double.Parse(rovid);
            // The parsed value is already whole, so adding 0.5 and flooring leaves it unchanged:
            // 4.0 becomes Floor(4.5) = 4.
            rovidDouble = Math.Floor(rovidDouble + 0.5);
            return (long)rovidDouble;
        }
        #endregion

        #region Goiszévesített konvertáló metódusok
        /// <summary>
        /// Az adott objektumról megállapítja, hogy üres-e vagy nem
        /// </summary>
        /// <param name="obj">Az ellenőrzött objektum</param>
        /// <returns>Ha null, vagy DBNull, akkor true-val tér vissza, egyébként false-szal.</returns>
        public static bool NullAdat(object obj)
        {
            // DBNull.Value is a single shared instance, so this reference comparison catches every
            // database null.
            return ((obj == null)) || (obj == DBNull.Value);
        }

        public static string SQLErtek_string(string be)
        {
            // Doubling each apostrophe lets the text sit inside a single-quoted SQL literal, so
            // a'b becomes a''b; a null argument is not handled here and throws.
            string ki= be.Replace("'", "''");
            return ki;
        }

        /// <summary>
        /// Az adott objektumot short-ra konvertálja. Üres objektum esetén 0-t ad vissza
        /// </summary>
        /// <param name="obj">A konvertálandó objektum</param>
        /// <returns></returns>
        public static short Konv_short(object obj)
        {
            try
            {
                // Null, DBNull and values whose text is empty all yield 0. Anything else goes to
                // Convert.ToInt16, so a format error or a value outside -32768..32767, such as
                // 40000, ends in the catch, shows a message box and also returns 0.
                if (!NullAdat(obj))
                { if (obj.ToString() != string.Empty) return Convert.ToInt16(obj); else return 0; }
                else return 0;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return 0; }
        }

        public static int Konv_int(object obj)
        {
            try
            {
                // This follows the same pattern as Konv_short, with the Int32 range.
                if (!NullAdat(obj))
                { if (obj.ToString() != string.Empty) return Convert.ToInt32(obj); else return 0; }
                else return 0;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return 0; }
        }

        public static string Konv_int_ToString(object obj)
        {
            try
            {
                // The value is converted through Int32 and back to text, so "007" comes out as "7"
                // and empty input comes out as "0".
                if (!NullAdat(obj))
                { if (obj.ToString() != string.Empty) return Convert.ToInt32(obj).ToString(); else return 0.ToString(); }
                else return 0.ToString();
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return 0.ToString(); }
        }

        public static Int64 Konv_Int64(object obj)
        {
            try
            {
                // This follows the same pattern as Konv_short, with the Int64 range.
                if (!NullAdat(obj))
                { if (obj.ToString() != string.Empty) return Convert.ToInt64(obj); else return (Int64)0; }
                else return (Int64)0;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return (Int64)0; }
        }

        /// <summary>
        /// Az adott objektumot float-ra konvertálja. Üres objektum esetén 0-t ad vissza
        /// </summary>
        /// <param name="obj">A konvertálandó objektum</param>
        /// <returns></returns>
        public static float Konv_float(object obj)
        {
            try
            {
                // The value is turned into text and parsed with float.Parse, which uses the
                // current culture, so the decimal separator must match that culture; on a failure
                // the message is shown and 0 is returned.
                if (!NullAdat(obj))
                { if (obj.ToString() != "") { if (obj.ToString() != string.Empty) return float.Parse(obj.ToString()); else return 0; } else return 0; }
                else return 0;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return 0; }
        }

        /// <summary>
        /// Az adott objektumot double-ra konvertálja. Üres objektum esetén 0-t ad vissza
        /// </summary>
        /// <param name="obj">A konvertálandó objektum</param>
        /// <returns></returns>
        public static double Konv_double(object obj)
        {
            try
            {
                // Works like Konv_float, but parses with double.Parse.
                if (!NullAdat(obj))
                { if (obj.ToString() != string.Empty) return double.Parse(obj.ToString()); else return 0; }
                else return 0;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return 0; }
        }

        /// <summary>
        /// Az adott objektumot bool-ra konvertálja. Üres objektum esetén false-t ad vissza
        /// </summary>
        /// <param name="obj">A konvertálandó objektum</param>
        /// <returns></returns>
        public static bool Konv_bool(object obj)
        {
            // The checks short-circuit from left to right, so the cast runs only on a non-null,
            // non-empty value. The cast needs a boxed bool, and with no try block here any other
            // type, such as an int 1, throws to the caller.
            if (!NullAdat(obj) && obj.ToString() != string.Empty && (bool)obj != false) return true; else return false;
        }

        /// <summary>
        /// Az adott objektumot stringe konvertálja. Üres objektum esetén string.Empty-t ad vissza
        /// </summary>
        /// <param name="obj">A konvertálndó objektum</param>
        /// <returns></returns>
        public static string Konv_string(object obj)
        {
            try
            {
                // Any non-null value is returned through its own ToString, so numbers and dates
                // use the current culture's format.
                if (!NullAdat(obj))
                    return obj.ToString();
                else
                    return string.Empty;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return string.Empty; }
        }

        public static string Konv_string_Datum(object obj)
        {
            try
            {
                // The value must be a boxed DateTime; a string holding a date fails the cast, is
                // reported, and yields empty text. The output is year, month and day, each
                // followed by a dot.
                if (!NullAdat(obj))
                    return ((DateTime)obj).ToString("yyyy.MM.dd.");
                else
                    return string.Empty;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return string.Empty; }
        }

        public static string Konv_string_IdoPont(object obj)
        {
            try
            {
                // Same as Konv_string_Datum, with a 24-hour hour and minute appended.
                if (!NullAdat(obj))
                    return ((DateTime)obj).ToString("yyyy.MM.dd HH:mm");
                else
                    return string.Empty;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return string.Empty; }
        }

        public static DateTime Konv_datetime(object obj)
        {
            try
            {
                // Unlike the two formatters above, Convert.ToDateTime also accepts date text,
                // parsed in the current culture. Callers can compare the result with
                // DateTime.MinValue to detect empty or failed input.
                if (!NullAdat(obj))
                    return Convert.ToDateTime(obj);
                else
                    return DateTime.MinValue;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return DateTime.MinValue;
            }
        }

        public static string Konv_IgenNem(int ertek)
        {
            try
            {
                if (!NullAdat(ertek))
                {
                    // Looks up the display text for the code in Hallg_IgenNemTabla; a null or
                    // DBNull result becomes empty text through Konv_string.
                    DB adatBazis = new DB();
                    string sql = "SELECT Megnevezes FROM Hallg_IgenNemTabla WHERE Azonosito="+ertek;
                    return Konv_string(adatBazis.SkalarErtekStrSQL(sql));
                }
                else
                {
                    return string.Empty;
                }
            }
            catch (Exception exc)
            {
                // Database errors are shown to the user and turned into empty text.
                Uzen.Hiba(exc.Message);
                return string.Empty;
            }
        }
        #endregion
        
        // További metódusok

        public static Form UrlapAtad(Form fomenu, string urlapNev)
        {
            // MDI children are searched before owned forms, and the first form whose key from
            // UrlapNevKereso equals urlapNev is returned. Null means no open form matched, and the
            // argument must be a frm_Fomenu or the cast throws.
            foreach (Form frm in ((frm_Fomenu)fomenu).MdiChildren)
            {
                if (UrlapNevKereso(frm) == urlapNev)
                {
                    return frm;
                }
            }
            foreach (Form f in ((frm_Fomenu)fomenu).OwnedForms)
            {
                if (UrlapNevKereso( f) == urlapNev) return f;
            }
            return null;
        }

        /// <summary>
        /// Uses the same search and matching as UrlapAtad, but reports only whether a form was
        /// found.
        /// </summary>
        public static bool UrlapNyitva(Form fomenu, string urlapNev)
        {
            foreach (Form frm in ((frm_Fomenu)fomenu).MdiChildren)
            {
                if (UrlapNevKereso(frm) == urlapNev ) return true;
            }
            foreach (Form f in ((frm_Fomenu)fomenu).OwnedForms)
            {
                if (UrlapNevKereso(f) == urlapNev) return true;
            }
            return false;
        }

        /// <summary>
        /// Table forms are keyed by the name of the table they show rather than by the form's Name,
        /// so several instances of one form class, each showing a different table, can be told
        /// apart.
        /// </summary>
        private static string UrlapNevKereso(Form urlap)
        {
            // Külön esetek csak az adatfeltöltőhöz
            if (urlap is frm_FixTabla) return ((frm_FixTabla)urlap).Tabla.Nev;
            else if (urlap is frm_GumiTabla) return ((frm_GumiTabla)urlap).Tabla.Nev;
            else return urlap.Name;
        }

        public static bool AdatTablaNyitva(frm_Fomenu fomenu)
        {
            foreach (Form frm in fomenu.MdiChildren)
            {
                // Forms are recognised by the Name prefixes frm_st, frm_Fix or frm_Gum; the first
                // match in either collection ends the search with true.
                if (frm.Name.Substring(0, 6) == "frm_st" || frm.Name.Substring(0,7)=="frm_Fix" || frm.Name.Substring(0,7)=="frm_Gum") return true;
            }
            foreach (Form frm in Array.FindAll(fomenu.OwnedForms, f => f.Visible)) // Mono: a bezárt üzenetablakok (Name="") is itt maradnak
            {
                if (frm.Name.Substring(0, 6) == "frm_st" || frm.Name.Substring(0, 7) == "frm_Fix" || frm.Name.Substring(0, 7) == "frm_Gum") return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the name of a related table whose form is already open, first checking relations
        /// where tablaNev is in Tabla1 and then where it is in Tabla2. Empty text means none is
        /// open, and "Program hiba" is returned after a reported exception. For example, with a row
        /// (A, B) and the form for B open, calling with A returns "B".
        /// </summary>
        public static string AdatTablaNyithato(string tablaNev, int intkod, int lapkod, frm_Fomenu fomenu)
        {
            try
            {
                DB adatBazis = new DB();
                string strSQL = "Select Tabla2 From def_TablaKapcsolatok Where Tabla1='" + SQLErtek_string(tablaNev.ToString()) + "'";
                DataTable tabla = adatBazis.ListaStrSql(strSQL);
                foreach (DataRow row in tabla.Rows)
                {
                    if (Altalanos.UrlapNyitva(fomenu, Konv_string(row["Tabla2"])) == true)
                    {
                        return row["Tabla2"].ToString();
                    }
                }
                // The reverse direction: each relation is stored once but checked both ways.
                strSQL = "Select Tabla1 From def_TablaKapcsolatok Where Tabla2='" + SQLErtek_string(tablaNev.ToString()) + "'";
                tabla = adatBazis.ListaStrSql(strSQL);
                foreach (DataRow row in tabla.Rows)
                {
                    if (Altalanos.UrlapNyitva(fomenu, Konv_string(row["Tabla1"])) == true)
                    {
                        return row["Tabla1"].ToString();
                    }
                }
                return string.Empty;
            }
            catch (Exception ex)
            { Uzen.Hiba(ex.Message); return "Program hiba"; }
        }

        /// <summary>
        /// Looks for an open table form, either an MDI child or a visible owned form, whose table
        /// has the same Int_id and L_id pair as intkod and lapkod.
        /// </summary>
        public static bool GyerekUrlapNyitva(int intkod, int lapkod, frm_Fomenu fomenu)
        {
            int aktInt = -1;
            int aktLap = -1;
            foreach (Form frm in fomenu.MdiChildren)
            {
                // Both ids are reset for every form, so a form that is neither frm_Fix nor frm_Gum
                // keeps -1 and can only match when both arguments are -1.
                aktInt = -1;
                aktLap = -1;
                // The name prefix decides the cast, so a form with this prefix must be a
                // frm_FixTabla, and one with frm_Gum a frm_GumiTabla, or the cast throws.
                if (frm.Name.Substring(0, 7) == "frm_Fix")
                {
                    aktInt = ((frm_FixTabla)frm).Tabla.Int_id;
                    aktLap = ((frm_FixTabla)frm).Tabla.L_id;
                }
                if (frm.Name.Substring(0, 7) == "frm_Gum")
                {
                    aktInt = ((frm_GumiTabla)frm).Tabla.Int_id;
                    aktLap = ((frm_GumiTabla)frm).Tabla.L_id;
                }
                if (aktInt == intkod && aktLap == lapkod) return true;
            }
            foreach (Form frm in Array.FindAll(fomenu.OwnedForms, f => f.Visible)) // Mono: a bezárt üzenetablakok (Name="") is itt maradnak
            {
                aktInt = -1;
                aktLap = -1;
                if (frm.Name.Substring(0, 7) == "frm_Fix")
                {
                    aktInt = ((frm_FixTabla)frm).Tabla.Int_id;
                    aktLap = ((frm_FixTabla)frm).Tabla.L_id;
                }
                if (frm.Name.Substring(0, 7) == "frm_Gum")
                {
                    aktInt = ((frm_GumiTabla)frm).Tabla.Int_id;
                    aktLap = ((frm_GumiTabla)frm).Tabla.L_id;
                }
                if (aktInt == intkod && aktLap == lapkod) return true;
            }
            return false;
        }

        /// <summary>
        /// Only MDI children are checked, by the form's Name rather than a table name. When one
        /// matches, the user is told that a form may be open only once and false is returned.
        /// </summary>
        public static bool UrlapNyithato(Form fomenu, string urlapNev)
        {
            foreach (Form frm in ((frm_Fomenu)fomenu).MdiChildren)
            {
                if (frm.Name == urlapNev)
                {
                    Uzen.Info("Egy űrlap egyszerre csak 1 példányban nyitható meg!");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Each top-level control is passed to the Control overload, which checks that control's
        /// children and their descendants; the first hit in control order is returned, or null when
        /// none is found.
        /// </summary>
        public static Control VezElemVissza(string elemNev, Form urlap)
        {
            Control ki = null;
            foreach (Control ctrl in urlap.Controls)
            {
                ki = VezElemVissza(elemNev, ctrl);
                if (ki != null) return ki;
            }
            return null;
        }

        public static Control VezElemVissza(string elemNev, Control ctrl)
        {
            // All direct children are compared before any recursion, so a match one level down
            // wins over a same-named control deeper in another branch.
            foreach (Control aktCtrl in ctrl.Controls)
            {
                if (aktCtrl.Name == elemNev) return aktCtrl;
            }
            Control ki;
            foreach (Control aktCtrl in ctrl.Controls)
            {
                // Each child's subtree is then searched depth-first, in collection order.
                ki = VezElemVissza(elemNev, aktCtrl);
                if (ki != null) return ki;
            }
            return null;
        }

    }
}
