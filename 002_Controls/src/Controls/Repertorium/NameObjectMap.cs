namespace FENLETEC.Controls.Repertorium
{
	/// <summary>
	/// Pozycja listy rozwijanej: nazwa pokazywana na liście i obiekt, który oznacza.
	/// </summary>
	public class NameObjectMap<T>
	{
		public NameObjectMap(string name, T obj)
		{
			Name = name;
			Object = obj;
		}

		public string Name { get; }

		public T Object { get; }

		/// <summary>
		/// The list shows Name, so two entries with the same name look alike even when their
		/// objects differ.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
