using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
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
    /// The checks (table, sheet, full), the error list and the transfer export (STA, OKL), through
    /// the main window's, the sheets' and the tables' own handlers on a copy of the built database;
    /// then the rules they rest on: the sheet filter and ValtY of the stored checks (GlobHiba), the
    /// forbidden cells, a def_CalcMezok formula and the handover button of the error list.
    /// </summary>
    public class VizsgalatTeszt
    {
        /// <summary>
        /// Answers every message box with Yes, the overwrite question with No; the progress windows
        /// close themselves. The transfer's error list is noted (handover button shown or not) and
        /// its handover button pressed when shown.
        /// </summary>
        private static Uzenetek Valaszok(List<bool> atadhato)
        {
            Uzenetek u = new Uzenetek();
            u.Kezelo = f =>
            {
                if (f is frm_VizsgFolyamat || f is frm_TblFolyamatok) return;
                if (f is frm_HibaLista)
                {
                    bool b = ((Control)Mezo(f, "btn_Adatatadas")).Visible;
                    atadhato.Add(b);
                    f.BeginInvoke(new MethodInvoker(() => { if (b) Kattint(f, "btn_Adatatadas_Click"); f.Close(); }));
                    return;
                }
                DialogResult v = u.Szovegek[u.Szovegek.Count - 1].Contains("Felülírja?") ? DialogResult.No : DialogResult.Yes;
                f.BeginInvoke(new MethodInvoker(() => { f.DialogResult = v; f.Close(); }));
            };
            return u;
        }


        private static void Ertek(string tabla, int lap, int sor, string oszlop, int ertek)
        {
            new DB().FuttatStrSql("UPDATE " + tabla + " SET " + oszlop + "=" + ertek + " WHERE l_id=" + lap + " AND s_id=" + sor);
        }

        /// <summary>The error list: code:sheets:cells of each row.</summary>
        private static string Hibak()
        {
            return Lista("SELECT HibaKod || ':' || Lapok || ':' || MezoLista FROM hibalista ORDER BY HibaKod, Lapok, MezoLista");
        }

        /// <summary>sheet:checked:error of every sheet.</summary>
        private static string Jelek()
        {
            return Lista("SELECT l_id || ':' || Ellenorizve || ':' || Hiba FROM LajstromUnion ORDER BY l_id");
        }

        private static frm_Fomenu Fomenu()
        {
            Lapok(30000, 3);
            return Foablak();
        }

        // Eszközök / Vizsgálat / Aktuális táblázat: a03t15 typed in and saved, checked automatically
        // after the save (rule 0001 on row 1 and on its total row 6), then corrected.
        [Fact] public void TablaVizsgalat() { Futtato.Futtat("VizsgalatTeszt.TablaVizsgalatEset"); }
        public static void TablaVizsgalatEset()
        {
            frm_Fomenu fomenu = Fomenu();
            using (Uzenetek u = Valaszok(null))
            {
                Kattint(fomenu, "mnuEllTabla_Click");
                Assert.Contains("Jelöljön ki egy táblát az ellenőrzéshez", u.Mind);
                Kattint(Lap(fomenu, 3), "btn_a03t15_Click");
                Application.DoEvents();
                frm_FixTabla t = (frm_FixTabla)fomenu.ActiveMdiChild;
                t.Tabla.TblAdatok.Rows[0]["o01"] = 5;
                t.Tabla.TblAdatok.Rows[0]["o02"] = 8;
                Kattint(t, "btn_Ment_Click");
                Assert.Equal("0001:3:(15,1,2);(15,1,1) 0001:3:(15,6,2);(15,6,1)", Hibak());
                Assert.Contains("A vizsgálat hibákat talált.", u.Mind);
                Assert.NotNull(Altalanos.UrlapAtad(fomenu, "frm_HibaLista"));
                Assert.Equal("3:0:1", Jelek().Split(' ')[2]);

                t.Tabla.TblAdatok.Rows[0]["o02"] = 4;
                Kattint(t, "btn_Ment_Click");
                u.Szovegek.Clear();
                t.Activate();
                Kattint(fomenu, "mnuEllTabla_Click");
                Assert.Contains("A vizsgálat nem talált hibát.", u.Mind);
                Assert.Equal("", Hibak());
                Assert.Equal("3:0:0", Jelek().Split(' ')[2]);
            }
        }

        // Eszközök / Vizsgálat / Adatlap, then the sheet's own Vizsgálat button: a03t39 (rule 0002,
        // ValtY) and a03t16 (assertion 0003), totals computed first.
        [Fact] public void AdatlapVizsgalat() { Futtato.Futtat("VizsgalatTeszt.AdatlapVizsgalatEset"); }
        public static void AdatlapVizsgalatEset()
        {
            frm_Fomenu fomenu = Fomenu();
            using (Uzenetek u = Valaszok(null))
            {
                Kattint(fomenu, "mnuEllAdatlap_Click");
                Assert.Contains("Jelöljön ki egy adatlapot az ellenőrzéshez", u.Mind);
                Ertek("a03t39", 3, 1, "o01", 4);
                Ertek("a03t39", 3, 1, "o03", 6);
                Ertek("a03t16", 3, 2, "o01", 2);
                Ertek("a03t16", 3, 2, "o02", 7);
                Form lap = Lap(fomenu, 3);
                Kattint(fomenu, "mnuEllAdatlap_Click");
                Assert.Equal("0002:3:(39,1,3);(39,1,1) 0003:3:", Hibak());
                Assert.Contains("A vizsgálat hibákat talált.", u.Mind);
                Assert.Equal("7 3.5", Lista("SELECT o02 || ' ' || o04 FROM a03t16 WHERE l_id=3 AND s_id=5"));
                Assert.Equal("1:0:0 2:0:0 3:1:1", Jelek());

                Ertek("a03t39", 3, 1, "o03", 2);
                Ertek("a03t16", 3, 2, "o02", 1);
                u.Szovegek.Clear();
                Kattint(lap, "btn_LapVizsgalat_Click");
                Assert.Contains("A vizsgálat nem talált hibát.", u.Mind);
                Assert.Equal("", Hibak());
                Assert.Equal("1:0:0 2:0:0 3:1:0", Jelek());
            }
        }

        // Eszközök / Vizsgálat / Teljes: the global rule 0004 and a forbidden cell (a03t15 row 3,
        // column 16), then corrected; every sheet is marked checked.
        [Fact] public void TeljesVizsgalat() { Futtato.Futtat("VizsgalatTeszt.TeljesVizsgalatEset"); }
        public static void TeljesVizsgalatEset()
        {
            frm_Fomenu fomenu = Fomenu();
            Ertek("a03t38", 3, 1, "o01", 20);
            Ertek("a03t15", 3, 3, "o16", 5);
            using (Uzenetek u = Valaszok(null))
            {
                Kattint(fomenu, "mnuEllTeljes_Click");
                Assert.Equal("0004:3:(38,1,1);(15,6,1);20 9999:3:(15,3,16)", Hibak());
                Assert.Contains("A vizsgálat hibákat talált.", u.Mind);
                Assert.Equal("1:1:0 2:1:0 3:1:1", Jelek());

                Ertek("a03t38", 3, 1, "o01", 0);
                Ertek("a03t15", 3, 3, "o16", 0);
                u.Szovegek.Clear();
                Kattint(fomenu, "mnuEllTeljes_Click");
                Assert.Contains("A vizsgálat nem talált hibát.", u.Mind);
                Assert.Equal("1:1:0 2:1:0 3:1:0", Jelek());
            }
        }

        // Eszközök / Hibalista Képernyőre: the rows, the number of critical errors, one window only,
        // and a double-click opening the row's sheet.
        [Fact] public void HibalistaKepernyore() { Futtato.Futtat("VizsgalatTeszt.HibalistaKepernyoreEset"); }
        public static void HibalistaKepernyoreEset()
        {
            frm_Fomenu fomenu = Fomenu();
            HibaLista.HibaMent("0002", false, 30000, "3", "(39,1,3);(39,1,1)", "a03t39", "Figyelmeztetés!");
            HibaLista.HibaMent("0001", true, 30000, "3", "(15,1,2);(15,1,1)", "a03t15", "Hiba!");
            using (Uzenetek u = Valaszok(null))
            {
                Kattint(fomenu, "mnuHibaLista_Click");
                frm_HibaLista h = (frm_HibaLista)Altalanos.UrlapAtad(fomenu, "frm_HibaLista");
                DataView v = (DataView)((DataGrid)Mezo(h, "dgrd_Adatlapok")).DataSource;
                Assert.Equal("0001 0002", v[0]["HibaKod"] + " " + v[1]["HibaKod"]);
                Assert.Equal("1", ((Control)Mezo(h, "lbl_HibakSzama")).Text);
                Kattint(fomenu, "mnuHibaLista_Click");
                Assert.Contains("A Hibalista csak 1 példányban nyitható", u.Mind);
                Kattint(h, "TextBoxDoubleClickHandler");
                Application.DoEvents();
                Assert.IsType<frm_sta3kep>(fomenu.ActiveMdiChild);
            }
        }

        // STA / Adatátadás (STA) fájlba and (OKL) fájlba: blocked by a critical error, written with
        // only a warning left, the OKL file beside it, and an existing file kept when not overwritten.
        [Fact] public void Adatatadas() { Futtato.Futtat("VizsgalatTeszt.AdatatadasEset"); }
        public static void AdatatadasEset()
        {
            frm_Fomenu fomenu = Fomenu();
            string sta = Path.Combine(Altalanos.PrgHely, "sta", "S30000.sta");
            List<bool> atadhato = new List<bool>();
            using (Uzenetek u = Valaszok(atadhato))
            {
                Ertek("a03t15", 3, 3, "o16", 5);
                Kattint(fomenu, "mnuAtadSTA_Click");
                Assert.False(atadhato[0]);
                Assert.False(File.Exists(sta));

                Ertek("a03t15", 3, 3, "o16", 0);
                Ertek("a03t38", 3, 1, "o01", 20);
                Kattint(fomenu, "mnuAtadSTA_Click");
                Assert.True(atadhato[1]);
                Assert.Contains("Az adatállomány az alábbi elérési úton található:", u.Mind);
                Assert.Equal("3", Lista("SELECT Tipus FROM mentve"));
                DataSet ds = new DataSet();
                ds.ReadXml(sta);
                Assert.Equal("20", ds.Tables["a03t38"].Rows[0]["o01"]);
                Assert.Equal(1, ds.Tables["sta3kep"].Rows.Count);

                Kattint(fomenu, "mnuAtadOKL_Click");
                Assert.True(File.Exists(Path.Combine(Altalanos.PrgHely, "okl", "S30000.okl")));
                Assert.Equal("4", Lista("SELECT Tipus FROM mentve"));

                DateTime ido = File.GetLastWriteTimeUtc(sta);
                u.Szovegek.Clear();
                Kattint(fomenu, "mnuAtadSTA_Click");
                Assert.Contains("A menteni kívánt fájl (S30000.sta) már létezik! Felülírja?", u.Mind);
                Assert.DoesNotContain("Az adatállomány", u.Mind);
                Assert.Equal(ido, File.GetLastWriteTimeUtc(sta));
            }
        }

        // GlobHiba: a sheet check adds "and (<LapNev>.l_id=N)" after the WHERE it brackets, so only
        // that sheet's rows count (the assertion 0003 too); ValtY runs 0002 once per column, *yy*
        // in the column name and *y* in the cell; only critical errors mark the sheet. The full
        // check runs unfiltered, where a faultless sheet satisfies the assertion.
        [Fact] public void TaroltSzabalyok() { Futtato.Futtat("VizsgalatTeszt.TaroltSzabalyokEset"); }
        public static void TaroltSzabalyokEset()
        {
            Lapok(30000, 3);
            AdatlapMuveletek.AdatlapBeszuras(3, 30000, 2, 30102, 0);
            Ertek("a03t39", 3, 1, "o01", 4);
            Ertek("a03t39", 3, 1, "o03", 6);
            Ertek("a03t39", 3, 1, "o05", 5);
            Ertek("a03t39", 4, 2, "o01", 1);
            Ertek("a03t39", 4, 2, "o02", 3);
            Ertek("a03t16", 3, 2, "o01", 2);
            Ertek("a03t16", 3, 2, "o02", 7);

            Vizsgalatok v = new Vizsgalatok(30000, 3, null);
            Assert.False(new GlobHiba().Ellenorzes(v));
            Assert.Equal("0002:3:(39,1,3);(39,1,1) 0002:3:(39,1,5);(39,1,1) 0003:3:", Hibak());
            Assert.Equal("0,3,", v.hibasLapok);

            HibaLista.Urit();
            v = new Vizsgalatok(30000, 4, null);
            Assert.False(new GlobHiba().Ellenorzes(v));
            Assert.Equal("0002:4:(39,2,2);(39,2,1)", Hibak());
            Assert.Equal("0,", v.hibasLapok);

            HibaLista.Urit();
            Assert.False(new GlobHiba().Ellenorzes(new Vizsgalatok(30000, null)));
            Assert.Equal("0002:3:(39,1,3);(39,1,1) 0002:3:(39,1,5);(39,1,1) 0002:4:(39,2,2);(39,2,1)", Hibak());
        }

        // A value in a forbidden cell (tip Tipus 2: a03t15 row 3, columns 16-18) is the critical
        // error 9999 and marks its sheet; a check of another table does not look at it.
        [Fact] public void TiltottCella() { Futtato.Futtat("VizsgalatTeszt.TiltottCellaEset"); }
        public static void TiltottCellaEset()
        {
            Lapok(30000, 3);
            Ertek("a03t15", 3, 3, "o17", 5);
            Vizsgalatok v = new Vizsgalatok(30000, 3, "a03t39", null);
            Assert.True(v.TiltottMezoEllenorzes(v));
            v = new Vizsgalatok(30000, 3, null);
            Assert.False(v.TiltottMezoEllenorzes(v));
            Assert.Equal("9999:3:(15,3,17)", Hibak());
            Assert.Equal("1 a03t15 Tiltott cellában nem lehet adat!", Lista("SELECT Kritikus || ' ' || ErintettTablak || ' ' || HibaLeiras FROM hibalista"));
            Assert.Equal("0,3,", v.hibasLapok);
            Ertek("a03t15", 3, 3, "o17", 0);
            v = new Vizsgalatok(30000, null);
            Assert.True(v.TiltottMezoEllenorzes(v));
        }

        // def_CalcMezok of a03t16: o03 = o01 + o02 and row 5 = rows 1-4 while typing; o04 = o02 / o01
        // (OszlopCalc) only in the database pass, 0 when o01 is 0.
        [Fact] public void SzamitottMezok() { Futtato.Futtat("VizsgalatTeszt.SzamitottMezokEset"); }
        public static void SzamitottMezokEset()
        {
            Lapok(30000, 3);
            DataTable dt = new DB().ListaStrSql("SELECT * FROM a03t16 WHERE l_id=3 ORDER BY s_id");
            dt.Rows[0]["o01"] = 4;
            dt.Rows[0]["o02"] = 2;
            dt.Rows[1]["o02"] = 3;
            Osszesitesek.UrlapCalcMezok(30000, 3, "a03t16", dt, false);
            Assert.Equal("6 3", dt.Rows[0]["o03"] + " " + dt.Rows[1]["o03"]);
            Assert.Equal(DBNull.Value, dt.Rows[0]["o04"]);
            Assert.Equal("4 5 9", dt.Rows[4]["o01"] + " " + dt.Rows[4]["o02"] + " " + dt.Rows[4]["o03"]);
            Osszesitesek.UrlapCalcMezok(30000, 3, "a03t16", dt, true);
            Assert.Equal("0.5 0 1.25", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2}",
                dt.Rows[0]["o04"], dt.Rows[1]["o04"], dt.Rows[4]["o04"]));
        }

        // The handover button of the error list: only in transfer mode and only without critical
        // errors; warnings do not block.
        [Fact] public void AtadasGomb() { Futtato.Futtat("VizsgalatTeszt.AtadasGombEset"); }
        public static void AtadasGombEset()
        {
            frm_Fomenu fomenu = Fomenu();
            Func<string, bool> latszik = mod =>
            {
                frm_HibaLista h = new frm_HibaLista(mod, 30000, fomenu);
                h.Show();
                Application.DoEvents();
                bool b = ((Control)Mezo(h, "btn_Adatatadas")).Visible;
                h.Close();
                return b;
            };
            HibaLista.HibaMent("0002", false, 30000, "3", "(39,1,3);(39,1,1)", "a03t39", "Figyelmeztetés!");
            Assert.True(latszik(FajlUtil.KiterjesztesSta));
            Assert.False(latszik(string.Empty));
            HibaLista.HibaMent("0001", true, 30000, "3", "(15,1,2);(15,1,1)", "a03t15", "Hiba!");
            Assert.False(latszik(FajlUtil.KiterjesztesOkl));
        }
    }
}
