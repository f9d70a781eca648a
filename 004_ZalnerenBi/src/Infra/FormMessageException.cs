/*
 * Displays an exception in a dialog. SetException fills the red description memo and the details
 * tab from the exception, and each button closes the form with OK or Abort as its dialog result.
 */
using Zalneren.Bi.Base;
using System;
using System.Windows.Forms;

namespace Zalneren.Bi.Infra
{
    public partial class FormMessageException : FormBase
    {
        public FormMessageException()
        {
            InitializeComponent();
        }

        public void SetException(Exception e)
        {

            // If formatting the exception throws, the formatting error's own message and stack
            // trace are shown instead.
            try
            {
                edtExcecao.Text = MessageException.Tratar(e);
                edtInformacoes.Text = MessageException.TratarStackTrace(e);
            }
            catch (Exception ex)
            {
                edtExcecao.Text = ex.Message;
                edtInformacoes.Text = ex.StackTrace;
            }
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnEncerrar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }
    }
}
