/*
 * Holds one status entry of a Giif document: the service status, a status code kept in a
 * one-character column, a description, a date and a service id. Entries are linked to their
 * XPGiifDocument through its Statusy association. Save, SaveFull and DeleteFull open and commit
 * their own transaction only when the session is not already in one, so a caller's outer
 * transaction keeps control of the commit.
 */
using System;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database;

[OptimisticLocking(false)]
[DeferredDeletion(false)]
[Persistent("GiifDocStatus")]
public class XPGiifDocStatus : XPObject, XpoSqlI
{
	 private XPGiifDocument fGiifDocument;
	 private GiifDocServiceStatus fServiceStatus;
	 private GiifDocStatus fStatus;
	 private string fStatusOpis;
	 private DateTime fData;
	 private string fOnServisId = "";
	 public XPGiifDocStatus(Session session) : base(session)
	 {
	 }

	 public override void AfterConstruction()
	 {
		 base.AfterConstruction();
	 }

	 /// <summary>
	 /// Remembers whether a transaction was already open; commit and rollback happen here only when
	 /// this method began the transaction.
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
			 // Inside this transaction Save sees InTransaction as true, so it does not commit; the
			 // commit happens only here.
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
			 // A negative Oid means the object was never stored. The empty transaction is
			 // committed and nothing is deleted.
			 if (Oid < 0)
			 {
				 if (!intran)
					 Session.CommitTransaction();
				 return;
			 }
			 // The object is reloaded from the database before Delete, so the delete acts on the
			 // stored state rather than on unsaved edits.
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
		 base.Reload();
	 }

	  public  void InitDefault()
	 {
	 }

	 public bool CanDelete()
	 {
		 return true;
	 }

	[NonPersistent]
	public string SearchString => "";
	
	[Association, Persistent("GiifDocumentId")]
    public XPGiifDocument Document
    {
	    get => fGiifDocument;
	    set => SetPropertyValue(nameof(Document), ref fGiifDocument, value);
    }

    [Size(255)]
    public string OnServisId
    {
	    get => fOnServisId;
	    set => SetPropertyValue(nameof(OnServisId), ref fOnServisId, value);
    }

    public GiifDocServiceStatus ServiceStatus
    {
	    get => fServiceStatus;
	    set => SetPropertyValue(nameof(ServiceStatus), ref fServiceStatus, value);
    }
    
    /// <summary>
    /// The enum is converted by StringToEnumValueConverter to fit the one-character column.
    /// </summary>
    [Size(1), ValueConverter(typeof(StringToEnumValueConverter<GiifDocStatus>))]
    public GiifDocStatus Status
    {
	    get => fStatus;
	    set => SetPropertyValue(nameof(Status), ref fStatus, value);
    }

    [Size(500)]
    public string StatusOpis
    {
	    get => fStatusOpis;
	    set => SetPropertyValue(nameof(StatusOpis), ref fStatusOpis, value);
    }

    public DateTime Data
    {
	    get => fData;
	    set => SetPropertyValue(nameof(Data), ref fData, value);
    }
}
