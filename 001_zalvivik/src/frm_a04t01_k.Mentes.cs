/*
 * Runs the save side of an input form that holds one or two rows (s1, s2) of student-count data.
 * It also keeps the computed cells of each row current as the user types. The save button copies
 * row 1 into row 2 when the copy checkbox is on, then runs the shared form check, then AdatMentes.
 * AdatMentes first runs Mentheto, then writes each row through a stored procedure, totals the
 * tables and marks the data page as unchecked. The handlers share the `_mostLoad` and
 * `adatmodosult` fields, so derived cells are not recomputed and the form is not marked modified
 * while values are being loaded.
 */
using System;
using System.Windows.Forms;

using zalvivik.Komponensek;
using zalvivik.Ellenorzes;
using System.Data.SqlClient;

namespace zalvivik
{
    public partial class frm_a04t01_k : Frm_Alap
    {
        #region Adatmentés és adatellenörzés
        /// <summary>
        /// adatok ellenörzése az adatbázis felé történő elküdésre
        /// </summary>
        private bool Mentheto()
        {
            // Every value is read through Konv_double, so each rule compares converted numbers,
            // not text. The checks stop at the first rule broken, show its message through
            // Uzen.Hiba and return false. Rules for row 2 run only when the two-row radio button
            // is checked. This first group requires each "ebből" field (o16 to o25) to be no
            // larger than the row total o15.
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o16.Ertek))
            {
                Uzen.Hiba("Az ebből újbelépő (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o17.Ertek))
            {
                Uzen.Hiba("Az ebből visszalépő (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o18.Ertek))
            {
                Uzen.Hiba("Az ebből folytató (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o19.Ertek))
            {
                Uzen.Hiba("Az ebből nő (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o20.Ertek))
            {
                Uzen.Hiba("Az ebből utolsó éves (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o21.Ertek))
            {
                Uzen.Hiba("Az ebből első szakképzetség (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o22.Ertek))
            {
                Uzen.Hiba("Az ebből államilag támogatott (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o23.Ertek))
            {
                Uzen.Hiba("Az ebből külföldi összes (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o24.Ertek))
            {
                Uzen.Hiba("Az ebből állandó lakos (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o15.Ertek) < Altalanos.Konv_double(tbx_s1o25.Ertek))
            {
                Uzen.Hiba("Az ebből I. évfolyamosból államilag támogatott (s1) mező nem lehet nagyobb mint az összesen (s1)");
                return false;
            }
            // Compares two sub-fields with each other rather than with the total: o24 must not
            // exceed o23.
            if (Altalanos.Konv_double(tbx_s1o24.Ertek) > Altalanos.Konv_double(tbx_s1o23.Ertek))
            {
                Uzen.Hiba("Az ebből állandó lakos (s1) mező nem lehet nagyobb mint a külföldi összes (s1) mező ");
                return false;
            }
            // Compares the raw Ertek text with "s" without converting it first, unlike the "m"
            // test further down. When the code is "s", any o16 value that does not convert to 0.0
            // is rejected.
            if (tbx_s1o07.Ertek == "s" && Altalanos.Konv_double(tbx_s1o16.Ertek) != 0.0)
            {
                Uzen.Hiba("Szakosító esetén nem lehet új belépő  (s1)");
                return false;
            }
            // o16 and o25 are also bounded by the Évfolyam I. field o09. o25 is additionally
            // bounded by o22.
            if (Altalanos.Konv_double(tbx_s1o16.Ertek) > Altalanos.Konv_double(tbx_s1o09.Ertek))
            {
                Uzen.Hiba("Az új belépő (s1) mező nem lehet több mint az Évfolyam I. (s1)! ");
                return false;
            }

            if (Altalanos.Konv_double(tbx_s1o25.Ertek) > Altalanos.Konv_double(tbx_s1o09.Ertek))
            {
                Uzen.Hiba("Az I. évfolyamosból államilag támogatott (s1) mező nem lehet több mint az Évfolyam I. (s1)! ");
                return false;
            }

            if (Altalanos.Konv_double(tbx_s1o25.Ertek) > Altalanos.Konv_double(tbx_s1o22.Ertek))
            {
                Uzen.Hiba("Az I. évfolyamosból államilag támogatott (s1) mező nem lehet több mint az államilag támogatott (s1)! ");
                return false;
            }

            // The checks above bound o16 and o17 one at a time. This one bounds their sum, because
            // o18 is computed on screen as o15 − o16 − o17 and would otherwise go negative.
            if (Altalanos.Konv_double(tbx_s1o16.Ertek) + Altalanos.Konv_double(tbx_s1o17.Ertek) > Altalanos.Konv_double(tbx_s1o15.Ertek))
            {
                Uzen.Hiba("Az újbelépő és a visszalépő mező összege nem lehet nagyobb mint az összesen! (s1)");
                return false;
            }

            // Example: o15=50, o22=30, o09=25, o25=10 gives (50−30)−(25−10)=5, which passes.
            // Raising o09 to 40 gives 20−30=−10, so the save is rejected.
            if ((Altalanos.Konv_double(tbx_s1o15.Ertek) - Altalanos.Konv_double(tbx_s1o22.Ertek)) - (Altalanos.Konv_double(tbx_s1o09.Ertek) - Altalanos.Konv_double(tbx_s1o25.Ertek)) < 0.0)
            {
                Uzen.Hiba("Az I. évfolyamos költségtérítésesek száma nem lehet több az összes költségtérítéses hallgató számánál! (s1)");
                return false;
            }
            // The "m" code is rejected whenever cbx_s1o01 converts to 0.
            if (Altalanos.Konv_string(tbx_s1o07.Ertek) == "m" && Altalanos.Konv_int(cbx_s1o01.Ertek) == 0)
            {
                Uzen.Hiba("2006 elött nem lehet mesterképzés (s1)");
                return false;
            }
            // o26 and o27 together may not exceed the total, and o27 alone may not exceed o22.
            if ((Altalanos.Konv_double(tbx_s1o26.Ertek) + Altalanos.Konv_double(tbx_s1o27.Ertek)) > Altalanos.Konv_double(tbx_s1o15.Ertek))
            {
                Uzen.Hiba("Az előző évi beiratkozottból költségtérítéses illetve államilag támogatott képzésbe átsoroltak mezők együttesen nem lehet több, mint az összesen! (s1) ");
                return false;
            }
            if (Altalanos.Konv_double(tbx_s1o27.Ertek) > Altalanos.Konv_double(tbx_s1o22.Ertek))
            {
                Uzen.Hiba("Az előző évi beiratkozottból államilag támogatott képzésbe átsoroltak mező nem lehet több, mint az évfolyam összesenből államilag támogatott");
                return false;
            }


            // Same rule set as row 1, applied to the s2 controls. The state of the copy checkbox
            // is not consulted here, so copied values are checked again.
            if (rdb_2sorvan.Checked)
            {
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o16.Ertek))
                {
                    Uzen.Hiba("Az ebből újbelépő (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o17.Ertek))
                {
                    Uzen.Hiba("Az ebből visszalépő (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o18.Ertek))
                {
                    Uzen.Hiba("Az ebből folytató (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o19.Ertek))
                {
                    Uzen.Hiba("Az ebből nő (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o20.Ertek))
                {
                    Uzen.Hiba("Az ebből utolsó éves (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o21.Ertek))
                {
                    Uzen.Hiba("Az ebből első szakképzetség (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o22.Ertek))
                {
                    Uzen.Hiba("Az ebből államilag támogatott (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o23.Ertek))
                {
                    Uzen.Hiba("Az ebből külföldi összes (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o24.Ertek))
                {
                    Uzen.Hiba("Az ebből állandó lakos (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o15.Ertek) < Altalanos.Konv_double(tbx_s2o25.Ertek))
                {
                    Uzen.Hiba("Az ebből I. évfolyamosból államilag támogatott (s2) mező nem lehet nagyobb mint az összesen (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o24.Ertek) > Altalanos.Konv_double(tbx_s2o23.Ertek))
                {
                    Uzen.Hiba("Az ebből állandó lakos (s2) mező nem lehet nagyobb mint a külföldi összes (s2) mező ");
                    return false;
                }
                if (tbx_s2o07.Ertek == "s" && Altalanos.Konv_double(tbx_s2o16.Ertek) != 0.0)
                {
                    Uzen.Hiba("Szakosító esetén nem lehet új belépő  (s2)");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o16.Ertek) > Altalanos.Konv_double(tbx_s2o09.Ertek))
                {
                    Uzen.Hiba("Az új belépő (s2) mező nem lehet több mint az Évfolyam I. (s2)! ");
                    return false;
                }

                if (Altalanos.Konv_double(tbx_s2o25.Ertek) > Altalanos.Konv_double(tbx_s2o09.Ertek))
                {
                    Uzen.Hiba("Az I. évfolyamosból államilag támogatott (s2) mező nem lehet több mint az Évfolyam I. (s2)! ");
                    return false;
                }

                if (Altalanos.Konv_double(tbx_s2o25.Ertek) > Altalanos.Konv_double(tbx_s2o22.Ertek))
                {
                    Uzen.Hiba("Az I. évfolyamosból államilag támogatott (s2) mező nem lehet több mint az államilag támogatott (s2)! ");
                    return false;
                }


                if (Altalanos.Konv_double(tbx_s2o16.Ertek) + Altalanos.Konv_double(tbx_s2o17.Ertek) > Altalanos.Konv_double(tbx_s2o15.Ertek))
                {
                    Uzen.Hiba("Az újbelépő és a visszalépő mező összege nem lehet nagyobb mint az összesen! (s2)");
                    return false;
                }



                if ((Altalanos.Konv_double(tbx_s2o15.Ertek) - Altalanos.Konv_double(tbx_s2o22.Ertek)) - (Altalanos.Konv_double(tbx_s2o09.Ertek) - Altalanos.Konv_double(tbx_s2o25.Ertek)) < 0.0)
                {
                    Uzen.Hiba("Az I. évfolyamos költségtérítésesek száma nem több az összes költségtérítéses hallgató számánál! (s2)");
                    return false;
                }
                if (Altalanos.Konv_string(tbx_s2o07.Ertek) == "m" && Altalanos.Konv_int(cbx_s2o01.Ertek) == 0)
                {
                    Uzen.Hiba("2006 elött nem lehet mesterképzés (s2)");
                    return false;
                }
                if ((Altalanos.Konv_double(tbx_s2o26.Ertek) + Altalanos.Konv_double(tbx_s2o27.Ertek)) > Altalanos.Konv_double(tbx_s2o15.Ertek))
                {
                    Uzen.Hiba("Az előző évi beiratkozottból költségtérítéses illetve államilag támogatott képzésbe átsoroltak mezők együttesen nem lehet több, mint az összesen! (s2) ");
                    return false;
                }
                if (Altalanos.Konv_double(tbx_s2o27.Ertek) > Altalanos.Konv_double(tbx_s2o22.Ertek))
                {
                    Uzen.Hiba("Az előző évi beiratkozottból államilag támogatott képzésbe átsoroltak mező nem lehet több, mint az évfolyam összesenből államilag támogatott");
                    return false;
                }
            }


            // Returned only when no rule failed for row 1, and also for row 2 when it is active.
            return true;
        }

        /// <summary>
        /// ellenörzött hiba nélküli adatokat elmenti az adatbázisba
        /// </summary>
        private bool AdatMentes()
        {
            // The DB object is created before validation, so it exists even when Mentheto refuses
            // the save.
            DB db = new DB();
            if (Mentheto())
            {
                // Takes the highest existing s_id for this Int_id/l_id pair. The new row numbers
                // are counted up from it. Example: if the maximum is 4, a new row 1 gets 5 and a
                // new row 2 gets 6.
                String SQLe = "Select max(s_id) FROM a04t01 WHERE Int_id=" + int_id + " AND l_id=" + l_id;
                int sor = Altalanos.Konv_int(db.SkalarErtekStrSQL(SQLe));
                ParameterLista lista = new ParameterLista();

                // The parameter names p1…p31 are matched by position to the stored procedures.
                // Adding, removing or reordering one means changing ne_a04t01_UjSor and
                // ne_a04t01_Modosit to match.
                sor += 1;
                lista.Add("p1", int_id);
                lista.Add("p2", l_id);
                // A zero s_id means a new record, so the freshly counted number is used. Otherwise
                // the row keeps its stored number `_sorSzam1`.
                if (s_id == 0)
                    lista.Add("p3", sor);
                else
                    lista.Add("p3", _sorSzam1);
                // p5 carries the row index, 1 here and 2 for the second row.
                lista.Add("p4", Altalanos.Konv_int(cbx_s1o01.Ertek));
                lista.Add("p5", 1);
                lista.Add("p6", Altalanos.Konv_int(cbx_s1o03.Ertek));
                // o04 comes from `s1o04Ertek`, o05 and o10 from `_szak1`, and o06 from
                // `s1o06Ertek`, not from a text box.
                lista.Add("p7", Altalanos.Konv_int(s1o04Ertek));
                lista.Add("p8", Altalanos.Konv_int(_szak1.SzakKod));
                lista.Add("p9", Altalanos.Konv_string(s1o06Ertek));
                lista.Add("p10", Altalanos.Konv_int(_szak1.KepzesSzintKod));
                lista.Add("p11", Altalanos.Konv_int(cbx_s1o08.Ertek));
                lista.Add("p12", Altalanos.Konv_int(tbx_s1o09.Ertek));
                lista.Add("p13", Altalanos.Konv_int(tbx_s1o10.Ertek));
                lista.Add("p14", Altalanos.Konv_int(tbx_s1o11.Ertek));
                lista.Add("p15", Altalanos.Konv_int(tbx_s1o12.Ertek));
                lista.Add("p16", Altalanos.Konv_int(tbx_s1o13.Ertek));
                lista.Add("p17", Altalanos.Konv_int(tbx_s1o14.Ertek));
                lista.Add("p18", Altalanos.Konv_int(tbx_s1o15.Ertek));
                lista.Add("p19", Altalanos.Konv_int(tbx_s1o16.Ertek));
                lista.Add("p20", Altalanos.Konv_int(tbx_s1o17.Ertek));
                lista.Add("p21", Altalanos.Konv_int(tbx_s1o18.Ertek));
                lista.Add("p22", Altalanos.Konv_int(tbx_s1o19.Ertek));
                lista.Add("p23", Altalanos.Konv_int(tbx_s1o20.Ertek));
                lista.Add("p24", Altalanos.Konv_int(tbx_s1o21.Ertek));
                lista.Add("p25", Altalanos.Konv_int(tbx_s1o22.Ertek));
                lista.Add("p26", Altalanos.Konv_int(tbx_s1o23.Ertek));
                lista.Add("p27", Altalanos.Konv_int(tbx_s1o24.Ertek));
                lista.Add("p28", Altalanos.Konv_int(tbx_s1o25.Ertek));
                lista.Add("p29", Altalanos.Konv_int(tbx_s1o26.Ertek));
                lista.Add("p30", Altalanos.Konv_int(tbx_s1o27.Ertek));
                // p31 is the first row's number: the stored `_sorSzam1` when one exists, otherwise
                // the new `sor`.
                lista.Add("p31", Altalanos.Konv_int(_sorSzam1 > 0 ? _sorSzam1 : sor));

                // The same parameter list goes either to the insert procedure or to the update
                // procedure, chosen by s_id.
                if (s_id == 0)
                    db.Futtat("ne_a04t01_UjSor", lista);
                else
                    db.Futtat("ne_a04t01_Modosit", lista);

                // When editing, row 2 is written only if it already had a stored number
                // (`_sorSzam2` > 0). When creating, row 2 is written only if the two-row radio
                // button is checked.
                if((_sorSzam2 > 0 && s_id!=0) || (rdb_2sorvan.Checked == true && s_id==0))
                {
                    // The list is reused, so it is emptied first. The second call then carries
                    // only row 2's values.
                    lista.Clear();

                    // Counted after row 1's increment, so a new row 2 gets the number one above
                    // row 1.
                    sor += 1;
                    lista.Add("p1", int_id);
                    lista.Add("p2", l_id);
                    // Same choice as for row 1, but when editing the stored `_sorSzam2` is used.
                    if (s_id == 0)
                        lista.Add("p3", sor);
                    else
                        lista.Add("p3", _sorSzam2);
                    lista.Add("p4", Altalanos.Konv_int(cbx_s2o01.Ertek));
                    // Marks this as the second row.
                    lista.Add("p5", 2);
                    lista.Add("p6", Altalanos.Konv_int(cbx_s2o03.Ertek));
                    lista.Add("p7", Altalanos.Konv_int(s2o04Ertek));
                    lista.Add("p8", Altalanos.Konv_int(_szak2.SzakKod));
                    lista.Add("p9", Altalanos.Konv_string(s2o06Ertek));
                    lista.Add("p10", Altalanos.Konv_int(_szak2.KepzesSzintKod));
                    lista.Add("p11", Altalanos.Konv_int(cbx_s2o08.Ertek));
                    lista.Add("p12", Altalanos.Konv_int(tbx_s2o09.Ertek));
                    lista.Add("p13", Altalanos.Konv_int(tbx_s2o10.Ertek));
                    lista.Add("p14", Altalanos.Konv_int(tbx_s2o11.Ertek));
                    lista.Add("p15", Altalanos.Konv_int(tbx_s2o12.Ertek));
                    lista.Add("p16", Altalanos.Konv_int(tbx_s2o13.Ertek));
                    lista.Add("p17", Altalanos.Konv_int(tbx_s2o14.Ertek));
                    lista.Add("p18", Altalanos.Konv_int(tbx_s2o15.Ertek));
                    lista.Add("p19", Altalanos.Konv_int(tbx_s2o16.Ertek));
                    lista.Add("p20", Altalanos.Konv_int(tbx_s2o17.Ertek));
                    lista.Add("p21", Altalanos.Konv_int(tbx_s2o18.Ertek));
                    lista.Add("p22", Altalanos.Konv_int(tbx_s2o19.Ertek));
                    lista.Add("p23", Altalanos.Konv_int(tbx_s2o20.Ertek));
                    lista.Add("p24", Altalanos.Konv_int(tbx_s2o21.Ertek));
                    lista.Add("p25", Altalanos.Konv_int(tbx_s2o22.Ertek));
                    lista.Add("p26", Altalanos.Konv_int(tbx_s2o23.Ertek));
                    lista.Add("p27", Altalanos.Konv_int(tbx_s2o24.Ertek));
                    lista.Add("p28", Altalanos.Konv_int(tbx_s2o25.Ertek));
                    lista.Add("p29", Altalanos.Konv_int(tbx_s2o26.Ertek));
                    lista.Add("p30", Altalanos.Konv_int(tbx_s2o27.Ertek));
                    // Links row 2 to row 1. Uses `_sorSzam1` when set, otherwise `sor - 1`, the
                    // number just given to the new row 1. Example: with a maximum of 4, row 2 gets
                    // p3=6 and p31=5.
                    lista.Add("p31", Altalanos.Konv_int(_sorSzam1 > 0 ? _sorSzam1 : (sor -1)));

                    if (s_id == 0)
                        db.Futtat("ne_a04t01_UjSor", lista);
                    else
                        db.Futtat("ne_a04t01_Modosit", lista);
                }
                
                // Runs only after both rows have been written, so the totals include the new
                // values.
                Osszesit();
                db.MentveTablaFrissites();

                // Builds a comma-separated list from this page's l_id and the parent page numbers
                // of this Int_id/l_id. The whole list is then marked as not checked.
                Ellenorzes.Vizsgalatok.AdalapNemEllenorzott(l_id + "," + AdatlapMuveletek.AdatLapSzuloLapSzamok(int_id, l_id));

                // The modified flag is cleared only on this successful path. A refused save leaves
                // it as it was.
                adatmodosult = false;
                return true;
            }
            else
                return false;
        }
        #endregion

        #region Táblák összesítése
        /// <summary>
        /// táblák összesítése
        /// </summary>
        private void Osszesit()
        {
            // Totals are computed in the database for this Int_id/l_id. The target name is the
            // form's Nev with "_ö" appended.
            Ellenorzes.Osszesitesek osszesites = new Ellenorzes.Osszesitesek();
            osszesites.OsszesitesBazisban(int_id, l_id, this.Nev + "_ö");
        }
        #endregion

        #region Soradatok átmásolása
        /// <summary>
        /// Copies the combo boxes, the two o04 checkboxes and text fields o09–o27 from row 1 to row
        /// 2. The szak choice (`_szak2`), o06 and o07 are not copied.
        /// </summary>
        private void SorMasolas()
        {
            cbx_s2o03.Ertek = cbx_s1o03.Ertek;
            cbx_s2o08.Ertek = cbx_s1o08.Ertek;
            cbx_s2o01.Ertek = cbx_s1o01.Ertek;
            chk_s2o04_1.Ertek = chk_s1o04_1.Ertek;
            chk_s2o04_2.Ertek = chk_s1o04_2.Ertek;
            tbx_s2o09.Ertek = tbx_s1o09.Ertek;
            tbx_s2o10.Ertek = tbx_s1o10.Ertek;
            tbx_s2o11.Ertek = tbx_s1o11.Ertek;
            tbx_s2o12.Ertek = tbx_s1o12.Ertek;
            tbx_s2o13.Ertek = tbx_s1o13.Ertek;
            tbx_s2o14.Ertek = tbx_s1o14.Ertek;
            tbx_s2o15.Ertek = tbx_s1o15.Ertek;
            tbx_s2o16.Ertek = tbx_s1o16.Ertek;
            tbx_s2o17.Ertek = tbx_s1o17.Ertek;
            tbx_s2o18.Ertek = tbx_s1o18.Ertek;
            tbx_s2o19.Ertek = tbx_s1o19.Ertek;
            tbx_s2o20.Ertek = tbx_s1o20.Ertek;
            tbx_s2o21.Ertek = tbx_s1o21.Ertek;
            tbx_s2o22.Ertek = tbx_s1o22.Ertek;
            tbx_s2o23.Ertek = tbx_s1o23.Ertek;
            tbx_s2o24.Ertek = tbx_s1o24.Ertek;
            tbx_s2o25.Ertek = tbx_s1o25.Ertek;
            tbx_s2o26.Ertek = tbx_s1o26.Ertek;
            tbx_s2o27.Ertek = tbx_s1o27.Ertek;
        }
        #endregion

        #region Táblák listájának ellenörzése
        /// <summary>
        /// Táblák hibáinak listájának előállításához szükséges feldolgozás
        /// </summary>
        public void TablaEllenorzes()
        {
            ((frm_Fomenu)this.Owner).HibaListaBezaras();
            // Before this, the owner's error list is closed; that cast requires the Owner to be a
            // frm_Fomenu. The check form is then shown modally with this form as owner, so the
            // code below runs only after the check has ended.
            frm_VizsgFolyamat frm = new frm_VizsgFolyamat(int_id, l_id, this.Nev, this.Owner);
            frm.ShowDialog(this);

            // There are three outcomes: no errors found, errors found and the check finished, or
            // the check was interrupted.
            if (frm.Vizsgalat.Hibatlan)
                Uzen.Info("A vizsgálat nem talált hibát.");
            else
            {
                if (!frm.Vizsgalat.Megszakitas)
                {
                    // On Yes, the owner's error-list menu handler is called directly with null
                    // arguments.
                    if (MessageBox.Show(this, "A vizsgálat hibákat talált. Megjeleníti a hibák listáját?", "Hiba vizsgálat", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        ((frm_Fomenu)this.Owner).mnuHibaLista_Click(null, null);
                }
                else
                {
                    Uzen.Figyelmeztet("A vizsgálat megszakítva.");
                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its Vizsgalat result has been read.
            frm.Dispose();
        }


        #endregion

        #region Radiobuttonok kezelése

        /// <summary>
        /// radiobuttonok eseménykezelése
        /// </summary>
        private void rdb_1sorvan_CheckedChanged(object sender, EventArgs e)
        {
            // While `_mostLoad` is set, switching the radio button counts as loading, not as a
            // user edit.
            if (!_mostLoad)
                adatmodosult = true;

            // In one-row mode, the row-1 training-type list is refilled with only the entries
            // whose Azonosito is 1 or less. The current value is saved first and then set back on
            // the refilled list.
            if (rdb_1sorvan.Checked)
            {
                int a;

                a = cbx_s1o03.Ertek;
                cbx_s1o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok WHERE Azonosito<=1 ORDER BY Azonosito");
                cbx_s1o03.Ertek = a;
                if (cbx_s1o03.Ertek == -1) cbx_s1o03.Ertek = -1;

                // Turns off the copy option and calls Urit(2).
                chk_1es2ugyanaz.Checked = false;
                Urit(2);
            }
            // Keeps the two radio buttons opposite. The other handler then sets this one to the
            // value it already has, so the two handlers do not keep switching each other back and
            // forth.
            rdb_2sorvan.Checked = !(rdb_1sorvan.Checked);


        }

        /// <summary>
        /// radiobuttonok eseménykezelése
        /// </summary>
        private void rdb_2sorvan_CheckedChanged(object sender, EventArgs e)
        {
            if (!_mostLoad)
                adatmodosult = true;

            // In two-row mode, both training-type lists are refilled with the entries above 1 plus
            // -1. Each list's previous value is set back after the refill.
            if (rdb_2sorvan.Checked)
            {
                int a;

                a = cbx_s1o03.Ertek;
                cbx_s1o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok WHERE Azonosito>1 OR Azonosito=-1 ORDER BY Azonosito");
                cbx_s1o03.Ertek = a;
                if (cbx_s1o03.Ertek == -1) cbx_s1o03.Ertek = -1;

                a = cbx_s2o03.Ertek;
                cbx_s2o03.Feltolt("SELECT Azonosito as Ertek, Megnevezes as Szoveg FROM KepzesTipusok WHERE Azonosito>1 OR Azonosito=-1 ORDER BY Azonosito");
                cbx_s2o03.Ertek = a;

                // Only a new record gets row-2 defaults: `s2o04Ertek` becomes 1 and cbx_s2o08
                // becomes 18.
                if(s_id == 0)
                {
                    s2o04Ertek = 1;
                    cbx_s2o08.Ertek = 18;
                }
            }
            rdb_1sorvan.Checked = !(rdb_2sorvan.Checked);

        }
        #endregion

        /// <summary>
        /// Calls aa, then marks the form modified unless it is loading.
        /// </summary>
        private void chk_1es2ugyanaz_CheckedChanged(object sender, EventArgs e)
        {
            aa(null, null);
            if (!_mostLoad)
                adatmodosult = true;
        }

        #region Szakok választása panelek meghívása

        /// <summary>
        /// szakok választása panel bearatkozó rekordsorban
        /// </summary>
        private void btn_s1_SzakValasztas_Click(object sender, EventArgs e)
        {
            // The selector is opened as a Szak choice limited to `engedelyezettKepzSzintek`, owned
            // by the MDI parent. Only on OK are the code and TanarSzak copied into `_szak1`,
            // followed by calls to ab, af and ad.
            zalvivik.Komponensek.frm_SzakValaszto frm = new zalvivik.Komponensek.frm_SzakValaszto(Komponensek.frm_SzakValaszto.KepzesMod.Szak,engedelyezettKepzSzintek);
            frm.ShowDialog(this.MdiParent);
            if (frm.DialogResult == DialogResult.OK)
            {
                _szak1.SzakKod = frm.Szak.SzakKod;
                _szak1.TanarSzak = frm.Szak.TanarSzak;
                ab(null, null);
                af(null, null);
                ad(null, null);
            }

        }

        /// <summary>
        /// szakok választása panel bearatkozó rekordsorban
        /// </summary>
        private void btn_s2_SzakValasztas_Click(object sender, EventArgs e)
        {
            // Same as the row-1 selector, but the result goes into `_szak2`, followed by calls to
            // ac, ag and ae.
            zalvivik.Komponensek.frm_SzakValaszto frm = new zalvivik.Komponensek.frm_SzakValaszto(Komponensek.frm_SzakValaszto.KepzesMod.Szak, engedelyezettKepzSzintek);
            frm.ShowDialog(this.MdiParent);
            if (frm.DialogResult == DialogResult.OK)
            {
                _szak2.SzakKod = frm.Szak.SzakKod;
                _szak2.TanarSzak = frm.Szak.TanarSzak;
                ac(null, null);
                ag(null, null);
                ae(null, null);
            }
        }

        #endregion

        /// <summary>
        /// Closes without saving and without setting a DialogResult.
        /// </summary>
        private void btn_Megsem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// `rad` is 1 in one-row mode and -1 otherwise. It is passed to the shared form check with
        /// this form's `cellaTipusok`.
        /// </summary>
        private void btn_Felvitel_Click(object sender, EventArgs e)
        {
            Int16 rad;
            rad = -1;
            if (rdb_1sorvan.Checked)
                rad = 1;
            // The copy runs before any check, so row 2 is checked and saved with row 1's values.
            if (chk_1es2ugyanaz.Checked)
            {
                SorMasolas();
            }
            if (Vizsgalatok.SegedUrlapVezElemEllenorzes(this, cellaTipusok, rad, true))
            {
                // On success the form closes with OK. On a refused save with copying on, Urit(2)
                // is called.
                if (AdatMentes())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    if (chk_1es2ugyanaz.Checked)
                        Urit(2);
                }
            }
        }

        #region cella összesítése s1
        /// <summary>
        /// Each of the six count fields o09–o14 recomputes the row total and marks the form
        /// modified unless it is loading.
        /// </summary>
        private void tbx_s1o09_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s1();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o10_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s1();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o11_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s1();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o12_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s1();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o13_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s1();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o14_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s1();
            if (!_mostLoad)
                adatmodosult = true;
        }

        /// <summary>
        /// Nothing is computed while `_mostLoad` is set, so totals loaded from the database stay as
        /// they are. Example: 10+5+3+0+2+1 puts 21 into o15.
        /// </summary>
        private void Osszesen_cella_s1()
        {
            if (!_mostLoad)
            {
                double c = Altalanos.Konv_double(tbx_s1o09.Ertek) + Altalanos.Konv_double(tbx_s1o10.Ertek) + Altalanos.Konv_double(tbx_s1o11.Ertek) + Altalanos.Konv_double(tbx_s1o12.Ertek) + Altalanos.Konv_double(tbx_s1o13.Ertek) + Altalanos.Konv_double(tbx_s1o14.Ertek);
                // Writing o15 changes the input of Folytato_cella_s1, which reads o15.
                tbx_s1o15.Ertek = c.ToString();
            }
        }
        #endregion

        #region cella összesítése s2
        /// <summary>
        /// Same pattern for row 2: any change in o09–o14 recomputes o15.
        /// </summary>
        private void tbx_s2o09_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s2();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o10_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s2();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o11_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s2();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o12_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s2();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o13_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s2();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o14_TextChanged(object sender, EventArgs e)
        {
            Osszesen_cella_s2();
            if (!_mostLoad)
                adatmodosult = true;
        }

        /// <summary>
        /// Row-2 version of the total. The result is converted with Konv_string, while row 1 uses
        /// ToString.
        /// </summary>
        private void Osszesen_cella_s2()
        {
            if (!_mostLoad)
            {
                double c = Altalanos.Konv_double(tbx_s2o09.Ertek) + Altalanos.Konv_double(tbx_s2o10.Ertek) + Altalanos.Konv_double(tbx_s2o11.Ertek) + Altalanos.Konv_double(tbx_s2o12.Ertek) + Altalanos.Konv_double(tbx_s2o13.Ertek) + Altalanos.Konv_double(tbx_s2o14.Ertek);
                tbx_s2o15.Ertek = Altalanos.Konv_string(c);
            }
        }
        #endregion

        #region cella folytató kiszámítása s1
        /// <summary>
        /// A change in o15, o16 or o17 recomputes o18, the "folytató" cell.
        /// </summary>
        private void tbx_s1o15_TextChanged(object sender, EventArgs e)
        {
            Folytato_cella_s1();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o16_TextChanged(object sender, EventArgs e)
        {
            Folytato_cella_s1();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s1o17_TextChanged(object sender, EventArgs e)
        {
            Folytato_cella_s1();
            if (!_mostLoad)
                adatmodosult = true;
        }
        /// <summary>
        /// Skipped during load, like the total.
        /// </summary>
        private void Folytato_cella_s1()
        {
            if (!_mostLoad)
            {
                // o18 = o15 − o16 − o17. Example: 21 − 4 − 2 = 15. The result can be negative
                // while typing; Mentheto rejects o16 + o17 > o15 at save time.
                double c = Altalanos.Konv_double(tbx_s1o15.Ertek) - Altalanos.Konv_double(tbx_s1o16.Ertek) - Altalanos.Konv_double(tbx_s1o17.Ertek);
                
                tbx_s1o18.Ertek = c.ToString();
            }
        }
        #endregion

        #region cella folytató kiszámítása s2
        /// <summary>
        /// A change in o15, o16 or o17 of row 2 recalculates through Folytato_cella_s2 and marks
        /// the form modified unless it is loading.
        /// </summary>
        private void tbx_s2o15_TextChanged(object sender, EventArgs e)
        {
            Folytato_cella_s2();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o16_TextChanged(object sender, EventArgs e)
        {
            Folytato_cella_s2();
            if (!_mostLoad)
                adatmodosult = true;
        }

        private void tbx_s2o17_TextChanged(object sender, EventArgs e)
        {
            Folytato_cella_s2();
            if (!_mostLoad)
                adatmodosult = true;
        }
        #endregion


    }
}
