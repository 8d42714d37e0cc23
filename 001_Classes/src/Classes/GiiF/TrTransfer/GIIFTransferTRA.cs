/*
 * Models a single transfer transaction for GIIF reporting and turns it into the generated XML card
 * types. PodmiotBase is the base for the parties held in TrTransfer.Podmioty, and its XmlInclude
 * list lets that mixed list round-trip through XmlSerializer. TrTransfer.ToKartaTr reads the
 * transaction kind code to choose between a client layout and a non-client layout. It then filters
 * Podmioty by exact runtime type and fills the XML arrays in a fixed type order. TrTraList gathers
 * transfers and rejects duplicate identifiers, and TrTraXml wraps the resulting cards in a
 * TDokument whose header and content are rebuilt on every Serialize call.
 */
using FENLETEC.Classes.GiiF.Transakcja;
using FENLETEC.Classes.GiiF.Transfer;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace FENLETEC.Classes.GiiF.TrTransfer
{
    /// <summary>
    /// These attributes let XmlSerializer read and write entries of a List&lt;PodmiotBase&gt; as
    /// their concrete subtypes. A new party subtype needs its own XmlInclude here, or serializing a
    /// transaction that holds one fails.
    /// </summary>
    [XmlInclude(typeof(ZleceniodawcaOsFizyczna))]
    [XmlInclude(typeof(ZleceniodawcaOsPrawna))]

    [XmlInclude(typeof(BeneficjentOsFizyczna))]
    [XmlInclude(typeof(BeneficjentOsPrawna))]

    [XmlInclude(typeof(BeneficjentDaneSkonsolidowane))]
    [XmlInclude(typeof(ZleceniodawcaDaneSkonsolidowane))]

    [XmlInclude(typeof(ZleceniodawcaOsFizycznaNie))]
    [XmlInclude(typeof(ZleceniodawcaOsPrawnaNie))]
    [XmlInclude(typeof(BeneficjentOsFizycznaNie))]
    [XmlInclude(typeof(BeneficjentOsPrawnaNie))]
    [XmlType(Namespace = "TrTransfer")]
    public class PodmiotBase : ICloneable
    {
        /// <summary>
        /// Reads the Disp attribute for this instance through DispAttribute.From. When no attribute
        /// is found, or its Name is null or empty, it returns the fixed placeholder text instead.
        /// </summary>
        public string RodzajOsoby { get { var attr = Extensions.DispAttribute.From(this); return attr == null || attr.Name == null || attr.Name.Length < 1 ? "nie ustalono" : attr.Name; } }
        /// <summary>
        /// Subclasses override this to return the display name from whichever data set is active;
        /// the base returns an empty string.
        /// </summary>
        public virtual string Name { get { return ""; } }
        public virtual string NameUpowazniona { get { return ""; } }
        /// <summary>
        /// MemberwiseClone makes a shallow copy, so nested objects such as OsobaFizyczna or
        /// DaneSkonsolidowane stay shared. Editing one through the clone also changes the original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    [Extensions.Disp(Name = "Beneficjent os. fizyczna", Description = "Beneficjent osoba fizyczna, nie klient.")]
    [XmlType(Namespace = "TrTransfer")]
    public class BeneficjentOsFizycznaNie : PodmiotBase
    {
        /// <summary>
        /// Both the full and the consolidated forms are always kept. DaneUproszczone picks which
        /// one Name and the XML methods use, and the other is carried along unused.
        /// </summary>
        [Extensions.Disp(Name = "Os. fiz. dane pierwotne pełne.", Description = "Os. fiz. dane pierwotne pełne.", Typ = "TOsFizycznaUproszczona")]
        public OsobaFizyczna OsFizycznaDanePelne { get; set; } = new OsobaFizyczna();

        [Extensions.Disp(Name = "Os. fiz. dane pierwotne skonsolidowane.", Description = "Os. fiz. dane pierwotne skonsolidowane.", Typ = "TDaneSkonsolidowane")]
        public DaneSkonsolidowane OsFizycznaDaneUproszczone { get; set; } = new DaneSkonsolidowane();

        /// <summary>
        /// With DaneUproszczone true this returns OsFizycznaDaneUproszczone.Nazwa, otherwise
        /// OsFizycznaDanePelne.Name.
        /// </summary>
        public override string Name { get { return DaneUproszczone ? OsFizycznaDaneUproszczone.Nazwa : OsFizycznaDanePelne.Name; } }

        /// <summary>
        /// Written to the OsFizDaneIO element whatever DaneUproszczone says.
        /// </summary>
        [Extensions.Disp(Name = "Os. fiz IO", Description = "Os. fiz. IO. ", Typ = "TOsobaFizyczna")]
        public OsobaFizyczna OsFizDaneIO { get; set; } = new OsobaFizyczna();

        /// <summary>
        /// Defaults to false, so a new beneficiary uses the full data set.
        /// </summary>
        public bool DaneUproszczone { get; set; } = false;

        /// <summary>
        /// Builds the non-client beneficiary element that TrTransfer.ToKartaTr uses. The
        /// natural-person block goes into T.Item, and OsFizDanePierwotne.Item receives exactly one
        /// form: consolidated via ToXmlOTra, or simplified via ToXmlOsobaU.
        /// </summary>
        internal TKartaTrTrZlecanaPrzezNieKlientaBeneficjent ToXmlBeneficjentDanePelne()
        {
            var T = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjent();
            var Os = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaFizyczna();

            Os.OsFizDaneIO = OsFizDaneIO.ToXmlOsoba();

            Os.OsFizDanePierwotne = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaFizycznaOsFizDanePierwotne();
            if (DaneUproszczone) Os.OsFizDanePierwotne.Item = OsFizycznaDaneUproszczone.ToXmlOTra();
            else Os.OsFizDanePierwotne.Item = OsFizycznaDanePelne.ToXmlOsobaU();

            T.Item = Os;

            return T;
        }

        /// <summary>
        /// Produces the same structure as ToXmlBeneficjentDanePelne from the same fields; ToKartaTr
        /// calls only ToXmlBeneficjentDanePelne.
        /// </summary>
        internal TKartaTrTrZlecanaPrzezNieKlientaBeneficjent ToXmlOsoba()
        {
            var T = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjent();
            var Os = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaFizyczna();

            Os.OsFizDaneIO = OsFizDaneIO.ToXmlOsoba();

            Os.OsFizDanePierwotne = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaFizycznaOsFizDanePierwotne();
            if (DaneUproszczone) Os.OsFizDanePierwotne.Item = OsFizycznaDaneUproszczone.ToXmlOTra();
            else Os.OsFizDanePierwotne.Item = OsFizycznaDanePelne.ToXmlOsobaU();

            T.Item = Os;

            return T;
        }
    }

    /// <summary>
    /// Legal-person counterpart of BeneficjentOsFizycznaNie, with the same full-versus-consolidated
    /// switch and the same XML shape.
    /// </summary>
    [Extensions.Disp(Name = "Beneficjent os. prawna", Description = "Beneficjent osoba prawna, nie klient.")]
    [XmlType(Namespace = "TrTransfer")]
    public class BeneficjentOsPrawnaNie : PodmiotBase
    {
        [Extensions.Disp(Name = "Os. pra. dane pierwotne pełne.", Description = "Osoba prawna dane pierwotne pełne.", Typ = "TOsPrawnaUproszczona")]
        public OsobaPrawna OsPrawnaDanePelne { get; set; } = new OsobaPrawna();

        [Extensions.Disp(Name = "Os. pra. dane pierwotne skonsolidowane.", Description = "Osoba prawna dane pierwotne skonsolidowane.", Typ = "TDaneSkonsolidowane")]

        public DaneSkonsolidowane OsPrawnaDaneUproszczone { get; set; } = new DaneSkonsolidowane();

        /// <summary>
        /// With DaneUproszczone true this returns the consolidated Nazwa, otherwise the full
        /// record's NazwaPodmiotu.
        /// </summary>
        public override string Name { get { return DaneUproszczone ? OsPrawnaDaneUproszczone.Nazwa : OsPrawnaDanePelne.NazwaPodmiotu; } }

        [Extensions.Disp(Name = "Os. pra. IO", Description = "Osoba prawna IO. ", Typ = "TOsobaPrawna")]
        public OsobaPrawna OsPrawnaDaneIO { get; set; } = new OsobaPrawna();

        [Extensions.Disp(Name = "Dane skonsolidowane", Description = "Dane skonsolidowane.")]
        public bool DaneUproszczone { get; set; } = false;

        /// <summary>
        /// Wraps the legal-person block in T.Item. OsPrawnaDanePierwotne.Item gets the consolidated
        /// form or the simplified legal-person form, chosen by DaneUproszczone.
        /// </summary>
        internal TKartaTrTrZlecanaPrzezNieKlientaBeneficjent ToXmlBeneficjentDanePelne()
        {
            var T = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjent();
            var Os = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaPrawna();

            Os.OsPrawnaDaneIO = OsPrawnaDaneIO.ToXmlOsobaPrawna();

            Os.OsPrawnaDanePierwotne = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaPrawnaOsPrawnaDanePierwotne();
            if (DaneUproszczone) Os.OsPrawnaDanePierwotne.Item = OsPrawnaDaneUproszczone.ToXmlOTra();
            else Os.OsPrawnaDanePierwotne.Item = OsPrawnaDanePelne.ToXmlOsobaUproszczona();

            T.Item = Os;

            return T;
        }
        /// <summary>
        /// Produces the same output as ToXmlBeneficjentDanePelne above; ToKartaTr uses only that
        /// one.
        /// </summary>
        internal TKartaTrTrZlecanaPrzezNieKlientaBeneficjent ToXmlOsoba()
        {
            var T = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjent();
            var Os = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaPrawna();

            Os.OsPrawnaDaneIO = OsPrawnaDaneIO.ToXmlOsobaPrawna();

            Os.OsPrawnaDanePierwotne = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjentBeneficjentOsobaPrawnaOsPrawnaDanePierwotne();
            if (DaneUproszczone) Os.OsPrawnaDanePierwotne.Item = OsPrawnaDaneUproszczone.ToXmlOTra();
            else Os.OsPrawnaDanePierwotne.Item = OsPrawnaDanePelne.ToXmlOsobaUproszczona();

            T.Item = Os;

            return T;
        }
    }

    [Extensions.Disp(Name = "Transakcja transfer", Group = "#Title")]
    public class TrTransfer : TransakcjaBase
    {
        /// <summary>
        /// Every instance reports the Transfer card kind, whatever its data.
        /// </summary>
        public override Classes.XPO.Database.RodzajKartyTransakcji Rodzaj { get { return Classes.XPO.Database.RodzajKartyTransakcji.Transfer; } }

        /// <summary>
        /// Shared backing field for Data and DataICzas, so setting either one changes both. It
        /// starts at the local time of construction, and DataZGodz decides which element ToKartaTr
        /// writes it as.
        /// </summary>
        private DateTime data = DateTime.Now;
        /// <summary>
        /// Also used as the key in TrTraList.CanAdd, so two transfers with equal identifiers cannot
        /// both be added through that check.
        /// </summary>
        [Extensions.Disp(Name = "Identyfikator", Group = "#Header", Description = "Niepowtarzalny identyfikator transakcji w ewidencji instytucji obowiązanej składający się z numeru repertorium, pod którym został zapisany oryginał aktu notarialnego oraz numeru czynności notarialnej \"Numer reperrotium; Numer czynności\")", Typ = "TIdentyfikatorTr", Editable = true)]
        public string Identifikator { get; set; } = "";

        [Extensions.Disp(Name = "Data z godziną", Group = "Transakcja", Description = "Data wraz z godziną", Typ = "", Editable = true)]
        public bool DataZGodz { get; set; }

        [Extensions.Disp(Name = "Data", Group = "Transakcja", Description = "Data transakcji co do dnia", Typ = "TDataUrodzenia", Editable = true)]
        public DateTime Data { get { return data; } set { data = value; } }

        [Extensions.Disp(Name = "Data i godzina", Group = "Transakcja", Description = "Data tranzakcji z godziną", Typ = "TDataTr", Editable = true)]
        public DateTime DataICzas { get { return data; } set { data = value; } }

        [Extensions.Disp(Name = "Kwota czynności", Group = "Transakcja", Description = "Oznaczenie wartości przedmiotu czynności (kwota w walucie transakcji).", Typ = "TKwotaTr", Editable = true)]
        public decimal Kwota { get; set; }

        [Extensions.Disp(Name = "Kod waluty", Group = "Transakcja", Description = "Kod waluty, transakcji (trzyliterowe kody ISO).", Typ = "TKodWalutyTr", Editable = true)]
        public ValueDesc<string> KodWaluty { get; set; } = new ValueDesc<string>();

        /// <summary>
        /// ToKartaTr emits this amount only when it is nonzero and KodWalutyPoPrzewalutowaniu has a
        /// non-empty value.
        /// </summary>
        [Extensions.Disp(Name = "Kwota po przewalutowaniu", Group = "Transakcja", Description = "Kwota po przewalutowaniu (Pole obowiązkowe jeśli transfer z przewalutowaniem).", Typ = "TKwotaTr", Editable = true)]
        public decimal KwotaPoPrzewalutowaniu { get; set; }

        [Extensions.Disp(Name = "Kod waluty", Group = "Transakcja", Description = "Kod waluty,  po przewalutowaiu (trzyliterowe kody ISO, Pole obowiązkowe jeśli transfer z przewalutowaniem).", Typ = "TKodWalutyTr", Editable = true)]
        public ValueDesc<string> KodWalutyPoPrzewalutowaniu { get; set; } = new ValueDesc<string>();

        [Extensions.Disp(Name = "Kod rodzaju transakcji", Group = "Transakcja", Description = "Kod rodzaju transakcji.", Typ = "TKodRodzTr", Editable = true)]
        public ValueDesc<string> KodRodzaju { get; set; } = new ValueDesc<string>();

        [Extensions.Disp(Name = "Tytuł transakcji", Group = "Transakcja", Description = "Tytuł transakcji.", Typ = "TTytulTr", Editable = true)]
        public string Tytul { get; set; } = "";

        [Extensions.Disp(Name = "Dyspozycja", Group = "Transakcja", Description = "Sposób wydania dyspozycji lub zlecenia przeprowadzenia transakcji.", Typ = "TSposobWydaniaDyspTr", Editable = true, Required = true)]
        public ValueDesc<string> Dyspozycja { get; set; } = new ValueDesc<string>();

        [Extensions.Disp(Name = "Rachunek \"z\" występuje", Group = "Transakcja", Description = "Rachunek z.", Editable = true)]
        public bool RachunekZJest { get; set; } = false;

        [Extensions.Disp(Name = "Rachunek z", Group = "Transakcja", Description = "Rachunek z (Pole obowiązkowe jeśli transfer realizowany z wykorzystanem rachunku płatniczego odbiorcy).", Typ = "TNumerRachunku", Editable = true)]
        public NumerRachunku RachunekZ { get; set; } = new NumerRachunku();

        [Extensions.Disp(Name = "Rachunek \"na\" występuje", Group = "Transakcja", Description = "Rachunek na.", Editable = true)]
        public bool RachunekNaJest { get; set; } = false;

        [Extensions.Disp(Name = "Rachunek na", Group = "Transakcja", Description = "Rachunek na (Pole obowiązkowe jeśli transfer realizowany z wykorzystanem rachunku płatniczego odbiorcy).", Typ = "TNumerRachunku", Editable = true)]
        public NumerRachunku RachunekNa { get; set; } = new NumerRachunku();

        [Extensions.Disp(Name = "Uwagi", Group = "Uwagi", Description = "Pole tekstowe zawierające dodatkowe informacje.", Typ = "TUwagi", Editable = true, Required = false)]
        public string Uwagi { get; set; } = "";

        [Extensions.Disp(Name = "Korekta", Group = "#Header", Description = "Korekta.", Editable = false)]
        public bool Korekta { get; set; } = false;

        /// <summary>
        /// DateTime.MinValue stands for "not set". If Korekta is true while this is still MinValue,
        /// ToKartaTr writes the current time instead.
        /// </summary>
        [Extensions.Disp(Name = "Data korekty", Group = "Transakcja", Description = "Data korekty.")]
        public DateTime DataKorekty { get; set; } = System.DateTime.MinValue;

        /// <summary>
        /// Holds parties of many subtypes together. ToKartaTr matches them by exact GetType(), so
        /// only the types listed for the chosen branch are written. For example, a
        /// BeneficjentOsFizycznaNie is left out of a client-branch card.
        /// </summary>
        public List<PodmiotBase> Podmioty { get; set; } = new List<PodmiotBase>();

        /// <summary>
        /// True when KodRodzaju.Value equals one of three fixed codes. For example, "35" gives
        /// true, so IsKlientIO returns false and ToKartaTr uses the non-client layout.
        /// </summary>
        public bool IsGiifIncomming() { return new[] { "05", "35", "95" }.Contains(KodRodzaju.Value); }
        public bool IsKlientIO() { return !IsGiifIncomming(); }


        /// <summary>
        /// Maps the scalar fields onto a new TKartaTr, then builds Item1 from Podmioty in either
        /// the client or the non-client shape. Each call builds a fresh card and does not modify
        /// this object.
        /// </summary>
        public TKartaTr ToKartaTr()
        {
            var K = new TKartaTr();

            K.IdentyfikatorTr = Identifikator;

            // Item and ItemElementName must be set together so the serializer knows whether to
            // write the value as DataICzasTr or DataTr. Both branches read the same underlying
            // date.
            if (DataZGodz)
            {
                K.ItemElementName = ItemChoiceType.DataICzasTr;
                K.Item = DataICzas;
            }
            else
            {
                K.ItemElementName = ItemChoiceType.DataTr;
                K.Item = Data;
            }

            K.KwotaTr = Kwota;
            // A null KodWaluty is written as an empty string rather than being skipped.
            K.KodWalutyTr = KodWaluty == null ? "" : KodWaluty.Value;


            // Both the amount and the code must be present. For example, an amount of 0 with code
            // set still leaves KwotaPoPrzewalutowaniuSpecified false, so the element is not
            // written.
            if (KwotaPoPrzewalutowaniu != 0 && KodWalutyPoPrzewalutowaniu.Value.Length > 0)
            {
                K.KwotaPoPrzewalutowaniuSpecified = true;
                K.KwotaPoPrzewalutowaniu = KwotaPoPrzewalutowaniu;
                K.KodWalutyPoPrzewalutowaniu = KodWalutyPoPrzewalutowaniu == null ? "" : KodWalutyPoPrzewalutowaniu.Value;
            }

            K.KodRodzajuTr = KodRodzaju.Value;
            K.TytulTr = Tytul;
            if (Dyspozycja != null) K.SposobWydaniaDysp = Dyspozycja.Value;
            // Carriage returns, line feeds and tabs become spaces before StringUtils.RemDoubled
            // runs with a space. For example, "a\r\nb" becomes "a  b" before that call. An empty
            // result leaves K.Uwagi unset.
            string uwagi = StringUtils.RemDoubled(Uwagi.Replace("\r", " ").Replace("\n", " ").Replace("\t", " "), ' ');
            if (uwagi.Length > 0) K.Uwagi = uwagi;

            K.korekta = Korekta;
            // dataKorektySpecified controls whether the serializer writes the correction date, so
            // it is cleared explicitly when there is no correction.
            if (Korekta)
            {
                K.dataKorektySpecified = true;
                K.dataKorekty = DataKorekty == DateTime.MinValue ? System.DateTime.Now : DataKorekty;
            }
            else K.dataKorektySpecified = false;

            // Both accounts are converted on every call, independent of RachunekZJest and
            // RachunekNaJest.
            K.RachunekZTr = RachunekZ.ToXmlNumerRachunku();
            K.RachunekNaTr = RachunekNa.ToXmlNumerRachunku();

            if (IsKlientIO())
            {
                // In the client layout, orderers go into Items with legal persons first and
                // natural persons after. Beneficiaries are ordered legal, natural, then
                // consolidated. For example, Podmioty [BeneficjentOsFizyczna,
                // ZleceniodawcaOsPrawna, BeneficjentOsPrawna] gives Items [ZleceniodawcaOsPrawna]
                // and Beneficjent [BeneficjentOsPrawna, BeneficjentOsFizyczna].
                var O = new TKartaTrTrZlecanaPrzezKlienta();
                var ZoL = new List<ZleceniodawcaOsPrawna>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(ZleceniodawcaOsPrawna))) ZoL.Add((ZleceniodawcaOsPrawna)z);
                var ZxL = new List<ZleceniodawcaOsFizyczna>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(ZleceniodawcaOsFizyczna))) ZxL.Add((ZleceniodawcaOsFizyczna)z);

                // The array is sized to exactly the matching parties, and i then fills it in list
                // order. With no matching parties the array is empty, not null.
                O.Items = new object[ZoL.Count + ZxL.Count];
                var i = 0;
                foreach (var z in ZoL) O.Items[i++] = z.ToXmlOsoby();
                foreach (var z in ZxL) O.Items[i++] = z.ToXmlOsoby();

                var BoL = new List<BeneficjentOsPrawna>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(BeneficjentOsPrawna))) BoL.Add((BeneficjentOsPrawna)z);
                var BxL = new List<BeneficjentOsFizyczna>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(BeneficjentOsFizyczna))) BxL.Add((BeneficjentOsFizyczna)z);
                var BsL = new List<BeneficjentDaneSkonsolidowane>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(BeneficjentDaneSkonsolidowane))) BsL.Add((BeneficjentDaneSkonsolidowane)z);

                O.Beneficjent = new TKartaTrTrZlecanaPrzezKlientaBeneficjent[BoL.Count + BxL.Count + BsL.Count];
                i = 0;
                foreach (var z in BoL) O.Beneficjent[i++] = z.ToXmlOU();
                foreach (var z in BxL) O.Beneficjent[i++] = z.ToXmlOU();
                // Consolidated beneficiaries use ToXmlO, while the person beneficiaries above use
                // ToXmlOU.
                foreach (var z in BsL) O.Beneficjent[i++] = z.ToXmlO();

                K.Item1 = O;
            }
            else
            {
                // In the non-client layout, orderers are ordered legal, natural, then
                // consolidated, each converted with its own method. Beneficiaries take only the
                // two Nie person types, legal first.
                var O = new TKartaTrTrZlecanaPrzezNieKlienta();
                var ZoL = new List<ZleceniodawcaOsPrawnaNie>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(ZleceniodawcaOsPrawnaNie))) ZoL.Add((ZleceniodawcaOsPrawnaNie)z);
                var ZxL = new List<ZleceniodawcaOsFizycznaNie>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(ZleceniodawcaOsFizycznaNie))) ZxL.Add((ZleceniodawcaOsFizycznaNie)z);
                var ZsL = new List<ZleceniodawcaDaneSkonsolidowane>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(ZleceniodawcaDaneSkonsolidowane))) ZsL.Add((ZleceniodawcaDaneSkonsolidowane)z);

                O.Zleceniodawca = new TKartaTrTrZlecanaPrzezNieKlientaZleceniodawca[ZoL.Count + ZxL.Count + ZsL.Count];
                var i = 0;
                foreach (var z in ZoL) O.Zleceniodawca[i++] = z.ToXmlZleceniodawcaDanePelne();
                foreach (var z in ZxL) O.Zleceniodawca[i++] = z.ToXmlZleceniodawcaDanePelne();
                foreach (var z in ZsL) O.Zleceniodawca[i++] = z.ToXmlZleceniodawca();

                var BoL = new List<BeneficjentOsPrawnaNie>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(BeneficjentOsPrawnaNie))) BoL.Add((BeneficjentOsPrawnaNie)z);
                var BxL = new List<BeneficjentOsFizycznaNie>();
                foreach (var z in Podmioty.FindAll(x => x.GetType() == typeof(BeneficjentOsFizycznaNie))) BxL.Add((BeneficjentOsFizycznaNie)z);

                O.Beneficjent = new TKartaTrTrZlecanaPrzezNieKlientaBeneficjent[BoL.Count + BxL.Count];
                i = 0;
                foreach (var z in BoL) O.Beneficjent[i++] = z.ToXmlBeneficjentDanePelne();
                foreach (var z in BxL) O.Beneficjent[i++] = z.ToXmlBeneficjentDanePelne();

                K.Item1 = O;
            }


            return K;
        }

        /// <summary>
        /// Copies back only the amount, the kind code and the title; every other field keeps its
        /// current value. A null card leaves the object unchanged.
        /// </summary>
        public void FromKartaTr(TKartaTr karta)
        {
            if (karta == null) return;

            Kwota = karta.KwotaTr;

            // The raw code from the card is resolved into a ValueDesc through the
            // GiiFDict.Transfer dictionary, with the lambda identifying the KodRodzaju property.
            KodRodzaju = GiiFDict.Transfer.FindValueDesc(() => KodRodzaju, karta.KodRodzajuTr);
            Tytul = karta.TytulTr;
        }

        /// <summary>
        /// Serialization in both directions goes through XmlUtils, so the XmlInclude list on
        /// PodmiotBase governs which parties survive a round trip.
        /// </summary>
        public static TrTransfer Deserialize(string xml) { return XmlUtils.Deserialize<TrTransfer>(xml); }
        public override string Serialize() { return XmlUtils.Serialize(this); }        
    }

    public class TrTraList : List<TrTransfer>
    {
        /// <summary>
        /// Returns true for an empty list. Otherwise it returns false if any stored transfer has an
        /// equal Identifikator under ordinal, case-sensitive string comparison. For example, adding
        /// "12;3" next to an existing "12;3" is refused.
        /// </summary>
        public bool CanAdd(TrTransfer t)
        {
            if (Count < 1) return true;
            return !Exists(x => x.Identifikator == t.Identifikator);
        }

        /// <summary>
        /// Converts each transfer with ToKartaTr, keeping the list order in the resulting array.
        /// </summary>
        public TKartaTr[] ToTrArray()
        {
            var r = new TKartaTr[Count];
            for (int i = 0; i < Count; i++) r[i] = this[i].ToKartaTr();
            return r;
        }
    }

    public class TrTraXml : XmlBase<TDokument>
    {
        /// <summary>
        /// The setter passes every value through RemNonNIPChars, so the stored and returned NIP is
        /// the filtered text, not the raw input.
        /// </summary>
        [Extensions.Disp(Name = "Numer NIP raportującej instytucji obowiązanej", Description = "NIP raportującej instytucji obowiązanej. Pole obowiązkowe, 10 cyfr.", Typ = "TNIP")]
        public string NipIO { get { return nipIo; } set { nipIo = TextTools.StringUtils.RemNonNIPChars(value); } }
        private string nipIo = "";

        public TrTraList Transakcje { get; set; } = new TrTraList();

        /// <summary>
        /// Sets the main transfer schema and registers each schema it depends on from embedded
        /// resources. Each OfflineXsd pairs a schema location with its resource text.
        /// </summary>
        public TrTraXml() : base() 
        {
            XsdSchema = Resources.transakcja_transfer;

            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/zewnetrzne/2008/05/09/", Xsd = Resources.CountryCode });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/instytucja/2009/11/16/", Xsd = Resources.instytucja });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/osoba/2009/11/16/", Xsd = Resources.osoba });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/adres/2009/11/09/", Xsd = Resources.adres });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/meta/2009/11/16/", Xsd = Resources.meta });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/struktura/2009/11/16/", Xsd = Resources.struktura });
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/10/10/giif/typy/", Xsd = Resources.typy });
        }

        /// <summary>
        /// Rebuilds the document header and content on each call, replacing OpisDokumentu and
        /// DaneDokumentu with new empty objects. It then fills TrescDokumentu as XML of kind "inny"
        /// with all current transactions, before the base class serializes the document.
        /// </summary>
        public override string Serialize()
        {
            document.nipIO = NipIO;

            document.OpisDokumentu = new OpisDokumentuTyp();

            document.DaneDokumentu = new DaneDokumentuTyp();

            document.TrescDokumentu = new T2Dokument();
            document.TrescDokumentu.kodowanie = kodowanieTyp.XML;
            document.TrescDokumentu.rodzajSpecified = true;
            document.TrescDokumentu.rodzaj = Classes.GiiF.Transfer.rodzajTyp.inny;
            document.TrescDokumentu.format = "text/xml";
            document.TrescDokumentu.Karta = Transakcje.ToTrArray();

            return base.Serialize();
        }
    }
}
