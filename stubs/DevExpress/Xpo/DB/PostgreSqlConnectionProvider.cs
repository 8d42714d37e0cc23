// Stand-in for DevExpress.Xpo.DB (data stores), written from the project's calls, not taken from the vendor:
// PostgreSqlConnectionProvider reads a PostgreSQL database through Npgsql (XpoProvider=Postgres, the RejNet import).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.Metadata;
using Npgsql;

namespace DevExpress.Xpo.DB
{
    /// <summary>Objects read from an existing PostgreSQL database (its schema is the other program's: nothing is created or written).</summary>
    public class PostgreSqlConnectionProvider : DataStoreBase
    {
        private readonly NpgsqlConnection connection;

        public PostgreSqlConnectionProvider(NpgsqlConnection connection, AutoCreateOption autoCreateOption) : base(autoCreateOption)
        {
            this.connection = connection;
            this.connection.Open();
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
            connection.Close();
        }

        private T Sql<T>(string sql, Func<NpgsqlCommand, T> action, params object[] parameters)
        {
            lock (connection)
            {
                try
                {
                    var command = new NpgsqlCommand(sql, connection);
                    for (int i = 0; i < parameters.Length; i++)
                        command.Parameters.AddWithValue("p" + i, parameters[i] ?? DBNull.Value);
                    return action(command);
                }
                catch (PostgresException ex)
                {
                    throw new SqlExecutionErrorException(ex);
                }
            }
        }

        /// <summary>All rows of the class's table; the session applies the criteria.</summary>
        internal override List<Dictionary<string, object>> Select(XPClassInfo ci, CriteriaOperator criteria, out bool filtered)
        {
            filtered = false;
            return Sql("SELECT * FROM \"" + ci.TableName + "\"", c =>
            {
                using (var reader = c.ExecuteReader())
                    return Rows(reader);
            });
        }

        internal override object SelectColumn(XPClassInfo ci, object key, string column)
        {
            return Sql("SELECT \"" + column + "\" FROM \"" + ci.TableName + "\" WHERE \"" + ci.KeyProperty.MappingField + "\" = @p0", c => c.ExecuteScalar(), key);
        }

        /// <summary>
        /// Every write, schema change and transaction throws NotSupportedException here, while the
        /// DevExpress provider can insert, update, delete, create tables and run transactions on
        /// PostgreSQL.
        /// </summary>
        internal override object Insert(XPClassInfo ci, Dictionary<string, object> values, XPMemberInfo autoKey)
        {
            throw new NotSupportedException("Baza PostgreSQL jest tylko do odczytu");
        }

        internal override void Update(XPClassInfo ci, string keyColumn, object key, Dictionary<string, object> values)
        {
            throw new NotSupportedException("Baza PostgreSQL jest tylko do odczytu");
        }

        internal override void Delete(XPClassInfo ci, string keyColumn, object key)
        {
            throw new NotSupportedException("Baza PostgreSQL jest tylko do odczytu");
        }

        internal override void UpdateSchema(XPClassInfo ci)
        {
            throw new NotSupportedException("Schemat bazy PostgreSQL już istnieje");
        }

        internal override void BeginTransaction()
        {
            throw new NotSupportedException("Baza PostgreSQL jest tylko do odczytu");
        }

        internal override void CommitTransaction()
        {
            throw new NotSupportedException("Baza PostgreSQL jest tylko do odczytu");
        }

        internal override void RollbackTransaction()
        {
            throw new NotSupportedException("Baza PostgreSQL jest tylko do odczytu");
        }

        internal override object ExecuteScalar(string sql)
        {
            object value = Sql(sql, c => c.ExecuteScalar());
            return value is DBNull ? null : value;
        }
    }
}
