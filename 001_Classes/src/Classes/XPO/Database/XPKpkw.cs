/*
 * Persists a document whose Rodzaj is KP or KW, holding a number, date, issuer, payer and an
 * aggregated collection of lines that may each carry a payment. Issuer and payer are stored as
 * ids, and non-persistent properties resolve them through the session; PlatnikTyp decides whether
 * PlatnikId points to an XPKlient or an XPUslugodawca. InitDefault takes the next number from the
 * XPOstatnie_id counters. SaveFull and DeleteFull write or remove header, lines and payments in
 * one transaction, and DeleteFull steps the counter back when it removes the last issued number.
 */
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.TextTools;
using FENLETEC.Classes.XPO.Extensions;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
namespace FENLETEC.Classes.XPO.Database
{
  /// <summary>
  /// Concurrent edits are not detected through a lock column, and deletions remove rows at once
  /// rather than marking them.
  /// </summary>
  [Persistent("kpkw")]
  [OptimisticLocking(false)]
  [DeferredDeletion(false)]
  public class XPKpkw : XPObject, XpoSqlI
  {
    private PlatnoscKwKpEnum fRodzaj;
    private string fNumer;
    private string fUwagi;
    private long fWystawcaId;
    private XPUslugodawca fWystawca;
    private KwKpPlatnikRodzajEnum fPlatnikTyp;
    private long fPlatnikId;
    private XPKlient fPlatnikKlient;
    private XPUslugodawca fPlatnikUslugodawca;
    private DateTime fData;
    private string fPlatnik;

    public PlatnoscKwKpEnum Rodzaj
    {
      get => this.fRodzaj;
      set
      {
        this.SetPropertyValue<PlatnoscKwKpEnum>("Rodzaj", ref this.fRodzaj, value);
      }
    }

    [Size(50)]
    public string Numer
    {
      get => this.fNumer;
      set => this.SetPropertyValue<string>("Numer", ref this.fNumer, value);
    }

    [Size(-1)]
    public string Uwagi
    {
      get => this.fUwagi;
      set => this.SetPropertyValue<string>("Uwagi", ref this.fUwagi, value);
    }

    [Indexed(Name = "iWystawcaId_kpkw")]
    public long WystawcaId
    {
      get => this.fWystawcaId;
      set => this.SetPropertyValue<long>("WystawcaId", ref this.fWystawcaId, value);
    }

    [NonPersistent]
    public XPUslugodawca Wystawca
    {
      get
      {
        // Ids below 1 mean no issuer. The object is fetched again by key when none is cached, or
        // when the cached one has an Id_uslugodawcy of at least 1 that differs from WystawcaId.
        if (1L <= this.WystawcaId)
        {
          if (this.fWystawca == null || 1L <= this.fWystawca.Id_uslugodawcy && (long) this.fWystawca.Id_uslugodawcy != this.WystawcaId)
            this.fWystawca = this.Session.GetObjectByKey<XPUslugodawca>((object) this.WystawcaId);
        }
        else
          this.fWystawca = (XPUslugodawca) null;
        return this.fWystawca;
      }
      set
      {
        this.WystawcaId = value != null ? (long) value.Id_uslugodawcy : -1L;
        this.fWystawca = value;
      }
    }

    /// <summary>
    /// Stored as the enum name in a column of up to 40 characters.
    /// </summary>
    [Size(40)]
    [ValueConverter(typeof (StringToEnumValueConverter<KwKpPlatnikRodzajEnum>))]
    public KwKpPlatnikRodzajEnum PlatnikTyp
    {
      get => this.fPlatnikTyp;
      set
      {
        this.SetPropertyValue<KwKpPlatnikRodzajEnum>("PlatnikTyp", ref this.fPlatnikTyp, value);
      }
    }

    [Indexed(Name = "iPlatnikId_kpkw")]
    public long PlatnikId
    {
      get => this.fPlatnikId;
      set => this.SetPropertyValue<long>("PlatnikId", ref this.fPlatnikId, value);
    }

    [NonPersistent]
    public XPKlient PlatnikKlient
    {
      get
      {
        // Queried on every read for any PlatnikId above -1, including 0, but only when PlatnikTyp
        // is Klient.
        if (-1L < this.PlatnikId && this.PlatnikTyp == KwKpPlatnikRodzajEnum.Klient)
          this.fPlatnikKlient = this.Session.GetObjectByKey<XPKlient>((object) this.PlatnikId);
        else
          this.fPlatnikKlient = (XPKlient) null;
        return this.fPlatnikKlient;
      }
      set
      {
        // Null resets only PlatnikId to -1 and keeps PlatnikTyp; a client also switches
        // PlatnikTyp, after which PlatnikUslugodawca returns null.
        if (value == null)
        {
          this.PlatnikId = -1L;
        }
        else
        {
          this.PlatnikTyp = KwKpPlatnikRodzajEnum.Klient;
          this.PlatnikId = (long) value.Id_klienta;
        }
        this.fPlatnikKlient = value;
      }
    }

    [NonPersistent]
    public XPUslugodawca PlatnikUslugodawca
    {
      get
      {
        if (-1L < this.PlatnikId && this.PlatnikTyp == KwKpPlatnikRodzajEnum.Uslugodawca)
          this.fPlatnikUslugodawca = this.Session.GetObjectByKey<XPUslugodawca>((object) this.PlatnikId);
        else
          this.fPlatnikUslugodawca = (XPUslugodawca) null;
        return this.fPlatnikUslugodawca;
      }
      set
      {
        if (value == null)
        {
          this.PlatnikId = -1L;
        }
        else
        {
          this.PlatnikTyp = KwKpPlatnikRodzajEnum.Uslugodawca;
          this.PlatnikId = (long) value.Id_uslugodawcy;
        }
        this.fPlatnikUslugodawca = value;
      }
    }

    public DateTime Data
    {
      get => this.fData;
      set => this.SetPropertyValue<DateTime>("Data", ref this.fData, value);
    }

    [Size(256)]
    public string Platnik
    {
      get => this.fPlatnik;
      set => this.SetPropertyValue<string>("Platnik", ref this.fPlatnik, value);
    }

    [Association]
    [Aggregated]
    [Delayed]
    public XPCollection<XPKpkw_wiersz> Wiersze
    {
      get
      {
        XPCollection<XPKpkw_wiersz> collection = this.GetCollection<XPKpkw_wiersz>(nameof (Wiersze));
        // Removing a line from this collection deletes the line object.
        if (collection != null)
          collection.DeleteObjectOnRemove = true;
        return collection;
      }
    }

    public XPKpkw(Session session)
      : base(session)
    {
    }

    public override void AfterConstruction() => base.AfterConstruction();

    public void SaveFull()
    {
      // Begins a transaction only when none is open, and commits or rolls back only that one, so
      // inside a caller's transaction the caller decides. Each line gets its back reference, and a
      // payment whose Data is DateTime.MinValue takes the document date. The payment is saved
      // before its line.
      bool inTransaction = this.Session.InTransaction;
      if (!inTransaction)
        this.Session.BeginTransaction();
      try
      {
        this.Save();
        if (this.Wiersze == null)
        {
          if (!inTransaction)
            this.Session.CommitTransaction();
          return;
        }
        foreach (XPKpkw_wiersz wiersze in (XPBaseCollection) this.Wiersze)
        {
          wiersze.KwKp = this;
          if (wiersze.Platnosc != null)
          {
            if (wiersze.Platnosc.Data == DateTime.MinValue)
              wiersze.Platnosc.Data = this.Data;
            wiersze.Platnosc.Save();
          }
          wiersze.Save();
        }
        if (!inTransaction)
          this.Session.CommitTransaction();
      }
      catch (Exception ex)
      {
        if (!inTransaction)
          this.Session.RollbackTransaction();
        throw;
      }
    }

    public void DeleteFull()
    {
      bool inTransaction = this.Session.InTransaction;
      if (!inTransaction)
        this.Session.BeginTransaction();
      try
      {
        // A negative Oid is treated as nothing stored, so nothing is deleted.
        if (this.Oid < 0L)
        {
          if (!inTransaction)
            this.Session.RollbackTransaction();
          return;
        }
        // Reloads first, so the stored lines are the ones deleted, not in-memory edits.
        this.ReloadFull();
        // Always takes index 0 and relies on each Delete taking the line out of Wiersze.
        while (this.Wiersze != null && this.Wiersze.Count > 0)
        {
          XPKpkw_wiersz wiersze = this.Wiersze[0];
          if (wiersze.Platnosc != null)
            wiersze.Platnosc.Delete();
          wiersze.Delete();
        }
        XPOstatnie_id xpOstatnieId = XPOstatnie_id.Load(this.Session);
        // With NumerKP at 15, deleting the KP whose number parses to 15 sets the counter to 14, so
        // that number is issued again; deleting number 12 leaves the counter as it is.
        int num = Convertions.ToInt(Convertions.GetNumber(this.Numer), true);
        if (this.Rodzaj == PlatnoscKwKpEnum.KP && xpOstatnieId.NumerKP == num)
          --xpOstatnieId.NumerKP;
        else if (this.Rodzaj == PlatnoscKwKpEnum.KW && xpOstatnieId.NumerKW == num)
          --xpOstatnieId.NumerKW;
        xpOstatnieId.Save();
        this.Delete();
        if (inTransaction)
          return;
        this.Session.CommitTransaction();
      }
      catch (Exception ex)
      {
        if (!inTransaction)
          this.Session.RollbackTransaction();
        throw;
      }
    }

    public void ReloadFull()
    {
      this.Reload();
      this.Wiersze.ReloadFull<XPKpkw_wiersz>(false);
    }

    public void InitDefault()
    {
      // Rodzaj must be set beforehand. The counter is saved at once, so the number is used up even
      // if this document is never saved.
      XPOstatnie_id xpOstatnieId = XPOstatnie_id.Load(this.Session);
      this.Data = DateTime.Now;
      if (this.Rodzaj == PlatnoscKwKpEnum.KP)
        this.Numer = xpOstatnieId.NumerKpNext();
      else if (this.Rodzaj == PlatnoscKwKpEnum.KW)
        this.Numer = xpOstatnieId.NumerKwNext();
      xpOstatnieId.Save();
    }

    public bool CanDelete()
    {
      // True only for the highest OID of this Rodzaj, and only when the scalar comes back as an
      // int.
      object obj = this.Session.ExecuteScalar("SELECT Max(OID) FROM kpkw WHERE Rodzaj = " + ((int) this.Rodzaj).ToString());
      return obj is int && (int) obj > 0 && (int) obj == this.Oid;
    }

    [NonPersistent]
    public Decimal Przychod
    {
      get
      {
        // Zero with scale 1, that is 0.0.
        Decimal przychod = new Decimal(0, 0, 0, false, (byte) 1);
        if (this.Rodzaj == PlatnoscKwKpEnum.KP && this.Wiersze != null)
        {
          foreach (XPKpkw_wiersz wiersze in (XPBaseCollection) this.Wiersze)
          {
            if (wiersze.Platnosc != null)
              przychod += wiersze.Platnosc.Kwota;
          }
        }
        return przychod;
      }
    }

    [NonPersistent]
    public Decimal Rozchod
    {
      get
      {
        Decimal rozchod = new Decimal(0, 0, 0, false, (byte) 1);
        // For KW the amounts are subtracted, so payments of 100 and 50 give -150.
        if (this.Rodzaj == PlatnoscKwKpEnum.KW && this.Wiersze != null)
        {
          foreach (XPKpkw_wiersz wiersze in (XPBaseCollection) this.Wiersze)
          {
            if (wiersze.Platnosc != null)
              rozchod -= wiersze.Platnosc.Kwota;
          }
        }
        return rozchod;
      }
    }

    [NonPersistent]
    public string PlatnikTypName => PlatnikTyp.ToStringName();

    [NonPersistent]
    public string RodzajName => Rodzaj.ToStringName();

    [NonPersistent]
    public string SearchString
    {
      get
      {
        // Each text longer than 2 characters after trimming is appended with a trailing space: "
        // abc " adds "abc ", while "ab" and null are skipped. Both Przychod and Rozchod are added,
        // so the unused side shows as zero formatted in the current culture.
        string searchString = "";
        List<string> stringList = new List<string>(50);
        if (this.Platnik != null)
          stringList.Add(this.Platnik);
        stringList.Add(this.Numer);
        stringList.Add(this.Data.ToString("yyyy-MM-dd"));
        stringList.Add(this.Uwagi);
        stringList.Add(this.Przychod.ToString("F2"));
        stringList.Add(this.Rozchod.ToString("F2"));
        // Client fields are added only for a client with a positive id.
        if (this.PlatnikKlient != null && 0L < this.PlatnikKlient.Id_klienta)
        {
          stringList.Add(this.PlatnikKlient.Imie);
          stringList.Add(this.PlatnikKlient.Nazwisko);
          stringList.Add(this.PlatnikKlient.Nazwa);
          stringList.Add(this.PlatnikKlient.Nip);
          stringList.Add(this.PlatnikKlient.Pesel);
          stringList.Add(this.PlatnikKlient.Regon);
        }
        foreach (XPKpkw_wiersz wiersze in (XPBaseCollection) this.Wiersze)
        {
          stringList.Add(wiersze.Opis);
          if (wiersze.Platnosc != null && wiersze.Platnosc.Faktura != null)
            stringList.Add(wiersze.Platnosc.Faktura.Numer);
        }
        foreach (string input in stringList)
        {
          string str = input;
          if (input != null)
          {
            str = input.Trim();
            if (str.Length > 2)
              searchString = searchString + str + " ";
          }
        }
        return searchString;
      }
    }
  }
}
