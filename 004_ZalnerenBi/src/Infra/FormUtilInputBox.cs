using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Bi.Base;

namespace Zalneren.Bi.Infra
{
    /// <summary>
    /// Asks the user for one value (ControlMessage.InputBox): a message, a field caption and a box.
    /// </summary>
    public class FormUtilInputBox : FormUtil
    {
        private readonly LabelControl lblMensagem;
        private readonly LabelControl lblCampo;
        private readonly TextEdit edtValor;
        private readonly SimpleButton btnConfirmar;

        public FormUtilInputBox()
        {
            lblMensagem = new LabelControl { Left = 12, Top = 12, AutoSize = true };
            lblCampo = new LabelControl { Left = 12, Top = 44, AutoSize = true };
            edtValor = new TextEdit { Left = 12, Top = 62, Width = 330 };
            btnConfirmar = new SimpleButton { Text = "Confirmar", Width = 90 };
            btnConfirmar.Click += (s, e) => { DialogResult = DialogResult.OK; Close(); };
            panelControlPrincipal.Controls.AddRange(new Control[] { lblMensagem, lblCampo, edtValor });
            panelControlBarra.Controls.Add(btnConfirmar);
            btnConfirmar.Dock = DockStyle.Right;
            AcceptButton = btnConfirmar;
            Name = "FormUtilInputBox";
        }

        public string Title { get { return Text; } set { Text = value; } }
        public string Message { get { return lblMensagem.Text; } set { lblMensagem.Text = value; } }
        public string Field { get { return lblCampo.Text; } set { lblCampo.Text = value; } }
        public string Value { get { return Convert.ToString(edtValor.EditValue); } set { edtValor.EditValue = value; } }
    }
}
