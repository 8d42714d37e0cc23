/*
 * Private helper that reads an attribute of type T from an object's class.
 */
using System;
using System.Reflection;

namespace EKW.Classes.Extensions
{
    public static class AttributeExtension
    {
      

        private static T GetAttribute<T>(T value, object o) where T : Attribute
        {
            Type type = value.GetType();
            // Yields null when that class carries no such attribute.
            return (T)o.GetType().GetCustomAttribute(typeof(T));
        }
    }
}
