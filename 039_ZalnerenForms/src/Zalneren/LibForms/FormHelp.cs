using System.Windows.Forms;

namespace Zalneren.LibForms
{
    /// <summary>
    /// Base of the help (lookup) windows (missing from the first commit): a plain window that
    /// the help forms fill with their own designer controls.
    /// </summary>
    public class FormHelp : DevExpress.XtraEditors.XtraForm
    {
        public FormHelp()
        {
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
