// Stand-in for DevExpress.Xpo.DB (data stores), written from the project's calls, not taken from the vendor:
// MySqlConnectionProvider keeps the objects in MySQL/MariaDB through MySql.Data, InMemoryDataStore in memory.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;
using MySql.Data.MySqlClient;

namespace DevExpress.Xpo.DB
{
    public enum AutoCreateOption
    {
        None,
        SchemaOnly,
        DatabaseAndSchema,
        SchemaAlreadyExists
    }

    public enum SortingDirection
    {
        Ascending,
        Descending
    }

    /// <summary>
    /// Declares only AutoCreateOption in this stub, while the DevExpress IDataStore also declares
    /// UpdateSchema, SelectData and ModifyData; here that work is done by the internal members of
    /// DataStoreBase.
    /// </summary>
    public interface IDataStore
    {
        AutoCreateOption AutoCreateOption { get; }
    }

    /// <summary>
    /// Declares only GetStorageTablesList in this stub, while the DevExpress interface also
    /// declares GetStorageTables for reading the columns of named tables.
    /// </summary>
    public interface IDataStoreSchemaExplorer
    {
        string[] GetStorageTablesList(bool includeViews);
    }

    public class SelectStatementResultRow
    {
        public object[] Values { get; }

        public SelectStatementResultRow(object[] values)
        {
            Values = values;
        }
    }

    public class SelectStatementResult
    {
        public SelectStatementResultRow[] Rows { get; }

        public SelectStatementResult(SelectStatementResultRow[] rows)
        {
            Rows = rows;
        }
    }

    public class SelectedData
    {
        public SelectStatementResult[] ResultSet { get; }

        public SelectedData(params SelectStatementResult[] resultSet)
        {
            ResultSet = resultSet;
        }
    }

    /// <summary>What a session asks of a data store: rows of a class's table, inserts, updates, deletes, schema, SQL.</summary>
    public abstract class DataStoreBase : IDataStore, IDisposable
    {
        public AutoCreateOption AutoCreateOption { get; }

        protected DataStoreBase(AutoCreateOption autoCreateOption)
        {
            AutoCreateOption = autoCreateOption;
        }

        internal static Dictionary<string, object> NewRow()
        {
            return new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>The values of the reader's current result set, null for the database's NULL.</summary>
        internal static List<object[]> Values(IDataReader reader)
        {
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var values = new object[reader.FieldCount];
                for (int i = 0; i < values.Length; i++)
                    values[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                rows.Add(values);
            }
            return rows;
        }

        /// <summary>The rows of the reader's current result set by column name.</summary>
        internal static List<Dictionary<string, object>> Rows(IDataReader reader)
        {
            string[] names = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToArray();
            return Values(reader).Select(values =>
            {
                var row = NewRow();
                for (int i = 0; i < names.Length; i++)
                    row[names[i]] = values[i];
                return row;
            }).ToList();
        }

        internal abstract IDbConnection Connection { get; }
        internal abstract bool IsConnected { get; }

        /// <summary>Rows of the class's table; filtered tells whether the criteria was applied by the store.</summary>
        internal abstract List<Dictionary<string, object>> Select(XPClassInfo ci, CriteriaOperator criteria, out bool filtered);
        internal abstract object SelectColumn(XPClassInfo ci, object key, string column);
        /// <summary>Inserts a row; returns the generated key of autoKey, if any.</summary>
        internal abstract object Insert(XPClassInfo ci, Dictionary<string, object> values, XPMemberInfo autoKey);
        internal abstract void Update(XPClassInfo ci, string keyColumn, object key, Dictionary<string, object> values);
        internal abstract void Delete(XPClassInfo ci, string keyColumn, object key);
        internal abstract void UpdateSchema(XPClassInfo ci);
        internal abstract void BeginTransaction();
        internal abstract void CommitTransaction();
        internal abstract void RollbackTransaction();

        internal virtual int ExecuteNonQuery(string sql)
        {
            throw new NotSupportedException("Ten magazyn danych nie wykonuje takiego SQL");
        }

        internal virtual object ExecuteScalar(string sql)
        {
            throw new NotSupportedException("Ten magazyn danych nie wykonuje takiego SQL");
        }

        internal virtual SelectedData ExecuteQuery(string sql)
        {
            throw new NotSupportedException("Ten magazyn danych nie wykonuje takiego SQL");
        }

        public virtual void Dispose() { }
    }

    /// <summary>Objects kept in memory, table by table (XPDB.SessionTmp).</summary>
    public class InMemoryDataStore : DataStoreBase
    {
        private Dictionary<string, List<Dictionary<string, object>>> tables = new Dictionary<string, List<Dictionary<string, object>>>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, List<Dictionary<string, object>>> snapshot;
        private long lastKey;

        public InMemoryDataStore() : this(AutoCreateOption.DatabaseAndSchema) { }

        public InMemoryDataStore(AutoCreateOption autoCreateOption) : base(autoCreateOption) { }

        internal override IDbConnection Connection
        {
            get { return null; }
        }

        internal override bool IsConnected
        {
            get { return true; }
        }

        private List<Dictionary<string, object>> Table(XPClassInfo ci)
        {
            List<Dictionary<string, object>> table;
            if (!tables.TryGetValue(ci.TableName, out table))
                tables[ci.TableName] = table = new List<Dictionary<string, object>>();
            return table;
        }

        private Dictionary<string, object> Find(XPClassInfo ci, string keyColumn, object key)
        {
            return Table(ci).FirstOrDefault(r => ValueComparer.AreEqual(r[keyColumn], key));
        }

        /// <summary>
        /// Criteria is never applied here and filtered is always false, so the caller has to filter
        /// the rows itself; the DevExpress InMemoryDataStore evaluates the criteria while it
        /// selects.
        /// </summary>
        internal override List<Dictionary<string, object>> Select(XPClassInfo ci, CriteriaOperator criteria, out bool filtered)
        {
            filtered = false;
            lock (tables)
                return Table(ci).Select(r => new Dictionary<string, object>(r, StringComparer.OrdinalIgnoreCase)).ToList();
        }

        internal override object SelectColumn(XPClassInfo ci, object key, string column)
        {
            lock (tables)
            {
                object value = null;
                Find(ci, ci.KeyProperty.MappingField, key)?.TryGetValue(column, out value);
                return value;
            }
        }

        internal override object Insert(XPClassInfo ci, Dictionary<string, object> values, XPMemberInfo autoKey)
        {
            lock (tables)
            {
                var row = new Dictionary<string, object>(values, StringComparer.OrdinalIgnoreCase);
                object generated = null;
                if (autoKey != null && !row.ContainsKey(autoKey.MappingField))
                    row[autoKey.MappingField] = generated = ++lastKey;
                else if (autoKey != null)
                    lastKey = Math.Max(lastKey, Convert.ToInt64(row[autoKey.MappingField]));
                if (Find(ci, ci.KeyProperty.MappingField, row[ci.KeyProperty.MappingField]) != null)
                    throw new SqlExecutionErrorException(new InvalidOperationException("Duplikat klucza w " + ci.TableName));
                Table(ci).Add(row);
                return generated;
            }
        }

        internal override void Update(XPClassInfo ci, string keyColumn, object key, Dictionary<string, object> values)
        {
            lock (tables)
            {
                var row = Find(ci, keyColumn, key);
                if (row != null)
                    foreach (var pair in values)
                        row[pair.Key] = pair.Value;
            }
        }

        internal override void Delete(XPClassInfo ci, string keyColumn, object key)
        {
            lock (tables)
                Table(ci).RemoveAll(r => ValueComparer.AreEqual(r[keyColumn], key));
        }

        internal override void UpdateSchema(XPClassInfo ci)
        {
            lock (tables)
                Table(ci);
        }

        internal override void BeginTransaction()
        {
            lock (tables)
                snapshot = tables.ToDictionary(t => t.Key, t => t.Value.Select(r => new Dictionary<string, object>(r, StringComparer.OrdinalIgnoreCase)).ToList(), StringComparer.OrdinalIgnoreCase);
        }

        internal override void CommitTransaction()
        {
            snapshot = null;
        }

        internal override void RollbackTransaction()
        {
            lock (tables)
            {
                if (snapshot != null)
                    tables = snapshot;
                snapshot = null;
            }
        }
    }

    /// <summary>Objects kept in MySQL/MariaDB through MySql.Data.</summary>
    public class MySqlConnectionProvider : DataStoreBase, IDataStoreSchemaExplorer
    {
        private readonly MySqlConnection connection;
        private readonly bool ownsConnection;
        private MySqlTransaction transaction;

        public MySqlConnectionProvider(IDbConnection connection, AutoCreateOption autoCreateOption) : base(autoCreateOption)
        {
            var builder = new MySqlConnectionStringBuilder(connection.ConnectionString) { ConvertZeroDateTime = true, AllowUserVariables = true };
            this.connection = (MySqlConnection)connection;
            if (this.connection.State != ConnectionState.Open)
            {
                this.connection.ConnectionString = builder.ConnectionString;
                this.connection.Open();
                ownsConnection = true;
            }
        }

        internal static MySqlConnectionProvider Create(string adoConnectionString, AutoCreateOption autoCreateOption)
        {
            var builder = new MySqlConnectionStringBuilder(adoConnectionString);
            if (autoCreateOption == AutoCreateOption.DatabaseAndSchema && !string.IsNullOrEmpty(builder.Database))
            {
                string database = builder.Database;
                builder.Database = "";
                using (var server = new MySqlConnection(builder.ConnectionString))
                {
                    server.Open();
                    new MySqlCommand("CREATE DATABASE IF NOT EXISTS `" + database + "`", server).ExecuteNonQuery();
                }
                builder.Database = database;
            }
            return new MySqlConnectionProvider(new MySqlConnection(builder.ConnectionString), autoCreateOption);
        }

        internal override IDbConnection Connection
        {
            get { return connection; }
        }

        internal override bool IsConnected
        {
            get { return connection.State == ConnectionState.Open; }
        }

        public override void Dispose()
        {
            if (ownsConnection)
                connection.Close();
        }

        private MySqlCommand Command(string sql, IList<object> parameters = null)
        {
            if (connection.State != ConnectionState.Open)
                connection.Open();
            var command = new MySqlCommand(sql, connection, transaction);
            if (parameters != null)
                for (int i = 0; i < parameters.Count; i++)
                    command.Parameters.AddWithValue("@p" + i, parameters[i] ?? DBNull.Value);
            return command;
        }

        private List<Dictionary<string, object>> Rows(MySqlCommand command)
        {
            using (var reader = command.ExecuteReader())
                return Rows(reader);
        }

        /// <summary>Runs a statement on the class's table; a missing table is created first when the schema may be created.</summary>
        private T OnTable<T>(XPClassInfo ci, Func<T> action)
        {
            lock (connection)
            {
                try
                {
                    return action();
                }
                catch (MySqlException ex) when (ex.Number == 1146 && (AutoCreateOption == AutoCreateOption.SchemaOnly || AutoCreateOption == AutoCreateOption.DatabaseAndSchema))
                {
                    UpdateSchema(ci);
                    return action();
                }
            }
        }

        internal override List<Dictionary<string, object>> Select(XPClassInfo ci, CriteriaOperator criteria, out bool filtered)
        {
            string where = "";
            var context = new SqlContext(ci);
            filtered = true;
            if (!ReferenceEquals(criteria, null))
            {
                try
                {
                    where = " WHERE " + context.Condition(criteria);
                }
                catch (NotSupportedException)
                {
                    where = "";
                    context.Parameters.Clear();
                    filtered = false;
                }
            }
            string sql = "SELECT * FROM `" + ci.TableName + "` N0" + where;
            return OnTable(ci, () => Rows(Command(sql, context.Parameters)));
        }

        internal override object SelectColumn(XPClassInfo ci, object key, string column)
        {
            return OnTable(ci, () => Command("SELECT `" + column + "` FROM `" + ci.TableName + "` WHERE `" + ci.KeyProperty.MappingField + "` = @p0", new[] { key }).ExecuteScalar());
        }

        internal override object Insert(XPClassInfo ci, Dictionary<string, object> values, XPMemberInfo autoKey)
        {
            var columns = values.Keys.ToList();
            string sql = "INSERT INTO `" + ci.TableName + "` (" + string.Join(", ", columns.Select(c => "`" + c + "`")) + ") VALUES ("
                + string.Join(", ", columns.Select((c, i) => "@p" + i)) + ")";
            return OnTable(ci, () =>
            {
                var command = Command(sql, columns.Select(c => values[c]).ToList());
                command.ExecuteNonQuery();
                return autoKey != null && !values.ContainsKey(autoKey.MappingField) ? (object)command.LastInsertedId : null;
            });
        }

        internal override void Update(XPClassInfo ci, string keyColumn, object key, Dictionary<string, object> values)
        {
            var columns = values.Keys.Where(c => !string.Equals(c, keyColumn, StringComparison.OrdinalIgnoreCase)).ToList();
            if (columns.Count == 0)
                return;
            var parameters = columns.Select(c => values[c]).ToList();
            parameters.Add(key);
            string sql = "UPDATE `" + ci.TableName + "` SET " + string.Join(", ", columns.Select((c, i) => "`" + c + "` = @p" + i))
                + " WHERE `" + keyColumn + "` = @p" + columns.Count;
            OnTable(ci, () => Command(sql, parameters).ExecuteNonQuery());
        }

        internal override void Delete(XPClassInfo ci, string keyColumn, object key)
        {
            OnTable(ci, () => Command("DELETE FROM `" + ci.TableName + "` WHERE `" + keyColumn + "` = @p0", new[] { key }).ExecuteNonQuery());
        }

        /// <summary>Creates the class's table, or adds the columns it lacks.</summary>
        internal override void UpdateSchema(XPClassInfo ci)
        {
            var members = ci.PersistentProperties;
            lock (connection)
            {
                var existing = Rows(Command("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_SCHEMA = DATABASE() AND TABLE_NAME = @p0", new object[] { ci.TableName }))
                    .Select(r => r["COLUMN_NAME"].ToString()).ToList();
                if (existing.Count == 0)
                {
                    string columns = string.Join(", ", members.Select(m => "`" + m.MappingField + "` " + ColumnType(m)
                        + (m == ci.KeyProperty ? " NOT NULL" + (m.IsAutoGenerate ? " AUTO_INCREMENT" : "") : " NULL")));
                    Command("CREATE TABLE IF NOT EXISTS `" + ci.TableName + "` (" + columns + ", PRIMARY KEY (`" + ci.KeyProperty.MappingField + "`)) DEFAULT CHARSET=utf8").ExecuteNonQuery();
                }
                else
                    foreach (XPMemberInfo m in members.Where(m => !existing.Contains(m.MappingField, StringComparer.OrdinalIgnoreCase)))
                        Command("ALTER TABLE `" + ci.TableName + "` ADD COLUMN `" + m.MappingField + "` " + ColumnType(m) + " NULL").ExecuteNonQuery();
            }
        }

        private static string ColumnType(XPMemberInfo m)
        {
            if (!string.IsNullOrEmpty(m.DbType))
                return m.DbType;
            if (m.ReferenceType != null)
                return ColumnType(m.ReferenceType.KeyProperty);
            Type t = m.Converter != null ? m.Converter.StorageType : Nullable.GetUnderlyingType(m.MemberType) ?? m.MemberType;
            if (t.IsEnum || t == typeof(int)) return "INT";
            if (t == typeof(long)) return "BIGINT";
            if (t == typeof(short)) return "SMALLINT";
            if (t == typeof(byte)) return "TINYINT UNSIGNED";
            if (t == typeof(bool)) return "TINYINT(1)";
            if (t == typeof(decimal)) return "DECIMAL(28,8)";
            if (t == typeof(double)) return "DOUBLE";
            if (t == typeof(float)) return "FLOAT";
            if (t == typeof(DateTime)) return "DATETIME";
            if (t == typeof(char)) return "CHAR(1)";
            if (t == typeof(byte[])) return "LONGBLOB";
            if (t == typeof(Guid)) return "CHAR(38)";
            return m.Size <= 0 || m.Size > 4000 ? "LONGTEXT" : "VARCHAR(" + m.Size + ")";
        }

        internal override void BeginTransaction()
        {
            lock (connection)
                transaction = connection.BeginTransaction();
        }

        internal override void CommitTransaction()
        {
            lock (connection)
            {
                transaction?.Commit();
                transaction = null;
            }
        }

        internal override void RollbackTransaction()
        {
            lock (connection)
            {
                transaction?.Rollback();
                transaction = null;
            }
        }

        private T Sql<T>(Func<T> action)
        {
            lock (connection)
            {
                try
                {
                    return action();
                }
                catch (MySqlException ex)
                {
                    throw new SqlExecutionErrorException(ex);
                }
            }
        }

        internal override int ExecuteNonQuery(string sql)
        {
            return Sql(() => Command(sql).ExecuteNonQuery());
        }

        internal override object ExecuteScalar(string sql)
        {
            return Sql(() =>
            {
                object value = Command(sql).ExecuteScalar();
                return value is DBNull ? null : value;
            });
        }

        internal override SelectedData ExecuteQuery(string sql)
        {
            return Sql(() =>
            {
                var results = new List<SelectStatementResult>();
                using (var reader = Command(sql).ExecuteReader())
                {
                    do
                        results.Add(new SelectStatementResult(Values(reader).Select(v => new SelectStatementResultRow(v)).ToArray()));
                    while (reader.NextResult());
                }
                return new SelectedData(results.ToArray());
            });
        }

        public string[] GetStorageTablesList(bool includeViews)
        {
            return Sql(() => Rows(Command("SHOW FULL TABLES"))
                .Where(r => includeViews || !string.Equals(r.Values.Last()?.ToString(), "VIEW", StringComparison.OrdinalIgnoreCase))
                .Select(r => r.Values.First().ToString()).ToArray());
        }
    }
}

namespace DevExpress.Xpo.DB.Exceptions
{
    public class SqlExecutionErrorException : Exception
    {
        /// <summary>
        /// Takes only the inner exception and reuses its message, while the DevExpress exception is
        /// also built from the SQL text and the parameters of the statement that failed.
        /// </summary>
        public SqlExecutionErrorException(Exception innerException) : base(innerException.Message, innerException) { }
    }
}
