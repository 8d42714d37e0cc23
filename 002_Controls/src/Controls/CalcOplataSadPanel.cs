/*
 * Works out a court fee in one of two modes picked by exclusive radio buttons: a fixed amount
 * typed by the user, or a tiered amount that CalcOplaty.FCalcOplataSadowa derives from the subject
 * value and a divisor of 1, 5, 10 or 20. Przelicz writes the result into kwotaPCBox and into the
 * base class's KwotaSadowa, and clears the gross and tax amounts. Change handlers on the inputs
 * are attached only by EnaableChangeEvents, which the WartoscPrzedmiotu setter calls after writing
 * the value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using FENLETEC.Classes;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    public class CalcOplataSadPanel : FENLETEC.Controls.CalcBrakPanel
    {
              private System.ComponentModel.IContainer components = null;
        private FENLETEC.Controls.Common.PriceTextBox kwotaPCBox;
        private System.Windows.Forms.RadioButton progowaChkBox;
        private System.Windows.Forms.RadioButton stalaChkBox;
        private FENLETEC.Controls.Common.PriceTextBox wartPrzedmiotuPCBox;
        private System.Windows.Forms.Label label2;
        private GroupBox stalaGroupBox;
        private GroupBox groupBox2;
        private FENLETEC.Controls.Common.PriceTextBox stalaPCBox;
        private RadioButton p20Radio;
        private RadioButton p10Radio;
        private RadioButton p5Radio;
        private System.Windows.Forms.RadioButton p1Radio;

        public CalcOplataSadPanel()
        {
            this.InitializeComponent();
        }

        public override double WartoscPrzedmiotu
        {
            get { return wartPrzedmiotuPCBox.Value; }
            // Handlers are detached around the write, so setting the value from code raises
            // neither OnAnyValueChanged nor a recalculation; detaching a handler that was never
            // attached has no effect.
            set { DidableChangeEvents(); wartPrzedmiotuPCBox.Value = value; EnaableChangeEvents(); }
        }

        internal override void Initialize()
        {
            if (typOplatyCB.Items.Count > 0)
            {
                this.ChangeTypIndex(5);
            }
        }

        public override void Przelicz()
        {
            if (this.progowaChkBox.Checked)
            {
                // Each fraction radio maps to the divisor it shows, for example "1/10" passes 10;
                // if none is checked, the amount is left as it was.
                if (this.p1Radio.Checked)
                    this.kwotaPCBox.Value = CalcOplaty.FCalcOplataSadowa(wartPrzedmiotuPCBox.Value, 1);
                else if (this.p5Radio.Checked)
                    this.kwotaPCBox.Value = CalcOplaty.FCalcOplataSadowa(wartPrzedmiotuPCBox.Value, 5);
                else if (this.p10Radio.Checked)
                    this.kwotaPCBox.Value = CalcOplaty.FCalcOplataSadowa(wartPrzedmiotuPCBox.Value, 10);
                else if (this.p20Radio.Checked)
                    this.kwotaPCBox.Value = CalcOplaty.FCalcOplataSadowa(wartPrzedmiotuPCBox.Value, 20);
            }
            // In fixed mode the typed amount is copied unchanged; if neither mode is checked,
            // kwotaPCBox keeps its previous value.
            if (this.stalaChkBox.Checked)
            {
                this.kwotaPCBox.Value = this.stalaPCBox.Value;
            }
            this.KwotaSadowa = this.kwotaPCBox.Value;
            // This panel reports no gross or tax amount, so both are reset to 0 on every
            // recalculation.
            this.KwotaBrutto = 0;
            this.KwotaPodatku = 0;
        }
        public override event EventHandler OnAnyValueChanged;
        private void anyValuePTBox_Changed(object sender, EventArgs e)
        {
            if (this.OnAnyValueChanged != null)
                this.OnAnyValueChanged(sender, e);
            else this.Przelicz();
        }
        private void DidableChangeEvents()
        {
            wartPrzedmiotuPCBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            kwotaPCBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            stalaPCBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            p1Radio.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
            p5Radio.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
            p10Radio.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
            p20Radio.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
            // progowaChkBox is not hooked because it shares a container with stalaChkBox, so
            // switching modes always changes stalaChkBox.Checked and raises its CheckedChanged.
            stalaChkBox.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
        }

        private void EnaableChangeEvents()
        {
            wartPrzedmiotuPCBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            kwotaPCBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            stalaPCBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            p1Radio.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
            p5Radio.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
            p10Radio.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
            p20Radio.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
            stalaChkBox.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel starts in fixed mode, with the "1/1" divisor preselected for tiered mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.kwotaPCBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.progowaChkBox = new System.Windows.Forms.RadioButton();
            this.stalaChkBox = new System.Windows.Forms.RadioButton();
            this.wartPrzedmiotuPCBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.stalaGroupBox = new System.Windows.Forms.GroupBox();
            this.stalaPCBox = new FENLETEC.Controls.Common.PriceTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.p1Radio = new System.Windows.Forms.RadioButton();
            this.p20Radio = new System.Windows.Forms.RadioButton();
            this.p10Radio = new System.Windows.Forms.RadioButton();
            this.p5Radio = new System.Windows.Forms.RadioButton();
            this.stalaGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // kwotaPCBox
            // 
            this.kwotaPCBox.In = true;
            this.kwotaPCBox.Location = new System.Drawing.Point(669, 4);
            this.kwotaPCBox.Name = "kwotaPCBox";
            this.kwotaPCBox.Size = new System.Drawing.Size(100, 20);
            this.kwotaPCBox.TabIndex = 1;
            this.kwotaPCBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaPCBox.Value = 0;
            // 
            // progowaChkBox
            // 
            this.progowaChkBox.Location = new System.Drawing.Point(132, 28);
            this.progowaChkBox.Name = "progowaChkBox";
            this.progowaChkBox.Size = new System.Drawing.Size(73, 20);
            this.progowaChkBox.TabIndex = 25;
            this.progowaChkBox.Text = "progowa";
            // 
            // stalaChkBox
            // 
            this.stalaChkBox.Checked = true;
            this.stalaChkBox.Location = new System.Drawing.Point(400, 30);
            this.stalaChkBox.Name = "stalaChkBox";
            this.stalaChkBox.Size = new System.Drawing.Size(52, 17);
            this.stalaChkBox.TabIndex = 24;
            this.stalaChkBox.TabStop = true;
            this.stalaChkBox.Text = "stała";
            // 
            // wartPrzedmiotuPCBox
            // 
            this.wartPrzedmiotuPCBox.AcceptsReturn = true;
            this.wartPrzedmiotuPCBox.In = true;
            this.wartPrzedmiotuPCBox.Location = new System.Drawing.Point(215, 3);
            this.wartPrzedmiotuPCBox.Name = "wartPrzedmiotuPCBox";
            this.wartPrzedmiotuPCBox.Size = new System.Drawing.Size(105, 20);
            this.wartPrzedmiotuPCBox.TabIndex = 32;
            this.wartPrzedmiotuPCBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wartPrzedmiotuPCBox.Value = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "wart. przedmiotu";
            // 
            // stalaGroupBox
            // 
            this.stalaGroupBox.Controls.Add(this.stalaPCBox);
            this.stalaGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.stalaGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.stalaGroupBox.Location = new System.Drawing.Point(450, 19);
            this.stalaGroupBox.Name = "stalaGroupBox";
            this.stalaGroupBox.Size = new System.Drawing.Size(113, 32);
            this.stalaGroupBox.TabIndex = 33;
            this.stalaGroupBox.TabStop = false;
            // 
            // stalaPCBox
            // 
            this.stalaPCBox.In = true;
            this.stalaPCBox.Location = new System.Drawing.Point(7, 9);
            this.stalaPCBox.Name = "stalaPCBox";
            this.stalaPCBox.Size = new System.Drawing.Size(100, 20);
            this.stalaPCBox.TabIndex = 35;
            this.stalaPCBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.stalaPCBox.Value = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.p1Radio);
            this.groupBox2.Controls.Add(this.p20Radio);
            this.groupBox2.Controls.Add(this.p10Radio);
            this.groupBox2.Controls.Add(this.p5Radio);
            this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox2.Location = new System.Drawing.Point(205, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox2.Size = new System.Drawing.Size(189, 32);
            this.groupBox2.TabIndex = 34;
            this.groupBox2.TabStop = false;
            // 
            // p1Radio
            // 
            this.p1Radio.Checked = true;
            this.p1Radio.Location = new System.Drawing.Point(6, 9);
            this.p1Radio.Name = "p1Radio";
            this.p1Radio.Size = new System.Drawing.Size(43, 20);
            this.p1Radio.TabIndex = 38;
            this.p1Radio.TabStop = true;
            this.p1Radio.Text = "1/1";
            // 
            // p20Radio
            // 
            this.p20Radio.Location = new System.Drawing.Point(139, 9);
            this.p20Radio.Name = "p20Radio";
            this.p20Radio.Size = new System.Drawing.Size(48, 20);
            this.p20Radio.TabIndex = 37;
            this.p20Radio.Text = "1/20";
            // 
            // p10Radio
            // 
            this.p10Radio.Location = new System.Drawing.Point(91, 9);
            this.p10Radio.Name = "p10Radio";
            this.p10Radio.Size = new System.Drawing.Size(48, 20);
            this.p10Radio.TabIndex = 36;
            this.p10Radio.Text = "1/10";
            // 
            // p5Radio
            // 
            this.p5Radio.Location = new System.Drawing.Point(49, 9);
            this.p5Radio.Name = "p5Radio";
            this.p5Radio.Size = new System.Drawing.Size(43, 20);
            this.p5Radio.TabIndex = 35;
            this.p5Radio.Text = "1/5";
            // 
            // CalcOplataSadPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kwotaPCBox);
            this.Controls.Add(this.stalaGroupBox);
            this.Controls.Add(this.wartPrzedmiotuPCBox);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.stalaChkBox);
            this.Controls.Add(this.progowaChkBox);
            this.Controls.Add(this.label2);
            this.Name = "CalcOplataSadPanel";
            this.Size = new System.Drawing.Size(779, 56);
            this.Controls.SetChildIndex(this.typOplatyCB, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.progowaChkBox, 0);
            this.Controls.SetChildIndex(this.stalaChkBox, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            this.Controls.SetChildIndex(this.wartPrzedmiotuPCBox, 0);
            this.Controls.SetChildIndex(this.stalaGroupBox, 0);
            this.Controls.SetChildIndex(this.kwotaPCBox, 0);
            this.stalaGroupBox.ResumeLayout(false);
            this.stalaGroupBox.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
