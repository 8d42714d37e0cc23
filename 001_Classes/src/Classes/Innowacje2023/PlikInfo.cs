/*
 * Holds three strings describing a file, each defaulting to empty and all set together by the
 * constructor.
 */
namespace FENLETEC.Classes {
	public class PlikInfo {
		public string Dziedzina = "";
		public string Nazwa = "";
		public string NrPliku = "";
		public PlikInfo(string dziedzina, string nazwa, string numer) {
			this.Dziedzina = dziedzina;
			this.Nazwa = nazwa;
			this.NrPliku = numer;

		}

	}
}
