/*
 * Defines two XPO persistent classes. XPPrzeslanyDokument is a document record whose number is
 * drawn from the shared XPOstatnie_id counter, and which owns a client record, attachments and at
 * most one confirmation. The confirmation is either an XPPrzeslanyDokumentPOSign or an
 * XPPrzeslanyDokumentPOPoczta, chosen by SposobDoreczenia and linked through the single
 * PoswiadczenieId column. SaveFull, DeleteFull and ReloadFull keep the document and its dependent
 * objects consistent, joining the caller's transaction if one is open. XPResWorker mirrors each
 * XPUslugodawca row as a calendar resource, copying its colour and visibility.
 */
using DevExpress.Xpo;
using System;
using System.Linq;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.XPO.Extensions;
using System.Collections.Generic;

namespace FENLETEC.Classes.XPO.Database
{
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    [Persistent("przeslanydokument")]
    public class XPPrzeslanyDokument : XPObject, XpoSqlI
    {
        /// <summary>
        /// Persisted through the DataUtworzenia property; InitDefault sets it to local time.
        /// </summary>
        DateTime fDataUtworzenia;
        [Indexed]
        PrzeslanyDokumentStatus fStatus;
        [Indexed]
        DziennikRodzaj fDziennikRodzaj;
        SposobDoreczenia fSposobDoreczenia;
        XPCzynnosc fCzynnosc;
        int fPoswiadczenieId;
        /// <summary>
        /// Cached confirmation objects; both share fPoswiadczenieId, so only one is meant to be
        /// live, as chosen by SposobDoreczenia.
        /// </summary>
        XPPrzeslanyDokumentPOSign fPoswiadczenieSign;
        XPPrzeslanyDokumentPOPoczta fPoswiadczeniePoczta;
        string fNumer = "";
        string fNumerRepertorium = "";
        string fOpis = "";
        string fUwagi = "";

        public XPPrzeslanyDokument(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }

        /// <summary>
        /// Saves the document with its matching confirmation and writes that confirmation's Oid
        /// into PoswiadczenieId.
        /// </summary>
        public void SaveFull()
        {
            // If the caller already opened a transaction, this method joins it and leaves commit
            // or rollback to the caller; otherwise it owns the transaction.
            bool inTransaction = Session.InTransaction;
            if (!inTransaction)
            {
                Session.BeginTransaction();
            }
            try
            {
                // Drops the confirmation that does not fit the delivery mode, so Brak removes both
                // kinds. Only objects already in the database (Oid > 0) are deleted; unsaved ones
                // are just detached.
                if (new[] { SposobDoreczenia.Brak, SposobDoreczenia.OdbiorOsobisty }.Contains(this.SposobDoreczenia) && PoswiadczeniePoczta != null)
                {
                    if (PoswiadczeniePoczta.Oid > 0)
                        PoswiadczeniePoczta.Delete();
                    PoswiadczeniePoczta = null;
                }
                if (new[] { SposobDoreczenia.Brak, SposobDoreczenia.PocztaTradycyjna }.Contains(this.SposobDoreczenia) && PoswiadczenieSign != null)
                {
                    if (PoswiadczenieSign.Oid > 0)
                        PoswiadczenieSign.Delete();
                    PoswiadczenieSign = null;
                }
                // First save persists the document before its confirmation; PoswiadczenieId is
                // then reset to -1, meaning none, and overwritten by whichever confirmation is
                // saved.
                base.Save();
                PoswiadczenieId = -1;
                if (PoswiadczeniePoczta != null)
                {
                    PoswiadczeniePoczta.Save();
                    PoswiadczenieId = PoswiadczeniePoczta.Oid;
                }
                // If both confirmations are still set, the Sign's Oid is assigned last and wins.
                if (PoswiadczenieSign != null)
                {
                    PoswiadczenieSign.Save();
                    PoswiadczenieId = PoswiadczenieSign.Oid;
                }
                // Second save stores the updated PoswiadczenieId.
                base.Save();
                if (!inTransaction)
                {
                    Session.CommitTransaction();
                }
            }
            catch (Exception)
            {
                if (!inTransaction)
                    Session.RollbackTransaction();
                throw;
            }
        }

        public void DeleteFull()
        {
            bool inTransaction = Session.InTransaction;
            if (!inTransaction)
            {
                Session.BeginTransaction();
            }
            try
            {
                // An Oid below zero means the object was never stored, so nothing is deleted and
                // the owned transaction is discarded.
                if (Oid < 0)
                {
                    if (!inTransaction)
                        Session.RollbackTransaction();
                    return;
                }
                // Reload first so the deletes act on stored state rather than unsaved edits.
                ReloadFull();
                if (PoswiadczenieSign != null)
                    PoswiadczenieSign.Delete();
                if (PoswiadczeniePoczta != null)
                    PoswiadczeniePoczta.Delete();
                // Gives the number back to the counter when this document holds the last one
                // issued. For example, if NumerDokument is 15 and this Dokument's number parses to
                // 15, the counter drops to 14 and the next document reuses 15; if it parses to 12,
                // the counter is unchanged.
                XPOstatnie_id ostatnie = XPOstatnie_id.Load(Session);
                int numer = Convertions.ToInt(Convertions.GetNumber(Numer), true);
                if (this.DziennikRodzaj == DziennikRodzaj.Korespondencja && ostatnie.NumerKorespondencja == numer)
                    ostatnie.NumerKorespondencja--;
                else if (this.DziennikRodzaj == DziennikRodzaj.Dokument && ostatnie.NumerDokument == numer)
                    ostatnie.NumerDokument--;
                ostatnie.Save();
                base.Delete();
                if (!inTransaction)
                {
                    Session.CommitTransaction();
                }
            }
            catch (Exception)
            {
                if (!inTransaction)
                    Session.RollbackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Discards in-memory changes of the document and of confirmations already in the database.
        /// Unsaved confirmations keep their values because they have nothing to reload from.
        /// </summary>
        public void ReloadFull()
        {
            base.Reload();
            if (fPoswiadczenieSign != null && fPoswiadczenieSign.Oid > 0)
                fPoswiadczenieSign.Reload();
            if (fPoswiadczeniePoczta != null && fPoswiadczeniePoczta.Oid > 0)
                fPoswiadczeniePoczta.Reload();
            Zalaczniki.ReloadFull(false);
            Klient.Reload();
        }

        /// <summary>
        /// Resets the record for a new entry. DziennikRodzaj must be set beforehand, since it picks
        /// which counter issues Numer; with any other value Numer keeps its previous value.
        /// </summary>
        public void InitDefault()
        {
            DataUtworzenia = DateTime.Now;
            Status = PrzeslanyDokumentStatus.Brak;
            Czynnosc = null;
            NumerRepertorium = "";
            this.SposobDoreczenia = SposobDoreczenia.Brak;
            Uwagi = "";
            XPOstatnie_id ostatnie = XPOstatnie_id.Load(Session);
            if (this.DziennikRodzaj == DziennikRodzaj.Dokument)
                Numer = ostatnie.NumerDokumentNext();
            else if (this.DziennikRodzaj == DziennikRodzaj.Korespondencja)
                Numer = ostatnie.NumerKorespondencjaNext();
            // The counter is saved at once, so the issued number is consumed even if the document
            // itself is never saved.
            ostatnie.Save();
            if (Zalaczniki != null && Zalaczniki.Count > 0)
            {
                // Removes attachments one at a time from the front until the collection is empty.
                while (Zalaczniki.Count > 0)
                    Zalaczniki.Remove(Zalaczniki[0]);
            }
            // Reuses an existing client object and only creates one when missing; either way it is
            // reset to defaults.
            if (Klient == null)
                Klient = new XPKlient_archiwum(Session);
            Klient.InitDefault();
        }

        public bool CanDelete()
        {
            return true;
        }

        [NonPersistent]
        public string StatusName => Status.ToStringName();

        [NonPersistent]
        public string RodzajName => this.DziennikRodzaj.ToStringName();

        [NonPersistent]
        public string SearchString
        {
            get
            {
                string result = "";
                List<string> parts = new List<string>(50);
                parts.Add(DataUtworzenia.ToString("yyyy-MM-dd"));
                parts.Add(Uwagi);
                foreach (string part in parts)
                {
                    if (part != null)
                    {
                        string trimmed = part.Trim();
                        if (trimmed.Length > 2)
                            result = result + trimmed + " ";
                    }
                }
                return result;
            }
        }

        /// <summary>
        /// Returns the current table script; the column sizes match the Size attributes below, and
        /// the enum columns hold strings.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_0_1();
        }

        public static string[] SQL_Create_4_0_1()
        {
            return new string[] { "CREATE TABLE IF NOT EXISTS `przeslanydokument` (  `OID` int(11) NOT NULL AUTO_INCREMENT,  `DataUtworzenia` datetime DEFAULT NULL,  `Status` int(11) DEFAULT NULL,  `DziennikRodzaj` varchar(6) DEFAULT NULL,  `SposobDoreczenia` varchar(40) DEFAULT NULL,  `Numer` varchar(50) DEFAULT NULL,  `CzynnoscId` bigint(20) DEFAULT NULL,  `NumerRepertorium` varchar(255) DEFAULT NULL,  `Opis` longtext,  `KlientArchiwumId` bigint(20) DEFAULT NULL,  `Uwagi` longtext,  `PoswiadczenieId` int(11) DEFAULT NULL,  PRIMARY KEY (`OID`),  KEY `iPozwiadczenieId` (`PoswiadczenieId`),  KEY `iCzynnoscId_przeslanydokument` (`CzynnoscId`),  KEY `iKlientArchiwumId_przeslanydokument` (`KlientArchiwumId`)) ENGINE=MyISAM COLLATE='utf8_general_ci'" };
        }

        public DateTime DataUtworzenia { get { return fDataUtworzenia; } set { SetPropertyValue("DataUtworzenia", ref fDataUtworzenia, value); } }
        public PrzeslanyDokumentStatus Status { get { return fStatus; } set { SetPropertyValue("Status", ref fStatus, value); } }

        /// <summary>
        /// Stored as text through StringToEnumValueConverter, so the enum member names must fit in
        /// 6 characters.
        /// </summary>
        [Size(6)]
        [ValueConverter(typeof(StringToEnumValueConverter<DziennikRodzaj>))]
        public DziennikRodzaj DziennikRodzaj { get { return fDziennikRodzaj; } set { SetPropertyValue("DziennikRodzaj", ref fDziennikRodzaj, value); } }

        [Size(40)]
        [ValueConverter(typeof(StringToEnumValueConverter<SposobDoreczenia>))]
        public SposobDoreczenia SposobDoreczenia { get { return fSposobDoreczenia; } set { SetPropertyValue("SposobDoreczenia", ref fSposobDoreczenia, value); } }

        [Size(50)]
        public string Numer { get { return fNumer; } set { SetPropertyValue("Numer", ref fNumer, value); } }

        [DbType("bigint(20) NOT")]
        [Association("Czynnosc-PrzeslanyDokument")]
        [Persistent("CzynnoscId")]
        public XPCzynnosc Czynnosc { get { return fCzynnosc; } set { SetPropertyValue("Czynnosc", ref fCzynnosc, value); } }

        [Size(255)]
        public string NumerRepertorium { get { return fNumerRepertorium; } set { SetPropertyValue("NumerRepertorium", ref fNumerRepertorium, value); } }

        [Size(SizeAttribute.Unlimited)]
        public string Opis { get { return fOpis; } set { SetPropertyValue("Opis", ref fOpis, value); } }

        [Persistent("KlientArchiwumId")]
        [Aggregated]
        [Delayed]
        public XPKlient_archiwum Klient { get { return GetDelayedPropertyValue<XPKlient_archiwum>("Klient"); } set { SetDelayedPropertyValue("Klient", value); } }

        [Size(SizeAttribute.Unlimited)]
        public string Uwagi { get { return fUwagi; } set { SetPropertyValue("Uwagi", ref fUwagi, value); } }

        [Association]
        [Aggregated]
        [Delayed]
        public XPCollection<XPPrzeslanyDokumentZalacznik> Zalaczniki { get { return GetCollection<XPPrzeslanyDokumentZalacznik>("Zalaczniki"); } }

        /// <summary>
        /// One id column serves both confirmation kinds; which table it refers to follows from
        /// SposobDoreczenia, not from the column itself.
        /// </summary>
        [Indexed(Name = "iPozwiadczenieId")]
        public int PoswiadczenieId { get { return fPoswiadczenieId; } set { SetPropertyValue("PoswiadczenieId", ref fPoswiadczenieId, value); } }

        [NonPersistent]
        public XPPrzeslanyDokumentPOSign PoswiadczenieSign
        {
            // Resolved through GetOnUseValue from the cached field and the shared id.
            get { return this.GetOnUseValue(ref fPoswiadczenieSign, fPoswiadczenieId); }
            set { fPoswiadczenieSign = this.SetOnUseValue(value, ref fPoswiadczenieId); }
        }

        [NonPersistent]
        public XPPrzeslanyDokumentPOPoczta PoswiadczeniePoczta
        {
            get { return this.GetOnUseValue(ref fPoswiadczeniePoczta, fPoswiadczenieId); }
            set { fPoswiadczeniePoczta = this.SetOnUseValue(value, ref fPoswiadczenieId); }
        }

        [NonPersistent]
        public XPPrzeslanyDokumentPO Poswiadczenie
        {
            // Returns the confirmation that matches the delivery mode: OdbiorOsobisty gives Sign,
            // PocztaTradycyjna gives Poczta, and anything else gives null.
            get
            {
                switch (fSposobDoreczenia)
                {
                    case SposobDoreczenia.OdbiorOsobisty:
                        return PoswiadczenieSign;
                    case SposobDoreczenia.PocztaTradycyjna:
                        return PoswiadczeniePoczta;
                    default:
                        return null;
                }
            }
            set
            {
                // Assigning null or an unrecognised type only sets the mode to Brak. The old
                // confirmation stays in its field until SaveFull deletes it.
                if (value == null)
                {
                    this.SposobDoreczenia = SposobDoreczenia.Brak;
                    return;
                }
                // The runtime type of the value decides both which cached field is set and the new
                // delivery mode.
                if (value is XPPrzeslanyDokumentPOSign)
                {
                    PoswiadczenieSign = value as XPPrzeslanyDokumentPOSign;
                    this.SposobDoreczenia = SposobDoreczenia.OdbiorOsobisty;
                    return;
                }
                if (value is XPPrzeslanyDokumentPOPoczta)
                {
                    PoswiadczeniePoczta = value as XPPrzeslanyDokumentPOPoczta;
                    this.SposobDoreczenia = SposobDoreczenia.PocztaTradycyjna;
                    return;
                }
                this.SposobDoreczenia = SposobDoreczenia.Brak;
            }
        }
    }

    public class XPResWorker : XPObject, XpoSqlI
    {
        [Persistent("Uslugodawca")]
        XPUslugodawca fUslugodawca;
        public int fColor = 0;
        public bool fListVisible = false;
        public XPResWorker(Session session) : base(session) { }
        public override void AfterConstruction() { base.AfterConstruction(); }
        protected override void OnDeleting() { base.OnDeleting(); }
        /// <summary>
        /// Creates or updates one XPResWorker per XPUslugodawca. When no session is passed, a new
        /// one is obtained from XPDB.NotarisXDB. It always returns true.
        /// </summary>
        public static bool UpdateFromUslugodawca(Session _sesion = null)
        {
            if (_sesion == null)
            {
                _sesion = XPDB.NotarisXDB.SesionNew(false, false);
            }
            using (XPCollection<XPUslugodawca> classesList = new XPCollection<XPUslugodawca>(_sesion))
            {
                classesList.Load();
                foreach (XPUslugodawca uslse in classesList)
                {
                    try
                    {
                        // Looks up an existing worker by the provider's Id_uslugodawcy, built into
                        // the criteria text. If none matches, a new worker is created.
                        XPResWorker resW = _sesion.FindObject<XPResWorker>(DevExpress.Data.Filtering.CriteriaOperator.Parse("<XPResWorker>Uslugodawca.Id_uslugodawcy == " + uslse.Id_uslugodawcy.ToString()));
                        if (resW == null)
                            resW = new XPResWorker(_sesion);
                        resW.SetUslugodawca(uslse);
                        // Each worker is saved on its own. An exception for one provider is
                        // swallowed, so the loop continues with the rest.
                        resW.Save();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return true;
        }

        [NonPersistent]
        public string Caption
        {
            get
            {
                // Falls back to "puste" when there is no provider or when first and last name are
                // both blank after trimming.
                if (this.fUslugodawca == null) return "puste";
                string tmp = "";
                tmp = (this.fUslugodawca.Imie + " " + this.fUslugodawca.Nazwisko).Trim();
                if (tmp.Length > 0)
                    return tmp;
                return "puste";
            }
        }

        /// <summary>
        /// Read-only alias over the private persistent field. The provider is changed only through
        /// SetUslugodawca.
        /// </summary>
        [PersistentAlias("fUslugodawca")]
        public XPUslugodawca Uslugodawca => fUslugodawca;
        /// <summary>
        /// Sets the provider and copies its calendar colour and visibility into this worker. The
        /// argument must be non-null, since it is dereferenced.
        /// </summary>
        public void SetUslugodawca(XPUslugodawca u)
        {
            this.fUslugodawca = u;
            this.Color = u.KalendarzKolor;
            this.ListVisible = u.KalendarzWidoczny;
        }

        public int Color { get { return this.fColor; } set { SetPropertyValue("Color", ref fColor, value); } }
        public bool ListVisible { get { return this.fListVisible; } set { SetPropertyValue("ListVisible", ref fListVisible, value); } }

        [Association]
        public XPCollection<XPAppointment> Appointments { get { return GetCollection<XPAppointment>("Appointments"); } }
    }
}
