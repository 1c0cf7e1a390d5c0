/*
 * Holds one szak record: its code, training level code and name, degree name and teacher-szak
 * flags. The four-argument constructors and the SzakKod setter fill the name fields by querying
 * the Szakok table joined to KepzesSzintek. The eight-argument constructor takes every value as
 * given and skips the database. Setters of the name and flag properties raise their own …Changed
 * event, and Clone gives a shallow copy.
 */
using System;
using System.Data;

namespace zalvivik.Komponensek
{
    /// <summary>
    /// Szak típusú objektum, amely egy szak adatait tárolja.
    /// ICloneable interfészt implementálja, hogy klónozható legyen.
    /// </summary>
    public class Szak : ICloneable
    {
        private int _szakKod;
        private int _kepzesSzintKod;
        private string _szakNev;
        private string _kepzesSzintNev;
        private string _vegzettsegNev;
        /// <summary>
        /// _tanarSzak is the yes/no answer and _tanarSzakTri its integer form (frm_SzakValaszto
        /// passes -1 when it did not ask). _tanarSzakNev is the text made from _tanarSzakTri by
        /// Altalanos.Konv_IgenNem.
        /// </summary>
        private bool _tanarSzak;
        private int _tanarSzakTri;
        private string _tanarSzakNev;

        /// <summary>
        /// Jelzi, hogy a szak adatai már be lettek-e töltve az adatbázisból.
        /// </summary>
        private bool _adatFeltoltve = false;

        /// <summary>
        /// Each event is raised with a null sender and null EventArgs, and only when its property
        /// setter runs; KepzesSzintKod and SzakKod have no event.
        /// </summary>
        public event EventHandler SzakNevChanged;
        public event EventHandler KepzesSzintNevChanged;
        public event EventHandler TanarSzakNevChanged;
        public event EventHandler VegzettsegNevChanged;
        public event EventHandler TanarSzakChanged;

        /// <summary>
        /// Létrehoz egy szak példányt.
        /// </summary>
        /// <param name="szakKod"></param>
        public Szak(int szakKod, bool tanarSzak, int tanarSzakTri)
            : this(szakKod, -1, tanarSzak, tanarSzakTri)
        {
        }

        /// <summary>
        /// Létrehoz egy szak példányt.
        /// </summary>
        /// <param name="szakKod"></param>
        /// <param name="kepzesSzintKod"></param>
        public Szak(int szakKod, int kepzesSzintKod, bool tanarSzak, int tanarSzakTri)
        {
            _adatFeltoltve = false;
            _szakKod = szakKod;
            _kepzesSzintKod = kepzesSzintKod;
            _tanarSzak = tanarSzak;
            _tanarSzakTri = tanarSzakTri;

            _szakNev = string.Empty;
            _kepzesSzintNev = string.Empty;
            _vegzettsegNev = string.Empty;
            _tanarSzakNev = string.Empty;

            // The name is written to the field directly, so no change event fires here; it
            // overwrites the empty string set just above.
            _tanarSzakNev = Altalanos.Konv_IgenNem(tanarSzakTri);

            // Always runs the query, because _adatFeltoltve is false here. On a matching row the
            // kepzesSzintKod argument is replaced by the database value, and with no match it
            // becomes -1, so the argument survives only if the query throws.
            AdatFeltolt();
        }

        /// <summary>
        /// Builds a fully known instance without database access and marks it loaded, so a later
        /// AdatFeltolt call does nothing.
        /// </summary>
        public Szak(int szakKod, int kepzesSzintKod, string szakNev, string kepzesSzintNev,
            string vegzettsegNev, bool tanarSzak, int tanarSzakTri, string tanarSzakNev)
        {
            _szakKod = szakKod;
            _kepzesSzintKod = kepzesSzintKod;
            _tanarSzak = tanarSzak;
            _tanarSzakTri = tanarSzakTri;

            _szakNev = szakNev;
            _kepzesSzintNev = kepzesSzintNev;
            _vegzettsegNev = vegzettsegNev;
            _tanarSzakNev = tanarSzakNev;

            _adatFeltoltve = true;
        }

        /// <summary>
        /// Feltölti a szak adatait a Szakok tábla _szakKod mező alapján történő sorszűrésével.
        /// </summary>
        public void AdatFeltolt()
        {
            try
            {
                // The query runs only while the flag is false; the SzakKod setter clears the flag
                // to force a new lookup.
                if (!_adatFeltoltve)
                {
                    try
                    {
                        DB db = new DB();

                        string strSQL = "SELECT Szakok.Szak, KepzesSzintek.Azonosito as KepzesSzintKod, " +
                            "KepzesSzintek.RovNev as KepzesSzint, Szakok.Vegzettseg ";
                        // The inner join keeps only szakok whose KepzesSzint text matches a
                        // KepzesSzintek.RovNev, so a szak without a matching level yields no row.
                        strSQL += " FROM Szakok INNER JOIN KepzesSzintek ON Szakok.KepzesSzint=KepzesSzintek.RovNev WHERE ";
                        // The code is an int, so it is concatenated into the condition on
                        // Szakok.SorSzam.
                        strSQL += " Szakok.SorSzam=" + _szakKod;

                        DataTable dt = new DataTable();
                        dt = db.ListaStrSql(strSQL);

                        // Only the first row is read; values go through the property setters, so
                        // the change events fire.
                        if (dt.Rows.Count > 0)
                        {
                            SzakNev = dt.Rows[0]["Szak"].ToString();
                            KepzesSzintKod = Altalanos.Konv_int(dt.Rows[0]["KepzesSzintKod"]);
                            KepzesSzintNev = dt.Rows[0]["KepzesSzint"].ToString();
                            VegzettsegNev = dt.Rows[0]["Vegzettseg"].ToString();
                        }
                        else
                        {
                            // With no matching row the names become empty and the level code -1.
                            SzakNev = string.Empty;
                            KepzesSzintKod = -1;
                            KepzesSzintNev = string.Empty;
                            VegzettsegNev = string.Empty;
                        }

                        // Reached only when the query succeeded; after an exception the flag stays
                        // false and the next call tries again.
                        _adatFeltoltve = true;
                    }
                    catch (Exception ex)
                    {
                        Uzen.Hiba(ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        #region ICloneable Members
        /// <summary>
        /// Explicit ICloneable implementation that returns the typed Clone, so callers using the
        /// interface also get a Szak.
        /// </summary>
        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Klónozza az aktuális objektumot.
        /// </summary>
        public virtual Szak Clone()
        {
            // MemberwiseClone copies every field, including the event delegate fields, so the copy
            // shares the original's subscribers; the string fields are immutable and need no
            // separate copy.
            Szak szakClone = this.MemberwiseClone() as Szak;
            return szakClone;
        }
        #endregion

        #region Tulajdonságok
        public int SzakKod
        {
            get { return _szakKod; }
            set
            {
                _szakKod = value;
                // Clearing the flag before AdatFeltolt forces a new query, so the names follow the
                // new code; the teacher-szak fields keep their old values.
                _adatFeltoltve = false;
                AdatFeltolt();
            }
        }

        public string SzakNev
        {
            get { return _szakNev; }
            set
            {
                _szakNev = value;
                if (SzakNevChanged != null)
                    SzakNevChanged(null, null);
            }
        }

        public int KepzesSzintKod
        {
            get { return _kepzesSzintKod; }
            set { _kepzesSzintKod = value; }
        }

        public string KepzesSzintNev
        {
            get { return _kepzesSzintNev; }
            set
            {
                _kepzesSzintNev = value;
                // Mono: a kötés csak a saját változás-eseményére frissíti a vezérlőt
                if (KepzesSzintNevChanged != null)
                    KepzesSzintNevChanged(null, null);
            }
        }

        public string VegzettsegNev
        {
            get { return _vegzettsegNev; }
            set
            {
                _vegzettsegNev = value;
                if (VegzettsegNevChanged != null)
                    VegzettsegNevChanged(null, null);
            }
        }

        public bool TanarSzak
        {
            get { return _tanarSzak; }
            set
            {
                _tanarSzak = value;
                if (TanarSzakChanged != null)
                    TanarSzakChanged(null, null);
            }
        }

        public int TanarSzakTri
        {
            get { return _tanarSzakTri; }
            set
            {
                _tanarSzakTri = value;
                // Goes through the TanarSzakNev setter so TanarSzakNevChanged fires; the TanarSzak
                // flag is not changed to match.
                TanarSzakNev = Altalanos.Konv_IgenNem(_tanarSzakTri);
            }
        }

        public string TanarSzakNev
        {
            get { return _tanarSzakNev; }
            set
            {
                _tanarSzakNev = value;
                if (TanarSzakNevChanged != null)
                    TanarSzakNevChanged(null, null);
            }
        }

        #endregion

    }
}
