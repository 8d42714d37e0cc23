/*
 * Selects which GIIF endpoint is targeted, each member tagged with a Disp name and description.
 */
using FENLETEC.Classes.Extensions;
using System.ComponentModel;

namespace FENLETEC.Classes.GiiF.Rest
{
    /// <summary>
    /// Typ urli mto formularza.
    /// </summary>
    [Disp(Name = "Url GIIF", Description = "Url GIIF.")]
    public enum GiifRestUrlType
    {
        /// <summary>
        /// Test is zero, so an unset value means the test endpoint.
        /// </summary>
        [Disp(Name = "Testowy", Description = "Testowy.")]
        Test,
        [Disp(Name = "Produkcyjny", Description = "Produkcyjny.")]
        Prod,
        [Disp(Name = "localhost", Description = "localhost testowy.")]
        Fake,
    }
}
