/*
 * Holds the settings for one database connection. The parameterless constructor fills fixed local
 * defaults, and the other constructor takes every value. Clone copies the values into a new,
 * independent instance.
 */
namespace FENLETEC.DB
{
    public class DBParameter
    {
        public string Server { get; set; }
        public int Port { get; set; }
        public string Database { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool AutoLogin { get; set; }

        public DBParameter()
        {
            this.Server = "127.0.0.1";
            this.Port = 3307;
            this.Database = "fenletec";
            this.UserID = "fenletec";
            this.Password = "DB_PASSWORD";
            AutoLogin = false;
        }

        public DBParameter(string server, int port, string database, string user, string pass, bool autologin = false)
        {
            this.Server = server;
            this.Port = port;
            this.Database = database;
            this.UserID = user;
            this.Password = pass;
            this.AutoLogin = autologin;
        }

        public DBParameter Clone()
        {
            // Passes each current value through the full constructor, so later changes to the
            // copy's properties leave this instance unchanged.
            return new DBParameter(this.Server, this.Port, this.Database, this.UserID, this.Password, AutoLogin);
        }
    }
}
