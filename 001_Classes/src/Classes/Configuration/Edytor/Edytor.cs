/*
 * Holds the editor's settings and rebuilds them from XML. Each setting is a private field behind a
 * property whose Configuration attribute gives a key, says whether it is a single element or a
 * nested group, and gives its value kind. The Edytor constructor sets every default.
 * ReadConfiguration starts from a fresh Edytor, hands the two named groups to their own readers,
 * and passes every other node to the inherited SetParameter. KeyBindings keeps a list of
 * command-to-key pairs: it rebuilds the list from a template copy when reading, and writes one
 * element per pair.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.Attributes;
using System.Xml;
using System.Windows.Forms;
using System.Security.Cryptography;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.Configuration.Repertorium;

namespace FENLETEC.Classes.Configuration.Edytor
{
    /// <summary>
    /// Settings object for the editor; apart from ToString and ReadConfiguration its members are
    /// plain get/set wrappers whose meaning for storage comes from the attribute on each property.
    /// </summary>
    public sealed class Edytor : ConfigurationBase
    {
        private string ip;
        /// <summary>
        /// Key IP, stored as character data; the constructor defaults it to the loopback address.
        /// </summary>
        [Configuration("IP", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string Ip
        {
            get { return ip; }
            set { ip = value; }
        }

        private string baza;
        [Configuration("BAZA", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string Baza
        {
            get { return baza; }
            set { baza = value; }
        }

        private bool autoLogin;
        [Configuration("AUTOLOGIN", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool AutoLogin
        {
            get { return autoLogin; }
            set { autoLogin = value; }
        }

        private int port;
        /// <summary>
        /// Key PORT, numeric; the constructor default is 3307.
        /// </summary>
        [Configuration("PORT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        private string user;
        [Configuration("USER", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string User
        {
            get { return user; }
            set { user = value; }
        }


        private string haslo;
        /// <summary>
        /// The only property in this class marked CharacterEncrypted rather than Character; the
        /// constructor default is an empty string.
        /// </summary>
        [Configuration("HASLO", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.CharacterEncrypted)]
        public string Haslo
        {
            get { return haslo; }
            set { haslo = value; }
        }
       
        private int paraligin;
        /// <summary>
        /// The attribute key PARALIGN is spelled differently from the property and field names, so
        /// searching by property name will not find it in stored data.
        /// </summary>
        [Configuration("PARALIGN", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public int Paraligin
        {
            get { return paraligin; }
            set { paraligin = value; }
        }

        private int stringaligin;
        [Configuration("STRALIGN", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public int StringAligin
        {
            get { return stringaligin; }
            set { stringaligin = value; }
        }

        private bool surnamebf;
        [Configuration("SURNAMEBF", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool SurnameBf
        {
            get { return surnamebf; }
            set { surnamebf = value; }
        }

        private bool kropkiWTys;
        [Configuration("KROPKIWTYS", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool KropkiWTys
        {
            get { return kropkiWTys; }
            set { kropkiWTys = value; }
        }

        private bool addcurr;
        [Configuration("ADDCURR", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool AddCurr
        {
            get { return addcurr; }
            set { addcurr = value; }
        }


        private bool descbelow;
        [Configuration("DESCBELOW", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool DescBelow
        {
            get { return descbelow; }
            set { descbelow = value; }
        }

        private bool dateafter;
        [Configuration("DATEAFTER", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool DateAfter
        {
            get { return dateafter; }
            set { dateafter = value; }
        }

        private string dateSeparator;
        /// <summary>
        /// Key DATESEPARATOR, character data; the constructor default is "-".
        /// </summary>
        [Configuration("DATESEPARATOR", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string DateSeparator
        {
            get { return dateSeparator; }
            set { dateSeparator = value; }
        }

        private bool delPartText;
        [Configuration("DELPARTEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool DelPartText
        {
            get { return delPartText; }
            set { delPartText = value; }
        }
        private bool delosText;
        [Configuration("DELOSTEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool DelosText
        {
            get { return delosText; }
            set { delosText = value; }
        }



        private bool linePerson;
        [Configuration("LINEPERSON", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool LinePerson
        {
            get { return linePerson; }
            set { linePerson = value; }
        }

        private bool numberAfter;
        [Configuration("NUMBERAFTER", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool NumberAfter
        {
            get { return numberAfter; }
            set { numberAfter = value; }
        }
        

        private bool spacjeWZakladkach;
        [Configuration("SPACJEWZAKLADKACH", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool SpacjeWZakladkach
        {
            get { return spacjeWZakladkach; }
            set { spacjeWZakladkach = value; }
        }

        private long idDefaultNot;
        /// <summary>
        /// Uses LongNumeric to match the long field, unlike the int settings that use Numeric; the
        /// constructor default is -1.
        /// </summary>
        [Configuration("IDDEFAULTNOT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.LongNumeric)]
        public long IdDefaultNot
        {
            get { return idDefaultNot; }
            set { idDefaultNot = value; }
        }

        private bool zaznaczajGrupyOplat;
        [Configuration("ZAZNACZAJGRUPYOPLAT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool ZaznaczajGrupyOplat
        {
            get { return zaznaczajGrupyOplat; }
            set { zaznaczajGrupyOplat = value; }
        }

        private bool zaznaczarRodzajeOplat;
        [Configuration("ZAZNACZAJRODZAJEOPLAT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool ZaznaczarRodzajeOplat
        {
            get { return zaznaczarRodzajeOplat; }
            set { zaznaczarRodzajeOplat = value; }
        }

        private bool zaznaczajOplatyKolorami;
        [Configuration("ZAZNACZAJOPLATYKOLORAMI", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool ZaznaczajOplatyKolorami
        {
            get { return zaznaczajOplatyKolorami; }
            set { zaznaczajOplatyKolorami = value; }
        }

        private bool czyscSymbole;
        [Configuration("CZYSCSYMBOLE", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool CzyscSymbole
        {
            get { return czyscSymbole; }
            set { czyscSymbole = value; }
        }

        private bool kolParagrafowWgWstawiania;
        [Configuration("KOLPARAGRAFOWWGWSTAWIANIA", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool KolParagrafowWgWstawiania
        {
            get { return kolParagrafowWgWstawiania; }
            set { kolParagrafowWgWstawiania = value; }
        }

        private bool kolOplatWgWstawiania;
        [Configuration("KOLOPLATWGWSTAWIANIA", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool KolOplatWgWstawiania
        {
            get { return kolOplatWgWstawiania; }
            set { kolOplatWgWstawiania = value; }
        }

        private bool kolOsobWgWstawiania;
        [Configuration("KOLOSOBWGWSTAWIANIA", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool KolOsobWgWstawiania
        {
            get { return kolOsobWgWstawiania; }
            set { kolOsobWgWstawiania = value; }
        }


        private int idStawkiPodatku;
        /// <summary>
        /// This key and StawkaPodatkuVat are mixed case while the other element keys here are upper
        /// case; the constructor default is 6.
        /// </summary>
        [Configuration("IdStawkiPodatku", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Numeric)]
        public int IdStawkiPodatku
        {
            get { return idStawkiPodatku; }
            set { idStawkiPodatku = value; }
        }

        private double stawkaPodatkuVat;
        /// <summary>
        /// A double tagged as Currency; the default is 22.0. The default vatText also spells out a
        /// rate of 22 % as literal text, so changing this value does not change that text.
        /// </summary>
        [Configuration("StawkaPodatkuVat", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Currency)]
        public double StawkaPodatkuVat
        {
            get { return stawkaPodatkuVat; }
            set { stawkaPodatkuVat = value; }
        }

        private bool tytolWKrTresciCzynn;
        [Configuration("TYTOLWKRTRESCICZYNNOSCI", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool TytolWKrTresciCzynn
        {
            get { return tytolWKrTresciCzynn; }
            set { tytolWKrTresciCzynn = value; }
        }

        private bool pokazEtykietyIkon;
        [Configuration("POKAZETYKIETYIKON", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool PokazEtykietyIkon
        {
            get { return pokazEtykietyIkon; }
            set { pokazEtykietyIkon = value; }
        }

   

        /// <summary>
        /// The *_TEXT settings are free-form description strings. The constructor fills them with
        /// long default wordings.
        /// </summary>
        private string notarialnaText;
        [Configuration("NOTARIALNA_TEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string NotarialnaText
        {
            get { return notarialnaText; }
            set { notarialnaText = value; }
        }

        private string vatText;
        [Configuration("VAT_TEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string VatText
        {
            get { return vatText; }
            set { vatText = value; }
        }

        private string sdText;
        [Configuration("SD_TEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string SdText
        {
            get { return sdText; }
            set { sdText = value; }
        }

        private string pccText;
        [Configuration("PCC_TEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string PccText
        {
            get { return pccText; }
            set { pccText = value; }
        }

        private string sadowaText;
        [Configuration("SADOWA_TEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string SadowaText
        {
            get { return sadowaText; }
            set { sadowaText = value; }
        }

        private string skarbowaText;
        [Configuration("SKARBOWA_TEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string SkarbowaText
        {
            get { return skarbowaText; }
            set { skarbowaText = value; }
        }

        private string zakwText;
        [Configuration("ZAKW_TEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string ZakwText
        {
            get { return zakwText; }
            set { zakwText = value; }
        }
        private string zarsText;
        [Configuration("ZARS_TEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string ZarsText
        {
            get { return zarsText; }
            set { zarsText = value; }
        }

        private string sumaText;
        [Configuration("SUMA_TEXT", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string SumaText
        {
            get { return sumaText; }
            set { sumaText = value; }
        }



        /// <summary>
        /// The P-prefixed style settings are stored as Character, not Numeric, even though every
        /// constructor default is the string "-1".
        /// </summary>
        private string pNotarialnaStyl;
        [Configuration("PNOTARIALNA_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string PNotarialnaStyl
        {
            get { return pNotarialnaStyl; }
            set { pNotarialnaStyl = value; }
        }

        private string pVatStyl;
        [Configuration("PVAT_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string PVatStyl
        {
            get { return pVatStyl; }
            set { pVatStyl = value; }
        }

        private string psdStyl;
        [Configuration("PSD_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string PsdStyl
        {
            get { return psdStyl; }
            set { psdStyl = value; }
        }

        private string pPccStyl;
        [Configuration("PPCC_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string PPccStyl
        {
            get { return pPccStyl; }
            set { pPccStyl = value; }
        }

        private string pSadowaStyl;
        [Configuration("PSADOWA_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string PSadowaStyl
        {
            get { return pSadowaStyl; }
            set { pSadowaStyl = value; }
        }

        private string pSkarbowaStyl;
        [Configuration("PSKARBOWA_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string PSkarbowaStyl
        {
            get { return pSkarbowaStyl; }
            set { pSkarbowaStyl = value; }
        }

        private string pZakeStyl;
        /// <summary>
        /// The key is PZAKW_STYL while the property is PZakeStyl; the matching K-prefixed setting
        /// below is KZaKwStyl.
        /// </summary>
        [Configuration("PZAKW_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string PZakeStyl
        {
            get { return pZakeStyl; }
            set { pZakeStyl = value; }
        }

        /// <summary>
        /// The K-prefixed style settings mirror the P-prefixed ones above, one for each description
        /// text; all default to "-1".
        /// </summary>
        private string kNotarialnaStyl;
        [Configuration("KNOTARIALNA_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string KNotarialnaStyl
        {
            get { return kNotarialnaStyl; }
            set { kNotarialnaStyl = value; }
        }

        private string kVatStyl;
        [Configuration("KVAT_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string KVatStyl
        {
            get { return kVatStyl; }
            set { kVatStyl = value; }
        }

        private string kSdStyl;
        [Configuration("KSD_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string KSdStyl
        {
            get { return kSdStyl; }
            set { kSdStyl = value; }
        }

        private string kPccStyl;
        [Configuration("KPCC_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string KPccStyl
        {
            get { return kPccStyl; }
            set { kPccStyl = value; }
        }

        private string kSadowaStyl;
        [Configuration("KSADOWA_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string KSadowaStyl
        {
            get { return kSadowaStyl; }
            set { kSadowaStyl = value; }
        }

        private string kSkarbowaStyl;
        [Configuration("KSKARBOWA_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string KSkarbowaStyl
        {
            get { return kSkarbowaStyl; }
            set { kSkarbowaStyl = value; }
        }

        private string kZaKwStyl;
        [Configuration("KZAKW_STYL", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string KZaKwStyl
        {
            get { return kZaKwStyl; }
            set { kZaKwStyl = value; }
        }

        /// <summary>
        /// An auto-property, unlike the others, but tagged the same way; the constructor sets it to
        /// an empty string.
        /// </summary>
        [Configuration("OLDAKTIMPORTFFOLDER", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Character)]
        public string OldAktImportFolder { get; set; }


        private KeyBindings keyBinds;
        /// <summary>
        /// A Group entry with ElementType None, so it holds a nested configuration object rather
        /// than a single value. ReadConfiguration does not single out this key by name.
        /// </summary>
        [Configuration("KEYBINDINGS", ConfigurationAttribute.ConfigurationType.Group, ConfigurationAttribute.ElementType.None)]
        public KeyBindings KeyBinds
        {
            get { return keyBinds; }
            set { keyBinds = value; }
        }

        private WstawPlikBT wstawTextZPliku;
        /// <summary>
        /// Group key WstawTextZPliku; ReadConfiguration compares element names against this same
        /// literal, so the two strings must stay identical.
        /// </summary>
        [Configuration("WstawTextZPliku", ConfigurationAttribute.ConfigurationType.Group, ConfigurationAttribute.ElementType.None)]
        public WstawPlikBT WstawTextZPliku
        {
            get { return wstawTextZPliku; }
            set { wstawTextZPliku = value; }
        }

        private OpisParserEKW autoParserEKW;
        /// <summary>
        /// The property AutoOpisEKW wraps the field autoParserEKW; its group key AutoOpisEKW is
        /// also matched by a literal in ReadConfiguration.
        /// </summary>
        [Configuration("AutoOpisEKW", ConfigurationAttribute.ConfigurationType.Group, ConfigurationAttribute.ElementType.None)]
        public OpisParserEKW AutoOpisEKW 
        {
            get { return autoParserEKW; }
            set { autoParserEKW = value; }
        }

        private bool eKWCzytajSiedzibeZDkumentu;
        [Configuration("EKWCzytajSiedzibeZDkumentu", ConfigurationAttribute.ConfigurationType.Element, ConfigurationAttribute.ElementType.Boolean)]
        public bool EKWCzytajSiedzibeZDkumentu
        {
            get { return eKWCzytajSiedzibeZDkumentu; }
            set { eKWCzytajSiedzibeZDkumentu = value; }
        }

        /// <summary>
        /// Sets every field, including the three nested objects. These values are what a read
        /// configuration falls back to: ReadConfiguration builds a new Edytor and overwrites only
        /// the settings the XML supplies.
        /// </summary>
        public Edytor()
        {
            this.ip = "127.0.0.1";
            this.baza = "fenletec";
            this.autoLogin = true;
            this.port = 3307;
            this.user = "";
            this.haslo = "";
            this.paraligin = 1;
            this.stringaligin = 1;
            this.surnamebf = false;
            this.kropkiWTys = false;
            this.addcurr = true;
            this.descbelow = true;
            this.dateafter = false;
            this.dateSeparator = "-";
            this.delPartText = false;
            this.delosText = false;
            this.linePerson = false;
            this.numberAfter = false;
            this.spacjeWZakladkach = true;
            this.idDefaultNot = -1;
            this.zaznaczajGrupyOplat = false;
            this.zaznaczarRodzajeOplat = false;
            this.zaznaczajOplatyKolorami = false;
            this.czyscSymbole = false;
            this.kolParagrafowWgWstawiania = false;
            this.kolOplatWgWstawiania = false;
            this.kolOsobWgWstawiania = false;
            this.tytolWKrTresciCzynn = true;
            this.pokazEtykietyIkon = true;

            this.idStawkiPodatku = 6;
            this.stawkaPodatkuVat = 22.0;

            //Opisy na wypisach
            this.notarialnaText = "Za dokonanie czynności notarialnych na podstawie § 9 pkt 2 i § 12 rozporządzenia Ministra Sprawiedliwości z dnia 9.04.1991 r. w sprawie taksy notarialnej (Dz. U. nr 33, poz. 146 z późn. zm.) pobrano od aktu:";
            this.vatText = "Tytułem podatku VAT na podstawie  art. 18 ust. 1 ustawy z dnia 08.01.1993 r o podatku od towarów i usług oraz podatku akcyzowym  -  pobrano według stawki 22 %:";

            this.sdText = "podatku od darowizny nie pobrano (I grupa podatkowa) art. 16 Ustawy o podatku od spadków i darowizn (Dz.U. Nr 45 z 1983r., poz. 207 z póź.zm.)";
            this.pccText = "Tytułem podatku od czynności cywilnoprawnych - na podstawie art. 7. ust. 1 pkt. 8 ustawy z dnia  09.09.2000 r. o podatku od czynności cywilnoprawnych ( Dz. U.  nr 86. poz. 959) - pobrano:";
            this.sadowaText = "Oplata sądowa";
            // This default contains embedded \r\n line breaks, so the stored text spans several
            // lines.
            this.skarbowaText = "na oryginale\r\n opłaty skarbowej nie pobrano załącznik do Ustawy o opłacie skarbowej z dnia 9 września 2000 roku (teks jednolity Dz. U. Nr 253 z 2004 roku poz. 2532\r\nna wypisach\r\nOpłaty    skarbowej    w    kwocie ...........................    zł  (art. 1 pkt.  1  ppkt.2 Ustawy o opłacie skarbowej z dnia 9 września 2000 roku - teks jednolity Dz. U. Nr 253 z 2004 roku poz. 2532) ";
            this.zakwText = "opłata za księgi.";
            this.zarsText = "Za wpis do Rejestru Spadkowego na podstawie art. 95i § 3 ustawy z dnia 14 lutego 1991 r. - Prawo o notariacie (Dz.U. z 2014 r., poz. 164 ze zm.) w wysokości określonej w § 1 rozporządzenia Ministra Sprawiedliwości z dnia 07 września 2016 r. w sprawie sposobu uiszczania i wysokości opłat za wpisy dokonywane w Rejestrze Spadkowym przez notariusza albo sąd (Dz. U. 2016, poz. 1420).";
            this.sumaText = "W sumie pobrano:";

            this.pNotarialnaStyl = "-1";
            this.pVatStyl = "-1";
            this.psdStyl = "-1";
            this.pPccStyl = "-1";
            this.pSadowaStyl = "-1";
            this.pSkarbowaStyl = "-1";
            this.pZakeStyl = "-1";

            this.kNotarialnaStyl = "-1";
            this.kVatStyl = "-1";
            this.kSdStyl = "-1";
            this.kPccStyl = "-1";
            this.kSadowaStyl = "-1";
            this.kSkarbowaStyl = "-1";
            this.kZaKwStyl = "-1";

            this.OldAktImportFolder = "";

            // The nested objects are created here, so they are non-null after construction.
            // ReadConfiguration depends on this when it calls ReadConfiguration on the
            // carried-over group instances.
            this.keyBinds = new KeyBindings();

            this.wstawTextZPliku = new WstawPlikBT();

            this.autoParserEKW = new OpisParserEKW();
            this.eKWCzytajSiedzibeZDkumentu = false;
        }

        /// <summary>
        /// Returns a fixed header followed by a newline and includes none of the setting values.
        /// </summary>
        public override string ToString()
        {
            return "Konfiguracja edytora: \n";
        }

        /// <summary>
        /// Builds a new Edytor from the reader, which is positioned inside this object's element.
        /// The result starts from constructor defaults plus this instance's three nested objects,
        /// and the XML then overrides them. This instance's own fields are not assigned.
        /// </summary>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            Edytor NewEdytor = new Edytor();

            // The same KeyBindings object is shared by reference, not copied, so the old and new
            // Edytor see the same bindings unless SetParameter replaces them.
            NewEdytor.keyBinds = this.keyBinds;

            // The current nested objects are held as templates: if their element appears, their
            // ReadConfiguration result replaces the shared reference; if it is absent, the new
            // Edytor keeps using the same object as this one.
            WstawPlikBT tempWst = this.wstawTextZPliku;
            NewEdytor.wstawTextZPliku = this.wstawTextZPliku;

            OpisParserEKW opisParserEWKTemp = this.autoParserEKW;
            NewEdytor.autoParserEKW = this.autoParserEKW;

            // Each pass reads one node; the loop relies on SetParameter and the nested readers
            // consuming a whole child element through its closing tag.
            while (reader.Read())
            {
               
                // The first closing tag met here is taken as the end of this object's element,
                // which holds only if every child was fully consumed above.
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // The name comparison uses == and is case-sensitive, so "wstawtextzpliku" would
                // not match and would go to SetParameter instead.
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "WstawTextZPliku")
                {
                    NewEdytor.wstawTextZPliku = (WstawPlikBT)tempWst.ReadConfiguration(reader);
                }
                else if (reader.NodeType == XmlNodeType.Element && reader.Name == "AutoOpisEKW")
                {
                    // The returned ConfigurationBase is cast to OpisParserEKW, which throws
                    // InvalidCastException if the nested reader returns another type.
                    NewEdytor.autoParserEKW = (OpisParserEKW)opisParserEWKTemp.ReadConfiguration(reader);
                }
                else
                {
                    // Every other node goes here with the new instance as the target, including
                    // non-element nodes such as whitespace, whose Name is an empty string.
                    SetParameter(reader.Name, reader, NewEdytor);
                }
               
            }

            // Settings missing from the XML keep their constructor defaults in the returned
            // object.
            return NewEdytor;
        }

    }

    /// <summary>
    /// Bindowane software'ow na klawisze dla wszystkich systemow
    /// </summary>
    public sealed class KeyBindings : ConfigurationBase
    {
        /// <summary>
        /// The capacity of 30 is only the initial size of the list, not a limit; entries are public
        /// and can be added by any caller.
        /// </summary>
        public List<KeyAndCommand> Bindings = new List<KeyAndCommand>(30);


        /// <summary>
        /// Leaves the list empty. ReadConfiguration only updates commands already present, so an
        /// instance with no entries reads back with no bindings.
        /// </summary>
        public KeyBindings()
        {
        }

        /// <summary>
        /// Uses this instance as a template: it copies every entry, then overwrites keys from the
        /// XML. XML elements naming a command not in the template are ignored, so reading never
        /// adds commands.
        /// </summary>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            KeyBindings NewKeyBinds = new KeyBindings();
            // Each entry is re-created instead of reused, so setting Key on the copy leaves the
            // template unchanged. For example, a template pair Save/Ctrl+S read against
            // <Save>F2</Save> yields a copy with key F2, while the template keeps Ctrl+S.
            foreach (KeyAndCommand k in this.Bindings)
            {
                // The three-argument constructor carries FriendlyName across; this is the only way
                // it survives a round trip, because WriteConfiguration does not write it.
                NewKeyBinds.Bindings.Add(new KeyAndCommand(k.VBCommand, k.Key, k.FriendlyName));
            }

            while (reader.Read())
            {
                // A closing tag ends the read, just as in Edytor.ReadConfiguration.
                if (reader.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }

                // Linear search of the list for each node; only the first entry with a matching
                // command is updated.
                for (int i = 0; i < NewKeyBinds.Bindings.Count; ++i)
                {
                    // Matches on LocalName, so a namespace prefix on the element is ignored.
                    // Non-element nodes with an empty LocalName would match an entry whose command
                    // is an empty string.
                    if (NewKeyBinds.Bindings[i].VBCommand == reader.LocalName)
                    {
                        // ReadElementString returns the element's text and moves the reader past
                        // its closing tag. If the same command appears twice, the later value
                        // wins.
                        NewKeyBinds.Bindings[i].Key = reader.ReadElementString();
                        break;
                    }
                }
            }
            return NewKeyBinds;
        }

        /// <summary>
        /// Writes each binding as an element named by its command, with the key as its text. The
        /// element order follows the list, and FriendlyName is not written.
        /// </summary>
        public override void WriteConfiguration(XmlTextWriter writer)
        {
            foreach (KeyAndCommand i in Bindings)
            {
                // The command string becomes the element name, so ReadConfiguration can match it
                // back by LocalName.
                writer.WriteElementString(i.VBCommand, i.Key);
            }
        }

    }

    /// <summary>
    /// Pairs a command name with its assigned key and an optional display name; all three are
    /// public mutable fields that default to empty strings.
    /// </summary>
    public class KeyAndCommand
    {
        public string VBCommand = "";
        public string Key = "";
        public string FriendlyName = "";


        /// <summary>
        /// Leaves FriendlyName as an empty string.
        /// </summary>
        public KeyAndCommand(string command, string key)
        {
            this.VBCommand = command;
            this.Key = key;
        }
        public KeyAndCommand(string command, string key, string name)
        {
            this.VBCommand = command;
            this.Key = key;
            this.FriendlyName = name;
        }
    }
}
