using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Threading;
using zalvivik.Komponensek;

namespace zalvivik.Ellenorzes
{
    public class Vizsgalatok
    {
        /// <summary>Esemény. Ha megváltozik a hibák száma.</summary>
        public event EventHandler HibakChanged;
        /// <summary>Esemény. Ha megváltozik az aktuális lépés száma.</summary>
        public event EventHandler AktLepesSzamChanged;
        /// <summary>Esemény. Ha megváltozik az aktuális lépés neve.</summary>
        public event EventHandler AktLepesNevChanged;
        /// <summary>Esemény. A végén aktiválódik.</summary>
        public event EventHandler VizsgalatVege;

        /// <summary>Hiba nélküli a vizsgálat.</summary>
        public bool Hibatlan = true;
        /// <summary>Hibás Lapok megadott formátumban.</summary>
        public string hibasLapok = "0,";
        /// <summary>Megszakítás. Ha user vagy exception végeztük félbe a vizsgálatot</summary>
        public bool Megszakitas = false;
        /// <summary>Ha végigfutott a vizsgálat a végéig megszakítás nélkül.</summary>
        public bool SikeresVizsgalat = false;
        /// <summary>Intkod = -1 ha üres, vagy a kiválasztott intézmény lapkódja = 0 -ha összesített. Egyébként az intézmény id</summary>
        public int Intkod = -1;
        /// <summary>Lapkód, ha speciális adatlap vizsgálatára gyúrjuk fel a vizsgálatot, crystalből felülvizsgálat </summary>
        public int Lapkod = -1;
        /// <summary>Szülő form, špecial bezárások és üzenetek miatt</summary>
        public Form SzuloForm=null;
        /// <summary>Táblanév, ez esetben csak az adott tábla kerül ellenőrzésre</summary>
        public string TablaNev = "";

        /// <summary>konstruktor</summary>
        /// <param name="pintkod">Intkodja</param>
        /// <param name="pszuloForm">Szülő form.</param>
        public Vizsgalatok(int pintkod, Form pszuloForm)
        {
            Intkod = pintkod;
            SzuloForm = pszuloForm;
        }
        /// <summary>konstruktor</summary>
        /// <param name="pintkod">Kiválasztott intézménykód</param>
        /// <param name="plapkod">Kiválasztott adatlapkód</param>
        /// <param name="pszuloForm">Szülő form.</param>
        public Vizsgalatok(int pintkod, int plapkod, Form pszuloForm)
        {
            Intkod = pintkod;
            Lapkod = plapkod;
            SzuloForm = pszuloForm;
        }

        /// <summary>konstruktor</summary>
        /// <param name="pintkod">Kiválasztott intézménykód</param>
        /// <param name="plapkod">Kiválasztott adatlapkód</param>
        /// <param name="ptablaNev">tábazanév szűrő</param>
        /// <param name="pszuloForm">Szülő form.</param>
        public Vizsgalatok(int pintkod, int plapkod, string ptablaNev, Form pszuloForm)
        {
            Intkod = pintkod;
            Lapkod = plapkod;
            TablaNev = ptablaNev;
            SzuloForm = pszuloForm;
        }

        /// <summary>A folyamatban hibák darabszáma.</summary>
        public long Hibak
        { get { return hibak; }
          set
            { hibak = value;
                if (HibakChanged != null) HibakChanged(null, null);      
            }
        }
        private long hibak = 0;

        /// <summary>Beágyazott vizsgálatok vezérlése, belső változók szintén itt.</summary>
        public int AktLepesSzam
        { get { return aktLepesSzam; }
            set
            {
                aktLepesSzam = value;
                if (AktLepesSzamChanged != null) AktLepesSzamChanged(null, null);
            }
        }

        private int aktLepesSzam = 0;

        /// <summary>Beágyazott vizsgálatok vezérlése, belső változók szintén itt.</summary>
        public string AktLepesNev
        { get { return aktLepesNev; }
            set
            {
                aktLepesNev = value;
                if (AktLepesNevChanged != null) AktLepesNevChanged(null, null);
            }
        }
        private string aktLepesNev = "";

        /// <summary>SQL szövegkonstansba illeszthető alakra hozza az értéket.</summary>
        private static string SqlSzoveg(string ertek)
        {
            if (ertek == null) return string.Empty;
            return ertek.Replace("'", "''");
        }

        /// <summary>Minden még nem ellenőrzött rekord "hiba" mezejébe hibátlan lehet az elsődleges.</summary>
        /// <param name="erintettLapIDk">l_id kód1,kód2, vagy string.Empty</param>
        public static void AdalapNemEllenorzott(string erintettLapIDk)
        {
            DB db = new DB();
            try
            {
                string s = "";
                if (erintettLapIDk != String.Empty)
                    s = " WHERE l_id IN (" + erintettLapIDk + ")";
                string sql = "UPDATE Sta1Int SET Ellenorizve=false, Hiba=false" + s;
                db.FuttatStrSql(sql);
                sql = "UPDATE Sta2Kar SET Ellenorizve=false, Hiba=false" + s;
                db.FuttatStrSql(sql);
                sql = "UPDATE Sta3Kep SET Ellenorizve=false, Hiba=false" + s;
                db.FuttatStrSql(sql);
                sql = "UPDATE Sta4Tag SET Ellenorizve=false, Hiba=false" + s;
                db.FuttatStrSql(sql);
                sql = "UPDATE Sta4TagOkl SET Ellenorizve=false, Hiba=false" + s;
                db.FuttatStrSql(sql);
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        /// <summary>Beállítja a mezők ellenőrzöttségi mezőit, die, elől checkbox lesz ToolStripből. Beállítja a hiba jelző mezőt is. </summary>
        public static void AdatlapEllenorzott(Vizsgalatok vizsgalat)
        {
            DB db = new DB();
            try
            {
                string s = "";
                string sel = "";
                string sql = "";
                if (vizsgalat.Lapkod > 0)
                    s = " and l_id=" + vizsgalat.Lapkod.ToString() + " ";

                if (vizsgalat.TablaNev == String.Empty)
                {
                    sel = " Ellenorizve=true, ";
                    //...   h) Hibaellenőrzésnél is fogja jelölni h ellenőrzésre került (Ellenorzv true)
                    sql = "UPDATE Sta1Int SET Ellenorizve=true, Hiba=false WHERE l_id  NOT IN (" + vizsgalat.hibasLapok + ")" + s;
                    db.FuttatStrSql(sql);
                    sql = "UPDATE Sta2Kar SET Ellenorizve=true, Hiba=false WHERE l_id NOT IN (" + vizsgalat.hibasLapok + ")" + s;
                    db.FuttatStrSql(sql);
                    sql = "UPDATE Sta3Kep SET Ellenorizve=true, Hiba=false WHERE l_id NOT IN (" + vizsgalat.hibasLapok + ")" + s;
                    db.FuttatStrSql(sql);
                    sql = "UPDATE Sta4Tag SET Ellenorizve=true, Hiba=false WHERE l_id NOT IN (" + vizsgalat.hibasLapok + ")" + s;
                    db.FuttatStrSql(sql);
                    sql = "UPDATE Sta4TagOkl SET Ellenorizve=true, Hiba=false WHERE l_id NOT IN (" + vizsgalat.hibasLapok + ")" + s;
                    db.FuttatStrSql(sql);
                }
                //... g) Legyen jelölve, hogy a Vizsgálatnál volt benne hiba. (Hiba true)
                sql = "UPDATE Sta1Int SET " + sel + " Hiba=true WHERE l_id IN (" + vizsgalat.hibasLapok + ")" + s;
                db.FuttatStrSql(sql);
                sql = "UPDATE Sta2Kar SET " + sel + " Hiba=true WHERE l_id IN (" + vizsgalat.hibasLapok + ")" + s;
                db.FuttatStrSql(sql);
                sql = "UPDATE Sta3Kep SET " + sel + " Hiba=true WHERE l_id IN (" + vizsgalat.hibasLapok + ")" + s;
                db.FuttatStrSql(sql);
                sql = "UPDATE Sta4Tag SET " + sel + " Hiba=true WHERE l_id IN (" + vizsgalat.hibasLapok + ")" + s;
                db.FuttatStrSql(sql);
                sql = "UPDATE Sta4TagOkl SET " + sel + " Hiba=true WHERE l_id IN (" + vizsgalat.hibasLapok + ")" + s;
                db.FuttatStrSql(sql);

            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
            }
        }

        /// <summary>Main hibakereső elemek</summary>
        public void EllenorzesLepesek()
        {
            if (Intkod <= 0) { Uzen.Hiba("Nincs kiválasztott intézmény"); Hibatlan = false; if (VizsgalatVege != null) VizsgalatVege(null, null); return; };
            HibaLista.Urit();
            GlobHiba glh = new GlobHiba();
            Hibatlan &= glh.Ellenorzes(this);
            glh = null;
            Hibatlan &= TiltottMezoEllenorzes(this);
            if (SikeresVizsgalat) AdatlapEllenorzott(this);
            if (VizsgalatVege != null) VizsgalatVege(null, null);
        }

        private static string tizedesJel=System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString();
        
        /// <summary>A megadott string-ből kitöríl minden számjegyet</summary>
        /// <param name="ertekString">bemenő string.</param>
        /// <param name="negativIs">Engedélyezett-e a negatív szám, ha igen akkor ezzel a '-' jellel.</param>
        /// <param name="tizedesIs">Engedélyezett-e tizedes jel.</param>
        /// <returns>visszaadja a karakterekkel való bővített string-et.</returns>
        private static string szamJegyTorlo(string ertekString, bool negativIs, bool tizedesIs)
        {
            string ertek = ertekString;
            ertek = ertek.Replace("0", "");
            ertek = ertek.Replace("1", "");
            ertek = ertek.Replace("2", "");
            ertek = ertek.Replace("3", "");
            ertek = ertek.Replace("4", "");
            ertek = ertek.Replace("5", "");
            ertek = ertek.Replace("6", "");
            ertek = ertek.Replace("7", "");
            ertek = ertek.Replace("8", "");
            ertek = ertek.Replace("9", "");
            if (negativIs) ertek = ertek.Replace("-", "");
            if (tizedesIs) ertek = ertek.Replace(tizedesJel, "");
            return ertek;
        }

        /// <summary>Ellenőrzi a megadott stringet, hogy megfelel-e a formátumnak. Van tizedespont? Nem túl sok-e tizedesjegy.</summary>
        /// <param name="szamString">Maga a szám és csak számokat és mínuszt tartalmazhat, vagy üreges-string ""</param>
        /// <param name="maxtizedesekSzama">Maximálisan ennyi tizedesjegyet engedünk meg</param>
        /// <returns>"" Ha minden ok. Egyébként hibás formátumú a szám a visszaadott üzenettel</returns>
        private static string SzamVizsgalo(string szamString, int maxtizedesekSzama)
        {
            int tizedesJelPos = szamString.IndexOf(tizedesJel);
            if (tizedesJelPos == -1)  return string.Empty;
            if (szamString.Replace(tizedesJel,"").Length+1 < szamString.Length)
                return "Túl sok tizedeshatároló.";
            if (szamString.Length - (tizedesJelPos + 1) - maxtizedesekSzama > 0)
                if (szamString.Substring(tizedesJelPos + 1 + maxtizedesekSzama).Replace("0", "").Length > 0)
                    if (maxtizedesekSzama == 0)
                        return "A szám csak egész lehet.";
                    else
                        return "Túl sok tizedes jegy (Max:" + maxtizedesekSzama.ToString() + ")";
            if (szamString.Length - (tizedesJelPos + 1) > maxtizedesekSzama &&
                szamString.Substring(tizedesJelPos + 1 + maxtizedesekSzama).Replace("0", "").Length > 0)
                return "Túl sok tizedes jegy (Max:" + maxtizedesekSzama.ToString() + ")";
            return string.Empty;
        }


        /// <summary>Egy numerikus érték összevetése a minimum maximum értékekkel, stringként hasonlítja össze a hosszokat, 
        /// Számként a két értéket. </summary>
        /// <param name="mInfo">mezőinformáció osztály tartalmazza máshol.</param>
        /// <param name="ertek">object (int,double,decimal) típusú érték..</param>
        /// <returns>"" Ha  minden ok. egyébként visszaadja a nem megfelelő minimum maximum értéket</returns>
        private static string MinMaxVizsgalo(MezoInfo mInfo, object ertek)
        {
            int minStrLeng = 0;
            int maxStrLeng = 0;
            if (mInfo.MinErtek > 0) minStrLeng = mInfo.MinErtek.ToString().Length;
            if (mInfo.MaxErtek > 0) maxStrLeng = mInfo.MaxErtek.ToString().Length;
            int szamStringMeret = Altalanos.Konv_string(ertek).Length;
            if (szamStringMeret < minStrLeng || szamStringMeret > maxStrLeng)
                return "Az érték minimum " + minStrLeng.ToString() + " maximum " + maxStrLeng.ToString() + " számjegyű lehet.";

            double dErtek = Altalanos.Konv_double(ertek);
            if (dErtek<mInfo.MinErtek || dErtek>mInfo.MaxErtek)
                return "Az értéknek " + mInfo.MinErtek.ToString() + " és " + mInfo.MaxErtek.ToString() + " közé kell esnie.";
            return string.Empty;
        }

        /// <summary>A szöveg maximális max ennyi karaktert tartalmazhat. Vagy kötelező kitölteni és minimum 1 karaktert kell tartalmaznia</summary>
        /// <param name="mInfo">mezőinformáció osztály tartalmazza máshol.</param>
        /// <param name="ertek">object (string) típusú minimum maximum érték..</param>
        /// <returns></returns>
        private static string SzovegVizsgalo(MezoInfo mInfo, object ertek)
        {
            string s = Altalanos.Konv_string(ertek);
            if (s.Length < mInfo.MinErtek || s.Length > mInfo.MaxErtek)
                return "Nem megfelelő szöveghossz (Maximálisan megengedett:" + mInfo.MaxErtek + ")";
            if (mInfo.Kotelezo && s.Length == 0) return "A mező kitöltése kötelező.";
            return string.Empty;
        }

       /// <summary>Számaknál lehetséges, hogy az adott szám kötelező, azaz kötelező kitölteni. true ilyenkor kötelező jellel rendelkezik.</summary>
        /// <param name="mInfo">mezőinformáció osztály tartalmazza máshol.</param>
        /// <param name="ertek">object(vagy int esetleg potenciálisan double) típusú érték példaként!!! 
        /// a függvény int átalakítást fog erre végezni..</param>
        /// <returns>Ha minden ok a tartalom "" minden hibás értéknél hibaszöveget ad vissza</returns>
        private static string SzamKotelezo(MezoInfo mInfo, object ertek)
        {
            if (mInfo.Kotelezo && Altalanos.Konv_int(ertek) == 0) return "A mező kitöltése kötelező.";
            return string.Empty;
        }

        /// <summary>Egy mező konkrét ellenőrzése, az egyes típusok szerint. Ebben a metódusban kérnek be számjegyet,
        /// pozitív vagy negatív, minimum maximum érték, kötelező-e, egész szám-e, telefonszám, stb...</summary>
        /// <param name="mInfo">mezőinformáció osztály tartalmazza máshol.</param>
        /// <param name="pErtek">object típusú config info</param>
        /// <returns></returns>
        public static string MezoEllenorzes(MezoInfo mInfo,object pErtek)
        {
            string uzenet=string.Empty;
            try {
                object ertek = pErtek;

                switch (mInfo.Tipus){
                //int tipus 1 vagy5 vagy 8 ekvivalens
                case 1:
                case 5:
                case 8:
                    string sSz = Altalanos.Konv_string(ertek).ToString();
                    sSz=szamJegyTorlo(sSz,true,true);
                    if (sSz.Length != 0)
                    { uzenet = "Nem megfelelő karakter! "; break; }
                    uzenet=SzamVizsgalo(Altalanos.Konv_string(ertek),2);
                    if (uzenet != string.Empty) break;
                    uzenet = MinMaxVizsgalo(mInfo, ertek);
                    if (uzenet != string.Empty) break;
                    uzenet = SzamKotelezo(mInfo, ertek);break;
                case 3: 
                case 9:
                case 10:
                case 16: uzenet=SzovegVizsgalo(mInfo,ertek);break;
                case 4: //telefon
                    string sTel = Altalanos.Konv_string(ertek).ToString();
                    if (mInfo.Kotelezo)
                        if (sTel.Length == 0) { uzenet = "A mező kitöltése kötelező."; break; }
                    sTel = szamJegyTorlo(sTel, true, false);
                    sTel=sTel.Replace("(",""); sTel=sTel.Replace(")","");
                    sTel=sTel.Replace(",",""); sTel=sTel.Replace("/","");
                    sTel = sTel.Replace(" ".ToString(), "");
                    if (sTel != "") { uzenet = "Nem megfelelő karakter a telefonszámban! (" + sTel.ToString() + ")"; break; }
                    sTel=Altalanos.Konv_string(ertek).ToString();
                    int nyitojelDB=-1; int csukojelDB=-1;
                    for (int i = 0; i < sTel.Length; i++) {
                        if (sTel.Substring(i, 1) == "(") nyitojelDB++;
                        if (sTel.Substring(i, 1) == ")") csukojelDB++;
                        if (nyitojelDB < csukojelDB)
                        { uzenet = "Nem megfelelő telefonszám formátum"; break; }
                    }
                    if (nyitojelDB!=csukojelDB)
                    { uzenet = "Nem megfelelő telefonszám formátum"; break; }
                    break;
                case 6://irszám
                    string sIr = Altalanos.Konv_string(ertek).ToString();
                    if (mInfo.Kotelezo)
                        if (sIr.Length == 0) { uzenet = "A mező kitöltése kötelező."; break; }
                    if (sIr.Length !=4 && sIr.Length!=0)
                    { uzenet = "Az irányítószám 4 számjegyből állhat!"; break; }
                    sIr = szamJegyTorlo(sIr, false, false);
                    if (sIr.Length != 0)
                    { uzenet = "Az irányítószámban csak szám szerepelhet!"; break; }
                    break;
                case 11://float
                    string sFloat = Altalanos.Konv_string(ertek).ToString();
                    sFloat = szamJegyTorlo(sFloat, true, true);
                    if (sFloat.Length != 0)
                    { uzenet = "Nem megfelelő karakter! "; break; }
                    uzenet = SzamVizsgalo(Altalanos.Konv_string(ertek), 2);
                    if (uzenet != string.Empty) break;
                    uzenet = MinMaxVizsgalo(mInfo, ertek);
                    if (uzenet != string.Empty) break;
                    uzenet = SzamKotelezo(mInfo, ertek); break;
                case 12:
                    string sOpt = Altalanos.Konv_string(ertek).ToString();
                    sOpt = szamJegyTorlo(sOpt, true, false);
                    if (sOpt.Length != 0)
                    { uzenet = "Nem megfelelő karakter! "; break; }
                    uzenet = SzamVizsgalo(Altalanos.Konv_string(ertek), 2);
                    if (uzenet != string.Empty) break;
                    uzenet = MinMaxVizsgalo(mInfo, ertek);
                    if (uzenet != string.Empty) break;
                    uzenet = SzamKotelezo(mInfo, ertek); break;
                case 14://óra,perc
                    string soraPerc = Altalanos.Konv_string(ertek).ToString();
                    soraPerc = szamJegyTorlo(soraPerc, true, false);
                    if (soraPerc.Length != 0)
                    { uzenet = "Nem megfelelő karakter! "; break; }
                    uzenet = SzamVizsgalo(Altalanos.Konv_string(ertek), 2);
                    if (uzenet != string.Empty) break;
                    uzenet = MinMaxVizsgalo(mInfo, ertek);
                    if (uzenet != string.Empty) break;
                    uzenet = SzamKotelezo(mInfo, ertek); break;
                case 15://pecni
                    string soPecni= Altalanos.Konv_string(ertek).ToString();
                    soPecni = szamJegyTorlo(soPecni, true, false);
                    if (soPecni.Length != 0)
                    { uzenet = "Nem megfelelő karakter! "; break; }
                    uzenet = SzamVizsgalo(Altalanos.Konv_string(ertek), 2);
                    if (uzenet != string.Empty) break;
                    uzenet = MinMaxVizsgalo(mInfo, ertek);
                    if (uzenet != string.Empty) break;
                    uzenet = SzamKotelezo(mInfo, ertek); break;
                case 2: break; //nem ide, mert itt nem változó adat
                case 7: break;//image, csak ideiglenesen
                case 13: break;//egyenlet, csak ideiglenesen  nem ide, mert itt nem változó adat
                case 17://fkmezo
                    if (mInfo.Kotelezo && Altalanos.Konv_int(ertek)==-1)
                        uzenet = "A mező kitöltése kötelező."; break;
                default: uzenet="Ismeretlen mezőtípus";break;
                }
                
                if (uzenet!=string.Empty)
                    uzenet = "("+mInfo.MezoLeiras+") "+ uzenet ;
                return uzenet; }
            catch (Exception ex) {
                uzenet = ex.Message.ToString();
                return uzenet; 
            }
        }
        
        /// <summary>Elindítja a főablakban, vagy fomenu-ben, lapkodja változójában megadhatóval tudunk vizsgálatot végezni</summary>
        /// <param name="intid">Intézménykód.</param>
        /// <param name="lapid">Adatlapkód.</param>
        /// <param name="fomenu">fomenu, hogy azt is zárjuk.</param>
        /// <returns>True vagy false, hogy minden oké volt.</returns>
        public static bool AdatlapVizsgalat(int intid, int lapid, frm_Fomenu fomenu)
        {
            try { 
                fomenu.HibaListaBezaras();
                frm_VizsgFolyamat xx = new frm_VizsgFolyamat(intid, lapid, fomenu);
                xx.ShowDialog(fomenu);
                bool hibatlan = xx.Vizsgalat.Hibatlan;
                bool megszakitas = xx.Vizsgalat.Megszakitas;
                xx.Dispose();
                if (hibatlan)
                {
                    Uzen.Info("A vizsgálat nem talált hibát.");
                    return true;
                }
                else if (!megszakitas)
                {
                    fomenu.mnuHibaLista_Click(null, null);
                    Uzen.Info("A vizsgálat hibákat talált.");
                    return false;
                }
                Uzen.Figyelmeztet("A vizsgálat megszakítva.");
                return false;
            }
            catch (Exception ex) { Uzen.Hiba(ex.Message);return false; }
            
        }

        /// <summary>A tiltott mezőkben nem lehet adat, ha van akkor hibát fog jelezni. 
        /// A tiltottakon mindig ott kell lenne a kód, hogy a fel tudják tölteni a többieket rá. 
        /// Ha nulllal térnek vissza akkor is jó, de ha van érték, akkor csak ugyanazt az értéket tartalmazhatják, amit itt bent levő kód.</summary>
        /// <param name="vizsgalat">Contextust adja át: 
        /// Intézmény id, Lapkód, Táblanév, Kirajzolt form, csak a lapkód és a táblanév változik menet közben!.</param>
        /// <returns>True vagy False</returns>
        public bool TiltottMezoEllenorzes(Vizsgalatok vizsgalat)
        {
            bool result = true;
            DB db = new DB();
            try
            {
                int lapkod = vizsgalat.Lapkod;
                string tablaNev = vizsgalat.TablaNev;

                string tablaN = string.Empty;
                int sorSzam = 0;
                string busMezok;
                string mezoNev;

                string[] tablak;
                //ha csak egy adatlap van kijelölve akkor,
                if (lapkod > 0)
                {
                    string[] strings = { AdatlapMuveletek.AdatLapTipusNev(AdatlapMuveletek.AdatLapTipusSzam(lapkod)) };
                    tablak = strings;
                }
                //ha minden adatlapon futtatunk
                else
                    tablak = "sta1int,sta2kar,sta3kep,sta4tag,sta4tagokl".Split(",".ToCharArray());

                foreach (string tablAnev in tablak)
                {
                    busMezok = string.Empty;
                    mezoNev = string.Empty;
                    tablaN = string.Empty;
                    string sql = "Select TablaNev, Mezonev from Tip_" + tablAnev + " where (Tipus=2 or IdeiglTilt=true) ";
                    if (tablaNev != "") sql = sql + " and Tablanev='" + SqlSzoveg(tablaNev) + "'";
                    sql += " order by TablaNev,mid(Mezonev,4,3)";
                    DataTable ase = db.ListaStrSql(sql);
                    foreach (DataRow dr in ase.Rows)
                    {
                        sorSzam = Altalanos.Konv_int(dr["Mezonev"].ToString().Substring(1, 2));
                        //ha azonos a mező neve és a tábla neve is, akkor a sorszámot hozzáadjuk a listához
                        if (mezoNev == dr["Mezonev"].ToString().Substring(3, 3) && tablaN == dr["TablaNev"].ToString())
                        {
                            if (busMezok != "") busMezok += ",";

                            busMezok += sorSzam.ToString();
                        }
                        else //ha viszont mégsem teljesül akkor hibát dobunk amennyiben van az elemeknek valami tartalma.
                        {
                            if (busMezok != String.Empty)
                            {
                                sql = "select int_id, l_id, s_id from " + tablaN + " where s_id in (";
                                sql += busMezok;
                                sql += ") and ";
                                sql += mezoNev;
                                sql += " >0";
                                if (lapkod > -1)
                                    sql += " and l_id=" + lapkod.ToString();

                                DataTable rs = db.ListaStrSql(sql);
                                foreach (DataRow dr2 in rs.Rows)
                                {
                                    string kod = "9999";
                                    bool rSPerJ = true;
                                    int intId = Altalanos.Konv_int(dr2["int_id"]);
                                    string lapId = dr2["l_id"].ToString();
                                    string err = "(" + (tablaN.Substring(4, tablaN.Length - 4)).TrimStart('0') + "," +
                                        dr2["s_id"].ToString() + "," + (mezoNev.Substring(1, 2)).TrimStart('0') + ")";
                                    HibaLista.HibaMent(kod, rSPerJ, intId, lapId, err, tablaN, "Tiltott cellában nem lehet adat!");
                                    GlobHiba.LapszamGyujto(ref vizsgalat.hibasLapok, lapId);
                                    vizsgalat.Hibak++; result = false;
                                }
                            }
                            //a kövi tábla mező nevét kell meghatároznunk
                            tablaN = dr["TablaNev"].ToString();
                            mezoNev = dr["Mezonev"].ToString().Substring(3, 3);
                            busMezok = sorSzam.ToString();
                            vizsgalat.AktLepesNev = "g" + "9999" + ":" + tablaN + mezoNev;
                            vizsgalat.AktLepesSzam++;
                        }
                    }
                    if (ase.Rows.Count > 0)
                    {
                        sql = "select int_id, l_id, s_id from " + tablaN + " where s_id in (";
                        sql += busMezok;
                        sql += ") and ";
                        sql += mezoNev;
                        sql += " >0";
                        if (lapkod > -1)
                            sql += " and l_id=" + lapkod.ToString();

                        DataTable rs = db.ListaStrSql(sql);
                        foreach (DataRow dr2 in rs.Rows)
                        {
                            string kod = "9999";
                            bool rSPerJ = true;
                            int intId = Altalanos.Konv_int(dr2["int_id"]);
                            string lapId = dr2["l_id"].ToString();
                            string err = "(" + (tablaN.Substring(4, tablaN.Length - 4)).TrimStart('0') + "," +
                                dr2["s_id"].ToString() + "," + (mezoNev.Substring(1, 2)).TrimStart('0') + ")";
                            HibaLista.HibaMent(kod, rSPerJ, intId, lapId, err, tablaN, "Tiltott cellában nem lehet adat!");
                            GlobHiba.LapszamGyujto(ref vizsgalat.hibasLapok, lapId);
                            vizsgalat.Hibak++; result = false;
                        }
                    }
                }
                vizsgalat.SikeresVizsgalat = true;
            }
            catch (Exception e)
            {
                result = false;
                if (e is ThreadAbortException) vizsgalat.Megszakitas = true;
                else Uzen.Hiba(e.Message, ToString());
            }
            finally
            {
                db.CloseConn();
            }
            return result;
        }

        //***********************************************************************************
        /// <summary>Segedurlapot tölti fel a xml-ben levőnek megfelelően a segéd form változóit</summary>
        /// <param name="TablaNev">Sta1Int, stb...</param>
        /// <returns>Sikeres-e a feltöltés, vagy hiba adódott.</returns>
        public static ParameterLista SegedUrlapTipFeltoltes(string TablaNev)
        {
            try
            {
                ParameterLista pl = new ParameterLista();
                DB _db = new DB();

                int index = -1;
                string sql = "SELECT * FROM ne_tip_gumimezok where TablaNev='" + SqlSzoveg(TablaNev) + "'";
                DataTable Ltip = _db.ListaStrSql(sql);
                MezoInfo MI;
                foreach (DataRow dr in Ltip.Rows)
                {
                    index++;
                    MI = new MezoInfo((bool)dr["Engedelyezett"] && !(bool)dr["IdeiglTilt"], (bool)dr["Kotelezo"],
                                    (short)dr["Tipus"],
                                        (int)dr["MinErtek"], (int)dr["MaxErtek"], dr["MezoLeiras"].ToString(),
                                        (bool)dr["IdeiglTilt"], (short)dr["VizsgCsoport"]);
                    pl.Add(new Parameter(dr["VezElemNev"].ToString(), MI));
                }
                return pl;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return null;
            }

        }


        /// <summary>Visszaadja, hogy a segedUrlap vezerlőelemei megfelelnek-e a megkapott tip_ne_gumimezok által előírt szabályoknak.</summary>
        /// <param name="urlap">Az ellenőrizendő urlapForm</param>
        /// <param name="pLista">XMLből feltöltött paraméterlista</param>
        /// <returns>Megfelelő-e az urlap.</returns>
        public static bool SegedUrlapVezElemEllenorzes(Form urlap, ParameterLista pLista)
        {
            return SegedUrlapVezElemEllenorzes(urlap, pLista, -1, true);
        }

        /// <summary>Visszaadja, hogy a segedUrlap vezerlőelemei megfelelnek-e a megkapott tip_ne_gumimezok által előírt szabályoknak.</summary>
        /// <param name="urlap">Az ellenőrizendő urlapForm</param>
        /// <param name="pLista">XMLből feltöltött paraméterlista</param>
        /// <param name="vezElemCsoport">Ha -1 akkor nem fogja szűrni özött egyik elem típusát sem. Ha nem az akkor ezzel az ellenőrzési csoporttal rendelkezőket fogja mindig kitölteni.</param>
        /// <param name="uzenetAblak">Ha megjelenik valamilyen üzenetablak akkor azt megjelenítse-e.</param>
        /// <returns>Megfelelő-e az urlap.</returns>
        public static bool SegedUrlapVezElemEllenorzes(Form urlap, ParameterLista pLista, short vezElemCsoport,
                                                       bool uzenetAblak)
        {
            try
            {
                MezoInfo mezoInfo;
                string hibaUzenet = string.Empty;
                string uzenetSec;
                Control kontrolElem = null;
                object ertek = null;
                for (int i = 0; i < pLista.Count; i++)
                {
                    mezoInfo = (MezoInfo) pLista[i].Ertek;
                    kontrolElem = Altalanos.VezElemVissza(pLista[i].Nev, urlap);
                    if (kontrolElem is Tbx_string)
                        ertek = ((Tbx_string) kontrolElem).Ertek;
                    else if (kontrolElem is Cbx_int)
                        ertek = ((Cbx_int) kontrolElem).Ertek;
                    else if (kontrolElem is Cbx_short)
                        ertek = ((Cbx_short) kontrolElem).Ertek;
                    else if (kontrolElem is Cbx_string_beir)
                        ertek = ((Cbx_string_beir) kontrolElem).Ertek;
                    else if (kontrolElem is Chk_bool)
                        ertek = ((Chk_bool) kontrolElem).Ertek;
                    else
                        Uzen.Hiba("Ismeretlen vezérőelem típus validáció");
                    if (
                        vezElemCsoport == -1 || (
                        vezElemCsoport > -1 && mezoInfo.VizsgCsoport == vezElemCsoport
                        )
                        )
                    {
                        uzenetSec = MezoEllenorzes(mezoInfo, ertek);
                        if (uzenetSec != string.Empty)
                            hibaUzenet += uzenetSec + '\r';
                    }
                }
                if (hibaUzenet != string.Empty)
                {
                    if (uzenetAblak)
                        Uzen.Hiba(hibaUzenet);
                    return false;
                }
                //minden vezerlőelem rendben
                return true;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return false;
            }
        }
 

        /// <summary>Segedurlapot tölti fel a xml-ben levőnek megfelelően a segéd form változóit</summary>
        /// <param name="urlap">A form amire a letiltásokat végrehajtja</param>
        /// <param name="pLista">Paraméterlista (SegedUrlapTipFeltoltessel kell legenerálni (xml))</param>
        /// <returns>Sikeres-e a feltöltés, vagy hiba adódott.</returns>
        public static bool VezElemEngedelyezes(Form urlap, ParameterLista pLista, bool nullaLatszik)
        {
            try
            {
                MezoInfo mezoInfo;
                Control kontrolElem = null;
                for(int i=0;i<pLista.Count;i++) 
                {
                    mezoInfo = (MezoInfo)pLista[i].Ertek;
                    kontrolElem = Altalanos.VezElemVissza(pLista[i].Nev, urlap);

                    Color cellaHatter = PrgParameterek.Szin_CellaHatter; //alapból
                    Color cellaHatterBetu = PrgParameterek.Szin_UrlapFelirat;
                    if (!mezoInfo.Engedelyezett)
                    {
                        kontrolElem.TabStop = false;
                        if (mezoInfo.IdeiglenesenTiltott)
                        {
                            cellaHatter = PrgParameterek.Szin_CellaIdeiglTiltott;
                            cellaHatterBetu = PrgParameterek.Szin_CellaIdeiglTiltottFelirat;
                        }
                        else if (mezoInfo.Tipus == 1)//számítási mező     
                        {
                            cellaHatter = PrgParameterek.Szin_CellaOsszesito;
                            cellaHatterBetu = PrgParameterek.Szin_CellaOsszesitoFelirat;
                        }
                        else
                        {
                            cellaHatter = PrgParameterek.Szin_CellaTiltott;
                            cellaHatterBetu = PrgParameterek.Szin_CellaTiltottFelirat;
                        }
                    }
                    else
                        kontrolElem.TabStop = true;

                    if (kontrolElem is Tbx_string)
                    {
                        ((Tbx_string)kontrolElem).ReadOnly = !mezoInfo.Engedelyezett;
                        ((Tbx_string)kontrolElem).BackColor = cellaHatter;
                        ((Tbx_string)kontrolElem).ForeColor = cellaHatterBetu;
 
                        //nullások  kijelzése
                        if (!nullaLatszik && ((Tbx_string)kontrolElem).Ertek == "0")
                            ((Tbx_string)kontrolElem).Ertek = string.Empty;
                    }
                    else if (kontrolElem is Cbx_int)
                    {
                        ((Cbx_int)kontrolElem).ReadOnly = !mezoInfo.Engedelyezett;
                        ((Cbx_int)kontrolElem).BackColor = cellaHatter;
                        ((Cbx_int)kontrolElem).ForeColor = cellaHatterBetu;
                    }
                    else if (kontrolElem is Cbx_int_szamsor)
                    {
                        ((Cbx_int_szamsor)kontrolElem).ReadOnly = !mezoInfo.Engedelyezett;
                        ((Cbx_int_szamsor)kontrolElem).BackColor = cellaHatter;
                        ((Cbx_int_szamsor)kontrolElem).ForeColor = cellaHatterBetu;
                    }
                    else if (kontrolElem is Cbx_short)
                    {
                        ((Cbx_short)kontrolElem).ReadOnly = !mezoInfo.Engedelyezett;
                        ((Cbx_short)kontrolElem).BackColor = cellaHatter;
                        ((Cbx_short)kontrolElem).ForeColor = cellaHatterBetu;
                    }
                    else if (kontrolElem is Cbx_string_beir)
                    {
                        ((Cbx_string_beir)kontrolElem).ReadOnly = !mezoInfo.Engedelyezett;
                        ((Cbx_string_beir)kontrolElem).BackColor = cellaHatter;
                        ((Cbx_string_beir)kontrolElem).ForeColor = cellaHatterBetu;
                    }
                    else if (kontrolElem is Chk_bool)
                        ((Chk_bool)kontrolElem).ReadOnly = !mezoInfo.Engedelyezett;
                    else
                        Uzen.Hiba("Ismeretlen vezérlőelem típus engedélyezés" );
                }
                return true;
            }
            catch (Exception ex)
            {
                Uzen.Hiba(ex.Message);
                return false;
            }
        }
    }
}
