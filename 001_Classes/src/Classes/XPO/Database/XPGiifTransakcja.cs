/*
 * Persists one GIIF transaction card as a row of the GiifTransakcja table and keeps its typed
 * transaction object in step with an XML column. The typed object is deserialized lazily from
 * TransakcjaXml, with the class chosen by Rodzaj. It is serialized on assignment and again in
 * Save, which also rebuilds the StrIdx search text. Save, SaveFull and DeleteFull each open their
 * own session transaction only when none is active, so they can run inside a caller's transaction.
 * The related service provider, activity and corrected card are stored as numeric ids with object
 * properties over them, while the owning document is a delayed association.
 */
using System;
using System.Collections.Generic;
using FENLETEC.Classes.GiiF;
using FENLETEC.Classes.GiiF.TrNotarialna;
using FENLETEC.Classes.GiiF.TrNotarialna1;
using FENLETEC.Classes.GiiF.TrTransfer;
using FENLETEC.Classes.Xml;
using FENLETEC.Classes.XPO;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;


namespace FENLETEC.Classes.XPO.Database
{
    /// <summary>
    /// No optimistic-lock column is used, so concurrent saves are not checked for conflicts.
    /// DeferredDeletion(false) makes Delete remove the row instead of marking it as deleted.
    /// </summary>
    [OptimisticLocking(false)]
    [DeferredDeletion(false)]
    [Persistent("GiifTransakcja")]
    public class XPGiifTransakcja : XPObject, XpoSqlI
    {

        #region Properties


        /// <summary>
        /// Cached typed transaction, built from fTransakcjaXml on the first read of Transakcja. It
        /// stays null until then, or while no XML is present.
        /// </summary>
        private GiiF.Transakcja.TransakcjaBase fTransakcja;

        /// <summary>
        /// Id and object fields come in pairs. Only the id is a column, and the object field caches
        /// the related record for the non-persistent property.
        /// </summary>
        private Int64 fUslugodawcaId;
        private XPUslugodawca fUslugodawca;

        private Int64 fCzynnoscId;
        private XPCzynnosc fCzynnosc;

        private String fIdentyfikator = "";

        private DateTime fData;

        private Decimal fKwota;

        private String fWaluta = "";

        private Decimal fKwotaPo;

        private Int64 fKorygowanaId;
        private XPGiifTransakcja fKorygowana;

        private StatusKartyTransakcji fStatus;

        private RodzajKartyTransakcji frodzaj;

        /// <summary>
        /// Starts empty rather than null so the Transakcja getter can read TransakcjaXml.Length on
        /// a new, unsaved card.
        /// </summary>
        private String fTransakcjaXml = "";

        private String fStrIdx = "";

        /// <summary>
        /// null means not set. DlaGiifS turns the three states into display text.
        /// </summary>
        private bool? dlaGiif = null;

        #endregion Properties


        #region Constructor

        public XPGiifTransakcja(Session session)
            : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        #endregion Constructor


        #region Menhody

        /// <summary>
        /// Joins a transaction already open on the session, or else opens and finishes its own, so
        /// it works both alone and when called from SaveFull.
        /// </summary>
        public void Save()
        {
            var isTransaction = Session.InTransaction;
            if (!isTransaction)
                Session.BeginTransaction();
            try
            {

                // Refreshes the search text and re-serializes the typed transaction right before
                // writing. This way StrIdx and TransakcjaXml reflect edits made to the object
                // after it was assigned.
                StrIdx = this.SearchString;
                if (fTransakcja != null)
                    fTransakcjaXml = fTransakcja.Serialize();

                base.Save();

                if (!isTransaction)
                    Session.CommitTransaction();
            }
            catch (Exception e)
            {
                // Only a transaction started here is rolled back. An outer transaction is left for
                // its owner to handle.
                if (!isTransaction)
                    Session.RollbackTransaction();
                throw e;
            }
        }

        /// <summary>
        /// Writes this card and its document together. When no outer transaction is open, both are
        /// committed or neither is.
        /// </summary>
        public void SaveFull()
        {
            var isTransaction = Session.InTransaction;
            if (!isTransaction)
                Session.BeginTransaction();
            try
            {

                // Calls this class's Save, not the base one, so the search text and XML are
                // refreshed first.
                this.Save();
                if (Document != null)
                    Document.Save();

                if (!isTransaction)
                    Session.CommitTransaction();
            }
            catch (Exception e)
            {
                if (!isTransaction)
                    Session.RollbackTransaction();
                throw e;
            }
        }

        public void DeleteFull()
        {
            var isTransaction = Session.InTransaction;
            if (!isTransaction)
                Session.BeginTransaction();
            try
            {
                // A negative Oid marks a card that was never saved, so there is no row to delete.
                // The transaction opened here is rolled back and nothing else happens.
                if (Oid < 0)
                {
                    if (!isTransaction)
                        Session.RollbackTransaction();
                    return;
                }

                // Reloads the stored values first so Delete acts on the row as it is in the
                // database, not on unsaved edits.
                ReloadFull();

                if (Document != null && Document.GiifTransakcje != null && Document.GiifTransakcje.Count >= 1 && Document.GiifTransakcje.Count == 1)
                {
                    var id = Document.GiifTransakcje[0].Oid;
                    var id2 = Oid;
                }

                this.Delete();



                if (!isTransaction)
                    Session.CommitTransaction();
            }
            catch (Exception e)
            {
                if (!isTransaction)
                    Session.RollbackTransaction();
                throw e;
            }
        }

        public void ReloadFull()
        {
            Reload();
        }


        /// <summary>
        /// Sets the default currency and the current moment. Once stored, Data keeps only the date
        /// part because its column is DATE.
        /// </summary>
        public void InitDefault()
        {
            Waluta = "PLN";
            Data = DateTime.Now;
        }

        /// <summary>
        /// Relies on the enum's numeric order: any status below ZatwierdzonaWUI can be deleted,
        /// while that status and every later value cannot.
        /// </summary>
        public bool CanDelete()
        {
            return Status < StatusKartyTransakcji.ZatwierdzonaWUI;
        }

        #endregion Menhody


        #region NonPersistent

        [NonPersistent]
        public GiiF.Transakcja.TransakcjaBase Transakcja
        {
            // Runs only while nothing is cached and the XML is non-empty, choosing the target
            // class from Rodzaj. For a Rodzaj outside the three handled values, the result stays
            // null.
            get
            {
                if (fTransakcja == null && this.TransakcjaXml.Length > 0)
                {
                    if (Rodzaj == RodzajKartyTransakcji.Notarialna)
                        fTransakcja = XmlUtils.Deserialize<GiiF.TrNotarialna1.TrNotarialna>(fTransakcjaXml);
                    else if (Rodzaj == RodzajKartyTransakcji.Notarialna1)
                        fTransakcja = XmlUtils.Deserialize<GiiF.TrNotarialna.TrNotarialna>(fTransakcjaXml);
                    else if (Rodzaj == RodzajKartyTransakcji.Transfer)
                        fTransakcja = XmlUtils.Deserialize<GiiF.TrTransfer.TrTransfer>(fTransakcjaXml);

                }

                return fTransakcja;
            }
            set
            {
                // Assigning null clears both the cache and the XML. Any other value copies its
                // Rodzaj so that the getter later picks the matching class.
                if (value == null)
                {
                    fTransakcja = null;
                    fTransakcjaXml = "";
                    return;
                }

                fTransakcja = value;
                this.Rodzaj = fTransakcja.Rodzaj;

                // The XML is produced at once here, and Save produces it again before writing so
                // later edits to the object are not lost.
                this.fTransakcjaXml = fTransakcja.Serialize();
            }
        }

        //KOREKTA
        [NonPersistent]
        public bool Korekta
        {
            // True when the card points at a corrected card (KorygowanaId > 0), or when the
            // deserialized transaction, of any of the three handled classes, carries its own
            // Korekta flag. Reading it may trigger deserialization.
            get
            {
                if (KorygowanaId > 0)
                    return true;

                var b1 = Transakcja as GiiF.TrNotarialna1.TrNotarialna;
                if (b1 != null && b1?.Korekta == true)
                    return true;

                var b2 = Transakcja as GiiF.TrNotarialna.TrNotarialna;
                if (b2 != null && b2?.Korekta == true)
                    return true;

                var b3 = Transakcja as GiiF.TrTransfer.TrTransfer;
                if (b3 != null && b3?.Korekta == true)
                    return true;

                return false;
            }
        }


        [NonPersistent]
        public string SearchString
        {
            // Builds the text that Save stores in StrIdx: date, identifier and amount, then
            // provider and activity details when present. Each item is trimmed and kept only if it
            // is longer than 2 characters, and every kept item is followed by a space. Example:
            // Identyfikator "AB" is dropped, while Kwota 1234.5 becomes "1234.50 " with the
            // current culture's decimal separator.
            get
            {
                var str = "";


                var linie = new List<string>(50)
                {

                    Data.ToString("yyyy-MM-dd"),
                    Identyfikator,
                    Kwota.ToString("F2"),
                };

                if (Uslugodawca != null)
                {
                    linie.Add(Uslugodawca.IdString);
                }

                if (Czynnosc != null)
                {
                    linie.Add(Czynnosc.Numer_repertorium);
                    // An act number of 0 or less counts as none and is left out.
                    if (Czynnosc.Numer_aktu > 0) linie.Add(Czynnosc.Numer_aktu.ToString());
                    if (Czynnosc.NumerRepC.Length > 0) linie.Add(Czynnosc.NumerRepC);
                    if (Czynnosc.Tytul.Length > 0) linie.Add(Czynnosc.Tytul);
                }



                foreach (var l in linie)
                {
                    var x = l;
                    if (l != null)
                    {
                        x = l.Trim();
                        if (x.Length > 2)
                            str += x + " ";
                    }
                }

                return str;
            }
        }



        [NonPersistent]
        public string DlaGiifS
        {
            // null gives an empty string, false gives "K" and true gives "G + K".
            get
            {
                if (DlaGiif == null)
                    return "";

                if ((bool)DlaGiif == false)
                    return "K";

                return "G + K";

            }
        }

        #endregion NonPersistent




        /// <summary>
        /// Returns the full table script of the newest version here, 4_1_14, which already includes
        /// DlaGiif. An existing table without that column is brought to the same shape by
        /// SQL_UpdateTo_4_1_14.
        /// </summary>
        public static string[] SQL_Create()
        {
            return SQL_Create_4_1_14();
        }
        public static string[] SQL_Create_4_1_14()
        {
            return new List<string>() {
                "CREATE TABLE `giiftransakcja` (`OID` INT(11) NOT NULL AUTO_INCREMENT,`UslugodawcaId` BIGINT(20) NULL DEFAULT NULL,`CzynnoscId` BIGINT(20) NULL DEFAULT NULL,`Identyfikator` VARCHAR(60) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`Data` DATE NULL DEFAULT NULL,`Kwota` DOUBLE NULL DEFAULT NULL,`Waluta` VARCHAR(3) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`KwotaPo` DOUBLE NULL DEFAULT NULL,`KorygowanaId` BIGINT(20) NULL DEFAULT NULL,`Status` INT(11) NULL DEFAULT NULL,`Rodzaj` INT(11) NULL DEFAULT NULL,`TransakcjaXml` LONGTEXT NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`GiifDocumentId` INT(11) NULL DEFAULT NULL,`StrIdx` VARCHAR(100) NULL DEFAULT NULL COLLATE 'utf8_polish_ci',`DlaGiif` BIT(1) NULL DEFAULT NULL,PRIMARY KEY(`OID`) USING BTREE,INDEX `iUslugodawcaId_GiifTransakcja` (`UslugodawcaId`) USING BTREE,INDEX `iCzynnoscId_GiifGiifTransakcja` (`CzynnoscId`) USING BTREE,INDEX `iKorygowanaId_GiifTrNotarialna` (`KorygowanaId`) USING BTREE,INDEX `iGiifDocumentId_GiifTransakcja` (`GiifDocumentId`) USING BTREE)COLLATE = 'utf8_polish_ci'ENGINE = MyISAM",
            }.ToArray();
        }
        public static string[] SQL_UpdateTo_4_1_14()
        {
            // Adds only the DlaGiif column, after StrIdx, as a nullable BIT that matches the bool?
            // property.
            return new List<string>() {

                "ALTER IGNORE TABLE `giiftransakcja` ADD COLUMN `DlaGiif` BIT NULL AFTER `StrIdx`;",
            }.ToArray();
        }



        #region Metody klasy

        /// <summary>
        /// Without a session, falls back to one from XPDB.NotarisXDB.Sesion. FindObject returns the
        /// first matching card, or null when no card has this identifier.
        /// </summary>
        public static XPGiifTransakcja FindByIdentyfikator(string id, Session session = null)
        {
            if (session == null)
                session = XPDB.NotarisXDB.Sesion("XPGiifTransakcja");
            return session.FindObject<XPGiifTransakcja>(CriteriaOperator.Parse("Identyfikator == ?", id));

        }

        /// <summary>
        /// Counts the cards whose CzynnoscId equals the given id, using the same session fallback
        /// as FindByIdentyfikator.
        /// </summary>
        public static int CountByIdCzynnosc(Int64 idCzynnosc, Session session = null)
        {
            if (session == null)
                session = XPDB.NotarisXDB.Sesion("XPGiifTransakcja");

            return session.ExecuteCount<XPGiifTransakcja>(CriteriaOperator.Parse("CzynnoscId == ?", idCzynnosc));
        }

        #endregion Metody klasy


        #region Property & Colum


        /// <summary>
        /// Only this id is stored. Uslugodawca reads and sets the object through GetOnUseValue and
        /// SetOnUseValue, which work on fUslugodawca together with this id field; Czynnosc and
        /// Korygowana follow the same pattern.
        /// </summary>
        [Indexed(Name = "iUslugodawcaId_GiifTransakcja")]
        public Int64 UslugodawcaId
        {
            get { return fUslugodawcaId; }
            set { SetPropertyValue(nameof(UslugodawcaId), ref fUslugodawcaId, value); }
        }
        [NonPersistent]
        public XPUslugodawca Uslugodawca
        {
            get { return this.GetOnUseValue(ref fUslugodawca, fUslugodawcaId); }
            set { fUslugodawca = this.SetOnUseValue(value, ref fUslugodawcaId); }
        }

        [Indexed(Name = "iCzynnoscId_GiifGiifTransakcja")]
        public Int64 CzynnoscId
        {
            get { return fCzynnoscId; }
            set { SetPropertyValue(nameof(CzynnoscId), ref fCzynnoscId, value); }
        }
        [NonPersistent]
        public XPCzynnosc Czynnosc
        {
            get { return this.GetOnUseValue(ref fCzynnosc, fCzynnoscId); }
            set { fCzynnosc = this.SetOnUseValue(value, ref fCzynnoscId); }
        }


        [Size(60)]
        public string Identyfikator
        {
            get { return fIdentyfikator; }
            set { SetPropertyValue(nameof(Identyfikator), ref fIdentyfikator, value); }
        }


        /// <summary>
        /// Mapped to a DATE column, so any time of day is lost on save.
        /// </summary>
        [DbType("DATE")]
        public DateTime Data
        {
            get { return fData; }
            set { SetPropertyValue(nameof(Data), ref fData, value); }
        }


        public Decimal Kwota
        {
            get { return fKwota; }
            set { SetPropertyValue(nameof(Kwota), ref fKwota, value); }
        }


        /// <summary>
        /// Three characters fit a currency code such as the PLN set by InitDefault.
        /// </summary>
        [Size(3)]
        public string Waluta
        {
            get { return fWaluta; }
            set { SetPropertyValue(nameof(Waluta), ref fWaluta, value); }
        }



        public Decimal KwotaPo
        {
            get { return fKwotaPo; }
            set { SetPropertyValue(nameof(KwotaPo), ref fKwotaPo, value); }
        }


        /// <summary>
        /// A value greater than zero marks this card as a correction of the card with that id,
        /// which Korekta checks first.
        /// </summary>
        [Indexed(Name = "iKorygowanaId_GiifTrNotarialna")]
        public Int64 KorygowanaId
        {
            get { return fKorygowanaId; }
            set { SetPropertyValue(nameof(KorygowanaId), ref fKorygowanaId, value); }
        }
        [NonPersistent]
        public XPGiifTransakcja Korygowana
        {
            get { return this.GetOnUseValue(ref fKorygowana, fKorygowanaId); }
            set { fKorygowana = this.SetOnUseValue(value, ref fKorygowanaId); }
        }


        public StatusKartyTransakcji Status
        {
            get { return fStatus; }
            set { SetPropertyValue(nameof(Status), ref fStatus, value); }
        }


        public RodzajKartyTransakcji Rodzaj
        {
            get { return frodzaj; }
            set { SetPropertyValue(nameof(Rodzaj), ref frodzaj, value); }
        }

        /// <summary>
        /// Unlimited size holds the whole serialized transaction. It is filled from Transakcja and
        /// read back by the Transakcja getter.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string TransakcjaXml
        {
            get { return fTransakcjaXml; }
            set { SetPropertyValue(nameof(TransakcjaXml), ref fTransakcjaXml, value); }
        }


        /// <summary>
        /// Delayed makes XPO load the owning document only on first access. Its key is stored in
        /// the GiifDocumentId column.
        /// </summary>
        [Association, Delayed]
        [Persistent("GiifDocumentId")]
        public XPGiifDocument Document
        {
            get { return GetDelayedPropertyValue<XPGiifDocument>(nameof(XPGiifTransakcja.Document)); }
            set { SetDelayedPropertyValue<XPGiifDocument>(nameof(XPGiifTransakcja.Document), value); }
        }


        /// <summary>
        /// Save overwrites this value from SearchString on every call.
        /// </summary>
        public string StrIdx
        {
            get { return fStrIdx; }
            set { SetPropertyValue(nameof(StrIdx), ref fStrIdx, value); }
        }


        public bool? DlaGiif
        {
            get { return dlaGiif; }
            set { SetPropertyValue("dlaGiif", ref dlaGiif, value); }
        }

        #endregion


    }
}
