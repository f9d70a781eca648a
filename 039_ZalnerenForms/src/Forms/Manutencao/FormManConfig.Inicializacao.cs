/*
 * Builds the configuration form's designer layout: it creates a five-page tab control with its
 * editors, labels and binding sources, suspends layout on them, and hands the remaining setup to
 * further initialization methods.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using NHibernate;
using DevExpress.XtraReports.UI;
using DevExpress.DataAccess.Sql;

using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Componentes;
#endregion

namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManConfig : FormMan
    {
        #region Private Methods

        /// <summary>
        /// Setup of lkpPlanoCtb stops after its location and name, and InitializeComponentPart2
        /// through Part7 are then called in sequence, so that call order follows on from this
        /// method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManConfig));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();

            this.bsConfig = new BindingSource(this.components);

            this.pgcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeral = new DevExpress.XtraTab.XtraTabPage();
            this.lkpPlanoFin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPlanoFinDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblPlanoFin = new DevExpress.XtraEditors.LabelControl();
            this.edtPlanoCtbDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpPlanoCtb = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPlanoCtb = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lkpTipoDocumento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpMoeda = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtFinAcrescimoDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtFinTipoDocumentoDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtFinMoedasDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtFinPortadoresDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtFinBancoDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblTipoDoc = new DevExpress.XtraEditors.LabelControl();
            this.lblMoeda = new DevExpress.XtraEditors.LabelControl();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpFinBancos = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPortadores = new DevExpress.XtraEditors.LabelControl();
            this.lkpBancos = new DevExpress.XtraEditors.LabelControl();
            this.lblAcrescimos = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.rdgUtilizarDados = new DevExpress.XtraEditors.RadioGroup();
            this.grpPeriodoPermissaoLancto = new DevExpress.XtraEditors.GroupControl();
            this.lblAte = new DevExpress.XtraEditors.LabelControl();
            this.edtDataPermissaoLanctoIni = new DevExpress.XtraEditors.DateEdit();
            this.lblDe = new DevExpress.XtraEditors.LabelControl();
            this.edtDataPermissaoLanctoFim = new DevExpress.XtraEditors.DateEdit();
            this.grpArredondamento = new DevExpress.XtraEditors.GroupControl();
            this.edtArredondQtdeMatPrima = new DevExpress.XtraEditors.SpinEdit();
            this.edtArredondQtde = new DevExpress.XtraEditors.SpinEdit();
            this.edtArredondValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdeMatPrima = new DevExpress.XtraEditors.LabelControl();
            this.lblQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.grpCadPessoas = new DevExpress.XtraEditors.GroupControl();
            this.edtBancoDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtCategoriaDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.lblCidade = new DevExpress.XtraEditors.LabelControl();
            this.lkpCidade = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCategoria = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCategoria = new DevExpress.XtraEditors.LabelControl();
            this.chkPesFornecedor = new DevExpress.XtraEditors.CheckEdit();
            this.chkPesCliente = new DevExpress.XtraEditors.CheckEdit();
            this.edtCodTamanho = new DevExpress.XtraEditors.TextEdit();
            this.lblTamanho = new DevExpress.XtraEditors.LabelControl();
            this.edtCodigoAtual = new DevExpress.XtraEditors.TextEdit();
            this.lblCodigoAtual = new DevExpress.XtraEditors.LabelControl();
            this.grpTipoPessoa = new DevExpress.XtraEditors.GroupControl();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.chkPesCadastroSimples = new DevExpress.XtraEditors.CheckEdit();
            this.chkPesComFilial = new DevExpress.XtraEditors.CheckEdit();
            this.chkPesComDigito = new DevExpress.XtraEditors.CheckEdit();
            this.chkPesCodAutomatico = new DevExpress.XtraEditors.CheckEdit();
            this.chkPesAtivo = new DevExpress.XtraEditors.CheckEdit();
            this.edtEmpresa = new DevExpress.XtraEditors.TextEdit();
            this.lblEmpresa = new DevExpress.XtraEditors.LabelControl();
            this.chkHabilitarDadosFiliais = new DevExpress.XtraEditors.CheckEdit();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();

            this.tabFaturamento = new DevExpress.XtraTab.XtraTabPage();
            this.grpPreco = new DevExpress.XtraEditors.GroupControl();
            this.btnReiniciarNumeroPedido = new DevExpress.XtraEditors.SimpleButton();
            this.cboTipoSubstTrib = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoSubstTrib = new DevExpress.XtraEditors.LabelControl();
            this.grpTipoMov = new DevExpress.XtraEditors.GroupControl();
            this.lkpTipoNotaSaida = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNotaEntrada = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.grpMensagemFaturamento = new DevExpress.XtraEditors.GroupControl();
            this.lblFatMsg3 = new DevExpress.XtraEditors.LabelControl();
            this.lblFatMsg2 = new DevExpress.XtraEditors.LabelControl();
            this.edtFatMsg3 = new DevExpress.XtraEditors.TextEdit();
            this.edtFatMsg2 = new DevExpress.XtraEditors.TextEdit();
            this.edtFatMsg1 = new DevExpress.XtraEditors.TextEdit();
            this.lblFatMsg1 = new DevExpress.XtraEditors.LabelControl();
            this.grpOrdemAutomatica = new DevExpress.XtraEditors.GroupControl();
            this.chkAutomatizarOrdem = new DevExpress.XtraEditors.CheckEdit();
            this.grpDesconto = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rdgDescPermissao = new DevExpress.XtraEditors.RadioGroup();
            this.edtDescFinal = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescInicial = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescPedVenda = new DevExpress.XtraEditors.LabelControl();

            this.grpQtdeIniItens = new DevExpress.XtraEditors.GroupControl();
            this.edtQtdIniItensNota = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdeIteNota = new DevExpress.XtraEditors.LabelControl();
            this.edtQtdIniItensPedido = new DevExpress.XtraEditors.SpinEdit();
            this.lblQtdItePed = new DevExpress.XtraEditors.LabelControl();

            this.grpTransporte = new DevExpress.XtraEditors.GroupControl();
            this.edtTransMarca = new DevExpress.XtraEditors.TextEdit();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.edtTransEspecie = new DevExpress.XtraEditors.TextEdit();
            this.lblEspecie = new DevExpress.XtraEditors.LabelControl();

            this.grpAlteraMaiorPreco = new DevExpress.XtraEditors.GroupControl();
            this.rdgFatAlteraMaiorPreco = new DevExpress.XtraEditors.RadioGroup();

            this.grpAlteraMenorPreco = new DevExpress.XtraEditors.GroupControl();
            this.rdgFatAlteraMenorPreco = new DevExpress.XtraEditors.RadioGroup();

            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.rdgFatPreco = new DevExpress.XtraEditors.RadioGroup();


            this.tabEstoque = new DevExpress.XtraTab.XtraTabPage();
            this.grpTamanhoCodGrupo = new DevExpress.XtraEditors.GroupControl();
            this.chkAutoGrupo6 = new DevExpress.XtraEditors.CheckEdit();
            this.edtTGrupo6 = new DevExpress.XtraEditors.TextEdit();
            this.lblTGrupo6 = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoTamanho = new DevExpress.XtraEditors.CheckEdit();
            this.edtCodGrupoTamanho = new DevExpress.XtraEditors.TextEdit();
            this.lblCodGrupoTamanho = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoCor = new DevExpress.XtraEditors.CheckEdit();
            this.edtCor = new DevExpress.XtraEditors.TextEdit();
            this.lblCor = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoModelo = new DevExpress.XtraEditors.CheckEdit();
            this.edtModelo = new DevExpress.XtraEditors.TextEdit();
            this.lblModelo = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoGrupo2 = new DevExpress.XtraEditors.CheckEdit();
            this.edtTGrupo2 = new DevExpress.XtraEditors.TextEdit();
            this.lblTGrupo2 = new DevExpress.XtraEditors.LabelControl();
            this.chkAutoGrupo1 = new DevExpress.XtraEditors.CheckEdit();
            this.edtTGrupo1 = new DevExpress.XtraEditors.TextEdit();
            this.lblTGrupo1 = new DevExpress.XtraEditors.LabelControl();

            this.grpEstoqueNegativo = new DevExpress.XtraEditors.GroupControl();

            this.grpModUltimoCusto = new DevExpress.XtraEditors.GroupControl();
            this.rdgEstModUltimoCusto = new DevExpress.XtraEditors.RadioGroup();

            this.grpEstPedidoVenda = new DevExpress.XtraEditors.GroupControl();
            this.rdgEstPedVenda = new DevExpress.XtraEditors.RadioGroup();

            this.grpEstFaturamento = new DevExpress.XtraEditors.GroupControl();
            this.rdgEstFaturamento = new DevExpress.XtraEditors.RadioGroup();

            this.grpEstMovimentacao = new DevExpress.XtraEditors.GroupControl();
            this.rdgEstMovimentacao = new DevExpress.XtraEditors.RadioGroup();

            this.grpEst = new DevExpress.XtraEditors.GroupControl();
            this.chkEstMostrarLotes = new DevExpress.XtraEditors.CheckEdit();
            this.chkEstMostrarInativo = new DevExpress.XtraEditors.CheckEdit();
            this.edtLimiteCompra = new DevExpress.XtraEditors.SpinEdit();
            this.lblLimiteCompra = new DevExpress.XtraEditors.LabelControl();
            this.chkSomarVolume = new DevExpress.XtraEditors.CheckEdit();
            this.chkConsiderarSaldoEfet = new DevExpress.XtraEditors.CheckEdit();
            this.edtCodMatPrima = new DevExpress.XtraEditors.TextEdit();
            this.lblCodMateriaPrima = new DevExpress.XtraEditors.LabelControl();
            this.edtCodEmbalagem = new DevExpress.XtraEditors.TextEdit();
            this.lblCodEmbalagem = new DevExpress.XtraEditors.LabelControl();

            this.grpGrupos = new DevExpress.XtraEditors.GroupControl();
            this.lblGrupo6 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo5 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo4 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo3 = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupo2 = new DevExpress.XtraEditors.LabelControl();
            this.edtIteGrupo6 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteGrupo5 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteGrupo4 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteGrupo3 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteGrupo2 = new DevExpress.XtraEditors.TextEdit();
            this.edtIteGrupo1 = new DevExpress.XtraEditors.TextEdit();
            this.lblGrupo1 = new DevExpress.XtraEditors.LabelControl();

            this.grpItens = new DevExpress.XtraEditors.GroupControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.rdgIteCodDesc = new DevExpress.XtraEditors.RadioGroup();

            this.lblPreco3 = new DevExpress.XtraEditors.LabelControl();

            this.edtItemPreco3 = new DevExpress.XtraEditors.TextEdit();

            this.lblPreco2 = new DevExpress.XtraEditors.LabelControl();

            this.edtItemPreco2 = new DevExpress.XtraEditors.TextEdit();

            this.edtItemPreco1 = new DevExpress.XtraEditors.TextEdit();
            this.lblPreco1 = new DevExpress.XtraEditors.LabelControl();
            this.lblDigito = new DevExpress.XtraEditors.LabelControl();
            this.edtIteDigitoTam = new DevExpress.XtraEditors.TextEdit();
            this.chkIteDigitoVerificador = new DevExpress.XtraEditors.CheckEdit();
            this.chkIteCodAuto = new DevExpress.XtraEditors.CheckEdit();

            this.tabPlanoContas = new DevExpress.XtraTab.XtraTabPage();

            this.grpAbatimentoIrrf = new DevExpress.XtraEditors.GroupControl();
            this.edtAbatIrrfDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpIrrfAbat = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();

            this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
            this.edtCtaFinPagDesconto = new DevExpress.XtraEditors.TextEdit();
            this.edtCtaFinPagAcr = new DevExpress.XtraEditors.TextEdit();
            this.edtCtaFinPagMulta = new DevExpress.XtraEditors.TextEdit();
            this.edtCtaFinPagJuro = new DevExpress.XtraEditors.TextEdit();
            this.lkpCtaFinPagDesconto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaFinPagAcres = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaFinPagMulta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaFinPagJuro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();

            this.grpCtaCtbPag = new DevExpress.XtraEditors.GroupControl();
            this.edtCtaCtbPagDesconto = new DevExpress.XtraEditors.TextEdit();
            this.edtCtaCtbPagDescAcres = new DevExpress.XtraEditors.TextEdit();
            this.edtCtaCtbPagDescMulta = new DevExpress.XtraEditors.TextEdit();
            this.edtCtaCtbPagDescJuro = new DevExpress.XtraEditors.TextEdit();
            this.lkpCtaCtbPagDesconto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaCtbPagAcr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaCtbPagMulta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaCtbPagJuro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();

            this.grpBaixaLote = new DevExpress.XtraEditors.GroupControl();
            this.edtTpDocLoteDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpTpDocLote = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTpDocLote = new DevExpress.XtraEditors.LabelControl();

            this.grpCtaFinRec = new DevExpress.XtraEditors.GroupControl();
            this.edtCtaFinRecDesconto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaFinRecDesc = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCtaFinRecAcres = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaFinRecAcres = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCtaFinRecMulta = new DevExpress.XtraEditors.TextEdit();
            this.lkpCtaFinRecMulta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtCtaFinRecJuro = new DevExpress.XtraEditors.TextEdit();
            this.lkpCtaFinRecJuro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaFinRecJuro = new DevExpress.XtraEditors.LabelControl();

            this.grpCtaCtbRec = new DevExpress.XtraEditors.GroupControl();
            this.edtCtaCtbRecDesconto = new DevExpress.XtraEditors.TextEdit();
            this.edtCtaCtbRecDescAcres = new DevExpress.XtraEditors.TextEdit();
            this.edtCtaCtbRecDescMulta = new DevExpress.XtraEditors.TextEdit();
            this.edtCtaCtbRecDescJuro = new DevExpress.XtraEditors.TextEdit();
            this.lblCtaCtbRecDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaCtbRecDesconto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCtaCtbRecAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaCtbRecAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaCtbRecMulta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaCtbRecMulta = new DevExpress.XtraEditors.LabelControl();
            this.lkpCtaCtbRecJuro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCtaCtbRecJuro = new DevExpress.XtraEditors.LabelControl();


            this.tabHistoricos = new DevExpress.XtraTab.XtraTabPage();
            this.gcCentroCustoJurosMultaAcrescimo = new DevExpress.XtraEditors.GroupControl();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCentroCustoPadrao = new DevExpress.XtraEditors.LabelControl();

            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.edtPreHistPagDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtPreHistPagAcrDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtPreHistPagMultaDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtPreHistPagJuroDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpPreHistPagDesconto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPreHistPagAcr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPreHistPagMulta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPreHistPagJuro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistPagPgto = new DevExpress.XtraEditors.TextEdit();
            this.lblPreHistRecRecebimento = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistPagDesconto = new DevExpress.XtraEditors.TextEdit();
            this.lblPreHistPagDesconto = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistPagAcr = new DevExpress.XtraEditors.TextEdit();
            this.lblPreHistPagAcr = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistPagMulta = new DevExpress.XtraEditors.TextEdit();
            this.lblPreHistPagMulta = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistPagJuro = new DevExpress.XtraEditors.TextEdit();
            this.lblPreHisPagJuro = new DevExpress.XtraEditors.LabelControl();


            this.grpHistRec = new DevExpress.XtraEditors.GroupControl();
            this.edtPreHisRecDesconto = new DevExpress.XtraEditors.TextEdit();
            this.edtPreHistRecAcrDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtPreHistRecMultaDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtPreHistRecJuroDesc = new DevExpress.XtraEditors.TextEdit();
            this.lkpPreHistRecDesconto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPreHistRecAcr = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPreHistRecMulta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPreHistRecJuro = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistRecRecebimento = new DevExpress.XtraEditors.TextEdit();
            this.lblPreRecHistReceb = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistRecDesconto = new DevExpress.XtraEditors.TextEdit();
            this.lblPreHistDesc = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistRecAcr = new DevExpress.XtraEditors.TextEdit();
            this.lblPreHistAcr = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistRecMulta = new DevExpress.XtraEditors.TextEdit();
            this.lblHisRecPreMulta = new DevExpress.XtraEditors.LabelControl();
            this.edtPreHistRecJuro = new DevExpress.XtraEditors.TextEdit();
            this.lblHisRecPreJuro = new DevExpress.XtraEditors.LabelControl();

            this.bsCategoria = new BindingSource(this.components);
            this.bsBanco = new BindingSource(this.components);
            this.bsPortadores = new BindingSource(this.components);
            this.bsMoedas = new BindingSource(this.components);
            this.bsTipoDoc = new BindingSource(this.components);
            this.bsAcrescimo = new BindingSource(this.components);
            this.bsFinBanco = new BindingSource(this.components);
            this.bsPlanoContabil = new BindingSource(this.components);
            this.bsPlanoFin = new BindingSource(this.components);
            this.bsCtaCtbRecJuro = new BindingSource(this.components);
            this.bsCtaCtbRecMulta = new BindingSource(this.components);
            this.bsCtaCtbRecAcres = new BindingSource(this.components);
            this.bsCtaCtbRecDesconto = new BindingSource(this.components);
            this.bsCtaFinRecJuro = new BindingSource(this.components);
            this.bsCtaFinRecMulta = new BindingSource(this.components);
            this.bsCtaFinRecAcres = new BindingSource(this.components);
            this.bsCtaFinRecDesconto = new BindingSource(this.components);
            this.bsCtaCtbPagJuro = new BindingSource(this.components);
            this.bsCtaCtbPagMulta = new BindingSource(this.components);
            this.bsCtaCtbPagAcr = new BindingSource(this.components);
            this.bsCtaCtbPagDesconto = new BindingSource(this.components);
            this.bsCtaFinPagJuro = new BindingSource(this.components);
            this.bsCtaFinPagMulta = new BindingSource(this.components);
            this.bsCtaFinPagAcr = new BindingSource(this.components);
            this.bsCtaFinPagDesconto = new BindingSource(this.components);
            this.bsAbatIrrf = new BindingSource(this.components);
            this.bsTpDocBaixaLote = new BindingSource(this.components);
            this.bsHistRecJuro = new BindingSource(this.components);
            this.bsHistRecMulta = new BindingSource(this.components);
            this.bsHistRecAcr = new BindingSource(this.components);
            this.bsHistRecDesconto = new BindingSource(this.components);
            this.bsHistPagJuro = new BindingSource(this.components);
            this.bsHistPagMulta = new BindingSource(this.components);
            this.bsHistPagAcr = new BindingSource(this.components);
            this.bsHistPagDesconto = new BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.bsConfig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcPrincipal)).BeginInit();
            this.pgcPrincipal.SuspendLayout();
            this.tabGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlanoFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlanoFinDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlanoCtbDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPlanoCtb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();

            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpMoeda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinAcrescimoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinTipoDocumentoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinMoedasDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinPortadoresDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFinBancoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFinBancos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgUtilizarDados.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpPeriodoPermissaoLancto)).BeginInit();
            this.grpPeriodoPermissaoLancto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPermissaoLanctoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPermissaoLanctoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPermissaoLanctoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPermissaoLanctoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpArredondamento)).BeginInit();
            this.grpArredondamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtArredondQtdeMatPrima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArredondQtde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArredondValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCadPessoas)).BeginInit();
            this.grpCadPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtBancoDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCategoriaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesFornecedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodTamanho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoAtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTipoPessoa)).BeginInit();
            this.grpTipoPessoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesCadastroSimples.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesComFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesComDigito.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesCodAutomatico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPesAtivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHabilitarDadosFiliais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            this.tabFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPreco)).BeginInit();
            this.grpPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTipoSubstTrib.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpTipoMov)).BeginInit();
            this.grpTipoMov.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaSaida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaEntrada.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMensagemFaturamento)).BeginInit();
            this.grpMensagemFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatMsg3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatMsg2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFatMsg1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrdemAutomatica)).BeginInit();
            this.grpOrdemAutomatica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutomatizarOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDesconto)).BeginInit();
            this.grpDesconto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgDescPermissao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescInicial.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpQtdeIniItens)).BeginInit();
            this.grpQtdeIniItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdIniItensNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQtdIniItensPedido.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpTransporte)).BeginInit();
            this.grpTransporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTransMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTransEspecie.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpAlteraMaiorPreco)).BeginInit();
            this.grpAlteraMaiorPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgFatAlteraMaiorPreco.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpAlteraMenorPreco)).BeginInit();
            this.grpAlteraMenorPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgFatAlteraMenorPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgFatPreco.Properties)).BeginInit();

            this.tabEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTamanhoCodGrupo)).BeginInit();
            this.grpTamanhoCodGrupo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoGrupo6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTGrupo6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoTamanho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodGrupoTamanho.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoCor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoGrupo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTGrupo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoGrupo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTGrupo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstoqueNegativo)).BeginInit();
            this.grpEstoqueNegativo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpModUltimoCusto)).BeginInit();
            this.grpModUltimoCusto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEstModUltimoCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstPedidoVenda)).BeginInit();
            this.grpEstPedidoVenda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEstPedVenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstFaturamento)).BeginInit();
            this.grpEstFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEstFaturamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEstMovimentacao)).BeginInit();
            this.grpEstMovimentacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgEstMovimentacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEst)).BeginInit();
            this.grpEst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstMostrarLotes.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.chkEstMostrarInativo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtLimiteCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSomarVolume.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConsiderarSaldoEfet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodMatPrima.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodEmbalagem.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpGrupos)).BeginInit();
            this.grpGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteGrupo6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteGrupo5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteGrupo4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteGrupo3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteGrupo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteGrupo1.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpItens)).BeginInit();
            this.grpItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgIteCodDesc.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.edtItemPreco3.Properties)).BeginInit();


            ((System.ComponentModel.ISupportInitialize)(this.edtItemPreco2.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.edtItemPreco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDigitoTam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIteDigitoVerificador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIteCodAuto.Properties)).BeginInit();

            this.tabPlanoContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAbatimentoIrrf)).BeginInit();
            this.grpAbatimentoIrrf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAbatIrrfDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIrrfAbat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
            this.groupControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinPagDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinPagAcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinPagMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinPagJuro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinPagDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinPagAcres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinPagMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinPagJuro.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpCtaCtbPag)).BeginInit();
            this.grpCtaCtbPag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbPagDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbPagDescAcres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbPagDescMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbPagDescJuro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbPagDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbPagAcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbPagMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbPagJuro.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpBaixaLote)).BeginInit();
            this.grpBaixaLote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTpDocLoteDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTpDocLote.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpCtaFinRec)).BeginInit();
            this.grpCtaFinRec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinRecDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinRecDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinRecAcres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinRecAcres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinRecMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinRecMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaFinRecJuro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaFinRecJuro.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpCtaCtbRec)).BeginInit();
            this.grpCtaCtbRec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbRecDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbRecDescAcres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbRecDescMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCtaCtbRecDescJuro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbRecDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbRecAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbRecMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCtaCtbRecJuro.Properties)).BeginInit();

            this.tabHistoricos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCentroCustoJurosMultaAcrescimo)).BeginInit();
            this.gcCentroCustoJurosMultaAcrescimo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistPagDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistPagAcrDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistPagMultaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistPagJuroDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreHistPagDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreHistPagAcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreHistPagMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreHistPagJuro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistPagPgto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistPagDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistPagAcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistPagMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistPagJuro.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.grpHistRec)).BeginInit();
            this.grpHistRec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHisRecDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistRecAcrDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistRecMultaDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistRecJuroDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreHistRecDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreHistRecAcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreHistRecMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPreHistRecJuro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistRecRecebimento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistRecDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistRecAcr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistRecMulta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPreHistRecJuro.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.bsCategoria)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.bsBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPortadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTipoDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAcrescimo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlanoContabil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPlanoFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbRecJuro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbRecMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbRecAcres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbRecDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinRecJuro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinRecMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinRecAcres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinRecDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbPagJuro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbPagMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbPagAcr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaCtbPagDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinPagJuro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinPagMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinPagAcr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCtaFinPagDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAbatIrrf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTpDocBaixaLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistRecJuro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistRecMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistRecAcr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistRecDesconto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistPagJuro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistPagMulta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistPagAcr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHistPagDesconto)).BeginInit();
            base.SuspendLayout();


            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(619, 5);


            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(699, 5);


            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(784, 2);


            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;


            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);


            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(784, 28);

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

            this.pgcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.pgcPrincipal.Location = new System.Drawing.Point(0, 28);
            this.pgcPrincipal.Name = "pgcPrincipal";
            this.pgcPrincipal.SelectedTabPage = this.tabGeral;
            this.pgcPrincipal.Size = new System.Drawing.Size(784, 495);
            this.pgcPrincipal.TabIndex = 0;
            this.pgcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeral,
            this.tabFaturamento,
            this.tabEstoque,
            this.tabPlanoContas,
            this.tabHistoricos});

            this.tabGeral.Controls.Add(this.lkpPlanoFin);


            this.tabGeral.Controls.Add(this.edtPlanoFinDesc);
            this.tabGeral.Controls.Add(this.lblPlanoFin);
            this.tabGeral.Controls.Add(this.edtPlanoCtbDesc);
            this.tabGeral.Controls.Add(this.lkpPlanoCtb);
            this.tabGeral.Controls.Add(this.lblPlanoCtb);
            this.tabGeral.Controls.Add(this.groupControl1);
            this.tabGeral.Controls.Add(this.grpPeriodoPermissaoLancto);
            this.tabGeral.Controls.Add(this.grpArredondamento);
            this.tabGeral.Controls.Add(this.grpCadPessoas);
            this.tabGeral.Controls.Add(this.edtEmpresa);
            this.tabGeral.Controls.Add(this.lblEmpresa);
            this.tabGeral.Controls.Add(this.chkHabilitarDadosFiliais);
            this.tabGeral.Controls.Add(this.lkpFilial);
            this.tabGeral.Controls.Add(this.lblFilial);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.Size = new System.Drawing.Size(782, 470);
            this.tabGeral.Text = "Geral";


            this.lkpPlanoFin.Location = new System.Drawing.Point(483, 63);
            this.lkpPlanoFin.Name = "lkpPlanoFin";
            this.lkpPlanoFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPlanoFin.Size = new System.Drawing.Size(90, 20);
            this.lkpPlanoFin.StyleController = this.styleController;
            this.lkpPlanoFin.TabIndex = 9;
            this.lkpPlanoFin.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPlanoFin_ButtonClick);
            this.lkpPlanoFin.Validated += new System.EventHandler(this.lkpPlanoFin_Validated);

            this.edtPlanoFinDesc.Location = new System.Drawing.Point(577, 63);
            this.edtPlanoFinDesc.Name = "edtPlanoFinDesc";
            this.edtPlanoFinDesc.Properties.ReadOnly = true;
            this.edtPlanoFinDesc.Size = new System.Drawing.Size(197, 20);
            this.edtPlanoFinDesc.StyleController = this.styleController;
            this.edtPlanoFinDesc.TabIndex = 10;
            this.edtPlanoFinDesc.TabStop = false;

            this.lblPlanoFin.Location = new System.Drawing.Point(392, 67);
            this.lblPlanoFin.Name = "lblPlanoFin";
            this.lblPlanoFin.Size = new System.Drawing.Size(85, 13);
            this.lblPlanoFin.TabIndex = 8;
            this.lblPlanoFin.Text = "Plano Financeiro :";

            this.edtPlanoCtbDesc.Location = new System.Drawing.Point(178, 63);
            this.edtPlanoCtbDesc.Name = "edtPlanoCtbDesc";
            this.edtPlanoCtbDesc.Properties.ReadOnly = true;
            this.edtPlanoCtbDesc.Size = new System.Drawing.Size(197, 20);
            this.edtPlanoCtbDesc.StyleController = this.styleController;
            this.edtPlanoCtbDesc.TabIndex = 7;
            this.edtPlanoCtbDesc.TabStop = false;

            this.lkpPlanoCtb.Location = new System.Drawing.Point(87, 63);
            this.lkpPlanoCtb.Name = "lkpPlanoCtb";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion
    }
}
