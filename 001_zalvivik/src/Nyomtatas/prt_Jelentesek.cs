/*
 * Declares eighteen report types, each an empty subclass of ReportClass. All loading, parameter
 * and printing behavior comes from the base class, and the types differ only by name.
 */
using CrystalDecisions.CrystalReports.Engine;

// A programban nyomtatott jelentések. A jelentések tervei hiányoznak; a paramétereiket és az
// adataikat a ReportClass (stubs/CrystalDecisions) nyomtatja ki.
namespace zalvivik.Nyomtatas
{
    /// <summary>
    /// No class adds members, so a caller chooses a report by which type it creates and then works
    /// only through ReportClass.
    /// </summary>
    public class prt_hibalista : ReportClass { }
    public class prt_roviditesek : ReportClass { }
    public class prt_lajstrom : ReportClass { }
    public class prt_sta1int : ReportClass { }
    public class prt_sta2kar : ReportClass { }
    public class prt_sta3kep : ReportClass { }
    public class prt_sta4tag : ReportClass { }
    public class prt_sta4tagokl : ReportClass { }
    public class prt_a03t17 : ReportClass { }
    public class prt_a03t19 : ReportClass { }
    public class prt_a03t20 : ReportClass { }
    public class prt_a04t01 : ReportClass { }
    public class prt_a04t02 : ReportClass { }
    public class prt_a04t03 : ReportClass { }
    public class prt_a04t10 : ReportClass { }
    public class prt_a04t13 : ReportClass { }
    public class prt_a04t40 : ReportClass { }
    public class prt_a04t41 : ReportClass { }
}
