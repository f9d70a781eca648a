// Stand-in for DevExpress.Utils.Win, written from the project's calls (not the vendor's code).
using System.Windows.Forms;

namespace DevExpress.Utils.Win
{
    /// <summary>An editor with a popup window.</summary>
    public interface IPopupControl
    {
        Form PopupWindow { get; }
    }
}
