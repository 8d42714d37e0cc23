/*
 * Header data of an application: name, deed title, repertory number, drawing-up date and fee.
 */
using System;

namespace NordeZa.WnioskiStorage
{
    public class DaneNaglowek
    {
        public string NazwaWniosku { get; set; }
        public string TytulAktu { get; set; }
        public string NumerRep { get; set; }
        public DateTime DataSporzadzenia { get; set; }
        public decimal Oplata { get; set; }
    }
}
