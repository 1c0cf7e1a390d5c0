using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using zalvivik;
using zalvivik.Komponensek;
using zalvivik.Tablak;

using static Tesztek.Seged;

namespace Tesztek
{
    /// <summary>
    /// Backup and restore, reloading a transfer file, and data packages between sites, through
    /// the program's own classes (FileBeKi, FajlUtil, the main window's and the register's
    /// handlers) on a copy of the built database. The file dialogs are not used: the tests call
    /// the methods that take the path, as the handlers do after the dialog.
    /// </summary>
    public class MentesTeszt
    {
        /// <summary>
        /// Answers the message boxes in turn (then Yes) on their own thread, since the package
        /// receipt asks from its worker thread; the progress window is left to close itself and
        /// is not recorded.
        /// </summary>
        private static Uzenetek Valaszok(params DialogResult[] valasz)
        {
            Queue<DialogResult> sor = new Queue<DialogResult>(valasz);
            Uzenetek u = new Uzenetek();
            u.Kezelo = f =>
            {
                if (f is frm_TblFolyamatok) { u.Szovegek.RemoveAt(u.Szovegek.Count - 1); return; }
                DialogResult v = sor.Count > 0 ? sor.Dequeue() : DialogResult.Yes;
                f.BeginInvoke(new MethodInvoker(() => { f.DialogResult = v; f.Close(); }));
            };
            return u;
        }


        private static string Lapok()
        {
            return Lista("SELECT l_id || ':' || kapcs1 FROM LajstromUnion ORDER BY l_id");
        }

        /// <summary>
        /// Every row of the data tables, sorted. With sheet numbers given, only those sheets'
        /// rows, their l_id and kapcs1 written as L1, L2... in the order given (P: a parent
        /// outside them), so that the same branch compares equal under other sheet numbers.
        /// </summary>
        private static string Allapot(params int[] lapok)
        {
            List<string> sorok = new List<string>();
            DB db = new DB();
            string szerkezet = lapok.Length > 0 ? "TablaSzerkezet IN (1,2,3)" : "TablaSzerkezet<7";
            foreach (DataRow t in db.ListaStrSql("SELECT TablaNev FROM def_Tablak WHERE " + szerkezet).Rows)
            {
                DataTable dt = db.ListaStrSql("SELECT * FROM [" + t[0] + "]");
                foreach (DataRow r in dt.Rows)
                {
                    string sor = t[0].ToString();
                    if (lapok.Length > 0 && Array.IndexOf(lapok, Convert.ToInt32(r["l_id"])) < 0) continue;
                    foreach (DataColumn c in dt.Columns)
                    {
                        string ertek = r[c].ToString();
                        if (lapok.Length > 0 && (c.ColumnName == "l_id" || c.ColumnName == "kapcs1"))
                        {
                            int i = Array.IndexOf(lapok, Convert.ToInt32(r[c]));
                            ertek = i < 0 ? "P" : "L" + (i + 1);
                        }
                        sor += "|" + ertek;
                    }
                    sorok.Add(sor);
                }
            }
            sorok.Sort(StringComparer.Ordinal);
            return string.Join("\n", sorok.ToArray());
        }

        /// <summary>
        /// The institution 30000 as the register's Új makes it: 1 institution, 2 and 3 faculties,
        /// 4 a training site of 3, 5 a training site of 2, 6 its day-time tagozat sheet and 7
        /// that one's graduates sheet; with values typed into sheet fields and a fixed table.
        /// </summary>
        private static frm_Fomenu Fomenu()
        {
            KetKar();
            DB db = new DB();
            db.FuttatStrSql("UPDATE sta2kar SET a02g02c01='Szabó Péter', a02g02c03='52/333-444' WHERE l_id=2");
            db.FuttatStrSql("UPDATE sta3kep SET a03g02c03='Debrecen' WHERE l_id=5");
            db.FuttatStrSql("UPDATE a04t09 SET o01=12, o02=7 WHERE l_id=6 AND s_id=1");
            db.FuttatStrSql("UPDATE a04t09 SET o02=34 WHERE l_id=6 AND s_id=2");
            return Foablak();
        }

        private static frm_Lajstrom Lajstrom(frm_Fomenu fomenu, int lap)
        {
            frm_Lajstrom l = (frm_Lajstrom)Altalanos.UrlapAtad(fomenu, "frm_Lajstrom");
            Dgrd_Alap g = (Dgrd_Alap)l.GetType().GetField("dgrd_Adatlapok", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(l);
            DataView v = (DataView)g.DataSource;
            for (int i = 0; i < v.Count; i++)
                if (Convert.ToInt32(v[i]["l_id"]) == lap) g.BindingContext[v].Position = i;
            return l;
        }

        private static string Mappa(string nev)
        {
            return Path.Combine(Application.StartupPath, nev);
        }

        // Backup from the toolbar/menu (Yes), then data changed (a sheet added, a field and a
        // cell changed), then the backup restored as the restore handler does after the dialog:
        // the data is back as it was, and a second backup not overwritten (No) leaves the file.
        [Fact] public void BiztonsagiMentesVisszaallitas() { Futtato.Futtat("MentesTeszt.BiztonsagiMentesVisszaallitasEset"); }
        public static void BiztonsagiMentesVisszaallitasEset()
        {
            frm_Fomenu fomenu = Fomenu();
            string fajl = Path.Combine(Mappa("sav"), "S30000.sav");
            using (Uzenetek u = Valaszok(DialogResult.Yes))
            {
                Kattint(fomenu, "mnuBiztMentIndit_Click");
                Assert.Contains("Az adatállomány az alábbi elérési úton található: \r" + Altalanos.PrgHely + "\\sav\\S30000.sav", u.Mind);
            }
            Assert.Equal("1", Lista("SELECT Tipus FROM mentve"));
            string elotte = Allapot();
            Assert.Contains("<a02g02c01>Szabó Péter</a02g02c01>", File.ReadAllText(fajl, System.Text.Encoding.Unicode));

            AdatlapMuveletek.AdatlapBeszuras(3, 30000, 2, 30102, 0);
            new DB().FuttatStrSql("UPDATE sta2kar SET a02g02c01='Más' WHERE l_id=2");
            new DB().FuttatStrSql("UPDATE a04t09 SET o01=99 WHERE l_id=6 AND s_id=1");
            Assert.Equal("1:0 2:1 3:1 4:3 5:2 6:5 7:6 8:2", Lapok());
            DateTime ido = File.GetLastWriteTimeUtc(fajl);
            using (Uzenetek u = Valaszok(DialogResult.Yes, DialogResult.No))
            {
                Kattint(fomenu, "mnuBiztMentIndit_Click");
                Assert.Contains("A menteni kívánt fájl (S30000.sav) már létezik! Felülírja?", u.Mind);
                Assert.DoesNotContain("elérési úton", u.Mind);
            }
            Assert.Equal(ido, File.GetLastWriteTimeUtc(fajl));

            // a file that is no backup is refused, and the data stays
            string valtozott = Allapot();
            File.WriteAllText(Path.Combine(Mappa("sav"), "rossz.sav"), "nem mentés");
            using (Uzenetek u = Valaszok())
            {
                Assert.False(new FileBeKi().BazisImport(Mappa("sav"), "rossz.sav", "rossz.xsd"));
                Assert.NotEqual("", u.Mind);
            }
            Assert.Equal(valtozott, Allapot());

            using (Uzenetek u = Valaszok())
            {
                Assert.True(new FileBeKi().BazisImport(Mappa("sav"), "S30000.sav", "S30000.xsd"));
                Assert.Equal("", u.Mind);
            }
            Assert.Equal(elotte, Allapot());
        }

        // A package sent from the register (sheet 5, a training site with its tagozat and
        // graduates sheets) and received into another database that holds the parent faculty
        // under another sheet number: the branch arrives whole, under new sheet numbers.
        [Fact] public void AdatcsomagKetAdatbazisKozott()
        {
            string csomag = Path.Combine(Path.GetTempPath(), "mentesteszt-" + Guid.NewGuid().ToString("N"));
            try
            {
                Futtato.Futtat("MentesTeszt.CsomagFeladasEset", m => File.WriteAllText(Path.Combine(m, "csomag.txt"), csomag));
                Futtato.Futtat("MentesTeszt.CsomagFogadasEset", m =>
                {
                    Directory.CreateDirectory(Path.Combine(m, "trn"));
                    File.Copy(csomag + ".trn", Path.Combine(m, "trn", "30101.trn"));
                    File.Copy(csomag + ".txt", Path.Combine(m, "ag.txt"));
                });
            }
            finally
            {
                File.Delete(csomag + ".trn");
                File.Delete(csomag + ".txt");
            }
        }
        public static void CsomagFeladasEset()
        {
            frm_Fomenu fomenu = Fomenu();
            using (Uzenetek u = Valaszok(DialogResult.Yes))
            {
                Lajstrom(fomenu, 5);
                Kattint(fomenu, "mnuTrnFeladas_Click");
                Assert.Contains("Biztosan készít adatcsomagot a(z) 5. sorszámú adatlap ága alapján?", u.Mind);
                Assert.Contains("Az adatcsomag az alábbi elérési úton található: \r" + Altalanos.PrgHely + "\\trn\\30101.trn", u.Mind);
            }
            Assert.Equal("2", Lista("SELECT Tipus FROM mentve"));
            string csomag = File.ReadAllText(Mappa("csomag.txt"));
            File.Copy(Path.Combine(Mappa("trn"), "30101.trn"), csomag + ".trn");
            File.WriteAllText(csomag + ".txt", Allapot(5, 6, 7));
        }
        public static void CsomagFogadasEset()
        {
            AdatlapMuveletek.AdatlapBeszuras(1, 30000, 0, 30000, 0);
            AdatlapMuveletek.AdatlapBeszuras(2, 30000, 1, 30200, 0);
            AdatlapMuveletek.AdatlapBeszuras(2, 30000, 1, 30100, 0);
            AdatlapMuveletek.AdatlapBeszuras(3, 30000, 2, 30201, 0);
            string ag = File.ReadAllText(Mappa("ag.txt"));
            using (Uzenetek u = Valaszok())
            {
                Assert.True(new FileBeKi().TrnImport(Mappa("trn"), "30101.trn"));
                Assert.Equal("", u.Mind);
            }
            Assert.Equal("1:0 2:1 3:1 4:2 5:3 6:5 7:6", Lapok());
            Assert.Equal(ag, Allapot(5, 6, 7));
            Assert.Contains("a04t09|30000|L2|1|12|7|", ag);
        }

        // Sending refused: without the register, sheet 1, a graduates sheet alone, and an
        // existing package not overwritten; none of them writes a package.
        [Fact] public void CsomagKuldesSzabalyai() { Futtato.Futtat("MentesTeszt.CsomagKuldesSzabalyaiEset"); }
        public static void CsomagKuldesSzabalyaiEset()
        {
            frm_Fomenu fomenu = Fomenu();
            using (Uzenetek u = Valaszok())
            {
                Lajstrom(fomenu, 1).TrnKuldes();
                Assert.Contains("Intézmény nem küldhető adatcsomagként. Válassza a biztonsági mentés menüpontot!", u.Mind);
                Lajstrom(fomenu, 7).TrnKuldes();
                Assert.Contains("A STA4TAGokl adatlap nem adható át STA4TAG adatlap nélkül!", u.Mind);
                Assert.Contains("Az adatcsomag készítése sikertelen", u.Mind);
            }
            Assert.False(Directory.Exists(Mappa("trn")) && Directory.GetFiles(Mappa("trn")).Length > 0);

            Directory.CreateDirectory(Mappa("trn"));
            string fajl = Path.Combine(Mappa("trn"), "30101N.trn");
            File.WriteAllText(fajl, "régi");
            using (Uzenetek u = Valaszok(DialogResult.Yes, DialogResult.No))
            {
                Lajstrom(fomenu, 6).TrnKuldes();
                Assert.Contains("A menteni kívánt fájl (30101N.trn) már létezik! Felülírja?", u.Mind);
                Assert.Contains("Az adatcsomag készítése sikertelen", u.Mind);
            }
            Assert.Equal("régi", File.ReadAllText(fajl));

            ((frm_Lajstrom)Altalanos.UrlapAtad(fomenu, "frm_Lajstrom")).Close();
            Application.DoEvents();
            using (Uzenetek u = Valaszok())
            {
                Kattint(fomenu, "mnuTrnFeladas_Click");
                Assert.Equal("Hiba! | Adatcsomag feladáshoz a Lajstromon jelöljön ki egy adatlapot a feladandó ág kezdőpontjaként!", u.Mind);
            }
        }

        // Receiving: a copy of the branch already there is replaced only after Yes (No leaves
        // everything); a package whose parent is missing, and one of an institution sheet, are
        // refused and change nothing.
        [Fact] public void CsomagFogadasSzabalyai() { Futtato.Futtat("MentesTeszt.CsomagFogadasSzabalyaiEset"); }
        public static void CsomagFogadasSzabalyaiEset()
        {
            Fomenu();
            string trn = Mappa("trn");
            FileBeKi.TrnExport(30000, 5);
            FileBeKi.TrnExport(30000, 1);
            string elotte = Allapot();
            using (Uzenetek u = Valaszok(DialogResult.No))
            {
                Assert.False(new FileBeKi().TrnImport(trn, "30101.trn"));
                Assert.Equal("Figyelemeztetés | Az adatcsomag befogadása egyes adatlapok törlését eredményezi.\rBiztosan fogadja az adatcsomagot?", u.Mind);
            }
            Assert.Equal(elotte, Allapot());
            new DB().FuttatStrSql("UPDATE a04t09 SET o01=99 WHERE l_id=6 AND s_id=1");
            using (Uzenetek u = Valaszok(DialogResult.Yes))
                Assert.True(new FileBeKi().TrnImport(trn, "30101.trn"));
            Assert.Equal("1:0 2:1 3:1 4:3 5:2 6:5 7:6", Lapok());
            Assert.Equal("12", Lista("SELECT o01 FROM a04t09 WHERE l_id=6 AND s_id=1"));

            using (Uzenetek u = Valaszok())
            {
                Assert.False(new FileBeKi().TrnImport(trn, "30000.trn"));
                Assert.Equal("Hiba! | Ismeretlen adatküldési szint", u.Mind);
            }
            AdatlapMuveletek.AgTorles(30000, 2);
            elotte = Allapot();
            using (Uzenetek u = Valaszok())
            {
                Assert.False(new FileBeKi().TrnImport(trn, "30101.trn"));
                Assert.Equal("Hiba! | Hiányzó kapcsolódási pont.", u.Mind);
            }
            Assert.Equal(elotte, Allapot());
        }

        // Restore and the STA/OKL reloads are refused while a sheet is open; with only the
        // register open (after message boxes, which Mono keeps among the owned forms) they go on
        // to the backup offer, where Cancel stops them.
        [Fact] public void VisszatoltesCsakLajstrommal() { Futtato.Futtat("MentesTeszt.VisszatoltesCsakLajstrommalEset"); }
        public static void VisszatoltesCsakLajstrommalEset()
        {
            frm_Fomenu fomenu = Fomenu();
            using (Uzenetek u = Valaszok())
            {
                AdatlapMuveletek.AdatlapMegnyitas(fomenu, 30000, 2);
                Application.DoEvents();
                Kattint(fomenu, "mnuBiztMentVissza_Click");
                Kattint(fomenu, "mnuVisszaSTA_Click");
                Kattint(fomenu, "mnuVisszaOKL_Click");
                Assert.Equal(new[] { "Info | Biztonsági mentés visszatöltésekor csak a Lajstrom lehet nyitva!",
                    "Info | STA állomány visszatöltésekor csak a Lajstrom lehet nyitva!",
                    "Info | OKL állomány visszatöltésekor csak a Lajstrom lehet nyitva!" }, u.Szovegek.ToArray());
            }
            Altalanos.UrlapAtad(fomenu, "frm_sta2kar").Close();
            Application.DoEvents();
            using (Uzenetek u = Valaszok(DialogResult.Cancel, DialogResult.Cancel, DialogResult.Cancel))
            {
                Kattint(fomenu, "mnuBiztMentVissza_Click");
                Kattint(fomenu, "mnuVisszaSTA_Click");
                Kattint(fomenu, "mnuVisszaOKL_Click");
                Assert.Equal(new[] { "Biztonsági mentés | A kiválasztott művelet elött kíván biztonsági mentést készíteni az intézmény adatairól?",
                    "Biztonsági mentés | STA állomány visszatöltése elött kíván biztonsági mentést készíteni az intézmény adatairól?",
                    "Biztonsági mentés | OKL állomány visszatöltése elött kíván biztonsági mentést készíteni az intézmény adatairól?" }, u.Szovegek.ToArray());
            }
        }
    }
}
