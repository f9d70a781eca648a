/*
 * Builds the order payment screen: item grid, payment-method grid, totals panel and shortcut menu.
 */
using System;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoPagamento : FormBase
    {
        /// <summary>
        /// Each BeginInit or SuspendLayout here is paired with an EndInit or ResumeLayout at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsPedidoPagamento));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItensMarcarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensDesmarcarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotalPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotalFaltaPagar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemPagar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPagar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnItemQuantSeraPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemQuantPagar = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnItemTotalSeraPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemValorPagar = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnItemCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCartaoMesa = new DevExpress.XtraEditors.PanelControl();
            this.rdgTipoOperacao = new DevExpress.XtraEditors.RadioGroup();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.bsiMenu = new DevExpress.XtraBars.BarSubItem();
            this.bbiSalvarPagamento = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCadastroCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItensAgrupados = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExcluirPagtosAnteriores = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPagtosAnteriores = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItensPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFormaPagamentos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNumeroPessoas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTipoMovimentacoes = new DevExpress.XtraBars.BarButtonItem();
            this.bbiValorAcrescimo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiValorDesconto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiValorFrete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiValorOutrosAcrescimos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTipoOperacao = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.cmsTipoOperacao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridFaturarParcialSalvarConfiguracao = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipTipoOperacao = new DevExpress.Utils.ToolTipController(this.components);
            this.btnPagtosAnteriores = new DevExpress.XtraEditors.SimpleButton();
            this.lblValorPorPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrPorPessoa = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidadePessoas = new DevExpress.XtraEditors.SpinEdit();
            this.lblQuantidadePessoas = new DevExpress.XtraEditors.LabelControl();
            this.lblHandleCartaoMesa = new DevExpress.XtraEditors.LabelControl();
            this.lblCartaoMesa = new DevExpress.XtraEditors.LabelControl();
            this.pnlPagamentos = new DevExpress.XtraEditors.PanelControl();
            this.btnLimparCupom = new DevExpress.XtraEditors.SimpleButton();
            this.edtCupom = new DevExpress.XtraEditors.TextEdit();
            this.lblCupom = new DevExpress.XtraEditors.TextEdit();
            this.lkpHandleIntegracao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtValorOutros = new DevExpress.XtraEditors.SpinEdit();
            this.lblOutrosAcrescimos = new DevExpress.XtraEditors.TextEdit();
            this.edtPgtosAnteriores = new DevExpress.XtraEditors.SpinEdit();
            this.lblPgtosAnteriores = new DevExpress.XtraEditors.TextEdit();
            this.edtTotalProdutos = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalRecebido = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalRecebido = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalProdutos = new DevExpress.XtraEditors.TextEdit();
            this.edtVlrTroco = new DevExpress.XtraEditors.TextEdit();
            this.edtValorTroco = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalPedido = new DevExpress.XtraEditors.TextEdit();
            this.edtTotalPedido = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercAcresc = new DevExpress.XtraEditors.TextEdit();
            this.lblAcrescimo = new DevExpress.XtraEditors.TextEdit();
            this.edtVlrAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorFrete = new DevExpress.XtraEditors.TextEdit();
            this.edtValorFrete = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblDescontoPedido = new DevExpress.XtraEditors.TextEdit();
            this.edtVlrDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtPercDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grdPagamentos = new DevExpress.XtraGrid.GridControl();
            this.bsPagamentos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwPagamentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnFormaPgtoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFormaPgtoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryFormaPgtoValor = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnFormaPgtoOperacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryFormaPgtoOperacoes = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnCcPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarPagamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.lkpCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCadastroCliente = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuantPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValorPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartaoMesa)).BeginInit();
            this.pnlCartaoMesa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoOperacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            this.cmsTipoOperacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadePessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPagamentos)).BeginInit();
            this.pnlPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCupom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCupom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHandleIntegracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorOutros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutrosAcrescimos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPgtosAnteriores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPgtosAnteriores.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalProdutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalRecebido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalRecebido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalProdutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrTroco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTroco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercAcresc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescontoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPagamentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFormaPgtoValor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFormaPgtoOperacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).BeginInit();
            this.SuspendLayout();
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
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.pnlItens);
            this.pnlPrincipal.Controls.Add(this.pnlCartaoMesa);
            this.pnlPrincipal.Controls.Add(this.pnlPagamentos);
            this.pnlPrincipal.Controls.Add(this.panelControlBarra);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 20);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(800, 541);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.grdItens);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(2, 36);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(796, 249);
            this.pnlItens.TabIndex = 1;
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridItens;
            this.grdItens.DataSource = this.bsPedidoItem;
            this.grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdItens.Location = new System.Drawing.Point(2, 2);
            this.grdItens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDescricao,
            this.repositoryItemPagar,
            this.repositoryItemValorPagar,
            this.repositoryItemQuantPagar});
            this.grdItens.Size = new System.Drawing.Size(792, 245);
            this.grdItens.TabIndex = 0;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridItensMarcarTodos,
            this.mniGridItensDesmarcarTodos});
            this.cmsGridItens.Name = "cmsGridItens1";
            this.cmsGridItens.Size = new System.Drawing.Size(206, 98);
            // 
            // mniGridItensSalvarLayout
            // 
            this.mniGridItensSalvarLayout.Name = "mniGridItensSalvarLayout";
            this.mniGridItensSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItensSalvarLayout.Click += new System.EventHandler(this.mniGridItensSalvarLayout_Click);
            // 
            // mniGridItensRestaurarLayout
            // 
            this.mniGridItensRestaurarLayout.Name = "mniGridItensRestaurarLayout";
            this.mniGridItensRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItensRestaurarLayout.Click += new System.EventHandler(this.mniGridItensRestaurarLayout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridItensMarcarTodos
            // 
            this.mniGridItensMarcarTodos.Name = "mniGridItensMarcarTodos";
            this.mniGridItensMarcarTodos.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensMarcarTodos.Text = "Marcar Todos";
            this.mniGridItensMarcarTodos.Click += new System.EventHandler(this.mniGridItensMarcarTodos_Click);
            // 
            // mniGridItensDesmarcarTodos
            // 
            this.mniGridItensDesmarcarTodos.Name = "mniGridItensDesmarcarTodos";
            this.mniGridItensDesmarcarTodos.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensDesmarcarTodos.Text = "Desmarcar Todos";
            this.mniGridItensDesmarcarTodos.Click += new System.EventHandler(this.mniGridItensDesmarcarTodos_Click);
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemSequencia,
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricao,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemAcrescimo,
            this.gridColumnItemTotal,
            this.gridColumnItemTotalPago,
            this.gridColumnItemTotalFaltaPagar,
            this.gridColumnItemPagar,
            this.gridColumnItemQuantSeraPago,
            this.gridColumnItemTotalSeraPago,
            this.gridColumnItemCancelado});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwItens.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwItens.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdvwItens.OptionsView.RowAutoHeight = true;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowFooter = true;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.OptionsView.ShowIndicator = false;
            this.grdvwItens.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwItens_RowStyle);
            this.grdvwItens.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvwItens_ShowingEditor);
            // 
            // gridColumnItemSequencia
            // 
            this.gridColumnItemSequencia.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemSequencia.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemSequencia.Caption = "Seq";
            this.gridColumnItemSequencia.FieldName = "_ItemSequencia";
            this.gridColumnItemSequencia.Name = "gridColumnItemSequencia";
            this.gridColumnItemSequencia.OptionsColumn.AllowEdit = false;
            this.gridColumnItemSequencia.OptionsColumn.AllowFocus = false;
            this.gridColumnItemSequencia.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowFilter = false;
            this.gridColumnItemSequencia.Visible = true;
            this.gridColumnItemSequencia.VisibleIndex = 0;
            this.gridColumnItemSequencia.Width = 29;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCodigo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCodigo.Caption = "Produto";
            this.gridColumnItemCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.OptionsColumn.AllowFocus = false;
            this.gridColumnItemCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemCodigo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCodigo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 1;
            this.gridColumnItemCodigo.Width = 49;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDescricao.Caption = "Descrição";
            this.gridColumnItemDescricao.ColumnEdit = this.repositoryItemDescricao;
            this.gridColumnItemDescricao.FieldName = "_FoodsItemDescricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricao.OptionsColumn.AllowFocus = false;
            this.gridColumnItemDescricao.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemDescricao.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDescricao.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 2;
            this.gridColumnItemDescricao.Width = 93;
            // 
            // repositoryItemDescricao
            // 
            this.repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuant.Caption = "Qtde";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "_FoodsItemQuant";
            this.gridColumnItemQuant.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.OptionsColumn.AllowFocus = false;
            this.gridColumnItemQuant.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemQuant.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemQuant.OptionsFilter.AllowFilter = false;
            this.gridColumnItemQuant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemQuant", "{0:N03}")});
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 3;
            this.gridColumnItemQuant.Width = 34;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.OptionsColumn.AllowFocus = false;
            this.gridColumnItemValor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemValor.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemValor.OptionsFilter.AllowFilter = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 4;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.FieldName = "_FoodsItemDesconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDesconto.OptionsColumn.AllowFocus = false;
            this.gridColumnItemDesconto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemDesconto.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDesconto.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemDesconto", "{0:N02}")});
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 5;
            this.gridColumnItemDesconto.Width = 61;
            // 
            // gridColumnItemAcrescimo
            // 
            this.gridColumnItemAcrescimo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemAcrescimo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAcrescimo.Caption = "Acréscimo";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.FieldName = "_FoodsItemAcrescimo";
            this.gridColumnItemAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.Name = "gridColumnItemAcrescimo";
            this.gridColumnItemAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemAcrescimo.OptionsColumn.AllowFocus = false;
            this.gridColumnItemAcrescimo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemAcrescimo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemAcrescimo", "{0:N02}")});
            this.gridColumnItemAcrescimo.Visible = true;
            this.gridColumnItemAcrescimo.VisibleIndex = 6;
            this.gridColumnItemAcrescimo.Width = 61;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotal.Caption = "Total";
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "_FoodsItemTotal";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";
            this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotal.OptionsColumn.AllowFocus = false;
            this.gridColumnItemTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotal.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotal.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemTotal", "{0:N02}")});
            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 7;
            this.gridColumnItemTotal.Width = 42;
            // 
            // gridColumnItemTotalPago
            // 
            this.gridColumnItemTotalPago.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotalPago.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalPago.Caption = "Total Pago";
            this.gridColumnItemTotalPago.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalPago.FieldName = "_FoodsItemTotalPago";
            this.gridColumnItemTotalPago.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotalPago.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalPago.Name = "gridColumnItemTotalPago";
            this.gridColumnItemTotalPago.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotalPago.OptionsColumn.AllowFocus = false;
            this.gridColumnItemTotalPago.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotalPago.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotalPago.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotalPago.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemTotalPago", "{0:N02}")});
            this.gridColumnItemTotalPago.Visible = true;
            this.gridColumnItemTotalPago.VisibleIndex = 8;
            this.gridColumnItemTotalPago.Width = 67;
            // 
            // gridColumnItemTotalFaltaPagar
            // 
            this.gridColumnItemTotalFaltaPagar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotalFaltaPagar.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalFaltaPagar.Caption = "Total Restante";
            this.gridColumnItemTotalFaltaPagar.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalFaltaPagar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalFaltaPagar.FieldName = "_FoodsItemTotalFaltaPagar";
            this.gridColumnItemTotalFaltaPagar.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotalFaltaPagar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalFaltaPagar.Name = "gridColumnItemTotalFaltaPagar";
            this.gridColumnItemTotalFaltaPagar.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotalFaltaPagar.OptionsColumn.AllowFocus = false;
            this.gridColumnItemTotalFaltaPagar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotalFaltaPagar.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotalFaltaPagar.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotalFaltaPagar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemTotalFaltaPagar", "{0:N02}")});
            this.gridColumnItemTotalFaltaPagar.Visible = true;
            this.gridColumnItemTotalFaltaPagar.VisibleIndex = 9;
            this.gridColumnItemTotalFaltaPagar.Width = 87;
            // 
            // gridColumnItemPagar
            // 
            this.gridColumnItemPagar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemPagar.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemPagar.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemPagar.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnItemPagar.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemPagar.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemPagar.Caption = "Pagar";
            this.gridColumnItemPagar.ColumnEdit = this.repositoryItemPagar;
            this.gridColumnItemPagar.FieldName = "_Processar";
            this.gridColumnItemPagar.Name = "gridColumnItemPagar";
            this.gridColumnItemPagar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemPagar.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnItemPagar.OptionsColumn.AllowMove = false;
            this.gridColumnItemPagar.OptionsColumn.AllowShowHide = false;
            this.gridColumnItemPagar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemPagar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemPagar.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemPagar.OptionsFilter.AllowFilter = false;
            this.gridColumnItemPagar.Visible = true;
            this.gridColumnItemPagar.VisibleIndex = 10;
            this.gridColumnItemPagar.Width = 40;
            // 
            // repositoryItemPagar
            // 
            this.repositoryItemPagar.AutoHeight = false;
            this.repositoryItemPagar.Name = "repositoryItemPagar";
            this.repositoryItemPagar.CheckStateChanged += new System.EventHandler(this.repositoryItemPagar_CheckStateChanged);
            // 
            // gridColumnItemQuantSeraPago
            // 
            this.gridColumnItemQuantSeraPago.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemQuantSeraPago.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemQuantSeraPago.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuantSeraPago.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnItemQuantSeraPago.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemQuantSeraPago.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemQuantSeraPago.Caption = "Qtde Pagar";
            this.gridColumnItemQuantSeraPago.ColumnEdit = this.repositoryItemQuantPagar;
            this.gridColumnItemQuantSeraPago.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuantSeraPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuantSeraPago.FieldName = "_ItemQuantProcessar";
            this.gridColumnItemQuantSeraPago.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuantSeraPago.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuantSeraPago.Name = "gridColumnItemQuantSeraPago";
            this.gridColumnItemQuantSeraPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemQuantSeraPago.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnItemQuantSeraPago.OptionsColumn.AllowMove = false;
            this.gridColumnItemQuantSeraPago.OptionsColumn.AllowShowHide = false;
            this.gridColumnItemQuantSeraPago.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemQuantSeraPago.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemQuantSeraPago.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemQuantSeraPago.OptionsFilter.AllowFilter = false;
            this.gridColumnItemQuantSeraPago.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnItemQuantSeraPago.Visible = true;
            this.gridColumnItemQuantSeraPago.VisibleIndex = 11;
            this.gridColumnItemQuantSeraPago.Width = 67;
            // 
            // repositoryItemQuantPagar
            // 
            this.repositoryItemQuantPagar.AutoHeight = false;
            this.repositoryItemQuantPagar.DisplayFormat.FormatString = "N03";
            this.repositoryItemQuantPagar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQuantPagar.EditFormat.FormatString = "N03";
            this.repositoryItemQuantPagar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQuantPagar.Mask.EditMask = "N03";
            this.repositoryItemQuantPagar.Name = "repositoryItemQuantPagar";
            this.repositoryItemQuantPagar.Click += new System.EventHandler(this.repositoryItemQuantPagar_Click);
            this.repositoryItemQuantPagar.Enter += new System.EventHandler(this.repositoryItemQuantPagar_Enter);
            this.repositoryItemQuantPagar.Leave += new System.EventHandler(this.repositoryItemQuantPagar_Leave);
            // 
            // gridColumnItemTotalSeraPago
            // 
            this.gridColumnItemTotalSeraPago.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotalSeraPago.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemTotalSeraPago.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalSeraPago.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnItemTotalSeraPago.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemTotalSeraPago.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemTotalSeraPago.Caption = "Total Pagar";
            this.gridColumnItemTotalSeraPago.ColumnEdit = this.repositoryItemValorPagar;
            this.gridColumnItemTotalSeraPago.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalSeraPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalSeraPago.FieldName = "_ItemTotalProcessar";
            this.gridColumnItemTotalSeraPago.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotalSeraPago.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalSeraPago.Name = "gridColumnItemTotalSeraPago";
            this.gridColumnItemTotalSeraPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotalSeraPago.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnItemTotalSeraPago.OptionsColumn.AllowMove = false;
            this.gridColumnItemTotalSeraPago.OptionsColumn.AllowShowHide = false;
            this.gridColumnItemTotalSeraPago.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotalSeraPago.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemTotalSeraPago.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotalSeraPago.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotalSeraPago.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnItemTotalSeraPago.Visible = true;
            this.gridColumnItemTotalSeraPago.VisibleIndex = 12;
            this.gridColumnItemTotalSeraPago.Width = 69;
            // 
            // repositoryItemValorPagar
            // 
            this.repositoryItemValorPagar.AutoHeight = false;
            this.repositoryItemValorPagar.DisplayFormat.FormatString = "N02";
            this.repositoryItemValorPagar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemValorPagar.EditFormat.FormatString = "N02";
            this.repositoryItemValorPagar.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemValorPagar.Mask.EditMask = "N02";
            this.repositoryItemValorPagar.Name = "repositoryItemValorPagar";
            this.repositoryItemValorPagar.Click += new System.EventHandler(this.repositoryItemValorPagar_Click);
            this.repositoryItemValorPagar.Enter += new System.EventHandler(this.repositoryItemValorPagar_Enter);
            this.repositoryItemValorPagar.Leave += new System.EventHandler(this.repositoryItemValorPagar_Leave);
            // 
            // gridColumnItemCancelado
            // 
            this.gridColumnItemCancelado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCancelado.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelado.Caption = "Cancelado";
            this.gridColumnItemCancelado.FieldName = "_Cancelado";
            this.gridColumnItemCancelado.Name = "gridColumnItemCancelado";
            this.gridColumnItemCancelado.OptionsColumn.AllowEdit = false;
            // 
            // pnlCartaoMesa
            // 
            this.pnlCartaoMesa.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlCartaoMesa.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlCartaoMesa.Appearance.Options.UseBackColor = true;
            this.pnlCartaoMesa.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCartaoMesa.Controls.Add(this.rdgTipoOperacao);
            this.pnlCartaoMesa.Controls.Add(this.btnPagtosAnteriores);
            this.pnlCartaoMesa.Controls.Add(this.lblValorPorPessoa);
            this.pnlCartaoMesa.Controls.Add(this.lblVlrPorPessoa);
            this.pnlCartaoMesa.Controls.Add(this.edtQuantidadePessoas);
            this.pnlCartaoMesa.Controls.Add(this.lblQuantidadePessoas);
            this.pnlCartaoMesa.Controls.Add(this.lblHandleCartaoMesa);
            this.pnlCartaoMesa.Controls.Add(this.lblCartaoMesa);
            this.pnlCartaoMesa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCartaoMesa.Location = new System.Drawing.Point(2, 2);
            this.pnlCartaoMesa.Name = "pnlCartaoMesa";
            this.pnlCartaoMesa.Size = new System.Drawing.Size(796, 34);
            this.pnlCartaoMesa.TabIndex = 0;
            // 
            // rdgTipoOperacao
            // 
            this.rdgTipoOperacao.EditValue = "Crédito";
            this.rdgTipoOperacao.Location = new System.Drawing.Point(405, 5);
            this.rdgTipoOperacao.MenuManager = this.barmMenu;
            this.rdgTipoOperacao.Name = "rdgTipoOperacao";
            this.rdgTipoOperacao.Properties.ContextMenuStrip = this.cmsTipoOperacao;
            this.rdgTipoOperacao.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Crédito", "Crédito"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Pagamento", "Pagamento"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Faturamento", "Faturamento")});
            this.rdgTipoOperacao.Size = new System.Drawing.Size(250, 25);
            this.rdgTipoOperacao.StyleController = this.styleController;
            this.rdgTipoOperacao.TabIndex = 11;
            this.rdgTipoOperacao.ToolTip = resources.GetString("rdgTipoOperacao.ToolTip");
            this.rdgTipoOperacao.ToolTipController = this.toolTipTipoOperacao;
            this.rdgTipoOperacao.ToolTipTitle = "Instruções sobre as operações de pagamento.";
            this.rdgTipoOperacao.SelectedIndexChanged += new System.EventHandler(this.rdgTipoPagamento_SelectedIndexChanged);
            // 
            // barmMenu
            // 
            this.barmMenu.AllowCustomization = false;
            this.barmMenu.AllowMoveBarOnToolbar = false;
            this.barmMenu.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barMenu});
            this.barmMenu.DockControls.Add(this.barDockControlTop);
            this.barmMenu.DockControls.Add(this.barDockControlBottom);
            this.barmMenu.DockControls.Add(this.barDockControlLeft);
            this.barmMenu.DockControls.Add(this.barDockControlRight);
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiMenu,
            this.bbiCadastroCliente,
            this.bbiExcluirPagtosAnteriores,
            this.bbiItensAgrupados,
            this.bbiTipoMovimentacoes,
            this.bbiNumeroPessoas,
            this.bbiSalvarPagamento,
            this.bbiValorAcrescimo,
            this.bbiValorFrete,
            this.bbiValorDesconto,
            this.barStaticItem1,
            this.bbiValorOutrosAcrescimos,
            this.bbiFormaPagamentos,
            this.bbiItensPedido,
            this.bbiTipoOperacao,
            this.bbiPagtosAnteriores});
            this.barmMenu.MaxItemId = 59;
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiMenu)});
            this.barMenu.OptionsBar.AllowQuickCustomization = false;
            this.barMenu.OptionsBar.DisableCustomization = true;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.Text = "Menu";
            // 
            // bsiMenu
            // 
            this.bsiMenu.Caption = "Menu";
            this.bsiMenu.Id = 32;
            this.bsiMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSalvarPagamento),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCadastroCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItensAgrupados),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExcluirPagtosAnteriores),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPagtosAnteriores),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItensPedido, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFormaPagamentos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNumeroPessoas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTipoMovimentacoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiValorAcrescimo),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiValorDesconto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiValorFrete),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiValorOutrosAcrescimos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTipoOperacao)});
            this.bsiMenu.Name = "bsiMenu";
            // 
            // bbiSalvarPagamento
            // 
            this.bbiSalvarPagamento.Caption = "Salvar Pagamento";
            this.bbiSalvarPagamento.Id = 49;
            this.bbiSalvarPagamento.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.bbiSalvarPagamento.Name = "bbiSalvarPagamento";
            this.bbiSalvarPagamento.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSalvarPagamento_ItemClick);
            // 
            // bbiCadastroCliente
            // 
            this.bbiCadastroCliente.Caption = "Cadastro de Cliente";
            this.bbiCadastroCliente.Id = 38;
            this.bbiCadastroCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.bbiCadastroCliente.Name = "bbiCadastroCliente";
            this.bbiCadastroCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCadastroCliente_ItemClick);
            // 
            // bbiItensAgrupados
            // 
            this.bbiItensAgrupados.Caption = "Visualizar Itens Agrupados";
            this.bbiItensAgrupados.Id = 41;
            this.bbiItensAgrupados.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.bbiItensAgrupados.Name = "bbiItensAgrupados";
            this.bbiItensAgrupados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItensAgrupados_ItemClick);
            // 
            // bbiExcluirPagtosAnteriores
            // 
            this.bbiExcluirPagtosAnteriores.Caption = "Excluir Pagamentos Anteriores";
            this.bbiExcluirPagtosAnteriores.Id = 40;
            this.bbiExcluirPagtosAnteriores.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.bbiExcluirPagtosAnteriores.Name = "bbiExcluirPagtosAnteriores";
            this.bbiExcluirPagtosAnteriores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExcluirPagtosAnteriores_ItemClick);
            // 
            // bbiPagtosAnteriores
            // 
            this.bbiPagtosAnteriores.Caption = "Pagamentos Anteriores";
            this.bbiPagtosAnteriores.Id = 58;
            this.bbiPagtosAnteriores.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.bbiPagtosAnteriores.Name = "bbiPagtosAnteriores";
            this.bbiPagtosAnteriores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPagtosAnteriores_ItemClick);
            // 
            // bbiItensPedido
            // 
            this.bbiItensPedido.Caption = "Itens do Pedido";
            this.bbiItensPedido.Id = 56;
            this.bbiItensPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.bbiItensPedido.Name = "bbiItensPedido";
            this.bbiItensPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItensPedido_ItemClick);
            // 
            // bbiFormaPagamentos
            // 
            this.bbiFormaPagamentos.Caption = "Formas de Pagamentos";
            this.bbiFormaPagamentos.Id = 55;
            this.bbiFormaPagamentos.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.bbiFormaPagamentos.Name = "bbiFormaPagamentos";
            this.bbiFormaPagamentos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFormaPagamentos_ItemClick);
            // 
            // bbiNumeroPessoas
            // 
            this.bbiNumeroPessoas.Caption = "Número de Pessoas";
            this.bbiNumeroPessoas.Id = 48;
            this.bbiNumeroPessoas.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.bbiNumeroPessoas.Name = "bbiNumeroPessoas";
            this.bbiNumeroPessoas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNumeroPessoas_ItemClick);
            // 
            // bbiTipoMovimentacoes
            // 
            this.bbiTipoMovimentacoes.Caption = "Tipo de Movimentações";
            this.bbiTipoMovimentacoes.Id = 47;
            this.bbiTipoMovimentacoes.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M));
            this.bbiTipoMovimentacoes.Name = "bbiTipoMovimentacoes";
            this.bbiTipoMovimentacoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTipoMovimentacoes_ItemClick);
            // 
            // bbiValorAcrescimo
            // 
            this.bbiValorAcrescimo.Caption = "Valor de Acréscimo";
            this.bbiValorAcrescimo.Id = 50;
            this.bbiValorAcrescimo.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T));
            this.bbiValorAcrescimo.Name = "bbiValorAcrescimo";
            this.bbiValorAcrescimo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiValorAcrescimo_ItemClick);
            // 
            // bbiValorDesconto
            // 
            this.bbiValorDesconto.Caption = "Valor do Desconto";
            this.bbiValorDesconto.Id = 52;
            this.bbiValorDesconto.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.bbiValorDesconto.Name = "bbiValorDesconto";
            this.bbiValorDesconto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiValorDesconto_ItemClick);
            // 
            // bbiValorFrete
            // 
            this.bbiValorFrete.Caption = "Valor do Frete";
            this.bbiValorFrete.Id = 51;
            this.bbiValorFrete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.bbiValorFrete.Name = "bbiValorFrete";
            this.bbiValorFrete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiValorFrete_ItemClick);
            // 
            // bbiValorOutrosAcrescimos
            // 
            this.bbiValorOutrosAcrescimos.Caption = "Valor de Outros Acréscimos";
            this.bbiValorOutrosAcrescimos.Id = 54;
            this.bbiValorOutrosAcrescimos.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.bbiValorOutrosAcrescimos.Name = "bbiValorOutrosAcrescimos";
            this.bbiValorOutrosAcrescimos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiValorOutrosAcrescimos_ItemClick);
            // 
            // bbiTipoOperacao
            // 
            this.bbiTipoOperacao.Caption = "Tipo de Operação";
            this.bbiTipoOperacao.Id = 57;
            this.bbiTipoOperacao.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F10));
            this.bbiTipoOperacao.Name = "bbiTipoOperacao";
            this.bbiTipoOperacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTipoOperacao_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barmMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(800, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.barmMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 20);
            this.barDockControlLeft.Manager = this.barmMenu;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 541);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(800, 20);
            this.barDockControlRight.Manager = this.barmMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 541);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "-";
            this.barStaticItem1.Id = 53;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // cmsTipoOperacao
            // 
            this.cmsTipoOperacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridFaturarParcialSalvarConfiguracao});
            this.cmsTipoOperacao.Name = "cmsGridItens1";
            this.cmsTipoOperacao.Size = new System.Drawing.Size(181, 26);
            // 
            // mniGridFaturarParcialSalvarConfiguracao
            // 
            this.mniGridFaturarParcialSalvarConfiguracao.Name = "mniGridFaturarParcialSalvarConfiguracao";
            this.mniGridFaturarParcialSalvarConfiguracao.Size = new System.Drawing.Size(180, 22);
            this.mniGridFaturarParcialSalvarConfiguracao.Text = "Salvar Configuração";
            this.mniGridFaturarParcialSalvarConfiguracao.Click += new System.EventHandler(this.mniGridFaturarParcialSalvarConfiguracao_Click);
            // 
            // toolTipTipoOperacao
            // 
            this.toolTipTipoOperacao.Appearance.Options.UseTextOptions = true;
            this.toolTipTipoOperacao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.toolTipTipoOperacao.AutoPopDelay = 30000;
            // 
            // btnPagtosAnteriores
            // 
            this.btnPagtosAnteriores.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_parcial;
            this.btnPagtosAnteriores.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnPagtosAnteriores.Location = new System.Drawing.Point(659, 5);
            this.btnPagtosAnteriores.Margin = new System.Windows.Forms.Padding(0);
            this.btnPagtosAnteriores.Name = "btnPagtosAnteriores";
            this.btnPagtosAnteriores.Size = new System.Drawing.Size(116, 25);
            this.btnPagtosAnteriores.TabIndex = 10;
            this.btnPagtosAnteriores.TabStop = false;
            this.btnPagtosAnteriores.Tag = "-1";
            this.btnPagtosAnteriores.Text = "Pagtos Anteriores";
            this.btnPagtosAnteriores.ToolTip = "Visualizar os pagamentos anteriores (Ctrl+F9)";
            this.btnPagtosAnteriores.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnPagtosAnteriores.Click += new System.EventHandler(this.btnPagtosAnteriores_Click);
            // 
            // lblValorPorPessoa
            // 
            this.lblValorPorPessoa.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorPorPessoa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblValorPorPessoa.Appearance.Options.UseFont = true;
            this.lblValorPorPessoa.Appearance.Options.UseForeColor = true;
            this.lblValorPorPessoa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblValorPorPessoa.Location = new System.Drawing.Point(346, 9);
            this.lblValorPorPessoa.Name = "lblValorPorPessoa";
            this.lblValorPorPessoa.Size = new System.Drawing.Size(59, 17);
            this.lblValorPorPessoa.TabIndex = 8;
            this.lblValorPorPessoa.Text = "0,00";
            // 
            // lblVlrPorPessoa
            // 
            this.lblVlrPorPessoa.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVlrPorPessoa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVlrPorPessoa.Appearance.Options.UseFont = true;
            this.lblVlrPorPessoa.Appearance.Options.UseForeColor = true;
            this.lblVlrPorPessoa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVlrPorPessoa.Location = new System.Drawing.Point(247, 9);
            this.lblVlrPorPessoa.Name = "lblVlrPorPessoa";
            this.lblVlrPorPessoa.Size = new System.Drawing.Size(96, 17);
            this.lblVlrPorPessoa.TabIndex = 7;
            this.lblVlrPorPessoa.Text = "Valor por pessoa: ";
            // 
            // edtQuantidadePessoas
            // 
            this.edtQuantidadePessoas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQuantidadePessoas.Location = new System.Drawing.Point(208, 7);
            this.edtQuantidadePessoas.Name = "edtQuantidadePessoas";
            this.edtQuantidadePessoas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtQuantidadePessoas.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtQuantidadePessoas.Properties.Appearance.Options.UseFont = true;
            this.edtQuantidadePessoas.Properties.Appearance.Options.UseForeColor = true;
            this.edtQuantidadePessoas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtQuantidadePessoas.Properties.DisplayFormat.FormatString = "N00";
            this.edtQuantidadePessoas.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadePessoas.Properties.EditFormat.FormatString = "N00";
            this.edtQuantidadePessoas.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtQuantidadePessoas.Properties.IsFloatValue = false;
            this.edtQuantidadePessoas.Properties.Mask.EditMask = "N00";
            this.edtQuantidadePessoas.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.edtQuantidadePessoas.Size = new System.Drawing.Size(31, 20);
            this.edtQuantidadePessoas.StyleController = this.styleController;
            this.edtQuantidadePessoas.TabIndex = 6;
            this.edtQuantidadePessoas.Leave += new System.EventHandler(this.edtQuantidadePessoas_Leave);
            // 
            // lblQuantidadePessoas
            // 
            this.lblQuantidadePessoas.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuantidadePessoas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblQuantidadePessoas.Appearance.Options.UseFont = true;
            this.lblQuantidadePessoas.Appearance.Options.UseForeColor = true;
            this.lblQuantidadePessoas.Location = new System.Drawing.Point(117, 9);
            this.lblQuantidadePessoas.Name = "lblQuantidadePessoas";
            this.lblQuantidadePessoas.Size = new System.Drawing.Size(87, 16);
            this.lblQuantidadePessoas.TabIndex = 5;
            this.lblQuantidadePessoas.Text = "Nº de pessoas:";
            // 
            // lblHandleCartaoMesa
            // 
            this.lblHandleCartaoMesa.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHandleCartaoMesa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblHandleCartaoMesa.Appearance.Options.UseFont = true;
            this.lblHandleCartaoMesa.Appearance.Options.UseForeColor = true;
            this.lblHandleCartaoMesa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblHandleCartaoMesa.Location = new System.Drawing.Point(58, 9);
            this.lblHandleCartaoMesa.Name = "lblHandleCartaoMesa";
            this.lblHandleCartaoMesa.Size = new System.Drawing.Size(51, 17);
            this.lblHandleCartaoMesa.StyleController = this.styleController;
            this.lblHandleCartaoMesa.TabIndex = 1;
            this.lblHandleCartaoMesa.Text = "12345";
            // 
            // lblCartaoMesa
            // 
            this.lblCartaoMesa.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCartaoMesa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCartaoMesa.Appearance.Options.UseFont = true;
            this.lblCartaoMesa.Appearance.Options.UseForeColor = true;
            this.lblCartaoMesa.Location = new System.Drawing.Point(6, 8);
            this.lblCartaoMesa.Name = "lblCartaoMesa";
            this.lblCartaoMesa.Size = new System.Drawing.Size(48, 18);
            this.lblCartaoMesa.TabIndex = 0;
            this.lblCartaoMesa.Text = "Cartão:";
            // 
            // pnlPagamentos
            // 
            this.pnlPagamentos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlPagamentos.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlPagamentos.Appearance.Options.UseBackColor = true;
            this.pnlPagamentos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPagamentos.Controls.Add(this.btnLimparCupom);
            this.pnlPagamentos.Controls.Add(this.edtCupom);
            this.pnlPagamentos.Controls.Add(this.lblCupom);
            this.pnlPagamentos.Controls.Add(this.lkpHandleIntegracao);
            this.pnlPagamentos.Controls.Add(this.edtValorOutros);
            this.pnlPagamentos.Controls.Add(this.lblOutrosAcrescimos);
            this.pnlPagamentos.Controls.Add(this.edtPgtosAnteriores);
            this.pnlPagamentos.Controls.Add(this.lblPgtosAnteriores);
            this.pnlPagamentos.Controls.Add(this.edtTotalProdutos);
            this.pnlPagamentos.Controls.Add(this.edtTotalRecebido);
            this.pnlPagamentos.Controls.Add(this.lblTotalRecebido);
            this.pnlPagamentos.Controls.Add(this.lblTotalProdutos);
            this.pnlPagamentos.Controls.Add(this.edtVlrTroco);
            this.pnlPagamentos.Controls.Add(this.edtValorTroco);
            this.pnlPagamentos.Controls.Add(this.lblTotalPedido);
            this.pnlPagamentos.Controls.Add(this.edtTotalPedido);
            this.pnlPagamentos.Controls.Add(this.lblPercAcresc);
            this.pnlPagamentos.Controls.Add(this.lblAcrescimo);
            this.pnlPagamentos.Controls.Add(this.edtVlrAcrescimo);
            this.pnlPagamentos.Controls.Add(this.edtPercAcrescimo);
            this.pnlPagamentos.Controls.Add(this.lblValorFrete);
            this.pnlPagamentos.Controls.Add(this.edtValorFrete);
            this.pnlPagamentos.Controls.Add(this.lblPercDesc);
            this.pnlPagamentos.Controls.Add(this.lblDescontoPedido);
            this.pnlPagamentos.Controls.Add(this.edtVlrDesconto);
            this.pnlPagamentos.Controls.Add(this.edtPercDesconto);
            this.pnlPagamentos.Controls.Add(this.lkpTipoNota);
            this.pnlPagamentos.Controls.Add(this.grdPagamentos);
            this.pnlPagamentos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPagamentos.Location = new System.Drawing.Point(2, 285);
            this.pnlPagamentos.Name = "pnlPagamentos";
            this.pnlPagamentos.Size = new System.Drawing.Size(796, 214);
            this.pnlPagamentos.TabIndex = 2;
            // 
            // btnLimparCupom
            // 
            this.btnLimparCupom.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnLimparCupom.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimparCupom.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnLimparCupom.Location = new System.Drawing.Point(753, 6);
            this.btnLimparCupom.Margin = new System.Windows.Forms.Padding(0);
            this.btnLimparCupom.Name = "btnLimparCupom";
            this.btnLimparCupom.Size = new System.Drawing.Size(22, 20);
            toolTipItem1.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            toolTipItem1.Text = "Limpar o campo de Cupom";
            superToolTip1.Items.Add(toolTipItem1);
            this.btnLimparCupom.SuperTip = superToolTip1;
            this.btnLimparCupom.TabIndex = 12;
            this.btnLimparCupom.TabStop = false;
            this.btnLimparCupom.Tag = "-1";
            this.btnLimparCupom.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLimparCupom.Click += new System.EventHandler(this.btnLimparCupom_Click);
            // 
            // edtCupom
            // 
            this.edtCupom.EditValue = "";
            this.edtCupom.Location = new System.Drawing.Point(587, 6);
            this.edtCupom.Name = "edtCupom";
            this.edtCupom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtCupom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.edtCupom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtCupom.Properties.Appearance.Options.UseBackColor = true;
            this.edtCupom.Properties.Appearance.Options.UseFont = true;
            this.edtCupom.Properties.Appearance.Options.UseForeColor = true;
            this.edtCupom.Properties.Appearance.Options.UseTextOptions = true;
            this.edtCupom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtCupom.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.edtCupom.Properties.AppearanceDisabled.Options.UseFont = true;
            this.edtCupom.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            this.edtCupom.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtCupom.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.edtCupom.Properties.AppearanceFocused.Options.UseFont = true;
            this.edtCupom.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.edtCupom.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtCupom.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.edtCupom.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtCupom.Properties.AppearanceReadOnly.Options.UseTextOptions = true;
            this.edtCupom.Properties.AppearanceReadOnly.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.edtCupom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtCupom.Properties.MaxLength = 30;
            this.edtCupom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtCupom.Size = new System.Drawing.Size(166, 20);
            this.edtCupom.StyleController = this.styleController;
            toolTipItem2.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Info_Box_Blue;
            toolTipItem2.ImageOptions.ImageToTextDistance = 5;
            toolTipItem2.Text = "Informe um Cupom de Desconto do sistema";
            superToolTip2.Items.Add(toolTipItem2);
            this.edtCupom.SuperTip = superToolTip2;
            this.edtCupom.TabIndex = 36;
            this.edtCupom.Leave += new System.EventHandler(this.edtCupom_Leave);
            // 
            // lblCupom
            // 
            this.lblCupom.EditValue = "Cupom";
            this.lblCupom.Location = new System.Drawing.Point(507, 7);
            this.lblCupom.Name = "lblCupom";
            this.lblCupom.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblCupom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCupom.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCupom.Properties.Appearance.Options.UseBackColor = true;
            this.lblCupom.Properties.Appearance.Options.UseFont = true;
            this.lblCupom.Properties.Appearance.Options.UseForeColor = true;
            this.lblCupom.Properties.Appearance.Options.UseTextOptions = true;
            this.lblCupom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCupom.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblCupom.Properties.ReadOnly = true;
            this.lblCupom.Size = new System.Drawing.Size(56, 18);
            this.lblCupom.TabIndex = 35;
            this.lblCupom.TabStop = false;
            // 
            // lkpHandleIntegracao
            // 
            this.lkpHandleIntegracao.Location = new System.Drawing.Point(296, 5);
            this.lkpHandleIntegracao.Name = "lkpHandleIntegracao";
            this.lkpHandleIntegracao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpHandleIntegracao.Size = new System.Drawing.Size(205, 20);
            this.lkpHandleIntegracao.StyleController = this.styleController;
            this.lkpHandleIntegracao.TabIndex = 34;
            this.lkpHandleIntegracao.ToolTip = "Informar o Intermediador";
            this.lkpHandleIntegracao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpHandleIntegracao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHandleIntegracao_ButtonClick);
            this.lkpHandleIntegracao.Leave += new System.EventHandler(this.lkpHandleIntegracao_Leave);
            // 
            // edtValorOutros
            // 
            this.edtValorOutros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorOutros.Location = new System.Drawing.Point(665, 91);
            this.edtValorOutros.Name = "edtValorOutros";
            this.edtValorOutros.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorOutros.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorOutros.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.edtValorOutros.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorOutros.Properties.Appearance.Options.UseFont = true;
            this.edtValorOutros.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorOutros.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorOutros.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorOutros.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorOutros.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorOutros.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtValorOutros.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorOutros.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorOutros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOutros.Properties.EditFormat.FormatString = "N02";
            this.edtValorOutros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOutros.Properties.Mask.EditMask = "N02";
            this.edtValorOutros.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorOutros.Size = new System.Drawing.Size(110, 20);
            this.edtValorOutros.StyleController = this.styleController;
            this.edtValorOutros.TabIndex = 18;
            this.edtValorOutros.Leave += new System.EventHandler(this.edtValorOutros_Leave);
            // 
            // lblOutrosAcrescimos
            // 
            this.lblOutrosAcrescimos.EditValue = "Outros Acréscimos";
            this.lblOutrosAcrescimos.Location = new System.Drawing.Point(514, 92);
            this.lblOutrosAcrescimos.Name = "lblOutrosAcrescimos";
            this.lblOutrosAcrescimos.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblOutrosAcrescimos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutrosAcrescimos.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblOutrosAcrescimos.Properties.Appearance.Options.UseBackColor = true;
            this.lblOutrosAcrescimos.Properties.Appearance.Options.UseFont = true;
            this.lblOutrosAcrescimos.Properties.Appearance.Options.UseForeColor = true;
            this.lblOutrosAcrescimos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblOutrosAcrescimos.Properties.ReadOnly = true;
            this.lblOutrosAcrescimos.Size = new System.Drawing.Size(123, 18);
            this.lblOutrosAcrescimos.TabIndex = 17;
            this.lblOutrosAcrescimos.TabStop = false;
            // 
            // edtPgtosAnteriores
            // 
            this.edtPgtosAnteriores.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPgtosAnteriores.Location = new System.Drawing.Point(665, 133);
            this.edtPgtosAnteriores.Name = "edtPgtosAnteriores";
            this.edtPgtosAnteriores.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtPgtosAnteriores.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPgtosAnteriores.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtPgtosAnteriores.Properties.Appearance.Options.UseBackColor = true;
            this.edtPgtosAnteriores.Properties.Appearance.Options.UseFont = true;
            this.edtPgtosAnteriores.Properties.Appearance.Options.UseForeColor = true;
            this.edtPgtosAnteriores.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtPgtosAnteriores.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPgtosAnteriores.Properties.DisplayFormat.FormatString = "N02";
            this.edtPgtosAnteriores.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPgtosAnteriores.Properties.EditFormat.FormatString = "N02";
            this.edtPgtosAnteriores.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPgtosAnteriores.Properties.Mask.EditMask = "N02";
            this.edtPgtosAnteriores.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtPgtosAnteriores.Properties.ReadOnly = true;
            this.edtPgtosAnteriores.Size = new System.Drawing.Size(110, 18);
            this.edtPgtosAnteriores.TabIndex = 26;
            this.edtPgtosAnteriores.TabStop = false;
            // 
            // lblPgtosAnteriores
            // 
            this.lblPgtosAnteriores.EditValue = "Pagamentos anteriores";
            this.lblPgtosAnteriores.Location = new System.Drawing.Point(514, 133);
            this.lblPgtosAnteriores.Name = "lblPgtosAnteriores";
            this.lblPgtosAnteriores.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblPgtosAnteriores.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPgtosAnteriores.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPgtosAnteriores.Properties.Appearance.Options.UseBackColor = true;
            this.lblPgtosAnteriores.Properties.Appearance.Options.UseFont = true;
            this.lblPgtosAnteriores.Properties.Appearance.Options.UseForeColor = true;
            this.lblPgtosAnteriores.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblPgtosAnteriores.Properties.ReadOnly = true;
            this.lblPgtosAnteriores.Size = new System.Drawing.Size(151, 18);
            this.lblPgtosAnteriores.TabIndex = 25;
            this.lblPgtosAnteriores.TabStop = false;
            // 
            // edtTotalProdutos
            // 
            this.edtTotalProdutos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalProdutos.Location = new System.Drawing.Point(665, 26);
            this.edtTotalProdutos.Name = "edtTotalProdutos";
            this.edtTotalProdutos.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtTotalProdutos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotalProdutos.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtTotalProdutos.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalProdutos.Properties.Appearance.Options.UseFont = true;
            this.edtTotalProdutos.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotalProdutos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtTotalProdutos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalProdutos.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalProdutos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalProdutos.Properties.EditFormat.FormatString = "N02";
            this.edtTotalProdutos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalProdutos.Properties.Mask.EditMask = "N02";
            this.edtTotalProdutos.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalProdutos.Properties.ReadOnly = true;
            this.edtTotalProdutos.Size = new System.Drawing.Size(110, 18);
            this.edtTotalProdutos.TabIndex = 6;
            this.edtTotalProdutos.TabStop = false;
            // 
            // edtTotalRecebido
            // 
            this.edtTotalRecebido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalRecebido.Location = new System.Drawing.Point(665, 173);
            this.edtTotalRecebido.Name = "edtTotalRecebido";
            this.edtTotalRecebido.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtTotalRecebido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotalRecebido.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtTotalRecebido.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalRecebido.Properties.Appearance.Options.UseFont = true;
            this.edtTotalRecebido.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotalRecebido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtTotalRecebido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalRecebido.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalRecebido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalRecebido.Properties.EditFormat.FormatString = "N02";
            this.edtTotalRecebido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalRecebido.Properties.Mask.EditMask = "N02";
            this.edtTotalRecebido.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalRecebido.Properties.ReadOnly = true;
            this.edtTotalRecebido.Size = new System.Drawing.Size(110, 18);
            this.edtTotalRecebido.TabIndex = 31;
            this.edtTotalRecebido.TabStop = false;
            // 
            // lblTotalRecebido
            // 
            this.lblTotalRecebido.EditValue = "Total do pagamento";
            this.lblTotalRecebido.Location = new System.Drawing.Point(514, 173);
            this.lblTotalRecebido.Name = "lblTotalRecebido";
            this.lblTotalRecebido.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblTotalRecebido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalRecebido.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalRecebido.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotalRecebido.Properties.Appearance.Options.UseFont = true;
            this.lblTotalRecebido.Properties.Appearance.Options.UseForeColor = true;
            this.lblTotalRecebido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTotalRecebido.Properties.ReadOnly = true;
            this.lblTotalRecebido.Size = new System.Drawing.Size(151, 18);
            this.lblTotalRecebido.TabIndex = 30;
            this.lblTotalRecebido.TabStop = false;
            // 
            // lblTotalProdutos
            // 
            this.lblTotalProdutos.EditValue = "Total dos produtos";
            this.lblTotalProdutos.Location = new System.Drawing.Point(514, 26);
            this.lblTotalProdutos.Name = "lblTotalProdutos";
            this.lblTotalProdutos.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblTotalProdutos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalProdutos.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalProdutos.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotalProdutos.Properties.Appearance.Options.UseFont = true;
            this.lblTotalProdutos.Properties.Appearance.Options.UseForeColor = true;
            this.lblTotalProdutos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTotalProdutos.Properties.ReadOnly = true;
            this.lblTotalProdutos.Size = new System.Drawing.Size(151, 18);
            this.lblTotalProdutos.TabIndex = 5;
            this.lblTotalProdutos.TabStop = false;
            // 
            // edtVlrTroco
            // 
            this.edtVlrTroco.EditValue = "Valor do troco";
            this.edtVlrTroco.Location = new System.Drawing.Point(514, 193);
            this.edtVlrTroco.Name = "edtVlrTroco";
            this.edtVlrTroco.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtVlrTroco.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtVlrTroco.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtVlrTroco.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrTroco.Properties.Appearance.Options.UseFont = true;
            this.edtVlrTroco.Properties.Appearance.Options.UseForeColor = true;
            this.edtVlrTroco.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtVlrTroco.Properties.ReadOnly = true;
            this.edtVlrTroco.Size = new System.Drawing.Size(151, 18);
            this.edtVlrTroco.TabIndex = 32;
            this.edtVlrTroco.TabStop = false;
            // 
            // edtValorTroco
            // 
            this.edtValorTroco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorTroco.Location = new System.Drawing.Point(665, 193);
            this.edtValorTroco.Name = "edtValorTroco";
            this.edtValorTroco.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.edtValorTroco.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorTroco.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtValorTroco.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorTroco.Properties.Appearance.Options.UseFont = true;
            this.edtValorTroco.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorTroco.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorTroco.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorTroco.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtValorTroco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorTroco.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorTroco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTroco.Properties.EditFormat.FormatString = "N02";
            this.edtValorTroco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTroco.Properties.Mask.EditMask = "N02";
            this.edtValorTroco.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorTroco.Properties.ReadOnly = true;
            this.edtValorTroco.Size = new System.Drawing.Size(110, 18);
            this.edtValorTroco.TabIndex = 33;
            this.edtValorTroco.TabStop = false;
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.EditValue = "Total do pedido";
            this.lblTotalPedido.Location = new System.Drawing.Point(514, 153);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblTotalPedido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPedido.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lblTotalPedido.Properties.Appearance.Options.UseFont = true;
            this.lblTotalPedido.Properties.Appearance.Options.UseForeColor = true;
            this.lblTotalPedido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblTotalPedido.Properties.ReadOnly = true;
            this.lblTotalPedido.Size = new System.Drawing.Size(151, 18);
            this.lblTotalPedido.TabIndex = 28;
            this.lblTotalPedido.TabStop = false;
            // 
            // edtTotalPedido
            // 
            this.edtTotalPedido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPedido.Location = new System.Drawing.Point(665, 153);
            this.edtTotalPedido.Name = "edtTotalPedido";
            this.edtTotalPedido.Properties.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.edtTotalPedido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotalPedido.Properties.Appearance.ForeColor = System.Drawing.Color.White;
            this.edtTotalPedido.Properties.Appearance.Options.UseBackColor = true;
            this.edtTotalPedido.Properties.Appearance.Options.UseFont = true;
            this.edtTotalPedido.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotalPedido.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotalPedido.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtTotalPedido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.edtTotalPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalPedido.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPedido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPedido.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPedido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPedido.Properties.Mask.EditMask = "N02";
            this.edtTotalPedido.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPedido.Properties.ReadOnly = true;
            this.edtTotalPedido.Size = new System.Drawing.Size(110, 18);
            this.edtTotalPedido.TabIndex = 29;
            this.edtTotalPedido.TabStop = false;
            // 
            // lblPercAcresc
            // 
            this.lblPercAcresc.EditValue = " %";
            this.lblPercAcresc.Location = new System.Drawing.Point(637, 69);
            this.lblPercAcresc.Name = "lblPercAcresc";
            this.lblPercAcresc.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblPercAcresc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercAcresc.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblPercAcresc.Properties.Appearance.Options.UseBackColor = true;
            this.lblPercAcresc.Properties.Appearance.Options.UseFont = true;
            this.lblPercAcresc.Properties.Appearance.Options.UseForeColor = true;
            this.lblPercAcresc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblPercAcresc.Properties.ReadOnly = true;
            this.lblPercAcresc.Size = new System.Drawing.Size(28, 18);
            this.lblPercAcresc.TabIndex = 15;
            this.lblPercAcresc.TabStop = false;
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.EditValue = "Acréscimo";
            this.lblAcrescimo.Location = new System.Drawing.Point(514, 69);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcrescimo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.lblAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.lblAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            this.lblAcrescimo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblAcrescimo.Properties.ReadOnly = true;
            this.lblAcrescimo.Size = new System.Drawing.Size(73, 18);
            this.lblAcrescimo.TabIndex = 13;
            this.lblAcrescimo.TabStop = false;
            // 
            // edtVlrAcrescimo
            // 
            this.edtVlrAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrAcrescimo.Location = new System.Drawing.Point(665, 69);
            this.edtVlrAcrescimo.Name = "edtVlrAcrescimo";
            this.edtVlrAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtVlrAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtVlrAcrescimo.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.edtVlrAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtVlrAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            this.edtVlrAcrescimo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtVlrAcrescimo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtVlrAcrescimo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtVlrAcrescimo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtVlrAcrescimo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtVlrAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVlrAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtVlrAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtVlrAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrAcrescimo.Size = new System.Drawing.Size(110, 20);
            this.edtVlrAcrescimo.StyleController = this.styleController;
            this.edtVlrAcrescimo.TabIndex = 16;
            this.edtVlrAcrescimo.Leave += new System.EventHandler(this.edtVlrAcrescimo_Leave);
            // 
            // edtPercAcrescimo
            // 
            this.edtPercAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercAcrescimo.Location = new System.Drawing.Point(587, 69);
            this.edtPercAcrescimo.Name = "edtPercAcrescimo";
            this.edtPercAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtPercAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPercAcrescimo.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.edtPercAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtPercAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtPercAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            this.edtPercAcrescimo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtPercAcrescimo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPercAcrescimo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtPercAcrescimo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtPercAcrescimo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtPercAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtPercAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtPercAcrescimo.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercAcrescimo.Size = new System.Drawing.Size(50, 20);
            this.edtPercAcrescimo.StyleController = this.styleController;
            this.edtPercAcrescimo.TabIndex = 14;
            this.edtPercAcrescimo.Leave += new System.EventHandler(this.edtPercAcrescimo_Leave);
            // 
            // lblValorFrete
            // 
            this.lblValorFrete.EditValue = "Valor do frete";
            this.lblValorFrete.Location = new System.Drawing.Point(514, 114);
            this.lblValorFrete.Name = "lblValorFrete";
            this.lblValorFrete.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblValorFrete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorFrete.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblValorFrete.Properties.Appearance.Options.UseBackColor = true;
            this.lblValorFrete.Properties.Appearance.Options.UseFont = true;
            this.lblValorFrete.Properties.Appearance.Options.UseForeColor = true;
            this.lblValorFrete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblValorFrete.Properties.ReadOnly = true;
            this.lblValorFrete.Size = new System.Drawing.Size(151, 18);
            this.lblValorFrete.TabIndex = 20;
            this.lblValorFrete.TabStop = false;
            // 
            // edtValorFrete
            // 
            this.edtValorFrete.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorFrete.Location = new System.Drawing.Point(665, 113);
            this.edtValorFrete.Name = "edtValorFrete";
            this.edtValorFrete.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorFrete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorFrete.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.edtValorFrete.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorFrete.Properties.Appearance.Options.UseFont = true;
            this.edtValorFrete.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorFrete.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorFrete.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorFrete.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorFrete.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorFrete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtValorFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtValorFrete.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.EditFormat.FormatString = "N02";
            this.edtValorFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.Mask.EditMask = "N02";
            this.edtValorFrete.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorFrete.Size = new System.Drawing.Size(110, 20);
            this.edtValorFrete.StyleController = this.styleController;
            this.edtValorFrete.TabIndex = 21;
            this.edtValorFrete.Leave += new System.EventHandler(this.edtValorFrete_Leave);
            // 
            // lblPercDesc
            // 
            this.lblPercDesc.EditValue = " %";
            this.lblPercDesc.Location = new System.Drawing.Point(637, 46);
            this.lblPercDesc.Name = "lblPercDesc";
            this.lblPercDesc.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblPercDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercDesc.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.lblPercDesc.Properties.Appearance.Options.UseBackColor = true;
            this.lblPercDesc.Properties.Appearance.Options.UseFont = true;
            this.lblPercDesc.Properties.Appearance.Options.UseForeColor = true;
            this.lblPercDesc.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblPercDesc.Properties.ReadOnly = true;
            this.lblPercDesc.Size = new System.Drawing.Size(28, 18);
            this.lblPercDesc.TabIndex = 11;
            this.lblPercDesc.TabStop = false;
            // 
            // lblDescontoPedido
            // 
            this.lblDescontoPedido.EditValue = "Desconto";
            this.lblDescontoPedido.Location = new System.Drawing.Point(514, 46);
            this.lblDescontoPedido.Name = "lblDescontoPedido";
            this.lblDescontoPedido.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblDescontoPedido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescontoPedido.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblDescontoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lblDescontoPedido.Properties.Appearance.Options.UseFont = true;
            this.lblDescontoPedido.Properties.Appearance.Options.UseForeColor = true;
            this.lblDescontoPedido.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblDescontoPedido.Properties.ReadOnly = true;
            this.lblDescontoPedido.Size = new System.Drawing.Size(73, 18);
            this.lblDescontoPedido.TabIndex = 9;
            this.lblDescontoPedido.TabStop = false;
            // 
            // edtVlrDesconto
            // 
            this.edtVlrDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrDesconto.Location = new System.Drawing.Point(665, 46);
            this.edtVlrDesconto.Name = "edtVlrDesconto";
            this.edtVlrDesconto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtVlrDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtVlrDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtVlrDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtVlrDesconto.Properties.Appearance.Options.UseFont = true;
            this.edtVlrDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.edtVlrDesconto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtVlrDesconto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtVlrDesconto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtVlrDesconto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtVlrDesconto.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtVlrDesconto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtVlrDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtVlrDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVlrDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtVlrDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtVlrDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDesconto.Properties.Mask.EditMask = "N02";
            this.edtVlrDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtVlrDesconto.Size = new System.Drawing.Size(110, 20);
            this.edtVlrDesconto.StyleController = this.styleController;
            this.edtVlrDesconto.TabIndex = 12;
            this.edtVlrDesconto.Leave += new System.EventHandler(this.edtVlrDesconto_Leave);
            // 
            // edtPercDesconto
            // 
            this.edtPercDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercDesconto.Location = new System.Drawing.Point(587, 46);
            this.edtPercDesconto.Name = "edtPercDesconto";
            this.edtPercDesconto.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtPercDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPercDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtPercDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtPercDesconto.Properties.Appearance.Options.UseFont = true;
            this.edtPercDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.edtPercDesconto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtPercDesconto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPercDesconto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtPercDesconto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtPercDesconto.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtPercDesconto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtPercDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtPercDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPercDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtPercDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtPercDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercDesconto.Properties.Mask.EditMask = "N02";
            this.edtPercDesconto.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtPercDesconto.Size = new System.Drawing.Size(50, 20);
            this.edtPercDesconto.StyleController = this.styleController;
            this.edtPercDesconto.TabIndex = 10;
            this.edtPercDesconto.Leave += new System.EventHandler(this.edtPercDesconto_Leave);
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(8, 5);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(282, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 0;
            this.lkpTipoNota.ToolTip = "Informe um tipo de nota para faturamento";
            this.lkpTipoNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // grdPagamentos
            // 
            this.grdPagamentos.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdPagamentos.DataSource = this.bsPagamentos;
            this.grdPagamentos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPagamentos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPagamentos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPagamentos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPagamentos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPagamentos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPagamentos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPagamentos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPagamentos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPagamentos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPagamentos.Location = new System.Drawing.Point(8, 30);
            this.grdPagamentos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdPagamentos.MainView = this.grdvwPagamentos;
            this.grdPagamentos.Name = "grdPagamentos";
            this.grdPagamentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryFormaPgtoValor,
            this.repositoryFormaPgtoOperacoes});
            this.grdPagamentos.Size = new System.Drawing.Size(493, 179);
            this.grdPagamentos.TabIndex = 1;
            this.grdPagamentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPagamentos});
            // 
            // grdvwPagamentos
            // 
            this.grdvwPagamentos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPagamentos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPagamentos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPagamentos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPagamentos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPagamentos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPagamentos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPagamentos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwPagamentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnFormaPgtoDescricao,
            this.gridColumnFormaPgtoValor,
            this.gridColumnFormaPgtoOperacoes,
            this.gridColumn1});
            this.grdvwPagamentos.GridControl = this.grdPagamentos;
            this.grdvwPagamentos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPagamentos.Name = "grdvwPagamentos";
            this.grdvwPagamentos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPagamentos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPagamentos.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwPagamentos.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwPagamentos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwPagamentos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPagamentos.OptionsView.RowAutoHeight = true;
            this.grdvwPagamentos.OptionsView.ShowColumnHeaders = false;
            this.grdvwPagamentos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPagamentos.OptionsView.ShowGroupPanel = false;
            this.grdvwPagamentos.OptionsView.ShowIndicator = false;
            this.grdvwPagamentos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwPagamentos.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnFormaPgtoDescricao, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnFormaPgtoDescricao
            // 
            this.gridColumnFormaPgtoDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnFormaPgtoDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnFormaPgtoDescricao.Caption = "Descrição";
            this.gridColumnFormaPgtoDescricao.FieldName = "DescricaoCondicaoPagamento";
            this.gridColumnFormaPgtoDescricao.Name = "gridColumnFormaPgtoDescricao";
            this.gridColumnFormaPgtoDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnFormaPgtoDescricao.OptionsColumn.AllowFocus = false;
            this.gridColumnFormaPgtoDescricao.Visible = true;
            this.gridColumnFormaPgtoDescricao.VisibleIndex = 0;
            this.gridColumnFormaPgtoDescricao.Width = 339;
            // 
            // gridColumnFormaPgtoValor
            // 
            this.gridColumnFormaPgtoValor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnFormaPgtoValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnFormaPgtoValor.Caption = "Valor";
            this.gridColumnFormaPgtoValor.ColumnEdit = this.repositoryFormaPgtoValor;
            this.gridColumnFormaPgtoValor.DisplayFormat.FormatString = "N02";
            this.gridColumnFormaPgtoValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFormaPgtoValor.FieldName = "ValorPagamento";
            this.gridColumnFormaPgtoValor.GroupFormat.FormatString = "N02";
            this.gridColumnFormaPgtoValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnFormaPgtoValor.Name = "gridColumnFormaPgtoValor";
            this.gridColumnFormaPgtoValor.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnFormaPgtoValor.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnFormaPgtoValor.Visible = true;
            this.gridColumnFormaPgtoValor.VisibleIndex = 1;
            this.gridColumnFormaPgtoValor.Width = 111;
            // 
            // repositoryFormaPgtoValor
            // 
            this.repositoryFormaPgtoValor.AutoHeight = false;
            this.repositoryFormaPgtoValor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryFormaPgtoValor.DisplayFormat.FormatString = "N02";
            this.repositoryFormaPgtoValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryFormaPgtoValor.EditFormat.FormatString = "N02";
            this.repositoryFormaPgtoValor.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryFormaPgtoValor.Mask.EditMask = "N02";
            this.repositoryFormaPgtoValor.Name = "repositoryFormaPgtoValor";
            this.repositoryFormaPgtoValor.Click += new System.EventHandler(this.repositoryFormaPgtoValor_Click);
            this.repositoryFormaPgtoValor.Leave += new System.EventHandler(this.repositoryFormaPgtoValor_Leave);
            // 
            // gridColumnFormaPgtoOperacoes
            // 
            this.gridColumnFormaPgtoOperacoes.ColumnEdit = this.repositoryFormaPgtoOperacoes;
            this.gridColumnFormaPgtoOperacoes.Name = "gridColumnFormaPgtoOperacoes";
            this.gridColumnFormaPgtoOperacoes.Visible = true;
            this.gridColumnFormaPgtoOperacoes.VisibleIndex = 2;
            this.gridColumnFormaPgtoOperacoes.Width = 50;
            // 
            // repositoryFormaPgtoOperacoes
            // 
            this.repositoryFormaPgtoOperacoes.AutoHeight = false;
            editorButtonImageOptions16.Image = global::Zalneren.Forms.Properties.Resources.food_parcial;
            editorButtonImageOptions17.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            editorButtonImageOptions18.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.repositoryFormaPgtoOperacoes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "Atribuir o saldo restante a forma de pagamento posionada (Insert)", "AtribuirSaldo", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "Adicionar valor a forma de pagamento posicionada (Ctrl+Insert)", "AdicionarValor", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "Atribuir valor zero a forma de pagamento posionada (Delete)", "AtribuirZero", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryFormaPgtoOperacoes.Name = "repositoryFormaPgtoOperacoes";
            this.repositoryFormaPgtoOperacoes.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryFormaPgtoOperacoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryFormaPgtoOperacoes_ButtonClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "ehCupom";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnCcPessoa);
            this.panelControlBarra.Controls.Add(this.btnSalvarPagamento);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Controls.Add(this.lkpCliente);
            this.panelControlBarra.Controls.Add(this.btnCadastroCliente);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(2, 499);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(796, 40);
            this.panelControlBarra.TabIndex = 3;
            this.panelControlBarra.TabStop = true;
            // 
            // btnCcPessoa
            // 
            this.btnCcPessoa.Enabled = false;
            this.btnCcPessoa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnCcPessoa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCcPessoa.Location = new System.Drawing.Point(475, 5);
            this.btnCcPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnCcPessoa.Name = "btnCcPessoa";
            this.btnCcPessoa.Size = new System.Drawing.Size(112, 30);
            this.btnCcPessoa.TabIndex = 3;
            this.btnCcPessoa.Tag = "-1";
            this.btnCcPessoa.Text = "Conta Corrente";
            this.btnCcPessoa.ToolTip = "Conta corrente do cliente que será utilizado";
            this.btnCcPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCcPessoa.Visible = false;
            this.btnCcPessoa.Click += new System.EventHandler(this.btnCcPessoa_Click);
            // 
            // btnSalvarPagamento
            // 
            this.btnSalvarPagamento.Appearance.Options.UseTextOptions = true;
            this.btnSalvarPagamento.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalvarPagamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvarPagamento.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvarPagamento.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSalvarPagamento.Location = new System.Drawing.Point(606, 5);
            this.btnSalvarPagamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvarPagamento.Name = "btnSalvarPagamento";
            this.btnSalvarPagamento.Size = new System.Drawing.Size(95, 30);
            this.btnSalvarPagamento.TabIndex = 4;
            this.btnSalvarPagamento.Tag = "-1";
            this.btnSalvarPagamento.Text = "F3 - Salvar";
            this.btnSalvarPagamento.ToolTip = "Salvar o pagamento";
            this.btnSalvarPagamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvarPagamento.Click += new System.EventHandler(this.btnSalvarPagamento_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.ImageOptions.Image")));
            this.btnSair.Location = new System.Drawing.Point(701, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 30);
            this.btnSair.TabIndex = 4;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // lkpCliente
            // 
            this.lkpCliente.Location = new System.Drawing.Point(103, 8);
            this.lkpCliente.Name = "lkpCliente";
            this.lkpCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCliente.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkpCliente.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCliente.Properties.Appearance.Options.UseFont = true;
            this.lkpCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCliente.Size = new System.Drawing.Size(362, 22);
            this.lkpCliente.StyleController = this.styleController;
            this.lkpCliente.TabIndex = 2;
            this.lkpCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCliente_ButtonClick);
            this.lkpCliente.Leave += new System.EventHandler(this.lkpCliente_Leave);
            // 
            // btnCadastroCliente
            // 
            this.btnCadastroCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCadastroCliente.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_clientes_botao;
            this.btnCadastroCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCadastroCliente.Location = new System.Drawing.Point(5, 5);
            this.btnCadastroCliente.Margin = new System.Windows.Forms.Padding(0);
            this.btnCadastroCliente.Name = "btnCadastroCliente";
            this.btnCadastroCliente.Size = new System.Drawing.Size(95, 30);
            this.btnCadastroCliente.TabIndex = 0;
            this.btnCadastroCliente.Tag = "-1";
            this.btnCadastroCliente.Text = "F4 - Cliente";
            this.btnCadastroCliente.ToolTip = "Abrir cadastro rápido de cliente";
            this.btnCadastroCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCadastroCliente.Click += new System.EventHandler(this.btnCadastroCliente_Click);
            // 
            // FormFoodsPedidoPagamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(759, 400);
            this.Name = "FormFoodsPedidoPagamento";
            this.Text = "Foods - Pagamento";
            this.Shown += new System.EventHandler(this.FormFoodsPedidoPagamento_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedidoPagamento_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuantPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValorPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartaoMesa)).EndInit();
            this.pnlCartaoMesa.ResumeLayout(false);
            this.pnlCartaoMesa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipoOperacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            this.cmsTipoOperacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadePessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPagamentos)).EndInit();
            this.pnlPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtCupom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCupom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHandleIntegracao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorOutros.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblOutrosAcrescimos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPgtosAnteriores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPgtosAnteriores.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalProdutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalRecebido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalRecebido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalProdutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrTroco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTroco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercAcresc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblValorFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercDesc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDescontoPedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPercDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPagamentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFormaPgtoValor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryFormaPgtoOperacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
