/*
 * Represents a register number of the form "number/year[correction] initials" and renders it in
 * the layout chosen by TypNumeruRepertorium. It is built either from parts or by parsing text.
 * Parse fills number, year, correction and initials. If the number text fails to convert, Parse
 * zeroes the parts and keeps the raw text for CalyNumer. ToString picks the layout from Typ. The
 * static helpers find such a number inside free text and turn it into an integer key (year
 * followed by a six-digit number), which Compare uses for ordering.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using FENLETEC.Classes.TextTools;

namespace FENLETEC.Classes.BasicData
{
	public sealed class NumerRepertorium
	{
		public enum TypNumeruRepertorium
		{
			Whole,
			Number,
			NumberAndYear,
			NumberAndInitials,
			NumberYearAndInitials,
			NumerEwidencyjny,
			NumerDokumentu,
			Inne
		}

		long numer;
		long rok;
		/// <summary>
		/// Only read and written through NumerKolejny; parsing and formatting never use it.
		/// </summary>
		int numerkolejny;
		long poprawka;
		string inicjaly;
		TypNumeruRepertorium typ;

		/// <summary>
		/// Rebuilt by the CalyNumer getter whenever numer is above zero. Otherwise it keeps what
		/// Parse stored after a failed conversion, or stays null.
		/// </summary>
		string calyNumer;


		/// <summary>Numer repertorium</summary>
		public long Numer
		{
			get { return this.numer; }
			set { this.numer = value; }

		}
		public long Rok
		{
			get { return this.rok; }
			set { this.rok = value; }

		}

		public int NumerKolejny
		{
			get
			{
				return this.numerkolejny;
			}
			set
			{
				this.numerkolejny = value;
			}
		}

		/// <summary>Poprawka</summary>
		public long Poprawka
		{
			get
			{
				return poprawka;
			}
			set
			{
				poprawka = value;
			}
		}
		public string Inicjaly
		{
			get
			{
				return inicjaly;
			}
			set
			{
				this.inicjaly = value;
			}
		}
		public TypNumeruRepertorium Typ
		{
			get
			{
				return this.typ;
			}
			set
			{
				this.typ = value;
			}
		}

		public string CalyNumer
		{
			get
			{
				// Example: numer 12, rok 2024, poprawka 2, inicjaly "AB" gives "12/2024[2] AB".
				// With numer 0 or less the stored text is returned as is: null for numbers built
				// from parts, or the raw input after a failed parse.
				if (this.numer > 0)
				{
					this.calyNumer = this.numer.ToString() + "/" + this.rok.ToString();
					if (this.poprawka != 0)
						this.calyNumer += "[" + this.poprawka.ToString() + "]";
					if (this.inicjaly != "" && this.inicjaly != null)
						this.calyNumer += " " + this.inicjaly;
				}
				return this.calyNumer;
			}
		}


		/// <summary>
		/// The default is number 1 in the current year, with no correction and no initials.
		/// </summary>
		public NumerRepertorium()
			: this(TypNumeruRepertorium.NumberYearAndInitials, 1, Convert.ToInt64(DateTime.Now.Year.ToString()), 0, "")
		{
		}
		public NumerRepertorium(TypNumeruRepertorium typ)
			: this(typ, 1, Convert.ToInt64(DateTime.Now.Year.ToString()), 0, "")
		{
		}

		public NumerRepertorium(long numer, long rok, long poprawka, string inicjaly)
			: this(TypNumeruRepertorium.NumberYearAndInitials, numer, rok, poprawka, inicjaly)
		{
		}
		public NumerRepertorium(TypNumeruRepertorium typ, long numer, long rok, long poprawka, string inicjaly)
		{
			this.typ = typ;
			this.numer = numer;
			this.rok = rok;
			this.poprawka = poprawka;
			this.inicjaly = inicjaly;
		}

		public NumerRepertorium(string caly)
			: this(TypNumeruRepertorium.NumberYearAndInitials, caly)
		{
		}
		public NumerRepertorium(TypNumeruRepertorium typ, string caly)
		{
			this.typ = typ;
			this.Parse(caly);
		}
		public NumerRepertorium(NumerRepertorium numerRepertorium)
			: this(numerRepertorium.typ, numerRepertorium.numer, numerRepertorium.rok, numerRepertorium.poprawka, numerRepertorium.inicjaly)
		{
		}


		private void Parse(string caly)
		{
			numer = 0;
			// The year is taken from the last four characters when '/' sits fifth from the end,
			// and from the current year otherwise. This conversion is outside the try below, so a
			// non-numeric tail such as "1/abcd" throws out of the constructor.
			if (caly.Length > 4 && caly[caly.Length - 5] == '/')
			{
				rok = Convert.ToInt64(caly.Substring(caly.Length - 4));
			}
			else
				rok = DateTime.Now.Year;
			poprawka = 0;
			inicjaly = "";

			string nrtxt = "";
			string roktxt = "";
			string poprtxt = "";
			int i = 0;

			for (; i < caly.Length && caly[i] != '/'; i++)
				nrtxt += caly[i].ToString();
			// Skips the '/'. When there is none, i runs past the end and every later loop reads
			// nothing, so "15" gives numer 15 and the current year.
			i++;
			for (; i < caly.Length && (caly[i] != '[' && caly[i] != ' '); i++)
				roktxt += caly[i].ToString();
			if (i < caly.Length && caly[i] == '[')
			{
				i++;
				for (; i < caly.Length && caly[i] != ']'; i++)
					poprtxt += caly[i].ToString();
				i++;
			}
			// Skips exactly one separator before the initials. Example: "15/2024[3] JK" reads
			// "15", "2024" and "3", then skips the space, giving initials "JK".
			i++;

			for (; i < caly.Length; i++)
				inicjaly += caly[i].ToString();

			// A conversion failure resets all parts, initials included, and keeps the input text.
			// Because numer is then 0, CalyNumer returns that text unchanged.
			try
			{
				if (nrtxt.Length > 0 && nrtxt != null && nrtxt != "")
					numer = Convert.ToInt64(nrtxt);
				if (roktxt.Length > 0 && roktxt != null && roktxt != "")
					rok = Convert.ToInt64(roktxt);
				if (poprtxt.Length > 0 && poprtxt != null && poprtxt != "")
					poprawka = Convert.ToInt64(poprtxt);
			}
			catch
			{
				numer = 0;
				rok = 0;
				poprawka = 0;
				inicjaly = "";
				this.calyNumer = caly;
			}

		}


		public override string ToString()
		{
			switch (this.typ)
			{
				case TypNumeruRepertorium.Whole:
					return CalyNumer;
				case TypNumeruRepertorium.Number:
					return numer.ToString();
				case TypNumeruRepertorium.NumberAndYear:
					return numer.ToString() + "/" + rok.ToString();
				case TypNumeruRepertorium.NumberAndInitials:
					if (this.inicjaly != "" && this.inicjaly != null)
						return numer.ToString() + " " + inicjaly;
					else
						return numer.ToString();
				case TypNumeruRepertorium.NumberYearAndInitials:
					if (this.inicjaly != "" && this.inicjaly != null)
						return numer.ToString() + "/" + rok.ToString() + " " + inicjaly;
					else
						return numer.ToString() + "/" + rok.ToString();
				case TypNumeruRepertorium.NumerEwidencyjny:
					// There is no separator here, so numer 15 and rok 2024 give "152024".
					return numer.ToString() + rok.ToString();
				case TypNumeruRepertorium.NumerDokumentu:
					var nd = "REPA/" + numer.ToString() + "/" + rok.ToString();

					// Only the last 12 characters are kept. Example: numer 1234 gives
					// "REPA/1234/2024" (14 characters), which becomes "PA/1234/2024".
					if (nd.Length > 12)
					{
						nd = nd.Remove(0, nd.Length - 12);
					}

					return nd;

				default:
					if (this.inicjaly != "" && this.inicjaly != null)
						return numer.ToString() + "/" + rok.ToString() + " " + inicjaly;
					else
						return numer.ToString() + "/" + rok.ToString();
			}
		}
		public string ToString(bool whole)
		{
			// With whole set to true, CalyNumer is returned whatever Typ is.
			if (whole)
			{
				return CalyNumer;
			}
			else
			{
				return ToString();
			}
		}


		//STATIC
		public static NumerRepertorium Create(string caly)
		{
			try
			{
				return new NumerRepertorium(caly);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}
		public static NumerRepertorium Create(TypNumeruRepertorium typ, string caly)
		{
			try
			{
				return new NumerRepertorium(typ, caly);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		public static string Find(string text)
		{
			// Returns the first run of digits, a slash and four digits found anywhere in the text,
			// so "nr 123/20245" yields "123/2024". With no match it returns "".
			Regex r = new Regex(@"(\d)+[/](\d){4}");
			Match m = r.Match(text);

			if (m != null && m.Success == true)
			{
				return m.Value;
			}
			else
			{
				return "";
			}
		}


		//AsInt
		/// <summary>
		/// AsInt caly numer repertorium zamienia na liczbe przydatna przy wyszukiwaniu i sortowaniu.
		/// </summary>
		public static int AsInt(string nr)
		{
			int i = 0;
			if (string.IsNullOrWhiteSpace(nr))
			{
				return i;
			}

			// After filtering nr against "1234567890/", the two parts are joined as year plus a
			// number padded to six digits. Example: "15/2024" becomes 2024000015. Any other shape,
			// or a year that is not four digits, leaves 0. If the joined text exceeds the int
			// range, for example with a seven-digit number, TryParse also leaves 0.
			nr = StringUtils.RemCharsNotAvaiable(nr, "1234567890/", false);
			string[] a = nr.Split("/".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
			if (a != null && a.Length == 2 && a[1].Length == 4 && a.Length > 0)
			{
				nr = a[1] + a[0].PadLeft(6, '0');
				int.TryParse(nr, out i);
			}
			return i;
		}
		/// <summary>
		/// Compare dwa repertoria zostają skonwertowane do liczby i porównane
		/// </summary>
		public static int Compare(string nrX, string nrY)
		{
			// Values that cannot be converted map to 0, so they order before every valid number.
			var x = AsInt(nrX);
			var y = AsInt(nrY);
			return x.CompareTo(y);
		}
	}
}
