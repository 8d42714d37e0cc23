/*
 * Keeps a list of typed items for the popup of a PopupContainerEdit and builds that popup. Values
 * are added as ControlMultiItem controls, labelled from a named property of the value or from the
 * value itself for strings. Update creates the popup with an empty list control the first time and
 * afterwards passes the current items to that control, so it has to be called again after values
 * change for them to show. ValuesSelected turns the per-item counts set by the user into a flat
 * list of values.
 */
using FENLETEC.Classes;
using FENLETEC.Classes.Reflection;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ListControls;
using System.Drawing;

namespace FENLETEC.Controls.Dex.Helpers {
    public class PopupContainerHelper<T> {

        /// <summary>
        /// Empty means: use the value itself when T is string, otherwise its IdString property.
        /// </summary>
        public String CaptionProperty { get; set; } = "";

        PopupContainerEdit lastCtr;

        Point lastPoint;

        List<ControlItemBase<T>> Items = new List<ControlItemBase<T>>();

        public PopupContainerHelper(PopupContainerEdit ctrl, String captionProperty = "", int width = 250) {
            lastCtr = ctrl;
            lastPoint.X = 0;
            lastPoint.Y = ctrl.Height;
            CaptionProperty = captionProperty;

            Update();
        }

        public void ValuesClear() {
            Items.Clear();
        }

        public void ValuesAdd(T val) {
        }

        public void ValuesAddMulti(T val) {
            ControlMultiItem<T> c = new ControlMultiItem<T> { Value = val };
            if (String.IsNullOrEmpty(CaptionProperty)) {
                if (typeof(T) == typeof(System.String)) {
                    c.Caption = val.ToString();
                } else {
                    // If the looked-up label is null or empty, Caption is left unset on the new
                    // item.
                    String caption = MemberUtils.GetPropertyValue<String>(val, "IdString", false);
                    if (!String.IsNullOrEmpty(caption))
                        c.Caption = caption;
                }
            } else {
                String caption = MemberUtils.GetPropertyValue<String>(val, CaptionProperty, false);
                if (!String.IsNullOrEmpty(caption))
                    c.Caption = caption;
            }
            Items.Add(c);

        }

        public void ValuesUpdateMulti(T val) {
            // Matches by reference identity, so an equal but separate object is still added, while
            // the same instance is not added twice.
            if (Values().Find(x => ReferenceEquals(x, val)) == null) {
                ValuesAddMulti(val);

            }
        }

        public List<T> Values() {
            List<T> ret = new List<T>();
            foreach (var i in Items) {
                ret.Add(i.Value);
            }
            return ret;
        }

        public List<T> ValuesSelected() {
            List<T> ret = new List<T>();
            foreach (var i in Items) {
                if (i is ControlMultiItem<T>) {
                    // Each multi item contributes its value cnt times, e.g. A with 2, B with 0 and
                    // C with 1 give [A, A, C]; other item kinds contribute nothing.
                    for (int ii = 0; ii < (i as ControlMultiItem<T>).cnt; ii++) {
                        ret.Add(i.Value);
                    }
                }
            }
            return ret;
        }

        public void Update() {
            // On a later call Controls[0] must be the MultiSelectItemListXControl added on the
            // first call; any other control there makes the as-cast null and the call throws.
            if (lastCtr.Properties.PopupControl == null) {
                MultiSelectItemListXControl l = new MultiSelectItemListXControl();
                PopupContainerControl p = new PopupContainerControl();
                p.AutoSize = true;
                p.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                l.AutoSize = true;
                l.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                l.Dock = DockStyle.Fill;
                p.Controls.Add(l);

                lastCtr.Properties.PopupControl = p;
                p.PopupContainerProperties.PopupSizeable = false;
            } else {
                (lastCtr.Properties.PopupControl.Controls[0] as MultiSelectItemListXControl).Update(Items);
            }
        }

        public void Show() {
            if (lastCtr.Properties.PopupControl == null) {
                PopupContainerControl p = new PopupContainerControl();
                p.AutoSize = true;
                p.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                MultiSelectItemXControl c = new MultiSelectItemXControl();
                p.Controls.Add(c);
                p.AutoSize = true;
                lastCtr.Properties.PopupControl = p;
                p.PopupContainerProperties.PopupSizeable = false;
                p.AutoSize = false;
            } else {
                PopupContainerControl p = lastCtr.Properties.PopupControl;
                p.Visible = false; // Чтобы не было заметно, что рисуется и не рвало нутро в мелкие клочки
                MultiSelectItemXControl c = new MultiSelectItemXControl();
                // Stacks the new control under the existing ones: with 2 controls present and item
                // height h, it goes at y = 2(h+1), is labelled "1", and the popup grows to
                // 3(h+1)+50.
                c.Location = new Point(0, p.Controls.Count * (c.Height + 1));
                c.Caption = (p.Controls.Count - 1).ToString();
                p.Controls.Add(c);
                p.Height = p.Controls.Count * (c.Height + 1) + 50;
            }

        }

        private void OnItemClick(object sender, EventArgs e) {
        }
    }
}
