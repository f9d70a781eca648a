/*
 * Provides the CT-e manager form's handlers for sending, cancelling, e-mailing and maintaining
 * notes, and for saving the per-branch CT-e configuration. The configuration tab is copied into
 * the shared _configCTe object by SalvarConfigCTe, and btnEnviar_Click reads that saved object,
 * not the screen, so changes must be applied before sending. Send, e-mail and cancel each read the
 * focused grid row's "handle", check the note's state through NotasBLL or NotasUtil, call
 * CTeController or a dialog, then reload the grid for that handle. AtualizarLayout enables buttons
 * from branch selection, grid contents, license state and per-button permission checks.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NHibernate;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.CTe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controllers.Faturamento;
using Zalneren.EDoc.CTe;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorCTe : FormBase
    {
        #region Funções

        /// <summary>
        /// Copies every configuration control into _configCTe and persists it. Numeric text fields
        /// fall back to a default when empty: port, timeout and note handle become 0, copies become
        /// 1. Non-numeric text reaching Convert.ToInt32 throws a FormatException.
        /// </summary>
        private void SalvarConfigCTe()
        {
            _configCTe.ReceitaModo = cbbReceitaModo.Text;
            _configCTe.ReceitaAmbiente = cbbReceitaAmbiente.Text;
            _configCTe.ReceitaVersaoManual = cbbReceitaVersaoManual.Text;
            // An empty date box stores null, so NORMAL mode, which clears this box, saves no
            // contingency date.
            _configCTe.ContingenciaDataHora = (string.IsNullOrEmpty(edtContingenciaData.Text)) ? null : (DateTime?)edtContingenciaData.DateTime;
            _configCTe.ContingenciaJustificativa = edtContingenciaJustificativa.Text;
            _configCTe.CertificadoNome = cbbCertificadoNome.Text;
            _configCTe.CertificadoTipo = cbbCertificadoTipo.Text;
            _configCTe.CertificadoModelo = cbbCertificadoModelo.Text;
            _configCTe.CertificadoPinCode = edtCertificadoPinCode.Text;
            _configCTe.CertificadoVencimento = edtCertificadoVencimento.DateTime;
            _configCTe.EmailSmtp = edtEmailSmtp.Text;
            _configCTe.EmailPorta = !string.IsNullOrEmpty(edtEmailPorta.Text) ? Convert.ToInt32(edtEmailPorta.Text) : 0;
            _configCTe.EmailEndereco = edtEmailEndereco.Text;
            _configCTe.EmailEnderecoCopia = edtEmailEnderecoCopia.Text;
            _configCTe.EmailAssunto = edtEmailAssunto.Text;
            _configCTe.EmailMensagem = edtEmailArquivoMensagem.Text;
            _configCTe.EmailMensagemCancelamento = edtEmailArquivoMensagemCancelamento.Text;
            _configCTe.EmailUsuario = edtEmailUsuario.Text;
            _configCTe.EmailSenha = edtEmailSenha.Text;
            // Emptiness is tested on Text, but the value converted is EditValue.
            _configCTe.EmailTimeOut = !string.IsNullOrEmpty(edtEmailTimeout.Text) ? Convert.ToInt32(edtEmailTimeout.EditValue) : 0;
            //
            _configCTe.EmailAutenticacaoSsl = chkEmailAutenticacaoSSL.Checked;
            _configCTe.EmailEnviarAutomatico = chkEmailEnviarAutomatico.Checked;
            _configCTe.EmailAnexarDactePdf = chkEmailAnexarDactePdf.Checked;
            //
            _configCTe.DacteFormatoImpressao = cbbDacteFormatoImpressao.SelectedIndex;
            _configCTe.DacteModoImpressao = cbbDacteModoImpressao.Text;
            _configCTe.DacteQuantidadeCopias = !string.IsNullOrEmpty(edtDacteQuantidadeCopias.Text) ? Convert.ToInt32(edtDacteQuantidadeCopias.Text) : 1;
            _configCTe.DacteDelimitador = edtDacteDelimitador.Text;
            _configCTe.DactePathArquivoModelo = edtDactePathArquivoModelo.Text;
            _configCTe.DacteFraseContingencia = edtDacteFraseContingencia.Text;
            _configCTe.DacteFraseHomologacao = edtDacteFraseHomologacao.Text;
            // The default printer is not stored in _configCTe; it goes through CTeController for
            // the current user, keyed by the branch handle as a string.
            CTeController.setImpressoraPadraoUsuarioNaFilial(_handleFilial.ToString(), edtDacteImpressoraPadrao.Text);
            _configCTe.DactePathArquivoLogotipo = edtDactePathArquivoLogotipo.Text;
            _configCTe.DacteImprimirAutomatico = chkDacteImprimirAutomatico.Checked;
            _configCTe.DacteHandleNotaEdicao = !string.IsNullOrEmpty(edtDacteHandleNotaEdicao.Text) ? Convert.ToInt32(edtDacteHandleNotaEdicao.Text) : 0;
            _configCTe.FusoHorario = cbbFusoHorario.Text;
            _configCTe.ValidarRegrasAntesEnvio = chkValidarRegrasAntesEnvio.Checked;
            //
            _configCTe.DiagnosticMode = chkDiagnosticMode.Checked;
            //
            _configCTe._SalvarConfigIni = true;

            // Clear runs on its own EntityManagerBLL instance before a second instance writes
            // _configCTe under its existing Handle.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(_configCTe, _configCTe.Handle);
        }

        #region Filial

        /// <summary>
        /// Only the ellipsis button opens the branch search; other button kinds are ignored.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesFiliais form = new FormPesFiliais())
                {
                    form.ShowDialog();
                    // When the search form reports donotlookup, no handle is read and the lookup
                    // text stays unchanged.
                    object filial = !(form.donotlookup) ? form.GetValueSelectedByFieldName("handle") : null;
                    if (filial != null)
                        lkpFilial.Text = filial.ToString();
                }
                // Focus returns to the lookup whether or not a branch was chosen.
                lkpFilial.Focus();
            }
        }

        #region AtualizarLayout

        /// <summary>
        /// Each permission-gated button is recomputed only when getUsuarioNaoPossuiPermissao
        /// returns false; when it returns true, the button keeps whatever Enabled state it already
        /// had. Status, disabling-range (Inut) and correction-letter (CCe) buttons have no
        /// permission check and depend only on a branch being entered.
        /// </summary>
        private void AtualizarLayout()
        {
            // Any non-empty lookup text counts as a selected branch; the text is not validated
            // here.
            btnVerificarStatus.Enabled = lkpFilial.Text != "";

            var usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnInsert.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnInsert.Enabled = (lkpFilial.Text != "" && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca));

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnEdit.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnEdit.Enabled = !gridViewNotasCTe.IsEmpty;

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnDelete.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnDelete.Enabled = !gridViewNotasCTe.IsEmpty;

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnView.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnView.Enabled = !gridViewNotasCTe.IsEmpty;

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnFiltrar.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnFiltrar.Enabled = lkpFilial.Text != "";

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnAtualizar.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnAtualizar.Enabled = lkpFilial.Text != "";

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnEnviar.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnEnviar.Enabled = !gridViewNotasCTe.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnCancelar.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnCancelar.Enabled = !gridViewNotasCTe.IsEmpty;

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnSincronizar.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnSincronizar.Enabled = !gridViewNotasCTe.IsEmpty;

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnVisualizar.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnVisualizar.Enabled = !gridViewNotasCTe.IsEmpty;

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnImprimir.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnImprimir.Enabled = !gridViewNotasCTe.IsEmpty;

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnEmailDest.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnEmailDest.Enabled = !gridViewNotasCTe.IsEmpty;

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnDuplicar.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnDuplicar.Enabled = !gridViewNotasCTe.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnMenu.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnMenu.Enabled = !gridViewNotasCTe.IsEmpty;

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnAplicarConfig.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnAplicarConfig.Enabled = lkpFilial.Text != "";

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnEditarDacte.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnEditarDacte.Enabled = lkpFilial.Text != "";

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnEditarMensagemEmail.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnEditarMensagemEmail.Enabled = lkpFilial.Text != "";

            usuarioPossuiPermissao = new UsuarioBLL().getUsuarioNaoPossuiPermissao((Usuario)GlobalUsuario.Usuario, btnEditarMensagemEmailCancelamento.Name, handleTela);
            if (!usuarioPossuiPermissao)
                btnEditarMensagemEmailCancelamento.Enabled = lkpFilial.Text != "";

            btnInutConfirmar.Enabled = lkpFilial.Text != "";
            btnInutCancelar.Enabled = lkpFilial.Text != "";

            btnCCeConfirmar.Enabled = lkpFilial.Text != "";
            btnCCeCancelar.Enabled = lkpFilial.Text != "";

            // This runs last, so every layout refresh also updates the contingency fields from the
            // current mode.
            AtualizarLayoutCamposContingencia();
        }

        /// <summary>
        /// Sets the contingency date and justification from the mode combo and locks them in NORMAL
        /// mode.
        /// </summary>
        private void AtualizarLayoutCamposContingencia()
        {
            // In any mode other than "NORMAL" (case-insensitive), an empty contingency date is set
            // to now and the justification is cleared. A date already present is kept together
            // with its justification, so a refresh does not overwrite them.
            if (cbbReceitaModo.Text.ToUpper() != "NORMAL")
            {
                if (string.IsNullOrEmpty(edtContingenciaData.Text))
                {
                    edtContingenciaData.DateTime = DateTime.Now;
                    edtContingenciaJustificativa.Text = "";
                }
                //
                edtContingenciaData.Properties.ReadOnly = false;
                edtContingenciaJustificativa.Properties.ReadOnly = false;
            }
            else
            {
                edtContingenciaData.Text = "";
                edtContingenciaJustificativa.Text = "";
                //
                edtContingenciaData.Properties.ReadOnly = true;
                edtContingenciaJustificativa.Properties.ReadOnly = true;
            }
            //
            edtContingenciaData.TabStop = !edtContingenciaData.Properties.ReadOnly;
            edtContingenciaJustificativa.TabStop = !edtContingenciaJustificativa.Properties.ReadOnly;
        }

        #endregion

        #endregion

        /// <summary>
        /// Runs after the mode combo loses focus with a valid value, so the contingency fields
        /// react to a mode change without a full layout refresh.
        /// </summary>
        private void cbbReceitaModo_Validated(object sender, EventArgs e)
        {
            AtualizarLayoutCamposContingencia();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region Grid

        private void mniExpGridNotasExcel_Click(object sender, EventArgs e)
        {
            // The dialog offers both Excel formats; an empty path means the dialog was cancelled,
            // and nothing is exported.
            string path = ControlMessage.ShowSaveFileDialog("Documento Excel", gridNotasCTe.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(path))
            {
                // The format is picked by a case-insensitive search for ".XLSX" anywhere in the
                // path: "Notas.XLSX" exports as Xlsx, while "Notas.xls" and any other name export
                // as Xls.
                if (path.ToUpper().Contains(".XLSX"))
                    gridViewNotasCTe.ExportToXlsx(path);
                else
                    gridViewNotasCTe.ExportToXls(path);
            }
        }

        private void mniExpGridNotasTxt_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento Texto", gridNotasCTe.Name, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(path))
                gridViewNotasCTe.ExportToText(path);
        }

        private void mniExpGridNotasPDF_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento PDF", gridNotasCTe.Name, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(path))
                gridViewNotasCTe.ExportToPdf(path);
        }

        private void mniExpGridNotasHtml_Click(object sender, EventArgs e)
        {
            string path = ControlMessage.ShowSaveFileDialog("Documento HTML", gridNotasCTe.Name, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(path))
                gridViewNotasCTe.ExportToHtml(path);
        }

        /// <summary>
        /// Saves the current column layout of the notes grid under the grid view's name.
        /// </summary>
        private void mniSalvarLayoutGridNotas_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewNotasCTe, gridViewNotasCTe.Name);
        }

        private void mniRestaurarLayoutGridNotas_Click(object sender, EventArgs e)
        {
            // Removes the layout saved under the same name that mniSalvarLayoutGridNotas_Click
            // uses.
            grid_DeleteConfXml(gridViewNotasCTe.Name);
        }

        #endregion

        #region Events

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            ExecutarFiltro();
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            // Reloads the grid with no handle, then returns focus to the grid for keyboard use.
            LoadData();
            gridNotasCTe.Focus();
        }

        private void btnVerificarStatus_Click(object sender, EventArgs e)
        {
            AtualizarStatusServico();
        }

        #region btnAplicarConfig_Click

        /// <summary>
        /// Nothing is saved when validation fails. After a successful save, the configuration is
        /// reloaded, and the service status is checked only if that reload returns true.
        /// </summary>
        private void btnAplicarConfig_Click(object sender, EventArgs e)
        {
            if (ValidarCamposConfiguracao())
            {
                SalvarConfigCTe();
                ControlMessage.ShowMessageInformation("Alterações efetuadas com sucesso.");
                //
                if (CarregarConfigCTe())
                {
                    AtualizarStatusServico();
                }
            }
        }

        #endregion

        #region btnEnviar_Click

        /// <summary>
        /// Sends the focused note to the tax authority. It stops early on a contingency
        /// configuration with no date or justification, on a cancelled note, or on a status other
        /// than empty, "ERRO" or "REJEITADA".
        /// </summary>
        private void btnEnviar_Click(object sender, EventArgs e)
        {
            //Se estiver em contingência, verificar se não foi preenchido data e justificativa
            if (cbbReceitaModo.Text.ToUpper() != "NORMAL")
            {
                if (_configCTe.ContingenciaDataHora == null ||
                    string.IsNullOrEmpty(_configCTe.ContingenciaJustificativa))
                {
                    ControlMessage.ShowMessage("A Data/Hora e Justificativa devem ser informadas para enviar em Contingência.");
                    //
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                        tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    edtContingenciaJustificativa.Focus();
                    //
                    return;
                }
            }
            //
            string _handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(_handle))
            {
                Entity.Notas catchNotas = new NotasBLL().LoadNota(Convert.ToInt32(_handle));
                if (catchNotas.CancData != null)
                {
                    ControlMessage.ShowMessage(ResourceMessage.RegistroJaFoiCancelado);
                    return;
                }
                else
                {
                    // Only a note that has never been sent, or whose last status was "ERRO" or
                    // "REJEITADA", may be sent. For example, NfeStatus "AUTORIZADA" is refused
                    // with a message, while null or "" passes.
                    if (!(String.IsNullOrEmpty(catchNotas.NfeStatus)) && catchNotas.NfeStatus != "ERRO" && catchNotas.NfeStatus != "REJEITADA")
                    {
                        ControlMessage.ShowMessage("A nota está " + catchNotas.NfeStatus + ", não será permitida esta operação.");
                        return;
                    }
                }
                //
                using (CTeController _cteController = new CTeController())
                {
                    // The wait message is closed inside the try so the result dialogs are not
                    // shown behind it; the finally block still closes it when GetEnviarReceita
                    // throws.
                    ControlMessage.ShowMessageWait("Enviando CT-e, aguarde...");
                    try
                    {
                        ReturnApiDTO ret = _cteController.GetEnviarReceita("enviar", _handle);

                        ControlMessage.CloseMessageWait();

                        if (ret.isValid)
                        {
                            // The grid is reloaded before the message, so it already shows the new
                            // status when the user reads the result.
                            this.LoadData(Convert.ToInt32(_handle));
                            // A valid return whose cstat is in Constantes._cStatCTeAutorizada is
                            // reported as authorized; any other valid return is reported only as
                            // sent.
                            if (Constantes._cStatCTeAutorizada.Contains(ret.cstat))
                                ControlMessage.ShowMessageInformation(string.Format("CT-e {0} autorizada com sucesso", _handle));
                            else
                                ControlMessage.ShowMessage(string.Format("CT-e {0} enviada com sucesso", _handle));
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(ret.msg))
                                ControlMessage.ShowMessageError(ret.msg);

                            if (ret.cstat == 704 ||  // Data-Hora de emissão atrasada
                                ret.cstat == 703)      // Data-Hora de emissão posterior ao recebimento
                            {
                                // Verificar se o fuso horário foi alterado em relação a Loja (8 = Manaus)
                                // Se sim, atualizar o fuso horário e tentar enviar novamente (não é necessário questionar nada)
                                FaturamentoUtil faturamentoUtil = new FaturamentoUtil();
                                // Whether the time zone is updated or the emission date is
                                // rewritten, this method does not send again; the user has to
                                // press send once more.
                                if (faturamentoUtil.AtualizarFusoHorario())
                                {
                                    // Reloads the branch configuration so the time-zone combo
                                    // shows the value that AtualizarFusoHorario stored.
                                    _configCTe = CTeBLL.getConfiguracoesPorFilial(_filial);
                                    cbbFusoHorario.Text = _configCTe.FusoHorario;
                                    ControlMessage.ShowMessageInformation(ResourceMessage.FusoHorarioAtualizado);
                                }
                                else
                                {
                                    // Verificar se deve atualizar a Data/Hora da Emissão para a data atual
                                    // Se sim, atualizar a Data/Hora da Emissão e tentar enviar novamente
                                    if (ret.cstat == 704 && ControlMessage.ShowMessageConfirmation("O CT-e foi rejeitado porque está com a Data/Hora de Emissão atrasada.\nDeseja gravar a Data/Hora atual para emissão ?"))
                                    {
                                        new NotasBLL().setAtualizarDataHoraEmissao(catchNotas, GlobalUsuario.Usuario.Login);
                                        // The message reads the emission date and time from
                                        // catchNotas after setAtualizarDataHoraEmissao, formatted
                                        // as "dd/MM/yyyy" and "HH:mm:ss".
                                        ControlMessage.ShowMessageInformation("A Data/Hora de Emissão foi atualizada para " + catchNotas.DataEmissao.RemoveHoras().ToString("dd/MM/yyyy") + " " + catchNotas.HoraEmissao.RemoveData().ToString("HH:mm:ss"));
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #region btnCancelar_Click

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            string _handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(_handle))
            {
                // When NotasUtil.PermitirCancelamentoNota returns false, this method does nothing
                // more and shows no message of its own.
                if (NotasUtil.PermitirCancelamentoNota(Convert.ToInt32(_handle)))
                {
                    // The cancellation dialog receives the note handle; success is reported only
                    // when it closes with DialogResult.OK.
                    using (FormRotCancelamentoFaturamento form = new FormRotCancelamentoFaturamento { _handleNota = Convert.ToInt32(_handle) })
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            ControlMessage.ShowMessageInformation(string.Format("Nota {0} cancelada com sucesso.", _handle));
                            LoadData(Convert.ToInt32(_handle));
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #region btnEmailDest_Click

        /// <summary>
        /// E-mails the focused CT-e. It requires status AUTORIZADA or CANCELADA, asks for
        /// confirmation, and lets the user edit the recipient first.
        /// </summary>
        private void btnEmailDest_Click(object sender, EventArgs e)
        {
            string _handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(_handle))
            {
                Entity.Notas catchNotas = new NotasBLL().LoadNota(Convert.ToInt32(_handle));
                if (catchNotas.NfeStatus != nfeStatus.AUTORIZADA && catchNotas.NfeStatus != nfeStatus.CANCELADA)
                {
                    ControlMessage.ShowMessage("A Nota deve estar com status " + nfeStatus.AUTORIZADA + " ou " + nfeStatus.CANCELADA + ".");
                    return;
                }

                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.ConfirmaEnvioEmail))
                {
                    NotaCte notaCte = new CTeBLL().getNotaCtePorNtaHandle(Convert.ToInt32(_handle));
                    string emailDestinatario = notaCte.EmailDestinatario;
                    // The input box starts with the address stored on NotaCte. An empty result
                    // aborts the whole operation before anything is saved or sent.
                    emailDestinatario = ControlMessage.InputBox("E-mail destinatário", "E-mail destinatário", "E-mail destinatário", emailDestinatario);
                    if (string.IsNullOrEmpty(emailDestinatario))
                        return;
                    // A changed address is saved to NotaCte before sending, so the new address is
                    // kept even if the e-mail then fails.
                    if (emailDestinatario != notaCte.EmailDestinatario)
                    {
                        notaCte.EmailDestinatario = emailDestinatario;
                        new EntityManagerBLL().SaveAutoTransaction(notaCte);
                    }

                    using (CTeController _cteController = new CTeController())
                    {
                        ControlMessage.ShowMessageWait("Enviando e-mail CT-e, aguarde...");
                        try
                        {
                            ReturnApiDTO ret = _cteController.GetEnviarCTePorEmail("enviarEmail", _handle, emailDestinatario);

                            ControlMessage.CloseMessageWait();

                            if (ret.isValid)
                                ControlMessage.ShowMessageInformation("E-mail enviado com sucesso");
                            else
                            {
                                if (!string.IsNullOrEmpty(ret.msg))
                                    ControlMessage.ShowMessageError(ret.msg);
                            }
                            // The grid is reloaded whether or not the e-mail was sent.
                            this.LoadData(Convert.ToInt32(_handle));
                        }
                        finally
                        {
                            ControlMessage.CloseMessageWait();
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #endregion

        #endregion

        #region TabConfiguracoes

        private void edtEmailPorta_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and backspace, (char)8, through from the keyboard. This keeps typed
            // port values convertible by Convert.ToInt32 in SalvarConfigCTe.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Each change of the certificate name refreshes the expiry box, which SalvarConfigCTe
        /// later saves as CertificadoVencimento.
        /// </summary>
        private void cbbCertificadoNome_EditValueChanged(object sender, EventArgs e)
        {
            edtCertificadoVencimento.Text = getVencimentoCertiticado();
        }

        /// <summary>
        /// Returns an empty string when no certificate name is set. Otherwise it asks a fresh
        /// CTeController for the expiry date and formats it as "dd/MM/yyyy HH:mm:ss".
        /// </summary>
        private string getVencimentoCertiticado()
        {
            if (!String.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                using (CTeController wscte = new CTeController())
                {
                    DateTime vencimento = wscte.GetVencimentoCertificado(cbbCertificadoNome.Text);
                    return vencimento.ToString("dd/MM/yyyy HH:mm:ss");
                }
            }
            else
                return "";
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Opens the focused record in view mode. The grid is reloaded only when Update returns
        /// true.
        /// </summary>
        private void Consultar()
        {
            DataRow rowSelected = gridViewNotasCTe.GetFocusedDataRow();
            if (rowSelected != null)
            {
                // The focused row handle is recorded before the record form opens, ahead of the
                // reload and PositionLastKeyValue.
                focusedRowHandle = gridViewNotasCTe.FocusedRowHandle;
                if (Update(rowSelected[Key], OperationForm.View))
                {
                    this.LoadData();
                    PositionLastKeyValue();
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Edit path: the same flow as Consultar, but ValidarManutencao must approve the note
        /// before the edit form opens.
        /// </summary>
        protected virtual void Alterar()
        {
            DataRow rowSelected = gridViewNotasCTe.GetFocusedDataRow();
            if (rowSelected != null)
            {
                focusedRowHandle = gridViewNotasCTe.FocusedRowHandle;
                if (ValidarManutencao(OperationForm.Update))
                {
                    if (Update(rowSelected[Key], OperationForm.Update))
                    {
                        this.LoadData();
                        PositionLastKeyValue();
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        #region ValidarManutencao

        /// <summary>
        /// Loads the note behind the focused row and lets NotasUtil.ValidarManutencaoNota decide
        /// whether the given operation is allowed. Callers check for a focused row first, because
        /// the int cast of a missing cell value throws.
        /// </summary>
        protected bool ValidarManutencao(OperationForm op)
        {
            int handle = (int)gridViewNotasCTe.GetFocusedRowCellValue("handle");
            Entity.Notas catchNotas = new NotasBLL().LoadNota(handle);
            return NotasUtil.ValidarManutencaoNota(catchNotas, op);
        }
                
        #endregion

        #endregion

        #region Events

        #region ButtonsManutencao

        private void btnEdit_Click(object sender, EventArgs e)
        {
            Alterar();
        }
        
        private void btnView_Click(object sender, EventArgs e)
        {
            Consultar();
        }

        /// <summary>
        /// After each successful insert the grid is reloaded. With inclusaoContinua set, every
        /// confirmation calls this handler again, so inserting repeats until the user declines or
        /// Insert returns false.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (Insert())
            {
                this.LoadData();
                if (inclusaoContinua)
                {
                    if (ControlMessage.ShowMessageConfirmation("Deseja continuar incluindo registro?"))
                        btnInsert_Click(sender, e);
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A form without a Key cannot identify rows, so delete fails with an exception before
            // touching the grid.
            if (string.IsNullOrEmpty(Key))
                throw new Exception(string.Format("KEY da pesquisa {0} não foi implementada.", this.Text));

            DataRow rowSelected = gridViewNotasCTe.GetFocusedDataRow();
            if (rowSelected != null)
            {
                // Confirmation is asked before ValidarManutencao, so the user may confirm and then
                // still be refused.
                if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaExcluirRegistro))
                {
                    if (ValidarManutencao(OperationForm.Delete))
                    {
                        try
                        {
                            this.Delete(rowSelected[Key]);
                            // The row is removed from the grid directly after Delete, without a
                            // LoadData reload.
                            gridViewNotasCTe.DeleteSelectedRows();
                        }
                        catch
                        {
                            throw;
                        }
                    }
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }
        #endregion
        #endregion
    }
}
