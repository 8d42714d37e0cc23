/*
 * Same wrapper as the other PCC-2 variant, but built on the 3_0E generated types, where P_A is an
 * array. Properties read and write fields of the base class's document, which must exist before
 * they are used. Municipality entries are kept in gminaList: Serialize turns them into a new P_A
 * array and sets fixed header and declaration values before base serialization, and Load rebuilds
 * the list from P_A after base parsing. Serialize changes document in place, so values read after
 * it reflect that normalisation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using FENLETEC.Classes.PCC2.N7V3_0E;
using TKodUS = FENLETEC.Classes.SD2.N6V1_2E.TKodUS;
using TKodKraju = FENLETEC.Classes.SD2.N6V1_2E.TKodKraju;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Properties;

namespace FENLETEC.Classes.eDeklaracje.PCC2.N7V3_0E
{
    public class ePCC2 : eDeklaracja<global::FENLETEC.Classes.PCC2.N7V3_0E.Deklaracja>, IeDeklaracjaPCC2, IeDeklaracjaSD2
    {
        static public DateTime DataOdS { get => new DateTime(2016, 01, 22); }
        public DateTime DataOd { get => DataOdS; }
        /// <summary>
        /// Never assigned in the constructor, so this get-only auto-property is always false.
        /// </summary>
        public bool Last { get; }
        #region Deklaracja
        public ePCC2() : base()
        {
            // Selects the v3_0E schema resource for the inherited XsdSchema.
            XsdSchema = Resources.PCC_2_7__v3_0E;
        }

        #region Abstract Methods
        /// <summary>
        /// Serialize casts gminaList entries to this GminaPodatek type, so new entries should come
        /// from here.
        /// </summary>
        public GminaPodatekBase NewGminaPodatek()
        {
            return new GminaPodatek();
        }
        #endregion

        public CelZlozeniaFormularza CelZlozenia
        {
            get
            {
                // Only 1 and 2 map to named purposes; any other stored number reads as
                // NieUstalono.
                switch (document.Naglowek.CelZlozenia.Value)
                {
                    case 1: return CelZlozeniaFormularza.ZlorzenieDeklaracji;
                    case 2: return CelZlozeniaFormularza.KorektaDeklaracji;
                    default: return CelZlozeniaFormularza.NieUstalono;
                }
            }
            set
            {
                // The enum is cast straight to sbyte, so round-tripping depends on its underlying
                // numbers being 1 and 2.
                this.document.Naglowek.CelZlozenia.Value = (sbyte)value;
            }
        }

        public string KodUS
        {
            get { return KodUSToStr(document.Naglowek.KodUrzedu); }
            set
            {
                // KodUrzedu is written only if KodUSToEnum succeeds. TKodUS is aliased from SD2's
                // generated namespace, so KodUrzedu uses that enum type.
                TKodUS kodUS = TKodUS.Item0202;
                if (KodUSToEnum(value, ref kodUS))
                    this.document.Naglowek.KodUrzedu = kodUS;
            }
        }

        public DateTime OkresOd
        {
            get { return document.Naglowek.OkresOd.Value; }
            set
            {
                document.Naglowek.OkresOd.Value = value;
            }
        }

        public DateTime OkresDo
        {
            get { return document.Naglowek.OkresDo.Value; }
            set { document.Naglowek.OkresDo.Value = value; }
        }


        public string Notariusz_NIP
        {
            get { return document.Podmiot1.OsobaFizyczna.NIP; }
            // Stored after StringUtils.RemNonNumberChars, so reading back may not return the exact
            // input.
            set { document.Podmiot1.OsobaFizyczna.NIP = StringUtils.RemNonNumberChars(value, false); }
        }

        public string Notariusz_Imie
        {
            get { return document.Podmiot1.OsobaFizyczna.ImiePierwsze; }
            set { document.Podmiot1.OsobaFizyczna.ImiePierwsze = value; }
        }
        public string Notariusz_Nazwisko
        {
            get { return document.Podmiot1.OsobaFizyczna.Nazwisko; }
            set { document.Podmiot1.OsobaFizyczna.Nazwisko = value; }
        }
        public DateTime Notariusz_DataUrodzenia
        {
            get { return document.Podmiot1.OsobaFizyczna.DataUrodzenia; }
            set { document.Podmiot1.OsobaFizyczna.DataUrodzenia = value; }
        }

        public string Notariusz_Adres_Ulica
        {
            get { return document.Podmiot1.AdresZamieszkania.Ulica; }
            set { document.Podmiot1.AdresZamieszkania.Ulica = value; }
        }

        public string Notariusz_Adres_NrLokalu
        {
            get { return document.Podmiot1.AdresZamieszkania.NrLokalu; }
            set { document.Podmiot1.AdresZamieszkania.NrLokalu = value; }
        }

        public string Notariusz_Adres_NrDomu
        {
            get { return document.Podmiot1.AdresZamieszkania.NrDomu; }
            set { document.Podmiot1.AdresZamieszkania.NrDomu = value; }
        }

        public string Notariusz_Adres_KodPocztowy
        {
            get { return document.Podmiot1.AdresZamieszkania.KodPocztowy; }
            set { document.Podmiot1.AdresZamieszkania.KodPocztowy = value; }
        }

        public string Notariusz_Adres_Miejscowosc
        {
            get { return document.Podmiot1.AdresZamieszkania.Miejscowosc; }
            set { document.Podmiot1.AdresZamieszkania.Miejscowosc = value; }
        }

        public string Notariusz_Adres_Poczta
        {
            get { return document.Podmiot1.AdresZamieszkania.Poczta; }
            set { document.Podmiot1.AdresZamieszkania.Poczta = value; }
        }

        public string Notariusz_Adres_Gmina
        {
            get { return document.Podmiot1.AdresZamieszkania.Gmina; }
            set { document.Podmiot1.AdresZamieszkania.Gmina = value; }
        }

        public string Notariusz_Adres_Powiat
        {
            get { return document.Podmiot1.AdresZamieszkania.Powiat; }
            set { document.Podmiot1.AdresZamieszkania.Powiat = value; }
        }

        public string Notariusz_Adres_Wojewodztwo
        {
            get { return document.Podmiot1.AdresZamieszkania.Wojewodztwo; }
            set { document.Podmiot1.AdresZamieszkania.Wojewodztwo = value; }
        }

        public string Notariusz_Adres_KodKraju
        {
            // Yields null if KodKraju holds a number with no named TKodKraju member.
            get { return Enum.GetName(typeof(TKodKraju), document.Podmiot1.AdresZamieszkania.KodKraju); }
            set
            {
                TKodKraju result;
                // Unparseable text is ignored and the old country code remains. Enum.TryParse
                // matches names case-sensitively and also takes numeric strings.
                if (Enum.TryParse(value, out result))
                    document.Podmiot1.AdresZamieszkania.KodKraju = result;
            }
        }

        /// <summary>
        /// P_20 to P_28 hold the office address fields in the order listed below.
        /// </summary>
        public string Kancelaria_Adres_Wojewodztwo
        {
            get { return document.PozycjeSzczegolowe.P_20; }
            set { document.PozycjeSzczegolowe.P_20 = value; }
        }

        public string Kancelaria_Adres_Powiat
        {
            get { return document.PozycjeSzczegolowe.P_21; }
            set { document.PozycjeSzczegolowe.P_21 = value; }
        }

        public string Kancelaria_Adres_Gmina
        {
            get { return document.PozycjeSzczegolowe.P_22; }
            set { document.PozycjeSzczegolowe.P_22 = value; }
        }

        public string Kancelaria_Adres_Ulica
        {
            get { return document.PozycjeSzczegolowe.P_23; }
            set { document.PozycjeSzczegolowe.P_23 = value; }
        }

        public string Kancelaria_Adres_NrDomu
        {
            get { return document.PozycjeSzczegolowe.P_24; }
            set { document.PozycjeSzczegolowe.P_24 = value; }
        }

        public string Kancelaria_Adres_NrLokalu
        {
            get { return document.PozycjeSzczegolowe.P_25; }
            set { document.PozycjeSzczegolowe.P_25 = value; }
        }

        public string Kancelaria_Adres_Miejscowosc
        {
            get { return document.PozycjeSzczegolowe.P_26; }
            set { document.PozycjeSzczegolowe.P_26 = value; }
        }

        public string Kancelaria_Adres_KodPocztowy
        {
            get { return document.PozycjeSzczegolowe.P_27; }
            set { document.PozycjeSzczegolowe.P_27 = value; }
        }

        public string Kancelaria_Adres_Poczta
        {
            get { return document.PozycjeSzczegolowe.P_28; }
            set { document.PozycjeSzczegolowe.P_28 = value; }
        }

        /// <summary>
        /// P_29 to P_32 are plain strings, so callers supply already formatted amounts.
        /// </summary>
        public string LacznaKwotaPodatku
        {
            get { return document.PozycjeSzczegolowe.P_29; }
            set { document.PozycjeSzczegolowe.P_29 = value; }
        }

        public string KwotaPodatkuSpolekKapitalowych
        {
            get { return document.PozycjeSzczegolowe.P_30; }
            set { document.PozycjeSzczegolowe.P_30 = value; }
        }

        public string KwotaPotraconegoWynagrodzenia
        {
            get { return document.PozycjeSzczegolowe.P_31; }
            set { document.PozycjeSzczegolowe.P_31 = value; }
        }

        public string KwotaDoWplaty
        {
            get { return document.PozycjeSzczegolowe.P_32; }
            set { document.PozycjeSzczegolowe.P_32 = value; }
        }
        #endregion
        #region Gminy

        /// <summary>
        /// Serialize converts this list into P_A; Load clears and refills it.
        /// </summary>
        private List<GminaPodatekBase> gminaList = new List<GminaPodatekBase>();
        public List<GminaPodatekBase> Gminy
        {
            get { return gminaList; }
            // The assigned list is stored by reference, and Load's Clear empties the caller's list
            // too.
            set { gminaList = value; }
        }
        #endregion
        #region Serialize       
        public override string Serialize()
        {
            // No more need for instances with 0 items
            document.PozycjeSzczegolowe.P_A = new PozycjeSzczegoloweP_A[0];

            // Always overwritten with 7 before output.
            document.Naglowek.WariantFormularza = 7;

            // W przypadku, kiedy na deklaracji zaznaczono „Oświadczam (-y) o zastosowaniu zasad odpowiedzialności karnoskarbowej za złożenie fałszywego oświadczenia”
            document.Oswiadczenie = (decimal)1;

            // Empty strings in these four optional fields become null so the serializer omits the
            // elements. document keeps the nulls afterwards.
            if (document.Podmiot1.AdresZamieszkania.Ulica == "")
                document.Podmiot1.AdresZamieszkania.Ulica = null;
            if (document.Podmiot1.AdresZamieszkania.NrLokalu == "")
                document.Podmiot1.AdresZamieszkania.NrLokalu = null;
            if (document.PozycjeSzczegolowe.P_23 == "")
                document.PozycjeSzczegolowe.P_23 = null;
            if (document.PozycjeSzczegolowe.P_25 == "")
                document.PozycjeSzczegolowe.P_25 = null;

            // The array is sized exactly to gminaList and filled by index, so the entry order is
            // preserved.
            document.PozycjeSzczegolowe.P_A = new PozycjeSzczegoloweP_A[gminaList.Count];
            for (int i = 0; i < gminaList.Count; i++)
                document.PozycjeSzczegolowe.P_A[i] = (gminaList[i] as GminaPodatek).eDekObject();

            // Attachments are always removed before the base class writes the XML.
            document.Zalaczniki = null;

            return base.Serialize();
        }

        public string ToXmlString()
        {
            // Resets ValidationErr so the caller sees only what this run produces; Serialize does
            // not clear it.
            ValidationErr = "";
            return Serialize();
        }
        #endregion
        #region Load
        public override bool Load(string xmlString)
        {
            // gminaList is emptied even when the base parse reports failure, and that result is
            // passed back to the caller.
            bool retVal = base.Load(xmlString);
            this.gminaList.Clear();
            // The list is rebuilt only when P_A exists and has elements; each element becomes a
            // new GminaPodatek in array order.
            if ((document != null) && (document.PozycjeSzczegolowe != null) && (document.PozycjeSzczegolowe.P_A != null) && (document.PozycjeSzczegolowe.P_A.Count<PozycjeSzczegoloweP_A>() > 0))
            {
                foreach (PozycjeSzczegoloweP_A p in document?.PozycjeSzczegolowe?.P_A)
                {
                    GminaPodatek gminaPodatek = new GminaPodatek();
                    gminaPodatek.Load(p);
                    this.gminaList.Add(gminaPodatek);
                }
            }
            return retVal;
        }
        #endregion
        #region Other Methods
        public string GetXMLFileName()
        {
            // Any purpose other than a correction passes true, including NieUstalono; header form
            // code and schema version complete the arguments.
            return GetXMLFileName(OkresOd, CelZlozenia != CelZlozeniaFormularza.KorektaDeklaracji,
                document.Naglowek.KodFormularza.kodSystemowy, document.Naglowek.KodFormularza.wersjaSchemy,
                Notariusz_Imie, Notariusz_Nazwisko);
        }
        #endregion
    }
}
