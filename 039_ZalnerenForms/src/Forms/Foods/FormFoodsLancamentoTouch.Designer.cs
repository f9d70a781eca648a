namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsLancamentoTouch
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tbcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabLancamento = new DevExpress.XtraTab.XtraTabPage();
            this.pnlLancto = new DevExpress.XtraEditors.PanelControl();
            this.pnlLanctoCentro = new DevExpress.XtraEditors.PanelControl();
            this.pnlItens = new DevExpress.XtraEditors.GroupControl();
            this.grdItensGrupo2 = new DevExpress.XtraGrid.GridControl();
            this.bsItensGrupo2 = new System.Windows.Forms.BindingSource(this.components);
            this.layoutViewItensGrupo2 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumnIteHandle = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumnIteHandle = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnIteCodigo = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumnIteCodigo = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnIteDescricao = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField_layoutViewColumnIteDescricao = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pnlItensGrupos2Setas = new DevExpress.XtraEditors.PanelControl();
            this.btnItensGrupos2PagPosterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensGrupos2RegPosterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensGrupos2RegAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensGrupos2PagAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensGrupos2SetaBaixo = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensGrupos2SetaAlto = new DevExpress.XtraEditors.SimpleButton();
            this.pnlAcoes = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtratoPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnCadastroCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnPedidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.popMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.bsiMenu = new DevExpress.XtraBars.BarSubItem();
            this.bbiSalvarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFaturarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExtratoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCadastroCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPedidos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExecutarOperacaoProduto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiBalanca = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfigurarParametros = new DevExpress.XtraBars.BarButtonItem();
            this.bsiGaveta = new DevExpress.XtraBars.BarSubItem();
            this.bbiGavetaAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGavetaConfigurar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerenciadorNFCe = new DevExpress.XtraBars.BarButtonItem();
            this.bbiObservacaoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItensAgrupados = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExtratoCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReiniciarSenhaBalcao = new DevExpress.XtraBars.BarButtonItem();
            this.bbiListagemPedidosGeral = new DevExpress.XtraBars.BarButtonItem();
            this.bbiVoltar = new DevExpress.XtraBars.BarButtonItem();
            this.lblAtencao = new DevExpress.XtraEditors.LabelControl();
            this.pnlGrupos2 = new DevExpress.XtraEditors.GroupControl();
            this.grdGrupos2 = new DevExpress.XtraGrid.GridControl();
            this.bsGrupos2 = new System.Windows.Forms.BindingSource(this.components);
            this.layoutViewGrupos2 = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumnGr2Handle = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnGr2Reduzido = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnGr2Foto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.layoutViewField3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.pnlGrupos2Setas = new DevExpress.XtraEditors.PanelControl();
            this.btnGrupos2RegPosterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnGrupos2RegAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.pnlLanctoDireita = new DevExpress.XtraEditors.GroupControl();
            this.pnlItensLancados = new DevExpress.XtraEditors.PanelControl();
            this.grdPedidoItem = new DevExpress.XtraGrid.GridControl();
            this.bsPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            this.layoutViewPedidoItem = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumn1 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumn3 = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField6 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnItemDescricao = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnItemQuant = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnItemTotal = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnItemCancelado = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn2 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard3 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.repositoryItemPictureEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pnlItensPedidoSetas = new DevExpress.XtraEditors.PanelControl();
            this.btnItensExcluidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensPedidoRegAnterior = new DevExpress.XtraEditors.SimpleButton();
            this.btnItensPedidoRegPosterior = new DevExpress.XtraEditors.SimpleButton();
            this.pnlItenTotais = new DevExpress.XtraEditors.PanelControl();
            this.lblSenhaBalcao = new DevExpress.XtraEditors.LabelControl();
            this.lblSenhaBal = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblTotPedido = new DevExpress.XtraEditors.LabelControl();
            this.pnlItemLocalizar = new DevExpress.XtraEditors.PanelControl();
            this.btnTecladoVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.edtItemQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCodProduto = new DevExpress.XtraEditors.LabelControl();
            this.tabPagamento = new DevExpress.XtraTab.XtraTabPage();
            this.pnlPagto = new DevExpress.XtraEditors.PanelControl();
            this.pnlPagtoEsquerda = new DevExpress.XtraEditors.PanelControl();
            this.pnlCondicoesPagto = new DevExpress.XtraEditors.GroupControl();
            this.grdFormasPagtos = new DevExpress.XtraGrid.GridControl();
            this.bsCondicoesPagto = new System.Windows.Forms.BindingSource(this.components);
            this.layoutViewFormasPagtos = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumnHandleFormaPagto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField10 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDescricaoFormaPagto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField11 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard5 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.repositoryItemPictureEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.pnlPagtoAcoes = new DevExpress.XtraEditors.PanelControl();
            this.btnCcPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.btnInformarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnSairPagamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarPagamento = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPagtoDireita = new DevExpress.XtraEditors.PanelControl();
            this.pnlPagtosEfetuados = new DevExpress.XtraEditors.GroupControl();
            this.grdPagtosEfetuados = new DevExpress.XtraGrid.GridControl();
            this.bsInformacoesPagto = new System.Windows.Forms.BindingSource(this.components);
            this.layoutViewPagtosEfetuados = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutViewColumnHandleCondicaoPagto = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField7 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnDescricaoCondicaoPagamento = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.layoutViewField9 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewColumnValorPagamento = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField14 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard4 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.repositoryItemPictureEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemMemoEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.pnlPagtoTotais = new DevExpress.XtraEditors.PanelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpHandleIntegracao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTotalProdutos = new DevExpress.XtraEditors.TextEdit();
            this.edtTotalProdutos = new DevExpress.XtraEditors.CalcEdit();
            this.lblPercDesc = new DevExpress.XtraEditors.TextEdit();
            this.edtPercDesconto = new DevExpress.XtraEditors.CalcEdit();
            this.lblDescontoPedido = new DevExpress.XtraEditors.TextEdit();
            this.edtVlrDesconto = new DevExpress.XtraEditors.CalcEdit();
            this.lblPercAcresc = new DevExpress.XtraEditors.TextEdit();
            this.edtPercAcrescimo = new DevExpress.XtraEditors.CalcEdit();
            this.lblAcrescimo = new DevExpress.XtraEditors.TextEdit();
            this.edtVlrAcrescimo = new DevExpress.XtraEditors.CalcEdit();
            this.lblOutrosAcrescimos = new DevExpress.XtraEditors.TextEdit();
            this.edtValorOutros = new DevExpress.XtraEditors.CalcEdit();
            this.lblTotalPedido1 = new DevExpress.XtraEditors.TextEdit();
            this.edtTotalPedido = new DevExpress.XtraEditors.CalcEdit();
            this.lblTotalRecebido = new DevExpress.XtraEditors.TextEdit();
            this.edtTotalRecebido = new DevExpress.XtraEditors.CalcEdit();
            this.edtVlrTroco = new DevExpress.XtraEditors.TextEdit();
            this.edtValorTroco = new DevExpress.XtraEditors.CalcEdit();
            this.lblCupom = new DevExpress.XtraEditors.TextEdit();
            this.edtCupom = new DevExpress.XtraEditors.TextEdit();
            this.btnLimparCupom = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.tbcPrincipal.SuspendLayout();
            this.tabLancamento.SuspendLayout();
            this.pnlLancto.SuspendLayout();
            this.pnlLanctoCentro.SuspendLayout();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensGrupo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensGrupo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewItensGrupo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).BeginInit();
            this.pnlItensGrupos2Setas.SuspendLayout();
            this.pnlAcoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            this.pnlGrupos2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdGrupos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewGrupos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            this.pnlGrupos2Setas.SuspendLayout();
            this.pnlLanctoDireita.SuspendLayout();
            this.pnlItensLancados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard3)).BeginInit();
            this.pnlItensPedidoSetas.SuspendLayout();
            this.pnlItenTotais.SuspendLayout();
            this.pnlItemLocalizar.SuspendLayout();
            this.tabPagamento.SuspendLayout();
            this.pnlPagto.SuspendLayout();
            this.pnlPagtoEsquerda.SuspendLayout();
            this.pnlCondicoesPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFormasPagtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCondicoesPagto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewFormasPagtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard5)).BeginInit();
            this.pnlPagtoAcoes.SuspendLayout();
            this.pnlPagtoDireita.SuspendLayout();
            this.pnlPagtosEfetuados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPagtosEfetuados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInformacoesPagto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewPagtosEfetuados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard4)).BeginInit();
            this.pnlPagtoTotais.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcPrincipal
            // 
            this.tbcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbcPrincipal.Name = "tbcPrincipal";
            this.tbcPrincipal.SelectedTabPage = this.tabLancamento;
            this.tbcPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcPrincipal.Size = new System.Drawing.Size(1004, 561);
            this.tbcPrincipal.TabIndex = 0;
            this.tbcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabLancamento,
            this.tabPagamento});
            // 
            // tabLancamento
            // 
            this.tabLancamento.Controls.Add(this.pnlLancto);
            this.tabLancamento.Name = "tabLancamento";
            this.tabLancamento.Size = new System.Drawing.Size(998, 533);
            this.tabLancamento.Text = "Lançamento";
            // 
            // pnlLancto
            // 
            this.pnlLancto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLancto.Controls.Add(this.pnlLanctoCentro);
            this.pnlLancto.Controls.Add(this.pnlGrupos2);
            this.pnlLancto.Controls.Add(this.pnlLanctoDireita);
            this.pnlLancto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLancto.Location = new System.Drawing.Point(0, 0);
            this.pnlLancto.Name = "pnlLancto";
            this.pnlLancto.Size = new System.Drawing.Size(998, 533);
            this.pnlLancto.TabIndex = 0;
            // 
            // pnlLanctoCentro
            // 
            this.pnlLanctoCentro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlLanctoCentro.Controls.Add(this.pnlItens);
            this.pnlLanctoCentro.Controls.Add(this.lblAtencao);
            this.pnlLanctoCentro.Controls.Add(this.pnlAcoes);
            this.pnlLanctoCentro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLanctoCentro.Location = new System.Drawing.Point(180, 0);
            this.pnlLanctoCentro.Name = "pnlLanctoCentro";
            this.pnlLanctoCentro.Size = new System.Drawing.Size(538, 533);
            this.pnlLanctoCentro.TabIndex = 1;
            // 
            // pnlItens
            // 
            this.pnlItens.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlItens.AppearanceCaption.Options.UseFont = true;
            this.pnlItens.Controls.Add(this.grdItensGrupo2);
            this.pnlItens.Controls.Add(this.pnlItensGrupos2Setas);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(0, 0);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(538, 458);
            this.pnlItens.TabIndex = 0;
            this.pnlItens.Text = "PRODUTOS";
            // 
            // grdItensGrupo2
            // 
            this.grdItensGrupo2.DataSource = this.bsItensGrupo2;
            this.grdItensGrupo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensGrupo2.Location = new System.Drawing.Point(2, 20);
            this.grdItensGrupo2.MainView = this.layoutViewItensGrupo2;
            this.grdItensGrupo2.Name = "grdItensGrupo2";
            this.grdItensGrupo2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit2,
            this.repositoryItemMemoEdit3});
            this.grdItensGrupo2.Size = new System.Drawing.Size(534, 391);
            this.grdItensGrupo2.TabIndex = 0;
            this.grdItensGrupo2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewItensGrupo2});
            // 
            // bsItensGrupo2
            // 
            this.bsItensGrupo2.DataSource = typeof(Zalneren.Entity.Itens);
            // 
            // layoutViewItensGrupo2
            // 
            this.layoutViewItensGrupo2.CardMinSize = new System.Drawing.Size(120, 70);
            this.layoutViewItensGrupo2.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumnIteHandle,
            this.layoutViewColumnIteCodigo,
            this.layoutViewColumnIteDescricao});
            this.layoutViewItensGrupo2.GridControl = this.grdItensGrupo2;
            this.layoutViewItensGrupo2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumnIteHandle});
            this.layoutViewItensGrupo2.Name = "layoutViewItensGrupo2";
            this.layoutViewItensGrupo2.OptionsBehavior.Editable = false;
            this.layoutViewItensGrupo2.OptionsCustomization.AllowFilter = false;
            this.layoutViewItensGrupo2.OptionsCustomization.AllowSort = false;
            this.layoutViewItensGrupo2.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewItensGrupo2.OptionsView.ShowCardCaption = false;
            this.layoutViewItensGrupo2.OptionsView.ShowCardExpandButton = false;
            this.layoutViewItensGrupo2.OptionsView.ShowHeaderPanel = false;
            this.layoutViewItensGrupo2.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            this.layoutViewItensGrupo2.TemplateCard = this.layoutViewCard2;
            this.layoutViewItensGrupo2.CardClick += new DevExpress.XtraGrid.Views.Layout.Events.CardClickEventHandler(this.cardViewItensGrupo2_CardClick);
            this.layoutViewItensGrupo2.CustomDrawCardCaption += new DevExpress.XtraGrid.Views.Layout.Events.LayoutViewCustomDrawCardCaptionEventHandler(this.layoutViewItensGrupo2_CustomDrawCardCaption);
            this.layoutViewItensGrupo2.CustomDrawCardFieldCaption += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.layoutViewItensGrupo2_CustomDrawCardFieldCaption);
            // 
            // layoutViewColumnIteHandle
            // 
            this.layoutViewColumnIteHandle.Caption = "Controle";
            this.layoutViewColumnIteHandle.FieldName = "Handle";
            this.layoutViewColumnIteHandle.LayoutViewField = this.layoutViewField_layoutViewColumnIteHandle;
            this.layoutViewColumnIteHandle.Name = "layoutViewColumnIteHandle";
            // 
            // layoutViewField_layoutViewColumnIteHandle
            // 
            this.layoutViewField_layoutViewColumnIteHandle.EditorPreferredWidth = 20;
            this.layoutViewField_layoutViewColumnIteHandle.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumnIteHandle.Name = "layoutViewField_layoutViewColumnIteHandle";
            this.layoutViewField_layoutViewColumnIteHandle.Size = new System.Drawing.Size(120, 20);
            this.layoutViewField_layoutViewColumnIteHandle.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewColumnIteCodigo
            // 
            this.layoutViewColumnIteCodigo.Caption = "Código";
            this.layoutViewColumnIteCodigo.FieldName = "Codigo";
            this.layoutViewColumnIteCodigo.LayoutViewField = this.layoutViewField_layoutViewColumnIteCodigo;
            this.layoutViewColumnIteCodigo.Name = "layoutViewColumnIteCodigo";
            this.layoutViewColumnIteCodigo.Width = 60;
            // 
            // layoutViewField_layoutViewColumnIteCodigo
            // 
            this.layoutViewField_layoutViewColumnIteCodigo.EditorPreferredWidth = 116;
            this.layoutViewField_layoutViewColumnIteCodigo.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumnIteCodigo.Name = "layoutViewField_layoutViewColumnIteCodigo";
            this.layoutViewField_layoutViewColumnIteCodigo.Size = new System.Drawing.Size(120, 20);
            this.layoutViewField_layoutViewColumnIteCodigo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumnIteCodigo.TextVisible = false;
            // 
            // layoutViewColumnIteDescricao
            // 
            this.layoutViewColumnIteDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnIteDescricao.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnIteDescricao.Caption = "Produto";
            this.layoutViewColumnIteDescricao.ColumnEdit = this.repositoryItemMemoEdit3;
            this.layoutViewColumnIteDescricao.FieldName = "Descricao";
            this.layoutViewColumnIteDescricao.LayoutViewField = this.layoutViewField_layoutViewColumnIteDescricao;
            this.layoutViewColumnIteDescricao.Name = "layoutViewColumnIteDescricao";
            this.layoutViewColumnIteDescricao.Width = 400;
            // 
            // repositoryItemMemoEdit3
            // 
            this.repositoryItemMemoEdit3.Name = "repositoryItemMemoEdit3";
            // 
            // layoutViewField_layoutViewColumnIteDescricao
            // 
            this.layoutViewField_layoutViewColumnIteDescricao.EditorPreferredWidth = 116;
            this.layoutViewField_layoutViewColumnIteDescricao.Location = new System.Drawing.Point(0, 20);
            this.layoutViewField_layoutViewColumnIteDescricao.Name = "layoutViewField_layoutViewColumnIteDescricao";
            this.layoutViewField_layoutViewColumnIteDescricao.Size = new System.Drawing.Size(120, 50);
            this.layoutViewField_layoutViewColumnIteDescricao.StartNewLine = true;
            this.layoutViewField_layoutViewColumnIteDescricao.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumnIteDescricao.TextVisible = false;
            // 
            // layoutViewCard2
            // 
            this.layoutViewCard2.CustomizationFormText = "TemplateCard";
            this.layoutViewCard2.GroupBordersVisible = false;
            this.layoutViewCard2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumnIteCodigo,
            this.layoutViewField_layoutViewColumnIteDescricao});
            this.layoutViewCard2.Name = "layoutViewCard2";
            this.layoutViewCard2.Text = "TemplateCard";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            this.repositoryItemPictureEdit2.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // pnlItensGrupos2Setas
            // 
            this.pnlItensGrupos2Setas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItensGrupos2SetaAlto);
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItensGrupos2SetaBaixo);
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItensGrupos2PagPosterior);
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItensGrupos2RegPosterior);
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItensGrupos2RegAnterior);
            this.pnlItensGrupos2Setas.Controls.Add(this.btnItensGrupos2PagAnterior);
            this.pnlItensGrupos2Setas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItensGrupos2Setas.Location = new System.Drawing.Point(2, 411);
            this.pnlItensGrupos2Setas.Name = "pnlItensGrupos2Setas";
            this.pnlItensGrupos2Setas.Size = new System.Drawing.Size(534, 45);
            this.pnlItensGrupos2Setas.TabIndex = 1;
            // 
            // btnItensGrupos2PagAnterior
            // 
            this.btnItensGrupos2PagAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensGrupos2PagAnterior.Location = new System.Drawing.Point(0, 0);
            this.btnItensGrupos2PagAnterior.Name = "btnItensGrupos2PagAnterior";
            this.btnItensGrupos2PagAnterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensGrupos2PagAnterior.TabIndex = 0;
            this.btnItensGrupos2PagAnterior.TabStop = false;
            this.btnItensGrupos2PagAnterior.Text = "<<";
            this.btnItensGrupos2PagAnterior.ToolTip = "Voltar para a página anterior";
            this.btnItensGrupos2PagAnterior.Click += new System.EventHandler(this.btnItensGrupos2PagAnterior_Click);
            // 
            // btnItensGrupos2RegAnterior
            // 
            this.btnItensGrupos2RegAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensGrupos2RegAnterior.Location = new System.Drawing.Point(50, 0);
            this.btnItensGrupos2RegAnterior.Name = "btnItensGrupos2RegAnterior";
            this.btnItensGrupos2RegAnterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensGrupos2RegAnterior.TabIndex = 1;
            this.btnItensGrupos2RegAnterior.TabStop = false;
            this.btnItensGrupos2RegAnterior.Text = "<";
            this.btnItensGrupos2RegAnterior.ToolTip = "Voltar para o registro anterior";
            this.btnItensGrupos2RegAnterior.Click += new System.EventHandler(this.btnItensGrupos2RegAnterior_Click);
            // 
            // btnItensGrupos2RegPosterior
            // 
            this.btnItensGrupos2RegPosterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensGrupos2RegPosterior.Location = new System.Drawing.Point(100, 0);
            this.btnItensGrupos2RegPosterior.Name = "btnItensGrupos2RegPosterior";
            this.btnItensGrupos2RegPosterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensGrupos2RegPosterior.TabIndex = 2;
            this.btnItensGrupos2RegPosterior.TabStop = false;
            this.btnItensGrupos2RegPosterior.Text = ">";
            this.btnItensGrupos2RegPosterior.ToolTip = "Avançar para o próximo registro";
            this.btnItensGrupos2RegPosterior.Click += new System.EventHandler(this.btnItensGrupos2RegPosterior_Click);
            // 
            // btnItensGrupos2PagPosterior
            // 
            this.btnItensGrupos2PagPosterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensGrupos2PagPosterior.Location = new System.Drawing.Point(150, 0);
            this.btnItensGrupos2PagPosterior.Name = "btnItensGrupos2PagPosterior";
            this.btnItensGrupos2PagPosterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensGrupos2PagPosterior.TabIndex = 3;
            this.btnItensGrupos2PagPosterior.TabStop = false;
            this.btnItensGrupos2PagPosterior.Text = ">>";
            this.btnItensGrupos2PagPosterior.ToolTip = "Avançar para a próxima página";
            this.btnItensGrupos2PagPosterior.Click += new System.EventHandler(this.btnItensGrupos2PagPosterior_Click);
            // 
            // btnItensGrupos2SetaBaixo
            // 
            this.btnItensGrupos2SetaBaixo.Location = new System.Drawing.Point(434, 0);
            this.btnItensGrupos2SetaBaixo.Name = "btnItensGrupos2SetaBaixo";
            this.btnItensGrupos2SetaBaixo.Size = new System.Drawing.Size(50, 45);
            this.btnItensGrupos2SetaBaixo.TabIndex = 4;
            this.btnItensGrupos2SetaBaixo.TabStop = false;
            this.btnItensGrupos2SetaBaixo.Text = "v";
            this.btnItensGrupos2SetaBaixo.Visible = false;
            this.btnItensGrupos2SetaBaixo.Click += new System.EventHandler(this.btnItensGrupos2SetaBaixo_Click);
            // 
            // btnItensGrupos2SetaAlto
            // 
            this.btnItensGrupos2SetaAlto.Location = new System.Drawing.Point(484, 0);
            this.btnItensGrupos2SetaAlto.Name = "btnItensGrupos2SetaAlto";
            this.btnItensGrupos2SetaAlto.Size = new System.Drawing.Size(50, 45);
            this.btnItensGrupos2SetaAlto.TabIndex = 5;
            this.btnItensGrupos2SetaAlto.TabStop = false;
            this.btnItensGrupos2SetaAlto.Text = "^";
            this.btnItensGrupos2SetaAlto.Visible = false;
            this.btnItensGrupos2SetaAlto.Click += new System.EventHandler(this.btnItensGrupos2SetaAlto_Click);
            // 
            // lblAtencao
            // 
            this.lblAtencao.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAtencao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAtencao.Appearance.Options.UseFont = true;
            this.lblAtencao.Appearance.Options.UseForeColor = true;
            this.lblAtencao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAtencao.Location = new System.Drawing.Point(0, 458);
            this.lblAtencao.Name = "lblAtencao";
            this.lblAtencao.Size = new System.Drawing.Size(60, 16);
            this.lblAtencao.TabIndex = 2;
            this.lblAtencao.Text = "ATENÇÃO";
            this.lblAtencao.Visible = false;
            // 
            // pnlAcoes
            // 
            this.pnlAcoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlAcoes.Controls.Add(this.btnMenu);
            this.pnlAcoes.Controls.Add(this.btnPedidos);
            this.pnlAcoes.Controls.Add(this.btnCadastroCliente);
            this.pnlAcoes.Controls.Add(this.btnExtratoPedido);
            this.pnlAcoes.Controls.Add(this.btnFaturarPedido);
            this.pnlAcoes.Controls.Add(this.btnSalvarPedido);
            this.pnlAcoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAcoes.Location = new System.Drawing.Point(0, 474);
            this.pnlAcoes.Name = "pnlAcoes";
            this.pnlAcoes.Size = new System.Drawing.Size(538, 59);
            this.pnlAcoes.TabIndex = 1;
            // 
            // btnSalvarPedido
            // 
            this.btnSalvarPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSalvarPedido.Appearance.Options.UseFont = true;
            this.btnSalvarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarPedido.Location = new System.Drawing.Point(0, 0);
            this.btnSalvarPedido.Name = "btnSalvarPedido";
            this.btnSalvarPedido.Size = new System.Drawing.Size(88, 59);
            this.btnSalvarPedido.TabIndex = 0;
            this.btnSalvarPedido.Tag = "-1";
            this.btnSalvarPedido.Text = "Salvar";
            this.btnSalvarPedido.ToolTip = "Salvar o pedido";
            this.btnSalvarPedido.Click += new System.EventHandler(this.btnSalvarPedido_Click);
            // 
            // btnFaturarPedido
            // 
            this.btnFaturarPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnFaturarPedido.Appearance.Options.UseFont = true;
            this.btnFaturarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFaturarPedido.Location = new System.Drawing.Point(88, 0);
            this.btnFaturarPedido.Name = "btnFaturarPedido";
            this.btnFaturarPedido.Size = new System.Drawing.Size(88, 59);
            this.btnFaturarPedido.TabIndex = 1;
            this.btnFaturarPedido.Tag = "-1";
            this.btnFaturarPedido.Text = "Faturar (F10)";
            this.btnFaturarPedido.ToolTip = "Faturar o pedido";
            this.btnFaturarPedido.Click += new System.EventHandler(this.btnFaturarPedido_Click);
            // 
            // btnExtratoPedido
            // 
            this.btnExtratoPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExtratoPedido.Appearance.Options.UseFont = true;
            this.btnExtratoPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExtratoPedido.Location = new System.Drawing.Point(176, 0);
            this.btnExtratoPedido.Name = "btnExtratoPedido";
            this.btnExtratoPedido.Size = new System.Drawing.Size(88, 59);
            this.btnExtratoPedido.TabIndex = 2;
            this.btnExtratoPedido.Tag = "-1";
            this.btnExtratoPedido.Text = "Extrato";
            this.btnExtratoPedido.ToolTip = "Imprimir o extrato do pedido";
            this.btnExtratoPedido.Click += new System.EventHandler(this.btnExtratoPedido_Click);
            // 
            // btnCadastroCliente
            // 
            this.btnCadastroCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCadastroCliente.Appearance.Options.UseFont = true;
            this.btnCadastroCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCadastroCliente.Location = new System.Drawing.Point(264, 0);
            this.btnCadastroCliente.Name = "btnCadastroCliente";
            this.btnCadastroCliente.Size = new System.Drawing.Size(88, 59);
            this.btnCadastroCliente.TabIndex = 3;
            this.btnCadastroCliente.Tag = "-1";
            this.btnCadastroCliente.Text = "Cliente";
            this.btnCadastroCliente.ToolTip = "Abrir o cadastro do cliente";
            this.btnCadastroCliente.Click += new System.EventHandler(this.btnCadastroCliente_Click);
            // 
            // btnPedidos
            // 
            this.btnPedidos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPedidos.Appearance.Options.UseFont = true;
            this.btnPedidos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPedidos.Location = new System.Drawing.Point(352, 0);
            this.btnPedidos.Name = "btnPedidos";
            this.btnPedidos.Size = new System.Drawing.Size(88, 59);
            this.btnPedidos.TabIndex = 4;
            this.btnPedidos.Tag = "-1";
            this.btnPedidos.Text = "Pedidos (F7)";
            this.btnPedidos.ToolTip = "Abrir a listagem de pedidos";
            this.btnPedidos.Click += new System.EventHandler(this.btnPedidos_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnMenu.Appearance.Options.UseFont = true;
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMenu.DropDownControl = this.popMenu;
            this.btnMenu.Location = new System.Drawing.Point(440, 0);
            this.btnMenu.MenuManager = this.barmMenu;
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(96, 59);
            this.btnMenu.TabIndex = 5;
            this.btnMenu.TabStop = false;
            this.btnMenu.Text = "Menu (F12)";
            this.btnMenu.ToolTip = "Abrir o menu de opções";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // popMenu
            // 
            this.popMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiMenu)});
            this.popMenu.Manager = this.barmMenu;
            this.popMenu.Name = "popMenu";
            // 
            // barmMenu
            // 
            this.barmMenu.AllowCustomization = false;
            this.barmMenu.AllowMoveBarOnToolbar = false;
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiMenu,
            this.bbiSalvarPedido,
            this.bbiFaturarPedido,
            this.bbiExtratoPedido,
            this.bbiCadastroCliente,
            this.bbiProdutos,
            this.bbiPedidos,
            this.bbiExecutarOperacaoProduto,
            this.bbiBalanca,
            this.bbiConfigurarParametros,
            this.bsiGaveta,
            this.bbiGavetaAbrir,
            this.bbiGavetaConfigurar,
            this.bbiGerenciadorNFCe,
            this.bbiObservacaoPedido,
            this.bbiItensAgrupados,
            this.bbiExtratoCliente,
            this.bbiReiniciarSenhaBalcao,
            this.bbiListagemPedidosGeral,
            this.bbiVoltar});
            this.barmMenu.MaxItemId = 20;
            // 
            // bsiMenu
            // 
            this.bsiMenu.Caption = "Menu";
            this.bsiMenu.Id = 0;
            this.bsiMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSalvarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFaturarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCadastroCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProdutos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPedidos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExecutarOperacaoProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiBalanca),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarParametros),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiGaveta),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerenciadorNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiObservacaoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItensAgrupados),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoCliente, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiReiniciarSenhaBalcao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiListagemPedidosGeral, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiVoltar, true)});
            this.bsiMenu.Name = "bsiMenu";
            // 
            // bbiSalvarPedido
            // 
            this.bbiSalvarPedido.Caption = "Salvar Pedido";
            this.bbiSalvarPedido.Id = 1;
            this.bbiSalvarPedido.Name = "bbiSalvarPedido";
            this.bbiSalvarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSalvarPedido_ItemClick);
            // 
            // bbiFaturarPedido
            // 
            this.bbiFaturarPedido.Caption = "Faturar Pedido";
            this.bbiFaturarPedido.Id = 2;
            this.bbiFaturarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.bbiFaturarPedido.Name = "bbiFaturarPedido";
            this.bbiFaturarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFaturarPedido_ItemClick);
            // 
            // bbiExtratoPedido
            // 
            this.bbiExtratoPedido.Caption = "Extrato Pedido";
            this.bbiExtratoPedido.Id = 3;
            this.bbiExtratoPedido.Name = "bbiExtratoPedido";
            this.bbiExtratoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExtratoPedido_ItemClick);
            // 
            // bbiCadastroCliente
            // 
            this.bbiCadastroCliente.Caption = "Cadastro de Cliente";
            this.bbiCadastroCliente.Id = 4;
            this.bbiCadastroCliente.Name = "bbiCadastroCliente";
            this.bbiCadastroCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCadastroCliente_ItemClick);
            // 
            // bbiProdutos
            // 
            this.bbiProdutos.Caption = "Listagem de Produtos";
            this.bbiProdutos.Id = 5;
            this.bbiProdutos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.bbiProdutos.Name = "bbiProdutos";
            this.bbiProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProdutos_ItemClick);
            // 
            // bbiPedidos
            // 
            this.bbiPedidos.Caption = "Pedidos";
            this.bbiPedidos.Id = 6;
            this.bbiPedidos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.bbiPedidos.Name = "bbiPedidos";
            this.bbiPedidos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPedidos_ItemClick);
            // 
            // bbiExecutarOperacaoProduto
            // 
            this.bbiExecutarOperacaoProduto.Caption = "Executar Operação no Produto";
            this.bbiExecutarOperacaoProduto.Id = 7;
            this.bbiExecutarOperacaoProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bbiExecutarOperacaoProduto.Name = "bbiExecutarOperacaoProduto";
            this.bbiExecutarOperacaoProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExecutarOperacaoProduto_ItemClick);
            // 
            // bbiBalanca
            // 
            this.bbiBalanca.Caption = "Configurar Balança";
            this.bbiBalanca.Id = 8;
            this.bbiBalanca.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control))));
            this.bbiBalanca.Name = "bbiBalanca";
            this.bbiBalanca.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiBalanca_ItemClick);
            // 
            // bbiConfigurarParametros
            // 
            this.bbiConfigurarParametros.Caption = "Configurar Parâmetros";
            this.bbiConfigurarParametros.Id = 9;
            this.bbiConfigurarParametros.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control))));
            this.bbiConfigurarParametros.Name = "bbiConfigurarParametros";
            this.bbiConfigurarParametros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurarParametros_ItemClick);
            // 
            // bsiGaveta
            // 
            this.bsiGaveta.Caption = "Gaveta";
            this.bsiGaveta.Id = 10;
            this.bsiGaveta.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaConfigurar)});
            this.bsiGaveta.Name = "bsiGaveta";
            // 
            // bbiGavetaAbrir
            // 
            this.bbiGavetaAbrir.Caption = "Abrir Gaveta";
            this.bbiGavetaAbrir.Id = 11;
            this.bbiGavetaAbrir.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control))));
            this.bbiGavetaAbrir.Name = "bbiGavetaAbrir";
            this.bbiGavetaAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaAbrir_ItemClick);
            // 
            // bbiGavetaConfigurar
            // 
            this.bbiGavetaConfigurar.Caption = "Configurar Gaveta";
            this.bbiGavetaConfigurar.Id = 12;
            this.bbiGavetaConfigurar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)))));
            this.bbiGavetaConfigurar.Name = "bbiGavetaConfigurar";
            this.bbiGavetaConfigurar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaConfigurar_ItemClick);
            // 
            // bbiGerenciadorNFCe
            // 
            this.bbiGerenciadorNFCe.Caption = "Gerenciador NFC-e";
            this.bbiGerenciadorNFCe.Id = 13;
            this.bbiGerenciadorNFCe.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Alt))));
            this.bbiGerenciadorNFCe.Name = "bbiGerenciadorNFCe";
            this.bbiGerenciadorNFCe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerenciadorNFCe_ItemClick);
            // 
            // bbiObservacaoPedido
            // 
            this.bbiObservacaoPedido.Caption = "Observação do Pedido";
            this.bbiObservacaoPedido.Id = 14;
            this.bbiObservacaoPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control))));
            this.bbiObservacaoPedido.Name = "bbiObservacaoPedido";
            this.bbiObservacaoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiObservacaoPedido_ItemClick);
            // 
            // bbiItensAgrupados
            // 
            this.bbiItensAgrupados.Caption = "Itens Agrupados";
            this.bbiItensAgrupados.Id = 15;
            this.bbiItensAgrupados.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control))));
            this.bbiItensAgrupados.Name = "bbiItensAgrupados";
            this.bbiItensAgrupados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItensAgrupados_ItemClick);
            // 
            // bbiExtratoCliente
            // 
            this.bbiExtratoCliente.Caption = "Extrato do Cliente";
            this.bbiExtratoCliente.Id = 16;
            this.bbiExtratoCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control))));
            this.bbiExtratoCliente.Name = "bbiExtratoCliente";
            this.bbiExtratoCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExtratoCliente_ItemClick);
            // 
            // bbiReiniciarSenhaBalcao
            // 
            this.bbiReiniciarSenhaBalcao.Caption = "Reiniciar Senha do Balcão";
            this.bbiReiniciarSenhaBalcao.Id = 17;
            this.bbiReiniciarSenhaBalcao.Name = "bbiReiniciarSenhaBalcao";
            this.bbiReiniciarSenhaBalcao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReiniciarSenhaBalcao_ItemClick);
            // 
            // bbiListagemPedidosGeral
            // 
            this.bbiListagemPedidosGeral.Caption = "Listagem Geral de Pedidos";
            this.bbiListagemPedidosGeral.Id = 18;
            this.bbiListagemPedidosGeral.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.L | System.Windows.Forms.Keys.Control))));
            this.bbiListagemPedidosGeral.Name = "bbiListagemPedidosGeral";
            this.bbiListagemPedidosGeral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiListagemPedidosGeral_ItemClick);
            // 
            // bbiVoltar
            // 
            this.bbiVoltar.Caption = "Voltar";
            this.bbiVoltar.Id = 19;
            this.bbiVoltar.Name = "bbiVoltar";
            this.bbiVoltar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiVoltar_ItemClick);
            // 
            // pnlGrupos2
            // 
            this.pnlGrupos2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlGrupos2.AppearanceCaption.Options.UseFont = true;
            this.pnlGrupos2.Controls.Add(this.grdGrupos2);
            this.pnlGrupos2.Controls.Add(this.pnlGrupos2Setas);
            this.pnlGrupos2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlGrupos2.Location = new System.Drawing.Point(0, 0);
            this.pnlGrupos2.Name = "pnlGrupos2";
            this.pnlGrupos2.Size = new System.Drawing.Size(180, 533);
            this.pnlGrupos2.TabIndex = 0;
            this.pnlGrupos2.Text = "GRUPOS";
            // 
            // grdGrupos2
            // 
            this.grdGrupos2.DataSource = this.bsGrupos2;
            this.grdGrupos2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdGrupos2.Location = new System.Drawing.Point(2, 20);
            this.grdGrupos2.MainView = this.layoutViewGrupos2;
            this.grdGrupos2.Name = "grdGrupos2";
            this.grdGrupos2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.grdGrupos2.Size = new System.Drawing.Size(176, 466);
            this.grdGrupos2.TabIndex = 0;
            this.grdGrupos2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewGrupos2});
            // 
            // bsGrupos2
            // 
            this.bsGrupos2.DataSource = typeof(Zalneren.Entity.Grupos2);
            // 
            // layoutViewGrupos2
            // 
            this.layoutViewGrupos2.CardMinSize = new System.Drawing.Size(150, 60);
            this.layoutViewGrupos2.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumnGr2Handle,
            this.layoutViewColumnGr2Reduzido,
            this.layoutViewColumnGr2Foto});
            this.layoutViewGrupos2.GridControl = this.grdGrupos2;
            this.layoutViewGrupos2.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField1});
            this.layoutViewGrupos2.Name = "layoutViewGrupos2";
            this.layoutViewGrupos2.OptionsBehavior.Editable = false;
            this.layoutViewGrupos2.OptionsCustomization.AllowFilter = false;
            this.layoutViewGrupos2.OptionsCustomization.AllowSort = false;
            this.layoutViewGrupos2.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewGrupos2.OptionsView.ShowCardCaption = false;
            this.layoutViewGrupos2.OptionsView.ShowCardExpandButton = false;
            this.layoutViewGrupos2.OptionsView.ShowHeaderPanel = false;
            this.layoutViewGrupos2.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.Column;
            this.layoutViewGrupos2.TemplateCard = this.layoutViewCard1;
            this.layoutViewGrupos2.CardClick += new DevExpress.XtraGrid.Views.Layout.Events.CardClickEventHandler(this.cardViewGrupos2_CardClick);
            this.layoutViewGrupos2.CustomDrawCardFieldCaption += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.layoutViewGrupos2_CustomDrawCardFieldCaption);
            // 
            // layoutViewColumnGr2Handle
            // 
            this.layoutViewColumnGr2Handle.Caption = "Controle";
            this.layoutViewColumnGr2Handle.FieldName = "Handle";
            this.layoutViewColumnGr2Handle.LayoutViewField = this.layoutViewField1;
            this.layoutViewColumnGr2Handle.Name = "layoutViewColumnGr2Handle";
            // 
            // layoutViewField1
            // 
            this.layoutViewField1.EditorPreferredWidth = 20;
            this.layoutViewField1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField1.Name = "layoutViewField1";
            this.layoutViewField1.Size = new System.Drawing.Size(150, 20);
            this.layoutViewField1.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewColumnGr2Reduzido
            // 
            this.layoutViewColumnGr2Reduzido.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnGr2Reduzido.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnGr2Reduzido.Caption = "Grupo";
            this.layoutViewColumnGr2Reduzido.FieldName = "Reduzido";
            this.layoutViewColumnGr2Reduzido.LayoutViewField = this.layoutViewField2;
            this.layoutViewColumnGr2Reduzido.Name = "layoutViewColumnGr2Reduzido";
            this.layoutViewColumnGr2Reduzido.Width = 150;
            // 
            // layoutViewField2
            // 
            this.layoutViewField2.EditorPreferredWidth = 146;
            this.layoutViewField2.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField2.Name = "layoutViewField2";
            this.layoutViewField2.Size = new System.Drawing.Size(150, 30);
            this.layoutViewField2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField2.TextVisible = false;
            // 
            // layoutViewColumnGr2Foto
            // 
            this.layoutViewColumnGr2Foto.Caption = "Foto";
            this.layoutViewColumnGr2Foto.ColumnEdit = this.repositoryItemPictureEdit1;
            this.layoutViewColumnGr2Foto.FieldName = "_Foto";
            this.layoutViewColumnGr2Foto.LayoutViewField = this.layoutViewField3;
            this.layoutViewColumnGr2Foto.Name = "layoutViewColumnGr2Foto";
            this.layoutViewColumnGr2Foto.Width = 0;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // layoutViewField3
            // 
            this.layoutViewField3.EditorPreferredWidth = 146;
            this.layoutViewField3.Location = new System.Drawing.Point(0, 30);
            this.layoutViewField3.Name = "layoutViewField3";
            this.layoutViewField3.Size = new System.Drawing.Size(150, 30);
            this.layoutViewField3.StartNewLine = true;
            this.layoutViewField3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField3.TextVisible = false;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.CustomizationFormText = "TemplateCard";
            this.layoutViewCard1.GroupBordersVisible = false;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField2,
            this.layoutViewField3});
            this.layoutViewCard1.Name = "layoutViewCard1";
            this.layoutViewCard1.Text = "TemplateCard";
            // 
            // pnlGrupos2Setas
            // 
            this.pnlGrupos2Setas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlGrupos2Setas.Controls.Add(this.btnGrupos2RegPosterior);
            this.pnlGrupos2Setas.Controls.Add(this.btnGrupos2RegAnterior);
            this.pnlGrupos2Setas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGrupos2Setas.Location = new System.Drawing.Point(2, 486);
            this.pnlGrupos2Setas.Name = "pnlGrupos2Setas";
            this.pnlGrupos2Setas.Size = new System.Drawing.Size(176, 45);
            this.pnlGrupos2Setas.TabIndex = 1;
            // 
            // btnGrupos2RegAnterior
            // 
            this.btnGrupos2RegAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGrupos2RegAnterior.Location = new System.Drawing.Point(0, 0);
            this.btnGrupos2RegAnterior.Name = "btnGrupos2RegAnterior";
            this.btnGrupos2RegAnterior.Size = new System.Drawing.Size(88, 45);
            this.btnGrupos2RegAnterior.TabIndex = 0;
            this.btnGrupos2RegAnterior.TabStop = false;
            this.btnGrupos2RegAnterior.Text = "<";
            this.btnGrupos2RegAnterior.ToolTip = "Voltar para o grupo anterior";
            this.btnGrupos2RegAnterior.Click += new System.EventHandler(this.btnGrupos2RegAnterior_Click);
            // 
            // btnGrupos2RegPosterior
            // 
            this.btnGrupos2RegPosterior.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGrupos2RegPosterior.Location = new System.Drawing.Point(88, 0);
            this.btnGrupos2RegPosterior.Name = "btnGrupos2RegPosterior";
            this.btnGrupos2RegPosterior.Size = new System.Drawing.Size(88, 45);
            this.btnGrupos2RegPosterior.TabIndex = 1;
            this.btnGrupos2RegPosterior.TabStop = false;
            this.btnGrupos2RegPosterior.Text = ">";
            this.btnGrupos2RegPosterior.ToolTip = "Avançar para o próximo grupo";
            this.btnGrupos2RegPosterior.Click += new System.EventHandler(this.btnGrupos2RegPosterior_Click);
            // 
            // pnlLanctoDireita
            // 
            this.pnlLanctoDireita.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlLanctoDireita.AppearanceCaption.Options.UseFont = true;
            this.pnlLanctoDireita.Controls.Add(this.pnlItensLancados);
            this.pnlLanctoDireita.Controls.Add(this.pnlItenTotais);
            this.pnlLanctoDireita.Controls.Add(this.pnlItemLocalizar);
            this.pnlLanctoDireita.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLanctoDireita.Location = new System.Drawing.Point(718, 0);
            this.pnlLanctoDireita.Name = "pnlLanctoDireita";
            this.pnlLanctoDireita.Size = new System.Drawing.Size(280, 533);
            this.pnlLanctoDireita.TabIndex = 2;
            this.pnlLanctoDireita.Text = "PRODUTOS LANÇADOS";
            // 
            // pnlItensLancados
            // 
            this.pnlItensLancados.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensLancados.Controls.Add(this.grdPedidoItem);
            this.pnlItensLancados.Controls.Add(this.pnlItensPedidoSetas);
            this.pnlItensLancados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItensLancados.Location = new System.Drawing.Point(2, 61);
            this.pnlItensLancados.Name = "pnlItensLancados";
            this.pnlItensLancados.Size = new System.Drawing.Size(276, 410);
            this.pnlItensLancados.TabIndex = 1;
            // 
            // grdPedidoItem
            // 
            this.grdPedidoItem.DataSource = this.bsPedidoItem;
            this.grdPedidoItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPedidoItem.Location = new System.Drawing.Point(0, 0);
            this.grdPedidoItem.MainView = this.layoutViewPedidoItem;
            this.grdPedidoItem.Name = "grdPedidoItem";
            this.grdPedidoItem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit3,
            this.repositoryItemMemoEdit4});
            this.grdPedidoItem.Size = new System.Drawing.Size(276, 365);
            this.grdPedidoItem.TabIndex = 0;
            this.grdPedidoItem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewPedidoItem});
            // 
            // bsPedidoItem
            // 
            this.bsPedidoItem.DataSource = typeof(Zalneren.Entity.TempPedidosItem);
            // 
            // layoutViewPedidoItem
            // 
            this.layoutViewPedidoItem.CardCaptionFormat = "{1}";
            this.layoutViewPedidoItem.CardMinSize = new System.Drawing.Size(215, 72);
            this.layoutViewPedidoItem.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumn1,
            this.layoutViewColumn3,
            this.layoutViewColumnItemDescricao,
            this.layoutViewColumnItemQuant,
            this.layoutViewColumnItemTotal,
            this.layoutViewColumnItemCancelado});
            this.layoutViewPedidoItem.GridControl = this.grdPedidoItem;
            this.layoutViewPedidoItem.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField4,
            this.layoutViewField6,
            this.layoutViewField_layoutViewColumn2});
            this.layoutViewPedidoItem.Name = "layoutViewPedidoItem";
            this.layoutViewPedidoItem.OptionsBehavior.Editable = false;
            this.layoutViewPedidoItem.OptionsCustomization.AllowFilter = false;
            this.layoutViewPedidoItem.OptionsCustomization.AllowSort = false;
            this.layoutViewPedidoItem.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewPedidoItem.OptionsView.ContentAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.layoutViewPedidoItem.OptionsView.ShowCardCaption = false;
            this.layoutViewPedidoItem.OptionsView.ShowCardExpandButton = false;
            this.layoutViewPedidoItem.OptionsView.ShowHeaderPanel = false;
            this.layoutViewPedidoItem.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiColumn;
            this.layoutViewPedidoItem.TemplateCard = this.layoutViewCard3;
            this.layoutViewPedidoItem.CardClick += new DevExpress.XtraGrid.Views.Layout.Events.CardClickEventHandler(this.layoutViewPedidoItem_CardClick);
            this.layoutViewPedidoItem.CustomDrawCardFieldCaption += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.layoutViewPedidoItem_CustomDrawCardFieldCaption);
            // 
            // layoutViewColumn1
            // 
            this.layoutViewColumn1.Caption = "Controle";
            this.layoutViewColumn1.FieldName = "Handle";
            this.layoutViewColumn1.LayoutViewField = this.layoutViewField4;
            this.layoutViewColumn1.Name = "layoutViewColumn1";
            // 
            // layoutViewField4
            // 
            this.layoutViewField4.EditorPreferredWidth = 20;
            this.layoutViewField4.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField4.Name = "layoutViewField4";
            this.layoutViewField4.Size = new System.Drawing.Size(206, 72);
            this.layoutViewField4.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewColumn3
            // 
            this.layoutViewColumn3.Caption = "Código";
            this.layoutViewColumn3.ColumnEdit = this.repositoryItemMemoEdit4;
            this.layoutViewColumn3.FieldName = "IteHandle.Codigo";
            this.layoutViewColumn3.LayoutViewField = this.layoutViewField6;
            this.layoutViewColumn3.Name = "layoutViewColumn3";
            // 
            // repositoryItemMemoEdit4
            // 
            this.repositoryItemMemoEdit4.LinesCount = 2;
            this.repositoryItemMemoEdit4.Name = "repositoryItemMemoEdit4";
            // 
            // layoutViewField6
            // 
            this.layoutViewField6.EditorPreferredWidth = 20;
            this.layoutViewField6.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField6.Name = "layoutViewField6";
            this.layoutViewField6.Size = new System.Drawing.Size(206, 72);
            this.layoutViewField6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField6.TextVisible = false;
            // 
            // layoutViewColumnItemDescricao
            // 
            this.layoutViewColumnItemDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnItemDescricao.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnItemDescricao.Caption = "Descrição";
            this.layoutViewColumnItemDescricao.FieldName = "_FoodsItemDescricao";
            this.layoutViewColumnItemDescricao.LayoutViewField = this.layoutViewField5;
            this.layoutViewColumnItemDescricao.Name = "layoutViewColumnItemDescricao";
            this.layoutViewColumnItemDescricao.Width = 120;
            // 
            // layoutViewField5
            // 
            this.layoutViewField5.EditorPreferredWidth = 215;
            this.layoutViewField5.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField5.Name = "layoutViewField5";
            this.layoutViewField5.Size = new System.Drawing.Size(284, 37);
            this.layoutViewField5.StartNewLine = true;
            this.layoutViewField5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField5.TextVisible = false;
            // 
            // layoutViewColumnItemQuant
            // 
            this.layoutViewColumnItemQuant.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnItemQuant.Caption = "Qtde";
            this.layoutViewColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.layoutViewColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.layoutViewColumnItemQuant.FieldName = "_FoodsItemQuant";
            this.layoutViewColumnItemQuant.LayoutViewField = this.layoutViewField_layoutViewColumn4;
            this.layoutViewColumnItemQuant.Name = "layoutViewColumnItemQuant";
            this.layoutViewColumnItemQuant.Width = 50;
            // 
            // layoutViewField_layoutViewColumn4
            // 
            this.layoutViewField_layoutViewColumn4.EditorPreferredWidth = 69;
            this.layoutViewField_layoutViewColumn4.Location = new System.Drawing.Point(0, 37);
            this.layoutViewField_layoutViewColumn4.Name = "layoutViewField_layoutViewColumn4";
            this.layoutViewField_layoutViewColumn4.Size = new System.Drawing.Size(133, 24);
            this.layoutViewField_layoutViewColumn4.TextSize = new System.Drawing.Size(28, 13);
            // 
            // layoutViewColumnItemTotal
            // 
            this.layoutViewColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnItemTotal.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnItemTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnItemTotal.Caption = "Total";
            this.layoutViewColumnItemTotal.DisplayFormat.FormatString = "N2";
            this.layoutViewColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.layoutViewColumnItemTotal.FieldName = "_FoodsItemTotal";
            this.layoutViewColumnItemTotal.LayoutViewField = this.layoutViewField_layoutViewColumn5;
            this.layoutViewColumnItemTotal.Name = "layoutViewColumnItemTotal";
            this.layoutViewColumnItemTotal.Width = 60;
            // 
            // layoutViewField_layoutViewColumn5
            // 
            this.layoutViewField_layoutViewColumn5.EditorPreferredWidth = 110;
            this.layoutViewField_layoutViewColumn5.Location = new System.Drawing.Point(133, 37);
            this.layoutViewField_layoutViewColumn5.Name = "layoutViewField_layoutViewColumn5";
            this.layoutViewField_layoutViewColumn5.Size = new System.Drawing.Size(151, 24);
            this.layoutViewField_layoutViewColumn5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn5.TextVisible = false;
            // 
            // layoutViewColumnItemCancelado
            // 
            this.layoutViewColumnItemCancelado.Caption = "Cancelado";
            this.layoutViewColumnItemCancelado.FieldName = "_Cancelado";
            this.layoutViewColumnItemCancelado.LayoutViewField = this.layoutViewField_layoutViewColumn2;
            this.layoutViewColumnItemCancelado.Name = "layoutViewColumnItemCancelado";
            // 
            // layoutViewField_layoutViewColumn2
            // 
            this.layoutViewField_layoutViewColumn2.EditorPreferredWidth = 10;
            this.layoutViewField_layoutViewColumn2.Location = new System.Drawing.Point(0, 41);
            this.layoutViewField_layoutViewColumn2.Name = "layoutViewField_layoutViewColumn2";
            this.layoutViewField_layoutViewColumn2.Size = new System.Drawing.Size(284, 20);
            this.layoutViewField_layoutViewColumn2.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewCard3
            // 
            this.layoutViewCard3.CustomizationFormText = "TemplateCard";
            this.layoutViewCard3.GroupBordersVisible = false;
            this.layoutViewCard3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField5,
            this.layoutViewField_layoutViewColumn4,
            this.layoutViewField_layoutViewColumn5});
            this.layoutViewCard3.Name = "layoutViewCard3";
            this.layoutViewCard3.Text = "TemplateCard";
            // 
            // repositoryItemPictureEdit3
            // 
            this.repositoryItemPictureEdit3.Name = "repositoryItemPictureEdit3";
            // 
            // pnlItensPedidoSetas
            // 
            this.pnlItensPedidoSetas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensPedidoSetas.Controls.Add(this.btnItensExcluidos);
            this.pnlItensPedidoSetas.Controls.Add(this.btnItensPedidoRegPosterior);
            this.pnlItensPedidoSetas.Controls.Add(this.btnItensPedidoRegAnterior);
            this.pnlItensPedidoSetas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItensPedidoSetas.Location = new System.Drawing.Point(0, 365);
            this.pnlItensPedidoSetas.Name = "pnlItensPedidoSetas";
            this.pnlItensPedidoSetas.Size = new System.Drawing.Size(276, 45);
            this.pnlItensPedidoSetas.TabIndex = 1;
            // 
            // btnItensPedidoRegAnterior
            // 
            this.btnItensPedidoRegAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensPedidoRegAnterior.Location = new System.Drawing.Point(0, 0);
            this.btnItensPedidoRegAnterior.Name = "btnItensPedidoRegAnterior";
            this.btnItensPedidoRegAnterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensPedidoRegAnterior.TabIndex = 0;
            this.btnItensPedidoRegAnterior.TabStop = false;
            this.btnItensPedidoRegAnterior.Text = "<";
            this.btnItensPedidoRegAnterior.ToolTip = "Voltar para o produto anterior";
            this.btnItensPedidoRegAnterior.Click += new System.EventHandler(this.btnItensPedidoRegAnterior_Click);
            // 
            // btnItensPedidoRegPosterior
            // 
            this.btnItensPedidoRegPosterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensPedidoRegPosterior.Location = new System.Drawing.Point(50, 0);
            this.btnItensPedidoRegPosterior.Name = "btnItensPedidoRegPosterior";
            this.btnItensPedidoRegPosterior.Size = new System.Drawing.Size(50, 45);
            this.btnItensPedidoRegPosterior.TabIndex = 1;
            this.btnItensPedidoRegPosterior.TabStop = false;
            this.btnItensPedidoRegPosterior.Text = ">";
            this.btnItensPedidoRegPosterior.ToolTip = "Avançar para o próximo produto";
            this.btnItensPedidoRegPosterior.Click += new System.EventHandler(this.btnItensPedidoRegPosterior_Click);
            // 
            // btnItensExcluidos
            // 
            this.btnItensExcluidos.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnItensExcluidos.Location = new System.Drawing.Point(176, 0);
            this.btnItensExcluidos.Name = "btnItensExcluidos";
            this.btnItensExcluidos.Size = new System.Drawing.Size(100, 45);
            this.btnItensExcluidos.TabIndex = 2;
            this.btnItensExcluidos.TabStop = false;
            this.btnItensExcluidos.Text = "Itens Excluídos";
            this.btnItensExcluidos.ToolTip = "Listar os produtos excluídos do pedido";
            this.btnItensExcluidos.Visible = false;
            this.btnItensExcluidos.Click += new System.EventHandler(this.btnItensExcluidos_Click);
            // 
            // pnlItenTotais
            // 
            this.pnlItenTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItenTotais.Controls.Add(this.lblSenhaBalcao);
            this.pnlItenTotais.Controls.Add(this.lblSenhaBal);
            this.pnlItenTotais.Controls.Add(this.lblTotalPedido);
            this.pnlItenTotais.Controls.Add(this.lblTotPedido);
            this.pnlItenTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItenTotais.Location = new System.Drawing.Point(2, 471);
            this.pnlItenTotais.Name = "pnlItenTotais";
            this.pnlItenTotais.Size = new System.Drawing.Size(276, 60);
            this.pnlItenTotais.TabIndex = 2;
            // 
            // lblSenhaBal
            // 
            this.lblSenhaBal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSenhaBal.Appearance.Options.UseFont = true;
            this.lblSenhaBal.Location = new System.Drawing.Point(5, 6);
            this.lblSenhaBal.Name = "lblSenhaBal";
            this.lblSenhaBal.Size = new System.Drawing.Size(45, 16);
            this.lblSenhaBal.TabIndex = 0;
            this.lblSenhaBal.Text = "Senha:";
            // 
            // lblSenhaBalcao
            // 
            this.lblSenhaBalcao.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblSenhaBalcao.Appearance.Options.UseFont = true;
            this.lblSenhaBalcao.Location = new System.Drawing.Point(60, 6);
            this.lblSenhaBalcao.Name = "lblSenhaBalcao";
            this.lblSenhaBalcao.Size = new System.Drawing.Size(8, 16);
            this.lblSenhaBalcao.TabIndex = 1;
            this.lblSenhaBalcao.Text = "0";
            this.lblSenhaBalcao.Visible = false;
            // 
            // lblTotPedido
            // 
            this.lblTotPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTotPedido.Appearance.Options.UseFont = true;
            this.lblTotPedido.Location = new System.Drawing.Point(5, 30);
            this.lblTotPedido.Name = "lblTotPedido";
            this.lblTotPedido.Size = new System.Drawing.Size(55, 23);
            this.lblTotPedido.TabIndex = 2;
            this.lblTotPedido.Text = "Total:";
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalPedido.Appearance.Options.UseFont = true;
            this.lblTotalPedido.Appearance.Options.UseTextOptions = true;
            this.lblTotalPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalPedido.Location = new System.Drawing.Point(90, 30);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.Size = new System.Drawing.Size(180, 23);
            this.lblTotalPedido.TabIndex = 3;
            this.lblTotalPedido.Text = "0,00";
            // 
            // pnlItemLocalizar
            // 
            this.pnlItemLocalizar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItemLocalizar.Controls.Add(this.btnTecladoVirtual);
            this.pnlItemLocalizar.Controls.Add(this.edtItemQuantidade);
            this.pnlItemLocalizar.Controls.Add(this.lkpItem);
            this.pnlItemLocalizar.Controls.Add(this.lblCodProduto);
            this.pnlItemLocalizar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemLocalizar.Location = new System.Drawing.Point(2, 20);
            this.pnlItemLocalizar.Name = "pnlItemLocalizar";
            this.pnlItemLocalizar.Size = new System.Drawing.Size(276, 41);
            this.pnlItemLocalizar.TabIndex = 0;
            // 
            // lblCodProduto
            // 
            this.lblCodProduto.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCodProduto.Appearance.Options.UseFont = true;
            this.lblCodProduto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCodProduto.Location = new System.Drawing.Point(3, 11);
            this.lblCodProduto.Name = "lblCodProduto";
            this.lblCodProduto.Size = new System.Drawing.Size(59, 20);
            this.lblCodProduto.TabIndex = 0;
            this.lblCodProduto.Text = "Código:";
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(64, 7);
            this.lkpItem.MenuManager = this.barmMenu;
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lkpItem.Properties.Appearance.Options.UseFont = true;
            this.lkpItem.Properties.MaxLength = 14;
            this.lkpItem.Size = new System.Drawing.Size(110, 26);
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ToolTip = "Digite o código ou barra do produto a lançar";
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            // 
            // edtItemQuantidade
            // 
            this.edtItemQuantidade.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemQuantidade.Location = new System.Drawing.Point(176, 7);
            this.edtItemQuantidade.MenuManager = this.barmMenu;
            this.edtItemQuantidade.Name = "edtItemQuantidade";
            this.edtItemQuantidade.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemQuantidade.Properties.Appearance.Options.UseFont = true;
            this.edtItemQuantidade.Properties.ReadOnly = true;
            this.edtItemQuantidade.Size = new System.Drawing.Size(60, 26);
            this.edtItemQuantidade.TabIndex = 2;
            this.edtItemQuantidade.TabStop = false;
            this.edtItemQuantidade.ToolTip = "Peso lido da balança";
            this.edtItemQuantidade.EditValueChanged += new System.EventHandler(this.edtItemQuantidade_EditValueChanged);
            // 
            // btnTecladoVirtual
            // 
            this.btnTecladoVirtual.Location = new System.Drawing.Point(238, 6);
            this.btnTecladoVirtual.Name = "btnTecladoVirtual";
            this.btnTecladoVirtual.Size = new System.Drawing.Size(36, 28);
            this.btnTecladoVirtual.TabIndex = 3;
            this.btnTecladoVirtual.TabStop = false;
            this.btnTecladoVirtual.Tag = "-1";
            this.btnTecladoVirtual.Text = "Tecl.";
            this.btnTecladoVirtual.ToolTip = "Abrir o teclado virtual";
            this.btnTecladoVirtual.Click += new System.EventHandler(this.btnTecladoVirtual_Click);
            // 
            // tabPagamento
            // 
            this.tabPagamento.Controls.Add(this.pnlPagto);
            this.tabPagamento.Name = "tabPagamento";
            this.tabPagamento.Size = new System.Drawing.Size(998, 533);
            this.tabPagamento.Text = "Pagamento";
            // 
            // pnlPagto
            // 
            this.pnlPagto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPagto.Controls.Add(this.pnlPagtoEsquerda);
            this.pnlPagto.Controls.Add(this.pnlPagtoDireita);
            this.pnlPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPagto.Location = new System.Drawing.Point(0, 0);
            this.pnlPagto.Name = "pnlPagto";
            this.pnlPagto.Size = new System.Drawing.Size(998, 533);
            this.pnlPagto.TabIndex = 0;
            // 
            // pnlPagtoEsquerda
            // 
            this.pnlPagtoEsquerda.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPagtoEsquerda.Controls.Add(this.pnlCondicoesPagto);
            this.pnlPagtoEsquerda.Controls.Add(this.pnlPagtoAcoes);
            this.pnlPagtoEsquerda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPagtoEsquerda.Location = new System.Drawing.Point(0, 0);
            this.pnlPagtoEsquerda.Name = "pnlPagtoEsquerda";
            this.pnlPagtoEsquerda.Size = new System.Drawing.Size(598, 533);
            this.pnlPagtoEsquerda.TabIndex = 0;
            // 
            // pnlCondicoesPagto
            // 
            this.pnlCondicoesPagto.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlCondicoesPagto.AppearanceCaption.Options.UseFont = true;
            this.pnlCondicoesPagto.Controls.Add(this.grdFormasPagtos);
            this.pnlCondicoesPagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCondicoesPagto.Location = new System.Drawing.Point(0, 0);
            this.pnlCondicoesPagto.Name = "pnlCondicoesPagto";
            this.pnlCondicoesPagto.Size = new System.Drawing.Size(598, 474);
            this.pnlCondicoesPagto.TabIndex = 0;
            this.pnlCondicoesPagto.Text = "FORMAS DE PAGAMENTO";
            // 
            // grdFormasPagtos
            // 
            this.grdFormasPagtos.DataSource = this.bsCondicoesPagto;
            this.grdFormasPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFormasPagtos.Location = new System.Drawing.Point(2, 20);
            this.grdFormasPagtos.MainView = this.layoutViewFormasPagtos;
            this.grdFormasPagtos.Name = "grdFormasPagtos";
            this.grdFormasPagtos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit5});
            this.grdFormasPagtos.Size = new System.Drawing.Size(594, 452);
            this.grdFormasPagtos.TabIndex = 0;
            this.grdFormasPagtos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewFormasPagtos});
            // 
            // bsCondicoesPagto
            // 
            this.bsCondicoesPagto.DataSource = typeof(Zalneren.Entity.Condicoes);
            // 
            // layoutViewFormasPagtos
            // 
            this.layoutViewFormasPagtos.CardMinSize = new System.Drawing.Size(140, 60);
            this.layoutViewFormasPagtos.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumnHandleFormaPagto,
            this.layoutViewColumnDescricaoFormaPagto});
            this.layoutViewFormasPagtos.GridControl = this.grdFormasPagtos;
            this.layoutViewFormasPagtos.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField10});
            this.layoutViewFormasPagtos.Name = "layoutViewFormasPagtos";
            this.layoutViewFormasPagtos.OptionsBehavior.Editable = false;
            this.layoutViewFormasPagtos.OptionsCustomization.AllowFilter = false;
            this.layoutViewFormasPagtos.OptionsCustomization.AllowSort = false;
            this.layoutViewFormasPagtos.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewFormasPagtos.OptionsView.ShowCardCaption = false;
            this.layoutViewFormasPagtos.OptionsView.ShowCardExpandButton = false;
            this.layoutViewFormasPagtos.OptionsView.ShowHeaderPanel = false;
            this.layoutViewFormasPagtos.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            this.layoutViewFormasPagtos.TemplateCard = this.layoutViewCard5;
            this.layoutViewFormasPagtos.CardClick += new DevExpress.XtraGrid.Views.Layout.Events.CardClickEventHandler(this.layoutViewPagtoFormas_CardClick);
            // 
            // layoutViewColumnHandleFormaPagto
            // 
            this.layoutViewColumnHandleFormaPagto.Caption = "Controle";
            this.layoutViewColumnHandleFormaPagto.FieldName = "Handle";
            this.layoutViewColumnHandleFormaPagto.LayoutViewField = this.layoutViewField10;
            this.layoutViewColumnHandleFormaPagto.Name = "layoutViewColumnHandleFormaPagto";
            // 
            // layoutViewField10
            // 
            this.layoutViewField10.EditorPreferredWidth = 20;
            this.layoutViewField10.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField10.Name = "layoutViewField10";
            this.layoutViewField10.Size = new System.Drawing.Size(140, 20);
            this.layoutViewField10.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewColumnDescricaoFormaPagto
            // 
            this.layoutViewColumnDescricaoFormaPagto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnDescricaoFormaPagto.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnDescricaoFormaPagto.Caption = "Forma de Pagamento";
            this.layoutViewColumnDescricaoFormaPagto.FieldName = "Descricao";
            this.layoutViewColumnDescricaoFormaPagto.LayoutViewField = this.layoutViewField11;
            this.layoutViewColumnDescricaoFormaPagto.Name = "layoutViewColumnDescricaoFormaPagto";
            this.layoutViewColumnDescricaoFormaPagto.Width = 400;
            // 
            // layoutViewField11
            // 
            this.layoutViewField11.EditorPreferredWidth = 136;
            this.layoutViewField11.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField11.Name = "layoutViewField11";
            this.layoutViewField11.Size = new System.Drawing.Size(140, 60);
            this.layoutViewField11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField11.TextVisible = false;
            // 
            // layoutViewCard5
            // 
            this.layoutViewCard5.CustomizationFormText = "TemplateCard";
            this.layoutViewCard5.GroupBordersVisible = false;
            this.layoutViewCard5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField11});
            this.layoutViewCard5.Name = "layoutViewCard5";
            this.layoutViewCard5.Text = "TemplateCard";
            // 
            // repositoryItemPictureEdit5
            // 
            this.repositoryItemPictureEdit5.Name = "repositoryItemPictureEdit5";
            // 
            // pnlPagtoAcoes
            // 
            this.pnlPagtoAcoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPagtoAcoes.Controls.Add(this.btnCcPessoa);
            this.pnlPagtoAcoes.Controls.Add(this.btnSairPagamento);
            this.pnlPagtoAcoes.Controls.Add(this.btnInformarCliente);
            this.pnlPagtoAcoes.Controls.Add(this.btnSalvarPagamento);
            this.pnlPagtoAcoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPagtoAcoes.Location = new System.Drawing.Point(0, 474);
            this.pnlPagtoAcoes.Name = "pnlPagtoAcoes";
            this.pnlPagtoAcoes.Size = new System.Drawing.Size(598, 59);
            this.pnlPagtoAcoes.TabIndex = 1;
            // 
            // btnSalvarPagamento
            // 
            this.btnSalvarPagamento.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSalvarPagamento.Appearance.Options.UseFont = true;
            this.btnSalvarPagamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarPagamento.Location = new System.Drawing.Point(0, 0);
            this.btnSalvarPagamento.Name = "btnSalvarPagamento";
            this.btnSalvarPagamento.Size = new System.Drawing.Size(110, 59);
            this.btnSalvarPagamento.TabIndex = 0;
            this.btnSalvarPagamento.Text = "Confirmar (F3)";
            this.btnSalvarPagamento.ToolTip = "Confirmar o pagamento do pedido";
            this.btnSalvarPagamento.Click += new System.EventHandler(this.btnSalvarPagamento_Click);
            // 
            // btnInformarCliente
            // 
            this.btnInformarCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInformarCliente.Appearance.Options.UseFont = true;
            this.btnInformarCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInformarCliente.Location = new System.Drawing.Point(110, 0);
            this.btnInformarCliente.Name = "btnInformarCliente";
            this.btnInformarCliente.Size = new System.Drawing.Size(110, 59);
            this.btnInformarCliente.TabIndex = 1;
            this.btnInformarCliente.Text = "Cliente (F4)";
            this.btnInformarCliente.ToolTip = "Informar o CPF/CNPJ e o nome do cliente";
            this.btnInformarCliente.Click += new System.EventHandler(this.btnInformarCliente_Click);
            // 
            // btnSairPagamento
            // 
            this.btnSairPagamento.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSairPagamento.Appearance.Options.UseFont = true;
            this.btnSairPagamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSairPagamento.Location = new System.Drawing.Point(220, 0);
            this.btnSairPagamento.Name = "btnSairPagamento";
            this.btnSairPagamento.Size = new System.Drawing.Size(110, 59);
            this.btnSairPagamento.TabIndex = 2;
            this.btnSairPagamento.Text = "Voltar (F6)";
            this.btnSairPagamento.ToolTip = "Voltar ao lançamento dos produtos";
            this.btnSairPagamento.Click += new System.EventHandler(this.btnSairPagamento_Click);
            // 
            // btnCcPessoa
            // 
            this.btnCcPessoa.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCcPessoa.Appearance.Options.UseFont = true;
            this.btnCcPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCcPessoa.Enabled = false;
            this.btnCcPessoa.Location = new System.Drawing.Point(330, 0);
            this.btnCcPessoa.Name = "btnCcPessoa";
            this.btnCcPessoa.Size = new System.Drawing.Size(110, 59);
            this.btnCcPessoa.TabIndex = 3;
            this.btnCcPessoa.Text = "Conta Corrente";
            this.btnCcPessoa.ToolTip = "Escolher a conta corrente da pessoa";
            this.btnCcPessoa.Click += new System.EventHandler(this.btnCcPessoa_Click);
            // 
            // pnlPagtoDireita
            // 
            this.pnlPagtoDireita.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPagtoDireita.Controls.Add(this.pnlPagtosEfetuados);
            this.pnlPagtoDireita.Controls.Add(this.pnlPagtoTotais);
            this.pnlPagtoDireita.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlPagtoDireita.Location = new System.Drawing.Point(598, 0);
            this.pnlPagtoDireita.Name = "pnlPagtoDireita";
            this.pnlPagtoDireita.Size = new System.Drawing.Size(400, 533);
            this.pnlPagtoDireita.TabIndex = 1;
            // 
            // pnlPagtosEfetuados
            // 
            this.pnlPagtosEfetuados.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlPagtosEfetuados.AppearanceCaption.Options.UseFont = true;
            this.pnlPagtosEfetuados.Controls.Add(this.grdPagtosEfetuados);
            this.pnlPagtosEfetuados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPagtosEfetuados.Location = new System.Drawing.Point(0, 366);
            this.pnlPagtosEfetuados.Name = "pnlPagtosEfetuados";
            this.pnlPagtosEfetuados.Size = new System.Drawing.Size(400, 167);
            this.pnlPagtosEfetuados.TabIndex = 1;
            this.pnlPagtosEfetuados.Text = "PAGAMENTOS EFETUADOS (clique para excluir)";
            // 
            // grdPagtosEfetuados
            // 
            this.grdPagtosEfetuados.DataSource = this.bsInformacoesPagto;
            this.grdPagtosEfetuados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPagtosEfetuados.Location = new System.Drawing.Point(2, 20);
            this.grdPagtosEfetuados.MainView = this.layoutViewPagtosEfetuados;
            this.grdPagtosEfetuados.Name = "grdPagtosEfetuados";
            this.grdPagtosEfetuados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit2,
            this.repositoryItemPictureEdit4,
            this.repositoryItemMemoEdit6});
            this.grdPagtosEfetuados.Size = new System.Drawing.Size(396, 145);
            this.grdPagtosEfetuados.TabIndex = 0;
            this.grdPagtosEfetuados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.layoutViewPagtosEfetuados});
            // 
            // bsInformacoesPagto
            // 
            this.bsInformacoesPagto.DataSource = typeof(Zalneren.Entity.InformacoesPagamento);
            // 
            // layoutViewPagtosEfetuados
            // 
            this.layoutViewPagtosEfetuados.CardMinSize = new System.Drawing.Size(180, 50);
            this.layoutViewPagtosEfetuados.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutViewColumnHandleCondicaoPagto,
            this.layoutViewColumnDescricaoCondicaoPagamento,
            this.layoutViewColumnValorPagamento});
            this.layoutViewPagtosEfetuados.GridControl = this.grdPagtosEfetuados;
            this.layoutViewPagtosEfetuados.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField7});
            this.layoutViewPagtosEfetuados.Name = "layoutViewPagtosEfetuados";
            this.layoutViewPagtosEfetuados.OptionsBehavior.Editable = false;
            this.layoutViewPagtosEfetuados.OptionsCustomization.AllowFilter = false;
            this.layoutViewPagtosEfetuados.OptionsCustomization.AllowSort = false;
            this.layoutViewPagtosEfetuados.OptionsItemText.TextToControlDistance = 0;
            this.layoutViewPagtosEfetuados.OptionsView.ShowCardCaption = false;
            this.layoutViewPagtosEfetuados.OptionsView.ShowCardExpandButton = false;
            this.layoutViewPagtosEfetuados.OptionsView.ShowHeaderPanel = false;
            this.layoutViewPagtosEfetuados.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            this.layoutViewPagtosEfetuados.TemplateCard = this.layoutViewCard4;
            this.layoutViewPagtosEfetuados.CardClick += new DevExpress.XtraGrid.Views.Layout.Events.CardClickEventHandler(this.layoutViewPagtosEfetuados_CardClick);
            // 
            // layoutViewColumnHandleCondicaoPagto
            // 
            this.layoutViewColumnHandleCondicaoPagto.Caption = "Condição";
            this.layoutViewColumnHandleCondicaoPagto.FieldName = "HandleCondicaoPagamento";
            this.layoutViewColumnHandleCondicaoPagto.LayoutViewField = this.layoutViewField7;
            this.layoutViewColumnHandleCondicaoPagto.Name = "layoutViewColumnHandleCondicaoPagto";
            // 
            // layoutViewField7
            // 
            this.layoutViewField7.EditorPreferredWidth = 20;
            this.layoutViewField7.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField7.Name = "layoutViewField7";
            this.layoutViewField7.Size = new System.Drawing.Size(180, 20);
            this.layoutViewField7.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutViewColumnDescricaoCondicaoPagamento
            // 
            this.layoutViewColumnDescricaoCondicaoPagamento.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnDescricaoCondicaoPagamento.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnDescricaoCondicaoPagamento.Caption = "Pagamento";
            this.layoutViewColumnDescricaoCondicaoPagamento.ColumnEdit = this.repositoryItemMemoEdit2;
            this.layoutViewColumnDescricaoCondicaoPagamento.FieldName = "DescricaoCondicaoPagamento";
            this.layoutViewColumnDescricaoCondicaoPagamento.LayoutViewField = this.layoutViewField9;
            this.layoutViewColumnDescricaoCondicaoPagamento.Name = "layoutViewColumnDescricaoCondicaoPagamento";
            this.layoutViewColumnDescricaoCondicaoPagamento.Width = 220;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // layoutViewField9
            // 
            this.layoutViewField9.EditorPreferredWidth = 176;
            this.layoutViewField9.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField9.Name = "layoutViewField9";
            this.layoutViewField9.Size = new System.Drawing.Size(180, 26);
            this.layoutViewField9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField9.TextVisible = false;
            // 
            // layoutViewColumnValorPagamento
            // 
            this.layoutViewColumnValorPagamento.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.layoutViewColumnValorPagamento.AppearanceCell.Options.UseFont = true;
            this.layoutViewColumnValorPagamento.AppearanceCell.Options.UseTextOptions = true;
            this.layoutViewColumnValorPagamento.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.layoutViewColumnValorPagamento.Caption = "Valor";
            this.layoutViewColumnValorPagamento.DisplayFormat.FormatString = "N2";
            this.layoutViewColumnValorPagamento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.layoutViewColumnValorPagamento.FieldName = "ValorPagamento";
            this.layoutViewColumnValorPagamento.LayoutViewField = this.layoutViewField14;
            this.layoutViewColumnValorPagamento.Name = "layoutViewColumnValorPagamento";
            this.layoutViewColumnValorPagamento.Width = 120;
            // 
            // layoutViewField14
            // 
            this.layoutViewField14.EditorPreferredWidth = 176;
            this.layoutViewField14.Location = new System.Drawing.Point(0, 26);
            this.layoutViewField14.Name = "layoutViewField14";
            this.layoutViewField14.Size = new System.Drawing.Size(180, 24);
            this.layoutViewField14.StartNewLine = true;
            this.layoutViewField14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField14.TextVisible = false;
            // 
            // layoutViewCard4
            // 
            this.layoutViewCard4.CustomizationFormText = "TemplateCard";
            this.layoutViewCard4.GroupBordersVisible = false;
            this.layoutViewCard4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField9,
            this.layoutViewField14});
            this.layoutViewCard4.Name = "layoutViewCard4";
            this.layoutViewCard4.Text = "TemplateCard";
            // 
            // repositoryItemPictureEdit4
            // 
            this.repositoryItemPictureEdit4.Name = "repositoryItemPictureEdit4";
            // 
            // repositoryItemMemoEdit6
            // 
            this.repositoryItemMemoEdit6.Name = "repositoryItemMemoEdit6";
            // 
            // pnlPagtoTotais
            // 
            this.pnlPagtoTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPagtoTotais.Controls.Add(this.lblCliente);
            this.pnlPagtoTotais.Controls.Add(this.lkpTipoNota);
            this.pnlPagtoTotais.Controls.Add(this.lkpHandleIntegracao);
            this.pnlPagtoTotais.Controls.Add(this.lblTotalProdutos);
            this.pnlPagtoTotais.Controls.Add(this.edtTotalProdutos);
            this.pnlPagtoTotais.Controls.Add(this.lblPercDesc);
            this.pnlPagtoTotais.Controls.Add(this.edtPercDesconto);
            this.pnlPagtoTotais.Controls.Add(this.lblDescontoPedido);
            this.pnlPagtoTotais.Controls.Add(this.edtVlrDesconto);
            this.pnlPagtoTotais.Controls.Add(this.lblPercAcresc);
            this.pnlPagtoTotais.Controls.Add(this.edtPercAcrescimo);
            this.pnlPagtoTotais.Controls.Add(this.lblAcrescimo);
            this.pnlPagtoTotais.Controls.Add(this.edtVlrAcrescimo);
            this.pnlPagtoTotais.Controls.Add(this.lblOutrosAcrescimos);
            this.pnlPagtoTotais.Controls.Add(this.edtValorOutros);
            this.pnlPagtoTotais.Controls.Add(this.lblTotalPedido1);
            this.pnlPagtoTotais.Controls.Add(this.edtTotalPedido);
            this.pnlPagtoTotais.Controls.Add(this.lblTotalRecebido);
            this.pnlPagtoTotais.Controls.Add(this.edtTotalRecebido);
            this.pnlPagtoTotais.Controls.Add(this.edtVlrTroco);
            this.pnlPagtoTotais.Controls.Add(this.edtValorTroco);
            this.pnlPagtoTotais.Controls.Add(this.lblCupom);
            this.pnlPagtoTotais.Controls.Add(this.edtCupom);
            this.pnlPagtoTotais.Controls.Add(this.btnLimparCupom);
            this.pnlPagtoTotais.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPagtoTotais.Location = new System.Drawing.Point(0, 0);
            this.pnlPagtoTotais.Name = "pnlPagtoTotais";
            this.pnlPagtoTotais.Size = new System.Drawing.Size(400, 366);
            this.pnlPagtoTotais.TabIndex = 0;
            // 
            // lblCliente
            // 
            this.lblCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCliente.Appearance.Options.UseFont = true;
            this.lblCliente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCliente.Location = new System.Drawing.Point(4, 6);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(392, 18);
            this.lblCliente.TabIndex = 0;
            this.lblCliente.Text = "Cliente";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(4, 28);
            this.lkpTipoNota.MenuManager = this.barmMenu;
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lkpTipoNota.Properties.NullValuePrompt = "Tipo de Nota";
            this.lkpTipoNota.Size = new System.Drawing.Size(392, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 1;
            this.lkpTipoNota.ToolTip = "Tipo de Nota do pedido";
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lkpHandleIntegracao
            // 
            this.lkpHandleIntegracao.Location = new System.Drawing.Point(4, 54);
            this.lkpHandleIntegracao.MenuManager = this.barmMenu;
            this.lkpHandleIntegracao.Name = "lkpHandleIntegracao";
            this.lkpHandleIntegracao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lkpHandleIntegracao.Properties.NullValuePrompt = "Integração";
            this.lkpHandleIntegracao.Size = new System.Drawing.Size(392, 20);
            this.lkpHandleIntegracao.StyleController = this.styleController;
            this.lkpHandleIntegracao.TabIndex = 2;
            this.lkpHandleIntegracao.ToolTip = "Integração (parceiro) do pedido";
            this.lkpHandleIntegracao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHandleIntegracao_ButtonClick);
            this.lkpHandleIntegracao.Leave += new System.EventHandler(this.lkpHandleIntegracao_Leave);
            // 
            // lblTotalProdutos
            // 
            this.lblTotalProdutos.EditValue = "Total Produtos";
            this.lblTotalProdutos.Location = new System.Drawing.Point(4, 82);
            this.lblTotalProdutos.Name = "lblTotalProdutos";
            this.lblTotalProdutos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalProdutos.Properties.Appearance.Options.UseFont = true;
            this.lblTotalProdutos.Properties.ReadOnly = true;
            this.lblTotalProdutos.Size = new System.Drawing.Size(180, 24);
            this.lblTotalProdutos.TabIndex = 3;
            this.lblTotalProdutos.TabStop = false;
            // 
            // edtTotalProdutos
            // 
            this.edtTotalProdutos.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalProdutos.Location = new System.Drawing.Point(188, 82);
            this.edtTotalProdutos.MenuManager = this.barmMenu;
            this.edtTotalProdutos.Name = "edtTotalProdutos";
            this.edtTotalProdutos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtTotalProdutos.Properties.Appearance.Options.UseFont = true;
            this.edtTotalProdutos.Properties.Appearance.Options.UseTextOptions = true;
            this.edtTotalProdutos.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtTotalProdutos.Properties.DisplayFormat.FormatString = "N2";
            this.edtTotalProdutos.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalProdutos.Properties.EditFormat.FormatString = "N2";
            this.edtTotalProdutos.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalProdutos.Properties.ReadOnly = true;
            this.edtTotalProdutos.Size = new System.Drawing.Size(208, 24);
            this.edtTotalProdutos.StyleController = this.styleController;
            this.edtTotalProdutos.TabIndex = 4;
            this.edtTotalProdutos.TabStop = false;
            // 
            // lblPercDesc
            // 
            this.lblPercDesc.EditValue = "% Desconto";
            this.lblPercDesc.Location = new System.Drawing.Point(4, 110);
            this.lblPercDesc.Name = "lblPercDesc";
            this.lblPercDesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPercDesc.Properties.Appearance.Options.UseFont = true;
            this.lblPercDesc.Properties.ReadOnly = true;
            this.lblPercDesc.Size = new System.Drawing.Size(180, 24);
            this.lblPercDesc.TabIndex = 5;
            this.lblPercDesc.TabStop = false;
            // 
            // edtPercDesconto
            // 
            this.edtPercDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercDesconto.Location = new System.Drawing.Point(188, 110);
            this.edtPercDesconto.MenuManager = this.barmMenu;
            this.edtPercDesconto.Name = "edtPercDesconto";
            this.edtPercDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtPercDesconto.Properties.Appearance.Options.UseFont = true;
            this.edtPercDesconto.Properties.Appearance.Options.UseTextOptions = true;
            this.edtPercDesconto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtPercDesconto.Properties.DisplayFormat.FormatString = "N2";
            this.edtPercDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercDesconto.Properties.EditFormat.FormatString = "N2";
            this.edtPercDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercDesconto.Size = new System.Drawing.Size(208, 24);
            this.edtPercDesconto.StyleController = this.styleController;
            this.edtPercDesconto.TabIndex = 6;
            this.edtPercDesconto.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtPercDesconto_CloseUp);
            this.edtPercDesconto.Popup += new System.EventHandler(this.edtPercDesconto_Popup);
            this.edtPercDesconto.Leave += new System.EventHandler(this.edtPercDesconto_Leave);
            // 
            // lblDescontoPedido
            // 
            this.lblDescontoPedido.EditValue = "Desconto";
            this.lblDescontoPedido.Location = new System.Drawing.Point(4, 138);
            this.lblDescontoPedido.Name = "lblDescontoPedido";
            this.lblDescontoPedido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescontoPedido.Properties.Appearance.Options.UseFont = true;
            this.lblDescontoPedido.Properties.ReadOnly = true;
            this.lblDescontoPedido.Size = new System.Drawing.Size(180, 24);
            this.lblDescontoPedido.TabIndex = 7;
            this.lblDescontoPedido.TabStop = false;
            // 
            // edtVlrDesconto
            // 
            this.edtVlrDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrDesconto.Location = new System.Drawing.Point(188, 138);
            this.edtVlrDesconto.MenuManager = this.barmMenu;
            this.edtVlrDesconto.Name = "edtVlrDesconto";
            this.edtVlrDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtVlrDesconto.Properties.Appearance.Options.UseFont = true;
            this.edtVlrDesconto.Properties.Appearance.Options.UseTextOptions = true;
            this.edtVlrDesconto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtVlrDesconto.Properties.DisplayFormat.FormatString = "N2";
            this.edtVlrDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDesconto.Properties.EditFormat.FormatString = "N2";
            this.edtVlrDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrDesconto.Size = new System.Drawing.Size(208, 24);
            this.edtVlrDesconto.StyleController = this.styleController;
            this.edtVlrDesconto.TabIndex = 8;
            this.edtVlrDesconto.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtVlrDesconto_CloseUp);
            this.edtVlrDesconto.Popup += new System.EventHandler(this.edtVlrDesconto_Popup);
            this.edtVlrDesconto.Leave += new System.EventHandler(this.edtVlrDesconto_Leave);
            // 
            // lblPercAcresc
            // 
            this.lblPercAcresc.EditValue = "% Acréscimo";
            this.lblPercAcresc.Location = new System.Drawing.Point(4, 166);
            this.lblPercAcresc.Name = "lblPercAcresc";
            this.lblPercAcresc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblPercAcresc.Properties.Appearance.Options.UseFont = true;
            this.lblPercAcresc.Properties.ReadOnly = true;
            this.lblPercAcresc.Size = new System.Drawing.Size(180, 24);
            this.lblPercAcresc.TabIndex = 9;
            this.lblPercAcresc.TabStop = false;
            // 
            // edtPercAcrescimo
            // 
            this.edtPercAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPercAcrescimo.Location = new System.Drawing.Point(188, 166);
            this.edtPercAcrescimo.MenuManager = this.barmMenu;
            this.edtPercAcrescimo.Name = "edtPercAcrescimo";
            this.edtPercAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtPercAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtPercAcrescimo.Properties.Appearance.Options.UseTextOptions = true;
            this.edtPercAcrescimo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtPercAcrescimo.Properties.DisplayFormat.FormatString = "N2";
            this.edtPercAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercAcrescimo.Properties.EditFormat.FormatString = "N2";
            this.edtPercAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPercAcrescimo.Size = new System.Drawing.Size(208, 24);
            this.edtPercAcrescimo.StyleController = this.styleController;
            this.edtPercAcrescimo.TabIndex = 10;
            this.edtPercAcrescimo.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtPercAcrescimo_CloseUp);
            this.edtPercAcrescimo.Popup += new System.EventHandler(this.edtPercAcrescimo_Popup);
            this.edtPercAcrescimo.Leave += new System.EventHandler(this.edtPercAcrescimo_Leave);
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.EditValue = "Acréscimo";
            this.lblAcrescimo.Location = new System.Drawing.Point(4, 194);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.lblAcrescimo.Properties.ReadOnly = true;
            this.lblAcrescimo.Size = new System.Drawing.Size(180, 24);
            this.lblAcrescimo.TabIndex = 11;
            this.lblAcrescimo.TabStop = false;
            // 
            // edtVlrAcrescimo
            // 
            this.edtVlrAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVlrAcrescimo.Location = new System.Drawing.Point(188, 194);
            this.edtVlrAcrescimo.MenuManager = this.barmMenu;
            this.edtVlrAcrescimo.Name = "edtVlrAcrescimo";
            this.edtVlrAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtVlrAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtVlrAcrescimo.Properties.Appearance.Options.UseTextOptions = true;
            this.edtVlrAcrescimo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtVlrAcrescimo.Properties.DisplayFormat.FormatString = "N2";
            this.edtVlrAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrAcrescimo.Properties.EditFormat.FormatString = "N2";
            this.edtVlrAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVlrAcrescimo.Size = new System.Drawing.Size(208, 24);
            this.edtVlrAcrescimo.StyleController = this.styleController;
            this.edtVlrAcrescimo.TabIndex = 12;
            this.edtVlrAcrescimo.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtVlrAcrescimo_CloseUp);
            this.edtVlrAcrescimo.Popup += new System.EventHandler(this.edtVlrAcrescimo_Popup);
            this.edtVlrAcrescimo.Leave += new System.EventHandler(this.edtVlrAcrescimo_Leave);
            // 
            // lblOutrosAcrescimos
            // 
            this.lblOutrosAcrescimos.EditValue = "Outros";
            this.lblOutrosAcrescimos.Location = new System.Drawing.Point(4, 222);
            this.lblOutrosAcrescimos.Name = "lblOutrosAcrescimos";
            this.lblOutrosAcrescimos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblOutrosAcrescimos.Properties.Appearance.Options.UseFont = true;
            this.lblOutrosAcrescimos.Properties.ReadOnly = true;
            this.lblOutrosAcrescimos.Size = new System.Drawing.Size(180, 24);
            this.lblOutrosAcrescimos.TabIndex = 13;
            this.lblOutrosAcrescimos.TabStop = false;
            // 
            // edtValorOutros
            // 
            this.edtValorOutros.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorOutros.Location = new System.Drawing.Point(188, 222);
            this.edtValorOutros.MenuManager = this.barmMenu;
            this.edtValorOutros.Name = "edtValorOutros";
            this.edtValorOutros.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtValorOutros.Properties.Appearance.Options.UseFont = true;
            this.edtValorOutros.Properties.Appearance.Options.UseTextOptions = true;
            this.edtValorOutros.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtValorOutros.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorOutros.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOutros.Properties.EditFormat.FormatString = "N2";
            this.edtValorOutros.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorOutros.Size = new System.Drawing.Size(208, 24);
            this.edtValorOutros.StyleController = this.styleController;
            this.edtValorOutros.TabIndex = 14;
            this.edtValorOutros.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtValorOutros_CloseUp);
            this.edtValorOutros.Popup += new System.EventHandler(this.edtValorOutros_Popup);
            this.edtValorOutros.Leave += new System.EventHandler(this.edtValorOutros_Leave);
            // 
            // lblTotalPedido1
            // 
            this.lblTotalPedido1.EditValue = "Total Pedido";
            this.lblTotalPedido1.Location = new System.Drawing.Point(4, 250);
            this.lblTotalPedido1.Name = "lblTotalPedido1";
            this.lblTotalPedido1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalPedido1.Properties.Appearance.Options.UseFont = true;
            this.lblTotalPedido1.Properties.ReadOnly = true;
            this.lblTotalPedido1.Size = new System.Drawing.Size(180, 24);
            this.lblTotalPedido1.TabIndex = 15;
            this.lblTotalPedido1.TabStop = false;
            // 
            // edtTotalPedido
            // 
            this.edtTotalPedido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPedido.Location = new System.Drawing.Point(188, 250);
            this.edtTotalPedido.MenuManager = this.barmMenu;
            this.edtTotalPedido.Name = "edtTotalPedido";
            this.edtTotalPedido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtTotalPedido.Properties.Appearance.Options.UseFont = true;
            this.edtTotalPedido.Properties.Appearance.Options.UseTextOptions = true;
            this.edtTotalPedido.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtTotalPedido.Properties.DisplayFormat.FormatString = "N2";
            this.edtTotalPedido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPedido.Properties.EditFormat.FormatString = "N2";
            this.edtTotalPedido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPedido.Properties.ReadOnly = true;
            this.edtTotalPedido.Size = new System.Drawing.Size(208, 24);
            this.edtTotalPedido.StyleController = this.styleController;
            this.edtTotalPedido.TabIndex = 16;
            this.edtTotalPedido.TabStop = false;
            // 
            // lblTotalRecebido
            // 
            this.lblTotalRecebido.EditValue = "Total Recebido";
            this.lblTotalRecebido.Location = new System.Drawing.Point(4, 278);
            this.lblTotalRecebido.Name = "lblTotalRecebido";
            this.lblTotalRecebido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalRecebido.Properties.Appearance.Options.UseFont = true;
            this.lblTotalRecebido.Properties.ReadOnly = true;
            this.lblTotalRecebido.Size = new System.Drawing.Size(180, 24);
            this.lblTotalRecebido.TabIndex = 17;
            this.lblTotalRecebido.TabStop = false;
            // 
            // edtTotalRecebido
            // 
            this.edtTotalRecebido.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalRecebido.Location = new System.Drawing.Point(188, 278);
            this.edtTotalRecebido.MenuManager = this.barmMenu;
            this.edtTotalRecebido.Name = "edtTotalRecebido";
            this.edtTotalRecebido.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtTotalRecebido.Properties.Appearance.Options.UseFont = true;
            this.edtTotalRecebido.Properties.Appearance.Options.UseTextOptions = true;
            this.edtTotalRecebido.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtTotalRecebido.Properties.DisplayFormat.FormatString = "N2";
            this.edtTotalRecebido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalRecebido.Properties.EditFormat.FormatString = "N2";
            this.edtTotalRecebido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalRecebido.Properties.ReadOnly = true;
            this.edtTotalRecebido.Size = new System.Drawing.Size(208, 24);
            this.edtTotalRecebido.StyleController = this.styleController;
            this.edtTotalRecebido.TabIndex = 18;
            this.edtTotalRecebido.TabStop = false;
            // 
            // edtVlrTroco
            // 
            this.edtVlrTroco.EditValue = "Troco";
            this.edtVlrTroco.Location = new System.Drawing.Point(4, 306);
            this.edtVlrTroco.Name = "edtVlrTroco";
            this.edtVlrTroco.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtVlrTroco.Properties.Appearance.Options.UseFont = true;
            this.edtVlrTroco.Properties.ReadOnly = true;
            this.edtVlrTroco.Size = new System.Drawing.Size(180, 24);
            this.edtVlrTroco.TabIndex = 19;
            this.edtVlrTroco.TabStop = false;
            // 
            // edtValorTroco
            // 
            this.edtValorTroco.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorTroco.Location = new System.Drawing.Point(188, 306);
            this.edtValorTroco.MenuManager = this.barmMenu;
            this.edtValorTroco.Name = "edtValorTroco";
            this.edtValorTroco.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtValorTroco.Properties.Appearance.Options.UseFont = true;
            this.edtValorTroco.Properties.Appearance.Options.UseTextOptions = true;
            this.edtValorTroco.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.edtValorTroco.Properties.DisplayFormat.FormatString = "N2";
            this.edtValorTroco.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTroco.Properties.EditFormat.FormatString = "N2";
            this.edtValorTroco.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorTroco.Properties.ReadOnly = true;
            this.edtValorTroco.Size = new System.Drawing.Size(208, 24);
            this.edtValorTroco.StyleController = this.styleController;
            this.edtValorTroco.TabIndex = 20;
            this.edtValorTroco.TabStop = false;
            // 
            // lblCupom
            // 
            this.lblCupom.EditValue = "Cupom de Desconto";
            this.lblCupom.Location = new System.Drawing.Point(4, 334);
            this.lblCupom.Name = "lblCupom";
            this.lblCupom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblCupom.Properties.Appearance.Options.UseFont = true;
            this.lblCupom.Properties.ReadOnly = true;
            this.lblCupom.Size = new System.Drawing.Size(180, 24);
            this.lblCupom.TabIndex = 21;
            this.lblCupom.TabStop = false;
            // 
            // edtCupom
            // 
            this.edtCupom.Location = new System.Drawing.Point(188, 334);
            this.edtCupom.MenuManager = this.barmMenu;
            this.edtCupom.Name = "edtCupom";
            this.edtCupom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.edtCupom.Properties.Appearance.Options.UseFont = true;
            this.edtCupom.Size = new System.Drawing.Size(130, 24);
            this.edtCupom.StyleController = this.styleController;
            this.edtCupom.TabIndex = 22;
            this.edtCupom.ToolTip = "Código do cupom de desconto";
            this.edtCupom.Leave += new System.EventHandler(this.edtCupom_Leave);
            // 
            // btnLimparCupom
            // 
            this.btnLimparCupom.Location = new System.Drawing.Point(322, 334);
            this.btnLimparCupom.Name = "btnLimparCupom";
            this.btnLimparCupom.Size = new System.Drawing.Size(74, 24);
            this.btnLimparCupom.TabIndex = 23;
            this.btnLimparCupom.TabStop = false;
            this.btnLimparCupom.Text = "Limpar";
            this.btnLimparCupom.ToolTip = "Retirar o cupom do pedido";
            this.btnLimparCupom.Click += new System.EventHandler(this.btnLimparCupom_Click);
            // 
            // FormFoodsLancamentoTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1004, 561);
            this.Controls.Add(this.tbcPrincipal);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(794, 593);
            this.Name = "FormFoodsLancamentoTouch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Foods (Touch)";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFoodsLancamentoTouch_FormClosing);
            this.Load += new System.EventHandler(this.FormFoodsLancamentoTouch_Load);
            this.Shown += new System.EventHandler(this.FormFoodsLancamentoTouch_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsLancamentoTouch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.tbcPrincipal.ResumeLayout(false);
            this.tabLancamento.ResumeLayout(false);
            this.pnlLancto.ResumeLayout(false);
            this.pnlLanctoCentro.ResumeLayout(false);
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensGrupo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensGrupo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewItensGrupo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumnIteDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard2)).EndInit();
            this.pnlItensGrupos2Setas.ResumeLayout(false);
            this.pnlAcoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            this.pnlGrupos2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdGrupos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrupos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewGrupos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.pnlGrupos2Setas.ResumeLayout(false);
            this.pnlLanctoDireita.ResumeLayout(false);
            this.pnlItensLancados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard3)).EndInit();
            this.pnlItensPedidoSetas.ResumeLayout(false);
            this.pnlItenTotais.ResumeLayout(false);
            this.pnlItemLocalizar.ResumeLayout(false);
            this.tabPagamento.ResumeLayout(false);
            this.pnlPagto.ResumeLayout(false);
            this.pnlPagtoEsquerda.ResumeLayout(false);
            this.pnlCondicoesPagto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFormasPagtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCondicoesPagto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewFormasPagtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard5)).EndInit();
            this.pnlPagtoAcoes.ResumeLayout(false);
            this.pnlPagtoDireita.ResumeLayout(false);
            this.pnlPagtosEfetuados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPagtosEfetuados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInformacoesPagto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewPagtosEfetuados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard4)).EndInit();
            this.pnlPagtoTotais.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
