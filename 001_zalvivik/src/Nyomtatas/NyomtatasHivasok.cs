/*
 * Prints report data for an institution (identified by an integer code) and its sheets. The data
 * comes from database views through DB.ListaStrSql, and each report is filled, printed and
 * disposed in a using block. AdatlapNyomtatas looks up the tables of a sheet type in def_Tablak
 * and sends each one to one of three printers: a hidden fixed-table form, a per-table report
 * chosen by name, or the STA printers for tables whose names start with "st". IntezmenyNyomtatas
 * runs AdatlapNyomtatas for every sheet listed in Lajstromunion. Most methods catch their own
 * exceptions and show them through Uzen.Hiba, so one failed print does not stop a batch.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using zalvivik.Tablak;
using zalvivik.Komponensek;
using System.Collections;

namespace zalvivik.Nyomtatas
{
    /// <summary>
    /// Holds only static printing entry points; nothing is stored between calls, so each call opens
    /// its own DB object and reloads its data.
    /// </summary>
    public class NyomtatasHivasok
    {
        /// <summary>
        /// Empty constructor; every member is static and is called without an instance.
        /// </summary>
        public NyomtatasHivasok()
        { }
        
        /// <summary>
        /// Nyomtatja a hibalistát
        /// </summary>
        public static bool HibaListaNyomtas(int intkod)
        {
            // Created outside the try block, so the catch below handles failures from the query
            // and the report but not from this constructor.
            DB adatb = new DB();
            try
            {
                string strSQL = "select * from ne_HibaListaNyomtatas";
                // The Intezmeny is built before the query so its FormazottAzonosito can go into
                // the int_id report parameter.
                Intezmeny intez = new Intezmeny(intkod);
                DataTable tablaAdatok=adatb.ListaStrSql(strSQL);
                using (prt_hibalista rep = new prt_hibalista())
                {
                    // Unlike LajstromNyomtas, this report takes only the formatted identifier, not
                    // the institution name.
                    rep.SetParameterValue("int_id", intez.FormazottAzonosito);

                    rep.SetDataSource(tablaAdatok);
                    rep.PrintToPrinter(1, false, 0, 0);
                }
                return true;
            }
            catch (Exception ex)
            {
                // On any failure the message is shown to the user and false is returned; nothing
                // is rethrown.
                Uzen.Hiba(ex.Message);
                return false;
            }
            
        }

        /// <summary>
        /// Nyomtatja a rövidítés listát
        /// </summary>
        public static bool RoviditesNyomtas()
        {
            DB adatb = new DB();
            try
            {
                string strSQL = "select * from ne_roviditesek";
                // Rows are changed in memory only; nothing is written back to ne_roviditesek.
                DataTable tablaAdatok = adatb.ListaStrSql(strSQL);
                ArrayList Insertekkel = new ArrayList();
                for (int i = 0; i < tablaAdatok.Rows.Count; i++)
                {
                    // The (string) casts throw if a column holds DBNull; the catch below then
                    // shows the error and returns false without printing.
                    tablaAdatok.Rows[i]["Felirat"] = ((string)tablaAdatok.Rows[i]["Felirat"]).Replace("&", " ");
                    tablaAdatok.Rows[i]["TeljesFelirat"] = ((string)tablaAdatok.Rows[i]["TeljesFelirat"]).Replace("&", " ");
                    // The comparison runs after both columns have had "&" replaced by a space, so
                    // "A&B" and "A B" count as equal and the row is dropped because the
                    // abbreviation adds nothing.
                    if ((string)tablaAdatok.Rows[i]["Felirat"] == (string)tablaAdatok.Rows[i]["TeljesFelirat"])
                        tablaAdatok.Rows.RemoveAt(i--);
                }               
                using (prt_roviditesek rep = new prt_roviditesek())
                {
                    rep.SetDataSource(tablaAdatok);
                    rep.PrintToPrinter(1, false, 0, 0);
                }
                return true;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return false;
            }        
        }

        /// <summary>
        /// Nyomtatja a lajstromot
        /// </summary>
        public static bool LajstromNyomtas(int intkod)
        {
            DB adatb = new DB();
            try
            {
                // Both int_id and int_nev come from this one Intezmeny lookup for the given code.
                Intezmeny intez = new Intezmeny(intkod);
                // The view is read without a filter, so the lajstrom prints whatever
                // lajstrom_report currently returns; intkod only affects the header parameters.
                string strSQL = "select * from  lajstrom_report";
                DataTable tablaAdatok = adatb.ListaStrSql(strSQL);

                using (prt_lajstrom rep = new prt_lajstrom())
                {
                    rep.SetDataSource(tablaAdatok);
                    rep.SetParameterValue("int_id", intez.FormazottAzonosito);
                    rep.SetParameterValue("int_nev", intez.Nev);
                    rep.PrintToPrinter(1, false, 0, 0);
                }
                return true;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Nyomtatja a fix adatlapot
        /// </summary>
        private static void FixTablaNyomtatas(frm_Fomenu fomenu, string tablaNev, int intkod, int lapkod)
        {
            frm_FixTabla fix=null;
            try
            {
                // The form is shown minimized before its print handler runs, then closed and
                // disposed at once, so printing a fixed table does not leave a visible window.
                fix = new frm_FixTabla(fomenu, tablaNev, intkod, lapkod);
                fix.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                fix.Show();
                // The print routine is called directly with null sender and event arguments, as an
                // event handler would be.
                fix.TablaNyomtatas(null, null);
                fix.Close();
                fix.Dispose();
            }
            catch (Exception ex)
            {
                // The form is disposed only if construction succeeded; errors are reported but not
                // returned, so AdatlapNyomtatas goes on with the next table.
                if (fix != null)
                    fix.Dispose();
                Uzen.Hiba(ex.Message);
            }            
        }

        /// <summary>
        /// Nyomtatja a bővíthető adatlapot
        /// </summary>
        public static bool GumiTablaNyomtatas(int intkod, int lapkod, string TablaNev, bool uzenet)
        {
            DB adatb = new DB();
            try
            {
                // Reads rows of the ne_ view for the table that belong to this institution and
                // sheet, ordered by s_id so report rows keep their entry order.
                string strSQL = "select * from ne_" + TablaNev + " where int_id=" + intkod.ToString() + " and l_id=" + lapkod.ToString()+" order by s_id";
                // The query runs before the name is matched, so an unknown table name still
                // queries ne_<name>; if that view is missing, the catch returns false.
                DataTable tablaAdatok = adatb.ListaStrSql(strSQL);
                // The match is case-insensitive because the name is lowered first; StaNyomtatas
                // matches case-sensitively.
                switch (TablaNev.ToLower())
                {
                    case "a04t01":
                        {
                            using (prt_a04t01 rep = new prt_a04t01())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                // The header joins the identifier, sheet code and name: with
                                // identifier X, sheet 3 and name N it reads "[ X ] - [ Lap: 3 ] -
                                // [N ]", with no space before the name.
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;
                        }
                    case "a04t02":
                        {
                            using (prt_a04t02 rep = new prt_a04t02())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;
                        }
                    case "a03t17":
                        {
                            using (prt_a03t17 rep = new prt_a03t17())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;
                        }
                    case "a03t19":
                        {
                            using (prt_a03t19 rep = new prt_a03t19())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;
                        }
                    case "a03t20":
                        {
                            using (prt_a03t20 rep = new prt_a03t20())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;
                        } 
                    case "a04t03":
                        {
                            using (prt_a04t03 rep = new prt_a04t03())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;
                        }                    
                    case "a04t10":
                        {
                            using (prt_a04t10 rep = new prt_a04t10())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;                            
                        }                    
                    case "a04t13":
                        {
                            using (prt_a04t13 rep = new prt_a04t13())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;
                        }
                    case "a04t40":
                        {
                            using (prt_a04t40 rep = new prt_a04t40())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;
                        }
                    case "a04t41":
                        {
                            using (prt_a04t41 rep = new prt_a04t41())
                            {
                                rep.SetDataSource(tablaAdatok);
                                Intezmeny intez = new Intezmeny(intkod);
                                rep.SetParameterValue("int_adatok", "[ " + intez.FormazottAzonosito + " ] - [ Lap: " + lapkod + " ] - [" + intez.Nev + " ]");
                                rep.PrintToPrinter(1, false, 0, 0);
                            }
                            break;
                        }                        
                    // An unlisted table prints nothing, but the method still shows the completion
                    // message (if requested) and returns true.
                    default:
                        break;
                }
                // AdatlapNyomtatas passes false here so that a multi-table print does not show a
                // message after every table.
                if (uzenet)
                    Uzen.Info("A nyomtatás befejeződött.");
                return true;

            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Nyomtatja az a1 STA adatlapot
        /// </summary>
        private static bool StaNyomtatas(string tablaNev, int int_id, int l_id)
        {
            bool ok = false;
            // Only these exact lower-case names print; any other name leaves ok false, and
            // AdatlapNyomtatas ignores the result.
            switch (tablaNev)
            {
                case "sta1int":
                    {
                        // Each case loads the table's data object for the institution and sheet,
                        // then hands it to the matching prt_StaTabla method, whose result becomes
                        // the return value.
                        Sta1Adatok sta1 = new Sta1Adatok(int_id, l_id);
                        ok = prt_StaTabla.PrintSta1Int(sta1);
                        break;
                    }
                case "sta2kar":
                    {
                        Sta2Adatok sta2 = new Sta2Adatok(int_id, l_id);
                        ok = prt_StaTabla.PrintSta2Kar(sta2);
                        break;
                    }
                case "sta3kep":
                    {
                        Sta3Adatok sta3 = new Sta3Adatok(int_id, l_id);
                        ok = prt_StaTabla.PrintSta3Kep(sta3);
                        break;
                    }
                case "sta4tag":
                    {
                        Sta4Adatok sta4tag = new Sta4Adatok(int_id, l_id);
                        ok = prt_StaTabla.PrintSta4Tag(sta4tag);
                        break;
                    }
                case "sta4tagokl":
                    {
                        Sta4OklAdatok sta4ok = new Sta4OklAdatok(int_id, l_id);
                        ok = prt_StaTabla.PrintSta4TagOkl(sta4ok);
                        break;
                    }            
            }
            return ok;
        }

        /// <summary>
        /// Nyomtatja a kitöltött adatlapokat
        /// </summary>
        public static void AdatlapNyomtatas(frm_Fomenu fomenu,bool lajstromNyomtatas, string ptablaNev, int intkod, int lapkod, int lapTipKod)
        {
            try
            {
                // With lajstromNyomtatas false, the tables of the sheet type are printed; with
                // true, only the lajstrom for the main form's institution is printed and intkod,
                // lapkod and ptablaNev are ignored.
                if (!lajstromNyomtatas)
                {
                    DB adatb = new DB();
                    string tablaNev = "";
                    // Only tables with Tablaszerkezet 1 or 2 of the given sheet type are chosen;
                    // Bovitheto decides between fixed and expandable printing below.
                    string strSQL = "SELECT TablaNev , Bovitheto  From def_Tablak WHERE Tablaszerkezet IN (1,2) and LapTipKod= " + lapTipKod;
                    if (ptablaNev != "-")
                        strSQL += " AND TablaNev= '" + (ptablaNev ?? "").Replace("'", "''") +"'";
                    else
                        if (lapTipKod == 1)
                            LajstromNyomtas(intkod);

                    DataTable tablak = adatb.ListaStrSql(strSQL);
                    foreach (DataRow R in tablak.Rows)
                    {
                        tablaNev = R["TablaNev"].ToString();
                        // The "st" prefix sends a table to the STA printers; a name shorter than
                        // two characters makes Substring throw, which the outer catch reports and
                        // which ends the loop.
                        if (tablaNev.Substring(0, 2) != "st")
                        {
                            // Ha nem bővíthető a tábla, akkor fix tábla nyomtatás
                            if (!((bool)R["Bovitheto"]))
                                FixTablaNyomtatas(fomenu,tablaNev, intkod, lapkod);
                            else
                                GumiTablaNyomtatas(intkod, lapkod, tablaNev, false);
                        }
                        else StaNyomtatas(tablaNev, intkod, lapkod);
                    }
                }
                else
                {
                    // On failure the user sees LajstromNyomtas's own exception message first and
                    // then this general error message.
                    if (NyomtatasHivasok.LajstromNyomtas(fomenu.Int_id))
                        Uzen.Info("A lajstrom nyomtatása befejeződött.");
                    else 
                        Uzen.Hiba("A lajstrom nyomtatása során hiba lépett fel!");
                }
             }
            catch(Exception ex)
            {
                // An exception here stops the remaining tables of this sheet; the general message
                // is shown first, then the exception text.
                Uzen.Hiba("A nyomtatás során hiba lépett fel!");
                Uzen.Hiba(ex.Message);
            }
        }

        /// <summary>
        /// Intézmény kitöltött táblák nyomtatása
        /// </summary>
        public static void IntezmenyNyomtatas(frm_Fomenu fomenu)
        {
            try
            { 
                DB adatb=new DB();
                // Sheet codes are read in ascending order, so sheets print in l_id order.
                string strSQL = "Select l_id from Lajstromunion ORDER BY l_id";
                DataTable tablak = adatb.ListaStrSql(strSQL);
                foreach (DataRow R  in tablak.Rows)
                    AdatlapNyomtatas(fomenu, false, "-", fomenu.Int_id, Altalanos.Konv_int(R["l_id"]), AdatlapMuveletek.AdatLapTipusSzam(Altalanos.Konv_int(R["l_id"])));
            }
            catch (Exception ex)
            {
                // Only reached if the Lajstromunion query or the loop itself fails; in that case
                // no sheets, or only part of them, are printed.
                Uzen.Hiba(ex.Message);
            }
        }
    }
}
