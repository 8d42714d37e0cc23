/*
 * Builds a JPK_FA document for one calendar month from the invoice database, then serializes,
 * validates and saves it. SetSellData reads every invoice line of the month whose rate id is 5, 6
 * or 7 and appends a line element for each row. It groups adjacent rows with the same invoice id
 * into one invoice element, whose per-rate totals are closed when the id changes and once more
 * after the loop. SetUslugodawca and SetUS add seller and tax office data, and ToXmlString stamps
 * header values before serializing. All of these write into the one jpk object, so they must run
 * before ToXmlString, Validate or SaveToFile.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Windows.Forms;

using System.Xml.Serialization;
using System.Data;
using FENLETEC.Classes.JPK;
using FENLETEC.Classes.Extensions;
using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.XML;
using FENLETEC.Classes.Xml;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Properties;
using FENLETEC.Classes.JPK.FA;
using FENLETEC.Classes.XPO.Database;
using DevExpress.Xpo;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.XPO.XPDB;
using FENLETEC.Classes.Control;

namespace FENLETEC.Classes.JPK
{
    public class JpkFaXml : XmlBase, IJpkFaXml
    {

        /// <summary>
        /// Running net of every row read by SetSellData, including the negated rows of corrected
        /// invoices. It is reset at the start of each call.
        /// </summary>
        private decimal sumNetto = 0.0m;
        /// <summary>
        /// Sum of the tax buckets (P_14_*) of each closed invoice. Rows mapped to Item0 or zw add
        /// nothing here.
        /// </summary>
        private decimal sumPodatek = 0.0m;

        /// <summary>
        /// Database session opened when the instance is built. SetSellData uses it to load the
        /// invoice that a correction refers to.
        /// </summary>
        private Session sesion = NotarisXDB.SesionNew(false);

        #region Dane Nag³ówka

        /// <summary>
        /// Stored straight into the jpk header, which is what gets serialized. SetSellData
        /// overwrites it with the month start.
        /// </summary>
        public DateTime DataOd
        {
            get { return jpk.Naglowek.DataOd; }
            set
            {
                jpk.Naglowek.DataOd = value;
            }
        }

        public DateTime DataDo
        {
            get { return jpk.Naglowek.DataDo; }
            set
            {
                jpk.Naglowek.DataDo = value;
            }
        }

        /// <summary>
        /// Meaningful only after SetSellData, and reflects the last call.
        /// </summary>
        public Decimal Netto
        {
            get
            {
                return sumNetto;
            }
        }
        public Decimal Podatek
        {
            get
            {
                return sumPodatek;
            }
        }

        #endregion

        #region Dane U³ugodawcy

        /// <summary>
        /// Copies seller identity and address into the jpk subject. NIP and REGON keep digits only,
        /// and the country code is always PL whatever u holds.
        /// </summary>
        public void SetUslugodawca(Uslugodawca u)
        {
            jpk.Podmiot1.IdentyfikatorPodmiotu.NIP = StringUtils.RemNonNumberChars(u.NIP, false);
            jpk.Podmiot1.IdentyfikatorPodmiotu.PelnaNazwa = u.Nazwa;
            jpk.Podmiot1.IdentyfikatorPodmiotu.REGON = StringUtils.RemNonNumberChars(u.Regon, false);

            jpk.Podmiot1.AdresPodmiotu.KodKraju = JPK_FA_v1_0.TKodKraju.PL;
            jpk.Podmiot1.AdresPodmiotu.Wojewodztwo = u.Wojewodztwo;
            jpk.Podmiot1.AdresPodmiotu.Powiat = u.Powiat;
            jpk.Podmiot1.AdresPodmiotu.Gmina = u.Gmina;
            jpk.Podmiot1.AdresPodmiotu.Ulica = u.Ulica;
            jpk.Podmiot1.AdresPodmiotu.NrDomu = u.NumerDomu;
            jpk.Podmiot1.AdresPodmiotu.NrLokalu = u.NumerLokalu;
            jpk.Podmiot1.AdresPodmiotu.Miejscowosc = u.Miejscowosc;
            jpk.Podmiot1.AdresPodmiotu.KodPocztowy = u.KodPocztowy;
            jpk.Podmiot1.AdresPodmiotu.Poczta = u.Poczta;

        }

        /// <summary>
        /// The Item0202 start value is only a placeholder for the ref argument.
        /// </summary>
        public void SetUS(XPKodus u)
        {
            JPK_FA_v1_0.TKodUS en = JPK_FA_v1_0.TKodUS.Item0202;
            // When no enum member matches, the header's KodUrzedu keeps its previous value.
            if (KodUSToEnum(u.Kod, ref en))
            {
                jpk.Naglowek.KodUrzedu = en;
            }
        }

        /// <summary>
        /// The single document this instance fills. Nothing here clears it, so a second SetSellData
        /// call on the same instance appends further invoices and lines and adds again to
        /// WartoscFaktur.
        /// </summary>
        private JPK_FA_v1_0.JPK jpk = new JPK_FA_v1_0.JPK();
        #endregion

        #region DaneTransakcji

        public void SetSellData(DateTime data, long idUslugodawcy)
        {

            sumNetto = 0.0m;
            sumPodatek = 0.0m;

            try
            {
                // u fills the seller name, address and NIP of every invoice header, so it must be
                // non-null whenever the query returns rows.
                Uslugodawca u = Uslugodawca.GetById(idUslugodawcy);

                // The range runs from day 1 of data's month to the day before day 1 of the next
                // month; for any day in a leap-year February, dataDo is day 29.
                DateTime dataOd = new DateTime(data.Year, data.Month, 1);
                DateTime dataT = new DateTime(data.Year, data.Month, 1);
                dataT = dataT.AddMonths(1);
                DateTime dataDo = dataT.AddDays(-1);

                string DATA_OD = Convertions.DateRToM(dataOd, Convertions.DateMode.yyyyMMdd);
                string DATA_DO = Convertions.DateRToM(dataDo, Convertions.DateMode.yyyyMMdd);

                DataOd = dataOd;
                DataDo = dataDo;

                // Each invoice is joined to its own lines and, for a correction, also to the lines
                // of the invoice it corrects. The IF negates amounts from the corrected invoice,
                // so a correction with a net-100 line replacing a net-100 line yields rows of +100
                // and -100. Ordering by date and then invoice id keeps all rows of one invoice
                // adjacent, which the grouping below relies on.
                DataTable dt = BD.SExQueryDT("" +
                "SELECT k.id_klienta, TRIM(CONCAT(k.nazwa,' ',k.imie,' ',k.nazwisko)) as nazwa, " +
                "TRIM(CONCAT(k.ulica,' ',k.numer_domu,' ',k.numer_lokalu,' ,',k.kod_pocztowy,' ',k.miejscowosc)) as adres, " +
                "k.nip, k.pesel, f.id_faktury, numer_faktury, nip_pesel, f.id_korygowanej, " +
                "f.data_faktury as dataWystawienia, f.data_faktury as dataSprzedazy, " +
                "pcf.id_stawki, ROUND(pcf.wynagrodzenie_netto,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS netto, " +
		        "ROUND(pcf.wynagrodzenie_netto*pcf.procent_podatku/100,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS podatek, " +
                "pcf.ilosc, pcf.tytul_oplaty " +
                "FROM faktura AS f " +
                "JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury OR f.id_korygowanej = pcf.id_faktury " +
                "JOIN klient_archiwum AS k USING(id_klienta) " +
                "WHERE f.data_faktury >= '" + DATA_OD + "' AND f.data_faktury <= '" + DATA_DO + "' " +
                "AND id_stawki IN(5,6,7) " +
                "ORDER BY f.data_faktury, f.id_faktury, pcf.id_powiazania");

                // LiczbaFaktur counts invoice headers and LiczbaWierszFaktur counts every row.
                // Both go into the control sections at the end.
                int LiczbaFaktur = 0;
                int LiczbaWierszFaktur = 0;

                // Per-invoice buckets keyed by line rate: P_13_* hold net and P_14_* hold tax.
                // They are summed into the current invoice when it closes and then zeroed.
                decimal P_13_7 = 0.0m;
                decimal P_13_6 = 0.0m;
                decimal P_13_2 = 0.0m;
                decimal P_13_1_1 = 0.0m;
                decimal P_13_1_2 = 0.0m;
                decimal P_14_2 = 0.0m;
                decimal P_14_1_1 = 0.0m;
                decimal P_14_1_2 = 0.0m;

                // Id of the previous row's invoice. Starting at 0 makes the first row open a new
                // invoice.
                int bufid = 0;

                JPK_FA_v1_0.JPKFaktura faktura = null;
                JPK_FA_v1_0.JPKFakturaWiersz fkwiersz = null;

                foreach (DataRow r in dt.Rows)
                {
                    int id_faktury = Convertions.ToInt(r["id_faktury"]);
                    long id_korygowanej = Convertions.ToInt64(r["id_korygowanej"]);
                    string numer_faktury = r["numer_faktury"].ToString();
                    string adres_klienta = r["adres"].ToString();
                    string nip_klienta = StringUtils.RemNonNumberChars(r["nip"].ToString(), false);
                    string pesel_klienta = StringUtils.RemNonNumberChars(r["pesel"].ToString(), false);
                    string nazwa_klienta = r["nazwa"].ToString();
                    string nip_pesel_klienta = r["nip_pesel"].ToString();
                    decimal NETTO = Convertions.ToDecimalZMySql(r["netto"].ToString());
                    decimal PODATEK = Convertions.ToDecimalZMySql(r["podatek"].ToString());
                    DateTime WST = Convertions.DateTimeMToR(r["dataWystawienia"].ToString());
                    decimal ILOSC = Convertions.ToDecimalZMySql(r["ilosc"].ToString());
                    string TYTUL_OPLATY = r["tytul_oplaty"].ToString();

                    // Added before any grouping, so WartoscWierszyFaktur equals the sum of all
                    // line nets.
                    sumNetto += NETTO;

                    LiczbaWierszFaktur++;

                    // A line element is written for every row, including negated rows from a
                    // corrected invoice, before the invoice-change check.
                    fkwiersz = new JPK_FA_v1_0.JPKFakturaWiersz();
                    fkwiersz.P_2B = numer_faktury;
                    if (TYTUL_OPLATY.Trim().Length > 0)
                    {
                        // The charge title is cut to at most 256 characters, and the U+000B
                        // character reference is removed from it.
                        fkwiersz.P_7 = TYTUL_OPLATY.Length <= 256 ? TYTUL_OPLATY : TYTUL_OPLATY.Substring(0,256);
                        fkwiersz.P_7 = fkwiersz.P_7.Replace("&#xB;", "");
                    }
                    fkwiersz.P_8A = "szt.";
                    fkwiersz.P_8B = ILOSC;
                    fkwiersz.P_11 = NETTO;
                    // The rate enum chosen here also selects the bucket further down.
                    fkwiersz.P_12 = KodPodatkuToEnum(r["id_stawki"].ToString());

                    jpk.FakturaWiersz.Add(fkwiersz);

                    // A new invoice id first closes the previous invoice. The current row's
                    // amounts reach the buckets only after this block; adding them earlier would
                    // credit them to the previous invoice.
                    if (bufid != id_faktury)
                    {

                        if (faktura != null)
                        {
                            faktura.P_13_1 = P_13_1_1 + P_13_1_2;
                            faktura.P_14_1 = P_14_1_1 + P_14_1_2;
                            faktura.P_13_2 = P_13_2;
                            faktura.P_14_2 = P_14_2;
                            faktura.P_13_6 = P_13_6;
                            faktura.P_13_7 = P_13_7;
                            // P_15 is all net buckets plus all tax buckets. Example: lines net 100
                            // tax 22 (Item22) and net 50 tax 11.50 (Item23) give P_13_1 150,
                            // P_14_1 33.50 and P_15 183.50.
                            faktura.P_15 = faktura.P_13_1 + faktura.P_14_1 + faktura.P_13_2 + faktura.P_14_2 + faktura.P_13_6 + faktura.P_13_7;
                            jpk.FakturaCtrl.WartoscFaktur += faktura.P_15;

                            jpk.Faktura.Add(faktura);

                            // Only the P_14 tax buckets feed Podatek; the net-only buckets P_13_6
                            // and P_13_7 add nothing.
                            sumPodatek += P_14_1_1 + P_14_1_2 + P_14_2;
                            P_13_7 = 0.0m;
                            P_13_6 = 0.0m;
                            P_13_2 = 0.0m;
                            P_13_1_1 = 0.0m;
                            P_13_1_2 = 0.0m;
                            P_14_2 = 0.0m;
                            P_14_1_1 = 0.0m;
                            P_14_1_2 = 0.0m;
                        }

                        LiczbaFaktur++;

                        faktura = new JPK_FA_v1_0.JPKFaktura();

                        faktura.P_1 = WST;
                        faktura.P_2A = numer_faktury;
                        faktura.P_3A = nazwa_klienta;
                        faktura.P_3B = adres_klienta;
                        faktura.P_3C = u.Nazwa;
                        faktura.P_3D = u.Adres;
                        faktura.P_4B = StringUtils.RemNonNumberChars(u.NIP, false);
                        // The buyer NIP is written only when it has at least one digit and
                        // nip_pesel is not "B"; otherwise P_5B stays unset.
                        if (nip_klienta.Length >= 1 && nip_pesel_klienta != "B")
                        {
                            faktura.P_5B = nip_klienta;
                        }
                        faktura.P_6 = WST;

                        // A positive id_korygowanej marks a correction, which needs the period and
                        // number of the invoice it corrects.
                        if (id_korygowanej > 0)
                        {
                            faktura.RodzajFaktury = JPK_FA_v1_0.JPKFakturaRodzajFaktury.KOREKTA;
                            faktura.PrzyczynaKorekty = "uzasadnienie korekty";
                            // to ponizej jest wa¿ne
                            XPFaktura korFaktura = sesion.GetObjectByKeyLong<XPFaktura>(id_korygowanej);
                            // If the corrected invoice cannot be loaded, the user is told and the
                            // method returns at once. jpk then keeps the lines and invoices added
                            // so far, but no control totals are set.
                            if (korFaktura == null || korFaktura.IdFaktury < 1)
                            {
                                MessageBox.Show("Brak faktury korygowenej korektą " + numer_faktury + " !!!");
                                return;
                            }
                            // The period is the corrected invoice's year and month, taken from its
                            // date.
                            faktura.OkresFaKorygowanej = (korFaktura.DataFaktury).ToString("yyyy-MM");
                            faktura.NrFaKorygowanej = korFaktura.Numer;
                        }
                        else
                        {
                            faktura.RodzajFaktury = JPK_FA_v1_0.JPKFakturaRodzajFaktury.VAT;
                        }
                    }

                    // Item22 and Item23 feed P_13_1 and P_14_1 through separate buckets, Item7
                    // feeds P_13_2 and P_14_2, and Item0 and zw add net only.
                    if (fkwiersz.P_12 == JPK_FA_v1_0.JPKFakturaWierszP_12.Item22)
                    {
                        P_13_1_1 += NETTO;
                        P_14_1_1 += PODATEK;
                    }
                    else if (fkwiersz.P_12 == JPK_FA_v1_0.JPKFakturaWierszP_12.Item23)
                    {
                        P_13_1_2 += NETTO;
                        P_14_1_2 += PODATEK;
                    }
                    else if (fkwiersz.P_12 == JPK_FA_v1_0.JPKFakturaWierszP_12.Item7)
                    {
                        P_13_2 += NETTO;
                        P_14_2 += PODATEK;
                    } else if (fkwiersz.P_12 == JPK_FA_v1_0.JPKFakturaWierszP_12.Item0)
                    {
                        P_13_6 += NETTO;
                    } else if (fkwiersz.P_12 == JPK_FA_v1_0.JPKFakturaWierszP_12.zw)
                    {
                        P_13_7 += NETTO;
                    }

                    // Remembered so the next row can tell whether it starts a new invoice.
                    bufid = id_faktury;
                }

                
                // The last invoice has no following row to close it, so it is closed here the same
                // way. With no rows at all, nothing is added.
                if (faktura != null)
                    {
                        faktura.P_13_1 = P_13_1_1 + P_13_1_2;
                        faktura.P_14_1 = P_14_1_1 + P_14_1_2;
                        faktura.P_13_2 = P_13_2;
                        faktura.P_14_2 = P_14_2;
                        faktura.P_13_6 = P_13_6;
                        faktura.P_13_7 = P_13_7;
                        faktura.P_15 = faktura.P_13_1 + faktura.P_14_1 + faktura.P_13_2 + faktura.P_14_2 + faktura.P_13_6 + faktura.P_13_7;
                    jpk.FakturaCtrl.WartoscFaktur += faktura.P_15;
                    jpk.Faktura.Add(faktura);

                        sumPodatek += P_14_1_1 + P_14_1_2 + P_14_2;
                }

                // Control counts are stored as strings.
                jpk.FakturaCtrl.LiczbaFaktur = LiczbaFaktur.ToString();
                jpk.FakturaWierszCtrl.LiczbaWierszyFaktur = LiczbaWierszFaktur.ToString();
                jpk.FakturaWierszCtrl.WartoscWierszyFaktur = sumNetto;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Generowanie nazwy pliku. Jak jest?

        /// <summary>
        /// The name holds the reporting month and the current time to the second, so two calls in
        /// the same second give the same name.
        /// </summary>
        public string GetXMLFileName(DateTime okres)
        {
            return "JPK_FA_za_" + okres.ToString("yyyy-MM") + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }

        #endregion

        #region Serializacja. Jak XML siê robi ?


        /// <summary>
        /// Each call resets ValidationErr, rewrites the fixed header fields and stamps the creation
        /// time from the clock, so the output differs between calls.
        /// </summary>
        public string ToXmlString()
        {
            ValidationErr = "";

            jpk.Naglowek.WariantFormularza = 1;
            jpk.Naglowek.CelZlozenia = 1;
            jpk.Naglowek.DomyslnyKodWaluty = JPK_FA_v1_0.currCode_Type.PLN;
            jpk.Naglowek.DataWytworzeniaJPK = DateTime.Now;

            string xml_str = "";
            try
            {
                xml_str = jpk.Serialize();
                // Strips the U+000B character reference from the whole serialized text, covering
                // every field and not only the charge title.
                xml_str = xml_str.Replace("&#xB;", "");
            }
            catch (Exception)
            {
                throw;
            }
            return xml_str;
        }

        #endregion

        #region Validacja. Czy XML jest dobry ?

        /// <summary>
        /// Serializes afresh and checks the result against the main schema. The supporting schemas
        /// are supplied from resources, each paired with its location.
        /// </summary>
        public override bool Validate()
        {
            List<OfflineXsd> doc = new List<OfflineXsd>();
            doc.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.ElementarneTypyDanych_v4_0E });
            doc.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2013/05/23/eD/KodyCECHKRAJOW/", Xsd = Resources.KodyCechKrajow_v3_0E });
            doc.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.KodyKrajow_v4_1E });
            doc.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.KodyUrzedowSkarbowych_v4_0E  });
            doc.Add(new OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2016/01/25/eD/DefinicjeTypy/", Xsd = Resources.StrukturyDanych_v4_0E });
            return Validate(ToXmlString(), Resources.Schemat_JPK_FA_v1_0, doc.ToArray());
        }

        #endregion
        #region Zapis do pliku
        /// <summary>
        /// Any exception from writing is caught and reported only as false; the exception itself is
        /// dropped.
        /// </summary>
        public override bool SaveToFile(string filename)
        {

            bool status = false;

            try
            {
                jpk.SaveToFile(filename);
                status = true;
            } catch(Exception)
            {

            }

            return status;

        }
        #endregion


        #region inne

        /// <summary>
        /// The enum name is "Item" followed by the code, so a code that is not a member name yields
        /// false. Matching is case-sensitive.
        /// </summary>
        internal bool KodUSToEnum<T>(string val, ref T en) where T : struct
        {
            return Enum.TryParse<T>("Item" + val, out en);
        }

        /// <summary>
        /// Maps a database rate id to the line rate enum. "3", "5", "6" and "7" have their own
        /// members, and any other id becomes Item0.
        /// </summary>
        internal JPK_FA_v1_0.JPKFakturaWierszP_12 KodPodatkuToEnum(string id)
        {
            switch (id)
            {
                case "3":
                    return JPK_FA_v1_0.JPKFakturaWierszP_12.zw;
                case "5":
                    return JPK_FA_v1_0.JPKFakturaWierszP_12.Item7;
                case "6":
                    return JPK_FA_v1_0.JPKFakturaWierszP_12.Item22;
                case "7":
                    return JPK_FA_v1_0.JPKFakturaWierszP_12.Item23;
            }
            return JPK_FA_v1_0.JPKFakturaWierszP_12.Item0;
        }

        private string GetXMLFileName(DateTime okres, bool zloZenie, string kodSystemowy, string wersjaSchemy, string notariuszImie, string notariuszNazwisko)
        {
            // yyyy-MM_złożenie(lub korekta)_BSKFS_1_1_6_imie_nazwisko_20160921

            return okres.ToString("yyyy-MM")
                + "_" + (zloZenie ? "złożenie" : "korekta")
                + "_" + kodSystemowy.Replace(" ", "").Replace("(", "_").Replace(")", "_") + wersjaSchemy
                + "_" + notariuszImie.Trim() + "_" + notariuszNazwisko.Trim()
                + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }

        #endregion

    }
}
