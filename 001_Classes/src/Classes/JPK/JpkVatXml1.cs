/*
 * Builds a monthly JPK_V7M tax file from invoice data read by SQL and serializes it through the
 * XmlBase generic base. SetSellData fills the sales register: it queries one month of invoice
 * lines, groups them into one register row per invoice and accumulates the Netto and Podatek
 * totals. AddWEW can then append a summary row from a SumRet, such as those returned by the two
 * static query methods. Serialize writes the header, declaration positions and control totals from
 * that shared state, so it must run after the data calls. The reporting month lives in the
 * document header and is read back from there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FENLETEC.Classes.JPK
{
    public class JpkVatXml1 : Xml.XmlBase<VAT_V7M_1_2E.JPK>
    {
        /// <summary>
        /// Chooses the purpose code written by Serialize: true gives CelZlozenia 2, false gives 1.
        /// </summary>
        public  bool Korekta { get; set; }
        private string errors = "";
        public string Errors { get { return errors; } }
        /// <summary>
        /// Has no field of its own: the getter rebuilds the first day of the month from the
        /// header's Rok and Miesiac. For example, setting 2021-03-17 stores "2021" and 3, and
        /// reading it back gives 2021-03-01. Reading it before anything has set the header fails,
        /// because a year of 0 is not a valid DateTime.
        /// </summary>
        public DateTime DataMiesiac 
        {
            get { return new DateTime(Convert.ToInt32(document.Naglowek.Rok), Convert.ToInt32(document.Naglowek.Miesiac), 1); }
            set
            {
                document.Naglowek.Rok = value.Year.ToString();
                document.Naglowek.Miesiac = Convert.ToSByte(value.Month);
            }
        }

        /// <summary>
        /// Running net total over every sales row, including rows added by AddWEW; Serialize writes
        /// it rounded into P_19.
        /// </summary>
        private decimal sumNetto = 0.0M;
        public decimal Netto { get { return sumNetto; } }

        /// <summary>
        /// Running tax total, added to only when an invoice row is completed or a WEW row is added;
        /// Serialize writes it rounded into P_20 and into the sales control sum.
        /// </summary>
        private decimal sumPodatek = 0.0M;
        public decimal Podatek { get { return sumPodatek; } }

        /// <summary>
        /// Sales register rows in the order they will be numbered and written. SetSellData and
        /// AddWEW append to it, and Serialize copies it into the document as an array.
        /// </summary>
        private List<VAT_V7M_1_2E.JPKEwidencjaSprzedazWiersz> sprzedaz = new List<VAT_V7M_1_2E.JPKEwidencjaSprzedazWiersz>();
        /// <summary>
        /// Sets the main schema from resources and registers four supporting schemas for the base
        /// class to use alongside XsdSchema. Every one of them is paired with the same location
        /// string.
        /// </summary>
        public JpkVatXml1()
        {
            XsdSchema = Properties.Resources.Schemat_JPK_V7M_v1_2E;
            XsdRequired.Add(new Xml.OfflineXsd { Link= @"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/", Xsd= Properties.Resources.ElementarneTypyDanych_v6_0E});
            XsdRequired.Add(new Xml.OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/", Xsd = Properties.Resources.KodyKrajow_v6_0E });
            XsdRequired.Add(new Xml.OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/", Xsd = Properties.Resources.KodyUrzedowSkarbowych_v6_0E });
            XsdRequired.Add(new Xml.OfflineXsd { Link = @"http://crd.gov.pl/xml/schematy/dziedzinowe/mf/2020/03/11/eD/DefinicjeTypy/", Xsd = Properties.Resources.StrukturyDanych_v6_0E });

        }
        /// <summary>
        /// Writes every fixed header and declaration value just before serializing, so the output
        /// reflects whatever the data calls have accumulated up to this moment.
        /// </summary>
        public override string Serialize()
        {
            ValidationErr = "";
            document.Naglowek.WariantFormularza = 1;
            // Purpose code: 2 when Korekta is set, otherwise 1.
            document.Naglowek.CelZlozenia.Value = Convert.ToSByte(Korekta ? 2 : 1);
            // The creation timestamp is taken at serialization time, so each call stamps a new
            // time.
            document.Naglowek.DataWytworzeniaJPK = DateTime.Now;
            document.Naglowek.NazwaSystemu = "Dravolia";
            document.Deklaracja.Naglowek.WariantFormularzaDekl = 21;
            // The control count is the number of rows held in sprzedaz, including any WEW row.
            document.Ewidencja.SprzedazCtrl.LiczbaWierszySprzedazy = sprzedaz.Count.ToString();
            document.Ewidencja.SprzedazCtrl.PodatekNalezny = sumPodatek;
            // Declaration positions are written as whole-number strings. Math.Round on a decimal
            // uses banker's rounding by default, so 1234.5 becomes 1234 and 1235.5 becomes 1236.
            // Convert.ToInt32 throws OverflowException for totals outside the int range.
            document.Deklaracja.PozycjeSzczegolowe.P_10 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_11 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_12 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_13 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_14 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_15 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_16 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_17 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_18 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            // P_19 and P_20 are the only positions filled from data; the rest of P_10 to P_54 are
            // fixed at zero.
            document.Deklaracja.PozycjeSzczegolowe.P_19 = Convert.ToInt32(Math.Round(sumNetto)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_20 = Convert.ToInt32(Math.Round(sumPodatek)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_21 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_22 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_23 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_24 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_25 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_26 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_27 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_28 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_29 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_30 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_31 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_32 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_33 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_34 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_35 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_36 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_37 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_38 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_39 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_40 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_41 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_42 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_43 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_44 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_45 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_46 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_47 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_48 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_49 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_50 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_51 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_52 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_53 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            document.Deklaracja.PozycjeSzczegolowe.P_54 = Convert.ToInt32(Math.Round(0.0M)).ToString();
            // Item holds the value and ItemElementName chooses which element name, here P_55, it
            // is written under.
            document.Deklaracja.PozycjeSzczegolowe.Item= 1;
            document.Deklaracja.PozycjeSzczegolowe.ItemElementName = VAT_V7M_1_2E.ItemChoiceType.P_55;
            document.Deklaracja.PozycjeSzczegolowe.P_59 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_60 = "1";
            document.Deklaracja.PozycjeSzczegolowe.P_61 = "a";
            document.Deklaracja.PozycjeSzczegolowe.P_62 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_63 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_64 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_65 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_66 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_67 = 1;
            document.Deklaracja.PozycjeSzczegolowe.P_68 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_69 = "0";
            document.Deklaracja.PozycjeSzczegolowe.P_ORDZU = "a";
            document.Deklaracja.Pouczenia = 1.0M;
            // No purchase rows are produced, so the purchase control count and tax are fixed at
            // zero.
            document.Ewidencja.ZakupCtrl.LiczbaWierszyZakupow = "0";
            document.Ewidencja.ZakupCtrl.PodatekNaliczony = 0.0M;
            // Snapshot of the current rows; rows added after this call reach the document only on
            // the next Serialize.
            document.Ewidencja.SprzedazWiersz = sprzedaz.ToArray();
            return base.Serialize();
        }
        /// <summary>
        /// Looks up an enum member by putting "Item" in front of the value, so "1471" is matched
        /// against a member named Item1471. On failure it returns false and en is set to
        /// default(T).
        /// </summary>
        internal bool KodUSToEnum<T>(string val, ref T en) where T : struct
        {

            return Enum.TryParse<T>("Item" + val, out en);
        }
        /// <summary>
        /// Builds a file name from the period (yyyy-MM), "złożenie" or "korekta", the system code
        /// and schema version, the trimmed first and last names, and the current time. The system
        /// code loses its spaces and has each parenthesis replaced by an underscore, so "A (1)"
        /// becomes "A_1_". A null string argument throws on Replace or Trim.
        /// </summary>
        private string GetXMLFileName( DateTime okres, bool zloZenie, string kodSystemowy, string wersjaSchemy, string notariuszImie, string notariuszNazwisko)
        {
            return okres.ToString("yyyy-MM")+"_"+(zloZenie ? "złożenie" : "korekta") + "_" + kodSystemowy.Replace(" ","").Replace("(", "_").Replace(")", "_") + wersjaSchemy + "_" + notariuszImie.Trim() + "_" + notariuszNazwisko.Trim() + "_" + Extensions.DateTimeExtension.ToStringFileName(DateTime.Now, Extensions.DateTimeExtension.DateString.ToTime)+".xml";
        }

        /// <summary>
        /// Replaces the first subject with a new non-natural-person entry. The object is attached
        /// before its fields are set, so the document sees the filled values.
        /// </summary>
        public void SetUslugodawca(FluNH.Entities.Uslugodawca u)
        {
            VAT_V7M_1_2E.TPodmiotDowolnyBezAdresuOsobaNiefizyczna p = new VAT_V7M_1_2E.TPodmiotDowolnyBezAdresuOsobaNiefizyczna();
            document.Podmiot1.Item = p;
            // The tax number goes through RemNonNumberChars before being stored.
            p.NIP = TextTools.StringUtils.RemNonNumberChars(u.NIP);
            p.Email = u.Email;
            p.PelnaNazwa = u.Nazwa;
            p.Telefon = u.Telefon;
        }

        /// <summary>
        /// Resets both totals and appends one register row per invoice for the month containing
        /// data. The sprzedaz list itself is not emptied here. When the provider is found and has a
        /// positive id, the query is limited to that provider's invoices. The call also sets
        /// DataMiesiac, which AddWEW relies on.
        /// </summary>
        public void SetSellData(DateTime data, long idUslugodawcy)
        {
            this.sumNetto = 0.0M;
            this.sumPodatek = 0.0M;
            try
            {

                FENLETEC.Classes.FluNH.Entities.Uslugodawca u = FENLETEC.Classes.FluNH.Entities.Uslugodawca.GetById(idUslugodawcy);

                DateTime oMza = FENLETEC.Classes.Extensions.DateTimeExtension.MonthFirstDayDate(data);
                DateTime oMzk = FENLETEC.Classes.Extensions.DateTimeExtension.MonthLastDayDate(data);
                string oDza = Convertions.DateRToM(oMza);
                string oDzk = Convertions.DateRToM(oMzk);
                this.DataMiesiac = data;

                // Each invoice is joined both to its own lines and, when it corrects another
                // invoice, to that invoice's lines. Lines that belong to the corrected invoice get
                // a -1 sign. For example, a correction whose original line has net 100 contributes
                // -100 to the correction's row. Ordering by date, invoice id and link id keeps
                // every invoice's lines together for the grouping loop below.
                DataTable dt = FENLETEC.DB.BD.SExQueryDT(" " +
                    "SELECT " +
                    "k.id_klienta, " +
                    "TRIM(CONCAT(k.nazwa,' ',k.imie,' ',k.nazwisko)) as nazwa, " +
                    "TRIM(CONCAT(k.ulica,' ',k.numer_domu,' ',k.numer_lokalu,' ,',k.kod_pocztowy,' ',k.miejscowosc)) as adres, " +
                    "k.nip, " +
                    "k.pesel, " +
                    "f.id_faktury, " +
                    "numer_faktury, " +
                    "nip_pesel, " +
                    "f.id_korygowanej, " +
                    "f.data_faktury as dataWystawienia, " +
                    "f.data_faktury as dataSprzedazy, " +
                    "pcf.id_stawki, " +
                    "ROUND(pcf.wynagrodzenie_netto,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS netto, " +
                    "ROUND(pcf.wynagrodzenie_netto * pcf.procent_podatku/100,2) * IF(f.id_faktury = pcf.id_faktury,1,-1) AS podatek, " +
                    "pcf.ilosc, " +
                    "pcf.tytul_oplaty " +
                    "FROM faktura AS f " +
                    " JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury OR f.id_korygowanej = pcf.id_faktury " +
                    "JOIN klient_archiwum AS k USING(id_klienta) " +
                    "WHERE " +
                    "f.data_faktury >= '" + oDza + "' AND f.data_faktury <= '" + oDzk + "' " +
                    "AND id_stawki IN(5,6,7) " +
                    ((u != null && u.IdUslugodawcy > 0) ? " AND f.id_uslugodawcy = " + u.IdUslugodawcy + " " : "") +
                    "ORDER BY f.data_faktury, f.id_faktury, pcf.id_powiazania");

                int LpSprzedazy = 0;
                int ostIdFa = 0;

                decimal sumNettoV3 = 0.0M;
                decimal sumNettoBasic = 0.0M;
                decimal sumNettoV8 = 0.0M;
                decimal sumNettoV23 = 0.0M;
                decimal sumNettoV0 = 0.0M;
                decimal podatekV8 = 0.0M;
                decimal podatekV23 = 0.0M;
                decimal podatekV0 = 0.0M;

                int itW = 0;
                VAT_V7M_1_2E.JPKEwidencjaSprzedazWiersz itw = null;

                // Walks the rows and starts a new register row whenever id_faktury changes. The
                // previous row is completed only at that moment, so the last invoice needs the
                // separate flush after the loop.
                foreach (DataRow row in dt.Rows)
                {
                    int idFa = Convertions.ToInt(row["id_faktury"].ToString());
                    int idKor = Convertions.ToInt(row["id_korygowanej"].ToString());
                    

                    string numerFaktury = row["numer_faktury"].ToString();
                    string adres =  row["adres"].ToString();
                    string nrKontrahenta1 = TextTools.StringUtils.RemNonNumberChars(row["nip"].ToString());
                    string nrKontrahenta2 = TextTools.StringUtils.RemNonNumberChars(row["pesel"].ToString());
                    string nazwaKontrahenta = row["nazwa"].ToString();
                    string rodzajDokumentu = row["nip_pesel"].ToString();
                    string nrKontrahenta = "";
                    decimal netto = Convertions.ToDecimalZMySql(row["netto"].ToString());
                    decimal podatek = Convertions.ToDecimalZMySql(row["podatek"].ToString());
                    DateTime dataWystawienia = Convertions.DateTimeMToR(row["dataWystawienia"].ToString());
                    decimal ilosc = Convertions.ToDecimalZMySql(row["ilosc"].ToString());
                    string tytulOplaty = row["tytul_oplaty"].ToString();

                    // The net total grows on every query row, while sumPodatek grows only when an
                    // invoice row is completed.
                    sumNetto += netto;

                    LpSprzedazy += 1;

                    // On the first row ostIdFa is 0 and itw is null, so a new register row is
                    // created without any flush.
                    if (ostIdFa != idFa)
                    {
                        if (itw != null)
                        {
                            // K_19 is the sum of all five net buckets, K_20 the sum of the three
                            // tax buckets. The buckets are then zeroed for the next invoice.
                            itw.K_19 = sumNettoV23 + sumNettoV8 + sumNettoV0 + sumNettoBasic + sumNettoV3;
                            itw.K_20 = podatekV23 + podatekV0 + podatekV8;

                            sprzedaz.Add(itw);

                            sumPodatek += podatekV23 + podatekV0 + podatekV8;

                            sumNettoBasic = 0.0M;
                            sumNettoV0 = 0.0M;
                            sumNettoV3 = 0.0M;
                            sumNettoV8 = 0.0M;
                            sumNettoV23 = 0.0M;

                            podatekV8 = 0.0M;
                            podatekV23 = 0.0M;
                            podatekV0 = 0.0M;
                        }

                        // Register rows are numbered 1, 2, 3… by itW, one per invoice. Name,
                        // document number, date and customer number all come from that invoice's
                        // first query row.
                        itW += 1;
                        itw = new VAT_V7M_1_2E.JPKEwidencjaSprzedazWiersz();
                        itw.LpSprzedazy = itW.ToString();
                        itw.NazwaKontrahenta = nazwaKontrahenta;
                        itw.GTU_12Specified = true;
                        itw.GTU_12 = 1;
                        itw.DowodSprzedazy = numerFaktury;
                        itw.DataWystawienia = dataWystawienia;
                        itw.DataSprzedazySpecified = false;

                        // "BRAK" is used when the NIP is empty after stripping or when nip_pesel
                        // is "B"; otherwise the stripped NIP is stored.
                        if (nrKontrahenta1.Length < 1 || rodzajDokumentu== "B")
                            itw.NrKontrahenta = "BRAK";
                        else                              
                            itw.NrKontrahenta = TextTools.StringUtils.RemNonNumberChars(nrKontrahenta1);

                    }
                    // Sorts each line's amounts into a bucket by id_stawki. Only the "5", "6" and
                    // "7" buckets also carry tax, so the "3" and default buckets add to K_19 but
                    // not to K_20.
                    switch (row["id_stawki"].ToString())
                    {
                        case "3":
                            sumNettoV3 += netto;
                            break;
                        case "5":
                            sumNettoV8 += netto;
                            podatekV8 += podatek;
                            break;
                        case "6":
                            sumNettoV23 += netto;
                            podatekV23 += podatek;
                            break;
                        case "7":
                            sumNettoV0 += netto;
                            podatekV0 += podatek;
                            break;
                        default: sumNettoBasic += netto; break;

                    }

                    ostIdFa = idFa;
                }
                // Completes the last invoice; when the query returned no rows, itw is still null
                // and nothing is added.
                if (itw != null)
                {
                    itw.K_19 = sumNettoV23 + sumNettoV8 + sumNettoV0 + sumNettoBasic + sumNettoV3;
                    itw.K_20 = podatekV23 + podatekV8 + podatekV0;
                    sprzedaz.Add(itw);
                    sumPodatek += podatekV23 + podatekV0 + podatekV8;
                }
                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Appends one summary row of type WEW with "BRAK" in the text fields. Its number continues
        /// from the current row count, so with 4 rows it becomes 5. Its amounts are added to both
        /// running totals. DataMiesiac must already be set, because the row date is derived from
        /// it.
        /// </summary>
        public void AddWEW(SumRet sum)
        {
            VAT_V7M_1_2E.JPKEwidencjaSprzedazWiersz itw = new VAT_V7M_1_2E.JPKEwidencjaSprzedazWiersz();
            itw.LpSprzedazy = (this.sprzedaz.Count + 1).ToString();
            itw.NazwaKontrahenta = "BRAK";
            itw.GTU_12Specified = true;
            itw.GTU_12 = 1;
            // The date is the day after the date MonthLastDayDate gives for the reporting month.
            itw.DataWystawienia = Extensions.DateTimeExtension.MonthLastDayDate(this.DataMiesiac).AddDays(1);
            itw.DataSprzedazySpecified = false;
            itw.TypDokumentuSpecified = true;
            itw.TypDokumentu = VAT_V7M_1_2E.TDowoduSprzedazy.WEW;
            itw.K_19 = sum.Netto;
            itw.K_20 = sum.Podatek;
            this.sumPodatek += sum.Podatek;
            this.sumNetto += sum.Netto;
            itw.NrKontrahenta = "BRAK";
            itw.DowodSprzedazy = "BRAK";
            this.sprzedaz.Add(itw);

        }

        /// <summary>
        /// Name made of "JPK_V7M_za_", the period formatted to month, and the current time
        /// formatted to time.
        /// </summary>
        public string GetXMLFileName(DateTime okres)
        {
            return "JPK_V7M_za_"+ Extensions.DateTimeExtension.ToStringFileName(okres, Extensions.DateTimeExtension.DateString.ToMonth) + "_"+ Extensions.DateTimeExtension.ToStringFileName(DateTime.Now, Extensions.DateTimeExtension.DateString.ToTime) + ".xml";
        }

        /// <summary>
        /// Returns the month's summed net and tax over invoice lines, with the same join, rate
        /// filter and correction sign rule as SetSellData. It returns zeros when the query gives no
        /// table or no rows.
        /// </summary>
        public static SumRet GetZafakturowaneData(DateTime data, long idUslugodawcy)
        {
            SumRet ret = new SumRet();
            try
            {
                FENLETEC.Classes.FluNH.Entities.Uslugodawca u = FENLETEC.Classes.FluNH.Entities.Uslugodawca.GetById(idUslugodawcy);
                DataTable da = null;
                // Month bounds are worked out inline: for 2021-02-10 the range is 2021-02-01 to
                // 2021-02-28, the day before the first of the next month.
                DateTime dza = new DateTime(data.Year, data.Month, 1);
                string oDza, oDzk, sqlGvf;
                DateTime dzk = new DateTime(data.Year, data.Month, 1);
                dzk = dzk.AddMonths(1);
                DateTime oMzk = dzk.AddDays(-1);
                oDza = Convertions.DateRToM(dza);
                oDzk = Convertions.DateRToM(oMzk);

                sqlGvf = " " +
                    "SELECT " +
                    "k.id_klienta, " +
                    "SUM(ROUND(pcf.wynagrodzenie_netto,2) * IF(f.id_faktury = pcf.id_faktury,1,-1)) AS netto, " +
                    "SUM(ROUND(pcf.wynagrodzenie_netto*pcf.procent_podatku/100,2) * IF(f.id_faktury = pcf.id_faktury,1,-1)) AS podatek "+
                    " FROM faktura AS f " +
                    " JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury OR f.id_korygowanej = pcf.id_faktury " +
                    "JOIN klient_archiwum AS k USING(id_klienta) WHERE " +
                    "f.data_faktury >= '" + oDza + "' AND f.data_faktury <= '" + oDzk + "' " +
                    "AND id_stawki IN(5,6,7) ";
                // The provider filter is added only when the provider exists and has a positive
                // id; otherwise every provider's invoices are summed.
                if (u != null && u.IdUslugodawcy > 0)
                {
                    sqlGvf = sqlGvf + " AND f.id_uslugodawcy = " + u.IdUslugodawcy;
                }
                    da = FENLETEC.DB.BD.SExQueryDT(sqlGvf);
                if (da != null && da.Rows.Count > 0)
                {
                    ret.Netto = Convertions.ToDecimalZMySql(da.Rows[0]["netto"].ToString());
                    ret.Podatek = Convertions.ToDecimalZMySql(da.Rows[0]["podatek"].ToString());
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return ret;
        }
        /// <summary>
        /// Sums the fees and VAT of the month's activities whose status is DZISIEJSZY or ARCHIWUM
        /// and that have no invoice link. The LEFT JOIN keeps unlinked activities, and the IS NULL
        /// test then keeps only those.
        /// </summary>
        public static SumRet GetNieZafakturowaneData(DateTime data, long idUslugodawcy)
        {
            SumRet ret = new SumRet();
            try
            {
                FENLETEC.Classes.FluNH.Entities.Uslugodawca u = FENLETEC.Classes.FluNH.Entities.Uslugodawca.GetById(idUslugodawcy);
                DataTable da = null;
                string oDza, oDzk, sqlGndf;
                DateTime oMza = FENLETEC.Classes.Extensions.DateTimeExtension.MonthFirstDayDate(data);
                DateTime oMzk = FENLETEC.Classes.Extensions.DateTimeExtension.MonthLastDayDate(data);

                oDza = Convertions.DateRToM(oMza);
                oDzk = Convertions.DateRToM(oMzk);
                sqlGndf = " " +
                    "SELECT " +
                    "SUM(ROUND(o.wynagrodzenie_notariusza,2)) as netto, "+
                    "SUM(ROUND(o.podatek_vat,2)) as podatek " +
                    "FROM czynnosc AS c JOIN oplata AS o ON c.id_czynnosci = o.id_czynnosci " +
                    "LEFT JOIN powiazanie_czynnosc_faktura AS pcf ON c.id_czynnosci = pcf.id_czynnosci " +
                    "WHERE c.data >= '" + oDza + "' AND c.data <= '" + oDzk + "' AND(c.status = 'DZISIEJSZY' OR c.status = 'ARCHIWUM') " +
                    "AND pcf.id_faktury IS NULL ";
                // The same optional provider filter as above, applied to the activity's provider.
                if (u != null && u.IdUslugodawcy > 0)
                {
                    sqlGndf = sqlGndf + " AND c.id_uslugodawcy = " + u.IdUslugodawcy;
                }
                da = FENLETEC.DB.BD.SExQueryDT(sqlGndf);
                // Without a result table or row, ret keeps its default amounts.
                if (da != null && da.Rows.Count > 0)
                {
                    ret.Netto = Convertions.ToDecimalZMySql(da.Rows[0]["netto"].ToString());
                    ret.Podatek = Convertions.ToDecimalZMySql(da.Rows[0]["podatek"].ToString());
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return ret;
        }
    }
}
