// Stand-in for the XPO Session, data layers and XpoDefault, written from the project's calls, not taken from the
// vendor. A session connects through a data layer to a data store (MySQL through MySql.Data, or memory), keeps an
// identity map, loads objects (criteria in SQL where it can be written so, else evaluated on the objects), saves
// and deletes them, and runs SQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Sessions pick a data layer lazily on first store access and send loads, saves, deletes and
    /// SQL to its store. Loaded rows become objects held in a per-session identity map keyed by
    /// table name plus key text. Criteria the store could not filter are applied to the loaded
    /// objects. Saving also saves new referenced objects and new or changed members of loaded
    /// collections.
    /// </summary>
    public interface IDataLayer
    {
        IDbConnection Connection { get; }
    }

    public class SimpleDataLayer : IDataLayer
    {
        internal DataStoreBase Store { get; }

        public SimpleDataLayer(IDataStore provider)
        {
            Store = (DataStoreBase)provider;
        }

        public IDbConnection Connection
        {
            get { return Store.Connection; }
        }
    }

    /// <summary>
    /// The dictionary argument is ignored and no locking is added, so this layer is no more
    /// thread-safe than SimpleDataLayer, unlike XPO's ThreadSafeDataLayer, which serialises access
    /// and uses the dictionary it is given.
    /// </summary>
    public class ThreadSafeDataLayer : SimpleDataLayer
    {
        public ThreadSafeDataLayer(XPDictionary dictionary, IDataStore provider) : base(provider) { }
    }

    public static class XpoDefault
    {
        private static Session session;

        public static IDataLayer DataLayer { get; set; }

        public static Session Session
        {
            get { return session ?? (session = new Session()); }
            set { session = value; }
        }

        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption)
        {
            IDisposable[] toDispose;
            return GetConnectionProvider(connectionString, autoCreateOption, out toDispose);
        }

        /// <summary>XpoProvider=MySql;... (or a MySQL connection string without XpoProvider, as Session.ConnectionString of a
        /// connected session gives it) opens MySQL/MariaDB through MySql.Data; XpoProvider=Postgres reads PostgreSQL through Npgsql.</summary>
        public static IDataStore GetConnectionProvider(string connectionString, AutoCreateOption autoCreateOption, out IDisposable[] objectsToDisposeOnDisconnect)
        {
            var builder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connectionString };
            object provider;
            builder.TryGetValue("XpoProvider", out provider);
            builder.Remove("XpoProvider");
            DataStoreBase store;
            // Only MySQL (also when XpoProvider is absent) and PostgreSQL are handled here; any
            // other provider name throws NotSupportedException, whereas XPO ships providers for
            // many more databases.
            switch ((provider ?? "").ToString().ToLowerInvariant())
            {
                case "mysql":
                case "":
                    store = MySqlConnectionProvider.Create(builder.ConnectionString, autoCreateOption);
                    break;
                case "postgres":
                    store = new PostgreSqlConnectionProvider(new Npgsql.NpgsqlConnection(builder.ConnectionString), autoCreateOption);
                    break;
                default:
                    throw new NotSupportedException("Dostawca XPO nieobsługiwany: " + provider);
            }
            objectsToDisposeOnDisconnect = new IDisposable[] { store };
            return store;
        }

        public static IDataLayer GetDataLayer(string connectionString, AutoCreateOption autoCreateOption)
        {
            return new SimpleDataLayer(GetConnectionProvider(connectionString, autoCreateOption));
        }
    }

    public class Session : IDisposable
    {
        private string connectionString;
        private IDbConnection connection;
        private IDataLayer dataLayer;
        private int transactions;
        private readonly Dictionary<string, XPBaseObject> identityMap = new Dictionary<string, XPBaseObject>();
        private readonly HashSet<XPBaseObject> saving = new HashSet<XPBaseObject>();
        internal readonly AssociationManager Associations;

        /// <summary>
        /// Set but never read in this stub: a reference whose key has no row simply loads as null,
        /// while XPO throws for an absent referred object unless this flag is true.
        /// </summary>
        public static bool GlobalSuppressExceptionOnReferredObjectAbsentInDataStore { get; set; }

        public AutoCreateOption AutoCreateOption { get; set; } = AutoCreateOption.DatabaseAndSchema;

        public Session()
        {
            Associations = new AssociationManager(this);
        }

        public Session(IDataLayer layer) : this()
        {
            dataLayer = layer;
        }

        public string ConnectionString
        {
            get { return Connection != null ? Connection.ConnectionString : connectionString; }
            set { connectionString = value; }
        }

        public IDbConnection Connection
        {
            get { return dataLayer != null ? dataLayer.Connection : connection; }
            set { connection = value; }
        }

        public IDataLayer DataLayer
        {
            get { return Layer; }
        }

        public bool IsConnected
        {
            get { return dataLayer != null && ((SimpleDataLayer)dataLayer).Store.IsConnected; }
        }

        [ThreadStatic]
        private static int loadingDepth;

        internal bool IsObjectsLoading
        {
            get { return loadingDepth > 0; }
        }

        private SimpleDataLayer Layer
        {
            get
            {
                if (dataLayer == null)
                    Connect();
                return (SimpleDataLayer)dataLayer;
            }
        }

        internal DataStoreBase Store
        {
            get { return Layer.Store; }
        }

        public void Connect()
        {
            if (dataLayer != null)
                return;
            if (connection != null)
                dataLayer = new SimpleDataLayer(new MySqlConnectionProvider(connection, AutoCreateOption));
            else if (!string.IsNullOrEmpty(connectionString))
                dataLayer = XpoDefault.GetDataLayer(connectionString, AutoCreateOption);
            else if (XpoDefault.DataLayer != null)
                dataLayer = XpoDefault.DataLayer;
            else
                dataLayer = new SimpleDataLayer(new InMemoryDataStore(AutoCreateOption));
        }

        public void Connect(IDataLayer layer)
        {
            dataLayer = layer;
        }

        public void Disconnect()
        {
            if (dataLayer != null && dataLayer != XpoDefault.DataLayer && connection != null)
                ((SimpleDataLayer)dataLayer).Store.Dispose();
            dataLayer = null;
            DropIdentityMap();
        }

        public void Dispose()
        {
            Disconnect();
        }

        public void DropIdentityMap()
        {
            identityMap.Clear();
        }

        public XPClassInfo GetClassInfo(Type classType)
        {
            return XPDictionary.Default.GetClassInfo(classType);
        }

        public XPClassInfo GetClassInfo<T>()
        {
            return GetClassInfo(typeof(T));
        }

        public XPClassInfo GetClassInfo(object theObject)
        {
            return GetClassInfo(theObject.GetType());
        }

        public void UpdateSchema(params Type[] types)
        {
            UpdateSchema(types.Where(t => !t.IsAbstract).Select(GetClassInfo).ToArray());
        }

        public void UpdateSchema(params XPClassInfo[] types)
        {
            foreach (XPClassInfo ci in types)
                Store.UpdateSchema(ci);
        }

        #region transactions

        public bool InTransaction
        {
            get { return transactions > 0; }
        }

        public void BeginTransaction()
        {
            if (transactions++ == 0)
                Store.BeginTransaction();
        }

        public void CommitTransaction()
        {
            if (transactions > 0 && --transactions == 0)
                Store.CommitTransaction();
        }

        public void RollbackTransaction()
        {
            if (transactions > 0)
            {
                transactions = 0;
                Store.RollbackTransaction();
                DropIdentityMap();
            }
        }

        #endregion

        #region SQL

        public int ExecuteNonQuery(string sql)
        {
            return Store.ExecuteNonQuery(sql);
        }

        public object ExecuteScalar(string sql)
        {
            return Store.ExecuteScalar(sql);
        }

        public SelectedData ExecuteQuery(string sql)
        {
            return Store.ExecuteQuery(sql);
        }

        #endregion

        #region loading

        public T GetObjectByKey<T>(object id)
        {
            return (T)GetObjectByKey(typeof(T), id, false);
        }

        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb)
        {
            return (T)GetObjectByKey(typeof(T), id, alwaysGetFromDb);
        }

        public object GetObjectByKey(Type classType, object id)
        {
            return GetObjectByKey(classType, id, false);
        }

        public object GetObjectByKey(Type classType, object id, bool alwaysGetFromDb)
        {
            XPClassInfo ci = GetClassInfo(classType);
            if (id == null || id is DBNull)
                return null;
            object key = StorageConverter.FromStorage(ci.KeyProperty.MemberType, id);
            XPBaseObject found;
            if (identityMap.TryGetValue(MapKey(ci, key), out found))
            {
                if (alwaysGetFromDb)
                    Refill(found);
                return found;
            }
            return Load(ci, new BinaryOperator(ci.KeyProperty.Name, key), null).FirstOrDefault();
        }

        public T FindObject<T>(CriteriaOperator criteria)
        {
            return (T)(object)Load(GetClassInfo(typeof(T)), criteria, null).FirstOrDefault();
        }

        public XPQuery<T> Query<T>() where T : XPBaseObject
        {
            return new XPQuery<T>(this);
        }

        /// <summary>Aggregate (Max, Min, Count, Sum, Avg) or expression over the objects that fit the criteria.</summary>
        public object Evaluate<T>(CriteriaOperator expression, CriteriaOperator criteria)
        {
            return Evaluate(typeof(T), expression, criteria);
        }

        public object Evaluate(Type objectType, CriteriaOperator expression, CriteriaOperator criteria)
        {
            List<XPBaseObject> objects = Load(GetClassInfo(objectType), criteria, null).ToList();
            var function = expression as FunctionOperator;
            if (function != null && function.IsAggregate)
                return function.Aggregate(objects);
            return objects.Count == 0 ? null : expression.Evaluate(objects[0]);
        }

        internal IEnumerable<XPBaseObject> Load(XPClassInfo ci, CriteriaOperator criteria, IList<SortProperty> sorting)
        {
            bool filtered;
            List<Dictionary<string, object>> rows = Store.Select(ci, criteria, out filtered);
            IEnumerable<XPBaseObject> objects = rows.Select(r => Materialize(ci, r)).Where(o => o != null && !o.IsDeleted).ToList();
            if (!filtered && !ReferenceEquals(criteria, null))
                objects = objects.Where(o => criteria.Fits(o)).ToList();
            return Sort(objects, sorting).ToList();
        }

        internal IEnumerable<T> Sort<T>(IEnumerable<T> objects, IList<SortProperty> sorting)
        {
            if (sorting == null || sorting.Count == 0)
                return objects;
            IOrderedEnumerable<T> ordered = null;
            foreach (SortProperty sort in sorting)
            {
                var property = new OperandProperty(sort.PropertyName);
                Func<T, object> key = o => property.Evaluate(o);
                var comparer = Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : ValueComparer.Compare(a, b));
                bool desc = sort.Direction == SortingDirection.Descending;
                ordered = ordered == null
                    ? (desc ? objects.OrderByDescending(key, comparer) : objects.OrderBy(key, comparer))
                    : (desc ? ordered.ThenByDescending(key, comparer) : ordered.ThenBy(key, comparer));
            }
            return ordered;
        }

        private static string MapKey(XPClassInfo ci, object key)
        {
            return ci.TableName + "\u0001" + Convert.ToString(key, CultureInfo.InvariantCulture);
        }

        private XPBaseObject Materialize(XPClassInfo ci, Dictionary<string, object> row)
        {
            object keyValue;
            if (!row.TryGetValue(ci.KeyProperty.MappingField, out keyValue))
                return null;
            object key = StorageConverter.FromStorage(ci.KeyProperty.MemberType, keyValue);
            string mapKey = MapKey(ci, key);
            XPBaseObject obj;
            if (identityMap.TryGetValue(mapKey, out obj))
                return obj;
            loadingDepth++;
            try
            {
                obj = (XPBaseObject)Activator.CreateInstance(ci.ClassType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
            }
            finally
            {
                loadingDepth--;
            }
            obj.IsNewObject = false;
            identityMap[mapKey] = obj;
            Fill(obj, ci, row);
            obj.RaiseLoaded();
            return obj;
        }

        private void Fill(XPBaseObject obj, XPClassInfo ci, Dictionary<string, object> row)
        {
            obj.IsLoading = true;
            try
            {
                foreach (XPMemberInfo m in ci.PersistentProperties)
                {
                    object value;
                    if (m.IsDelayed || !row.TryGetValue(m.MappingField, out value))
                        continue;
                    m.SetValue(obj, ValueFromStorage(m, value));
                }
            }
            finally
            {
                obj.IsLoading = false;
                obj.IsChanged = false;
            }
        }

        private object ValueFromStorage(XPMemberInfo m, object value)
        {
            if (m.ReferenceType != null)
                return value == null || value is DBNull ? null : GetObjectByKey(m.MemberType, value);
            if (m.Converter != null)
                return m.Converter.ConvertFromStorageType(StorageConverter.FromStorage(m.Converter.StorageType, value));
            return StorageConverter.FromStorage(m.MemberType, value);
        }

        private object ValueToStorage(XPMemberInfo m, object value)
        {
            if (m.Converter != null)
                value = m.Converter.ConvertToStorageType(value);
            else if (m.ReferenceType != null)
                value = value == null ? null : m.ReferenceType.KeyProperty.GetValue(value);
            return StorageConverter.ToStorage(value);
        }

        internal object LoadDelayed(XPBaseObject obj, XPMemberInfo member)
        {
            XPClassInfo ci = obj.ClassInfo;
            object value = Store.SelectColumn(ci, ci.KeyProperty.GetValue(obj), member.MappingField);
            return ValueFromStorage(member, value);
        }

        private void Refill(XPBaseObject obj)
        {
            XPClassInfo ci = obj.ClassInfo;
            bool filtered;
            var row = Store.Select(ci, new BinaryOperator(ci.KeyProperty.Name, ci.KeyProperty.GetValue(obj)), out filtered)
                .FirstOrDefault(r => Equals(StorageConverter.FromStorage(ci.KeyProperty.MemberType, r[ci.KeyProperty.MappingField]), ci.KeyProperty.GetValue(obj)));
            if (row == null)
                return;
            obj.ForgetLoadedValues();
            Fill(obj, ci, row);
            obj.RaiseLoaded();
        }

        public void Reload(object theObject)
        {
            var obj = (XPBaseObject)theObject;
            if (!obj.IsNewObject)
                Refill(obj);
        }

        #endregion

        #region saving and deleting

        public virtual void Save(object theObject)
        {
            var obj = theObject as XPBaseObject;
            if (obj == null)
            {
                foreach (object o in (IEnumerable)theObject)
                    Save(o);
                return;
            }
            if (obj.IsDeleted || !saving.Add(obj))
                return;
            try
            {
                obj.RaiseSaving();
                XPClassInfo ci = obj.ClassInfo;
                foreach (XPMemberInfo m in ci.PersistentProperties.Where(m => m.ReferenceType != null && !m.IsDelayed))
                {
                    var referred = m.GetValue(obj) as XPBaseObject;
                    if (referred != null && referred.IsNewObject && referred.Session == this)
                        Save(referred);
                }
                XPMemberInfo key = ci.KeyProperty;
                var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                foreach (XPMemberInfo m in ci.PersistentProperties)
                {
                    if (m.IsDelayed && !obj.IsDelayedLoaded(m.Name))
                        continue;
                    if (m == key && m.IsAutoGenerate && obj.IsNewObject && IsDefault(m.GetValue(obj)))
                        continue;
                    values[m.MappingField] = ValueToStorage(m, m.GetValue(obj));
                }
                if (obj.IsNewObject)
                {
                    object generated = Store.Insert(ci, values, key.IsAutoGenerate ? key : null);
                    if (generated != null && IsDefault(key.GetValue(obj)))
                    {
                        obj.IsLoading = true;
                        key.SetValue(obj, StorageConverter.FromStorage(key.MemberType, generated));
                        obj.IsLoading = false;
                    }
                    obj.IsNewObject = false;
                    identityMap[MapKey(ci, key.GetValue(obj))] = obj;
                }
                else
                    Store.Update(ci, key.MappingField, ValueToStorage(key, key.GetValue(obj)), values);
                obj.IsChanged = false;
                foreach (XPBaseCollection collection in obj.Collections.Values.ToList())
                    foreach (XPBaseObject child in collection.LoadedObjects.ToList())
                        if (child.IsNewObject || child.IsChanged)
                            Save(child);
            }
            finally
            {
                saving.Remove(obj);
            }
        }

        public virtual void Delete(object theObject)
        {
            var obj = theObject as XPBaseObject;
            if (obj == null)
            {
                foreach (object o in ((IEnumerable)theObject).Cast<object>().ToList())
                    Delete(o);
                return;
            }
            if (obj.IsDeleted)
                return;
            obj.RaiseDeleting();
            XPClassInfo ci = obj.ClassInfo;
            foreach (XPMemberInfo m in ci.Members.Where(m => m.IsCollection && m.IsAggregated))
                foreach (XPBaseObject child in ((IEnumerable)m.GetValue(obj)).Cast<XPBaseObject>().ToList())
                    Delete(child);
            if (!obj.IsNewObject)
            {
                Store.Delete(ci, ci.KeyProperty.MappingField, ValueToStorage(ci.KeyProperty, ci.KeyProperty.GetValue(obj)));
                identityMap.Remove(MapKey(ci, ci.KeyProperty.GetValue(obj)));
            }
            obj.IsDeleted = true;
            Associations.Deleted(obj);
        }

        private static bool IsDefault(object value)
        {
            return value == null || (value.GetType().IsValueType && value.Equals(Activator.CreateInstance(value.GetType())));
        }

        #endregion
    }

    /// <summary>
    /// Adds nothing to Session in this stub: there is no CommitChanges, and each Save writes at
    /// once, unlike XPO's UnitOfWork, which holds changes until they are committed.
    /// </summary>
    public class UnitOfWork : Session
    {
        public UnitOfWork() { }
        public UnitOfWork(IDataLayer layer) : base(layer) { }
    }

    /// <summary>Keeps association collections that are loaded in line with the references their objects hold.</summary>
    internal sealed class AssociationManager
    {
        private readonly Session session;

        internal AssociationManager(Session session)
        {
            this.session = session;
        }

        /// <summary>The reference member of the collection's element class that points back at the owner.</summary>
        internal XPMemberInfo ReferenceFor(XPBaseObject owner, XPMemberInfo collectionMember)
        {
            XPClassInfo element = session.GetClassInfo(collectionMember.CollectionElementType);
            var refs = element.PersistentProperties.Where(m => m.ReferenceType != null && m.MemberType.IsAssignableFrom(owner.GetType())).ToList();
            return refs.FirstOrDefault(m => m.AssociationName != null && m.AssociationName == collectionMember.AssociationName) ?? refs.First();
        }

        internal void ReferenceChanged(XPBaseObject obj, string propertyName, object oldValue, object newValue)
        {
            if (!(oldValue is XPBaseObject) && !(newValue is XPBaseObject))
                return;
            XPMemberInfo member = obj.ClassInfo.FindMember(propertyName);
            if (member == null || member.ReferenceType == null)
                return;
            Update(oldValue as XPBaseObject, obj, member, false);
            Update(newValue as XPBaseObject, obj, member, true);
        }

        internal void Deleted(XPBaseObject obj)
        {
            foreach (XPMemberInfo m in obj.ClassInfo.PersistentProperties.Where(m => m.ReferenceType != null && !m.IsDelayed))
                Update(m.GetValue(obj) as XPBaseObject, obj, m, false);
        }

        private void Update(XPBaseObject owner, XPBaseObject element, XPMemberInfo reference, bool attach)
        {
            if (owner == null)
                return;
            foreach (var pair in owner.Collections)
            {
                XPMemberInfo collectionMember = owner.ClassInfo.FindMember(pair.Key);
                if (collectionMember != null && collectionMember.CollectionElementType.IsInstanceOfType(element) && ReferenceFor(owner, collectionMember) == reference)
                {
                    if (attach)
                        pair.Value.Attach(element);
                    else
                        pair.Value.Detach(element);
                }
            }
        }
    }

    /// <summary>Conversion between property values and the values a data store keeps.</summary>
    internal static class StorageConverter
    {
        internal static object FromStorage(Type type, object value)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
            {
                if (value is string)
                {
                    long n;
                    return long.TryParse((string)value, out n) ? Enum.ToObject(target, n) : Enum.Parse(target, (string)value, true);
                }
                return Enum.ToObject(target, Convert.ToInt64(value));
            }
            if (target == typeof(bool))
            {
                if (value is string)
                {
                    string s = ((string)value).Trim().ToUpperInvariant();
                    return s == "Y" || s == "T" || s == "1" || s == "TRUE";
                }
                return Convert.ToInt64(value) != 0;
            }
            if (target == typeof(char))
            {
                string s = value.ToString();
                return s.Length > 0 ? s[0] : '\0';
            }
            if (target == typeof(Guid))
                return new Guid(value.ToString());
            if (target == typeof(string))
                return value is byte[] ? System.Text.Encoding.UTF8.GetString((byte[])value) : Convert.ToString(value, CultureInfo.InvariantCulture);
            if (target == typeof(byte[]) && value is string)
                return System.Text.Encoding.UTF8.GetBytes((string)value);
            if (target == typeof(DateTime) && value is string)
                return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        internal static object ToStorage(object value)
        {
            if (value == null)
                return null;
            if (value is Enum)
                return Convert.ToInt32(value);
            if (value is char)
                return value.ToString();
            if (value is DateTime && (DateTime)value == DateTime.MinValue)
                return null;
            if (value is Guid)
                return value.ToString();
            return value;
        }
    }
}
