/*
 * Builds a map from the names of Control's private static event key fields to the names of its
 * public events. Code that holds a key field name can use the map to find the matching event.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace EKW.Classes.Reflection
{
    /// <summary>
    /// Odwzorowanie wewnętrznych kluczy zdarzeń klasy Control (statyczne pola, np. EventClick) na nazwy zdarzeń (Click).
    /// </summary>
    public class CopyEventHandlers
    {
        public Dictionary<string, string> KeyEventNameMapping { get; } = new Dictionary<string, string>();

        public CopyEventHandlers()
        {
            foreach (FieldInfo field in typeof(Control).GetFields(BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Static))
            {
                // EventClick loses its five-character prefix and ClickEvent its suffix; any other
                // name becomes null and is skipped.
                string name = field.Name.StartsWith("Event") ? field.Name.Substring(5)
                    : field.Name.EndsWith("Event") ? field.Name.Substring(0, field.Name.Length - 5) : null;
                if (name != null && typeof(Control).GetEvent(name) != null)
                    KeyEventNameMapping[field.Name] = name;
            }
        }
    }
}
