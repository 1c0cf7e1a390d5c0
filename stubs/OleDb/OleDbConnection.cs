/*
 * Stand-in for the Jet OLE DB provider: a connection to an Access database file, which here is a
 * SQLite file opened through Mono.Data.Sqlite. It reads the Jet connection string ("Provider=...;
 * Data Source=<path>;Jet OLEDB:Database Password=...;"), maps the backslashes of the path to '/'
 * (and finds the file regardless of letter case), refuses a missing file as Jet does, and checks the
 * password against the one the file holds in table __jet (no row: any password is taken).
 * SQLite handles are pooled, since the programs open and close a connection for nearly every
 * statement; a 30 s busy timeout lets connections of several threads take turns on the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbConnection : IDisposable
	{
		private string kapcsolatSzoveg = string.Empty;
		internal SqliteConnection Sqlite;
		internal OleDbTransaction Tranzakcio;
		private string utvonal;
		/// <summary>Size and time of each file as this process last left it (see Belyegez).</summary>
		private static readonly Dictionary<string, string> belyegek = new Dictionary<string, string>();

		public OleDbConnection(string connectionString)
		{
			kapcsolatSzoveg = connectionString ?? string.Empty;
		}

		private string DataSource
		{
			get { return Ertek("Data Source") ?? string.Empty; }
		}

		public ConnectionState State
		{
			get { return Sqlite != null ? ConnectionState.Open : ConnectionState.Closed; }
		}

		public void Open()
		{
			if (Sqlite != null)
				throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
			string fajl = Fajl(DataSource);
			if (fajl == null)
				throw new OleDbException("Could not find file '" + DataSource + "'.", OleDbException.Altalanos);
			lock (belyegek)
			{
				// a pooled handle may still point to a file that has since been replaced
				string regi;
				if (belyegek.TryGetValue(fajl, out regi) && regi != Belyeg(fajl))
					SqliteConnection.ClearAllPools();
			}
			SqliteConnection sc = new SqliteConnection("Data Source=" + fajl + ";FailIfMissing=True;Pooling=True");
			try
			{
				sc.Open();
				Sqlite = sc;
				utvonal = fajl;
				JetMotor.Parancs(this, "PRAGMA busy_timeout=30000");
				object jelszo = JetMotor.Jelszo(this);
				string megadott = Ertek("Jet OLEDB:Database Password") ?? string.Empty;
				if (jelszo != null && (string)jelszo != megadott)
					throw new OleDbException("Not a valid password.", OleDbException.HibasJelszo);
			}
			catch (Exception)
			{
				Sqlite = null;
				sc.Dispose();
				throw;
			}
		}

		public void Close()
		{
			if (Sqlite == null) return;
			Tranzakcio = null;
			SqliteConnection sc = Sqlite;
			Sqlite = null;
			sc.Dispose();
			Belyegez();
		}

		public void Dispose()
		{
			Close();
		}

		public OleDbTransaction BeginTransaction()
		{
			if (Sqlite == null)
				throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is Closed.");
			if (Tranzakcio != null)
				throw new InvalidOperationException("OleDbConnection does not support parallel transactions.");
			OleDbTransaction t = new OleDbTransaction(this);
			Tranzakcio = t;
			return t;
		}

		/// <summary>
		/// Notes the file's size and write time after this process used it. Open compares them and
		/// drops the pooled SQLite handles when the file was changed or replaced from outside.
		/// </summary>
		internal void Belyegez()
		{
			if (utvonal == null) return;
			lock (belyegek)
				belyegek[utvonal] = Belyeg(utvonal);
		}

		private static string Belyeg(string fajl)
		{
			FileInfo fi = new FileInfo(fajl);
			return fi.Exists ? fi.Length + ":" + fi.LastWriteTimeUtc.Ticks : "";
		}

		/// <summary>Value of a connection string key, or null.</summary>
		private string Ertek(string kulcs)
		{
			foreach (string resz in kapcsolatSzoveg.Split(';'))
			{
				int e = resz.IndexOf('=');
				if (e < 0) continue;
				if (string.Equals(resz.Substring(0, e).Trim(), kulcs, StringComparison.OrdinalIgnoreCase))
				{
					string v = resz.Substring(e + 1).Trim();
					if (v.Length > 1 && (v[0] == '"' || v[0] == '\'') && v[v.Length - 1] == v[0])
						v = v.Substring(1, v.Length - 2);
					return v;
				}
			}
			return null;
		}

		/// <summary>
		/// The file named by a Jet path: backslashes become '/', and where the name differs only in
		/// letter case from a file on disk, that file. Null if there is none.
		/// </summary>
		internal static string Fajl(string ut)
		{
			if (string.IsNullOrEmpty(ut)) return null;
			ut = ut.Replace('\\', '/');
			while (ut.Contains("//")) ut = ut.Replace("//", "/");
			if (File.Exists(ut)) return ut;
			string[] reszek = ut.Split('/');
			string akt = ut.StartsWith("/") ? "/" : ".";
			for (int i = 0; i < reszek.Length; i++)
			{
				if (reszek[i].Length == 0) continue;
				string kov = Path.Combine(akt, reszek[i]);
				bool utolso = i == reszek.Length - 1;
				if (!(utolso ? File.Exists(kov) : Directory.Exists(kov)))
				{
					if (!Directory.Exists(akt)) return null;
					kov = null;
					foreach (string bejegyzes in utolso ? Directory.GetFiles(akt) : Directory.GetDirectories(akt))
						if (string.Equals(Path.GetFileName(bejegyzes), reszek[i], StringComparison.OrdinalIgnoreCase))
						{
							kov = bejegyzes;
							break;
						}
					if (kov == null) return null;
				}
				akt = kov;
			}
			return File.Exists(akt) ? akt : null;
		}
	}
}
