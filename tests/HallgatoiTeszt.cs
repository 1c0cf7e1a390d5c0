extern alias bovito;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;
using zalvivik;
using zalvivik.Komponensek;
using zalvivik.HallgatoiAdatok;
using zalvivik.Tablak;

using static Tesztek.Seged;

namespace Tesztek
{
    /// <summary>
    /// The student-data jobs (Hallgatói adatok menu): the student and graduate lists with their
    /// edit forms, the import of a student file and the statistics fill, through the program's own
    /// forms and classes on a copy of the built database. The import's file dialog is not used:
    /// the tests give the worker the file as the dialog does (Hallgatoi.fajlInfo) and run it.
    /// </summary>
    public class HallgatoiTeszt
    {
        [Fact] public void HallgatoiListaUjEsTorles() { Futtato.Futtat("HallgatoiTeszt.HallgatoiListaUjEsTorlesEset"); }
        [Fact] public void VegzettsegListaUj() { Futtato.Futtat("HallgatoiTeszt.VegzettsegListaUjEset"); }
        [Fact] public void ImportJoEsHibasFajl() { Futtato.Futtat("HallgatoiTeszt.ImportJoEsHibasFajlEset"); }
        [Fact] public void ImportAFrissitoSzabalyaival() { Futtato.Futtat("HallgatoiTeszt.ImportAFrissitoSzabalyaivalEset"); }
        [Fact] public void StatisztikaiTablakFeltoltese() { Futtato.Futtat("HallgatoiTeszt.StatisztikaiTablakFeltolteseEset"); }
        [Fact] public void HianyzoLapNemTolt() { Futtato.Futtat("HallgatoiTeszt.HianyzoLapNemToltEset"); }
        [Fact] public void EllenorzoSzabalyokElutasitjak() { Futtato.Futtat("HallgatoiTeszt.EllenorzoSzabalyokElutasitjakEset"); }
        [Fact] public void KotelezoMezoHianya() { Futtato.Futtat("HallgatoiTeszt.KotelezoMezoHianyaEset"); }

        // A nappali hallgató (Hallgatok sorrendjében): 2007-ben beiratkozott nő, 1988-ban született,
        // budapesti, egy szakos (6: gazdaságinformatikus, b), 2. évfolyamos újbelépő, államilag
        // támogatott, angol és német nyelvet tanul.
        private static readonly object[] Hallgato = { 1, 40000, 40101, "A-001", 2007, 2, 1988, 0, 1, 0, 0, 0, 1, 1, 1,
            0, 0, 0, 0, 0, 348, -1, 348, 13578, 348, 2006, -1, -1, -1, 0, 0, 0, 0, 0, 0, 0, 0, 1, 2015, 1, 6, 0, 18, 2, 1,
            0, 1, 0, 0, -1, -1, -1, -1, -1, -1, -1, -1, -1, -1, 1, -1, -1, -1, -1, -1, -1, 1, 2, 1, 0, 0, 0, 0, 0, 0, -1, 0, 0 };

        // A nappali végzett: nő, 1981, közgazdász (2, f) oklevelet szerzett, államilag támogatott.
        private static readonly object[] Vegzett = { 1, 40000, 40101, 2, 1981, 1, 348, -1, 1, 1, 2, -1, 0, 1, 1, 1,
            0, -1, -1, -1, -1, -1, -1, -1 };



        /// <summary>Answers Yes to a message box (and OK to the others) after the current tick.</summary>
        private static void Igen(Form f)
        {
            if (f is frm_TblFolyamatok) return;   // the progress window closes itself
            f.BeginInvoke(new MethodInvoker(() => { f.DialogResult = DialogResult.Yes; f.Close(); }));
        }


        /// <summary>The row's values from ertekek, the keys (HallgID, Int_Id, KepzHelyAzon) left as they are.</summary>
        private static void Kitolt(DataRow sor, object[] ertekek)
        {
            for (int i = 3; i < ertekek.Length; i++) sor[i] = ertekek[i];
        }

        private static string Ertekek(object[] ertekek)
        {
            return string.Join(",", Array.ConvertAll(ertekek, e => e is string ? "'" + e + "'" : e.ToString()));
        }

        /// <summary>A student file: a copy of the built fs08_hallgatoi.mdb with the given SQL run in it.</summary>
        private static void Fajl(string nev, params string[] sqlek)
        {
            File.Copy(Path.Combine(Altalanos.PrgHely, "fs08_hallgatoi.mdb"), Path.Combine(Altalanos.PrgHely, nev), true);
            using (SqliteConnection k = new SqliteConnection("Data Source=" + Path.Combine(Altalanos.PrgHely, nev)))
            {
                k.Open();
                foreach (string sql in sqlek)
                    using (SqliteCommand c = new SqliteCommand(sql, k)) c.ExecuteNonQuery();
            }
        }

        /// <summary>The import worker on the file, as Importalas runs it after the file dialog; returns its error text.</summary>
        private static string Importal(string fajlNev)
        {
            Hallgatoi h = new Hallgatoi(40000);
            typeof(Hallgatoi).GetField("fajlInfo", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(h, new FajlAdatok(Altalanos.PrgHely, fajlNev, "", -1));
            h.MuveletVege += delegate { };
            h.GetType().GetMethod("ImportalasMuveletek", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(h, null);
            return (string)Mezo(h, "hibaUzenet");
        }

        public static void HallgatoiListaUjEsTorlesEset()
        {
            using (Uzenetek u = new Uzenetek())
            {
                frm_Hallgatoi_Lista lista = new frm_Hallgatoi_Lista(40000);
                lista.Show();
                typeof(frm_Hallgatoi_Lista).GetField("_kepzHelyAzon", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(lista, 40101);
                // Új: the edit form gets the student's data, then Mentés hands the row back and the list saves it
                u.Kezelo = f =>
                {
                    if (!(f is frm_Hallgatoi_AlapAdatok)) { Igen(f); return; }
                    Kitolt(((DataTable)Mezo(f, "_adatok")).Rows[0], Hallgato);
                    Kattint(f, "btn_Ment_Click");
                };
                Kattint(lista, "btn_Uj_Click");
                Assert.Equal("1|40000|40101|A-001|1988|6|2", Lista("SELECT HallgID || '|' || Int_Id || '|' || KepzHelyAzon || '|' || HallgAzon || '|' || SzulEv || '|' || szak1_SzakKod || '|' || nyelv_Idegen2 FROM Hallgatok"));
                Assert.Equal(1, ((tbl_Hallgatoi)Mezo(lista, "_hallgatoiTabla")).TblGridAdatok.Rows.Count);
                // Törlés of the selected row, answered Yes
                Kattint(lista, "btn_Torol_Click");
                Assert.Contains("Biztosan törli a kijelölt sort?", u.Mind);
                Assert.Equal("0", Lista("SELECT count(*) FROM Hallgatok"));
                lista.Close();
            }
        }

        public static void VegzettsegListaUjEset()
        {
            using (Uzenetek u = new Uzenetek())
            {
                frm_Hallgatoi_Vegzettseg_Lista lista = new frm_Hallgatoi_Vegzettseg_Lista(40000);
                lista.Show();
                typeof(frm_Hallgatoi_Vegzettseg_Lista).GetField("_kepzHelyAzon", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(lista, 40101);
                // The form checks its fields, so the degree is chosen as its picker does (_vegz1)
                u.Kezelo = f =>
                {
                    if (!(f is frm_Hallgatoi_Vegzettseg)) { Igen(f); return; }
                    Kitolt(((DataTable)Mezo(f, "_adatok")).Rows[0], Vegzett);
                    ((Szak)Mezo(f, "_vegz1")).SzakKod = 2;
                    Kattint(f, "btn_OK_Click");
                };
                Kattint(lista, "btn_Uj_Click");
                Assert.DoesNotContain("kitöltése kötelező", u.Mind);
                Assert.Equal("1|40101|2|1981|1|2|1", Lista("SELECT HallgID || '|' || KepzHelyAzon || '|' || Neme || '|' || SzulEv || '|' || vegz1_TagozatAzon || '|' || vegz1_VegzKod || '|' || vegz1_OklSzerzett FROM HallgatoVegzettsegek"));
                lista.Close();
            }
        }

        public static void ImportJoEsHibasFajlEset()
        {
            using (Uzenetek u = new Uzenetek())
            {
                string diak = "INSERT INTO Hallgatok VALUES (" + Ertekek(Hallgato) + ")";
                string vegzett = "INSERT INTO HallgatoVegzettsegek VALUES (" + Ertekek(Vegzett) + ")";
                Fajl("jo.mdb", diak, vegzett);
                // the second graduate has a degree without its tagozat
                Fajl("hibas.mdb", diak, vegzett, "INSERT INTO HallgatoVegzettsegek VALUES (2,40000,40101,1,1990,0,348,-1,0,-1,2,-1,0,1,1,1,0,-1,-1,-1,-1,-1,-1,-1)");

                Assert.Equal("", Importal("jo.mdb"));
                Assert.Equal("1:A-001", Lista("SELECT HallgID || ':' || HallgAzon FROM Hallgatok"));
                Assert.Equal("1:2", Lista("SELECT HallgID || ':' || vegz1_VegzKod FROM HallgatoVegzettsegek"));

                new DB().FuttatStrSql("UPDATE Hallgatok SET HallgAzon='régi'");
                string hiba = Importal("hibas.mdb");
                Assert.Contains("A HallgatoVegzettsegek tábla vegz1_TagozatAzon mezője kötelezően kitöltendő ! (HallgID: 2).", hiba);
                Assert.Equal("1:régi", Lista("SELECT HallgID || ':' || HallgAzon FROM Hallgatok"));
                Assert.Equal("1", Lista("SELECT HallgID FROM HallgatoVegzettsegek"));
                Assert.Equal("", u.Mind);
            }
        }

        // the updater rewrites the programme-type checks to name the level of the programme (KepzesSzint)
        public static void ImportAFrissitoSzabalyaivalEset()
        {
            using (Uzenetek u = new Uzenetek(DialogResult.Yes))
            {
                new bovito::FS08_Bovito.Bovito();
                Fajl("jo.mdb", "INSERT INTO Hallgatok VALUES (" + Ertekek(Hallgato) + ")",
                    "INSERT INTO HallgatoVegzettsegek VALUES (" + Ertekek(Vegzett) + ")");
                Assert.Equal("", Importal("jo.mdb"));
                Assert.Equal("1:A-001", Lista("SELECT HallgID || ':' || HallgAzon FROM Hallgatok"));
            }
        }

        public static void StatisztikaiTablakFeltolteseEset()
        {
            using (Uzenetek u = new Uzenetek())
            {
                u.Kezelo = Igen;
                Lapok(40000, 5);
                new DB().FuttatStrSql("INSERT INTO Hallgatok VALUES (" + Ertekek(Hallgato) + ")");
                new DB().FuttatStrSql("INSERT INTO HallgatoVegzettsegek VALUES (" + Ertekek(Vegzett) + ")");

                new HallgatoiOssz().TablaOsszesites(40000, -1, "", true);
                // a04t01 (elastic): the programme's row with its year 2, total, new entrant, woman, state-funded
                Assert.Equal("6|1|1|1|1|1", Lista("SELECT o05 || '|' || o10 || '|' || o15 || '|' || o16 || '|' || o19 || '|' || o22 FROM a04t01 WHERE l_id=4"));
                // a04t10: English as first, German as second language
                Assert.Equal("1:1/0 2:0/1", Lista("SELECT o01 || ':' || o02 || '/' || o03 FROM a04t10 WHERE l_id=4 AND o01 IS NOT NULL ORDER BY o01"));
                // a04t04_u (fixed): aged 20 in 2008 (row 4), bachelor level: total, woman, new entrant
                Assert.Equal("1|1|1", Lista("SELECT o13 || '|' || o14 || '|' || o15 FROM a04t04_u WHERE l_id=4 AND s_id=4"));

                new HallgatoiOssz().TablaOsszesites(40000, -1, "", false);
                // a04t13: the degree with its candidates, graduates and women
                Assert.Equal("2|1|1|1", Lista("SELECT o03 || '|' || o07 || '|' || o08 || '|' || o09 FROM a04t13 WHERE l_id=5"));
                Assert.DoesNotContain("Hiány", u.Mind);
            }
        }

        public static void HianyzoLapNemToltEset()
        {
            using (Uzenetek u = new Uzenetek())
            {
                u.Kezelo = Igen;
                Lapok(40000, 5);
                object[] levelezo = (object[])Hallgato.Clone();
                levelezo[37] = 2;   // TagozatAzon: levelező, which has no sheet
                new DB().FuttatStrSql("INSERT INTO Hallgatok VALUES (" + Ertekek(levelezo) + ")");

                new HallgatoiOssz().TablaOsszesites(40000, -1, "", true);
                Assert.Contains("Egy vagy több adatlap hiányzik az adatbázisból.\nA táblák feltöltése nem hajtható végre!\nHiányzó lapok:\nKépz.hely azon.: 40101, tagozat: 2\n", u.Mind);
                Assert.Equal("0", Lista("SELECT count(*) FROM a04t01"));
            }
        }

        public static void EllenorzoSzabalyokElutasitjakEset()
        {
            using (Uzenetek u = new Uzenetek())
            {
                Func<int, string, string> diak = (id, csere) =>
                    "INSERT INTO Hallgatok VALUES (" + Ertekek(Hallgato) + "); UPDATE Hallgatok SET HallgID=" + id + ", " + csere + " WHERE HallgID=1";
                Fajl("szabalyok.mdb",
                    diak(2, "SzulEv=NULL"),                                  // NULL
                    diak(3, "Neme=5"),                                       // no such code in Nemek
                    diak(4, "KulfoldiMagyar=1"),                             // not allowed for a Hungarian (inverse rule)
                    diak(5, "szak1_SzakKod=-1, szak_KepzesTipus=-1"),        // neither programme nor field of science
                    diak(6, "szak1_SzakKod=-1, szak_KepzesTipus=-1, tud_AgKod=6, tud_Finanszirozas=1, tud_Ev=2015, tud_Evfolyam=1, tud_UjbelepoISCED=1, tud_UtolsoEves=0, tamog_Doktorandusz=0"),
                    "INSERT INTO Hallgatok VALUES (" + Ertekek(Hallgato) + ")");  // a faultless student
                string hiba = Importal("szabalyok.mdb");
                Assert.Contains("A Hallgatok tábla SzulEv mezője nem tartalmazhat NULL értéket (HallgID: 2).", hiba);
                Assert.Contains("A Hallgatok tábla Neme mezőjében található érték megfelelője nem található a(z) Nemek táblában (HallgID: 3).", hiba);
                Assert.Contains("A Hallgatok tábla KulfoldiMagyar mezőjét nem szabad kitölteni ! (HallgID: 4).", hiba);
                Assert.Contains("A Hallgatok táblában a szak1_SzakKod vagy a tud_AgKod mezők valamelyikének kitöltése kötelező ! (HallgID: 5).", hiba);
                Assert.Contains("A Hallgatok tábla tud_AgKod mezője tiltott értéket tartalmaz a(z) Szakok táblából (HallgID: 6).", hiba);
                Assert.DoesNotContain("(HallgID: 1)", hiba);

                // a file whose student table has another structure is refused before the rules
                Fajl("szerkezet.mdb", "ALTER TABLE Hallgatok ADD COLUMN Tobblet INT");
                Assert.Equal("A befogadó és a befogadni kívánt tábla szerkezete nem egyezik (Hallgatok)!", Importal("szerkezet.mdb"));
                Assert.Equal("0", Lista("SELECT count(*) FROM Hallgatok"));
            }
        }

        public static void KotelezoMezoHianyaEset()
        {
            using (Uzenetek u = new Uzenetek())
            {
                tbl_Hallgatoi tabla = new tbl_Hallgatoi();
                tabla.TipusFeltoltes();
                DataRow sor = tabla.TblAdatok.NewRow();
                Kitolt(sor, Hallgato);
                Assert.False(tbl_Hallgatoi.Kitoltetlen(new Frm_Alap(), sor, tabla.CellaTipusok));
                Assert.Equal("", u.Mind);

                // no year of birth; living abroad, so no settlement is needed
                sor["SzulEv"] = -1;
                sor["LakhelyOrszag"] = 642;
                sor["LakhelyTelepules"] = -1;
                Assert.True(tbl_Hallgatoi.Kitoltetlen(new Frm_Alap(), sor, tabla.CellaTipusok));
                Assert.Contains("A(z) Hallgatói adatok lapon található \"Születési év\" mező kitöltése kötelező !", u.Mind);
                Assert.DoesNotContain("település", u.Mind);
            }
        }
    }
}
