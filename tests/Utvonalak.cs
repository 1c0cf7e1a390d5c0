/*
 * Finds the repository root by climbing from the test's base directory to the first folder holding
 * zalvivik.slnx, and derives the program's bin folder from that root.
 */
using System;
using System.IO;

namespace Tesztek
{
    /// <summary>A tároló gyökere és a program bin/ mappája.</summary>
    internal static class Utvonalak
    {
        internal static string Gyoker
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                // Trimming the trailing slash makes each step go up one level: "/r/t/out/" becomes
                // "/r/t/out", then "/r/t". Without the trim, the first step would return the same
                // folder.
                while (!File.Exists(Path.Combine(d, "zalvivik.slnx")))
                    d = Path.GetDirectoryName(d.TrimEnd('/'));
                return d;
            }
        }
        internal static string Bin { get { return Path.Combine(Gyoker, "bin"); } }
    }
}
