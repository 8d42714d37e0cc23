/*
 * Holds a single amount typed by the user into kwotaPTBox and copies it unchanged into the
 * inherited KwotaSkarbowa when Przelicz runs. Each edit of the box goes through
 * anyValuePTBox_Changed, which forwards to OnAnyValueChanged subscribers when any exist and
 * otherwise calls Przelicz. No calculation is involved.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using FENLETEC.Classes;

namespace FENLETEC.Controls
{
    public class CalcOplataSkarbPanel : CalcBrakPanel
    {
        private System.ComponentModel.IContainer components;
        private Controls.Common.PriceTextBox kwotaPTBox;

        public override event EventHandler OnAnyValueChanged;

        public CalcOplataSkarbPanel() : base()
        {
            InitializeComponent();
        }

        internal override void Initialize()
        {
            // Passes index 8 to ChangeTypIndex only when the type combo has items.
            if (typOplatyCB.Items.Count > 0)
            {
                ChangeTypIndex(8);
            }
        }

        public override void Przelicz()
        {
            KwotaSkarbowa = kwotaPTBox.Value;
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
            kwotaPTBox.TextChanged -= new EventHandler(anyValuePTBox_Changed);
        }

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
            // CalcOplataSkarbPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kwotaPTBox);
            this.Name = "CalcOplataSkarbPanel";
            this.Size = new System.Drawing.Size(779, 27);
            this.Controls.SetChildIndex(this.kwotaPTBox, 0);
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
                // components is never assigned in InitializeComponent, so this check keeps
                // disposal from throwing; base.Dispose runs whatever the value of disposing.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    }
}
