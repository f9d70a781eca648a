// Part of the XtraTreeList stand-in: lets a TreeList node menu run the Click of the item chosen.
using System;

namespace DevExpress.Utils.Menu
{
    public partial class DXMenuItem
    {
        internal void RaiseClickBi() { Click?.Invoke(this, EventArgs.Empty); }
    }
}
