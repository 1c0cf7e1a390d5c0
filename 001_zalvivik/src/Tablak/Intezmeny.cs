/*
 * Loads one institution's record from the intezmenyek table by numeric id and keeps it as plain
 * string fields behind get/set properties. The constructor stores the id and immediately calls
 * AdatFeltolt, so a new object already holds the database values, or its defaults if no row is
 * found. Every property setter only assigns its field and does nothing else.
 */
using System.Data;
using zalvivik.Komponensek;

namespace zalvivik.Tablak
{
    public class Intezmeny
    {
        /// <summary>
        /// Stays -1 only until the constructor assigns the id that was passed in.
        /// </summary>
        private int azonosito = -1;
        private string azonosito_OM = "";
        private string tipus = "";
        private string szint = "";
        private string rovid_nev = "";
        private string nev = "";
        private string irszam = "";
        private string szekhey = "";
        private string kozterulet = "";
        private string hazszam = "";

        //konstr
        public Intezmeny(int intAzonosito) 
        {
            azonosito = intAzonosito;
            AdatFeltolt();
        }
        //Properties
        public int Azonosito
        {
            get { return azonosito; }
            set { azonosito = value; }
        }  
        public string FormazottAzonosito
        {
            get 
            { 
                // The custom format pads the id to seven digits and adds literal dashes. For
                // example, 1234567 gives "123-45-67" and 42 gives "000-00-42". Extra leading
                // digits stay on the left, so 12345678 gives "1234-56-78".
                return azonosito.ToString("000-00-00");
            }
        }
        public string Azonosito_OM
        {
            get { return azonosito_OM; }
            set { azonosito_OM = value; }
        }  
        public string Tipus
        {
            get { return tipus; }
            set { tipus = value; }
        }  
        public string Szint
        {
            get { return szint; }
            set { szint = value; }
        }  
        public string Rovid_nev
        {
            get { return rovid_nev; }
            set { rovid_nev = value; }
        }  
        public string Nev
        {
            get { return nev; }
            set { nev = value; }
        }  
        public string Irszam
        {
            get { return irszam; }
            set { irszam = value; }
        }  
        public string Szekhey
        {
            get { return szekhey; }
            set { szekhey = value; }
        }  
        public string Kozterulet
        {
            get { return kozterulet; }
            set { kozterulet = value; }
        }  
        public string Hazszam
        {
            get { return hazszam; }
            set { hazszam = value; }
        }       
        //Methods
        public void AdatFeltolt()
        {            
           DB adatElerese = new DB();                         
           string uzenet ="SELECT * FROM intezmenyek WHERE azonosito= "+azonosito.ToString();
           DataTable tabla = adatElerese.ListaStrSql(uzenet);
           // An empty result is passed to Uzen.Hiba but does not stop the method. The loop below
           // then runs zero times, so every field keeps its previous value.
           if (tabla.Rows.Count == 0)
           {
               Uzen.Hiba("Hiányzó intézményi adat. Azonosító:" + Altalanos.Konv_string(azonosito));
           }
            // If several rows match, each one overwrites the fields, so the last row wins.
            foreach(DataRow sor in tabla.Rows)
            {
	            Azonosito = Altalanos.Konv_int(sor["Azonosito"]);
                Azonosito_OM = sor["Azonosito_OM"].ToString();
                Tipus = sor["tipus"].ToString();
                Szint = sor["szint"].ToString();
                Rovid_nev = sor["Rovid_nev"].ToString();
                Nev = sor["Nev"].ToString();
                // The column names differ from the property names here: irsz fills Irszam and
                // szekhely fills Szekhey.
                Irszam = sor["irsz"].ToString();
                Szekhey = sor["szekhely"].ToString();
                Kozterulet = sor["kozterulet"].ToString();
                Hazszam = sor["hazszam"].ToString();
            }
        }
    }
}
