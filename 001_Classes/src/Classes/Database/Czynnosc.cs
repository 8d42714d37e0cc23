/*
 * Holds one notarial activity (Czynnosc) as a set of mutable fields and converts it to and from
 * rows of the MySQL czynnosc table. The Save overloads that take an OstatnieId choose between
 * insert and update. An id of 0 means a new record: it takes its id, repertory number and fee
 * family from the OstatnieId counters, and those counters are then advanced. A non-zero id is
 * first checked against the table with a COUNT query. Every path ends in Save(bool) or
 * SaveAsSzablon, which build and return a Queries object holding the SQL text. Create goes the
 * other way, from a DataRow. Ordering, equality and hashing all depend only on the id.
 */
using System;
using System.Data;
using MySql.Data.MySqlClient;
using FENLETEC.DB;

using tStatus = FENLETEC.Classes.BasicData.StatusCzynnosci;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.TextTools;
using FENLETEC.DataBase;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Czynność kancelarii notarialnej
    /// </summary>
    public sealed class Czynnosc : IComparable
    {
        /// <summary>
        /// Zero marks an activity that has not been given an id yet. The Save overloads treat 0 as
        /// "new" and replace it with last.IdCzynnosci. CompareTo, Equals and GetHashCode read
        /// nothing but this field.
        /// </summary>
        private long id;
        private long idUslugodawcy;
        private long idZastUslugodawcy;
        private long idReferentaCzy;
        /// <summary>
        /// Written to the database through ToString(true). For templates, SaveAsSzablon does not
        /// use this value; the stored number is generated in SQL instead.
        /// </summary>
        private NumerRepertorium numer;
        private string numerRepC;
        private string numerRepRef;
        /// <summary>
        /// Filled from last.RodzinaOplat or from the caller, depending on which Save overload is
        /// used. The default constructor leaves it at 0.
        /// </summary>
        private long rodzina;
        private DateTime data;
        /// <summary>
        /// Save(true) writes this as a date only, in yyyyMMdd form. Save(false) writes it through
        /// DateTimeRToM instead, so the two paths format this column differently.
        /// </summary>
        private DateTime znacznik;
        private string strony;
        private string tresc;
        private string potwierdzenie;
        private string faktura;
        private string uwagi;
        private string autor;
        private string komentarz;
        /// <summary>
        /// The value SZABLON sends a new record in Save(OstatnieId) to SaveAsSzablon. The enum name
        /// is stored as text and read back through tStatus.Create.
        /// </summary>
        private tStatus.Typ status;
        private string tytul;
        private long akt;
        private string analiza_uwagi;
        private string analiza_opis;                                        
        private DateTime analiza_data;
        /// <summary>
        /// The analysis fields are saved like the others, but ToString does not include them.
        /// </summary>
        private long analiza_id_uslugodawcy;

        /// <summary>
        /// Id Czynności powyżej 0
        /// </summary>
        public long IdCzynnosci
        {
            get { return id; }
            // Setting this back to 0 makes the next Save(OstatnieId...) call treat the object as a
            // new activity and give it a fresh id.
            set { id = value; }
        }

        /// <summary>
        /// Id Usługodawcy powyżej 0
        /// </summary>
        public long IdUslugodawcy
        {
            get { return idUslugodawcy; }
            set { idUslugodawcy = value; }
        }

        /// <summary>
        /// Id Zastępcy Usługodawcy powyżej 0
        /// </summary>
        public long IdZastUslugodawcy
        {
            get { return idZastUslugodawcy; }
            set { idZastUslugodawcy = value; }
        }

        /// <summary>
        /// Id Referenta czynności powyżej 0
        /// </summary>
        public long IdReferentaCzynnosci
        {
            get { return idReferentaCzy; }
            set { idReferentaCzy = value; }
        }

        /// <summary>
        /// Numer repertorium
        /// </summary>
        public NumerRepertorium NumerRepertorium
        {
            get { return numer; }
            // For a new activity, the Save overloads that take an OstatnieId replace this whole
            // object, so a number set here beforehand does not survive them.
            set { numer = value; }
        }

        /// <summary>
        /// Numer na repertorium C (Ciąg dalszy)
        /// </summary>
        public string NumerRepC
        {
            get { return numerRepC; }
            set { numerRepC = value; }
        }

        /// <summary>
        /// Numer na repertorium referendarski
        /// </summary>
        public string NumerRepRef
        {
            get { return numerRepRef; }
            set { numerRepRef = value; }
        }

        /// <summary>
        /// Rodzina Opłat, powyżej 0
        /// </summary>
        public long RodzinaOplat
        {
            get { return rodzina; }
            set { rodzina = value; }
        }

        /// <summary>
        /// Data Czynności
        /// </summary>
        public DateTime Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Data Rejestracji czynności w systemie
        /// </summary>
        public DateTime ZnacznikCzasu
        {
            get { return znacznik; }
            set { znacznik = value; }
        }

        /// <summary>
        /// Liczba stron
        /// </summary>
        public string Strony
        {
            get { return strony; }
            set { strony = value; }
        }

        /// <summary>
        /// Treść czynności
        /// </summary>
        public string Tresc
        {
            get { return tresc; }
            set { tresc = value; }
        }

        /// <summary>
        /// Potwierdzenie odbioru akty
        /// </summary>
        public string PotwierdzenieOdbioru
        {
            get { return potwierdzenie; }
            set { potwierdzenie = value; }
        }

        /// <summary>
        /// Dane faktury VAT
        /// </summary>
        public string DaneFaktury
        {
            get { return faktura; }
            set { faktura = value; }
        }

        /// <summary>
        /// Uwagi ogólne
        /// </summary>
        public string Uwagi
        {
            get { return uwagi; }
            set { uwagi = value; }
        }

        /// <summary>
        /// Osoba wprowadzajaca czynność do programu (nazwa konta)
        /// </summary>
        public string Autor
        {
            get { return autor; }
            set { autor = value; }
        }

        /// <summary>
        /// Dodatkowe informacje
        /// </summary>
        public string Komentarz
        {
            get { return komentarz; }
            set { komentarz = value; }
        }

        /// <summary>
        /// Status czynności
        /// </summary>
        public tStatus.Typ Status
        {
            get { return status; }
            set { status = value; }
        }

        /// <summary>
        /// Tytuł/Skrócony opis czynności
        /// </summary>
        public string Tytul
        {
            get { return tytul; }
            set { tytul = value; }
        }

        /// <summary>
        /// Numer Aktu przypisanego do czynności
        /// </summary>
        public long NumerAktu
        {
            get { return akt; }
            set { akt = value; }
        }

        /// <summary>
        /// Uwagi zwarte w ciągu analizy
        /// </summary>
        public string AnalizaUwagi
        {
            get { return analiza_uwagi; }
            set { analiza_uwagi = value; }
        }

        /// <summary>
        /// Opis zawarty w ciągu analizy
        /// </summary>
        public string AnalizaOpis
        {
            get { return analiza_opis; }
            set { analiza_opis = value; }
        }

        /// <summary>
        /// Data analizy czynności
        /// </summary>
        public DateTime AnalizaData
        {
            get { return analiza_data; }
            set { analiza_data = value; }
        }

        /// <summary>
        /// Id Usługodawcy, który dokonał analizy czynności
        /// </summary>
        public long AnalizaUslugodawca
        {
            get { return analiza_id_uslugodawcy; }
            set { analiza_id_uslugodawcy = value; }
        }


        /// <summary>
        /// Tworzy nową Czynność z wartościami domyślnymi
        /// </summary>
        public Czynnosc() : this(0, 0, 0, 0, new NumerRepertorium(), "", "", 0, DateTime.Now, DateTime.Now, "", "", "", "", "", "", "", tStatus.Typ.DZISIEJSZY, "", 0, "", "", DateTime.Now, 0) {}


        /// <summary>
        /// Tworzy nową Czynność z poniższymi wartościami
        /// </summary>
        /// <param name="id">Id czynności</param>
        /// <param name="idUslugodawcy">Id Usługodawcy</param>
        /// <param name="idZastUslugodawcy">Id zastępcy usługodawcy</param>
        /// <param name="idReferentaCzy">Id Referenta czynnosci</param>
        /// <param name="numer">Numer repertorium</param>
        /// <param name="numerRepC">Numer ciąg dalszy</param>
        /// <param name="numerRepRef">Numer repertorium referendarski</param>
        /// <param name="rodzina">Rodzina opłat</param>
        /// <param name="data">Data czynności</param>
        /// <param name="znacznik">Data rejestracji czynności</param>
        /// <param name="strony">Liczba stron</param>
        /// <param name="tresc">Treść czynności</param>
        /// <param name="potwierdzenie">Potwierdzenie odbioru</param>
        /// <param name="faktura">Dane faktury vat</param>
        /// <param name="uwagi">Uwagi ogólne</param>
        /// <param name="autor">Osoba Wprowadzająca</param>
        /// <param name="komentarz">Komentarz</param>
        /// <param name="status">Status czynności?</param>
        /// <param name="tytul">Tytuł wyświetlający się na liście czynności</param>
        /// <param name="akt">Numer aktu notarialnego</param>
        /// <param name="analizaUwagi">Uwagi dotyczące analizy czynności</param>
        /// <param name="analizaOpis">Opisy zawarte w ciągu czynności, dotyczące analizy czynności</param>
        /// <param name="analizaData">Data analizy czynności</param>
        /// <param name="analizaUslugodawca">Id Usługodawcy, który przeprowadził analizę czynności</param>
        public Czynnosc(long id, long idUslugodawcy, long idZastUslugodawcy, long idReferentaCzy, NumerRepertorium numer, string numerRepC, string numerRepRef, long rodzina, DateTime data, DateTime znacznik, string strony, string tresc, string potwierdzenie, string faktura, string uwagi, string autor, string komentarz, tStatus.Typ status, string tytul, long akt, string analizaUwagi, string analizaOpis, DateTime analizaData, long analizaUslugodawca)
        {
            // The parameters are copied into the fields one to one, with no range or null checks.
            // The "powyżej 0" rules in the property comments are therefore not enforced here.
            this.id = id;
            this.idUslugodawcy = idUslugodawcy;
            this.idZastUslugodawcy = idZastUslugodawcy;
            this.idReferentaCzy = idReferentaCzy;
            // The reference is kept as given. The copy constructor passes a newly constructed
            // NumerRepertorium, so a copy and its source do not share this object.
            this.numer = numer;
            this.numerRepC = numerRepC;
            this.numerRepRef = numerRepRef;
            this.rodzina = rodzina;
            this.data = data;
            this.znacznik = znacznik;
            this.strony = strony;
            this.tresc = tresc;
            this.potwierdzenie = potwierdzenie;
            this.uwagi = uwagi;
            this.autor = autor;
            // The assignment order differs from the parameter order, but each field still receives
            // its own parameter.
            this.faktura = faktura;
            this.komentarz = komentarz;
            this.status = status;
            this.tytul = tytul;
            this.akt = akt;
            this.analiza_uwagi = analizaUwagi;
            this.analiza_opis = analizaOpis;
            this.analiza_data = analizaData;
            this.analiza_id_uslugodawcy = analizaUslugodawca;
        }

        /// <summary>
        /// Tworzy kopię obiektu Czynnosc
        /// </summary>
        /// <param name="czynnosc">Obiekt Czynnosci do skopiowania</param>
        /// <param name="same">Czy kopiować samo Id czynności</param>
        public Czynnosc(Czynnosc czynnosc, bool same) : this(czynnosc.id, czynnosc.idUslugodawcy, czynnosc.idZastUslugodawcy, czynnosc.idReferentaCzy, new NumerRepertorium(czynnosc.numer), czynnosc.numerRepC, czynnosc.numerRepRef, czynnosc.rodzina, czynnosc.data, czynnosc.znacznik, czynnosc.strony, czynnosc.tresc, czynnosc.potwierdzenie, czynnosc.faktura, czynnosc.uwagi, czynnosc.autor, czynnosc.komentarz, czynnosc.status, czynnosc.tytul, czynnosc.akt, czynnosc.analiza_uwagi, czynnosc.analiza_opis, czynnosc.analiza_data, czynnosc.analiza_id_uslugodawcy)
        {
            // Clearing the id turns the copy into a new activity. On its next Save(OstatnieId...)
            // it gets its own id and is inserted, rather than overwriting the source row.
            if (!same)
                this.id = 0;
        }

        /// <summary>
        /// Tworzy kopię obiektu Czynnosc
        /// </summary>
        /// <param name="czynnosc">Obiekt Czynnosci do skopiowania</param>
        public Czynnosc(Czynnosc czynnosc) : this(czynnosc, false) {}


        #region Interface's functions
        /// <summary>
        /// Orders activities by id, ascending. All unsaved activities (id 0) compare as equal to
        /// each other.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Throws instead of following the usual rule that null sorts first, so a collection
            // holding a null cannot be sorted with this comparer.
            if (obj == null)
                throw new Exception("Czynnosc: Nie zainicjowana zmienna 'obj'");
            
            // Comparing against any other type also throws, rather than returning a value.
            if (!(obj is Czynnosc))
                throw new Exception("Czynnosc: Zmienna 'obj' nie jest typu 'Czynnosc'");

            Czynnosc czynnosc = (Czynnosc)obj;
            // Compares the ids with explicit branches and returns -1, 0 or 1. Subtracting the ids
            // could overflow the int result for long ids, and this avoids that.
            if (this.id == czynnosc.id)
                return 0;
            else if (this.id < czynnosc.id)
                return -1;
            else
                return 1;
        }
        #endregion


        #region Overloaded functions
        /// <summary>
        /// Two activities are equal only when they share the same non-zero id. No other field is
        /// compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            // Like CompareTo, this throws on null. Code that calls Equals directly must not pass
            // null; operator == handles the null cases before it reaches this call.
            if (obj == null)
                throw new Exception("Czynnosc: Nie zainicjowana zmienna 'obj'");

            if (!(obj is Czynnosc))
                throw new Exception("Czynnosc: Zmienna 'obj' nie jest typu 'Czynnosc'");

            Czynnosc czynnosc = (Czynnosc)obj;
            // Because of the id != 0 test, an unsaved activity is not equal even to itself. For
            // example, x.Equals(x) is false while x.IdCzynnosci is 0.
            if (this.id == czynnosc.id && this.id != 0)
                return true;
            else 
                return false;
        }

        /// <summary>
        /// The hash is the id converted to int, which is consistent with Equals because equal
        /// objects share an id.
        /// </summary>
        public override int GetHashCode()
        {
            try
            {
                // Convert.ToInt32 throws OverflowException for ids outside the int range. For
                // example, id 3000000000 fails here and the catch below returns 0.
                return Convert.ToInt32(this.id);
            }
            catch
            {
                // All out-of-range ids share hash 0. They still work as keys, but they collide
                // with each other.
                return 0;
            }
        }

        /// <summary>
        /// Porównuje Id czynności
        /// </summary>
        /// <param name="a">Czynność A</param>
        /// <param name="b">Czynność B</param>
        public static bool operator ==(Czynnosc a, Czynnosc b)
        {
            try
            {
                // When either side is null, the result is true only if both are null. This keeps
                // Equals, which would throw, from seeing a null.
                if (object.ReferenceEquals(a, null) || object.ReferenceEquals(b, null))
                    return object.ReferenceEquals(a, b);
                // This compares ids through Equals, so `a == a` is false for an unsaved activity
                // with id 0.
                return a.Equals(b);
            }
            catch
            {
                // Any exception from Equals is reported as "not equal" rather than passed on.
                return false;
            }
        }

        /// <summary>
        /// Porównuje Id czynności
        /// </summary>
        /// <param name="a">Czynność A</param>
        /// <param name="b">Czynność B</param>
        public static bool operator !=(Czynnosc a, Czynnosc b)
        {
            // Defined as the negation of ==, so the id-0 and null rules carry over unchanged.
            return !(a == b);
        }

        /// <summary>
        /// Zwraca opis z danymi czynności
        /// </summary>
        public override string ToString()
        {
            // Builds a multi-line text description with dates in dd-MM-yyyy form. It leaves out
            // numerRepC, numerRepRef and the four analysis fields.
            return "Dane czynności:\n\n" +
                   "Id czynności: " + this.id + "\n" +
                   "Id usługodawcy: " + this.idUslugodawcy + "\n" +
                   "Id zastępcy usługodawcy: " + this.idZastUslugodawcy + "\n" +
                   "Id referenta czynnosci: " + this.idReferentaCzy + "\n" +
                   "Numer repertorium: " + this.numer + "\n" +
                   "Rodzina opłat: " + this.rodzina + "\n" +
                   "Data czynności: " + this.data.ToString("dd-MM-yyyy") + "\n" +
                   "Znacznik czasu: " + this.znacznik.ToString("dd-MM-yyyy") + "\n" +
                   "Strony: " + this.strony + "\n" +
                   "Treść czynności: " + this.tresc + "\n" +
                   "Potwierdzenie odbioru: " + this.potwierdzenie + "\n" +
                   "Dane faktury: " + this.faktura + "\n" +
                   "Uwagi: " + this.uwagi + "\n" +
                   "Autor: " + this.autor + "\n" +
                   "Komentarz: " + this.komentarz + "\n" +
                   "Status: " + this.status.ToString() + "\n" +
                   "Tytuł: " + this.tytul + "\n" +
                   "Numer aktu: " + this.akt;
        }
        #endregion


        /// <summary>
        /// Zapisuje i rejestruje nową czynność w bazie danych
        /// </summary>
        /// <param name="last">Zmienna boxująca ostatnie dane</param>
        /// <returns>Obiekt Queries</returns>
        public Queries Save(OstatnieId last)
        {
            // The only SQL this method runs itself is the COUNT lookup. The insert or update is
            // returned as a Queries object for the caller to run.
            try
            {
                // New activity: all three values are read from last before any counter on it is
                // updated, so this record gets the current values.
                if (this.id == 0) // nowa czynność
                {
                    // zmiana danych w czynności
                    this.id = last.IdCzynnosci;
                    // Builds the number text as number/year. For example, NumerRepertorium 15 with
                    // a DataRepertorium in 2019 gives "15/2019", which is then parsed by the
                    // NumerRepertorium constructor.
                    this.numer = new NumerRepertorium(last.NumerRepertorium + "/" + last.DataRepertorium.Year);
                    this.rodzina = last.RodzinaOplat;
 
                    // update ostatnie informacje
                    last.UpdateIdCzynnosci();
                    // The id and fee-family counters advance for every new activity, templates
                    // included.
                    last.UpdateRodzinaOplat();
                    // The repertory counter advances only for non-template activities. A template
                    // does not use up a repertory number, because SaveAsSzablon generates its own
                    // "Szablon" number in SQL.
                    switch (this.status)
                    {
                        case (tStatus.Typ.SZABLON):
                            // The number built above is not used for templates; SaveAsSzablon
                            // stores a generated template number instead.
                            return this.SaveAsSzablon();
                        default:
                            // This is done before Save(true) builds the SQL. The numer field was
                            // already set above, so the counter change does not alter this record.
                            last.UpdateNumerRepertorium();
                            return this.Save(true);
                    }
                }
                else
                {
                    // An existing id is looked up directly in the table. A count above 0 leads to
                    // an UPDATE; otherwise the activity is inserted under its current id.
                    if (Convert.ToInt64(DB.BD.SExQueryS("SELECT COUNT(*) FROM czynnosc WHERE id_czynnosci = " + this.id)) > 0) // istniejąca w bazie
                        return this.Save(false);
                    else // istniejące id czynności, brak w bazie
                    {
						// An activity with an id but no row yet takes the next fee family and
						// advances that counter. Its repertory number and id are kept as they are.
						this.rodzina = last.RodzinaOplat;
                        last.UpdateRodzinaOplat();
                        return this.Save(true);
                    }
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Zapisuje i rejestruje nową czynność w bazie danych
        /// </summary>
        /// <param name="last">Zmienna boxująca ostatnie dane</param>
        /// <param name="rodzinaOplat">Rodzina Opłat, do zapisania w aktualnej czynności</param>
        /// <returns>Obiekt Queries</returns>
        public Queries Save(OstatnieId last, long rodzinaOplat)
        {
            // Same flow as Save(OstatnieId), except that the caller supplies the fee family and
            // the status is not checked, so a SZABLON activity is inserted through Save(true)
            // here.
            try
            {
                // Assigned before the branch, so the given fee family also applies when an
                // existing row is updated.
                this.rodzina = rodzinaOplat;

                if (this.id == 0) // nowa czynność
                {
                    // zmiana danych w czynności 
                    this.id = last.IdCzynnosci;
                    // Same number/year construction as in Save(OstatnieId). For example, 7 and a
                    // 2020 date give "7/2020".
                    this.numer = new NumerRepertorium(last.NumerRepertorium + "/" + last.DataRepertorium.Year);

                    // update ostatnie informacje
                    last.UpdateIdCzynnosci();
                    // The fee-family counter on last is not touched here, because the fee family
                    // came from the parameter.
                    last.UpdateNumerRepertorium();
                    return this.Save(true);
                }
                else
                {
                    // Same existence check as Save(OstatnieId). When the id has no row, it is
                    // inserted with the given fee family.
                    if (Convert.ToInt64(DB.BD.SExQueryS("SELECT COUNT(*) FROM czynnosc WHERE id_czynnosci = " + this.id)) > 0) // istniejąca w bazie
                        return this.Save(false);
                    else // istniejące id czynności, brak w bazie
                        return this.Save(true);
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Zapisuje i rejestruje nową czynność w bazie danych
        /// </summary>
        /// <param name="last">Zmienna boxująca ostatnie dane</param>
        /// <param name="numerRepertorium">Numer Repertorium w obiekcie Czynnosc, w formacie tekstowym</param>
        /// <returns>Obiekt Queries</returns>
        public Queries Save(OstatnieId last, string numerRepertorium)
        {
            // Variant for a repertory number supplied as text. The repertory counter on last is
            // never advanced here.
            try
            {
                if (this.id == 0) // nowa czynność
                {
                    // zmiana danych w czynności 
                    this.id = last.IdCzynnosci;
                    // The text goes straight to the NumerRepertorium constructor, so it must be in
                    // whatever form that constructor accepts.
                    this.numer = new NumerRepertorium(numerRepertorium);
					// For a new activity, the fee family still comes from last and its counter is
					// advanced below, as in Save(OstatnieId).
					this.rodzina = last.RodzinaOplat;
					
                    // update ostatnie informacje
                    last.UpdateIdCzynnosci();
                    last.UpdateRodzinaOplat();
                    // Unlike the other overloads, a non-zero id goes straight to the UPDATE branch
                    // below. There is no COUNT check first, and numerRepertorium is not applied.
                    return this.Save(true);
                }
                else 
                    return this.Save(false);
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Rejestruje ręcznie zrobioną (istniejącą) czynność do bazy danych
        /// </summary>
        /// <param name="insert">Czy to nowy czynność (true), czy istniejący unpdate (false)</param>
        public Queries Save(bool insert)
        {
            // true builds a positional INSERT, and false builds an UPDATE keyed on id_czynnosci.
            // Either way, only the SQL text is produced.
            if (insert)
                return new Queries(
                #region SQL
                        "INSERT INTO Czynnosc VALUES " +
                        "('" + this.id + "'," +
                        "'" + this.idUslugodawcy + "'," +
                        "'" + this.idZastUslugodawcy + "'," +
                        "'" + this.idReferentaCzy + "'," +
                        "'" + Convertions.StringToMysqlString(this.numer.ToString(true)) + "'," +
                        "'" + Convertions.StringToMysqlString(this.numerRepC) + "'," +
                        "'" + Convertions.StringToMysqlString(this.numerRepRef) + "'," +
                        "'" + this.rodzina + "'," +
                        "'" + Convertions.DateRToM(this.data, Convertions.DateMode.yyyyMMdd) + "'," +
                        "'" + Convertions.DateRToM(this.znacznik, Convertions.DateMode.yyyyMMdd) + "'," +
                        "'" + Convertions.StringToMysqlString(this.strony) + "'," +
                        "'" + Convertions.StringToMysqlString(this.tresc) + "'," +
                        "'" + Convertions.StringToMysqlString(this.potwierdzenie) + "'," +
                        "'" + Convertions.StringToMysqlString(this.faktura) + "'," +
                        "'" + Convertions.StringToMysqlString(this.uwagi) + "'," +
                        "'" + Convertions.StringToMysqlString(this.autor) + "'," +
                        "'" + Convertions.StringToMysqlString(this.komentarz) + "'," +
                        "'" + this.status + "'," +
                        "'" + Convertions.StringToMysqlString(this.tytul) + "'," +
                        "'" + this.akt + "'," +
                        "'" + Convertions.StringToMysqlString(this.analiza_uwagi) + "'," +
                        "'" + Convertions.StringToMysqlString(this.analiza_opis) + "'," +
                        "'" + Convertions.DateRToM(this.analiza_data, Convertions.DateMode.yyyyMMdd) + "'," +
                        "'" + this.analiza_id_uslugodawcy + "')"
                #endregion
                    );
            else
                return new Queries(
                #region SQL
                        "UPDATE Czynnosc SET " +
                            "id_uslugodawcy='" + this.idUslugodawcy + "', " +
                            "id_zast_not='" + this.idZastUslugodawcy + "', " +
                            "id_ref_czy='" + this.idReferentaCzy + "', " +
                            "numer_repertorium='" + Convertions.StringToMysqlString(this.numer.ToString(true)) + "', " +
                            "numerRepC='" + Convertions.StringToMysqlString(this.numerRepC) + "', " +
                            "numerRepRef='" + Convertions.StringToMysqlString(this.numerRepRef) + "', " +
                            "rodzina_oplat='" + this.rodzina + "', " +
                            "data='" + Convertions.DateRToM(this.data, Convertions.DateMode.yyyyMMdd) + "', " +
                            "znacznik_czasu='" + Convertions.DateTimeRToM(this.znacznik) + "', " +
                            "strony='" + Convertions.StringToMysqlString(this.strony) + "', " +
                            "tresc='" + Convertions.StringToMysqlString(this.tresc) + "', " +
                            "potwierdzenie_odbioru='" + Convertions.StringToMysqlString(this.potwierdzenie) + "', " +
                            "dane_faktury='" + Convertions.StringToMysqlString(this.faktura) + "', " +
                            "uwagi='" + Convertions.StringToMysqlString(this.uwagi) + "', " +
                            "autor='" + Convertions.StringToMysqlString(this.autor) + "', " +
                            "komentarz='" + Convertions.StringToMysqlString(this.komentarz) + "', " +
                            "status='" + this.status + "', " +
                            "tytul='" + Convertions.StringToMysqlString(this.tytul) + "', " +
                            "numer_aktu='" + this.akt + "', " +
                            "analiza_uwagi='" + Convertions.StringToMysqlString(this.analiza_uwagi) + "', " +
                            "analiza_opis='" + Convertions.StringToMysqlString(this.analiza_opis) + "', " +
                            "analiza_data='" + Convertions.DateRToM(this.analiza_data, Convertions.DateMode.yyyyMMdd) + "', " +
                            "analiza_id_uslugodawcy='" + this.analiza_id_uslugodawcy + "' " +
                        "WHERE id_czynnosci='" + this.id + "'"
                #endregion
                    );


        }

        /// <summary>
        /// Zapisuje czynność jako szablon
        /// </summary>
        /// <returns>Obiekt Queries</returns>
        public Queries SaveAsSzablon()
        {
            // Two statements go into one Queries object, in this order. The INSERT reads the MySQL
            // user variable @max_numer set by the SELECT, so both must run in the same session.
            Queries queries = new Queries();
            // SUBSTRING(...,8) drops the 7-character "Szablon" prefix, and LPAD to 12 digits makes
            // MAX compare the numbers in numeric order. For example, from "Szablon9" and
            // "Szablon12" the maximum is 12, so @max_numer becomes 13. With no templates yet,
            // IFNULL makes it 1.
            queries.Add("SELECT @max_numer:=IFNULL(MAX(LPAD(SUBSTRING(numer_repertorium,8),12,'0'))+1,1) FROM czynnosc WHERE status='SZABLON'");
            // The values are positional and must follow the table's column order. The repertory
            // column becomes CONCAT('Szablon',@max_numer), for example "Szablon13", and numerRepC
            // and numerRepRef are stored empty.
            queries.Add("INSERT INTO Czynnosc VALUES ('" + this.id + "', '" + this.idUslugodawcy + "', '" + this.idZastUslugodawcy + "', '" + this.idReferentaCzy + "', " +
                "CONCAT('Szablon',@max_numer),'','','" + this.rodzina + "', '" + Convertions.DateRToM(this.data, Convertions.DateMode.yyyyMMdd) + "', '" + Convertions.DateRToM(this.znacznik, Convertions.DateMode.yyyyMMdd) + "','" + Convertions.StringToMysqlString(this.strony) + "', '" + Convertions.StringToMysqlString(this.tresc) + "', '" + Convertions.StringToMysqlString(this.potwierdzenie) + "', '" + Convertions.StringToMysqlString(this.faktura) + "', '" + Convertions.StringToMysqlString(this.uwagi) + "', '" + Convertions.StringToMysqlString(this.autor) + "', " +
                "'" + Convertions.StringToMysqlString(this.komentarz) + "','" + this.status + "','" + Convertions.StringToMysqlString(this.tytul) + "', '" + this.akt + "', '" + Convertions.StringToMysqlString(this.analiza_uwagi) + "', '" + Convertions.StringToMysqlString(this.analiza_opis) + "', '" + Convertions.DateRToM(this.analiza_data, Convertions.DateMode.yyyyMMdd) + "', '" + this.analiza_id_uslugodawcy + "' )");
            // The caller receives both statements and must run them together and in order.
            return queries;
        }


        /// <summary>
        /// Tworzy obiekt Czynnosc na podstawie obiektu DataRow z bazy danych
        /// </summary>
        /// <param name="reader">Wynik zwrócony z bazy danych</param>
        public static Czynnosc Create(DataRow reader)
        {
            // Builds an activity from a DataRow whose column names match those written by
            // Save(bool).
            try
            {
                // Numeric columns go through ToString and Convert.ToInt64, so a NULL value (which
                // becomes "") makes Convert throw a FormatException. Most text columns pass
                // through StringUtils.RemoweComtrolChars. numerRepC, numerRepRef and the analysis
                // texts are taken as they are.
                return new Czynnosc(
                        Convert.ToInt64(reader["id_czynnosci"].ToString()),
                        Convert.ToInt64(reader["id_uslugodawcy"].ToString()),
                        Convert.ToInt64(reader["id_zast_not"].ToString()),
                        Convert.ToInt64(reader["id_ref_czy"].ToString()),
                        NumerRepertorium.Create(reader["numer_repertorium"].ToString()),
                        reader["numerRepC"].ToString(),
                        reader["numerRepRef"].ToString(),
                        Convert.ToInt64(reader["rodzina_oplat"].ToString()),
                        Convertions.DateMToR(reader["data"].ToString()),
                        Convertions.DateMToR(reader["znacznik_czasu"].ToString()),
                        StringUtils.RemoweComtrolChars(reader["strony"].ToString()),
                        StringUtils.RemoweComtrolChars(reader["tresc"].ToString()),
                        StringUtils.RemoweComtrolChars(reader["potwierdzenie_odbioru"].ToString()),
                        StringUtils.RemoweComtrolChars(reader["dane_faktury"].ToString()),
                        StringUtils.RemoweComtrolChars(reader["uwagi"].ToString()),
                        StringUtils.RemoweComtrolChars(reader["autor"].ToString()),
                        StringUtils.RemoweComtrolChars(reader["komentarz"].ToString()),
                        tStatus.Create(reader["status"].ToString()),
                        StringUtils.RemoweComtrolChars(reader["tytul"].ToString()),
                        Convert.ToInt64(reader["numer_aktu"].ToString()),
                        reader["analiza_uwagi"].ToString(),
                        reader["analiza_opis"].ToString(),
                        Convertions.DateMToR(reader["analiza_data"].ToString()),
                        Convert.ToInt64(reader["analiza_id_uslugodawcy"].ToString())
                    );


            }
            catch (Exception ex) { throw ex; }
        }
    }
}
