/*
 * Declares the login callback, which passes the sender together with a DBParameter.
 */
using FENLETEC.DB;

namespace FENLETEC.Controls.Shared
{
    public delegate void LoginEventHandler(object sender, DBParameter dbPars);
}
