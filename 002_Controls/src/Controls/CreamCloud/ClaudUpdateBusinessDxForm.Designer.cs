using FENLETEC.Controls.Dex.Base;
using DevExpress.XtraEditors;

namespace FENLETEC.Controls.CreamCloud
{
    partial class ClaudUpdateBusinessDxForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.titleLayout = new DevExpress.XtraLayout.LayoutControl();
            this.idTE = new DevExpress.XtraEditors.TextEdit();
            this.cityTE = new DevExpress.XtraEditors.TextEdit();
            this.streetTE = new DevExpress.XtraEditors.TextEdit();
            this.houseNumberTE = new DevExpress.XtraEditors.TextEdit();
            this.apartmentNumberTE = new DevExpress.XtraEditors.TextEdit();
            this.postalCodeTE = new DevExpress.XtraEditors.TextEdit();
            this.countryTB = new DevExpress.XtraEditors.TextEdit();
            this.emailTB = new DevExpress.XtraEditors.TextEdit();
            this.businessNameTB = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.IdLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.cityLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.streetLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.houseNumberLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.apartmentNumberLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.postalCodeLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.countryLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.emailLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.businessNameLCI = new DevExpress.XtraLayout.LayoutControlItem();
            this.mainBar = new DevExpress.XtraBars.Bar();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.titleLayout)).BeginInit();
            this.titleLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.idTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.streetTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.houseNumberTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.apartmentNumberTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeTE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessNameTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.streetLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.houseNumberLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.apartmentNumberLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailLCI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessNameLCI)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLayout
            // 
            this.titleLayout.Controls.Add(this.idTE);
            this.titleLayout.Controls.Add(this.cityTE);
            this.titleLayout.Controls.Add(this.streetTE);
            this.titleLayout.Controls.Add(this.houseNumberTE);
            this.titleLayout.Controls.Add(this.apartmentNumberTE);
            this.titleLayout.Controls.Add(this.postalCodeTE);
            this.titleLayout.Controls.Add(this.countryTB);
            this.titleLayout.Controls.Add(this.emailTB);
            this.titleLayout.Controls.Add(this.businessNameTB);
            this.titleLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLayout.Location = new System.Drawing.Point(0, 0);
            this.titleLayout.Margin = new System.Windows.Forms.Padding(0);
            this.titleLayout.Name = "titleLayout";
            this.titleLayout.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(-839, 289, 650, 400);
            this.titleLayout.OptionsView.AutoSizeInLayoutControl = DevExpress.XtraLayout.AutoSizeModes.UseMinAndMaxSize;
            this.titleLayout.Root = this.layoutControlGroup1;
            this.titleLayout.Size = new System.Drawing.Size(425, 222);
            this.titleLayout.TabIndex = 2;
            this.titleLayout.Text = "layoutControl1";
            // 
            // idTE
            // 
            this.idTE.Location = new System.Drawing.Point(92, 4);
            this.idTE.Name = "idTE";
            this.idTE.Size = new System.Drawing.Size(329, 20);
            this.idTE.StyleController = this.titleLayout;
            this.idTE.TabIndex = 4;
            // 
            // cityTE
            // 
            this.cityTE.Location = new System.Drawing.Point(92, 28);
            this.cityTE.Name = "cityTE";
            this.cityTE.Size = new System.Drawing.Size(329, 20);
            this.cityTE.StyleController = this.titleLayout;
            this.cityTE.TabIndex = 5;
            // 
            // streetTE
            // 
            this.streetTE.Location = new System.Drawing.Point(92, 52);
            this.streetTE.Name = "streetTE";
            this.streetTE.Size = new System.Drawing.Size(329, 20);
            this.streetTE.StyleController = this.titleLayout;
            this.streetTE.TabIndex = 6;
            // 
            // houseNumberTE
            // 
            this.houseNumberTE.Location = new System.Drawing.Point(92, 76);
            this.houseNumberTE.Name = "houseNumberTE";
            this.houseNumberTE.Size = new System.Drawing.Size(329, 20);
            this.houseNumberTE.StyleController = this.titleLayout;
            this.houseNumberTE.TabIndex = 7;
            // 
            // apartmentNumberTE
            // 
            this.apartmentNumberTE.Location = new System.Drawing.Point(92, 100);
            this.apartmentNumberTE.Name = "apartmentNumberTE";
            this.apartmentNumberTE.Size = new System.Drawing.Size(329, 20);
            this.apartmentNumberTE.StyleController = this.titleLayout;
            this.apartmentNumberTE.TabIndex = 8;
            // 
            // postalCodeTE
            // 
            this.postalCodeTE.Location = new System.Drawing.Point(92, 124);
            this.postalCodeTE.Name = "postalCodeTE";
            this.postalCodeTE.Size = new System.Drawing.Size(329, 20);
            this.postalCodeTE.StyleController = this.titleLayout;
            this.postalCodeTE.TabIndex = 9;
            // 
            // countryTB
            // 
            this.countryTB.Location = new System.Drawing.Point(92, 148);
            this.countryTB.Name = "countryTB";
            this.countryTB.Size = new System.Drawing.Size(329, 20);
            this.countryTB.StyleController = this.titleLayout;
            this.countryTB.TabIndex = 10;
            // 
            // emailTB
            // 
            this.emailTB.Location = new System.Drawing.Point(92, 172);
            this.emailTB.Name = "emailTB";
            this.emailTB.Size = new System.Drawing.Size(329, 20);
            this.emailTB.StyleController = this.titleLayout;
            this.emailTB.TabIndex = 11;
            // 
            // businessNameTB
            // 
            this.businessNameTB.Location = new System.Drawing.Point(92, 196);
            this.businessNameTB.Name = "businessNameTB";
            this.businessNameTB.Size = new System.Drawing.Size(329, 20);
            this.businessNameTB.StyleController = this.titleLayout;
            this.businessNameTB.TabIndex = 12;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.IdLCI,
            this.cityLCI,
            this.streetLCI,
            this.houseNumberLCI,
            this.apartmentNumberLCI,
            this.postalCodeLCI,
            this.countryLCI,
            this.emailLCI,
            this.businessNameLCI});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(425, 222);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // IdLCI
            // 
            this.IdLCI.Control = this.idTE;
            this.IdLCI.Location = new System.Drawing.Point(0, 0);
            this.IdLCI.Name = "IdLCI";
            this.IdLCI.Size = new System.Drawing.Size(421, 24);
            this.IdLCI.Text = "ID";
            this.IdLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // cityLCI
            // 
            this.cityLCI.Control = this.cityTE;
            this.cityLCI.Location = new System.Drawing.Point(0, 24);
            this.cityLCI.Name = "cityLCI";
            this.cityLCI.Size = new System.Drawing.Size(421, 24);
            this.cityLCI.Text = "Miasto";
            this.cityLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // streetLCI
            // 
            this.streetLCI.Control = this.streetTE;
            this.streetLCI.Location = new System.Drawing.Point(0, 48);
            this.streetLCI.Name = "streetLCI";
            this.streetLCI.Size = new System.Drawing.Size(421, 24);
            this.streetLCI.Text = "Ulica";
            this.streetLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // houseNumberLCI
            // 
            this.houseNumberLCI.Control = this.houseNumberTE;
            this.houseNumberLCI.Location = new System.Drawing.Point(0, 72);
            this.houseNumberLCI.Name = "houseNumberLCI";
            this.houseNumberLCI.Size = new System.Drawing.Size(421, 24);
            this.houseNumberLCI.Text = "Numer domu";
            this.houseNumberLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // apartmentNumberLCI
            // 
            this.apartmentNumberLCI.Control = this.apartmentNumberTE;
            this.apartmentNumberLCI.Location = new System.Drawing.Point(0, 96);
            this.apartmentNumberLCI.Name = "apartmentNumberLCI";
            this.apartmentNumberLCI.Size = new System.Drawing.Size(421, 24);
            this.apartmentNumberLCI.Text = "Numer mieszkania";
            this.apartmentNumberLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // postalCodeLCI
            // 
            this.postalCodeLCI.Control = this.postalCodeTE;
            this.postalCodeLCI.Location = new System.Drawing.Point(0, 120);
            this.postalCodeLCI.Name = "postalCodeLCI";
            this.postalCodeLCI.Size = new System.Drawing.Size(421, 24);
            this.postalCodeLCI.Text = "Kod Pocztowy";
            this.postalCodeLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // countryLCI
            // 
            this.countryLCI.Control = this.countryTB;
            this.countryLCI.Location = new System.Drawing.Point(0, 144);
            this.countryLCI.Name = "countryLCI";
            this.countryLCI.Size = new System.Drawing.Size(421, 24);
            this.countryLCI.Text = "Państwo";
            this.countryLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // emailLCI
            // 
            this.emailLCI.Control = this.emailTB;
            this.emailLCI.Location = new System.Drawing.Point(0, 168);
            this.emailLCI.Name = "emailLCI";
            this.emailLCI.Size = new System.Drawing.Size(421, 24);
            this.emailLCI.Text = "Adres eMail";
            this.emailLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // businessNameLCI
            // 
            this.businessNameLCI.Control = this.businessNameTB;
            this.businessNameLCI.Location = new System.Drawing.Point(0, 192);
            this.businessNameLCI.Name = "businessNameLCI";
            this.businessNameLCI.Size = new System.Drawing.Size(421, 26);
            this.businessNameLCI.Text = "Mazwa firmy";
            this.businessNameLCI.TextSize = new System.Drawing.Size(85, 13);
            // 
            // mainBar
            // 
            this.mainBar.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.mainBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseBorderColor = true;
            this.mainBar.BarAppearance.Normal.Options.UseForeColor = true;
            this.mainBar.BarName = "Płatności";
            this.mainBar.DockCol = 0;
            this.mainBar.DockRow = 0;
            this.mainBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.mainBar.OptionsBar.AllowQuickCustomization = false;
            this.mainBar.OptionsBar.DisableClose = true;
            this.mainBar.OptionsBar.DisableCustomization = true;
            this.mainBar.OptionsBar.DrawBorder = false;
            this.mainBar.OptionsBar.UseWholeRow = true;
            this.mainBar.Text = "Płatności";
            // 
            // bar1
            // 
            this.bar1.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar1.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar1.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar1.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar1.BarAppearance.Normal.Options.UseBorderColor = true;
            this.bar1.BarAppearance.Normal.Options.UseForeColor = true;
            this.bar1.BarName = "Płatności";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.DisableClose = true;
            this.bar1.OptionsBar.DisableCustomization = true;
            this.bar1.OptionsBar.DrawBorder = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "Płatności";
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar2.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar2.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar2.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar2.BarAppearance.Normal.Options.UseBorderColor = true;
            this.bar2.BarAppearance.Normal.Options.UseForeColor = true;
            this.bar2.BarName = "Płatności";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.DisableCustomization = true;
            this.bar2.OptionsBar.DrawBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Płatności";
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(425, 0);
            this.barDockControlRight.Manager = null;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 222);
            // 
            // bar4
            // 
            this.bar4.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar4.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar4.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar4.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar4.BarAppearance.Normal.Options.UseBorderColor = true;
            this.bar4.BarAppearance.Normal.Options.UseForeColor = true;
            this.bar4.BarName = "Płatności";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            this.bar4.OptionsBar.DisableClose = true;
            this.bar4.OptionsBar.DisableCustomization = true;
            this.bar4.OptionsBar.DrawBorder = false;
            this.bar4.OptionsBar.UseWholeRow = true;
            this.bar4.Text = "Płatności";
            // 
            // bar3
            // 
            this.bar3.BarAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar3.BarAppearance.Normal.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar3.BarAppearance.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.bar3.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar3.BarAppearance.Normal.Options.UseBorderColor = true;
            this.bar3.BarAppearance.Normal.Options.UseForeColor = true;
            this.bar3.BarName = "Płatności";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Płatności";
            // 
            // ClaudUpdateBusinessDxForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 248);
            this.Controls.Add(this.titleLayout);
            this.Controls.Add(this.barDockControlRight);
            this.Name = "ClaudUpdateBusinessDxForm";
            this.Text = "Dane w systemie Notaris Cloud";
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.titleLayout, 0);
            ((System.ComponentModel.ISupportInitialize)(this.titleLayout)).EndInit();
            this.titleLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.idTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.streetTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.houseNumberTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.apartmentNumberTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeTE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessNameTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IdLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cityLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.streetLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.houseNumberLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.apartmentNumberLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.postalCodeLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countryLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailLCI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.businessNameLCI)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl titleLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraEditors.TextEdit idTE;
        private DevExpress.XtraEditors.TextEdit cityTE;
        private DevExpress.XtraEditors.TextEdit streetTE;
        private DevExpress.XtraEditors.TextEdit houseNumberTE;
        private DevExpress.XtraEditors.TextEdit apartmentNumberTE;
        private DevExpress.XtraEditors.TextEdit postalCodeTE;
        private DevExpress.XtraEditors.TextEdit countryTB;
        private DevExpress.XtraEditors.TextEdit emailTB;
        private DevExpress.XtraEditors.TextEdit businessNameTB;
        private DevExpress.XtraLayout.LayoutControlItem IdLCI;
        private DevExpress.XtraLayout.LayoutControlItem cityLCI;
        private DevExpress.XtraLayout.LayoutControlItem streetLCI;
        private DevExpress.XtraLayout.LayoutControlItem houseNumberLCI;
        private DevExpress.XtraLayout.LayoutControlItem apartmentNumberLCI;
        private DevExpress.XtraLayout.LayoutControlItem postalCodeLCI;
        private DevExpress.XtraLayout.LayoutControlItem countryLCI;
        private DevExpress.XtraLayout.LayoutControlItem emailLCI;
        private DevExpress.XtraLayout.LayoutControlItem businessNameLCI;
    }
}
