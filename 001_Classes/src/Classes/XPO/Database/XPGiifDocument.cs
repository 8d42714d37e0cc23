/*
 * Represents a document exchanged with the Giif service: a name, a service id, and three
 * aggregated files loaded lazily. Its transactions and status history are exposed through
 * associations. Save wraps base.Save in a transaction only when none is open. UpdateName rebuilds
 * the name from the Oid, a card kind and a date, and LastStatus reads the newest status from the
 * history.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes.Extensions;
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database;

[OptimisticLocking(false)]
[DeferredDeletion(false)]
[Persistent("GiifDocument")]
public class XPGiifDocument : XPObject, XpoSqlI
{
	 private string fName = "";
	 private string fOnServisId = "";
	 private XPPlik fPlikSigEnv;
	 private XPPlik fPlikUpo;
	 public XPGiifDocument(Session session) : base(session)
	 {
	 }

	 public override void AfterConstruction()
	 {
		 base.AfterConstruction();
		 // InitDefault runs on every new instance; its body is empty.
		 InitDefault();
	 }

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
		 catch (Exception)
		 {
			 if (!intran)
				 Session.RollbackTransaction();
			 throw;
		 }
	 }

	 public  void InitDefault()
	 {
	 }

	 public bool CanDelete()
	 {
		 return true;
	 }

	 /// <summary>
	 /// The name has the form Oid_rodzaj_date. For example, with an empty fName the split is
	 /// skipped and "0__" gives ["0","",""], so the name becomes Oid + "_" + rodzaj + "_" + the
	 /// formatted date. With an existing "12_A_d" and rodzajReplace false, the middle part "A" is
	 /// kept. The field is written directly, so no change notification is raised.
	 /// </summary>
	 public void UpdateName(RodzajKartyTransakcji rodzaj, DateTime data, bool rodzajReplace = true, bool dateReplace = true)
	 {
		 string[] nS = new string[] { };
		 if (fName.Length > 1)
			 nS = fName.Split("_".ToCharArray());
		 // Any name that does not split into exactly three parts is replaced by the empty
		 // three-part pattern.
		 if (nS.Length != 3)
			 nS = ("0__").Split("_".ToCharArray());
		 if (nS.Length == 3)
		 {
			 fName = Oid.ToString() + "_" + (rodzajReplace ? rodzaj.ToString() : nS[1]) + "_" + (dateReplace ? (data.ToStringFileName(DateTimeExtension.DateString.ToTime)) : nS[2]);
		 }
	 }

	[NonPersistent]
	public string SearchString => "";
	
	[NonPersistent]
	public string LastStatus
	{
		get
		{
			// Takes the last element in the collection's order and formats its ServiceStatus;
			// returns an empty string when there is no status.
			if (Statusy.Count > 0)
				return Statusy[Statusy.Count - 1].ServiceStatus.ToStringName();
			return "";
		}
	}

    [Association]
    public XPCollection<XPGiifTransakcja> GiifTransakcje => GetCollection<XPGiifTransakcja>(nameof(GiifTransakcje));

    /// <summary>
    /// Aggregated, so status entries are deleted together with the document; Delayed, so they are
    /// loaded only on first access.
    /// </summary>
    [Association, Aggregated, Delayed]
    public XPCollection<XPGiifDocStatus> Statusy => GetCollection<XPGiifDocStatus>(nameof(Statusy));

    [Size(100)]
    public string Name
    {
	    get => fName;
	    set => SetPropertyValue(nameof(Name), ref fName, value);
    }

    /// <summary>
    /// Delayed: the file is fetched through GetDelayedPropertyValue only when first read.
    /// Aggregated: it is owned by the document and deleted with it.
    /// </summary>
    [Delayed, Aggregated, Persistent("PlikXmlId")]
    public XPPlik PlikXml
    {
	    get => GetDelayedPropertyValue<XPPlik>(nameof(PlikXml));
	    set => SetDelayedPropertyValue(nameof(PlikXml), value);
    }

    [Size(255)]
    public string OnServisId
    {
	    get => fOnServisId;
	    set => SetPropertyValue(nameof(OnServisId), ref fOnServisId, value);
    }

    [Delayed, Aggregated, Persistent("PlikSigEnvId")]
    public XPPlik PlikSigEnv
    {
	    get => GetDelayedPropertyValue<XPPlik>(nameof(PlikSigEnv));
	    set => SetDelayedPropertyValue(nameof(PlikSigEnv), value);
    }
    
    [Delayed, Aggregated, Persistent("PlikUpoId")]
    public XPPlik PlikUpo
	 {
	     get => GetDelayedPropertyValue<XPPlik>(nameof(PlikUpo));
	     set => SetDelayedPropertyValue(nameof(PlikUpo), value);
	 }
}
