using System.Windows.Forms;
using FENLETEC.Classes.Enumerators;
using FENLETEC.DB;
using FENLETEC.Controls.Common;
using Delegates = FENLETEC.Controls.Delegates;

namespace FENLETEC.Controls.Repertorium
{
	partial class RepertoriumGroup : UserControl
	{
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.sum = new FENLETEC.Controls.Repertorium.PriceSum();
			this.SuspendLayout();

			this.sum.BackColor = System.Drawing.SystemColors.WindowText;
			this.sum.Location = new System.Drawing.Point(400, 0);
			this.sum.Name = "sum";
			this.sum.Size = new System.Drawing.Size(200, 15);
			this.sum.TabIndex = 0;

			this.BackColor = System.Drawing.SystemColors.WindowText;
			this.Controls.AddRange(new System.Windows.Forms.Control[]
			                       {this.sum});
			this.Name = "RepertoriumGroup";
			this.Size = new System.Drawing.Size(2000, 20);
			this.ResumeLayout(false);
		}
	}
}
