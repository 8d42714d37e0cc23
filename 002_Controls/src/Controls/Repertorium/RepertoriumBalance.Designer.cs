using System.Windows.Forms;
using FENLETEC.Controls.Common;

namespace FENLETEC.Controls.Repertorium
{
	sealed partial class RepertoriumBalance : UserControl
	{
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.description = new System.Windows.Forms.Label();
			this.spadek = new FENLETEC.Controls.Common.PriceLabel();
			this.grupa = new System.Windows.Forms.Label();
			this.stawka = new System.Windows.Forms.Label();
			this.cywilny = new FENLETEC.Controls.Common.PriceLabel();
			this.skarbowa = new FENLETEC.Controls.Common.PriceLabel();
			this.sadowa = new FENLETEC.Controls.Common.PriceLabel();
			this.druk = new FENLETEC.Controls.Common.PriceLabel();
			this.wynagrodzenie = new FENLETEC.Controls.Common.PriceLabel();
			this.podatek = new FENLETEC.Controls.Common.PriceLabel();
			this.kwota = new FENLETEC.Controls.Common.PriceLabel();
			this.razem = new FENLETEC.Controls.Common.PriceLabel();
			this.empty = new System.Windows.Forms.Label();
			this.SuspendLayout();
			
			this.description.BackColor = System.Drawing.SystemColors.Window;
			this.description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.description.Font =
				new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold,
				                        System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.description.Name = "description";
			this.description.Size = new System.Drawing.Size(100, 20);
			this.description.TabIndex = 0;
			this.description.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			
			this.spadek.BackColor = System.Drawing.Color.White;
			this.spadek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.spadek.Location = new System.Drawing.Point(216, 0);
			this.spadek.Name = "spadek";
			this.spadek.Size = new System.Drawing.Size(100, 20);
			this.spadek.TabIndex = 1;
			this.spadek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.grupa.BackColor = System.Drawing.SystemColors.Window;
			this.grupa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.grupa.Location = new System.Drawing.Point(112, 0);
			this.grupa.Name = "grupa";
			this.grupa.Size = new System.Drawing.Size(100, 20);
			this.grupa.TabIndex = 2;
			
			this.stawka.BackColor = System.Drawing.SystemColors.Window;
			this.stawka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.stawka.Location = new System.Drawing.Point(328, 0);
			this.stawka.Name = "stawka";
			this.stawka.Size = new System.Drawing.Size(100, 20);
			this.stawka.TabIndex = 3;
			
			this.cywilny.BackColor = System.Drawing.Color.White;
			this.cywilny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.cywilny.Location = new System.Drawing.Point(440, 0);
			this.cywilny.Name = "cywilny";
			this.cywilny.Size = new System.Drawing.Size(100, 20);
			this.cywilny.TabIndex = 4;
			this.cywilny.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.skarbowa.BackColor = System.Drawing.Color.White;
			this.skarbowa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.skarbowa.Location = new System.Drawing.Point(552, 0);
			this.skarbowa.Name = "skarbowa";
			this.skarbowa.Size = new System.Drawing.Size(100, 20);
			this.skarbowa.TabIndex = 5;
			this.skarbowa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.sadowa.BackColor = System.Drawing.Color.White;
			this.sadowa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.sadowa.Location = new System.Drawing.Point(656, 0);
			this.sadowa.Name = "sadowa";
			this.sadowa.Size = new System.Drawing.Size(100, 20);
			this.sadowa.TabIndex = 6;
			this.sadowa.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.druk.BackColor = System.Drawing.Color.White;
			this.druk.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.druk.Location = new System.Drawing.Point(760, 0);
			this.druk.Name = "druk";
			this.druk.Size = new System.Drawing.Size(100, 20);
			this.druk.TabIndex = 7;
			this.druk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.wynagrodzenie.BackColor = System.Drawing.Color.White;
			this.wynagrodzenie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.wynagrodzenie.Location = new System.Drawing.Point(864, 0);
			this.wynagrodzenie.Name = "wynagrodzenie";
			this.wynagrodzenie.Size = new System.Drawing.Size(100, 20);
			this.wynagrodzenie.TabIndex = 8;
			this.wynagrodzenie.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.podatek.BackColor = System.Drawing.Color.White;
			this.podatek.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.podatek.Location = new System.Drawing.Point(960, 0);
			this.podatek.Name = "podatek";
			this.podatek.Size = new System.Drawing.Size(100, 20);
			this.podatek.TabIndex = 9;
			this.podatek.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.kwota.BackColor = System.Drawing.Color.White;
			this.kwota.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.kwota.Location = new System.Drawing.Point(1064, 0);
			this.kwota.Name = "kwota";
			this.kwota.Size = new System.Drawing.Size(100, 20);
			this.kwota.TabIndex = 10;
			this.kwota.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.razem.BackColor = System.Drawing.Color.White;
			this.razem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.razem.Location = new System.Drawing.Point(1168, 0);
			this.razem.Name = "razem";
			this.razem.Size = new System.Drawing.Size(100, 20);
			this.razem.TabIndex = 11;
			this.razem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			
			this.empty.BackColor = System.Drawing.SystemColors.Window;
			this.empty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.empty.Location = new System.Drawing.Point(1272, 0);
			this.empty.Name = "empty";
			this.empty.Size = new System.Drawing.Size(100, 20);
			this.empty.TabIndex = 12;
			
			this.Controls.AddRange(new System.Windows.Forms.Control[]
			                       {
			                       	this.empty,
			                       	this.razem,
			                       	this.kwota,
			                       	this.podatek,
			                       	this.wynagrodzenie,
			                       	this.druk,
			                       	this.sadowa,
			                       	this.skarbowa,
			                       	this.cywilny,
			                       	this.stawka,
			                       	this.grupa,
			                       	this.spadek,
			                       	this.description
			                       });
			this.Name = "RepertoriumBalance";
			this.Size = new System.Drawing.Size(2000, 20);
			this.ResumeLayout(false);
		}
	}
}
