// Stand-in for MySQLDriverCS.MySQLDataReader, written from the project's calls, not taken from the vendor:
// the column values of the current row of a MySql.Data reader.
using MySql.Data.MySqlClient;

namespace MySQLDriverCS
{
    public class MySQLDataReader
    {
        private readonly MySqlDataReader reader;

        internal MySQLDataReader(MySqlDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string column]
        {
            get { return reader[column]; }
        }
    }
}
