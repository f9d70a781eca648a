// Stand-in for DevExpress.XtraTabbedMdi, written from the project's calls (not the vendor's code):
// the MDI children of MdiParent stay ordinary MDI windows (no tab strip is drawn).
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTabbedMdi
{
    public partial class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        public XtraTabbedMdiManager() { }
        public XtraTabbedMdiManager(IContainer container) { container?.Add(this); }
        public Form MdiParent { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraTab.ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
