/*
 * Converts rows of strings to semicolon-separated lines and back. A CsvRow holds the fields and
 * renders itself as a line. The generic CsvRow sizes itself to an enum, so callers address columns
 * by enum member and format dates and doubles as they set them. CsvFileWriter writes a row to a
 * stream and records the written text on the row. CsvFileReader fills a caller's row from a
 * TextFieldParser, but only when the column count matches.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FENLETEC.Classes.CSV
{
    public class CsvRow : List<string>
    {
        public string LineText { get; set; }

        /// <summary>
        /// A field is quoted only when it contains a double quote, comma or semicolon, and embedded
        /// quotes are doubled: a;b becomes "a;b" and say "hi" becomes "say ""hi""". A null field
        /// appends nothing, so it shows as an empty slot between separators.
        /// </summary>
        private void addToLine(StringBuilder sb, string v)
        {
            if (v == null)
            {
                sb.Append("");
                return;
            }

            if (v.IndexOfAny(new char[] { '"', ',', ';' }) != -1)
                sb.AppendFormat("\"{0}\"", v.Replace("\"", "\"\""));
            else
                sb.Append(v);
        }

        /// <summary>
        /// Joins the fields with semicolons and ends the line with a newline; an empty row yields
        /// only the newline.
        /// </summary>
        public string ToLineString()
        {
            StringBuilder builder = new StringBuilder();
            if (Count > 0)
            {
                addToLine(builder, this[0]);
                for (int i = 1; i < Count; i++)
                {
                    builder.Append(";");
                    addToLine(builder, this[i]);
                }
            }
            builder.AppendLine();
            return builder.ToString();
        }
    }

    /// <summary>
    /// Has one slot per enum name, and a column's index is the member's integer value, so the
    /// members must run from 0 to count-1 for every index to fall inside the row.
    /// </summary>
    public class CsvRow<Tenum> : CsvRow where Tenum : struct, IConvertible
    {
        public CsvRow()
        {
            Clear();
            // Fills the row with nulls so every column exists before it is set; unset columns
            // render as empty fields.
            AddRange(new string[Enum.GetNames(typeof(Tenum)).Length]);
        }

        /// <summary>
        /// Sets every column whose integer value lies between the two members, both ends included:
        /// 2 to 4 sets columns 2, 3 and 4. Nothing is set when from is greater than to.
        /// </summary>
        public void ValueSetRange(Tenum fieldFrom, Tenum fieldTo, object value, ConversionFormatEnum format = ConversionFormatEnum.Default)
        {
            int from = Convert.ToInt32(fieldFrom);
            int to = Convert.ToInt32(fieldTo);
            for (int i = from; i <= to; i++)
                ValueSet((Tenum)Enum.ToObject(typeof(Tenum), i), value, format);
        }

        /// <summary>
        /// value must not be null, because its runtime type chooses the format. DateTime gives
        /// yyyy-MM-dd under the Date format and yyyy-MM-ddTHH:mm:ss otherwise. Doubles go to
        /// Convertions.ToStringPL with 2, and any other type uses ToString.
        /// </summary>
        public void ValueSet(Tenum field, object value, ConversionFormatEnum format = ConversionFormatEnum.Default)
        {
            Type valueType = value.GetType();
            int index = Convert.ToInt32(field);

            if (valueType == typeof(DateTime))
            {
                if (format == ConversionFormatEnum.Date)
                    this[index] = ((DateTime)value).ToString("yyyy-MM-dd");
                else
                    this[index] = ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss");
            }
            else if (valueType == typeof(double))
                this[index] = Convertions.ToStringPL((double)value, 2);
            else
                this[index] = value.ToString();
        }

        public string ValueGet(Tenum field)
        {
            return this[Convert.ToInt32(field)];
        }
    }

    public class CsvFileWriter : StreamWriter
    {
        public CsvFileWriter(Stream stream) : base(stream)
        {
        }

        public CsvFileWriter(string filename) : base(filename)
        {
        }

        /// <summary>
        /// Returns without appending on null; the output is the same empty field that CsvRow
        /// produces.
        /// </summary>
        private void addToLine(StringBuilder sb, string v)
        {
            if (v == null)
                return;

            if (v.IndexOfAny(new char[] { '"', ',', ';' }) != -1)
                sb.AppendFormat("\"{0}\"", v.Replace("\"", "\"\""));
            else
                sb.Append(v);
        }

        /// <summary>
        /// Builds the line the same way as ToLineString, stores it in row.LineText without a line
        /// ending, and lets WriteLine add the newline.
        /// </summary>
        public void WriteRow(CsvRow row)
        {
            StringBuilder builder = new StringBuilder();
            if (row.Count > 0)
                addToLine(builder, row[0]);
            for (int i = 1; i < row.Count; i++)
            {
                builder.Append(";");
                addToLine(builder, row[i]);
            }
            row.LineText = builder.ToString();
            WriteLine(row.LineText);
        }
    }

    public class CsvFileReader : TextFieldParser
    {
        public CsvFileReader(string filename) : base(filename)
        {
        }

        public CsvFileReader(Stream stream) : base(stream)
        {
        }

        /// <summary>
        /// Returns false at the end of data or when the line's field count differs from row.Count.
        /// In both cases row keeps its old contents, and a mismatched line is still consumed. A
        /// CsvRow&lt;Tenum&gt; therefore accepts only lines with one field per enum name.
        /// </summary>
        public bool ReadRow(CsvRow row)
        {
            bool result = false;
            if (!EndOfData)
            {
                string[] fields = ReadFields();
                if (fields.Length == row.Count)
                {
                    row.Clear();
                    row.AddRange(fields);
                    result = true;
                }
            }
            return result;
        }
    }
}
