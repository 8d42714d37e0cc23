/*
 * Static helpers that translate XPO type and property names into real table and column names
 * through XPDB.NotarisXDB and fill those names into SQL text. They also move table contents to and
 * from semicolon-separated CSV, reading and writing properties by reflection through MemberUtils.
 * Name lookups report failure with the strings "table_not_exist_error" and
 * "table_column_not_exist_error", and each caller checks for them itself before using a result.
 * The exporter writes a header of database column names, and the importer maps such a header back
 * to properties through GetPropertyFromColumnName. Criteria and Checker expose shared instances of
 * the criteria and table-check helpers.
 */
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using FENLETEC.Classes.Reflection;
using System.Runtime.CompilerServices;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.XPO.Extensions;
using System.Data;
using static FENLETEC.Classes.XPO.XpoUtils;
using System.Windows.Forms;
using static FENLETEC.Classes.SimpleLogger.Logger;
using System.Data.Common;
using System.Linq.Expressions;

namespace FENLETEC.Classes.XPO
{
    /// <summary>
    /// para nazwa->wartość
    /// </summary>
    public class ValName
    {
        /// <summary>
        /// Value is the name passed on to SQL(string, string[]) for resolution; Name is the
        /// placeholder text written as {Name} in the SQL.
        /// </summary>
        public string Value = "";
        public string Name = "";

        public ValName(string value, string name)
        {
            Value = value;
            Name = name;
        }

        /// <summary>
        /// The class-info and member-info overloads store the already mapped table name or
        /// MappingField as Value.
        /// </summary>
        public ValName(XPClassInfo classInfo, string name) : this(classInfo.TableName, name) { }

        public ValName(XPMemberInfo memberInfo, string name) : this(memberInfo.MappingField, name) { }
    }


    /// <summary>
    /// Utilsy do XPObjektów: 
    /// XpoUtils.Criteria (utilsy do kryteriów), 
    /// XpoUtils.SQL (podstawienie faktycznych nazw tabel i kolumn), 
    /// XpoUtils.NT() (zwraca nazwę tabeli).
    /// </summary>
    public static class XpoUtils
    {
        /// <summary>
        /// Opis propercji klasy trwałej (nazwa kolumny w MappingField).
        /// </summary>
        public static XPMemberInfo GetMemberInfo(this XPClassInfo classInfo, string name)
        {
            return classInfo.GetMember(name);
        }

        /// <summary>
        /// Zwraca nazwę kolumny w bazie danych dla propercji wskazanej wyrażeniem, np. NC&lt;Typ&gt;(x => x.Nazwa)
        /// </summary>
        public static string NC<XpoT>(Expression<Func<XpoT, object>> expProperty) where XpoT : XPBaseObject
        {
            // Value-type properties are boxed to object, so x => x.Id arrives as a Convert
            // UnaryExpression around the member access, which is unwrapped here. Anything else,
            // such as a method call, throws ArgumentException.
            var memberExpression = expProperty.Body as MemberExpression;
            if (memberExpression == null)
            {
                var unaryExpression = expProperty.Body as UnaryExpression;
                if (unaryExpression != null)
                    memberExpression = unaryExpression.Operand as MemberExpression;
            }

            if (memberExpression == null)
            {
                throw new ArgumentException("Argument must be a member expression");
            }

            // Only the CLR type name and the member name are passed to the lookup. A
            // "table_column_not_exist_error" result is returned unchanged by this overload.
            return XPDB.NotarisXDB.ColumnName(typeof(XpoT).Name, memberExpression.Member.Name);
        }

        /// <summary>
        /// Zwraca nazwę tabeli w bazie danych dla typu XPO
        /// </summary>
        public static string NT<XpoT>()  where XpoT : XPBaseObject
        {
            return XPDB.NotarisXDB.TableName(typeof(XpoT).Name);
        }


        /// <summary>
        /// Tworzy nazwę tabeli i kolumny w formacie Tabela.Kolumna dla propercji wskazanej wyrażeniem. 
        /// Gdy kolumna nie istnieje - zwraca samą nazwę tabeli.
        /// </summary>
        public static string NT<XpoT>(Expression<Func<XpoT, object>> expProperty) where XpoT : XPBaseObject
        {
            var memberExpression = expProperty.Body as MemberExpression;
            if (memberExpression == null)
            {
                var unaryExpression = expProperty.Body as UnaryExpression;
                if (unaryExpression != null)
                    memberExpression = unaryExpression.Operand as MemberExpression;
            }

            if (memberExpression == null)
            {
                throw new ArgumentException("Argument must be a member expression");
            }

            var tablePart = XPDB.NotarisXDB.TableName(typeof(XpoT).Name);
            var colPart = XPDB.NotarisXDB.ColumnName(typeof(XpoT).Name, memberExpression.Member.Name);

            // If column "nazwa" resolves on table "t", the result is "t.nazwa". An empty column or
            // the column sentinel gives just "t".
            return tablePart + ((colPart.Length > 0 && colPart != "table_column_not_exist_error") ? "." + colPart : "");

        }



        /// <summary>
        /// Zwraca nazwę kolumny w bazie danych dla propercji o podanej nazwie, pusty string gdy nie istnieje
        /// </summary>
        public static string NC<XpoT>(string name = "") where XpoT : XPBaseObject
        {
            // The default empty name still triggers a lookup; an empty or sentinel result becomes
            // "".
            var r = XPDB.NotarisXDB.ColumnName(typeof(XpoT).Name, name);
            return (r.Length > 0 && r != "table_column_not_exist_error" ? r : "");
        }


        /// <summary>
        /// Zastępuje w stringu sql wszystkie znaczniki {NazwaType.NazwaFieldXOP} lub {TableName} podszytymi odpowiednikami z faktyczną nazwą tabeli. 
        /// </summary>
        public static string SQL(string sql)
        {
            // Splitting on both brace characters makes every segment a candidate, inside braces or
            // not, and joining with "" drops all braces even when a name does not resolve.
            // Example: "SELECT * FROM {Typ} WHERE {Typ.Pole}=1" splits into five parts. "Typ"
            // becomes the table name and "Typ.Pole" becomes table.column, while the literal parts
            // stay as they are unless they happen to resolve.
            var parts = sql.Split("{}".ToCharArray()).ToList();
            for (int i = 0; i < parts.Count; i++)
            {
                var p = parts[i];
                string table = null;
                string column = null;
                // A segment with exactly one dot is replaced only when both the table and the
                // column resolve; a segment with more dots is left untouched.
                if (p.Contains('.'))
                {
                    var s = p.Split('.');
                    if (s.Length == 2)
                    {
                        table = XPDB.NotarisXDB.TableName(s[0]);
                        column = XPDB.NotarisXDB.ColumnName(s[0], s[1]);
                        if (table != "table_not_exist_error" && column != "table_column_not_exist_error")
                        {
                            parts[i] = table + "." + column;
                        }
                    }
                }
                else
                {
                    table = XPDB.NotarisXDB.TableName(p);
                    if (table != "table_not_exist_error")
                    {
                        parts[i] = table;
                    }
                }

            }
            return string.Join("", parts);
        }


        /// <summary>
        /// Podstawia do znaczników {0}, {1}... w stringu sql faktyczne nazwy z bazy danych:
        /// argument "Typ" => nazwa tabeli, argument "Typ.Propercja" => nazwa kolumny.
        /// Gdy którejś nazwy nie da się ustalić - zwraca pusty string.
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string SQL(string sql, params string[] args)
        {


            // Each argument resolves to one name. One part gives the table name, two parts give
            // the bare column name without a table prefix, and any other count leaves the name
            // empty.
            string[] v = new string[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                string table = "";
                var s = args[i].Split('.');
                if (s != null && s.Length > 0)
                {
                    if (s.Length == 1)
                    {
                        table = XPDB.NotarisXDB.TableName(s[0]);
                    }
                    else if (s.Length == 2)
                    {
                        table = XPDB.NotarisXDB.ColumnName(s[0], s[1]);
                    }
                }
                // A single unresolved argument makes the whole result "" rather than a half-filled
                // statement, so callers must test for an empty string.
                if (table.Length == 0 || table == "table_not_exist_error" || table == "table_column_not_exist_error")
                    return "";

                v[i] = table;
            }
            // string.Format is used, so literal braces in sql must be written as {{ and }}.
            return string.Format(sql, v);

        }


        /// <summary>
        /// Jak SQL(sql, args), ale znaczniki są nazwane: {Name} z ValName zastępowane jest faktyczną nazwą dla ValName.Value.
        /// </summary>
        /// <param name="sql"></param>
        /// <param name="names"></param>
        /// <returns></returns>
        public static string SQL(string sql, params ValName[] names)
        {
            string[] fn = new string[names.Length];
            for (int i = 0; i < names.Length; i++)
            {
                // Each {Name} becomes its position: names A and B turn "{A},{B}" into "{0},{1}".
                // The Values are then resolved by SQL(string, string[]).
                sql = sql.Replace("{" + names[i].Name + "}", "{" + i + "}");
                fn[i] = names[i].Value;
            }
            return SQL(sql, fn);
        }


        /// <summary>
        /// Używana np. podczas importu danych z CSV - dla nagłówka kolumny szuka propercji klasy XPO, 
        /// której kolumna w bazie danych ma taką nazwę.
        /// </summary>
        /// <param name="colName">Nazwa kolumny w Csv</param>
        /// <param name="xpoBaseType">Typ klasy XPO</param>
        /// <returns>null jeśli nie zmapowano, w przeciwnym razie nazwa propercji</returns>
        public static string GetPropertyFromColumnName(string colName, Type xpoBaseType)
        {
            // Class info comes from XpoDefault.Session, not from a caller's session. The
            // comparison is exact and case-sensitive, and the first matching property wins.
            var c = DevExpress.Xpo.XpoDefault.Session.GetClassInfo(xpoBaseType);
            foreach (XPMemberInfo xpm in c.PersistentProperties)
            {
                if (xpm.MappingField == colName)
                {
                    return xpm.Name;
                }
            }
            return null;
        }
        /// <summary>
        /// Import z csv - zwraca true -importowano -  nie oznacza że poprawie
        /// </summary>
        /// <returns>true - OK</returns>
        public static bool CsvToTable<XpoT>(string csv, Session s) where XpoT : XPBaseObject
        {
            if (string.IsNullOrWhiteSpace(csv))
            {
                return false;
            }
            Stream st = null;
            // Input shorter than 260 characters is first tried as a file path. If the file is
            // missing or any error occurs while opening it, the text itself is read as UTF-8 CSV
            // content.
            if (csv.Length < 260)
            {
                try
                {
                    if (System.IO.File.Exists(csv))
                    {
                        st = System.IO.File.OpenRead(csv);
                    }
                }
                catch { }
            }
            if (st == null)
                st = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(csv));
            if (st == null)
            {
                SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Error, "Plik " + csv + " nie istnieje."); return false;
            }

            var n = $"Import {typeof(XpoT)?.Name ?? "<brak>"} z CSV";

            Logger.Log(Logger.Level.Info, n + " - Start.");
            Logger.LogCnt(Logger.Level.Info, n ?? "");



            // Fields are separated by ';' and kept untrimmed, and the first line is read as the
            // header.
            using (Microsoft.VisualBasic.FileIO.TextFieldParser tf = new Microsoft.VisualBasic.FileIO.TextFieldParser(st))
            {
                tf.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                tf.SetDelimiters(new string[] { ";" });
                tf.TrimWhiteSpace = false;


                if (tf.EndOfData == true)
                    return false;

                var l = tf.ReadFields();
                // Maps each header position to a property name. Headers with no matching
                // MappingField are ignored, and if none match nothing is imported.
                var reps = new Dictionary<int, string>(l.Length);
                var i = 0;
                foreach (var h in l)
                {
                    var prop = GetPropertyFromColumnName(h, typeof(XpoT));
                    if (prop != null)
                        reps.Add(i, prop);
                    i++;
                }

                if (reps.Count < 1)
                {
                    SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Info, n + " - Plik pusty.");
                    return false;
                }


                while (!tf.EndOfData == true)
                {
                    var ls = tf.ReadFields();
                    if (ls != null && ls.Length > 0)
                    {
                        // Each non-empty row creates a new object in session s through a
                        // constructor that takes the Session, and saves it straight away.
                        var oi = (XPBaseObject)Activator.CreateInstance(typeof(XpoT), s);
                        foreach (var r in reps)
                        {
                            // Only int, long, DateTime, string and bool properties are filled, and
                            // values are parsed with the current culture. A value that fails to
                            // parse throws out of the method, while properties of other types keep
                            // their defaults.
                            var tp = MemberUtils.GetPropertyType(typeof(XpoT), r.Value);
                            if (tp == typeof(int))
                                MemberUtils.SetPropertyValue(oi, r.Value, int.Parse(ls[r.Key]));
                            else if (tp == typeof(long))
                                MemberUtils.SetPropertyValue(oi, r.Value, long.Parse(ls[r.Key]));
                            else if (tp == typeof(DateTime))
                                MemberUtils.SetPropertyValue(oi, r.Value, DateTime.Parse(ls[r.Key]));
                            else if (tp == typeof(string))
                                MemberUtils.SetPropertyValue(oi, r.Value, ls[r.Key]);
                            else if (tp == typeof(bool))
                                MemberUtils.SetPropertyValue(oi, r.Value, bool.Parse(ls[r.Key]));
                        }
                        oi.Save();
                        Logger.LogCnt(Logger.Level.Info, n ?? "");
                    }
                }
            }

            Logger.LogCnt(Logger.Level.Info, n ?? "");
            Logger.Log(Logger.Level.Info, n + " - Koniec.");
            return true;
        }


        /// <summary>
        /// Eksport zawartości tabeli do pliku CSV - w nagłówku nazwy kolumn w bazie danych, wartości w cudzysłowach.
        /// </summary>
        /// <returns></returns>
        public static bool TableToCsvFile<XpoT>(string filename) where XpoT : XPBaseObject
        {
            var n = $"Eksport {typeof(XpoT)?.Name ?? "<brak>"} do CSV";

            Logger.Log(Logger.Level.Info, n + " - Start.");

            // Export runs on a new session from NotarisXDB.SesionNew, not on a session supplied by
            // the caller.
            var s = XPDB.NotarisXDB.SesionNew();
            var i = s.GetClassInfo(typeof(XpoT));
            Dictionary<int, string> clmns = new Dictionary<int, string>();
            Dictionary<int, string> clmnsDB = new Dictionary<int, string>();
            var idx = 0;

            // Both dictionaries share one counter, so column names get keys 0, 2, 4… and property
            // names get 1, 3, 5…. The keys only keep entries distinct and are never used as
            // positions.
            foreach (var xpm in i.PersistentProperties)
            {
                clmnsDB.Add(idx++, xpm.MappingField);
                clmns.Add(idx++, xpm.Name);
            }

            // This tests the number of persistent properties, not rows, so an empty table still
            // produces a header-only file and returns true.
            if (clmns.Count < 1)
            {
                Logger.Log(Logger.Level.Info, n + " - Brak rekordów.");
                return false;
            }

            // XPCursor loads objects in pages of 1000 rather than all at once; the count only
            // feeds the progress log.
            var c = new XPCursor(s, typeof(XpoT))
            {
                PageSize = 1000
            };

            var cnt = s.ExecuteCount<XpoT>(null);

            Logger.LogCnt(Logger.Level.Info, n ?? "", cnt);
            var w = new StreamWriter(filename);
            w.WriteLine(string.Join(";", clmnsDB.Values.Select(v => "\"" + v + "\"")));
            foreach (XpoT xptd in c)
            {
                List<string> data = new List<string>();
                foreach (var kv in clmns)
                {
                    var tp = MemberUtils.GetPropertyType(typeof(XpoT), kv.Value);
                    // Formatting per type matches what the importer parses: dates as yyyy-MM-dd,
                    // strings with quotes doubled, and an empty field for any other type. Every
                    // field is then wrapped in quotes.
                    if (tp == typeof(int))
                        data.Add(MemberUtils.GetPropertyValue<int>(xptd, kv.Value).ToString());
                    else if (tp == typeof(long))
                        data.Add(MemberUtils.GetPropertyValue<long>(xptd, kv.Value).ToString());
                    else if (tp == typeof(DateTime))
                        data.Add(MemberUtils.GetPropertyValue<DateTime>(xptd, kv.Value).ToString("yyyy-MM-dd"));
                    else if (tp == typeof(string))
                        data.Add((MemberUtils.GetPropertyValue<string>(xptd, kv.Value) ?? "").Replace("\"", "\"\""));
                    else if (tp == typeof(bool))
                        data.Add(MemberUtils.GetPropertyValue<bool>(xptd, kv.Value).ToString());
                    else
                        data.Add("");
                }
                w.WriteLine(string.Join(";", data.Select(v => "\"" + v + "\"")));

                Logger.LogCnt(Logger.Level.Info, n ?? "", cnt);
            }
            w.Close();
            Logger.Log(Logger.Level.Info, n + " - Koniec.");
            return true;
        }


        /// <summary>
        /// Czyści daną tabelę
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public static bool ClearTable<XpoT>(Session s = null)  where XpoT : XPBaseObject
        {
            // Falls back to the shared NotarisXDB.Session when no session is given.
            s = s ?? XPDB.NotarisXDB.Session;

            var r = 0;
            var tableEa = XPDB.NotarisXDB.TableName(typeof(XpoT).Name);
            try
            {
                // DELETE empties the table, and the MySQL ALTER resets the auto-increment counter
                // so new rows start at 1. r holds the result of the second statement, and any
                // exception sets it to -2 so the method returns false.
                r = s.ExecuteNonQuery($"DELETE FROM {tableEa}");
                r = s.ExecuteNonQuery($"ALTER TABLE {tableEa} AUTO_INCREMENT = 1");
            }
            catch { r = -2; }

            return r >= 0;
        }
        /// <summary>
        /// Shared instances reached as XpoUtils.Criteria and XpoUtils.Checker; neither class has
        /// fields, so no state carries over between calls.
        /// </summary>
        public static XpoCriteriaUtils Criteria = new XpoCriteriaUtils();
        public static XpoTableCheckUtils Checker = new XpoTableCheckUtils();
        private static string AssemblyName = Assembly.GetExecutingAssembly().GetName().Name;

    }
}
