using System;
using System.Data;
using FENLETEC.DB;
using FENLETEC.DataBase;
using MySql.Data.MySqlClient;
using FENLETEC.Classes.SimpleLogger;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// In-memory copy of the single row of table ostatnie_id, holding the last used ids and numbers
    /// and the working date. The "lock" is only a flag on this object. Load sets it, and Save and
    /// Abort clear it. The Update and Decrease methods throw unless it is set, so counters can only
    /// be changed between Load and Save or Abort.
    /// </summary>
    public sealed class OstatnieId : IDisposable
    {
        private Int64 czynnosc;
        private Int64 oplata;
        private Int64 klient;
        private Int64 klientArchiwum;
        private Int64 klientKasa;
        private Int64 xtbKlient;
        private Int64 zalacznik;
        private Int64 repertorium;
        private Int64 akt;
        private Int64 faktura;
        private Int64 idKarty;
        private Int64 rodzina;
        private DateTime data;
        private bool locked;

        /// <summary>
        /// TB: Odczyt/Zapis Id czynności
        /// </summary>
        public Int64 IdCzynnosci { get { return czynnosc; } set { czynnosc = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis Id opłaty
        /// </summary>
        public Int64 IdOplaty { get { return oplata; } set { oplata = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis Id klienta
        /// </summary>
        public Int64 IdKlienta { get { return klient; } set { klient = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis Id klienta archiwum
        /// </summary>
        public Int64 IdKlientaArchiwum { get { return klientArchiwum; } set { klientArchiwum = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis Id klienta kasy
        /// </summary>
        public Int64 IdKlientaKasy { get { return klientKasa; } set { klientKasa = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis Id XTB klienta
        /// </summary>
        public Int64 IdXTBKlienta { get { return xtbKlient; } set { xtbKlient = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis Id załącznika
        /// </summary>
        public Int64 IdZalacznika { get { return zalacznik; } set { zalacznik = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis numer repertorium
        /// </summary>
        public Int64 NumerRepertorium { get { return repertorium; } set { repertorium = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis numer aktu
        /// </summary>
        public Int64 NumerAktu { get { return akt; } set { akt = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis numer faktury
        /// </summary>
        public Int64 NumerFaktury { get { return faktura; } set { faktura = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis Id karty
        /// </summary>
        public Int64 IdKarty { get { return idKarty; } set { idKarty = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis rodzina opłat
        /// </summary>
        public Int64 RodzinaOplat { get { return rodzina; } set { rodzina = value; } }

        /// <summary>
        /// TB: Odczyt/Zapis datę pracy programu
        /// </summary>
        public DateTime DataRepertorium { get { return data; } set { data = value; } }

        /// <summary>
        /// Inicjalizuje obiekt TB Ostatnie_id oraz ładuje do niego dane
        /// </summary>
        public OstatnieId() : this(true) { }

        /// <summary>
        /// Inicjalizuje obiekt TB Ostatnie_id oraz ładuje do niego dane jeżeli odpowiednio ustawiona jest wartość parametru load
        /// </summary>
        /// <param name="load">Jeżeli ustawione na True ładuje dane do obiektu</param>
        public OstatnieId(bool load) : this((Int64)1, (Int64)1, (Int64)1, (Int64)1, (Int64)1, (Int64)1, (Int64)1, (Int64)1, (Int64)1, (Int64)1, (Int64)1, (Int64)1, DateTime.Now, load) { }

        public OstatnieId(Int64 czynnosc, Int64 oplata, Int64 klient, Int64 klientArchiwum, Int64 klientKasa, Int64 xtbKlient, Int64 zalacznik, Int64 repertorium, Int64 akt, Int64 faktura, Int64 idKarty, Int64 rodzina, DateTime data)
            : this(czynnosc, oplata, klient, klientArchiwum, klientKasa, xtbKlient, zalacznik, repertorium, akt, faktura, idKarty, rodzina, data, true) { }

        /// <summary>
        /// The arguments are starting values only. With load true, Load overwrites every one of
        /// them from the table row. They survive only when the table has no row.
        /// </summary>
        public OstatnieId(Int64 czynnosc, Int64 oplata, Int64 klient, Int64 klientArchiwum, Int64 klientKasa, Int64 xtbKlient, Int64 zalacznik, Int64 repertorium, Int64 akt, Int64 faktura, Int64 idKarty, Int64 rodzina, DateTime data, bool load)
        {
            this.czynnosc = czynnosc;
            this.oplata = oplata;
            this.klient = klient;
            this.klientArchiwum = klientArchiwum;
            this.klientKasa = klientKasa;
            this.xtbKlient = xtbKlient;
            this.zalacznik = zalacznik;
            this.repertorium = repertorium;
            this.akt = akt;
            this.faktura = faktura;
            this.idKarty = idKarty;
            this.rodzina = rodzina;
            this.data = data;
            this.locked = false;

            if (load)
                Load();
        }

        /// <summary>
        /// Copies the values but not the flag, and does not load. Update methods on the copy throw
        /// until Load runs, and Load then replaces the copied values.
        /// </summary>
        public OstatnieId(OstatnieId last) :
            this(last.czynnosc, last.oplata, last.klient, last.klientArchiwum, last.klientKasa, last.xtbKlient, last.zalacznik, last.repertorium, last.akt, last.faktura, last.idKarty, last.rodzina, last.data, false) { }

        /// <summary>
        /// Clears the flag when the object is collected. No database statement runs, so unsaved
        /// counter changes are dropped.
        /// </summary>
        ~OstatnieId()
        {
            this.Dispose();
        }

        public void Dispose()
        {
            this.Abort();
        }

        /// <summary>
        /// Aktualizuje indeks ostatniego id czynnosci. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateIdCzynnosci()
        {
            // This check repeats in every mutator. It guards only this object's flag and does not
            // coordinate with other objects or processes.
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            // Changes the value in memory only. It reaches the database only through Save.
            this.czynnosc += 1;
        }

        /// <summary>
        /// Aktualizuje indeks ostatniego id oplaty. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateIdOplaty()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.oplata += 1;
        }

        /// <summary>
        /// Aktualizuje indeks ostatniego id klienta. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateIdKlienta()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.klient += 1;
        }

        /// <summary>
        /// Aktualizuje indeks ostatniego id klienta archiwum. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateIdKlientaArchiwum()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.klientArchiwum += 1;
        }

        /// <summary>
        /// Aktualizuje indeks ostatniego id klienta kasy. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateIdKlientaKasy()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.klientKasa += 1;
        }

        /// <summary>
        /// Aktualizuje indeks ostatniego XTB id klienta. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateIdXTBKlienta()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.xtbKlient += 1;
        }

        /// <summary>
        /// Aktualizuje indeks ostatniego id załącznika. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateIdZalacznika()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.zalacznik += 1;
        }

        /// <summary>
        /// Aktualizuje numer repertorium. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateNumerRepertorium()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.repertorium += 1;
        }

        /// <summary>
        /// Aktualizuje numer aktu. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateNumerAktu()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.akt += 1;
        }

        /// <summary>
        /// Aktualizuje numer faktury. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateNumerFaktury()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.faktura += 1;
        }

        /// <summary>
        /// Aktualizuje numer faktury. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void DecreaseNumerFaktury()
        {
            // Has no lower bound, so a value of 1 becomes 0. A year change can also reset faktura
            // to 1 first.
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.faktura -= 1;
        }

        /// <summary>
        /// Aktualizuje indeks ostatniego id karty. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateIdKarty()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.idKarty += 1;
        }

        /// <summary>
        /// Aktualizuje rodzina opłat. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateRodzinaOplat()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            this.rodzina += 1;
        }

        /// <summary>
        /// Aktualizuje datę pracy programu. Tabela ostatnie_id musi być zablokowana
        /// </summary>
        public void UpdateDataRepertorium()
        {
            if (!this.locked)
                throw new Exception("OstatnieId: Tabela 'Ostatnie_id' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");

            // Moves the working date forward by exactly one day per call.
            DateTime oldData = data;
            this.data = data.AddDays(1);

            // Na wypadek przejścia na nowy rok zmień nr?
            if (oldData.Year < this.data.Year)
            {
                // On the step from the last day of a year to the first day of the next, the
                // repertorium, act and invoice numbers restart at 1. All other counters keep
                // running.
                this.repertorium = 1;
                this.akt = 1;
                this.faktura = 1;
            }
        }

        /// <summary>
        /// Ładuje wartości z tabeli ostatnie_id do obiektu
        /// </summary>
        public void Load()
        {
            try
            {
                // Sets the flag before reading, so a caller can increment right after Load.
                LockTable();

                DataTable dt = FENLETEC.DB.BD.SExQueryDT("SELECT id_czynnosci, id_oplaty, id_klienta, id_klienta_archiwum, id_klienta_kasy, id_xtb_klienta, id_zalacznika, numer_repertorium, numer_aktu, numer_faktury, id_karty, rodzina_oplat, data_repertorium FROM ostatnie_id");

                // With no row in the table, the current field values stay. For the default
                // constructors these are all 1 and the current time.
                if (dt.Rows.Count > 0)
                {
                    // A NULL column converts to an empty string, which makes Convert.ToInt64
                    // throw. The catch below logs the error and rethrows it.
                    this.czynnosc = Convert.ToInt64(dt.Rows[0]["id_czynnosci"].ToString());
                    this.oplata = Convert.ToInt64(dt.Rows[0]["id_oplaty"].ToString());
                    this.klient = Convert.ToInt64(dt.Rows[0]["id_klienta"].ToString());
                    this.klientArchiwum = Convert.ToInt64(dt.Rows[0]["id_klienta_archiwum"].ToString());
                    this.klientKasa = Convert.ToInt64(dt.Rows[0]["id_klienta_kasy"].ToString());
                    this.xtbKlient = Convert.ToInt64(dt.Rows[0]["id_xtb_klienta"].ToString());
                    this.zalacznik = Convert.ToInt64(dt.Rows[0]["id_zalacznika"].ToString());
                    this.repertorium = Convert.ToInt64(dt.Rows[0]["numer_repertorium"].ToString());
                    this.akt = Convert.ToInt64(dt.Rows[0]["numer_aktu"].ToString());
                    this.faktura = Convert.ToInt64(dt.Rows[0]["numer_faktury"].ToString());
                    this.idKarty = Convert.ToInt64(dt.Rows[0]["id_karty"].ToString());
                    this.rodzina = Convert.ToInt64(dt.Rows[0]["rodzina_oplat"].ToString());
                    this.data = Convertions.DateMToR(dt.Rows[0]["data_repertorium"]);
                }

                // nie ma daty dodaj date poczatkowa baz?
                if (this.data.Year < 2005)
                {
                    // A stored date before 2005 is treated as unset. It is rebuilt from the
                    // earliest date of activities with status DZISIEJSZY.
                    dt = FENLETEC.DB.BD.SExQueryDT("SELECT MIN(data) as data FROM czynnosc WHERE status = 'DZISIEJSZY'");
                    // MIN over no matching rows still returns one row, holding NULL, so the
                    // empty-string check is what detects "nothing found".
                    if (dt.Rows.Count > 0 && dt.Rows[0]["data"].ToString().Length > 0)
                    {
                        DateTime foundData = Convertions.DateMToR(dt.Rows[0]["data"]);
                        // Replaces the date only when the calendar day differs. Time of day alone
                        // does not count.
                        if (this.data.Year != foundData.Year || this.data.DayOfYear != foundData.DayOfYear)
                            this.data = foundData;
                    }
                    else
                    {
                        // With no DZISIEJSZY activities, the date falls back to the latest
                        // ARCHIWUM activity. If both are empty, the date stays as loaded.
                        dt = FENLETEC.DB.BD.SExQueryDT("SELECT MAX(data) as data FROM czynnosc WHERE status = 'ARCHIWUM'");
                        if (dt.Rows.Count > 0 && dt.Rows[0]["data"].ToString().Length > 0)
                        {
                            DateTime foundData = Convertions.DateMToR(dt.Rows[0]["data"]);
                            if (this.data.Year != foundData.Year || this.data.DayOfYear != foundData.DayOfYear)
                                this.data = foundData;
                        }
                    }
                }

                // Whatever the source, the date is raised to at least the minimum from
                // Vars.GetMinDateTime.
                if (data < FENLETEC.DB.Vars.GetMinDateTime())
                    data = FENLETEC.DB.Vars.GetMinDateTime();
            }
            catch (Exception e)
            {
                Logger.Log(e);
                throw e;
            }
        }

        /// <summary>
        /// Zapisuje wartości z tabeli ostatnie_id do bazy danych na serwerze MySQL
        /// </summary>
        public void Save()
        {
            try
            {
                /******** Dodane sprawdzanie daty przed zapisem bo jest problem i rekordy są zmieniane na rok 1900 ************/
                DateTime d = data;
                // A year below 1000 is only logged. The update below still runs with that date.
                if (d.Year < 1000)
                    Logger.Log(Logger.Level.Error, "Błąd zapisywania ostatnie_id Data="+d.ToString());

                // The statement has no WHERE clause, so every row in ostatnie_id gets these
                // values. All counters are written back together, not just the changed ones. The
                // date is written in the yyyyMMdd format.
                FENLETEC.DB.BD.SExNonQuery("UPDATE ostatnie_id SET id_czynnosci='" + czynnosc.ToString() + "', id_oplaty='" + oplata.ToString() +
                    "', id_klienta='" + klient.ToString() + "', id_klienta_archiwum='" + klientArchiwum.ToString() + "', id_klienta_kasy='" + klientKasa.ToString() +
                    "', id_xtb_klienta='" + xtbKlient.ToString() + "', id_zalacznika='" + zalacznik.ToString() +"', numer_repertorium='" + repertorium.ToString() +
                    "', numer_aktu='" + akt.ToString() + "', numer_faktury='" + faktura.ToString() + "', id_karty='" + idKarty.ToString() +
                    "', rodzina_oplat='" + rodzina.ToString() + "', data_repertorium='" + Convertions.DateRToM(data, Convertions.DateMode.yyyyMMdd) + "'");

                // The flag is cleared only after the update succeeds. If the update throws, it
                // stays set, so the caller can still Save again or Abort.
                UnlockTable();
            }
            catch (Exception e)
            {
                Logger.Log(Logger.Level.Error, "Błąd zapisywania ostatnie_id" + data.ToString());
                throw e;
            }
        }

        /// <summary>
        /// Zwalnia zablokowaną tabelę ostatnie_id
        /// </summary>
        public void Abort()
        {
            try
            {
                // Releases the flag without writing anything. Values changed in memory remain on
                // this object but are not stored.
                UnlockTable();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void LockTable()
        {
            try
            {
                // Touches only this object and issues no database statement.
                if (!this.locked)
                    this.locked = true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        private void UnlockTable()
        {
            try
            {
                if (this.locked)
                    this.locked = false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Composes information into string format
        /// </summary>
        /// <returns>Information as string</returns>
        public override string ToString()
        {
            return "Id czynności: " + this.czynnosc.ToString() +
                    "\nId opłaty: " + this.oplata.ToString() +
                    "\nId klienta: " + this.klient.ToString() +
                    "\nId klienta archiwum: " + this.klientArchiwum.ToString() +
                    "\nId klienta kasy: " + this.klientKasa.ToString() +
                    "\nId ztbKlienta: " + this.xtbKlient.ToString() +
                    "\nId załącznika: " + this.zalacznik.ToString() +
                    "\nNumer repertorium: " + this.repertorium.ToString() +
                    "\nNumer aktu: " + this.akt.ToString() +
                    "\nNumer faktury: " + this.faktura.ToString() +
                    "\nId karty: " + this.idKarty.ToString() +
                    "\nRodzina opłat: " + this.rodzina.ToString() +
                    "\nData repertorium: " + this.data.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Zwraca aktualn? dat? czynno?ci z TB ostatnie_id
        /// </summary>
        public static OstatnieId CurrentData()
        {
            try
            {
                // Loads the row and then clears the flag at once. The returned object is for
                // reading, and its Update methods throw until Load is called again.
                OstatnieId last = new OstatnieId();
                last.Abort();
                return last;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the newest invoice number by id_faktury, skipping numbers that start with 'K'
        /// (the query keeps those for OstatniNumerFakturyKor). A result shorter than 4 characters,
        /// an empty one included, yields "0/" plus the current year.
        /// </summary>
        public static string OstatniNumerFakturyBezKor()
        {
            string lastFaktura = BD.SExQueryS("SELECT numer_faktury FROM faktura WHERE LEFT(numer_faktury,1) != 'K' ORDER BY id_faktury DESC LIMIT 0,1");
            if (lastFaktura.Length < 4)
                return "0/" + DateTime.Now.Year.ToString();

            return lastFaktura;
        }

        /// <summary>
        /// Same as above, but includes numbers starting with 'K'. The newest row by id_faktury wins
        /// regardless of prefix.
        /// </summary>
        public static string OstatniNumerFaktury()
        {
            string lastFaktura = BD.SExQueryS("SELECT numer_faktury FROM faktura ORDER BY id_faktury DESC LIMIT 0,1");
            if (lastFaktura.Length < 4)
                return "0/" + DateTime.Now.Year.ToString();

            return lastFaktura;
        }

        /// <summary>
        /// Looks only at numbers starting with 'K'. The fallback keeps that prefix, giving "K0/"
        /// plus the current year.
        /// </summary>
        public static string OstatniNumerFakturyKor()
        {
            string lastFaktura = BD.SExQueryS("SELECT numer_faktury FROM faktura WHERE LEFT(numer_faktury,1) = 'K' ORDER BY id_faktury DESC LIMIT 0,1");
            if (lastFaktura.Length < 4)
                return "K0/" + DateTime.Now.Year.ToString();

            return lastFaktura;
        }
    }
}
