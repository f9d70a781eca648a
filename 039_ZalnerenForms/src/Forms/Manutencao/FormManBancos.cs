/*
 * Maintains one bank record (Bancos) together with its collection and boleto settings
 * (BancosCfgcobranca), using one BindingSource for each entity. The constructor binds every editor
 * to a property of one of the two sources, attaches the validation rules and starts with empty
 * entities. LoadKey swaps in the stored bank and its settings, and copies three lookup values by
 * hand because those editors have no binding. Save checks the conditional required fields, inserts
 * or updates the bank, then links the settings to that bank and saves them. The bank must be
 * written first so the settings point to a bank that already has its Handle.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;



namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManBancos : FormMan
    {
        /// <summary>
        /// Salva o código do banco anterior para que seja atualizado as escritoras associadas a este banco.
        /// </summary>
        private string codBancoAnt;

        #region VARIÁVEIS

        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl lblCtaFin;
        private TextEdit edtContato;
        private DevExpress.XtraEditors.LabelControl lblContato;
        private TextEdit edtFone;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private TextEdit edtUf;
        private TextEdit edtCidade;
        private DevExpress.XtraEditors.LabelControl lblCidade;
        private TextEdit edtNomeAgencia;
        private DevExpress.XtraEditors.LabelControl lblNomeAgencia;
        private DevExpress.XtraEditors.LabelControl lblNumeroConta;
        private DevExpress.XtraEditors.LabelControl lblNumeroAgencia;
        private TextEdit edtBanco;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private LookUpEdit lkpFilial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private SpinEdit edtOrdem;
        private DevExpress.XtraEditors.LabelControl lblOrdem;
        private RadioGroup rdgTipo;
        private TextEdit edtNomeReduzido;
        private DevExpress.XtraEditors.LabelControl lblNomeReduzido;
        private TextEdit edtNomeCompleto;
        private DevExpress.XtraEditors.LabelControl lblNomeCompleto;
        /// <summary>
        /// Binding target for the Bancos entity; LoadKey replaces its DataSource, and Save reads
        /// the current bank back from it.
        /// </summary>
        private BindingSource bsBancos;
        private DevExpress.XtraEditors.LabelControl lblCodCliente;
        private TextEdit edtCodCliente;
        private CheckEdit chkInativo;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private ComboBoxEdit lkpCtaFin;
        private ComboBoxEdit lkpCtaContabil;
        private TextEdit edtNumeroAgencia;
        private TextEdit edtNumeroConta;
        private TextEdit edtCarteira;
        private DevExpress.XtraEditors.LabelControl lblCarteira;

        private XtraTabControl pgcBancos;
        private XtraTabPage tabCadBanco;
        private XtraTabPage tabCadCfgBoleto;
        private LabelControl labelControl1;
        private BindingSource bsEspecieDocumento;
        /// <summary>
        /// Binding target for the BancosCfgcobranca entity; it always holds an object, either the
        /// one loaded for the bank or a new, empty one.
        /// </summary>
        private BindingSource bsBancosCfg;
        /// <summary>
        /// This editor has no data binding, so LoadKey copies BoletoTipoDocumento into it and Save
        /// copies its value back into the settings.
        /// </summary>
        private LookUpEdit lkpEspecieDocumento;
        private LabelControl labelControl2;
        private TextEdit edtConvenio;
        private LabelControl labelControl3;
        private MemoEdit edtObservacao;
        private SpinEdit edtPercMultaAtraso;
        private LabelControl lblPercMulta;
        private SpinEdit edtPercJurosDiasAtraso;
        private LabelControl lblProdDesconto;
        private SpinEdit edtDiasProtesto;
        private LabelControl labelControl4;
        private LabelControl lblImpressora;
        private ComboBoxEdit lkpImpressora;
        private ComboBoxEdit cbbFormatoBoleto;
        private LabelControl lblFormatoBoleto;
        private ComboBoxEdit cbbLayoutRetorno;
        private LabelControl lblLayoutRetorno;
        private ComboBoxEdit cbbLayoutRemessa;
        private LabelControl lblLayoutRemessa;
        private ButtonEdit edtPathArquivoRemessa;
        private LabelControl lblCaminhoPedido;
        private FolderBrowserDialog folderBrowserDialog1;
        private ComboBoxEdit cbbGerarRemessa;
        private LabelControl lblGerarRemessa;
        private CheckEdit chkObsRpInstrucaoBoleto;
        private SpinEdit edtSeqRemessa;
        private LabelControl lblSeqRemessa;
        private SpinEdit edtDiasBaixaDevolucao;
        private LabelControl labelControl5;
        private LabelControl lblCodigoBaixaDevolucao;
        private LabelControl lblCodigoProtesto;
        /// <summary>
        /// Like lkpEspecieDocumento, this editor and lkpCodigoBaixa are filled by hand in LoadKey
        /// and read back in Save, not through a binding.
        /// </summary>
        private LookUpEdit lkpCodigoProtesto;
        private LookUpEdit lkpCodigoBaixa;
        private XtraTabPage tabCadCfgBoletoEmail;
        private LabelControl labelControl6;
        private MemoEdit edtCorpoEmail;
        private LabelControl lblCopiaEmail;
        private TextEdit edtCopiaEmail;
        private LabelControl lblPortadorRemessa;
        private ComboBoxEdit lkpPortadorRemessa;
        private LabelControl lblPortador;
        private ComboBoxEdit lkpPortadorBaixa;
        private LabelControl labelControl7;
        private ComboBoxEdit lkpCaixaCofre;
        private CheckEdit chkRetornoGerarLoteIndividual;
        private SpinEdit edtNossoNumero;
        private LabelControl lblNossoNumero;
        private LabelControl lblSequenciaNossoNumero;
        private SpinEdit edtSequenciaNossoNumero;
        private CheckEdit chkComphRpInstrucaoBoleto;
        private ButtonEdit edtRelatorio;
        private LabelControl labelControl8;
        private TextEdit edtAssuntoEmail;
        private System.Windows.Forms.Label lblAssuntoEmail;
        private XtraTabPage tabCadWebService;
        private ButtonEdit edtArquivoCRT;
        private LabelControl lblArquivoCRT;
        private CheckEdit ckdIndicadorPix;
        private LabelControl lblKeyUser;
        private TextEdit edtKeyUser;
        private LabelControl lblClientSecret;
        private TextEdit edtClientSecret;
        private LabelControl lblScope;
        private TextEdit edtScope;
        private LabelControl lblClientID;
        private TextEdit edtClientID;
        private ComboBoxEdit cbbBancoWeb;
        private LabelControl lblBancoWeb;
        private TextEdit edtVersaoDF;
        private LabelControl lblVersaoDF;
        private CheckEdit ckdUtilizaApi;
        private DevExpress.XtraEditors.GroupControl groupConfiguracoes;
        private DevExpress.XtraEditors.ButtonEdit edtArquivoKEY;
        private DevExpress.XtraEditors.LabelControl lblArquivoKEY;
        private DevExpress.XtraEditors.GroupControl grpConfig;
        private DevExpress.XtraEditors.ComboBoxEdit cbbAmbiente;
        private DevExpress.XtraEditors.TextEdit edtSSLType;
        private DevExpress.XtraEditors.CheckEdit ckdUseCertificateHTTP;
        private DevExpress.XtraEditors.LabelControl lblSSLType;
        private DevExpress.XtraEditors.TextEdit edtTimeOut;
        private DevExpress.XtraEditors.LabelControl lblAmbiente;
        private DevExpress.XtraEditors.LabelControl lblTimeOut;
        private DevExpress.XtraEditors.TextEdit edtSSLHTTPLib;
        private DevExpress.XtraEditors.LabelControl lblSSLCryptLib;
        private DevExpress.XtraEditors.LabelControl lblSSLHTTPLib;
        private DevExpress.XtraEditors.TextEdit edtSSLCryptLib;
        private DevExpress.XtraTab.XtraTabPage TabTef;
        private DevExpress.XtraEditors.GroupControl gpConfigTef;
        private DevExpress.XtraEditors.GroupControl gcAditumConfiguracoes;
        private DevExpress.XtraEditors.GroupControl gcStoneConfig;
        /// <summary>
        /// Designer container for the form's components, created by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit cbbCom;
        private DevExpress.XtraEditors.LabelControl lblConnectionName;
        private DevExpress.XtraEditors.LabelControl lblPartnerName;
        private DevExpress.XtraEditors.TextEdit edtPartnerName;
        private DevExpress.XtraEditors.LabelControl lblUrl;
        private DevExpress.XtraEditors.TextEdit edtUrl;
        private DevExpress.XtraEditors.CheckEdit ckdUtilizaTEF;
        private DevExpress.XtraEditors.LabelControl lblMensagemInicial;
        private DevExpress.XtraEditors.TextEdit edtMsgInicial;
        private DevExpress.XtraEditors.LabelControl lblMensagemProcessando;
        private DevExpress.XtraEditors.TextEdit edtProcessamento;
        private DevExpress.XtraEditors.LabelControl lblMensagemNegado;
        private DevExpress.XtraEditors.TextEdit edtMsgNegado;
        private DevExpress.XtraEditors.LabelControl lblMensagemAprovado;
        private DevExpress.XtraEditors.TextEdit edtMsgAprovado;
        private DevExpress.XtraEditors.LabelControl lblActivationCode;
        private DevExpress.XtraEditors.TextEdit edtActivationCode;
        private DevExpress.XtraEditors.LabelControl lblPartnerToken;
        private DevExpress.XtraEditors.TextEdit edtPartnerToken;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.TextEdit edtScheme;
        private DevExpress.XtraEditors.SimpleButton BtnInformacao;
        private DevExpress.XtraTab.XtraTabPage TabInformacoes;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Panel pnlInformacoes;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        #endregion

        public FormManBancos()
        {
            // Must run first, because every binding and validation rule below uses controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Empty entities give each binding a valid target before any record is loaded, so the
            // form opens ready for a new bank with Handle 0, which Save treats as an insert.
            bsBancos.DataSource = new Bancos();
            bsBancosCfg.DataSource = new BancosCfgcobranca();
            codBancoAnt = string.Empty;

            // Plain bindings use the default update mode, so edits in these controls are written
            // straight to the bound entity property.
            rdgTipo.DataBindings.Add("EditValue", bsBancos, "Tipo");
            chkInativo.DataBindings.Add("Checked", bsBancos, "Inativo");
            edtNomeCompleto.DataBindings.Add("EditValue", bsBancos, "Completo");
            edtNomeReduzido.DataBindings.Add("EditValue", bsBancos, "Nome");
            // The nested path with DataSourceUpdateMode.Never only shows the related object's
            // Handle; choosing another branch in the lookup does not write anything back to
            // FilHandle through this binding.
            lkpFilial.DataBindings.Add("EditValue", bsBancos, "FilHandle.Handle", true, DataSourceUpdateMode.Never);
            edtBanco.DataBindings.Add("EditValue", bsBancos, "Banco");
            edtNumeroAgencia.DataBindings.Add("EditValue", bsBancos, "Agencia");
            edtNumeroConta.DataBindings.Add("EditValue", bsBancos, "Conta");
            edtCarteira.DataBindings.Add("EditValue", bsBancos, "Carteira");
            edtNomeAgencia.DataBindings.Add("EditValue", bsBancos, "AgNome");
            edtCodCliente.DataBindings.Add("EditValue", bsBancos, "CodCliente");
            edtCidade.DataBindings.Add("EditValue", bsBancos, "AgCidade");
            edtUf.DataBindings.Add("EditValue", bsBancos, "AgEstado");
            edtFone.DataBindings.Add("EditValue", bsBancos, "AgFone");
            edtContato.DataBindings.Add("EditValue", bsBancos, "Contato");
            edtOrdem.DataBindings.Add("EditValue", bsBancos, "Ordem");
            edtConvenio.DataBindings.Add("EditValue", bsBancos, "CodConvenio");
            // Both account editors show the related account's Reduzido_Descricao without writing
            // back, so text set by the search dialogs below does not reach the entity through
            // these bindings.
            lkpCtaContabil.DataBindings.Add("EditValue", bsBancos, "LgPctaHandle.Reduzido_Descricao", true, DataSourceUpdateMode.Never);

            lkpCtaFin.DataBindings.Add("EditValue", bsBancos, "LgPctaHandleFin.Reduzido_Descricao", true, DataSourceUpdateMode.Never);

            //dados de config de boleto
            edtObservacao.DataBindings.Add("EditValue", bsBancosCfg, "BoletoInstrucoes");
            // The interest, fine and protest-day values belong to the settings entity, not to the
            // bank, and are saved with the second save in Save.
            edtPercJurosDiasAtraso.DataBindings.Add("EditValue", bsBancosCfg, "PercentualJurosDiaAtraso");
            edtPercMultaAtraso.DataBindings.Add("EditValue", bsBancosCfg, "PercentualMultaAtraso");
            edtDiasProtesto.DataBindings.Add("EditValue", bsBancosCfg, "DiasProtesto");
            // The printer is shown from the bank's ImpHandle and is not written back; Save
            // requires ImpHandle when the third type option is selected.
            lkpImpressora.DataBindings.Add("EditValue", bsBancos, "ImpHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            cbbFormatoBoleto.DataBindings.Add("EditValue", bsBancosCfg, "BoletoLayout");
            cbbLayoutRemessa.DataBindings.Add("EditValue", bsBancosCfg, "RemessaLayout");
            cbbLayoutRetorno.DataBindings.Add("EditValue", bsBancosCfg, "RetornoLayout");
            edtPathArquivoRemessa.DataBindings.Add("EditValue", bsBancosCfg, "RemessaDiretorio");
            cbbGerarRemessa.DataBindings.Add("EditValue", bsBancosCfg, "RemessaGerar");
            chkObsRpInstrucaoBoleto.DataBindings.Add("Checked", bsBancosCfg, "ObsRpInstrucaoBoleto");
            chkComphRpInstrucaoBoleto.DataBindings.Add("Checked", bsBancosCfg, "ComphRpInstrucaoBoleto");
            edtSeqRemessa.DataBindings.Add("EditValue", bsBancosCfg, "RemessaSequencia");
            edtDiasBaixaDevolucao.DataBindings.Add("EditValue", bsBancosCfg, "DiasBaixaDevolucao");
            // These three fields are on the boleto screen but are bound to bsBancos, so they are
            // stored on the bank record and not in the collection settings.
            chkRetornoGerarLoteIndividual.DataBindings.Add("Checked", bsBancos, "RetornoGerarLoteIndividual");
            edtSequenciaNossoNumero.DataBindings.Add("EditValue", bsBancos, "SequenciaNossoNumero");
            edtNossoNumero.DataBindings.Add("EditValue", bsBancos, "NossoNumero");


            //dados de dados de email
            edtAssuntoEmail.DataBindings.Add("EditValue", bsBancosCfg, "AssuntoEmailBoleto");
            edtCopiaEmail.DataBindings.Add("EditValue", bsBancosCfg, "CopiaEmailBoleto");
            edtCorpoEmail.DataBindings.Add("EditValue", bsBancosCfg, "CorpoEmailBoleto");
            // Portador and cofre lookups are display-only, shown from the Handle_Nome of the
            // related objects with update mode Never.
            lkpPortadorRemessa.DataBindings.Add("EditValue", bsBancosCfg, "PortadorRemessa.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpPortadorBaixa.DataBindings.Add("EditValue", bsBancosCfg, "PortadorBaixa.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpCaixaCofre.DataBindings.Add("EditValue", bsBancos, "BancoCofre.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtRelatorio.DataBindings.Add("EditValue", bsBancos, "PathRelatorio");

            //Web Service Bancario
            edtArquivoCRT.DataBindings.Add("EditValue", bsBancosCfg, "ArquivoCRT");
            edtClientID.DataBindings.Add("EditValue", bsBancosCfg, "ClientID");
            edtClientSecret.DataBindings.Add("EditValue", bsBancosCfg, "ClientSecret");
            edtKeyUser.DataBindings.Add("EditValue", bsBancosCfg, "KeyUser");
            edtScope.DataBindings.Add("EditValue", bsBancosCfg, "Scope");
            ckdIndicadorPix.DataBindings.Add("Checked", bsBancosCfg, "IndicadorPix");
            cbbBancoWeb.DataBindings.Add("EditValue", bsBancosCfg, "BancoWeb");
            ckdUtilizaApi.DataBindings.Add("Checked", bsBancosCfg, "UtilizaApi");
            edtArquivoKEY.DataBindings.Add("EditValue", bsBancosCfg, "ArquivoKEY");
            cbbAmbiente.DataBindings.Add("EditValue", bsBancosCfg, "Ambiente");
            edtSSLCryptLib.DataBindings.Add("EditValue", bsBancosCfg, "SSLCryptLib");
            edtSSLHTTPLib.DataBindings.Add("EditValue", bsBancosCfg, "SSLHTTPLib");
            edtSSLType.DataBindings.Add("EditValue", bsBancosCfg, "SSLType");
            edtTimeOut.DataBindings.Add("EditValue", bsBancosCfg, "TimeOut");
            ckdUseCertificateHTTP.DataBindings.Add("Checked", bsBancosCfg, "UseCertificateHTTP");

            // TEF and PIX fields are stored on the bank itself; note that Mensagem1 to Mensagem4
            // map to the approved, initial, denied and processing messages in that order.
            ckdUtilizaTEF.DataBindings.Add("Checked", bsBancos, "UtilizaTEF");
            edtPartnerName.DataBindings.Add("EditValue", bsBancos, "PartnerName");
            cbbCom.DataBindings.Add("EditValue", bsBancos, "ConnectionName");
            edtUrl.DataBindings.Add("EditValue", bsBancos, "Url");
            edtActivationCode.DataBindings.Add("EditValue", bsBancos, "ActivationCode");
            edtMsgAprovado.DataBindings.Add("EditValue", bsBancos, "Mensagem1");
            edtMsgInicial.DataBindings.Add("EditValue", bsBancos, "Mensagem2");
            edtMsgNegado.DataBindings.Add("EditValue", bsBancos, "Mensagem3");
            edtProcessamento.DataBindings.Add("EditValue", bsBancos, "Mensagem4");
            edtPartnerToken.DataBindings.Add("EditValue", bsBancos, "PartnerToken");
            edtScheme.DataBindings.Add("EditValue", bsBancos, "SchemePix");

            // The type choice, both names, the branch and both account lookups are required for
            // every bank; the conditional checks that depend on CodCliente live in Save.
            dxValidationProvider.SetValidationRule(rdgTipo, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(edtNomeCompleto, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(edtNomeReduzido, ValidationRuleNotEmpty);
            dxValidationProvider.SetValidationRule(lkpFilial, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpCtaFin, ValidationRuleNotSelected);
            dxValidationProvider.SetValidationRule(lkpCtaContabil, ValidationRuleNotSelected);

            // Called last, after all bindings and rules are in place.
            setValoresPadroes();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The base handler runs before the branch list is filled.
            base.OnLoad(e);

            // The branch list shows Nome and uses Handle as its value, which matches the
            // FilHandle.Handle binding so the loaded bank's branch is shown as selected.
            lkpFilial.SetDataSource(managerBll.List<SigFiliais>(), "Nome", "Handle");
        }

        protected override void LoadKey(object value)
        {
            // The boxed key is unboxed with a cast to int, so a key of any other boxed type throws
            // InvalidCastException before any load.
            Bancos bancos = this.managerBll.LoadAbortarRegistroNaoExiste<Bancos>((int)value);
            this.bsBancos.DataSource = bancos;

            // Returns null when the bank has no settings yet; in that case the else branch gives
            // the form a fresh, empty settings object, so Save never works on a null source.
            BancosCfgcobranca bancosCfgcobrancaListaBanco = new BancosBLL().getCfgCobrancaPorBanco(bancos);
            if (bancosCfgcobrancaListaBanco != null)
            {
                this.bsBancosCfg.DataSource = (object)bancosCfgcobrancaListaBanco;
                // Called with the bank code before the three lookups get their values below, so
                // those values are assigned only after this call has finished.
                this.CarregarLookupBanco(bancos.Banco);
                // The three unbound lookups get the stored codes by hand; Save later writes them
                // back with Convert.ToString.
                this.lkpEspecieDocumento.EditValue = (object)(this.bsBancosCfg.DataSource as BancosCfgcobranca).BoletoTipoDocumento;
                this.lkpCodigoProtesto.EditValue = (object)(this.bsBancosCfg.DataSource as BancosCfgcobranca).CodigoProtesto;
                this.lkpCodigoBaixa.EditValue = (object)(this.bsBancosCfg.DataSource as BancosCfgcobranca).CodigoBaixaDevolucao;
            }
            else
                this.bsBancosCfg.DataSource = (object)new BancosCfgcobranca();
        }

        protected override bool Save()
        {
            // The three checks below apply only when the bank has a CodCliente. Convert.ToString
            // turns a null EditValue into an empty string, so both null and empty fail. For
            // example, with CodCliente "123" and no document type chosen, the first message is
            // shown, the second tab page is selected, focus moves to the lookup and Save returns
            // false without writing anything.
            if (!string.IsNullOrEmpty((bsBancos.DataSource as Bancos).CodCliente) && string.IsNullOrEmpty(Convert.ToString(lkpEspecieDocumento.EditValue)))
            {
                ControlMessage.ShowMessage("Não foi selecionado uma Espécie Doc. Verifique.");
                pgcBancos.SelectedTabPageIndex = 1;
                lkpEspecieDocumento.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty((bsBancos.DataSource as Bancos).CodCliente) && string.IsNullOrEmpty(Convert.ToString(lkpCodigoProtesto.EditValue)))
            {
                ControlMessage.ShowMessage("Não foi selecionado código de protesto. Verifique.");
                pgcBancos.SelectedTabPageIndex = 1;
                lkpCodigoProtesto.Focus();
                return false;
            }
            if (!string.IsNullOrEmpty((bsBancos.DataSource as Bancos).CodCliente) && string.IsNullOrEmpty(Convert.ToString(lkpCodigoBaixa.EditValue)))
            {
                ControlMessage.ShowMessage("Não foi selecionado código de baixa. Verifique.");
                pgcBancos.SelectedTabPageIndex = 1;
                lkpCodigoBaixa.Focus();
                return false;
            }
            // SelectedIndex 2 is the third option of the type radio group; only for that option is
            // a printer required, checked on the entity's ImpHandle rather than on the editor.
            if (this.rdgTipo.SelectedIndex == 2 && (this.bsBancos.DataSource as Bancos).ImpHandle == null)
            {
                ControlMessage.ShowMessage("Não foi selecionado uma Impressora. Verifique.");
                this.pgcBancos.SelectedTabPageIndex = 0;
                this.lkpImpressora.Focus();
                return false;
            }
            // Handle 0 marks a record that has never been stored: a new Handle is generated for
            // the "Bancos" sequence and the bank is inserted; any other value updates the existing
            // row by its Handle.
            if ((this.bsBancos.DataSource as Bancos).Handle == 0)
            {
                try
                {
                    (this.bsBancos.DataSource as Bancos).Handle = new HandleBLL().GeraHandle("Bancos", 1);
                    this.managerBll.InsertAutoTransaction(this.bsBancos.DataSource);
                }
                catch (Exception)
                {
                    (this.bsBancos.DataSource as Bancos).Handle = 0;
                    // Putting Handle back to 0 before rethrowing keeps the record marked as new,
                    // so the next Save tries an insert again instead of updating a row that was
                    // never written.
                    throw;
                }
            }
            else
                this.managerBll.UpdateAutoTransaction(this.bsBancos.DataSource, (bsBancos.DataSource as Bancos).Handle);
            (this.bsBancosCfg.DataSource as BancosCfgcobranca).BcoHandle = this.bsBancos.DataSource as Bancos;
            (this.bsBancosCfg.DataSource as BancosCfgcobranca).BoletoTipoDocumento = Convert.ToString(this.lkpEspecieDocumento.EditValue);
            (this.bsBancosCfg.DataSource as BancosCfgcobranca).CodigoProtesto = Convert.ToString(this.lkpCodigoProtesto.EditValue);
            (this.bsBancosCfg.DataSource as BancosCfgcobranca).CodigoBaixaDevolucao = Convert.ToString(this.lkpCodigoBaixa.EditValue);
            // Runs only after the bank insert or update succeeded, so BcoHandle always refers to a
            // bank with a non-zero Handle; the lookup codes copied just above are saved along with
            // it.
            this.managerBll.SaveAutoTransaction(this.bsBancosCfg.DataSource);
            return true;
        }

        /// <summary>
        /// Handles the financial account editor's buttons: Ellipsis opens the account search and
        /// Delete clears the value.
        /// </summary>
        private void lkpCtaFin_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanoContas formPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    // The search is limited to the financial chart of accounts from the global
                    // configuration, PlnHandleFin, while the accounting editor below uses
                    // PlnHandle.
                    formPesLgPlanoContas.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandleFin;
                    formPesLgPlanoContas.ShowDialog();
                    // When the dialog sets donotlookup, no value is read and the editor keeps its
                    // text; otherwise the selected row's "nreduzido" column is read, and a null
                    // result also leaves the text as it was.
                    object obj2 = formPesLgPlanoContas.donotlookup ? null : formPesLgPlanoContas.GetValueSelectedByFieldName("nreduzido");
                    if (obj2 != null)
                        lkpCtaFin.Text = obj2.ToString();
                }
                // Focus goes back to the editor whether or not an account was picked.
                lkpCtaFin.Focus();
            }
            // Checked on its own after the Ellipsis branch; one button press can match only one
            // kind, so at most one of the two branches runs.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpCtaFin.EditValue = null;
        }

        /// <summary>
        /// Same flow as the financial account handler, but it sets the accounting account editor.
        /// </summary>
        private void lkpCtaContabil_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                using (FormPesLgPlanoContas formPesLgPlanoContas = new FormPesLgPlanoContas())
                {
                    // Uses the accounting chart of accounts, PlnHandle, from the global
                    // configuration instead of the financial one.
                    formPesLgPlanoContas.handlePlano = Zalneren.Forms.Util.GlobalConfig.Config.PlnHandle;
                    formPesLgPlanoContas.ShowDialog();
                    // The "nreduzido" value is written to Text and not to EditValue; a cancelled
                    // search (donotlookup) or a null selection leaves the editor unchanged.
                    object obj2 = formPesLgPlanoContas.donotlookup ? null : formPesLgPlanoContas.GetValueSelectedByFieldName("nreduzido");
                    if (obj2 != null)
                        lkpCtaContabil.Text = obj2.ToString();
                }
                lkpCtaContabil.Focus();
            }
            // Delete sets EditValue to null, which the required-selection rule on this editor then
            // flags.
            if (e.Button.Kind == ButtonPredefines.Delete)
                lkpCtaContabil.EditValue = null;
        }
    }
}
