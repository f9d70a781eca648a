namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsLancamentoCartaoMesa
    {

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject99 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject100 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject105 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject106 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject107 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject108 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsLancamentoCartaoMesa));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject109 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject110 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject111 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject112 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject116 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject121 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject129 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject130 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject131 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject132 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject133 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject134 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject135 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject136 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions22 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject137 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject138 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject139 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject140 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions23 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject141 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject142 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject143 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject144 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlCliente = new DevExpress.XtraEditors.PanelControl();
            this.edtNumeroMesa = new DevExpress.XtraEditors.TextEdit();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.bsiMenu = new DevExpress.XtraBars.BarSubItem();
            this.bbiSalvarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFaturarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExtratoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCadastroCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTrocar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAgrupar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPgtoParcial = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExecutarOperacaoProduto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfigurarBalancaTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfigurarParametros = new DevExpress.XtraBars.BarButtonItem();
            this.bsiGaveta = new DevExpress.XtraBars.BarSubItem();
            this.bbiGavetaAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGavetaConfigurar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerenciadorNFCe = new DevExpress.XtraBars.BarButtonItem();
            this.bbiObservacaoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiTransferirProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItensAgrupados = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExtratoCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNumeroMesa = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNumeroPessoas = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProduto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiListagemPedidosGeral = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.lblNumeroMesa = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblNomeCliente = new DevExpress.XtraEditors.LabelControl();
            this.edtQuantidadePessoas = new DevExpress.XtraEditors.SpinEdit();
            this.lblCartaoMesa = new DevExpress.XtraEditors.LabelControl();
            this.lblTempoOcupado = new DevExpress.XtraEditors.LabelControl();
            this.lblTempoOcup = new DevExpress.XtraEditors.LabelControl();
            this.lblHorarioAbertura = new DevExpress.XtraEditors.LabelControl();
            this.lblHoraAbertura = new DevExpress.XtraEditors.LabelControl();
            this.lkpCartaoMesa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCartaoMesa = new DevExpress.XtraEditors.SimpleButton();
            this.lblQuantidadePessoas = new DevExpress.XtraEditors.LabelControl();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.pnlItemCenter = new DevExpress.XtraEditors.PanelControl();
            this.pnlItensGrid = new DevExpress.XtraEditors.PanelControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemAlterar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemAlterar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemExcluir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemExcluir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemCancelar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTransferir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTransferir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemIUsu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemIData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemIHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotalFaltaPagar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotalPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlItensTotais = new DevExpress.XtraEditors.PanelControl();
            this.lblSaldoPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblSalPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblPgtosAnteriores = new DevExpress.XtraEditors.LabelControl();
            this.lblTotPagtos = new DevExpress.XtraEditors.LabelControl();
            this.lblCartaoMesaAgrupada = new DevExpress.XtraEditors.LabelControl();
            this.lblCartaoMesaAgrup = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblTotDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalProdutos = new DevExpress.XtraEditors.LabelControl();
            this.lblTotProdutos = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblTotAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblTotPedido = new DevExpress.XtraEditors.LabelControl();
            this.pnlBotoesOperacoes = new DevExpress.XtraEditors.PanelControl();
            this.btnItensExcluidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnPgtoParcial = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgrupar = new DevExpress.XtraEditors.SimpleButton();
            this.btnTrocar = new DevExpress.XtraEditors.SimpleButton();
            this.btnProdutos = new DevExpress.XtraEditors.SimpleButton();
            this.btnCadastroCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtratoPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.pnlItemTop = new DevExpress.XtraEditors.PanelControl();
            this.lblItemTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblItemValor = new DevExpress.XtraEditors.LabelControl();
            this.lblItemQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.btnItemAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.sbAdicionarBalanca = new DevExpress.XtraEditors.SimpleButton();
            this.edtItemTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlBotton = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCliente)).BeginInit();
            this.pnlCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadePessoas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemCenter)).BeginInit();
            this.pnlItemCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensGrid)).BeginInit();
            this.pnlItensGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAlterar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExcluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensTotais)).BeginInit();
            this.pnlItensTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).BeginInit();
            this.pnlBotoesOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemTop)).BeginInit();
            this.pnlItemTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotton)).BeginInit();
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
            // pnlCliente
            // 
            this.pnlCliente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlCliente.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlCliente.Appearance.Options.UseBackColor = true;
            this.pnlCliente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlCliente.Controls.Add(this.edtNumeroMesa);
            this.pnlCliente.Controls.Add(this.lblNumeroMesa);
            this.pnlCliente.Controls.Add(this.lblCliente);
            this.pnlCliente.Controls.Add(this.lblNomeCliente);
            this.pnlCliente.Controls.Add(this.edtQuantidadePessoas);
            this.pnlCliente.Controls.Add(this.lblCartaoMesa);
            this.pnlCliente.Controls.Add(this.lblTempoOcupado);
            this.pnlCliente.Controls.Add(this.lblTempoOcup);
            this.pnlCliente.Controls.Add(this.lblHorarioAbertura);
            this.pnlCliente.Controls.Add(this.lblHoraAbertura);
            this.pnlCliente.Controls.Add(this.lkpCartaoMesa);
            this.pnlCliente.Controls.Add(this.btnCartaoMesa);
            this.pnlCliente.Controls.Add(this.lblQuantidadePessoas);
            this.pnlCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCliente.Location = new System.Drawing.Point(0, 20);
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Size = new System.Drawing.Size(784, 59);
            this.pnlCliente.TabIndex = 0;
            // 
            // edtNumeroMesa
            // 
            this.edtNumeroMesa.EditValue = "0";
            this.edtNumeroMesa.Location = new System.Drawing.Point(373, 31);
            this.edtNumeroMesa.MenuManager = this.barmMenu;
            this.edtNumeroMesa.Name = "edtNumeroMesa";
            this.edtNumeroMesa.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtNumeroMesa.Properties.Appearance.Options.UseForeColor = true;
            this.edtNumeroMesa.Properties.MaxLength = 5;
            this.edtNumeroMesa.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtNumeroMesa.Size = new System.Drawing.Size(39, 20);
            this.edtNumeroMesa.StyleController = this.styleController;
            this.edtNumeroMesa.TabIndex = 6;
            this.edtNumeroMesa.ToolTip = "Informe o número da mesa ou deixe 0 quando não for utilizar";
            this.edtNumeroMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.edtNumeroMesa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumeroMesa_KeyPress);
            this.edtNumeroMesa.Leave += new System.EventHandler(this.edtNumeroMesa_Leave);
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
            this.bbiGerenciadorNFCe,
            this.bbiSalvarPedido,
            this.bbiFaturarPedido,
            this.bbiExtratoCliente,
            this.bbiCadastroCliente,
            this.bbiProdutos,
            this.bbiTrocar,
            this.bbiAgrupar,
            this.barStaticItem1,
            this.bbiPgtoParcial,
            this.bbiExecutarOperacaoProduto,
            this.bbiItensAgrupados,
            this.bbiConfigurarBalancaTerminal,
            this.bbiObservacaoPedido,
            this.bbiConfigurarParametros,
            this.bbiProduto,
            this.bbiNumeroPessoas,
            this.bbiListagemPedidosGeral,
            this.bbiTransferirProdutos,
            this.bbiExtratoPedido,
            this.bsiGaveta,
            this.bbiGavetaAbrir,
            this.bbiGavetaConfigurar,
            this.bbiNumeroMesa,
            this.barButtonItem1});
            this.barmMenu.MaxItemId = 62;
            // 
            // barMenu
            // 
            this.barMenu.BarName = "Menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiMenu, true)});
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
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSalvarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFaturarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCadastroCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProdutos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTrocar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAgrupar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPgtoParcial),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExecutarOperacaoProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarBalancaTerminal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarParametros),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiGaveta),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerenciadorNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiObservacaoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiTransferirProdutos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItensAgrupados),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoCliente, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNumeroMesa),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNumeroPessoas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProduto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiListagemPedidosGeral, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
            this.bsiMenu.Name = "bsiMenu";
            // 
            // bbiSalvarPedido
            // 
            this.bbiSalvarPedido.Caption = "Salvar Pedido";
            this.bbiSalvarPedido.Id = 34;
            this.bbiSalvarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.bbiSalvarPedido.Name = "bbiSalvarPedido";
            this.bbiSalvarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSalvarPedido_ItemClick);
            // 
            // bbiFaturarPedido
            // 
            this.bbiFaturarPedido.Caption = "Faturar Pedido";
            this.bbiFaturarPedido.Id = 35;
            this.bbiFaturarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.bbiFaturarPedido.Name = "bbiFaturarPedido";
            this.bbiFaturarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFaturarPedido_ItemClick);
            // 
            // bbiExtratoPedido
            // 
            this.bbiExtratoPedido.Caption = "Extrato Pedido";
            this.bbiExtratoPedido.Id = 56;
            this.bbiExtratoPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.bbiExtratoPedido.Name = "bbiExtratoPedido";
            this.bbiExtratoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExtratoPedido_ItemClick);
            // 
            // bbiCadastroCliente
            // 
            this.bbiCadastroCliente.Caption = "Cadastro de Cliente";
            this.bbiCadastroCliente.Id = 38;
            this.bbiCadastroCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.bbiCadastroCliente.Name = "bbiCadastroCliente";
            this.bbiCadastroCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCadastroCliente_ItemClick);
            // 
            // bbiProdutos
            // 
            this.bbiProdutos.Caption = "Listagem de Produtos";
            this.bbiProdutos.Id = 39;
            this.bbiProdutos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.bbiProdutos.Name = "bbiProdutos";
            this.bbiProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProdutos_ItemClick);
            // 
            // bbiTrocar
            // 
            this.bbiTrocar.Caption = "Trocar";
            this.bbiTrocar.Id = 41;
            this.bbiTrocar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F7);
            this.bbiTrocar.Name = "bbiTrocar";
            this.bbiTrocar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTrocar_ItemClick);
            // 
            // bbiAgrupar
            // 
            this.bbiAgrupar.Caption = "Agrupar";
            this.bbiAgrupar.Id = 42;
            this.bbiAgrupar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.bbiAgrupar.Name = "bbiAgrupar";
            this.bbiAgrupar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAgrupar_ItemClick);
            // 
            // bbiPgtoParcial
            // 
            this.bbiPgtoParcial.Caption = "Pagamento Parcial";
            this.bbiPgtoParcial.Id = 45;
            this.bbiPgtoParcial.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F9);
            this.bbiPgtoParcial.Name = "bbiPgtoParcial";
            this.bbiPgtoParcial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPgtoParcial_ItemClick);
            // 
            // bbiExecutarOperacaoProduto
            // 
            this.bbiExecutarOperacaoProduto.Caption = "Executar Operação Produto";
            this.bbiExecutarOperacaoProduto.Id = 46;
            this.bbiExecutarOperacaoProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bbiExecutarOperacaoProduto.Name = "bbiExecutarOperacaoProduto";
            this.bbiExecutarOperacaoProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExecutarOperacaoProduto_ItemClick);
            // 
            // bbiConfigurarBalancaTerminal
            // 
            this.bbiConfigurarBalancaTerminal.Caption = "Configurar Balança";
            this.bbiConfigurarBalancaTerminal.Id = 48;
            this.bbiConfigurarBalancaTerminal.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control))));
            this.bbiConfigurarBalancaTerminal.Name = "bbiConfigurarBalancaTerminal";
            this.bbiConfigurarBalancaTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurarBalancaTerminal_ItemClick);
            // 
            // bbiConfigurarParametros
            // 
            this.bbiConfigurarParametros.Caption = "Configurar Parâmetros";
            this.bbiConfigurarParametros.Id = 50;
            this.bbiConfigurarParametros.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control))));
            this.bbiConfigurarParametros.Name = "bbiConfigurarParametros";
            this.bbiConfigurarParametros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurarParametros_ItemClick);
            // 
            // bsiGaveta
            // 
            this.bsiGaveta.Caption = "Gaveta";
            this.bsiGaveta.Id = 57;
            this.bsiGaveta.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaConfigurar)});
            this.bsiGaveta.Name = "bsiGaveta";
            // 
            // bbiGavetaAbrir
            // 
            this.bbiGavetaAbrir.Caption = "Abrir Gaveta";
            this.bbiGavetaAbrir.Id = 58;
            this.bbiGavetaAbrir.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Control))));
            this.bbiGavetaAbrir.Name = "bbiGavetaAbrir";
            this.bbiGavetaAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaAbrir_ItemClick);
            // 
            // bbiGavetaConfigurar
            // 
            this.bbiGavetaConfigurar.Caption = "Configurar Gaveta";
            this.bbiGavetaConfigurar.Id = 59;
            this.bbiGavetaConfigurar.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F9 | (System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Control)))));
            this.bbiGavetaConfigurar.Name = "bbiGavetaConfigurar";
            this.bbiGavetaConfigurar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaConfigurar_ItemClick);
            // 
            // bbiGerenciadorNFCe
            // 
            this.bbiGerenciadorNFCe.Caption = "Gerenciador NFC-e";
            this.bbiGerenciadorNFCe.Id = 33;
            this.bbiGerenciadorNFCe.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.G | System.Windows.Forms.Keys.Control))));
            this.bbiGerenciadorNFCe.Name = "bbiGerenciadorNFCe";
            this.bbiGerenciadorNFCe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerenciadorNFCe_ItemClick);
            // 
            // bbiObservacaoPedido
            // 
            this.bbiObservacaoPedido.Caption = "Observação Pedido";
            this.bbiObservacaoPedido.Id = 49;
            this.bbiObservacaoPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Control))));
            this.bbiObservacaoPedido.Name = "bbiObservacaoPedido";
            this.bbiObservacaoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiObservacaoPedido_ItemClick);
            // 
            // bbiTransferirProdutos
            // 
            this.bbiTransferirProdutos.Caption = "Transferir Produtos";
            this.bbiTransferirProdutos.Id = 55;
            this.bbiTransferirProdutos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control))));
            this.bbiTransferirProdutos.Name = "bbiTransferirProdutos";
            this.bbiTransferirProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiTransferirProdutos_ItemClick);
            // 
            // bbiItensAgrupados
            // 
            this.bbiItensAgrupados.Caption = "Visualizar Produtos Agrupados";
            this.bbiItensAgrupados.Id = 47;
            this.bbiItensAgrupados.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control))));
            this.bbiItensAgrupados.Name = "bbiItensAgrupados";
            this.bbiItensAgrupados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItensAgrupados_ItemClick);
            // 
            // bbiExtratoCliente
            // 
            this.bbiExtratoCliente.Caption = "Extrato de Cliente";
            this.bbiExtratoCliente.Id = 37;
            this.bbiExtratoCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control))));
            this.bbiExtratoCliente.Name = "bbiExtratoCliente";
            this.bbiExtratoCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExtratoCliente_ItemClick);
            // 
            // bbiNumeroMesa
            // 
            this.bbiNumeroMesa.Caption = "Númera da Mesa";
            this.bbiNumeroMesa.Id = 60;
            this.bbiNumeroMesa.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.M | System.Windows.Forms.Keys.Control))));
            this.bbiNumeroMesa.Name = "bbiNumeroMesa";
            this.bbiNumeroMesa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNumeroMesa_ItemClick);
            // 
            // bbiNumeroPessoas
            // 
            this.bbiNumeroPessoas.Caption = "Número de Pessoas";
            this.bbiNumeroPessoas.Id = 52;
            this.bbiNumeroPessoas.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Control))));
            this.bbiNumeroPessoas.Name = "bbiNumeroPessoas";
            this.bbiNumeroPessoas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNumeroPessoas_ItemClick);
            // 
            // bbiProduto
            // 
            this.bbiProduto.Caption = "Produto";
            this.bbiProduto.Id = 51;
            this.bbiProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut(((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.I | System.Windows.Forms.Keys.Control))));
            this.bbiProduto.Name = "bbiProduto";
            this.bbiProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProduto_ItemClick);
            // 
            // bbiListagemPedidosGeral
            // 
            this.bbiListagemPedidosGeral.Caption = "Listagem Pedidos (Geral)";
            this.bbiListagemPedidosGeral.Id = 53;
            this.bbiListagemPedidosGeral.Name = "bbiListagemPedidosGeral";
            this.bbiListagemPedidosGeral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiListagemPedidosGeral_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Sair sem Salvar";
            this.barButtonItem1.Id = 61;
            this.barButtonItem1.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F12);
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barmMenu;
            this.barDockControlTop.Size = new System.Drawing.Size(784, 20);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
            this.barDockControlBottom.Manager = this.barmMenu;
            this.barDockControlBottom.Size = new System.Drawing.Size(784, 0);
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
            this.barDockControlRight.Location = new System.Drawing.Point(784, 20);
            this.barDockControlRight.Manager = this.barmMenu;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 541);
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "-";
            this.barStaticItem1.Id = 43;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // lblNumeroMesa
            // 
            this.lblNumeroMesa.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblNumeroMesa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNumeroMesa.Appearance.Options.UseFont = true;
            this.lblNumeroMesa.Appearance.Options.UseForeColor = true;
            this.lblNumeroMesa.Location = new System.Drawing.Point(250, 33);
            this.lblNumeroMesa.Name = "lblNumeroMesa";
            this.lblNumeroMesa.Size = new System.Drawing.Size(103, 16);
            this.lblNumeroMesa.TabIndex = 5;
            this.lblNumeroMesa.Text = "Número da mesa:";
            // 
            // lblCliente
            // 
            this.lblCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblCliente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCliente.Appearance.Options.UseFont = true;
            this.lblCliente.Appearance.Options.UseForeColor = true;
            this.lblCliente.Location = new System.Drawing.Point(428, 3);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(44, 16);
            this.lblCliente.TabIndex = 11;
            this.lblCliente.Text = "Cliente:";
            // 
            // lblNomeCliente
            // 
            this.lblNomeCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNomeCliente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblNomeCliente.Appearance.Options.UseFont = true;
            this.lblNomeCliente.Appearance.Options.UseForeColor = true;
            this.lblNomeCliente.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNomeCliente.Location = new System.Drawing.Point(477, 3);
            this.lblNomeCliente.Name = "lblNomeCliente";
            this.lblNomeCliente.Size = new System.Drawing.Size(302, 16);
            this.lblNomeCliente.TabIndex = 12;
            this.lblNomeCliente.Text = "ZALNEREN INFORMÁTICA LTDA";
            // 
            // edtQuantidadePessoas
            // 
            this.edtQuantidadePessoas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtQuantidadePessoas.Location = new System.Drawing.Point(373, 6);
            this.edtQuantidadePessoas.Name = "edtQuantidadePessoas";
            this.edtQuantidadePessoas.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtQuantidadePessoas.Properties.Appearance.Options.UseForeColor = true;
            this.edtQuantidadePessoas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject97, serializableAppearanceObject98, serializableAppearanceObject99, serializableAppearanceObject100, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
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
            this.edtQuantidadePessoas.Size = new System.Drawing.Size(39, 20);
            this.edtQuantidadePessoas.StyleController = this.styleController;
            this.edtQuantidadePessoas.TabIndex = 4;
            this.edtQuantidadePessoas.ToolTip = "Informe a quantidade de pessoas";
            this.edtQuantidadePessoas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.edtQuantidadePessoas.Leave += new System.EventHandler(this.edtQuantidadePessoas_Leave);
            // 
            // lblCartaoMesa
            // 
            this.lblCartaoMesa.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCartaoMesa.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCartaoMesa.Appearance.Options.UseFont = true;
            this.lblCartaoMesa.Appearance.Options.UseForeColor = true;
            this.lblCartaoMesa.Location = new System.Drawing.Point(9, 22);
            this.lblCartaoMesa.Name = "lblCartaoMesa";
            this.lblCartaoMesa.Size = new System.Drawing.Size(55, 18);
            this.lblCartaoMesa.TabIndex = 0;
            this.lblCartaoMesa.Text = "Cartão:";
            // 
            // lblTempoOcupado
            // 
            this.lblTempoOcupado.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTempoOcupado.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTempoOcupado.Appearance.Options.UseFont = true;
            this.lblTempoOcupado.Appearance.Options.UseForeColor = true;
            this.lblTempoOcupado.Location = new System.Drawing.Point(554, 37);
            this.lblTempoOcupado.Name = "lblTempoOcupado";
            this.lblTempoOcupado.Size = new System.Drawing.Size(63, 16);
            this.lblTempoOcupado.TabIndex = 16;
            this.lblTempoOcupado.Text = "0 minutos";
            // 
            // lblTempoOcup
            // 
            this.lblTempoOcup.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblTempoOcup.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTempoOcup.Appearance.Options.UseFont = true;
            this.lblTempoOcup.Appearance.Options.UseForeColor = true;
            this.lblTempoOcup.Location = new System.Drawing.Point(428, 37);
            this.lblTempoOcup.Name = "lblTempoOcup";
            this.lblTempoOcup.Size = new System.Drawing.Size(121, 16);
            this.lblTempoOcup.TabIndex = 15;
            this.lblTempoOcup.Text = "Tempo de ocupação:";
            // 
            // lblHorarioAbertura
            // 
            this.lblHorarioAbertura.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblHorarioAbertura.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblHorarioAbertura.Appearance.Options.UseFont = true;
            this.lblHorarioAbertura.Appearance.Options.UseForeColor = true;
            this.lblHorarioAbertura.Location = new System.Drawing.Point(554, 20);
            this.lblHorarioAbertura.Name = "lblHorarioAbertura";
            this.lblHorarioAbertura.Size = new System.Drawing.Size(37, 16);
            this.lblHorarioAbertura.TabIndex = 14;
            this.lblHorarioAbertura.Text = "00:00";
            // 
            // lblHoraAbertura
            // 
            this.lblHoraAbertura.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblHoraAbertura.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblHoraAbertura.Appearance.Options.UseFont = true;
            this.lblHoraAbertura.Appearance.Options.UseForeColor = true;
            this.lblHoraAbertura.Location = new System.Drawing.Point(428, 20);
            this.lblHoraAbertura.Name = "lblHoraAbertura";
            this.lblHoraAbertura.Size = new System.Drawing.Size(118, 16);
            this.lblHoraAbertura.TabIndex = 13;
            this.lblHoraAbertura.Text = "Horário de abertura:";
            // 
            // lkpCartaoMesa
            // 
            this.lkpCartaoMesa.EditValue = "";
            this.lkpCartaoMesa.Location = new System.Drawing.Point(70, 19);
            this.lkpCartaoMesa.Name = "lkpCartaoMesa";
            this.lkpCartaoMesa.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lkpCartaoMesa.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lkpCartaoMesa.Properties.Appearance.Options.UseFont = true;
            this.lkpCartaoMesa.Properties.Appearance.Options.UseForeColor = true;
            this.lkpCartaoMesa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject101, serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject105, serializableAppearanceObject106, serializableAppearanceObject107, serializableAppearanceObject108, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCartaoMesa.Properties.MaxLength = 60;
            this.lkpCartaoMesa.Size = new System.Drawing.Size(60, 24);
            this.lkpCartaoMesa.TabIndex = 1;
            this.lkpCartaoMesa.ToolTip = "Busca o cartão pelo código";
            this.lkpCartaoMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpCartaoMesa.Validated += new System.EventHandler(this.lkpCartaoMesa_Validated);
            // 
            // btnCartaoMesa
            // 
            this.btnCartaoMesa.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnCartaoMesa.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnCartaoMesa.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(106)))), ((int)(((byte)(79)))));
            this.btnCartaoMesa.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnCartaoMesa.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnCartaoMesa.Appearance.Options.UseBackColor = true;
            this.btnCartaoMesa.Appearance.Options.UseBorderColor = true;
            this.btnCartaoMesa.Appearance.Options.UseFont = true;
            this.btnCartaoMesa.Appearance.Options.UseForeColor = true;
            this.btnCartaoMesa.Appearance.Options.UseTextOptions = true;
            this.btnCartaoMesa.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCartaoMesa.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnCartaoMesa.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCartaoMesa.Location = new System.Drawing.Point(139, 11);
            this.btnCartaoMesa.Margin = new System.Windows.Forms.Padding(0);
            this.btnCartaoMesa.Name = "btnCartaoMesa";
            this.btnCartaoMesa.Size = new System.Drawing.Size(96, 40);
            this.btnCartaoMesa.TabIndex = 2;
            this.btnCartaoMesa.Tag = "-1";
            this.btnCartaoMesa.Text = "Ver cartão";
            this.btnCartaoMesa.ToolTip = "Procurar o cartão";
            this.btnCartaoMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCartaoMesa.Click += new System.EventHandler(this.btnCartaoMesa_Click);
            // 
            // lblQuantidadePessoas
            // 
            this.lblQuantidadePessoas.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblQuantidadePessoas.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblQuantidadePessoas.Appearance.Options.UseFont = true;
            this.lblQuantidadePessoas.Appearance.Options.UseForeColor = true;
            this.lblQuantidadePessoas.Location = new System.Drawing.Point(250, 8);
            this.lblQuantidadePessoas.Name = "lblQuantidadePessoas";
            this.lblQuantidadePessoas.Size = new System.Drawing.Size(118, 16);
            this.lblQuantidadePessoas.TabIndex = 3;
            this.lblQuantidadePessoas.Text = "Número de pessoas:";
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.pnlItemCenter);
            this.pnlItens.Controls.Add(this.pnlItemTop);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(0, 79);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(784, 469);
            this.pnlItens.TabIndex = 20;
            // 
            // pnlItemCenter
            // 
            this.pnlItemCenter.Controls.Add(this.pnlItensGrid);
            this.pnlItemCenter.Controls.Add(this.pnlItensTotais);
            this.pnlItemCenter.Controls.Add(this.pnlBotoesOperacoes);
            this.pnlItemCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemCenter.Location = new System.Drawing.Point(2, 48);
            this.pnlItemCenter.Name = "pnlItemCenter";
            this.pnlItemCenter.Size = new System.Drawing.Size(780, 419);
            this.pnlItemCenter.TabIndex = 1;
            // 
            // pnlItensGrid
            // 
            this.pnlItensGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensGrid.Controls.Add(this.grdItens);
            this.pnlItensGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItensGrid.Location = new System.Drawing.Point(2, 2);
            this.pnlItensGrid.Name = "pnlItensGrid";
            this.pnlItensGrid.Size = new System.Drawing.Size(776, 300);
            this.pnlItensGrid.TabIndex = 24;
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridItens;
            this.grdItens.Cursor = System.Windows.Forms.Cursors.Default;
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
            this.grdItens.Location = new System.Drawing.Point(0, 0);
            this.grdItens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAlterar,
            this.repositoryItemDescricao,
            this.repositoryItemTransferir,
            this.repositoryItemExcluir,
            this.repositoryItemCancelar});
            this.grdItens.Size = new System.Drawing.Size(776, 300);
            this.grdItens.TabIndex = 0;
            this.grdItens.TabStop = false;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            this.grdItens.DoubleClick += new System.EventHandler(this.grdItens_DoubleClick);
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
            this.grdvwItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemAlterar,
            this.gridColumnItemExcluir,
            this.gridColumnItemCancelar,
            this.gridColumnItemSequencia,
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricao,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemAcrescimo,
            this.gridColumnItemTotal,
            this.gridColumnItemTransferir,
            this.gridColumnItemIUsu,
            this.gridColumnItemIData,
            this.gridColumnItemIHora,
            this.gridColumnItemTotalFaltaPagar,
            this.gridColumnItemTotalPago,
            this.gridColumnItemCancelado,
            this.gridColumnItemHandle,
            this.gridColumn1});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwItens.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdvwItens.OptionsView.RowAutoHeight = true;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.OptionsView.ShowIndicator = false;
            this.grdvwItens.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwItens_RowStyle);
            // 
            // gridColumnItemAlterar
            // 
            this.gridColumnItemAlterar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemAlterar.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemAlterar.ColumnEdit = this.repositoryItemAlterar;
            this.gridColumnItemAlterar.Name = "gridColumnItemAlterar";
            this.gridColumnItemAlterar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemAlterar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemAlterar.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemAlterar.OptionsFilter.AllowFilter = false;
            this.gridColumnItemAlterar.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemAlterar.Visible = true;
            this.gridColumnItemAlterar.VisibleIndex = 0;
            this.gridColumnItemAlterar.Width = 28;
            // 
            // repositoryItemAlterar
            // 
            this.repositoryItemAlterar.AutoHeight = false;
            editorButtonImageOptions15.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemAlterar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject109, serializableAppearanceObject110, serializableAppearanceObject111, serializableAppearanceObject112, "Alterar o produto posicionado", "Alterar", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemAlterar.Name = "repositoryItemAlterar";
            this.repositoryItemAlterar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemAlterar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemAlterar_ButtonClick);
            // 
            // gridColumnItemExcluir
            // 
            this.gridColumnItemExcluir.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemExcluir.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemExcluir.ColumnEdit = this.repositoryItemExcluir;
            this.gridColumnItemExcluir.Name = "gridColumnItemExcluir";
            this.gridColumnItemExcluir.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemExcluir.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemExcluir.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemExcluir.OptionsFilter.AllowFilter = false;
            this.gridColumnItemExcluir.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemExcluir.Visible = true;
            this.gridColumnItemExcluir.VisibleIndex = 1;
            this.gridColumnItemExcluir.Width = 32;
            // 
            // repositoryItemExcluir
            // 
            this.repositoryItemExcluir.AutoHeight = false;
            editorButtonImageOptions16.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.repositoryItemExcluir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject113, serializableAppearanceObject114, serializableAppearanceObject115, serializableAppearanceObject116, "Excluir o produto posicionado", "Excluir", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemExcluir.Name = "repositoryItemExcluir";
            this.repositoryItemExcluir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemExcluir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemExcluir_ButtonClick);
            // 
            // gridColumnItemCancelar
            // 
            this.gridColumnItemCancelar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemCancelar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemCancelar.ColumnEdit = this.repositoryItemCancelar;
            this.gridColumnItemCancelar.Name = "gridColumnItemCancelar";
            this.gridColumnItemCancelar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemCancelar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemCancelar.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCancelar.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCancelar.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemCancelar.Visible = true;
            this.gridColumnItemCancelar.VisibleIndex = 2;
            this.gridColumnItemCancelar.Width = 25;
            // 
            // repositoryItemCancelar
            // 
            this.repositoryItemCancelar.AutoHeight = false;
            editorButtonImageOptions17.Image = global::Zalneren.Forms.Properties.Resources.hide;
            this.repositoryItemCancelar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject117, serializableAppearanceObject118, serializableAppearanceObject119, serializableAppearanceObject120, "Cancelar o produto posicionado", "Cancelar", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemCancelar.Name = "repositoryItemCancelar";
            this.repositoryItemCancelar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemCancelar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemCancelar_ButtonClick);
            // 
            // gridColumnItemSequencia
            // 
            this.gridColumnItemSequencia.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemSequencia.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemSequencia.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemSequencia.Caption = "Seq";
            this.gridColumnItemSequencia.FieldName = "_ItemSequencia";
            this.gridColumnItemSequencia.Name = "gridColumnItemSequencia";
            this.gridColumnItemSequencia.OptionsColumn.AllowEdit = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowFilter = false;
            this.gridColumnItemSequencia.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemSequencia.Visible = true;
            this.gridColumnItemSequencia.VisibleIndex = 3;
            this.gridColumnItemSequencia.Width = 36;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemCodigo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCodigo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemCodigo.Caption = "Produto";
            this.gridColumnItemCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemCodigo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCodigo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCodigo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 4;
            this.gridColumnItemCodigo.Width = 50;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDescricao.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemDescricao.Caption = "Descrição";
            this.gridColumnItemDescricao.ColumnEdit = this.repositoryItemDescricao;
            this.gridColumnItemDescricao.FieldName = "_FoodsItemDescricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricao.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemDescricao.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDescricao.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDescricao.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 5;
            this.gridColumnItemDescricao.Width = 155;
            // 
            // repositoryItemDescricao
            // 
            this.repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuant.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemQuant.Caption = "Qtde";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "_FoodsItemQuant";
            this.gridColumnItemQuant.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemQuant.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemQuant.OptionsFilter.AllowFilter = false;
            this.gridColumnItemQuant.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 6;
            this.gridColumnItemQuant.Width = 41;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemValor.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemValor.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemValor.OptionsFilter.AllowFilter = false;
            this.gridColumnItemValor.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 7;
            this.gridColumnItemValor.Width = 77;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDesconto.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.FieldName = "_FoodsItemDesconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDesconto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemDesconto.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDesconto.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDesconto.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 8;
            this.gridColumnItemDesconto.Width = 62;
            // 
            // gridColumnItemAcrescimo
            // 
            this.gridColumnItemAcrescimo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemAcrescimo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAcrescimo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemAcrescimo.Caption = "Acréscimo";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.FieldName = "_FoodsItemAcrescimo";
            this.gridColumnItemAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.Name = "gridColumnItemAcrescimo";
            this.gridColumnItemAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemAcrescimo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemAcrescimo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemAcrescimo.Visible = true;
            this.gridColumnItemAcrescimo.VisibleIndex = 9;
            this.gridColumnItemAcrescimo.Width = 71;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotal.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemTotal.Caption = hintItemTotal;
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "_FoodsItemTotal";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";
            this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotal.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotal.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotal.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 10;
            this.gridColumnItemTotal.Width = 56;
            // 
            // gridColumnItemTransferir
            // 
            this.gridColumnItemTransferir.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemTransferir.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTransferir.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemTransferir.ColumnEdit = this.repositoryItemTransferir;
            this.gridColumnItemTransferir.Name = "gridColumnItemTransferir";
            this.gridColumnItemTransferir.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTransferir.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTransferir.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTransferir.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemTransferir.Visible = true;
            this.gridColumnItemTransferir.VisibleIndex = 11;
            this.gridColumnItemTransferir.Width = 20;
            // 
            // repositoryItemTransferir
            // 
            this.repositoryItemTransferir.AutoHeight = false;
            editorButtonImageOptions18.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.repositoryItemTransferir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject121, serializableAppearanceObject122, serializableAppearanceObject123, serializableAppearanceObject124, "Transferir o produto posicionado", "Transferir", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemTransferir.Name = "repositoryItemTransferir";
            this.repositoryItemTransferir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemTransferir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemTransferir_ButtonClick);
            // 
            // gridColumnItemIUsu
            // 
            this.gridColumnItemIUsu.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemIUsu.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemIUsu.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemIUsu.Caption = "Usu Inclusão";
            this.gridColumnItemIUsu.FieldName = "IUsu";
            this.gridColumnItemIUsu.Name = "gridColumnItemIUsu";
            this.gridColumnItemIUsu.OptionsColumn.AllowEdit = false;
            this.gridColumnItemIUsu.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemIUsu.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemIUsu.OptionsFilter.AllowFilter = false;
            this.gridColumnItemIUsu.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemIUsu.Visible = true;
            this.gridColumnItemIUsu.VisibleIndex = 12;
            this.gridColumnItemIUsu.Width = 57;
            // 
            // gridColumnItemIData
            // 
            this.gridColumnItemIData.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemIData.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemIData.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemIData.Caption = "Dt Inclusão";
            this.gridColumnItemIData.FieldName = "IData";
            this.gridColumnItemIData.Name = "gridColumnItemIData";
            this.gridColumnItemIData.OptionsColumn.AllowEdit = false;
            this.gridColumnItemIData.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemIData.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemIData.OptionsFilter.AllowFilter = false;
            this.gridColumnItemIData.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemIData.Visible = true;
            this.gridColumnItemIData.VisibleIndex = 13;
            this.gridColumnItemIData.Width = 44;
            // 
            // gridColumnItemIHora
            // 
            this.gridColumnItemIHora.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemIHora.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemIHora.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemIHora.Caption = "Hr Inclusão";
            this.gridColumnItemIHora.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumnItemIHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnItemIHora.FieldName = "IHora";
            this.gridColumnItemIHora.Name = "gridColumnItemIHora";
            this.gridColumnItemIHora.OptionsColumn.AllowEdit = false;
            this.gridColumnItemIHora.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemIHora.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemIHora.OptionsFilter.AllowFilter = false;
            this.gridColumnItemIHora.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemIHora.Visible = true;
            this.gridColumnItemIHora.VisibleIndex = 14;
            this.gridColumnItemIHora.Width = 20;
            // 
            // gridColumnItemTotalFaltaPagar
            // 
            this.gridColumnItemTotalFaltaPagar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemTotalFaltaPagar.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalFaltaPagar.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemTotalFaltaPagar.Caption = "Total Restante";
            this.gridColumnItemTotalFaltaPagar.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalFaltaPagar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalFaltaPagar.FieldName = "_FoodsItemTotalFaltaPagar";
            this.gridColumnItemTotalFaltaPagar.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotalFaltaPagar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalFaltaPagar.Name = "gridColumnItemTotalFaltaPagar";
            this.gridColumnItemTotalFaltaPagar.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotalFaltaPagar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotalFaltaPagar.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotalFaltaPagar.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotalFaltaPagar.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemTotalFaltaPagar.Width = 71;
            // 
            // gridColumnItemTotalPago
            // 
            this.gridColumnItemTotalPago.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemTotalPago.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalPago.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemTotalPago.Caption = "Total Pago";
            this.gridColumnItemTotalPago.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalPago.FieldName = "_FoodsItemTotalPago";
            this.gridColumnItemTotalPago.Name = "gridColumnItemTotalPago";
            this.gridColumnItemTotalPago.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotalPago.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotalPago.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemTotalPago.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotalPago.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotalPago.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnItemCancelado
            // 
            this.gridColumnItemCancelado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemCancelado.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelado.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemCancelado.Caption = "Cancelado";
            this.gridColumnItemCancelado.DisplayFormat.FormatString = "N03";
            this.gridColumnItemCancelado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemCancelado.FieldName = "_Cancelado";
            this.gridColumnItemCancelado.Name = "gridColumnItemCancelado";
            this.gridColumnItemCancelado.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCancelado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemCancelado.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemCancelado.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCancelado.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCancelado.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnItemHandle
            // 
            this.gridColumnItemHandle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemHandle.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemHandle.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemHandle.Caption = "Controle";
            this.gridColumnItemHandle.FieldName = "Handle";
            this.gridColumnItemHandle.Name = "gridColumnItemHandle";
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.Caption = "Vendedor";
            this.gridColumn1.FieldName = "NomeVendedor";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 15;
            // 
            // pnlItensTotais
            // 
            this.pnlItensTotais.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlItensTotais.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlItensTotais.Appearance.Options.UseBackColor = true;
            this.pnlItensTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItensTotais.Controls.Add(this.lblSaldoPedido);
            this.pnlItensTotais.Controls.Add(this.lblSalPedido);
            this.pnlItensTotais.Controls.Add(this.lblPgtosAnteriores);
            this.pnlItensTotais.Controls.Add(this.lblTotPagtos);
            this.pnlItensTotais.Controls.Add(this.lblCartaoMesaAgrupada);
            this.pnlItensTotais.Controls.Add(this.lblCartaoMesaAgrup);
            this.pnlItensTotais.Controls.Add(this.lblTotalDesconto);
            this.pnlItensTotais.Controls.Add(this.lblTotDesconto);
            this.pnlItensTotais.Controls.Add(this.lblTotalProdutos);
            this.pnlItensTotais.Controls.Add(this.lblTotProdutos);
            this.pnlItensTotais.Controls.Add(this.lblTotalAcrescimo);
            this.pnlItensTotais.Controls.Add(this.lblTotAcrescimo);
            this.pnlItensTotais.Controls.Add(this.lblTotalPedido);
            this.pnlItensTotais.Controls.Add(this.lblTotPedido);
            this.pnlItensTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItensTotais.Location = new System.Drawing.Point(2, 302);
            this.pnlItensTotais.Name = "pnlItensTotais";
            this.pnlItensTotais.Size = new System.Drawing.Size(776, 65);
            this.pnlItensTotais.TabIndex = 0;
            // 
            // lblSaldoPedido
            // 
            this.lblSaldoPedido.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblSaldoPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblSaldoPedido.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblSaldoPedido.Appearance.Options.UseBackColor = true;
            this.lblSaldoPedido.Appearance.Options.UseFont = true;
            this.lblSaldoPedido.Appearance.Options.UseForeColor = true;
            this.lblSaldoPedido.Appearance.Options.UseTextOptions = true;
            this.lblSaldoPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSaldoPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSaldoPedido.Location = new System.Drawing.Point(668, 29);
            this.lblSaldoPedido.Name = "lblSaldoPedido";
            this.lblSaldoPedido.Size = new System.Drawing.Size(102, 18);
            this.lblSaldoPedido.TabIndex = 15;
            this.lblSaldoPedido.Text = "0,00";
            this.lblSaldoPedido.Visible = false;
            // 
            // lblSalPedido
            // 
            this.lblSalPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblSalPedido.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblSalPedido.Appearance.Options.UseFont = true;
            this.lblSalPedido.Appearance.Options.UseForeColor = true;
            this.lblSalPedido.Appearance.Options.UseTextOptions = true;
            this.lblSalPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSalPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSalPedido.Location = new System.Drawing.Point(668, 7);
            this.lblSalPedido.Name = "lblSalPedido";
            this.lblSalPedido.Size = new System.Drawing.Size(102, 18);
            this.lblSalPedido.TabIndex = 14;
            this.lblSalPedido.Text = "Saldo Pagar:";
            this.lblSalPedido.Visible = false;
            // 
            // lblPgtosAnteriores
            // 
            this.lblPgtosAnteriores.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.lblPgtosAnteriores.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblPgtosAnteriores.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblPgtosAnteriores.Appearance.Options.UseBackColor = true;
            this.lblPgtosAnteriores.Appearance.Options.UseFont = true;
            this.lblPgtosAnteriores.Appearance.Options.UseForeColor = true;
            this.lblPgtosAnteriores.Appearance.Options.UseTextOptions = true;
            this.lblPgtosAnteriores.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPgtosAnteriores.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPgtosAnteriores.Location = new System.Drawing.Point(557, 29);
            this.lblPgtosAnteriores.Name = "lblPgtosAnteriores";
            this.lblPgtosAnteriores.Size = new System.Drawing.Size(102, 18);
            this.lblPgtosAnteriores.TabIndex = 13;
            this.lblPgtosAnteriores.Text = "0,00";
            this.lblPgtosAnteriores.Visible = false;
            this.lblPgtosAnteriores.Click += new System.EventHandler(this.lblPgtosAnteriores_Click);
            // 
            // lblTotPagtos
            // 
            this.lblTotPagtos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTotPagtos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotPagtos.Appearance.Options.UseFont = true;
            this.lblTotPagtos.Appearance.Options.UseForeColor = true;
            this.lblTotPagtos.Appearance.Options.UseTextOptions = true;
            this.lblTotPagtos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotPagtos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotPagtos.Location = new System.Drawing.Point(557, 7);
            this.lblTotPagtos.Name = "lblTotPagtos";
            this.lblTotPagtos.Size = new System.Drawing.Size(102, 18);
            this.lblTotPagtos.TabIndex = 12;
            this.lblTotPagtos.Text = "Pagtos Anteriores:";
            this.lblTotPagtos.Visible = false;
            // 
            // lblCartaoMesaAgrupada
            // 
            this.lblCartaoMesaAgrupada.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCartaoMesaAgrupada.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCartaoMesaAgrupada.Appearance.Options.UseFont = true;
            this.lblCartaoMesaAgrupada.Appearance.Options.UseForeColor = true;
            this.lblCartaoMesaAgrupada.Appearance.Options.UseTextOptions = true;
            this.lblCartaoMesaAgrupada.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.lblCartaoMesaAgrupada.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblCartaoMesaAgrupada.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCartaoMesaAgrupada.Location = new System.Drawing.Point(8, 27);
            this.lblCartaoMesaAgrupada.Name = "lblCartaoMesaAgrupada";
            this.lblCartaoMesaAgrupada.Size = new System.Drawing.Size(183, 34);
            this.lblCartaoMesaAgrupada.TabIndex = 2;
            this.lblCartaoMesaAgrupada.Text = ".";
            this.lblCartaoMesaAgrupada.Visible = false;
            // 
            // lblCartaoMesaAgrup
            // 
            this.lblCartaoMesaAgrup.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblCartaoMesaAgrup.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblCartaoMesaAgrup.Appearance.Options.UseFont = true;
            this.lblCartaoMesaAgrup.Appearance.Options.UseForeColor = true;
            this.lblCartaoMesaAgrup.Location = new System.Drawing.Point(8, 10);
            this.lblCartaoMesaAgrup.Name = "lblCartaoMesaAgrup";
            this.lblCartaoMesaAgrup.Size = new System.Drawing.Size(121, 14);
            this.lblCartaoMesaAgrup.TabIndex = 1;
            this.lblCartaoMesaAgrup.Text = "Cartão agrupado com:";
            this.lblCartaoMesaAgrup.Visible = false;
            // 
            // lblTotalDesconto
            // 
            this.lblTotalDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalDesconto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.lblTotalDesconto.Appearance.Options.UseFont = true;
            this.lblTotalDesconto.Appearance.Options.UseForeColor = true;
            this.lblTotalDesconto.Appearance.Options.UseTextOptions = true;
            this.lblTotalDesconto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalDesconto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalDesconto.Location = new System.Drawing.Point(183, 32);
            this.lblTotalDesconto.Name = "lblTotalDesconto";
            this.lblTotalDesconto.Size = new System.Drawing.Size(74, 13);
            this.lblTotalDesconto.TabIndex = 5;
            this.lblTotalDesconto.Text = "0,00";
            // 
            // lblTotDesconto
            // 
            this.lblTotDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTotDesconto.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotDesconto.Appearance.Options.UseFont = true;
            this.lblTotDesconto.Appearance.Options.UseForeColor = true;
            this.lblTotDesconto.Appearance.Options.UseTextOptions = true;
            this.lblTotDesconto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotDesconto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotDesconto.Location = new System.Drawing.Point(183, 8);
            this.lblTotDesconto.Name = "lblTotDesconto";
            this.lblTotDesconto.Size = new System.Drawing.Size(74, 18);
            this.lblTotDesconto.TabIndex = 4;
            this.lblTotDesconto.Text = "Descontos:";
            // 
            // lblTotalProdutos
            // 
            this.lblTotalProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalProdutos.Appearance.Options.UseFont = true;
            this.lblTotalProdutos.Appearance.Options.UseForeColor = true;
            this.lblTotalProdutos.Appearance.Options.UseTextOptions = true;
            this.lblTotalProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalProdutos.Location = new System.Drawing.Point(340, 32);
            this.lblTotalProdutos.Name = "lblTotalProdutos";
            this.lblTotalProdutos.Size = new System.Drawing.Size(88, 13);
            this.lblTotalProdutos.TabIndex = 9;
            this.lblTotalProdutos.Text = "0,00";
            // 
            // lblTotProdutos
            // 
            this.lblTotProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTotProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotProdutos.Appearance.Options.UseFont = true;
            this.lblTotProdutos.Appearance.Options.UseForeColor = true;
            this.lblTotProdutos.Appearance.Options.UseTextOptions = true;
            this.lblTotProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotProdutos.Location = new System.Drawing.Point(340, 8);
            this.lblTotProdutos.Name = "lblTotProdutos";
            this.lblTotProdutos.Size = new System.Drawing.Size(88, 18);
            this.lblTotProdutos.TabIndex = 8;
            this.lblTotProdutos.Text = "Total produtos:";
            // 
            // lblTotalAcrescimo
            // 
            this.lblTotalAcrescimo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalAcrescimo.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTotalAcrescimo.Appearance.Options.UseFont = true;
            this.lblTotalAcrescimo.Appearance.Options.UseForeColor = true;
            this.lblTotalAcrescimo.Appearance.Options.UseTextOptions = true;
            this.lblTotalAcrescimo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalAcrescimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalAcrescimo.Location = new System.Drawing.Point(262, 32);
            this.lblTotalAcrescimo.Name = "lblTotalAcrescimo";
            this.lblTotalAcrescimo.Size = new System.Drawing.Size(71, 13);
            this.lblTotalAcrescimo.TabIndex = 7;
            this.lblTotalAcrescimo.Text = "0,00";
            // 
            // lblTotAcrescimo
            // 
            this.lblTotAcrescimo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTotAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotAcrescimo.Appearance.Options.UseFont = true;
            this.lblTotAcrescimo.Appearance.Options.UseForeColor = true;
            this.lblTotAcrescimo.Appearance.Options.UseTextOptions = true;
            this.lblTotAcrescimo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotAcrescimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotAcrescimo.Location = new System.Drawing.Point(262, 8);
            this.lblTotAcrescimo.Name = "lblTotAcrescimo";
            this.lblTotAcrescimo.Size = new System.Drawing.Size(71, 18);
            this.lblTotAcrescimo.TabIndex = 6;
            this.lblTotAcrescimo.Text = "Acréscimos:";
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblTotalPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalPedido.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalPedido.Appearance.Options.UseBackColor = true;
            this.lblTotalPedido.Appearance.Options.UseFont = true;
            this.lblTotalPedido.Appearance.Options.UseForeColor = true;
            this.lblTotalPedido.Appearance.Options.UseTextOptions = true;
            this.lblTotalPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalPedido.Location = new System.Drawing.Point(445, 29);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.Size = new System.Drawing.Size(102, 18);
            this.lblTotalPedido.TabIndex = 11;
            this.lblTotalPedido.Text = "0,00";
            // 
            // lblTotPedido
            // 
            this.lblTotPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblTotPedido.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotPedido.Appearance.Options.UseFont = true;
            this.lblTotPedido.Appearance.Options.UseForeColor = true;
            this.lblTotPedido.Appearance.Options.UseTextOptions = true;
            this.lblTotPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotPedido.Location = new System.Drawing.Point(445, 7);
            this.lblTotPedido.Name = "lblTotPedido";
            this.lblTotPedido.Size = new System.Drawing.Size(102, 18);
            this.lblTotPedido.TabIndex = 10;
            this.lblTotPedido.Text = "Total pedido:";
            // 
            // pnlBotoesOperacoes
            // 
            this.pnlBotoesOperacoes.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlBotoesOperacoes.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlBotoesOperacoes.Appearance.Options.UseBackColor = true;
            this.pnlBotoesOperacoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBotoesOperacoes.Controls.Add(this.btnItensExcluidos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnPgtoParcial);
            this.pnlBotoesOperacoes.Controls.Add(this.btnAgrupar);
            this.pnlBotoesOperacoes.Controls.Add(this.btnTrocar);
            this.pnlBotoesOperacoes.Controls.Add(this.btnProdutos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCadastroCliente);
            this.pnlBotoesOperacoes.Controls.Add(this.btnExtratoPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnFaturarPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSalvarPedido);
            this.pnlBotoesOperacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoesOperacoes.Location = new System.Drawing.Point(2, 367);
            this.pnlBotoesOperacoes.Name = "pnlBotoesOperacoes";
            this.pnlBotoesOperacoes.Size = new System.Drawing.Size(776, 50);
            this.pnlBotoesOperacoes.TabIndex = 18;
            // 
            // btnItensExcluidos
            // 
            this.btnItensExcluidos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnItensExcluidos.Appearance.Options.UseBackColor = true;
            this.btnItensExcluidos.Appearance.Options.UseTextOptions = true;
            this.btnItensExcluidos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnItensExcluidos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnItensExcluidos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnItensExcluidos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnItensExcluidos.ImageOptions.Image")));
            this.btnItensExcluidos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnItensExcluidos.Location = new System.Drawing.Point(615, 0);
            this.btnItensExcluidos.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensExcluidos.Name = "btnItensExcluidos";
            this.btnItensExcluidos.Size = new System.Drawing.Size(75, 50);
            this.btnItensExcluidos.TabIndex = 9;
            this.btnItensExcluidos.Tag = "-1";
            this.btnItensExcluidos.Text = "Itens Exc:";
            this.btnItensExcluidos.ToolTip = "Itens Excluídos";
            this.btnItensExcluidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItensExcluidos.Click += new System.EventHandler(this.btnItensExcluidos_Click);
            // 
            // btnPgtoParcial
            // 
            this.btnPgtoParcial.Appearance.Options.UseTextOptions = true;
            this.btnPgtoParcial.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPgtoParcial.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnPgtoParcial.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPgtoParcial.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPgtoParcial.ImageOptions.Image")));
            this.btnPgtoParcial.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnPgtoParcial.Location = new System.Drawing.Point(525, 0);
            this.btnPgtoParcial.Margin = new System.Windows.Forms.Padding(0);
            this.btnPgtoParcial.Name = "btnPgtoParcial";
            this.btnPgtoParcial.Size = new System.Drawing.Size(90, 50);
            this.btnPgtoParcial.TabIndex = 8;
            this.btnPgtoParcial.Tag = "-1";
            this.btnPgtoParcial.Text = "F9 - Pgto Parcial";
            this.btnPgtoParcial.ToolTip = "Efetuar pagamento parcial";
            this.btnPgtoParcial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnPgtoParcial.Click += new System.EventHandler(this.btnPgtoParcial_Click);
            // 
            // btnAgrupar
            // 
            this.btnAgrupar.Appearance.Options.UseTextOptions = true;
            this.btnAgrupar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAgrupar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnAgrupar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAgrupar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAgrupar.ImageOptions.Image")));
            this.btnAgrupar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgrupar.Location = new System.Drawing.Point(450, 0);
            this.btnAgrupar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAgrupar.Name = "btnAgrupar";
            this.btnAgrupar.Size = new System.Drawing.Size(75, 50);
            this.btnAgrupar.TabIndex = 7;
            this.btnAgrupar.Tag = "-1";
            this.btnAgrupar.Text = "F8 - Agrupar";
            this.btnAgrupar.ToolTip = "Efetuar agrupamento";
            this.btnAgrupar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAgrupar.Click += new System.EventHandler(this.btnAgrupar_Click);
            // 
            // btnTrocar
            // 
            this.btnTrocar.Appearance.Options.UseTextOptions = true;
            this.btnTrocar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTrocar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnTrocar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTrocar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTrocar.ImageOptions.Image")));
            this.btnTrocar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnTrocar.Location = new System.Drawing.Point(375, 0);
            this.btnTrocar.Margin = new System.Windows.Forms.Padding(0);
            this.btnTrocar.Name = "btnTrocar";
            this.btnTrocar.Size = new System.Drawing.Size(75, 50);
            this.btnTrocar.TabIndex = 6;
            this.btnTrocar.Tag = "-1";
            this.btnTrocar.Text = "F7 - Trocar";
            this.btnTrocar.ToolTip = "Efetuar troca de mesa";
            this.btnTrocar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTrocar.Click += new System.EventHandler(this.btnTrocar_Click);
            // 
            // btnProdutos
            // 
            this.btnProdutos.Appearance.Options.UseTextOptions = true;
            this.btnProdutos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnProdutos.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProdutos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnProdutos.ImageOptions.Image")));
            this.btnProdutos.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnProdutos.Location = new System.Drawing.Point(300, 0);
            this.btnProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.btnProdutos.Name = "btnProdutos";
            this.btnProdutos.Size = new System.Drawing.Size(75, 50);
            this.btnProdutos.TabIndex = 4;
            this.btnProdutos.Tag = "-1";
            this.btnProdutos.Text = "F5 - Produtos";
            this.btnProdutos.ToolTip = "Abrir listagem de produtos";
            this.btnProdutos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnProdutos.Click += new System.EventHandler(this.btnProdutos_Click);
            // 
            // btnCadastroCliente
            // 
            this.btnCadastroCliente.Appearance.Options.UseTextOptions = true;
            this.btnCadastroCliente.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCadastroCliente.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnCadastroCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCadastroCliente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCadastroCliente.ImageOptions.Image")));
            this.btnCadastroCliente.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnCadastroCliente.Location = new System.Drawing.Point(225, 0);
            this.btnCadastroCliente.Margin = new System.Windows.Forms.Padding(0);
            this.btnCadastroCliente.Name = "btnCadastroCliente";
            this.btnCadastroCliente.Size = new System.Drawing.Size(75, 50);
            this.btnCadastroCliente.TabIndex = 3;
            this.btnCadastroCliente.Tag = "-1";
            this.btnCadastroCliente.Text = "F4 - Cliente";
            this.btnCadastroCliente.ToolTip = "Abrir cadastro rápido de cliente";
            this.btnCadastroCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCadastroCliente.Click += new System.EventHandler(this.btnCadastroCliente_Click);
            // 
            // btnExtratoPedido
            // 
            this.btnExtratoPedido.Appearance.Options.UseTextOptions = true;
            this.btnExtratoPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExtratoPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnExtratoPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExtratoPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExtratoPedido.ImageOptions.Image")));
            this.btnExtratoPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExtratoPedido.Location = new System.Drawing.Point(150, 0);
            this.btnExtratoPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnExtratoPedido.Name = "btnExtratoPedido";
            this.btnExtratoPedido.Size = new System.Drawing.Size(75, 50);
            this.btnExtratoPedido.TabIndex = 2;
            this.btnExtratoPedido.Tag = "-1";
            this.btnExtratoPedido.Text = "F6 - Extrato";
            this.btnExtratoPedido.ToolTip = "Extrato do pedido (o pedido será salvo).";
            this.btnExtratoPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExtratoPedido.Click += new System.EventHandler(this.btnExtratoPedido_Click);
            // 
            // btnFaturarPedido
            // 
            this.btnFaturarPedido.Appearance.Options.UseTextOptions = true;
            this.btnFaturarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFaturarPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnFaturarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFaturarPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFaturarPedido.ImageOptions.Image")));
            this.btnFaturarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFaturarPedido.Location = new System.Drawing.Point(75, 0);
            this.btnFaturarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarPedido.Name = "btnFaturarPedido";
            this.btnFaturarPedido.Size = new System.Drawing.Size(75, 50);
            this.btnFaturarPedido.TabIndex = 1;
            this.btnFaturarPedido.Tag = "-1";
            this.btnFaturarPedido.Text = "F10 - Faturar";
            this.btnFaturarPedido.ToolTip = "Faturar o pedido";
            this.btnFaturarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFaturarPedido.Click += new System.EventHandler(this.btnFaturarPedido_Click);
            // 
            // btnSalvarPedido
            // 
            this.btnSalvarPedido.Appearance.Options.UseTextOptions = true;
            this.btnSalvarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalvarPedido.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnSalvarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarPedido.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarPedido.ImageOptions.Image")));
            this.btnSalvarPedido.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSalvarPedido.Location = new System.Drawing.Point(0, 0);
            this.btnSalvarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvarPedido.Name = "btnSalvarPedido";
            this.btnSalvarPedido.Size = new System.Drawing.Size(75, 50);
            this.btnSalvarPedido.TabIndex = 0;
            this.btnSalvarPedido.Tag = "-1";
            this.btnSalvarPedido.Text = "F3 - Salvar";
            this.btnSalvarPedido.ToolTip = "Salvar o pedido";
            this.btnSalvarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSalvarPedido.Click += new System.EventHandler(this.btnSalvarPedido_Click);
            // 
            // pnlItemTop
            // 
            this.pnlItemTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(213)))), ((int)(((byte)(213)))));
            this.pnlItemTop.Appearance.Options.UseBackColor = true;
            this.pnlItemTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlItemTop.Controls.Add(this.lblItemTotal);
            this.pnlItemTop.Controls.Add(this.lblItemValor);
            this.pnlItemTop.Controls.Add(this.lblItemQuantidade);
            this.pnlItemTop.Controls.Add(this.btnItemAdicionar);
            this.pnlItemTop.Controls.Add(this.sbAdicionarBalanca);
            this.pnlItemTop.Controls.Add(this.edtItemTotal);
            this.pnlItemTop.Controls.Add(this.edtItemValor);
            this.pnlItemTop.Controls.Add(this.edtItemQuantidade);
            this.pnlItemTop.Controls.Add(this.lkpItem);
            this.pnlItemTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemTop.Location = new System.Drawing.Point(2, 2);
            this.pnlItemTop.Name = "pnlItemTop";
            this.pnlItemTop.Size = new System.Drawing.Size(780, 46);
            this.pnlItemTop.TabIndex = 0;
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.Appearance.BackColor = System.Drawing.Color.White;
            this.lblItemTotal.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblItemTotal.Appearance.Options.UseBackColor = true;
            this.lblItemTotal.Appearance.Options.UseForeColor = true;
            this.lblItemTotal.Appearance.Options.UseTextOptions = true;
            this.lblItemTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemTotal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblItemTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemTotal.Location = new System.Drawing.Point(596, 16);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(93, 16);
            this.lblItemTotal.TabIndex = 6;
            this.lblItemTotal.Text = hintItemTotal;
            // 
            // lblItemValor
            // 
            this.lblItemValor.Appearance.BackColor = System.Drawing.Color.White;
            this.lblItemValor.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblItemValor.Appearance.Options.UseBackColor = true;
            this.lblItemValor.Appearance.Options.UseForeColor = true;
            this.lblItemValor.Appearance.Options.UseTextOptions = true;
            this.lblItemValor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemValor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemValor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblItemValor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemValor.Location = new System.Drawing.Point(496, 16);
            this.lblItemValor.Name = "lblItemValor";
            this.lblItemValor.Size = new System.Drawing.Size(93, 16);
            this.lblItemValor.TabIndex = 4;
            this.lblItemValor.Text = hintItemValor;
            // 
            // lblItemQuantidade
            // 
            this.lblItemQuantidade.Appearance.BackColor = System.Drawing.Color.White;
            this.lblItemQuantidade.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblItemQuantidade.Appearance.Options.UseBackColor = true;
            this.lblItemQuantidade.Appearance.Options.UseForeColor = true;
            this.lblItemQuantidade.Appearance.Options.UseTextOptions = true;
            this.lblItemQuantidade.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemQuantidade.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemQuantidade.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblItemQuantidade.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemQuantidade.Location = new System.Drawing.Point(406, 16);
            this.lblItemQuantidade.Name = "lblItemQuantidade";
            this.lblItemQuantidade.Size = new System.Drawing.Size(83, 16);
            this.lblItemQuantidade.TabIndex = 1;
            this.lblItemQuantidade.Text = hintItemQuantidade;
            // 
            // btnItemAdicionar
            // 
            this.btnItemAdicionar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnItemAdicionar.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnItemAdicionar.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(106)))), ((int)(((byte)(79)))));
            this.btnItemAdicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnItemAdicionar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnItemAdicionar.Appearance.Options.UseBackColor = true;
            this.btnItemAdicionar.Appearance.Options.UseBorderColor = true;
            this.btnItemAdicionar.Appearance.Options.UseFont = true;
            this.btnItemAdicionar.Appearance.Options.UseForeColor = true;
            this.btnItemAdicionar.Appearance.Options.UseTextOptions = true;
            this.btnItemAdicionar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnItemAdicionar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnItemAdicionar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnItemAdicionar.ImageOptions.Image")));
            this.btnItemAdicionar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnItemAdicionar.Location = new System.Drawing.Point(695, 8);
            this.btnItemAdicionar.Margin = new System.Windows.Forms.Padding(0);
            this.btnItemAdicionar.Name = "btnItemAdicionar";
            this.btnItemAdicionar.Size = new System.Drawing.Size(82, 28);
            this.btnItemAdicionar.TabIndex = 7;
            this.btnItemAdicionar.Tag = "-1";
            this.btnItemAdicionar.Text = "Adicionar";
            this.btnItemAdicionar.ToolTip = "Adicionar o produto ao pedido";
            this.btnItemAdicionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItemAdicionar.Click += new System.EventHandler(this.btnItemAdicionar_Click);
            this.btnItemAdicionar.Enter += new System.EventHandler(this.btnItemAdicionar_Enter);
            // 
            // sbAdicionarBalanca
            // 
            this.sbAdicionarBalanca.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.sbAdicionarBalanca.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.sbAdicionarBalanca.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(106)))), ((int)(((byte)(79)))));
            this.sbAdicionarBalanca.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.sbAdicionarBalanca.Appearance.ForeColor = System.Drawing.Color.White;
            this.sbAdicionarBalanca.Appearance.Options.UseBackColor = true;
            this.sbAdicionarBalanca.Appearance.Options.UseBorderColor = true;
            this.sbAdicionarBalanca.Appearance.Options.UseFont = true;
            this.sbAdicionarBalanca.Appearance.Options.UseForeColor = true;
            this.sbAdicionarBalanca.Appearance.Options.UseTextOptions = true;
            this.sbAdicionarBalanca.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.sbAdicionarBalanca.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.sbAdicionarBalanca.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.sbAdicionarBalanca.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.sbAdicionarBalanca.Location = new System.Drawing.Point(708, 13);
            this.sbAdicionarBalanca.Margin = new System.Windows.Forms.Padding(0);
            this.sbAdicionarBalanca.Name = "sbAdicionarBalanca";
            this.sbAdicionarBalanca.Size = new System.Drawing.Size(64, 19);
            this.sbAdicionarBalanca.TabIndex = 9;
            this.sbAdicionarBalanca.Tag = "-1";
            this.sbAdicionarBalanca.Text = "Adicionar";
            this.sbAdicionarBalanca.ToolTip = "Adicionar o produto ao pedido";
            this.sbAdicionarBalanca.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.sbAdicionarBalanca.Click += new System.EventHandler(this.sbAdicionarBalanca_Click);
            this.sbAdicionarBalanca.Enter += new System.EventHandler(this.sbAdicionarBalanca_Enter);
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemTotal.Location = new System.Drawing.Point(595, 14);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtItemTotal.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject125, serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(95, 20);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 5;
            this.edtItemTotal.TabStop = false;
            this.edtItemTotal.Enter += new System.EventHandler(this.edtItemTotal_Enter);
            this.edtItemTotal.Validated += new System.EventHandler(this.edtItemTotal_Validated);
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemValor.Location = new System.Drawing.Point(495, 14);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject129, serializableAppearanceObject130, serializableAppearanceObject131, serializableAppearanceObject132, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N04";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N04";
            this.edtItemValor.Size = new System.Drawing.Size(95, 20);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 3;
            this.edtItemValor.Enter += new System.EventHandler(this.edtItemValor_Enter);
            this.edtItemValor.Validated += new System.EventHandler(this.edtItemValor_Validated);
            // 
            // edtItemQuantidade
            // 
            this.edtItemQuantidade.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edtItemQuantidade.Location = new System.Drawing.Point(405, 14);
            this.edtItemQuantidade.Name = "edtItemQuantidade";
            this.edtItemQuantidade.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtItemQuantidade.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject133, serializableAppearanceObject134, serializableAppearanceObject135, serializableAppearanceObject136, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuantidade.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuantidade.Properties.Mask.EditMask = "N03";
            this.edtItemQuantidade.Size = new System.Drawing.Size(85, 20);
            this.edtItemQuantidade.StyleController = this.styleController;
            this.edtItemQuantidade.TabIndex = 2;
            this.edtItemQuantidade.Enter += new System.EventHandler(this.edtItemQuantidade_Enter);
            this.edtItemQuantidade.Validated += new System.EventHandler(this.edtItemQuantidade_Validated);
            // 
            // lkpItem
            // 
            this.lkpItem.EditValue = hintItemCodigoNome;
            this.lkpItem.Location = new System.Drawing.Point(10, 14);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lkpItem.Properties.Appearance.Options.UseForeColor = true;
            editorButtonImageOptions23.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions9.Image")));
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown, "", -1, true, false, false, editorButtonImageOptions22, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject137, serializableAppearanceObject138, serializableAppearanceObject139, serializableAppearanceObject140, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions23, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject141, serializableAppearanceObject142, serializableAppearanceObject143, serializableAppearanceObject144, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Size = new System.Drawing.Size(390, 22);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 0;
            this.lkpItem.ToolTip = "Busca o item pelo código ou nome";
            this.lkpItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Enter += new System.EventHandler(this.lkpItem_Enter);
            this.lkpItem.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lkpItem_PreviewKeyDown);
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // pnlBotton
            // 
            this.pnlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotton.Location = new System.Drawing.Point(0, 548);
            this.pnlBotton.Name = "pnlBotton";
            this.pnlBotton.Size = new System.Drawing.Size(784, 13);
            this.pnlBotton.TabIndex = 30;
            // 
            // FormFoodsLancamentoCartaoMesa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlItens);
            this.Controls.Add(this.pnlCliente);
            this.Controls.Add(this.pnlBotton);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.MinimumSize = new System.Drawing.Size(786, 593);
            this.Name = "FormFoodsLancamentoCartaoMesa";
            this.Text = "Foods - Cartão / Mesa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFoodsLancamentoCartaoMesa_FormClosing);
            this.Load += new System.EventHandler(this.FormFoodsLancamentoCartaoMesa_Load);
            this.Shown += new System.EventHandler(this.FormFoodsLancamentoCartaoMesa_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCliente)).EndInit();
            this.pnlCliente.ResumeLayout(false);
            this.pnlCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtQuantidadePessoas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemCenter)).EndInit();
            this.pnlItemCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensGrid)).EndInit();
            this.pnlItensGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAlterar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExcluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensTotais)).EndInit();
            this.pnlItensTotais.ResumeLayout(false);
            this.pnlItensTotais.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).EndInit();
            this.pnlBotoesOperacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemTop)).EndInit();
            this.pnlItemTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotton)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
