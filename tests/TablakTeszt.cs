/*
 * Drives the program's own forms on the five sheets of institution 30000, which Lapok inserts
 * before each case opens the main window. Sheets and tables are opened by invoking their click
 * handlers through Seged's reflection helpers. Dialog fields are filled the same way. Message
 * boxes are recorded and answered by the Uzenetek handler that Valaszok builds. A modal dialog a
 * case wants to drive is taken by its parbeszed callback, which queues the work with BeginInvoke
 * so it runs from the dialog's message loop after the handler has returned. Results are checked
 * against the recorded texts and against columns that Lista reads from the database.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zalvivik;
using zalvivik.Ellenorzes;
using zalvivik.Komponensek;
using zalvivik.Tablak;

using static Tesztek.Seged;

namespace Tesztek
{
    /// <summary>
    /// The tables of a sheet: the sheets' table buttons, fixed tables (save with the base table's
    /// totals, delete, close with changes, a wrong value), elastic tables through their row dialogs,
    /// the programme and sheet pickers and the cell comments, through the program's own forms and
    /// classes on a copy of the built database; then the field rules they rest on.
    /// </summary>
    public class TablakTeszt
    {
        /// <summary>Types a value into a dialog's text box.</summary>
        private static void Ir(Form f, string mezo, string ertek)
        {
            ((Tbx_string)Mezo(f, mezo)).Ertek = ertek;
        }


        /// <summary>
        /// Answers the message boxes: No to a close prompt, Yes otherwise; the progress windows close
        /// themselves; a dialog that <paramref name="parbeszed"/> takes is left to it.
        /// </summary>
        private static Uzenetek Valaszok(Func<Form, bool> parbeszed = null)
        {
            // Each case opens one Uzenetek in a using block, so only the texts shown inside that
            // block are recorded and answered.
            Uzenetek u = new Uzenetek();
            u.Kezelo = f =>
            {
                // Returning without setting DialogResult leaves these windows open until they
                // finish on their own.
                if (f is frm_TblFolyamatok || f is frm_VizsgFolyamat) return;
                // A true result means the callback has taken the dialog and will close it itself,
                // so the default answer below must not be set.
                if (parbeszed != null && parbeszed(f)) return;
                // Reads the newest recorded text. A save-on-close prompt gets No, so closing a
                // changed table discards the changes, as FixTablaTorlesEsBezarasEset relies on;
                // every other prompt, such as a save or delete confirmation, gets Yes.
                DialogResult v = u.Szovegek[u.Szovegek.Count - 1].Contains("Kívánja menteni") ? DialogResult.No : DialogResult.Yes;
                // Setting DialogResult on a form shown with ShowDialog ends that dialog with this
                // result.
                f.DialogResult = v;
            };
            return u;
        }

        /// <summary>The message boxes shown (not the progress windows, dialogs and pickers).</summary>
        private static string Uzenetei(Uzenetek u)
        {
            // Drops the progress windows' texts and the helper dialogs and pickers, so assertions
            // can compare the exact, newline-joined list of real message boxes in the order shown.
            return string.Join("\n", u.Szovegek.FindAll(s => !s.StartsWith("Adatművelet") && !s.StartsWith("Hibavizsgálat")
                && !s.Contains("segédűrlap") && !s.Contains("kiválasztása")).ToArray());
        }

        /// <summary>
        /// Inserts sheets 1 to 5 before the main window exists, since its Load opens the register.
        /// </summary>
        private static frm_Fomenu Fomenu()
        {
            Lapok(30000, 5);
            return Foablak();
        }

        /// <summary>
        /// Returns whatever MDI child is active after the click, so when the click is refused no
        /// new table is returned.
        /// </summary>
        private static Form Tabla(frm_Fomenu fomenu, Form lap, string tabla)
        {
            // The handler name is built from the table name, so a table is reachable only when its
            // sheet has a button handler named btn_<table>_Click.
            Kattint(lap, "btn_" + tabla + "_Click");
            Application.DoEvents();
            return fomenu.ActiveMdiChild;
        }

        /// <summary>Makes the grid row with the given s_id current, as a click on it.</summary>
        private static void Sor(Form f, string grid, int sId)
        {
            // Matches on the s_id column, not on the visible row index, so sorting the grid does
            // not change which row is chosen. Without a match the position stays where it was.
            Dgrd_Alap g = (Dgrd_Alap)Mezo(f, grid);
            DataView v = (DataView)g.DataSource;
            for (int i = 0; i < v.Count; i++)
                if (Convert.ToInt32(v[i]["s_id"]) == sId) g.BindingContext[v].Position = i;
        }

        // Every table button of every sheet type opens its own table (elastic ones in frm_GumiTabla);
        // a second copy, and a table linked to an open one, are refused.
        [Fact] public void TablaGombok() { Futtato.Futtat("TablakTeszt.TablaGombokEset"); }
        /// <summary>
        /// Two passes: first every table of sheet types 1 to 5 is opened once and closed, with no
        /// message allowed; then the duplicate and linked-table refusals are checked on sheet 4.
        /// </summary>
        public static void TablaGombokEset()
        {
            frm_Fomenu fomenu = Fomenu();
            // Collects the names opened, space-separated, with a "g:" prefix for elastic tables.
            // This gives the same form as the query built below.
            string nyitott = "";
            using (Uzenetek u = Valaszok())
            {
                for (int lap = 1; lap <= 5; lap++)
                {
                    Form l = Lap(fomenu, lap);
                    // Gombok also finds buttons nested in panels and group boxes.
                    foreach (Btn_Alap b in Gombok(l))
                    {
                        // Only buttons whose name is "btn_" plus their caption are table buttons;
                        // other buttons on the sheet are skipped.
                        if (b.Name != "btn_" + b.Text) continue;
                        Form t = Tabla(fomenu, l, b.Text);
                        // Any table window other than frm_GumiTabla is cast to frm_FixTabla, so a
                        // button opening some other form makes the case fail with a cast error.
                        nyitott += (nyitott == "" ? "" : " ") + (t is frm_GumiTabla ? "g:" + ((frm_GumiTabla)t).Tabla.Nev
                            : ((frm_FixTabla)t).Tabla.Nev);
                        t.Close();
                    }
                    l.Close();
                }
                // Every table opened above must open and close without a single message box.
                Assert.Equal("", Uzenetei(u));

                Form l4 = Lap(fomenu, 4);
                // The second identical click is refused, and so is a04t04 while a04t04_e is open.
                // Exactly these two texts must appear, in this order.
                Tabla(fomenu, l4, "a04t04_e");
                Tabla(fomenu, l4, "a04t04_e");
                Tabla(fomenu, l4, "a04t04");
                Assert.Equal("Hiba! | A(z) 'a04t04_e' táblázat csak 1 példányban nyitható.\n" +
                    "Hiba! | Az a04t04 táblát nem nyithatja meg, mert kapcsolódik a már megnyitott a04t04_e táblához!", Uzenetei(u));
            }
            // The expected list is every table with TablaSzerkezet 2, marked "g:" when Bovitheto
            // is set, so a table button missing from any sheet, or an extra one, fails the
            // comparison.
            string[] vart = Lista("SELECT CASE WHEN Bovitheto THEN 'g:' ELSE '' END || TablaNev FROM def_Tablak " +
                "WHERE TablaSzerkezet=2 ORDER BY TablaNev").Split(' ');
            string[] kapott = nyitott.Split(' ');
            // Both lists are sorted ordinally, because the button order on the sheets and the SQL
            // ORDER BY collation need not agree.
            Array.Sort(vart, string.CompareOrdinal);
            Array.Sort(kapott, string.CompareOrdinal);
            Assert.Equal(string.Join(" ", vart), string.Join(" ", kapott));
        }

        /// <summary>
        /// Walks the control tree depth first, yielding a button before anything nested inside it,
        /// at any depth.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Btn_Alap> Gombok(Control c)
        {
            foreach (Control g in c.Controls)
            {
                if (g is Btn_Alap) yield return (Btn_Alap)g;
                foreach (Btn_Alap b in Gombok(g)) yield return b;
            }
        }

        // a04t04_e typed in and saved: the base table a04t04 (_e + _u) is recomputed, the save date
        // set and the sheet with its parents marked unchecked, then checked automatically; the header
        // follows the grid scrolled sideways. a04t04 shows the sums and its Frissítés reloads them.
        [Fact] public void FixTablaMentes() { Futtato.Futtat("TablakTeszt.FixTablaMentesEset"); }
        public static void FixTablaMentesEset()
        {
            frm_Fomenu fomenu = Fomenu();
            // Marks every sheet in these four tables as checked beforehand, so the check after the
            // save shows the flags the save and the automatic check left. Afterwards 5 is the only
            // sheet the union lists as checked.
            foreach (string t in new[] { "sta1int", "sta2kar", "sta3kep", "sta4tagokl" })
                new DB().FuttatStrSql("UPDATE " + t + " SET Ellenorizve=1");
            // An old stamp, so any save time written by the save differs from it.
            new DB().FuttatStrSql("UPDATE mentve SET ment_dat='2000-01-01 00:00:00'");
            using (Uzenetek u = Valaszok())
            {
                Form l = Lap(fomenu, 4);
                frm_FixTabla e = (frm_FixTabla)Tabla(fomenu, l, "a04t04_e");
                // Rows 0 and 1 of the data table are s_id 1 and 2, which the query below reads
                // back as 1:10:0 and 2:0:4.
                e.Tabla.TblAdatok.Rows[0]["o01"] = 10;
                e.Tabla.TblAdatok.Rows[1]["o05"] = 4;
                // The confirmation is answered Yes by Valaszok, and the automatic check that
                // follows must report no error.
                Kattint(e, "btn_Ment_Click");
                Assert.Contains("Mentés | Biztosan menti az a04t04_e tábla adatait?", u.Mind);
                Assert.Contains("A vizsgálat nem talált hibát.", u.Mind);
                Assert.Equal("1:10:0 2:0:4", Lista("SELECT s_id || ':' || o01 || ':' || o05 FROM a04t04 WHERE l_id=4 AND s_id<3 ORDER BY s_id"));
                Assert.NotEqual("2000-01-01 00:00:00", Lista("SELECT ment_dat FROM mentve"));
                Assert.Equal("5", Lista("SELECT l_id FROM LajstromUnion WHERE Ellenorizve"));

                DataGrid g = (DataGrid)Mezo(e, "dgrd_adat");
                ((Dgrd_Alap)g).VGorditoSav.Value = 120;
                Assert.Equal(-120, ((Control)Mezo(e, "pnl_fej")).Left);
                e.Close();

                frm_FixTabla alap = (frm_FixTabla)Tabla(fomenu, l, "a04t04");
                Assert.Equal(10, Convert.ToInt32(alap.Tabla.TblAdatok.Rows[0]["o01"]));
                // Changes only the _u half behind a04t04. After Frissítés, the base value is 10
                // from _e plus 5 from _u, giving 15.
                new DB().FuttatStrSql("UPDATE a04t04_u SET o01=5 WHERE l_id=4 AND s_id=1");
                Kattint(alap, "btn_Frissit_Click");
                Assert.Equal(15, Convert.ToInt32(alap.Tabla.TblAdatok.Rows[0]["o01"]));
            }
        }

        // a03t15: row 6 totals rows 1, 2 and 4 while typing; a negative number is refused and put back;
        // Törlés zeroes the cells without saving, and closing with changes asks (No: nothing saved).
        [Fact] public void FixTablaTorlesEsBezaras() { Futtato.Futtat("TablakTeszt.FixTablaTorlesEsBezarasEset"); }
        /// <summary>
        /// Works on a03t15 of sheet 3. It saves values, clears the table in memory, then closes and
        /// answers No, and checks that the database still holds the saved values.
        /// </summary>
        public static void FixTablaTorlesEsBezarasEset()
        {
            frm_Fomenu fomenu = Fomenu();
            using (Uzenetek u = Valaszok())
            {
                frm_FixTabla t = (frm_FixTabla)Tabla(fomenu, Lap(fomenu, 3), "a03t15");
                DataTable d = t.Tabla.TblAdatok;
                d.Rows[0]["o01"] = 12;
                d.Rows[1]["o01"] = 3;
                d.Rows[2]["o01"] = 50;
                d.Rows[3]["o01"] = 100;
                // Row 6 (index 5) totals rows 1, 2 and 4 as they are typed: 12 + 3 + 100 = 115,
                // while row 3's 50 is not counted.
                Assert.Equal(115, Convert.ToInt32(d.Rows[5]["o01"]));
                // A negative value in row 2's o02 is refused with the message naming cell s02o02,
                // and the cell is put back to 0.
                d.Rows[1]["o02"] = -5;
                Assert.Equal("Hiba! | (s02o02) Az értéknek 0 és 9999999 közé kell esnie.", Uzenetei(u));
                Assert.Equal(0, Convert.ToInt32(d.Rows[1]["o02"]));
                // Saves 12, 3, 50, 100 and the total 115, which the final query reads back.
                Kattint(t, "btn_Ment_Click");

                // Törlés zeroes the cells, including the total, and marks the table changed
                // without writing to the database.
                Kattint(t, "btn_Torol_Click");
                Assert.Contains("Tartalom törlése | Biztosan törli a tábla tartalmát?", u.Mind);
                Assert.Equal("0 0 0", d.Rows[0]["o01"] + " " + d.Rows[3]["o01"] + " " + d.Rows[5]["o01"]);
                Assert.True(t.Tabla.AdatModosult);
                // The save prompt gets No from Valaszok, so the form closes and is disposed with
                // nothing saved.
                t.Close();
                Assert.Contains("Adatmentés | Kívánja menteni a(z) 'a03t15' táblázat adatait?", u.Mind);
                Assert.True(t.IsDisposed);
            }
            // Row 5 was never set, so it reads 0. The zeroing by Törlés did not reach the
            // database.
            Assert.Equal("12 3 50 100 0 115", Lista("SELECT o01 FROM a03t15 WHERE l_id=3 ORDER BY s_id"));
        }

        // a04t40 through its row dialog: a new row (Ausztria) with more women than the total is
        // refused, then saved; modified; the fixed total row refuses changes; the row is deleted.
        [Fact] public void GumiTablaSorok() { Futtato.Futtat("TablakTeszt.GumiTablaSorokEset"); }
        /// <summary>
        /// lepes counts openings of the row dialog, so the first opening adds a row and the second
        /// modifies it.
        /// </summary>
        public static void GumiTablaSorokEset()
        {
            frm_Fomenu fomenu = Fomenu();
            int lepes = 0;
            string osszesen = "";
            using (Uzenetek u = Valaszok(f =>
            {
                if (!(f is frm_a04t40_k)) return false;
                // Queued, so the fields are filled from the open dialog's message loop rather than
                // inside the handler that reports its opening.
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    if (lepes++ == 0)
                    {
                        ((Cbx_int)Mezo(f, "cbx_o01")).Ertek = 40;
                        Ir(f, "tbx_o02", "3");
                        Ir(f, "tbx_o05", "5");
                        // The first Felvitel has 9 in o11, more than the total, and is refused.
                        // After o11 is set to 6, the Felvitel below is accepted.
                        Ir(f, "tbx_o11", "9");
                        Kattint(f, "btn_felvitel_Click");
                        Ir(f, "tbx_o11", "6");
                    }
                    else
                    {
                        // Reads the total before o02 changes. The saved o10 follows o02 + o05: 3 +
                        // 5 = 8 at first, then 4 + 5 = 9.
                        osszesen = ((Tbx_string)Mezo(f, "tbx_o10")).Ertek;
                        Ir(f, "tbx_o02", "4");
                    }
                    Kattint(f, "btn_felvitel_Click");
                }));
                // Tells Valaszok the dialog is taken, so it is not closed with Yes before the
                // queued work runs.
                return true;
            }))
            {
                frm_GumiTabla t = (frm_GumiTabla)Tabla(fomenu, Lap(fomenu, 4), "a04t40");
                Kattint(t, "btn_UjSor_Click");
                Assert.Equal("Hiba! | A nő mező nem lehet nagyobb, mint az összesen!", Uzenetei(u));
                // Row 1, with an empty o01, is the total row, and it repeats the one data row's
                // values.
                Assert.Equal("1::3:8:6 2:40:3:8:6", A04t40());
                Assert.Equal(2, t.Tabla.TblAdatok.Rows.Count);

                Sor(t, "dgrd_adat", 2);
                Kattint(t, "btn_Modosit_Click");
                Assert.Equal("8", osszesen);
                Assert.Equal("1::4:9:6 2:40:4:9:6", A04t40());

                // Clears the recorded texts so the assertion below sees only the messages of the
                // refused and performed row operations.
                u.Szovegek.Clear();
                // The total row s_id 1 can neither be modified nor deleted. Row 2 is deleted after
                // its confirmation.
                Sor(t, "dgrd_adat", 1);
                Kattint(t, "btn_Modosit_Click");
                Kattint(t, "btn_Torol_Click");
                Sor(t, "dgrd_adat", 2);
                Kattint(t, "btn_Torol_Click");
                Assert.Equal("Info | A sor nem módosítható.\nInfo | A sor nem törölhető.\n" +
                    "Sortörlés | Biztosan törölni szeretné a kijelölt sort?\nInfo | A sor törlése befejeződött.", Uzenetei(u));
                // With the only data row gone, the total row falls to zeros.
                Assert.Equal("1::0:0:0", A04t40());
            }
        }

        private static string A04t40()
        {
            // ifnull turns the total row's empty o01 into an empty field, so it reads "1::…".
            return Lista("SELECT s_id || ':' || ifnull(o01, '') || ':' || o02 || ':' || o10 || ':' || o11 FROM a04t40 WHERE l_id=4 ORDER BY s_id");
        }

        // a04t01, a pair of rows: the programmes picked with frm_SzakValaszto (name search, level,
        // no row, the teacher question) set the level and the enabled states; "the 2nd row equals the
        // 1st" disables row 2 and copies it on Felvitel. Opened again, row 1's programme type changes.
        [Fact] public void SzakparValasztassal() { Futtato.Futtat("TablakTeszt.SzakparValasztassalEset"); }
        /// <summary>
        /// valasztas counts openings of the programme picker. The first opening also tests the
        /// search, and the second just picks by name.
        /// </summary>
        public static void SzakparValasztassalEset()
        {
            frm_Fomenu fomenu = Fomenu();
            // szurt records the picker's row counts; allapot records field values and enabled
            // states, first after the pair is set up and again when it is reopened.
            string allapot = "", szurt = "";
            int valasztas = 0;
            using (Uzenetek u = Valaszok(f =>
            {
                if (f is frm_SzakValaszto)
                {
                    f.BeginInvoke(new MethodInvoker(() =>
                    {
                        Tbx_string nev = (Tbx_string)Mezo(f, "tbx_Szak");
                        DataView v = (DataView)((Dgrd_Alap)Mezo(f, "dgrd_Szakok")).DataSource;
                        if (valasztas++ == 0)
                        {
                            // A search for "zzz" finds nothing, and OK gives the "Hiányzó rekord!"
                            // warning. The next search for "angl" finds 2 rows, and level 7
                            // narrows them to 1.
                            nev.Ertek = "zzz";
                            Kattint(f, "btn_OK_Click");
                            nev.Ertek = "angl";
                            szurt += v.Count;
                            ((Cbx_int)Mezo(f, "cbx_KepzesSzint")).Ertek = 7;
                            szurt += " " + v.Count;
                        }
                        else
                            nev.Ertek = "jog";
                        // OK on the chosen row returns to the pair dialog. For one of the two
                        // picks, the teacher question is asked and answered Yes.
                        Kattint(f, "btn_OK_Click");
                    }));
                    return true;
                }
                if (!(f is frm_a04t01_k)) return false;
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    // A non-empty allapot means the pair dialog is being opened a second time, for
                    // the saved pair.
                    if (allapot != "")
                    {
                        // the saved pair opened again: the programme type of row 1 can be changed
                        allapot += " " + ((Tbx_string)Mezo(f, "tbx_s1o07")).Ertek + ((Control)Mezo(f, "gbx_s1o04")).Enabled;
                        ((frm_a04t01_k)f).s1o04Ertek = 2;
                        Kattint(f, "btn_Felvitel_Click");
                        return;
                    }
                    ((RadioButton)Mezo(f, "rdb_2sorvan")).Checked = true;
                    Kattint(f, "btn_s1_SzakValasztas_Click");
                    Kattint(f, "btn_s2_SzakValasztas_Click");
                    ((Chk_bool)Mezo(f, "chk_1es2ugyanaz")).Ertek = true;
                    allapot = ((Tbx_string)Mezo(f, "tbx_s1o07")).Ertek + ((Chk_bool)Mezo(f, "chk_s1o06")).Ertek
                        + ((Control)Mezo(f, "gbx_s1o04")).Enabled + " " + ((Tbx_string)Mezo(f, "tbx_s2o07")).Ertek
                        + ((Control)Mezo(f, "gpb_s2o01")).Enabled + ((Control)Mezo(f, "pnl_s2_adatok")).Enabled;
                    ((Cbx_short)Mezo(f, "cbx_s1o01")).Ertek = 1;
                    ((Cbx_int)Mezo(f, "cbx_s1o03")).Ertek = 2;
                    Ir(f, "tbx_s1o09", "10");
                    Ir(f, "tbx_s1o16", "10");
                    Ir(f, "tbx_s1o19", "5");
                    Ir(f, "tbx_s1o22", "6");
                    Ir(f, "tbx_s1o25", "6");
                    // Felvitel saves both rows. Both carry sorparid 1, with o02 numbering them 1
                    // and 2. Row 2 receives row 1's o01, o03, o09 and o19 but keeps its own
                    // programme in o05 and o07.
                    Kattint(f, "btn_Felvitel_Click");
                }));
                return true;
            }))
            {
                frm_GumiTabla t = (frm_GumiTabla)Tabla(fomenu, Lap(fomenu, 4), "a04t01");
                Kattint(t, "btn_UjSor_Click");
                // The warning comes from the empty "zzz" search, and the question from the teacher
                // programme. No other message box may appear.
                Assert.Equal("Figyelmeztetés | Hiányzó rekord!\nTanárszak | A kiválasztott szak tanári szak?", Uzenetei(u));
                Assert.Equal("2 1", szurt);
                // Reopening row s_id 2 opens the pair dialog again. There row 1's o04 is changed
                // to 2, while row 2 keeps 1.
                Sor(t, "dgrd_adat", 2);
                Kattint(t, "btn_Modosit_Click");
                Assert.Equal("bTrueTrue oFalseFalse bTrue", allapot);
            }
            Assert.Equal("1:1:1:2:2:5:t:7:10:10:5 1:2:1:2:1:7:-:8:10:10:5", Lista(
                "SELECT sorparid || ':' || o02 || ':' || o01 || ':' || o03 || ':' || o04 || ':' || o05 || ':' || o06 || ':' " +
                "|| o07 || ':' || o09 || ':' || o15 || ':' || o19 FROM a04t01 WHERE l_id=4 ORDER BY s_id"));
        }

        // frm_AdatlapValaszto: the tagozat sheets of one training site, then of every site; OK
        // returns the chosen sheet; with no sheet to choose, OK says so.
        [Fact] public void AdatlapValaszto() { Futtato.Futtat("TablakTeszt.AdatlapValasztoEset"); }
        /// <summary>
        /// Adds a second training site 30102 under the faculty (sheet 2). It becomes sheet 6, and a
        /// tagozat-2 sheet under it becomes sheet 7.
        /// </summary>
        public static void AdatlapValasztoEset()
        {
            Lapok(30000, 5);
            AdatlapMuveletek.AdatlapBeszuras(3, 30000, 2, 30102, 0);
            AdatlapMuveletek.AdatlapBeszuras(4, 30000, 6, 30102, 2);
            string sorok = "";
            using (Uzenetek u = Valaszok(f =>
            {
                if (!(f is frm_AdatlapValaszto)) return false;
                f.BeginInvoke(new MethodInvoker(() =>
                {
                    DataView v = (DataView)((Dgrd_Alap)Mezo(f, "dgrd_Adatlapok")).DataSource;
                    sorok += (sorok == "" ? "" : " ") + v.Count;
                    // Selects the last listed sheet before OK. With no rows, OK only shows a
                    // message, so the dialog is closed here and returns Cancel.
                    if (v.Count > 0) ((Dgrd_Alap)Mezo(f, "dgrd_Adatlapok")).BindingContext[v].Position = v.Count - 1;
                    Kattint(f, "btn_OK_Click");
                    if (v.Count == 0) f.Close();
                }));
                return true;
            }))
            {
                // Sheet type 4 limited to site 30101 lists 1 sheet, which is sheet 4.
                frm_AdatlapValaszto a = new frm_AdatlapValaszto(4, 30101);
                Assert.Equal(DialogResult.OK, a.ShowDialog());
                Assert.Equal("4 4 sta4tag nappali 1", a.L_id + " " + a.LapTipKod + " " + a.LapTipNev + " " + a.TagozatNev + " " + a.Azonosito);
                // Without a site, the type 4 sheets of every site are listed (2). The last one is
                // sheet 7, whose tagozat name is levelező.
                a = new frm_AdatlapValaszto(4);
                a.ShowDialog();
                Assert.Equal("7 levelező", a.L_id + " " + a.TagozatNev);
                // No graduates sheet exists under 30102, so the list is empty and the dialog ends
                // with Cancel.
                a = new frm_AdatlapValaszto(5, 30102);
                Assert.Equal(DialogResult.Cancel, a.ShowDialog());
                Assert.Equal("Info | Hiányzó rekord.", Uzenetei(u));
                // The row counts per opening: 1 for site 30101, 2 for every site, and 0 for 30102.
                Assert.Equal("1 2 0", sorok);
            }
        }

        // Eszközök / Megjegyzés: a comment on a03t39 s02 o01 of sheet 3 and one on the whole table
        // (no value); a second one on the same cell is refused; the first is modified, the second deleted.
        [Fact] public void Megjegyzesek() { Futtato.Futtat("TablakTeszt.MegjegyzesekEset"); }
        /// <summary>
        /// Inserts a cell comment and a whole-table comment on sheet 3, checks the duplicate
        /// refusal, then modifies the first and deletes the second.
        /// </summary>
        public static void MegjegyzesekEset()
        {
            frm_Fomenu fomenu = Fomenu();
            using (Uzenetek u = Valaszok())
            {
                Kattint(fomenu, "mnuMegjegyzes_Click");
                Application.DoEvents();
                frm_Megjegyzes m = (frm_Megjegyzes)fomenu.ActiveMdiChild;
                Kattint(m, "btn_uj_Click");
                ((ComboBox)Mezo(m, "cbx_LapKod")).SelectedIndex = 2;
                ((Cbx_string)Mezo(m, "cbx_TablaNev")).Ertek = "a03t39";
                ((Cbx_int_szamsor)Mezo(m, "cbx_Sor")).Ertek = 2;
                ((Cbx_int_szamsor)Mezo(m, "cbx_Oszlop")).Ertek = 1;
                Ir(m, "tbx_Ertek", "5");
                Ir(m, "tbx_Kiegeszites", "becsult adat");
                Kattint(m, "btn_beszur_Click");
                Kattint(m, "btn_uj_Click");
                Ir(m, "tbx_Ertek", "6");
                // The same cell again, so the insert is refused and only one comment exists for
                // it.
                Kattint(m, "btn_beszur_Click");
                Assert.Equal("Info | Már van megjegyzés ehhez az adatmezőhöz, válassza a módosítást!", Uzenetei(u));
                ((Cbx_int_szamsor)Mezo(m, "cbx_Sor")).Ertek = 0;
                ((Cbx_int_szamsor)Mezo(m, "cbx_Oszlop")).Ertek = 0;
                Kattint(m, "btn_uj_Click");
                Assert.True(((Tbx_string)Mezo(m, "tbx_Ertek")).ReadOnly);
                Ir(m, "tbx_Kiegeszites", "teljes tabla");
                Kattint(m, "btn_beszur_Click");
                // Ordered by cella, so the s00o00 comment comes first. Its empty value shows
                // through ifnull.
                Assert.Equal("3:a03t39s00o00::teljes tabla 3:a03t39s02o01:5:becsult adat", Megjegyzes());

                Sor(m, "dgrd_Megjegyzesek", "a03t39s02o01");
                Kattint(m, "btn_modosit_Click");
                Ir(m, "tbx_Ertek", "7");
                Ir(m, "tbx_Kiegeszites", "javitott");
                Kattint(m, "btn_beszur_Click");
                Sor(m, "dgrd_Megjegyzesek", "a03t39s00o00");
                // The delete confirmation gets Yes, so only the modified cell comment remains.
                Kattint(m, "btn_Torol_Click");
                Assert.Contains("Törlés | Biztosan törölni akarja a megjegyzést?", u.Mind);
                Assert.Equal("3:a03t39s02o01:7:javitott", Megjegyzes());
            }
        }

        private static string Megjegyzes()
        {
            return Lista("SELECT l_id || ':' || cella || ':' || ifnull(ertek, '') || ':' || kieg FROM megjegyzes ORDER BY cella");
        }

        /// <summary>
        /// Same as the s_id version, but matches the comment grid's cella text. As there, the last
        /// matching row wins and no match leaves the position unchanged.
        /// </summary>
        private static void Sor(Form f, string grid, string cella)
        {
            Dgrd_Alap g = (Dgrd_Alap)Mezo(f, grid);
            DataView v = (DataView)g.DataSource;
            for (int i = 0; i < v.Count; i++)
                if (v[i]["cella"].ToString() == cella) g.BindingContext[v].Position = i;
        }

        // The field rules of the tables and dialogs (Vizsgalatok.MezoEllenorzes): numbers, postcodes,
        // texts and required choices.
        [Fact] public void MezoSzabalyok() { Futtato.Futtat("TablakTeszt.MezoSzabalyokEset"); }
        public static void MezoSzabalyokEset()
        {
            // Each case shows the message text MezoEllenorzes returns, empty when the value
            // passes. The name in the last argument prefixes each message in brackets.
            MezoInfo szam = new MezoInfo(true, false, 1, 0, 9999999, "sz");
            Assert.Equal("", Vizsgalatok.MezoEllenorzes(szam, "15"));
            Assert.Equal("(sz) Nem megfelelő karakter! ", Vizsgalatok.MezoEllenorzes(szam, "1x5"));
            // With the 0–9999999 range, at most 7 digits are allowed, so 8 digits are refused
            // before any range check.
            Assert.Equal("(sz) Az érték minimum 0 maximum 7 számjegyű lehet.", Vizsgalatok.MezoEllenorzes(szam, "12345678"));
            Assert.Equal("(sz) Az értéknek 0 és 9999999 közé kell esnie.", Vizsgalatok.MezoEllenorzes(szam, -5));
            // The decimal separator comes from the current culture, so these values parse the same
            // way under any regional setting.
            string tj = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            // Three decimals with a non-zero last digit are refused with a limit of 2, while "1" +
            // separator + "500" passes.
            Assert.Equal("(sz) Túl sok tizedes jegy (Max:2)", Vizsgalatok.MezoEllenorzes(szam, "1" + tj + "555"));
            Assert.Equal("", Vizsgalatok.MezoEllenorzes(szam, "1" + tj + "500"));
            Assert.Equal("", Vizsgalatok.MezoEllenorzes(new MezoInfo(true, false, 11, 0, 9999999, "f"), "12" + tj + "5"));
            // With the second argument true, an empty text is refused as required.
            Assert.Equal("(k) A mező kitöltése kötelező.", Vizsgalatok.MezoEllenorzes(new MezoInfo(true, true, 15, 0, 99999, "k"), ""));
            MezoInfo irsz = new MezoInfo(true, false, 6, 4, 4, "i");
            // With 4 and 4 as the limits, a postcode needs exactly 4 characters, and all of them
            // must be digits.
            Assert.Equal("(i) Az irányítószám 4 számjegyből állhat!", Vizsgalatok.MezoEllenorzes(irsz, "403"));
            Assert.Equal("(i) Az irányítószámban csak szám szerepelhet!", Vizsgalatok.MezoEllenorzes(irsz, "40a2"));
            // Text with a maximum of 5 characters: "hatos!" has 6 and is refused.
            Assert.Equal("(t) Nem megfelelő szöveghossz (Maximálisan megengedett:5)",
                Vizsgalatok.MezoEllenorzes(new MezoInfo(true, false, 3, 0, 5, "t"), "hatos!"));
            // For this required choice, -1 counts as no choice and is refused like an empty field.
            Assert.Equal("(o) A mező kitöltése kötelező.", Vizsgalatok.MezoEllenorzes(new MezoInfo(true, true, 17, 0, 0, "o"), -1));
        }
    }
}
