/*
 * Builds a JPK_VAT sales register for one calendar month, then serializes, validates and saves it.
 * SetSellData reads the month's invoice lines with rate id 5, 6 or 7, limited to one seller when a
 * valid one is found. It folds adjacent rows of the same invoice into one sales row, whose net and
 * tax buckets are closed when the invoice id changes and once more after the loop. SetUslugodawca
 * fills the subject data, and ToXmlString stamps the header before serializing the shared jpk
 * object. The IXmlBase members at the end all route to ToXmlString and SaveToFile.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Windows.Forms;

using System.Xml.Serialization;
using System.Data;
using FENLETEC.Classes.JPK;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.JPK.VAT;
using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.XML;
using FENLETEC.Classes.Xml;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.Properties;

namespace FENLETEC.Classes.JPK
{
    public class JpkVatXml : XmlBase, IXmlBase
    {

        #region Vars

        /// <summary>
        /// Errors
        /// </summary>
        private string errors = "";

        /// <summary>
        /// Errors
        /// </summary>
        public string Errors
        {
            get { return errors; }
        }

        /// <summary>
        /// Net of every row read by the last SetSellData call, including the negated rows of
        /// corrections.
        /// </summary>
        private decimal sumNetto = 0.0m;
        /// <summary>
        /// Sum of the tax buckets of all closed sales rows. It is also written to the control
        /// section as PodatekNalezny.
        /// </summary>
        private decimal sumPodatek = 0.0m;


        #endregion

        #region Dane Nag³ówka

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
        /// NIP keeps digits only, and u must be non-null.
        /// </summary>
        public void SetUslugodawca(Uslugodawca u)
        {
            jpk.Podmiot1.NIP = StringUtils.RemNonNumberChars(u.NIP, false);
            jpk.Podmiot1.Email = u.Email;
            jpk.Podmiot1.PelnaNazwa = u.Nazwa;
        }

        #endregion

        #region DaneTransakcji

        /// <summary>
        /// Filled by SetSellData and the setters. Nothing clears it, so a second SetSellData call
        /// on the same instance appends more sales rows.
        /// </summary>
        private VAT.JPK jpk = new VAT.JPK();

        public void SetSellData(DateTime data, long idUslugodawcy)
        {

            sumNetto = 0.0m;
            sumPodatek = 0.0m;

            try
            {
                Uslugodawca u = Uslugodawca.GetById(idUslugodawcy);

                // dataOd and dataDo bound the whole month holding data, and the query includes
                // both ends.
                DateTime dataOd = data.MonthFirstDayDate();
                DateTime dataDo = data.MonthLastDayDate();

                string DATA_OD = Convertions.DateRToM(dataOd, Convertions.DateMode.yyyyMMdd);
                string DATA_DO = Convertions.DateRToM(dataDo, Convertions.DateMode.yyyyMMdd);

                DataOd = dataOd;
                DataDo = dataDo;

                // Amounts from lines of the invoice a correction refers to come back negated.
                // Ordering by date and then id keeps each invoice's rows adjacent. The seller
                // filter is added only for a found seller with a positive id; otherwise invoices
                // of every seller in the month are read.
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
                ((u != null && u.IdUslugodawcy > 0) ? "AND f.id_uslugodawcy = " + u.IdUslugodawcy + " " : "") +
                "ORDER BY f.data_faktury, f.id_faktury, pcf.id_powiazania");

                // LiczbaWierszySprzedazy counts sales rows, one per invoice, and numbers them
                // through LpSprzedazy.
                int LiczbaWierszySprzedazy = 0;
                int pozycja = 0;
                // Net buckets (K_10 to K_16) and tax buckets (K_33 to K_35) of the current
                // invoice. They are summed into K_19 and K_20 when the invoice closes and then
                // zeroed.
                decimal K_10_NotarialneUmowySprzedazy = 0.0m;
                decimal K_12_PozostaleSzerokoRozumianePrzeniesienia = 0.0m;
                decimal K_14_UmowyUzytkownWieczystego = 0.0m;
                decimal K_15_Dostawa = 0.0m;
                decimal K_16_PierwszyZasiedlenieNow = 0.0m;
                decimal K_33_Dostawa = 0.0m;
                decimal K_34_Inna = 0.0m;
                decimal K_35_Wys_uslug = 0.0m;

                // 0 means there is no previous invoice yet.
                int bufid = 0;

                VAT.JPKSprzedazWiersz wiersz = null;

                foreach (DataRow r in dt.Rows)
                {
                    int id_faktury = Convertions.ToInt(r["id_faktury"].ToString());
                    int id_korygowanej = Convertions.ToInt(r["id_korygowanej"].ToString());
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

                    sumNetto += NETTO;

                    pozycja += 1;

                    // The previous invoice must close before this row's amounts reach the buckets
                    // below, or they would be credited to the wrong sales row.
                    if (bufid != id_faktury)
                    {

                        if (wiersz != null)
                        {

                            // K_19 is total net and K_20 total tax. Example: rate "6" net 100 tax
                            // 22 plus rate "7" net 200 tax 46 give K_19 300 and K_20 68.
                            wiersz.K_19 = K_12_PozostaleSzerokoRozumianePrzeniesienia + K_15_Dostawa + K_16_PierwszyZasiedlenieNow + K_14_UmowyUzytkownWieczystego + K_10_NotarialneUmowySprzedazy;
                            wiersz.K_20 = K_34_Inna + K_35_Wys_uslug + K_33_Dostawa;
                            jpk.SprzedazWiersz.Add(wiersz);

                            sumPodatek += K_34_Inna + K_35_Wys_uslug + K_33_Dostawa;

                            K_10_NotarialneUmowySprzedazy = 0.0m;
                            K_12_PozostaleSzerokoRozumianePrzeniesienia = 0.0m;
                            K_14_UmowyUzytkownWieczystego = 0.0m;
                            K_15_Dostawa = 0.0m;
                            K_16_PierwszyZasiedlenieNow = 0.0m;
                            K_33_Dostawa = 0.0m;
                            K_34_Inna = 0.0m;
                            K_35_Wys_uslug = 0.0m;
                        }


                        // LpSprzedazy is the 1-based position of the invoice within this call.
                        LiczbaWierszySprzedazy++;
                        wiersz = new VAT.JPKSprzedazWiersz();
                        wiersz.LpSprzedazy = LiczbaWierszySprzedazy.ToString();
                        wiersz.NazwaKontrahenta = nazwa_klienta;
                        wiersz.AdresKontrahenta = adres_klienta;
                        wiersz.DowodSprzedazy = numer_faktury;
                        wiersz.DataWystawienia = WST;
                        // Under the XmlSerializer Specified convention, a false flag keeps
                        // DataSprzedazy out of the output.
                        wiersz.DataSprzedazySpecified = false;
                        // Without a NIP, or when nip_pesel is "B", the counterparty number is the
                        // literal "brak".
                        if (nip_klienta.Length < 1 || nip_pesel_klienta == "B")
                        {
                            wiersz.NrKontrahenta = "brak";
                        }
                        else
                        {
                            wiersz.NrKontrahenta = StringUtils.RemNonNumberChars(nip_klienta, false);
                        }

                    }

                    // Each rate id feeds one net bucket. "5", "6" and "7" also feed one tax bucket
                    // each, and any other id goes to K_10 as net only.
                    switch (r["id_stawki"].ToString())
                    {
                        case "3": // Zw
                            K_12_PozostaleSzerokoRozumianePrzeniesienia += NETTO;
                            break;
                        case "5": // 7%
                            K_14_UmowyUzytkownWieczystego += NETTO;
                            K_33_Dostawa += PODATEK;
                            break;
                        case "6": // 22%
                            K_15_Dostawa += NETTO;
                            K_34_Inna += PODATEK;
                            break;
                        case "7": // 23%
                            K_16_PierwszyZasiedlenieNow += NETTO;
                            K_35_Wys_uslug += PODATEK;
                            break;
                        default:
                            K_10_NotarialneUmowySprzedazy += NETTO;
                            break;
                    }

                    // Remembered so the next row can tell whether it starts a new invoice.
                    bufid = id_faktury;

                }

                // Closes the last invoice, which has no following row. With no rows, nothing is
                // added and the control count is "0".
                if (wiersz != null)
                {

                    wiersz.K_19 = K_12_PozostaleSzerokoRozumianePrzeniesienia + K_15_Dostawa + K_16_PierwszyZasiedlenieNow + K_14_UmowyUzytkownWieczystego + K_10_NotarialneUmowySprzedazy;
                    wiersz.K_20 = K_34_Inna + K_35_Wys_uslug + K_33_Dostawa;
                    jpk.SprzedazWiersz.Add(wiersz);

                    sumPodatek += K_34_Inna + K_35_Wys_uslug + K_33_Dostawa;
                }

                // The control tax equals sumPodatek, which is the sum of K_20 over all rows added
                // in this call.
                jpk.SprzedazCtrl.LiczbaWierszySprzedazy = LiczbaWierszySprzedazy.ToString();
                jpk.SprzedazCtrl.PodatekNalezny = sumPodatek;

            } catch(Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Generowanie nazwy pliku. Jak jest?

        public string GetXMLFileName(DateTime okres)
        {
            return "JPK_VAT_za_" + okres.ToString("yyyy-MM") + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".xml";
        }

        #endregion

        #region Serializacja. Jak XML siê robi ?


        /// <summary>
        /// Resets ValidationErr and rewrites the header on every call, so each result carries a new
        /// creation time.
        /// </summary>
        public string ToXmlString()
        {
            ValidationErr = "";

            jpk.Naglowek.WariantFormularza = 3;

            jpk.Naglowek.CelZlozenia = "0";
            jpk.Naglowek.DataWytworzeniaJPK = DateTime.Now;
            // Subtracts the current millisecond count, so the timestamp's millisecond field reads
            // 0.
            jpk.Naglowek.DataWytworzeniaJPK = jpk.Naglowek.DataWytworzeniaJPK.AddMilliseconds(-jpk.Naglowek.DataWytworzeniaJPK.Millisecond);
            jpk.Naglowek.NazwaSystemu = "Notaris";

            string xml_str = "";
            try
            {
                xml_str = jpk.Serialize();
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
        /// Serializes afresh and validates against the schema from resources. The supporting
        /// schemas are passed in, each paired with its location.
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
        /// Any failure while writing comes back as false, and the exception is dropped.
        /// </summary>
        public override bool SaveToFile(string filename)
        {

            bool status = false;

            try
            {
                jpk.SaveToFile(filename);
                status = true;
            }
            catch (Exception)
            {

            }

            return status;

        }
        #endregion


        #region inne

        internal bool KodUSToEnum<T>(string val, ref T en) where T : struct
        {
            return Enum.TryParse<T>("Item" + val, out en);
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

        #region IXmlBase


        /// <summary>
        /// Both IXmlBase serializers return the same ToXmlString output, with the header restamped.
        /// </summary>
        public string Serialize()
        {
            return ToXmlString();
        }

        public string Serialize2()
        {
            return ToXmlString();
        }

        public bool SaveToFile(string fileName, out Exception exception)
        {
            // Always null here; failures show only as a false result.
            exception = null;
            return SaveToFile(fileName);
        }

        /// <summary>
        /// The explicit interface form discards the bool result.
        /// </summary>
        void IXmlBase.SaveToFile(string fileName)
        {
            SaveToFile(fileName);
        }
        #endregion
    }
}
