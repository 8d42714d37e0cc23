using FENLETEC.Classes.XPO;

namespace FENLETEC.Controls.Dex.Base
{
    /// <summary>
    /// Lista wyboru obiektów XPO: sama wczytuje obiekty klasy T z bazy programu i wybiera pierwszy.
    /// </summary>
    public class ComboBoxEditXP<T> : ComboBoxEdit<T> where T : DevExpress.Xpo.XPBaseObject
    {
        public ComboBoxEditXP() : base()
        {
            // In the designer nothing is read from the database, so the list stays empty there.
            if (IsDesignMode)
                return;
            LoadValues(XPDB.NotarisXDB.Session);
            // With no objects in the database nothing is selected.
            if (Values.Count > 0)
            {
                this.SelectedIndex = 0;
            }
        }
    }
}
