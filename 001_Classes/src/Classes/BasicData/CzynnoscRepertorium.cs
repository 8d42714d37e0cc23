/*
 * Holds one repertory entry: a Czynnosc record with its main, substitute and referent Uslugodawca,
 * its fee, client and type lists, and a per-part flag saying whether that part was loaded.
 * Create(long) reads the Czynnosc row, then ComplementAll fetches every unloaded part in one batch
 * of queries, matching result tables to parts by position. Save methods copy the three provider
 * ids into the Czynnosc, save it first, then save each child list under its IdCzynnosci, and
 * collect all resulting statements into one Queries object. CzynnoscRepertoriumZWypisami adds a
 * list of linked entries (Wypisy) that are saved after the owner, each with a fee family chosen by
 * configuration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using System.Windows.Forms;
using System.Data;
using FENLETEC.DataBase;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using FENLETEC.Classes.XPO;
using DevExpress.Xpo;
using MySql.Data.MySqlClient;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Aggregate of one Czynnosc and its related parts; the fields are protected so the subclass
    /// can fill and copy them directly.
    /// </summary>
    public class CzynnoscRepertorium
    {
        /// <summary>
        /// Core row; its IdCzynnosci is the key every Complement query filters on and every child
        /// list is saved under.
        /// </summary>
        protected Czynnosc dane;
        protected Uslugodawca uslugodawca;
        /// <summary>
        /// Loaded by the same batch as uslugodawca and guarded by uslugodawcaInitialized; it has no
        /// flag of its own.
        /// </summary>
        protected Uslugodawca zastepcaUslugodawcy;
        protected Uslugodawca referentCzy;
        protected ListaOplat oplaty;
        protected ListaKlientowArchiwum klienci;
        protected ListaRodzajow rodzaje;

        /// <summary>
        /// Each flag is set true only by a successful load. It stops ComplementX from loading that
        /// part twice. It also decides which lists Save(last, false) writes.
        /// </summary>
        protected bool daneInitialized;
        protected bool uslugodawcaInitialized;
        protected bool oplatyInitialized;
        protected bool klienciInitialized;
        protected bool rodzajeInitialized;

        public Czynnosc Dane { get { return dane; } set { dane = value; } }
        public Uslugodawca Uslugodawca { get { return uslugodawca; } set { uslugodawca = value; } }
        public Uslugodawca ZastepcaUslugodawcy { get { return zastepcaUslugodawcy; } set { zastepcaUslugodawcy = value; } }
        public Uslugodawca ReferentCzynnosci { get { return referentCzy; } set { referentCzy = value; } }
        public ListaOplat Oplaty { get { return oplaty; } set { oplaty = value; } }
        public ListaKlientowArchiwum Klienci { get { return klienci; } set { klienci = value; } }
        public ListaRodzajow Rodzaje { get { return rodzaje; } set { rodzaje = value; } }


        
        /// <summary>
        /// Starts with empty parts and every flag false, so ComplementAll can later load all four
        /// groups.
        /// </summary>
        public CzynnoscRepertorium()
            : this(new Czynnosc(), new Uslugodawca(), new Uslugodawca(), new Uslugodawca(), new ListaOplat(), new ListaKlientowArchiwum(), new ListaRodzajow())
        {
        }

        /// <summary>
        /// Accepts ready parts but still marks them all unloaded, so Complement calls can overwrite
        /// them from the database.
        /// </summary>
        public CzynnoscRepertorium(Czynnosc dane, Uslugodawca uslugodawca, Uslugodawca zastNotariusza, Uslugodawca refCzynnosci, ListaOplat oplaty, ListaKlientowArchiwum klienci, ListaRodzajow rodzaje)
            : this(dane, false, uslugodawca, false, zastNotariusza, refCzynnosci, oplaty, false, klienci, false, rodzaje, false)
        {
        }

        public CzynnoscRepertorium(Czynnosc dane,
                                    bool daneInitialized, Uslugodawca uslugodawca, bool uslugodawcaInitialized, Uslugodawca zastNotariusza, Uslugodawca refCzynnosci,
                                    ListaOplat oplaty, bool oplatyInitialized,
                                    ListaKlientowArchiwum klienci, bool klienciInitialized, 
                                    ListaRodzajow rodzaje, bool rodzajeInitialized)
        {
            this.dane = dane;
            this.uslugodawca = uslugodawca;
            this.zastepcaUslugodawcy = zastNotariusza;
            this.referentCzy = refCzynnosci;
            this.oplaty = oplaty;
            this.klienci = klienci;
            this.rodzaje = rodzaje;

            this.daneInitialized = daneInitialized;
            this.uslugodawcaInitialized = uslugodawcaInitialized;
            this.oplatyInitialized = oplatyInitialized;
            this.klienciInitialized = klienciInitialized;
            this.rodzajeInitialized = rodzajeInitialized;
        }

        /// <summary>
        /// Copy constructor; `same` is passed on to the Czynnosc and ListaOplat copies, while the
        /// client and type lists are copied without it. A null provider on the source becomes a
        /// fresh empty Uslugodawca, so the copy never holds null providers. Flags are copied as
        /// they are.
        /// </summary>
        public CzynnoscRepertorium(CzynnoscRepertorium czynnosc, bool same)
        {
            this.dane = new Czynnosc(czynnosc.dane, same);
            if (czynnosc.uslugodawca != null)
                this.uslugodawca = new Uslugodawca(czynnosc.uslugodawca);
            else
                this.uslugodawca = new Uslugodawca();

            if (czynnosc.zastepcaUslugodawcy != null)
                this.zastepcaUslugodawcy = new Uslugodawca(czynnosc.zastepcaUslugodawcy);
            else
                this.zastepcaUslugodawcy = new Uslugodawca();

            if (czynnosc.referentCzy != null)
                this.referentCzy = new Uslugodawca(czynnosc.referentCzy);
            else
                this.referentCzy = new Uslugodawca();

            this.oplaty = new ListaOplat(czynnosc.oplaty, same);
            this.klienci = new ListaKlientowArchiwum(czynnosc.klienci);
            this.rodzaje = new ListaRodzajow(czynnosc.rodzaje);

            this.daneInitialized = czynnosc.daneInitialized;
            this.uslugodawcaInitialized = czynnosc.uslugodawcaInitialized;
            this.oplatyInitialized = czynnosc.oplatyInitialized;
            this.klienciInitialized = czynnosc.klienciInitialized;
            this.rodzajeInitialized = czynnosc.rodzajeInitialized;
        }

        /// <summary>
        /// Copies with same = true.
        /// </summary>
        public CzynnoscRepertorium(CzynnoscRepertorium czynnosc) : this(czynnosc, true)
        {
        }

        /// <summary>
        /// Joins the main parts with blank lines; the substitute and referent are left out.
        /// </summary>
        public override string ToString()
        {
            return dane.ToString() +
                        "\n\n" + uslugodawca.ToString() +
                        "\n\n" + oplaty.ToString() +
                        "\n\n" + klienci.ToString() +
                        "\n\n" + rodzaje.ToString();
        }

        /// <summary>
        /// Saves with substitute and referent fully resolved: a missing provider, or one with a
        /// negative id, writes 0 into the Czynnosc. A negative main provider id leaves
        /// dane.IdUslugodawcy as it was.
        /// </summary>
        public virtual Queries Save(OstatnieId last)
        {
            try
            {
                Queries tmp = new Queries();
                if (uslugodawca != null && uslugodawca.IdUslugodawcy >= 0)
                {
                    dane.IdUslugodawcy = uslugodawca.IdUslugodawcy;
                }
                if (zastepcaUslugodawcy != null && zastepcaUslugodawcy.IdUslugodawcy >= 0)
                {
                    dane.IdZastUslugodawcy = zastepcaUslugodawcy.IdUslugodawcy;
                }
                else
                {
                    dane.IdZastUslugodawcy = 0;
                }
                if (referentCzy != null && referentCzy.IdUslugodawcy >= 0)
                {
                    dane.IdReferentaCzynnosci = referentCzy.IdUslugodawcy;
                }
                else
                {
                    dane.IdReferentaCzynnosci = 0;
                }

                // Czynnosc goes first, and IdCzynnosci is read only afterwards, so the child lists
                // get whatever id dane holds once its own save has run.
                tmp.AddRange(dane.Save(last));
                tmp.AddRange(oplaty.Save(last, dane.IdCzynnosci));
                tmp.AddRange(klienci.Save(last, dane.IdCzynnosci));
                tmp.AddRange(rodzaje.Save(dane.IdCzynnosci));

                return tmp;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Same flow as Save(last), but the Czynnosc is saved with a given fee family. A missing or
        /// negative-id substitute or referent leaves the id already in dane untouched instead of
        /// writing 0.
        /// </summary>
        public virtual Queries Save(OstatnieId last, long rodzina)
        {
            try
            {
                
                Queries tmp = new Queries();
                if (uslugodawca != null && uslugodawca.IdUslugodawcy >= 0)
                {
                    dane.IdUslugodawcy = uslugodawca.IdUslugodawcy;
                }
                if (zastepcaUslugodawcy != null && zastepcaUslugodawcy.IdUslugodawcy >= 0)
                {
                    dane.IdZastUslugodawcy = zastepcaUslugodawcy.IdUslugodawcy;
                }
                if (referentCzy != null && referentCzy.IdUslugodawcy >= 0)
                {
                    dane.IdReferentaCzynnosci = referentCzy.IdUslugodawcy;
                }

                tmp.AddRange(dane.Save(last, rodzina));
                tmp.AddRange(oplaty.Save(last, dane.IdCzynnosci));
                tmp.AddRange(klienci.Save(last, dane.IdCzynnosci));
                tmp.AddRange(rodzaje.Save(dane.IdCzynnosci));

                return tmp;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Same flow, but the Czynnosc is saved with a given repertory number. Substitute and
        /// referent ids are only copied when present and non-negative.
        /// </summary>
        public virtual Queries Save(OstatnieId last, string numerRepertorium)
        {
            try
            {
                
                Queries tmp = new Queries();
                if (uslugodawca != null && uslugodawca.IdUslugodawcy >= 0)
                {
                    dane.IdUslugodawcy = uslugodawca.IdUslugodawcy;
                }
                if (zastepcaUslugodawcy != null && zastepcaUslugodawcy.IdUslugodawcy >= 0)
                {
                    dane.IdZastUslugodawcy = zastepcaUslugodawcy.IdUslugodawcy;
                }
                if (referentCzy != null && referentCzy.IdUslugodawcy >= 0)
                {
                    dane.IdReferentaCzynnosci = referentCzy.IdUslugodawcy;
                }

                tmp.AddRange(dane.Save(last, numerRepertorium));
                tmp.AddRange(oplaty.Save(last, dane.IdCzynnosci));
                tmp.AddRange(klienci.Save(last, dane.IdCzynnosci));
                tmp.AddRange(rodzaje.Save(dane.IdCzynnosci));

                return tmp;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// With anyway = true this defers to the virtual Save(last), so on the subclass the Wypisy
        /// are saved too. With false, the Czynnosc is always saved, but each list is saved only if
        /// it was loaded, so unloaded empty lists do not produce statements.
        /// </summary>
        public virtual Queries Save(OstatnieId last, bool anyway)
        {
            try
            {
                if (anyway)
                {
                    return Save(last);
                }
                else
                {
                    Queries tmp = new Queries();
                    if (uslugodawca != null && uslugodawca.IdUslugodawcy >= 0)
                    {
                        dane.IdUslugodawcy = uslugodawca.IdUslugodawcy;
                    }
                    if (zastepcaUslugodawcy != null && zastepcaUslugodawcy.IdUslugodawcy >= 0)
                    {
                        dane.IdZastUslugodawcy = zastepcaUslugodawcy.IdUslugodawcy;
                    }
                    if (referentCzy != null && referentCzy.IdUslugodawcy >= 0)
                    {
                        dane.IdReferentaCzynnosci = referentCzy.IdUslugodawcy;
                    }

                    tmp.AddRange(dane.Save(last));
                    // An unloaded list may be the empty default from the constructor; skipping it
                    // keeps rows already in the database from being replaced by nothing.
                    if (oplatyInitialized) { tmp.AddRange(oplaty.Save(last, dane.IdCzynnosci)); }
                    if (klienciInitialized) { tmp.AddRange(klienci.Save(last, dane.IdCzynnosci)); }
                    if (rodzajeInitialized) { tmp.AddRange(rodzaje.Save(dane.IdCzynnosci)); }

                    return tmp;
                }
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Builds the Czynnosc from a row that must carry the Czynnosc columns. The other parts are
        /// untouched.
        /// </summary>
        public void ComplementDane(DataRow reader)
        {
            try
            {
                // Any exception from the first Create leads to one more identical attempt; only a
                // failure of the second attempt reaches the outer handler.
                try
                {
                    this.dane = Czynnosc.Create(reader);  
                }
                catch
                {
                    this.dane = Czynnosc.Create(reader);  
                }
                this.daneInitialized = true;
                
            }
            catch(Exception)
            {
                // The flag is cleared before rethrowing, so a failed load never leaves a stale
                // true behind.
                this.daneInitialized = false;
                throw;
            }
        }
        /// <summary>
        /// Loads the three provider records. Throws if they are already marked loaded; the flag
        /// becomes true only when the main provider row exists, so a Czynnosc without one can be
        /// complemented again.
        /// </summary>
        public void ComplementUslugodawca()
        {
            if (uslugodawcaInitialized)
            {
                throw new Exception("CzynnoscRepertorium: Dane usługodawcy czynności notarialnej zostały już zainicjowane.");
            }
            try
            {
                ComplementAll(!uslugodawcaInitialized, false, false, false);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Loads the fee list alone, refusing to run twice.
        /// </summary>
        public void ComplementOplaty()
        {
            if (oplatyInitialized)
            {
                throw new Exception("CzynnoscRepertorium: Dane opłat czynności notarialnej zostały już zainicjowane.");
            }
            try
            {
                ComplementAll(false, !oplatyInitialized, false, false);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Loads the client list alone, refusing to run twice.
        /// </summary>
        public void ComplementKlienci()
        {
            if (klienciInitialized)
            {
                throw new Exception("CzynnoscRepertorium: Dane opłat czynności notarialnej zostały już zainicjowane.");
            }
            try
            {
                ComplementAll(false, false, !klienciInitialized, false);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Loads the type list alone, refusing to run twice.
        /// </summary>
        public void ComplementRodzaje()
        {
            if (rodzajeInitialized)
            {
                throw new Exception("CzynnoscRepertorium: Dane rodzajów czynności notarialnej zostały już zainicjowane.");
            }
            try
            {
                ComplementAll(false, false, false, !rodzajeInitialized);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Loads every group whose flag is still false. Throws only when all four are already
        /// loaded; daneInitialized is not checked, but the queries filter on dane.IdCzynnosci, so
        /// dane should be loaded first.
        /// </summary>
        public void ComplementAll()
        {
            if (uslugodawcaInitialized && oplatyInitialized && klienciInitialized && rodzajeInitialized)
            {
                throw new Exception("CzynnoscRepertorium: Wszystkie dane czynności notarialnej zostały już zainicjowane.");
            }
            try
            {
                ComplementAll(!uslugodawcaInitialized, !oplatyInitialized, !klienciInitialized, !rodzajeInitialized);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }


        /// <summary>
        /// Builds one query per requested part in a fixed order (three provider queries, fees,
        /// clients, types), runs them as one batch, then walks the result tables with index i in
        /// the same order. Adding, removing or reordering a query without matching the reading code
        /// shifts every later table onto the wrong part. Example: Uslugodawca false, Oplaty and
        /// Klienci true gives two queries, so table 0 holds fees and table 1 holds clients.
        /// </summary>
        protected void ComplementAll(bool initializeUslugodawca, bool initializeOplaty, bool initializeKlienci, bool initializeRodzaje)
        {
            try
            {
                Queries vQueries = new Queries();
                if (initializeUslugodawca)
                {
                    // Main provider: joined on Czynnosc.id_uslugodawcy. The id is numeric, so its
                    // text is inserted directly into the quoted literal.
                    vQueries.Add("SELECT Uslugodawca.id_uslugodawcy, imie, nazwisko, nazwa, ulica, numer_domu, " +
                                 "numer_lokalu, kod_pocztowy, poczta, miejscowosc, gmina, powiat, wojewodztwo, " +
                                 "kraj, adres, mail, tel, nip, regon, numer_konta, numer_jednostki_organizacyjnej, " +
                                 "oznaczenie_instytucji_obowiazanej, sciezka_do_zapisu, sciezka_do_aplikacji, przedrostek_numeru_dokumentu, " +
                                 "miejscowosc_karty, jednostka_karty, obywatelstwo_pwd_karty, kraj_pwd_karty, kraj_pwjd_karty, kraj_b_karty, " +
                                 "wojewodztwo_zamieszkania, powiat_zamieszkania, gmina_zamieszkania, ulica_zamieszkania, " +
                                 "nr_domu_zamieszkania, nr_lokalu_zamieszkania, miejscowosc_zamieszkania, kod_pocztowy_zamieszkania, " +
                                 "poczta_zamieszkania, data_urodzenia_notariusza, imie_ojca_notariusza, imie_matki_notariusza, pesel_notariusza, " +
                                 "ug01, ug02, ug03, ug04, ug05, ug06, " +
                                 "mail_serwer_typ, mail_zwrotny, mail_smtp, mail_port, mail_uwierzytenianie, mail_login, mail_haslo, " +
                                 "giif_pulic_key_dir, private_key_serial, private_key_name, user_kars, pass_kars, kodus_id, " +
                                 "KalendarzWidoczny, KalendarzKolor, PrivateKeyNotBefore, PrivateKeyNotAfter, GiifKeyNotBefore, GiifKeyNotAfter " +
                                 "FROM Uslugodawca INNER JOIN Czynnosc USING (id_uslugodawcy) WHERE id_czynnosci='" + dane.IdCzynnosci.ToString() + "'");

                    // Substitute: same columns, joined on Czynnosc.id_zast_not.
                    vQueries.Add("SELECT Uslugodawca.id_uslugodawcy, imie, nazwisko, nazwa, ulica, numer_domu, " +
                                 "numer_lokalu, kod_pocztowy, poczta, miejscowosc, gmina, powiat, wojewodztwo, " +
                                 "kraj, adres, mail, tel, nip, regon, numer_konta, numer_jednostki_organizacyjnej, " +
                                 "oznaczenie_instytucji_obowiazanej, sciezka_do_zapisu, sciezka_do_aplikacji, przedrostek_numeru_dokumentu, " +
                                 "miejscowosc_karty, jednostka_karty, obywatelstwo_pwd_karty, kraj_pwd_karty, kraj_pwjd_karty, kraj_b_karty, " +
                                 "wojewodztwo_zamieszkania, powiat_zamieszkania, gmina_zamieszkania, ulica_zamieszkania, " +
                                 "nr_domu_zamieszkania, nr_lokalu_zamieszkania, miejscowosc_zamieszkania, kod_pocztowy_zamieszkania, " +
                                 "poczta_zamieszkania, data_urodzenia_notariusza, imie_ojca_notariusza, imie_matki_notariusza, pesel_notariusza, " +
                                 "ug01, ug02, ug03, ug04, ug05, ug06, " +
                                 "mail_serwer_typ, mail_zwrotny, mail_smtp, mail_port, mail_uwierzytenianie, mail_login, mail_haslo, " +
                                 "giif_pulic_key_dir, private_key_serial, private_key_name, user_kars, pass_kars, kodus_id, " +
                                 "KalendarzWidoczny, KalendarzKolor, PrivateKeyNotBefore, PrivateKeyNotAfter, GiifKeyNotBefore, GiifKeyNotAfter " +
                                 "FROM Uslugodawca INNER JOIN Czynnosc ON Czynnosc.id_zast_not = Uslugodawca.id_uslugodawcy WHERE id_czynnosci='" + dane.IdCzynnosci.ToString() + "'");

                    // Referent: same columns, joined on Czynnosc.id_ref_czy.
                    vQueries.Add("SELECT Uslugodawca.id_uslugodawcy, imie, nazwisko, nazwa, ulica, numer_domu, " +
                                 "numer_lokalu, kod_pocztowy, poczta, miejscowosc, gmina, powiat, wojewodztwo, " +
                                 "kraj, adres, mail, tel, nip, regon, numer_konta, numer_jednostki_organizacyjnej, " +
                                 "oznaczenie_instytucji_obowiazanej, sciezka_do_zapisu, sciezka_do_aplikacji, przedrostek_numeru_dokumentu, " +
                                 "miejscowosc_karty, jednostka_karty, obywatelstwo_pwd_karty, kraj_pwd_karty, kraj_pwjd_karty, kraj_b_karty, " +
                                 "wojewodztwo_zamieszkania, powiat_zamieszkania, gmina_zamieszkania, ulica_zamieszkania, " +
                                 "nr_domu_zamieszkania, nr_lokalu_zamieszkania, miejscowosc_zamieszkania, kod_pocztowy_zamieszkania, " +
                                 "poczta_zamieszkania, data_urodzenia_notariusza, imie_ojca_notariusza, imie_matki_notariusza, pesel_notariusza, " +
                                 "ug01, ug02, ug03, ug04, ug05, ug06, " +
                                 "mail_serwer_typ, mail_zwrotny, mail_smtp, mail_port, mail_uwierzytenianie, mail_login, mail_haslo, " +
                                 "giif_pulic_key_dir, private_key_serial, private_key_name, user_kars, pass_kars, kodus_id, " +
                                 "KalendarzWidoczny, KalendarzKolor, PrivateKeyNotBefore, PrivateKeyNotAfter, GiifKeyNotBefore, GiifKeyNotAfter " +
                                 "FROM Uslugodawca INNER JOIN Czynnosc ON Czynnosc.id_ref_czy = Uslugodawca.id_uslugodawcy WHERE id_czynnosci='" + dane.IdCzynnosci.ToString() + "'");
                }
                if (initializeOplaty)
                {
                    // Fees in id_oplaty order, so list positions follow insertion order.
                    vQueries.Add("SELECT id_oplaty, wartosc_przedmiotu, grupa_podatkowa, " +
                             "podatek_od_spadkow_i_darowizn, stawka_podatku, podatek_od_czynnosci_cywilnoprawnych, oplata_skarbowa, oplata_sadowa, oplata_za_druk_ksiegi_wieczystej, " +
                             "oplata_za_wpis_rs, oplata_za_wpis_crewan, wynagrodzenie_notariusza, id_stawki, procent_podatku, podatek_vat, wplaty_na_rachunki_dysponentow, do_zestawienia_sd, do_zestawienia_pcc, pcc_od_s_kap, " +
                             "do_zestawienia_ug, do_zestawienia_os, do_zestawienia_odkw, id_klienta_do_sd, id_klienta_do_pcc, id_klienta_do_ug, id_klienta_do_os, id_klienta_do_odkw, id_klienta_pl_os, " +
                             "id_edgminy_sd, id_edgminy_pcc, NumerKWRodzaj, NumerKW, GiifRyzyko, GiifTytul, GiifDyspozycja, Lp " +
                             "FROM Oplata WHERE id_czynnosci='" + dane.IdCzynnosci.ToString() + "' ORDER BY id_oplaty");
                }
                if (initializeKlienci)
                {
                    // Clients through the link table, ordered by id_powiazania, so they come back
                    // in the order they were linked.
                    vQueries.Add("SELECT Klient_archiwum.id_klienta, typ, imie, imie1, imie2, nazwisko, nazwisko1, nazwisko2, nazwa, ulica, numer_domu, numer_lokalu, kod_pocztowy, " +
                             "miejscowosc, kraj, obywatelstwo, mail, rodzaj, tel, fax, nip, pesel, regon, rodzaj_dokumentu_tozsamosci, numer_dokumentu_tozsamosci, " +
                             "numer_konta, numer_rejestru_sadowego, numer_swift, opis, dodatkowe_informacje, komentarz, walidacja, rodzaj_osoby, siedziba_firmy, krs, " +
                             "poczta, kraj_nazwa, strona_czynnosci, wnioskodawca, uczestnik_postepowania " +
                             "FROM Klient_archiwum INNER JOIN Powiazanie_czynnosc_klient USING(id_klienta) WHERE Powiazanie_czynnosc_klient.id_czynnosci='" + dane.IdCzynnosci.ToString() + "' ORDER BY id_powiazania");
                }
                if (initializeRodzaje)
                {
                    // Types through the link table; no ORDER BY, so their order is whatever the
                    // database returns.
                    vQueries.Add("SELECT rodzaj.id_rodzaju, numer, nazwa, status, czy_nadrzedny, aktywna_od, aktywna_do, nowy_numer_id, DataPrzekazania " +
                             "FROM powiazanie_czynnosc_rodzaj INNER JOIN rodzaj USING(id_rodzaju) WHERE id_czynnosci='" + dane.IdCzynnosci.ToString() + "'");
                }
                // With no flag set there is nothing to run, which is reported as an error instead
                // of returning quietly.
                if (vQueries.Count > 0)
                {
                    DataTable[] interimedDTs = BD.SExQueryDTs(vQueries);
                    int i = 0;
                    if (initializeUslugodawca)
                    {
                        // Only the main provider sets uslugodawcaInitialized. An empty substitute
                        // or referent result keeps the object already held, while i still advances
                        // past that table.
                        if (interimedDTs[i].Rows.Count > 0)
                        {
                            this.uslugodawca = Uslugodawca.Create(interimedDTs[i].Rows[0]);
                            this.uslugodawcaInitialized = true;
                        }
                        i++;
                        if (interimedDTs[i].Rows.Count > 0)
                        {
                            this.zastepcaUslugodawcy = Uslugodawca.Create(interimedDTs[i].Rows[0]);
                        }
                        i++;
                        if (interimedDTs[i].Rows.Count > 0)
                        {
                            this.referentCzy = Uslugodawca.Create(interimedDTs[i].Rows[0]);
                        }
                        // i must advance three times here even when rows are missing, because all
                        // three provider tables are in the batch.
                        i++;
                    }
                    if (initializeOplaty)
                    {
                        this.oplaty = ListaOplat.Create(interimedDTs[i]);
                        // Each fee with a positive PlatnikOS gets its payer through
                        // KlientArchiwum.Create on that id, one call per fee. Zero or negative ids
                        // clear the payer to null.
                        for (int p=0;p<this.oplaty.Count;p++)
                        {
                            if (this.oplaty[p].PlatnikOS > 0)
                                this.oplaty[p].KlientPlatnikOS = KlientArchiwum.Create(this.oplaty[p].PlatnikOS);
                            else
                                this.oplaty[p].KlientPlatnikOS = null;
                        }
                        this.oplatyInitialized = true;
                        i++;
                    }
                    if (initializeKlienci)
                    {
                        this.klienci = ListaKlientowArchiwum.Create(interimedDTs[i]);
                        this.klienciInitialized = true;
                        i++;
                    }
                    if (initializeRodzaje)
                    {
                        this.rodzaje = ListaRodzajow.Create(interimedDTs[i]);
                        this.rodzajeInitialized = true;
                        i++;
                    }
                }
                else
                {
                    throw new Exception("CzynnoscRepertorium: Wszystkie dane czynności repertorium zostały już zainicjowane.");
                }
            }
            catch (Exception e)
            {
                throw (e);
            }
        }
        /// <summary>
        /// Merges one row of a joined result into this entry, for callers that read the Czynnosc
        /// with its fees, clients and types as many rows. Each requested part is taken only when
        /// its key column is non-empty. DBNull turns into an empty string, so rows with no joined
        /// item add nothing. A requested column missing from the row makes the DataRow indexer
        /// throw.
        /// </summary>
        public void Complement(DataRow row, bool InitializeOplaty, bool InitializeKlienci, bool InitializeRodzaje)
        {
            try
            {
                // Each row rebuilds the Czynnosc; it is replaced whenever the new instance does
                // not compare equal under the type's != operator.
                Czynnosc czynnosc = Czynnosc.Create(row);
                if (dane != czynnosc)
                {
                    dane = czynnosc;
                }
                if (InitializeOplaty && row["id_oplaty"].ToString().Length > 0)
                {
                    Oplata o = Oplata.Create(row);
                    // Contains decides duplicates, so rows repeating the same fee across client or
                    // type combinations add it once, as far as Oplata equality matches them.
                    if (!oplaty.Contains(o))
                    {
                        oplaty.Add(o);
                    }
                    // The flag is set once at least one row carried a fee; a Czynnosc with no fee
                    // rows keeps it false.
                    oplatyInitialized = true;
                }
                if (InitializeKlienci && row["id_klienta"].ToString().Length > 0)
                {
                    KlientArchiwum k = KlientArchiwum.Create(row);
                    if (!klienci.Contains(k))
                    {
                        klienci.Add(k);
                    }
                    klienciInitialized = true;
                }
                if (InitializeRodzaje && row["id_rodzaju"].ToString().Length > 0)
                {
                    Rodzaj r = Rodzaj.Create(row);
                    if (!rodzaje.Contains(r))
                    {
                        rodzaje.Add(r);
                    }
                    rodzajeInitialized = true;
                }
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Looks up by repertory number. Strings shorter than six characters return null without
        /// querying, whatever allowNull says, and a null string throws on Length. An unknown number
        /// returns null when allowNull is true and throws otherwise. A match is loaded fully
        /// through Create(long).
        /// </summary>
        public static CzynnoscRepertorium Create(string numer, bool allowNull = false) 
        {
            if (numer.Length < 6)
            {
                return null;
            }
            try
            {
                // The number is passed through MySqlHelper.EscapeString before being placed inside
                // the quoted literal.
                DataTable vTable = BD.SExQueryDT("SELECT id_czynnosci FROM czynnosc WHERE numer_repertorium='" + MySqlHelper.EscapeString(numer) + "'");
                long vIdCzynnosci = 0;
                if (vTable.Rows.Count > 0)
                {
                    // Only the first matching row is used if several entries share the number.
                    vIdCzynnosci = Convert.ToInt64(vTable.Rows[0]["id_czynnosci"].ToString());
                }
                else
                {
                    if (allowNull)
                    {
                        return null;
                    }
                    else
                    {
                        throw new Exception("Brak czynności repertorium o numerze '" + numer + "'");
                    }
                }

                return CzynnoscRepertorium.Create(vIdCzynnosci);
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

        /// <summary>
        /// Fully loads one entry: the Czynnosc row, then every other part in one ComplementAll
        /// batch. Returns null when no Czynnosc has this id.
        /// </summary>
        public static CzynnoscRepertorium Create(long id) 
        {
            try
            {
                CzynnoscRepertorium cz = new CzynnoscRepertorium();

                DataTable vTable = BD.SExQueryDT("SELECT id_czynnosci, id_uslugodawcy, id_zast_not, id_ref_czy, numer_repertorium, numerRepC, numerRepRef, " +
                                                     "rodzina_oplat, data, znacznik_czasu, strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, " +
                                                     "autor, komentarz, status, tytul, numer_aktu, analiza_uwagi, analiza_opis, analiza_data, analiza_id_uslugodawcy " +
                                                 "FROM Czynnosc WHERE id_czynnosci='" + (id).ToString() + "'");
                if (vTable.Rows.Count > 0)
                {
                    cz.ComplementDane(vTable.Rows[0]);

                    // Must follow ComplementDane, since every query it builds filters on
                    // dane.IdCzynnosci set there.
                    cz.ComplementAll();
                    return cz;
                }
                return null;
            }
            catch (Exception e)
            {
                throw (e);
            }


        }
    }

    /// <summary>
    /// Entry that also owns a list of linked entries, its Wypisy, which are loaded separately and
    /// saved after the owner.
    /// </summary>
    public sealed class CzynnoscRepertoriumZWypisami : CzynnoscRepertorium
    {
        private ListaCzynnosciRepertorium wypisy;

        public ListaCzynnosciRepertorium Wypisy { get { return wypisy; } set { wypisy = value; } }

        /// <summary>
        /// Constructors here do not chain to a base overload, so the base parameterless constructor
        /// runs first and leaves fresh empty Uslugodawca objects in the three provider fields.
        /// </summary>
        public CzynnoscRepertoriumZWypisami()
            : this(new Czynnosc(), new ListaOplat(), new ListaKlientowArchiwum(), new ListaRodzajow(), new ListaCzynnosciRepertorium())
        {
        }

        public CzynnoscRepertoriumZWypisami(Czynnosc dane, ListaOplat oplaty, ListaKlientowArchiwum klienci, ListaRodzajow rodzaje, ListaCzynnosciRepertorium wypisy)
            : this(dane, false, oplaty, false, klienci, false, rodzaje, false, wypisy)
        {
        }

        /// <summary>
        /// Sets the parts and flags given; uslugodawcaInitialized stays false.
        /// </summary>
        public CzynnoscRepertoriumZWypisami(Czynnosc dane,
        bool daneInitialized, ListaOplat oplaty, bool oplatyInitialized,
        ListaKlientowArchiwum klienci, bool klienciInitialized,
        ListaRodzajow rodzaje, bool rodzajeInitialized,
        ListaCzynnosciRepertorium wypisy)
        {
            this.dane = dane;
            this.oplaty = oplaty;
            this.klienci = klienci;
            this.rodzaje = rodzaje;
            this.wypisy = wypisy;

            this.daneInitialized = daneInitialized;
            this.oplatyInitialized = oplatyInitialized;
            this.klienciInitialized = klienciInitialized;
            this.rodzajeInitialized = rodzajeInitialized;
        }

        /// <summary>
        /// Copies like the base copy constructor, but the client list and Wypisy are also copied
        /// with `same`. A null substitute or referent on the source leaves the empty object set by
        /// the base constructor.
        /// </summary>
        public CzynnoscRepertoriumZWypisami(CzynnoscRepertoriumZWypisami czynnosc, bool same)
        {
            this.dane = new Czynnosc(czynnosc.dane, same);
            if (czynnosc.uslugodawca != null)
                this.uslugodawca = new Uslugodawca(czynnosc.uslugodawca);
            else
                this.uslugodawca = new Uslugodawca();

            if (czynnosc.zastepcaUslugodawcy != null)
                this.zastepcaUslugodawcy = new Uslugodawca(czynnosc.zastepcaUslugodawcy);

            if (czynnosc.referentCzy != null)
                this.referentCzy = new Uslugodawca(czynnosc.referentCzy);

            this.oplaty = new ListaOplat(czynnosc.oplaty, same);
            this.klienci = new ListaKlientowArchiwum(czynnosc.klienci, same);
            this.rodzaje = new ListaRodzajow(czynnosc.rodzaje);
            this.wypisy = new ListaCzynnosciRepertorium(czynnosc.wypisy, same);

            this.daneInitialized = czynnosc.daneInitialized;
            this.uslugodawcaInitialized = czynnosc.uslugodawcaInitialized;
            this.oplatyInitialized = czynnosc.oplatyInitialized;
            this.klienciInitialized = czynnosc.klienciInitialized;
            this.rodzajeInitialized = czynnosc.rodzajeInitialized;
        }

        /// <summary>
        /// Unlike the base class, the single-argument copy uses same = false.
        /// </summary>
        public CzynnoscRepertoriumZWypisami(CzynnoscRepertoriumZWypisami czynnosc) : this(czynnosc, false)
        {
        }

        /// <summary>
        /// Appends each linked entry, in id_wypisu order, loaded in full by
        /// CzynnoscRepertorium.Create. Existing items are not cleared, so a second call adds them
        /// again. A link whose Czynnosc row is missing adds a null item.
        /// </summary>
        public void InitWypisy()
        {
            DataTable vIdsTable = BD.SExQueryDT("SELECT id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_czynnosci = " + this.Dane.IdCzynnosci.ToString() + " ORDER BY id_wypisu;");
            if (vIdsTable.Rows.Count > 0)
            {
                foreach (DataRow vRow in vIdsTable.Rows)
                {
                    this.wypisy.Add(CzynnoscRepertorium.Create(Convert.ToInt64(vRow["id_wypisu"].ToString())));
                }
            }
        }
        /// <summary>
        /// Copies the repertory number, notary and fees into an XPO object in the same Session. The
        /// notary is looked up by dane.IdUslugodawcy. Each fee becomes a new XPOplata tied to cz.
        /// Nothing is committed here.
        /// </summary>
        public void ToXP(XPCzynnosc cz)
        {
            Session s = cz.Session;

            cz.Numer_repertorium = dane.NumerRepertorium.CalyNumer;
            cz.Notariusz = s.GetObjectByKeyLong<XPUslugodawca>(dane.IdUslugodawcy);

            for (int i = 0; i < oplaty.Count; i++)
            {
                XPOplata o = new XPOplata(s);
                o.OplataEdit = oplaty[i];
                o.Czynnosc = cz;
            }

        }

        /// <summary>
        /// Declared without override, so it hides the base method: only calls through a
        /// CzynnoscRepertoriumZWypisami-typed reference append the Wypisy text.
        /// </summary>
        public String ToString()
        {
            return base.ToString() + "\n\nWypisy danej czynności repertorium: " + wypisy.ToString();
        }
        /// <summary>
        /// True only when the main type exists and its Numer equals 305.
        /// </summary>
        public bool IsKW()
        {
            return rodzaje != null && rodzaje.Glowny != null && rodzaje.Glowny.Numer == 305;
        }
        /// <summary>
        /// Saves the owner through the base flow, then each Wypis with a fee family. Templates
        /// (SZABLON) stop after the owner, so their Wypisy are never written.
        /// </summary>
        public override Queries Save(OstatnieId last)
        {
            try
            {
                Queries tmp = new Queries();
                tmp.AddRange(base.Save(last));

                if (dane.Status == StatusCzynnosci.Typ.SZABLON)
                {
                    return tmp;
                }

                bool vPojedynczaOplata = false;
                // With grouping on in configuration, every Wypis shares the owner's family. This
                // is read after base.Save, so it is the value dane holds after its own save.
                if (FENLETEC.Classes.Configuration.RepertoriumConfiguration2.Repertorium.Wypisy.Grupuj) vPojedynczaOplata = true;
                long rodzina = dane.RodzinaOplat;
                foreach (CzynnoscRepertorium cr in this.wypisy)
                {
                    // Without grouping, each Wypis takes the current last.RodzinaOplat and then
                    // advances it. Example: two Wypisy get the value before the first update and
                    // the value after it, and last ends two updates further on.
                    if (!vPojedynczaOplata)
                    {
                        rodzina = last.RodzinaOplat;
                        last.UpdateRodzinaOplat();
                    }
                    tmp.AddRange(cr.Save(last, rodzina));
                }



                return tmp;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Loads the Czynnosc and its parts like the base Create(long), but returns an empty
        /// instance instead of null when the id is unknown. Wypisy are not loaded; call InitWypisy
        /// for them.
        /// </summary>
        public static CzynnoscRepertoriumZWypisami Create(long id)
        {
            try
            {
                CzynnoscRepertoriumZWypisami cz = new CzynnoscRepertoriumZWypisami();

                DataTable vTable = BD.SExQueryDT("SELECT id_czynnosci, id_uslugodawcy, id_zast_not, id_ref_czy, numer_repertorium, numerRepC, numerRepRef, rodzina_oplat, data, znacznik_czasu, " +
                                                        "strony, tresc, potwierdzenie_odbioru, dane_faktury, uwagi, autor, komentarz, status, tytul, numer_aktu, analiza_uwagi, analiza_opis, analiza_data, analiza_id_uslugodawcy " +
                                                    "FROM Czynnosc WHERE id_czynnosci='" + (id).ToString() + "'");
                if (vTable.Rows.Count > 0)
                {
                    
                    cz.ComplementDane(vTable.Rows[0]);
                    cz.ComplementAll();
                    
                }

                return cz;
            }
            catch (Exception e)
            {
                throw (e);
            }

        }
    }
}
