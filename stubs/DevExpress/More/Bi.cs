// Additions to the DevExpress stand-in for the BI program (004), written from its calls: members it
// needs that the namespace files do not hold (yet). Remove any that a namespace file later adds.
using System;

namespace DevExpress.Utils
{
    public partial class OptionsLayoutBase
    {
        public static OptionsLayoutBase FullLayout { get; } = new OptionsLayoutBase();
    }
}

namespace DevExpress.Utils.Menu
{
    public partial class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public event EventHandler Click;
    }
}

// The BI screens' designer code calls BeginInit/EndInit on these through ISupportInitialize.
namespace DevExpress.XtraEditors
{
    public partial class StyleController : System.ComponentModel.ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
    public partial class PanelControl : System.ComponentModel.ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem : System.ComponentModel.ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}

namespace DevExpress.XtraBars
{
    public partial class PopupMenu : System.ComponentModel.ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}

namespace DevExpress.XtraTab
{
    public partial class XtraTabControl : System.ComponentModel.ISupportInitialize { public void BeginInit() { } public void EndInit() { } }
}
