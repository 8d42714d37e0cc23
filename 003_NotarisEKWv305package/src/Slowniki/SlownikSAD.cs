/*
 * Loads the SAD dictionary from a semicolon-separated file with a header row and twelve fixed
 * columns per row. Each row becomes a SADSlownikItem with an Opis built from the name and the
 * code, and with its date range parsed from the last two columns. The list is cleared first, so
 * each load replaces the earlier contents.
 */
using Microsoft.VisualBasic.FileIO;
using System;

namespace NordeZa.Slowniki
{

    public class SlownikSAD: SlownikBase<SADSlownikItem>
    {
        public SlownikSAD()
        {
        }

        /// <summary>
        /// Loads at once and ignores the result code, so a failed load shows only as a shorter or
        /// empty Items list.
        /// </summary>
        public SlownikSAD(string fileName)
        {
            LoadFromFile(fileName);
        }

        /// <summary>
        /// Returns 0 when the whole file was read and 1 on any exception. On failure, the rows read
        /// before the error stay in items.
        /// </summary>
        public int LoadFromFile(string _filename)
        {

            if (items == null)
            {
                items = new System.Collections.Generic.List<SADSlownikItem>();
            }
            else
            {
                items.Clear();
            }

            try
            {
                // Open the file
                using (var fields = new TextFieldParser(_filename))
                {
                    // Set the delimiter
                    fields.Delimiters = new String[] { ";" };
                    fields.TrimWhiteSpace = true;
                    // Discards the first line as a header.
                    fields.ReadFields();
                    while (true)
                    {
                        String[] row = fields.ReadFields();
                        if (row == null)
                        {
                            break;
                        }

                        SADSlownikItem item = new SADSlownikItem();
                        // Columns are read in a fixed order. A row with fewer than twelve fields
                        // throws IndexOutOfRangeException, which ends the load with result 1.
                        int index = 0;
                        item.Id = row[index++];
                        item.Nazwa = row[index++];
                        item.Kod = row[index++];
                        item.Ulica = row[index++];
                        item.NazwaSadu = row[index++];
                        item.Dom = row[index++];
                        item.Lokal = row[index++];
                        item.Miejscowosc = row[index++];
                        item.Poczta = row[index++];
                        item.KodPocztowy = row[index++];
                        
                            item.DataOd = row[index++];
                            item.DataDo = row[index++];
                        

                        DateTime value = DateTime.MaxValue;

                        System.Globalization.CultureInfo Provider = new System.Globalization.CultureInfo("pl-PL");

                        // For example, NazwaSadu "Sąd Rejonowy" with Kod "AB1" gives Opis "Sąd
                        // Rejonowy - AB1".
                        item.Opis = item.NazwaSadu + " - " + item.Kod;

                        // Dates must be in yyyy-MM-dd form. An empty or unparsable DataOd keeps
                        // the base default start, while the raw text stays in DataOd.
                        if (DateTime.TryParseExact(item.DataOd,"yyyy-MM-dd",Provider, System.Globalization.DateTimeStyles.None, out value) == true)
                        {
                            item.Od = value;
                        }

                        // An unparsable DataDo leaves Do at DateTime.MaxValue, so the entry has no
                        // end date.
                        if (DateTime.TryParseExact(item.DataDo, "yyyy-MM-dd", Provider, System.Globalization.DateTimeStyles.None, out value) == true)
                        {
                            item.Do = value;
                        }

                        items.Add(item);
                    }
                }
            }
            catch (Exception)
            {
                return 1;
            }
            return 0;



        }
    }
}
