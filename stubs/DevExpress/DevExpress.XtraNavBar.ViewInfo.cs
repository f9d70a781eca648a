// Stand-in for DevExpress.XtraNavBar.ViewInfo, written from the project's calls (not the vendor's code):
// the paint-style objects a NavBarControl's View is set to (the stand-in draws one plain style).
namespace DevExpress.XtraNavBar.ViewInfo
{
    public partial class BaseViewInfoRegistrator { }
    public partial class VSToolBoxViewInfoRegistrator : BaseViewInfoRegistrator { }
}
