/*
 * Status enum with explicit values 0 to 6, where each member pairs a Disp name and description
 * with an upper-case DB Value string.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    [Disp(Name = "Status", Description = "")]
    public enum CzynnoscStatus
    {
        /// <summary>
        /// The explicit numbers keep each member's integer value fixed even if members are
        /// reordered or new ones are inserted between them.
        /// </summary>
        [Disp(Name = "Dzisiejszy", Description = ""), DB(Value = "DZISIEJSZY")]
        Dzisiejszy = 0,
        [Disp(Name = "Archiwum", Description = ""), DB(Value = "ARCHIWUM")]
        Archiwum = 1,
        [Disp(Name = "Oczekujący", Description = ""), DB(Value = "OCZEKUJACY")]
        Oczekujacy = 2,
        [Disp(Name = "Szablon", Description = ""), DB(Value = "SZABLON")]
        Szablon = 3,
        [Disp(Name = "Ukryty", Description = ""), DB(Value = "UKRYTY")]
        Ukryty = 4,
        [Disp(Name = "Omówiony", Description = ""), DB(Value = "OMOWIONY")]
        Omowiony = 5,
        [Disp(Name = "GIIF", Description = ""), DB(Value = "GIIF")]
        Giif = 6,
    }
}
