// Stand-in for DevExpress.XtraGrid.Views.Base, written from the project's calls (not the vendor's code).
// ColumnView keeps the rows of the grid's data source (filtered by the find text, sorted by the sorted columns)
// as row handles 0..n-1 and shows them in the grid's DataGridView in virtual mode: cells show the display text,
// edits go back to the data source, focus/selection/cell events are raised the way the callers expect.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never, Always, ActiveFilterString, ActiveAndApplied, ShowAlwaysSearchPanel, ByColumn, ApplyRowFilter, ChangeFilterIcon, ApplyColumnsFilterEditor, DefaultText, ByText }
    public enum ScrollVisibility { Never, Always, Auto }
    public enum GridAnimationType { Default, NeverAnimate, AnimateAllContent, AnimateFocusedItem }

    public partial class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public partial class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    public partial class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public partial class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex, int rowHandle)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; RowHandle = rowHandle; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
        public int RowHandle { get; private set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public partial class CustomColumnDataEventArgs : EventArgs
    {
        public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; private set; }
        public int ListSourceRowIndex { get; private set; }
        public object Row { get; private set; }
        public object Value { get; set; }
        public bool IsGetData { get; private set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

    public partial class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
        public int RowHandle { get; private set; }
        public object Row { get; private set; }
    }

    public partial class ValidateRowEventArgs : RowObjectEventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row) : base(rowHandle, row) { }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);

    public partial class PrintInitializeEventArgs : EventArgs
    {
        public PrintInitializeEventArgs(DevExpress.XtraPrinting.IPrintingSystem ps) { PrintingSystem = ps; }
        public DevExpress.XtraPrinting.IPrintingSystem PrintingSystem { get; private set; }
    }
    public delegate void PrintInitializeEventHandler(object sender, PrintInitializeEventArgs e);

    public partial class RowCellCustomDrawEventArgs : EventArgs
    {
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, object cellValue, string displayText, Rectangle bounds, Graphics graphics, AppearanceObject appearance)
        { RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; Bounds = bounds; Graphics = graphics; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; private set; }
        public Graphics Graphics { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get { return new DevExpress.Utils.Drawing.GraphicsCache(Graphics); } }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public partial class DataControllerInfo
    {
        public DataControllerInfo(int listSourceRowCount) { ListSourceRowCount = listSourceRowCount; }
        public int ListSourceRowCount { get; private set; }
    }

    public partial class ColumnViewOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
        public bool AutoExpandAllGroups { get; set; }
        public DevExpress.Utils.EditorShowMode EditorShowMode { get; set; }
        public bool ImmediateUpdateRowPosition { get; set; } = true;
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public partial class ColumnViewOptionsSelection
    {
        public bool MultiSelect { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
    }

    public partial class ColumnViewOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
        public bool AlwaysVisible { get; set; }
        public DevExpress.XtraEditors.FindMode FindMode { get; set; }
        public string FindNullPrompt { get; set; }
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowFindButton { get; set; } = true;
    }

    public partial class ColumnViewOptionsFilter
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
    }

    public partial class ColumnViewOptionsView
    {
        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
        public GridAnimationType AnimationType { get; set; }
    }

    public partial class OptionsLayoutGrid : OptionsLayoutBase
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
    }
    public partial class OptionsColumnLayout
    {
        public bool AddNewColumns { get; set; } = true;
        public bool RemoveOldColumns { get; set; } = true;
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    public partial class ViewPrintOptionsBase
    {
        public bool ExpandAllDetails { get; set; }
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public partial class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        int initCount;

        public GridControl GridControl { get { return gridControl; } set { if (gridControl != value) { gridControl = value; if (value != null) OnGridControlAttached(); } } }
        protected virtual void OnGridControlAttached() { }
        public string Name { get; set; }
        public string ViewCaption { get; set; }
        public object Tag { get; set; }
        public string PaintStyleName { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        public bool IsInitializing { get { return initCount > 0; } }
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public ViewPrintOptionsBase OptionsPrint { get; } = new ViewPrintOptionsBase();
        public int DetailHeight { get; set; } = 350;

        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event MouseEventHandler MouseMove;
        public event EventHandler GotFocus;
        public event EventHandler LostFocus;
        public event PrintInitializeEventHandler PrintInitialize;

        protected internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        protected internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        protected internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        protected internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        protected internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        protected internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        protected internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        protected internal void RaiseMouseMove(MouseEventArgs e) { MouseMove?.Invoke(this, e); }
        protected internal void RaiseGotFocus() { GotFocus?.Invoke(this, EventArgs.Empty); }
        protected internal void RaiseLostFocus() { LostFocus?.Invoke(this, EventArgs.Empty); }
        protected void RaisePrintInitialize(DevExpress.XtraPrinting.PrintingSystemBase ps) { PrintInitialize?.Invoke(this, new PrintInitializeEventArgs(ps)); }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; if (initCount == 0) LayoutChanged(); }
        public void BeginUpdate() { initCount++; }
        public void EndUpdate() { EndInit(); }

        internal void OnDataSourceSet() { OnDataSourceChanged(); }
        protected virtual void OnDataSourceChanged() { }
        public virtual void LayoutChanged() { }
        public virtual void RefreshData() { }
        public void Invalidate() { gridControl?.InnerGrid.Invalidate(); }
        public void Focus() { gridControl?.InnerGrid.Focus(); }
        public void PopulateColumns() { OnPopulateColumns(); }
        protected virtual void OnPopulateColumns() { }
    }

    /// <summary>A view with columns over the rows of the grid's data source.</summary>
    public partial class ColumnView : BaseView
    {
        public const int InvalidRowHandle = GridControlConst.InvalidRowHandle;
        readonly GridColumnCollection columns;
        List<int> rows = new List<int>();
        IList list;
        IBindingList bindingList;
        CurrencyManager currency;
        int focusedRowHandle = GridControlConst.InvalidRowHandle;
        GridColumn focusedColumn;
        readonly HashSet<int> selected = new HashSet<int>();
        readonly Dictionary<object, Dictionary<GridColumn, object>> unboundValues = new Dictionary<object, Dictionary<GridColumn, object>>();
        bool syncingGrid, gridHooked;
        string findFilterText = "";
        // A check cell's value toggled by a click or Space, held as the in-place check editor holds it until it is closed.
        GridColumn checkColumn;
        int checkRow;
        object checkValue;
        DevExpress.XtraEditors.CheckEdit checkEditor;
        // The in-place editors of the columns whose repository item has one (a text, spin or lookup editor), by item; the open one.
        readonly Dictionary<RepositoryItem, DevExpress.XtraEditors.BaseEdit> editors = new Dictionary<RepositoryItem, DevExpress.XtraEditors.BaseEdit>();
        DevExpress.XtraEditors.BaseEdit activeEditor;
        GridColumn editorColumn;
        int editorRow;

        public ColumnView() { columns = new GridColumnCollection(this); }
        public ColumnView(GridControl grid) : this() { grid.MainView = this; }

        public GridColumnCollection Columns { get { return columns; } }
        public ColumnViewOptionsBehavior OptionsBehavior { get; protected set; } = new ColumnViewOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; protected set; } = new ColumnViewOptionsSelection();
        public ColumnViewOptionsFind OptionsFind { get; } = new ColumnViewOptionsFind();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new ColumnViewOptionsFilter();
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public string ActiveFilterString { get; set; } = "";
        public bool ActiveFilterEnabled { get; set; } = true;
        public GridColumnSortInfoCollection SortInfo { get { return new GridColumnSortInfoCollection(this); } }
        public object DataSource { get { return GridControl?.DataSource; } }

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event ValidateRowEventHandler ValidateRow;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor;
        public event EventHandler HiddenEditor;
        public event EventHandler ColumnFilterChanged;
        public event EventHandler RowCountChanged;
        public event EventHandler SelectionChanged;
        public event EventHandler DataSourceChanged;

        // ---- rows ----
        public int RowCount { get { return rows.Count; } }
        public int DataRowCount { get { return rows.Count; } }
        public bool IsEmpty { get { return rows.Count == 0; } }
        public bool IsValidRowHandle(int rowHandle) { return rowHandle >= 0 && rowHandle < rows.Count; }
        public int GetDataSourceRowIndex(int rowHandle) { return IsValidRowHandle(rowHandle) ? rows[rowHandle] : -1; }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(focusedRowHandle); }

        public object GetRow(int rowHandle) { return IsValidRowHandle(rowHandle) && list != null && rows[rowHandle] < list.Count ? list[rows[rowHandle]] : null; }
        public DataRow GetDataRow(int rowHandle) { return (GetRow(rowHandle) as DataRowView)?.Row ?? GetRow(rowHandle) as DataRow; }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }

        /// <summary>A column reads and writes the row's field of its FieldName (a dotted one through its first part's column or property) when the row has one, unbound or not; else its own values.</summary>
        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            return GetListSourceRowCellValue(GetDataSourceRowIndex(rowHandle), column);
        }
        /// <summary>The value of a row of the bound list by its index there, whether the view shows the row or not.</summary>
        public object GetListSourceRowCellValue(int listSourceRow, GridColumn column)
        {
            if (column == null) return null;
            object row = list != null && listSourceRow >= 0 && listSourceRow < list.Count ? list[listSourceRow] : null;
            if (row == null) return null;
            if (!HasField(row, column.FieldName))
            {
                Dictionary<GridColumn, object> d;
                object stored = unboundValues.TryGetValue(row, out d) && d.ContainsKey(column) ? d[column] : null;
                var e = new CustomColumnDataEventArgs(column, listSourceRow, row, stored, true);
                CustomUnboundColumnData?.Invoke(this, e);
                return e.Value;
            }
            return DataHelper.GetValue(row, column.FieldName);
        }
        /// <summary>The view's data controller: here only the count of the bound list's rows.</summary>
        public DataControllerInfo DataController { get { return new DataControllerInfo(list != null ? list.Count : 0); } }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var c = columns.ColumnByFieldName(fieldName);
            return c != null ? GetRowCellValue(rowHandle, c) : DataHelper.GetValue(GetRow(rowHandle), fieldName);
        }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }
        public object GetFocusedValue() { return GetRowCellValue(focusedRowHandle, FocusedColumn); }

        static bool HasField(object row, string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName)) return false;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(fieldName) || drv.Row.Table.Columns.Contains(fieldName.Split('.')[0]);
            if (row is IDictionary<string, object> dict) return dict.ContainsKey(fieldName);
            return TypeDescriptor.GetProperties(row).Find(fieldName.Split('.')[0], true) != null;
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null) return;
            if (column == checkColumn && rowHandle == checkRow) checkColumn = null;
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            if (!HasField(row, column.FieldName))
            {
                Dictionary<GridColumn, object> d;
                if (!unboundValues.TryGetValue(row, out d)) unboundValues[row] = d = new Dictionary<GridColumn, object>();
                d[column] = value;
                CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rows[rowHandle], row, value, false));
            }
            else
            {
                if (row is DataRowView drv && drv.Row.Table.Columns.Contains(column.FieldName)) drv.Row[column.FieldName] = value ?? DBNull.Value;
                else DataHelper.SetValue(row, column.FieldName, value);
            }
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
            InvalidateRow(rowHandle);
            OnRowsChanged();
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value) { SetRowCellValue(rowHandle, columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value); }
        public void SetFocusedRowCellValue(GridColumn column, object value) { SetRowCellValue(focusedRowHandle, column, value); }
        public void SetFocusedRowCellValue(string fieldName, object value) { SetRowCellValue(focusedRowHandle, fieldName, value); }

        /// <summary>Display text of a cell: the editor's or column's format, then CustomColumnDisplayText.</summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            object value = GetRowCellValue(rowHandle, column);
            string text;
            if (column.ColumnEdit != null && column.DisplayFormat.FormatType == FormatType.None) text = column.ColumnEdit.GetDisplayText(value);
            else text = value == null || value == DBNull.Value ? "" : column.DisplayFormat.GetDisplayText(value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(column, value, text, GetDataSourceRowIndex(rowHandle), rowHandle);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText;
            }
            return text;
        }
        public string GetRowCellDisplayText(int rowHandle, string fieldName) { return GetRowCellDisplayText(rowHandle, columns.ColumnByFieldName(fieldName)); }
        public string GetFocusedRowCellDisplayText(GridColumn column) { return GetRowCellDisplayText(focusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }

        public int LocateByValue(string fieldName, object value) { return LocateByValue(0, columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName }, value); }
        public int LocateByValue(int startRowHandle, GridColumn column, object value)
        {
            for (int h = Math.Max(0, startRowHandle); h < rows.Count; h++)
            {
                object v = GetRowCellValue(h, column);
                if (Equals(v, value) || (v != null && value != null && v.ToString() == value.ToString())) return h;
            }
            return InvalidRowHandle;
        }

        // ---- focus ----
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                int h = rows.Count == 0 ? InvalidRowHandle : (value < 0 ? (value == InvalidRowHandle ? InvalidRowHandle : 0) : Math.Min(value, rows.Count - 1));
                if (value >= 0 && value >= rows.Count) h = rows.Count - 1;
                ChangeFocus(h);
            }
        }
        public GridColumn FocusedColumn
        {
            get { return focusedColumn ?? VisibleColumns.FirstOrDefault(); }
            set
            {
                var prev = focusedColumn;
                focusedColumn = value;
                SyncGridCurrentCell();
                if (prev != value) FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
            }
        }

        void ChangeFocus(int h)
        {
            int prev = focusedRowHandle;
            if (prev != h) HideInPlace(true, activeEditor?.ContainsFocus ?? false);
            focusedRowHandle = h;
            // A list replaced in a BindingSource reaches the view before its CurrencyManager, whose position may still
            // lie past the new list's end: the manager's own PositionChanged brings the focus along once it follows.
            if (currency != null && h >= 0 && rows[h] < currency.Count && currency.Position < currency.Count) currency.Position = rows[h];
            if (!OptionsSelection.MultiSelect) { selected.Clear(); if (h >= 0) selected.Add(h); }
            SyncGridCurrentCell();
            if (prev != h) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        public void MoveFirst() { FocusedRowHandle = 0; }
        public void MoveLast() { FocusedRowHandle = rows.Count - 1; }
        public void MoveNext() { if (focusedRowHandle + 1 < rows.Count) FocusedRowHandle = focusedRowHandle + 1; }
        public void MovePrev() { if (focusedRowHandle > 0) FocusedRowHandle = focusedRowHandle - 1; }
        public void MakeRowVisible(int rowHandle) { }
        public void MakeRowVisible(int rowHandle, bool invalidate) { }

        // ---- selection ----
        public int[] GetSelectedRows()
        {
            if (!OptionsSelection.MultiSelect) return focusedRowHandle >= 0 ? new[] { focusedRowHandle } : new int[0];
            return selected.Where(IsValidRowHandle).OrderBy(x => x).ToArray();
        }
        public void SelectRow(int rowHandle) { if (IsValidRowHandle(rowHandle)) { selected.Add(rowHandle); SyncGridSelection(); SelectionChanged?.Invoke(this, EventArgs.Empty); } }
        public void SelectAll() { for (int h = 0; h < rows.Count; h++) selected.Add(h); SyncGridSelection(); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public void ClearSelection() { selected.Clear(); SyncGridSelection(); SelectionChanged?.Invoke(this, EventArgs.Empty); }

        /// <summary>Removes the selected rows from the data source (DataRow.Delete for tables, IList.Remove otherwise).</summary>
        public void DeleteSelectedRows()
        {
            var items = GetSelectedRows().Select(GetRow).Where(r => r != null).ToList();
            foreach (var item in items) DeleteItem(item);
            RefreshData();
        }
        void DeleteItem(object item)
        {
            if (item is DataRowView drv) drv.Row.Delete();
            else if (list != null && !list.IsReadOnly && !list.IsFixedSize) list.Remove(item);
        }

        // ---- editing ----
        /// <summary>
        /// Posts the open in-place editor's value and closes it; called from a handler of that editor's own value
        /// change (FormRotExtratoPessoa's totals call it so), it posts and leaves the editor open for the next keys.
        /// </summary>
        public void CloseEditor()
        {
            if (activeEditor != null) { if (activeEditor.avisando > 0) PostInPlace(); else HideInPlace(true, activeEditor.ContainsFocus); }
            if (checkColumn != null)
            {
                var col = checkColumn;
                checkColumn = null;
                SetRowCellValue(checkRow, col, checkValue);
                HiddenEditor?.Invoke(this, EventArgs.Empty);
            }
            var g = GridControl?.InnerGrid;
            if (g != null && g.IsCurrentCellInEditMode) g.EndEdit();
        }
        public bool PostEditor() { if (activeEditor != null) PostInPlace(); else CloseEditor(); return true; }
        public bool UpdateCurrentRow()
        {
            CloseEditor();
            if (ValidateRow != null && focusedRowHandle >= 0)
            {
                var e = new ValidateRowEventArgs(focusedRowHandle, GetFocusedRow());
                ValidateRow(this, e);
                if (!e.Valid) return false;
            }
            (GetFocusedRow() as DataRowView)?.EndEdit();
            return true;
        }

        // ---- filtering / sorting ----
        public string FindFilterText { get { return findFilterText; } set { ApplyFindFilter(value); } }
        public void ApplyFindFilter(string text) { findFilterText = text ?? ""; RefreshData(); }
        public void ShowFindPanel() { if (GridControl != null) { GridControl.FindBox.Visible = true; GridControl.FindBox.Focus(); } }
        public void ClearColumnsFilter() { ActiveFilterString = ""; ColumnFilterChanged?.Invoke(this, EventArgs.Empty); }
        public void ClearSorting() { foreach (GridColumn c in columns) { c.SortOrder = ColumnSortOrder.None; c.SortIndex = -1; } RefreshData(); }
        public IEnumerable<GridColumn> VisibleColumns { get { return columns.Cast<GridColumn>().Where(c => c.Visible).OrderBy(c => c.VisibleIndex); } }
        internal int NextVisibleIndex() { return columns.Cast<GridColumn>().Where(c => c.Visible).Select(c => c.VisibleIndex + 1).DefaultIfEmpty(0).Max(); }

        internal Type GetColumnType(GridColumn column)
        {
            if (list == null) return typeof(object);
            var pd = ListBindingHelper.GetListItemProperties(list).Find(column.FieldName ?? "", true);
            // Dynamic rows (ExpandoObject): the type of the first row's value.
            if (pd == null && list.Count > 0 && list[0] is IDictionary<string, object> row) return DataHelper.GetValue(row, column.FieldName)?.GetType() ?? typeof(object);
            return pd?.PropertyType ?? typeof(object);
        }

        /// <summary>Sum / count / min / max / average of a column over the rows, or the CustomSummaryCalculate result.</summary>
        internal object CalcSummary(GridColumn column, GridSummaryItem item)
        {
            var values = Enumerable.Range(0, rows.Count).Select(h => GetRowCellValue(h, item.FieldName ?? column.FieldName)).Where(v => v != null && v != DBNull.Value).ToList();
            switch (item.SummaryType)
            {
                case SummaryItemType.Count: return rows.Count;
                case SummaryItemType.Sum: return values.Sum(v => Convert.ToDecimal(v));
                case SummaryItemType.Average: return values.Count == 0 ? 0m : values.Average(v => Convert.ToDecimal(v));
                case SummaryItemType.Min: return values.Count == 0 ? null : values.Min();
                case SummaryItemType.Max: return values.Count == 0 ? null : values.Max();
                case SummaryItemType.Custom: return CalcCustomSummary(item);
                default: return null;
            }
        }
        protected virtual object CalcCustomSummary(GridSummaryItem item) { return null; }
        /// <summary>Called after rows or values changed (a view with a footer updates it).</summary>
        protected virtual void OnRowsChanged() { }

        // ---- data binding ----
        protected override void OnDataSourceChanged()
        {
            // An open cell edit is ended on the row it was opened on before the new list is bound, as the suite's grid
            // ends it; left open, it was posted later into the new list's row of the same index.
            if (activeEditor != null) HideInPlace(true, false);
            if (Active && GridControl.InnerGrid.IsCurrentCellInEditMode) GridControl.InnerGrid.EndEdit();
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            list = GridControl?.GetList();
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            // A BindingSource's current record and the focused row follow each other.
            if (currency != null) currency.PositionChanged -= OnPositionChanged;
            currency = string.IsNullOrEmpty(GridControl?.DataMember) ? (GridControl?.DataSource as ICurrencyManagerProvider)?.CurrencyManager : null;
            if (currency != null) currency.PositionChanged += OnPositionChanged;
            unboundValues.Clear();
            checkColumn = null;
            if (columns.Count == 0 && list != null && OptionsBehavior.AutoPopulateColumns) OnPopulateColumns();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            LayoutChanged();
            RefreshData();
            if (rows.Count > 0 && focusedRowHandle < 0) ChangeFocus(0);
            if (currency != null) OnPositionChanged(this, EventArgs.Empty);
        }

        void OnPositionChanged(object sender, EventArgs e) { int h = rows.IndexOf(currency.Position); if (h >= 0 && h != focusedRowHandle) ChangeFocus(h); }

        protected override void OnPopulateColumns()
        {
            if (list == null) return;
            int i = 0;
            foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(list))
                columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, VisibleIndex = i++ });
            // Dynamic rows (ExpandoObject) have no properties: a column for each member of the first row.
            if (i == 0 && list.Count > 0 && list[0] is IDictionary<string, object> row)
                foreach (var member in row.Keys) columns.Add(new GridColumn { FieldName = member, Caption = member, VisibleIndex = i++ });
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { InvalidateRow(rows.IndexOf(e.NewIndex)); return; }
            if (e.ListChangedType == ListChangedType.Reset && columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) { OnPopulateColumns(); LayoutChanged(); }
            RefreshData();
        }

        /// <summary>Rebuilds the row handles from the data source: find filter, then sorting; keeps the focus in range.</summary>
        public override void RefreshData()
        {
            list = GridControl?.GetList() ?? list;
            var newRows = new List<int>();
            if (list != null) for (int i = 0; i < list.Count; i++) newRows.Add(i);
            rows = newRows;
            if (!string.IsNullOrEmpty(findFilterText))
            {
                string t = findFilterText.ToLowerInvariant();
                var cols = VisibleColumns.ToList();
                rows = rows.Where((idx, h) => cols.Any(c => GetRowCellDisplayText(h, c).ToLowerInvariant().Contains(t))).ToList();
            }
            var sortCols = columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex).ToList();
            if (sortCols.Count > 0 && list != null)
            {
                IOrderedEnumerable<int> ordered = null;
                foreach (var c in sortCols)
                {
                    var col = c;
                    Func<int, object> key = idx => DataHelper.GetValue(list[idx], col.FieldName);
                    var cmp = Comparer<object>.Create(CompareValues);
                    ordered = ordered == null
                        ? (c.SortOrder == ColumnSortOrder.Ascending ? rows.OrderBy(key, cmp) : rows.OrderByDescending(key, cmp))
                        : (c.SortOrder == ColumnSortOrder.Ascending ? ordered.ThenBy(key, cmp) : ordered.ThenByDescending(key, cmp));
                }
                rows = ordered.ToList();
            }
            selected.RemoveWhere(h => h >= rows.Count);
            // A column laid out before its list's item type was known (a BindingSource given its list later) is laid out
            // again, so a bool column shows a check box.
            var g = GridControl?.InnerGrid;
            if (Active && g.Columns.Cast<DataGridViewColumn>().Any(dc => dc.Tag is GridColumn c && dc is DataGridViewCheckBoxColumn != IsCheckColumn(c))) LayoutChanged();
            SyncGridRows();
            OnRowsChanged();
            RowCountChanged?.Invoke(this, EventArgs.Empty);
            if (focusedRowHandle >= rows.Count || (focusedRowHandle < 0 && rows.Count > 0)) ChangeFocus(rows.Count == 0 ? InvalidRowHandle : (focusedRowHandle >= rows.Count ? rows.Count - 1 : 0));
            else if (rows.Count == 0 && focusedRowHandle != InvalidRowHandle) ChangeFocus(InvalidRowHandle);
        }

        static int CompareValues(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        // ---- the DataGridView that shows the rows ----
        protected override void OnGridControlAttached() { HookGrid(); }

        void HookGrid()
        {
            if (gridHooked || GridControl == null) return;
            gridHooked = true;
            var g = GridControl.InnerGrid;
            g.VirtualMode = true;
            g.CellValueNeeded += (s, e) => { if (Active) e.Value = CellValue(e.RowIndex, e.ColumnIndex); };
            g.CellValuePushed += (s, e) => { if (Active) PushCellValue(e.RowIndex, e.ColumnIndex, e.Value); };
            g.CellFormatting += (s, e) => { if (Active && e.RowIndex >= 0) FormatCell(e.RowIndex, ColumnAt(e.ColumnIndex), e.CellStyle); };
            g.CellPainting += (s, e) => { if (Active && e.RowIndex >= 0 && e.ColumnIndex >= 0) e.Handled = PaintCell(e) || PaintButtons(e); };
            // The grid moves its current cell by itself when it is created or shown: the view's focus wins then.
            g.HandleCreated += (s, e) => { if (Active) g.BeginInvoke((Action)SyncGridCurrentCell); };
            g.VisibleChanged += (s, e) => { if (Active && g.Visible && g.IsHandleCreated) g.BeginInvoke((Action)SyncGridCurrentCell); };
            g.CurrentCellChanged += (s, e) =>
            {
                if (!Active || syncingGrid || g.CurrentCell == null || !g.ContainsFocus) return;
                var col = ColumnAt(g.CurrentCell.ColumnIndex);
                int row = g.CurrentCell.RowIndex;
                if (col != null && col != focusedColumn) FocusedColumn = col;
                if (row != focusedRowHandle) ChangeFocus(row);
            };
            // A cell clicked while the grid holds no focus (its form has just got it back from a closed message box)
            // still becomes the view's focused cell, as a click does in the real grid.
            g.CellMouseDown += (s, e) =>
            {
                if (!Active || g.ContainsFocus || e.RowIndex < 0 || g.CurrentCell == null || g.CurrentCell.RowIndex != e.RowIndex) return;
                var col = ColumnAt(g.CurrentCell.ColumnIndex);
                if (e.RowIndex != focusedRowHandle) ChangeFocus(e.RowIndex);
                if (col != null && col != focusedColumn) FocusedColumn = col;
            };
            // A click on a row's indicator focuses the row, as in the real grid (Mono's grid selected it and kept its current cell),
            // and is a click on the row.
            g.MouseDown += (s, e) =>
            {
                var h = g.HitTest(e.X, e.Y);
                if (!Active || e.Button != MouseButtons.Left || h.Type != DataGridViewHitTestType.RowHeader || h.RowIndex < 0) return;
                if (h.RowIndex != focusedRowHandle) ChangeFocus(h.RowIndex);
                OnGridIndicatorClick(h.RowIndex, e);
            };
            g.SelectionChanged += (s, e) =>
            {
                if (!Active || syncingGrid || !OptionsSelection.MultiSelect) return;
                selected.Clear();
                foreach (DataGridViewRow r in g.SelectedRows) selected.Add(r.Index);
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            };
            g.CellBeginEdit += (s, e) =>
            {
                if (!Active) return;
                var ce = new CancelEventArgs();
                ShowingEditor?.Invoke(this, ce);
                e.Cancel = ce.Cancel;
                if (!ce.Cancel) { ShownEditor?.Invoke(this, EventArgs.Empty); ColumnAt(e.ColumnIndex)?.ColumnEdit?.RaiseEnter(this); }
            };
            g.CellEndEdit += (s, e) => { if (Active) HiddenEditor?.Invoke(this, EventArgs.Empty); };
            // The grid's check cells are read-only to the DataGridView: the view toggles them (ToggleCheck).
            g.CellMouseClick += (s, e) => { if (Active && e.Button == MouseButtons.Left && e.RowIndex >= 0 && ColumnAt(e.ColumnIndex) is GridColumn c && IsCheckColumn(c)) ToggleCheck(e.RowIndex, c); };
            g.ColumnHeaderMouseClick += (s, e) => { if (Active && e.Button == MouseButtons.Left) ToggleSort(ColumnAt(e.ColumnIndex)); };
            g.CellClick += (s, e) =>
            {
                if (!Active) return;
                var col = ColumnAt(e.ColumnIndex);
                // A click on a cell of a column edited in place opens its editor, which gets the click.
                if (EditorOf(col) == null) col?.ColumnEdit?.RaiseClick(this);
                else if (e.RowIndex >= 0 && ShowInPlace(e.RowIndex, col)) col.ColumnEdit.RaiseClick(activeEditor);
                OnGridCellClick(e.RowIndex, col);
                // A click on a cell of a button editor whose text box is hidden, or disabled with no field, presses the button under the mouse.
                var botao = e.RowIndex < 0 || e.RowIndex >= g.RowCount ? null : ButtonAt(col, g.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false), g.PointToClient(Control.MousePosition).X);
                if (botao != null && botao.Enabled) ((RepositoryItemButtonEdit)col.ColumnEdit).RaiseButtonPressed(this, botao);
            };
            g.Scroll += (s, e) => HideInPlace(true, true);
            g.Click += (s, e) => { if (Active) RaiseClick(e); };
            g.DoubleClick += (s, e) => { if (Active) RaiseDoubleClick(e); };
            g.KeyDown += (s, e) =>
            {
                if (!Active) return;
                RaiseKeyDown(e);
                var col = g.CurrentCell == null ? null : ColumnAt(g.CurrentCell.ColumnIndex);
                if (col == null) return;
                int h = g.CurrentCell.RowIndex;
                object antes = GetRowCellValue(h, col);
                if (EditorOf(col) != null) { if (e.KeyCode == Keys.F2 && ShowInPlace(h, col)) e.Handled = true; return; }
                col.ColumnEdit?.RaiseKeyDown(this, e);
                // Space toggles a check cell once: not again when the editor's KeyDown handler already changed the value.
                if (e.KeyCode != Keys.Space || !IsCheckColumn(col)) return;
                if (!e.Handled && Equals(antes, GetRowCellValue(h, col))) ToggleCheck(h, col);
                e.Handled = true;
            };
            g.KeyUp += (s, e) => { if (Active) RaiseKeyUp(e); };
            g.KeyPress += (s, e) =>
            {
                if (!Active) return;
                RaiseKeyPress(e);
                // A character typed on a cell of a column edited in place opens its editor with that character; the
                // characters typed after it, already on their way to the grid, go on into the editor.
                var aberto = (activeEditor as DevExpress.XtraEditors.TextEdit)?.InnerTextBox;
                if (aberto != null && !char.IsControl(e.KeyChar)) { aberto.SelectedText = e.KeyChar.ToString(); e.Handled = true; return; }
                var col = g.CurrentCell == null ? null : ColumnAt(g.CurrentCell.ColumnIndex);
                if (e.Handled || char.IsControl(e.KeyChar) || EditorOf(col) == null || !ShowInPlace(g.CurrentCell.RowIndex, col)) return;
                var tb = (activeEditor as DevExpress.XtraEditors.TextEdit)?.InnerTextBox;
                if (tb != null) { tb.Text = e.KeyChar.ToString(); tb.SelectionStart = tb.Text.Length; }
                e.Handled = true;
            };
            g.MouseDown += (s, e) => { if (Active) RaiseMouseDown(e); };
            g.MouseUp += (s, e) => { if (Active) RaiseMouseUp(e); };
            g.MouseMove += (s, e) => { if (Active) RaiseMouseMove(e); };
            g.GotFocus += (s, e) => { if (Active) RaiseGotFocus(); };
            g.LostFocus += (s, e) => { if (Active) RaiseLostFocus(); };
            g.DataError += (s, e) => { e.ThrowException = false; };
        }

        bool Active { get { return GridControl != null && GridControl.MainView == this; } }
        protected virtual void OnGridCellClick(int rowHandle, GridColumn column) { }
        protected virtual void OnGridIndicatorClick(int rowHandle, MouseEventArgs e) { }
        protected virtual void FormatCell(int rowHandle, GridColumn column, DataGridViewCellStyle style) { }
        protected virtual bool PaintCell(DataGridViewCellPaintingEventArgs e) { return false; }

        /// <summary>
        /// The visible buttons of a column edited with a button editor whose text box is hidden, or disabled in a column with no
        /// field, so no text beside them: they share its cells' width.
        /// </summary>
        static List<DevExpress.XtraEditors.Controls.EditorButton> CellButtons(GridColumn col)
        {
            var item = col?.ColumnEdit as RepositoryItemButtonEdit;
            if (item == null || item.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.Standard
                || item.TextEditStyle == DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor && !string.IsNullOrEmpty(col.FieldName)) return null;
            return item.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().Where(b => b.Visible).ToList();
        }

        static DevExpress.XtraEditors.Controls.EditorButton ButtonAt(GridColumn col, Rectangle cell, int x)
        {
            var botoes = CellButtons(col);
            if (botoes == null || botoes.Count == 0 || cell.Width <= 0) return null;
            return botoes[Math.Max(0, Math.Min(botoes.Count - 1, (x - cell.X) * botoes.Count / cell.Width))];
        }

        /// <summary>Draws the cell of such a column as its buttons, each with its image, or its caption where it has none.</summary>
        bool PaintButtons(DataGridViewCellPaintingEventArgs e)
        {
            var botoes = CellButtons(ColumnAt(e.ColumnIndex));
            if (botoes == null || botoes.Count == 0) return false;
            e.PaintBackground(e.CellBounds, false);
            int largura = e.CellBounds.Width / botoes.Count;
            for (int i = 0; i < botoes.Count; i++)
            {
                var r = new Rectangle(e.CellBounds.X + i * largura, e.CellBounds.Y, largura, e.CellBounds.Height);
                r.Inflate(-1, -1);
                ControlPaint.DrawButton(e.Graphics, r, botoes[i].Enabled ? ButtonState.Normal : ButtonState.Inactive);
                var imagem = botoes[i].Image ?? botoes[i].ImageOptions?.Image;
                if (imagem != null)
                {
                    float escala = Math.Min(1f, Math.Min((r.Width - 4f) / imagem.Width, (r.Height - 4f) / imagem.Height));
                    var tamanho = new Size((int)(imagem.Width * escala), (int)(imagem.Height * escala));
                    e.Graphics.DrawImage(imagem, new Rectangle(r.X + (r.Width - tamanho.Width) / 2, r.Y + (r.Height - tamanho.Height) / 2, tamanho.Width, tamanho.Height));
                }
                else TextRenderer.DrawText(e.Graphics, botoes[i].Caption, e.CellStyle.Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            return true;
        }

        internal GridColumn ColumnAt(int gridColumnIndex)
        {
            var g = GridControl?.InnerGrid;
            if (g == null || gridColumnIndex < 0 || gridColumnIndex >= g.Columns.Count) return null;
            return g.Columns[gridColumnIndex].Tag as GridColumn;
        }

        object CellValue(int rowHandle, int gridColumnIndex)
        {
            var col = ColumnAt(gridColumnIndex);
            if (col == null || !IsValidRowHandle(rowHandle)) return null;
            return IsCheckColumn(col) ? (object)IsChecked(rowHandle, col) : GetRowCellDisplayText(rowHandle, col);
        }

        /// <summary>A check cell is ticked when it holds its editor's ValueChecked, or true when it has no editor.</summary>
        bool IsChecked(int rowHandle, GridColumn col)
        {
            var v = GetRowCellValue(rowHandle, col);
            return col.ColumnEdit is RepositoryItemCheckEdit ce ? Equals(v, ce.ValueChecked) : v is bool b && b;
        }

        void PushCellValue(int rowHandle, int gridColumnIndex, object value)
        {
            var col = ColumnAt(gridColumnIndex);
            if (col == null || !IsValidRowHandle(rowHandle)) return;
            object parsed = value;
            var type = GetColumnType(col);
            if (value is string s && type != typeof(string) && type != typeof(object))
            {
                if (col.ColumnEdit != null) parsed = col.ColumnEdit.ParseEditText(s);
                parsed = DataHelper.ConvertTo(parsed, type);
            }
            SetRowCellValue(rowHandle, col, parsed);
            if (col.ColumnEdit is RepositoryItemSpinEdit spin) spin.RaiseValueChanged(this);
            col.ColumnEdit?.RaiseEditValueChanged(this);
        }

        /// <summary>
        /// A click or Space on a check cell, as the in-place check editor takes it: the cell is focused, the editor's
        /// value changes once and its EditValueChanged, CheckedChanged and CheckStateChanged are raised once, with
        /// the editor as sender. The value goes into the row when the editor is closed: by CloseEditor/PostEditor
        /// in those handlers, else once they have run. Posting raises none of them again.
        /// </summary>
        void ToggleCheck(int rowHandle, GridColumn col)
        {
            if (!IsValidRowHandle(rowHandle) || !CanEdit(col)) return;
            if (focusedRowHandle != rowHandle) ChangeFocus(rowHandle);
            if (focusedColumn != col) FocusedColumn = col;
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return;
            var item = col.ColumnEdit as RepositoryItemCheckEdit;
            bool marcado = IsChecked(rowHandle, col);
            checkRow = rowHandle;
            checkValue = item == null ? (object)!marcado : marcado ? item.ValueUnchecked : item.ValueChecked;
            checkColumn = col;
            ShownEditor?.Invoke(this, EventArgs.Empty);
            if (item != null)
            {
                if (checkEditor == null) checkEditor = new DevExpress.XtraEditors.CheckEdit();
                checkEditor.Properties.AllowGrayed = item.AllowGrayed;
                checkEditor.Properties.ValueChecked = item.ValueChecked;
                checkEditor.Properties.ValueUnchecked = item.ValueUnchecked;
                checkEditor.Properties.ValueGrayed = item.ValueGrayed;
                checkEditor.EditValue = checkValue;
                item.RaiseEditValueChanged(checkEditor);
                item.RaiseCheckedChanged(checkEditor);
            }
            CloseEditor();
        }

        /// <summary>The in-place editor of the column's repository item (made once), or null for a kind the grid edits as text.</summary>
        DevExpress.XtraEditors.BaseEdit EditorOf(GridColumn col)
        {
            var item = col?.ColumnEdit;
            if (item == null) return null;
            DevExpress.XtraEditors.BaseEdit ed;
            if (!editors.TryGetValue(item, out ed))
            {
                editors[item] = ed = item.CreateInPlaceEditor();
                if (ed != null) { ed.Visible = false; ed.Leave += (s, e) => { if (ed == activeEditor) HideInPlace(true, false); }; }
            }
            return ed;
        }

        /// <summary>
        /// Opens the column's editor over the cell, as the suite's grid does: the cell's value in it, the focus in
        /// it, its events (the repository item's) with it as sender. Enter and Tab post its value into the row,
        /// Esc drops it; leaving it or another row focused posts it.
        /// </summary>
        bool ShowInPlace(int rowHandle, GridColumn col)
        {
            var ed = EditorOf(col);
            if (ed == null || !Active || !IsValidRowHandle(rowHandle) || !CanEdit(col)) return false;
            HideInPlace(true, false);
            var ce = new CancelEventArgs();
            ShowingEditor?.Invoke(this, ce);
            if (ce.Cancel) return false;
            if (focusedRowHandle != rowHandle) ChangeFocus(rowHandle);
            if (focusedColumn != col) FocusedColumn = col;
            var g = GridControl.InnerGrid;
            int ci = -1;
            for (int i = 0; i < g.Columns.Count; i++) if (g.Columns[i].Tag == col) ci = i;
            var r = ci < 0 ? Rectangle.Empty : g.GetCellDisplayRectangle(ci, rowHandle, false);
            if (r.IsEmpty) return false;
            ed.EditInPlace(col.ColumnEdit, GetRowCellValue(rowHandle, col));
            if (ed.Parent != g) g.Controls.Add(ed);
            ((EnterKeepsRowGrid)g).EditorKey = EditorKey;
            ed.Bounds = r;
            ed.Visible = true;
            ed.BringToFront();
            activeEditor = ed; editorColumn = col; editorRow = rowHandle;
            if (ed is DevExpress.XtraEditors.TextEdit te) te.Focus(); else ed.Focus();
            ShownEditor?.Invoke(this, EventArgs.Empty);
            return true;
        }

        bool EditorKey(Keys keyData)
        {
            if (activeEditor == null || (keyData != Keys.Enter && keyData != Keys.Escape && keyData != Keys.Tab)) return false;
            HideInPlace(keyData != Keys.Escape, true);
            return true;
        }

        void PostInPlace()
        {
            if (!activeEditor.IsModified) return;
            activeEditor.IsModified = false;
            object v = activeEditor.EditValue;
            var t = GetColumnType(editorColumn);
            if (t != typeof(object)) v = DataHelper.ConvertTo(v, t);
            if (!Equals(GetRowCellValue(editorRow, editorColumn), v)) SetRowCellValue(editorRow, editorColumn, v);
        }

        void HideInPlace(bool post, bool focusGrid)
        {
            var ed = activeEditor;
            if (ed == null) return;
            if (post) PostInPlace();
            activeEditor = null;
            ed.Visible = false;
            if (focusGrid) GridControl?.InnerGrid.Focus();
            HiddenEditor?.Invoke(this, EventArgs.Empty);
        }

        bool CanEdit(GridColumn col)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && col.OptionsColumn.AllowEdit && !col.OptionsColumn.ReadOnly && !(col.ColumnEdit?.ReadOnly ?? false);
        }

        bool IsCheckColumn(GridColumn col)
        {
            if (col.ColumnEdit is RepositoryItemCheckEdit) return true;
            var t = GetColumnType(col);
            return col.ColumnEdit == null && (t == typeof(bool) || t == typeof(bool?));
        }

        void ToggleSort(GridColumn col)
        {
            if (col == null || col.OptionsColumn.AllowSort == DefaultBoolean.False) return;
            foreach (GridColumn c in columns) if (c != col) { c.SortOrder = ColumnSortOrder.None; c.SortIndex = -1; }
            col.SortOrder = col.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            col.SortIndex = 0;
            RefreshData();
        }

        /// <summary>Rebuilds the DataGridView columns from the visible columns.</summary>
        public override void LayoutChanged()
        {
            if (IsInitializing || !Active) return;
            HookGrid();
            HideInPlace(true, false);
            var g = GridControl.InnerGrid;
            syncingGrid = true;
            try
            {
                g.RowCount = 0;
                g.Columns.Clear();
                bool editable = OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
                foreach (var c in VisibleColumns)
                {
                    DataGridViewColumn dc = IsCheckColumn(c) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.Caption;
                    dc.Name = c.Name ?? c.FieldName;
                    dc.Width = Math.Max(c.Width, 20);
                    dc.Tag = c;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    // A column drawn as buttons too: a click on its current cell presses a button and opens no text edit of Mono's grid.
                    dc.ReadOnly = !editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || dc is DataGridViewCheckBoxColumn || EditorOf(c) != null
                        || CellButtons(c)?.Count > 0;
                    if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Far) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    else if (c.AppearanceCell.TextOptions.HAlignment == HorzAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    g.Columns.Add(dc);
                }
                g.ReadOnly = !editable;
                g.MultiSelect = OptionsSelection.MultiSelect;
                ApplyViewOptions(g);
                if (OptionsFind.AlwaysVisible) GridControl.FindBox.Visible = true;
            }
            finally { syncingGrid = false; }
            SyncGridRows();
            OnRowsChanged();
        }
        protected virtual void ApplyViewOptions(DataGridView g) { }

        void SyncGridRows()
        {
            if (!Active || IsInitializing) return;
            var g = GridControl.InnerGrid;
            syncingGrid = true;
            try
            {
                if (g.Columns.Count == 0) { g.RowCount = 0; return; }
                g.RowCount = rows.Count;
                g.Invalidate();
            }
            catch (InvalidOperationException) { }
            finally { syncingGrid = false; }
            SyncGridCurrentCell();
        }

        void SyncGridCurrentCell()
        {
            if (!Active || IsInitializing) return;
            var g = GridControl.InnerGrid;
            if (focusedRowHandle < 0 || focusedRowHandle >= g.RowCount || g.Columns.Count == 0) return;
            int ci = 0;
            for (int i = 0; i < g.Columns.Count; i++) if (g.Columns[i].Tag == FocusedColumn) ci = i;
            syncingGrid = true;
            try { if (g.CurrentCell == null || g.CurrentCell.RowIndex != focusedRowHandle || g.CurrentCell.ColumnIndex != ci) g.CurrentCell = g.Rows[focusedRowHandle].Cells[ci]; }
            catch (Exception) { }
            finally { syncingGrid = false; }
            SyncGridSelection();
        }

        void SyncGridSelection()
        {
            if (!Active || IsInitializing || !OptionsSelection.MultiSelect) return;
            var g = GridControl.InnerGrid;
            syncingGrid = true;
            try { for (int i = 0; i < g.RowCount; i++) g.Rows[i].Selected = selected.Contains(i); }
            catch (Exception) { }
            finally { syncingGrid = false; }
        }

        public void InvalidateRow(int rowHandle) { if (Active && rowHandle >= 0 && rowHandle < GridControl.InnerGrid.RowCount) GridControl.InnerGrid.InvalidateRow(rowHandle); }

        // ---- layout files ----
        /// <summary>Writes the columns' order, visibility, width and sorting to an XML file.</summary>
        public void SaveLayoutToXml(string xmlFile) { SaveLayoutToXml(xmlFile, OptionsLayoutBase.FullLayout); }
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            using (var w = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("Layout");
                foreach (GridColumn c in columns)
                {
                    w.WriteStartElement("Column");
                    w.WriteAttributeString("Name", c.Name ?? c.FieldName);
                    w.WriteAttributeString("VisibleIndex", c.VisibleIndex.ToString());
                    w.WriteAttributeString("Width", c.Width.ToString());
                    w.WriteAttributeString("SortOrder", c.SortOrder.ToString());
                    w.WriteAttributeString("SortIndex", c.SortIndex.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
        public void RestoreLayoutFromXml(string xmlFile) { RestoreLayoutFromXml(xmlFile, OptionsLayoutBase.FullLayout); }
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options)
        {
            var doc = new XmlDocument();
            doc.Load(xmlFile);
            BeginUpdate();
            try
            {
                foreach (XmlElement e in doc.DocumentElement.SelectNodes("Column"))
                {
                    string name = e.GetAttribute("Name");
                    var c = columns.ColumnByName(name) ?? columns.ColumnByFieldName(name);
                    if (c == null) continue;
                    c.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"));
                    c.Width = int.Parse(e.GetAttribute("Width"));
                    c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), e.GetAttribute("SortOrder"));
                    c.SortIndex = int.Parse(e.GetAttribute("SortIndex"));
                }
            }
            finally { EndUpdate(); }
            RefreshData();
        }

        // ---- printing and export: the rows' display texts, written plainly ----
        internal List<string[]> GetTextTable(bool withHeader)
        {
            var cols = VisibleColumns.ToList();
            var t = new List<string[]>();
            if (withHeader) t.Add(cols.Select(c => c.Caption).ToArray());
            for (int h = 0; h < rows.Count; h++) t.Add(cols.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            return t;
        }
        DevExpress.XtraPrinting.PrintingSystemBase NewPrintingSystem()
        {
            var ps = new DevExpress.XtraPrinting.PrintingSystem();
            RaisePrintInitialize(ps);
            ps.SetTable(ViewCaption, GetTextTable(true));
            return ps;
        }
        public void ExportToText(string filePath) { NewPrintingSystem().ExportToText(filePath); }
        public void ExportToCsv(string filePath) { NewPrintingSystem().ExportToCsv(filePath); }
        public void ExportToHtml(string filePath) { NewPrintingSystem().ExportToHtml(filePath); }
        public void ExportToXls(string filePath) { NewPrintingSystem().ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { NewPrintingSystem().ExportToXlsx(filePath); }
        public void ExportToPdf(string filePath) { NewPrintingSystem().ExportToPdf(filePath); }
        public void ExportToRtf(string filePath) { NewPrintingSystem().ExportToText(filePath); }
        public void ShowPrintPreview() { NewPrintingSystem().PreviewFormEx.Show(); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { NewPrintingSystem().Print(); }
        public void PrintDialog() { NewPrintingSystem().PrintDlg(); }
    }
}

