/*
 * Backs up the NF-e, NFC-e and CT-e documents of one chosen filial for a range of emission dates.
 * On Shown, if there is exactly one filial, the form selects it and runs lkpFilial_Leave. That
 * handler resolves the filial into _filial and loads its last saved settings through
 * CarregarBackupDoctosEletronicos. Executar validates the screen and asks each checked type's
 * controller for a spreadsheet and backup files, collecting every returned path. It then saves the
 * screen as a new settings record, uploads the collected files to FTP and can open the e-mail form
 * with them attached. _filial must be resolved before Executar or Verificar Pendências, since both
 * dereference it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Zalneren.Forms.Controllers.NFe;
using Zalneren.Entity;
using Zalneren.BLL;
using System.IO;
using Ionic.Zip;
using Zalneren.Forms.Controls;
using Zalneren.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Controllers.NFCe;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Util;
using Zalneren.Component.Infra.Util;
using Zalneren.Forms.Controllers.CTe;
using Zalneren.Util.Api;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Forms.Rotina;

namespace Zalneren.Forms.Forms.Rotina
{
    #region Doc
    /// <summary>
    /// Classe de tela para executar o backup dos arquivos em XML ou PDF de NFe, NFCe e CTe
    /// </summary>
    #endregion
    public class FormRotExecutarBackupDoctosEletronicos : FormRot        
    {
        /// <summary>
        /// Handle of the filial last resolved in lkpFilial_Leave, or 0 before any. It is compared
        /// with each new lookup so settings reload only when the filial really changes.
        /// </summary>
        private int _handleFilial = 0;

        /// <summary>
        /// Set at the start of each Executar run; salvarBackupNoFtp reports it as the start date,
        /// start time and base of the elapsed time in the log record for each uploaded file.
        /// </summary>
        DateTime _dataHoraInicioBackup;

        #region Componentes        
        /// <summary>
        /// Editors and labels built and laid out by InitializeComponent; some are public while the
        /// rest are private.
        /// </summary>
        public DevExpress.XtraEditors.SimpleButton btnExecutar;
        private TextEdit edtNFeArquivoDestino;
        private TextEdit edtEmailDestino;
        private LabelControl lblEmailDestino;
        private ComboBoxEdit cbbNFeTipoArquivos;
        private LabelControl lblNFeTipoArquivos;
        private CheckEdit chkNFCe;
        private CheckEdit chkNFe;
        private TextEdit edtNFCeArquivoDestino;
        private GroupControl grpFiltro;
        public DateEdit edtEmissaoFinal;
        private LabelControl lblEmissaoInicial;
        private LabelControl lblEmissaoFinal;
        public DateEdit edtEmissaoInicial;
        private LabelControl lblSituacaoDocto;
        private ComboBoxEdit cbbSituacaoDocto;
        private GroupControl grpNFe;
        private LabelControl lblNFeArquivoDestino;
        private GroupControl grpNFCe;
        private ComboBoxEdit cbbNFCeTipoArquivos;
        private LabelControl lblNFCeTipoArquivos;        
        private LabelControl lblNFCeArquivoDestino;
        private GroupControl grpDestino;
        /// <summary>
        /// Holds the typed or picked filial handle as text; lkpFilial_Leave turns it into _filial
        /// and rewrites it to the filial's HandleNome.
        /// </summary>
        public ComboBoxEdit lkpFilial;
        private LabelControl lblFilial;
        private LabelControl lblUltExecucao;
        /// <summary>
        /// Shows the date, time and user of the last saved run for the filial, filled by
        /// CarregarBackupDoctosEletronicos; lblUltExecucao is only its caption.
        /// </summary>
        private LabelControl lblUltimaExecucao;
        public SimpleButton btnVerificarPendencias;
        private CheckEdit chkNFeGerarPlanilha;
        private CheckEdit chkNFCeGerarPlanilha;
        private GroupControl grpCTe;
        private CheckEdit chkCTeGerarPlanilha;
        private LabelControl lblcCTeArquivoDestino;
        private TextEdit edtCTeArquivoDestino;
        private CheckEdit chkCTe;
        private ComboBoxEdit cbbCTeTipoArquivos;
        private LabelControl lblCTeTipoArquivos;
        #endregion

        #region Propriedades        
        /// <summary>
        /// Filial entity resolved from lkpFilial; null until a lookup succeeds. It supplies the
        /// handle for the controllers, CgcCpf for remote file names and the e-mail settings for
        /// FormRotEnviarEmail.
        /// </summary>
        private SigFiliais _filial { get; set; }
        /// <summary>
        /// Last settings record loaded for _filial, or null when the filial has none;
        /// SalvarBackupDoctosEletronicos replaces it with a new record and then reloads it.
        /// </summary>
        private BackupDoctosEletronicos _backupDoctos { get; set; }        
        #endregion

        /// <summary>
        /// Disposed by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Construtor
        public FormRotExecutarBackupDoctosEletronicos()
        {
            // Builds the controls and wires the Click of btnExecutar and btnVerificarPendencias,
            // the ButtonClick and Leave of lkpFilial, and the form's Shown event.
            this.InitializeComponent();
        }       
        #endregion        

        #region Eventos
        /// <summary>
        /// Runs the backup in a fixed order: validation, then NF-e, NFC-e and CT-e generation, then
        /// saving the settings, then FTP upload and the optional e-mail. An exception thrown by a
        /// controller escapes this handler after the wait message closes, so later types, the
        /// settings save and the upload are skipped.
        /// </summary>
        private void btnExecutar_Click(object sender, EventArgs e)
        {
            if (!this.ValidarCamposBackup()) return;

            // Captured before any file is generated, so the elapsed time logged by
            // salvarBackupNoFtp covers generation as well as the setup before upload.
            _dataHoraInicioBackup = DateTimeUtil.GetDataHoraAtual();

            // Collects every produced path, spreadsheets and backup files, for each type in the
            // order NF-e, NFC-e, CT-e. The same list drives both the FTP upload and the e-mail
            // attachments. Each per-type list is replaced by its controller's result.
            List<string> plsPathAquivosParaEmail = new List<string>();
            List<string> nfePlsPathArquivos = new List<string>();
            List<string> nfcePlsPathArquivos = new List<string>();
            List<string> ctePlsPathArquivos = new List<string>();

            // The NF-e, NFC-e and CT-e blocks match step for step and differ only in the
            // controller, the spreadsheet file name and the editors they read.
            if (chkNFe.Checked)
            {
                #region NFe
                using (NFeController lctr = new NFeController())
                {
                    // The wait message is closed in finally so it never stays open when the
                    // controller throws.
                    ControlMessage.ShowMessageWait("Gerando backup arquivos NF-e, aguarde...");
                    try
                    {
                        if (chkNFeGerarPlanilha.Checked)
                        {
                            // The spreadsheet goes into the folder of the destination zip. For
                            // example, the destination C:\Sis\XML_Mensal\XmlMensalNFe.zip gives
                            // C:\Sis\XML_Mensal\PlanilhaNFe.xls. A null or empty return adds
                            // nothing to the list.
                            string lcPathPlanilha = lctr.gerarPlanilhaNFe(this._filial.Handle, this.edtEmissaoInicial.DateTime,
                                this.edtEmissaoFinal.DateTime, this.cbbSituacaoDocto.Text,
                                Path.GetDirectoryName(this.edtNFeArquivoDestino.Text) + "\\PlanilhaNFe.xls");
                            if (!String.IsNullOrEmpty(lcPathPlanilha))
                                plsPathAquivosParaEmail.Add(lcPathPlanilha);
                        }

                        // The destination path is split into folder and file name for the
                        // controller, and empty string and 0 are passed in the fifth and sixth
                        // positions. Every returned path is appended, so the upload and e-mail see
                        // exactly what the controller reports.
                        nfePlsPathArquivos = lctr.gerarBackupArquivos(this.cbbNFeTipoArquivos.Text, _filial.Handle,
                                this.edtEmissaoInicial.DateTime, this.edtEmissaoFinal.DateTime,
                                "", 0, this.cbbSituacaoDocto.Text, Path.GetDirectoryName(this.edtNFeArquivoDestino.Text),
                                Path.GetFileName(this.edtNFeArquivoDestino.Text));
                        foreach (string lcsPathArq in nfePlsPathArquivos)
                            plsPathAquivosParaEmail.Add(lcsPathArq);
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
                #endregion
            }
            if (chkNFCe.Checked)
            {
                #region NFCe                
                using (NFCeController lctr = new NFCeController())
                {
                    ControlMessage.ShowMessageWait("Gerando backup arquivos NFC-e, aguarde...");
                    try
                    {
                        if (chkNFCeGerarPlanilha.Checked)
                        {
                            // Same as the NF-e spreadsheet step, written as PlanilhaNFCe.xls
                            // beside the NFC-e destination zip.
                            string lcPathPlanilha = lctr.gerarPlanilhaNFCe(this._filial.Handle, this.edtEmissaoInicial.DateTime,
                                this.edtEmissaoFinal.DateTime, this.cbbSituacaoDocto.Text,
                                Path.GetDirectoryName(this.edtNFCeArquivoDestino.Text) + "\\PlanilhaNFCe.xls");
                            if (!String.IsNullOrEmpty(lcPathPlanilha))
                                plsPathAquivosParaEmail.Add(lcPathPlanilha);
                        }

                        // Same call as the NF-e backup, using the NFC-e file type and destination
                        // editors.
                        nfcePlsPathArquivos = lctr.gerarBackupArquivos(this.cbbNFCeTipoArquivos.Text, _filial.Handle,
                                this.edtEmissaoInicial.DateTime, this.edtEmissaoFinal.DateTime,
                                "", 0, this.cbbSituacaoDocto.Text, Path.GetDirectoryName(this.edtNFCeArquivoDestino.Text),
                                Path.GetFileName(this.edtNFCeArquivoDestino.Text));
                        foreach (string lcsPathArq in nfcePlsPathArquivos)
                            plsPathAquivosParaEmail.Add(lcsPathArq);
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
                #endregion
            }
            if (chkCTe.Checked)
            {
                #region CTe                
                using (CTeController lctr = new CTeController())
                {
                    ControlMessage.ShowMessageWait("Gerando backup arquivos CT-e, aguarde...");
                    try
                    {
                        if (chkCTeGerarPlanilha.Checked)
                        {
                            // Same as the NF-e spreadsheet step, written as PlanilhaCTe.xls beside
                            // the CT-e destination zip.
                            string lcPathPlanilha = lctr.gerarPlanilhaCTe(this._filial.Handle, this.edtEmissaoInicial.DateTime,
                                this.edtEmissaoFinal.DateTime, this.cbbSituacaoDocto.Text,
                                Path.GetDirectoryName(this.edtCTeArquivoDestino.Text) + "\\PlanilhaCTe.xls");
                            if (!String.IsNullOrEmpty(lcPathPlanilha))
                                plsPathAquivosParaEmail.Add(lcPathPlanilha);
                        }

                        // Same call as the NF-e backup, using the CT-e file type and destination
                        // editors.
                        ctePlsPathArquivos = lctr.gerarBackupArquivos(this.cbbCTeTipoArquivos.Text, _filial.Handle,
                                this.edtEmissaoInicial.DateTime, this.edtEmissaoFinal.DateTime,
                                "", 0, this.cbbSituacaoDocto.Text, Path.GetDirectoryName(this.edtCTeArquivoDestino.Text),
                                Path.GetFileName(this.edtCTeArquivoDestino.Text));
                        foreach (string lcsPathArq in ctePlsPathArquivos)
                            plsPathAquivosParaEmail.Add(lcsPathArq);
                    }
                    finally
                    {
                        ControlMessage.CloseMessageWait();
                    }
                }
                #endregion
            }

            // Saved before checking the results, so a run that produced no files still becomes the
            // last execution shown on the screen. The method also reloads the editors from the
            // saved record.
            this.SalvarBackupDoctosEletronicos();

            // Zero paths means no checked type returned a spreadsheet or a file; the message is
            // shown and both upload and e-mail are skipped.
            if (plsPathAquivosParaEmail.Count == 0)
                ControlMessage.ShowMessage(ResourceMessage.NaoExistemRegistrosParaProcessar);
            else
            {
                // Runs to completion, or until the user declines a retry, before the e-mail form
                // opens.
                this.salvarBackupNoFtp(plsPathAquivosParaEmail);

                // Verifica se usuário preenchei o campo de enviar email, caso positivo abri tela de enviar os emails               
                if (!String.IsNullOrEmpty(this.edtEmailDestino.Text))
                {
                    // The modal e-mail form receives the filial's mail server settings and the
                    // same path list as attachments. FimProcesso is shown after it closes,
                    // whatever happened inside it.
                    using (FormRotEnviarEmail frmEnviarEmail = new FormRotEnviarEmail())
                    {
                        frmEnviarEmail.ConfigFilNome = _filial.Nome;
                        frmEnviarEmail.ConfigFilHost = _filial.ConfigEmailHost;
                        frmEnviarEmail.ConfigFilUsuario = _filial.ConfigEmailUsuario;
                        frmEnviarEmail.ConfigFilSenha = _filial.ConfigEmailSenha;
                        frmEnviarEmail.ConfigFilPorta = _filial.ConfigEmailPorta;
                        frmEnviarEmail.ConfigFilTimeout = _filial.ConfigEmailTimeout;
                        frmEnviarEmail.ConfigFilAtivarSsl = _filial.ConfigEmailAtivarSsl;

                        frmEnviarEmail.EmailDestinatario = this.edtEmailDestino.Text;
                        frmEnviarEmail.EmailCC = "";
                        frmEnviarEmail.Assunto = "Lote de Documentos Fiscais Eletrônicos";
                        frmEnviarEmail.Mensagem = "Segue em anexo os arquivos";
                        frmEnviarEmail.PathAnexos = plsPathAquivosParaEmail;

                        frmEnviarEmail.ShowDialog();
                    }
                }

                ControlMessage.ShowMessageInformation(ResourceMessage.FimProcesso);
            }
        } // btnExecutar_Click

        #region salvarBackupNoFtp
        /// <summary>
        /// Uploads each path to a remote folder for the final emission month and posts one log
        /// record per file to the web API. It only does this when the license's BackupAutomatico is
        /// "Doctos Eletrônicos" or "Ambos" and the database server is not in the list in
        /// Constantes. Otherwise it returns silently.
        /// </summary>
        private void salvarBackupNoFtp(List<string> listaArquivos)
        {
            //Não gera backup, caso o servidor de trabalho seja um dos servidores internos
            if (Constantes._servidoresZalneren.Contains(AppConfig.getBdServidor().ToUpper()))
            {
                return;
            }

            if (GlobalConfig.ConfigLicenca.BackupAutomatico == "Doctos Eletrônicos" || GlobalConfig.ConfigLicenca.BackupAutomatico == "Ambos")
            {
                // Becomes true only when every file has been uploaded and logged; the finally
                // block reads it to decide whether to offer a retry.
                bool concluiuBackup = false;

                ControlMessage.ShowMessageWait(ResourceMessage.AguardeSalvandoBackupRemoto);

                try
                {
                    try
                    {
                        // Every file of the run goes to /DocumentosEletronicos/ followed by the
                        // value DateTimeUtil.GetAno_Mes gives for the final emission date.
                        string lcPathRemoto = @"/DocumentosEletronicos/" + DateTimeUtil.GetAno_Mes(this.edtEmissaoFinal.DateTime);
                        // Read once before the loop, so horafim and tempogasto are the same for
                        // every file in a run.
                        DateTime ldDataHoraInicioBackup = DateTimeUtil.GetDataHoraAtual();

                        // The FTP client takes the address from FtpUtil.getFtpZalnerenBackup and
                        // two values passed through FuncoesBLL.getDesCripto.
                        FtpUtil lftp = new FtpUtil(FtpUtil.getFtpZalnerenBackup(),
                                        FuncoesBLL.getDesCripto("Vlkmumvsox~V"),
                                        FuncoesBLL.getDesCripto("VZ\u007FlvsLkmu\u007FzJ<:;AV"));

                        // The month folder is created only when missing, so runs for the same
                        // month upload into it again.
                        if (!lftp.DirectoryExist(@"/DocumentosEletronicos", lcPathRemoto))
                            lftp.CreateDirectory(lcPathRemoto);

                        // Envia os arquivos para o ftp 
                        foreach (string lcsNomeArq in listaArquivos)
                        {
                            // The base name is the filial's CgcCpf with non-digits removed, then
                            // "_" and the final date as yyyy_MM_dd. For example, CgcCpf
                            // 12.345.678/0001-90 gives "12345678000190_" followed by that date.
                            string lctNome = this._filial.CgcCpf.RemoverNaoNumericos() + "_" + this.edtEmissaoFinal.DateTime.ToString("yyyy_MM_dd");
                            
                            // The suffix comes from an exact comparison with the destination
                            // editors, checked in this order. A path equal to the NF-e destination
                            // gets "_NFe.zip", whatever its own name. Any other path containing
                            // "Planilha" loses that word, so PlanilhaNFCe.xls becomes "_NFCe.xls".
                            // Any other path keeps "_" plus its file name.
                            if (lcsNomeArq == this.edtNFeArquivoDestino.Text)
                                lctNome += "_NFe.zip";
                            else if (lcsNomeArq == this.edtNFCeArquivoDestino.Text)
                                lctNome += "_NFCe.zip";
                            else if (lcsNomeArq == this.edtCTeArquivoDestino.Text)
                                lctNome += "_CTe.zip";
                            else if (lcsNomeArq.Contains("Planilha"))
                                lctNome += "_" + Path.GetFileName(lcsNomeArq).Replace("Planilha", "");                            
                            else
                                lctNome += "_" + Path.GetFileName(lcsNomeArq);

                            // The upload and the log post for each file happen together; an
                            // exception on any file jumps to catch, leaving the remaining files
                            // unsent and concluiuBackup false.
                            lftp.Upload(lcPathRemoto + "/" + lctNome, lcsNomeArq);
                            
                            // Registrar Log de Backup
                            ParametrosBLL lparBLL = new ParametrosBLL();
                            // The API base address is read from parameter WEB/API, and a new
                            // client is built for each file.
                            string pathApi = lparBLL.getValorParametro("WEB", "API");
                            CalbeVoWebApi _pubApi = new CalbeVoWebApi(pathApi);
                            // The anonymous object's property names, tamnho included, form the
                            // payload as they stand, so renaming one changes what the API
                            // receives. datainicio and horainicio split _dataHoraInicioBackup into
                            // its date and time parts. The size is read from the local file with
                            // FileInfo.
                            _pubApi.Enviar("api/" + "tradeclientebackup/insert",
                                           new
                                           {
                                               cnpjcliente = GlobalConfig.ConfigLicenca.CnpjCpfCliente,
                                               razsocial = this._filial.Nome,
                                               cnpjfilial = this._filial.CgcCpf,
                                               modulo = "Trade",
                                               versao = Application.ProductVersion,
                                               usuario = GlobalUsuario.Usuario.Login,
                                               banco = AppConfig.getBdBanco(),
                                               bdversao = FuncoesBLL.getVersaoSqlServer(),
                                               localarquivo = lcPathRemoto + "/" + lctNome,
                                               tipo = "Doctos Eletrônicos",
                                               tamnho = (long)new FileInfo(lcsNomeArq).Length,
                                               datainicio = DateTimeUtil.RemoveHoras(this._dataHoraInicioBackup),
                                               horainicio = DateTimeUtil.RemoveData(this._dataHoraInicioBackup),
                                               horafim = DateTimeUtil.RemoveData(ldDataHoraInicioBackup),
                                               tempogasto = DateTimeUtil.GetHoraMinutosEntreDatas(this._dataHoraInicioBackup, ldDataHoraInicioBackup)
                                           });
                        }

                        // Also reached when the list is empty, since the loop then does nothing.
                        concluiuBackup = true;
                    }// try
                    catch (Exception ex)
                    {
                        // The wait message is closed before the error dialog is shown; the finally
                        // block closes it again.
                        ControlMessage.CloseMessageWait();
                        ControlMessage.ShowMessageError(ex.Message);
                    }
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                    // On any failure the user is asked whether to retry. Yes calls this method
                    // again with the same list, which repeats the server and license checks and
                    // uploads every file from the first, including files already sent. There is no
                    // limit on the number of retries.
                    if (!concluiuBackup)
                    {
                        if (ControlMessage.ShowMessageConfirmation("Não foi concluído o processo de backup no servidor remoto.\n\nDeseja tentar novamente ?"))
                        {
                            this.salvarBackupNoFtp(listaArquivos);
                        }
                    }
                }

            }
        }
        #endregion

        // Valida Campos da Tela
        private Boolean ValidarCamposBackup()
        {
            // The checks run in a fixed order and stop at the first failure, which shows a
            // message, focuses the offending editor and returns false. The common filters come
            // first, then each checked type, and finally the rule that at least one type is
            // checked.
            if (String.IsNullOrEmpty(this.lkpFilial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                this.lkpFilial.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(this.edtEmissaoInicial.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Emissão Inicial"));
                this.edtEmissaoInicial.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(this.edtEmissaoFinal.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Emissão Final"));
                this.edtEmissaoFinal.Focus();
                return false;
            }
            else if (this.edtEmissaoInicial.DateTime > this.edtEmissaoFinal.DateTime)
            {
                // Equal dates pass; only a start date later than the end date fails.
                ControlMessage.ShowMessage(ResourceMessage.DataInicialMaiorDataFinal);
                this.edtEmissaoFinal.Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(this.cbbSituacaoDocto.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Situação"));
                this.cbbSituacaoDocto.Focus();
                return false;
            }

            // Checked only when NF-e is marked. The extension is compared uppercased, so "x.zip"
            // and "x.ZIP" pass, while "x.zip.bak" and a path with no extension fail.
            if (this.chkNFe.Checked)
            {
                // Valida campos para NFe
                if (String.IsNullOrEmpty(this.cbbNFeTipoArquivos.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Arquivos"));
                    this.cbbNFeTipoArquivos.Focus();
                    return false;
                }
                else if (String.IsNullOrEmpty(this.edtNFeArquivoDestino.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Arquivo Destino"));
                    this.edtNFeArquivoDestino.Focus();
                    return false;
                }
                else if (Path.GetExtension(this.edtNFeArquivoDestino.Text.ToUpper()) != ".ZIP")
                {
                    ControlMessage.ShowMessage("A extensão do arquivo deve ser '.zip'");
                    this.edtNFeArquivoDestino.Focus();
                    return false;
                }
            }

            // Same checks as NF-e, applied to the NFC-e editors.
            if (this.chkNFCe.Checked)
            {
                // Valida campos para NFCe
                if (String.IsNullOrEmpty(this.cbbNFCeTipoArquivos.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Arquivos"));
                    this.cbbNFCeTipoArquivos.Focus();
                    return false;
                }
                else if (String.IsNullOrEmpty(this.edtNFCeArquivoDestino.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Arquivo Destino"));
                    this.edtNFCeArquivoDestino.Focus();
                    return false;
                }
                else if (Path.GetExtension(this.edtNFCeArquivoDestino.Text.ToUpper()) != ".ZIP")
                {
                    ControlMessage.ShowMessage("A extensão do arquivo deve ser '.zip'");
                    this.edtNFCeArquivoDestino.Focus();
                    return false;
                }
            }

            // Same checks as NF-e, applied to the CT-e editors.
            if (this.chkCTe.Checked)
            {
                // Valida campos para CTe
                if (String.IsNullOrEmpty(this.cbbCTeTipoArquivos.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Tipo de Arquivos"));
                    this.cbbCTeTipoArquivos.Focus();
                    return false;
                }
                else if (String.IsNullOrEmpty(this.edtCTeArquivoDestino.Text))
                {
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Arquivo Destino"));
                    this.edtCTeArquivoDestino.Focus();
                    return false;
                }
                else if (Path.GetExtension(this.edtCTeArquivoDestino.Text.ToUpper()) != ".ZIP")
                {
                    ControlMessage.ShowMessage("A extensão do arquivo deve ser '.zip'");
                    this.edtCTeArquivoDestino.Focus();
                    return false;
                }
            }

            // With no type checked, every per-type block above is skipped, so this is the check
            // that stops the run.
            if (!this.chkNFe.Checked && !this.chkNFCe.Checked && !this.chkCTe.Checked)
            {
                ControlMessage.ShowMessage("Deve ser marcado ao menos uma opção (NF-e, NFC-e ou CT-e).");
                this.chkNFe.Focus();
                return false;
            }

            return true;
        } // ValidarCamposBackup        

        /// <summary>
        /// The Plus button, bound to F5 in the designer, opens the filial search and writes the
        /// selected "handle" into lkpFilial. The text stays unchanged when donotlookup is set or
        /// nothing is selected. Focus returns to lkpFilial, and leaving it later runs
        /// lkpFilial_Leave to resolve the text.
        /// </summary>
        private void lkpFilial_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                using (FormPesFiliais frmPesc = new FormPesFiliais())
                {
                    frmPesc.ShowDialog();
                    object value = (!frmPesc.donotlookup) ? frmPesc.GetValueSelectedByFieldName("handle") : null;
                    if (value != null)
                    {
                        this.lkpFilial.Text = value.ToString();
                    }
                }
                this.lkpFilial.Focus();
            }
        }

        /// <summary>
        /// Resolves the text through LookupFilial.LookupFilialGeral and then fills the default
        /// e-mail address. An empty editor shows the required-field message instead.
        /// </summary>
        private void lkpFilial_Leave(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(this.lkpFilial.Text))
            {
                // The lookup uses "HandleNome" as the display property and returns null when
                // nothing matches.
                SigFiliais ldFil = LookupFilial.LookupFilialGeral<SigFiliais>(this.lkpFilial, "HandleNome");
                if (ldFil != null)
                {
                    // A filial equal to the current one skips the reload, so values the user
                    // edited survive leaving the editor without a change.
                    if (ldFil.Handle != this._handleFilial)
                    {
                        this._filial = ldFil;
                        this.lkpFilial.Text = ldFil != null ? ldFil.HandleNome : "";
                        // Carrega os dados do backup
                        this.CarregarBackupDoctosEletronicos();
                    }
                }

                // This runs after any reload, so a saved EmailDestino takes priority. When that is
                // empty, the filial's ConfigEmailXmlContador fills the field.
                if (this.edtEmailDestino.Text.Length == 0 && this._filial != null)
                    this.edtEmailDestino.Text = this._filial.ConfigEmailXmlContador;

                // When the lookup returns null, _filial keeps the previous filial, so this stays
                // at that filial's handle and the text is not rewritten.
                this._handleFilial = _filial != null ? this._filial.Handle : 0;
            }
            else
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Filial"));
                // Focus is moved only when the editor can take it.
                if (this.lkpFilial.CanFocus)
                    this.lkpFilial.Focus();
            }
        } // lkpFilial_Leave

        /// <summary>
        /// Fills every editor either from the last saved record for _filial or from defaults, after
        /// making sure the default folder exists. It needs _filial to be set.
        /// </summary>
        private void CarregarBackupDoctosEletronicos()
        {
            // The folder is built from AppConfig.getPathSistema plus XML_Mensal\ and serves as the
            // default folder for all three destination zips. It is created here so those defaults
            // point at an existing folder.
            string lsDirNFe = AppConfig.getPathSistema() + @"XML_Mensal\";

            if (!Directory.Exists(lsDirNFe))
                Directory.CreateDirectory(lsDirNFe);

            // A null result means the filial has no saved run and selects the default branch.
            this._backupDoctos = new FiliaisBLL().getUltimoBackupDoctosEletronicosPorFilial(this._filial);

            if (this._backupDoctos != null)
            {
                this.edtEmissaoInicial.DateTime = this._backupDoctos.EmissaoInicial;
                this.edtEmissaoFinal.DateTime = this._backupDoctos.EmissaoFinal;
                this.cbbSituacaoDocto.Text = this._backupDoctos.SituacaoDocumento;
                this.chkNFe.Checked = this._backupDoctos.NFeExecutar;
                this.cbbNFeTipoArquivos.Text = this._backupDoctos.NFeTipoArquivos;
                this.edtNFeArquivoDestino.Text = this._backupDoctos.NFePathArquivoZip;
                this.chkNFeGerarPlanilha.Checked = this._backupDoctos.NFeGerarPlanilha;
                this.chkNFCe.Checked = this._backupDoctos.NFCeExecutar;
                this.cbbNFCeTipoArquivos.Text = this._backupDoctos.NFCeTipoArquivos;
                this.edtNFCeArquivoDestino.Text = this._backupDoctos.NFCePathArquivoZip;
                this.chkNFCeGerarPlanilha.Checked = this._backupDoctos.NFCeGerarPlanilha;
                this.chkCTe.Checked = this._backupDoctos.CTeExecutar;
                this.cbbCTeTipoArquivos.Text = this._backupDoctos.CTeTipoArquivos;
                this.edtCTeArquivoDestino.Text = this._backupDoctos.CTePathArquivoZip;
                this.chkCTeGerarPlanilha.Checked = this._backupDoctos.CTeGerarPlanilha;
                this.edtEmailDestino.Text = this._backupDoctos.EmailDestino;
                // The label is shown as "dd/MM/yyyy HH:mm:ss - login", taken from the record's
                // separate date, time and user fields.
                this.lblUltimaExecucao.Text = this._backupDoctos.DataExecucao.ToString("dd/MM/yyyy") + " " + 
                    this._backupDoctos.HoraExecucao.ToString("HH:mm:ss") + " - " + this._backupDoctos.UsuarioExecucao;
            }
            else
            {
                // Defaults: the start date comes from GetDataAtual and the end date from
                // GetHoraAtual. Each type is checked according to its module parameter, with XML
                // files, XmlMensal*.zip inside lsDirNFe, spreadsheets off and an empty e-mail that
                // lkpFilial_Leave then fills.
                this.edtEmissaoInicial.DateTime = DateTimeUtil.GetDataAtual();
                this.edtEmissaoFinal.DateTime = DateTimeUtil.GetHoraAtual();                
                this.cbbSituacaoDocto.Text = "AUTORIZADAS";
                this.chkNFe.Checked = ParametrosBLL.getUtilizaModuloNFe();
                this.cbbNFeTipoArquivos.Text = "XML";
                this.edtNFeArquivoDestino.Text = lsDirNFe + "XmlMensalNFe.zip";
                this.chkNFeGerarPlanilha.Checked = false;
                this.chkNFCe.Checked = ParametrosBLL.getUtilizaModuloNFCe();
                this.cbbNFCeTipoArquivos.Text = "XML";
                this.edtNFCeArquivoDestino.Text = lsDirNFe + "XmlMensalNFCe.zip";
                this.chkNFCeGerarPlanilha.Checked = false;
                this.chkCTe.Checked = ParametrosBLL.getUtilizaModuloCTe();
                this.cbbCTeTipoArquivos.Text = "XML";
                this.edtCTeArquivoDestino.Text = lsDirNFe + "XmlMensalCTe.zip";
                this.chkCTeGerarPlanilha.Checked = false;
                this.edtEmailDestino.Text = "";
                this.lblUltimaExecucao.Text = "";
            }
        } // CarregarBackupDoctosEletronicos

        /// <summary>
        /// Each call builds a new record rather than changing the loaded one. It stores the filial,
        /// every screen value and the login, with the date and the time in separate fields.
        /// </summary>
        private void SalvarBackupDoctosEletronicos()
        {
            this._backupDoctos = new BackupDoctosEletronicos();
            this._backupDoctos.FilHandle = this._filial;
            this._backupDoctos.EmissaoInicial = this.edtEmissaoInicial.DateTime;
            this._backupDoctos.EmissaoFinal = this.edtEmissaoFinal.DateTime;
            this._backupDoctos.SituacaoDocumento = this.cbbSituacaoDocto.Text;
            this._backupDoctos.NFeExecutar = this.chkNFe.Checked;
            this._backupDoctos.NFeTipoArquivos = this.cbbNFeTipoArquivos.Text;
            this._backupDoctos.NFePathArquivoZip = this.edtNFeArquivoDestino.Text;
            this._backupDoctos.NFeGerarPlanilha = this.chkNFeGerarPlanilha.Checked;
            this._backupDoctos.NFCeExecutar = this.chkNFCe.Checked;
            this._backupDoctos.NFCeTipoArquivos = this.cbbNFCeTipoArquivos.Text;
            this._backupDoctos.NFCePathArquivoZip = this.edtNFCeArquivoDestino.Text;
            this._backupDoctos.NFCeGerarPlanilha = this.chkNFCeGerarPlanilha.Checked;
            this._backupDoctos.CTeExecutar = this.chkCTe.Checked;
            this._backupDoctos.CTeTipoArquivos = this.cbbCTeTipoArquivos.Text;
            this._backupDoctos.CTePathArquivoZip = this.edtCTeArquivoDestino.Text;
            this._backupDoctos.CTeGerarPlanilha = this.chkCTeGerarPlanilha.Checked;
            this._backupDoctos.EmailDestino = this.edtEmailDestino.Text;
            this._backupDoctos.UsuarioExecucao = GlobalUsuario.Usuario.Login;
            this._backupDoctos.DataExecucao = DateTimeUtil.GetDataAtual();
            this._backupDoctos.HoraExecucao = DateTimeUtil.GetHoraAtual();

            // Clear and SaveAutoTransaction are called on two separate EntityManagerBLL instances.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().SaveAutoTransaction(this._backupDoctos);

            // The reload shows what getUltimoBackupDoctosEletronicosPorFilial now returns and
            // updates the last execution label with this run.
            this.CarregarBackupDoctosEletronicos();
        } // SalvarBackupDoctosEletronicos        

        /// <summary>
        /// Uses the same validation as Executar, zip extensions included. It then runs the detailed
        /// check for each checked type over the chosen dates; nothing is generated or saved here.
        /// </summary>
        private void btnVerificarPendencias_Click(object sender, EventArgs e)
        {
            if (this.ValidarCamposBackup())
            {
                if (this.chkNFe.Checked)
                    new NFeUtil().VerificacaoNotasARegularizar_Detalhada(this._filial.Handle, this.edtEmissaoInicial.DateTime, this.edtEmissaoFinal.DateTime);
                if (this.chkNFCe.Checked)
                    new NFCeUtil().VerificacaoNotasARegularizar_Detalhada(this._filial.Handle, this.edtEmissaoInicial.DateTime, this.edtEmissaoFinal.DateTime);
                if (this.chkCTe.Checked)
                    new CTeUtil().VerificacaoNotasARegularizar_Detalhada(this._filial.Handle, this.edtEmissaoInicial.DateTime, this.edtEmissaoFinal.DateTime);
            }
        }        

        /// <summary>
        /// With exactly one filial, its handle is put into lkpFilial and the Leave handler is
        /// called directly, so settings load without user action. With no filial or several, the
        /// user has to pick one.
        /// </summary>
        private void FormRotExecutarBackupDoctosEletronicos_Shown(object sender, EventArgs e)
        {
            IList<SigFiliais> llstFiliais = new FiliaisBLL().listFiliais();
            if (llstFiliais != null && llstFiliais.Count == 1)
            {
                this.lkpFilial.EditValue = llstFiliais[0].Handle;
                this.lkpFilial_Leave(sender, e);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the components container when disposing and it is not null, then lets the base
        /// form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this sets the starting values the handlers see before any filial is
        /// loaded. All three types start checked, the file type combos start at "XML" with typing
        /// disabled, the situation starts at "AUTORIZADAS" and each destination editor is limited
        /// to 100 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotExecutarBackupDoctosEletronicos));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.edtNFCeArquivoDestino = new DevExpress.XtraEditors.TextEdit();
            this.chkNFCe = new DevExpress.XtraEditors.CheckEdit();
            this.chkNFe = new DevExpress.XtraEditors.CheckEdit();
            this.edtNFeArquivoDestino = new DevExpress.XtraEditors.TextEdit();
            this.edtEmailDestino = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailDestino = new DevExpress.XtraEditors.LabelControl();
            this.cbbNFeTipoArquivos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNFeTipoArquivos = new DevExpress.XtraEditors.LabelControl();
            this.btnExecutar = new DevExpress.XtraEditors.SimpleButton();
            this.grpFiltro = new DevExpress.XtraEditors.GroupControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtEmissaoFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblEmissaoInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblEmissaoFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtEmissaoInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblSituacaoDocto = new DevExpress.XtraEditors.LabelControl();
            this.cbbSituacaoDocto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpNFe = new DevExpress.XtraEditors.GroupControl();
            this.chkNFeGerarPlanilha = new DevExpress.XtraEditors.CheckEdit();
            this.lblNFeArquivoDestino = new DevExpress.XtraEditors.LabelControl();
            this.grpNFCe = new DevExpress.XtraEditors.GroupControl();
            this.chkNFCeGerarPlanilha = new DevExpress.XtraEditors.CheckEdit();
            this.lblNFCeArquivoDestino = new DevExpress.XtraEditors.LabelControl();
            this.cbbNFCeTipoArquivos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNFCeTipoArquivos = new DevExpress.XtraEditors.LabelControl();
            this.grpDestino = new DevExpress.XtraEditors.GroupControl();
            this.lblUltExecucao = new DevExpress.XtraEditors.LabelControl();
            this.lblUltimaExecucao = new DevExpress.XtraEditors.LabelControl();
            this.btnVerificarPendencias = new DevExpress.XtraEditors.SimpleButton();
            this.grpCTe = new DevExpress.XtraEditors.GroupControl();
            this.chkCTeGerarPlanilha = new DevExpress.XtraEditors.CheckEdit();
            this.lblcCTeArquivoDestino = new DevExpress.XtraEditors.LabelControl();
            this.edtCTeArquivoDestino = new DevExpress.XtraEditors.TextEdit();
            this.chkCTe = new DevExpress.XtraEditors.CheckEdit();
            this.cbbCTeTipoArquivos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCTeTipoArquivos = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNFCeArquivoDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNFCe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNFeArquivoDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNFeTipoArquivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).BeginInit();
            this.grpFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSituacaoDocto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNFe)).BeginInit();
            this.grpNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNFeGerarPlanilha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNFCe)).BeginInit();
            this.grpNFCe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNFCeGerarPlanilha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNFCeTipoArquivos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDestino)).BeginInit();
            this.grpDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCTe)).BeginInit();
            this.grpCTe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTeGerarPlanilha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTeArquivoDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCTeTipoArquivos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnVerificarPendencias);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 424);
            this.panelControlBarra.Size = new System.Drawing.Size(572, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnVerificarPendencias, 0);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(537, 5);
            // 
            // btnReport
            // 
            this.btnReport.TabIndex = 0;
            this.btnReport.Visible = false;
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // edtNFCeArquivoDestino
            // 
            this.edtNFCeArquivoDestino.EditValue = "";
            this.edtNFCeArquivoDestino.Location = new System.Drawing.Point(89, 49);
            this.edtNFCeArquivoDestino.Name = "edtNFCeArquivoDestino";
            this.edtNFCeArquivoDestino.Properties.MaxLength = 100;
            this.edtNFCeArquivoDestino.Size = new System.Drawing.Size(448, 20);
            this.edtNFCeArquivoDestino.StyleController = this.styleController;
            this.edtNFCeArquivoDestino.TabIndex = 5;
            this.edtNFCeArquivoDestino.Tag = ".";
            this.edtNFCeArquivoDestino.ToolTip = "Arquivo .zip onde serão salvos os arquivos da NFC-e";
            this.edtNFCeArquivoDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNFCe
            // 
            this.chkNFCe.EditValue = true;
            this.chkNFCe.Location = new System.Drawing.Point(7, 1);
            this.chkNFCe.Name = "chkNFCe";
            this.chkNFCe.Properties.Caption = "NFC-e";
            this.chkNFCe.Size = new System.Drawing.Size(55, 19);
            this.chkNFCe.TabIndex = 0;
            this.chkNFCe.ToolTip = "Se é para gerar backup das NFCe-s";
            this.chkNFCe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkNFe
            // 
            this.chkNFe.EditValue = true;
            this.chkNFe.Location = new System.Drawing.Point(9, 1);
            this.chkNFe.Name = "chkNFe";
            this.chkNFe.Properties.Caption = "NF-e";
            this.chkNFe.Size = new System.Drawing.Size(47, 19);
            this.chkNFe.TabIndex = 0;
            this.chkNFe.ToolTip = "Se é para gerar backup das NFe-s";
            this.chkNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtNFeArquivoDestino
            // 
            this.edtNFeArquivoDestino.EditValue = "";
            this.edtNFeArquivoDestino.Location = new System.Drawing.Point(89, 49);
            this.edtNFeArquivoDestino.Name = "edtNFeArquivoDestino";
            this.edtNFeArquivoDestino.Properties.MaxLength = 100;
            this.edtNFeArquivoDestino.Size = new System.Drawing.Size(448, 20);
            this.edtNFeArquivoDestino.StyleController = this.styleController;
            this.edtNFeArquivoDestino.TabIndex = 5;
            this.edtNFeArquivoDestino.Tag = ".";
            this.edtNFeArquivoDestino.ToolTip = "Arquivo .zip onde serão salvos os arquivos da NF-e";
            this.edtNFeArquivoDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // edtEmailDestino
            // 
            this.edtEmailDestino.EditValue = "";
            this.edtEmailDestino.Location = new System.Drawing.Point(89, 25);
            this.edtEmailDestino.Name = "edtEmailDestino";
            this.edtEmailDestino.Properties.MaxLength = 100;
            this.edtEmailDestino.Size = new System.Drawing.Size(448, 20);
            this.edtEmailDestino.StyleController = this.styleController;
            this.edtEmailDestino.TabIndex = 1;
            this.edtEmailDestino.Tag = ".";
            this.edtEmailDestino.ToolTip = "Se informar endereço de e-mail neste campo, os arquivos serão enviados por e-mail";
            this.edtEmailDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblEmailDestino
            // 
            this.lblEmailDestino.Location = new System.Drawing.Point(9, 29);
            this.lblEmailDestino.Name = "lblEmailDestino";
            this.lblEmailDestino.Size = new System.Drawing.Size(74, 13);
            this.lblEmailDestino.TabIndex = 0;
            this.lblEmailDestino.Text = "E-mail Destino :";
            // 
            // cbbNFeTipoArquivos
            // 
            this.cbbNFeTipoArquivos.EditValue = "XML";
            this.cbbNFeTipoArquivos.Location = new System.Drawing.Point(89, 25);
            this.cbbNFeTipoArquivos.Name = "cbbNFeTipoArquivos";
            this.cbbNFeTipoArquivos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNFeTipoArquivos.Properties.Items.AddRange(new object[] {
            "XML",
            "DANFE",
            "AMBAS"});
            this.cbbNFeTipoArquivos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbNFeTipoArquivos.Size = new System.Drawing.Size(78, 20);
            this.cbbNFeTipoArquivos.StyleController = this.styleController;
            this.cbbNFeTipoArquivos.TabIndex = 2;
            this.cbbNFeTipoArquivos.ToolTip = "Tipo de Arquivos que serão gerados";
            this.cbbNFeTipoArquivos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNFeTipoArquivos
            // 
            this.lblNFeTipoArquivos.Location = new System.Drawing.Point(9, 29);
            this.lblNFeTipoArquivos.Name = "lblNFeTipoArquivos";
            this.lblNFeTipoArquivos.Size = new System.Drawing.Size(72, 13);
            this.lblNFeTipoArquivos.TabIndex = 1;
            this.lblNFeTipoArquivos.Text = "Tipo Arquivos :";
            // 
            // btnExecutar
            // 
            this.btnExecutar.Appearance.Options.UseFont = true;
            this.btnExecutar.Image = ((System.Drawing.Image)(resources.GetObject("btnExecutar.Image")));
            this.btnExecutar.Location = new System.Drawing.Point(467, 390);
            this.btnExecutar.Margin = new System.Windows.Forms.Padding(0);
            this.btnExecutar.Name = "btnExecutar";
            this.btnExecutar.Size = new System.Drawing.Size(91, 26);
            this.btnExecutar.TabIndex = 7;
            this.btnExecutar.Tag = "-1";
            this.btnExecutar.Text = "Executar";
            this.btnExecutar.ToolTip = "Confirmar a geração dos arquivos";
            this.btnExecutar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExecutar.Click += new System.EventHandler(this.btnExecutar_Click);
            // 
            // grpFiltro
            // 
            this.grpFiltro.Controls.Add(this.lkpFilial);
            this.grpFiltro.Controls.Add(this.lblFilial);
            this.grpFiltro.Controls.Add(this.edtEmissaoFinal);
            this.grpFiltro.Controls.Add(this.lblEmissaoInicial);
            this.grpFiltro.Controls.Add(this.lblEmissaoFinal);
            this.grpFiltro.Controls.Add(this.edtEmissaoInicial);
            this.grpFiltro.Controls.Add(this.lblSituacaoDocto);
            this.grpFiltro.Controls.Add(this.cbbSituacaoDocto);
            this.grpFiltro.Location = new System.Drawing.Point(12, 9);
            this.grpFiltro.Name = "grpFiltro";
            this.grpFiltro.Size = new System.Drawing.Size(546, 75);
            this.grpFiltro.TabIndex = 0;
            this.grpFiltro.Text = "Filtro";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(89, 25);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(448, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ToolTip = "Filial";
            this.lkpFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(9, 29);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial : ";
            // 
            // edtEmissaoFinal
            // 
            this.edtEmissaoFinal.CausesValidation = false;
            this.edtEmissaoFinal.EditValue = null;
            this.edtEmissaoFinal.Location = new System.Drawing.Point(252, 49);
            this.edtEmissaoFinal.Name = "edtEmissaoFinal";
            this.edtEmissaoFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtEmissaoFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoFinal.Size = new System.Drawing.Size(80, 20);
            this.edtEmissaoFinal.StyleController = this.styleController;
            this.edtEmissaoFinal.TabIndex = 5;
            this.edtEmissaoFinal.ToolTip = "Data de Emissão Final";
            this.edtEmissaoFinal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblEmissaoInicial
            // 
            this.lblEmissaoInicial.Location = new System.Drawing.Point(9, 53);
            this.lblEmissaoInicial.Name = "lblEmissaoInicial";
            this.lblEmissaoInicial.Size = new System.Drawing.Size(75, 13);
            this.lblEmissaoInicial.TabIndex = 2;
            this.lblEmissaoInicial.Text = "Emissão Inicial :";
            // 
            // lblEmissaoFinal
            // 
            this.lblEmissaoFinal.Location = new System.Drawing.Point(178, 53);
            this.lblEmissaoFinal.Name = "lblEmissaoFinal";
            this.lblEmissaoFinal.Size = new System.Drawing.Size(70, 13);
            this.lblEmissaoFinal.TabIndex = 4;
            this.lblEmissaoFinal.Text = "Emissão Final :";
            // 
            // edtEmissaoInicial
            // 
            this.edtEmissaoInicial.CausesValidation = false;
            this.edtEmissaoInicial.EditValue = null;
            this.edtEmissaoInicial.Location = new System.Drawing.Point(89, 49);
            this.edtEmissaoInicial.Name = "edtEmissaoInicial";
            this.edtEmissaoInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtEmissaoInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtEmissaoInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtEmissaoInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtEmissaoInicial.Size = new System.Drawing.Size(80, 20);
            this.edtEmissaoInicial.StyleController = this.styleController;
            this.edtEmissaoInicial.TabIndex = 3;
            this.edtEmissaoInicial.ToolTip = "Data de Emissão Inicial";
            this.edtEmissaoInicial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSituacaoDocto
            // 
            this.lblSituacaoDocto.Location = new System.Drawing.Point(341, 53);
            this.lblSituacaoDocto.Name = "lblSituacaoDocto";
            this.lblSituacaoDocto.Size = new System.Drawing.Size(84, 13);
            this.lblSituacaoDocto.TabIndex = 6;
            this.lblSituacaoDocto.Text = "Situação Doctos :";
            // 
            // cbbSituacaoDocto
            // 
            this.cbbSituacaoDocto.EditValue = "AUTORIZADAS";
            this.cbbSituacaoDocto.Location = new System.Drawing.Point(429, 49);
            this.cbbSituacaoDocto.Name = "cbbSituacaoDocto";
            this.cbbSituacaoDocto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbSituacaoDocto.Properties.Items.AddRange(new object[] {
            "AUTORIZADAS",
            "CANCELADAS",
            "AMBAS"});
            this.cbbSituacaoDocto.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbSituacaoDocto.Size = new System.Drawing.Size(108, 20);
            this.cbbSituacaoDocto.StyleController = this.styleController;
            this.cbbSituacaoDocto.TabIndex = 7;
            this.cbbSituacaoDocto.ToolTip = "Situação de envio das NF-e / NFC-e / CT-e";
            this.cbbSituacaoDocto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // grpNFe
            // 
            this.grpNFe.Controls.Add(this.chkNFeGerarPlanilha);
            this.grpNFe.Controls.Add(this.lblNFeArquivoDestino);
            this.grpNFe.Controls.Add(this.edtNFeArquivoDestino);
            this.grpNFe.Controls.Add(this.chkNFe);
            this.grpNFe.Controls.Add(this.cbbNFeTipoArquivos);
            this.grpNFe.Controls.Add(this.lblNFeTipoArquivos);
            this.grpNFe.Location = new System.Drawing.Point(12, 90);
            this.grpNFe.Name = "grpNFe";
            this.grpNFe.Size = new System.Drawing.Size(546, 75);
            this.grpNFe.TabIndex = 1;
            // 
            // chkNFeGerarPlanilha
            // 
            this.chkNFeGerarPlanilha.Location = new System.Drawing.Point(173, 26);
            this.chkNFeGerarPlanilha.Name = "chkNFeGerarPlanilha";
            this.chkNFeGerarPlanilha.Properties.Caption = "Gerar Planilha Excel";
            this.chkNFeGerarPlanilha.Size = new System.Drawing.Size(121, 19);
            this.chkNFeGerarPlanilha.TabIndex = 3;
            this.chkNFeGerarPlanilha.ToolTip = "Se é para gerar planilha excel com as NFe-s";
            this.chkNFeGerarPlanilha.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNFeArquivoDestino
            // 
            this.lblNFeArquivoDestino.Location = new System.Drawing.Point(9, 53);
            this.lblNFeArquivoDestino.Name = "lblNFeArquivoDestino";
            this.lblNFeArquivoDestino.Size = new System.Drawing.Size(67, 13);
            this.lblNFeArquivoDestino.TabIndex = 4;
            this.lblNFeArquivoDestino.Text = "Arq. Destino :";
            // 
            // grpNFCe
            // 
            this.grpNFCe.Controls.Add(this.chkNFCeGerarPlanilha);
            this.grpNFCe.Controls.Add(this.lblNFCeArquivoDestino);
            this.grpNFCe.Controls.Add(this.edtNFCeArquivoDestino);
            this.grpNFCe.Controls.Add(this.chkNFCe);
            this.grpNFCe.Controls.Add(this.cbbNFCeTipoArquivos);
            this.grpNFCe.Controls.Add(this.lblNFCeTipoArquivos);
            this.grpNFCe.Location = new System.Drawing.Point(12, 171);
            this.grpNFCe.Name = "grpNFCe";
            this.grpNFCe.Size = new System.Drawing.Size(546, 75);
            this.grpNFCe.TabIndex = 2;
            // 
            // chkNFCeGerarPlanilha
            // 
            this.chkNFCeGerarPlanilha.Location = new System.Drawing.Point(173, 26);
            this.chkNFCeGerarPlanilha.Name = "chkNFCeGerarPlanilha";
            this.chkNFCeGerarPlanilha.Properties.Caption = "Gerar Planilha Excel";
            this.chkNFCeGerarPlanilha.Size = new System.Drawing.Size(121, 19);
            this.chkNFCeGerarPlanilha.TabIndex = 3;
            this.chkNFCeGerarPlanilha.ToolTip = "Se é para gerar planilha excel com as NFCe-s";
            this.chkNFCeGerarPlanilha.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNFCeArquivoDestino
            // 
            this.lblNFCeArquivoDestino.Location = new System.Drawing.Point(9, 53);
            this.lblNFCeArquivoDestino.Name = "lblNFCeArquivoDestino";
            this.lblNFCeArquivoDestino.Size = new System.Drawing.Size(67, 13);
            this.lblNFCeArquivoDestino.TabIndex = 4;
            this.lblNFCeArquivoDestino.Text = "Arq. Destino :";
            // 
            // cbbNFCeTipoArquivos
            // 
            this.cbbNFCeTipoArquivos.EditValue = "XML";
            this.cbbNFCeTipoArquivos.Location = new System.Drawing.Point(89, 25);
            this.cbbNFCeTipoArquivos.Name = "cbbNFCeTipoArquivos";
            this.cbbNFCeTipoArquivos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbNFCeTipoArquivos.Properties.Items.AddRange(new object[] {
            "XML",
            "DANFCE",
            "AMBAS"});
            this.cbbNFCeTipoArquivos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbNFCeTipoArquivos.Size = new System.Drawing.Size(78, 20);
            this.cbbNFCeTipoArquivos.StyleController = this.styleController;
            this.cbbNFCeTipoArquivos.TabIndex = 2;
            this.cbbNFCeTipoArquivos.ToolTip = "Tipo de Arquivos que serão gerados";
            this.cbbNFCeTipoArquivos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblNFCeTipoArquivos
            // 
            this.lblNFCeTipoArquivos.Location = new System.Drawing.Point(9, 29);
            this.lblNFCeTipoArquivos.Name = "lblNFCeTipoArquivos";
            this.lblNFCeTipoArquivos.Size = new System.Drawing.Size(72, 13);
            this.lblNFCeTipoArquivos.TabIndex = 1;
            this.lblNFCeTipoArquivos.Text = "Tipo Arquivos :";
            // 
            // grpDestino
            // 
            this.grpDestino.Controls.Add(this.edtEmailDestino);
            this.grpDestino.Controls.Add(this.lblEmailDestino);
            this.grpDestino.Location = new System.Drawing.Point(12, 333);
            this.grpDestino.Name = "grpDestino";
            this.grpDestino.Size = new System.Drawing.Size(546, 51);
            this.grpDestino.TabIndex = 4;
            // 
            // lblUltExecucao
            // 
            this.lblUltExecucao.Location = new System.Drawing.Point(19, 397);
            this.lblUltExecucao.Name = "lblUltExecucao";
            this.lblUltExecucao.Size = new System.Drawing.Size(85, 13);
            this.lblUltExecucao.TabIndex = 5;
            this.lblUltExecucao.Text = "Última Execução :";
            // 
            // lblUltimaExecucao
            // 
            this.lblUltimaExecucao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblUltimaExecucao.Location = new System.Drawing.Point(114, 397);
            this.lblUltimaExecucao.Name = "lblUltimaExecucao";
            this.lblUltimaExecucao.Size = new System.Drawing.Size(4, 13);
            this.lblUltimaExecucao.TabIndex = 6;
            this.lblUltimaExecucao.Text = ".";
            // 
            // btnVerificarPendencias
            // 
            this.btnVerificarPendencias.Appearance.Options.UseFont = true;
            this.btnVerificarPendencias.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVerificarPendencias.Image = global::Zalneren.Forms.Properties.Resources.finalizado;
            this.btnVerificarPendencias.Location = new System.Drawing.Point(47, 5);
            this.btnVerificarPendencias.Margin = new System.Windows.Forms.Padding(0);
            this.btnVerificarPendencias.Name = "btnVerificarPendencias";
            this.btnVerificarPendencias.Size = new System.Drawing.Size(132, 26);
            this.btnVerificarPendencias.TabIndex = 54;
            this.btnVerificarPendencias.Tag = "-1";
            this.btnVerificarPendencias.Text = "Verificar Pendências";
            this.btnVerificarPendencias.ToolTip = "Executa verificações para listar registros com pendências de regularização";
            this.btnVerificarPendencias.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnVerificarPendencias.Click += new System.EventHandler(this.btnVerificarPendencias_Click);
            // 
            // grpCTe
            // 
            this.grpCTe.Controls.Add(this.chkCTeGerarPlanilha);
            this.grpCTe.Controls.Add(this.lblcCTeArquivoDestino);
            this.grpCTe.Controls.Add(this.edtCTeArquivoDestino);
            this.grpCTe.Controls.Add(this.chkCTe);
            this.grpCTe.Controls.Add(this.cbbCTeTipoArquivos);
            this.grpCTe.Controls.Add(this.lblCTeTipoArquivos);
            this.grpCTe.Location = new System.Drawing.Point(12, 252);
            this.grpCTe.Name = "grpCTe";
            this.grpCTe.Size = new System.Drawing.Size(546, 75);
            this.grpCTe.TabIndex = 3;
            // 
            // chkCTeGerarPlanilha
            // 
            this.chkCTeGerarPlanilha.Location = new System.Drawing.Point(173, 26);
            this.chkCTeGerarPlanilha.Name = "chkCTeGerarPlanilha";
            this.chkCTeGerarPlanilha.Properties.Caption = "Gerar Planilha Excel";
            this.chkCTeGerarPlanilha.Size = new System.Drawing.Size(121, 19);
            this.chkCTeGerarPlanilha.TabIndex = 3;
            this.chkCTeGerarPlanilha.ToolTip = "Se é para gerar planilha excel com os CTe-s";
            this.chkCTeGerarPlanilha.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblcCTeArquivoDestino
            // 
            this.lblcCTeArquivoDestino.Location = new System.Drawing.Point(9, 53);
            this.lblcCTeArquivoDestino.Name = "lblcCTeArquivoDestino";
            this.lblcCTeArquivoDestino.Size = new System.Drawing.Size(67, 13);
            this.lblcCTeArquivoDestino.TabIndex = 4;
            this.lblcCTeArquivoDestino.Text = "Arq. Destino :";
            // 
            // edtCTeArquivoDestino
            // 
            this.edtCTeArquivoDestino.EditValue = "";
            this.edtCTeArquivoDestino.Location = new System.Drawing.Point(89, 49);
            this.edtCTeArquivoDestino.Name = "edtCTeArquivoDestino";
            this.edtCTeArquivoDestino.Properties.MaxLength = 100;
            this.edtCTeArquivoDestino.Size = new System.Drawing.Size(448, 20);
            this.edtCTeArquivoDestino.StyleController = this.styleController;
            this.edtCTeArquivoDestino.TabIndex = 5;
            this.edtCTeArquivoDestino.Tag = ".";
            this.edtCTeArquivoDestino.ToolTip = "Arquivo .zip onde serão salvos os arquivos do CT-e";
            this.edtCTeArquivoDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // chkCTe
            // 
            this.chkCTe.EditValue = true;
            this.chkCTe.Location = new System.Drawing.Point(7, 1);
            this.chkCTe.Name = "chkCTe";
            this.chkCTe.Properties.Caption = "CT-e";
            this.chkCTe.Size = new System.Drawing.Size(55, 19);
            this.chkCTe.TabIndex = 0;
            this.chkCTe.ToolTip = "Se é para gerar backup dos CTe-s";
            this.chkCTe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // cbbCTeTipoArquivos
            // 
            this.cbbCTeTipoArquivos.EditValue = "XML";
            this.cbbCTeTipoArquivos.Location = new System.Drawing.Point(89, 25);
            this.cbbCTeTipoArquivos.Name = "cbbCTeTipoArquivos";
            this.cbbCTeTipoArquivos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbCTeTipoArquivos.Properties.Items.AddRange(new object[] {
            "XML",
            "DANFCE",
            "AMBAS"});
            this.cbbCTeTipoArquivos.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbbCTeTipoArquivos.Size = new System.Drawing.Size(78, 20);
            this.cbbCTeTipoArquivos.StyleController = this.styleController;
            this.cbbCTeTipoArquivos.TabIndex = 2;
            this.cbbCTeTipoArquivos.ToolTip = "Tipo de Arquivos que serão gerados";
            this.cbbCTeTipoArquivos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblCTeTipoArquivos
            // 
            this.lblCTeTipoArquivos.Location = new System.Drawing.Point(9, 29);
            this.lblCTeTipoArquivos.Name = "lblCTeTipoArquivos";
            this.lblCTeTipoArquivos.Size = new System.Drawing.Size(72, 13);
            this.lblCTeTipoArquivos.TabIndex = 1;
            this.lblCTeTipoArquivos.Text = "Tipo Arquivos :";
            // 
            // FormRotExecutarBackupDoctosEletronicos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(572, 460);
            this.Controls.Add(this.grpCTe);
            this.Controls.Add(this.lblUltimaExecucao);
            this.Controls.Add(this.lblUltExecucao);
            this.Controls.Add(this.grpDestino);
            this.Controls.Add(this.grpNFCe);
            this.Controls.Add(this.btnExecutar);
            this.Controls.Add(this.grpNFe);
            this.Controls.Add(this.grpFiltro);
            this.Name = "FormRotExecutarBackupDoctosEletronicos";
            this.Text = "Obrigações Fiscais";
            this.Shown += new System.EventHandler(this.FormRotExecutarBackupDoctosEletronicos_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.grpFiltro, 0);
            this.Controls.SetChildIndex(this.grpNFe, 0);
            this.Controls.SetChildIndex(this.btnExecutar, 0);
            this.Controls.SetChildIndex(this.grpNFCe, 0);
            this.Controls.SetChildIndex(this.grpDestino, 0);
            this.Controls.SetChildIndex(this.lblUltExecucao, 0);
            this.Controls.SetChildIndex(this.lblUltimaExecucao, 0);
            this.Controls.SetChildIndex(this.grpCTe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNFCeArquivoDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNFCe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNFeArquivoDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNFeTipoArquivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFiltro)).EndInit();
            this.grpFiltro.ResumeLayout(false);
            this.grpFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmissaoInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbSituacaoDocto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNFe)).EndInit();
            this.grpNFe.ResumeLayout(false);
            this.grpNFe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNFeGerarPlanilha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpNFCe)).EndInit();
            this.grpNFCe.ResumeLayout(false);
            this.grpNFCe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkNFCeGerarPlanilha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbNFCeTipoArquivos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDestino)).EndInit();
            this.grpDestino.ResumeLayout(false);
            this.grpDestino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCTe)).EndInit();
            this.grpCTe.ResumeLayout(false);
            this.grpCTe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTeGerarPlanilha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCTeArquivoDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCTe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCTeTipoArquivos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
