/*
 * Fixed list of identity document kinds, each beginning with a two-character code. IndexOf maps a
 * code to its position, and GetAt and GetNumerAt return the whole entry or just its code.
 */
using System;
using System.Collections.Specialized;

namespace FENLETEC.Classes.BasicData
{
	public sealed class RodzajeDokumentowTozsamosci
	{
		private RodzajeDokumentowTozsamosci()
		{
		}

		static private StringCollection rodzaje;
		static RodzajeDokumentowTozsamosci()
		{
			rodzaje = new StringCollection();
			rodzaje.AddRange(new string[]
								{	"DO - dowód osobisty",
									"PA - paszport",
									"DT - dowód tymczasowy",
									"KP - karta pobytu",
									"00 - inne"});
		}

		static public int IndexOf(string numer)
		{
			for (int i = 0; i < rodzaje.Count; i++)
			{
				// Compares the first two characters exactly, so "PA" gives 1. An unknown code,
				// "pa" included, throws.
				if (rodzaje[i].Remove(2, rodzaje[i].Length-2) == numer)
					return i;
			}

			throw new Exception("RodzajeDokumentowTozsamosci: Brak rodzaju dokumentu tożsamości o numerze - '"+numer+"'");
		}
		static public string GetAt(int index)
		{
			// An index outside 0 to 4 makes StringCollection throw ArgumentOutOfRangeException.
			return rodzaje[index];
		}
		static public string GetNumerAt(int index)
		{
			return rodzaje[index].Remove(2, rodzaje[index].Length-2);
		}
	}
}
