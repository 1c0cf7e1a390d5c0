/*
 * Holds one rule row from def_HdefGlob as GlobHiba.Ellenorzes reads it: the check SQL, the comma
 * lists substituted into it, how its result is judged, and the message recorded on failure.
 */
namespace zalvivik.Ellenorzes
{
    public struct GlobDefMezok
    {
        public string ID;
        public string LapNev;
        public string ErintettTablak;
        public string ValtY;
        public string ValtY2;
        public string SQLParancs;
        /// <summary>
        /// True means the check fails when the query returns no rows; false means it fails when any
        /// row comes back.
        /// </summary>
        public bool Allitas;
        public bool Kritikus;
        public string HibaUzenet;

        public GlobDefMezok(string iD, string lapNev, string erintettTablak, string valtY, string valtY2, string sQLParancs, bool allitas, bool kritikus,
                string hibaUzenet)
        {
            this.ID = iD;
            this.LapNev = lapNev;
            this.ErintettTablak = erintettTablak;
            this.ValtY = valtY;
            this.ValtY2 = valtY2;
            this.SQLParancs = sQLParancs;
            this.Allitas = allitas;
            this.Kritikus = kritikus;
            this.HibaUzenet = hibaUzenet;
        }
    }
}
