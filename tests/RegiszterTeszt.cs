/*
 * Drives the program's own windows and checks what they leave in the database. Each [Fact] passes
 * its case's name to Futtato.Futtat, and the static ...Eset method does the work. A case builds
 * the main window with Fomenu, calls event handlers by name with Kattint, and answers the dialogs
 * opened inside a using block of Uzenetek, through a Kezelo or through the answers given to its
 * constructor. It then compares the collected texts (Mind, Szovegek) and the stored structure.
 * Lapok and Ellenorzottek read LajstromUnion, while Sorrend reads the register grid, so a case can
 * check both the stored order and the displayed order of the sheets.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zalvivik;
using zalvivik.Komponensek;

using static Tesztek.Seged;

namespace Tesztek
{
    /// <summary>
    /// Start, the register (Lajstrom), adding and deleting sheets, branches and the institution,
    /// the sheet windows, the structure tree, the about box and the window menu, through the
    /// program's own forms and classes on a copy of the built database.
    /// </summary>
    public class RegiszterTeszt
    {
        /// <summary>Answers Yes (OK) to every message box.</summary>
        private static void Igen(Form f)
        {
            // DialogResult is set before Close so that the modal caller gets Yes back; a plain
            // Close would end the dialog as Cancel.
            f.DialogResult = DialogResult.Yes;
            // A message box asking Yes/No and one showing only information are both ended by this
            // close.
            f.Close();
        }

        /// <summary>
        /// Runs the steps after the dialog's own handler has returned: the answering timer does not
        /// tick again while its handler runs, so message boxes the steps open need this.
        /// </summary>
        private static void Utana(Form f, MethodInvoker lepesek)
        {
            // BeginInvoke queues the delegate on the form's UI thread. It runs once the current
            // handler has returned and the dialog's modal loop pumps messages again.
            f.BeginInvoke(lepesek);
        }

        private static DataTable Sorok(string sql)
        {
            return new DB().ListaStrSql(sql);
        }


        /// <summary>l_id:kapcs1 of every sheet, in sheet order.</summary>
        private static string Lapok()
        {
            // SQL || joins the two numbers, giving for example "4:3" for sheet 4 hanging under
            // sheet 3; the institution sheet shows as "1:0".
            return Lista("SELECT l_id || ':' || kapcs1 FROM LajstromUnion ORDER BY l_id");
        }

        /// <summary>The sheets marked checked (Ellenorizve).</summary>
        private static string Ellenorzottek()
        {
            // Ellenorizve is tested as a truth value; MindEllenorzott sets it to 1 in every sheet
            // table.
            return Lista("SELECT l_id FROM LajstromUnion WHERE Ellenorizve ORDER BY l_id");
        }

        private static void MindEllenorzott()
        {
            // Every row of all five sheet tables is marked checked. Cases that run this first can
            // then see from Ellenorzottek which sheets an action has reset.
            foreach (string t in new[] { "sta1int", "sta2kar", "sta3kep", "sta4tag", "sta4tagokl" })
                new DB().FuttatStrSql("UPDATE " + t + " SET Ellenorizve=1");
        }

        /// <summary>The main window on the institution, with its register open.</summary>
        private static frm_Fomenu Fomenu()
        {
            KetKar();
            return Foablak();
        }

        private static frm_Lajstrom Lajstrom(frm_Fomenu fomenu)
        {
            return (frm_Lajstrom)Altalanos.UrlapAtad(fomenu, "frm_Lajstrom");
        }

        /// <summary>Makes the grid row with the given value current, as a click on it.</summary>
        private static void Pozicio(Form f, string grid, string oszlop, int ertek)
        {
            // The grid is bound straight to a DataView, and its CurrencyManager comes from the
            // form's BindingContext for that view.
            Dgrd_Alap g = (Dgrd_Alap)Mezo(f, grid);
            DataView v = (DataView)g.DataSource;
            // The loop does not stop at a match, so with duplicate values the last matching row
            // wins. With no match the position stays where it was. A DBNull in the column makes
            // Convert.ToInt32 throw.
            for (int i = 0; i < v.Count; i++)
                if (Convert.ToInt32(v[i][oszlop]) == ertek) g.BindingContext[v].Position = i;
        }

        private static void Kijelol(frm_Lajstrom l, int lap)
        {
            Pozicio(l, "dgrd_Adatlapok", "l_id", lap);
        }

        /// <summary>The sheet numbers as the register lists them.</summary>
        private static string Sorrend(frm_Lajstrom l)
        {
            // The view's row order follows the grid's current sort. After chk_Kapcsolat is
            // switched on, the result is "1 2 5 6 7 3 4" instead of "1 2 3 4 5 6 7".
            DataView v = (DataView)((Dgrd_Alap)Mezo(l, "dgrd_Adatlapok")).DataSource;
            string s = "";
            // Values are joined with single spaces, so an empty view gives "".
            for (int i = 0; i < v.Count; i++) s += (i > 0 ? " " : "") + v[i]["l_id"];
            return s;
        }

        // First start: BazisTeszt, the main window, the institution choice closed without a choice,
        // then the register's Új on an empty database: Debreceni Egyetem, Beszúrás.
        [Fact] public void ElsoInditas() { Futtato.Futtat("RegiszterTeszt.ElsoInditasEset"); }
        /// <summary>
        /// The main window here is built directly, not through Fomenu, so that the empty database's
        /// first start is observed.
        /// </summary>
        public static void ElsoInditasEset()
        {
            Assert.True(PrgParameterek.BazisTeszt());
            Assert.Equal("0", Lista("SELECT Teszt FROM Parameterek"));
            frm_Fomenu fomenu = new frm_Fomenu();
            int valasztas = 0;
            using (Uzenetek u = new Uzenetek())
            {
                u.Kezelo = f =>
                {
                    if (!(f is frm_IntValaszto)) { Igen(f); return; }
                    // The post-increment compares the old count. On the first call it sees 0 and
                    // closes the picker. On the second call it sees 1, picks 30000 and queues
                    // Beszúrás. valasztas ends at 2.
                    if (valasztas++ == 0) { Kattint(f, "btn_bezar_Click"); return; }
                    Pozicio(f, "dgrd_Intezmenyek", "Azonosito", 30000);
                    // The row is chosen at once, but Beszúrás is queued because inserting opens
                    // message boxes of its own.
                    Utana(f, () => Kattint(f, "btn_beszur_Click"));
                };
                fomenu.Show();
                // DoEvents pumps the pending messages, so the picker opened at start has been
                // handled before the checks.
                Application.DoEvents();
                Assert.True(fomenu.tb_Eszkoztar.Visible);
                // The picker was closed without a choice, so the main window holds -1 as the
                // institution id.
                Assert.Equal(-1, fomenu.Int_id);
                Assert.Contains("Hiányzó intézményi adat. Azonosító:-1", u.Mind);
                Kattint(Lajstrom(fomenu), "btn_Uj_Click");
            }
            Assert.Equal(2, valasztas);
            Assert.Equal(30000, fomenu.Int_id);
            Assert.Equal("Lajstrom-Debreceni Egyetem", Lajstrom(fomenu).Text);
            Assert.Equal("1", Sorrend(Lajstrom(fomenu)));
            Assert.Equal("1:0", Lapok());
            // These checks read the tables directly: the new sheet 1's field, the mentve row with
            // its beiro, and the 34 a01t24 rows created for sheet 1.
            Assert.Equal("Dr. Kovács János", Lista("SELECT a01g02c01 FROM sta1int"));
            Assert.Equal("30000 Kliens", Lista("SELECT int_id || ' ' || beiro FROM mentve"));
            Assert.Equal("34", Lista("SELECT count(*) FROM a01t24 WHERE int_id=30000 AND l_id=1"));
        }

        // The register in sheet order and in tree order; a double-click and Megnyitás open sheets,
        // a second sheet of the same type is refused.
        [Fact] public void LajstromRendezes() { Futtato.Futtat("RegiszterTeszt.LajstromRendezesEset"); }
        public static void LajstromRendezesEset()
        {
            frm_Fomenu fomenu = Fomenu();
            frm_Lajstrom l = Lajstrom(fomenu);
            Assert.Equal("1 2 3 4 5 6 7", Sorrend(l));
            ((Chk_bool)Mezo(l, "chk_Kapcsolat")).Ertek = true;
            Assert.False(((Chk_bool)Mezo(l, "chk_LapSzam")).Ertek);
            Assert.Equal("1 2 5 6 7 3 4", Sorrend(l));
            using (Uzenetek u = new Uzenetek())
            {
                Kijelol(l, 4);
                Kattint(l, "dgrd_Adatlapok_DoubleClick");
                Kijelol(l, 5);
                // Sheets 4 and 5 are both sta3kep. Opening 5 while 4 is open is therefore refused.
                Kattint(l, "btn_Megnyit_Click");
                Assert.Contains("Egy űrlap egyszerre csak 1 példányban nyitható meg!", u.Mind);
            }
            // The open sta3kep window still shows lap 4, which proves the refused open did not
            // replace it.
            Assert.Equal("sta3kep (lap:4)", Altalanos.UrlapAtad(fomenu, "frm_sta3kep").Text);
        }

        // Új: sta4tag, levelező, on the training site 30101: the sheet is added under its
        // training site, with its empty rows, and it and its parents become unchecked.
        [Fact] public void UjAdatlap() { Futtato.Futtat("RegiszterTeszt.UjAdatlapEset"); }
        public static void UjAdatlapEset()
        {
            frm_Fomenu fomenu = Fomenu();
            MindEllenorzott();
            using (Uzenetek u = new Uzenetek())
            {
                u.Kezelo = f =>
                {
                    // Type 4 and tagozat 2 are set directly on the combo boxes before the insert
                    // is queued.
                    if (!(f is frm_IntValaszto)) { Igen(f); return; }
                    ((Cbx_int)Mezo(f, "cbx_tipus")).Ertek = 4;
                    ((Cbx_int)Mezo(f, "cbx_tagozat")).Ertek = 2;
                    Pozicio(f, "dgrd_Intezmenyek", "Azonosito", 30101);
                    Utana(f, () => Kattint(f, "btn_beszur_Click"));
                };
                Kattint(Lajstrom(fomenu), "btn_Uj_Click");
                // Assert.Single also checks that no second dialog opened during the insert.
                Assert.StartsWith("Intézménytörzs", Assert.Single(u.Szovegek));
            }
            // The new sheet 8 hangs under sheet 5, whose training site is 30101, so it appears as
            // "8:5".
            Assert.Equal("1:0 2:1 3:1 4:3 5:2 6:5 7:6 8:5", Lapok());
            Assert.Equal("30101 2", Lista("SELECT a04g01c02 || ' ' || a04g02c01 FROM sta4tag WHERE l_id=8"));
            Assert.Equal("5", Lista("SELECT count(*) FROM a04t03 WHERE l_id=8"));
            // Starting from all checked, sheets 1, 2, 5 and 8 are now unchecked: the new sheet and
            // its chain up to the institution.
            Assert.Equal("3 4 6 7", Ellenorzottek());
            Assert.Equal("1 2 3 4 5 6 7 8", Sorrend(Lajstrom(fomenu)));
            Assert.True(((Control)Mezo(Lajstrom(fomenu), "dgrd_Adatlapok")).Enabled);
        }

        // The dialog's refusals: no tagozat, a tagozat sheet that exists, a graduates sheet
        // without its tagozat sheet; and AdatlapBeszurhato on a faculty that is there.
        [Fact] public void BeszurasElutasitasai() { Futtato.Futtat("RegiszterTeszt.BeszurasElutasitasaiEset"); }
        public static void BeszurasElutasitasaiEset()
        {
            frm_Fomenu fomenu = Fomenu();
            using (Uzenetek u = new Uzenetek())
            {
                u.Kezelo = f =>
                {
                    if (!(f is frm_IntValaszto)) { Igen(f); return; }
                    // All steps run in one queued delegate. Each refused Beszúrás leaves the
                    // dialog open for the next attempt, and btn_bezar finally ends the dialog's
                    // modal loop.
                    Utana(f, () =>
                    {
                        Cbx_int tipus = (Cbx_int)Mezo(f, "cbx_tipus"), tagozat = (Cbx_int)Mezo(f, "cbx_tagozat");
                        tipus.Ertek = 4;
                        Pozicio(f, "dgrd_Intezmenyek", "Azonosito", 30101);
                        Kattint(f, "btn_beszur_Click");
                        // Tagozat 1 on 30101 is refused because sheet 6 already stands under
                        // training site 5.
                        tagozat.Ertek = 1;
                        Kattint(f, "btn_beszur_Click");
                        // Type 5 with tagozat 2 is refused because no tagozat 2 sheet hangs under
                        // 30101.
                        tipus.Ertek = 5;
                        tagozat.Ertek = 2;
                        Kattint(f, "btn_beszur_Click");
                        Kattint(f, "btn_bezar_Click");
                    });
                };
                Kattint(Lajstrom(fomenu), "btn_Uj_Click");
                // GetRange(1, 3) skips the first collected text and keeps the three refusals in
                // the order they were tried.
                Assert.Equal(new[] { "Hiba! | Tagozat kitöltése kötelező!", "Figyelmeztetés | A kiválasztott adatlap már létezik.",
                    "Hiba! | A kiválasztott képzési helyhez nem kapcsolódik tagozati adatlap a megadott típussal!" }, u.Szovegek.GetRange(1, 3).ToArray());
            }
            Assert.Equal("1:0 2:1 3:1 4:3 5:2 6:5 7:6", Lapok());
            Assert.False(AdatlapMuveletek.AdatlapBeszurhato(2, 30000, 1, 30100, 0));
            Assert.True(AdatlapMuveletek.AdatlapBeszurhato(4, 30000, 5, 30101, 2));
        }

        // Törlés on sheet 4: the later sheets and their table rows move up by one, the parent
        // becomes unchecked.
        [Fact] public void AdatlapTorles() { Futtato.Futtat("RegiszterTeszt.AdatlapTorlesEset"); }
        public static void AdatlapTorlesEset()
        {
            frm_Fomenu fomenu = Fomenu();
            MindEllenorzott();
            frm_Lajstrom l = Lajstrom(fomenu);
            // The single Yes answers the delete question; the closing info box is collected too.
            using (Uzenetek u = new Uzenetek(DialogResult.Yes))
            {
                Kijelol(l, 4);
                Kattint(l, "btn_Torol_Click");
                Assert.Equal(new[] { "Törlés | Biztosan törölni akarja a(z) 4. sorszámú adatlapot?", "Info | Az adatlap törlése befejeződött." }, u.Szovegek.ToArray());
            }
            // Both numbers shift. The old "5:2 6:5 7:6" becomes "4:2 5:4 6:5", so kapcs1 values
            // pointing past the deleted sheet are renumbered as well.
            Assert.Equal("1:0 2:1 3:1 4:2 5:4 6:5", Lapok());
            Assert.Equal("4", Lista("SELECT DISTINCT l_id FROM a03t15"));
            Assert.Equal("6", Lista("SELECT DISTINCT l_id FROM a04t14"));
            // Starting from all checked, 1 and 3 lose the flag; sheet 3 was the deleted sheet's
            // parent (4:3).
            Assert.Equal("2 4 5 6", Ellenorzottek());
            Assert.Equal("1 2 3 4 5 6", Sorrend(l));
        }

        // Törlés refused: sheet 1, a sheet with children, and any sheet while a sheet is open. In
        // the running program every message box stays among the main window's owned forms under
        // Mono; the exit question answered Nem leaves one there here too.
        [Fact] public void TorlesElutasitasai() { Futtato.Futtat("RegiszterTeszt.TorlesElutasitasaiEset"); }
        public static void TorlesElutasitasaiEset()
        {
            frm_Fomenu fomenu = Fomenu();
            frm_Lajstrom l = Lajstrom(fomenu);
            using (Uzenetek u = new Uzenetek())
            {
                // Only the Kilépés question is answered No, which keeps the program running. Every
                // other dialog gets Yes.
                u.Kezelo = f => { f.DialogResult = f.Text == "Kilépés" ? DialogResult.No : DialogResult.Yes; f.Close(); };
                Kattint(fomenu, "mnuKilepes_Click");
                foreach (int lap in new[] { 1, 5, 4 })
                {
                    // Opening sheet 4 before its attempt produces the "close every open sheet"
                    // refusal. The returned form is not needed.
                    if (lap == 4) Lap(fomenu, 4);
                    Kijelol(l, lap);
                    // The order 1, 5, 4 produces one refusal each. Sheet 1 is the institution
                    // sheet, and sheet 5 has child 6 ("6:5").
                    Kattint(l, "btn_Torol_Click");
                }
                Assert.Equal(new[] { "Kilépés | Biztosan kilép a programból?",
                    "Törlés | Biztosan törölni akarja a(z) 1. sorszámú adatlapot?",
                    "Hiba! | STA1INT adatlap csak a teljes intézmény törlésével törölhető!", "Hiba! | Az adatlap törlése sikertelen",
                    "Törlés | Biztosan törölni akarja a(z) 5. sorszámú adatlapot?",
                    "Hiba! | Az adatlap nem törölhető, mert kapcsolódik hozzá másik adatlap!", "Hiba! | Az adatlap törlése sikertelen",
                    "Törlés | Biztosan törölni akarja a(z) 4. sorszámú adatlapot?",
                    "Figyelmeztetés | Adatlap törlése elött zárjon be minden megnyitott adatlapot" }, u.Szovegek.ToArray());
            }
            // None of the three refused deletions changed the structure.
            Assert.Equal("1:0 2:1 3:1 4:3 5:2 6:5 7:6", Lapok());
        }

        // Eszközök / Intézményi ág törlése: refused on sheet 1; on sheet 5 it deletes 5, 6 and 7.
        [Fact] public void AgTorles() { Futtato.Futtat("RegiszterTeszt.AgTorlesEset"); }
        public static void AgTorlesEset()
        {
            frm_Fomenu fomenu = Fomenu();
            MindEllenorzott();
            frm_Lajstrom l = Lajstrom(fomenu);
            using (Uzenetek u = new Uzenetek())
            {
                // The method group Igen is used as the handler, so every dialog is answered Yes.
                u.Kezelo = Igen;
                Kijelol(l, 1);
                Kattint(fomenu, "mnuAgTorles_Click");
                Assert.EndsWith("Intézmény nem törölhető ágtörléssel. Válassza az intézmény törlése menüpontot!", u.Mind);
                Kijelol(l, 5);
                Kattint(fomenu, "mnuAgTorles_Click");
                Assert.EndsWith("Biztosan törölni akarja a(z) 5. sorszámú adatlap ágát?\nInfo | Az ág törlése befejeződött.", u.Mind);
            }
            // The branch of 5 takes 5, 6 and 7 ("5:2 6:5 7:6"). Of the remaining sheets, 1 and 2,
            // the chain above 5, become unchecked.
            Assert.Equal("1:0 2:1 3:1 4:3", Lapok());
            Assert.Equal("3 4", Ellenorzottek());
            // All a04t14 rows belonged to the deleted branch, so none remain.
            Assert.Equal("0", Lista("SELECT count(*) FROM a04t14"));
            Assert.Equal("1 2 3 4", Sorrend(l));
        }

        // Eszközök / Intézmény teljes törlése: Mégse at the backup offer stops; Igen, Nem deletes.
        [Fact] public void IntezmenyTorles() { Futtato.Futtat("RegiszterTeszt.IntezmenyTorlesEset"); }
        public static void IntezmenyTorlesEset()
        {
            frm_Fomenu fomenu = Fomenu();
            using (Uzenetek u = new Uzenetek(DialogResult.Yes, DialogResult.Cancel))
                Kattint(fomenu, "mnuIntTorles_Click");
            Assert.Equal("1:0 2:1 3:1 4:3 5:2 6:5 7:6", Lapok());
            using (Uzenetek u = new Uzenetek(DialogResult.Yes, DialogResult.No))
            {
                Kattint(fomenu, "mnuIntTorles_Click");
                Assert.Contains("Biztonsági mentés | Intézményi adatok törlése elött kíván biztonsági mentést készíteni az intézmény adatairól?", u.Mind);
                // After the deletion the main window has no institution, and it reports id 0.
                Assert.EndsWith("Info | Az intézmény törlése befejeződött.\nHiba! | Hiányzó intézményi adat. Azonosító:0", u.Mind);
            }
            Assert.Equal(0, fomenu.Int_id);
            Assert.Equal("", Lapok());
            // The three counts are joined into one string so that a single assert covers mentve,
            // a01t24 and a04t14.
            Assert.Equal("0 0 0", Lista("SELECT (SELECT count(*) FROM mentve) || ' ' || (SELECT count(*) FROM a01t24) || ' ' || (SELECT count(*) FROM a04t14)"));
            Assert.Equal("", Sorrend(Lajstrom(fomenu)));
        }

        // A faculty sheet: a telephone number with letters is refused; the corrected one is saved,
        // and the sheet becomes unchecked.
        [Fact] public void AdatlapMentes() { Futtato.Futtat("RegiszterTeszt.AdatlapMentesEset"); }
        public static void AdatlapMentesEset()
        {
            frm_Fomenu fomenu = Fomenu();
            MindEllenorzott();
            Form lap = Lap(fomenu, 2);
            Assert.Equal("Állam- és Jogtudományi Kar", ((Tbx_string)Mezo(lap, "tbx_Nev")).Ertek);
            ((Tbx_string)Mezo(lap, "tbx_a02g02c01")).Ertek = "Dr. Szabó Péter";
            ((Tbx_string)Mezo(lap, "tbx_a02g02c03")).Ertek = "52/abc";
            // ValidateChildren raises the child controls' validation events before saving, as
            // leaving the fields would.
            lap.ValidateChildren();
            using (Uzenetek u = new Uzenetek(DialogResult.Yes))
            {
                Kattint(lap, "btn_Ment_Click");
                // The message text itself breaks its line with \r\n, while Mind separates messages
                // with \n.
                Assert.EndsWith("(a02g02c03 - a kar felelős vezetőjének telefonszáma) Nem megfelelő karakter a telefonszámban! (abc)\r\nHiba! | Az adatlap mentése során hiba lépett fel.", u.Mind);
            }
            // The valid name field is not stored either, because the bad telephone number makes
            // the whole save fail.
            Assert.Equal("", Lista("SELECT a02g02c01 FROM sta2kar WHERE l_id=2"));
            ((Tbx_string)Mezo(lap, "tbx_a02g02c03")).Ertek = "(52) 512-700";
            lap.ValidateChildren();
            using (Uzenetek u = new Uzenetek(DialogResult.Yes))
            {
                Kattint(lap, "btn_Ment_Click");
                Assert.EndsWith("Info | Az adatlap mentése befejeződött.", u.Mind);
            }
            Assert.Equal("Dr. Szabó Péter (52) 512-700", Lista("SELECT a02g02c01 || ' ' || a02g02c03 FROM sta2kar WHERE l_id=2"));
            // Only sheet 2 loses its checked state; its parent, sheet 1, stays checked.
            Assert.Equal("1 3 4 5 6 7", Ellenorzottek());
        }

        // The "->" buttons open the parent sheet: graduates -> training site -> faculty, and
        // tagozat -> training site; each shows its parent's names.
        [Fact] public void SzuloLapok() { Futtato.Futtat("RegiszterTeszt.SzuloLapokEset"); }
        public static void SzuloLapokEset()
        {
            frm_Fomenu fomenu = Fomenu();
            Form okl = Lap(fomenu, 7);
            Assert.Equal("Állam- és Jogtudományi Kar, képzési hely székhelyen", ((Tbx_string)Mezo(okl, "tbx_Nev_kepz")).Ertek);
            // From the graduates sheet 7, kapcs2 skips the tagozat sheet 6 and opens training site
            // 5 directly.
            Kattint(okl, "btn_kapcs2_Click");
            Form kepzesiHely = fomenu.ActiveMdiChild;
            Assert.Equal("sta3kep (lap:5)", kepzesiHely.Text);
            Assert.Equal("Állam- és Jogtudományi Kar", ((Tbx_string)Mezo(kepzesiHely, "tbx_Nev_kar")).Ertek);
            Kattint(kepzesiHely, "btn_kapcs1_Click");
            Assert.Equal("sta2kar (lap:2)", fomenu.ActiveMdiChild.Text);
            // Sheet 5 is closed first; otherwise opening it from sheet 6 would meet the
            // one-sta3kep-at-a-time refusal seen above.
            kepzesiHely.Close();
            Kattint(Lap(fomenu, 6), "btn_Alap1_Click");
            Assert.Equal("sta3kep (lap:5)", fomenu.ActiveMdiChild.Text);
        }

        // Closing a sheet with unsaved changes: Mégse keeps the window and the edit (sta4tagokl
        // too), Igen saves and closes; a sheet closed without changes asks nothing.
        [Fact] public void BezarasMentessel() { Futtato.Futtat("RegiszterTeszt.BezarasMentesselEset"); }
        public static void BezarasMentesselEset()
        {
            frm_Fomenu fomenu = Fomenu();
            Form lap = Lap(fomenu, 1);
            ((Tbx_string)Mezo(lap, "tbx_a01g02c04")).Ertek = "Szabó Anna";
            lap.ValidateChildren();
            using (Uzenetek u = new Uzenetek(DialogResult.Cancel))
            {
                lap.Close();
                Assert.Equal("Adatmentés | Kívánja menteni a(z) 'sta1int' adatait?", u.Mind);
            }
            // Cancel keeps the form alive and the typed value, and the check on the next lines
            // shows that nothing was written.
            Assert.False(lap.IsDisposed);
            Assert.Equal("Szabó Anna", ((Tbx_string)Mezo(lap, "tbx_a01g02c04")).Ertek);
            Assert.Equal("", Lista("SELECT a01g02c04 FROM sta1int"));
            using (Uzenetek u = new Uzenetek(DialogResult.Yes))
                lap.Close();
            Assert.True(lap.IsDisposed);
            Assert.Equal("Szabó Anna", Lista("SELECT a01g02c04 FROM sta1int"));
            frm_sta4tagokl okl = (frm_sta4tagokl)Lap(fomenu, 7);
            // The change flag is set directly to mark the table unsaved without editing a cell.
            okl.Tabla.AdatModosult = true;
            using (Uzenetek u = new Uzenetek(DialogResult.Cancel))
                okl.Close();
            Assert.False(okl.IsDisposed);
            // Nem closes the sheet without saving.
            using (Uzenetek u = new Uzenetek(DialogResult.No))
                okl.Close();
            Assert.True(okl.IsDisposed);
            // Uzenetek has neither answers nor a Kezelo here, so an empty Mind proves that no
            // dialog opened.
            using (Uzenetek u = new Uzenetek())
            {
                lap = Lap(fomenu, 6);
                lap.Close();
                Assert.Equal("", u.Mind);
            }
            Assert.True(lap.IsDisposed);
        }

        // Eszközök / Szerkezet: the tree of the sheets, red with errors, green when checked; a
        // second one is refused.
        [Fact] public void SzerkezetFa() { Futtato.Futtat("RegiszterTeszt.SzerkezetFaEset"); }
        public static void SzerkezetFaEset()
        {
            frm_Fomenu fomenu = Fomenu();
            // Sheet 2 is checked without errors (green). Sheet 3 is checked but has Hiba=1 and
            // must show red, so the error wins over the checked state.
            new DB().FuttatStrSql("UPDATE sta2kar SET Ellenorizve=1 WHERE l_id=2");
            new DB().FuttatStrSql("UPDATE sta2kar SET Ellenorizve=1, Hiba=1 WHERE l_id=3");
            using (Uzenetek u = new Uzenetek())
            {
                Kattint(fomenu, "mnuFaSzerkezet_Click");
                Kattint(fomenu, "mnuFaSzerkezet_Click");
                Assert.Equal("Info | A szerkezet nézet csak 1 példányban nyitható", u.Mind);
            }
            TreeNodeCollection fa = ((TreeView)Mezo(Altalanos.UrlapAtad(fomenu, "frm_FaSzerkezet"), "tv_Adatlapok")).Nodes;
            Assert.Equal("(1) DE Debreceni Egyetem|(2) DE-ÁJK Állam- és Jogtudományi Kar|(3) DE-BTK Bölcsészettudományi Kar",
                fa[0].Text + "|" + fa[1].Text + "|" + fa[2].Text);
            // The path runs faculty 2, training site 5, tagozat 6 and graduates 7, following
            // kapcs1 in Lapok.
            Assert.Equal("(7) DE-ÁJK-sz Állam- és Jogtudományi Kar, képzési hely székhelyen", fa[1].Nodes[0].Nodes[0].Nodes[0].Text);
            Assert.Equal("(4) DE-BTK-sz Bölcsészettudományi Kar, képzési hely székhelyen", fa[2].Nodes[0].Text);
            Assert.Equal(Color.Green, fa[1].ForeColor);
            Assert.Equal(Color.Red, fa[2].ForeColor);
            Assert.NotEqual(Color.Green, fa[0].ForeColor);
        }

        // Segítség / Névjegy: program name, version and database version; Ctrl+Alt+NumLock, Igen
        // clears the checked state of every sheet.
        [Fact] public void Nevjegy() { Futtato.Futtat("RegiszterTeszt.NevjegyEset"); }
        public static void NevjegyEset()
        {
            frm_Fomenu fomenu = Fomenu();
            MindEllenorzott();
            string nevjegy = null;
            using (Uzenetek u = new Uzenetek())
            {
                u.Kezelo = f =>
                {
                    if (!(f is frm_Nevjegy)) { Igen(f); return; }
                    // The three labels are read while the about box is open, before it closes.
                    nevjegy = ((Control)Mezo(f, "lbl_prg_neve")).Text + "/" + ((Control)Mezo(f, "lbl_prgverzio")).Text + "/" + ((Control)Mezo(f, "lbl_wtbver")).Text;
                    Utana(f, () =>
                    {
                        // The private KeyDown handler is called directly with Ctrl+Alt+NumLock.
                        // The question it opens is answered Yes by the Igen branch of this
                        // handler.
                        f.GetType().GetMethod("frm_Nevjegy_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(f, new object[] { f, new KeyEventArgs(Keys.NumLock | Keys.Control | Keys.Alt) });
                        // The about box is closed after the key so that Kattint on the menu can
                        // return.
                        f.Close();
                    });
                };
                Kattint(fomenu, "mnuNevjegy_Click");
                Assert.Contains("Törlés | Biztosan törölni az adatlapok ellenőrzött státuszát?", u.Mind);
            }
            // The expected string joins the program name, Application.ProductVersion and the
            // database version "8.0.4".
            Assert.Equal(Altalanos.PrgNev + "/" + Application.ProductVersion + "/8.0.4", nevjegy);
            Assert.Equal("", Ellenorzottek());
        }

        // Ablak / Lépcsőzetes elrendezés, and Kilépés: Nem keeps the program, Igen ends it.
        [Fact] public void AblakEsKilepes() { Futtato.Futtat("RegiszterTeszt.AblakEsKilepesEset"); }
        public static void AblakEsKilepesEset()
        {
            frm_Fomenu fomenu = Fomenu();
            Form lap = Lap(fomenu, 2);
            // Sheet 2 is first placed exactly over the register, so the cascade (menuItem5) must
            // move one of them.
            lap.Location = Lajstrom(fomenu).Location;
            Kattint(fomenu, "menuItem5_Click");
            Assert.NotEqual(Lajstrom(fomenu).Location, lap.Location);
            using (Uzenetek u = new Uzenetek(DialogResult.No))
            {
                Kattint(fomenu, "mnuKilepes_Click");
                Assert.Equal("Kilépés | Biztosan kilép a programból?", u.Mind);
            }
            // Nem leaves the main window undisposed, while Igen ends the program and disposes it.
            Assert.False(fomenu.IsDisposed);
            using (Uzenetek u = new Uzenetek(DialogResult.Yes))
                Kattint(fomenu, "mnuKilepes_Click");
            Assert.True(fomenu.IsDisposed);
        }
    }
}
