/*
 * Maps the `czynnosc` table to an XPO object and adds queries and fee totals around it. Each
 * record links to up to four XPUslugodawca rows and owns several child collections, such as fees,
 * linked extracts, clients, deposits and attachments. The in-memory totals walk the `Oplaty`
 * collection, and some also walk the objects linked through `Wypisy`. The SQL helpers run raw
 * scalar queries through a caller-supplied Session instead. Static lookups turn repertorium
 * numbers, ranges or dates into lists of records, creating a new session when none is passed. The
 * DDL methods return the CREATE and ALTER statements that match the mapped columns and indexes.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Klasa czynności
    /// </summary>
    [Persistent("czynnosc")]
    public class XPCzynnosc : XPLiteObject, XpoSqlI
    {
        #region OBSŁUGA OBIEKTU PERSISTENT

        /// <summary>
        /// Key value. The `[Key]` attribute on its property has no AutoGenerate, so the caller must
        /// assign it before the object is saved.
        /// </summary>
        private long fId_czynnosci;
        /// <summary>
        /// The four XPUslugodawca references are stored as plain id columns marked NoForeignKey, so
        /// the database does not require a matching row.
        /// </summary>
        private XPUslugodawca fNotariusz;
        private XPUslugodawca fZastepca;
        private XPUslugodawca fReferent;
        private string fNumer_repertorium;
        private string fNumerRepC;
        private string fNumerRepRef;
        private long fRodzina_oplat;
        private DateTime fData;
        private DateTime fZnacznik_czasu;
        private string fStrony;
        private string fTresc;
        private string? fPotwierdzenie_odbioru;
        private string? fDane_faktury;
        private string fUwagi;
        private string? fAutor;
        private string? fKomentarz;
        /// <summary>
        /// Stored as a string of at most 10 characters through StringToEnumValueConverter, not as a
        /// number.
        /// </summary>
        private CzynnoscStatus fStatus;
        private string? fTytul;
        private long fNumer_aktu;
        private string fAnaliza_uwagi;
        private string fAnaliza_opis;
        private DateTime fAnaliza_data;
        private XPUslugodawca fAnalizaUslugodawca;

        public XPCzynnosc(Session session) : base(session) { }

        /// <summary>
        /// Reads the class metadata from XpoDefault.Session, not from the session this instance
        /// belongs to.
        /// </summary>
        public static DevExpress.Xpo.Metadata.XPClassInfo XPClassInfo => XpoDefault.Session.GetClassInfo(typeof(XPCzynnosc));

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
        }
        protected override void OnSaving()
        {
            base.OnSaving();
        }

        protected override void OnDeleting()
        {
            base.OnDeleting();
        }

        /// <summary>
        /// The three edit hooks are empty and do not call base, so the base edit handling never
        /// runs.
        /// </summary>
        protected override void BeginEdit()
        {

        }
        protected override void EndEdit()
        {

        }
        protected override void CancelEdit()
        {

        }

        /// <summary>
        /// Primary key. It also drives the id-based range selection in the string overload of
        /// Czynnosci.
        /// </summary>
        [Key]
        [Persistent("id_czynnosci")]
        public long Id_czynnosci
        {
            get { return fId_czynnosci; }
            set { SetPropertyValue<long>("Id_czynnosci", ref fId_czynnosci, value); }
        }

        [Indexed(Name = "id_uslugodawcy_czynnosc")]
        [Persistent("id_uslugodawcy")]
        [NoForeignKey]
        public XPUslugodawca Notariusz
        {
            get { return fNotariusz; }
            set { SetPropertyValue<XPUslugodawca>("Notariusz", ref fNotariusz, value); }
        }

        [Indexed(Name = "id_zast_not_czynnosc")]
        [Persistent("id_zast_not")]
        [NoForeignKey]
        public XPUslugodawca Zastepca
        {
            get { return fZastepca; }
            set { SetPropertyValue<XPUslugodawca>("Zastepca", ref fZastepca, value); }
        }

        [Indexed(Name = "id_ref_czy_czynnosc")]
        [Persistent("id_ref_czy")]
        [NoForeignKey]
        public XPUslugodawca Referent
        {
            get { return fReferent; }
            set { SetPropertyValue<XPUslugodawca>("Referent", ref fReferent, value); }
        }

        /// <summary>
        /// This column has a unique index, so FromNumerRepertorium can expect at most one matching
        /// row.
        /// </summary>
        [Indexed(Name = "numer_repertorium", Unique = true)]
        [Size(255)]
        [Persistent("numer_repertorium")]
        public string Numer_repertorium
        {
            get { return fNumer_repertorium; }
            set { SetPropertyValue<string>("Numer_repertorium", ref fNumer_repertorium, value); }
        }

        [Size(255)]
        [Persistent("numerRepC")]
        public string NumerRepC
        {
            get { return fNumerRepC; }
            set { SetPropertyValue<string>("NumerRepC", ref fNumerRepC, value); }
        }

        [Size(255)]
        [Persistent("numerRepRef")]
        public string NumerRepRef
        {
            get { return fNumerRepRef; }
            set { SetPropertyValue<string>("NumerRepRef", ref fNumerRepRef, value); }
        }

        [Indexed(Name = "rodzina_oplat_czynnosc")]
        [Persistent("rodzina_oplat")]
        public long Rodzina_oplat
        {
            get { return fRodzina_oplat; }
            set { SetPropertyValue<long>("Rodzina_oplat", ref fRodzina_oplat, value); }
        }

        [Persistent("data")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue<DateTime>("Data", ref fData, value); }
        }

        [Persistent("znacznik_czasu")]
        public DateTime Znacznik_czasu
        {
            get { return fZnacznik_czasu; }
            set { SetPropertyValue<DateTime>("Znacznik_czasu", ref fZnacznik_czasu, value); }
        }

        [Size(-1)]
        [Persistent("strony")]
        public string Strony
        {
            get { return fStrony; }
            // The value passes through RemoweComtrolChars before SetPropertyValue, so the change
            // check compares the cleaned text. The same applies to Tresc, Uwagi and Tytul, but not
            // to the Analiza_* text fields.
            set { SetPropertyValue<string>("Strony", ref fStrony, StringUtils.RemoweComtrolChars(value)); }
        }

        [Size(-1)]
        [Persistent("tresc")]
        public string Tresc
        {
            get { return fTresc; }
            set { SetPropertyValue<string>("Tresc", ref fTresc, StringUtils.RemoweComtrolChars(value)); }
        }

        [Size(-1)]
        [Persistent("potwierdzenie_odbioru")]
        public string? Potwierdzenie_odbioru
        {
            get { return fPotwierdzenie_odbioru; }
            set { SetPropertyValue<string?>("Potwierdzenie_odbioru", ref fPotwierdzenie_odbioru, value); }
        }

        [Size(200)]
        [Persistent("dane_faktury")]
        public string? Dane_faktury
        {
            get { return fDane_faktury; }
            set { SetPropertyValue<string?>("Dane_faktury", ref fDane_faktury, value); }
        }

        [Size(-1)]
        [Persistent("uwagi")]
        public string Uwagi
        {
            get { return fUwagi; }
            set { SetPropertyValue<string>("Uwagi", ref fUwagi, StringUtils.RemoweComtrolChars(value)); }
        }

        [Persistent("autor")]
        public string? Autor
        {
            get { return fAutor; }
            set { SetPropertyValue<string?>("Autor", ref fAutor, value); }
        }

        [Size(-1)]
        [Persistent("komentarz")]
        public string? Komentarz
        {
            get { return fKomentarz; }
            set { SetPropertyValue<string?>("Komentarz", ref fKomentarz, value); }
        }

        /// <summary>
        /// The converter maps the enum to its stored string and back. CriteriaCzynnosc builds its
        /// comparisons from ToDBVal values for the same reason.
        /// </summary>
        [Persistent("status")]
        [Size(10)]
        [ValueConverter(typeof(StringToEnumValueConverter<CzynnoscStatus>))]
        public CzynnoscStatus Status
        {
            get { return fStatus; }
            set { SetPropertyValue<CzynnoscStatus>("Status", ref fStatus, value); }
        }

        [Size(-1)]
        [Persistent("tytul")]
        public string? Tytul
        {
            get { return fTytul; }
            set { SetPropertyValue<string?>("Tytul", ref fTytul, StringUtils.RemoweComtrolChars(value)); }
        }

        [Persistent("numer_aktu")]
        public long Numer_aktu
        {
            get { return fNumer_aktu; }
            set { SetPropertyValue<long>("Numer_aktu", ref fNumer_aktu, value); }
        }

        [Size(-1)]
        [Persistent("analiza_uwagi")]
        public string Analiza_uwagi
        {
            get { return fAnaliza_uwagi; }
            set { SetPropertyValue<string>("Analiza_uwagi", ref fAnaliza_uwagi, value); }
        }

        [Size(-1)]
        [Persistent("analiza_opis")]
        public string Analiza_opis
        {
            get { return fAnaliza_opis; }
            set { SetPropertyValue<string>("Analiza_opis", ref fAnaliza_opis, value); }
        }

        [Persistent("analiza_data")]
        public DateTime Analiza_data
        {
            get { return fAnaliza_data; }
            set { SetPropertyValue<DateTime>("Analiza_data", ref fAnaliza_data, value); }
        }

        [Indexed(Name = "analiza_id_uslugodawcy_czynnosc")]
        [Persistent("analiza_id_uslugodawcy")]
        [NoForeignKey]
        public XPUslugodawca AnalizaUslugodawca
        {
            get { return fAnalizaUslugodawca; }
            set { SetPropertyValue<XPUslugodawca>("AnalizaUslugodawca", ref fAnalizaUslugodawca, value); }
        }

        /// <summary>
        /// Aggregated side of the extract link: XPO deletes these link objects together with this
        /// record. Each link's Wypis property points to another XPCzynnosc whose fees the *Wypis
        /// totals add in.
        /// </summary>
        [Association("CzynnoscWypisu")]
        [Aggregated]
        public XPCollection<XPCzynnoscWypis> Wypisy
        {
            get { return GetCollection<XPCzynnoscWypis>("Wypisy"); }
        }

        /// <summary>
        /// Other end of the same link class, under a different association and without Aggregated,
        /// so deleting this record does not delete these links.
        /// </summary>
        [Association("CzynnoscDoWypisu")]
        public XPCollection<XPCzynnoscWypis> CzynnoscWypisu
        {
            get { return GetCollection<XPCzynnoscWypis>("CzynnoscWypisu"); }
        }

        [Association("CzynnoscOplata")]
        [Aggregated]
        public XPCollection<XPOplata> Oplaty
        {
            get
            {
                XPCollection<XPOplata> col = GetCollection<XPOplata>("Oplaty");
                // The sorting is set again on every access, so every loop over Oplaty, including
                // the totals and Duplicete, visits fees in ascending Lp order.
                col.Sorting = new SortingCollection(new SortProperty[] { new SortProperty("Lp", DevExpress.Xpo.DB.SortingDirection.Ascending) });
                return col;
            }
        }

        [Association]
        [Aggregated]
        public XPCollection<XPCzynnoscKlientArchiwum> Klienci
        {
            get { return GetCollection<XPCzynnoscKlientArchiwum>("Klienci"); }
        }

        [Association("Depozyty-Czynnosc")]
        [Aggregated]
        public XPCollection<XPDepozyty> Depozyty
        {
            get { return GetCollection<XPDepozyty>("Depozyty"); }
        }

        [Association]
        [Aggregated]
        public XPCollection<XPAnkieta> Ankiety
        {
            get { return GetCollection<XPAnkieta>("Ankiety"); }
        }

        [Association("Czynnosc-Zalacznik")]
        [Aggregated]
        public XPCollection<XPZalacznik> Zalaczniki
        {
            get { return GetCollection<XPZalacznik>("Zalaczniki"); }
        }

        [Association("Czynnosc-PrzeslanyDokument")]
        [Aggregated]
        public XPCollection<XPPrzeslanyDokument> PrzeslaneDokumenty
        {
            get { return GetCollection<XPPrzeslanyDokument>("PrzeslaneDokumenty"); }
        }
        #endregion

        // Używana gdy trzeba uzyskać następny numer aktu
        public static int OstatniNumerAktu(Session s)
        {
            // The year used below comes from the stored last-ids record. When Load returns null,
            // the current calendar year is used instead.
            XPOstatnie_id ost = XPOstatnie_id.Load();


            // RIGHT(numer_repertorium,4) compares the last four characters with the year. For
            // example, "57/2024" matches year 2024. Only DZISIEJSZY and ARCHIWUM rows count, and
            // the result is MAX(numer_aktu) over them.
            return s.ExecuteScalarInt("SELECT MAX(numer_aktu) FROM czynnosc WHERE RIGHT(numer_repertorium,4) = '" + (ost?.Data_repertorium.Year.ToString() ?? DateTime.Now.Year.ToString()) + "' AND (status='DZISIEJSZY' OR status='ARCHIWUM')");
        }
        /// <summary>
        /// Adds five fee columns for the extracts linked to idCzynnosci: the join matches
        /// oplata.id_czynnosci to powiazanie_czynnosc_wypis.id_wypisu. The id parameter is used,
        /// not this instance's key. In SQL, if any SUM is NULL, the whole sum is NULL.
        /// </summary>
        public double SumOplatyWypisySQL(long idCzynnosci, Session s) => s.ExecuteScalarDouble("SELECT SUM(podatek_od_spadkow_i_darowizn) + SUM(podatek_od_czynnosci_cywilnoprawnych) + SUM(oplata_sadowa) + SUM(wynagrodzenie_notariusza) + SUM(podatek_vat) AS razem FROM oplata INNER JOIN powiazanie_czynnosc_wypis ON oplata.id_czynnosci   = powiazanie_czynnosc_wypis.id_wypisu WHERE powiazanie_czynnosc_wypis.id_czynnosci = " + idCzynnosci.ToString());
        /// <summary>
        /// The same five-column total over the fee rows stored directly under idCzynnosci, without
        /// the linked extracts.
        /// </summary>
        public double SumOplatyCzynnoscSQL(long idCzynnosci, Session s) => s.ExecuteScalarDouble("SELECT SUM(podatek_od_spadkow_i_darowizn) + SUM(podatek_od_czynnosci_cywilnoprawnych) + SUM(oplata_sadowa) + SUM(wynagrodzenie_notariusza) + SUM(podatek_vat) AS razem FROM oplata WHERE id_czynnosci = " + idCzynnosci.ToString());

        #region WYLICZANIE SUMY DLA CAŁEJ CZYNNOŚCI

        [NonPersistent]
        public decimal OplatySum
        {
            get
            {
                // Sums XPOplata.Sum over the fees owned by this record only. An empty collection
                // gives 0.
                decimal ret = 0.0m;

                foreach (XPOplata o in Oplaty)
                    ret += o.Sum;

                return ret;
            }
        }

        [NonPersistent]
        public decimal OplatySumWypis
        {
            get
            {
                // Starts from this record's own total and adds OplatySum of each linked extract.
                // Null links are skipped. It goes one level deep only: extracts of an extract are
                // not added. For example, own 100 plus extracts 20 and 30 gives 150.
                decimal ret = OplatySum;

                foreach (XPCzynnoscWypis w in Wypisy)
                {
                    if (w?.Wypis != null)
                        ret += w.Wypis.OplatySum;
                }

                return ret;
            }
        }

        [NonPersistent]
        public decimal OplatySumNotNetto
        {
            get
            {
                decimal ret = 0.0m;

                foreach (XPOplata o in Oplaty)
                    ret += o.SumNotNetto;

                return ret;
            }
        }
        [NonPersistent]
        public decimal OplatySumNotVat
        {
            get
            {
                decimal ret = 0.0m;

                foreach (XPOplata o in Oplaty)
                    ret += o.SumNotVat;

                return ret;
            }
        }

        [NonPersistent]
        public decimal OplatySumNot
        {
            get
            {
                // Notary part as net plus VAT, each summed separately over Oplaty.
                return OplatySumNotNetto + OplatySumNotVat;
            }
        }

        [NonPersistent]
        public decimal OplatySumNotWypis
        {
            get
            {
                // Same one-level pattern as OplatySumWypis, but using the notary totals of this
                // record and of each linked extract.
                decimal ret = OplatySumNot;

                foreach (XPCzynnoscWypis w in Wypisy)
                {
                    if (w?.Wypis != null)
                        ret += w.Wypis.OplatySumNot;
                }

                return ret;
            }
        }



        [NonPersistent]
        public decimal OplatySumOther
        {
            get
            {
                // Sums XPOplata.SumOther. How that value is split out is decided inside XPOplata.
                decimal ret = 0.0m;

                foreach (XPOplata o in Oplaty)
                    ret += o.SumOther;

                return ret;
            }
        }
        [NonPersistent]
        public decimal OplatySumPcc
        {
            get
            {
                // This and the next five totals each read one fee column, convert it with
                // ToDecimal, and add it up over Oplaty.
                decimal ret = 0.0m;
                foreach (XPOplata o in Oplaty)
                    ret += o.Podatek_od_czynnosci_cywilnoprawnych.ToDecimal();

                return ret;
            }
        }
        [NonPersistent]
        public decimal OplatySumSd
        {
            get
            {
                decimal ret = 0.0m;
                foreach (XPOplata o in Oplaty)
                    ret += o.Podatek_od_spadkow_i_darowizn.ToDecimal();

                return ret;
            }
        }
        [NonPersistent]
        public decimal OplatySumSadowa
        {
            get
            {
                decimal ret = 0.0m;
                foreach (XPOplata o in Oplaty)
                    ret += o.Oplata_sadowa.ToDecimal();

                return ret;
            }
        }
        [NonPersistent]
        public decimal OplatySumSkarbowa
        {
            get
            {
                decimal ret = 0.0m;
                foreach (XPOplata o in Oplaty)
                    ret += o.Oplata_skarbowa.ToDecimal();

                return ret;
            }
        }
        [NonPersistent]
        public decimal OplatySumKw
        {
            get
            {
                decimal ret = 0.0m;
                foreach (XPOplata o in Oplaty)
                    ret += o.Oplata_za_druk_ksiegi_wieczystej.ToDecimal();

                return ret;
            }
        }
        [NonPersistent]
        public decimal OplatySumRs
        {
            get
            {
                decimal ret = 0.0m;
                foreach (XPOplata o in Oplaty)
                    ret += o.Oplata_za_wpis_rs.ToDecimal();

                return ret;
            }
        }

        [NonPersistent]
        public decimal OplatySumCrewan
        {
            get
            {
                decimal ret = 0.0m;
                foreach (XPOplata o in Oplaty)
                    ret += o.Oplata_za_wpis_crewan.ToDecimal();

                return ret;
            }
        }

        [NonPersistent]
        public decimal OplatySumRsWypis
        {
            get
            {
                // Own court-register fees plus those of each linked extract, one level deep and
                // skipping null links.
                decimal ret = OplatySumRs;

                foreach (XPCzynnoscWypis w in Wypisy)
                {
                    if (w?.Wypis != null)
                        ret += w.Wypis.OplatySumRs;
                }

                return ret;
            }
        }
        #endregion WYLICZANIE SUMY DLA CAŁEJ CZYNNOŚCI

        [NonPersistent]
        public string SearchString
        {
            get
            {
                // Always returns an empty string.
                return "";
            }
        }


        public XPCzynnosc Duplicete(Session s)
        {
            // The new object lives in session s. Only the repertorium number and the notary are
            // copied; every other column keeps its default. The number is written to the field
            // directly, so no SetPropertyValue change notification is raised for it.
            XPCzynnosc czynnosc = new XPCzynnosc(s)
            {
                fNumer_repertorium = fNumer_repertorium,
                Notariusz = Notariusz?.Id_uslugodawcy > 0
                        ? s.GetObjectByKeyLong<XPUslugodawca>(Notariusz.Id_uslugodawcy)
                        : null
            };

            // Each fee is copied by XPOplata.Duplicete into s and added to the copy, in Lp order.
            foreach (XPOplata oplata in Oplaty)
                czynnosc.Oplaty.Add(oplata.Duplicete(s));
            return czynnosc;
        }


        /// <summary>
        /// Exact match on the repertorium number. FindObject returns null when no row matches.
        /// </summary>
        public static XPCzynnosc? FromNumerRepertorium(string numerRepertorium, Session s) => s.FindObject<XPCzynnosc>(new BinaryOperator("Numer_repertorium", numerRepertorium, BinaryOperatorType.Equal));


        public static List<XPCzynnosc> Czynnosci(string zakresy, Session? s = null)
        {
            // Without a session, a new one is created, and the returned objects belong to it.
            if (s == null) s = XPDB.NotarisXDB.SesionNew();

            List<XPCzynnosc> ret = new List<XPCzynnosc>();
            // The pattern matches number/year tokens such as "12/2024", a hyphen directly after a
            // digit, and commas. It keeps the range and list separators together with the
            // repertorium numbers.
            zakresy = zakresy.RemoveOutsidePattern(@"(\d{1,10}\/\d{4})|((?<=\d))-|,");
            // Registers CzynnoscStatus with the DevExpress criteria engine, so the enum
            // comparisons in the LINQ queries below can be processed.
            DevExpress.Data.Filtering.EnumProcessingHelper.RegisterEnum(typeof(CzynnoscStatus));
            // Dzielimy po przecinkach
            foreach (string part in zakresy.Split(','))
            {
                // Usuwamy znaki niedostępne
                string subpart = StringUtils.RemCharsNotAvaiable(part, "1234567890-/");
                // Empty pieces, for example from "1/2024,,2/2024", are skipped.
                if (subpart.Trim() != "")
                {
                    // Sprawdzamy czy w częsci jest podział na zakres
                    if (subpart.IndexOf('-') > 0)
                    {
                        // Jest podział na zakres 
                        string[] repNums = subpart.Split("-".ToArray(), StringSplitOptions.RemoveEmptyEntries);
                        // Only a piece with exactly two non-empty ends becomes a range. For
                        // example, "5/2024-9/2024-12/2024" gives three ends and adds nothing.
                        if (repNums != null && repNums.Length == 2)
                        {
                            // The two end records are looked up by exact number, limited to
                            // Archiwum and Dzisiejszy. Each is added only if its id is not already
                            // in the result.
                            var czFrom = s.Query<XPCzynnosc>().Where(c =>
                           c.Numer_repertorium == repNums[0] && (c.Status == CzynnoscStatus.Archiwum || c.Status == CzynnoscStatus.Dzisiejszy)
                           );

                            foreach (XPCzynnosc c in czFrom)
                            {
                                if (ret.Find(x => x.Id_czynnosci == c.Id_czynnosci) == null)
                                {
                                    if (c.Status == CzynnoscStatus.Archiwum || c.Status == CzynnoscStatus.Dzisiejszy)
                                        ret.Add(c);
                                }
                            }

                            var czTo = s.Query<XPCzynnosc>().Where(c =>
                                c.Numer_repertorium == repNums[1] &&
                                (c.Status == CzynnoscStatus.Archiwum || c.Status == CzynnoscStatus.Dzisiejszy)
                            );

                            foreach (XPCzynnosc c in czTo)
                            {
                                if (ret.Find(x => x.Id_czynnosci == c.Id_czynnosci) == null)
                                {
                                    if (c.Status == CzynnoscStatus.Archiwum || c.Status == CzynnoscStatus.Dzisiejszy)
                                        ret.Add(c);
                                }
                            }

                            // Count and First run the deferred queries again. The range is filled
                            // in only when both ends exist.
                            if (czFrom.Count() > 0 && czTo.Count() > 0)
                            {
                                // The range uses the ids of the end records, not the numbers
                                // themselves. If "5/2024" has id 40 and "9/2024" has id 37, the
                                // values are swapped, so min = 37 and max = 40. Records 38 and 39
                                // are then added, provided their status qualifies.
                                Int64 min = czFrom.First().Id_czynnosci;
                                Int64 max = czTo.First().Id_czynnosci;
                                if (min > max)
                                {
                                    Int64 sw = min;
                                    min = max;
                                    max = sw;
                                }

                                // Strict bounds: the end records were already added above.
                                foreach (XPCzynnosc c in s.Query<XPCzynnosc>().Where(c => c.Id_czynnosci > min && c.Id_czynnosci < max && (c.Status == CzynnoscStatus.Archiwum || c.Status == CzynnoscStatus.Dzisiejszy)))
                                {
                                    if (ret.Find(x => x.Id_czynnosci == c.Id_czynnosci) == null)
                                    {
                                        if (c.Status == CzynnoscStatus.Archiwum || c.Status == CzynnoscStatus.Dzisiejszy)
                                            ret.Add(c);
                                    }
                                }
                            }

                        }
                    }
                    else // Mamy do czynienia pojedyczną czynnością
                    {
                        // A single number becomes a parameterised criteria. Every match with
                        // status Archiwum or Dzisiejszy is added.
                        XPCollection<XPCzynnosc> colCz = new XPCollection<XPCzynnosc>(s, DevExpress.Data.Filtering.CriteriaOperator.Parse("Numer_repertorium = ?", subpart.Trim()));
                        foreach (XPCzynnosc ts in colCz)
                        {
                            if (ts.Status == CzynnoscStatus.Archiwum || ts.Status == CzynnoscStatus.Dzisiejszy)
                                ret.Add(ts);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Zwraca czynności z dnia DateTime
        /// </summary>
        /// <param name="date">Dzień z którego chcemy czynności</param>
        /// <param name="s">Sesja w której ma to się odbyć</param>
        /// <returns></returns>
        public static XPCollection<XPCzynnosc> Czynnosci(DateTime date, Session? s = null)
        {
            if (s == null)
                s = XPDB.NotarisXDB.SesionNew();

            // Returns every record dated on the given day, whatever its status. FromDay adds the
            // status filter.
            return new XPCollection<XPCzynnosc>(s, DevExpress.Data.Filtering.CriteriaOperator.Parse(XpoUtils.Criteria.DateIn("Data", date)));
        }


        public static XPCollection<XPCzynnosc> Czynnosci(DateTime from, DateTime to, Session? s = null)
        {
            if (s == null)
                s = XPDB.NotarisXDB.SesionNew();

            // Filters by date range only, with no status filter. The bound handling is decided by
            // XpoUtils.Criteria.DateRange.
            return new XPCollection<XPCzynnosc>(s, DevExpress.Data.Filtering.CriteriaOperator.Parse(XpoUtils.Criteria.DateRange("Data", from, to)));
        }

        public static string CriteriaCzynnosc()
        {
            // Builds a criteria fragment that accepts only Archiwum or Dzisiejszy, using the
            // stored string forms. FromDay joins it to the date condition with AND.
            return "([Status] = '" + CzynnoscStatus.Archiwum.ToDBVal() + "' OR [Status] = '" + CzynnoscStatus.Dzisiejszy.ToDBVal() + "')";
        }

        public static XPCollection<XPCzynnosc> FromDay(DateTime date, Session? s = null)
        {
            if (s == null)
                s = XPDB.NotarisXDB.SesionNew();

            // Same day filter as Czynnosci(DateTime), narrowed to the two statuses by
            // CriteriaCzynnosc.
            return new XPCollection<XPCzynnosc>(s, DevExpress.Data.Filtering.CriteriaOperator.Parse(XpoUtils.Criteria.DateIn("Data", date) + " AND " + CriteriaCzynnosc()));
        }

        /// <summary>
        /// Remove czynnosci from list when uses wypis from czynnosc
        /// </summary>
        /// <param name="czy"></param>
        public static void RemoveWypisy(List<XPCzynnosc> czy)
        {
            // Works in two passes: first it collects every record referenced as a Wypis by a list
            // member, then it removes them. This avoids changing the list while it is being
            // walked.
            List<XPCzynnosc> rem = new List<XPCzynnosc>();

            foreach (XPCzynnosc c in czy)
            {
                foreach (XPCzynnoscWypis cw in c.Wypisy)
                {
                    if (cw?.Wypis != null)
                        rem.Add(cw.Wypis);
                }
            }

            foreach (XPCzynnosc c in rem)
                czy.RemoveAll(x => x.Id_czynnosci == c.Id_czynnosci);
        }

        #region "SQL PODSTAWOWY GENEROWANY JEST TUTAJ"
        public static String[] SQL_Create()
        {
            // Delegates to the current full CREATE statement.
            return SQL_Create_4_1_4();
        }
        public static String[] SQL_Create_4_1_4()
        {
            // Creates a MyISAM table with the columns and index names matching the mapping
            // attributes above, including the unique key on numer_repertorium.
            return new string[] { "CREATE TABLE `czynnosc` (`id_czynnosci` BIGINT(20) NOT NULL DEFAULT '0',`id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '1',`id_zast_not` BIGINT(20) NOT NULL DEFAULT '0',`id_ref_czy` BIGINT(20) NOT NULL DEFAULT '0',`numer_repertorium` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_general_ci',`numerRepC` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci',`numerRepRef` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci',`rodzina_oplat` BIGINT(20) NOT NULL DEFAULT '0',`data` DATE NOT NULL DEFAULT '1000-01-01',`znacznik_czasu` DATETIME NOT NULL DEFAULT '1000-01-01 00:00:00',`strony` TEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',`tresc` MEDIUMTEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',`potwierdzenie_odbioru` TEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',`dane_faktury` VARCHAR(200) NULL DEFAULT NULL COLLATE 'utf8_general_ci',`uwagi` TEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',`autor` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_general_ci',`komentarz` TEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',`status` VARCHAR(10) NULL DEFAULT NULL COLLATE 'utf8_general_ci',`tytul` TEXT NULL DEFAULT NULL COLLATE 'utf8_general_ci',`numer_aktu` BIGINT(20) NULL DEFAULT NULL,`analiza_uwagi` TEXT NOT NULL COLLATE 'utf8_general_ci',`analiza_opis` TEXT NOT NULL COLLATE 'utf8_general_ci',`analiza_data` DATE NOT NULL DEFAULT '1000-01-01',`analiza_id_uslugodawcy` BIGINT(20) NOT NULL DEFAULT '0',PRIMARY KEY (`id_czynnosci`) USING BTREE,UNIQUE KEY (`id_czynnosci`) USING BTREE,UNIQUE KEY (`numer_repertorium`) USING BTREE,KEY `data` (`data`) USING BTREE,KEY `id_uslugodawcy_czynnosc` (`id_uslugodawcy`) USING BTREE,KEY `id_zast_not_czynnosc` (`id_zast_not`) USING BTREE,KEY `id_ref_czy_czynnosc` (`id_ref_czy`) USING BTREE,KEY `analiza_id_uslugodawcy_czynnosc` (`analiza_id_uslugodawcy`) USING BTREE,KEY `rodzina_oplat_czynnosc` (`rodzina_oplat`) USING BTREE) COLLATE='utf8_general_ci' ENGINE=MyISAM" };
        }


        /// <summary>
        /// Používać przy updatowaniu bazy danych do wersji 3.1.0
        /// </summary>
        /// <returns></returns>
        public static String[] SQL_UpdateTo_3_1_0()
        {
            // Adds the numerRepC and numerRepRef columns after numer_repertorium, as empty
            // non-null strings, for databases created before they existed.
            return new string[]{"ALTER TABLE `czynnosc` ADD COLUMN `numerRepC` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci' AFTER `numer_repertorium`, ADD COLUMN `numerRepRef` VARCHAR(255) NOT NULL DEFAULT '' COLLATE 'utf8_polish_ci' AFTER `numerRepC`;"

            };
        }

        /// <summary>
        /// Szaktualizowanie bazy do 4.1.4
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_4()
        {
            // ALTER IGNORE adds the rodzina_oplat_czynnosc index, the same name the Indexed
            // attribute on Rodzina_oplat declares.
            return new String[] { "ALTER IGNORE TABLE `czynnosc` ADD INDEX `rodzina_oplat_czynnosc` (`rodzina_oplat`) USING BTREE" };
        }


        #endregion "SQL PODSTAWOWY GENEROWANY JEST TUTAJ"
    }
}
