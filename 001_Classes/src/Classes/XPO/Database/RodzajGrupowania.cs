/*
 * Grouping modes stored as byte, so values stay within 0 to 255; each member's Disp name describes
 * a row layout.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    [Disp(Name = "Rodzaj grupowania", Description = "")]
    public enum RodzajGrupowania : byte
    {
        [Disp(Name = "Wszystkie czynności i wypisy w 1 wierszu", Description = "")]
        Wszystko = 0,
        [Disp(Name = "Czynność z wypisami w 1 wierszu", Description = "")]
        CzynnosciZWypisami = 1,
        [Disp(Name = "Czynność w 1 wierszu, wszystkie wypisy czynności w 2 wierszu", Description = "")]
        WyspisyRazem = 2,
        [Disp(Name = "Czynność w 1 wierszu, wszystkie wypisy czynności w 2 wierszu z ceną jednostkową", Description = "")]
        WyspisyRazemSzt = 3,
        /// <summary>
        /// No member holds 4: WyspisyRazemSzt is 3 and WyspisyZgupowanePoDoKogoIKwocie is 5, so
        /// casting 4 to this type gives an unnamed value.
        /// </summary>
        [Disp(Name = "Czynność w 1 wierszu, wszystkie wypisy czynności zgrupowane do kogo i po kwocie", Description = "")]
        WyspisyZgupowanePoDoKogoIKwocie = 5,
        [Disp(Name = "Wszysko oddzielnie, każda czynność, wypis odzielny wiersz", Description = "")]
        WszystkoOdzielnie = 6,
    }
}
