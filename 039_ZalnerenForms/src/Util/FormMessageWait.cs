/*
 * Borderless, topmost wait box with no taskbar entry, showing a fixed bold heading above a
 * changeable message line.
 */
using System;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Util
{
    public partial class FormMessageWait : FormBase
    {
        public FormMessageWait()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the lower label's text directly.
        /// </summary>
        public String Mensagem
        {
            get { return edtMensagem.Text; }
            set { edtMensagem.Text = value; }      
        }

    }
}
