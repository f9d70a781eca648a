namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManPedido
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManPedido));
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
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lkpTipoPedido = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsPedido = new System.Windows.Forms.BindingSource(this.components);
            this.lblTipoPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPesNome = new DevExpress.XtraEditors.TextEdit();
            this.lblPesEndereco = new DevExpress.XtraEditors.LabelControl();
            this.edtPesBairro = new DevExpress.XtraEditors.TextEdit();
            this.lblPesBairro = new DevExpress.XtraEditors.LabelControl();
            this.lblPesCidade = new DevExpress.XtraEditors.LabelControl();
            this.edtPesUF = new DevExpress.XtraEditors.TextEdit();
            this.lblPesUF = new DevExpress.XtraEditors.LabelControl();
            this.lblPesTelefone = new DevExpress.XtraEditors.LabelControl();
            this.edtPesTelefone = new DevExpress.XtraEditors.TextEdit();
            this.pnlPedido = new DevExpress.XtraEditors.PanelControl();
            this.grbPedido = new DevExpress.XtraEditors.GroupControl();
            this.lblVeiculo = new DevExpress.XtraEditors.LabelControl();
            this.lblIndicadorPresenca = new DevExpress.XtraEditors.LabelControl();
            this.lkpIndicadorPresenca = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpCondicao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPlaca = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoaContato = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.edtPlaca = new DevExpress.XtraEditors.TextEdit();
            this.edtVeiculo = new DevExpress.XtraEditors.TextEdit();
            this.edtPesCidade = new DevExpress.XtraEditors.TextEdit();
            this.edtPesEnderecoCompleto = new DevExpress.XtraEditors.ButtonEdit();
            this.edtNumExterno = new DevExpress.XtraEditors.TextEdit();
            this.edtNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.cbbFrete = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFrete = new DevExpress.XtraEditors.LabelControl();
            this.llbCentroCusto = new DevExpress.XtraEditors.LabelControl();
            this.lkpCentroCusto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpLote = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLote = new System.Windows.Forms.Label();
            this.lblTransportadora = new DevExpress.XtraEditors.LabelControl();
            this.lkpTransportadora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPreco = new DevExpress.XtraEditors.LabelControl();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTabela = new DevExpress.XtraEditors.LabelControl();
            this.lkpTabela = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lblCondicao = new DevExpress.XtraEditors.LabelControl();
            this.edtDtEntrega = new DevExpress.XtraEditors.DateEdit();
            this.lblDtEntrega = new DevExpress.XtraEditors.LabelControl();
            this.edtPesInscEst = new DevExpress.XtraEditors.TextEdit();
            this.lblCnpjCpf = new DevExpress.XtraEditors.LabelControl();
            this.edtPesCnpjCpf = new DevExpress.XtraEditors.TextEdit();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNumExterno = new DevExpress.XtraEditors.LabelControl();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsItemPedido = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItemConsultar = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemDuplicar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItemSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItemExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItemAlterarValorUltimoCusto = new System.Windows.Forms.ToolStripMenuItem();
            this.bsItensPed = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUltimoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPercAcrescimoCusto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGrupo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGrupo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirItemPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItemPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItemPedido = new DevExpress.XtraEditors.SimpleButton();
            this.edtValorIpi = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorIpi = new DevExpress.XtraEditors.LabelControl();
            this.edtGerenteObs = new DevExpress.XtraEditors.TextEdit();
            this.edtObs6 = new DevExpress.XtraEditors.TextEdit();
            this.edtObs5 = new DevExpress.XtraEditors.TextEdit();
            this.edtObs4 = new DevExpress.XtraEditors.TextEdit();
            this.edtObs3 = new DevExpress.XtraEditors.TextEdit();
            this.lblIUsu = new DevExpress.XtraEditors.LabelControl();
            this.lblValorOutros = new DevExpress.XtraEditors.LabelControl();
            this.edtValorOutros = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblValorFrete = new DevExpress.XtraEditors.LabelControl();
            this.edtValorFrete = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalItens = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotalItens = new DevExpress.XtraEditors.LabelControl();
            this.edtValorFinanc = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorFinanc = new DevExpress.XtraEditors.LabelControl();
            this.lblProdDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtDescontoPorc = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescontoPorc = new DevExpress.XtraEditors.LabelControl();
            this.lblUsuInclusao = new DevExpress.XtraEditors.LabelControl();
            this.edtObs2 = new DevExpress.XtraEditors.TextEdit();
            this.edtObs1 = new DevExpress.XtraEditors.TextEdit();
            this.lblObs = new DevExpress.XtraEditors.LabelControl();
            this.tbcPedido = new DevExpress.XtraTab.XtraTabControl();
            this.tabPedido = new DevExpress.XtraTab.XtraTabPage();
            this.grdParcelas = new DevExpress.XtraGrid.GridControl();
            this.bsGpedidosParc = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.tbcAuxPedido = new DevExpress.XtraTab.XtraTabControl();
            this.tabPed = new DevExpress.XtraTab.XtraTabPage();
            this.pnlTotais = new DevExpress.XtraEditors.PanelControl();
            this.edtValorTroco = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorTroco = new DevExpress.XtraEditors.LabelControl();
            this.lblAUsu = new DevExpress.XtraEditors.LabelControl();
            this.lblUsuAlteracao = new DevExpress.XtraEditors.LabelControl();
            this.tabParcelasVendedores = new DevExpress.XtraTab.XtraTabPage();
            this.gpbVendedores = new System.Windows.Forms.GroupBox();
            this.pnlManutVendedores = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirGpeVend = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarGpeVend = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirGpeVend = new DevExpress.XtraEditors.SimpleButton();
            this.grdVendedores = new DevExpress.XtraGrid.GridControl();
            this.bsGPedidoVendedor = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwVendedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabFaturamento = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lkpHandleIntegracao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpGrupoGerencial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.lblEntregador = new DevExpress.XtraEditors.LabelControl();
            this.lkpEntregador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.lkpEquipamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEndFatEntrega = new DevExpress.XtraEditors.LabelControl();
            this.lkpEndFatEntrega = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEndFatFaturamento = new DevExpress.XtraEditors.LabelControl();
            this.lblEndFatCobranca = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoaFaturamento = new DevExpress.XtraEditors.LabelControl();
            this.lkpEndFatFaturamento = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpEndFatCobranca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpFatPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tabAnalise = new DevExpress.XtraTab.XtraTabPage();
            this.edtPorcentagemVend = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtDiferencaVendido = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtValorVendido = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorVendido = new DevExpress.XtraEditors.LabelControl();
            this.edtCustoVendido = new DevExpress.XtraEditors.SpinEdit();
            this.lblCustoVendido = new DevExpress.XtraEditors.LabelControl();
            this.edtPerc = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.edtDif = new DevExpress.XtraEditors.SpinEdit();
            this.lblDif = new DevExpress.XtraEditors.LabelControl();
            this.edtVlrItem = new DevExpress.XtraEditors.SpinEdit();
            this.lblVlrItem = new DevExpress.XtraEditors.LabelControl();
            this.edtCustoItem = new DevExpress.XtraEditors.SpinEdit();
            this.lblCustoItem = new DevExpress.XtraEditors.LabelControl();
            this.btnAnaliseVlrTotal = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnaliseVlrItem = new DevExpress.XtraEditors.SimpleButton();
            this.tabInfoComplementar = new DevExpress.XtraTab.XtraTabPage();
            this.lblImpostos = new DevExpress.XtraEditors.LabelControl();
            this.lblEmbalagem = new DevExpress.XtraEditors.LabelControl();
            this.edtAuxImpostos = new DevExpress.XtraEditors.TextEdit();
            this.edtAuxEmbalagem = new DevExpress.XtraEditors.TextEdit();
            this.lblPrazoEntrega = new DevExpress.XtraEditors.LabelControl();
            this.edtAuxPrazoEntrega = new DevExpress.XtraEditors.TextEdit();
            this.edtAuxMontagem = new DevExpress.XtraEditors.TextEdit();
            this.lblMontagem = new DevExpress.XtraEditors.LabelControl();
            this.edtAuxValidadeProposta = new DevExpress.XtraEditors.TextEdit();
            this.lblValidadeProposta = new DevExpress.XtraEditors.LabelControl();
            this.edtAuxReferente = new DevExpress.XtraEditors.TextEdit();
            this.lblReferente = new DevExpress.XtraEditors.LabelControl();
            this.tabImpostos = new DevExpress.XtraTab.XtraTabPage();
            this.gpbTrib2 = new System.Windows.Forms.GroupBox();
            this.lblIpiBase = new DevExpress.XtraEditors.LabelControl();
            this.lblBaseIcmsSubst = new DevExpress.XtraEditors.LabelControl();
            this.edtPisValorPed = new DevExpress.XtraEditors.SpinEdit();
            this.lblPisValorPed = new DevExpress.XtraEditors.LabelControl();
            this.lblCofinsBase = new DevExpress.XtraEditors.LabelControl();
            this.lblIcmsBase = new DevExpress.XtraEditors.LabelControl();
            this.edtBaseIcmsSubst = new DevExpress.XtraEditors.SpinEdit();
            this.edtIpiBase = new DevExpress.XtraEditors.SpinEdit();
            this.edtCofinsValorPed = new DevExpress.XtraEditors.SpinEdit();
            this.edtIcmsRetido = new DevExpress.XtraEditors.SpinEdit();
            this.lblIcmsValor = new DevExpress.XtraEditors.LabelControl();
            this.edtIcmsValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtPisBase = new DevExpress.XtraEditors.SpinEdit();
            this.edtCofinsBase = new DevExpress.XtraEditors.SpinEdit();
            this.edtIcmsBase = new DevExpress.XtraEditors.SpinEdit();
            this.lblPisBase = new DevExpress.XtraEditors.LabelControl();
            this.lblCofinsValorPed = new DevExpress.XtraEditors.LabelControl();
            this.lblIcmsRetido = new DevExpress.XtraEditors.LabelControl();
            this.pnlGeral = new DevExpress.XtraEditors.PanelControl();
            this.btnAtualizarPrecoPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnParcelasVendedores = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnalise = new DevExpress.XtraEditors.SimpleButton();
            this.btnInformacoesComplementares = new DevExpress.XtraEditors.SimpleButton();
            this.btnImpostos = new DevExpress.XtraEditors.SimpleButton();
            this.gcValorVendido = new DevExpress.XtraEditors.GroupControl();
            this.gcValorCalculado = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoPedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesBairro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesUF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPedido)).BeginInit();
            this.pnlPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbPedido)).BeginInit();
            this.grbPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpIndicadorPresenca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoaContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlaca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesCidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesEnderecoCompleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumExterno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCentroCusto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTabela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDtEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesInscEst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesCnpjCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsItemPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensPed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorIpi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGerenteObs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorOutros.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalItens.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFinanc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescontoPorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObs1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPedido)).BeginInit();
            this.tbcPedido.SuspendLayout();
            this.tabPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGpedidosParc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcAuxPedido)).BeginInit();
            this.tbcAuxPedido.SuspendLayout();
            this.tabPed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).BeginInit();
            this.pnlTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorTroco.Properties)).BeginInit();
            this.tabParcelasVendedores.SuspendLayout();
            this.gpbVendedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutVendedores)).BeginInit();
            this.pnlManutVendedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsGPedidoVendedor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVendedores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            this.tabFaturamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHandleIntegracao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEntregador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEquipamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndFatEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndFatFaturamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEndFatCobranca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFatPessoa.Properties)).BeginInit();
            this.tabAnalise.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentagemVend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiferencaVendido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorVendido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoVendido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDif.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVlrItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCustoItem.Properties)).BeginInit();
            this.tabInfoComplementar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuxImpostos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuxEmbalagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuxPrazoEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuxMontagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuxValidadeProposta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAuxReferente.Properties)).BeginInit();
            this.tabImpostos.SuspendLayout();
            this.gpbTrib2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisValorPed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBaseIcmsSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIpiBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsValorPed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsRetido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPisBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCofinsBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIcmsBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGeral)).BeginInit();
            this.pnlGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcValorVendido)).BeginInit();
            this.gcValorVendido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcValorCalculado)).BeginInit();
            this.gcValorCalculado.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(656, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(736, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 613);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(821, 2);
            this.panelControlLinhaBottom.TabIndex = 2;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnImpostos);
            this.panelControlBarra.Controls.Add(this.btnInformacoesComplementares);
            this.panelControlBarra.Controls.Add(this.btnAnalise);
            this.panelControlBarra.Controls.Add(this.btnFaturamento);
            this.panelControlBarra.Controls.Add(this.btnParcelasVendedores);
            this.panelControlBarra.Controls.Add(this.btnPedido);
            this.panelControlBarra.Controls.Add(this.btnAtualizarPrecoPedido);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 615);
            this.panelControlBarra.Size = new System.Drawing.Size(821, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAtualizarPrecoPedido, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnPedido, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnParcelasVendedores, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFaturamento, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAnalise, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInformacoesComplementares, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnImpostos, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(821, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(7, 10);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(30, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial : ";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(76, 6);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpFilial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpFilial.Properties.Appearance.Options.UseBackColor = true;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(307, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(389, 10);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(33, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data : ";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(443, 6);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(81, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lkpTipoPedido
            // 
            this.lkpTipoPedido.Location = new System.Drawing.Point(76, 29);
            this.lkpTipoPedido.Name = "lkpTipoPedido";
            this.lkpTipoPedido.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpTipoPedido.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTipoPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoPedido.Size = new System.Drawing.Size(307, 20);
            this.lkpTipoPedido.StyleController = this.styleController;
            this.lkpTipoPedido.TabIndex = 9;
            this.lkpTipoPedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoPedido_ButtonClick);
            this.lkpTipoPedido.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpTipoPedido_EditValueChanging);
            this.lkpTipoPedido.Leave += new System.EventHandler(this.lkpTipoPedido_Leave);
            // 
            // lblTipoPedido
            // 
            this.lblTipoPedido.Location = new System.Drawing.Point(7, 33);
            this.lblTipoPedido.Name = "lblTipoPedido";
            this.lblTipoPedido.Size = new System.Drawing.Size(59, 13);
            this.lblTipoPedido.TabIndex = 8;
            this.lblTipoPedido.Text = "Tipo Pedido:";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(7, 56);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(44, 13);
            this.lblPessoa.TabIndex = 14;
            this.lblPessoa.Text = "Pessoa : ";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(76, 52);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpPessoa.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new System.Drawing.Size(307, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 15;
            this.lkpPessoa.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpPessoa_EditValueChanging);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // edtPesNome
            // 
            this.edtPesNome.Location = new System.Drawing.Point(384, 52);
            this.edtPesNome.Name = "edtPesNome";
            this.edtPesNome.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPesNome.Properties.Appearance.Options.UseBackColor = true;
            this.edtPesNome.Properties.MaxLength = 60;
            this.edtPesNome.Properties.ReadOnly = true;
            this.edtPesNome.Size = new System.Drawing.Size(235, 20);
            this.edtPesNome.StyleController = this.styleController;
            this.edtPesNome.TabIndex = 16;
            this.edtPesNome.TabStop = false;
            // 
            // lblPesEndereco
            // 
            this.lblPesEndereco.Location = new System.Drawing.Point(7, 79);
            this.lblPesEndereco.Name = "lblPesEndereco";
            this.lblPesEndereco.Size = new System.Drawing.Size(52, 13);
            this.lblPesEndereco.TabIndex = 19;
            this.lblPesEndereco.Text = "Endereço :";
            // 
            // edtPesBairro
            // 
            this.edtPesBairro.Location = new System.Drawing.Point(443, 75);
            this.edtPesBairro.Name = "edtPesBairro";
            this.edtPesBairro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPesBairro.Properties.Appearance.Options.UseBackColor = true;
            this.edtPesBairro.Properties.MaxLength = 60;
            this.edtPesBairro.Properties.ReadOnly = true;
            this.edtPesBairro.Size = new System.Drawing.Size(176, 20);
            this.edtPesBairro.StyleController = this.styleController;
            this.edtPesBairro.TabIndex = 22;
            this.edtPesBairro.TabStop = false;
            // 
            // lblPesBairro
            // 
            this.lblPesBairro.Location = new System.Drawing.Point(389, 79);
            this.lblPesBairro.Name = "lblPesBairro";
            this.lblPesBairro.Size = new System.Drawing.Size(35, 13);
            this.lblPesBairro.TabIndex = 21;
            this.lblPesBairro.Text = "Bairro :";
            // 
            // lblPesCidade
            // 
            this.lblPesCidade.Location = new System.Drawing.Point(7, 102);
            this.lblPesCidade.Name = "lblPesCidade";
            this.lblPesCidade.Size = new System.Drawing.Size(40, 13);
            this.lblPesCidade.TabIndex = 25;
            this.lblPesCidade.Text = "Cidade :";
            // 
            // edtPesUF
            // 
            this.edtPesUF.EditValue = "";
            this.edtPesUF.Location = new System.Drawing.Point(360, 98);
            this.edtPesUF.Name = "edtPesUF";
            this.edtPesUF.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPesUF.Properties.Appearance.Options.UseBackColor = true;
            this.edtPesUF.Properties.MaxLength = 2;
            this.edtPesUF.Properties.ReadOnly = true;
            this.edtPesUF.Size = new System.Drawing.Size(23, 20);
            this.edtPesUF.StyleController = this.styleController;
            this.edtPesUF.TabIndex = 28;
            this.edtPesUF.TabStop = false;
            // 
            // lblPesUF
            // 
            this.lblPesUF.Location = new System.Drawing.Point(337, 102);
            this.lblPesUF.Name = "lblPesUF";
            this.lblPesUF.Size = new System.Drawing.Size(17, 13);
            this.lblPesUF.TabIndex = 27;
            this.lblPesUF.Text = "UF:";
            // 
            // lblPesTelefone
            // 
            this.lblPesTelefone.Location = new System.Drawing.Point(627, 102);
            this.lblPesTelefone.Name = "lblPesTelefone";
            this.lblPesTelefone.Size = new System.Drawing.Size(46, 13);
            this.lblPesTelefone.TabIndex = 31;
            this.lblPesTelefone.Text = "Telefone:";
            // 
            // edtPesTelefone
            // 
            this.edtPesTelefone.Location = new System.Drawing.Point(683, 98);
            this.edtPesTelefone.Name = "edtPesTelefone";
            this.edtPesTelefone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtPesTelefone.Properties.Appearance.Options.UseBackColor = true;
            this.edtPesTelefone.Properties.MaxLength = 20;
            this.edtPesTelefone.Properties.ReadOnly = true;
            this.edtPesTelefone.Size = new System.Drawing.Size(114, 20);
            this.edtPesTelefone.StyleController = this.styleController;
            this.edtPesTelefone.TabIndex = 32;
            this.edtPesTelefone.TabStop = false;
            // 
            // pnlPedido
            // 
            this.pnlPedido.Controls.Add(this.grbPedido);
            this.pnlPedido.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPedido.Location = new System.Drawing.Point(0, 0);
            this.pnlPedido.Name = "pnlPedido";
            this.pnlPedido.Size = new System.Drawing.Size(815, 197);
            this.pnlPedido.TabIndex = 10023;
            // 
            // grbPedido
            // 
            this.grbPedido.Controls.Add(this.lblVeiculo);
            this.grbPedido.Controls.Add(this.lblIndicadorPresenca);
            this.grbPedido.Controls.Add(this.lkpIndicadorPresenca);
            this.grbPedido.Controls.Add(this.lkpCondicao);
            this.grbPedido.Controls.Add(this.lblPlaca);
            this.grbPedido.Controls.Add(this.labelControl2);
            this.grbPedido.Controls.Add(this.lkpPessoaContato);
            this.grbPedido.Controls.Add(this.labelControl1);
            this.grbPedido.Controls.Add(this.edtPlaca);
            this.grbPedido.Controls.Add(this.edtVeiculo);
            this.grbPedido.Controls.Add(this.edtPesCidade);
            this.grbPedido.Controls.Add(this.edtPesEnderecoCompleto);
            this.grbPedido.Controls.Add(this.edtNumExterno);
            this.grbPedido.Controls.Add(this.edtNumero);
            this.grbPedido.Controls.Add(this.lblNumero);
            this.grbPedido.Controls.Add(this.cbbFrete);
            this.grbPedido.Controls.Add(this.lblFrete);
            this.grbPedido.Controls.Add(this.llbCentroCusto);
            this.grbPedido.Controls.Add(this.lkpCentroCusto);
            this.grbPedido.Controls.Add(this.lkpLote);
            this.grbPedido.Controls.Add(this.lblLote);
            this.grbPedido.Controls.Add(this.lblTransportadora);
            this.grbPedido.Controls.Add(this.lkpTransportadora);
            this.grbPedido.Controls.Add(this.lblPreco);
            this.grbPedido.Controls.Add(this.cbbPreco);
            this.grbPedido.Controls.Add(this.lblTabela);
            this.grbPedido.Controls.Add(this.lkpTabela);
            this.grbPedido.Controls.Add(this.lkpPortador);
            this.grbPedido.Controls.Add(this.lblPortador);
            this.grbPedido.Controls.Add(this.lblCondicao);
            this.grbPedido.Controls.Add(this.edtDtEntrega);
            this.grbPedido.Controls.Add(this.lblDtEntrega);
            this.grbPedido.Controls.Add(this.edtPesInscEst);
            this.grbPedido.Controls.Add(this.lblCnpjCpf);
            this.grbPedido.Controls.Add(this.edtPesCnpjCpf);
            this.grbPedido.Controls.Add(this.lblVendedor);
            this.grbPedido.Controls.Add(this.lkpVendedor);
            this.grbPedido.Controls.Add(this.lblNumExterno);
            this.grbPedido.Controls.Add(this.lkpTipoPedido);
            this.grbPedido.Controls.Add(this.lblPesTelefone);
            this.grbPedido.Controls.Add(this.lblFilial);
            this.grbPedido.Controls.Add(this.edtPesTelefone);
            this.grbPedido.Controls.Add(this.lkpFilial);
            this.grbPedido.Controls.Add(this.edtPesUF);
            this.grbPedido.Controls.Add(this.lblData);
            this.grbPedido.Controls.Add(this.lblPesUF);
            this.grbPedido.Controls.Add(this.edtData);
            this.grbPedido.Controls.Add(this.lblPesCidade);
            this.grbPedido.Controls.Add(this.lblTipoPedido);
            this.grbPedido.Controls.Add(this.edtPesBairro);
            this.grbPedido.Controls.Add(this.lblPesBairro);
            this.grbPedido.Controls.Add(this.lblPessoa);
            this.grbPedido.Controls.Add(this.lkpPessoa);
            this.grbPedido.Controls.Add(this.lblPesEndereco);
            this.grbPedido.Controls.Add(this.edtPesNome);
            this.grbPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grbPedido.Location = new System.Drawing.Point(2, 2);
            this.grbPedido.Name = "grbPedido";
            this.grbPedido.ShowCaption = false;
            this.grbPedido.Size = new System.Drawing.Size(811, 193);
            this.grbPedido.TabIndex = 0;
            this.grbPedido.Text = "groupControl1";
            // 
            // lblVeiculo
            // 
            this.lblVeiculo.Location = new System.Drawing.Point(389, 148);
            this.lblVeiculo.Name = "lblVeiculo";
            this.lblVeiculo.Size = new System.Drawing.Size(40, 13);
            this.lblVeiculo.TabIndex = 45;
            this.lblVeiculo.Text = "Veículo :";
            // 
            // lblIndicadorPresenca
            // 
            this.lblIndicadorPresenca.Location = new System.Drawing.Point(389, 171);
            this.lblIndicadorPresenca.Name = "lblIndicadorPresenca";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
        }
        #endregion
    }
}
