/*
 * Gives the program XPO (DevExpress) access to a MySQL database. XPDB lazily builds one shared
 * XPODBo and keeps a separate in-memory session. XPODBo owns a main Session built from configured
 * server settings. It can hand out fresh Session or UnitOfWork objects that reuse the main
 * connection string, and it keeps a pool of named sessions. It also runs raw SQL to create, copy
 * and drop databases and tables. Schema work relies on a fixed list of persistent types, which is
 * loaded into a ReflectionDictionary on construction and on each Connect. Extension methods reload
 * collections, read key values and resolve cached references from stored integer keys.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

using MySql.Data.MySqlClient;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;


using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;

namespace FENLETEC.Classes.XPO
{
	public static class XPDB
	{
		/// <summary>
		/// Shared XPODBo instance. It is set to null when the constructor throws, so the getter
		/// returns null and tries to build it again on the next access.
		/// </summary>
		private static XPODBo notarisXDB = null;
		private static Session _sessionTmp = null;
		public static Session SessionTmp
		{
			get
			{
				if (_sessionTmp == null)
				{
					// Built on first access and then shared by every caller. DatabaseAndSchema
					// lets the in-memory store create tables on demand, so nothing here touches
					// MySQL.
					_sessionTmp = new Session(new SimpleDataLayer(new InMemoryDataStore(AutoCreateOption.DatabaseAndSchema)));
				}
				return _sessionTmp;
			}
		}
		public static XPODBo NotarisXDB
		{
			get
			{
				// Reading notarisXDB.Session runs that instance's Session getter, which already
				// tries to reconnect when the session is not connected.
				if (notarisXDB == null || notarisXDB.Session == null)
				{
					try
					{
						notarisXDB = new XPODBo();
					}
					catch (Exception)
					{
						notarisXDB = null;
					}
				}
				return notarisXDB;
			}
			set
			{
				notarisXDB = value;
			}
		}
		public static DataFactory Factory = new DataFactory();
	}
	/// <summary>
	/// Builds XPO objects through reflection. When no session is passed, it falls back to the main
	/// session of XPDB.NotarisXDB.
	/// </summary>
	public class DataFactory
	{

		private XPCollection<T> dataObjectCillection<T>(Session sesion = null) where T : XPBaseObject
		{
			if (sesion == null)
			{
				sesion = XPDB.NotarisXDB.Session;
			}
			XPCollection<T> xp = (XPCollection<T>)Activator.CreateInstance(typeof(T), sesion);
			return xp;
		}
		private T dataXpObject<T>(Session sesion = null) where T : XPBaseObject
		{
			if (sesion == null)
			{
				sesion = XPDB.NotarisXDB.Session;
			}
			T xp = (T)Activator.CreateInstance(typeof(T), sesion);
			return xp;
		}
		private T dataXpObject<T>(int oid, Session sesion = null) where T : XPBaseObject
		{
			if (sesion == null)
			{
				sesion = XPDB.NotarisXDB.Session;
			}
			// Looks the object up by integer key in the chosen session.
			return sesion.GetObjectByKey<T>(oid);
		}

	}
	public class XPODBo
	{
		/// <summary>
		/// Metadata for persistentTypes. TableName, ColumnName and DeleteTable read it, and Connect
		/// rebuilds it.
		/// </summary>
		private ReflectionDictionary _dictionary;
		IDataStoreSchemaExplorer _provider;
		private Session _session;
		/// <summary>
		/// Sessions keyed by a caller-chosen name and managed only through Sesion.
		/// </summary>
		private Dictionary<string, Session> sessionPool = new Dictionary<string, Session>();
		/// <summary>
		/// Wraps a name in backticks and doubles any inner backtick, so my`db becomes `my``db`. A
		/// null name gives two empty backticks.
		/// </summary>
		private static string QuoteName(string name)
		{
			return "`" + name?.Replace("`", "``") + "`";
		}
		/// <summary>
		/// Escapes text for a single-quoted MySQL literal: O'Brien\x becomes O''Brien\\x. Null
		/// returns null.
		/// </summary>
		private static string QuoteText(string text)
		{
			return text?.Replace("\\", "\\\\").Replace("'", "''");
		}
		public IDataStoreSchemaExplorer Provider
		{
			get
			{
				if (_provider == null)
				{
					// Built over the main Session's connection. On failure it stays null and is
					// tried again on the next access; ExistTable catches the resulting exception.
					try { _provider = new MySqlConnectionProvider(Session.Connection, AutoCreateOption.None); }
					catch { }
				}
				return _provider;
			}
		}
		public Session Session
		{
			get
			{
				// Connect swallows errors, so the session returned here may still be disconnected.
				if (_session == null || !_session.IsConnected)
				{
					Connect(false);
				}
				return _session;
			}
		}
		/// <summary>
		/// Returns a new Session outside the pool, and the caller owns it. It gets its own
		/// connection object of the same type as the main data layer's and the same connection
		/// string. createTables selects SchemaOnly, letting XPO create missing tables; otherwise it
		/// selects SchemaAlreadyExists.
		/// </summary>
		public Session SesionNew(bool admin = false,bool createTables = false)
		{
			Session sesnew = new Session();
			sesnew.AutoCreateOption = createTables ? AutoCreateOption.SchemaOnly : AutoCreateOption.SchemaAlreadyExists;
			sesnew.Connection = (IDbConnection)Activator.CreateInstance(Session.DataLayer.Connection.GetType());
			sesnew.Connection.ConnectionString = Session.ConnectionString;
			if (admin)
			{
				// Swaps the user id and password fragments for the admin ones. Replace is
				// case-sensitive, so only exact matches of these fragments change.
				sesnew.Connection.ConnectionString = sesnew.Connection.ConnectionString.Replace("user id=fenletec", "user id=admin").Replace("password=DB_PASSWORD", "password=ADMIN_PASSWORD");
			}
			return sesnew;
		}
		/// <summary>
		/// Same setup as SesionNew, but returns a UnitOfWork, which holds changes until they are
		/// committed.
		/// </summary>
		public UnitOfWork UnitOfWorkNew(bool admin = false, bool createTables = false)
		{
			UnitOfWork sesnew = new UnitOfWork();
			sesnew.AutoCreateOption = createTables ? AutoCreateOption.SchemaOnly : AutoCreateOption.SchemaAlreadyExists;
			sesnew.Connection = (IDbConnection)Activator.CreateInstance(Session.DataLayer.Connection.GetType());
			sesnew.Connection.ConnectionString = Session.ConnectionString;
			if (admin)
			{
				sesnew.Connection.ConnectionString = sesnew.Connection.ConnectionString.Replace("user id=fenletec", "user id=admin").Replace("password=DB_PASSWORD", "password=ADMIN_PASSWORD");
			}
			return sesnew;
		}
		/// <summary>
		/// Trace by pool state: a connected entry with disconnect=false is returned as is. A
		/// disconnected entry is disposed and replaced. A connected entry with disconnect=true is
		/// disconnected and replaced. A missing name gets a new session, which is then stored.
		/// </summary>
		public Session Sesion(string name, bool disconnect = false)
		{
			Session sesion = null;
			sessionPool.TryGetValue(name, out sesion);
			if (sesion != null)
			{
				if (!sesion.IsConnected)
				{
					sesion.Dispose();
				}
				else if (disconnect)
				{
					sesion.Disconnect();
				}
				else
				{
					return sesion;
				}
			}
			sesion = SesionNew();
			// Remove before Add prevents the duplicate-key exception Add would throw for an
			// existing name.
			sessionPool.Remove(name);
			sessionPool.Add(name, sesion);
			return sesion;
		}
		/// <summary>
		/// Takes server, database, port, user and password from RepertoriumConfiguration.
		/// </summary>
		public XPODBo() : this(RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, RepertoriumConfiguration.Port, RepertoriumConfiguration.User, RepertoriumConfiguration.Haslo) { }

		public XPODBo(string server, string dataBase, int port, string user, string pass)
		{
			// Applies to every Session in the process: a referenced object missing from the store
			// loads as null instead of throwing.
			Session.GlobalSuppressExceptionOnReferredObjectAbsentInDataStore = true;
			_session = new Session();
			_dictionary = new ReflectionDictionary();
			_dictionary.GetDataStoreSchema(persistentTypes);

			// With AutoLogin on, the configured user and password are replaced by fixed ones.
			if (RepertoriumConfiguration.AutoLogin)
			{
				user = "fenletec";
				pass = "DB_PASSWORD";
			}
			_session.ConnectionString = "XpoProvider=MySql;Server=" + server + ";User ID=" + user + ";Password="+pass+ ";Database=" + dataBase + ";Persist Security Info= true;Charset=utf8;Port=" + port + ";";
			// Sets the process-wide default data layer with AutoCreateOption.None. Sessions
			// relying on the default therefore use this database and never alter its schema. No
			// connection is opened here; the first Session access connects.
			XpoDefault.DataLayer = XpoDefault.GetDataLayer(_session.ConnectionString, AutoCreateOption.None);
		}

		/// <summary>
		/// With retry=false, an already connected session returns true at once. With retry=true,
		/// Connect runs again and the metadata is rebuilt. Any exception yields false and leaves
		/// the previous dictionary in place.
		/// </summary>
		public bool Connect(bool retry = false)
		{
			bool connected = true;
			if (!retry && _session != null && _session.IsConnected)
			{
				return connected;
			}
			try
			{
				_session.Connect();
				_dictionary = new ReflectionDictionary();
				_dictionary.GetDataStoreSchema(persistentTypes);
			}
			catch (Exception)
			{
				connected = false;
			}
			return connected;
		}
		/// <summary>
		/// Uses the given session, or _session directly, which skips the reconnect in the Session
		/// property. Returns true even when UpdateSchema throws.
		/// </summary>
		public bool CreateTable(XPBaseObject xpo, Session session = null)
		{
			try
			{
				if (session != null)
				{
					session.UpdateSchema(xpo.ClassInfo);
				}
				else
				{
					_session.UpdateSchema(xpo.ClassInfo);
				}
			}
			catch (Exception)
			{

			}
			return true;
		}
		public bool DeleteTable(Type t)
		{
			// Only XPO types pass. The mapped table name goes into the DROP unquoted. Returns
			// false for non-XPO types, missing class info or a failed statement.
			if (t == typeof(XPBaseObject) || t.IsSubclassOf(typeof(XPBaseObject)))
			{
				XPClassInfo ci = _dictionary.GetClassInfo(t);
				if (ci != null)
				{
					try
					{
						_session.ExecuteNonQuery("DROP TABLE IF EXISTS " + ci.TableName + ";");
					}
					catch (Exception)
					{
						return false;
					}
					return true;
				}
			}
			return false;
		}
		public bool DeleteTable<T>() where T : XPBaseObject
		{
			return DeleteTable(typeof(T));
		}
		/// <summary>
		/// Maps the class name to its table through TableName and stops on the sentinel value.
		/// </summary>
		public bool CopyTable<T>(string srcDB, string destDB) where T : XPBaseObject
		{
			string table = TableName(typeof(T).Name);
			if (table == "table_not_exist_error" || string.IsNullOrEmpty(table))
			{
				return false;
			}
			return CopyTable(srcDB, destDB, table);
		}
		/// <summary>
		/// Both databases must exist, and SHOW TABLES in the source must return exactly the table
		/// name. Any exception gives false.
		/// </summary>
		public bool CopyTable(string srcDB, string destDB, string table)
		{
			if (!ExistDB(srcDB) || !ExistDB(destDB))
			{
				return false;
			}
			bool result = true;
			try
			{
				if (Session.ExecuteScalarString("USE " + QuoteName(srcDB) + "; SHOW TABLES LIKE '" + QuoteText(table) + "';") != table)
				{
					result = false;
					return result;
				}
				// USE changes the default database of the main Session's connection, and the
				// change outlasts this call. Later unqualified queries on it target destDB.
				Session.ExecuteNonQuery("USE " + QuoteName(destDB));
				// Dropping first means the copy replaces any existing target.
				Session.ExecuteNonQuery("DROP TABLE IF EXISTS " + QuoteName(table));
				// Names starting with VIEW in any case are treated as views and recreated from
				// their definition. Everything else is copied with CREATE TABLE LIKE followed by
				// INSERT SELECT *.
				if (table.ToUpper().IndexOf("VIEW") == 0)
				{
					// The second column of SHOW CREATE VIEW holds the CREATE statement.
					// Backtick-quoted source names in it are then rewritten, so `src` becomes
					// `dst`.
					var viewSql = Session.ExecuteQuery("SHOW CREATE VIEW " + QuoteName(srcDB) + "." + QuoteName(table) + ";")?.ResultSet[0]?.Rows[0]?.Values[1].ToString();
					viewSql = viewSql.Replace("`" + srcDB + "`", "`" + destDB + "`");
					if (Session.ExecuteNonQuery(viewSql) < 0)
					{
						result = false;
						return result;
					}
				}
				else
				{
					if (Session.ExecuteNonQuery("CREATE TABLE " + QuoteName(destDB) + "." + QuoteName(table) + " LIKE " + QuoteName(srcDB) + "." + QuoteName(table) + ";") < 0)
					{
						result = false;
						return result;
					}
					if (Session.ExecuteNonQuery("INSERT INTO " + QuoteName(destDB) + "." + QuoteName(table) + " SELECT * FROM " + QuoteName(srcDB) + "." + QuoteName(table) + ";") < 0)
					{
						result = false;
						return result;
					}
				}
				return result;
			}
			catch (Exception)
			{
			}
			return false;
		}
		public bool ExistDB(string name)
		{
			Connect(false);
			int r = 0;
			try
			{
				// True only when the scalar result is non-empty; an exception leaves r at 0, which
				// gives false.
				r = Session.ExecuteScalarString("SHOW DATABASES LIKE '" + QuoteText(name) + "'").Length > 0 ? 1 : 0;
			}
			catch (Exception)
			{
			}
			return r == 1;
		}
		public bool DeleteTable(XPBaseObject xpo)
		{
			return DeleteTable(xpo.GetType());
		}
		public bool ExistTable(XPBaseObject xpo)
		{
			try
			{
				// Array.IndexOf compares table names case-sensitively. A null Provider throws
				// inside the try, which gives false.
				string[] tables = Provider.GetStorageTablesList(false);
				if (tables != null && tables.Length > 0 && Array.IndexOf(tables, xpo.ClassInfo.TableName) >= 0)
				{
					return true;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}

		public void CreateTableAll()
		{
			// Joins a transaction the caller already opened; otherwise it opens, commits or rolls
			// back its own. On failure its own transaction is rolled back and the error swallowed,
			// while inside a caller's transaction the exception is rethrown.
			bool isInTransaction = _session.InTransaction;
			if (!isInTransaction)
			{
				_session.BeginTransaction();
			}
			try
			{
				_session.UpdateSchema(persistentTypes);
				// Saves a new XPOstatnie_id when no object with key 1 exists.
				if (_session.GetObjectByKey<XPOstatnie_id>(1) == null)
					new XPOstatnie_id(_session).Save();
				// Runs the table-creation SQL from both ZestJpk entity helpers in sequence.
				foreach (string sql in FluNH.Entities.ZestJpk.Query_CreateTeable().Concat(FluNH.Entities.ZestJpkFa.Query_CreateTeable()))
					_session.ExecuteNonQuery(sql);
				if (!isInTransaction)
				{
					_session.CommitTransaction();
				}
			}
			catch (Exception ex)
			{
				if (!isInTransaction)
				{
					_session.RollbackTransaction();
				}
				else
				{
					throw ex;
				}
			}
		}

		/// <summary>
		/// Creates tables for the two scheduler types and always returns true.
		/// </summary>
		public bool CreateTables()
		{
			CreateTable(new XPResWorker(_session));
			CreateTable(new XPAppointment(_session));
			return true;

		}

		/// <summary>
		/// Passes newly constructed instances to Session.Delete and always returns true.
		/// </summary>
		public bool DelXPOTables()
		{
			_session.Delete(new XPResWorker(_session));
			_session.Delete(new XPAppointment(_session));
			return true;

		}
		public bool CreateDB(string name)
		{
			Connect(false);
			int r = 0;
			try
			{
				r = Session.ExecuteNonQuery("CREATE DATABASE " + QuoteName(name) + ";");
			}
			catch (Exception)
			{
			}
			// MySQL reports 1 for a created database. An exception, for example when the database
			// already exists, leaves r at 0 and gives false.
			return r == 1;
		}
		public bool DeleteDB(string name)
		{
			Connect(false);
			// Starts at -1, so an exception gives false, while any non-negative count from DROP
			// DATABASE gives true.
			int r = -1;
			try
			{
				r = Session.ExecuteNonQuery("DROP DATABASE " + QuoteName(name) + ";");
			}
			catch (Exception)
			{
			}
			return r >= 0;
		}
		/// <summary>
		/// Linear scan by short type name, ignoring namespaces; the first match wins. Only classes
		/// in _dictionary are found.
		/// </summary>
		public string TableName(string className)
		{
			//zwraca nazwe tablicy typu xp_class etc na podstawie nazwy klasy
			foreach (ReflectionClassInfo ci in _dictionary.Classes)
			{
				if (ci.ClassType.Name == className)
				{
					return _dictionary.GetClassInfo(ci.ClassType).TableName;
				}
			}
			// Sentinel checked by CopyTable<T>.
			return "table_not_exist_error";
		}

		public string ColumnName(string className,string columnName)
		{
			//zwraca nazwe kolumny typu class etc na podstawie nazwy klasy i nazwy parametru
			foreach (ReflectionClassInfo ci in _dictionary.Classes)
			{
				if (ci.ClassType.Name == className)
				{
					// Returns the mapped field name of the named member of the first class
					// matching by short name.
					return _dictionary.GetClassInfo(ci.ClassType).GetMember(columnName).MappingField;
				}
			}
			return "table_column_not_exist_error";
		}

		/// <summary>
		/// Shared by the constructor, Connect and CreateTableAll. A persistent class listed here
		/// has its table created by CreateTableAll.
		/// </summary>
		private static Type[] persistentTypes = new Type[] {typeof(XPCzynnosc), typeof(XPFaktura), typeof(XPAutotext), typeof(XPBaza_wspolnych_dokumentow), typeof(XPDane_karty_notariusza), typeof(XPEdkodygmin), typeof(XPEdstatus_deklaracji), typeof(XPInformacja), typeof(XPKarta_transakcji), typeof(XPKlient), typeof(XPKlient_archiwum), typeof(XPKodus), typeof(XPKpkw), typeof(XPKpkw_wiersz), typeof(XPKurs_euro), typeof(XPEdytorListaOplat), typeof(XPEdytorListaOplatWiersz), typeof(XPNaglowek), typeof(XPNumerwydzialukw), typeof(XPOplata), typeof(XPOsoba_giif), typeof(XPOstatnie_id), typeof(XPP_xtb_klient), typeof(XPPlatnosc), typeof(XPPlik), typeof(XPPodatekStawki), typeof(XPPowiazanie_czynnosc_dokument), typeof(XPFakturaWiersz), typeof(XPCzynnoscKlientArchiwum), typeof(XPPowiazanie_czynnosc_poprawka), typeof(XPPowiazanie_czynnosc_rodzaj), typeof(XPCzynnoscWypis), typeof(XPPrzelew), typeof(XPRodzaj), typeof(XPRodzaj_klienta), typeof(XPStopka), typeof(XPSzablon), typeof(XPTekst), typeof(XPTerc), typeof(XPTercTmp1), typeof(XPUlic), typeof(XPSimc), typeof(XPSimcRodz), typeof(XPUslugodawca), typeof(XPUstawienia_ini), typeof(XPZalacznik), typeof(XPZestpcc2), typeof(XPZestsd2), typeof(XPZestJpkVatXml), typeof(XPGiifDocument), typeof(XPGiifDocStatus), typeof(XPGiifUserCertReg), typeof(XPGiifTransakcja), typeof(XPPrzeslanyDokument), typeof(XPPrzeslanyDokumentZalacznik), typeof(XPPrzeslanyDokumentPOPoczta), typeof(XPPrzeslanyDokumentPOSign), typeof(XPAnkieta), typeof(XPAnkietaOdpowiedz), typeof(XPAnkietaPytanie) };
	}
}
namespace FENLETEC.Classes.XPO.Extensions
{
	public static class XPCollectionExtension
	{
		/// <summary>
		/// With newSession, the collection moves to a fresh session and the old one is disposed at
		/// the end; the new one stays with the collection. Only the first element's runtime type is
		/// checked for a public ReloadFull method. If one is found, it is invoked with no arguments
		/// on every element; otherwise each element gets Reload.
		/// </summary>
		public static void ReloadFull<T>(this XPCollection<T> xpCol, bool newSession = false) where T : XPBaseObject
		{
			Session s = null;
			if (newSession)
			{
				s = xpCol.Session;
				xpCol.Session = XPDB.NotarisXDB.SesionNew();
			}
			xpCol.Reload();
			bool s1 = false; bool s2 = false;
			System.Reflection.MethodInfo mi = null;
			foreach (T x in xpCol)
			{
				if (!s2)
				{
					mi = x.GetType().GetMethod("ReloadFull");
					if (mi != null)
					{
						s1 = true;
					}
					s2 = true;
				}
				if (s1)
				{
					mi.Invoke(x, null);
				}
				else
				{
					x.Reload();
				}
			}
			s?.Dispose();
		}
	}

	public static class XPObjectExtension
	{
		/// <summary>
		/// Reads the key property by name and returns -1 for a null key. Convert.ToInt64 throws for
		/// non-numeric keys such as Guid.
		/// </summary>
		public static long GetKeyIdLong(this XPBaseObject xpo)
		{
			long r = -1;
			object value = xpo.GetMemberValue(xpo.ClassInfo.KeyProperty.Name);
			if (value != null)
			{
				r = Convert.ToInt64(value);
			}

			return r;
		}

		/// <summary>
		/// Same as GetKeyIdLong, but Convert.ToInt32 throws OverflowException for keys above the
		/// Int32 range.
		/// </summary>
		public static int GetKeyId(this XPBaseObject xpo)
		{
			int r = -1;
			object value = xpo.GetMemberValue(xpo.ClassInfo.KeyProperty.Name);
			if (value != null)
			{
				r = Convert.ToInt32(value);
			}

			return r;
		}
		/// <summary>
		/// Reads the table name from the object's own session metadata rather than from
		/// _dictionary.
		/// </summary>
		public static string TableName(this XPBaseObject xpo)
		{
			return xpo.Session.GetClassInfo(xpo).TableName;
		}
		/// <summary>
		/// Cached reference lookup. Trace with oid=5: a null cache loads the object whose key
		/// equals 5. A cache holding key 7 reloads for 5. A cache holding 5 is returned unchanged.
		/// With oid 0 or below, the cache is returned untouched.
		/// </summary>
		public static T GetOnUseValue<T>(this XPBaseObject xpo, ref T refXpo, long oid) where T : XPBaseObject
		{
			if (oid > 0)
			{
				if (refXpo == null || refXpo.GetKeyIdLong() < 1)
				{
					refXpo = xpo.Session.FindObject<T>(new BinaryOperator(xpo.Session.GetClassInfo<T>().KeyProperty.Name, oid));
				}
				else
				{
					// The key goes through Int32 conversion, which throws above the Int32 range.
					int oid1 = Convert.ToInt32(refXpo.GetKeyIdLong());
					if (oid1 > 0 && oid1 != oid)
					{
						refXpo = xpo.Session.FindObject<T>(new BinaryOperator(xpo.Session.GetClassInfo<T>().KeyProperty.Name, oid));
					}
				}
			}
			return refXpo;
		}
		/// <summary>
		/// Same rules as the long overload, but loads by key with GetObjectByKey.
		/// </summary>
		public static T GetOnUseValue<T>(this XPBaseObject xpo, ref T refXpo, int oid) where T : XPBaseObject
		{
			if (oid > 0)
			{
				if (refXpo == null || refXpo.GetKeyId() < 1)
				{
					refXpo = xpo.Session.GetObjectByKey<T>(oid);
				}
				else
				{
					int oid1 = refXpo.GetKeyId();
					if (oid1 > 0 && oid1 != oid)
					{
						refXpo = xpo.Session.GetObjectByKey<T>(oid);
					}
				}
			}
			return refXpo;
		}
		/// <summary>
		/// Writes the referenced object's key into oid, or -1 for null. It returns refXpo so the
		/// caller can assign it in the same statement.
		/// </summary>
		public static T SetOnUseValue<T>(this XPBaseObject xpo, T refXpo, ref int oid) where T : XPBaseObject
		{
			if (refXpo == null)
			{
				oid = -1;
			}
			else
			{
				oid = refXpo.GetKeyId();
			}
			return refXpo;
		}

		/// <summary>
		/// The key is read through GetKeyId, so it goes through Int32 conversion before it is
		/// stored in the long.
		/// </summary>
		public static T SetOnUseValue<T>(this XPBaseObject xpo, T refXpo, ref long oid) where T : XPBaseObject
		{
			if (refXpo == null)
			{
				oid = -1;
			}
			else
			{
				oid = refXpo.GetKeyId();
			}
			return refXpo;
		}


	}//XPObjectExtension
}//namespace FENLETEC.Classes.XPO.Extensions
