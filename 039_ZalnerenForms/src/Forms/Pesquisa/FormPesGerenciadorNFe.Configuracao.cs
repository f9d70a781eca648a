/*
 * Loads, creates, shows and saves the NF-e configuration of the selected branch, and sets which
 * buttons of the NF-e manager form are available. CarregarConfigNFe reads the branch's
 * configuration, or builds and stores one with defaults if the user agrees, and then copies it
 * into the form's controls. SalvarConfigNFe copies the controls back into the same object, updates
 * it in the database and rebuilds docEletronicoBll. The two share _configNFe, _handleFilial and
 * _handleCliente, so CarregarConfigNFe must succeed before SalvarConfigNFe runs. AtualizarLayout
 * enables buttons from the user's permissions, the branch field, the grid's rows and the license
 * state, and the two export handlers write the notes grid to Excel or text files.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using NHibernate.Criterion;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.EDoc;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;

using Zalneren.Util;

using Zalneren.BLL.DocumentoEletronico;

using Zalneren.Componentes.eDoc.Enum;


namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFe : FormBase
    {
        /// <summary>
        /// Returns false only when the branch has no configuration and the user declines to create
        /// one; in that case no control is touched. Otherwise it ends with the controls filled and
        /// returns true. _filial must already hold the selected branch.
        /// </summary>
        private bool CarregarConfigNFe()
        {
            _configNFe = NFeBLL.getConfiguracoesPorFilial(_filial);
            if (_configNFe == null)
            {
                // The question defaults to No, so pressing Enter leaves the branch without a
                // configuration.
                if (!ControlMessage.ShowMessageConfirmationDefaultNo("A Filial informada não foi configurada para emissão de NF-e." +
                                                                     "\nDeseja criar a configuração para emissão de NF-e desta Filial ?"))
                    return false;

                // The new record starts in NORMAL mode, in the HOMOLOGAÇÃO environment and at
                // manual version 4.00. Certificate and e-mail settings are copied from the branch
                // record.
                _configNFe = new ConfigNfe();
                _configNFe.FilHandle = _filial;
                _configNFe.ReceitaModo = "NORMAL";
                _configNFe.ReceitaAmbiente = "HOMOLOGAÇÃO";
                _configNFe.ReceitaVersaoManual = "4.00";
                _configNFe.CertificadoNome = _filial.CertificadoNome;
                _configNFe.CertificadoTipo = _filial.CertificadoTipo;
                _configNFe.CertificadoModelo = _filial.CertificadoModelo;
                _configNFe.CertificadoPinCode = _filial.CertificadoPinCode;
                _configNFe.EmailSmtp = _filial.ConfigEmailHost;
                _configNFe.EmailAutenticacaoSsl = _filial.ConfigEmailAtivarSsl;
                _configNFe.EmailPorta = _filial.ConfigEmailPorta;
                // Both the sender address and the login user take the branch's ConfigEmailUsuario
                // value.
                _configNFe.EmailEndereco = _filial.ConfigEmailUsuario;
                _configNFe.EmailUsuario = _filial.ConfigEmailUsuario;
                _configNFe.EmailSenha = _filial.ConfigEmailSenha;
                // A branch timeout of zero or less falls back to 10000. For example, 0 gives
                // 10000, while 5000 stays 5000.
                _configNFe.EmailTimeOut = _filial.ConfigEmailTimeout > 0 ? _filial.ConfigEmailTimeout : 10000;
                _configNFe.EmailAssunto = "Nota Fiscal Eletrônica";
                // Both message file paths are absolute paths under the executable's Plugins\NFe
                // folder, as returned by Config.getPathDiretorioExe(false).
                _configNFe.EmailMensagem = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(false) + @"\Plugins\NFe\MensagemEmail.txt";
                _configNFe.EmailMensagemCancelamento = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(false) + @"\Plugins\NFe\MensagemEmailCancelamento.txt";
                _configNFe.EmailEnviarAutomatico = true;
                _configNFe.EmailAnexarDanfePdf = true;
                _configNFe.ItemFormatoDescricao = "Descrição";
                _configNFe.ItemFormatoInfAdicional = "";
                _configNFe.DanfeFormatoImpressao = 0;
                _configNFe.DanfeModoImpressao = "Impressora";
                _configNFe.DanfeQuantidadeCopias = 1;
                _configNFe.DanfeDelimitador = "|";
                // When the branch has no logo path, a path relative to the working directory is
                // used instead.
                _configNFe.DanfePathArquivoLogotipo = !string.IsNullOrEmpty(_filial.PathLogo) ? _filial.PathLogo : @".\image\nfe.png";
                // The template folder name is read from _VersaoArquivos on the new object itself,
                // after the fields above have been set.
                _configNFe.DanfePathArquivoModelo = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(false) + string.Format(@"\Plugins\NFe\Templates\{0}\Danfe\retrato.rtm", _configNFe._VersaoArquivos);
                _configNFe.DanfeFraseContingencia = "DANFE em Contingência - impresso em decorrência de problemas técnicos";
                _configNFe.DanfeFraseHomologacao = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                _configNFe.DanfeImprimirAutomatico = 1;
                _configNFe.DanfeImprimirDuplicatas = false;
                _configNFe.DanfeImprimirMensagemFCP = false;
                _configNFe.DanfeImprimirMensagemPartilha = false;
                _configNFe.DanfeHandleNotaEdicao = 0;
                // A branch with no time zone gets "-03:00".
                _configNFe.FusoHorario = !string.IsNullOrEmpty(_filial.FusoHorario) ? _filial.FusoHorario : "-03:00";
                _configNFe.ValidarRegrasAntesEnvio = true;
                _configNFe.DownloadDiretorio = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioXmlNotasDestinadas(_filial.CgcCpf);
                _configNFe.BackupTipoArquivos = "XML";
                // Both backup dates start as today; the load below strips their time part.
                _configNFe.BackupEmissaoInicial = DateTimeUtil.GetDataAtual();
                _configNFe.BackupEmissaoFinal = DateTimeUtil.GetDataAtual();
                _configNFe.BackupSituacao = "AUTORIZADAS";
                _configNFe.BackupHandleTipoNotas = "";
                _configNFe.BackupHandleCliente = 0;
                _configNFe.BackupEmail = "";
                _configNFe.BackupDiretorio = "C:";
                _configNFe.BackupCompactarArquivos = true;
                _configNFe.BackupNomeArquivoZip = "LoteXmlNFeDestinatario.zip";
                _configNFe.EnviarResponsavelTecnico = false;

                // The new record is persisted at once with a Clear followed by a save, each on a
                // fresh EntityManagerBLL. The record therefore exists before the user saves
                // anything, and SalvarConfigNFe can later update it by Handle.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(_configNFe);
            }

            // If the configuration has no branch reference, _handleFilial becomes 0.
            // SalvarConfigNFe uses this value for the printer setting and for DocEletronicoBll.
            _handleFilial = _configNFe.FilHandle != null ? _configNFe.FilHandle.Handle : 0;

            cbbReceitaModo.SelectedIndex = getIndexModo();
            // Only an exact match with "PRODUÇÃO" selects index 1. Any other text, including a
            // different letter case, selects index 0.
            cbbReceitaAmbiente.SelectedIndex = _configNFe.ReceitaAmbiente == "PRODUÇÃO" ? 1 : 0;
            cbbReceitaVersaoManual.Text = _configNFe.ReceitaVersaoManual;
           

            cbbCertificadoNome.Text = _configNFe.CertificadoNome;
            cbbCertificadoTipo.Text = _configNFe.CertificadoTipo;
            cbbCertificadoModelo.Text = _configNFe.CertificadoModelo;
            edtCertificadoPinCode.Text = _configNFe.CertificadoPinCode;
            // The expiry shown comes from getVencimentoCertiticado, not from the stored
            // CertificadoVencimento.
            edtCertificadoVencimento.Text = getVencimentoCertiticado();

            edtEmailSmtp.Text = _configNFe.EmailSmtp;
            edtEmailPorta.EditValue = _configNFe.EmailPorta;
            edtEmailEndereco.Text = _configNFe.EmailEndereco;
            edtEmailEnderecoCopia.Text = _configNFe.EmailEnderecoCopia;
            edtEmailAssunto.Text = _configNFe.EmailAssunto;
            edtEmailArquivoMensagem.Text = _configNFe.EmailMensagem;
            edtEmailArquivoMensagemCancelamento.Text = _configNFe.EmailMensagemCancelamento;
            edtEmailUsuario.Text = _configNFe.EmailUsuario;
            edtEmailSenha.Text = _configNFe.EmailSenha;
            edtEmailTimeout.EditValue = _configNFe.EmailTimeOut;
            chkEmailAutenticacaoSSL.Checked = _configNFe.EmailAutenticacaoSsl;
            chkEmailEnviarAutomatico.Checked = _configNFe.EmailEnviarAutomatico;
            chkEmailAnexarDanfePdf.Checked = _configNFe.EmailAnexarDanfePdf;

            cbbItemFormatoDescricao.Text = _configNFe.ItemFormatoDescricao;
            cbbItemFormatoInfAdicional.Text = _configNFe.ItemFormatoInfAdicional;
            cbbDanfeFormatoImpressao.SelectedIndex = _configNFe.DanfeFormatoImpressao;
            cbbDanfeModoImpressao.Text = _configNFe.DanfeModoImpressao;
            edtDanfeQuantidadeCopias.EditValue = _configNFe.DanfeQuantidadeCopias;
            edtDanfeDelimitador.EditValue = _configNFe.DanfeDelimitador;
            edtDanfePathArquivoModelo.EditValue = _configNFe.DanfePathArquivoModelo;
            edtDanfeFraseContingencia.EditValue = _configNFe.DanfeFraseContingencia;
            edtDanfeFraseHomologacao.EditValue = _configNFe.DanfeFraseHomologacao;
            edtDanfeImpressoraPadrao.Text = NFeController.getImpressoraPadraoUsuarioNaFilial(_configNFe);
            edtDanfePathArquivoLogotipo.Text = _configNFe.DanfePathArquivoLogotipo;
            cbbImpressao.SelectedIndex = _configNFe.DanfeImprimirAutomatico - 1;
            chkDanfeImprimirDuplicatas.EditValue = _configNFe.DanfeImprimirDuplicatas;
            chkDanfeImprimirMensagemFCP.EditValue = _configNFe.DanfeImprimirMensagemFCP;
            chkDanfeImprimirMensagemPartilha.EditValue = _configNFe.DanfeImprimirMensagemPartilha;
            edtDanfeHandleNotaEdicao.EditValue = _configNFe.DanfeHandleNotaEdicao;

            cbbFusoHorario.Text = _configNFe.FusoHorario;
            chkValidarRegrasAntesEnvio.Checked = _configNFe.ValidarRegrasAntesEnvio;

            edtDownloadDiretorio.Text = _configNFe.DownloadDiretorio;

            cbbBackupTipoArquivos.Text = _configNFe.BackupTipoArquivos;
            // The backup dates are shown without their time of day.
            edtBackupEmissaoInicial.DateTime = DateTimeUtil.RemoveHoras(_configNFe.BackupEmissaoInicial);
            edtBackupEmissaoFinal.DateTime = DateTimeUtil.RemoveHoras(_configNFe.BackupEmissaoFinal);
            cbbBackupSituacao.Text = _configNFe.BackupSituacao;
            edtBackupTipoNotas.Text = _configNFe.BackupHandleTipoNotas;
            // The client handle is kept in _handleCliente. The lookup is filled only for a
            // positive handle whose person is found; otherwise the lookup stays as it is.
            _handleCliente = _configNFe.BackupHandleCliente;
            if (_handleCliente > 0)
            {
                var pessoa = new PessoasBLL().getDadosPessoa(_handleCliente);
                if (pessoa != null)
                {
                    lkpBackupCliente.EditValue = pessoa.Codigo;
                    // Calling the Leave handler with null arguments runs the same fill logic as
                    // when the user leaves the client lookup field.
                    lkpBackupCliente_Leave(null, null);
                }
            }
            edtBackupEmail.Text = _configNFe.BackupEmail;
            edtBackupDiretorio.Text = _configNFe.BackupDiretorio;
            chkBackupCompactarArquivos.Checked = _configNFe.BackupCompactarArquivos;
            edtBackupNomeArquivoZip.Text = _configNFe.BackupNomeArquivoZip;

            chkEnviarResponsavelTecnico.Checked = _configNFe.EnviarResponsavelTecnico;
            
            chkDiagnosticMode.Checked = _configNFe.DiagnosticMode;
            

            // The certificate check runs only after every field has been loaded.
            VerificarValidadeCertificado();

            // This comparison upper-cases the value, unlike the index choice above, so a
            // lower-case "produção" still raises the warning even though the combo shows index 0.
            // The warning appears only when the configured database server is in
            // Constantes._servidoresZalneren.
            if (_configNFe.ReceitaAmbiente.ToUpper() == "PRODUÇÃO"
                && Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper()))
                ControlMessage.ShowMessage("ATENÇÃO!!!\nO ambiente configurado é o de PRODUÇÃO.");

            return true;
        }

        /// <summary>
        /// Copies the controls back into the existing _configNFe and updates it by Handle. This
        /// requires a prior successful CarregarConfigNFe, because _configNFe and _handleFilial come
        /// from it. The backup fields are not copied here.
        /// </summary>
        private void SalvarConfigNFe()
        {
            _configNFe.ReceitaModo = cbbReceitaModo.Text;
            _configNFe.ReceitaAmbiente = cbbReceitaAmbiente.Text;
            _configNFe.ReceitaVersaoManual = cbbReceitaVersaoManual.Text;
            // An empty contingency date is saved as null, not as a default DateTime.
            _configNFe.ContingenciaDataHora = String.IsNullOrEmpty(edtContingenciaData.Text) ? (DateTime?)null : edtContingenciaData.DateTime;
            _configNFe.ContingenciaJustificativa = edtContingenciaJustificativa.Text;
            _configNFe.CertificadoNome = cbbCertificadoNome.Text;
            _configNFe.CertificadoTipo = cbbCertificadoTipo.Text;
            _configNFe.CertificadoModelo = cbbCertificadoModelo.Text;
            _configNFe.CertificadoPinCode = edtCertificadoPinCode.Text;
            _configNFe.CertificadoVencimento = edtCertificadoVencimento.DateTime;

            _configNFe.EmailSmtp = edtEmailSmtp.Text;
            // An empty port is saved as 0. Text that is not an integer makes Convert.ToInt32 throw
            // before anything is saved.
            _configNFe.EmailPorta = !string.IsNullOrEmpty(edtEmailPorta.Text) ? Convert.ToInt32(edtEmailPorta.Text) : 0;
            _configNFe.EmailEndereco = edtEmailEndereco.Text;
            _configNFe.EmailEnderecoCopia = edtEmailEnderecoCopia.Text;
            _configNFe.EmailAssunto = edtEmailAssunto.Text;
            _configNFe.EmailMensagem = edtEmailArquivoMensagem.Text;
            _configNFe.EmailMensagemCancelamento = edtEmailArquivoMensagemCancelamento.Text;
            _configNFe.EmailUsuario = edtEmailUsuario.Text;
            _configNFe.EmailSenha = edtEmailSenha.Text;
            // An empty timeout is saved as 0, not as the 10000 used when the record is created.
            // The number is converted from EditValue rather than from Text.
            _configNFe.EmailTimeOut = !string.IsNullOrEmpty(edtEmailTimeout.Text) ? Convert.ToInt32(edtEmailTimeout.EditValue) : 0;
            _configNFe.EmailAutenticacaoSsl = chkEmailAutenticacaoSSL.Checked;
            _configNFe.EmailEnviarAutomatico = chkEmailEnviarAutomatico.Checked;
            _configNFe.EmailAnexarDanfePdf = chkEmailAnexarDanfePdf.Checked;

            _configNFe.ItemFormatoDescricao = cbbItemFormatoDescricao.Text;
            _configNFe.ItemFormatoInfAdicional = cbbItemFormatoInfAdicional.Text;
            _configNFe.DanfeFormatoImpressao = cbbDanfeFormatoImpressao.SelectedIndex;
            _configNFe.DanfeModoImpressao = cbbDanfeModoImpressao.Text;
            // An empty copy count is saved as 1. Any other text goes through Convert.ToInt32.
            _configNFe.DanfeQuantidadeCopias = !string.IsNullOrEmpty(edtDanfeQuantidadeCopias.Text) ? Convert.ToInt32(edtDanfeQuantidadeCopias.Text) : 1;
            _configNFe.DanfeDelimitador = edtDanfeDelimitador.Text;
            _configNFe.DanfePathArquivoModelo = edtDanfePathArquivoModelo.Text;
            _configNFe.DanfeFraseContingencia = edtDanfeFraseContingencia.Text;
            _configNFe.DanfeFraseHomologacao = edtDanfeFraseHomologacao.Text;
            // The printer is stored apart from _configNFe, keyed by the branch handle as a string.
            // It is written even if the update below fails.
            NFeController.setImpressoraPadraoUsuarioNaFilial(_handleFilial.ToString(), edtDanfeImpressoraPadrao.Text);
            _configNFe.DanfePathArquivoLogotipo = edtDanfePathArquivoLogotipo.Text;
            // Converts the 0-based combo index back to the 1-based stored value. For example,
            // index 2 saves 3.
            _configNFe.DanfeImprimirAutomatico = cbbImpressao.SelectedIndex + 1;
            _configNFe.DanfeImprimirDuplicatas = chkDanfeImprimirDuplicatas.Checked;
            _configNFe.DanfeImprimirMensagemFCP = chkDanfeImprimirMensagemFCP.Checked;
            _configNFe.DanfeImprimirMensagemPartilha = chkDanfeImprimirMensagemPartilha.Checked;
            // An empty note handle is saved as 0.
            _configNFe.DanfeHandleNotaEdicao = !string.IsNullOrEmpty(edtDanfeHandleNotaEdicao.Text) ? Convert.ToInt32(edtDanfeHandleNotaEdicao.Text) : 0;

            _configNFe.FusoHorario = cbbFusoHorario.Text;
            _configNFe.ValidarRegrasAntesEnvio = chkValidarRegrasAntesEnvio.Checked;

            _configNFe.DownloadDiretorio = edtDownloadDiretorio.Text;
            // This flag is set to true on every save, before the update.
            _configNFe._SalvarConfigIni = true;

            _configNFe.EnviarResponsavelTecnico = chkEnviarResponsavelTecnico.Checked;
            
            _configNFe.DiagnosticMode = chkDiagnosticMode.Checked;
            


            // Uses the same Clear-then-write pairing as record creation, but updates by the
            // existing Handle instead of inserting.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(_configNFe, _configNFe.Handle);

            // docEletronicoBll is replaced after every save with a new instance built from 55, the
            // branch handle and the current user's login.
            docEletronicoBll = new Zalneren.BLL.DocumentoEletronico.DocEletronicoBll(55, _handleFilial, GlobalUsuario.Usuario.Login);
        }

        /// <summary>
        /// Only the Plus button opens the branch search. If the search is dismissed with
        /// donotlookup set, or returns no handle, the branch text is left unchanged. Focus returns
        /// to the branch field in either case.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (var formPes = new FormPesFiliais())
                {
                    formPes.ShowDialog();
                    var handleFilial = (!formPes.donotlookup) ? formPes.GetValueSelectedByFieldName("handle") : null;
                    if (handleFilial != null)
                        lkpFilial.Text = "" + handleFilial;
                }
                lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Each permission-guarded button has its Enabled property set only when the user has that
        /// permission. When permission is missing, this method leaves Enabled as it was. The
        /// conditions are a non-empty branch field, a grid with rows, and, for send, insert and
        /// duplicate, a license that has not expired. Each check creates a new UsuarioBLL.
        /// </summary>
        private void AtualizarLayout()
        {
            // The status button depends only on the branch field and has no permission check.
            btnVerificarStatus.Enabled = lkpFilial.Text != "";
            // Acesso aos botões:
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEnviar.Name, handleTela))
                btnEnviar.Enabled = !gridViewNotasNFe.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnImprimir.Name, handleTela))
                btnImprimir.Enabled = !gridViewNotasNFe.IsEmpty;
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEmailDest.Name, handleTela))
                btnEmailDest.Enabled = !gridViewNotasNFe.IsEmpty;
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnSincronizar.Name, handleTela))
                btnSincronizar.Enabled = !gridViewNotasNFe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnInsert.Name, handleTela))
                btnInsert.Enabled = lkpFilial.Text != "" && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEdit.Name, handleTela))
                btnEdit.Enabled = !gridViewNotasNFe.IsEmpty;
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnDelete.Name, handleTela))
                btnDelete.Enabled = !gridViewNotasNFe.IsEmpty;
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnView.Name, handleTela))
                btnView.Enabled = !gridViewNotasNFe.IsEmpty;
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnFiltrar.Name, handleTela))
                btnFiltrar.Enabled = lkpFilial.Text != "";
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnAtualizar.Name, handleTela))
                btnAtualizar.Enabled = lkpFilial.Text != "";
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnMenu.Name, handleTela))
                btnMenu.Enabled = !gridViewNotasNFe.IsEmpty;
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnCancelar.Name, handleTela))
                btnCancelar.Enabled = !gridViewNotasNFe.IsEmpty;
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnValidar.Name, handleTela))
                btnValidar.Enabled = !gridViewNotasNFe.IsEmpty;
            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnVisualizar.Name, handleTela))
                btnVisualizar.Enabled = !gridViewNotasNFe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnDuplicar.Name, handleTela))
                btnDuplicar.Enabled = !gridViewNotasNFe.IsEmpty && !LicencaBLL.LicencaEstaExpirada(GlobalConfig.ConfigLicenca);


            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnBoleto.Name, handleTela))
                btnBoleto.Enabled = !gridViewNotasNFe.IsEmpty;

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnAplicarConfig.Name, handleTela))
                btnAplicarConfig.Enabled = lkpFilial.Text != "";

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEditarDanfe.Name, handleTela))
                btnEditarDanfe.Enabled = lkpFilial.Text != "";

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEditarMensagemEmail.Name, handleTela))
                btnEditarMensagemEmail.Enabled = lkpFilial.Text != "";

            if (!new UsuarioBLL().getUsuarioNaoPossuiPermissao(GlobalUsuario.Usuario, btnEditarMensagemEmailCancelamento.Name, handleTela))
                btnEditarMensagemEmailCancelamento.Enabled = lkpFilial.Text != "";

            // The inutilização and CC-e buttons depend only on a branch being filled in, with no
            // permission or grid check.
            btnInutConfirmar.Enabled = lkpFilial.Text != "";
            btnInutCancelar.Enabled = lkpFilial.Text != "";

            btnCCeConfirmar.Enabled = lkpFilial.Text != "";
            btnCCeCancelar.Enabled = lkpFilial.Text != "";

            // The contingency fields and the totals of the selected notes are refreshed on every
            // layout update.
            AtualizarLayoutCamposContingencia();
            AtualizarTotaisSelecionados();

            // The integration type is read again on every call. The ACBr tab is visible only when
            // the type is ACBr.
            typeIntegracaoEnum = helperComponente.GetTipoComponenteeDoc();
            tabACBr.PageVisible = typeIntegracaoEnum == TypeIntegracaoEnum.ACBr;
        }

        private void AtualizarLayoutCamposContingencia()
        {
            // Any mode other than NORMAL, in any case, opens the contingency fields; an empty date
            // is set to now with an empty reason, and a date already present is kept with its
            // reason. NORMAL clears the fields and locks them, and TabStop follows ReadOnly.
            if (cbbReceitaModo.Text.ToUpper() != "NORMAL")
            {
                if (string.IsNullOrEmpty(edtContingenciaData.Text))
                {
                    edtContingenciaData.DateTime = DateTimeUtil.GetDataHoraAtual();
                    edtContingenciaJustificativa.Text = "";
                }

                edtContingenciaData.Properties.ReadOnly = false;
                edtContingenciaJustificativa.Properties.ReadOnly = false;
            }
            else
            {
                edtContingenciaData.Text = "";
                edtContingenciaJustificativa.Text = "";

                edtContingenciaData.Properties.ReadOnly = true;
                edtContingenciaJustificativa.Properties.ReadOnly = true;
            }

            edtContingenciaData.TabStop = !edtContingenciaData.Properties.ReadOnly;
            edtContingenciaJustificativa.TabStop = !edtContingenciaJustificativa.Properties.ReadOnly;
        }

        /// <summary>
        /// Validated fires after focus leaves the combo and validation passes. The contingency
        /// fields therefore change only then, not on every selection in the list.
        /// </summary>
        private void cbbReceitaModo_Validated(object sender, EventArgs e)
        {
            AtualizarLayoutCamposContingencia();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The file format is chosen by looking for ".XLSX" anywhere in the upper-cased path. For
        /// example, "notas.xlsx" exports as XLSX, while "notas.xls" or any other name exports as
        /// XLS. An empty path, as when the dialog is cancelled, exports nothing.
        /// </summary>
        private void mniExpGridNotasExcel_Click(object sender, EventArgs e)
        {
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Excel", gridNotasNFe.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(caminho))
            {
                if (caminho.ToUpper().Contains(".XLSX"))
                    gridViewNotasNFe.ExportToXlsx(caminho);
                else
                    gridViewNotasNFe.ExportToXls(caminho);
            }
        }

        /// <summary>
        /// Writes the notes grid as text. As with Excel, an empty path from the dialog skips the
        /// export.
        /// </summary>
        private void mniExpGridNotasTxt_Click(object sender, EventArgs e)
        {
            string caminho = ControlMessage.ShowSaveFileDialog("Documento Texto", gridNotasNFe.Name, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(caminho))
                gridViewNotasNFe.ExportToText(caminho);
        }
    }
}
