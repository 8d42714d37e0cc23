/*
 * Keeps one CSV row of JPK fields, one string slot per JpkFieldEnum name, and turns typed values
 * into text before storing them. ValueSet and ValueSetRange write by field, and ValueGet reads
 * back.
 */
using System;
using System.Windows.Forms;

using FENLETEC.Classes.CSV;

namespace FENLETEC.Classes.JPK
{
    public class JpkCsvRow : CsvRow
    {
        public JpkCsvRow()
        {
            Clear();
            // Every slot starts null. A field is addressed by its numeric value, so each value
            // must be below the count of enum names.
            AddRange(new string[Enum.GetNames(typeof(JpkFieldEnum)).Length]);
        }

        public void ValueSetRange(JpkFieldEnum fieldFrom, JpkFieldEnum fieldTo, object value, ConversionFormatEnum format = ConversionFormatEnum.Default)
        {
            // Both ends are inclusive, and every field between them gets the same value.
            for (int i = (int)fieldFrom; i <= (int)fieldTo; i++)
            {
                ValueSet((JpkFieldEnum)i, value, format);
            }
        }

        public void ValueSet(JpkFieldEnum field, object value, ConversionFormatEnum format = ConversionFormatEnum.Default)
        {
            // value must not be null, because its runtime type picks the format.
            Type type = value.GetType();

            if (type == typeof(DateTime))
            {
                if (format == ConversionFormatEnum.Date)
                {
                    this[(int)field] = ((DateTime)value).ToString("yyyy-MM-dd");
                }
                else
                {
                    this[(int)field] = ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss");
                }
            }
            else if (type == typeof(double))
            {
                // Only double goes here; decimal and other types fall through to ToString below.
                this[(int)field] = Convertions.ToStringPL((double)value, 2);
            }
            else
            {
                this[(int)field] = value.ToString();
            }
        }

        public string ValueGet(JpkFieldEnum field)
        {
            return this[(int)field];
        }
    }
}
