/*
 * Adds a multiline notes text box to the inherited calculation panel, below the inherited
 * typOplatyCB combo box, and makes Initialize select type index 9 only when that combo box already
 * has items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
    public class CalcUwagiPanel : CalcBrakPanel
    {
        public CalcUwagiPanel()
        {
            InitializeComponent();
        }
        public override event EventHandler OnAnyValueChanged;

        internal override void Initialize()
        {
            if (typOplatyCB.Items.Count > 0)
            {
                ChangeTypIndex( 9 );
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region inicjalizacja składników

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox uwagiTB;

        /// <summary>
        /// Moving uwagiTB and then typOplatyCB to child index 0 leaves the combo box frontmost,
        /// with the text box directly behind it.
        /// </summary>
        void InitializeComponent()
        {
            this.uwagiTB = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // uwagiTB
            // 
            this.uwagiTB.Location = new System.Drawing.Point(3, 30);
            this.uwagiTB.Multiline = true;
            this.uwagiTB.Name = "uwagiTB";
            this.uwagiTB.Size = new System.Drawing.Size(773, 141);
            this.uwagiTB.TabIndex = 1;
            // 
            // CalcUwagiPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uwagiTB);
            this.Name = "CalcUwagiPanel";
            this.Size = new System.Drawing.Size(779, 174);
            this.Controls.SetChildIndex(this.uwagiTB, 0);
            this.Controls.SetChildIndex(this.typOplatyCB, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
