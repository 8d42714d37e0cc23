/*
 * Grid combo-box editor that lists the XPO objects of class T and shows each one through
 * DexFormatters.Xpo.
 */
using DevExpress.Xpo;
using DevExpress.XtraEditors.Repository;
using FENLETEC.Classes.XPO;

namespace FENLETEC.Controls.Dex.Editors
{
    /// <summary>
    /// Edytor pola siatki z listą obiektów XPO klasy T z bazy, pokazanych swoim IdString.
    /// </summary>
    public class XPRepositoryComboBoxEditor<T> : RepositoryItemComboBox where T : XPBaseObject
    {
        public XPRepositoryComboBoxEditor()
        {
            DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            DisplayFormat.Format = DexFormatters.Xpo;
        }

        /// <summary>
        /// Without a session the program's default XPO session is used. Without a filter the
        /// criteria are null, so every object of T is listed.
        /// </summary>
        public void LoadValues(Session s = null, string filter = null)
        {
            var lista = new XPCollection<T>(s ?? XPDB.NotarisXDB.Session, filter == null ? null : DevExpress.Data.Filtering.CriteriaOperator.Parse(filter));
            // Each call clears and replaces the whole item list inside a single update.
            Items.BeginUpdate();
            Items.Clear();
            foreach (T o in lista)
                Items.Add(o);
            Items.EndUpdate();
        }
    }
}
