using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Bi.Base;

namespace Zalneren.Bi.Infra
{
    /// <summary>
    /// Small borderless window with a wait message, shown by ControlMessage.ShowMessageWait.
    /// </summary>
    public class FormMessageWait : FormBase
    {
        protected LabelControl edtMensagem;

        public FormMessageWait()
        {
            edtMensagem = new LabelControl { Dock = DockStyle.Fill, AutoSize = false, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(edtMensagem);
            Name = "FormMessageWait";
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 90);
        }

        public String Mensagem
        {
            get { return edtMensagem.Text; }
            set { edtMensagem.Text = value; }
        }
    }
}
