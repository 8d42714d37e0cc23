/*
 * Carries one value of any type as event data, settable only through the constructor.
 */
namespace FENLETEC.Classes.Delegates
{
    using System;

    public class GenericEventArgs<T> : EventArgs
    {
        public GenericEventArgs(T EventData)
        {
            this.EventData = EventData;
        }

        public T EventData { get; private set; }
    }
}
