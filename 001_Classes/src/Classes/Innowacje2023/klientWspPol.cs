/*
 * Groups wspX1X2 entries for a person description: identifiers, address, registered office and
 * register data, and personal and parent names.
 */
namespace FENLETEC.Classes {
	/// <summary>Położenie pól opisu osoby w tekście (OpisOsobyParser.OpisNaPola)</summary>
	public class klientWspPol {
		public wspX1X2 nip, regon, pesel, nrDokumentu;
		public wspX1X2 ulica, nrDomu, nrLokalu, kod, miejscowosc;
		public wspX1X2 siedziba, krs, poczta, kodPocztowy, kraj;
		public wspX1X2 imie1, imie2, nazwisko1, nazwisko2, imieOjca, imieMatki;
	}
}
