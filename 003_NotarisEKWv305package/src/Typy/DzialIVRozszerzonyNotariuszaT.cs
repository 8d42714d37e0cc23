/*
 * Wraps a DzialIVRozszerzonyNotariuszaTyp and renders it for the IDisplay interfaces. Opis is
 * fixed text, and Rodzaj is fixed text whenever Value is set. Tresc assembles a multi-line summary
 * of the daneHipoteki text, the trescZadania text and the creditor names, and returns empty while
 * Value is null.
 */
using System;

namespace NordeZa.Typy
{
    public class DzialIVRozszerzonyNotariuszaT : TypBase<DzialIVRozszerzonyNotariuszaTyp>, IDisplayDzial, IDisplayLp, IDisplayTresc, IDisplayPodmiot
    {
        public string Lp
        {
            get
            {
                if (Value == null) return "";
                // A non-positive lp shows as an empty string.
                if (Value.lp > 0) return Value.lp.ToString();
                return "";
            }
        }

        public string Opis
        {
            get
            {
                return "Element zawiera szczegóły dotyczące danych modyfikowanych w dziale IV księgi wieczystej - dla Notariusza ";
            }
        }

        public string Podmiot
        {
            get
            {
                return "";
            }
        }

        public string Rodzaj
        {
            get
            {
                if (Value == null) return "";
                return "Dział IV księgi wieczystej dla notariuszy";
            }
        }

        public string Tresc
        {
            get
            {
                if (Value == null) return "";
                string sp = "";
                // The null-conditional leaves nothing after the label when daneHipoteki is null,
                // instead of throwing.
                sp += "Hipoteka: " + (Value.daneHipoteki?.ToString()) + "\r\n";
                sp += "Treść: " + Value.trescZadania + "\r\n";

                // Creditors go on one line after the label, each as " lp. name", and no line break
                // follows the last one.
                if (Value.daneWierzycieli != null && Value.daneWierzycieli.Length > 0)
                {
                    sp += "Dane wierzycieli:";
                    foreach (var dw in Value.daneWierzycieli)
                    {
                        sp += " " + dw.lp.ToString() + ". ";

                        if (dw.Item != null)
                        {
                            // The name is chosen by exact runtime type. A natural-person item
                            // shows imie1 and nazwisko1, the other three known types show nazwa,
                            // and any other type leaves just the number.
                            Type tp = dw.Item.GetType();

                            if (tp == typeof(JednostkaSamorzTerytDaneWierzycielaTyp))
                            {
                                sp += (dw.Item as JednostkaSamorzTerytDaneWierzycielaTyp).nazwa;
                            }

                            if (tp == typeof(OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp))
                            {
                                sp += (dw.Item as OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp).nazwa;
                            }

                            if (tp == typeof(OsobaFizycznaDaneWierzycielaTyp))
                            {
                                OsobaFizycznaDaneWierzycielaTyp fo = (dw.Item as OsobaFizycznaDaneWierzycielaTyp);
                                sp += fo.imie1 + " " + fo.nazwisko1;
                            }

                            if (tp == typeof(SkarbPanstwaDaneWierzycielaTyp))
                            {
                                sp += (dw.Item as SkarbPanstwaDaneWierzycielaTyp).nazwa;
                            }
                        }
                    }
                }
                return sp;
            }
        }

        public void SetLp(int lp)
        {
            // Sets lp only, and is ignored while Value is null.
            if (Value != null) Value.lp = lp;
        }
    }
}
