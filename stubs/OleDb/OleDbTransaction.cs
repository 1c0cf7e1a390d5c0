/*
 * Stand-in for the Jet OLE DB provider: a local transaction on one connection, run as a deferred
 * SQLite transaction (BEGIN / COMMIT / ROLLBACK) on the connection's SQLite handle.
 */
using System;

namespace System.Data.OleDb
{
	public sealed class OleDbTransaction
	{
		private OleDbConnection kapcsolat;

		internal OleDbTransaction(OleDbConnection connection)
		{
			kapcsolat = connection;
			JetMotor.Parancs(connection, "BEGIN");
		}

		public void Commit()
		{
			Lezar("COMMIT");
		}

		public void Rollback()
		{
			Lezar("ROLLBACK");
		}

		private void Lezar(string parancs)
		{
			if (kapcsolat == null || kapcsolat.Tranzakcio != this)
				throw new InvalidOperationException("This OleDbTransaction has completed; it is no longer usable.");
			OleDbConnection k = kapcsolat;
			try
			{
				JetMotor.Parancs(k, parancs);
			}
			catch (OleDbException)
			{
				// SQLite may already have rolled the transaction back after an error
				if (parancs != "ROLLBACK") throw;
			}
			k.Tranzakcio = null;
			kapcsolat = null;
		}
	}
}
