/*
 * A single-line, right-aligned text box that accepts only digits, a single comma and Backspace
 * from the keyboard. Value reads the text back as an integer, dropping any fraction, and falls
 * back to 0 when the text cannot be read.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace FENLETEC.Controls
{
	/// <summary>
	/// Pole tekstowe do cyfr i przecinka. Values : 0..MAXINT
	/// </summary>
	public sealed class LiczbaBox : System.Windows.Forms.TextBox
	{
		public int Value
		{
			get
			{
				try
				{
					// Convert.ToDecimal parses using the current culture, and the cast truncates
					// toward zero. Empty text, text that cannot be parsed, or a value outside the
					// int range all end in the catch.
					return	(int)Convert.ToDecimal(Text);

				}
				catch
				{
					return 0;
				}
			}
			set
			{
				Text = value.ToString();
			}
		}

		public LiczbaBox(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		public LiczbaBox() 
		{		
			InitializeComponent();

			TextAlign =  HorizontalAlignment.Right;
			Text = "0";
			Multiline = false;
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			int Key = Convert.ToInt32(e.KeyChar);

			if ( (Key<=57)&&(Key>47) )
				e.Handled = false;
			else if (Key == 44)
			{
				// A comma is let through only while the text contains none, so at most one comma
				// can be typed.
				if (Text.IndexOf(',')>-1)
					e.Handled = true;	
				else
					e.Handled = false;	
			}
			else if ( (Key == 46)||(Key == 32) )
				e.Handled = true;	
			else if (Key == 8)
				e.Handled = false;
			else
				e.Handled = true;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		private System.ComponentModel.Container components;
	}
}
