/*
 * Builds one non-persistent invoice line from a list of notarial acts. Each act is wrapped in
 * CzynnoscWierszaFaktury, which reads fee and tax amounts from its XPCzynnosc and that act's
 * Oplaty. WierszFaktury adds those per-act amounts into line totals. InitFromCzynnosci sorts the
 * acts by repertory number, writes the line description with consecutive numbers folded into
 * ranges, and copies the notarial net and VAT sums into Netto and KwotaVat. The Edit properties
 * and the StawkaPodatku setter recompute Netto and KwotaVat whenever quantity, unit price or tax
 * rate changes.
 */
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using static System.Convert;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Invoice line kept only in memory; its amounts come either from manual edits through the Edit
    /// properties or from the attached acts through InitFromCzynnosci.
    /// </summary>
    [NonPersistent]
    public class WierszFaktury
    {
        public int Grupa { get; set; }
        public decimal Netto { get; set; }
        public decimal NettoJednostkowo { get; set; }
        /// <summary>
        /// Rate in percent taken from the selected tax rate record; with no rate, or one whose Oid
        /// is below 1, it yields 0, so VAT computed from it is 0.
        /// </summary>
        public decimal StawkaVat
        {
            get
            {
                if (StawkaPodatku != null && StawkaPodatku.Oid >= 1)
                    return ToDecimal(StawkaPodatku.Stawka);

                return 0.00M;
            }
        }
        public decimal KwotaVat { get; set; }
        /// <summary>
        /// Gross is derived, so it follows any change to Netto or KwotaVat without being stored.
        /// </summary>
        public decimal Brutto
        {
            get { return Netto + KwotaVat; }
        }
        public string IdString
        {
            get
            {
                return Opis + " " + Brutto.ToString("F2");
            }
        }

        private XPPodatekStawki fStawkaPodatku;

        /// <summary>
        /// Editing the quantity clamps negatives to 0 and recomputes net and VAT. For example, with
        /// a unit price of 50, a value of 3 and a rate of 23, Netto becomes 150 and KwotaVat
        /// becomes 34.50.
        /// </summary>
        public decimal IloscEdit
        {
            get { return Ilosc; }
            set
            {
                if (value < 0)
                    value = 0;
                Netto = value * NettoJednostkowo;
                Ilosc = value;
                // VAT is rounded to two digits here, so KwotaVat may differ slightly from Netto
                // times the rate.
                KwotaVat = Finance.Round(Netto * StawkaVat / 100, DinancialRounding.TwoDIgitNormal);
            }
        }
        /// <summary>
        /// Editing the unit price recomputes Netto from the current Ilosc and then VAT from the
        /// current rate; unlike IloscEdit, negative prices are kept.
        /// </summary>
        public decimal NettoJednostkowoEdit
        {
            get { return NettoJednostkowo; }
            set
            {
                NettoJednostkowo = value;
                Netto = value * Ilosc;
                KwotaVat = Finance.Round(Netto * StawkaVat / 100, DinancialRounding.TwoDIgitNormal);
            }
        }

        /// <summary>
        /// This sum and the ones after it add the matching per-act amount over all acts, giving 0
        /// for an empty list.
        /// </summary>
        [Disp(Name = "Pozostałe", Description = "Pozostałe opłaty pobrane, dane z czynności")]
        public decimal OtherSum
        {
            get
            {
                decimal ret = 0;
                Czynnosci.ForEach(x => ret += x.Other);
                return ret;
            }
        }
        [Disp(Name = "Spadki i darowizny", Description = "dane z czynności")]
        public decimal SdSum
        {
            get
            {
                decimal ret = 0;
                Czynnosci.ForEach(x => ret += x.Sd);
                return ret;
            }
        }
        [Disp(Name = "PCC", Description = "dane z czynności")]
        public decimal PccSum
        {
            get
            {
                decimal ret = 0;
                Czynnosci.ForEach(x => ret += x.Pcc);
                return ret;
            }
        }
        [Disp(Name = "Sądowa", Description = "")]
        public decimal SadowaSum
        {
            get
            {
                decimal ret = 0;
                Czynnosci.ForEach(x => ret += x.Sadowa);
                return ret;
            }
        }
        [Disp(Name = "Za wpis RS", Description = "")]
        public decimal RsSum
        {
            get
            {
                decimal ret = 0;
                Czynnosci.ForEach(x => ret += x.Rs);
                return ret;
            }
        }
        [Disp(Name = "Za wpis CREWAN", Description = "")]
        public decimal CrewanSum
        {
            get
            {
                decimal ret = 0;
                Czynnosci.ForEach(x => ret += x.Crewan);
                return ret;
            }
        }
        [Disp(Name = "Za druk księgi wieczystej", Description = "")]
        public decimal KsiegaWieczystaSum
        {
            get
            {
                decimal ret = 0;
                Czynnosci.ForEach(x => ret += x.KsiegaWieczysta);
                return ret;
            }
        }
        [Disp(Name = "Skarbowa", Description = "")]
        public decimal SkarbowaSum
        {
            get
            {
                decimal ret = 0;
                Czynnosci.ForEach(x => ret += x.Skarbowa);
                return ret;
            }
        }

        /// <summary>
        /// With acts attached, this sums their notarial net amounts; with none, it falls back to
        /// the line's own Netto so a manually entered line still reports a value.
        /// </summary>
        [Disp(Name = "Notarialna", Description = "")]
        public decimal NotarialnaNettoSum
        {
            get
            {
                decimal ret = 0;
                if (Czynnosci.Count > 0)
                {
                    Czynnosci.ForEach(x => ret += x.NotarialnaNetto);
                }
                else
                {
                    ret = Netto;
                }
                return ret;
            }
        }
        /// <summary>
        /// Same fallback as the net sum: with no acts, the line's own KwotaVat is returned.
        /// </summary>
        [Disp(Name = "Kwota VAT", Description = "")]
        public decimal NotarialnaVatSum
        {
            get
            {
                decimal ret = 0;
                if (Czynnosci.Count > 0)
                {
                    Czynnosci.ForEach(x => ret += x.NotarialnaVat);
                }
                else
                {
                    ret = KwotaVat;
                }
                return ret;
            }
        }

        public XPPodatekStawki StawkaPodatku
        {
            get
            {
                return fStawkaPodatku;
            }
            // Storing the rate and then reassigning the unit price to itself runs the
            // NettoJednostkowoEdit setter, which recomputes Netto and KwotaVat with the new rate.
            // With a unit price of 100, Ilosc 2 and a 23 rate, that gives 200 and 46.
            set
            {
                fStawkaPodatku = value;
                NettoJednostkowoEdit = this.NettoJednostkowoEdit;
            }
        }

        public string Opis { get; set; } = "";
        /// <summary>
        /// Quantity starts at 1, so a fresh line divides Netto by 1 when deriving the unit price.
        /// </summary>
        public decimal Ilosc { get; set; } = 1;
        public List<CzynnoscWierszaFaktury> Czynnosci { get; set; } = new List<CzynnoscWierszaFaktury>();

        /// <summary>
        /// Orders the acts by their repertory number strings through NumerRepertorium.Compare;
        /// descending order swaps the arguments instead of reversing the list.
        /// </summary>
        public void SortCzynnosciByNrRepertorium(SortDirection dir)
        {
            if (dir == SortDirection.Ascending)
            {
                Czynnosci.Sort((x, y) => NumerRepertorium.Compare(x.NumerRepertorium, y.NumerRepertorium));
            }
            else
            {
                Czynnosci.Sort((x, y) => NumerRepertorium.Compare(y.NumerRepertorium, x.NumerRepertorium));
            }
        }
        
        /// <summary>
        /// Rebuilds the description and amounts from the attached acts. The acts are sorted first
        /// because the range folding below needs ascending numbers.
        /// </summary>
        public void InitFromCzynnosci(bool setSzt = false)
        {
            SortCzynnosciByNrRepertorium(SortDirection.Ascending);

            if (Czynnosci?.Count > 0)
            {
                // A single act whose first copy entry points to an act gets a description without
                // the act date; any other single act gets the date in yyyy-MM-dd form.
                if ( Czynnosci.Count == 1 && (Czynnosci.First().Czynnosc?.CzynnoscWypisu?.Count ?? 0) > 0 && Czynnosci.First().Czynnosc.CzynnoscWypisu[0].Czynnosc != null)
                {
                    var czynnoscWiersza = Czynnosci.First();
                    Opis = $"Za Rep. A {czynnoscWiersza.NumerRepertorium} - {czynnoscWiersza.Czynnosc.Tytul}";
                }
                else if (Czynnosci.Count == 1)
                {
                    var czynnoscWiersza = Czynnosci.First();
                    Opis = $"Za Rep. A {czynnoscWiersza.NumerRepertorium} z {czynnoscWiersza.Czynnosc.Data.ToString("yyyy-MM-dd")} - {czynnoscWiersza.Czynnosc.Tytul}";
                }
                else
                { 
                    // Counts acts whose first copy entry points to the same act as the first act's
                    // entry. The first act counts itself, so when all match, the description names
                    // the copied act's repertory number.
                    int zawierajaceWypisy = Czynnosci.Count(JestWypisemTejSamejCzynnosci);
                    if (Czynnosci.Count == zawierajaceWypisy)
                        Opis = "Za wypisy do Rep. A " + Czynnosci[0].Czynnosc.CzynnoscWypisu[0].Czynnosc.Numer_repertorium + " Rep.A ";  
                    else
                        Opis = "Za Rep. A ";  
                    NumerRepertorium pierwszy = new NumerRepertorium(Czynnosci.First().NumerRepertorium);

                    Opis += pierwszy.CalyNumer;

                    NumerRepertorium poprzedni = pierwszy;

                    // Folds consecutive numbers into ranges: a run continues while Numer grows by
                    // exactly 1, and a gap closes the run and starts a new one after a comma. For
                    // Numer values 5, 6, 7, 9, the text becomes the full numbers of 5 - 7, 9.
                    for (int i = 1; i < Czynnosci.Count; i++)
                    {
                        NumerRepertorium kolejny = new NumerRepertorium(Czynnosci[i].NumerRepertorium);
                        if (poprzedni.Numer + 1 == kolejny.Numer)
                         {
                            poprzedni = kolejny;
                        }
                        else
                        {
                            if(poprzedni != pierwszy)
                                Opis += " - " + poprzedni.CalyNumer;
                            pierwszy = kolejny;
                            poprzedni = pierwszy;
                            Opis += ", " + kolejny.CalyNumer;
                        }
                    }
                    // Closes the final run, which the loop leaves open.
                    if(poprzedni != pierwszy)
                        Opis += " - " + poprzedni.CalyNumer;
                    // Appends the title part returned by After for " na " only when it is
                    // non-empty and every act's title yields exactly the same part.
                    string after = Czynnosci.First().Czynnosc.Tytul.After(" na ");
                    if (after.Length > 0 && Czynnosci.FindIndex(x => x.Czynnosc.Tytul.After(" na ") != after) < 0)
                        Opis += " na " + after;
                }
            }
            // Netto and KwotaVat are assigned directly, bypassing the Edit setters, so VAT here is
            // the sum from the acts and not recomputed from StawkaVat.
            Netto = NotarialnaNettoSum;
            KwotaVat = NotarialnaVatSum;

            // With setSzt and at least one act, the quantity becomes the number of acts, so three
            // acts totalling 300 net give a unit price of 100.
            if (setSzt && Czynnosci.Count > 0)
                Ilosc = Czynnosci.Count;

            // A quantity of 0 would divide by zero, so the unit price then falls back to the whole
            // net amount.
            NettoJednostkowo = Ilosc > 0 ? Netto / Ilosc : Netto;
            return;
        }

        /// <summary>
        /// Predicate for Count that tests whether act x's first copy entry refers to the same act,
        /// by Id_czynnosci, as the first act's entry. It gives false whenever the first act lacks a
        /// copy entry pointing to an act with a positive id, and whenever x is null or has no copy
        /// entries.
        /// </summary>
        private bool JestWypisemTejSamejCzynnosci(CzynnoscWierszaFaktury x)
        {
            var pierwsza = Czynnosci[0];
            if ((pierwsza?.Czynnosc?.CzynnoscWypisu?.Count ?? 0) <= 0)
                return false;

            var wypisPierwszej = pierwsza.Czynnosc.CzynnoscWypisu[0];
            if (wypisPierwszej == null || !(wypisPierwszej.Czynnosc?.Id_czynnosci > 0))
                return false;

            if (x == null || (x.Czynnosc?.CzynnoscWypisu?.Count ?? 0) <= 0)
                return false;

            return x.Czynnosc.CzynnoscWypisu[0]?.Czynnosc?.Id_czynnosci == wypisPierwszej.Czynnosc.Id_czynnosci;
        }
    }

    /// <summary>
    /// Wraps one notarial act for display on an invoice line. Every amount reads 0 and the number
    /// reads "&lt;brak&gt;" when no act is attached, so the line sums never need null checks.
    /// </summary>
    [NonPersistent]
    public class CzynnoscWierszaFaktury
    {
        public XPCzynnosc Czynnosc;
        [Disp(Name = "Nr. Rep.", Description = "")]
        public string NumerRepertorium {
            get
            {
                if (Czynnosc != null)
                    return Czynnosc.Numer_repertorium;
                else
                    return "<brak>";
            }
        }

        [Disp(Name = "Netto", Description = "")]
        public decimal NotarialnaNetto {
            get
            {
                if (Czynnosc != null)
                    return Czynnosc.OplatySumNotNetto;
                else
                    return 0;
            }
        }

        [Disp(Name = "Vat", Description = "")]
        public decimal NotarialnaVat
        {
            get
            {
                if (Czynnosc != null)
                    return Czynnosc.OplatySumNotVat;
                else
                    return 0;
            }
        }

        [Disp(Name = "Brutto", Description = "")]
        public decimal Notarialna {
            get
            {
                if (Czynnosc != null)
                    return Czynnosc.OplatySumNot;
                else
                    return 0;
            }
        }
        [Disp(Name = "Pozostałe", Description = "Pozostałe opłaty pobrane")]
        public decimal Other {
            get
            {
                if (Czynnosc != null)
                    return Czynnosc.OplatySumOther;
                else
                    return 0;
            }
        }
        /// <summary>
        /// This tax sum and the fee sums after it add the matching field over all of the act's
        /// Oplaty, converting each value with Convert.ToDecimal.
        /// </summary>
        [Disp(Name = "Spadki i darowizny", Description = "")]
        public decimal Sd {
            get
            {
                decimal ret = 0;
                if(Czynnosc != null)
                    foreach (var o in Czynnosc.Oplaty)
                        ret += ToDecimal(o.Podatek_od_spadkow_i_darowizn);
                return ret;
            }
        }
        [Disp(Name = "PCC", Description = "")]
        public decimal Pcc {
            get
            {
                decimal ret = 0;
                if (Czynnosc != null)
                    foreach (var o in Czynnosc.Oplaty)
                        ret += ToDecimal(o.Podatek_od_czynnosci_cywilnoprawnych);
                return ret;
            }
        }
        [Disp(Name = "Sądowa", Description = "")]
        public decimal Sadowa {
            get
            {
                decimal ret = 0;
                if (Czynnosc != null)
                    foreach (var o in Czynnosc.Oplaty)
                        ret += ToDecimal(o.Oplata_sadowa);
                return ret;
            }
        }
        [Disp(Name = "Za wpis RS", Description = "")]
        public decimal Rs {
            get
            {
                decimal ret = 0;
                if (Czynnosc != null)
                    foreach (var o in Czynnosc.Oplaty)
                        ret += ToDecimal(o.Oplata_za_wpis_rs);
                return ret;
            }
        }

        [Disp(Name = "Za wpis CREWAN", Description = "")]
        public decimal Crewan {
            get
            {
                decimal ret = 0;
                if (Czynnosc != null)
                    foreach (var o in Czynnosc.Oplaty)
                        ret += ToDecimal(o.Oplata_za_wpis_crewan);
                return ret;
            }
        }
        [Disp(Name = "Za druk księgi wieczystej", Description = "")]
        public decimal KsiegaWieczysta {
            get
            {
                decimal ret = 0;
                if (Czynnosc != null)
                    foreach (var o in Czynnosc.Oplaty)
                        ret += ToDecimal(o.Oplata_za_druk_ksiegi_wieczystej);
                return ret;
            }
        }
        [Disp(Name = "Skarbowa", Description = "")]
        public decimal Skarbowa {
            get
            {
                decimal ret = 0;
                if (Czynnosc != null)
                    foreach (var o in Czynnosc.Oplaty)
                        ret += ToDecimal(o.Oplata_skarbowa);
                return ret;
            }
        }

        /// <summary>
        /// The act is stored as given; a null act is allowed and yields the empty defaults above.
        /// </summary>
        public CzynnoscWierszaFaktury(XPCzynnosc c)
        {
            Czynnosc = c;
        }
    }
}
