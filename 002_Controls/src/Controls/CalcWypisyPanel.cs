/*
 * Computes the fee for copies. The page count times the per-page rate gives KwotaWypisy, with VAT
 * at StawkaVatNotarialna percent and the gross amount on top. Edits of the two input boxes either
 * go to OnAnyValueChanged subscribers or recalculate here. The handlers are detached while
 * Przelicz writes the boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using FENLETEC.Classes;

namespace FENLETEC.Controls
{
    /// <summary>
    /// Panel opłaty za wypisy: liczba stron razy stawka za stronę, VAT i kwota brutto.
    /// </summary>
    public class CalcWypisyPanel : CalcBrakPanel
    {
        private Controls.Common.NumericTextBox stronyNTBox;
        private Controls.Common.PriceTextBox stawkaPTBox;
        private Controls.Common.PriceTextBox kwotaPTBox;
        private Controls.Common.PriceTextBox vatPTBox;
        private Controls.Common.PriceTextBox bruttoPTBox;

        public override event EventHandler OnAnyValueChanged;

        public CalcWypisyPanel() : base()
        {
            InitializeComponent();
        }

        internal override void Initialize()
        {
            // Selects entry 2 of the base class's fee-type list, and only when that list has been
            // filled.
            if (typOplatyCB.Items.Count > 0)
            {
                ChangeTypIndex(2);
            }
        }

        public override void Przelicz()
        {
            DidableChangeEvents();
            // Worked example: 3 pages at the initial rate of 6 gives 18. At a VAT rate of 23, VAT
            // is 4.14 and the gross amount is 22.14.
            kwotaPTBox.Value = stronyNTBox.Value * stawkaPTBox.Value;
            KwotaWypisy = kwotaPTBox.Value;
            vatPTBox.Value = KwotaWypisy * StawkaVatNotarialna() / 100;
            bruttoPTBox.Value = KwotaWypisy + vatPTBox.Value;
            EnaableChangeEvents();
        }

        private void anyValuePTBox_Changed(object sender, EventArgs e)
        {
            // With a subscriber, the change is only forwarded and nothing is recalculated here.
            if (OnAnyValueChanged != null)
            {
                OnAnyValueChanged(sender, e);
                return;
            }
            Przelicz();
        }

        private void DidableChangeEvents()
        {
            stronyNTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            stawkaPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
        }

        private void EnaableChangeEvents()
        {
            stronyNTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            stawkaPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
        }

        /// <summary>
        /// Sets the initial values (0 pages, rate 6) before attaching the handlers, so setup fires
        /// no recalculation.
        /// </summary>
        private void InitializeComponent()
        {
            this.stronyNTBox = new Controls.Common.NumericTextBox();
            this.stawkaPTBox = new Controls.Common.PriceTextBox();
            this.kwotaPTBox = new Controls.Common.PriceTextBox();
            this.vatPTBox = new Controls.Common.PriceTextBox();
            this.bruttoPTBox = new Controls.Common.PriceTextBox();
            this.SuspendLayout();
            this.stronyNTBox.In = true;
            this.stronyNTBox.Location = new System.Drawing.Point(129, 3);
            this.stronyNTBox.Size = new System.Drawing.Size(50, 20);
            this.stronyNTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stronyNTBox.Value = 0;
            // stawka za każdą rozpoczętą stronę wypisu
            this.stawkaPTBox.In = true;
            this.stawkaPTBox.Location = new System.Drawing.Point(185, 3);
            this.stawkaPTBox.Size = new System.Drawing.Size(60, 20);
            this.stawkaPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stawkaPTBox.Value = 6D;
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
            this.Controls.Add(this.stronyNTBox);
            this.Controls.Add(this.stawkaPTBox);
            this.Controls.Add(this.kwotaPTBox);
            this.Controls.Add(this.vatPTBox);
            this.Controls.Add(this.bruttoPTBox);
            this.Name = "CalcWypisyPanel";
            this.Size = new System.Drawing.Size(779, 27);
            this.ResumeLayout(false);
            this.PerformLayout();
            EnaableChangeEvents();
        }
    }
}
