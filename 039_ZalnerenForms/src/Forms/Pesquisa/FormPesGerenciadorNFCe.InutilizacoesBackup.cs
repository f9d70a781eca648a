/*
 * Event handlers and helpers for an NFC-e management form: validating and listing number
 * inutilizations, picking DANFCE templates and printers, checking the tax service status, syncing
 * notes, checking certificate validity, resolving tokens, generating file backups and editing
 * e-mail message files. Most handlers read editor controls and call NFCeController,
 * DocEletronicoBll or NFCeBLL. They share the form's _configNFCe, _filial, _handleCliente and
 * docEletronicoBll. Whenever a handler changes _configNFCe, it saves the change with
 * EntityManagerBLL().Clear() followed by UpdateAutoTransaction on the config's Handle.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Layout;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.SqlCommand;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component;
using Zalneren.Component.Infra.Util;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using QRCoder;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFCe : FormBase
    {
        #region Inutilizações

        /// <summary>
        /// Only the start and end numbers are cleared; year, series and justification keep their
        /// text for the next request.
        /// </summary>
        private void limparCamposInutilizacoes()
        {
            edtInutNumero_I.Text = string.Empty;
            edtInutNumero_F.Text = string.Empty;
        }

        /// <summary>
        /// Leaves the inutilization tab by clearing the range and switching back to the repository
        /// tab.
        /// </summary>
        private void btnInutCancelar_Click(object sender, EventArgs e)
        {
            limparCamposInutilizacoes();
            tbcGerenciador.SelectedTabPage = tabRepositorio;
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first problem, showing one message
        /// and focusing that field, so the user fixes one field at a time.
        /// </summary>
        private bool ValidarCamposInutilizacao()
        {
            //Ano
            if (string.IsNullOrEmpty(edtInutAno.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Ano"));
                edtInutAno.Focus();
                return false;
            }

            //Serie
            if (string.IsNullOrEmpty(edtInutSerie.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Série"));
                edtInutSerie.Focus();
                return false;
            }

            //Justificativa
            if (string.IsNullOrEmpty(edtInutJustificativa.Text))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.CampoObrigatorio, "Justificativa"));
                edtInutJustificativa.Focus();
                return false;
            }
            else if (!string.IsNullOrEmpty(edtInutJustificativa.Text) && (edtInutJustificativa.Text.Length < 15 || edtInutJustificativa.Text.Length > 60))
            {
                ControlMessage.ShowMessage("A Justificativa deve ter de 15 a 60 caracteres.");
                edtInutJustificativa.Focus();
                return false;
            }

            // Número inicial
            if (string.IsNullOrEmpty(edtInutNumero_I.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Número Inicial"));
                edtInutNumero_I.Focus();
                return false;
            }

            // Número Final
            if (string.IsNullOrEmpty(edtInutNumero_F.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Número Final"));
                edtInutNumero_F.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Loads the inutilizations recorded for the branch's CPF/CNPJ, which is first passed
        /// through Validacao.RemoverMascara.
        /// </summary>
        private void LoadDataInutilizacoes(int handleFilial)
        {
            var filial = new FiliaisBLL().GetFilialPorHandle(handleFilial);
            var Lista = NFCeBLL.ListInutilizacoesNFCe(Validacao.RemoverMascara(filial.CgcCpf));
            // A null list leaves the grid bound to an emptied binding source; any list, even an
            // empty one, is rebound.
            if (Lista != null)
            {
                // Both sources are nulled before being reassigned, so each load is a change of
                // data source rather than the same reference set again.
                bsInutilizacao.DataSource = null;
                bsInutilizacao.DataSource = Lista;
                gridInutilizacoes.DataSource = null;
                gridInutilizacoes.DataSource = bsInutilizacao;
            }
            else
                bsInutilizacao.DataSource = null;
        }


        #endregion

        #region DANFCE

        /// <summary>
        /// The shared ofdGeral dialog is reconfigured on every use, because the e-mail file pickers
        /// below set their own title and filter on it.
        /// </summary>
        private void edtDanfcePathArquivoModelo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo modelo de relatório";
            ofdGeral.Filter = "Arquivos relatorio|*.rtm";
            // CheckFileExists is off, so a name for a file that does not exist yet can be chosen.
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;

            // The dialog opens in the current file's folder only when that file exists; otherwise
            // it keeps its previous directory.
            if (File.Exists(edtDanfcePathArquivoModelo.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(edtDanfcePathArquivoModelo.Text) + "\\";

            if (ofdGeral.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                edtDanfcePathArquivoModelo.Text = ofdGeral.FileName;
        }

        /// <summary>
        /// A Cancel leaves the printer field unchanged; the dialog is disposed in either case.
        /// </summary>
        private void edtDanfceImpressoraPadrao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            PrintDialog printDialog = new PrintDialog();
            if (printDialog.ShowDialog() == DialogResult.OK)
                edtDanfceImpressoraPadrao.Text = printDialog.PrinterSettings.PrinterName;
            printDialog.Dispose();
        }

        #endregion

        /// <summary>
        /// Shows the configured emission mode, the environment and the service status. It then
        /// reconciles the mode with the service result by offering a switch, and in NORMAL mode
        /// regularizes notes issued in contingency. When there is no config, the labels are reset
        /// instead.
        /// </summary>
        private void AtualizarStatusServico()
        {
            if (_configNFCe != null)
            {
                using (NFCeController controller = new NFCeController())
                {
                    // 65 is the same value used as ModeloDocto in the note-type filter further
                    // down; the branch and the logged-in user scope the request.
                    var backBll = new DocEletronicoBll(65, _filial.Handle, GlobalUsuario.Usuario.Login);
                    // storyPoints and status refer to the same result: its Message fills the
                    // status label and its IsValid picks the branch below.
                    var storyPoints = backBll.StatusServicoReceita(0);
                    var status = storyPoints;
                    lblModoNFCe.Text = backBll.GetFormaEmissao().Message;
                    lblAmbienteNFCe.Text = backBll.GetAmbiente().Message;
                    lblStatusServicoNFCe.Text = storyPoints.Message;               
                    // Green means the expected setting (NORMAL mode, PRODUÇÃO environment); any
                    // other text, including a blank one, is shown in red.
                    if (lblModoNFCe.Text.ToUpper() == "NORMAL")
                        lblModoNFCe.ForeColor = Color.Green;
                    else
                        lblModoNFCe.ForeColor = Color.Red;

                    if (lblAmbienteNFCe.Text.ToUpper() == "PRODUÇÃO")
                        lblAmbienteNFCe.ForeColor = Color.Green;
                    else
                        lblAmbienteNFCe.ForeColor = Color.Red;

                    // A valid status while the mode is not NORMAL means the service responds but
                    // emission is still set to offline.
                    if (status.IsValid)
                    {

                        #region Verificar se o Status do Serviço da Receita está OFFLINE e aviso do usuário

                        if (lblModoNFCe.Text.ToUpper() != "NORMAL")
                        {
                            //Verifica se o Controle de Intervalo para Avisos está ativo e se a data / hora é valida
                            var exibirMensagem = true;
                            // Throttling applies only when the interval editor holds a positive
                            // value. With 0 or an empty value, which Convert.ToInt32 turns into 0,
                            // the question is asked on every refresh.
                            if (Convert.ToInt32(edtIntervaloAviso.EditValue) > 0)
                                exibirMensagem = DateTime.Now > _configNFCe.UltimoAvisoOffline || _configNFCe.UltimoAvisoOffline == null;

                            // The question is asked only when the throttle allows it. Accepting it
                            // moves the user to the configuration tab to change the mode there;
                            // nothing is switched automatically.
                            if (exibirMensagem && ControlMessage.ShowMessageConfirmation("O modo configurado está como 'OFFLINE', porém os servidores da receita estão OnLine.\nDeseja alterar para o modo 'NORMAL' ?"))
                            {
                                if(tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;

                                cbbReceitaModo.Focus();

                                // Stores the next allowed warning time. For example, with
                                // IntervaloAvisoOffline = 30, a warning at 10:00 suppresses
                                // further warnings until just after 10:30.
                                _configNFCe.UltimoAvisoOffline = DateTime.Now.AddMinutes(_configNFCe.IntervaloAvisoOffline);
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().UpdateAutoTransaction(_configNFCe, _configNFCe.Handle);
                                // Returning here leaves the status label color and the contingency
                                // regularization below untouched until the next refresh.
                                return;
                            }
                            else if (exibirMensagem)
                            {
                                _configNFCe.UltimoAvisoOffline = DateTime.Now.AddMinutes(_configNFCe.IntervaloAvisoOffline);
                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().UpdateAutoTransaction(_configNFCe, _configNFCe.Handle);
                            }
                        }

                        #endregion

                        lblStatusServicoNFCe.ForeColor = Color.Blue;
                    }
                    else
                    {
                        #region Verificar se o Status do Serviço está online e avisar que a nota está sendo emitida em OFFLINE

                        // This branch covers a failed status while the mode is still NORMAL, and
                        // offers to switch to offline.
                        if (lblModoNFCe.Text.ToUpper() == "NORMAL")
                        {
                            if (ControlMessage.ShowMessageConfirmation("O modo configurado está como 'NORMAL', porém existe algum problema de transmissão.\nDeseja alterar para o modo 'OFFLINE' ?"))
                            {
                                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;

                                cbbReceitaModo.Focus();
                                // Like the earlier return, this skips the red status color and the
                                // regularization step.
                                return;
                            }
                        }

                        #endregion

                        lblStatusServicoNFCe.ForeColor = Color.Red;
                    }

                    // Regularization runs only in NORMAL mode, including after the user declines
                    // the offline switch above.
                    if (lblModoNFCe.Text.ToUpper() == "NORMAL")                                         
                    {
                        var retorno = controller.GetRegularizarNotaEmContingencia("regularizar", "OFFLINE");
                        // The grid is reloaded only when the controller reports at least one
                        // handle.
                        if (retorno.handles > 0)
                        {
                            // An error is shown only when both validity flags are false; msg is
                            // preferred, with Message as the fallback when msg is empty.
                            if (!retorno.isValid && !retorno.IsValid)
                            {
                                string msg = string.IsNullOrEmpty(retorno.msg) ? retorno.Message : retorno.msg;
                                ControlMessage.ShowMessageError(msg);
                            }
                           
                            LoadData();
                        }

                        var dataAtual = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);

                        // Without the form's emission date filters, the window checked runs from
                        // two months before today up to today, both taken from the date returned
                        // by RemoveHoras.
                        new NFCeUtil().VerificacaoNotasARegularizar_Simplificada(_filial.Handle,
                    _filtroDataIniEmissao.HasValue ? _filtroDataIniEmissao.Value : dataAtual.AddMonths(-2),
                    _filtroDataFimEmissao.HasValue ? _filtroDataFimEmissao.Value : dataAtual);
                    }
                }
            }
            else
            {
                // With no NFC-e configuration loaded, the labels show "." in black instead of a
                // status.
                lblModoNFCe.Text = ".";
                lblAmbienteNFCe.Text = ".";
                lblStatusServicoNFCe.Text = ".";
                lblModoNFCe.ForeColor = Color.Black;
                lblAmbienteNFCe.ForeColor = Color.Black;
                lblStatusServicoNFCe.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Syncs the note selected in the grid through docEletronicoBll. The grid row is reloaded
        /// whether or not the sync succeeded.
        /// </summary>
        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            // An empty handle means no row is selected, which leads to the "select a record"
            // message.
            var handle = getValorRegistroPosicionadoNoGrid("handle");
            if (!string.IsNullOrEmpty(handle))
            {
                var notafiscal = new NotasBLL().LoadNota(Convert.ToInt32(handle));
                // Notes issued OFFLINE that are still ENVIADA are blocked before any call to the
                // service.
                if (notafiscal.NfeModo == "OFFLINE" && notafiscal.NfeStatus == "ENVIADA")
                {
                    ControlMessage.ShowMessage("Não será permitido sincronizar NFC-e feita no modo OFFLINE com status de ENVIADA.");
                    return;
                }
                var result = docEletronicoBll.Sincronizar(notafiscal.Handle);
                if (result.IsValid)
                    ControlMessage.ShowMessageInformation(string.Format("Nota {0} sincronizada com sucesso", handle));
                else if (!string.IsNullOrEmpty(result.Message))
                    ControlMessage.ShowMessageError(result.Message);

                this.LoadData(Convert.ToInt32(handle));
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Both the template path and a note handle are required. On failure, focus goes to the
        /// handle field even when only the template is missing.
        /// </summary>
        private void btnEditarDanfce_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtDanfcePathArquivoModelo.Text) && !string.IsNullOrEmpty(edtDanfceHandleNotaEdicao.Text))
            {
                using (var controller = new NFCeController())
                {
                    var retorno = controller.GetEditarDanfce("editarDanfce", edtDanfceHandleNotaEdicao.Text, edtDanfcePathArquivoModelo.Text);
                    // Controller failures are reported only when they carry a msg text.
                    if (!retorno.isValid && !string.IsNullOrEmpty(retorno.msg))
                        ControlMessage.ShowMessageError(retorno.msg);
                }
            }
            else
            {
                ControlMessage.ShowMessage("Deve ser informado o Modelo Relatório e o Controle de uma nota autorizada para editar.");
                edtDanfceHandleNotaEdicao.Focus();
            }
        }

        /// <summary>
        /// Only digits and backspace (0x08) are accepted as typed keys in the note handle field.
        /// </summary>
        private void edtDanfceHandleNotaEdicao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 0x08)
                e.Handled = true;
        }

        /// <summary>
        /// Runs only when a certificate is selected. It colors and fills the validity label, then
        /// saves the expiry date into the config, but only when the date differs from the stored
        /// one, which avoids a database write on every check.
        /// </summary>
        private void VerificarValidadeCertificado()
        {
            if (!string.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                // Blue for an active certificate, red otherwise, as judged by NFCeController for
                // the config's branch and the date in the editor.
                bool ativo = NFCeController.getVerificarValidadeCertificado(_configNFCe.FilHandle, edtCertificadoVencimento.DateTime);
                if (ativo)
                    lblValidadeCertificado.ForeColor = Color.Blue;
                else
                    lblValidadeCertificado.ForeColor = Color.Red;

                lblValidadeCertificado.Text = edtCertificadoVencimento.Text;

                if (_configNFCe.CertificadoVencimento != edtCertificadoVencimento.DateTime)
                {
                    _configNFCe.CertificadoVencimento = edtCertificadoVencimento.DateTime;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(_configNFCe, _configNFCe.Handle);
                }
            }
        }

        /// <summary>
        /// Fills the token number from the loaded token list. No match leaves the number unchanged;
        /// if several tokens share the Id, the last one in the list wins.
        /// </summary>
        private void cbbTokenId_Leave(object sender, EventArgs e)
        {
            if (_listTokenNFCe != null)
            {
                foreach (TokenNFCe token in _listTokenNFCe)
                {
                    if (token.Id == cbbTokenId.Text)
                        edtTokenNumero.Text = token.Numero;
                }
            }
        }

        #region Backup dos Arquivos

        /// <summary>
        /// Opens a multi-select of note types whose NfOrigem is "P" and whose ModeloDocto is 65,
        /// passed as Int16. The field's current text serves as the preselection, and the text is
        /// replaced only when the user confirms with OK.
        /// </summary>
        private void edtBackupTipoNotas_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao frm = new FormUtilCheckSelecao())
            {
                frm.Tipo = typeof(TiponotaDTO);
                frm._lista = new EntityManagerBLL().List<TiponotaDTO>(Restrictions.Eq("NfOrigem", "P"), Restrictions.Eq("ModeloDocto", Convert.ToInt16(65)));
                frm._display = "Descricao";
                frm._value = "Handle";
                frm._value_Selecionados = edtBackupTipoNotas.Text;

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    edtBackupTipoNotas.Text = frm._value_Selecionados;
            }
        }

        /// <summary>
        /// Typed input is filtered by GeralUtil.ValidarCampoMultiSelecao, so the field keeps the
        /// format produced by the selection dialog.
        /// </summary>
        private void edtBackupTipoNotas_KeyPress(object sender, KeyPressEventArgs e)
        {
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// Only the glyph button opens the customer search. The chosen "codigo" value is written
        /// into the field, and the code is later resolved into a person when the field loses focus.
        /// </summary>
        private void lkpBackupCliente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                using (var frm = new FormPesPessoas() { tipoPessoa = "CLIENTE" })
                {
                    frm.chkInativos.Visible = false;
                    frm.ShowDialog();

                    // When the search form sets donotlookup, nothing is taken from it, so the
                    // field keeps its previous text.
                    object result = !frm.donotlookup ? frm.GetValueSelectedByFieldName("codigo") : null;

                    if (result != null)
                        lkpBackupCliente.Text = result.ToString();
                }

                // Focus returns to the lookup so that leaving it later runs
                // lkpBackupCliente_Leave, which resolves the code and updates _handleCliente.
                lkpBackupCliente.Focus();
            }
        }

        private void lkpBackupCliente_Leave(object sender, EventArgs e)
        {
            // Skipped while the lookup is disabled or read-only, so _handleCliente is not changed
            // then.
            if (lkpBackupCliente.Enabled && !lkpBackupCliente.Properties.ReadOnly)
            {
                Pessoas pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpBackupCliente, "Codigo_Nome_Documento");
                if (pessoa != null)
                {
                    lkpBackupCliente.Text = pessoa.Codigo_Nome_Documento;

                    // The e-mail offer appears only when the customer changed and has an Email1;
                    // its default answer is No. Because _handleCliente is updated afterwards,
                    // leaving the field again with the same customer does not ask again.
                    if (_handleCliente != pessoa.Handle && !string.IsNullOrEmpty(pessoa.Email1))
                        if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja enviar o(s) arquivo(s) para o e-mail do cliente informado ?"))
                            edtBackupEmail.Text = pessoa.Email1;
                }
                else
                    lkpBackupCliente.Text = "";

                // No match resets _handleCliente to 0, which is the value the backup then receives
                // as its customer filter.
                _handleCliente = pessoa != null ? pessoa.Handle : 0;
            }
        }

        /// <summary>
        /// The glyph button browses for a folder, starting at "C:" when the field is empty. The
        /// Plus button clears the folder.
        /// </summary>
        private void edtBackupDiretorio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                folderBrowserDialog.SelectedPath = string.IsNullOrEmpty(edtBackupDiretorio.Text) ? "C:" : edtBackupDiretorio.Text;
                var result = folderBrowserDialog.ShowDialog();
                // Any result other than Cancel is taken as a choice.
                if (result != DialogResult.Cancel)
                    edtBackupDiretorio.Text = folderBrowserDialog.SelectedPath;
                folderBrowserDialog.Dispose();
            }


            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                edtBackupDiretorio.Text = string.Empty;
        }

        /// <summary>
        /// Generates the backup through the controller, saves the used filters as the config's last
        /// backup settings, and then offers to e-mail the produced files.
        /// </summary>
        private void btnGerarBackupArquivos_Click(object sender, EventArgs e)
        {
            if (!ValidarCamposBackup())
                return;

            var pathAnexos = new List<string>();

            using (var controller = new NFCeController())
            {
                // The wait message is closed in finally, so an exception from the controller does
                // not leave it on screen; the exception itself still propagates.
                ControlMessage.ShowMessageWait("Gerando backup dos arquivos, aguarde...");
                try
                {
                    pathAnexos = controller.gerarBackupArquivos(cbbBackupTipoArquivos.Text,
                                                   _filial.Handle,
                                                   edtBackupEmissaoInicial.DateTime,
                                                   edtBackupEmissaoFinal.DateTime,
                                                   edtBackupTipoNotas.Text,
                                                   _handleCliente,
                                                   cbbBackupSituacao.Text,
                                                   edtBackupDiretorio.Text,
                        chkBackupCompactarArquivos.Checked ? edtBackupNomeArquivoZip.Text : "");

                    // Settings are saved only when at least one file was produced, so an empty run
                    // does not overwrite the last successful backup settings or
                    // BackupUltimaExecucao.
                    if (pathAnexos.Count > 0)
                    {
                        _configNFCe.BackupTipoArquivos = cbbBackupTipoArquivos.Text;
                        _configNFCe.BackupEmissaoInicial = edtBackupEmissaoInicial.DateTime;
                        _configNFCe.BackupEmissaoFinal = edtBackupEmissaoFinal.DateTime;
                        _configNFCe.BackupSituacao = cbbBackupSituacao.Text;
                        _configNFCe.BackupHandleTipoNotas = edtBackupTipoNotas.Text;
                        _configNFCe.BackupHandleCliente = _handleCliente;
                        _configNFCe.BackupEmail = edtBackupEmail.Text;
                        _configNFCe.BackupDiretorio = edtBackupDiretorio.Text;
                        _configNFCe.BackupCompactarArquivos = chkBackupCompactarArquivos.Checked;
                        _configNFCe.BackupNomeArquivoZip = edtBackupNomeArquivoZip.Text;
                        _configNFCe.BackupUltimaExecucao = DateTime.Now;
                        new EntityManagerBLL().Clear();
                        new EntityManagerBLL().UpdateAutoTransaction(_configNFCe, _configNFCe.Handle);
                    }
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }

                // The e-mail form is shown only when an address was given and files exist. Its
                // SMTP settings come from the form's e-mail configuration fields.
                if (!string.IsNullOrEmpty(edtBackupEmail.Text) && pathAnexos.Count > 0)
                {
                    using (var frm = new FormRotEnviarEmail())
                    {
                        frm.ConfigFilNome = _filial.Nome;
                        frm.ConfigFilHost = edtEmailSmtp.Text;
                        frm.ConfigFilUsuario = edtEmailUsuario.Text;
                        frm.ConfigFilSenha = edtEmailSenha.Text;
                        // Empty port or timeout fields become 0; a non-numeric text makes
                        // Convert.ToInt32 throw.
                        frm.ConfigFilPorta = !string.IsNullOrEmpty(edtEmailPorta.Text) ? Convert.ToInt32(edtEmailPorta.Text) : 0;
                        frm.ConfigFilTimeout = !string.IsNullOrEmpty(edtEmailTimeout.Text) ? Convert.ToInt32(edtEmailTimeout.Text) : 0;
                        frm.ConfigFilAtivarSsl = chkEmailAutenticacaoSSL.Checked;
                        frm.EmailDestinatario = edtBackupEmail.Text;
                        frm.EmailCC = "";
                        frm.Assunto = "Lote - Nota Fiscal de Consumidor Eletrônica";
                        frm.Mensagem = "Segue em anexo os arquivos";
                        frm.PathAnexos = pathAnexos;
                        frm.ShowDialog();
                    }
                }

                // The end-of-process message is shown even when no files were produced.
                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
        }

        #endregion

        /// <summary>
        /// Uses the same shared-dialog setup as the template picker, filtered to .txt and .html
        /// files.
        /// </summary>
        private void edtEmailArquivoMensagem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;

            if (File.Exists(edtEmailArquivoMensagem.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(edtEmailArquivoMensagem.Text) + "\\";

            if (ofdGeral.ShowDialog() == DialogResult.OK)
                edtEmailArquivoMensagem.Text = ofdGeral.FileName;
        }

        /// <summary>
        /// Same as the message picker, but for the cancellation message file.
        /// </summary>
        private void edtEmailArquivoMensagemCancelamento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;

            if (File.Exists(edtEmailArquivoMensagemCancelamento.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(edtEmailArquivoMensagemCancelamento.Text) + "\\";

            if (ofdGeral.ShowDialog() == DialogResult.OK)
                edtEmailArquivoMensagemCancelamento.Text = ofdGeral.FileName;
        }

        private void btnEditarMensagemEmail_Click(object sender, EventArgs e)
        {
            // A missing file opens empty and Confirmar creates it; with no name it could not be saved.
            if (!ValidarArquivoMensagemEmail(edtEmailArquivoMensagem, "Arquivo Mensagem") && string.IsNullOrWhiteSpace(edtEmailArquivoMensagem.Text))
                return;

            using (FormNFeConfigMensagemEmail frm = new FormNFeConfigMensagemEmail())
            {
                frm._PathArquivo = edtEmailArquivoMensagem.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    ControlMessage.ShowMessage("Arquivo editado com sucesso.");
            }
        }

        /// <summary>
        /// Cancellation counterpart of btnEditarMensagemEmail_Click, following the same blank-name
        /// rule.
        /// </summary>
        private void btnEditarMensagemEmailCancelamento_Click(object sender, EventArgs e)
        {
            if (!ValidarArquivoMensagemEmail(edtEmailArquivoMensagemCancelamento, "Arquivo Mensagem Cancelamento") && string.IsNullOrWhiteSpace(edtEmailArquivoMensagemCancelamento.Text))
                return;

            using (FormNFeConfigMensagemEmail frm = new FormNFeConfigMensagemEmail())
            {
                frm._PathArquivo = edtEmailArquivoMensagemCancelamento.Text;
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                    ControlMessage.ShowMessage("Arquivo editado com sucesso.");
            }
        }

        /// <summary>
        /// Returns false for an empty path or for a file that is not found after trimming, showing
        /// a message named after nomeCampo. Focus moves to the editor only when it can take focus.
        /// </summary>
        bool ValidarArquivoMensagemEmail(ButtonEdit edtMensagem, string nomeCampo)
        {
            if (string.IsNullOrEmpty(edtMensagem.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, nomeCampo));
                if (edtMensagem.CanFocus)
                    edtMensagem.Focus();

                return false;
            }
            else if (!File.Exists(edtMensagem.Text.Trim()))
            {
                ControlMessage.ShowMessage(string.Format(Properties.ResourceMessage.ArquivoNaoEncontrado, nomeCampo));
                if (edtMensagem.CanFocus)
                    edtMensagem.Focus();

                return false;
            }
            return true;
        }

        /// <summary>
        /// Turns the typed text into an integer EditValue, so the editor stores a number rather
        /// than text; text that is not numeric makes Convert.ToInt32 throw.
        /// </summary>
        private void edtInutNumero_I_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtInutNumero_I.Text))
                edtInutNumero_I.EditValue = Convert.ToInt32(edtInutNumero_I.Text);
        }

        /// <summary>
        /// Same conversion for the final number of the inutilization range.
        /// </summary>
        private void edtInutNumero_F_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtInutNumero_F.Text))
                edtInutNumero_F.EditValue = Convert.ToInt32(edtInutNumero_F.Text);
        }
    }
}
