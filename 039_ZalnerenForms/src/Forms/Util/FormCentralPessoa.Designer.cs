namespace Zalneren.Forms.Forms.Util {
    partial class FormCentralPessoa {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCentralPessoa));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			this.gridColumnDtUltimaBaixa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDtUltimaBaixaPagar = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
			this.btnAnaliseCredito = new DevExpress.XtraEditors.SimpleButton();
			this.btnContasReceber = new DevExpress.XtraEditors.SimpleButton();
			this.btnContasPagar = new DevExpress.XtraEditors.SimpleButton();
			this.btnPedidosSaida = new DevExpress.XtraEditors.SimpleButton();
			this.btnPedidosEntrada = new DevExpress.XtraEditors.SimpleButton();
			this.btnNotasSaida = new DevExpress.XtraEditors.SimpleButton();
			this.btnNotasEntrada = new DevExpress.XtraEditors.SimpleButton();
			this.btnProdutosSaida = new DevExpress.XtraEditors.SimpleButton();
			this.btnProdutosEntrada = new DevExpress.XtraEditors.SimpleButton();
			this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
			this.pnlPessoa = new System.Windows.Forms.Panel();
			this.grpPessoa = new DevExpress.XtraEditors.GroupControl();
			this.lblTelefones = new DevExpress.XtraEditors.LabelControl();
			this.edtTelefones = new DevExpress.XtraEditors.TextEdit();
			this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
			this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
			this.grpPeriodoMov = new DevExpress.XtraEditors.GroupControl();
			this.edtPeriodoIni = new DevExpress.XtraEditors.DateEdit();
			this.lblMovimentacaoDe = new DevExpress.XtraEditors.LabelControl();
			this.lblMovimentacaoAte = new DevExpress.XtraEditors.LabelControl();
			this.edtPeriodoFim = new DevExpress.XtraEditors.DateEdit();
			this.pcbFotoPessoa = new System.Windows.Forms.PictureBox();
			this.btnCarregar = new DevExpress.XtraEditors.SimpleButton();
			this.pnlCentral = new System.Windows.Forms.Panel();
			this.grpMovimentacoes = new DevExpress.XtraEditors.GroupControl();
			this.tbcMovimentacoes = new DevExpress.XtraTab.XtraTabControl();
			this.tabItensNotaEntrada = new DevExpress.XtraTab.XtraTabPage();
			this.gpbItensNotaEntrada = new DevExpress.XtraEditors.GroupControl();
			this.grdItensNotaEntrada = new DevExpress.XtraGrid.GridControl();
			this.cmsGridItensNotaEntrada = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarGridItensNotaEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarGridItensNotaEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.mniExportarGridItensNotaEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.bsItensNotaEntrada = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewItensNotaEntrada = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnQuantidadeItemEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnValorItemEntrada = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlConsultarItensNotasEntrada = new DevExpress.XtraEditors.PanelControl();
			this.btnConsultarItemNotaEntrada = new DevExpress.XtraEditors.SimpleButton();
			this.tabItensNotaSaida = new DevExpress.XtraTab.XtraTabPage();
			this.gpbItensNotaSaida = new DevExpress.XtraEditors.GroupControl();
			this.grdItensNotaSaida = new DevExpress.XtraGrid.GridControl();
			this.cmsGridItensNotaSaida = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarGridItensNotaSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarGridItensNotaSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.mniExportarGridItensNotaSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.bsItensNotaSaida = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewItensNotaSaida = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnQuantidadeItemSaida = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnValorItemSaida = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlConsultarItensNotasSaida = new DevExpress.XtraEditors.PanelControl();
			this.btnConsultarItemNotaSaida = new DevExpress.XtraEditors.SimpleButton();
			this.tabNotasEntrada = new DevExpress.XtraTab.XtraTabPage();
			this.gpbNotasEntrada = new DevExpress.XtraEditors.GroupControl();
			this.grdNotasEntrada = new DevExpress.XtraGrid.GridControl();
			this.cmsGridNotasEntrada = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarGridNotasEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarGridNotasEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
			this.mniExportarGridNotasEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.bsNotasEntrada = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewNotasEntrada = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grpItensNotaEntrada = new DevExpress.XtraEditors.GroupControl();
			this.grdItensDaNotaEntrada = new DevExpress.XtraGrid.GridControl();
			this.bsItensDaNotaEntrada = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewItensDaNotaEntrada = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlConsultarNotasEntrada = new DevExpress.XtraEditors.PanelControl();
			this.btnConsultarNotaEntrada = new DevExpress.XtraEditors.SimpleButton();
			this.tabNotasSaida = new DevExpress.XtraTab.XtraTabPage();
			this.gpbNotasSaida = new DevExpress.XtraEditors.GroupControl();
			this.grdNotasSaida = new DevExpress.XtraGrid.GridControl();
			this.cmsGridNotasSaida = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarGridNotasSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarGridNotasSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.mniExportarGridNotasSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.bsNotasSaida = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewNotasSaida = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grpItensNotaSaida = new DevExpress.XtraEditors.GroupControl();
			this.grdItensDaNotaSaida = new DevExpress.XtraGrid.GridControl();
			this.bsItensDaNotaSaida = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewItensDaNotaSaida = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlConsultarNotasSaida = new DevExpress.XtraEditors.PanelControl();
			this.btnConsultarNotaSaida = new DevExpress.XtraEditors.SimpleButton();
			this.tabPedidosEntrada = new DevExpress.XtraTab.XtraTabPage();
			this.gpbPedidosEntrada = new DevExpress.XtraEditors.GroupControl();
			this.grdPedidosEntrada = new DevExpress.XtraGrid.GridControl();
			this.cmsGridPedidosEntrada = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarGridPedidosEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarGridPedidosEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
			this.mniExportarGridPedidosEntrada = new System.Windows.Forms.ToolStripMenuItem();
			this.bsPedidosEntrada = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewPedidosEntrada = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grpItensPedidoEntrada = new DevExpress.XtraEditors.GroupControl();
			this.grdItensDoPedidoEntrada = new DevExpress.XtraGrid.GridControl();
			this.bsItensDoPedidoEntrada = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewItensDoPedidoEntrada = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemHandle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlConsultarPedidoEntrada = new DevExpress.XtraEditors.PanelControl();
			this.btnConsultarPedidosEntrada = new DevExpress.XtraEditors.SimpleButton();
			this.tabPedidosSaida = new DevExpress.XtraTab.XtraTabPage();
			this.gpbPedidosSaida = new DevExpress.XtraEditors.GroupControl();
			this.grdPedidosSaida = new DevExpress.XtraGrid.GridControl();
			this.cmsGridPedidosSaida = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarGridPedidosSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarGridPedidosSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mniExportarGridPedidosSaida = new System.Windows.Forms.ToolStripMenuItem();
			this.bsPedidosSaida = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewPedidosSaida = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn81 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn82 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn83 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn84 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn85 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn86 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grpItensPedidoSaida = new DevExpress.XtraEditors.GroupControl();
			this.grdItensDoPedidoSaida = new DevExpress.XtraGrid.GridControl();
			this.bsItensDoPedidoSaida = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewItensDoPedidoSaida = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn87 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn88 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn89 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn90 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn91 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn92 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn93 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn94 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn95 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlConsultarPedidoSaida = new DevExpress.XtraEditors.PanelControl();
			this.btnConsultarPedidosSaida = new DevExpress.XtraEditors.SimpleButton();
			this.tabContasPagar = new DevExpress.XtraTab.XtraTabPage();
			this.gpbContasPagar = new DevExpress.XtraEditors.GroupControl();
			this.grdContasPagar = new DevExpress.XtraGrid.GridControl();
			this.cmsGridContasPagar = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarGridContasPagar = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarGridContasPagar = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.mniExportarGridContasPagar = new System.Windows.Forms.ToolStripMenuItem();
			this.bsContasPagar = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewContasPagar = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn112 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlTotalizacoesPagar = new DevExpress.XtraEditors.PanelControl();
			this.lblTotalPagarGeral = new DevExpress.XtraEditors.LabelControl();
			this.lblTotPagarGeral = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalPagarBaixado = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalPagarAberto = new DevExpress.XtraEditors.LabelControl();
			this.lblTotPagarAberto = new DevExpress.XtraEditors.LabelControl();
			this.lblTotPagarBaixado = new DevExpress.XtraEditors.LabelControl();
			this.pnlConsultaFinPagar = new DevExpress.XtraEditors.PanelControl();
			this.btnConsultarContasPagar = new DevExpress.XtraEditors.SimpleButton();
			this.tabContasReceber = new DevExpress.XtraTab.XtraTabPage();
			this.gpbContasReceber = new DevExpress.XtraEditors.GroupControl();
			this.grdContasReceber = new DevExpress.XtraGrid.GridControl();
			this.cmsGridContasReceber = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mniSalvarGridContasReceber = new System.Windows.Forms.ToolStripMenuItem();
			this.mniRestaurarGridContasReceber = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mniExportarGridContasReceber = new System.Windows.Forms.ToolStripMenuItem();
			this.bsContasReceber = new System.Windows.Forms.BindingSource(this.components);
			this.gridViewContasReceber = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn96 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn97 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn98 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn99 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn100 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn101 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn102 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn113 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn103 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn104 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn105 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDtUltimaBaixaReceber = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.gridColumn106 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn107 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn108 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn109 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn110 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn111 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlTotalizacoesReceber = new DevExpress.XtraEditors.PanelControl();
			this.lblTotalReceberGeral = new DevExpress.XtraEditors.LabelControl();
			this.lblTotReceberGeral = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalReceberBaixado = new DevExpress.XtraEditors.LabelControl();
			this.lblTotalReceberAberto = new DevExpress.XtraEditors.LabelControl();
			this.lblTotReceberAberto = new DevExpress.XtraEditors.LabelControl();
			this.lblTotReceberBaixado = new DevExpress.XtraEditors.LabelControl();
			this.pnlConsultaFinReceber = new DevExpress.XtraEditors.PanelControl();
			this.btnConsultarContasReceber = new DevExpress.XtraEditors.SimpleButton();
			this.tabAnalise = new DevExpress.XtraTab.XtraTabPage();
			this.gcConsultaSpc = new DevExpress.XtraEditors.GroupControl();
			this.gridControlPessoasSpc = new DevExpress.XtraGrid.GridControl();
			this.bsPessoasSpc = new System.Windows.Forms.BindingSource(this.components);
			this.grdvPessoasSpc = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn114 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn115 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn116 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn117 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn118 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn119 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcLimite = new DevExpress.XtraEditors.GroupControl();
			this.edtPedidoAguardandoAceite = new DevExpress.XtraEditors.SpinEdit();
			this.lblPedidosAguardandoAceitacao = new DevExpress.XtraEditors.LabelControl();
			this.edtContasVencidas = new DevExpress.XtraEditors.MemoEdit();
			this.edtFinanceiro = new DevExpress.XtraEditors.TextEdit();
			this.edtMotivoBloqueio = new DevExpress.XtraEditors.MemoEdit();
			this.lblContasVencidas = new DevExpress.XtraEditors.LabelControl();
			this.lblMotivoBloqueio = new DevExpress.XtraEditors.LabelControl();
			this.lblFinanceiro = new DevExpress.XtraEditors.LabelControl();
			this.edtDiferenca = new DevExpress.XtraEditors.SpinEdit();
			this.lblDiferenca = new DevExpress.XtraEditors.LabelControl();
			this.edtLimiteCredito = new DevExpress.XtraEditors.SpinEdit();
			this.lblLimiteCredito = new DevExpress.XtraEditors.LabelControl();
			this.edtValorAtrasado = new DevExpress.XtraEditors.SpinEdit();
			this.lblValorAtrasado = new DevExpress.XtraEditors.LabelControl();
			this.edtContasAbertas = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.edtPedidosAbertos = new DevExpress.XtraEditors.SpinEdit();
			this.lblPedidoAbertos = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDtUltimaBaixaPagar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDtUltimaBaixaPagar.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
			this.panelControlBarra.SuspendLayout();
			this.pnlPessoa.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpPessoa)).BeginInit();
			this.grpPessoa.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtTelefones.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpPeriodoMov)).BeginInit();
			this.grpPeriodoMov.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcbFotoPessoa)).BeginInit();
			this.pnlCentral.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpMovimentacoes)).BeginInit();
			this.grpMovimentacoes.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbcMovimentacoes)).BeginInit();
			this.tbcMovimentacoes.SuspendLayout();
			this.tabItensNotaEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbItensNotaEntrada)).BeginInit();
			this.gpbItensNotaEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdItensNotaEntrada)).BeginInit();
			this.cmsGridItensNotaEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsItensNotaEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewItensNotaEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlConsultarItensNotasEntrada)).BeginInit();
			this.pnlConsultarItensNotasEntrada.SuspendLayout();
			this.tabItensNotaSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbItensNotaSaida)).BeginInit();
			this.gpbItensNotaSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdItensNotaSaida)).BeginInit();
			this.cmsGridItensNotaSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsItensNotaSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewItensNotaSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlConsultarItensNotasSaida)).BeginInit();
			this.pnlConsultarItensNotasSaida.SuspendLayout();
			this.tabNotasEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbNotasEntrada)).BeginInit();
			this.gpbNotasEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdNotasEntrada)).BeginInit();
			this.cmsGridNotasEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsNotasEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewNotasEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpItensNotaEntrada)).BeginInit();
			this.grpItensNotaEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdItensDaNotaEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsItensDaNotaEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewItensDaNotaEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlConsultarNotasEntrada)).BeginInit();
			this.pnlConsultarNotasEntrada.SuspendLayout();
			this.tabNotasSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbNotasSaida)).BeginInit();
			this.gpbNotasSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdNotasSaida)).BeginInit();
			this.cmsGridNotasSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsNotasSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewNotasSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpItensNotaSaida)).BeginInit();
			this.grpItensNotaSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdItensDaNotaSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsItensDaNotaSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewItensDaNotaSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlConsultarNotasSaida)).BeginInit();
			this.pnlConsultarNotasSaida.SuspendLayout();
			this.tabPedidosEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbPedidosEntrada)).BeginInit();
			this.gpbPedidosEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPedidosEntrada)).BeginInit();
			this.cmsGridPedidosEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsPedidosEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPedidosEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpItensPedidoEntrada)).BeginInit();
			this.grpItensPedidoEntrada.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdItensDoPedidoEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsItensDoPedidoEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewItensDoPedidoEntrada)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlConsultarPedidoEntrada)).BeginInit();
			this.pnlConsultarPedidoEntrada.SuspendLayout();
			this.tabPedidosSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbPedidosSaida)).BeginInit();
			this.gpbPedidosSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdPedidosSaida)).BeginInit();
			this.cmsGridPedidosSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsPedidosSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPedidosSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpItensPedidoSaida)).BeginInit();
			this.grpItensPedidoSaida.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdItensDoPedidoSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsItensDoPedidoSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewItensDoPedidoSaida)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlConsultarPedidoSaida)).BeginInit();
			this.pnlConsultarPedidoSaida.SuspendLayout();
			this.tabContasPagar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbContasPagar)).BeginInit();
			this.gpbContasPagar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdContasPagar)).BeginInit();
			this.cmsGridContasPagar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsContasPagar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContasPagar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTotalizacoesPagar)).BeginInit();
			this.pnlTotalizacoesPagar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlConsultaFinPagar)).BeginInit();
			this.pnlConsultaFinPagar.SuspendLayout();
			this.tabContasReceber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gpbContasReceber)).BeginInit();
			this.gpbContasReceber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdContasReceber)).BeginInit();
			this.cmsGridContasReceber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bsContasReceber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewContasReceber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDtUltimaBaixaReceber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDtUltimaBaixaReceber.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTotalizacoesReceber)).BeginInit();
			this.pnlTotalizacoesReceber.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlConsultaFinReceber)).BeginInit();
			this.pnlConsultaFinReceber.SuspendLayout();
			this.tabAnalise.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcConsultaSpc)).BeginInit();
			this.gcConsultaSpc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPessoasSpc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsPessoasSpc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvPessoasSpc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcLimite)).BeginInit();
			this.gcLimite.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.edtPedidoAguardandoAceite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtContasVencidas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtFinanceiro.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtMotivoBloqueio.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtDiferenca.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtLimiteCredito.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtValorAtrasado.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtContasAbertas.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.edtPedidosAbertos.Properties)).BeginInit();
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
			// gridColumnDtUltimaBaixa
			// 
			this.gridColumnDtUltimaBaixa.Caption = "Data Última Baixa";
			this.gridColumnDtUltimaBaixa.ColumnEdit = this.repositoryItemDtUltimaBaixaPagar;
			this.gridColumnDtUltimaBaixa.FieldName = "DtUltimaBaixa";
			this.gridColumnDtUltimaBaixa.Name = "gridColumnDtUltimaBaixa";
			this.gridColumnDtUltimaBaixa.OptionsColumn.AllowEdit = false;
			this.gridColumnDtUltimaBaixa.Visible = true;
			this.gridColumnDtUltimaBaixa.VisibleIndex = 10;
			// 
			// repositoryItemDtUltimaBaixaPagar
			// 
			this.repositoryItemDtUltimaBaixaPagar.AutoHeight = false;
			this.repositoryItemDtUltimaBaixaPagar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDtUltimaBaixaPagar.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemDtUltimaBaixaPagar.Name = "repositoryItemDtUltimaBaixaPagar";
			this.repositoryItemDtUltimaBaixaPagar.NullDate = "";
			// 
			// panelControlBarra
			// 
			this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
			this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.panelControlBarra.Appearance.Options.UseBackColor = true;
			this.panelControlBarra.Appearance.Options.UseForeColor = true;
			this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControlBarra.Controls.Add(this.btnAnaliseCredito);
			this.panelControlBarra.Controls.Add(this.btnContasReceber);
			this.panelControlBarra.Controls.Add(this.btnContasPagar);
			this.panelControlBarra.Controls.Add(this.btnPedidosSaida);
			this.panelControlBarra.Controls.Add(this.btnPedidosEntrada);
			this.panelControlBarra.Controls.Add(this.btnNotasSaida);
			this.panelControlBarra.Controls.Add(this.btnNotasEntrada);
			this.panelControlBarra.Controls.Add(this.btnProdutosSaida);
			this.panelControlBarra.Controls.Add(this.btnProdutosEntrada);
			this.panelControlBarra.Controls.Add(this.btnFechar);
			this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControlBarra.Location = new System.Drawing.Point(0, 536);
			this.panelControlBarra.Name = "panelControlBarra";
			this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
			this.panelControlBarra.Size = new System.Drawing.Size(792, 36);
			this.panelControlBarra.TabIndex = 10001;
			this.panelControlBarra.TabStop = true;
			// 
			// btnAnaliseCredito
			// 
			this.btnAnaliseCredito.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnAnaliseCredito.Location = new System.Drawing.Point(696, 5);
			this.btnAnaliseCredito.Name = "btnAnaliseCredito";
			this.btnAnaliseCredito.Size = new System.Drawing.Size(88, 26);
			this.btnAnaliseCredito.TabIndex = 11;
			this.btnAnaliseCredito.Text = "Análise Crédito";
			this.btnAnaliseCredito.ToolTip = "Lista de Análise Crédito";
			this.btnAnaliseCredito.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnAnaliseCredito.Click += new System.EventHandler(this.btnAnaliseCredito_Click);
			// 
			// btnContasReceber
			// 
			this.btnContasReceber.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnContasReceber.Location = new System.Drawing.Point(608, 5);
			this.btnContasReceber.Name = "btnContasReceber";
			this.btnContasReceber.Size = new System.Drawing.Size(88, 26);
			this.btnContasReceber.TabIndex = 7;
			this.btnContasReceber.Text = "Contas Receber";
			this.btnContasReceber.ToolTip = "Lista dos Contas a Receber";
			this.btnContasReceber.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnContasReceber.Click += new System.EventHandler(this.btnContasReceber_Click);
			// 
			// btnContasPagar
			// 
			this.btnContasPagar.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnContasPagar.Location = new System.Drawing.Point(533, 5);
			this.btnContasPagar.Name = "btnContasPagar";
			this.btnContasPagar.Size = new System.Drawing.Size(75, 26);
			this.btnContasPagar.TabIndex = 6;
			this.btnContasPagar.Text = "Contas Pagar";
			this.btnContasPagar.ToolTip = "Lista dos Contas a Pagar";
			this.btnContasPagar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnContasPagar.Click += new System.EventHandler(this.btnContasPagar_Click);
			// 
			// btnPedidosSaida
			// 
			this.btnPedidosSaida.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPedidosSaida.Location = new System.Drawing.Point(452, 5);
			this.btnPedidosSaida.Name = "btnPedidosSaida";
			this.btnPedidosSaida.Size = new System.Drawing.Size(81, 26);
			this.btnPedidosSaida.TabIndex = 5;
			this.btnPedidosSaida.Text = "Pedidos Saídas";
			this.btnPedidosSaida.ToolTip = "Lista dos Pedidos de Saídas";
			this.btnPedidosSaida.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnPedidosSaida.Click += new System.EventHandler(this.btnPedidosSaida_Click);
			// 
			// btnPedidosEntrada
			// 
			this.btnPedidosEntrada.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnPedidosEntrada.Location = new System.Drawing.Point(358, 5);
			this.btnPedidosEntrada.Name = "btnPedidosEntrada";
			this.btnPedidosEntrada.Size = new System.Drawing.Size(94, 26);
			this.btnPedidosEntrada.TabIndex = 4;
			this.btnPedidosEntrada.Text = "Pedidos Entradas";
			this.btnPedidosEntrada.ToolTip = "Lista dos Pedidos de Entradas";
			this.btnPedidosEntrada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnPedidosEntrada.Click += new System.EventHandler(this.btnPedidosEntrada_Click);
			// 
			// btnNotasSaida
			// 
			this.btnNotasSaida.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnNotasSaida.Location = new System.Drawing.Point(283, 5);
			this.btnNotasSaida.Name = "btnNotasSaida";
			this.btnNotasSaida.Size = new System.Drawing.Size(75, 26);
			this.btnNotasSaida.TabIndex = 3;
			this.btnNotasSaida.Text = "Notas Saidas";
			this.btnNotasSaida.ToolTip = "Lista das Notas de Saídas";
			this.btnNotasSaida.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnNotasSaida.Click += new System.EventHandler(this.btnNotasSaida_Click);
			// 
			// btnNotasEntrada
			// 
			this.btnNotasEntrada.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnNotasEntrada.Location = new System.Drawing.Point(196, 5);
			this.btnNotasEntrada.Name = "btnNotasEntrada";
			this.btnNotasEntrada.Size = new System.Drawing.Size(87, 26);
			this.btnNotasEntrada.TabIndex = 2;
			this.btnNotasEntrada.Text = "Notas Entradas";
			this.btnNotasEntrada.ToolTip = "Lista das Notas de Entradas";
			this.btnNotasEntrada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnNotasEntrada.Click += new System.EventHandler(this.btnNotasEntrada_Click);
			// 
			// btnProdutosSaida
			// 
			this.btnProdutosSaida.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnProdutosSaida.Location = new System.Drawing.Point(106, 5);
			this.btnProdutosSaida.Name = "btnProdutosSaida";
			this.btnProdutosSaida.Size = new System.Drawing.Size(90, 26);
			this.btnProdutosSaida.TabIndex = 1;
			this.btnProdutosSaida.Text = "Produtos Saídas";
			this.btnProdutosSaida.ToolTip = "Lista Itens das Notas de Saídas";
			this.btnProdutosSaida.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnProdutosSaida.Click += new System.EventHandler(this.btnProdutosSaida_Click);
			// 
			// btnProdutosEntrada
			// 
			this.btnProdutosEntrada.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnProdutosEntrada.Location = new System.Drawing.Point(5, 5);
			this.btnProdutosEntrada.Name = "btnProdutosEntrada";
			this.btnProdutosEntrada.Size = new System.Drawing.Size(101, 26);
			this.btnProdutosEntrada.TabIndex = 0;
			this.btnProdutosEntrada.Text = "Produtos Entradas";
			this.btnProdutosEntrada.ToolTip = "Lista Itens das Notas de Entradas";
			this.btnProdutosEntrada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnProdutosEntrada.Click += new System.EventHandler(this.btnProdutosEntrada_Click);
			// 
			// btnFechar
			// 
			this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnFechar.Appearance.Options.UseFont = true;
			this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
			this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
			this.btnFechar.Location = new System.Drawing.Point(707, 5);
			this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
			this.btnFechar.Name = "btnFechar";
			this.btnFechar.Size = new System.Drawing.Size(80, 26);
			this.btnFechar.TabIndex = 10;
			this.btnFechar.TabStop = false;
			this.btnFechar.Tag = "1";
			this.btnFechar.Text = "&Sair";
			this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
			// 
			// pnlPessoa
			// 
			this.pnlPessoa.Controls.Add(this.grpPessoa);
			this.pnlPessoa.Controls.Add(this.grpPeriodoMov);
			this.pnlPessoa.Controls.Add(this.pcbFotoPessoa);
			this.pnlPessoa.Controls.Add(this.btnCarregar);
			this.pnlPessoa.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlPessoa.Location = new System.Drawing.Point(0, 0);
			this.pnlPessoa.Name = "pnlPessoa";
			this.pnlPessoa.Size = new System.Drawing.Size(792, 115);
			this.pnlPessoa.TabIndex = 0;
			// 
			// grpPessoa
			// 
			this.grpPessoa.Controls.Add(this.lblTelefones);
			this.grpPessoa.Controls.Add(this.edtTelefones);
			this.grpPessoa.Controls.Add(this.lblPessoa);
			this.grpPessoa.Controls.Add(this.lkpPessoa);
			this.grpPessoa.Location = new System.Drawing.Point(110, 5);
			this.grpPessoa.Name = "grpPessoa";
			this.grpPessoa.ShowCaption = false;
			this.grpPessoa.Size = new System.Drawing.Size(673, 39);
			this.grpPessoa.TabIndex = 1;
			this.grpPessoa.Text = "groupControl2";
			// 
			// lblTelefones
			// 
			this.lblTelefones.Location = new System.Drawing.Point(369, 13);
			this.lblTelefones.Name = "lblTelefones";
			this.lblTelefones.Size = new System.Drawing.Size(57, 13);
			this.lblTelefones.TabIndex = 2;
			this.lblTelefones.Text = "Telefones : ";
			// 
			// edtTelefones
			// 
			this.edtTelefones.Location = new System.Drawing.Point(427, 9);
			this.edtTelefones.Name = "edtTelefones";
			this.edtTelefones.Properties.MaxLength = 15;
			this.edtTelefones.Properties.ReadOnly = true;
			this.edtTelefones.Size = new System.Drawing.Size(241, 20);
			this.edtTelefones.StyleController = this.styleController;
			this.edtTelefones.TabIndex = 3;
			this.edtTelefones.TabStop = false;
			this.edtTelefones.ToolTip = "Principais telefones da pessoa (ligados ao endereço de cobrança)";
			this.edtTelefones.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
			// 
			// lblPessoa
			// 
			this.lblPessoa.Location = new System.Drawing.Point(12, 13);
			this.lblPessoa.Name = "lblPessoa";
			this.lblPessoa.Size = new System.Drawing.Size(41, 13);
			this.lblPessoa.TabIndex = 0;
			this.lblPessoa.Text = "Pessoa :";
			// 
			// lkpPessoa
			// 
			this.lkpPessoa.Location = new System.Drawing.Point(57, 8);
			this.lkpPessoa.Name = "lkpPessoa";
			editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
			this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Consultar Pessoa", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.lkpPessoa.Size = new System.Drawing.Size(305, 24);
			this.lkpPessoa.StyleController = this.styleController;
			this.lkpPessoa.TabIndex = 1;
			this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
			this.lkpPessoa.Validated += new System.EventHandler(this.lkpPessoa_Validated);
			// 
			// grpPeriodoMov
			// 
			this.grpPeriodoMov.Controls.Add(this.edtPeriodoIni);
			this.grpPeriodoMov.Controls.Add(this.lblMovimentacaoDe);
			this.grpPeriodoMov.Controls.Add(this.lblMovimentacaoAte);
			this.grpPeriodoMov.Controls.Add(this.edtPeriodoFim);
			this.grpPeriodoMov.Location = new System.Drawing.Point(110, 50);
			this.grpPeriodoMov.Name = "grpPeriodoMov";
			this.grpPeriodoMov.Size = new System.Drawing.Size(306, 54);
			this.grpPeriodoMov.TabIndex = 2;
			this.grpPeriodoMov.Text = "Período Movimentação";
			// 
			// edtPeriodoIni
			// 
			this.edtPeriodoIni.CausesValidation = false;
			this.edtPeriodoIni.EditValue = null;
			this.edtPeriodoIni.Location = new System.Drawing.Point(57, 27);
			this.edtPeriodoIni.Name = "edtPeriodoIni";
			this.edtPeriodoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.edtPeriodoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtPeriodoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.edtPeriodoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
			this.edtPeriodoIni.Size = new System.Drawing.Size(95, 20);
			this.edtPeriodoIni.StyleController = this.styleController;
			this.edtPeriodoIni.TabIndex = 1;
			// 
			// lblMovimentacaoDe
			// 
			this.lblMovimentacaoDe.Location = new System.Drawing.Point(31, 31);
			this.lblMovimentacaoDe.Name = "lblMovimentacaoDe";
			this.lblMovimentacaoDe.Size = new System.Drawing.Size(20, 13);
			this.lblMovimentacaoDe.TabIndex = 0;
			this.lblMovimentacaoDe.Text = "De :";
			// 
			// lblMovimentacaoAte
			// 
			this.lblMovimentacaoAte.Location = new System.Drawing.Point(163, 31);
			this.lblMovimentacaoAte.Name = "lblMovimentacaoAte";
			this.lblMovimentacaoAte.Size = new System.Drawing.Size(23, 13);
			this.lblMovimentacaoAte.TabIndex = 2;
			this.lblMovimentacaoAte.Text = "até :";
			// 
			// edtPeriodoFim
			// 
			this.edtPeriodoFim.CausesValidation = false;
			this.edtPeriodoFim.EditValue = null;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}

        #endregion
    }
}
