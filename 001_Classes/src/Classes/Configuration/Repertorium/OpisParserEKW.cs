/*
 * Stores lists of marker phrases for address, identifier and name fields, plus three Boolean
 * switches, loaded from XML elements named by the Configuration attributes. Each property setter
 * splits a double-quoted, comma-separated string with SlowaParse. That method also sorts the
 * phrases longest first through CompareStringLengthDistinct, and each getter writes the array back
 * in quoted form. Because of the sort, reading a property returns its phrases in length order
 * rather than the order in which they were given. ReadConfiguration creates a new instance with
 * the constructor defaults and passes every XML node it reads to the inherited SetParameter along
 * with that instance.
 */
using System;
using System.Xml;
using FENLETEC.Classes.Attributes;
using static FENLETEC.Classes.Attributes.ConfigurationAttribute;

namespace FENLETEC.Classes.Configuration.Repertorium
{
    public sealed class OpisParserEKW : ConfigurationBase
    {

        /// <summary>
        /// Zmienne:
        /// </summary>

        public string[] ulica;
        /// <summary>
        /// Together with ulica above, these arrays hold one field's phrases each, in the
        /// longest-first order SlowaParse leaves them. Assigning a field directly bypasses that
        /// sort.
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
            // Setting replaces the array with the parsed and sorted phrases. The getter below
            // walks that array by index, so it needs ulica to be non-null; the constructor ensures
            // this unless the public field is later set to null.
            set { ulica = SlowaParse(value); }
            get
            {
                string st = "";
                // Each phrase is wrapped in quotes and followed by a comma, the last one too.
                // {"ul. ", "ul "} reads back as "ul. ","ul ", and that text can be fed straight
                // back to the setter.
                for (int i = 0; i < ulica.Length; i++)
                    st += "\"" + ulica[i] + "\"" + ",";

                return st;
            }
        }
        [Configuration("NrDomu", ConfigurationType.Element, ElementType.Character)]
        public string NrDomu
        {
            set { nrDomu = SlowaParse(value); }
            get
            {
                string st = "";
                // Same set-and-serialise pattern as Ulica, as are the phrase properties below. The
                // text read back is in sorted order, not the order of the string that was set.
                for (int i = 0; i < nrDomu.Length; i++)
                    st += "\"" + nrDomu[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("NrLokalu", ConfigurationType.Element, ElementType.Character)]
        public string NrLokalu
        {
            set { nrLokalu = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < nrLokalu.Length; i++)
                    st += "\"" + nrLokalu[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("Miejscowosc", ConfigurationType.Element, ElementType.Character)]
        public string Miejscowosc
        {
            set { miejscowosc = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < miejscowosc.Length; i++)
                    st += "\"" + miejscowosc[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("KodPocztowy", ConfigurationType.Element, ElementType.Character)]
        public string KodPocztowy
        {
            set { kodPocztowy = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < kodPocztowy.Length; i++)
                    st += "\"" + kodPocztowy[i] + "\"" + ",";

                return st;
            }
        }
        [Configuration("Pesel", ConfigurationType.Element, ElementType.Character)]
        public string Pesel
        {
            set { pesel = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < pesel.Length; i++)
                    st += "\"" + pesel[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("Nip", ConfigurationType.Element, ElementType.Character)]
        public string Nip
        {
            set { nip = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < nip.Length; i++)
                    st += "\"" + nip[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("Regon", ConfigurationType.Element, ElementType.Character)]
        public string Regon
        {
            set { regon = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < regon.Length; i++)
                    st += "\"" + regon[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("NrDowodu", ConfigurationType.Element, ElementType.Character)]
        public string NrDowodu
        {
            set { nrDowodu = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < nrDowodu.Length; i++)
                    st += "\"" + nrDowodu[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("NrKsiegiWieczystej", ConfigurationType.Element, ElementType.Character)]
        public string NrKsiegiWieczystej
        {
            set { nrKsiegiWieczystej = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < nrKsiegiWieczystej.Length; i++)
                    st += "\"" + nrKsiegiWieczystej[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("Siedziba", ConfigurationType.Element, ElementType.Character)]
        public string Siedziba
        {
            set { siedziba = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < siedziba.Length; i++)
                    st += "\"" + siedziba[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("KRS", ConfigurationType.Element, ElementType.Character)]
        public string KRS
        {
            set { krs = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < krs.Length; i++)
                    st += "\"" + krs[i] + "\"" + ",";
                
                return st;
            }
        }
        [Configuration("Poczta", ConfigurationType.Element, ElementType.Character)]
        public string Poczta
        {
            set { poczta = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < poczta.Length; i++)
                    st += "\"" + poczta[i] + "\"" + ",";
                
                return st;
            }
        }

        /// <summary>
        /// Setting Kraj to "Kraj","Kraj: " reads back as "Kraj: ","Kraj", because the
        /// five-character phrase is moved ahead of the four-character one.
        /// </summary>
        [Configuration("Kraj", ConfigurationType.Element, ElementType.Character)]
        public string Kraj
        {
            set { kraj = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < kraj.Length; i++)
                    st += "\"" + kraj[i] + "\"" + ",";

                return st;
            }
        }

        [Configuration("Imie1", ConfigurationType.Element, ElementType.Character)]
        public string Imie1
        {
            set { imie1 = SlowaParse(value); }
            get
            {
                string st = "";
                // A one-phrase list such as the default "Imie1" sorts trivially and reads back as
                // "Imie1", with its trailing comma.
                for (int i = 0; i < imie1.Length; i++)
                    st += "\"" + imie1[i] + "\"" + ",";

                return st;
            }
        }

        [Configuration("Imie2", ConfigurationType.Element, ElementType.Character)]
        public string Imie2
        {
            set { imie2 = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < imie2.Length; i++)
                    st += "\"" + imie2[i] + "\"" + ",";

                return st;
            }
        }

        [Configuration("Nazwisko1", ConfigurationType.Element, ElementType.Character)]
        public string Nazwisko1
        {
            set { nazwisko1 = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < nazwisko1.Length; i++)
                    st += "\"" + nazwisko1[i] + "\"" + ",";

                return st;
            }
        }

        [Configuration("Nazwisko2", ConfigurationType.Element, ElementType.Character)]
        public string Nazwisko2
        {
            set { nazwisko2 = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < nazwisko2.Length; i++)
                    st += "\"" + nazwisko2[i] + "\"" + ",";

                return st;
            }
        }

        [Configuration("ImieOjca", ConfigurationType.Element, ElementType.Character)]
        public string ImieOjca
        {
            set { imieOjca = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < imieOjca.Length; i++)
                    st += "\"" + imieOjca[i] + "\"" + ",";

                return st;
            }
        }

        [Configuration("ImieMatki", ConfigurationType.Element, ElementType.Character)]
        public string ImieMatki
        {
            set { imieMatki = SlowaParse(value); }
            get
            {
                string st = "";
                for (int i = 0; i < imieMatki.Length; i++)
                    st += "\"" + imieMatki[i] + "\"" + ",";

                return st;
            }
        }

        /// <summary>
        /// Konstruktor
        /// </summary>
        public OpisParserEKW()
        {
            // Each default goes through its setter, so it is parsed and sorted at once. For the
            // street list, "przy ulicy " (11 characters) comes first. The four seven-character
            // phrases follow in string order, then the two five-character and two four-character
            // ones, and "ul " (3) comes last.
            Ulica = "\"ulica: \",\"przy ulicy \",\" ulica \",\" ulicy \",\" ul \",\" ul. \",\" Ul. \",\"osiedle\",\"ul. \",\"ul \"";
            // After sorting, "numer domu: " (12) comes before "nr domu: " (9), which comes before
            // "nr domu:" (8).
            NrDomu = "\"numer domu: \",\" nr \",\" nr.\",\" Nr.\",\" Nr \",\" NR \",\" pod nr\",\"blok\",\" bl.\",\"nr domu:\",\"nr domu: \"";
            NrLokalu = "\"numer lokalu: \",\" l.\",\" m.\",\"nr lokalu: \"";
            Miejscowosc = "\"miejscowość: \",\"zamieszkały w miejscowości \",\" zamieszkały w \",\"zamieszkały\",\"zamieszkali\",\"zamieszkała\"";
            Pesel = "\"pesel: \",\"pesel \",\"PESEL \",\"Pesel \",\"PESEL: \"";
            // The \n is a C# escape, so that phrase is a newline followed by NIP, four characters
            // long, and it sorts after the five five-character NIP phrases.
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

        /// <summary>
        /// Parses the same quoted format as the getters produce: it counts quote characters, makes
        /// one slot per pair, copies the text between each pair, then sorts. For "ul","ulica" it
        /// parses {"ul", "ulica"} and returns {"ulica", "ul"}. Input without quotes gives an empty
        /// array.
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

            // Integer division ignores an unpaired quote: five quotes make two phrases, and the
            // text after the fifth is not read.
            ile = ile / 2;
            string[] slowa_arr = new string[ile];
            for (int i = 0; i < slowa_arr.Length; i++)
            {
                // koniec starts at -1, so the first search begins at index 0. Each later search
                // resumes just after the previous closing quote, so pairs never overlap.
                start = slowa.IndexOf("\"", koniec + 1);
                koniec = slowa.IndexOf("\"", start + 1);

                // Substring leaves out both quote characters: with start 0 and koniec 3 it copies
                // indexes 1 and 2, and adjacent quotes give an empty phrase.
                if (start >= 0 && koniec > 0)
                    slowa_arr[i] = slowa.Substring(start + 1, koniec - start - 1);
            }
            // The array is sorted in place before it is returned, so every property setter stores
            // its phrases longest first.
            Array.Sort(slowa_arr, CompareStringLengthDistinct);
            return slowa_arr;
        }

        /// <summary>
        /// Ordering used by Array.Sort: a null goes after any string, longer strings come before
        /// shorter ones, and equal lengths fall back to String.CompareTo.
        /// </summary>
        private static int CompareStringLengthDistinct(string x, string y)
        {
            if (x == null)
            {
                if (y == null)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (y == null)
                {
                    return -1;
                }
                else
                {
                    // The method call binds before the unary minus, so the sign of the length
                    // comparison is flipped. Lengths 7 and 3 give a negative result, which puts
                    // the seven-character string first.
                    int retval = -x.Length.CompareTo(y.Length);
                    if (retval != 0)
                        return retval;
                    // String.CompareTo compares using the current culture. Two identical phrases
                    // compare as 0, so both stay in the array, next to each other.
                    return x.CompareTo(y);
                }
            }
        }

        /// <summary>
        /// Leaves the current instance unchanged. It returns a new OpisParserEKW that starts with
        /// the constructor defaults, passing each node name, the reader and that instance to
        /// SetParameter.
        /// </summary>
        public override ConfigurationBase ReadConfiguration(XmlTextReader reader)
        {
            OpisParserEKW op = new OpisParserEKW();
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
