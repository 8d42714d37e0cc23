namespace FENLETEC.Controls.Repertorium {
    partial class DaneKlientaXPanel {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.nazwiskoTE = new DevExpress.XtraEditors.TextEdit();
            this.nazwaTE = new DevExpress.XtraEditors.TextEdit();
            this.imieTE = new DevExpress.XtraEditors.TextEdit();
            this.ulicaTE = new DevExpress.XtraEditors.TextEdit();
            this.nrDomuTE = new DevExpress.XtraEditors.TextEdit();
            this.nrLokaluTE = new DevExpress.XtraEditors.TextEdit();
            this.kodTE = new DevExpress.XtraEditors.TextEdit();
            this.miejscowoscTE = new DevExpress.XtraEditors.TextEdit();
            this.nipTE = new DevExpress.XtraEditors.TextEdit();
            this.peselTE = new DevExpress.XtraEditors.TextEdit();
            this.emailTE = new DevExpress.XtraEditors.TextEdit();
            this.mainLCG = new DevExpress.XtraLayout.LayoutControlGroup();
            this.imieLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nazwiskoLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.ulicaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nipLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nrDomuLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.peselLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.emailLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nazwaLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.nrLokaluLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.kodLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.miejscowoscLCI = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imieTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDomuTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLokaluTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLCG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imieLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDomuLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLokaluLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscLCI)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.nazwiskoTE);
            this.layoutControl.Controls.Add(this.nazwaTE);
            this.layoutControl.Controls.Add(this.imieTE);
            this.layoutControl.Controls.Add(this.ulicaTE);
            this.layoutControl.Controls.Add(this.nrDomuTE);
            this.layoutControl.Controls.Add(this.nrLokaluTE);
            this.layoutControl.Controls.Add(this.kodTE);
            this.layoutControl.Controls.Add(this.miejscowoscTE);
            this.layoutControl.Controls.Add(this.nipTE);
            this.layoutControl.Controls.Add(this.peselTE);
            this.layoutControl.Controls.Add(this.emailTE);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.MaximumSize = new System.Drawing.Size(0, 72);
            this.layoutControl.MinimumSize = new System.Drawing.Size(48, 0);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-1049, 363, 650, 400);
            this.layoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInLayoutControl;
            this.layoutControl.OptionsView.ControlDefaultMaxSizeCalcMode = DevExpress.XtraLayout.ControlMaxSizeCalcMode.DesignViewSize;
            this.layoutControl.OptionsView.RightToLeftMirroringApplied = true;
            this.layoutControl.Root = this.mainLCG;
            this.layoutControl.Size = new System.Drawing.Size(686, 72);
            this.layoutControl.TabIndex = 0;
            // 
            // nazwiskoTE
            // 
            this.nazwiskoTE.Location = new System.Drawing.Point(202, 2);
            this.nazwiskoTE.Name = "nazwiskoTE";
            this.nazwiskoTE.Size = new System.Drawing.Size(154, 20);
            this.nazwiskoTE.StyleController = this.layoutControl;
            this.nazwiskoTE.TabIndex = 2;
            this.nazwiskoTE.EditValueChanged += new System.EventHandler(this.nazwiskoTE_EditValueChanged);
            // 
            // nazwaTE
            // 
            this.nazwaTE.Location = new System.Drawing.Point(395, 2);
            this.nazwaTE.Name = "nazwaTE";
            this.nazwaTE.Size = new System.Drawing.Size(289, 20);
            this.nazwaTE.StyleController = this.layoutControl;
            this.nazwaTE.TabIndex = 3;
            this.nazwaTE.EditValueChanged += new System.EventHandler(this.nazwaTE_EditValueChanged);
            // 
            // imieTE
            // 
            this.imieTE.Location = new System.Drawing.Point(25, 2);
            this.imieTE.Name = "imieTE";
            this.imieTE.Size = new System.Drawing.Size(126, 20);
            this.imieTE.StyleController = this.layoutControl;
            this.imieTE.TabIndex = 1;
            this.imieTE.EditValueChanged += new System.EventHandler(this.imieTE_EditValueChanged);
            // 
            // ulicaTE
            // 
            this.ulicaTE.Location = new System.Drawing.Point(27, 26);
            this.ulicaTE.Name = "ulicaTE";
            this.ulicaTE.Size = new System.Drawing.Size(71, 20);
            this.ulicaTE.StyleController = this.layoutControl;
            this.ulicaTE.TabIndex = 4;
            this.ulicaTE.EditValueChanged += new System.EventHandler(this.ulicaTE_EditValueChanged);
            // 
            // nrDomuTE
            // 
            this.nrDomuTE.Location = new System.Drawing.Point(145, 26);
            this.nrDomuTE.Name = "nrDomuTE";
            this.nrDomuTE.Properties.Mask.EditMask = "\\d+([-.]\\w)?";
            this.nrDomuTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.nrDomuTE.Size = new System.Drawing.Size(53, 20);
            this.nrDomuTE.StyleController = this.layoutControl;
            this.nrDomuTE.TabIndex = 5;
            this.nrDomuTE.EditValueChanged += new System.EventHandler(this.nrDomuTE_EditValueChanged);
            // 
            // nrLokaluTE
            // 
            this.nrLokaluTE.Location = new System.Drawing.Point(246, 26);
            this.nrLokaluTE.Name = "nrLokaluTE";
            this.nrLokaluTE.Properties.Mask.EditMask = "\\d+([-.]\\w)?";
            this.nrLokaluTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.nrLokaluTE.Size = new System.Drawing.Size(54, 20);
            this.nrLokaluTE.StyleController = this.layoutControl;
            this.nrLokaluTE.TabIndex = 6;
            this.nrLokaluTE.EditValueChanged += new System.EventHandler(this.nrLokaluTE_EditValueChanged);
            // 
            // kodTE
            // 
            this.kodTE.EditValue = "00-000";
            this.kodTE.Location = new System.Drawing.Point(325, 26);
            this.kodTE.Name = "kodTE";
            this.kodTE.Properties.Mask.EditMask = "\\d\\d-\\d\\d\\d";
            this.kodTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.kodTE.Properties.Mask.ShowPlaceHolders = false;
            this.kodTE.Properties.MaxLength = 6;
            this.kodTE.Size = new System.Drawing.Size(42, 20);
            this.kodTE.StyleController = this.layoutControl;
            this.kodTE.TabIndex = 7;
            this.kodTE.EditValueChanged += new System.EventHandler(this.kodTE_EditValueChanged);
            this.kodTE.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.kodTE_EditValueChanging);
            // 
            // miejscowoscTE
            // 
            this.miejscowoscTE.Location = new System.Drawing.Point(433, 26);
            this.miejscowoscTE.Name = "miejscowoscTE";
            this.miejscowoscTE.Size = new System.Drawing.Size(251, 20);
            this.miejscowoscTE.StyleController = this.layoutControl;
            this.miejscowoscTE.TabIndex = 8;
            this.miejscowoscTE.EditValueChanged += new System.EventHandler(this.miejscowoscTE_EditValueChanged);
            // 
            // nipTE
            // 
            this.nipTE.EditValue = "";
            this.nipTE.Location = new System.Drawing.Point(22, 50);
            this.nipTE.Name = "nipTE";
            this.nipTE.Properties.Mask.EditMask = "\\d+";
            this.nipTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.nipTE.Properties.MaxLength = 10;
            this.nipTE.Size = new System.Drawing.Size(69, 20);
            this.nipTE.StyleController = this.layoutControl;
            this.nipTE.TabIndex = 9;
            // 
            // peselTE
            // 
            this.peselTE.EditValue = "";
            this.peselTE.Location = new System.Drawing.Point(123, 50);
            this.peselTE.Name = "peselTE";
            this.peselTE.Properties.Mask.EditMask = "\\d+";
            this.peselTE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.peselTE.Properties.MaxLength = 11;
            this.peselTE.Size = new System.Drawing.Size(75, 20);
            this.peselTE.StyleController = this.layoutControl;
            this.peselTE.TabIndex = 10;
            // 
            // emailTE
            // 
            this.emailTE.Location = new System.Drawing.Point(229, 50);
            this.emailTE.Name = "emailTE";
            this.emailTE.Size = new System.Drawing.Size(455, 20);
            this.emailTE.StyleController = this.layoutControl;
            this.emailTE.TabIndex = 11;
            // 
            // mainLCG
            // 
            this.mainLCG.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.mainLCG.GroupBordersVisible = false;
            this.mainLCG.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.imieLCI,
            this.nazwiskoLCI,
            this.ulicaLCI,
            this.nipLCI,
            this.nrDomuLCI,
            this.peselLCI,
            this.emailLCI,
            this.nazwaLCI,
            this.nrLokaluLCI,
            this.kodLCI,
            this.miejscowoscLCI});
            this.mainLCG.Name = "Root";
            this.mainLCG.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.mainLCG.Size = new System.Drawing.Size(686, 72);
            this.mainLCG.TextVisible = false;
            // 
            // imieLCI
            // 
            this.imieLCI.Control = this.imieTE;
            this.imieLCI.Location = new System.Drawing.Point(0, 0);
            this.imieLCI.Name = "imieLCI";
            this.imieLCI.Size = new System.Drawing.Size(153, 24);
            this.imieLCI.Text = "Imię";
            this.imieLCI.TextSize = new System.Drawing.Size(20, 13);
            // 
            // nazwiskoLCI
            // 
            this.nazwiskoLCI.Control = this.nazwiskoTE;
            this.nazwiskoLCI.Location = new System.Drawing.Point(153, 0);
            this.nazwiskoLCI.Name = "nazwiskoLCI";
            this.nazwiskoLCI.Size = new System.Drawing.Size(205, 24);
            this.nazwiskoLCI.Text = "Nazwisko";
            this.nazwiskoLCI.TextSize = new System.Drawing.Size(44, 13);
            // 
            // ulicaLCI
            // 
            this.ulicaLCI.Control = this.ulicaTE;
            this.ulicaLCI.Location = new System.Drawing.Point(0, 24);
            this.ulicaLCI.MinSize = new System.Drawing.Size(79, 24);
            this.ulicaLCI.Name = "ulicaLCI";
            this.ulicaLCI.Size = new System.Drawing.Size(100, 24);
            this.ulicaLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.ulicaLCI.Text = "Ulica";
            this.ulicaLCI.TextSize = new System.Drawing.Size(22, 13);
            // 
            // nipLCI
            // 
            this.nipLCI.Control = this.nipTE;
            this.nipLCI.Location = new System.Drawing.Point(0, 48);
            this.nipLCI.MaxSize = new System.Drawing.Size(93, 24);
            this.nipLCI.MinSize = new System.Drawing.Size(93, 24);
            this.nipLCI.Name = "nipLCI";
            this.nipLCI.Size = new System.Drawing.Size(93, 24);
            this.nipLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.nipLCI.Text = "NIP";
            this.nipLCI.TextSize = new System.Drawing.Size(17, 13);
            // 
            // nrDomuLCI
            // 
            this.nrDomuLCI.Control = this.nrDomuTE;
            this.nrDomuLCI.Location = new System.Drawing.Point(100, 24);
            this.nrDomuLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.nrDomuLCI.MinSize = new System.Drawing.Size(67, 24);
            this.nrDomuLCI.Name = "nrDomuLCI";
            this.nrDomuLCI.Size = new System.Drawing.Size(100, 24);
            this.nrDomuLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.nrDomuLCI.Text = "Nr domu";
            this.nrDomuLCI.TextSize = new System.Drawing.Size(40, 13);
            // 
            // peselLCI
            // 
            this.peselLCI.Control = this.peselTE;
            this.peselLCI.Location = new System.Drawing.Point(93, 48);
            this.peselLCI.MaxSize = new System.Drawing.Size(107, 24);
            this.peselLCI.MinSize = new System.Drawing.Size(107, 24);
            this.peselLCI.Name = "peselLCI";
            this.peselLCI.Size = new System.Drawing.Size(107, 24);
            this.peselLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.peselLCI.Text = "Pesel";
            this.peselLCI.TextSize = new System.Drawing.Size(25, 13);
            // 
            // emailLCI
            // 
            this.emailLCI.Control = this.emailTE;
            this.emailLCI.CustomizationFormText = "Email";
            this.emailLCI.Location = new System.Drawing.Point(200, 48);
            this.emailLCI.Name = "emailLCI";
            this.emailLCI.Size = new System.Drawing.Size(486, 24);
            this.emailLCI.Text = "Email";
            this.emailLCI.TextSize = new System.Drawing.Size(24, 13);
            // 
            // nazwaLCI
            // 
            this.nazwaLCI.Control = this.nazwaTE;
            this.nazwaLCI.Location = new System.Drawing.Point(358, 0);
            this.nazwaLCI.Name = "nazwaLCI";
            this.nazwaLCI.Size = new System.Drawing.Size(328, 24);
            this.nazwaLCI.Text = "Nazwa";
            this.nazwaLCI.TextSize = new System.Drawing.Size(32, 13);
            // 
            // nrLokaluLCI
            // 
            this.nrLokaluLCI.Control = this.nrLokaluTE;
            this.nrLokaluLCI.Location = new System.Drawing.Point(200, 24);
            this.nrLokaluLCI.MaxSize = new System.Drawing.Size(0, 24);
            this.nrLokaluLCI.MinSize = new System.Drawing.Size(68, 24);
            this.nrLokaluLCI.Name = "nrLokaluLCI";
            this.nrLokaluLCI.Size = new System.Drawing.Size(102, 24);
            this.nrLokaluLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.nrLokaluLCI.Text = "Nr lokalu";
            this.nrLokaluLCI.TextSize = new System.Drawing.Size(41, 13);
            // 
            // kodLCI
            // 
            this.kodLCI.Control = this.kodTE;
            this.kodLCI.Location = new System.Drawing.Point(302, 24);
            this.kodLCI.MaxSize = new System.Drawing.Size(67, 24);
            this.kodLCI.MinSize = new System.Drawing.Size(67, 24);
            this.kodLCI.Name = "kodLCI";
            this.kodLCI.Size = new System.Drawing.Size(67, 24);
            this.kodLCI.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.kodLCI.Text = "Kod";
            this.kodLCI.TextSize = new System.Drawing.Size(18, 13);
            // 
            // miejscowoscLCI
            // 
            this.miejscowoscLCI.Control = this.miejscowoscTE;
            this.miejscowoscLCI.Location = new System.Drawing.Point(369, 24);
            this.miejscowoscLCI.Name = "miejscowoscLCI";
            this.miejscowoscLCI.Size = new System.Drawing.Size(317, 24);
            this.miejscowoscLCI.Text = "Miejscowość";
            this.miejscowoscLCI.TextSize = new System.Drawing.Size(59, 13);
            // 
            // DaneKlientaXPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Name = "DaneKlientaXPanel";
            this.Size = new System.Drawing.Size(686, 72);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imieTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDomuTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLokaluTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainLCG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imieLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwiskoLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nipLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrDomuLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.peselLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrLokaluLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscLCI)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup mainLCG;
        private DevExpress.XtraEditors.TextEdit imieTE;
        private DevExpress.XtraEditors.TextEdit nazwiskoTE;
        private DevExpress.XtraEditors.TextEdit nazwaTE;
        private DevExpress.XtraEditors.TextEdit ulicaTE;
        private DevExpress.XtraEditors.TextEdit nrDomuTE;
        private DevExpress.XtraEditors.TextEdit nrLokaluTE;
        private DevExpress.XtraEditors.TextEdit kodTE;
        private DevExpress.XtraEditors.TextEdit miejscowoscTE;
        private DevExpress.XtraEditors.TextEdit nipTE;
        private DevExpress.XtraEditors.TextEdit peselTE;
        private DevExpress.XtraEditors.TextEdit emailTE;
        private DevExpress.XtraLayout.LayoutControlItem imieLCI;
        private DevExpress.XtraLayout.LayoutControlItem nazwiskoLCI;
        private DevExpress.XtraLayout.LayoutControlItem nazwaLCI;
        private DevExpress.XtraLayout.LayoutControlItem ulicaLCI;
        private DevExpress.XtraLayout.LayoutControlItem nrDomuLCI;
        private DevExpress.XtraLayout.LayoutControlItem nrLokaluLCI;
        private DevExpress.XtraLayout.LayoutControlItem kodLCI;
        private DevExpress.XtraLayout.LayoutControlItem miejscowoscLCI;
        private DevExpress.XtraLayout.LayoutControlItem peselLCI;
        private DevExpress.XtraLayout.LayoutControlItem nipLCI;
        private DevExpress.XtraLayout.LayoutControlItem emailLCI;
    }
}
