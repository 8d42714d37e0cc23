/*
 * Stores a certificate registration for a user: a key serial, a certificate request, certificate
 * texts, an auth byte array, RSA key text, a SHA value, and two flags. The record refers to two
 * XPUslugodawca objects only by stored long ids. The objects themselves are cached in unmapped
 * fields and resolved or written back through the GetOnUseValue and SetOnUseValue extensions. The
 * two flags are kept as one-character integer columns through IntToBoolValueConverter. Save,
 * SaveFull and DeleteFull open a transaction only when the session has none, so a caller's outer
 * transaction decides the final commit.
 */
using System;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("GiifUserCertReg"), OptimisticLocking(false), DeferredDeletion(false)]
    public class XPGiifUserCertReg : XPObject, XpoSqlI
    {
        private long fUslugodawcaIoId;
        private XPUslugodawca fUslugodawcaIO;
        private long fUslugodawcaId;
        private XPUslugodawca fUslugodawca;
        private string fUserQualifiedPrivKeySerial;
        private string fCertSignRequest;
        private string fCertCommunication;
        private byte[] fCertAuth;
        private string fCertPrivRsa;
        private string fCertCommSHA;
        private bool fZatwierdzony;
        private bool fZastrzezony;

        public XPGiifUserCertReg(Session session) : base(session)
        {
        }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        /// <summary>
        /// Commits or rolls back only a transaction that it began itself, as recorded in intran.
        /// </summary>
        public void Save()
        {
            bool intran = Session.InTransaction;
            if (!intran)
                Session.BeginTransaction();
            try
            {
                base.Save();
                if (!intran)
                {
                    Session.CommitTransaction();
                }
            }
            catch (Exception ex)
            {
                if (!intran)
                    Session.RollbackTransaction();
                throw ex;
            }
        }

        public void SaveFull()
        {
            bool intran = Session.InTransaction;
            if (!intran)
                Session.BeginTransaction();
            try
            {
                // Inside this transaction Save sees InTransaction as true and does not commit, so
                // the single commit happens here.
                Save();
                if (!intran)
                {
                    Session.CommitTransaction();
                }
            }
            catch (Exception ex)
            {
                if (!intran)
                    Session.RollbackTransaction();
                throw ex;
            }
        }

        public void DeleteFull()
        {
            bool intran = Session.InTransaction;
            if (!intran)
                Session.BeginTransaction();
            try
            {
                // An unsaved object (negative Oid) has nothing to delete, so the transaction this
                // method opened is rolled back and the method returns.
                if (Oid < 0)
                {
                    if (!intran)
                        Session.RollbackTransaction();
                    return;
                }
                // Reloading first makes Delete act on the stored record rather than on pending
                // edits.
                ReloadFull();
                Delete();
                if (!intran)
                {
                    Session.CommitTransaction();
                }
            }
            catch (Exception ex)
            {
                if (!intran)
                    Session.RollbackTransaction();
                throw ex;
            }
        }

        public void ReloadFull()
        {
            Reload();
        }

        public void InitDefault()
        {
        }

        public bool CanDelete()
        {
            return true;
        }

        [NonPersistent]
        public string UslugodawcaStringName => Uslugodawca == null ? "" : Uslugodawca.IdString;

        [NonPersistent]
        public string SearchString => fUserQualifiedPrivKeySerial;

        /// <summary>
        /// This id is the persisted link; UslugodawcaIO below is only its cached object form.
        /// </summary>
        [Indexed(Name = "iUslugodawcaIoId_GiifUserCertReg")]
        public long UslugodawcaIoId
        {
            get => fUslugodawcaIoId;
            set => SetPropertyValue(nameof(UslugodawcaIoId), ref fUslugodawcaIoId, value);
        }

        [NonPersistent]
        public XPUslugodawca UslugodawcaIO
        {
            get
            {
                // Resolves the object from fUslugodawcaIoId through GetOnUseValue, passing the
                // cache field by reference.
                return this.GetOnUseValue(ref fUslugodawcaIO, fUslugodawcaIoId);
            }
            set
            {
                // SetOnUseValue writes the object's key into fUslugodawcaIoId and returns the
                // object, which is cached here. The field is assigned directly, while the id goes
                // through SetOnUseValue.
                fUslugodawcaIO = this.SetOnUseValue(value, ref fUslugodawcaIoId);
            }
        }
        
        [Indexed(Name = "iUslugodawcaId_GiifUserCertReg")]
        public long UslugodawcaId
        {
            get => fUslugodawcaId;
            set => SetPropertyValue(nameof(UslugodawcaId), ref fUslugodawcaId, value);
        }

        [NonPersistent]
        public XPUslugodawca Uslugodawca
        {
            get
            {
                // Same lazy resolution as UslugodawcaIO, driven by UslugodawcaId.
                return this.GetOnUseValue(ref fUslugodawca, fUslugodawcaId);
            }
            set
            {
                fUslugodawca = this.SetOnUseValue(value, ref fUslugodawcaId);
            }
        }
        
        [Size(255)]
        public string UserQualifiedPrivKeySerial
        {
            get => fUserQualifiedPrivKeySerial;
            set => SetPropertyValue(nameof(UserQualifiedPrivKeySerial), ref fUserQualifiedPrivKeySerial, value);
        }

        /// <summary>
        /// The certificate and key texts use unlimited size, so XPO maps them to large text columns
        /// instead of the default string length.
        /// </summary>
        [Size(SizeAttribute.Unlimited)]
        public string CertSignRequest
        {
            get => fCertSignRequest;
            set => SetPropertyValue(nameof(CertSignRequest), ref fCertSignRequest, value);
        }

        [Size(SizeAttribute.Unlimited)]
        public string CertCommunication
        {
            get => fCertCommunication;
            set => SetPropertyValue(nameof(CertCommunication), ref fCertCommunication, value);
        }

        /// <summary>
        /// Stored as an unlimited binary column and kept visible at design time by
        /// MemberDesignTimeVisibility(true).
        /// </summary>
        [Size(SizeAttribute.Unlimited), MemberDesignTimeVisibility(true)]
        public byte[] CertAuth
        {
            get => fCertAuth;
            set => SetPropertyValue(nameof(CertAuth), ref fCertAuth, value);
        }

        [Size(SizeAttribute.Unlimited)]
        public string CertPrivRsa
        {
            get => fCertPrivRsa;
            set => SetPropertyValue(nameof(CertPrivRsa), ref fCertPrivRsa, value);
        }

        [Size(SizeAttribute.Unlimited)]
        public string CertCommSHA
        {
            get => fCertCommSHA;
            set => SetPropertyValue(nameof(CertCommSHA), ref fCertCommSHA, value);
        }

        /// <summary>
        /// IntToBoolValueConverter lets the bool be kept in a one-character integer column;
        /// Zastrzezony below uses the same mapping.
        /// </summary>
        [Size(1), ValueConverter(typeof(IntToBoolValueConverter))]
        public bool Zatwierdzony
        {
            get => fZatwierdzony;
            set => SetPropertyValue(nameof(Zatwierdzony), ref fZatwierdzony, value);
        }
        
        [Size(1), ValueConverter(typeof(IntToBoolValueConverter))]
        public bool Zastrzezony
        {
            get => fZastrzezony;
            set => SetPropertyValue(nameof(Zastrzezony), ref fZastrzezony, value);
        }
    }
}
