// Stand-in for DevExpress.Xpo.Metadata, written from the project's calls, not taken from the vendor: the
// mapping of persistent classes (table from [Persistent] on the class, else its name; columns from [Persistent]
// on members, else their names; key from [Key], or Oid of XPObject), read by reflection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DevExpress.Xpo.Metadata
{
    public abstract class ValueConverter
    {
        public abstract Type StorageType { get; }
        public abstract object ConvertToStorageType(object value);
        public abstract object ConvertFromStorageType(object value);
    }

    public abstract class XPDictionary
    {
        internal static readonly ReflectionDictionary Default = new ReflectionDictionary();

        private readonly Dictionary<Type, ReflectionClassInfo> classes = new Dictionary<Type, ReflectionClassInfo>();

        public XPClassInfo GetClassInfo(Type classType)
        {
            lock (classes)
            {
                ReflectionClassInfo ci;
                if (!classes.TryGetValue(classType, out ci))
                {
                    ci = new ReflectionClassInfo(classType, this);
                    classes[classType] = ci;
                    ci.Build();
                }
                return ci;
            }
        }

        public IEnumerable<ReflectionClassInfo> Classes
        {
            get { lock (classes) return classes.Values.ToList(); }
        }

        public XPClassInfo[] GetDataStoreSchema(params Type[] types)
        {
            return types.Select(GetClassInfo).ToArray();
        }
    }

    public class ReflectionDictionary : XPDictionary { }

    public abstract class XPClassInfo
    {
        private readonly List<XPMemberInfo> members = new List<XPMemberInfo>();

        public Type ClassType { get; }
        public string TableName { get; private set; }
        public XPMemberInfo KeyProperty { get; private set; }
        internal XPDictionary Dictionary { get; }

        internal XPClassInfo(Type classType, XPDictionary dictionary)
        {
            ClassType = classType;
            Dictionary = dictionary;
        }

        public IList<XPMemberInfo> PersistentProperties
        {
            get { return members.Where(m => m.IsPersistent).ToList(); }
        }

        internal IList<XPMemberInfo> Members
        {
            get { return members; }
        }

        public XPMemberInfo GetMember(string name)
        {
            return members.FirstOrDefault(m => m.Name == name);
        }

        internal XPMemberInfo FindMember(string name)
        {
            return GetMember(name) ?? members.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Member at the end of a path such as Uslugodawca.Id_uslugodawcy.</summary>
        internal XPMemberInfo ResolvePath(string path)
        {
            XPClassInfo ci = this;
            XPMemberInfo member = null;
            foreach (string part in path.Split('.'))
            {
                if (ci == null)
                    return null;
                member = ci.FindMember(part);
                if (member == null)
                    return null;
                ci = member.ReferenceType;
            }
            return member;
        }

        internal void Build()
        {
            var persistent = (PersistentAttribute)Attribute.GetCustomAttribute(ClassType, typeof(PersistentAttribute), true);
            TableName = !string.IsNullOrEmpty(persistent?.MapTo) ? persistent.MapTo : ClassType.Name;
            // Every declared member from this class up to, but not including, XPBaseObject goes
            // into this one class info under its single TableName. XPO's default inheritance
            // mapping (MapInheritanceType.OwnTable) instead keeps each persistent base class's own
            // members in that base class's table.
            var seen = new HashSet<string>();
            // derived classes first, so that their overrides win, but each class's members go before its subclasses' (the columns' order)
            for (Type t = ClassType; t != null && t != typeof(XPBaseObject); t = t.BaseType)
            {
                const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
                int at = 0;
                foreach (PropertyInfo p in t.GetProperties(flags))
                {
                    if (p.GetIndexParameters().Length > 0 || !seen.Add(p.Name))
                        continue;
                    var member = XPMemberInfo.FromProperty(this, p);
                    if (member != null)
                        members.Insert(at++, member);
                }
                foreach (FieldInfo f in t.GetFields(flags))
                {
                    // Here a field becomes a member only when it has [Persistent], whereas XPO
                    // also persists public fields that lack it.
                    if (f.IsDefined(typeof(PersistentAttribute), true) && seen.Add(f.Name))
                        members.Insert(at++, new XPMemberInfo(this, f.Name, f.FieldType, f, null));
                }
            }
            KeyProperty = members.FirstOrDefault(m => m.IsKey) ?? members.FirstOrDefault(m => m.Name == "Oid");
        }

        public override string ToString()
        {
            return ClassType.Name;
        }
    }

    public class ReflectionClassInfo : XPClassInfo
    {
        internal ReflectionClassInfo(Type classType, XPDictionary dictionary) : base(classType, dictionary) { }
    }

    public class XPMemberInfo
    {
        private readonly XPClassInfo owner;
        private readonly FieldInfo field;
        private readonly PropertyInfo property;

        public string Name { get; }
        public string MappingField { get; }
        public Type MemberType { get; }
        internal bool IsKey { get; private set; }
        internal bool IsAutoGenerate { get; }
        internal bool IsPersistent { get; }
        internal bool IsDelayed { get; }
        internal bool IsAggregated { get; }
        internal string AssociationName { get; }
        internal int Size { get; }
        internal string DbType { get; }
        internal ValueConverter Converter { get; }

        internal XPMemberInfo(XPClassInfo owner, string name, Type type, FieldInfo field, PropertyInfo property)
        {
            this.owner = owner;
            this.field = field;
            this.property = property;
            MemberInfo mi = (MemberInfo)field ?? property;
            Name = name;
            MemberType = type;
            var persistent = (PersistentAttribute)Attribute.GetCustomAttribute(mi, typeof(PersistentAttribute), true);
            MappingField = !string.IsNullOrEmpty(persistent?.MapTo) ? persistent.MapTo : name;
            var key = (KeyAttribute)Attribute.GetCustomAttribute(mi, typeof(KeyAttribute), true);
            IsKey = key != null;
            IsAutoGenerate = key != null && key.AutoGenerate;
            IsPersistent = !IsCollection;
            IsDelayed = mi.IsDefined(typeof(DelayedAttribute), true);
            IsAggregated = mi.IsDefined(typeof(AggregatedAttribute), true);
            AssociationName = ((AssociationAttribute)Attribute.GetCustomAttribute(mi, typeof(AssociationAttribute), true))?.Name;
            Size = ((SizeAttribute)Attribute.GetCustomAttribute(mi, typeof(SizeAttribute), true))?.Size ?? 100;
            DbType = ((DbTypeAttribute)Attribute.GetCustomAttribute(mi, typeof(DbTypeAttribute), true))?.DbType;
            var converter = (ValueConverterAttribute)Attribute.GetCustomAttribute(mi, typeof(ValueConverterAttribute), true);
            if (converter != null)
                Converter = (ValueConverter)Activator.CreateInstance(converter.ConverterType);
        }

        /// <summary>Public read-write properties are persistent unless [NonPersistent]; [Persistent] maps others too;
        /// XPCollection properties are association lists.</summary>
        internal static XPMemberInfo FromProperty(XPClassInfo owner, PropertyInfo p)
        {
            // In this stub, a property with [NonPersistent] or [PersistentAlias] gives no member
            // at all, so GetMember, FindMember and ResolvePath return null for it. XPO keeps such
            // properties in the class info as members that are not persistent.
            if (p.IsDefined(typeof(NonPersistentAttribute), true) || p.IsDefined(typeof(PersistentAliasAttribute), true))
                return null;
            bool collection = typeof(XPBaseCollection).IsAssignableFrom(p.PropertyType);
            bool declared = p.IsDefined(typeof(PersistentAttribute), true);
            bool readWrite = p.GetGetMethod() != null && p.GetSetMethod() != null;
            if (!(declared || readWrite || (collection && p.GetGetMethod() != null)))
                return null;
            return new XPMemberInfo(owner, p.Name, p.PropertyType, null, p);
        }

        internal bool IsCollection
        {
            get { return typeof(XPBaseCollection).IsAssignableFrom(MemberType); }
        }

        /// <summary>Class of a persistent reference (a member typed with a persistent class).</summary>
        internal XPClassInfo ReferenceType
        {
            get { return typeof(XPBaseObject).IsAssignableFrom(MemberType) ? owner.Dictionary.GetClassInfo(MemberType) : null; }
        }

        internal Type CollectionElementType
        {
            get { return IsCollection && MemberType.IsGenericType ? MemberType.GetGenericArguments()[0] : null; }
        }

        public object GetValue(object obj)
        {
            return property != null ? property.GetValue(obj, null) : field.GetValue(obj);
        }

        public void SetValue(object obj, object value)
        {
            if (property != null)
            {
                if (property.GetSetMethod(true) != null)
                    property.SetValue(obj, value, null);
            }
            else
                field.SetValue(obj, value);
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
