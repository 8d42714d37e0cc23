/*
 * Contract exposing only a readable and writable Wojewodztwo string.
 */
namespace FENLETEC.Classes.eDeklaracje
{
    public interface IGminaPodatek
    {
        string Wojewodztwo { get; set; }
    }
}
