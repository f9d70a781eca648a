// Stand-in for DevExpress.XtraBars.Docking, written from the project's calls (not the vendor's code).
// A DockPanel is a panel docked to a side of its form; Visibility shows or hides it (auto-hide shows it).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
    public enum DockVisibility { Visible, Hidden, AutoHide }
    public enum TabsPosition { Bottom, Top, Left, Right }

    public partial class DockPanelEventArgs : EventArgs
    {
        public DockPanelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; private set; }
    }
    public delegate void DockPanelEventHandler(object sender, DockPanelEventArgs e);

    public partial class ControlContainer : Panel { }

    public partial class DockPanel : Panel
    {
        DockVisibility visibility;
        public DockPanel() { }
        public new DockingStyle Dock
        {
            get { var d = base.Dock; return d == DockStyle.Left ? DockingStyle.Left : d == DockStyle.Right ? DockingStyle.Right : d == DockStyle.Top ? DockingStyle.Top : d == DockStyle.Bottom ? DockingStyle.Bottom : d == DockStyle.Fill ? DockingStyle.Fill : DockingStyle.Float; }
            set { base.Dock = value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None; }
        }
        public DockVisibility Visibility
        {
            get { return visibility; }
            set { var old = visibility; visibility = value; Visible = value != DockVisibility.Hidden; if (old != DockVisibility.Hidden && value == DockVisibility.Hidden) ClosedPanel?.Invoke(this, new DockPanelEventArgs(this)); }
        }
        public DockPanel ParentPanel { get { return Parent as DockPanel; } }
        public bool FloatVertical { get; set; }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public TabsPosition TabsPosition { get; set; }
        public bool TabsScroll { get; set; }
        public event DockPanelEventHandler ClosedPanel;
    }

    public partial class DockingOptions
    {
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    public partial class DockPanelCollection : List<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { base.AddRange(panels); }
    }
    public partial class TopZIndexControlCollection : List<string>
    {
        public void AddRange(string[] names) { base.AddRange(names); }
    }

    public partial class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public TopZIndexControlCollection TopZIndexControls { get; } = new TopZIndexControlCollection();
        public DockingOptions DockingOptions { get; } = new DockingOptions();
        public DevExpress.XtraBars.Docking.Helpers.DockMode DockMode { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
