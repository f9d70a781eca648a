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
    /// working form: the declared controls are created and each tab lists its fields with a
    /// caption (the constructor binds them).
    /// </summary>
    public partial class FormManBancos
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl28.Name = "labelControl28";
            this.lblCtaFin = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaFin.Name = "lblCtaFin";
            this.edtContato = new TextEdit();
            this.edtContato.Name = "edtContato";
            this.lblContato = new DevExpress.XtraEditors.LabelControl();
            this.lblContato.Name = "lblContato";
            this.edtFone = new TextEdit();
            this.edtFone.Name = "edtFone";
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11.Name = "labelControl11";
            this.edtUf = new TextEdit();
            this.edtUf.Name = "edtUf";
            this.edtCidade = new TextEdit();
            this.edtCidade.Name = "edtCidade";
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.lblCidade.Name = "lblCidade";
            this.edtNomeAgencia = new TextEdit();
            this.edtNomeAgencia.Name = "edtNomeAgencia";
            this.lblNomeAgencia = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeAgencia.Name = "lblNomeAgencia";
            this.lblNumeroConta = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroConta.Name = "lblNumeroConta";
            this.lblNumeroAgencia = new DevExpress.XtraEditors.LabelControl();
            this.lblNumeroAgencia.Name = "lblNumeroAgencia";
            this.edtBanco = new TextEdit();
            this.edtBanco.Name = "edtBanco";
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblBanco.Name = "lblBanco";
            this.lkpFilial = new LookUpEdit();
            this.lkpFilial.Name = "lkpFilial";
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblFilial.Name = "lblFilial";
            this.edtOrdem = new SpinEdit();
            this.edtOrdem.Name = "edtOrdem";
            this.lblOrdem = new DevExpress.XtraEditors.LabelControl();
            this.lblOrdem.Name = "lblOrdem";
            this.rdgTipo = new RadioGroup();
            this.rdgTipo.Name = "rdgTipo";
            this.edtNomeReduzido = new TextEdit();
            this.edtNomeReduzido.Name = "edtNomeReduzido";
            this.lblNomeReduzido = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeReduzido.Name = "lblNomeReduzido";
            this.edtNomeCompleto = new TextEdit();
            this.edtNomeCompleto.Name = "edtNomeCompleto";
            this.lblNomeCompleto = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeCompleto.Name = "lblNomeCompleto";
            this.bsBancos = new BindingSource(this.components);
            this.lblCodCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblCodCliente.Name = "lblCodCliente";
            this.edtCodCliente = new TextEdit();
            this.edtCodCliente.Name = "edtCodCliente";
            this.chkInativo = new CheckEdit();
            this.chkInativo.Name = "chkInativo";
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblTipo.Name = "lblTipo";
            this.lkpCtaFin = new ComboBoxEdit();
            this.lkpCtaFin.Name = "lkpCtaFin";
            this.lkpCtaContabil = new ComboBoxEdit();
            this.lkpCtaContabil.Name = "lkpCtaContabil";
            this.edtNumeroAgencia = new TextEdit();
            this.edtNumeroAgencia.Name = "edtNumeroAgencia";
            this.edtNumeroConta = new TextEdit();
            this.edtNumeroConta.Name = "edtNumeroConta";
            this.edtCarteira = new TextEdit();
            this.edtCarteira.Name = "edtCarteira";
            this.lblCarteira = new DevExpress.XtraEditors.LabelControl();
            this.lblCarteira.Name = "lblCarteira";
            this.pgcBancos = new XtraTabControl();
            this.pgcBancos.Name = "pgcBancos";
            this.tabCadBanco = new XtraTabPage();
            this.tabCadBanco.Name = "tabCadBanco";
            this.tabCadCfgBoleto = new XtraTabPage();
            this.tabCadCfgBoleto.Name = "tabCadCfgBoleto";
            this.labelControl1 = new LabelControl();
            this.labelControl1.Name = "labelControl1";
            this.bsEspecieDocumento = new BindingSource(this.components);
            this.bsBancosCfg = new BindingSource(this.components);
            this.lkpEspecieDocumento = new LookUpEdit();
            this.lkpEspecieDocumento.Name = "lkpEspecieDocumento";
            this.labelControl2 = new LabelControl();
            this.labelControl2.Name = "labelControl2";
            this.edtConvenio = new TextEdit();
            this.edtConvenio.Name = "edtConvenio";
            this.labelControl3 = new LabelControl();
            this.labelControl3.Name = "labelControl3";
            this.edtObservacao = new MemoEdit();
            this.edtObservacao.Name = "edtObservacao";
            this.edtPercMultaAtraso = new SpinEdit();
            this.edtPercMultaAtraso.Name = "edtPercMultaAtraso";
            this.lblPercMulta = new LabelControl();
            this.lblPercMulta.Name = "lblPercMulta";
            this.edtPercJurosDiasAtraso = new SpinEdit();
            this.edtPercJurosDiasAtraso.Name = "edtPercJurosDiasAtraso";
            this.lblProdDesconto = new LabelControl();
            this.lblProdDesconto.Name = "lblProdDesconto";
            this.edtDiasProtesto = new SpinEdit();
            this.edtDiasProtesto.Name = "edtDiasProtesto";
            this.labelControl4 = new LabelControl();
            this.labelControl4.Name = "labelControl4";
            this.lblImpressora = new LabelControl();
            this.lblImpressora.Name = "lblImpressora";
            this.lkpImpressora = new ComboBoxEdit();
            this.lkpImpressora.Name = "lkpImpressora";
            this.cbbFormatoBoleto = new ComboBoxEdit();
            this.cbbFormatoBoleto.Name = "cbbFormatoBoleto";
            this.lblFormatoBoleto = new LabelControl();
            this.lblFormatoBoleto.Name = "lblFormatoBoleto";
            this.cbbLayoutRetorno = new ComboBoxEdit();
            this.cbbLayoutRetorno.Name = "cbbLayoutRetorno";
            this.lblLayoutRetorno = new LabelControl();
            this.lblLayoutRetorno.Name = "lblLayoutRetorno";
            this.cbbLayoutRemessa = new ComboBoxEdit();
            this.cbbLayoutRemessa.Name = "cbbLayoutRemessa";
            this.lblLayoutRemessa = new LabelControl();
            this.lblLayoutRemessa.Name = "lblLayoutRemessa";
            this.edtPathArquivoRemessa = new ButtonEdit();
            this.edtPathArquivoRemessa.Name = "edtPathArquivoRemessa";
            this.lblCaminhoPedido = new LabelControl();
            this.lblCaminhoPedido.Name = "lblCaminhoPedido";
            this.folderBrowserDialog1 = new FolderBrowserDialog();
            this.cbbGerarRemessa = new ComboBoxEdit();
            this.cbbGerarRemessa.Name = "cbbGerarRemessa";
            this.lblGerarRemessa = new LabelControl();
            this.lblGerarRemessa.Name = "lblGerarRemessa";
            this.chkObsRpInstrucaoBoleto = new CheckEdit();
            this.chkObsRpInstrucaoBoleto.Name = "chkObsRpInstrucaoBoleto";
            this.edtSeqRemessa = new SpinEdit();
            this.edtSeqRemessa.Name = "edtSeqRemessa";
            this.lblSeqRemessa = new LabelControl();
            this.lblSeqRemessa.Name = "lblSeqRemessa";
            this.edtDiasBaixaDevolucao = new SpinEdit();
            this.edtDiasBaixaDevolucao.Name = "edtDiasBaixaDevolucao";
            this.labelControl5 = new LabelControl();
            this.labelControl5.Name = "labelControl5";
            this.lblCodigoBaixaDevolucao = new LabelControl();
            this.lblCodigoBaixaDevolucao.Name = "lblCodigoBaixaDevolucao";
            this.lblCodigoProtesto = new LabelControl();
            this.lblCodigoProtesto.Name = "lblCodigoProtesto";
            this.lkpCodigoProtesto = new LookUpEdit();
            this.lkpCodigoProtesto.Name = "lkpCodigoProtesto";
            this.lkpCodigoBaixa = new LookUpEdit();
            this.lkpCodigoBaixa.Name = "lkpCodigoBaixa";
            this.tabCadCfgBoletoEmail = new XtraTabPage();
            this.tabCadCfgBoletoEmail.Name = "tabCadCfgBoletoEmail";
            this.labelControl6 = new LabelControl();
            this.labelControl6.Name = "labelControl6";
            this.edtCorpoEmail = new MemoEdit();
            this.edtCorpoEmail.Name = "edtCorpoEmail";
            this.lblCopiaEmail = new LabelControl();
            this.lblCopiaEmail.Name = "lblCopiaEmail";
            this.edtCopiaEmail = new TextEdit();
            this.edtCopiaEmail.Name = "edtCopiaEmail";
            this.lblPortadorRemessa = new LabelControl();
            this.lblPortadorRemessa.Name = "lblPortadorRemessa";
            this.lkpPortadorRemessa = new ComboBoxEdit();
            this.lkpPortadorRemessa.Name = "lkpPortadorRemessa";
            this.lblPortador = new LabelControl();
            this.lblPortador.Name = "lblPortador";
            this.lkpPortadorBaixa = new ComboBoxEdit();
            this.lkpPortadorBaixa.Name = "lkpPortadorBaixa";
            this.labelControl7 = new LabelControl();
            this.labelControl7.Name = "labelControl7";
            this.lkpCaixaCofre = new ComboBoxEdit();
            this.lkpCaixaCofre.Name = "lkpCaixaCofre";
            this.chkRetornoGerarLoteIndividual = new CheckEdit();
            this.chkRetornoGerarLoteIndividual.Name = "chkRetornoGerarLoteIndividual";
            this.edtNossoNumero = new SpinEdit();
            this.edtNossoNumero.Name = "edtNossoNumero";
            this.lblNossoNumero = new LabelControl();
            this.lblNossoNumero.Name = "lblNossoNumero";
            this.lblSequenciaNossoNumero = new LabelControl();
            this.lblSequenciaNossoNumero.Name = "lblSequenciaNossoNumero";
            this.edtSequenciaNossoNumero = new SpinEdit();
            this.edtSequenciaNossoNumero.Name = "edtSequenciaNossoNumero";
            this.chkComphRpInstrucaoBoleto = new CheckEdit();
            this.chkComphRpInstrucaoBoleto.Name = "chkComphRpInstrucaoBoleto";
            this.edtRelatorio = new ButtonEdit();
            this.edtRelatorio.Name = "edtRelatorio";
            this.labelControl8 = new LabelControl();
            this.labelControl8.Name = "labelControl8";
            this.edtAssuntoEmail = new TextEdit();
            this.edtAssuntoEmail.Name = "edtAssuntoEmail";
            this.lblAssuntoEmail = new System.Windows.Forms.Label();
            this.lblAssuntoEmail.Name = "lblAssuntoEmail";
            this.tabCadWebService = new XtraTabPage();
            this.tabCadWebService.Name = "tabCadWebService";
            this.edtArquivoCRT = new ButtonEdit();
            this.edtArquivoCRT.Name = "edtArquivoCRT";
            this.lblArquivoCRT = new LabelControl();
            this.lblArquivoCRT.Name = "lblArquivoCRT";
            this.ckdIndicadorPix = new CheckEdit();
            this.ckdIndicadorPix.Name = "ckdIndicadorPix";
            this.lblKeyUser = new LabelControl();
            this.lblKeyUser.Name = "lblKeyUser";
            this.edtKeyUser = new TextEdit();
            this.edtKeyUser.Name = "edtKeyUser";
            this.lblClientSecret = new LabelControl();
            this.lblClientSecret.Name = "lblClientSecret";
            this.edtClientSecret = new TextEdit();
            this.edtClientSecret.Name = "edtClientSecret";
            this.lblScope = new LabelControl();
            this.lblScope.Name = "lblScope";
            this.edtScope = new TextEdit();
            this.edtScope.Name = "edtScope";
            this.lblClientID = new LabelControl();
            this.lblClientID.Name = "lblClientID";
            this.edtClientID = new TextEdit();
            this.edtClientID.Name = "edtClientID";
            this.cbbBancoWeb = new ComboBoxEdit();
            this.cbbBancoWeb.Name = "cbbBancoWeb";
            this.lblBancoWeb = new LabelControl();
            this.lblBancoWeb.Name = "lblBancoWeb";
            this.edtVersaoDF = new TextEdit();
            this.edtVersaoDF.Name = "edtVersaoDF";
            this.lblVersaoDF = new LabelControl();
            this.lblVersaoDF.Name = "lblVersaoDF";
            this.ckdUtilizaApi = new CheckEdit();
            this.ckdUtilizaApi.Name = "ckdUtilizaApi";
            this.groupConfiguracoes = new DevExpress.XtraEditors.GroupControl();
            this.groupConfiguracoes.Name = "groupConfiguracoes";
            this.edtArquivoKEY = new DevExpress.XtraEditors.ButtonEdit();
            this.edtArquivoKEY.Name = "edtArquivoKEY";
            this.lblArquivoKEY = new DevExpress.XtraEditors.LabelControl();
            this.lblArquivoKEY.Name = "lblArquivoKEY";
            this.grpConfig = new DevExpress.XtraEditors.GroupControl();
            this.grpConfig.Name = "grpConfig";
            this.cbbAmbiente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbAmbiente.Name = "cbbAmbiente";
            this.edtSSLType = new DevExpress.XtraEditors.TextEdit();
            this.edtSSLType.Name = "edtSSLType";
            this.ckdUseCertificateHTTP = new DevExpress.XtraEditors.CheckEdit();
            this.ckdUseCertificateHTTP.Name = "ckdUseCertificateHTTP";
            this.lblSSLType = new DevExpress.XtraEditors.LabelControl();
            this.lblSSLType.Name = "lblSSLType";
            this.edtTimeOut = new DevExpress.XtraEditors.TextEdit();
            this.edtTimeOut.Name = "edtTimeOut";
            this.lblAmbiente = new DevExpress.XtraEditors.LabelControl();
            this.lblAmbiente.Name = "lblAmbiente";
            this.lblTimeOut = new DevExpress.XtraEditors.LabelControl();
            this.lblTimeOut.Name = "lblTimeOut";
            this.edtSSLHTTPLib = new DevExpress.XtraEditors.TextEdit();
            this.edtSSLHTTPLib.Name = "edtSSLHTTPLib";
            this.lblSSLCryptLib = new DevExpress.XtraEditors.LabelControl();
            this.lblSSLCryptLib.Name = "lblSSLCryptLib";
            this.lblSSLHTTPLib = new DevExpress.XtraEditors.LabelControl();
            this.lblSSLHTTPLib.Name = "lblSSLHTTPLib";
            this.edtSSLCryptLib = new DevExpress.XtraEditors.TextEdit();
            this.edtSSLCryptLib.Name = "edtSSLCryptLib";
            this.TabTef = new DevExpress.XtraTab.XtraTabPage();
            this.TabTef.Name = "TabTef";
            this.gpConfigTef = new DevExpress.XtraEditors.GroupControl();
            this.gpConfigTef.Name = "gpConfigTef";
            this.gcAditumConfiguracoes = new DevExpress.XtraEditors.GroupControl();
            this.gcAditumConfiguracoes.Name = "gcAditumConfiguracoes";
            this.gcStoneConfig = new DevExpress.XtraEditors.GroupControl();
            this.gcStoneConfig.Name = "gcStoneConfig";
            this.cbbCom = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbCom.Name = "cbbCom";
            this.lblConnectionName = new DevExpress.XtraEditors.LabelControl();
            this.lblConnectionName.Name = "lblConnectionName";
            this.lblPartnerName = new DevExpress.XtraEditors.LabelControl();
            this.lblPartnerName.Name = "lblPartnerName";
            this.edtPartnerName = new DevExpress.XtraEditors.TextEdit();
            this.edtPartnerName.Name = "edtPartnerName";
            this.lblUrl = new DevExpress.XtraEditors.LabelControl();
            this.lblUrl.Name = "lblUrl";
            this.edtUrl = new DevExpress.XtraEditors.TextEdit();
            this.edtUrl.Name = "edtUrl";
            this.ckdUtilizaTEF = new DevExpress.XtraEditors.CheckEdit();
            this.ckdUtilizaTEF.Name = "ckdUtilizaTEF";
            this.lblMensagemInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblMensagemInicial.Name = "lblMensagemInicial";
            this.edtMsgInicial = new DevExpress.XtraEditors.TextEdit();
            this.edtMsgInicial.Name = "edtMsgInicial";
            this.lblMensagemProcessando = new DevExpress.XtraEditors.LabelControl();
            this.lblMensagemProcessando.Name = "lblMensagemProcessando";
            this.edtProcessamento = new DevExpress.XtraEditors.TextEdit();
            this.edtProcessamento.Name = "edtProcessamento";
            this.lblMensagemNegado = new DevExpress.XtraEditors.LabelControl();
            this.lblMensagemNegado.Name = "lblMensagemNegado";
            this.edtMsgNegado = new DevExpress.XtraEditors.TextEdit();
            this.edtMsgNegado.Name = "edtMsgNegado";
            this.lblMensagemAprovado = new DevExpress.XtraEditors.LabelControl();
            this.lblMensagemAprovado.Name = "lblMensagemAprovado";
            this.edtMsgAprovado = new DevExpress.XtraEditors.TextEdit();
            this.edtMsgAprovado.Name = "edtMsgAprovado";
            this.lblActivationCode = new DevExpress.XtraEditors.LabelControl();
            this.lblActivationCode.Name = "lblActivationCode";
            this.edtActivationCode = new DevExpress.XtraEditors.TextEdit();
            this.edtActivationCode.Name = "edtActivationCode";
            this.lblPartnerToken = new DevExpress.XtraEditors.LabelControl();
            this.lblPartnerToken.Name = "lblPartnerToken";
            this.edtPartnerToken = new DevExpress.XtraEditors.TextEdit();
            this.edtPartnerToken.Name = "edtPartnerToken";
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10.Name = "labelControl10";
            this.edtScheme = new DevExpress.XtraEditors.TextEdit();
            this.edtScheme.Name = "edtScheme";
            this.BtnInformacao = new DevExpress.XtraEditors.SimpleButton();
            this.BtnInformacao.Name = "BtnInformacao";
            this.TabInformacoes = new DevExpress.XtraTab.XtraTabPage();
            this.TabInformacoes.Name = "TabInformacoes";
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pnlInformacoes = new System.Windows.Forms.Panel();
            this.pnlInformacoes.Name = "pnlInformacoes";
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24.Name = "labelControl24";

            this.pgcBancos.Dock = DockStyle.Fill;
            this.pgcBancos.TabIndex = 0;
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
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pgcBancos, 0);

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
