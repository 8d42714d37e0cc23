using System;
using System.Data;
using MySql.Data.MySqlClient;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Sekcja DODATKOWE DANE DOTYCZĄCE NOTARIUSZA
    /// </summary>
    public sealed class DaneKartyNotariusza : IDisposable
    {
        private long idDanych;
        private long idUslugodawcy;
        private DateTime data;
        private long numerRejestracji;
        private int numerPliku;
        private int numerKarty;
        private bool locked; // stanowi prewencję przed pracami w tabeli 'dane_karty_notariusza', dopóki nie zostanie użyta metoda 'Save()'


        /// <summary>
        /// Id Usługodawcy, zmienna musi przynależeć do zasobów notariusza uruchamiającego testy!
        /// </summary>
        public long IdUslugodawcy
        {
            get { return this.idUslugodawcy; }
            set { this.idUslugodawcy = value; }
        }

        /// <summary>
        /// Data dla której operujemy jest numerami z danego dnia
        /// </summary>
        public DateTime Data
        {
            get { return this.data; }
        }

        /// <summary>
        /// Numer rejestracji Transakcji w danym dniu
        /// </summary>
        public long NumerRejestracji
        {
            get { return this.numerRejestracji; }
        }

        /// <summary>
        /// Otwierany numer pliku w danym dniu
        /// </summary>
        public int NumerPliku
        {
            get { return this.numerPliku; }
        }

        /// <summary>
        /// Numer karty czynności, nie mieszany dniami
        /// </summary>
        public int NumerKarty
        {
            get { return numerKarty; }
        }


        /// <summary>
        /// Tworzy obiekt z odblokowaną tabelą
        /// </summary>
        public DaneKartyNotariusza()
        {
            this.locked = false;
        }

        ~DaneKartyNotariusza()
        {
            this.Dispose();
        }

        /// <summary>
        /// Zabezpiecza wszystkie funkcje przed pominięciem metody Load bez językowym powodowań błędów indeksowania do bazy danych
        /// </summary>
        public void Dispose()
        {
            this.UnlockTable();
        }





        /// <summary>
        /// Przypisuje nowy numer rejestracji
        /// </summary>
        public void UpdateNumerRejestracji()
        {
            try
            {
                this.CheckLock();

                this.numerRejestracji++;

                if (this.idDanych == 0)
                    this.SaveNew();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Zmniejsza NumerRejestracji transakcji w danym dniu o 1, służy do korekt podczas błędów wprowadzania
        /// </summary>
        public void DecrementNumerRejestracji()
        {
            try
            {
                this.CheckLock();

                if (this.idDanych == 0)
                    throw new Exception("Nie można zmniejszyć Numeru Rejestracji Transakcji w podanym dniu!");
                this.numerRejestracji--;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Przypisuje nowy numer pliku
        /// </summary>
        /// <param name="liczba">Zwiększenie, np. o liczbę stron</param>
        public void UpdateNumerPliku(int liczba)
        {
            try
            {
                this.CheckLock();

                this.numerPliku += liczba;

                if (this.idDanych == 0)
                    this.SaveNew();
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Przypisuje nowy numer karty
        /// </summary>
        /// <param name="liczba">Zwiększenie (np. o 1 lub o liczbę stron)</param>
        public void UpdateNumerKarty(int liczba)
        {
            try
            {
                this.CheckLock();

                this.numerKarty += liczba;

                if (this.idDanych == 0)
                    this.SaveNew();
            }
            catch (Exception ex) { throw ex; }
        }






        /// <summary>
        /// Tworzy nowy wpis w tabela 'dane_karty_notariusza'
        /// </summary>
        private void SaveNew()
        {
            try
            {
                string kolejneId = DataBaseEx.QueryStr("SELECT MAX(id_danych)+1 AS kolejne_id FROM dane_karty_notariusza");
                if (kolejneId == "")
                    this.idDanych = 1;
                else
                    this.idDanych = Convert.ToInt64(kolejneId);


                BD.SExNonQuery("INSERT INTO dane_karty_notariusza SET " +
                    "id_danych='" + this.idDanych + "', " +
                    "id_uslugodawcy='" + this.idUslugodawcy + "', " +
                    "data='" + this.data.ToString("yyyy-MM-dd") + "', " +
                    "numer_rejestracji='" + this.numerRejestracji + "', " +
                    "numer_pliku='" + this.numerPliku + "', " +
                    "numer_karty='" + this.numerKarty + "'");
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Sprawdza, czy tabela 'dane_karty_notariusza' jest zablokowana
        /// </summary>
        private void CheckLock()
        {
            if (!this.locked)
                throw new Exception("DataBase/DaneKartyNotariusza: Tabela 'dane_karty_notariusza' musi najpierw zostać zablokowana, w celu uniknięcia błędów indeksowania");
        }





        /// <summary>
        /// Zabezpiecza dane zwracane przez tabelę, prewencja problemów z indeksowaniem danych w przyszłości
        /// </summary>
        private void LockTable()
        {
            try
            {
                if (!this.locked)
                    this.locked = BD.SExQueryS("SELECT GET_LOCK('dane_karty_notariusza', 10)") == "1";
            }
            catch (Exception ex) { throw ex; }
        }
        
        /// <summary>
        /// Usuwa obiekt ze zbioru blokującego dane w tabeli
        /// </summary>
        private void UnlockTable()
        {
            try
            {
                if (this.locked)
                {
                    BD.SExQueryS("SELECT RELEASE_LOCK('dane_karty_notariusza')");
                    this.locked = false;
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Odblokuje tabelę
        /// </summary>
        public void Abort()
        {
            try
            {
                this.UnlockTable();
            }
            catch (Exception ex) { throw ex; }
        }




        /// <summary>
        /// Pobiera dane karty notariusza z tabeli w celu ich edytowania
        /// </summary>
        /// <param name="dataRejestracji">Data, za którą chcemy pobierać numery</param>
        /// <param name="id">Id Usługodawcy, do którego przypisane jest używanie tabeli lub jej edytowanie</param>
        public void Load(DateTime dataRejestracji, long id)
        {
            try
            {
                this.LockTable();

                DataTable resp = BD.SExQueryDT("SELECT id_danych, id_uslugodawcy, data, numer_rejestracji, numer_pliku, numer_karty FROM dane_karty_notariusza WHERE data='" + dataRejestracji.ToString("yyyy-MM-dd") + "' AND id_uslugodawcy='" + id + "'");

                foreach (DataRow row in resp.Rows)
                {
                    this.idDanych = Convert.ToInt64(row["id_danych"].ToString());
                    this.idUslugodawcy = Convert.ToInt64(row["id_uslugodawcy"].ToString());
                    this.data = Convertions.DateMToR(row["data"].ToString());
                    if (row["numer_rejestracji"] == null || row["numer_rejestracji"].ToString() == "")
                        this.numerRejestracji = 1;
                    else
                        this.numerRejestracji = Convert.ToInt64(row["numer_rejestracji"].ToString());
                    if (row["numer_pliku"] == null || row["numer_pliku"].ToString() == "")
                        this.numerPliku = 1;
                    else
                        this.numerPliku = Convert.ToInt32(row["numer_pliku"].ToString());
                    this.numerKarty = Convert.ToInt32(row["numer_karty"].ToString());
                }

                if (resp.Rows.Count < 1)
                {
                    this.idDanych = 0;
                    this.idUslugodawcy = id;
                    this.data = dataRejestracji;
                    this.numerRejestracji = 1;
                    this.numerPliku = 1;

                    string ostatniNumerKarty = BD.SExQueryS("SELECT MAX(numer_karty) AS ostatni_numer FROM dane_karty_notariusza WHERE id_uslugodawcy='" + id + "'");
                    if (ostatniNumerKarty == "")
                        this.numerKarty = 1;
                    else
                        this.numerKarty = Convert.ToInt32(ostatniNumerKarty);
                }
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Zapisuje zmiany wykonane w bazie danych, odblokowuje tabelę
        /// </summary>
        public void Save()
        {
            try
            {
                this.CheckLock();

                BD.SExNonQuery("UPDATE dane_karty_notariusza SET " +
                    "data='" + this.data.ToString("yyyy-MM-dd") + "', " +
                    "numer_rejestracji='" + this.numerRejestracji + "', " +
                    "numer_pliku='" + this.numerPliku + "', " +
                    "numer_karty='" + this.numerKarty + "' " + 
                    "WHERE id_danych='" + this.idDanych + "'");
                BD.SExNonQuery("UPDATE dane_karty_notariusza SET " +
                    "numer_karty='" + this.numerKarty + "' " +
                    "WHERE id_uslugodawcy='" + this.idUslugodawcy + "'");

                this.UnlockTable();
            }
            catch (Exception ex) { throw ex; }
        }



		
        /// <summary>
        /// Zwraca wartość numeru rejestracji transakcji, nie blokuje tabeli do edytowania! (Ze względu na funkcje statyczne)
        /// </summary>
        /// <param name="data">Data rejestracji</param>
        /// <param name="id">Id Usługodawcy pliku należącego do notariusza bieżącego</param>
        public static long PobierzNumerRejestracji(DateTime data, long id)
        {
            try
            {
                DaneKartyNotariusza dane = new DaneKartyNotariusza();
                dane.Load(data, id);
                dane.UnlockTable();
                return dane.numerRejestracji;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Zwraca wumer karty czynności, ignoruje dni
        /// </summary>
        /// <param name="data">nieistotna</param>
        /// <param name="idUslugodawcy">Id Usługodawcy niezależne od dat</param>
        public static int PobierzNumerKarty(DateTime data, long idUslugodawcy)
        {
            try
            {
                DaneKartyNotariusza dane = new DaneKartyNotariusza();
                dane.Load(data, idUslugodawcy);
                dane.UnlockTable();
                return dane.numerKarty; ;
            }
            catch (Exception ex) { throw ex; }
        }

        /// <summary>
        /// Zwraca wumer pliku transakcji
        /// </summary>
        /// <param name="data">nieistotna</param>
        /// <param name="idUslugodawcy">Id Usługodawcy niezależne od dat</param>
        public static int PobierzNumerPliku(DateTime data, long idUslugodawcy)
        {
            try
            {
                DaneKartyNotariusza dane = new DaneKartyNotariusza();
                dane.Load(data, idUslugodawcy);
                dane.UnlockTable();
                return dane.numerPliku; ;
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
