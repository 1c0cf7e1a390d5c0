/*
 * Prints five kinds of "sta" reports, each through a static method with the same shape. The method
 * creates a report object of the matching prt_ type and fills its named parameters from the passed
 * data object. Those values come from its record objects (IntTorzs, KarTorzs, KepTorzs, TagTorzs),
 * from the first row of its TblAdatok table and from the shared static
 * Altalanos.StrAdatSzolgDatuma. It then sends the report to the printer and disposes it. Any
 * exception is turned into a Uzen.Hiba message and a false result, so callers check the Boolean
 * rather than catch. The methods share no state of their own and need no call order.
 */
using System;
using zalvivik.Tablak;

namespace zalvivik.Nyomtatas
{
    /// <summary>
    /// Has no fields and only static print methods, so an instance of this class carries nothing.
    /// </summary>
    public class prt_StaTabla
    {
        public prt_StaTabla()
        { }

        /// <summary>
        /// Fills the prt_sta1int report from the institution record and the a01g02c01..c06 columns
        /// of the first data row. It returns true only after PrintToPrinter has returned without
        /// throwing.
        /// </summary>
        public static Boolean PrintSta1Int(Sta1Adatok tblSta)
        {
            // Declared before the try so the finally block can see it; it stays null if the
            // constructor throws.
            prt_sta1int rptSta1Int = null;
            try
            {
                // If this constructor throws, the catch reports the error and the finally skips
                // Dispose because the variable is still null.
                rptSta1Int = new prt_sta1int();
                String AdatSzolgDatum = Altalanos.StrAdatSzolgDatuma;
                // Azonosito_OM is converted with ToString, while the other identifiers are passed
                // as they are.
                rptSta1Int.SetParameterValue("om_azonosito", tblSta.IntTorzs.Azonosito_OM.ToString());
                
                rptSta1Int.SetParameterValue("intezmeny_azonosito", tblSta.IntTorzs.FormazottAzonosito);


                rptSta1Int.SetParameterValue("az_adatszolgaltatas_datuma", Altalanos.StrAdatSzolgDatuma);

                rptSta1Int.SetParameterValue("int_nev", tblSta.IntTorzs.Nev);
                rptSta1Int.SetParameterValue("rovid_nev", tblSta.IntTorzs.Rovid_nev);
        
                // Only Rows[0] is read. An empty table or a missing column throws here, which ends
                // in the catch and a false result. A DBNull cell's ToString gives an empty string,
                // so a null value prints as blank.
                rptSta1Int.SetParameterValue("a01g02c01", tblSta.TblAdatok.Rows[0]["a01g02c01"].ToString());
                rptSta1Int.SetParameterValue("a01g02c02", tblSta.TblAdatok.Rows[0]["a01g02c02"].ToString());
                rptSta1Int.SetParameterValue("a01g02c03", tblSta.TblAdatok.Rows[0]["a01g02c03"].ToString());
                rptSta1Int.SetParameterValue("a01g02c04", tblSta.TblAdatok.Rows[0]["a01g02c04"].ToString());
                rptSta1Int.SetParameterValue("a01g02c05", tblSta.TblAdatok.Rows[0]["a01g02c05"].ToString());
                rptSta1Int.SetParameterValue("a01g02c06", tblSta.TblAdatok.Rows[0]["a01g02c06"].ToString());

                // Printing comes after every SetParameterValue call, so the report is sent with
                // all parameters already set; the arguments are 1, false, 0, 0.
                rptSta1Int.PrintToPrinter(1, false, 0, 0);

                return true;
            }
            catch (Exception hiba)
            {
                // Only the exception message reaches the user; the exception itself is not
                // rethrown, so the caller sees just false.
                Uzen.Hiba(hiba.Message);
                return false;
            }
            finally
            {
                // Runs on both the success and the error path, so the report object is released
                // even after a failed print.
                if (rptSta1Int != null) rptSta1Int.Dispose();
            }
        }

        /// <summary>
        /// Same flow as PrintSta1Int, for prt_sta2kar: it adds L_id and the KarTorzs record, and
        /// reads the a02g02c01..c06 columns of the first row.
        /// </summary>
        public static Boolean PrintSta2Kar(Sta2Adatok tblSta)
        {
            prt_sta2kar rptSta2Kar = null;
            try
            {
                rptSta2Kar = new prt_sta2kar();


                // L_id is passed as its own type, without the ToString used for table cells.
                rptSta2Kar.SetParameterValue("l_id", tblSta.L_id);

                rptSta2Kar.SetParameterValue("intezmeny_azonosito", tblSta.IntTorzs.FormazottAzonosito);

                rptSta2Kar.SetParameterValue("az_adatszolgaltatas_datuma", Altalanos.StrAdatSzolgDatuma);

                rptSta2Kar.SetParameterValue("Nev", tblSta.KarTorzs.Nev);
                // Here the plain KarTorzs.Azonosito is used, whereas PrintSta3Kep and the two Sta4
                // methods pass KarTorzs.FormazottAzonosito.
                rptSta2Kar.SetParameterValue("a02g01c01", tblSta.KarTorzs.Azonosito);
                rptSta2Kar.SetParameterValue("Rovid_nev", tblSta.KarTorzs.Rovid_nev);

                rptSta2Kar.SetParameterValue("a02g02c01", tblSta.TblAdatok.Rows[0]["a02g02c01"].ToString());
                rptSta2Kar.SetParameterValue("a02g02c02", tblSta.TblAdatok.Rows[0]["a02g02c02"].ToString());
                rptSta2Kar.SetParameterValue("a02g02c03", tblSta.TblAdatok.Rows[0]["a02g02c03"].ToString());
                rptSta2Kar.SetParameterValue("a02g02c04", tblSta.TblAdatok.Rows[0]["a02g02c04"].ToString());
                rptSta2Kar.SetParameterValue("a02g02c05", tblSta.TblAdatok.Rows[0]["a02g02c05"].ToString());
                rptSta2Kar.SetParameterValue("a02g02c06", tblSta.TblAdatok.Rows[0]["a02g02c06"].ToString());

                rptSta2Kar.PrintToPrinter(1, false, 0, 0);

                return true;
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
                return false;
            }
            finally
            {
                if (rptSta2Kar != null) rptSta2Kar.Dispose();
            }
        }
        // 3-as sta nyomtatás
        public static Boolean PrintSta3Kep(Sta3Adatok tblSta)
        {
            // Follows the PrintSta2Kar pattern and also sets the KepTorzs record fields. Its table
            // columns come in two groups: a03g02c02..c09 and a03g03c01..c06.
            prt_sta3kep rptSta3Kep = null;
            try
            {
                rptSta3Kep = new prt_sta3kep();

                rptSta3Kep.SetParameterValue("l_id", tblSta.L_id);

                rptSta3Kep.SetParameterValue("intezmeny_azonosito", tblSta.IntTorzs.FormazottAzonosito);

                rptSta3Kep.SetParameterValue("az_adatszolgaltatas_datuma", Altalanos.StrAdatSzolgDatuma);

                rptSta3Kep.SetParameterValue("Nev_kar", tblSta.KarTorzs.Nev);
                rptSta3Kep.SetParameterValue("Azonosito_kar", tblSta.KarTorzs.FormazottAzonosito);
                rptSta3Kep.SetParameterValue("Rovid_nev_kar", tblSta.KarTorzs.Rovid_nev);
                // The kapcs1 cell of the first row feeds the parameter "l_id_kar" here, while both
                // Sta4 methods feed the same column into "l_id_kepz".
                rptSta3Kep.SetParameterValue("l_id_kar", tblSta.TblAdatok.Rows[0]["kapcs1"].ToString());

                rptSta3Kep.SetParameterValue("Nev_kepz", tblSta.KepTorzs.Nev);
                rptSta3Kep.SetParameterValue("Azonosito_kepz", tblSta.KepTorzs.FormazottAzonosito);
                rptSta3Kep.SetParameterValue("Rovid_nev_kepz", tblSta.KepTorzs.Rovid_nev);

                // Column names and parameter names are the same, so renaming one on either side
                // makes SetParameterValue or the row lookup throw and the method return false.
                rptSta3Kep.SetParameterValue("a03g02c02", tblSta.TblAdatok.Rows[0]["a03g02c02"].ToString());
                rptSta3Kep.SetParameterValue("a03g02c03", tblSta.TblAdatok.Rows[0]["a03g02c03"].ToString());
                rptSta3Kep.SetParameterValue("a03g02c04", tblSta.TblAdatok.Rows[0]["a03g02c04"].ToString());
                rptSta3Kep.SetParameterValue("a03g02c05", tblSta.TblAdatok.Rows[0]["a03g02c05"].ToString());
                rptSta3Kep.SetParameterValue("a03g02c06", tblSta.TblAdatok.Rows[0]["a03g02c06"].ToString());
                rptSta3Kep.SetParameterValue("a03g02c07", tblSta.TblAdatok.Rows[0]["a03g02c07"].ToString());
                rptSta3Kep.SetParameterValue("a03g02c08", tblSta.TblAdatok.Rows[0]["a03g02c08"].ToString());
                rptSta3Kep.SetParameterValue("a03g02c09", tblSta.TblAdatok.Rows[0]["a03g02c09"].ToString());
                rptSta3Kep.SetParameterValue("a03g03c01", tblSta.TblAdatok.Rows[0]["a03g03c01"].ToString());
                rptSta3Kep.SetParameterValue("a03g03c02", tblSta.TblAdatok.Rows[0]["a03g03c02"].ToString());
                rptSta3Kep.SetParameterValue("a03g03c03", tblSta.TblAdatok.Rows[0]["a03g03c03"].ToString());
                rptSta3Kep.SetParameterValue("a03g03c04", tblSta.TblAdatok.Rows[0]["a03g03c04"].ToString());
                rptSta3Kep.SetParameterValue("a03g03c05", tblSta.TblAdatok.Rows[0]["a03g03c05"].ToString());
                rptSta3Kep.SetParameterValue("a03g03c06", tblSta.TblAdatok.Rows[0]["a03g03c06"].ToString());

                rptSta3Kep.PrintToPrinter(1, false, 0, 0);

                return true;
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
                return false;
            }
            finally
            {
                if (rptSta3Kep != null) rptSta3Kep.Dispose();
            }

        }
        // 4-es sta nyomtatás tagkategória
        public static Boolean PrintSta4Tag(Sta4Adatok tblSta)
        {
            // Sets the institution, KarTorzs and KepTorzs parameters as PrintSta3Kep does. From
            // TblAdatok it reads only kapcs1, and the remaining value comes from TagTorzs.
            prt_sta4tag rptSta4Tag = null;
            try
            {
                rptSta4Tag = new prt_sta4tag();

                rptSta4Tag.SetParameterValue("l_id", tblSta.L_id);

                rptSta4Tag.SetParameterValue("intezmeny_azonosito", tblSta.IntTorzs.FormazottAzonosito);

                rptSta4Tag.SetParameterValue("az_adatszolgaltatas_datuma", Altalanos.StrAdatSzolgDatuma);

                rptSta4Tag.SetParameterValue("Nev_kar", tblSta.KarTorzs.Nev);
                rptSta4Tag.SetParameterValue("Azonosito_kar", tblSta.KarTorzs.FormazottAzonosito);
                rptSta4Tag.SetParameterValue("Rovid_nev_kar", tblSta.KarTorzs.Rovid_nev);
                // Even with a single column used, the table must still have at least one row, or
                // this line throws and the print is not attempted.
                rptSta4Tag.SetParameterValue("l_id_kepz", tblSta.TblAdatok.Rows[0]["kapcs1"].ToString());

                rptSta4Tag.SetParameterValue("Nev_kepz", tblSta.KepTorzs.Nev);
                rptSta4Tag.SetParameterValue("Azonosito_kepz", tblSta.KepTorzs.FormazottAzonosito);
                rptSta4Tag.SetParameterValue("Rovid_nev_kepz", tblSta.KepTorzs.Rovid_nev);

                // a04g02c01 is taken from TagTorzs.TipusNev rather than from the table, unlike the
                // a0x columns in the other methods.
                rptSta4Tag.SetParameterValue("a04g02c01", tblSta.TagTorzs.TipusNev);

                rptSta4Tag.PrintToPrinter(1, false, 0, 0);

                return true;
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
                return false;
            }
            finally
            {
                if (rptSta4Tag != null) rptSta4Tag.Dispose();
            }
        }
        // 4-es sta nyomtatás tagkategória oklevelesek
        public static Boolean PrintSta4TagOkl(Sta4OklAdatok tblSta)
        {
            // Matches PrintSta4Tag line for line, but takes a Sta4OklAdatok and fills
            // prt_sta4tagokl, so each of the two reports gets its own data type.
            prt_sta4tagokl rptSta4Tagokl = null;
            try
            {
                rptSta4Tagokl = new prt_sta4tagokl();

                rptSta4Tagokl.SetParameterValue("l_id", tblSta.L_id);

                rptSta4Tagokl.SetParameterValue("intezmeny_azonosito", tblSta.IntTorzs.FormazottAzonosito);

                rptSta4Tagokl.SetParameterValue("az_adatszolgaltatas_datuma", Altalanos.StrAdatSzolgDatuma);

                rptSta4Tagokl.SetParameterValue("Nev_kar", tblSta.KarTorzs.Nev);
                rptSta4Tagokl.SetParameterValue("Azonosito_kar", tblSta.KarTorzs.FormazottAzonosito);
                rptSta4Tagokl.SetParameterValue("Rovid_nev_kar", tblSta.KarTorzs.Rovid_nev);
                // As in PrintSta4Tag, kapcs1 from the first row is passed as "l_id_kepz".
                rptSta4Tagokl.SetParameterValue("l_id_kepz", tblSta.TblAdatok.Rows[0]["kapcs1"].ToString());

                rptSta4Tagokl.SetParameterValue("Nev_kepz", tblSta.KepTorzs.Nev);
                rptSta4Tagokl.SetParameterValue("Azonosito_kepz", tblSta.KepTorzs.FormazottAzonosito);
                rptSta4Tagokl.SetParameterValue("Rovid_nev_kepz", tblSta.KepTorzs.Rovid_nev);

                // The result is true only if this last parameter and the print both succeed; a
                // failure at any earlier step skips the print.
                rptSta4Tagokl.SetParameterValue("a04g02c01", tblSta.TagTorzs.TipusNev);

                rptSta4Tagokl.PrintToPrinter(1, false, 0, 0);

                return true;
            }
            catch (Exception hiba)
            {
                Uzen.Hiba(hiba.Message);
                return false;
            }
            finally
            {
                if (rptSta4Tagokl != null) rptSta4Tagokl.Dispose();
            }
        }
    }
}
