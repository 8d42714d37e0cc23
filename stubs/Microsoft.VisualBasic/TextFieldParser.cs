// Stand-in for Microsoft.VisualBasic.FileIO.TextFieldParser (Mono on Debian lacks Microsoft.VisualBasic.dll),
// written from the project's calls, not taken from the vendor: delimited text files read field by field through
// CsvHelper.
using System;
using System.Globalization;
using System.IO;
using System.Text;
using CsvHelper;
using CsvHelper.Configuration;

namespace Microsoft.VisualBasic.FileIO
{
    public enum FieldType
    {
        Delimited,
        FixedWidth
    }

    public class TextFieldParser : IDisposable
    {
        private readonly TextReader reader;
        private CsvParser parser;
        private bool? hasNext;

        public string[] Delimiters { get; set; } = new string[0];
        public bool TrimWhiteSpace { get; set; } = true;
        public FieldType TextFieldType { get; set; } = FieldType.Delimited;

        public TextFieldParser(string path) : this(new StreamReader(path, Encoding.UTF8, true)) { }

        public TextFieldParser(Stream stream) : this(new StreamReader(stream, Encoding.UTF8, true)) { }

        private TextFieldParser(TextReader reader)
        {
            this.reader = reader;
        }

        public void SetDelimiters(params string[] delimiters)
        {
            Delimiters = delimiters;
        }

        private CsvParser Parser
        {
            get
            {
                if (parser == null)
                {
                    var configuration = new CsvConfiguration(CultureInfo.InvariantCulture)
                    {
                        Delimiter = Delimiters.Length > 0 ? Delimiters[0] : ",",
                        TrimOptions = TrimWhiteSpace ? TrimOptions.Trim : TrimOptions.None,
                        Mode = CsvMode.RFC4180,
                        IgnoreBlankLines = true,
                        BadDataFound = null,
                    };
                    parser = new CsvParser(reader, configuration);
                }
                return parser;
            }
        }

        public bool EndOfData
        {
            get
            {
                if (hasNext == null)
                    hasNext = Parser.Read();
                return !hasNext.Value;
            }
        }

        /// <summary>Fields of the next line, or null at the end of the data.</summary>
        public string[] ReadFields()
        {
            if (EndOfData)
                return null;
            hasNext = null;
            return Parser.Record;
        }

        public void Close()
        {
            parser?.Dispose();
            reader.Dispose();
        }

        public void Dispose()
        {
            Close();
        }
    }
}
