/*
 * Drives the toolbar, configuration and action events of the NFC-e manager screen. It enables
 * buttons from the user's permissions, the chosen branch, the grid contents and the licence,
 * switches the contingency fields, and exports the grid. It also sends, cancels, e-mails,
 * previews, duplicates and voids electronic invoices. Most actions read the "handle" column of the
 * selected or focused grid row, pass it to business-layer classes, controllers or
 * docEletronicoBll, and then call LoadData, often with that handle, so the grid is refreshed and
 * positioned on the affected note. State such as _configNFCe, _filial, _handleFilial and
 * typeIntegracaoEnum is shared with the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Printing;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraReports.UI;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc.Dto;
using Zalneren.Componentes.eDoc.Enum;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Relatorio;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFCe : FormBase
    {
        #region Controle do Formulário

        /// <summary>
        /// Each permission-guarded button is changed only when getUsuarioNaoPossuiPermissao returns
        /// false; otherwise its Enabled state is left as it was. Buttons that act on a note need a
        /// non-empty grid, branch-level buttons need text in lkpFilial, and insert, send and
        /// duplicate also need a licence that is not expired.
        /// </summary>
        private void AtualizarLayout()
        {

            // This button has no permission check and depends only on a branch being chosen.
            btnVerificarStatus.Enabled = lkpFilial.Text != "";

            // Example: with a branch chosen but an expired licence, btnInsert is disabled even for
            // a user who has the permission.
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnInsert.Name, handleTela)) btnInsert.Enabled = (lkpFilial.Text != "") && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnEdit.Name, handleTela)) btnEdit.Enabled = (!gridViewNotasNFCe.IsEmpty);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnDelete.Name, handleTela)) btnDelete.Enabled = (!gridViewNotasNFCe.IsEmpty);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnView.Name, handleTela)) btnView.Enabled = (!gridViewNotasNFCe.IsEmpty);

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnFiltrar.Name, handleTela)) btnFiltrar.Enabled = (lkpFilial.Text != "");
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnAtualizar.Name, handleTela)) btnAtualizar.Enabled = (lkpFilial.Text != "");

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnEnviar.Name, handleTela)) btnEnviar.Enabled = (!gridViewNotasNFCe.IsEmpty) && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnCancelar.Name, handleTela)) btnCancelar.Enabled = (!gridViewNotasNFCe.IsEmpty);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnSincronizar.Name, handleTela)) btnSincronizar.Enabled = (!gridViewNotasNFCe.IsEmpty);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnVisualizar.Name, handleTela)) btnVisualizar.Enabled = (!gridViewNotasNFCe.IsEmpty);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnImprimir.Name, handleTela)) btnImprimir.Enabled = (!gridViewNotasNFCe.IsEmpty);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnEmailDest.Name, handleTela)) btnEmailDest.Enabled = (!gridViewNotasNFCe.IsEmpty);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnDuplicar.Name, handleTela)) btnDuplicar.Enabled = (!gridViewNotasNFCe.IsEmpty) && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnMenu.Name, handleTela)) btnMenu.Enabled = !gridViewNotasNFCe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnAplicarConfig.Name, handleTela)) btnAplicarConfig.Enabled = (lkpFilial.Text != "");
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnEditarDanfce.Name, handleTela)) btnEditarDanfce.Enabled = (lkpFilial.Text != "");
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnEditarMensagemEmail.Name, handleTela)) btnEditarMensagemEmail.Enabled = (lkpFilial.Text != "");
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(
            GlobalUsuario.Usuario, this.btnEditarMensagemEmailCancelamento.Name, handleTela)) btnEditarMensagemEmailCancelamento.Enabled = (lkpFilial.Text != "");

            // The void (inutilização) buttons also skip the permission check and follow only the
            // branch text.
            btnInutConfirmar.Enabled = (lkpFilial.Text != "");
            btnInutCancelar.Enabled = (lkpFilial.Text != "");

            // Refreshing the contingency fields here keeps their read-only state in step with the
            // current mode on every layout update.
            AtualizarLayoutCamposContingencia();

            // The integration component type is read again on each call, and the tabACBr page is
            // visible only when it is FacturaFacil.
            typeIntegracaoEnum = helperComponente.GetTipoComponenteeDoc();
            tabACBr.PageVisible = typeIntegracaoEnum == TypeIntegracaoEnum.FacturaFacil;
        }

        /// <summary>
        /// Any mode other than NORMAL (compared case-insensitively) counts as contingency. Entering
        /// it fills an empty date with the current time and an empty justification with the default
        /// offline text. Values already loaded or typed by the user are kept.
        /// </summary>
        private void AtualizarLayoutCamposContingencia()
        {
            if (cbbReceitaModo.Text.ToUpper() != "NORMAL")
            {
                if (string.IsNullOrEmpty(edtContingenciaData.Text))
                    edtContingenciaData.DateTime = DateTime.Now;
                if (string.IsNullOrEmpty(edtContingenciaJustificativa.Text))
                    edtContingenciaJustificativa.Text = new NFCeBLL().getJustificativaPadraoOffline();

                // The date and justification can be edited only while in contingency.
                edtContingenciaData.Properties.ReadOnly = false;
                edtContingenciaJustificativa.Properties.ReadOnly = false;
            }
            else
            {
                // Switching back to NORMAL discards both values, so a later return to contingency
                // refills them with the defaults.
                edtContingenciaData.Text = "";
                edtContingenciaJustificativa.Text = "";
                edtContingenciaData.Properties.ReadOnly = true;
                edtContingenciaJustificativa.Properties.ReadOnly = true;
            }

            // TabStop follows ReadOnly, so keyboard navigation skips the fields while they are
            // locked.
            edtContingenciaData.TabStop = !edtContingenciaData.Properties.ReadOnly;
            edtContingenciaJustificativa.TabStop = !edtContingenciaJustificativa.Properties.ReadOnly;
        }

        /// <summary>
        /// The fields update when the mode combo is validated on leaving it, not on each change of
        /// selection.
        /// </summary>
        private void cbbReceitaModo_Validated(object sender, EventArgs e)
        {
            AtualizarLayoutCamposContingencia();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mniExpGridNotasExcel_Click(object sender, EventArgs e)
        {
            String savePath = ControlMessage.ShowSaveFileDialog("Documento Excel", Application.ProductName, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(savePath))
            {
                // The format is chosen by whether the path contains ".XLSX" anywhere, ignoring
                // case. For example, "notas.xlsx" goes to ExportToXlsx, while "notas.xls" or any
                // other path goes to ExportToXls.
                if (savePath.ToUpper().Contains(".XLSX"))
                    gridViewNotasNFCe.ExportToXlsx(savePath);
                else
                    gridViewNotasNFCe.ExportToXls(savePath);
            }
        }

        private void mniExpGridNotasTxt_Click(object sender, EventArgs e)
        {
            String savePath = ControlMessage.ShowSaveFileDialog("Documento Texto", Application.ProductName, "Arquivos Texto|*.txt");
            // Nothing is exported when the save dialog returns an empty path.
            if (!String.IsNullOrEmpty(savePath))
                gridViewNotasNFCe.ExportToText(savePath);
        }

        private void mniExpGridNotasXml_Click(object sender, EventArgs e)
        {
            // This handler writes the grid as a PDF file.
            String savePath = ControlMessage.ShowSaveFileDialog("Documento PDF", Application.ProductName, "Arquivos PDF|*.pdf");
            if (!String.IsNullOrEmpty(savePath))
                gridViewNotasNFCe.ExportToPdf(savePath);
        }

        private void mniExpGridNotasHtml_Click(object sender, EventArgs e)
        {
            String savePath = ControlMessage.ShowSaveFileDialog("Documento HTML", Application.ProductName, "Arquivos HTML|*.html");
            if (!String.IsNullOrEmpty(savePath))
                gridViewNotasNFCe.ExportToHtml(savePath);
        }

        private void mniSalvarLayoutGridNotas_Click(object sender, EventArgs e)
        {
            // The layout is stored under the view's name, which is the same key that
            // mniRestaurarLayoutOriginal_Click deletes.
            grid_SaveConfXml(gridViewNotasNFCe, gridViewNotasNFCe.Name);
        }

        private void mniRestaurarLayoutOriginal_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewNotasNFCe.Name);
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            ExecutarFiltro();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            LoadData();
            // Focus goes back to the grid after the reload, so keyboard navigation continues
            // there.
            gridNotasNFCe.Focus();
        }

        private void btnVerificarStatus_Click(object sender, EventArgs e)
        {
            AtualizarStatusServico();
        }

        private void btnAplicarConfig_Click(object sender, EventArgs e)
        {
            // The configuration is saved only after validation passes, and the service status is
            // checked only when reloading the configuration succeeds.
            if (ValidarCamposConfiguracao())
            {
                SalvarConfigNFCe();
                ControlMessage.ShowMessageInformation("Alterações efetuadas com sucesso.");

                if (CarregarConfigNFCe())
                    AtualizarStatusServico();
            }
        }

        /// <summary>
        /// Joins the "handle" values of all selected rows with commas, in the order GetSelectedRows
        /// returns them. For example, rows with handles 10, 12 and 15 give "10,12,15", and no
        /// selection gives an empty string.
        /// </summary>
        private string getNFCeSelecionadas()
        {
            int[] LinhasSelecionadas = gridViewNotasNFCe.GetSelectedRows();
            StringBuilder dataRowsStr = new StringBuilder();
            foreach (int rowHandle in LinhasSelecionadas)
            {
                var handle = gridViewNotasNFCe.GetRowCellValue(rowHandle, "handle");
                if (dataRowsStr.Length == 0)
                    dataRowsStr.Append(handle);
                else
                    dataRowsStr.Append("," + handle);
            }

            return dataRowsStr.ToString();
        }

        private void btnEnviar_Click(object sender, EventArgs e)
        {
            // Contingency data is checked on _configNFCe rather than on the edit fields. If the
            // date or the justification is missing, the user is taken to the configurations tab
            // and nothing is sent.
            if (cbbReceitaModo.Text.ToUpper() != "NORMAL")
            {
                if (_configNFCe.ContingenciaDataHora == null || string.IsNullOrEmpty(_configNFCe.ContingenciaJustificativa))
                {
                    ControlMessage.ShowMessage("A Data/Hora e Justificativa devem ser informadas para enviar em Contingência.");
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                        tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtContingenciaJustificativa.Focus();
                    return;
                }
            }

            // The comma list is turned back into integers for ManagerNFCe.
            var handlesNotas = TransformarListIntExtension.TransformarListInt(getNFCeSelecionadas(), ',');

            ControlMessage.ShowMessageWait("Enviando NFC-e, aguarde...");
            var manager = new ManagerNFCe();
            // All selected notes are sent in one call, and the messages for them are gathered in
            // retorno.
            var retorno = manager.EnviarVariasNotas(handlesNotas);
            ControlMessage.CloseMessageWait();
            // Any non-empty message opens in a notepad window. The grid is then reloaded and
            // positioned on the first selected note.
            if (!string.IsNullOrEmpty(retorno.Message))
                retorno.AbrirMensagemBlocoNotas();
            LoadData(handlesNotas.First());
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The parameter is uppercased, so "sim" or "Sim" also pass the "SIM" test below.
            string paramExcluirBaixasCancelamento = new ParametrosBLL().getValorParametro("FATURAMENTO", "CANCELAMENTO_EXCLUI_BAIXAS_AUTOMATICAS").ToUpper();

            var handle = getValorRegistroPosicionadoNoGrid("handle");
            // handleNota becomes 0 for an empty handle, but it is only used inside the non-empty
            // branch.
            int handleNota = string.IsNullOrEmpty(handle) ? 0 : Convert.ToInt32(handle);
            if (!string.IsNullOrEmpty(handle))
            {
                // The transaction is committed only when the cancellation dialog returns OK. Every
                // other path rolls it back, including a disallowed cancellation, a declined dialog
                // and an exception.
                var ent = new EntityManagerBLL("btnCancelar_Click", true);
                ent.BeginTransaction();
                try
                {
                    if (paramExcluirBaixasCancelamento == "SIM")
                    {
                        var baixouFinanceiroAutomaticamente = new NotasBLL().getNotaPossuiFinanceiroBaixadoAutomaticamente(handleNota);

                        if (baixouFinanceiroAutomaticamente)
                        {
                            // If the user declines, the automatic write-offs stay and the flow
                            // still goes on to the cancellation check.
                            if (ControlMessage.ShowMessageConfirmation(
                                      "Este pedido possui financeiro baixado automaticante." +
                                      "\nSe você prosseguir precisará posteriormente baixar o documento novamente caso o cancelamento não der certo," +
                                      "\nDeseja excluir a baixa automática para prosseguir ?"))
                            {
                                new NotasBLL().ExcluirFinanceiroBaixadoAutomaticamente(handleNota, GlobalUsuario.Usuario.Login);
                            }
                        }
                    }

                    if (NotasUtil.PermitirCancelamentoNota(Convert.ToInt32(handle)))
                    {
                        using (FormRotCancelamentoFaturamento frmRotCancelamentoFaturamento = new FormRotCancelamentoFaturamento { _handleNota = Convert.ToInt32(handle), _filial = _filial })
                        {
                            // The success message and the grid reload happen before the commit.
                            if (frmRotCancelamentoFaturamento.ShowDialog() == DialogResult.OK)
                            {
                                ControlMessage.ShowMessageInformation(String.Format("Nota {0} cancelada com sucesso.", handle.ToString()));
                                LoadData(Convert.ToInt32(handle));
                                ent.CommitTransaction();
                            }
                            else
                                ent.RollBackTransaction();
                        }
                    }
                    else
                        ent.RollBackTransaction();
                }
                catch (Exception)
                {
                    // The transaction is rolled back before the exception is rethrown to the
                    // caller.
                    ent.RollBackTransaction();
                    throw;
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnEmailDest_Click(object sender, EventArgs e)
        {
            var notaHandle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(notaHandle))
            {
                var nota = new NotasBLL().LoadNota(Convert.ToInt32(notaHandle));
                // Only notes with status AUTORIZADA or CANCELADA can be e-mailed.
                if (nota.NfeStatus != "AUTORIZADA" && nota.NfeStatus != "CANCELADA")
                    ControlMessage.ShowMessage("A Nota deve estar com status AUTORIZADA ou CANCELADA.");
                else if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaEnvioEmail))
                {
                    var emailPara = nota.PessoaEmail;
                    // The input box is prefilled with the note's stored e-mail. An empty answer
                    // stops the send.
                    emailPara = ControlMessage.InputBox("E-mail destinatário", "E-mail destinatário", "E-mail destinatário", emailPara);
                    if (string.IsNullOrEmpty(emailPara))
                        return;

                    // The address is saved on the note only when the user changed it, stamped with
                    // the login, the date without time in AData and the time without date in
                    // AHora.
                    if (emailPara != nota.PessoaEmail)
                    {
                        nota.PessoaEmail = emailPara;
                        nota.AUsu = GlobalUsuario.Usuario.Login;
                        nota.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                        nota.AHora = DateTimeUtil.RemoveData(DateTime.Now);
                        new EntityManagerBLL().UpdateAutoTransaction(nota, nota.Handle);
                    }

                    ControlMessage.ShowMessageWait("Enviando e-mail NFC-e, aguarde...");
                    try
                    {
                        ReturnApiDTO result = docEletronicoBll.EnviarPorEmail(nota.Handle);
                        ControlMessage.CloseMessageWait();
                        if (result.isValid)
                        {
                            var notaNfe = new NotasBLL().ListNotaNFe(nota).FirstOrDefault();
                            // Only the first NF-e record of the note is marked, and only when its
                            // EmailEnviado flag is not already "SIM".
                            if (notaNfe != null && notaNfe.EmailEnviado != "SIM")
                            {
                                notaNfe.EmailEnviado = "SIM";
                                new EntityManagerBLL().UpdateAutoTransaction(notaNfe, notaNfe.Handle);
                            }
                            ControlMessage.ShowMessageInformation("E-mail enviado com sucesso");
                        }
                        else if (!string.IsNullOrEmpty(result.Message))
                            ControlMessage.ShowMessageError(result.Message);

                        // The grid reloads on the focused note after both success and failure.
                        LoadData(Convert.ToInt32(notaHandle));
                    }
                    finally
                    {
                        // The wait message is closed here as well, so it also goes away when an
                        // exception escapes the send.
                        ControlMessage.CloseMessageWait();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void edtEmailPorta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace reach the port field. Any other key is marked handled and
            // dropped.
            if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back)) e.Handled = true;
        }

        private void cbbCertificadoNome_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing another certificate refreshes both its expiry date and the type and model
            // combos.
            edtCertificadoVencimento.Text = getVencimentoCertiticado();
            getTipoCertiticado();
        }

        private void getTipoCertiticado()
        {
            if (!string.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                // The certificate name is split at commas, and only the second part is checked for
                // "OU=Certificado PJ A1".
                string[] linhas = cbbCertificadoNome.Text.Split(',');

                // Example: a name like "CN=X, OU=Certificado PJ A1, ..." selects type index 2 and
                // model index 0. Any other second part selects 5 and 1.
                if (linhas[1].Contains("OU=Certificado PJ A1"))
                {
                    cbbCertificadoTipo.SelectedIndex = 2;
                    cbbCertificadoModelo.SelectedIndex = 0;
                }
                else
                {
                    cbbCertificadoTipo.SelectedIndex = 5;
                    cbbCertificadoModelo.SelectedIndex = 1;
                }
            }
        }


        private string getVencimentoCertiticado()
        {
            if (!string.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                using (var controller = new NFCeController())
                {
                    // The expiry is formatted as day/month/year with 24-hour time, and the
                    // controller is disposed after the call.
                    var vencimento = controller.GetVencimentoCertificado(cbbCertificadoNome.Text);
                    return vencimento.ToString("dd/MM/yyyy HH:mm:ss");
                }
            }
            else
                return "";
        }

        /// <summary>
        /// Opens the focused record in view mode. The grid is reloaded and repositioned only when
        /// Update returns true. The focused row handle is saved before the editor opens.
        /// </summary>
        private void Consultar()
        {
            DataRow dr = gridViewNotasNFCe.GetFocusedDataRow();
            if (dr != null)
            {
                focusedRowHandle = gridViewNotasNFCe.FocusedRowHandle;
                if (Update(dr[this.Key], OperationForm.View))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Works like Consultar but in update mode, and the note's maintenance rules must pass
        /// before the editor opens.
        /// </summary>
        protected virtual void Alterar()
        {
            DataRow dr = gridViewNotasNFCe.GetFocusedDataRow();
            if (dr != null)
            {
                focusedRowHandle = gridViewNotasNFCe.FocusedRowHandle;
                if (ValidarManutencao(OperationForm.Update))
                {
                    if (Update(dr[this.Key], OperationForm.Update))
                    {
                        LoadData();
                        PositionLastKeyValue();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        protected bool ValidarManutencao(OperationForm op)
        {
            // The direct cast needs a focused row whose "handle" is an int. The callers shown
            // check for a focused DataRow first.
            int handleNota = (int)(gridViewNotasNFCe.GetFocusedRowCellValue("handle"));

            Notas nota = new NotasBLL().LoadNota(handleNota);
            return NotasUtil.ValidarManutencaoNota(nota, op);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (Insert())
            {
                LoadData();
                // While inclusaoContinua is set and the user keeps confirming, the handler calls
                // itself to open another insert.
                if (inclusaoContinua && ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro?"))
                    btnInsert_Click(sender, e);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The form's Key must be set, because it names the column that is passed to Delete.
            if (string.IsNullOrEmpty(this.Key))
                throw new Exception(string.Format("KEY da pesquisa {0} não foi implementada.", this.Text));

            DataRow dr = gridViewNotasNFCe.GetFocusedDataRow();
            if (dr != null)
            {
                // Confirmation comes first, so ValidarManutencao is not called when the user
                // declines.
                if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.DesejaExcluirRegistro) && ValidarManutencao(OperationForm.Delete))
                {
                    try
                    {
                        Delete(dr[this.Key]);
                        // The row is removed from the grid directly, without reloading the data.
                        gridViewNotasNFCe.DeleteSelectedRows();
                    }
                    catch
                    {
                        throw;
                    }
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void btnDuplicar_Click(object sender, EventArgs e)
        {
            // An empty grid gives 0, which leads to the "select a record" message.
            int notaHandle = gridViewNotasNFCe.RowCount > 0 ? (int)(gridViewNotasNFCe.GetFocusedRowCellValue("handle")) : 0;
            if (notaHandle > 0)
            {
                var nota = new NotasBLL().LoadNota(notaHandle);

                // A note with a cancellation date cannot be duplicated.
                if (nota.CancData != null)
                    ControlMessage.ShowMessage(Properties.ResourceMessage.NotaEstaCancelada);
                else if (ControlMessage.ShowMessageConfirmation(Properties.ResourceMessage.ConfirmaDuplicarRegistro))
                {
                    IList<Zalneren.Entity.Procedures.p_DuplicarNota> _result = new List<Zalneren.Entity.Procedures.p_DuplicarNota>();
                    _result = NotasBLL.DuplicarNota(nota.Handle, GlobalUsuario.Usuario.Login);

                    // The new note's handle is read from the first row returned by DuplicarNota
                    // and opened for editing.
                    editarNotaDuplicada(_result[0].HANDLE_NOTA);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void editarNotaDuplicada(int handleNota)
        {
            // A handle of zero or less does nothing.
            if (handleNota > 0)
            {
                // The grid is positioned on the new note before its editor opens, and reloaded
                // again if the edit is saved.
                LoadData(handleNota);
                if (Update(handleNota, OperationForm.Update))
                {
                    LoadData();
                    PositionLastKeyValue();
                }
            }
        }

        private void btnVisualizar_Click(object sender, EventArgs e)
        {
            var notaHandle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(notaHandle))
            {
                var nota = new NotasBLL().LoadNota(Convert.ToInt32(notaHandle));
                // Whether the NFC-e may be viewed is decided by NFCeBLL from the loaded note.
                if (!NFCeBLL.getPermitirImprimirOuVisualizarNFCe(nota))
                    ControlMessage.ShowMessage("Não será permitido visualizar esta NFC-e.");
                else
                {
                    var retorno = docEletronicoBll.Visualizar(Convert.ToInt32(notaHandle));
                    // An error is shown when the result is invalid or whenever it carries any
                    // message, even on a valid result.
                    if (!retorno.isValid || !string.IsNullOrEmpty(retorno.msg))
                        ControlMessage.ShowMessageError("Erro: " + retorno.msg);
                }
            }
            else
                ControlMessage.ShowMessage(Properties.ResourceMessage.SelecioneUmRegistro);
        }

        private void edtDanfcePathArquivoLogotipo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The ellipsis button picks an image file and the delete button clears the path. Other
            // buttons leave the path unchanged.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = "JPEG Images|*.jpg|BITMAPS|*.bmp|PNG|*.png";
                    DialogResult result = dlg.ShowDialog();
                    // Cancelling the dialog keeps the current logo path.
                    if (result == DialogResult.Cancel)
                        return;

                    edtDanfcePathArquivoLogotipo.Text = dlg.FileName;
                }
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                edtDanfcePathArquivoLogotipo.Text = String.Empty;
        }

        #endregion

        private void FormPesGerenciadorNFCe_KeyDown(object sender, KeyEventArgs e)
        {
            // Shortcuts work only on the repository tab. F5 is ignored while the branch lookup has
            // focus, so the key stays with that control.
            if (tbcGerenciador.SelectedTabPage == tabRepositorio)
            {
                if (e.KeyCode == Keys.F5 && !lkpFilial.ContainsFocus)
                    btnAtualizar_Click(sender, e);

                // The Alt shortcuts check Enabled, so a button disabled by permission, licence or
                // an empty grid cannot be reached from the keyboard.
                if (e.KeyCode == Keys.I && e.Modifiers == Keys.Alt && btnInsert.Enabled)
                    btnInsert_Click(sender, e);

                if (e.KeyCode == Keys.A && e.Modifiers == Keys.Alt && btnEdit.Enabled)
                    btnEdit_Click(sender, e);

                if (e.KeyCode == Keys.F && e.Modifiers == Keys.Alt && btnFiltrar.Enabled)
                    btnFiltrar_Click(sender, e);

                if (e.KeyCode == Keys.R && e.Modifiers == Keys.Alt && btnReport.Enabled)
                    btnReport_Click(sender, e);

                // Alt+H closes the form with no further checks.
                if (e.KeyCode == Keys.H && e.Modifiers == Keys.Alt)
                    btnClose_Click(sender, e);
            }
        }


        private void btnInutConfirmar_Click(object sender, EventArgs e)
        {
            // The fields are validated before the user is asked to confirm the void.
            if (ValidarCamposInutilizacao())
            {
                if (ControlMessage.ShowMessageConfirmation("Desejar confirmar a Inutilização desta faixa de numeração ?"))
                {

                    // The branch CNPJ/CPF is sent without its mask, the literal "65" is fixed, and
                    // the year, series, number range and justification are passed as typed text.
                    Retorno retorno = docEletronicoBll.Inutilizar(edtInutAno.Text,
                                                                  Validacao.RemoverMascara(_filial.CgcCpf),
                                                                  "65",
                                                                  edtInutSerie.Text,
                                                                  edtInutNumero_I.Text,
                                                                  edtInutNumero_F.Text,
                                                                  edtInutJustificativa.Text);
                    // On success, the voided ranges of the current branch are reloaded and the
                    // input fields are cleared. A failure with an empty message shows nothing.
                    if (retorno.IsValid)
                    {
                        LoadDataInutilizacoes(_handleFilial);
                        ControlMessage.ShowMessageInformation("Faixa de numeração inutilizada com sucesso.");
                        limparCamposInutilizacoes();
                    }
                    else if (!string.IsNullOrEmpty(retorno.Message))
                        ControlMessage.ShowMessageError("Não foi possível inutilizar a faixa de numeração.\n" + retorno.Message);                  

                }
            }
        }


    }
}
