/*
 * Models one notarial transaction card for the GIIF report and converts it into the generated XML
 * card type. Init fills the card from a repertory entry loaded by its identifier. That covers the
 * numbers, date, summed subject value, title and instruction codes from the first fee row,
 * optional content as remarks, and one principal per archived client. ToKartaTr builds the schema
 * card and groups principals by role and class. FromKartaTr reads back only header and amount
 * fields. TrNotList rejects cards with duplicate identifiers and converts the whole list in order.
 */
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FENLETEC.Classes.GiiF.TrNotarialna1
{
    [System.Xml.Serialization.XmlType(Namespace = "TrNotarialna")]
    [Disp(Name = "Transakcja notarialna", Group = "#Title")]
    public class TrNotarialna : Transakcja.TransakcjaBase
    {
        /// <summary>
        /// There is no setter, so every instance reports the notarial card kind.
        /// </summary>
        public override RodzajKartyTransakcji Rodzaj
        {
            get {
                return RodzajKartyTransakcji.Notarialna;
            }
        }

        [Disp(Name = "Identyfikator", Group = "#Header", Description = "Niepowtarzalny identyfikator transakcji w ewidencji instytucji obowiązanej składający się z numeru repertorium, pod którym został zapisany oryginał aktu notarialnego oraz numeru czynności notarialnej \"Numer reperrotium; Numer czynności\")", Typ = "TIdentyfikatorTr", Editable = false)]
        public String Identifikator
        {
            // The identifier is computed on each read, never stored. For example, NumerRepertorium
            // "A 15" and NumerCzynnosci "1" give "A 15 1". TrNotList.CanAdd compares this joined
            // text, so different number pairs that join to the same string count as duplicates.
            get
            {
                return
                    NumerRepertorium + " " + NumerCzynnosci;
            }
        }

        [Disp(Name = "Numer repertorium", Group = "Transakcja", Description = "Numer repertorium", Typ = "TTransakcjaTr.IdentyfikatorTr.NumerRepertorium", Editable = true)]
        public String NumerRepertorium { get; set; } = "";

        [Disp(Name = "Numer czynności", Group = "Transakcja", Description = "Numer czynności", Typ = "TTransakcjaTr.IdentyfikatorTr.NumerCzynnosci", Editable = false)]
        public String NumerCzynnosci { get; set; } = "1";


        /// <summary>
        /// The default is the moment the object is constructed, not the moment it is serialized.
        /// </summary>
        System.DateTime data = DateTime.Now;

        [Disp(Name = "Data i godzina czynności", Group = "Transakcja", Description = "Data i godzina przeprowadzenia czynności, jeśli IO nie posiada informacji o godzinie wpłaty/wypłaty należy zostawić 00:00:00", Typ = "TDataTr", Editable = true)]
        public System.DateTime Data
        {
            get
            {
                return data;
            }
            set
            {
                data = value;
            }
        }

        decimal kwota = 0.0M;
        [Disp(Name = "Wartości przedmiotu czynności", Group = "Transakcja", Description = "Oznaczenie wartości przedmiotu czynności (kwota w walucie transakcji).", Typ = "TKwotaTr", Editable = true)]
        public decimal Kwota
        {
            get
            {
                return kwota;
            }
            set
            {
                kwota = value;
            }
        }

        ValueDesc<String> jednostka = new ValueDesc<string>();
        [Disp(Name = "Kod waluty", Group = "Transakcja", Description = "Kod waluty, w której oznaczono wartość przedmiotu czynności (trzyliterowe kody ISO).", Typ = "TKodWalutyTr", Editable = true)]
        public ValueDesc<String> Jednostka
        {
            get
            {
                return jednostka;
            }
            set
            {
                jednostka = value;
            }
        }

        /// <summary>
        /// This field has no public setter. Only FromKartaTr changes it, and ToKartaTr copies it
        /// unchanged into KodRodzajuTr.
        /// </summary>
        String kodRodzaju = "07";
        [Disp(Name = "Kod rodzaju transakcji", Group = "Transakcja", Description = "Kod rodzaju transakcji (stala wartość 07)", Typ = "TKodRodzTr", Editable = false)]
        public String KodRodzaju
        {
            get
            {
                return kodRodzaju;
            }
        }

        ValueDesc<String> tytul = new ValueDesc<string>();
        [Disp(Name = "Tytuł transakcji", Group = "Transakcja", Description = "Tytuł transakcji (rodzaj czynności notarialnej).", Typ = "TTytulTr", Editable = true)]
        public ValueDesc<String> Tytul
        {
            get
            {
                return tytul;
            }
            set
            {
                tytul = value;
            }
        }

        ValueDesc<String> dyspozycja = new ValueDesc<string>();
        [Disp(Name = "Dyspozycja", Group = "Transakcja", Description = "Sposób wydania dyspozycji lub zlecenia przeprowadzenia transakcji (czynności notarialnej).", Typ = "TSposobWydaniaDyspTr", Editable = true, Required = true)]
        public ValueDesc<String> Dyspozycja
        {
            get
            {
                return dyspozycja;
            }
            set
            {
                dyspozycja = value;
            }
        }

        String uwagi = "";
        [Disp(Name = "Uwagi", Group = "Uwagi", Description = "Pole tekstowe zawierające dodatkowe informacje.", Typ = "TUwagi", Editable = true, Required =false)]
        public String Uwagi
        {
            get
            {
                return uwagi;
            }
            set
            {
                uwagi = value;
            }
        }

        bool korekta = false;
        [Disp(Name = "Korekta", Group = "#Header", Description = "Korekta.", Editable = false)]
        public bool Korekta
        {
            get
            {
                return korekta;
            }
            set
            {
                korekta = value;
            }
        }

        /// <summary>
        /// DateTime.MinValue marks "no correction date". When Korekta is true, ToKartaTr
        /// substitutes the current time for it.
        /// </summary>
        DateTime dataKorekty = DateTime.MinValue;
        [Disp(Name = "Data korekty", Group = "Transakcja", Description = "Data korekty.")]
        public System.DateTime DataKorekty
        {
            get
            {
                return dataKorekty;
            }
            set
            {
                dataKorekty = value;
            }
        }



        /// <summary>
        /// ToKartaTr builds items only for ZleceniodawcaOsFizyczna and ZleceniodawcaOsPrawna
        /// entries.
        /// </summary>
        public List<ZleceniodawcaBase> Podmioty { get; set; } = new List<ZleceniodawcaBase>();

        public List<Przedmiot> Przedmioty { get; set; } = new List<Przedmiot>();

        /// <summary>
        /// Overwrites the header fields from the repertory entry but appends to Podmioty without
        /// clearing it, so a second Init on the same instance adds every client again.
        /// </summary>
        public void Init(long id_czynnosci)
        {
            var rep = CzynnoscRepertorium.Create(id_czynnosci);
            NumerRepertorium = rep.Dane.NumerRepertorium.CalyNumer;
            NumerCzynnosci = rep.Dane.IdCzynnosci.ToString();
            Data = rep.Dane.Data;
            // The amount is the sum of subject values over all fee rows, converted to decimal.
            Kwota = Convert.ToDecimal(rep.Oplaty.SumWartoscPrzedmiotu());
            // The currency is always looked up with the code "PLN", whatever the entry contains.
            Jednostka = GiiFDict.Notarialny.FindValueDesc<String>(() => Jednostka, "PLN");
            // Title and instruction come only from the first fee row. With no fee rows, both keep
            // their current values.
            if (rep.Oplaty.Count > 0)
            {
                Tytul = GiiFDict.Notarialny.FindValueDesc<String>(() => Tytul, rep.Oplaty[0].GiifTytul);
                Dyspozycja = GiiFDict.Notarialny.FindValueDesc<String>(() => Dyspozycja, rep.Oplaty[0].GiifDyspozycja);
            }

            if (RepertoriumConfiguration2.Repertorium.KartaTransakcji.DodajTresc)
                Uwagi = StringUtils.ReplaceNonIsoChars(rep.Dane.Tresc);

            // Caps remarks at 2000 characters by writing the field directly. For example, 2500
            // characters of content keep the first 2000.
            if (uwagi.Length > 2000)
            {
                uwagi = uwagi.Substring(0, 2000);
            }

            // A card built by Init is never a correction.
            Korekta = false;

            foreach (KlientArchiwum k in rep.Klienci)



            {
                // A client is classed by name length alone: a name longer than 3 characters marks
                // a legal person, anything else a natural person. The result is written onto the
                // archive record itself before ParseOpis runs.
                if (k.Nazwa.Length > 3)
                {
                    k.RodzajOsoby = RodzajOsobyEnum.OsobaPrawna;
                }
                else
                {
                    k.RodzajOsoby = RodzajOsobyEnum.OsobaFizyczna;
                }

                k.ParseOpis();

                // Each client yields exactly one principal of the matching class, filled by that
                // class's From method.
                if (k.RodzajOsoby == RodzajOsobyEnum.OsobaFizyczna)
                {
                    
                        ZleceniodawcaOsFizyczna z = new ZleceniodawcaOsFizyczna();
                        z.Osoba = new OsobaFizyczna();
                        z.Osoba.From(k);
                        Podmioty.Add(z);
                }
                else if (k.RodzajOsoby == RodzajOsobyEnum.OsobaPrawna)
                {
                    ZleceniodawcaOsPrawna z = new ZleceniodawcaOsPrawna();
                    z.Osoba = new OsobaPrawna();
                    z.Osoba.From(k);
                    Podmioty.Add(z);
                }


            }



        }


        /// <summary>
        /// Copies the header fields, then groups the principals, then converts the subjects. The
        /// result is a fresh schema card that does not change this object.
        /// </summary>
        public GiiF.Notarialna1.TKartaTr ToKartaTr()

        {
            GiiF.Notarialna1.TKartaTr r = new GiiF.Notarialna1.TKartaTr();
            r.IdentyfikatorTr = new GiiF.Notarialna1.TTransakcjaTrIdentyfikatorTr();
            r.IdentyfikatorTr.NumerRepertorium = NumerRepertorium;
            r.IdentyfikatorTr.NumerCzynnosci = NumerCzynnosci;

            r.DataTr = Data;
            r.KwotaTr = kwota;
            // A null currency becomes an empty string. A null title or instruction leaves that
            // card field unset.
            r.KodWalutyTr = jednostka == null ? "" : jednostka.Value;
            r.KodRodzajuTr = kodRodzaju;
            if (tytul != null)
                r.TytulTr = tytul.Value;
            if (dyspozycja != null)
                r.SposobWydaniaDysp = dyspozycja.Value;

            // CR, LF and tab each become a space before RemDoubled runs with the space character.
            // For example, "a\r\nb" becomes "a  b" ahead of that call.
            r.Uwagi = StringUtils.RemDoubled((Uwagi.Replace("\r", " ")).Replace("\n", " ").Replace("\t", " "), ' ');
            r.korekta = korekta;
            // dataKorekty is written only when dataKorektySpecified is true, following the
            // XmlSerializer Specified convention, so non-correction cards carry no date.
            if(korekta)
            {
                r.dataKorektySpecified = true;
                r.dataKorekty = dataKorekty == DateTime.MinValue ? DateTime.Now : dataKorekty;
               
            }
            else
            {
                r.dataKorektySpecified = false;
            }


            // Groups principals under the key "role_className". For example, two natural persons
            // and one legal person sharing role R give the groups "R_ZleceniodawcaOsFizyczna" (two
            // items) and "R_ZleceniodawcaOsPrawna" (one item). A null role gives a key that starts
            // with "_".
            Dictionary<String, List<object>> zlOs = new Dictionary<string, List<object>>();

            foreach (ZleceniodawcaBase z in Podmioty)
            {
                String key = (z.Charakter == null ? "" : z.Charakter.Value) + "_" + z.GetType().Name;
                List<Object> value;
                if (zlOs.ContainsKey(key))
                {
                    value = zlOs[key];
                }
                else
                {
                    value = new List<object>();
                    zlOs.Add(key, value);

                }

                if (z is ZleceniodawcaOsFizyczna)
                {
                    ZleceniodawcaOsFizyczna zf = (ZleceniodawcaOsFizyczna)z;
                    var trz = new GiiF.Notarialna1.TKartaTrDanePodmiotuZleceniodawcaOsobaFizyczna();
                    // An element is added to the group even when the person is null or has no
                    // first name; it is then left empty.
                    if (zf.Osoba != null && zf.Osoba.ImiePierwsze.Length > 0)
                    {
                        trz.OsobaFizyczna = zf.Osoba.ToXmlOsoba();
                        List<GiiF.Notarialna1.TOsobaFizycznaUpowazniona> l = new List<GiiF.Notarialna1.TOsobaFizycznaUpowazniona>();
                        // Only OsobaFizycznaUpowazniona instances are converted, and other
                        // subclasses of the base are skipped.
                        foreach (Transakcja.OsobaFizycznaUpowaznionaBase u in zf.OsobyUpowaznione)
                        {
                            if (u is OsobaFizycznaUpowazniona)
                            {
                                l.Add((u as OsobaFizycznaUpowazniona).ToXmlOsobaFizycznaUpowazniona());
                            }
                        }

                        trz.OsFizycznaOsobaUpowazniona = l.ToArray();
                    }
                    value.Add(trz);
                }
                else if (z is ZleceniodawcaOsPrawna)
                {
                    ZleceniodawcaOsPrawna zp = (ZleceniodawcaOsPrawna)z;
                    var trz = new GiiF.Notarialna1.TKartaTrDanePodmiotuZleceniodawcaOsobaPrawna();
                    if (zp.Osoba != null && zp.Osoba.NazwaPodmiotu.Length > 0)
                    {
                        trz.OsobaPrawna = zp.Osoba.ToXmlOsobaPrawnaTr();
                        List<GiiF.Notarialna1.TOsobaFizycznaUpowazniona> l = new List<GiiF.Notarialna1.TOsobaFizycznaUpowazniona>();
                        foreach (Transakcja.OsobaFizycznaUpowaznionaBase u in zp.OsobyUpowaznione)
                        {
                            if (u is OsobaFizycznaUpowazniona)
                            {
                                l.Add((u as OsobaFizycznaUpowazniona).ToXmlOsobaFizycznaUpowazniona());
                            }
                        }
                        trz.OsPrawnaOsobaUpowazniona = l.ToArray();
                    }
                    value.Add(trz);
                }
            }

            // Creates one DanePodmiotu per group. The role comes back as the key text before its
            // first underscore, so "R_ZleceniodawcaOsPrawna" yields "R" and a null role yields "".
            r.DanePodmiotu = new GiiF.Notarialna1.TKartaTrDanePodmiotu[zlOs.Count()];
            for (int z = 0; z < zlOs.Count; z++)
            {
                r.DanePodmiotu[z] = new GiiF.Notarialna1.TKartaTrDanePodmiotu();
                r.DanePodmiotu[z].charakterPodmiotu = zlOs.ElementAt(z).Key.Split("_".ToCharArray())[0];
                r.DanePodmiotu[z].Items = zlOs.ElementAt(z).Value.ToArray();
            }



            // Creates one subject per Przedmioty entry, in the same order. An empty list gives an
            // empty array.
            r.Przedmiot = new GiiF.Notarialna1.TKartaTrPrzedmiot[Przedmioty.Count];
            for (int p = 0; p < r.Przedmiot.Length; p++)
            {
                r.Przedmiot[p] = Przedmioty[p].ToXmlPrzedmiot();
            }


            return r;
        }


        /// <summary>
        /// A null card is ignored, and a null identifier keeps the current numbers. Podmioty,
        /// Przedmioty, Uwagi and Korekta are never touched here.
        /// </summary>
        public void FromKartaTr(GiiF.Notarialna1.TKartaTr karta)
        {
            if (karta == null)
                return;
            if (karta.IdentyfikatorTr != null)
            {
                NumerRepertorium = karta.IdentyfikatorTr.NumerRepertorium;
                NumerCzynnosci = karta.IdentyfikatorTr.NumerCzynnosci;
                
            }
                
            Data = karta.DataTr;
            kwota = karta.KwotaTr;
            // The currency is replaced only when the card carries a non-empty code; otherwise the
            // current one stays.
            if (karta.KodWalutyTr != null && karta.KodWalutyTr.Length > 0)
                Jednostka = GiiFDict.Notarialny.FindValueDesc<String>(() => Jednostka, karta.KodWalutyTr);
            kodRodzaju = karta.KodRodzajuTr;
            // Tytul is updated in place rather than looked up, so Tytul must not be null when this
            // runs.
            Tytul.Value = karta.TytulTr;
            Dyspozycja = GiiFDict.Notarialny.FindValueDesc<String>(() => Dyspozycja, karta.SposobWydaniaDysp);


        }


        /// <summary>
        /// Reads the whole object in its own XmlType form, not the schema card produced by
        /// ToKartaTr.
        /// </summary>
        public static TrNotarialna Deserialize(string xml)
        {
            return Xml.XmlUtils.Deserialize<TrNotarialna>(xml);
        }

        public override string Serialize()
        {
            return Xml.XmlUtils.Serialize<TrNotarialna>(this);
        }

    }

    public class TrNotList: List<TrNotarialna>
    {


        /// <summary>
        /// An empty list accepts any card. Otherwise the card is refused when any stored card has
        /// the same Identifikator.
        /// </summary>
        public Boolean CanAdd(TrNotarialna t)
        {
            if (Count < 1)
            {
                return true;
            }
            return !Exists(x => x.Identifikator == t.Identifikator);
        }

        /// <summary>
        /// Returns an array of the same length and order as the list, one card per element.
        /// </summary>
        public GiiF.Notarialna1.TKartaTr[] ToTrArray()
        {
            GiiF.Notarialna1.TKartaTr[] t = new GiiF.Notarialna1.TKartaTr[Count];
            for(int z =0; z<Count;z++)
            {
                t[z] = this[z].ToKartaTr();
            }
            return t;
        }
    }
}
