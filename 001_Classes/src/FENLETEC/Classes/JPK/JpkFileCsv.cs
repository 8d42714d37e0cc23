/*
 * Builds a JPK_VAT CSV export in memory and then writes it out. The constructor lays down a header
 * row of JpkFieldEnum names, followed by fixed rows for the form, the provider and the provider's
 * address, and the setters later fill these by fixed index. SetSellData queries one month of
 * invoices from the database and turns each into a sale row with K_17 to K_20 amounts. It also
 * collects data problems into Errors and updates the sale totals row. ToStringFile and Write emit
 * Rows, then the sale rows, then the totals row. Setters must run after construction and before
 * output.
 */
using FENLETEC.Classes.CSV;
using FENLETEC.Classes.DataBase;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.DB;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;



namespace FENLETEC.Classes.JPK
{
    public class JpkFileCsv {
        static int FieldCnt = Enum.GetNames(typeof(JpkFieldEnum)).Length;

        /// <summary>
        /// Total of K_18 and K_20 over the sale rows of the last SetSellData call; that call resets
        /// it to zero first and copies the result into PodatekNalezny.
        /// </summary>
        public double SumVat = 0;

        /// <summary>
        /// Per-invoice notes about substituted or truncated fields, one line per invoice ending in
        /// \r\n; SetSellData appends to it and never clears it, so repeated calls accumulate notes.
        /// </summary>
        public string Errors = "";

        // Pola opisane w Rows sa inne, natomiast w Items pola CSV
        private List<JpkCsvRow> Rows { get; set; }

        /// <summary>
        /// One row per invoice returned by the sales query, in query order; each SetSellData call
        /// clears and rebuilds it.
        /// </summary>
        private List<JpkCsvRow> RowsSell { get; set; }
        /// <summary>
        /// Control row holding LiczbaWierszySprzedazy and PodatekNalezny; output writes it after
        /// all sale rows.
        /// </summary>
        private JpkCsvRow       RowsSellSum { get; set; }

        private List<JpkCsvRow> RowsBay { get; set; }
        private JpkCsvRow RowsBaySum { get; set; }

        private void AddSellRow() {
            JpkCsvRow row = new JpkCsvRow();
            RowsSell.Add(row);
        }

        /// <summary>
        /// Overwrites both sale totals directly; SetSellData sets the same two fields at its end,
        /// so a value set here before SetSellData is replaced.
        /// </summary>
        public void SetSellSum(int rows, double value) {
            this.RowsSellSum.ValueSet(JpkFieldEnum.LiczbaWierszySprzedazy, rows, ConversionFormatEnum.Default);
            this.RowsSellSum.ValueSet(JpkFieldEnum.PodatekNalezny, value, ConversionFormatEnum.Default);

        }

        private void AddBayRow() {
            JpkCsvRow row = new JpkCsvRow();
            RowsBay.Add(row);
        }

        private void SetBaySum(int rows, double value) {
            this.RowsBaySum.ValueSet(JpkFieldEnum.LiczbaWierszyZakupow, rows, ConversionFormatEnum.Default);
            this.RowsBaySum.ValueSet(JpkFieldEnum.PodatekNaliczony, value, ConversionFormatEnum.Default);
        }

        /// <summary>
        /// Row positions are fixed here and the setters rely on them: index 0 header, 1 form data,
        /// 2 provider, 3 provider address. Inserting a row before index 3 would make SetUS,
        /// SetSellData and SetUslugodawca write into the wrong row.
        /// </summary>
        public JpkFileCsv() {

        
        // Pola

            Rows = new List<JpkCsvRow>();

            // główna sekcja stieje uporządkowanie kolumn takie jak w Enum'e
            string[] MainSection = Enum.GetNames(typeof(JpkFieldEnum));
                
            // The header lists every JpkFieldEnum name in declaration order, so reordering the
            // enum reorders the CSV columns.
            JpkCsvRow mainRow = new JpkCsvRow();
            mainRow.Clear();
            mainRow.AddRange(MainSection);
            Rows.Add(mainRow);

            RowsSell = new List<JpkCsvRow>();
            RowsSellSum = new JpkCsvRow();
            // Totals start at zero so the totals row carries values even when no sale data has
            // been loaded.
            this.RowsSellSum.ValueSet(JpkFieldEnum.LiczbaWierszySprzedazy, 0, ConversionFormatEnum.Default);
            this.RowsSellSum.ValueSet(JpkFieldEnum.PodatekNalezny, 0.0, ConversionFormatEnum.Default);

            RowsBay = new List<JpkCsvRow>();
            RowsBaySum = new JpkCsvRow();
            this.RowsBaySum.ValueSet(JpkFieldEnum.LiczbaWierszyZakupow, 0, ConversionFormatEnum.Default);
            this.RowsBaySum.ValueSet(JpkFieldEnum.PodatekNaliczony, 0.0, ConversionFormatEnum.Default);



            // numer formularza; WariantFormularza powinien być równy 2; CelZlozenia (1 - w celu złożenia JPK, gdy przekazany jest pierwszy plik za dany okres rozliczeniowy, 2 - w celu korekty)
            JpkCsvRow r = new JpkCsvRow();
            r.ValueSet(JpkFieldEnum.KodFormularza,       "JPK_VAT",  ConversionFormatEnum.Default);
            r.ValueSet(JpkFieldEnum.kodSystemowy,        "JPK_VAT (2)",      ConversionFormatEnum.Default);
            r.ValueSet(JpkFieldEnum.wersjaSchemy,        "1-0",      ConversionFormatEnum.Default);
            r.ValueSet(JpkFieldEnum.WariantFormularza,   2,          ConversionFormatEnum.Default);
            r.ValueSet(JpkFieldEnum.CelZlozenia,         1,          ConversionFormatEnum.Default);
            // The timestamp is taken when the object is constructed, not when the file is written.
            r.ValueSet(JpkFieldEnum.DataWytworzeniaJPK,  DateTime.Now, ConversionFormatEnum.DateTime);
            r.ValueSet(JpkFieldEnum.DomyslnyKodWaluty,   "PLN",  ConversionFormatEnum.Default);

            Rows.Add(r);

            // dane uslugodawcy
            r = new JpkCsvRow();
            // Empty placeholders until SetUslugodawca fills them.
            r.ValueSet(JpkFieldEnum.NIP,           "",  ConversionFormatEnum.Default);
            r.ValueSet(JpkFieldEnum.PelnaNazwa,    "",  ConversionFormatEnum.Default);
            r.ValueSet(JpkFieldEnum.REGON,         "",  ConversionFormatEnum.Default);
            Rows.Add(r);
            // adres uslugodawcy
            r = new JpkCsvRow();
            r.ValueSet(JpkFieldEnum.KodKraju,      "PL", ConversionFormatEnum.Default);

            Rows.Add(r);

        }

        /// <summary>
        /// na 2 pozycji stanowi dane uslugodawcy 
        /// </summary>
        /// <param name="u"></param>
        public void SetUslugodawca(Uslugodawca u) {
            // Podmiot 1
            Rows[2].ValueSet(JpkFieldEnum.NIP,        StringUtils.RemNonNumberChars(u.NIP, false),       ConversionFormatEnum.Default);
            Rows[2].ValueSet(JpkFieldEnum.PelnaNazwa, u.Nazwa,                                          ConversionFormatEnum.Default);
            Rows[2].ValueSet(JpkFieldEnum.REGON,      StringUtils.RemNonNumberChars(u.Regon, false),    ConversionFormatEnum.Default);
          
            // Adres uslugodawcy
            Rows[3].ValueSet(JpkFieldEnum.KodKraju,         "PL",                                       ConversionFormatEnum.Default);
            // Row 3 receives the provider address; KodKraju, rewritten just above, stays PL.
            Rows[3].ValueSet(JpkFieldEnum.Wojewodztwo,      u.Wojewodztwo,                              ConversionFormatEnum.Default);
            Rows[3].ValueSet(JpkFieldEnum.Powiat,           u.Powiat,                                   ConversionFormatEnum.Default);
            Rows[3].ValueSet(JpkFieldEnum.Gmina,            u.Gmina,                                    ConversionFormatEnum.Default);
            Rows[3].ValueSet(JpkFieldEnum.Ulica,            u.Ulica,                                    ConversionFormatEnum.Default);
            Rows[3].ValueSet(JpkFieldEnum.NrDomu,           u.NumerDomu,                                ConversionFormatEnum.Default);
            Rows[3].ValueSet(JpkFieldEnum.NrLokalu,         u.NumerLokalu,                              ConversionFormatEnum.Default);
            Rows[3].ValueSet(JpkFieldEnum.Miejscowosc,      u.Miejscowosc,                              ConversionFormatEnum.Default);
            Rows[3].ValueSet(JpkFieldEnum.KodPocztowy,      u.KodPocztowy,                              ConversionFormatEnum.Default);
            Rows[3].ValueSet(JpkFieldEnum.Poczta,           u.poczta,                                   ConversionFormatEnum.Default);

        }


        /// <summary>
        /// The tax office code from the XPKodus record goes into the form row at index 1, the same
        /// row that holds DataOd and DataDo.
        /// </summary>
        public void SetUS(XPKodus u) {
            // Podmiot 1
            Rows[1].ValueSet(JpkFieldEnum.KodUrzedu,  u.Kod,  ConversionFormatEnum.Default);
        }

        /// <summary>
        /// Loads the sales of the calendar month containing data; idUslugodawcy above zero
        /// restricts the query to that provider, while zero or less takes all providers.
        /// </summary>
        public void SetSellData(DateTime data, long idUslugodawcy) {
            try {
                   DateTime datefrom = new DateTime(data.Year, data.Month, 1);
                    DateTime dateto;
                    string df, dt;
            
                    // The first day of the next month minus one day gives the last day of this
                    // month; for day 15 of a 30-day month the range is day 1 to day 30.
                    dateto = new DateTime(data.Year, data.Month, 1).AddMonths(1).AddDays(-1);

                    // The yyyyMMdd strings only bound the SQL query; the form row stores the
                    // DateTime values themselves.
                    df = Convertions.DateRToM(datefrom, Convertions.DateMode.yyyyMMdd);
                    dt = Convertions.DateRToM(dateto, Convertions.DateMode.yyyyMMdd);
                    Rows[1].ValueSet(JpkFieldEnum.DataOd, datefrom, ConversionFormatEnum.Date);
                    Rows[1].ValueSet(JpkFieldEnum.DataDo, dateto,   ConversionFormatEnum.Date);

                    // Each invoice is joined to activity lines linked either to itself or, through
                    // id_korygowanej, to the invoice it corrects, and lines reached through the
                    // corrected invoice get a sign of -1. Only id_stawki 5, 6 and 7 are kept: 5
                    // fills K_17/K_18, 6 and 7 fill K_19/K_20. Example: a line with net 100,
                    // procent_podatku 23 and id_stawki 5 adds 100 and 23 on its own invoice, but
                    // -100 and -23 on an invoice that corrects it. Results are grouped per invoice
                    // and ordered by date, then id.
                    DataTable dt_s = BD.SExQueryDT(
                    @"SELECT k.id_klienta, " +
                            "TRIM(CONCAT(k.nazwa,' ',k.imie,' ',k.nazwisko)) as nazwa, " +
                            "TRIM(CONCAT(k.ulica,' ',k.numer_domu,' ',k.numer_lokalu,' ,',k.kod_pocztowy,' ',k.miejscowosc)) as adres, " +
                            "k.nip, k.pesel, " +
                            "numer_faktury, " +
                            "nip_pesel, " +
                            "f.data_faktury as dataWystawienia, " +
                            "f.data_faktury as dataSprzedazy, " +
                            "SUM(IF(pcf.id_stawki IN(5),ROUND(pcf.wynagrodzenie_netto,2),0) * IF(f.id_faktury = pcf.id_faktury,1,-1)) AS k_17_kwota_netto, " +
                            "SUM(IF(pcf.id_stawki IN(5),ROUND(pcf.wynagrodzenie_netto*pcf.procent_podatku/100,2),0) * IF(f.id_faktury = pcf.id_faktury,1,-1)) AS k_18_kwota_vat, " +
                            "SUM(IF(pcf.id_stawki IN(6,7),ROUND(pcf.wynagrodzenie_netto,2),0) * IF(f.id_faktury = pcf.id_faktury,1,-1)) AS k_19_kwota_netto, " +
                            "SUM(IF(pcf.id_stawki IN(6,7),ROUND(pcf.wynagrodzenie_netto*pcf.procent_podatku/100,2),0) * IF(f.id_faktury = pcf.id_faktury,1,-1)) AS k_20_kwota_vat " +
                            "FROM faktura AS f " +
                            "JOIN powiazanie_czynnosc_faktura AS pcf ON f.id_faktury = pcf.id_faktury OR f.id_korygowanej = pcf.id_faktury " +
                            "JOIN klient_archiwum AS k USING(id_klienta) " +
                            "WHERE f.data_faktury >= '" + df + "' AND f.data_faktury <= '" + dt + "' AND id_stawki IN(5,6,7) " + (idUslugodawcy > 0 ? "AND f.id_uslugodawcy = " + idUslugodawcy + " " : "") +
                            "GROUP BY f.id_faktury " +
                            "ORDER BY f.data_faktury, f.id_faktury");
                    // Clearing first makes a repeated call replace the sale rows instead of
                    // appending to them.
                    RowsSell.Clear();
                    // A running counter serves as LpSprzedazy, starting at 1, and after the loop
                    // as the row count in the totals.
                    int numerIdWierszaFaktury = 0;
                   
                    
                    this.SumVat = 0;
                    foreach (DataRow dr in dt_s.Rows)
                    {
                        numerIdWierszaFaktury++;
                        double k_18_kwota_vat = Convertions.DoubleMToR(dr["k_18_kwota_vat"].ToString());
                        double k_17_kwota_netto = Convertions.DoubleMToR(dr["k_17_kwota_netto"].ToString());
                        double k_20_kwota_vat = Convertions.DoubleMToR(dr["k_20_kwota_vat"].ToString());
                        double k_19_kwota_netto = Convertions.DoubleMToR(dr["k_19_kwota_netto"].ToString());

                        // PodatekNalezny accumulates only the VAT columns K_18 and K_20; net
                        // amounts are not totalled.
                        this.SumVat += (k_20_kwota_vat + k_18_kwota_vat);
                        string numer_faktury = dr["numer_faktury"].ToString();
                        string adres = dr["adres"].ToString();
                        string nip = StringUtils.RemNonNumberChars(dr["nip"].ToString(), false);
                        string pesell = StringUtils.RemNonNumberChars(dr["pesel"].ToString(), false);
                        string nazwa = dr["nazwa"].ToString();
                           
                    string nip_pesel = dr["nip_pesel"].ToString();

                
                        string errorRec = "";

                        JpkCsvRow r = new JpkCsvRow();
                        // Every column from K_10 to K_39 starts at 0 so unused ones are written as
                        // zero; K_17 to K_20 are overwritten below.
                        r.ValueSetRange(
                            JpkFieldEnum.K_10,
                            JpkFieldEnum.K_39, 0, ConversionFormatEnum.Default);

                        r.ValueSet(JpkFieldEnum.typSprzedazy, "G", ConversionFormatEnum.Default);
                        r.ValueSet(JpkFieldEnum.LpSprzedazy, numerIdWierszaFaktury, ConversionFormatEnum.Default);

                        // An empty NrKontrahenta after RemNonNumberChars, or a nip_pesel value of
                        // B, becomes the literal brak and adds a note.
                        if (nip.Length < 1 || nip_pesel == "B")
                        {
                            nip = "brak";
                            errorRec += ";pole NrKontrahenta puste, ustawiono \"brak\"";
                        }

                        // Values over 30 characters are cut to their first 30, and the note
                        // records both the old and the new value.
                        if (nip.Length > 30)
                        {
                            errorRec += ";za długie pole NrKontrahenta zmieniono z \"" + nip + "\"";
                            nip = nip.Substring(0, 30);
                            errorRec += " na \"" + nip + "\"";
                        }
                        // Name and address follow the same rule: an empty value becomes -, and one
                        // over 256 characters is cut to 256 and noted.
                        if (nazwa.Length < 1)
                        {
                            errorRec += ";brak pola NazwaKontrahenta";
                            nazwa = "-";
                        }
                        else if (nazwa.Length > 256)
                        {
                            errorRec += ";za długie pole NazwaKontrahenta zmieniono z \"" + nazwa + "\"";
                            nazwa = nazwa.Substring(0, 256);
                            errorRec += " na \"" + nazwa + "\"";
                        }
                        if (adres.Length < 1)
                        {
                            errorRec += ";brak pola AdresKontrahenta";
                            adres = "-";
                        }
                        else if (adres.Length > 256)
                        {
                            errorRec += ";za długie pole AdresKontrahenta zmieniono z \"" + adres + "\"";
                            adres = adres.Substring(0, 256);
                            errorRec += " na \"" + adres + "\"";
                        }

                        r.ValueSet(JpkFieldEnum.NrKontrahenta, nip,                                                 ConversionFormatEnum.Default);
                        r.ValueSet(JpkFieldEnum.NazwaKontrahenta, nazwa,                                            ConversionFormatEnum.Default);
                        r.ValueSet(JpkFieldEnum.AdresKontrahenta, adres,                                            ConversionFormatEnum.Default);
                        r.ValueSet(JpkFieldEnum.DowodSprzedazy, numer_faktury,                                      ConversionFormatEnum.Default);
                        // Both dates come from f.data_faktury in the query, so DataWystawienia and
                        // DataSprzedazy are always equal.
                        r.ValueSet(JpkFieldEnum.DataWystawienia, Convert.ToDateTime(dr["dataWystawienia"]),         ConversionFormatEnum.Date);
                        r.ValueSet(JpkFieldEnum.DataSprzedazy, Convert.ToDateTime(dr["dataSprzedazy"]),             ConversionFormatEnum.Date);
                        r.ValueSet(JpkFieldEnum.K_17, k_17_kwota_netto,                                             ConversionFormatEnum.Default);
                        r.ValueSet(JpkFieldEnum.K_18, k_18_kwota_vat,                                               ConversionFormatEnum.Default);
                        r.ValueSet(JpkFieldEnum.K_19, k_19_kwota_netto,                                             ConversionFormatEnum.Default);
                        r.ValueSet(JpkFieldEnum.K_20, k_20_kwota_vat,                                               ConversionFormatEnum.Default);

                        RowsSell.Add(r);

                        if (errorRec.Length > 0)
                        {
                            // Each flagged invoice adds one line, and every note in errorRec
                            // begins with a semicolon, e.g. Faktutra: A1 ;brak pola
                            // NazwaKontrahenta.
                            Errors += "Faktutra: " + numer_faktury + " " + errorRec + "\r\n";
                        }

                    }


                    // The totals row gets the number of sale rows and SumVat; with no matching
                    // invoices both are 0.
                    RowsSellSum.ValueSet(JpkFieldEnum.LiczbaWierszySprzedazy, numerIdWierszaFaktury, ConversionFormatEnum.Default);
                    this.RowsSellSum.ValueSet(JpkFieldEnum.PodatekNalezny, this.SumVat, ConversionFormatEnum.Default);

            }
            catch (Exception ex) {
                throw ex;
            }

        }

        /// <summary>
        /// Builds JPK_VAT_za_ plus the period as yyyy-MM plus the current time as yyyyMMdd_HHmmss,
        /// with a .csv extension; repeated exports of one period get distinct names unless made
        /// within the same second.
        /// </summary>
        public string GetXMLFileName(DateTime okres)
        {
            string fileName = "JPK_VAT_za_" + okres.ToString("yyyy-MM") + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
            return fileName;
        }

        /// <summary>
        /// Concatenates each row's line text in output order: the fixed rows, the sale rows, then
        /// the sale totals row, which is the same sequence Write emits.
        /// </summary>
        public string ToStringFile() {


            StringBuilder sb = new StringBuilder();
            foreach (CsvRow item in Rows) {
                sb.Append(item.ToLineString());
            }
            foreach (CsvRow item in RowsSell) {
                sb.Append(item.ToLineString());
            }
            sb.Append(RowsSellSum.ToLineString());


            return sb.ToString();
        }

        public void Write(string filename) {

            // The using block disposes the writer when it ends, including when WriteRow throws.
            using (CsvFileWriter writer = new CsvFileWriter(filename)) {
                foreach (CsvRow item in Rows) {
                    writer.WriteRow(item);
                }
                foreach (CsvRow item in RowsSell) {
                    writer.WriteRow(item);
                }
                writer.WriteRow(RowsSellSum);
            }

        }


    }
}
