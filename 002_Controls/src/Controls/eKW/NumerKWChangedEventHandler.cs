/*
 * Declares a change callback that passes only the sender, with no event data.
 */
namespace FENLETEC.Controls.eKW
{
    public delegate void NumerKWChangedEventHandler(object sender);
}
