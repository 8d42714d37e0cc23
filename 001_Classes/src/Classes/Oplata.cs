/*
 * Holds a named fee with its list of values and an optional list of VAT entries, read back through
 * get-only properties.
 */
using System.Collections;
namespace FENLETEC.Classes
{
	/// <summary>
	/// Oplata : wyliczenie oplat
	/// </summary>
	public class Oplata
	{
		private string nazwa;

		private ArrayList wartosc;
		private ArrayList vat;
		private int procent;

        /// <summary>
        /// The lists are stored by reference, so later changes the caller makes to them show
        /// through Wartosc and Vat.
        /// </summary>
        public Oplata(string nazwa, ArrayList wartosc, ArrayList vat, int procent)
        {
            this.nazwa = nazwa;
            this.wartosc = wartosc;
            this.vat = vat;
            this.procent = procent;
        }

		/// <summary>
		/// This overload sets vat to null, so readers of Vat must handle null; procent stays 0 here
		/// and in the three-argument overload.
		/// </summary>
		public Oplata(string nazwa, ArrayList wartosc)
		{
			this.nazwa = nazwa;
			this.wartosc = wartosc;
			this.vat = null;
		}

		public Oplata(string nazwa, ArrayList wartosc, ArrayList vat)
		{
			this.nazwa = nazwa;
			this.wartosc = wartosc;
			this.vat = vat;
		}

		public string Nazwa
		{
			get { return nazwa; }
		}
		public ArrayList Wartosc
		{
			get { return wartosc; }
		}
		public ArrayList Vat
		{
			get { return vat; }
		}
	}
}
