/*
 * Collapses an invoice's fee entries into display rows. Init walks the invoice's Oplaty in Lp
 * order, merging entries that share a positive Grupa into one WierszFaktury and keeping each
 * ungrouped entry as its own row. The sum properties then add one per-category amount across all
 * rows, and Brutto adds net and VAT totals. SortByNrRepertorium reorders the rows by the repertory
 * number of each row's first activity. Init has to run before any sum is read, because the sums
 * read only Wiersze.
 */
namespace FENLETEC.Classes.XPO.Database {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Xpo;


	/// <summary>
	/// Klasa pomocnicza display, ktora sumuje wszystko w paru wierszach czynnosci z Faktury do 1 wiersza na fakturze.
	/// </summary>
	[NonPersistent]
	public class WierszeFaktury {
		public List<WierszFaktury> Wiersze = new List<WierszFaktury>();
		public void Init(XPFaktura f) {
			// Clearing first makes Init repeatable on the same object; a second call would
			// otherwise append a second copy of every row.
			Wiersze.Clear();
			
			// Sorting by Lp before the loop means the lowest-Lp entry of a group sets that row's
			// unit price, tax rate and description.
			f.Oplaty.Sorting = new SortingCollection(new SortProperty("Lp", DevExpress.Xpo.DB.SortingDirection.Ascending));
			foreach (var op in f.Oplaty) {
				WierszFaktury cur = null;
				// Only a positive Grupa can merge; e.g. entries with Grupa 2, 0, 2 give two rows:
				// one summing both group-2 entries and one for the 0 entry.
				if (op.Grupa > 0) {
					cur = Wiersze.Find(x => x.Grupa == op.Grupa);
				}
				if(cur == null) {
					cur = new WierszFaktury();
					cur.Grupa = op.Grupa;
					cur.Ilosc = Convert.ToDecimal(op.Ilosc);
					cur.NettoJednostkowo = Convert.ToDecimal(op.NettoJednostkowo);
					cur.StawkaPodatku = op.StawkaPodatku;
					cur.Netto = Convert.ToDecimal(op.Wynagrodzenie_netto);
					cur.KwotaVat = Convert.ToDecimal(op.KwotaVAT);
					cur.Opis = op.Tytul_oplaty;
					Wiersze.Add(cur);
				} else {
					// Only quantity, net and VAT accumulate; NettoJednostkowo, StawkaPodatku and
					// Opis keep the first entry's values.
					cur.Ilosc += Convert.ToDecimal(op.Ilosc);
					cur.Netto += Convert.ToDecimal(op.Wynagrodzenie_netto);
					cur.KwotaVat += Convert.ToDecimal(op.KwotaVAT);
				}
				// Each entry's activity is attached to its row, so a merged row can carry several
				// activities.
				if (op.Czynnosc != null) cur.Czynnosci.Add(new CzynnoscWierszaFaktury(op.Czynnosc));
			}
		}

		[Classes.Extensions.Disp(Name = "Pozostałe", Description = "Pozostałe opłaty pobrane, kalkulaja z czynności.")]
		public decimal OtherSum {
			get {
				decimal ret = 0;
				// Adds the row-level value for this category; with no rows the result is 0.
				Wiersze.ForEach(x => ret += x.OtherSum);
				return ret;
			}
		}
		[Classes.Extensions.Disp(Name = "Spadki i darowizny", Description = "Spadki i darowizny, kalkulacja z czynności.")]
		public decimal SdSum {
			get {
				decimal ret = 0;
				Wiersze.ForEach(x => ret += x.SdSum);
				return ret;
			}
		}
		[Classes.Extensions.Disp(Name = "PCC", Description = "PCC, kalkulacja z czynności.")]
		public decimal PccSum {
			get {
				decimal ret = 0;
				Wiersze.ForEach(x => ret += x.PccSum);
				return ret;
			}
		}
		[Classes.Extensions.Disp(Name = "Sądowa", Description = "Sądowa, kalkulacja z czynności.")]
		public decimal SadowaSum {
			get {
				decimal ret = 0;
				Wiersze.ForEach(x => ret += x.SadowaSum);
				return ret;
			}
		}
		[Classes.Extensions.Disp(Name = "Za wpis RS", Description = "RS, kalkulacja z czynności.")]
		public decimal RsSum {
			get {
				decimal ret = 0;
				Wiersze.ForEach(x => ret += x.RsSum);
				return ret;
			}
		}
		[Classes.Extensions.Disp(Name = "Za wpis CREWAN", Description = "CREWAN, kalkulacja z czynności.")]
		public decimal CrewanSum {
			get {
				decimal ret = 0;
				Wiersze.ForEach(x => ret += x.CrewanSum);
				return ret;
			}
		}
		[Classes.Extensions.Disp(Name = "Za druk księgi wieczystej", Description = "KW, kalkulacja z czynności.")]
		public decimal KsiegaWieczystaSum {
			get {
				decimal ret = 0;
				Wiersze.ForEach(x => ret += x.KsiegaWieczystaSum);
				return ret;
			}
		}
		[Classes.Extensions.Disp(Name = "Skarbowa", Description = "")]
		public decimal SkarbowaSum {
			get {
				decimal ret = 0;
				Wiersze.ForEach(x => ret += x.SkarbowaSum);
				return ret;
			}
		}

		public decimal NettoSum {
			get {
				decimal ret = 0;
				Wiersze.ForEach(x => ret += x.Netto);
				return ret;
			}
		}
		public decimal KwotaVatSum {
			get {
				decimal ret = 0;
				Wiersze.ForEach(x => ret += x.KwotaVat);
				return ret;
			}
		}
		/// <summary>
		/// Derived on each read from the two row sums, so it follows any change to Wiersze.
		/// </summary>
		public decimal Brutto { get { return NettoSum + KwotaVatSum; } }

		public void SortByNrRepertorium(SortDirection ascending) {
			if(ascending == SortDirection.Ascending) {
				// Rows without activities use the fixed string "1/9999" as their key and are
				// compared through NumerRepertorium.Compare like any other number.
				Wiersze.Sort((x, y) => Classes.BasicData.NumerRepertorium.Compare(x.Czynnosci.Count > 0 ? x.Czynnosci.First().NumerRepertorium : "1/9999", y.Czynnosci.Count > 0 ? y.Czynnosci.First().NumerRepertorium : "1/9999"));
			} else {
				// The lambda parameters are swapped, so the same comparison runs with its
				// arguments reversed and the order is inverted.
				Wiersze.Sort((y, x) => Classes.BasicData.NumerRepertorium.Compare(x.Czynnosci.Count > 0 ? x.Czynnosci.First().NumerRepertorium : "1/9999", y.Czynnosci.Count > 0 ? y.Czynnosci.First().NumerRepertorium : "1/9999"));
			}
		}
	}
}
