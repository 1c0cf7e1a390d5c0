/*
 * Stand-in for the Jet OLE DB provider: the Access SQL translator. It turns the Access SQL that the
 * programs send (and the saved queries they run) into SQLite SQL, token by token, leaving string
 * literals alone: IIf, one-argument IsNull, UCase/LCase, Left/Right/Mid, Len, CStr, Now/Date,
 * True/False, string '+' and '&', "DELETE * FROM", IN lists ending in a comma, numbers run into
 * keywords (30000AND), "SET t.col=" in UPDATE, Access column types in CREATE TABLE / ALTER TABLE,
 * text compared with a number, '=' and '<>' on a text literal made case-insensitive as in Jet,
 * and positional parameters ('?' and the declared parameters of a saved query) as @__pN.
 * Plain SQLite SQL passes through unchanged.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Data.OleDb
{
	/// <summary>
	/// This lexer does not know Jet date literals. A Jet date such as #1/2/2000# is split into '#'
	/// sign tokens, numbers and '/' signs, and Fordit passes them on as they are. Jet reads the
	/// whole literal as a Date/Time value, but SQLite cannot parse it.
	/// </summary>
	internal enum JetTokenTipus { Ures, Szo, Szam, Szoveg, Zarojeles, Idezett, Kerdojel, NevesParameter, Jel }

	internal sealed class JetToken
	{
		public JetTokenTipus Tipus;
		public string Szoveg;
		public JetToken(JetTokenTipus tipus, string szoveg) { Tipus = tipus; Szoveg = szoveg; }
		public bool Jelent { get { return Tipus != JetTokenTipus.Ures; } }
		public bool SzoE(string szo)
		{
			return Tipus == JetTokenTipus.Szo && string.Equals(Szoveg, szo, StringComparison.OrdinalIgnoreCase);
		}
		public bool JelE(string jel) { return Tipus == JetTokenTipus.Jel && Szoveg == jel; }
		/// <summary>Name of an identifier token without its brackets or quotes.</summary>
		public string Nev
		{
			get
			{
				if (Tipus == JetTokenTipus.Zarojeles || Tipus == JetTokenTipus.Idezett)
					return Szoveg.Substring(1, Szoveg.Length - 2);
				return Szoveg;
			}
		}
		public bool AzonositoE
		{
			get { return Tipus == JetTokenTipus.Szo || Tipus == JetTokenTipus.Zarojeles || Tipus == JetTokenTipus.Idezett; }
		}
	}

	/// <summary>A token, or a parenthesised group of nodes.</summary>
	internal sealed class JetCsomo
	{
		public JetToken Token;
		public List<JetCsomo> Gyerekek;
		public bool Csoport { get { return Gyerekek != null; } }
		public bool Jelent { get { return Csoport || Token.Jelent; } }
	}

	internal static class JetSql
	{
		#region Tokens
		public static List<JetToken> Tokenek(string sql)
		{
			List<JetToken> lista = new List<JetToken>();
			int i = 0, n = sql.Length;
			while (i < n)
			{
				char c = sql[i];
				int kezd = i;
				if (char.IsWhiteSpace(c))
				{
					while (i < n && char.IsWhiteSpace(sql[i])) i++;
					lista.Add(new JetToken(JetTokenTipus.Ures, sql.Substring(kezd, i - kezd)));
				}
				else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
				{
					while (i < n && sql[i] != '\n') i++;
					lista.Add(new JetToken(JetTokenTipus.Ures, sql.Substring(kezd, i - kezd)));
				}
				else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
				{
					int veg = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
					i = veg < 0 ? n : veg + 2;
					lista.Add(new JetToken(JetTokenTipus.Ures, sql.Substring(kezd, i - kezd)));
				}
				else if (c == '\'' || c == '"' || c == '`')
				{
					i++;
					while (i < n)
					{
						if (sql[i] == c)
						{
							if (i + 1 < n && sql[i + 1] == c) { i += 2; continue; }
							i++;
							break;
						}
						i++;
					}
					// A double-quoted "abc" becomes an identifier token here. Jet reads double
					// quotes as a string literal, so such text misses the concatenation,
					// number-to-text and case rules that Fordit applies to single-quoted text.
					lista.Add(new JetToken(c == '\'' ? JetTokenTipus.Szoveg : JetTokenTipus.Idezett, sql.Substring(kezd, i - kezd)));
				}
				else if (c == '[')
				{
					int veg = sql.IndexOf(']', i + 1);
					i = veg < 0 ? n : veg + 1;
					lista.Add(new JetToken(JetTokenTipus.Zarojeles, sql.Substring(kezd, i - kezd)));
				}
				else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
				{
					while (i < n && char.IsDigit(sql[i])) i++;
					if (i < n && sql[i] == '.')
					{
						i++;
						while (i < n && char.IsDigit(sql[i])) i++;
					}
					if (i < n && (sql[i] == 'e' || sql[i] == 'E'))
					{
						int j = i + 1;
						if (j < n && (sql[j] == '+' || sql[j] == '-')) j++;
						if (j < n && char.IsDigit(sql[j]))
						{
							i = j;
							while (i < n && char.IsDigit(sql[i])) i++;
						}
					}
					lista.Add(new JetToken(JetTokenTipus.Szam, sql.Substring(kezd, i - kezd)));
				}
				else if (SzoKezdet(c))
				{
					while (i < n && SzoKarakter(sql[i])) i++;
					lista.Add(new JetToken(JetTokenTipus.Szo, sql.Substring(kezd, i - kezd)));
				}
				else if (c == '?')
				{
					i++;
					lista.Add(new JetToken(JetTokenTipus.Kerdojel, "?"));
				}
				else if ((c == '@' || c == ':' || c == '$') && i + 1 < n && SzoKarakter(sql[i + 1]))
				{
					i++;
					while (i < n && SzoKarakter(sql[i])) i++;
					lista.Add(new JetToken(JetTokenTipus.NevesParameter, sql.Substring(kezd, i - kezd)));
				}
				else
				{
					string ketto = i + 1 < n ? sql.Substring(i, 2) : null;
					if (ketto == "<>" || ketto == "<=" || ketto == ">=" || ketto == "!=" || ketto == "||" || ketto == "==" || ketto == "<<" || ketto == ">>")
						i += 2;
					else
						i++;
					lista.Add(new JetToken(JetTokenTipus.Jel, sql.Substring(kezd, i - kezd)));
				}
			}
			return lista;
		}

		private static bool SzoKezdet(char c) { return c == '_' || char.IsLetter(c); }
		private static bool SzoKarakter(char c) { return c == '_' || c == '$' || char.IsLetterOrDigit(c); }

		/// <summary>Builds the tree of parenthesised groups from tokens [kezd, veg).</summary>
		public static List<JetCsomo> Fa(List<JetToken> tokenek, int kezd, int veg)
		{
			List<JetCsomo> gyoker = new List<JetCsomo>();
			Stack<List<JetCsomo>> verem = new Stack<List<JetCsomo>>();
			List<JetCsomo> akt = gyoker;
			for (int i = kezd; i < veg; i++)
			{
				JetToken t = tokenek[i];
				if (t.JelE("("))
				{
					JetCsomo cs = new JetCsomo { Token = t, Gyerekek = new List<JetCsomo>() };
					akt.Add(cs);
					verem.Push(akt);
					akt = cs.Gyerekek;
				}
				else if (t.JelE(")") && verem.Count > 0)
					akt = verem.Pop();
				else
					akt.Add(new JetCsomo { Token = t });
			}
			return gyoker;
		}

		public static List<JetCsomo> Fa(string sql)
		{
			List<JetToken> t = Tokenek(sql);
			return Fa(t, 0, t.Count);
		}

		/// <summary>Original text of a list of nodes.</summary>
		public static string Szoveg(List<JetCsomo> lista)
		{
			StringBuilder sb = new StringBuilder();
			foreach (JetCsomo cs in lista) Szoveg(cs, sb);
			return sb.ToString();
		}

		private static void Szoveg(JetCsomo cs, StringBuilder sb)
		{
			if (!cs.Csoport) { sb.Append(cs.Token.Szoveg); return; }
			sb.Append('(');
			foreach (JetCsomo gy in cs.Gyerekek) Szoveg(gy, sb);
			sb.Append(')');
		}

		/// <summary>Splits a node list at its top-level commas.</summary>
		public static List<List<JetCsomo>> Vesszonkent(List<JetCsomo> lista)
		{
			List<List<JetCsomo>> eredmeny = new List<List<JetCsomo>>();
			List<JetCsomo> akt = new List<JetCsomo>();
			foreach (JetCsomo cs in lista)
			{
				if (!cs.Csoport && cs.Token.JelE(","))
				{
					eredmeny.Add(akt);
					akt = new List<JetCsomo>();
				}
				else
					akt.Add(cs);
			}
			eredmeny.Add(akt);
			return eredmeny;
		}

		/// <summary>The significant (non-blank) nodes of a list.</summary>
		public static List<JetCsomo> Jelentos(List<JetCsomo> lista)
		{
			return lista.FindAll(cs => cs.Jelent);
		}
		#endregion

		#region Types
		/// <summary>
		/// SQLite declared type for an Access column type, so that the column reads back with the
		/// .NET type Jet gives it (see JetMotor.NetTipus). Unknown names are kept.
		/// </summary>
		public static string SqliteTipus(string tipus, string meret)
		{
			switch (tipus.ToUpperInvariant())
			{
				case "INT": case "INTEGER": case "LONG": case "INT4": case "INTEGER4":
					return "INT";
				case "SMALLINT": case "SHORT": case "INT2": case "INTEGER2":
					return "SMALLINT";
				case "TINYINT": case "BYTE": case "INTEGER1":
					return "TINYINT";
				case "REAL": case "SINGLE": case "FLOAT4": case "IEEESINGLE":
					return "REAL";
				case "DOUBLE": case "FLOAT": case "FLOAT8": case "NUMBER": case "IEEEDOUBLE":
					return "DOUBLE";
				case "BIT": case "YESNO": case "LOGICAL": case "LOGICAL1": case "BOOLEAN":
					return "BIT";
				case "TEXT": case "VARCHAR": case "CHAR": case "NVARCHAR": case "NCHAR": case "STRING":
				case "CHARACTER": case "ALPHANUMERIC":
					// SQLite stores the size in TEXT(50) only as part of the declared type and
					// does not enforce it, so longer strings are accepted. Jet rejects a value
					// longer than the field size.
					return meret == null ? "TEXT" : "TEXT(" + meret + ")";
				case "MEMO": case "LONGTEXT": case "LONGCHAR": case "NOTE": case "NTEXT":
					return "TEXT";
				case "DATETIME": case "DATE": case "TIME": case "TIMESTAMP":
					return "DATETIME";
				default:
					return meret == null ? tipus : tipus + "(" + meret + ")";
			}
		}

		/// <summary>
		/// Rewrites the type of one column definition ("name type [(size)] constraints...") to
		/// its SQLite declared type. Returns the translated definition.
		/// </summary>
		public static string OszlopDefinicio(List<JetCsomo> def)
		{
			List<JetCsomo> jel = Jelentos(def);
			if (jel.Count < 2 || jel[0].Csoport || jel[1].Csoport || jel[1].Token.Tipus != JetTokenTipus.Szo)
				return Fordit(def, null, null);
			string elso = jel[0].Token.Szoveg.ToUpperInvariant();
			if (jel[0].Token.Tipus == JetTokenTipus.Szo &&
				(elso == "CONSTRAINT" || elso == "PRIMARY" || elso == "UNIQUE" || elso == "FOREIGN" || elso == "CHECK"))
				return Fordit(def, null, null);
			int tipusIndex = def.IndexOf(jel[1]);
			string meret = null;
			int utana = tipusIndex + 1;
			if (jel.Count > 2 && jel[2].Csoport)
			{
				meret = Szoveg(jel[2].Gyerekek).Trim().Replace(" ", "");
				utana = def.IndexOf(jel[2]) + 1;
			}
			StringBuilder sb = new StringBuilder();
			sb.Append(Szoveg(def.GetRange(0, tipusIndex)));
			sb.Append(SqliteTipus(jel[1].Token.Szoveg, meret));
			sb.Append(Fordit(def.GetRange(utana, def.Count - utana), null, null));
			return sb.ToString();
		}
		#endregion

		#region Translation
		private static readonly HashSet<string> szovegFuggvenyek = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"left", "right", "mid", "ucase", "lcase", "cstr", "trim", "ltrim", "rtrim", "upper", "lower",
			"substr", "format", "str", "chr", "space", "replace"
		};

		private static readonly HashSet<string> osszehasonlitok = new HashSet<string> { "=", "<>", "<", ">", "<=", ">=", "!=", "==" };

		private static readonly HashSet<string> muveletek = new HashSet<string> { "+", "-", "*", "/", "&", "||", "%" };

		/// <summary>
		/// Translates a whole statement (no special statements: see JetMotor) into SQLite SQL.
		/// parameterek maps declared parameter names to their positions; '?' placeholders are
		/// numbered from kerdojelek upwards.
		/// </summary>
		public static string Utasitas(string sql, IDictionary<string, int> parameterek, int[] kerdojelek)
		{
			List<JetToken> t = Tokenek(sql);
			int veg = t.Count;
			while (veg > 0 && (!t[veg - 1].Jelent || t[veg - 1].JelE(";"))) veg--;
			int elso = 0;
			while (elso < veg && !t[elso].Jelent) elso++;
			if (elso < veg && t[elso].SzoE("UPDATE"))
				UpdateMinositesNelkul(t, elso, ref veg);
			List<JetCsomo> fa = Fa(t, elso, veg);
			List<JetCsomo> jel = Jelentos(fa);
			if (jel.Count > 3 && jel[0].Token != null && jel[0].Token.SzoE("CREATE") && !jel[1].Csoport && jel[1].Token.SzoE("TABLE"))
				return CreateTable(fa, jel);
			if (jel.Count > 5 && jel[0].Token != null && jel[0].Token.SzoE("ALTER") && !jel[3].Csoport && jel[3].Token.SzoE("ADD"))
			{
				int k = 4;
				if (!jel[4].Csoport && jel[4].Token.SzoE("COLUMN")) k = 5;
				int idx = fa.IndexOf(jel[k]);
				return Szoveg(fa.GetRange(0, idx)) + (k == 4 ? "COLUMN " : "") + OszlopDefinicio(fa.GetRange(idx, fa.Count - idx));
			}
			return Fordit(fa, parameterek, kerdojelek);
		}

		/// <summary>CREATE TABLE name (defs): every column definition gets its SQLite type.</summary>
		private static string CreateTable(List<JetCsomo> fa, List<JetCsomo> jel)
		{
			JetCsomo csoport = jel.Find(cs => cs.Csoport);
			if (csoport == null) return Fordit(fa, null, null);
			int idx = fa.IndexOf(csoport);
			StringBuilder sb = new StringBuilder();
			sb.Append(Szoveg(fa.GetRange(0, idx)));
			sb.Append('(');
			List<List<JetCsomo>> defek = Vesszonkent(csoport.Gyerekek);
			for (int i = 0; i < defek.Count; i++)
			{
				if (Jelentos(defek[i]).Count == 0) continue;
				if (i > 0) sb.Append(',');
				sb.Append(OszlopDefinicio(defek[i]));
			}
			sb.Append(')');
			sb.Append(Fordit(fa.GetRange(idx + 1, fa.Count - idx - 1), null, null));
			return sb.ToString();
		}

		/// <summary>UPDATE t SET t.a=..., [t].[b]=... : SQLite takes no qualifier on the target column.</summary>
		private static void UpdateMinositesNelkul(List<JetToken> t, int kezd, ref int veg)
		{
			int melyseg = 0;
			bool set = false;
			bool celElott = false;
			for (int i = kezd; i < veg; i++)
			{
				JetToken tk = t[i];
				if (tk.JelE("(")) { melyseg++; continue; }
				if (tk.JelE(")")) { melyseg--; continue; }
				if (melyseg != 0 || !tk.Jelent) continue;
				if (tk.SzoE("SET")) { set = true; celElott = true; continue; }
				if (tk.SzoE("WHERE") || tk.SzoE("FROM")) { set = false; continue; }
				if (!set) continue;
				if (tk.JelE(",")) { celElott = true; continue; }
				if (celElott && tk.AzonositoE)
				{
					int p = KovJelentos(t, i + 1, veg);
					int o = p < 0 ? -1 : KovJelentos(t, p + 1, veg);
					if (p >= 0 && t[p].JelE(".") && o >= 0 && t[o].AzonositoE)
					{
						t.RemoveRange(i, o - i);
						veg -= o - i;
					}
				}
				celElott = false;
			}
		}

		private static int KovJelentos(List<JetToken> t, int i, int veg)
		{
			for (; i < veg; i++)
				if (t[i].Jelent) return i;
			return -1;
		}

		/// <summary>Translates a list of nodes (an expression or a statement part).</summary>
		public static string Fordit(List<JetCsomo> lista, IDictionary<string, int> parameterek, int[] kerdojelek)
		{
			StringBuilder sb = new StringBuilder();
			Fordit(lista, parameterek, kerdojelek, sb);
			return sb.ToString();
		}

		private static void Fordit(List<JetCsomo> lista, IDictionary<string, int> parameterek, int[] kerdojelek, StringBuilder sb)
		{
			List<int> jel = new List<int>();
			for (int i = 0; i < lista.Count; i++)
				if (lista[i].Jelent) jel.Add(i);
			for (int k = 0; k < jel.Count; k++)
			{
				int i = jel[k];
				// whitespace before this node
				int elozoVeg = k == 0 ? 0 : jel[k - 1] + 1;
				for (int w = elozoVeg; w < i; w++) sb.Append(lista[w].Token.Szoveg);
				JetCsomo cs = lista[i];
				JetCsomo elozo = k > 0 ? lista[jel[k - 1]] : null;
				JetCsomo kov = k + 1 < jel.Count ? lista[jel[k + 1]] : null;

				if (cs.Csoport)
				{
					sb.Append('(');
					Fordit(cs.Gyerekek, parameterek, kerdojelek, sb);
					sb.Append(')');
					continue;
				}
				JetToken t = cs.Token;
				switch (t.Tipus)
				{
					case JetTokenTipus.Szo:
						if (kov != null && kov.Csoport && (elozo == null || !JelE(elozo, ".")))
						{
							string fv = Fuggveny(t.Szoveg, kov.Gyerekek, parameterek, kerdojelek);
							if (fv != null)
							{
								Hozzafuz(sb, fv);
								k++;
								continue;
							}
						}
						if (elozo != null && JelE(elozo, ".") || kov != null && JelE(kov, "."))
						{
							Hozzafuz(sb, t.Szoveg);
							break;
						}
						int pi;
						if (parameterek != null && parameterek.TryGetValue(t.Szoveg, out pi))
						{
							Hozzafuz(sb, "@__p" + pi);
							break;
						}
						// True becomes 1 in this stub, where Jet's True is -1. A test such as col
						// = -1, or arithmetic on True, gives other results than under Jet.
						if (t.SzoE("TRUE")) { Hozzafuz(sb, "1"); break; }
						if (t.SzoE("FALSE")) { Hozzafuz(sb, "0"); break; }
						Hozzafuz(sb, t.Szoveg);
						break;
					case JetTokenTipus.Zarojeles:
						if (parameterek != null && (elozo == null || !JelE(elozo, ".")) && (kov == null || !JelE(kov, ".")) &&
							parameterek.TryGetValue(t.Nev, out pi))
						{
							Hozzafuz(sb, "@__p" + pi);
							break;
						}
						Hozzafuz(sb, t.Szoveg);
						break;
					case JetTokenTipus.Szam:
						// a number compared with a text expression compares as text (Jet converts)
						if (elozo != null && Osszehasonlito(elozo) && k >= 2 && Szoveges(lista, jel, k - 2, true) ||
							kov != null && Osszehasonlito(kov) && k + 2 < jel.Count && Szoveges(lista, jel, k + 2, false))
						{
							Hozzafuz(sb, "'" + t.Szoveg + "'");
							break;
						}
						Hozzafuz(sb, t.Szoveg);
						break;
					case JetTokenTipus.Szoveg:
						sb.Append(t.Szoveg);
						// Jet compares text without regard to case
						if (elozo != null && (JelE(elozo, "=") || JelE(elozo, "<>")) && (kov == null || !Muvelet(kov)) ||
							kov != null && (JelE(kov, "=") || JelE(kov, "<>")) && (elozo == null || !Muvelet(elozo)))
						{
							// Only '=' and '<>' next to a text literal get NOCASE, and SQLite's
							// NOCASE folds ASCII letters only. Jet also compares text
							// case-insensitively with '<' and '>', between two columns, and for
							// non-ASCII letters; in this stub those comparisons stay
							// case-sensitive.
							if (!(kov != null && !kov.Csoport && kov.Token.SzoE("COLLATE")))
								sb.Append(" COLLATE NOCASE");
						}
						break;
					case JetTokenTipus.Kerdojel:
						if (kerdojelek != null)
						{
							Hozzafuz(sb, "@__p" + kerdojelek[0]);
							kerdojelek[0]++;
						}
						else
							sb.Append('?');
						break;
					case JetTokenTipus.Jel:
						if (t.Szoveg == "," && kov == null)
							break; // "IN (0,5,6,)"
						if (t.Szoveg == "*" && elozo != null && !elozo.Csoport && elozo.Token.SzoE("DELETE"))
							break; // "DELETE * FROM"
						// In Jet, '&' treats Null as an empty string, so Null & 'x' gives 'x'.
						// SQLite's '||' returns NULL when either side is NULL.
						if (t.Szoveg == "&")
						{
							sb.Append("||");
							break;
						}
						if (t.Szoveg == "+" && k > 0 && k + 1 < jel.Count)
						{
							bool balSzoveg = Szoveges(lista, jel, k - 1, true);
							bool jobbSzoveg = Szoveges(lista, jel, k + 1, false);
							bool szam = !elozo.Csoport && elozo.Token.Tipus == JetTokenTipus.Szam ||
								!kov.Csoport && kov.Token.Tipus == JetTokenTipus.Szam;
							if ((balSzoveg || jobbSzoveg) && !szam)
							{
								sb.Append("||");
								break;
							}
						}
						sb.Append(t.Szoveg);
						break;
					default:
						Hozzafuz(sb, t.Szoveg);
						break;
				}
			}
			if (jel.Count > 0)
				for (int w = jel[jel.Count - 1] + 1; w < lista.Count; w++) sb.Append(lista[w].Token.Szoveg);
			else
				foreach (JetCsomo cs in lista) sb.Append(cs.Token.Szoveg);
		}

		private static bool JelE(JetCsomo cs, string jel) { return !cs.Csoport && cs.Token.JelE(jel); }
		private static bool Osszehasonlito(JetCsomo cs) { return !cs.Csoport && cs.Token.Tipus == JetTokenTipus.Jel && osszehasonlitok.Contains(cs.Token.Szoveg); }
		private static bool Muvelet(JetCsomo cs)
		{
			return !cs.Csoport && (cs.Token.Tipus == JetTokenTipus.Jel && muveletek.Contains(cs.Token.Szoveg) || cs.Token.SzoE("COLLATE"));
		}

		/// <summary>
		/// Whether the operand at significant position k is a text expression: a string literal or
		/// a call of a text function. balra: the operand ends at k (its group may be at k).
		/// </summary>
		private static bool Szoveges(List<JetCsomo> lista, List<int> jel, int k, bool balra)
		{
			JetCsomo cs = lista[jel[k]];
			if (!cs.Csoport && cs.Token.Tipus == JetTokenTipus.Szoveg) return true;
			if (balra && cs.Csoport && k > 0)
			{
				JetCsomo nev = lista[jel[k - 1]];
				return !nev.Csoport && nev.Token.Tipus == JetTokenTipus.Szo && szovegFuggvenyek.Contains(nev.Token.Szoveg);
			}
			if (!balra && !cs.Csoport && cs.Token.Tipus == JetTokenTipus.Szo && k + 1 < jel.Count && lista[jel[k + 1]].Csoport)
				return szovegFuggvenyek.Contains(cs.Token.Szoveg);
			return false;
		}

		/// <summary>Appends, with a space where a word or number would run into the previous one.</summary>
		private static void Hozzafuz(StringBuilder sb, string s)
		{
			if (sb.Length > 0 && s.Length > 0 && SzoKarakter(sb[sb.Length - 1]) && (SzoKarakter(s[0]) || s[0] == '@' || s[0] == '\''))
				sb.Append(' ');
			sb.Append(s);
		}

		/// <summary>Translation of an Access function call, or null when the name needs none.</summary>
		private static string Fuggveny(string nev, List<JetCsomo> argLista, IDictionary<string, int> parameterek, int[] kerdojelek)
		{
			List<List<JetCsomo>> args = Vesszonkent(argLista);
			if (args.Count == 1 && Jelentos(args[0]).Count == 0) args.Clear();
			List<string> a = new List<string>();
			string lower = nev.ToLowerInvariant();
			switch (lower)
			{
				case "iif": case "isnull": case "ucase": case "lcase": case "len": case "left": case "right":
				case "mid": case "cstr": case "now": case "date": case "nz":
					break;
				default:
					return null;
			}
			foreach (List<JetCsomo> arg in args) a.Add(Fordit(arg, parameterek, kerdojelek).Trim());
			switch (lower)
			{
				case "iif":
					if (a.Count != 3) return null;
					return "(CASE WHEN " + a[0] + " THEN " + a[1] + " ELSE " + a[2] + " END)";
				case "isnull":
					if (a.Count == 1) return "((" + a[0] + ") IS NULL)";
					return "ifnull(" + string.Join(", ", a.ToArray()) + ")";
				case "nz":
					if (a.Count == 1) return "ifnull(" + a[0] + ", 0)";
					return "ifnull(" + string.Join(", ", a.ToArray()) + ")";
				case "ucase":
					// SQLite's built-in upper() and lower() change ASCII letters only, so accented
					// letters keep their case. Jet's UCase and LCase convert them too.
					return "upper(" + string.Join(", ", a.ToArray()) + ")";
				case "lcase":
					return "lower(" + string.Join(", ", a.ToArray()) + ")";
				case "len":
					return "length(" + string.Join(", ", a.ToArray()) + ")";
				case "left":
					if (a.Count != 2) return null;
					return "substr(" + a[0] + ", 1, " + a[1] + ")";
				case "right":
					if (a.Count != 2) return null;
					return "substr(" + a[0] + ", length(" + a[0] + ")-(" + a[1] + ")+1)";
				case "mid":
					return "substr(" + string.Join(", ", a.ToArray()) + ")";
				case "cstr":
					if (a.Count != 1) return null;
					return "CAST(" + a[0] + " AS TEXT)";
				case "now":
					// SQLite returns text such as '2000-01-02 03:04:05', with whole seconds, where
					// Jet's Now() and Date() return Date/Time values. Comparisons and arithmetic
					// on the result therefore work on text here.
					return "datetime('now','localtime')";
				case "date":
					if (a.Count != 0) return null;
					return "date('now','localtime')";
			}
			return null;
		}
		#endregion

		#region Declared parameters
		/// <summary>
		/// Parses an Access parameter declaration list "pA Long, pB Text ( 50 ), ..." into names
		/// and types, in order.
		/// </summary>
		public static List<KeyValuePair<string, string>> ParameterDeklaraciok(string deklaracio)
		{
			List<KeyValuePair<string, string>> eredmeny = new List<KeyValuePair<string, string>>();
			if (string.IsNullOrEmpty(deklaracio)) return eredmeny;
			foreach (List<JetCsomo> def in Vesszonkent(Fa(deklaracio)))
			{
				List<JetCsomo> jel = Jelentos(def);
				if (jel.Count == 0 || jel[0].Csoport) continue;
				string tipus = jel.Count > 1 && !jel[1].Csoport ? jel[1].Token.Szoveg : "";
				eredmeny.Add(new KeyValuePair<string, string>(jel[0].Token.Nev, tipus));
			}
			return eredmeny;
		}
		#endregion
	}
}
