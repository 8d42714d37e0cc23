/*
 * Maps one row of the powiazanie_czynnosc_wypis table, which links two XPCzynnosc records through
 * the Czynnosc and Wypis references; each reference is stored as an indexed foreign-key column.
 */
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("powiazanie_czynnosc_wypis")]
    public class XPCzynnoscWypis : XPLiteObject, XpoSqlI
    {
        public XPCzynnoscWypis(DevExpress.Xpo.Session session) : base(session) { }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        long fOid;
        /// <summary>
        /// Key(true) has XPO generate the value on first save, so a new link reads 0 until it is
        /// committed.
        /// </summary>
        [Key(true), Persistent("id_powiazania")]
        public long Oid
        {
            get { return fOid; }
            set { SetPropertyValue<long>("Oid", ref fOid, value); }
        }

        XPCzynnosc fCzynnosc;
        [
        Indexed(Name = @"id_czynnosci"),
        Association("CzynnoscWypisu"),
        Persistent("id_czynnosci")
        ]
        public XPCzynnosc Czynnosc
        {
            get { return fCzynnosc; }
            set { SetPropertyValue<XPCzynnosc>("Czynnosc", ref fCzynnosc, value); }
        }

        XPCzynnosc fWypis;
        /// <summary>
        /// Aggregated ties the Wypis record to this row, so XPO deletes that record together with
        /// the row; Czynnosc carries no such flag and outlives it.
        /// </summary>
        [
        Indexed(Name = @"id_wypisu"),
        Association("CzynnoscDoWypisu"),
        Aggregated,
        Persistent("id_wypisu")
        ]
        public XPCzynnosc Wypis
        {
            get { return fWypis; }
            set { SetPropertyValue<XPCzynnosc>("Wypis", ref fWypis, value); }
        }
    }
}
