// Stand-in for DevExpress.Utils.Menu, written from the project's calls, not taken from the vendor: menu items (plain,
// check, sub-menu, button group) and a pop-up menu shown as a WinForms ContextMenuStrip.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.Menu
{
    public class DXMenuItemCollection : Collection<DXMenuItem>
    {
        public DXMenuItemCollection(DXSubMenuItem owner)
        {
            Owner = owner;
        }

        public DXSubMenuItem Owner { get; }

        protected override void InsertItem(int index, DXMenuItem item)
        {
            base.InsertItem(index, item);
            item.Collection = this;
        }
    }

    public class DXMenuItem
    {
        public DXMenuItem()
        {
        }

        public DXMenuItem(string caption, EventHandler click = null, System.Drawing.Image image = null)
        {
            Caption = caption;
            Click += click;
            Image = image;
        }

        public string Caption { get; set; } = "";
        public System.Drawing.Image Image { get; set; }
        public DXMenuItemCollection Collection { get; internal set; }
        public event EventHandler Click;

        internal virtual ToolStripItem ToToolStrip()
        {
            // The strip item takes only the caption, the image and the click. DXMenuItem in
            // DevExpress also has Enabled, Visible and BeginGroup, which this stub neither has nor
            // passes on.
            var t = new ToolStripMenuItem(Caption, Image);
            t.Click += (o, e) => OnClick();
            return t;
        }

        internal void OnClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        private bool check;

        public bool Checked
        {
            get { return check; }
            set
            {
                if (check == value)
                    return;
                check = value;
                CheckedChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler CheckedChanged;

        internal override ToolStripItem ToToolStrip()
        {
            var t = new ToolStripMenuItem(Caption) { Checked = Checked };
            t.Click += (o, e) => { Checked = !Checked; OnClick(); };
            return t;
        }
    }

    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem()
        {
            Items = new DXMenuItemCollection(this);
        }

        public DXMenuItemCollection Items { get; }

        internal override ToolStripItem ToToolStrip()
        {
            var t = new ToolStripMenuItem(Caption);
            foreach (var i in Items)
                t.DropDownItems.Add(i.ToToolStrip());
            return t;
        }
    }

    public class DXButtonGroupItem : DXSubMenuItem
    {
    }

    public class DXPopupMenu : DXSubMenuItem
    {
        private ContextMenuStrip strip;

        /// <summary>Shows the items under the control, at the point given in its coordinates.</summary>
        public void ShowPopup(Control control, Point pos)
        {
            strip?.Dispose();
            strip = new ContextMenuStrip();
            foreach (var i in Items)
                strip.Items.Add(i.ToToolStrip());
            strip.Show(control, pos);
        }
    }
}
