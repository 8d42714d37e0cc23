/*
 * Computes an amount from the subject value in wartPrzedmiotuPTBox using one of four radio-button
 * modes: 1%, 2%, a rate the user types, or a fixed amount typed directly. The input boxes and the
 * rate radio buttons route their change events through anyValuePTBox_Changed, which either
 * forwards to OnAnyValueChanged subscribers or runs Przelicz. Przelicz writes the result to
 * kwotaPTBox and then copies that box into the inherited KwotaPCC. Setting WartoscPrzedmiotu from
 * code detaches the handlers around the write so that the assignment does not reach
 * anyValuePTBox_Changed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FENLETEC.Classes;

namespace FENLETEC.Controls
{
    public class CalcOplataPCCPanel : CalcBrakPanel
    {
        private System.ComponentModel.IContainer components;
        private Controls.Common.PriceTextBox kwotaPTBox;
        private System.Windows.Forms.RadioButton stalaR;
        private System.Windows.Forms.RadioButton innaR;
        private System.Windows.Forms.RadioButton p2R;
        private System.Windows.Forms.RadioButton p1R;
        private Controls.Common.PriceTextBox wartPrzedmiotuPTBox;
        private System.Windows.Forms.Label label2;
        private Controls.Common.PriceTextBox stawkaPTBox;
        private Controls.Common.PriceTextBox stalaPTBox;

        public override event EventHandler OnAnyValueChanged;

        public override double WartoscPrzedmiotu
        {
            get
            {
                return wartPrzedmiotuPTBox.Value;
            }
            set
            {
                // Detach first: the handlers are already attached once, so reattaching without
                // this step would add a second copy and each change would run the handler twice.
                DidableChangeEvents();
                wartPrzedmiotuPTBox.Value = value;
                EnaableChangeEvents();
            }
        }

        public CalcOplataPCCPanel() : base()
        {
            InitializeComponent();
        }

        internal override void Initialize()
        {
            if (typOplatyCB.Items.Count > 0)
            {
                // Passes index 4 to ChangeTypIndex only when the type combo has items.
                ChangeTypIndex(4);
            }
        }

        public override void Przelicz()
        {
            // Checks the modes in order. p1R and p2R pass fixed rates 1 and 2 to FCalcPCC, innaR
            // passes the typed stawkaPTBox value, and stalaR skips the calculation by copying
            // stalaPTBox. If none is checked, kwotaPTBox keeps whatever it holds.
            if (p1R.Checked)
            {
                kwotaPTBox.Value = CalcOplaty.FCalcPCC(wartPrzedmiotuPTBox.Value, 1);
            }
            else
                if (p2R.Checked)
                {
                    kwotaPTBox.Value = CalcOplaty.FCalcPCC(wartPrzedmiotuPTBox.Value, 2);
                }
                else
                    if (innaR.Checked)
                    {
                        kwotaPTBox.Value = CalcOplaty.FCalcPCC(wartPrzedmiotuPTBox.Value, stawkaPTBox.Value);
                    }
                    else
                        if (stalaR.Checked)
                        {
                            kwotaPTBox.Value = stalaPTBox.Value;
                        }
            // Runs for every mode, so KwotaPCC always mirrors the box, including a value typed
            // straight into the editable kwotaPTBox.
            KwotaPCC = kwotaPTBox.Value;
        }

        private void anyValuePTBox_Changed(object sender, EventArgs e)
        {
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
            kwotaPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            stawkaPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            stalaPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            // stalaR is in neither this list nor EnaableChangeEvents, so the handler attached to
            // it at construction stays in place through a WartoscPrzedmiotu set.
            p1R.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
            p2R.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
            innaR.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
        }

        private void EnaableChangeEvents()
        {
            wartPrzedmiotuPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            kwotaPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            stawkaPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            stalaPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            p1R.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
            p2R.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
            innaR.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kwotaPTBox = new Controls.Common.PriceTextBox();
            this.stalaR = new System.Windows.Forms.RadioButton();
            this.innaR = new System.Windows.Forms.RadioButton();
            this.p2R = new System.Windows.Forms.RadioButton();
            this.p1R = new System.Windows.Forms.RadioButton();
            this.wartPrzedmiotuPTBox = new Controls.Common.PriceTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.stawkaPTBox = new Controls.Common.PriceTextBox();
            this.stalaPTBox = new Controls.Common.PriceTextBox();
            this.SuspendLayout();
            // 
            // kwotaPTBox
            // 
            this.kwotaPTBox.In = true;
            this.kwotaPTBox.Location = new System.Drawing.Point(669, 4);
            this.kwotaPTBox.Name = "kwotaPTBox";
            this.kwotaPTBox.Size = new System.Drawing.Size(100, 20);
            this.kwotaPTBox.TabIndex = 1;
            this.kwotaPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaPTBox.Value = 0D;
            this.kwotaPTBox.TextChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // stalaR
            // 
            this.stalaR.Location = new System.Drawing.Point(371, 23);
            this.stalaR.Name = "stalaR";
            this.stalaR.Size = new System.Drawing.Size(83, 24);
            this.stalaR.TabIndex = 27;
            this.stalaR.Text = "stała opłata";
            this.stalaR.CheckedChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // innaR
            // 
            this.innaR.Location = new System.Drawing.Point(208, 23);
            this.innaR.Name = "innaR";
            this.innaR.Size = new System.Drawing.Size(84, 24);
            this.innaR.TabIndex = 26;
            this.innaR.Text = "inna stawka";
            this.innaR.CheckedChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // p2R
            // 
            this.p2R.Location = new System.Drawing.Point(167, 23);
            this.p2R.Name = "p2R";
            this.p2R.Size = new System.Drawing.Size(39, 24);
            this.p2R.TabIndex = 25;
            this.p2R.Text = "2%";
            this.p2R.CheckedChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // p1R
            // 
            this.p1R.Checked = true;
            this.p1R.Location = new System.Drawing.Point(129, 23);
            this.p1R.Name = "p1R";
            this.p1R.Size = new System.Drawing.Size(39, 24);
            this.p1R.TabIndex = 24;
            this.p1R.TabStop = true;
            this.p1R.Text = "1%";
            this.p1R.CheckedChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // wartPrzedmiotuPTBox
            // 
            this.wartPrzedmiotuPTBox.In = true;
            this.wartPrzedmiotuPTBox.Location = new System.Drawing.Point(215, 3);
            this.wartPrzedmiotuPTBox.Name = "wartPrzedmiotuPTBox";
            this.wartPrzedmiotuPTBox.Size = new System.Drawing.Size(105, 20);
            this.wartPrzedmiotuPTBox.TabIndex = 34;
            this.wartPrzedmiotuPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wartPrzedmiotuPTBox.Value = 0D;
            this.wartPrzedmiotuPTBox.TextChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 33;
            this.label2.Text = "wart. przedmiotu";
            // 
            // stawkaPTBox
            // 
            this.stawkaPTBox.In = true;
            this.stawkaPTBox.Location = new System.Drawing.Point(290, 26);
            this.stawkaPTBox.Name = "stawkaPTBox";
            this.stawkaPTBox.Size = new System.Drawing.Size(30, 20);
            this.stawkaPTBox.TabIndex = 35;
            this.stawkaPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stawkaPTBox.Value = 0D;
            this.stawkaPTBox.TextChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // stalaPTBox
            // 
            this.stalaPTBox.In = true;
            this.stalaPTBox.Location = new System.Drawing.Point(457, 27);
            this.stalaPTBox.Name = "stalaPTBox";
            this.stalaPTBox.Size = new System.Drawing.Size(100, 20);
            this.stalaPTBox.TabIndex = 36;
            this.stalaPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stalaPTBox.Value = 0D;
            this.stalaPTBox.TextChanged += new System.EventHandler(this.anyValuePTBox_Changed);
            // 
            // CalcOplataPCCPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.stalaPTBox);
            this.Controls.Add(this.stawkaPTBox);
            this.Controls.Add(this.wartPrzedmiotuPTBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.stalaR);
            this.Controls.Add(this.innaR);
            this.Controls.Add(this.p2R);
            this.Controls.Add(this.p1R);
            this.Controls.Add(this.kwotaPTBox);
            this.Name = "CalcOplataPCCPanel";
            this.Size = new System.Drawing.Size(779, 50);
            this.Controls.SetChildIndex(this.kwotaPTBox, 0);
            this.Controls.SetChildIndex(this.p1R, 0);
            this.Controls.SetChildIndex(this.p2R, 0);
            this.Controls.SetChildIndex(this.innaR, 0);
            this.Controls.SetChildIndex(this.stalaR, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.wartPrzedmiotuPTBox, 0);
            this.Controls.SetChildIndex(this.stawkaPTBox, 0);
            this.Controls.SetChildIndex(this.stalaPTBox, 0);
            this.Controls.SetChildIndex(this.typOplatyCB, 0);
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
