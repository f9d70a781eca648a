/*
 * Option handlers and layout logic for the note-type maintenance form. Each handler enables or
 * locks a dependent control from a checkbox state, and clears the dependent value when it locks
 * it. AtualizarLayout uses a billing setting to decide whether the per-person price option can be
 * edited. Dispose frees the designer components before the base form.
 */
using DevExpress.Utils;
using Zalneren.BLL;
using Zalneren.Entity;
using System;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManTipoNota : Zalneren.Forms.FormMan
    {
        private void chkTransferencia_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkTransferencia.Checked)
            {
                lkpTipoNotaTransf.Properties.ReadOnly = false;
                lkpTipoNotaTransf.Properties.Buttons[0].Enabled = true;
                lkpTipoNotaTransf.TabStop = true;
            }
            else
            {
                (bsTipoNota.DataSource as Tiponota).TransfTiponota = null;
                lkpTipoNotaTransf.EditValue = null;
                lkpTipoNotaTransf.Properties.ReadOnly = true;
                lkpTipoNotaTransf.Properties.Buttons[0].Enabled = false;
                lkpTipoNotaTransf.TabStop = false;
            }
        }
        private void AtualizarLayout()
        {
            if (FaturamentoBLL.getPermitirPrecoPorPessoa())
            {
                chkUtilizarPrecoPessoa.Properties.ReadOnly = false;
                chkUtilizarPrecoPessoa.TabStop = true;
            }
            else
            {
                chkUtilizarPrecoPessoa.Properties.ReadOnly = true;
                chkUtilizarPrecoPessoa.TabStop = false;
                // In View mode the stored value is left as loaded, so it is shown and not
                // overwritten.
                if (Operation != OperationForm.View)
                    chkUtilizarPrecoPessoa.Checked = false;
            }
        }
        private void ckdTipoNotaPadraoImportacao_EditValueChanged(object sender, EventArgs e)
        {
            if (ckdTipoNotaPadraoImportacao.Checked)
            {
                ckdImportacaoSomaIcmsTotalNota.Enabled = true;
            }
            else
            {
                ckdImportacaoSomaIcmsTotalNota.Enabled = false;
                // Also unchecked, so the option cannot stay set while its control is disabled.
                ckdImportacaoSomaIcmsTotalNota.Checked = false;
            }
        }
        private void chkGerarDocFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
            // Confirmation is asked only when the FINANCEIRO module is active and the box was just
            // unchecked. Declining re-checks it, which raises this handler again with Checked
            // true, so no second prompt appears.
            if (new MenuItemBLL().getModuloPorNome("FINANCEIRO").Ativo)
            {
                if (!chkGerarDocFinanceiro.Checked)
                {
                    if (!Zalneren.Forms.Controls.ControlMessage.ShowMessageConfirmation("O módulo Financeiro está ativo, deseja realmente desativar a opção *Gerar Documentos Financeiro*?"))
                    {
                        chkGerarDocFinanceiro.Checked = true;
                    }
                }
            }
        }
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added none.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
