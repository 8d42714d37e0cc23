/*
 * Holds one Rodzaj record (id, number, name, status, superior flag, activity range, new-number id
 * and optional transfer date) and moves it between database rows and objects. Create(DataRow)
 * builds an instance from a row. Create(Int64) feeds it the first row of a query on the rodzaj
 * table. CreateByNr first gets an id from XPRodzaj.CreateByNr and then reloads by that id.
 * Identity rests on id alone, which CompareTo, Equals, GetHashCode and the operators all compare.
 * Save does not store the record itself but builds an INSERT that links it to a given czynnosc id.
 */
using System;
using System.Data;
using System.Windows.Forms;

using FENLETEC.DataBase;
using FENLETEC.Classes.XPO;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Klasa opisuje rodzaj aktu
    /// </summary>
    public sealed class Rodzaj : IComparable
    {
        #region Zmienne prywatne

        /// <summary>
        /// Database key with no setter, so it is fixed at construction; 0 means unset, since Equals
        /// never matches an id of 0 and Save refuses ids of 0 or below.
        /// </summary>
        private Int64 id;
        private Int64 numer;
        private string nazwa;
        private FENLETEC.Classes.BasicData.StatusRodzaju.Typ status;
        /// <summary>
        /// Filled from the czy_nadrzedny column only when the row has one; Save writes it as 1 or
        /// 0.
        /// </summary>
        private bool nadrzedny;

        #endregion

        #region Propercje

        /// <summary>
        /// Id rodzaju
        /// </summary>
        public Int64 IdRodzaju
        {
            get
            {
                return id;
            }
        }
        /// <summary>
        /// Numer rodzaju
        /// </summary>
        public Int64 Numer
        {
            get
            {
                return numer;
            }
            set
            {
                numer = value;
            }
        }
        /// <summary>
        /// Nazwa rodzaju
        /// </summary>
        public string Nazwa
        {
            get
            {
                return nazwa;
            }
            set
            {
                nazwa = value;
            }
        }
        /// <summary>
        /// Status rodzaju
        /// </summary>
        public FENLETEC.Classes.BasicData.StatusRodzaju.Typ Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        /// <summary>
        /// Czy rodzaj jest nadrzędny
        /// </summary>
        public bool CzyNadrzedny
        {
            get
            {
                return nadrzedny;
            }
            set
            {
                nadrzedny = value;
            }
        }
        /// <summary>
        /// Na kiedy (nie) ma mieć uprawnień dany rodzaj
        /// </summary>
        public DateTime AktywnaOd { get; set; }
        /// <summary>
        /// Do kiedy (nie) ma mieć uprawnień dany rodzaj
        /// </summary>
        public DateTime AktywnaDo { get; set; }
        /// <summary>
        /// Id nowego rodzaju
        /// </summary>
        public long NowyNumerID { get; set; }

        /// <summary>
        /// Null when unknown; Save then writes an unquoted SQL NULL, and Create(DataRow) leaves it
        /// null when the column is missing or holds DBNull.
        /// </summary>
        public DateTime? DataPrzekazania { get; set; }
        #endregion

        /// <summary>
        /// Konstruktor bezparametrowy
        /// </summary>
        public Rodzaj() : this(0, 0, "", FENLETEC.Classes.BasicData.StatusRodzaju.Typ.SPECJALNY, false, new DateTime(1990, 01, 01), new DateTime(9999, 12, 31), 0, null) { }

        /// <summary>
        /// Konstruktor parametryczny
        /// </summary>
        /// <param name="id"></param>
        /// <param name="numer"></param>
        /// <param name="nazwa"></param>
        /// <param name="status"></param>
        /// <param name="nadrzedny"></param>
        /// <param name="aktywnaOd"></param>
        /// <param name="aktuwnaDo"></param>
        /// <param name="nowyNumerID"></param>
        /// <param name="dataPrzekazania"></param>
        public Rodzaj(Int64 id, Int64 numer, string nazwa, FENLETEC.Classes.BasicData.StatusRodzaju.Typ status, bool nadrzedny, DateTime aktywnaOd, DateTime aktuwnaDo, Int64 nowyNumerID, DateTime? dataPrzekazania)
        {
            this.id = id;
            this.numer = numer;
            this.nazwa = nazwa;
            this.status = status;
            this.nadrzedny = nadrzedny;
            AktywnaOd = aktywnaOd;
            AktywnaDo = aktuwnaDo;
            NowyNumerID = nowyNumerID;
            DataPrzekazania = dataPrzekazania;
        }

        /// <summary>
        /// Copies every field including the id, so the copy equals its source whenever that id is
        /// nonzero.
        /// </summary>
        public Rodzaj(Rodzaj rodzaj) : this(rodzaj.id, rodzaj.numer, rodzaj.nazwa, rodzaj.status, rodzaj.nadrzedny, rodzaj.AktywnaOd, rodzaj.AktywnaDo, rodzaj.NowyNumerID, rodzaj.DataPrzekazania) { }

        /// <summary>
        /// Metoda porównująca dwa obiekty. Dzięki takiej implementacji możemy używać list posortowanych.
        /// </summary>
        /// <param name="obj">Typ Object, instancja typu Rodzaj</param>
        /// <returns>Integer z wynikiem porównania</returns>
        public int CompareTo(Object obj)
        {
            //obsługa błędów
            if (obj == null) throw new Exception("Rodzaj: Nie zainicjowana zmienna 'obj'");
            // Unlike Equals, an argument of another type is an error here rather than an unequal
            // result.
            if (!(obj is Rodzaj)) throw new Exception("Rodzaj: Zmienna 'obj' nie jest typu 'Rodzaj'");

            Rodzaj rodzaj = (Rodzaj)obj;

            // Ordering uses only the id, so number and name are ignored; an instance with id 3
            // compared to one with id 7 returns -1.
            if (this.id == rodzaj.id) { return 0; }
            if (this.id < rodzaj.id) { return -1; }
            return 1;
        }

        /// <summary>
        /// Metoda porównująca dwa obiekty.
        /// </summary>
        /// <param name="obj">Typ Object, instancja typu Rodzaj</param>
        /// <returns>Bool z wynikiem porównania</returns>
        public override bool Equals(System.Object obj)
        {
            //obsługa błędów
            if (obj == null) throw new Exception("Rodzaj: Nie zainicjowana zmienna 'obj'");

            // Another type gives false, while a null argument throws above; the == operator checks
            // for null before it calls this method.
            if (!(obj is Rodzaj)) return false;

            Rodzaj rodzaj = (Rodzaj)obj;

            //operacja porównania, jeżeli oba identyfikatory są zainicjowane
            if (this.id == rodzaj.id && this.id != 0) return true;
            // Two objects that both have id 0 are not equal, so unsaved instances never match each
            // other, although CompareTo returns 0 for them.
            return false;
        }

        /// <summary>
        /// Metoda konwertująca id rodzaju do postaci numerycznej.
        /// </summary>
        /// <returns>int, id rodzaju</returns>
        public override int GetHashCode()
        {
            try
            {
                // Convert.ToInt32 throws for ids outside the Int32 range, and all such ids hash to
                // 0.
                return Convert.ToInt32(id);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Przeciążenie operatora równości
        /// </summary>
        /// <param name="a">Rodzaj</param>
        /// <param name="b">Rodzaj</param>
        /// <returns>Bool</returns>
        public static bool operator ==(Rodzaj a, Rodzaj b)
        {
            try
            {
                // Casting to object makes these plain reference checks and keeps them from calling
                // this operator again.
                if (((object)a) == null && ((object)b) == null) return true;
                if (((object)a) == null || ((object)b) == null) return false;
                return a.Equals(b);
            }
            catch
            {
                // Any exception raised by Equals makes the operator report the two objects as
                // different.
                return false;
            }
        }

        /// <summary>
        /// Przeciążenie operatora nierówności
        /// </summary>
        /// <param name="a">Rodzaj</param>
        /// <param name="b">Rodzaj</param>
        /// <returns>Bool</returns>
        public static bool operator !=(Rodzaj a, Rodzaj b)
        {
            // Defined through ==, so it shares its null handling and its id-based result.
            return !(a == b);
        }

        /// <summary>
        /// Metoda zwraca nazwę i numer rodzaju w wersji skróconej zgodnej z ewidencją.
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            // The number is padded to two digits, so number 5 with name X gives "05 - X"; numbers
            // with three or more digits stay as they are.
            return numer.ToString().PadLeft(2, '0') + " - " + nazwa;
        }
        public string ToString(bool all)
        {
            // With all set, every field goes on its own line with dates as yyyy-MM-dd; a null
            // DataPrzekazania leaves the last value empty.
            if (all)
            {
                return "Dane rodzaju:\n\nId rodzaju: " + id +
                    "\nNumer rodzaju: " + numer +
                    "\nNazwa rodzaju: " + nazwa +
                    "\nStatus rodzaju: " + status +
                    "\nCzy nadrzędny: " + nadrzedny +
                    "\nAktywny od: " + AktywnaOd.ToString("yyyy-MM-dd") +
                    "\nAktywny do: " + AktywnaDo.ToString("yyyy-MM-dd") +
                    "\nId nowego rodzaju: " + NowyNumerID +
                    "\nDataPrzekazania: " + DataPrzekazania?.ToString("yyyy-MM-dd");
            }
            return ToString();
        }

        /// <summary>
        /// Metoda zwraca obiekt bazy danych do zapisu
        /// </summary>
        /// <param name="idCzynnosci"></param>
        /// <returns></returns>
        public Queries Save(Int64 idCzynnosci)
        {
            // Both ids must be positive before any statement is built; the checks throw rather
            // than return null.
            if (idCzynnosci <= 0) throw new Exception("Rodzaj: Id czynności nie zostało ustawione"); 
            if (id <= 0) throw new Exception("Rodzaj: Id rodzaju nie zostało ustawione");           

            // Values go by column position: an empty string first, then the czynnosc id, this id,
            // the flag as 1 or 0, and the transfer date quoted as yyyy-MM-dd or an unquoted NULL.
            // The statement is only wrapped in a Queries object here, not run.
            return new Queries(string.Format("INSERT INTO powiazanie_czynnosc_rodzaj VALUES('','{0}','{1}','{2}',{3})"
                , idCzynnosci, id, (nadrzedny ? "1" : "0"), DataPrzekazania == null?"NULL":"'"+DataPrzekazania?.ToString("yyyy-MM-dd")+"'")); 
        }

        /// <summary>
        /// id_rodzaju, numer, nazwa, status, aktywna_od, aktywna_do and nowy_numer_id must be in
        /// the row, while czy_nadrzedny and DataPrzekazania are optional.
        /// </summary>
        public static Rodzaj Create(DataRow reader)
        {
            try
            {
                bool czyNadrzedny = false;
                // Convert.ToBoolean parses the column as text, so only values such as True or
                // False work; a value like 1 throws, is caught and leaves the flag false.
                try
                {
                    if (reader.Table.Columns.Contains("czy_nadrzedny"))
                        if (Convert.ToBoolean(reader["czy_nadrzedny"].ToString()))
                            czyNadrzedny = true;
                }
                catch
                {
                    czyNadrzedny = false;
                }

                DateTime? dataPrzekazania = null;

                // DBNull is checked first, so an empty column stays null instead of reaching
                // DateMToR.
                if (reader.Table.Columns.Contains("DataPrzekazania") && reader["DataPrzekazania"] != DBNull.Value)
                    dataPrzekazania = Convertions.DateMToR(reader["DataPrzekazania"].ToString());

                return new Rodzaj(Convert.ToInt64(reader["id_rodzaju"].ToString())
                    , Convert.ToInt64(reader["numer"].ToString())
                    , reader["nazwa"].ToString()
                    , Classes.BasicData.StatusRodzaju.Create(Convert.ToInt32(reader["status"].ToString()))
                    , czyNadrzedny
                    , Convertions.DateMToR(reader["aktywna_od"].ToString())
                    , Convertions.DateMToR(reader["aktywna_do"].ToString())
                    , Convert.ToInt64(reader["nowy_numer_id"].ToString()), dataPrzekazania);

            }
            catch (Exception e)
            {
                // Rethrows whatever the column reads or conversions raised, so a missing required
                // column or a bad number reaches the caller.
                throw e;
            }
        }
        public static Rodzaj Create(Int64 id)
        {
            try
            {
                // With DB.BD.SBD null, no query runs and null is returned, the same result as when
                // no row matches.
                if (DB.BD.SBD != null)
                {
                    // The query selects neither czy_nadrzedny nor DataPrzekazania, so objects
                    // loaded here always have the flag false and no transfer date.
                    DataTable reader = DB.BD.SExQueryDT("SELECT id_rodzaju, numer, nazwa, status, aktywna_od, aktywna_do, nowy_numer_id FROM rodzaj WHERE id_rodzaju = '" + id + "'");
                    if (reader.Rows.Count > 0) return Create(reader.Rows[0]);
                }

                return null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public static Rodzaj CreateByNr(int nrStat)
        {
            // Looks the number up as of the current date and time.
            return CreateByNr(nrStat, DateTime.Now);
        }

        public static Rodzaj CreateByNr(int nrStat, System.DateTime naDzien)
        {
            FENLETEC.Classes.XPO.Database.XPRodzaj r = FENLETEC.Classes.XPO.Database.XPRodzaj.CreateByNr(nrStat, naDzien);
            // With a null result the comparison is false, so a missing record and a non-positive
            // id both give null; otherwise the record is reloaded through Create(Int64).
            if (r?.Id_rodzaju > 0)
                return Create(r.Id_rodzaju);
            return null;
        }

    }
}
