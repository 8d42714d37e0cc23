/*
 * Holds lists of marker phrases for address, identifier and name fields, plus three Boolean
 * switches, and loads them from XML configuration. Each list is kept as a string array but exposed
 * as one string of double-quoted phrases. The property setters split such a string with
 * SlowaParse, and the getters rebuild it with ArrayToString, so the constructor, the Configuration
 * attributes and ToString all work with the quoted form. ReadConfiguration builds a fresh instance
 * that holds the constructor defaults. It hands each XML node to the inherited SetParameter
 * together with that instance.
 */
using System;
using System.Data.Odbc;
using System.Xml;
using FENLETEC.Classes.Attributes;
using static FENLETEC.Classes.Attributes.ConfigurationAttribute;


namespace FENLETEC.Classes.Configuration.Repertorium
{
    public sealed class OpisParser : ConfigurationBase
    {

        /// <summary>
        /// Zmienne:
        /// </summary>

        public string[] ulica;
        /// <summary>
        /// Together with ulica above, these arrays hold the parsed phrases, one array per field,
        /// filled by the matching property setters. They are public, so code that assigns them
        /// directly skips SlowaParse.
        /// </summary>
        public string[] nrDomu;
        public string[] nrLokalu;
        public string[] miejscowosc;
        public string[] pesel;
        public string[] nip;
        public string[] regon;
        public string[] nrDowodu;
        public string[] nrKsiegiWieczystej;
        public string[] siedziba;
        public string[] krs;
        public string[] kodPocztowy;
        public string[] poczta;
        public string[] kraj;
        public string[] imie1;
        public string[] imie2;
        public string[] nazwisko1;
        public string[] nazwisko2;
        public string[] imieOjca;
        public string[] imieMatki;
        /// <summary>
        /// Each switch starts as true, and the constructor leaves all three unchanged.
        /// </summary>
        public bool auto = true;
        public bool autoPuste = true;
        public bool tylkoPuste = true;

        /// <summary>
        /// Właściwosci
        /// </summary>
        [Configuration("Auto", ConfigurationType.Element, ElementType.Boolean)]
        public bool Auto
        {
            set { auto = value; }
            get { return auto; }
        }
        /// <summary>
        /// The attribute carries the element name AutoPuste, which differs in case from the
        /// property name Autopuste.
        /// </summary>
        [Configuration("AutoPuste", ConfigurationType.Element, ElementType.Boolean)]
        public bool Autopuste
        {
            set { autoPuste = value; }
            get { return autoPuste; }
        }
        [Configuration("TylkoPuste", ConfigurationType.Element, ElementType.Boolean)]
        public bool TylkoPuste
        {
            set { tylkoPuste = value; }
            get { return tylkoPuste; }
        }
        [Configuration("Ulica", ConfigurationType.Element, ElementType.Character)]
        public string Ulica
        {
            // Every phrase property follows this pattern: setting replaces the whole array with
            // the phrases parsed from a quoted list, and getting turns the array back into that
            // form. For example, setting the text "ul ","ulica " stores {"ul ", "ulica "} and
            // reads back as "ul ","ulica ", with a trailing comma that SlowaParse ignores on the
            // next set.
            set { ulica = SlowaParse(value); }
            get { return ArrayToString(ulica); }
        }
        [Configuration("NrDomu", ConfigurationType.Element, ElementType.Character)]
        public string NrDomu
        {
            set { nrDomu = SlowaParse(value); }
            get { return ArrayToString(nrDomu); }
        }
        [Configuration("NrLokalu", ConfigurationType.Element, ElementType.Character)]
        public string NrLokalu
        {
            set { nrLokalu = SlowaParse(value); }
            get { return ArrayToString(nrLokalu); }
        }
        [Configuration("Miejscowosc", ConfigurationType.Element, ElementType.Character)]
        public string Miejscowosc
        {
            set { miejscowosc = SlowaParse(value); }
            get { return ArrayToString(miejscowosc); }
        }
        [Configuration("Pesel", ConfigurationType.Element, ElementType.Character)]
        public string Pesel
        {
            set { pesel = SlowaParse(value); }
            get { return ArrayToString(pesel); }
        }
        [Configuration("Nip", ConfigurationType.Element, ElementType.Character)]
        public string Nip
        {
            set { nip = SlowaParse(value); }
            get { return ArrayToString(nip); }
        }
        [Configuration("Regon", ConfigurationType.Element, ElementType.Character)]
        public string Regon
        {
            set { regon = SlowaParse(value); }
            get { return ArrayToString(regon); }
        }
        [Configuration("NrDowodu", ConfigurationType.Element, ElementType.Character)]
        public string NrDowodu
        {
            set { nrDowodu = SlowaParse(value); }
            get { return ArrayToString(nrDowodu); }
        }
        [Configuration("NrKsiegiWieczystej", ConfigurationType.Element, ElementType.Character)]
        public string NrKsiegiWieczystej
        {
            set { nrKsiegiWieczystej = SlowaParse(value); }
            get { return ArrayToString(nrKsiegiWieczystej); }
        }
        [Configuration("KodPocztowy", ConfigurationType.Element, ElementType.Character)]
        public string KodPocztowy
        {
            set { kodPocztowy = SlowaParse(value); }
            get { return ArrayToString(kodPocztowy); }
        }
        [Configuration("Siedziba", ConfigurationType.Element, ElementType.Character)]
        public string Siedziba
        {
            set { siedziba = SlowaParse(value); }
            get { return ArrayToString(siedziba); }
        }
        [Configuration("KRS", ConfigurationType.Element, ElementType.Character)]
        public string KRS
        {
            set { krs = SlowaParse(value); }
            get { return ArrayToString(krs); }
        }
        [Configuration("Poczta", ConfigurationType.Element, ElementType.Character)]
        public string Poczta
        {
            set { poczta = SlowaParse(value); }
            get { return ArrayToString(poczta); }
        }
        [Configuration("Kraj", ConfigurationType.Element, ElementType.Character)]
        public string Kraj
        {
            set { kraj = SlowaParse(value); }
            get { return ArrayToString(kraj); }
        }
        [Configuration("Imie1", ConfigurationType.Element, ElementType.Character)]
        public string Imie1
        {
            set { imie1 = SlowaParse(value); }
            get { return ArrayToString(imie1); }
        }
        [Configuration("Imie2", ConfigurationType.Element, ElementType.Character)]
        public string Imie2
        {
            set { imie2 = SlowaParse(value); }
            get { return ArrayToString(imie2); }
        }
        [Configuration("Nazwisko1", ConfigurationType.Element, ElementType.Character)]
        public string Nazwisko1
        {
            set { nazwisko1 = SlowaParse(value); }
            get { return ArrayToString(nazwisko1); }
        }
        [Configuration("Nazwisko2", ConfigurationType.Element, ElementType.Character)]
        public string Nazwisko2
        {
            set { nazwisko2 = SlowaParse(value); }
            get { return ArrayToString(nazwisko2); }
        }
        [Configuration("ImieOjca", ConfigurationType.Element, ElementType.Character)]
        public string ImieOjca
        {
            set { imieOjca = SlowaParse(value); }
            get { return ArrayToString(imieOjca); }
        }
        [Configuration("ImieMatki", ConfigurationType.Element, ElementType.Character)]
        public string ImieMatki
        {
            set { imieMatki = SlowaParse(value); }
            get { return ArrayToString(imieMatki); }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public OpisParser()
        {
            // Defaults are assigned through the properties, so each one goes through SlowaParse.
            // Only text between double quotes counts: spaces inside a phrase, as in " ul ", are
            // part of it, and the commas between phrases are just separators.
            Ulica = "\"ulica: \",\"przy ulicy \",\" ulica \",\" ulicy \",\" ul \",\" ul. \",\" Ul. \",\"osiedle\",\"ul. \",\"ul \"";
            NrDomu = "\"numer domu: \",\" nr \",\" nr.\",\" Nr.\",\" Nr \",\" NR \",\" pod nr\",\"blok\",\" bl.\",\"nr domu:\",\"nr domu: \"";
            NrLokalu = "\"numer lokalu: \",\" l.\",\" m.\",\"nr lokalu: \"";
            Miejscowosc = "\"miejscowość: \",\"zamieszkały w miejscowości \",\" zamieszkały w \",\"zamieszkały\",\"zamieszkali\",\"zamieszkała\",\"zamieszkały: \",\"zamieszkała: \"";
            Pesel = "\"pesel: \",\"pesel \",\"PESEL \",\"Pesel \",\"PESEL: \"";
            // The \n inside one phrase is a C# escape, so that stored phrase begins with a newline
            // character and is four characters long.
            Nip = "\"nip: \",\" nip \",\" NIP \",\" Nip \",\"\nNIP\",\"NIP: \"";
            Regon = "\" Regon \",\" regon \",\"REGON: \",\" REGON \",\" Regon: \"";
            NrDowodu = "\"dowodem osobistym: \",\" dowodem osobistym \",\"dowód osobisty \",\"dowód osobisty numer\"";
            NrKsiegiWieczystej = "\"KW NR\",\"księga wieczysta nr.\",\"księgą wieczystą Kw nr\",\"Kw nr\"";
            Siedziba = "\"Siedziba:\",\"Siedziba\",\"siedziba:\"";
            KRS = "\"KRS:\",\"KRS\"";
            KodPocztowy = "\"kod pocztowy: \",\"Kod pocztowy\"";
            Poczta = "\"poczta: \",\"Poczta\"";
            Kraj = "\"Kraj\",\"Kraj: \"";
            Imie1 = "\"Imie1\"";
            Imie2 = "\"Imie2\"";
            Nazwisko1 = "\"Nazwisko1\"";
            Nazwisko2 = "\"Nazwisko2\"";
            ImieOjca = "\"Imię Ojca\"";
            ImieMatki = "\"Imię Matki\"";
        }

        public override string ToString()
        {
            // Only the first eight phrase lists and the three switches are included. Each list
            // appears in its quoted form, with the trailing comma that ArrayToString adds.
            return "Ustawienia AutoParser:\n\n"+
                   "Frazy dla Ulicy: " + Ulica + "\n" +
                   "Frazy dla NrDomu: " + NrDomu + "\n" +
                   "Frazy dla NrLokalu: " + NrLokalu + "\n" +
                   "Frazy dla miejscowości: " + Miejscowosc + "\n" +
                   "Frazy dla pesel: " + Pesel + "\n" +
                   "Frazy dla nip: " + Nip + "\n" +
                   "Frazy dla regon: " + Regon + "\n" +
                   "Frazy dla numeru dowodu: " + NrDowodu + "\n" +
                   "Automatycznie :" + Auto.ToString() + "\n" +
                   "Tylko puste w auto :" + Autopuste.ToString() + "\n" +
                   "Tylko puste :" + TylkoPuste.ToString();
        }
        /// <summary>
        /// Splits a list of double-quoted phrases into an array. It first counts every quote
        /// character, makes one slot per pair, then copies the text between each opening quote and
        /// the next quote. For "a","bc" there are four quotes, so two slots hold a and bc. Text
        /// outside quotes is skipped, an input without quotes gives an empty array, and a phrase
        /// cannot itself contain a quote.
        /// </summary>
        public string[] SlowaParse(string slowa)
        {
            int ile = 0;
            int start = 0;
            int koniec = -1;
            int k = 0;
            k = slowa.IndexOf("\"");

            while (k >= 0)
            {
                ile++;
                k = slowa.IndexOf("\"", k + 1);
            }

            // Integer division drops an unpaired quote: five quotes give two phrases, and the text
            // after the fifth quote is never read.
            ile = ile / 2;
            
            string[] slowa_arr = new string[ile];
            for (int i = 0; i < slowa_arr.Length; i++)
            {
                // koniec starts at -1, so the first search begins at index 0. Each later search
                // resumes just after the previous closing quote, which keeps pairs from
                // overlapping.
                start = slowa.IndexOf("\"", koniec + 1);
                koniec = slowa.IndexOf("\"", start + 1);

                // Substring leaves out both quote characters: with start 0 and koniec 3 it copies
                // the characters at indexes 1 and 2, and two adjacent quotes give an empty phrase.
                if (start >= 0 && koniec > 0)
                    slowa_arr[i] = slowa.Substring(start + 1, koniec - start - 1);
            }
            return slowa_arr;
        }
        /// <summary>
        /// Wraps every element in double quotes and appends a comma after each one, including the
        /// last. An empty array gives an empty string, and a null element gives a pair of empty
        /// quotes.
        /// </summary>
        public string ArrayToString(string[] table)
        {
            string st = "";

            foreach (string s in table)
                st += "\"" + s + "\"" + ",";

            return st;
        }

        /// <summary>
        /// Leaves the current instance unchanged. It returns a new OpisParser that starts with the
        /// constructor defaults, passing each node name, the reader and that new instance to
        /// SetParameter.
        /// </summary>
        public override ConfigurationBase ReadConfiguration(System.Xml.XmlTextReader reader)
        {
            OpisParser op = new OpisParser();
            while (reader.Read())
            {
                // Reading stops at the first end-element node this test sees; nodes that
                // SetParameter reads by itself are not checked here.
                if (reader.NodeType == XmlNodeType.EndElement) break;

                SetParameter(reader.Name, reader, op);
            }
            return op;
        }
    }
}
