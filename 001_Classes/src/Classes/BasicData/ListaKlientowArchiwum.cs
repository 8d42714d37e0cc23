using System;
using System.Collections.Generic;
using FENLETEC;
using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Classes.DataBase;
using MySql.Data.MySqlClient;
using System.Data;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Lista klientów archiwum o danym stanie.
    /// </summary>
    public sealed class ListaKlientowArchiwum : List<KlientArchiwum>
    {
        /// <summary>
        /// Utwórz listę klientów.
        /// </summary>
        public ListaKlientowArchiwum()
        {
        }

        /// <summary>
        /// Utwórz listę klientów.
        /// </summary>
        public ListaKlientowArchiwum(ListaKlientowArchiwum lista)
        {
            foreach (KlientArchiwum k in lista)
            {
                this.Add(new KlientArchiwum(k));
            }
        }

        public ListaKlientowArchiwum(ListaKlientowArchiwum lista, bool same)
        {
            foreach (KlientArchiwum k in lista)
            {
                this.Add(new KlientArchiwum(k, same));
            }
        }

        /// <summary>
        /// Zamień dane zawarte w obiekcie na string.
        /// </summary>
        /// <returns>Dane w obiekcie.</returns>
        public override string ToString()
        {
            string str = "Lista klientów:\n\n";

            foreach (KlientArchiwum k in this)
            {
                str += k.ToString() + "\n\n";
            }

            return str;
        }

        /// <summary>
        /// Zapisz wszystkie klienty do bazy.
        /// </summary>
        /// <param name="last">Ostatnie wartości zwiększników w bazie.</param>
        /// <returns>Wielowątkowe dane do zapisu.</returns>
        public Queries Save(OstatnieId last)
        {
            Queries queries = new Queries();

            // dodajemy wszystkie klienty do bazy. jeżeli były usunięte
            // to zostaną dodane. jeżeli istniały wcześniej - zostaną
            // zmienione.
            foreach (KlientArchiwum k in this)
            {
                queries.AddRange(k.Save(last));
            }

            return queries;
        }

        /// <summary>
        /// The DELETE is queued first, so the action's old client links are cleared before the new
        /// ones are inserted.
        /// </summary>
        public Queries Save(OstatnieId last, long idCzynnosci)
        {
            Queries queries = new Queries();
            queries.Add("DELETE FROM powiazanie_czynnosc_klient WHERE id_czynnosci='" + idCzynnosci.ToString() + "'");
            // dodajemy wszystkie klienty do bazy. jeżeli były usunięte
            // to zostaną dodane. jeżeli istniały wcześniej - zostaną
            // zmienione.
            foreach (KlientArchiwum k in this)
            {
                queries.AddRange(k.Save(last));
                // The link uses k.IdKlienta as read after k.Save(last) has been queued for that
                // client.
                queries.Add("INSERT INTO powiazanie_czynnosc_klient VALUES ('','" + idCzynnosci.ToString() + "','" + k.IdKlienta.ToString() + "')");
            }
            return queries;
        }

        /// <summary>
        /// Zapisz wszystkie klienty do bazy.
        /// </summary>
        /// <param name="last">Ostatnie wartości zwiększników w bazie.</param>
        /// <returns>Wielowątkowe dane do zapisu.</returns>
        public Queries GIIFSave(OstatnieId last, long idKarty, int rodzaj_podmiotu)
        {
            Queries queries = new Queries();
            // This DELETE finds the clients through powiazanie_kt_ka, so it must stay before the
            // link DELETE below. Otherwise no client row would match.
            queries.Add("DELETE klient_archiwum FROM klient_archiwum, powiazanie_kt_ka WHERE klient_archiwum.id_klienta=powiazanie_kt_ka.id_klienta AND powiazanie_kt_ka.rodzaj_podmiotu='" + rodzaj_podmiotu.ToString() + "' AND powiazanie_kt_ka.id_karty='" + idKarty.ToString() + "'");
            queries.Add("DELETE FROM powiazanie_kt_ka WHERE id_karty='" + idKarty.ToString() + "' AND rodzaj_podmiotu='" + rodzaj_podmiotu.ToString() + "'");

            // dodajemy wszystkie klienty do bazy. jeżeli były usunięte
            // to zostaną dodane. jeżeli istniały wcześniej - zostaną
            // zmienione.
            foreach (KlientArchiwum k in this)
            {
                // Setting the id to 0 makes every client be saved as a new archive row. The old
                // rows were removed above.
                k.IdKlienta = 0;
                queries.AddRange(k.Save(last));
                queries.Add("INSERT INTO Powiazanie_kt_ka VALUES ('','" + idKarty.ToString() + "','" + k.IdKlienta.ToString() + "','" + rodzaj_podmiotu.ToString() + "')");
            }
            return queries;
        }

        /// <summary>
        /// /Usuń wszystkie powiązania klientów karty informacji o czynnościach o wskazanym id.
        /// </summary>
        /// <param name="idKarty">ID Karty informacji o czynnościach.</param>
        /// <returns>Wielowątkowe dane do zapisu.</returns>
        public Queries GIIFDelete(long idKarty)
        {
            // Removes the card's links for every rodzaj_podmiotu, then adds each listed client's
            // own delete queries.
            Queries queries = new Queries();

            try
            {
                queries.Add("DELETE FROM Powiazanie_kt_ka WHERE id_karty='" + idKarty.ToString() + "'");

                foreach (KlientArchiwum k in this)
                {
                    queries.AddRange(k.Delete());
                }

                return queries;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Utwórz wszystkie klienty.
        /// </summary>
        /// <returns>Lista klientów</returns>
        public static ListaKlientowArchiwum Create()
        {
            ListaKlientowArchiwum list = new ListaKlientowArchiwum();

            try
            {
                // klienty
                DataTable dtKlient = BD.SExQueryDT("SELECT * FROM Klient_archiwum");
                foreach (DataRow r in dtKlient.Rows)
                {
                    list.Add(KlientArchiwum.Create(r));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return list;
        }

        /// <summary>
        /// Utwórz listę klientów archiwum dla danej czynności.
        /// </summary>
        /// <param name="idCzynnosci">ID czynności.</param>
        /// <returns>ListaKlientowArchiwum na podstawie danych w bazie.</returns>
        public static ListaKlientowArchiwum Create(long idCzynnosci)
        {
            ListaKlientowArchiwum list = new ListaKlientowArchiwum();

            try
            {

                // klienty
                DataTable dtKlient = BD.SExQueryDT("SELECT Klient_archiwum.* FROM Klient_archiwum INNER JOIN Powiazanie_czynnosc_klient USING(id_klienta) WHERE Powiazanie_czynnosc_klient.id_czynnosci='" + idCzynnosci.ToString() + "'");
                foreach (DataRow r in dtKlient.Rows)
                {
                    list.Add(KlientArchiwum.Create(r));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the archive clients linked to the card in the given role (rodzaj_podmiotu).
        /// </summary>
        public static ListaKlientowArchiwum GIIFCreate(long idKarty, int rodzaj_podmiotu)
        {
            ListaKlientowArchiwum list = new ListaKlientowArchiwum();

            try
            {
                // klienty
                DataTable dtKlient = BD.SExQueryDT("SELECT id_klienta, typ, imie, imie1, imie2, nazwisko, nazwisko1, nazwisko2, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, miejscowosc, kraj, obywatelstwo, mail, rodzaj, tel, fax, nip, pesel, regon, rodzaj_dokumentu_tozsamosci, numer_dokumentu_tozsamosci, numer_konta, numer_rejestru_sadowego, numer_swift, opis, dodatkowe_informacje, komentarz, walidacja, rodzaj_osoby, siedziba_firmy, krs, poczta, kraj_nazwa, strona_czynnosci, wnioskodawca, uczestnik_postepowania FROM klient_archiwum INNER JOIN powiazanie_kt_ka USING(id_klienta) WHERE powiazanie_kt_ka.id_karty='" + idKarty.ToString() + "' AND rodzaj_podmiotu='" + rodzaj_podmiotu.ToString() + "'");
                foreach (DataRow r in dtKlient.Rows)
                {
                    list.Add(KlientArchiwum.Create(r));
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static ListaKlientowArchiwum Create(DataTable dt)
        {
            try
            {
                ListaKlientowArchiwum list = new ListaKlientowArchiwum();

                foreach (DataRow r in dt.Rows)
                {
                    list.Add(KlientArchiwum.Create(r));
                }

                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
