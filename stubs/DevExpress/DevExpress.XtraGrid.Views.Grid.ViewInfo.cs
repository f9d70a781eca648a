// Stand-in for DevExpress.XtraGrid.Views.Grid.ViewInfo, written from the project's calls (not the vendor's code):
// what a point of a GridView is over (see GridView.CalcHitInfo).
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Column, ColumnEdge, RowCell, Row, RowIndicator, GroupPanel, Footer, EmptyRow }

    public partial class GridHitInfo
    {
        public GridHitTest HitTest { get; set; }
        public GridColumn Column { get; set; }
        public int RowHandle { get; set; } = GridControl.InvalidRowHandle;
        public Point HitPoint { get; set; }
        public bool InRow { get { return RowHandle >= 0; } }
        public bool InRowCell { get { return HitTest == GridHitTest.RowCell; } }
        public bool IsValid { get { return true; } }
    }

    /// <summary>Named by the project only in a using alias.</summary>
    public partial class GridViewInfo { }
}
