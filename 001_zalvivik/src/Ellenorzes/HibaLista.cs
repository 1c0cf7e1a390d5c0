/*
 * Clears and fills the hibalista error table through the DB helper: Urit deletes every row, and
 * HibaMent hands one error entry as named parameters to ne_HibalistaMentes through Futtat.
 */
using zalvivik.Komponensek;

namespace zalvivik.Ellenorzes
{
    public class HibaLista
    {
        public HibaLista()
        {

        }

        public static void Urit()
        {
            zalvivik.Komponensek.DB DbKapcs = new zalvivik.Komponensek.DB();
            string sor = "delete * from hibalista";
            DbKapcs.ListaStrSql(sor);
        }

        /// <summary>
        /// GlobHiba calls this once per failed assertion and once per offending result row; lapok
        /// stays a comma-separated page string.
        /// </summary>
        public static void HibaMent(string hibaKod, bool kritikus, int intkod, string lapok, string mezoLista, string erintettTablak, string hibaLeiras)
        {
            zalvivik.Komponensek.DB DbKapcs = new zalvivik.Komponensek.DB();
            ParameterLista lista = new ParameterLista();
            lista.Add("pHibaKod", hibaKod);
            lista.Add("pKritikus", kritikus);
            lista.Add("pint_id", intkod);
            lista.Add("pLapok", lapok);
            lista.Add("pMezoLista", mezoLista);
            lista.Add("pErintettTablak", erintettTablak);
            lista.Add("pHibaLeiras", hibaLeiras);
            string eljaras="ne_HibalistaMentes";
            DbKapcs.Futtat(eljaras, lista);
        }
    }
}
