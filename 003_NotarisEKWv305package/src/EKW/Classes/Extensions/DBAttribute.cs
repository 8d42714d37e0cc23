using System;

namespace EKW.Classes.Extensions
{
    /// <summary>
    /// Wartość zapisywana w bazie dla wartości wyliczenia (EnumExtension.ToDBVal, FromDBVal).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class DBAttribute : Attribute
    {
        /// <summary>
        /// Empty when the attribute is applied without setting Value.
        /// </summary>
        public string Value { get; set; } = "";
    }
}
