namespace FENLETEC.Controls.Repertorium
{
    partial class OperationArchFindList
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
            this.list = new System.Windows.Forms.ListView();
            this.FillBT = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // list
            // 
            this.list.Location = new System.Drawing.Point(3, 3);
            this.list.Name = "list";
            this.list.Size = new System.Drawing.Size(789, 364);
            this.list.TabIndex = 0;
            this.list.UseCompatibleStateImageBehavior = false;
            // 
            // FillBT
            // 
            this.FillBT.Location = new System.Drawing.Point(3, 373);
            this.FillBT.Name = "FillBT";
            this.FillBT.Size = new System.Drawing.Size(154, 23);
            this.FillBT.TabIndex = 1;
            this.FillBT.Text = "Wypełnij czynnosciami";
            this.FillBT.UseVisualStyleBackColor = true;
            this.FillBT.Click += new System.EventHandler(this.FillBT_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(333, 399);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "button2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // OperationArchFindList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button2);
            this.Controls.Add(this.FillBT);
            this.Controls.Add(this.list);
            this.Name = "OperationArchFindList";
            this.Size = new System.Drawing.Size(795, 454);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView list;
        private System.Windows.Forms.Button FillBT;
        private System.Windows.Forms.Button button2;
    }
}
