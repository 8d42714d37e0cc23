// Stand-in for MySQLDriverCS.MySQLConnection (the old MySQLDriverCS driver), written from the project's calls,
// not taken from the vendor: it opens the connection through MySql.Data.
using System.Data;
using System.Data.Common;
using MySql.Data.MySqlClient;

namespace MySQLDriverCS
{
    public class MySQLConnection
    {
        internal readonly MySqlConnection Connection;

        public string ConnectionString { get; }

        /// <param name="connectionString">MySQLDriverCS form: Data Source (database), Location (server), Port, User ID, Password, CharSet.</param>
        public MySQLConnection(string connectionString)
        {
            ConnectionString = connectionString;
            var driver = new DbConnectionStringBuilder { ConnectionString = connectionString };
            var builder = new MySqlConnectionStringBuilder();
            foreach (var pair in new[] { new[] { "Data Source", "Database" }, new[] { "Location", "Server" }, new[] { "Port", "Port" }, new[] { "User ID", "User ID" }, new[] { "Password", "Password" }, new[] { "CharSet", "CharacterSet" } })
            {
                object value;
                if (driver.TryGetValue(pair[0], out value) && value.ToString().Length > 0)
                    builder[pair[1]] = value;
            }
            Connection = new MySqlConnection(builder.ConnectionString);
        }

        public ConnectionState State
        {
            get { return Connection.State; }
        }

        public void Open()
        {
            try
            {
                Connection.Open();
            }
            catch (MySqlException ex)
            {
                throw new MySQLException(ex);
            }
        }

        public void Close()
        {
            Connection.Close();
        }
    }
}
