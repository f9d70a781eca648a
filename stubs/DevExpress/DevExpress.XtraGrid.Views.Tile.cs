// Stand-in for DevExpress.XtraGrid.Views.Tile, written from the project's calls (not the vendor's code):
// a tile view is a ColumnView whose rows show in the grid's table; the tile template is kept.
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.TableLayout;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public partial class TileItemElementImageOptions
    {
        public TileItemImageScaleMode ImageScaleMode { get; set; }
        public TileItemContentAlignment ImageAlignment { get; set; }
    }

    public partial class TileItemAppearances
    {
        public DevExpress.Utils.AppearanceObject Normal { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Hovered { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Pressed { get; } = new DevExpress.Utils.AppearanceObject();
        public DevExpress.Utils.AppearanceObject Selected { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public partial class TileViewItemElement
    {
        public GridColumn Column { get; set; }
        public string Text { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public TileItemElementImageOptions ImageOptions { get; } = new TileItemElementImageOptions();
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
    }

    public partial class TileViewOptionsTiles
    {
        public int RowCount { get; set; }
        public Padding Padding { get; set; }
        public Padding ItemPadding { get; set; }
        public Orientation Orientation { get; set; }
        public int IndentBetweenGroups { get; set; }
    }

    public partial class TileView : ColumnView
    {
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();
        public List<TableSpan> TileSpans { get; } = new List<TableSpan>();
        public List<TableRowDefinition> TileRows { get; } = new List<TableRowDefinition>();
        public List<TableColumnDefinition> TileColumns { get; } = new List<TableColumnDefinition>();
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        public void MoveNextPage() { MoveNext(); }
        public void MovePrevPage() { MovePrev(); }
    }
}
