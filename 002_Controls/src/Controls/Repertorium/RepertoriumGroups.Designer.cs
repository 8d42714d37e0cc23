using System.Windows.Forms;
using Delegates = FENLETEC.Controls.Delegates;

namespace FENLETEC.Controls.Repertorium
{
	partial class RepertoriumGroups : UserControl
	{
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.Name = "RepertoriumGroups";
			this.Size = new System.Drawing.Size(176, 40);
		}
	}
}
