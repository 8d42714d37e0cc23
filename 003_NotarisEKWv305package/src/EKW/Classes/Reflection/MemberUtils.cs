using System;
using System.Reflection;

namespace EKW.Classes.Reflection
{
    /// <summary>
    /// Zestaw static metod dotytozących specyficznego reflection
    /// Używana staramy się funkcji pisać w zasadzie przystos...na używanie ich jako extensions 
    /// MemberUtils.GetPropertyValue(obj, name)
    /// </summary>
    public static class MemberUtils
    {
        /// <summary>
        /// Sprawdza możliwość skorzystania z właściwości. nazwa właściwości odpowiada de fato path do tej wlasciwosci name.name.name
        /// </summary>
        /// <param name="obj">Sprawdzany obiekt</param>
        /// <param name="name">Wlasciwsoc sprawdzanego obiektu. Wlasciwsci moga zwierac rowniez wlasciwosci podrzedne: "Date.Day"</param>
        /// <returns>true gdy istnieje obietk wskazany przez nazwe wlasciwosci</returns>
        public static bool PropertyExist(object obj, string name)
        {
            // Each dot-separated segment is resolved on the runtime type of the value reached so
            // far, so "Date.Day" reads Date and then Day on that value. An empty name gives one
            // empty segment, which matches nothing and returns false.
            string[] names = name.Split('.');
            for (int i = 0; i < names.Length; i++)
            {
                if (obj == null)
                    return false;
                // Only public members are searched, and only the first match is used.
                var propertyInfo = obj.GetType().
                    GetMember(names[i], BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                if (propertyInfo == null ||
                    propertyInfo.Length < 1 ||
                    propertyInfo[0] == null)
                    return false;
                // A method, event or nested type in the path gives null, so the result is false.
                switch (propertyInfo[0].MemberType)
                {
                    case MemberTypes.Field:
                        obj = (propertyInfo[0] as FieldInfo).GetValue(obj);
                        break;
                    case MemberTypes.Property:
                        obj = (propertyInfo[0] as PropertyInfo).GetValue(obj, null);
                        break;
                    default:
                        obj = null;
                        break;
                }
            }
            // A path whose members all exist but which ends at a null value also counts as not
            // existing.
            if (obj == null)
                return false;
            return true;
        }

        /// <summary>
        /// Sprawdza możliwość skorzystania z właściwości typu. nazwa właściwości odpowiada de fato path do tej wlasciwosci name.name.name
        /// </summary>
        /// <param name="type">Sprawdzany typ</param>
        /// <param name="name">Wlasciwsoc sprawdzanego typu. Wlasciwsci moga zwierac rowniez wlasciwosci podrzedne: "Date.Day"</param>
        /// <returns>true gdy istnieje obietk wskazany przez nazwe wlasciwosci</returns>
        public static bool PropertyExist(Type type, string name)
        {
            // Only declared field and property types are followed, so members of a derived type
            // held in a base-typed member are not found, unlike the object overload.
            string[] names = name.Split('.');
            for (int i = 0; i < names.Length; i++)
            {
                var propertyInfo = type.
                    GetMember(names[i], BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                if (propertyInfo == null ||
                    propertyInfo.Length < 1 ||
                    propertyInfo[0] == null)
                    return false;
                switch (propertyInfo[0].MemberType)
                {
                    case MemberTypes.Field:
                        type = (propertyInfo[0] as FieldInfo).FieldType;
                        break;
                    case MemberTypes.Property:
                        type = (propertyInfo[0] as PropertyInfo).PropertyType;
                        break;
                    default:
                        type = null;
                        break;
                }
            }
            // This is null only when the last segment is neither a field nor a property.
            if (type == null)
                return false;
            return true;
        }

        /// <summary>
        /// Zwraca wartość właściwości. nazwa właściwości odpowiada de fato path do tej wlasciwosci name.name.name
        /// </summary>
        /// <typeparam name="T">Oczekiwany typ wyniku - ogólnie nieistotny</typeparam>
        /// <param name="obj">Obiekt na właściwość którego''</param>
        /// <param name="name">Wlasciwsoc sprawdzanego obiektu. Wlasciwsci moga zwierac rowniez wlasciwosci podrzedne: "Date.Day"</param>
        /// <returns>wartość właściwości</returns>
        public static T GetPropertyValue<T>(object obj, string name)
        {
            // A missing member, a null along the way and a real null all give default(T), e.g. 0
            // for int, so they cannot be told apart.
            string[] names = name.Split('.');
            for (int i = 0; i < names.Length; i++)
            {
                if (obj == null)
                    return default(T);
                var propertyInfo = obj.GetType().
                    GetMember(names[i], BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                if (propertyInfo == null ||
                    propertyInfo.Length < 1 ||
                    propertyInfo[0] == null)
                    return default(T);
                switch (propertyInfo[0].MemberType)
                {
                    case MemberTypes.Field:
                        obj = (propertyInfo[0] as FieldInfo).GetValue(obj);
                        break;
                    case MemberTypes.Property:
                        obj = (propertyInfo[0] as PropertyInfo).GetValue(obj, null);
                        break;
                    default:
                        obj = null;
                        break;
                }
            }
            if (obj == null)
                return default(T);
            // Throws InvalidCastException when the value is not a T; a boxed int is not cast to
            // long.
            return (T)obj;
        }

        /// <summary>
        /// Ustawia wartość właściwości. nazwa właściwości odpowiada de fato path do tej wlasciwosci name.name.name
        /// </summary>
        /// <typeparam name="T">Typ wartości właściwości</typeparam>
        /// <param name="obj">Obiekt na właściwość którego''</param>
        /// <param name="name">Wlasciwsoc sprawdzanego obiektu. Wlasciwsci moga zwierac rowniez wlasciwosci podrzedne: "Date.Day"</param>
        /// <param name="value">Ustawiana wartość</param>
        /// <returns>true gdy wartość została ustawiona</returns>
        public static bool SetPropertyValue<T>(object obj, string name, T value)
        {
            MemberInfo[] propertyInfos = null;
            string[] names = name.Split('.');
            for (int i = 0; i < names.Length; i++)
            {
                string n = names[i];
                if (obj == null)
                    return false;
                propertyInfos = obj.GetType().
                    GetMember(n, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                if (propertyInfos == null ||
                    propertyInfos.Length < 1 ||
                    propertyInfos[0] == null)
                    return false;
                // Only the last segment is assigned; earlier segments are only read. A struct read
                // on the way comes back boxed, so the assignment changes that box and the owner
                // keeps its old value.
                if (i == names.Length - 1)
                {
                    // FieldInfo.SetValue and PropertyInfo.SetValue throw when the value does not
                    // fit the member type or the property has no setter, rather than returning
                    // false.
                    switch (propertyInfos[0].MemberType)
                    {
                        case MemberTypes.Field:
                            (propertyInfos[0] as FieldInfo).SetValue(obj, value);
                            break;
                        case MemberTypes.Property:
                            (propertyInfos[0] as PropertyInfo).SetValue(obj, value, null);
                            break;
                        default:
                            // Setting obj to null marks a member that cannot be assigned, so false
                            // is returned.
                            obj = null;
                            break;
                    }
                    return obj != null;
                }
                else
                {
                    switch (propertyInfos[0].MemberType)
                    {
                        case MemberTypes.Field:
                            obj = (propertyInfos[0] as FieldInfo).GetValue(obj);
                            break;
                        case MemberTypes.Property:
                            obj = (propertyInfos[0] as PropertyInfo).GetValue(obj, null);
                            break;
                        default:
                            obj = null;
                            break;
                    }
                }
            }
            // Split always yields at least one segment, so the loop returns before this line.
            return false;
        }

    }
}
