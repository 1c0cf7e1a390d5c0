using System;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.IO;


namespace zalvivik.Komponensek
{
	/// <summary>
	/// Az adatbázis elérését biztosító osztály.
	/// </summary>
	public class DBHallg : IDisposable
	{
		#region "Konstansok"
		/// <summary>
		/// Tájékozódási pont: a memóriában a DateTime értéknek ez a kezdőértéke
		/// </summary>
		public static DateTime DATUM_NINCS_KITOLTVE = DateTime.MinValue;
		/// <summary>
		/// Tájékozódási pont: a memóriában az egész típusú tárolóhelyek ezzel kezdődnek
		/// </summary>
		public const int NINCS_KITOLTVE = -1;
		#endregion

		#region "Attribútumok"
		/// <summary>
		/// Az adatbáziskezelő-rendszerhez történő csatlakozást reprezentáló <c>OleDbConnection</c> objektum
		/// </summary>
		protected OleDbConnection conn;
		/// <summary>
		/// Az adatbáziskezelő-rendszerhez történő csatlakozás mellett elindított tranzakciót reprezentáló <c>OleDbTransaction</c> objektum
		/// </summary>
		protected OleDbTransaction tran;

		protected static string wtbNev = "fs08_Hallgatoi.mdb";
		#endregion

		#region "Konstruktorok"
		/// <summary>
		/// Az osztály példányosítása közben átadott adatok alapján inicializálja a <c>conn</c> attribútumot,
		/// azaz az adatbáziskezelő-rendszerhez történő csatlakozást
		/// </summary>
		public DBHallg(String eleresiUt)
		{
			String rendszerLeiroAdatbazis = "Provider=Microsoft.Jet.OLEDB.4.0;";
			rendszerLeiroAdatbazis = rendszerLeiroAdatbazis + "Data Source=" + eleresiUt + ";";
			rendszerLeiroAdatbazis = rendszerLeiroAdatbazis + "Jet OLEDB:Database Password=" + BazisPwd(true) + ";";
			conn = new OleDbConnection(rendszerLeiroAdatbazis);
		}
		#endregion

		#region "Privát metódusok"

		internal static string Config = Altalanos.PrgHely + "\\fs08kl.cfg";
		#endregion

		#region "Publikus metódusok"
		
		/// <summary>
		/// Megvizsgálja, hogy elérhető-e a rendszerparamétereket tartalmazó adatbázis
		/// </summary>
		/// <returns>igaz vagy hamis értéket</returns>
		public static bool BazisElerheto(String eleresiUt)
		{
			try
			{
				OleDbConnection conn;
				String rendszerLeiroAdatbazis = "Provider=Microsoft.Jet.OLEDB.4.0;";
				rendszerLeiroAdatbazis = rendszerLeiroAdatbazis + "Data Source=" + eleresiUt + ";";
				rendszerLeiroAdatbazis = rendszerLeiroAdatbazis + "Jet OLEDB:Database Password=" +
					BazisPwd(false) + ";";
				conn = new OleDbConnection(rendszerLeiroAdatbazis);
				conn.Open();
				conn.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Tisztító metódusnak is mondhatnánk: lezárja az esetlegesen meghagyott adatbáziskapcsolatot
		/// és elengedi a kapcsolatot reprezentáló objektumot, és persze a tranzakciót is, ha létezik
		/// </summary>
		public void Dispose()
		{
			if (tran != null)
			{
				TranzakcioRollback();
			}
			if (conn != null)
			{
				conn.Dispose();
			}
		}

		private static string BazisPwd(bool configHiba)
		{
			string Hiba = "Hiányzó rendszerparaméter!";
			try
			{
				if (File.Exists(Config))
				{
					FileStream Be = File.OpenRead(Config);
					byte[] b = new byte[Be.Length];
					Be.Read(b, 0, (int) Be.Length); Be.Close();
					string pwd = Crypto.Decrypt(b, Crypto.Kulcs, Crypto.Vektor);
					return pwd;
				}
				else
				{
					if (configHiba) { Uzen.Hiba(Hiba); Application.Exit(); }
					return string.Empty;
				}
			}
			catch (Exception ex) { Uzen.Hiba(ex.Message); Uzen.Hiba(Hiba); Application.Exit(); return string.Empty; }
		}
		/// <summary>
		/// el van mentve a paraméterként átadott jelszó a megfelelő állományba
		/// </summary>
		/// <param name="Szoveg">A paraméterként átadott jelszó</param>
		public void BazisMent(string Szoveg)
		{
			try
			{
				FileStream Ki = File.Create(Config);
				byte[] b = Crypto.Encrypt(Szoveg, Crypto.Kulcs, Crypto.Vektor);
				Ki.Write(b, 0, b.Length);
				Ki.Flush(); Ki.Close();
			}
			catch (Exception ex) { Uzen.Hiba(ex.Message); }
		}
		/// <summary>
		/// Nyitva hagy egy kapcsolatot az adatbázis felé
		/// </summary>
		public void OpenConn()
		{
			if (conn.State == ConnectionState.Broken)
			{
				conn.Close();
			}

			if (conn.State == ConnectionState.Closed)
			{
				conn.Open();
			}
		}
		/// <summary>
		/// Lezárja az adatbázis felé nyujtott kapcsolatot, ha nyitva volt,
		/// ámde csak akkor, ha nincs a kapcsolaton elindítva tranzakció
		/// </summary>
		public void CloseConn()
		{
			if ((tran == null) && ((conn.State != ConnectionState.Closed)))
			{
				conn.Close();
			}
		}
		/// <summary>
		/// Visszaadja az osztályba beérkezett adatok alapján létrejött adatbázisbeli kapcsolatot,
		/// felparaméterezetten
		/// </summary>
		/// <returns></returns>
		public OleDbConnection GetConn()
		{
			return conn;
		}
		/// <summary>
		/// Megkezdi a tranzakciót; beállítja a <c>Transaction</c> attribútumot 
		/// </summary>
		public void TranzakcioKezd()
		{
			OpenConn();
			tran = conn.BeginTransaction();
		}
		/// <summary>
		/// Befejezi a tranzakciót és véglegessé is válnak az azóta végrehajtott parancsok
		/// utána lezárja az adatbáziskapcsolatot
		/// </summary>
		public void TranzakcioCommit()
		{
			try
			{
				tran.Commit();
				tran = null;
			}
			finally
			{
				conn.Close();
			}
		}
		/// <summary>
		/// Befejezi a tranzakciót és megszünteti az azóta végrehajtott parancsok 
		/// utána lezárja az adatbáziskapcsolatot
		/// </summary>
		public void TranzakcioRollback()
		{
			try
			{
				if (conn != null && conn.State != ConnectionState.Closed)
				{
					tran.Rollback();
				}
				tran = null;
			}
			finally
			{
				if (conn.State != ConnectionState.Closed)
				{
					conn.Close();
				}
			}
		}

		/// <summary>
		/// Létrehoz egy a paraméterként átadott attribútumai alapján konfigurált OleDbCommand objektumpéldányt
		/// </summary>
		/// <param name="taroltEljaras">Tárolt eljárás neve</param>
		/// <param name="parameterek">Parancs paraméterei</param>
		/// <returns></returns>
		protected OleDbCommand ParancsEpito(string taroltEljaras, ParameterLista parameterek)
		{
			OleDbCommand parancs = new OleDbCommand(taroltEljaras, conn);
			parancs.CommandType = CommandType.StoredProcedure;
			//Ha indult már tranzakció, akkor a tranzakció jellemzőit rendeljük hozzá a parancshoz
			if (tran != null)
			{
				parancs.Transaction = tran;
			}
			//Ha parancshoz hozzá kell adni paramétereket, akkor ezt itt meg is tesszük:
			if (parameterek != null)
			{                
				foreach (Parameter param in parameterek)
				{
					parancs.Parameters.Add("@" + param.Nev, param.Ertek);
				}
			}
			return parancs;
		}

		/// <summary>
		/// Lefuttat egy nem lekérdező tárolt eljárást paraméterezés nélkül, a kapcsolatot megnyitja, lefuttatja, és le is zárja
		/// </summary>
		/// <param name="tarolEljaras">Lefuttatandó tárolt eljárás jele</param>
		public void Futtat(string tarolEljaras)
		{
			OpenConn();
			try
			{
				//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak), paraméterek nélkül:
				OleDbCommand parancs = this.ParancsEpito(tarolEljaras, null);
				//lefuttatjuk:
				parancs.ExecuteNonQuery();
			}
			finally
			{
				CloseConn();
			}
		}

		/// <summary>
		/// Lefuttat egy nem lekérdező tárolt eljárást paraméterezéssel, a kapcsolatot megnyitja, lefuttatja,
		/// és le is zárja
		/// </summary>
		/// <param name="tarolEljaras">Lefuttatandó tárolt eljárás jele</param>
		/// <param name="parameterek">A tárolt eljáráshoz szükséges paraméterek</param>
		public void Futtat(string tarolEljaras, ParameterLista parameterek)
		{
			OpenConn();
			//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak), paraméterekkel:
			OleDbCommand parancs = this.ParancsEpito(tarolEljaras, parameterek);
			parancs.ExecuteNonQuery();
			CloseConn();
		}

		/// <summary>
		/// Lefuttat egy nem lekérdező Sql szöveget paraméterezés nélkül, a kapcsolatot megnyitja, lefuttatja, és le is zárja
		/// </summary>
		/// <param name="StrSql">Lefuttatandó Sql szöveg</param>
		public void FuttatStrSql(string StrSql)
		{
			OpenConn();
			//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak), paraméterek nélkül:
			OleDbCommand parancs = new OleDbCommand(StrSql, conn, tran);
			//lefuttatjuk:
			parancs.ExecuteNonQuery();
			CloseConn();
		}
		/// <summary>
		/// Lefuttat egy nem lekérdező sql szöveget paraméterezésnélkül, a kapcsolatot megnyitja, lefuttatja,
		/// és utána nyitva is hagyja!!!
		/// </summary>
		/// <param name="StrSql">Lefuttatandó Sql szöveg</param>
		/// <param name="folyKapcsolat">A metódus futásakor érvényes legyen-e a csak explicit módon 
		/// (OpenConn és CloseConn) kezelt kapcsolat oly módon, hogy a metódus futásakor ne zárjuk le,
		/// és a futás után se nyissuk ki a kapcsolatot. Arra feltétlenül való ez a mező, ha már nyitva van
		/// a kapcsolat, hogy ne zárjuk le a metódus futásakor.</param>
		public void FuttatStrSql(string StrSql, Boolean folyKapcsolat)
		{
			if (!folyKapcsolat)
			{
				OpenConn();
			}
			//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak), paraméterek nélkül:
			OleDbCommand parancs = new OleDbCommand(StrSql, conn, tran);
			//lefuttatjuk:
			parancs.ExecuteNonQuery();
			if (!folyKapcsolat)
			{
				CloseConn();
			}
		}

		/// <summary>
		/// Lefuttat egy lekérdező tárolt eljárást paraméterezés nélkül, a kapcsolatot megnyitja, lefuttatja, 
		/// eredményét visszatérési értékként produkálja, és le is zárja a kapcsolatot
		/// Skaláris függvényekhez!
		/// </summary>
		/// <param name="tarolEljaras">Lefuttatandó tárolt eljárás jele</param>
		public object SkalarErtek(string tarolEljaras)
		{
			OpenConn();
			//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak), paraméterek nélkül:
			OleDbCommand parancs = this.ParancsEpito(tarolEljaras, null);
			//lefuttatjuk:
			object tmp = parancs.ExecuteScalar();
			CloseConn();
			return tmp;
		}

		/// <summary>
		/// Lefuttat egy lekérdező tárolt eljárást paraméterekkel, a kapcsolatot megnyitja, lefuttatja, eredményét visszatérési értékként produkálja,
		/// és le is zárja a kapcsolatot. Skaláris függvényekhez!
		/// </summary>
		/// <param name="tarolEljaras">Lefuttatandó tárolt eljárás jele</param>
		/// <param name="parameterek">A függvényhez szükséges paraméterek</param>
		public object SkalarErtek(string tarolEljaras, ParameterLista parameterek)
		{
			OpenConn();
			//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak):
			OleDbCommand parancs = this.ParancsEpito(tarolEljaras, parameterek);
			//lefuttatjuk:
			object tmp = parancs.ExecuteScalar();
			CloseConn();
			return tmp;
		}

		/// <summary>
		/// Lefuttat egy lekérdező Sql szöveget, a kapcsolatot megnyitja, lefuttatja,
		/// eredményét visszatérési értékként produkálja, és le is zárja a kapcsolatot, utána meg visszatérünk.
		/// Skaláris függvényekhez!
		/// </summary>
		/// <param name="StrSql"></param>
		public object SkalarErtekStrSQL(string StrSql)
		{
			OpenConn();
			//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak):
			OleDbCommand parancs = new OleDbCommand(StrSql, conn, tran);
			//lefuttatjuk:
			object tmp = parancs.ExecuteScalar();
			CloseConn();
			return tmp;
		}
		/// <summary>
		/// Lista létrehozása
		/// Adatleképző metódus: a <c>OleDbCommand</c> objektumot egyszerű adattábla-példánnyá alakítja, mely a visszatérési
		/// érték.
		/// </summary>
		/// <param name="teNev">Lefuttatandó tárolt eljárás jele</param>
		/// <returns>Adattábla</returns>
		public DataTable Lista(string teNev)
		{
			return Lista(teNev, null);
		}

		/// <summary>
		/// Lista létrehozása
		/// Paraméterezés esetén
		/// Adatleképző metódus: a <c>OleDbCommand</c> objektumot egyszerű adattábla-példánnyá alakítja, mely a visszatérési érték.
		/// </summary>
		/// <param name="tarolEljaras">Lefuttatandó tárolt eljárás jele</param>
		/// <param name="parameterek">A tárolt eljáráshoz szükséges paraméterek</param>
		/// <returns>Adattábla</returns>
		public DataTable Lista(string tarolEljaras, ParameterLista parameterek)
		{
			DataTable dt = new DataTable();
			//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak), paraméterekkel:
			OleDbCommand parancs = this.ParancsEpito(tarolEljaras, parameterek);
			//Ez a változó végzi az adatleképzést
			OleDbDataAdapter da = new OleDbDataAdapter(parancs);
			//a végeredményt a korábban létrehozott datatable-be ömlesztjük bele
			da.Fill(dt);
			return dt;
		}

		/// <summary>
		/// Sql-ben létrehozott lista létrehozása, azaz nem tárolt eljárásból
		/// Adatleképző metódus: a <c>OleDbCommand</c> objektumot egyszerű adattábla-példánnyá alakítja, mely a visszatérési érték.
		/// </summary>
		/// <param name="StrSql">Lefuttatandó Sql eljárás jele</param>
		/// <returns>Adattábla</returns>
		public DataTable ListaStrSql(string StrSql)
		{
			DataTable dt = new DataTable();
			//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak):
			OleDbCommand parancs = new OleDbCommand(StrSql, conn, tran);
			//Ez a változó végzi az adatleképzést
			OleDbDataAdapter da = new OleDbDataAdapter(parancs);
			//a végeredményt a korábban létrehozott datatable-be ömlesztjük bele
			da.Fill(dt); 
			return dt;
		}
		/// <summary>
		/// Sql-ben létrehozott lista létrehozása, amelyben nincs adat, csak tulajdonság (schema), azaz nem tárolt eljárásból
		/// Adatleképző metódus: a <c>OleDbCommand</c> objektumot egyszerű adattábla-példánnyá alakítja, mely a visszatérési érték.
		/// </summary>
		/// <param name="StrSql">Lefuttatandó Sql eljárás jele</param>
		/// <returns>üres Adattábla, amelyben csak tábla "álomról" van tudomásunk
		/// </returns>
		public DataTable ListaStrSqlSchema(string StrSql)
		{
			DataTable dt = new DataTable();
			//Létrehozunk egy parancsot (bejegyzését a tárolt eljárásnak):
			OleDbCommand parancs = new OleDbCommand(StrSql, conn, tran);
			//Ez a változó végzi az adatleképzést
			OleDbDataAdapter da = new OleDbDataAdapter(parancs);
			//a végeredményt a korábban létrehozott datatable-be ömlesztjük bele
			da.FillSchema(dt, System.Data.SchemaType.Mapped); 
			return dt;
		}

		/// <summary>
		/// Paraméterezés nélküli Listás
		/// Lista létrehozása, sorszámmal kiegészítve.
		/// Adatleképző metódus: a <c>OleDbCommand</c> objektumot egyszerű adattábla-példánnyá alakítja, mely a visszatérési érték.
		/// </summary>
		/// <param name="tarolEljaras">Lefuttatandó tárolt eljárás jele</param>
		/// <returns>Adattábla</returns>
		public DataTable ListaSorszammal(string tarolEljaras)
		{
			return ListaSorszammal(tarolEljaras, null);
		}

		/// <summary>
		/// Paraméterezott Listás
		/// Lista létrehozása, sorszámmal kiegészítve.
		/// Adatleképző metódus: a <c>OleDbCommand</c> objektumot egyszerű adattábla-példánnyá alakítja,
		/// mely a visszatérési érték.
		/// </summary>
		/// <param name="tarolEljaras">Lefuttatandó tárolt eljárás jele</param>
		/// <param name="parameterek">A tárolt eljáráshoz szükséges paraméterek</param>
		/// <returns>Adattábla</returns>
		public DataTable ListaSorszammal(string tarolEljaras, ParameterLista parameterek)
		{
			DataTable dt = Lista(tarolEljaras, parameterek);
			//A Sorszam oszlop DataColumn példánya
			DataColumn sorszam = new DataColumn("Sorszam", typeof(int));
			//Hozzáadjuk a DataTable objektumhoz az oszlopot:
			dt.Columns.Add(sorszam);
			//Végén feltöltjük egytől sorban rá a Sorszam-ot:
			for(int i = 0; i < dt.Rows.Count; i++)
			{
				dt.Rows[i]["Sorszam"] = i + 1;
			}
			return dt;
		}

		/// <summary>
		/// Visszater a változtatásokkal a beolvasott SQL_StrSQL alapján a nyitott
		///  datasetnek megfelelo tablanev segedtablaval
		/// </summary>				
		public void AdatMentes(string StrSQL, DataTable dt)
		{
			CultureInfo cItArchivElottiCulture = Thread.CurrentThread.CurrentCulture;
			try
			{
				CultureInfo cItAlapculture = (CultureInfo) Thread.CurrentThread.CurrentCulture.Clone();
				cItAlapculture.NumberFormat.NumberDecimalSeparator = ".";
				Thread.CurrentThread.CurrentCulture = cItAlapculture;
				OleDbDataAdapter da = new OleDbDataAdapter(StrSQL, GetConn());

				OleDbCommandBuilder cb = new OleDbCommandBuilder(da);
				foreach (DataColumn c in dt.Columns)
				{
					if (c.Expression != "")
					{
						c.Expression = "";
						c.ReadOnly = false;
					}
				}
				da.Update(dt);
				dt.Dispose();
			}
			catch (Exception E)
			{
				throw E;
			}
			finally
			{
				Thread.CurrentThread.CurrentCulture = cItArchivElottiCulture;
			}
		}
		#endregion
	}
}
