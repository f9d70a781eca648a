// Stand-in for DevExpress.XtraPivotGrid, written from the project's calls (not the vendor's code).
// No pivot engine: the control lists its DataSource rows with its fields as columns (a DataGridView),
// exports/prints those values plainly and saves/restores the fields' areas and order.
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

    public partial class PivotGridControl : UserControl, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, VirtualMode = true, RowHeadersVisible = false };
        object dataSource;
        IList rows;

        public PivotGridControl()
        {
            Controls.Add(grid);
            grid.CellValueNeeded += (s, e) => e.Value = Convert.ToString(DevExpress.Data.DataHelper.GetValue(rows[e.RowIndex], (string)grid.Columns[e.ColumnIndex].Tag));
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

        IEnumerable<PivotGridField> ShownFields { get { return Fields.Where(f => f.Visible && f.Area != PivotArea.FilterArea).OrderBy(f => f.Area).ThenBy(f => f.AreaIndex); } }

        /// <summary>Shows the data source rows with a column per visible field.</summary>
        public void RefreshData()
        {
            rows = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            grid.RowCount = 0;
            grid.Columns.Clear();
            if (rows == null) return;
            var props = ListBindingHelper.GetListItemProperties(rows);
            foreach (var f in Fields)
                f.ActualDataType = props.Find(f.FieldName ?? "", true)?.PropertyType
                    ?? (rows.Count > 0 ? DevExpress.Data.DataHelper.GetValue(rows[0], f.FieldName)?.GetType() : null) ?? typeof(object);
            foreach (var f in ShownFields) grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = f.Caption ?? f.FieldName, Tag = f.FieldName });
            if (grid.Columns.Count > 0) grid.RowCount = rows.Count;
        }

        PrintingSystemBase Document()
        {
            var ps = new DevExpress.XtraPrinting.PrintingSystem();
            ps.PageSettings.Landscape = OptionsPrint.PageSettings.Landscape;
            var fields = ShownFields.ToList();
            var table = new List<string[]> { fields.Select(f => f.Caption ?? f.FieldName).ToArray() };
            if (rows != null) foreach (var r in rows) table.Add(fields.Select(f => Convert.ToString(DevExpress.Data.DataHelper.GetValue(r, f.FieldName))).ToArray());
            ps.SetTable(Name, table);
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
