/*
 * Card status stages numbered S1Nowa 1 through S7UpoOK 7, with Brak 0 as the default, each
 * carrying a Disp name and description.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    public enum StatusKartyTransakcji
    {
        [Disp(Name = "", Description = "")]
        Brak = 0,
        [Disp(Name = "Nowa", Description = "Nowa nie generowana transakcji")]
        S1Nowa = 1,
        [Disp(Name = "Błędna", Description = "Nie generowana albo nie sprawdzone dane.")]
        S2Bledna = 2,
        [Disp(Name = "Poprawna", Description = "Karta z poprawnymi danymi gotowa do wysłania.")]
        S3Poprawna = 3,
        [Disp(Name = "Podpisana", Description = "Karta podpisana przygotowana do wysyłki.")]
        S4Pospisana = 4,
        [Disp(Name = "Wysłana", Description = "Karta wysłana do ministerstwa.")]
        S5Wyslana = 5,
        [Disp(Name = "Błąd UPO", Description = "Wysłanie ale są błędy.")]
        S6UpoErr = 6,
        [Disp(Name = "UPO Poprawne", Description = "Wysłanie i UPO poprawne.")]
        S7UpoOK = 7,
        /// <summary>
        /// ZatwierdzonaWUI is an alias of S4Pospisana with value 4, so the two compare equal and a
        /// value of 4 may print as either name; its Disp description states that cards cannot be
        /// deleted from this status on.
        /// </summary>
        [Disp(Name = "Podpisana", Description = "Karta zatwierdzona (podpisana); od tego statusu karty nie można usunąć.")]
        ZatwierdzonaWUI = S4Pospisana
    }
}
