/*
 * Holds premises data entered for an application and converts each premises into a
 * PolozenieLokaluTyp. ZestawDanychLokali wraps an array, and ElementIlosc pairs a description with
 * a count. DaneLokalu is the flat editable form: Opis and Adres build display strings, and
 * ToPolozenieLokaluTyp maps the fields across, using the Jest flags to decide which optional
 * numbers are marked present.
 */
namespace NordeZa.WnioskiStorage
{
    public class ZestawDanychLokali
    {
        public DaneLokalu[] DaneLokali { get; set; }
        /// <summary>
        /// Starts with an empty array so callers can loop over DaneLokali without a null check. The
        /// other constructor keeps whatever array it is given, null included.
        /// </summary>
        public ZestawDanychLokali()
        {
            DaneLokali = new DaneLokalu[0];

        }

        public ZestawDanychLokali(DaneLokalu[] _dane)
        {
            DaneLokali = _dane;
        }

        
    }

    public class ElementIlosc
    {

        public string Opis { get; set; }
        public int Ilosc { get; set; }

    }

    public class DaneLokalu
    {


        /// <summary>
        /// String fields default to empty because ToPolozenieLokaluTyp reads Length on the location
        /// fields, which would throw on null.
        /// </summary>
        public string Id { get; set; } = "";


        public string Ulica { get; set; } = "";


        public string NrBudynku { get; set; } = "";


        public string NrLokalu { get; set; } = "";

        /// <summary>
        /// JestKondygnacja and JestPowierzchnia record whether the matching number was given, since
        /// a value of 0 alone cannot tell an entered zero from no entry.
        /// </summary>
        public bool JestKondygnacja { get; set; } = false;

        public decimal Kondygnacja { get; set; } = 0;

        public ElementIlosc[] RodzajIzby { get; set; }

        public ElementIlosc[] PomieszczeniePrzynalezne { get; set; }


        public string Przeznaczenie { get; set; } = "";

        public bool JestPowierzchnia { get; set; } = false;
        public decimal Powierzchnia { get; set; } = 0;

        public string PolozenieWojewodztwo { get; set; } = "";


        public string PolozeniePowiat { get; set; } = "";



        public string PolozenieGmina { get; set; } = "";


        public string PolozenieMiejscowosc { get; set; } = "";


        public string PolozenieDzielnica { get; set; } = "";


        /// <summary>
        /// Lists rooms, then accessory spaces, as "description, count;" with no space between
        /// entries. One room type "pokój" with 2 and one space "piwnica" with 1 give "Izby: pokój,
        /// 2;Pomieszczenia: piwnica, 1;". A null array skips its section; an empty one still writes
        /// its label.
        /// </summary>
        public string Opis
        {
            get
            {
                string d = "";

                if (RodzajIzby != null)
                {
                    d += "Izby: ";
                    foreach (ElementIlosc ilosc in RodzajIzby)
                    {
                        d += ilosc.Opis + ", " + ilosc.Ilosc + ";";
                    }
                }

                if (PomieszczeniePrzynalezne != null)
                {
                    d += "Pomieszczenia: ";
                    foreach (ElementIlosc ilosc in PomieszczeniePrzynalezne)
                    {
                        d += ilosc.Opis + ", " + ilosc.Ilosc + ";";
                    }
                }

                return d;
            }
        }

        /// <summary>
        /// Parts are joined with single spaces, so an empty NrLokalu leaves two spaces between the
        /// building number and the town.
        /// </summary>
        public string Adres
        {
            get
            {

                return this.Ulica + " " + this.NrBudynku + " " + this.NrLokalu + " " + this.PolozenieMiejscowosc;

            }
        }

        public PolozenieLokaluTyp ToPolozenieLokaluTyp()
        {
            PolozenieLokaluTyp polozLokal = new PolozenieLokaluTyp();

            polozLokal.ulica = this.Ulica;
            polozLokal.identyfikatorLokalu = this.Id;
            polozLokal.numerBudynku = this.NrBudynku;
            polozLokal.numerLokalu = this.NrLokalu;

            // opcjonalne pola
            polozLokal.kondygnacjaSpecified = JestKondygnacja;
            // The Specified flag mirrors JestKondygnacja, so the floor counts as present only when
            // given. Area has no such flag here and becomes 0 when JestPowierzchnia is false.
            if (JestKondygnacja)
                polozLokal.kondygnacja = Kondygnacja;

            if (JestPowierzchnia)
                polozLokal.powierzchniaLokalu = this.Powierzchnia;
            else
                polozLokal.powierzchniaLokalu = 0.0m;

            polozLokal.przeznaczenieLokalu = this.Przeznaczenie;

            // opisy izby

            if (RodzajIzby != null && RodzajIzby.Length > 0)
            {
                // Rooms are numbered from 1 in array order. A null or empty list leaves opisyIzby
                // as the new object had it.
                polozLokal.opisyIzby = new OpisLokaluTyp[RodzajIzby.Length];

                for (int i = 0; i < RodzajIzby.Length; i++)
                {
                    ElementIlosc ralIzby = RodzajIzby[i];

                    polozLokal.opisyIzby[i] = new OpisLokaluTyp
                    {
                        lp = i + 1,
                        rodzajIzby = ralIzby.Opis,
                        izbyIlosc = ralIzby.Ilosc
                    };

                }
            }

            // opisy pomieszczen

            if (PomieszczeniePrzynalezne != null && PomieszczeniePrzynalezne.Length > 0)
            {
                polozLokal.opisyPomieszczenPrzynaleznych = new OpisPomieszczenTyp[PomieszczeniePrzynalezne.Length];

                for (int i = 0; i < PomieszczeniePrzynalezne.Length; i++)
                {
                    ElementIlosc kons = PomieszczeniePrzynalezne[i];

                    // pomIloscSpecified is true only for a positive count, so a count of 0 is
                    // still copied but marked absent.
                    polozLokal.opisyPomieszczenPrzynaleznych[i] = new OpisPomieszczenTyp
                    {
                        lp = i + 1,
                        pomPrzynalezne = kons.Opis,
                        pomIloscSpecified = kons.Ilosc > 0,
                        pomIlosc = kons.Ilosc

                    };
                }
            }

            // Polozenie lokalu

            bool hasPolozinia = this.PolozenieWojewodztwo.Length > 0
                || this.PolozeniePowiat.Length > 0
                || this.PolozenieMiejscowosc.Length > 0
                || this.PolozenieGmina.Length > 0
                || this.PolozenieDzielnica.Length > 0;

            // A single location block with lp 1 is created only when at least one location field
            // is non-empty. Otherwise polozenia stays as the new object had it.
            if (hasPolozinia)
            {
                polozLokal.polozenia = new PolozenieTyp
                {
                    lp = 1,
                    wojewodztwo = this.PolozenieWojewodztwo,
                    dzielnica = this.PolozenieDzielnica,
                    gmina = this.PolozenieGmina,
                    miejscowosc = this.PolozenieMiejscowosc,
                    powiat = this.PolozeniePowiat
                };
            }

            return polozLokal;
        }
    }

}
