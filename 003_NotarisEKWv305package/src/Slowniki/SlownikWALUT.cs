/*
 * Loads the currency dictionary from a semicolon-separated file with a header row. Each row needs
 * at least three fields: key, value and extra text. Rows go into the inherited items list, which
 * is cleared first.
 */
using Microsoft.VisualBasic.FileIO;
using System;

namespace NordeZa.Slowniki
{

    public class SlownikWALUT : SlownikBase<SlownikItem>
    {
        public SlownikWALUT()
        {
        }

        public SlownikWALUT(string fileName)
        {
            LoadFromFile(fileName);
        }

        /// <summary>
        /// Returns 0 on success and 1 on any exception. On failure, the rows read before the error
        /// stay loaded.
        /// </summary>
        public int LoadFromFile(string _filename)
        {

            if (items == null)
            {
                items = new System.Collections.Generic.List<SlownikItem>();
            }
            else
            {
                items.Clear();
            }

            // Open the file
            try
            {
                using (var fields = new TextFieldParser(_filename))
                {

                    fields.Delimiters = new String[] { ";" };
                    fields.TrimWhiteSpace = true;
                    //Pomijamy headery
                    fields.ReadFields();

                    while (true)
                    {
                        String[] row = fields.ReadFields();
                        if (row == null)
                        {
                            break;
                        }

                        SlownikItem item = new SlownikItem();
                        int index = 0;
                        item.Id = row[index++];
                        // The value is kept as it appears in the file. It is not uppercased,
                        // unlike values loaded by Slownik or passed to the SlownikItem
                        // constructor.
                        item.Value = row[index++];                     
                        // The value and the third column are joined with no separator, so "EUR"
                        // and "euro" give "EUReuro". A row with fewer than three fields throws and
                        // ends the load with result 1.
                        item.Opis = item.Value + row[index++];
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
