/*
 * Abstract base for a legal entity's registration data, plus a consolidated-data record that
 * converts to the Transfer XML type. Both classes clone through MemberwiseClone. XmlInclude lists
 * the three derived OsobaPrawna types that XmlSerializer may meet where this base is declared.
 * Most string fields start empty rather than null.
 */
using FENLETEC.Classes.GiiF.Transakcja;
using System;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;
using System.Xml.Serialization;
using FENLETEC.DB;

namespace FENLETEC.Classes.GiiF.Transakcja
{
    [Disp(Name = "Osoba prawna", Description = "Osoba prawna.")]
    [XmlInclude(typeof(TrNotarialna.OsobaPrawna))]
    [XmlInclude(typeof(TrNotarialna1.OsobaPrawna))]
    [XmlInclude(typeof(TrTransfer.OsobaPrawna))]
    public abstract class OsobaPrawnaBase : ICloneable
    {
        /// <summary>
        /// Excluded from XmlSerializer, so the entity's address is not part of the serialized form
        /// of this object.
        /// </summary>
        [XmlIgnore()]
        [Disp(Name = "Adres", Description = "Adres.", Typ = "TAdres")]
        public virtual AdresBase AdresPodmiotu { get; set; }

        internal object ToXmlOsobaPrawna()
        {
			return null;
        }

        /// <summary>
        /// A shallow copy: the clone shares AdresPodmiotu, FormaOrganizacyjna and Kraj with the
        /// original, so editing one of those objects through either copy affects both.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }

        [Disp(Name = "Nazwa podmiotu", Description = "Nazwa podmiotu.", Typ = "TNazwaPodmiotu")]
        public string NazwaPodmiotu { get; set; } = "";

        [Disp(Name = "Forma organizacyjna", Description = "Forma organizacyjna.", Typ = "TFormaOrganizacyjna")]
        public ValueDesc<string> FormaOrganizacyjna { get; set; } = new ValueDesc<string>();

        /// <summary>
        /// Kept separately from NIP and defaults to true; NIP itself starts as an empty string
        /// either way.
        /// </summary>
        public bool HasNIP { get; set; } = true;

        [Disp(Name = "NIP", Description = "NIP.", Typ = "TNIP")]
        public string NIP { get; set; } = "";

        [Disp(Name = "Numer rejestru", Description = "Numer rejestru.", Typ = "TNumerRejestru")]
        public string NumerWRejestrze { get; set; } = "";

        [Disp(Name = "Data rejestracji", Description = "Data rejestracji.", Typ = "TDataTr")]
        public DateTime DataRejestracji { get; set; } = Vars.GetMinDateTime();

        [Disp(Name = "Nazwa rejestru", Description = "Nazwa rejestru.", Typ = "TNazwaRejestru")]
        public string NazwaRejestru { get; set; } = "";

        [Disp(Name = "Kraj", Description = "Kraj.", Typ = "TAdresKraj")]
        public ValueDesc<string> Kraj { get; set; } = new ValueDesc<string>();
    }

    [Disp(Name = "Osoba dane skonsolidowane", Description = "Osoba dane skonsolidowane", Typ = "TDaneSkonsolidowane")]
    public class DaneSkonsolidowane : ICloneable
    {
        /// <summary>
        /// Builds a new Transfer.TDaneSkonsolidowane from Nazwa and DaneAdresowe. If neither field
        /// was set, both go out as empty strings, not null.
        /// </summary>
        internal Transfer.TDaneSkonsolidowane ToXmlOTra()
        {
			Transfer.TDaneSkonsolidowane res = new Transfer.TDaneSkonsolidowane
			{ Nazwa = Nazwa, DaneAdresowe = DaneAdresowe };
			return res;
		}


		/// <summary>
		/// Every field is a string, so this shallow copy behaves like an independent copy.
		/// </summary>
		public object Clone() { return MemberwiseClone(); }

        [Disp(Name = "Nazwa", Description = "Nazwa podmiotu.", Typ = "TDaneSkonsolidowane.Nazwa")]
        public string Nazwa { get; set; } = "";

        [Disp(Name = "Dane adresowe", Description = "Nazwa podmiotu.", Typ = "TDaneSkonsolidowane.DaneAdresowe")]
        public string DaneAdresowe { get; set; } = "";

    }
}
