using System.Windows.Forms;

namespace zalvivik
{
    public class Uzen
    {
        /// <summary>
        /// Hibaüzenet megjelenítése kiegészítés nélkül
        /// </summary>
        /// <param name="hibaSzoveg">A kiírandó hiba</param>
        public static void Hiba(string hibaSzoveg)
        {
            MessageBox.Show(hibaSzoveg, "Hiba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Hibaüzenet megjelenítése kiegészítéssel
        /// </summary>
        /// <param name="hibaSzoveg">A kiírandó hiba</param>
        /// <param name="hibaKiegeszites">Ezt a szöveget kap a hibaszöveg fölée</param>
        public static void Hiba(string hibaSzoveg, string hibaKiegeszites)
        {
            string hiba = hibaKiegeszites + '\r'.ToString() + hibaSzoveg;
            MessageBox.Show(hiba, "Hiba!", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Figyelmeztetés megjelenítése
        /// </summary>
        /// <param name="hibaSzoveg">A figyelmeztető szöveg</param>
        public static void Figyelmeztet(string hibaSzoveg)
        {
            MessageBox.Show(hibaSzoveg, "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Info megjelenítése
        /// </summary>
        /// <param name="infoSzoveg">Az infó szöveg</param>
        public static void Info(string infoSzoveg)
        {
            MessageBox.Show(infoSzoveg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

    }
}
