/*
 * Option enums for GIIFRest: which service host RestUrl targets and where StartWork places its
 * working folder.
 */
using FENLETEC.Classes.DigitalSign;
using FENLETEC.Classes.IO;
using FENLETEC.Classes.MaintenanceTools;
using FENLETEC.Classes.SimpleLogger;
using FENLETEC.Classes.TextTools;
using System.Linq.Expressions;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace FENLETEC.Classes.GiiF.Rest
{
    public enum GiifRestUrlType
    {
        Test,
        Prod
    }

    public enum GiifFilesFolderType
    {
        Temp,
        /// <summary>
        /// Local makes StartWork use GIIFRest.LocalDir.
        /// </summary>
        Local
    }

}
