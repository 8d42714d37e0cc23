/*
 * Extracts the member named by a lambda such as () => obj.Prop, returning its name or the object
 * that holds it. MemberFrom removes a Convert node first, so value-type members boxed to object
 * are found too; the other methods build on it.
 */
using System;
using System.Linq.Expressions;

namespace EKW.Classes.Attributes
{
    /// <summary>
    /// Składowa wskazana wyrażeniem () => obiekt.Wlasciwosc.
    /// </summary>
    public static class LambdaUtils
    {
        public static MemberExpression MemberFrom(Expression<Func<object>> propertyLambda)
        {
            Expression body = propertyLambda.Body;
            // An int or other value-type member is boxed to object, which wraps the access in a
            // Convert node; unwrapping reaches the member access beneath it.
            if (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            return body as MemberExpression;
        }

        /// <summary>Nazwa składowej wskazanej wyrażeniem.</summary>
        public static string GetProportyName(Expression<Func<object>> propertyLambda)
        {
            return MemberFrom(propertyLambda)?.Member.Name;
        }

        /// <summary>Obiekt, którego składową wskazuje wyrażenie (null dla składowej statycznej).</summary>
        public static object GetObject(Expression<Func<object>> propertyLambda)
        {
            var me = MemberFrom(propertyLambda);
            if (me?.Expression == null)
                return null;
            if (me.Expression is ConstantExpression)
                return ((ConstantExpression)me.Expression).Value;
            // The owner is itself an expression, such as a chain of captured closure fields, so it
            // is compiled and invoked to get its current value.
            return Expression.Lambda<Func<object>>(Expression.Convert(me.Expression, typeof(object))).Compile()();
        }

        /// <summary>Obiekt składowej jako T; gdy nim nie jest: null albo wyjątek.</summary>
        public static T GetObjectT<T>(Expression<Func<object>> propertyLambda, bool throwException = true) where T : class
        {
            object o = GetObject(propertyLambda);
            // A null owner, as for a static member, throws too unless throwException is false.
            if (o is T || !throwException)
                return o as T;
            throw new InvalidOperationException("Wyrażenie nie wskazuje składowej obiektu " + typeof(T).Name + ": " + propertyLambda);
        }
    }
}
