/*
 * Wraps a MySQL connection that can use either of two client libraries, chosen by typBazy:
 * MySQLDriverCS types go through polaczenie, and MySql.Data types go through polaczenie2.
 * Constructors store the server, database, user, password and port, then call polacz. polacz keeps
 * an open connection whose settings still match, or opens a new one; a failed open is recorded in
 * LastError rather than thrown. Instance query methods run SQL on the connection that matches
 * typBazy. The static S-prefixed methods do the same on the shared SBD instance, calling polacz
 * first so that a closed or broken connection is reopened. Other members read and write binary
 * columns, test connection settings, and create, grant, revoke and drop the built-in MySQL
 * accounts.
 */
using System;
using System.Windows.Forms;
using System.IO;

using MySQLDriverCS;
using MySql.Data.MySqlClient;
using System.Data;
using FENLETEC.DataBase;
using FENLETEC.Classes.SimpleLogger;
using System.Data.Common;

namespace FENLETEC.DB
{
    /// <summary>
    /// Implements IDisposable only to close the connections; Dispose does nothing while connected
    /// is false.
    /// </summary>
    public class BD : IDisposable
    {
        /// <summary>
        /// Login pairs for the three DBSysUsers roles; the role-based constructor, UserCreate,
        /// UserRemovePrivilages and UserDrop pick a pair by role.
        /// </summary>
        const string constAdimnName = "admin";
        const string constAdimnPass = "ADMIN_PASSWORD";
        const string constUserName = "fenletec";
        const string constUserPass = "DB_PASSWORD";
        /// <summary>
        /// Used only by the constructor when it receives DBSysUsers.Root.
        /// </summary>
        const string constRootName = "root";
        const string constRootPass = "";
        /// <summary>
        /// Used when typBazy is MySQLDriverCS; null until polacz creates it, and null again after
        /// Rozlacz.
        /// </summary>
        private MySQLConnection polaczenie = null;
        /// <summary>
        /// Used when typBazy is MySQLNet; GetConnection, GetFile and SetFile use this field
        /// whatever typBazy holds.
        /// </summary>
        private MySqlConnection polaczenie2 = null;
        /// <summary>
        /// Set true only after Open succeeds; set false on a failed open, a changed connection
        /// string or Rozlacz. The server dropping the link does not reset it; polacz looks at the
        /// connection State for that.
        /// </summary>
        private bool connected = false;
        /// <summary>
        /// Shared instance behind every static method, created by the static constructor.
        /// </summary>
        public static BD SBD;
        private int closeTimeout;

        /// <summary>
        /// Defaults for the parameterless constructor, which SBD is built with.
        /// </summary>
        private string serwer = "127.0.0.1";
        private string baza_danych = "fenletec";
        private string uzytkownik = "fenletec";
        private string haslo = constUserPass;
        /// <summary>
        /// Also serves as the fallback when polacz finds a port of zero or below under MySQLNet;
        /// MySQLDriverCS falls back to 3306 instead.
        /// </summary>
        private int port = 3307;
        /// <summary>
        /// Both timeouts are in seconds and are written only into the MySqlClient connection
        /// string.
        /// </summary>
        private int connectionTimeout = 15; //sekundy
        private int commandTimeout = 15; //sekundy
        /// <summary>
        /// Cleared by each successful open or ExNonQuery and overwritten by setError. ExQueryDT
        /// does not clear it on success, so it can still hold an older error.
        /// </summary>
        private string lastError = "";
        /// <summary>
        /// Chooses which client library polacz and all query methods use.
        /// </summary>
        private DBType typBazy = DBType.MySQLNet;

        public string Serwer
        {
            get { return serwer; }
            set { serwer = value; }
        }
        public string BazaDanych
        {
            get { return baza_danych; }
            set { baza_danych = value; }
        }
        public string Uzytkownik
        {
            get { return uzytkownik; }
            set { uzytkownik = value; }
        }
        public string Haslo
        {
            get { return haslo; }
            set { haslo = value; }
        }
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        /// <summary>
        /// Public setter, so callers can change the flag without opening or closing anything.
        /// </summary>
        public bool Connected
        {
            get { return connected; }
            set { connected = value; }
        }

        public string LastError
        {
            get { return lastError; }
        }

        public DBType TypBazy
        {
            get { return typBazy; }
            set { typBazy = value; }
        }

        public int ConnectionTimeout 
        {
            get { return connectionTimeout; }
            set { connectionTimeout = value; }
        }

        public int CommandTimeout
        {
            get { return commandTimeout; }
            set { commandTimeout = value; }
        }

        /// <summary>
        /// Connects at once with the field defaults; a failed open leaves Connected false and
        /// LastError filled, and no exception escapes for MySQL errors.
        /// </summary>
        public BD()
        {
            polacz(false);
        }

        /// <summary>
        /// Runs once before BD is first used, so the first static call has already attempted a
        /// connection with the default settings.
        /// </summary>
        static BD()
        {
            SBD = new BD();
        }

        /// <summary>
        /// Picks the built-in login pair for the role; server, database and port come from the
        /// arguments. A value matching none of the three cases skips dbConstruct, so fields keep
        /// their defaults and no connection is attempted.
        /// </summary>
        public BD(DBSysUsers su, string server, string baza_danych, int port)
        {
            switch (su)
            {
                case DBSysUsers.Root:
                    dbConstruct(server, baza_danych, constRootName, constRootPass, port);
                    break;
                case DBSysUsers.Admin:
                    dbConstruct(server, baza_danych, constAdimnName, constAdimnPass, port);
                    break;
                case DBSysUsers.User:
                    dbConstruct(server, baza_danych, constUserName, constUserPass, port);
                    break;
            }
        }

        /// <summary>
        /// Takes only server, database and port from dbPar; its user and password fields are
        /// ignored in favour of the role's pair.
        /// </summary>
        public BD(DBSysUsers su, DBParameter dbPar) : this(su, dbPar.Server, dbPar.Database, dbPar.Port) { }

        public BD(DBParameter dbPar) : this(DBType.MySQLNet, dbPar) { }

        public BD(string serwer, string baza_danych, string uzytkownik, string haslo, int port)
        {
            dbConstruct(serwer, baza_danych, uzytkownik, haslo, port);
        }

        public BD(DBType typBazy, string serwer, string baza_danych, string uzytkownik, string haslo, int port)
        {
            dbConstruct(typBazy, serwer, baza_danych, uzytkownik, haslo, port);
        }

        /// <summary>
        /// With AutoLogin set, the built-in user pair and port 3307 replace the login and port from
        /// dbPar; server and database always come from dbPar.
        /// </summary>
        public BD(DBType typBazy, DBParameter dbPar)
        {
            dbConstruct(typBazy, dbPar.Server, dbPar.Database,
                (dbPar.AutoLogin ? constUserName : dbPar.UserID), (dbPar.AutoLogin ? constUserPass : dbPar.Password), (dbPar.AutoLogin ? 3307 : dbPar.Port));
        }

        /// <summary>
        /// Stores the type before the other overload calls polacz, so the connection is opened with
        /// the chosen library.
        /// </summary>
        private void dbConstruct(DBType typBazy, string serwer, string baza_danych, string uzytkownik, string haslo, int port)
        {
            this.typBazy = typBazy;
            dbConstruct(serwer, baza_danych, uzytkownik, haslo, port);
        }

        /// <summary>
        /// Every constructor that receives settings ends here, so construction always makes one
        /// connection attempt.
        /// </summary>
        private void dbConstruct(string serwer, string baza_danych, string uzytkownik, string haslo, int port)
        {
            this.serwer = serwer;
            this.baza_danych = baza_danych;
            this.uzytkownik = uzytkownik;
            this.haslo = haslo;
            this.port = port;
            polacz(false);
        }

        public void Dispose()
        {
            if (connected)
            {
                this.Rozlacz();
            }
        }

        /// <summary>
        /// Opens or reuses the connection for the current typBazy. An existing connection is kept
        /// when its string matches the current settings and its state is neither Closed nor Broken;
        /// otherwise a new connection object is created and opened. force matters only for
        /// MySQLNet: without it, an Open connection returns before the string is compared, so
        /// changed properties take effect only after polacz(true), Rozlacz or a dropped link.
        /// </summary>
        public void polacz(bool force = false)
        {
            // An empty user name falls back to the built-in user pair, replacing the password as
            // well.
            if (this.uzytkownik.Length == 0) //domyślnie login fenletec
            {
                this.uzytkownik = constUserName;
                this.haslo = constUserPass;
            }

            if (this.typBazy == DBType.MySQLDriverCS)
            {
                // MySQLDriverCS
                if (this.port <= 0)
                {
                    this.port = 3306;
                }
                if (this.polaczenie != null)
                {
                    // A string that differs from the current settings means a property changed
                    // since the last open, so the old connection is closed and replaced below.
                    if (this.polaczenie.ConnectionString !=
                        "Data Source=" + this.baza_danych + ";" +
                        "Password=" + this.haslo + ";" +
                        "User ID=" + this.uzytkownik + ";" +
                        "Location=" + this.serwer + ";" +
                        "Port=" + this.port.ToString() + ";" +
                        "Extended Properties=\"\";" +
                        "CharSet=latin2;")
                    {
                        this.polaczenie.Close();
                        this.connected = false;
                    }
                    else
                    {
                        // With a matching string, any state other than Closed or Broken, such as
                        // Open or Connecting, keeps the connection and ends polacz.
                        switch (this.polaczenie.State)
                        {
                            case ConnectionState.Closed:
                            case ConnectionState.Broken:
                                break;
                            default:
                                return;
                        }
                    }
                }
                //czasem serwer wyrzuca od tak sobie i trzeba go wymusić
                try
                {
                    string connectionString = "Data Source=" + this.baza_danych + ";" +
                        "Password=" + this.haslo + ";" +
                        "User ID=" + this.uzytkownik + ";" +
                        "Location=" + this.serwer + ";" +
                        "Port=" + this.port.ToString() + ";" +
                        "Extended Properties=\"\";" +
                        "CharSet=latin2;";
                    // Always creates a new object instead of reopening the old one; if Open fails,
                    // the field still points to this unopened connection.
                    this.polaczenie = new MySQLConnection(connectionString);
                    this.polaczenie.Open();
                    this.connected = true;
                    this.lastError = "";
                }
                catch (MySQLException ex)
                {
                    // Only MySQLException is caught here; other exceptions from Open reach the
                    // caller.
                    this.connected = false;
                    setError(ex);
                }
            }
            else if (this.typBazy == DBType.MySQLNet)
            {
                // MySql.Data.MySqlClient
                if (!force && this.polaczenie2 != null)
                {
                    // Without force, an Open connection is kept even if the settings have changed
                    // since it was opened.
                    if (this.polaczenie2.State == ConnectionState.Open)
                    {
                        //i nie wymuszamy i patrzymy czy połaczenie jest ok
                        return;
                    }
                }

                if (this.port <= 0)
                {
                    this.port = 3307;
                }
                if (this.polaczenie2 != null)
                {
                    // Same reasoning as the MySQLDriverCS branch: a differing string closes the
                    // old connection so that a new one is built from the current fields.
                    if (this.polaczenie2.ConnectionString !=
                        "server=" + this.serwer + ";" +
                        "user=" + this.uzytkownik + ";" +
                        "database=" + this.baza_danych + ";" +
                        "port=" + this.port.ToString() + ";" +
                        "password=" + this.haslo + ";" +
                        "pooling=false;" +
                        "Convert Zero Datetime=True;Allow Zero Datetime=True;Allow User Variables=true;" + 
                        "Connection Timeout=" + connectionTimeout.ToString() + ";" +
                        "default command timeout=" + commandTimeout.ToString() + ";")
                    {
                        this.polaczenie2.Close();
                        this.connected = false;
                    }
                    else
                    {
                        switch (this.polaczenie2.State)
                        {
                            case ConnectionState.Closed:
                            case ConnectionState.Broken:
                                break;
                            default:
                                return;
                        }
                    }
                }

                //czasem serwer wyrzuca od tak sobie i trzeba go wymusić
                try
                {
                    // pooling=false disables the driver's connection pool, so Close ends the
                    // server session and the next open starts a new one.
                    string connectionString =
                        "server=" + this.serwer + ";" +
                        "user=" + this.uzytkownik + ";" +
                        "database=" + this.baza_danych + ";" +
                        "port=" + this.port.ToString() + ";" +
                        "password=" + this.haslo + ";" +
                        "pooling=false;" +
                        "Convert Zero Datetime=True;Allow Zero Datetime=True;Allow User Variables=true;" +
                        "Connection Timeout=" + connectionTimeout.ToString() + ";" +
                        "default command timeout=" + commandTimeout.ToString() + ";";
                    this.polaczenie2 = new MySqlConnection(connectionString);
                    this.polaczenie2.Open();
                    this.connected = true;
                    this.lastError = "";
                }
                catch (MySqlException ex)
                {
                    // Only MySqlException is caught; any other failure from Open propagates.
                    this.connected = false;
                    setError(ex);
                }
            }
        }

        /// <summary>
        /// Replaces, rather than appends to, lastError with Message, Data and StackTrace sections
        /// separated by CRLF.
        /// </summary>
        public void setError(Exception e)
        {
            this.lastError = "Message\r\n" + e.Message + "\r\n";
            this.lastError += "Data\r\n" + e.Data.ToString() + "\r\n";
            this.lastError += "StackTrace\r\n" + e.StackTrace + "\r\n";
        }

        /// <summary>
        /// Closes whichever connections exist and nulls both, so the next polacz builds new ones.
        /// Query methods called before polacz then run on a null connection.
        /// </summary>
        public void Rozlacz()
        {
            if (this.polaczenie != null)
            {
                this.polaczenie.Close();
            }
            if (this.polaczenie2 != null)
            {
                this.polaczenie2.Close();
            }
            this.connected = false;
            this.polaczenie = null;
            this.polaczenie2 = null;
        }

        public void Rozlacz(int timeout)
        {
        }

        /// <summary>
        /// Returns the driver's affected-row count, or -2 when any exception occurs, with the text
        /// left in LastError. It does not call polacz, so the connection must already be open. The
        /// timeout argument is applied only on the MySQLDriverCS path.
        /// </summary>
        public int ExNonQuery(string kwerenda, int timeout = 15)
        {
            // -2 stays distinct from the -1 that ADO.NET drivers return for statements that affect
            // no rows.
            int result = -2;
            try
            {
                if (this.typBazy == DBType.MySQLDriverCS)
                {
                    // MySQLDriverCS
                    MySQLCommand command = new MySQLCommand(kwerenda, this.polaczenie);
                    command.CommandTimeout = timeout;
                    result = command.ExecuteNonQuery();
                }
                else
                {
                    // MySql.Data.MySqlClient
                    MySqlCommand command = new MySqlCommand(kwerenda, this.polaczenie2);
                    result = command.ExecuteNonQuery();
                }
                this.lastError = "";
            }
            catch (Exception ex)
            {
                setError(ex);
            }
            return result;
        }

        /// <summary>
        /// wykonuje zapytanie typu kwerenda, zwraca liczbę zmodyfikowanych lub utworzonych wierszy, lub wartość -2 dla błędu i zapisuje jego treść w polu lastError
        /// </summary>
        public int ExNonQuery(Queries kwerendy, int timeout = 15)
        {
            // Sums the counts in list order and returns -2 at the first failure without running
            // the rest. No transaction is opened, so earlier statements stay applied. An empty
            // list returns 0.
            int result = 0;
            foreach (var item in kwerendy)
            {
                int wynik = ExNonQuery(item, timeout);
                if (wynik == -2)
                {
                    return -2;
                }
                result += wynik;
            }
            return result;
        }

        /// <summary>
        /// Has no try block: errors propagate to the caller and LastError is left unchanged.
        /// </summary>
        public object ExQueryScalar(string kwerenda)
        {
            if (this.typBazy == DBType.MySQLDriverCS)
            {
                // MySQLDriverCS
                MySQLCommand command = new MySQLCommand(kwerenda, this.polaczenie);
                return command.ExecuteScalar();
            }
            else
            {
                // MySql.Data.MySqlClient
                MySqlCommand command = new MySqlCommand(kwerenda, this.polaczenie2);
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Gives the first column of the first row as text. An empty string results from no rows, a
        /// failed query or a NULL value, since DBNull converts to an empty string.
        /// </summary>
        public string ExQueryS(string kwerenda)
        {
            string result = "";

            DataTable dt = this.ExQueryDT(kwerenda);
            if (dt.Rows.Count > 0)
            {
                result = dt.Rows[0][0].ToString();
            }

            return result;
        }

        /// <summary>
        /// Runs each query in order but keeps only the last result; an empty list gives an empty
        /// string.
        /// </summary>
        public string ExQueryS(Queries queries)
        {
            string rezultat = "";
            foreach (var query in queries)
            {
                rezultat = ExQueryS(query);
            }
            return rezultat;
        }

        /// <summary>
        /// Errors are caught into LastError and the table is returned as filled so far, usually
        /// empty. Callers must check LastError to tell a failure from an empty result.
        /// </summary>
        public DataTable ExQueryDT(string kwerenda)
        {
            DataTable dt = new DataTable();
            if (this.typBazy == DBType.MySQLDriverCS)
            {
                // MySQLDriverCS
                MySQLDataAdapter adapter = new MySQLDataAdapter(kwerenda, this.polaczenie);
                try
                {
                    adapter.Fill(dt);
                }
                catch (Exception ex)
                { 
                    setError(ex);
                }
            }
            else
            {
                // MySql.Data.MySqlClient
                MySqlDataAdapter adapter = new MySqlDataAdapter(kwerenda, this.polaczenie2);
                try
                {
                    adapter.Fill(dt);
                }
                catch (Exception ex)
                {
                    setError(ex);
                }
            }
            return dt;
        }

        /// <summary>
        /// Unlike ExQueryDT, this has no try block, so exceptions propagate. A statement that
        /// returns several result sets fills one table each.
        /// </summary>
        public DataSet ExQueryDS(string kwerenda)
        {
            DataSet ds = new DataSet();
            if (this.typBazy == DBType.MySQLDriverCS)
            {
                // MySQLDriverCS
                MySQLDataAdapter adapter = new MySQLDataAdapter(kwerenda, this.polaczenie);
                adapter.Fill(ds);
            }
            else
            {
                // MySql.Data.MySqlClient
                MySqlDataAdapter adapter = new MySqlDataAdapter(kwerenda, this.polaczenie2);
                adapter.Fill(ds);
            }
            return ds;
        }

        /// <summary>
        /// Joins the parts into one multi-statement string, adding a semicolon after any part that
        /// lacks one. For example, "SELECT 1" and "SELECT 2;" become "SELECT 1;SELECT 2;". Empty
        /// parts add nothing, and each result set becomes its own table.
        /// </summary>
        public DataSet ExQueryDS(string[] kwerendy)
        {
            DataSet ds = new DataSet();
            string query = "";
            foreach (string kwerenda in kwerendy)
            {
                query += kwerenda;
                if (kwerenda.Length > 0)
                    if (kwerenda[kwerenda.Length - 1] != ';')
                        query += ";";
            }

            ds = this.ExQueryDS(query);
            return ds;
        }

        /// <summary>
        /// Wraps the array in Queries and runs it as one transaction through the overload below.
        /// </summary>
        public static int SExNonQuery(string[] kwerendy)
        {
            return SExNonQuery(new Queries(kwerendy));
        }

        /// <summary>
        /// Runs a single statement on SBD with no transaction, after polacz.
        /// </summary>
        public static int SExNonQuery(string kwerenda)
        {
            SBD.polacz();
            return SBD.ExNonQuery(kwerenda);
        }

        /// <summary>
        /// wykonuje zapytanie typu kwerenda, zwraca liczbę zmodyfikowanych lub utworzonych wierszy, lub wartość -2 dla błędu i zapisuje jego treść w polu lastError
        /// </summary>
        public static int SExNonQuery(Queries kwerendy, int timeout = 15)
        {
            // Runs the statements on SBD inside one transaction: START TRANSACTION, each statement
            // in order, then COMMIT unless result is -2, otherwise ROLLBACK. result is overwritten
            // by each statement, so the return value is the count of the last one executed, not a
            // sum. MySQL commits implicitly on DDL statements, so those cannot be rolled back.
            SBD.polacz();
            int result = 0;
            bool ignore = false;

            _ = SBD.ExNonQuery("START TRANSACTION", timeout);

            for (int i = 0; i < kwerendy.Count; i++)
            {
                string kwerenda = kwerendy[i].ToString();
                // A statement containing IGNORE anywhere, in any case, does not stop the batch
                // when it fails; this includes INSERT IGNORE and the word appearing inside a
                // value.
                ignore = kwerenda.ToUpper().IndexOf("IGNORE") >= 0;
                try
                {
                    result = SBD.ExNonQuery(kwerenda, timeout);
                    // A -2 from an ignored statement stays in result while the loop continues. If
                    // no later statement overwrites it, the batch is still rolled back. For
                    // example, with a list of one failing INSERT IGNORE, ROLLBACK runs and -2 is
                    // returned.
                    if (result == -2)
                    {
                        if (!ignore)
                        {
                            Logger.Log(Logger.Level.Error, "SQL>{0}< Błąd>{1}<", kwerenda, SBD.LastError);
                            break;
                        }
                    }
                }
                catch (Exception Ex)
                {
                    // Logged even for ignored statements; only a statement without IGNORE forces
                    // -2 and ends the loop.
                    Logger.Log(Logger.Level.Error, "SQL>{0}< Błąd>{1}<", kwerenda, Ex.Message);
                    if (!ignore)
                    {
                        result = -2;
                        break;
                    }
                }
            }

            // An empty list leaves result at 0 and commits the empty transaction.
            if (result != -2)
            {
                _ = SBD.ExNonQuery("COMMIT", timeout);
            }
            else
            {
                _ = SBD.ExNonQuery("ROLLBACK", timeout);
            }
            return result;
        }

        /// <summary>
        /// Priorytet zestawu kwerend; Normal wykonuje je jak SExNonQuery(Queries)
        /// </summary>
        public enum QueryPriority { Normal }

        /// <summary>
        /// The priority argument does not change behaviour; the call runs as the transactional
        /// overload with the default timeout.
        /// </summary>
        public static int SExNonQuery(Queries kwerendy, QueryPriority priorytet)
        {
            return SExNonQuery(kwerendy);
        }

        /// <summary>
        /// Exceptions from ExecuteScalar propagate; nothing is caught or logged.
        /// </summary>
        public static Object SExQueryScalar(string kwerenda)
        {
            SBD.polacz();
            return SBD.ExQueryScalar(kwerenda);
        }

        /// <summary>
        /// polacz runs here and again inside SExQueryDT, which is harmless because an open,
        /// matching connection returns at once.
        /// </summary>
        public static string SExQueryS(string kwerenda)
        {
            SBD.polacz();
            string result = "";
            DataTable dt = SExQueryDT(kwerenda);
            if (dt.Rows.Count > 0)
            {
                result = dt.Rows[0][0].ToString();
            }
            return result;
        }

        /// <summary>
        /// Any text that does not parse gives 0: no rows, NULL, a failed query or a fraction. For
        /// example, "12.5" gives 0. Parsing uses the current culture, as the ToString call in
        /// SExQueryS does.
        /// </summary>
        public static int SExQueryI(string kwerenda)
        {
            int rezultat = 0;
            int.TryParse(SExQueryS(kwerenda), out rezultat);
            return rezultat;
        }

        /// <summary>
        /// Same fallback to 0 as SExQueryI, for values that need 64 bits.
        /// </summary>
        public static long SExQueryL(string kwerenda)
        {
            long rezultat = 0;
            long.TryParse(SExQueryS(kwerenda), out rezultat);
            return rezultat;
        }

        /// <summary>
        /// Unparsable text gives 0; the decimal separator follows the current culture on both the
        /// ToString and TryParse sides.
        /// </summary>
        public static double SExQueryD(string kwerenda)
        {
            double rezultat = 0;
            double.TryParse(SExQueryS(kwerenda), out rezultat);
            return rezultat;
        }

        /// <summary>
        /// Same rules as SExQueryD, but without binary floating-point rounding.
        /// </summary>
        public static decimal SExQueryDec(string kwerenda)
        {
            decimal rezultat = new decimal();
            decimal.TryParse(SExQueryS(kwerenda), out rezultat);
            return rezultat;
        }

        /// <summary>
        /// Errors do not throw; they give an empty table and set SBD.LastError.
        /// </summary>
        public static DataTable SExQueryDT(string kwerenda)
        {
            SBD.polacz();
            return SBD.ExQueryDT(kwerenda);
        }

        /// <summary>
        /// Opens once, then runs each query in order on the same connection. Failures leave empty
        /// tables at their positions, and LastError holds only the latest error.
        /// </summary>
        public static DataTable[] SExQueryDTs(Queries queries)
        {
            DataTable[] dts = new DataTable[queries.Count];
            SBD.polacz();
            for (int i = 0; i < queries.Count; i++)
            {
                dts[i] = SBD.ExQueryDT(queries[i]);
            }
            return dts;
        }

        /// <summary>
        /// Exceptions from filling propagate to the caller.
        /// </summary>
        public static DataSet SExQueryDS(string kwerenda)
        {
            SBD.polacz();
            return SBD.ExQueryDS(kwerenda);
        }

        /// <summary>
        /// Sends all statements in a single round trip as one joined string.
        /// </summary>
        public static DataSet SExQueryDS(string[] kwerendy)
        {
            SBD.polacz();
            return SBD.ExQueryDS(kwerendy);
        }

        /// <summary>
        /// One DataSet per query, in order; the first failing query throws and discards the results
        /// gathered so far.
        /// </summary>
        public static DataSet[] SExQueryDSs(Queries queries)
        {
            DataSet[] dss = new DataSet[queries.Count];
            SBD.polacz();
            for (int i = 0; i < queries.Count; i++)
            {
                dss[i] = SBD.ExQueryDS(queries[i]);
            }
            return dss;
        }

        //File serwerem
        public byte[] GetFile(string table, string idKol, int idValue, int rozmiar, string plikKol)
        {
            // Invalid arguments return an empty array without touching the database.
            if (idValue < 1 || rozmiar < 1 || table == "" || idKol == "" || plikKol == "")
            {
                return new byte[0];
            }

            MySqlCommand command = new MySqlCommand();
            byte[] file = new byte[0];
            // The id is compared as a quoted string, so MySQL converts it for numeric columns.
            string query = "SELECT " + plikKol + " FROM " + table + " WHERE " + idKol + "='" + idValue.ToString() + "'";
            MySqlDataReader reader = null;
            try
            {
                this.polacz();
                // Uses polaczenie2 whatever typBazy is set to.
                command.Connection = this.GetConnection();
                command.CommandText = query;
                reader = (MySqlDataReader)command.ExecuteReader();
                // Having no rows raises an exception that the catch below turns into a message
                // box, and the empty array is returned.
                if (!reader.HasRows)
                {
                    throw new Exception("Brak wierszy");
                }
                reader.Read();
                // The buffer is allocated at exactly rozmiar bytes and at most that many are
                // copied, so the caller must pass the stored size.
                file = new byte[rozmiar];
                reader.GetBytes(reader.GetOrdinal(plikKol), 0, file, 0, rozmiar);
                reader.Close();
            }
            catch (Exception ex)
            {
                // Errors are shown to the user rather than written to LastError.
                MessageBox.Show("Wystąpił błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Closes the reader when an exception came after it opened; MySqlClient allows
                // only one open reader per connection.
                if (reader != null && !reader.IsClosed)
                {
                    reader.Close();
                }
            }
            return file;
        }

        /// <summary>
        /// Sends the bytes as the ?file parameter, so they are not embedded in the SQL text.
        /// rozmiar is only checked for being positive. The result is true even if no row matched,
        /// because the affected count is not read.
        /// </summary>
        public bool SetFile(string table, string idKol, int idValue, int rozmiar, string plikKol, byte[] file)
        {
            bool result = true;
            if (idValue < 1 || rozmiar < 1 || table == "" || idKol == "" || plikKol == "")
            {
                return false;
            }

            string query = "";

            // Runs outside the try block; polacz already catches MySqlException itself.
            this.polacz();
            MySqlCommand command = new MySqlCommand();
            try
            {
                query = "UPDATE " + table + " SET " + plikKol + "=?file WHERE " + idKol + " = " + idValue.ToString();
                command.Connection = this.GetConnection();
                command.CommandText = query;
                command.Parameters.AddWithValue("?file", file);
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Wystąpił błąd: " + ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Static form of GetFile on SBD, with its message-box error handling.
        /// </summary>
        public static byte[] SGetFile(string table, string idKol, int idValue, int rozmiar, string plikKol)
        {
            return SBD.GetFile(table, idKol, idValue, rozmiar, plikKol);
        }

        /// <summary>
        /// With AutoLogin, the built-in user pair replaces the login, but dbPar.Port is kept,
        /// unlike the constructor, which forces 3307.
        /// </summary>
        public static bool CheckConnection(DBType typBazy, DBParameter dbPar)
        {
            return CheckConnection(typBazy, dbPar.Server, dbPar.Database,
                (dbPar.AutoLogin ? constUserName : dbPar.UserID), (dbPar.AutoLogin ? constUserPass : dbPar.Password), dbPar.Port);
        }

        /// <summary>
        /// Tests with the library type SBD currently uses.
        /// </summary>
        public static bool CheckConnection(DBParameter dbPar)
        {
            return CheckConnection(SBD.TypBazy, dbPar);
        }

        public static bool CheckConnection(string serwer, string dataBase, string user, string pass, int port)
        {
            return CheckConnection(SBD.TypBazy, serwer, dataBase, user, pass, port);
        }

        /// <summary>
        /// Builds a separate BD, which connects in its constructor, reads its flag and disconnects;
        /// SBD is not touched.
        /// </summary>
        public static bool CheckConnection(DBType typBazy, string serwer, string dataBase, string user, string pass, int port)
        {
            BD newBd = new BD(typBazy, serwer, dataBase, user, pass, port);
            bool result = newBd.connected;
            newBd.Rozlacz();
            return result;
        }

        /// <summary>
        /// Returns polaczenie2, which is null before the first MySQLNet connection and after
        /// Rozlacz.
        /// </summary>
        public MySqlConnection GetConnection()
        {
            return this.polaczenie2;
        }

        public bool UserCreate(DBSysUsers userType, string dataBase)
        {
            bool success = false;

            switch (userType)
            {
                case DBSysUsers.Admin:
                    success = createUser(constAdimnName, constAdimnPass, "%");
                    if (success)
                    {
                        success = grantUser(constAdimnName, "%", dataBase);
                    }

                    success = createUser(constAdimnName, constAdimnPass, "localhost");
                    if (success)
                    {
                        success = grantUser(constAdimnName, "localhost", dataBase);
                    }

                    success = createUser(constAdimnName, constAdimnPass, "127.0.0.1");
                    if (success)
                    {
                        success = grantUser(constAdimnName, "127.0.0.1", dataBase);
                    }

                    break;
                case DBSysUsers.User:
                    success = createUser(constUserName, constUserPass, "%");
                    if (success)
                    {
                        success = grantUser(constUserName, "%", dataBase);
                    }

                    success = createUser(constUserName, constUserPass, "localhost");
                    if (success)
                    {
                        success = grantUser(constUserName, "localhost", dataBase);
                    }

                    success = createUser(constUserName, constUserPass, "127.0.0.1");
                    if (success)
                    {
                        success = grantUser(constUserName, "127.0.0.1", dataBase);
                    }

                    break;
                default:
                    break;
            }

            return success;
        }

        /// <summary>
        /// Revokes the rights on dataBase at all three hosts and returns true if at least one host
        /// succeeded.
        /// </summary>
        public bool UserRemovePrivilages(DBSysUsers userType, string dataBase)
        {
            bool success = false;

            switch (userType)
            {
                case DBSysUsers.Admin:
                    if (grantUserRemove(constAdimnName, "%", dataBase))
                    {
                        success = true;
                    }

                    if (grantUserRemove(constAdimnName, "localhost", dataBase))
                    {
                        success = true;
                    }

                    if (grantUserRemove(constAdimnName, "127.0.0.1", dataBase))
                    {
                        success = true;
                    }

                    break;
                case DBSysUsers.User:
                    if (grantUserRemove(constUserName, "%", dataBase))
                    {
                        success = true;
                    }

                    if (grantUserRemove(constUserName, "localhost", dataBase))
                    {
                        success = true;
                    }

                    if (grantUserRemove(constUserName, "127.0.0.1", dataBase))
                    {
                        success = true;
                    }

                    break;
                default:
                    break;
            }

            return success;
        }

        /// <summary>
        /// Drops every host entry of the role's account through UserDrop(string); other roles
        /// return false.
        /// </summary>
        public bool UserDrop(DBSysUsers userType)
        {
            bool success = false;

            switch (userType)
            {
                case DBSysUsers.Admin:
                    if (UserDrop(constAdimnName))
                    {
                        success = true;
                    }

                    break;
                case DBSysUsers.User:
                    if (UserDrop(constUserName))
                    {
                        success = true;
                    }

                    break;
                default:
                    break;
            }

            return success;
        }

        /// <summary>
        /// Usuwa użytkownika, jeżeli location jest nie sprawdza w tabeli user jego wiązań do innych hostów i usuwa wszystkich
        /// </summary>
        public bool UserDrop(string userName, string location = "")
        {
            this.polacz();
            bool success = this.Connected;
            string query = "DROP USER '{0}'@'{1}'";
            if (success)
            {
                if (location.Length == 0)
                {
                    this.ExNonQuery(string.Format(query, userName, "%"));
                    this.ExNonQuery(string.Format(query, userName, "localhost"));
                    this.ExNonQuery(string.Format(query, userName, "127.0.0.1"));
                }
                else
                {
                    this.ExNonQuery(string.Format(query, userName, location));
                }
            }

            return success;
        }

        /// <summary>
        /// Looks up the exact user and host in mysql.user. An empty reply, from no rows or a failed
        /// query, or a count of 0 leads to CREATE USER. An account that already exists counts as
        /// success and keeps its old password. A -2 from ExNonQuery becomes a negative number and
        /// fails the step.
        /// </summary>
        private bool createUser(string userName, string userPass, string userLocations = "%")
        {
            bool success = true;
            if (success && !this.Connected)
            {
                this.lastError = "Brak połączenia z bazą";
                success = false;
            }
            if (success)
            {
                string query = "SELECT COUNT(*) FROM mysql.user WHERE user = '{0}' AND host = '{1}'";
                string res = this.ExQueryS(string.Format(query, userName, userLocations));
                if (res.Length == 0 || res == "0")
                {
                    query = "CREATE USER '{0}'@'{1}' IDENTIFIED BY '{2}';";
                    string rezultat = this.ExNonQuery(string.Format(query, userName, userLocations, userPass)).ToString();
                    if (rezultat.Length == 0 || int.Parse(rezultat) < 0)
                    {
                        success = false;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Grants ALL on database.*, then GRANT OPTION; the second GRANT runs only if the first did
        /// not return -2.
        /// </summary>
        private bool grantUser(string userName, string userLocations, string database)
        {
            bool success = true;
            if (success && !this.Connected)
            {
                this.lastError = "Brak połączenia z bazą";
                success = false;
            }
            if (success)
            {
                string query = "GRANT {3} ON {0}.* TO '{1}'@'{2}'";
                string rezultat = this.ExNonQuery(string.Format(query, database, userName, userLocations, "ALL")).ToString();
                if (rezultat.Length == 0 || int.Parse(rezultat) < 0)
                {
                    success = false;
                }
                if (success)
                {
                    rezultat = this.ExNonQuery(string.Format(query, database, userName, userLocations, "GRANT OPTION")).ToString();
                    if (rezultat.Length == 0 || int.Parse(rezultat) < 0)
                    {
                        success = false;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Mirror of grantUser: revokes ALL, then GRANT OPTION, and the second REVOKE runs only
        /// after the first succeeds.
        /// </summary>
        private bool grantUserRemove(string userName, string userLocations, string database)
        {
            bool success = true;
            if (success && !this.Connected)
            {
                this.lastError = "Brak połączenia z bazą";
                success = false;
            }
            if (success)
            {
                string query = "REVOKE {3} ON {0}.* FROM '{1}'@'{2}'";
                string queryInside = string.Format(query, database, userName, userLocations, "ALL");
                string rezultat = this.ExNonQuery(queryInside).ToString();
                if (rezultat.Length == 0 || int.Parse(rezultat) < 0)
                {
                    success = false;
                }
                if (success)
                {
                    queryInside = string.Format(query, database, userName, userLocations, "GRANT OPTION");
                    rezultat = this.ExNonQuery(queryInside).ToString();
                    if (rezultat.Length == 0 || int.Parse(rezultat) < 0)
                    {
                        success = false;
                    }
                }
            }
            return success;
        }
    }
}
