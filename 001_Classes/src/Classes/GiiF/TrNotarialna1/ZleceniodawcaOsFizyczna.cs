/*
 * Notarial orderer who is a natural person; Name is read from the Osoba record, so Osoba must be
 * non-null whenever Name is read.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.TrNotarialna1
{
    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna")]
    [Disp(Name = "Os. fizyczna", Description = "Zleceniodawca osoba fizyczna.", Typ = "", Required = false)]
    public class ZleceniodawcaOsFizyczna : ZleceniodawcaBase
    {
        public override string Name
        {
            get { return Osoba.Name; }
        }

        public OsobaFizyczna Osoba { get; set; } = new OsobaFizyczna();
    }
}
