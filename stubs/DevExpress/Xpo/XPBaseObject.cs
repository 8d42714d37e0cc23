// Stand-in for the persistent base classes of DevExpress XPO, written from the project's calls, not taken from
// the vendor: objects know their session, save, delete and reload themselves through it, keep delayed values and
// association collections, and call the hooks (AfterConstruction, OnSaving, OnLoaded, OnDeleting) the classes override.
using System;
using System.Collections.Generic;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    /// <summary>
    /// Objects pass Save, Delete and Reload to their session, mark themselves changed in setters,
    /// and cache delayed values and collections until a reload clears them.
    /// </summary>
    public abstract class XPBaseObject
    {
        private readonly Session session;
        private readonly Dictionary<string, object> delayedValues = new Dictionary<string, object>();
        internal readonly Dictionary<string, XPBaseCollection> Collections = new Dictionary<string, XPBaseCollection>();

        internal bool IsNewObject = true;
        internal bool IsChanged;

        protected XPBaseObject() : this(XpoDefault.Session) { }

        protected XPBaseObject(Session session)
        {
            this.session = session ?? XpoDefault.Session;
            if (!this.session.IsObjectsLoading)
                AfterConstruction();
        }

        public Session Session
        {
            get { return session; }
        }

        public XPClassInfo ClassInfo
        {
            get { return session.GetClassInfo(GetType()); }
        }

        public bool IsLoading { get; internal set; }

        public bool IsDeleted { get; internal set; }

        public virtual void AfterConstruction() { }

        protected virtual void OnSaving() { }

        protected virtual void OnLoaded() { }

        protected virtual void OnDeleting() { }

        protected virtual void BeginEdit() { }

        protected virtual void EndEdit() { }

        protected virtual void CancelEdit() { }

        internal void RaiseSaving() { OnSaving(); }
        internal void RaiseLoaded() { OnLoaded(); }
        internal void RaiseDeleting() { OnDeleting(); }

        public virtual void Save()
        {
            session.Save(this);
        }

        public virtual void Delete()
        {
            session.Delete(this);
        }

        public virtual void Reload()
        {
            session.Reload(this);
        }

        /// <summary>
        /// Raises no PropertyChanged event and calls no OnChanged hook, unlike XPO, whose
        /// SetPropertyValue does both.
        /// </summary>
        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
                return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            if (!IsLoading)
            {
                IsChanged = true;
                session.Associations.ReferenceChanged(this, propertyName, oldValue, newValue);
            }
            return true;
        }

        public object GetMemberValue(string propertyName)
        {
            return ClassInfo.FindMember(propertyName).GetValue(this);
        }

        public void SetMemberValue(string propertyName, object newValue)
        {
            ClassInfo.FindMember(propertyName).SetValue(this, newValue);
        }

        protected XPCollection<T> GetCollection<T>(string propertyName) where T : XPBaseObject
        {
            XPBaseCollection collection;
            if (!Collections.TryGetValue(propertyName, out collection))
            {
                collection = new XPCollection<T>(session, this, ClassInfo.FindMember(propertyName));
                Collections[propertyName] = collection;
            }
            return (XPCollection<T>)collection;
        }

        protected T GetDelayedPropertyValue<T>(string propertyName)
        {
            object value = GetDelayedPropertyValue(propertyName);
            return value == null ? default(T) : (T)value;
        }

        protected object GetDelayedPropertyValue(string propertyName)
        {
            object value;
            if (!delayedValues.TryGetValue(propertyName, out value))
            {
                value = IsNewObject ? null : session.LoadDelayed(this, ClassInfo.FindMember(propertyName));
                delayedValues[propertyName] = value;
            }
            return value;
        }

        protected void SetDelayedPropertyValue<T>(string propertyName, T value)
        {
            SetDelayedPropertyValue(propertyName, (object)value);
        }

        protected void SetDelayedPropertyValue(string propertyName, object value)
        {
            delayedValues[propertyName] = value;
            if (!IsLoading)
                IsChanged = true;
        }

        internal bool IsDelayedLoaded(string propertyName)
        {
            return delayedValues.ContainsKey(propertyName);
        }

        internal void ForgetLoadedValues()
        {
            delayedValues.Clear();
            Collections.Clear();
        }
    }

    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
    }

    /// <summary>
    /// Deleting removes the row at once; XPO's XPObject also has optimistic locking and deferred
    /// deletion, which this stub lacks.
    /// </summary>
    public class XPObject : XPBaseObject
    {
        private int oid;

        public XPObject() { }
        public XPObject(Session session) : base(session) { }

        [Key(true), Persistent("OID")]
        public int Oid
        {
            get { return oid; }
            set { SetPropertyValue("Oid", ref oid, value); }
        }
    }
}
