/*
 * Computes a net amount, its VAT and the gross total. The user types the net into kwotaPTBox,
 * whose TextChanged handler either forwards the change to OnAnyValueChanged subscribers or calls
 * Przelicz. Przelicz stores the net in the inherited KwotaKW and fills the read-only VAT and gross
 * boxes. The VAT rate is 22 unless the repertorium configuration names a rate record whose short
 * name is non-empty.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;

namespace FENLETEC.Controls
{
    public class CalcOplataKWPanel : CalcBrakPanel
    {
        private System.ComponentModel.IContainer components;
        private Controls.Common.PriceTextBox kwotaPTBox;
        private Controls.Common.PriceTextBox bruttoPTBox;
        private Controls.Common.PriceTextBox vatPTBox;

        public override event EventHandler OnAnyValueChanged;

        public CalcOplataKWPanel() : base()
        {
            InitializeComponent();
        }

        internal override void Initialize()
        {
            // Passes index 3 to ChangeTypIndex only when the type combo has items, so an empty
            // list is left as it is.
            if (typOplatyCB.Items.Count > 0)
            {
                ChangeTypIndex(3);
            }
        }

        public override void Przelicz()
        {
            DidableChangeEvents();
            KwotaKW = kwotaPTBox.Value;
            // Default percentage: a net of 100 gives VAT 22 and gross 122. A configured record
            // with a non-empty NazwaSkrocona replaces it with its Stawka; a rate of 23 on 200
            // gives 46 and 246.
            double rate = 22.0;
            if (RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej > 0)
            {
                Classes.BasicData.PodatekStawkiDaneDB pdb = new Classes.BasicData.PodatekStawkiDaneDB();
                pdb.Read(RepertoriumConfiguration2.Repertorium.IdStawkiPodatkuOplatyNotarialnej);
                if (pdb.Dane.NazwaSkrocona.Length > 0)
                {
                    rate = pdb.Dane.Stawka;
                }
            }
            vatPTBox.Value = KwotaKW * rate/100;
            bruttoPTBox.Value = KwotaKW + vatPTBox.Value;
            EnaableChangeEvents();
        }

        private void anyValuePTBox_Changed(object sender, EventArgs e)
        {
            // When anyone subscribes, the change is only forwarded and this panel does not
            // recalculate itself.
            if (OnAnyValueChanged != null)
            {
                OnAnyValueChanged(sender, e);
                return;
            }
            Przelicz();
        }

        private void DidableChangeEvents()
        {
            kwotaPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
        }

        /// <summary>
        /// Must follow a DidableChangeEvents call, because two adds in a row would attach the
        /// handler twice and run it twice per edit.
        /// </summary>
        private void EnaableChangeEvents()
        {
            kwotaPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kwotaPTBox = new Controls.Common.PriceTextBox();
            this.bruttoPTBox = new Controls.Common.PriceTextBox();
            this.vatPTBox = new Controls.Common.PriceTextBox();
            this.SuspendLayout();
            // 
            // kwotaPTBox
            // 
            this.kwotaPTBox.In = true;
            this.kwotaPTBox.Location = new System.Drawing.Point(457, 3);
            this.kwotaPTBox.Name = "kwotaPTBox";
            this.kwotaPTBox.Size = new System.Drawing.Size(100, 20);
            this.kwotaPTBox.TabIndex = 1;
            this.kwotaPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaPTBox.Value = 0D;
            this.kwotaPTBox.TextChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // bruttoPTBox
            // 
            this.bruttoPTBox.In = true;
            this.bruttoPTBox.Location = new System.Drawing.Point(669, 3);
            this.bruttoPTBox.Name = "bruttoPTBox";
            this.bruttoPTBox.ReadOnly = true;
            this.bruttoPTBox.Size = new System.Drawing.Size(100, 20);
            this.bruttoPTBox.TabIndex = 5;
            this.bruttoPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.bruttoPTBox.Value = 0D;
            // 
            // vatPTBox
            // 
            this.vatPTBox.In = true;
            this.vatPTBox.Location = new System.Drawing.Point(563, 3);
            this.vatPTBox.Name = "vatPTBox";
            this.vatPTBox.ReadOnly = true;
            this.vatPTBox.Size = new System.Drawing.Size(100, 20);
            this.vatPTBox.TabIndex = 4;
            this.vatPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.vatPTBox.Value = 0D;
            // 
            // CalcOplataKWPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.bruttoPTBox);
            this.Controls.Add(this.vatPTBox);
            this.Controls.Add(this.kwotaPTBox);
            this.Name = "CalcOplataKWPanel";
            this.Size = new System.Drawing.Size(779, 27);
            this.Controls.SetChildIndex(this.kwotaPTBox, 0);
            this.Controls.SetChildIndex(this.typOplatyCB, 0);
            this.Controls.SetChildIndex(this.vatPTBox, 0);
            this.Controls.SetChildIndex(this.bruttoPTBox, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
