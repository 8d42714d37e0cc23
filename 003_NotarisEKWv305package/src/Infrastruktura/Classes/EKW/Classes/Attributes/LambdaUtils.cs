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
            if (body is UnaryExpression)
                body = ((UnaryExpression)body).Operand;
            return body as MemberExpression;
        }
    }
}
