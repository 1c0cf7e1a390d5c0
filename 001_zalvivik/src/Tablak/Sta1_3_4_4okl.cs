/*
 * Data holders for sta3kep, sta4tag and sta4tagokl pages, built on tbl_StaAlap. Each constructor
 * sets int_id, l_id and the table name, calls TipusFeltoltes and then AdatFeltolt, and wraps id
 * columns from the first row of TblAdatok in Intezmeny or TagozatTipus objects. Sta4OklAdatok also
 * reads its parent's kapcs1.
 */
using zalvivik.Tablak;
using System;

namespace zalvivik.Tablak
{
    public class Sta3Adatok : tbl_StaAlap
    {
        private Intezmeny karTorzs = null;
        private Intezmeny kepTorzs = null;

        public Sta3Adatok(int intkod, int lapkod)
        {
            int_id = intkod;
            l_id = lapkod;
            nev = "sta3kep";
            TipusFeltoltes();
            AdatFeltolt();
            // Needs AdatFeltolt to have filled TblAdatok with at least one row. a03g02c01 is the
            // identifier that AdatlapBeszuras writes for type 3, and the (int) casts throw if a
            // value is null.
            karTorzs = new Intezmeny((int)TblAdatok.Rows[0]["a03g01c01"]);
            kepTorzs = new Intezmeny((int)TblAdatok.Rows[0]["a03g02c01"]);
        }

        public Intezmeny KarTorzs { get { return karTorzs; } }
        public Intezmeny KepTorzs { get { return kepTorzs; } }
    }

    public class Sta4Adatok : tbl_StaAlap
    {
        private Intezmeny karTorzs = null;
        private Intezmeny kepTorzs = null;
        private TagozatTipus tagTorzs = null;

        public Sta4Adatok(int intkod, int lapkod)
        {
            int_id = intkod;
            l_id = lapkod;
            nev = "sta4tag";
            TipusFeltoltes();
            AdatFeltolt();
            // a04g01c02 and a04g02c01 are the values AdatlapBeszuras writes for pages of types 4
            // and 5.
            karTorzs = new Intezmeny((int)TblAdatok.Rows[0]["a04g01c01"]);
            kepTorzs = new Intezmeny((int)TblAdatok.Rows[0]["a04g01c02"]);
            tagTorzs = new TagozatTipus((int)TblAdatok.Rows[0]["a04g02c01"]);
        }

        public Intezmeny KarTorzs { get { return karTorzs; } }
        public Intezmeny KepTorzs { get { return kepTorzs; } }
        public TagozatTipus TagTorzs { get { return tagTorzs; } }
    }

    public class Sta4OklAdatok : tbl_StaAlap
    {
        private Intezmeny karTorzs = null;
        private Intezmeny kepTorzs = null;
        private TagozatTipus tagTorzs = null;
        /// <summary>
        /// Stays -1 until the constructor reads the value.
        /// </summary>
        private int kapcs2 = -1;

        public Sta4OklAdatok(int intkod, int lapkod)
        {
            try
            {
                int_id = intkod;
                l_id = lapkod;
                nev = "sta4tagokl";
                TipusFeltoltes();
                AdatFeltolt();
                karTorzs = new Intezmeny((int)TblAdatok.Rows[0]["a04g01c01"]);
                kepTorzs = new Intezmeny((int)TblAdatok.Rows[0]["a04g01c02"]);
                tagTorzs = new TagozatTipus((int)TblAdatok.Rows[0]["a04g02c01"]);
                Komponensek.DB adatb = new Komponensek.DB();
                // The parent of this page is a sta4tag row; this reads that row's kapcs1 from
                // Lajstrom4, which is the sta3kep page two levels up.
                kapcs2 = Altalanos.Konv_int(adatb.SkalarErtekStrSQL("Select kapcs1 from Lajstrom4 where l_id= " + Altalanos.Konv_int(TblAdatok.Rows[0]["kapcs1"])));
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                // Shows the error, then rethrows so the caller gets no partly built object.
                throw;
            }
        }

        public int Kapcs2 { get { return kapcs2; } set { kapcs2 = value; } }
        public Intezmeny KarTorzs { get { return karTorzs; } }
        public Intezmeny KepTorzs { get { return kepTorzs; } }
        public TagozatTipus TagTorzs { get { return tagTorzs; } }
    }
}
