using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Controls.Common;

namespace FENLETEC.Controls.Repertorium
{
	partial class PriceSum : UserControl
	{
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.kwota = new FENLETEC.Controls.Common.PriceLabel();
			this.razem = new FENLETEC.Controls.Common.PriceLabel();
			this.SuspendLayout();

			this.kwota.Anchor =
				((System.Windows.Forms.AnchorStyles)
				 (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				   | System.Windows.Forms.AnchorStyles.Left)));
			this.kwota.BackColor = System.Drawing.Color.White;
			this.kwota.Name = "kwota";
			this.kwota.Size = new System.Drawing.Size(100, 20);
			this.kwota.TabIndex = 0;
			this.kwota.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.razem.Anchor =
				((System.Windows.Forms.AnchorStyles)
				 (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				   | System.Windows.Forms.AnchorStyles.Left)));
			this.razem.BackColor = System.Drawing.Color.White;
			this.razem.Location = new System.Drawing.Point(104, 0);
			this.razem.Name = "razem";
			this.razem.Size = new System.Drawing.Size(100, 20);
			this.razem.TabIndex = 1;
			this.razem.TextAlign = System.Drawing.ContentAlignment.TopRight;

			this.BackColor = System.Drawing.SystemColors.WindowText;
			this.Controls.AddRange(new System.Windows.Forms.Control[]
			                       {this.razem, this.kwota});
			this.Name = "PriceSum";
			this.Size = new System.Drawing.Size(208, 20);
			this.ResumeLayout(false);
		}
	}
}
