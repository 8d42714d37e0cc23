/*
 * Item row of a multi-select list. It shows a read-only caption between a minus and a plus button.
 * Clicks on the buttons are passed on as the DecButtonClick and IncButtonClick events, with this
 * control as the sender.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace FENLETEC.Controls.Dex.Helpers
{
    /// <summary>
    /// Pozycja listy wyboru wielokrotnego: podpis i przyciski zmniejszenia i zwiększenia liczby.
    /// </summary>
    public class MultiSelectItemXControl : XtraUserControl
    {
        private readonly ButtonEdit podpisBE = new ButtonEdit { Dock = DockStyle.Fill };
        private readonly EditorButton decButton = new EditorButton(ButtonPredefines.Minus);
        private readonly EditorButton incButton = new EditorButton(ButtonPredefines.Plus);

        public event ButtonPressedEventHandler IncButtonClick;
        public event ButtonPressedEventHandler DecButtonClick;

        public MultiSelectItemXControl()
        {
            podpisBE.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // The default buttons are removed so that the editor shows only minus and plus.
            podpisBE.Properties.Buttons.Clear();
            podpisBE.Properties.Buttons.AddRange(new[] { decButton, incButton });
            podpisBE.Properties.ButtonClick += (o, e) =>
            {
                // The pressed button is matched by reference to the two stored buttons, so any
                // other button raises neither event.
                if (e.Button == incButton)
                    IncButtonClick?.Invoke(this, e);
                else if (e.Button == decButton)
                    DecButtonClick?.Invoke(this, e);
            };
            // The control takes the editor's height and a fixed width of 250.
            Height = podpisBE.Height;
            Width = 250;
            Controls.Add(podpisBE);
        }

        public virtual string Caption
        {
            get { return podpisBE.Text; }
            // The caption is written through EditValue and read back through Text.
            set { podpisBE.EditValue = value; }
        }
    }
}
