/*
 * Defines four explicitly numbered states, with None as the zero default.
 */
namespace FENLETEC.Controls.CC2
{
    public enum LabelState
    {
        None = 0,
        InProgess = 1,
        Success = 2,
        Error = 3
    }
}
