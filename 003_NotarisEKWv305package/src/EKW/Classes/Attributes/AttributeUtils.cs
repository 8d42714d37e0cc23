/*
 * Reads a custom attribute of a requested type, either from a type or from the member named in a
 * lambda. For a lambda it falls back from the member to its type and then up that type's base
 * classes. It also declares a method-only attribute holding a macro flag, a display name and a
 * group.
 */
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace EKW.Classes.Attributes
{
    public static class AttributeUtils
    {
        /// <summary>
        /// Returns null when no step finds the attribute, and throws when LambdaUtils.MemberFrom
        /// gives no member for the lambda.
        /// </summary>
        public static T From<T>(Expression<Func<object>> propertyLambda) where T : Attribute
        {
            var member = LambdaUtils.MemberFrom(propertyLambda);

            if (member == null)
                throw new InvalidOperationException(
                    "Expression does not refer to a property: " + propertyLambda);

            // Search order is the member itself first, then the Type that MemberFrom reports for
            // it.
            var att = Attribute.GetCustomAttribute(member.Member, typeof(T)) as T;
            if (att == null)
                att = Attribute.GetCustomAttribute(member.Type, typeof(T)) as T;
            // The loop body is empty: each increment looks up the attribute on the current base
            // class and steps one level up. It stops once the attribute is found, at null, or at a
            // type that is not a class.
            if (att == null)
                for (var type = member.Type.BaseType; att == null && type != null && type.IsClass; att = Attribute.GetCustomAttribute(type, typeof(T)) as T, type = type.BaseType)
                { }
            return att;
        }

        public static T From<T>(Type type) where T : Attribute
        {
            return Attribute.GetCustomAttribute(type, typeof(T)) as T;
        }
    }

    /// <summary>
    /// Can only be placed on methods; the constructor sets its three public fields.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class VBMacroAttribute : Attribute
    {
        public bool EnableMacro;
        public string FriendlyName;
        public GrupaEn Grupa;

        public VBMacroAttribute(bool enableMacro, string friendlyName, GrupaEn grupa)
        {
            EnableMacro = enableMacro;
            FriendlyName = friendlyName;
            Grupa = grupa;
        }
    }

    public enum GrupaEn
    {
        Data,
        Oplata,
        Osoba,
        Paragraf,
        Text,
        Tytul,
        Inne
    }
}
