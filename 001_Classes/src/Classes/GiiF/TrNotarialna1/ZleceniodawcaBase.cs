/*
 * Common base for notarial transaction orderers, holding the list of authorised persons and the
 * entity character code. The XmlInclude attributes let XmlSerializer write the two listed derived
 * types wherever this base is declared. Name returns an empty string here and subclasses override
 * it.
 */
using System.Xml.Serialization;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.TrNotarialna1
{
    [XmlType(Namespace = "TrNotarialna")]
    [XmlInclude(typeof(ZleceniodawcaOsFizyczna))]
    [XmlInclude(typeof(ZleceniodawcaOsPrawna))]
    public class ZleceniodawcaBase
    {
        [Disp(Name = "Osoby fizyczne upoważnione", Description = "Osoby fizyczne upoważnione.", Required = false)]
        public Transakcja.OsobaFizycznaUpowaznionaListBase OsobyUpowaznione { get; set; } = new OsobaFizycznaUpowaznionaList();

        [Disp(Name = "Charakter podmiotu", Description = "Charakter podmiotu.", Typ = "TCharakterPodmiotu", Required = true)]
        public ValueDesc<string> Charakter { get; set; } = new ValueDesc<string>();

        public virtual string Name
        {
            get { return ""; }
        }
    }
}
