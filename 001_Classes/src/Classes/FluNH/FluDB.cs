/*
 * Builds Fluent NHibernate setups for one MySQL database and keeps a shared, lazily built FluDBo
 * that holds its configuration and session factory. NotarisFDB builds a FluDBo on first read, or
 * again when any of its three parts is null, and DravoliaFDB returns that same instance.
 * CreateFluentConfiguration and CreateNHConfiguration apply the same port and server defaults and
 * list the same fourteen entity maps, so a map added to one must be added to the other.
 */
using System;
using MySql.Data;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using System.Linq.Expressions;
using NHibernate.Mapping;
using NHibernate.Type;
using FENLETEC.Classes.FluNH.Mappings;

namespace FENLETEC.Classes.FluNH
{
    public static class FluDB
    {



        static FluDBo notarisFDB;
        public static FluDBo NotarisFDB
        {
            get
            {
                // If any one of the three parts is null, for instance after SesionFactory was set
                // to null through its setter, the whole FluDBo is rebuilt here with a new session
                // factory.
                if ((notarisFDB == null) || (notarisFDB.FluentConfiguration == null) || (notarisFDB.NHConfiguration == null) || (notarisFDB.SesionFactory == null))
                {
                    try
                    {
                        // Reads the connection values from RepertoriumConfiguration and builds the
                        // session factory at once, so this step can be slow and can throw.
                        notarisFDB = new FluDBo();
                    }
                    catch (Exception)
                    {
                        // The error is swallowed, so callers get null, and the next read tries to
                        // build again.
                        notarisFDB = null;
                    }
                }
                
                return notarisFDB;
            }
            set
            {
                // Lets callers install a FluDBo built elsewhere, for example one built from a
                // DBParameter.
                notarisFDB = value;
            }
        }

        // Encje pisane pod nazwą DravoliaFDB (Plik, Rodzaj, eDStatus, eDKodyGminDel) korzystają z tej samej bazy co NotarisFDB
        public static FluDBo DravoliaFDB
        {
            get
            {
                // DravoliaFDB has no field of its own, so assigning NotarisFDB also changes what
                // this returns.
                return NotarisFDB;
            }
        }

        public static FluentConfiguration CreateFluentConfiguration(string server, string dataBase, string user, string pass, int port = 0)
        {
            // Zero or negative counts as no port given, so a port of 0 or -1 both become 3307.
            if (port <= 0)
            {
                port = 3307; 
            }
            // A null server throws NullReferenceException here, and only the empty string gets the
            // localhost default.
            if (server.Length == 0)
            {
                server = "localhost";
            }

            // The two Zero Datetime options let the driver read MySQL zero dates instead of
            // failing on them.
            var conf = Fluently.Configure().Database(
                        MySQLConfiguration.Standard.ConnectionString("Initial Catalog=" + dataBase + ";Password=" + pass + ";User ID=" + user + ";Server=" + server + ";Port=" + port.ToString() + ";Allow Zero Datetime=true;Convert Zero Datetime=true;")
                    ).Mappings(m =>
                        {                            
                            m.FluentMappings.Add<TercMap>();
                            m.FluentMappings.Add<KodUSMap>();
                            m.FluentMappings.Add<PlikMap>();
                            m.FluentMappings.Add<ZestPCC2Map>();
                            m.FluentMappings.Add<eDKodyGminMap>();
                            m.FluentMappings.Add<eDStatusMap>();
                            m.FluentMappings.Add<ZestSD2Map>();
                            m.FluentMappings.Add<RodzajMap>();
                            m.FluentMappings.Add<CzynnoscRodzajMap>();
                            m.FluentMappings.Add<NumerWydzialuKWMap>();                            
                            m.FluentMappings.Add<UslugodawcaMap>();
                            m.FluentMappings.Add<ZestJpkMap>();
                            m.FluentMappings.Add<ZestJpkFaMap>();
                            m.FluentMappings.Add<ZestJpkVatXmlMap>();
                        }
                    );
            return conf;
        }

        /// <summary>
        /// Uses the same settings as CreateFluentConfiguration but returns the built NHibernate
        /// configuration, and here the port has no default value and must be passed.
        /// </summary>
        public static NHibernate.Cfg.Configuration CreateNHConfiguration(string server, string dataBase, string user, string pass, int port)
        {
            if (port <= 0)
            {
                port = 3307; 
            }
            if (server.Length == 0)
            {
                server = "localhost";
            }

           
            var conf = Fluently.Configure().Database(
                        MySQLConfiguration.Standard.ConnectionString("Initial Catalog=" + dataBase + ";Password=" + pass + ";User ID=" + user + ";Server=" + server + ";Port=" + port.ToString() + ";Allow Zero Datetime=true;Convert Zero Datetime=true;")
                    ).Mappings(m =>
                    {                        
                        m.FluentMappings.Add<TercMap>();
                        m.FluentMappings.Add<KodUSMap>();
                        m.FluentMappings.Add<PlikMap>();
                        m.FluentMappings.Add<ZestPCC2Map>();
                        m.FluentMappings.Add<eDKodyGminMap>();
                        m.FluentMappings.Add<eDStatusMap>();
                        m.FluentMappings.Add<ZestSD2Map>();
                        m.FluentMappings.Add<RodzajMap>();                        
                        m.FluentMappings.Add<CzynnoscRodzajMap>();
                        m.FluentMappings.Add<NumerWydzialuKWMap>();                       
                        m.FluentMappings.Add<UslugodawcaMap>();
                        m.FluentMappings.Add<ZestJpkMap>();
                        m.FluentMappings.Add<ZestJpkFaMap>();
                        m.FluentMappings.Add<ZestJpkVatXmlMap>();
                    }
                )
                .BuildConfiguration();            
            return conf;  
        }

        /// <summary>
        /// Builds a new session factory on every call, and that factory is not stored in
        /// NotarisFDB.
        /// </summary>
        public static ISessionFactory CreateSessionFactory(string server, string dataBase, string user, string pass, int port)
        {
            return CreateFluentConfiguration(server, dataBase, user, pass, port).BuildSessionFactory();
        }

      

        public static void GenerateTableSchema()
        {
        }
        
    }
}
