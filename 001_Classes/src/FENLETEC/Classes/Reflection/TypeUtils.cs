using System;

namespace FENLETEC.Classes.Reflection
{
    public class TypeUtils
    {
        /// <summary>
        /// Determines if type is any kind of collection i.e. list
        /// </summary>
        /// <returns>
        /// Boolean - true if the type is a list
        /// </returns>
        /// <param name='type'>
        /// Type - type to check
        /// </param>
        public static bool IsList(Type type)
        {
            if (null == type)
                return false;

            // Arrays and List<T> pass here via non-generic IList; the loop below catches types
            // implementing only IList<T>.
            if (typeof(System.Collections.IList).IsAssignableFrom(type))
                return true;

            foreach (Type interfaceType in type.GetInterfaces())
            {
                // The open definition matches IList<T> for any T; sequence-only types like
                // HashSet<T> return false.
                if (interfaceType.IsGenericType && typeof(System.Collections.Generic.IList<>) == interfaceType.GetGenericTypeDefinition())
                    return true;
            }

            return false;
        }


        /// <summary>
        /// Finds the type of elements of the given type. Returns null if no 
        /// such type is found.
        /// </summary>
        public static Type GetCollectionElementType(Type type)
        {
            // Unlike IsList, a null type throws.
            if (null == type)
                throw new System.ArgumentNullException("type");

            // Generic IEnumerable<T> takes priority, e.g. string gives char and Dictionary<K,V>
            // gives KeyValuePair<K,V>. With several Ts the first listed wins, and GetInterfaces
            // fixes no order.
            foreach (Type intType in type.GetInterfaces())
            {
                if (intType.IsGenericType)
                {
                    Type typeDef = typeof(System.Collections.Generic.IEnumerable<>);

                    // 'type' implements GenIEnumerable<T> interface, we return T

                    if (intType.GetGenericTypeDefinition() == typeDef)
                        return intType.GetGenericArguments()[0];
                }
            }

            //non-generic IDictionary is considered to be a collection of DictionaryEntry

            if (typeof(System.Collections.IDictionary).IsAssignableFrom(type))
            {
                return typeof(System.Collections.DictionaryEntry);
            }

            //non-generic IList: type of Item property means it's a collection of Items

            if (typeof(System.Collections.IList).IsAssignableFrom(type))
            {
                foreach (System.Reflection.PropertyInfo propInfo in type.GetProperties())
                {
                    // Only an int-indexed, non-object Item counts; ArrayList falls through every
                    // check and ends with object.
                    if ("Item" == propInfo.Name && typeof(object) != propInfo.PropertyType)
                    {
                        System.Reflection.ParameterInfo[] indexParams = propInfo.GetIndexParameters();

                        if (1 == indexParams.Length && typeof(int) == indexParams[0].ParameterType)
                        {
                            return propInfo.PropertyType;
                        }
                    }
                }
            }

            // at this point we are not sure the class realy implements IList 
            //non-generic ICollection has method Add(object) which suggests we have a collection

            if (typeof(System.Collections.ICollection).IsAssignableFrom(type))
            {
                foreach (System.Reflection.MethodInfo methodInfo in type.GetMethods())
                {
                    if ("Add" == methodInfo.Name)
                    {
                        System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();

                        // The first single-parameter Add that is not object-typed decides.
                        if (1 == parameters.Length && typeof(object) != parameters[0].ParameterType)
                        {
                            return parameters[0].ParameterType;
                        }
                    }
                }
            }

            //type is IEnumerable but not any of collection types above so we return object as the most common demoninator

            if (typeof(System.Collections.IEnumerable).IsAssignableFrom(type))
            {
                return typeof(object);
            }

            // Non-enumerable types give null.
            return null;
        }
    }
}
