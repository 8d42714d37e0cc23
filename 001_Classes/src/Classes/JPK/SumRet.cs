/*
 * Holds net and tax amounts, and derives Brutto from them.
 */
namespace FENLETEC.Classes.JPK
{
    public class SumRet
    {
        public decimal Brutto => Netto + Podatek;
        public decimal Netto { get; set; } = 0.0M;
        public decimal Podatek { get; set; } = 0.0M;
    }
}
