using System;

namespace FENLETEC.Controls.Dex.Internal
{
    /// <summary>
    /// Pozycja listy kontrolki: wartość i funkcja, która podaje jej tekst na liście.
    /// </summary>
    public class StringValuePair<T>
    {
        public T Value { get; set; }

        public Func<T, string> ValueToStringFunc { get; set; }

        /// <summary>
        /// A set ValueToStringFunc is used even for a null Value; without it, a null Value shows as
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            if (ValueToStringFunc != null)
                return ValueToStringFunc(Value);
            return Value == null ? "" : Value.ToString();
        }
    }
}
