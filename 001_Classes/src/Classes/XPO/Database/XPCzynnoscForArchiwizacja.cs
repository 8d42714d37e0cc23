/*
 * Maps a row of the powiazanie_czynnosc_klient table that joins an XPCzynnosc to an
 * XPKlient_archiwum. Both references are delayed, so a loaded row fetches each referenced object
 * only on first access. The aggregated client reference is deleted together with the row.
 */
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("powiazanie_czynnosc_klient")]
    public class XPCzynnoscKlientArchiwum : XPLiteObject, XpoSqlI
    {
        public XPCzynnoscKlientArchiwum(DevExpress.Xpo.Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        long fId_powiazania;
        [Key(true), Persistent("id_powiazania")]
        public long Oid
        {
            get { return fId_powiazania; }
            set { SetPropertyValue<long>("Id_powiazania", ref fId_powiazania, value); }
        }
        [Indexed(Name = "id_czynnosci")]
        [Association, Delayed]
        [Persistent("id_czynnosci")]
        public XPCzynnosc Czynnosc
        {
            // The first read triggers a separate load of the XPCzynnosc; later reads reuse the
            // object already held.
            get { return GetDelayedPropertyValue<XPCzynnosc>("Czynnosc"); }
            set { SetDelayedPropertyValue<XPCzynnosc>("Czynnosc", value); }
        }
        [Indexed(Name = "id_klienta")]
        [Aggregated, Delayed]
        [Persistent("id_klienta")]
        public XPKlient_archiwum Klient
        {
            get { return GetDelayedPropertyValue<XPKlient_archiwum>("Klient"); }
            set { SetDelayedPropertyValue<XPKlient_archiwum>("Klient", value); }
        }
      }
}
