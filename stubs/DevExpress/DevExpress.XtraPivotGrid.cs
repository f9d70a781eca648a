// Stand-in for DevExpress.XtraPivotGrid, written from the project's calls (not the vendor's code).
// A plain pivot: the fields' headers in their areas (filter, row, column, data), moved by dragging them with the mouse;
// the cells (a DataGridView) sum each data field by the row and column fields' values, and a chart bound to the control
// reads them; exports/prints those cells plainly and saves/restores the fields' areas and order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotGridScrolling { CellsArea, Control }
    public enum PivotShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowOnlyInEditor }
    public enum PivotDefaultMemberFields { NonVisibleFilterFields, AllFilterFields }
    [Flags] public enum FilterPopupToolbarButtons { None = 0, ShowOnlyAvailableItems = 1, ShowNewValues = 2, IncrementalSearch = 4, MultiSelection = 8, RadioMode = 16, InvertFilter = 32, All = 63 }

    public partial class PivotGridField
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotArea Area { get; set; }
        public int AreaIndex { get; set; }
        public bool Visible { get; set; } = true;
        public FormatInfo CellFormat { get; } = new FormatInfo();
        /// <summary>The type of the field's values in the data source (object until data is bound).</summary>
        public Type ActualDataType { get; internal set; } = typeof(object);
    }

    public partial class PivotGridFieldCollection : List<PivotGridField>
    {
        public void AddRange(PivotGridField[] fields) { base.AddRange(fields); }
    }

    public partial class PivotGridOptionsView
    {
        public bool ShowRowGrandTotals { get; set; } = true;
        public bool ShowRowGrandTotalHeader { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowColumnGrandTotalHeader { get; set; } = true;
        public PivotShowButtonModeEnum ShowButtonMode { get; set; }
        public DevExpress.XtraEditors.Controls.FilterButtonShowMode HeaderFilterButtonShowMode { get; set; }
    }
    public partial class PivotGridOptionsPrint
    {
        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        public bool PrintUnusedFilterFields { get; set; } = true;
    }
    public partial class PivotGridOptionsMenu { public bool EnableFormatRulesMenu { get; set; } }
    public partial class PivotGridOptionsBehavior { public PivotGridScrolling HorizontalScrolling { get; set; } }
    public partial class PivotGridOptionsFilterPopup { public bool IsRadioMode { get; set; } public FilterPopupToolbarButtons ToolbarButtons { get; set; } }
    public partial class PivotGridOptionsOLAP { public PivotDefaultMemberFields DefaultMemberFields { get; set; } }
    public partial class PivotGridOptionsLayout { public bool AddNewGroups { get; set; } }
    public partial class PivotGridOptionsChartDataSource
    {
        public bool AutoTransposeChart { get; set; }
        public int MaxAllowedPointCountInSeries { get; set; }
        public int MaxAllowedSeriesCount { get; set; }
        public bool ProvideDataByColumns { get; set; } = true;
    }
    public partial class PivotGridCells
    {
        public void SetSelectionByFieldValues(bool isColumn, params object[] values) { }
    }

    public partial class PivotGridControl : UserControl, ISupportInitialize, IListSource
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        // The field headers of the filter, row, column and data areas, above the cells; a header dragged by the mouse
        // into another area moves its field there.
        readonly Panel areas = new Panel { Dock = DockStyle.Top, AutoSize = true };
        readonly Dictionary<PivotArea, FlowLayoutPanel> areaPanels = new Dictionary<PivotArea, FlowLayoutPanel>();
        object dataSource;
        IList rows;

        public PivotGridControl()
        {
            Controls.Add(grid);
            foreach (var area in new[] { PivotArea.DataArea, PivotArea.ColumnArea, PivotArea.RowArea, PivotArea.FilterArea })
            {
                var panel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, MinimumSize = new System.Drawing.Size(0, 26), BorderStyle = BorderStyle.FixedSingle, Tag = area };
                panel.Controls.Add(new Label { Text = area.ToString().Replace("Area", "") + ":", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
                areaPanels[area] = panel;
                areas.Controls.Add(panel);
            }
            Controls.Add(areas);
        }
        public PivotGridFieldCollection Fields { get; } = new PivotGridFieldCollection();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public PivotGridOptionsPrint OptionsPrint { get; } = new PivotGridOptionsPrint();
        public PivotGridOptionsMenu OptionsMenu { get; } = new PivotGridOptionsMenu();
        public PivotGridOptionsBehavior OptionsBehavior { get; } = new PivotGridOptionsBehavior();
        public PivotGridOptionsFilterPopup OptionsFilterPopup { get; } = new PivotGridOptionsFilterPopup();
        public PivotGridOptionsOLAP OptionsOLAP { get; } = new PivotGridOptionsOLAP();
        public PivotGridOptionsLayout OptionsLayout { get; } = new PivotGridOptionsLayout();
        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public PivotGridCells Cells { get; } = new PivotGridCells();
        public object DataSource { get { return dataSource; } set { dataSource = value; RefreshData(); } }

        public void BeginInit() { }
        public void EndInit() { RefreshData(); }
        public void BeginUpdate() { }
        public void EndUpdate() { RefreshData(); }

        IEnumerable<PivotGridField> AreaFields(PivotArea area) { return Fields.Where(f => f.Visible && f.Area == area).OrderBy(f => f.AreaIndex); }

        /// <summary>Shows the fields' headers in their areas and the pivot of the data source rows (the chart's cells too).</summary>
        public void RefreshData()
        {
            rows = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (rows != null)
            {
                var props = ListBindingHelper.GetListItemProperties(rows);
                foreach (var f in Fields)
                    f.ActualDataType = props.Find(f.FieldName ?? "", true)?.PropertyType
                        ?? (rows.Count > 0 ? DevExpress.Data.DataHelper.GetValue(rows[0], f.FieldName)?.GetType() : null) ?? typeof(object);
            }
            foreach (var panel in areaPanels.Values)
                while (panel.Controls.Count > 1) { var old = panel.Controls[1]; panel.Controls.RemoveAt(1); old.Dispose(); }
            foreach (var f in Fields.Where(f => f.Visible).OrderBy(f => f.AreaIndex))
            {
                var field = f;
                var header = new Label { Text = f.Caption ?? f.FieldName, Tag = f, AutoSize = true, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(4, 2, 4, 2), Margin = new Padding(3), BackColor = System.Drawing.SystemColors.ControlLight };
                // The button is released where the header is dropped (the header keeps the mouse while it is down).
                header.MouseUp += (s, e) => { if (e.Button == MouseButtons.Left) { var point = header.PointToScreen(e.Location); BeginInvoke((Action)(() => Drop(field, point))); } };
                areaPanels[f.Area].Controls.Add(header);
            }
            var table = Table();
            grid.Rows.Clear();
            grid.Columns.Clear();
            if (table.Count == 0) return;
            foreach (var caption in table[0]) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = caption, SortMode = DataGridViewColumnSortMode.NotSortable });
            foreach (var line in table.Skip(1)) grid.Rows.Add(line);
        }

        /// <summary>Moves a field to the area under the point (a screen point), before the headers right of it there.</summary>
        void Drop(PivotGridField field, System.Drawing.Point point)
        {
            var target = areaPanels.Values.FirstOrDefault(p => p.RectangleToScreen(p.ClientRectangle).Contains(point));
            if (target == null) return;
            var area = (PivotArea)target.Tag;
            var others = AreaFields(area).Where(f => f != field).ToList();
            int index = target.Controls.OfType<Label>().Count(h => h.Tag is PivotGridField f && f != field && h.RectangleToScreen(h.ClientRectangle).Left + h.Width / 2 < point.X);
            others.Insert(index, field);
            var from = field.Area;
            field.Area = area;
            for (int i = 0; i < others.Count; i++) others[i].AreaIndex = i;
            int j = 0;
            foreach (var f in AreaFields(from).ToList()) f.AreaIndex = j++;
            RefreshData();
        }

        /// <summary>A cell of the pivot as the chart reads it.</summary>
        class ChartCell
        {
            public string Series { get; set; }
            public string Arguments { get; set; }
            public decimal Values { get; set; }
        }
        readonly BindingList<ChartCell> chartCells = new BindingList<ChartCell>();
        bool IListSource.ContainsListCollection { get { return false; } }
        IList IListSource.GetList() { return chartCells; }

        /// <summary>
        /// The pivot as lines of text, the captions first: a line for each set of the row fields' values, after their values
        /// a column for each set of the column fields' values and data field, each cell the sum of the data field over the
        /// rows with those values (of values that are no numbers, their count). The chart's cells follow: a series for each
        /// line, the columns its arguments (the other way round when ProvideDataByColumns).
        /// </summary>
        List<string[]> Table()
        {
            var rowFields = AreaFields(PivotArea.RowArea).ToList();
            var columnFields = AreaFields(PivotArea.ColumnArea).ToList();
            var dataFields = AreaFields(PivotArea.DataArea).ToList();
            var table = new List<string[]>();
            chartCells.RaiseListChangedEvents = false;
            chartCells.Clear();
            if (rows != null && rows.Count > 0 && rowFields.Count + columnFields.Count + dataFields.Count > 0)
            {
                var lines = Groups(rowFields);
                // Row fields alone: their values, no cells.
                var columns = columnFields.Count + dataFields.Count > 0 ? Groups(columnFields) : new List<object[]>();
                var data = dataFields.Count > 0 ? dataFields : new List<PivotGridField> { null };
                var sums = new Dictionary<string, decimal>();
                foreach (var row in rows)
                    for (int d = 0; d < dataFields.Count; d++)
                    {
                        var value = DevExpress.Data.DataHelper.GetValue(row, dataFields[d].FieldName);
                        var key = Key(Values(row, rowFields)) + "\u0002" + Key(Values(row, columnFields)) + "\u0002" + d;
                        decimal sum;
                        sums.TryGetValue(key, out sum);
                        sums[key] = sum + (value == null || value is DBNull || "".Equals(value) ? 0 : IsNumber(value) ? Convert.ToDecimal(value) : 1);
                    }
                var captions = new List<string>(rowFields.Select(f => f.Caption ?? f.FieldName));
                foreach (var column in columns)
                    foreach (var d in data)
                    {
                        var names = column.Select(Convert.ToString).ToList();
                        if (d != null && (dataFields.Count > 1 || columnFields.Count == 0)) names.Add(d.Caption ?? d.FieldName);
                        captions.Add(string.Join(" | ", names));
                    }
                table.Add(captions.ToArray());
                foreach (var line in lines)
                {
                    var cells = new List<string>(line.Select(Convert.ToString));
                    string series = rowFields.Count > 0 ? string.Join(" | ", cells) : "Grand Total";
                    int c = rowFields.Count;
                    foreach (var column in columns)
                        for (int d = 0; d < data.Count; d++, c++)
                        {
                            decimal sum;
                            if (data[d] == null || !sums.TryGetValue(Key(line) + "\u0002" + Key(column) + "\u0002" + d, out sum)) { cells.Add(""); continue; }
                            cells.Add(data[d].CellFormat.GetDisplayText(sum));
                            chartCells.Add(OptionsChartDataSource.ProvideDataByColumns
                                ? new ChartCell { Series = captions[c], Arguments = series, Values = sum }
                                : new ChartCell { Series = series, Arguments = captions[c], Values = sum });
                        }
                    table.Add(cells.ToArray());
                }
            }
            chartCells.RaiseListChangedEvents = true;
            chartCells.ResetBindings();
            return table;
        }

        static object[] Values(object row, List<PivotGridField> fields) { return fields.Select(f => DevExpress.Data.DataHelper.GetValue(row, f.FieldName)).ToArray(); }
        static string Key(object[] values) { return string.Join("\u0001", values.Select(Convert.ToString)); }
        static bool IsNumber(object value) { return value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal; }

        /// <summary>The sets of the fields' values in the rows, each once, in ascending order.</summary>
        List<object[]> Groups(List<PivotGridField> fields)
        {
            var groups = rows.Cast<object>().Select(r => Values(r, fields)).GroupBy(Key).Select(g => g.First()).ToList();
            groups.Sort((a, b) =>
            {
                for (int i = 0; i < a.Length; i++)
                {
                    int c = a[i] is IComparable x && b[i] != null && a[i].GetType() == b[i].GetType() ? x.CompareTo(b[i]) : string.Compare(Convert.ToString(a[i]), Convert.ToString(b[i]), StringComparison.CurrentCulture);
                    if (c != 0) return c;
                }
                return 0;
            });
            return groups;
        }

        PrintingSystemBase Document()
        {
            var ps = new DevExpress.XtraPrinting.PrintingSystem();
            ps.PageSettings.Landscape = OptionsPrint.PageSettings.Landscape;
            ps.SetTable(Name, Table());
            return ps;
        }
        public void ShowPrintPreview() { Document().PreviewFormEx.Show(); }
        public void ExportToXls(string filePath) { Document().ExportToXls(filePath); }
        public void ExportToXls(string filePath, XlsExportOptionsEx options) { Document().ExportToXls(filePath); }
        public void ExportToXlsx(string filePath) { Document().ExportToXlsx(filePath); }
        public void ExportToXlsx(string filePath, XlsxExportOptionsEx options) { Document().ExportToXlsx(filePath); }
        public void ExportToPdf(string filePath) { Document().ExportToPdf(filePath); }
        public void ExportToText(string filePath) { Document().ExportToText(filePath); }

        /// <summary>Writes each field's area, order and visibility.</summary>
        public void SaveLayoutToXml(string xmlFile, OptionsLayoutBase options)
        {
            using (var w = XmlWriter.Create(xmlFile, new XmlWriterSettings { Indent = true }))
            {
                w.WriteStartElement("Layout");
                foreach (var f in Fields)
                {
                    w.WriteStartElement("Field");
                    w.WriteAttributeString("FieldName", f.FieldName);
                    w.WriteAttributeString("Area", f.Area.ToString());
                    w.WriteAttributeString("AreaIndex", f.AreaIndex.ToString());
                    w.WriteAttributeString("Visible", f.Visible.ToString());
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }
        public void RestoreLayoutFromXml(string xmlFile, OptionsLayoutBase options)
        {
            var doc = new XmlDocument();
            doc.Load(xmlFile);
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("Field"))
            {
                var f = Fields.FirstOrDefault(x => x.FieldName == e.GetAttribute("FieldName"));
                if (f == null) continue;
                f.Area = (PivotArea)Enum.Parse(typeof(PivotArea), e.GetAttribute("Area"));
                f.AreaIndex = int.Parse(e.GetAttribute("AreaIndex"));
                f.Visible = bool.Parse(e.GetAttribute("Visible"));
            }
            RefreshData();
        }
    }
}
