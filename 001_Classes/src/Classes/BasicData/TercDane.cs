/*
 * Plain data record for one row of the terc table, holding its id, code, names and validity dates,
 * plus a combined display text.
 */
using System;
using FENLETEC.Classes.BasicData.Bazowe;

using static FENLETEC.DB.BD;

namespace FENLETEC.Classes.BasicData
{
    public class TercDane : DaneBase
    {
        public Int64 IdTerc { get; set; }
        public string Kod { get; set; }
        public string Nazwa { get; set; }
        public string NazwaDod { get; set; }
        public DateTime StanNa { get; set; }
        public DateTime AktywneOd { get; set; }
        public DateTime AktywneDo { get; set; }

        /// <summary>
        /// Built on each read: Kod "02", Nazwa "X", NazwaDod "Y" give "02 X(Y)"; the empty setter
        /// ignores any assignment.
        /// </summary>
        public string NazwaId
        {
            get { return Kod + " " + Nazwa + "(" + NazwaDod + ")"; }
            set { }
        }

        public override string ToString()
        {
            return NazwaId;
        }

        public TercDane() : base()
        {
            // An id of 0 marks a record that TercDaneDB treats as not yet stored.
            IdTerc = 0;
            Kod = "";
            Nazwa = "";
            NazwaDod = "";
            StanNa = new DateTime(2015, 1, 1);
            AktywneOd = DB.Vars.GetMaxDateTime();
            AktywneDo = DB.Vars.GetMaxDateTime();
        }
    }
}
