using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using zalvivik;
using zalvivik.Komponensek;

namespace Tesztek
{
    /// <summary>What the test cases do to the program: make sheets as the register's Új dialog
    /// does, open the main window and a sheet, read a control or field, run an event handler as a
    /// click does, and read a column of the database.</summary>
    internal static class Seged
    {
        internal static object Mezo(object o, string nev)
        {
            return o.GetType().GetField(nev, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Runs a form's event handler, as a click on its button or menu item.</summary>
        internal static void Kattint(object o, string kezelo)
        {
            try
            {
                o.GetType().GetMethod(kezelo, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                    .Invoke(o, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        /// <summary>The first column of the query's rows, joined with spaces.</summary>
        internal static string Lista(string sql)
        {
            return string.Join(" ", Array.ConvertAll(new DB().ListaStrSql(sql).Select(), r => r[0].ToString()));
        }

        /// <summary>The first db of these sheets of the institution intkod (…0000): 1 the institution,
        /// 2 its faculty …0100, 3 that one's training site …0101, 4 its day-time tagozat sheet,
        /// 5 that one's graduates sheet.</summary>
        internal static void Lapok(int intkod, int db)
        {
            int[,] l = { { 1, 0, 0, 0 }, { 2, 1, 100, 0 }, { 3, 2, 101, 0 }, { 4, 3, 101, 1 }, { 5, 4, 101, 1 } };
            for (int i = 0; i < db; i++)
                AdatlapMuveletek.AdatlapBeszuras(l[i, 0], intkod, l[i, 1], intkod + l[i, 2], l[i, 3]);
        }

        /// <summary>The institution 30000 with 1 the institution, 2 and 3 faculties, 4 a training site
        /// of 3, 5 a training site of 2, 6 its day-time tagozat sheet and 7 that one's graduates sheet.</summary>
        internal static void KetKar()
        {
            AdatlapMuveletek.AdatlapBeszuras(1, 30000, 0, 30000, 0);
            AdatlapMuveletek.AdatlapBeszuras(2, 30000, 1, 30100, 0);
            AdatlapMuveletek.AdatlapBeszuras(2, 30000, 1, 30200, 0);
            AdatlapMuveletek.AdatlapBeszuras(3, 30000, 3, 30201, 0);
            AdatlapMuveletek.AdatlapBeszuras(3, 30000, 2, 30101, 0);
            AdatlapMuveletek.AdatlapBeszuras(4, 30000, 5, 30101, 1);
            AdatlapMuveletek.AdatlapBeszuras(5, 30000, 6, 30101, 1);
        }

        /// <summary>The main window, shown (its Load opens the register).</summary>
        internal static frm_Fomenu Foablak()
        {
            frm_Fomenu fomenu = new frm_Fomenu();
            fomenu.Show();
            Application.DoEvents();
            return fomenu;
        }

        /// <summary>Opens sheet lap of institution 30000 as the register does; returns its window.</summary>
        internal static Form Lap(frm_Fomenu fomenu, int lap)
        {
            AdatlapMuveletek.AdatlapMegnyitas(fomenu, 30000, lap);
            Application.DoEvents();
            return fomenu.ActiveMdiChild;
        }
    }
}
