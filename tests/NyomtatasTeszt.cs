using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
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
    /// Printing: every print job as the program starts it, on a copy of the built database, read back
    /// from the PDF the default printer (cups-pdf) writes into ~/PDF.
    /// </summary>
    public class NyomtatasTeszt
    {
        private static readonly string PdfMappa =
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");



        private static void Sql(string sql)
        {
            new DB().FuttatStrSql(sql);
        }

        /// <summary>
        /// Answers every message box with Yes; the progress windows close themselves; the sheet picker
        /// gets sheet 4 chosen and OK.
        /// </summary>
        private static Uzenetek Valaszok()
        {
            Uzenetek u = new Uzenetek();
            u.Kezelo = f =>
            {
                if (f is frm_VizsgFolyamat || f is frm_TblFolyamatok) return;
                if (f is frm_AdatlapValaszto)
                {
                    DataGrid g = (DataGrid)Mezo(f, "dgrd_Adatlapok");
                    CurrencyManager cm = (CurrencyManager)g.BindingContext[g.DataSource, g.DataMember];
                    for (int i = 0; i < cm.Count; i++)
                        if (Convert.ToInt32(((DataRowView)cm.List[i])["l_id"]) == 4) cm.Position = i;
                    f.BeginInvoke(new MethodInvoker(() => Kattint(f, "btn_OK_Click")));
                    return;
                }
                f.BeginInvoke(new MethodInvoker(() => { f.DialogResult = DialogResult.Yes; f.Close(); }));
            };
            return u;
        }

        /// <summary>
        /// Institution 30000: 1 institution, 2 faculty, 3 its training site, 4 the site's day-time
        /// tagozat sheet (sta4tag); or sheet 1 only.
        /// </summary>
        private static frm_Fomenu Fomenu(bool csakIntezmeny = false)
        {
            Lapok(30000, csakIntezmeny ? 1 : 4);
            return Foablak();
        }

        private static string Pdftotext(string fajl, string kapcsolo)
        {
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", kapcsolo + " \"" + fajl + "\" -");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return p.ExitCode == 0 ? s : null;
            }
        }

        /// <summary>The job number cups-pdf puts in front of the file name (job_N-...), else 0.</summary>
        private static int Munka(string fajl)
        {
            Match m = Regex.Match(Path.GetFileName(fajl), @"^job_(\d+)-");
            return m.Success ? int.Parse(m.Groups[1].Value) : 0;
        }

        /// <summary>
        /// The PDFs cups-pdf has written since 'tol' whose text contains 'jel', in job order, as
        /// file -> text (pdftotext -layout). cups-pdf writes after the job has been handed over: waits
        /// until 'db' of them can be read (at most two minutes).
        /// </summary>
        private static List<KeyValuePair<string, string>> Pdfek(DateTime tol, string jel, int db)
        {
            List<KeyValuePair<string, string>> pdfek = new List<KeyValuePair<string, string>>();
            for (int proba = 0; proba < 240 && pdfek.Count < db; proba++)
            {
                Thread.Sleep(500);
                pdfek.Clear();
                if (!Directory.Exists(PdfMappa)) continue;
                List<string> fajlok = new List<string>(Directory.GetFiles(PdfMappa, "*.pdf"));
                fajlok.RemoveAll(f => File.GetLastWriteTimeUtc(f) < tol);
                fajlok.Sort((a, b) => Munka(a) != Munka(b) ? Munka(a).CompareTo(Munka(b))
                    : File.GetLastWriteTimeUtc(a).CompareTo(File.GetLastWriteTimeUtc(b)));
                foreach (string f in fajlok)
                {
                    string szoveg = Pdftotext(f, "-layout");
                    if (szoveg != null && szoveg.Contains(jel)) pdfek.Add(new KeyValuePair<string, string>(f, szoveg));
                }
            }
            Assert.Equal(db, pdfek.Count);
            return pdfek;
        }

        private static string Pdf(DateTime tol, string jel)
        {
            return Pdfek(tol, jel, 1)[0].Value;
        }

        /// <summary>
        /// The text of a report printout as one line, its white space (line ends of wrapped rows too)
        /// as single spaces.
        /// </summary>
        private static string Egyben(string szoveg)
        {
            return Regex.Replace(szoveg.Trim(), @"\s+", " ");
        }

        /// <summary>Lines joined as Egyben joins a printout.</summary>
        private static string Egyben(params string[] sorok)
        {
            return Egyben(string.Join(" ", sorok));
        }

        /// <summary>The text lines of a printout, without the spaces at their ends.</summary>
        private static List<string> Sorok(string szoveg)
        {
            List<string> sorok = new List<string>();
            foreach (string s in szoveg.Split('\n')) sorok.Add(s.Trim());
            return sorok;
        }

        /// <summary>Where a word first stands on the page (pdftotext -bbox), in points: xMin, yMin.</summary>
        private static float[] ElsoSzo(string fajl, string szo)
        {
            Match m = Regex.Match(Pdftotext(fajl, "-bbox"),
                "<word xMin=\"([0-9.]+)\" yMin=\"([0-9.]+)\" xMax=\"[0-9.]+\" yMax=\"[0-9.]+\">" + Regex.Escape(szo) + "</word>");
            Assert.True(m.Success, szo);
            return new float[] { float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture),
                float.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) };
        }

        // STA / Nyomtatás / Rövidítések: the abbreviations of the labels, with '&' printed as a space;
        // an abbreviation that is then the same as its full text is left out.
        [Fact] public void Roviditesek() { Futtato.Futtat("NyomtatasTeszt.RoviditesekEset"); }
        public static void RoviditesekEset()
        {
            frm_Fomenu fomenu = Fomenu(true);
            Sql("INSERT INTO def_Feliratok (TablaNev, Container, Felirat, TeljesFelirat, KezdoSor, KezdoOszlop) " +
                "VALUES ('a01t25', 9, 'Össz&l.', 'Összes&létszám', 90, 1), ('a01t25', 9, 'Fő&város', 'Fő város', 91, 1)");
            DateTime tol = DateTime.UtcNow;
            using (Uzenetek u = Valaszok())
            {
                Kattint(fomenu, "mnuNyomtatRovid_Click");
                Assert.Contains("Biztosan kinyomtatja a programban használt rövidítések listáját?", u.Mind);
                Assert.Contains("A rövidítések nyomtatása befejeződött.", u.Mind);
            }
            string pdf = Egyben(Pdf(tol, "prt_roviditesek"));
            Assert.StartsWith("prt_roviditesek Felirat | TeljesFelirat ", pdf);
            Assert.Contains(" Megn. | Megnevezés", pdf);
            Assert.Contains(" Össz l. | Összes létszám", pdf);
            Assert.DoesNotContain("Fő", pdf);
        }

        // STA / Nyomtatás / Hibalista: the saved error list of the institution, critical errors first,
        // each with its sheet's type and name.
        [Fact] public void Hibalista() { Futtato.Futtat("NyomtatasTeszt.HibalistaEset"); }
        public static void HibalistaEset()
        {
            frm_Fomenu fomenu = Fomenu();
            HibaLista.HibaMent("0002", false, 30000, "3", "(39,1,3);(39,1,1)", "a03t39", "Figyelmeztetés! (39,1,3) nagyobb");
            HibaLista.HibaMent("0001", true, 30000, "3", "(15,1,2);(15,1,1)", "a03t15", "Hiba! (15,1,2) nagyobb");
            DateTime tol = DateTime.UtcNow;
            using (Uzenetek u = Valaszok())
            {
                Kattint(fomenu, "mnuNyomtatHibaLista_Click");
                Assert.Contains("Biztosan kinyomtatja az aktuális hibalistát?", u.Mind);
                Assert.Contains("A hibalista nyomtatása befejeződött.", u.Mind);
            }
            Assert.Equal(Egyben("prt_hibalista", "int_id: 003-00-00",
                "int_id | HibaKod | Kritikus | Lapok | LapTipNev | LapNev | ErintettTablak | MezoLista | HibaLeiras",
                "30000 | 0001 | igen | 3 | sta3kep | Állam- és Jogtudományi Kar, képzési hely székhelyen | a03t15 | (15,1,2);(15,1,1) | Hiba! (15,1,2) nagyobb",
                "30000 | 0002 | nem | 3 | sta3kep | Állam- és Jogtudományi Kar, képzési hely székhelyen | a03t39 | (39,1,3);(39,1,1) | Figyelmeztetés! (39,1,3) nagyobb"),
                Egyben(Pdf(tol, "prt_hibalista")));
        }

        // The register's Nyomtatás button: the institution and every sheet of the register.
        [Fact] public void Lajstrom() { Futtato.Futtat("NyomtatasTeszt.LajstromEset"); }
        public static void LajstromEset()
        {
            frm_Fomenu fomenu = Fomenu();
            DateTime tol = DateTime.UtcNow;
            using (Uzenetek u = Valaszok())
            {
                Kattint(Altalanos.UrlapAtad(fomenu, "frm_Lajstrom"), "btn_Nyomtat_Click");
                Assert.Contains("A lajstrom nyomtatása befejeződött.", u.Mind);
            }
            Assert.Equal(Egyben("prt_lajstrom", "int_id: 003-00-00", "int_nev: Debreceni Egyetem",
                "int_id | l_id | kapcs1 | LapTipNev | Azonosito | Nev_01 | Nev_02 | Rovid_nev | Ell | Hib",
                "30000 | 1 | 0 | sta1int | 30000 | Debreceni Egyetem | | DE | |",
                "30000 | 2 | 1 | sta2kar | 30100 | Állam- és Jogtudományi Kar | | DE-ÁJK | |",
                "30000 | 3 | 2 | sta3kep | 30101 | Állam- és Jogtudományi Kar, képzési hely székhelyen | | DE-ÁJK-sz | |",
                "30000 | 4 | 3 | sta4tag | 1 | Állam- és Jogtudományi Kar, képzési hely székhelyen | nappali | DE-ÁJK-sz | |"),
                Egyben(Pdf(tol, "prt_lajstrom")));
        }

        // STA / Nyomtatás / Egy adatlap: sheet 4 chosen with "->", table a04t05, Nyomtatás: the fixed
        // table as its hidden window shows it; then Lajstrom nyomtatása.
        [Fact] public void EgyAdatlap() { Futtato.Futtat("NyomtatasTeszt.EgyAdatlapEset"); }
        public static void EgyAdatlapEset()
        {
            frm_Fomenu fomenu = Fomenu();
            Sql("UPDATE a04t05 SET o01=12, o02=7 WHERE l_id=4 AND s_id=1");
            Sql("UPDATE a04t05 SET o02=250 WHERE l_id=4 AND s_id=3");
            DateTime tol = DateTime.UtcNow;
            using (Uzenetek u = Valaszok())
            {
                Kattint(fomenu, "mnuNyomtatEgyAdatlap_Click");
                Form f = Altalanos.UrlapAtad(fomenu, "frm_AdatlapNyomtatas");
                Kattint(f, "btn_AdatlapValaszto_Click");
                Assert.Equal("sta4tag", ((Control)Mezo(f, "tbx_LapTipNev")).Text);
                ((Cbx_string)Mezo(f, "cbx_tablak")).Ertek = "a04t05";
                Kattint(f, "btn_nyomtat_Click");
                Assert.DoesNotContain("nyomtatás", u.Mind);
                Kattint(f, "btn_Lajstromnyomtatas_Click");
                Assert.Contains("A lajstrom nyomtatása befejeződött.", u.Mind);
            }
            List<string> sorok = Sorok(Pdf(tol, "a04t05"));
            Assert.Equal("[ 003-00-00 ] - [ lap: 4 ] - Debreceni Egyetem", sorok[0]);
            Assert.Contains(sorok, s => Regex.IsMatch(s, @"^s01\s+1\s+12\s+7$"));
            Assert.Contains(sorok, s => Regex.IsMatch(s, @"^s03\s+3\s+250$"));
            Assert.Contains("30000 | 4 | 3 | sta4tag | 1 | Állam- és Jogtudományi Kar, képzési hely székhelyen | nappali | DE-ÁJK-sz | |",
                Egyben(Pdf(tol, "prt_lajstrom")));
        }

        // STA / Nyomtatás / Teljes Intézmény: every sheet with every table, the register first.
        [Fact] public void TeljesIntezmeny() { Futtato.Futtat("NyomtatasTeszt.TeljesIntezmenyEset"); }
        public static void TeljesIntezmenyEset()
        {
            frm_Fomenu fomenu = Fomenu(true);
            DateTime tol = DateTime.UtcNow;
            using (Uzenetek u = Valaszok())
            {
                Kattint(fomenu, "mnuNyomtatTeljes_Click");
                Assert.StartsWith("Teljes intézmény nyomtatása | Biztosan kinyomtatja az intézmény minden tábláját?\n", u.Mind);
                Assert.DoesNotContain("hiba", u.Mind);
            }
            List<string> elsok = new List<string>();
            foreach (KeyValuePair<string, string> p in Pdfek(tol, "003-00-00", 7))
            {
                List<string> sorok = Sorok(p.Value);
                elsok.Add(sorok[0].StartsWith("prt_") ? sorok[0] : Regex.Split(sorok[2], @"\s+")[0]);
            }
            Assert.Equal(new[] { "prt_lajstrom", "prt_sta1int", "a01t24_e", "a01t24_u", "a01t24", "a01t25", "a01t34" }, elsok);
        }

        // The sheet's Nyomtatás button (sta1int): the report with the sheet's fields as parameters.
        [Fact] public void Adatlap() { Futtato.Futtat("NyomtatasTeszt.AdatlapEset"); }
        public static void AdatlapEset()
        {
            frm_Fomenu fomenu = Fomenu(true);
            Sql("UPDATE sta1int SET a01g02c04='Nagy Éva', a01g02c06='52/412-061'");
            DateTime tol = DateTime.UtcNow;
            using (Uzenetek u = Valaszok())
            {
                Kattint(Lap(fomenu, 1), "btn_Nyomtat_Click");
                Assert.Contains("A nyomtatás befejeződött.", u.Mind);
            }
            Assert.Equal(Egyben("prt_sta1int", "om_azonosito: FI 62576", "intezmeny_azonosito: 003-00-00",
                "az_adatszolgaltatas_datuma: 2008.10.15", "int_nev: Debreceni Egyetem", "rovid_nev: DE",
                "a01g02c01: Dr. Kovács János", "a01g02c02:", "a01g02c03: 52/412-060", "a01g02c04: Nagy Éva",
                "a01g02c05:", "a01g02c06: 52/412-061"), Egyben(Pdf(tol, "prt_sta1int")));
        }

        // A fixed table's Nyomtatás button on a04t04_e: printed landscape in its two halves a and b;
        // the text stands where the grid is drawn (1/100 inch, the page header at the left margin) and
        // the date at the foot of the landscape page.
        [Fact] public void FixTabla() { Futtato.Futtat("NyomtatasTeszt.FixTablaEset"); }
        public static void FixTablaEset()
        {
            frm_Fomenu fomenu = Fomenu();
            Sql("UPDATE a04t04_e SET o01=5, o20=31 WHERE l_id=4 AND s_id=2");
            DateTime tol = DateTime.UtcNow;
            using (Uzenetek u = Valaszok())
            {
                Kattint(Lap(fomenu, 4), "btn_a04t04_e_Click");
                Application.DoEvents();
                Kattint(fomenu.ActiveMdiChild, "btn_Nyomtat_Click");
                Assert.Contains("Biztosan kinyomtatja a tábla adatait?", u.Mind);
            }
            List<KeyValuePair<string, string>> pdfek = Pdfek(tol, "a04t04_e (osztatlan", 2);
            List<string> a = Sorok(pdfek[0].Value), b = Sorok(pdfek[1].Value);
            Assert.Equal("a04t04_ea        a04t04_e (osztatlan képzés, 1. rész)", a[2]);
            Assert.Contains(a, s => Regex.IsMatch(s, @"^s02\s+2\s+5$"));
            Assert.Equal("a04t04_eb        a04t04_e (osztatlan képzés, 2. rész)", b[2]);
            Assert.Contains(b, s => Regex.IsMatch(s, @"^s02\s+2\s+31$"));
            foreach (KeyValuePair<string, string> p in pdfek)
            {
                Assert.Contains("841 x 595 pts", PdfInfo(p.Key));
                // the left margin, 30/100 inch, is 21.6 points; the header's first word is "["
                Assert.InRange(ElsoSzo(p.Key, "[")[0], 21f, 24f);
                float[] datum = ElsoSzo(p.Key, DateTime.Today.ToShortDateString());
                Assert.InRange(datum[1], 500f, 595f);
            }
        }

        private static string PdfInfo(string fajl)
        {
            ProcessStartInfo psi = new ProcessStartInfo("pdfinfo", "\"" + fajl + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                string s = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return s;
            }
        }

        // An elastic table's Nyomtatás button (a04t40): the report with the sheet's data and every
        // row of the table, its fixed total row first.
        [Fact] public void GumiTabla() { Futtato.Futtat("NyomtatasTeszt.GumiTablaEset"); }
        public static void GumiTablaEset()
        {
            frm_Fomenu fomenu = Fomenu();
            Sql("INSERT INTO a04t40 (int_id, l_id, s_id, o01, o05, o10, o11) VALUES (30000, 4, 2, 642, 4, 4, 2)");
            DateTime tol = DateTime.UtcNow;
            using (Uzenetek u = Valaszok())
            {
                Kattint(Lap(fomenu, 4), "btn_a04t40_Click");
                Application.DoEvents();
                Kattint(fomenu.ActiveMdiChild, "btn_Nyomtat_Click");
                Assert.Contains("A nyomtatás befejeződött.", u.Mind);
            }
            string pdf = Egyben(Pdf(tol, "prt_a04t40"));
            Assert.StartsWith(Egyben("prt_a04t40", "int_adatok: [ 003-00-00 ] - [ Lap: 4 ] - [Debreceni Egyetem ]",
                "int_id | l_id | s_id | o01 | o02 | o03 | o04 | o05 | o06 | o07 | o08 | o09 | o10 | o11 | o12",
                "30000 | 4 | 1 | |"), pdf);
            Assert.EndsWith("30000 | 4 | 2 | Románia | 0 | 0 | 0 | 4 | 0 | 0 | 0 | 0 | 4 | 2 | 0", pdf);
        }
    }
}
