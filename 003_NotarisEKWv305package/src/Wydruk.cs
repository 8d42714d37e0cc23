/*
 * Turns several land-register request records into uniform rows of strings and keeps each row in
 * step with its source object. Each of the five request-entry wrappers holds one source record in
 * a field. Its constructor and its Numer setter both store the record and then call the private
 * Wypelnij. Wypelnij copies the ordinal to Lp, the task text to Tresc and a fixed section label to
 * Dzial, and builds Wpis from the runtime type of the record's Item. PodmiotyRozszerzony does the
 * same for a party record through Wczytaj, filling Typ and Dane, and its UstawLp renumbers the row
 * and, for two party types, the source record too.
 */
using System.Reflection.Emit;
using System.CodeDom;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Windows;
using System.Windows.Controls;
namespace NordeZa
{
    /// <summary>
    /// Row view of a record: Tresc comes from its dzialIII sub-object and Dzial is always "III".
    /// The string setters only overwrite the cached text and never touch the source record.
    /// </summary>
    public class NieruchomoscObciazonaTypRozszerzony
    {
        string lp;
        string wpis;
        string dzial;
        string tresc;

        /// <summary>
        /// Source record from which Wypelnij derives Lp, Wpis, Dzial and Tresc. Those strings keep
        /// their hand-set values until Numer is assigned again.
        /// </summary>
        NieruchomoscObciazonaTyp numer;
        public string Lp
        {
            get { return lp;  }
            set { lp = value;  }
        }
        public string Wpis
        {
            get { return wpis;  }
            set { wpis = value;  }
        }
        public string Dzial
        {
            get { return dzial;  }
            set { dzial = value;  }
        }
        public string Tresc
        {
            get { return tresc;  }
            set { tresc = value;  }
        }
        public NieruchomoscObciazonaTyp Numer
        {
            get { return numer; }
            // Reassigning the record refills the row at once. Assigning null skips the refill, so
            // the previous strings stay in place.
            set { numer = value; Wypelnij(); }
        }
        /// <summary>
        /// The row is filled as soon as it is built. A null record gives a row whose four strings
        /// are all null.
        /// </summary>
        public NieruchomoscObciazonaTypRozszerzony(NieruchomoscObciazonaTyp _numer)
        {
            numer = _numer;
            Wypelnij();
        }
        /// <summary>
        /// Derives every display string from numer. The three Item checks are separate ifs, but
        /// Item holds a single object, so at most one of them matches.
        /// </summary>
        private void Wypelnij()
        {
            if (numer != null)
            {
                // numer.lp is converted with ToString, so ordinal 3 gives Lp "3". dzialIII must be
                // non-null, or the next line throws NullReferenceException.
                lp = numer.lp.ToString();
                tresc = numer.dzialIII.trescZadania;
                dzial = "III";

                // If Item matches none of the three types, wpis keeps whatever it held before.
                // This matters when Numer is reassigned to a record of a different shape.
                if (numer.Item is NumerKWTyp)
                {
                    wpis = "w ksiedze wieczystej:" + Helpers.GetKWNString((NumerKWTyp)numer.Item);
                }

                if (numer.Item is PozycjaDzKWTyp)
                {
                    wpis = "zakładanej we wniosku numer:" + Helpers.GetKWNString((PozycjaDzKWTyp)numer.Item);
                }

                // A boxed int Item such as 4 yields the fixed text followed by two spaces and "4",
                // without a GetKWNString call.
                if (numer.Item is int)
                {
                    wpis = "zakładanej bieżącym wnioskiem w żądaniu numer  " + ((int)numer.Item);
                }
            }
        }
    }
    /// <summary>
    /// Same row shape, but built for a unit record. Tresc is read directly from trescZadania_ISP
    /// rather than from a dzialIII sub-object, and Dzial is "I-SP".
    /// </summary>
    public class KsiegaLokaluTypRozszerzony
    {
        string lp;
        string wpis;
        string dzial;
        string tresc;

        KsiegaLokaluTyp numer;
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string Wpis
        {
            get { return wpis; }
            set { wpis = value; }
        }
        public string Dzial
        {
            get { return dzial; }
            set { dzial = value; }
        }
        public string Tresc
        {
            get { return tresc; }
            set { tresc = value; }
        }
        public KsiegaLokaluTyp Numer
        {
            get { return numer; }
            set { numer = value; Wypelnij(); }
        }
        public KsiegaLokaluTypRozszerzony(KsiegaLokaluTyp _numer)
        {
            numer = _numer;
            Wypelnij();
        }
        /// <summary>
        /// Unlike the section III rows, no nested object is dereferenced for Tresc, so a null
        /// trescZadania_ISP just gives a null Tresc.
        /// </summary>
        private void Wypelnij()
        {
            if (numer != null)
            {
                lp = numer.lp.ToString();
                tresc = numer.trescZadania_ISP;
                dzial = "I-SP";

                if (numer.Item is NumerKWTyp)
                {
                    wpis = "w ksiedze wieczystej:" + Helpers.GetKWNString((NumerKWTyp)numer.Item);
                }

                if (numer.Item is PozycjaDzKWTyp)
                {
                    wpis = "zakładanej we wniosku numer:" + Helpers.GetKWNString((PozycjaDzKWTyp)numer.Item);
                }

                if (numer.Item is int)
                {
                    wpis = "zakładanej bieżącym wnioskiem w żądaniu numer  " + ((int)numer.Item);
                }
            }
        }
    }
    /// <summary>
    /// Built like KsiegaLokaluTypRozszerzony from trescZadania_ISP, but its Dzial label is written
    /// "ISP" without a hyphen.
    /// </summary>
    public class NieruchomoscWladnacaTypRozszerzony
    {
        string lp;
        string wpis;
        string dzial;
        string tresc;

        NieruchomoscWladnacaTyp numer;
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string Wpis
        {
            get { return wpis; }
            set { wpis = value; }
        }
        public string Dzial
        {
            get { return dzial; }
            set { dzial = value; }
        }
        public string Tresc
        {
            get { return tresc; }
            set { tresc = value; }
        }
        public NieruchomoscWladnacaTyp Numer
        {
            get { return numer; }
            set { numer = value; Wypelnij(); }
        }
        public NieruchomoscWladnacaTypRozszerzony(NieruchomoscWladnacaTyp _numer)
        {
            numer = _numer;
            Wypelnij();
        }
        private void Wypelnij()
        {
            if (numer != null)
            {
                lp = numer.lp.ToString();
                tresc = numer.trescZadania_ISP;
                dzial = "ISP";

                if (numer.Item is NumerKWTyp)
                {
                    wpis = "w ksiedze wieczystej:" + Helpers.GetKWNString((NumerKWTyp)numer.Item);
                }

                if (numer.Item is PozycjaDzKWTyp)
                {
                    wpis = "zakładanej we wniosku numer:" + Helpers.GetKWNString((PozycjaDzKWTyp)numer.Item);
                }

                if (numer.Item is int)
                {
                    wpis = "zakładanej bieżącym wnioskiem w żądaniu numer  " + ((int)numer.Item);
                }
            }
        }
    }
    /// <summary>
    /// Produces the same section III row as NieruchomoscObciazonaTypRozszerzony, from another
    /// source type that exposes the same lp, dzialIII and Item members.
    /// </summary>
    public class NotZadanieRodzaj6Podtyp3ZawartoscTrescTypRozszerzony
    {
        string lp;
        string wpis;
        string dzial;
        string tresc;

        NotZadanieRodzaj6Podtyp3ZawartoscTrescTyp numer;
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string Wpis
        {
            get { return wpis; }
            set { wpis = value; }
        }
        public string Dzial
        {
            get { return dzial; }
            set { dzial = value; }
        }
        public string Tresc
        {
            get { return tresc; }
            set { tresc = value; }
        }
        public NotZadanieRodzaj6Podtyp3ZawartoscTrescTyp Numer
        {
            get { return numer; }
            set { numer = value; Wypelnij(); }
        }
        public NotZadanieRodzaj6Podtyp3ZawartoscTrescTypRozszerzony(NotZadanieRodzaj6Podtyp3ZawartoscTrescTyp _numer)
        {
            numer = _numer;
            Wypelnij();
        }
        private void Wypelnij()
        {
            if (numer != null)
            {
                lp = numer.lp.ToString();
                tresc = numer.dzialIII.trescZadania;
                dzial = "III";

                if (numer.Item is NumerKWTyp)
                {
                    wpis = "w ksiedze wieczystej:" + Helpers.GetKWNString((NumerKWTyp)numer.Item);
                }

                if (numer.Item is PozycjaDzKWTyp)
                {
                    wpis = "zakładanej we wniosku numer:" + Helpers.GetKWNString((PozycjaDzKWTyp)numer.Item);
                }

                if (numer.Item is int)
                {
                    wpis = "zakładanej bieżącym wnioskiem w żądaniu numer  " + ((int)numer.Item);
                }
            }
        }
    }
    /// <summary>
    /// Row view that reads Tresc from trescZadania_ISp and labels Dzial "I-SP".
    /// </summary>
    public class NumerKwDzkwChoiceTrescISPTypRozszerzony
    {
        string lp;
        string wpis;
        string dzial;
        string tresc;

        NumerKwDzkwChoiceTrescISPTyp numer;
        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string Wpis
        {
            get { return wpis; }
            set { wpis = value; }
        }
        public string Dzial
        {
            get { return dzial; }
            set { dzial = value; }
        }
        public string Tresc
        {
            get { return tresc; }
            set { tresc = value; }
        }
        public NumerKwDzkwChoiceTrescISPTyp Numer
        {
            get { return numer; }
            set { numer = value; Wypelnij(); }
        }
        public NumerKwDzkwChoiceTrescISPTypRozszerzony(NumerKwDzkwChoiceTrescISPTyp _numer)
        {
            numer = _numer;
            Wypelnij();
        }
        /// <summary>
        /// Only the two register-number shapes of Item are handled here.
        /// </summary>
        private void Wypelnij()
        {
            if (numer != null)
            {
                lp = numer.lp.ToString();
                tresc = numer.trescZadania_ISp;
                dzial = "I-SP";

                // An int Item is not handled, so wpis stays as it was, which is null on a fresh
                // instance.
                if (numer.Item is NumerKWTyp)
                {
                    wpis = "w ksiedze wieczystej:" + Helpers.GetKWNString((NumerKWTyp)numer.Item);
                }

                if (numer.Item is PozycjaDzKWTyp)
                {
                    wpis = "zakładanej we wniosku numer:" + Helpers.GetKWNString((PozycjaDzKWTyp)numer.Item);
                }
            }
        }
    }



    /// <summary>
    /// Row view of a party record, with Lp, a Typ category label and Dane, a space-joined summary
    /// of identifying fields.
    /// </summary>
    public class PodmiotyRozszerzony
    {
        string lp;
        string typ;
        string dane;

        /// <summary>
        /// Declared as object so that either of the two party record types can be held. Any other
        /// type is stored, but Wczytaj fills nothing from it.
        /// </summary>
        object podmiot;

        public string Lp
        {
            get { return lp; }
            set { lp = value; }
        }
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        public string Dane
        {
            get { return dane; }
            set { dane = value; }
        }

        public object Podmiot
        {
            get { return podmiot; }
            // Setting a new party re-reads it at once. For an unrecognised type, the old Lp, Typ
            // and Dane remain.
            set { podmiot = value;Wczytaj(); }
        }
        public PodmiotyRozszerzony(object _podmiot)
        {
            podmiot = _podmiot;
            Wczytaj();
        }
        

        /// <summary>
        /// Keeps the row number and the source record's lp equal, so a later Wczytaj reproduces the
        /// same Lp. For any other podmiot type, only the row text changes.
        /// </summary>
        public void UstawLp(int numer)
        {
            lp = numer.ToString();

            if (podmiot is DaneOsobowePodmiotuUprawnionegoTyp)
            {
                ((DaneOsobowePodmiotuUprawnionegoTyp)podmiot).lp = numer;
            }
            if (podmiot is DaneWierzycielaTyp)
            {
                ((DaneWierzycielaTyp)podmiot).lp = numer;               
            }
            
        }
        /// <summary>
        /// Dispatches first on the record kind and then on the runtime type of its Item. If Item
        /// matches no branch, lp is still refreshed but typ and dane keep their earlier values.
        /// </summary>
        private void Wczytaj()
        {
            if (podmiot is DaneOsobowePodmiotuUprawnionegoTyp)
            {
                DaneOsobowePodmiotuUprawnionegoTyp d = (DaneOsobowePodmiotuUprawnionegoTyp)podmiot;
                lp = d.lp.ToString();
                if (d.Item is OsobaFizycznaTyp)
                {
                    OsobaFizycznaTyp osoba = (OsobaFizycznaTyp)d.Item;
                    typ = "OSOBA FIZYCZNA";
                    // String concatenation turns null fields into empty text. Names "A" and "B"
                    // with a null second surname and identifier "C" give "A B  C", with a double
                    // space.
                    dane = osoba.imie1+" "+osoba.nazwisko1+" "+osoba.nazwisko2+" "+osoba.pesel;
                }
                if (d.Item is JednostkaSamorzTerytTyp)
                {
                    JednostkaSamorzTerytTyp jednostka = (JednostkaSamorzTerytTyp)d.Item;
                    dane = jednostka.nazwa + " " + jednostka.uprawionyNazwa + " "+jednostka.siedziba+" "+jednostka.regon;
                    typ = "JEDNOSTKA SAMORZĄDU TERYTORIALNEGO  (ZWIĄZEK MIĘDZYMINNY)";
                }
                if (d.Item is OsPrawnaJednoOrganizacyjnaTyp)
                {
                    OsPrawnaJednoOrganizacyjnaTyp singleorganization = (OsPrawnaJednoOrganizacyjnaTyp)d.Item;
                    // For this type the field order is name, REGON, seat, KRS, whereas the other
                    // non-person branches put REGON last.
                    dane = singleorganization.nazwa + " " + singleorganization.regon + " " + singleorganization.siedziba+ " "+singleorganization.krs;
                    typ = "PODMIOT NIEBĘDĄCY OSOBĄ FIZYCZNĄ";
                }
                if (d.Item is SkarbPanstwaTyp)
                {
                    SkarbPanstwaTyp state = (SkarbPanstwaTyp)d.Item;
                    dane = state.nazwa + " " + state.rolaInstytucji + " " + state.siedziba + " " + state.regon;
                    typ = "SKARB PAŃSTWA";
                }
            }
           

            // The same four-way split is applied to creditor records, using creditor-specific item
            // types. The Typ labels are identical to the first branch, so Typ alone does not show
            // which record kind a row came from.
            if (podmiot is DaneWierzycielaTyp)
            {
                DaneWierzycielaTyp d = (DaneWierzycielaTyp)podmiot;
                lp = d.lp.ToString();
                if (d.Item is OsobaFizycznaDaneWierzycielaTyp)
                {
                    typ = "OSOBA FIZYCZNA";
                    OsobaFizycznaDaneWierzycielaTyp osoba = (OsobaFizycznaDaneWierzycielaTyp)d.Item;
                    dane = osoba.imie1 + " " + osoba.nazwisko1 + " " + osoba.nazwisko2 + " " + osoba.pesel;
                }
                if (d.Item is JednostkaSamorzTerytDaneWierzycielaTyp)
                {
                    JednostkaSamorzTerytDaneWierzycielaTyp jednostka = (JednostkaSamorzTerytDaneWierzycielaTyp)d.Item;
                    dane = jednostka.nazwa + " " + jednostka.uprawionyNazwa + " " + jednostka.siedziba + " " + jednostka.regon;
                    typ = "JEDNOSTKA SAMORZĄDU TERYTORIALNEGO  (ZWIĄZEK MIĘDZYMINNY)";
                }
                if (d.Item is OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)
                {
                    typ = "PODMIOT NIEBĘDĄCY OSOBĄ FIZYCZNĄ";
                    OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp singleorganization = (OsPrawnaJednoOrganizacyjnaDaneWierzycielaTyp)d.Item;
                    dane = singleorganization.nazwa + " " + singleorganization.regon + " " + singleorganization.siedziba + " " + singleorganization.krs;
                }
                if (d.Item is SkarbPanstwaDaneWierzycielaTyp)
                {
                    SkarbPanstwaDaneWierzycielaTyp state = (SkarbPanstwaDaneWierzycielaTyp)d.Item;
                    dane = state.nazwa + " " + state.rolaInstytucji + " " + state.siedziba + " " + state.regon;
                    typ = "SKARB PAŃSTWA";
                }
            }
        }  
    }
}
