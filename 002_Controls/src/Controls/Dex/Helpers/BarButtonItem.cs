/*
 * Pairs a typed Value with a DevExpress menu item that stands for it in a menu. Each subclass
 * builds its own item in its constructor and assigns it to Item, which is what callers put into a
 * menu. BarMultiItem turns the item into a three-entry button group whose outer buttons move a
 * counter, and BarCheckItem exposes the check state of a check item.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Drawing;
using DevExpress.XtraEditors.ViewInfo;
using System.Drawing.Design;
using DevExpress.Utils.Menu;
using DevExpress.Utils;

namespace FENLETEC.Controls.Dex.Helpers {
    public abstract class BarItemBase<T> {
        public T Value { get; set; }

        virtual public DXMenuItem Item { get; set; }

        protected BarItemBase() {
        }
    }

    public class BarButtonItem<T> : BarItemBase<T> {

        DXMenuItem item = new DXMenuItem();

        public BarButtonItem() { }
    }

    public class BarMultiItem<T> : BarItemBase<T> {

        private static System.Drawing.Image incImage = Properties.Resources.user_add;
        private static System.Drawing.Image decImage = Properties.Resources.user_add;

        internal int cnt = 0;

        DXButtonGroupItem cntItem = new DXButtonGroupItem();

        public BarMultiItem() {
            // Entries are added in a fixed order (decrement, caption, increment) because Caption
            // reads and writes index 1, the middle entry.
            cntItem.Items.Add(new DXMenuItem(string.Empty, DecButtonClick, decImage));
            cntItem.Items.Add(new DXMenuItem(string.Empty));
            cntItem.Items.Add(new DXMenuItem(string.Empty, IncButtonClick, incImage));
            Item = cntItem;
        }
        public int Cnt {
            get {
                return cnt;
            }
            set {
                cnt = value;
            }
        }

        public string Caption {
            get {
                return ((DXSubMenuItem)cntItem).Items[1].Caption;
            }
            set {
                ((DXSubMenuItem)cntItem).Items[1].Caption = value;
            }
        }

        private void IncButtonClick(object sender, EventArgs e) {
            Cnt++;
        }

        private void DecButtonClick(object sender, EventArgs e) {
            // Decrement stops at zero, but the Cnt setter does not clamp, so code that assigns Cnt
            // directly can still make it negative.
            if (Cnt > 0) Cnt--;
        }
    }

    public class BarCheckItem<T> : BarItemBase<T> {

        DXMenuCheckItem checItem = new DXMenuCheckItem();

        public BarCheckItem() {
            checItem.Checked = false;
            Item = checItem;
        }

        public bool Checked {
            get {
                // Reads false, and the setter does nothing, when Item is null or has been replaced
                // by something other than a DXMenuCheckItem.
                return (Item != null && Item is DXMenuCheckItem && ((Item as DXMenuCheckItem).Checked));
            }
            set {
                if (Item != null && Item is DXMenuCheckItem) (Item as DXMenuCheckItem).Checked = value;
            }
        }
    }
}
