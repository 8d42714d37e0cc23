/*
 * Splits a text into tokens (number runs, single punctuation or whitespace characters, and the
 * words between them) and classifies each one by character case or numeric form. The constructor
 * taking a string runs Tokenize, which first builds one token per split piece with Start/End
 * offsets into Text and then merges numbers with adjacent separators, units and currency into
 * single tokens. The search methods (IndexOf, IndexOfFraze, WordAfter, TextAfter and the rest)
 * find a token or token sequence and then read neighbouring tokens or cut a substring of Text
 * using the stored offsets. Those offsets stay valid only while Text and the token list change
 * together.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FENLETEC.Classes.TextTools
{
    /// <summary>
    /// A list of tokens together with the source string they were cut from; every token's Start/End
    /// is a character offset into Text, with End exclusive.
    /// </summary>
    public class TATokens : List<TAToken>
    {
        /// <summary>
        /// Source text. Tokenize and TextAfter/TextAfterFraze read it, and RemoveAt edits it so the
        /// offsets of the remaining tokens stay aligned.
        /// </summary>
        public string Text = "";
        public TATokens() { }
        /// <summary>
        /// Stores the text and tokenizes it at once, so the list is ready to search.
        /// </summary>
        public TATokens(string text)
        {
            Text = text;
            Tokenize();
        }
        /// <summary>
        /// Rebuilds the list from Text. Any tokens already present are cleared first, so calling it
        /// twice gives the same result.
        /// </summary>
        public void Tokenize()
        {
            // Because every alternative is a capture group, Regex.Split also returns the matched
            // delimiters themselves. The \D{0,0} part matches nothing, so the first group is
            // simply a run of digits. Example: "Ala 12%" gives "Ala", " ", "", "12", "", "%", "".
            string pattern = "(\\d+\\D{0,0})|( )|(,)|(/)|(\\.)|(\\n)|(\\r)|(\\t)|(\\\")|(')|(%)|(-)|(:)|(;)|(\\?)|(!)|(@)|(„)|(”)";
            string patternAsString = " ,./\n\r\t\"'%-:;?!@”„";
            // Concatenating the split pieces in order reproduces Text exactly, which is what lets
            // a running pointer serve as each token's Start.
            string[] tabPatt = Regex.Split(Text, pattern);
            int pointer = 0;
            this.Clear();
            for (int i = 0; i < tabPatt.Length; i++)
            {
                TAToken token = new TAToken();
                // Regex.Split yields empty strings between adjacent delimiters; these are dropped
                // and do not advance the pointer.
                if (tabPatt[i].Length == 0) continue;
                // Case checks are tried in order. For example, "Ala" is first-upper, "ALA" and the
                // single letter "A" are all-upper, "ala" is lower, and "aLa" is mixed. The case
                // helpers return true for strings with no letters, so such words land in the
                // all-upper branch.
                if (tabPatt[i].Length == 1 && patternAsString.IndexOf(tabPatt[i][0]) > -1)
                    token.Rodzaj = TERodzajEnum.Znak;
                else if (isDigits(tabPatt[i]))
                    token.Rodzaj = TERodzajEnum.LiczbaNaturalna;
                else if (tabPatt[i].Length > 1 && char.IsUpper(tabPatt[i][0]) && isLowerCase(tabPatt[i].Substring(1)))
                    token.Rodzaj = TERodzajEnum.SlowPierwszaDuza;
                else if (isUpperCase(tabPatt[i]))
                    token.Rodzaj = TERodzajEnum.SlowoDuze;
                else if (isLowerCase(tabPatt[i]))
                    token.Rodzaj = TERodzajEnum.SlowoMale;
                else if (!isLowerCase(tabPatt[i]) && !isUpperCase(tabPatt[i]))
                    token.Rodzaj = TERodzajEnum.SlowoMieszane;
                else token.Rodzaj = TERodzajEnum.Sentencja;

                token.Text += tabPatt[i];
                // Start is the sum of the lengths of all earlier non-empty pieces, so
                // Text.Substring(Start, End - Start) returns this token.
                token.Start = pointer;
                token.End = token.Start + token.Text.Length;
                this.Add(token);
                pointer = pointer + token.Text.Length;
            }
            //scalanie tokenów zawierających liczby zmiennoprzecinkowe
            for (int i = 0; i < Count - 1; i++)
            {
                // Second pass: for each plain number at i, j is always i + 1, so this[j] and
                // this[i + 1] name the same token. Merges use base.RemoveAt so that Text is left
                // untouched; the merged token spans exactly the characters it absorbed, so every
                // other token's offsets remain correct.
                int j = i;
                if (this[i].Rodzaj == TERodzajEnum.LiczbaNaturalna)
                {
                    j++;
                    // Repeatedly absorbs a space or dot followed by another number. For example,
                    // "1 000 000" becomes one token, and "1.5" becomes "1.5". The kind stays
                    // LiczbaNaturalna.
                    while (j + 1 < Count && this[j].Rodzaj == TERodzajEnum.Znak && (this[j].Text == " " || this[j].Text == ".") && this[j + 1].Rodzaj == TERodzajEnum.LiczbaNaturalna)
                    {
                        this[i].Text += this[i + 1].Text + this[i + 2].Text;
                        this[i].End = this[i].Start + this[i].Text.Length;
                        base.RemoveAt(j);
                        base.RemoveAt(j);
                    }
                    // A comma followed by a number makes a decimal. For example, "1 000,50"
                    // becomes one LiczbaRzeczywista token.
                    if (j + 1 < Count && this[j].Rodzaj == TERodzajEnum.Znak && this[j].Text == "," && this[j + 1].Rodzaj == TERodzajEnum.LiczbaNaturalna)
                    {
                        this[i].Text += this[i + 1].Text + this[i + 2].Text;
                        this[i].End = this[i].Start + this[i].Text.Length;
                        base.RemoveAt(j);
                        base.RemoveAt(j);
                        this[i].Rodzaj = TERodzajEnum.LiczbaRzeczywista;
                    }
                    // A directly following "%" turns the number into a percentage, for example
                    // "12,5%".
                    if (j < Count && this[j].Rodzaj == TERodzajEnum.Znak && this[j].Text == "%")
                    {
                        this[i].Text += this[i + 1].Text;
                        this[i].End = this[i].Start + this[i].Text.Length;
                        base.RemoveAt(j);
                        this[i].Rodzaj = TERodzajEnum.LiczbaProcent;
                    }
                    // Currency written without a space ("100zł" splits into "100" and "zł"). The
                    // continue skips the unit checks below, because the token is already final.
                    if (j < Count)
                    {
                        if (this[j].Rodzaj == TERodzajEnum.SlowoMale || this[j].Rodzaj == TERodzajEnum.SlowoDuze)
                            if (this[j].Text == "zł" || this[j].Text == "PLN")
                            {
                                this[i].Text += this[j].Text;
                                this[i].End = this[i].Start + this[i].Text.Length;
                                base.RemoveAt(j);
                                this[i].Rodzaj = TERodzajEnum.LiczbaKwota;
                                continue;
                            }
                    }
                    // Currency after one space, for example "100 PLN", is merged into the
                    // three-token text "100 PLN".
                    if (j + 1 < Count && this[j].Rodzaj == TERodzajEnum.Znak && this[j].Text == " ")
                    {
                        if (this[j + 1].Rodzaj == TERodzajEnum.SlowoMale || this[j + 1].Rodzaj == TERodzajEnum.SlowoDuze)
                            if (this[j + 1].Text == "zł" || this[j + 1].Text == "PLN")
                            {
                                this[i].Text += this[i + 1].Text + this[i + 2].Text;
                                this[i].End = this[i].Start + this[i].Text.Length;
                                base.RemoveAt(j);
                                base.RemoveAt(j);
                                this[i].Rodzaj = TERodzajEnum.LiczbaKwota;
                                continue;
                            }
                    }
                    // Unit suffixes after one space. The digit in "cm2" or "m3" is split off as
                    // its own token, so "5 cm2" is the four tokens "5", " ", "cm", "2", which
                    // merge into one area or volume token.
                    if (j + 2 < Count && this[j].Rodzaj == TERodzajEnum.Znak && this[j].Text == " " && this[j + 1].Rodzaj == TERodzajEnum.SlowoMale && this[j + 1].Text == "cm" && this[j + 2].Text == "2")
                    {
                        this[i].Text += this[i + 1].Text + this[i + 2].Text + this[i + 3].Text;
                        this[i].End = this[i].Start + this[i].Text.Length;
                        base.RemoveAt(j);
                        base.RemoveAt(j);
                        base.RemoveAt(j);
                        this[i].Rodzaj = TERodzajEnum.LiczbaObszar;
                    }
                    else if (j + 2 < Count && this[j].Rodzaj == TERodzajEnum.Znak && this[j].Text == " " && this[j + 1].Rodzaj == TERodzajEnum.SlowoMale && this[j + 1].Text == "m" && this[j + 2].Text == "2")
                    {
                        this[i].Text += this[i + 1].Text + this[i + 2].Text + this[i + 3].Text;
                        this[i].End = this[i].Start + this[i].Text.Length;
                        base.RemoveAt(j);
                        base.RemoveAt(j);
                        base.RemoveAt(j);
                        this[i].Rodzaj = TERodzajEnum.LiczbaObszar;

                    }
                    else if (j + 2 < Count && this[j].Rodzaj == TERodzajEnum.Znak && this[j].Text == " " && this[j + 1].Rodzaj == TERodzajEnum.SlowoMale && this[j + 1].Text == "m" && this[j + 2].Text == "3")
                    {
                        this[i].Text += this[i + 1].Text + this[i + 2].Text + this[i + 3].Text;
                        this[i].End = this[i].Start + this[i].Text.Length;
                        base.RemoveAt(j);
                        base.RemoveAt(j);
                        base.RemoveAt(j);
                        this[i].Rodzaj = TERodzajEnum.LiczbaObjetosc;
                    }
                    else if (j + 1 < Count && this[j].Rodzaj == TERodzajEnum.Znak && this[j].Text == "%")
                    {
                        this[i].Text += this[i + 1].Text;
                        this[i].End = this[i].Start + this[i].Text.Length;
                        base.RemoveAt(j);
                        this[i].Rodzaj = TERodzajEnum.LiczbaProcent;
                    }
                }
            }
        }
        /// <summary>
        /// True when no character is lowercase; an empty string or a string without letters also
        /// returns true.
        /// </summary>
        private bool isUpperCase(string text)
        {
            for (int i = 0; i < text.Length; i++)
                if (char.IsLower(text[i]))
                    return false;
            return true;
        }
        /// <summary>
        /// True when no character is uppercase; an empty string returns true.
        /// </summary>
        private bool isLowerCase(string text)
        {
            for (int i = 0; i < text.Length; i++)
                if (char.IsUpper(text[i]))
                    return false;
            return true;
        }
        /// <summary>
        /// True when every character is a Unicode decimal digit; an empty string returns true.
        /// </summary>
        private bool isDigits(string text)
        {
            for (int i = 0; i < text.Length; i++)
                if (!char.IsDigit(text[i]))
                    return false;
            return true;
        }
        public bool Exist(string text, bool caseSensitive)
        {
            return Exist(new string[] { text }, caseSensitive);
        }
        /// <summary>
        /// Requires every text to equal some whole token. With caseSensitive false, both sides are
        /// compared after ToUpper. An empty array returns true.
        /// </summary>
        public bool Exist(string[] texts, bool caseSensitive)
        {
            foreach (string t in texts)
            {
                bool znaleziono = false;
                if (caseSensitive)
                    znaleziono = this.Exists(x => (x.Text == t));
                else
                    znaleziono = this.Exists(x => (x.Text.ToUpper() == t.ToUpper()));

                if (!znaleziono)
                    return false;
            }
            return true;
        }
        /// <summary>
        /// Succeeds as soon as any one text equals a whole token. An empty array returns false.
        /// </summary>
        public bool ExistAny(string[] texts, bool caseSensitive)
        {
            foreach (string t in texts)
            {
                bool znaleziono = false;
                if (caseSensitive)
                    znaleziono = this.Exists(x => (x.Text == t));
                else
                    znaleziono = this.Exists(x => (x.Text.ToUpper() == t.ToUpper()));

                if (znaleziono)
                    return true;
            }
            return false;
        }
        public int IndexOf(string text, bool caseSensitive)
        {
            return IndexOf(new string[] { text }, caseSensitive);
        }      

        /// <summary>
        /// Scans the tokens from the start and returns the position of the first token equal to any
        /// of the texts. The index variable is reused: it holds a position in texts until a hit,
        /// then the token position.
        /// </summary>
        public int IndexOf(string[] texts, bool caseSensitive)
        {
            int index = -1;
            for (int i = 0; i < Count; i++)
            {
                if (caseSensitive)
                    index = Array.FindIndex(texts, x => (x == this[i].Text));
                else
                    index = Array.FindIndex(texts, x => (x.ToUpper() == this[i].Text.ToUpper()));

                if (index > -1)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
        /// <summary>
        /// Finds the first position where the tokens of frazesTAs occur consecutively. Spaces are
        /// tokens too, so spacing must match exactly.
        /// </summary>
        public int IndexOf(TATokens frazesTAs, bool caseSensitive)
        {
            int ret = -1;
            int toFind = frazesTAs.Count - 1;
            int found = 0;
            int firstPos = -1;
            for (int i = 0; i < Count; i++)
            {
                if ((caseSensitive ? this[i].Text : this[i].Text.ToUpper()) == (caseSensitive ? frazesTAs[found].Text : frazesTAs[found].Text.ToUpper()))
                {
                    if (found == 0) firstPos = i;
                    if (toFind == found)
                    {
                        ret = firstPos;
                        break;
                    }
                    else found++;
                }
                else
                {
                    // On a mismatch after a partial match, the scan restarts just after the
                    // partial match's first token. For example, the text tokens "a","a","b" and
                    // the phrase "a","b" return 1.
                    found = 0;
                    if (firstPos > -1)
                    {
                        i = firstPos;
                        firstPos = -1;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Tokenizes each phrase and returns the start of the first phrase in array order that
        /// occurs, not the earliest match in the text.
        /// </summary>
        public int IndexOfFraze(string[] frazes, bool caseSensitive)
        {
            int index = -1;
            TATokens[] tat = new TATokens[frazes.Length];
            for (int f = 0; f < frazes.Length; f++)
            {
                tat[f] = new TATokens(frazes[f]);
                tat[f].Tokenize();
                index = this.IndexOf(tat[f], caseSensitive);
                if (index > -1)
                {
                    break;
                }
            }
            return index;
        }
        /// <summary>
        /// Same search as IndexOfFraze, but returns the index of the match's last token.
        /// </summary>
        public int IndexOfFrazeEnd(string[] frazes, bool caseSensitive)
        {
            int index = -1;
            TATokens[] tat = new TATokens[frazes.Length];
            for (int f = 0; f < frazes.Length; f++)
            {
                tat[f] = new TATokens(frazes[f]);
                tat[f].Tokenize();
                index = this.IndexOf(tat[f], caseSensitive);
                if (index > -1)
                {
                    // Start plus phrase length minus one. For example, the phrase "Miasto:" (2
                    // tokens) found at 0 gives 1.
                    index = index + tat[f].Count - 1;
                    break;
                }
            }
            return index;
        }
        /// <summary>
        /// Looks for the first token of the given kind within serchLen tokens counted from the
        /// anchor itself, so the anchor can be returned if it has that kind. Returns "" when
        /// nothing is found.
        /// </summary>
        public string WordAfter(string[] wordsBefore, int serchLen, bool caseSensitive, TERodzajEnum rodzaj)
        {
            string ret = "";
            int found = IndexOf(wordsBefore, caseSensitive);
            if (found > -1)
            {
                int znaleziono = -1;
                // The window is clamped to the tokens that remain, so FindIndex stays in range
                // when serchLen exceeds the list end.
                znaleziono = FindIndex(found, Math.Min(serchLen, Count - found), x => x.Rodzaj == rodzaj);
                if (znaleziono > -1)
                    ret = this[znaleziono].Text;
            }
            return ret;
        }
        /// <summary>
        /// Like the other WordAfter, but starts one token after the anchor and returns the first
        /// token whose kind is not in the excluded set. Excluding Znak means spaces and punctuation
        /// are skipped.
        /// </summary>
        public string WordAfter(string[] wordsBefore, int serchLen, bool caseSensitive)
        {
            string ret = "";
            int found = IndexOf(wordsBefore, caseSensitive);
            if (found > -1)
            {
                int znaleziono = -1;
                znaleziono = FindIndex(found + 1, Math.Min(serchLen, Count - found - 1),
                    x => x.Rodzaj != TERodzajEnum.Data && x.Rodzaj != TERodzajEnum.Email && x.Rodzaj != TERodzajEnum.Godzina && x.Rodzaj != TERodzajEnum.KoniecLini
                        && x.Rodzaj != TERodzajEnum.LiczbaKwota && x.Rodzaj != TERodzajEnum.Tabulacja && x.Rodzaj != TERodzajEnum.Znak);
                if (znaleziono > -1)
                    ret = this[znaleziono].Text;
            }
            return ret;
        }
        /// <summary>
        /// Returns the text following the first token matching wordsBefore (compared
        /// case-insensitively), up to and including the next ",", "\r" or "\n".
        /// </summary>
        public string TextAfter(string[] wordsBefore)
        {
            string ret = "";
            int found = IndexOf(wordsBefore, false);
            if (found > -1 && found < Count - 1)
            {
                found++;
                int st = found;
                // Skips at most five separator tokens after the anchor. If all five are
                // separators, st stays on the first of them.
                for (int fi = 0; fi < 5; fi++)
                {
                    if (st + fi > Count - 1) break;
                    if (this[st + fi].Rodzaj != TERodzajEnum.Znak)
                    {
                        st = st + fi;
                        break;
                    }
                }
                int end = st;
                // Looks at most ten tokens ahead for a terminator. If none is found, end stays at
                // st and only that token is returned.
                for (int fi = 0; fi < 10; fi++)
                {
                    if (end + fi > Count - 1) break;
                    if (this[end + fi].Rodzaj == TERodzajEnum.Znak)
                        if (this[end + fi].Text == "," || this[end + fi].Text == "\r" || this[end + fi].Text == "\n")
                        {
                            end = end + fi;
                            break;
                        }
                }
                // Example: for "Miasto: Kraków, ul." and the anchor "Miasto", st points at
                // "Kraków" and end at ",", giving "Kraków,".
                ret = Text.Substring(this[st].Start, this[end].End - this[st].Start);
            }
            return ret;
        }
        /// <summary>
        /// Like TextAfter, but the anchor is a whole phrase, the terminator characters are
        /// configurable, and the terminator is excluded. Returns emptyString when nothing is found
        /// or the cut is empty.
        /// </summary>
        public string TextAfterFraze(string[] frazesBefore, string endFrazeChars = ",\r\n", string emptyString = "")
        {
            string ret = "";
            int found = IndexOfFrazeEnd(frazesBefore, false);
            if (found > -1 && found < Count - 1)
            {
                found++;
                int st = found;
                for (int fi = 0; fi < 5; fi++)
                {
                    if (st + fi > Count - 1) break;
                    if (this[st + fi].Rodzaj != TERodzajEnum.Znak)
                    {
                        st = st + fi;
                        break;
                    }
                }
                int end = st;
                bool endFound = false;
                // Examines up to ten tokens. Without a terminator, end becomes the last token
                // examined, and the result runs through its End.
                for (int fi = 0; fi <= 10; fi++)
                {
                    if (fi == 10 || end + fi > Count - 1)
                    {
                        end = end + fi - 1;
                        break;
                    }
                    if (this[end + fi].Rodzaj == TERodzajEnum.Znak)
                        foreach (char c in endFrazeChars)
                            if (this[end + fi].Text == c.ToString())
                            {
                                end = end + fi;
                                endFound = true;
                                break;
                            }
                    if (endFound)
                        break;
                }

                // Example: for "Miasto: Kraków, ul." and the phrase "Miasto:", the cut ends at the
                // comma's Start, giving "Kraków".
                ret = Text.Substring(this[st].Start, (endFound ? this[end].Start : this[end].End) - this[st].Start);
            }
            if (ret.Length > 0)
                return ret;
            return emptyString;
        }
        /// <summary>
        /// Hides List.RemoveAt and also deletes the token's characters from Text. Calls made
        /// through a List&lt;TAToken&gt; reference reach the base version and leave Text unchanged.
        /// </summary>
        new public void RemoveAt(int index)
        {
            TAToken t = this[index];
            this.Text = this.Text.Remove(t.Start, t.Text.Length);
            base.RemoveAt(index);
            // Later tokens move left by the removed length. For example, removing "Ala " tokens at
            // 0–3 shifts a token at 4–7 to 0–3.
            for (int i = index; i < Count; i++)
            {
                this[i].Start -= t.Text.Length;
                this[i].End -= t.Text.Length;
            }
        }
        /// <summary>
        /// At each position, tries the patterns in list order with case-sensitive whole-token
        /// comparison. The first full match is collected as a new TATokens holding the same token
        /// objects; its own Text is empty, so their offsets still refer to this Text.
        /// </summary>
        public List<TATokens> FindAll(List<TATokens> tokens)
        {
            List<TATokens> ret = new List<TATokens>();
            for (int t = 0; t < this.Count; t++)
            {
                for (int tr = 0; tr < tokens.Count; tr++)
                {
                    TATokens s = new TATokens();
                    for (int i = 0; i < tokens[tr].Count && t + i < this.Count; i++)
                        if (this[t + i].Text == tokens[tr][i].Text)
                            s.Add(this[t + i]);
                        else
                            break;
                    if (s.Count == tokens[tr].Count)
                    {
                        ret.Add(s);
                        // Jumps past the match, so collected matches never overlap.
                        t = t + s.Count - 1;
                        break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Convenience overload for a single pattern.
        /// </summary>
        public List<TATokens> FindAll(TATokens token)
        {
            return FindAll(new List<TATokens>() { token });
        }
    }
}
