using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.GiiF.Notarialna;
using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.GiiF.TrNotarialna
{
    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna1")]
    [Disp(Name = "Transakcja notarialna - Wspólny formularz transkacji notarialnej do Szefa KAS i GIIF", Group = "#Title")]
    public class TrNotarialna : FENLETEC.Classes.GiiF.Transakcja.TransakcjaBase 
    {
        public override Classes.XPO.Database.RodzajKartyTransakcji Rodzaj
        {
            get { return Classes.XPO.Database.RodzajKartyTransakcji.Notarialna1; }
        }

        [Disp(Name = "Identyfikator", Group = "#Header", Description = "Niepowtarzalny identyfikator transakcji w ewidencji instytucji obowiązanej składający się z numeru repertorium, pod którym został zapisany oryginał aktu notarialnego oraz numeru czynności notarialnej \"Numer reperrotium; Numer czynności\")", Typ = "TIdentyfikatorTr", Editable = false)]
        public string Identifikator
        {
            // Joins the two parts with one space, e.g. "A-12" and "42/1" give "A-12 42/1". The
            // property is read-only, so XmlSerializer does not write it, and it is recomputed
            // after deserialization; TrNotList.CanAdd compares this value.
            get { return NumerRepertorium + " " + NumerCzynnosci; }
        }

        [Disp(Name = "Numer RapA", Group = "Transakcja", Description = "Numer repertorium\r\n Xml IdentyfikatorTr > NumerRepertorium", Typ = "TIdentyfikatorTr.NumerRepertorium", Editable = true)]
        public string NumerRepertorium { get; set; } = "";

        [Disp(Name = "Numer czynności", Group = "Transakcja", Description = "Niepowatarzalny numer czynności \r\n Xml IdentyfikatorTr > NumerCzynnosci", Typ = "TIdentyfikatorTr.NumerCzynnosci", Editable = true)]
        public string NumerCzynnosci { get; set; } = "1";

        [Disp(Name = "Rok repertorium", Group = "Transakcja", Description = "Rok repertorium minimum 1900, maksymalnie 2099; wymagane podanie dokładnie 4 cyfr", Typ = "TRok", Editable = true)]
        public Int32 RokRepertorium { get; set; } = DateTime.Now.Year;

        [Disp(Name = "Plik dokumentu", Group = "Transakcja", Description = "Pkik edytowalny (rtf, odt, doc, docx)", Typ = "TTransakcjaTr.TrescDokumentu", Editable = false, Required = false)]
        public byte[] TrescDokumentuBase634inary { get; set; } = new byte[0];

        [Disp(Name = "Nazwa plik dokumentu", Group = "Transakcja", Description = "Pkik edytowalny (rtf, odt, doc, docx)", Typ = "", Editable = false, Required = false)]
        public string TrescDokumentuNazwaPliku { get; set; } = "";

        /// <summary>
        /// DataDokumentu and Data share the single backing field data, so setting either one
        /// changes both; FromKartaTr assigns DataDokumentu and then Data, so the card's DataTr is
        /// the value kept.
        /// </summary>
        [Disp(Name = "Sata sporządzenia aktu notarialnego", Group = "Transakcja", Description = "Data przeprowadzenia czynności", Typ = "TDataUrodzenia", Editable = true)]
        public DateTime DataDokumentu { get { return data; } set { data = value; } }

        [Disp(Name = "Data i godzina czynności", Group = "Transakcja", Description = "Data i godzina przeprowadzenia czynności, jeśli IO nie posiada informacji o godzinie wpłaty/wypłaty należy zostawić 00:00:00", Typ = "TDataUrodzenia", Editable = true)]
        public DateTime Data { get { return data; } set { data = value; } }
        DateTime data = DateTime.Now;

        [Disp(Name = "Wartości przedmiotu czynności", Group = "Transakcja", Description = "Oznaczenie wartości przedmiotu czynności (kwota w walucie transakcji).", Typ = "TKwotaTr", Editable = true)]
        public decimal Kwota { get { return kwota; } set { kwota = value; } }
        decimal kwota = 0.0M;

        [Disp(Name = "Kod waluty", Group = "Transakcja", Description = "Kod waluty, w której oznaczono wartość przedmiotu czynności (trzyliterowe kody ISO).", Typ = "TKodWalutyTr", Editable = true)]
        public ValueDesc<string> Jednostka { get { return jednostka; } set { jednostka = value; } }
        ValueDesc<string> jednostka = new ValueDesc<string>();

        [Disp(Name = "Kod rodzaju transakcji", Group = "Transakcja", Description = "Kod rodzaju transakcji (stala wartość 07)", Typ = "TKodRodzTr", Editable = false)]
        public string KodRodzaju { get { return kodRodzaju; } }
        string kodRodzaju = "07";
        /// <summary>
        /// "17" reads as 1, "27" as 2 and anything else as 0; assigning 2 stores "27", 1 stores
        /// "17" and any other index, such as -1 or 5, stores "07". Since kodRodzaju is a private
        /// field, XmlSerializer carries the code only through this property, so a code outside
        /// those three values comes back as "07".
        /// </summary>
        public int KodRodzajuRadioIndex { get { return kodRodzaju == "17" ? 1 : kodRodzaju == "27" ? 2 : 0; } set { kodRodzaju = value == 2 ? "27" : value == 1 ? "17" : "07"; } }

        [Disp(Name = "Tytuł transakcji", Group = "Transakcja", Description = "Tytuł transakcji (rodzaj czynności notarialnej).", Typ = "TTytulTr", Editable = true)]
        public ValueDesc<string> Tytul { get { return tytul; } set { tytul = value; } }
        ValueDesc<string> tytul = new ValueDesc<string>();

        [Disp(Name = "Dyspozycja", Group = "Transakcja", Description = "Sposób wydania dyspozycji lub zlecenia przeprowadzenia transakcji (czynności notarialnej).", Typ = "TSposobWydaniaDyspTr", Editable = true, Required = true)]
        public ValueDesc<string> Dyspozycja { get { return dyspozycja; } set { dyspozycja = value; } }
        ValueDesc<string> dyspozycja = new ValueDesc<string>();

        [Disp(Name = "Uwagi", Group = "Uwagi", Description = "Pole tekstowe zawierające dodatkowe informacje.", Typ = "TUwagi", Editable = true, Required = false)]
        public string Uwagi { get { return uwagi; } set { uwagi = value; } }
        string uwagi = "";

        [Disp(Name = "Korekta", Group = "#Header", Description = "Korekta.", Editable = false)]
        public bool Korekta { get { return korekta; } set { korekta = value; } }
        bool korekta = false;

        [Disp(Name = "Data korekty", Group = "Transakcja", Description = "Data korekty.")]
        public DateTime DataKorekty { get { return dataKorekty; } set { dataKorekty = value; } }
        DateTime dataKorekty = DateTime.MinValue;

        [Disp(Name = "Dla giif", Group = "Transakcja", Description = "Dla giif.")]
        public bool DlaGiif { get; set; }

        /// <summary>
        /// True reads as index 0 and false as 1; assigning 0 or less, including -1, sets DlaGiif
        /// true, and any value above 0 sets it false.
        /// </summary>
        public int DlaGiifRadioIndex { get { return DlaGiif ? 0 : 1; } set { DlaGiif = value <= 0; } }

        [Disp(Name = "Czy odpłatna", Group = "Transakcja", Description = "Czy odpłatna.")]
        public bool CzyOdplatna { get; set; }

        public List<Przedmiot> Przedmioty { get; set; } = new List<Przedmiot>();

        public TrNotarialna()
        {
            // Defaults the currency to the PLN entry of the notarial dictionary; FromKartaTr keeps
            // this entry when a card carries no currency code.
            Jednostka = GiiFDict.Notarialny.FindValueDesc(() => Jednostka, "PLN");
        }

        /// <summary>
        /// Each call appends another Przedmiot to Przedmioty instead of replacing the list, so
        /// calling Init twice leaves two subjects.
        /// </summary>
        public void Init(long id_czynnosci)
        {
            CzynnoscRepertorium czynnosc = CzynnoscRepertorium.Create(id_czynnosci);
            // The sequence number, taken from XPGiifTransakcja.CountByIdCzynnosc, is set before
            // CalyNumer is read, so both identifier parts are built after it.
            czynnosc.Dane.NumerRepertorium.NumerKolejny = Classes.XPO.Database.XPGiifTransakcja.CountByIdCzynnosc(id_czynnosci);
            NumerRepertorium = czynnosc.Dane.NumerRepertorium.CalyNumer;
            // A sequence number above zero is appended after a slash, so id 42 with sequence 2
            // gives "42/2" and with sequence 0 gives "42"; different sequence numbers therefore
            // give different Identifikator values.
            NumerCzynnosci = czynnosc.Dane.IdCzynnosci.ToString() + (czynnosc.Dane.NumerRepertorium.NumerKolejny > 0 ? "/" + czynnosc.Dane.NumerRepertorium.NumerKolejny.ToString() : "");
            Data = czynnosc.Dane.Data;
            Kwota = Convert.ToDecimal(czynnosc.Oplaty.SumWartoscPrzedmiotu());
            Jednostka = GiiFDict.Notarialny.FindValueDesc(() => Jednostka, "PLN");
            // Title and disposal codes come only from the first fee entry; with no fees, both keep
            // their previous values.
            if (czynnosc.Oplaty.Count > 0)
            {
                Tytul = GiiFDict.Notarialny.FindValueDesc(() => Tytul, czynnosc.Oplaty[0].GiifTytul);
                Dyspozycja = GiiFDict.Notarialny.FindValueDesc(() => Dyspozycja, czynnosc.Oplaty[0].GiifDyspozycja);
            }
            if (Configuration.RepertoriumConfiguration2.Repertorium.KartaTransakcji.DodajTresc)
                Uwagi = czynnosc.Dane.Tresc.ReplaceNonIsoChars();
            // The 2000-character cap applies to whatever uwagi holds, including text left in place
            // when DodajTresc is off; e.g. 2500 characters are cut to the first 2000.
            if (uwagi.Length > 2000)
                uwagi = uwagi.Substring(0, 2000);

            Korekta = false;

            // Every client below is attached as a DanePodmiotu of this one Przedmiot.
            Przedmiot przedmiot = new Przedmiot();
            Przedmioty.Add(przedmiot);

            foreach (Classes.DataBase.KlientArchiwum klient in czynnosc.Klienci)
            {
                if (klient.Nazwa.Length > 3)
                    klient.RodzajOsoby = Classes.XPO.Database.RodzajOsobyEnum.OsobaPrawna;
                else
                    klient.RodzajOsoby = Classes.XPO.Database.RodzajOsobyEnum.OsobaFizyczna;

                klient.ParseOpis();

                DanePodmiotu dp = new DanePodmiotu();
                // RodzajOsoby was just set to one of the two values tested here, so each client is
                // wrapped as a natural-person or legal-person ordering party and added.
                if (klient.RodzajOsoby == Classes.XPO.Database.RodzajOsobyEnum.OsobaFizyczna)
                {
                    ZleceniodawcaOsFizyczna z = new ZleceniodawcaOsFizyczna();
                    z.Osoba = new OsobaFizyczna();
                    z.Osoba.From(klient);
                    dp.Zleceniodawca = z;
                    przedmiot.DanePodmiotu.Add(dp);
                } 
                else if (klient.RodzajOsoby == Classes.XPO.Database.RodzajOsobyEnum.OsobaPrawna)
                {
                    ZleceniodawcaOsPrawna z = new ZleceniodawcaOsPrawna();
                    z.Osoba = new OsobaPrawna();
                    z.Osoba.From(klient);
                    dp.Zleceniodawca = z;
                    przedmiot.DanePodmiotu.Add(dp);
                }
            }
        }

        public TrNotarialna Duplicate()
        {
            // Copies by a round trip through XML, so only members that XmlSerializer writes
            // survive; read-only properties such as Identifikator are rebuilt from the copied
            // fields.
            TrNotarialna o = Xml.XmlUtils.Deserialize<TrNotarialna>(Serialize());
            // The suffix changes Identifikator, e.g. "42/1" becomes "42/1-kopia", so
            // TrNotList.CanAdd accepts the copy next to its source.
            o.NumerCzynnosci = o.NumerCzynnosci + "-kopia";
            return o;
        }

        public TKartaTr ToKartaTr()
        {
            TKartaTr karta = new TKartaTr();

            karta.IdentyfikatorTr = new TIdentyfikatorTr();
            karta.IdentyfikatorTr.NumerRepertorium = NumerRepertorium;
            karta.IdentyfikatorTr.NumerCzynnosci = NumerCzynnosci;

            karta.DataDokumentu = DataDokumentu;

            karta.DataTr = Data;
            karta.KwotaTr = kwota;
            // A null currency yields an empty code, while a null title or disposal leaves that
            // card field unset.
            karta.KodWalutyTr = jednostka == null ? "" : jednostka.Value;
            karta.KodRodzajuTr = kodRodzaju;
            if (tytul != null)
                karta.TytulTr = tytul.Value;
            if (dyspozycja != null)
                karta.SposobWydaniaDysp = dyspozycja.Value;
            // Carriage returns, line feeds and tabs each become one space before RemDoubled(' ')
            // runs, so a CR LF pair between two words first becomes two spaces.
            karta.Uwagi = uwagi.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").RemDoubled(' ');
            karta.korekta = korekta;
            // The Specified flag makes XmlSerializer write the correction date only for
            // corrections; if DataKorekty is still DateTime.MinValue, the current time is used.
            if (korekta)
            {
                karta.dataKorektySpecified = true;
                karta.dataKorekty = dataKorekty == DateTime.MinValue ? DateTime.Now : dataKorekty;
            }
            else
                karta.dataKorektySpecified = false;

            karta.DanePrzedmiotu = new TDanePrzedmiotu[Przedmioty.Count];
            for (int i = 0; i < Przedmioty.Count; i++)
            {
                karta.DanePrzedmiotu[i] = Przedmioty[i].ToXmlPrzedmiot();
            }

            karta.dlaGIIF = DlaGiif;

            return karta;
        }

        /// <summary>
        /// Produces the card that TrNotList.ToTrArray places in the TrNotXml report; it carries the
        /// ToKartaTr fields plus RokRepertorium, CzyOdplatna and the attached file.
        /// </summary>
        public T2DokumentKarta ToDokumentKarta()
        {
            T2DokumentKarta karta = new T2DokumentKarta();

            karta.IdentyfikatorTr = new TIdentyfikatorTr();
            karta.IdentyfikatorTr.NumerRepertorium = NumerRepertorium;
            karta.IdentyfikatorTr.NumerCzynnosci = NumerCzynnosci;

            karta.DataDokumentu = DataDokumentu;
            karta.RokRepertorium = RokRepertorium;

            karta.DataTr = Data;
            karta.KwotaTr = kwota;
            karta.KodWalutyTr = jednostka == null ? "" : jednostka.Value;
            karta.KodRodzajuTr = kodRodzaju;
            if (tytul != null)
                karta.TytulTr = tytul.Value;
            if (dyspozycja != null)
                karta.SposobWydaniaDysp = dyspozycja.Value;
            karta.Uwagi = uwagi.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").RemDoubled(' ');
            karta.korekta = korekta;
            if (korekta)
            {
                karta.dataKorektySpecified = true;
                karta.dataKorekty = dataKorekty == DateTime.MinValue ? DateTime.Now : dataKorekty;
            }
            else
                karta.dataKorektySpecified = false;

            karta.dlaGIIF = DlaGiif;
            karta.czyOdplatna = CzyOdplatna;

            karta.TrescDokumentu = new TTransakcjaTrTrescDokumentu();
            // Path.GetExtension keeps the dot, so at least three characters must follow it:
            // "akt.docx" gives ".docx" and passes, while "akt.rt" or a name without an extension
            // attaches nothing.
            string ext = Path.GetExtension(TrescDokumentuNazwaPliku);
            if (ext.Length > 3)
            {
                // The extension without its dot must equal a member name of the enum exactly,
                // using case-sensitive string comparison.
                TTransakcjaTrTrescDokumentuPlikTyp enumType = ((TTransakcjaTrTrescDokumentuPlikTyp[])Enum.GetValues(typeof(TTransakcjaTrTrescDokumentuPlikTyp))).ToList().Find(x => x.ToString() == ext.Substring(1, ext.Length - 1));
                karta.TrescDokumentu.plikTyp = enumType;
                karta.TrescDokumentu.Value = TrescDokumentuBase634inary;
            }

            List<TDanePrzedmiotu> prz = new List<TDanePrzedmiotu>(Przedmioty.Count);
            foreach (var p in Przedmioty)
                prz.Add(p.ToXmlPrzedmiot());

            karta.DanePrzedmiotu = prz.ToArray();

            karta.dlaGIIF = DlaGiif;

            return karta;
        }

        /// <summary>
        /// A null card leaves this instance unchanged, and missing identifier parts become empty
        /// strings.
        /// </summary>
        public void FromKartaTr(TKartaTr karta)
        {
            if (karta == null)
                return;

            NumerRepertorium = karta?.IdentyfikatorTr?.NumerRepertorium ?? "";
            NumerCzynnosci = karta?.IdentyfikatorTr?.NumerCzynnosci ?? "";
            DataDokumentu = karta.DataDokumentu;
            Data = karta.DataTr;
            kwota = karta.KwotaTr;
            // A null or empty currency code keeps the current Jednostka, which is PLN on a new
            // instance.
            if (karta.KodWalutyTr != null && karta.KodWalutyTr.Length > 0)
                Jednostka = GiiFDict.Notarialny.FindValueDesc(() => Jednostka, karta.KodWalutyTr);
            kodRodzaju = karta.KodRodzajuTr;
            Tytul.Value = karta.TytulTr;
            Dyspozycja = GiiFDict.Notarialny.FindValueDesc(() => Dyspozycja, karta.SposobWydaniaDysp);
            Uwagi = karta.Uwagi ?? "";

            // For a card that is not a correction, DataKorekty is reset to DateTime.MinValue, the
            // value that ToKartaTr treats as unset.
            korekta = karta.korekta;
            if (korekta)
                DataKorekty = karta.dataKorekty;
            else
                DataKorekty = DateTime.MinValue;

            // Przedmioty is replaced, not appended to, so a card without subjects leaves an empty
            // list.
            Przedmioty = new List<Przedmiot>(karta.DanePrzedmiotu?.Length ?? 0);
            if (karta.DanePrzedmiotu != null)
            {
                foreach (var p in karta.DanePrzedmiotu)
                {
                    Przedmiot prz = new Przedmiot();
                    prz.FromXmlPrzedmiot(p);
                    Przedmioty.Add(prz);
                }
            }

            DlaGiif = karta.dlaGIIF;
        }

        public static TrNotarialna Deserialize(string xml)
        {
            return Xml.XmlUtils.Deserialize<TrNotarialna>(xml);
        }

        public override string Serialize()
        {
            // Duplicate depends on this XML reading back into TrNotarialna through Deserialize.
            return Xml.XmlUtils.Serialize<TrNotarialna>(this);
        }
    }

    public class TrNotList : List<TrNotarialna>
    {
        public bool CanAdd(TrNotarialna t)
        {
            // An empty list accepts any card; otherwise a card is refused when an entry already
            // has the same Identifikator.
            if(Count < 1)
                return true;
            return !Exists(x => x.Identifikator == t.Identifikator);
        }

        public T2DokumentKarta[] ToTrArray()
        {
            T2DokumentKarta[] list = new T2DokumentKarta[Count];
            for (int i = 0; i < Count; i++)
            {
                list[i] = this[i].ToDokumentKarta();
            }
            return list;
        }
    }
}
