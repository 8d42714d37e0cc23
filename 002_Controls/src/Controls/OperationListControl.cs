/*
 * Declares the handler delegate for events that carry OperationSelectedEventArgs.
 */
using System.Windows.Forms;
using FENLETEC.Classes;

namespace FENLETEC.Controls
{
    public delegate void OperationsSelectedEventHandler(object sender, OperationSelectedEventArgs e);
}
