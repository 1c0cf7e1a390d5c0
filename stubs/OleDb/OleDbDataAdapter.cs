/*
 * Stand-in for the Jet OLE DB provider: the data adapter and its command builder. Fill reads the
 * whole result of the select command (opening and closing the connection if it was closed) into a
 * DataTable with the .NET types Jet gives; FillSchema adds the columns with their types, NULL rules,
 * text sizes and primary key; Update writes back the added, modified and deleted rows of a table
 * with the INSERT / UPDATE / DELETE statements a command builder derives from the select command's
 * base table and its primary key (or unique index), as OleDbCommandBuilder does.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public sealed class OleDbDataAdapter
	{
		internal OleDbCommandBuilder Epito;

		public OleDbDataAdapter(OleDbCommand selectCommand)
		{
			SelectCommand = selectCommand;
		}

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
		}

		/// <summary>
		/// An internal field in this stub, whereas in System.Data.OleDb SelectCommand is a public
		/// property with a getter and a setter.
		/// </summary>
		internal OleDbCommand SelectCommand;

		public int Fill(DataTable dataTable)
		{
			return Kapcsolattal(() => Betolt(dataTable, JetMotor.Lekerdezes(SelectCommand)));
		}

		public int Fill(DataSet dataSet, string srcTable)
		{
			DataTable dt = dataSet.Tables.Contains(srcTable) ? dataSet.Tables[srcTable] : dataSet.Tables.Add(srcTable);
			return Fill(dt);
		}

		/// <summary>
		/// schemaType is ignored in this stub; the public FillSchema applies the adapter's table
		/// mappings for SchemaType.Mapped and does not apply them for SchemaType.Source.
		/// </summary>
		public DataTable FillSchema(DataTable dataTable, SchemaType schemaType)
		{
			Kapcsolattal(() =>
			{
				List<JetSemaOszlop> sema = JetMotor.Sema(SelectCommand);
				string[] nevek = Nevek(sema.ConvertAll(o => o.Nev).ToArray());
				List<DataColumn> oszlopok = new List<DataColumn>();
				for (int i = 0; i < sema.Count; i++)
				{
					DataColumn c = dataTable.Columns[nevek[i]];
					if (c == null)
					{
						c = new DataColumn(nevek[i], sema[i].Tipus);
						c.AllowDBNull = sema[i].NullLehet;
						if (sema[i].Meret > 0) c.MaxLength = sema[i].Meret;
						dataTable.Columns.Add(c);
					}
					oszlopok.Add(c);
				}
				string tabla = AlapTabla(sema, false);
				List<string> kulcs = tabla == null ? null : Kulcs(tabla);
				if (kulcs != null)
				{
					List<DataColumn> pk = new List<DataColumn>();
					foreach (string k in kulcs)
					{
						int i = sema.FindIndex(o => o.Tabla == tabla && string.Equals(o.Oszlop, k, StringComparison.OrdinalIgnoreCase));
						if (i < 0) { pk = null; break; }
						pk.Add(oszlopok[i]);
					}
					if (pk != null && pk.Count > 0) dataTable.PrimaryKey = pk.ToArray();
				}
				return 0;
			});
			return dataTable;
		}

		public int Update(DataTable dataTable)
		{
			List<DataRow> sorok = new List<DataRow>();
			foreach (DataRow r in dataTable.Rows)
				if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified || r.RowState == DataRowState.Deleted)
					sorok.Add(r);
			if (sorok.Count == 0) return 0;
			if (Epito == null)
				throw new InvalidOperationException("Update requires a valid UpdateCommand when passed DataRow collection with modified rows.");
			return Kapcsolattal(() => Visszair(dataTable, sorok));
		}

		#region Internals
		private OleDbConnection Kapcsolat
		{
			get
			{
				if (SelectCommand == null || SelectCommand.Connection == null)
					throw new InvalidOperationException("Fill: SelectCommand.Connection property has not been initialized.");
				return SelectCommand.Connection;
			}
		}

		/// <summary>Runs the work with the connection open, closing it again if it was closed.</summary>
		private int Kapcsolattal(Func<int> munka)
		{
			OleDbConnection k = Kapcsolat;
			bool nyitott = k.State == ConnectionState.Open;
			if (!nyitott) k.Open();
			try
			{
				return munka();
			}
			finally
			{
				if (!nyitott) k.Close();
			}
		}

		/// <summary>Unique column names, as DbDataAdapter makes them: x, x1, x2 ...</summary>
		private static string[] Nevek(string[] nevek)
		{
			string[] eredmeny = new string[nevek.Length];
			HashSet<string> volt = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < nevek.Length; i++)
			{
				string alap = string.IsNullOrEmpty(nevek[i]) ? "Expr" + (1000 + i) : nevek[i];
				string nev = alap;
				for (int k = 1; volt.Contains(nev); k++) nev = alap + k;
				volt.Add(nev);
				eredmeny[i] = nev;
			}
			return eredmeny;
		}

		private static int Betolt(DataTable dt, JetEredmeny e)
		{
			int n = e.Nevek.Length;
			if (n == 0) return 0;
			string[] nevek = Nevek(e.Nevek);
			DataColumn[] oszlopok = new DataColumn[n];
			for (int i = 0; i < n; i++)
			{
				DataColumn c = dt.Columns[nevek[i]];
				if (c == null)
				{
					c = new DataColumn(nevek[i], e.Tipusok[i]);
					dt.Columns.Add(c);
				}
				oszlopok[i] = c;
			}
			dt.BeginLoadData();
			try
			{
				foreach (object[] sor in e.Sorok)
				{
					object[] ertekek = new object[dt.Columns.Count];
					for (int i = 0; i < n; i++)
					{
						object v = sor[i];
						if (!(v is DBNull) && oszlopok[i].DataType != v.GetType())
							v = JetMotor.Atalakit(v, oszlopok[i].DataType);
						ertekek[oszlopok[i].Ordinal] = v;
					}
					dt.LoadDataRow(ertekek, true);
				}
			}
			finally
			{
				dt.EndLoadData();
			}
			return e.Sorok.Count;
		}

		/// <summary>The one base table of the select command's columns, or null / an error.</summary>
		private static string AlapTabla(List<JetSemaOszlop> sema, bool hibaval)
		{
			string tabla = null;
			foreach (JetSemaOszlop o in sema)
			{
				if (o.Tabla == null) continue;
				if (tabla == null) tabla = o.Tabla;
				else if (!string.Equals(tabla, o.Tabla, StringComparison.OrdinalIgnoreCase))
				{
					if (hibaval) throw new InvalidOperationException("Dynamic SQL generation is not supported against multiple base tables.");
					return null;
				}
			}
			if (tabla == null && hibaval)
				throw new InvalidOperationException("Dynamic SQL generation is not supported against a SelectCommand that does not return any base table information.");
			return tabla;
		}

		/// <summary>Key columns of a table: its primary key, else its first unique index; null if none.</summary>
		private List<string> Kulcs(string tabla)
		{
			SqliteConnection sc = Kapcsolat.Sqlite;
			List<KeyValuePair<int, string>> pk = new List<KeyValuePair<int, string>>();
			using (SqliteCommand c = sc.CreateCommand())
			{
				c.CommandText = "PRAGMA table_info(\"" + tabla.Replace("\"", "\"\"") + "\")";
				using (SqliteDataReader r = c.ExecuteReader())
					while (r.Read())
					{
						int sorrend = Convert.ToInt32(r.GetValue(5), CultureInfo.InvariantCulture);
						if (sorrend > 0) pk.Add(new KeyValuePair<int, string>(sorrend, Convert.ToString(r.GetValue(1))));
					}
			}
			if (pk.Count > 0)
			{
				pk.Sort((a, b) => a.Key.CompareTo(b.Key));
				return pk.ConvertAll(p => p.Value);
			}
			List<string> indexek = new List<string>();
			using (SqliteCommand c = sc.CreateCommand())
			{
				c.CommandText = "PRAGMA index_list(\"" + tabla.Replace("\"", "\"\"") + "\")";
				using (SqliteDataReader r = c.ExecuteReader())
					while (r.Read())
						if (Convert.ToInt64(r.GetValue(2), CultureInfo.InvariantCulture) != 0)
							indexek.Add(Convert.ToString(r.GetValue(1)));
			}
			foreach (string index in indexek)
			{
				List<string> oszlopok = new List<string>();
				using (SqliteCommand c = sc.CreateCommand())
				{
					c.CommandText = "PRAGMA index_info(\"" + index.Replace("\"", "\"\"") + "\")";
					using (SqliteDataReader r = c.ExecuteReader())
						while (r.Read())
							oszlopok.Add(r.IsDBNull(2) ? null : Convert.ToString(r.GetValue(2)));
				}
				if (oszlopok.Count > 0 && !oszlopok.Contains(null)) return oszlopok;
			}
			return null;
		}

		private static string Idez(string nev)
		{
			return "\"" + nev.Replace("\"", "\"\"") + "\"";
		}

		/// <summary>Writes the changed rows back with the statements a command builder derives.</summary>
		private int Visszair(DataTable dt, List<DataRow> sorok)
		{
			List<JetSemaOszlop> sema = JetMotor.Sema(SelectCommand);
			string tabla = AlapTabla(sema, true);
			string[] nevek = Nevek(sema.ConvertAll(o => o.Nev).ToArray());
			List<string> alapOszlopok = new List<string>();
			List<DataColumn> dtOszlopok = new List<DataColumn>();
			List<Type> tipusok = new List<Type>();
			for (int i = 0; i < sema.Count; i++)
			{
				if (sema[i].Tabla != tabla || string.IsNullOrEmpty(sema[i].Oszlop)) continue;
				if (alapOszlopok.Exists(a => string.Equals(a, sema[i].Oszlop, StringComparison.OrdinalIgnoreCase))) continue;
				DataColumn c = dt.Columns[nevek[i]] ?? dt.Columns[sema[i].Oszlop];
				if (c == null) continue;
				alapOszlopok.Add(sema[i].Oszlop);
				dtOszlopok.Add(c);
				tipusok.Add(sema[i].Tipus);
			}
			List<string> kulcs = Kulcs(tabla);
			List<DataColumn> kulcsOszlopok = null;
			if (kulcs != null)
			{
				kulcsOszlopok = new List<DataColumn>();
				foreach (string k in kulcs)
				{
					int i = alapOszlopok.FindIndex(a => string.Equals(a, k, StringComparison.OrdinalIgnoreCase));
					if (i < 0) { kulcsOszlopok = null; break; }
					kulcsOszlopok.Add(dtOszlopok[i]);
				}
			}
			int db = 0;
			foreach (DataRow sor in sorok)
			{
				List<object> ertekek = new List<object>();
				string sql;
				DataRowState allapot = sor.RowState;
				if (allapot == DataRowState.Added)
				{
					List<string> o = new List<string>(), p = new List<string>();
					for (int i = 0; i < dtOszlopok.Count; i++)
					{
						o.Add(Idez(alapOszlopok[i]));
						p.Add("@__p" + ertekek.Count);
						ertekek.Add(JetMotor.Oszlopba(sor[dtOszlopok[i]], tipusok[i]));
					}
					// Here every base column goes into the INSERT, whereas the public
					// OleDbCommandBuilder leaves out auto-increment, row-version and read-only
					// columns.
					sql = "INSERT INTO " + Idez(tabla) + " (" + string.Join(", ", o.ToArray()) + ") VALUES (" + string.Join(", ", p.ToArray()) + ")";
				}
				else
				{
					if (kulcsOszlopok == null)
						throw new InvalidOperationException("Dynamic SQL generation for the " + (allapot == DataRowState.Modified ? "UpdateCommand" : "DeleteCommand") +
							" is not supported against a SelectCommand that does not return any key column information.");
					if (allapot == DataRowState.Modified)
					{
						List<string> s = new List<string>();
						for (int i = 0; i < dtOszlopok.Count; i++)
						{
							s.Add(Idez(alapOszlopok[i]) + " = @__p" + ertekek.Count);
							ertekek.Add(JetMotor.Oszlopba(sor[dtOszlopok[i]], tipusok[i]));
						}
						// Every base column is set whether it changed or not, whereas the public
						// builder, with SetAllValues false by default, sets only the changed
						// columns.
						sql = "UPDATE " + Idez(tabla) + " SET " + string.Join(", ", s.ToArray());
					}
					else
						sql = "DELETE FROM " + Idez(tabla);
					// The WHERE compares only the key columns' original values, whereas the public
					// builder by default (ConflictOption.CompareAllSearchableValues) compares the
					// original value of every searchable column.
					List<string> w = new List<string>();
					foreach (DataColumn kc in kulcsOszlopok)
					{
						int ki = dtOszlopok.IndexOf(kc);
						w.Add(Idez(alapOszlopok[ki]) + " IS @__p" + ertekek.Count);
						ertekek.Add(JetMotor.Oszlopba(sor[kc, DataRowVersion.Original], tipusok[ki]));
					}
					sql += " WHERE " + string.Join(" AND ", w.ToArray());
				}
				int erintett;
				try
				{
					erintett = JetMotor.Futtat(Kapcsolat, sql, ertekek);
				}
				catch (Exception e)
				{
					sor.RowError = e.Message;
					throw;
				}
				if (erintett == 0 && allapot != DataRowState.Added)
				{
					string uzenet = "Concurrency violation: the " + (allapot == DataRowState.Modified ? "UpdateCommand" : "DeleteCommand") +
						" affected 0 of the expected 1 records.";
					sor.RowError = uzenet;
					throw new DBConcurrencyException(uzenet, null, new DataRow[] { sor });
				}
				sor.AcceptChanges();
				db++;
			}
			return db;
		}
		#endregion
	}

	public sealed class OleDbCommandBuilder
	{
		public OleDbCommandBuilder(OleDbDataAdapter adapter)
		{
			// The constructor only registers itself on the adapter, whereas the public
			// OleDbCommandBuilder also hooks the adapter's RowUpdating event and hands out its
			// commands through GetInsertCommand, GetUpdateCommand and GetDeleteCommand.
			adapter.Epito = this;
		}
	}
}
