using System.Collections;

namespace FENLETEC.Classes {
	/// <summary>
	/// Dane zawartości wydruku
	/// </summary>
	public sealed class ContentsData : CollectionBase {
		/// <summary>
		/// Zwróć element kolekcj
		/// </summary>
		public int this[int index] {
			get {
				return (int)InnerList[index];
			}
			set {
				// Index equal to Count appends, and a larger index throws from Insert.
				if(InnerList.Count > index)
					InnerList[index] = value;
				else
					InnerList.Insert(index, value);
			}
		}

		/// <summary>
		/// Inicjalizuj kolekcję
		/// </summary>
		public ContentsData() {
		}

		/// <summary>
		/// Dodaj element do kolekcji
		/// </summary>
		public int Add(int width) {
			return List.Add(width);
		}

		/// <summary>
		/// Usuń element z kolekcji. Gdy element nie w kolekcji nie rób nic.
		/// </summary>
		public void Remove(int width) {
			// Removes the first entry equal to width.
			List.Remove(width);
		}
	}
}
