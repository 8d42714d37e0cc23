/*
 * Stores one invoice row of the `faktura` table through XPO and computes its money totals on
 * demand from fee fields, line rows and payments. Loading and saving turn unsaved correction links
 * (id 0) into null. Saving also caps cash against the total, saves the corrected invoice and
 * rewrites the invoice tag kept in each linked activity's Dane_faktury text. Deleting strips that
 * tag and detaches the corrected invoice. Line editing goes through WierszeEdit: ToWierszeEdit
 * fills it, and FromWierszeEdit writes it back into Oplaty, the persisted collection.
 */
using FENLETEC.Classes.Attributes;
using EKW.Classes.Attributes;
using System;
using System.Collections.Generic;
using System.Linq;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Database;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Xpo;
using System.ComponentModel;
using System.Windows;
using FENLETEC.Classes.SimpleLogger;

namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// Optimistic locking is off, so concurrent saves of the same row are not checked against each
    /// other. Deferred deletion is off, so deleting removes the row itself rather than marking it.
    /// Both are XPO class attributes.
    /// </summary>
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    [Persistent("faktura")]
    public class XPFaktura : XPLiteObject, XpoSqlI, IDXDataErrorInfo
    {
        /// <summary>
        /// Holds the working copy of the line items for the editor. It is not persisted.
        /// ToWierszeEdit fills it, OplatySumEdit reads its Brutto, and FromWierszeEdit copies it
        /// back into Oplaty, so edits reach the database only after that call.
        /// </summary>
        [NonPersistent]
        public WierszeFaktury WierszeEdit { get; set; } = new WierszeFaktury();
        
        /// <summary>
        /// Metadata comes from the default session, not from the session of any particular invoice
        /// instance.
        /// </summary>
        public static DevExpress.Xpo.Metadata.XPClassInfo XPClassInfo => XpoDefault.Session.GetClassInfo(typeof(XPFaktura));

        public XPFaktura(Session session) : base(session)
        {
        }

        /// <summary>
        /// Sets no defaults of its own; callers that need them run InitDefault explicitly.
        /// </summary>
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Assigns backing fields directly rather than through the property setters, so fixing up a
        /// freshly loaded row raises no change notifications.
        /// </summary>
        protected override void OnLoaded()
        {
            // Rows whose notary is missing or has an id below 1 take the service provider as
            // notary. Every save overwrites the notary this way anyway.
            if(fNotariusz == null || fNotariusz.Id_uslugodawcy < 1)
            {
                fNotariusz = fUslugodawca;
            }
            // NullCheckSet maps a linked invoice with IdFaktury 0 to null. Later checks can then
            // treat null as the one meaning of "no correction".
            fFKorygowana = NullCheckSet(fFKorygowana);
            fFKorygujaca = NullCheckSet(fFKorygujaca);
            base.OnLoaded();
        }

        /// <summary>
        /// base.OnSaving runs first, and then the notary, correction links and cash are normalised
        /// before the row is written.
        /// </summary>
        protected override void OnSaving()
        {
            base.OnSaving();
            // On every save the notary is replaced by the service provider, whatever was assigned
            // earlier.
            fNotariusz = fUslugodawca;
            fFKorygowana = NullCheckSet(fFKorygowana);
            fFKorygujaca = NullCheckSet(fFKorygujaca);
            // Cash is trimmed only when some cash was entered and the amount paid exceeds the
            // total. Example: total 100, card 30, transfer 20, cash 70 gives paid 120, so dorm =
            // 100 − 50 = 50, which is at most 70, and cash becomes 50.
            if (Gotowka > 0 && ZaplaconoSum > OplatySum)
            {
                var dorm = Convert.ToDouble(OplatySum) - (fKarta + fPrzelew);
                if(dorm <= fGotowka){
                    fGotowka = dorm;
                }
            }

            // The corrected invoice is saved only when it is persisted and already points at a
            // correcting invoice, so that back link is written together with this row.
            if (fFKorygowana?.IdFaktury > 0 && fFKorygowana.FKorygujaca != null)
            {
                fFKorygowana.Save();
            }
            // Runs after the fields are normalised because the tag it writes is built from
            // DataFaktury and Numer.
            InformacjeWCzynosci(false);
        }

        /// <summary>
        /// Strips this invoice's tag from every matching activity, then clears the corrected
        /// invoice's link back to this one. The setter is used there, so that change is tracked
        /// before the save.
        /// </summary>
        protected override void OnDeleting()
        {
            base.OnDeleting();
            InformacjeWCzynosci(true);
            if(fFKorygowana?.IdFaktury > 0)
            {
                FKorygowana.FKorygujaca = null;
                FKorygowana.Save();
            }
        }

        #region beginEnd

        /// <summary>
        /// Left empty, so XPO's own edit snapshot is not taken when a bound control begins editing.
        /// </summary>
        protected override void BeginEdit()
        {
        }

        protected override void EndEdit()
        {
        }

        /// <summary>
        /// Because the override is empty, cancelling an edit in a bound control does not restore
        /// earlier property values.
        /// </summary>
        protected override void CancelEdit()
        {
        }

        #endregion

        /// <summary>
        /// Keeps each activity's comma-separated Dane_faktury list in step with the invoice lines.
        /// The tag is "&lt;invoice date as yyyy-MM-dd&gt; Nr &lt;Numer&gt;". With remove false,
        /// activities referenced by a line gain the tag and all other tagged activities lose it.
        /// With remove true, every tagged activity loses it.
        /// </summary>
        private void InformacjeWCzynosci(bool remove)
        {
            string fInfo = string.Format("{0:yyyy-MM-dd} Nr {1}", DataFaktury, Numer);
            // The database filter uses Contains, which is only a substring test, so this first
            // query can return extra rows. Only the statuses Archiwum and Dzisiejszy are
            // considered.
            List<XPCzynnosc> czynnoscis = Session.Query<XPCzynnosc>().Where(c => c.Dane_faktury.Contains(fInfo) && (c.Status == CzynnoscStatus.Archiwum || c.Status == CzynnoscStatus.Dzisiejszy)).ToList();
            // Keeps only activities whose list holds the tag as a whole entry. For example, a tag
            // ending "Nr 1" also matches text ending "Nr 12" in the query, but MaInfo rejects it.
            czynnoscis.RemoveAll(x => (x.Status != CzynnoscStatus.Archiwum && x.Status != CzynnoscStatus.Dzisiejszy) || !MaInfo(x.Dane_faktury, fInfo));
            if (!remove)
            {
                // Each activity still referenced by a line is taken off the removal list. If it
                // lacks the tag, it gains it and is saved at once.
                foreach (var o in Oplaty)
                {
                    if (o.Czynnosc?.Id_czynnosci > 0)
                    {
                        czynnoscis.RemoveAll(x => x.Id_czynnosci == o.Czynnosc?.Id_czynnosci);
                        if (!MaInfo(o.Czynnosc.Dane_faktury, fInfo))
                        {
                            // Trim(", ") drops the leading comma when the list was empty or null:
                            // "" + "," + tag gives ",tag", which becomes "tag".
                            o.Czynnosc.Dane_faktury = (o.Czynnosc.Dane_faktury + "," + fInfo).Trim(", ".ToCharArray());
                            o.Czynnosc.Save();
                        }
                    }
                }
            }
            // Whatever is left on the list is tagged but no longer referenced by any line, so the
            // tag is removed from it.
            foreach (var c in czynnoscis)
            {
                // The list is split on commas and pieces equal to the tag after trimming are
                // dropped; other pieces keep their spacing. Example: with tag T, "A, B, T" becomes
                // "A, B".
                c.Dane_faktury = string.Join(",", c.Dane_faktury.Split(',').Where(s => s.Trim() != fInfo)).Trim(", ".ToCharArray());
                c.Save();
            }
        }

        /// <summary>
        /// Null text counts as empty. An empty text splits into one empty piece, which never equals
        /// a non-empty tag, so the result is false.
        /// </summary>
        private static bool MaInfo(string dane, string info)
        {
            return (dane ?? "").Split(',').Any(s => s.Trim() == info);
        }

        /// <summary>
        /// Sets the defaults of a new invoice through the fields, so no change notifications are
        /// raised. Client and payer archive records are created in this invoice's session only when
        /// missing, and both are then reset by their own InitDefault.
        /// </summary>
        public void InitDefault()
        {
            fDataCzynnosci = DateTime.Now;
            fDataFaktury = DateTime.Now;
            fDataPlatnosci = DateTime.Now;
            fUwagi = "";
            fRodzajGrupowania = RodzajGrupowania.WszystkoOdzielnie;
            if (fKlientArchiwum == null)
            {
                fKlientArchiwum = new XPKlient_archiwum(Session);
            }
            fKlientArchiwum.InitDefault();
            if (fPlatnik == null)
            {
                fPlatnik = new XPKlient_archiwum(Session);
            }
            fPlatnik.InitDefault();
        }

        /// <summary>
        /// Builds a space-separated text for quick search. Client name, company name, NIP and PESEL
        /// are included only when longer than two characters, then the invoice date as yyyy-MM-dd
        /// and the number follow. These client strings must be non-null because .Length is read
        /// from each of them.
        /// </summary>
        [NonPersistent]
        public string SearchString
        {
            get
            {
                var fast = "";
                if(KlientArchiwum != null)
                {
                    if (KlientArchiwum.Imie.Length > 2)
                    {
                        fast += KlientArchiwum.Imie + " ";
                    }
                    if (KlientArchiwum.Nazwisko.Length > 2)
                    {
                        fast += KlientArchiwum.Nazwisko + " ";
                    }
                    if (KlientArchiwum.Nazwa.Length > 2)
                    {
                        fast += KlientArchiwum.Nazwa + " ";
                    }
                    if (KlientArchiwum.Nip.Length > 2)
                    {
                        fast += KlientArchiwum.Nip + " ";
                    }
                    if (KlientArchiwum.Pesel.Length > 2)
                    {
                        fast += KlientArchiwum.Pesel + " ";
                    }
                }
                fast += DataFaktury.ToString("yyyy-MM-dd") + " ";
                fast += Numer + " ";
                return fast;
            }
            
        }

        /// <summary>
        /// Fills this invoice as a copy of f. Provider and notary are shared references, while
        /// client and payer become new archive records in this session. DataFaktury is set to now,
        /// and fees, payment split and remarks are copied. Numer, correction links, OdbiorcaNaFVat
        /// and Platnosci are not copied.
        /// </summary>
        public void Init(XPFaktura f)
        {
            Uslugodawca = f.fUslugodawca;
            Notariusz = f.fNotariusz;
            KlientArchiwum = new XPKlient_archiwum(Session);
            KlientArchiwum.FromKlient(f.KlientArchiwum);
            // A null payer on the source stays null here rather than becoming an empty archive
            // record.
            if (f.Platnik == null)
            {
                Platnik = null;
            }
            else
            {
                Platnik = new XPKlient_archiwum(Session);
                Platnik.FromKlient(f.Platnik);
            }
            DataCzynnosci = f.DataCzynnosci;
            DataFaktury = DateTime.Now;
            DataPlatnosci = f.DataPlatnosci;
            FormaZaplaty = f.FormaZaplaty;
            Oplata_sadowa = f.Oplata_sadowa;
            Oplata_skarbowa = f.Oplata_skarbowa;
            Oplata_sd = f.Oplata_sd;
            Oplata_pcc = f.Oplata_pcc;
            Oplata_za_ksiege = f.Oplata_za_ksiege;
            Oplata_za_wpis_rs = f.Oplata_za_wpis_rs;
            Oplata_za_wpis_crewan = f.Oplata_za_wpis_crewan;
            NipPesel = f.NipPesel;
            Gotowka = f.Gotowka;
            Przelew = f.Przelew;
            Karta = f.Karta;
            Uwagi = f.Uwagi;
            RodzajGrupowania = f.RodzajGrupowania;
            // The sort is set on the source invoice's collection so that the copied lines are
            // added in Lp order. This changes that collection's sorting.
            f.Oplaty.Sorting = new SortingCollection(new SortProperty[] { new SortProperty("Lp", DevExpress.Xpo.DB.SortingDirection.Ascending) });
            foreach (var v in f.Oplaty)
            {
                var p = new XPFakturaWiersz(Session);
                p.Init(v);
                Oplaty.Add(p);
            }
        }

        /// <summary>
        /// Zeroes all seven pass-through fees. Call it before OplatyPobraneAddFrom, because that
        /// method only adds.
        /// </summary>
        public void OplatyPobraneClear()
        {
            Oplata_pcc = 0;
            Oplata_sadowa = 0;
            Oplata_sd = 0;
            Oplata_skarbowa = 0;
            Oplata_za_ksiege = 0;
            Oplata_za_wpis_rs = 0;
            Oplata_za_wpis_crewan = 0;
        }

        /// <summary>
        /// Adds every fee row of activity c onto the seven pass-through fee totals. Example: two
        /// rows with court fees 100 and 50 raise Oplata_sadowa by 150. Calling it twice for the
        /// same activity counts it twice.
        /// </summary>
        public void OplatyPobraneAddFrom(XPCzynnosc c)
        {
            foreach (var v in c.Oplaty)
            {
                Oplata_pcc = Oplata_pcc + v.Podatek_od_czynnosci_cywilnoprawnych;
                Oplata_sadowa = Oplata_sadowa + v.Oplata_sadowa;
                Oplata_sd = Oplata_sd + v.Podatek_od_spadkow_i_darowizn;
                Oplata_skarbowa = Oplata_skarbowa + v.Oplata_skarbowa;
                Oplata_za_ksiege = Oplata_za_ksiege + v.Oplata_za_druk_ksiegi_wieczystej;
                Oplata_za_wpis_rs = Oplata_za_wpis_rs + v.Oplata_za_wpis_rs;
                Oplata_za_wpis_crewan = Oplata_za_wpis_crewan + v.Oplata_za_wpis_crewan;
            }
        }

        /// <summary>
        /// Returns null for an unsaved invoice (IdFaktury 0). Null and invoices with any other id,
        /// including negative ones, come back unchanged.
        /// </summary>
        public static XPFaktura NullCheckSet(XPFaktura f)
        {
            return f != null && f.IdFaktury == 0 ? null : f;
        }

        /// <summary>
        /// When no session is passed, a new one is opened, and the returned invoice belongs to that
        /// session. The number is normalised with ClearField; an empty result returns null.
        /// Matching is exact, and among duplicates the lowest IdFaktury wins.
        /// </summary>
        public static XPFaktura GetByNumer(string numer, Session s = null)
        {
            if(s == null)
            {
                s = XPDB.NotarisXDB.SesionNew(false);
            }
            numer = numer.ClearField();
            if (!string.IsNullOrEmpty(numer))
            {
                var col = new XPCollection<XPFaktura>(s, new DevExpress.Data.Filtering.BinaryOperator("Numer", numer, DevExpress.Data.Filtering.BinaryOperatorType.Equal), new SortProperty("IdFaktury", DevExpress.Xpo.DB.SortingDirection.Ascending));
                if (col?.Count > 0)
                {
                    return col[0];
                }
            }
            return null;
        }
        
        /// <summary>
        /// Writes the edit rows back into Oplaty by position. Existing rows, ordered by Lp and then
        /// Oid, are reused; missing ones are created; surplus ones are removed at the end. Lp is
        /// renumbered from 1 with no gaps. An edit row with several activities yields one full row
        /// plus one zero-amount row for each further activity.
        /// </summary>
        public void FromWierszeEdit()
        {
            int i = 0;
            int l = 1;
            Oplaty.Sorting = new SortingCollection(new SortProperty[] { 
                new SortProperty("Lp", DevExpress.Xpo.DB.SortingDirection.Ascending),
                new SortProperty("Oid", DevExpress.Xpo.DB.SortingDirection.Ascending)
            });
            foreach (var w in WierszeEdit.Wiersze)
            {
                XPFakturaWiersz faktura = null;
                // i counts persisted rows already used, and it runs ahead of the edit-row index
                // once extra activity rows are added.
                if (Oplaty.Count > i)
                {
                    faktura = Oplaty[i];
                }
                else
                {
                    faktura = new XPFakturaWiersz(Session);
                    Oplaty.Add(faktura);
                }
                faktura.Wynagrodzenie_netto = Convert.ToDouble(w.Netto);
                faktura.NettoJednostkowo = w.NettoJednostkowo;
                faktura.Ilosc = Convert.ToDouble(w.Ilosc);
                faktura.Grupa = w.Grupa;
                faktura.Lp = l++;
                faktura.KwotaVAT = w.KwotaVat;
                faktura.StawkaPodatku = w.StawkaPodatku;
                faktura.Tytul_oplaty = w.Opis;
                i++;
                // Example: edit rows A (activities c1, c2, c3) and B (none), with 5 existing rows.
                // A reuses row 0 (Lp 1, c1), rows 1 and 2 become zero rows with c2 and c3 (Lp 2,
                // 3), B reuses row 3 (Lp 4), and row 4 is removed.
                if (w.Czynnosci.Count > 0)
                {
                    faktura.Czynnosc = w.Czynnosci[0].Czynnosc;
                    // Each extra row carries the same group and tax rate but zero net, zero
                    // quantity, zero VAT and an empty title, so it adds nothing to the totals.
                    for (int wi = 1; wi < w.Czynnosci.Count; wi++)
                    {
                        if (Oplaty.Count > i)
                        {
                            faktura = Oplaty[i];
                        }
                        else
                        {
                            faktura = new XPFakturaWiersz(Session);
                            Oplaty.Add(faktura);
                        }
                        faktura.Wynagrodzenie_netto = 0;
                        faktura.Ilosc = 0;
                        faktura.Grupa = w.Grupa;
                        faktura.Lp = l++;
                        faktura.KwotaVAT = 0;
                        faktura.StawkaPodatku = w.StawkaPodatku;
                        faktura.Tytul_oplaty = "";
                        faktura.Czynnosc = w.Czynnosci[wi].Czynnosc;
                        i++;
                    }
                }
            }
            // Because the collection getter sets DeleteObjectOnRemove, each removed trailing row
            // is also deleted from the session.
            while (Oplaty.Count > i)
            {
                Oplaty.Remove(Oplaty.Last());
            }
        }

        /// <summary>
        /// Rebuilds WierszeEdit from this invoice. Call it before editing, and call FromWierszeEdit
        /// afterwards.
        /// </summary>
        public void ToWierszeEdit()
        {
            WierszeEdit.Init(this);
        }

        /// <summary>
        /// Always returns an empty string, so callers that look for a message never get one.
        /// </summary>
        public string CanDeleteErr()
        {
            return "";
        }

        /// <summary>
        /// Grand total: pass-through fees plus the gross of each line, rounded per line.
        /// Decimal.Round rounds midpoints to even by default. Example: net 100 at 23% adds 100 + 23
        /// = 123.00, and a line gross of exactly 0.125 adds 0.12.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Łącznie", Editable = false)]
        public decimal OplatySum
        {
            get
            {
                var x = 0.0m;
                x = x + OplatySumPobrane;
                if(Oplaty != null)
                {
                    foreach(var o in Oplaty)
                    {
                        x = x + Decimal.Round((decimal)(o.Wynagrodzenie_netto + o.Wynagrodzenie_netto * (o.Procent_podatku / 100)), 2);
                    }
                }
                return x;
            }
        }

        /// <summary>
        /// Sum of the seven pass-through fees, converted from double to decimal without rounding.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Opłaty pobrane", Editable = false)]
        public decimal OplatySumPobrane
        {
            get
            {
                return (decimal)(Oplata_pcc + Oplata_sadowa + Oplata_sd + Oplata_skarbowa + Oplata_za_ksiege + Oplata_za_wpis_rs + Oplata_za_wpis_crewan);
            }
        }

        /// <summary>
        /// Net total of the lines, with each line rounded to two places before summing.
        /// </summary>
        [NonPersistent]
        public decimal OplatySumNotNetto
        {
            get
            {
                var x = 0.0m;
                if (Oplaty != null)
                {
                    foreach (var o in Oplaty)
                    {
                        x = x + Decimal.Round((decimal)o.Wynagrodzenie_netto, 2);
                    }
                }
                return x;
            }
        }

        /// <summary>
        /// VAT total with each line rounded on its own. Because of that, net total plus VAT total
        /// can differ by a cent from the per-line gross used in OplatySum.
        /// </summary>
        [NonPersistent]
        public decimal OplatySumNotVat
        {
            get
            {
                var x = 0.0m;
                if (Oplaty != null)
                {
                    foreach (var o in Oplaty)
                    {
                        x = x + Decimal.Round((decimal)(o.Wynagrodzenie_netto * (o.Procent_podatku / 100)), 2);
                    }
                }
                return x;
            }
        }

        /// <summary>
        /// Sums the recorded payment entries, which are separate from the cash, transfer and card
        /// amounts stored on the invoice.
        /// </summary>
        [NonPersistent]
        public decimal PlatnosciSum
        {
            get
            {
                var x = 0.0m;
                if(Platnosci != null)
                {
                    foreach(var o in Platnosci)
                    {
                        x = x + o.Kwota;
                    }
                }
                return x;
            }
        }

        /// <summary>
        /// Negative when the recorded payments exceed the total.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Pozostało", Editable = false)]
        public decimal Pozostalo
        {
            get
            {
                return OplatySum - PlatnosciSum;
            }
        }

        /// <summary>
        /// Built from the stored cash, transfer and card fields, not from Platnosci.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Zapłacono ", Editable = false)]
        public decimal ZaplaconoSum
        {
            get
            {
                return Convert.ToDecimal(fGotowka + fPrzelew + fKarta);
            }
        }

        /// <summary>
        /// Same shape as OplatySum but uses WierszeEdit.Brutto, so it reflects unsaved line edits.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Łącznie", Editable = false)]
        public decimal OplatySumEdit
        {
            get
            {
                var x = 0.0m;
                x = x + OplatySumPobrane;
                x = x + WierszeEdit.Brutto;
                return x;
            }
        }

        /// <summary>
        /// Amount counted as paid into the till during editing. Only the three payment setters
        /// below change it, and it starts at 0 for each new instance.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Zapłacono kwotę", Editable = false)]
        public decimal DoKasyEdit { get; set; }

        [NonPersistent]
        [Disp(Name = "Saldo", Editable = false)]
        public decimal SaldoEdit
        {
            get
            {
                return OplatySumEdit - DoKasyEdit;
            }
        }

        /// <summary>
        /// Change to hand back: cash minus the part of DoKasyEdit not covered by card and transfer.
        /// Example: total 100, card 30, cash 100 gives DoKasyEdit 100 and change 100 − (100 − 30) =
        /// 30.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Reszta", Editable = false)]
        public decimal ResztaEdit
        {
            get
            {
                var g = Convert.ToDecimal(fGotowka);
                var k = Convert.ToDecimal(fKarta + fPrzelew);
                return g - (DoKasyEdit - k);
            }
        }

        /// <summary>
        /// The setter writes the field directly, with no change notification, then recomputes
        /// DoKasyEdit. If everything paid fits within the total, all of it counts. Otherwise, if
        /// transfer plus card alone reach the total, their sum counts; else the total counts.
        /// Example: total 100, card 120 gives 120.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Gotówka", Editable = true)]
        public decimal GotowkaEdit
        {
            get
            {
                return Convert.ToDecimal(fGotowka);
            }
            set
            {
                fGotowka = Convert.ToDouble(value);
                if (ZaplaconoSum <= OplatySumEdit)
                {
                    DoKasyEdit = ZaplaconoSum;
                }
                else
                {
                    if (PrzelewEdit + KartaEdit >= OplatySumEdit)
                    {
                        DoKasyEdit = PrzelewEdit + KartaEdit;
                    }
                    else
                    {
                        DoKasyEdit = OplatySumEdit;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same DoKasyEdit rule as GotowkaEdit, applied after the transfer field is
        /// written.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Przelew", Editable = true)]
        public decimal PrzelewEdit
        {
            get
            {
                return Convert.ToDecimal(fPrzelew);
            }
            set
            {
                fPrzelew = Convert.ToDouble(value);
                if (ZaplaconoSum <= OplatySumEdit)
                {
                    DoKasyEdit = ZaplaconoSum;
                }
                else
                {
                    if (PrzelewEdit + KartaEdit >= OplatySumEdit)
                    {
                        DoKasyEdit = PrzelewEdit + KartaEdit;
                    }
                    else
                    {
                        DoKasyEdit = OplatySumEdit;
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same DoKasyEdit rule as GotowkaEdit, applied after the card field is written.
        /// </summary>
        [NonPersistent]
        [Disp(Name = "Karta", Editable = true)]
        public decimal KartaEdit
        {
            get
            {
                return Convert.ToDecimal(fKarta);
            }
            set
            {
                fKarta = Convert.ToDouble(value);
                if (ZaplaconoSum <= OplatySumEdit)
                {
                    DoKasyEdit = ZaplaconoSum;
                }
                else
                {
                    if (PrzelewEdit + KartaEdit >= OplatySumEdit)
                    {
                        DoKasyEdit = PrzelewEdit + KartaEdit;
                    }
                    else
                    {
                        DoKasyEdit = OplatySumEdit;
                    }
                }
            }
        }

        /// <summary>
        /// Validation hook used by DevExpress editors through IDXDataErrorInfo. Only Uslugodawca is
        /// checked, and it fails when missing or when its IdString is empty. The message uses the
        /// property's Disp name when one is set, otherwise the property name.
        /// </summary>
        public void GetPropertyError(string propertyName, ErrorInfo info)
        {
            if (propertyName == "Uslugodawca")
            {
                if (Uslugodawca == null || Uslugodawca.IdString.Length < 1)
                {
                    string fieldName = "";
                    DispAttribute attr = AttributeUtils.From<DispAttribute>(() => Uslugodawca);
                    if (attr != null && attr.Name.Length > 0)
                    {
                        fieldName = attr.Name;
                    }
                    else
                    {
                        fieldName = "Uslugodawca";
                    }
                    info.ErrorText = string.Format("Pole '{0}' nie może być puste.", fieldName);
                }
            }
        }

        /// <summary>
        /// Left empty, so no object-level error is ever reported.
        /// </summary>
        public void GetError(ErrorInfo info)
        {
        }

        /// <summary>
        /// Returns the full table script of SQL_Create_4_1_11.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_11();
        }

        /// <summary>
        /// Full MyISAM DDL including the crewan fee column and the non-null Przelew and Karta
        /// columns, which default to 0.
        /// </summary>
        public static string[] SQL_Create_4_1_11()
        {
            return new string[] {
                "CREATE TABLE `faktura` ("+
                "  `id_faktury` bigint(20) NOT NULL AUTO_INCREMENT,"+
                "  `numer_faktury` varchar(50) DEFAULT NULL,"+
                "  `id_uslugodawcy` bigint(20) NOT NULL DEFAULT '0',"+
                "  `id_klienta` bigint(20) NOT NULL DEFAULT '0',"+
                "  `id_platnika` bigint(20) NOT NULL DEFAULT '0',"+
                "  `data_czynnosci` date DEFAULT NULL,"+
                "  `data_faktury` date DEFAULT NULL,"+
                "  `data_platnosci` date DEFAULT NULL,"+
                "  `forma_zaplaty` varchar(20) DEFAULT NULL,"+
                "  `oplata_sadowa` double DEFAULT NULL,"+
                "  `oplata_skarbowa` double DEFAULT NULL,"+
                "  `oplata_sd` double DEFAULT NULL,"+
                "  `oplata_pcc` double DEFAULT NULL,"+
                "  `oplata_za_ksiege` double DEFAULT NULL,"+
                "  `oplata_za_wpis_rs` double DEFAULT NULL,"+
                "  `oplata_za_wpis_crewan` double DEFAULT NULL,"+
                "  `id_notariusza` bigint(20) DEFAULT NULL,"+
                "  `id_korygujacej` bigint(20) DEFAULT NULL,"+
                "  `id_korygowanej` bigint(20) DEFAULT NULL,"+
                "  `gotowka` double NOT NULL DEFAULT '0',"+
                "  `nip_pesel` char(1) NOT NULL DEFAULT 'N',"+
                "  `uwagi` varchar(1024) NOT NULL DEFAULT '',"+
                "  `RodzajGrupowania` tinyint(1) unsigned DEFAULT '3',"+
                "  `OdbiorcaNaFVat` bit(1) NOT NULL DEFAULT b'0',"+
                "  `Przelew` DOUBLE NOT NULL DEFAULT '0',"+
                "  `Karta` DOUBLE NOT NULL DEFAULT '0',"+
                "  PRIMARY KEY (`id_faktury`),"+
                "  KEY `id_korygowanej` (`id_korygowanej`),"+
                "  KEY `id_korygujacej` (`id_korygujacej`),"+
                "  KEY `data_faktury` (`data_faktury`),"+
                "  KEY `numer_faktury` (`numer_faktury`),"+
                "  KEY `id_uslugodawcy` (`id_uslugodawcy`),"+
                "  KEY `id_klienta` (`id_klienta`),"+
                "  KEY `id_platnika` (`id_platnika`),"+
                "  KEY `id_notariusza` (`id_notariusza`) USING BTREE) "+
                "ENGINE=MyISAM "+
                "DEFAULT CHARSET=utf8 "+
                "COLLATE=utf8_general_ci"
            };
        }

        /// <summary>
        /// Same as SQL_Create_4_1_11 except that oplata_za_wpis_crewan is missing.
        /// </summary>
        public static string[] SQL_Create_4_1_6()
        {
            return new string[] {
                "CREATE TABLE `faktura` ("+
                "  `id_faktury` bigint(20) NOT NULL AUTO_INCREMENT,"+
                "  `numer_faktury` varchar(50) DEFAULT NULL,"+
                "  `id_uslugodawcy` bigint(20) NOT NULL DEFAULT '0',"+
                "  `id_klienta` bigint(20) NOT NULL DEFAULT '0',"+
                "  `id_platnika` bigint(20) NOT NULL DEFAULT '0',"+
                "  `data_czynnosci` date DEFAULT NULL,"+
                "  `data_faktury` date DEFAULT NULL,"+
                "  `data_platnosci` date DEFAULT NULL,"+
                "  `forma_zaplaty` varchar(20) DEFAULT NULL,"+
                "  `oplata_sadowa` double DEFAULT NULL,"+
                "  `oplata_skarbowa` double DEFAULT NULL,"+
                "  `oplata_sd` double DEFAULT NULL,"+
                "  `oplata_pcc` double DEFAULT NULL,"+
                "  `oplata_za_ksiege` double DEFAULT NULL,"+
                "  `oplata_za_wpis_rs` double DEFAULT NULL,"+
                "  `id_notariusza` bigint(20) DEFAULT NULL,"+
                "  `id_korygujacej` bigint(20) DEFAULT NULL,"+
                "  `id_korygowanej` bigint(20) DEFAULT NULL,"+
                "  `gotowka` double NOT NULL DEFAULT '0',"+
                "  `nip_pesel` char(1) NOT NULL DEFAULT 'N',"+
                "  `uwagi` varchar(1024) NOT NULL DEFAULT '',"+
                "  `RodzajGrupowania` tinyint(1) unsigned DEFAULT '3',"+
                "  `OdbiorcaNaFVat` bit(1) NOT NULL DEFAULT b'0',"+
                "  `Przelew` DOUBLE NOT NULL DEFAULT '0',"+
                "  `Karta` DOUBLE NOT NULL DEFAULT '0',"+
                "  PRIMARY KEY (`id_faktury`),"+
                "  KEY `id_korygowanej` (`id_korygowanej`),"+
                "  KEY `id_korygujacej` (`id_korygujacej`),"+
                "  KEY `data_faktury` (`data_faktury`),"+
                "  KEY `numer_faktury` (`numer_faktury`),"+
                "  KEY `id_uslugodawcy` (`id_uslugodawcy`),"+
                "  KEY `id_klienta` (`id_klienta`),"+
                "  KEY `id_platnika` (`id_platnika`),"+
                "  KEY `id_notariusza` (`id_notariusza`) USING BTREE) "+
                "ENGINE=MyISAM "+
                "DEFAULT CHARSET=utf8 "+
                "COLLATE=utf8_general_ci"
            };
        }

        /// <summary>
        /// Lacks Przelew, Karta and the crewan column, and here gotowka is nullable.
        /// </summary>
        public static string[] SQL_Create_4_1_3()
        {
            return new string[] {
                "CREATE TABLE `faktura` ("+
                "  `id_faktury` bigint(20) NOT NULL AUTO_INCREMENT,"+
                "  `numer_faktury` varchar(50) DEFAULT NULL,"+
                "  `id_uslugodawcy` bigint(20) NOT NULL DEFAULT '0',"+
                "  `id_klienta` bigint(20) NOT NULL DEFAULT '0',"+
                "  `id_platnika` bigint(20) NOT NULL DEFAULT '0',"+
                "  `data_czynnosci` date DEFAULT NULL,"+
                "  `data_faktury` date DEFAULT NULL,"+
                "  `data_platnosci` date DEFAULT NULL,"+
                "  `forma_zaplaty` varchar(20) DEFAULT NULL,"+
                "  `oplata_sadowa` double DEFAULT NULL,"+
                "  `oplata_skarbowa` double DEFAULT NULL,"+
                "  `oplata_sd` double DEFAULT NULL,"+
                "  `oplata_pcc` double DEFAULT NULL,"+
                "  `oplata_za_ksiege` double DEFAULT NULL,"+
                "  `oplata_za_wpis_rs` double DEFAULT NULL,"+
                "  `id_notariusza` bigint(20) DEFAULT NULL,"+
                "  `id_korygujacej` bigint(20) DEFAULT NULL,"+
                "  `id_korygowanej` bigint(20) DEFAULT NULL,"+
                "  `gotowka` double DEFAULT NULL,"+
                "  `nip_pesel` char(1) NOT NULL DEFAULT 'N',"+
                "  `uwagi` varchar(1024) NOT NULL DEFAULT '',"+
                "  `RodzajGrupowania` tinyint(1) unsigned DEFAULT '3',"+
                "  `OdbiorcaNaFVat` bit(1) NOT NULL DEFAULT b'0',"+
                "  PRIMARY KEY (`id_faktury`),"+
                "  KEY `id_korygowanej` (`id_korygowanej`),"+
                "  KEY `id_korygujacej` (`id_korygujacej`),"+
                "  KEY `data_faktury` (`data_faktury`),"+
                "  KEY `numer_faktury` (`numer_faktury`),"+
                "  KEY `id_uslugodawcy` (`id_uslugodawcy`),"+
                "  KEY `id_klienta` (`id_klienta`),"+
                "  KEY `id_platnika` (`id_platnika`),"+
                "  KEY `id_notariusza` (`id_notariusza`) USING BTREE"+
                ") ENGINE=MyISAM DEFAULT CHARSET=utf8 COLLATE=utf8_general_ci"
            };
        }

        /// <summary>
        /// Adds the crewan fee column right after oplata_za_wpis_rs.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_11()
        {
            return new string[] { "ALTER IGNORE TABLE `faktura` ADD COLUMN `oplata_za_wpis_crewan` DOUBLE DEFAULT NULL AFTER `oplata_za_wpis_rs`" };
        }

        /// <summary>
        /// Makes gotowka non-null with default 0 and adds Przelew and Karta after OdbiorcaNaFVat.
        /// The caller receives the three statements as separate strings.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_6()
        {
            var l = new List<string>();
            l.Add("ALTER IGNORE TABLE `faktura` CHANGE COLUMN `gotowka` `gotowka` DOUBLE NOT NULL DEFAULT '0' AFTER `id_korygowanej`");
            l.Add("ALTER IGNORE TABLE `faktura` ADD COLUMN `Przelew` DOUBLE NOT NULL DEFAULT '0' AFTER `OdbiorcaNaFVat`");
            l.Add("ALTER IGNORE TABLE `faktura` ADD COLUMN `Karta` DOUBLE NOT NULL DEFAULT '0' AFTER `Przelew`;");
            return l.ToArray();
        }

        /// <summary>
        /// Adds remarks, grouping and the recipient flag, reorders columns and adds indexes. It
        /// fills NULL grouping with 3, sets the flag from whether a payer id is positive, and turns
        /// correction ids of 0 into NULL to match NullCheckSet.
        /// </summary>
        public static string[] SQL_UpdateTo_4_1_3()
        {
            return new string[] { 
                "ALTER IGNORE TABLE `faktura` ADD COLUMN `uwagi` VARCHAR(1024) NOT NULL DEFAULT '' AFTER `nip_pesel`",
                "ALTER IGNORE TABLE `faktura` CHANGE COLUMN `id_platnika` `id_platnika` BIGINT(20) NOT NULL DEFAULT '0' AFTER `id_klienta`",
                "ALTER IGNORE TABLE `faktura` CHANGE COLUMN `id_korygujacej` `id_korygujacej` BIGINT(20) NULL DEFAULT NULL AFTER `id_notariusza`",
                "ALTER IGNORE TABLE `faktura` CHANGE COLUMN `id_korygowanej` `id_korygowanej` BIGINT(20) NULL DEFAULT NULL AFTER `id_korygujacej`",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `id_korygowanej` (`id_korygowanej`) USING BTREE",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `id_korygujacej` (`id_korygujacej`) USING BTREE",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `data_faktury` (`data_faktury`) USING BTREE",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `inumer_faktury_faktura` (`numer_faktury`) USING BTREE",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `iid_uslugodawcy_faktura` (`id_uslugodawcy`) USING BTREE",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `iid_klienta_faktura` (`id_klienta`) USING BTREE",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `iid_platnika_faktura` (`id_platnika`) USING BTREE",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `iid_notariusza_faktura` (`id_notariusza`) USING BTREE",
                "ALTER IGNORE TABLE `faktura` ADD COLUMN `RodzajGrupowania` TINYINT(1) UNSIGNED NULL DEFAULT '3' AFTER `uwagi`",
                "UPDATE `faktura` SET `RodzajGrupowania` = 3 WHERE `RodzajGrupowania` IS NULL",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `iid_notariusza_faktura` (`id_notariusza`) USING BTREE",
                "ALTER IGNORE TABLE `faktura` ADD COLUMN `OdbiorcaNaFVat` BIT(1) NOT NULL DEFAULT b'0' AFTER `RodzajGrupowania`",
                "UPDATE `faktura` SET `OdbiorcaNaFVat` = b'1' WHERE `id_platnika` > 0",
                "UPDATE `faktura` SET `OdbiorcaNaFVat` = b'0' WHERE (`id_platnika` IS NULL OR `id_platnika` = 0)",
                "UPDATE `faktura` SET `id_korygujacej` = NULL WHERE `id_korygujacej` = 0",
                "UPDATE `faktura` SET `id_korygowanej` = NULL WHERE `id_korygowanej` = 0"
            };
        }

        /// <summary>
        /// Adds only the remarks column, which is the same statement that opens SQL_UpdateTo_4_1_3.
        /// </summary>
        public static string[] SQL_UpdateTo_3_5_0()
        {
            return new string[] { "ALTER IGNORE TABLE `faktura` ADD COLUMN `uwagi` VARCHAR(1024) NOT NULL DEFAULT '' AFTER `nip_pesel`" };
        }

        /// <summary>
        /// Adds the payer column, drops two indexes on id_faktury and adds the correction and date
        /// indexes.
        /// </summary>
        public static string[] SQL_UpdateTo_3_2_0()
        {
            return new string[] {
                "ALTER IGNORE TABLE `faktura` ADD COLUMN `id_platnika` BIGINT(20) NOT NULL DEFAULT '0' AFTER `id_klienta`",
                "ALTER IGNORE TABLE `faktura` DROP INDEX `id_faktury_2`",
                "ALTER IGNORE TABLE `faktura` DROP INDEX `id_faktury`",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `id_korygowanej` (`id_korygowanej`)",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `id_korygujacej` (`id_korygujacej`)",
                "ALTER IGNORE TABLE `faktura` ADD INDEX `data_faktury` (`data_faktury`)"
            };
        }

        /// <summary>
        /// Adds the register fee column after oplata_za_ksiege.
        /// </summary>
        public static string[] SQL_UpdateTo_3_1_0()
        {
            return new string[] {
                "ALTER IGNORE TABLE `faktura` ADD COLUMN `oplata_za_wpis_rs` DOUBLE NULL DEFAULT NULL AFTER `oplata_za_ksiege`"
            };
        }

        /// <summary>
        /// Renumbers the lines of every invoice as 1..n in collection order and saves each line.
        /// XPCursor loads invoices 100 at a time, so not all of them are held in memory at once.
        /// Progress is logged against the total count, and a final count of 0 is logged at the end.
        /// </summary>
        public static void UpdateTo_4_1_3(Session s)
        {
            SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Info, "Aktualizcja faktury rozpoczęta.");
            var cnt = s.ExecuteCount<XPFaktura>();
            var cuFaktury = new XPCursor(s, typeof(XPFaktura))
            {
                PageSize = 100
            };
            foreach(XPFaktura f in cuFaktury)
            {
                var i = 1;
                foreach(var fo in f.Oplaty)
                {
                    fo.Lp = i++;
                    fo.Save();
                }
                SimpleLogger.Logger.LogCnt(SimpleLogger.Logger.Level.Info, "Aktualizcja faktury ", cnt);
            }
            SimpleLogger.Logger.LogCnt(SimpleLogger.Logger.Level.Info, "Aktualizcja faktury ", 0);
            SimpleLogger.Logger.Log(SimpleLogger.Logger.Level.Info, "Aktualizcja faktury zakończona.");
        }

        #region fieldsClass

        private long fIdFaktury;
        [Key(true)]
        [Persistent("id_faktury")]
        public long IdFaktury
        {
            get
            {
                return fIdFaktury;
            }
            set
            {
                SetPropertyValue<long>("IdFaktury", ref fIdFaktury, value);
            }
        }

        private string fNumer;
        [Indexed(Name = "inumer_faktury_faktura")]
        [Size(50)]
        [Persistent("numer_faktury")]
        [Disp(Name = "Numer faktury", Group = "", Description = "Numer daktury", Typ = "", Editable = true)]
        public string Numer
        {
            get
            {
                return fNumer;
            }
            set
            {
                SetPropertyValue<string>("Numer", ref fNumer, value);
            }
        }

        /// <summary>
        /// NullValue(0) stores a null provider as 0, matching the NOT NULL DEFAULT '0' column.
        /// </summary>
        private XPUslugodawca fUslugodawca;
        [Disp(Name = "Sprzedawca", Group = "", Description = "Sprzedawca", Editable = true)]
        [Indexed(Name = "iid_uslugodawcy_faktura")]
        [Persistent("id_uslugodawcy")]
        [NullValue(0)]
        public XPUslugodawca Uslugodawca
        {
            get
            {
                return fUslugodawca;
            }
            set
            {
                SetPropertyValue<XPUslugodawca>("Uslugodawca", ref fUslugodawca, value);
            }
        }

        /// <summary>
        /// Aggregated, so this archived client record belongs to the invoice and is deleted with
        /// it.
        /// </summary>
        private XPKlient_archiwum fKlientArchiwum;
        [Indexed(Name = "iid_klienta_faktura")]
        [Persistent("id_klienta")]
        [Aggregated]
        [Disp(Name = "Odbiorca", Group = "", Description = "Dane odbiorcy", Editable = true)]
        public XPKlient_archiwum KlientArchiwum
        {
            get
            {
                return fKlientArchiwum;
            }
            set
            {
                SetPropertyValue<XPKlient_archiwum>("KlientArchiwum", ref fKlientArchiwum, value);
            }
        }

        private DateTime fDataCzynnosci;
        [DbType("DATE")]
        [Disp(Name = "Data czynności", Group = "", Description = "Data czynności", Type = "date", Editable = true)]
        [Persistent("data_czynnosci")]
        public DateTime DataCzynnosci
        {
            get
            {
                return fDataCzynnosci;
            }
            set
            {
                SetPropertyValue<DateTime>("DataCzynnosci", ref fDataCzynnosci, value);
            }
        }

        private DateTime fDataFaktury;
        [Persistent("data_faktury")]
        [Disp(Name = "Data faktury", Group = "", Description = "Data faktury", Type = "date", Editable = true)]
        public DateTime DataFaktury
        {
            get
            {
                return fDataFaktury;
            }
            set
            {
                SetPropertyValue<DateTime>("DataFaktury", ref fDataFaktury, value);
            }
        }

        private DateTime fDataPlatnosci;
        [Persistent("data_platnosci")]
        [Disp(Name = "Data płatności", Group = "", Description = "Data płatności", Type = "date", Editable = true)]
        public DateTime DataPlatnosci
        {
            get
            {
                return fDataPlatnosci;
            }
            set
            {
                SetPropertyValue<DateTime>("DataPlatnosci", ref fDataPlatnosci, value);
            }
        }

        /// <summary>
        /// Stored as the enum's string form in a varchar(20) column through the value converter.
        /// </summary>
        private FakturaFormaZaplaty fFormaZaplaty;
        [Persistent("forma_zaplaty")]
        [Size(20)]
        [ValueConverter(typeof(StringToEnumValueConverter<FakturaFormaZaplaty>))]
        [Disp(Name = "Forma płatności", Group = "", Description = "Forma płatnośi", Editable = true)]
        public FakturaFormaZaplaty FormaZaplaty
        {
            get
            {
                return fFormaZaplaty;
            }
            set
            {
                SetPropertyValue<FakturaFormaZaplaty>("FormaZaplaty", ref fFormaZaplaty, value);
            }
        }

        private double fOplata_sadowa;
        [Persistent("oplata_sadowa")]
        [Disp(Name = "Opłata sadowa", Group = "", Description = "Opłata sądowa", Type = "decimal", Editable = true)]
        public double Oplata_sadowa
        {
            get
            {
                return fOplata_sadowa;
            }
            set
            {
                SetPropertyValue<double>("Oplata_sadowa", ref fOplata_sadowa, value);
            }
        }

        private double fOplata_skarbowa;
        [Persistent("oplata_skarbowa")]
        [Disp(Name = "Opłata skarbowa", Group = "", Description = "Opłata skarbowa", Type = "decimal", Editable = true)]
        public double Oplata_skarbowa
        {
            get
            {
                return fOplata_skarbowa;
            }
            set
            {
                SetPropertyValue<double>("Oplata_skarbowa", ref fOplata_skarbowa, value);
            }
        }

        private double fOplata_sd;
        [Persistent("oplata_sd")]
        [Disp(Name = "Podatek SD", Group = "", Description = "Podatek od spadków i darowizn", Type = "decimal", Editable = true)]
        public double Oplata_sd
        {
            get
            {
                return fOplata_sd;
            }
            set
            {
                SetPropertyValue<double>("Oplata_sd", ref fOplata_sd, value);
            }
        }

        private double fOplata_pcc;
        [Persistent("oplata_pcc")]
        [Disp(Name = "Podatek PCC", Group = "", Description = "Podatek od czynności cywilno prawnych", Type = "decimal", Editable = true)]
        public double Oplata_pcc
        {
            get
            {
                return fOplata_pcc;
            }
            set
            {
                SetPropertyValue<double>("Oplata_pcc", ref fOplata_pcc, value);
            }
        }

        private double fOplata_za_ksiege;
        [Persistent("oplata_za_ksiege")]
        [Disp(Name = "Za księgę wieczystą", Group = "", Description = "Za księgę wieczystą", Type = "decimal", Editable = true)]
        public double Oplata_za_ksiege
        {
            get
            {
                return fOplata_za_ksiege;
            }
            set
            {
                SetPropertyValue<double>("Oplata_za_ksiege", ref fOplata_za_ksiege, value);
            }
        }

        private double fOplata_za_wpis_rs;
        [Persistent("oplata_za_wpis_rs")]
        [Disp(Name = "Za wpis do RS", Group = "", Description = "Opłata z wpis do Rejestru Sądowego", Type = "decimal", Editable = true)]
        public double Oplata_za_wpis_rs
        {
            get
            {
                return fOplata_za_wpis_rs;
            }
            set
            {
                SetPropertyValue<double>("Oplata_za_wpis_rs", ref fOplata_za_wpis_rs, value);
            }
        }
        
        private double fOplata_za_wpis_crewan;
        [Persistent("oplata_za_wpis_crewan")]
        [Disp(Name = "Za wpis do CREWAN", Group = "", Description = "Opłata z wpis do CREWAN", Type = "decimal", Editable = true)]
        public double Oplata_za_wpis_crewan
        {
            get
            {
                return fOplata_za_wpis_crewan;
            }
            set
            {
                SetPropertyValue<double>("Oplata_za_wpis_crewan", ref fOplata_za_wpis_crewan, value);
            }
        }

        /// <summary>
        /// Every save copies the service provider into this field, so a value set here does not
        /// survive saving.
        /// </summary>
        private XPUslugodawca fNotariusz;
        [Indexed(Name = "iid_notariusza_faktura")]
        [System.ComponentModel.DefaultValue("0")]
        [Persistent("id_notariusza")]
        [Disp(Name = "Dane kancelarii notarialnej", Group = "", Description = "Dane kancelarii notarialnej", Editable = true)]
        public XPUslugodawca Notariusz
        {
            get
            {
                return fNotariusz;
            }
            set
            {
                SetPropertyValue<XPUslugodawca>("Notariusz", ref fNotariusz, value);
            }
        }

        /// <summary>
        /// Self-reference to the invoice that corrects this one. Unsaved targets (id 0) are turned
        /// into null on load and save.
        /// </summary>
        private XPFaktura fFKorygujaca;
        [Indexed(Name = "iid_korygujacej_faktura")]
        [Persistent("id_korygujacej")]
        public XPFaktura FKorygujaca
        {
            get
            {
                return fFKorygujaca;
            }
            set
            {
                SetPropertyValue<XPFaktura>("FKorygujaca", ref fFKorygujaca, value);
            }
        }

        /// <summary>
        /// Self-reference to the invoice this one corrects. Saving and deleting update that invoice
        /// too.
        /// </summary>
        private XPFaktura fFKorygowana;
        [Indexed(Name = "iid_korygowanej_faktura")]
        [Persistent("id_korygowanej")]
        public XPFaktura FKorygowana
        {
            get
            {
                return fFKorygowana;
            }
            set
            {
                SetPropertyValue<XPFaktura>("FKorygowana", ref fFKorygowana, value);
            }
        }

        private double fGotowka;
        [Persistent("gotowka")]
        [Disp(Name = "Gotówka", Group = "", Description = "Gotówka", Type = "decimal", Editable = true)]
        public double Gotowka
        {
            get { return fGotowka; }
            set { SetPropertyValue("Gotowka", ref fGotowka, value); }
        }

        /// <summary>
        /// Stored as a one-character string in a CHAR column through the enum converter.
        /// </summary>
        private NipPesel fNipPesel;
        [Persistent("nip_pesel")]
        [Size(1)]
        [DbType("CHAR")]
        [ValueConverter(typeof(StringToEnumValueConverter<NipPesel>))]
        [Disp(Name = "NIP/PESEL", Group = "", Description = "", Typ = "", Editable = true)]
        public NipPesel NipPesel
        {
            get
            {
                return fNipPesel;
            }
            set
            {
                SetPropertyValue<NipPesel>("NipPesel", ref fNipPesel, value);
            }
        }

        /// <summary>
        /// Aggregated like the client, and may be null when the invoice has no separate payer.
        /// </summary>
        private XPKlient_archiwum fPlatnik;
        [Persistent("id_platnika")]
        [Indexed(Name = "iid_platnika_faktura")]
        [Aggregated]
        [Disp(Name = "Płatnik", Group = "", Description = "", Typ = "", Editable = true)]
        public XPKlient_archiwum Platnik
        {
            get
            {
                return fPlatnik;
            }
            set
            {
                SetPropertyValue<XPKlient_archiwum>("Platnik", ref fPlatnik, value);
            }
        }
        
        /// <summary>
        /// DeleteObjectOnRemove is set on every read, so removing a payment from this collection
        /// also deletes it.
        /// </summary>
        [Association][Aggregated]
        public XPCollection<XPPlatnosc> Platnosci
        {
            get
            {
                var col = GetCollection<XPPlatnosc>(nameof(Platnosci));
                if(col!= null)
                {
                    col.DeleteObjectOnRemove = true;
                }
                return col;
            }
        }

        /// <summary>
        /// Lines also have DeleteObjectOnRemove set on every read, which FromWierszeEdit relies on
        /// when it trims surplus rows.
        /// </summary>
        [Association][Aggregated]
        public XPCollection<XPFakturaWiersz> Oplaty
        {
            get
            {
                var col = GetCollection<XPFakturaWiersz>(nameof(Oplaty));
                if (col != null)
                {
                    col.DeleteObjectOnRemove = true;
                }
                return col;
            }
        }

        private string fUwagi;
        [Size(1024)]
        [Persistent("uwagi")]
        [Disp(Name = "Uwagi", Group = "", Description = "", Typ = "", Editable = true)]
        public string Uwagi
        {
            get
            {
                return fUwagi;
            }
            set
            {
                SetPropertyValue<string>("Uwagi", ref fUwagi, value);
            }
        }

        /// <summary>
        /// Persistent() with no name maps to a column named after the property.
        /// </summary>
        private RodzajGrupowania fRodzajGrupowania;
        [Persistent()]
        [Size(1)]
        [System.ComponentModel.DefaultValue(0)]
        [Disp(Name = "Rodzaj grupowania", Group = "", Description = "Rodzaj grupowania wierszy faktury", Editable = true)]
        public RodzajGrupowania RodzajGrupowania
        {
            get
            {
                return fRodzajGrupowania;
            }
            set
            {
                SetPropertyValue<RodzajGrupowania>("RodzajGrupowania", ref fRodzajGrupowania, value);
            }
        }

        /// <summary>
        /// This property and Przelew and Karta below have no Persistent attribute. XPO maps them by
        /// default to columns named after the property.
        /// </summary>
        private bool fOdbiorcaNaFVat;
        [Disp(Name = "Odbiorca na fakturze", Group = "", Description = "Uwidacznia odbiorcę na fakturze", Editable = true)]
        public bool OdbiorcaNaFVat
        {
            get
            {
                return fOdbiorcaNaFVat;
            }
            set
            {
                SetPropertyValue("OdbiorcaNaFVat", ref fOdbiorcaNaFVat, value);
            }
        }

        private double fPrzelew;
        [Disp(Name = "Przelew", Group = "", Description = "Przelew", Type = "decimal", Editable = true)]
        public double Przelew
        {
            get { return fPrzelew; }
            set { SetPropertyValue("Przelew", ref fPrzelew, value); }
        }

        private double fKarta;
        [Disp(Name = "Karta", Group = "", Description = "Karta", Type = "decimal", Editable = true)]
        public double Karta
        {
            get { return fKarta; }
            set { SetPropertyValue("Karta", ref fKarta, value); }
        }
        
        #endregion

    }
}
