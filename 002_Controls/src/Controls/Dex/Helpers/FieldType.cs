/*
 * Enumerates nine field kinds with fixed values; an unset FieldType reads as Default.
 */
namespace FENLETEC.Controls.Dex.Helpers
{
    public enum FieldType
    {
        Default = 0,
        CurrencyF2 = 1,
        Number = 2,
        NumberF1 = 3,
        Text = 4,
        TextNumber = 5,
        Memo = 6,
        Date = 7,
        DateTime = 8
    }
}
