/*
 * Data contracts for the fields of a notarial act, as delivered in JSON. Each value sits in a
 * ValueModel that pairs it with annotations locating it on a page of the source document.
 * OsobaModel and OplataModel flatten their nested, possibly null models into database records.
 * Every absent value is replaced by a default string or zero, so the conversion never fails on
 * missing data.
 */
using System;
using System.Runtime.Serialization;

namespace FENLETEC.Classes.CC2
{
    /// <summary>
    /// Rectangle given by its origin (x, y) and its width and height, used to place an annotation
    /// on a page.
    /// </summary>
    [DataContract]
    public class TextBounds
    {
        [DataMember]
        public double x { get; set; }
        [DataMember]
        public double y { get; set; }
        [DataMember]
        public double width { get; set; }
        [DataMember]
        public double height { get; set; }
    }
    /// <summary>
    /// Ties an annotation id and page number to the region where the text was found.
    /// </summary>
    [DataContract]
    public class TextAnnotation
    {
        [DataMember]
        public int page { get; set; }
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public TextBounds bounds { get; set; }
    }
    /// <summary>
    /// Wrapper for any extracted value plus the annotations that point at it. hasAnnotations is a
    /// separate serialized flag; nothing shown derives it from the annotations list.
    /// </summary>
    [DataContract]
    public class ValueModel<TValue>
    {
        [DataMember]
        public TValue value { get; set; }
        [DataMember]
        public System.Collections.Generic.List<TextAnnotation> annotations { get; set; }
        [DataMember]
        public bool hasAnnotations { get; set; }
    }
    /// <summary>
    /// Notary identity and seat. AktModelData reads only the first name and surname from it to
    /// match a service provider.
    /// </summary>
    [DataContract]
    public class NotariuszModel
    {
        [DataMember]
        public ValueModel<Text> imiePierwsze { get; set; }
        [DataMember]
        public ValueModel<Text> imieDrugie { get; set; }
        [DataMember]
        public ValueModel<Text> nazwisko { get; set; }
        [DataMember]
        public AddressModel siedziba { get; set; }
        [DataMember]
        public ValueModel<Text> nip { get; set; }

    }
    [DataContract]
    public class AddressModel
    {
        [DataMember]
        public ValueModel<Text> city { get; set; }
        [DataMember]
        public ValueModel<Text> street { get; set; }
        [DataMember]
        public ValueModel<Text> houseNumber { get; set; }
        [DataMember]
        public ValueModel<Text> apartmentNumber { get; set; }
        [DataMember]
        public ValueModel<Text> postalCode { get; set; }
        [DataMember]
        public ValueModel<Text> country { get; set; }
        /// <summary>
        /// Default country code for objects built in code; ToKlientArchiwum also falls back to "PL"
        /// when the address or this code is null.
        /// </summary>
        [DataMember]
        public string countryId { get; set; } = "PL";

    }
    /// <summary>
    /// Party to the act, either a natural person or an entity, with identifying numbers and an
    /// address.
    /// </summary>
    [DataContract]
    public class OsobaModel
    {
        [DataMember]
        public string typ { get; set; }
        [DataMember]
        public string idCharakterPodmiotu { get; set; }
        [DataMember]
        public string rodzaj { get; set; }
        [DataMember]
        public ValueModel<Text> nazwa { get; set; }
        [DataMember]
        public ValueModel<Text> imie { get; set; }
        [DataMember]
        public ValueModel<Text> imie1 { get; set; }
        [DataMember]
        public ValueModel<Text> nazwisko { get; set; }
        [DataMember]
        public ValueModel<Text> numerDokumentu { get; set; }
        [DataMember]
        public ValueModel<Text> kartaPobytu { get; set; }
        [DataMember]
        public ValueModel<Text> paszport { get; set; }
        [DataMember]
        public ValueModel<Text> rodzajDokumentu { get; set; }
        [DataMember]
        public AddressModel adres { get; set; }
        [DataMember]
        public ValueModel<Text> nip { get; set; }
        [DataMember]
        public ValueModel<Text> krs { get; set; }
        [DataMember]
        public ValueModel<Text> regon { get; set; }
        [DataMember]
        public ValueModel<Text> pesel { get; set; }
        [DataMember]
        public ValueModel<Text> rodzajReperezentacji { get; set; }
        [DataMember]
        public bool osobowoscPrawna { get; set; }

        /// <summary>
        /// Flattens the party into a client record. Every text field reached through a null link
        /// becomes an empty string.
        /// </summary>
        public DataBase.KlientArchiwum ToKlientArchiwum()
        {
            return new DataBase.KlientArchiwum
            {
                Typ = this.typ,
                Rodzaj = osobowoscPrawna == true ? 1 : 0,
                Nazwa = this.nazwa?.value?.value ?? "",
                Nazwisko = this.nazwisko?.value?.value ?? "",
                Imie = this.imie?.value?.value ?? "",
                Imie1 = this.imie1?.value?.value ?? "",
                NumerDokumentuTożsamości = numerDokumentu?.value?.value ?? "",
                RodzajDokumentuTożsamości = this.rodzajDokumentu?.value?.value ?? "DO",
                NIP = nip?.value?.value ?? "",
                Krs = krs?.value?.value ?? "",
                Regon = regon?.value?.value ?? "",
                Pesel = pesel?.value?.value ?? "",
                KodPocztowy = this.adres?.postalCode?.value?.value ?? "",
                Miejscowosc = this.adres?.city?.value?.value ?? "",
                Poczta = this.adres?.city?.value?.value ?? "",
                Ulica = this.adres?.street?.value?.value ?? "",
                NumerDomu = this.adres?.houseNumber?.value?.value ?? "",
                NumerLokalu = this.adres?.apartmentNumber?.value?.value ?? "",
                Obywatelstwo = this.adres?.countryId ?? "PL",
                Kraj = this.adres?.countryId ?? "PL",
                KrajNazwa = this.adres?.country?.value?.value ?? "",
            };
        }
    }
    /// <summary>
    /// Court fee as a total amount plus the court identifier.
    /// </summary>
    [DataContract]
    public class OplataSadowaModel
    {
        [DataMember]
        public ValueModel<Money> lacznaKwotaOplatySadowej { get; set; }
        [DataMember]
        public ValueModel<Text> identyfikatorSadu { get; set; }
    }
    /// <summary>
    /// Notary fee as net amount, VAT rate as text and VAT amount.
    /// </summary>
    [DataContract]
    public class WynagrodzenieNotariuszaModel
    {
        [DataMember]
        public ValueModel<Money> kwotanetto { get; set; }
        [DataMember]
        public ValueModel<Text> vatProcent { get; set; }
        [DataMember]
        public ValueModel<Money> vatWartosc { get; set; }

    }
    [DataContract]
    public class PodatekOdCzynnosciCywilnoPrawnychModel
    {
        [DataMember]
        public ValueModel<Text> stawkaProcent { get; set; }
        [DataMember]
        public ValueModel<Money> kwotaPodatku { get; set; }

    }
    [DataContract]
    public class PodatekOdSpadkowIDarowiznModel
    {
        [DataMember]
        public ValueModel<Text> grupaPodatkowa { get; set; }
        [DataMember]
        public ValueModel<Money> lacznaKwotaPodatkuOdSpadkowIDarowizn { get; set; }

    }


    /// <summary>
    /// Fee breakdown for one act. Each part is optional and may be null after deserialization.
    /// </summary>
    [DataContract]
    public class OplataModel
    {
        [DataMember]
        public ValueModel<Money> wartoscPrzedmiotu { get; set; }

        [DataMember]
        public WynagrodzenieNotariuszaModel wynagrodzenieNotariusza { get; set; }

        [DataMember]
        public PodatekOdCzynnosciCywilnoPrawnychModel podatekOdCzynnosciCywilnoPrawnych { get; set; }

        [DataMember]
        public PodatekOdSpadkowIDarowiznModel podatekOdSpadkowIDarowizn { get; set; }

        [DataMember]
        public OplataSadowaModel oplataSadowa { get; set; }

        [DataMember]
        public ValueModel<Money> oplataZaCREWAN { get; set; }

        [DataMember]
        public ValueModel<Money> oplataRejestrSpadkowy { get; set; }

        /// <summary>
        /// Reads each amount through a null-conditional chain and substitutes 0 where any link is
        /// missing. For example, a notary fee with kwotanetto 1000 and no vatWartosc gives
        /// WynagrodzenieNotariusza 1000 and PodatekVAT 0.
        /// </summary>
        public DataBase.Oplata ToOplata()
        {
            var oplata = new DataBase.Oplata();
            oplata.WartoscPrzedmiotu = Convert.ToDouble(wartoscPrzedmiotu?.value?.amount ?? 0);
            oplata.WynagrodzenieNotariusza = Convert.ToDouble(wynagrodzenieNotariusza?.kwotanetto?.value?.amount ?? 0);
            oplata.PodatekVAT = Convert.ToDouble(wynagrodzenieNotariusza?.vatWartosc?.value?.amount ?? 0);
            oplata.PodatekOdCzynnosciCywilnoprawnych = Convert.ToDouble(podatekOdCzynnosciCywilnoPrawnych?.kwotaPodatku?.value?.amount ?? 0);
            oplata.PodatekOdSpadkowIDarowizn = Convert.ToDouble(podatekOdSpadkowIDarowizn?.lacznaKwotaPodatkuOdSpadkowIDarowizn?.value?.amount ?? 0);
            oplata.OplataSadowa = Convert.ToDouble(oplataSadowa?.lacznaKwotaOplatySadowej?.value?.amount ?? 0);
            oplata.OplataZaWpisCrewan = Convert.ToDouble(oplataZaCREWAN?.value?.amount ?? 0);
            oplata.OplataZaWpisRejestruSpadkowego = Convert.ToDouble(oplataRejestrSpadkowy?.value?.amount ?? 0);
            return oplata;
        }
    }

    /// <summary>
    /// Plain holders used as the TValue of ValueModel for text, dates and money.
    /// </summary>
    public class Text
    {
        public string value { get; set; }
    }
    public class Date
    {
        public DateTime value { get; set; }
    }
    public class Money
    {
        public double amount { get; set; }
        public string currency { get; set; }
    }
}
