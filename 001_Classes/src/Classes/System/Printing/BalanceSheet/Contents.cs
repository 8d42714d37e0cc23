using System.Collections;

namespace FENLETEC.Classes {
	/// <summary>
	/// Zawartość
	/// </summary>
	public sealed class Contents : CollectionBase {
		/// <summary>
		/// Zwróć element kolekcj
		/// </summary>
		public Content this[int index] {
			get {
				return (Content)InnerList[index];
			}
			set {
				// Past the end, the catch falls back to Insert: index equal to Count appends, and
				// a larger index still throws.
				try {
					InnerList[index] = value;
				} catch {
					InnerList.Insert(index, value);
				}
			}
		}

		/// <summary>
		/// Inicjalizuj kolekcję
		/// </summary>
		public Contents() {
		}


		/// <summary>
		/// Dodaj element do kolekcji
		/// </summary>
		public int Add(Content content) {
			return List.Add(content);
		}

		/// <summary>
		/// Usuń element z kolekcji. Gdy element nie w kolekcji nie rób nic.
		/// </summary>
		public void Remove(Content content) {
			List.Remove(content);
		}

		/// <summary>
		/// Wstaw element do kolekcji.
		/// UWAGA: Kolekcja jest indeksowana od zera.
		/// </summary>
		public void Insert(int index, Content content) {
			List.Insert(index, content);
		}

		/// <summary>
		/// Ustawia wartości kolekcji
		/// </summary>
		public void SetContentsData(ContentsData widths) {
			// Every item receives the same instance, not a copy.
			foreach(Content content in InnerList)
				content.Widths = widths;
		}

		/// <summary>Gdy wyłczymy elementy to zróbmy to (łatwiej nie wliczać puste)
		/// czyścimy dane ile wydukowano </summary>
		public void ClearPrinted() {
			// Nulls the per-page record on every item so the next print pass starts from nothing.
			foreach(Content content in InnerList)
				content.printed = null;
		}
	}
}
