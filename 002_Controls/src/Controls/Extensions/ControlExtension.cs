using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Controls.Extensions
{
    public static class ControlExtension
    {
        /// <summary>
        /// Czy kontrolka jest w projektancie (Visual Studio), a nie w działającym programie.
        /// </summary>
        public static bool IsDesignMode1(this Control control)
        {
            // DesignMode of a nested control can be false inside a designed parent, so the whole
            // parent chain is checked. LicenseManager also covers constructors run by the designer
            // before Site is set.
            if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                return true;
            for (Control c = control; c != null; c = c.Parent)
                if (c.Site != null && c.Site.DesignMode)
                    return true;
            return false;
        }
    }
}
