/*
 * Runs the rules stored in def_HdefGlob against the database and records every failure. Ellenorzes
 * selects rules for the page or table named by a Vizsgalatok object, fills placeholders once per
 * list item, runs each SQL text and judges its row count by Allitas. HibaMent counts failures on
 * that shared Vizsgalatok, gathers critical pages into its hibasLapok through LapszamGyujto and
 * stores entries with HibaLista.HibaMent. The connection is closed in the finally block, so it is
 * closed even after an exception.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;

namespace zalvivik.Ellenorzes
{
    public class HibaJelek
    {
        public HibaJelek()
        {
        }

        public string Glob
        {
            get { return "d"; }
        }

        public string Tabla
        {
            get { return "a"; }
        }
    }

    public class GlobHiba
    {
        /// <summary>
        /// Placeholders in rule SQL: *y* and *y2* take the list item as written, while *yy* and
        /// *yy2* take its integer value padded to two digits, so item 7 yields 07.
        /// </summary>
        const string Yhelyettesito = "*y*";
        const string YYhelyettesito = "*yy*";
        const string Y2helyettesito = "*y2*";
        const string YY2helyettesito = "*yy2*";
        Vizsgalatok vizsgalat;

        /// <summary>
        /// Starts true and is only ever set to false, so once a call on this instance finds a
        /// failure, later calls on the same instance also return false.
        /// </summary>
        bool kimenet=true;

        public GlobHiba()
        {
        }

        public bool Ellenorzes(Vizsgalatok pvizsgalat)
        {
            vizsgalat = pvizsgalat;
            int intkod = vizsgalat.Intkod;
            int lapkod = vizsgalat.Lapkod;
            string laptabla = vizsgalat.TablaNev;            

            Form form = vizsgalat.SzuloForm;
            zalvivik.Komponensek.DB quer = new zalvivik.Komponensek.DB();
            DataTable dt;
            DataTable dt_eredmeny;

            string sor_feltetel = "";
            string sor;
            string sor_par;
            GlobDefMezok def;

            string[] ytok;
            string[] y2tok;
            int ysorv;

            try
            {
                // Stays false if any rule throws; it is set true only after every rule has run.
                vizsgalat.SikeresVizsgalat = false;
                if (lapkod > 0) sor_feltetel = " Where LapNev<>'GLOB'";
                // A non-empty table name replaces the page filter, limiting the run to that
                // LapNev; quotes are doubled to keep the name inside the literal.
                if (laptabla != String.Empty) sor_feltetel = " Where LapNev='" + laptabla.Replace("'", "''") + "'";

                quer.OpenConn();
                sor = "SELECT * FROM def_HdefGlob " + sor_feltetel +" order by ID";
                dt = quer.ListaStrSql(sor);

                foreach (DataRow r in dt.Rows)
                {
                    def.ID = r["ID"].ToString();
                    def.LapNev = r["LapNev"].ToString();
                    def.ErintettTablak = r["ErintettTablak"].ToString();
                    def.ValtY = r["ValtY"].ToString();
                    def.ValtY2 = r["ValtY2"].ToString();
                    def.SQLParancs = r["SQLParancs"].ToString();
                    def.Allitas = (bool)r["Allitas"];
                    def.Kritikus = (bool)r["Kritikus"];
                    def.HibaUzenet = r["HibaUzenet"].ToString();

                    sor_feltetel = "";
                    sor_par = def.SQLParancs;
                    if (lapkod > 0)
                    {
                        // Wraps the condition after WHERE in parentheses and ANDs the page test
                        // on, e.g. WHERE a=1 OR b=2 for LapNev L1 and page 5 becomes WHERE ( a=1
                        // OR b=2) and (L1.l_id=5). The rule SQL therefore needs exactly one
                        // uppercase WHERE, with its condition last.
                        sor_feltetel = " and (" + def.LapNev + ".l_id=" + lapkod.ToString() + ")";
                        sor_par = sor_par.Replace("WHERE", "WHERE (") + ")" + sor_feltetel;                        
                    }

                    // The number of ValtY items sets the number of passes; with no list the rule
                    // runs once.
                    if (def.ValtY != String.Empty)
                    {
                        ytok = def.ValtY.Split(",".ToCharArray());
                        ysorv = ytok.Length;
                    }
                    else
                    {
                        ytok = null;
                        ysorv = 1;
                    }
                    // ValtY2 is indexed in step with ValtY, so it needs at least as many items.
                    if (def.ValtY2 != String.Empty) y2tok = def.ValtY2.Split(",".ToCharArray()); else y2tok = null;

                    // Counts down, so items are used back to front: ValtY 1,2,3 runs with 3, then
                    // 2, then 1.
                    while (ysorv>0)
                    {
                        vizsgalat.AktLepesNev = "g"+def.ID.ToString();
                        vizsgalat.AktLepesSzam++;

                        ysorv--;
                        sor = sor_par;
                        if (def.ValtY != String.Empty)
                        {
                            sor = sor.Replace(Yhelyettesito, ytok[ysorv]);
                            sor = sor.Replace(YYhelyettesito, Altalanos.Konv_int(ytok[ysorv]).ToString("00"));
                        }
                        if (def.ValtY2 != String.Empty)
                        {
                            sor = sor.Replace(Y2helyettesito, y2tok[ysorv]);
                            sor = sor.Replace(YY2helyettesito, Altalanos.Konv_int( y2tok[ysorv]).ToString("00"));
                        }                            
                        
                        dt_eredmeny = quer.ListaStrSql(sor);
                        if (def.Allitas)
                        {
                            if (dt_eredmeny.Rows.Count == 0)
                            {
                                kimenet = false;
                                HibaMent(intkod, lapkod, def, dt_eredmeny);
                            }
                        }
                        else
                        {
                            if (dt_eredmeny.Rows.Count > 0)
                            {
                                kimenet = false;
                                HibaMent(intkod, lapkod, def, dt_eredmeny);
                            }
                        }
                    }
                }
                vizsgalat.SikeresVizsgalat = true;

            }
            catch (Exception ex)
            {
                kimenet=false;
                // A thread abort only marks the run as interrupted; other exceptions are shown
                // through Uzen.Hiba.
                if ((ex is ThreadAbortException)) vizsgalat.Megszakitas = true;
                else Uzen.Hiba(ex.Message, this.ToString());
            }
            finally
            {
                quer.CloseConn();
            }

            return kimenet;
        }

        /// <summary>
        /// Adds each page from a comma list to the collected list, which keeps a comma after every
        /// entry, skipping empty and already present items. Matching with commas on both sides
        /// finds whole numbers only, so 2 is not found inside 12; e.g. collected 3, plus 3,12 gives
        /// 3,12,.
        /// </summary>
        public static void LapszamGyujto(ref string gyujtottLapok, string vizsgaltLapok)
        {
            string vl=vizsgaltLapok;
            int pos = 0;

            if (vl.Length <= 1) vl += ","; else
                if (vl.Substring(vl.Length - 2, 1) != ",") vl += ",";

            string[] toks = vl.Split(",".ToCharArray());
            string lp = "";

            for (int i = 0; i < toks.Length; i++)
            {
                lp = "," + toks[i] + ",";
                pos = ("," + gyujtottLapok).IndexOf(lp);
                if (pos == -1 && lp!=",,") gyujtottLapok += toks[i] + ",";
            }
        }

        /// <summary>
        /// An assertion rule records one entry for the whole page, page 1 when there is no page
        /// code, and arrives with an empty result, so the loop adds nothing for it. Other rules
        /// record one entry per row, which needs bal, jobb, valami, lapok and int_id columns.
        /// </summary>
        private void HibaMent(int intkod, int lapkod, GlobDefMezok def, System.Data.DataTable dt_eredmeny)
        {
            if (def.Allitas)
            {
                vizsgalat.Hibak++;
                string lapok = "1";
                if (lapkod > 0) lapok = lapkod.ToString();

                if (def.Kritikus) LapszamGyujto(ref vizsgalat.hibasLapok, lapok);

                zalvivik.Ellenorzes.HibaLista.HibaMent(def.ID, def.Kritikus, intkod, lapok, "", def.ErintettTablak, def.HibaUzenet);
            }

            string bal, jobb, valami, s_eszt, s_kimenet;

            foreach (DataRow saseszt in dt_eredmeny.Rows)
            {
                vizsgalat.Hibak++;

                bal = Altalanos.Konv_string(saseszt["bal"]);
                jobb = Altalanos.Konv_string(saseszt["jobb"]);
                valami = Altalanos.Konv_string(saseszt["valami"]);

                // Joins the non-empty values with semicolons: A, empty, C gives A;C, and all empty
                // gives -.
                s_eszt = bal;
                if (jobb != String.Empty)
                {
                    if (s_eszt != String.Empty) s_eszt += ";";
                    s_eszt += jobb;
                }
                if (valami != String.Empty)
                {
                    if (s_eszt != String.Empty) s_eszt += ";";
                    s_eszt += valami;
                }
                if (s_eszt == String.Empty) s_eszt += "-";

                s_kimenet = def.HibaUzenet.Replace("BAL", bal);
                s_kimenet = s_kimenet.Replace("JOBB", jobb);
                s_kimenet = s_kimenet.Replace("VALAMI", valami);

                if (def.Kritikus) LapszamGyujto(ref vizsgalat.hibasLapok, Altalanos.Konv_string(saseszt["lapok"]));
                HibaLista.HibaMent(def.ID, def.Kritikus, Altalanos.Konv_int(saseszt["int_id"]), Altalanos.Konv_string(saseszt["lapok"]),
                                s_eszt, def.ErintettTablak, s_kimenet);
            }
        }
    }
}
