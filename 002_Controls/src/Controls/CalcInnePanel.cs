/*
 * Shows one row for an "other" charge: the net amount typed in kwotaPTBox is passed to the base
 * class as KwotaInna, and read-only boxes show the VAT and the gross derived from it. Przelicz
 * looks up the VAT rate configured for the notarial fee and falls back to 22 when no rate id is
 * configured or the looked-up record has an empty short name. Edits to the amount are either
 * forwarded to OnAnyValueChanged subscribers or, when there are none, trigger Przelicz directly.
 */
using System;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    using FENLETEC.Classes;
    using FENLETEC.Classes.BasicData;
    using FENLETEC.Classes.Configuration;
    using System.ComponentModel;

    public class CalcInnePanel : FENLETEC.Controls.CalcBrakPanel
    {
              private System.ComponentModel.IContainer components = null;
        private FENLETEC.Controls.Common.PriceTextBox kwotaPTBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox inneOpisTB;
        private FENLETEC.Controls.Common.PriceTextBox bruttoPTBox;
        private FENLETEC.Controls.Common.PriceTextBox vatPTBox;

        public CalcInnePanel()
        {
            this.InitializeComponent();
        }

        internal override void Initialize()
        {
            if (this.typOplatyCB.Items.Count > 0)
            {
                // Index 7 of the base class's type combo is chosen for this panel; the guard skips
                // the call while the combo is still empty.
                this.ChangeTypIndex(7);
            }
        }

        public override void Przelicz()
        {
            DidableChangeEvents();
            base.KwotaInna = kwotaPTBox.Value;
            double vatStawka = 22;
            if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
            {
                var stawkaVAT = new PodatekStawkiDaneDB();
                stawkaVAT.Read(RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                if (stawkaVAT.Dane.NazwaSkrocona.Length > 0)
                    vatStawka = stawkaVAT.Dane.Stawka;
            }
            // Example: a net amount of 100 at rate 22 gives VAT 22 and gross 122.
            vatPTBox.Value = KwotaInna * vatStawka / 100;
            bruttoPTBox.Value = vatPTBox.Value + KwotaInna;
            EnaableChangeEvents();
        }

        public override event EventHandler OnAnyValueChanged;
        private void anyValuePTBox_Changed(object sender, EventArgs e)
        {
            // When a subscriber exists the change is only forwarded, and no recalculation happens
            // here.
            if (this.OnAnyValueChanged != null)
                this.OnAnyValueChanged(sender, e);
            else this.Przelicz();
        }
        private void DidableChangeEvents()
        {
            kwotaPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
        }

        private void EnaableChangeEvents()
        {
            kwotaPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kwotaPTBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.inneOpisTB = new System.Windows.Forms.TextBox();
            this.bruttoPTBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.vatPTBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.SuspendLayout();
            // 
            // kwotaPTBox
            // 
            this.kwotaPTBox.In = true;
            this.kwotaPTBox.Location = new System.Drawing.Point(457, 4);
            this.kwotaPTBox.Name = "kwotaPTBox";
            this.kwotaPTBox.Size = new System.Drawing.Size(100, 20);
            this.kwotaPTBox.TabIndex = 1;
            this.kwotaPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaPTBox.Value = 0;
            this.kwotaPTBox.TextChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(129, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Opis:";
            // 
            // inneOpisTB
            // 
            this.inneOpisTB.Location = new System.Drawing.Point(167, 4);
            this.inneOpisTB.Name = "inneOpisTB";
            this.inneOpisTB.Size = new System.Drawing.Size(284, 20);
            this.inneOpisTB.TabIndex = 3;
            // 
            // bruttoPTBox
            // 
            this.bruttoPTBox.In = true;
            this.bruttoPTBox.Location = new System.Drawing.Point(669, 4);
            this.bruttoPTBox.Name = "bruttoPTBox";
            this.bruttoPTBox.ReadOnly = true;
            this.bruttoPTBox.Size = new System.Drawing.Size(100, 20);
            this.bruttoPTBox.TabIndex = 7;
            this.bruttoPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bruttoPTBox.Value = 0;
            // 
            // vatPTBox
            // 
            this.vatPTBox.In = true;
            this.vatPTBox.Location = new System.Drawing.Point(563, 4);
            this.vatPTBox.Name = "vatPTBox";
            this.vatPTBox.ReadOnly = true;
            this.vatPTBox.Size = new System.Drawing.Size(100, 20);
            this.vatPTBox.TabIndex = 6;
            this.vatPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vatPTBox.Value = 0;
            // 
            // CalcInnePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bruttoPTBox);
            this.Controls.Add(this.vatPTBox);
            this.Controls.Add(this.inneOpisTB);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kwotaPTBox);
            this.Name = "CalcInnePanel";
            this.Size = new System.Drawing.Size(779, 27);
            this.Controls.SetChildIndex(this.kwotaPTBox, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.inneOpisTB, 0);
            this.Controls.SetChildIndex(this.typOplatyCB, 0);
            this.Controls.SetChildIndex(this.vatPTBox, 0);
            this.Controls.SetChildIndex(this.bruttoPTBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
