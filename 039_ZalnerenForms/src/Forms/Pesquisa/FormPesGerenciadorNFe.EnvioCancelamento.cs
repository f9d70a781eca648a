/*
 * Event handlers of the NF-e manager form: grid export and layout, reload and filter, applying
 * configuration, sending checked notes one by one, cancelling inside a transaction, e-mailing,
 * certificate details, note maintenance, duplication, shortcuts, boletos, number-range voiding and
 * correction letters. Batch handlers walk the grid rows whose "aux_proc" cell is true, read each
 * note by its "handle" cell, and collect per-note messages in _logExecucao. In the finally block
 * they reload the grid on the last handle processed, close the wait message and show the log.
 * State shared across handlers includes docEletronicoBll, _configNFe, _filial and _handleFilial.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Ionic.Zip;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc.Enum;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Procedures;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Util.GerenciadorBoleto;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using log4net;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFe : FormBase
    {

        /// <summary>
        /// Exports the notes grid to PDF at the path chosen in a save dialog; an empty path (dialog
        /// cancelled) exports nothing.
        /// </summary>
        private void mniExpGridNotasPDF_Click(object sender, EventArgs e)
        {
            var file = ControlMessage.ShowSaveFileDialog("Documento PDF", gridNotasNFe.Name, "Arquivos PDF|*.pdf");
            if (!String.IsNullOrEmpty(file))
                gridViewNotasNFe.ExportToPdf(file);
        }

        /// <summary>
        /// Same as the PDF export, but writes HTML.
        /// </summary>
        private void mniExpGridNotasHtml_Click(object sender, EventArgs e)
        {
            var file = ControlMessage.ShowSaveFileDialog("Documento HTML", gridNotasNFe.Name, "Arquivos HTML|*.html");
            if (!String.IsNullOrEmpty(file))
                gridViewNotasNFe.ExportToHtml(file);
        }

        /// <summary>
        /// Stores the current grid layout under the view's name, the same key that
        /// mniRestaurarLayoutGridNotas_Click deletes.
        /// </summary>
        private void mniSalvarLayoutGridNotas_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(gridViewNotasNFe, gridViewNotasNFe.Name);
        }

        /// <summary>
        /// Deletes the layout stored under the view's name by mniSalvarLayoutGridNotas_Click.
        /// </summary>
        private void mniRestaurarLayoutGridNotas_Click(object sender, EventArgs e)
        {
            this.grid_DeleteConfXml(gridViewNotasNFe.Name);
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            this.ExecutarFiltro();
        }

        /// <summary>
        /// Reloads the data and gives focus back to the grid, so keyboard navigation continues
        /// there.
        /// </summary>
        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            this.LoadData();
            gridNotasNFe.Focus();
        }

        private void btnVerificarStatus_Click(object sender, EventArgs e)
        {
            this.AtualizarStatusServico();
        }

        private void btnAplicarConfig_Click(object sender, EventArgs e)
        {
            // Nothing is saved unless validation passes; after saving, the configuration is
            // reloaded and the service status is checked only if that reload succeeds.
            if (this.ValidarCamposConfiguracao())
            {
                this.SalvarConfigNFe();
                ControlMessage.ShowMessageInformation("Alterações efetuadas com sucesso.");

                if (this.CarregarConfigNFe())
                    this.AtualizarStatusServico();
                
            }
        }

        /// <summary>
        /// Sends every checked note that is not cancelled and has no status or status ERRO or
        /// REJEITADA, logging one line per note; successful sends also get boletos generated at the
        /// end.
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {

            int qtdReg;
            // In any reception mode other than "NORMAL" (compared in upper case), a contingency
            // justification is required before anything is sent.
            if (cbbReceitaModo.Text.ToUpper() != "NORMAL")
            {
                var retorno = this.docEletronicoBll.JustificativaInformada();

                if (!retorno.IsValid)
                {
                    ControlMessage.ShowMessage(retorno.Message);
                    
                    // The user is taken to the tab where the justification is entered for the
                    // active integration: the configuration tab for Floddado, the ACBr tab for
                    // ACBr_v1; other integration types only see the message.
                    if (this.docEletronicoBll.GetTypeIntegracaoEnum == TypeIntegracaoEnum.Floddado)
                    {
                        if(tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                            tbcGerenciador.SelectedTabPage = tabConfiguracoes;

                        edtContingenciaJustificativa.Focus();
                    }
                    else if (this.docEletronicoBll.GetTypeIntegracaoEnum == TypeIntegracaoEnum.ACBr_v1)
                    {
                        if (tbcGerenciador.SelectedTabPage != tabACBr)
                            tbcGerenciador.SelectedTabPage = tabACBr;

                        // Puts the caret at the start of the ACBr INI text with nothing selected.
                        memoConfigIniACBr.Select(start: 0, length: 0);
                    }

                    return;
                }

            }

            // With no row checked, the user is asked to select a record and nothing is sent.
            qtdReg = getQtdRegistrosSelecionados();
            if (qtdReg > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation("Confirma o envio do(s) registro(s) ?"))
                    return;

                // "aux_proc" is the per-row check cell marking rows to process; "handle" is the
                // note key.
                var colEnviar = this.gridViewNotasNFe.Columns.ColumnByFieldName("aux_proc");
                var colHandle = this.gridViewNotasNFe.Columns.ColumnByFieldName("handle");
                // Keeps the handle of the last checked row reached; it stays empty when no row was
                // processed, and the finally block then skips the reload.
                var handle = "";
                // Handles whose Enviar response was valid, whatever their cstat; boletos are
                // generated only for these.
                var handlesEnviados = new List<int>();
                // Set when any note comes back with either cstat tested below; the finally block
                // then tries the time-zone update once for the whole batch.
                bool extouReceberEmFusoErrado = false;

                // Cleared so only this run's messages are shown.
                _logExecucao.Clear();
                ControlMessage.ShowMessageWait("Enviando NF-e, aguarde...");
                try
                {
                    for (int i = 0; i < this.gridViewNotasNFe.DataRowCount; i++)
                    {
                        var valor = gridViewNotasNFe.GetRowCellValue(i, colEnviar);
                        if ((bool)valor)
                        {
                            handle = Convert.ToString(gridViewNotasNFe.GetRowCellValue(i, colHandle));

                            // The note is loaded again from the database, so the status checks use
                            // stored values rather than the grid's.
                            var nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));
                            // A cancelled note is skipped first; then any note whose status is set
                            // and is neither ERRO nor REJEITADA is skipped, e.g. "AUTORIZADA" logs
                            // "operação não permitida" with that status.
                            if (nota.CancData.HasValue)
                                this._logExecucao.Add(handle + " -> operação não permitida porque a nota está Cancelada.");
                            else if (!string.IsNullOrEmpty(nota.NfeStatus) && nota.NfeStatus != "ERRO" && nota.NfeStatus != "REJEITADA")
                                this._logExecucao.Add(handle + " -> operação não permitida porque a nota está com status '" + nota.NfeStatus + "'.");
                            else
                            {
                                var response = this.docEletronicoBll.Enviar(nota.Handle, GlobalUsuario.Usuario.Login);

                                if (response.IsValid)
                                {
                                    handlesEnviados.Add(Convert.ToInt32(handle));
                                    // A valid response is logged as authorized only when its cstat
                                    // is in _cStatNFeAutorizada; any other valid cstat is logged
                                    // as merely sent.
                                    if (Constantes._cStatNFeAutorizada.Contains(response.cstat))
                                        this._logExecucao.Add(handle + " -> NF-e autorizada com sucesso.");
                                    else
                                        this._logExecucao.Add(handle + " -> NF-e enviada com sucesso.");
                                }
                                else
                                {
                                    if (!string.IsNullOrEmpty(response.Message))
                                        this._logExecucao.Add(handle + " -> " + response.Message);

                                    // These two codes only raise the flag; the loop goes on with
                                    // the next checked rows.
                                    if (response.cstat == (int)TpMsg.DestinatarioNaoRegistradoLoja || response.cstat == (int)TpMsg.UfDestinatarioDiferenteUfDaLoja)
                                    {
                                        extouReceberEmFusoErrado = true;
                                    }
                                    else if (response.cstat == (int)TpMsg.HomologacaoResponsavelTecnico)
                                    {
                                        // Atualiza para forçar o envio no XML
                                        this._configNFe.EnviarResponsavelTecnico = true;
                                        // The checkbox is kept in step with the configuration
                                        // flag, and the configuration is saved through a cleared
                                        // EntityManagerBLL.
                                        this.chkEnviarResponsavelTecnico.Checked = true;

                                        new EntityManagerBLL().Clear();
                                        new EntityManagerBLL().SaveAutoTransaction(this._configNFe);

                                        // Limpar para não apresentar
                                        this._logExecucao.Clear();

                                        // The message names the handle that must be resent; the
                                        // loop still continues with the remaining checked rows.
                                        var mensagem = String.Format("Sistema atualizado para que o Responsável Técnico\n\r" +
                                            "seja enviado na NFe.\n\r" +
                                            "Favor enviar novamente a NFe de controle {0}.", handle);
                                        ControlMessage.ShowMessageInformation(mensagem);
                                    }
                                }
                                
                            }
                        }
                    }
                }
                finally
                {
                    // Runs even when a send throws: the grid is reloaded positioned on the last
                    // handle reached, and the row checks are restored.
                    if (!String.IsNullOrEmpty(handle))
                    {
                        this.LoadData(Convert.ToInt32(handle));
                        this.ManterRegistrosSelecionados();
                    }
                    
                    // The wait message is closed before the log is shown under the "Enviar" key.
                    ControlMessage.CloseMessageWait();
                    this.ExibirLogExecucao("Enviar");

                    // The time-zone update is attempted only when a flagged code came back; if it
                    // reports success, the branch configuration is reread and the time-zone combo
                    // is refreshed.
                    if(extouReceberEmFusoErrado && new FaturamentoUtil().AtualizarFusoHorario())
                    {
                        this._configNFe = NFeBLL.getConfiguracoesPorFilial(_filial);
                        this.cbbFusoHorario.Text = this._configNFe.FusoHorario;

                        ControlMessage.ShowMessageInformation(ResourceMessage.FusoHorarioAtualizado);
                    }

                    // Boletos are generated even when the loop ended through an exception, for the
                    // handles sent before it.
                    var gerarBoletoNFeAutorizada = new GerarBoletoNFeAutorizada(this.managerBll);
                    foreach (var handleEnviado in handlesEnviados)
                        gerarBoletoNFeAutorizada.Gerar(handleEnviado);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Cancels the focused note inside one transaction, so removing automatic write-offs and
        /// the cancellation are committed or undone together.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Only the parameter value "SIM" (case-insensitive) allows automatic write-offs to be
            // removed before cancelling.
            var opcExcluirBaixas = new ParametrosBLL().getValorParametro("FATURAMENTO", "CANCELAMENTO_EXCLUI_BAIXAS_AUTOMATICAS").ToUpper();
            var handle = getValorRegistroPosicionadoNoGrid("handle");
            int _handleNota = Convert.ToInt32(handle);

            if (!string.IsNullOrEmpty(handle))
            {
                // The transaction is committed only when the cancellation dialog returns OK; a
                // refused cancellation, a dialog closed another way, or an exception rolls it
                // back, which also undoes any write-off removal.
                var entMgrBLL = new EntityManagerBLL("btnCancelar_Click", true);
                entMgrBLL.BeginTransaction();
                try
                {
                    // Verificar antes do cancelamento, se vai manter as baixas ou se permite que elas sejam excluídas
                    if (opcExcluirBaixas == "SIM")
                    {
                        // The confirmation is asked only when the note actually has automatic
                        // write-offs, because && stops at the first false operand.
                        if (
                            new NotasBLL().getNotaPossuiFinanceiroBaixadoAutomaticamente(_handleNota) && 
                            ControlMessage.ShowMessageConfirmation("Este pedido possui financeiro baixado automaticante.\n" +
                            "Se você prosseguir precisará posteriormente baixar o documento novamente caso o cancelamento não der certo,\n" +
                            "Deseja excluir a baixa automática para prosseguir ?"))
                        {
                            // Excluir Baixas, juntar em transação atual
                            new NotasBLL().ExcluirFinanceiroBaixadoAutomaticamente(_handleNota, GlobalUsuario.Usuario.Login);
                        }
                    }

                    // When NotasUtil does not allow the cancellation, the transaction is rolled
                    // back without opening the dialog.
                    if (NotasUtil.PermitirCancelamentoNota(Convert.ToInt32(handle)))
                    {
                        using (var frmCanc = new FormRotCancelamentoFaturamento())
                        {
                            frmCanc._handleNota = Convert.ToInt32(handle);
                            frmCanc._filial = this._filial;
                            // The success message and reload happen before the commit.
                            if (frmCanc.ShowDialog() == DialogResult.OK)
                            {
                                ControlMessage.ShowMessageInformation(String.Format("Nota {0} cancelada com sucesso.", handle.ToString()));
                                this.LoadData(Convert.ToInt32(handle));
                                entMgrBLL.CommitTransaction();
                            }
                            else
                                entMgrBLL.RollBackTransaction();
                        }
                    }
                    else
                        entMgrBLL.RollBackTransaction();
                }
                catch (Exception)
                {
                    entMgrBLL.RollBackTransaction();
                    throw;
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// One checked row e-mails the focused note after asking for the recipient; several checked
        /// rows e-mail each eligible note to its configured recipients with no prompt.
        /// </summary>
        private void btnEmailDest_Click(object sender, EventArgs e)
        {
            int qtdReg;
            qtdReg = getQtdRegistrosSelecionados();

            if (qtdReg == 1)
            {
                // This single-note path uses the focused grid row, not the checked one.
                var handle = this.getValorRegistroPosicionadoNoGrid("handle");

                
                var nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));
                // Only notes with status AUTORIZADA or CANCELADA can be e-mailed.
                if (nota.NfeStatus != "AUTORIZADA" && nota.NfeStatus != "CANCELADA")
                    ControlMessage.ShowMessage("A Nota deve estar com status AUTORIZADA ou CANCELADA.");
                else
                {
                    if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEnvioEmail))
                    {
                        var destinatario = nota.PessoaEmail;
                        // The input box starts with the note's stored e-mail; an empty answer
                        // aborts without sending.
                        destinatario = ControlMessage.InputBox("E-mail destinatário", "E-mail destinatário", "E-mail destinatário", destinatario);

                        if (string.IsNullOrEmpty(destinatario))
                            return;

                        // A changed address is saved on the note with the user, date and time of
                        // the change before the send.
                        if (destinatario != nota.PessoaEmail)
                        {
                            nota.PessoaEmail = destinatario;
                            nota.AUsu = GlobalUsuario.Usuario.Login;
                            nota.AData = DateTimeUtil.GetDataAtual();
                            nota.AHora = DateTimeUtil.GetHoraAtual();
                            new EntityManagerBLL().UpdateAutoTransaction(nota, nota.Handle);
                        }

                        ControlMessage.ShowMessageWait("Enviando e-mail NF-e, aguarde...");
                        try
                        {
                            var response = docEletronicoBll.EnviarPorEmail(nota.Handle);
                            // Closed here so the result messages are not hidden behind it; the
                            // finally block closes it again when EnviarPorEmail throws.
                            ControlMessage.CloseMessageWait();

                            if (response.isValid)
                            {
                                // Only the first NF-e record of the note is marked, and only if it
                                // is not already "SIM".
                                var notaNfe = new NotasBLL().ListNotaNFe(nota).FirstOrDefault();
                                if (notaNfe != null && notaNfe.EmailEnviado != "SIM")
                                {
                                    notaNfe.EmailEnviado = "SIM";
                                    new EntityManagerBLL().UpdateAutoTransaction(notaNfe, notaNfe.Handle);
                                }

                                ControlMessage.ShowMessageInformation("E-mail enviado com sucesso");
                            }
                            else if (!string.IsNullOrEmpty(response.Message))
                                ControlMessage.ShowMessageError(response.Message);

                            this.LoadData(Convert.ToInt32(handle));
                        }
                        finally
                        {                            
                            ControlMessage.CloseMessageWait();
                        }
                    }
                }
            }
            else if (qtdReg > 0)
            {                
                // Reached only with two or more checked rows.
                if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEnvioEmail))
                    return;

                var colEnviar = this.gridViewNotasNFe.Columns.ColumnByFieldName("aux_proc");
                var colHandle = this.gridViewNotasNFe.Columns.ColumnByFieldName("handle");
                var handle = "";

                // Limpar os erros
                _logExecucao.Clear();
                ControlMessage.ShowMessageWait("Enviando e-mail NF-e, aguarde...");
                try
                {
                    // One controller serves the whole batch and is disposed after the loop.
                    using(var controller = new NFeController())
                    {
                        for (int i = 0; i < this.gridViewNotasNFe.DataRowCount; i++)
                        {
                            var valor = gridViewNotasNFe.GetRowCellValue(i, colEnviar);
                            if ((bool)valor)
                            {
                                handle = Convert.ToString(gridViewNotasNFe.GetRowCellValue(i, colHandle));

                                var nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));

                                // Recipients come from the NF-e configuration together with the
                                // note.
                                string emailDestinatario = NFeController.GetEmailsDestinatarios(this._configNFe, nota);

                                // Notes that are not AUTORIZADA or CANCELADA, or that have no
                                // recipient, are skipped without a log line.
                                if((nota.NfeStatus == "AUTORIZADA" || nota.NfeStatus == "CANCELADA") && !String.IsNullOrEmpty(emailDestinatario))
                                {
                                    var response = controller.GetEnviarNFePorEmail("enviarEmail", handle, emailDestinatario);

                                    if (response.isValid)
                                        this._logExecucao.Add(handle + " -> E-mail enviado.");
                                    else if (!string.IsNullOrEmpty(response.msg))
                                        this._logExecucao.Add(handle + " -> " + response.msg);
                                }
                            }
                        }

                    }
                }
                finally
                {
                    // As in the send handler, the grid is reloaded on the last handle reached,
                    // then the log is shown under "EnviarEmail".
                    if (!String.IsNullOrEmpty(handle))
                    {
                        this.LoadData(Convert.ToInt32(handle));
                    }
                    
                    ControlMessage.CloseMessageWait();
                    this.ExibirLogExecucao("EnviarEmail");
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
       
        private void edtEmailPorta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and backspace (char 8) into the port field.
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (Char)8))
                e.Handled = true;
        }

        private void cbbCertificadoNome_EditValueChanged(object sender, EventArgs e)
        {
            // Changing the certificate refreshes the expiry text and then the certificate type and
            // model combos.
            edtCertificadoVencimento.Text = this.getVencimentoCertiticado();
            getTipoCertiticado();
        }

        /// <summary>
        /// Returns the certificate's expiry as "dd/MM/yyyy HH:mm:ss", or an empty string when no
        /// certificate name is selected.
        /// </summary>
        private string getVencimentoCertiticado()
        {
            if (!String.IsNullOrEmpty(this.cbbCertificadoNome.Text))
            {
                using (var controller = new NFeController())
                {
                    DateTime dataVencimento = controller.GetVencimentoCertificado(this.cbbCertificadoNome.Text);
                    return dataVencimento.ToString("dd/MM/yyyy HH:mm:ss");
                }
            }
            else
                return "";
        }

        /// <summary>
        /// Picks the type and model from the certificate text split on commas; only the second
        /// segment is tested, e.g. "CN=X, OU=Certificado PJ A1, O=Y" gives A1 and Arquivo, any
        /// other text gives WindowsStore and Software, and empty text leaves both combos unchanged.
        /// </summary>
        private void getTipoCertiticado()
        {
            if (!String.IsNullOrEmpty(this.cbbCertificadoNome.Text))
            {
                string[] certificado = cbbCertificadoNome.Text.Split(',');
                if (certificado.Length > 1 && certificado[1].Contains("OU=Certificado PJ A1"))
                {
                    cbbCertificadoTipo.SelectedIndex = (int)NFeCertificadoTipoEnum.A1;
                    cbbCertificadoModelo.SelectedIndex = (int)NFeCertificadoModeloEnum.Arquivo;
                }
                else
                {
                    cbbCertificadoTipo.SelectedIndex = (int)NFeCertificadoTipoEnum.WindowsStore;
                    cbbCertificadoModelo.SelectedIndex = (int)NFeCertificadoModeloEnum.Software;
                }
            }
        }

        /// <summary>
        /// Opens the focused row read-only; the row handle is saved first, and the grid is reloaded
        /// and repositioned only when Update returns true.
        /// </summary>
        private void Consultar()
        {
            DataRow dr = this.gridViewNotasNFe.GetFocusedDataRow();
            if (dr != null)
            {
                focusedRowHandle = gridViewNotasNFe.FocusedRowHandle;
                if (this.Update(dr[this.Key], OperationForm.View))
                {
                    this.LoadData();
                    this.PositionLastKeyValue();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Same flow as Consultar in update mode, but the editor opens only if ValidarManutencao
        /// allows it.
        /// </summary>
        protected virtual void Alterar()
        {
            DataRow dr = this.gridViewNotasNFe.GetFocusedDataRow();
            if (dr != null)
            {
                focusedRowHandle = gridViewNotasNFe.FocusedRowHandle;

                if (ValidarManutencao(OperationForm.Update))
                {
                    if (this.Update(dr[this.Key], OperationForm.Update))
                    {
                        this.LoadData();
                        this.PositionLastKeyValue();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Reads the note handle from the focused row, reloads the note and lets NotasUtil decide
        /// whether the operation is allowed.
        /// </summary>
        protected bool ValidarManutencao(OperationForm op)
        {
            var handleNota = (int)this.gridViewNotasNFe.GetFocusedRowCellValue("handle");
            var nota = new NotasBLL().LoadNota(handleNota);
                        
            return NotasUtil.ValidarManutencaoNota(nota, op);
        }
     
        private void btnEdit_Click(object sender, EventArgs e)
        {
            this.Alterar();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            this.Consultar();
        }

        /// <summary>
        /// With continuous inclusion on, each confirmed insert calls this handler again, so
        /// inserting repeats until the user declines or Insert returns false.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (this.Insert())
            {
                this.LoadData();
                if (this.inclusaoContinua && ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro?"))
                    this.btnInsert_Click(sender, e);
            }
        }

        /// <summary>
        /// A search without Key is rejected with an exception before anything else happens.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.Key))
                throw new Exception(string.Format("KEY da pesquisa {0} não foi implementada.", this.Text));

            DataRow dr = this.gridViewNotasNFe.GetFocusedDataRow();
            if (dr != null)
            {
                // Validation runs only after the user confirms, because && short-circuits; the
                // record is removed from storage and then from the grid.
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro) && ValidarManutencao(OperationForm.Delete))
                {
                    try
                    {
                        Delete(dr[this.Key]);
                        gridViewNotasNFe.DeleteSelectedRows();
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {          
            // An empty grid yields handle 0, which leads to the select-a-record message.
            int handle = gridViewNotasNFe.RowCount > 0 ? (int)this.gridViewNotasNFe.GetFocusedRowCellValue("handle") : 0;

            if (handle > 0)
            {
                var nota = new NotasBLL().LoadNota(handle);

                if (nota.CancData.HasValue)
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else if(ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<p_DuplicarNota> lstNotaDuplicada = new List<p_DuplicarNota>();                  
                    lstNotaDuplicada = NotasBLL.DuplicarNota(nota.Handle, GlobalUsuario.Usuario.Login);

                    // The first returned row carries the new note's handle, which is opened for
                    // editing.
                    editarNotaDuplicada(lstNotaDuplicada[0].HANDLE_NOTA);
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Positions the grid on the duplicated note and opens it for editing; a handle of 0 or
        /// less does nothing.
        /// </summary>
        private void editarNotaDuplicada(int handleNota)
        {
            if (handleNota > 0)
            {                
                this.LoadData(handleNota);

                if (this.Update(handleNota, OperationForm.Update))
                {
                    this.LoadData();
                    this.PositionLastKeyValue();
                }
            }
        }

        private void FormPesGerenciadorNFe_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts work only on the repository tab: F5 reloads unless the branch lookup has
            // focus; Alt+I, Alt+A, Alt+F and Alt+R need their button enabled; Alt+H always closes.
            if (this.tbcGerenciador.SelectedTabPage == this.tabRepositorio)
            {
                if (e.KeyCode == Keys.F5 && !this.lkpFilial.ContainsFocus)
                    this.btnAtualizar_Click(sender, e);

                if (e.KeyCode == System.Windows.Forms.Keys.I && e.Modifiers == Keys.Alt && this.btnInsert.Enabled)
                    this.btnInsert_Click(sender, e);

                if (e.KeyCode == System.Windows.Forms.Keys.A && e.Modifiers == Keys.Alt && this.btnEdit.Enabled)
                    this.btnEdit_Click(sender, e);

                if (e.KeyCode == System.Windows.Forms.Keys.F && e.Modifiers == Keys.Alt && this.btnFiltrar.Enabled)
                    this.btnFiltrar_Click(sender, e);

                if (e.KeyCode == System.Windows.Forms.Keys.R && e.Modifiers == Keys.Alt && this.btnReport.Enabled)
                    this.btnReport_Click(sender, e);

                if (e.KeyCode == System.Windows.Forms.Keys.H && e.Modifiers == Keys.Alt)
                    this.btnClose_Click(sender, e);
            }
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            var handle = this.getValorRegistroPosicionadoNoGrid("handle");
            if (!String.IsNullOrEmpty(handle))
            {
                var response = docEletronicoBll.Visualizar(Convert.ToInt32(handle));
                // Any returned message is shown as an error, even when the response is valid.
                if (!response.isValid || !string.IsNullOrEmpty(response.msg))
                    ControlMessage.ShowMessageError("Erro: " + response.msg);
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void edtDanfePathArquivoLogotipo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The ellipsis button picks a JPEG, BMP or PNG file; the delete button clears the
            // path.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (OpenFileDialog open = new OpenFileDialog())
                {
                    open.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
                    DialogResult result = open.ShowDialog();
                    if (result != DialogResult.Cancel)
                        edtDanfePathArquivoLogotipo.Text = open.FileName;
                }
            }
          
            if (e.Button.Kind == ButtonPredefines.Delete)
                edtDanfePathArquivoLogotipo.Text = string.Empty;
        }

        private void btnBoleto_Click(object sender, EventArgs e)
        {
            var handle = this.getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                var nota = new NotasBLL().LoadNota(Convert.ToInt32(handle));
                // Cancelled notes get no boleto; notes of the NF-e model also need status
                // AUTORIZADA, while other models are not checked for status.
                if (nota.CancData.HasValue)
                    ControlMessage.ShowMessage(ResourceMessage.NotaEstaCancelada);
                else if (nota.ModeloDocto == Constantes._cModeloDoctoFiscal_NFe && nota.NfeStatus != "AUTORIZADA")
                    ControlMessage.ShowMessage(ResourceMessage.NotaNaoEstaAutorizada);
                else
                {
                    var gerenciadorBoletoNota = new GerenciadorBoletoNota();
                    // Depending on GerenciadorBoletoNota, the boleto is produced by the external
                    // "BOLETO_POR_NOTA" routine or by the boleto manager dialog for this note.
                    if(gerenciadorBoletoNota.UtilizaCobreBem(nota.Handle.ToString()))
                    {
                        var cobreBem = new SistemasExternos();
                        cobreBem.ExecutarTradeCobranca("BOLETO_POR_NOTA", nota.Handle.ToString(), GlobalUsuario.Usuario.Login);
                    } else
                    {
                        using (FormUtilGerenciadorBoleto _frm = new FormUtilGerenciadorBoleto(OrigemTelaBoletoEnum.Nota, nota.Handle.ToString()))
                            _frm.ShowDialog();
                    }

                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        private void btnInutConfirmar_Click(object sender, EventArgs e)
        {
            // Validation runs before the confirmation; nothing is sent if either fails.
            if (ValidarCamposInutilizacao() && ControlMessage.ShowMessageConfirmation("Desejar confirmar a Inutilização desta faixa de numeração ?"))
            {
                // The branch is read again by handle to get its CNPJ/CPF, which is sent without
                // its mask.
                var filial = managerBll.Consultar<SigFiliais>(x => x.Handle == _filial.Handle).FirstOrDefault();

                var retorno = docEletronicoBll.Inutilizar(
                    edtInutAno.Text,
                    Validacao.RemoverMascara(filial.CgcCpf),
                    Constantes._cModeloDoctoFiscal_NFe.ToString(),
                    edtInutSerie.Text,
                    edtInutNumero_I.Text,
                    edtInutNumero_F.Text,
                    edtInutJustificativa.Text);
                
                if (retorno.IsValid)
                {
                    // On success the voided-range list for the branch is reloaded and the start
                    // and end numbers are cleared.
                    this.LoadDataInutilizacoes(this._handleFilial);
                    ControlMessage.ShowMessageInformation("Faixa de numeração inutilizada com sucesso.");
                    
                    this.limparCamposInutilizacoes();
                } else if (!String.IsNullOrEmpty(retorno.Message)) 
                    ControlMessage.ShowMessageError("Não foi possível inutilizar a faixa de numeração.\n" + retorno.Message);
            }
        }
        
        private void btnInutCancelar_Click(object sender, EventArgs e)
        {
            // Clears the range numbers and returns to the repository tab.
            this.limparCamposInutilizacoes();
            this.tbcGerenciador.SelectedTabPage = this.tabRepositorio;
        }

        private void btnCCeConfirmar_Click(object sender, EventArgs e)
        {
            if (ValidarCamposCartaCorrecao() && ControlMessage.ShowMessageConfirmation("Desejar enviar a Carta de Correção ?"))
            {

                var filial = managerBll.Consultar<SigFiliais>(x => x.Handle == _filial.Handle).FirstOrDefault();

                // Replaces the form's shared docEletronicoBll with one built for the NF-e model,
                // the current branch and user, so later handlers use this instance.
                this.docEletronicoBll = new DocEletronicoBll(Constantes._cModeloDoctoFiscal_NFe, this._handleFilial, GlobalUsuario.Usuario.Login);
                var retorno = docEletronicoBll.EnviarCCe(
                    "55",
                    edtCCeChave.Text,
                    edtCCeTextoCorrecao.Text,
                    edtCCeDtHrEvento.Text,
                    edtCCeCodOrgao.Text,
                    "1",
                    Convert.ToInt32(edtCCeSeqEvento.Text),
                    edtCCeTpEvento.Text,
                    filial.FusoHorario,
                    filial.CgcCpf);

                if (retorno.IsValid)
                {
                    // On success the correction-letter list is reloaded and the key and text
                    // fields are cleared.
                    this.LoadDataCartasCorrecoes(this._handleFilial);
                    ControlMessage.ShowMessageInformation("Carta de Correção enviada com sucesso.");
                    
                    this.limparCamposCartasCorrecoes();
                } else if (!String.IsNullOrEmpty(retorno.Message))
                    ControlMessage.ShowMessageError("Não foi possível enviar a Carta de Correção.\n" + retorno.Message);
            }
        }

        private void btnCCeCancelar_Click(object sender, EventArgs e)
        {
            // Clears the key and text and returns to the repository tab.
            this.limparCamposCartasCorrecoes();
            this.tbcGerenciador.SelectedTabPage = this.tabRepositorio;
        }

        /// <summary>
        /// Only the start and end numbers are cleared; year, series and justification stay filled
        /// for the next range.
        /// </summary>
        private void limparCamposInutilizacoes()
        {
            this.edtInutNumero_I.Text = string.Empty;
            this.edtInutNumero_F.Text = string.Empty;
        }

        /// <summary>
        /// Only the access key and correction text are cleared; the other correction-letter fields
        /// keep their values.
        /// </summary>
        private void limparCamposCartasCorrecoes()
        {
            this.edtCCeChave.Text = string.Empty;
            this.edtCCeTextoCorrecao.Text = string.Empty;
        }
    }
}
