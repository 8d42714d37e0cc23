// Stand-in for DevExpress.XtraLayout, written from the project's calls, not taken from the vendor. A LayoutControl lays
// out the controls of the items of its root group: items whose designed positions share a top form a row; a row takes
// the width of the control, shared among its items in proportion to their designed widths within their minimum and
// maximum sizes; each item shows its caption at the left, in its text size (or wider, for the whole text), and its
// control in the rest.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutType
    {
        Vertical,
        Horizontal
    }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public int Left { get; }
        public int Right { get; }
        public int Top { get; }
        public int Bottom { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType
    {
        Default,
        SupportHorzAlignment,
        Custom,
        None
    }

    public enum AutoSizeModes
    {
        Default,
        UseMinAndMaxSize,
        UseMinSizeAndGrow,
        ResizeToMinSize
    }

    public enum ControlMaxSizeCalcMode
    {
        Default,
        UseControlMaximumSize,
        DesignViewSize
    }

    public enum TextAlignMode
    {
        AlignInGroups,
        AlignInLayoutControl,
        CustomSize
    }

    public enum TextAlignModeItem
    {
        UseParentOptions,
        AutoSize,
        CustomSize
    }

    public class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
    }

    public class OptionsView
    {
        public ControlMaxSizeCalcMode ControlDefaultMaxSizeCalcMode { get; set; }
        public bool RightToLeftMirroringApplied { get; set; }
        public AutoSizeModes AutoSizeInLayoutControl { get; set; }
    }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private string name = "";
        private string text;

        internal LayoutControlGroup Grupa { get; set; }

        public string Name
        {
            get { return name; }
            set { name = value ?? ""; }
        }

        /// <summary>Caption; the name until one is given.</summary>
        public string Text
        {
            get { return text ?? name; }
            set { text = value; Zmiana(); }
        }

        public string CustomizationFormText { get; set; } = "";
        public Point Location { get; set; }
        public Size Size { get; set; } = new Size(100, 24);
        private bool textVisible = true;

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Zmiana(); }
        }

        /// <summary>
        /// This does nothing here, unlike in DevExpress, where an item holds back its updates until
        /// EndInit. Each Text, TextVisible or Control set during designer initialisation therefore
        /// asks the owner for a layout. Only the layout control's own BeginInit, which makes
        /// OnLayout return early, keeps those requests from placing anything.
        /// </summary>
        public void BeginInit() { }

        public void EndInit()
        {
            Zmiana();
        }

        internal LayoutControl Owner
        {
            get { return Grupa?.Owner; }
        }

        protected void Zmiana()
        {
            Owner?.PerformLayout();
            Owner?.Invalidate();
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public Size TextSize { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public Size ControlMinSize { get; set; }
        public Size ControlMaxSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public bool FillControlToClientArea { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();

        /// <summary>Where the layout placed the item.</summary>
        internal Rectangle Obszar { get; set; }

        /// <summary>The control of the item; it becomes a child of the layout control.</summary>
        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                if (control != null && Owner != null && control.Parent != Owner)
                    Owner.Controls.Add(control);
                Zmiana();
            }
        }

        internal int MinWidth
        {
            // Without Custom constraints, a fixed 20-pixel minimum and no maximum (int.MaxValue)
            // stand in for the limits DevExpress derives from the item's control.
            get { return SizeConstraintsType == SizeConstraintsType.Custom && MinSize.Width > 0 ? MinSize.Width : 20; }
        }

        internal int MaxWidth
        {
            get { return SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Width > 0 ? MaxSize.Width : int.MaxValue; }
        }
    }

    public class LayoutItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutControlGroup grupa;

        internal LayoutItemCollection(LayoutControlGroup grupa)
        {
            this.grupa = grupa;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var i in items)
                Add(i);
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Grupa = grupa;
            grupa.Dolacz(item);
        }
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutControlGroup()
        {
            Items = new LayoutItemCollection(this);
        }

        public LayoutItemCollection Items { get; }
        public Utils.Padding Padding { get; set; } = new Utils.Padding(2, 2, 2, 2);
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;
        public bool GroupBordersVisible { get; set; } = true;
        public LayoutType DefaultLayoutType { get; set; }
        public GroupElementLocation HeaderButtonsLocation { get; set; }

        internal LayoutControl RootOwner { get; set; }

        internal new LayoutControl Owner
        {
            get { return RootOwner ?? Grupa?.Owner; }
        }

        internal void Dolacz(BaseLayoutItem item)
        {
            var lci = item as LayoutControlItem;
            if (Owner != null && lci?.Control != null && lci.Control.Parent != Owner)
                Owner.Controls.Add(lci.Control);
            Owner?.PerformLayout();
        }

        /// <summary>Items with a control, in rows by their designed tops, each row from the left.</summary>
        internal List<List<LayoutControlItem>> Wiersze()
        {
            // Only LayoutControlItems placed directly in this group take part. Items of a nested
            // LayoutControlGroup get no place and no caption, unlike in DevExpress, which lays out
            // nested groups and their items.
            return Items.OfType<LayoutControlItem>().GroupBy(i => i.Location.Y).OrderBy(g => g.Key)
                .Select(g => g.OrderBy(i => i.Location.X).ToList()).ToList();
        }
    }

    public class LayoutControl : Panel, ISupportInitialize
    {
        private LayoutControlGroup root;
        private int inicjalizacja;
        private const int Odstep = 3;

        public LayoutControl()
        {
            Root = new LayoutControlGroup { Name = "Root" };
            DoubleBuffered = true;
        }

        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                if (root != null)
                    root.RootOwner = null;
                root = value;
                root.RootOwner = this;
                foreach (var i in root.Items.OfType<LayoutControlItem>())
                    if (i.Control != null && i.Control.Parent != this)
                        Controls.Add(i.Control);
                PerformLayout();
            }
        }

        /// <summary>A new item in a row of its own under the others.</summary>
        public LayoutControlItem AddItem()
        {
            int y = root.Items.Count == 0 ? 0 : root.Items.Max(i => i.Location.Y + i.Size.Height);
            var item = new LayoutControlItem { Name = "layoutControlItem" + (root.Items.Count + 1), Location = new Point(0, y), Size = new Size(Math.Max(100, root.Size.Width), 24) };
            root.Items.Add(item);
            return item;
        }

        public void BeginInit() { inicjalizacja++; }

        public void EndInit()
        {
            if (--inicjalizacja <= 0)
            {
                inicjalizacja = 0;
                PerformLayout();
            }
        }

        private int SzerokoscPodpisu(LayoutControlItem item)
        {
            if (!item.TextVisible)
                return 0;
            // Neither the item's TextAlignMode nor the control's OptionsItemText.TextAlignMode is
            // read here. Captions are therefore never brought to a common width across items, as
            // DevExpress does under AlignInGroups or AlignInLayoutControl.
            return Math.Max(item.TextSize.Width, TextRenderer.MeasureText(item.Text, Font).Width);
        }

        /// <summary>Widths of the items of a row that share the width given.</summary>
        private static int[] Szerokosci(List<LayoutControlItem> wiersz, int dostepne)
        {
            var w = new double[wiersz.Count];
            var stale = new bool[wiersz.Count];
            for (int krok = 0; krok < wiersz.Count + 1; krok++)
            {
                double zostalo = dostepne - Enumerable.Range(0, w.Length).Where(i => stale[i]).Sum(i => w[i]);
                double projekt = Enumerable.Range(0, w.Length).Where(i => !stale[i]).Sum(i => Math.Max(1, wiersz[i].Size.Width));
                bool zmiana = false;
                for (int i = 0; i < w.Length; i++)
                {
                    if (stale[i])
                        continue;
                    w[i] = zostalo * Math.Max(1, wiersz[i].Size.Width) / Math.Max(1, projekt);
                    double ogr = Math.Max(wiersz[i].MinWidth, Math.Min(wiersz[i].MaxWidth, w[i]));
                    if (ogr != w[i])
                    {
                        w[i] = ogr;
                        stale[i] = zmiana = true;
                    }
                }
                if (!zmiana)
                    break;
            }
            return w.Select(x => (int)Math.Round(x)).ToArray();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (root == null || inicjalizacja > 0)
                return;
            int y = root.Padding.Top;
            int szerokosc = ClientSize.Width - root.Padding.Left - root.Padding.Right;
            foreach (var wiersz in root.Wiersze())
            {
                int wysokosc = wiersz.Max(i => i.Size.Height);
                int[] szer = Szerokosci(wiersz, szerokosc);
                int x = root.Padding.Left;
                for (int k = 0; k < wiersz.Count; k++)
                {
                    var item = wiersz[k];
                    item.Obszar = new Rectangle(x, y, szer[k], wysokosc);
                    if (item.Control != null)
                    {
                        int podpis = SzerokoscPodpisu(item);
                        int lewa = x + 2 + (podpis > 0 ? podpis + Odstep : 0);
                        int w = Math.Max(1, x + szer[k] - 2 - lewa);
                        if (item.ControlMaxSize.Width > 0 && !item.FillControlToClientArea)
                            w = Math.Min(w, item.ControlMaxSize.Width);
                        w = Math.Max(w, item.ControlMinSize.Width);
                        bool cala = item.FillControlToClientArea || item.Control.Dock == DockStyle.Fill || item.Control is TextBoxBase && ((TextBoxBase)item.Control).Multiline;
                        int h = cala ? wysokosc - 4 : Math.Min(item.Control.Height, wysokosc - 4);
                        item.Control.Dock = DockStyle.None;
                        item.Control.Bounds = new Rectangle(lewa, y + (wysokosc - h) / 2, w, h);
                    }
                    x += szer[k];
                }
                y += wysokosc;
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            PerformLayout();
            Invalidate();
        }

        /// <summary>The captions of the items, at the left of their controls.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (root == null)
                return;
            foreach (var item in root.Wiersze().SelectMany(r => r).Where(i => i.TextVisible && i.Control != null))
            {
                var a = item.AppearanceItemCaption;
                var kolor = a.Options.UseForeColor ? a.ForeColor : ForeColor;
                var r = new Rectangle(item.Obszar.X + 2, item.Obszar.Y, SzerokoscPodpisu(item), item.Obszar.Height);
                TextRenderer.DrawText(e.Graphics, item.Text, Font, r, kolor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }
    }
}
