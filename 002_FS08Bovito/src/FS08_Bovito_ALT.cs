/*
 * Holds static helpers, message-box wrappers and four typed list classes that store mutable record
 * structs. Altalanos finds the executable's folder and turns database field values into ints; when
 * a conversion fails it reports the error through Uzen's error box and returns 0. Each list class
 * wraps CollectionBase's untyped List and adds typed Add, Remove and indexer members, plus a
 * lookup by one key field of its struct. The stored items are structs, so reading one through an
 * indexer gives a copy, and any change must be written back through the int indexer's setter. The
 * + operators append into the left list in place; they do not build a new list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;

// ----------------  FS08_Bővítő_v05  ------------------

namespace FS08_Bovito
    {
    // *******************  Általános eljárások  *******************

    public class Altalanos
        {

        /// <summary>
        /// Returns Application.StartupPath, the folder that holds the running executable. The value
        /// is read again on every access, and nothing is cached in this class.
        /// </summary>
        public static string PrgHely
            {
            get
                {
                string mappa = Application.StartupPath;
                return mappa;
                }
            }

        /// <summary>
        /// Treats a null reference and DBNull.Value the same way, so ADO.NET field values and plain
        /// objects can be tested alike. Every other value counts as present, including an empty
        /// string or 0.
        /// </summary>
        public static bool NullAdat( object obj )
            {
            if ( obj == null || obj == DBNull.Value ) // azaz, ha hiányzott a beolvasandó mező
                {
                return true;
                }
            else
                {
                return false;
                }
            }

        /// <summary>
        /// Converts a field value to int and returns 0 for null, for DBNull, or when ToString is
        /// empty, so a 0 result can be a real zero or a missing or bad value. A string such as
        /// "12.5" or "abc" throws FormatException, and "3000000000" throws OverflowException. In
        /// both cases Uzen.Hiba shows the message and 0 is returned. Doubles are rounded to even:
        /// 2.5 gives 2 and 3.5 gives 4.
        /// </summary>
        public static int Konv_int( object obj )
            {
            try
                {
                if ( !NullAdat( obj ) )
                    {
                    // Empty text is checked first because Convert.ToInt32 throws on an empty
                    // string, which would show an error box for every blank field.
                    if ( obj.ToString() != string.Empty )
                        {
                        return Convert.ToInt32( obj );
                        }
                    return 0;
                    }
                else
                    {
                    return 0;
                    }
                }
            catch ( Exception e )
                {
                // The failure is shown in a modal box, which blocks the caller until the user
                // closes it, and is then swallowed.
                Uzen.Hiba( e.Message );
                return 0;
                }
            }

        }

    // *********************  Üzenet-ablak  *********************

    public class Uzen
        {

        /// <summary>
        /// Shows a modal, OK-only error box with the caption "Hiba!" and returns once the user
        /// closes it.
        /// </summary>
        public static void Hiba( string hibaSzoveg )
            {
            MessageBox.Show( hibaSzoveg, "Hiba!", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

        /// <summary>
        /// Puts the supplement first and the main text after it, joined by one carriage-return
        /// character with no line feed. For example, ("File missing", "Import") shows "Import"
        /// followed by "File missing".
        /// </summary>
        public static void Hiba( string hibaSzoveg, string hibaKiegeszites )
            {
            string szoveg = hibaKiegeszites + '\r'.ToString() + hibaSzoveg;
            MessageBox.Show( szoveg, "Hiba!", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }

        /// <summary>
        /// Same modal, OK-only box as Hiba, but with a warning icon and its own caption.
        /// </summary>
        public static void Figyelmeztet( string hibaSzoveg )
            {
            MessageBox.Show( hibaSzoveg, "Figyelmeztetés", MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }

        /// <summary>
        /// Same modal, OK-only box with an information icon.
        /// </summary>
        public static void Info( string infoSzoveg )
            {
            MessageBox.Show( infoSzoveg, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information );
            }

        }

    // ************************* ParameterLista *************************

    public class ParameterLista : System.Collections.CollectionBase
        {

        /// <summary>
        /// Appends every item of b to a and returns a itself, so both a = a + b and a += b change
        /// the original list and every other reference to it. The two operands must be different
        /// instances, because CollectionBase's enumerator throws InvalidOperationException when b
        /// changes while it is enumerated. Each struct item is copied into a.
        /// </summary>
        public static ParameterLista operator + ( ParameterLista a, ParameterLista b )
            {
            foreach ( Parameter i in b )
                a.Add( i );
            return a;
            }

        /// <summary>
        /// Adds one item to a in place and returns the same list. If a is null,
        /// NullReferenceException is thrown.
        /// </summary>
        public static ParameterLista operator + ( ParameterLista a, Parameter b )
            {
            a.Add( b );
            return a;
            }

        /// <summary>
        /// Names are not checked for duplicates, so several items can share the same Nev.
        /// </summary>
        public void Add( Parameter param )
            {
            List.Add( param );
            }

        /// <summary>
        /// Builds the struct from a name and a value, then stores it.
        /// </summary>
        public void Add( string paramNev, object paramErtek )
            {
            List.Add( new Parameter( paramNev, paramErtek ) );
            }

        public void Clear()
            {
            List.Clear();
            }


        /// <summary>
        /// An index outside 0..Count-1 is ignored rather than throwing. With 3 items, Remove(3) and
        /// Remove(-1) both do nothing.
        /// </summary>
        public void Remove( int index )
            {
            if ( index < this.Count & index >= 0 )
                List.RemoveAt( index );
            }

        /// <summary>
        /// Searches linearly using ordinal, case-sensitive string equality. Only the first matching
        /// item is removed; later items with the same name stay, and an unknown name leaves the
        /// list unchanged.
        /// </summary>
        public void Remove( string paramNev )
            {
            int index = -1;

            for ( int i = 0; i < this.List.Count; i++ )
                {
                if ( ( ( Parameter )List[ i ] ).Nev == paramNev )
                    {
                    index = i;
                    break;
                    }
                }

            if ( index > -1 )
                List.RemoveAt( index );
            }

        /// <summary>
        /// Unlike Remove(int), an out-of-range index here throws ArgumentOutOfRangeException from
        /// CollectionBase. The getter returns a copy, so to change an item, read it, modify the
        /// copy and assign it back through this setter.
        /// </summary>
        public Parameter this[ int index ]
            {
            get { return ( ( Parameter )List[ index ] ); }
            set { List[ index ] = value; }
            }

        /// <summary>
        /// Returns the first item whose Nev equals paramNev. When none matches, it returns
        /// default(Parameter), whose Nev and Ertek are both null, so a miss shows up as a null Nev
        /// rather than an exception. There is no setter; updates go through the int indexer.
        /// </summary>
        public Parameter this[ string paramNev ]
            {
            get
                {
                foreach ( Parameter i in List )
                    if ( i.Nev == paramNev )
                        return ( i );
                return new Parameter();
                }
            }

        }

    // ************************* Parameter *************************

    public struct Parameter
        {
        private string _nev;
        /// <summary>
        /// Stored as object, so value types are boxed, and DBNull can be kept as it is.
        /// </summary>
        private object _ertek;

        public Parameter( string paramNev, object paramErtek )
            {
            _nev = paramNev;
            _ertek = paramErtek;
            }
        public string Nev
            {
            get { return _nev; }
            set { _nev = value; }
            }
        public object Ertek
            {
            get { return _ertek; }
            set { _ertek = value; }
            }
        }

    // ************************* IntezmenyLista *************************

    public class IntezmenyLista : System.Collections.CollectionBase
        {

        /// <summary>
        /// Same in-place behaviour as ParameterLista's +: a is modified and returned, and b must be
        /// a different instance.
        /// </summary>
        public static IntezmenyLista operator + ( IntezmenyLista a, IntezmenyLista b )
            {
            foreach ( Intezmeny i in b )
                a.Add( i );
            return a;
            }

        public static IntezmenyLista operator + ( IntezmenyLista a, Intezmeny b )
            {
            a.Add( b );
            return a;
            }

        public void Add( Intezmeny intezm )
            {
            List.Add( intezm );
            }

        /// <summary>
        /// Builds the item through Intezmeny's 23-argument constructor, which sets UtolagFelvett to
        /// true. To add an item with UtolagFelvett false, build it with the full constructor and
        /// pass it to Add(Intezmeny).
        /// </summary>
        public void Add( float azonosito,
                string azonosito_OM,
                string tipus, string szint,
                string rovid_nev, string rnint, string rnkar,
                string fennt1, string fennt2, string fennt3,
                string tudter, string megye,
                string nev, string vezeto,
                string irsz, string szekhely, string kozterulet, string hazszam,
                string telefon_01, string telefon_02, string telefon_03, string fax,
                float OM_fin
                )
            {
            List.Add(
                    new Intezmeny( azonosito, azonosito_OM,
                    tipus, szint,
                    rovid_nev, rnint, rnkar,
                    fennt1, fennt2, fennt3,
                    tudter, megye,
                    nev, vezeto,
                    irsz, szekhely, kozterulet, hazszam,
                    telefon_01, telefon_02, telefon_03, fax, OM_fin
                )
                );
            }

        public void Clear()
            {
            List.Clear();
            }


        /// <summary>
        /// Out-of-range positions are ignored in the same way as in ParameterLista.
        /// </summary>
        public void Remove( int index )
            {
            if ( index < this.Count & index >= 0 )
                List.RemoveAt( index );
            }

        /// <summary>
        /// Removes the first item whose float Azonosito equals the argument exactly. Pass a float,
        /// as in Remove(5f), to match by Azonosito; an int argument such as Remove(5) binds to
        /// Remove(int) and removes the sixth item instead.
        /// </summary>
        public void Remove( float azonosito )
            {
            int index = -1;

            for ( int i = 0; i < this.List.Count; i++ )
                {
                if ( ( ( Intezmeny )List[ i ] ).Azonosito == azonosito )
                    {
                    index = i;
                    break;
                    }
                }

            if ( index > -1 )
                List.RemoveAt( index );
            }

        /// <summary>
        /// Chosen for int arguments, so lista[2] is the third item, returned as a copy.
        /// </summary>
        public Intezmeny this[ int index ]
            {
            get { return ( ( Intezmeny )List[ index ] ); }
            set { List[ index ] = value; }
            }

        /// <summary>
        /// Chosen when the argument is a float: lista[2f] finds the item whose Azonosito is 2. A
        /// miss returns default(Intezmeny), with Azonosito 0, null strings, UtolagFelvett false and
        /// OM_fin 0. These differ from the empty strings, true and -1 that Intezmeny(float) sets.
        /// </summary>
        public Intezmeny this[ float azonosito ]
            {
            get
                {
                foreach ( Intezmeny i in List )
                    if ( i.Azonosito == azonosito )
                        return ( i );
                return new Intezmeny();
                }
            }

        }

    // ************************* Intezmeny *************************

    public struct Intezmeny
        {
        /// <summary>
        /// A float holds integers exactly only up to 16,777,216. Larger keys collapse, so
        /// 16,777,217 is stored as 16,777,216, and two different keys can then match the same
        /// lookup.
        /// </summary>
        private float _azonosito;
        private string _azonosito_OM;
        private string _tipus;
        private string _szint;
        private string _rovid_nev;
        private string _rnint;
        private string _rnkar;
        private string _fennt1;
        private string _fennt2;
        private string _fennt3;
        private string _tudter;
        private string _megye;
        private string _nev;
        private string _vezeto;
        private string _irsz;
        private string _szekhely;
        private string _kozterulet;
        private string _hazszam;
        private string _telefon_01;
        private string _telefon_02;
        private string _telefon_03;
        private string _fax;
        /// <summary>
        /// Both shorter constructors set this to true. Only the full constructor lets a caller pass
        /// false, and default(Intezmeny) also has false.
        /// </summary>
        private bool _utolagFelvett;
        /// <summary>
        /// The single-argument constructor sets this to -1, while default(Intezmeny) leaves it at
        /// 0.
        /// </summary>
        private float _OM_fin;

        /// <summary>
        /// The only constructor that assigns every field from arguments; the other two delegate to
        /// it.
        /// </summary>
        public Intezmeny( float azonosito,
            string azonosito_OM,
            string tipus, string szint,
            string rovid_nev, string rnint, string rnkar,
            string fennt1, string fennt2, string fennt3,
            string tudter, string megye,
            string nev, string vezeto,
            string irsz, string szekhely, string kozterulet, string hazszam,
            string telefon_01, string telefon_02, string telefon_03, string fax,
            bool utolagFelvett, float OM_fin
            )
            {
            _azonosito = azonosito;
            _azonosito_OM = azonosito_OM;
            _tipus = tipus;
            _szint = szint;
            _rovid_nev = rovid_nev;
            _rnint = rnint;
            _rnkar = rnkar;
            _fennt1 = fennt1;
            _fennt2 = fennt2;
            _fennt3 = fennt3;
            _tudter = tudter;
            _megye = megye;
            _nev = nev;
            _vezeto = vezeto;
            _irsz = irsz;
            _szekhely = szekhely;
            _kozterulet = kozterulet;
            _hazszam = hazszam;
            _telefon_01 = telefon_01;
            _telefon_02 = telefon_02;
            _telefon_03 = telefon_03;
            _fax = fax;
            _utolagFelvett = utolagFelvett;
            _OM_fin = OM_fin;
            }

        /// <summary>
        /// Creates a record holding just the key. All strings are empty rather than null,
        /// UtolagFelvett is true and OM_fin is -1.
        /// </summary>
        public Intezmeny( float azonosito )
            : this(
                azonosito, string.Empty,
                string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty,
                string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty,
                string.Empty, string.Empty, string.Empty, string.Empty,
                true, -1
                )
            {
            }

        /// <summary>
        /// Takes the full constructor's parameters without the bool and fixes that bool to true.
        /// Overload resolution picks this constructor when no bool is passed as the 23rd argument.
        /// </summary>
        public Intezmeny( float azonosito,
            string azonosito_OM,
            string tipus, string szint,
            string rovid_nev, string rnint, string rnkar,
            string fennt1, string fennt2, string fennt3,
            string tudter, string megye,
            string nev, string vezeto,
            string irsz, string szekhely, string kozterulet, string hazszam,
            string telefon_01, string telefon_02, string telefon_03, string fax,
            float OM_fin
            )
            : this(
                azonosito,
                azonosito_OM,
                tipus, szint,
                rovid_nev, rnint, rnkar,
                fennt1, fennt2, fennt3,
                tudter, megye,
                nev, vezeto,
                irsz, szekhely, kozterulet, hazszam,
                telefon_01, telefon_02, telefon_03, fax,
                true, OM_fin
                )
            {
            }

        /// <summary>
        /// After changing Azonosito on a copy read from a list, write the copy back; otherwise
        /// lookups and Remove(float) still see the old key.
        /// </summary>
        public float Azonosito
            {
            get { return _azonosito; }
            set { _azonosito = value; }
            }

        public string Azonosito_OM
            {
            get { return _azonosito_OM; }
            set { _azonosito_OM = value; }
            }

        public string Tipus
            {
            get { return _tipus; }
            set { _tipus = value; }
            }

        public string Szint
            {
            get { return _szint; }
            set { _szint = value; }
            }

        public string Rovid_nev
            {
            get { return _rovid_nev; }
            set { _rovid_nev = value; }
            }

        public string Rnint
            {
            get { return _rnint; }
            set { _rnint = value; }
            }

        public string Rnkar
            {
            get { return _rnkar; }
            set { _rnkar = value; }
            }

        public string Fennt1
            {
            get { return _fennt1; }
            set { _fennt1 = value; }
            }

        public string Fennt2
            {
            get { return _fennt2; }
            set { _fennt2 = value; }
            }

        public string Fennt3
            {
            get { return _fennt3; }
            set { _fennt3 = value; }
            }

        public string Tudter
            {
            get { return _tudter; }
            set { _tudter = value; }
            }

        public string Megye
            {
            get { return _megye; }
            set { _megye = value; }
            }

        public string Nev
            {
            get { return _nev; }
            set { _nev = value; }
            }

        public string Vezeto
            {
            get { return _vezeto; }
            set { _vezeto = value; }
            }

        public string Irsz
            {
            get { return _irsz; }
            set { _irsz = value; }
            }

        public string Szekhely
            {
            get { return _szekhely; }
            set { _szekhely = value; }
            }

        public string Kozterulet
            {
            get { return _kozterulet; }
            set { _kozterulet = value; }
            }

        public string Hazszam
            {
            get { return _hazszam; }
            set { _hazszam = value; }
            }

        public string Telefon_01
            {
            get { return _telefon_01; }
            set { _telefon_01 = value; }
            }

        public string Telefon_02
            {
            get { return _telefon_02; }
            set { _telefon_02 = value; }
            }

        public string Telefon_03
            {
            get { return _telefon_03; }
            set { _telefon_03 = value; }
            }

        public string Fax
            {
            get { return _fax; }
            set { _fax = value; }
            }


        public bool UtolagFelvett
            {
            get { return _utolagFelvett; }
            set { _utolagFelvett = value; }
            }

        public float OM_fin
            {
            get { return _OM_fin; }
            set { _OM_fin = value; }
            }

        }

    // ************************* SzakLista *************************

    public class SzakLista : System.Collections.CollectionBase
        {

        /// <summary>
        /// Appends b into a in place, as the other list classes do.
        /// </summary>
        public static SzakLista operator + ( SzakLista a, SzakLista b )
            {
            foreach ( Szak i in b )
                a.Add( i );
            return a;
            }

        public static SzakLista operator + ( SzakLista a, Szak b )
            {
            a.Add( b );
            return a;
            }

        public void Add( Szak sz )
            {
            List.Add( sz );
            }

        /// <summary>
        /// Passes all eight values to the Szak constructor in the same order.
        /// </summary>
        public void Add( int sorszam,
                int szakHiv, string kepzesSzint, string szakNev, string tanarSzak, int kepzesIdoOECD, int vegzHiv, string vegzettseg
                )
            {
            List.Add(
                    new Szak( sorszam,
                        szakHiv, kepzesSzint, szakNev, tanarSzak, kepzesIdoOECD, vegzHiv, vegzettseg )
                );
            }

        public void Clear()
            {
            List.Clear();
            }


        public void Remove( int index )
            {
            if ( index < this.Count & index >= 0 )
                List.RemoveAt( index );
            }

        /// <summary>
        /// Takes a float although Sorszam is an int, so the int is widened to float before the
        /// comparison. Remove(5) binds to Remove(int) and deletes by position; pass 5f to delete
        /// the item whose Sorszam is 5.
        /// </summary>
        public void Remove( float sorszam )
            {
            int index = -1;

            for ( int i = 0; i < this.List.Count; i++ )
                {
                if ( ( ( Szak )List[ i ] ).Sorszam == sorszam )
                    {
                    index = i;
                    break;
                    }
                }

            if ( index > -1 )
                List.RemoveAt( index );
            }

        public Szak this[ int index ]
            {
            get { return ( ( Szak )List[ index ] ); }
            set { List[ index ] = value; }
            }

        /// <summary>
        /// Looks up by Sorszam: szakok[4f] finds the item with Sorszam 4, while szakok[4] returns
        /// the fifth item. A miss returns default(Szak), with 0 in the int fields and null strings,
        /// not the -1 values and empty strings that Szak(int) sets.
        /// </summary>
        public Szak this[ float sorszam ]
            {
            get
                {
                foreach ( Szak i in List )
                    if ( i.Sorszam == sorszam )
                        return ( i );
                return new Szak();
                }
            }

        }

    // ************************* Szak *************************

    public struct Szak
        {
        private int _sorszam;
        private int _szakHiv;
        private string _kepzesSzint;
        private string _szakNev;
        private string _tanarSzak;
        private int _kepzesIdoOECD;
        private int _vegzHiv;
        private string _vegzettseg;

        public Szak( int sorszam,
                int szakHiv, string kepzesSzint, string szakNev, string tanarSzak, int kepzesIdoOECD, int vegzHiv, string vegzettseg
            )
            {
            _sorszam = sorszam;
            _szakHiv = szakHiv;
            _kepzesSzint = kepzesSzint;
            _szakNev = szakNev;
            _tanarSzak = tanarSzak;
            _kepzesIdoOECD = kepzesIdoOECD;
            _vegzHiv = vegzHiv;
            _vegzettseg = vegzettseg;
            }

        /// <summary>
        /// Creates a record holding just the key. The other int fields are -1 and the strings are
        /// empty, so -1 marks a number that has not been set.
        /// </summary>
        public Szak( int sorszam )
            : this(
                sorszam,
                -1, string.Empty, string.Empty, string.Empty, -1, -1, string.Empty
                )
            {
            }

        public int Sorszam
            {
            get { return _sorszam; }
            set { _sorszam = value; }
            }

        public int SzakHiv
            {
            get { return _szakHiv; }
            set { _szakHiv = value; }
            }

        public string KepzesSzint
            {
            get { return _kepzesSzint; }
            set { _kepzesSzint = value; }
            }

        public string SzakNev
            {
            get { return _szakNev; }
            set { _szakNev = value; }
            }

        public string TanarSzak
            {
            get { return _tanarSzak; }
            set { _tanarSzak = value; }
            }

        public int KepzesIdoOECD
            {
            get { return _kepzesIdoOECD; }
            set { _kepzesIdoOECD = value; }
            }

        public int VegzHiv
            {
            get { return _vegzHiv; }
            set { _vegzHiv = value; }
            }

        public string Vegzettseg
            {
            get { return _vegzettseg; }
            set { _vegzettseg = value; }
            }

        }

    // ************************* HDefLista *************************

    public class HDefLista : System.Collections.CollectionBase
        {

        /// <summary>
        /// Appends b into a in place and returns a.
        /// </summary>
        public static HDefLista operator + ( HDefLista a, HDefLista b )
            {
            foreach ( HDef i in b )
                a.Add( i );
            return a;
            }

        public static HDefLista operator + ( HDefLista a, HDef b )
            {
            a.Add( b );
            return a;
            }

        public void Add( HDef h )
            {
            List.Add( h );
            }

        /// <summary>
        /// Only stores the SQL text; nothing in these types runs it.
        /// </summary>
        public void Add( string id, string lapNev, string erintettTablak, string valtY, string valtY2, string sqlParancs, bool allitas, bool kritikus, string hibaUzenet, byte verzio )
            {
            List.Add(
                    new HDef( id, lapNev, erintettTablak, valtY, valtY2, sqlParancs, allitas, kritikus, hibaUzenet, verzio )
                );
            }

        public void Clear()
            {
            List.Clear();
            }


        public void Remove( int index )
            {
            if ( index < this.Count & index >= 0 )
                List.RemoveAt( index );
            }

        /// <summary>
        /// Removes the first item whose ID matches exactly, using ordinal, case-sensitive
        /// comparison; later duplicates stay.
        /// </summary>
        public void Remove( string id )
            {
            int index = -1;

            for ( int i = 0; i < this.List.Count; i++ )
                {
                if ( ( ( HDef )List[ i ] ).ID == id )
                    {
                    index = i;
                    break;
                    }
                }

            if ( index > -1 )
                List.RemoveAt( index );
            }

        public HDef this[ int index ]
            {
            get { return ( ( HDef )List[ index ] ); }
            set { List[ index ] = value; }
            }

        /// <summary>
        /// A miss returns default(HDef), with every string null (ID included), both flags false and
        /// Verzio 0. HDef(string) gives empty strings instead, so a null ID marks a miss.
        /// </summary>
        public HDef this[ string id ]
            {
            get
                {
                foreach ( HDef i in List )
                    if ( i.ID == id )
                        return ( i );
                return new HDef();
                }
            }

        }

    // ************************* HDef *************************

    public struct HDef
        {
        private string _id;
        private string _lapNev;
        private string _erintettTablak;
        private string _valtY;
        private string _valtY2;
        private string _sqlParancs;
        private bool _allitas;
        private bool _kritikus;
        private string _hibaUzenet;
        /// <summary>
        /// As a byte, Verzio is limited to 0..255.
        /// </summary>
        private byte _verzio;

        public HDef( string id, string lapNev, string erintettTablak, string valtY, string valtY2, string sqlParancs, bool allitas, bool kritikus, string hibaUzenet, byte verzio )
            {
            _id = id;
            _lapNev = lapNev;
            _erintettTablak = erintettTablak;
            _valtY = valtY;
            _valtY2 = valtY2;
            _sqlParancs = sqlParancs;
            _allitas = allitas;
            _kritikus = kritikus;
            _hibaUzenet = hibaUzenet;
            _verzio = verzio;
            }

        /// <summary>
        /// Creates a record holding just the key, with empty strings, both flags false and Verzio
        /// 0.
        /// </summary>
        public HDef( string id )
            : this(
                id,
                string.Empty, string.Empty, string.Empty, string.Empty, string.Empty,
                false, false, string.Empty, 0
                )
            {
            }

        public string ID
            {
            get { return _id; }
            set { _id = value; }
            }

        public string LapNev
            {
            get { return _lapNev; }
            set { _lapNev = value; }
            }

        public string ErintettTablak
            {
            get { return _erintettTablak; }
            set { _erintettTablak = value; }
            }

        public string ValtY
            {
            get { return _valtY; }
            set { _valtY = value; }
            }

        public string ValtY2
            {
            get { return _valtY2; }
            set { _valtY2 = value; }
            }

        public string SQLParancs
            {
            get { return _sqlParancs; }
            set { _sqlParancs = value; }
            }

        public bool Allitas
            {
            get { return _allitas; }
            set { _allitas = value; }
            }

        public bool Kritikus
            {
            get { return _kritikus; }
            set { _kritikus = value; }
            }

        public string HibaUzenet
            {
            get { return _hibaUzenet; }
            set { _hibaUzenet = value; }
            }

        public byte Verzio
            {
            get { return _verzio; }
            set { _verzio = value; }
            }
        }


    }
