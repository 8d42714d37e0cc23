/*
 * Lists identity-document kinds, each with a display name and a DB value, which is a two-letter
 * code for every member except Brak.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    [Disp(Name = "Rodzaj dokumentu tożsamości", Description = "")]
    public enum RodzajDokumentuTozsamosciEnum:int
    {
        /// <summary>
        /// Brak is -1, not 0, so a default-initialised field of this enum reads as DowodOsobisty
        /// rather than Brak; its DB value is empty rather than a two-letter code.
        /// </summary>
        [Disp(Name = "brak", Description = "")]
        [DB(Value = "")]
        Brak = -1,
        [Disp(Name = "Dowód osobisty", Description = "")]
        [DB( Value = "DO")]
        DowodOsobisty = 0,
        [Disp(Name = "Dowód tymczasowy", Description = "")]
        [DB(Value = "DT")]
        DowodTymczasowy = 1,
        [Disp(Name = "Karta pobytu czasowego", Description = "")]
        [DB(Value = "KC")]
        KartaPobytuCzasowego = 2,
        [Disp(Name = "Karta pobytu", Description = "")]
        [DB(Value = "KP")]
        KartaPobytu = 3,
        [Disp(Name = "Karta pobytu stałego", Description = "")]
        [DB(Value = "KS")]
        KartaPobytuStalego = 4,
        [Disp(Name = "Paszport", Description = "")]
        [DB(Value = "PA")]
        Paszport = 5,
        [Disp(Name = "Dokument mObywatel", Description = "")]
        [DB(Value = "DM")]
        DokumentMObywatel = 6,
        [Disp(Name = "Inne", Description = "")]
        [DB( Value = "IN")]
        Inne = 7,

    }
}
