/*
 * Loads, creates and validates the CT-e settings of the selected branch (filial) for the CT-e
 * manager form, and prepares the form when it opens. On Load the saved search and the grid layouts
 * are restored. On Shown the certificate list and reports are filled and a default branch is
 * proposed. Leaving the branch lookup loads that branch's configuration into the editors, creating
 * and saving a default one if the user agrees, and then loads the notes, inutilizações, correction
 * letters and service status. The fields _filial, _handleFilial, _configCTe and pesquisa are
 * shared by these steps. The two validators check the editors in a fixed order and stop at the
 * first problem.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Transactions;
using System.IO;
using System.Data;
using FileHelpers;

using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;

using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Forms.Controllers.CTe;
using Zalneren.Forms.Properties;
using Zalneren.Integracao.Foods.Solucoes;

using Zalneren.Forms.Forms.Pesquisa;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorCTe : FormBase
    {
        #region Filial
        /// <summary>
        /// An empty key leaves pesquisa as it was. A key that finds nothing sets pesquisa to null
        /// and shows an error, so lkpFilial_Leave will later skip LoadData for it.
        /// </summary>
        private void LoadDataPesquisa(string chave)
        {
            if (!String.IsNullOrEmpty(chave))
            {
                pesquisa = new PesquisaBLL().LoadPesquisa(chave);
                if (pesquisa == null)
                    ControlMessage.ShowMessageError($"A pesquisa ({chave}) não foi encontrada.");
            }
        }

        protected void LoadData(int handle)
        {
            // The handle is stored first so that the parameterless reload runs with it already
            // set.
            handleManutencao = handle;
            LoadData ();
        }

        protected void PositionLastKeyValue()
        {
            // Restores the row recorded earlier in focusedRowHandle and gives the grid keyboard
            // focus, so the user comes back to the same note after a refresh.
            this.gridViewNotasCTe.FocusedRowHandle = this.focusedRowHandle;
            gridViewNotasCTe.Focus();
        }

        private void FormPesGerenciadorCTe_Load(object sender, EventArgs e)
        {
            try
            {
                // The search is loaded before the grid layouts. Each layout is keyed by its view's
                // Name, so renaming a view loses its saved layout.
                LoadDataPesquisa(Chave);
                grid_LoadConfXml(gridViewNotasCTe, gridViewNotasCTe.Name);
                grid_LoadConfXml(gridViewInutilizacoes, gridViewInutilizacoes.Name);
                grid_LoadConfXml(gridViewCCes, gridViewCCes.Name);
            }
            catch
            {
                // Rethrows the exception unchanged, so a failure here still reaches the caller's
                // handler.
                throw;
            }
        }

        private void FormPesGerenciadorCTe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close reason only breaks. Closing is never cancelled and no work is done here.
            switch (e.CloseReason)
            {
                case CloseReason.ApplicationExitCall:
                    break;
                case CloseReason.FormOwnerClosing:
                    break;
                case CloseReason.MdiFormClosing:
                    break;
                case CloseReason.None:
                    break;
                case CloseReason.TaskManagerClosing:
                    break;
                case CloseReason.UserClosing:
                    break;
                case CloseReason.WindowsShutDown:
                    break;
                default:
                    break;
            }
        }

        private void CarregarListaCertificados()
        {
            using (CTeController cteController = new CTeController())
            {
                // The controller returns every certificate name in one string separated by '|'.
                // For example, "A|B" adds two items.
                string listRetorno = cteController.GetListarCertificados();

                // An empty or null return adds nothing. The items are appended to any already in
                // the combo.
                if (!String.IsNullOrEmpty(listRetorno))
                {
                    string[] certificados = listRetorno.Split("|".ToCharArray());
                    foreach (string certificado in certificados)
                        cbbCertificadoNome.Properties.Items.Add(certificado);
                }
            }
        }

        private void FormPesGerenciadorCTe_Shown(object sender, EventArgs e)
        {
            // Runs once the form is visible, so messages raised while loading appear over a
            // displayed window.
            AtualizarLayoutTotalizadores();
            CarregarListaCertificados();
            CarregarRelatoriosDaTela();

            // A default branch is proposed only when none is filled in. Setting Text here does not
            // load the configuration; that happens when the lookup loses focus.
            if (String.IsNullOrEmpty(lkpFilial.Text))
            {
                SigFiliais FilDoUser = new UsuarioBLL().getFilialPadraoDoUsuario(GlobalUsuario.Usuario.Login);
                // The user's default branch comes first, then the branch in the global
                // configuration, and otherwise an empty text.
                lkpFilial.Text = FilDoUser != null ? FilDoUser.HandleNome : Zalneren.Forms.Util.GlobalConfig.Config.FilHandle != null ? Zalneren.Forms.Util.GlobalConfig.Config.FilHandle.HandleNome : "";
            }

            // Keeps the last two digits of the four-digit year. For example, 2024 becomes "24".
            edtInutAno.Text = DateTime.Now.Year.ToString().Substring(2, 2);
            edtCCeDescEvento.Text = Constantes._CCeCTeDescricaoEvento;
            edtCCeCondicao.Text = Constantes._CCeCTeCondicaoUsoComEnter;
            if (lkpFilial.CanFocus)
                lkpFilial.Focus();
        }

        /// <summary>
        /// Leaving the branch lookup is what loads a branch's CT-e configuration and its data.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(lkpFilial.Text))
            {
                // Resolves the typed text to a branch entity by its HandleNome.
                SigFiliais filial = LookupFilial.LookupFilialGeral<SigFiliais>(lkpFilial, "HandleNome");

                // Only a different branch triggers a reload, so leaving the field without changing
                // it does nothing expensive. A failed lookup (null) also skips the reload.
                if (filial != null && filial.Handle != _handleFilial)
                {
                    _filial = filial;
                    lkpFilial.Text = filial != null ? filial.HandleNome : "";

                    // CarregarConfigCTe returns false only when the branch has no configuration
                    // and the user declines to create one.
                    if (CarregarConfigCTe())
                    {
                        bool filterExec = false;

                        // When the search asks for the filter screen, ExecutarFiltro runs.
                        // LoadData is then used only if no filter ran and a search exists.
                        if (pesquisa != null && pesquisa.AbrirTelaFiltro)
                            filterExec = ExecutarFiltro();

                        if (!filterExec && pesquisa != null)
                            LoadData();

                        // Inutilizações and correction letters are loaded for the new branch
                        // whether or not notes were loaded.
                        LoadDataInutilizacoes(_filial.Handle);
                        LoadDataCartasCorrecoes(_filial.Handle);
                        AtualizarStatusServico();
                    }
                    else
                    {
                        // Clearing _filial makes the line below reset _handleFilial to 0. Leaving
                        // the field again with the same branch then retries instead of being
                        // skipped.
                        _filial = null;
                        lkpFilial.Focus();
                    }
                }

                // Keeps _handleFilial in step with _filial. The comparison above depends on it.
                _handleFilial = _filial != null ? _filial.Handle : 0;
            }
            else
            {
                // An empty branch is rejected and focus returns to the lookup.
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                if (lkpFilial.CanFocus)
                    lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Checks the configuration editors in order. The first missing value shows a message,
        /// switches to the configurations tab, focuses that editor and returns false.
        /// </summary>
        private bool ValidarCamposConfiguracao()
        {
            if (String.IsNullOrEmpty(cbbReceitaModo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modo"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaModo.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbReceitaAmbiente.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Ambiente"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaAmbiente.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbReceitaVersaoManual.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Versão"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbReceitaVersaoManual.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbCertificadoNome.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Certificado Nome"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoNome.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbCertificadoTipo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo do Certificado"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoTipo.Focus();
                return false;
            }

            else if (String.IsNullOrEmpty(cbbCertificadoModelo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modelo de Certificado"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbCertificadoModelo.Focus();
                return false;
            }
            else if (!String.IsNullOrEmpty(edtCertificadoVencimento.Text) && edtCertificadoVencimento.DateTime < DateTime.Now)
            {
                if (!ControlMessage.ShowMessageConfirmationDefaultNo(ResourceMessage.CertificadoEstaVencido))
                {
                    if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                        tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                    cbbCertificadoNome.Focus();
                    return false;
                }
            }
            // This starts a new if chain instead of continuing the else-if. After an expired
            // certificate is confirmed, the print, template, time zone and contingency checks
            // still run.
            if (String.IsNullOrEmpty(cbbDacteFormatoImpressao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Formato Impressão"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbDacteFormatoImpressao.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtDactePathArquivoModelo.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Modelo Relatório"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtDactePathArquivoModelo.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbFusoHorario.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Fuso Horário"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                cbbFusoHorario.Focus();
                return false;
            }
            else if (cbbReceitaModo.Text.ToUpper() != "NORMAL" && String.IsNullOrEmpty(edtContingenciaData.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Data / Hora Contingência"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtContingenciaData.Focus();
                return false;
            }
            else if (cbbReceitaModo.Text.ToUpper() != "NORMAL" && String.IsNullOrEmpty(edtContingenciaJustificativa.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Justificativa Contingência"));
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtContingenciaJustificativa.Focus();
                return false;
            }
            else if (cbbReceitaModo.Text.ToUpper() != "NORMAL" && edtContingenciaJustificativa.Text.Length < 15)
            {
                ControlMessage.ShowMessage($"A Justificativa Contingência deve ter no mínimo 15 caracteres.");
                if (tbcGerenciador.SelectedTabPage != tabConfiguracoes)
                    tbcGerenciador.SelectedTabPage = tabConfiguracoes;
                edtContingenciaJustificativa.Focus();
                return false;
            }
            else if (chkEmailEnviarAutomatico.Checked && !ValidarArquivoMensagemEmail(edtEmailArquivoMensagem, "Arquivo Email"))
                return false;

            return true;
        }

        /// <summary>
        /// Checks the backup editors in order, stopping at the first problem. Unlike the
        /// configuration check, it does not switch tabs.
        /// </summary>
        private bool ValidarCamposBackup()
        {
            if (String.IsNullOrEmpty(cbbBackupTipoArquivos.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Arquivos"));
                cbbBackupTipoArquivos.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtBackupEmissaoInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Emissão Inicial"));
                edtBackupEmissaoInicial.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtBackupEmissaoFinal.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Emissão Final"));
                edtBackupEmissaoFinal.Focus();
                return false;
            }
            else if (edtBackupEmissaoInicial.DateTime > edtBackupEmissaoFinal.DateTime)
            {
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                edtBackupEmissaoFinal.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(cbbBackupSituacao.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Situação"));
                cbbBackupSituacao.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(edtBackupDiretorio.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Diretório"));
                edtBackupDiretorio.Focus();
                return false;
            }
            else if (chkBackupCompactarArquivos.Checked)
            {
                if (String.IsNullOrEmpty(edtBackupNomeArquivoZip.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Nome do Arquivo(.zip)"));
                    edtBackupNomeArquivoZip.Focus();
                    return false;
                }
                else if (Path.GetExtension(edtBackupNomeArquivoZip.Text.ToUpper()) != ".ZIP")
                {
                    ControlMessage.ShowMessage($"A extensão do arquivo deve ser '.zip'");
                    edtBackupNomeArquivoZip.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the text of the named column in the focused note row, or an empty string when no
        /// data row is focused.
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna)
        {
            string valor = string.Empty;
            DataRow registroPosicionado = gridViewNotasCTe.GetFocusedDataRow();
            if (registroPosicionado != null)
                valor = gridViewNotasCTe.GetFocusedRowCellValue(coluna).ToString();

            return valor;
        }

        /// <summary>
        /// Reads the branch's CT-e configuration and copies it into every editor on the
        /// configurations and backup tabs. If none exists, it creates one with defaults and saves
        /// it, after the user agrees. Returns false only when the user declines.
        /// </summary>
        private bool CarregarConfigCTe()
        {
            _configCTe = CTeBLL.getConfiguracoesPorFilial(_filial);

            if (_configCTe == null)
            {
                // The default answer is No, so pressing Enter keeps the branch unconfigured and
                // the caller clears _filial.
                if (!ControlMessage.ShowMessageConfirmationDefaultNo("A Filial informada não foi configurada para emissão de CT-e.\nDeseja criar a configuração para emissão de CT-e desta Filial ?"))
                    return false;

                _configCTe = new Zalneren.Entity.ConfigCte();
                _configCTe.FilHandle = _filial;

                // A new configuration starts in normal mode, in the homologation environment, on
                // layout version 3.00.
                _configCTe.ReceitaModo = "NORMAL";
                _configCTe.ReceitaAmbiente = "HOMOLOGAÇÃO";
                _configCTe.ReceitaVersaoManual = "3.00";

                // Certificate and e-mail settings are copied from the branch record.
                _configCTe.CertificadoNome = _filial.CertificadoNome;
                _configCTe.CertificadoTipo = _filial.CertificadoTipo;
                _configCTe.CertificadoModelo = _filial.CertificadoModelo;
                _configCTe.CertificadoPinCode = _filial.CertificadoPinCode;

                _configCTe.EmailSmtp = _filial.ConfigEmailHost;
                _configCTe.EmailAutenticacaoSsl = _filial.ConfigEmailAtivarSsl;
                _configCTe.EmailPorta = _filial.ConfigEmailPorta;
                _configCTe.EmailEndereco = _filial.ConfigEmailUsuario;
                _configCTe.EmailUsuario = _filial.ConfigEmailUsuario;
                _configCTe.EmailSenha = _filial.ConfigEmailSenha;
                // A branch timeout of zero or less falls back to 10000.
                _configCTe.EmailTimeOut = _filial.ConfigEmailTimeout > 0 ? _filial.ConfigEmailTimeout : 10000;
                _configCTe.EmailAssunto = "Conhecimento de Transporte Eletrônico";
                // The message files are built from the executable's directory under Plugins\CTe.
                _configCTe.EmailMensagem = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(false) + "\\Plugins\\CTe\\MensagemEmail.txt";
                _configCTe.EmailMensagemCancelamento = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(false) + "\\Plugins\\CTe\\MensagemEmailCancelamento.txt";
                _configCTe.EmailEnviarAutomatico = true;
                _configCTe.EmailAnexarDactePdf = true;

                _configCTe.DacteFormatoImpressao = 1;
                _configCTe.DacteModoImpressao = "Impressora";
                _configCTe.DacteQuantidadeCopias = 1;
                _configCTe.DacteDelimitador = "|";
                // An empty branch logo path falls back to the relative image path.
                _configCTe.DactePathArquivoLogotipo = !String.IsNullOrEmpty(_filial.PathLogo) ? _filial.PathLogo : ".\\image\\cte.png";
                // The template path includes the new configuration's _VersaoArquivos as a folder
                // name.
                _configCTe.DactePathArquivoModelo = Zalneren.EDoc.CTe.Componente.Config.getPathDiretorioExe(false) + string.Format("\\Plugins\\CTe\\Templates\\{0}\\DACTE\\Retrato.rtm", _configCTe._VersaoArquivos);
                _configCTe.DacteFraseContingencia = "DACTE em Contingência - impresso em decorrência de problemas técnicos";
                _configCTe.DacteFraseHomologacao = "CT-E EMITIDO EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                _configCTe.DacteImprimirAutomatico = true;
                _configCTe.DacteHandleNotaEdicao = 0;
                // An empty branch time zone falls back to "-03:00".
                _configCTe.FusoHorario = !String.IsNullOrEmpty(_filial.FusoHorario) ? _filial.FusoHorario : "-03:00";
                _configCTe.ValidarRegrasAntesEnvio = true;

                _configCTe.BackupTipoArquivos = "XML";
                // The backup period starts as today to today, with the time of day removed.
                _configCTe.BackupEmissaoInicial = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
                _configCTe.BackupEmissaoFinal = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DateTime.Now);
                _configCTe.BackupSituacao = "AUTORIZADAS";


                _configCTe.BackupHandleTipoNotas = "";
                _configCTe.BackupHandleCliente = 0;
                _configCTe.BackupEmail = "";
                _configCTe.BackupDiretorio = "C:";
                _configCTe.BackupCompactarArquivos = true;
                _configCTe.BackupNomeArquivoZip = "LoteXmlCTeDestinatario.zip";

                // The new configuration is saved right away, before the editors are filled from
                // it.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(_configCTe);
            }

            // Taken from the configuration's own branch, or 0 when it has none.
            _handleFilial = _configCTe.FilHandle != null ? _configCTe.FilHandle.Handle : 0;

            // Mode and environment are set by index. Only the exact text "PRODUÇÃO" selects index
            // 1; any other value selects homologation at index 0.
            cbbReceitaModo.SelectedIndex = getIndexModo();
            cbbReceitaAmbiente.SelectedIndex = _configCTe.ReceitaAmbiente == "PRODUÇÃO" ? 1 : 0;
            cbbReceitaVersaoManual.Text = _configCTe.ReceitaVersaoManual;

            cbbCertificadoNome.Text = _configCTe.CertificadoNome;
            cbbCertificadoTipo.Text = _configCTe.CertificadoTipo;
            cbbCertificadoModelo.Text = _configCTe.CertificadoModelo;
            edtCertificadoPinCode.Text = _configCTe.CertificadoPinCode;
            edtCertificadoVencimento.Text = getVencimentoCertiticado();

            edtEmailSmtp.Text = _configCTe.EmailSmtp;
            edtEmailPorta.EditValue = _configCTe.EmailPorta;
            edtEmailEndereco.Text = _configCTe.EmailEndereco;
            edtEmailEnderecoCopia.Text = _configCTe.EmailEnderecoCopia;
            edtEmailAssunto.Text = _configCTe.EmailAssunto;
            edtEmailArquivoMensagem.Text = _configCTe.EmailMensagem;
            edtEmailArquivoMensagemCancelamento.Text = _configCTe.EmailMensagemCancelamento;
            edtEmailUsuario.Text = _configCTe.EmailUsuario;
            edtEmailSenha.Text = _configCTe.EmailSenha;
            edtEmailTimeout.EditValue = _configCTe.EmailTimeOut;
            chkEmailAutenticacaoSSL.Checked = _configCTe.EmailAutenticacaoSsl;
            chkEmailEnviarAutomatico.Checked = _configCTe.EmailEnviarAutomatico;
            chkEmailAnexarDactePdf.Checked = _configCTe.EmailAnexarDactePdf;

            // The stored print format is used directly as the combo index. For example, the
            // default 1 selects the second item.
            cbbDacteFormatoImpressao.SelectedIndex = _configCTe.DacteFormatoImpressao;
            cbbDacteModoImpressao.Text = _configCTe.DacteModoImpressao;
            edtDacteQuantidadeCopias.EditValue = _configCTe.DacteQuantidadeCopias;
            edtDacteDelimitador.EditValue = _configCTe.DacteDelimitador;
            edtDactePathArquivoModelo.EditValue = _configCTe.DactePathArquivoModelo;
            edtDacteFraseContingencia.EditValue = _configCTe.DacteFraseContingencia;
            edtDacteFraseHomologacao.EditValue = _configCTe.DacteFraseHomologacao;
            edtDacteImpressoraPadrao.Text = Controllers.CTe.CTeController.getImpressoraPadraoUsuarioNaFilial(_configCTe);
            edtDactePathArquivoLogotipo.Text = _configCTe.DactePathArquivoLogotipo;
            chkDacteImprimirAutomatico.EditValue = _configCTe.DacteImprimirAutomatico;
            edtDacteHandleNotaEdicao.EditValue = _configCTe.DacteHandleNotaEdicao;

            cbbBackupTipoArquivos.Text = _configCTe.BackupTipoArquivos;
            edtBackupEmissaoInicial.DateTime = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(_configCTe.BackupEmissaoInicial);
            edtBackupEmissaoFinal.DateTime = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(_configCTe.BackupEmissaoFinal);
            cbbBackupSituacao.Text = _configCTe.BackupSituacao;
            edtBackupTipoNotas.Text = _configCTe.BackupHandleTipoNotas;
            _handleCliente = _configCTe.BackupHandleCliente;

            // A backup client is restored only when its handle is positive. Its code is put in the
            // lookup, and the Leave handler is called with null arguments so it resolves the
            // client as if the user had left the field.
            if (_handleCliente > 0)
            {
                Zalneren.Entity.Pessoas pessoa = new PessoasBLL().getDadosPessoa(_handleCliente);

                if (pessoa != null)
                {
                    lkpBackupCliente.EditValue = pessoa.Codigo;
                    lkpBackupCliente_Leave(null, null);
                }
            }
            edtBackupEmail.Text = _configCTe.BackupEmail;
            edtBackupDiretorio.Text = _configCTe.BackupDiretorio;
            chkBackupCompactarArquivos.Checked = _configCTe.BackupCompactarArquivos;
            edtBackupNomeArquivoZip.Text = _configCTe.BackupNomeArquivoZip;
            cbbFusoHorario.Text = _configCTe.FusoHorario;
            chkValidarRegrasAntesEnvio.Checked = _configCTe.ValidarRegrasAntesEnvio;
            chkDiagnosticMode.Checked = _configCTe.DiagnosticMode;

            // The certificate validity is checked only after its editors are filled.
            VerificarValidadeCertificado();

            // The production warning appears only when the environment is PRODUÇÃO, compared in
            // upper case, and the database server is in the list kept in Constantes.
            if (_configCTe.ReceitaAmbiente.ToUpper() == "PRODUÇÃO" && Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper()))
                ControlMessage.ShowMessage("ATENÇÃO!!!\nO ambiente configurado é o de PRODUÇÃO.");

            // Reaching this line means a configuration is loaded into the editors, so the caller
            // continues loading the branch's data.
            return true;
        }
        #endregion
    }
}
