using System;
namespace FENLETEC.Classes {
	/*
* Opis wszystkie wartości, tablice to wymagane parametry
	*/
	public struct wspX1X2 {
		public int start, koniec;
		public bool ok;
		public int Lenght() { return koniec - start; }
	}

	/// <summary>Szuka znaków w tekście</summary>
	public class OpisOsobyParser {
		public OpisOsobyParser() { }

		/// <summary>get first occurred </summary>
		/// <param name="poczatek">begin index</param>
		/// <param name="serchIn">search in that string</param>
		/// <param name="anyOf">string table in that strings not begin</param>
		/// <param name="start">if true return start of anyOf(first elemnt) if false look inside table return end of longest word</param>
		/// <returns>start of all next words </returns>
		public static int indexOfEnyString(int poczatek, string serchIn, string[] anyOf, bool start) {

			int i = 0;
			int[] list = new int[anyOf.Length];//stored postions of all search and there lengths
			int index = 0;

			//za kazdym razem znajdż jedno wystapiene daneg oslowa i zapisz jego pozycje


			foreach(string s in anyOf) {

				list[i] = serchIn.IndexOf(s, poczatek);

				//jeżeli dane słowo nie zostało znalezione ustaw pozycje na maksimum
				if(list[i] < 0)
					list[i] = int.MaxValue;


				//jeżeli dany typ słowo wystaipł już w tekście  
				//i jeżeli to słwo jest najdłuższeymn słowem o tym rdzeniu to je zwróc 
				else if(list[i] == list[index]) {//to samo start więc sprawdź  dlugość
					if((s).Length > anyOf[index].Length) {
						index = i;
					}
				}

				//ustaw index od najwczęsniejszego słowa w celu szybszego wyszukiwania i popramwności, najpierw najdluzsze potem najkrótsze
				else if(list[i] < list[index]) {
					index = i;
				}


				i++;
			}
			var ret = list[index];
			if(!start) {
				if(anyOf[index].Length - 1 > 0)
					ret += (anyOf[index].Length - 1);//zwróc koniec słowa łatwiej w dalszej obróbce
			}
			if(list[index] >= 0 && list[index] < int.MaxValue)//wszystkie wyszukaj i dodaj do listy wystąpień i wybierz pierwsze
				return ret;

			return -1;

		}
		public static string GetNumbersAfterText(string tekst, string po) {
			int start = 0;
			int end = 0;

			int poczatek = 0;
			char[] cyfry = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
			char[] negacje = { ' ', ',', '.' };

			poczatek = tekst.IndexOf(po, start);
			if(poczatek >= 0) {
				poczatek += po.Length;
				start = tekst.IndexOfAny(cyfry, (poczatek));
				end = start < 0 ? -1 : tekst.IndexOfAny(negacje, start);
				if(start > -1 && end < 0) {
					end = tekst.Length;
				}
				if(start < end) {

					return tekst.Substring(start, end - start);

				}


			}
			return "";

		}

		public static string GetWordsAfterText(string tekst, string po, char[] znakiKonca) {
			int start = 0;
			int end = 0;

			int poczatek = 0;
			string alfabet = "aąbcćdeęfghijklłmnńoópqrsśtuvwxyzżź";//32
			string wielAlfabet = alfabet.ToUpper();
			string cyfry1 = "0123456789";
			string lult = alfabet + wielAlfabet;
			char[] cyfry = (lult + cyfry1).ToCharArray();
			char[] negacje = { ' ', ',', '.', '/' };
			if(znakiKonca.Length != 0)
				negacje = znakiKonca;
			poczatek = tekst.IndexOf(po, start);
			if(poczatek >= 0) {
				poczatek += po.Length;
				start = tekst.IndexOfAny(cyfry, (poczatek));
				end = start < 0 ? -1 : tekst.IndexOfAny(negacje, start);
				if(start > -1 && end < 0) {
					end = tekst.Length;
				}
				if(start < end) {

					return tekst.Substring(start, end - start);

				}


			}

			return "";
		}

		public static string GetWordsAfterText(string tekst, string po) {
			return GetWordsAfterText(tekst, po, new char[] { ' ', ',', '.', '/' });

		}
		public static string Get1WordsAfterText(string tekst, string[] po) {
			int indx = 0;
			int[] list = new int[po.Length];
			string[] lista = new string[po.Length];
			foreach(string s in po) {
				list[indx] = tekst.IndexOf(s);
				if(list[indx] < 0)
					list[indx] = int.MaxValue;
				else
					lista[indx] = GetNumbersAfterText(tekst, po[indx]);

				indx++;
			}
			indx = 0;
			for(int i = 1; i < list.Length; i++) {
				if(list[i] < list[indx]) {
					indx = i;
				}
			}
			if(list[indx] >= 0 && list[indx] < int.MaxValue)
				return lista[indx];

			return "";
		}
		public static string GetWordsAfterText(string tekst, string[] po, char[] znakiKonca) {


			foreach(string s in po) {
				string w = GetWordsAfterText(tekst, s, znakiKonca);
				if(w.Length > 0)
					return w;
			}

			return "";
		}
		public static string GetWordsAfterText(string tekst, string[] po) {


			foreach(string s in po) {
				string w = GetWordsAfterText(tekst, s, new char[] { ' ', ',', '.', '/' });
				if(w.Length > 0)
					return w;
			}

			return "";
		}



		/// <summary>
		/// Na podstawie opisu wyciąga nr NIP NR Regon i PESEL ,daty urodzin, adres, Imie rodzica ,nazwisko panieskie  
		/// </summary>
		/// <returns>klasa w kt</returns> 

		public static klientWspPol OpisNaPola(string tekst) {
			var dane = new klientWspPol();
			int index = 0, end = 0;
			string alfabet = "aąbcćdeęfghijklłmnńoópqrsśtuvwxyzżź";//32
			string wielAlfabet = alfabet.ToUpper();
			string cyfry1 = "0123456789";
			string lult = alfabet + wielAlfabet;
			char[] cyfry = cyfry1.ToCharArray();
			char[] negacje2 = lult.ToCharArray();
			char[] negacje = { ' ', ',', '.', '/', '\n', '\r' };
			if(tekst.Length > 0) {

				#region find options from start to end of line or break character
				try {
					index = OpisOsobyParser.indexOfEnyString(0, tekst, Configuration.RepertoriumConfiguration2.Repertorium.AutoOpis.nip, true);
					if(index >= 0) {
						index = tekst.IndexOfAny(cyfry, index, Math.Min(10, tekst.Length - index));
						if(index >= 0) {
							end = tekst.IndexOfAny(negacje, index);
							if(end < 0)
								end = tekst.Length;
							if(end > index) {
								dane.nip.start = index;
								dane.nip.koniec = end;
								dane.nip.ok = true;
							}
						}
					}
				} catch { dane.nip.ok = false; }
				try {
					index = OpisOsobyParser.indexOfEnyString(0, tekst, Configuration.RepertoriumConfiguration2.Repertorium.AutoOpis.regon, true);
					if(index >= 0) {
						index = tekst.IndexOfAny(cyfry, index, Math.Min(10, tekst.Length - index));
						if(index >= 0) {
							end = tekst.IndexOfAny(negacje, index);
							if(end < 0)
								end = tekst.Length;
							if(end > index) {
								dane.regon.start = index;
								dane.regon.koniec = end;
								dane.regon.ok = true;
							}
						}
					}
				} catch { dane.regon.ok = false; }
				try {
					index = OpisOsobyParser.indexOfEnyString(0, tekst, Configuration.RepertoriumConfiguration2.Repertorium.AutoOpis.pesel, false);
					if(index >= 0) {
						index = tekst.IndexOfAny(cyfry, index, Math.Min(10, tekst.Length - index));
						if(index >= 0) {
							end = tekst.IndexOfAny(negacje, index);
							if(end < 0)
								end = tekst.Length;
							if(end > index) {
								dane.pesel.start = index;
								dane.pesel.koniec = end;
								dane.pesel.ok = true;
							}
						}
					}
				} catch { dane.pesel.ok = false; }
				try {
					index = OpisOsobyParser.indexOfEnyString(0, tekst, Configuration.RepertoriumConfiguration2.Repertorium.AutoOpis.nrDowodu, false);
					if(index >= 0) {
						index = tekst.IndexOfAny(cyfry, index, Math.Min(10, tekst.Length - index));
						if(index >= 0) {
							end = tekst.IndexOfAny(negacje, index);

							if(end < 0)
								end = tekst.Length;

							if(tekst[index - 1] == ' ') {//cofnij początek do poprzedniej spacji
								for(int i = index - 2; i > index - 6; i--)
									if(i >= 0 && tekst[i] == ' ') {
										index = i + 1;
										dane.nrDokumentu.ok = true;
										break;
									}

							}
							if(end > index) {
								dane.nrDokumentu.start = index;
								dane.nrDokumentu.koniec = end;
								dane.nrDokumentu.ok = true;

							}
						}
					}
				} catch { dane.nrDokumentu.ok = false; }
				try {
					index = OpisOsobyParser.indexOfEnyString(0, tekst, Configuration.RepertoriumConfiguration2.Repertorium.AutoOpis.ulica, false);
					if(index >= 0) {
						index = tekst.IndexOfAny(negacje, index);//szuknij znaku rozdzielającego

						index = tekst.IndexOfAny(negacje2, index + 1);//znajdz pierwszą literę w celu eliminaji reszty słow kluczowych

						//jeżeli jest numer domu i ulica jest na tylem blisko tejo to ją zapamietaj
						if((end = OpisOsobyParser.indexOfEnyString(index, tekst, Configuration.RepertoriumConfiguration2.Repertorium.AutoOpis.nrDomu, true)) > 0 &&
							end - index < 50) {
							dane.ulica.start = index;
							dane.ulica.koniec = end;
							dane.ulica.ok = true;

							index = tekst.IndexOfAny(cyfry, end, Math.Min(12, tekst.Length - end));
							if(index >= 0) {
								end = tekst.IndexOfAny(negacje, Math.Max(0, index));


								if(index > 0 && end > 0 && end - index < 50) {
									dane.nrDomu.start = index;
									dane.nrDomu.koniec = end;
									dane.nrDomu.ok = true;


									if(tekst[end] == '/') {
										index = tekst.IndexOfAny(cyfry, end, Math.Min(12, tekst.Length - end));//jeżeli jest dalej znak lokalu 
										end = tekst.IndexOfAny(negacje, Math.Max(0, index));
										if(index > 0 && end > 0 && end - index < 10) {
											dane.nrLokalu.start = index;
											dane.nrLokalu.koniec = end;//robi  problem przy /
											dane.nrLokalu.ok = true;

										}
									} else//jeżeli nie to szukaj następnego 
									{
										index = OpisOsobyParser.indexOfEnyString(index, tekst, Configuration.RepertoriumConfiguration2.Repertorium.AutoOpis.nrLokalu, true);
										if(index > 0 && index - end < 10) {
											index = tekst.IndexOfAny(cyfry, index, Math.Min(12, tekst.Length - index));
											end = tekst.IndexOfAny(negacje, Math.Max(0, index));
											if(end < 0)
												end = tekst.Length;
											if(index > 0 && end > 0 && end - index < 10 && end > index) {
												dane.nrLokalu.start = index;
												dane.nrLokalu.koniec = end;//robi  problem przy /
												dane.nrLokalu.ok = true;
											}
										}
									}
								}

							}



						}
					}
				} catch { dane.ulica.ok = false; }
				try {
					index = OpisOsobyParser.indexOfEnyString(0, tekst, Configuration.RepertoriumConfiguration2.Repertorium.AutoOpis.miejscowosc, false);
					if(index >= 0) {
						index = tekst.IndexOfAny(cyfry, index, Math.Min(10, tekst.Length - index));
						if(index >= 0) {
							end = tekst.IndexOfAny(negacje, index);
							if(end < 0)
								end = tekst.Length;
							if(end > index) {
								dane.kod.start = index;
								dane.kod.koniec = end;
								dane.kod.ok = true;
								index = tekst.IndexOfAny(negacje2, index);
								end = tekst.IndexOfAny(negacje, index);
								if(end > index) {
									dane.miejscowosc.start = index;
									dane.miejscowosc.koniec = end;
									dane.miejscowosc.ok = true;
								}




							}


						}
					}
				} catch { dane.kod.ok = false; }
				#endregion

				#region the same but different
				var autoOpis = Configuration.RepertoriumConfiguration2.Repertorium.AutoOpis;

				dane.siedziba = BetweenTextAndSigns(tekst, autoOpis.miejscowosc);
				dane.krs = BetweenTextAndSigns(tekst, autoOpis.krs);
				dane.poczta = BetweenTextAndSigns(tekst, autoOpis.poczta);
				dane.kodPocztowy = BetweenTextAndSigns(tekst, autoOpis.kodPocztowy);
				dane.kraj = BetweenTextAndSigns(tekst, autoOpis.kraj);
				dane.imie1 = BetweenTextAndSigns(tekst, autoOpis.imie1);
				dane.imie2 = BetweenTextAndSigns(tekst, autoOpis.imie2);
				dane.nazwisko1 = BetweenTextAndSigns(tekst, autoOpis.nazwisko1);
				dane.nazwisko2 = BetweenTextAndSigns(tekst, autoOpis.nazwisko2);
				dane.imieOjca = BetweenTextAndSigns(tekst, autoOpis.imieOjca);
				dane.imieMatki = BetweenTextAndSigns(tekst, autoOpis.imieMatki);
				#endregion
			}

			return dane;
		}

		/*betwen is after first occurence anything to the next text other than one of negacje, false if dont met first of words*/
		static wspX1X2 BetweenTextAndSigns(string text, string[] anyOf) {
			var f = new wspX1X2();
			try {
				char[] negacje = { ' ', ',', '.', '/', '\n', '\r' };
				int start = -1, end = -1;

				start = OpisOsobyParser.indexOfEnyString(0, text, anyOf, false);
				if(start >= 0) {
					end = text.IndexOfAny(negacje, start);

					if(end > start) {
						f.start = start;
						f.koniec = end;
						f.ok = true;
					}
				}
			} catch { f.ok = false; }
			return f;
		}



		public static string GetTextInBookmark(string text, string bkName) {
			string result = "";

			int p = 0, pc, pk = p;
			pc = p;
			while(text.IndexOf(bkName, p) >= 0) {
				pc = text.IndexOf(bkName, p);
				if(pc >= p) {
					p = pc + bkName.Length;
					pk = text.IndexOf(bkName, p);
					if(pk > p) {
						result += " " + text.Substring(p, pk - p);
						p = pk + bkName.Length;
					} else
						p = pc + bkName.Length;
				} else
					p += bkName.Length;

			}


			return result;
		}


	}
}
