/*
 * Natural-person data for the notarial form. From fills it from an archived client record, and
 * ToXmlOsoba converts it to Notarialna1.TOsobaFizyczna. Country and document-kind fields hold
 * entries from the notarial dictionary, and each entry's Value is the code written to XML. The
 * person is identified either by PESEL or by birth date together with birth country.
 */
using System;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.TrNotarialna1
{
    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna")]
    public class OsobaFizyczna : Transakcja.OsobaFizycznaBase
    {
        [Disp(Name = "Adres zamieszkania", Description = "Adres zamieszkania.", Required = false)]
        public new Adres AdresZamieszkania
        {
            get { return (Adres)base.AdresZamieszkania; }
            set { base.AdresZamieszkania = value; }
        }

        [Disp(Name = "Działalność gospodarcza", Description = "Działalność gospodarcza (pole należy wypełnic jeśli osoba prowadzi dzialalność gospodarcza a Instytucja posiada dane)", Required = false)]
        public new DzialalnoscGosp DzialalnoscGosp
        {
            get { return (DzialalnoscGosp)base.DzialalnoscGosp; }
            set { base.DzialalnoscGosp = value; }
        }

        /// <summary>
        /// Address and business objects start non-null, and citizenship and birth country default
        /// to the PL dictionary entry.
        /// </summary>
        public OsobaFizyczna()
            : base()
        {
            AdresZamieszkania = new Adres();
            DzialalnoscGosp = new DzialalnoscGosp();
            Obywatelstwo = GiiFDict.Notarialny.FindValueDesc(() => Obywatelstwo, "PL");
            KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzeniaOsoby, "PL");
        }

        /// <summary>
        /// Overwrites names, address, birth country, citizenship, PESEL and, when the record has a
        /// document number, the document fields. The business object is replaced with an empty one,
        /// so any business data set earlier is lost.
        /// </summary>
        public void From(DataBase.KlientArchiwum k)
        {
            // Imie1 and Imie2 are read only after ParseImiona has been called on the record.
            k.ParseImiona();
            // Both given names must be non-empty to be split. Otherwise the whole Imie goes into
            // the first name and the second name is cleared.
            if (k.Imie1.Length > 0 && k.Imie2.Length > 0)
            {
                ImiePierwsze = StringUtils.ReplaceNonIsoChars(k.Imie1);
                ImieDrugie = StringUtils.ReplaceNonIsoChars(k.Imie2);
            }
            else
            {
                ImiePierwsze = StringUtils.ReplaceNonIsoChars(k.Imie);
                ImieDrugie = "";
            }
            Nazwisko = StringUtils.ReplaceNonIsoChars(k.Nazwisko);

            DzialalnoscGosp = new DzialalnoscGosp();
            AdresZamieszkania = new Adres();
            // The postal code keeps only the NN-NNN pattern; the address is built fresh, so
            // earlier values are discarded.
            AdresZamieszkania.KodPL = StringUtils.RemoveOutsidePattern(k.KodPocztowy, "[0-9]{2}-[0-9]{3}");
            AdresZamieszkania.Miejscowosc = StringUtils.ReplaceNonIsoChars(k.Miejscowosc);
            // Street, a space and the house number, with " m. " and the flat number only when the
            // flat number is non-empty. Street X, house 5, flat 3 gives "X 5 m. 3"; with an empty
            // flat number it gives "X 5".
            AdresZamieszkania.Ulica = StringUtils.ReplaceNonIsoChars(k.Ulica + " " + k.NumerDomu + (k.NumerLokalu == "" ? "" : " m. ") + k.NumerLokalu);
            // The first two characters of the record's country are looked up, so DEU looks up DE.
            // A country shorter than two characters falls back to PL.
            AdresZamieszkania.Kraj = GiiFDict.Notarialny.FindValueDesc(() => AdresZamieszkania.Kraj, k.Kraj.Length > 1 ? k.Kraj.Substring(0, 2) : "PL");

            // Both birth-country fields are set to PL whatever the record holds, and citizenship
            // is copied from KrajUrodzeniaOsoby.
            KrajUrodzenia = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzenia, "PL");
            KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzeniaOsoby, "PL");
            Obywatelstwo = KrajUrodzeniaOsoby;

            // Any PESEL longer than five characters is accepted here. ToXmlOsoba later filters it
            // to eleven digits.
            if (k.Pesel.Length > 5)
            {
                HasPESEL = true;
                PESEL = k.Pesel;
            }
            else
                HasPESEL = false;

            // A non-empty number sets the document kind to DO. When SeriaINumerDokumentu has a
            // Disp attribute, the attribute is first updated from the dictionary and its Regex
            // filters the upper-cased number. Otherwise CR, LF, tab and space are removed. With an
            // empty number, the document fields keep their previous values.
            if (k.NumerDokumentuTożsamości.Length > 0)
            {
                RodzajDokumentuFromStr("DO");
                DispAttribute d = EKW.Classes.Attributes.AttributeUtils.From<DispAttribute>(() => SeriaINumerDokumentu);
                if (d != null)
                {
                    GiiFDict.Notarialny.UpdateDispAttribute(d);
                    SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(k.NumerDokumentuTożsamości.ToUpper(), d.Regex);
                }
                else
                    SeriaINumerDokumentu = StringUtils.ReplaceChars(k.NumerDokumentuTożsamości.ToUpper(), "\r\n\t ", "");
            }
        }

        /// <summary>
        /// Keeps DO, DT, KS, KC or IN and maps anything else, null included, to IN before looking
        /// it up in the dictionary.
        /// </summary>
        public void RodzajDokumentuFromStr(string rodzaj)
        {
            string rodzajD;
            if (rodzaj == "DO" || rodzaj == "DT" || rodzaj == "KS" || rodzaj == "KC" || rodzaj == "IN")
                rodzajD = rodzaj;
            else
                rodzajD = "IN";
            RodzajDokumentu = GiiFDict.Notarialny.FindValueDesc(() => RodzajDokumentu, rodzajD);
        }

        /// <summary>
        /// Builds the XML person from the current fields. Empty optional values become null so that
        /// their elements are left out.
        /// </summary>
        internal new GiiF.Notarialna1.TOsobaFizyczna ToXmlOsoba()
        {
            var r = new GiiF.Notarialna1.TOsobaFizyczna();
            r.ImiePierwsze = ImiePierwsze;
            r.ImieDrugie = ImieDrugie != null && ImieDrugie.Length > 0 ? ImieDrugie : null;
            r.Nazwisko = Nazwisko;
            // An empty birth-country value becomes null, so the element is omitted.
            r.KrajUrodzeniaOsoby = KrajUrodzeniaOsoby.Value.Length > 0 ? KrajUrodzeniaOsoby.Value : null;
            r.Obywatelstwo = Obywatelstwo.Value;

            r.DokumentTozsamosci = new GiiF.Notarialna1.TOsobaFizycznaDokumentTozsamosci();
            // The document kind is filtered to two uppercase letters, and spaces are stripped from
            // the series and number.
            r.DokumentTozsamosci.RodzajDokumentu = StringUtils.RemoveOutsidePattern(RodzajDokumentu.Value, "[A-Z]{2}");
            r.DokumentTozsamosci.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(SeriaINumerDokumentu.Replace(" ", ""), ".*");

            if (AdresZamieszkania != null)
                r.AdresZamieszkania = AdresZamieszkania.ToXmlAdres();

            // Business data is written only when the NIP is longer than seven characters;
            // otherwise it is left out, even if the name or address are filled.
            if (DzialalnoscGosp != null && DzialalnoscGosp.NIP != null && DzialalnoscGosp.NIP.Length > 7)
                r.DzialalnoscGosp = DzialalnoscGosp.ToXmlDzialalnoscGosp();

            // ItemsElementName and Items must line up index by index. With a PESEL, one item named
            // PESEL holds eleven digits; otherwise the two items are DataUrodzenia and the
            // two-character KrajUrodzenia code, in that order.
            if (HasPESEL && PESEL.Length > 0)
            {
                r.ItemsElementName = new GiiF.Notarialna1.ItemsChoiceType2[] { GiiF.Notarialna1.ItemsChoiceType2.PESEL };
                r.Items = new object[] { StringUtils.RemoveOutsidePattern(PESEL, @"\d{11}") };
            }
            else
            {
                r.ItemsElementName = new GiiF.Notarialna1.ItemsChoiceType2[] { GiiF.Notarialna1.ItemsChoiceType2.DataUrodzenia, GiiF.Notarialna1.ItemsChoiceType2.KrajUrodzenia };
                r.Items = new object[] { DataUrodzenia, StringUtils.RemoveOutsidePattern(KrajUrodzenia.Value, "[A-Z0-9]{2}") };
            }
            return r;
        }
    }
}
