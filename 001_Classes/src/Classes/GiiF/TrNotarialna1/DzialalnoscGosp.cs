/*
 * Notarial business data that narrows Adres to TrNotarialna1.Adres and converts itself into
 * Notarialna1.TOsobaFizycznaDzialalnoscGosp.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.TrNotarialna1
{
    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna")]
    [Disp(Name = "Działalność gospodarcza", Description = "Działalność gospodarcza.")]
    public class DzialalnoscGosp : Transakcja.DzialalnoscGospBase
    {
        public new Adres Adres
        {
            // The getter casts the base value, so base.Adres must hold a TrNotarialna1.Adres or be
            // null; the constructor assigns one.
            get { return (Adres)base.Adres; }
            set { base.Adres = value; }
        }

        public DzialalnoscGosp()
            : base()
        {
            Adres = new Adres();
        }

        /// <summary>
        /// Null fields are skipped and stay null in the result, which leaves their elements out.
        /// The NIP is filtered to ten digits.
        /// </summary>
        internal GiiF.Notarialna1.TOsobaFizycznaDzialalnoscGosp ToXmlDzialalnoscGosp()
        {
            var r = new GiiF.Notarialna1.TOsobaFizycznaDzialalnoscGosp();
            if (NazwaFirmy != null)
                r.NazwaFirmy = StringUtils.RemoveOutsidePattern(NazwaFirmy, ".*");
            if (NIP != null)
                r.NIP = StringUtils.RemoveOutsidePattern(NIP, "[0-9]{10}");
            if (Adres != null)
                r.Adres = Adres.ToXmlAdres();
            return r;
        }
    }
}
