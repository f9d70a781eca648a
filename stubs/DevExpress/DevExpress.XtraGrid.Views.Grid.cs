// Stand-in for DevExpress.XtraGrid.Views.Grid, written from the project's calls (not the vendor's code).
// GridView is the table view: rows shown in the grid's DataGridView (see ColumnView), RowStyle/RowCellStyle
// colour the rows, RowClick/RowCellClick/PopupMenuShowing fire, footer summaries are computed from the rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType { User, Summary, Column, Group, Row }
    public enum NewItemRowPosition { None, Top, Bottom }
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }

    public partial class GridViewAppearances
    {
        public AppearanceObject ColumnFilterButton { get; } = new AppearanceObject();
        public AppearanceObject Empty { get; } = new AppearanceObject();
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject FilterCloseButton { get; } = new AppearanceObject();
        public AppearanceObject FilterPanel { get; } = new AppearanceObject();
        public AppearanceObject FixedLine { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FooterPanel { get; } = new AppearanceObject();
        public AppearanceObject GroupFooter { get; } = new AppearanceObject();
        public AppearanceObject GroupPanel { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject HideSelectionRow { get; } = new AppearanceObject();
        public AppearanceObject HorzLine { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Preview { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject VertLine { get; } = new AppearanceObject();
        public AppearanceObject ViewCaption { get; } = new AppearanceObject();
    }

    public partial class GridOptionsView : ColumnViewOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowGroupedColumns { get; set; }
        public bool ShowFooter { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowViewCaption { get; set; }
        public DefaultBoolean ShowHorizontalLines { get; set; }
        public DefaultBoolean ShowVerticalLines { get; set; }
        public bool ShowGroupExpandCollapseButtons { get; set; } = true;
        public bool ShowPreview { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
    }

    public partial class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
    }

    public partial class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
    }

    public partial class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableFormatRulesMenu { get; set; }
        public bool EnableGroupPanelMenu { get; set; } = true;
        public bool ShowGroupSummaryEditorItem { get; set; }
    }

    public partial class GridOptionsNavigation
    {
        public bool AutoMoveRowFocus { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }

    public partial class GridOptionsSelection : ColumnViewOptionsSelection
    {
        public DefaultBoolean ShowCheckBoxSelectorInGroupRow { get; set; }
    }

    public partial class GridOptionsPrint : ViewPrintOptionsBase
    {
        public string RtfPageHeader { get; set; }
    }

    public partial class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
    {
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
        { var i = new GridGroupSummaryItem(summaryType, fieldName, showInGroupColumnFooter, displayFormat); Add(i); return i; }
        public GridGroupSummaryItem Add(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter)
        { return Add(summaryType, fieldName, showInGroupColumnFooter, null); }
        public void AddRange(GridSummaryItem[] items) { foreach (var i in items) if (i is GridGroupSummaryItem g) Add(g); }
    }

    public partial class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) { RowHandle = rowHandle; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public DevExpress.XtraGrid.Views.Grid.GridRowCellState State { get { return GridRowCellState.Default; } }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);
    [Flags] public enum GridRowCellState { Default = 0, Focused = 1, Selected = 2, FocusedCell = 4 }

    public partial class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object CellValue { get; internal set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public partial class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public partial class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; CellValue = cellValue; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, DevExpress.XtraGrid.Menu.GridViewMenu menu, GridHitInfo hitInfo, Point point)
        { MenuType = menuType; Menu = menu; HitInfo = hitInfo; Point = point; }
        public GridMenuType MenuType { get; private set; }
        public DevExpress.XtraGrid.Menu.GridViewMenu Menu { get; set; }
        public GridHitInfo HitInfo { get; private set; }
        public Point Point { get; private set; }
        public bool Allow { get; set; } = true;
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);


    public partial class GridView : ColumnView
    {
        public GridView() { base.OptionsBehavior = new GridOptionsBehavior(); base.OptionsSelection = new GridOptionsSelection(); }
        public GridView(GridControl grid) : base(grid) { base.OptionsBehavior = new GridOptionsBehavior(); base.OptionsSelection = new GridOptionsSelection(); }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public new GridOptionsView OptionsView { get; } = new GridOptionsView();
        public new GridOptionsBehavior OptionsBehavior { get { return (GridOptionsBehavior)base.OptionsBehavior; } }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public new GridOptionsSelection OptionsSelection { get { return (GridOptionsSelection)base.OptionsSelection; } }
        public new GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public int RowHeight { get; set; } = -1;
        public int RowSeparatorHeight { get; set; }
        public int LevelIndent { get; set; } = -1;
        public int PreviewIndent { get; set; } = -1;
        public int HorzScrollStep { get; set; }
        public ScrollVisibility VertScrollVisibility { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        /// <summary>Set by the designer before its SortInfo: the first GroupCount sorted columns are the grouped ones.</summary>
        public int GroupCount
        {
            get { return Columns.Cast<GridColumn>().Count(c => c.GroupIndex >= 0); }
            set { gruposPelaOrdenacao = value; AgruparPelaOrdenacao(); }
        }
        int gruposPelaOrdenacao;
        internal void AgruparPelaOrdenacao()
        {
            var ordenadas = SortInfo.Select(s => s.Column).ToList();
            for (int i = 0; i < ordenadas.Count && i < gruposPelaOrdenacao; i++) ordenadas[i].GroupIndex = i;
        }

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;
        public event RowCellClickEventHandler RowCellClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event RowCellCustomDrawEventHandler CustomDrawCell;
        public event CustomSummaryEventHandler CustomSummaryCalculate;

        public void CollapseAllGroups() { }
        public void BestFitColumns() { }
        public void BestFitColumns(bool fast) { }
        public void UpdateTotalSummary() { OnRowsChanged(); }

        /// <summary>The handle of the row that shows the data source's row at that index (its place after sorting and
        /// filtering), InvalidRowHandle when no row shows it. Data rows have handles from 0; group, new-item and invalid
        /// handles are negative.</summary>
        public int GetRowHandle(int dataSourceIndex)
        {
            for (int h = 0; h < RowCount; h++)
                if (GetDataSourceRowIndex(h) == dataSourceIndex) return h;
            return InvalidRowHandle;
        }
        public bool IsDataRow(int rowHandle) { return IsValidRowHandle(rowHandle); }

        /// <summary>With ShowFooter, the footer line shows each summed column as "caption: total".</summary>
        protected override void OnRowsChanged()
        {
            if (GridControl == null || GridControl.MainView != this) return;
            var parts = Columns.Cast<GridColumn>().Where(c => c.Summary.Count > 0 && c.SummaryItem.SummaryType != SummaryItemType.None)
                .Select(c => c.Caption + ": " + c.SummaryText).ToList();
            GridControl.Footer.Text = string.Join("    ", parts);
            GridControl.Footer.Visible = OptionsView.ShowFooter && parts.Count > 0;
        }

        /// <summary>Which part of the grid a point (in grid client coordinates) is over.</summary>
        public GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new GridHitInfo { HitPoint = pt };
            var g = GridControl?.InnerGrid;
            if (g == null) return info;
            var h = g.HitTest(pt.X, pt.Y);
            info.Column = ColumnAt(h.ColumnIndex);
            info.RowHandle = h.RowIndex >= 0 ? h.RowIndex : GridControl.InvalidRowHandle;
            info.HitTest = h.Type == DataGridViewHitTestType.Cell ? GridHitTest.RowCell : h.Type == DataGridViewHitTestType.ColumnHeader ? GridHitTest.Column : h.Type == DataGridViewHitTestType.RowHeader ? GridHitTest.RowIndicator : GridHitTest.None;
            return info;
        }
        public GridHitInfo CalcHitInfo(int x, int y) { return CalcHitInfo(new Point(x, y)); }

        protected override object CalcCustomSummary(GridSummaryItem item)
        {
            if (CustomSummaryCalculate == null) return null;
            var start = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Start);
            CustomSummaryCalculate(this, start);
            object total = start.TotalValue;
            for (int h = 0; h < RowCount; h++)
            {
                var e = new CustomSummaryEventArgs(h, GetRowCellValue(h, item.FieldName), item, CustomSummaryProcess.Calculate) { TotalValue = total, Row = GetRow(h) };
                CustomSummaryCalculate(this, e);
                total = e.TotalValue;
            }
            var fin = new CustomSummaryEventArgs(GridControl.InvalidRowHandle, null, item, CustomSummaryProcess.Finalize) { TotalValue = total };
            CustomSummaryCalculate(this, fin);
            return fin.TotalValue;
        }

        protected override void ApplyViewOptions(DataGridView g)
        {
            g.RowHeadersVisible = OptionsView.ShowIndicator;
            g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
            g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            g.MultiSelect = OptionsSelection.MultiSelect;
            if (Appearance.Row.Options.UseFont) g.DefaultCellStyle.Font = Appearance.Row.Font;
            // Rows tall enough for the row font and the columns' own cell fonts (text that does not fit is not drawn).
            int fonte = VisibleColumns.Where(c => c.AppearanceCell.Options.UseFont).Select(c => c.AppearanceCell.Font.Height).DefaultIfEmpty(0).Max();
            g.RowTemplate.Height = Math.Max(RowHeight > 0 ? RowHeight : 0, Math.Max(fonte, (g.DefaultCellStyle.Font ?? g.Font).Height) + 8);
            if (Appearance.HeaderPanel.Options.UseFont) g.ColumnHeadersHeight = Math.Max(g.ColumnHeadersHeight, Appearance.HeaderPanel.Font.Height + 8);
            if (Appearance.HeaderPanel.Options.UseFont) g.ColumnHeadersDefaultCellStyle.Font = Appearance.HeaderPanel.Font;
            // An empty colour is none: the focused row keeps the grid's own (an empty SelectionForeColor drew its text invisible).
            var focused = Appearance.FocusedRow;
            g.DefaultCellStyle.SelectionBackColor = focused.Options.UseBackColor && !focused.BackColor.IsEmpty ? focused.BackColor : SystemColors.Highlight;
            g.DefaultCellStyle.SelectionForeColor = focused.Options.UseForeColor && !focused.ForeColor.IsEmpty ? focused.ForeColor : SystemColors.HighlightText;
        }

        /// <summary>Row colours: even/odd appearances, then the column's cell appearance, then RowStyle and RowCellStyle.</summary>
        protected override void FormatCell(int rowHandle, GridColumn column, DataGridViewCellStyle style)
        {
            var app = new AppearanceObject();
            if (Appearance.Row.Options.UseFont) { app.Font = Appearance.Row.Font; app.Options.UseFont = false; }
            if (Appearance.Row.Options.UseBackColor) app.BackColor = Appearance.Row.BackColor;
            if (Appearance.Row.Options.UseForeColor) app.ForeColor = Appearance.Row.ForeColor;
            var alt = rowHandle % 2 == 0 ? (OptionsView.EnableAppearanceEvenRow ? Appearance.EvenRow : null) : (OptionsView.EnableAppearanceOddRow ? Appearance.OddRow : null);
            if (alt != null && alt.Options.UseBackColor) app.BackColor = alt.BackColor;
            if (column != null && column.AppearanceCell.Options.UseBackColor) app.BackColor = column.AppearanceCell.BackColor;
            if (column != null && column.AppearanceCell.Options.UseForeColor) app.ForeColor = column.AppearanceCell.ForeColor;
            if (column != null && column.AppearanceCell.Options.UseFont) app.Font = column.AppearanceCell.Font;
            RowStyle?.Invoke(this, new RowStyleEventArgs(rowHandle, app));
            if (column != null && RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(rowHandle, column, app) { CellValue = GetRowCellValue(rowHandle, column) });
            if (app.Options.UseBackColor && !app.BackColor.IsEmpty) style.BackColor = app.BackColor;
            if (app.Options.UseForeColor && !app.ForeColor.IsEmpty) style.ForeColor = app.ForeColor;
            if (app.Options.UseFont) style.Font = app.Font;
        }

        protected override bool PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (CustomDrawCell == null) return false;
            var col = ColumnAt(e.ColumnIndex);
            var app = new AppearanceObject();
            var args = new RowCellCustomDrawEventArgs(e.RowIndex, col, GetRowCellValue(e.RowIndex, col), Convert.ToString(e.FormattedValue), e.CellBounds, e.Graphics, app);
            CustomDrawCell(this, args);
            if (app.Options.UseBackColor) e.CellStyle.BackColor = app.BackColor;
            if (app.Options.UseForeColor) e.CellStyle.ForeColor = app.ForeColor;
            if (!args.Handled && args.DisplayText != Convert.ToString(e.FormattedValue))
            {
                e.PaintBackground(e.CellBounds, true);
                TextRenderer.DrawText(e.Graphics, args.DisplayText, e.CellStyle.Font, e.CellBounds, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                return true;
            }
            return args.Handled;
        }

        protected override void OnGridCellClick(int rowHandle, GridColumn column)
        {
            var pos = GridControl.InnerGrid.PointToClient(Control.MousePosition);
            var me = new MouseEventArgs(Control.MouseButtons == MouseButtons.None ? MouseButtons.Left : Control.MouseButtons, 1, pos.X, pos.Y, 0);
            if (rowHandle < 0) return;
            RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, rowHandle, column, GetRowCellValue(rowHandle, column)));
            RowClick?.Invoke(this, new RowClickEventArgs(me, rowHandle));
        }

        // A click on a row's indicator is a click on the row, not on one of its cells.
        protected override void OnGridIndicatorClick(int rowHandle, MouseEventArgs e) { RowClick?.Invoke(this, new RowClickEventArgs(e, rowHandle)); }

        protected override void OnGridControlAttached()
        {
            base.OnGridControlAttached();
            var g = GridControl.InnerGrid;
            g.ColumnHeaderMouseClick += (s, e) =>
            {
                if (GridControl.MainView != this || e.Button != MouseButtons.Right || PopupMenuShowing == null) return;
                var col = ColumnAt(e.ColumnIndex);
                var menu = new DevExpress.XtraGrid.Menu.GridViewColumnMenu(this) { Column = col };
                var hit = new GridHitInfo { Column = col, HitTest = GridHitTest.Column, HitPoint = e.Location };
                var args = new PopupMenuShowingEventArgs(GridMenuType.Column, menu, hit, e.Location);
                PopupMenuShowing(this, args);
                if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.Show(g, g.PointToClient(Control.MousePosition));
            };
            g.CellMouseClick += (s, e) =>
            {
                if (GridControl.MainView != this || e.Button != MouseButtons.Right || e.RowIndex < 0 || PopupMenuShowing == null) return;
                var menu = new DevExpress.XtraGrid.Menu.GridViewMenu(this);
                var hit = new GridHitInfo { Column = ColumnAt(e.ColumnIndex), RowHandle = e.RowIndex, HitTest = GridHitTest.RowCell };
                var args = new PopupMenuShowingEventArgs(GridMenuType.Row, menu, hit, g.PointToClient(Control.MousePosition));
                PopupMenuShowing(this, args);
                if (args.Allow && args.Menu != null && args.Menu.Items.Count > 0) args.Menu.Show(g, args.Point);
            };
        }
    }
}
