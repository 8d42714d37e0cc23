/*
 * Typed item controls built on MultiSelectItemXControl for a popup list. ControlMultiItem keeps a
 * count and a plain label and shows both in the base caption as "count * label". Its increment and
 * decrement button events change the count, which then refreshes that text.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FENLETEC.Controls.Dex.Helpers {
    public abstract class ControlItemBase<T> : MultiSelectItemXControl {
        public T Value { get; set; }

        protected ControlItemBase() {
        }
    }

    public class ControlButtonsAllItem<T> : ControlItemBase<T> {
        MultiSelectItemXControl c = new MultiSelectItemXControl();

        public ControlButtonsAllItem() {

        }
    }

    public class ControlMultiItem<T> : ControlItemBase<T> {
        /// <summary>
        /// Read directly by PopupContainerHelper.ValuesSelected to decide how many times this
        /// item's value is returned.
        /// </summary>
        internal int cnt = 0;

        internal string caption = "";

        public ControlMultiItem() {
            IncButtonClick += IncButton_Click;
            DecButtonClick += DecButton_Click;
        }

        public int Cnt {
            get {
                return cnt;
            }
            set {
                // Clamps at zero, so a decrement at 0 leaves the count at 0.
                if (value < 0) {
                    value = 0;
                }
                cnt = value;
                // Re-applying the stored label redraws the shown text with the new count, e.g. cnt
                // 3 and label "Apple" give "3 * Apple".
                Caption = caption;
            }
        }

        public override string Caption {
            get {
                return caption;
            }
            set {
                caption = value;
                base.Caption = cnt.ToString() + " * " + caption; ;
            }
        }

        private void IncButton_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            Cnt++;
        }

        private void DecButton_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            Cnt--;
        }
    }
}
