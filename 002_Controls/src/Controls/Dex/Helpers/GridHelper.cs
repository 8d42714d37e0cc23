/*
 * Static helpers that build and configure DevExpress grid views in code. Configure sets view-wide
 * options and hooks a fixed invalid-value message. The AddColumn family creates columns placed
 * after the last column in the collection, with formats, summaries and editors picked from a
 * field-type switch, and the selection helpers read row objects back. XPO lookup columns register
 * their repository items in the grid's RepositoryItems so LoadRepositoryValues can later pass them
 * a Session and filter, so that call belongs after those columns are added.
 */
using FENLETEC.Classes.Attributes;
using EKW.Classes.Attributes;
using FENLETEC.Classes.Extensions;
using FENLETEC.Classes.Reflection;
using FENLETEC.Controls.Dex.Editors;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;
using DevExpress.XtraLayout.Custom;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
namespace FENLETEC.Controls.Dex.Helpers
{
    public static class GridHelper
    {
        /// <summary>
        /// Options that ConfigureOptions can switch on or off for a view; a value with no matching
        /// case in that switch leaves the view unchanged.
        /// </summary>
        public enum GridVievOptions
        {
            MultiSelectRow,    
            RowSellectMode,    
            ReadOnly
        }
        public static void Refresh(GridControl grid)
        {
            grid.RefreshDataSource();
        }
        /// <summary>
        /// Keeps the find panel shown at all times instead of opening it on demand.
        /// </summary>
        public static void ShowFiler(GridView grid)
        {
            grid.OptionsFind.AlwaysVisible = true;
        }
        /// <summary>
        /// Attaches eventAction to the named event of the find panel's editor, reached through the
        /// view's non-public FindPanel property. Returns true only when the property, the panel,
        /// its FindEdit and the event all exist; otherwise it returns false and attaches nothing.
        /// </summary>
        public static bool SetFindPanelEvent(GridView gridView, string eventName, Action<object, EventArgs> eventAction)
        {
            // Uzyskaj informację o obiekcie FindEdit
            PropertyInfo findPanelProperty = gridView.GetType().GetProperty("FindPanel"
                , BindingFlags.Instance | BindingFlags.NonPublic);

            if (findPanelProperty != null)
            {
                FindControl findPanel = findPanelProperty.GetValue(gridView, null) as FindControl;

                if (findPanel != null && findPanel.FindEdit != null)
                {
                    // eventName is matched against the editor's public events by exact name, so a
                    // misspelled name ends in false rather than an exception.
                    EventInfo eventInfo = findPanel.FindEdit.GetType().GetEvent(eventName);

                    if (eventInfo != null)
                    {
                        // Dodaj obsługę zdarzenia do obiektu FindEdit dynamicznie
                        eventInfo.AddEventHandler(findPanel.FindEdit, Delegate.CreateDelegate(eventInfo.EventHandlerType, eventAction, eventAction.GetType().GetMethod("Invoke")));
                        return true;
                       
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// MultiSelectRow switches multi-selection itself, while RowSellectMode picks row selection
        /// when on is true and cell selection when it is false.
        /// </summary>
        public static void ConfigureOptions(GridView grid, GridVievOptions option, bool on = true)
        {
            switch (option)
            {
                case GridVievOptions.MultiSelectRow:
                    grid.OptionsSelection.MultiSelect = on;
                    break;
                case GridVievOptions.RowSellectMode:
                    grid.OptionsSelection.MultiSelectMode = on ? GridMultiSelectMode.RowSelect : GridMultiSelectMode.CellSelect;
                    break;
            }
        }
        /// <summary>
        /// Points the grid at the shared DexEditors repository and replaces the text of
        /// invalid-value errors, then applies the option groups whose flags are set in cfg.
        /// </summary>
        public static void Configure(GridView grid, GridCfg cfg = GridCfg.Default)
        {
            grid.GridControl.ExternalRepository = DexEditors.Repository;
            // Every call adds another subscription to the same static handler.
            grid.InvalidValueException += grid_InvalidValueException;

            //Default
            if (cfg.HasFlag(GridCfg.Default))
            {
                grid.OptionsBehavior.AutoPopulateColumns = false;
                grid.OptionsBehavior.ImmediateUpdateRowPosition = false;
                grid.OptionsCustomization.AllowGroup = false;
                grid.OptionsCustomization.AllowSort = false;
                grid.OptionsDetail.EnableMasterViewMode = false;
                grid.OptionsLayout.Columns.AddNewColumns = false;
                grid.OptionsMenu.EnableGroupPanelMenu = false;
                grid.OptionsMenu.EnableColumnMenu = false;
                grid.OptionsMenu.EnableFooterMenu = false;
                grid.OptionsMenu.ShowAddNewSummaryItem = DefaultBoolean.False;
                grid.OptionsMenu.ShowGroupSortSummaryItems = false;
                grid.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DefaultBoolean.False;
                grid.OptionsView.AllowHtmlDrawGroups = false;
                grid.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
                grid.OptionsView.ShowFooter = true;
                grid.OptionsView.ShowGroupExpandCollapseButtons = false;
                grid.OptionsView.ShowGroupPanel = false;
            }

            //ReadOnly
            if (cfg.HasFlag(GridCfg.ReadOnly))
            {
                grid.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                grid.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
                grid.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            }
        }
        /// <summary>
        /// Shared by every view passed to Configure; it gives one fixed message whatever value
        /// failed.
        /// </summary>
        static void grid_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            e.ErrorText = "Błędna wartosć.";
        }
        /// <summary>
        /// Appends an editable column whose editor shows only buttons, passing each button press to
        /// buttonClick. Its repository item is not added to RepositoryItems, so
        /// LoadRepositoryValues never reaches it.
        /// </summary>
        public static void AddColumnButtonEditDialog(GridView grid, Action<object, ButtonPressedEventArgs> buttonClick, string name,
              string caption, string fieldName, int width)
        {
            GridColumn colAgent = new GridColumn();
            colAgent.Caption = caption;
            colAgent.FieldName = fieldName;
            colAgent.Name = name;
            colAgent.OptionsColumn.ImmediateUpdateRowPosition = DefaultBoolean.False;
            colAgent.Visible = true;
            // Placed one after the visible index of the last column in the collection; for
            // example, a last column at index 3 puts this column at 4.
            colAgent.VisibleIndex = grid.Columns[grid.Columns.Count - 1].VisibleIndex + 1;
            colAgent.Width = width;
            colAgent.OptionsColumn.AllowEdit = true;
            colAgent.OptionsFilter.AllowAutoFilter = false; //tu wyłączamy autofiltr - bo przy edytowalnej kolumnie - wymagało by to odpowiedniego podpięcia.
            colAgent.OptionsFilter.AllowFilter = false;
            colAgent.DisplayFormat.FormatType = FormatType.Custom;

            var reItem1 = new RepositoryItemButtonEdit();
            reItem1.TextEditStyle = TextEditStyles.HideTextEditor;
            // Subscribing the Action's Invoke method turns it into the ButtonClick handler for
            // this editor.
            reItem1.ButtonClick += buttonClick.Invoke;
            colAgent.ColumnEdit = reItem1;

            grid.Columns.Add(colAgent);
        }

        /// <summary>
        /// Builds one bound column and chooses its display format, group format, summary and editor
        /// from fieldType. Editors are assigned only when editable is true, apart from Memo
        /// columns, which always get the memo editor, and enum Default columns, which always get an
        /// editor.
        /// </summary>
        public static void AddColumn(GridView grid, string name,
                    string caption, Type valueType, FieldType fieldType,
                    string fieldName, SummaryItemType sumType, 
                    int width, bool fixedWidth, bool editable, bool allowFilter)
        {
            GridColumn col = new GridColumn();
            col.Caption = caption;
            col.FieldName = fieldName;
            col.Name = name;
            col.OptionsColumn.ImmediateUpdateRowPosition = DefaultBoolean.False;
            col.Visible = true;
            // The first column gets index 0; later ones follow the visible index of the last
            // column in the collection, not the largest index present.
            if (grid.Columns.Count == 0)
            {
                col.VisibleIndex = 0;
            }
            else
            {
                col.VisibleIndex = grid.Columns[grid.Columns.Count - 1].VisibleIndex + 1;
            }
            col.Width = width;
            col.OptionsColumn.FixedWidth = fixedWidth;
            col.OptionsColumn.AllowEdit = editable;
            col.OptionsFilter.AllowAutoFilter = allowFilter;
            col.OptionsFilter.AllowFilter = allowFilter;

            switch (fieldType)
            {
                case FieldType.Memo:
                    col.ColumnEdit = DexEditors.Memo;
                    col.DisplayFormat.FormatType = FormatType.Custom;
                    break;
                case FieldType.CurrencyF2:
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "n2";
                    // A footer summary is added only for a summary type other than None, using the
                    // same n2 pattern as the cells.
                    if (sumType != SummaryItemType.None)
                    {
                        col.GroupFormat.FormatType = FormatType.Numeric;
                        col.GroupFormat.FormatString = "n2";
                        col.Summary.Add(new GridColumnSummaryItem(sumType, fieldName, "{0:n2}"));
                    }
                    if (editable)
                    {
                        // A new masked text editor is made for each such column so typing keeps
                        // the n2 numeric mask.
                        RepositoryItemTextEdit reChequeNumber = new RepositoryItemTextEdit();
                        reChequeNumber.Mask.MaskType = MaskType.Numeric;
                        reChequeNumber.Mask.EditMask = "n2";
                        col.ColumnEdit = reChequeNumber;
                    }
                    break;
                case FieldType.Number:
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "F0";
                    if (sumType != SummaryItemType.None)
                    {
                        col.GroupFormat.FormatType = FormatType.Custom;
                        col.GroupFormat.FormatString = "F0";
                        col.Summary.Add(new GridColumnSummaryItem(sumType, fieldName, "{0:F0}"));
                    }
                    if (editable)
                    {
                        col.ColumnEdit = DexEditors.DecimalF0;
                    }
                    break;
                case FieldType.NumberF1:
                    col.DisplayFormat.FormatType = FormatType.Numeric;
                    col.DisplayFormat.FormatString = "F1";
                    if (sumType != SummaryItemType.None)
                    {
                        col.GroupFormat.FormatType = FormatType.Custom;
                        col.GroupFormat.FormatString = "F1";
                        col.Summary.Add(new GridColumnSummaryItem(sumType, fieldName, "{0:F1}"));
                    }
                    if (editable)
                    {
                        col.ColumnEdit = DexEditors.DecimalF1;
                    }
                    break;
                case FieldType.Default:
                    // With no valueType, or a type outside these four branches, the column keeps
                    // the grid's default format and editor.
                    if (valueType != null)
                    {
                        if (valueType.IsEnum)
                        {
                            // Enum values are shown through the shared enum formatter, and
                            // DexEditors.Get supplies an editor for that enum type.
                            col.DisplayFormat.FormatType = FormatType.Custom;
                            col.DisplayFormat.Format = DexFormatters.Enum;
                            col.ColumnEdit = DexEditors.Get(valueType);
                        }
                        else if (valueType.IsSubclassOf(typeof(XPBaseObject)))
                        {
                            // Persistent objects only get a display formatter; no editor is set
                            // here, so they are not given a lookup.
                            col.DisplayFormat.FormatType = FormatType.Custom;
                            col.DisplayFormat.Format = DexFormatters.Xpo;
                        }
                        else if (valueType == typeof(string))
                        {

                        }
                        else if (valueType == typeof(bool))
                        {
                            col.ColumnEdit = DexEditors.Bool;
                            col.DisplayFormat.FormatType = FormatType.Custom;
                        }
                    }
                    break;
                case FieldType.Date:
                    // Copies the display format from the shared Date editor so shown dates match
                    // what that editor uses.
                    col.DisplayFormat.FormatType = DexEditors.Date.DisplayFormat.FormatType;
                    col.DisplayFormat.FormatString = DexEditors.Date.DisplayFormat.FormatString;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.Options.UseTextOptions = true;
                    // Width is measured only when a fixed width is asked for with width 0: the
                    // text 00.00.0000 in the cell font plus 4 pixels. Otherwise width is used as
                    // given.
                    if (fixedWidth && width == 0)
                    {
                        col.OptionsColumn.FixedWidth = true;
                        col.Width = TextRenderer.MeasureText("00.00.0000", col.AppearanceCell.Font).Width + 4;
                    }
                    

                    if (editable)
                    { 
                        col.ColumnEdit = DexEditors.Date;
                    }
                    break;
                case FieldType.DateTime:
                    col.DisplayFormat.FormatType = DexEditors.DateTime.DisplayFormat.FormatType;
                    col.DisplayFormat.FormatString = DexEditors.DateTime.DisplayFormat.FormatString;
                    col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    col.AppearanceCell.Options.UseTextOptions = true;
                    if(fixedWidth && width == 0)
                    {
                        col.OptionsColumn.FixedWidth = true;
                        // Same rule as Date, measured on a date with hours, minutes and seconds so
                        // the longer text fits.
                        col.Width = TextRenderer.MeasureText("00.00.0000 00:00:00", col.AppearanceCell.Font).Width + 4;
                    }
                    if (editable)
                    {
                        col.ColumnEdit = DexEditors.DateTime;
                    }
                    break;
            }

            grid.Columns.Add(col);
        }

        /// <summary>
        /// Adds a read-only unbound integer column at the front that shows a 1-based row number
        /// filled by grid_CustomUnboundColumnData.
        /// </summary>
        public static void AddColumnLp(GridView grid, int width = 25, bool fixedWidth = false)
        {
            GridColumn col0 = new GridColumn();
            col0.Caption = "Lp.";
            col0.FieldName = "lpCol0";
            col0.Name = "lpCol0";
            col0.OptionsColumn.ImmediateUpdateRowPosition = DefaultBoolean.False;
            col0.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            col0.Visible = true;
            col0.VisibleIndex = 0;
            col0.Width = width;
            col0.OptionsColumn.FixedWidth = fixedWidth;
            col0.OptionsColumn.AllowEdit = false;
            col0.OptionsFilter.AllowAutoFilter = false;
            col0.OptionsFilter.AllowFilter = false;
            // Every existing column moves one place right so the new column can take visible index
            // 0; for example, indexes 0, 1, 2 become 1, 2, 3.
            if(grid.Columns.Count > 0)
            {
                //przesuwamy indexy. Musi to być pierwszy wizualny item.
                var col00 = grid.Columns.First(x => x.VisibleIndex == 0);
                if(col00 != null)
                {
                    foreach (GridColumn col in grid.Columns)
                    {
                        col.VisibleIndex += 1;
                    }
                }
            }
            
            // Inserted at collection position 0 as well, so this column comes first both visually
            // and in the collection.
            grid.Columns.Insert(0, col0);
            grid.CustomUnboundColumnData += grid_CustomUnboundColumnData;
        }

        /// <summary>
        /// Adds a lookup column for a persistent type; for any type that does not derive from
        /// XPBaseObject it returns without adding anything.
        /// </summary>
        public static void AddColumnXPLookUp(DevExpress.XtraGrid.Views.Grid.GridView grid, Type xpo, string fieldName,
                                            string caption,  int width, bool fixedWidth, bool editable, bool allowFilter)
        {
            if(!xpo.IsSubclassOf(typeof(XPBaseObject))) { return; }

            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();

            // With no caption given, the name from the type's DispAttribute is used if it is not
            // blank; otherwise the caption stays unset.
            if (caption == null)
            {
                DispAttribute dis = AttributeUtils.From<DispAttribute>(xpo);
                if (dis != null)
                {
                    if (!string.IsNullOrWhiteSpace(dis.Name))
                        col.Caption = dis.Name;
                }
            }
            else
            {
                col.Caption = caption;
            }
            
            // Binds to fieldName followed by !Key, so a field named Agent becomes Agent!Key and
            // the column name takes the same text.
            col.FieldName = fieldName + "!Key";
            col.Name = col.FieldName;
            col.OptionsColumn.ImmediateUpdateRowPosition = DefaultBoolean.False;
            col.Visible = true;

            if (grid.Columns.Count == 0)
            {
                col.VisibleIndex = 0;
            }
            else
            {
                col.VisibleIndex = grid.Columns[grid.Columns.Count - 1].VisibleIndex + 1;
            }

            col.Width = width;
            col.OptionsColumn.FixedWidth = fixedWidth;
            col.OptionsColumn.AllowEdit = editable;
            col.OptionsFilter.AllowAutoFilter = allowFilter;
            col.OptionsFilter.AllowFilter = allowFilter;

            XPRepositoryItemLookUpEdit reCombo = new XPRepositoryItemLookUpEdit(xpo);
            // Registering the editor in RepositoryItems is what lets LoadRepositoryValues find it
            // later and load its values.
            grid.GridControl.RepositoryItems.Add(reCombo);
            col.ColumnEdit = reCombo;
            grid.Columns.Add(col);
        }
        /// <summary>
        /// Same layout as the non-generic overload, but the field name is used as given and the
        /// editor is a combo box typed by T; xpo only decides whether a column is added and where
        /// the default caption comes from.
        /// </summary>
        public static void AddColumnXPLookUp<T>(DevExpress.XtraGrid.Views.Grid.GridView grid, Type xpo, string fieldName,
                                            string caption, int width, bool fixedWidth, bool editable, bool allowFilter) where T : DevExpress.Xpo.XPBaseObject
        {
            if (!xpo.IsSubclassOf(typeof(XPBaseObject))) { return; }

            DevExpress.XtraGrid.Columns.GridColumn col = new DevExpress.XtraGrid.Columns.GridColumn();

            if (caption == null)
            {
                DispAttribute dis = AttributeUtils.From<DispAttribute>(xpo);
                if (dis != null)
                {
                    if (!string.IsNullOrWhiteSpace(dis.Name))
                        col.Caption = dis.Name;
                }
            }
            else
            {
                col.Caption = caption;
            }

            col.FieldName = fieldName;
            col.Name = col.FieldName;
            col.OptionsColumn.ImmediateUpdateRowPosition = DefaultBoolean.False;
            col.Visible = true;

            if (grid.Columns.Count == 0)
            {
                col.VisibleIndex = 0;
            }
            else
            {
                col.VisibleIndex = grid.Columns[grid.Columns.Count - 1].VisibleIndex + 1;
            }

            col.Width = width;
            col.OptionsColumn.FixedWidth = fixedWidth;
            col.OptionsColumn.AllowEdit = editable;
            col.OptionsFilter.AllowAutoFilter = allowFilter;
            col.OptionsFilter.AllowFilter = allowFilter;

            XPRepositoryComboBoxEditor<T> reCombo = new XPRepositoryComboBoxEditor<T>();
            grid.GridControl.RepositoryItems.Add(reCombo);
            col.ColumnEdit = reCombo;
            grid.Columns.Add(col);
        }

        /// <summary>
        /// Passes the session s and filter filtr to each repository item registered on the grid.
        /// Lookup editors are called directly, other items through a public LoadValues method found
        /// by name, and items without one get s as their Session property.
        /// </summary>
        public static void LoadRepositoryValues(GridView grid, Session s = null, string filtr = null)
        {
            foreach (var rep in grid.GridControl.RepositoryItems)
            {
                if ((rep is XPRepositoryItemLookUpEdit))
                {
                    (rep as XPRepositoryItemLookUpEdit).LoadValues(s, filtr);
                }
                else
                {
                    var setMethod = rep.GetType().GetMethod("LoadValues");
                    if (setMethod != null)
                    {
                        // The argument order is session then filter, so a LoadValues found this
                        // way must accept those two values in that order.
                        setMethod.Invoke(rep, new object[] { s, filtr} );
                    }
                    else
                    {
                        MemberUtils.SetPropertyValue(rep, "Session", s);
                    }
                }

            }
        }
        /// <summary>
        /// Fills the Lp column with a 1-based position: a row handle of 0 gives 1 and 4 gives 5,
        /// and a negative handle gives the current row count. It ignores senders that are not a
        /// GridView and requests that are not reads.
        /// </summary>
        static void grid_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView grid = null;

            if (sender is GridView)
            {
                grid = sender as GridView;
            }
            else
            {
                return;
            }

            if (e.IsGetData)
            {
                // Row handles follow the displayed order, so numbers track sorting and filtering
                // rather than the position in the data source.
                int currentRow = grid.GetRowHandle(e.ListSourceRowIndex);
                if(currentRow < 0)
                {
                    currentRow = grid.RowCount;
                }
                else
                {
                    currentRow += 1;
                }

                // e.Column is not checked, so every unbound column of a view subscribed here
                // receives this number.
                e.Value = currentRow;
            }

        }

        /// <summary>
        /// Appends a narrow column with one delete button per row that removes the focused row when
        /// pressed.
        /// </summary>
        public static void AddColumnDeleteButton(GridView grid)
        {
            GridColumn col = new GridColumn();

            RepositoryItemButtonEdit reBtnDel = new RepositoryItemButtonEdit();
            // The handler captures this grid and deletes the focused row, so it acts on the row
            // that has focus when the button is pressed.
            reBtnDel.ButtonClick += (object sender, ButtonPressedEventArgs e) => {
                if (e.Button.Kind == ButtonPredefines.Delete)
                {
                    grid.DeleteRow(grid.FocusedRowHandle);
                }
            };

            reBtnDel.Buttons[0].Kind = DevExpress.XtraEditors.Controls.ButtonPredefines.Delete;
            reBtnDel.Buttons[0].Caption = "Custom Button";
            grid.GridControl.RepositoryItems.Add(reBtnDel);
            col.ColumnEdit = reBtnDel;
            // ShowAlways draws the button in every row without the cell entering edit mode.
            col.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            col.Caption = "";
            col.Name = "delBTColx";
            col.OptionsColumn.ImmediateUpdateRowPosition = DefaultBoolean.False;
            // There is no field name, so the column is unbound and holds no data of its own.
            col.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            col.Visible = true;
            col.OptionsEditForm.Visible = DefaultBoolean.False;
            col.VisibleIndex = grid.Columns[grid.Columns.Count - 1].VisibleIndex + 1;
            col.Width = 20;
            col.OptionsFilter.AllowAutoFilter = false;
            col.OptionsFilter.AllowFilter = false;
            col.OptionsEditForm.Visible = DefaultBoolean.False;

            grid.Columns.Add(col);
        }
    
        /// <summary>
        /// Returns one entry per selected row handle, in the order GetSelectedRows gives them; a
        /// row that is not a T appears as null in the list.
        /// </summary>
        public static List<T> GetSelected<T>(GridView grid) where T : class
        {
            List<T> res = new List<T>();

            int[] rows = grid.GetSelectedRows();

            foreach (int i in rows)
            {
                var d = grid.GetRow(i) as T;
                res.Add(d);
            }

            return res;
        }
        /// <summary>
        /// Returns the row of the first selected handle when it is a T, and null when nothing is
        /// selected or that row is of another type.
        /// </summary>
        public static T GetSelectedFirst<T>(GridView grid) where T : class
        {
            int[] rows = grid.GetSelectedRows();
            if (rows != null && rows.Length > 0)
            {
                var obj = grid.GetRow(rows[0]);
                if (obj is T)
                    return ((T)obj);
            }

            return null;
        }
    }
}
