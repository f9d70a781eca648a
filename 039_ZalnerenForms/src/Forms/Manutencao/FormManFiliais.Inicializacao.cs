/*
 * Builds the form's layout: creates every editor, label, tab page and binding source, sets up the
 * first tab's fields and wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Newtonsoft.Json.Linq;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Component;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Util;
using DevExpress.XtraTab;
using Zalneren.Componentes.eDoc;
using Zalneren.EDoc;

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManFiliais : FormMan
    {
        /// <summary>
        /// Every control is constructed and placed in BeginInit or SuspendLayout before any
        /// property is set, so property changes are applied as a batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManFiliais));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lblNome = new DevExpress.XtraEditors.LabelControl();
            this.edtNome = new DevExpress.XtraEditors.TextEdit();
            this.lblReduzido = new DevExpress.XtraEditors.LabelControl();
            this.edtReduzido = new DevExpress.XtraEditors.TextEdit();
            this.lblRazao = new DevExpress.XtraEditors.LabelControl();
            this.edtRazao = new DevExpress.XtraEditors.TextEdit();
            this.lblEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtEndereco = new DevExpress.XtraEditors.TextEdit();
            this.lblComplemento = new DevExpress.XtraEditors.LabelControl();
            this.edtComplemento = new DevExpress.XtraEditors.TextEdit();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.lblFone = new DevExpress.XtraEditors.LabelControl();
            this.edtFone = new DevExpress.XtraEditors.TextEdit();
            this.lblFax = new DevExpress.XtraEditors.LabelControl();
            this.edtFax = new DevExpress.XtraEditors.TextEdit();
            this.lblCgcCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtCgcCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblInscRg = new DevExpress.XtraEditors.LabelControl();
            this.edtInscRg = new DevExpress.XtraEditors.TextEdit();
            this.lblGerente = new DevExpress.XtraEditors.LabelControl();
            this.edtGerente = new DevExpress.XtraEditors.TextEdit();
            this.lblCnae = new DevExpress.XtraEditors.LabelControl();
            this.edtCnae = new DevExpress.XtraEditors.TextEdit();
            this.lblInscricaoMunicipal = new DevExpress.XtraEditors.LabelControl();
            this.edtInscricaoMunicipal = new DevExpress.XtraEditors.TextEdit();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.edtEmail = new DevExpress.XtraEditors.TextEdit();
            this.rdgTipoEmpresa = new DevExpress.XtraEditors.RadioGroup();
            this.lblTipoEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.bsSigFiliais = new System.Windows.Forms.BindingSource(this.components);
            this.edtCep = new DevExpress.XtraEditors.TextEdit();
            this.lblCep = new DevExpress.XtraEditors.LabelControl();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsDadosPessoa = new System.Windows.Forms.BindingSource(this.components);
            this.tabSigFiliais = new DevExpress.XtraTab.XtraTabControl();
            this.tabFilial = new DevExpress.XtraTab.XtraTabPage();
            this.lkpGrupoGerencial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBairro = new DevExpress.XtraEditors.LabelControl();
            this.edtBairro = new DevExpress.XtraEditors.TextEdit();
            this.tabSPED = new DevExpress.XtraTab.XtraTabPage();
            this.lkpCtaCtbFim = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaCtbIni = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpIndPerfil = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIndPerfil = new DevExpress.XtraEditors.LabelControl();
            this.edtFiltroBloco = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFiltroBloco = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaContabilFim = new DevExpress.XtraEditors.LabelControl();
            this.lblCtaContabilIni = new DevExpress.XtraEditors.LabelControl();
            this.edtFiltroTipoNota = new DevExpress.XtraEditors.ButtonEdit();
            this.lblFiltroTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new DevExpress.XtraEditors.LabelControl();
            this.lkpContHandle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCodTipoCont = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpIndAproCred = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpIndSitEsp = new DevExpress.XtraEditors.LookUpEdit();
            this.lblIndAproCred = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoContribuicao = new DevExpress.XtraEditors.LabelControl();
            this.lblIndSitEsp = new DevExpress.XtraEditors.LabelControl();
            this.lblContador = new DevExpress.XtraEditors.LabelControl();
            this.lkpIndNatPj = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpCodIncTrib = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpIndAtiv = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCodIncTrib = new DevExpress.XtraEditors.LabelControl();
            this.lblIndAtiv = new DevExpress.XtraEditors.LabelControl();
            this.lblIndNatPj = new DevExpress.XtraEditors.LabelControl();
            this.lkpCodVer = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCodVer = new DevExpress.XtraEditors.LabelControl();
            this.tabDoctosEletronicos = new DevExpress.XtraTab.XtraTabPage();
            this.grpNFCe = new DevExpress.XtraEditors.GroupControl();
            this.lblToken2Numero = new DevExpress.XtraEditors.LabelControl();
            this.edtToken2Numero = new DevExpress.XtraEditors.TextEdit();
            this.lblToken2Id = new DevExpress.XtraEditors.LabelControl();
            this.edtToken2Id = new DevExpress.XtraEditors.TextEdit();
            this.lblToken1Numero = new DevExpress.XtraEditors.LabelControl();
            this.edtToken1Numero = new DevExpress.XtraEditors.TextEdit();
            this.lblToken1Id = new DevExpress.XtraEditors.LabelControl();
            this.edtToken1Id = new DevExpress.XtraEditors.TextEdit();
            this.grpCertificado = new DevExpress.XtraEditors.GroupControl();
            this.cbbCertificadoNome = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbbCertificadoModelo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCertificadoModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblCertificadoDataVencimento = new DevExpress.XtraEditors.LabelControl();
            this.edtCertificadoDataVencimento = new DevExpress.XtraEditors.DateEdit();
            this.lblCertificadoPinCode = new DevExpress.XtraEditors.LabelControl();
            this.edtCertificadoPinCode = new DevExpress.XtraEditors.TextEdit();
            this.cbbCertificadoTipo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCertificadoTipo = new DevExpress.XtraEditors.LabelControl();
            this.lblCertificadoNome = new DevExpress.XtraEditors.LabelControl();
            this.grpOutros = new DevExpress.XtraEditors.GroupControl();
            this.cbbFusoHorario = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFusoHorario = new DevExpress.XtraEditors.LabelControl();
            this.lblPathLogo = new DevExpress.XtraEditors.LabelControl();
            this.edtPathLogo = new DevExpress.XtraEditors.ButtonEdit();
            this.tabConfigEmail = new DevExpress.XtraTab.XtraTabPage();
            this.edtSenhaMySuite = new DevExpress.XtraEditors.TextEdit();
            this.lblSenhaMySuite = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailMySuite = new DevExpress.XtraEditors.TextEdit();
            this.lblEmailMySuite = new DevExpress.XtraEditors.LabelControl();
            this.grpEmailGerenciadores = new DevExpress.XtraEditors.GroupControl();
            this.edtConfigEmailHost = new DevExpress.XtraEditors.TextEdit();
            this.lblConfigEmailHost = new DevExpress.XtraEditors.LabelControl();
            this.edtConfigEmailUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblConfigEmailSenha = new DevExpress.XtraEditors.LabelControl();
            this.edtConfigEmailSenha = new DevExpress.XtraEditors.TextEdit();
            this.lblConfigEmailTimeOut = new DevExpress.XtraEditors.LabelControl();
            this.edtConfigEmailPorta = new DevExpress.XtraEditors.TextEdit();
            this.chkConfigEmailAtivarSsl = new DevExpress.XtraEditors.CheckEdit();
            this.edtConfigEmailTimeOut = new DevExpress.XtraEditors.SpinEdit();
            this.lblConfigEmailUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblConfigEmailPorta = new DevExpress.XtraEditors.LabelControl();
            this.edtConfigEmailXmlContador = new DevExpress.XtraEditors.TextEdit();
            this.lblConfigEmailXmlContador = new DevExpress.XtraEditors.LabelControl();
            this.tabPedidoWhats = new DevExpress.XtraTab.XtraTabPage();
            this.ckdConsideraFretePedidoMinimo = new DevExpress.XtraEditors.CheckEdit();
            this.txtLimiteRetirada = new DevExpress.XtraEditors.TextEdit();
            this.txtIntervalo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.ckUtilizaHorarioAgendamento = new DevExpress.XtraEditors.CheckEdit();
            this.chkObrigatorioEnviarPedidoPeloWhatsApp = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.edtTextoSaiuEntrega = new DevExpress.XtraEditors.MemoEdit();
            this.lblTextoSaiuEntrega = new DevExpress.XtraEditors.LabelControl();
            this.edtTextoPedidoAceito = new DevExpress.XtraEditors.MemoEdit();
            this.lblTextoPedidoAceito = new DevExpress.XtraEditors.LabelControl();
            this.chkPossuiValidacaoEndereco = new DevExpress.XtraEditors.CheckEdit();
            this.cbbTipoAtendimento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoAtendimento = new DevExpress.XtraEditors.LabelControl();
            this.cbbConfigPrecoPizza = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtApiKeyHere = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbbTipoFrete = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoFrete = new DevExpress.XtraEditors.LabelControl();
            this.lblValorUnitario = new DevExpress.XtraEditors.LabelControl();
            this.edtTaxaEntrega = new DevExpress.XtraEditors.SpinEdit();
            this.edtPrevisaoRetiraMin = new DevExpress.XtraEditors.TextEdit();
            this.lblTempoRetira = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtMensagemTaxaEntrega = new DevExpress.XtraEditors.TextEdit();
            this.edtPrevisaoEntregaMin = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroWhats = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroWhats = new DevExpress.XtraEditors.LabelControl();
            this.edtCorTitulo = new DevExpress.XtraEditors.ColorPickEdit();
            this.edtCorFonte = new DevExpress.XtraEditors.ColorPickEdit();
            this.edtCorFundo = new DevExpress.XtraEditors.ColorPickEdit();
            this.edtTexto02 = new DevExpress.XtraEditors.MemoEdit();
            this.edtTexto01 = new DevExpress.XtraEditors.MemoEdit();
            this.lblPedidoMinimo = new DevExpress.XtraEditors.LabelControl();
            this.edtPedidoMinimo = new DevExpress.XtraEditors.TextEdit();
            this.lkpPathArquivoLogotipo = new DevExpress.XtraEditors.ButtonEdit();
            this.lblLogo = new DevExpress.XtraEditors.LabelControl();
            this.lblTexto02 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo02 = new DevExpress.XtraEditors.LabelControl();
            this.edtTitulo02 = new DevExpress.XtraEditors.TextEdit();
            this.lblTexto01 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo01 = new DevExpress.XtraEditors.LabelControl();
            this.edtTitulo01 = new DevExpress.XtraEditors.TextEdit();
            this.lblCorTitulo = new DevExpress.XtraEditors.LabelControl();
            this.lblCorFonte = new DevExpress.XtraEditors.LabelControl();
            this.lblCorFundo = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeSite = new DevExpress.XtraEditors.LabelControl();
            this.edtNomeSite = new DevExpress.XtraEditors.TextEdit();
            this.tabCardapioDigital = new DevExpress.XtraTab.XtraTabPage();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtTabelaDesc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtTexto02Cardapio = new DevExpress.XtraEditors.MemoEdit();
            this.edtTexto01Cardapio = new DevExpress.XtraEditors.MemoEdit();
            this.lblTexto02Cardapio = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo02Cardapio = new DevExpress.XtraEditors.LabelControl();
            this.edtTitulo02Cardapio = new DevExpress.XtraEditors.TextEdit();
            this.lblTexto01Cardapio = new DevExpress.XtraEditors.LabelControl();
            this.lblTitulo01Cardapio = new DevExpress.XtraEditors.LabelControl();
            this.edtTitulo01Cardapio = new DevExpress.XtraEditors.TextEdit();
            this.tabSowZalneren = new DevExpress.XtraTab.XtraTabPage();
            this.grpDuplicarPedido = new DevExpress.XtraEditors.GroupControl();
            this.rgDuplicarPedido = new DevExpress.XtraEditors.RadioGroup();
            this.grpEstMovimentacao = new DevExpress.XtraEditors.GroupControl();
            this.rdgEstMovimentacao = new DevExpress.XtraEditors.RadioGroup();
            this.gcParametroTeltevoVenda = new DevExpress.XtraEditors.GroupControl();
            this.edtQuantidadeAparelhosLiberados = new DevExpress.XtraEditors.TextEdit();
            this.lblQtdAparelhosLiberadosTeltevoVenda = new DevExpress.XtraEditors.LabelControl();
            this.grpEmailRemetente = new DevExpress.XtraEditors.GroupControl();
            this.ckdPermiteDescontoSowZalneren = new DevExpress.XtraEditors.CheckEdit();
            this.txtDiasPrevisaoEntrega = new DevExpress.XtraEditors.TextEdit();
            this.lblDiasPrevisoEntrega = new DevExpress.XtraEditors.LabelControl();
            this.ckdQuantidadeInteira = new DevExpress.XtraEditors.CheckEdit();
            this.ckdPermiteDigitacaoPreco = new DevExpress.XtraEditors.CheckEdit();
            this.lblLayoutTelaItensSowZalneren = new DevExpress.XtraEditors.LabelControl();
            this.cbbLayoutTelaItensSowZalneren = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.edtRelatorio = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtEmailMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.lblEmailEnderecoCopia = new DevExpress.XtraEditors.LabelControl();
            this.tabPagtoOnLinePedidoWhatsApp = new DevExpress.XtraTab.XtraTabPage();
            this.lblChaveSecreta = new DevExpress.XtraEditors.LabelControl();
            this.edtChaveSecreta = new DevExpress.XtraEditors.TextEdit();
            this.lblChavePublica = new DevExpress.XtraEditors.LabelControl();
            this.edtChavePublica = new DevExpress.XtraEditors.TextEdit();
            this.cbbGatewayPagamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGatewayPagamento = new DevExpress.XtraEditors.LabelControl();
            this.tabAppFoods = new DevExpress.XtraTab.XtraTabPage();
            this.btnAtualizarQrCode = new DevExpress.XtraEditors.SimpleButton();
            this.edtPorta = new DevExpress.XtraEditors.TextEdit();
            this.lblAppFoods = new System.Windows.Forms.Label();
            this.linkAppFoods = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.edtIP = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblIpconfig = new DevExpress.XtraEditors.LabelControl();
            this.btnAtualizarService = new DevExpress.XtraEditors.SimpleButton();
            this.btnDowloadQrApp = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnAtualizarWebConfig = new DevExpress.XtraEditors.SimpleButton();
            this.btnServiceApi = new DevExpress.XtraEditors.ButtonEdit();
            this.lblServiceApi = new DevExpress.XtraEditors.LabelControl();
            this.btnWebConfig = new DevExpress.XtraEditors.ButtonEdit();
            this.lblWebConfig = new DevExpress.XtraEditors.LabelControl();
            this.bsSped = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComplemento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCgcCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscRg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGerente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCnae.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtInscricaoMunicipal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSigFiliais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosPessoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabSigFiliais)).BeginInit();
            this.tabSigFiliais.SuspendLayout();
            this.tabFilial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBairro.Properties)).BeginInit();
            this.tabSPED.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndPerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiltroBloco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFiltroTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpContHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodTipoCont.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndAproCred.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndSitEsp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndNatPj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodIncTrib.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndAtiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCodVer.Properties)).BeginInit();
            this.tabDoctosEletronicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNFCe)).BeginInit();
            this.grpNFCe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken2Numero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken2Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken1Numero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken1Id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCertificado)).BeginInit();
            this.grpCertificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoDataVencimento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoDataVencimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCertificadoPinCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbCertificadoTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOutros)).BeginInit();
            this.grpOutros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFusoHorario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathLogo.Properties)).BeginInit();
            this.tabConfigEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSenhaMySuite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailMySuite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmailGerenciadores)).BeginInit();
            this.grpEmailGerenciadores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfigEmailHost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfigEmailUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfigEmailSenha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfigEmailPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfigEmailAtivarSsl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfigEmailTimeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtConfigEmailXmlContador.Properties)).BeginInit();
            this.tabPedidoWhats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdConsideraFretePedidoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimiteRetirada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckUtilizaHorarioAgendamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkObrigatorioEnviarPedidoPeloWhatsApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoSaiuEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTextoPedidoAceito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPossuiValidacaoEndereco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoAtendimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbConfigPrecoPizza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtApiKeyHere.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTaxaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoRetiraMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMensagemTaxaEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoEntregaMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroWhats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorFonte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCorFundo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPedidoMinimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPathArquivoLogotipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeSite.Properties)).BeginInit();
            this.tabCardapioDigital.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTabelaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto02Cardapio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTexto01Cardapio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo02Cardapio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo01Cardapio.Properties)).BeginInit();
            this.tabSowZalneren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDuplicarPedido)).BeginInit();
            this.grpDuplicarPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDuplicarPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstMovimentacao)).BeginInit();
            this.grpEstMovimentacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEstMovimentacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcParametroTeltevoVenda)).BeginInit();
            this.gcParametroTeltevoVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadeAparelhosLiberados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEmailRemetente)).BeginInit();
            this.grpEmailRemetente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckdPermiteDescontoSowZalneren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiasPrevisaoEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdQuantidadeInteira.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ckdPermiteDigitacaoPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLayoutTelaItensSowZalneren.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRelatorio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmailMensagem.Properties)).BeginInit();
            this.tabPagtoOnLinePedidoWhatsApp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtChaveSecreta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtChavePublica.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbGatewayPagamento.Properties)).BeginInit();
            this.tabAppFoods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnServiceApi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnWebConfig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSped)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(388, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(468, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 619);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(553, 2);
            this.panelControlLinhaBottom.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 621);
            this.panelControlBarra.Size = new System.Drawing.Size(553, 36);
            this.panelControlBarra.TabIndex = 1;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(553, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblNome
            // 
            this.lblNome.Location = new System.Drawing.Point(23, 19);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(34, 13);
            this.lblNome.TabIndex = 0;
            this.lblNome.Text = "Nome :";
            // 
            // edtNome
            // 
            this.edtNome.Location = new System.Drawing.Point(110, 15);
            this.edtNome.Name = "edtNome";
            this.edtNome.Properties.MaxLength = 60;
            this.edtNome.Size = new System.Drawing.Size(282, 20);
            this.edtNome.StyleController = this.styleController;
            this.edtNome.TabIndex = 1;
            // 
            // lblReduzido
            // 
            this.lblReduzido.Location = new System.Drawing.Point(398, 19);
            this.lblReduzido.Name = "lblReduzido";
            this.lblReduzido.Size = new System.Drawing.Size(54, 13);
            this.lblReduzido.TabIndex = 2;
            this.lblReduzido.Text = "Reduzido : ";
            // 
            // edtReduzido
            // 
            this.edtReduzido.EditValue = "";
            this.edtReduzido.Location = new System.Drawing.Point(457, 15);
            this.edtReduzido.Name = "edtReduzido";
            this.edtReduzido.Properties.MaxLength = 8;
            this.edtReduzido.Size = new System.Drawing.Size(69, 20);
            this.edtReduzido.StyleController = this.styleController;
            this.edtReduzido.TabIndex = 3;
            // 
            // lblRazao
            // 
            this.lblRazao.Location = new System.Drawing.Point(23, 43);
            this.lblRazao.Name = "lblRazao";
            this.lblRazao.Size = new System.Drawing.Size(70, 13);
            this.lblRazao.TabIndex = 6;
            this.lblRazao.Text = "Razão Social : ";
            // 
            // edtRazao
            // 
            this.edtRazao.Location = new System.Drawing.Point(110, 39);
            this.edtRazao.Name = "edtRazao";
            this.edtRazao.Properties.MaxLength = 60;
            this.edtRazao.Size = new System.Drawing.Size(416, 20);
            this.edtRazao.StyleController = this.styleController;
            this.edtRazao.TabIndex = 7;
            // 
            // lblEndereco
            // 
            this.lblEndereco.Location = new System.Drawing.Point(23, 68);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Size = new System.Drawing.Size(55, 13);
            this.lblEndereco.TabIndex = 8;
            this.lblEndereco.Text = "Endereço : ";
            // 
            // edtEndereco
            // 
            this.edtEndereco.Location = new System.Drawing.Point(110, 64);
            this.edtEndereco.Name = "edtEndereco";
            this.edtEndereco.Properties.MaxLength = 50;
            this.edtEndereco.Size = new System.Drawing.Size(282, 20);
            this.edtEndereco.StyleController = this.styleController;
            this.edtEndereco.TabIndex = 9;
            // 
            // lblComplemento
            // 
            this.lblComplemento.Location = new System.Drawing.Point(23, 93);
            this.lblComplemento.Name = "lblComplemento";
            this.lblComplemento.Size = new System.Drawing.Size(75, 13);
            this.lblComplemento.TabIndex = 12;
            this.lblComplemento.Text = "Complemento : ";
            // 
            // edtComplemento
            // 
            this.edtComplemento.Location = new System.Drawing.Point(110, 89);
            this.edtComplemento.Name = "edtComplemento";
            this.edtComplemento.Properties.MaxLength = 50;
            this.edtComplemento.Size = new System.Drawing.Size(203, 20);
            this.edtComplemento.StyleController = this.styleController;
            this.edtComplemento.TabIndex = 13;
            // 
            // lblCidade
            // 
            this.lblCidade.Location = new System.Drawing.Point(23, 118);
            this.lblCidade.Name = "lblCidade";
            this.lblCidade.Size = new System.Drawing.Size(40, 13);
            this.lblCidade.TabIndex = 16;
            this.lblCidade.Text = "Cidade :";
            // 
            // lblFone
            // 
            this.lblFone.Location = new System.Drawing.Point(23, 144);
            this.lblFone.Name = "lblFone";
            this.lblFone.Size = new System.Drawing.Size(49, 13);
            this.lblFone.TabIndex = 20;
            this.lblFone.Text = "Telefone :";
            // 
            // edtFone
            // 
            this.edtFone.Location = new System.Drawing.Point(110, 140);
            this.edtFone.Name = "edtFone";
            this.edtFone.Properties.MaxLength = 14;
            this.edtFone.Size = new System.Drawing.Size(125, 20);
            this.edtFone.StyleController = this.styleController;
            this.edtFone.TabIndex = 21;
            // 
            // lblFax
            // 
            this.lblFax.Location = new System.Drawing.Point(343, 144);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(25, 13);
            this.lblFax.TabIndex = 22;
            this.lblFax.Text = "Fax :";
            // 
            // edtFax
            // 
            this.edtFax.Location = new System.Drawing.Point(374, 140);
            this.edtFax.Name = "edtFax";
            this.edtFax.Properties.MaxLength = 14;
            this.edtFax.Size = new System.Drawing.Size(152, 20);
            this.edtFax.StyleController = this.styleController;
            this.edtFax.TabIndex = 23;
            // 
            // lblCgcCpf
            // 
            this.lblCgcCpf.Location = new System.Drawing.Point(23, 169);
            this.lblCgcCpf.Name = "lblCgcCpf";
            this.lblCgcCpf.Size = new System.Drawing.Size(61, 13);
            this.lblCgcCpf.TabIndex = 24;
            this.lblCgcCpf.Text = "CNPJ / CPF :";
            // 
            // edtCgcCpf
            // 
            this.edtCgcCpf.Location = new System.Drawing.Point(110, 165);
            this.edtCgcCpf.Name = "edtCgcCpf";
            this.edtCgcCpf.Properties.MaxLength = 20;
            this.edtCgcCpf.Size = new System.Drawing.Size(125, 20);
            this.edtCgcCpf.StyleController = this.styleController;
            this.edtCgcCpf.TabIndex = 25;
            this.edtCgcCpf.Leave += new System.EventHandler(this.edtCgcCpf_Leave);
            // 
            // lblInscRg
            // 
            this.lblInscRg.Location = new System.Drawing.Point(291, 169);
            this.lblInscRg.Name = "lblInscRg";
            this.lblInscRg.Size = new System.Drawing.Size(77, 13);
            this.lblInscRg.TabIndex = 26;
            this.lblInscRg.Text = "Insc. Est. / RG :";
            // 
            // edtInscRg
            // 
            this.edtInscRg.Location = new System.Drawing.Point(374, 165);
            this.edtInscRg.Name = "edtInscRg";
            this.edtInscRg.Properties.MaxLength = 20;
            this.edtInscRg.Size = new System.Drawing.Size(152, 20);
            this.edtInscRg.StyleController = this.styleController;
            this.edtInscRg.TabIndex = 27;
            // 
            // lblGerente
            // 
            this.lblGerente.Location = new System.Drawing.Point(23, 219);
            this.lblGerente.Name = "lblGerente";
            this.lblGerente.Size = new System.Drawing.Size(46, 13);
            this.lblGerente.TabIndex = 32;
            this.lblGerente.Text = "Gerente :";
            // 
            // edtGerente
            // 
            this.edtGerente.Location = new System.Drawing.Point(110, 215);
            this.edtGerente.Name = "edtGerente";
            this.edtGerente.Properties.MaxLength = 35;
            this.edtGerente.Size = new System.Drawing.Size(416, 20);
            this.edtGerente.StyleController = this.styleController;
            this.edtGerente.TabIndex = 33;
            // 
            // lblCnae
            // 
            this.lblCnae.Location = new System.Drawing.Point(23, 194);
            this.lblCnae.Name = "lblCnae";
            this.lblCnae.Size = new System.Drawing.Size(34, 13);
            this.lblCnae.TabIndex = 28;
            this.lblCnae.Text = "CNAE :";
            // 
            // edtCnae
            // 
            this.edtCnae.Location = new System.Drawing.Point(110, 190);
            this.edtCnae.Name = "edtCnae";
            this.edtCnae.Properties.MaxLength = 20;
            this.edtCnae.Size = new System.Drawing.Size(125, 20);
            this.edtCnae.StyleController = this.styleController;
            this.edtCnae.TabIndex = 29;
            // 
            // lblInscricaoMunicipal
            // 
            this.lblInscricaoMunicipal.Location = new System.Drawing.Point(291, 194);
            this.lblInscricaoMunicipal.Name = "lblInscricaoMunicipal";
            this.lblInscricaoMunicipal.Size = new System.Drawing.Size(77, 13);
            this.lblInscricaoMunicipal.TabIndex = 30;
            this.lblInscricaoMunicipal.Text = "Insc. Municipal :";
            // 
            // edtInscricaoMunicipal
            // 
            this.edtInscricaoMunicipal.Location = new System.Drawing.Point(374, 190);
            this.edtInscricaoMunicipal.Name = "edtInscricaoMunicipal";
            this.edtInscricaoMunicipal.Properties.MaxLength = 10;
            this.edtInscricaoMunicipal.Size = new System.Drawing.Size(152, 20);
            this.edtInscricaoMunicipal.StyleController = this.styleController;
            this.edtInscricaoMunicipal.TabIndex = 31;
            // 
            // lblEmail
            // 
            this.lblEmail.Location = new System.Drawing.Point(23, 244);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEmail.TabIndex = 34;
            this.lblEmail.Text = "E-mail :";
            // 
            // edtEmail
            // 
            this.edtEmail.Location = new System.Drawing.Point(110, 240);
            this.edtEmail.Name = "edtEmail";
            this.edtEmail.Properties.MaxLength = 180;
            this.edtEmail.Size = new System.Drawing.Size(416, 20);
            this.edtEmail.StyleController = this.styleController;
            this.edtEmail.TabIndex = 35;
            this.edtEmail.Tag = ".";
            // 
            // rdgTipoEmpresa
            // 
            this.rdgTipoEmpresa.EditValue = "S";
            this.rdgTipoEmpresa.Location = new System.Drawing.Point(110, 265);
            this.rdgTipoEmpresa.Name = "rdgTipoEmpresa";
            this.rdgTipoEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.rdgTipoEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.rdgTipoEmpresa.Properties.Columns = 2;
            this.rdgTipoEmpresa.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("N", "Normal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("S", "Simples Nacional")});
            this.rdgTipoEmpresa.Size = new System.Drawing.Size(203, 24);
            this.rdgTipoEmpresa.StyleController = this.styleController;
            this.rdgTipoEmpresa.TabIndex = 37;
            // 
            // lblTipoEmpresa
            // 
            this.lblTipoEmpresa.Location = new System.Drawing.Point(23, 271);
            this.lblTipoEmpresa.Name = "lblTipoEmpresa";
            this.lblTipoEmpresa.Size = new System.Drawing.Size(71, 13);
            this.lblTipoEmpresa.TabIndex = 36;
            this.lblTipoEmpresa.Text = "Tipo Empresa :";
            // 
            // edtObservacao
            // 
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(110, 318);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.MaxLength = 2000;
            this.edtObservacao.Size = new System.Drawing.Size(416, 46);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 48;
            this.edtObservacao.Enter += new System.EventHandler(this.edtObservacao_Enter);
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(23, 336);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 47;
            this.lblObservacao.Text = "Observação :";
            // 
            // edtCep
            // 
            this.edtCep.EditValue = "";
            this.edtCep.Location = new System.Drawing.Point(457, 114);
            this.edtCep.Name = "edtCep";
            this.edtCep.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.edtCep.Properties.MaxLength = 9;
            this.edtCep.Size = new System.Drawing.Size(69, 20);
            this.edtCep.StyleController = this.styleController;
            this.edtCep.TabIndex = 19;
            // 
            // lblCep
            // 
            this.lblCep.Location = new System.Drawing.Point(426, 118);
            this.lblCep.Name = "lblCep";
            this.lblCep.Size = new System.Drawing.Size(26, 13);
            this.lblCep.TabIndex = 18;
            this.lblCep.Text = "CEP :";
            // 
            // edtNumero
            // 
            this.edtNumero.Location = new System.Drawing.Point(457, 64);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 5;
            this.edtNumero.Size = new System.Drawing.Size(69, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 11;
            this.edtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumero_KeyPress);
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(408, 68);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 10;
            this.lblNumero.Text = "Número :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(23, 298);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(47, 13);
            this.lblPessoa.TabIndex = 45;
            this.lblPessoa.Text = "Pessoa  : ";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(110, 294);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(416, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 46;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // tabSigFiliais
            // 
            this.tabSigFiliais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSigFiliais.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tabSigFiliais.Location = new System.Drawing.Point(0, 28);
            this.tabSigFiliais.Name = "tabSigFiliais";
            this.tabSigFiliais.SelectedTabPage = this.tabFilial;
            this.tabSigFiliais.Size = new System.Drawing.Size(553, 593);
            this.tabSigFiliais.TabIndex = 1;
            this.tabSigFiliais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFilial,
            this.tabSPED,
            this.tabDoctosEletronicos,
            this.tabConfigEmail,
            this.tabPedidoWhats,
            this.tabCardapioDigital,
            this.tabSowZalneren,
            this.tabPagtoOnLinePedidoWhatsApp,
            this.tabAppFoods});
            // 
            // tabFilial
            // 
            this.tabFilial.Controls.Add(this.lkpGrupoGerencial);
            this.tabFilial.Controls.Add(this.lblGrupoGerencial);
            this.tabFilial.Controls.Add(this.lkpCidade);
            this.tabFilial.Controls.Add(this.lblBairro);
            this.tabFilial.Controls.Add(this.edtBairro);
            this.tabFilial.Controls.Add(this.lblNome);
            this.tabFilial.Controls.Add(this.edtNome);
            this.tabFilial.Controls.Add(this.lkpPessoa);
            this.tabFilial.Controls.Add(this.lblReduzido);
            this.tabFilial.Controls.Add(this.lblPessoa);
            this.tabFilial.Controls.Add(this.edtReduzido);
            this.tabFilial.Controls.Add(this.lblRazao);
            this.tabFilial.Controls.Add(this.edtNumero);
            this.tabFilial.Controls.Add(this.edtRazao);
            this.tabFilial.Controls.Add(this.lblNumero);
            this.tabFilial.Controls.Add(this.lblEndereco);
            this.tabFilial.Controls.Add(this.edtCep);
            this.tabFilial.Controls.Add(this.edtEndereco);
            this.tabFilial.Controls.Add(this.lblCep);
            this.tabFilial.Controls.Add(this.lblComplemento);
            this.tabFilial.Controls.Add(this.edtEmail);
            this.tabFilial.Controls.Add(this.edtComplemento);
            this.tabFilial.Controls.Add(this.edtInscricaoMunicipal);
            this.tabFilial.Controls.Add(this.lblObservacao);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
