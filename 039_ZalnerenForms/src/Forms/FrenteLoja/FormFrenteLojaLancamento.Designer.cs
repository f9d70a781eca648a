namespace Zalneren.Forms.Forms.FrenteLoja
{
    partial class FormFrenteLojaLancamento
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlBotoesOperacoes = new DevExpress.XtraEditors.PanelControl();
            this.btnTroca = new DevExpress.XtraEditors.SimpleButton();
            this.btnGradeItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.btnSuspender = new DevExpress.XtraEditors.SimpleButton();
            this.btnCarregarPedidosSuspensos = new DevExpress.XtraEditors.SimpleButton();
            this.btnFormaPgto = new DevExpress.XtraEditors.SimpleButton();
            this.btnQuantidade = new DevExpress.XtraEditors.SimpleButton();
            this.btnDescontoItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirItem = new DevExpress.XtraEditors.SimpleButton();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tbcFrenteLoja = new DevExpress.XtraTab.XtraTabControl();
            this.tabLancamento = new DevExpress.XtraTab.XtraTabPage();
            this.pnlLancamento = new DevExpress.XtraEditors.PanelControl();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlLancamentoItem = new DevExpress.XtraEditors.PanelControl();
            this.edtIteQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.edtIteVlrUnitario = new DevExpress.XtraEditors.SpinEdit();
            this.edtIteVlrDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtItePercDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtIteVlrTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtIteDescricao = new DevExpress.XtraEditors.MemoEdit();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.TextEdit();
            this.lblIteQuantidade = new DevExpress.XtraEditors.TextEdit();
            this.lblIteVlrUnitario = new DevExpress.XtraEditors.TextEdit();
            this.lblItePercDesconto = new DevExpress.XtraEditors.TextEdit();
            this.lblIteVlrDesconto = new DevExpress.XtraEditors.TextEdit();
            this.lblIteVlrTotal = new DevExpress.XtraEditors.TextEdit();
            this.btnSalvarItemBalanca = new DevExpress.XtraEditors.SimpleButton();
            this.pnlTotais = new DevExpress.XtraEditors.PanelControl();
            this.lkpHandleIntegracao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpIndicadorPresenca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPercAcresc = new DevExpress.XtraEditors.TextEdit();
            this.lblAcrescimo = new DevExpress.XtraEditors.TextEdit();
            this.edtTotVlrAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotPercAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.lblIndicadorPresenca = new DevExpress.XtraEditors.TextEdit();
            this.lblTransportadora = new DevExpress.XtraEditors.TextEdit();
            this.lkpTransportadora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTotFrete = new DevExpress.XtraEditors.TextEdit();
            this.edtTotFrete = new DevExpress.XtraEditors.SpinEdit();
            this.pnlOperacao = new DevExpress.XtraEditors.PanelControl();
            this.lblTroca = new DevExpress.XtraEditors.LabelControl();
            this.edtTotQtdItensDev = new DevExpress.XtraEditors.SpinEdit();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblUsuario = new DevExpress.XtraEditors.TextEdit();
            this.edtNomeUsuario = new DevExpress.XtraEditors.TextEdit();
            this.lblPercDesc = new DevExpress.XtraEditors.TextEdit();
            this.lblTotSubTotal = new DevExpress.XtraEditors.TextEdit();
            this.lblTotDescItem = new DevExpress.XtraEditors.TextEdit();
            this.lblTotVendaBruta = new DevExpress.XtraEditors.TextEdit();
            this.lblDesconto = new DevExpress.XtraEditors.TextEdit();
            this.lblTotDevolucao = new DevExpress.XtraEditors.TextEdit();
            this.lblTotPedido = new DevExpress.XtraEditors.TextEdit();
            this.edtTotQtdItens = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotDevolucao = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotPedido = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotVlrDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotDescItens = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotVendaBruta = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotPercDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.pnlCliente = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtCliCPFCNPJ = new DevExpress.XtraEditors.TextEdit();
            this.edtCliDtUltimoPedido = new DevExpress.XtraEditors.DateEdit();
            this.edtCliNrPedidos = new DevExpress.XtraEditors.SpinEdit();
            this.lblCliDtUltimoPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblCliNrPedidos = new DevExpress.XtraEditors.LabelControl();
            this.edtCliTelefone = new DevExpress.XtraEditors.TextEdit();
            this.lkpCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.edtCliNome = new DevExpress.XtraEditors.TextEdit();
            this.edtCliInformacoes = new DevExpress.XtraEditors.MemoEdit();
            this.tabFormaPagto = new DevExpress.XtraTab.XtraTabPage();
            this.pnlItensFormaPagto = new DevExpress.XtraEditors.PanelControl();
            this.grdItens2 = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItens2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItens2SalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItens2RestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwItens2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQuant2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlObservacao = new DevExpress.XtraEditors.PanelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.pnlPagamento = new DevExpress.XtraEditors.PanelControl();
            this.pnlFormasPagto = new DevExpress.XtraEditors.PanelControl();
            this.grdFormasPagto = new DevExpress.XtraGrid.GridControl();
            this.bsFormaPagto = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwFormasPagto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtFormasPagto = new DevExpress.XtraEditors.TextEdit();
            this.pnlCondicoesPagto = new DevExpress.XtraEditors.PanelControl();
            this.grdCondicoesPagto = new DevExpress.XtraGrid.GridControl();
            this.cmsGridCondicoes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridCondicoesSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridCondicoesRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsCondicoesPagto = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwCondicoesPagto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCondicoesPagto = new DevExpress.XtraEditors.TextEdit();
            this.pnlParcelas = new DevExpress.XtraEditors.PanelControl();
            this.grdParcelas = new DevExpress.XtraGrid.GridControl();
            this.cmsGridParcelas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridParcelasSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridParcelasRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlParcelaConfirma = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmarValorPagamento = new DevExpress.XtraEditors.SimpleButton();
            this.edtValorPagamento = new DevExpress.XtraEditors.SpinEdit();
            this.edtParcelas = new DevExpress.XtraEditors.TextEdit();
            this.pnlAcumulado = new DevExpress.XtraEditors.PanelControl();
            this.grdPedidoParc = new DevExpress.XtraGrid.GridControl();
            this.cmsGridPedidoParc = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridPedidoParcSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridPedidoParcRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridPedidoParcExcluirFormaPagto = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridPedidoParcExcluirTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidoParc = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwPedidoParc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTotaisRecbto = new DevExpress.XtraEditors.PanelControl();
            this.lblAcrescimo2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotVlrAcrescimo2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotPercAcrescimo2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercAcresc2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotFrete2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotFrete2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotQtdItensDev2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotDevolucao2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotDevolucao2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorTroco2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotalRecebido2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotItensPedido2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalRecebido = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorTroco1 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotalRecebido1 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotQtdItens2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorTroco = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotVendaBruta2 = new DevExpress.XtraEditors.TextEdit();
            this.lblDesconto2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotVlrDesconto2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotPercDesconto2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblPercDesc2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotVendaBruta2 = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotPedido2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotPedido2 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotDescItens2 = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotDescItem2 = new DevExpress.XtraEditors.TextEdit();
            this.edtAcumulado = new DevExpress.XtraEditors.TextEdit();
            this.pnlBotoesFormaPagto = new DevExpress.XtraEditors.PanelControl();
            this.btnSuspender2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFinalizarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnLancamento = new DevExpress.XtraEditors.SimpleButton();
            this.popmMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.bsiMenu = new DevExpress.XtraBars.BarSubItem();
            this.bbiConfigurarBalancaTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfigurarParametros = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.bbiExcluirItem = new DevExpress.XtraBars.BarButtonItem();
            this.bbiLancamento = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSair = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDescontoItem = new DevExpress.XtraBars.BarButtonItem();
            this.bbiQuantidade = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFormaPgto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFinalizarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCarregarPedidosSuspensos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSuspender = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.bbiAcrescimo = new DevExpress.XtraBars.BarButtonItem();
            this.bbiDescontoGeral = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFrete = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGradeItem = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTipoMovimentacoes = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTransportadora = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAlterarPreco = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTroca = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.bbiExtratoCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bsiGaveta = new DevExpress.XtraBars.BarSubItem();
            this.bbiGavetaAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGavetaConfigurar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerenciadorNFCe = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerenciadorNFe = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.lblAtencao = new DevExpress.XtraEditors.LabelControl();
            this.btnLimparCupom = new DevExpress.XtraEditors.SimpleButton();
            this.edtCupom = new DevExpress.XtraEditors.TextEdit();
            this.lblCupom = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).BeginInit();
            this.pnlBotoesOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcFrenteLoja)).BeginInit();
            this.tbcFrenteLoja.SuspendLayout();
            this.tabLancamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLancamento)).BeginInit();
            this.pnlLancamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLancamentoItem)).BeginInit();
            this.pnlLancamentoItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteVlrUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteVlrDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItePercDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteVlrTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIteDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIteQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIteVlrUnitario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblItePercDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIteVlrDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIteVlrTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).BeginInit();
            this.pnlTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHandleIntegracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndicadorPresenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercAcresc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotVlrAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPercAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIndicadorPresenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTransportadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperacao)).BeginInit();
            this.pnlOperacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotQtdItensDev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNomeUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercDesc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotDescItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotVendaBruta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotDevolucao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotQtdItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotDevolucao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotVlrDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotDescItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotVendaBruta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPercDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCliente)).BeginInit();
            this.pnlCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliCPFCNPJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliDtUltimoPedido.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliDtUltimoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliNrPedidos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliInformacoes.Properties)).BeginInit();
            this.tabFormaPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensFormaPagto)).BeginInit();
            this.pnlItensFormaPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens2)).BeginInit();
            this.cmsGridItens2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlObservacao)).BeginInit();
            this.pnlObservacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPagamento)).BeginInit();
            this.pnlPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFormasPagto)).BeginInit();
            this.pnlFormasPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFormasPagto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFormaPagto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwFormasPagto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtFormasPagto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCondicoesPagto)).BeginInit();
            this.pnlCondicoesPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCondicoesPagto)).BeginInit();
            this.cmsGridCondicoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsCondicoesPagto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwCondicoesPagto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCondicoesPagto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParcelas)).BeginInit();
            this.pnlParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).BeginInit();
            this.cmsGridParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParcelaConfirma)).BeginInit();
            this.pnlParcelaConfirma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorPagamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtParcelas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAcumulado)).BeginInit();
            this.pnlAcumulado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidoParc)).BeginInit();
            this.cmsGridPedidoParc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoParc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPedidoParc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotaisRecbto)).BeginInit();
            this.pnlTotaisRecbto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblAcrescimo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotVlrAcrescimo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPercAcrescimo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercAcresc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotFrete2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotFrete2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotQtdItensDev2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotDevolucao2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotDevolucao2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTroco2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalRecebido2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotItensPedido2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalRecebido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTroco1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalRecebido1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotQtdItens2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTroco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotVendaBruta2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDesconto2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotVlrDesconto2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPercDesconto2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercDesc2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotVendaBruta2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotPedido2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotPedido2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotDescItens2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotDescItem2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAcumulado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesFormaPagto)).BeginInit();
            this.pnlBotoesFormaPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCupom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCupom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.styleController.Appearance.Options.UseFont = true;
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlBotoesOperacoes
            // 
            this.pnlBotoesOperacoes.Controls.Add(this.btnTroca);
            this.pnlBotoesOperacoes.Controls.Add(this.btnGradeItem);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSair);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSuspender);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCarregarPedidosSuspensos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnFormaPgto);
            this.pnlBotoesOperacoes.Controls.Add(this.btnQuantidade);
            this.pnlBotoesOperacoes.Controls.Add(this.btnDescontoItem);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCliente);
            this.pnlBotoesOperacoes.Controls.Add(this.btnExcluirItem);
            this.pnlBotoesOperacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBotoesOperacoes.Location = new System.Drawing.Point(779, 2);
            this.pnlBotoesOperacoes.Name = "pnlBotoesOperacoes";
            this.pnlBotoesOperacoes.Size = new System.Drawing.Size(103, 528);
            this.pnlBotoesOperacoes.TabIndex = 3;
            // 
            // btnTroca
            // 
            this.btnTroca.Appearance.Options.UseTextOptions = true;
            this.btnTroca.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTroca.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTroca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnTroca.Location = new System.Drawing.Point(2, 362);
            this.btnTroca.Margin = new System.Windows.Forms.Padding(0);
            this.btnTroca.Name = "btnTroca";
            this.btnTroca.Size = new System.Drawing.Size(99, 45);
            this.btnTroca.TabIndex = 9;
            this.btnTroca.TabStop = false;
            this.btnTroca.Tag = "-1";
            this.btnTroca.Text = "Ctrl + T - Troca Desativada";
            this.btnTroca.ToolTip = "Ativar ou desativar a troca";
            this.btnTroca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTroca.Click += new System.EventHandler(this.btnTroca_Click);
            // 
            // btnGradeItem
            // 
            this.btnGradeItem.Appearance.Options.UseTextOptions = true;
            this.btnGradeItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnGradeItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnGradeItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnGradeItem.Location = new System.Drawing.Point(2, 317);
            this.btnGradeItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnGradeItem.Name = "btnGradeItem";
            this.btnGradeItem.Size = new System.Drawing.Size(99, 45);
            this.btnGradeItem.TabIndex = 8;
            this.btnGradeItem.TabStop = false;
            this.btnGradeItem.Tag = "-1";
            this.btnGradeItem.Text = "Ctrl + G - Grade Desativada";
            this.btnGradeItem.ToolTip = "Ativar ou desativar a grade de itens por referência";
            this.btnGradeItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnGradeItem.Click += new System.EventHandler(this.btnGradeItem_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSair.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSair.Location = new System.Drawing.Point(2, 481);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(99, 45);
            this.btnSair.TabIndex = 6;
            this.btnSair.TabStop = false;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnSuspender
            // 
            this.btnSuspender.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSuspender.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSuspender.Location = new System.Drawing.Point(2, 272);
            this.btnSuspender.Margin = new System.Windows.Forms.Padding(0);
            this.btnSuspender.Name = "btnSuspender";
            this.btnSuspender.Size = new System.Drawing.Size(99, 45);
            this.btnSuspender.TabIndex = 7;
            this.btnSuspender.TabStop = false;
            this.btnSuspender.Tag = "-1";
            this.btnSuspender.Text = "F12 - Susp.";
            this.btnSuspender.ToolTip = "Suspender a Venda";
            this.btnSuspender.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSuspender.Click += new System.EventHandler(this.btnSuspender_Click);
            // 
            // btnCarregarPedidosSuspensos
            // 
            this.btnCarregarPedidosSuspensos.Appearance.Options.UseTextOptions = true;
            this.btnCarregarPedidosSuspensos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCarregarPedidosSuspensos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCarregarPedidosSuspensos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCarregarPedidosSuspensos.Location = new System.Drawing.Point(2, 227);
            this.btnCarregarPedidosSuspensos.Margin = new System.Windows.Forms.Padding(0);
            this.btnCarregarPedidosSuspensos.Name = "btnCarregarPedidosSuspensos";
            this.btnCarregarPedidosSuspensos.Size = new System.Drawing.Size(99, 45);
            this.btnCarregarPedidosSuspensos.TabIndex = 5;
            this.btnCarregarPedidosSuspensos.TabStop = false;
            this.btnCarregarPedidosSuspensos.Tag = "-1";
            this.btnCarregarPedidosSuspensos.Text = "F11 - Vendas";
            this.btnCarregarPedidosSuspensos.ToolTip = "Carregar as Vendas Suspensas";
            this.btnCarregarPedidosSuspensos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCarregarPedidosSuspensos.Click += new System.EventHandler(this.btnCarregarPedidosSuspensos_Click);
            // 
            // btnFormaPgto
            // 
            this.btnFormaPgto.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnFormaPgto.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFormaPgto.Location = new System.Drawing.Point(2, 182);
            this.btnFormaPgto.Margin = new System.Windows.Forms.Padding(0);
            this.btnFormaPgto.Name = "btnFormaPgto";
            this.btnFormaPgto.Size = new System.Drawing.Size(99, 45);
            this.btnFormaPgto.TabIndex = 4;
            this.btnFormaPgto.TabStop = false;
            this.btnFormaPgto.Tag = "-1";
            this.btnFormaPgto.Text = "F9 - Pagto";
            this.btnFormaPgto.ToolTip = "Informar a(s) Forma(s) de Pagamento(s)";
            this.btnFormaPgto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFormaPgto.Click += new System.EventHandler(this.btnFormaPgto_Click);
            // 
            // btnQuantidade
            // 
            this.btnQuantidade.Appearance.Options.UseTextOptions = true;
            this.btnQuantidade.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnQuantidade.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnQuantidade.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnQuantidade.Location = new System.Drawing.Point(2, 137);
            this.btnQuantidade.Margin = new System.Windows.Forms.Padding(0);
            this.btnQuantidade.Name = "btnQuantidade";
            this.btnQuantidade.Size = new System.Drawing.Size(99, 45);
            this.btnQuantidade.TabIndex = 3;
            this.btnQuantidade.TabStop = false;
            this.btnQuantidade.Tag = "-1";
            this.btnQuantidade.Text = "F8 - Qtde Ativada";
            this.btnQuantidade.ToolTip = "Ativar ou desativar a quantidade do item";
            this.btnQuantidade.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnQuantidade.Click += new System.EventHandler(this.btnQuantidade_Click);
            // 
            // btnDescontoItem
            // 
            this.btnDescontoItem.Appearance.Options.UseTextOptions = true;
            this.btnDescontoItem.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDescontoItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDescontoItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDescontoItem.Location = new System.Drawing.Point(2, 92);
            this.btnDescontoItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnDescontoItem.Name = "btnDescontoItem";
            this.btnDescontoItem.Size = new System.Drawing.Size(99, 45);
            this.btnDescontoItem.TabIndex = 2;
            this.btnDescontoItem.TabStop = false;
            this.btnDescontoItem.Tag = "-1";
            this.btnDescontoItem.Text = "F7 - Desc. Item Ativado";
            this.btnDescontoItem.ToolTip = "Ativar ou desativar o desconto do item";
            this.btnDescontoItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDescontoItem.Click += new System.EventHandler(this.btnDescontoItem_Click);
            // 
            // btnCliente
            // 
            this.btnCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCliente.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_clientes_botao;
            this.btnCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCliente.Location = new System.Drawing.Point(2, 47);
            this.btnCliente.Margin = new System.Windows.Forms.Padding(0);
            this.btnCliente.Name = "btnCliente";
            this.btnCliente.Size = new System.Drawing.Size(99, 45);
            this.btnCliente.TabIndex = 1;
            this.btnCliente.TabStop = false;
            this.btnCliente.Tag = "-1";
            this.btnCliente.Text = "F4 - Cliente";
            this.btnCliente.ToolTip = "Informações da Pessoa";
            this.btnCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCliente.Click += new System.EventHandler(this.btnCliente_Click);
            // 
            // btnExcluirItem
            // 
            this.btnExcluirItem.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnExcluirItem.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnExcluirItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExcluirItem.Location = new System.Drawing.Point(2, 2);
            this.btnExcluirItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItem.Name = "btnExcluirItem";
            this.btnExcluirItem.Size = new System.Drawing.Size(99, 45);
            this.btnExcluirItem.TabIndex = 0;
            this.btnExcluirItem.TabStop = false;
            this.btnExcluirItem.Tag = "-1";
            this.btnExcluirItem.Text = "F2 - Excluir Item";
            this.btnExcluirItem.ToolTip = "Excluir o Item posicionado";
            this.btnExcluirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItem.Click += new System.EventHandler(this.btnExcluirItem_Click);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(2, 536);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(886, 10);
            this.pnlBottom.TabIndex = 3;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.tbcFrenteLoja);
            this.pnlPrincipal.Controls.Add(this.pnlBottom);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 20);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(890, 548);
            this.pnlPrincipal.TabIndex = 4;
            // 
            // tbcFrenteLoja
            // 
            this.tbcFrenteLoja.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcFrenteLoja.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.tbcFrenteLoja.Location = new System.Drawing.Point(2, 2);
            this.tbcFrenteLoja.Name = "tbcFrenteLoja";
            this.tbcFrenteLoja.SelectedTabPage = this.tabLancamento;
            this.tbcFrenteLoja.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcFrenteLoja.Size = new System.Drawing.Size(886, 534);
            this.tbcFrenteLoja.TabIndex = 6;
            this.tbcFrenteLoja.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLancamento,
            this.tabFormaPagto});
            // 
            // tabLancamento
            // 
            this.tabLancamento.Controls.Add(this.pnlLancamento);
            this.tabLancamento.Name = "tabLancamento";
            this.tabLancamento.Size = new System.Drawing.Size(884, 532);
            this.tabLancamento.Text = "Lancamento";
            // 
            // pnlLancamento
            // 
            this.pnlLancamento.Controls.Add(this.pnlItens);
            this.pnlLancamento.Controls.Add(this.pnlTotais);
            this.pnlLancamento.Controls.Add(this.pnlCliente);
            this.pnlLancamento.Controls.Add(this.pnlBotoesOperacoes);
            this.pnlLancamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLancamento.Location = new System.Drawing.Point(0, 0);
            this.pnlLancamento.Name = "pnlLancamento";
            this.pnlLancamento.Size = new System.Drawing.Size(884, 532);
            this.pnlLancamento.TabIndex = 4;
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.grdItens);
            this.pnlItens.Controls.Add(this.pnlLancamentoItem);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(2, 100);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(777, 268);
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
            this.grdItens.Location = new System.Drawing.Point(2, 74);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.Size = new System.Drawing.Size(773, 192);
            this.grdItens.TabIndex = 13;
            this.grdItens.TabStop = false;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout});
            this.cmsGridItens.Name = "cmsGridItens1";
            this.cmsGridItens.Size = new System.Drawing.Size(206, 48);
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
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricao,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemTotal});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsBehavior.Editable = false;
            this.grdvwItens.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsView.ColumnAutoWidth = false;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.Caption = "Produto";
            this.gridColumnItemCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 0;
            this.gridColumnItemCodigo.Width = 68;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.Caption = "Descrição";
            this.gridColumnItemDescricao.FieldName = "ItemDescricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 1;
            this.gridColumnItemDescricao.Width = 298;
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.Caption = "Qtde";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "ItemQuant";
            this.gridColumnItemQuant.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 2;
            this.gridColumnItemQuant.Width = 58;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 3;
            this.gridColumnItemValor.Width = 88;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.FieldName = "ItemDesconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 4;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.Caption = "Total";
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
