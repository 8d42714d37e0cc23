using System;

namespace FENLETEC.Controls.Shared
{
	/// <summary>
	/// Summary description for UstawieniaLoader.
	/// </summary>
	public class UstawieniaLoader : System.Windows.Forms.UserControl
	{
		System.Data.DataTable dt;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton noweUstTSButton;
		private System.Windows.Forms.ToolStripButton otworzUstTSButton;
		private System.Windows.Forms.ToolStripButton usunUstTSButton;
		private System.Windows.Forms.ToolStripButton odswiezUstTSButton;
		private System.Windows.Forms.GroupBox ustawieniaBierzaceGBox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox nazwaUstTB;
		private System.Windows.Forms.TextBox tworcaUstTB;
		private System.Windows.Forms.GroupBox ustawieniaZBazyGBox;
		private System.Windows.Forms.ListView ustawieniaLView;
		private System.Windows.Forms.ColumnHeader lpCH;
		private System.Windows.Forms.ColumnHeader nazwaCH;
		private System.Windows.Forms.ColumnHeader twotcaCH;
		private System.Windows.Forms.ColumnHeader czasCH;

		public UstawieniaLoader()
		{
			InitializeComponent();
			otworzUstTSButton.Enabled=false;
			usunUstTSButton.Enabled=false;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UstawieniaLoader));
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            "",
            "",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            "",
            "",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            "",
            "",
            ""}, -1);
			System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "",
            "",
            "",
            "",
            ""}, -1);
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.noweUstTSButton = new System.Windows.Forms.ToolStripButton();
			this.otworzUstTSButton = new System.Windows.Forms.ToolStripButton();
			this.usunUstTSButton = new System.Windows.Forms.ToolStripButton();
			this.odswiezUstTSButton = new System.Windows.Forms.ToolStripButton();
			this.ustawieniaBierzaceGBox = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.nazwaUstTB = new System.Windows.Forms.TextBox();
			this.tworcaUstTB = new System.Windows.Forms.TextBox();
			this.ustawieniaZBazyGBox = new System.Windows.Forms.GroupBox();
			this.ustawieniaLView = new System.Windows.Forms.ListView();
			this.lpCH = new System.Windows.Forms.ColumnHeader();
			this.nazwaCH = new System.Windows.Forms.ColumnHeader();
			this.twotcaCH = new System.Windows.Forms.ColumnHeader();
			this.czasCH = new System.Windows.Forms.ColumnHeader();
			this.toolStrip1.SuspendLayout();
			this.ustawieniaBierzaceGBox.SuspendLayout();
			this.ustawieniaZBazyGBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noweUstTSButton,
            this.otworzUstTSButton,
            this.usunUstTSButton,
            this.odswiezUstTSButton});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(592, 25);
			this.toolStrip1.TabIndex = 12;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// noweUstTSButton
			// 
			this.noweUstTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.noweUstTSButton.Image = ((System.Drawing.Image)(resources.GetObject("noweUstTSButton.Image")));
			this.noweUstTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.noweUstTSButton.Name = "noweUstTSButton";
			this.noweUstTSButton.Size = new System.Drawing.Size(23, 22);
			this.noweUstTSButton.ToolTipText = "Zapisz bierzące ustawienia do bazy.";
			this.noweUstTSButton.Click += new System.EventHandler(this.noweUstTSButton_Click);
			// 
			// otworzUstTSButton
			// 
			this.otworzUstTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.otworzUstTSButton.Image = ((System.Drawing.Image)(resources.GetObject("otworzUstTSButton.Image")));
			this.otworzUstTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.otworzUstTSButton.Name = "otworzUstTSButton";
			this.otworzUstTSButton.Size = new System.Drawing.Size(23, 22);
			this.otworzUstTSButton.ToolTipText = "Wczytaj zaznaczone ustawienia.";
			this.otworzUstTSButton.Click += new System.EventHandler(this.otworzUstTSButton_Click);
			// 
			// usunUstTSButton
			// 
			this.usunUstTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.usunUstTSButton.Image = ((System.Drawing.Image)(resources.GetObject("usunUstTSButton.Image")));
			this.usunUstTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.usunUstTSButton.Name = "usunUstTSButton";
			this.usunUstTSButton.Size = new System.Drawing.Size(23, 22);
			this.usunUstTSButton.ToolTipText = "Usuń wybrany plik ustawień z bazy danych.";
			this.usunUstTSButton.Click += new System.EventHandler(this.usunUstTSButton_Click);
			// 
			// odswiezUstTSButton
			// 
			this.odswiezUstTSButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.odswiezUstTSButton.Image = ((System.Drawing.Image)(resources.GetObject("odswiezUstTSButton.Image")));
			this.odswiezUstTSButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.odswiezUstTSButton.Name = "odswiezUstTSButton";
			this.odswiezUstTSButton.Size = new System.Drawing.Size(23, 22);
			this.odswiezUstTSButton.Text = "toolStripButton4";
			this.odswiezUstTSButton.ToolTipText = "Odswież listę dostępnych ustawień w bazie.";
			this.odswiezUstTSButton.Click += new System.EventHandler(this.odswiezUstTSButton_Click);
			// 
			// ustawieniaBierzaceGBox
			// 
			this.ustawieniaBierzaceGBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ustawieniaBierzaceGBox.Controls.Add(this.nazwaUstTB);
			this.ustawieniaBierzaceGBox.Controls.Add(this.tworcaUstTB);
			this.ustawieniaBierzaceGBox.Controls.Add(this.label5);
			this.ustawieniaBierzaceGBox.Controls.Add(this.label3);
			this.ustawieniaBierzaceGBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ustawieniaBierzaceGBox.ForeColor = System.Drawing.Color.DarkOrange;
			this.ustawieniaBierzaceGBox.Location = new System.Drawing.Point(3, 329);
			this.ustawieniaBierzaceGBox.Name = "ustawieniaBierzaceGBox";
			this.ustawieniaBierzaceGBox.Size = new System.Drawing.Size(586, 57);
			this.ustawieniaBierzaceGBox.TabIndex = 11;
			this.ustawieniaBierzaceGBox.TabStop = false;
			this.ustawieniaBierzaceGBox.Text = "Bierzące ustawienia";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label5.ForeColor = System.Drawing.Color.Black;
			this.label5.Location = new System.Drawing.Point(328, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(43, 13);
			this.label5.TabIndex = 8;
			this.label5.Text = "Twórca";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.label3.ForeColor = System.Drawing.Color.Black;
			this.label3.Location = new System.Drawing.Point(6, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 13);
			this.label3.TabIndex = 7;
			this.label3.Text = "Nazwa";
			// 
			// nazwaUstTB
			// 
			this.nazwaUstTB.Location = new System.Drawing.Point(5, 32);
			this.nazwaUstTB.MaxLength = 50;
			this.nazwaUstTB.Name = "nazwaUstTB";
			this.nazwaUstTB.Size = new System.Drawing.Size(322, 20);
			this.nazwaUstTB.TabIndex = 5;
			// 
			// tworcaUstTB
			// 
			this.tworcaUstTB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tworcaUstTB.Location = new System.Drawing.Point(331, 32);
			this.tworcaUstTB.MaxLength = 30;
			this.tworcaUstTB.Name = "tworcaUstTB";
			this.tworcaUstTB.Size = new System.Drawing.Size(249, 20);
			this.tworcaUstTB.TabIndex = 6;
			// 
			// ustawieniaZBazyGBox
			// 
			this.ustawieniaZBazyGBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ustawieniaZBazyGBox.Controls.Add(this.ustawieniaLView);
			this.ustawieniaZBazyGBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ustawieniaZBazyGBox.ForeColor = System.Drawing.Color.DarkOrange;
			this.ustawieniaZBazyGBox.Location = new System.Drawing.Point(3, 28);
			this.ustawieniaZBazyGBox.Name = "ustawieniaZBazyGBox";
			this.ustawieniaZBazyGBox.Size = new System.Drawing.Size(586, 295);
			this.ustawieniaZBazyGBox.TabIndex = 10;
			this.ustawieniaZBazyGBox.TabStop = false;
			this.ustawieniaZBazyGBox.Text = "Ustawienia w bazie";
			// 
			// ustawieniaLView
			// 
			this.ustawieniaLView.Alignment = System.Windows.Forms.ListViewAlignment.Left;
			this.ustawieniaLView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.ustawieniaLView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lpCH,
            this.nazwaCH,
            this.twotcaCH,
            this.czasCH});
			this.ustawieniaLView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ustawieniaLView.FullRowSelect = true;
			this.ustawieniaLView.GridLines = true;
			this.ustawieniaLView.HideSelection = false;
			this.ustawieniaLView.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
			this.ustawieniaLView.Location = new System.Drawing.Point(6, 19);
			this.ustawieniaLView.MultiSelect = false;
			this.ustawieniaLView.Name = "ustawieniaLView";
			this.ustawieniaLView.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.ustawieniaLView.Size = new System.Drawing.Size(573, 270);
			this.ustawieniaLView.TabIndex = 4;
			this.ustawieniaLView.UseCompatibleStateImageBehavior = false;
			this.ustawieniaLView.View = System.Windows.Forms.View.Details;
			this.ustawieniaLView.SelectedIndexChanged += new System.EventHandler(this.ustawieniaLView_SelectedIndexChanged);
			// 
			// lpCH
			// 
			this.lpCH.Text = "Lp.";
			this.lpCH.Width = 31;
			// 
			// nazwaCH
			// 
			this.nazwaCH.Text = "Nazwa";
			this.nazwaCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nazwaCH.Width = 227;
			// 
			// twotcaCH
			// 
			this.twotcaCH.Text = "Twórca";
			this.twotcaCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.twotcaCH.Width = 169;
			// 
			// czasCH
			// 
			this.czasCH.Text = "Czas stworzenia";
			this.czasCH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.czasCH.Width = 139;
			// 
			// UstawieniaLoader
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.ustawieniaBierzaceGBox);
			this.Controls.Add(this.ustawieniaZBazyGBox);
			this.Name = "UstawieniaLoader";
			this.Size = new System.Drawing.Size(592, 389);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ustawieniaBierzaceGBox.ResumeLayout(false);
			this.ustawieniaBierzaceGBox.PerformLayout();
			this.ustawieniaZBazyGBox.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		private void noweUstTSButton_Click(object sender, System.EventArgs e)
		{
			if(nazwaUstTB.Text.Length<1||tworcaUstTB.Text.Length<1)
			{
				System.Windows.Forms.MessageBox.Show("Należy podać nazwę i twórcę !!!","UWAGA !!!");
				return;
			}
			Classes.DataBase.UstawieniaIni ust=new FENLETEC.Classes.DataBase.UstawieniaIni(System.IO.Path.Combine(Classes.Configuration.RepertoriumConfiguration2.SavePath, "rep.ini"));
			ust.Nazwa=nazwaUstTB.Text;
			ust.Tworca=tworcaUstTB.Text;
			ust.ZapiszDoBazy();
			odswiezUstTSButton_Click(this,null);
		
		}

		private void otworzUstTSButton_Click(object sender, System.EventArgs e)
		{
			Classes.DataBase.UstawieniaIni ust=new FENLETEC.Classes.DataBase.UstawieniaIni(Convert.ToInt32(dt.Rows[ustawieniaLView.SelectedItems[0].Index][0].ToString()));
			ust.ZapiszNaDysku(System.IO.Path.Combine(Classes.Configuration.RepertoriumConfiguration2.SavePath, "rep.ini"));
			FENLETEC.Classes.Configuration.RepertoriumConfiguration2.ReadConfiguration();
			System.Windows.Forms.MessageBox.Show("Ustawienia zostały wczytane !!!", "UWAGA !!!");
		}

		private void usunUstTSButton_Click(object sender, System.EventArgs e)
		{
			Classes.DataBase.UstawieniaIni.UsunZBazy(dt.Rows[ustawieniaLView.SelectedItems[0].Index][0].ToString());
			odswiezUstTSButton_Click(this,null);
		}

		private void odswiezUstTSButton_Click(object sender, System.EventArgs e)
		{
			dt=Classes.DataBase.UstawieniaIni.ListaUstZBD();
			System.Windows.Forms.ListViewItem[] lvi=new System.Windows.Forms.ListViewItem[dt.Rows.Count];
			for(int i=0;i<dt.Rows.Count;i++)
			{
				lvi[i]=new System.Windows.Forms.ListViewItem(new string[]{ (i+1).ToString(),dt.Rows[i][1].ToString(),dt.Rows[i][2].ToString(),dt.Rows[i][3].ToString()});
			}
			ustawieniaLView.Items.Clear();
			ustawieniaLView.Items.AddRange(lvi);
			otworzUstTSButton.Enabled=false;
			usunUstTSButton.Enabled=false;
		}

		private void ustawieniaLView_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(dt!=null&&ustawieniaLView.SelectedItems.Count>0&&ustawieniaLView.SelectedItems[0].Index<dt.Rows.Count)
			{
				otworzUstTSButton.Enabled=true;
				usunUstTSButton.Enabled=true;
			}
			else
			{
				otworzUstTSButton.Enabled=false;
				usunUstTSButton.Enabled=false;
			}
		}
	}
}
