// Stand-in for MySQLDriverCS.MySQLDataAdapter, written from the project's calls, not taken from the vendor:
// the query is filled through MySql.Data.
using System.Data;
using MySql.Data.MySqlClient;

namespace MySQLDriverCS
{
    public class MySQLDataAdapter
    {
        private readonly MySqlDataAdapter adapter;

        public MySQLDataAdapter(string selectCommandText, MySQLConnection connection)
        {
            adapter = new MySqlDataAdapter(selectCommandText, connection.Connection);
        }

        public int Fill(DataTable dataTable)
        {
            return adapter.Fill(dataTable);
        }

        public int Fill(DataSet dataSet)
        {
            return adapter.Fill(dataSet);
        }
    }
}
