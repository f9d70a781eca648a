/*
 * Checks that a cash register is open for the logged-in user before an operation goes ahead, and
 * otherwise offers to open one. Executar asks TerminalBll for the open register by the user's
 * login. A CaixaAbertoException is handled by showing its message with a Yes/No prompt and, on
 * Yes, opening FormCaixaTerminal modally in opening mode. ExecutarAberturaAntesLancamento skips
 * the lookup and goes straight to the prompt. Both return true only when the lookup succeeds or
 * the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.Forms.Forms.CaixasTerminal;
using Zalneren.Util.Excecoes;

namespace Zalneren.Forms.Forms.CaixasTerminal
{
    public static class ValidarCaixaTerminal
    {
        public static Boolean Executar()
        {
            Boolean podeAtualizar = false;
            try
            {
                Entity.CaixaTerminal caixaTerminal = new TerminalBll().BuscarCaixaAberto(GlobalUsuario.Usuario.Login);
                // Reached only when the lookup returned without throwing.
                podeAtualizar = true;
            }
            catch (CaixaAbertoException ex)
            {
                String mensagem = String.Format("{0}{1}{2}", ex.Mensagem, Environment.NewLine,
                    "Deseja executar a operação de abertura de caixa ?");

                if (XtraMessageBox.Show(mensagem,
                    "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
                {
                    FormCaixaTerminal formCaixaTerminal = new FormCaixaTerminal
                    {
                        modeloTela = FormCaixaTerminal.ModeloTelaCaixa.AberturaCaixa,
                        textoTela = "Abertura de Caixa"
                    };

                    // Any other dialog result, such as Cancel or closing the window, leaves the
                    // result false.
                    if (formCaixaTerminal.ShowDialog() == DialogResult.OK)
                        podeAtualizar = true;
                    formCaixaTerminal.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return podeAtualizar;
        }

        public static Boolean ExecutarAberturaAntesLancamento()
        {
            Boolean podeAtualizar = false;
            // Answering No returns false without creating the form.
            if (XtraMessageBox.Show("Para iniciar o lançamento deve existir algum caixa aberto.\nDeseja executar a operação de abertura de caixa ?",
                    "Confirmação", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) ==
                    DialogResult.Yes)
            {
                FormCaixaTerminal formCaixaTerminal = new FormCaixaTerminal
                {
                    modeloTela = FormCaixaTerminal.ModeloTelaCaixa.AberturaCaixa,
                    textoTela = "Abertura de Caixa"
                };

                if (formCaixaTerminal.ShowDialog() == DialogResult.OK)
                    podeAtualizar = true;
                formCaixaTerminal.Dispose();
            }
            return podeAtualizar;
        }
    }
}
