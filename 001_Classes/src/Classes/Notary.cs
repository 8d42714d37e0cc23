/*
 * Keeps the current notarial transaction in a shared static field and lists the natural persons
 * who act as principals in it.
 */
using System.Collections.Generic;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes
{
    public static class Notaris
    {
        public static TrNotarialna TransakcjaNotarialna;
        /// <summary>
        /// Walks every subject of every item. Only non-null subjects whose principal is a
        /// ZleceniodawcaOsFizyczna contribute, each as a Clone of its Osoba. Returns an empty list
        /// when no transaction is set.
        /// </summary>
        public static List<OsobaFizyczna> TransakcjaNotarialnaOsoby()
        {
            var ret = new List<OsobaFizyczna>();
            if (TransakcjaNotarialna != null)
            {
                TransakcjaNotarialna.Przedmioty.ForEach(przedmiot => przedmiot.DanePodmiotu.ForEach(podmiot =>
                                                    {
                                                        if( podmiot?.Zleceniodawca is ZleceniodawcaOsFizyczna zlecFiz)
                                                        {
                                                            ret.Add(zlecFiz.Osoba.Clone());
                                                        }
                                                    }));
            }
            return ret;
        }
    }
    
}
