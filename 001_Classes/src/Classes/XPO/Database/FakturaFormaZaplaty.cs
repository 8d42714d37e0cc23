/*
 * Payment forms, each carrying a Disp name and a lower-case DB Value string.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.XPO.Database
{
    [Disp(Name = "Forma zapłaty", Description = "")]
    public enum FakturaFormaZaplaty
    {
        /// <summary>
        /// These members have no explicit numbers, so values follow declaration order, with Gotowka
        /// 0 and Karta 5; reordering members changes their integer values.
        /// </summary>
        [Disp(Name = "Gotówka", Description = ""), DB(Value = "gotówka")]
        Gotowka,
        [Disp(Name = "Przelew", Description = ""), DB(Value = "przelew")]
        Przelew,
        [Disp(Name = "Gotówka/Przelew", Description = ""), DB(Value = "gotówka/przelew")]
        GotowkaPrzelew,
        [Disp(Name = "Karta/Przelew", Description = ""), DB(Value = "karta/przelew")]
        KartaPrzelew,
        [Disp(Name = "Karta/Gotówka", Description = ""), DB(Value = "karta/gotówka")]
        KartaGotowka,
        [Disp(Name = "Karta", Description = ""), DB(Value = "karta")]
        Karta,
    }
}
