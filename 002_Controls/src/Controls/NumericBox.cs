/*
 * A numeric input control made of a text box, which accepts digits, Enter and Backspace, and a
 * small vertical scroll bar whose arrows step Value by one. Value reads the text as an int,
 * returns 0 on failure, and ignores negative assignments. After validation, zero is shown as empty
 * text. Text changes and key-ups from the inner box are passed on through OnValueChanged and
 * OnKeyUp. The file also declares Counters, a set of integer counts that XmlSerializer writes as
 * attributes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
	public class Counters
    {
        [System.Xml.Serialization.XmlAttribute] public int Zaznaczone;
        [System.Xml.Serialization.XmlAttribute] public int ZaznaczoneKorekty;
        [System.Xml.Serialization.XmlAttribute] public int ZaznaczoneZapisaneDoXml;

        [System.Xml.Serialization.XmlAttribute] public int Wszystkie;
        [System.Xml.Serialization.XmlAttribute] public int WszystkieBezKorekt;
        [System.Xml.Serialization.XmlAttribute] public int WszystkieZapisaneDoXml;
    }
	public class NumericBox : System.Windows.Forms.UserControl
	{
		private bool vscroll;
		public int Value 
		{ 
			get
			{ 
				try
				{
					return	System.Convert.ToInt32(textBox.Text);
				}
				catch
				{
					return 0;
				}
			} 
			set 
			{
				// Negative values are ignored and leave the text as it is. So stepping down from 0
				// tries -1 and stays at 0.
				if (value>=0)
					textBox.Text = value.ToString(); 
			} 
		}
		
		private System.Windows.Forms.TextBox textBox;
		private System.Windows.Forms.VScrollBar vScrollBar;
		private System.ComponentModel.IContainer components;

		public NumericBox()
		{
			InitializeComponent();
			textBox.TextAlign = HorizontalAlignment.Right ;
			Value = 0;
			
		}

		public override string Text
		{
			get
			{
				return textBox.Text;
			}
		}

		private void textBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Raises this control's own KeyDown for keys typed in the inner text box. Ctrl+C,
			// Ctrl+V and Ctrl+X then call the box's clipboard methods explicitly.
			base.OnKeyDown(e);
			if( e.Control ) 
			{
				switch( e.KeyValue ) 
				{
					case (int)Keys.C :
						textBox.Copy();
						break;
					case (int)Keys.V :
						textBox.Paste();
						break;
					case (int)Keys.X :
						textBox.Cut();
						break;
				}
			}
		}

		private void textBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			int Key = System.Convert.ToInt32(e.KeyChar);

			if ( (Key<=57)&&(Key>47)||(Key==13)||(Key==8) )
				e.Handled = false;
			else
				e.Handled = true;
		}

		private void textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				Value = System.Convert.ToInt32(textBox.Text);
			}
			catch
			{
				Value = 0;
			}
			// A zero value is shown as empty text, and Value still returns 0 because empty text
			// fails to parse.
			if (Value == 0) textBox.Text = "";
		}

		public System.Drawing.Color BackTextColor
        {
			get
            {
				return textBox.BackColor;
            }
			set
            {
				textBox.BackColor = value;
            }
        }

		public string ToolTipText
        {
            set
            {
				toolTip1.RemoveAll();
				toolTip1.SetToolTip(textBox, value);

			}
        }

		public override System.Drawing.Color ForeColor
        {
			get
            {
				return textBox.ForeColor;
            }
			set
            {
				textBox.ForeColor = value;
				base.ForeColor = value;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.textBox = new System.Windows.Forms.TextBox();
			this.vScrollBar = new System.Windows.Forms.VScrollBar();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// textBox
			// 
			this.textBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.textBox.Location = new System.Drawing.Point(0, 2);
			this.textBox.Name = "textBox";
			this.textBox.Size = new System.Drawing.Size(88, 20);
			this.textBox.TabIndex = 0;
			this.textBox.Text = "";
			this.textBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.textBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			this.textBox.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
			this.textBox.TextChanged += new System.EventHandler(this.textBox_TextChanged);
			this.textBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyUp);
			// 
			// vScrollBar
			// 
			this.vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar.LargeChange = 1;
			this.vScrollBar.Location = new System.Drawing.Point(88, 0);
			this.vScrollBar.Maximum = 10;
			this.vScrollBar.Minimum = -10;
			this.vScrollBar.Name = "vScrollBar";
			this.vScrollBar.Size = new System.Drawing.Size(16, 24);
			this.vScrollBar.TabIndex = 1;
			this.vScrollBar.ValueChanged += new System.EventHandler(this.vScrollBar_ValueChanged);
			// 
			// NumericBox
			// 
			this.Controls.Add(this.vScrollBar);
			this.Controls.Add(this.textBox);
			this.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Name = "NumericBox";
			this.Size = new System.Drawing.Size(104, 24);
			this.ResumeLayout(false);

		}
		#endregion
		
		private void vScrollBar_ValueChanged(object sender, System.EventArgs e)
		{
			textBox.Focus();
			// The bar runs from -10 to 10 with a step of 1 and rests at 0. A step to -1, as the up
			// arrow makes, increments the value, and a step to 1 decrements it.
			if (vScrollBar.Value == -1)
			{				
				Value++;
			}
			else
				if (vScrollBar.Value == 1)
			{				
				Value--;
			}
			textBox.SelectAll();
			// The handler is detached while the bar is reset to 0, so the reset does not re-enter
			// here. Each arrow click therefore moves the value exactly once.
			vScrollBar.ValueChanged -= new System.EventHandler(this.vScrollBar_ValueChanged);
			vScrollBar.Value =0;
			vScrollBar.ValueChanged += new System.EventHandler(this.vScrollBar_ValueChanged);
		}

		public event System.EventHandler OnValueChanged;
		public event System.Windows.Forms.KeyEventHandler OnKeyUp;

        /// <summary>
        /// Fires on every text change, including those made by the Value setter and scroll steps.
        /// The sender is the inner text box, not this control.
        /// </summary>
        private void textBox_TextChanged(object sender, System.EventArgs e)
        {
            if(OnValueChanged != null)
            {
				OnValueChanged(sender, e);
            }
        }
		private System.Windows.Forms.ToolTip toolTip1;
		private bool price;

        /// <summary>
        /// Passes on the inner text box's key-up, with the text box as the sender.
        /// </summary>
        private void textBox_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
			if (OnKeyUp != null)
			{
				OnKeyUp(sender, e);
            }
        }
	}
}
