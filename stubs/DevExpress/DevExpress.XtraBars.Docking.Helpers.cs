// Stand-in for DevExpress.XtraBars.Docking.Helpers, written from the project's calls (not the vendor's code).
namespace DevExpress.XtraBars.Docking.Helpers
{
    public enum DockMode { Standard, VS2005 }
}
