/*
 * Moves one UslugodawcaDane, held in the Dane field, between memory and the MySQL tables
 * uslugodawca and osoba_giif. Read(id) opens a BD connection from
 * RepertoriumConfiguration.DBParameter(), copies the first matching row into Dane through
 * Read(DataRow), then loads up to two osoba_giif rows into OsobaGiiF1 and OsobaGiiF2. Save inserts
 * when IdUslugodawcy is 0 or less and updates otherwise, holding a write lock on both tables while
 * it rewrites the GIIF persons. Every SQL text is built by string concatenation, with text values
 * passed through Convertions.StringToMysqlString. The static Delete also removes the provider's
 * osoba_giif rows; the instance Delete removes only the uslugodawca row.
 */
using System;
using MySql.Data.MySqlClient;
using System.Data;
using FENLETEC.DB;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.BasicData.Bazowe;

using FENLETEC.Classes.BasicData;
using Convertions = FENLETEC.Classes.Convertions;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Implements IDaneDBBase, so callers can drive it through Read, Save, Delete and the query
    /// builders without knowing the table layout.
    /// </summary>
    public class UslugodawcaDaneDB : IDaneDBBase
    {
        /// <summary>
        /// The record this object reads into and saves from. Read fills the fields of this same
        /// instance rather than replacing it, so a caller holding a reference sees the loaded
        /// values.
        /// </summary>
        public UslugodawcaDane Dane;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public UslugodawcaDaneDB()
        {
            //tworze obiekt
            Dane = new UslugodawcaDane();
        }

        /// <summary>
        /// Tworzy zapytanie ktore zwraca dane o uslugodawcy
        /// </summary>
        /// <param name="idUslugodawcy"></param>
        /// <returns></returns>
        private string readQuery(long idUslugodawcy)
        {
            // Selects exactly the columns that Read(DataRow) indexes by name; removing one here
            // makes that method throw for the missing column. The id is compared as a quoted
            // literal, for example id 7 gives WHERE id_uslugodawcy='7'.
            return "SELECT "+
                "id_uslugodawcy, " +
                "imie, " +
                "nazwisko, " +
                "nazwa, "+
                "ulica, "+ 
                "numer_domu, "+
                "numer_lokalu, "+
                "kod_pocztowy, "+
                "poczta, " +
                "miejscowosc, "+ 
                "gmina, "+ 
                "powiat, "+
                "wojewodztwo, "+
                "kraj, "+
                "adres, "+
                "mail, "+ 
                "tel, "+ 
                "nip, "+
                "regon, "+ 
                "numer_konta, "+
                "numer_jednostki_organizacyjnej, "+
                "oznaczenie_instytucji_obowiazanej, "+
                "sciezka_do_zapisu, "+
                "sciezka_do_aplikacji, "+
                "przedrostek_numeru_dokumentu, "+
                "miejscowosc_karty, "+
                "jednostka_karty, "+
                "obywatelstwo_pwd_karty, "+
                "kraj_pwd_karty, "+
                "kraj_pwjd_karty, "+
                "kraj_b_karty, "+
                "wojewodztwo_zamieszkania, "+
                "powiat_zamieszkania, "+
                "gmina_zamieszkania, "+
                "ulica_zamieszkania, "+
                "nr_domu_zamieszkania, "+
                "nr_lokalu_zamieszkania, "+
                "miejscowosc_zamieszkania, "+
                "kod_pocztowy_zamieszkania, "+
                "poczta_zamieszkania, " +
                "data_urodzenia_notariusza, "+
                "imie_ojca_notariusza, "+
                "imie_matki_notariusza, "+
                "pesel_notariusza, "+
                "ug01, "+
                "ug02, "+
                "ug03, "+
                "ug04, "+
                "ug05, "+
                "ug06 "+
                "FROM Uslugodawca WHERE id_uslugodawcy='"+idUslugodawcy.ToString()+"'";
        }

        /// <summary>
        /// Pobiera usługodawcę
        /// </summary>
        /// <param name="idUslugodawcy"></param>
        public void Read(long idUslugodawcy)
        {
            
            // Each call opens its own connection from the configured parameters; it is disposed at
            // the end of the method.
            BD mBD = new BD(RepertoriumConfiguration.DBParameter());
            // The query returns a DataTable, which is checked for null and for zero rows before
            // use.
            DataTable odpowiedz = mBD.ExQueryDT(readQuery(idUslugodawcy));

            // When no row matches, Dane keeps the values it had before; nothing is cleared.
            if (odpowiedz!=null && odpowiedz.Rows.Count>0)
            {
                // Only the first row is used; id_uslugodawcy is expected to pick out at most one.
                DataRow r = odpowiedz.Rows[0];
                this.Read(r);
            }

            ///OsobyGIIF
            odpowiedz = mBD.ExQueryDT("SELECT id_osoby, id_uslugodawcy, imie, nazwisko, stanowisko, telefon, faks, telefon_komorkowy, email FROM osoba_giif WHERE id_uslugodawcy="+idUslugodawcy.ToString()+" ORDER BY id_osoby;");
            // Rows come ordered by id_osoby, so the person with the lowest id becomes OsobaGiiF1
            // and the next becomes OsobaGiiF2; any further rows are ignored. With no rows both
            // persons keep their previous values.
            if (odpowiedz != null && odpowiedz.Rows.Count > 0)
            {
                DataRow r = odpowiedz.Rows[0];
                // Both ids are converted from their text form with Convert.ToInt64, which throws
                // on empty or non-numeric text; the other columns are taken as text.
                this.Dane.OsobaGiiF1 = new OsobaGIIF(
                    Convert.ToInt64(r["id_osoby"].ToString()),
                    Convert.ToInt64(r["id_uslugodawcy"].ToString()),
                    r["imie"].ToString(),
                    r["nazwisko"].ToString(),
                    r["stanowisko"].ToString(),
                    r["telefon"].ToString(),
                    r["faks"].ToString(),
                    r["telefon_komorkowy"].ToString(),
                    r["email"].ToString());

                // OsobaGiiF2 is only assigned when a second row exists; otherwise it is not reset
                // to null and keeps any earlier value.
                if (odpowiedz.Rows.Count > 1)
                {
                    r = odpowiedz.Rows[1];
                    this.Dane.OsobaGiiF2 = new OsobaGIIF(
                        Convert.ToInt64(r["id_osoby"].ToString()),
                        Convert.ToInt64(r["id_uslugodawcy"].ToString()),
                        r["imie"].ToString(),
                        r["nazwisko"].ToString(),
                        r["stanowisko"].ToString(),
                        r["telefon"].ToString(),
                        r["faks"].ToString(),
                        r["telefon_komorkowy"].ToString(),
                        r["email"].ToString());
                }
            }



            // Releases the connection used by both queries above.
            mBD.Dispose();
        }

        /// <summary>
        /// Pobiera dane do wiersza
        /// </summary>
        /// <param name="r"></param>
        public void Read(DataRow r)
        {
            // A null row or a row with no columns leaves Dane untouched. Every other row must
            // contain all the columns indexed below, or the indexer throws.
            if (r != null && r.ItemArray.Length!=0)
            {
                //połączenie nie musi być kompatybilne!
                if (r.Table.Columns.Contains("id_uslugodawcy"))
                    Dane.IdUslugodawcy = Convert.ToInt64(r["id_uslugodawcy"].ToString());
                //musi być
                Dane.IdUslugodawcy = Convert.ToInt64(r["id_uslugodawcy"].ToString());
                // ToString on each cell turns a database NULL (DBNull) into an empty string, so
                // text fields never become null through this method.
                Dane.Imie = r["imie"].ToString();
                Dane.Nazwisko = r["nazwisko"].ToString();
                Dane.Nazwa = r["nazwa"].ToString();
                Dane.Ulica = r["ulica"].ToString();
                Dane.NumerDomu = r["numer_domu"].ToString();
                Dane.NumerLokalu = r["numer_lokalu"].ToString();
                Dane.KodPocztowy = r["kod_pocztowy"].ToString();
                Dane.Poczta = r["poczta"].ToString();
                Dane.Miejscowosc = r["miejscowosc"].ToString();
                Dane.Gmina = r["gmina"].ToString();
                Dane.Powiat = r["powiat"].ToString();
                Dane.Wojewodztwo = r["wojewodztwo"].ToString();
                Dane.Kraj = r["kraj"].ToString();
                Dane.Adres = r["adres"].ToString();
                // Column names differ from the property names here: mail feeds Email and tel feeds
                // Telefon.
                Dane.Email = r["mail"].ToString();
                Dane.Telefon = r["tel"].ToString();
                Dane.Nip = r["nip"].ToString();
                Dane.Regon = r["regon"].ToString();
                Dane.NumerKonta = r["numer_konta"].ToString();
                Dane.NumerJednostki = r["numer_jednostki_organizacyjnej"].ToString();
                Dane.OznaczenieIO = r["oznaczenie_instytucji_obowiazanej"].ToString();
                Dane.SciezkaZapisu = r["sciezka_do_zapisu"].ToString();
                Dane.SciezkaAplikacji = r["sciezka_do_aplikacji"].ToString();
                Dane.PrzedrostekNumeruDokumentu = r["przedrostek_numeru_dokumentu"].ToString();
                Dane.MiejscowoscKarty = r["miejscowosc_karty"].ToString();
                Dane.JednostkaKarty = r["jednostka_karty"].ToString();
                Dane.ObywatelstwoPWDKarty = r["obywatelstwo_pwd_karty"].ToString();
                Dane.KrajPWDKarty = r["kraj_pwd_karty"].ToString();
                Dane.KrajPWJDKarty = r["kraj_pwjd_karty"].ToString();
                Dane.KrajBKarty = r["kraj_b_karty"].ToString();
                Dane.WojewodztwoZamieszkania = r["wojewodztwo_zamieszkania"].ToString();
                Dane.PowiatZamieszkania = r["powiat_zamieszkania"].ToString();
                Dane.GminaZamieszkania = r["gmina_zamieszkania"].ToString();
                Dane.UlicaZamieszkania = r["ulica_zamieszkania"].ToString();
                Dane.NrDomuZamieszkania = r["nr_domu_zamieszkania"].ToString();
                Dane.NrLokaluZamieszkania = r["nr_lokalu_zamieszkania"].ToString();
                Dane.MiejscowoscZamieszkania = r["miejscowosc_zamieszkania"].ToString();
                Dane.KodPocztowyZamieszkania = r["kod_pocztowy_zamieszkania"].ToString();
                Dane.PocztaZamieszkania = r["poczta_zamieszkania"].ToString();
                // The date column is read as text and parsed by Convertions.DateMToR; its accepted
                // formats decide what a NULL or empty cell turns into.
                Dane.DataUrodzeniaNotariusza = Convertions.DateMToR(r["data_urodzenia_notariusza"].ToString());
                Dane.ImieOjcaNotariusza = r["imie_ojca_notariusza"].ToString();
                Dane.ImieMatkiNotariusza = r["imie_matki_notariusza"].ToString();
                Dane.PeselNotariusza = r["pesel_notariusza"].ToString();
                // The six ug columns replace the constructor's default texts, including with empty
                // strings when the cells are empty.
                Dane.UG01 = r["ug01"].ToString();
                Dane.UG02 = r["ug02"].ToString();
                Dane.UG03 = r["ug03"].ToString();
                Dane.UG04 = r["ug04"].ToString();
                Dane.UG05 = r["ug05"].ToString();
                Dane.UG06 = r["ug06"].ToString();        
            }
            
        }

        /// <summary>
        /// Automatyczne pobierania danych
        /// </summary>
        public void Read()
        {
            // Reloads only a record that already has an id above 0; for a new record with id 0
            // nothing is read and Dane is unchanged.
            if (Dane.IdUslugodawcy > 0)
                Read(Dane.IdUslugodawcy);
        }


        /// <summary>
        /// Generuje update
        /// </summary>
        public string UpdateQuery()
        {
            // Writes every column except the id back to the row whose id_uslugodawcy equals
            // Dane.IdUslugodawcy; the GIIF persons are not touched. The birth date is formatted as
            // yyyy-MM-dd before quoting, so 1 January 1900 becomes '1900-01-01'.
            return "UPDATE Uslugodawca SET imie='" + Convertions.StringToMysqlString(Dane.Imie) + "', nazwisko='" + Convertions.StringToMysqlString(Dane.Nazwisko) + "', nazwa='" + Convertions.StringToMysqlString(Dane.Nazwa) + "', ulica='" + Convertions.StringToMysqlString(Dane.Ulica) + "', numer_domu='" + Convertions.StringToMysqlString(Dane.NumerDomu) + "', numer_lokalu='" + Convertions.StringToMysqlString(Dane.NumerLokalu) + "', kod_pocztowy='" + Convertions.StringToMysqlString(Dane.KodPocztowy) + "', poczta='" + Convertions.StringToMysqlString(Dane.Poczta) + "', miejscowosc='" + Convertions.StringToMysqlString(Dane.Miejscowosc) + "', gmina='" + Convertions.StringToMysqlString(Dane.Gmina) + "', powiat='" + Convertions.StringToMysqlString(Dane.Powiat) + "', wojewodztwo='" + Convertions.StringToMysqlString(Dane.Wojewodztwo) + "', kraj='" + Convertions.StringToMysqlString(Dane.Kraj) + "', adres='" + Convertions.StringToMysqlString(Dane.Adres) + "', mail='" + Convertions.StringToMysqlString(Dane.Email) + "', tel='" + Convertions.StringToMysqlString(Dane.Telefon) + "', nip='" + Convertions.StringToMysqlString(Dane.Nip) + "', regon='" + Convertions.StringToMysqlString(Dane.Regon) + "', numer_konta='" + Convertions.StringToMysqlString(Dane.NumerKonta) + "', numer_jednostki_organizacyjnej='" + Convertions.StringToMysqlString(Dane.NumerJednostki) + "', oznaczenie_instytucji_obowiazanej='" + Convertions.StringToMysqlString(Dane.OznaczenieIO) + "', sciezka_do_zapisu='" + Convertions.StringToMysqlString(Dane.SciezkaZapisu) + "', sciezka_do_aplikacji='" + Convertions.StringToMysqlString(Dane.SciezkaAplikacji) + "', przedrostek_numeru_dokumentu='" + Convertions.StringToMysqlString(Dane.PrzedrostekNumeruDokumentu) + "', miejscowosc_karty='" + Convertions.StringToMysqlString(Dane.MiejscowoscKarty) + "', jednostka_karty='" + Convertions.StringToMysqlString(Dane.JednostkaKarty) + "', obywatelstwo_pwd_karty='" + Convertions.StringToMysqlString(Dane.ObywatelstwoPWDKarty) + "', kraj_pwd_karty='" + Convertions.StringToMysqlString(Dane.KrajPWDKarty) + "', kraj_pwjd_karty='" + Convertions.StringToMysqlString(Dane.KrajPWJDKarty) + "', kraj_b_karty='" + Convertions.StringToMysqlString(Dane.KrajBKarty) + "', wojewodztwo_zamieszkania='" + Convertions.StringToMysqlString(Dane.WojewodztwoZamieszkania) + "', powiat_zamieszkania='" + Convertions.StringToMysqlString(Dane.PowiatZamieszkania) + "', gmina_zamieszkania='" + Convertions.StringToMysqlString(Dane.GminaZamieszkania) + "', ulica_zamieszkania='" + Convertions.StringToMysqlString(Dane.UlicaZamieszkania) + "', nr_domu_zamieszkania='" + Convertions.StringToMysqlString(Dane.NrDomuZamieszkania) + "', nr_lokalu_zamieszkania='" + Convertions.StringToMysqlString(Dane.NrLokaluZamieszkania) + "', miejscowosc_zamieszkania='" + Convertions.StringToMysqlString(Dane.MiejscowoscZamieszkania) + "', kod_pocztowy_zamieszkania='" + Convertions.StringToMysqlString(Dane.KodPocztowyZamieszkania) + "', poczta_zamieszkania='" + Convertions.StringToMysqlString(Dane.PocztaZamieszkania) + "', data_urodzenia_notariusza='" + Convertions.StringToMysqlString(Dane.DataUrodzeniaNotariusza.ToString("yyyy-MM-dd")) + "', imie_ojca_notariusza='" + Convertions.StringToMysqlString(Dane.ImieOjcaNotariusza) + "', imie_matki_notariusza='" + Convertions.StringToMysqlString(Dane.ImieMatkiNotariusza) + "', pesel_notariusza='" + Convertions.StringToMysqlString(Dane.PeselNotariusza) + "', ug01='" + Convertions.StringToMysqlString(Dane.UG01) + "', ug02='" + Convertions.StringToMysqlString(Dane.UG02) + "', ug03='" + Convertions.StringToMysqlString(Dane.UG03) + "', ug04='" + Convertions.StringToMysqlString(Dane.UG04) + "', ug05='" + Convertions.StringToMysqlString(Dane.UG05) + "', ug06='" + Convertions.StringToMysqlString(Dane.UG06) + "' WHERE id_uslugodawcy='" + Dane.IdUslugodawcy.ToString() + "'";
        }

        /// <summary>
        /// Zapyatnie wstawiające daną
        /// </summary>
        /// <returns></returns>
        public string InsertQuery()
        {
            // Values are listed in the same order as the column list, so adding a column means
            // adding it at the matching position in both. The id is sent as the literal '0', and
            // Save then reads the new id back with MAX(id_uslugodawcy). The birth date goes
            // through Convertions.DateRToM with DateMode.yyyyMMdd here, while UpdateQuery formats
            // it with ToString("yyyy-MM-dd").
            return "INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, poczta, miejscowosc, gmina, powiat, wojewodztwo, kraj, adres, mail, tel, nip, regon, numer_konta, numer_jednostki_organizacyjnej, oznaczenie_instytucji_obowiazanej, sciezka_do_zapisu, sciezka_do_aplikacji, przedrostek_numeru_dokumentu, miejscowosc_karty, jednostka_karty, obywatelstwo_pwd_karty, kraj_pwd_karty, kraj_pwjd_karty, kraj_b_karty, wojewodztwo_zamieszkania, powiat_zamieszkania, gmina_zamieszkania, ulica_zamieszkania, nr_domu_zamieszkania, nr_lokalu_zamieszkania, miejscowosc_zamieszkania, kod_pocztowy_zamieszkania, poczta_zamieszkania, data_urodzenia_notariusza, imie_ojca_notariusza, imie_matki_notariusza, pesel_notariusza, ug01, ug02, ug03, ug04, ug05, ug06) VALUES ('0'," +
                "'" + Convertions.StringToMysqlString(Dane.Imie) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Nazwisko) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Nazwa) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Ulica) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.NumerDomu) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.NumerLokalu) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.KodPocztowy) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Poczta) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Miejscowosc) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Gmina) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Powiat) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Wojewodztwo) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Kraj) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Adres) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Email) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Telefon) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Nip) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.Regon) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.NumerKonta) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.NumerJednostki) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.OznaczenieIO) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.SciezkaZapisu) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.SciezkaAplikacji) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.PrzedrostekNumeruDokumentu) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.MiejscowoscKarty) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.JednostkaKarty) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.ObywatelstwoPWDKarty) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.KrajPWDKarty) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.KrajPWJDKarty) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.KrajBKarty) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.WojewodztwoZamieszkania) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.PowiatZamieszkania) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.GminaZamieszkania) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.UlicaZamieszkania) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.NrDomuZamieszkania) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.NrLokaluZamieszkania) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.MiejscowoscZamieszkania) + "', " +
                "'" + Convertions.StringToMysqlString (Dane.KodPocztowyZamieszkania)+ "', " +
                "'" + Convertions.StringToMysqlString (Dane.PocztaZamieszkania) + "', " +
                "'" + Convertions.DateRToM (Dane.DataUrodzeniaNotariusza, Convertions.DateMode.yyyyMMdd) + "', " +
                "'" + Convertions.StringToMysqlString (Dane.ImieOjcaNotariusza) +"', " +
                "'" +  Convertions.StringToMysqlString (Dane.ImieMatkiNotariusza)+ "', " +
                "'" +  Convertions.StringToMysqlString (Dane.PeselNotariusza) + "', " +
                "'" +  Convertions.StringToMysqlString (Dane.UG01) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.UG02) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.UG03) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.UG04) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.UG05) + "', " +
                "'" + Convertions.StringToMysqlString(Dane.UG06) + "')";


        }


        /// <summary>
        /// Zwraca zapytanie usuwające
        /// </summary>
        /// <returns></returns>
        public string DeleteQuery()
        {
            // Delegates to the static builder using the current id; the result deletes only from
            // uslugodawca, not from osoba_giif.
            return UslugodawcaDaneDB.DeleteQuery(Dane.IdUslugodawcy);
        }

        /// <summary>
        /// Zapisuje dane
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            // Both branches overwrite this, so a normal return is 0 after an update and 1 after an
            // insert; any exception from the BD calls propagates instead.
            int ret = -1;
             BD mBD = new BD(RepertoriumConfiguration.DBParameter());
            // An id above 0 means the row already exists and is updated; 0 or less means a new row
            // is inserted.
            if (this.Dane.IdUslugodawcy > 0)
            {
                // Locks both tables for writing for the whole sequence, and UNLOCK TABLES at the
                // end releases them; every step goes through the same mBD object.
                mBD.ExNonQuery("LOCK TABLE uslugodawca WRITE, osoba_giif WRITE;",15);
                mBD.ExNonQuery(this.UpdateQuery(),15);
                // The GIIF persons are rewritten rather than updated: OsobaGiiF1's DeleteQuery
                // runs first, then OsobaGiiF1 is inserted and OsobaGiiF2 only when present.
                // OsobaGiiF1 must be non-null at this point.
                mBD.ExNonQuery(this.Dane.OsobaGiiF1.DeleteQuery(), 15);
                mBD.ExNonQuery(this.Dane.OsobaGiiF1.InsertQuery (), 15);
               if (this.Dane.OsobaGiiF2!=null) mBD.ExNonQuery(this.Dane.OsobaGiiF2.InsertQuery (), 15);
                // Releases the locks taken at the start of this branch.
                mBD.ExNonQuery("UNLOCK TABLES;",15);
                ret = 0;
            }
            else
            {
                // Same lock as the update branch, taken before the INSERT so that the MAX read
                // below runs while other sessions cannot write to uslugodawca.
                mBD.ExNonQuery("LOCK TABLE uslugodawca WRITE, osoba_giif WRITE;", 15);
                mBD.ExNonQuery(this.InsertQuery(),15);
                // The new row is taken to be the one with the highest id; under the write lock no
                // other session can insert between the INSERT and this SELECT. The scalar is cast
                // straight to long.
                this.Dane.IdUslugodawcy = (long)mBD.ExQueryScalar("SELECT MAX(id_uslugodawcy) FROM uslugodawca;");
                // Copies the new id into both persons before their queries are built, so their
                // rows point at the provider just inserted.
                this.Dane.OsobaGiiF1.IdUslugodawcy = this.Dane.IdUslugodawcy;
                if (this.Dane.OsobaGiiF2 != null) this.Dane.OsobaGiiF2.IdUslugodawcy = this.Dane.IdUslugodawcy;
                mBD.ExNonQuery(this.Dane.OsobaGiiF1.DeleteQuery(), 15);
                mBD.ExNonQuery(this.Dane.OsobaGiiF1.InsertQuery (), 15);
                if (this.Dane.OsobaGiiF2 != null) mBD.ExNonQuery(this.Dane.OsobaGiiF2.InsertQuery (), 15);
                mBD.ExNonQuery("UNLOCK TABLES;",15);
                ret = 1;
            }
            // Releases the connection after the tables have been unlocked.
            mBD.Dispose();
            return ret;
        }

        /// <summary>
        /// Usuwa daną
        /// </summary>
        /// <returns></returns>
        public int Delete()
        {
            // Removes only the uslugodawca row for Dane.IdUslugodawcy; osoba_giif rows stay,
            // unlike with the static Delete(long). It always returns 1 unless a call throws.
            BD mBD = new BD(RepertoriumConfiguration.DBParameter());

            mBD.ExNonQuery (this.DeleteQuery (),15);

            mBD.Dispose();
            return 1;
        }

        /// <summary>
        /// Tworzy zapytanie usuwające na podstawie id
        /// </summary>
        /// <param name="idUslugodawcy"></param>
        /// <returns></returns>
        public static string DeleteQuery(long idUslugodawcy)
        {
            // The id is placed as a quoted literal with a trailing semicolon; for example id 7
            // gives DELETE FROM uslugodawca WHERE id_uslugodawcy ='7';
            return "DELETE FROM uslugodawca WHERE id_uslugodawcy ='"+idUslugodawcy.ToString ()+"';";
        }

        /// <summary>
        /// Usuwa usługodawce
        /// </summary>
        /// <param name="idUslugodawcy"></param>
        public static void Delete(long idUslugodawcy)
        {
            // Deletes the provider row, then its osoba_giif rows, on one connection and without a
            // table lock; the object in memory is not changed.
            BD mBD = new BD(RepertoriumConfiguration.DBParameter());

            mBD.ExNonQuery(UslugodawcaDaneDB.DeleteQuery(idUslugodawcy), 15);
            mBD.ExNonQuery("DELETE FROM osoba_giif WHERE id_uslugodawcy=" + idUslugodawcy.ToString(), 15);

            mBD.Dispose();
        }

    }
}
