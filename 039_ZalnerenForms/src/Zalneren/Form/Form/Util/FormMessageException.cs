using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms;

namespace Zalneren.Form.Form.Util
{
    /// <summary>
    /// Error window of the ERP (part of the control library missing from the first commit; FormBase
    /// and ControlMessage name it). Written after the BI program's FormMessageException: the
    /// message and the stack trace, "Continuar" returns OK, "Encerrar" returns Abort so the caller
    /// closes the application.
    /// </summary>
    public class FormMessageException : FormBase
    {
        private readonly MemoEdit edtExcecao = new MemoEdit();
        private readonly MemoEdit edtInformacoes = new MemoEdit();

        public FormMessageException()
        {
            // The error window shows errors of the connection too, so it opens no session.
            utilizarManagerBll = false;
            Text = "Erro";
            Width = 600;
            Height = 400;
            StartPosition = FormStartPosition.CenterScreen;
            edtExcecao.Dock = DockStyle.Top;
            edtExcecao.Height = 120;
            edtExcecao.Properties.ReadOnly = true;
            edtInformacoes.Dock = DockStyle.Fill;
            edtInformacoes.Properties.ReadOnly = true;
            FlowLayoutPanel botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            SimpleButton btnEncerrar = new SimpleButton { Text = "Encerrar", DialogResult = DialogResult.Abort };
            SimpleButton btnContinuar = new SimpleButton { Text = "Continuar", DialogResult = DialogResult.OK };
            botoes.Controls.Add(btnEncerrar);
            botoes.Controls.Add(btnContinuar);
            Controls.Add(edtInformacoes);
            Controls.Add(edtExcecao);
            Controls.Add(botoes);
            AcceptButton = btnContinuar;
        }

        /// <summary>Text of the exception shown, for the log line FormBase writes when it opens.</summary>
        public string GetText
        {
            get { return edtExcecao.Text; }
        }

        public void SetException(Exception e)
        {
            string mensagens = "", pilhas = "";
            // Innermost exception first, as the BI program shows them.
            for (Exception ex = e; ex != null; ex = ex.InnerException)
            {
                mensagens = ex.Message + Environment.NewLine + mensagens;
                pilhas = ex.StackTrace + Environment.NewLine + pilhas;
            }
            edtExcecao.Text = mensagens;
            edtInformacoes.Text = pilhas;
        }
    }
}
