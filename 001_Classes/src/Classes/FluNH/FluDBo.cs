/*
 * Holds one database's Fluent configuration, raw NHibernate configuration and session factory, and
 * all three are built at once in the constructors through FluDB.CreateFluentConfiguration. The
 * parameterless constructor passes values from RepertoriumConfiguration on to the five-argument
 * one, while the DBParameter constructor takes its values from that object.
 */
using FluentNHibernate.Cfg;
using NHibernate;
using NHibernate.Cfg;

namespace FENLETEC.Classes.FluNH
{
    public class FluDBo
    {


        public FluentConfiguration FluentConfiguration { get; set; }
        public NHibernate.Cfg.Configuration NHConfiguration { get; set; }
        public ISessionFactory SesionFactory { get; set; }

        public FluDBo() : this(FENLETEC.Classes.Configuration.RepertoriumConfiguration.IP, FENLETEC.Classes.Configuration.RepertoriumConfiguration.Baza, FENLETEC.Classes.Configuration.RepertoriumConfiguration.User, FENLETEC.Classes.Configuration.RepertoriumConfiguration.Haslo, FENLETEC.Classes.Configuration.RepertoriumConfiguration.Port)
        {

        }

        public FluDBo(string server, string dataBase, string user, string pass, int port)
        {           
                // An empty user name switches both the user and the password to the built-in
                // account, and a null user throws NullReferenceException.
                if (user.Length == 0)
                {
                    user = "fenletec";
                    pass = "DB_PASSWORD";
                }
                // Any failure while building the configuration or the session factory leaves the
                // constructor as an exception, which FluDB.NotarisFDB catches and turns into null.
                FluentConfiguration = FluDB.CreateFluentConfiguration(server, dataBase, user, pass, port);
                NHConfiguration = FluentConfiguration.BuildConfiguration();
                SesionFactory = FluentConfiguration.BuildSessionFactory();                                            
        }

        public FluDBo(FENLETEC.DB.DBParameter dbPars)
        {
            // With AutoLogin set, the built-in account and port 3307 are written into dbPars
            // before use; otherwise the values in dbPars are used as they are, and an empty UserID
            // is not replaced here.
            if (dbPars.AutoLogin)
            {
                dbPars.UserID = "fenletec";
                dbPars.Password = "DB_PASSWORD";
                dbPars.Port = 3307;
            }
            FluentConfiguration = FluDB.CreateFluentConfiguration(dbPars.Server, dbPars.Database, dbPars.UserID, dbPars.Password, dbPars.Port);
            NHConfiguration = FluentConfiguration.BuildConfiguration();
            SesionFactory = FluentConfiguration.BuildSessionFactory();
        }
    }

    public class StringLengthDbType
    {
        private const int TINYTEXT = 255;
        private const int TEXT = 65535;
        private const int MEDIUMTEXT = 16777215;
        private const long LONGTEXT = 4294967295;
    }

    public class IntLengthDbType
    {
        private const int TinyInt = 1;

    }

}
