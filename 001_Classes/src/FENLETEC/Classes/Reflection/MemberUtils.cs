using System;
using System.Reflection;
using System.Text;
using System.Linq;


namespace FENLETEC.Classes.Reflection
{
    public static class MemberUtils
    {
        /// <summary>
        /// Output is the type name then &lt;Name&gt;value; per property, e.g.
        /// Point&lt;X&gt;1;&lt;Y&gt;2;. Null values print empty, and an indexer among the
        /// properties makes GetValue throw.
        /// </summary>
        public static string PropertiesToString(this object o, BindingFlags flags = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
        {
            if (o == null)
            {
                return "<null>";
            }

            var sb = new StringBuilder(1024);

            var pList = o.GetType().GetProperties(flags);
            sb.Append(o.GetType().Name);

            foreach (var property in pList)
            {
                var value = property.GetValue(o);
                sb.Append($"<{property.Name}>{value};");
            }
            return sb.ToString();

        }

        /// <summary>Checks if defined property or field exist</summary> 
        /// <returns>True if property exist</returns>
        public static bool PropertyExist(object obj, string name)
        {
            if (obj == null)
            {
                return false;
            }

            Type objType = obj.GetType();

            // Only the root uses the runtime type; later segments use declared member types, so
            // members defined only on a subclass of a declared type are not found.
            foreach (var p in name.Split(new char[] { '.' })) // split name of property on path of properties
            {
                var members = objType.GetMember(p, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public); // get first property


                if (members == null || members.Length < 1 || members[0] == null)
                {
                    return false; // no such property
                }

                // Only public members count, and with overloads the first match decides; a path
                // ending on a method or event yields false.
                if (members[0].MemberType == MemberTypes.Field) { objType = (members[0] as FieldInfo).FieldType; } // extract value of property
                else if (members[0].MemberType == MemberTypes.Property) { objType = (members[0] as PropertyInfo).PropertyType; } // extract value of property
                else { objType = null; }
            }
            if (objType == null)
            {
                return false;
            }
            return true; // found property
        }


        /// <summary>Checks if defined property or field exist in a class</summary> 
        /// <returns>True if property exist</returns>
        public static bool PropertyExist(this Type type, string name)
        {
            // Same walk as the object overload, but every segment, the first included, uses
            // declared types.
            foreach (var p in name.Split(new char[] { '.' })) // split name of property on path of properties
            {
                var members = type.GetMember(p, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public); // get first property

                if (members == null || members.Length < 1 || members[0] == null)
                {
                    return false; // no such property
                }
                if (members[0].MemberType == MemberTypes.Field) { type = (members[0] as FieldInfo).FieldType; } // extract type of property
                else if (members[0].MemberType == MemberTypes.Property) { type = (members[0] as PropertyInfo).PropertyType; } // extract type of property
                else { type = null; }

            }
            if (type == null)
            {
                return false;
            }
            return true; // found property
        }


        /// <summary>Gets type of property, look for field first. </summary>
        /// <returns>Property type or null if none found</returns>
        public static Type GetPropertyType(this object objRef, string propOName)
        {
            // The type comes from the current value, not the declaration: null values give null,
            // and a derived instance gives its own runtime type.
            object v = GetPropertyValue<object>(objRef, propOName);

            return v?.GetType();

        }

        /// <summary>Gets type of property, look for field first </summary>
        /// <returns>Property type or null if none found</returns>
        public static Type GetPropertyType(Type type, string propOName)
        {
            // The existence check lets the loop index [0] without guarding.
            if (!PropertyExist(type, propOName)) { return null; }
            foreach (var p in propOName.Split(new char[] { '.' })) // split name of property on path of properties
            {
                var member = type.GetMember(p, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public)[0];
                type = member.MemberType == MemberTypes.Field ? (member as FieldInfo).FieldType : (member as PropertyInfo).PropertyType;
            }
            return type;
        }

        /// <summary>Gets value of property </summary>
        /// <returns>Property value or null if none found</returns>
        public static T GetPropertyValue<T>(this object obj, string name, bool allowNull = false)
        {
            object o = GetPropertyValue(obj, name);
            // Missing paths and null values give default(T), e.g. 0 for int. With allowNull true a
            // null reaching a value-type T throws on unboxing; a mismatched type throws
            // InvalidCastException either way.
            if (o == null && !allowNull) { return default(T); }
            return (T)o;
        }

        /// <summary>Gets value of property </summary>
        /// <returns>Property value or null if none found</returns>
        public static object GetPropertyValue(this object obj, string name)
        {
            // Segments resolve against runtime types. A null link, missing member or non-data
            // member all give null, so the result cannot tell a missing path from one holding
            // null.
            object value = obj;
            foreach (var p in name.Split(new char[] { '.' })) // split name of property on path of properties
            {
                if (value == null) { return null; }

                var members = value.GetType().GetMember(p, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public); // get first property

                if (members == null || members.Length < 1 || members[0] == null)
                {
                    return null; // no such property
                }

                if (members[0].MemberType == MemberTypes.Field) { value = (members[0] as FieldInfo).GetValue(value); } // extract value of property
                else if (members[0].MemberType == MemberTypes.Property) { value = (members[0] as PropertyInfo).GetValue(value, null); } // extract value of property
                else { value = null; }
            }
            if (value == null)
            {
                return null;
            }
            return value; // found property
        }

        /// <summary>Sets value of property </summary>
        /// <returns>True on success</returns>
        public static bool SetPropertyValue<T>(this object obj, string name, T value)
        {
            MemberInfo[] members = null;
            string[] names = name.Split(new char[] { '.' }); // split name of property on path of properties

            for (int i = 0; i < names.Length; i++)
            {
                string p = names[i];
                if (obj == null) { return false; }


                members = obj.GetType().GetMember(p, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public); // get first property


                if (members == null || members.Length < 1 || members[0] == null)
                {
                    return false; // no such property
                }


                // Intermediate value-type members come back as boxed copies, so setting the last
                // segment through them leaves the original unchanged. A read-only property or
                // mismatched T throws rather than returning false.
                if (i == (names.Length - 1)) // last member - set value
                {
                    if (members[0].MemberType == MemberTypes.Field) { (members[0] as FieldInfo).SetValue(obj, value); return true; } // set value of property
                    else if (members[0].MemberType == MemberTypes.Property) { (members[0] as PropertyInfo).SetValue(obj, value, null); return true; } // set value of property
                    else { obj = null; }
                }
                else // intermediate member - get value
                {
                    if (members[0].MemberType == MemberTypes.Field) { obj = (members[0] as FieldInfo).GetValue(obj); } // extract value of property
                    else if (members[0].MemberType == MemberTypes.Property) { obj = (members[0] as PropertyInfo).GetValue(obj, null); } // extract value of property
                    else { obj = null; }
                }

            }
            return false; // value not set
        }


        /// <summary>Checks if defined method or field exist</summary> 
        /// <returns>True if method exist</returns>
        public static bool MethodExist(Type type, string name)
        {
            var names =name.Split(new char[] { '.' }); // split name of property on path of properties

            foreach (var p in names)
            {
                var members = type.GetMember(p, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public); // get first property


                if (members == null || members.Length < 1 || members[0] == null)
                {
                    return false; // no such property
                }

                


                // Only the final segment may be a method; earlier ones must be fields or
                // properties to continue the walk.
                if (p == names.Last()) {  if (members[0].MemberType == MemberTypes.Method) { return true; } else { return false; } } // last property
                if (members[0].MemberType == MemberTypes.Field) { type = (members[0] as FieldInfo).FieldType; } // extract value of property
                else if (members[0].MemberType == MemberTypes.Property) { type = (members[0] as PropertyInfo).PropertyType; } // extract value of property
                else { type = null; }
            }
            if (type == null)
            {
                return false;
            }
            return true; // found property
        }
        /// <summary>Invoke static method</summary>
        /// <typeparam name="RetT">Return type</typeparam>
        public static RetT MethodInvoke<RetT>(Type type, string name)
        {
            // Called with no instance and no arguments, so the target must be a public static
            // parameterless method; an overloaded name makes GetMethod throw
            // AmbiguousMatchException.
            return (RetT)type.GetMethod(name).Invoke(null, null);
        }
    }
}
