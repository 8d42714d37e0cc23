/*
 * Provides the notarial variants of a legal-person principal, an authorised natural person and a
 * legal person. Each can fill itself from an archived client record and convert itself into
 * generated schema types. The From methods copy names, addresses and identifiers, and look up
 * codes in the notarial dictionary, defaulting countries to "PL". The ToXml methods emit either
 * the single identifier (PESEL or NIP) or the group of fields the schema accepts in its place.
 */
using System;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.GiiF.TrNotarialna1
{

    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna")]
    [Disp(Name = "Os. prawna", Description = "Zleceniodawca osoba prawna.", Typ = "", Required = false)]
    public class ZleceniodawcaOsPrawna : ZleceniodawcaBase
    {

        public override String Name
        {
            get
            {
                // Osoba must not be null here, because its name is trimmed directly.
                return Osoba.NazwaPodmiotu.Trim();
            }
        }

        public OsobaPrawna Osoba { get; set; } = new OsobaPrawna();
    }

    public class OsobaFizycznaUpowaznionaList : Transakcja.OsobaFizycznaUpowaznionaListBase
    {
        /// <summary>
        /// Tells the base list which concrete class its elements are.
        /// </summary>
        public override Type ElementType()
        {
            return typeof(OsobaFizycznaUpowazniona);
        }
    }

    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna")]
    public class OsobaFizycznaUpowazniona : Transakcja.OsobaFizycznaUpowaznionaBase
    {

        internal GiiF.Notarialna1.TOsobaFizycznaUpowazniona ToXmlOsobaFizycznaUpowazniona()
        {
            var r = new GiiF.Notarialna1.TOsobaFizycznaUpowazniona();

            r.ImiePierwsze = this.ImiePierwsze;
            // An empty second name or country of birth becomes null, which XmlSerializer leaves
            // out of the output.
            r.ImieDrugie = this.ImieDrugie != null && this.ImieDrugie.Length > 0 ? this.ImieDrugie : null;
            r.Nazwisko = this.Nazwisko;
            r.KrajUrodzeniaOsoby = this.KrajUrodzeniaOsoby.Value.Length > 0 ? this.KrajUrodzeniaOsoby.Value : null;
            r.Obywatelstwo = this.Obywatelstwo.Value;

            r.DokumentTozsamosci = new GiiF.Notarialna1.TOsobaFizycznaUpowaznionaDokumentTozsamosci();
            r.DokumentTozsamosci.RodzajDokumentu = this.RodzajDokumentu.Value;
            r.DokumentTozsamosci.SeriaINumerDokumentu = this.SeriaINumerDokumentu;

            // ItemsElementName[i] names the element written for Items[i], so both arrays must
            // match index by index. A PESEL is emitted alone; otherwise index 0 holds the birth
            // date and index 1 the country of birth.
            if (this.HasPESEL && this.PESEL.Length > 0)
            {
                r.ItemsElementName = new GiiF.Notarialna1.ItemsChoiceType3[1];
                r.ItemsElementName[0] = GiiF.Notarialna1.ItemsChoiceType3.PESEL;
                r.Items = new object[1];
                r.Items[0] = this.PESEL;
            }
            else
            {
                r.ItemsElementName = new GiiF.Notarialna1.ItemsChoiceType3[2];

                r.ItemsElementName[1] = GiiF.Notarialna1.ItemsChoiceType3.KrajUrodzenia;
                r.ItemsElementName[0] = GiiF.Notarialna1.ItemsChoiceType3.DataUrodzenia;
                r.Items = new object[2];
                r.Items[1] = this.KrajUrodzenia.Value;
                r.Items[0] = this.DataUrodzenia;
            }

            return r;
        }

        public void From(DataBase.KlientArchiwum k)
        {
            // ParseImiona runs first so that Imie1 and Imie2 are filled before they are checked.
            k.ParseImiona();

            // Split names are used only when both parts are non-empty. Otherwise the whole Imie
            // becomes the first name, and the empty second name is later emitted as null.
            if (k.Imie1.Length > 0 && k.Imie2.Length > 0)
            {
                ImiePierwsze = k.Imie1;
                ImieDrugie = k.Imie2;
            }
            else
            {
                ImiePierwsze = k.Imie;
                ImieDrugie = "";
            }

            this.DzialalnoscGosp = new DzialalnoscGosp();
            Nazwisko = k.Nazwisko;

            this.AdresZamieszkania = new Adres();
            AdresZamieszkania.KodPL = k.KodPocztowy;
            AdresZamieszkania.Miejscowosc = k.Miejscowosc;
            // For example, Ulica "Polna", NumerDomu "5" and NumerLokalu "3" give "Polna 5 m. 3".
            // An empty NumerLokalu gives "Polna 5".
            AdresZamieszkania.Ulica = k.Ulica + " " + k.NumerDomu+(k.NumerLokalu== "" ? "": " m. ") + k.NumerLokalu;
            // The first two characters of k.Kraj become the country code, so "DE" from "DEU". A
            // value shorter than two characters falls back to "PL".
            AdresZamieszkania.Kraj = GiiFDict.Notarialny.FindValueDesc<String>(() => this.AdresZamieszkania.Kraj, k.Kraj.Length > 1 ? k.Kraj.Substring(0, 2) : "PL");
            this.KrajUrodzenia = GiiFDict.Notarialny.FindValueDesc<String>(() => KrajUrodzenia, "PL");
            this.KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc<String>(() => KrajUrodzeniaOsoby, "PL");
            // Citizenship takes the value just looked up for KrajUrodzeniaOsoby.
            this.Obywatelstwo = KrajUrodzeniaOsoby;

            // A PESEL counts only when it is longer than 5 characters. Otherwise HasPESEL is
            // false, and ToXmlOsobaFizycznaUpowazniona falls back to birth date and country.
            if (k.Pesel.Length > 5)
            {
                HasPESEL = true;
                PESEL = k.Pesel;
            }
            else
            {
                HasPESEL = false;
            }

            // The document type is set to "DO" only when a number exists. The number is
            // upper-cased and then cut to the characters that match the dictionary-updated Regex.
            // Without the attribute, CR, LF, tab and space are stripped instead.
            if (k.NumerDokumentuTożsamości.Length > 0)
            {
                RodzajDokumentuFromStr("DO");
                DispAttribute d = EKW.Classes.Attributes.AttributeUtils.From<DispAttribute>(() => SeriaINumerDokumentu);
                if (d != null)
                {
                    GiiFDict.Notarialny.UpdateDispAttribute(d);
                    SeriaINumerDokumentu = TextTools.StringUtils.RemoveOutsidePattern(k.NumerDokumentuTożsamości.ToUpper(), d.Regex);
                }
                else
                {
                    SeriaINumerDokumentu = TextTools.StringUtils.ReplaceChars(k.NumerDokumentuTożsamości.ToUpper(), "\r\n\t ", "");
                }

            }


        }


        public void RodzajDokumentuFromStr(String rodzaj)
        {
            String rodzajD = "";
            // Recognised codes are kept as given, and any other value becomes "IN" before the
            // lookup.
            if (rodzaj == "DO" || rodzaj == "DT" || rodzaj == "KS" || rodzaj=="KS" || rodzaj == "KC"  || rodzaj == "IN")
            {
                rodzajD = rodzaj;
            }
            else
            {
                rodzajD = "IN";   //tej transakcji dowód osobisty nie dotyczy, korzystamy z przypadku niezgłoszenia dowodu osobistego.
            }

            this.RodzajDokumentu = GiiFDict.Notarialny.FindValueDesc<String>(() => RodzajDokumentu, rodzajD);
        }



    }

    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna")]
    public class OsobaPrawna :  Transakcja.OsobaPrawnaBase
    {

        /// <summary>
        /// The property hides the base one and casts its value to Adres. The constructor stores an
        /// Adres there so the cast holds from the start.
        /// </summary>
        public new Adres AdresPodmiotu
        {
            get { return (Adres)base.AdresPodmiotu; }
            set { base.AdresPodmiotu = value; }
        }

        public OsobaPrawna()
        {
            base.AdresPodmiotu = new Adres();
        }

        public void From(DataBase.KlientArchiwum k)
        {
            // Name, city and street pass through ReplaceNonIsoChars, while the postal code is
            // copied unchanged.
            NazwaPodmiotu = TextTools.StringUtils.ReplaceNonIsoChars(k.Nazwa);

            AdresPodmiotu = new Adres();
            AdresPodmiotu.KodPL = k.KodPocztowy;
            AdresPodmiotu.Miejscowosc = TextTools.StringUtils.ReplaceNonIsoChars(k.Miejscowosc);
            AdresPodmiotu.Ulica = TextTools.StringUtils.ReplaceNonIsoChars(k.Ulica + " " + k.NumerDomu + (k.NumerLokalu == "" ? "" : " m. ") + k.NumerLokalu);
            // The address country follows the same two-character rule as for natural persons. Kraj
            // is always set to "PL".
            AdresPodmiotu.Kraj = GiiFDict.Notarialny.FindValueDesc<String>(() => AdresPodmiotu.Kraj, k.Kraj.Length > 1 ? k.Kraj.Substring(0, 2) : "PL");
            this.Kraj = GiiFDict.Notarialny.FindValueDesc<String>(() => Kraj, "PL");
            // A NIP is taken only when it is longer than 5 characters. Both ToXml methods decide
            // by NIP length, not by HasNIP.
            if (k.NIP.Length > 5)
            {
                HasNIP = true;
                NIP = k.NIP;
            }
            else
            {
                HasNIP = false;
            }



        }


        /// <summary>
        /// Builds the same content as ToXmlOsobaPrawnaTr but into TOsobaPrawna. ToKartaTr calls the
        /// Tr variant, so a change to one mapping needs the same change in the other.
        /// </summary>
        internal GiiF.Notarialna1.TOsobaPrawna ToXmlOsobaPrawna()
        {


            var r = new GiiF.Notarialna1.TOsobaPrawna();
            r.NazwaPodmiotu = this.NazwaPodmiotu;
            r.FormaOrganizacyjna = this.FormaOrganizacyjna.Value;
            r.AdresPodmiotu = this.AdresPodmiotu.ToXmlAdres();

            // A non-empty NIP is emitted alone as PodmiotNIP. Otherwise four items follow in this
            // order: registry number, registration date, registry name and country.
            if (this.NIP.Length > 0)
            {
                r.ItemsElementName = new GiiF.Notarialna1.ItemsChoiceType4[1];
                r.ItemsElementName[0] = GiiF.Notarialna1.ItemsChoiceType4.PodmiotNIP;
                r.Items = new object[1];
                r.Items[0] = this.NIP;
            }
            else
            {

                r.ItemsElementName = new GiiF.Notarialna1.ItemsChoiceType4[4];
                r.ItemsElementName[0] = GiiF.Notarialna1.ItemsChoiceType4.NumerWRejestrze;
                r.ItemsElementName[1] = GiiF.Notarialna1.ItemsChoiceType4.DataRejestracji;
                r.ItemsElementName[2] = GiiF.Notarialna1.ItemsChoiceType4.NazwaRejestru;
                r.ItemsElementName[3] = GiiF.Notarialna1.ItemsChoiceType4.Kraj;
                r.Items = new object[4];
                r.Items[0] = this.NumerWRejestrze;
                r.Items[1] = this.DataRejestracji;
                r.Items[2] = this.NazwaRejestru;
                r.Items[3] = this.Kraj.Value;
            }
            return r;
        }



        public GiiF.Notarialna1.TKartaTrDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna ToXmlOsobaPrawnaTr()
        {


            var r = new GiiF.Notarialna1.TKartaTrDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna();
            r.NazwaPodmiotu = this.NazwaPodmiotu;
            r.FormaOrganizacyjna = this.FormaOrganizacyjna.Value;
            r.AdresPodmiotu = this.AdresPodmiotu.ToXmlAdres();

            if (this.NIP.Length > 0)
            {
                r.ItemsElementName = new GiiF.Notarialna1.ItemsChoiceType4[1];
                r.ItemsElementName[0] = GiiF.Notarialna1.ItemsChoiceType4.PodmiotNIP;
                r.Items = new object[1];
                r.Items[0] = this.NIP;
            }
            else
            {

                r.ItemsElementName = new GiiF.Notarialna1.ItemsChoiceType4[4];
                r.ItemsElementName[0] = GiiF.Notarialna1.ItemsChoiceType4.NumerWRejestrze;
                r.ItemsElementName[1] = GiiF.Notarialna1.ItemsChoiceType4.DataRejestracji;
                r.ItemsElementName[2] = GiiF.Notarialna1.ItemsChoiceType4.NazwaRejestru;
                r.ItemsElementName[3] = GiiF.Notarialna1.ItemsChoiceType4.Kraj;
                r.Items = new object[4];
                r.Items[0] = this.NumerWRejestrze;
                r.Items[1] = this.DataRejestracji;
                r.Items[2] = this.NazwaRejestru;
                r.Items[3] = this.Kraj.Value;
            }
            return r;
        }

    }

}
