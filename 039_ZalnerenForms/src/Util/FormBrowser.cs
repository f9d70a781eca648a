using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    /// <summary>
    /// MDI window that shows the news page the vendor's API names at start (missing from the first
    /// commit; members from FormMain's calls).
    /// </summary>
    public class FormBrowser : XtraForm
    {
        public FormBrowser(string url)
        {
            Text = "Informações";
            WebBrowser browser = new WebBrowser { Dock = DockStyle.Fill };
            Controls.Add(browser);
            browser.Navigate(url);
        }
    }
}
