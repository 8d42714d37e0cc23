/*
 * Holds one fee and tax record for a notarial act, and maps it to and from the `oplata` MySQL
 * table. Amounts are kept as doubles. Report-inclusion flags are kept internally as "Y"/"N"
 * strings and exposed as bool properties, and related clients and municipalities are held as
 * numeric ids. To persist a record, the caller passes an OstatnieId to Save, which picks INSERT or
 * UPDATE text by whether id is still 0. Create(long) selects a row and hands it to
 * Create(DataRow), which feeds the full constructor positionally. The static text helpers insert
 * or rewrite a bracketed "[tag][amount]" marker inside free text.
 */
using System;
using System.Data;

using FENLETEC.DB;
using FENLETEC.DataBase;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.Extensions;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.DataBase
{
    #region Klasa Oplata
    // Klasa, przechowująca dane dotyczące opłaty za wykonaną czynność //
    public sealed class Oplata : IComparable
    {
        #region Pola
        /// <summary>
        /// Primary key of the row; 0 means not yet stored, which Save uses to choose INSERT and
        /// which Equals treats as "no identity".
        /// </summary>
        private long id;
        private Double wartoscPrzedmiotu;
        private int grupaPodatkowa;
        private Double podatekOdSpadkowIDarowizn;
        private Double stawkaPodatku;
        private Double podatekOdCzynnosciCywilnoprawnych;
        private Double oplataSkarbowa;
        private Double oplataSadowa;
        private Double oplataZaDrukKsiegiWieczystej;
        private Double oplataZaWpisRejestruSpadkowego;
        private Double oplataZaWpisCrewan;
        private Double wynagrodzenieNotariusza;
        /// <summary>
        /// Together with procentPodatku this starts at 7 and 23.0 in the parameterless constructor;
        /// both are written to and read from their own columns without being used in any
        /// calculation here.
        /// </summary>
        private int idStawki;
        private Double procentPodatku;
        private Double podatekVAT;
        private Double wplatyNaRachunkiDysponentow;
        /// <summary>
        /// The report flags hold the raw column text, so a value read from the database is stored
        /// as-is (for example an empty string) until a bool setter replaces it with "Y" or "N".
        /// </summary>
        private String doZestawieniaSD;
        private String doZestawieniaPCC;
        private String pccOdSKapitlowej;
        private String doZestawieniaUG;
        private String doZestawieniaOS;
        private String doZestawieniaODKW;
        /// <summary>
        /// Client ids linked to each report kind; 0 in a new object.
        /// </summary>
        private long powiazanieKlientSD;
        private long powiazanieKlientPCC;
        private long powiazanieKlientUG;
        private long powiazanieKlientOS;
        private long powiazanieKlientODKW;
        /// <summary>
        /// Payer id for the OS report, persisted in column id_klienta_pl_os, separate from the
        /// klientPlatnikOS object below.
        /// </summary>
        private long powiozaniePlatnikOS;
        /// <summary>
        /// Never filled by the full constructor or by Create, so it stays null after loading; only
        /// the property setter and the copy constructor assign it, and it is not saved.
        /// </summary>
        private KlientArchiwum klientPlatnikOS;
        #endregion

        #region Własności
        public long IdOplaty
        {
            set { id = value; }
            get { return this.id; }
        }

        public Double WartoscPrzedmiotu
        {
            set { this.wartoscPrzedmiotu = value; }
            get { return this.wartoscPrzedmiotu; }
        }

        public int GrupaPodatkowa
        {
            set { this.grupaPodatkowa = value; }
            get { return this.grupaPodatkowa; }
        }

        public Double PodatekOdSpadkowIDarowizn
        {
            set { this.podatekOdSpadkowIDarowizn = value; }
            get { return this.podatekOdSpadkowIDarowizn; }
        }

        public Double StawkaPodatku
        {
            set { this.stawkaPodatku = value; }
            get { return this.stawkaPodatku; }
        }

        public Double PodatekOdCzynnosciCywilnoprawnych
        {
            set { this.podatekOdCzynnosciCywilnoprawnych = value; }
            get { return this.podatekOdCzynnosciCywilnoprawnych; }
        }

        public Double OplataSkarbowa
        {
            set { this.oplataSkarbowa = value; }
            get { return this.oplataSkarbowa; }
        }

        public Double OplataSadowa
        {
            set { this.oplataSadowa = value; }
            get { return this.oplataSadowa; }
        }

        public Double OplataZaDrukKsiegiWieczystej
        {
            set { this.oplataZaDrukKsiegiWieczystej = value; }
            get { return this.oplataZaDrukKsiegiWieczystej; }
        }

        public Double OplataZaWpisRejestruSpadkowego
        {
            set { this.oplataZaWpisRejestruSpadkowego = value; }
            get { return this.oplataZaWpisRejestruSpadkowego; }
        }

        public Double OplataZaWpisCrewan
        {
            set { this.oplataZaWpisCrewan = value; }
            get { return this.oplataZaWpisCrewan; }
        }

        public Double WynagrodzenieNotariusza
        {
            set { this.wynagrodzenieNotariusza = value; }
            get { return this.wynagrodzenieNotariusza; }
        }

        public int IdStawki
        {
            set { this.idStawki = value; }
            get { return this.idStawki; }
        }

        public Double ProcentPodatku
        {
            set { this.procentPodatku = value; }
            get { return this.procentPodatku; }
        }

        public Double PodatekVAT
        {
            set { this.podatekVAT = value; }
            get { return this.podatekVAT; }
        }

        public Double WplatyNaRachunkiDysponentow
        {
            set { this.wplatyNaRachunkiDysponentow = value; }
            get { return this.wplatyNaRachunkiDysponentow; }
        }

        /// <summary>
        /// Every flag property follows the same mapping: true writes "Y", false writes "N", and the
        /// getter is true only for an exact, case-sensitive "Y", so null, "", "N" or "y" all read
        /// as false.
        /// </summary>
        public bool DoZestawieniaSD
        {
            set 
            {
                if (value == true)
                {
                    this.doZestawieniaSD = "Y";
                }
                else
                {
                    this.doZestawieniaSD = "N";
                }
            }
            get
            {
                // String == compares ordinally here, so a field still null (never set) simply
                // yields false instead of throwing.
                if (this.doZestawieniaSD == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool DoZestawieniaPCC
        {
            set 
            {
                if (value == true)
                {
                    this.doZestawieniaPCC = "Y";
                }
                else
                {
                    this.doZestawieniaPCC = "N";
                }
            }
            get
            {
                if (this.doZestawieniaPCC == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Persisted as column pcc_od_s_kap; same "Y"/"N" encoding as the report flags.
        /// </summary>
        public bool PccOdSKapitlowej
        {
            set
            {
                if (value == true)
                {
                    this.pccOdSKapitlowej = "Y";
                }
                else
                {
                    this.pccOdSKapitlowej = "N";
                }
            }
            get
            {
                if (this.pccOdSKapitlowej == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool DoZestawieniaUG
        {
            set
            {
                if (value == true)
                {
                    this.doZestawieniaUG = "Y";
                }
                else
                {
                    this.doZestawieniaUG = "N";
                }
            }
            get
            {
                if (this.doZestawieniaUG == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool DoZestawieniaOS
        {
            set
            {
                if (value == true)
                {
                    this.doZestawieniaOS = "Y";
                }
                else
                {
                    this.doZestawieniaOS = "N";
                }
            }
            get
            {
                if (this.doZestawieniaOS == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        public bool DoZestawieniaODKW
        {
            set
            {
                if (value == true)
                {
                    this.doZestawieniaODKW = "Y";
                }
                else
                {
                    this.doZestawieniaODKW = "N";
                }
            }
            get
            {
                if (this.doZestawieniaODKW == "Y")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Plain id pass-through; Save writes it into id_klienta_do_sd and Create reads it back
        /// from the same column.
        /// </summary>
        public long PowiazanieKlientSD
        {
            set { this.powiazanieKlientSD = value; }
            get { return this.powiazanieKlientSD; }
        }

        public long PowiazanieKlientPCC
        {
            set { this.powiazanieKlientPCC = value; }
            get { return this.powiazanieKlientPCC; }
        }

        public long PowiazanieKlientUG
        {
            set { this.powiazanieKlientUG = value; }
            get { return this.powiazanieKlientUG; }
        }

        public long PowiazanieKlientOS
        {
            set { this.powiazanieKlientOS = value; }
            get { return this.powiazanieKlientOS; }
        }

        public long PowiazanieKlientODKW
        {
            set { this.powiazanieKlientODKW = value; }
            get { return this.powiazanieKlientODKW; }
        }

        /// <summary>
        /// The property name differs from its field and column (id_klienta_pl_os), so search by
        /// column name when tracing this value through the SQL.
        /// </summary>
        public long PlatnikOS
        {
            set { this.powiozaniePlatnikOS = value; }
            get { return this.powiozaniePlatnikOS; }
        }

        /// <summary>
        /// Setting this does not touch PlatnikOS; the id and the object are kept independently.
        /// </summary>
        public KlientArchiwum KlientPlatnikOS
        {
            set { this.klientPlatnikOS = value; }
            get { return this.klientPlatnikOS; }
        }

        /// <summary>
        /// Municipality ids stored in id_edgminy_sd and id_edgminy_pcc.
        /// </summary>
        public long GminaSD_Id { get; set; }

        public long GminaPCC_Id { get; set; }

        /// <summary>
        /// Both enums are stored as their integer value and cast back on read, so changing enum
        /// member values would change the meaning of stored rows.
        /// </summary>
        public XPO.Database.TypNumeruKWEnum NumerKWRodzaj { get; set; }

        public string NumerKW { get; set; }

        public XPO.Database.TypGiifRyzykoEnum GiifRyzyko { get; set; }

        /// <summary>
        /// Initialised to "" so a new object never concatenates null into SQL, although the full
        /// constructor overwrites it with whatever argument it receives.
        /// </summary>
        [FENLETEC.Classes.Extensions.Disp(Name = "Tytuł transakcji",
                Group = "Transakcja",
                Description = "Tytuł transakcji (rodzaj czynności notarialnej).",
                Typ = "TTytulTr",
                Editable = true)]
        public string GiifTytul { get; set; } = "";

        [FENLETEC.Classes.Extensions.Disp(Name = "Dyspozycja",
                Group = "Transakcja",
                Description = "Sposób wydania dyspozycji lub zlecenia przeprowadzenia transakcji (czynności notarialnej).",
                Typ = "TSposobWydaniaDyspTr",
                Editable = true,
                Required = true)]
        public string GiifDyspozycja { get; set; } = "";

        /// <summary>
        /// Stored in column Lp and read back with a direct Convert.ToInt32 on the column object,
        /// unlike the other integer columns.
        /// </summary>
        [FENLETEC.Classes.Extensions.Disp(Name = "Lp.",
                Description = "Lp.")]
        public int Lp { get; set; }
        
        #endregion

        #region Konstruktory
        /// <summary>
        /// Chains to the full constructor with zero amounts and ids, all flags "N", an empty KW
        /// number, NumerZKW and Unknown enums, and the non-zero defaults 7 and 23.0 for the rate id
        /// and percentage.
        /// </summary>
        public Oplata() :
            this(
            0, //id
            0.0, //wartoscPrzedmiotu
            0, //grupaPodatkowa
            0.0, //podatekOdSpadkowIDarowizn
            0.0, //stawkaPodatku
            0.0, //podatekOdCzynnosciCywilnoprawnych
            0.0, //oplataSkarbowa
            0.0, //oplataSadowa
            0.0, //oplataZaDrukKsiegiWieczystej
            0.0, //oplataZaWpisRejestruSpadkowego
            0.0, //oplataZaWpisCrewan
            0.0, //wynagrodzenieNotariusza
            7, //idStawki
            23.0, //procentPodatku
            0.0, //podatekVAT
            0.0, //wplatyNaRachunkiDysponentow
            "N", //doZestawieniaSD
            "N", //doZestawieniaPCC
            "N", // pccOdSKapitlowej
            "N", //doZestawieniaUG
            "N", //doZestawieniaOS
            "N", //doZestawieniaODKW
            0, //powiazanieKlientSD
            0, //powiazanieKlientPCC
            0, //powiazanieKlientUG
            0, //powiazanieKlientOS
            0, //powiazanieKlientODKW
            0, //powiozaniePlatnikOS
            0, //GminaSD_Id
            0, //GminaPCC_Id
            XPO.Database.TypNumeruKWEnum.NumerZKW, //NumerKWRodzaj
            "", //NumerKW
            XPO.Database.TypGiifRyzykoEnum.Unknown, //GiifRyzyko
            "", //GiifTytul
            "", //GiifDyspozycja
            0 //Lp
            )
        { }

        /// <summary>
        /// Argument order is the contract used by both chained constructors and by Create(DataRow);
        /// each parameter is assigned to the same-named field, so swapping two same-typed arguments
        /// compiles silently and swaps the stored values.
        /// </summary>
        public Oplata(
            long id, 
            Double wartoscPrzedmiotu, 
            int grupaPodatkowa,
            Double podatekOdSpadkowIDarowizn,
            Double stawkaPodatku,
            Double podatekOdCzynnosciCywilnoprawnych,
            Double oplataSkarbowa,
            Double oplataSadowa,
            Double oplataZaDrukKsiegiWieczystej,
            Double oplataZaWpisRejestruSadowego,
            Double oplataZaWpisCrewan,
            Double wynagrodzenieNotariusza,
            int idStawki,
            Double procentPodatku,
            Double podatekVAT,
            Double wplatyNaRachunkiDysponentow,
            String doZestawieniaSD,
            String doZestawieniaPCC,
            String pccOdSKapitlowej,
            String doZestawieniaUG,
            String doZestawieniaOS,
            String doZestawieniaODKW,
            long powiazanieKlientSD,
            long powiazanieKlientPCC,
            long powiazanieKlientUG,
            long powiazanieKlientOS,
            long powiazanieKlientODKW,
            long powiozaniePlatnikOS,
            long gminaSD_Id, 
            long gminaPCC_Id,
            XPO.Database.TypNumeruKWEnum numerKWRodzaj,
            string numerKW,
            XPO.Database.TypGiifRyzykoEnum giifRyzyko,
            string giifTytul,
            string giifDyspozycja,
            int lp
            )
        {
            this.id = id;
            this.wartoscPrzedmiotu = wartoscPrzedmiotu;
            this.grupaPodatkowa = grupaPodatkowa;
            this.podatekOdSpadkowIDarowizn = podatekOdSpadkowIDarowizn;
            this.stawkaPodatku = stawkaPodatku;
            this.podatekOdCzynnosciCywilnoprawnych = podatekOdCzynnosciCywilnoprawnych;
            this.oplataSkarbowa = oplataSkarbowa;
            this.oplataSadowa = oplataSadowa;
            this.oplataZaDrukKsiegiWieczystej = oplataZaDrukKsiegiWieczystej;
            // The parameter named oplataZaWpisRejestruSadowego feeds the field
            // oplataZaWpisRejestruSpadkowego; Create passes column oplata_za_wpis_rs here.
            this.oplataZaWpisRejestruSpadkowego = oplataZaWpisRejestruSadowego;
            this.oplataZaWpisCrewan = oplataZaWpisCrewan;
            this.wynagrodzenieNotariusza = wynagrodzenieNotariusza;
            this.idStawki = idStawki;
            this.procentPodatku = procentPodatku;
            this.podatekVAT = podatekVAT;
            this.wplatyNaRachunkiDysponentow = wplatyNaRachunkiDysponentow;
            this.doZestawieniaSD = doZestawieniaSD;
            this.doZestawieniaPCC = doZestawieniaPCC;
            this.pccOdSKapitlowej = pccOdSKapitlowej;
            this.doZestawieniaUG = doZestawieniaUG;
            this.doZestawieniaOS = doZestawieniaOS;
            this.doZestawieniaODKW = doZestawieniaODKW;
            this.powiazanieKlientSD = powiazanieKlientSD;
            this.powiazanieKlientPCC = powiazanieKlientPCC;
            this.powiazanieKlientUG = powiazanieKlientUG;
            this.powiazanieKlientOS = powiazanieKlientOS;
            this.powiazanieKlientODKW = powiazanieKlientODKW;
            this.powiozaniePlatnikOS = powiozaniePlatnikOS;
            this.GminaSD_Id = gminaSD_Id;
            this.GminaPCC_Id = gminaPCC_Id;
            this.NumerKWRodzaj = numerKWRodzaj;
            this.NumerKW = numerKW;
            this.GiifRyzyko = giifRyzyko;
            this.GiifTytul = giifTytul;
            this.GiifDyspozycja = giifDyspozycja;
            this.Lp = lp;
        }

        /// <summary>
        /// Copies every field from another record; with same false the id becomes 0, so the next
        /// Save treats the copy as a new row and assigns it a fresh id. Passing null throws on the
        /// first field access.
        /// </summary>
        public Oplata(Oplata oplata, bool same)
        {
            if (same)
            {
                this.id = oplata.id;
            }
            else
            {
                // Zero id is the marker Save(OstatnieId, long) checks before choosing INSERT.
                this.id = 0;
            }
            this.wartoscPrzedmiotu = oplata.wartoscPrzedmiotu;
            this.grupaPodatkowa = oplata.grupaPodatkowa;
            this.podatekOdSpadkowIDarowizn = oplata.podatekOdSpadkowIDarowizn;
            this.podatekOdCzynnosciCywilnoprawnych = oplata.podatekOdCzynnosciCywilnoprawnych;
            this.oplataSkarbowa = oplata.oplataSkarbowa;
            this.oplataSadowa = oplata.oplataSadowa;
            this.oplataZaDrukKsiegiWieczystej = oplata.oplataZaDrukKsiegiWieczystej;
            this.oplataZaWpisRejestruSpadkowego = oplata.oplataZaWpisRejestruSpadkowego;
            this.oplataZaWpisCrewan = oplata.oplataZaWpisCrewan;
            this.wynagrodzenieNotariusza = oplata.wynagrodzenieNotariusza;
            this.idStawki = oplata.idStawki;
            this.procentPodatku = oplata.procentPodatku;
            this.podatekVAT = oplata.podatekVAT;
            this.wplatyNaRachunkiDysponentow = oplata.wplatyNaRachunkiDysponentow;
            this.doZestawieniaSD = oplata.doZestawieniaSD;
            this.doZestawieniaPCC = oplata.doZestawieniaPCC;
            this.pccOdSKapitlowej = oplata.pccOdSKapitlowej;
            this.doZestawieniaUG = oplata.doZestawieniaUG;
            this.doZestawieniaOS = oplata.doZestawieniaOS;
            this.doZestawieniaODKW = oplata.doZestawieniaODKW;
            this.stawkaPodatku = oplata.stawkaPodatku;
            this.powiazanieKlientSD = oplata.powiazanieKlientSD;
            this.powiazanieKlientPCC = oplata.powiazanieKlientPCC;
            this.powiazanieKlientUG = oplata.powiazanieKlientUG;
            this.powiazanieKlientOS = oplata.powiazanieKlientOS;
            this.powiazanieKlientODKW = oplata.powiazanieKlientODKW;
            this.powiozaniePlatnikOS = oplata.powiozaniePlatnikOS;
            // The only constructor that carries over the payer object; the others leave it null.
            this.klientPlatnikOS = oplata.klientPlatnikOS;
            this.GminaSD_Id = oplata.GminaSD_Id;
            this.GminaPCC_Id = oplata.GminaPCC_Id;
            this.NumerKWRodzaj = oplata.NumerKWRodzaj;
            this.NumerKW = oplata.NumerKW;
            this.GiifRyzyko = oplata.GiifRyzyko;
            this.GiifTytul = oplata.GiifTytul;
            this.GiifDyspozycja = oplata.GiifDyspozycja;
            this.Lp = oplata.Lp;
        }

        /// <summary>
        /// Keeps the source id, so a later Save of the copy produces an UPDATE of the same row.
        /// </summary>
        public Oplata(Oplata oplata)
            : this(oplata, true)
        { }
        #endregion

        #region Metody

        #region Interfejsy

        #region IComparable
        /// <summary>
        /// Orders records by id alone; for example ids 5 and 9 give -1, 9 and 5 give 1. Two unsaved
        /// records (both id 0) compare as 0 here, even though Equals reports them unequal. A null
        /// or non-Oplata argument throws a general Exception rather than an ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
            {
                throw new Exception("Oplata: Nie zainicjowana zmienna 'obj'");
            }
            if (!(obj is Oplata))
            {
                throw new Exception("Oplata: Zmienna 'obj' nie jest typu 'Oplata'");
            }
            Oplata op = (Oplata)obj;

            // Equal ids, including two zeros, end the comparison immediately.
            if (this.id == op.id)
            {
                return 0;
            }
            else
            {
                if (this.id < op.id)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
        }
        #endregion

        #region IEquatable
        /// <summary>
        /// Equality is identity-based: the same reference, or the same non-zero id. Two separate
        /// unsaved objects with id 0 are never equal, however alike their amounts are. Unlike the
        /// usual contract, null or a foreign type throws instead of returning false.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                throw new Exception("Oplata: Nie zainicjowana zmienna 'obj'");
            }

            if (!(obj is Oplata))
            {
                throw new Exception("Oplata: Zmienna 'obj' nie jest typu 'Oplata'");
            }

            Oplata temp = (Oplata)obj;

            // The id != 0 guard keeps every new record distinct until Save has given it a real id.
            if (ReferenceEquals(this, temp) || (this.id == temp.id && this.id != 0))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        /// <summary>
        /// Metoda, zwracająca hash obiektu
        /// </summary>
        /// <returns>Hash obiektu w formie liczby całkowitej</returns>
        public override int GetHashCode()
        {
            try
            {
                // Convert.ToInt32 throws OverflowException for ids outside the int range; that
                // case falls to the catch and returns 0. Equal records share an id, so they still
                // get equal hashes.
                return Convert.ToInt32(this.id);
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        #region Inne funkcje

        /// <summary>
        /// Adds seven amounts: the court fee, notary remuneration, VAT, SD tax, PCC tax,
        /// land-register print fee and stamp fee. The subject value, the RS and Crewan entry fees
        /// and the payments to disposers' accounts are left out. For example, 300 + 1000 + 230 + 0
        /// + 200 + 0 + 0 gives 1730.
        /// </summary>
        public Double SumaOplat()
        {
            return this.oplataSadowa + this.wynagrodzenieNotariusza + this.podatekVAT + this.podatekOdSpadkowIDarowizn + this.podatekOdCzynnosciCywilnoprawnych + this.oplataZaDrukKsiegiWieczystej + this.oplataSkarbowa;
        }

        /// <summary>
        /// Builds a multi-line description, one label per field. Doubles are formatted with "F" in
        /// the current culture. Flags are shown as their raw stored strings, not as booleans. The
        /// RS and Crewan fees and the payer object are not included.
        /// </summary>
        public override String ToString()
        {
            //<summary>
            // Zamiana zmiennych na łańcuch znaków //
            //</summary>
            //<returns>
            // Łańcuch zmiennych //
            //</returns>

            return "Dane opłaty:\n\nId opłaty: " + id.ToString() + "\nWartość przedmiotu: " + wartoscPrzedmiotu.ToString("F") + "\nGrupa podatkowa: " + grupaPodatkowa.ToString() + "\nPodatek od spadków i darowizn: " + podatekOdSpadkowIDarowizn.ToString("F") + "\nStawka podatku: " + stawkaPodatku.ToString("F") + "\nPodatek od czynności cywilnoprawnych: " + podatekOdCzynnosciCywilnoprawnych.ToString("F") + "\nOpłata skarbowa: " + oplataSkarbowa.ToString("F") + "\nOpłata sądowa: " + oplataSadowa.ToString("F") + "\nOpłata za druk księgi wieczystej: " + oplataZaDrukKsiegiWieczystej.ToString("F") + "\nWynagrodzenie notariusza: " + wynagrodzenieNotariusza.ToString("F") + "\nIdStawki: " + idStawki.ToString() + "\nProcentPodatku: " + procentPodatku.ToString("F") + "\nPodatek VAT: " + podatekVAT.ToString("F") + "\nWpłaty na rachunki dysponentów: " + wplatyNaRachunkiDysponentow.ToString("F") + "\nUwzględniana w zestawieniu SD: " + doZestawieniaSD + "\nUwzględniana w zestawieniu PCC: " + doZestawieniaPCC + "\nPCC od umowy spółki kapitałowej: " + pccOdSKapitlowej + "\nUwzględniana w zestawieniu UG: " + doZestawieniaUG + "\nUwzględniana w zestawieniu OS: " + doZestawieniaOS + "\nUwzględniana w zestawieniu ODKW: " + doZestawieniaODKW + "\nId klienta powiązanego z SD: " + powiazanieKlientSD.ToString() + "\nId klienta powiązanego z PCC: " + powiazanieKlientPCC.ToString() + "\nId klienta powiązanego z UG: " + powiazanieKlientUG.ToString() + "\nId klienta powiązanego z OS: " + powiazanieKlientOS.ToString() + "\nId klienta powiązanego z ODKW: " + powiazanieKlientODKW.ToString() + "\nId klienta płatnika OS" + powiozaniePlatnikOS.ToString();
        }
        #endregion

        #region Operacje na bazie danych

        #region Save
        /// <summary>
        /// Operacje DML, dla opłaty
        /// </summary>
        /// <param name="last">Instancja klasy z najwyższymi id z bazy danych</param>
        /// <param name="idCzynnosci">Id czynności, do jakiej należy opłata</param>
        /// <returns>Zestaw zapytań dotyczących tej operacji</returns>
        public Queries Save(OstatnieId last, long idCzynnosci)
        {
            // Zapis opłaty //
            try
            {
                // A zero id marks an unsaved record. A new id is taken from last.IdOplaty before
                // UpdateIdOplaty is called on it, so the read must come first. Because the id is
                // written into this object here, a second Save on the same instance builds an
                // UPDATE instead of a second INSERT.
                if (this.id == 0)
                {
                    this.id = last.IdOplaty;
                    last.UpdateIdOplaty();

                    // The record's own id is now set, so the INSERT text embeds it directly.
                    return Save(true, idCzynnosci);
                }
                else
                {
                    // An existing id means the row is expected to exist already; the UPDATE text
                    // targets it by id_oplaty.
                    return Save(false, idCzynnosci);
                }
            }
            catch (Exception error)
            {
                #region Obsługa wyjątków
                
                // Any failure while taking an id or building the text is rethrown to the caller
                // unchanged in type.
                throw error;

                #endregion
            }
        }

        /// <summary>
        /// Zapytania, dotyczące zapisu tego obiektu
        /// </summary>
        /// <param name="insert">Czy zostanie dodany nowy obiekt?</param>
        /// <param name="idCzynnosci">Id czynności, do jakiej należy opłata</param>
        /// <returns>Zbudowany zestaw zapytań</returns>
        private Queries Save(bool insert, long idCzynnosci)
        {
            // Wstawienie nowej opłaty //
            if (insert)
            {
                // Positional INSERT with no column list: the 37 values must follow the table's
                // column order exactly, starting with the id and then idCzynnosci, then the same
                // field order as Create reads. Every value is quoted. Some amounts are formatted
                // with "F" before ToStringMySql while others are passed as doubles. The free-text
                // KW number and GIIF fields go through EscapeSql, and the enums are written as
                // integers.
                return new Queries("INSERT INTO oplata VALUES ('" + id.ToString() + "','" + idCzynnosci.ToString() + "','" + Convertions.ToStringMySql(wartoscPrzedmiotu) + "','" + grupaPodatkowa.ToString() + "','" + Convertions.ToStringMySql(podatekOdSpadkowIDarowizn) + "','" + Convertions.ToStringMySql(stawkaPodatku) + "','" + Convertions.ToStringMySql(podatekOdCzynnosciCywilnoprawnych) + "','" + Convertions.ToStringMySql(oplataSkarbowa) + "','" + Convertions.ToStringMySql(oplataSadowa) + "','" + Convertions.ToStringMySql(oplataZaDrukKsiegiWieczystej) + "','" + Convertions.ToStringMySql(oplataZaWpisRejestruSpadkowego) + "','" + Convertions.ToStringMySql(oplataZaWpisCrewan) + "','" + Convertions.ToStringMySql(wynagrodzenieNotariusza) + "','" + idStawki.ToString() + "','" + Convertions.ToStringMySql(procentPodatku) + "','" + Convertions.ToStringMySql(podatekVAT.ToString("F")) + "','" + Convertions.ToStringMySql(wplatyNaRachunkiDysponentow.ToString("F")) + "','" + doZestawieniaSD + "','" + doZestawieniaPCC + "','" + pccOdSKapitlowej + "','" + doZestawieniaUG + "','" + doZestawieniaOS + "','" + doZestawieniaODKW + "','" + powiazanieKlientSD.ToString() + "','" + powiazanieKlientPCC.ToString() + "','" + powiazanieKlientUG.ToString() + "','" + powiazanieKlientOS.ToString() + "','" + powiazanieKlientODKW.ToString() + "','" + powiozaniePlatnikOS.ToString() + "','" + GminaSD_Id.ToString() + "','" + GminaPCC_Id.ToString() + "','" + ((int)NumerKWRodzaj).ToString() + "','" + EscapeSql(NumerKW) + "','" + ((int)GiifRyzyko).ToString() + "','" + EscapeSql(GiifTytul) + "','" + EscapeSql(GiifDyspozycja) + "','" + Lp.ToString() + "')");
            }
            // Aktualizacja opłaty //
            else
            {
                // Sets every column by name from the current fields and moves the row to
                // idCzynnosci as well; the WHERE clause matches on id_oplaty, so only the row with
                // this record's id changes. The column names here are the same ones
                // Create(DataRow) reads.
                return new Queries("UPDATE oplata SET id_czynnosci='" + idCzynnosci.ToString() + "', wartosc_przedmiotu='" + Convertions.ToStringMySql(wartoscPrzedmiotu.ToString("F")) + "', grupa_podatkowa='" + grupaPodatkowa.ToString() + "', podatek_od_spadkow_i_darowizn='" + Convertions.ToStringMySql(podatekOdSpadkowIDarowizn.ToString("F")) + "', stawka_podatku='" + Convertions.ToStringMySql(stawkaPodatku.ToString("F")) + "', podatek_od_czynnosci_cywilnoprawnych='" + Convertions.ToStringMySql(podatekOdCzynnosciCywilnoprawnych.ToString("F")) + "', oplata_skarbowa='" + Convertions.ToStringMySql(oplataSkarbowa.ToString("F")) + "', oplata_sadowa='" + Convertions.ToStringMySql(oplataSadowa.ToString("F")) + "', oplata_za_druk_ksiegi_wieczystej='" + Convertions.ToStringMySql(oplataZaDrukKsiegiWieczystej) + "', oplata_za_wpis_rs='" + Convertions.ToStringMySql(oplataZaWpisRejestruSpadkowego) + "', oplata_za_wpis_crewan='" + Convertions.ToStringMySql(oplataZaWpisCrewan) + "', wynagrodzenie_notariusza='" + Convertions.ToStringMySql(wynagrodzenieNotariusza) + "', id_stawki='" + idStawki.ToString() + "', procent_podatku='" + Convertions.ToStringMySql(procentPodatku) + "', podatek_vat='" + Convertions.ToStringMySql(podatekVAT.ToString("F")) + "', wplaty_na_rachunki_dysponentow='" + Convertions.ToStringMySql(wplatyNaRachunkiDysponentow.ToString("F")) + "', do_zestawienia_sd='" + doZestawieniaSD + "', do_zestawienia_pcc='" + doZestawieniaPCC + "', pcc_od_s_kap='" + pccOdSKapitlowej + "', do_zestawienia_ug='" + doZestawieniaUG + "', do_zestawienia_os='" + doZestawieniaOS + "', do_zestawienia_odkw='" + doZestawieniaODKW + "', id_klienta_do_sd='" + powiazanieKlientSD.ToString() + "', id_klienta_do_pcc='" + powiazanieKlientPCC.ToString() + "', id_klienta_do_ug='" + powiazanieKlientUG.ToString() + "', id_klienta_do_os='" + powiazanieKlientOS.ToString() + "', id_klienta_do_odkw='" + powiazanieKlientODKW.ToString() + "', id_klienta_pl_os='" + powiozaniePlatnikOS.ToString() + "', id_edgminy_sd='" + GminaSD_Id.ToString() + "', id_edgminy_pcc='" + GminaPCC_Id.ToString() + "', NumerKWRodzaj='" + ((int)NumerKWRodzaj).ToString() + "', NumerKW='" + EscapeSql(NumerKW) + "', GiifRyzyko='" + ((int)GiifRyzyko).ToString() + "', GiifTytul='" + EscapeSql(GiifTytul) + "', GiifDyspozycja='" + EscapeSql(GiifDyspozycja) + "', Lp='" + Lp.ToString() + "' WHERE id_oplaty='" + id.ToString() + "'");
            }
        }

        /// <summary>
        /// Passes non-null text through MySqlHelper.EscapeString so quotes and backslashes in it do
        /// not end the quoted SQL literal early.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
            {
                // A null value is returned as null, and C# string concatenation turns it into
                // nothing, so the column receives ''.
                return value;
            }
            return MySqlHelper.EscapeString(value);
        }
        #endregion

        #region Read
        /// <summary>
        /// Reads one row by column name, converting each cell through ToString first. A NULL cell
        /// becomes an empty string, which makes Convert.ToInt64 or Convert.ToInt32 throw a
        /// FormatException. Flag columns are kept as raw text. id_czynnosci is present in the row
        /// but not used, and the payer object is left null.
        /// </summary>
        public static Oplata Create(DataRow reader)
        {
            try
            {
                // Arguments are positional and must stay aligned with the full constructor's
                // parameter list.
                return new Oplata(
                    Convert.ToInt64(reader["id_oplaty"].ToString()),
                    Convertions.DoubleMToR(reader["wartosc_przedmiotu"].ToString()),
                    Convert.ToInt32(reader["grupa_podatkowa"].ToString()),
                    Convertions.DoubleMToR(reader["podatek_od_spadkow_i_darowizn"].ToString()),
                    Convertions.DoubleMToR(reader["stawka_podatku"].ToString()),
                    Convertions.DoubleMToR(reader["podatek_od_czynnosci_cywilnoprawnych"].ToString()),
                    Convertions.DoubleMToR(reader["oplata_skarbowa"].ToString()),
                    Convertions.DoubleMToR(reader["oplata_sadowa"].ToString()),
                    Convertions.DoubleMToR(reader["oplata_za_druk_ksiegi_wieczystej"].ToString()),
                    Convertions.DoubleMToR(reader["oplata_za_wpis_rs"].ToString()),
                    Convertions.DoubleMToR(reader["oplata_za_wpis_crewan"].ToString()),
                    Convertions.DoubleMToR(reader["wynagrodzenie_notariusza"].ToString()),
                    Convert.ToInt32(reader["id_stawki"].ToString()),
                    Convertions.DoubleMToR(reader["procent_podatku"].ToString()),
                    Convertions.DoubleMToR(reader["podatek_vat"].ToString()),
                    Convertions.DoubleMToR(reader["wplaty_na_rachunki_dysponentow"].ToString()),
                    reader["do_zestawienia_sd"].ToString(),
                    reader["do_zestawienia_pcc"].ToString(),
                    reader["pcc_od_s_kap"].ToString(),
                    reader["do_zestawienia_ug"].ToString(),
                    reader["do_zestawienia_os"].ToString(),
                    reader["do_zestawienia_odkw"].ToString(),
                    Convert.ToInt64(reader["id_klienta_do_sd"].ToString()),
                    Convert.ToInt64(reader["id_klienta_do_pcc"].ToString()),
                    Convert.ToInt64(reader["id_klienta_do_ug"].ToString()),
                    Convert.ToInt64(reader["id_klienta_do_os"].ToString()),
                    Convert.ToInt64(reader["id_klienta_do_odkw"].ToString()),
                    Convert.ToInt64(reader["id_klienta_pl_os"].ToString()),
                    Convert.ToInt64(reader["id_edgminy_sd"].ToString()),
                    Convert.ToInt64(reader["id_edgminy_pcc"].ToString()),
                    (XPO.Database.TypNumeruKWEnum)Convert.ToInt32(reader["NumerKWRodzaj"].ToString()),
                    reader["NumerKW"].ToString(),
                    (XPO.Database.TypGiifRyzykoEnum)Convert.ToInt32(reader["GiifRyzyko"].ToString()),
                    reader["GiifTytul"].ToString(),
                    reader["GiifDyspozycja"].ToString(),
                    Convert.ToInt32(reader["Lp"])
                );
            }
            catch (Exception error)
            {
                #region Obsługa wyjątków
                
                // Conversion errors such as a missing column or unparsable text reach the caller
                // from here.
                throw error;

                #endregion
            }
        }
        #endregion

        #region Create
        /// <summary>
        /// Tworzenie instancji klasy, na podstawie określonego Id opłaty
        /// </summary>
        /// <param name="id">Id opłaty, z którą ma zostać utworzony obiekt</param>
        /// <returns>Utworzona instancja klasy</returns>
        public static Oplata Create(long id)
        {
            try
            {
                Oplata output;
                // Selects the columns Create(DataRow) expects, filtering on the numeric id
                // formatted as text.
                DataTable dt = BD.SExQueryDT("SELECT id_oplaty, id_czynnosci, wartosc_przedmiotu, grupa_podatkowa, podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, id_stawki, procent_podatku, podatek_vat, wplaty_na_rachunki_dysponentow, do_zestawienia_sd, do_zestawienia_pcc, pcc_od_s_kap, do_zestawienia_ug, do_zestawienia_os, do_zestawienia_odkw, id_klienta_do_sd, id_klienta_do_pcc, id_klienta_do_ug, id_klienta_do_os, id_klienta_do_odkw, id_klienta_pl_os, id_edgminy_sd, id_edgminy_pcc, NumerKWRodzaj, NumerKW, GiifRyzyko, GiifTytul, GiifDyspozycja, Lp FROM oplata WHERE id_oplaty='" + id.ToString() + "'");
                // A single matching row is assumed; with several rows only the first is used.
                if (dt.Rows.Count > 0)
                {
                    output = Create(dt.Rows[0]);
                }
                else
                {
                    // No row for the id is treated as an error rather than returning null, so
                    // callers can rely on a non-null result.
                    throw new Exception("Oplata: Błąd odczytu danych oplaty o id równym '" + id.ToString() + "'");
                }

                return output;
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        #endregion

        /// <summary>
        /// Uses the configured RS tag text and default amount; leaving value at -1, or passing any
        /// negative number, writes the configured default.
        /// </summary>
        public static string UpdeteOplataRSText(string text, double value = -1)
        {
            return UpdeteOplataText(text, RepertoriumConfiguration2.Repertorium.OplatyZaWpisRejestruSpadkowegoText, RepertoriumConfiguration2.Repertorium.OplataZaWpisRejestruSpadkowego, value);
        }

        /// <summary>
        /// Same as the RS variant but with the Crewan tag text and default amount from the
        /// configuration.
        /// </summary>
        public static string UpdeteOplataCrewanText(string text, double value = -1)
        {
            return UpdeteOplataText(text, RepertoriumConfiguration2.Repertorium.OplatyZaWpisCrewanText, RepertoriumConfiguration2.Repertorium.OplataZaWpisCrewan, value);
        }

        /// <summary>
        /// Keeps one "[tag][amount]" marker in text. If "[tag]" is found, the next ']' after it
        /// closes the amount part, and that whole substring is replaced with the new marker. If the
        /// tag is absent, a new marker line is put in front of the text. A negative value selects
        /// valueDefault. If the tag is present but no ']' follows it, the text is returned
        /// unchanged.
        /// </summary>
        public static string UpdeteOplataText(string text, string textOp, double valueDefault, double value = -1)
        {
            // firstPart true gives only "[tag]", which is the search key; the amount part is not
            // matched.
            string startText = valueRSTekst(0, true, textOp);
            int i = text.IndexOf(startText);
            if (i >= 0)
            {
                int start = i;
                int end = -1;
                // Searching starts just past the tag. For example, in "[RS][12,50] x" with tag
                // "RS", the tag sits at 0, the search begins at 4 and finds ']' at 10.
                i = text.IndexOf(']', start + startText.Length);
                if (i > 0)
                {
                    // end is one past the bracket, so the substring covers the full marker; in the
                    // example above that is positions 0 to 10, "[RS][12,50]". String.Replace swaps
                    // every identical copy of that substring, not only the one found.
                    end = i + 1;
                    if (value < 0)
                        text = text.Replace(text.Substring(start, end - start), valueRSTekst(valueDefault, false, textOp));
                    else
                        text = text.Replace(text.Substring(start, end - start), valueRSTekst(value, false, textOp));
                }
            }
            else
            {
                // A new marker is added as its own first line, followed by CRLF and the original
                // text.
                if (value < 0)
                    text = valueRSTekst(valueDefault, false, textOp) + "\r\n" + text;
                else
                    text = valueRSTekst(value, false, textOp) + "\r\n" + text;
            }
            return text;
        }

        /// <summary>
        /// Builds "[tag]" alone when firstPart is true, otherwise "[tag][amount]", where the amount
        /// is formatted by ToStringPLN with 2 as its argument.
        /// </summary>
        private static string valueRSTekst(double value, bool firstPart, string textOp)
        {
            string op = "[";
            op += textOp;
            op += "]";
            if (firstPart)
            {
                return op;
            }
            else
            {
                // The cast to decimal throws OverflowException for NaN, infinities or values
                // beyond decimal's range.
                return op + "[" + ((decimal)value).ToStringPLN(2) + "]";
            }
        }

        #endregion
        #endregion
    }
    #endregion
}
