/*
 * Two-valued enum whose Disp attributes supply each value's display name and description.
 */
using FENLETEC.Classes.Extensions;

namespace FENLETEC.Controls.Dex.Base
{
    public enum YesNoEnum
    {
        [Disp(Name = "Nie", Description = "Nie")]
        No = 0,
        [Disp(Name = "Tak", Description = "Tak")]
        Yes = 1
    }
}
