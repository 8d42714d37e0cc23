namespace EKW.Classes.TextTools
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;


    /// <summary>
    /// Umożliwia przetwarzanie teksu poprzez podział teku na tokenty
    /// Reprezentują językowe części tekstu. Zrealizowane ręcznie. Możliwe użycie klas z wrappera open source
    /// </summary>
    public class TATokens : List<TAToken>
        {
            /// <summary>
            /// Text analizowany
            /// </summary>
            public string Text = "";

            /// <summary>
            /// Tworzy nowy obiekt przechowujący podzielony na tokeny tekst
            /// </summary>
            public TATokens()
            {
            }


            /// <summary>
            /// Tworzy nowy obiekt przechowujący podzielony na tokeny tekst
            /// </summary>
            /// <param name="text"></param>
            public TATokens(string text)
            {
                Text = text;
                Tokenize();
            }

            /// <summary>
            /// Przetwarza text
            /// </summary>
            public void Tokenize()
            {
                string patern = @"(\d+\D{0,0})|( )|(,)|(/)|(\.)|(\n)|(\r)|(\t)|(\"")|(')|(%)|(-)|(:)|(;)|(\?)|(!)|(@)|(„)|(”)";
                string delimitersText = " ,./\n\r\t" + "\"'%-:;?!@”„";
                string[] ztokens = System.Text.RegularExpressions.Regex.Split(Text, patern);
                int ps=0;
                Clear();
                for (int i=0;i<ztokens.Length;i++)
                  {
                    TAToken tat=new TAToken();
                    if (ztokens[i].Length > 0)
                       { 
                        if (ztokens[i].Length == 1 && delimitersText.IndexOf(ztokens[i][0]) > -1)
                              tat.Rodzaj=TERodzajEnum.Znak;
                        else if (isDigits(ztokens[i]))
                              tat.Rodzaj=TERodzajEnum.LiczbaNaturalna;
                        else if (ztokens[i].Length>1&&char.IsUpper(ztokens[i][0]) && isLowerCase(ztokens[i].Substring(1)))
                              tat.Rodzaj =TERodzajEnum.SlowPierwszaDuza;
                        else if (isUpperCase(ztokens[i]))
                              tat.Rodzaj =TERodzajEnum.SlowoDuze;
                        else if ( isLowerCase(ztokens[i]))
                              tat.Rodzaj =TERodzajEnum.SlowoMale;
                        else if (!isLowerCase(ztokens[i]) && !isUpperCase(ztokens[i]))
                              tat.Rodzaj =TERodzajEnum.SlowoMieszane;
                        else
                              tat.Rodzaj =TERodzajEnum.Sentencja;

                        tat.Text += ztokens[i];
                        tat.Start = ps;
                        tat.End = tat.Start + tat.Text.Length;
                        Add( tat);
                        ps += tat.Text.Length;
                    }// if (ztokens[i].Length > 0)
                }//for (int i=0;i<ztokens.Length;i++)
                for (int i = 0; i < this.Count-1; i++)
                       {
                         int ii = i;
                         if (this[i].Rodzaj == TERodzajEnum.LiczbaNaturalna)
                         {
                           ii++;
                           while (ii + 1 < this.Count && this[ii].Rodzaj == TERodzajEnum.Znak && 
                                        (this[ii].Text == " " || this[ii].Text == ".") && 
                                         this[ii + 1].Rodzaj == TERodzajEnum.LiczbaNaturalna)
                            {

                                 this[i].Text += this[i + 1].Text + this[i + 2].Text;
                                 this[i].End = this[i].Start + this[i].Text.Length;
                                 base.RemoveAt(ii);
                                 base.RemoveAt(ii);
                            }


                           if (ii + 1 < this.Count && this[ii].Rodzaj == TERodzajEnum.Znak && this[ii].Text == "," &&
                             this[ii + 1].Rodzaj == TERodzajEnum.LiczbaNaturalna)
                           {

                                this[i].Text += this[i + 1].Text + this[i + 2].Text;
                                this[i].End = this[i].Start + this[i].Text.Length;
                                base.RemoveAt(ii);
                                base.RemoveAt(ii);
                                this[i].Rodzaj = TERodzajEnum.LiczbaRzeczywista;
                           }

                           if (ii < this.Count && this[ii].Rodzaj == TERodzajEnum.Znak && this[ii].Text == "%")
                           {

                                this[i].Text += this[i + 1].Text;
                                this[i].End = this[i].Start + this[i].Text.Length;
                                base.RemoveAt(ii);
                                this[i].Rodzaj = TERodzajEnum.LiczbaProcent;
                           }

                           if (ii < this.Count)
                            {
                                if (this[ii].Rodzaj == TERodzajEnum.SlowoMale ||
                                    this[ii].Rodzaj == TERodzajEnum.SlowoDuze)
                                {
                                    if (this[ii].Text == "zł" ||
                                        this[ii].Text == "PLN")
                                    {
                                        this[i].Text += this[ii].Text;
                                        this[i].End = this[i].Start + this[i].Text.Length;
                                        base.RemoveAt(ii);
                                        this[i].Rodzaj = TERodzajEnum.LiczbaKwota;
                                        continue;
                                    }
                                }
                            }


                           if (ii + 1 < this.Count && this[ii].Rodzaj == TERodzajEnum.Znak && this[ii].Text == " ")
                            {
                                if (this[ii + 1].Rodzaj == TERodzajEnum.SlowoMale ||
                                    this[ii + 1].Rodzaj == TERodzajEnum.SlowoDuze)
                                {
                                    if (this[ii + 1].Text == "zł" ||
                                        this[ii + 1].Text == "PLN")
                                        {
                                        this[i].Text += this[i + 1].Text + this[i + 2].Text;
                                        this[i].End = this[i].Start + this[i].Text.Length;
                                        base.RemoveAt(ii);
                                        base.RemoveAt(ii);
                                        this[i].Rodzaj = TERodzajEnum.LiczbaKwota;
                                        continue;
                                    }
                                }
                            }


                            if (ii + 2 < this.Count && this[ii].Rodzaj == TERodzajEnum.Znak && this[ii].Text == " " 
                                && this[ii+1].Rodzaj == TERodzajEnum.SlowoMale && this[ii + 1].Text == "cm"&& this[ii + 2].Text == "2")
                            {
                                this[i].Text += this[i + 1].Text + this[i + 2].Text + this[i + 3].Text;
                                this[i].End = this[i].Start + this[i].Text.Length;
                                base.RemoveAt(ii);
                                base.RemoveAt(ii);
                                base.RemoveAt(ii);
                                this[i].Rodzaj = TERodzajEnum.LiczbaObszar;
                            }
                            else if (ii + 2 < this.Count && this[ii].Rodzaj == TERodzajEnum.Znak && this[ii].Text == " " 
                                && this[ii+1].Rodzaj == TERodzajEnum.SlowoMale && this[ii + 1].Text == "m"
                                && this[ii + 2].Text == "2")
                            {
                                this[i].Text += this[i + 1].Text + this[i + 2].Text + this[i + 3].Text;
                                this[i].End = this[i].Start + this[i].Text.Length;
                                base.RemoveAt(ii);
                                base.RemoveAt(ii);
                                base.RemoveAt(ii);
                                this[i].Rodzaj = TERodzajEnum.LiczbaObszar;
                            }
                            else if (ii + 2 < this.Count && this[ii].Rodzaj == TERodzajEnum.Znak && this[ii].Text == " " 
                                && this[ii + 1].Rodzaj == TERodzajEnum.SlowoMale && this[ii + 1].Text == "m"
                                && this[ii + 2].Text == "3")
                            {
                                this[i].Text += this[i + 1].Text + this[i + 2].Text + this[i + 3].Text;
                                this[i].End = this[i].Start + this[i].Text.Length;
                                base.RemoveAt(ii);
                                base.RemoveAt(ii);
                                base.RemoveAt(ii);
                                this[i].Rodzaj = TERodzajEnum.LiczbaObjetosc;
                            }
                            else if (ii + 1 < this.Count && this[ii].Rodzaj == TERodzajEnum.Znak && this[ii].Text == "%")
                            {

                                this[i].Text += this[i + 1].Text;
                                this[i].End = this[i].Start + this[i].Text.Length;
                                base.RemoveAt(ii);
                                this[i].Rodzaj = TERodzajEnum.LiczbaProcent;
                            }
                        }
                }
        }//public void Tokenize()

        private bool isUpperCase(string text)
        {
            for (int i=0;i< text.Length;i++)
            {
                if (char.IsLower(text[i]))
                    return false;
            }
            return true;
        }

        private bool isLowerCase(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (char.IsUpper(text[i]))
                    return false;
            }
            return true;
        }

        private bool isDigits(string text)
        {
            for (int i = 0; i < text.Length; i++)
            {
                if (!char.IsDigit(text[i]))
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Sprawdzia czy text wystepuje w tokenach (ciąg text - pojedyńczy w towrach
        /// <param name="caseSensitive">Wielkość znaków ma znaczenie</param>
        /// </summary>
        /// <param name="text">Ciąg - sprawdzany w tokenach</param>
        /// <returns></returns>
        public bool Exist(string text,bool caseSensitive)
        {
            return Exist(new string[] { text }, caseSensitive);
        }



        /// <summary>
        /// Sprawdzia czy ciąg tekstów wystepuje w tokenach - wszystkie muszą wstąpić lub występuje tylko jeden pojedynczy text w towrach.
        /// </summary>
        /// <param name="texts"></param>
        /// <param name="caseSensitive">Wielkość znaków ma znaczenie</param>
        /// <returns></returns>
        public bool Exist(string[] texts, bool caseSensitive)
        {
            foreach(string text in texts)
            {
                bool found = false;
                if (caseSensitive)
                    found = Exists(x => x.Text == text);
                else found = Exists(x => x.Text.ToUpper() == text.ToUpper());
                if (!found)
                    return false;
            }
            return true;
        }


        /// <summary>
        /// Sprawdzia czy ciąg tekstów wystepuje w tokenach - któryś z nich  musi wstąpić lub występuje tylko jeden pojedynczy text w towrach.
        /// </summary>
        /// <param name="texts"></param>
        /// <param name="caseSensitive">Wielkość znaków ma znaczenie</param>
        /// <returns></returns>
        public bool ExistAny(string[] texts, bool caseSensitive)
        {
            foreach (string text in texts)
            {
                bool found = false;
                if (caseSensitive)
                    found = Exists(x => x.Text == text);
                else found = Exists(x => x.Text.ToUpper() == text.ToUpper());
                if (found)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Zwraca index pierwszego tokenu poszukiwanego tekstu (wielkość liter ma wpływ na wyszukiwanie). Gdy nie odnaleziono wymaganego testu zwróci -1
        /// </summary>
        /// <param name="text"></param>
        /// <param name="caseSensitive"></param>
        /// <returns></returns>
        public int IndexOf(string text, bool caseSensitive)
        {
            return IndexOf(new string[] { text }, caseSensitive);
        }

        /// <summary>
        /// Zwraca index pierwszego tokenu poszukiwanego tekstu. Gdy nie odnaleziono wymaganego testu zwróci -1
        /// </summary>
        /// <param name="texts">tablica tokenów. Zwrócony zostanie pierwszy odnaleziony</param>
        /// <param name="caseSensitive">Wielkość znaków ma znaczenie</param>
        /// <returns></returns>
        public int IndexOf(string[] texts,bool caseSensitive)
        {
            int index = -1;
            for (int i = 0; i < Count; i++)
            {
                if (caseSensitive)
                    index = Array.FindIndex(texts, x => x == this[i].Text);
                else
                    index = Array.FindIndex(texts, x => x.ToUpper() == this[i].Text.ToUpper());

                if (index > -1)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// Zwraca index pierwszego tokenu ciągu  tekstów frazesTAs (wszystkie muszą wstąpić w kolejności określeniej w tablicy). Gdy nie odnaleziono wymaganego testu zwróci -1
        /// </summary>
        /// <param name="frazesTAs"></param>
        /// <param name="caseSensitive"></param>
        /// <returns></returns>
        public int IndexOf(TATokens frazesTAs, bool caseSensitive)
        {
            int fNdx = -1;
            int fCount = frazesTAs.Count - 1;
            int j = 0;
            int fNdx0 = -1;
            for (int i = 0; i < Count; i++)
            {
                if ((caseSensitive ? this[i].Text : this[i].Text.ToUpper()) ==
                    (caseSensitive ? frazesTAs[j].Text : frazesTAs[j].Text.ToUpper()))
                {
                    if (j == 0)
                        fNdx0 = i;
                    if (fCount == j)
                    {
                        fNdx = fNdx0;
                        break;
                    }
                    else
                        j++;
                }
                else
                {
                    j = 0;
                    if (fNdx0 > -1)
                    {
                        i = fNdx0;
                        fNdx0 = -1;
                    }
                }
            }
            return fNdx;
        }

        /// <summary>
        /// Zwraca index pierwszego tokenu frazy  tekstu (wszystkie muszą wstąpić w kolejności określeniej w tablicy). Gdy nie odnaleziono wymaganego testu zwróci -1
        /// </summary>
        /// <param name="frazes"></param>
        /// <param name="caseSensitive"></param>
        public int IndexOfFraze(string[] frazes,bool caseSensitive)
        {
            int fNdx = -1;
            TATokens[] frazesTATs = new TATokens[frazes.Length];
            for (int j = 0; j < frazes.Length; j++)
            {
                frazesTATs[j] = new TATokens(frazes[j]);
                frazesTATs[j].Tokenize();
                fNdx = IndexOf(frazesTATs[j], caseSensitive);
                if (fNdx > -1)
                {
                    break;
                }
            }
            return fNdx;
        }

        /// <summary>
        /// Zwraca index ostatniego tokenu frazy  tekstu (wszystkie muszą wstąpić w kolejności określeniej w tablicy). Gdy nie odnaleziono wymaganego testu zwróci -1
        /// </summary>
        /// <param name="frazes"></param>
        /// <param name="caseSensitive"></param>
        /// <returns></returns>
        public int IndexOfFrazeEnd(string[] frazes, bool caseSensitive)
        {
            int fNdx = -1;
            TATokens[] frazesTATs = new TATokens[frazes.Length];
            for (int j = 0; j < frazes.Length; j++)
            {
                frazesTATs[j] = new TATokens(frazes[j]);
                frazesTATs[j].Tokenize();
                fNdx = IndexOf(frazesTATs[j], caseSensitive);
                if (fNdx > -1)
                {
                    fNdx += frazesTATs[j].Count-1;
                    break;
                }
            }
            return fNdx;
        }

        /// <summary>
        /// Zwraca pierwszy wyraz w zaleznosci od kontekstu. Gdy nie da się odnaleźć zwraca pusty string. Gdy chcesz funkcjonalność kręcenia się po tekście sięgnij po indexOf i zacznij  kręcić się po wskazaniu [index xx]
        /// </summary>
        /// <param name="wordsBefore"></param>
        /// <param name="serchLen"></param>
        /// <param name="caseSensitive"></param>
        /// <returns></returns>
        public string WordAfter(string[] wordsBefore, int serchLen, bool caseSensitive,TERodzajEnum rodzaj)
        {
            string wordAfter = "";
            int ix = IndexOf(wordsBefore, caseSensitive);
            if (ix > -1)
            {
                int i0 = -1;
                i0 = FindIndex(ix, Math.Min(serchLen, Count - ix), x => x.Rodzaj == rodzaj);
                if (i0 > -1)
                    wordAfter = this[i0].Text;
            }
            return wordAfter;
        }



        /// <summary>
        /// Zwraca pierwszy wyraz w zaleznosci od kontekstu. Gdy nie da się odnaleźć zwraca pusty string. Gdy chcesz funkcjonalność kręcenia się po tekście sięgnij po indexOf i zacznij  kręcić się po wskazaniu [index xx]
        /// </summary>
        /// <param name="wordsBefore"></param>
        /// <param name="serchLen"></param>
        /// <param name="caseSensitive"></param>
        /// <returns></returns>
        public string WordAfter(string[] wordsBefore, int serchLen, bool caseSensitive)
        {
            string wordAfter = "";
            int ix = IndexOf(wordsBefore, caseSensitive);
            if (ix > -1)
            {
                int i0 = -1;
                i0 = FindIndex(ix + 1, Math.Min(serchLen, Count - ix - 1), x => x.Rodzaj!=TERodzajEnum.Data&& x.Rodzaj != TERodzajEnum.Email && 
                    x.Rodzaj != TERodzajEnum.Godzina && x.Rodzaj != TERodzajEnum.KoniecLini && 
                    x.Rodzaj != TERodzajEnum.LiczbaKwota && x.Rodzaj != TERodzajEnum.Tabulacja && 
                    x.Rodzaj != TERodzajEnum.Znak);
                if (i0 > -1)
                    wordAfter = this[i0].Text;
            }
            return wordAfter;
        }

        /// <summary>
        /// Zwraca tekst od określonej pozycji wynikającej zw ieńszania się tablicy tokenów. 
        /// Uwaga zakłada, że fraza z tokenów nie ma interpunkcji i jak jest to fraza kończy się miejscem wystapienia interpunkcji.
        /// </summary>
        /// <param name="wordsBefore"></param>
        /// <returns></returns>
        public string TextAfter(string[] wordsBefore)
        {
            string textAfter = "";
            int ix = IndexOf(wordsBefore, false);
            if (ix > -1 && ix + 1 < this.Count)
            {
                int i0=ix+1;
                for (int i=0;i<5;i++)
                {
                    if (i0+i > (this.Count - 1))
                        break;
                    if (this[i0+i].Rodzaj != TERodzajEnum.Znak)
                    {
                        i0 = i0 + i;
                        break;
                    }
                }


                int i1 = i0;
                for (int i=0;i<10;i++)
                {
                    if ((i1+i) > (this.Count-1))
                        break;
                    if (this[i1+i].Rodzaj == TERodzajEnum.Znak)
                    {
                        if (this[i1+i].Text == "," || this[i1+i].Text=="\r" || this[i1+i].Text == "\n")
                        {
                            i1 = i1 + i;
                            break;
                        }
                    }
                }
                textAfter = this.Text.Substring(this[i0].Start,this[i1].End-this[i0].Start);
            }
            return textAfter;
        }


        /// <summary>
        /// Zwraca tekst od określonej pozycji wynikającej zw ieńszania się tablicy tokenów. 
        /// Uwaga szukana fraza składa się z tokenów, które mogą, ale nie muszą zawierać interpunkcji.
        /// </summary>
        /// <param name="frazesBefore"></param>
        /// <param name="endFrazeChars"></param>
        /// <returns></returns>
        public string TextAfterFraze(string[] frazesBefore, string endFrazeChars=",\r\n")
        {
            string textAfter = "";
            int ix = IndexOfFrazeEnd(frazesBefore, false);
            if (ix > -1 && ix + 1 < this.Count)
            {
                int i0 = ix + 1;
                for (int i = 0; i < 5; i++)
                {
                    if ((i0 + i) > (this.Count - 1))
                        break;
                    if (this[i0+i].Rodzaj != TERodzajEnum.Znak)
                    {
                        i0 = i0 + i;
                        break;
                    }
                }


                int i1 = i0;
                bool endMarkFound = false;
                for (int i = 0; i <= 10; i++)
                {
                    if (i == 10 || (i1 + i) > (this.Count - 1))
                    {
                        i1 = i1 + i - 1;
                        break;
                    }
                    if (this[i1+i].Rodzaj == TERodzajEnum.Znak)
                    {
                        foreach(char c in endFrazeChars)
                        {
                            if (this[i1 + i].Text == c.ToString())
                            {
                                i1 = i1 + i;
                                endMarkFound = true;
                                break;
                            }
                        }
                        if (endMarkFound)
                            break;
                    }
                }
                textAfter = this.Text.Substring(this[i0].Start, (endMarkFound ? this[i1].Start : this[i1].End) - this[i0].Start);
            }
            return textAfter;
        }


        /// <summary>
        /// Usuwa token pozycji index pozycji i odpowiadający mu tekst
        /// </summary>
        /// <param name="index"></param>
        public new void RemoveAt(int index)
        {
            var temp = this[index];
            Text=Text.Remove(temp.Start, temp.Text.Length);
            base.RemoveAt(index);
            for (int i = index; i < Count; i++)
            {
                this[i].Start -= temp.Text.Length;
                this[i].End -= temp.Text.Length;
            }
        }

        /// <summary>
        /// Zwraca tablicę wystąpień sprawdzanych list tokenów z możliwymi wpisaniami pośrednimi
        /// </summary>
        /// <param name="tokens"></param>
        /// <returns></returns>
        public List<TATokens> FindAll(List<TATokens> tokens)
        {
            List<TATokens> results = new List<TATokens>();
            
            for (int i = 0; i < Count; i++)
            {
                for(int j=0;j<tokens.Count;j++)
                {
                    TATokens tat = new TATokens();
                    for(int k=0;k< tokens[j].Count && (i+k)<Count;k++)
                    {
                        if (this[i + k].Text != tokens[j][k].Text)
                            break;
                        else tat.Add( this[i + k]);
                    }
                    if (tat.Count == tokens[j].Count)
                    {
                        results.Add(tat);
                        i = i + tat.Count-1;
                        break;
                    }
                }
            }
            return results;
        }
        /// <summary>
        /// Zwraca tablicę wystąpień sprawdzanego tokena z możliwymi wpisaniami pośrednimi
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public List<TATokens> FindAll(TATokens token)
        {
            return FindAll(new List<TATokens> { token });
        }
    }
}
