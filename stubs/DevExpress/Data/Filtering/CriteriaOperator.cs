// Stand-in for DevExpress.Data.Filtering (XPO criteria language), written from the project's calls, not taken
// from the vendor: CriteriaOperator.Parse reads the criteria strings the project builds, the operators evaluate
// themselves against objects (in-memory filtering) and turn into SQL WHERE clauses for MySQL.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// This stub has only the comparison operators and Like. The DevExpress enum also has
    /// arithmetic and bitwise members (Plus, Minus, Multiply, Divide, Modulo, BitwiseAnd and
    /// others), which this stub neither declares nor parses.
    /// </summary>
    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        Less,
        LessOrEqual,
        GreaterOrEqual,
        Like
    }

    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria))
                return null;
            return new CriteriaParser(criteria, parameters ?? new object[0]).ParseAll();
        }

        /// <summary>Value of the operator for the given object (null object: constants only).</summary>
        internal abstract object Evaluate(object obj);

        /// <summary>SQL for the operator in a query over the class; values become parameters.</summary>
        internal abstract string ToSql(SqlContext context);

        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right)
        {
            return left == null ? right : right == null ? left : new GroupOperator(GroupOperatorType.And, left, right);
        }

        public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right)
        {
            return left == null ? right : right == null ? left : new GroupOperator(GroupOperatorType.Or, left, right);
        }

        internal bool Fits(object obj)
        {
            return ValueComparer.IsTrue(Evaluate(obj));
        }
    }

    public sealed class OperandProperty : CriteriaOperator
    {
        public string PropertyName { get; }

        /// <summary>
        /// The type named in a &lt;Type&gt; prefix is discarded, so the path is read from any
        /// object. In DevExpress, upcasting yields null for objects that are not of that type.
        /// </summary>
        public OperandProperty(string propertyName)
        {
            // "<Type>Path" names the class that declares the path; the path itself is what is read.
            PropertyName = Regex.Replace(propertyName.Trim(), @"^<[^>]*>", "").Trim('[', ']');
        }

        internal override object Evaluate(object obj)
        {
            object current = obj;
            foreach (string part in PropertyName.Split('.'))
            {
                if (current == null)
                    return null;
                if (part == "This")
                    continue;
                current = PropertyReader.Read(current, part);
            }
            return current;
        }

        internal override string ToSql(SqlContext context)
        {
            return context.Column(PropertyName);
        }

        public override string ToString()
        {
            return "[" + PropertyName + "]";
        }
    }

    public sealed class OperandValue : CriteriaOperator
    {
        public object Value { get; }

        public OperandValue(object value)
        {
            Value = value;
        }

        internal override object Evaluate(object obj)
        {
            return Value;
        }

        internal override string ToSql(SqlContext context)
        {
            return context.Parameter(Value);
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public CriteriaOperator LeftOperand { get; }
        public CriteriaOperator RightOperand { get; }
        public BinaryOperatorType OperatorType { get; }

        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type)
        {
            LeftOperand = left;
            RightOperand = right;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), new OperandValue(value), type) { }

        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal) { }

        internal override object Evaluate(object obj)
        {
            object left = LeftOperand.Evaluate(obj);
            object right = RightOperand.Evaluate(obj);
            if (OperatorType == BinaryOperatorType.Like)
                return ValueComparer.Like(left, right);
            if (OperatorType == BinaryOperatorType.Equal)
                return ValueComparer.AreEqual(left, right);
            if (OperatorType == BinaryOperatorType.NotEqual)
                return !ValueComparer.AreEqual(left, right);
            if (left == null || right == null)
                return false;
            int c = ValueComparer.Compare(left, right);
            switch (OperatorType)
            {
                case BinaryOperatorType.Greater: return c > 0;
                case BinaryOperatorType.Less: return c < 0;
                case BinaryOperatorType.LessOrEqual: return c <= 0;
                default: return c >= 0;
            }
        }

        internal override string ToSql(SqlContext context)
        {
            string left = context.Operand(LeftOperand, RightOperand);
            string right = context.Operand(RightOperand, LeftOperand);
            string op;
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal:
                    op = "<=>";
                    break;
                case BinaryOperatorType.NotEqual: return "NOT (" + left + " <=> " + right + ")";
                case BinaryOperatorType.Greater: op = ">"; break;
                case BinaryOperatorType.Less: op = "<"; break;
                case BinaryOperatorType.LessOrEqual: op = "<="; break;
                case BinaryOperatorType.GreaterOrEqual: op = ">="; break;
                default: op = "LIKE"; break;
            }
            return "(" + left + " " + op + " " + right + ")";
        }
    }

    public enum GroupOperatorType
    {
        And,
        Or
    }

    public sealed class GroupOperator : CriteriaOperator
    {
        public GroupOperatorType OperatorType { get; }
        public List<CriteriaOperator> Operands { get; }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = operands.Where(o => !ReferenceEquals(o, null)).ToList();
        }

        internal override object Evaluate(object obj)
        {
            return OperatorType == GroupOperatorType.And
                ? Operands.All(o => o.Fits(obj))
                : Operands.Any(o => o.Fits(obj));
        }

        internal override string ToSql(SqlContext context)
        {
            if (Operands.Count == 0)
                return "1=1";
            return "(" + string.Join(OperatorType == GroupOperatorType.And ? " AND " : " OR ", Operands.Select(o => context.Condition(o))) + ")";
        }
    }

    /// <summary>
    /// DevExpress also has BitwiseNot and Plus, which are missing here.
    /// </summary>
    public enum UnaryOperatorType
    {
        Not,
        IsNull,
        Minus
    }

    public sealed class UnaryOperator : CriteriaOperator
    {
        public UnaryOperatorType OperatorType { get; }
        public CriteriaOperator Operand { get; }

        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand)
        {
            OperatorType = type;
            Operand = operand;
        }

        internal override object Evaluate(object obj)
        {
            object value = Operand.Evaluate(obj);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return !ValueComparer.IsTrue(value);
                case UnaryOperatorType.IsNull: return value == null;
                default: return value == null ? null : (object)(-Convert.ToDecimal(value));
            }
        }

        internal override string ToSql(SqlContext context)
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return "NOT (" + context.Condition(Operand) + ")";
                case UnaryOperatorType.IsNull: return "(" + Operand.ToSql(context) + " IS NULL)";
                default: return "(-" + Operand.ToSql(context) + ")";
            }
        }
    }

    public sealed class InOperator : CriteriaOperator
    {
        public CriteriaOperator LeftOperand { get; }
        public List<CriteriaOperator> Operands { get; }

        public InOperator(CriteriaOperator left, IEnumerable<CriteriaOperator> operands)
        {
            LeftOperand = left;
            Operands = operands.ToList();
        }

        internal override object Evaluate(object obj)
        {
            object left = LeftOperand.Evaluate(obj);
            return Operands.Any(o => ValueComparer.AreEqual(left, o.Evaluate(obj)));
        }

        internal override string ToSql(SqlContext context)
        {
            if (Operands.Count == 0)
                return "1=0";
            return "(" + context.Operand(LeftOperand, Operands[0]) + " IN (" + string.Join(", ", Operands.Select(o => context.Operand(o, LeftOperand))) + "))";
        }
    }

    /// <summary>Functions of the criteria language: GetDate, Len, Substring, Upper, Lower, Trim, IsNull and the aggregates.</summary>
    public sealed class FunctionOperator : CriteriaOperator
    {
        private static readonly string[] aggregates = { "MAX", "MIN", "SUM", "COUNT", "AVG" };

        public string Name { get; }
        public List<CriteriaOperator> Operands { get; }

        public FunctionOperator(string name, IEnumerable<CriteriaOperator> operands)
        {
            Name = name.ToUpperInvariant();
            Operands = operands.ToList();
            // Only these seven function names and the five aggregate names are accepted, and any
            // other name throws NotSupportedException. The DevExpress criteria language has many
            // more functions, such as Iif, Concat and the date functions.
            if (Array.IndexOf(new[] { "GETDATE", "LEN", "SUBSTRING", "UPPER", "LOWER", "TRIM", "ISNULL" }, Name) < 0 && !IsAggregate)
                throw new NotSupportedException("Nieznana funkcja kryterium: " + name);
        }

        internal bool IsAggregate
        {
            get { return Array.IndexOf(aggregates, Name) >= 0; }
        }

        internal override object Evaluate(object obj)
        {
            if (IsAggregate)
                return Aggregate((IEnumerable)obj);
            object v = Operands.Count > 0 ? Operands[0].Evaluate(obj) : null;
            switch (Name)
            {
                case "GETDATE": return v == null ? null : (object)Convert.ToDateTime(v).Date;
                case "LEN": return v == null ? null : (object)v.ToString().Length;
                case "UPPER": return v?.ToString().ToUpper();
                case "LOWER": return v?.ToString().ToLower();
                case "TRIM": return v?.ToString().Trim();
                case "ISNULL": return Operands.Count == 1 ? (object)(v == null) : v ?? Operands[1].Evaluate(obj);
                default:
                    if (v == null)
                        return null;
                    string s = v.ToString();
                    int start = Math.Min(Convert.ToInt32(Operands[1].Evaluate(obj)), s.Length);
                    return Operands.Count > 2 ? s.Substring(start, Math.Min(Convert.ToInt32(Operands[2].Evaluate(obj)), s.Length - start)) : s.Substring(start);
            }
        }

        /// <summary>Aggregate over a set of objects (Session.Evaluate).</summary>
        internal object Aggregate(IEnumerable objects)
        {
            var values = objects.Cast<object>().Select(o => Operands.Count > 0 ? Operands[0].Evaluate(o) : o).Where(v => v != null).ToList();
            switch (Name)
            {
                case "COUNT": return values.Count;
                case "MAX": return values.Count == 0 ? null : values.Aggregate((a, b) => ValueComparer.Compare(a, b) >= 0 ? a : b);
                case "MIN": return values.Count == 0 ? null : values.Aggregate((a, b) => ValueComparer.Compare(a, b) <= 0 ? a : b);
                case "SUM": return values.Sum(v => Convert.ToDecimal(v));
                default: return values.Count == 0 ? null : (object)values.Average(v => Convert.ToDecimal(v));
            }
        }

        internal override string ToSql(SqlContext context)
        {
            var args = Operands.Select(o => o.ToSql(context)).ToList();
            switch (Name)
            {
                case "GETDATE": return "DATE(" + args[0] + ")";
                case "LEN": return "CHAR_LENGTH(" + args[0] + ")";
                case "SUBSTRING": return "SUBSTRING(" + args[0] + ", (" + args[1] + ") + 1" + (args.Count > 2 ? ", " + args[2] : "") + ")";
                case "ISNULL": return args.Count == 1 ? "(" + args[0] + " IS NULL)" : "IFNULL(" + args[0] + ", " + args[1] + ")";
                default: return Name + "(" + string.Join(", ", args) + ")";
            }
        }
    }

    /// <summary>
    /// Both methods are empty. In DevExpress, registration lets criteria text name the enum's
    /// members as literals, and this parser reads no such literals.
    /// </summary>
    public static class EnumProcessingHelper
    {
        /// <summary>Enums are compared by value in this stand-in; registration only has to be accepted.</summary>
        public static void RegisterEnum(Type enumType) { }

        public static void RegisterEnum<T>() { }
    }

    /// <summary>Reads a property or field of an object by name (persistent properties, references, collections).</summary>
    internal static class PropertyReader
    {
        internal static object Read(object obj, string name)
        {
            var xpo = obj as XPBaseObject;
            if (xpo != null)
            {
                XPMemberInfo member = xpo.ClassInfo.FindMember(name);
                if (member != null)
                    return member.GetValue(obj);
            }
            Type type = obj.GetType();
            const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase;
            var p = type.GetProperty(name, flags);
            if (p != null)
                return p.GetValue(obj, null);
            var f = type.GetField(name, flags);
            if (f != null)
                return f.GetValue(obj);
            throw new InvalidOperationException("Brak właściwości '" + name + "' w " + type.Name);
        }
    }

    /// <summary>Comparisons of criteria values of different types (numbers, dates written as text, enums, objects).</summary>
    internal static class ValueComparer
    {
        internal static bool IsTrue(object value)
        {
            return value is bool && (bool)value;
        }

        private static object Normalize(object value, object other)
        {
            if (value is XPBaseObject)
                return ((XPBaseObject)value).ClassInfo.KeyProperty.GetValue(value);
            if (value is Enum)
                return other is string ? (object)value.ToString() : Convert.ToInt64(value);
            if (value is char)
                return value.ToString();
            if (value is string && other is DateTime)
            {
                DateTime d;
                if (DateTime.TryParse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    return d;
            }
            if (value is bool && other != null && !(other is bool) && IsNumber(other))
                return (bool)value ? 1m : 0m;
            if (IsNumber(value) && (other == null || IsNumber(other) || other is bool || other is Enum || other is XPBaseObject))
                return Convert.ToDecimal(value);
            if (IsNumber(value) && other is string)
            {
                decimal d;
                if (decimal.TryParse((string)other, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                    return Convert.ToDecimal(value);
            }
            return value;
        }

        private static bool IsNumber(object v)
        {
            return v is int || v is long || v is short || v is byte || v is sbyte || v is uint || v is ulong || v is ushort || v is decimal || v is double || v is float;
        }

        internal static bool AreEqual(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            return Compare(a, b) == 0;
        }

        internal static int Compare(object a, object b)
        {
            object x = Normalize(a, b);
            object y = Normalize(b, a);
            if (x is decimal && y is string)
                y = decimal.Parse((string)y, NumberStyles.Float, CultureInfo.InvariantCulture);
            if (y is decimal && x is string)
                x = decimal.Parse((string)x, NumberStyles.Float, CultureInfo.InvariantCulture);
            if (x is string || y is string)
                return string.Compare(x.ToString(), y.ToString(), StringComparison.InvariantCultureIgnoreCase);
            if (x is IComparable && x.GetType() == y.GetType())
                return ((IComparable)x).CompareTo(y);
            return string.Compare(x.ToString(), y.ToString(), StringComparison.InvariantCultureIgnoreCase);
        }

        internal static bool Like(object value, object pattern)
        {
            if (value == null || pattern == null)
                return false;
            string regex = "^" + Regex.Escape(pattern.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(value.ToString(), regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }
    }

    /// <summary>Builds the SQL of a criteria over one class: columns of the main table (alias N0), references as subqueries.</summary>
    internal sealed class SqlContext
    {
        private readonly XPClassInfo classInfo;
        private int aliases;

        internal List<object> Parameters { get; } = new List<object>();

        internal SqlContext(XPClassInfo classInfo)
        {
            this.classInfo = classInfo;
        }

        internal string Parameter(object value)
        {
            if (value is XPBaseObject)
                value = ((XPBaseObject)value).ClassInfo.KeyProperty.GetValue(value);
            else if (value is Enum)
                value = Convert.ToInt64(value);
            Parameters.Add(value);
            return "@p" + (Parameters.Count - 1);
        }

        internal string Condition(CriteriaOperator op)
        {
            string sql = op.ToSql(this);
            return op is OperandProperty ? "(" + sql + " <> 0)" : sql;
        }

        /// <summary>SQL of an operand; a value compared with a converted property is stored the way the property stores it.</summary>
        internal string Operand(CriteriaOperator operand, CriteriaOperator other)
        {
            var value = operand as OperandValue;
            var property = other as OperandProperty;
            if (value != null && property != null)
            {
                XPMemberInfo member = classInfo.ResolvePath(property.PropertyName);
                if (member != null && member.Converter != null && value.Value != null && member.MemberType.IsInstanceOfType(value.Value))
                    return Parameter(member.Converter.ConvertToStorageType(value.Value));
                if (member != null && member.MemberType == typeof(bool) && value.Value is bool)
                    return Parameter((bool)value.Value ? 1 : 0);
            }
            return operand.ToSql(this);
        }

        internal string Column(string path)
        {
            string[] parts = path.Split('.');
            XPClassInfo ci = classInfo;
            string alias = "N0";
            string sql = null;
            for (int i = 0; i < parts.Length; i++)
            {
                XPMemberInfo member = ci.FindMember(parts[i]);
                if (member == null || !member.IsPersistent)
                    throw new NotSupportedException("Właściwość bez kolumny: " + path);
                string column = alias + ".`" + member.MappingField + "`";
                if (i == parts.Length - 1)
                    return Wrap(sql, column);
                if (member.ReferenceType == null)
                    throw new NotSupportedException("Ścieżka przez wartość prostą: " + path);
                XPClassInfo next = member.ReferenceType;
                string nextAlias = "N" + (++aliases);
                string subquery = "(SELECT {0} FROM `" + next.TableName + "` " + nextAlias + " WHERE " + nextAlias + ".`" + next.KeyProperty.MappingField + "` = " + column + ")";
                sql = sql == null ? subquery : sql.Replace("{0}", subquery);
                ci = next;
                alias = nextAlias;
            }
            return sql;
        }

        private static string Wrap(string outer, string column)
        {
            return outer == null ? column : outer.Replace("{0}", column);
        }
    }

    /// <summary>Parser of criteria strings: [Prop] == ?, Prop Like '%a%', GetDate([Data]) >= #2020-01-01#, [Oid] In (1,2), And/Or/Not.</summary>
    internal sealed class CriteriaParser
    {
        private readonly List<string> tokens = new List<string>();
        private readonly object[] parameters;
        private int pos;
        private int parameter;

        internal CriteriaParser(string text, object[] parameters)
        {
            this.parameters = parameters;
            var regex = new Regex(@"\s*(\[[^\]]*\]|'(?:[^']|'')*'|#[^#]*#|\d+(?:\.\d+)?[mMlLfFdD]?|==|!=|<>|<=|>=|&&|\|\||[=<>!(),?+\-*/]|[A-Za-z_][A-Za-z0-9_.]*)\s*");
            int i = 0;
            while (i < text.Length)
            {
                Match m = regex.Match(text, i);
                if (!m.Success || m.Index != i)
                {
                    if (char.IsWhiteSpace(text[i])) { i++; continue; }
                    // Malformed text throws FormatException here, whereas DevExpress throws
                    // CriteriaParserException.
                    throw new FormatException("Błąd w kryterium '" + text + "' w pozycji " + i);
                }
                tokens.Add(m.Groups[1].Value);
                i += m.Length;
            }
        }

        private string Peek
        {
            get { return pos < tokens.Count ? tokens[pos] : null; }
        }

        private bool Is(params string[] options)
        {
            return Peek != null && options.Any(o => string.Equals(o, Peek, StringComparison.OrdinalIgnoreCase));
        }

        private string Next()
        {
            if (pos >= tokens.Count)
                throw new FormatException("Niepełne kryterium");
            return tokens[pos++];
        }

        private void Expect(string token)
        {
            if (!string.Equals(Next(), token, StringComparison.OrdinalIgnoreCase))
                throw new FormatException("Oczekiwano '" + token + "' w kryterium");
        }

        internal CriteriaOperator ParseAll()
        {
            CriteriaOperator result = ParseOr();
            if (pos != tokens.Count)
                throw new FormatException("Nieoczekiwany element kryterium: " + Peek);
            return result;
        }

        private CriteriaOperator ParseOr()
        {
            var operands = new List<CriteriaOperator> { ParseAnd() };
            while (Is("||", "or")) { Next(); operands.Add(ParseAnd()); }
            return operands.Count == 1 ? operands[0] : new GroupOperator(GroupOperatorType.Or, operands.ToArray());
        }

        private CriteriaOperator ParseAnd()
        {
            var operands = new List<CriteriaOperator> { ParseNot() };
            while (Is("&&", "and")) { Next(); operands.Add(ParseNot()); }
            return operands.Count == 1 ? operands[0] : new GroupOperator(GroupOperatorType.And, operands.ToArray());
        }

        private CriteriaOperator ParseNot()
        {
            if (Is("!", "not"))
            {
                Next();
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            }
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            CriteriaOperator left = ParsePrimary();
            if (Is("==", "=")) { Next(); return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Equal); }
            if (Is("!=", "<>")) { Next(); return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.NotEqual); }
            if (Is("<=")) { Next(); return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.LessOrEqual); }
            if (Is(">=")) { Next(); return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.GreaterOrEqual); }
            if (Is("<")) { Next(); return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Less); }
            if (Is(">")) { Next(); return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Greater); }
            if (Is("like")) { Next(); return new BinaryOperator(left, ParsePrimary(), BinaryOperatorType.Like); }
            bool not = false;
            if (Is("not")) { Next(); not = true; }
            if (Is("in"))
            {
                Next();
                Expect("(");
                var items = new List<CriteriaOperator>();
                while (!Is(")"))
                {
                    items.Add(ParsePrimary());
                    if (Is(",")) Next();
                }
                Expect(")");
                CriteriaOperator inOp = new InOperator(left, items);
                return not ? new UnaryOperator(UnaryOperatorType.Not, inOp) : inOp;
            }
            if (Is("is"))
            {
                Next();
                bool isNot = Is("not");
                if (isNot) Next();
                Expect("null");
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return isNot ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            if (not)
                throw new FormatException("Oczekiwano In po Not");
            return left;
        }

        private CriteriaOperator ParsePrimary()
        {
            string t = Next();
            if (t == "(")
            {
                CriteriaOperator inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (t == "-")
                return new UnaryOperator(UnaryOperatorType.Minus, ParsePrimary());
            if (t == "?")
            {
                if (parameter >= parameters.Length)
                    throw new FormatException("Za mało parametrów kryterium");
                return new OperandValue(parameters[parameter++]);
            }
            if (t == "<")
            {
                // upcast: <Type>Path
                string type = Next();
                Expect(">");
                return new OperandProperty("<" + type + ">" + Next());
            }
            if (t.StartsWith("'"))
                return new OperandValue(t.Substring(1, t.Length - 2).Replace("''", "'"));
            if (t.StartsWith("#"))
                return new OperandValue(DateTime.Parse(t.Trim('#'), CultureInfo.InvariantCulture));
            if (char.IsDigit(t[0]))
                return new OperandValue(Number(t));
            if (t.StartsWith("["))
                return new OperandProperty(t);
            if (string.Equals(t, "true", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
            if (string.Equals(t, "false", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
            if (string.Equals(t, "null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
            if (Is("("))
            {
                Next();
                var args = new List<CriteriaOperator>();
                while (!Is(")"))
                {
                    args.Add(ParseOr());
                    if (Is(",")) Next();
                }
                Expect(")");
                return new FunctionOperator(t, args);
            }
            return new OperandProperty(t);
        }

        private static object Number(string t)
        {
            char suffix = char.ToLowerInvariant(t[t.Length - 1]);
            string digits = char.IsLetter(suffix) ? t.Substring(0, t.Length - 1) : t;
            // Any literal with a decimal point becomes decimal, and the f and d suffixes are
            // dropped. So 1.5, 1.5f and 1.5d all give 1.5m, and 5d gives int 5. DevExpress gives
            // Double for an unsuffixed fractional literal and Single for the f suffix.
            if (suffix == 'm' || digits.Contains("."))
                return decimal.Parse(digits, CultureInfo.InvariantCulture);
            long l = long.Parse(digits, CultureInfo.InvariantCulture);
            return suffix == 'l' || l > int.MaxValue ? (object)l : (int)l;
        }
    }
}
