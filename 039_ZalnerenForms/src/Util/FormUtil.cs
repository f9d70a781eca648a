/*
 * Base dialog with a filling content panel, a thin divider and a bottom bar whose Close button
 * closes the form.
 */
using System;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    public partial class FormUtil : FormBase
    {
        public FormUtil()
        {
            InitializeComponent();
        }
        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
