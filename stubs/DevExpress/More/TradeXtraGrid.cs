// Stand-in for DevExpress.XtraGrid (Trade's screens), written from the project's calls (not the vendor's code).
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid
{
    public partial class GridGroupSummaryItem
    {
        /// <summary>Group summary shown under showInGroupColumnFooter, carrying tag.</summary>
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat, object tag)
            : this(summaryType, fieldName, showInGroupColumnFooter, displayFormat) { Tag = tag; }
    }
}
