/*
 * Keeps a number written as three slash-separated parts, normalizes each part when parsing, joins
 * them back in ToString and validates through Walidacja.SprawdzNumerKW.
 */
using FENLETEC.Classes.TextTools;
using System;

namespace FENLETEC.Classes.eKW
{
	public class NumerKW
	{
		public string KodOddzialu { get; set; }
		public string Numer { get; set; }
		public string CyfraKontrolna { get; set; }

		#region Konstruktory
		public NumerKW() : this("") { }
		public NumerKW (string kod, string numer, string cyfra) 
			: this(kod + "/" + numer + "/" + cyfra) { }
		/// <summary>
		/// Input without exactly three parts, including the empty string from the default
		/// constructor, leaves every property null; otherwise Numer is cut to its first 8
		/// characters and CyfraKontrolna to 1.
		/// </summary>
		public NumerKW(string numer)
		{
			string[] nr = numer.Trim().Split('/');
			if (nr.Length == 3 )
			{
				this.KodOddzialu = nr[0].Trim();
				this.Numer = StringUtils.RemNonNumberChars(nr[1],false);
				if (this.Numer.Length > 8 ) { this.Numer = this.Numer.Substring(0, 8); }

				this.CyfraKontrolna = StringUtils.RemNonNumberChars(nr[2],false);
				if (this.CyfraKontrolna.Length > 1 ) { this.CyfraKontrolna = this.CyfraKontrolna.Substring(0, 1); }

			}
		}
		#endregion

		public override string ToString()
		{
			return this.KodOddzialu + "/" +this.Numer + "/" + this.CyfraKontrolna;
		}

		/// <summary>
		/// Null parts turn into empty text in ToString, so an unparsed instance is checked as "//".
		/// </summary>
		public bool IsValid()
		{
			return Walidacja.SprawdzNumerKW(this.ToString());
		}

		public static bool IsValid(string numer)
		{
			return Walidacja.SprawdzNumerKW(numer);
		}

	}
}
