/*
 * Payment methods numbered 0 to 5, each with a Disp name and description plus an XPO DisplayName;
 * the two labels differ only for Karta.
 */
using FENLETEC.Classes.Extensions;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    public enum PlatnoscRodzajEnum
    {
        [Disp(Name = "brak", Description = ""), DevExpress.Xpo.DisplayName("brak")]
        Brak = 0,
        [Disp(Name = "Gotówka", Description = "Zapłata gotówką"), DevExpress.Xpo.DisplayName("Gotówka")]
        Gotowka = 1,
        [Disp(Name = "Przelew", Description = "Zapłata przelewem"), DevExpress.Xpo.DisplayName("Przelew")]
        Przelew = 2,
        [Disp(Name = "Karta", Description = "Zapłata kartą"), DevExpress.Xpo.DisplayName("Karta płatnicza")]
        Karta = 3,
        [Disp(Name = "Kompensata", Description = "Zapłata kompensatą"), DevExpress.Xpo.DisplayName("Kompensata")]
        Kompensata = 4,
        /// <summary>
        /// ZaPobraniem holds the highest value, 5, and default(PlatnoscRodzajEnum) is Brak because
        /// Brak holds 0.
        /// </summary>
        [Disp(Name = "Za pobraniem", Description = "Zapłata za pobraniem"), DevExpress.Xpo.DisplayName("Za pobraniem")]
        ZaPobraniem = 5
    }
}
