/*
 * Each fact hands Futtato.Futtat the "Class.MethodEset" name of its static case method, sometimes
 * with an action that prepares files in the case folder first. The case bodies then work on the
 * database through the main program's DB and, by the bovito extern alias, through the updater's
 * FS08_Bovito.DB. No case calls another, and each relies only on what it wrote itself and on the
 * database's starting content.
 */
extern alias bovito;
using System;
using System.Data;
using System.IO;
using Xunit;
using zalvivik.Komponensek;

namespace Tesztek
{
    /// <summary>
    /// The database rules the jobs rest on, through the programs' own DB classes on the built
    /// zalvivik.wtb: saved queries with parameters, the Access SQL the code sends, saving a modified
    /// row, the password, and the updater's DDL.
    /// </summary>
    public class AdatbazisTeszt
    {
        [Fact] public void MentettLekerdezesParameterekkel() { Futtato.Futtat("AdatbazisTeszt.MentettLekerdezesParameterekkelEset"); }
        public static void MentettLekerdezesParameterekkelEset()
        {
            DB db = new DB();
            ParameterLista p = new ParameterLista();
            p.Add("pHibaKod", "0113");
            p.Add("pKritikus", true);
            p.Add("pint_id", 30000);
            p.Add("pLapok", "4");
            p.Add("pMezoLista", "(1,2,26)");
            p.Add("pErintettTablak", "a04t01");
            p.Add("pHibaLeiras", "hiba");
            // The saved action query is run by name with seven named parameters of mixed types
            // (text, bool, int), and the saved select ne_HibaLista must then return exactly the
            // one row it wrote.
            db.Futtat("ne_HibalistaMentes", p);
            DataTable dt = db.Lista("ne_HibaLista");
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(30000, (int)dt.Rows[0][0]);
            Assert.Equal("4", dt.Rows[0][2]);
            Assert.True((bool)dt.Rows[0]["Kritikus"]);
            // A boolean column is compared with Access's true literal in plain SQL text.
            Assert.Equal(1, db.ListaStrSql("select * from hibalista where kritikus=true").Rows.Count);
            // Access's "delete *" form is sent through the list call, and the next line checks
            // that it really emptied the table.
            db.ListaStrSql("delete * from hibalista");
            Assert.Equal(0, db.ListaStrSql("select * from hibalista").Rows.Count);
        }

        [Fact] public void AccessNyelvjaras() { Futtato.Futtat("AdatbazisTeszt.AccessNyelvjarasEset"); }
        public static void AccessNyelvjarasEset()
        {
            DB db = new DB();
            // On an empty Hallgatok, MAX(HallgID) is null, so IIF gives 0 and the result is 0+1 =
            // 1.
            Assert.Equal(1, (int)db.SkalarErtekStrSQL("SELECT IIF(ISNULL(MAX(HallgID)),0,MAX(HallgID))+1 FROM Hallgatok"));
            // a text expression compared with a number, as the institution export filters (kod.cs)
            DataTable i = db.ListaStrSql("select Azonosito from intezmenyek where left(Azonosito,len(azonosito)-4)+'0000'=30000");
            Assert.True(i.Rows.Count > 1);
            // The In list is built from the matching identifiers and ends in a stray comma, which
            // must still be accepted and select the same rows.
            Assert.Equal(i.Rows.Count, db.ListaStrSql("select * from intezmenyek where Azonosito In (" + string.Join(",", Array.ConvertAll(i.Select(), r => r[0].ToString())) + ",)").Rows.Count);
            // A number runs straight into AND with no space between them, and that text must still
            // parse.
            Assert.Equal(1, db.ListaStrSql("select * from intezmenyek where Azonosito=30000AND UCASE(Tipus)='I'").Rows.Count);
            db.FuttatStrSql("INSERT INTO MENTVE ( int_id, ment_dat, beiro, ver, ver_wtb ) VALUES (30000,Now(), 'Kliens','1','2')");
            // mid is 1-based, so mid('Kliens',2,3) gives "lie", and CStr(30000)+'-' joins the two
            // texts into "30000-".
            DataTable m = db.ListaStrSql("select ment_dat, mid(beiro,2,3) as k, CStr(int_id)+'-' as c from mentve");
            Assert.IsType<DateTime>(m.Rows[0][0]);
            Assert.Equal("lie", m.Rows[0]["k"]);
            Assert.Equal("30000-", m.Rows[0]["c"]);
        }

        [Fact] public void ModositottSorMentese() { Futtato.Futtat("AdatbazisTeszt.ModositottSorMenteseEset"); }
        public static void ModositottSorMenteseEset()
        {
            DB db = new DB();
            DataTable dt = db.ListaStrSql("select * from Parameterek");
            dt.Rows[0]["NyomtNagyitasSzazalek"] = 75;
            dt.Rows[0]["Eszkoztar"] = false;
            db.AdatMentes("select * from Parameterek", dt);
            // A fresh DB reads the row back, so the assertions see what AdatMentes wrote to the
            // file and not the edited table in memory.
            DataTable uj = new DB().ListaStrSql("select * from Parameterek");
            Assert.Equal(75, Convert.ToInt32(uj.Rows[0]["NyomtNagyitasSzazalek"]));
            Assert.False((bool)uj.Rows[0]["Eszkoztar"]);
        }

        [Fact] public void RosszJelszoVisszautasitva()
        {
            // fs08kl.cfg in the case folder is replaced by the encryption of another password, so
            // opening the database must fail.
            Futtato.Futtat("AdatbazisTeszt.RosszJelszoVisszautasitvaEset", mappa =>
                File.WriteAllBytes(Path.Combine(mappa, "fs08kl.cfg"), Crypto.Encrypt("masik", Crypto.Kulcs, Crypto.Vektor)));
        }
        public static void RosszJelszoVisszautasitvaEset()
        {
            Assert.False(DB.BazisElerheto());
        }

        [Fact] public void FrissitoObjektumKeszites() { Futtato.Futtat("AdatbazisTeszt.FrissitoObjektumKeszitesEset"); }
        public static void FrissitoObjektumKeszitesEset()
        {
            bovito::FS08_Bovito.DB db = new bovito::FS08_Bovito.DB();
            // Each object is made twice, so ObjektumKeszites must tolerate an object that already
            // exists.
            for (int i = 0; i < 2; i++)
            {
                db.ObjektumKeszites("t", "CREATE TABLE t (a int NOT NULL, b text (50) NULL, c smallint NULL, Constraint t_PK Primary Key (a))");
                db.ObjektumKeszites("ne_t_Import", "CREATE PROCEDURE ne_t_Import (pa Long, pb Text ( 50 ), pc Short) AS INSERT INTO t ( a, b, c )VALUES (pa, pb, pc);");
            }
            ParameterLista p = new ParameterLista();
            p.Add("pa", 7);
            p.Add("pb", "x");
            p.Add("pc", 3);
            // The procedure that the updater's DB created is called through the main program's DB
            // with Long, Text and Short values.
            new DB().Futtat("ne_t_Import", p);
            DataTable t = db.ListaStrSql("select * from t");
            Assert.Equal(7, (int)t.Rows[0]["a"]);
            // A column declared smallint reads back as short.
            Assert.Equal((short)3, (short)t.Rows[0]["c"]);
            db.FuttatStrSql("alter table a03t15 alter column o14 DOUBLE");
            // After ALTER COLUMN, the column reads back with the new double type.
            Assert.Equal(typeof(double), db.ListaStrSql("select o14 from a03t15").Columns[0].DataType);
        }
    }
}
