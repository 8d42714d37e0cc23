/*
 * Client-ordered transfer whose orderer is a natural person, together with the shared Upowaznieni
 * helper that the legal-person orderer also calls. The person goes out in full form through
 * ToXmlOsoba. The list of authorised persons becomes a display string for NameUpowazniona and an
 * XML array for the element.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    [Extensions.Disp(Name = "Zleceniodawca os. fizyczna", Description = "Zleceniodawca osoba fizyczna, klient.")]
    [XmlType(Namespace = "TrTransfer")]
    public class ZleceniodawcaOsFizyczna : PodmiotBase
    {
        [Extensions.Disp(Name = "Osoba fizyczna", Description = "Zleceniodawca osoba fizyczna.", Typ = "TOsobaFizyczna")]
        public OsobaFizyczna Osoba { get; set; } = new OsobaFizyczna();

        [Extensions.Disp(Name = "Osoby fizyczne upoważnione", Description = "Osoby fizyczne upoważnione.", Required = false)]
        public OsobaFizycznaUpowaznionaListBase OsobyUpowaznione { get; set; } = new OsobaFizycznaUpowaznionaList();

        public override string Name { get { return Osoba.Name; } }

        public override string NameUpowazniona { get { return Upowaznieni.Nazwy(OsobyUpowaznione); } }

        internal TKartaTrTrZlecanaPrzezKlientaZleceniodawcaOsobaFizyczna ToXmlOsoby()
        {
            var r = new TKartaTrTrZlecanaPrzezKlientaZleceniodawcaOsobaFizyczna();
            r.OsobaFizyczna = Osoba.ToXmlOsoba();
            r.OsFizycznaOsobaUpowazniona = Upowaznieni.ToXml(OsobyUpowaznione);
            return r;
        }
    }

    /// <summary>
    /// Osoby upoważnione zleceniodawcy transferu: opis i postać schematu.
    /// </summary>
    internal static class Upowaznieni
    {
        /// <summary>
        /// Joins the non-empty names with "; ", so the names A, empty and B give "A; B". A null
        /// list gives an empty string.
        /// </summary>
        internal static string Nazwy(OsobaFizycznaUpowaznionaListBase osoby)
        {
            if (osoby == null)
                return "";
            var nazwy = new List<string>();
            foreach (var o in osoby)
                if (o.Name.Length > 0)
                    nazwy.Add(o.Name);
            return string.Join("; ", nazwy);
        }

        /// <summary>
        /// Converts only the list entries that are transfer OsobaFizycznaUpowazniona instances and
        /// skips any other type. Returns null instead of an empty array when nothing was converted
        /// or the list is null.
        /// </summary>
        internal static Wymiana.TOsobaFizycznaUpowazniona[] ToXml(OsobaFizycznaUpowaznionaListBase osoby)
        {
            var l = new List<Wymiana.TOsobaFizycznaUpowazniona>();
            if (osoby != null)
                foreach (var o in osoby)
                    if (o is OsobaFizycznaUpowazniona u)
                        l.Add(u.ToXmlOsobaFizycznaUpowazniona());
            return l.Count > 0 ? l.ToArray() : null;
        }
    }
}
