namespace FENLETEC.Controls.Dex
{
    partial class SearchItemXControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.allButtonEdit = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.allButtonEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // allButtonEdit
            // 
            this.allButtonEdit.CausesValidation = false;
            this.allButtonEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.allButtonEdit.EditValue = "";
            this.allButtonEdit.Location = new System.Drawing.Point(0, 0);
            this.allButtonEdit.Name = "allButtonEdit";
            this.allButtonEdit.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.allButtonEdit.Properties.Appearance.Options.UseImage = true;
            this.allButtonEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.allButtonEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.allButtonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.allButtonEdit.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.allButtonEdit.Properties.DropDownRows = 12;
            this.allButtonEdit.Properties.EditValueChangedDelay = 2;
            this.allButtonEdit.Properties.HotTrackItems = false;
            this.allButtonEdit.Properties.NullText = "szukaj";
            this.allButtonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.allButtonEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.allButtonEdit.Size = new System.Drawing.Size(250, 20);
            this.allButtonEdit.TabIndex = 5;
            this.allButtonEdit.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.allButtonEdit_Closed);
            // 
            // SearchItemXControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.allButtonEdit);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MaximumSize = new System.Drawing.Size(250, 22);
            this.MinimumSize = new System.Drawing.Size(250, 22);
            this.Name = "SearchItemXControl";
            this.Size = new System.Drawing.Size(250, 22);
            ((System.ComponentModel.ISupportInitialize)(this.allButtonEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LookUpEdit allButtonEdit;
    }
}
