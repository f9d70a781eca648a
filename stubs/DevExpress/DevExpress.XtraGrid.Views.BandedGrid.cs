// Stand-in for DevExpress.XtraGrid.Views.BandedGrid, written from the project's calls (not the vendor's code):
// a banded view is a GridView whose columns are also grouped under bands (band captions are not drawn).
using System.Collections.Generic;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public partial class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; set; }
        public int RowIndex { get; set; }
        public int RowCount { get; set; } = 1;
    }

    public partial class BandedGridColumnCollection : List<BandedGridColumn>
    {
        readonly GridBand band;
        internal BandedGridColumnCollection(GridBand band) { this.band = band; }
        public new void Add(BandedGridColumn column) { column.OwnerBand = band; base.Add(column); }
    }

    public partial class OptionsBand
    {
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool FixedWidth { get; set; }
    }

    public partial class GridBand
    {
        public GridBand() { Columns = new BandedGridColumnCollection(this); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public bool Visible { get; set; } = true;
        public int RowCount { get; set; } = 1;
        public object Tag { get; set; }
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
        public BandedGridColumnCollection Columns { get; private set; }
        public GridBandCollection Children { get; } = new GridBandCollection();
    }

    public partial class GridBandCollection : List<GridBand>
    {
        public void AddRange(GridBand[] bands) { base.AddRange(bands); }
    }

    public partial class BandedGridView : GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl grid) : base(grid) { }
        public GridBandCollection Bands { get; } = new GridBandCollection();
    }

}
