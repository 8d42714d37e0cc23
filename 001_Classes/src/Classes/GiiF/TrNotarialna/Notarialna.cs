/*
 * Maps person and legal-entity data between client archive records, these editable objects and the
 * XmlSerializer types TOsobaFizycznaUpowazniona, TOsobaPrawna and
 * TDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna. Each class fills itself from a KlientArchiwum
 * through From, builds the XML type in a ToXml method and reloads itself in a FromXml method.
 * Coded fields are resolved through GiiFDict.Notarialny.FindValueDesc. Alternative identity data
 * is written as parallel ItemsElementName and Items arrays, where entry i of one names entry i of
 * the other, so both must keep the same length and order.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Xml;
using System.Xml.Serialization;

using DevExpress.XtraEditors;
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.GiiF.Notarialna;
using System.Linq.Expressions;

namespace FENLETEC.Classes.GiiF.TrNotarialna {
	using ItemsChoiceType4 = FENLETEC.Classes.GiiF.Notarialna1.ItemsChoiceType3;
	using ItemsChoiceType5 = FENLETEC.Classes.GiiF.Notarialna1.ItemsChoiceType4;
	/// <summary>
	/// Authorised natural person; the XML type is placed in the "TrNotarialna1" namespace.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TrNotarialna1")]
	public class OsobaFizycznaUpowazniona : Transakcja.OsobaFizycznaUpowaznionaBase {

		internal TOsobaFizycznaUpowazniona ToXmlOsobaFizycznaUpowazniona() {

			TOsobaFizycznaUpowazniona retVal = new TOsobaFizycznaUpowazniona();
			
			// Each text value is filtered through RemoveOutsidePattern with the pattern its XML
			// field expects.
			retVal.ImiePierwsze = StringUtils.RemoveOutsidePattern(ImiePierwsze, ".*");
			// An empty second name becomes null here, while FromXml turns null back into "", so an
			// empty value is written as no value and read back as empty.
			retVal.ImieDrugie = ImieDrugie != null && ImieDrugie.Length > 0 ?
                StringUtils.RemoveOutsidePattern(ImieDrugie, ".*") : null;
			retVal.Nazwisko = StringUtils.RemoveOutsidePattern(Nazwisko, ".*");
			retVal.KrajUrodzeniaOsoby = KrajUrodzeniaOsoby.Value.Length > 0 ?
			StringUtils.RemoveOutsidePattern(KrajUrodzeniaOsoby.Value, "[A-Z0-9]{2}") : null;
			retVal.Obywatelstwo = Obywatelstwo.Value;

			retVal.DokumentTozsamosci = new TOsobaFizycznaUpowaznionaDokumentTozsamosci();
			retVal.DokumentTozsamosci.RodzajDokumentu = StringUtils.RemoveOutsidePattern(
													RodzajDokumentu.Value, "[A-Z]{2}");
			retVal.DokumentTozsamosci.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(
													SeriaINumerDokumentu, ".*");

			// HasPESEL alone is not enough: when it is true but PESEL is empty, the birth date and
			// country pair is written instead.
			if (HasPESEL && PESEL.Length > 0) {
                retVal.ItemsElementName = new ItemsChoiceType4[1];
                retVal.ItemsElementName[0] = ItemsChoiceType4.PESEL;
				retVal.Items = new object[1];
                retVal.Items[0] = StringUtils.RemoveOutsidePattern(PESEL, "\\d{11}");
			} else {
				// Each slot of ItemsElementName must name the value at the same index in Items:
				// DataUrodzenia at 0, KrajUrodzenia at 1.
				retVal.ItemsElementName = new ItemsChoiceType4[2];
                retVal.ItemsElementName[1] = ItemsChoiceType4.KrajUrodzenia;
                retVal.ItemsElementName[0] = ItemsChoiceType4.DataUrodzenia;
				retVal.Items = new Object[2];
				retVal.Items[1] = KrajUrodzenia.Value;
				retVal.Items[0] = DataUrodzenia;
			}

			return retVal;
		}

		internal void FromXmlOsobaFizycznaUpowazniona(TOsobaFizycznaUpowazniona tOsoba) {

			this.ImiePierwsze = tOsoba.ImiePierwsze ?? "";
			this.ImieDrugie = tOsoba.ImieDrugie ?? "";
			this.Nazwisko = tOsoba.Nazwisko ?? "";
			this.KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => this.KrajUrodzeniaOsoby,
					tOsoba.KrajUrodzeniaOsoby ?? "");
			this.Obywatelstwo = GiiFDict.Notarialny.FindValueDesc(() => this.Obywatelstwo,
					tOsoba.Obywatelstwo ?? "");

			this.RodzajDokumentu = GiiFDict.Notarialny.FindValueDesc(() => this.RodzajDokumentu,
						 tOsoba?.DokumentTozsamosci?.RodzajDokumentu ?? "");
			this.SeriaINumerDokumentu = tOsoba?.DokumentTozsamosci?.SeriaINumerDokumentu ?? "";

			// Any PESEL entry selects the PESEL path; the value is then read from the first entry
			// of Items.
			if (tOsoba.ItemsElementName?.Length > 0 && tOsoba.ItemsElementName.Any(x=>x == ItemsChoiceType4.PESEL)) {
				this.PESEL = tOsoba?.Items?.First()?.ToString() ?? "";
				this.HasPESEL = true;
			} else {
				// Entries are matched by name rather than position, so the pair can come in either
				// order; names other than these two are ignored.
				for (int i = 0; i < tOsoba.ItemsElementName?.Length; i++) {
					switch (tOsoba.ItemsElementName[i]) {
						case ItemsChoiceType4.DataUrodzenia:
							// A value that is not a DateTime is replaced with the current time.
							this.DataUrodzenia = tOsoba.Items[i] is DateTime ?
								(DateTime)tOsoba.Items[i] : DateTime.Now;
							break;
						case ItemsChoiceType4.KrajUrodzenia:
							this.KrajUrodzenia = GiiFDict.Notarialny.FindValueDesc(() => this.KrajUrodzenia, 
									tOsoba.Items[i].ToString() ?? "PL");
							break;
					}
				}
				this.HasPESEL = false;
			}
		}

		public void From(DataBase.KlientArchiwum k) {
			// ParseImiona runs first because the check below reads Imie1 and Imie2 straight after
			// it.
			k.ParseImiona();
			// Both parts must be present; otherwise the whole Imie becomes the first name and the
			// second name is cleared.
			if (k.Imie1.Length>0 && k.Imie2.Length>0) {
				this.ImiePierwsze = k.Imie1;
				this.ImieDrugie = k.Imie2;
			} else {
				this.ImiePierwsze = k.Imie;
				this.ImieDrugie = "";
			}
			this.DzialalnoscGosp = new DzialalnoscGosp();

			this.Nazwisko = k.Nazwisko;
			this.AdresZamieszkania = new Adres();

			this.AdresZamieszkania.KodPL = k.KodPocztowy;
			this.AdresZamieszkania.Miejscowosc = k.Miejscowosc;
			// For example, Ulica "Polna", NumerDomu "5" and NumerLokalu "3" give "Polna 5 m. 3";
			// an empty NumerLokalu gives "Polna 5".
			this.AdresZamieszkania.Ulica = k.Ulica + " " + k.NumerDomu +
				(k.NumerLokalu == "" ? "" : " m. ") + k.NumerLokalu;
			// Only the first two characters of Kraj are looked up; a value shorter than two
			// characters falls back to "PL".
			this.AdresZamieszkania.Kraj = GiiFDict.Notarialny.FindValueDesc(() => 
					AdresZamieszkania.Kraj, k.Kraj.Length > 1 ?
						k.Kraj.Substring(0, 2) : "PL");


			this.KrajUrodzenia = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzenia, "PL");
			this.KrajUrodzeniaOsoby = GiiFDict.Notarialny.FindValueDesc(() => KrajUrodzeniaOsoby, "PL");
			// Copies the value resolved just above, so citizenship starts equal to the country of
			// birth.
			this.Obywatelstwo = KrajUrodzeniaOsoby;

			// Any value longer than five characters counts as present.
			if (k.Pesel.Length>5) {
				this.HasPESEL = true;
				this.PESEL = k.Pesel;
			} else {
				this.HasPESEL = false;
			}

			// With no document number, RodzajDokumentu and SeriaINumerDokumentu keep their
			// previous values.
			if (k.NumerDokumentuTożsamości.Length>0) {
				this.RodzajDokumentuFromStr("DO");
				// The regex comes from the DispAttribute on SeriaINumerDokumentu, after
				// UpdateDispAttribute has run on it.
				var attr = 
					EKW.Classes.Attributes.AttributeUtils.From<DispAttribute>(() => this.SeriaINumerDokumentu);
				if (attr != null) {
					GiiFDict.Notarialny.UpdateDispAttribute(attr);
					this.SeriaINumerDokumentu = StringUtils.RemoveOutsidePattern(
						k.NumerDokumentuTożsamości.ToUpper(), attr.Regex);
				} else {
					// Without the attribute, CR, LF, tab and space are removed after upper-casing,
					// so "ab 123\t456" becomes "AB123456".
					this.SeriaINumerDokumentu = StringUtils.ReplaceChars(
						k.NumerDokumentuTożsamości.ToUpper(), "\r\n\t ", "");
				}
			}
		}

		/// <summary>
		/// Any code other than DO, DT, KS, KC or IN is stored as "IN".
		/// </summary>
		public void RodzajDokumentuFromStr(string rodzaj) {
			var r = "";
			if (rodzaj == "DO" ||
				rodzaj == "DT" ||
				rodzaj == "KS" ||
				rodzaj == "KC" ||
				rodzaj == "IN")
				r = rodzaj;
			else r = "IN";
			RodzajDokumentu = GiiFDict.Notarialny.FindValueDesc(() => RodzajDokumentu, r);
		}
	}

	[System.Xml.Serialization.XmlTypeAttribute(Namespace="TrNotarialna1")]
	public class OsobaPrawna : Transakcja.OsobaPrawnaBase {

		/// <summary>
		/// Hides the base property with an Adres-typed view; the getter casts, so the base must
		/// hold an Adres.
		/// </summary>
		public new Adres AdresPodmiotu {
			get { return (Adres)base.AdresPodmiotu; }
			set { base.AdresPodmiotu = value; }
		}

		/// <summary>
		/// Starts with an empty address and country "PL" so the ToXml methods find both set.
		/// </summary>
		public OsobaPrawna() {
			this.AdresPodmiotu = new Adres();
			this.Kraj = GiiFDict.Notarialny.FindValueDesc(() => 
					Kraj, "PL");
		}

		public void From(DataBase.KlientArchiwum k) {
			// Name, town and street go through ReplaceNonIsoChars; the postal code is copied as
			// is.
			NazwaPodmiotu = TextTools.StringUtils.ReplaceNonIsoChars(k.Nazwa);
			AdresPodmiotu = new Adres();
			AdresPodmiotu.KodPL = k.KodPocztowy;
			AdresPodmiotu.Miejscowosc = TextTools.StringUtils.ReplaceNonIsoChars(k.Miejscowosc);
			AdresPodmiotu.Ulica = TextTools.StringUtils.ReplaceNonIsoChars(k.Ulica + " " + k.NumerDomu +
				(k.NumerLokalu == "" ? "" : " m. ") + k.NumerLokalu);
			AdresPodmiotu.Kraj = GiiFDict.Notarialny.FindValueDesc(() => AdresPodmiotu.Kraj,
					k.Kraj.Length > 1 ? k.Kraj.Substring(0, 2) : "PL");
			Kraj = GiiFDict.Notarialny.FindValueDesc(() => Kraj, "PL");

			if (k.NIP.Length>5) {
				this.HasNIP = true;
				this.NIP = k.NIP;
			} else {
				this.HasNIP = false;
			}
		}

		internal TOsobaPrawna ToXmlOsobaPrawna() {
			TOsobaPrawna retVal = new TOsobaPrawna();

			retVal.NazwaPodmiotu = StringUtils.RemoveOutsidePattern(NazwaPodmiotu, ".*");
            retVal.FormaOrganizacyjna = StringUtils.RemoveOutsidePattern(FormaOrganizacyjna.Value, "[A-Z0-9]{2}");
            retVal.AdresPodmiotu = this.AdresPodmiotu.ToXmlAdres();
			// The choice depends on NIP being non-empty, not on HasNIP.
			if (NIP.Length > 0) {
				retVal.ItemsElementName = new ItemsChoiceType5[1];
                retVal.ItemsElementName[0] = ItemsChoiceType5.PodmiotNIP;
				retVal.Items = new object[1];
				retVal.Items[0] = StringUtils.RemoveOutsidePattern(NIP, "[0-9]{10}");
			} else {
				// Without a NIP, all four register entries are written, in this fixed order of
				// names and values.
				retVal.ItemsElementName = new ItemsChoiceType5[4];
                retVal.ItemsElementName[0] = ItemsChoiceType5.NumerWRejestrze;
                retVal.ItemsElementName[1] = ItemsChoiceType5.DataRejestracji;
                retVal.ItemsElementName[2] = ItemsChoiceType5.NazwaRejestru;
                retVal.ItemsElementName[3] = ItemsChoiceType5.Kraj;
				retVal.Items = new object[4];
				retVal.Items[0] = StringUtils.RemoveOutsidePattern(NumerWRejestrze, ".*");
				retVal.Items[1] = DataRejestracji;
				retVal.Items[2] = StringUtils.RemoveOutsidePattern(NazwaRejestru, ".*");
				retVal.Items[3] = Kraj.Value;
			}

			return retVal;
		}

		internal void FromXmlOsobaPrawna(TOsobaPrawna tOsoba) {
			this.NazwaPodmiotu = tOsoba.NazwaPodmiotu ?? "";
			this.FormaOrganizacyjna = GiiFDict.Notarialny.FindValueDesc(() => 
					this.FormaOrganizacyjna, tOsoba.FormaOrganizacyjna ?? "");
			this.AdresPodmiotu = new Adres();
			this.AdresPodmiotu.FromXmlAdres(tOsoba?.AdresPodmiotu);
			// HasNIP stays false unless a PodmiotNIP entry is found; register fields missing from
			// the input keep their current values.
			this.HasNIP = false;
			for (int i = 0; i < tOsoba.ItemsElementName?.Length; i++) {
				switch (tOsoba.ItemsElementName[i]) {
					case ItemsChoiceType5.PodmiotNIP:
						this.NIP = tOsoba?.Items[i]?.ToString() ?? "";
						this.HasNIP = true;
						break;
					case ItemsChoiceType5.NumerWRejestrze:
						this.NumerWRejestrze = tOsoba?.Items[i]?.ToString() ?? "";
						break;
					case ItemsChoiceType5.DataRejestracji:
						// A DataRejestracji value that is not a DateTime is replaced with the
						// current time.
						this.DataRejestracji = tOsoba.Items[i] is DateTime ?
							(DateTime)tOsoba.Items[i] : DateTime.Now;
						break;
					case ItemsChoiceType5.NazwaRejestru:
						this.NazwaRejestru = tOsoba?.Items[i]?.ToString() ?? "";
						break;
					case ItemsChoiceType5.Kraj:
						this.Kraj = GiiFDict.Notarialny.FindValueDesc(() => this.Kraj,
								tOsoba.Items[i].ToString() ?? "PL");
						break;
				}
			}
		}



        /// <summary>
        /// Builds the same choice arrays as ToXmlOsobaPrawna, but copies NazwaPodmiotu and
        /// FormaOrganizacyjna.Value without pattern filtering.
        /// </summary>
        public TDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna ToXmlOsobaPrawnaTr()
        {
            TDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna retVal = new TDanePodmiotuZleceniodawcaOsobaPrawnaOsobaPrawna();

            retVal.NazwaPodmiotu = NazwaPodmiotu;
            retVal.FormaOrganizacyjna = FormaOrganizacyjna.Value;
            retVal.AdresPodmiotu = AdresPodmiotu.ToXmlAdres();
            if (NIP.Length > 0)
            {
                retVal.ItemsElementName = new ItemsChoiceType5[1];
                retVal.ItemsElementName[0] = ItemsChoiceType5.PodmiotNIP;
                retVal.Items = new object[1];
                retVal.Items[0] = StringUtils.RemoveOutsidePattern(NIP, "[0-9]{10}");
            }
            else
            {
                retVal.ItemsElementName = new ItemsChoiceType5[4];
                retVal.ItemsElementName[0] = ItemsChoiceType5.NumerWRejestrze;
                retVal.ItemsElementName[1] = ItemsChoiceType5.DataRejestracji;
                retVal.ItemsElementName[2] = ItemsChoiceType5.NazwaRejestru;
                retVal.ItemsElementName[3] = ItemsChoiceType5.Kraj;
                retVal.Items = new object[4];
                retVal.Items[0] = StringUtils.RemoveOutsidePattern(NumerWRejestrze, ".*");
                retVal.Items[1] = DataRejestracji;
                retVal.Items[2] = StringUtils.RemoveOutsidePattern(NazwaRejestru, ".*");
                retVal.Items[3] = Kraj.Value;
            }
            return retVal;
        }
    }
}
