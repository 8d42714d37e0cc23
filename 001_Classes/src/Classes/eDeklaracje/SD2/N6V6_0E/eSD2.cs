/*
 * Maps the SD2 declaration for schema N6V6_0E to and from flat properties, and converts each
 * municipality tax entry to and from its schema record. Entries are held in the owner's own list.
 * Serialize writes them into a P_A array after nulling some empty strings and fixing header and
 * statement values, then calls the base serializer. Load parses through the base and creates one
 * entry per P_A record. Entries added through Gminy reach the XML only when Serialize runs again.
 */
using FENLETEC.Classes.SD2.N6V6_0E;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace FENLETEC.Classes.eDeklaracje.SD2.N6V6_0E
{
    public class GminaPodatek : GminaPodatekBase
    {
        public PozycjeSzczegoloweP_A eDekObject()
        {
            PozycjeSzczegoloweP_A p = new PozycjeSzczegoloweP_A();

            p.P_A1 = this.Wojewodztwo;
            p.P_A2 = this.Powiat;
            p.P_A3 = this.Gmina;
            // Start value for the ref argument. If TERYT does not map to a member of this schema's
            // gmina-code enum, P_A4 is left unassigned and this value is never used.
            FENLETEC.Classes.SD2.N6V6_0E.TKodGminy tkg = FENLETEC.Classes.SD2.N6V6_0E.TKodGminy.Item0201011;
            if (TERYTToEnum<FENLETEC.Classes.SD2.N6V6_0E.TKodGminy>(TERYT, ref tkg))
                p.P_A4 = tkg;
            // Load turns P_A5 back into Kwota with Convertions.ToInt.
            p.P_A5 = Kwota.ToString();
            p.P_A6 = NrRepList.ToArray();

            return p;
        }

        public void Load(PozycjeSzczegoloweP_A p)
        {
            this.Wojewodztwo = p.P_A1;
            this.Powiat = p.P_A2;
            this.Gmina = p.P_A3;
            // The Item prefix is removed from the text TERYTToStr returns, so a result of
            // Item0201011 becomes 0201011.
            this.TERYT = TERYTToStr<FENLETEC.Classes.SD2.N6V6_0E.TKodGminy>(p.P_A4).Replace("Item", "");
            this.Kwota = Convertions.ToInt(p.P_A5, true);
            // NrRepList is replaced only when P_A6 has at least one element; a null or empty P_A6
            // leaves the current list as it was.
            if (p.P_A6?.Count() > 0)
            {
                this.NrRepList.Clear();
                this.NrRepList.AddRange(p.P_A6);
            }
        }
    }

    public class eSD2 : eDeklaracja2<FENLETEC.Classes.SD2.N6V6_0E.Deklaracja>, IeDeklaracjaSD2
    {
        /// <summary>
        /// Fixed start date, 1 January 2021, which DataOd exposes on each instance.
        /// </summary>
        public static DateTime DataOdS
        {
            get { return new DateTime(2021, 1, 1); }
        }

        public DateTime DataOd
        {
            get { return DataOdS; }
        }

        /// <summary>
        /// Initialised to true and getter-only, so every instance reads true.
        /// </summary>
        public bool Last { get; } = true;

        /// <summary>
        /// Items must be this namespace's GminaPodatek, as NewGminaPodatek creates. Serialize
        /// converts each with an as-cast and throws on any other GminaPodatekBase subtype.
        /// </summary>
        private List<GminaPodatekBase> gminaList = new List<GminaPodatekBase>();

        public eSD2()
        {
            this.XsdSchema = FENLETEC.Classes.Properties.Resources.SD_2_6__v6_0E;
        }

        public GminaPodatekBase NewGminaPodatek()
        {
            return new GminaPodatek();
        }

        public CelZlozeniaFormularza CelZlozenia
        {
            get
            {
                // The numeric purpose maps 1 to a new declaration, 2 to a correction, and any
                // other value to NieUstalono. The setter stores the member's number cast to sbyte,
                // so a value reads back as the same member only if that member is numbered 1 or 2.
                switch (document.Naglowek.CelZlozenia.Value)
                {
                    case 1: return (CelZlozeniaFormularza.ZlorzenieDeklaracji);
                    case 2: return (CelZlozeniaFormularza.KorektaDeklaracji);
                    default: return (CelZlozeniaFormularza.NieUstalono);
                }
            }
            set
            {
                document.Naglowek.CelZlozenia.Value = (sbyte)value;
            }
        }

        public string KodUS
        {
            get
            {
                // Member names carry the Item prefix the setter adds, so four characters are cut
                // off: Item1234 gives 1234. Names of four characters or fewer come back unchanged.
                string t = this.document.Naglowek.KodUrzedu.ToString();
                if (t.Length > 4)
                {
                    return t.Substring(4);
                }
                else
                {
                    return t;
                }
            }
            set
            {
                FENLETEC.Classes.SD2.N6V6_0E.TKodUS k;
                // The value is prefixed with Item before parsing. Unparseable codes are ignored,
                // and the old office code stays.
                if (Enum.TryParse<FENLETEC.Classes.SD2.N6V6_0E.TKodUS>("Item" + value, out k))
                {
                    this.document.Naglowek.KodUrzedu = k;
                }
            }
        }

        public DateTime OkresOd
        {
            get { return this.document.Naglowek.OkresOd.Value; }
            set { this.document.Naglowek.OkresOd.Value = value; }
        }

        public DateTime OkresDo
        {
            get { return this.document.Naglowek.OkresDo.Value; }
            set { this.document.Naglowek.OkresDo.Value = value; }
        }

        public string Notariusz_NIP
        {
            get { return this.document.Podmiot1.OsobaFizyczna.NIP; }
            // Stored after passing through RemNonNumberChars, so the getter may return a different
            // string than the one assigned.
            set { this.document.Podmiot1.OsobaFizyczna.NIP = TextTools.StringUtils.RemNonNumberChars(value, false); }
        }

        public string Notariusz_Imie
        {
            get { return this.document.Podmiot1.OsobaFizyczna.ImiePierwsze; }
            set { this.document.Podmiot1.OsobaFizyczna.ImiePierwsze = value; }
        }

        public string Notariusz_Nazwisko
        {
            get { return this.document.Podmiot1.OsobaFizyczna.Nazwisko; }
            set { this.document.Podmiot1.OsobaFizyczna.Nazwisko = value; }
        }

        public DateTime Notariusz_DataUrodzenia
        {
            get { return this.document.Podmiot1.OsobaFizyczna.DataUrodzenia; }
            set { this.document.Podmiot1.OsobaFizyczna.DataUrodzenia = value; }
        }

        public string Notariusz_Adres_Ulica
        {
            get { return this.document.Podmiot1.AdresZamieszkania.Ulica; }
            set { this.document.Podmiot1.AdresZamieszkania.Ulica = value; }
        }

        public string Notariusz_Adres_NrLokalu
        {
            get { return this.document.Podmiot1.AdresZamieszkania.NrLokalu; }
            set { this.document.Podmiot1.AdresZamieszkania.NrLokalu = value; }
        }

        public string Notariusz_Adres_NrDomu
        {
            get { return this.document.Podmiot1.AdresZamieszkania.NrDomu; }
            set { this.document.Podmiot1.AdresZamieszkania.NrDomu = value; }
        }

        public string Notariusz_Adres_KodPocztowy
        {
            get { return this.document.Podmiot1.AdresZamieszkania.KodPocztowy; }
            set { this.document.Podmiot1.AdresZamieszkania.KodPocztowy = value; }
        }

        public string Notariusz_Adres_Miejscowosc
        {
            get { return this.document.Podmiot1.AdresZamieszkania.Miejscowosc; }
            set { this.document.Podmiot1.AdresZamieszkania.Miejscowosc = value; }
        }

        public string Notariusz_Adres_Poczta
        {
            get { return this.document.Podmiot1.AdresZamieszkania.Poczta; }
            set { this.document.Podmiot1.AdresZamieszkania.Poczta = value; }
        }

        public string Notariusz_Adres_Gmina
        {
            get { return this.document.Podmiot1.AdresZamieszkania.Gmina; }
            set { this.document.Podmiot1.AdresZamieszkania.Gmina = value; }
        }

        public string Notariusz_Adres_Powiat
        {
            get { return this.document.Podmiot1.AdresZamieszkania.Powiat; }
            set { this.document.Podmiot1.AdresZamieszkania.Powiat = value; }
        }

        public string Notariusz_Adres_Wojewodztwo
        {
            get { return this.document.Podmiot1.AdresZamieszkania.Wojewodztwo; }
            set { this.document.Podmiot1.AdresZamieszkania.Wojewodztwo = value; }
        }

        public string Notariusz_Adres_KodKraju
        {
            // Yields null if the stored value is not a defined member of the enum.
            get { return Enum.GetName(typeof(FENLETEC.Classes.SD2.N6V6_0E.TKodKraju), this.document.Podmiot1.AdresZamieszkania.KodKraju); }
            set
            {
                FENLETEC.Classes.SD2.N6V6_0E.TKodKraju k;
                // Case-sensitive and without the Item prefix. A failed parse keeps the previous
                // code. Numeric strings parse even when they match no defined member.
                if (Enum.TryParse<FENLETEC.Classes.SD2.N6V6_0E.TKodKraju>(value, out k))
                {
                    this.document.Podmiot1.AdresZamieszkania.KodKraju = k;
                }
            }
        }

        /// <summary>
        /// Office address properties map in order onto P_20 through P_28.
        /// </summary>
        public string Kancelaria_Adres_Wojewodztwo
        {
            get { return this.document.PozycjeSzczegolowe.P_20; }
            set { this.document.PozycjeSzczegolowe.P_20 = value; }
        }

        public string Kancelaria_Adres_Powiat
        {
            get { return this.document.PozycjeSzczegolowe.P_21; }
            set { this.document.PozycjeSzczegolowe.P_21 = value; }
        }

        public string Kancelaria_Adres_Gmina
        {
            get { return this.document.PozycjeSzczegolowe.P_22; }
            set { this.document.PozycjeSzczegolowe.P_22 = value; }
        }

        public string Kancelaria_Adres_Ulica
        {
            get { return this.document.PozycjeSzczegolowe.P_23; }
            set { this.document.PozycjeSzczegolowe.P_23 = value; }
        }

        public string Kancelaria_Adres_NrDomu
        {
            get { return this.document.PozycjeSzczegolowe.P_24; }
            set { this.document.PozycjeSzczegolowe.P_24 = value; }
        }

        public string Kancelaria_Adres_NrLokalu
        {
            get { return this.document.PozycjeSzczegolowe.P_25; }
            set { this.document.PozycjeSzczegolowe.P_25 = value; }
        }

        public string Kancelaria_Adres_Miejscowosc
        {
            get { return this.document.PozycjeSzczegolowe.P_26; }
            set { this.document.PozycjeSzczegolowe.P_26 = value; }
        }

        public string Kancelaria_Adres_KodPocztowy
        {
            get { return this.document.PozycjeSzczegolowe.P_27; }
            set { this.document.PozycjeSzczegolowe.P_27 = value; }
        }

        public string Kancelaria_Adres_Poczta
        {
            get { return this.document.PozycjeSzczegolowe.P_28; }
            set { this.document.PozycjeSzczegolowe.P_28 = value; }
        }

        /// <summary>
        /// The three amounts, P_29 to P_31, are plain strings and pass through with no parsing or
        /// formatting.
        /// </summary>
        public string LacznaKwotaPodatku
        {
            get { return this.document.PozycjeSzczegolowe.P_29; }
            set { this.document.PozycjeSzczegolowe.P_29 = value; }
        }

        public string KwotaPotraconegoWynagrodzenia
        {
            get { return this.document.PozycjeSzczegolowe.P_30; }
            set { this.document.PozycjeSzczegolowe.P_30 = value; }
        }

        public string KwotaDoWplaty
        {
            get { return this.document.PozycjeSzczegolowe.P_31; }
            set { this.document.PozycjeSzczegolowe.P_31 = value; }
        }

        public List<GminaPodatekBase> Gminy
        {
            get { return this.gminaList; }
            // Replacing the list with null makes Serialize and Load throw.
            set { this.gminaList = value; }
        }

        public override string Serialize()
        {
            this.document.PozycjeSzczegolowe.P_A = new FENLETEC.Classes.SD2.N6V6_0E.PozycjeSzczegoloweP_A[0];
            // The variant and the statement flag are set to 6 and 1 on every call, overriding
            // anything Load read.
            this.document.Naglowek.WariantFormularza = 6;
            this.document.Oswiadczenie = 1;

            //Normalize data
            if (document.Podmiot1.AdresZamieszkania.Ulica == "") document.Podmiot1.AdresZamieszkania.Ulica = null;
            // Like the street line before it, these lines turn empty flat numbers and the office
            // street and flat fields into null. XmlSerializer omits null string members but writes
            // empty elements for empty strings. The document keeps this change, so the properties
            // then read null.
            if (document.Podmiot1.AdresZamieszkania.NrLokalu == "") document.Podmiot1.AdresZamieszkania.NrLokalu = null;
            if (document.PozycjeSzczegolowe.P_23 == "") document.PozycjeSzczegolowe.P_23 = null;
            if (document.PozycjeSzczegolowe.P_25 == "") document.PozycjeSzczegolowe.P_25 = null;

            // The array is sized to the entry count and filled by index, so it holds one record
            // per entry in list order; an empty list gives an empty array.
            this.document.PozycjeSzczegolowe.P_A = new FENLETEC.Classes.SD2.N6V6_0E.PozycjeSzczegoloweP_A[this.gminaList.Count];

            for (int i = 0; i < this.gminaList.Count; i++)
            {
                this.document.PozycjeSzczegolowe.P_A[i] = (this.gminaList[i] as GminaPodatek).eDekObject();
            }

            // Attachments never reach the output, even if Load read some.
            this.document.Zalaczniki = null;

            return base.Serialize();
        }

        public string ToXmlString()
        {
            // Same as Serialize apart from clearing ValidationErr first.
            this.ValidationErr = "";
            return this.Serialize();
        }

        public override bool Load(string xmlString)
        {
            // The base result is passed back unchanged. The list is cleared and refilled even when
            // the base reports failure.
            bool r = base.Load(xmlString);

            this.gminaList.Clear();

            // Covers a missing document, positions object or P_A array; in each of these cases the
            // list stays empty.
            if (this.document?.PozycjeSzczegolowe?.P_A?.Count() > 0)
            {
                foreach (FENLETEC.Classes.SD2.N6V6_0E.PozycjeSzczegoloweP_A a in this.document?.PozycjeSzczegolowe?.P_A)
                {
                    GminaPodatek gp = new GminaPodatek();
                    gp.Load(a);
                    this.gminaList.Add(gp);
                }
            }

            return r;
        }

        public string GetXMLFileName()
        {
            // The second argument is true unless the purpose is a correction, so NieUstalono is
            // treated like a new declaration.
            return GetXMLFileName(this.OkresOd,
                                  this.CelZlozenia != CelZlozeniaFormularza.KorektaDeklaracji,
                                  document.Naglowek.KodFormularza.kodSystemowy,
                                  document.Naglowek.KodFormularza.wersjaSchemy,
                                  Notariusz_Imie,
                                  Notariusz_Nazwisko);
        }
    }
}
