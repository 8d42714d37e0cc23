/*
 * Plain enum of worker tasks, numbered 0 to 2 in declaration order.
 */
namespace FENLETEC.Classes.Workers
{
    public enum FlagiWorks
    {
        PobierzKursEuro,
        SprawdzAktualizacje, 
        SprawdzInformacjeFENLETEC
    }
}
