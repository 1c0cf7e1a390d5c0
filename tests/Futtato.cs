using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tesztek
{
    /// <summary>
    /// The program finds its database beside its exe (Application.StartupPath), so each test case
    /// runs in a child process: the test folder and the built database files are copied into a new
    /// folder, and `mono tests.exe Class.Method` runs the case there (MONO_IOMAP=all, as the
    /// program is started). The case's assertions fail the child, and the child's output fails the test.
    /// </summary>
    public static class Futtato
    {
        internal static string Futtat(string eset, Action<string> elokeszit = null)
        {
            string mappa = Path.Combine(Path.GetTempPath(), "zalvivik-teszt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mappa);
            string tesztMappa = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string f in Directory.GetFiles(tesztMappa))
                File.Copy(f, Path.Combine(mappa, Path.GetFileName(f)));
            foreach (string f in new[] { "zalvivik.wtb", "fs08_hallgatoi.mdb", "fs08kl.cfg" })
                File.Copy(Path.Combine(Utvonalak.Bin, f), Path.Combine(mappa, f));
            if (elokeszit != null) elokeszit(mappa);

            ProcessStartInfo psi = new ProcessStartInfo("mono", "--debug tests.exe " + eset);
            psi.WorkingDirectory = mappa;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            psi.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process p = Process.Start(psi))
            {
                System.Threading.Tasks.Task<string> hiba = p.StandardError.ReadToEndAsync();
                System.Threading.Tasks.Task<string> kimenet = p.StandardOutput.ReadToEndAsync();
                if (!p.WaitForExit(180000))
                {
                    p.Kill();
                    p.WaitForExit();
                    throw new TimeoutException(eset + " did not end:\n" + kimenet.Result);
                }
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new Xunit.Sdk.XunitException(eset + " failed:\n" + kimenet.Result + "\n" + hiba.Result);
                Directory.Delete(mappa, true);
                return kimenet.Result;
            }
        }

        [STAThread]
        public static int Main(string[] args)
        {
            int pont = args[0].LastIndexOf('.');
            Type osztaly = typeof(Futtato).Assembly.GetType("Tesztek." + args[0].Substring(0, pont), true);
            MethodInfo m = osztaly.GetMethod(args[0].Substring(pont + 1), BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
            try
            {
                m.Invoke(null, null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException.ToString());
                return 1;
            }
        }
    }
}
