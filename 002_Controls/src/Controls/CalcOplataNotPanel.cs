/*
 * Computes a notary fee line. The subject value and the chosen fraction go to
 * CalcOplaty.FCalcTaksa, and the result is stored in KwotaNotarialna; VAT at StawkaVatNotarialna
 * percent and the gross amount follow from it. An edit of the value box or the fraction list is
 * passed up through OnAnyValueChanged when it has a subscriber, and otherwise recalculates here.
 * The handlers are detached around every write made from code, so those writes start no new round.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using FENLETEC.Classes;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Panel taksy notarialnej: taksa od wartości przedmiotu (CalcOplaty.FCalcTaksa, cała lub jej część), VAT i kwota brutto.
    /// </summary>
    public class CalcOplataNotPanel : CalcBrakPanel
    {
        private Controls.Common.PriceTextBox wartPrzedmiotuPTBox;
        private System.Windows.Forms.ComboBox czescCB;
        private Controls.Common.PriceTextBox kwotaPTBox;
        private Controls.Common.PriceTextBox vatPTBox;
        private Controls.Common.PriceTextBox bruttoPTBox;

        /// <summary>
        /// Divisors matched by index to the czescCB entries. For example, index 2 ("1/4 taksy")
        /// passes 4 to FCalcTaksa.
        /// </summary>
        private static readonly int[] przez = { 1, 2, 4, 10 };

        public override event EventHandler OnAnyValueChanged;

        public override double WartoscPrzedmiotu
        {
            get { return wartPrzedmiotuPTBox.Value; }
            // The handlers are off during the write, so a value set from code neither raises
            // OnAnyValueChanged nor runs Przelicz.
            set { DidableChangeEvents(); wartPrzedmiotuPTBox.Value = value; EnaableChangeEvents(); }
        }

        public CalcOplataNotPanel() : base()
        {
            InitializeComponent();
        }

        internal override void Initialize()
        {
            // Selects entry 1 of the base class's fee-type list, and only once that list has been
            // filled.
            if (typOplatyCB.Items.Count > 0)
            {
                ChangeTypIndex(1);
            }
        }

        public override void Przelicz()
        {
            DidableChangeEvents();
            // Math.Max turns SelectedIndex -1 (nothing selected) into 0, which is the whole fee.
            kwotaPTBox.Value = CalcOplaty.FCalcTaksa(wartPrzedmiotuPTBox.Value, przez[Math.Max(czescCB.SelectedIndex, 0)]);
            KwotaNotarialna = kwotaPTBox.Value;
            // Worked example: a net fee of 1000 at a rate of 23 gives VAT 1000 * 23 / 100 = 230
            // and a gross amount of 1230.
            vatPTBox.Value = KwotaNotarialna * StawkaVatNotarialna() / 100;
            bruttoPTBox.Value = KwotaNotarialna + vatPTBox.Value;
            EnaableChangeEvents();
        }

        private void anyValuePTBox_Changed(object sender, EventArgs e)
        {
            // With a subscriber, the change is only forwarded and Przelicz is not run here.
            if (OnAnyValueChanged != null)
            {
                OnAnyValueChanged(sender, e);
                return;
            }
            Przelicz();
        }

        private void DidableChangeEvents()
        {
            wartPrzedmiotuPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            czescCB.SelectedIndexChanged -= new EventHandler(anyValuePTBox_Changed);
        }

        private void EnaableChangeEvents()
        {
            wartPrzedmiotuPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            czescCB.SelectedIndexChanged += new EventHandler(anyValuePTBox_Changed);
        }

        /// <summary>
        /// Builds the boxes with fixed positions, selects "cała taksa" and attaches the handlers
        /// only at the end, so the setup writes fire nothing. Calling EnaableChangeEvents again
        /// without a matching detach would run the handler twice per change.
        /// </summary>
        private void InitializeComponent()
        {
            this.wartPrzedmiotuPTBox = new Controls.Common.PriceTextBox();
            this.czescCB = new System.Windows.Forms.ComboBox();
            this.kwotaPTBox = new Controls.Common.PriceTextBox();
            this.vatPTBox = new Controls.Common.PriceTextBox();
            this.bruttoPTBox = new Controls.Common.PriceTextBox();
            this.SuspendLayout();
            this.wartPrzedmiotuPTBox.In = true;
            this.wartPrzedmiotuPTBox.Location = new System.Drawing.Point(129, 3);
            this.wartPrzedmiotuPTBox.Size = new System.Drawing.Size(105, 20);
            this.wartPrzedmiotuPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wartPrzedmiotuPTBox.Value = 0D;
            this.czescCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.czescCB.Items.AddRange(new object[] { "cała taksa", "1/2 taksy", "1/4 taksy", "1/10 taksy" });
            this.czescCB.SelectedIndex = 0;
            this.czescCB.Location = new System.Drawing.Point(240, 3);
            this.czescCB.Size = new System.Drawing.Size(100, 21);
            this.kwotaPTBox.In = true;
            this.kwotaPTBox.Location = new System.Drawing.Point(457, 3);
            this.kwotaPTBox.ReadOnly = true;
            this.kwotaPTBox.Size = new System.Drawing.Size(100, 20);
            this.kwotaPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaPTBox.Value = 0D;
            this.vatPTBox.In = true;
            this.vatPTBox.Location = new System.Drawing.Point(563, 3);
            this.vatPTBox.ReadOnly = true;
            this.vatPTBox.Size = new System.Drawing.Size(100, 20);
            this.vatPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vatPTBox.Value = 0D;
            this.bruttoPTBox.In = true;
            this.bruttoPTBox.Location = new System.Drawing.Point(669, 3);
            this.bruttoPTBox.ReadOnly = true;
            this.bruttoPTBox.Size = new System.Drawing.Size(100, 20);
            this.bruttoPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bruttoPTBox.Value = 0D;
            this.Controls.Add(this.wartPrzedmiotuPTBox);
            this.Controls.Add(this.czescCB);
            this.Controls.Add(this.kwotaPTBox);
            this.Controls.Add(this.vatPTBox);
            this.Controls.Add(this.bruttoPTBox);
            this.Name = "CalcOplataNotPanel";
            this.Size = new System.Drawing.Size(779, 27);
            this.ResumeLayout(false);
            this.PerformLayout();
            EnaableChangeEvents();
        }
    }
}
