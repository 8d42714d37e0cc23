/*
 * Plain enum of worker states, numbered from zero in declaration order.
 */
namespace FENLETEC.Classes.Workers
{
    public enum FlagiStatus
    {
        Pracuje,
        BrakPolaczenia,
        Wylączony,
        Bezczynny,
        NowaWiadomosc
    }
}
