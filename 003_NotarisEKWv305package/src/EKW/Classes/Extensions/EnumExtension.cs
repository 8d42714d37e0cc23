/*
 * Maps enum values to display text and stored codes through attributes on their members, and maps
 * stored values back to enum values. Each lookup reads the first attribute of the wanted type on
 * the named member. When there is none, it falls back to the member's own name. So FromDBVal
 * matches stored codes first and member names second.
 */
using System;

namespace EKW.Classes.Extensions
{
    public static class EnumExtension
    {
        /// <summary>
        /// Finds the field through the value's name, so the value must match a declared member; the
        /// false argument leaves inherited attributes out.
        /// </summary>
        private static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            var type = value.GetType();
            var memberInfo = type.GetMember(value.ToString());
            var attributes = memberInfo[0].GetCustomAttributes(typeof(T), false);
            return attributes.Length > 0
              ? (T)attributes[0]
              : null;
        }

        public static string ToStringName(this Enum value)
        {
            var attribute = value.GetAttribute<DispAttribute>();
            return attribute == null ? value.ToString() : attribute.Name;
        }

        public static string ToStringDesc(this Enum value)
        {
            var attribute = value.GetAttribute<DispAttribute>();
            return attribute == null ? value.ToString() : attribute.Description;
        }

        public static string ToDBVal(this Enum value)
        {
            var attribute = value.GetAttribute<DBAttribute>();
            return attribute == null ? value.ToString() : attribute.Value;
        }

        public static string ToDBVal2(Enum value)
        {
            var attribute = value.GetAttribute<DBAttribute>();
            return attribute == null ? value.ToString() : attribute.Value;
        }

        /// <summary>
        /// The en argument only supplies T for the recursive call; its value is never read. A null
        /// value throws on GetType.
        /// </summary>
        public static T FromDBVal<T>(this T en, Object value) where T : struct, IConvertible
        {
            T zwroc = new T();
            switch (value.GetType().ToString())
            {
                case "System.Int32":
                    // Unboxing succeeds only if T's underlying type is int; e.g. a boxed 2 gives
                    // the member whose value is 2.
                    zwroc = (T)value;
                    break;
                case "System.String":
                    foreach (var e in Enum.GetValues(typeof(T)))
                    {
                        if (ToDBVal2((Enum)e) == (string)value)
                        {
                            return (T)e;
                        }
                    }

                    // Falls back to parsing member names; if that also fails, TryParse leaves
                    // zwroc at default(T), the zero value.
                    Enum.TryParse((string)value, out zwroc);
                    break;
                case "System.Char":
                    foreach (var e in Enum.GetValues(typeof(T)))
                    {
                        if (ToDBVal2((Enum)e) == value.ToString())
                        {
                            return (T)e;
                        }
                    }

                    Enum.TryParse(value.ToString(), out zwroc);
                    break;
                default:
                    // Other types, such as long, are turned into text and resolved through the
                    // string case.
                    return en.FromDBVal(value.ToString());
            }
            return zwroc;
        }
    }
}
