namespace FENLETEC.Controls.Repertorium {
  partial class OperationDetails {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.SidesContentPanel = new System.Windows.Forms.Panel();
      this.SidesAndLabelPanel = new System.Windows.Forms.Panel();
      this.klienciGroupBox = new System.Windows.Forms.GroupBox();
      this.operationDetailsToolStrip = new System.Windows.Forms.ToolStrip();
      this.dodajKlientaTSButton = new System.Windows.Forms.ToolStripButton();
      this.edytujKlientaTSButton = new System.Windows.Forms.ToolStripButton();
      this.zapiszdoDBKlientaTSButton = new System.Windows.Forms.ToolStripButton();
      this.usunKlientaTSButton = new System.Windows.Forms.ToolStripButton();
      this.strony = new System.Windows.Forms.ListView();
      this.SideLpColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.SideFirstNameColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.SideSurenameColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.nazwaColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.SideDescriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.ContentPanel = new System.Windows.Forms.Panel();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.krTrescCzynnosciTabPage = new System.Windows.Forms.TabPage();
      this.zalacznikiTabPage = new System.Windows.Forms.TabPage();
      this.zalacznikiToolStrip = new System.Windows.Forms.ToolStrip();
      this.ZalacznikNowyTSButton = new System.Windows.Forms.ToolStripButton();
      this.ZalacznikNowyEkwTSButton = new System.Windows.Forms.ToolStripButton();
      this.ZalacznikOtworzTSButton = new System.Windows.Forms.ToolStripButton();
      this.ZalacznikZapiszJakoTSButton = new System.Windows.Forms.ToolStripButton();
      this.ZalacznikUsunTSButton = new System.Windows.Forms.ToolStripButton();
      this.zalacznikiListView = new System.Windows.Forms.ListView();
      this.lpColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.plikColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.rozmiarColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.kometarzColumnHeader = new System.Windows.Forms.ColumnHeader();
      this.DataPanel = new System.Windows.Forms.Panel();
      this.BTtytulDoTresci = new System.Windows.Forms.Button();
      this.FontButton = new System.Windows.Forms.Button();
      this.zaznaczOS = new System.Windows.Forms.Button();
      this.tresc = new System.Windows.Forms.RichTextBox();
      this.SidesContentPanel.SuspendLayout();
      this.SidesAndLabelPanel.SuspendLayout();
      this.klienciGroupBox.SuspendLayout();
      this.operationDetailsToolStrip.SuspendLayout();
      this.ContentPanel.SuspendLayout();
      this.tabControl1.SuspendLayout();
      this.krTrescCzynnosciTabPage.SuspendLayout();
      this.zalacznikiTabPage.SuspendLayout();
      this.zalacznikiToolStrip.SuspendLayout();
      this.DataPanel.SuspendLayout();
      this.SuspendLayout();
      // 
      // SidesContentPanel
      // 
      this.SidesContentPanel.Controls.Add(this.SidesAndLabelPanel);
      this.SidesContentPanel.Controls.Add(this.ContentPanel);
      this.SidesContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.SidesContentPanel.Location = new System.Drawing.Point(0, 0);
      this.SidesContentPanel.Name = "SidesContentPanel";
      this.SidesContentPanel.Size = new System.Drawing.Size(650, 464);
      this.SidesContentPanel.TabIndex = 10;
      // 
      // SidesAndLabelPanel
      // 
      this.SidesAndLabelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.SidesAndLabelPanel.Controls.Add(this.klienciGroupBox);
      this.SidesAndLabelPanel.Location = new System.Drawing.Point(0, 0);
      this.SidesAndLabelPanel.Name = "SidesAndLabelPanel";
      this.SidesAndLabelPanel.Size = new System.Drawing.Size(650, 174);
      this.SidesAndLabelPanel.TabIndex = 0;
      // 
      // klienciGroupBox
      // 
      this.klienciGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.klienciGroupBox.Controls.Add(this.operationDetailsToolStrip);
      this.klienciGroupBox.Controls.Add(this.strony);
      this.klienciGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.klienciGroupBox.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.klienciGroupBox.Location = new System.Drawing.Point(4, 0);
      this.klienciGroupBox.Name = "klienciGroupBox";
      this.klienciGroupBox.Size = new System.Drawing.Size(642, 169);
      this.klienciGroupBox.TabIndex = 4;
      this.klienciGroupBox.TabStop = false;
      this.klienciGroupBox.Text = "Strony czynności notarialnej (klienci)";
      // 
      // operationDetailsToolStrip
      // 
      this.operationDetailsToolStrip.BackgroundImage = global::FENLETEC.Controls.Properties.Resources.tlo_menu;
      this.operationDetailsToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dodajKlientaTSButton,
            this.edytujKlientaTSButton,
            this.zapiszdoDBKlientaTSButton,
            this.usunKlientaTSButton});
      this.operationDetailsToolStrip.Location = new System.Drawing.Point(3, 16);
      this.operationDetailsToolStrip.Name = "operationDetailsToolStrip";
      this.operationDetailsToolStrip.Size = new System.Drawing.Size(636, 25);
      this.operationDetailsToolStrip.TabIndex = 4;
      this.operationDetailsToolStrip.Text = "toolStrip1";
      // 
      // dodajKlientaTSButton
      // 
      this.dodajKlientaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.dodajKlientaTSButton.Image = global::FENLETEC.Controls.Properties.Resources.user_add;
      this.dodajKlientaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.dodajKlientaTSButton.Name = "dodajKlientaTSButton";
      this.dodajKlientaTSButton.Size = new System.Drawing.Size(23, 22);
      this.dodajKlientaTSButton.Text = "Dodaj";
      this.dodajKlientaTSButton.Click += new System.EventHandler(this.nowyButton_Click);
      // 
      // edytujKlientaTSButton
      // 
      this.edytujKlientaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.edytujKlientaTSButton.Image = global::FENLETEC.Controls.Properties.Resources.user;
      this.edytujKlientaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.edytujKlientaTSButton.Name = "edytujKlientaTSButton";
      this.edytujKlientaTSButton.Size = new System.Drawing.Size(23, 22);
      this.edytujKlientaTSButton.Text = "Edytuj";
      this.edytujKlientaTSButton.Click += new System.EventHandler(this.EditSideButton_Click);
      // 
      // zapiszdoDBKlientaTSButton
      // 
      this.zapiszdoDBKlientaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.zapiszdoDBKlientaTSButton.Image = global::FENLETEC.Controls.Properties.Resources.user_add_db1;
      this.zapiszdoDBKlientaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.zapiszdoDBKlientaTSButton.Name = "zapiszdoDBKlientaTSButton";
      this.zapiszdoDBKlientaTSButton.Size = new System.Drawing.Size(23, 22);
      this.zapiszdoDBKlientaTSButton.Text = "Zapisz do bazy";
      this.zapiszdoDBKlientaTSButton.Click += new System.EventHandler(this.SaveSideToDataBaseButton_Click);
      // 
      // usunKlientaTSButton
      // 
      this.usunKlientaTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.usunKlientaTSButton.Image = global::FENLETEC.Controls.Properties.Resources.user_delete;
      this.usunKlientaTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.usunKlientaTSButton.Name = "usunKlientaTSButton";
      this.usunKlientaTSButton.Size = new System.Drawing.Size(23, 22);
      this.usunKlientaTSButton.Text = "Usuń";
      this.usunKlientaTSButton.Click += new System.EventHandler(this.RemoveSideButton_Click);
      // 
      // strony
      // 
      this.strony.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.strony.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SideLpColumnHeader,
            this.SideFirstNameColumnHeader,
            this.SideSurenameColumnHeader,
            this.nazwaColumnHeader,
            this.SideDescriptionColumnHeader});
      this.strony.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.strony.ForeColor = System.Drawing.Color.Black;
      this.strony.FullRowSelect = true;
      this.strony.GridLines = true;
      this.strony.HideSelection = false;
      this.strony.Location = new System.Drawing.Point(4, 44);
      this.strony.Name = "strony";
      this.strony.Size = new System.Drawing.Size(634, 117);
      this.strony.TabIndex = 0;
      this.strony.UseCompatibleStateImageBehavior = false;
      this.strony.View = System.Windows.Forms.View.Details;
      this.strony.SelectedIndexChanged += new System.EventHandler(this.strony_SelectedIndexChanged);
      this.strony.DoubleClick += new System.EventHandler(this.strony_DoubleClick);
      // 
      // SideLpColumnHeader
      // 
      this.SideLpColumnHeader.Text = "Lp.";
      this.SideLpColumnHeader.Width = 30;
      // 
      // SideFirstNameColumnHeader
      // 
      this.SideFirstNameColumnHeader.Text = "Imię";
      this.SideFirstNameColumnHeader.Width = 62;
      // 
      // SideSurenameColumnHeader
      // 
      this.SideSurenameColumnHeader.Text = "Nazwisko";
      this.SideSurenameColumnHeader.Width = 100;
      // 
      // nazwaColumnHeader
      // 
      this.nazwaColumnHeader.Text = "Nazwa";
      this.nazwaColumnHeader.Width = 96;
      // 
      // SideDescriptionColumnHeader
      // 
      this.SideDescriptionColumnHeader.Text = "Opis";
      this.SideDescriptionColumnHeader.Width = 566;
      // 
      // ContentPanel
      // 
      this.ContentPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.ContentPanel.Controls.Add(this.tabControl1);
      this.ContentPanel.Location = new System.Drawing.Point(0, 175);
      this.ContentPanel.Name = "ContentPanel";
      this.ContentPanel.Size = new System.Drawing.Size(650, 289);
      this.ContentPanel.TabIndex = 0;
      // 
      // tabControl1
      // 
      this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl1.Controls.Add(this.krTrescCzynnosciTabPage);
      this.tabControl1.Controls.Add(this.zalacznikiTabPage);
      this.tabControl1.Location = new System.Drawing.Point(4, 3);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(642, 282);
      this.tabControl1.TabIndex = 7;
      // 
      // krTrescCzynnosciTabPage
      // 
      this.krTrescCzynnosciTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
      this.krTrescCzynnosciTabPage.Controls.Add(this.tresc);
      this.krTrescCzynnosciTabPage.Controls.Add(this.zaznaczOS);
      this.krTrescCzynnosciTabPage.Controls.Add(this.FontButton);
      this.krTrescCzynnosciTabPage.Controls.Add(this.BTtytulDoTresci);
      this.krTrescCzynnosciTabPage.Location = new System.Drawing.Point(4, 22);
      this.krTrescCzynnosciTabPage.Name = "krTrescCzynnosciTabPage";
      this.krTrescCzynnosciTabPage.Padding = new System.Windows.Forms.Padding(3);
      this.krTrescCzynnosciTabPage.Size = new System.Drawing.Size(634, 256);
      this.krTrescCzynnosciTabPage.TabIndex = 0;
      this.krTrescCzynnosciTabPage.Text = "Krótka treść czynności";
      // 
      // zalacznikiTabPage
      // 
      this.zalacznikiTabPage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
      this.zalacznikiTabPage.Controls.Add(this.zalacznikiToolStrip);
      this.zalacznikiTabPage.Controls.Add(this.zalacznikiListView);
      this.zalacznikiTabPage.Location = new System.Drawing.Point(4, 22);
      this.zalacznikiTabPage.Name = "zalacznikiTabPage";
      this.zalacznikiTabPage.Size = new System.Drawing.Size(634, 256);
      this.zalacznikiTabPage.TabIndex = 2;
      this.zalacznikiTabPage.Text = "Załączniki";
      // 
      // zalacznikiToolStrip
      // 
      this.zalacznikiToolStrip.BackgroundImage = global::FENLETEC.Controls.Properties.Resources.tlo_menu;
      this.zalacznikiToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ZalacznikNowyTSButton,
            this.ZalacznikNowyEkwTSButton,
            this.ZalacznikOtworzTSButton,
            this.ZalacznikZapiszJakoTSButton,
            this.ZalacznikUsunTSButton});
      this.zalacznikiToolStrip.Location = new System.Drawing.Point(0, 0);
      this.zalacznikiToolStrip.Name = "zalacznikiToolStrip";
      this.zalacznikiToolStrip.Size = new System.Drawing.Size(634, 25);
      this.zalacznikiToolStrip.TabIndex = 10;
      this.zalacznikiToolStrip.Text = "Załączniki";
      // 
      // ZalacznikNowyTSButton
      // 
      this.ZalacznikNowyTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.ZalacznikNowyTSButton.Image = global::FENLETEC.Controls.Properties.Resources.ikona_nowy;
      this.ZalacznikNowyTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ZalacznikNowyTSButton.Name = "ZalacznikNowyTSButton";
      this.ZalacznikNowyTSButton.Size = new System.Drawing.Size(23, 22);
      this.ZalacznikNowyTSButton.Text = "Nowy";
      this.ZalacznikNowyTSButton.Click += new System.EventHandler(this.ZalacznikNowyTSButton_Click);
      // 
      // ZalacznikNowyEkwTSButton
      // 
      this.ZalacznikNowyEkwTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.ZalacznikNowyEkwTSButton.Image = global::FENLETEC.Controls.Properties.Resources.ikona_nowy_ekw;
      this.ZalacznikNowyEkwTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ZalacznikNowyEkwTSButton.Name = "ZalacznikNowyEkwTSButton";
      this.ZalacznikNowyEkwTSButton.Size = new System.Drawing.Size(23, 22);
      this.ZalacznikNowyEkwTSButton.Text = "Nowy eKW";
      this.ZalacznikNowyEkwTSButton.Click += new System.EventHandler(this.ZalacznikNowyEkwTSButton_Click);
      // 
      // ZalacznikOtworzTSButton
      // 
      this.ZalacznikOtworzTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.ZalacznikOtworzTSButton.Image = global::FENLETEC.Controls.Properties.Resources.ikona_otworz;
      this.ZalacznikOtworzTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ZalacznikOtworzTSButton.Name = "ZalacznikOtworzTSButton";
      this.ZalacznikOtworzTSButton.Size = new System.Drawing.Size(23, 22);
      this.ZalacznikOtworzTSButton.Text = "Otwórz";
      this.ZalacznikOtworzTSButton.Click += new System.EventHandler(this.ZalacznikOtworzTSButton_Click);
      // 
      // ZalacznikZapiszJakoTSButton
      // 
      this.ZalacznikZapiszJakoTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.ZalacznikZapiszJakoTSButton.Image = global::FENLETEC.Controls.Properties.Resources.ikona_zapisz_jako;
      this.ZalacznikZapiszJakoTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ZalacznikZapiszJakoTSButton.Name = "ZalacznikZapiszJakoTSButton";
      this.ZalacznikZapiszJakoTSButton.Size = new System.Drawing.Size(23, 22);
      this.ZalacznikZapiszJakoTSButton.Text = "Zapisz jako";
      this.ZalacznikZapiszJakoTSButton.Click += new System.EventHandler(this.ZalacznikZapiszJakoTSButton_Click);
      // 
      // ZalacznikUsunTSButton
      // 
      this.ZalacznikUsunTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.ZalacznikUsunTSButton.Image = global::FENLETEC.Controls.Properties.Resources.ikona_usun;
      this.ZalacznikUsunTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ZalacznikUsunTSButton.Name = "ZalacznikUsunTSButton";
      this.ZalacznikUsunTSButton.Size = new System.Drawing.Size(23, 22);
      this.ZalacznikUsunTSButton.Text = "Usuń";
      this.ZalacznikUsunTSButton.Click += new System.EventHandler(this.ZalacznikUsunTSButton_Click);
      // 
      // zalacznikiListView
      // 
      this.zalacznikiListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.zalacznikiListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lpColumnHeader,
            this.plikColumnHeader,
            this.rozmiarColumnHeader,
            this.kometarzColumnHeader});
      this.zalacznikiListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.zalacznikiListView.FullRowSelect = true;
      this.zalacznikiListView.GridLines = true;
      this.zalacznikiListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.zalacznikiListView.HideSelection = false;
      this.zalacznikiListView.Location = new System.Drawing.Point(3, 28);
      this.zalacznikiListView.MultiSelect = false;
      this.zalacznikiListView.Name = "zalacznikiListView";
      this.zalacznikiListView.Size = new System.Drawing.Size(628, 225);
      this.zalacznikiListView.TabIndex = 9;
      this.zalacznikiListView.UseCompatibleStateImageBehavior = false;
      this.zalacznikiListView.View = System.Windows.Forms.View.Details;
      this.zalacznikiListView.SelectedIndexChanged += new System.EventHandler(this.zalacznikiListView_SelectedIndexChanged);
      this.zalacznikiListView.DoubleClick += new System.EventHandler(this.ZalacznikOtworzTSButton_Click);
      // 
      // lpColumnHeader
      // 
      this.lpColumnHeader.Text = "Lp.";
      this.lpColumnHeader.Width = 28;
      // 
      // plikColumnHeader
      // 
      this.plikColumnHeader.Text = "Plik";
      this.plikColumnHeader.Width = 246;
      // 
      // rozmiarColumnHeader
      // 
      this.rozmiarColumnHeader.Text = "Rozmiar";
      this.rozmiarColumnHeader.Width = 63;
      // 
      // kometarzColumnHeader
      // 
      this.kometarzColumnHeader.Text = "Komentarz";
      this.kometarzColumnHeader.Width = 400;
      // 
      // DataPanel
      // 
      this.DataPanel.Controls.Add(this.SidesContentPanel);
      this.DataPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.DataPanel.Location = new System.Drawing.Point(0, 0);
      this.DataPanel.Name = "DataPanel";
      this.DataPanel.Size = new System.Drawing.Size(650, 464);
      this.DataPanel.TabIndex = 12;
      // 
      // BTtytulDoTresci
      // 
      this.BTtytulDoTresci.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.BTtytulDoTresci.Location = new System.Drawing.Point(256, 2);
      this.BTtytulDoTresci.Name = "BTtytulDoTresci";
      this.BTtytulDoTresci.Size = new System.Drawing.Size(125, 24);
      this.BTtytulDoTresci.TabIndex = 5;
      this.BTtytulDoTresci.Text = "Wstaw tytuł czynności";
      this.BTtytulDoTresci.UseVisualStyleBackColor = true;
      this.BTtytulDoTresci.Click += new System.EventHandler(this.BTtytulDoTresci_Click);
      // 
      // FontButton
      // 
      this.FontButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.FontButton.Location = new System.Drawing.Point(553, 3);
      this.FontButton.Name = "FontButton";
      this.FontButton.Size = new System.Drawing.Size(75, 24);
      this.FontButton.TabIndex = 4;
      this.FontButton.Text = "Czcionka";
      this.FontButton.UseVisualStyleBackColor = true;
      this.FontButton.Click += new System.EventHandler(this.FontButton_Click);
      // 
      // zaznaczOS
      // 
      this.zaznaczOS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.zaznaczOS.Location = new System.Drawing.Point(407, 3);
      this.zaznaczOS.Name = "zaznaczOS";
      this.zaznaczOS.Size = new System.Drawing.Size(122, 23);
      this.zaznaczOS.TabIndex = 6;
      this.zaznaczOS.Text = "Znacznik do OS";
      this.zaznaczOS.UseVisualStyleBackColor = true;
      this.zaznaczOS.Click += new System.EventHandler(this.zaznaczOS_Click);
      // 
      // tresc
      // 
      this.tresc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tresc.AutoWordSelection = true;
      this.tresc.HideSelection = false;
      this.tresc.Location = new System.Drawing.Point(5, 29);
      this.tresc.Name = "tresc";
      this.tresc.Size = new System.Drawing.Size(626, 222);
      this.tresc.TabIndex = 1;
      this.tresc.Text = "";
      this.tresc.TextChanged += new System.EventHandler(this.tresc_TextChanged);
      // 
      // OperationDetails
      // 
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(242)))), ((int)(((byte)(203)))));
      this.Controls.Add(this.DataPanel);
      this.Name = "OperationDetails";
      this.Size = new System.Drawing.Size(650, 464);
      this.SidesContentPanel.ResumeLayout(false);
      this.SidesAndLabelPanel.ResumeLayout(false);
      this.klienciGroupBox.ResumeLayout(false);
      this.klienciGroupBox.PerformLayout();
      this.operationDetailsToolStrip.ResumeLayout(false);
      this.operationDetailsToolStrip.PerformLayout();
      this.ContentPanel.ResumeLayout(false);
      this.tabControl1.ResumeLayout(false);
      this.krTrescCzynnosciTabPage.ResumeLayout(false);
      this.zalacznikiTabPage.ResumeLayout(false);
      this.zalacznikiTabPage.PerformLayout();
      this.zalacznikiToolStrip.ResumeLayout(false);
      this.zalacznikiToolStrip.PerformLayout();
      this.DataPanel.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.Panel DataPanel;
    private System.Windows.Forms.Panel SidesContentPanel;
    private System.Windows.Forms.Panel ContentPanel;
    private System.Windows.Forms.Panel SidesAndLabelPanel;
    private System.Windows.Forms.ListView strony;
    private System.Windows.Forms.ColumnHeader SideLpColumnHeader;
    private System.Windows.Forms.ColumnHeader SideFirstNameColumnHeader;
    private System.Windows.Forms.ColumnHeader SideSurenameColumnHeader;
    private System.Windows.Forms.ColumnHeader SideDescriptionColumnHeader;
    private System.Windows.Forms.GroupBox klienciGroupBox;
    private System.Windows.Forms.ColumnHeader nazwaColumnHeader;
    private System.Windows.Forms.TabControl tabControl1;
    private System.Windows.Forms.TabPage krTrescCzynnosciTabPage;
    private System.Windows.Forms.ToolStrip operationDetailsToolStrip;
    private System.Windows.Forms.ToolStripButton dodajKlientaTSButton;
    private System.Windows.Forms.ToolStripButton edytujKlientaTSButton;
    private System.Windows.Forms.ToolStripButton zapiszdoDBKlientaTSButton;
    private System.Windows.Forms.ToolStripButton usunKlientaTSButton;
    private System.Windows.Forms.TabPage zalacznikiTabPage;
    private System.Windows.Forms.ToolStrip zalacznikiToolStrip;
    private System.Windows.Forms.ToolStripButton ZalacznikNowyTSButton;
    private System.Windows.Forms.ToolStripButton ZalacznikNowyEkwTSButton;
    private System.Windows.Forms.ToolStripButton ZalacznikOtworzTSButton;
    private System.Windows.Forms.ToolStripButton ZalacznikZapiszJakoTSButton;
    private System.Windows.Forms.ListView zalacznikiListView;
    private System.Windows.Forms.ColumnHeader lpColumnHeader;
    private System.Windows.Forms.ColumnHeader plikColumnHeader;
    private System.Windows.Forms.ColumnHeader rozmiarColumnHeader;
    private System.Windows.Forms.ColumnHeader kometarzColumnHeader;
    private System.Windows.Forms.ToolStripButton ZalacznikUsunTSButton;
    private System.Windows.Forms.RichTextBox tresc;
    private System.Windows.Forms.Button zaznaczOS;
    private System.Windows.Forms.Button FontButton;
    private System.Windows.Forms.Button BTtytulDoTresci;
  }
}
