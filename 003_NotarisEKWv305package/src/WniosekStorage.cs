/*
 * Plain data holders for a saved application: its content, electronic documents, send history,
 * numeric status, save time and file name; each WysylkaRaport pairs a send time with the results
 * returned.
 */
using System;

namespace NordeZa
{
    public class WniosekStorage
    {
        public int Id { get; set; }
        public Wniosek Wniosek { get; set; }
        public DokumentElektroniczny[] dokumentElektroniczny { get; set; }
        public WysylkaRaport[] wynikiWysylki { get; set; }
        public int Status { get; set; }
        public DateTime dataZapisu;
        public string FileName { get; set; }
    }

    public class WysylkaRaport
    {
        public DateTime DataWysylki { get; set; }
        public Wynik[] wynikiWysylki { get; set; }
    }
}
