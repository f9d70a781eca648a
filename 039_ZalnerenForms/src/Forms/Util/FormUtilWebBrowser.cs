/*
 * Shows a web page filling the window: on load it navigates to the absolute address in parametro
 * and titles the form with textoTela.
 */
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormUtilWebBrowser : FormBase
    {
        public FormUtilWebBrowser()
        {
            InitializeComponent();
        }

        private void FormWebBrowser_Load(object sender, EventArgs e)
        {
            webBrowser.Navigate(new Uri(parametro));
            this.Text = textoTela;
        }
    }
}
