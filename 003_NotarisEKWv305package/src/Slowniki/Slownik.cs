/*
 * Loads a generic code dictionary from a semicolon-separated file. The caller picks which columns
 * hold the key, the value and the parent key. The last two columns are read as the start and end
 * dates. Values are stored uppercased, so getAllItemsWithParameters uppercases its search value
 * before comparing. Lookups run over the items list inherited from SlownikBase.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace NordeZa.Slowniki
{
    
    
    public class Slownik:SlownikBase<SlownikItem>
    {
        /// <summary>
        /// Returns the first item whose Id matches exactly, or null if none matches. A null or
        /// empty id returns null without searching.
        /// </summary>
        public SlownikItem getItemByKey(string id)
        {
            if (id != null && id.Length > 0)
            {
                return items.Find(
                                   delegate (SlownikItem x)
                                   {
                                       return (x.Id == id);
                                   }
                             );
            }


            return null;

        }

        /// <summary>
        /// An empty or null value means the value is not filtered, and the same goes for idParent.
        /// For example, "abc" with parent "12" returns only the items with IdParent "12" and Value
        /// "ABC".
        /// </summary>
        public List<SlownikItem> getAllItemsWithParameters(string value, string idParent)
        {
            if (value == null)
            {
                value = "";
            }
            value = value.ToUpper();

            if (idParent == null)
            {
                idParent = "";
            }

            if (idParent != "")
            {
                if (value != "")
                {
                    return items.FindAll(
                                   delegate (SlownikItem x)
                                   {
                                       return (x.IdParent == idParent) && (x.Value.Equals(value));
                                   });

                }
                else
                {
                    return items.FindAll(
                                   delegate (SlownikItem x)
                                   {
                                       return (x.IdParent == idParent);
                                   });
                }
            }
            else
            {
                if (value != "")
                {
                    return items.FindAll(
                                   delegate (SlownikItem x)
                                   {
                                       return x.Value.Equals(value);
                                   });

                }
                else
                {
                    // Returns the internal list itself rather than a new list, so changes the
                    // caller makes to it change the dictionary.
                    return items;

                }

            }

           

        }



        /// <summary>
        /// Any column index below zero or past the end of a row skips that field, so the item keeps
        /// its default ("" for strings).
        /// </summary>
        public Slownik(string _filename, int _keyCol, int _valueCol, int _parentKeyCol)

        {
            if (items == null)
            {
                items = new List<SlownikItem>();
            }
            else
            {
                items.Clear();
            }

            // Open the file
            try
            {
                // Any exception while opening or parsing ends the load silently. The rows added
                // before it stay in items, and the caller gets no sign of the failure.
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

                        SlownikItem item = new SlownikItem();

                        if (_keyCol >= 0 && _keyCol < row.Length)
                        {
                            item.Id = row[_keyCol];
                        }

                        if (_valueCol >= 0 && _valueCol < row.Length)
                        {
                            item.Value = row[_valueCol].ToUpper();
                            item.Opis = item.Value;
                        }

                        if (_parentKeyCol >= 0 && _parentKeyCol < row.Length)
                        {
                            item.IdParent = row[_parentKeyCol];
                        }


                        // The second-to-last column is the start date and the last column is the
                        // end date. For example, with 5 fields and key, value and parent columns
                        // 0, 1 and 2, indexes 3 and 4 are parsed. A date index is used only if it
                        // lies past all three chosen columns, so a data column is never read as a
                        // date.
                        int formatowanaDataOdIndex = row.Count<string>() - 2;

                        // A failed TryParseExact leaves Od and Do unassigned, so they keep their
                        // defaults from SlownikItemBase (2003-09-01 and DateTime.MaxValue).
                        DateTime value = DateTime.MaxValue;
                        System.Globalization.CultureInfo Provider = new System.Globalization.CultureInfo("pl-PL");

                        if (formatowanaDataOdIndex > _parentKeyCol && formatowanaDataOdIndex > _keyCol && formatowanaDataOdIndex > _valueCol  &&  DateTime.TryParseExact(row[formatowanaDataOdIndex], "yyyy-MM-dd", Provider, System.Globalization.DateTimeStyles.None, out value) == true )
                        {
                            item.Od = value;
                        }

                        // Moves to the last column, which holds the end date.
                        formatowanaDataOdIndex++;
                        if (formatowanaDataOdIndex > _parentKeyCol && formatowanaDataOdIndex > _keyCol && formatowanaDataOdIndex > _valueCol && DateTime.TryParseExact(row[formatowanaDataOdIndex], "yyyy-MM-dd", Provider, System.Globalization.DateTimeStyles.None, out value) == true)
                        {
                            item.Do = value;
                        }

                        items.Add(item);


                    }
                }
            }
            catch (Exception)
            {
            }




        }
        



    }
}
