/*
 * Builds a JPK_FA invoice XML document (schema variant 4) covering one calendar month of sales.
 * The constructor registers the main XSD and its offline dependencies. SetUslugodawca and SetUS
 * fill the subject and tax-office header fields. SetSellData reads invoice lines from the database
 * and groups them into invoice records, line records and control totals. Serialize stamps the
 * remaining header fields and returns the XML text. Every setter writes into the shared `document`
 * object inherited from XmlBase, so all of them must run before Serialize for their data to appear
 * in the output.
 */
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.JPK.FA.JPK_FA_4_v1_0;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Xml;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using static FENLETEC.Classes.XPO.XPDB;
using FENLETEC.DB;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FENLETEC.Classes.JPK
{
    public class JpkFaXml1 : XmlBase<FA.JPK_FA_4_v1_0.JPK>, IJpkFaXml
    {
        #region XmlProperty
        /// <summary>
        /// Pass-through to the header period. SetSellData overwrites both DataOd and DataDo with
        /// the first and last day of the requested month.
        /// </summary>
        public DateTime DataOd
        {
            get => document.Naglowek.DataOd;
            set => document.Naglowek.DataOd = value;
        }
        public DateTime DataDo
        {
            get => document.Naglowek.DataDo;
            set => document.Naglowek.DataDo = value;
        }
        /// <summary>
        /// Netto and Podatek hold the sums left by the most recent SetSellData call. They are zero
        /// before any call.
        /// </summary>
        public decimal Netto => sumNetto;
        public decimal Podatek => sumPodatek;
        #endregion XmlProperty
        #region private
        private decimal sumNetto = 0.0M;
        private decimal sumPodatek = 0.0M;
        /// <summary>
        /// The session is created with the object and is used only to look up the invoice that a
        /// correction invoice refers to.
        /// </summary>
        private Session sesion = NotarisXDB.SesionNew();
        #endregion private


        public JpkFaXml1() : base()
        {
            // The main schema comes from embedded resources. The four XsdRequired entries pair the
            // same definitions namespace link with embedded copies of the schemas that the main
            // XSD depends on.
            XsdSchema = Resources.Schemat_JPK_FA_4__v1_0;
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/", Xsd = Resources.StrukturyDanych_v5_0E });//http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/StrukturyDanych/2021-03-11/StrukturyDanych.xsd
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/", Xsd = Resources.ElementarneTypyDanych_v5_0E });//http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/ElementarneTypyDanych/2021-03-11/ElementarneTypyDanych.xsd
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/", Xsd = Resources.KodyUrzedowSkarbowych_v5_0E });//http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/KodyUrzedowSkarbowych/2021-03-11/KodyUrzedowSkarbowych.xsd
            XsdRequired.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/", Xsd = Resources.KodyKrajow_v5_0E });//http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2018/08/24/eD/DefinicjeTypy/KodyKrajow/2021-03-11/KodyKrajow.xsd


        }

        /// <summary>
        /// ustawienie usługodawcy
        /// </summary>
        /// <param name="u">Usługodawca</param>
        public void SetUslugodawca(Uslugodawca u)
        {
            // NIP is reduced to digits before it is stored; for example "123-456-78-90" becomes
            // "1234567890". ItemElementName tells the serializer which choice element the Item
            // value belongs to.
            document.Podmiot1.IdentyfikatorPodmiotu.Item = u.NIP.RemNonNumberChars();
            document.Podmiot1.IdentyfikatorPodmiotu.ItemElementName = ItemChoiceType.NIP;
            document.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa = u.Nazwa;
            // The address object is attached to the document before its fields are filled. Because
            // it is a reference, the assignments that follow still land in the document.
            TAdresPolski1 t1 = new TAdresPolski1();
            document.Podmiot1.Item = t1;
            t1.KodKraju = TKodKraju.PL;
            t1.Wojewodztwo = u.Wojewodztwo;
            t1.Powiat = u.Powiat;
            t1.Gmina = u.Gmina;
            t1.Ulica = u.Ulica;
            t1.NrDomu = u.NumerDomu;
            t1.NrLokalu = u.NumerLokalu;
            t1.Miejscowosc = u.Miejscowosc;
            t1.KodPocztowy = u.KodPocztowy;
        }

        public void SetUS(XPKodus u)
        {
            // The initial value serves only as the out target. If the code cannot be parsed,
            // KodUrzedu keeps whatever value it already had.
            TKodUS us = TKodUS.Item0202;
            if (KodUSToEnum(u.Kod, ref us))
            {
                document.Naglowek.KodUrzedu = us;
            }
        }

        /// <summary>
        /// wygenerowanie wierszy faktur dla podatników VAT ustawia okres, sumę netto i podatku
        /// </summary>
        public void SetSellData(DateTime data, long idUslugodawcy)
        {
            // Both sums are reset, so a repeated call does not add to the totals of an earlier
            // one.
            sumNetto = 0.0M;
            sumPodatek = 0.0M;
            try
            {
                // If the lookup returns null or an id that is not positive, the query below is not
                // restricted to one provider.
                Uslugodawca uslugodawca = Uslugodawca.GetById(idUslugodawcy);
                DateTime dataOd = new DateTime(data.Year, data.Month, 1);
                // The last day is found by taking the first of the month, adding one month and
                // subtracting a day. For a 30-day month this gives day 30; for February in a leap
                // year it gives day 29.
                DateTime dataDo = new DateTime(data.Year, data.Month, 1).AddMonths(1).AddDays(-1);

                string dataOdS = Convertions.DateRToM(dataOd, Convertions.DateMode.yyyyMMdd);
                string dataDoS = Convertions.DateRToM(dataDo, Convertions.DateMode.yyyyMMdd);
                DataOd = dataOd;
                DataDo = dataDo;


                // Each invoice is joined with its own lines and also with the lines of the invoice
                // it corrects. The IF gives own lines a + sign and the corrected invoice's lines a
                // − sign, so a correction nets new minus old: an original line at 100 and a
                // corrected line at 120 produce rows of −100 and +120. Tax is rounded per line,
                // e.g. 100 at 23 percent gives 23.00. The ORDER BY keeps each invoice's rows
                // together, which the grouping loop below relies on.
                DataTable dtFaktury = DB.BD.SExQueryDT(
                    @"SELECT k.id_klienta, TRIM(CONCAT(k.nazwa,' ',k.imie,' ',k.nazwisko)) as nazwa, TRIM(CONCAT(k.ulica,' ',k.numer_domu,' ',k.numer_lokalu,' ,',k.kod_pocztowy,' ',k.miejscowosc)) as adres, k.nip, k.pesel, f.id_faktury, numer_faktury, nip_pesel, f.id_korygowanej, f.data_faktury as dataWystawienia, f.data_faktury as dataSprzedazy, pcf.id_stawki, ROUND(pcf.wynagrodzenie_netto,2) * IF(f.id_faktury = pcf.id_faktury,+1,-1) AS netto, ROUND(pcf.wynagrodzenie_netto*pcf.procent_podatku/100,2) * IF(f.id_faktury = pcf.id_faktury,+1,-1) AS podatek, pcf.ilosc, pcf.tytul_oplaty
                        FROM faktura AS f
                        JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury OR f.id_korygowanej = pcf.id_faktury
                        JOIN klient_archiwum AS k USING(id_klienta)
                        WHERE f.data_faktury >= '" + dataOdS + @"' AND f.data_faktury <= '" + dataDoS + @"' AND id_stawki IN(5,6,7)" + (uslugodawca != null && uslugodawca.IdUslugodawcy > 0 ? " AND f.id_uslugodawcy = " + uslugodawca.IdUslugodawcy : "") + @"
                        ORDER BY f.data_faktury, f.id_faktury, pcf.id_powiazania");
                // These are per-invoice accumulators. They are flushed into the current invoice
                // and reset whenever the invoice id changes.
                int liczbaFaktur = 0;
                int liczbaWierszy = 0;
                decimal wartoscZW = 0.0M;
                decimal wartosc0 = 0.0M;
                decimal wartosc7 = 0.0M;
                decimal wartoscInne = 0.0M;
                decimal wartoscInneKP = 0.0M;
                decimal ppwartosc7 = 0.0M;
                decimal ppwartoscInne = 0.0M;
                decimal ppwartoscInneKP = 0.0M;

                // Because lastIdF starts at 0, the first row opens an invoice unless that row's id
                // is also 0.
                int lastIdF = 0;
                JPKFaktura f = null;
                JPKFakturaWiersz w = null;
                List<JPKFaktura> faktury = new List<JPKFaktura>();
                List<JPKFakturaWiersz> wiersze = new List<JPKFakturaWiersz>();

                foreach (DataRow dataRow in dtFaktury.Rows)
                {
                    int idF = dataRow["id_faktury"].ToInt();
                    long korygowana = dataRow["id_korygowanej"].ToInt64();

                    string numer = dataRow["numer_faktury"].ToString();
                    string adres = dataRow["adres"].ToString();
                    string NIP = dataRow["nip"].ToString().RemNonNumberChars();
                    string PESEL = dataRow["pesel"].ToString().RemNonNumberChars();
                    string nazwa = dataRow["nazwa"].ToString();
                    string nipp = dataRow["nip_pesel"].ToString();
                    decimal netto = dataRow["netto"].ToString().ToDecimalZMySql();
                    decimal podatek = dataRow["podatek"].ToString().ToDecimalZMySql();
                    DateTime dataSprzedazyW = dataRow["dataWystawienia"].ToString().DateTimeMToR();

#pragma warning disable CA1806 // Nie ignoruj wyników metod
                    decimal ilosc = dataRow["ilosc"].ToString().ToDecimalZMySql();
#pragma warning restore CA1806 // Nie ignoruj wyników metod
                    string tytulOplaty = dataRow["tytul_oplaty"].ToString();



                    // Every row, including the negated rows of a corrected invoice, is counted and
                    // added to sumNetto before grouping. The line-level control totals therefore
                    // cover all rows.
                    sumNetto += netto;
                    liczbaWierszy++;
                    w = new JPKFakturaWiersz();
                    w.P_2B = numer;
                    // Blank titles leave P_7 unset. Other titles are cut to 256 characters, and
                    // any literal "&#xB;" sequence is removed.
                    if (tytulOplaty.Trim().Length > 0)
                    {
                        w.P_7 = (tytulOplaty.Length <= 256) ? tytulOplaty : tytulOplaty.Substring(0, 256);
                        w.P_7 = w.P_7.Replace("&#xB;", "");
                    }
                    // The *Specified flags follow the XmlSerializer convention for optional
                    // value-type elements: P_12_XII is omitted, while P_8B, P_11 and P_12 are
                    // written. The unit is always "szt.".
                    w.P_12_XIISpecified = false;
                    w.P_8A = "szt.";
                    w.P_8B = ilosc;
                    w.P_11 = netto;
                    w.P_12 = KodPodatkuToEnum(dataRow["id_stawki"].ToString());
                    w.P_8BSpecified = w.P_11Specified = w.P_12Specified = true;

                    wiersze.Add(w);

                    // A change of invoice id closes the previous invoice before the new header is
                    // built. The current row is bucketed only after this block, so its amounts go
                    // to the new invoice.
                    if (lastIdF != idF)
                    {
                        if (f != null)
                        {
                            // The Item22 and Item23 buckets both feed P_13_1 and P_14_1, Item7
                            // feeds P_13_2 and P_14_2, Item0 feeds P_13_6 and zw feeds P_13_7.
                            // P_15 is the sum of all six fields. For example, an Item22 line of
                            // net 100 and tax 22 plus an Item7 line of net 50 and tax 3.50 gives
                            // P_15 = 175.50.
                            f.P_13_1 = wartoscInne + wartoscInneKP;
                            f.P_14_1 = ppwartoscInne + ppwartoscInneKP;
                            f.P_13_2 = wartosc7;
                            f.P_14_2 = ppwartosc7;
                            f.P_13_6 = wartosc0;
                            f.P_13_7 = wartoscZW;
                            f.P_15 = f.P_13_1 + f.P_14_1 + f.P_13_2 + f.P_14_2 + f.P_13_6 + f.P_13_7;
                            f.KodWaluty = TKodWaluty.PLN;
                            f.P_22 = false;
                            // This adds to whatever WartoscFaktur already holds; the method does
                            // not reset it.
                            document.FakturaCtrl.WartoscFaktur = document.FakturaCtrl.WartoscFaktur + f.P_15;
                            faktury.Add(f);
                            // Only the taxed buckets contribute to sumPodatek. Item0 and zw lines
                            // add nothing to it.
                            sumPodatek += ppwartoscInne + ppwartoscInneKP + ppwartosc7;
                            wartoscZW = 0.0M;
                            wartosc0 = 0.0M;
                            wartosc7 = 0.0M;
                            wartoscInne = 0.0M;
                            wartoscInneKP = 0.0M;
                            ppwartosc7 = 0.0M;
                            ppwartoscInne = 0.0M;
                            ppwartoscInneKP = 0.0M;
                        }
                        // Buyer fields come from the current row, and seller fields come from the
                        // provider record.
                        liczbaFaktur++;
                        f = new JPKFaktura();
                        f.KodWaluty = TKodWaluty.PLN;
                        f.P_1 = dataSprzedazyW;
                        f.P_2A = numer;
                        f.P_3A = nazwa;
                        f.P_3B = adres;
                        f.P_3C = uslugodawca.Nazwa;
                        f.P_3D = uslugodawca.Adres;
                        f.P_4B = uslugodawca.NIP.RemNonNumberChars();
                        // The buyer NIP is written only when it has at least one digit and
                        // nip_pesel is not "B".
                        if (NIP.Length >= 1 && nipp != "B")
                        {
                            f.P_5B = NIP;
                        }
                        f.P_6 = dataSprzedazyW;


                        // A correction has to name the invoice it corrects. If that invoice cannot
                        // be loaded, a message is shown and the method returns without writing the
                        // invoice and line arrays, while sumNetto already includes the rows read
                        // so far.
                        if (korygowana > 0)
                        {
                            f.RodzajFaktury = JPKFakturaRodzajFaktury.KOREKTA;
                            f.PrzyczynaKorekty = "uzasadnienie korekty";
                            XPFaktura fs = sesion.GetObjectByKeyLong<XPFaktura>(korygowana);
                            if (fs== null || fs.IdFaktury < 1)
                            {
                                MessageBox.Show("Brak faktury korygowenej korektą " + numer + " !!!");
                                return;
                            }
                            f.OkresFaKorygowanej = fs.DataFaktury.ToString("yyyy-MM");
                            f.NrFaKorygowanej = fs.Numer;
                        }
                        else
                        {
                            f.RodzajFaktury = JPKFakturaRodzajFaktury.VAT;
                        }
                    }

                    // Rows whose P_12 matches none of these buckets are still counted as lines but
                    // add nothing to the invoice totals.
                    if (w.P_12 == JPKFakturaWierszP_12.Item22)//a_1
                    {
                        wartoscInne += netto;
                        ppwartoscInne += podatek;
                    }
                    else
                    if (w.P_12 == JPKFakturaWierszP_12.Item23)//a_1
                    {
                        wartoscInneKP += netto;
                        ppwartoscInneKP += podatek;
                    }
                    else
                    if (w.P_12 == JPKFakturaWierszP_12.Item7)//a_2
                    {
                        wartosc7 += netto;
                        ppwartosc7 += podatek;
                    }
                    else
                    if (w.P_12 == JPKFakturaWierszP_12.Item0)//a_6
                    {
                        wartosc0 += netto;
                    }
                    else
                    if (w.P_12 == JPKFakturaWierszP_12.zw)//a_7
                    {
                        wartoscZW += netto;
                    }

                    lastIdF = idF;
                }
                // The last invoice has no following id change to close it, so it is finished here.
                // The invoice count comes from liczbaFaktur, which is increased each time an
                // invoice is opened.
                if (f != null)
                {
                    f.P_13_1 = wartoscInne + wartoscInneKP;
                    f.P_14_1 = ppwartoscInne + ppwartoscInneKP;
                    f.P_13_2 = wartosc7;
                    f.P_14_2 = ppwartosc7;
                    f.P_13_6 = wartosc0;
                    f.P_13_7 = wartoscZW;
                    f.P_15 = f.P_13_1 + f.P_14_1 + f.P_13_2 + f.P_14_2 + f.P_13_6 + f.P_13_7;
                    document.FakturaCtrl.WartoscFaktur = document.FakturaCtrl.WartoscFaktur + f.P_15;
                    faktury.Add(f);
                    sumPodatek += ppwartoscInne + ppwartoscInneKP + ppwartosc7;
                }
                // These arrays replace any arrays set earlier. The counts are stored as strings.
                document.FakturaWiersz = wiersze.ToArray();
                document.Faktura = faktury.ToArray();
                document.FakturaCtrl.LiczbaFaktur = liczbaFaktur.ToString();
                document.FakturaWierszCtrl.LiczbaWierszyFaktur = liczbaWierszy.ToString();
                document.FakturaWierszCtrl.WartoscWierszyFaktur = sumNetto;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// generuje nazwę pliku dla wywoływanego okresu
        /// </summary>
        /// <param name="okres">okres, za który generowany jest plik</param>
        /// <returns></returns>
        public string GetXMLFileName(DateTime okres)
        {
            // The name is built from the period's year-month and the current timestamp, in the
            // form "JPK_FA_za_" + yyyy-MM + "_" + yyyyMMdd_HHmmss + ".xml".
            return "JPK_FA_za_" + okres.ToString("yyyy-MM") + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }

        /// <summary>
        /// serializuje XML i ustawia nagłówek
        /// </summary>
        /// <returns></returns>
        public override string Serialize()
        {
            // ValidationErr is cleared first, so a message from an earlier run is not left behind.
            // The variant and purpose are fixed at 4 and 1, and the creation time is taken at the
            // moment of serialization. Any "&#xB;" references are then removed from the finished
            // text.
            ValidationErr = "";
            document.Naglowek.WariantFormularza = 4;
            document.Naglowek.CelZlozenia = 1;
            document.Naglowek.DataWytworzeniaJPK = DateTime.Now;
            string s = "";
            try
            {
                s = base.Serialize();
                s = s.Replace("&#xB;", "");
            }
            catch (Exception)
            {
                throw;
            }
            return s;

        }

        /// <summary>
        /// Same result as Serialize, including the header stamping.
        /// </summary>
        public string ToXmlString()
        {
            return Serialize();
        }

        #region METODY

        /// <summary>
        /// Enum members are named "Item" followed by the code, so "0202" parses to Item0202. The
        /// method returns false and leaves the caller's variable unassigned by the caller when no
        /// member matches.
        /// </summary>
        internal bool KodUSToEnum<T>(string val, ref T en) where T : struct
        {
            return Enum.TryParse("Item" + val, out en);
        }

        /// <summary>
        /// The mapping is "3" to zw, "5" to Item7, "6" to Item22 and "7" to Item23. Any other id,
        /// including null, falls to Item0.
        /// </summary>
        internal JPKFakturaWierszP_12 KodPodatkuToEnum(string id)
        {
            switch (id)
            {
                case "3":
                    return JPKFakturaWierszP_12.zw;
                case "5":
                    return JPKFakturaWierszP_12.Item7;
                case "6":
                    return JPKFakturaWierszP_12.Item22;
                case "7":
                    return JPKFakturaWierszP_12.Item23;
                default:
                    return JPKFakturaWierszP_12.Item0;
            }
        }



        /// <param name="okres"> pierwszy dzień roku i miesiąca za które składane jest zawiadomienie</param>
        /// <param name="zloZenie">true złożenie</param>
        private string GetXMLFileName(DateTime okres, bool zloZenie, string kodSystemowy, string wersjaSchemy, string notariuszImie, string notariuszNazwisko)
        {
            // kodSystemowy loses its spaces and has each parenthesis replaced by an underscore, so
            // "JPK_FA (4)" becomes "JPK_FA_4_". wersjaSchemy is appended without a separator, and
            // both name parts are trimmed.
            return okres.ToString("yyyy-MM") + "_" + (zloZenie ? "złożenie" : "korekta") + "_" + kodSystemowy.Replace(" ", "").Replace("(", "_").Replace(")", "_") + wersjaSchemy + "_" + notariuszImie.Trim() + "_" + notariuszNazwisko.Trim() + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }

        #endregion METODY

    }
}
