/*
 * Models the subject, ordering parties and natural persons of a notarial transaction, and converts
 * each between its editable form and the generated XML types (TDanePrzedmiotu, TAdres,
 * TOsobaFizyczna, TOsobaFizycznaDzialalnoscGosp). Przedmiot.ToXmlPrzedmiot builds the XML tree by
 * calling the address and per-party converters, and FromXmlPrzedmiot rebuilds fresh child objects
 * from such a tree. The address, business and person classes hide base properties with "new",
 * store the TrNotarialna variants in the base members and cast them back on read, so their
 * constructors install those variants first. Dictionary values are resolved through
 * GiiFDict.Notarialny.FindValueDesc, and outgoing strings pass through
 * StringUtils.RemoveOutsidePattern with format patterns.
 */
using FENLETEC.Classes.Attributes;
using EKW.Classes.Attributes;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.Notarialna;
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    using ItemsChoiceType3 = FENLETEC.Classes.GiiF.Notarialna1.ItemsChoiceType2;
    using ItemChoiceType1 = FENLETEC.Classes.GiiF.Transfer.ItemChoiceType1;
    [XmlTypeAttribute(Namespace = "TrNotarialna1")]
    [Disp(Name = "Przedmiot", Description = "Przedmiot.", Typ = "TDanePrzedmiotu")]
    public class Przedmiot
    {
        [Disp(Name = "Zbywalny udział liniczk", Description = "Zbywalny udział liniczk", Typ = "TDanePrzedmiotu.ZbywanyUdzialLicznik")]
        public virtual string ZbywanyUdzialLicznik { get; set; } = "";

        [Disp(Name = "Zbywalny udział mianownik", Description = "Zbywalny udział mianownik", Typ = "TDanePrzedmiotu.ZbywanyUdzialMianownik")]
        public virtual string ZbywanyUdzialMianownik { get; set; } = "";

        [Disp(Name = "Typ przedmiotu", Description = "Typ przedmiotu.", Typ = "TDanePrzedmiotu.IdSlPrzedmiotTyp")]
        public virtual ValueDesc<int> PrzedmiotTyp { get; set; } = new ValueDesc<int>();

        [Disp(Name = "Typ przedmiotu", Description = "Typ przedmiotu.", Typ = "TDanePrzedmiotu.IdSlPrzedmiotTypA")]
        public virtual ValueDesc<int> PrzedmiotTypA { get; set; } = new ValueDesc<int>();

        [Disp(Name = "Rodzaj przedmiotu", Description = "Rodzaj przedmiotu.")]
        public virtual ValueDesc<int> PrzedmiotTypB { get; set; } = new ValueDesc<int>();

        [Disp(Name = "Szczegółowy rodzaj przedmiotu", Description = "Szczegółowy rodzaj przedmiotu.")]
        public virtual ValueDesc<int> PrzedmiotTypC { get; set; } = new ValueDesc<int>();

        /// <summary>
        /// Wartość przedmiotu.
        /// Przy czym wartością przedmiotu jest wartość udziału wyrażonego w ułamku.
        /// </summary>
        [Disp(Name = "Wartość przediotu", Description = "Wartość przedmiotu", Typ = "TKwotaTr")]
        public virtual decimal WartoscPrzedmiotu { get; set; }

        /// <summary>
        /// Opis przedmiotu.
        /// </summary>
        [Disp(Name = "Opis", Description = "Opis przedmiotu.", Typ = "TDanePrzedmiotu.OpisTypInne")]
        public virtual string Opis { get; set; } = "";

        /// <summary>
        /// Address of the subject, converted by ToXmlTDanePrzedmiotuAdres in ToXmlPrzedmiot, which
        /// dereferences it without a null check.
        /// </summary>
        public virtual AdresTeryt Adres { get; set; } = new AdresTeryt ();

        /// <summary>
        /// A public field rather than a property; XmlSerializer still writes public fields, so the
        /// parties survive Clone.
        /// </summary>
        public List<DanePodmiotu> DanePodmiotu = new List<DanePodmiotu>();

        /// <summary>
        /// Wartość określająca czy wartość przedmiotu uwzględnia podatek VAT czy nie.
        /// </summary>
        [Disp(Name = "Wartość przedmiotu zawiera VAT", Description = "Wartość określająca czy wartość przedmiotu uwzględnia podatek VAT czy nie", Typ = "TDanePrzedmiotu.CzyVAT")]
        public bool CzyVAT { get; set; }

        /// <summary>
        /// Maps true to 0 and false to 1; the setter treats any positive index as false and zero or
        /// a negative as true, so setting 1 clears CzyVAT and setting 0 sets it.
        /// </summary>
        public int CzyVATRadioIndex {
            get {
				return CzyVAT ? 0 : 1;
			}
            set {
				CzyVAT = (value > 0) ? false : true;
			}
        }

        /// <summary>
        /// Oświadczenie o rezygnacji ze zwolnienia z podatku VAT od nieruchomości
        /// </summary>
        [Disp(Name = "Oświadczenie o rezygnacji ze zwolnienia z podatku VAT", Description = "Oświadczenie o rezygnacji ze zwolnienia z podatku VAT od nieruchomości", Typ = "TDanePrzedmiotu.ZwolnienieVAT")]
        public bool ZwolnienieVAT { get; set; }

		/// <summary>
		/// Uses the opposite mapping to CzyVATRadioIndex: true is 1 and false is 0, and any
		/// positive index sets the flag.
		/// </summary>
		public int ZwolnienieVATRadioIndex {
            get {
				return ZwolnienieVAT ? 1 : 0;
			}
            set {
				ZwolnienieVAT = value > 0;
			}
        }

        /// <summary>
        /// Builds a display label from the type and the address, trimming only the ends, so empty
        /// middle parts leave doubled spaces: type 5 "Lokal" in "Kraków" with an empty street and
        /// house "3" gives "5 Lokal Kraków  3".
        /// </summary>
        public string IdString {
			get {
                string IdString = "";
                if (PrzedmiotTyp != null)
                    IdString += PrzedmiotTyp.Value.ToString() + " " + PrzedmiotTyp.Name;
                // szukamy dodatkowo adresu
                if (Adres != null)
                {
                    IdString += " " + Adres.Miejscowosc + " " + Adres.Ulica + " " + Adres.NrDomu + " " + Adres.NrMieszkania;
                }
                return IdString.Trim();
            }
        }

        /// <summary>
        /// Deep copy by an XML round trip; only members XmlSerializer writes (public read/write
        /// properties and public fields) are copied.
        /// </summary>
        public Przedmiot Clone()
		{
			return XmlUtils.Deserialize<Przedmiot>(XmlUtils.Serialize<Przedmiot>(this));
		}

		internal TDanePrzedmiotu ToXmlPrzedmiot()
		{
			var xmlDane = new TDanePrzedmiotu();
			xmlDane.ZbywanyUdzialLicznik = ZbywanyUdzialLicznik;
			xmlDane.ZbywanyUdzialMianownik = ZbywanyUdzialMianownik;
			xmlDane.WartoscPrzedmiotu = WartoscPrzedmiotu;
			xmlDane.CzyVAT = CzyVAT;
			// The Specified flag is always set, so ZwolnienieVAT is written even when it is false.
			xmlDane.ZwolnienieVATSpecified = true;
			xmlDane.ZwolnienieVAT = ZwolnienieVAT;
			xmlDane.IdSlPrzedmiotTyp = PrzedmiotTyp.Value;
			xmlDane.OpisTypInne = Opis;
			xmlDane.Adres = Adres.ToXmlTDanePrzedmiotuAdres();
			//ewentualna poprawka UW dla typu 66
			if (PrzedmiotTyp.Value == 66 && xmlDane.Adres.Item is TAdresTERYT)
            {
				// For type 66 with a TERYT address, the detailed items, their element names and
				// the postal code are dropped, and the address choice is replaced by the country
				// value alone.
				var tempAdres = (xmlDane.Adres.Item as TAdresTERYT);
				tempAdres.Items = null;
				tempAdres.ItemsElementName = null;
				tempAdres.KodPocztowy = null;
				xmlDane.Adres.Item = tempAdres.Kraj;
			}

			// The array is sized from the list, so an empty list yields a zero-length array rather
			// than null.
			xmlDane.DanePodmiotu = new TDanePodmiotu[DanePodmiotu.Count];
			for (int i = 0; i < DanePodmiotu.Count; i++)
			{
				xmlDane.DanePodmiotu[i] = DanePodmiotu[i].ToXmlTDanePormiotu();
			}
			return xmlDane;
		}

		internal void FromXmlPrzedmiot(TDanePrzedmiotu p)
		{
			ZbywanyUdzialLicznik = p.ZbywanyUdzialLicznik;
			ZbywanyUdzialMianownik = p.ZbywanyUdzialMianownik;
			WartoscPrzedmiotu = p.WartoscPrzedmiotu;
			CzyVAT = p.CzyVAT;
			ZwolnienieVAT = p.ZwolnienieVATSpecified;
			ZwolnienieVAT = p.ZwolnienieVAT;
			// Resolves the numeric type id to its dictionary entry; the lambda identifies the
			// target property for the lookup.
			PrzedmiotTyp = GiiFDict.Notarialny.FindValueDesc(() => PrzedmiotTyp, p.IdSlPrzedmiotTyp);
			Opis = p.OpisTypInne;
			// A fresh address replaces the current one before it is filled, so no values from the
			// previous address carry over.
			Adres = new AdresTeryt();
			Adres.FromXmlTDanePrzedmiotuAdres(p.Adres);
			// A null party array from XML yields an empty list, not null.
			DanePodmiotu = new List<DanePodmiotu>(p.DanePodmiotu?.Length ?? 0);
			if (p.DanePodmiotu != null)
			{
				foreach (var DanePodmiotuXml in p.DanePodmiotu)
				{
					DanePodmiotu tempDanePodmiotu = new DanePodmiotu();
					tempDanePodmiotu.FromXmlTDanePormiotu(DanePodmiotuXml);
					DanePodmiotu.Add(tempDanePodmiotu);
				}
			}
		}
	}

    [XmlTypeAttribute(Namespace = "TrNotarialna1")]
    public class Adres : AdresBase
	{
		/// <summary>
		/// Chooses the postal-code element by country: "PL" writes KodPL filtered to the
		/// two-digits-hyphen-three-digits pattern, and any other country writes the free-form Kod.
		/// </summary>
		internal TAdres ToXmlAdres()
		{
			var xml = new TAdres();
			xml.KodPocztowy = new TAdresKodPocztowy();
			if (Kraj.Value == "PL")
			{
				xml.KodPocztowy.ItemElementName = ItemChoiceType1.KodPL;
				xml.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(KodPL, "[0-9]{2}-[0-9]{3}");
			}
			else
			{
				xml.KodPocztowy.ItemElementName = ItemChoiceType1.Kod;
				xml.KodPocztowy.Item = StringUtils.RemoveOutsidePattern(Kod, ".*");
			}
			// The country is filtered to a two-character uppercase letter or digit pattern.
			xml.Kraj = StringUtils.RemoveOutsidePattern(Kraj.Value, "[A-Z0-9]{2}");
			xml.Miejscowosc = StringUtils.RemoveOutsidePattern(Miejscowosc, ".*");
			xml.Ulica = StringUtils.RemoveOutsidePattern(Ulica, ".*");
			return xml;
		}

		internal void FromXmlAdres(TAdres tAdres)
		{
			// A null source leaves the address unchanged, so a newly constructed one keeps its
			// "PL" default.
			if (tAdres == null)
				return;
			
			Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, tAdres?.Kraj ?? "");
			Miejscowosc = tAdres?.Miejscowosc ?? "";
			Ulica = tAdres?.Ulica ?? "";
			// KodPL is filled only when the country is "PL" and the element is KodPL; a "PL"
			// address carrying a Kod element goes into Kod instead.
			if (Kraj?.Value == "PL" && tAdres?.KodPocztowy?.ItemElementName == ItemChoiceType1.KodPL)
			{
				KodPL = tAdres?.KodPocztowy?.Item ?? "";
			}
			else
			{
				Kod = tAdres?.KodPocztowy?.Item ?? "";
			}
		}

		public Adres()
			: base()
		{
			// Defaults the country to the "PL" dictionary entry so new addresses are Polish unless
			// set otherwise.
			Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, "PL");
        }
	}

    [XmlTypeAttribute(Namespace = "TrNotarialna1")]
	public class DzialalnoscGosp : global::FENLETEC.Classes.GiiF.Transakcja.DzialalnoscGospBase
    {
		public new Adres Adres
		{
			// The cast throws if the base member holds another address subtype, so the constructor
			// stores this class's Adres.
			get { return (Adres)base.Adres; }
			set { base.Adres = value; }
		}

		public DzialalnoscGosp()
			: base()
		{
			Adres = new Adres();
		}

		/// <summary>
		/// Null members are skipped and their elements stay unset; the NIP is filtered to ten
		/// digits.
		/// </summary>
		public TOsobaFizycznaDzialalnoscGosp ToXmlDzialannoscGosp()
		{
			var xml = new TOsobaFizycznaDzialalnoscGosp();
			if (Adres != null)
			{
				xml.Adres = Adres.ToXmlAdres();
			}
			if (NazwaFirmy != null)
			{
				xml.NazwaFirmy = StringUtils.RemoveOutsidePattern(NazwaFirmy, ".*");
			}
			if (NIP != null)
			{
				xml.NIP = StringUtils.RemoveOutsidePattern(NIP, "[0-9]{10}");
			}
			return xml;
		}

		public void FromXmlDzialannoscGosp(TOsobaFizycznaDzialalnoscGosp tDzGosp)
        {
			// tDzGosp must not be null; a null nested address leaves the new Adres at its "PL"
			// default.
			Adres = new Adres();
			Adres.FromXmlAdres(tDzGosp.Adres);
			NazwaFirmy = tDzGosp.NazwaFirmy ?? "";
			NIP = tDzGosp.NIP ?? "";
		}
	}

	public class OsobaFizycznaUpowaznionaList : global::FENLETEC.Classes.GiiF.Transakcja.OsobaFizycznaUpowaznionaListBase
	{
		/// <summary>
		/// Reports OsobaFizycznaUpowazniona as the element type of this list.
		/// </summary>
		public override Type ElementType()
		{
			return typeof(OsobaFizycznaUpowazniona);
		}
	}

    /// <summary>
    /// The XmlInclude attributes let XmlSerializer write and read both subclasses where the
    /// declared type is this base.
    /// </summary>
    [XmlTypeAttribute(Namespace = "TrNotarialna1")]
    [XmlInclude(typeof(ZleceniodawcaOsFizyczna))]
    [XmlInclude(typeof(ZleceniodawcaOsPrawna))]
    public class ZleceniodawcaBase : ICloneable
    {
        [Disp(Name = "Osoby fizyczne upoważnione", Description = "Osoby fizyczne upoważnione.", Required = false)]
        public global::FENLETEC.Classes.GiiF.Transakcja.OsobaFizycznaUpowaznionaListBase OsobyUpowaznione { get; set; } = new OsobaFizycznaUpowaznionaList();

        [Disp(Name = "Charakter podmiotu", Description = "Charakter podmiotu.", Typ = "TCharakterPodmiotu", Required = true)]
        public ValueDesc<string> Charakter { get; set; } = new ValueDesc<string>();

        public string RodzajOsoby {
            get {
                if (this is ZleceniodawcaOsFizyczna)
                    return "Fizyczna";
                else if (this is ZleceniodawcaOsPrawna)
                    return "Prawna";
                else
                    return "nie ustalono";
            }
        }

        public virtual string Name {
            get {
                return "";
            }
        }

        /// <summary>
        /// Joins the authorised persons as "first-name surname; " and skips those with an empty
        /// surname; each Nazwisko must not be null. Two persons give "Jan Kowalski; Anna Nowak"
        /// after the trailing "; " is trimmed and doubled spaces are collapsed.
        /// </summary>
        public virtual string NameUpowazniona {
            get {
                if (OsobyUpowaznione == null || OsobyUpowaznione.Count == 0)
                    return "";
                string result = "";
                foreach (OsobaFizycznaUpowaznionaBase osoba in this.OsobyUpowaznione)
                    result += (osoba.Nazwisko.Trim().Length == 0) ? ""
                        : osoba.ImiePierwsze + " " + osoba.Nazwisko + "; ";
                return StringUtils.RemDoubled(result.Trim(" ;".ToCharArray()), ' ');
            }
        }

        public virtual string CharakterS {
            get {
                return Charakter.Value;
            }
        }

        /// <summary>
        /// MemberwiseClone is shallow, so the copy shares OsobyUpowaznione, Charakter and, in
        /// subclasses, Osoba with the original.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }

    [XmlTypeAttribute(Namespace = "TrNotarialna1")]
    [Disp(Name = "Os. fizyczna", Description = "Zleceniodawca osoba fizyczna.", Typ = "", Required = false)]
    public class ZleceniodawcaOsFizyczna : ZleceniodawcaBase
    {
        public OsobaFizyczna Osoba { get; set; } = new OsobaFizyczna();

        public override string Name {
            get {
                return this.Osoba.Name;
            }
        }
    }

    [XmlTypeAttribute(Namespace = "TrNotarialna1")]
    [Disp(Name = "Os. prawna", Description = "Zleceniodawca osoba prawna.", Typ = "", Required = false)]
    public class ZleceniodawcaOsPrawna : ZleceniodawcaBase
    {
        public OsobaPrawna Osoba { get; set; } = new OsobaPrawna();

        public override string Name {
            get {
                // NazwaPodmiotu must not be null because it is trimmed directly.
                return this.Osoba.NazwaPodmiotu.Trim();
            }
        }
	}

	[XmlTypeAttribute(Namespace = "TrNotarialna1")]
	public class OsobaFizyczna : OsobaFizycznaBase
	{
		[Disp(Name = "Adres zamieszkania", Description = "Adres zamieszkania.", Required = false)]
		public new Adres AdresZamieszkania
		{
			// Same cast pattern as DzialalnoscGosp.Adres; the constructor stores the matching
			// subtypes so these getters succeed.
			get { return (Adres)base.AdresZamieszkania; }
			set { base.AdresZamieszkania = value; }
		}

		[Disp(Name = "Działalność gospodarcza", Description = "Działalność gospodarcza (pole należy wypełnic jeśli klient lub nie klient prowadzi dzialalność gospodarcza a Instytucja posiada dane)", Required = false)]
		public new DzialalnoscGosp DzialalnoscGosp
        {
			get { return (DzialalnoscGosp)base.DzialalnoscGosp; }
			set { base.DzialalnoscGosp = value; }
		}

		public OsobaFizyczna() 
			: base() 
		{
			AdresZamieszkania = new Adres();
			DzialalnoscGosp = new DzialalnoscGosp();
			// Citizenship and the person's birth country default to Poland.
			Obywatelstwo = GiiFDict.Notarialny.FindValueDesc(() => Obywatelstwo, "PL");
			KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzeniaOsoby, "PL");
		}

		public void From(KlientArchiwum k)
		{
			// ParseImiona runs first so Imie1 and Imie2 are filled; only when both are non-empty
			// are they used, otherwise the whole Imie becomes the first name.
			k.ParseImiona();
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
			DzialalnoscGosp = new DzialalnoscGosp();
			Nazwisko = StringUtils.ReplaceNonIsoChars(k.Nazwisko);
			AdresZamieszkania = new Adres();
			AdresZamieszkania.KodPL = StringUtils.RemoveOutsidePattern(k.KodPocztowy, "[0-9]{2}-[0-9]{3}");
			AdresZamieszkania.Miejscowosc = StringUtils.ReplaceNonIsoChars(k.Miejscowosc);
			// Street, house and flat are joined into one street line: "Długa", "5", "3" gives
			// "Długa 5 m. 3", and an empty flat gives "Długa 5".
			AdresZamieszkania.Ulica = StringUtils.ReplaceNonIsoChars(
				k.Ulica + " "
				+ k.NumerDomu +
				(k.NumerLokalu == "" ? "" : " m. ")
				+ k.NumerLokalu);
			// Uses the first two characters of the archive country, or "PL" when it is shorter
			// than two characters.
			AdresZamieszkania.Kraj = GiiFDict.Notarialny.FindValueDesc(() => AdresZamieszkania.Kraj, k.Kraj.Length > 1 ? k.Kraj.Substring(0, 2) : "PL");
			KrajUrodzenia = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzenia, "PL");
			KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzeniaOsoby, "PL");
			// Citizenship is set to the same value as the person's birth country.
			Obywatelstwo = KrajUrodzeniaOsoby;

			// A PESEL is accepted when it is longer than five characters; otherwise the person is
			// marked as having none.
			if (k.Pesel.Length > 5)
			{
				HasPESEL = true;
				PESEL = k.Pesel;
			}
			else
				HasPESEL = false;
			if (k.NumerDokumentuTożsamości.Length > 0)
			{
				// Any archived document number is treated as kind "DO". Its pattern comes from the
				// Disp attribute on SeriaINumerDokumentu after the dictionary updates it; without
				// an attribute, only whitespace is stripped.
				RodzajDokumentuFromStr("DO");
				DispAttribute attr = AttributeUtils.From<DispAttribute>(() => SeriaINumerDokumentu);
				if (attr != null)
				{
					GiiFDict.Notarialny.UpdateDispAttribute(attr);
					SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(k.NumerDokumentuTożsamości.ToUpper(), attr.Regex);
				}
				else
					SeriaINumerDokumentu = StringUtils.ReplaceChars(k.NumerDokumentuTożsamości.ToUpper(), "\r\n\t ", "");
			}
        }

        public TOsobaFizyczna ToXmlOsoba()
		{
			var xmlOsoba = new TOsobaFizyczna();
			// Empty names become null so XmlSerializer omits those elements.
			xmlOsoba.ImiePierwsze = ImiePierwsze != null && ImiePierwsze.Length > 0 ? ImiePierwsze : null;
			xmlOsoba.ImieDrugie = ImieDrugie != null && ImieDrugie.Length > 0 ? ImieDrugie : null;
			xmlOsoba.Nazwisko = Nazwisko != null && Nazwisko.Length > 0 ? Nazwisko : null;
			// KrajUrodzeniaOsoby, Obywatelstwo, AdresZamieszkania, RodzajDokumentu and
			// SeriaINumerDokumentu are dereferenced without null checks.
			xmlOsoba.KrajUrodzeniaOsoby = KrajUrodzeniaOsoby.Value.Length > 0 ? KrajUrodzeniaOsoby.Value : null;
			xmlOsoba.Obywatelstwo = Obywatelstwo.Value;
			xmlOsoba.AdresZamieszkania = AdresZamieszkania.ToXmlAdres();
			xmlOsoba.DokumentTozsamosci = new TOsobaFizycznaDokumentTozsamosci();
			xmlOsoba.DokumentTozsamosci.RodzajDokumentu = StringUtils.RemoveOutsidePattern(RodzajDokumentu.Value, "[A-Z]{2}");
			xmlOsoba.DokumentTozsamosci.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(SeriaINumerDokumentu.Replace(" ", ""), ".*");
			// Business data is written only when its NIP is longer than seven characters;
			// otherwise the element is left out.
			if (DzialalnoscGosp != null && DzialalnoscGosp.NIP != null && DzialalnoscGosp.NIP.Length > 7)
				xmlOsoba.DzialalnoscGosp = DzialalnoscGosp.ToXmlDzialannoscGosp();
			else
				xmlOsoba.DzialalnoscGosp = null;
			if (HasPESEL)
			{
				// ItemsElementName and Items are parallel arrays, so entry i names item i: one
				// PESEL item, or a birth date and birth country pair.
				xmlOsoba.ItemsElementName = new ItemsChoiceType3[] { ItemsChoiceType3.PESEL };
				xmlOsoba.Items = new object[] { StringUtils.RemoveOutsidePattern(PESEL, @"\d{11}") };
			}
			else
			{
				xmlOsoba.ItemsElementName = new ItemsChoiceType3[] { ItemsChoiceType3.DataUrodzenia, ItemsChoiceType3.KrajUrodzenia };
				xmlOsoba.Items = new object[] { DataUrodzenia, StringUtils.RemoveOutsidePattern(KrajUrodzenia.Value, "[A-Z0-9]{2}") };
			}
			return xmlOsoba;
		}

		public void FromXmlOsoba(TOsobaFizyczna tOsoba)
		{
			if (tOsoba == null)
				return;
			ImiePierwsze = tOsoba.ImiePierwsze ?? "";
			ImieDrugie = tOsoba.ImieDrugie ?? "";
			Nazwisko = tOsoba.Nazwisko ?? "";
			KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzeniaOsoby, tOsoba.KrajUrodzeniaOsoby ?? "");
			Obywatelstwo = GiiFDict.Notarialny.FindValueDesc(() => Obywatelstwo, tOsoba.Obywatelstwo ?? "");
			AdresZamieszkania = new Adres();
			AdresZamieszkania.FromXmlAdres(tOsoba.AdresZamieszkania);
			RodzajDokumentu = GiiFDict.Notarialny.FindValueDesc(() => RodzajDokumentu, tOsoba?.DokumentTozsamosci?.RodzajDokumentu ?? "");
			SeriaINumerDokumentu = tOsoba?.DokumentTozsamosci?.SeriaINumerDokumentu ?? "";
			// Existing business data is kept when the XML has none.
			if (tOsoba.DzialalnoscGosp != null)
			{
				DzialalnoscGosp = new DzialalnoscGosp();
				DzialalnoscGosp.FromXmlDzialannoscGosp(tOsoba.DzialalnoscGosp);
			}
			// A first element named PESEL means the first item is taken as the PESEL; otherwise
			// the date and country pairs are read by element name.
			if (tOsoba.ItemsElementName?.Length > 0 && tOsoba.ItemsElementName.First() == ItemsChoiceType3.PESEL)
			{
				PESEL = tOsoba?.Items?.First()?.ToString() ?? "";
				HasPESEL = true;
			}
			else
			{
				for (int i = 0; i < (tOsoba.ItemsElementName?.Length ?? 0); i++)
				{
					switch (tOsoba.ItemsElementName[i])
					{
						case ItemsChoiceType3.DataUrodzenia:
							// A birth date item that is not a DateTime is replaced by the current
							// time.
							DataUrodzenia = (tOsoba.Items[i] is DateTime) ? (DateTime)tOsoba.Items[i] : DateTime.Now;
							break;
						case ItemsChoiceType3.KrajUrodzenia:
							// Each item is dereferenced with ToString, so a null item here throws.
							KrajUrodzenia = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzenia, tOsoba.Items[i].ToString() ?? "PL");
							break;
						default:
							break;
					}
				}
				HasPESEL = false;
			}
		}

		public void RodzajDokumentuFromStr(string rodzaj)
		{
			string rezultatRodzaj = "";
			// Accepted codes are DO, DT, KS, KC and IN; any other code, such as "PA", is stored as
			// "IN".
			if ((rodzaj == "DO") || (rodzaj == "DT") || (rodzaj == "KS") || (rodzaj == "KS") || (rodzaj == "KC") || (rodzaj == "IN"))
				rezultatRodzaj = rodzaj;
			else rezultatRodzaj = "IN";
			RodzajDokumentu = GiiFDict.Notarialny.FindValueDesc(() => RodzajDokumentu, rezultatRodzaj);
		}

		public OsobaFizyczna Clone()
		{
			// Deep copy by an XML round trip, like Przedmiot.Clone.
			return XmlUtils.Deserialize<OsobaFizyczna>(XmlUtils.Serialize<OsobaFizyczna>(this)); 
		}
	}
}
