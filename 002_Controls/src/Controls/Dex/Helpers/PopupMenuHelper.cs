/*
 * Keeps a list of typed values, each wrapped with its menu entry, and shows them as a DevExpress
 * popup menu anchored to a control. Values are added as plain, checkable or multi entries.
 * Captions come from the value itself or from a named property read by reflection. Show builds a
 * fresh DXPopupMenu from the stored entries each time, and ValuesSelected later turns the entries
 * back into values.
 */
using FENLETEC.Classes.Reflection;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace FENLETEC.Controls.Dex.Helpers
{
    public class PopupMenuHelper<T> : DevExpress.XtraBars.PopupMenu
    {
        /// <summary>
        /// Insertion order here is the order of the menu entries and of the lists returned by
        /// Values and ValuesSelected.
        /// </summary>
        private List<BarItemBase<T>> Items = new List<BarItemBase<T>>();

        private Control lastCtr;
        private Point lastPoint;
        private EventHandler checkedChengedEvent = null;

        public string CaptionProperty { get; set; } = "";

        public PopupMenuHelper(Control ctrl, EventHandler checkedChenged = null, string captionProperty = "", int width = 250)
        {
            this.lastCtr = ctrl;
            this.lastPoint.X = 0;
            // The anchor point is relative to the control, at its left edge and just below its
            // bottom; for example, a 24-pixel-high control opens the menu at (0, 24).
            this.lastPoint.Y = ctrl.Height;
            this.checkedChengedEvent = checkedChenged;
            this.CaptionProperty = captionProperty;
        }

        public void ValuesClear()
        {
            Items.Clear();
        }

        public void ValuesAdd(T val)
        {
            Items.Add(new BarButtonItem<T>() { Value = val });
        }

        public void ValuesUpdateChecked(T val, bool check)
        {
            // Adds only when no equal value is stored, using EqualityComparer<T>.Default; an
            // existing value keeps its entry and check state unchanged.
            if (!Values().Exists(x => EqualityComparer<T>.Default.Equals(x, val)))
            {
                ValuesAddChecked(val, check);
            }
        }

        public void ValuesAddChecked(T val, bool check)
        {
            var item = new BarCheckItem<T>() { Checked = check, Value = val };

            var itemBase = new DXMenuCheckItem();

            itemBase.Checked = check;
            // The handler is attached to each check entry, so it receives the DXMenuCheckItem as
            // its sender.
            if (this.checkedChengedEvent != null) itemBase.CheckedChanged += this.checkedChengedEvent;
            // OnItemClick reopens the menu after a click, so several entries can be toggled in one
            // go.
            itemBase.Click += this.OnItemClick;

            // With no CaptionProperty, strings show themselves and other types use their IdString
            // property; a null or empty result leaves the caption unset.
            if (string.IsNullOrEmpty(CaptionProperty))
            {
                if (typeof(T) == typeof(string))
                {
                    itemBase.Caption = val.ToString();
                }
                else
                {
                    var valStr = MemberUtils.GetPropertyValue<string>(val, "IdString", false);
                    if (!string.IsNullOrEmpty(valStr))
                    {
                        itemBase.Caption = valStr;
                    }
                }
            }
            else
            {
                var valStr = MemberUtils.GetPropertyValue<string>(val, this.CaptionProperty, false);
                if (!string.IsNullOrEmpty(valStr))
                {
                    itemBase.Caption = valStr;
                }
            }
            item.Item = itemBase;

            Items.Add(item);
        }

        public void ValuesAddMulti(T val)
        {
            // Captions follow the same rules as in ValuesAddChecked, but no handlers are attached
            // here.
            var item = new BarMultiItem<T>() { Value = val };

            if (string.IsNullOrEmpty(CaptionProperty))
            {
                if (typeof(T) == typeof(string))
                {
                    item.Caption = val.ToString();
                }
                else
                {
                    var valStr = MemberUtils.GetPropertyValue<string>(val, "IdString", false);
                    if (!string.IsNullOrEmpty(valStr))
                    {
                        item.Caption = valStr;
                    }
                }
            }
            else
            {
                var valStr = MemberUtils.GetPropertyValue<string>(val, this.CaptionProperty, false);
                if (!string.IsNullOrEmpty(valStr))
                {
                    item.Caption = valStr;
                }
            }
            Items.Add(item);
        }

        public void ValuesUpdateMulti(T val)
        {
            if (!Values().Exists(x => EqualityComparer<T>.Default.Equals(x, val)))
            {
                ValuesAddMulti(val);
            }
        }

        /// <summary>
        /// Builds a new list on each call, so the duplicate checks in the Update methods scan every
        /// stored entry.
        /// </summary>
        public List<T> Values()
        {
            List<T> result = new List<T>();
            foreach (var item in Items)
            {
                result.Add(item.Value);
            }
            return result;
        }

        /// <summary>
        /// Multi entries add their value cnt times (none when cnt is 0), check entries only when
        /// the wrapper's Checked flag is set, and plain entries always; for example, a multi with
        /// cnt 2 plus an unchecked entry yield [a, a].
        /// </summary>
        public List<T> ValuesSelected()
        {
            List<T> result = new List<T>();
            foreach (var item in Items)
            {
                if (item is BarMultiItem<T>)
                {
                    for (int i = 0; i < (item as BarMultiItem<T>).cnt; i++)
                    {
                        result.Add(item.Value);
                    }
                }
                else if (item is BarCheckItem<T>)
                {
                    if ((item as BarCheckItem<T>).Checked)
                    {
                        result.Add(item.Value);
                    }
                }
                else if (item is BarButtonItem<T>)
                {
                    result.Add(item.Value);
                }
            }
            return result;
        }

        public void Show()
        {
            // A new menu is built on each call, and the stored menu items are re-added to it
            // rather than recreated.
            var popupMenu = new DXPopupMenu();

            foreach (var item in Items)
            {
                popupMenu.Items.Add(item.Item);
            }
            popupMenu.ShowPopup(this.lastCtr, this.lastPoint);
        }

        private void OnItemClick(object sender, EventArgs e)
        {
            // Only check entries reopen a menu, and it is the menu the entry currently belongs to,
            // found through its collection owner.
            if (sender is DXMenuCheckItem)
            {
                var item = sender as DXMenuCheckItem;
                if (item.Collection.Owner is DXPopupMenu)
                {
                    (item.Collection.Owner as DXPopupMenu).ShowPopup(this.lastCtr, this.lastPoint);
                }
            }
        }
    }
}
