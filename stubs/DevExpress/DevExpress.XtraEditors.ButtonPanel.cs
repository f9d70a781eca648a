// Stand-in for DevExpress.XtraEditors.ButtonPanel, written from the project's calls (not the vendor's code).
using System.Collections.Generic;

namespace DevExpress.XtraEditors.ButtonPanel
{
    public partial class BaseButtonCollection : List<object> { }
}
