/*
 * Declaration purpose, with NieUstalono 0 as the unset default ahead of the two codes listed in
 * the summary; each member has a short Disp name.
 */
using System.ComponentModel;
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Classes.eDeklaracje
{
    /// <summary>
    /// 1 – złożenie nowej deklaracji
    /// 2 – korekta deklaracji
    /// </summary>
    public enum CelZlozeniaFormularza
    {
        [Disp(Name = "brak", Description = "")]
        NieUstalono = 0,
        [Disp(Name = "złożenie", Description = "")]
        ZlorzenieDeklaracji = 1,
        [Disp(Name = "korekta", Description = "")]
        KorektaDeklaracji = 2
    }
}
