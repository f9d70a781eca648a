// Stand-in for DevExpress.XtraEditors.TableLayout, written from the project's calls (not the vendor's code):
// the row/column/span definitions of a tile template (kept, not laid out).
namespace DevExpress.XtraEditors.TableLayout
{
    public partial class TableColumnDefinition { }
    public partial class TableRowDefinition { }
    public partial class TableSpan
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public int RowSpan { get; set; } = 1;
        public int ColumnSpan { get; set; } = 1;
    }
}
