/*
 * Builds a DevExpress message box that shows extra checkboxes: AddArg creates one CheckEdit per
 * field expression and queues it, and ShowDialog puts every queued box on the message form as it
 * is shown.
 */
using FENLETEC.Controls.Dex.Helpers;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.Utils;
using System.Linq;

namespace FENLETEC.Controls.Dex {
    public class XtraMessageBoxDialog {
        XtraMessageBoxArgs arg = new XtraMessageBoxArgs();
        List<Control> controls = new List<Control>();

        public void AddArg( Expression<Func<object>> field, string text ) {
            var cb = new CheckEdit();
            cb.Checked = false;
            cb.Text = text;
            cb.AutoSizeInLayoutControl = true;
            ControlHelper.Bind( () => cb.Checked, field );
            controls.Add( cb );
        }

        public void ShowDialog( string caption = "" ) {
            arg.Caption = caption;
            arg.Showing += ( x, y ) => {
                // The form exists only from the Showing event on, so the queued controls are
                // attached here, and then the form grows or shrinks to fit them.
                y.Form.Controls.AddRange( controls.ToArray() );
                y.Form.PerformLayout();
                y.Form.AutoSize = true;
                y.Form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            };
            XtraMessageBox.Show( arg );
        }
    }
}
