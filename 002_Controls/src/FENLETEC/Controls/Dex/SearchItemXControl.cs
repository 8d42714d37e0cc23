/*
 * A customer search box built on a lookup editor in auto-suggest mode. Typed text is passed to
 * KlientQueryAsync, which loads matching XPKlient records on a background task. When the dropdown
 * closes on a newly chosen customer, KlientChenged is raised with that customer converted to an
 * archive record.
 */
using FENLETEC.Classes.Delegates;
using FENLETEC.Classes.XPO.Database;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Threading;
using static FENLETEC.Classes.XPO.XPDB;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;

namespace FENLETEC.Controls.Dex
{
    public partial class SearchItemXControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Raised only from allButtonEdit_Closed, and only when the chosen value is a different
        /// XPKlient.
        /// </summary>
        public event EventHandler<GenericEventArgs<Classes.DataBase.KlientArchiwum>> KlientChenged;

        public SearchItemXControl()
        {
            InitializeComponent();
            allButtonEdit.Properties.NullText = "szukaj klienta";
            allButtonEdit.Properties.DisplayMember = "IdString";
            // The designer adds no columns, so this single column is the only one in the dropdown.
            allButtonEdit.Properties.Columns.Clear();
            allButtonEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo() { Caption = "Klient", FieldName = "IdString", Alignment = DevExpress.Utils.HorzAlignment.Near });
            allButtonEdit.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            allButtonEdit.Properties.AutoSuggest += klient_AutoSuggest;
            allButtonEdit.KeyPress += klient_KeyPress;
        }

        private void klient_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        void klient_AutoSuggest(object sender, DevExpress.XtraEditors.Controls.LookUpEditAutoSuggestEventArgs e)
        {
            // Keeps the loading indicator visible for at least 2000 ms, even when the query
            // returns sooner.
            e.SetMinimumAnimationDuration(TimeSpan.FromMilliseconds(2000));
            // The task's result becomes the suggestion list, and the editor's token is passed
            // through to it.
            e.QuerySuggestions = KlientQueryAsync(e.Text, e.CancellationToken);
        }

        public static Task<ICollection> KlientQueryAsync(string text, CancellationToken cancellation)
        {
            return Task.Run<ICollection>(() =>
            {
                //Poll the cancellation token, this will throw an exception if the process has been cancelled
                cancellation.ThrowIfCancellationRequested();
                
                // Each query opens its own session and disconnects it once the results are loaded
                // into a list.
                Session session = NotarisXDB.SesionNew(false, false);
                
                var querystring = "[Imie] like ? OR [Nazwisko] like ? OR [Nazwa] like ? ";
                // For input "Kow" the pattern is "%Kow%", which matches that substring in any of
                // the three fields.
                var pattern = "%" + text + "%";

                // ToList loads all rows before the disconnect. They are sorted descending by
                // Nazwisko, then Imie, then Nazwa.
                List<XPKlient> klienci = new XPCollection<XPKlient>(
                session, CriteriaOperator.Parse(querystring, pattern, pattern, pattern), new SortProperty("Nazwisko", DevExpress.Xpo.DB.SortingDirection.Descending), new SortProperty("Imie", DevExpress.Xpo.DB.SortingDirection.Descending), new SortProperty("Nazwa", DevExpress.Xpo.DB.SortingDirection.Descending)
                ).ToList();
                session.Disconnect();
                return klienci;
            }
            );
        }

        private void klient_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void allButtonEdit_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            var klient = allButtonEdit.EditValue as XPKlient;
            
            // EditValue is an object, so this compares references. Reselecting the same instance
            // raises nothing.
            if (klient != null && allButtonEdit.EditValue != allButtonEdit.OldEditValue)

                KlientChenged?.Invoke(this, new GenericEventArgs<Classes.DataBase.KlientArchiwum>(klient.ToKlient().ToKlientArchiwum()));
        }
    }
}
