// Stand-in for the XPO collections, written from the project's calls, not taken from the vendor: XPCollection<T>
// loads the objects of a class that fit a criteria, in the order of its sort properties; an association collection
// holds the objects that refer to their owner; XPCursor pages through a class; Session.Query<T>() gives LINQ.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public enum SortDirection
    {
        None,
        Ascending,
        Descending
    }

    public class SortProperty
    {
        public string PropertyName { get; set; }
        public SortingDirection Direction { get; set; }

        public SortProperty() { }

        public SortProperty(string propertyName, SortingDirection direction)
        {
            PropertyName = propertyName;
            Direction = direction;
        }
    }

    public class SortingCollection : List<SortProperty>
    {
        public SortingCollection(params SortProperty[] sortProperties) : base(sortProperties) { }
    }

    public abstract class XPBaseCollection : IEnumerable, IDisposable
    {
        public void Dispose() { }

        IEnumerator IEnumerable.GetEnumerator() { return EnumerateObjects(); }

        internal abstract IEnumerator EnumerateObjects();

        /// <summary>Objects loaded so far (an association collection that was never read holds none).</summary>
        internal abstract IEnumerable<XPBaseObject> LoadedObjects { get; }

        internal abstract void Attach(XPBaseObject obj);

        internal abstract void Detach(XPBaseObject obj);
    }

    public class XPCollection<T> : XPBaseCollection, IList<T>, IList
    {
        private List<T> items;
        private readonly XPBaseObject owner;
        private readonly XPMemberInfo ownerMember;

        public Session Session { get; set; }
        public CriteriaOperator Filter { get; set; }
        public CriteriaOperator Criteria { get; set; }
        private SortingCollection sorting = new SortingCollection();

        /// <summary>Sort order; setting it re-sorts objects already loaded.</summary>
        public SortingCollection Sorting
        {
            get { return sorting; }
            set
            {
                sorting = value ?? new SortingCollection();
                if (items != null)
                    items = Session.Sort(items, sorting).ToList();
            }
        }
        public bool DeleteObjectOnRemove { get; set; }

        public XPCollection() : this(XpoDefault.Session) { }

        public XPCollection(Session session) : this(session, (CriteriaOperator)null) { }

        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sortProperties)
        {
            Session = session;
            Criteria = criteria;
            Sorting = new SortingCollection(sortProperties ?? new SortProperty[0]);
        }

        internal XPCollection(Session session, XPBaseObject owner, XPMemberInfo ownerMember)
        {
            Session = session;
            this.owner = owner;
            this.ownerMember = ownerMember;
        }

        private List<T> Items
        {
            get
            {
                if (items == null)
                    Load();
                return items;
            }
        }

        internal override IEnumerable<XPBaseObject> LoadedObjects
        {
            get { return items?.Cast<XPBaseObject>() ?? Enumerable.Empty<XPBaseObject>(); }
        }

        public void Load()
        {
            if (items != null)
                return;
            IEnumerable<XPBaseObject> loaded;
            if (owner != null)
                loaded = owner.IsNewObject ? Enumerable.Empty<XPBaseObject>() : Session.Load(Session.GetClassInfo(typeof(T)), new BinaryOperator(Session.Associations.ReferenceFor(owner, ownerMember).Name, owner), null);
            else
                loaded = Session.Load(Session.GetClassInfo(typeof(T)), Criteria, null);
            var list = loaded.Cast<T>().Where(o => Filter == null || Filter.Fits(o));
            items = Session.Sort(list, Sorting).ToList();
        }

        public void Reload()
        {
            items = null;
        }

        /// <summary>
        /// Empty here, because this stub raises no list-change events at all, while the XPO
        /// collection raises ListChanged notifications, which this pair of calls suspends and
        /// resumes.
        /// </summary>
        public void SuspendChangedEvents() { }

        public void ResumeChangedEvents() { }

        public int Count
        {
            get { return Items.Count; }
        }

        public T this[int index]
        {
            get { return Items[index]; }
            set { Items[index] = value; }
        }

        public int Add(T newObject)
        {
            if (owner != null)
                Session.Associations.ReferenceFor(owner, ownerMember).SetValue(newObject, owner);
            if (!Items.Contains(newObject))
                Items.Add(newObject);
            return Items.IndexOf(newObject);
        }

        public bool Remove(T theObject)
        {
            bool removed = Items.Remove(theObject);
            if (removed && owner != null)
            {
                if (DeleteObjectOnRemove)
                    ((XPBaseObject)(object)theObject).Delete();
                else
                    Session.Associations.ReferenceFor(owner, ownerMember).SetValue(theObject, null);
            }
            return removed;
        }

        internal override void Attach(XPBaseObject obj)
        {
            if (items != null && !items.Contains((T)(object)obj))
                items.Add((T)(object)obj);
        }

        internal override void Detach(XPBaseObject obj)
        {
            items?.Remove((T)(object)obj);
        }

        internal override IEnumerator EnumerateObjects()
        {
            return GetEnumerator();
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.ToList().GetEnumerator();
        }

        public int IndexOf(T item) { return Items.IndexOf(item); }
        public void Insert(int index, T item) { Add(item); }
        public void RemoveAt(int index) { Remove(Items[index]); }
        void ICollection<T>.Add(T item) { Add(item); }
        public void Clear() { foreach (T item in Items.ToList()) Remove(item); }
        public bool Contains(T item) { return Items.Contains(item); }
        public void CopyTo(T[] array, int arrayIndex) { Items.CopyTo(array, arrayIndex); }
        public bool IsReadOnly { get { return false; } }
        object IList.this[int index] { get { return Items[index]; } set { Items[index] = (T)value; } }
        int IList.Add(object value) { return Add((T)value); }
        bool IList.Contains(object value) { return value is T && Items.Contains((T)value); }
        int IList.IndexOf(object value) { return value is T ? Items.IndexOf((T)value) : -1; }
        void IList.Insert(int index, object value) { Add((T)value); }
        void IList.Remove(object value) { Remove((T)value); }
        bool IList.IsFixedSize { get { return false; } }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)Items).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return this; } }
    }

    /// <summary>The untyped collection: the objects of a class given by its type that fit a criteria.</summary>
    public class XPCollection : XPBaseCollection
    {
        private readonly List<XPBaseObject> items;

        public XPCollection(Session session, Type objType, CriteriaOperator criteria = null)
        {
            items = session.Load(session.GetClassInfo(objType), criteria, null).ToList();
        }

        public int Count
        {
            get { return items.Count; }
        }

        public object this[int index]
        {
            get { return items[index]; }
        }

        internal override IEnumerator EnumerateObjects() { return items.ToList().GetEnumerator(); }
        internal override IEnumerable<XPBaseObject> LoadedObjects { get { return items; } }
        internal override void Attach(XPBaseObject obj) { if (!items.Contains(obj)) items.Add(obj); }
        internal override void Detach(XPBaseObject obj) { items.Remove(obj); }
    }

    /// <summary>The objects of a class that fit a criteria, in order (read with one query, whatever the PageSize).</summary>
    public class XPCursor : IEnumerable
    {
        private readonly Session session;
        private readonly Type classType;
        private readonly CriteriaOperator criteria;
        private readonly SortProperty[] sorting;

        public int PageSize { get; set; } = 100;

        public XPCursor(Session session, Type classType) : this(session, classType, null) { }

        public XPCursor(Session session, Type classType, CriteriaOperator criteria, params SortProperty[] sortProperties)
        {
            this.session = session;
            this.classType = classType;
            this.criteria = criteria;
            sorting = sortProperties;
        }

        public IEnumerator GetEnumerator()
        {
            XPClassInfo ci = session.GetClassInfo(classType);
            var sort = sorting != null && sorting.Length > 0 ? sorting : new[] { new SortProperty(ci.KeyProperty.Name, SortingDirection.Ascending) };
            foreach (XPBaseObject o in session.Load(ci, criteria, sort))
                yield return o;
        }
    }

    /// <summary>LINQ over the objects of a class (Where, Join, GroupBy, Select, Count, First, ToList).</summary>
    public class XPQuery<T> : XPQueryable<T> where T : XPBaseObject
    {
        /// <summary>
        /// Every object of the class is loaded, and the query then runs in memory over those
        /// objects, while XPO's XPQuery translates the expression into a criteria that the database
        /// runs.
        /// </summary>
        public XPQuery(Session session) : base(Objects(session).AsQueryable().Expression) { }

        private static IEnumerable<T> Objects(Session session)
        {
            foreach (XPBaseObject o in session.Load(session.GetClassInfo(typeof(T)), null, null))
                yield return (T)o;
        }
    }

    /// <summary>A query run in memory as the database would run it: a member or method of a null value gives no value, not an exception.</summary>
    public class XPQueryable<T> : IOrderedQueryable<T>, IQueryProvider
    {
        public XPQueryable(Expression expression) { Expression = expression; }

        public Expression Expression { get; }
        public Type ElementType { get { return typeof(T); } }
        public IQueryProvider Provider { get { return this; } }
        public IEnumerator<T> GetEnumerator() { return Execute<IEnumerable<T>>(Expression).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        public IQueryable<TE> CreateQuery<TE>(Expression expression) { return new XPQueryable<TE>(expression); }

        public IQueryable CreateQuery(Expression expression)
        {
            Type element = expression.Type.GetInterfaces().Concat(new[] { expression.Type }).First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(XPQueryable<>).MakeGenericType(element), expression);
        }

        public TResult Execute<TResult>(Expression expression)
        {
            Expression nullSafe = new NullPropagation().Visit(expression);
            return ((IQueryProvider)new EnumerableQuery<T>(nullSafe)).Execute<TResult>(nullSafe);
        }

        public object Execute(Expression expression) { return Execute<object>(expression); }

        private class NullPropagation : ExpressionVisitor
        {
            private static Expression Guard(Expression instance, Expression access)
            {
                if (instance == null || instance.Type.IsValueType || instance is ParameterExpression || instance is ConstantExpression)
                    return access;
                return Expression.Condition(Expression.Equal(instance, Expression.Constant(null, instance.Type)), Expression.Default(access.Type), access);
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                Expression instance = Visit(node.Expression);
                return Guard(instance, node.Update(instance));
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                Expression instance = Visit(node.Object);
                MethodCallExpression call = node.Update(instance, Visit(node.Arguments));
                return call.Type == typeof(void) ? call : Guard(instance, call);
            }
        }
    }
}
