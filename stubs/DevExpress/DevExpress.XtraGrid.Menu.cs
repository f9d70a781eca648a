// Stand-in for DevExpress.XtraGrid.Menu, written from the project's calls (not the vendor's code):
// the menus a GridView hands to PopupMenuShowing; handlers add DXMenuItems, the view shows them.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Menu
{
    public partial class GridViewMenu : DXPopupMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; private set; }
    }

    public partial class GridViewColumnMenu : GridViewMenu
    {
        public GridViewColumnMenu(GridView view) : base(view) { }
        public GridColumn Column { get; set; }
    }
}
