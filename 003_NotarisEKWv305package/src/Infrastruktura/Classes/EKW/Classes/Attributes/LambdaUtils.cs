using System;
using System.Linq.Expressions;
using System.Reflection;

namespace EKW.Classes.Attributes
{
    /// <summary>
    /// Składowa wskazana wyrażeniem () => obiekt.Wlasciwosc: jej opis, nazwa, obiekt właściciela i wartość.
    /// </summary>
    public static class LambdaUtils
    {
        public static MemberExpression MemberFrom(Expression<Func<object>> propertyLambda)
        {
            Expression body = propertyLambda.Body;
            if (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            return body as MemberExpression;
        }

        public static string GetProportyName(Expression<Func<object>> propertyLambda)
        {
            MemberExpression member = MemberFrom(propertyLambda);
            return member == null ? null : member.Member.Name;
        }

        /// <summary>
        /// Obiekt, do którego należy składowa (dla składowej statycznej: jej wartość).
        /// </summary>
        public static object GetObject(Expression<Func<object>> propertyLambda)
        {
            return GetObjectT<object>(propertyLambda, false);
        }

        /// <param name="value">true: wartość składowej, false: obiekt, do którego należy.</param>
        public static T GetObjectT<T>(Expression<Func<object>> propertyLambda, bool value)
        {
            MemberExpression member = MemberFrom(propertyLambda);
            if (member == null)
                return default(T);
            object owner = Owner(member);
            object result = value || owner == null ? propertyLambda.Compile()() : owner;
            return result is T ? (T)result : default(T);
        }

        public static void SetObject(Expression<Func<object>> propertyLambda, object value)
        {
            MemberExpression member = MemberFrom(propertyLambda);
            object owner = Owner(member);
            if (member.Member is PropertyInfo)
                ((PropertyInfo)member.Member).SetValue(owner, value, null);
            else
                ((FieldInfo)member.Member).SetValue(owner, value);
        }

        private static object Owner(MemberExpression member)
        {
            return member.Expression == null ? null : Expression.Lambda(member.Expression).Compile().DynamicInvoke();
        }
    }
}
