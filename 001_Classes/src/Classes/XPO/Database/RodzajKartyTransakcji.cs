/*
 * Transaction card kinds numbered 0 to 5, with Unknown as the default value.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    public enum RodzajKartyTransakcji
    {
        [Disp(Name = "", Description = "")]
        Unknown = 0,
        [Disp(Name = "Notarialna", Description = "Karta transakcji notarialnej")]
        Notarialna = 1,
        [Disp(Name = "Transfer", Description = "Karta transakcji transferu.")]
        Transfer = 2,
        [Disp(Name = "Wymiana", Description = "Karta transakcji wymiany.")]
        Wymiana = 3,
        [Disp(Name = "Gotówka", Description = "Karta transakcji gotówki.")]
        Gotowka = 4,
        /// <summary>
        /// Notarialna1 is a distinct value, 5, although its Disp name and description match
        /// Notarialna apart from a trailing space in the name.
        /// </summary>
        [Disp(Name = "Notarialna ", Description = "Karta transakcji notarialnej")]
        Notarialna1 = 5
    }
}
