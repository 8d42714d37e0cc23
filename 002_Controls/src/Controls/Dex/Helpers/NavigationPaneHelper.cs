/*
 * Blocks or restores state changes of a DevExpress NavigationPane by attaching or removing a
 * handler that cancels every StateChanging event.
 */
using DevExpress.XtraBars.Navigation;

namespace FENLETEC.Controls.Dex.Helpers
{
    public static class NavigationPaneHelper
    {
        public static void PanelHideOnClickDisable(NavigationPane pane, bool disable = true)
        {
            try
            {
                if (disable)
                {
                    // Repeated calls with true add the handler again, and one call with false
                    // removes only one copy.
                    pane.StateChanging += Pane_StateChanging;
                    
                }
                else
                {
                    pane.StateChanging -= Pane_StateChanging;
                }
            }
            catch { }
        }

        private static void Pane_StateChanging(object sender, StateChangingEventArgs e)
        {
            e.Cancel = true;
        }
    }
}
