/*
 * Edits a land register number in three boxes and keeps the last accepted NumerKW. Every change
 * rebuilds a NumerKW from the box texts and accepts it, raising NumerKWChanged, when all boxes are
 * empty or IsValid holds. Setting NumerKW from code fills the boxes with ustawiam raised, so the
 * TextChanged events this causes are ignored and no event fires. A full code or number box moves
 * focus to the next box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.eKW;

namespace FENLETEC.Controls.eKW
{
    /// <summary>
    /// Numer księgi wieczystej: kod wydziału / numer księgi / cyfra kontrolna.
    /// Numer przyjmuje się, gdy jest cały i poprawny (z cyfrą kontrolną) albo pusty;
    /// błędny numer zostaje odrzucony i oznaczony, a kontrolka zachowuje ostatni przyjęty.
    /// </summary>
    public class NumerKWTypPodstawowyUserC : UserControl
    {
        /// <summary>
        /// These MaxLength values also decide the automatic focus jump in CzescZmieniona, so
        /// changing them changes when the cursor moves on.
        /// </summary>
        private readonly TextBox kodTB = new TextBox { MaxLength = 4, Width = 44, CharacterCasing = CharacterCasing.Upper };
        private readonly TextBox numerTB = new TextBox { MaxLength = 8, Width = 74 };
        private readonly TextBox cyfraTB = new TextBox { MaxLength = 1, Width = 20 };
        private readonly ErrorProvider bladEP = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        /// <summary>
        /// Never null: it starts empty, the setter swaps null for an empty NumerKW, and edits store
        /// either nowy or a new empty one.
        /// </summary>
        private NumerKW numerKW = new NumerKW();
        /// <summary>
        /// True only while the NumerKW setter writes the three boxes.
        /// </summary>
        private bool ustawiam;

        public event NumerKWChangedEventHandler NumerKWChanged;

        public NumerKWTypPodstawowyUserC()
        {
            int x = 0;
            // Places the controls left to right, 2 pixels apart. Afterwards x is the right edge of
            // the last box plus 2, and this sets the control's width below.
            foreach (Control c in new Control[] { kodTB, new Label { Text = "/", AutoSize = true }, numerTB, new Label { Text = "/", AutoSize = true }, cyfraTB })
            {
                c.Location = new Point(x, 1);
                Controls.Add(c);
                x = c.Right + 2;
            }
            foreach (var t in new[] { kodTB, numerTB, cyfraTB })
                t.TextChanged += CzescZmieniona;
            Size = new Size(x + 20, 23);
        }

        /// <summary>
        /// Dzień, na który podany jest numer księgi.
        /// </summary>
        public DateTime NaDzien { get; set; } = DateTime.Today;

        /// <summary>
        /// Ostatni przyjęty numer księgi.
        /// </summary>
        public NumerKW NumerKW
        {
            get { return numerKW; }
            set
            {
                numerKW = value ?? new NumerKW();
                ustawiam = true;
                kodTB.Text = numerKW.KodOddzialu ?? "";
                numerTB.Text = numerKW.Numer ?? "";
                cyfraTB.Text = numerKW.CyfraKontrolna ?? "";
                ustawiam = false;
                // Clears any mark left by a rejected edit, since the boxes now show the accepted
                // value.
                bladEP.SetError(cyfraTB, "");
            }
        }

        private void CzescZmieniona(object sender, EventArgs e)
        {
            if (ustawiam)
                return;
            // Because && binds tighter than ||, this reads as "code box full, or number box full".
            // The check-digit box never moves focus.
            if (sender == kodTB && kodTB.TextLength == kodTB.MaxLength || sender == numerTB && numerTB.TextLength == numerTB.MaxLength)
                SelectNextControl((Control)sender, true, true, false, false);

            bool pusty = kodTB.TextLength + numerTB.TextLength + cyfraTB.TextLength == 0;
            // Built even when the boxes are empty, but IsValid is asked only when at least one box
            // has text.
            var nowy = new NumerKW(kodTB.Text, numerTB.Text, cyfraTB.Text);
            if (!pusty && !nowy.IsValid())
            {
                // No mark appears while the check digit is still empty, so a number that is still
                // being typed is not flagged. In both cases numerKW keeps its previous value and
                // no event fires.
                bladEP.SetError(cyfraTB, cyfraTB.TextLength == 0 ? "" : "Błędny numer księgi wieczystej");
                return;
            }
            bladEP.SetError(cyfraTB, "");
            // All boxes empty stores a fresh NumerKW rather than the instance built from empty
            // strings.
            numerKW = pusty ? new NumerKW() : nowy;
            NumerKWChanged?.Invoke(this);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // A disabled control shows no error mark, but the rejected text stays in the boxes.
            if (!Enabled)
                bladEP.SetError(cyfraTB, "");
        }

        protected override void Dispose(bool disposing)
        {
            // bladEP is not in Controls, so base.Dispose would not release it.
            if (disposing)
                bladEP.Dispose();
            base.Dispose(disposing);
        }
    }
}
