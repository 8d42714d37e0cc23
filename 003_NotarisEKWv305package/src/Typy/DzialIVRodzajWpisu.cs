/*
 * Wraps a DzialIVRodzajWpisuNotariuszaTyp held in Value and turns it into display strings for the
 * IDisplay interfaces. Rodzaj labels the entry by the runtime type of its first item, and Opis
 * embeds that label. Tresc joins one line per item, using the item's own IDisplay text where it
 * has one. Lp, Rodzaj, Tresc and Podmiot return an empty string when Value is null.
 */
using System;

namespace NordeZa.Typy
{
    public class DzialIVRodzajWpisuNotariuszaT : TypBase<DzialIVRodzajWpisuNotariuszaTyp>, IDisplayDzial, IDisplayLp, IDisplayTresc, IDisplayPodmiot
    {
        /// <summary>
        /// Writes the number into both lp and liczbaPorzadkowa, and does nothing while Value is
        /// null.
        /// </summary>
        public void SetLp(int lp)
        {
            if (Value != null)
            {
                Value.lp = lp;
                Value.liczbaPorzadkowa = lp;
            }
        }
        public string Lp
        {
            get
            {
                if (Value == null) return "";
                // A zero or negative number shows as empty, so an unnumbered entry has a blank Lp.
                if (Value.lp > 0) return Value.lp.ToString();
                return "";
            }
        }

        public string Opis
        {
            get
            {
                // Trimming spaces and commas drops the trailing separator when Rodzaj is empty,
                // which leaves just the fixed prefix.
                return ("Wpis do Dzialu IV - dla NaczelnikaUS, " + Rodzaj).Trim(" ,".ToCharArray());
            }
        }

        public string Rodzaj
        {
            get
            {
                if (Value == null || Value.Items == null || Value.Items.Length < 1) return "";
                // Only the first item decides the label, by exact type match, so a subclass of a
                // listed type falls through to the empty string.
                Type tp = Value.Items[0].GetType();
                if (tp == typeof(string))
                {
                    return "Treść żądania";
                }
                if (tp == typeof(DaneWierzycielaTyp))
                {
                    return "Dane wierzycieli";
                }
                if (tp == typeof(DzialIVRozszerzonyNotariuszaTyp))
                {
                    return "Wpis hipoteki (roszczenia)";
                }
                if (tp == typeof(DzialIVTyp))
                {
                    return "Zmiana/wykreslenie hipoteki (roszczenia)";
                }
                if (tp == typeof(DzialIVTypProsty))
                {
                    return "Wpis/zmiana/wykreślenie uprawnienia do rozporządzania opróżnionym miejscem hipotecznym";
                }
                return "";
            }
        }

        public string Tresc
        {
            get
            {
                if (Value == null) return "";
                string sp = "";
                if (Value.Items != null)
                {
                    foreach (var it in Value.Items)
                    {
                        if (it is string)
                        {
                            sp += it.ToString() + "\r\n";
                        }
                        else if (it is IDisplay)
                        {
                            // TrimStart removes the leading colon and space when the item's Rodzaj
                            // is empty, so only its Opis remains.
                            sp += ((it as IDisplay).Rodzaj + ": " + (it as IDisplay).Opis).TrimStart(": ".ToCharArray()) + "\r\n";
                        }
                        else
                        {
                            // Other item types are read through their trescZadania property, and a
                            // null or empty result adds no line.
                            string str = EKW.Classes.Reflection.MemberUtils.GetPropertyValue<string>(it, "trescZadania");
                            if (str != null && str.Length > 0)
                            {
                                sp += str + "\r\n";
                            }
                        }
                    }
                }
                return sp.Trim(" \r\n".ToCharArray());
            }
        }

        public string Podmiot
        {
            get
            {
                if (Value == null) return "";
                return "";
            }
        }
    }
}
