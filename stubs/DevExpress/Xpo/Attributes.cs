// Stand-in for the mapping attributes of DevExpress XPO, written from the project's calls, not taken from the
// vendor. Read by the stand-in's metadata (table, column, key, size, references, delayed and converted members).
using System;

namespace DevExpress.Xpo
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, Inherited = true)]
    public sealed class PersistentAttribute : Attribute
    {
        public string MapTo { get; }
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NonPersistentAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public int Size { get; }
        public SizeAttribute(int size) { Size = size; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
        public bool AutoGenerate { get; set; }
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IndexedAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Unique { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AssociationAttribute : Attribute
    {
        public string Name { get; }
        public AssociationAttribute() { }
        public AssociationAttribute(string name) { Name = name; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class DelayedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class DbTypeAttribute : Attribute
    {
        public string DbType { get; }
        public DbTypeAttribute(string dbType) { DbType = dbType; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ValueConverterAttribute : Attribute
    {
        public Type ConverterType { get; }
        public ValueConverterAttribute(Type converterType) { ConverterType = converterType; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public string AliasExpression { get; }
        public PersistentAliasAttribute(string aliasExpression) { AliasExpression = aliasExpression; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NullValueAttribute : Attribute
    {
        public object Value { get; }
        public NullValueAttribute(object value) { Value = value; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NoForeignKeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class OptimisticLockingAttribute : Attribute
    {
        /// <summary>
        /// The enabled argument is dropped in this stub, so nothing can read the setting back,
        /// whereas XPO's attribute keeps it in its Enabled property.
        /// </summary>
        public OptimisticLockingAttribute(bool enabled) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DeferredDeletionAttribute : Attribute
    {
        /// <summary>
        /// As with optimistic locking here, this stub discards enabled and exposes no property,
        /// whereas XPO's attribute keeps the value in Enabled.
        /// </summary>
        public DeferredDeletionAttribute(bool enabled) { }
    }

    public enum MapInheritanceType
    {
        ParentTable,
        OwnTable
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class MapInheritanceAttribute : Attribute
    {
        public MapInheritanceType MapType { get; }
        public MapInheritanceAttribute(MapInheritanceType mapType) { MapType = mapType; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class DisplayNameAttribute : Attribute
    {
        public string DisplayName { get; }
        public DisplayNameAttribute(string displayName) { DisplayName = displayName; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public MemberDesignTimeVisibilityAttribute(bool visible) { }
    }
}
