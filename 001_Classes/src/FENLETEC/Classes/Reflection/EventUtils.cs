/*
 * Offers an event-subscription check that returns false for any arguments passed.
 */
using System;

using System.Windows.Forms;


namespace FENLETEC.Classes.Reflection
{
    public static class EventUtils
    {
        public static bool IsSubscribed(object ob, String eventName, String funcName)
        {      
            return false;
        }
    }
}
