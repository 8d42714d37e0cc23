/*
 * DevExpress form base class with an OK and a Cancel button fixed to the bottom right. Enter
 * triggers OK and Esc triggers Cancel, and either button closes a modal dialog with its
 * DialogResult. Derived forms add their own controls and can disable OK through
 * AcceptButtonEnable.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENLETEC.Controls.Dex.Base
{
    /// <summary>
    /// Okno dialogowe z przyciskami OK i Anuluj na dole; OK można wyłączyć, dopóki dane nie są gotowe.
    /// </summary>
    public class DialogOkCencelDxBase : XtraForm
    {
        private readonly Panel przyciskiPanel = new Panel { Dock = DockStyle.Bottom, Height = 26 };
        private readonly Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private readonly Button anulujButton = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel, Width = 80, Anchor = AnchorStyles.Top | AnchorStyles.Right };

        public DialogOkCencelDxBase()
        {
            przyciskiPanel.Controls.Add(okButton);
            przyciskiPanel.Controls.Add(anulujButton);
            // Example of the layout on resize: a panel 400 wide puts Cancel at x = 400 - 80 - 2 =
            // 318 and OK at 318 - 80 - 4 = 234.
            przyciskiPanel.Resize += (o, e) =>
            {
                anulujButton.Location = new System.Drawing.Point(przyciskiPanel.Width - anulujButton.Width - 2, 1);
                okButton.Location = new System.Drawing.Point(anulujButton.Left - okButton.Width - 4, 1);
            };
            Controls.Add(przyciskiPanel);
            AcceptButton = okButton;
            CancelButton = anulujButton;
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>
        /// Czy można zatwierdzić okno przyciskiem OK.
        /// </summary>
        public bool AcceptButtonEnable
        {
            get { return okButton.Enabled; }
            // Disabling the button blocks the OK click; the AcceptButton link to the form stays in
            // place.
            set { okButton.Enabled = value; }
        }
    }
}
