/*
 * Wraps a validation error message and its path, and picks a short user-facing explanation (Skrot)
 * by searching the message for known rule markers. The explanation is chosen once, in the
 * constructor; changing Opis later does not update Skrot.
 */
using System;
namespace NordeZa.TypyRozszerzone
{
    public class BladRozszerzony
    {        
        public string Opis { get; set; }        
        public string Kod { get; set; }        
        public string Sciezka { get; set; }
        public string Skrot { get; set; }

        /// <summary>
        /// sciezka must not be null. Its dots get spaces around them, so "a.b.c" becomes "a . b .
        /// c", which lets a long path wrap.
        /// </summary>
        public BladRozszerzony(string opis, string kod, string sciezka)
        {
            this.Kod = kod;
            this.Opis = opis;
            this.Sciezka = sciezka.Replace(".", " . ");
            UstalOpis();
        }

        /// <summary>
        /// Branches are tested in order and the first marker found wins. The search is
        /// case-sensitive and culture-sensitive. If no marker matches, Skrot stays null. Some
        /// markers deliberately set an empty string instead.
        /// </summary>
        void UstalOpis()
        {
            
            if (this.Opis.IndexOf("wn.r0003") > -1)
            {
                this.Skrot = "Wymagane jest zaznaczenie co najmniej jednego z pól wyboru dotyczących opłaty za wniosek „Pobrana”, „Zwolniony”.  Dopuszczalne jest zaznaczenie obu.";                
            }
            else if (this.Opis.IndexOf("wn.r0011") > -1)
            {
                this.Skrot = "Pole Numer REGON musi mieć 9 albo 14 cyfr.";
            }
            else if (this.Opis.IndexOf("wn.r0014") > -1 && this.Opis.IndexOf("wn.r0014I") == -1)
            {
                this.Skrot = "Jeżeli podmiot niebędący osobą fizyczną nie posiada ani numeru REGON ani numeru KRS, to pola innego identyfikatora (Rodzaj, identyfikator) muszą być wypełnione.";                
            }
            else if (this.Opis.IndexOf("wn.r0014I") > -1)
            {
                this.Skrot = "Jeżeli podmiot niebędący osobą fizyczną posiada numer REGON i/lub numer KRS, to pola innego identyfikatora (Rodzaj, identyfikator) nie powinny być wypełnione.";                
            }
            else if (this.Opis.IndexOf("wn.r0019") > -1)
            {
                this.Skrot = "Nie można wprowadzić kodu wydziału, którego nie ma na liście.";                
            }
            else if (this.Opis.IndexOf("wn.r0027") > -1)
            {
                this.Skrot = "Należy zaznaczyć listę działek i/lub listę budynków i/lub listę urządzeń albo lokal.";
                
            }else if (this.Opis.IndexOf("wn.r00 ") > -1)
            {
                this.Skrot = "";                
            }
            else if (this.Opis.IndexOf("wn.r0028") > -1 && this.Opis.IndexOf("wn.r0028B") == -1 && this.Opis.IndexOf("wn.r0028L") == -1)
            {
                this.Skrot = "Identyfikator działki należy wpisać zgodnie z formatem: WWPPGG_R.XXXX.NRDZ lub w wyjątkowych przypadkach WWPPGG_R.XXXX.AR_NR.NRDZ";                
            }
            else if (this.Opis.IndexOf("wn.r0028B") > -1)
            {
                this.Skrot = "Identyfikator budynku należy wpisać zgodnie z formatem: WWPPGG_R.XXXX.NDZ.Nr_BUD lub WWPPGG_R.XXXX.AR_NR.NDZ.Nr_BUD lub WWPPGG_R.XXXX.Nr_BUD";
            }
            else if (this.Opis.IndexOf("wn.r0028L") > -1)
            {
                this.Skrot = "Identyfikator lokalu należy wpisać zgodnie z formatem [identyfikator budynku].NR_LOK tzn.: WWPPGG_R.XXXX.NDZ.Nr_BUD.NR_LOK lub WWPPGG_R.XXXX.AR_NR.NDZ.Nr_BUD.NR.NR_LOK lub WWPPGG_R.XXXX.Nr_BUD.NR_LOK";
                
            }
            else if (this.Opis.IndexOf("wn.r0040") > -1)
            {
                this.Skrot = "Musi być wprowadzony poprawny numer księgi , która istnieje w CBDKW.";
                
            }
            else if (this.Opis.IndexOf("wn.r0042") > -1)
            {
                this.Skrot = " Wymagane jest zaznaczenie co najmniej jednej z dostępnych opcji.";
                
            }
            else if (this.Opis.IndexOf("wn.r0059") > -1)
            {
                this.Skrot = "";
            }
            else if (this.Opis.IndexOf("wn.r0060") > -1)
            {
                this.Skrot = "";
            }
            else if (this.Opis.IndexOf("wn.r0061") > -1)
            {
                this.Skrot = "WN.R0061  Załączony plik ma niewłaściwy format. Dopuszczalne formaty: .txt, .rtf, .pdf, .doc, .docx, .xls, .xlsx, .jpg, .png, .xml";
                
            }
            else if (this.Opis.IndexOf("wn.r0069") > -1)
            {
                this.Skrot = "Waga załączonego pliku nie może przekraczać 10 MB";
                
            }
            else if (this.Opis.IndexOf("wn.r0070") > -1)
            {
                this.Skrot = "Wybrana wartość nie jest wartością słownikową lub została usunięta ze słownika. Należy wybrać poprawną wartość, która istnieje na liście.";
                
            }
            else if (this.Opis.IndexOf("wn.r0071") > -1)
            {
                this.Skrot = "Należy wprowadzić unikalną wartość dla pola. ";

            }
            else if (this.Opis.IndexOf("wn.r0072I") > -1)
            {
                this.Skrot = "Błędna cyfra kontrolna w numerze KW";
            }
            else if (this.Opis.IndexOf("wn.r0072l") > -1)
            {
                this.Skrot = "Błędna cyfra kontrolna w numerze KW";
            }
            else if (this.Opis.IndexOf("wn.r0073I") > -1)
            {
                this.Skrot = "Nieistniejący lub błędny numer żądania wniosku – musi być podany numer innego żądania wniosku, które jest żądaniem założenia KW (żądania typu 1, 2, 4)";
            }
            else if (this.Opis.IndexOf("'dokumentyPodstawyWpisu' is not complete") > -1)
            {
                this.Skrot = "Nie wprowadzono dokumentu podstawowego. Przyjamniej jeden dokument musi byc wprowadzony.";

            }
            else if (this.Opis.IndexOf("One of '{dokumentPodstawyNotariusza, dokumentPodstawyKomornikaINaczelnika}' is expected.") > -1)
            {
                this.Skrot = "Nie wprowadzono dokumentu podstawowego. Przyjamniej jeden dokument musi byc wprowadzony.";

            }
            else if (this.Opis.IndexOf("minLength ") > -1)
            {
                string typ = "";
                if (this.Opis.IndexOf("for type ") > -1)
                {
                    typ = this.Opis.Substring(this.Opis.IndexOf("for type ") + 10, this.Opis.Length - (this.Opis.IndexOf("for type ") + 10));
                }
                typ = typ.Replace("Typ", "");
                typ = typ.Replace(" ", "");
                typ = typ.Replace("]", "");
                this.Skrot = "Wprowadzono nieprawidłową wartość pola. " + typ;
                
            }
        }
    }
}
