// Stand-in for DevExpress.XtraBars.Controls, written from the project's calls (not the vendor's code).
using System.Windows.Forms;

namespace DevExpress.XtraBars.Controls
{
    /// <summary>The strip that shows a bar's links inside a BarDockControl.</summary>
    public partial class DockedBarControl : ToolStrip
    {
        public DockedBarControl() { Dock = DockStyle.Fill; GripStyle = ToolStripGripStyle.Hidden; }
        public BarManager Manager { get; internal set; }
        public Bar Bar { get; internal set; }
    }
}
