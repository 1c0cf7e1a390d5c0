/*
 * Opens the password-protected Jet database zalvivik.wtb in the Altalanos.PrgHely folder and
 * runs SQL on one OleDbConnection per instance. The password comes from the encrypted config file
 * and is decrypted with Crypto.Kulcs and Crypto.Vektor each time an instance is built. The command
 * helpers open the connection on demand and close it afterwards. The exception is while a
 * transaction from TranzakcioKezd is active: then the connection stays open and every new command
 * is enlisted in tran until TranzakcioCommit or TranzakcioRollback. Dispose rolls back an
 * unfinished transaction before releasing the connection.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using zalvivik.Komponensek;

namespace FS08_Bovito
{
	public class DB : IDisposable
	{
		/// <summary>
		/// Path of the encrypted password file, fixed when the class is first used.
		/// </summary>
		internal static string Config=Altalanos.PrgHely + "\\fs08kl.cfg";
		protected static string wtbNev="zalvivik.wtb";
		protected OleDbConnection conn = null;
		/// <summary>
		/// Set by TranzakcioKezd and cleared on a successful commit or on rollback. While it is
		/// set, CloseConn leaves the connection open and each command is created with it.
		/// </summary>
		protected OleDbTransaction tran = null;

		public DB()
		{	
			string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;";
			connStr += "Data Source=" + Altalanos.PrgHely + "\\" + wtbNev + ";";
			// If the config file is missing, BazisPwd shows an error and requests exit, and the
			// connection string gets an empty password.
			connStr += "Jet OLEDB:Database Password=" + BazisPwd(true) + ";";
			conn = new OleDbConnection(connStr);
		}

		/// <summary>
		/// Erőforrások felszabadítása
		/// </summary>
		public void Dispose() 
		{ 
			// Rollback comes first because it needs the connection still alive.
			if (tran != null) TranzakcioRollback();
			if (conn != null) conn.Dispose(); 
		}

		#region GetConfig
		/// <summary>
		/// configHiba decides whether a missing file is reported. With false, a missing file just
		/// yields an empty string. Application.Exit only asks the message loops to end, so
		/// execution continues and "" is returned.
		/// </summary>
		private static string BazisPwd(bool configHiba)
		{
			string hibaUzenet = "Hiányzó rendszerparaméter!";
			try
			{
				if (File.Exists(Config))
				{
					FileStream fs = File.OpenRead(Config);
					Byte[] bInput = new Byte[fs.Length];
					fs.Read(bInput, 0, (int)fs.Length);
					fs.Close();
					// The whole file is the ciphertext and is decrypted as bytes, not through the
					// string overload.
					return Crypto.Decrypt(bInput,Crypto.Kulcs,Crypto.Vektor);
				}
				else 
					if (configHiba)
				{
					MsgBox msg = new MsgBox(false,"Hiba!",hibaUzenet);
					msg.ShowDialog();
					Application.Exit();
				}
				return "";
			}
			catch (Exception ex)
			{
				// A read or decryption error shows the exception text, then the missing-parameter
				// message, and exits the same way.
				Uzen.Hiba(ex.Message);
				Uzen.Hiba(hibaUzenet);
				Application.Exit();
				return "";
			}
		}		
		#endregion

		#region Kapcsolat kezelése
		/// <summary>
		/// Nyitott adatkapcsolat lezárása (amennyiben létezik nyitott adatkapcsolat),
		/// az esetleges előző adatkapcsolat lezárása, és új nyitása
		/// </summary>
		public void OpenConn() 
		{ 			
			// A broken connection has to be closed before it can be reopened. An open connection
			// is left alone, so nested calls share it.
			if (conn.State == System.Data.ConnectionState.Broken) conn.Close();
			if (conn.State == System.Data.ConnectionState.Closed) conn.Open();
		}
		/// <summary>
		/// Nyitott adatkapcsolat lezárása, ha nem része egy tranzakciónak
		/// </summary>
		public void CloseConn() 
		{ 
			// Inside a transaction the connection has to stay open, because the transaction is
			// bound to it.
			if (tran==null && conn.State!=System.Data.ConnectionState.Closed) conn.Close(); 
		}
		/// <summary>
		/// Ha nincs kapcsolat, létrehozás, de nem nyitás, tranzakciókhoz kell
		/// </summary>
		/// <returns>Az aktuális adatkapcsolat</returns>
		public OleDbConnection GetConn() 
		{ return conn; }
		#endregion

		#region Tranzakció kezelése
		/// <summary>
		/// Tranzakció kezdése
		/// </summary>
		public void TranzakcioKezd() 
		{ 
			OpenConn();
			// Commands created from now on get tran, as OleDb requires while a transaction is
			// pending on the connection.
			tran = conn.BeginTransaction(); 
		}
		/// <summary>
		/// Tranzakció lezárása
		/// </summary>
		public void TranzakcioCommit() 
		{ 
			try
			{ 
				// Needs a prior TranzakcioKezd. tran is cleared only if Commit succeeds, but the
				// connection closes either way. After a failed commit, a later Rollback or Dispose
				// finds the connection closed, skips tran.Rollback and only clears tran.
				tran.Commit(); 
				tran=null; 
			}
			finally
			{
				conn.Close();				
			}
		}
		/// <summary>
		/// Tranzakcióban lévő műveletek visszagörgetése
		/// </summary>
		public void TranzakcioRollback() 
		{ 
			try
			{ 
				// Rollback is attempted only on a connection that is not closed. tran is cleared
				// in both cases.
				if (conn!=null && conn.State!=System.Data.ConnectionState.Closed) tran.Rollback(); 
				tran=null;
			}
			finally 
			{
				if (conn.State!=System.Data.ConnectionState.Closed) conn.Close();				
			}			
		}
		#endregion

		#region Futtat és Lekérdez kiegészítések
		/// <summary>
		/// Alapszintű futtatás, minden esetben létrehozza a szükséges paramétereket,
		/// végén lezárja a nyitott kapcsolatot
		/// </summary>
		/// <param name="StrSql">Végrehajtandó parancs</param>
		public void FuttatStrSql(string StrSql) 
		{
			OpenConn();
			try
			{
				OleDbCommand cmd = new OleDbCommand(StrSql, conn, tran);
				cmd.ExecuteNonQuery();
			}
			finally
			{
				CloseConn(); 
			}
		}
		/// <summary>
		/// Alapszintű futtatás, a másodlagos <paramref name="folyKapcsolat" /> paraméter
		/// megadásának hatására a kapcsolat nem záródik le a futtatás végén
		/// </summary>
		/// <param name="StrSql">Végrehajtandó parancs</param>
		/// <param name="folyKapcsolat">Hol akarjuk lezárni a nyitott kapcsolatot</param>
		public void FuttatStrSql(string StrSql, bool folyKapcsolat) 
		{
			// With folyKapcsolat true the caller owns the connection: it must already be open, and
			// it is left open.
			if (!folyKapcsolat) OpenConn();
			OleDbCommand cmd = new OleDbCommand(StrSql, conn, tran);
			cmd.ExecuteNonQuery();
			if (!folyKapcsolat) CloseConn();
		}
		/// <summary>
		/// Lekérdezés, a másodlagos <paramref name="folyKapcsolat" /> paraméter
		/// megadásának hatására a kapcsolat nem záródik le a futtatás végén
		/// </summary>
		/// <param name="StrSql">Végrehajtandó parancs</param>
		/// <param name="folyKapcsolat">Hol akarjuk lezárni a nyitott kapcsolatot</param>
		/// <returns>Rekordkészlet rekord mezőértéke változóban</returns>
		public object SkalarErtekStrSQL(string StrSql, bool folyKapcsolat) 
		{
			if (!folyKapcsolat) OpenConn();
			OleDbCommand cmd = new OleDbCommand(StrSql, conn, tran);
			// ExecuteScalar returns the first column of the first row, null when there is no row
			// and DBNull.Value for a database NULL.
			object ret = cmd.ExecuteScalar(); 
			if (!folyKapcsolat) CloseConn();
			return ret;
		}
		/// <summary>
		/// Lekérdezés, minden esetben létrehozza a szükséges paramétereket,
		/// végén lezárja a nyitott kapcsolatot
		/// </summary>
		/// <param name="StrSql">Végrehajtandó parancs</param>
		/// <returns>A feltételt kielégítő rekord első oszlopa</returns>
		public object SkalarErtekStrSQL(string StrSql) 
		{
			OpenConn();
			OleDbCommand cmd = new OleDbCommand(StrSql, conn, tran);
			object ret = cmd.ExecuteScalar(); 
			CloseConn();
			return ret;
		}	
		/// <summary>
		/// Lista lekérdezés, minden esetben létrehozza a szükséges paramétereket,
		/// végén lezárja a nyitott kapcsolatot
		/// </summary>
		/// <param name="StrSql">Végrehajtandó parancs</param>
		/// <returns>A feltételt kielégítő rekordkészlet memóriatáblában</returns>	
		public System.Data.DataTable ListaStrSql(string StrSql) 
		{	
			System.Data.DataTable dt = new System.Data.DataTable();	
			OleDbCommand comm = new OleDbCommand(StrSql, conn, tran);
			OleDbDataAdapter adap = new OleDbDataAdapter(comm);
			// There is no OpenConn here. Fill opens a closed connection itself and closes it
			// again, and it leaves an open one, such as a transaction's, open.
			adap.Fill(dt);		
			return dt;		
		}	
		/// <summary>
		/// Módosítás mentése
		/// </summary>
		/// <param name="StrSQL">Végrehajtandó parancs</param>
		/// <param name="dt">Változásokat tartalmazó memóriatábla referenciája</param>
		public void AdatMentes(string StrSQL, System.Data.DataTable dt)
		{			
			// The thread culture is swapped only for the save and is restored in finally, even on
			// failure.
			System.Globalization.CultureInfo oldci = System.Threading.Thread.CurrentThread.CurrentCulture;
			try
			{
				System.Globalization.CultureInfo newci = (System.Globalization.CultureInfo) 
					System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
				// A copy of the current culture with '.' as decimal separator, so culture-based
				// number formatting on this thread writes 3.5 rather than 3,5.
				newci.NumberFormat.NumberDecimalSeparator = ".";
				System.Threading.Thread.CurrentThread.CurrentCulture = newci;
				OleDbDataAdapter adap = new OleDbDataAdapter(StrSQL, GetConn());
				// The builder attaches itself to adap and derives the insert, update and delete
				// commands from the SELECT in StrSQL. That SELECT has to return a primary key or
				// unique column.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(adap);
				// Expression columns of the caller's table become ordinary writable columns before
				// the save, and the change stays on dt.
				foreach(System.Data.DataColumn dc in dt.Columns)
					if (dc.Expression != "")
					{
						dc.Expression="";
						dc.ReadOnly = false;
					}
                adap.Update(dt);
				// dt is disposed only after a successful Update.
				dt.Dispose();
			}
			catch (Exception ex)
			{
				// Errors are shown but not rethrown, so the caller cannot tell from this method
				// whether the save worked.
				Uzen.Hiba(ex.Message);
			}
			finally 
			{System.Threading.Thread.CurrentThread.CurrentCulture = oldci;}
		}
		#endregion
		#region ObjektumKeszites
		/// <summary>
		/// Az adott megnevezésű objektum elkészítése
		/// </summary>
		/// <param name="megnevezes">Létrehozandó objektum megnevezése</param>
		/// <param name="parancs">Létrehozó SQL parancs</param>		
		public void ObjektumKeszites(string megnevezes, string parancs)
		{
			// Runs the creating statement with the usual open and close.
			try { FuttatStrSql(parancs); } 
			catch (OleDbException e)
			{
				// Only this code is swallowed. Any other OleDbException becomes a plain Exception
				// naming megnevezes, and other exception types pass through unchanged.
				if (e.ErrorCode != -2147217900)	//objektum létezik
					throw new Exception("Hiba az objektum beszúrása közben (" + megnevezes + ")!");
			}
		}
		#endregion
	}
}
