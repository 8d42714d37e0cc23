/*
 * Compares the CREATE TABLE text that an XPO class returns from its SQL_Create method with the
 * definition the MySQL-style server reports through SHOW CREATE TABLE. It also runs CHECK TABLE
 * and REPAIR TABLE and wraps their result sets. Check drives the comparison: it gets the expected
 * statement, parses both sides with TableInfo and diffs their ColsPart lists in both directions.
 * Depending on CheckMode it then either reports a mismatch or drops columns found only in the
 * database. Problems are written to Logger, and only a bool comes back to the caller.
 */
using FENLETEC.Classes.Reflection;

using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.TextTools;

using DevExpress.Xpo;
using DevExpress.Xpo.DB;


using System;
using System.Collections.Generic;
using System.Linq;


using System.Text.RegularExpressions;

namespace FENLETEC.Classes.XPO
{
	public class XpoTableCheckUtils
	{
		public void GetTableName(string s)
		{
			var name = s.After("TABLE").Trim();
			var l = s.IndexOf('(');
			var r = s.LastIndexOf(')');
			if (l > 0 && r > 0)
			{
				List<string> ColsPart = new List<string>(s.Substring(l + 1, r - (l + 1)).Trim().Split(",".ToCharArray()));
				ColsPart.ForEach(x => { x = x.Trim(); });
				var keys = ColsPart.FindAll(x => x.Contains("KEY"));
				ColsPart.RemoveAll(x => keys.Contains(x));
			}
		}
		public class CheckRow
		{
			public string Msg = "";
			public string MsgType = "";
			public string Options = "";
		}
		/// <summary>
		/// Holds the rows of a CHECK/REPAIR TABLE result. Every row is kept in the list itself, and
		/// message texts are also sorted into Statuses or Errors by message type; rows of any other
		/// type appear only in the list.
		/// </summary>
		public class CheckResult : List<CheckRow>
		{
			public List<string> Errors = new List<string>();
			public List<string> Statuses = new List<string>();
			/// <summary>
			/// True only when at least one status row exists and the last row overall, which need
			/// not be a status row, has the text "OK". An empty result is therefore never OK.
			/// </summary>
			public bool OK
			{
				get
				{
					return Statuses.Count > 0 && this.Last().Msg == "OK";
				}
			}
			public CheckResult(SelectedData res)
			{
				// A null result, or an empty first result set, row or value array, leaves the list
				// empty.
				if (res != null && res.ResultSet?.Length > 0 && res.ResultSet[0].Rows.Length > 0 && res.ResultSet[0].Rows[0].Values.Length > 0)
				{
					foreach (var x in res.ResultSet[0].Rows)
					{
						CheckRow temp = new CheckRow();
						// Columns are read by position as in MySQL CHECK/REPAIR output: index 1 is
						// the operation, 2 the message type and 3 the message text. Index 0, the
						// table name, is skipped.
						temp.Options = x.Values[1].ToString();
						temp.MsgType = x.Values[2].ToString();
						temp.Msg = x.Values[3].ToString();
						switch (temp.MsgType.ToUpper())
						{
							case "STATUS":
								Statuses.Add(temp.Msg);
								break;
							case "ERROR":
								Errors.Add(temp.Msg);
								break;
						}
						Add(temp);
					}
				}
			}
		}
		public CheckResult CheckTable(Session sesion, string name)
		{
			var res = sesion.ExecuteQuery("CHECK TABLE " + name);
			var checkr = new CheckResult(res);
			return checkr;
		}
		public CheckResult RepairTable(Session sesion, string name, bool extended = false, bool useFRM = false)
		{
			// Options are appended in a fixed order; with extended and useFRM both true, table t
			// gives "REPAIR TABLE t EXTENDED USE_FRM".
			var res = sesion.ExecuteQuery("REPAIR TABLE " + name + (extended ? " EXTENDED" : "") + (useFRM ? " USE_FRM" : ""));
			var checkr = new CheckResult(res);
			return checkr;
		}
		/// <summary>
		/// Check compares modes with &lt;= and &gt;=, so the declaration order CheckOnly &lt;
		/// RepairIndexes &lt; DelUnusesColsTables &lt; RepairAll is part of the behaviour.
		/// Inserting a member in the middle changes which modes drop columns.
		/// </summary>
		public enum CheckMode
		{
			/// <summary>
			/// tylko sprawdz strukture
			/// </summary>
			CheckOnly,
			/// <summary>
			/// sprawdz strukture i na to naprawa inteksow
			/// </summary>
			RepairIndexes,
			/// <summary>
			/// sprawdz strukture i na to likwidacja kolumn specyficznych dla systemu i nieużywanych nigdzie indziej
			/// </summary>
			DelUnusesColsTables,
			/// <summary>
			/// sprawdz strukture i na to naprawa inteksow i likwidacja przestarzalych kolum
			/// </summary>
			RepairAll
		}
		/// <summary>
		/// Takes the leading identifier of a column definition, with optional backticks: "`Name`
		/// varchar(50)" gives "`Name`". Because \w* may match nothing, the leftmost match at
		/// position 0 wins, so text that begins with a space yields an empty string, which the
		/// caller skips.
		/// </summary>
		string parseTableName(string part)
		{
			string pattern = @"(`?\w*`?)(?=.*)";
			string name = Regex.Match(part, pattern).Value;
			return name;
		}
		/// <summary>
		/// Returns false for a type that is not XPO, for a missing SQL_Create or an empty first
		/// statement, for unparsable definitions, for a missing table, and for a column mismatch
		/// the mode does not allow. Only the first string from SQL_Create is compared.
		/// </summary>
		public bool Check(Type t, Session sesion, CheckMode mode = CheckMode.CheckOnly)
		{
			string sqltext = "";
			string tabledb = "";
			if (!t.IsSubclassOf(typeof(XPBaseObject)))
			{
				return false;
			}
			if (MemberUtils.MethodExist(t, "SQL_Create"))
			{
				var sqls = MemberUtils.MethodInvoke<string[]>(t, "SQL_Create");
				if (sqls != null && sqls.Length > 0)
				{
					sqltext = sqls[0];
				}
			}
			if (!(sqltext?.Length > 0))
			{
				return false;
			}
			TableInfo tivc = new TableInfo();
			if (!tivc.Parse(sqltext))
			{
				return false;
			}
			var check = sesion.ExecuteQuery("SHOW CREATE TABLE " + tivc.Name);
			// The second value of the first SHOW CREATE TABLE row is the CREATE statement; text
			// shorter than 10 characters counts as no table.
			if (check.ResultSet.Length < 1 || check.ResultSet[0].Rows.Length < 1 || check.ResultSet[0].Rows[0].Values.Length < 2 || check.ResultSet[0].Rows[0].Values[1].ToString().Length < 10)
			{
				Logger.Log(Logger.Level.Info, "Brak/problem, tabela " + tivc.Name);
				return false;
			}
			else
			{
				tabledb = check.ResultSet[0].Rows[0].Values[1].ToString();
			}
			// Identical text returns true before the database definition is parsed.
			if (sqltext == tabledb)
			{
				return true;
			}
			TableInfo titb = new TableInfo();
			if (!titb.Parse(tabledb))
			{
				Logger.Log(Logger.Level.Info, "Problem z definicją tabeli, tabela " + tivc.Name);
				Logger.Log(Logger.Level.Error, "Problem z definicją tabeli, tabela " + tivc.Name + ": " + tabledb);
				return false;
			}
			var missingc = new List<string>(); var missingdb = new List<string>();
			foreach (var cols in tivc.ColsPart)
			{
				if (!titb.ColsPart.Contains(cols))
				{
					missingc.Add(cols);
				}
			}
			foreach (var cols in titb.ColsPart)
			{
				if (!tivc.ColsPart.Contains(cols))
				{
					missingdb.Add(cols);
				}
			}
			if (missingc.Count > 0 || missingdb.Count > 0)
			{
				// CheckOnly and RepairIndexes accept no column difference in either direction.
				if (mode <= CheckMode.RepairIndexes)
				{
					Logger.Log(Logger.Level.Info, "Problem z tabelą " + tivc.Name + " - zła struktura");
					return false;
				}

			}
			// Columns are dropped only when the database merely has extra ones; a column missing
			// from the database ends in false below. Example: expected (a,b) against database
			// (a,b,c) in DelUnusesColsTables drops c and carries on.
			if (missingc.Count == 0 && missingdb.Count > 0 && mode >= CheckMode.DelUnusesColsTables)
			{
				//parsing cols moze byc za slabe na przypadki tabel w ktorych cos jest zmieniane typu AFTER etc...
				foreach (var cols in missingdb)
				{
					var n = parseTableName(cols);
					if (n.Length > 0)
					{
						sesion.ExecuteNonQuery("ALTER IGNORE TABLE " + titb.Name + " DROP COLUMN IF EXISTS " + n);
					}
				}
			}
			else if (missingc.Count > 0)
			{
				Logger.Log(Logger.Level.Info, "Problem z tabelą " + tivc.Name + " - zła struktura"); return false;
			}
			if (missingc.Count > 0)
			{
				Logger.Log(Logger.Level.Info, "Problem z tabelą " + tivc.Name + " - zła struktura"); return false;
			}
			foreach (var cols in tivc.AllPart)
			{
				if (!titb.AllPart.Contains(cols))
				{
					missingc.Add(cols);
				}
			}
			foreach (var cols in titb.AllPart)
			{
				if (!tivc.AllPart.Contains(cols))

				{
					missingdb.Add(cols);
				}
			}
			return true;
		}
	}
}
