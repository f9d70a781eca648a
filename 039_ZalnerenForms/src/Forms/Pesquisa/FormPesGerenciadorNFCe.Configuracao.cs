/*
 * Loads, creates and saves the NFC-e and NF-e issuing configuration of the selected branch
 * (`_filial`) for this form, and handles the branch lookup button. `CarregarConfigNFCe` reads both
 * configuration entities from their BLLs. When one is missing and the user confirms, it builds
 * that entity with default values, partly copied from the branch record, and persists it. It then
 * copies the NFC-e values into the form's editors. `SalvarConfigNFCe` does the reverse: it writes
 * the editor values back into the same `_configNFCe` instance, updates it in the database and
 * rebuilds `docEletronicoBll`. Saving therefore depends on a prior successful load, because it
 * reuses the `_configNFCe` and `_handleFilial` fields set there.
 */
using DevExpress.XtraEditors;
using Zalneren.BLL;
using Zalneren.BLL.DocumentoEletronico;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using System;
using System.Linq;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesGerenciadorNFCe : FormBase
    {
        #region Métodos
        /// <summary>
        /// Returns false only when the user declines to create a missing configuration, and true
        /// otherwise. The NFC-e step runs before the NF-e step. If the user creates the NFC-e
        /// configuration and then declines the NF-e one, the NFC-e entity is already saved and
        /// `_configNFCe` stays set, but the editors are not filled. Only the NFC-e configuration is
        /// shown in the editors; `_configNFe` is only loaded or created here.
        /// </summary>
        private bool CarregarConfigNFCe()
        {
            _configNFCe = NFCeBLL.getConfiguracoesPorFilial(_filial);
            if (_configNFCe == null)
            {
                // The confirmation defaults to No, so dismissing the dialog leaves the branch
                // without a configuration and ends the load with false.
                if (!ControlMessage.ShowMessageConfirmationDefaultNo($"A Filial informada não foi configurada para emissão de NFC-e.\nDeseja criar a configuração para emissão de NFC-e desta Filial ?")) return false;

                // The new entity starts with homologation environment, normal mode and manual
                // version 4.00, while certificate, e-mail, token and logo values come from the
                // branch record.
                _configNFCe = new ConfigNfce();
                _configNFCe.FilHandle = _filial;
                _configNFCe.ReceitaModo = "NORMAL";
                _configNFCe.ReceitaAmbiente = "HOMOLOGAÇÃO";
                _configNFCe.ReceitaVersaoManual = "4.00";
                // The certificate name, type, model and PIN code are copied from the branch, so a
                // new configuration uses the branch's certificate until the user changes it.
                _configNFCe.CertificadoNome = _filial.CertificadoNome;
                _configNFCe.CertificadoTipo = _filial.CertificadoTipo;
                _configNFCe.CertificadoModelo = _filial.CertificadoModelo;
                _configNFCe.CertificadoPinCode = _filial.CertificadoPinCode;
                _configNFCe.EmailSmtp = _filial.ConfigEmailHost;
                _configNFCe.EmailAutenticacaoSsl = _filial.ConfigEmailAtivarSsl;
                _configNFCe.EmailPorta = _filial.ConfigEmailPorta;
                // Both the sender address and the login user are filled from the branch's
                // `ConfigEmailUsuario`.
                _configNFCe.EmailEndereco = _filial.ConfigEmailUsuario;
                _configNFCe.EmailUsuario = _filial.ConfigEmailUsuario;
                _configNFCe.EmailSenha = _filial.ConfigEmailSenha;
                // A branch timeout of zero or less falls back to 10000; for example,
                // `ConfigEmailTimeout` 0 gives 10000, while 5000 is kept.
                _configNFCe.EmailTimeOut = _filial.ConfigEmailTimeout > 0 ? _filial.ConfigEmailTimeout : 10000;
                _configNFCe.EmailAssunto = "Nota Fiscal de Consumidor Eletrônica";
                // The message files are absolute paths built from the executable directory
                // returned by `getPathDiretorioExe(false)` plus the NFC-e plugin folder.
                _configNFCe.EmailMensagem = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(false) + "\\Plugins\\NFCe\\MensagemEmail.txt";
                _configNFCe.EmailMensagemCancelamento = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(false) + "\\Plugins\\NFCe\\MensagemEmailCancelamento.txt";
                _configNFCe.EmailEnviarAutomatico = true;
                _configNFCe.EmailAnexarDanfcePdf = true;
                _configNFCe.ItemFormatoDescricao = "Descrição";
                _configNFCe.ItemFormatoInfAdicional = "";
                _configNFCe.DanfceFormatoImpressao = 0;
                _configNFCe.DanfceModoImpressao = "Impressora";
                _configNFCe.DanfceQuantidadeCopias = 1;
                _configNFCe.DanfceDelimitador = "|";
                // An empty or null branch logo path falls back to the relative `.\image\nfce.png`.
                _configNFCe.DanfcePathArquivoLogotipo = !String.IsNullOrEmpty(_filial.PathLogo) ? _filial.PathLogo : ".\\image\\nfce.png";
                // The template path embeds `_VersaoArquivos` of the entity just created, so it is
                // read after the object exists.
                _configNFCe.DanfcePathArquivoModelo = Zalneren.EDoc.NFCe.Componente.Config.getPathDiretorioExe(false) + $"\\Plugins\\NFCe\\Templates\\{_configNFCe._VersaoArquivos}\\Danfce\\retrato.rtm";
                _configNFCe.DanfceFraseContingencia = "DANFCE em Contingência - impresso em decorrência de problemas técnicos";
                _configNFCe.DanfceFraseHomologacao = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                // Stored as 1, which the load below shows as combo index 0, since the editor index
                // is this value minus one.
                _configNFCe.DanfceImprimirAutomatico = 1;
                _configNFCe.DanfceImprimirItens = true;
                _configNFCe.DanfceHandleNotaEdicao = 0;
                _configNFCe.TokenId = _filial.Token1Id;
                _configNFCe.TokenNumero = _filial.Token1Numero;
                // An empty branch time zone falls back to `-03:00`.
                _configNFCe.FusoHorario = !String.IsNullOrEmpty(_filial.FusoHorario) ? _filial.FusoHorario : "-03:00";
                _configNFCe.ValidarRegrasAntesEnvio = true;
                _configNFCe.BackupTipoArquivos = "XML";
                // Both backup emission dates are set to today with the time part removed.
                _configNFCe.BackupEmissaoInicial = DateTimeUtil.RemoveHoras(DateTime.Now);
                _configNFCe.BackupEmissaoFinal = DateTimeUtil.RemoveHoras(DateTime.Now);
                _configNFCe.BackupSituacao = "AUTORIZADAS";
                _configNFCe.BackupHandleTipoNotas = "";
                _configNFCe.BackupHandleCliente = 0;
                _configNFCe.BackupEmail = "";
                _configNFCe.BackupDiretorio = "C:";
                _configNFCe.BackupCompactarArquivos = true;
                _configNFCe.BackupNomeArquivoZip = "LoteXmlNFCeDestinatario.zip";
                _configNFCe.EnviarResponsavelTecnico = false;
                // Each call creates its own `EntityManagerBLL`; the manager is cleared first and
                // then the entity is saved in an automatic transaction.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(_configNFCe);
            }
            // `_handleFilial` becomes 0 when the configuration has no branch reference; the save
            // step later passes this value to the printer setting and to `DocEletronicoBll`.
            _handleFilial = _configNFCe.FilHandle != null ? _configNFCe.FilHandle.Handle : 0;
            _configNFe = NFeBLL.getConfiguracoesPorFilial(_filial);
            if (_configNFe == null)
            {
                if (!ControlMessage.ShowMessageConfirmationDefaultNo($"A Filial informada não foi configurada para emissão de NF-e.\nDeseja criar a configuração para emissão de NF-e desta Filial ?")) return false;

                // Mirrors the NFC-e defaults, with NF-e subjects, paths, logo (`nfe.png`) and zip
                // name. It also sets three DANFE print flags to false and sets `DownloadDiretorio`
                // from the branch `CgcCpf`.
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
                _configNFe.EmailEndereco = _filial.ConfigEmailUsuario;
                _configNFe.EmailUsuario = _filial.ConfigEmailUsuario;
                _configNFe.EmailSenha = _filial.ConfigEmailSenha;
                _configNFe.EmailTimeOut = _filial.ConfigEmailTimeout > 0 ? _filial.ConfigEmailTimeout : 10000;
                _configNFe.EmailAssunto = "Nota Fiscal Eletrônica";
                _configNFe.EmailMensagem = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(false) + "\\Plugins\\NFe\\MensagemEmail.txt";
                _configNFe.EmailMensagemCancelamento = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(false) + "\\Plugins\\NFe\\MensagemEmailCancelamento.txt";
                _configNFe.EmailEnviarAutomatico = true;
                _configNFe.EmailAnexarDanfePdf = true;
                _configNFe.ItemFormatoDescricao = "Descrição";
                _configNFe.ItemFormatoInfAdicional = "";
                _configNFe.DanfeFormatoImpressao = 0;
                _configNFe.DanfeModoImpressao = "Impressora";
                _configNFe.DanfeQuantidadeCopias = 1;
                _configNFe.DanfeDelimitador = "|";
                _configNFe.DanfePathArquivoLogotipo = !String.IsNullOrEmpty(_filial.PathLogo) ? _filial.PathLogo : ".\\image\\nfe.png";
                _configNFe.DanfePathArquivoModelo = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioExe(false) + $"\\Plugins\\NFe\\Templates\\{_configNFe._VersaoArquivos}\\Danfe\\retrato.rtm";
                _configNFe.DanfeFraseContingencia = "DANFE em Contingência - impresso em decorrência de problemas técnicos";
                _configNFe.DanfeFraseHomologacao = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                _configNFe.DanfeImprimirAutomatico = 1;
                _configNFe.DanfeImprimirDuplicatas = false;
                _configNFe.DanfeImprimirMensagemFCP = false;
                _configNFe.DanfeImprimirMensagemPartilha = false;
                _configNFe.DanfeHandleNotaEdicao = 0;
                _configNFe.FusoHorario = !String.IsNullOrEmpty(_filial.FusoHorario) ? _filial.FusoHorario : "-03:00";
                _configNFe.ValidarRegrasAntesEnvio = true;
                _configNFe.DownloadDiretorio = Zalneren.EDoc.NFe.Componente.Config.getPathDiretorioXmlNotasDestinadas(_filial.CgcCpf);
                _configNFe.BackupTipoArquivos = "XML";
                // Unlike the NFC-e branch, the backup dates here come from
                // `DateTimeUtil.GetDataAtual()`.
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
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().SaveAutoTransaction(_configNFe);
            }

            // The comparisons are exact and case-sensitive: any mode other than `OFFLINE` selects
            // index 0, and any environment other than `PRODUÇÃO` selects index 0. On save, the
            // combo's `Text` is stored back, so the stored strings round-trip only as the item
            // texts.
            this.cbbReceitaModo.SelectedIndex = _configNFCe.ReceitaModo == "OFFLINE" ? 1 : 0;
            this.cbbReceitaAmbiente.SelectedIndex = _configNFCe.ReceitaAmbiente == "PRODUÇÃO" ? 1 : 0;
            this.cbbReceitaVersaoManual.Text = _configNFCe.ReceitaVersaoManual;
            this.cbbCertificadoNome.Text = _configNFCe.CertificadoNome;
            this.cbbCertificadoTipo.Text = _configNFCe.CertificadoTipo;
            this.cbbCertificadoModelo.Text = _configNFCe.CertificadoModelo;
            this.edtCertificadoPinCode.Text = _configNFCe.CertificadoPinCode;
            this.edtCertificadoVencimento.Text = getVencimentoCertiticado();
            this.edtEmailSmtp.Text = _configNFCe.EmailSmtp;
            this.edtEmailPorta.EditValue = _configNFCe.EmailPorta;
            this.edtEmailEndereco.Text = _configNFCe.EmailEndereco;
            this.edtEmailEnderecoCopia.Text = _configNFCe.EmailEnderecoCopia;
            this.edtEmailAssunto.Text = _configNFCe.EmailAssunto;
            this.edtEmailArquivoMensagem.Text = _configNFCe.EmailMensagem;
            this.edtEmailArquivoMensagemCancelamento.Text = _configNFCe.EmailMensagemCancelamento;
            this.edtEmailUsuario.Text = _configNFCe.EmailUsuario;
            this.edtEmailSenha.Text = _configNFCe.EmailSenha;
            this.edtEmailTimeout.EditValue = _configNFCe.EmailTimeOut;
            this.chkEmailAutenticacaoSSL.Checked = _configNFCe.EmailAutenticacaoSsl;
            this.chkEmailEnviarAutomatico.Checked = _configNFCe.EmailEnviarAutomatico;
            this.chkEmailAnexarDanfcePdf.Checked = _configNFCe.EmailAnexarDanfcePdf;
            this.cbbItemFormatoDescricao.Text = _configNFCe.ItemFormatoDescricao;
            this.cbbItemFormatoInfAdicional.Text = _configNFCe.ItemFormatoInfAdicional;
            // The stored integer is used directly as the combo index; the save step stores
            // `SelectedIndex` back unchanged.
            this.cbbDanfceFormatoImpressao.SelectedIndex = _configNFCe.DanfceFormatoImpressao;
            this.cbbDanfceModoImpressao.Text = _configNFCe.DanfceModoImpressao;
            this.edtDanfceQuantidadeCopias.EditValue = _configNFCe.DanfceQuantidadeCopias;
            this.edtDanfceDelimitador.EditValue = _configNFCe.DanfceDelimitador;
            this.edtDanfcePathArquivoModelo.EditValue = _configNFCe.DanfcePathArquivoModelo;
            this.edtDanfceFraseContingencia.EditValue = _configNFCe.DanfceFraseContingencia;
            this.edtDanfceFraseHomologacao.EditValue = _configNFCe.DanfceFraseHomologacao;
            // The default printer is not a field of the entity; it is read through
            // `NFCeController` for the current configuration and stored by the matching setter on
            // save.
            this.edtDanfceImpressoraPadrao.Text = NFCeController.getImpressoraPadraoUsuarioNaFilial(_configNFCe);
            this.edtDanfcePathArquivoLogotipo.Text = _configNFCe.DanfcePathArquivoLogotipo;
            // Stored values start at 1 and combo indexes at 0. For example, a stored 2 selects
            // index 1, and saving adds 1 to give 2 again.
            this.cbbImpressao.SelectedIndex = this._configNFCe.DanfceImprimirAutomatico - 1;
            this.chkDanfceImprimirItens.EditValue = _configNFCe.DanfceImprimirItens;
            this.edtDanfceHandleNotaEdicao.EditValue = _configNFCe.DanfceHandleNotaEdicao;
            this.cbbTokenId.Text = _configNFCe.TokenId;
            this.edtTokenNumero.Text = _configNFCe.TokenNumero;
            this.cbbFusoHorario.Text = _configNFCe.FusoHorario;
            this.chkValidarRegrasAntesEnvio.Checked = _configNFCe.ValidarRegrasAntesEnvio;
            this.edtIntervaloAviso.EditValue = _configNFCe.IntervaloAvisoOffline;
            this.cbbBackupTipoArquivos.Text = _configNFCe.BackupTipoArquivos;
            // The backup dates are shown without their time part.
            this.edtBackupEmissaoInicial.DateTime = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(_configNFCe.BackupEmissaoInicial);
            this.edtBackupEmissaoFinal.DateTime = Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(_configNFCe.BackupEmissaoFinal);
            this.cbbBackupSituacao.Text = _configNFCe.BackupSituacao;
            this.edtBackupTipoNotas.Text = _configNFCe.BackupHandleTipoNotas;
            // A client handle of 0 or less leaves the client lookup untouched. A positive handle
            // whose person record is not found also leaves it untouched.
            this._handleCliente = _configNFCe.BackupHandleCliente;
            if (this._handleCliente > 0)
            {
                Pessoas c = new PessoasBLL().getDadosPessoa(this._handleCliente);
                if (c != null)
                {
                    // The lookup receives the person's code rather than the handle, and its leave
                    // handler then runs with null sender and arguments, as if the user had left
                    // the field.
                    this.lkpBackupCliente.EditValue = c.Codigo;
                    this.lkpBackupCliente_Leave(null, null);
                }
            }
            this.edtBackupEmail.Text = _configNFCe.BackupEmail;
            this.edtBackupDiretorio.Text = _configNFCe.BackupDiretorio;
            this.chkBackupCompactarArquivos.Checked = _configNFCe.BackupCompactarArquivos;
            this.edtBackupNomeArquivoZip.Text = _configNFCe.BackupNomeArquivoZip;
            this.chkEnviarResponsavelTecnico.Checked = _configNFCe.EnviarResponsavelTecnico;
            this.chkDiagnosticMode.Checked = _configNFCe.DiagnosticMode;
            // Runs after the editors are filled, so it sees the loaded certificate values.
            VerificarValidadeCertificado();

            // The production warning appears only when the environment is production and the
            // database server name, upper-cased, is in Constantes._servidoresZalneren; the
            // comparison upper-cases the stored environment too, unlike the combo mapping above.
            if (_configNFCe.ReceitaAmbiente.ToUpper() == "PRODUÇÃO" && Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper()))
                ControlMessage.ShowMessage("ATENÇÃO!!!\nO ambiente configurado é o de PRODUÇÃO.");

            return true;
        }

        /// <summary>
        /// Requires a prior load that returned true, since it writes into the existing
        /// `_configNFCe` and updates by its `Handle`. Only the NFC-e configuration is saved here.
        /// The backup editors are not read back into the entity.
        /// </summary>
        private void SalvarConfigNFCe()
        {
            this._configNFCe.ReceitaModo = this.cbbReceitaModo.Text;
            this._configNFCe.ReceitaAmbiente = this.cbbReceitaAmbiente.Text;
            this._configNFCe.ReceitaVersaoManual = this.cbbReceitaVersaoManual.Text;
            // An empty contingency date text stores null; otherwise the editor's `DateTime` is
            // stored.
            this._configNFCe.ContingenciaDataHora = string.IsNullOrEmpty(this.edtContingenciaData.Text) ? null : new DateTime?(this.edtContingenciaData.DateTime);
            this._configNFCe.ContingenciaJustificativa = this.edtContingenciaJustificativa.Text;
            this._configNFCe.CertificadoNome = this.cbbCertificadoNome.Text;
            this._configNFCe.CertificadoTipo = this.cbbCertificadoTipo.Text;
            this._configNFCe.CertificadoModelo = this.cbbCertificadoModelo.Text;
            this._configNFCe.CertificadoPinCode = this.edtCertificadoPinCode.Text;
            // The expiry is always stored as a non-null value taken from the editor's `DateTime`,
            // with no empty-text check.
            this._configNFCe.CertificadoVencimento = new DateTime?(this.edtCertificadoVencimento.DateTime);
            this._configNFCe.EmailSmtp = this.edtEmailSmtp.Text;
            // Empty text gives 0. Non-numeric text makes `Convert.ToInt32` throw `FormatException`
            // before anything is saved.
            this._configNFCe.EmailPorta = !string.IsNullOrEmpty(this.edtEmailPorta.Text) ? Convert.ToInt32(this.edtEmailPorta.Text) : 0;
            this._configNFCe.EmailEndereco = this.edtEmailEndereco.Text;
            this._configNFCe.EmailEnderecoCopia = this.edtEmailEnderecoCopia.Text;
            this._configNFCe.EmailAssunto = this.edtEmailAssunto.Text;
            this._configNFCe.EmailMensagem = this.edtEmailArquivoMensagem.Text;
            this._configNFCe.EmailMensagemCancelamento = this.edtEmailArquivoMensagemCancelamento.Text;
            this._configNFCe.EmailUsuario = this.edtEmailUsuario.Text;
            this._configNFCe.EmailSenha = this.edtEmailSenha.Text;
            // The emptiness test uses `Text`, but the conversion uses `EditValue`; an empty
            // timeout is stored as 0, not as the 10000 default used on creation.
            this._configNFCe.EmailTimeOut = !string.IsNullOrEmpty(this.edtEmailTimeout.Text) ? Convert.ToInt32(this.edtEmailTimeout.EditValue) : 0;
            this._configNFCe.EmailAutenticacaoSsl = this.chkEmailAutenticacaoSSL.Checked;
            this._configNFCe.EmailEnviarAutomatico = this.chkEmailEnviarAutomatico.Checked;
            this._configNFCe.EmailAnexarDanfcePdf = this.chkEmailAnexarDanfcePdf.Checked;
            this._configNFCe.ItemFormatoDescricao = this.cbbItemFormatoDescricao.Text;
            this._configNFCe.ItemFormatoInfAdicional = this.cbbItemFormatoInfAdicional.Text;
            this._configNFCe.DanfceFormatoImpressao = this.cbbDanfceFormatoImpressao.SelectedIndex;
            this._configNFCe.DanfceModoImpressao = this.cbbDanfceModoImpressao.Text;
            // An empty copy count falls back to 1, unlike the other numeric fields, which fall
            // back to 0.
            this._configNFCe.DanfceQuantidadeCopias = !string.IsNullOrEmpty(this.edtDanfceQuantidadeCopias.Text) ? Convert.ToInt32(this.edtDanfceQuantidadeCopias.Text) : 1;
            this._configNFCe.DanfceDelimitador = this.edtDanfceDelimitador.Text;
            this._configNFCe.DanfcePathArquivoModelo = this.edtDanfcePathArquivoModelo.Text;
            this._configNFCe.DanfceFraseContingencia = this.edtDanfceFraseContingencia.Text;
            this._configNFCe.DanfceFraseHomologacao = this.edtDanfceFraseHomologacao.Text;
            // This writes the printer for the user and branch at once, before the entity update.
            // It uses the branch handle as a string, which is "0" when the configuration had no
            // branch.
            NFCeController.setImpressoraPadraoUsuarioNaFilial(this._handleFilial.ToString(), this.edtDanfceImpressoraPadrao.Text);
            this._configNFCe.DanfcePathArquivoLogotipo = this.edtDanfcePathArquivoLogotipo.Text;
            // Adds back the 1 subtracted on load.
            this._configNFCe.DanfceImprimirAutomatico = this.cbbImpressao.SelectedIndex + 1;
            this._configNFCe.DanfceImprimirItens = chkDanfceImprimirItens.Checked;
            this._configNFCe.DanfceHandleNotaEdicao = !string.IsNullOrEmpty(this.edtDanfceHandleNotaEdicao.Text) ? Convert.ToInt32(this.edtDanfceHandleNotaEdicao.Text) : 0;
            this._configNFCe.TokenId = this.cbbTokenId.Text;
            this._configNFCe.TokenNumero = this.edtTokenNumero.Text;
            this._configNFCe.FusoHorario = this.cbbFusoHorario.Text;
            this._configNFCe.ValidarRegrasAntesEnvio = this.chkValidarRegrasAntesEnvio.Checked;
            this._configNFCe.IntervaloAvisoOffline = !string.IsNullOrEmpty(this.edtIntervaloAviso.Text) ? Convert.ToInt32(this.edtIntervaloAviso.EditValue) : 0;
            // This flag is set on every save, just before the update.
            this._configNFCe._SalvarConfigIni = true;
            this._configNFCe.EnviarResponsavelTecnico = chkEnviarResponsavelTecnico.Checked;
            this._configNFCe.DiagnosticMode = chkDiagnosticMode.Checked;
            // The entity manager is cleared and the existing row is updated by handle, rather than
            // inserted as on creation.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().UpdateAutoTransaction(_configNFCe, _configNFCe.Handle);
            // The document BLL is recreated after the update, for the NFC-e module, the branch
            // handle and the logged user's login.
            this.docEletronicoBll = new DocEletronicoBll(ModDocEletronico.NFCe, _handleFilial, GlobalUsuario.Usuario.Login);
        }
        #endregion Métodos

        #region Eventos

        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Glyph-kind button opens the branch search; other buttons keep their default
            // behaviour.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)
            {
                // The search form is disposed when the block ends, so its selected value is read
                // inside it.
                using (FormPesFiliais ctrl = new FormPesFiliais())
                {
                    ctrl.ShowDialog();
                    // When the search reports `donotlookup` or no row is selected, the handle is
                    // null and the branch text is left unchanged.
                    object handle = !ctrl.donotlookup ? ctrl.GetValueSelectedByFieldName("handle") : null;
                    if (handle != null)
                        this.lkpFilial.Text = handle.ToString();
                }

                // Focus returns to the branch lookup whether or not a branch was chosen.
                this.lkpFilial.Focus();
            }
        }
        #endregion Eventos
    }
}
