// Stand-in for DevExpress.Utils.Animation, written from the project's calls (not the vendor's code):
// transitions are accepted and not animated.
namespace DevExpress.Utils.Animation
{
    public partial class BaseTransition { }
    public partial class PushTransition : BaseTransition { }
}
