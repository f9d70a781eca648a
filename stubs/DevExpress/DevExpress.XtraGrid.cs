// Stand-in for DevExpress.XtraGrid, written from the project's calls (not the vendor's code).
// GridControl is a real control: it hosts a System.Windows.Forms.DataGridView that shows and edits the rows of
// its DataSource through its MainView (see DevExpress.XtraGrid.Views.Base.ColumnView).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }

    public partial class GridSummaryItem
    {
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        { SummaryType = summaryType; FieldName = fieldName; DisplayFormat = displayFormat; }
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string FieldName { get; set; }
        public string DisplayFormat { get; set; }
        public object Tag { get; set; }
        public string Mode { get; set; }
        /// <summary>The summary value in DisplayFormat.</summary>
        public string GetDisplayText(object value, bool isFooter)
        {
            if (value == null) return "";
            return string.IsNullOrEmpty(DisplayFormat) ? Convert.ToString(value) : string.Format(DisplayFormat, value);
        }
    }

    public partial class GridColumnSummaryItem : GridSummaryItem
    {
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType) { SummaryType = summaryType; }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat, object tag) : base(summaryType, fieldName, displayFormat) { Tag = tag; }
    }

    public partial class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat) : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        /// <summary>Group summary shown under showInGroupColumnFooter, carrying tag.</summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat, object tag)
            : this(summaryType, fieldName, showInGroupColumnFooter, displayFormat) { Tag = tag; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
    }

    public partial class GridControlViewCollection : List<BaseView>
    {
        public void AddRange(BaseView[] views) { base.AddRange(views); }
    }

    public partial class GridLevelNode
    {
        public GridLevelNode() { }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }
    public partial class GridLevelNodeCollection : List<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
    }

    public partial class GridControlNavigator
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.XtraEditors.ControlNavigatorButtons Buttons { get; } = new DevExpress.XtraEditors.ControlNavigatorButtons();
        public System.Windows.Forms.Padding Margin { get; set; }
    }

    public partial class GridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView grid;
        BaseView mainView;
        object dataSource;
        string dataMember = "";
        readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();

        public GridControl()
        {
            grid = new EnterKeepsRowGrid
            {
                Dock = DockStyle.Fill,
                AutoGenerateColumns = false,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                RowHeadersWidth = 24,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                MultiSelect = false,
                BackgroundColor = SystemColors.Window,
            };
            Controls.Add(grid);
            // The grid's clicks and keys are the control's own, as they are its view's: the same arguments, so a key
            // handled by one is handled for the other.
            grid.Click += (s, e) => OnClick(e);
            grid.DoubleClick += (s, e) => OnDoubleClick(e);
            grid.KeyDown += (s, e) => OnKeyDown(e);
            grid.KeyPress += (s, e) => OnKeyPress(e);
            grid.KeyUp += (s, e) => OnKeyUp(e);
            footer = new Label { Dock = DockStyle.Bottom, Visible = false, AutoSize = false, Height = 20, TextAlign = ContentAlignment.MiddleRight, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            Controls.Add(footer);
            findBox = new TextBox { Dock = DockStyle.Top, Visible = false };
            findBox.TextChanged += (s, e) => (mainView as ColumnView)?.ApplyFindFilter(findBox.Text);
            // Down and Up in the find panel move the focused row, the box keeping the keys.
            findBox.KeyDown += (s, e) =>
            {
                var v = mainView as ColumnView;
                if (v == null || (e.KeyData != Keys.Down && e.KeyData != Keys.Up)) return;
                if (e.KeyData == Keys.Down) v.MoveNext(); else v.MovePrev();
                e.Handled = true;
            };
            Controls.Add(findBox);
            Size = new Size(400, 200);
        }

        readonly TextBox findBox;
        readonly Label footer;
        /// <summary>The footer line: the columns' summaries.</summary>
        internal Label Footer { get { return footer; } }
        /// <summary>The find panel: a text box above the rows; its text filters them.</summary>
        internal TextBox FindBox { get { return findBox; } }
        internal DataGridView InnerGrid { get { return grid; } }
        /// <summary>The control has the focus when its grid has it, as a TextEdit has it when its box has.</summary>
        public new bool Focused { get { return grid.Focused; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public GridControlViewCollection ViewCollection { get; } = new GridControlViewCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public bool UseEmbeddedNavigator { get; set; }
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                mainView = value;
                if (value != null)
                {
                    value.GridControl = this;
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.OnDataSourceSet();
                }
            }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; mainView?.OnDataSourceSet(); }
        }
        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; mainView?.OnDataSourceSet(); }
        }

        /// <summary>The rows of the data source as a list (DataTable -> its DataView, DataSet + DataMember -> that table).</summary>
        internal IList GetList()
        {
            if (dataSource == null) return null;
            return ListBindingHelper.GetList(dataSource, dataMember) as IList;
        }

        public void RefreshDataSource() { mainView?.RefreshData(); }
        public void ForceInitialize() { }
        public void BeginUpdate() { grid.SuspendLayout(); }
        public void EndUpdate() { grid.ResumeLayout(); mainView?.LayoutChanged(); }
        public void BeginInit() { }
        public void EndInit() { mainView?.LayoutChanged(); }

        public void ShowPrintPreview() { (mainView as ColumnView)?.ShowPrintPreview(); }
        public void ShowRibbonPrintPreview() { ShowPrintPreview(); }
        public void Print() { (mainView as ColumnView)?.Print(); }
        public void ExportToXls(string filePath) { (mainView as ColumnView)?.ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { (mainView as ColumnView)?.ExportToXlsx(filePath); }
        public void ExportToXls(string filePath, DevExpress.XtraPrinting.XlsExportOptionsEx options) { ExportToXls(filePath); }
        public void ExportToXlsx(string filePath, DevExpress.XtraPrinting.XlsxExportOptionsEx options) { ExportToXlsx(filePath); }
        public void ExportToPdf(string filePath) { (mainView as ColumnView)?.ExportToPdf(filePath); }
        public void ExportToHtml(string filePath) { (mainView as ColumnView)?.ExportToHtml(filePath); }
        public void ExportToText(string filePath) { (mainView as ColumnView)?.ExportToText(filePath); }
        public void ExportToCsv(string filePath) { (mainView as ColumnView)?.ExportToCsv(filePath); }
        public void ExportToRtf(string filePath) { (mainView as ColumnView)?.ExportToText(filePath); }
    }

    /// <summary>
    /// Enter keeps the focused row, as the suite's grid does (an open editor is committed), and the view's KeyDown and KeyPress still get it.
    /// Tab in a grid with no current cell (no rows) goes on to the next control, as from its last cell: Mono's moved to a next cell
    /// that isn't there and kept the keys for good.
    /// </summary>
    class EnterKeepsRowGrid : DataGridView
    {
        /// <summary>The view's in-place editor takes its Enter, Esc and Tab here first (true: taken).</summary>
        internal Func<Keys, bool> EditorKey;
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return (EditorKey != null && EditorKey(keyData)) || base.ProcessDialogKey(keyData);
        }
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab && CurrentCell == null) return false;
            if (e.KeyCode != Keys.Enter) return base.ProcessDataGridViewKey(e);
            EndEdit();
            return true;
        }
    }

    internal static partial class GridControlConst
    {
        public const int InvalidRowHandle = -2147483648;
        public const int NewItemRowHandle = -2147483647;
        public const int AutoFilterRowHandle = -2147483646;
    }

    public partial class GridControl
    {
        public const int InvalidRowHandle = GridControlConst.InvalidRowHandle;
        public const int NewItemRowHandle = GridControlConst.NewItemRowHandle;
        public const int AutoFilterRowHandle = GridControlConst.AutoFilterRowHandle;
    }
}
