using System;
using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using FENLETEC.Classes.XPO;

namespace FENLETEC.Controls.Dex.Editors
{
    /// <summary>
    /// Edytor pola siatki, które wskazuje obiekt XPO: lista obiektów tej klasy z bazy, pokazanych swoim IdString.
    /// </summary>
    public class XPRepositoryItemLookUpEdit : RepositoryItemLookUpEdit
    {
        private readonly Type xpo;

        /// <summary>
        /// xpo should be an XPO class. The list shows its IdString property.
        /// </summary>
        public XPRepositoryItemLookUpEdit(Type xpo)
        {
            this.xpo = xpo;
            DisplayMember = "IdString";
        }

        public void LoadValues(Session s = null, string filter = null)
        {
            // The collection type is built at runtime because the class is known only as a Type. A
            // null session means the program's session, and a null filter means all objects.
            var lista = (XPBaseCollection)Activator.CreateInstance(typeof(XPCollection<>).MakeGenericType(xpo), s ?? XPDB.NotarisXDB.Session, filter == null ? null : DevExpress.Data.Filtering.CriteriaOperator.Parse(filter), new SortProperty[0]);
            DataSource = lista;
        }
    }
}
