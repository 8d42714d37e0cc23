/*
 * Attaches saved event delegates to a Windows Forms control through reflection. Each event name is
 * mapped back to the name of a static key field on Control. That field's value keys the control's
 * non-public EventHandlerList, and the delegates are added under that key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;


namespace EKW.Classes.Reflection
{
    public static class CopyEventsHandlersExtensionMethods
    {
        /// <summary>
        /// Kopiuje event handlers do kontrolki.
        /// </summary>
        /// <param name="handlers">Dictionary of handlers data</param>
        /// <param name="destination">Control to which handlers will be copied</param>
        public static void CopyTo(this Dictionary<string, Dictionary<object, Delegate[]>> handlers, Control destination)
        {
            CopyEventHandlers helper = new CopyEventHandlers();
            foreach (var eventName in handlers.Keys)
            {
                // First throws if no mapping entry has this event name.
                var eventKey = helper.KeyEventNameMapping.First(x => x.Value == eventName).Key;
                // DeclaredOnly limits the lookup to keys declared on Control itself, and names
                // without such a field are skipped.
                var fieldInfo = typeof(Control).GetField(eventKey,
                    BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField | BindingFlags.DeclaredOnly);

                if (fieldInfo != null)
                {
                    object eventInstance = fieldInfo.GetValue(destination);

                    PropertyInfo propertyInfo = destination.GetType().GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance);
                    EventHandlerList eventHandlerList = (EventHandlerList)propertyInfo.GetValue(destination, null);

                    // Only the first inner entry's delegates are used, and First throws on an
                    // empty inner dictionary.
                    var firstHandler = handlers[eventName].First();
                    foreach (var handler in firstHandler.Value)
                    {
                        // AddHandler combines with any handlers the control already has.
                        eventHandlerList.AddHandler(eventInstance, handler);
                    }
                }
            }
        }
    }
}
