using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Nucleo.Forms.Util;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Manutencao
{
    /// <summary>
    /// The designer part of the bank screen (missing from the first commit), in its plainest
    /// working form: the declared controls are created, each tab lists its fields with a caption,
    /// and the fields are bound to the bank and to its billing configuration.
    /// </summary>
    public partial class FormManBancos
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaFin = new DevExpress.XtraEditors.LabelControl();
            this.edtContato = new TextEdit();
            this.lblContato = new DevExpress.XtraEditors.LabelControl();
            this.edtFone = new TextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.edtUf = new TextEdit();
            this.edtCidade = new TextEdit();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeAgencia = new TextEdit();
            this.lblNomeAgencia = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroConta = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroAgencia = new DevExpress.XtraEditors.LabelControl();
            this.edtBanco = new TextEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new LookUpEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.edtOrdem = new SpinEdit();
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipo = new RadioGroup();
            this.edtNomeReduzido = new TextEdit();
            this.lblNomeReduzido = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeCompleto = new TextEdit();
            this.lblNomeCompleto = new DevExpress.XtraEditors.LabelControl();
            this.bsBancos = new BindingSource(this.components);
            this.lblCodCliente = new DevExpress.XtraEditors.LabelControl();
            this.edtCodCliente = new TextEdit();
            this.chkInativo = new CheckEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaFin = new ComboBoxEdit();
            this.lkpCtaContabil = new ComboBoxEdit();
            this.edtNumeroAgencia = new TextEdit();
            this.edtNumeroConta = new TextEdit();
            this.edtCarteira = new TextEdit();
            this.lblCarteira = new DevExpress.XtraEditors.LabelControl();
            this.pgcBancos = new XtraTabControl();
            this.tabCadBanco = new XtraTabPage();
            this.tabCadCfgBoleto = new XtraTabPage();
            this.labelControl1 = new LabelControl();
            this.bsEspecieDocumento = new BindingSource(this.components);
            this.bsBancosCfg = new BindingSource(this.components);
            this.lkpEspecieDocumento = new LookUpEdit();
            this.labelControl2 = new LabelControl();
            this.edtConvenio = new TextEdit();
            this.labelControl3 = new LabelControl();
            this.edtObservacao = new MemoEdit();
            this.edtPercMultaAtraso = new SpinEdit();
            this.lblPercMulta = new LabelControl();
            this.edtPercJurosDiasAtraso = new SpinEdit();
            this.lblProdDesconto = new LabelControl();
            this.edtDiasProtesto = new SpinEdit();
            this.labelControl4 = new LabelControl();
            this.lblImpressora = new LabelControl();
            this.lkpImpressora = new ComboBoxEdit();
            this.cbbFormatoBoleto = new ComboBoxEdit();
            this.lblFormatoBoleto = new LabelControl();
            this.cbbLayoutRetorno = new ComboBoxEdit();
            this.lblLayoutRetorno = new LabelControl();
            this.cbbLayoutRemessa = new ComboBoxEdit();
            this.lblLayoutRemessa = new LabelControl();
            this.edtPathArquivoRemessa = new ButtonEdit();
            this.lblCaminhoPedido = new LabelControl();
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.cbbGerarRemessa = new ComboBoxEdit();
            this.lblGerarRemessa = new LabelControl();
            this.chkObsRpInstrucaoBoleto = new CheckEdit();
            this.edtSeqRemessa = new SpinEdit();
            this.lblSeqRemessa = new LabelControl();
            this.edtDiasBaixaDevolucao = new SpinEdit();
            this.labelControl5 = new LabelControl();
            this.lblCodigoBaixaDevolucao = new LabelControl();
            this.lblCodigoProtesto = new LabelControl();
            this.lkpCodigoProtesto = new LookUpEdit();
            this.lkpCodigoBaixa = new LookUpEdit();
            this.tabCadCfgBoletoEmail = new XtraTabPage();
            this.labelControl6 = new LabelControl();
            this.edtCorpoEmail = new MemoEdit();
            this.lblCopiaEmail = new LabelControl();
            this.edtCopiaEmail = new TextEdit();
            this.lblPortadorRemessa = new LabelControl();
            this.lkpPortadorRemessa = new ComboBoxEdit();
            this.lblPortador = new LabelControl();
            this.lkpPortadorBaixa = new ComboBoxEdit();
            this.labelControl7 = new LabelControl();
            this.lkpCaixaCofre = new ComboBoxEdit();
            this.chkRetornoGerarLoteIndividual = new CheckEdit();
            this.edtNossoNumero = new SpinEdit();
            this.lblNossoNumero = new LabelControl();
            this.lblSequenciaNossoNumero = new LabelControl();
            this.edtSequenciaNossoNumero = new SpinEdit();
            this.chkComphRpInstrucaoBoleto = new CheckEdit();
            this.edtRelatorio = new ButtonEdit();
            this.labelControl8 = new LabelControl();
            this.edtAssuntoEmail = new TextEdit();
            this.lblAssuntoEmail = new System.Windows.Forms.Label();
            this.tabCadWebService = new XtraTabPage();
            this.edtArquivoCRT = new ButtonEdit();
            this.lblArquivoCRT = new LabelControl();
            this.ckdIndicadorPix = new CheckEdit();
            this.lblKeyUser = new LabelControl();
            this.edtKeyUser = new TextEdit();
            this.lblClientSecret = new LabelControl();
            this.edtClientSecret = new TextEdit();
            this.lblScope = new LabelControl();
            this.edtScope = new TextEdit();
            this.lblClientID = new LabelControl();
            this.edtClientID = new TextEdit();
            this.cbbBancoWeb = new ComboBoxEdit();
            this.lblBancoWeb = new LabelControl();
            this.edtVersaoDF = new TextEdit();
            this.lblVersaoDF = new LabelControl();
            this.ckdUtilizaApi = new CheckEdit();
            this.groupConfiguracoes = new DevExpress.XtraEditors.GroupControl();
            this.edtArquivoKEY = new DevExpress.XtraEditors.ButtonEdit();
            this.lblArquivoKEY = new DevExpress.XtraEditors.LabelControl();
            this.grpConfig = new DevExpress.XtraEditors.GroupControl();
            this.cbbAmbiente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtSSLType = new DevExpress.XtraEditors.TextEdit();
            this.ckdUseCertificateHTTP = new DevExpress.XtraEditors.CheckEdit();
            this.lblSSLType = new DevExpress.XtraEditors.LabelControl();
            this.edtTimeOut = new DevExpress.XtraEditors.TextEdit();
            this.lblAmbiente = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeOut = new DevExpress.XtraEditors.LabelControl();
            this.edtSSLHTTPLib = new DevExpress.XtraEditors.TextEdit();
            this.lblSSLCryptLib = new DevExpress.XtraEditors.LabelControl();
            this.lblSSLHTTPLib = new DevExpress.XtraEditors.LabelControl();
            this.edtSSLCryptLib = new DevExpress.XtraEditors.TextEdit();
            this.TabTef = new DevExpress.XtraTab.XtraTabPage();
            this.gpConfigTef = new DevExpress.XtraEditors.GroupControl();
            this.gcAditumConfiguracoes = new DevExpress.XtraEditors.GroupControl();
            this.gcStoneConfig = new DevExpress.XtraEditors.GroupControl();
            this.cbbCom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConnectionName = new DevExpress.XtraEditors.LabelControl();
            this.lblPartnerName = new DevExpress.XtraEditors.LabelControl();
            this.edtPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.lblUrl = new DevExpress.XtraEditors.LabelControl();
            this.edtUrl = new DevExpress.XtraEditors.TextEdit();
            this.ckdUtilizaTEF = new DevExpress.XtraEditors.CheckEdit();
            this.lblMensagemInicial = new DevExpress.XtraEditors.LabelControl();
            this.edtMsgInicial = new DevExpress.XtraEditors.TextEdit();
            this.lblMensagemProcessando = new DevExpress.XtraEditors.LabelControl();
            this.edtProcessamento = new DevExpress.XtraEditors.TextEdit();
            this.lblMensagemNegado = new DevExpress.XtraEditors.LabelControl();
            this.edtMsgNegado = new DevExpress.XtraEditors.TextEdit();
            this.lblMensagemAprovado = new DevExpress.XtraEditors.LabelControl();
            this.edtMsgAprovado = new DevExpress.XtraEditors.TextEdit();
            this.lblActivationCode = new DevExpress.XtraEditors.LabelControl();
            this.edtActivationCode = new DevExpress.XtraEditors.TextEdit();
            this.lblPartnerToken = new DevExpress.XtraEditors.LabelControl();
            this.edtPartnerToken = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.edtScheme = new DevExpress.XtraEditors.TextEdit();
            this.BtnInformacao = new DevExpress.XtraEditors.SimpleButton();
            this.TabInformacoes = new DevExpress.XtraTab.XtraTabPage();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pnlInformacoes = new System.Windows.Forms.Panel();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();

            this.pgcBancos.Dock = DockStyle.Fill;
            this.pgcBancos.TabPages.AddRange(new XtraTabPage[] { this.tabCadBanco, this.tabCadCfgBoleto, this.tabCadCfgBoletoEmail, this.tabCadWebService, this.TabTef, this.TabInformacoes });
            this.tabCadBanco.Text = "Banco";
            this.tabCadCfgBoleto.Text = "Configuração Boleto";
            this.tabCadCfgBoletoEmail.Text = "E-mail Boleto";
            this.tabCadWebService.Text = "Web Service";
            this.TabTef.Text = "TEF";
            this.TabInformacoes.Text = "Informações";

            // Bancos.Tipo holds "1", "2" or "3"; "3" is the cash account that TerminalBLL and the
            // write-off routine require, and the one Save asks a printer for (index 2).
            this.rdgTipo.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem("1", "Banco"),
                new RadioGroupItem("2", "Cofre"),
                new RadioGroupItem("3", "Caixa")});
            this.edtObservacao.Size = new Size(400, 60);
            this.edtCorpoEmail.Size = new Size(400, 120);
            this.pnlInformacoes.Size = new Size(400, 120);

            FlowLayoutPanel painelTabCadBanco = CriarPainelCampos(this.tabCadBanco);
            AdicionarCampo(painelTabCadBanco, this.edtContato, "Contato");
            AdicionarCampo(painelTabCadBanco, this.edtFone, "Fone");
            AdicionarCampo(painelTabCadBanco, this.edtUf, "UF");
            AdicionarCampo(painelTabCadBanco, this.edtCidade, "Cidade");
            AdicionarCampo(painelTabCadBanco, this.edtNomeAgencia, "Nome Agência");
            AdicionarCampo(painelTabCadBanco, this.edtBanco, "Banco");
            AdicionarCampo(painelTabCadBanco, this.lkpFilial, "Filial");
            AdicionarCampo(painelTabCadBanco, this.edtOrdem, "Ordem");
            AdicionarCampo(painelTabCadBanco, this.rdgTipo, "Tipo");
            AdicionarCampo(painelTabCadBanco, this.edtNomeReduzido, "Nome Reduzido");
            AdicionarCampo(painelTabCadBanco, this.edtNomeCompleto, "Nome Completo");
            AdicionarCampo(painelTabCadBanco, this.edtCodCliente, "Cód. Cliente");
            AdicionarCampo(painelTabCadBanco, this.chkInativo, "Inativo");
            AdicionarCampo(painelTabCadBanco, this.lkpCtaFin, "Conta Financeira");
            AdicionarCampo(painelTabCadBanco, this.lkpCtaContabil, "Conta Contábil");
            AdicionarCampo(painelTabCadBanco, this.edtNumeroAgencia, "Agência");
            AdicionarCampo(painelTabCadBanco, this.edtNumeroConta, "Conta");
            AdicionarCampo(painelTabCadBanco, this.edtCarteira, "Carteira");
            FlowLayoutPanel painelTabCadCfgBoleto = CriarPainelCampos(this.tabCadCfgBoleto);
            AdicionarCampo(painelTabCadCfgBoleto, this.lkpEspecieDocumento, "Espécie Doc.");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtConvenio, "Convênio");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtObservacao, "Instruções");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtPercMultaAtraso, "% Multa");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtPercJurosDiasAtraso, "% Juros Dia");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtDiasProtesto, "Dias Protesto");
            AdicionarCampo(painelTabCadCfgBoleto, this.lkpImpressora, "Impressora");
            AdicionarCampo(painelTabCadCfgBoleto, this.cbbFormatoBoleto, "Formato Boleto");
            AdicionarCampo(painelTabCadCfgBoleto, this.cbbLayoutRetorno, "Layout Retorno");
            AdicionarCampo(painelTabCadCfgBoleto, this.cbbLayoutRemessa, "Layout Remessa");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtPathArquivoRemessa, "Diretório Remessa");
            AdicionarCampo(painelTabCadCfgBoleto, this.cbbGerarRemessa, "Gerar Remessa");
            AdicionarCampo(painelTabCadCfgBoleto, this.chkObsRpInstrucaoBoleto, "Observação do documento nas instruções");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtSeqRemessa, "Seq. Remessa");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtDiasBaixaDevolucao, "Dias Baixa/Devolução");
            AdicionarCampo(painelTabCadCfgBoleto, this.lkpCodigoProtesto, "Código Protesto");
            AdicionarCampo(painelTabCadCfgBoleto, this.lkpCodigoBaixa, "Código Baixa/Devolução");
            AdicionarCampo(painelTabCadCfgBoleto, this.lkpPortadorRemessa, "Portador Remessa");
            AdicionarCampo(painelTabCadCfgBoleto, this.lkpPortadorBaixa, "Portador Baixa");
            AdicionarCampo(painelTabCadCfgBoleto, this.lkpCaixaCofre, "Caixa Cofre");
            AdicionarCampo(painelTabCadCfgBoleto, this.chkRetornoGerarLoteIndividual, "Retorno gera lote individual");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtNossoNumero, "Nosso Número");
            AdicionarCampo(painelTabCadCfgBoleto, this.edtSequenciaNossoNumero, "Sequência Nosso Número");
            AdicionarCampo(painelTabCadCfgBoleto, this.chkComphRpInstrucaoBoleto, "Complemento do histórico nas instruções");
            FlowLayoutPanel painelTabCadCfgBoletoEmail = CriarPainelCampos(this.tabCadCfgBoletoEmail);
            AdicionarCampo(painelTabCadCfgBoletoEmail, this.edtCorpoEmail, "Corpo do E-mail");
            AdicionarCampo(painelTabCadCfgBoletoEmail, this.edtCopiaEmail, "Cópia E-mail");
            AdicionarCampo(painelTabCadCfgBoletoEmail, this.edtRelatorio, "Relatório");
            AdicionarCampo(painelTabCadCfgBoletoEmail, this.edtAssuntoEmail, "Assunto E-mail");
            FlowLayoutPanel painelTabCadWebService = CriarPainelCampos(this.tabCadWebService);
            AdicionarCampo(painelTabCadWebService, this.edtArquivoCRT, "Arquivo CRT");
            AdicionarCampo(painelTabCadWebService, this.ckdIndicadorPix, "Indicador Pix");
            AdicionarCampo(painelTabCadWebService, this.edtKeyUser, "Key User");
            AdicionarCampo(painelTabCadWebService, this.edtClientSecret, "Client Secret");
            AdicionarCampo(painelTabCadWebService, this.edtScope, "Scope");
            AdicionarCampo(painelTabCadWebService, this.edtClientID, "Client ID");
            AdicionarCampo(painelTabCadWebService, this.cbbBancoWeb, "Banco Web");
            AdicionarCampo(painelTabCadWebService, this.edtVersaoDF, "Versão DF");
            AdicionarCampo(painelTabCadWebService, this.ckdUtilizaApi, "Utiliza Api");
            AdicionarCampo(painelTabCadWebService, this.edtArquivoKEY, "Arquivo KEY");
            AdicionarCampo(painelTabCadWebService, this.cbbAmbiente, "Ambiente");
            AdicionarCampo(painelTabCadWebService, this.edtSSLType, "SSL Type");
            AdicionarCampo(painelTabCadWebService, this.ckdUseCertificateHTTP, "Use Certificate HTTP");
            AdicionarCampo(painelTabCadWebService, this.edtTimeOut, "TimeOut");
            AdicionarCampo(painelTabCadWebService, this.edtSSLHTTPLib, "SSL HTTP Lib");
            AdicionarCampo(painelTabCadWebService, this.edtSSLCryptLib, "SSL Crypt Lib");
            FlowLayoutPanel painelTabTef = CriarPainelCampos(this.TabTef);
            AdicionarCampo(painelTabTef, this.cbbCom, "Conexão");
            AdicionarCampo(painelTabTef, this.edtPartnerName, "Partner Name");
            AdicionarCampo(painelTabTef, this.edtUrl, "Url");
            AdicionarCampo(painelTabTef, this.ckdUtilizaTEF, "Utiliza TEF");
            AdicionarCampo(painelTabTef, this.edtMsgInicial, "Mensagem Inicial");
            AdicionarCampo(painelTabTef, this.edtProcessamento, "Mensagem Processando");
            AdicionarCampo(painelTabTef, this.edtMsgNegado, "Mensagem Negado");
            AdicionarCampo(painelTabTef, this.edtMsgAprovado, "Mensagem Aprovado");
            AdicionarCampo(painelTabTef, this.edtActivationCode, "Activation Code");
            AdicionarCampo(painelTabTef, this.edtPartnerToken, "Partner Token");
            AdicionarCampo(painelTabTef, this.edtScheme, "Scheme Pix");
            AdicionarCampo(painelTabTef, this.BtnInformacao, "Informação");
            FlowLayoutPanel painelTabInformacoes = CriarPainelCampos(this.TabInformacoes);
            AdicionarCampo(painelTabInformacoes, this.pnlInformacoes, "Informações");

            this.lkpCtaFin.ButtonClick += new ButtonPressedEventHandler(this.lkpCtaFin_ButtonClick);
            this.lkpCtaFin.Validated += new EventHandler(this.lkpCtaFin_Validated);
            this.lkpCtaContabil.ButtonClick += new ButtonPressedEventHandler(this.lkpCtaContabil_ButtonClick);
            this.lkpCtaContabil.Validated += new EventHandler(this.lkpCtaContabil_Validated);
            this.lkpImpressora.Validated += new EventHandler(this.lkpImpressora_Validated);
            this.lkpCaixaCofre.Validated += new EventHandler(this.lkpCaixaCofre_Validated);
            this.lkpPortadorRemessa.Validated += new EventHandler(this.lkpPortadorRemessa_Validated);
            this.lkpPortadorBaixa.Validated += new EventHandler(this.lkpPortadorBaixa_Validated);
            this.lkpFilial.Validated += new EventHandler(this.lkpFilial_Validated);
            this.edtBanco.Leave += new EventHandler(this.edtBanco_Leave);
            this.lkpCtaFin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis), new EditorButton(ButtonPredefines.Delete) });
            this.lkpCtaContabil.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Ellipsis), new EditorButton(ButtonPredefines.Delete) });

            this.Controls.Add(this.pgcBancos);
            this.ClientSize = new Size(640, 560);
            this.Name = "FormManBancos";
            this.Text = "Banco";
            this.Controls.SetChildIndex(this.pgcBancos, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);

            AdicionarVinculos();
        }

        private static FlowLayoutPanel CriarPainelCampos(XtraTabPage pagina)
        {
            FlowLayoutPanel painel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.LeftToRight, WrapContents = true };
            pagina.Controls.Add(painel);
            return painel;
        }

        /// <summary>
        /// One field per line: a caption and the editor; check boxes and buttons carry their own
        /// caption.
        /// </summary>
        private static void AdicionarCampo(FlowLayoutPanel painel, Control campo, string legenda)
        {
            if (campo is CheckEdit)
                (campo as CheckEdit).Properties.Caption = legenda;
            else if (campo is SimpleButton)
                campo.Text = legenda;
            else
                painel.Controls.Add(new LabelControl { Text = legenda, AutoSizeMode = LabelAutoSizeMode.None, Width = 160 });

            if (campo.Width < 200 && !(campo is SimpleButton))
                campo.Width = 300;
            painel.Controls.Add(campo);
            painel.SetFlowBreak(campo, true);
        }

        /// <summary>
        /// The bank's own fields go to bsBancos and the billing ones to bsBancosCfg; the lookups
        /// only show the related record and are written back by their Validated handlers.
        /// </summary>
        private void AdicionarVinculos()
        {
            edtBanco.DataBindings.Add("EditValue", bsBancos, "Banco");
            edtNumeroAgencia.DataBindings.Add("EditValue", bsBancos, "Agencia");
            edtNomeAgencia.DataBindings.Add("EditValue", bsBancos, "AgNome");
            edtCidade.DataBindings.Add("EditValue", bsBancos, "AgCidade");
            edtUf.DataBindings.Add("EditValue", bsBancos, "AgEstado");
            edtFone.DataBindings.Add("EditValue", bsBancos, "AgFone");
            edtNumeroConta.DataBindings.Add("EditValue", bsBancos, "Conta");
            edtCodCliente.DataBindings.Add("EditValue", bsBancos, "CodCliente");
            edtCarteira.DataBindings.Add("EditValue", bsBancos, "Carteira");
            edtContato.DataBindings.Add("EditValue", bsBancos, "Contato");
            edtOrdem.DataBindings.Add("EditValue", bsBancos, "Ordem", true);
            edtConvenio.DataBindings.Add("EditValue", bsBancos, "CodConvenio", true);
            edtNossoNumero.DataBindings.Add("EditValue", bsBancos, "NossoNumero", true);
            edtSequenciaNossoNumero.DataBindings.Add("EditValue", bsBancos, "SequenciaNossoNumero", true);
            chkRetornoGerarLoteIndividual.DataBindings.Add("Checked", bsBancos, "RetornoGerarLoteIndividual");
            edtRelatorio.DataBindings.Add("EditValue", bsBancos, "PathRelatorio");
            ckdUtilizaTEF.DataBindings.Add("Checked", bsBancos, "UtilizaTEF");
            edtPartnerName.DataBindings.Add("EditValue", bsBancos, "PartnerName");
            edtActivationCode.DataBindings.Add("EditValue", bsBancos, "ActivationCode");
            cbbCom.DataBindings.Add("EditValue", bsBancos, "ConnectionName");
            edtUrl.DataBindings.Add("EditValue", bsBancos, "Url");
            edtMsgInicial.DataBindings.Add("EditValue", bsBancos, "Mensagem1");
            edtProcessamento.DataBindings.Add("EditValue", bsBancos, "Mensagem2");
            edtMsgNegado.DataBindings.Add("EditValue", bsBancos, "Mensagem3");
            edtMsgAprovado.DataBindings.Add("EditValue", bsBancos, "Mensagem4");
            lkpFilial.DataBindings.Add("EditValue", bsBancos, "FilHandle.Handle", true, DataSourceUpdateMode.Never);
            lkpCtaFin.DataBindings.Add("EditValue", bsBancos, "LgPctaHandleFin.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpCtaContabil.DataBindings.Add("EditValue", bsBancos, "LgPctaHandle.Reduzido_Descricao", true, DataSourceUpdateMode.Never);
            lkpImpressora.DataBindings.Add("EditValue", bsBancos, "ImpHandle.Handle_Descricao", true, DataSourceUpdateMode.Never);
            lkpCaixaCofre.DataBindings.Add("EditValue", bsBancos, "BancoCofre.Handle_Nome", true, DataSourceUpdateMode.Never);

            edtObservacao.DataBindings.Add("EditValue", bsBancosCfg, "BoletoInstrucoes");
            edtPercMultaAtraso.DataBindings.Add("EditValue", bsBancosCfg, "PercentualMultaAtraso", true);
            edtPercJurosDiasAtraso.DataBindings.Add("EditValue", bsBancosCfg, "PercentualJurosDiaAtraso", true);
            edtDiasProtesto.DataBindings.Add("EditValue", bsBancosCfg, "DiasProtesto", true);
            cbbFormatoBoleto.DataBindings.Add("EditValue", bsBancosCfg, "BoletoLayout");
            cbbLayoutRetorno.DataBindings.Add("EditValue", bsBancosCfg, "RetornoLayout");
            cbbLayoutRemessa.DataBindings.Add("EditValue", bsBancosCfg, "RemessaLayout");
            edtPathArquivoRemessa.DataBindings.Add("EditValue", bsBancosCfg, "RemessaDiretorio");
            cbbGerarRemessa.DataBindings.Add("EditValue", bsBancosCfg, "RemessaGerar");
            edtSeqRemessa.DataBindings.Add("EditValue", bsBancosCfg, "RemessaSequencia", true);
            edtDiasBaixaDevolucao.DataBindings.Add("EditValue", bsBancosCfg, "DiasBaixaDevolucao", true);
            chkObsRpInstrucaoBoleto.DataBindings.Add("Checked", bsBancosCfg, "ObsRpInstrucaoBoleto");
            chkComphRpInstrucaoBoleto.DataBindings.Add("Checked", bsBancosCfg, "ComphRpInstrucaoBoleto");
            lkpPortadorRemessa.DataBindings.Add("EditValue", bsBancosCfg, "PortadorRemessa.Handle_Nome", true, DataSourceUpdateMode.Never);
            lkpPortadorBaixa.DataBindings.Add("EditValue", bsBancosCfg, "PortadorBaixa.Handle_Nome", true, DataSourceUpdateMode.Never);
            edtCorpoEmail.DataBindings.Add("EditValue", bsBancosCfg, "CorpoEmailBoleto");
            edtCopiaEmail.DataBindings.Add("EditValue", bsBancosCfg, "CopiaEmailBoleto");
            edtAssuntoEmail.DataBindings.Add("EditValue", bsBancosCfg, "AssuntoEmailBoleto");
            ckdIndicadorPix.DataBindings.Add("Checked", bsBancosCfg, "IndicadorPix");
            edtKeyUser.DataBindings.Add("EditValue", bsBancosCfg, "KeyUser");
            edtClientSecret.DataBindings.Add("EditValue", bsBancosCfg, "ClientSecret");
            edtScope.DataBindings.Add("EditValue", bsBancosCfg, "Scope");
            edtClientID.DataBindings.Add("EditValue", bsBancosCfg, "ClientID");
            edtArquivoCRT.DataBindings.Add("EditValue", bsBancosCfg, "ArquivoCRT");
            edtArquivoKEY.DataBindings.Add("EditValue", bsBancosCfg, "ArquivoKEY");
            cbbBancoWeb.DataBindings.Add("EditValue", bsBancosCfg, "BancoWeb");
            edtVersaoDF.DataBindings.Add("EditValue", bsBancosCfg, "VersaoDF");
            ckdUtilizaApi.DataBindings.Add("Checked", bsBancosCfg, "UtilizaApi");
            cbbAmbiente.DataBindings.Add("EditValue", bsBancosCfg, "Ambiente");
            edtSSLType.DataBindings.Add("EditValue", bsBancosCfg, "SSLType");
            ckdUseCertificateHTTP.DataBindings.Add("Checked", bsBancosCfg, "UseCertificateHTTP");
            edtTimeOut.DataBindings.Add("EditValue", bsBancosCfg, "TimeOut");
            edtSSLHTTPLib.DataBindings.Add("EditValue", bsBancosCfg, "SSLHTTPLib");
            edtSSLCryptLib.DataBindings.Add("EditValue", bsBancosCfg, "SSLCryptLib");
        }

        /// <summary>
        /// A new bank starts active, as a bank account ("1"), on the configured branch.
        /// </summary>
        private void setValoresPadroes()
        {
            (bsBancos.DataSource as Bancos).Inativo = false;
            (bsBancos.DataSource as Bancos).Tipo = "1";
            (bsBancos.DataSource as Bancos).FilHandle = GlobalConfig.Config.FilHandle;
        }

        /// <summary>
        /// Fills the billing lookups with the document kinds, protest codes and write-off codes of
        /// the bank's layout, kept as the program's lists (TradeListas) per bank code, and keeps
        /// the code to spot a change of bank.
        /// </summary>
        private void CarregarLookupBanco(string banco)
        {
            codBancoAnt = banco;
            lkpEspecieDocumento.SetDataSource(new FuncoesBLL().getTradeListasOrderByValor("BOLETO_ESPECIE_DOCUMENTO_" + banco), "Descricao", "Valor");
            lkpCodigoProtesto.SetDataSource(new FuncoesBLL().getTradeListasOrderByValor("BOLETO_CODIGO_PROTESTO_" + banco), "Descricao", "Valor");
            lkpCodigoBaixa.SetDataSource(new FuncoesBLL().getTradeListasOrderByValor("BOLETO_CODIGO_BAIXA_" + banco), "Descricao", "Valor");
        }

        private void edtBanco_Leave(object sender, EventArgs e)
        {
            string banco = Convert.ToString(edtBanco.EditValue);
            if (banco != codBancoAnt)
                CarregarLookupBanco(banco);
        }

        private void lkpFilial_Validated(object sender, EventArgs e)
        {
            (bsBancos.DataSource as Bancos).FilHandle = lkpFilial.GetSelectedObject<SigFiliais>();
        }

        private void lkpCtaFin_Validated(object sender, EventArgs e)
        {
            LgPlanoctas conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaFin, "Reduzido_Descricao", GlobalConfig.Config.PlnHandleFin);
            (bsBancos.DataSource as Bancos).LgPctaHandleFin = conta;
            lkpCtaFin.Text = conta != null ? conta.Reduzido_Descricao : "";
        }

        private void lkpCtaContabil_Validated(object sender, EventArgs e)
        {
            LgPlanoctas conta = new LookupPlanoCtas().LookupContasReduzidoDescricaoSomenteAnaliticas<LgPlanoctas>(lkpCtaContabil, "Reduzido_Descricao", GlobalConfig.Config.PlnHandle);
            (bsBancos.DataSource as Bancos).LgPctaHandle = conta;
            lkpCtaContabil.Text = conta != null ? conta.Reduzido_Descricao : "";
        }

        private void lkpImpressora_Validated(object sender, EventArgs e)
        {
            Impressoras impressora = new LookupImpressora().LookupImpressorasHandleDescricao<Impressoras>(lkpImpressora, "Handle_Descricao");
            (bsBancos.DataSource as Bancos).ImpHandle = impressora;
            lkpImpressora.Text = impressora != null ? impressora.Handle_Descricao : "";
        }

        private void lkpCaixaCofre_Validated(object sender, EventArgs e)
        {
            Bancos cofre = new LookupBancos().LookupBancosHandleNome<Bancos>(lkpCaixaCofre, "Handle_Nome");
            (bsBancos.DataSource as Bancos).BancoCofre = cofre;
            lkpCaixaCofre.Text = cofre != null ? cofre.Handle_Nome : "";
        }

        private void lkpPortadorRemessa_Validated(object sender, EventArgs e)
        {
            Portadores portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortadorRemessa, "Handle_Nome");
            (bsBancosCfg.DataSource as BancosCfgcobranca).PortadorRemessa = portador;
            lkpPortadorRemessa.Text = portador != null ? portador.Handle_Nome : "";
        }

        private void lkpPortadorBaixa_Validated(object sender, EventArgs e)
        {
            Portadores portador = new LookupPortadores().LookupPortadoresHandleNome<Portadores>(lkpPortadorBaixa, "Handle_Nome");
            (bsBancosCfg.DataSource as BancosCfgcobranca).PortadorBaixa = portador;
            lkpPortadorBaixa.Text = portador != null ? portador.Handle_Nome : "";
        }
    }
}
