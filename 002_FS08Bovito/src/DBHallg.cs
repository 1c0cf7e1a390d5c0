/*
 * Provides the same connection, transaction and command helpers as DB, but for fs08_hallgatoi.mdb
 * in the Altalanos.PrgHely folder. That file is opened without a database password and without
 * reading the config file. All calls of an instance share one OleDbConnection, which is opened
 * when needed and closed afterwards. A transaction from TranzakcioKezd keeps the connection open
 * and enlists every new command until commit or rollback. Dispose rolls back such a transaction
 * first.
 */
using System;
using System.Data.OleDb;

namespace FS08_Bovito
{
	public class DBHallg : IDisposable
	{
		protected static string mdbNev="fs08_hallgatoi.mdb";
		protected OleDbConnection conn = null;
		/// <summary>
		/// Non-null from TranzakcioKezd until a successful commit or a rollback. While it is set,
		/// CloseConn keeps the connection open.
		/// </summary>
		protected OleDbTransaction tran = null;

		public DBHallg()
		{	
			string connStr = "Provider=Microsoft.Jet.OLEDB.4.0;";
			connStr += "Data Source=" + Altalanos.PrgHely + "\\" + mdbNev + ";";
			// The connection is only created here, and the first helper call opens it.
			conn = new OleDbConnection(connStr);
		}

		/// <summary>
		/// Erőforrások felszabadítása
		/// </summary>
		public void Dispose() 
		{ 
			// Rolled back before the connection is released, because the rollback needs it.
			if (tran != null) TranzakcioRollback();
			if (conn != null) conn.Dispose(); 
		}

		#region Kapcsolat kezelése
		/// <summary>
		/// Nyitott adatkapcsolat lezárása (amennyiben létezik nyitott adatkapcsolat),
		/// az esetleges előző adatkapcsolat lezárása, és új nyitása
		/// </summary>
		public void OpenConn() 
		{ 			
			// Closing a broken connection allows a reopen. An already open one is reused as is.
			if (conn.State == System.Data.ConnectionState.Broken) conn.Close();
			if (conn.State == System.Data.ConnectionState.Closed) conn.Open();
		}
		/// <summary>
		/// Nyitott adatkapcsolat lezárása, ha nem része egy tranzakciónak
		/// </summary>
		public void CloseConn() 
		{ 
			// Keeps the connection open during a transaction, which would end if it closed.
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
			// Every command built after this line passes tran, which OleDb demands while the
			// transaction is pending.
			tran = conn.BeginTransaction(); 
		}
		/// <summary>
		/// Tranzakció lezárása
		/// </summary>
		public void TranzakcioCommit() 
		{ 
			try
			{ 
				// Needs TranzakcioKezd first. tran is cleared only on success, while the
				// connection closes in any case.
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
				// Skips tran.Rollback when the connection is already closed, as after a failed
				// commit, but still clears tran.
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
			// true means the caller has opened the connection and will close it.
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
			// null when no row matches, DBNull.Value for a NULL field.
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
			// Fill opens and closes a closed connection itself, and leaves an open one open.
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
			System.Globalization.CultureInfo oldci = System.Threading.Thread.CurrentThread.CurrentCulture;
			try
			{
				System.Globalization.CultureInfo newci = (System.Globalization.CultureInfo) 
					System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
				// Number formatting on this thread uses '.' during Update, and the old culture
				// returns in finally.
				newci.NumberFormat.NumberDecimalSeparator = ".";
				System.Threading.Thread.CurrentThread.CurrentCulture = newci;
				OleDbDataAdapter adap = new OleDbDataAdapter(StrSQL, GetConn());
				// Attaching the builder gives adap the insert, update and delete commands
				// generated from StrSQL.
				OleDbCommandBuilder cb = new OleDbCommandBuilder(adap);
				// Computed columns of the caller's table are made plain and writable before the
				// save.
				foreach(System.Data.DataColumn dc in dt.Columns)
					if (dc.Expression != "")
					{
						dc.Expression="";
						dc.ReadOnly = false;
					}
                adap.Update(dt);
				dt.Dispose();
			}
			catch (Exception ex)
			{
				// The error is shown and swallowed, and dt stays undisposed.
				Uzen.Hiba(ex.Message);
			}
			finally 
			{System.Threading.Thread.CurrentThread.CurrentCulture = oldci;}
		}
		#endregion
	}
}
