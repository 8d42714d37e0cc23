// Stand-in for MySQLDriverCS.MySQLCommand, written from the project's calls, not taken from the vendor:
// the command runs through MySql.Data.
using MySql.Data.MySqlClient;

namespace MySQLDriverCS
{
    public class MySQLCommand
    {
        private readonly MySqlCommand command;

        public MySQLCommand(string commandText, MySQLConnection connection)
        {
            command = new MySqlCommand(commandText, connection.Connection);
        }

        public int CommandTimeout
        {
            get { return command.CommandTimeout; }
            set { command.CommandTimeout = value; }
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            return command.ExecuteScalar();
        }
    }
}
