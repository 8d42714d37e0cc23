// Stand-in for DevExpress.XtraGrid, written from the project's calls, not taken from the vendor. A GridControl shows
// the objects of its DataSource through its GridView: a WinForms DataGridView with the visible columns of the view in
// their order, cell values read from (and edits written to) the properties that the columns name, or asked of the
// view's CustomUnboundColumnData; values shown in the columns' display formats and edited with their editors' masks;
// a find panel that keeps the rows holding its text; a footer with the summaries (sum, count, ...) of the columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.Data
{
    public enum SummaryItemType
    {
        Sum,
        Min,
        Max,
        Count,
        Average,
        Custom,
        None
    }

    public enum UnboundColumnType
    {
        Bound,
        Integer,
        Decimal,
        DateTime,
        String,
        Boolean,
        Object
    }
}

namespace DevExpress.XtraGrid
{
    /// <summary>A summary of the values of a field over the rows shown, in its display format.</summary>
    public class GridColumnSummaryItem
    {
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            SummaryType = summaryType;
            FieldName = fieldName;
            DisplayFormat = displayFormat;
        }

        public SummaryItemType SummaryType { get; set; }
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object SummaryValue { get; internal set; }

        internal void Licz(IEnumerable<object> wartosci)
        {
            var w = wartosci.Where(v => v != null && !(v is DBNull)).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Count: SummaryValue = w.Count; return;
                case SummaryItemType.None:
                // Custom summaries get no value in this stub, while DevExpress raises the view's
                // CustomSummaryCalculate event so the code can compute them.
                case SummaryItemType.Custom: SummaryValue = null; return;
            }
            var liczby = w.Select(v => Convert.ToDecimal(v, CultureInfo.CurrentCulture)).ToList();
            switch (SummaryType)
            {
                case SummaryItemType.Sum: SummaryValue = liczby.Sum(); break;
                case SummaryItemType.Min: SummaryValue = liczby.Count > 0 ? (object)liczby.Min() : null; break;
                case SummaryItemType.Max: SummaryValue = liczby.Count > 0 ? (object)liczby.Max() : null; break;
                case SummaryItemType.Average: SummaryValue = liczby.Count > 0 ? (object)liczby.Average() : null; break;
            }
        }

        public string GetDisplayText()
        {
            return SummaryValue == null ? "" : string.Format(string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat, SummaryValue);
        }
    }

    public class GridColumnSummaryItemCollection : Collection<GridColumnSummaryItem>
    {
    }

    public class GridControl : Panel
    {
        private GridView mainView;
        private object dataSource;
        internal readonly Siatka Siatka;
        internal readonly Panel Stopka = new Panel { Dock = DockStyle.Bottom, Height = 22, Visible = false };
        internal readonly FindControl Szukaj = new FindControl { Dock = DockStyle.Top, Visible = false };

        public GridControl()
        {
            Siatka = new Siatka(this) { Dock = DockStyle.Fill };
            Controls.Add(Siatka);
            Controls.Add(Stopka);
            Controls.Add(Szukaj);
            Stopka.Paint += (o, e) => RysujStopke(e.Graphics);
            Szukaj.FindEdit.EditValueChanged += (o, e) => RefreshDataSource();
            MainView = new GridView();
        }

        /// <summary>
        /// RepositoryItems and ExternalRepository are only stored in this stub, and columns use
        /// their ColumnEdit directly; DevExpress uses these repositories to hold and share in-place
        /// editors.
        /// </summary>
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public PersistentRepository ExternalRepository { get; set; }

        public GridView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                mainView.GridControl = this;
                RefreshDataSource();
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; RefreshDataSource(); }
        }

        /// <summary>The objects of the data source (a list, or the list of a list source).</summary>
        internal IList Lista
        {
            get { return dataSource is IListSource ? ((IListSource)dataSource).GetList() : dataSource as IList; }
        }

        /// <summary>Reads the data source again: columns, rows, summaries.</summary>
        public void RefreshDataSource()
        {
            if (mainView == null)
                return;
            // With AlwaysVisible false this stub hides the find panel and gives no way to open it,
            // whereas in DevExpress the user can still open it with Ctrl+F.
            Szukaj.Visible = mainView.OptionsFind.AlwaysVisible;
            Stopka.Visible = mainView.OptionsView.ShowFooter;
            mainView.Odswiez(Szukaj.Visible ? Szukaj.FindEdit.Text : "");
            Siatka.Ustaw(mainView);
            Stopka.Invalidate();
        }

        private void RysujStopke(Graphics g)
        {
            foreach (var k in Siatka.Columns.Cast<DataGridViewColumn>())
            {
                var kolumna = k.Tag as GridColumn;
                if (kolumna == null || kolumna.SummaryText.Length == 0)
                    continue;
                var r = Siatka.GetColumnDisplayRectangle(k.Index, false);
                TextRenderer.DrawText(g, kolumna.SummaryText, Font, new Rectangle(r.X, 0, r.Width - 2, Stopka.Height), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }
    }

    /// <summary>The rows and cells of a grid view.</summary>
    internal sealed class Siatka : DataGridView
    {
        private readonly GridControl grid;
        private GridView view;

        public Siatka(GridControl grid)
        {
            this.grid = grid;
            VirtualMode = true;
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            RowHeadersWidth = 24;
            ColumnWidthChanged += (o, e) => grid.Stopka.Invalidate();
            Scroll += (o, e) => grid.Stopka.Invalidate();
        }

        public void Ustaw(GridView view)
        {
            this.view = view;
            var kolumny = view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (!Columns.Cast<DataGridViewColumn>().Select(c => c.Tag).SequenceEqual(kolumny))
            {
                Columns.Clear();
                foreach (var c in kolumny)
                    Columns.Add(Kolumna(c));
            }
            MultiSelect = view.OptionsSelection.MultiSelect;
            SelectionMode = view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            // The new-item row is always the last DataGridView row in this stub, so
            // NewItemRowPosition.Top shows it at the bottom, unlike DevExpress, which places it
            // above the data rows.
            AllowUserToAddRows = view.OptionsView.NewItemRowPosition != NewItemRowPosition.None && view.NowyMozliwy;
            AllowUserToDeleteRows = view.OptionsBehavior.AllowDeleteRows != DefaultBoolean.False;
            RowCount = view.RowCount + (AllowUserToAddRows ? 1 : 0);
            Invalidate();
        }

        private DataGridViewColumn Kolumna(GridColumn c)
        {
            DataGridViewColumn k;
            var przyciski = c.ColumnEdit as RepositoryItemButtonEdit;
            if (c.ColumnEdit is RepositoryItemCheckEdit)
                k = new DataGridViewCheckBoxColumn();
            else if (przyciski != null && przyciski.TextEditStyle == TextEditStyles.HideTextEditor)
                k = new DataGridViewButtonColumn { Text = przyciski.Buttons.Count > 0 ? przyciski.Buttons[0].Napis : "", UseColumnTextForButtonValue = true };
            else
                k = new DataGridViewTextBoxColumn();
            k.Name = c.Name;
            k.HeaderText = c.Caption;
            k.Tag = c;
            k.ReadOnly = !c.OptionsColumn.AllowEdit;
            if (c.OptionsColumn.FixedWidth || c.Width <= 0)
            {
                k.AutoSizeMode = c.Width > 0 ? DataGridViewAutoSizeColumnMode.None : DataGridViewAutoSizeColumnMode.AllCells;
                if (c.Width > 0)
                    k.Width = c.Width;
            }
            else
            {
                k.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                k.FillWeight = c.Width;
            }
            if (c.AppearanceCell.Options.UseTextOptions && c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far)
                k.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            return k;
        }

        private GridColumn Kolumna(int index)
        {
            return index >= 0 && index < Columns.Count ? Columns[index].Tag as GridColumn : null;
        }

        protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValueNeeded(e);
            var c = Kolumna(e.ColumnIndex);
            if (c != null && e.RowIndex < view.RowCount)
                e.Value = view.GetRowCellValue(e.RowIndex, c);
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            var c = Kolumna(e.ColumnIndex);
            if (c != null && !(Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(Columns[e.ColumnIndex] is DataGridViewButtonColumn))
            {
                e.Value = c.Tekst(e.Value);
                e.FormattingApplied = true;
            }
        }

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            var c = Kolumna(e.ColumnIndex);
            var edytor = c?.ColumnEdit as RepositoryItemTextEdit;
            if (c == null || !IsCurrentCellInEditMode || edytor == null || edytor.Mask.IsComplete(Convert.ToString(e.FormattedValue)))
                return;
            e.Cancel = true;
            Rows[e.RowIndex].ErrorText = view.OnInvalidValue(e.FormattedValue);
        }

        protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e)
        {
            base.OnCellValuePushed(e);
            var c = Kolumna(e.ColumnIndex);
            if (c == null)
                return;
            try
            {
                if (e.RowIndex >= view.RowCount)
                    view.DodajWiersz();
                view.SetRowCellValue(e.RowIndex, c, e.Value);
                Rows[e.RowIndex].ErrorText = "";
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                Rows[e.RowIndex].ErrorText = view.OnInvalidValue(e.Value);
            }
            grid.Stopka.Invalidate();
        }

        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            base.OnCellContentClick(e);
            var c = Kolumna(e.ColumnIndex);
            var przyciski = c?.ColumnEdit as RepositoryItemButtonEdit;
            if (przyciski != null && Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0 && e.RowIndex < view.RowCount)
            {
                CurrentCell = this[e.ColumnIndex, e.RowIndex];
                przyciski.OnButtonClick(view, przyciski.Buttons[0]);
            }
        }

        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            base.OnUserDeletingRow(e);
            e.Cancel = true;
            if (!e.Row.IsNewRow)
                BeginInvoke((MethodInvoker)(() => view.DeleteRow(e.Row.Index)));
        }
    }
}

namespace DevExpress.XtraGrid.Controls
{
    /// <summary>The find panel of a grid: the rows shown are those with a cell holding its text.</summary>
    public class FindControl : Panel
    {
        public FindControl()
        {
            Height = 26;
            FindEdit.Dock = DockStyle.Fill;
            Controls.Add(FindEdit);
        }

        public TextEdit FindEdit { get; } = new TextEdit();
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public DefaultBoolean ImmediateUpdateRowPosition { get; set; } = DefaultBoolean.Default;
        public bool AllowEdit { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class OptionsEditForm
    {
        public DefaultBoolean Visible { get; set; } = DefaultBoolean.Default;
    }

    public class GridColumn
    {
        public string Caption { get; set; } = "";
        public string FieldName { get; set; } = "";
        public string Name { get; set; } = "";
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        /// <summary>
        /// OptionsFilter, OptionsEditForm, GroupFormat and ShowButtonMode are stored but never read
        /// in this stub: it has no filter menus, edit form or grouping, and it shows a button
        /// column's buttons in every row.
        /// </summary>
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsEditForm OptionsEditForm { get; } = new OptionsEditForm();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public ShowButtonModeEnum ShowButtonMode { get; set; }

        /// <summary>The summaries of the column, as the footer shows them.</summary>
        public string SummaryText
        {
            get { return string.Join(" ", Summary.Select(s => s.GetDisplayText()).Where(t => t.Length > 0)); }
        }

        /// <summary>Name of the property that gives the value ("Klient!Key" gives the object of Klient).</summary>
        internal string Pole
        {
            get { return FieldName.Split('!')[0]; }
        }

        /// <summary>Text of a value: the display format, else the editor's text.</summary>
        internal string Tekst(object value)
        {
            if (DisplayFormat.FormatType != FormatType.None && (DisplayFormat.FormatString.Length > 0 || DisplayFormat.Format != null))
                return DisplayFormat.GetDisplayText(value);
            return ColumnEdit != null ? ColumnEdit.GetDisplayText(value) : DisplayFormat.GetDisplayText(value);
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        /// <summary>The column of a field.</summary>
        public GridColumn this[string fieldName]
        {
            get { return this.FirstOrDefault(c => c.FieldName == fieldName); }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowButtonModeEnum
    {
        Default,
        ShowAlways,
        ShowForFocusedRow,
        ShowOnlyInEditor
    }

    public class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object value, bool isGetData)
        {
            Column = column;
            ListSourceRowIndex = listSourceRowIndex;
            Value = value;
            IsGetData = isGetData;
        }

        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Value { get; set; }
        public bool IsGetData { get; }
    }

    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect
    }

    public enum NewItemRowPosition
    {
        None,
        Top,
        Bottom
    }

    public class GridOptionsBehavior
    {
        public bool AutoPopulateColumns { get; set; } = true;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public DefaultBoolean AllowAddRows { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean AllowDeleteRows { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// The customization, detail, layout and menu options are stored but never read in this
        /// stub; it draws no group panel, master-detail views or column and footer menus, which
        /// DevExpress offers under these settings.
        /// </summary>
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool EnableMasterViewMode { get; set; } = true;
    }

    public class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
    }

    public class GridOptionsLayout
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }

    public class GridOptionsMenu
    {
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; } = DefaultBoolean.Default;
        public bool ShowGroupSortSummaryItems { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; } = DefaultBoolean.Default;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool AllowHtmlDrawGroups { get; set; } = true;
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        /// <summary>
        /// Only NewItemRowPosition and ShowFooter of these view options affect this stub; with
        /// ShowGroupPanel true DevExpress shows a group panel above the rows, which this stub never
        /// draws.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    public class GridOptionsFind
    {
        public bool AlwaysVisible { get; set; }
    }

    /// <summary>The columns, settings and rows of a grid: the objects of the data source that hold the find text.</summary>
    public class GridView : Component
    {
        private readonly List<object> wiersze = new List<object>();

        public GridControl GridControl { get; internal set; }
        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsLayout OptionsLayout { get; } = new GridOptionsLayout();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;

        protected FindControl FindPanel
        {
            get { return GridControl?.Szukaj; }
        }

        public int RowCount
        {
            get { return wiersze.Count; }
        }

        private IList Lista
        {
            get { return GridControl?.Lista; }
        }

        internal bool NowyMozliwy
        {
            get { return Lista != null && !Lista.IsFixedSize && !Lista.IsReadOnly && TypWiersza?.GetConstructor(Type.EmptyTypes) != null && OptionsBehavior.AllowAddRows != DefaultBoolean.False; }
        }

        private Type TypWiersza
        {
            get
            {
                var t = Lista?.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
                return t?.GetGenericArguments()[0];
            }
        }

        internal void Odswiez(string szukane)
        {
            wiersze.Clear();
            if (Lista == null)
                return;
            if (OptionsBehavior.AutoPopulateColumns && Columns.Count == 0 && TypWiersza != null)
            {
                int i = 0;
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(TypWiersza))
                    Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, Name = "col" + p.Name, Visible = true, VisibleIndex = i++ });
            }
            foreach (var o in Lista)
                if (szukane.Length == 0 || Columns.Where(c => c.Visible).Any(c => c.Tekst(Wartosc(o, c)).IndexOf(szukane, StringComparison.CurrentCultureIgnoreCase) >= 0))
                    wiersze.Add(o);
            Podsumuj();
        }

        private void Podsumuj()
        {
            foreach (var c in Columns)
                foreach (var s in c.Summary)
                {
                    var kolumna = Columns.FirstOrDefault(k => k.FieldName == s.FieldName) ?? new GridColumn { FieldName = s.FieldName };
                    s.Licz(wiersze.Select(o => Wartosc(o, kolumna)));
                }
        }

        private object Wartosc(object o, GridColumn c)
        {
            if (c.UnboundType != UnboundColumnType.Bound)
            {
                var e = new CustomColumnDataEventArgs(c, Lista.IndexOf(o), null, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            var p = TypeDescriptor.GetProperties(o)[c.Pole];
            return p?.GetValue(o);
        }

        public object GetRow(int rowHandle)
        {
            return rowHandle >= 0 && rowHandle < wiersze.Count ? wiersze[rowHandle] : null;
        }

        /// <summary>The row that shows the object at this position of the data source (negative when it is not shown).</summary>
        public int GetRowHandle(int listSourceRowIndex)
        {
            // A data source row that is not shown gives -1 in this stub, while DevExpress gives
            // GridControl.InvalidRowHandle.
            return Lista == null || listSourceRowIndex < 0 || listSourceRowIndex >= Lista.Count ? -1 : wiersze.IndexOf(Lista[listSourceRowIndex]);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            var o = GetRow(rowHandle);
            return o == null ? null : Wartosc(o, column);
        }

        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            var c = Columns.First(k => k.FieldName == fieldName);
            return c.Tekst(GetRowCellValue(rowHandle, c));
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var o = GetRow(rowHandle);
            if (o == null)
                return;
            if (column.UnboundType != UnboundColumnType.Bound)
            {
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, Lista.IndexOf(o), value, false));
                return;
            }
            var p = TypeDescriptor.GetProperties(o)[column.Pole];
            if (p == null || p.IsReadOnly)
                return;
            var typ = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value is string && typ != typeof(string))
                value = ((string)value).Length == 0 ? null : typ.IsEnum ? Enum.Parse(typ, (string)value) : Convert.ChangeType(value, typ, CultureInfo.CurrentCulture);
            p.SetValue(o, value);
            Podsumuj();
        }

        internal void DodajWiersz()
        {
            var o = Activator.CreateInstance(TypWiersza);
            Lista.Add(o);
            wiersze.Add(o);
        }

        internal string OnInvalidValue(object value)
        {
            var e = new InvalidValueExceptionEventArgs("Invalid value", value);
            InvalidValueException?.Invoke(this, e);
            return e.ErrorText;
        }

        public int FocusedRowHandle
        {
            get { return GridControl?.Siatka.CurrentCell?.RowIndex ?? -1; }
            set
            {
                var s = GridControl?.Siatka;
                if (s != null && value >= 0 && value < s.RowCount && s.ColumnCount > 0)
                    s.CurrentCell = s[Math.Max(0, s.CurrentCell?.ColumnIndex ?? 0), value];
            }
        }

        public int[] GetSelectedRows()
        {
            var s = GridControl?.Siatka;
            if (s == null)
                return new int[0];
            var rows = s.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex).Concat(s.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index))
                .Where(i => i >= 0 && i < RowCount).Distinct().OrderBy(i => i).ToArray();
            return rows.Length > 0 || FocusedRowHandle < 0 || FocusedRowHandle >= RowCount ? rows : new[] { FocusedRowHandle };
        }

        /// <summary>Removes the object of the row from the data source.</summary>
        public void DeleteRow(int rowHandle)
        {
            var o = GetRow(rowHandle);
            if (o == null)
                return;
            Lista.Remove(o);
            GridControl.RefreshDataSource();
        }
    }
}
