/*
 * Static helpers that look up, create, open and delete the numbered data pages of one record,
 * driven by table definitions in def_Tablak and page links in LajstromUnion and the lajstrom
 * tables. A page's type code is found from its l_id through LapTipNev and def_Tablak, and
 * AdatLapTipusNev maps the code to a table name (sta1int to sta4tagokl), which also names its
 * form. Pages form a tree through kapcs1, which holds the parent page's l_id: ancestor lists come
 * from one joined query and descendant lists from recursive queries. Insert and delete walk every
 * def_Tablak table of the matching structure, and after a change the affected page ids go to
 * Vizsgalatok.AdalapNemEllenorzott. Every caught exception is shown through Uzen.Hiba and turned
 * into 0, an empty string or false, never rethrown.
 */
using System;
using System.Windows.Forms;
using System.Data;
using zalvivik.Komponensek;
using zalvivik.Ellenorzes;
using zalvivik.Tablak;

namespace zalvivik
{
    public class AdatlapMuveletek
    {
        /// <summary>
        /// Reads the record id from sta1int. An empty table returns 0 with no message, several rows
        /// return 0 after an error message, and a failed query also returns 0.
        /// </summary>
        public static int IntKodBazisbol()
        {
            int intKod = 0;
            DB adatb = new DB();
            try
            {
                DataTable kod1 = adatb.ListaStrSql("select int_id from sta1int");

                if (kod1.Rows.Count == 1)
                {
                    intKod = (int)kod1.Rows[0]["int_id"];
                }
                else if (kod1.Rows.Count > 1)
                {
                    Uzen.Hiba("Hibás adatállomány!");
                }
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
            return intKod;
        }

        /// <summary>
        /// Maps a table name to its LapTipKod through def_Tablak and uses the first row if several
        /// match. Single quotes in the name are doubled so the name stays inside the SQL string
        /// literal. Returns 0 with a message when no row matches or the query fails.
        /// </summary>
        public static int AdatLapTipusSzam(string tablaNev)
        {
            try
            {
                int adatLapTipusSzam = 0;
                Komponensek.DB adatb = new Komponensek.DB();
                string str1 = "SELECT LapTipKod FROM def_Tablak WHERE TablaNev ='" + (tablaNev == null ? null : tablaNev.Replace("'", "''")) + "'";
                DataTable tipusTabla = adatb.ListaStrSql(str1);

                if (tipusTabla.Rows.Count > 0)
                {
                    adatLapTipusSzam = (int)tipusTabla.Rows[0]["LapTipKod"];
                }
                else
                {
                    Uzen.Hiba("Hiányzó LapTipKod");
                }
                return adatLapTipusSzam;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Resolves a page's type in two steps: it reads the page's LapTipNev from LajstromUnion by
        /// l_id, then passes that name to the string overload. A page whose LapTipNev is sta3kep
        /// yields whatever LapTipKod def_Tablak stores for sta3kep. 0 means unknown.
        /// </summary>
        public static int AdatLapTipusSzam(int adatlapSorszam)
        {
            try
            {
                int adatLapTipusSzam = 0;
                string adatlapNev;
                Komponensek.DB adatb = new Komponensek.DB();
                string str1 = "SELECT LapTipNev FROM LajstromUnion WHERE l_id =" + adatlapSorszam.ToString();
                DataTable tipusTabla = adatb.ListaStrSql(str1);
                if (tipusTabla.Rows.Count > 0)
                {
                    adatlapNev = tipusTabla.Rows[0]["LapTipNev"].ToString();
                    adatLapTipusSzam = AdatLapTipusSzam(adatlapNev);
                }
                else
                {
                    Uzen.Hiba("Hiányzó LapTipKod");
                }
                return adatLapTipusSzam;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return 0;
            }
        }

        /// <summary>
        /// Fixed mapping from type code to table name, also used to build form names as "frm_" plus
        /// this value. Any code outside 1–5 gives an empty string, including the 0 returned by a
        /// failed lookup.
        /// </summary>
        public static string AdatLapTipusNev(int tipusSzam)
        {
            switch (tipusSzam)
            {
                case 1:
                    return "sta1int";

                case 2:
                    return "sta2kar";

                case 3:
                    return "sta3kep";

                case 4:
                    return "sta4tag";

                case 5:
                    return "sta4tagokl";

                default:
                    return "";
            }
        }

        /// <summary>
        /// Goes from name to code through def_Tablak and back again, so a name with no definition
        /// row comes back empty.
        /// </summary>
        public static string AdatLapTipusNev(string nev)
        {
            return AdatLapTipusNev(AdatLapTipusSzam(nev));
        }

        /// <summary>
        /// Returns the l_ids of the page's ancestors as a comma-separated list, outermost first,
        /// read from a single row of a join that chains sta2kar, sta3kep, sta4tag and sta4tagokl
        /// through kapcs1.
        /// </summary>
        public static string AdatLapSzuloLapSzamok(int intkod, int lapkod)
        {
            string sorszamok = string.Empty;
            DB adatb = new DB();
            try
            {
                // Page 1 is the sta1int root, so it has no ancestors.
                if (lapkod == 1)
                {
                    return sorszamok;  //STA1INT-nak nincs szülője
                }
                int tipusszam = AdatLapTipusSzam(lapkod);
                string tipusnev = AdatLapTipusNev(tipusszam);
                // The filter is placed on the page's own table in the join, so the matching row
                // carries the page and every ancestor above it.
                string feltetel = " WHERE " + tipusnev + ".l_id=" + lapkod.ToString();
                string sql = "SELECT " +
                    "sta2kar.kapcs1 AS tip1_lid, sta2kar.l_id AS tip2_lid, " +
                    "sta3kep.l_id AS tip3_lid, sta4tag.l_id AS tip4_lid " +
                    "FROM ((sta2kar LEFT JOIN sta3kep ON " +
                    "(sta2kar.int_id = sta3kep.int_id) AND " +
                    "(sta2kar.l_id = sta3kep.kapcs1)) " +
                    "LEFT JOIN sta4tag ON " +
                    "(sta3kep.int_id = sta4tag.int_id) AND " +
                    "(sta3kep.l_id = sta4tag.kapcs1)) " +
                    "LEFT JOIN sta4tagokl ON " +
                    "(sta4tag.int_id = sta4tagokl.int_id) AND " +
                    "(sta4tag.l_id = sta4tagokl.kapcs1) " + feltetel;
                DataTable adat = adatb.ListaStrSql(sql);
                if (adat.Rows.Count > 0)
                {
                    // Walks the columns from the nearest ancestor upward and prepends each one.
                    // For type 4 (sta4tag): i=3 gives "k", i=2 gives "c,k", and i=1 gives "p,c,k",
                    // where p is sta2kar.kapcs1. Type 2 yields only sta2kar.kapcs1, and codes 0 or
                    // 1 skip the loop and return an empty string.
                    for (int i = tipusszam - 1; i > 0; i--)
                    {
                        if (sorszamok != string.Empty)
                        {
                            sorszamok = "," + sorszamok;
                        }
                        sorszamok = adat.Rows[0]["tip" + i.ToString() + "_lid"].ToString() + sorszamok;
                    }
                }
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
            return sorszamok;
        }

        /// <summary>
        /// Starts the recursion with start set, so the result begins with "0,".
        /// </summary>
        public static string AdatLapGyerekLapSzamok(int intkod, int lapkod, bool csakNemEllenorzott)
        {
            return AdatLapGyerekLapSzamok(intkod, lapkod, csakNemEllenorzott, true);
        }

        /// <summary>
        /// Builds a depth-first list of all descendants. The top call starts with "0,", and each
        /// child adds its id, a comma, then its own subtree, so the result ends with a comma. Page
        /// 5 with children 6 (which has child 9) and 7 gives "0,6,9,7,". Children are read from the
        /// lajstrom table numbered type+1, and type 5 pages are not searched.
        /// </summary>
        private static string AdatLapGyerekLapSzamok(int intkod, int lapkod, bool csakNemEllenorzott, bool start)
        {
            string sorszamok = string.Empty;
            try
            {
                DB adatb = new DB();
                string kezdo = "";
                if (start)
                {
                    kezdo = "0,";
                }
                int tipusszam = AdatLapTipusSzam(lapkod);
                if (tipusszam < 5)
                {
                    string sql1 = "SELECT l_id FROM lajstrom" +
                         (tipusszam + 1).ToString() + " WHERE int_id= " + intkod.ToString() + " and kapcs1 = " + lapkod.ToString();
                    DataTable adat = adatb.ListaStrSql(sql1);
                    foreach (DataRow row in adat.Rows)
                    {
                        kezdo += row["l_id"].ToString();
                        kezdo += "," + AdatLapGyerekLapSzamok(intkod, Altalanos.Konv_int(row["l_id"]), csakNemEllenorzott, false);
                    }
                }
                sorszamok = kezdo;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                // If a nested call fails, its subtree becomes empty, and the caller still appends
                // that child's id and comma.
                sorszamok = string.Empty;
            }
            return sorszamok;
        }

        /// <summary>
        /// True when any page of the record names lapkod as its kapcs1. A failed query shows a
        /// message and returns false, which reads the same as "no children".
        /// </summary>
        public static bool AdatlapVanGyerekLap(int intkod, int lapkod)
        {
            try
            {
                Komponensek.DB adatb = new Komponensek.DB();
                string str1;
                int sorSzam = 0;
                str1 = "SELECT count(*) FROM lajstromUnion WHERE int_id= "
                    + intkod.ToString() + " and kapcs1 = " + lapkod.ToString();
                sorSzam = Altalanos.Konv_int(adatb.SkalarErtekStrSQL(str1));
                return (sorSzam > 0);
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Duplicate check before a page is inserted under kapcsolat. For types below 4 the
        /// identifier compared is intAzon, otherwise tagTipus, and the insert is allowed only when
        /// no sibling already has that Azonosito. A failed query returns false, which blocks the
        /// insert.
        /// </summary>
        public static bool AdatlapBeszurhato(int lapTipKod, int int_id, int kapcsolat, int intAzon, int tagTipus)
        {
            try
            {
                Komponensek.DB adatb = new Komponensek.DB();
                string str1 = "";
                if (lapTipKod < 4)
                    str1 = "SELECT count(*) FROM Lajstromunion WHERE int_id= " + int_id +
                    " AND kapcs1=" + kapcsolat + " AND Azonosito=" + intAzon;
                else
                    str1 = "SELECT count(*) FROM Lajstromunion WHERE int_id= " + int_id +
                    " AND kapcs1=" + kapcsolat + " AND Azonosito=" + tagTipus;

                return (Altalanos.Konv_int(adatb.SkalarErtekStrSQL(str1)) == 0);
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates one page of type lapTipKod. The new l_id is the value from ne_LajstromMaxLapID
        /// plus one. The method then handles every def_Tablak table of that type with structure 1
        /// (one row for the page) or 2 (one row per s_id), in ID order. It returns true once the
        /// loop finishes, even if error messages were shown on the way; only an exception returns
        /// false.
        /// </summary>
        public static bool AdatlapBeszuras(int lapTipKod, int intkod, int kapcsolat, int int_Azon, int tagTipus)
        {
            Komponensek.DB adatb = new Komponensek.DB();
            try
            {
                //Uj lapID lekerdezese
                int ujLapId = Altalanos.Konv_int(adatb.SkalarErtek("ne_LajstromMaxLapID")) + 1;
                Komponensek.ParameterLista par = new Komponensek.ParameterLista();
                // The follow-up procedures receive the new id as lapkod.
                par.Add("lapkod", ujLapId);

                string sql = "SELECT * FROM def_Tablak Where LapTipKod=" + lapTipKod + " and TablaSzerkezet in (1,2) ORDER BY ID";
                DataTable tablak = adatb.ListaStrSql(sql);
                foreach (DataRow row in tablak.Rows)
                {
                    int tipus = Altalanos.Konv_int(row["TablaSzerkezet"]);
                    switch (tipus)
                    {
                        case 1:     //Lajstrom + stat1_xx tabla
                            string tablaNev = row["TablaNev"].ToString();
                            // The sta1int page always gets l_id 1 and no parent. ujLapId stays 1
                            // for the remaining tables of this loop.
                            if (tablaNev.ToUpper() == "STA1INT")
                            {
                                kapcsolat = 0;
                                ujLapId = 1;
                            }
                            switch (lapTipKod)
                            {
                                // Type 1 also writes a row to MENTVE with the current time, the
                                // running program's version and PrgParameterek.Ver_wtb.
                                case 1:
                                    sql = "INSERT INTO MENTVE ( int_id, ment_dat, beiro, ver, ver_wtb ) " +
                                        "VALUES (" + intkod.ToString() + ",Now(), 'Kliens','" + Application.ProductVersion.ToString() + "','" + PrgParameterek.Ver_wtb.ToString() + "')";
                                    adatb.FuttatStrSql(sql);
                                    sql = "INSERT INTO " + tablaNev + " (int_id,l_id,kapcs1) VALUES (" + intkod.ToString() + "," + ujLapId.ToString() + "," + kapcsolat.ToString() + ")";
                                    break;
                                case 2:
                                    // The identifier column depends on the type: a02g01c01 for
                                    // type 2, a03g02c01 for type 3, and for any other code
                                    // a04g01c02 plus a04g02c01 holding tagTipus. Sta3Adatok and
                                    // Sta4Adatok read these columns back.
                                    sql = "INSERT INTO " + tablaNev + " (int_id,l_id,kapcs1,a02g01c01) VALUES ("
                                        + intkod.ToString() + "," + ujLapId.ToString() + "," + kapcsolat.ToString() + "," + int_Azon.ToString() + ")";
                                    break;

                                case 3:
                                    sql = "INSERT INTO " + tablaNev + " (int_id,l_id,kapcs1,a03g02c01) VALUES ("
                                        + intkod.ToString() + "," + ujLapId.ToString() + "," + kapcsolat.ToString() + "," + int_Azon.ToString() + ")";
                                    break;

                                default:

                                    sql = "INSERT INTO " + tablaNev + " (int_id,l_id,kapcs1,a04g01c02,a04g02c01) VALUES ("
                                        + intkod.ToString() + "," + ujLapId.ToString() + "," + kapcsolat.ToString() + ","
                                        + int_Azon.ToString() + "," + tagTipus.ToString() + ")";
                                    break;
                            }

                            adatb.FuttatStrSql(sql);

                            // Runs a follow-up procedure for each table. sta2kar has none, and an
                            // unrecognized name only shows a message while the loop continues.
                            switch (tablaNev)
                            {
                                case "sta4tagokl":
                                    adatb.Futtat("ne_sta4tagoklUPDATE", par);
                                    break;

                                case "sta4tag":
                                    adatb.Futtat("ne_sta4tagUPDATE", par);
                                    break;

                                case "sta3kep":
                                    adatb.Futtat("ne_sta3kepUPDATE", par);
                                    break;

                                case "sta2kar":
                                    break;

                                case "sta1int":
                                    adatb.Futtat("ne_sta1intUPDATE", par);
                                    break;

                                default:
                                    Uzen.Hiba("Ismeretlen adatlaptípus");
                                    break;
                            }
                            break;

                        case 2:
                            int kezdosor = Altalanos.Konv_int(row["KezdoSor"]);
                            int sorok = Altalanos.Konv_int(row["Sorok"]);
                            // Expandable tables get one row fewer when the page is created:
                            // KezdoSor 1, Sorok 5, Bovitheto true gives s_id rows 1 to 4. At Sorok
                            // 0 the decrement is skipped, so the count never goes below 0.
                            if ((bool)row["Bovitheto"] && sorok > 0)
                            {
                                sorok--;
                            }
                            tablaNev = row["TablaNev"].ToString();
                            // The connection stays open across the row inserts and is closed at
                            // the end of this case; the catch block closes it as well.
                            adatb.OpenConn();
                            for (int i = kezdosor; i <= sorok; i++)
                            {
                                sql = "INSERT INTO " + tablaNev + "(int_id,l_id,s_id) VALUES ( "
                                    + intkod + "," + ujLapId + "," + i + ")";
                                adatb.FuttatStrSql(sql, true);
                            }
                            switch (tablaNev)
                            {
                                // These three tables get fixed labels in o01 on rows 1 and 2 right
                                // after creation; for a03t19, row 2 also has o03 and o04 cleared.
                                case "a03t17":
                                    adatb.FuttatStrSql("Update " + tablaNev + " Set o01='Összesen hallgatók' Where int_id=" + intkod.ToString() + " And l_id=" + ujLapId.ToString() + " AND s_id=1", true);
                                    adatb.FuttatStrSql("Update " + tablaNev + " Set o01='Átlagos térítési díj (súlyozott átlag)' Where int_id=" + intkod.ToString() + " And l_id=" + ujLapId.ToString() + " AND s_id=2", true);
                                    break;

                                case "a03t19":
                                    adatb.FuttatStrSql("Update " + tablaNev + " Set o01='Összesen hallgatók' Where int_id=" + intkod.ToString() + " And l_id=" + ujLapId.ToString() + " AND s_id=1", true);
                                    adatb.FuttatStrSql("Update " + tablaNev + " Set o01='Átlagos térítési díj (súlyozott átlag)' ,o03=null, o04=null  Where int_id=" + intkod.ToString() + " And l_id=" + ujLapId.ToString() + " AND s_id=2", true);
                                    break;

                                case "a03t20":
                                    adatb.FuttatStrSql("Update " + tablaNev + " Set o01='Összesen hallgatók' Where int_id=" + intkod.ToString() + " And l_id=" + ujLapId.ToString() + " AND s_id=1", true);
                                    adatb.FuttatStrSql("Update " + tablaNev + " Set o01='Átlagos térítési díj (súlyozott átlag)' Where int_id=" + intkod.ToString() + " And l_id=" + ujLapId.ToString() + " AND s_id=2", true);
                                    break;
                            }
                            // Marks the new page and its ancestors as not yet checked by passing
                            // "id,ancestor list"; with id 9 and ancestors "1,4" it passes "9,1,4".
                            // This runs once for each structure-2 table.
                            Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(ujLapId.ToString() + "," + AdatLapSzuloLapSzamok(intkod, ujLapId));
                            adatb.CloseConn();
                            break;

                        default:
                            Uzen.Hiba("Hibás definíciós állomány");
                            break;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                adatb.CloseConn();
                Uzen.Hiba(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Finds the page's type and asks Altalanos.UrlapNyithato whether a form named "frm_" plus
        /// the table name may open. It then creates the matching form and shows it as an MDI child
        /// of szuloUrlap. An unknown type shows a message and opens no form.
        /// </summary>
        public static void AdatlapMegnyitas(Form szuloUrlap, int intid, int lapid)
        {
            try
            {
                int adattipus = AdatLapTipusSzam(lapid);
                Form ujUrlap = null;
                if (Altalanos.UrlapNyithato(szuloUrlap, "frm_" + AdatLapTipusNev(adattipus)))
                {
                    switch (adattipus)
                    {
                        case 1:
                            ujUrlap = new frm_sta1int(intid, lapid);
                            break;

                        case 2:
                            ujUrlap = new frm_sta2kar(intid, lapid);
                            break;

                        case 3:
                            ujUrlap = new frm_sta3kep(intid, lapid);
                            break;

                        case 4:
                            ujUrlap = new frm_sta4tag(intid, lapid);
                            break;

                        case 5:
                            ujUrlap = new frm_sta4tagokl(intid, lapid);
                            break;

                        default:
                            Uzen.Hiba("Ismeretlen adatlaptípus:" + adattipus.ToString());
                            break;
                    }
                    if (ujUrlap != null)
                    {
                        ujUrlap.MdiParent = szuloUrlap;
                        ujUrlap.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        /// <summary>
        /// Passing -1 as the page selects whole-record mode in AdatlapTorles: every table with
        /// structure below 6 is emptied, with no row filter and no renumbering.
        /// </summary>
        public static bool IntezmenyTorles()
        {
            return AdatlapTorles(-1, -1, false, false);
        }

        /// <summary>
        /// Deletes one page (lapkod &gt; 1) from every def_Tablak table with structure 1–3. Any
        /// lapkod below 1, 0 included, empties every table with structure below 6. Page 1 is
        /// refused. kapcsolatEll refuses a page that still has children, and hibaJelMod marks the
        /// page's ancestors as unchecked afterwards.
        /// </summary>
        public static bool AdatlapTorles(int intkod, int lapkod, bool kapcsolatEll, bool hibaJelMod)
        {
            Komponensek.DB adatb = new Komponensek.DB();
            try
            {
                string tablanev, sql;
                string feltetel = "";
                string tablaHossz = "";
                string azonosito = "";
                if (lapkod == 1)
                {
                    Uzen.Hiba("STA1INT adatlap csak a teljes intézmény törlésével törölhető!");
                    return false;
                }
                else if (lapkod > 1)
                {
                    feltetel = " WHERE int_id= " + intkod.ToString() + " AND l_id= " + lapkod.ToString();
                    tablaHossz = "TablaSzerkezet in (1,2,3)";
                    if (hibaJelMod)
                    {
                        // Ancestors are looked up before the delete, while the page's rows still
                        // exist for the join.
                        azonosito = AdatLapSzuloLapSzamok(intkod, lapkod);
                    }
                }
                else
                {
                    tablaHossz = "TablaSzerkezet<6";
                }
                if (kapcsolatEll)
                {
                    sql = "select count(*) from LajstromUnion WHERE int_id= " + intkod.ToString() + " AND kapcs1= " + lapkod.ToString();
                    if (Altalanos.Konv_int(adatb.SkalarErtekStrSQL(sql)) > 0)
                    {
                        Uzen.Hiba("Az adatlap nem törölhető, mert kapcsolódik hozzá másik adatlap!");
                        return false;
                    }
                }
                adatb.OpenConn();
                // Tables are visited in descending ID order, the reverse of the order
                // AdatlapBeszuras uses to create them.
                sql = "SELECT TablaNev, TablaSzerkezet FROM def_Tablak Where " + tablaHossz + " ORDER BY ID DESC";
                DataTable tablak = adatb.ListaStrSql(sql);
                foreach (DataRow row in tablak.Rows)
                {
                    tablanev = row["TablaNev"].ToString();
                    if (Altalanos.Konv_int(row["TablaSzerkezet"]) > 3)
                    {
                        // Structure above 3 is reached only in whole-record mode, because
                        // single-page mode limits the query to structures 1–3; these tables are
                        // emptied entirely.
                        sql = "DELETE * FROM " + tablanev;
                        adatb.FuttatStrSql(sql, true);
                    }
                    else
                    {
                        sql = "DELETE * FROM " + tablanev + feltetel;
                        adatb.FuttatStrSql(sql, true);
                        if (lapkod > 0)
                        {
                            // Closes the gap left by the deleted id. Deleting page 7 turns 8 into
                            // 7 and 9 into 8, and in structure-1 tables every kapcs1 above 7 is
                            // lowered too, so children keep pointing at their renumbered parents.
                            sql = "UPDATE " + tablanev + " SET l_id=l_id-1 WHERE int_id= " + intkod.ToString() + " AND l_id > " + lapkod.ToString();
                            adatb.FuttatStrSql(sql, true);
                            if (Altalanos.Konv_int(row["TablaSzerkezet"]) == 1)
                            {
                                sql = "UPDATE " + tablanev + " SET kapcs1=kapcs1-1 WHERE int_id= " + intkod.ToString() + " AND kapcs1 > " + lapkod.ToString();
                                adatb.FuttatStrSql(sql, true);
                            }
                        }
                    }
                }
                if (hibaJelMod && azonosito != string.Empty)
                {
                    Vizsgalatok.AdalapNemEllenorzott(azonosito);
                }
                adatb.CloseConn();
                return true;
            }
            catch (Exception ex)
            {
                adatb.CloseConn();
                Uzen.Hiba(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Deletes page lapkod together with its whole subtree and marks its ancestors as
        /// unchecked.
        /// </summary>
        public static bool AgTorles(int intkod, int lapkod)
        {
            return AgTorles(intkod, lapkod, true);
        }

        /// <summary>
        /// Deletes a subtree recursively. While lapkod has children, it removes the first child's
        /// subtree without marking, then calls itself again for lapkod. Once no children remain, it
        /// deletes lapkod through AdatlapTorles without the child check. A false from any nested
        /// step stops the chain.
        /// </summary>
        private static bool AgTorles(int intkod, int lapkod, bool hibaJelMod)
        {
            try
            {
                DB adatb = new DB();
                string str1 = "SELECT l_id,kapcs1,LapTipNev FROM LajstromUnion WHERE int_id= "
                    + intkod.ToString() + " and kapcs1 = " + lapkod.ToString();

                DataTable lajstromunion = adatb.ListaStrSql(str1);
                // The DB object is disposed before the recursion; only the DataTable it returned
                // is used afterwards.
                adatb.Dispose();
                if (lajstromunion.Rows.Count > 0)
                {
                    int kapcs1 = Altalanos.Konv_int(lajstromunion.Rows[0]["l_id"]);
                    if (!AgTorles(intkod, kapcs1, false))
                    {
                        return false;
                    }
                    return AgTorles(intkod, lapkod, hibaJelMod);
                }
                else if (!AdatlapTorles(intkod, lapkod, false, hibaJelMod))
                {
                    return false;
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
        /// Deletes the note for page l_id and cell cella after a Yes/No prompt. l_id goes through
        /// Altalanos.Konv_int, and quotes in cella are doubled. It returns true also when the user
        /// answers No; only an exception gives false.
        /// </summary>
        public static bool MegjegyzesTorles(string l_id, string cella)
        {
            DB adatb = new DB();
            string sql;
            try
            {
                sql = "Delete * FROM Megjegyzes Where (l_id= " + Altalanos.Konv_int(l_id).ToString() + ") AND (cella= '" + cella.ToString().Replace("'", "''") + "')";
                if (MessageBox.Show("Biztosan törölni akarja a megjegyzést?", "Törlés", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                {
                    adatb.FuttatStrSql(sql);
                }
                return true;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return false;
            }
        }
    }
}
