/*
 * Builds a monthly JPK_V7M VAT file from the notary database and writes it as XML through the
 * inherited document and serializer. SetUslugodawca fills the taxpayer block. SetSellData reads
 * the month's invoice lines and turns each invoice into one sales row. AddWEW appends one more row
 * from a SumRet total, such as the one GetNieZafakturowaneData returns. Serialize then fills the
 * declaration fields and copies the rows into the document. The sprzedaz list and the two running
 * totals carry state between these calls, so AddWEW has to follow SetSellData, because SetSellData
 * zeroes the totals and sets the month that AddWEW dates its row from.
 */
using FENLETEC.Classes.JPK;
using FENLETEC.DB;
using FENLETEC.Classes;
using FENLETEC.Classes.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FENLETEC.Classes.FluNH.Entities;
using FENLETEC.Classes.Xml;

namespace FENLETEC.Classes.JPK
{
    /// <summary>
    /// Wraps the generated VAT_V7M2_1_0.JPK type. The inherited document field is filled step by
    /// step, while sales rows and totals are kept in this class until Serialize copies them in.
    /// </summary>
    public class JpkVatXml2 : Xml.XmlBase<VAT_V7M2_1_0.JPK>
    {
        /// <summary>
        /// When true, Serialize writes CelZlozenia 2; otherwise it writes 1.
        /// </summary>
        public bool Korekta { get; set; }
        public String Errors { get { return errors; } } 
        /// <summary>
        /// Stored in the header as a year string and a month number, so the day is lost: setting
        /// 2021-07-15 stores "2021" and 7, and reading it back gives 2021-07-01.
        /// </summary>
        public DateTime DataMiesiac
        {
            get
            {
                return new DateTime(Convert.ToInt32(document.Naglowek.Rok), Convert.ToInt32(document.Naglowek.Miesiac), 1);
            }
            set
            {
                document.Naglowek.Rok = value.Year.ToString();
                document.Naglowek.Miesiac = Convert.ToSByte(value.Month);
            }
        }

        /// <summary>
        /// Running net total over every row added by SetSellData and AddWEW, including the negative
        /// lines of correcting invoices.
        /// </summary>
        public decimal Netto { get { return sumNetto; } }
        /// <summary>
        /// Running tax total, added once per finished invoice in SetSellData and once per AddWEW
        /// call. Serialize writes it to SprzedazCtrl.PodatekNalezny and P_20.
        /// </summary>
        public decimal Podatek { get { return sumPodatek; } }

        private string errors = "";
        private decimal sumNetto = 0;
        private decimal sumPodatek = 0;
        /// <summary>
        /// Sales rows in the order they will be written. This class never clears the list, so every
        /// SetSellData and AddWEW call adds to what is already there.
        /// </summary>
        private List<VAT_V7M2_1_0.JPKEwidencjaSprzedazWiersz> sprzedaz = new List<VAT_V7M2_1_0.JPKEwidencjaSprzedazWiersz>();

        #region CONSTRUCTOR

        public JpkVatXml2()
        {
            // The main schema and the four schemas it imports are all taken from embedded
            // resources, and each import is registered under the namespace link it is referenced
            // by.
            XsdSchema = Properties.Resources.Schemat_JPK_V7M_2_v1_0;
            XsdRequired.Add(new Xml.OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/", Xsd = Properties.Resources.ElementarneTypyDanych_v8_0E });
            XsdRequired.Add(new Xml.OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/", Xsd = Properties.Resources.KodyKrajow_v8_0E });
            XsdRequired.Add(new Xml.OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/", Xsd = Properties.Resources.KodyUrzedowSkarbowych_v7_0E });
            XsdRequired.Add(new Xml.OfflineXsd() { Link = "http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2021/06/08/eD/DefinicjeTypy/", Xsd = Properties.Resources.StrukturyDanych_v8_0E });
        }

        #endregion

        #region PUBLIC SET METHODS

        /// <summary>
        /// Replaces Podmiot1.Item with a non-natural-person entity. The NIP is reduced to digits,
        /// and the text fields go through ReplaceNonIsoChars.
        /// </summary>
        public void SetUslugodawca(Uslugodawca u)
        {
            VAT_V7M2_1_0.TPodmiotDowolnyBezAdresuOsobaNiefizyczna nie = new VAT_V7M2_1_0.TPodmiotDowolnyBezAdresuOsobaNiefizyczna();
            document.Podmiot1.Item = nie;
            nie.NIP = FENLETEC.Classes.TextTools.StringUtils.RemNonNumberChars(u.NIP, false);
            nie.Email = FENLETEC.Classes.TextTools.StringUtils.ReplaceNonIsoChars(u.Email);
            nie.PelnaNazwa = FENLETEC.Classes.TextTools.StringUtils.ReplaceNonIsoChars(u.Nazwa);
            // A blank phone becomes null instead of an empty string.
            if (String.IsNullOrWhiteSpace(u.Telefon))
            {
                nie.Telefon = null;
            }
            else
            {
                nie.Telefon = FENLETEC.Classes.TextTools.StringUtils.ReplaceNonIsoChars(u.Telefon);
            }
        }

        /// <summary>
        /// Resets both totals, then loads the invoice lines for the whole calendar month containing
        /// data and appends one sales row per invoice. An idUslugodawcy that does not resolve to a
        /// provider with a positive id leaves the provider filter off, so every provider's invoices
        /// are read.
        /// </summary>
        public void SetSellData(DateTime data, long idUslugodawcy)
        {
            sumNetto = 0;
            sumPodatek = 0;
            try
            {
                Uslugodawca uslugodawca = Uslugodawca.GetById(idUslugodawcy);

                DateTime firstDayDate = DateTimeExtension.MonthFirstDayDate(data);
                DateTime lastDayDate = DateTimeExtension.MonthLastDayDate(data);
                string firstDayStr = Convertions.DateRToM(firstDayDate, Convertions.DateMode.yyyyMMdd);
                string lastDayStr = Convertions.DateRToM(lastDayDate, Convertions.DateMode.yyyyMMdd);
                // Sets the header month that Serialize writes and that AddWEW later uses for its
                // date.
                DataMiesiac = data;

                
                // Each invoice is joined to its own lines and, when it is a correction, to the
                // lines of the invoice it corrects; those lines get sign -1. For example, a
                // corrected line of net 100.00 appears as netto -100.00 under the correcting
                // invoice. Net is rounded per line, and tax is computed from the unrounded net and
                // then rounded to 2 places.
                string sql = "SELECT k.id_klienta, TRIM(CONCAT(k.nazwa,' ',k.imie,' ',k.nazwisko)) as nazwa, TRIM(CONCAT(k.ulica,' ',k.numer_domu,' ',k.numer_lokalu,' ,',k.kod_pocztowy,' ',k.miejscowosc)) as adres, k.nip, k.pesel, f.id_faktury, numer_faktury, nip_pesel, f.id_korygowanej, f.data_faktury as dataWystawienia, f.data_faktury as dataSprzedazy, pcf.id_stawki, ROUND(pcf.wynagrodzenie_netto,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS netto, ROUND(pcf.wynagrodzenie_netto * pcf.procent_podatku/100,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS podatek, pcf.ilosc, pcf.tytul_oplaty FROM faktura AS f JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury OR f.id_korygowanej = pcf.id_faktury JOIN klient_archiwum AS k USING(id_klienta) WHERE f.data_faktury >= '" + firstDayStr + "' AND f.data_faktury <= '" + lastDayStr + "' AND id_stawki IN(5,6,7)";
                if (uslugodawca != null && uslugodawca.IdUslugodawcy > 0)
                {
                    sql += " AND f.id_uslugodawcy = " + uslugodawca.IdUslugodawcy;
                }
                // The grouping loop below relies on this order: all lines of one invoice must
                // arrive consecutively, or the invoice would be split into several sales rows.
                DataTable dt = BD.SExQueryDT(sql + " ORDER BY f.data_faktury, f.id_faktury, pcf.id_powiazania");

                int numer = 0;

                // Sequential LpSprzedazy number, starting at 1 for the first invoice.
                int fNumer = 0;
                // Per-invoice buckets keyed by id_stawki. They are summed into K_19 and K_20 when
                // the invoice ends and are then reset.
                decimal OO = 0;
                decimal SW23 = 0;
                decimal SW8 = 0;
                decimal SW5 = 0;
                decimal SW154 = 0;
                decimal SW164 = 0;
                decimal SW224 = 0;
                decimal SW235 = 0;
                // Starting at 0 makes the first row always open a new sales row, provided invoice
                // ids are positive.
                int lastIdFaktury = 0;

                VAT_V7M2_1_0.JPKEwidencjaSprzedazWiersz wiersz = null;

                foreach (DataRow row in dt.Rows)
                {
                    int idFaktury = Convertions.ToInt(row["id_faktury"].ToString());
                    int idKorygowanej = Convertions.ToInt(row["id_korygowanej"].ToString());
                    string numerFaktury = row["numer_faktury"].ToString();
                    string adres = FENLETEC.Classes.TextTools.StringUtils.ReplaceNonIsoChars(row["adres"].ToString());
                    string nip = FENLETEC.Classes.TextTools.StringUtils.RemNonNumberChars(row["nip"].ToString(), false);
                    string pesel = FENLETEC.Classes.TextTools.StringUtils.RemNonNumberChars(row["pesel"].ToString(), false);
                    string nazwa = FENLETEC.Classes.TextTools.StringUtils.ReplaceNonIsoChars(row["nazwa"].ToString());
                    string nip_pesel = FENLETEC.Classes.TextTools.StringUtils.ReplaceNonIsoChars(row["nip_pesel"].ToString());
                    string trescKorekty = "";
                    decimal netto = Convertions.ToDecimalZMySql(row["netto"].ToString());
                    decimal podatek = Convertions.ToDecimalZMySql(row["podatek"].ToString());
                    // Both dataWystawienia and dataSprzedazy come from data_faktury in the query,
                    // so this is the invoice date.
                    DateTime dataSprzedazy = Convertions.DateTimeMToR(row["dataWystawienia"].ToString());
                    decimal ilosc = Convertions.ToDecimalZMySql(row["ilosc"].ToString());
                    string tytul_oplaty = FENLETEC.Classes.TextTools.StringUtils.ReplaceNonIsoChars(row["tytul_oplaty"].ToString());

                    // Net is counted line by line, while tax reaches sumPodatek only when an
                    // invoice is flushed, so both totals are complete only after the final flush
                    // below.
                    sumNetto += netto;
                    numer++;

                    // A change of invoice id closes the current row and opens a new one.
                    if (lastIdFaktury != idFaktury)
                    {
                        if (wiersz != null)
                        {
                            // K_19 is the net of all buckets, while K_20 takes tax only from the
                            // ids 5, 6 and 7 buckets. For example, lines of net 200.00/tax 46.00
                            // and net 50.00/tax 4.00 give K_19 250.00 and K_20 50.00.
                            wiersz.K_19 = SW8 + SW5 + OO + SW154 + SW23;
                            wiersz.K_20 = SW224 + SW235 + SW164;
                            sprzedaz.Add(wiersz);
                            sumPodatek += SW224 + SW235 + SW164;
                            OO = 0;
                            SW23 = 0;
                            SW8 = 0;
                            SW154 = 0;
                            SW164 = 0;
                            SW224 = 0;
                            SW235 = 0;
                            SW5 = 0;
                        }

                        // The new row carries the invoice number, the date and the GTU_12 flag.
                        // DataSprzedazy and KorektaPodstawyOpodt are marked as not specified, so
                        // they are not written.
                        fNumer++;
                        wiersz = new VAT_V7M2_1_0.JPKEwidencjaSprzedazWiersz();
                        wiersz.LpSprzedazy = fNumer.ToString();
                        wiersz.NazwaKontrahenta = FENLETEC.Classes.TextTools.StringUtils.ReplaceNonIsoChars(nazwa);
                        wiersz.GTU_12Specified = true;
                        wiersz.GTU_12 = 1;
                        wiersz.DowodSprzedazy = FENLETEC.Classes.TextTools.StringUtils.ReplaceNonIsoChars(numerFaktury);
                        wiersz.DataWystawienia = dataSprzedazy;
                        wiersz.DataSprzedazySpecified = false;
                        wiersz.KorektaPodstawyOpodtSpecified = false;
                        // Uses "BRAK" when the client has no NIP digits or when nip_pesel is "B";
                        // otherwise it uses the digit-only NIP.
                        if (nip.Length < 1 || nip_pesel == "B")
                        {
                            wiersz.NrKontrahenta = "BRAK";
                        }
                        else
                        {
                            wiersz.NrKontrahenta = FENLETEC.Classes.TextTools.StringUtils.RemNonNumberChars(nip, false);
                        }
                    }

                    // Adds the line's net, and for ids 5, 6 and 7 also its tax, to the bucket
                    // matching its rate id.
                    switch (row["id_stawki"].ToString())
                    {
                        case "3":
                            OO += netto;
                            break;
                        case "5":
                            SW154 += netto;
                            SW164 += podatek;
                            break;
                        case "6":
                            SW23 += netto;
                            SW224 += podatek;
                            break;
                        case "7":
                            SW8 += netto;
                            SW235 += podatek;
                            break;
                        default:
                            SW5 += netto;
                            break;
                    }

                    lastIdFaktury = idFaktury;
                }
                // Flushes the last invoice, which the loop never closes. When the query returns no
                // rows, wiersz stays null, nothing is added and both totals stay zero.
                if (wiersz != null)
                {
                    wiersz.K_19 = SW8 + SW5 + OO + SW154 + SW23;
                    wiersz.K_20 = SW224 + SW235 + SW164;
                    sprzedaz.Add(wiersz);
                    sumPodatek += SW224 + SW235 + SW164;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Appends one WEW-type row with "BRAK" as counterparty and document number, numbered one
        /// past the current list length. Its date is the day after the month's last day, so a July
        /// 2021 DataMiesiac gives 2021-08-01. Its amounts are added to both totals.
        /// </summary>
        public void AddWEW(SumRet sum)
        {
            VAT_V7M2_1_0.JPKEwidencjaSprzedazWiersz wiersz = new VAT_V7M2_1_0.JPKEwidencjaSprzedazWiersz();
            wiersz.LpSprzedazy = (sprzedaz.Count + 1).ToString();
            wiersz.NazwaKontrahenta = "BRAK";
            wiersz.GTU_12Specified = true;
            wiersz.GTU_12 = 1;
            wiersz.DataWystawienia = DateTimeExtension.MonthLastDayDate(DataMiesiac).AddDays(1);
            wiersz.DataSprzedazySpecified = false;
            wiersz.TypDokumentuSpecified = true;
            wiersz.TypDokumentu = VAT_V7M2_1_0.TDowoduSprzedazy.WEW;
            wiersz.K_19 = sum.Netto;
            wiersz.K_20 = sum.Podatek;

            sumPodatek += sum.Podatek;
            sumNetto += sum.Netto;
            wiersz.NrKontrahenta = "BRAK";
            wiersz.DowodSprzedazy = "BRAK";

            sprzedaz.Add(wiersz);
        }
        /// <summary>
        /// Combines the period month with the current time, so two calls made at different moments
        /// give different names.
        /// </summary>
        public String GetXMLFileName(DateTime okres)
        {
            return "JPK_V7M_za_" + okres.ToStringFileName(DateTimeExtension.DateString.ToMonth) + "_" + DateTime.Now.ToStringFileName(DateTimeExtension.DateString.ToTime) + ".xml";
        }
        #endregion

        #region PUBLIC XML METHODS

        /// <summary>
        /// Fills the fixed header and declaration fields, stamps the creation time with the current
        /// moment, and writes the row count and tax total of the sales register before the base
        /// class serializes.
        /// </summary>
        public override string Serialize()
        {
            ValidationErr = "";
            document.Naglowek.WariantFormularza = 2;

            document.Naglowek.CelZlozenia.Value = Convert.ToSByte(Korekta ? 2 : 1);
            document.Naglowek.DataWytworzeniaJPK = DateTime.Now;
            document.Naglowek.NazwaSystemu = "Notaris";

            document.Deklaracja.Naglowek.WariantFormularzaDekl = 22;
            document.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy = sprzedaz.Count.ToString();
            document.Ewidencja.SprzedazCtrl.PodatekNalezny = sumPodatek;

            // All declaration positions other than P_19 and P_20 are written as fixed values, so
            // only the sales totals reflect data.
            document.Deklaracja.PozycjeSzczegolowe.P_10 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_11 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_12 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_13 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_14 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_15 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_16 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_17 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_18 = "0";

            // Math.Round on a decimal rounds half to even, so a net of 1234.50 becomes "1234" and
            // 1235.50 becomes "1236".
            document.Deklaracja.PozycjeSzczegolowe.P_19 = Convert.ToInt32(Math.Round(sumNetto, 0)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_20 = Convert.ToInt32(Math.Round(sumPodatek, 0)).ToString();

            document.Deklaracja.PozycjeSzczegolowe.P_21 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_22 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_23 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_24 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_25 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_26 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_27 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_28 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_29 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_30 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_31 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_32 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_33 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_34 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_35 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_36 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_37 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_38 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_39 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_40 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_41 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_42 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_43 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_44 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_45 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_46 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_47 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_48 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_49 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_50 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_51 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_52 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_53 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_54 = "0";

            // ItemElementName tells the serializer that the value in Item is written as the P_540
            // element.
            document.Deklaracja.PozycjeSzczegolowe.Item = 1;
            document.Deklaracja.PozycjeSzczegolowe.ItemElementName = VAT_V7M2_1_0.ItemChoiceType.P_540;
            document.Deklaracja.PozycjeSzczegolowe.P_59 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_60 = "1";
            document.Deklaracja.PozycjeSzczegolowe.P_61 = "a";

            document.Deklaracja.PozycjeSzczegolowe.P_62 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_63 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_64 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_65 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_66 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_660 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_67 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_68 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_69 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_ORDZU = "a";

            document.Deklaracja.Pouczenia = 1;

            // The purchase register is always written empty: zero rows and zero input tax.
            document.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow = "0";
            document.Ewidencja.ZakupCtrl.PodatekNaliczony = 0;

            // Clears these optional flags on every row, including WEW rows, so those elements are
            // left out of the XML.
            foreach (VAT_V7M2_1_0.JPKEwidencjaSprzedazWiersz wiersz in sprzedaz)
            {
                wiersz.KorektaPodstawyOpodtSpecified = false;
                wiersz.ItemSpecified = false;
                wiersz.ItemElementNameSpecified = false;
            }

            //JPK/Ewidencja/SprzedazWiersz
            document.Ewidencja.SprzedazWiersz = sprzedaz.ToArray();
            // Serialization is left to the base class once the document is fully filled.
            return base.Serialize();
        }
        #endregion

        #region INTERNAL METHODS
        /// <summary>
        /// Looks for the enum member named "Item" plus the code, so "1471" looks for Item1471. It
        /// returns false and leaves en at its default when no such member exists.
        /// </summary>
        internal bool KodUSToEnum<T>(String val, ref T en) where T : struct
        {
            return Enum.TryParse(
                "Item" + val, out en);
        }

        #endregion

        /// <summary>
        /// Builds a name from the yyyy-MM month, the word "złożenie" or "korekta", the system code,
        /// the schema version, the trimmed names and the current time. The code loses spaces and
        /// turns parentheses into underscores, so "JPK_VAT (3)" becomes "JPK_VAT_3_", with the
        /// version appended directly after it.
        /// </summary>
        private string GetXMLFileName(DateTime okres, bool zloZenie, string kodSystemowy, string wersjaSchemy, string notariuszImie, string notariuszNazwisko)
        {
            return okres.ToString("yyyy-MM") + "_" + (zloZenie ? "złożenie" : "korekta") + "_" + kodSystemowy.Replace(" ", "").Replace("(", "_").Replace(")", "_") + wersjaSchemy + "_" + notariuszImie.Trim() + "_" + notariuszNazwisko.Trim() + "_" + DateTime.Now.ToStringFileName(DateTimeExtension.DateString.ToTime) + ".xml";
        }

        /// <summary>
        /// Sums, in SQL, the same signed invoice lines that SetSellData reads, for the same month
        /// and provider filter, and returns their net and tax totals. The month end is the first of
        /// the next month minus one day, so 2021-02-10 covers 2021-02-01 to 2021-02-28. When no row
        /// comes back, the SumRet is returned as constructed.
        /// </summary>
        public static SumRet GetZafakturowaneData(DateTime data, long idUslugodawcy)
        {
            SumRet ret = new SumRet();
            try
            {
                Uslugodawca uslugodawca = Uslugodawca.GetById(idUslugodawcy);

                DataTable dt = null;
                DateTime firstDayDate = new DateTime(data.Year, data.Month, 1);
                string firstDayStr;
                string lastDayStr;
                DateTime lastDayDate;

                DateTime nowyMiesiac = new DateTime(data.Year, data.Month, 1);
                nowyMiesiac = nowyMiesiac.AddMonths(1);

                lastDayDate = nowyMiesiac.AddDays(-1);
                firstDayStr = Convertions.DateRToM(firstDayDate, Convertions.DateMode.yyyyMMdd);
                lastDayStr = Convertions.DateRToM(lastDayDate, Convertions.DateMode.yyyyMMdd);

                string sql = "SELECT k.id_klienta, SUM(ROUND(pcf.wynagrodzenie_netto,2) * IF(f.id_faktury = pcf.id_faktury,1,-1)) AS netto, SUM(ROUND(pcf.wynagrodzenie_netto*pcf.procent_podatku/100,2) * IF(f.id_faktury = pcf.id_faktury,1,-1)) AS podatek FROM faktura AS f JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury OR f.id_korygowanej = pcf.id_faktury JOIN klient_archiwum AS k USING(id_klienta) WHERE f.data_faktury >= '" + firstDayStr + "' AND f.data_faktury <= '" + lastDayStr + "' AND id_stawki IN(5,6,7)";
                if (uslugodawca != null && uslugodawca.IdUslugodawcy > 0)
                {
                    sql += " AND f.id_uslugodawcy = " + uslugodawca.IdUslugodawcy;
                }

                dt = BD.SExQueryDT(sql);
                if (dt != null && dt.Rows.Count > 0)
                {
                    ret.Netto = Convertions.ToDecimalZMySql(dt.Rows[0]["netto"].ToString());
                    ret.Podatek = Convertions.ToDecimalZMySql(dt.Rows[0]["podatek"].ToString());
                }
                    

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }
        /// <summary>
        /// Sums fees and VAT of the month's acts with status DZISIEJSZY or ARCHIWUM. The LEFT JOIN
        /// combined with the IS NULL test keeps only acts linked to no invoice, so they do not
        /// overlap the invoiced amounts. The provider filter applies to the act here, not to an
        /// invoice.
        /// </summary>
        public static SumRet GetNieZafakturowaneData(DateTime data, long idUslugodawcy)
        {
            SumRet ret = new SumRet();
            try
            {
                Uslugodawca uslugodawca = Uslugodawca.GetById(idUslugodawcy);

                DataTable dt = null;
                DateTime firstDayDate = DateTimeExtension.MonthFirstDayDate(data);
                DateTime lastDayDate = DateTimeExtension.MonthLastDayDate(data);

                string firstDayStr = Convertions.DateRToM(firstDayDate, Convertions.DateMode.yyyyMMdd);
                string lastDayStr = Convertions.DateRToM(lastDayDate, Convertions.DateMode.yyyyMMdd);

                // Each fee and tax value is rounded to 2 places before summing.
                string sql = "SELECT SUM(ROUND(o.wynagrodzenie_notariusza,2)) as netto, SUM(ROUND(o.podatek_vat,2)) as podatek FROM czynnosc AS c JOIN oplata AS o ON c.id_czynnosci = o.id_czynnosci LEFT JOIN powiazanie_czynnosc_faktura AS pcf ON c.id_czynnosci = pcf.id_czynnosci WHERE c.data >= '" + firstDayStr + "' AND c.data <= '" + lastDayStr + "' AND(c.status = 'DZISIEJSZY' OR c.status = 'ARCHIWUM') AND pcf.id_faktury IS NULL";
                if (uslugodawca != null && uslugodawca.IdUslugodawcy > 0)
                {
                    sql += " AND c.id_uslugodawcy = " + uslugodawca.IdUslugodawcy;
                }

                dt = BD.SExQueryDT(sql);

                if (dt != null && dt.Rows.Count > 0)
                {
                    ret.Netto = Convertions.ToDecimalZMySql(dt.Rows[0]["netto"].ToString());
                    ret.Podatek = Convertions.ToDecimalZMySql(dt.Rows[0]["podatek"].ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }
    }
}
