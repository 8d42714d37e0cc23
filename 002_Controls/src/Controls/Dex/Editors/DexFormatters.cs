/*
 * Custom format providers that turn cell values into text for DevExpress editors. Enum values are
 * shown through ToStringName. Any other object is shown by its IdString property when it has one,
 * otherwise by ToString.
 */
using System;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Reflection;

namespace FENLETEC.Controls.Dex.Editors
{
    /// <summary>
    /// Teksty wartości w siatkach: wyliczenia nazwami z atrybutów Disp, obiekty XPO swoim IdString.
    /// </summary>
    public static class DexFormatters
    {
        public static readonly IFormatProvider Enum = new Formatter(v => v is System.Enum ? ((System.Enum)v).ToStringName() : v.ToString());

        public static readonly IFormatProvider Xpo = new Formatter(v => MemberUtils.PropertyExist(v, "IdString") ? MemberUtils.GetPropertyValue<string>(v, "IdString", false) : v.ToString());

        private sealed class Formatter : IFormatProvider, ICustomFormatter
        {
            private readonly Func<object, string> tekst;

            public Formatter(Func<object, string> tekst)
            {
                this.tekst = tekst;
            }

            /// <summary>
            /// Returning itself for ICustomFormatter makes the formatting call go to Format below.
            /// Any other format type gets null.
            /// </summary>
            public object GetFormat(Type formatType)
            {
                return formatType == typeof(ICustomFormatter) ? this : null;
            }

            public string Format(string format, object arg, IFormatProvider formatProvider)
            {
                // The format string is ignored, and a null value always shows as empty text.
                return arg == null ? "" : tekst(arg);
            }
        }
    }
}
