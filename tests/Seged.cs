using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using zalvivik.Komponensek;

namespace Tesztek
{
    /// <summary>What the test cases do to the program's forms: read a control or field, run an
    /// event handler as a click does, and read a column of the database.</summary>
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
    }
}
