/*
 * These tests drive the main program's forms and the updater in-process through the Seged helpers:
 * Mezo fetches a form field by name and Kattint runs a handler by name. An Uzenetek scope answers
 * the forms and message boxes that open while it lives, through its Kezelo callback or the answers
 * passed to its constructor. Mind holds the message texts it has seen. Each fact runs its static
 * case through Futtato.Futtat, optionally preparing the case folder first. The database is then
 * checked through DB, the updater's DBHallg and PrgParameterek.
 */
extern alias bovito;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zalvivik;
using zalvivik.Komponensek;

using static Tesztek.Seged;

namespace Tesztek
{
    /// <summary>
    /// The settings (Beállítások), the user manual and the database updater (FS08Bovito), and the
    /// main program after the update, each through the programs' own forms and classes.
    /// </summary>
    public class BeallitasokEsBovitoTeszt
    {
        /// <summary>Answers Yes to message boxes and OK to other dialogs (the colour dialog).</summary>
        private static void Valasz(Form f)
        {
            // Message boxes are recognised by their type name and answered Yes, so confirmation
            // questions go ahead; any other dialog, such as the colour dialog, gets OK.
            f.DialogResult = f.GetType().Name == "MessageBoxForm" ? DialogResult.Yes : DialogResult.OK;
            f.Close();
        }

        // Eszközök / Beállítások / Paraméterek: Eszköztár off, a background colour from the colour
        // dialog, OK; then Beállítások mentése, Igen.
        [Fact] public void BeallitasokMentese() { Futtato.Futtat("BeallitasokEsBovitoTeszt.BeallitasokMenteseEset"); }
        public static void BeallitasokMenteseEset()
        {
            frm_Fomenu fomenu = new frm_Fomenu();
            using (Uzenetek u = new Uzenetek())
            {
                u.Kezelo = f =>
                {
                    // Every form other than the settings form is answered. In the settings form
                    // the toolbar box is cleared and the colour dialog is preset to yellow, so
                    // that opening it and answering OK picks yellow.
                    if (!(f is frm_Beallitas)) { Valasz(f); return; }
                    ((Chk_bool)Mezo(f, "chk_eszkoztar")).Ertek = false;
                    ((ColorDialog)Mezo(f, "colorDialog1")).Color = Color.Yellow;
                    // the colour dialog opens from the form's own message loop, not inside the answering timer
                    f.BeginInvoke((MethodInvoker)delegate
                    {
                        // The label's click handler opens the colour dialog, which Valasz answers
                        // OK; then btn_Bezar is pressed to close the settings form.
                        Kattint(f, "lbl_UrlapHatterSzine_Click");
                        ((Button)Mezo(f, "btn_Bezar")).PerformClick();
                    });
                };
                Kattint(fomenu, "mnuBeallParam_Click");
                // kept for the running program only
                Assert.False(PrgParameterek.Eszkoztar);
                Assert.Equal(Color.Yellow.ToArgb(), new frm_Beallitas().BackColor.ToArgb());   // a form opened afterwards
                // The database row still holds true here, because nothing has been saved to
                // Parameterek yet.
                Assert.True((bool)new DB().ListaStrSql("SELECT Eszkoztar FROM Parameterek").Rows[0][0]);

                // Saving asks for confirmation first, Valasz answers Yes, and the save then
                // reports that it finished; both texts must appear in Mind.
                Kattint(fomenu, "mnuBeallMent_Click");
                Assert.Contains("Biztosan elmenti a jelenlegi beállításokat?", u.Mind);
                Assert.Contains("A beállítások mentése befejeződött.", u.Mind);
            }
            // what the next start reads
            DataRow p = new DB().ListaStrSql("SELECT * FROM Parameterek").Rows[0];
            Assert.False((bool)p["Eszkoztar"]);
            Assert.True((bool)p["AutoVizsgalat"]);
            // The colour is stored as RRGGBB hex: Yellow is (255, 255, 0), which gives "FFFF00".
            // AutoVizsgalat was not touched and stays true.
            Assert.Equal("FFFF00", p["szin_UrlapHatter"]);
        }

        // Mégse drops the changes, and saving then finds nothing changed.
        [Fact] public void MegseEsValtozatlanMentes() { Futtato.Futtat("BeallitasokEsBovitoTeszt.MegseEsValtozatlanMentesEset"); }
        public static void MegseEsValtozatlanMentesEset()
        {
            frm_Fomenu fomenu = new frm_Fomenu();
            using (Uzenetek u = new Uzenetek())
            {
                u.Kezelo = f =>
                {
                    // The toolbar box is cleared, but btn_Megse discards the change.
                    if (!(f is frm_Beallitas)) { Valasz(f); return; }
                    ((Chk_bool)Mezo(f, "chk_eszkoztar")).Ertek = false;
                    ((Button)Mezo(f, "btn_Megse")).PerformClick();
                };
                Kattint(fomenu, "mnuBeallParam_Click");
                // Because of Mégse the flag is still true, so the save that follows finds no
                // change and says so.
                Assert.True(PrgParameterek.Eszkoztar);
                Kattint(fomenu, "mnuBeallMent_Click");
                Assert.Contains("A beállítások a legutolsó mentés óta nem változtak.", u.Mind);
            }
        }

        // Segítség / Felhasználói kézikönyv: the PDF beside the program goes to xdg-open (here the
        // script tests/Kezikonyv/xdg-open, copied beside the case and first on its PATH, writes
        // down its argument), and the program goes on.
        [Fact]
        public void Kezikonyv()
        {
            Futtato.Futtat("BeallitasokEsBovitoTeszt.KezikonyvEset", mappa =>
            {
                File.Copy(Path.Combine(Utvonalak.Bin, "kézikönyv_2008.pdf"), Path.Combine(mappa, "kézikönyv_2008.pdf"));
                Directory.CreateDirectory(Path.Combine(mappa, "Kezikonyv"));
                File.Copy(Path.Combine(Utvonalak.Gyoker, "tests", "Kezikonyv", "xdg-open"), Path.Combine(mappa, "Kezikonyv", "xdg-open"));
            });
        }
        public static void KezikonyvEset()
        {
            // That subfolder is put first on PATH (the separator is ':'), so the script is found
            // before any other xdg-open.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(Application.StartupPath, "Kezikonyv") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Kattint(new frm_Fomenu(), "mnuFelhasznaloi_Click");
            string irott = Path.Combine(Application.StartupPath, "xdg-open.txt");
            // The script runs as a separate process, so its output file is polled up to 100 times
            // at 100 ms, about 10 seconds in all.
            for (int i = 0; i < 100 && !File.Exists(irott); i++) System.Threading.Thread.Sleep(100);
            // The script must have received the PDF's full path as its single argument, followed
            // by a newline.
            Assert.Equal(Path.Combine(Application.StartupPath, "kézikönyv_2008.pdf") + "\n", File.ReadAllText(irott));
        }

        /// <summary>
        /// Constructing FS08_Bovito.Bovito runs the whole update. Its dialogs are answered from
        /// valasz, and the collected message texts are returned once the scope is disposed.
        /// </summary>
        private static string Frissit(params DialogResult[] valasz)
        {
            using (Uzenetek u = new Uzenetek(valasz))
            {
                new bovito::FS08_Bovito.Bovito();
                return u.Mind;
            }
        }

        /// <summary>
        /// Queries the student database through the updater's DBHallg, not through the main
        /// program's DB.
        /// </summary>
        private static DataTable Hallgatoi(string sql)
        {
            return new bovito::FS08_Bovito.DBHallg().ListaStrSql(sql);
        }

        // FS08Bovito in the program folder with both database files, Igen.
        [Fact] public void Frissites() { Futtato.Futtat("BeallitasokEsBovitoTeszt.FrissitesEset"); }
        public static void FrissitesEset()
        {
            DB db = new DB();
            // The institution count is taken before the update, because the check below expects
            // exactly 18 new rows.
            int intezmenyek = db.ListaStrSql("SELECT * FROM intezmenyek").Rows.Count;
            string uzenet = Frissit(DialogResult.Yes);
            Assert.Contains("Biztosan frissíti az adatbázist?", uzenet);
            Assert.Contains("Az adatbázis frissítése befejeződött.", uzenet);
            Assert.DoesNotContain("nem történt meg", uzenet);

            Assert.Equal(intezmenyek + 18, db.ListaStrSql("SELECT * FROM intezmenyek").Rows.Count);
            // The new institution must appear with the same name in both databases.
            foreach (DataTable t in new[] {
                db.ListaStrSql("SELECT Nev FROM intezmenyek WHERE Azonosito=100000"),
                Hallgatoi("SELECT Nev FROM intezmenyek WHERE Azonosito=100000") })
                Assert.Equal("Nyugat-Magyarországi Egyetem", t.Rows[0][0]);
            // 2406 - 2326 + 1 = 81, so every Sorszam in that range must exist after the update.
            Assert.Equal(81, db.ListaStrSql("SELECT * FROM szakok WHERE Sorszam BETWEEN 2326 AND 2406").Rows.Count);
            Assert.Equal("m", Hallgatoi("SELECT KepzesSzint FROM szakok WHERE Sorszam=2391").Rows[0][0]);

            DataRow szabaly = db.ListaStrSql("SELECT * FROM def_HdefGlob WHERE ID='0113'").Rows[0];
            Assert.Equal("26,27", szabaly["ValtY"]);
            Assert.True((bool)szabaly["Kritikus"]);
            Assert.False((bool)szabaly["Allitas"]);

            // Type 5 must be set for s05o01 of a03t15 and s03o01 of a03t39, but not for s05o16.
            Assert.Equal(5, Convert.ToInt32(db.SkalarErtekStrSQL("SELECT Tipus FROM tip_sta3kep WHERE TablaNev='a03t15' AND MezoNev='s05o01'")));
            Assert.NotEqual(5, Convert.ToInt32(db.SkalarErtekStrSQL("SELECT Tipus FROM tip_sta3kep WHERE TablaNev='a03t15' AND MezoNev='s05o16'")));
            Assert.Equal(5, Convert.ToInt32(db.SkalarErtekStrSQL("SELECT Tipus FROM tip_sta3kep WHERE TablaNev='a03t39' AND MezoNev='s03o01'")));
            // o14 now keeps the fractional 2.5, so the update must have made it a double.
            db.FuttatStrSql("INSERT INTO a03t15 (int_id, l_id, s_id, o14) VALUES (1, 1, 1, 2.5)");
            Assert.Equal(2.5, (double)db.SkalarErtekStrSQL("SELECT o14 FROM a03t15 WHERE int_id=1"));

            DataRow e = db.ListaStrSql("SELECT * FROM Hallg_Ellenorzes WHERE MezoNev1='vegz1_ProgramTipus'").Rows[0];
            Assert.Equal("(vegz1_VegzKod<>-1 AND (UCASE(KepzesSzint)='F' OR UCASE(KepzesSzint)='E'))", e["KotelezoFelt"]);
            Assert.True((bool)e["KotelezoFeltInv"]);

            ParameterLista p = new ParameterLista();
            // Each of the 24 names gets a "p" prefix and the value 7, one per parameter of the
            // saved import query.
            foreach (string nev in new[] { "HallgID", "Int_id", "KepzHelyAzon", "Neme", "SzulEv", "ElsoDiploma", "Kulfoldi1", "Kulfoldi2",
                "vegz1_TagozatAzon", "Vegz1_ProgramTipus", "Vegz1_VegzKod", "Vegz1_Honositott", "Vegz1_TanarSzak", "Vegz1_ZVizsgMegjelent",
                "Vegz1_OklSzerzett", "Vegz1_AllamilagTamogatott", "vegz2_TagozatAzon", "Vegz2_ProgramTipus", "Vegz2_VegzKod",
                "Vegz2_Honositott", "Vegz2_TanarSzak", "Vegz2_ZVizsgMegjelent", "Vegz2_OklSzerzett", "Vegz2_AllamilagTamogatott" })
                p.Add("p" + nev, 7);
            db.Futtat("ne_HallgatoVegzettsegek_Temp_Import", p);
            Assert.Equal(7, (int)db.SkalarErtekStrSQL("SELECT vegz2_VegzKod FROM HallgatoVegzettsegek_Temp"));
            // The import query fills only HallgatoVegzettsegek_Temp, and Hallgatok_Temp stays
            // empty.
            Assert.Equal(0, db.ListaStrSql("SELECT * FROM Hallgatok_Temp").Rows.Count);

            // The in-memory database version must already show the new value after the update.
            Assert.Equal("8.0.5", PrgParameterek.Ver_wtb);
        }

        // A second run updates the same rows in place, without error.
        [Fact] public void MasodikFuttatasHelybenFrissit() { Futtato.Futtat("BeallitasokEsBovitoTeszt.MasodikFuttatasHelybenFrissitEset"); }
        public static void MasodikFuttatasHelybenFrissitEset()
        {
            DB db = new DB();
            Frissit(DialogResult.Yes);
            int intezmenyek = db.ListaStrSql("SELECT * FROM intezmenyek").Rows.Count;
            // Three rows the update writes are spoiled with 'x', one in each of intezmenyek, the
            // student szakok and def_HdefGlob.
            db.FuttatStrSql("UPDATE intezmenyek SET Nev='x' WHERE Azonosito=30400");
            new bovito::FS08_Bovito.DBHallg().FuttatStrSql("UPDATE szakok SET Szak='x' WHERE Sorszam=2326");
            db.FuttatStrSql("UPDATE def_HdefGlob SET HibaUzenet='x' WHERE ID='0113'");

            // The second run must put all three values back and add no duplicate institutions, so
            // the count stays the same.
            string uzenet = Frissit(DialogResult.Yes);
            Assert.DoesNotContain("Hiba!", uzenet);
            Assert.Contains("Az adatbázis frissítése befejeződött.", uzenet);
            Assert.Equal(intezmenyek, db.ListaStrSql("SELECT * FROM intezmenyek").Rows.Count);
            Assert.Equal("Egészségügyi Kar", db.SkalarErtekStrSQL("SELECT Nev FROM intezmenyek WHERE Azonosito=30400"));
            Assert.Equal("digitális médiakommunikáció", Hallgatoi("SELECT Szak FROM szakok WHERE Sorszam=2326").Rows[0][0]);
            Assert.Equal("Hiba! BAL értéke legfeljebb JOBB értéke legyen!", db.SkalarErtekStrSQL("SELECT HibaUzenet FROM def_HdefGlob WHERE ID='0113'"));
        }

        // Without fs08_hallgatoi.mdb only zalvivik.wtb is updated, and it says so.
        [Fact]
        public void HallgatoiAllomanyNelkul()
        {
            // Only the student database file is removed from the case folder before the case runs.
            Futtato.Futtat("BeallitasokEsBovitoTeszt.HallgatoiAllomanyNelkulEset", mappa => File.Delete(Path.Combine(mappa, "fs08_hallgatoi.mdb")));
        }
        public static void HallgatoiAllomanyNelkulEset()
        {
            string uzenet = Frissit(DialogResult.Yes);
            Assert.Contains("Az adatbázis frissítése befejeződött.", uzenet);
            Assert.Contains("A hallgatói adatbázis frissítése nem történt meg, mert az fs08_hallgatoi.mdb állomány nem található.", uzenet);
            Assert.Equal("8.0.5", new DB().SkalarErtekStrSQL("SELECT ver_wtb FROM Parameterek"));
            // The updater must not create the missing student database in the current folder.
            Assert.False(File.Exists("fs08_hallgatoi.mdb"));
        }

        // Nem cancels; without zalvivik.wtb in the current folder it stops. Neither changes the database.
        [Fact]
        public void MegszakitasEsHianyzoAdatbazis()
        {
            Futtato.Futtat("BeallitasokEsBovitoTeszt.NemValaszEset");
            // zalvivik.wtb is renamed, so the updater finds no file under that name.
            Futtato.Futtat("BeallitasokEsBovitoTeszt.HianyzoAdatbazisEset", mappa =>
                File.Move(Path.Combine(mappa, "zalvivik.wtb"), Path.Combine(mappa, "masik.wtb")));
        }
        public static void NemValaszEset()
        {
            string uzenet = Frissit(DialogResult.No);
            Assert.Contains("Az adatbázis frissítés meg lett szakítva.", uzenet);
            // After Nem the version stays at 8.0.4 and the new institution 100000 is absent.
            Assert.Equal("8.0.4", new DB().SkalarErtekStrSQL("SELECT ver_wtb FROM Parameterek"));
            Assert.Equal(0, new DB().ListaStrSql("SELECT * FROM intezmenyek WHERE Azonosito=100000").Rows.Count);
        }
        public static void HianyzoAdatbazisEset()
        {
            // No answers are given, because the missing file stops the updater before any
            // question.
            string uzenet = Frissit();
            Assert.Equal("Hiba! | Nem található az aktuális könyvtárban zalvivik.wtb nevű állomány!\nA program leáll.", uzenet);
            // The student database is left unchanged as well.
            Assert.Equal(0, Hallgatoi("SELECT * FROM intezmenyek WHERE Azonosito=100000").Rows.Count);
        }

        private static int[] Azonositok(DataView lista)
        {
            // The view is copied to a table first, so the identifiers come back in the view's
            // order, converted to int.
            return Array.ConvertAll(lista.ToTable().Select(), r => Convert.ToInt32(r["Azonosito"]));
        }

        // After the update the main program starts, offers the new institution and its new
        // faculties, and its about box shows the new database version.
        [Fact] public void FoprogramFrissitesUtan() { Futtato.Futtat("BeallitasokEsBovitoTeszt.FoprogramFrissitesUtanEset"); }
        public static void FoprogramFrissitesUtanEset()
        {
            Frissit(DialogResult.Yes);
            Assert.True(PrgParameterek.BazisTeszt());
            frm_Fomenu fomenu = new frm_Fomenu();
            DataView intezmenyek = null, karok = null;
            string verzio = null;
            using (Uzenetek u = new Uzenetek())
            {
                u.Kezelo = f =>
                {
                    if (f is frm_IntValaszto)
                    {
                        Dgrd_Alap grid = (Dgrd_Alap)Mezo(f, "dgrd_Intezmenyek");
                        DataView lista = (DataView)grid.DataSource;
                        // The first frm_IntValaszto lists institutions. Its current row is moved
                        // to 100000 through the grid's binding context, and btn_beszur is clicked.
                        // A later frm_IntValaszto is taken as the faculty list, kept in karok and
                        // answered.
                        if (intezmenyek == null)
                        {
                            intezmenyek = lista;
                            grid.BindingContext[lista].Position = Array.IndexOf(Azonositok(lista), 100000);
                            Kattint(f, "btn_beszur_Click");
                            return;
                        }
                        karok = lista;
                    }
                    else if (f is frm_Nevjegy)
                        verzio = ((Control)Mezo(f, "lbl_wtbver")).Text;
                    Valasz(f);
                };
                fomenu.IntKodBeallit();
                new frm_IntValaszto(2, null, fomenu).ShowDialog();
                Kattint(fomenu, "mnuNevjegy_Click");
            }
            // The main menu must now hold the chosen institution 100000.
            Assert.Equal(100000, fomenu.Int_id);
            Assert.Contains(30000, Azonositok(intezmenyek));
            // The faculty list must hold exactly the four new faculties, in this order.
            Assert.Equal(new[] { 100500, 100900, 101000, 101100 }, Azonositok(karok));
            Assert.Equal("8.0.5", verzio);
        }
    }
}
