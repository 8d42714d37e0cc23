using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using System.Reflection.Emit;
using CopyEventHandlers = EKW.Classes.Reflection.CopyEventHandlers;






namespace FENLETEC.Classes.Reflection
{
    public static class CopyEventsHandlersExtensionMethods
    {
    

        /// <summary>
        /// Handlers are added next to any already on destination, so copying twice subscribes each
        /// delegate twice.
        /// </summary>
        public static void CopyTo(this Dictionary<string, Dictionary<object, Delegate[]>> handlers, Control destination)
        {
            var eventsMapping = new CopyEventHandlers();

            // Every key must appear as a value in KeyEventNameMapping; First throws
            // InvalidOperationException otherwise.
            foreach (string eventName in handlers.Keys)
            {

                // Get name of fieldInfo (static const property name) for given event (event name)
                var fieldName = eventsMapping.KeyEventNameMapping.First(x => x.Value == eventName).Key;

                // Get internal static const property object
                FieldInfo eventKey = typeof(Control).GetField(fieldName, BindingFlags.DeclaredOnly | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetField);

                // If proper property exists than process code 
                if (eventKey != null)
                {
                    // Get it's value
                    object ev = eventKey.GetValue(destination);

                    // Get events list from it (it's internal)
                    EventHandlerList events = (EventHandlerList)destination.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(destination, null);
                    // Only the first inner entry's delegates are copied; an empty inner dictionary
                    // makes First throw.
                    var el = handlers[eventName].First();
                    foreach (var del in el.Value)
                    {
                        events.AddHandler(ev, del);
                    }
                }
            }
        }



    }
}
