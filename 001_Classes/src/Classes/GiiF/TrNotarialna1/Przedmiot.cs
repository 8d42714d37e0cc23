/*
 * Builds the Notarialna1 schema element for the subject of a transaction. The type code and
 * description are copied directly. The address is first produced by AdresTeryt's own conversion,
 * then rewritten field by field into the Notarialna1 address type. Only two shapes of converted
 * address are carried over: a TERYT address or a bare country string.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.TrNotarialna1
{
    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna")]
    [Disp(Name = "Przedmiot", Description = "Przedmiot.", Typ = "TKartaTr.Przedmiot")]
    public class Przedmiot
    {
        [Disp(Name = "Typ przedmiotu", Description = "Typ przedmiotu.", Typ = "TDanePrzedmiotu.IdSlPrzedmiotTyp")]
        public virtual ValueDesc<int> PrzedmiotTyp { get; set; } = new ValueDesc<int>();

        [Disp(Name = "Opis", Description = "Opis przedmiotu.", Typ = "TDanePrzedmiotu.OpisTypInne")]
        public virtual string Opis { get; set; } = "";

        public virtual GiiF.TrNotarialna.AdresTeryt Adres { get; set; } = new GiiF.TrNotarialna.AdresTeryt();

        /// <summary>
        /// Returns a new TKartaTrPrzedmiot. r.Adres is assigned only when the converted address is
        /// a Notarialna.TAdresTERYT or a string, so a null Adres or any other result leaves it
        /// unassigned.
        /// </summary>
        internal GiiF.Notarialna1.TKartaTrPrzedmiot ToXmlPrzedmiot()
        {
            var r = new GiiF.Notarialna1.TKartaTrPrzedmiot();
            r.IdSlPrzedmiotTyp = PrzedmiotTyp.Value;
            r.OpisTypInne = Opis;

            // adres TERYT budowany jak dla karty notarialnej, przepisany do typu schematu Notarialna1
            var adres = Adres?.ToXmlTDanePrzedmiotuAdres()?.Item;
            if (adres is GiiF.Notarialna.TAdresTERYT teryt)
            {
                r.Adres = new GiiF.Notarialna1.TAdresTERYT();
                r.Adres.Kraj = teryt.Kraj;
                r.Adres.Items = teryt.Items;
                r.Adres.ItemsElementName = teryt.ItemsElementName;
                // The postal code is rebuilt only when present, and its choice tag is kept with
                // the value.
                if (teryt.KodPocztowy != null)
                {
                    r.Adres.KodPocztowy = new GiiF.Notarialna1.TAdresTERYTKodPocztowy();
                    r.Adres.KodPocztowy.Item = teryt.KodPocztowy.Item;
                    r.Adres.KodPocztowy.ItemElementName = teryt.KodPocztowy.ItemElementName;
                }
            }
            else if (adres is string kraj)
            {
                // A string result is treated as a country code alone, so only Kraj is set.
                r.Adres = new GiiF.Notarialna1.TAdresTERYT();
                r.Adres.Kraj = kraj;
            }
            return r;
        }
    }
}
