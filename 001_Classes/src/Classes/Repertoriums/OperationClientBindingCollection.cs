/*
 * Holds OperationClientBinding display rows, one for each operation–client pair, read from
 * Czynnosc joined to Powiazanie_czynnosc_klient and Klient_archiwum. The public Create overloads
 * choose a single day or an inclusive date range and one of two sort orders, build the query, and
 * pass the table to the private Create(DataTable), which turns each row into a binding. Only
 * operations with status DZISIEJSZY or ARCHIWUM are read. An operation with several clients yields
 * several entries.
 */
using System;
using System.Data;
using System.Collections;

using FENLETEC.DB;
using FENLETEC.Classes.Central;

namespace FENLETEC.Classes
{
    public sealed class OperationClientBindingCollection : CollectionBase
    {
        public OperationClientBinding this[int index]
        {
            get { return (OperationClientBinding)this.InnerList[index]; }
            // If the assignment throws, for instance because index equals Count, the value is
            // inserted at that index instead, which appends it. An index past Count still throws
            // from Insert.
            set
            {
                try
                {
                    this.InnerList[index] = value;
                }
                catch
                {
                    this.InnerList.Insert(index, value);
                }
            }
        }

        public int Add(OperationClientBinding binding)
        {
            return List.Add(binding);
        }

        public void Remove(OperationClientBinding binding)
        {
            List.Remove(binding);
        }

        /// <summary>
        /// Same as Create(date, true), so the rows are sorted by client name first. Exceptions are
        /// rethrown to the caller.
        /// </summary>
        public static OperationClientBindingCollection Create(DateTime date)
        {
            try
            {
                return Create(date, true);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Range form of the overload above. Both ends are included, and the sort is again by
        /// client name first.
        /// </summary>
        public static OperationClientBindingCollection Create(DateTime start, DateTime end)
        {
            try
            {
                return Create(start, end, true);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// With nazwisko true the rows sort by surname, then first name, then operation id, so each
        /// client's operations sit together. With false they sort by operation id first, so each
        /// operation's clients sit together.
        /// </summary>
        public static OperationClientBindingCollection Create(DateTime date, bool nazwisko)
        {
            try
            {
                DataTable dt;

                if (nazwisko)
                {
                    // The nazwa column takes the nazwa field when imie or nazwisko is empty, and
                    // otherwise joins imie and nazwisko with a space: imie "A" with nazwisko "B"
                    // gives "A B", while an empty imie gives nazwa itself.
                    dt = BD.SExQueryDT("SELECT numer_repertorium, data, tytul, IF(imie = '' OR nazwisko = '', nazwa, CONCAT(imie, ' ', nazwisko)) AS nazwa FROM Czynnosc INNER JOIN Powiazanie_czynnosc_klient ON Czynnosc.id_czynnosci=Powiazanie_czynnosc_klient.id_czynnosci " +
                        "INNER JOIN Klient_archiwum AS Klient ON Powiazanie_czynnosc_klient.id_klienta=Klient.id_klienta WHERE data='" + Convertions.DateRToM(date, Convertions.DateMode.yyyyMMdd) +
                        "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY Klient.nazwisko, Klient.imie, Czynnosc.id_czynnosci");
                }
                else
                {
                    dt = BD.SExQueryDT("SELECT numer_repertorium, data, tytul, IF(imie = '' OR nazwisko = '', nazwa, CONCAT(imie, ' ', nazwisko)) AS nazwa FROM Czynnosc INNER JOIN Powiazanie_czynnosc_klient ON Czynnosc.id_czynnosci=Powiazanie_czynnosc_klient.id_czynnosci " +
                        "INNER JOIN Klient_archiwum AS Klient ON Powiazanie_czynnosc_klient.id_klienta=Klient.id_klienta WHERE data='" + Convertions.DateRToM(date, Convertions.DateMode.yyyyMMdd) +
                        "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY Czynnosc.id_czynnosci, Klient.nazwisko, Klient.imie");
                }

                return Create(dt);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public static OperationClientBindingCollection Create(DateTime start, DateTime end, bool nazwisko)
        {
            try
            {
                DataTable dt;

                if (nazwisko)
                {
                    // The bounds use >= and <=, so operations on both the start day and the end
                    // day are included.
                    dt = BD.SExQueryDT("SELECT numer_repertorium, data, tytul, IF(imie = '' OR nazwisko = '', nazwa, CONCAT(imie, ' ', nazwisko)) AS nazwa FROM Czynnosc INNER JOIN Powiazanie_czynnosc_klient ON Czynnosc.id_czynnosci=Powiazanie_czynnosc_klient.id_czynnosci " +
                        "INNER JOIN Klient_archiwum AS Klient ON Powiazanie_czynnosc_klient.id_klienta=Klient.id_klienta WHERE data>='" + Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) +
                        "' AND data<='" + Convertions.DateRToM(end, Convertions.DateMode.yyyyMMdd) +
                        "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY Klient.nazwisko, Klient.imie, Czynnosc.id_czynnosci");
                }
                else
                {
                    dt = BD.SExQueryDT("SELECT numer_repertorium, data, tytul, IF(imie = '' OR nazwisko = '', nazwa, CONCAT(imie, ' ', nazwisko)) AS nazwa FROM Czynnosc INNER JOIN Powiazanie_czynnosc_klient ON Czynnosc.id_czynnosci=Powiazanie_czynnosc_klient.id_czynnosci " +
                        "INNER JOIN Klient_archiwum AS Klient ON Powiazanie_czynnosc_klient.id_klienta=Klient.id_klienta WHERE data>='" + Convertions.DateRToM(start, Convertions.DateMode.yyyyMMdd) +
                        "' AND data<='" + Convertions.DateRToM(end, Convertions.DateMode.yyyyMMdd) +
                        "' AND (status='DZISIEJSZY' OR status='ARCHIWUM') ORDER BY Czynnosc.id_czynnosci, Klient.nazwisko, Klient.imie");
                }

                return Create(dt);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Rows keep the order the query gave them. data goes through Convertions.DateMToR and the
        /// other three columns are taken as text. An empty table gives an empty collection.
        /// </summary>
        private static OperationClientBindingCollection Create(DataTable dt)
        {
            OperationClientBindingCollection coll = new OperationClientBindingCollection();
            
            foreach (DataRow row in dt.Rows)
            {
                coll.Add(new OperationClientBinding(row["numer_repertorium"].ToString(),
                                                    Convertions.DateMToR(row["data"].ToString()),
                                                    row["tytul"].ToString(), row["nazwa"].ToString()));
            }

            return coll;
        }
    }
}
