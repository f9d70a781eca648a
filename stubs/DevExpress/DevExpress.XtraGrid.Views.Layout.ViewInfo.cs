// Stand-in for DevExpress.XtraGrid.Views.Layout.ViewInfo, written from the project's calls (not the vendor's code).
using System.Collections.Generic;

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public partial class LayoutViewInfo
    {
        public List<LayoutViewCard> VisibleCards { get; } = new List<LayoutViewCard>();
    }
}
