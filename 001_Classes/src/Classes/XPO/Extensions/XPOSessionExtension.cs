/*
 * Extension methods on an XPO Session. They load objects by a long key, run raw SQL and convert
 * the scalar result to int, double, string or DateTime, and execute statements with logged
 * failures. They also compute Count, Min and Max through criteria evaluation. The scalar helpers
 * return a fallback value instead of throwing when the result is null or cannot be parsed. The
 * generic aggregate helpers all go through one private evaluate method that builds the function
 * expression and converts its result.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB.Exceptions;

using FENLETEC.DB;


namespace FENLETEC.Classes.XPO.Extensions {
	public static class XPOSessionExtension {
		/// <summary>
		/// Finds the object with a criterion on the class's key property equal to oid, not with a
		/// direct key lookup.
		/// </summary>
		public static ClassType GetObjectByKeyLong<ClassType>(this Session s, long oid) where ClassType: XPBaseObject {
			return s.FindObject<ClassType>(new BinaryOperator(s.GetClassInfo<ClassType>().KeyProperty.Name, oid));
		}
		
		public static XPBaseObject GetObjectByKeyLong(this Session s, Type classType, long oid) {
			return (XPBaseObject) s.GetObjectByKey(classType, oid);
		}
				
		public static int ExecuteScalarInt(this Session s, string sql) {
			object obj = s.ExecuteScalar(sql);
			int ret = 0;
			// A null or non-integer result leaves 0; for example "12.5" fails integer parsing and
			// returns 0.
			int.TryParse(obj?.ToString(), out ret);
			
			return ret;
		}
		
		public static double ExecuteScalarDouble(this Session s, string sql) {
			object obj = s.ExecuteScalar(sql);
			double ret = 0;
			// Uses invariant culture, so "12.5" parses as 12.5 on any machine; failure returns 0.
			double.TryParse(obj?.ToString(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out ret);
			
			return ret;
		}
		
		public static string ExecuteScalarString(this Session s, string sql) {
			return s.ExecuteScalar(sql)?.ToString() ?? "";
		}
		
		public static DateTime ExecuteScalarDate(this Session s, string sql) {
			object obj = s.ExecuteScalar(sql);
			// A null result returns Vars.GetMinDateTime(). A value that fails to parse makes
			// TryParse set DateTime.MinValue.
			DateTime ret = Vars.GetMinDateTime();
			if (obj != null) {
				DateTime.TryParse(obj.ToString(), out ret);
			}
			
			return ret;
		}
		
		/// <summary>
		/// Returns the key property name for XPO classes and a fixed marker text for any other
		/// type.
		/// </summary>
		public static string GetKeyName(this Session s, Type x) {
			string ret = "Brak klucza !!!";
			if (x.IsSubclassOf(typeof(XPBaseObject))) {
				return s.GetClassInfo(x).KeyProperty.Name;
			}
			
			return ret;
		}
		
		/// <summary>
		/// Failure is a result of -2 or a SqlExecutionErrorException and returns false with an
		/// error log. When the SQL text contains IGNORE, it returns true instead: a -2 is logged as
		/// a warning, and an exception is not logged.
		/// </summary>
		public static bool ExecuteNonQuery(this Session s, string sql) {
			bool ret = true;
			bool ignore = (sql.IndexOf("IGNORE") > -1);
			
			try {
				int chk = s.ExecuteNonQuery(sql);
				if (chk == -2) {
					if (!ignore) {
						ret = false;
						Classes.SimpleLogger.Logger.Log(Classes.SimpleLogger.Logger.Level.Error, "Problemz SQL:" + sql);
					} else {
						Classes.SimpleLogger.Logger.Log(Classes.SimpleLogger.Logger.Level.Warning, "Problemz SQL z IGNORE:" + sql);
					}
				}
			}
			catch (SqlExecutionErrorException ex) {
				if (!ignore) {
					ret = false;
					Classes.SimpleLogger.Logger.Log(Classes.SimpleLogger.Logger.Level.Error, "Problemz SQL:\r\n" + sql + "\r\nException:\r\n" + ex.InnerException?.ToString());
				}
			}
			
			return ret;
		}
		
		/// <summary>
		/// Runs the statements in order and stops at the first failure; statements already run are
		/// not rolled back here.
		/// </summary>
		public static bool ExecuteNonQuery(this Session s, string[] sqls) {
			bool ret = true;
			foreach (string sql in sqls) {
				if (!ExecuteNonQuery(s, sql)) {
					ret = false;
					break;
				}
			}
			
			return ret;
		}
		
		/// <summary>
		/// Builds text such as "Max(Finish)" and evaluates it over ClassType rows that match
		/// criteria, then converts the result to RetT. A RetT other than DateTime, int, long,
		/// double or decimal returns default without querying.
		/// </summary>
		private static RetT evaluate<ClassType, RetT>(Session s, string func, string field, CriteriaOperator criteria = null) where ClassType: XPBaseObject {
			if (typeof(RetT) == typeof(DateTime)) {
				return (RetT) (object) Convert.ToDateTime(s.Evaluate<ClassType>(CriteriaOperator.Parse(func + "(" + field + ")"), criteria));
			}
			if (typeof(RetT) == typeof(int)) {
				return (RetT) (object) Convert.ToInt32(s.Evaluate<ClassType>(CriteriaOperator.Parse(func + "(" + field + ")"), criteria));
			}
			if (typeof(RetT) == typeof(long)) {
				return (RetT) (object) Convert.ToInt64(s.Evaluate<ClassType>(CriteriaOperator.Parse(func + "(" + field + ")"), criteria));
			}
			if (typeof(RetT) == typeof(double)) {
				return (RetT) (object) Convert.ToDouble(s.Evaluate<ClassType>(CriteriaOperator.Parse(func + "(" + field + ")"), criteria));
			}
			if (typeof(RetT) == typeof(decimal)) {
				return (RetT) (object) Convert.ToDecimal(s.Evaluate<ClassType>(CriteriaOperator.Parse(func + "(" + field + ")"), criteria));
			}
			
			return default(RetT);
		}
		
		public static int ExecuteCount<ClassType>(this Session s, CriteriaOperator criteria = null) where ClassType: XPBaseObject {
			// The empty field yields the expression "Count()".
			return evaluate<ClassType, int>(s, "Count", "", criteria);
		}
		
		/// <summary>
		/// With criteria, matching objects are loaded and deleted through the session, and the
		/// number found is returned. Without criteria, one DELETE runs on the whole table and the
		/// instance ExecuteNonQuery's result is returned.
		/// </summary>
		public static int DeleteRows<ClassType>(this Session s, CriteriaOperator criteria = null) where ClassType: XPBaseObject {
			if (!ReferenceEquals(criteria, null)) {
				XPCollection<ClassType> objs = new XPCollection<ClassType>(s, criteria);
				int cnt = objs.Count;
				s.Delete(objs);
				return cnt;
			}
			string deleteSql = string.Format("DELETE FROM {0}", s.GetClassInfo<ClassType>().TableName);
			
			return s.ExecuteNonQuery(deleteSql);
		}
		
		public static RetT ExecuteMin<ClassType, RetT>(this Session s, string field, CriteriaOperator criteria = null) where ClassType: XPBaseObject {
			return evaluate<ClassType, RetT>(s, "Min", field, criteria);
		}
		
		public static RetT ExecuteMax<ClassType, RetT>(this Session s, string field, CriteriaOperator criteria = null) where ClassType: XPBaseObject {
			return evaluate<ClassType, RetT>(s, "Max", field, criteria);
		}
	}
}
