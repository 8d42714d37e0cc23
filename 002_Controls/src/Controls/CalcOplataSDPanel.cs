/*
 * Computes an amount through CalcOplaty.FCalcSD from three inputs: the subject value, a group of
 * I, II or III chosen by radio buttons, and an exempt amount that is used only when kwotaZwChBox
 * is ticked. Przelicz writes the result to both kwotaPTBox and KwotaSD and zeroes KwotaBrutto and
 * KwotaPodatku. These inputs are wired to anyValuePTBox_Changed only by EnaableChangeEvents, which
 * the WartoscPrzedmiotu setter calls after its write. That handler forwards to OnAnyValueChanged
 * subscribers when there are any and otherwise recalculates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FENLETEC.Classes;

namespace FENLETEC.Controls
{
    public class CalcOplataSDPanel : CalcBrakPanel
    {
        private System.ComponentModel.IContainer components;
        private Controls.Common.PriceTextBox kwotaPTBox;
        private System.Windows.Forms.RadioButton gr3RB;
        private System.Windows.Forms.RadioButton gr2RB;
        private System.Windows.Forms.RadioButton gr1RB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Controls.Common.PriceTextBox wartPrzedmiotuPTBox;
        private System.Windows.Forms.CheckBox kwotaZwChBox;
        private Controls.Common.PriceTextBox kwotaZwolnionaPTBox;

        public override event EventHandler OnAnyValueChanged;

        public override double WartoscPrzedmiotu
        {
            get
            {
                return wartPrzedmiotuPTBox.Value;
            }
            set
            {
                // Removing a handler that is not attached does nothing, so this is harmless on the
                // first set. Each later set removes the copy the previous set added, which keeps
                // one handler per input.
                DidableChangeEvents();
                wartPrzedmiotuPTBox.Value = value;
                EnaableChangeEvents();
            }
        }

        public CalcOplataSDPanel() : base()
        {
            InitializeComponent();
        }

        internal override void Initialize()
        {
            if (typOplatyCB.Items.Count > 0)
            {
                ChangeTypIndex(6);
            }
        }

        public override void Przelicz()
        {
            // Default group, which stays 1 if no radio button is checked.
            int gr = 1;

            if (gr1RB.Checked)
            {
                gr = 1;
            }
            else
                if (gr2RB.Checked)
                {
                    gr = 2;
                }
                else
                    if (gr3RB.Checked)
                    {
                        gr = 3;
                    }

            // The chained assignment gives KwotaSD the value returned by FCalcSD. With the box
            // unticked the exempt amount passed is 0 whatever kwotaZwolnionaPTBox shows, so a
            // typed 5000 is ignored.
            KwotaSD = kwotaPTBox.Value = CalcOplaty.FCalcSD(wartPrzedmiotuPTBox.Value, gr, kwotaZwChBox.Checked ? kwotaZwolnionaPTBox.Value : 0);
            // This panel produces no gross or tax figures, so both are reset on every
            // recalculation.
            KwotaBrutto = 0;
            KwotaPodatku = 0;
        }

        private void anyValuePTBox_Changed(object sender, EventArgs e)
        {
            if (OnAnyValueChanged != null)
            {
                // Subscribers take over, and the panel does not recalculate itself while anyone
                // listens.
                OnAnyValueChanged(sender, e);
                return;
            }
            Przelicz();
        }

        private void DidableChangeEvents()
        {
            wartPrzedmiotuPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            kwotaZwolnionaPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
            kwotaZwChBox.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
            gr1RB.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
            gr2RB.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
            gr3RB.CheckedChanged -= new EventHandler(anyValuePTBox_Changed);
        }

        private void EnaableChangeEvents()
        {
            wartPrzedmiotuPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            kwotaZwolnionaPTBox.TextChanged += new EventHandler(anyValuePTBox_Changed);
            kwotaZwChBox.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
            gr1RB.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
            gr2RB.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
            gr3RB.CheckedChanged += new EventHandler(anyValuePTBox_Changed);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kwotaPTBox = new Controls.Common.PriceTextBox();
            this.gr3RB = new System.Windows.Forms.RadioButton();
            this.gr2RB = new System.Windows.Forms.RadioButton();
            this.gr1RB = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.wartPrzedmiotuPTBox = new Controls.Common.PriceTextBox();
            this.kwotaZwChBox = new System.Windows.Forms.CheckBox();
            this.kwotaZwolnionaPTBox = new Controls.Common.PriceTextBox();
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
            // 
            // gr3RB
            // 
            this.gr3RB.Location = new System.Drawing.Point(416, 1);
            this.gr3RB.Name = "gr3RB";
            this.gr3RB.Size = new System.Drawing.Size(34, 24);
            this.gr3RB.TabIndex = 27;
            this.gr3RB.Text = "III";
            // 
            // gr2RB
            // 
            this.gr2RB.Location = new System.Drawing.Point(377, 1);
            this.gr2RB.Name = "gr2RB";
            this.gr2RB.Size = new System.Drawing.Size(31, 24);
            this.gr2RB.TabIndex = 26;
            this.gr2RB.Text = "II";
            // 
            // gr1RB
            // 
            this.gr1RB.Checked = true;
            this.gr1RB.Location = new System.Drawing.Point(344, 1);
            this.gr1RB.Name = "gr1RB";
            this.gr1RB.Size = new System.Drawing.Size(24, 24);
            this.gr1RB.TabIndex = 25;
            this.gr1RB.TabStop = true;
            this.gr1RB.Text = "I";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(324, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = "gr.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 29;
            this.label2.Text = "wart. przedmiotu";
            // 
            // wartPrzedmiotuPTBox
            // 
            this.wartPrzedmiotuPTBox.In = true;
            this.wartPrzedmiotuPTBox.Location = new System.Drawing.Point(215, 3);
            this.wartPrzedmiotuPTBox.Name = "wartPrzedmiotuPTBox";
            this.wartPrzedmiotuPTBox.Size = new System.Drawing.Size(105, 20);
            this.wartPrzedmiotuPTBox.TabIndex = 30;
            this.wartPrzedmiotuPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.wartPrzedmiotuPTBox.Value = 0D;
            // 
            // kwotaZwChBox
            // 
            this.kwotaZwChBox.AutoSize = true;
            this.kwotaZwChBox.Location = new System.Drawing.Point(159, 31);
            this.kwotaZwChBox.Name = "kwotaZwChBox";
            this.kwotaZwChBox.Size = new System.Drawing.Size(162, 17);
            this.kwotaZwChBox.TabIndex = 31;
            this.kwotaZwChBox.Text = "kwota zwolniona od podatku";
            this.kwotaZwChBox.UseVisualStyleBackColor = true;
            // 
            // kwotaZwolnionaPTBox
            // 
            this.kwotaZwolnionaPTBox.In = true;
            this.kwotaZwolnionaPTBox.Location = new System.Drawing.Point(327, 29);
            this.kwotaZwolnionaPTBox.Name = "kwotaZwolnionaPTBox";
            this.kwotaZwolnionaPTBox.Size = new System.Drawing.Size(105, 20);
            this.kwotaZwolnionaPTBox.TabIndex = 32;
            this.kwotaZwolnionaPTBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.kwotaZwolnionaPTBox.Value = 0D;
            // 
            // CalcOplataSDPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kwotaZwolnionaPTBox);
            this.Controls.Add(this.wartPrzedmiotuPTBox);
            this.Controls.Add(this.kwotaZwChBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gr3RB);
            this.Controls.Add(this.gr2RB);
            this.Controls.Add(this.gr1RB);
            this.Controls.Add(this.kwotaPTBox);
            this.Name = "CalcOplataSDPanel";
            this.Size = new System.Drawing.Size(779, 56);
            this.Controls.SetChildIndex(this.kwotaPTBox, 0);
            this.Controls.SetChildIndex(this.gr1RB, 0);
            this.Controls.SetChildIndex(this.gr2RB, 0);
            this.Controls.SetChildIndex(this.gr3RB, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.kwotaZwChBox, 0);
            this.Controls.SetChildIndex(this.wartPrzedmiotuPTBox, 0);
            this.Controls.SetChildIndex(this.kwotaZwolnionaPTBox, 0);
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
