// Stand-in for DevExpress.Utils.Layout, written from the project's calls (not the vendor's code):
// TablePanel is a System.Windows.Forms.TableLayoutPanel with absolute / relative rows and columns.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.Utils.Layout
{
    public enum TablePanelEntityStyle { Absolute, Relative, AutoSize }

    public partial class TablePanelRow
    {
        public TablePanelRow(TablePanelEntityStyle style, float height) { Style = style; Height = height; }
        public TablePanelEntityStyle Style { get; private set; }
        public float Height { get; private set; }
    }
    public partial class TablePanelColumn
    {
        public TablePanelColumn(TablePanelEntityStyle style, float width) { Style = style; Width = width; }
        public TablePanelEntityStyle Style { get; private set; }
        public float Width { get; private set; }
    }

    public partial class TablePanelRowCollection : List<TablePanelRow>
    {
        readonly TablePanel owner;
        internal TablePanelRowCollection(TablePanel owner) { this.owner = owner; }
        public void AddRange(TablePanelRow[] rows)
        {
            foreach (var r in rows) { Add(r); owner.RowStyles.Add(new RowStyle(Map(r.Style), r.Height)); }
            owner.RowCount = Count;
        }
        internal static SizeType Map(TablePanelEntityStyle s) { return s == TablePanelEntityStyle.Absolute ? SizeType.Absolute : s == TablePanelEntityStyle.Relative ? SizeType.Percent : SizeType.AutoSize; }
    }
    public partial class TablePanelColumnCollection : List<TablePanelColumn>
    {
        readonly TablePanel owner;
        internal TablePanelColumnCollection(TablePanel owner) { this.owner = owner; }
        public void AddRange(TablePanelColumn[] columns)
        {
            foreach (var c in columns) { Add(c); owner.ColumnStyles.Add(new ColumnStyle(TablePanelRowCollection.Map(c.Style), c.Width)); }
            owner.ColumnCount = Count;
        }
    }

    public partial class TablePanel : TableLayoutPanel, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }
        public TablePanel() { Rows = new TablePanelRowCollection(this); Columns = new TablePanelColumnCollection(this); }
        public TablePanelRowCollection Rows { get; private set; }
        public TablePanelColumnCollection Columns { get; private set; }
    }
}
