/*
 * Shows one client's contact data as editable text fields and ties them to a client archive
 * record: setting Klient binds each editor's Text to the matching record property through
 * ControlHelper.Bind. getInfo reads the editors' current text, not the record, to build a one-line
 * summary. Edits to the name, address and postal-code editors call changeInfoField so a host can
 * refresh that summary; the NIP, PESEL and email editors have no change handler. The postal-code
 * editor also rewrites its own input while it changes.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using XPat = FENLETEC.Classes.XPO.Database;

namespace FENLETEC.Controls.Repertorium
{
    public partial class DaneKlientaXPanel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Optional callback with no arguments, called on each relevant edit; its returned string
        /// is discarded, and while it is null the edits notify nothing.
        /// </summary>
        public Func<string> changeInfoField { get; set; }
        public DaneKlientaXPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Backing field for Klient; getInfo does not read it.
        /// </summary>
        XPat.XPKlient_archiwum klient;
        /// <summary>
        /// Pobiera lub ustawia instancje klienta
        /// Podczas ustawiania DaneKlienta Panel 
        /// powiąże postrzeganego jako klienta z 
        /// podanym obiektem
        /// </summary>
        public XPat.XPKlient_archiwum Klient
        {
            get
            {
                return klient;
            }
            set
            {
                // A null value is stored but skips all Bind calls.
                klient = value;
                if (klient != null)
                {
                    Dex.Helpers.ControlHelper.Bind(() => imieTE.Text, () => klient.Imie);
                    Dex.Helpers.ControlHelper.Bind(() => nazwiskoTE.Text, () => klient.Nazwisko);
                    Dex.Helpers.ControlHelper.Bind(() => nazwaTE.Text, () => klient.Nazwa);

                    Dex.Helpers.ControlHelper.Bind(() => ulicaTE.Text, () => klient.Ulica);
                    Dex.Helpers.ControlHelper.Bind(() => nrDomuTE.Text, () => klient.Numer_domu);
                    Dex.Helpers.ControlHelper.Bind(() => nrLokaluTE.Text, () => klient.Numer_lokalu);
                    Dex.Helpers.ControlHelper.Bind(() => kodTE.Text, () => klient.Kod_pocztowy);
                    Dex.Helpers.ControlHelper.Bind(() => miejscowoscTE.Text, () => klient.Miejscowosc);

                    Dex.Helpers.ControlHelper.Bind(() => nipTE.Text, () => klient.Nip);
                    Dex.Helpers.ControlHelper.Bind(() => peselTE.Text, () => klient.Pesel);
                    Dex.Helpers.ControlHelper.Bind(() => emailTE.Text, () => klient.Mail);
                }
            }
        }
        /// <summary>
        /// Metoda zwraca informacje o kliencie
        /// Składa je w string
        /// </summary>
        /// <returns>Informacja o kliencie (dane osobowe)</returns>
        public string getInfo()
        {
            // Pieces are joined in a fixed order. For example imię "A", nazwisko "B", empty nazwa,
            // miejscowość "C", ulica "D", nr domu "5", nr lokalu "3", kod "00-001" gives "A B, C
            // ul. D 5/3, 00-001".
            string info = "";

            if (imieTE.Text.Trim().Length > 0)
            {
                info = info + imieTE.Text + " ";
            }

            if (nazwiskoTE.Text.Trim().Length > 0)
            {
                info = info + nazwiskoTE.Text;
            }
            if (nazwaTE.Text.Trim().Length > 0)
            {
                info = info + " " + nazwaTE.Text + ", ";
            }
            else
            {
                // The ", " separator is added even when every name field is empty, so the result
                // can start with ", ".
                info = info + ", ";
            }
            if (miejscowoscTE.Text.Trim().Length > 0)
            {
                info = info + miejscowoscTE.Text + " ";
            }
            if (ulicaTE.Text.Trim().Length > 0)
            {
                info = info + "ul. " + ulicaTE.Text;
                // The house number is printed only after a street, and the flat number only after
                // a house number.
                if (nrDomuTE.Text.Trim().Length > 0)
                {
                    info = info + " " + nrDomuTE.Text;
                    if (nrLokaluTE.Text.Trim().Length > 0)
                    {
                        info = info + "/" + nrLokaluTE.Text;
                    }
                }

            }

            // kodTE starts as "00-000" in the designer, so the postal code is appended unless it
            // is bound or cleared.
            if (kodTE.Text.Trim().Length > 0)
            {
                // Only the postal code is trimmed; the other parts are appended as typed.
                info = info + ", " + kodTE.Text.Trim();
            }

            return info;
        }

        /// <summary>
        /// Every EditValueChanged handler in this class just forwards to changeInfoField.
        /// </summary>
        private void imieTE_EditValueChanged(object sender, EventArgs e)
        {
            changeInfoField?.Invoke();
        }

        private void nazwiskoTE_EditValueChanged(object sender, EventArgs e)
        {
            changeInfoField?.Invoke();
        }

        private void ulicaTE_EditValueChanged(object sender, EventArgs e)
        {
            changeInfoField?.Invoke();
        }

        private void nrDomuTE_EditValueChanged(object sender, EventArgs e)
        {
            changeInfoField?.Invoke();
        }

        private void nrLokaluTE_EditValueChanged(object sender, EventArgs e)
        {
            changeInfoField?.Invoke();
        }

        private void kodTE_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // When the current text is two characters with no hyphen and the change makes the
            // value longer (typing, not deleting), a hyphen is appended to the new value.
            if (!kodTE.Text.Contains("-") && kodTE.Text.Trim().Length == 2 && e.NewValue.ToString().Length > e.OldValue.ToString().Length)
            {
                e.NewValue = e.NewValue?.ToString() + "-";
            }
            // A four-character value holding "--", such as "12--", is rejected by keeping the old
            // value.
            if(e.NewValue.ToString().Contains("--") && e.NewValue.ToString().Length == 4)
            {
                e.NewValue = e.OldValue;
            }

            // Queued with BeginInvoke so it runs after this handler returns and the new text is in
            // place, which moves the caret past any inserted hyphen.
            kodTE.BeginInvoke((MethodInvoker)(() =>
            {
                kodTE.SelectionLength = 0;
                kodTE.SelectionStart = kodTE.Text.Length;
            }));
        }

        private void miejscowoscTE_EditValueChanged(object sender, EventArgs e)
        {
            changeInfoField?.Invoke();
        }

        private void kodTE_EditValueChanged(object sender, EventArgs e)
        {
            changeInfoField?.Invoke();
        }

        private void nazwaTE_EditValueChanged(object sender, EventArgs e)
        {
            changeInfoField?.Invoke();
        }
    }
}
