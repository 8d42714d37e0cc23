// Stand-in for DevExpress.XtraEditors.Mask, written from the project's calls, not taken from the vendor. A mask refuses
// text that can no longer become a value it allows: a regular expression (while typing, the text must be the beginning
// of a match; a value is complete when it matches whole) or a number with at most the decimals of its format (n2, F0).
using System;
using System.Collections.Generic;
using System.Globalization;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        RegEx,
        Numeric
    }

    public class MaskProperties
    {
        private string editMask = "";
        private RegexCzesciowy regex;

        public MaskType MaskType { get; set; }
        /// <summary>
        /// Both of these settings are only stored in this stub and change nothing, while DevExpress
        /// uses them to show placeholders while typing and to format the text shown with the mask.
        /// </summary>
        public bool ShowPlaceHolders { get; set; } = true;
        public bool UseMaskAsDisplayFormat { get; set; }
        public event ChangeEventHandler BeforeChange;
        public event EventHandler AfterChange;

        public string EditMask
        {
            get { return editMask; }
            set { editMask = value ?? ""; regex = null; }
        }

        /// <summary>The text may stand in the editor (it is a value or the beginning of one).</summary>
        public bool Accepts(string text)
        {
            return Check(text, false);
        }

        /// <summary>The text is a whole value of the mask (an empty text is no value given).</summary>
        public bool IsComplete(string text)
        {
            return Check(text, true);
        }

        internal bool Change(string oldText, string newText)
        {
            if (!Accepts(newText))
                return false;
            BeforeChange?.Invoke(this, new ChangeEventArgs(oldText, newText));
            AfterChange?.Invoke(this, EventArgs.Empty);
            return true;
        }

        private bool Check(string text, bool whole)
        {
            text = text ?? "";
            if (text.Length == 0 || editMask.Length == 0)
                return true;
            switch (MaskType)
            {
                case MaskType.RegEx:
                    regex = regex ?? new RegexCzesciowy(editMask);
                    return regex.Match(text, whole);
                case MaskType.Numeric:
                    return Liczba(text, whole);
                default:
                    return true;
            }
        }

        /// <summary>Digits of the format's precision (n2, F0, ...); a minus, separators of thousands and the decimal sign.</summary>
        private bool Liczba(string text, bool whole)
        {
            int miejsca;
            if (editMask.Length < 2 || !int.TryParse(editMask.Substring(1), out miejsca))
                miejsca = 2;
            string t = text.Replace(" ", "").Replace("\u00a0", "");
            if (t.StartsWith("-"))
                t = t.Substring(1);
            // Either ',' or '.' counts as the decimal sign here, whatever the culture, and the
            // only thousands separators removed are spaces. The DevExpress numeric mask takes its
            // separators from the culture's number format.
            int przecinek = t.IndexOfAny(new[] { ',', '.' });
            string calosc = przecinek < 0 ? t : t.Substring(0, przecinek);
            string ulamek = przecinek < 0 ? "" : t.Substring(przecinek + 1);
            foreach (char c in calosc + ulamek)
                if (!char.IsDigit(c))
                    return false;
            if (ulamek.Length > miejsca || (miejsca == 0 && przecinek >= 0))
                return false;
            return !whole || calosc.Length > 0;
        }
    }

    /// <summary>
    /// A regular expression matched against text that may still grow: the characters, classes, groups, alternatives
    /// and repetitions of .NET syntax are followed position by position, so that a beginning of a match is known.
    /// </summary>
    internal sealed class RegexCzesciowy
    {
        private abstract class Wezel
        {
            public abstract HashSet<int> Dalej(string s, HashSet<int> od, ref bool doKonca);
        }

        private sealed class Znak : Wezel
        {
            public Func<char, bool> Pasuje;

            public override HashSet<int> Dalej(string s, HashSet<int> od, ref bool doKonca)
            {
                var wynik = new HashSet<int>();
                foreach (int p in od)
                    if (p < s.Length && Pasuje(s[p]))
                        wynik.Add(p + 1);
                return wynik;
            }
        }

        private sealed class Ciag : Wezel
        {
            public List<Wezel> Czesci = new List<Wezel>();

            public override HashSet<int> Dalej(string s, HashSet<int> od, ref bool doKonca)
            {
                foreach (var c in Czesci)
                {
                    if (od.Contains(s.Length))
                        doKonca = true;
                    od = c.Dalej(s, od, ref doKonca);
                }
                return od;
            }
        }

        private sealed class Wybor : Wezel
        {
            public List<Wezel> Opcje = new List<Wezel>();

            public override HashSet<int> Dalej(string s, HashSet<int> od, ref bool doKonca)
            {
                var wynik = new HashSet<int>();
                foreach (var o in Opcje)
                    wynik.UnionWith(o.Dalej(s, new HashSet<int>(od), ref doKonca));
                return wynik;
            }
        }

        private sealed class Powtorzenie : Wezel
        {
            public Wezel Co;
            public int Min, Max;

            public override HashSet<int> Dalej(string s, HashSet<int> od, ref bool doKonca)
            {
                var wynik = Min == 0 ? new HashSet<int>(od) : new HashSet<int>();
                var biezace = od;
                var byly = new HashSet<int>(od);
                for (int i = 1; i <= Max && biezace.Count > 0; i++)
                {
                    if (biezace.Contains(s.Length))
                        doKonca = true;
                    biezace = Co.Dalej(s, biezace, ref doKonca);
                    if (i >= Min)
                        wynik.UnionWith(biezace);
                    if (Max == int.MaxValue)
                    {
                        biezace.ExceptWith(byly);
                        byly.UnionWith(biezace);
                    }
                }
                return wynik;
            }
        }

        private readonly string wzor;
        private int poz;
        private readonly Wezel korzen;

        public RegexCzesciowy(string wzor)
        {
            this.wzor = wzor;
            korzen = Alternatywa();
            if (poz < wzor.Length)
                throw new ArgumentException("Błędna maska: " + wzor);
        }

        public bool Match(string s, bool whole)
        {
            bool doKonca = false;
            var konce = korzen.Dalej(s, new HashSet<int> { 0 }, ref doKonca);
            return konce.Contains(s.Length) || (!whole && doKonca);
        }

        private Wezel Alternatywa()
        {
            var w = new Wybor();
            w.Opcje.Add(Sekwencja());
            while (poz < wzor.Length && wzor[poz] == '|')
            {
                poz++;
                w.Opcje.Add(Sekwencja());
            }
            return w.Opcje.Count == 1 ? w.Opcje[0] : w;
        }

        private Wezel Sekwencja()
        {
            var c = new Ciag();
            while (poz < wzor.Length && wzor[poz] != '|' && wzor[poz] != ')')
                c.Czesci.Add(Kwantyfikator(Atom()));
            return c;
        }

        private Wezel Kwantyfikator(Wezel atom)
        {
            if (poz >= wzor.Length)
                return atom;
            int min, max;
            switch (wzor[poz])
            {
                case '?': min = 0; max = 1; break;
                case '*': min = 0; max = int.MaxValue; break;
                case '+': min = 1; max = int.MaxValue; break;
                case '{':
                    int koniec = wzor.IndexOf('}', poz);
                    string[] g = wzor.Substring(poz + 1, koniec - poz - 1).Split(',');
                    min = int.Parse(g[0]);
                    max = g.Length == 1 ? min : g[1].Length == 0 ? int.MaxValue : int.Parse(g[1]);
                    poz = koniec;
                    break;
                default:
                    return atom;
            }
            poz++;
            if (poz < wzor.Length && wzor[poz] == '?')
                poz++;
            return Kwantyfikator(new Powtorzenie { Co = atom, Min = min, Max = max });
        }

        private Wezel Atom()
        {
            char c = wzor[poz++];
            switch (c)
            {
                case '(':
                    if (wzor.Substring(poz).StartsWith("?:"))
                        poz += 2;
                    var w = Alternatywa();
                    poz++;
                    return w;
                case '[':
                    return Klasa();
                case '.':
                    return new Znak { Pasuje = z => z != '\n' };
                case '^':
                case '$':
                    return new Ciag();
                case '\\':
                    return new Znak { Pasuje = Ucieczka(wzor[poz++]) };
                default:
                    return new Znak { Pasuje = z => z == c };
            }
        }

        private Wezel Klasa()
        {
            bool przeciw = poz < wzor.Length && wzor[poz] == '^';
            if (przeciw)
                poz++;
            var czesci = new List<Func<char, bool>>();
            bool pierwszy = true;
            while (wzor[poz] != ']' || pierwszy)
            {
                pierwszy = false;
                char c = wzor[poz++];
                if (c == '\\')
                {
                    czesci.Add(Ucieczka(wzor[poz++]));
                    continue;
                }
                if (poz + 1 < wzor.Length && wzor[poz] == '-' && wzor[poz + 1] != ']')
                {
                    char d = wzor[poz + 1];
                    poz += 2;
                    czesci.Add(z => z >= c && z <= d);
                }
                else
                    czesci.Add(z => z == c);
            }
            poz++;
            return new Znak { Pasuje = z => czesci.Exists(f => f(z)) != przeciw };
        }

        private static Func<char, bool> Ucieczka(char c)
        {
            switch (c)
            {
                case 'd': return char.IsDigit;
                case 'D': return z => !char.IsDigit(z);
                case 'w': return z => char.IsLetterOrDigit(z) || z == '_';
                case 'W': return z => !(char.IsLetterOrDigit(z) || z == '_');
                case 's': return char.IsWhiteSpace;
                case 'S': return z => !char.IsWhiteSpace(z);
                // Any other escaped character matches itself, so \t matches 't' and \b matches
                // 'b'. In .NET regular expressions these stand for a tab and for a word boundary.
                default: return z => z == c;
            }
        }
    }
}
