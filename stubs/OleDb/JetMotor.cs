/*
 * Stand-in for the Jet OLE DB provider: runs commands on SQLite. It prepares a command (saved
 * query by name from table __procedures, else a view or table of that name; SQL text through the
 * JetSql translator; parameters bound by position), carries out the statements SQLite lacks
 * (CREATE PROCEDURE stores a row in __procedures, ALTER TABLE ... ALTER COLUMN rebuilds the table),
 * turns SQLite errors into OleDbException with Jet's error codes, and reads results with the .NET
 * types Jet gives (declared column types; computed integers as Int32).
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	internal sealed class JetEredmeny
	{
		public string[] Nevek;
		public Type[] Tipusok;
		public List<object[]> Sorok = new List<object[]>();
	}

	internal sealed class JetSemaOszlop
	{
		public string Nev;
		public Type Tipus;
		public string Tabla;
		public string Oszlop;
		public bool NullLehet = true;
		public int Meret = -1;
	}

	internal static class JetMotor
	{
		#region Running
		/// <summary>Runs plain SQLite SQL without translation.</summary>
		internal static int Parancs(OleDbConnection k, string sql)
		{
			using (SqliteCommand sc = k.Sqlite.CreateCommand())
			{
				sc.CommandText = sql;
				try
				{
					return sc.ExecuteNonQuery();
				}
				catch (SqliteException e)
				{
					throw Hiba(e, sql);
				}
			}
		}

		/// <summary>The database password held in __jet, or null when the file has none.</summary>
		internal static object Jelszo(OleDbConnection k)
		{
			if (!Letezik(k, "__jet", "'table'")) return null;
			using (SqliteCommand sc = k.Sqlite.CreateCommand())
			{
				sc.CommandText = "SELECT password FROM __jet LIMIT 1";
				object o = sc.ExecuteScalar();
				return o == null || o is DBNull ? null : Convert.ToString(o, CultureInfo.InvariantCulture);
			}
		}

		internal static int NemLekerdezes(OleDbCommand c)
		{
			try
			{
				using (SqliteCommand sc = Elokeszit(c))
				{
					if (sc == null) return 0;
					try
					{
						return sc.ExecuteNonQuery();
					}
					catch (SqliteException e)
					{
						throw Hiba(e, sc.CommandText);
					}
				}
			}
			finally
			{
				c.Connection.Belyegez();
			}
		}

		internal static object Skalar(OleDbCommand c)
		{
			try
			{
				using (SqliteCommand sc = Elokeszit(c))
				{
					if (sc == null) return null;
					JetEredmeny e = Olvas(sc, 1);
					if (e.Sorok.Count == 0 || e.Nevek.Length == 0) return null;
					return e.Sorok[0][0];
				}
			}
			finally
			{
				c.Connection.Belyegez();
			}
		}

		internal static JetEredmeny Lekerdezes(OleDbCommand c)
		{
			try
			{
				using (SqliteCommand sc = Elokeszit(c))
				{
					if (sc == null) return new JetEredmeny { Nevek = new string[0], Tipusok = new Type[0] };
					return Olvas(sc, -1);
				}
			}
			finally
			{
				c.Connection.Belyegez();
			}
		}

		/// <summary>Column names, types and origins of a query's result, without reading rows.</summary>
		internal static List<JetSemaOszlop> Sema(OleDbCommand c)
		{
			List<JetSemaOszlop> lista = new List<JetSemaOszlop>();
			using (SqliteCommand sc = Elokeszit(c))
			{
				if (sc == null) return lista;
				try
				{
					using (SqliteDataReader r = sc.ExecuteReader(CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo))
					{
						DataTable st = r.GetSchemaTable();
						for (int i = 0; i < r.FieldCount; i++)
						{
							JetSemaOszlop o = new JetSemaOszlop();
							o.Nev = r.GetName(i);
							o.Tipus = NetTipus(r.GetDataTypeName(i)) ?? typeof(object);
							if (st != null && i < st.Rows.Count)
							{
								DataRow sor = st.Rows[i];
								o.Tabla = sor["BaseTableName"] as string;
								o.Oszlop = sor["BaseColumnName"] as string;
								if (sor["AllowDBNull"] is bool) o.NullLehet = (bool)sor["AllowDBNull"];
								if (o.Tipus == typeof(string) && sor["ColumnSize"] is int && (int)sor["ColumnSize"] < int.MaxValue)
									o.Meret = (int)sor["ColumnSize"];
							}
							if (string.IsNullOrEmpty(o.Tabla)) o.Tabla = null;
							lista.Add(o);
						}
					}
				}
				catch (SqliteException e)
				{
					throw Hiba(e, sc.CommandText);
				}
			}
			return lista;
		}

		/// <summary>Runs a translated statement with values bound to @__p0, @__p1, ...</summary>
		internal static int Futtat(OleDbConnection k, string sql, IList<object> ertekek)
		{
			using (SqliteCommand sc = k.Sqlite.CreateCommand())
			{
				sc.CommandText = sql;
				for (int i = 0; i < ertekek.Count; i++)
					sc.Parameters.Add(new SqliteParameter("@__p" + i, Normal(ertekek[i])));
				try
				{
					return sc.ExecuteNonQuery();
				}
				catch (SqliteException e)
				{
					throw Hiba(e, sql);
				}
				finally
				{
					k.Belyegez();
				}
			}
		}

		private static JetEredmeny Olvas(SqliteCommand sc, int maxSor)
		{
			JetEredmeny e = new JetEredmeny();
			string[] deklaralt;
			try
			{
				using (SqliteDataReader r = sc.ExecuteReader())
				{
					int n = r.FieldCount;
					e.Nevek = new string[n];
					deklaralt = new string[n];
					for (int i = 0; i < n; i++)
					{
						e.Nevek[i] = r.GetName(i);
						deklaralt[i] = r.GetDataTypeName(i);
					}
					while ((maxSor < 0 || e.Sorok.Count < maxSor) && r.Read())
					{
						object[] sor = new object[n];
						for (int i = 0; i < n; i++)
						{
							try
							{
								sor[i] = r.GetValue(i);
							}
							catch (FormatException)
							{
								sor[i] = r.GetString(i);
							}
						}
						e.Sorok.Add(sor);
					}
				}
			}
			catch (SqliteException ex)
			{
				throw Hiba(ex, sc.CommandText);
			}
			e.Tipusok = new Type[e.Nevek.Length];
			for (int i = 0; i < e.Nevek.Length; i++)
			{
				Type t = NetTipus(deklaralt[i]) ?? Kovetkeztet(e.Sorok, i);
				e.Tipusok[i] = t;
				foreach (object[] sor in e.Sorok)
					sor[i] = Atalakit(sor[i], t);
			}
			return e;
		}
		#endregion

		#region Preparing a command
		/// <summary>
		/// The SQLite command for an OleDb command, or null when the statement has been carried out
		/// here already (CREATE PROCEDURE, ALTER COLUMN).
		/// </summary>
		private static SqliteCommand Elokeszit(OleDbCommand c)
		{
			OleDbConnection k = c.Connection;
			List<object> ertekek = new List<object>();
			foreach (OleDbParameter p in c.Parameters.Lista) ertekek.Add(p.Value);
			string sql;
			List<object> kotes = new List<object>();
			if (c.CommandType == CommandType.StoredProcedure)
			{
				string nev = c.CommandText.Trim();
				if (nev.StartsWith("[") && nev.EndsWith("]")) nev = nev.Substring(1, nev.Length - 2);
				string[] eljaras = Eljaras(k, nev);
				if (eljaras != null)
				{
					List<KeyValuePair<string, string>> dekl = JetSql.ParameterDeklaraciok(eljaras[0]);
					Dictionary<string, int> map = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
					for (int i = 0; i < dekl.Count; i++) map[dekl[i].Key] = i;
					if (ertekek.Count < dekl.Count)
						throw new OleDbException("No value given for one or more required parameters.", OleDbException.HianyzoErtek);
					for (int i = 0; i < dekl.Count; i++)
					{
						try
						{
							kotes.Add(Konvertal(ertekek[i], dekl[i].Value));
						}
						catch (Exception e)
						{
							if (!(e is FormatException || e is InvalidCastException || e is OverflowException)) throw;
							throw new OleDbException("Data type mismatch in criteria expression.", OleDbException.TipusHiba, e);
						}
					}
					sql = JetSql.Utasitas(eljaras[1], map, null);
				}
				else if (Letezik(k, nev, "'table','view'"))
					sql = "SELECT * FROM \"" + nev.Replace("\"", "\"\"") + "\"";
				else
					throw new OleDbException("Cannot find the input table or query '" + nev + "'. Make sure it exists and that its name is spelled correctly.", OleDbException.HianyzoObjektum);
			}
			else
			{
				if (Kulonleges(k, c.CommandText)) return null;
				int[] szamlalo = { 0 };
				sql = JetSql.Utasitas(c.CommandText, null, szamlalo);
				if (ertekek.Count < szamlalo[0])
					throw new OleDbException("No value given for one or more required parameters.", OleDbException.HianyzoErtek);
				for (int i = 0; i < szamlalo[0]; i++) kotes.Add(Normal(ertekek[i]));
			}
			SqliteCommand sc = k.Sqlite.CreateCommand();
			sc.CommandText = sql;
			for (int i = 0; i < kotes.Count; i++)
				sc.Parameters.Add(new SqliteParameter("@__p" + i, kotes[i]));
			return sc;
		}

		/// <summary>params and body of a saved query with parameters, or null.</summary>
		private static string[] Eljaras(OleDbConnection k, string nev)
		{
			if (!Letezik(k, "__procedures", "'table'")) return null;
			using (SqliteCommand sc = k.Sqlite.CreateCommand())
			{
				sc.CommandText = "SELECT params, body FROM __procedures WHERE name = @nev COLLATE NOCASE";
				sc.Parameters.Add(new SqliteParameter("@nev", nev));
				using (SqliteDataReader r = sc.ExecuteReader())
				{
					if (!r.Read()) return null;
					return new string[] { r.IsDBNull(0) ? "" : r.GetString(0), r.IsDBNull(1) ? "" : r.GetString(1) };
				}
			}
		}

		/// <summary>Whether an object of the given sqlite_master types exists (any letter case).</summary>
		private static bool Letezik(OleDbConnection k, string nev, string tipusok)
		{
			using (SqliteCommand sc = k.Sqlite.CreateCommand())
			{
				sc.CommandText = "SELECT count(*) FROM sqlite_master WHERE type IN (" + tipusok + ") AND name = @nev COLLATE NOCASE";
				sc.Parameters.Add(new SqliteParameter("@nev", nev));
				return Convert.ToInt64(sc.ExecuteScalar()) > 0;
			}
		}

		/// <summary>Carries out CREATE PROCEDURE and ALTER TABLE ... ALTER COLUMN; false for other statements.</summary>
		private static bool Kulonleges(OleDbConnection k, string szoveg)
		{
			List<JetCsomo> fa = JetSql.Fa(szoveg);
			List<JetCsomo> jel = JetSql.Jelentos(fa);
			if (jel.Count < 4 || jel[0].Csoport || jel[1].Csoport) return false;
			if (jel[0].Token.SzoE("CREATE") && (jel[1].Token.SzoE("PROCEDURE") || jel[1].Token.SzoE("PROC")))
			{
				EljarasKeszites(k, fa, jel);
				return true;
			}
			if (jel.Count >= 6 && jel[0].Token.SzoE("ALTER") && jel[1].Token.SzoE("TABLE") && !jel[3].Csoport && jel[3].Token.SzoE("ALTER"))
			{
				OszlopModositas(k, jel);
				return true;
			}
			return false;
		}

		/// <summary>CREATE PROCEDURE name (p1 Long, p2 Text(50), ...) AS body: a row in __procedures.</summary>
		private static void EljarasKeszites(OleDbConnection k, List<JetCsomo> fa, List<JetCsomo> jel)
		{
			string nev = jel[2].Token.Nev;
			int i = 3;
			string parameterek = "";
			if (jel[i].Csoport)
			{
				parameterek = JetSql.Szoveg(jel[i].Gyerekek).Trim();
				i++;
			}
			if (i >= jel.Count || jel[i].Csoport || !jel[i].Token.SzoE("AS"))
				throw new OleDbException("Syntax error in CREATE PROCEDURE statement.", OleDbException.HibasParancs);
			int kezd = fa.IndexOf(jel[i]) + 1;
			string torzs = JetSql.Szoveg(fa.GetRange(kezd, fa.Count - kezd)).Trim();
			while (torzs.EndsWith(";")) torzs = torzs.Substring(0, torzs.Length - 1).TrimEnd();
			if (Eljaras(k, nev) != null || Letezik(k, nev, "'table','view','index'"))
				throw new OleDbException("Object '" + nev + "' already exists.", OleDbException.HibasParancs);
			Parancs(k, "CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)");
			Futtat(k, "INSERT INTO __procedures (name, params, body) VALUES (@__p0, @__p1, @__p2)", new object[] { nev, parameterek, torzs });
		}

		/// <summary>
		/// ALTER TABLE t ALTER [COLUMN] c type: SQLite cannot change a column's type, so the table is
		/// rebuilt from its CREATE statement with the new declared type, keeping rows and indexes.
		/// </summary>
		private static void OszlopModositas(OleDbConnection k, List<JetCsomo> jel)
		{
			string tabla = jel[2].Token.Nev;
			int i = 4;
			if (!jel[i].Csoport && jel[i].Token.SzoE("COLUMN")) i++;
			if (i + 1 >= jel.Count || jel[i].Csoport || jel[i + 1].Csoport)
				throw new OleDbException("Syntax error in ALTER TABLE statement.", OleDbException.HibasParancs);
			string oszlop = jel[i].Token.Nev;
			string meret = i + 2 < jel.Count && jel[i + 2].Csoport ? JetSql.Szoveg(jel[i + 2].Gyerekek).Trim().Replace(" ", "") : null;
			string ujTipus = JetSql.SqliteTipus(jel[i + 1].Token.Szoveg, meret);

			string valodiNev = null, create = null;
			using (SqliteCommand sc = k.Sqlite.CreateCommand())
			{
				sc.CommandText = "SELECT name, sql FROM sqlite_master WHERE type='table' AND name = @nev COLLATE NOCASE";
				sc.Parameters.Add(new SqliteParameter("@nev", tabla));
				using (SqliteDataReader r = sc.ExecuteReader())
					if (r.Read())
					{
						valodiNev = r.GetString(0);
						create = r.GetString(1);
					}
			}
			if (create == null)
				throw new OleDbException("Cannot find table '" + tabla + "'.", OleDbException.HianyzoObjektum);

			List<JetCsomo> fa = JetSql.Fa(create);
			JetCsomo csoport = fa.Find(cs => cs.Csoport);
			List<string> defek = new List<string>();
			bool megvan = false;
			foreach (List<JetCsomo> def in JetSql.Vesszonkent(csoport.Gyerekek))
			{
				List<JetCsomo> dj = JetSql.Jelentos(def);
				if (dj.Count > 0 && !dj[0].Csoport && dj[0].Token.AzonositoE &&
					string.Equals(dj[0].Token.Nev, oszlop, StringComparison.OrdinalIgnoreCase))
				{
					megvan = true;
					string maradek = "";
					int tipusVeg = 1;
					if (dj.Count > 1 && !dj[1].Csoport && dj[1].Token.Tipus == JetTokenTipus.Szo && !Megkotes(dj[1].Token.Szoveg))
					{
						tipusVeg = 2;
						if (dj.Count > 2 && dj[2].Csoport) tipusVeg = 3;
					}
					if (tipusVeg < dj.Count)
					{
						int idx = def.IndexOf(dj[tipusVeg]);
						maradek = " " + JetSql.Szoveg(def.GetRange(idx, def.Count - idx)).Trim();
					}
					defek.Add(dj[0].Token.Szoveg + " " + ujTipus + maradek);
				}
				else
					defek.Add(JetSql.Szoveg(def).Trim());
			}
			if (!megvan)
				throw new OleDbException("Field '" + oszlop + "' does not exist in table '" + tabla + "'.", OleDbException.HibasParancs);
			int csIdx = fa.IndexOf(csoport);
			string uj = "CREATE TABLE \"__jet_alter\" (" + string.Join(", ", defek.ToArray()) + ")" +
				JetSql.Szoveg(fa.GetRange(csIdx + 1, fa.Count - csIdx - 1));

			List<string> tobbi = new List<string>();
			using (SqliteCommand sc = k.Sqlite.CreateCommand())
			{
				sc.CommandText = "SELECT sql FROM sqlite_master WHERE type IN ('index','trigger') AND tbl_name = @nev AND sql IS NOT NULL";
				sc.Parameters.Add(new SqliteParameter("@nev", valodiNev));
				using (SqliteDataReader r = sc.ExecuteReader())
					while (r.Read()) tobbi.Add(r.GetString(0));
			}
			string q = "\"" + valodiNev.Replace("\"", "\"\"") + "\"";
			Parancs(k, "PRAGMA legacy_alter_table=ON");
			Parancs(k, "SAVEPOINT jet_alter");
			try
			{
				Parancs(k, uj);
				Parancs(k, "INSERT INTO \"__jet_alter\" SELECT * FROM " + q);
				Parancs(k, "DROP TABLE " + q);
				Parancs(k, "ALTER TABLE \"__jet_alter\" RENAME TO " + q);
				foreach (string s in tobbi) Parancs(k, s);
				Parancs(k, "RELEASE jet_alter");
			}
			catch
			{
				Parancs(k, "ROLLBACK TO jet_alter");
				Parancs(k, "RELEASE jet_alter");
				throw;
			}
			finally
			{
				Parancs(k, "PRAGMA legacy_alter_table=OFF");
			}
		}

		private static bool Megkotes(string szo)
		{
			switch (szo.ToUpperInvariant())
			{
				case "CONSTRAINT": case "PRIMARY": case "NOT": case "NULL": case "UNIQUE": case "CHECK":
				case "DEFAULT": case "COLLATE": case "REFERENCES": case "GENERATED": case "AS":
					return true;
			}
			return false;
		}
		#endregion

		#region Values and types
		/// <summary>
		/// The .NET type Jet gives a column of this SQLite declared type (Access type names are
		/// taken too), or null for an undeclared (computed) column.
		/// </summary>
		internal static Type NetTipus(string deklaralt)
		{
			if (string.IsNullOrEmpty(deklaralt)) return null;
			string d = deklaralt.Trim().ToUpperInvariant();
			int v = 0;
			while (v < d.Length && (char.IsLetterOrDigit(d[v]) || d[v] == '_')) v++;
			switch (d.Substring(0, v))
			{
				case "INT": case "INTEGER": case "LONG": case "INT4": case "INTEGER4": case "COUNTER": case "AUTOINCREMENT":
					return typeof(int);
				case "SMALLINT": case "SHORT": case "INT2": case "INTEGER2":
					return typeof(short);
				case "TINYINT": case "BYTE": case "INTEGER1":
					return typeof(byte);
				case "REAL": case "SINGLE": case "FLOAT4": case "IEEESINGLE":
					return typeof(float);
				case "DOUBLE": case "FLOAT": case "FLOAT8": case "NUMBER": case "IEEEDOUBLE":
					return typeof(double);
				case "BIT": case "YESNO": case "LOGICAL": case "LOGICAL1": case "BOOL": case "BOOLEAN":
					return typeof(bool);
				case "TEXT": case "VARCHAR": case "CHAR": case "NVARCHAR": case "NCHAR": case "MEMO": case "LONGTEXT":
				case "LONGCHAR": case "NOTE": case "NTEXT": case "STRING": case "CHARACTER": case "ALPHANUMERIC": case "CLOB":
					return typeof(string);
				case "DATETIME": case "DATE": case "TIME": case "TIMESTAMP":
					return typeof(DateTime);
				case "CURRENCY": case "MONEY": case "DECIMAL": case "NUMERIC":
					return typeof(decimal);
				case "BIGINT":
					return typeof(long);
			}
			return null;
		}

		/// <summary>Type of a computed column from its values: integers become Int32 (Jet Long).</summary>
		private static Type Kovetkeztet(List<object[]> sorok, int i)
		{
			Type egyeb = null;
			bool van = false, tort = false, szoveg = false, vegyes = false;
			long min = 0, max = 0;
			foreach (object[] sor in sorok)
			{
				object o = sor[i];
				if (o == null || o is DBNull) continue;
				if (o is long)
				{
					long l = (long)o;
					if (!van || l < min) min = l;
					if (!van || l > max) max = l;
				}
				else if (o is double) tort = true;
				else if (o is string) szoveg = true;
				else if (egyeb == null) egyeb = o.GetType();
				else if (egyeb != o.GetType()) vegyes = true;
				van = true;
			}
			if (!van) return typeof(object);
			if (szoveg) return typeof(string);
			if (egyeb != null) return vegyes || tort ? typeof(object) : egyeb;
			if (tort) return typeof(double);
			return min >= int.MinValue && max <= int.MaxValue ? typeof(int) : typeof(long);
		}

		/// <summary>A value read from SQLite converted to the column's type.</summary>
		internal static object Atalakit(object o, Type t)
		{
			if (o == null || o is DBNull) return DBNull.Value;
			if (t == typeof(object) || o.GetType() == t) return o;
			if (t == typeof(bool))
			{
				string s = o as string;
				if (s != null)
				{
					double d;
					if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d != 0;
					return string.Equals(s.Trim(), "true", StringComparison.OrdinalIgnoreCase) || string.Equals(s.Trim(), "yes", StringComparison.OrdinalIgnoreCase);
				}
				return Convert.ToDouble(o, CultureInfo.InvariantCulture) != 0;
			}
			if (t == typeof(DateTime) && o is string)
				return DateTime.Parse((string)o, CultureInfo.InvariantCulture);
			if (t == typeof(string) && o is double)
				return ((double)o).ToString("R", CultureInfo.InvariantCulture);
			if (o is string && ((string)o).Trim().Length == 0 && t != typeof(string))
				return DBNull.Value;
			return Convert.ChangeType(o, t, CultureInfo.InvariantCulture);
		}

		/// <summary>A parameter or row value in the form SQLite stores it: Yes/No as 1/0, dates as text.</summary>
		internal static object Normal(object o)
		{
			if (o == null || o is DBNull) return DBNull.Value;
			// Yes/No true goes to SQLite as 1 here, while Jet stores True as -1. So SQL arithmetic
			// on a Yes/No column, such as a sum or a comparison with -1, gives other numbers than
			// it does in Access.
			if (o is bool) return (bool)o ? 1L : 0L;
			if (o is Enum) return Convert.ToInt64(o, CultureInfo.InvariantCulture);
			if (o is DateTime) return ((DateTime)o).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
			if (o is float) return (double)(float)o;
			// A decimal is passed on as a double here, so values beyond about fifteen significant
			// digits lose precision. Jet keeps Currency as an exact fixed-point number with four
			// decimal places.
			if (o is decimal) return (double)(decimal)o;
			if (o is char) return o.ToString();
			if (o is int || o is short || o is byte || o is sbyte || o is ushort || o is uint) return Convert.ToInt64(o, CultureInfo.InvariantCulture);
			return o;
		}

		/// <summary>
		/// A row value written to a column of the given type, converted as Jet converts it: text
		/// (e.g. from a DataSet read back from XML) becomes a number, a Yes/No value or a date.
		/// </summary>
		internal static object Oszlopba(object o, Type t)
		{
			string s = o as string;
			if (s != null && t != typeof(string) && t != typeof(object) && t != null)
			{
				try
				{
					return Normal(Atalakit(s.Trim(), t));
				}
				catch (FormatException)
				{
				}
				catch (InvalidCastException)
				{
				}
				catch (OverflowException)
				{
				}
			}
			return Normal(o);
		}

		/// <summary>A value passed to a saved query's parameter, converted to its declared Access type.</summary>
		private static object Konvertal(object o, string tipus)
		{
			o = Normal(o);
			if (o is DBNull) return o;
			switch (JetSql.SqliteTipus(tipus ?? "", null).ToUpperInvariant())
			{
				case "INT": case "SMALLINT": case "TINYINT":
					if (o is string && ((string)o).Trim().Length == 0) return DBNull.Value;
					return Convert.ToInt64(o, CultureInfo.InvariantCulture);
				case "REAL": case "DOUBLE":
					if (o is string && ((string)o).Trim().Length == 0) return DBNull.Value;
					return Convert.ToDouble(o, CultureInfo.InvariantCulture);
				case "BIT":
					// As in Normal, a true value for a Yes/No parameter is bound as 1, not as
					// Jet's -1.
					return Atalakit(o, typeof(bool)).Equals(true) ? 1L : 0L;
				case "TEXT":
					return o is string ? o : Convert.ToString(o, CultureInfo.InvariantCulture);
			}
			if (tipus != null && tipus.ToUpperInvariant().StartsWith("TEXT"))
				return o is string ? o : Convert.ToString(o, CultureInfo.InvariantCulture);
			return o;
		}
		#endregion

		#region Errors and log
		/// <summary>A SQLite error as the OleDbException Jet would raise.</summary>
		internal static OleDbException Hiba(Exception e, string sql)
		{
			string uzenet = e.Message;
			int sor = uzenet.IndexOf('\n');
			if (uzenet.StartsWith("SQLite error") && sor >= 0) uzenet = uzenet.Substring(sor + 1).Trim();
			else uzenet = uzenet.Replace("\r", "").Replace('\n', ' ').Trim();
			string kis = uzenet.ToLowerInvariant();
			int kod = OleDbException.Altalanos;
			Match m = Regex.Match(uzenet, "^(table|view|index|trigger) \"?([^\" ]+)\"? already exists");
			if (m.Success)
				return new OleDbException((m.Groups[1].Value == "table" ? "Table '" : "Object '") + m.Groups[2].Value + "' already exists.", OleDbException.HibasParancs, e);
			if (kis.Contains("already exists") || kis.Contains("syntax error") || kis.Contains("incomplete input") ||
				kis.Contains("unrecognized token") || kis.StartsWith("near "))
				kod = OleDbException.HibasParancs;
			else if (kis.Contains("no such column") || kis.Contains("ambiguous column"))
				kod = OleDbException.HianyzoErtek;
			else if (kis.Contains("no such table"))
				kod = OleDbException.HianyzoObjektum;
			else if (kis.Contains("locked") || kis.Contains("busy"))
				uzenet = "Could not update; currently locked. (" + uzenet + ")";
			return new OleDbException(uzenet, kod, e);
		}
		#endregion
	}
}
