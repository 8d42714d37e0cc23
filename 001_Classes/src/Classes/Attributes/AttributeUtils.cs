using System;
using System.Linq.Expressions;
using System.Reflection;

namespace FENLETEC.Classes.Attributes
{
	/// <summary>
	/// Odczyt atrybutów właściwości wskazanej wyrażeniem lambda, typu lub obiektu.
	/// </summary>
	public static class AttributeUtils
	{
		/// <summary>
		/// Atrybut właściwości (pola) wskazanej lambdą, np. <c>() => this.Kraj</c>;
		/// gdy właściwość go nie ma - atrybut jej typu lub klas bazowych tego typu.
		/// </summary>
		public static T From<T>(Expression<Func<object>> propertyLambda) where T : Attribute
		{
			Expression body = propertyLambda.Body;
			while (body is UnaryExpression unary && (unary.NodeType == ExpressionType.Convert || unary.NodeType == ExpressionType.ConvertChecked))
				body = unary.Operand;

			MemberInfo member = (body as MemberExpression)?.Member;
			if (member == null)
				throw new InvalidOperationException("Expression does not refer to a property: " + propertyLambda);

			Type type = member is PropertyInfo property ? property.PropertyType : ((FieldInfo)member).FieldType;

			T att = Attribute.GetCustomAttribute(member, typeof(T)) as T;
			if (att == null)
				att = Attribute.GetCustomAttribute(type, typeof(T)) as T;
			return att;
		}

		/// <summary>
		/// Atrybut typu (z uwzględnieniem klas bazowych).
		/// </summary>
		public static T From<T>(Type type) where T : Attribute
		{
			return type == null ? null : Attribute.GetCustomAttribute(type, typeof(T)) as T;
		}

		/// <summary>
		/// Atrybut klasy obiektu.
		/// </summary>
		public static T From<T>(object obj) where T : Attribute
		{
			return obj == null ? null : From<T>(obj.GetType());
		}
	}
}
