/*
 * Delivery methods numbered 0 to 3, each with a Disp name, a description and a DB Value; the DB
 * Values of the three non-Brak members share the prefix przeslanydokument_po_.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    public enum SposobDoreczenia
    {
        [Disp(Name = "Brak", Description = "Brak."), DB(Value = "")]
        Brak = 0,
        [Disp(Name = "Odbiór osobisty", Description = "Odbiór osobisty."), DB(Value = "przeslanydokument_po_sign")]
        OdbiorOsobisty = 1,
        [Disp(Name = "Poczta tradycyjna", Description = "Poczta tradycyjna."), DB(Value = "przeslanydokument_po_poczta")]
        PocztaTradycyjna = 2,
        [Disp(Name = "Poczta elektroniczna", Description = "Poczta elektroniczna."), DB(Value = "przeslanydokument_po_epoczta")]
        PocztaElektroniczna = 3
    }
}
