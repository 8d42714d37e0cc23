using System;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Values are powers of two so they can be combined; GetPage tests NextPosition with a bitwise
    /// AND. None is zero and cannot be tested that way.
    /// </summary>
    [Flags()]
    public enum PrintingPositionType
    {
        /// <summary>
        /// Nie ma żadnych ograniczeń co do formy drukowania. Nie wykorzystywany jest żaden z parametrów XPosition,YPosition, Width, Height przy ustalaniu rozmiaru strony. 
        /// </summary>
        None = 0x00,

        /// <summary>
        /// Obszar ograniczony parametrami XPosition, YPosition Nie ma ograniczenia wielkości, w trakcie drukowania może zmieścić się więcej informacji
        /// wynikający z zawijania tekstów. Wysokość i szerokośc zmienia się zgodnie z ilością danych w kontrolce. 
        /// </summary>
        ConstPozition = 0x01,

        /// <summary>
        /// Obszar ograniczony parametrami Width, Height nie ma ograniczenia wielkości, nim jednak przypisuje się sztywne miejsce
        /// od lewej do prawej. Jezeli informacja zmieści się w podanym miejscu (ustawiony parametr) to rozmiar pozostanie ten sam,
        /// podanu w parametrach. Ten parametr do poprawnego działania potrzebyje również ustalonego wymiaru w Width i wysokości Height. 
        /// </summary>
        ConstSize = 0x02,

        /// <summary>
        /// Obszar nie jest dzielony między strony: gdy się nie mieści, przechodzi w całości na następną.
        /// </summary>
        NoDivide = 0x04,

        AllOnPage = 0x08,

        /// <summary>
        /// Przy podziale obszaru między strony zajęta wysokość nie jest zaokrąglana do pełnych wierszy.
        /// </summary>
        NextPosition = 0x10

    }



}
