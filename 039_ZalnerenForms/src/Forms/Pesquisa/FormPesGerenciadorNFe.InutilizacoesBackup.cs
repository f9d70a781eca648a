/*
 * Backs the NF-e manager form's number-voiding, correction-letter, status, sync, certificate,
 * backup and e-mail message screens: it validates input fields, loads voided-number and
 * correction-letter lists for a branch, and refreshes the service status labels. That refresh may
 * also send the user to the mode settings or regularize contingency notes. Several handlers share
 * state kept on the form: _configNFe holds the settings that status, certificate and backup code
 * read and save, and _filial supplies the branch handle. _handleCliente is set when the backup
 * client field is left and is later read by backup generation. The single ofdGeral dialog is
 * reconfigured by each picker before it is shown.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using FileHelpers;
using Ionic.Zip;
using log4net;
using Newtonsoft.Json;
using NHibernate.SqlCommand;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component;
using Zalneren.Component.Infra.Util;
using Zalneren.Componentes.eDoc;
using Zalneren.Componentes.eDoc.Enum;
using Zalneren.DAL;
using Zalneren.EDoc;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Util;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.NetworkInformation;
using System.Transactions;
using System.Windows.Forms;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Forms.Forms.Rotina;
using Zalneren.Forms.Forms.Util;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFe : FormBase
    {
        /// <summary>
        /// Checks the voiding fields in a fixed order: Ano, Série, Justificativa, Número Inicial,
        /// Número Final. The first failing field gets a message and focus, and the method returns
        /// false at once, so the user fixes one field per click. The number fields are checked only
        /// for being filled.
        /// </summary>
        private bool ValidarCamposInutilizacao()
        {
            if (string.IsNullOrEmpty(edtInutAno.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Ano"));
                edtInutAno.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtInutSerie.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Série"));
                edtInutSerie.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtInutJustificativa.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Justificativa"));
                edtInutJustificativa.Focus();
                return false;
            }
            // The non-empty test here always passes, because the check above already returned on
            // an empty justification. For example, 14 characters are rejected, while 15 or 60 are
            // accepted.
            if (!string.IsNullOrEmpty(edtInutJustificativa.Text) && (edtInutJustificativa.Text.Length < 15 || edtInutJustificativa.Text.Length > 60))
            {
                ControlMessage.ShowMessage("A Justificativa deve ter de 15 a 60 caracteres.");
                edtInutJustificativa.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtInutNumero_I.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Número Inicial"));
                edtInutNumero_I.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtInutNumero_F.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Número Final"));
                edtInutNumero_F.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validates the correction-letter fields. Like the other fields, the correction text is
        /// required, and it must be 15 to 1000 characters.
        /// </summary>
        private bool ValidarCamposCartaCorrecao()
        {
            // The first missing field in the order key, date/time, sequence and organ code gets a
            // message and focus before the correction text is examined.
            if (string.IsNullOrEmpty(edtCCeChave.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Chave NF-e"));
                edtCCeChave.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtCCeDtHrEvento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data / Hora do Evento"));
                edtCCeDtHrEvento.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtCCeSeqEvento.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Sequência Evento"));
                edtCCeSeqEvento.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(edtCCeCodOrgao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Código Orgão"));
                edtCCeCodOrgao.Focus();
                return false;
            }
            // One condition covers empty, too short and too long text. For example, both 14 and
            // 1001 characters fail with the same message.
            if (string.IsNullOrEmpty(edtCCeTextoCorrecao.Text) || edtCCeTextoCorrecao.Text.Length < 15 || edtCCeTextoCorrecao.Text.Length > 1000)
            {
                ControlMessage.ShowMessage("O Texto da Carta de Correção deve ter de 15 a 1000 caracteres.");
                edtCCeTextoCorrecao.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Resolves the branch by handle and strips the mask from its CgcCpf. That bare document
        /// number is the key used to query voided number ranges.
        /// </summary>
        private void LoadDataInutilizacoes(int handleFilial)
        {
            SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(handleFilial);
            IList<NotaNfeInut> lista = NFeBLL.ListInutilizacoesNFe(Validacao.RemoverMascara(filial.CgcCpf));
            
            if (lista != null)
            {
                // The binding source and then the grid are set to null before being reassigned, so
                // both take up the new list even when it is the same object. A null list clears
                // only the binding source, and the grid, still bound to it, shows no rows.
                bsInutilizacao.DataSource = null;
                bsInutilizacao.DataSource = lista;
                gridInutilizacoes.DataSource = null;
                gridInutilizacoes.DataSource = bsInutilizacao;
            }
            else
                bsInutilizacao.DataSource = null;
        }

        /// <summary>
        /// Mirrors LoadDataInutilizacoes for correction letters: same branch lookup, same masked
        /// document key, and the same null-then-assign rebinding of bsCCe and gridCCes.
        /// </summary>
        private void LoadDataCartasCorrecoes(int handleFilial)
        {
            SigFiliais filial = new FiliaisBLL().GetFilialPorHandle(handleFilial);
            IList<NotaNfeCce> lista = NFeBLL.ListCartasCorrecoesNFe(Validacao.RemoverMascara(filial.CgcCpf));

            if (lista != null)
            {
                bsCCe.DataSource = null;
                bsCCe.DataSource = lista;
                gridCCes.DataSource = null;
                gridCCes.DataSource = bsCCe;
            }
            else
                bsCCe.DataSource = null;
        }

        /// <summary>
        /// ofdGeral is shared with the e-mail message pickers, so title, filter and flags are reset
        /// on every click. CheckFileExists is false so a model file that does not exist yet can
        /// still be named. The current file's folder is the start directory only when that file
        /// exists.
        /// </summary>
        private void edtDanfePathArquivoModelo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo modelo de relatório";
            ofdGeral.Filter = "Arquivos relatorio|*.rtm";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;
            if (File.Exists(edtDanfePathArquivoModelo.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(edtDanfePathArquivoModelo.Text) + Path.DirectorySeparatorChar; 
            if (ofdGeral.ShowDialog() == DialogResult.OK)
                edtDanfePathArquivoModelo.Text = ofdGeral.FileName;
        }

        /// <summary>
        /// Stores only the printer name chosen in the system print dialog. A cancelled dialog
        /// leaves the field unchanged, and the dialog is disposed either way.
        /// </summary>
        private void edtDanfeImpressoraPadrao_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            System.Windows.Forms.PrintDialog pd = new System.Windows.Forms.PrintDialog();
            if (pd.ShowDialog() == DialogResult.OK)
                edtDanfeImpressoraPadrao.Text = pd.PrinterSettings.PrinterName;
            pd.Dispose();
        }

        /// <summary>
        /// Does work only when _configNFe is loaded and shows a "." placeholder otherwise. It
        /// queries the service status once, fills the mode, environment and status labels from the
        /// messages returned, and colors them. It then compares the configured mode with
        /// reachability. When the mode is NORMAL, it regularizes contingency notes and runs the
        /// pending-notes check for a date range.
        /// </summary>
        private void AtualizarStatusServico()
        {
            if (_configNFe != null)
            {
                using (NFeController nfeController = new NFeController())
                {
                    // The 55 passed here is the same document model value used to filter note
                    // types in the backup type dialog.
                    DocEletronicoBll docEletronico = new DocEletronicoBll(55, _filial.Handle,GlobalUsuario.Usuario.Login);
                    ReturnApiDTO returnApi = docEletronico.StatusServicoReceita(0);
                    lblModoNFe.Text = docEletronico.GetFormaEmissao().Message;
                    lblAmbienteNFe.Text = docEletronico.GetAmbiente().Message;
                    lblStatusServicoNFe.Text = returnApi.Message;

                    //-----------------------------------------------------------------------------
                    //Aplicar status para os label
                    if (lblModoNFe.Text.ToUpper() == "NORMAL")
                        lblModoNFe.ForeColor = System.Drawing.Color.Green;
                    else
                        lblModoNFe.ForeColor = System.Drawing.Color.Red;

                    if (lblAmbienteNFe.Text.ToUpper() == "PRODUÇÃO")
                        lblAmbienteNFe.ForeColor = System.Drawing.Color.Green;
                    else
                        lblAmbienteNFe.ForeColor = System.Drawing.Color.Red;

                    // There are two mismatch prompts: the service answers but the mode is not
                    // NORMAL, or the service fails while the mode is NORMAL. If the user accepts,
                    // the method opens the tab where the mode is set for the current integration
                    // type and returns early. The status label then keeps its previous color, and
                    // the contingency steps below are skipped. If the user declines, execution
                    // falls through to the coloring.
                    if (returnApi.IsValid)
                    {
                        if (lblModoNFe.Text.ToUpper() != "NORMAL")
                        {
                            if (ControlMessage.ShowMessageConfirmation("O modo configurado está como '" + lblModoNFe.Text + "', porém os servidores da receita estão OnLine.\nDeseja alterar para o modo 'NORMAL' ?"))
                            {
                                // Webservice integration keeps the mode in the configuration tab's
                                // combo box, while ACBrNFe keeps it in the INI memo on the ACBr
                                // tab. Any other integration type changes no tab but still
                                // returns.
                                if (typeIntegracaoEnum == TypeIntegracaoEnum.Webservice)
                                {
                                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                                        tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                                    cbbReceitaModo.Focus();
                                }
                                else if (typeIntegracaoEnum == TypeIntegracaoEnum.ACBrNFe)
                                {
                                    if (tbcGerenciador.SelectedTabPage != tabACBr)
                                        tbcGerenciador.SelectedTabPage = tabACBr;
                                    memoConfigIniACBr.Focus();
                                }

                                return;
                            }
                        }

                        // Blue marks a reachable service; the failing branch below uses red.
                        lblStatusServicoNFe.ForeColor = System.Drawing.Color.Blue;
                    }
                    else
                    {
                        if (lblModoNFe.Text.ToUpper() == "NORMAL")
                        {
                            if (ControlMessage.ShowMessageConfirmation("O modo configurado está como 'NORMAL', porém existe algum problema de transmissão.\nDeseja alterar o modo agora ?"))
                            {
                                if (typeIntegracaoEnum == TypeIntegracaoEnum.Webservice)
                                {
                                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                                        tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                                    cbbReceitaModo.Focus();
                                }
                                else if (typeIntegracaoEnum == TypeIntegracaoEnum.ACBrNFe)
                                {
                                    if (tbcGerenciador.SelectedTabPage != tabACBr)
                                        tbcGerenciador.SelectedTabPage = tabACBr;
                                    memoConfigIniACBr.Focus();
                                }

                                return;
                            }
                        }

                        lblStatusServicoNFe.ForeColor = System.Drawing.Color.Red;
                    }

                    //-----------------------------------------------------------------------------
                    //Verificar se existem notas em contingência
                    if (lblModoNFe.Text.ToUpper() == "NORMAL")
                    {

                        // The controller is asked to regularize contingency notes twice, first
                        // with "FS-IA" and then with "FS-DA". A positive handles count means notes
                        // were found, and the grid is reloaded after each such call.
                        ReturnApiDTO returnRegularizarNotaEmContingenciaNFS = nfeController.GetRegularizarNotaEmContingencia("regularizar", "FS-IA");
                        if (returnRegularizarNotaEmContingenciaNFS.handles > 0)
                        {
                            // An error is shown only when both isValid and IsValid are false. The
                            // text is msg, or Message when msg is empty.
                            if (!returnRegularizarNotaEmContingenciaNFS.isValid && !returnRegularizarNotaEmContingenciaNFS.IsValid)
                            {
                                string msgErro = string.IsNullOrEmpty(returnRegularizarNotaEmContingenciaNFS.msg) ? returnRegularizarNotaEmContingenciaNFS.Message : returnRegularizarNotaEmContingenciaNFS.msg;
                                ControlMessage.ShowMessageError(msgErro);
                            }

                            this.LoadData();
                        }

                        ReturnApiDTO returnRegularizarNotaEmContingenciaDanfe = nfeController.GetRegularizarNotaEmContingencia("regularizar", "FS-DA");
                        if (returnRegularizarNotaEmContingenciaDanfe.handles > 0)
                        {
                            if (!returnRegularizarNotaEmContingenciaDanfe.isValid && !returnRegularizarNotaEmContingenciaDanfe.IsValid)
                            {
                                string msgErro = string.IsNullOrEmpty(returnRegularizarNotaEmContingenciaDanfe.msg) ? returnRegularizarNotaEmContingenciaDanfe.Message : returnRegularizarNotaEmContingenciaDanfe.msg;
                                ControlMessage.ShowMessageError(msgErro);
                            }

                            this.LoadData();
                        }

                        //---------------------------------------------
                        // VERIFICAÇÃO NOTAS A REGULARIZAR
                        DateTime dataHoje = DateTimeUtil.GetDataAtual();
                        // The range comes from the grid's emission filter when it is set.
                        // Otherwise it runs from two months before today up to today; with no
                        // filter, on the 15th of a month the start is the 15th two months earlier.
                        NFeUtil nfeUtil = new NFeUtil();
                        nfeUtil.VerificacaoNotasARegularizar_Simplificada(_filial.Handle, _filtroDataIniEmissao.HasValue ? _filtroDataIniEmissao.Value : dataHoje.AddMonths(-2), _filtroDataFimEmissao.HasValue ? _filtroDataFimEmissao.Value : dataHoje);
                    }
                }
            }
            else
            {
                //Zerar as informações
                lblModoNFe.Text = ".";
                // With no configuration, all three labels are reset to "." in black, so no color
                // from an earlier branch remains.
                lblAmbienteNFe.Text = ".";
                lblStatusServicoNFe.Text = ".";
                lblModoNFe.ForeColor = System.Drawing.Color.Black;
                lblAmbienteNFe.ForeColor = System.Drawing.Color.Black;
                lblStatusServicoNFe.ForeColor = System.Drawing.Color.Black;
            }
        }

        /// <summary>
        /// Returns with a message when getQtdRegistrosSelecionados reports no selection. Otherwise
        /// it walks every data row and syncs each row whose aux_proc cell is true, using that row's
        /// handle. Each outcome is added to _logExecucao, which is cleared first so it holds only
        /// this run. A failure is logged only when msg is filled.
        /// </summary>
        private void btnSincronizar_Click(object sender, EventArgs e)
        {
            int qtdRegistros = getQtdRegistrosSelecionados();
            if (qtdRegistros > 0)
            {
                GridColumn colAux_proc = gridViewNotasNFe.Columns.ColumnByFieldName("aux_proc");
                GridColumn colHandle = gridViewNotasNFe.Columns.ColumnByFieldName("handle");
                int handle = 0;
                _logExecucao.Clear();

                ControlMessage.ShowMessageWait("Sincronizando NF-e, aguarde...");
                try
                {
                    for (int i = 0; i < gridViewNotasNFe.DataRowCount; i++)
                    {
                        var value = gridViewNotasNFe.GetRowCellValue(i, colAux_proc);
                        // The cell value is unboxed straight to bool, so every unchecked row must
                        // hold false in aux_proc.
                        if ((bool)value)
                        {
                            handle = Convert.ToInt32(gridViewNotasNFe.GetRowCellValue(i, colHandle));
                            ReturnApiDTO retornoApi = docEletronicoBll.Sincronizar(handle);
                            if (retornoApi.isValid)
                                _logExecucao.Add(handle.ToString() + " -> Sincronizada.");
                            else
                            {
                                if (!string.IsNullOrEmpty(retornoApi.msg))
                                    _logExecucao.Add(handle.ToString() + " -> " + retornoApi.msg);
                            }
                        }
                    }
                }
                finally
                {
                    // The finally block runs even if a sync call throws. handle holds the last row
                    // processed, and the grid reloads at that row. When no checked row was
                    // reached, handle stays 0 and no reload happens. The wait message is closed
                    // before the log is shown.
                    if (handle > 0)
                        LoadData(Convert.ToInt32(handle));

                    ControlMessage.CloseMessageWait();
                    ExibirLogExecucao("Sincronizar");
                }
            }
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Both the model path and the note handle must be filled before the controller's
        /// "editarDanfe" call. The handle text is passed as typed. A failure is shown only when it
        /// carries a msg.
        /// </summary>
        private void btnEditarDanfe_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(edtDanfePathArquivoModelo.Text) && !string.IsNullOrEmpty(edtDanfeHandleNotaEdicao.Text))
            {
                using (NFeController nfeController = new NFeController())
                {
                    ReturnApiDTO returnModoEditar = nfeController.GetEditarDanfe("editarDanfe", edtDanfeHandleNotaEdicao.Text, edtDanfePathArquivoModelo.Text);
                    if (!returnModoEditar.isValid && !string.IsNullOrEmpty(returnModoEditar.msg))
                        ControlMessage.ShowMessageError(returnModoEditar.msg);
                }
            }
            else
            {
                ControlMessage.ShowMessage("Deve ser informado o Modelo Relatório e o Controle de uma nota autorizada para editar.");
                edtDanfeHandleNotaEdicao.Focus();
            }
        }

        private void edtDanfeHandleNotaEdicao_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character 8) get through; any other key is marked handled
            // and dropped.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                e.Handled = true;
        }

        /// <summary>
        /// Runs only when a certificate name is shown. A true result from the controller's check
        /// colors the expiry label blue, and false colors it red. The label shows the editor's date
        /// text.
        /// </summary>
        private void VerificarValidadeCertificado()
        {
            if (!string.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                bool dataEStaVencida = NFeController.getVerificarValidadeCertificado(_configNFe.FilHandle, edtCertificadoVencimento.DateTime);
                if (dataEStaVencida)
                    lblValidadeCertificado.ForeColor = Color.Blue;
                else
                    lblValidadeCertificado.ForeColor = Color.Red;

                lblValidadeCertificado.Text = edtCertificadoVencimento.Text;

                // The expiry date is saved only when it differs from the stored value. The entity
                // manager is cleared before the record is updated by its handle.
                if (_configNFe.CertificadoVencimento != edtCertificadoVencimento.DateTime)
                {
                    _configNFe.CertificadoVencimento = edtCertificadoVencimento.DateTime;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().UpdateAutoTransaction(_configNFe, _configNFe.Handle);
                }
            }
        }

        #region Backup Arquivos
        /// <summary>
        /// Lists note types whose NfOrigem is "P" and whose ModeloDocto equals 55, converted to
        /// Int16 for the comparison. The current text preselects entries, and the text is replaced
        /// only when the dialog ends with OK.
        /// </summary>
        private void edtBackupTipoNotas_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (FormUtilCheckSelecao dialogCheck = new FormUtilCheckSelecao())
            {
                dialogCheck.Tipo = typeof(TiponotaDTO);
                dialogCheck._lista = new EntityManagerBLL().List<TiponotaDTO>(Restrictions.Eq("NfOrigem", "P"), Restrictions.Eq("ModeloDocto", Convert.ToInt16(55)));
                dialogCheck._display = "Descricao";
                dialogCheck._value = "Handle";
                dialogCheck._value_Selecionados = edtBackupTipoNotas.Text;
                dialogCheck.ShowDialog();

                if (dialogCheck.DialogResult == DialogResult.OK)
                    edtBackupTipoNotas.Text = dialogCheck._value_Selecionados;
            }
        }

        private void edtBackupTipoNotas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the multi-select text is delegated to GeralUtil.
            GeralUtil.ValidarCampoMultiSelecao(e);
        }

        /// <summary>
        /// The ellipsis opens a person search limited to CLIENTE with the inactive checkbox hidden.
        /// The "codigo" value is read only when donotlookup is false, and only the code is written.
        /// Focus then returns to the field, so leaving it later runs the lookup in
        /// lkpBackupCliente_Leave.
        /// </summary>
        private void lkpBackupCliente_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                using (FormPesPessoas form = new FormPesPessoas
                    {
                        tipoPessoa = "CLIENTE"
                    })
                {
                    form.chkInativos.Visible = false;
                    form.ShowDialog();
                    object value = !form.donotlookup ? form.GetValueSelectedByFieldName("codigo") : null;
                    if (value != null)
                        lkpBackupCliente.Text = value.ToString();
                }
                lkpBackupCliente.Focus();
            }
        }

        private void lkpBackupCliente_Leave(object sender, EventArgs e)
        {
            // Does nothing while the field is disabled or read-only, so _handleCliente keeps its
            // value in that state.
            if (lkpBackupCliente.Enabled && !lkpBackupCliente.Properties.ReadOnly)
            {
                var pessoa = new LookupPessoa().LookupPessoasPorCodigoNome<Pessoas>(lkpBackupCliente, "Codigo_Nome_Documento", "");
                if (pessoa != null)
                {
                    lkpBackupCliente.Text = pessoa.Codigo_Nome_Documento;
                    //Sugerir preenchimento do e-mail do cliente
                    if (_handleCliente != pessoa.Handle)
                    {
                        if (!string.IsNullOrEmpty(pessoa.Email1))
                        {
                            if (ControlMessage.ShowMessageConfirmationDefaultNo("Deseja enviar o(s) arquivo(s) para o e-mail do cliente informado ?"))
                                edtBackupEmail.Text = pessoa.Email1;
                        }
                    }
                }
                else
                    lkpBackupCliente.Text = "";

                // An unresolved entry clears the text and sets _handleCliente to 0. That handle,
                // not the text, is the client filter that backup generation sends to the
                // controller.
                _handleCliente = pessoa != null ? pessoa.Handle : 0;
            }
        }

        /// <summary>
        /// Starts at "C:" when no folder is set. Any result other than Cancel accepts the selected
        /// path. The Delete button clears the field without opening the dialog.
        /// </summary>
        private void edtBackupDiretorio_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.SelectedPath = string.IsNullOrEmpty(edtBackupDiretorio.Text) ? "C:" : edtBackupDiretorio.Text;
                DialogResult result = fbd.ShowDialog();
                if (result != DialogResult.Cancel)
                    edtBackupDiretorio.Text = fbd.SelectedPath;
                fbd.Dispose();
            }
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                edtBackupDiretorio.Text = string.Empty;
        }

        /// <summary>
        /// Stops when ValidarCamposBackup fails or the user does not confirm. The controller
        /// receives the type, branch, emission range, note types, client handle, situation and
        /// folder. The zip name is passed only when compression is checked and is "" otherwise. The
        /// paths it returns drive both saving the settings and the optional e-mail.
        /// </summary>
        private void btnGerarBackupArquivos_Click(object sender, EventArgs e)
        {
            if (!ValidarCamposBackup())
                return;

            if (ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
            {
                List<string> pathAnexos = new List<string>();
                using (NFeController nfeController = new NFeController())
                {
                    ControlMessage.ShowMessageWait("Gerando backup dos arquivos, aguarde...");
                    try
                    {
                        pathAnexos = nfeController.gerarBackupArquivos(cbbBackupTipoArquivos.Text, _filial.Handle,
                                                                       edtBackupEmissaoInicial.DateTime, edtBackupEmissaoFinal.DateTime,
                                                                       edtBackupTipoNotas.Text, _handleCliente, cbbBackupSituacao.Text, 
                                                                       edtBackupDiretorio.Text, chkBackupCompactarArquivos.Checked ? edtBackupNomeArquivoZip.Text : "");
                        // Settings are saved only when at least one file was produced. They record
                        // the criteria used and the execution time on _configNFe, and the entity
                        // manager is cleared before the update by handle.
                        if (pathAnexos.Count > 0)
                        {
                            //Atualizar o registro de configuração atual com as informações do backup
                            _configNFe.BackupTipoArquivos = cbbBackupTipoArquivos.Text;
                            _configNFe.BackupEmissaoInicial = edtBackupEmissaoInicial.DateTime;
                            _configNFe.BackupEmissaoFinal = edtBackupEmissaoFinal.DateTime;
                            _configNFe.BackupSituacao = cbbBackupSituacao.Text;
                            _configNFe.BackupHandleTipoNotas = edtBackupTipoNotas.Text;
                            _configNFe.BackupHandleCliente = _handleCliente;
                            _configNFe.BackupEmail = edtBackupEmail.Text;
                            _configNFe.BackupDiretorio = edtBackupDiretorio.Text;
                            _configNFe.BackupCompactarArquivos = chkBackupCompactarArquivos.Checked;
                            _configNFe.BackupNomeArquivoZip = edtBackupNomeArquivoZip.Text;
                            _configNFe.BackupUltimaExecucao = DateTimeUtil.GetDataHoraAtual();
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(_configNFe, _configNFe.Handle);
                        }
                    }
                    finally
                    {
                        // The wait message is closed in finally, so an exception from backup
                        // generation or the save does not leave it open.
                        ControlMessage.CloseMessageWait();
                    }

                    //Enviar o e-mail com os arquivos em anexo
                    if (!string.IsNullOrEmpty(edtBackupEmail.Text) && pathAnexos.Count > 0)
                    {
                        // The e-mail dialog opens only with an address and at least one file. It
                        // takes its SMTP settings from the configuration tab's e-mail fields, not
                        // from _configNFe.
                        using (FormRotEnviarEmail formRotinaEnvioEmail = new FormRotEnviarEmail())
                        {
                            formRotinaEnvioEmail.ConfigFilNome = _filial.Nome;
                            formRotinaEnvioEmail.ConfigFilHost = edtEmailSmtp.Text;
                            formRotinaEnvioEmail.ConfigFilUsuario = edtEmailUsuario.Text;
                            formRotinaEnvioEmail.ConfigFilSenha = edtEmailSenha.Text;
                            // An empty port or timeout field becomes 0.
                            formRotinaEnvioEmail.ConfigFilPorta = !string.IsNullOrEmpty(edtEmailPorta.Text) ? Convert.ToInt32(edtEmailPorta.Text) : 0;
                            formRotinaEnvioEmail.ConfigFilTimeout = !string.IsNullOrEmpty(edtEmailTimeout.Text) ? Convert.ToInt32(edtEmailTimeout.Text) : 0;
                            formRotinaEnvioEmail.ConfigFilAtivarSsl = chkEmailAutenticacaoSSL.Checked;
                            formRotinaEnvioEmail.EmailDestinatario = edtBackupEmail.Text;
                            formRotinaEnvioEmail.EmailCC = "";
                            formRotinaEnvioEmail.Assunto = "Lote - Nota Fiscal de Consumidor Eletrônica";
                            formRotinaEnvioEmail.Mensagem = "Segue em anexo os arquivos";
                            formRotinaEnvioEmail.PathAnexos = pathAnexos;
                            formRotinaEnvioEmail.ShowDialog();
                        }
                    }

                    // The completion message is shown even when no file was produced.
                    ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
                }
            }
        }
        #endregion

        #region Eventos da aba de Configurações - Seção Envio de e-mail
        /// <summary>
        /// Same shared dialog as the DANFE model picker, here filtering text and HTML files. A name
        /// that does not exist yet is accepted.
        /// </summary>
        private void edtEmailArquivoMensagem_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;
            if (File.Exists(edtEmailArquivoMensagem.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(edtEmailArquivoMensagem.Text) + Path.DirectorySeparatorChar;
            if (ofdGeral.ShowDialog() == DialogResult.OK)
                edtEmailArquivoMensagem.Text = ofdGeral.FileName;
        }

        /// <summary>
        /// Same as the main message picker but writes to the cancellation message field.
        /// </summary>
        private void edtEmailArquivoMensagemCancelamento_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ofdGeral.Title = "Selecione o arquivo contendo a mensagem para e-mail";
            ofdGeral.Filter = "Arquivos texto|*.txt|Arquivos Html|*.html";
            ofdGeral.CheckFileExists = false;
            ofdGeral.AddExtension = true;
            if (File.Exists(edtEmailArquivoMensagemCancelamento.Text))
                ofdGeral.InitialDirectory = Path.GetDirectoryName(edtEmailArquivoMensagemCancelamento.Text) + Path.DirectorySeparatorChar;
            if (ofdGeral.ShowDialog() == DialogResult.OK)
                edtEmailArquivoMensagemCancelamento.Text = ofdGeral.FileName;
        }

        /// <summary>
        /// Opens the editor for the main message file. It returns early only when
        /// ValidarArquivoMensagemEmail fails and the name is blank. A filled name reaches the
        /// editor even when validation returns false.
        /// </summary>
        private void btnEditarMensagemEmail_Click(object sender, EventArgs e)
        {
            // A missing file opens empty and Confirmar creates it; with no name it could not be saved.
            if (!ValidarArquivoMensagemEmail(edtEmailArquivoMensagem,"Arquivo Mensagem") && string.IsNullOrWhiteSpace(edtEmailArquivoMensagem.Text))
                return;
            // The editor receives the path alone. The success message appears only when it closes
            // with OK.
            using (FormNFeConfigMensagemEmail formMensagem = new FormNFeConfigMensagemEmail())
            {
                formMensagem._PathArquivo = edtEmailArquivoMensagem.Text;
                formMensagem.ShowDialog();
                if (formMensagem.DialogResult == DialogResult.OK)
                    ControlMessage.ShowMessage("Arquivo editado com sucesso.");
            }
        }

        /// <summary>
        /// Same flow as btnEditarMensagemEmail_Click, using the cancellation message field and its
        /// label.
        /// </summary>
        private void btnEditarMensagemEmailCancelamento_Click(object sender, EventArgs e)
        {
            if (!ValidarArquivoMensagemEmail(edtEmailArquivoMensagemCancelamento, "Arquivo Mensagem Cancelamento") && string.IsNullOrWhiteSpace(edtEmailArquivoMensagemCancelamento.Text))
                return;
            using (FormNFeConfigMensagemEmail formMensagem = new FormNFeConfigMensagemEmail())
            {
                formMensagem._PathArquivo = edtEmailArquivoMensagemCancelamento.Text;
                formMensagem.ShowDialog();
                if (formMensagem.DialogResult == DialogResult.OK)
                    ControlMessage.ShowMessage("Arquivo editado com sucesso.");
            }
        }
        #endregion
    }
}
