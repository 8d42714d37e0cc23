/*
 * Builds collections of repertorium operations from MySQL. Each public static factory assembles a
 * SELECT over Czynnosc joined to Oplata for a day, a date or id range, a monthly report flag or a
 * value limit. It runs the query through BD and hands the rows to the private Create(DataTable),
 * which folds consecutive rows sharing id_czynnosci into one RepertoriumOperationData holding one
 * PriceData per fee row. Every factory except CreateWaiting keeps only DZISIEJSZY or ARCHIWUM
 * operations. Report queries sort by a zero-padded prefix of the repertorium number, then by date.
 * CreateUG and the summed CreateGIIFOperations path work through scratch tables that they create
 * and drop.
 */
using FENLETEC.Classes.Configuration;
using FENLETEC.DataBase;
using FENLETEC.DB;
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Zawiera kolekcje czynnosci repertorium
    /// </summary>
    public sealed class RepertoriumOperations : List<RepertoriumOperationData>
    {
        /// <summary>
        /// Zwraca czynnosc o podanym numerze repertorium lub rzuca wyjatkiem jesli takiej czynnosci nie ma
        /// </summary>
        public RepertoriumOperationData this[string numer]
        {
            // Scans the items in list order and returns the first one whose NumerRepertorium
            // equals the argument under C# ordinal, case-sensitive string equality. A duplicate
            // number therefore always resolves to the earlier item. When nothing matches,
            // including on an empty list, the getter ends in the exception below and never returns
            // null.
            get
            {
                foreach (RepertoriumOperationData f in this)
                {
                    if (f.Data.NumerRepertorium == numer)
                        return f;
                }
                throw new Exception("Brak czynności o numerze repertorium " + numer);
            }
        }

        /// <summary>
        /// Builds the text by repeated string concatenation: a header line, then each item's own
        /// ToString followed by a blank line. An empty list yields only the header.
        /// </summary>
        public override string ToString()
        {
            string result = "Czynności repertorium:\n";
            foreach (RepertoriumOperationData rod in this)
                result += rod.ToString() + "\n\n";
            return result;
        }

        /// <summary>
        /// Only gathers the delete statements that each item produces, in list order, into one
        /// Queries batch. Nothing is executed here, so the caller must run the batch, as
        /// CreateWaiting does with BD.SExNonQuery. An empty list gives an empty batch.
        /// </summary>
        public Queries Delete()
        {
            Queries result = new Queries();
            foreach (RepertoriumOperationData rod in this)
                result.AddRange(rod.Delete());
            return result;
        }

        /// <summary>
        /// Loads operations with status OCZEKUJACY, newest id first. When CzyscOczekujace is set in
        /// the repertorium configuration, items whose ZnacznikCzasu plus CzyscOczekujaceDni days
        /// already lies in the past are deleted from the database and dropped from the returned
        /// list. Callers therefore only see operations that have not yet expired.
        /// </summary>
        public static RepertoriumOperations CreateWaiting()
        {
            try
            {
                // The inner join yields one row per Oplata record, and the id ordering keeps all
                // fee rows of one operation adjacent, which Create(DataTable) needs in order to
                // group them.
                DataTable dt = BD.SExQueryDT(
                    @"SELECT Czynnosc.id_czynnosci, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan,  wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE status='OCZEKUJACY' ORDER BY Czynnosc.id_czynnosci DESC"
                    );

                if (RepertoriumConfiguration2.Repertorium.CzyscOczekujace)
                {
                    // The table is parsed here first so that expiry can be judged on each item's
                    // ZnacknikCzasu before anything is returned.
                    RepertoriumOperations result = Create(dt);
                    // If parsing gives no items, there is nothing to purge. Control then falls
                    // through to the plain Create(dt) at the end, which parses the same table a
                    // second time.
                    if (result != null && result.Count > 0)
                    {
                        Queries queries = new Queries();
                        for (int i = 0; i < result.Count; i++)
                        {
                            // Expiry example: a ZnacznikCzasu of 1 March 10:00 with
                            // CzyscOczekujaceDni = 30 gives 31 March 10:00, so any call made after
                            // that instant deletes the item. Ticks are compared against
                            // DateTime.Now, which is local time, so the cutoff is exact to the
                            // tick.
                            long czasUsuwania = result[i].Data.ZnacznikCzasu.AddDays(
                                RepertoriumConfiguration2.Repertorium.CzyscOczekujaceDni).Ticks;
                            if (czasUsuwania < DateTime.Now.Ticks)
                            {
                                queries.AddRange(result[i].Delete());
                                // Removing an item shifts every later item down one slot.
                                // Decrementing i makes the next pass read the same index again, so
                                // the item that moved into that slot is not skipped.
                                result.Remove(result[i]);
                                i--;
                            }
                        }
                        // All collected deletes go to the database in one call, and only after the
                        // scan has finished. If nothing expired, the batch passed is empty.
                        BD.SExNonQuery(queries, 15);
                        return result;
                    }
                }
                return Create(dt);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Monthly list of operations marked do_zestawienia_sd='Y' and dated within the month of
        /// the month argument, first to last day inclusive. With bForAll false, only rows of
        /// idUslugodawcy are kept. A positive idKlienta also restricts id_klienta_do_sd, while zero
        /// or a negative value leaves clients unfiltered.
        /// </summary>
        public static RepertoriumOperations CreateSD(DateTime month, long idUslugodawcy, long idKlienta, bool bForAll)
        {
            try
            {
                // The prefix column takes the repertorium number up to its first '-' or, when
                // there is no '-', up to its first '/'. It is left-padded with '0' to 15
                // characters so that text ordering follows numeric order: '12/2020' becomes
                // 000000000000012 and '3-1/2020' becomes 000000000000003, placing 3 before 12. A
                // number with neither separator gives an empty substring, hence fifteen zeros, and
                // sorts first.
                string sqlCommand =
                    @"SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, Czynnosc.status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                if (!bForAll) sqlCommand += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idKlienta > 0) sqlCommand += "AND id_klienta_do_sd='" + idKlienta.ToString() + "' ";
                // Both bounds come from Convertions.DateRToM in its first-day and last-day modes
                // for the month of the argument, so the day part of month does not matter. Rows
                // with the same prefix are ordered by Czynnosc.data.
                sqlCommand += "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMFirsDay) +
                          "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMLastDay) +
                          "' AND do_zestawienia_sd='Y' ORDER BY prefix, Czynnosc.data";//dodalem znaklowe sortowanie pola prefiks by problem z sortowaniem wzgledem liczb.
                return Create(BD.SExQueryDT(sqlCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same structure as CreateSD, but it selects rows with do_zestawienia_pcc='Y' and matches
        /// a positive idKlienta against id_klienta_do_pcc.
        /// </summary>
        public static RepertoriumOperations CreatePCC(DateTime month, long idUslugodawcy, long idKlienta, bool bForAll)
        {
            try
            {
                string sqlCommand =
                    @"SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, Czynnosc.status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                if (!bForAll) sqlCommand += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idKlienta > 0) sqlCommand += "AND id_klienta_do_pcc='" + idKlienta.ToString() + "' ";
                sqlCommand += "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMFirsDay) +
                          "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMLastDay) +
                          "' AND do_zestawienia_pcc='Y' ORDER BY prefix, Czynnosc.data";//dodalem znaklowe sortowanie pola prefiks by problem z sortowaniem wzgledem liczb.
                return Create(BD.SExQueryDT(sqlCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Merges both monthly reports: an operation qualifies when either do_zestawienia_sd or
        /// do_zestawienia_pcc is 'Y'. The OR sits in one WHERE clause, so an operation flagged for
        /// both is still loaded once. There is no client filter in this variant.
        /// </summary>
        public static RepertoriumOperations CreateSDPCC(DateTime month, long idUslugodawcy, bool bForAll)
        {
            try
            {
                string sqlCommand =
                    @"SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, Czynnosc.status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                if (!bForAll) sqlCommand += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                sqlCommand += "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMFirsDay) +
                          "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMLastDay) +
                          "' AND (do_zestawienia_sd='Y' OR do_zestawienia_pcc='Y') ORDER BY prefix, Czynnosc.data";//dodalem znaklowe sortowanie pola prefiks by problem z sortowaniem wzgledem liczb.
                return Create(BD.SExQueryDT(sqlCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tworzy wektor danych z repertorium dla UG
        /// </summary>
        /// <param name="month">Miesiac raportu</param>
        /// <param name="idUslugodawcy">Uslugodawca dla ktorego generowany jest raport</param>
        /// <param name="bForAll">Jesli true to raport czynnosci ze wszystkich uslugodawcow</param>
        /// <returns></returns>
        public static RepertoriumOperations CreateUG(DateTime month, long idUslugodawcy, bool bForAll)
        {
            try
            {
                // Builds the do_zestawienia_ug monthly list. When Zestawienia.WylaczJakWyzejWUG is
                // off, or the month has no rows, the first query is parsed directly. Otherwise the
                // rows are copied into a scratch table Czynnosc2, with every strony value
                // containing 'jak wyżej' replaced by concrete parties. The rows are then read back
                // joined to Oplata, and the scratch table is dropped.
                var ugData = RepertoriumConfiguration2.Repertorium;
                string sqlCommand =
                   @"SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, Czynnosc.status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                if (!bForAll) sqlCommand += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                sqlCommand += "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMFirsDay) +
                           "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMLastDay) +
                           "' AND do_zestawienia_ug='Y' ORDER BY prefix, Czynnosc.data";
                DataTable dt = BD.SExQueryDT(sqlCommand);
                if (!ugData.Zestawienia.WylaczJakWyzejWUG || dt.Rows.Count <= 0)
                    return Create(dt);
                // CREATE TABLE IF NOT EXISTS followed by DELETE lets a run start from an empty
                // table even if an earlier run threw before reaching the DROP at the end and left
                // Czynnosc2 behind. UNIQUE(id_oplaty) fits the one-row-per-fee shape of dt.
                BD.SExNonQuery("CREATE TABLE IF NOT EXISTS Czynnosc2 (id_oplaty BIGINT(20) NOT NULL,id_czynnosci BIGINT NOT NULL, id_uslugodawcy BIGINT NOT NULL DEFAULT '0', numer_repertorium VARCHAR(20) NOT NULL, rodzina_oplat BIGINT NOT NULL, data DATE NOT NULL, znacznik_czasu DATETIME NOT NULL, strony TEXT, tresc TEXT, potwierdzenie_odbioru TEXT, dane_faktury VARCHAR(200), uwagi TEXT, autor VARCHAR (100), komentarz TEXT, status VARCHAR (10), tytul TEXT, numer_aktu BIGINT, UNIQUE (id_oplaty))");
                BD.SExNonQuery("DELETE FROM Czynnosc2");
                // currStrony carries the parties forward across rows in prefix and date order.
                // Seeding it with the first row's text means that a first row which itself says
                // 'jak wyżej', and has no linked source operation, keeps its own text.
                string currStrony = dt.Rows[0]["strony"].ToString();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows without the phrase set a new current value. Rows containing it keep the
                    // previous value, unless the row appears as id_wypisu in
                    // powiazanie_czynnosc_wypis and its linked operation exists; in that case the
                    // linked operation's strony is used. Example: rows A 'X', B 'jak wyżej', C
                    // 'Y', and D 'jak wyżej' linked to an operation with 'W' store X, X, Y, W.
                    if (dt.Rows[i]["strony"].ToString().IndexOf("jak wyżej") == -1)
                        currStrony = dt.Rows[i]["strony"].ToString();
                    else //jesli czynnosc ma strony "jak wyzej" to sprawdzamy czy to czynnosc wypisu i ewentualnie przyposujemy (dirty hack)
                    {
                        // The lookup key is this row's id_czynnosci. If several link rows exist,
                        // only the first one returned is followed. An operation with several fee
                        // rows repeats this lookup once per row.
                        DataTable tmpWypTab = BD.SExQueryDT(
                            "SELECT * FROM powiazanie_czynnosc_wypis WHERE id_wypisu= " +
                            dt.Rows[i]["id_czynnosci"].ToString());

                        if (tmpWypTab.Rows.Count > 0) //czynnosc jest wypsiem ale czy znaleziono powolana czynnosc, ktora wyprowadzono
                        {
                            tmpWypTab = BD.SExQueryDT(
                                "SELECT * FROM Czynnosc WHERE id_czynnosci = " +
                                tmpWypTab.Rows[0]["id_czynnosci"].ToString());
                            if (tmpWypTab.Rows.Count > 0)
                                currStrony = tmpWypTab.Rows[0]["strony"].ToString();
                        }
                    }
                    // Inserts one row per fee, executed immediately rather than batched. Text
                    // columns go through MySqlHelper.EscapeString, data and znacznik_czasu are
                    // reformatted by Convertions, and a NULL numer_aktu is written as the SQL
                    // literal NULL. The adjusted currStrony replaces the row's own strony.
                    BD.SExNonQuery(
                        "INSERT INTO Czynnosc2 (id_oplaty, id_czynnosci, id_uslugodawcy, numer_repertorium, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu) " +
                        "VALUES(" + Convert.ToInt32(dt.Rows[i]["id_oplaty"].ToString()) + ", " +
                        Convert.ToInt32(dt.Rows[i]["id_czynnosci"].ToString()) + ", " +
                        Convert.ToInt32(dt.Rows[i]["id_uslugodawcy"].ToString()) + ", '" +
                        MySqlHelper.EscapeString(dt.Rows[i]["numer_repertorium"].ToString()) + "', " +
                        Convert.ToInt32(dt.Rows[i]["rodzina_oplat"].ToString()) + ", '" +
                        Convertions.DateRToM(Convert.ToDateTime(dt.Rows[i]["data"])) + "', '" + Convertions.DateTimeRToM(Convert.ToDateTime(dt.Rows[i]["znacznik_czasu"])) +
                        "', '" + MySqlHelper.EscapeString(currStrony) + "', '" + MySqlHelper.EscapeString(dt.Rows[i]["tresc"].ToString()) + "', '" +
                        MySqlHelper.EscapeString(dt.Rows[i]["potwierdzenie_odbioru"].ToString()) + "', '" +
                        MySqlHelper.EscapeString(dt.Rows[i]["dane_faktury"].ToString()) + "', '" + MySqlHelper.EscapeString(dt.Rows[i]["uwagi"].ToString()) + "', '" +
                        MySqlHelper.EscapeString(dt.Rows[i]["autor"].ToString()) + "', '" + MySqlHelper.EscapeString(dt.Rows[i]["komentarz"].ToString()) + "', '" +
                        MySqlHelper.EscapeString(dt.Rows[i]["status"].ToString()) + "', '" + MySqlHelper.EscapeString(dt.Rows[i]["tytul"].ToString()) + "', " +
                        (dt.Rows[i]["numer_aktu"] == DBNull.Value ? "NULL" : Convert.ToInt32(dt.Rows[i]["numer_aktu"].ToString()).ToString()) + ")");
                }

                // The read-back applies only the status, month and do_zestawienia_ug conditions.
                // The provider filter from bForAll is not repeated, because Czynnosc2 holds only
                // rows the first query already filtered. The join now goes through id_oplaty,
                // since Czynnosc2 stores one row per fee.
                DataTable dt2 = BD.SExQueryDT(
                    "SELECT Czynnosc2.id_czynnosci, LPAD(if(locate('-', Czynnosc2.numer_repertorium) > 0, substring(Czynnosc2.numer_repertorium, 1, locate('-',Czynnosc2.numer_repertorium) - 1), substring(Czynnosc2.numer_repertorium, 1, locate('/',Czynnosc2.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc2.id_uslugodawcy, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, " +
                    "strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, Czynnosc2.status, tytul, numer_aktu, " +
                    "Oplata.id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc2 INNER JOIN Oplata ON Czynnosc2.id_oplaty=Oplata.id_oplaty " +
                    "WHERE (Czynnosc2.status='DZISIEJSZY' OR Czynnosc2.status='ARCHIWUM') " +
                    "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMFirsDay) +
                    "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMLastDay) +
                    "' AND do_zestawienia_ug='Y' ORDER BY prefix, Czynnosc2.data");
                // The scratch table is dropped before parsing. If any earlier step throws, this
                // line is skipped and the table remains until the next run clears it.
                BD.SExNonQuery("drop table Czynnosc2");
                return Create(dt2);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same monthly pattern, using do_zestawienia_os='Y' and matching a positive idKlienta
        /// against id_klienta_do_os. Unlike the SD and PCC selects, this column list has no
        /// id_zast_not.
        /// </summary>
        public static RepertoriumOperations CreateOS(DateTime month, long idUslugodawcy, long idKlienta, bool bForAll)
        {
            try
            {
                string sqlCommand =
@"SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, Czynnosc.status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                if (!bForAll) sqlCommand += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idKlienta > 0) sqlCommand += "AND id_klienta_do_os='" + idKlienta.ToString() + "' ";
                sqlCommand += "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMFirsDay) +
                          "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMLastDay) +
                          "' AND do_zestawienia_os='Y' ORDER BY prefix, Czynnosc.data";//dodalem znaklowe sortowanie pola prefiks by problem z sortowaniem wzgledem liczb.
                return Create(BD.SExQueryDT(sqlCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same monthly pattern, using do_zestawienia_odkw='Y' and id_klienta_do_odkw. Its column
        /// list also omits id_zast_not.
        /// </summary>
        public static RepertoriumOperations CreateODKW(DateTime month, long idUslugodawcy, long idKlienta, bool bForAll)
        {
            try
            {
                string sqlCommand =
@"SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, Czynnosc.status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') ";
                if (!bForAll) sqlCommand += "AND id_uslugodawcy='" + idUslugodawcy.ToString() + "' ";
                if (idKlienta > 0) sqlCommand += "AND id_klienta_do_odkw='" + idKlienta.ToString() + "' ";
                sqlCommand += "AND data >= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMFirsDay) +
                          "' AND data <= '" + Convertions.DateRToM(month, Convertions.DateMode.yyyyMMLastDay) +
                          "' AND do_zestawienia_odkw='Y' ORDER BY prefix, Czynnosc.data";//dodalem znaklowe sortowanie pola prefiks by problem z sortowaniem wzgledem liczb.
                return Create(BD.SExQueryDT(sqlCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Zwraca zestawienie czynnosci zgodne z Konfiguracja karty transakcji
        /// </summary>
        public static RepertoriumOperations CreateGIIFOperations(bool sum, DateTime data)
        {
            try
            {
                // Lists operations dated on or after data that have no row in Karta_transakcji and
                // meet the transaction card value limit. wartoscLimitu is the configured
                // WartoscPrzedmiotu, multiplied by Kurs when PrzeliczajWartoscPrzedmiotu is set;
                // for example, 15000 times 4.5 gives 67500. Only the non-sum branch uses it,
                // comparing it against each single fee row's wartosc_przedmiotu, so a qualifying
                // operation comes back with only its qualifying fees.
                double wartoscLimitu = RepertoriumConfiguration2.Repertorium.KartaTransakcji.WartoscPrzedmiotu;

                if (RepertoriumConfiguration2.Repertorium.KartaTransakcji.PrzeliczajWartoscPrzedmiotu)
                    wartoscLimitu *= RepertoriumConfiguration2.Repertorium.KartaTransakcji.Kurs;

                // With sum true, the limit applies to the total of all fees of one operation.
                // giiftmp1 groups by id_czynnosci, sums wartosc_przedmiotu, and keeps groups whose
                // sum reaches WartoscPrzedmiotu times the wartosc column, which is matched per
                // date through the kurs_euro join. giiftmp then removes operations already present
                // in Karta_transakcji. Of the seven statements, index 4 corresponds to the final
                // SELECT, and that is the table parsed. The scratch tables are dropped both before
                // and after the run.
                if (sum)
                    return Create(BD.SExQueryDTs(new Queries(
                        "DROP TABLE IF EXISTS giiftmp",
                        "DROP TABLE IF EXISTS giiftmp1",
                        "CREATE TABLE giiftmp1 SELECT czynnosc.id_czynnosci, wartosc, SUM(wartosc_przedmiotu) AS suma " +
                        "FROM czynnosc INNER JOIN oplata USING(id_czynnosci) " +
                        "LEFT JOIN kurs_euro ON czynnosc.data = kurs_euro.data " +
                        "WHERE czynnosc.data>='" + data.ToString("yyyy-MM-dd") +
                        "' AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM')" +
                        "GROUP BY czynnosc.id_czynnosci " +
                        "HAVING suma >= (" + Convertions.ToStringMySql(RepertoriumConfiguration2.Repertorium.KartaTransakcji.WartoscPrzedmiotu.ToString("F")) + "*wartosc)",
                        "CREATE TABLE giiftmp SELECT giiftmp1.id_czynnosci FROM giiftmp1 " +
                        "LEFT JOIN Karta_transakcji USING(id_czynnosci) " +
                        "WHERE Karta_transakcji.id_czynnosci IS NULL",
                        "SELECT czynnosc.id_czynnosci, czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, " +
                        "strony, tresc, potwierdzenie_odbioru, dane_faktury, czynnosc.uwagi, autor, komentarz, czynnosc.status, tytul, numer_aktu, " +
                        "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                        "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                        "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                        "FROM czynnosc INNER JOIN oplata USING(id_czynnosci) INNER JOIN giiftmp USING(id_czynnosci) " +
                        "ORDER BY czynnosc.id_czynnosci DESC",
                        "DROP TABLE giiftmp1",
                        "DROP TABLE giiftmp"))[4]);
                else
                    return Create(BD.SExQueryDT(
                        "SELECT Czynnosc.id_czynnosci, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, " +
                        "numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, " +
                        "Czynnosc.uwagi, autor, komentarz, Czynnosc.status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, " +
                        "grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, " +
                        "oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, " +
                        "wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                        "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                        "LEFT JOIN Karta_transakcji USING(id_czynnosci) " +
                        "WHERE Karta_transakcji.id_czynnosci IS NULL " +
                        "AND(Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') AND Oplata.wartosc_przedmiotu>='" +
                        Convertions.ToStringMySql(wartoscLimitu.ToString("F")) +
                        "' " +
                        "AND Czynnosc.data>='" + data.ToString("yyyy-MM-dd") +
                        "' ORDER BY Czynnosc.id_czynnosci DESC"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Zwraca zestawienie czynnosci spelniajace kryteria karty transakcji notariuszy tylko dla zadanego miesiaca
        /// </summary>
        public static RepertoriumOperations CreateGIIF(DateTime month)
        {
            try
            {
                // Month variant for the transaction card. It matches MONTH(data) and YEAR(data)
                // against the argument, keeps fee rows whose single wartosc_przedmiotu reaches the
                // limit, and orders by id ascending. It does not exclude operations already in
                // Karta_transakcji. The limit is derived as in CreateGIIFOperations, then
                // formatted with ToString("F") and passed through Convertions.DoubleMToR.
                double wartoscLimitu = RepertoriumConfiguration2.Repertorium.KartaTransakcji.WartoscPrzedmiotu;

                if (RepertoriumConfiguration2.Repertorium.KartaTransakcji.PrzeliczajWartoscPrzedmiotu)
                    wartoscLimitu *= RepertoriumConfiguration2.Repertorium.KartaTransakcji.Kurs;

                return Create(BD.SExQueryDT(
                    "SELECT Czynnosc.id_czynnosci, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, " +
                    "numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, " +
                    "uwagi, autor, komentarz, Czynnosc.status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, " +
                    "grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, " +
                    "oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, " +
                    "wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci " +
                    "WHERE (Czynnosc.status='DZISIEJSZY' OR Czynnosc.status='ARCHIWUM') AND MONTH(data)='" + month.Month.ToString() + 
                    "' AND YEAR(data)='" + month.Year.ToString() +
                    "' AND Oplata.wartosc_przedmiotu>='" + Convertions.DoubleMToR(wartoscLimitu.ToString("F")) + "' ORDER BY Czynnosc.id_czynnosci"
                    ));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tworzy wektor danych z repertorium dla zadanego dnia
        /// </summary>
        /// <param name="data">Dzien raportu</param>
        public static RepertoriumOperations Create(DateTime data)
        {
            try
            {
                // Single-day list: data must equal the day as formatted by Convertions in yyyyMMdd
                // mode. It is restricted to DZISIEJSZY or ARCHIWUM operations and sorted by
                // prefix, then date.
                return Create(BD.SExQueryDT(
                    "SELECT Czynnosc.id_czynnosci,LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1) ,substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1)),15,'0') as prefix, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, " +
                    "strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, " +
                    "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +//dodalem znaklowe sortowanie pola prefiks by problem z sortowaniem wzgledem liczb.
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE data='" +
                    Convertions.DateRToM(data, Convertions.DateMode.yyyyMMdd) +
                    "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tworzy wektor danych z repertorium dla zadanego zakresu
        /// </summary>
        /// <param name="start">Poczatek zakresu - wlacznie ten dzien w raporcie</param>
        /// <param name="end">Koniec zakresu - wlacznie ten dzien w raporcie</param>
        public static RepertoriumOperations Create(DateTime start, DateTime end)
        {
            try
            {
                // Both ends of the range are inclusive and compared as formatted dates. A start
                // later than end matches nothing and gives an empty list.
                return Create(BD.SExQueryDT(
                    "SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1) ,substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix , Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, " +
                    "strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, " +
                    "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE data>='" +
                    Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) + "' AND data<='" +
                    Convertions.DateRToM(end, Convertions.DateMode.yyyyMMdd) +
                    "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data"));// dodalem znaklowe sortowanie pola prefiks by problem z sortowaniem wzgledem liczb.
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tworzy wektor danych z repertorium dla zadanego zakresu oraz filtruje wg. zadanego notariusza, zastepcy i referenta
        /// </summary>
        /// <param name="start">Poczatek zakresu - wlacznie ten dzien w raporcie</param>
        /// <param name="end">Koniec zakresu - wlacznie ten dzien w raporcie</param>
        /// <param name="idNotariusza">ID Notariusza dla ktorego ma byc stworzony wektor danych repertorium, jesli 0 to bez filtrowania wg. notariusza</param>
        /// <param name="idZastepcy">ID Zastepcy dla ktorego ma byc stworzony wektor danych repertorium, jesli 0 to bez filtrowania wg. zastepcy</param>
        /// <param name="idReferenta">ID Referenta dla ktorego ma byc stworzony wektor danych repertorium, jesli 0 to bez filtrowania wg. Referenta</param>
        public static RepertoriumOperations Create(DateTime start, DateTime end, long idNotariusza, long idZastepcy, long idReferenta)
        {
            try
            {
                string sqlCommand =
                    "SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1) ,substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix , Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, " +
                    "strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, " +
                    "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE data>='" +
                    Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) + "' AND data<='" +
                    Convertions.DateRToM(end, Convertions.DateMode.yyyyMMdd) +
                    "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ";

                // Each positive id appends one AND condition on id_uslugodawcy, id_zast_not or
                // id_ref_czy respectively. Zero or a negative value leaves that dimension open,
                // and all three conditions can combine.
                if (idNotariusza > 0)
                    sqlCommand += "AND Czynnosc.id_uslugodawcy = " + idNotariusza.ToString() + " ";
                if (idZastepcy > 0)
                    sqlCommand += "AND Czynnosc.id_zast_not = " + idZastepcy + " ";
                if (idReferenta > 0)
                    sqlCommand += "AND Czynnosc.id_ref_czy = " + idReferenta.ToString() + " ";

                // ORDER BY has to be appended last, after every optional condition, or the
                // generated SQL would place conditions after it.
                sqlCommand += "ORDER BY prefix, Czynnosc.data"; // dodalem znaklowe sortowanie pola prefiks by problem z sortowaniem wzgledem liczb.

                return Create(BD.SExQueryDT(sqlCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists operations in an inclusive date range whose fee value reaches wartosc, optionally
        /// split by whether a Karta_transakcji row exists for them.
        /// </summary>
        public static RepertoriumOperations CreateSpecific(DateTime start, DateTime end, string wartosc, int przypisanosc)
        {
            double wartoscDouble = Convert.ToDouble(wartosc);
            if (RepertoriumConfiguration2.Repertorium.KartaTransakcji.PrzeliczajWartoscPrzedmiotu)
                wartoscDouble *= RepertoriumConfiguration2.Repertorium.KartaTransakcji.Kurs;
            string sqlCommand = "SELECT czynnosc.id_czynnosci, czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, " +
                         "numerRepC, rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, " +
                         "czynnosc.uwagi, autor, komentarz, czynnosc.status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, " +
                         "grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, " +
                         "oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, " +
                         "wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                         "FROM czynnosc INNER JOIN oplata ON czynnosc.id_czynnosci=oplata.id_czynnosci " +
                         "LEFT JOIN karta_transakcji USING (id_czynnosci) " +
                         "WHERE data>='" + start.ToString("yyyy-MM-dd") + "' AND data<='" + end.ToString("yyyy-MM-dd") +
                         "' ";
            // przypisanosc 0 keeps only operations that already have a Karta_transakcji row, and 1
            // keeps only those without one. Any other value adds no condition and returns both
            // kinds.
            switch (przypisanosc)
            {
                case 0:
                    sqlCommand += "AND karta_transakcji.id_czynnosci IS NOT NULL ";
                    break;
                case 1:
                    sqlCommand += "AND karta_transakcji.id_czynnosci IS NULL ";
                    break;
            }
            // The threshold is tested per joined fee row, so an operation appears with only those
            // fees that reach it.
            sqlCommand += "AND wartosc_przedmiotu>='" + wartoscDouble.ToString() + "' AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM') ORDER BY czynnosc.id_czynnosci";
            try
            {
                return Create(BD.SExQueryDT(sqlCommand));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tworzy wektor danych z repertorium dla czynnosci o podanym numerze
        /// </summary>
        public static RepertoriumOperations Create(string number)
        {
            try
            {
                // Looks up the id by exact repertorium number, escaping the text and treating null
                // as empty. If several operations share the number, the first returned row wins.
                // The id is then loaded through Create(long), whose status filter can still yield
                // an empty list for an operation that exists but is neither DZISIEJSZY nor
                // ARCHIWUM.
                DataTable dt = BD.SExQueryDT("SELECT id_czynnosci FROM Czynnosc WHERE numer_repertorium='" + MySqlHelper.EscapeString(number ?? "") + "'");
                if (dt.Rows.Count > 0)
                    return Create(System.Convert.ToInt64(dt.Rows[0]["id_czynnosci"].ToString()));
                throw new Exception("Brak czynności repertorium o numerze - " + number);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tworzy wektor danych z repertorium dla czynnosci w zadanym zakresie
        /// </summary>
        public static RepertoriumOperations Create(string start, string end)
        {
            try
            {
                // Resolves both numbers in one batch. The code reads dts[0] as the start lookup
                // and dts[1] as the end lookup, matching the order of the two queries.
                DataTable[] dts = BD.SExQueryDTs(new Queries("SELECT id_czynnosci FROM Czynnosc WHERE numer_repertorium='" + MySqlHelper.EscapeString(start ?? "") + "'",
                                                             "SELECT id_czynnosci FROM Czynnosc WHERE numer_repertorium='" + MySqlHelper.EscapeString(end ?? "") + "'"));
                // Both numbers must exist, otherwise the exception below is raised. The range is
                // then taken over ids, not numbers, so it includes every operation whose id lies
                // between the two. If the start's id is larger than the end's, the result is
                // empty.
                if (dts[0].Rows.Count > 0 && dts[1].Rows.Count > 0)
                {
                    long idStart = Convert.ToInt64(dts[0].Rows[0]["id_czynnosci"].ToString());
                    long idEnd = Convert.ToInt64(dts[1].Rows[0]["id_czynnosci"].ToString());
                    return Create(idStart, idEnd);
                }
                throw new Exception("Brak czynności repertorium o numerze - " + start + ", lub numerze - " + end);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tworzy wektor danych z repertorium dla czynnosci o podanym ID
        /// </summary>
        public static RepertoriumOperations Create(long id)
        {
            try
            {
                // Loads one operation by id with all its fee rows. A missing id, or an operation
                // with another status, gives an empty collection rather than an exception.
                return Create(BD.SExQueryDT(
                    "SELECT Czynnosc.id_czynnosci, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, " +
                    "strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, " +
                    "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE Czynnosc.id_czynnosci='" + id.ToString() +
                    "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY Czynnosc.id_czynnosci"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Tworzy wektor danych z repertorium dla czynnosci w zadanym zakresie (wlacznei)
        /// </summary>
        public static RepertoriumOperations Create(long start, long end)
        {
            try
            {
                // Uses an inclusive id range but sorts by prefix and date, like the reports,
                // rather than by id.
                return Create(BD.SExQueryDT(
                    "SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix, Czynnosc.id_uslugodawcy, id_zast_not, numer_repertorium, numerRepC, rodzina_oplat, data, znacznik_czasu, " +
                    "strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, " +
                    "id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +//dodalem znaklowe sortowanie pola prefiks by problem z sortowaniem wzgledem liczb.
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE Czynnosc.id_czynnosci>='" +
                    start.ToString() + "' AND Czynnosc.id_czynnosci<='" +
                    end.ToString() + "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Folds joined rows into operations. A new RepertoriumOperationData starts whenever
        /// id_czynnosci differs from the previous row's, and every row, including the first of each
        /// group, adds one PriceData to the current item's Prices. Rows of one operation must
        /// therefore be adjacent; if they are split, that operation appears as several items.
        /// Example: ids 7, 7, 9 give two items, the first holding two prices.
        /// </summary>
        private static RepertoriumOperations Create(DataTable dt)
        {
            try
            {
                RepertoriumOperations rods = new RepertoriumOperations();
                // An id of 0 stands for "no operation yet", so the first row always opens a new
                // item.
                long id = 0;
                bool data = false;
                RepertoriumOperationData rod = null;
                foreach (DataRow dr in dt.Rows)
                {
                    data = true;
                    long idNew = Convert.ToInt64(dr["id_czynnosci"].ToString());
                    // The compared id is read back from the parsed OperationData, so grouping
                    // relies on OperationData.Create reporting the same id_czynnosci as the row.
                    if (id == 0 || id != idNew)
                    {
                        // The previous item is added to the collection only when a new one starts.
                        // The last item is added after the loop.
                        if (rod != null)
                            rods.Add(rod);
                        rod = new RepertoriumOperationData();
                        rod.Data = OperationData.Create(dr);
                        id = rod.Data.IdCzynnosci;
                    }
                    rod.Prices.Add(PriceData.Create(dr));
                }
                // data records whether any row was seen, so an empty table yields an empty
                // collection instead of a null item.
                if (data)
                    rods.Add(rod);
                return rods;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
