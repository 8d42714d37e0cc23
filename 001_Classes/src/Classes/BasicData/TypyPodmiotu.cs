/*
 * Fixed list of entity types, each starting with a two-digit code and a dot. IndexOf finds an
 * entry's position from its code, and GetAt and GetNumerAt read back the full text or the code.
 * Positions do not follow the codes everywhere: "01" is at 0, but "00" for other types is last, at
 * 22. Callers that store the code rather than the index stay independent of this order.
 */
using System;
using System.Collections.Specialized;

namespace FENLETEC.Classes.BasicData
{
	public sealed class TypyPodmiotu
	{
		private TypyPodmiotu()
		{
		}

		static private StringCollection typy;
		static TypyPodmiotu()
		{
			typy = new StringCollection();
			typy.AddRange(new string[]
								{	"01. Osoba fizyczna",
									"02. Osoba fizyczna prowadząca działalność gospodarczą",
									"03. Osoba fizyczna wykonująca wolny zawód",
									"04. Spółka cywilna",
									"05. Spółka jawna",
									"06. Spółka partnerska",
									"07. Spółka komandytowa",
									"08. Spółka komandytowo-akcyjna",
									"09. Spółka z ograniczoną odpowiedzialnością",
									"10. Spółka z ograniczoną odpowiedzialnością w organizacji",
									"11. Spółka akcyjna",
									"12. Spółka akcyjna w organizacji",
									"13. Spółdzielnia",
									"14. Przedsiębiorstwo państwowe",
									"15. Towarzystwo ubezpieczeń wzajemnych",
									"16. Główny oddział zagranicznego zakładu ubezpieczeń",
									"17. Jednostka badawczo-rozwojowa",
									"18. Stowarzyszenie",
									"19. Fundacja",
									"20. Organizacja społeczna i zawodowa",
									"21. Przedsiębiorca określony w przepisach o zasadach prowadzenia na terytorium Rzeczypospolitej Polskiej działalności gospodarczej w zakresie drobnej wytwórczośc i przez zagraniczne osoby prawne i fizyczne, zwany dalej \"przedsiębiorstwem zagranicznym\"",
									"22. Oddział lub przedstawicielstwo przedsiębiorcy zagranicznego działającego na terytorium Rzeczypospolitej Polskiej",
									"00. Inne"});
		}

		static public int IndexOf(string numer)
		{
			// Longer input is cut to its first two characters, so "05" and the full entry "05.
			// Spółka jawna" both give 4. Shorter input such as "5" never matches and throws, and
			// null throws at Length.
			if (numer.Length > 2)
			{
				numer = numer.Remove(2, numer.Length-2);
			}
			for (int i = 0; i < typy.Count; i++)
			{
				if (typy[i].Remove(2, typy[i].Length-2) == numer)
					return i;
			}

			throw new Exception("TypyPodmiotu: Brak typu podmiotu o numerze - '"+numer+"'");
		}
		static public string GetAt(int index)
		{
			return typy[index];
		}
		static public string GetNumerAt(int index)
		{
			// Index 20 gives "21".
			return typy[index].Remove(2, typy[index].Length-2);
		}
	}
}
