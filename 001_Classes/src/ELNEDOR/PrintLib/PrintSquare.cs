/*
 * A tree of printable rectangles: each square has text, font, frame widths and a size rule, and
 * lays out its children top-to-bottom or left-to-right. Layout runs in two passes from the root:
 * ResetSizes gives AutoSize children their share, then ResetPositions places them, after which
 * Paint draws frames, leaf text and children. Clone makes a deep copy of a subtree. The search and
 * binding helpers walk the whole tree depth-first to find squares by type or name, set texts, or
 * fill tables from row templates.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace ELNEDOR.PrintLib
{
    /// <summary>
    /// Kratownica wydruku: prostokąt z tekstem, ramką i kratownicami podrzędnymi, które układa w pionie albo w poziomie.
    /// </summary>
    public class PrintSquare
    {
        /// <summary>
        /// Owned list whose Add sets each child's Parent to this square. Clone replaces it with a
        /// new list, so copies never share children.
        /// </summary>
        private PrintSquareList childrens;

        /// <summary>
        /// Czcionka domyślna kratownic
        /// </summary>
        public static Font DefaultFont { get; } = new Font("Times New Roman", 8f);

        public PrintSquare()
            : this("PrintSquare")
        {
        }

        public PrintSquare(string name)
        {
            Name = name;
            childrens = new PrintSquareList(this);
        }

        public string Name { get; set; }
        public string Text { get; set; } = "";
        public StringFormat TextFormat { get; set; } = new StringFormat();
        public Font Font { get; set; } = DefaultFont;
        public Color FontKolor { get; set; } = Color.Black;
        public Rant Frame { get; set; } = new Rant();
        public Color FrameColor { get; set; } = Color.Black;
        /// <summary>
        /// Virtual, so subclasses may override them; ResetSizes assigns them on AutoSize children.
        /// </summary>
        public virtual float Width { get; set; }
        public virtual float Height { get; set; }
        public SizeType WidthSizeType { get; set; } = SizeType.Absolute;
        public SizeType HeightSizeType { get; set; } = SizeType.Absolute;
        public SquareType SquareType { get; set; } = SquareType.Const;
        public PrintingPositionType PrintPosition { get; set; } = PrintingPositionType.ConstPozition;
        public ChildrenArrangeType ChildrenArrange { get; set; } = ChildrenArrangeType.Verticall;

        /// <summary>
        /// Położenie lewego górnego rogu na stronie
        /// </summary>
        public PointF Poz { get; set; }

        [Browsable(false)]
        public PrintSquare Parent { get; set; }

        public PrintSquareList Childrens
        {
            get { return childrens; }
            set { childrens = value; }
        }

        public SizeF Size
        {
            get { return new SizeF(Width, Height); }
            set { Width = value.Width; Height = value.Height; }
        }

        /// <summary>
        /// Obszar, w którym układane są kratownice podrzędne
        /// </summary>
        protected virtual RectangleF ChildrenArea()
        {
            // The default is the square's own rectangle. An override changes where both ResetSizes
            // and ResetPositions lay out children.
            return new RectangleF(Poz, Size);
        }

        /// <summary>
        /// Wylicza wymiary kratownic podrzędnych (AutoSize: cała szerokość albo wysokość obszaru, albo równa część tego, co zostaje po wymiarach podanych wprost).
        /// </summary>
        public virtual void ResetSizes()
        {
            RectangleF area = ChildrenArea();
            bool vertical = ChildrenArrange != ChildrenArrangeType.Horizontall;
            float fixedSize = 0;
            int autoCount = 0;
            foreach (PrintSquare child in childrens)
            {
                // Only the size along the arrangement axis is shared out. Any ChildrenArrange
                // other than Horizontall counts as vertical.
                if ((vertical ? child.HeightSizeType : child.WidthSizeType) == SizeType.AutoSize)
                    autoCount++;
                else
                    fixedSize += vertical ? child.Height : child.Width;
            }
            // Example: a vertical area 100 high with a child of fixed height 30 and two AutoSize
            // children gives (100-30)/2 = 35 each. If fixed sizes exceed the area, AutoSize
            // children get 0.
            float autoSize = autoCount > 0 ? System.Math.Max(0, ((vertical ? area.Height : area.Width) - fixedSize) / autoCount) : 0;

            foreach (PrintSquare child in childrens)
            {
                if (vertical)
                {
                    // Across the axis, an AutoSize child takes the whole area width (or height).
                    if (child.WidthSizeType == SizeType.AutoSize) child.Width = area.Width;
                    if (child.HeightSizeType == SizeType.AutoSize) child.Height = autoSize;
                }
                else
                {
                    if (child.HeightSizeType == SizeType.AutoSize) child.Height = area.Height;
                    if (child.WidthSizeType == SizeType.AutoSize) child.Width = autoSize;
                }
                // Recursion happens after the child's own size is set, so its children are sized
                // within it.
                if (child.Childrens.Count > 0)
                    child.ResetSizes();
            }
        }

        /// <summary>
        /// Ustawia położenie kratownic podrzędnych jedna pod drugą (albo obok siebie).
        /// </summary>
        public void ResetPositions()
        {
            // Children are placed edge to edge from the area's corner, so ResetSizes must run
            // first. Example: an area at y 10 with child heights 20 and 30 puts the children at y
            // 10 and 30.
            RectangleF area = ChildrenArea();
            float x = area.X, y = area.Y;
            foreach (PrintSquare child in childrens)
            {
                child.Poz = new PointF(x, y);
                if (ChildrenArrange == ChildrenArrangeType.Horizontall)
                    x += child.Width;
                else
                    y += child.Height;
                // Recursing after Poz is set moves the whole subtree with its parent.
                child.ResetPositions();
            }
        }

        /// <summary>
        /// Rysuje ramkę, tekst (kratownica bez podrzędnych) i kratownice podrzędne.
        /// </summary>
        public void Paint(Graphics g)
        {
            RectangleF r = new RectangleF(Poz, Size);
            // Text is drawn only on leaf squares and is clipped to the rectangle. Frames come
            // after text and children last, so children paint over both.
            if (childrens.Count == 0 && Text.Length > 0)
            {
                using (SolidBrush brush = new SolidBrush(FontKolor))
                    g.DrawString(Text, Font, brush, r, TextFormat);
            }
            DrawLine(g, Frame.Left, r.Left, r.Top, r.Left, r.Bottom);
            DrawLine(g, Frame.Right, r.Right, r.Top, r.Right, r.Bottom);
            DrawLine(g, Frame.Top, r.Left, r.Top, r.Right, r.Top);
            DrawLine(g, Frame.Bottom, r.Left, r.Bottom, r.Right, r.Bottom);
            foreach (PrintSquare child in childrens)
                child.Paint(g);
        }

        private void DrawLine(Graphics g, float width, float x1, float y1, float x2, float y2)
        {
            // A side with width 0 or less gets no line.
            if (width <= 0)
                return;
            using (Pen pen = new Pen(FrameColor, width))
                g.DrawLine(pen, x1, y1, x2, y2);
        }

        /// <summary>
        /// Wysokość, przy której tekst kratownicy mieści się w jej szerokości.
        /// </summary>
        public float getSquareHeightToFit(PrintSquare ps, Graphics g)
        {
            int lines;
            return getSquareHeightToFit(ps, g, out lines);
        }

        public float getSquareHeightToFit(PrintSquare ps, Graphics g, out int lines)
        {
            int chars;
            // Measures ps, not this square. Text is cut to 32766 characters, measured with the
            // width fixed and unlimited height, and the top and bottom frame widths are added;
            // e.g. 36 measured plus frames of 1 and 1 gives 38.
            string text = ps.Text.Length < 32766 ? ps.Text : ps.Text.Substring(0, 32766);
            SizeF size = g.MeasureString(text, ps.Font, new SizeF(ps.Width, float.MaxValue), ps.TextFormat, out chars, out lines);
            return size.Height + ps.Frame.Top + ps.Frame.Bottom;
        }

        public virtual object Clone()
        {
            // MemberwiseClone shares Font, Parent and other references. Frame and TextFormat are
            // copied, and children are cloned recursively into a new list, so each copied child's
            // Parent is the clone while the clone keeps the original's Parent.
            PrintSquare clone = (PrintSquare)MemberwiseClone();
            clone.Frame = new Rant() { Left = Frame.Left, Right = Frame.Right, Top = Frame.Top, Bottom = Frame.Bottom };
            clone.TextFormat = (StringFormat)TextFormat.Clone();
            clone.childrens = new PrintSquareList(clone);
            foreach (PrintSquare child in childrens)
                clone.childrens.Add((PrintSquare)child.Clone());
            return clone;
        }

        /// <summary>
        /// Kratownice danego rodzaju w całym drzewie kratownic podrzędnych
        /// </summary>
        public List<PrintSquare> FindSquareOfType(SquareType type)
        {
            // Depth-first preorder over descendants, excluding this square and including matches
            // nested inside matches. GeneratePage relies on this order to pair page and data
            // squares by index.
            List<PrintSquare> found = new List<PrintSquare>();
            foreach (PrintSquare child in childrens)
            {
                if (child.SquareType == type)
                    found.Add(child);
                found.AddRange(child.FindSquareOfType(type));
            }
            return found;
        }

        private IEnumerable<PrintSquare> Tree()
        {
            // Preorder that includes this square itself.
            yield return this;
            foreach (PrintSquare child in childrens)
                foreach (PrintSquare ps in child.Tree())
                    yield return ps;
        }

        /// <summary>
        /// Wstawia tekst w miejsce zmiennej (np. &lt;VarPageNumber&gt;) w całym drzewie
        /// </summary>
        public void BindVars(string text, string var)
        {
            // Replaces every occurrence in every square, root included. The change is permanent,
            // so binding on a template removes its placeholder.
            foreach (PrintSquare ps in Tree())
                ps.Text = ps.Text.Replace(var, text);
        }

        /// <summary>
        /// Ustawia tekst kratownicy o danej nazwie
        /// </summary>
        public void BindText(string text, string name)
        {
            // Every square with that name gets the text, not just the first.
            foreach (PrintSquare ps in Tree())
                if (ps.Name == name)
                    ps.Text = text;
        }

        /// <summary>
        /// Tabela o danej nazwie (Name albo Text)
        /// </summary>
        public TableDataPS GetTab(string name)
        {
            // Returns the first table in preorder whose Name or Text matches, or null if none
            // does.
            foreach (PrintSquare ps in Tree())
                if (ps is TableDataPS && (ps.Name == name || ps.Text == name))
                    return (TableDataPS)ps;
            return null;
        }

        /// <summary>
        /// Wypełnia tabelę o danej nazwie wierszami: każdy wiersz to kopia schematu wiersza z tekstami kolejnych kolumn
        /// </summary>
        public void BindTab(DataTable dt, string name)
        {
            List<List<string>> table = new List<List<string>>();
            foreach (DataRow row in dt.Rows)
            {
                List<string> cells = new List<string>();
                // Each value goes through ToString, so DBNull becomes an empty string.
                foreach (object o in row.ItemArray)
                    cells.Add(o.ToString());
                table.Add(cells);
            }
            BindTab(table, name);
        }

        public void BindTab(List<List<string>> table, string name)
        {
            TableDataPS tab = GetTab(name);
            // An unknown name changes nothing.
            if (tab == null)
                return;
            // Previous rows are dropped, so binding twice replaces rather than appends.
            tab.Childrens.Clear();
            foreach (List<string> cells in table)
            {
                PrintSquare row = (PrintSquare)tab.RowSzablon.Clone();
                // Cells pair with row columns by position. Extra cells are dropped and missing
                // ones leave the schema text; e.g. a 3-column schema with cells [a, b] keeps its
                // own third text.
                for (int i = 0; i < row.Childrens.Count && i < cells.Count; i++)
                    row.Childrens[i].Text = cells[i];
                tab.Childrens.Add(row);
            }
        }
    }
}
