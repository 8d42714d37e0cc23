/*
 * Maps a row of the powiazanie_czynnosc_poprawka table that pairs an Id_czynnosci value with an
 * Id_poprawki value as bare long columns. Neither column is an XPO association, so nothing here
 * checks that the ids exist, and an unassigned id is saved as 0. Each column has its own index for
 * lookups in either direction, and the row key is generated on save.
 */
using DevExpress.Xpo;

namespace FENLETEC.Classes.XPO.Database
{
    [Persistent("powiazanie_czynnosc_poprawka")]
    public class XPPowiazanie_czynnosc_poprawka : XPLiteObject, XpoSqlI
    {
        public XPPowiazanie_czynnosc_poprawka(DevExpress.Xpo.Session session)
            : base(session)
        {
        }
        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        long fId_powiazania;
        [Key(true), Persistent("id_powiazania")]
        public long Id_powiazania
        {
            get { return fId_powiazania; }
            set { SetPropertyValue<long>("Id_powiazania", ref fId_powiazania, value); }
        }

        long fId_czynnosci;
        [Indexed(Name = "id_czynnosci")]
        [Persistent("id_czynnosci")]
        public long Id_czynnosci
        {
            get { return fId_czynnosci; }
            set { SetPropertyValue<long>("Id_czynnosci", ref fId_czynnosci, value); }
        }

        long fId_poprawki;
        [Indexed(Name = "id_poprawki")]
        [Persistent("id_poprawki")]
        public long Id_poprawki
        {
            get { return fId_poprawki; }
            set { SetPropertyValue<long>("Id_poprawki", ref fId_poprawki, value); }
        }

      }


}
