/*
 * Control that stacks the given item controls top to bottom without wrapping. It grows and shrinks
 * with its content.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENLETEC.Controls.Dex.Helpers
{
    /// <summary>
    /// Lista pozycji wyboru wielokrotnego, jedna pod drugą.
    /// </summary>
    public class MultiSelectItemListXControl : XtraUserControl
    {
        private readonly FlowLayoutPanel lista = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink };

        public MultiSelectItemListXControl()
        {
            Controls.Add(lista);
        }

        /// <summary>
        /// Pokazuje podane pozycje w miejsce dotychczasowych.
        /// </summary>
        public void Update<T>(List<ControlItemBase<T>> items)
        {
            lista.SuspendLayout();
            lista.Controls.Clear();
            foreach (var i in items)
            {
                i.Margin = new Padding(0, 0, 0, 1);
                lista.Controls.Add(i);
            }
            lista.ResumeLayout();
        }
    }
}
