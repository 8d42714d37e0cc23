/*
 * Loads operations with their fee rows from Czynnosc joined to Oplata and splits them into
 * OperationGroupData groups, one for each run of equal rodzina_oplat. Each public Create selects
 * rows by today's status, by date or date range, by repertorium number, or by family id or id
 * range. It then passes the table to the private Create(DataTable), which relies on the ORDER BY
 * keeping each family's rows, and each operation's rows within it, next to each other. The string
 * overloads first look up the rodzina_oplat of a number and then delegate to the long overloads.
 */
using System;
using System.Data;
using System.Collections.Generic;

using FENLETEC.Classes;
using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes.Central;

namespace FENLETEC.Classes
{
    public sealed class RepertoriumGroups : List<OperationGroupData>
    {
        public override string ToString()
        {
            string data = "Grupy czynności: \n\n";

            foreach (OperationGroupData grp in this)
            {
                data += grp.ToString() + "\n";
            }
            
            return data;
        }

        public Queries Delete()
        {
            Queries queries = new Queries();

            foreach (OperationGroupData grp in this) 
            {
                queries.AddRange(grp.Delete());
            }

            return queries;
        }

        /// <summary>
        /// Sorts in ascending operation id order.
        /// </summary>
        public static RepertoriumGroups CreateToday()
        {
            return CreateToday(true);
        }

        /// <summary>
        /// Reads only rows with status DZISIEJSZY and applies no date filter. With rosnaco false,
        /// the appended DESC reverses only id_czynnosci, the last key in the query.
        /// </summary>
        public static RepertoriumGroups CreateToday(bool rosnaco)
        {
            try
            {
                string query = "SELECT Czynnosc.id_czynnosci, Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, numerRepC, " +
                    "rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, " +
                    "status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE status='DZISIEJSZY' ORDER BY Czynnosc.id_czynnosci";
                if (!rosnaco)
                    query += " DESC";

                // Any exception from the query or the grouping is rethrown to the caller, as in
                // every Create here.
                return Create(BD.SExQueryDT(query));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Covers a single day, ordered only by operation id and fee id, so a family forms one
        /// group only if its operations are contiguous in id order.
        /// </summary>
        public static RepertoriumGroups Create(DateTime data)
        {
            try
            {
                return Create(BD.SExQueryDT(
                    "SELECT Czynnosc.id_czynnosci, Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, numerRepC, " +
                    "rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, " +
                    "status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE data='" + Convertions.DateRToM(data, Convertions.DateMode.yyyyMMdd) +
                    "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY Czynnosc.id_czynnosci, Oplata.id_oplaty"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Both ends are included. Grouping follows runs in this sort order, so a family whose rows
        /// are split by other families' rows yields more than one group.
        /// </summary>
        public static RepertoriumGroups Create(DateTime start, DateTime end)
        {
            try
            {
                // prefix is the part of numer_repertorium before the first '-', or before the
                // first '/' when there is no '-', left-padded with zeros to 15 characters so that
                // text order matches numeric order. For example, 12/X gives 000000000000012 and
                // 7-1/X gives 000000000000007, which sorts first.
                return Create(BD.SExQueryDT(
                    "SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-', Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix,  Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, numerRepC, " +
                    "rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, " +
                    "status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE data>='" + Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) +
                    "' AND data<='" + Convertions.DateRToM(end, Convertions.DateMode.yyyyMMdd) +
                    "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data, Czynnosc.rodzina_oplat, Czynnosc.id_czynnosci, Oplata.id_oplaty"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Looks up the family of the operation with this number and loads that whole family. A
        /// number with no operation throws with the number in the message. If several operations
        /// share the number, the first row returned decides the family.
        /// </summary>
        public static RepertoriumGroups Create(string number)
        {
            try
            {
                DataTable dt = BD.SExQueryDT(String.Format("SELECT rodzina_oplat FROM Czynnosc WHERE numer_repertorium='{0}'", Escape(number)));
                if (dt.Rows.Count > 0)
                    return Create(Convert.ToInt64(dt.Rows[0]["rodzina_oplat"].ToString()));
                throw new Exception("Brak czynności repertorium o numerze - " + number);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static RepertoriumGroups Create(string start, string end)
        {
            try
            {
                // dt[0] is read as the start lookup and dt[1] as the end lookup.
                DataTable[] dt = BD.SExQueryDTs(new Queries(new string[] { String.Format("SELECT rodzina_oplat FROM Czynnosc WHERE numer_repertorium='{0}'", Escape(start)),
                                                                           String.Format("SELECT rodzina_oplat FROM Czynnosc WHERE numer_repertorium='{0}'", Escape(end)) }));
                if (dt[0].Rows.Count > 0 && dt[1].Rows.Count > 0)
                {
                    long s = Convert.ToInt64(dt[0].Rows[0]["rodzina_oplat"].ToString());
                    long e = Convert.ToInt64(dt[1].Rows[0]["rodzina_oplat"].ToString());
                    // The range runs over family ids, not numbers. It covers every family whose id
                    // lies between the two found ids, inclusive, and is empty when the start's
                    // family id is larger than the end's.
                    return Create(s, e);
                }
                throw new Exception("Brak czynności repertorium o numerze - " + start + ", lub numerze - " + end); ;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Loads all operations of one family with status DZISIEJSZY or ARCHIWUM. For a non-zero id
        /// every row shares one rodzina_oplat, so the result has at most one group.
        /// </summary>
        public static RepertoriumGroups Create(long id)
        {
            try
            {
                return Create(BD.SExQueryDT("SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-',Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix,  Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, numerRepC, " +
                    "rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, " +
                    "status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE Czynnosc.rodzina_oplat='" + id.ToString() +
                    "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data, Czynnosc.id_czynnosci, Oplata.id_oplaty"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Covers the inclusive range of family ids, sorted like the date-range overload.
        /// </summary>
        public static RepertoriumGroups Create(long start, long end)
        {
            try
            {
                return Create(BD.SExQueryDT("SELECT Czynnosc.id_czynnosci, LPAD(if(locate('-',Czynnosc.numer_repertorium) > 0, substring(Czynnosc.numer_repertorium, 1, locate('-',Czynnosc.numer_repertorium) - 1), substring(Czynnosc.numer_repertorium, 1, locate('/',Czynnosc.numer_repertorium) - 1) ),15,'0') as prefix,  Czynnosc.id_uslugodawcy, Czynnosc.id_zast_not, numer_repertorium, numerRepC, " +
                    "rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, " +
                    "status, tytul, numer_aktu, id_oplaty, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, " +
                    "podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                    "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, podatek_vat, wplaty_na_rachunki_dysponentow " +
                    "FROM Czynnosc INNER JOIN Oplata ON Czynnosc.id_czynnosci=Oplata.id_czynnosci WHERE Czynnosc.rodzina_oplat>='" + start.ToString() + 
                    "' AND Czynnosc.rodzina_oplat<='" + end.ToString() + "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY prefix, Czynnosc.data, Czynnosc.rodzina_oplat, Czynnosc.id_czynnosci, Oplata.id_oplaty"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Walks the rows while keeping one open group and one open operation. A new rodzina_oplat
        /// closes both and opens new ones, a new id_czynnosci within the same family closes only
        /// the operation, and every row adds its fee as a PriceData. Rows (family, operation) =
        /// (5,10), (5,10), (5,11), (7,12) give two groups: family 5 with operation 10 holding two
        /// prices and operation 11 holding one, and family 7 with operation 12 holding one.
        /// </summary>
        private static RepertoriumGroups Create(DataTable dt)
        {
            try
            {
                RepertoriumGroups ret = new RepertoriumGroups();

                OperationGroupData group = null;
                RepertoriumOperationData operation = null;

                long rodzinaLast = 0;
                long operationLast = 0;

                foreach (DataRow row in dt.Rows)
                {
                    long rodzina = Convert.ToInt64(row["rodzina_oplat"].ToString());
                    long operationId = Convert.ToInt64(row["id_czynnosci"].ToString());

                    // rodzinaLast starts at 0 so the first row opens a group. A row whose
                    // rodzina_oplat is itself 0 also opens a new group every time.
                    if (rodzinaLast == 0 || rodzinaLast != rodzina)
                    {
                        // Operations join their group only when they close, so the open operation
                        // is added before the group is stored.
                        if (operation != null && group != null)
                        {
                            group.Add(operation);
                            ret.Add(group);
                        }

                        operation = new RepertoriumOperationData();
                        group = new OperationGroupData(rodzina);
                        operation.Data = OperationData.Create(row);
                        rodzinaLast = rodzina;
                        operationLast = operationId;
                    }
                    else if (operationLast == 0 || operationLast != operationId)
                    {
                        group.Add(operation);
                        operation = new RepertoriumOperationData();
                        operation.Data = OperationData.Create(row);
                        operationLast = operationId;
                    }

                    operation.Prices.Add(PriceData.Create(row));
                }

                // Closes the last open operation and group. For an empty table both are null and
                // an empty list is returned.
                if (operation != null && group != null)
                {
                    group.Add(operation);
                    ret.Add(group);
                }

                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling backslashes and turning
        /// each ' into '', so a'b\c becomes a''b\\c. A null value is returned as null, which
        /// String.Format then renders as an empty string.
        /// </summary>
        private static string Escape(string value)
        {
            if (value == null)
                return value;

            return value.Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
