namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManOS : Zalneren.Forms.FormMan
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManOS));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridColumnGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblOS = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.lkpStatusOrdem = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpCliente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsOs = new System.Windows.Forms.BindingSource(this.components);
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblContato = new DevExpress.XtraEditors.LabelControl();
            this.edtContato = new DevExpress.XtraEditors.TextEdit();
            this.bsDadosVeic = new System.Windows.Forms.BindingSource(this.components);
            this.bsOsServicos = new System.Windows.Forms.BindingSource(this.components);
            this.bsOsProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.bsOsItens = new System.Windows.Forms.BindingSource(this.components);
            this.pgcOrdemServico = new DevExpress.XtraTab.XtraTabControl();
            this.tbsProdutos = new DevExpress.XtraTab.XtraTabPage();
            this.pnlProduto = new DevExpress.XtraEditors.PanelControl();
            this.grdProduto = new DevExpress.XtraGrid.GridControl();
            this.cmsItensOS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwProduto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPecaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottomProduto = new DevExpress.XtraEditors.PanelControl();
            this.btnAgruparItens = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirProduto = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarProduto = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirProduto = new DevExpress.XtraEditors.SimpleButton();
            this.tbsServicos = new DevExpress.XtraTab.XtraTabPage();
            this.pnlServico = new DevExpress.XtraEditors.PanelControl();
            this.grdServico = new DevExpress.XtraGrid.GridControl();
            this.grdvwServico = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlBottomServico = new DevExpress.XtraEditors.PanelControl();
            this.btnEstornarServicoTerceiro = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarServicoTerceiro = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirServico = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarServico = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirServiço = new DevExpress.XtraEditors.SimpleButton();
            this.tbsParcelas = new DevExpress.XtraTab.XtraTabPage();
            this.pnlParcelas = new DevExpress.XtraEditors.PanelControl();
            this.grdParcelas = new DevExpress.XtraGrid.GridControl();
            this.grdvwParcelas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tbsAbertura = new DevExpress.XtraTab.XtraTabPage();
            this.pnlAbertura = new DevExpress.XtraEditors.PanelControl();
            this.gpbProblemaEncontrado = new System.Windows.Forms.GroupBox();
            this.edtProblemaEncont = new DevExpress.XtraEditors.MemoEdit();
            this.gpbProblemaRelatado = new System.Windows.Forms.GroupBox();
            this.edtProblemaRelat = new DevExpress.XtraEditors.MemoEdit();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbsOrcamento = new DevExpress.XtraTab.XtraTabPage();
            this.pnlAprovacao = new DevExpress.XtraEditors.PanelControl();
            this.gbbOrdemServico = new System.Windows.Forms.GroupBox();
            this.gpbAprovacao = new System.Windows.Forms.GroupBox();
            this.gpbEntrega = new System.Windows.Forms.GroupBox();
            this.lblFretePago = new DevExpress.XtraEditors.LabelControl();
            this.rdgFretePago = new DevExpress.XtraEditors.RadioGroup();
            this.edtObsEntrega = new DevExpress.XtraEditors.MemoEdit();
            this.lblObsEntrega = new DevExpress.XtraEditors.LabelControl();
            this.lblPrevisaoEntrega = new DevExpress.XtraEditors.LabelControl();
            this.edtDataPrevisaoEntrega = new DevExpress.XtraEditors.DateEdit();
            this.edtPrioridade = new DevExpress.XtraEditors.TextEdit();
            this.lblPrioridade = new DevExpress.XtraEditors.LabelControl();
            this.lblDataConclusao = new DevExpress.XtraEditors.LabelControl();
            this.edtDataConclusao = new DevExpress.XtraEditors.DateEdit();
            this.edtHora = new DevExpress.XtraEditors.TimeEdit();
            this.lblHoraOS = new DevExpress.XtraEditors.LabelControl();
            this.lblDataOrcamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDataOrcamento = new DevExpress.XtraEditors.DateEdit();
            this.edtDataAprovacao = new DevExpress.XtraEditors.DateEdit();
            this.lblDataAprovacao = new DevExpress.XtraEditors.LabelControl();
            this.edtAprovadorPor = new DevExpress.XtraEditors.TextEdit();
            this.lblDataValidade = new DevExpress.XtraEditors.LabelControl();
            this.lblAprovadoPor = new DevExpress.XtraEditors.LabelControl();
            this.edtDataValidade = new DevExpress.XtraEditors.DateEdit();
            this.tbsLog = new DevExpress.XtraTab.XtraTabPage();
            this.pnlLog = new DevExpress.XtraEditors.PanelControl();
            this.grdLog = new DevExpress.XtraGrid.GridControl();
            this.bsOsLog = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabAnexo = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdAnexos = new DevExpress.XtraGrid.GridControl();
            this.bsAnexos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwAnexos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluirAnexo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarAnexo = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirAnexo = new DevExpress.XtraEditors.SimpleButton();
            this.gpbTotaisOS = new System.Windows.Forms.GroupBox();
            this.lblPercentualAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblPercentualDesconto = new DevExpress.XtraEditors.LabelControl();
            this.edtDescontoPercentual = new DevExpress.XtraEditors.SpinEdit();
            this.edtAcrescimoPercentual = new DevExpress.XtraEditors.SpinEdit();
            this.edtDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalGeral = new DevExpress.XtraEditors.SpinEdit();
            this.edtSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalServicos = new DevExpress.XtraEditors.SpinEdit();
            this.edtTotalProdutos = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalProdutos = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalGeral = new DevExpress.XtraEditors.LabelControl();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalServicos = new DevExpress.XtraEditors.LabelControl();
            this.lblSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.gpbCondPgto = new System.Windows.Forms.GroupBox();
            this.lkpCondicao = new DevExpress.XtraEditors.LookUpEdit();
            this.edtOS = new DevExpress.XtraEditors.SpinEdit();
            this.gpbTipoNota = new System.Windows.Forms.GroupBox();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gbbPreco = new System.Windows.Forms.GroupBox();
            this.cbbPreco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gpbTipoNotaServico = new System.Windows.Forms.GroupBox();
            this.lkpTipoNotaServico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpVendedor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblNumeroExterno = new DevExpress.XtraEditors.LabelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtNumeroExterno = new DevExpress.XtraEditors.TextEdit();
            this.gpbObservacao = new System.Windows.Forms.GroupBox();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.pgcModeloLayout = new DevExpress.XtraTab.XtraTabControl();
            this.tabEquipamento = new DevExpress.XtraTab.XtraTabPage();
            this.gpbEquipamento = new System.Windows.Forms.GroupBox();
            this.chkGarantia = new DevExpress.XtraEditors.CheckEdit();
            this.edtEquipNrPatrimonio = new DevExpress.XtraEditors.TextEdit();
            this.lblEquipNrPatrimonio = new DevExpress.XtraEditors.LabelControl();
            this.edtEquipModelo = new DevExpress.XtraEditors.TextEdit();
            this.edtEquipMarca = new DevExpress.XtraEditors.TextEdit();
            this.lblEquipModelo = new DevExpress.XtraEditors.LabelControl();
            this.lblEquipMarca = new DevExpress.XtraEditors.LabelControl();
            this.edtEquipDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lkpEquipSerie = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblEquipSerie = new DevExpress.XtraEditors.LabelControl();
            this.tabVeiculo = new DevExpress.XtraTab.XtraTabPage();
            this.gbbVeiculo = new System.Windows.Forms.GroupBox();
            this.edtVeicNumeroFrota = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.edtVeicMarca = new DevExpress.XtraEditors.TextEdit();
            this.lblMarca = new DevExpress.XtraEditors.LabelControl();
            this.edtMotorista = new DevExpress.XtraEditors.TextEdit();
            this.lkpComponente = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblComponente = new DevExpress.XtraEditors.LabelControl();
            this.lblMotorista = new DevExpress.XtraEditors.LabelControl();
            this.edtHodometro = new DevExpress.XtraEditors.SpinEdit();
            this.lblHodometro = new DevExpress.XtraEditors.LabelControl();
            this.edtVeicAno = new DevExpress.XtraEditors.TextEdit();
            this.lblAno = new DevExpress.XtraEditors.LabelControl();
            this.edtVeicDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lkpVeicPlaca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPlaca = new DevExpress.XtraEditors.LabelControl();
            this.tabVeiculosPlacas = new DevExpress.XtraTab.XtraTabPage();
            this.grpVeiculo3Placas = new System.Windows.Forms.GroupBox();
            this.edtVeiculoOutrosDados = new DevExpress.XtraEditors.TextEdit();
            this.lblVeiculoOutrosDados = new DevExpress.XtraEditors.LabelControl();
            this.lblVeiculoPlaca2 = new DevExpress.XtraEditors.LabelControl();
            this.edtVeiculoPlaca2 = new DevExpress.XtraEditors.TextEdit();
            this.lblVeiculoChassi2 = new DevExpress.XtraEditors.LabelControl();
            this.edtVeiculoChassi2 = new DevExpress.XtraEditors.TextEdit();
            this.lblVeiculoPlaca3 = new DevExpress.XtraEditors.LabelControl();
            this.lblVeiculoChassi3 = new DevExpress.XtraEditors.LabelControl();
            this.edtVeiculoPlaca3 = new DevExpress.XtraEditors.TextEdit();
            this.edtVeiculoChassi3 = new DevExpress.XtraEditors.TextEdit();
            this.edtVeiculoChassi1 = new DevExpress.XtraEditors.TextEdit();
            this.lblVeiculoChassi1 = new DevExpress.XtraEditors.LabelControl();
            this.edtVeiculoPlaca1 = new DevExpress.XtraEditors.TextEdit();
            this.lblVeiculoPlaca1 = new DevExpress.XtraEditors.LabelControl();
            this.tabEquipamentoBalanca = new DevExpress.XtraTab.XtraTabPage();
            this.edtPortariaEquipamentoBalanca = new DevExpress.XtraEditors.TextEdit();
            this.lblPortariaEquipamentoBalanca = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroIpemEquipamentoBalanca = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.edtEquipamentoSelo = new DevExpress.XtraEditors.TextEdit();
            this.lblSeloEquipamentoBalanca = new DevExpress.XtraEditors.LabelControl();
            this.edtEquipamentoSeloAnterior = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.edtEquipamentoLacre = new DevExpress.XtraEditors.TextEdit();
            this.lblEquipamentoLacre = new DevExpress.XtraEditors.LabelControl();
            this.edtEquipamentoLacreAnterior = new DevExpress.XtraEditors.TextEdit();
            this.lblLacreAtualEquipamento = new DevExpress.XtraEditors.LabelControl();
            this.lblMarcaEquipamentoBalanca = new DevExpress.XtraEditors.LabelControl();
            this.edtMarcaEquipamentoBalanca = new DevExpress.XtraEditors.TextEdit();
            this.edtDescricaoEquipamentoBalanca = new DevExpress.XtraEditors.TextEdit();
            this.lkpEquipamentoBalanca = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gpbAgruparFinanceiro = new System.Windows.Forms.GroupBox();
            this.chkAgrupar = new DevExpress.XtraEditors.CheckEdit();
            this.gpbCondPgtoServico = new System.Windows.Forms.GroupBox();
            this.lkpCondicaoServico = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDadosEquip = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStatusOrdem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtContato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosVeic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsServicos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcOrdemServico)).BeginInit();
            this.pgcOrdemServico.SuspendLayout();
            this.tbsProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProduto)).BeginInit();
            this.pnlProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdProduto)).BeginInit();
            this.cmsItensOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomProduto)).BeginInit();
            this.pnlBottomProduto.SuspendLayout();
            this.tbsServicos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlServico)).BeginInit();
            this.pnlServico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwServico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottomServico)).BeginInit();
            this.pnlBottomServico.SuspendLayout();
            this.tbsParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParcelas)).BeginInit();
            this.pnlParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdParcelas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwParcelas)).BeginInit();
            this.tbsAbertura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAbertura)).BeginInit();
            this.pnlAbertura.SuspendLayout();
            this.gpbProblemaEncontrado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtProblemaEncont.Properties)).BeginInit();
            this.gpbProblemaRelatado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtProblemaRelat.Properties)).BeginInit();
            this.tbsOrcamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlAprovacao)).BeginInit();
            this.pnlAprovacao.SuspendLayout();
            this.gpbAprovacao.SuspendLayout();
            this.gpbEntrega.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdgFretePago.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObsEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevisaoEntrega.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataPrevisaoEntrega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrioridade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConclusao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataConclusao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataOrcamento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataOrcamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacao.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataAprovacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAprovadorPor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataValidade.Properties)).BeginInit();
            this.tbsLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLog)).BeginInit();
            this.pnlLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOsLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwLog)).BeginInit();
            this.tabAnexo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.gpbTotaisOS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescontoPercentual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAcrescimoPercentual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalGeral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalServicos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalProdutos.Properties)).BeginInit();
            this.gpbCondPgto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOS.Properties)).BeginInit();
            this.gpbTipoNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            this.gbbPreco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPreco.Properties)).BeginInit();
            this.gpbTipoNotaServico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNotaServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroExterno.Properties)).BeginInit();
            this.gpbObservacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pgcModeloLayout)).BeginInit();
            this.pgcModeloLayout.SuspendLayout();
            this.tabEquipamento.SuspendLayout();
            this.gpbEquipamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkGarantia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipNrPatrimonio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipModelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEquipSerie.Properties)).BeginInit();
            this.tabVeiculo.SuspendLayout();
            this.gbbVeiculo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeicNumeroFrota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeicMarca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMotorista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpComponente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHodometro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeicAno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeicDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVeicPlaca.Properties)).BeginInit();
            this.tabVeiculosPlacas.SuspendLayout();
            this.grpVeiculo3Placas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoOutrosDados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoPlaca2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoChassi2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoPlaca3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoChassi3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoChassi1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtVeiculoPlaca1.Properties)).BeginInit();
            this.tabEquipamentoBalanca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPortariaEquipamentoBalanca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroIpemEquipamentoBalanca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipamentoSelo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipamentoSeloAnterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipamentoLacre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtEquipamentoLacreAnterior.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarcaEquipamentoBalanca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricaoEquipamentoBalanca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpEquipamentoBalanca.Properties)).BeginInit();
            this.gpbAgruparFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAgrupar.Properties)).BeginInit();
            this.gpbCondPgtoServico.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicaoServico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDadosEquip)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(600, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(680, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 608);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(765, 2);
            this.panelControlLinhaBottom.TabIndex = 1;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 610);
            this.panelControlBarra.Size = new System.Drawing.Size(765, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(765, 28);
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
            // gridColumnGarantia
            // 
            this.gridColumnGarantia.Caption = "Garantia";
            this.gridColumnGarantia.FieldName = "Garantia";
            this.gridColumnGarantia.Name = "gridColumnGarantia";
            this.gridColumnGarantia.Visible = true;
            this.gridColumnGarantia.VisibleIndex = 8;
            // 
            // lblOS
            // 
            this.lblOS.Location = new System.Drawing.Point(233, 11);
            this.lblOS.Name = "lblOS";
            this.lblOS.Size = new System.Drawing.Size(50, 13);
            this.lblOS.TabIndex = 2;
            this.lblOS.Text = "Nr da OS :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(389, 7);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtData.Properties.Appearance.Options.UseBackColor = true;
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(87, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 5;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            this.edtData.Leave += new System.EventHandler(this.edtData_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(353, 11);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 4;
            this.lblData.Text = "Data :";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(10, 35);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(40, 13);
            this.lblCliente.TabIndex = 10;
            this.lblCliente.Text = "Cliente :";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(482, 11);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(38, 13);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "Status :";
            // 
            // lkpStatusOrdem
            // 
            this.lkpStatusOrdem.Location = new System.Drawing.Point(526, 7);
            this.lkpStatusOrdem.Name = "lkpStatusOrdem";
            this.lkpStatusOrdem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpStatusOrdem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpStatusOrdem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpStatusOrdem.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpStatusOrdem.Properties.DisplayMember = "Descricao";
            this.lkpStatusOrdem.Properties.NullText = "";
            this.lkpStatusOrdem.Properties.ReadOnly = true;
            this.lkpStatusOrdem.Properties.ValueMember = "Handle";
            this.lkpStatusOrdem.Size = new System.Drawing.Size(101, 20);
            this.lkpStatusOrdem.StyleController = this.styleController;
            this.lkpStatusOrdem.TabIndex = 7;
            this.lkpStatusOrdem.TabStop = false;
            this.lkpStatusOrdem.Validated += new System.EventHandler(this.edtStatusOrdem_Validated);
            // 
            // lkpCliente
            // 
            this.lkpCliente.Location = new System.Drawing.Point(56, 31);
            this.lkpCliente.Name = "lkpCliente";
            this.lkpCliente.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCliente.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCliente.Size = new System.Drawing.Size(275, 20);
            this.lkpCliente.StyleController = this.styleController;
            this.lkpCliente.TabIndex = 11;
            this.lkpCliente.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCliente_ButtonClick);
            this.lkpCliente.Validated += new System.EventHandler(this.lkpCliente_Validated);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(10, 11);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lblContato
            // 
            this.lblContato.Location = new System.Drawing.Point(337, 35);
            this.lblContato.Name = "lblContato";
            this.lblContato.Size = new System.Drawing.Size(46, 13);
            this.lblContato.TabIndex = 12;
            this.lblContato.Text = "Contato :";
            // 
            // edtContato
            // 
            this.edtContato.Location = new System.Drawing.Point(389, 31);
            this.edtContato.Name = "edtContato";
            this.edtContato.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtContato.Properties.Appearance.Options.UseBackColor = true;
            this.edtContato.Properties.MaxLength = 60;
            this.edtContato.Size = new System.Drawing.Size(87, 20);
            this.edtContato.StyleController = this.styleController;
            this.edtContato.TabIndex = 13;
            // 
            // pgcOrdemServico
            // 
            this.pgcOrdemServico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcOrdemServico.Location = new System.Drawing.Point(0, 0);
            this.pgcOrdemServico.Name = "pgcOrdemServico";
            this.pgcOrdemServico.SelectedTabPage = this.tbsProdutos;
            this.pgcOrdemServico.Size = new System.Drawing.Size(765, 218);
            this.pgcOrdemServico.TabIndex = 0;
            this.pgcOrdemServico.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbsProdutos,
            this.tbsServicos,
            this.tbsParcelas,
            this.tbsAbertura,
            this.tbsOrcamento,
            this.tbsLog,
            this.tabAnexo});
            // 
            // tbsProdutos
            // 
            this.tbsProdutos.Controls.Add(this.pnlProduto);
            this.tbsProdutos.Controls.Add(this.pnlBottomProduto);
            this.tbsProdutos.Name = "tbsProdutos";
            this.tbsProdutos.Size = new System.Drawing.Size(759, 190);
            this.tbsProdutos.Text = "&1 - Produtos";
            // 
            // pnlProduto
            // 
            this.pnlProduto.Controls.Add(this.grdProduto);
            this.pnlProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlProduto.Location = new System.Drawing.Point(0, 0);
            this.pnlProduto.Name = "pnlProduto";
            this.pnlProduto.Size = new System.Drawing.Size(759, 154);
            this.pnlProduto.TabIndex = 8;
            // 
            // grdProduto
            // 
            this.grdProduto.ContextMenuStrip = this.cmsItensOS;
            this.grdProduto.DataSource = this.bsOsProdutos;
            this.grdProduto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProduto.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdProduto.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdProduto.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdProduto.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdProduto.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdProduto.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdProduto.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdProduto.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdProduto.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdProduto.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdProduto.Location = new System.Drawing.Point(2, 2);
            this.grdProduto.LookAndFeel.UseWindowsXPTheme = true;
            this.grdProduto.MainView = this.grdvwProduto;
            this.grdProduto.Name = "grdProduto";
            this.grdProduto.Size = new System.Drawing.Size(755, 150);
            this.grdProduto.TabIndex = 7;
            this.grdProduto.UseEmbeddedNavigator = true;
            this.grdProduto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwProduto});
            // 
            // cmsItensOS
            // 
            this.cmsItensOS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExportarExcel});
            this.cmsItensOS.Name = "cmsItensNota";
            this.cmsItensOS.Size = new System.Drawing.Size(175, 26);
            this.cmsItensOS.Text = "Duplicar Item";
            // 
            // mniExportarExcel
            // 
            this.mniExportarExcel.Name = "mniExportarExcel";
            this.mniExportarExcel.Size = new System.Drawing.Size(174, 22);
            this.mniExportarExcel.Text = "Exportar para Excel";
            this.mniExportarExcel.Click += new System.EventHandler(this.mniExportarExcel_Click);
            // 
            // grdvwProduto
            // 
            this.grdvwProduto.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwProduto.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwProduto.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwProduto.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwProduto.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwProduto.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwProduto.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwProduto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn16,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumnPecaCliente,
            this.gridColumnGarantia});
            this.grdvwProduto.GridControl = this.grdProduto;
            this.grdvwProduto.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwProduto.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", this.gridColumn8, "")});
            this.grdvwProduto.Name = "grdvwProduto";
            this.grdvwProduto.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwProduto.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwProduto.OptionsBehavior.Editable = false;
            this.grdvwProduto.OptionsPrint.ExpandAllDetails = true;
            this.grdvwProduto.OptionsView.ColumnAutoWidth = false;
            this.grdvwProduto.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwProduto.OptionsView.ShowFooter = true;
            this.grdvwProduto.OptionsView.ShowGroupedColumns = true;
            this.grdvwProduto.OptionsView.ShowGroupPanel = false;
            this.grdvwProduto.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwProduto_RowStyle);
            this.grdvwProduto.DoubleClick += new System.EventHandler(this.grdvwProduto_DoubleClick);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Controle";
            this.gridColumn6.FieldName = "Handle";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 70;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Código";
            this.gridColumn16.FieldName = "HandleItem.Codigo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 1;
            this.gridColumn16.Width = 70;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Item";
            this.gridColumn7.FieldName = "DescricaoItem";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            this.gridColumn7.Width = 150;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Quantidade";
            this.gridColumn8.DisplayFormat.FormatString = "N02";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "Quantidade";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Quantidade", "{0:n0}")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 3;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Valor Unitário";
            this.gridColumn9.DisplayFormat.FormatString = "N02";
            this.gridColumn9.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn9.FieldName = "ValorUnitario";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorUnitario", "{0:n}")});
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Observação";
            this.gridColumn10.FieldName = "Observacao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 5;
            this.gridColumn10.Width = 150;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Valor Total";
            this.gridColumn11.DisplayFormat.FormatString = "N02";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "ValorTotal";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ValorTotal", "{0:n}")});
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 6;
            this.gridColumn11.Width = 66;
            // 
            // gridColumnPecaCliente
            // 
            this.gridColumnPecaCliente.Caption = "Peça do Cliente";
            this.gridColumnPecaCliente.FieldName = "PecaDoCliente";
            this.gridColumnPecaCliente.Name = "gridColumnPecaCliente";
            this.gridColumnPecaCliente.Visible = true;
            this.gridColumnPecaCliente.VisibleIndex = 7;
            // 
            // pnlBottomProduto
            // 
            this.pnlBottomProduto.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlBottomProduto.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlBottomProduto.Appearance.Options.UseBackColor = true;
            this.pnlBottomProduto.Appearance.Options.UseForeColor = true;
            this.pnlBottomProduto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlBottomProduto.Controls.Add(this.btnAgruparItens);
            this.pnlBottomProduto.Controls.Add(this.btnExcluirProduto);
            this.pnlBottomProduto.Controls.Add(this.btnAlterarProduto);
            this.pnlBottomProduto.Controls.Add(this.btnIncluirProduto);
            this.pnlBottomProduto.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomProduto.Location = new System.Drawing.Point(0, 154);
            this.pnlBottomProduto.Margin = new System.Windows.Forms.Padding(5);
            this.pnlBottomProduto.Name = "pnlBottomProduto";
            this.pnlBottomProduto.Padding = new System.Windows.Forms.Padding(5);
            this.pnlBottomProduto.Size = new System.Drawing.Size(759, 36);
            this.pnlBottomProduto.TabIndex = 7;
            // 
            // btnAgruparItens
            // 
            this.btnAgruparItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAgruparItens.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.save;
            this.btnAgruparItens.Location = new System.Drawing.Point(647, 5);
            this.btnAgruparItens.Margin = new System.Windows.Forms.Padding(0);
            this.btnAgruparItens.Name = "btnAgruparItens";
            this.btnAgruparItens.Size = new System.Drawing.Size(107, 26);
            this.btnAgruparItens.TabIndex = 3;
            this.btnAgruparItens.Tag = "-1";
            this.btnAgruparItens.Text = "A&grupar Itens";
            this.btnAgruparItens.ToolTip = "Agrupa os Itens Repetidos";
            this.btnAgruparItens.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAgruparItens.Click += new System.EventHandler(this.btnAgruparItens_Click);
            // 
            // btnExcluirProduto
            // 
            this.btnExcluirProduto.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirProduto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirProduto.Location = new System.Drawing.Point(165, 5);
            this.btnExcluirProduto.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirProduto.Name = "btnExcluirProduto";
            this.btnExcluirProduto.Size = new System.Drawing.Size(80, 26);
            this.btnExcluirProduto.TabIndex = 2;
            this.btnExcluirProduto.Tag = "-1";
            this.btnExcluirProduto.Text = "&Excluir";
            this.btnExcluirProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirProduto.Click += new System.EventHandler(this.btnExcluirProduto_Click);
            // 
            // btnAlterarProduto
            // 
            this.btnAlterarProduto.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAlterarProduto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarProduto.Location = new System.Drawing.Point(85, 5);
            this.btnAlterarProduto.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarProduto.Name = "btnAlterarProduto";
            this.btnAlterarProduto.Size = new System.Drawing.Size(80, 26);
            this.btnAlterarProduto.TabIndex = 1;
            this.btnAlterarProduto.Tag = "-1";
            this.btnAlterarProduto.Text = "&Alterar";
            this.btnAlterarProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarProduto.Click += new System.EventHandler(this.btnAlterarProduto_Click);
            // 
            // btnIncluirProduto
            // 
            this.btnIncluirProduto.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluirProduto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirProduto.Location = new System.Drawing.Point(5, 5);
            this.btnIncluirProduto.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirProduto.Name = "btnIncluirProduto";
            this.btnIncluirProduto.Size = new System.Drawing.Size(80, 26);
            this.btnIncluirProduto.TabIndex = 0;
            this.btnIncluirProduto.Tag = "-1";
            this.btnIncluirProduto.Text = "&Incluir";
            this.btnIncluirProduto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirProduto.Click += new System.EventHandler(this.btnIncluirProduto_Click);
            // 
            // tbsServicos
            // 
            this.tbsServicos.Controls.Add(this.pnlServico);
            this.tbsServicos.Controls.Add(this.pnlBottomServico);
            this.tbsServicos.Name = "tbsServicos";
            this.tbsServicos.Size = new System.Drawing.Size(759, 190);
            this.tbsServicos.Text = "&2 - Serviços";
            // 
            // pnlServico
            // 
            this.pnlServico.Controls.Add(this.grdServico);
            this.pnlServico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlServico.Location = new System.Drawing.Point(0, 0);
            this.pnlServico.Name = "pnlServico";
            this.pnlServico.Size = new System.Drawing.Size(759, 154);
            this.pnlServico.TabIndex = 6;
            // 
            // grdServico
            // 
            this.grdServico.DataSource = this.bsOsServicos;
            this.grdServico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
