/*
 * Holds the Oplata fee records of one czynnosc. It can copy the list, total fee fields over the
 * items in memory, number them, and build a batch of queries that replaces the czynnosc's rows in
 * the Oplata table. Save only returns Queries, and nothing is written until the caller runs them.
 * The static methods query the czynnosc and oplata tables directly for a date range, counting only
 * czynnosci with status ARCHIWUM or DZISIEJSZY whose fee is flagged for the given report. The
 * unassigned-fee methods return SumyNazwy rows, merging fees with no linked office or court into
 * one row whose Nazwa lists their repertory numbers.
 */
using System;
using System.Collections.Generic;
using FENLETEC;
using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using MySql.Data.MySqlClient;
using System.Data;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Lista opłat czynności.
    /// </summary>
    public sealed class ListaOplat : List<Oplata>
    {
        /// <summary>
        /// Empty list; the Create factories start from it and then add one Oplata per row.
        /// </summary>
        public ListaOplat()
        {
        }

        /// <summary>
        /// Copies each item through new Oplata(o, same) and keeps the source order; what same
        /// changes in the copy is decided by that constructor.
        /// </summary>
        public ListaOplat(ListaOplat list, bool same)
        {
            foreach (Oplata o in list)
            {
                this.Add(new Oplata(o, same));
            }
        }

        /// <summary>
        /// Same as ListaOplat(list, true).
        /// </summary>
        public ListaOplat(ListaOplat list)
            : this(list, true)
        {
        }

        /// <summary>
        /// Zsumuj wartości wszystkich przedmiotów.
        /// </summary>
        /// <returns>Zsumowane wartości przedmiotów.</returns>
        public string SumaWartosciPrzedmiotow()
        {
            // Returns the total as text formatted with "F", which gives fixed-point digits for the
            // current culture; for example, items of 100.5 and 20 give "120.50", or "120,50" under
            // a culture that uses a decimal comma. Skipping zero values leaves the total
            // unchanged, and an empty list gives "0.00" in the same way.
            double sum = 0;

            foreach (Oplata o in this)
            {
                if (o.WartoscPrzedmiotu != 0)
                {
                    sum += o.WartoscPrzedmiotu;
                }
            }

            return sum.ToString("F");
        }

        /// <summary>
        /// Zsumuj wszystkie opłaty w liście.
        /// </summary>
        /// <returns>Zsumowane opłaty.</returns>
        public string SumaOplatS()
        {
            // Adds seven fields of every item: court fee, stamp duty, land-register print fee,
            // PCC, SD tax, VAT and notary fee. WartoscPrzedmiotu, OplataZaWpisRejestruSpadkowego
            // and WplatyNaRachunkiDysponentow are not included. For example, one item with
            // OplataSadowa 200, PodatekVAT 46 and WynagrodzenieNotariusza 200 gives 446, returned
            // as "446.00".
            double sum = 0;

            foreach (Oplata o in this)
            {
                if (o.OplataSadowa != 0) sum += o.OplataSadowa;
                if (o.OplataSkarbowa != 0) sum += o.OplataSkarbowa;
                if (o.OplataZaDrukKsiegiWieczystej != 0) sum += o.OplataZaDrukKsiegiWieczystej;
                if (o.PodatekOdCzynnosciCywilnoprawnych != 0) sum += o.PodatekOdCzynnosciCywilnoprawnych;
                if (o.PodatekOdSpadkowIDarowizn != 0) sum += o.PodatekOdSpadkowIDarowizn;
                if (o.PodatekVAT != 0) sum += o.PodatekVAT;
                if (o.WynagrodzenieNotariusza != 0) sum += o.WynagrodzenieNotariusza;
            }

            return sum.ToString("F");
        }

        /// <summary>
        /// Zsumuj wszystkie opłaty w liście.
        /// </summary>
        /// <returns>Zsumowane opłaty.</returns>
        public double SumaOplat()
        {
            // Same seven fields as SumaOplatS, but returned as an unformatted double. Both methods
            // must list the same fields, or the text and numeric totals will drift apart.
            double sum = 0;

            foreach (Oplata o in this)
            {
                if (o.OplataSadowa != 0) sum += o.OplataSadowa;
                if (o.OplataSkarbowa != 0) sum += o.OplataSkarbowa;
                if (o.OplataZaDrukKsiegiWieczystej != 0) sum += o.OplataZaDrukKsiegiWieczystej;
                if (o.PodatekOdCzynnosciCywilnoprawnych != 0) sum += o.PodatekOdCzynnosciCywilnoprawnych;
                if (o.PodatekOdSpadkowIDarowizn != 0) sum += o.PodatekOdSpadkowIDarowizn;
                if (o.PodatekVAT != 0) sum += o.PodatekVAT;
                if (o.WynagrodzenieNotariusza != 0) sum += o.WynagrodzenieNotariusza;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu wartość przedmiotu.
        /// </summary>
        /// <returns>Zsumowana wartość przedmiotów.</returns>
        public double SumWartoscPrzedmiotu()
        {
            // This and each Sum* method below add one field over all items with no filtering, so
            // an empty list gives 0.
            double sum = 0;

            foreach (Oplata o in this)
            {
                sum += o.WartoscPrzedmiotu;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu podatek od spadków i darowizn.
        /// </summary>
        /// <returns>Zsumowany podatek od spadków i darowizn.</returns>
        public double SumPodatekOdSpadkowIDarowizn()
        {
            double sum = 0;

            foreach (Oplata o in this)
            {
                sum += o.PodatekOdSpadkowIDarowizn;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu podatek od czynności cywilnoprawnych.
        /// </summary>
        /// <returns>Zsumowany podatek od czynności cywilnoprawnych.</returns>
        public double SumPodatekOdCzynnosciCywilnoprawnych()
        {
            double sum = 0;

            foreach (Oplata o in this)
            {
                sum += o.PodatekOdCzynnosciCywilnoprawnych;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu opłata skarbowa.
        /// </summary>
        /// <returns>Zsumowaną opłatę skarbową.</returns>
        public double SumOplataSkarbowa()
        {
            double sum = 0;

            foreach (Oplata o in this)
            {
                sum += o.OplataSkarbowa;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu opłata sądowa.
        /// </summary>
        /// <returns>Zsumowaną opłatę sądową.</returns>
        public double SumOplataSadowa()
        {
            double sum = 0;

            foreach (Oplata o in this)
            {
                sum += o.OplataSadowa;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu opłata za wydruk księgi w.
        /// </summary>
        /// <returns>Zsumowaną opłatę za wydruk KW.</returns>
        public double SumOplataZaDrukKsiegiWieczystej()
        {
            double sum = 0;

            foreach (Oplata o in this)
            {
                sum += o.OplataZaDrukKsiegiWieczystej;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu opłata za wpis do rejestru spadkowego.
        /// </summary>
        /// <returns>Zsumowaną opłatę za wpis do rejestru spadkowego.</returns>
        public double SumOplataZaWpisRejestruSpadkowego()
        {
            double sum = 0;

            foreach (Oplata o in this)
            {
                // This field is summed only here; SumaOplat and SumaOplatS leave it out.
                sum += o.OplataZaWpisRejestruSpadkowego;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu wynagrodzenie notariusza.
        /// </summary>
        /// <returns>Zsumowane wynagrodzenie notariusza.</returns>
        public double SumWynagrodzenieNotariusza()
        {
            double sum = 0;

            foreach (Oplata o in this)
            {
                sum += o.WynagrodzenieNotariusza;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu podatek VAT.
        /// </summary>
        /// <returns>Zsumowany podatek VAT.</returns>
        public double SumPodatekVAT()
        {
            double sum = 0;

            foreach (Oplata o in this)
            {
                sum += o.PodatekVAT;
            }

            return sum;
        }

        /// <summary>
        /// Zsumowanie wszystkich pól typu wpłata na rachunki dysponentów.
        /// </summary>
        /// <returns>Zsumowane wpłaty na rachunki dysponentów.</returns>
        public double SumWplatyNaRachunkiDysponentow()
        {
            double sum = 0;

            foreach (Oplata o in this)
            {
                // Like the inheritance-register fee, this field is not part of SumaOplat or
                // SumaOplatS.
                sum += o.WplatyNaRachunkiDysponentow;
            }

            return sum;
        }

        /// <summary>
        /// Dopisz lp do opłat na podstawie ich wzajemnej pozycji w liście.
        /// </summary>
        public void AddLP()
        {
            // Numbering is 1-based and follows the current list position; for example, three items
            // get Lp 1, 2 and 3. Nothing renumbers items after an insert, a removal or a reorder,
            // so call this again afterwards.
            for (int i = 0; i < this.Count; ++i)
            {
                this[i].Lp = i + 1;
            }
        }

        /// <summary>
        /// Zamień kolekcję danych na string.
        /// </summary>
        /// <returns>Dane w obiekcie.</returns>
        public override string ToString()
        {
            // Writes a header, then each item's text followed by a blank line; an empty list gives
            // only the header.
            string str = "Lista opłat:\n\n";

            foreach (Oplata o in this)
            {
                str += o.ToString() + "\n\n";
            }

            return str;
        }

        /// <summary>
        /// Zapisz wszystkie opłaty do bazy.
        /// </summary>
        /// <param name="last">Ostatnie id.</param>
        /// <param name="idCzynnosci">Id czynności.</param>
        /// <returns>Wielowątkowe dane do zapisu.</returns>
        public Queries Save(OstatnieId last, long idCzynnosci)
        {
            // The order of queries matters: for each fee, the payer's queries come first, then the
            // fee's own queries. A single DELETE for stale rows comes last.
            Queries queries = new Queries();

            // usunięcie wszystkich opłat czynności
            string str = "DELETE FROM Oplata WHERE id_czynnosci='" + idCzynnosci.ToString() + "' ";

            // dodaj wszystkie opłaty czynności do bazy.
            foreach (Oplata o in this)
            {
                // jeżeli mamy klienta platnika to go zapisz a jego id przypisz do opłaty
                if (o.KlientPlatnikOS != null)
                {
                    // The payer client is saved before its fee. IdKlienta is read only after this
                    // Save call, so any id that Save assigns is the one copied into PlatnikOS.
                    queries.AddRange(o.KlientPlatnikOS.Save(last));
                    o.PlatnikOS = o.KlientPlatnikOS.IdKlienta;
                }

                // Added after PlatnikOS has been set, so the fee's queries carry the payer id.
                queries.AddRange(o.Save(last, idCzynnosci));
                // The id is read after o.Save, so an id assigned during the save is also kept. For
                // example, fees 5 and 7 of czynnosc 12 give "DELETE FROM Oplata WHERE
                // id_czynnosci='12' AND id_oplaty<>'5' AND id_oplaty<>'7'".
                str += "AND id_oplaty<>'" + o.IdOplaty.ToString() + "' ";
            }

            // Appended after every save, so it removes only the czynnosc's rows that are no longer
            // in the list. With an empty list it removes every fee of that czynnosc.
            queries.Add(str);

            return queries;
        }

        /// <summary>
        /// Utwórz wszystkie opłaty dla danej czynności.
        /// </summary>
        /// <param name="idCzynnosci">ID czynności.</param>
        /// <returns>ListaOplat na podstawie danych w bazie.</returns>
        public static ListaOplat Create(long idCzynnosci)
        {
            try
            {
                ListaOplat list = new ListaOplat();

                // Rows are read in id_oplaty order. Unlike Create(DataTable), this method does not
                // call AddLP, so Lp stays as Oplata.Create sets it.
                DataTable dtOplata = BD.SExQueryDT("SELECT * FROM Oplata WHERE id_czynnosci='" + idCzynnosci.ToString() + "' ORDER BY id_oplaty");
                foreach (DataRow r in dtOplata.Rows)
                {
                    list.Add(Oplata.Create(r));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Utwórz listę opłat na podstawie DataTable.
        /// </summary>
        /// <param name="dt">Zawartość bazy.</param>
        /// <returns>ListaOplat na podstawie danych w bazie.</returns>
        public static ListaOplat Create(DataTable dt)
        {
            try
            {
                ListaOplat list = new ListaOplat();

                foreach (DataRow r in dt.Rows)
                {
                    list.Add(Oplata.Create(r));
                }

                // Lp follows the row order of the given table.
                list.AddLP();

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Zsumuj oplaty pcc z danego okresu w listy opłat za czynności.
        /// </summary>
        /// <param name="odData">Początek okresu.</param>
        /// <param name="doData">Koniec okresu.</param>
        /// <returns>Suma podatku od czynności cywilnoprawnych.</returns>
        public static double SumaPCCZaOkres(DateTime odData, DateTime doData)
        {
            // The IF(SUM(...) IS NULL, 0, ...) wrapper makes the query return 0 instead of NULL
            // when no rows match, so DoubleMToR always gets a number. Both date bounds are
            // inclusive, and only positive PCC on fees with do_zestawienia_pcc = 'Y' is counted.
            return (Convertions.DoubleMToR(BD.SExQueryS("SELECT IF(SUM(podatek_od_czynnosci_cywilnoprawnych) IS NULL, 0, SUM(podatek_od_czynnosci_cywilnoprawnych)) AS sum_pcc "
                                                        + "FROM `czynnosc` AS c INNER JOIN oplata AS o USING(id_czynnosci) "
                                                        + "WHERE c.data >= '" + Convertions.DateRToM(odData, Convertions.DateMode.yyyyMMdd) + "' "
                                                        + "AND  c.data <= '" + Convertions.DateRToM(doData, Convertions.DateMode.yyyyMMdd) + "' "
                                                        + "AND o.podatek_od_czynnosci_cywilnoprawnych > 0 "
                                                        + "AND do_zestawienia_pcc = 'Y' "
                                                        + "AND c.status IN('ARCHIWUM','DZISIEJSZY') ")));
        }

        /// <summary>
        /// Same query as SumaPCCZaOkres plus the condition o.pcc_od_s_kap = 'Y', so the result is a
        /// part of that total.
        /// </summary>
        public static double SumaPCCKZaOkres(DateTime odData, DateTime doData)
        {
            return (Convertions.DoubleMToR(BD.SExQueryS("SELECT IF(SUM(podatek_od_czynnosci_cywilnoprawnych) IS NULL, 0, SUM(podatek_od_czynnosci_cywilnoprawnych)) AS sum_pcc "
                                                        + "FROM `czynnosc` AS c INNER JOIN oplata AS o USING(id_czynnosci) "
                                                        + "WHERE c.data >= '" + Convertions.DateRToM(odData, Convertions.DateMode.yyyyMMdd) + "' "
                                                        + "AND  c.data <= '" + Convertions.DateRToM(doData, Convertions.DateMode.yyyyMMdd) + "' "
                                                        + "AND o.podatek_od_czynnosci_cywilnoprawnych > 0 "
                                                        + "AND do_zestawienia_pcc = 'Y' "
                                                        + "AND c.status IN('ARCHIWUM','DZISIEJSZY') "
                                                        + "AND o.pcc_od_s_kap = 'Y' ")));
        }

        public static List<SumyNazwy> SumyPCCZNieprzypisane(DateTime odData, DateTime doData)
        {
            // Lists every PCC-reported fee in the range that has no matching office row. Unlike
            // the total queries, there is no "> 0" filter, so fees with zero PCC are also listed.
            string query = "SELECT c.numer_repertorium, o.podatek_od_czynnosci_cywilnoprawnych "
                    + "FROM `czynnosc` AS c INNER JOIN oplata AS o USING(id_czynnosci) ";
            // The join depends only on odData compared with the fixed date. From that date on, the
            // office is read from terc through id_edgminy_pcc; before it, from klient through
            // id_klienta_do_pcc. A range that spans the date uses the newer join for all its rows.
            if (odData >= new DateTime(2016, 1, 1))
            {
                query += "LEFT JOIN terc AS e ON e.id_terc = o.id_edgminy_pcc ";
            }
            else
            {
                query += "LEFT JOIN klient AS k ON k.id_klienta = o.id_klienta_do_pcc ";
            }
            query += "WHERE c.data >= '" + Convertions.DateRToM(odData, Convertions.DateMode.yyyyMMdd) + "' "
                  + "AND  c.data <= '" + Convertions.DateRToM(doData, Convertions.DateMode.yyyyMMdd) + "' "
                  + "AND do_zestawienia_pcc = 'Y' "
                  + "AND c.status IN('ARCHIWUM','DZISIEJSZY') ";
            // This must pick the same branch as the join above. The IS NULL test on the joined key
            // keeps only the fees whose LEFT JOIN found no row.
            if (odData >= new DateTime(2016, 1, 1))
            {
                query += "AND id_terc IS NULL ";
            }
            else
            {
                query += "AND id_klienta IS NULL ";
            }
            query += "ORDER BY c.id_czynnosci";

            DataTable dt = BD.SExQueryDT(query);

            // No matching rows gives an empty list. Otherwise the list holds exactly one
            // SumyNazwy, even though its capacity is set to the row count.
            if (dt.Rows.Count > 0)
            {
                List<SumyNazwy> list = new List<SumyNazwy>(dt.Rows.Count);
                double sum = 0;
                string numery = "czynności z oplatami bez przypisanego urzędu: ";
                foreach (DataRow r in dt.Rows)
                {
                    // For example, fees R1 = 100 and R2 = 50 give Suma 150 and Nazwa ending in ":
                    // R1,R2". The Remove call below strips the trailing comma.
                    numery += r[0].ToString() + ",";
                    sum += Convertions.DoubleMToR(r[1].ToString());
                }
                numery = numery.Remove(numery.Length - 1);
                list.Add(new SumyNazwy(sum, numery));

                return list;
            }

            return new List<SumyNazwy>(0);
        }

        /// <summary>
        /// Mirrors SumaPCCZaOkres for the SD tax column and the do_zestawienia_sd flag, again
        /// returning 0 when nothing matches.
        /// </summary>
        public static double SumaSDZaOkres(DateTime odData, DateTime doData)
        {
            return (Convertions.DoubleMToR(BD.SExQueryS("SELECT IF(SUM(podatek_od_spadkow_i_darowizn) IS NULL, 0, SUM(podatek_od_spadkow_i_darowizn)) AS sum_sd "
                                                        + "FROM `czynnosc` AS c INNER JOIN oplata AS o USING(id_czynnosci) "
                                                        + "WHERE c.data >= '" + Convertions.DateRToM(odData, Convertions.DateMode.yyyyMMdd) + "' "
                                                        + "AND  c.data <= '" + Convertions.DateRToM(doData, Convertions.DateMode.yyyyMMdd) + "' "
                                                        + "AND o.podatek_od_spadkow_i_darowizn > 0 "
                                                        + "AND do_zestawienia_sd = 'Y' "
                                                        + "AND c.status IN('ARCHIWUM','DZISIEJSZY') ")));
        }

        /// <summary>
        /// Mirrors SumyPCCZNieprzypisane, using id_edgminy_sd or id_klienta_do_sd depending on
        /// odData, and returns at most one summary row.
        /// </summary>
        public static List<SumyNazwy> SumySDNieprzypisane(DateTime odData, DateTime doData)
        {
            string query = "SELECT c.numer_repertorium, o.podatek_od_spadkow_i_darowizn "
                    + "FROM `czynnosc` AS c INNER JOIN oplata AS o USING(id_czynnosci) ";
            if (odData >= new DateTime(2016, 1, 1))
            {
                query += "LEFT JOIN terc AS e ON e.id_terc = o.id_edgminy_sd ";
            }
            else
            {
                query += "LEFT JOIN klient AS k ON k.id_klienta = o.id_klienta_do_sd ";
            }
            query += "WHERE c.data >= '" + Convertions.DateRToM(odData, Convertions.DateMode.yyyyMMdd) + "' "
                  + "AND  c.data <= '" + Convertions.DateRToM(doData, Convertions.DateMode.yyyyMMdd) + "' "
                  + "AND do_zestawienia_sd = 'Y' "
                  + "AND c.status IN('ARCHIWUM','DZISIEJSZY') ";
            if (odData >= new DateTime(2016, 1, 1))
            {
                query += "AND id_terc IS NULL ";
            }
            else
            {
                query += "AND id_klienta IS NULL ";
            }
            query += "ORDER BY c.id_czynnosci";

            DataTable dt = BD.SExQueryDT(query);
            
            if (dt.Rows.Count > 0)
            {
                List<SumyNazwy> list = new List<SumyNazwy>(dt.Rows.Count);
                double sum = 0;
                string numery = "czynności z oplatami bez przypisanego urzędu: ";
                foreach (DataRow r in dt.Rows)
                {
                    numery += r[0].ToString() + ",";
                    sum += Convertions.DoubleMToR(r[1].ToString());
                }
                numery = numery.Remove(numery.Length - 1);
                list.Add(new SumyNazwy(sum, numery));

                return list;
            }

            return new List<SumyNazwy>(0);
        }

        /// <summary>
        /// Total court fee for the range, counting only positive oplata_sadowa on fees with
        /// do_zestawienia_os = 'Y'; it returns 0 when nothing matches.
        /// </summary>
        public static double SumaOSZaOkres(DateTime odData, DateTime doData)
        {
            return (Convertions.DoubleMToR(BD.SExQueryS("SELECT IF(SUM(oplata_sadowa) IS NULL, 0, SUM(oplata_sadowa)) AS sum_os "
                                                        + "FROM `czynnosc` AS c INNER JOIN oplata AS o USING(id_czynnosci) "
                                                        + "WHERE c.data >= '" + Convertions.DateRToM(odData, Convertions.DateMode.yyyyMMdd) + "' "
                                                        + "AND  c.data <= '" + Convertions.DateRToM(doData, Convertions.DateMode.yyyyMMdd) + "' "
                                                        + "AND o.oplata_sadowa > 0 "
                                                        + "AND do_zestawienia_os = 'Y' "
                                                        + "AND c.status IN('ARCHIWUM','DZISIEJSZY')")));
        }

        /// <summary>
        /// Has no date-dependent branch: courts always come from klient through id_klienta_do_os.
        /// query groups fees per court and sorts by court name; its INNER JOIN drops fees with no
        /// court, and query2 collects exactly those with a LEFT JOIN and IS NULL.
        /// </summary>
        public static List<SumyNazwy> SumyOSZpodzialemNaSady(DateTime odData, DateTime doData)
        {
            string query = "SELECT SUM(o.oplata_sadowa) AS suma_os, k.id_klienta, k.nazwa FROM `czynnosc` AS c INNER JOIN oplata AS o USING(id_czynnosci) "
                  + "INNER JOIN klient AS k ON k.id_klienta = o.id_klienta_do_os "
                  + "WHERE c.data >= '" + Convertions.DateRToM(odData, Convertions.DateMode.yyyyMMdd) + "' "
                  + "AND  c.data <= '" + Convertions.DateRToM(doData, Convertions.DateMode.yyyyMMdd) + "' "
                  + "AND do_zestawienia_os = 'Y' "
                  + "AND c.status IN('ARCHIWUM','DZISIEJSZY') "
                  + "GROUP BY k.id_klienta "
                  +"ORDER BY k.nazwa";
            string query2 = "SELECT c.numer_repertorium, o.oplata_sadowa FROM `czynnosc` AS c INNER JOIN oplata AS o USING(id_czynnosci) "
                  + "LEFT JOIN klient AS k ON k.id_klienta = o.id_klienta_do_os "
                  + "WHERE c.data >= '" + Convertions.DateRToM(odData, Convertions.DateMode.yyyyMMdd) + "' "
                  + "AND  c.data <= '" + Convertions.DateRToM(doData, Convertions.DateMode.yyyyMMdd) + "' "
                  + "AND do_zestawienia_os = 'Y' "
                  + "AND c.status IN('ARCHIWUM','DZISIEJSZY') "
                  + "AND id_klienta IS NULL "
                  + "ORDER BY c.id_czynnosci";
            DataTable dt = BD.SExQueryDT(query);
            DataTable dt2 = BD.SExQueryDT(query2);
            // Returns an empty list only when both queries are empty.
            if (dt.Rows.Count > 0 || dt2.Rows.Count > 0)
            {
                List<SumyNazwy> list = new List<SumyNazwy>(dt.Rows.Count);
                foreach (DataRow r in dt.Rows)
                {
                    // Column 0 is suma_os and column 2 is the court name; column 1, id_klienta, is
                    // not used.
                    list.Add(new SumyNazwy(Convertions.DoubleMToR(r[0].ToString()), r[2].ToString()));                    
                }
                // The unassigned summary, if any, is always the last element, after the
                // name-sorted courts, and follows the same comma-list pattern as the PCC and SD
                // methods.
                if (dt2.Rows.Count > 0)
                {
                    double sum = 0;
                    string numery = "czynności z oplatami bez przypisanego sądu: ";
                    foreach (DataRow r in dt2.Rows)
                    {
                        numery += r[0].ToString() + ",";
                        sum += Convertions.DoubleMToR(r[1].ToString());
                    }
                    numery = numery.Remove(numery.Length - 1);
                    list.Add(new SumyNazwy(sum, numery));
                }

                return list;
            }

            return new List<SumyNazwy>(0);
        }

        /// <summary>
        /// Pairs a total with a label. Nazwa is either a court name or the text listing the
        /// repertory numbers of unassigned fees.
        /// </summary>
        public class SumyNazwy
        {
            public double Suma;
            public string Nazwa;
            public SumyNazwy(){}
            public SumyNazwy(double suma, string nazwa)
            {
                this.Suma = suma;
                this.Nazwa = nazwa;
            }
        }
    }
}
