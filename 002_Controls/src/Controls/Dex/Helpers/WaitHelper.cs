namespace FENLETEC.Controls.Dex.Helpers
{
    public class WaitHelper
    {
        /// <summary>
        /// Капелька, чтобы показать, что нехер трогать, ждем.
        /// </summary>
        /// <param name="on">Вкл/Выкл</param>
        public static void WaitCursor(bool on = true)
        {
            System.Windows.Forms.Application.UseWaitCursor = on;
            if (on == true)
            {
                // Pending messages run here so the wait cursor shows before the caller's blocking
                // work begins.
                System.Threading.Thread.Sleep(1);
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
        }
    }
}
