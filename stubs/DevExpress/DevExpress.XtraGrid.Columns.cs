// Stand-in for DevExpress.XtraGrid.Columns, written from the project's calls (not the vendor's code):
// a grid column names a field of the data source, a caption, visibility/order, width, display format, editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public enum AutoFilterCondition { Default, Like, Equals, Contains, BeginsWith, EndsWith }
    public enum FilterPopupMode { Default, List, CheckedList, DateSmart, DateAlt, Date, Excel }
    public enum FixedStyle { None, Left, Right }

    public partial class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool FixedWidth { get; set; }
        public DefaultBoolean ImmediateUpdateRowPosition { get; set; }
        public bool ReadOnly { get; set; }
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool TabStop { get; set; } = true;
    }

    public partial class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool ImmediateUpdateAutoFilter { get; set; } = true;
        public AutoFilterCondition AutoFilterCondition { get; set; }
        public FilterPopupMode FilterPopupMode { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFilterModeChanging { get; set; }
    }



    public partial class GridColumnSummaryItemCollection : List<GridColumnSummaryItem>
    {
        public GridColumnSummaryItem Add(SummaryItemType summaryType, string fieldName, string displayFormat)
        { var i = new GridColumnSummaryItem(summaryType, fieldName, displayFormat); Add(i); return i; }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) if (i is GridColumnSummaryItem c) Add(c); }
    }

    public partial class GridColumn : Component
    {
        string caption;
        bool visible = true;
        int visibleIndex = -1, width = 75;
        internal ColumnView view;

        public GridColumn() { }
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string FieldNameSortGroup { get; set; }
        public string Caption { get { return caption ?? FieldName; } set { caption = value; view?.LayoutChanged(); } }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public bool Visible { get { return visible && visibleIndex >= 0; } set { visible = value; if (value && visibleIndex < 0) visibleIndex = view?.NextVisibleIndex() ?? 0; if (!value) visibleIndex = -1; view?.LayoutChanged(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; visible = value >= 0; view?.LayoutChanged(); } }
        public int Width { get { return width; } set { width = value; view?.LayoutChanged(); } }
        public int MinWidth { get; set; } = 20;
        public FixedStyle Fixed { get; set; }
        public ColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
        public DevExpress.XtraGrid.ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public RepositoryItem ColumnEdit { get; set; }
        public UnboundColumnType UnboundType { get; set; }
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem
        {
            get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem { FieldName = FieldName }); return Summary[0]; }
        }
        public string SummaryText { get { return Summary.Count == 0 || view == null ? "" : SummaryItem.GetDisplayText(view.CalcSummary(this, SummaryItem), true); } }
        public ColumnView View { get { return view; } }
        public void BestFit() { }
        public override string ToString() { return Caption; }
    }

    /// <summary>Columns of a view; adding a column attaches it to the view.</summary>
    public partial class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
        public GridColumn Add(GridColumn column) { List.Add(column); return column; }
        public GridColumn Add() { return Add(new GridColumn()); }
        public GridColumn AddField(string fieldName) { return Add(new GridColumn { FieldName = fieldName }); }
        public GridColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        public void Insert(int index, GridColumn column) { List.Insert(index, column); }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.Ordinal)) return c;
            foreach (GridColumn c in List) if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public GridColumn ColumnByName(string name)
        {
            foreach (GridColumn c in List) if (c.Name == name) return c;
            return null;
        }
        protected override void OnInsertComplete(int index, object value) { ((GridColumn)value).view = view; view?.LayoutChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridColumn)value).view = null; view?.LayoutChanged(); }
        protected override void OnClearComplete() { view?.LayoutChanged(); }
        IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }

    public partial class TileViewColumn : GridColumn { }

    public partial class LayoutViewColumn : GridColumn
    {
        public DevExpress.XtraGrid.Views.Layout.LayoutViewField LayoutViewField { get; set; }
    }

    public partial class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridColumn Column { get; private set; }
        public ColumnSortOrder SortOrder { get; private set; }
    }

    /// <summary>The sorted columns of a view; changing it re-sorts the rows.</summary>
    public partial class GridColumnSortInfoCollection : IEnumerable<GridColumnSortInfo>
    {
        readonly ColumnView view;
        internal GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        IEnumerable<GridColumn> Sorted { get { return view.Columns.Cast<GridColumn>().Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex); } }
        public int Count { get { return Sorted.Count(); } }
        public GridColumnSortInfo this[int index] { get { var c = Sorted.ElementAt(index); return new GridColumnSortInfo(c, c.SortOrder); } }
        public void Clear() { view.ClearSorting(); }
        public void AddRange(GridColumnSortInfo[] infos)
        {
            int i = Count;
            foreach (var s in infos) { s.Column.SortOrder = s.SortOrder; s.Column.SortIndex = i++; }
            (view as DevExpress.XtraGrid.Views.Grid.GridView)?.AgruparPelaOrdenacao();
            view.RefreshData();
        }
        public GridColumnSortInfo Add(GridColumn column, ColumnSortOrder sortOrder)
        {
            column.SortIndex = Count; column.SortOrder = sortOrder; view.RefreshData();
            return new GridColumnSortInfo(column, sortOrder);
        }
        public IEnumerator<GridColumnSortInfo> GetEnumerator() { return Sorted.Select(c => new GridColumnSortInfo(c, c.SortOrder)).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
