#pragma warning disable 1591

namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesFinanceiro
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesFinanceiro));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.popmMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiAlterarGrupoGerencial = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnComissoes = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnConsultarNota = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnConsultarOS = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnContabilizacao = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnDoctoVinculados = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnEtiquetas = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnGerarBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonExcluirBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEmissoes = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnBloquear = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnLiberar = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnHistorico = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnObservacao = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnPrevisao = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnSubsDocto = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_ConsultaUsuario = new DevExpress.XtraBars.BarButtonItem();
            this.bmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnPagtoRecbto = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovimentos = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrepararBaixas = new DevExpress.XtraEditors.SimpleButton();
            this.tabMovimento = new DevExpress.XtraTab.XtraTabPage();
            this.grpRateios = new DevExpress.XtraEditors.GroupControl();
            this.grdRateios = new DevExpress.XtraGrid.GridControl();
            this.cmsGridRateios = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridRateiosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridRateiosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsRateios = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwRateios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpTesouraria = new DevExpress.XtraEditors.GroupControl();
            this.lblMovDoctosBaixados = new DevExpress.XtraEditors.LabelControl();
            this.lblMovCheque = new DevExpress.XtraEditors.LabelControl();
            this.lblMovCheque_ = new DevExpress.XtraEditors.LabelControl();
            this.lblMovHistorico = new DevExpress.XtraEditors.LabelControl();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.lblMovES = new DevExpress.XtraEditors.LabelControl();
            this.lblMovValor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovDoc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovData = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovBanco = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovControle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grpEnquandramento = new DevExpress.XtraEditors.GroupControl();
            this.grdMovimentos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridMovtos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridMovtosSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridMovtosRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsMovimentos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwMovimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn71 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnAcrescimo = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovAlterarContaCtb = new DevExpress.XtraEditors.SimpleButton();
            this.btnVoltarDocumento = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovAbatimento = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovAlterarContaFin = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovCancelamento = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovEstorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnMovExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.pnlDocumento = new DevExpress.XtraEditors.PanelControl();
            this.lblDoc = new DevExpress.XtraEditors.LabelControl();
            this.lblRpSaldo = new DevExpress.XtraEditors.LabelControl();
            this.lblSaldo = new DevExpress.XtraEditors.LabelControl();
            this.lblRpValor = new DevExpress.XtraEditors.LabelControl();
            this.lblValor = new DevExpress.XtraEditors.LabelControl();
            this.lblRpDtVenc = new DevExpress.XtraEditors.LabelControl();
            this.lblVenc = new DevExpress.XtraEditors.LabelControl();
            this.lblRpData = new DevExpress.XtraEditors.LabelControl();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.lblRpQuantParc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblRpDocParc = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblRpDocto = new DevExpress.XtraEditors.LabelControl();
            this.lblRpDigito = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblRpControle = new DevExpress.XtraEditors.LabelControl();
            this.lblControle = new DevExpress.XtraEditors.LabelControl();
            this.btnDoctosPrepBaixa = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCompensacao = new DevExpress.XtraEditors.DropDownButton();
            this.popmCompensacao = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barBtnCompEncontroContas = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCompAdtoFornecedores = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnCompChequesPre = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnDoctosVinculados = new DevExpress.XtraBars.BarButtonItem();
            this.bmCompensacao = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.tabDoctosVinculados = new DevExpress.XtraTab.XtraTabPage();
            this.gridDoctosVinculados = new DevExpress.XtraGrid.GridControl();
            this.bsDoctosVinculados = new System.Windows.Forms.BindingSource(this.components);
            this.gdvwDoctosVinculados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn46 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn47 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn48 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn49 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlDoctosVinc = new DevExpress.XtraEditors.PanelControl();
            this.btnVoltarDocto2 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtDoctoPessoa = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.edtDocto = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.edtDoctoParc = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.edtDoctoControleNta = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.edtDoctoSaldo = new DevExpress.XtraEditors.SpinEdit();
            this.edtDoctoConta = new DevExpress.XtraEditors.TextEdit();
            this.edtDoctoValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblDoctoConta = new DevExpress.XtraEditors.LabelControl();
            this.lblDoctoNF = new DevExpress.XtraEditors.LabelControl();
            this.lblDoctoValor = new DevExpress.XtraEditors.LabelControl();
            this.edtDoctoNF = new DevExpress.XtraEditors.TextEdit();
            this.edtDoctoControle = new DevExpress.XtraEditors.TextEdit();
            this.lblDocControle = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn50 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn52 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn53 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn56 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorLiquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn57 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn74 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn75 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).BeginInit();
            this.tabCentral.SuspendLayout();
            this.tabPes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMenu)).BeginInit();
            this.tabMovimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).BeginInit();
            this.grpRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRateios)).BeginInit();
            this.cmsGridRateios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRateios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTesouraria)).BeginInit();
            this.grpTesouraria.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquandramento)).BeginInit();
            this.grpEnquandramento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovimentos)).BeginInit();
            this.cmsGridMovtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).BeginInit();
            this.pnlDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popmCompensacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmCompensacao)).BeginInit();
            this.tabDoctosVinculados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDoctosVinculados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDoctosVinculados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvwDoctosVinculados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDoctosVinc)).BeginInit();
            this.pnlDoctosVinc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoParc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoControleNta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoControle.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnMenu);
            this.panelControlBarra.Controls.Add(this.btnCompensacao);
            this.panelControlBarra.Controls.Add(this.btnPagtoRecbto);
            this.panelControlBarra.Controls.Add(this.btnMovimentos);
            this.panelControlBarra.Controls.Add(this.btnDoctosPrepBaixa);
            this.panelControlBarra.Controls.Add(this.btnPrepararBaixas);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 496);
            this.panelControlBarra.Size = new System.Drawing.Size(832, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnPrepararBaixas, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDoctosPrepBaixa, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnMovimentos, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnPagtoRecbto, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCompensacao, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnMenu, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn76,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumnValor,
            this.gridColumnSaldo,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn56,
            this.gridColumnValorLiquido,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.gridColumn77});
            this.gridViewPes.GroupCount = 1;
            this.gridViewPes.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saldo", this.gridColumnSaldo, "{0:n02}", "Saldo"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor", this.gridColumnValor, "{0:n02}", "Valor"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valorliquido", this.gridColumnValorLiquido, "{0:n02}", "ValorLiquido")});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowFooter = true;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn6, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(832, 57);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(51, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes.EmbeddedNavigator
            // 
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(832, 439);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(797, 5);
            // 
            // tabCentral
            // 
            this.tabCentral.SelectedTabPage = this.tabPes;
            this.tabCentral.Size = new System.Drawing.Size(834, 561);
            this.tabCentral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMovimento,
            this.tabDoctosVinculados});
            this.tabCentral.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabCentral_SelectedPageChanged);
            this.tabCentral.Controls.SetChildIndex(this.tabDoctosVinculados, 0);
            this.tabCentral.Controls.SetChildIndex(this.tabMovimento, 0);
            this.tabCentral.Controls.SetChildIndex(this.tabPes, 0);
            // 
            // tabPes
            // 
            this.tabPes.Size = new System.Drawing.Size(832, 536);
            this.tabPes.Text = "Documentos";
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // styleController.AppearanceDisabled
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            // 
            // styleController.AppearanceFocused
            // 
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            // 
            // styleController.AppearanceReadOnly
            // 
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "OS";
            this.gridColumn2.FieldName = "os_handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Parc";
            this.gridColumn3.FieldName = "docparc";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 36;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Documento";
            this.gridColumn4.FieldName = "documento";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "N.Nota";
            this.gridColumn5.FieldName = "nota_numero";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Conta";
            this.gridColumn6.FieldName = "conta";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Tip. Doc";
            this.gridColumn7.FieldName = "tpdoc";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Origem";
            this.gridColumn8.FieldName = "origem";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Filial";
            this.gridColumn9.FieldName = "fil_handle";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            this.gridColumn9.Width = 34;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Banco";
            this.gridColumn10.FieldName = "ban_handle";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            this.gridColumn10.Width = 43;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Pessoa";
            this.gridColumn11.FieldName = "pes_handle";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Nome";
            this.gridColumn12.FieldName = "pessoa";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 12;
            this.gridColumn12.Width = 200;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Data";
            this.gridColumn13.FieldName = "data";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 13;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Vencto";
            this.gridColumn14.FieldName = "dt_venc";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 14;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.DisplayFormat.FormatString = "N02";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "valor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor", "{0:n02}")});
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 15;
            // 
            // gridColumnSaldo
            // 
            this.gridColumnSaldo.Caption = "Saldo";
            this.gridColumnSaldo.DisplayFormat.FormatString = "N02";
            this.gridColumnSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSaldo.FieldName = "saldo";
            this.gridColumnSaldo.Name = "gridColumnSaldo";
            this.gridColumnSaldo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "saldo", "{0:n02}")});
            this.gridColumnSaldo.Visible = true;
            this.gridColumnSaldo.VisibleIndex = 17;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Valor IRRF";
            this.gridColumn17.FieldName = "valor_irrf";
            this.gridColumn17.Name = "gridColumn17";
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Valor INSS";
            this.gridColumn18.FieldName = "valor_inss";
            this.gridColumn18.Name = "gridColumn18";
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Observação";
            this.gridColumn19.FieldName = "observacao";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "D";
            this.gridColumn20.FieldName = "digito";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 19;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Histórico";
            this.gridColumn21.FieldName = "his_complemento";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 20;
            this.gridColumn21.Width = 200;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Bloqueado";
            this.gridColumn22.FieldName = "bloqueado";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 21;
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.DropDownControl = this.popmMenu;
            this.btnMenu.Location = new System.Drawing.Point(280, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(55, 30);
            this.btnMenu.TabIndex = 56;
            this.btnMenu.Text = "Menu";
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // popmMenu
            // 
            this.popmMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAlterarGrupoGerencial),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnComissoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnConsultarNota),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnConsultarOS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnContabilizacao),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnDoctoVinculados),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnEtiquetas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnGerarBoleto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonExcluirBoleto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEmissoes),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnBloquear, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnLiberar),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnHistorico),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnObservacao, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrevisao),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSubsDocto),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_ConsultaUsuario)});
            this.popmMenu.Manager = this.bmMenu;
            this.popmMenu.Name = "popmMenu";
            // 
            // bbiAlterarGrupoGerencial
            // 
            this.bbiAlterarGrupoGerencial.Caption = "Alterar Grupo Gerencial";
            this.bbiAlterarGrupoGerencial.Id = 39;
            this.bbiAlterarGrupoGerencial.Name = "bbiAlterarGrupoGerencial";
            this.bbiAlterarGrupoGerencial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAlterarGrupoGerencial_ItemClick);
            // 
            // barBtnComissoes
            // 
            this.barBtnComissoes.Caption = "Comissão";
            this.barBtnComissoes.Id = 23;
            this.barBtnComissoes.Name = "barBtnComissoes";
            this.barBtnComissoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnComissoes_ItemClick);
            // 
            // barBtnConsultarNota
            // 
            this.barBtnConsultarNota.Caption = "Consultar Nota";
            this.barBtnConsultarNota.Id = 34;
            this.barBtnConsultarNota.Name = "barBtnConsultarNota";
            this.barBtnConsultarNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnConsultarNota_ItemClick);
            // 
            // barBtnConsultarOS
            // 
            this.barBtnConsultarOS.Caption = "Consultar OS";
            this.barBtnConsultarOS.Id = 43;
            this.barBtnConsultarOS.Name = "barBtnConsultarOS";
            this.barBtnConsultarOS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnConsultarOS_ItemClick);
            // 
            // barBtnContabilizacao
            // 
            this.barBtnContabilizacao.Caption = "Contabilização";
            this.barBtnContabilizacao.Id = 28;
            this.barBtnContabilizacao.Name = "barBtnContabilizacao";
            this.barBtnContabilizacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnContabilizacao_ItemClick);
            // 
            // barBtnDoctoVinculados
            // 
            this.barBtnDoctoVinculados.Caption = "Doctos Vinculados";
            this.barBtnDoctoVinculados.Id = 22;
            this.barBtnDoctoVinculados.Name = "barBtnDoctoVinculados";
            this.barBtnDoctoVinculados.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barBtnDoctoVinculados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDoctoVinculados_ItemClick);
            // 
            // barBtnEtiquetas
            // 
            this.barBtnEtiquetas.Caption = "Etiqueta";
            this.barBtnEtiquetas.Enabled = false;
            this.barBtnEtiquetas.Id = 25;
            this.barBtnEtiquetas.Name = "barBtnEtiquetas";
            // 
            // barBtnGerarBoleto
            // 
            this.barBtnGerarBoleto.Caption = "Gerar Boleto";
            this.barBtnGerarBoleto.Id = 35;
            this.barBtnGerarBoleto.Name = "barBtnGerarBoleto";
            this.barBtnGerarBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnGerarBoleto_ItemClick);
            // 
            // barButtonExcluirBoleto
            // 
            this.barButtonExcluirBoleto.Caption = "Excluir Boleto";
            this.barButtonExcluirBoleto.Id = 44;
            this.barButtonExcluirBoleto.Name = "barButtonExcluirBoleto";
            this.barButtonExcluirBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonExcluirBoleto_ItemClick);
            // 
            // bbiEmissoes
            // 
            this.bbiEmissoes.Caption = "Emissões Boleto";
            this.bbiEmissoes.Id = 40;
            this.bbiEmissoes.Name = "bbiEmissoes";
            this.bbiEmissoes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEmissoes_ItemClick);
            // 
            // barBtnBloquear
            // 
            this.barBtnBloquear.Caption = "Bloquear";
            this.barBtnBloquear.Id = 30;
            this.barBtnBloquear.Name = "barBtnBloquear";
            this.barBtnBloquear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnBloquear_ItemClick);
            // 
            // barBtnLiberar
            // 
            this.barBtnLiberar.Caption = "Liberar";
            this.barBtnLiberar.Id = 31;
            this.barBtnLiberar.Name = "barBtnLiberar";
            this.barBtnLiberar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnLiberar_ItemClick);
            // 
            // barBtnHistorico
            // 
            this.barBtnHistorico.Caption = "Histórico";
            this.barBtnHistorico.Id = 32;
            this.barBtnHistorico.Name = "barBtnHistorico";
            this.barBtnHistorico.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnHistoricos_ItemClick);
            // 
            // barBtnObservacao
            // 
            this.barBtnObservacao.Caption = "Observação";
            this.barBtnObservacao.Enabled = false;
            this.barBtnObservacao.Id = 27;
            this.barBtnObservacao.Name = "barBtnObservacao";
            // 
            // barBtnPrevisao
            // 
            this.barBtnPrevisao.Caption = "Previsão";
            this.barBtnPrevisao.Id = 26;
            this.barBtnPrevisao.Name = "barBtnPrevisao";
            this.barBtnPrevisao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrevisao_Click);
            // 
            // barBtnSubsDocto
            // 
            this.barBtnSubsDocto.Caption = "Subst. de Documentos";
            this.barBtnSubsDocto.Id = 19;
            this.barBtnSubsDocto.Name = "barBtnSubsDocto";
            this.barBtnSubsDocto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSubsDocto_ItemClick);
            // 
            // bbi_ConsultaUsuario
            // 
            this.bbi_ConsultaUsuario.Caption = "Usuário";
            this.bbi_ConsultaUsuario.Hint = "Usuário Responsável pelo Registro";
            this.bbi_ConsultaUsuario.Id = 41;
            this.bbi_ConsultaUsuario.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_ConsultaUsuario.ImageOptions.SvgImage")));
            this.bbi_ConsultaUsuario.Name = "bbi_ConsultaUsuario";
            this.bbi_ConsultaUsuario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_ConsultaUsuario_ItemClick);
            // 
            // bmMenu
            // 
            this.bmMenu.DockControls.Add(this.barDockControl1);
            this.bmMenu.DockControls.Add(this.barDockControl2);
            this.bmMenu.DockControls.Add(this.barDockControl3);
            this.bmMenu.DockControls.Add(this.barDockControl4);
            this.bmMenu.Form = this;
            this.bmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnSubsDocto,
            this.barBtnDoctoVinculados,
            this.barBtnComissoes,
            this.barBtnEtiquetas,
            this.barBtnPrevisao,
            this.barBtnObservacao,
            this.barBtnContabilizacao,
            this.barBtnBloquear,
            this.barBtnLiberar,
            this.barBtnHistorico,
            this.barBtnConsultarNota,
            this.barBtnGerarBoleto,
            this.bbiAlterarGrupoGerencial,
            this.bbiEmissoes,
            this.bbi_ConsultaUsuario,
            this.barSubItem1,
            this.barBtnConsultarOS,
            this.barButtonExcluirBoleto});
            this.bmMenu.MaxItemId = 45;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.bmMenu;
            this.barDockControl1.Size = new System.Drawing.Size(834, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 561);
            this.barDockControl2.Manager = this.bmMenu;
            this.barDockControl2.Size = new System.Drawing.Size(834, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.bmMenu;
            this.barDockControl3.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(834, 0);
            this.barDockControl4.Manager = this.bmMenu;
            this.barDockControl4.Size = new System.Drawing.Size(0, 561);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "Consultar OS";
            this.barSubItem1.Id = 42;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnPagtoRecbto
            // 
            this.btnPagtoRecbto.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPagtoRecbto.Location = new System.Drawing.Point(431, 5);
            this.btnPagtoRecbto.Margin = new System.Windows.Forms.Padding(0);
            this.btnPagtoRecbto.Name = "btnPagtoRecbto";
            this.btnPagtoRecbto.Size = new System.Drawing.Size(85, 30);
            this.btnPagtoRecbto.TabIndex = 58;
            this.btnPagtoRecbto.Tag = "-1";
            this.btnPagtoRecbto.Text = "Pagto / Recbto";
            this.btnPagtoRecbto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnPagtoRecbto.Click += new System.EventHandler(this.btnPagtoRecbto_Click);
            // 
            // btnMovimentos
            // 
            this.btnMovimentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMovimentos.Location = new System.Drawing.Point(516, 5);
            this.btnMovimentos.Margin = new System.Windows.Forms.Padding(0);
            this.btnMovimentos.Name = "btnMovimentos";
            this.btnMovimentos.Size = new System.Drawing.Size(78, 30);
            this.btnMovimentos.TabIndex = 60;
            this.btnMovimentos.Tag = "-1";
            this.btnMovimentos.Text = "&Movimentos";
            this.btnMovimentos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnMovimentos.Click += new System.EventHandler(this.btnMovimentos_Click);
            // 
            // btnPrepararBaixas
            // 
            this.btnPrepararBaixas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPrepararBaixas.Location = new System.Drawing.Point(704, 5);
            this.btnPrepararBaixas.Margin = new System.Windows.Forms.Padding(0);
            this.btnPrepararBaixas.Name = "btnPrepararBaixas";
            this.btnPrepararBaixas.Size = new System.Drawing.Size(93, 30);
            this.btnPrepararBaixas.TabIndex = 62;
            this.btnPrepararBaixas.Tag = "-1";
            this.btnPrepararBaixas.Text = "Preparar Baixas";
            this.btnPrepararBaixas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnPrepararBaixas.Click += new System.EventHandler(this.btnPrepararBaixas_Click);
            // 
            // tabMovimento
            // 
            this.tabMovimento.Controls.Add(this.grpRateios);
            this.tabMovimento.Controls.Add(this.grpTesouraria);
            this.tabMovimento.Controls.Add(this.splitterControl1);
            this.tabMovimento.Controls.Add(this.grpEnquandramento);
            this.tabMovimento.Controls.Add(this.pnlDocumento);
            this.tabMovimento.Name = "tabMovimento";
            this.tabMovimento.PageVisible = false;
            this.tabMovimento.Size = new System.Drawing.Size(788, 493);
            this.tabMovimento.Text = "Movimentos";
            // 
            // grpRateios
            // 
            this.grpRateios.Controls.Add(this.grdRateios);
            this.grpRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRateios.Location = new System.Drawing.Point(0, 396);
            this.grpRateios.Name = "grpRateios";
            this.grpRateios.Size = new System.Drawing.Size(788, 97);
            this.grpRateios.TabIndex = 2;
            this.grpRateios.Text = "Rateios";
            // 
            // grdRateios
            // 
            this.grdRateios.ContextMenuStrip = this.cmsGridRateios;
            this.grdRateios.DataSource = this.bsRateios;
            this.grdRateios.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdRateios.EmbeddedNavigator
            // 
            this.grdRateios.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRateios.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdRateios.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdRateios.Location = new System.Drawing.Point(2, 23);
            this.grdRateios.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRateios.MainView = this.grdvwRateios;
            this.grdRateios.Name = "grdRateios";
            this.grdRateios.Size = new System.Drawing.Size(784, 72);
            this.grdRateios.TabIndex = 15;
            this.grdRateios.UseEmbeddedNavigator = true;
            this.grdRateios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRateios,
            this.gridView3});
            // 
            // cmsGridRateios
            // 
            this.cmsGridRateios.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridRateiosSalvarLayout,
            this.mniGridRateiosRestaurarLayout});
            this.cmsGridRateios.Name = "contextMenuStrip1";
            this.cmsGridRateios.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridRateiosSalvarLayout
            // 
            this.mniGridRateiosSalvarLayout.Name = "mniGridRateiosSalvarLayout";
            this.mniGridRateiosSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridRateiosSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridRateiosSalvarLayout.Click += new System.EventHandler(this.mniGridRateiosSalvarLayout_Click);
            // 
            // mniGridRateiosRestaurarLayout
            // 
            this.mniGridRateiosRestaurarLayout.Name = "mniGridRateiosRestaurarLayout";
            this.mniGridRateiosRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridRateiosRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridRateiosRestaurarLayout.Click += new System.EventHandler(this.mniGridRateiosRestaurarLayout_Click);
            // 
            // grdvwRateios
            // 
            this.grdvwRateios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRateios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRateios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRateios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn32});
            this.grdvwRateios.GridControl = this.grdRateios;
            this.grdvwRateios.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRateios.Name = "grdvwRateios";
            this.grdvwRateios.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRateios.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRateios.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRateios.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRateios.OptionsView.ColumnAutoWidth = false;
            this.grdvwRateios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRateios.OptionsView.ShowFooter = true;
            this.grdvwRateios.OptionsView.ShowGroupedColumns = true;
            this.grdvwRateios.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Controle";
            this.gridColumn27.FieldName = "Handle";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Centro de Custo";
            this.gridColumn28.FieldName = "LgCcHandle.CDsCCusto";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            this.gridColumn28.Width = 330;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Valor";
            this.gridColumn32.FieldName = "Valor";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 2;
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdRateios;
            this.gridView3.Name = "gridView3";
            // 
            // grpTesouraria
            // 
            this.grpTesouraria.Controls.Add(this.lblMovDoctosBaixados);
            this.grpTesouraria.Controls.Add(this.lblMovCheque);
            this.grpTesouraria.Controls.Add(this.lblMovCheque_);
            this.grpTesouraria.Controls.Add(this.lblMovHistorico);
            this.grpTesouraria.Controls.Add(this.lblHistorico);
            this.grpTesouraria.Controls.Add(this.lblMovES);
            this.grpTesouraria.Controls.Add(this.lblMovValor);
            this.grpTesouraria.Controls.Add(this.labelControl10);
            this.grpTesouraria.Controls.Add(this.lblMovDoc);
            this.grpTesouraria.Controls.Add(this.labelControl9);
            this.grpTesouraria.Controls.Add(this.lblMovData);
            this.grpTesouraria.Controls.Add(this.labelControl6);
            this.grpTesouraria.Controls.Add(this.lblMovBanco);
            this.grpTesouraria.Controls.Add(this.labelControl4);
            this.grpTesouraria.Controls.Add(this.lblMovControle);
            this.grpTesouraria.Controls.Add(this.labelControl5);
            this.grpTesouraria.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTesouraria.Location = new System.Drawing.Point(0, 308);
            this.grpTesouraria.Name = "grpTesouraria";
            this.grpTesouraria.Size = new System.Drawing.Size(788, 88);
            this.grpTesouraria.TabIndex = 9;
            this.grpTesouraria.Text = "Tesouraria";
            // 
            // lblMovDoctosBaixados
            // 
            this.lblMovDoctosBaixados.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovDoctosBaixados.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovDoctosBaixados.Appearance.Options.UseFont = true;
            this.lblMovDoctosBaixados.Appearance.Options.UseForeColor = true;
            this.lblMovDoctosBaixados.Location = new System.Drawing.Point(7, 64);
            this.lblMovDoctosBaixados.Name = "lblMovDoctosBaixados";
            this.lblMovDoctosBaixados.Size = new System.Drawing.Size(4, 13);
            this.lblMovDoctosBaixados.TabIndex = 15;
            this.lblMovDoctosBaixados.Text = ".";
            // 
            // lblMovCheque
            // 
            this.lblMovCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovCheque.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovCheque.Appearance.Options.UseFont = true;
            this.lblMovCheque.Appearance.Options.UseForeColor = true;
            this.lblMovCheque.Location = new System.Drawing.Point(603, 25);
            this.lblMovCheque.Name = "lblMovCheque";
            this.lblMovCheque.Size = new System.Drawing.Size(4, 13);
            this.lblMovCheque.TabIndex = 14;
            this.lblMovCheque.Text = ".";
            // 
            // lblMovCheque_
            // 
            this.lblMovCheque_.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovCheque_.Appearance.Options.UseFont = true;
            this.lblMovCheque_.Location = new System.Drawing.Point(551, 25);
            this.lblMovCheque_.Name = "lblMovCheque_";
            this.lblMovCheque_.Size = new System.Drawing.Size(51, 13);
            this.lblMovCheque_.TabIndex = 13;
            this.lblMovCheque_.Text = "Cheque : ";
            // 
            // lblMovHistorico
            // 
            this.lblMovHistorico.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovHistorico.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovHistorico.Appearance.Options.UseFont = true;
            this.lblMovHistorico.Appearance.Options.UseForeColor = true;
            this.lblMovHistorico.Location = new System.Drawing.Point(66, 44);
            this.lblMovHistorico.Name = "lblMovHistorico";
            this.lblMovHistorico.Size = new System.Drawing.Size(4, 13);
            this.lblMovHistorico.TabIndex = 12;
            this.lblMovHistorico.Text = ".";
            // 
            // lblHistorico
            // 
            this.lblHistorico.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHistorico.Appearance.Options.UseFont = true;
            this.lblHistorico.Location = new System.Drawing.Point(7, 44);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(59, 13);
            this.lblHistorico.TabIndex = 11;
            this.lblHistorico.Text = "Histórico : ";
            // 
            // lblMovES
            // 
            this.lblMovES.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovES.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovES.Appearance.Options.UseFont = true;
            this.lblMovES.Appearance.Options.UseForeColor = true;
            this.lblMovES.Location = new System.Drawing.Point(776, 25);
            this.lblMovES.Name = "lblMovES";
            this.lblMovES.Size = new System.Drawing.Size(4, 13);
            this.lblMovES.TabIndex = 10;
            this.lblMovES.Text = ".";
            // 
            // lblMovValor
            // 
            this.lblMovValor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovValor.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovValor.Appearance.Options.UseFont = true;
            this.lblMovValor.Appearance.Options.UseForeColor = true;
            this.lblMovValor.Location = new System.Drawing.Point(685, 25);
            this.lblMovValor.Name = "lblMovValor";
            this.lblMovValor.Size = new System.Drawing.Size(4, 13);
            this.lblMovValor.TabIndex = 9;
            this.lblMovValor.Text = ".";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(645, 25);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(38, 13);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "Valor : ";
            // 
            // lblMovDoc
            // 
            this.lblMovDoc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovDoc.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovDoc.Appearance.Options.UseFont = true;
            this.lblMovDoc.Appearance.Options.UseForeColor = true;
            this.lblMovDoc.Location = new System.Drawing.Point(447, 25);
            this.lblMovDoc.Name = "lblMovDoc";
            this.lblMovDoc.Size = new System.Drawing.Size(4, 13);
            this.lblMovDoc.TabIndex = 7;
            this.lblMovDoc.Text = ".";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(374, 25);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(74, 13);
            this.labelControl9.TabIndex = 6;
            this.labelControl9.Text = "Documento : ";
            // 
            // lblMovData
            // 
            this.lblMovData.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovData.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovData.Appearance.Options.UseFont = true;
            this.lblMovData.Appearance.Options.UseForeColor = true;
            this.lblMovData.Location = new System.Drawing.Point(311, 25);
            this.lblMovData.Name = "lblMovData";
            this.lblMovData.Size = new System.Drawing.Size(4, 13);
            this.lblMovData.TabIndex = 5;
            this.lblMovData.Text = ".";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(273, 25);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(36, 13);
            this.labelControl6.TabIndex = 4;
            this.labelControl6.Text = "Data : ";
            // 
            // lblMovBanco
            // 
            this.lblMovBanco.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovBanco.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovBanco.Appearance.Options.UseFont = true;
            this.lblMovBanco.Appearance.Options.UseForeColor = true;
            this.lblMovBanco.Location = new System.Drawing.Point(171, 25);
            this.lblMovBanco.Name = "lblMovBanco";
            this.lblMovBanco.Size = new System.Drawing.Size(4, 13);
            this.lblMovBanco.TabIndex = 3;
            this.lblMovBanco.Text = ".";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(126, 25);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(43, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Banco : ";
            // 
            // lblMovControle
            // 
            this.lblMovControle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMovControle.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblMovControle.Appearance.Options.UseFont = true;
            this.lblMovControle.Appearance.Options.UseForeColor = true;
            this.lblMovControle.Location = new System.Drawing.Point(66, 25);
            this.lblMovControle.Name = "lblMovControle";
            this.lblMovControle.Size = new System.Drawing.Size(4, 13);
            this.lblMovControle.TabIndex = 1;
            this.lblMovControle.Text = ".";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(7, 25);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(54, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Controle :";
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 298);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(788, 10);
            this.splitterControl1.TabIndex = 8;
            this.splitterControl1.TabStop = false;
            // 
            // grpEnquandramento
            // 
            this.grpEnquandramento.Controls.Add(this.grdMovimentos);
            this.grpEnquandramento.Controls.Add(this.panelControl2);
            this.grpEnquandramento.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpEnquandramento.Location = new System.Drawing.Point(0, 35);
            this.grpEnquandramento.Name = "grpEnquandramento";
            this.grpEnquandramento.Size = new System.Drawing.Size(788, 263);
            this.grpEnquandramento.TabIndex = 0;
            this.grpEnquandramento.Text = "Enquadramento";
            // 
            // grdMovimentos
            // 
            this.grdMovimentos.ContextMenuStrip = this.cmsGridMovtos;
            this.grdMovimentos.DataSource = this.bsMovimentos;
            this.grdMovimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdMovimentos.EmbeddedNavigator
            // 
            this.grdMovimentos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdMovimentos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdMovimentos.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdMovimentos.Location = new System.Drawing.Point(2, 23);
            this.grdMovimentos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdMovimentos.MainView = this.grdvwMovimentos;
            this.grdMovimentos.Name = "grdMovimentos";
            this.grdMovimentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.grdMovimentos.Size = new System.Drawing.Size(784, 202);
            this.grdMovimentos.TabIndex = 14;
            this.grdMovimentos.UseEmbeddedNavigator = true;
            this.grdMovimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwMovimentos,
            this.gridView1});
            // 
            // cmsGridMovtos
            // 
            this.cmsGridMovtos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridMovtosSalvarLayout,
            this.mniGridMovtosRestaurarLayout});
            this.cmsGridMovtos.Name = "cmsItensNota";
            this.cmsGridMovtos.Size = new System.Drawing.Size(206, 48);
            this.cmsGridMovtos.Text = "Duplicar Item";
            // 
            // mniGridMovtosSalvarLayout
            // 
            this.mniGridMovtosSalvarLayout.Name = "mniGridMovtosSalvarLayout";
            this.mniGridMovtosSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridMovtosSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridMovtosSalvarLayout.Click += new System.EventHandler(this.mniGridMovtosSalvarLayout_Click);
            // 
            // mniGridMovtosRestaurarLayout
            // 
            this.mniGridMovtosRestaurarLayout.Name = "mniGridMovtosRestaurarLayout";
            this.mniGridMovtosRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridMovtosRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridMovtosRestaurarLayout.Click += new System.EventHandler(this.mniGridMovtosRestaurarLayout_Click);
            // 
            // bsMovimentos
            // 
            this.bsMovimentos.PositionChanged += new System.EventHandler(this.bsEnquadramento_PositionChanged);
            // 
            // grdvwMovimentos
            // 
            this.grdvwMovimentos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMovimentos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwMovimentos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMovimentos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwMovimentos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwMovimentos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwMovimentos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwMovimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn35,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn70,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn71});
            this.grdvwMovimentos.GridControl = this.grdMovimentos;
            this.grdvwMovimentos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwMovimentos.Name = "grdvwMovimentos";
            this.grdvwMovimentos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwMovimentos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwMovimentos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwMovimentos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwMovimentos.OptionsView.ColumnAutoWidth = false;
            this.grdvwMovimentos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwMovimentos.OptionsView.ShowFooter = true;
            this.grdvwMovimentos.OptionsView.ShowGroupedColumns = true;
            this.grdvwMovimentos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Sequência ";
            this.gridColumn24.FieldName = "Sequencia";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 0;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Data";
            this.gridColumn25.FieldName = "Data";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Operação";
            this.gridColumn26.FieldName = "Operacao._CodigoFormatadoDescricao";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 2;
            this.gridColumn26.Width = 150;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Origem";
            this.gridColumn29.FieldName = "Origem";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 3;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Tipo";
            this.gridColumn30.FieldName = "Tipo";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 4;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Valor";
            this.gridColumn31.FieldName = "Valor";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 5;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Cta. Fin.";
            this.gridColumn33.FieldName = "LgPctaHandleFin.NReduzido";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 6;
            this.gridColumn33.Width = 51;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Conta Contábil";
            this.gridColumn34.FieldName = "LgPctaHandle.Reduzido_Descricao";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 7;
            this.gridColumn34.Width = 185;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "Contabilizado";
            this.gridColumn54.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn54.FieldName = "Contabilizado";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.OptionsColumn.AllowEdit = false;
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 8;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "Não Contabiliza";
            this.gridColumn55.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn55.FieldName = "NaoContabiliza";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.OptionsColumn.AllowEdit = false;
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 9;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = 1;
            this.repositoryItemCheckEdit2.ValueUnchecked = 0;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Handle";
            this.gridColumn35.FieldName = "Handle";
            this.gridColumn35.Name = "gridColumn35";
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "Usuário Inc";
            this.gridColumn66.FieldName = "IUsu";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 10;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "Data Inc";
            this.gridColumn67.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gridColumn67.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn67.FieldName = "IData";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 11;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "Hora Inc";
            this.gridColumn70.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumn70.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn70.FieldName = "IHora";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 12;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "Usuário Alt";
            this.gridColumn68.FieldName = "AUsu";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Visible = true;
            this.gridColumn68.VisibleIndex = 13;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "Data Alt";
            this.gridColumn69.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gridColumn69.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn69.FieldName = "AData";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 14;
            // 
            // gridColumn71
            // 
            this.gridColumn71.Caption = "Hora Alt";
            this.gridColumn71.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumn71.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn71.FieldName = "AHora";
            this.gridColumn71.Name = "gridColumn71";
            this.gridColumn71.Visible = true;
            this.gridColumn71.VisibleIndex = 15;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdMovimentos;
            this.gridView1.Name = "gridView1";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnAcrescimo);
            this.panelControl2.Controls.Add(this.btnMovAlterarContaCtb);
            this.panelControl2.Controls.Add(this.btnVoltarDocumento);
            this.panelControl2.Controls.Add(this.btnMovAbatimento);
            this.panelControl2.Controls.Add(this.btnMovAlterarContaFin);
            this.panelControl2.Controls.Add(this.btnMovCancelamento);
            this.panelControl2.Controls.Add(this.btnMovEstorno);
            this.panelControl2.Controls.Add(this.btnMovExcluir);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(2, 225);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(784, 36);
            this.panelControl2.TabIndex = 10039;
            // 
            // btnAcrescimo
            // 
            this.btnAcrescimo.Location = new System.Drawing.Point(152, 2);
            this.btnAcrescimo.Name = "btnAcrescimo";
            this.btnAcrescimo.Size = new System.Drawing.Size(76, 32);
            this.btnAcrescimo.TabIndex = 57;
            this.btnAcrescimo.Text = "&Acréscimo";
            this.btnAcrescimo.Click += new System.EventHandler(this.btnAcrescimo_Click);
            // 
            // btnMovAlterarContaCtb
            // 
            this.btnMovAlterarContaCtb.Location = new System.Drawing.Point(408, 2);
            this.btnMovAlterarContaCtb.Name = "btnMovAlterarContaCtb";
            this.btnMovAlterarContaCtb.Size = new System.Drawing.Size(95, 32);
            this.btnMovAlterarContaCtb.TabIndex = 53;
            this.btnMovAlterarContaCtb.Text = "Conta &Contábil";
            this.btnMovAlterarContaCtb.ToolTip = "Alterar conta contábil";
            this.btnMovAlterarContaCtb.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnMovAlterarContaCtb.Click += new System.EventHandler(this.btnMovAlterarContaCtb_Click);
            // 
            // btnVoltarDocumento
            // 
            this.btnVoltarDocumento.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVoltarDocumento.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoPrevious;
            this.btnVoltarDocumento.Location = new System.Drawing.Point(2, 2);
            this.btnVoltarDocumento.Name = "btnVoltarDocumento";
            this.btnVoltarDocumento.Size = new System.Drawing.Size(144, 32);
            this.btnVoltarDocumento.TabIndex = 50;
            this.btnVoltarDocumento.Text = "&Voltar ao Documento";
            this.btnVoltarDocumento.ToolTip = "Para voltar ao documento";
            this.btnVoltarDocumento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVoltarDocumento.Click += new System.EventHandler(this.btnVoltarDocumento_Click);
            // 
            // btnMovAbatimento
            // 
            this.btnMovAbatimento.Location = new System.Drawing.Point(231, 2);
            this.btnMovAbatimento.Name = "btnMovAbatimento";
            this.btnMovAbatimento.Size = new System.Drawing.Size(76, 32);
            this.btnMovAbatimento.TabIndex = 51;
            this.btnMovAbatimento.Text = "&Abatimento";
            this.btnMovAbatimento.Click += new System.EventHandler(this.btnMovAbatimento_Click);
            // 
            // btnMovAlterarContaFin
            // 
            this.btnMovAlterarContaFin.Location = new System.Drawing.Point(310, 2);
            this.btnMovAlterarContaFin.Name = "btnMovAlterarContaFin";
            this.btnMovAlterarContaFin.Size = new System.Drawing.Size(95, 32);
            this.btnMovAlterarContaFin.TabIndex = 52;
            this.btnMovAlterarContaFin.Text = "Conta &Financeira";
            this.btnMovAlterarContaFin.ToolTip = "Alterar conta financeira";
            this.btnMovAlterarContaFin.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnMovAlterarContaFin.Click += new System.EventHandler(this.btnMovAlterarContaFin_Click);
            // 
            // btnMovCancelamento
            // 
            this.btnMovCancelamento.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.hide;
            this.btnMovCancelamento.Location = new System.Drawing.Point(576, 2);
            this.btnMovCancelamento.Name = "btnMovCancelamento";
            this.btnMovCancelamento.Size = new System.Drawing.Size(101, 32);
            this.btnMovCancelamento.TabIndex = 54;
            this.btnMovCancelamento.Text = "Ca&ncelamento";
            this.btnMovCancelamento.Click += new System.EventHandler(this.btnMovCancelamento_Click);
            // 
            // btnMovEstorno
            // 
            this.btnMovEstorno.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.undo;
            this.btnMovEstorno.Location = new System.Drawing.Point(680, 2);
            this.btnMovEstorno.Name = "btnMovEstorno";
            this.btnMovEstorno.Size = new System.Drawing.Size(68, 32);
            this.btnMovEstorno.TabIndex = 55;
            this.btnMovEstorno.Text = "E&storno";
            this.btnMovEstorno.Click += new System.EventHandler(this.btnMovEstorno_Click);
            // 
            // btnMovExcluir
            // 
            this.btnMovExcluir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnMovExcluir.Location = new System.Drawing.Point(751, 2);
            this.btnMovExcluir.Name = "btnMovExcluir";
            this.btnMovExcluir.Size = new System.Drawing.Size(68, 32);
            this.btnMovExcluir.TabIndex = 56;
            this.btnMovExcluir.Text = "&Excluir";
            this.btnMovExcluir.Click += new System.EventHandler(this.btnMovExcluir_Click);
            // 
            // pnlDocumento
            // 
            this.pnlDocumento.Controls.Add(this.lblDoc);
            this.pnlDocumento.Controls.Add(this.lblRpSaldo);
            this.pnlDocumento.Controls.Add(this.lblSaldo);
            this.pnlDocumento.Controls.Add(this.lblRpValor);
            this.pnlDocumento.Controls.Add(this.lblValor);
            this.pnlDocumento.Controls.Add(this.lblRpDtVenc);
            this.pnlDocumento.Controls.Add(this.lblVenc);
            this.pnlDocumento.Controls.Add(this.lblRpData);
            this.pnlDocumento.Controls.Add(this.lblData);
            this.pnlDocumento.Controls.Add(this.lblRpQuantParc);
            this.pnlDocumento.Controls.Add(this.labelControl3);
            this.pnlDocumento.Controls.Add(this.lblRpDocParc);
            this.pnlDocumento.Controls.Add(this.labelControl2);
            this.pnlDocumento.Controls.Add(this.lblRpDocto);
            this.pnlDocumento.Controls.Add(this.lblRpDigito);
            this.pnlDocumento.Controls.Add(this.labelControl1);
            this.pnlDocumento.Controls.Add(this.lblRpControle);
            this.pnlDocumento.Controls.Add(this.lblControle);
            this.pnlDocumento.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDocumento.Location = new System.Drawing.Point(0, 0);
            this.pnlDocumento.Name = "pnlDocumento";
            this.pnlDocumento.Size = new System.Drawing.Size(788, 35);
            this.pnlDocumento.TabIndex = 1;
            // 
            // lblDoc
            // 
            this.lblDoc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoc.Appearance.Options.UseFont = true;
            this.lblDoc.Location = new System.Drawing.Point(132, 11);
            this.lblDoc.Name = "lblDoc";
            this.lblDoc.Size = new System.Drawing.Size(42, 13);
            this.lblDoc.TabIndex = 18;
            this.lblDoc.Text = "Docto : ";
            // 
            // lblRpSaldo
            // 
            this.lblRpSaldo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpSaldo.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpSaldo.Appearance.Options.UseFont = true;
            this.lblRpSaldo.Appearance.Options.UseForeColor = true;
            this.lblRpSaldo.Location = new System.Drawing.Point(731, 11);
            this.lblRpSaldo.Name = "lblRpSaldo";
            this.lblRpSaldo.Size = new System.Drawing.Size(4, 13);
            this.lblRpSaldo.TabIndex = 17;
            this.lblRpSaldo.Text = ".";
            // 
            // lblSaldo
            // 
            this.lblSaldo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSaldo.Appearance.Options.UseFont = true;
            this.lblSaldo.Location = new System.Drawing.Point(689, 11);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(40, 13);
            this.lblSaldo.TabIndex = 16;
            this.lblSaldo.Text = "Saldo : ";
            // 
            // lblRpValor
            // 
            this.lblRpValor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpValor.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpValor.Appearance.Options.UseFont = true;
            this.lblRpValor.Appearance.Options.UseForeColor = true;
            this.lblRpValor.Location = new System.Drawing.Point(623, 11);
            this.lblRpValor.Name = "lblRpValor";
            this.lblRpValor.Size = new System.Drawing.Size(4, 13);
            this.lblRpValor.TabIndex = 15;
            this.lblRpValor.Text = ".";
            // 
            // lblValor
            // 
            this.lblValor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Appearance.Options.UseFont = true;
            this.lblValor.Location = new System.Drawing.Point(584, 11);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(35, 13);
            this.lblValor.TabIndex = 14;
            this.lblValor.Text = "Valor :";
            // 
            // lblRpDtVenc
            // 
            this.lblRpDtVenc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpDtVenc.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpDtVenc.Appearance.Options.UseFont = true;
            this.lblRpDtVenc.Appearance.Options.UseForeColor = true;
            this.lblRpDtVenc.Location = new System.Drawing.Point(521, 11);
            this.lblRpDtVenc.Name = "lblRpDtVenc";
            this.lblRpDtVenc.Size = new System.Drawing.Size(4, 13);
            this.lblRpDtVenc.TabIndex = 13;
            this.lblRpDtVenc.Text = ".";
            // 
            // lblVenc
            // 
            this.lblVenc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVenc.Appearance.Options.UseFont = true;
            this.lblVenc.Location = new System.Drawing.Point(482, 11);
            this.lblVenc.Name = "lblVenc";
            this.lblVenc.Size = new System.Drawing.Size(33, 13);
            this.lblVenc.TabIndex = 12;
            this.lblVenc.Text = "Venc.:";
            // 
            // lblRpData
            // 
            this.lblRpData.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpData.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpData.Appearance.Options.UseFont = true;
            this.lblRpData.Appearance.Options.UseForeColor = true;
            this.lblRpData.Location = new System.Drawing.Point(416, 11);
            this.lblRpData.Name = "lblRpData";
            this.lblRpData.Size = new System.Drawing.Size(4, 13);
            this.lblRpData.TabIndex = 11;
            this.lblRpData.Text = ".";
            // 
            // lblData
            // 
            this.lblData.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblData.Appearance.Options.UseFont = true;
            this.lblData.Location = new System.Drawing.Point(377, 11);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(36, 13);
            this.lblData.TabIndex = 10;
            this.lblData.Text = "Data : ";
            // 
            // lblRpQuantParc
            // 
            this.lblRpQuantParc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpQuantParc.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpQuantParc.Appearance.Options.UseFont = true;
            this.lblRpQuantParc.Appearance.Options.UseForeColor = true;
            this.lblRpQuantParc.Location = new System.Drawing.Point(354, 11);
            this.lblRpQuantParc.Name = "lblRpQuantParc";
            this.lblRpQuantParc.Size = new System.Drawing.Size(12, 13);
            this.lblRpQuantParc.TabIndex = 9;
            this.lblRpQuantParc.Text = "...";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(347, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(4, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "/";
            // 
            // lblRpDocParc
            // 
            this.lblRpDocParc.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpDocParc.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpDocParc.Appearance.Options.UseFont = true;
            this.lblRpDocParc.Appearance.Options.UseForeColor = true;
            this.lblRpDocParc.Location = new System.Drawing.Point(326, 11);
            this.lblRpDocParc.Name = "lblRpDocParc";
            this.lblRpDocParc.Size = new System.Drawing.Size(12, 13);
            this.lblRpDocParc.TabIndex = 7;
            this.lblRpDocParc.Text = "...";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(286, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(34, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Parc. :";
            // 
            // lblRpDocto
            // 
            this.lblRpDocto.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpDocto.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpDocto.Appearance.Options.UseFont = true;
            this.lblRpDocto.Appearance.Options.UseForeColor = true;
            this.lblRpDocto.Location = new System.Drawing.Point(175, 11);
            this.lblRpDocto.Name = "lblRpDocto";
            this.lblRpDocto.Size = new System.Drawing.Size(4, 13);
            this.lblRpDocto.TabIndex = 5;
            this.lblRpDocto.Text = ".";
            // 
            // lblRpDigito
            // 
            this.lblRpDigito.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpDigito.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpDigito.Appearance.Options.UseFont = true;
            this.lblRpDigito.Appearance.Options.UseForeColor = true;
            this.lblRpDigito.Location = new System.Drawing.Point(116, 11);
            this.lblRpDigito.Name = "lblRpDigito";
            this.lblRpDigito.Size = new System.Drawing.Size(12, 13);
            this.lblRpDigito.TabIndex = 3;
            this.lblRpDigito.Text = "...";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(108, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(4, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "/";
            // 
            // lblRpControle
            // 
            this.lblRpControle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRpControle.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblRpControle.Appearance.Options.UseFont = true;
            this.lblRpControle.Appearance.Options.UseForeColor = true;
            this.lblRpControle.Location = new System.Drawing.Point(63, 11);
            this.lblRpControle.Name = "lblRpControle";
            this.lblRpControle.Size = new System.Drawing.Size(32, 13);
            this.lblRpControle.TabIndex = 1;
            this.lblRpControle.Text = "........";
            // 
            // lblControle
            // 
            this.lblControle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControle.Appearance.Options.UseFont = true;
            this.lblControle.Location = new System.Drawing.Point(5, 11);
            this.lblControle.Name = "lblControle";
            this.lblControle.Size = new System.Drawing.Size(57, 13);
            this.lblControle.TabIndex = 0;
            this.lblControle.Text = "Controle : ";
            // 
            // btnDoctosPrepBaixa
            // 
            this.btnDoctosPrepBaixa.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDoctosPrepBaixa.Location = new System.Drawing.Point(594, 5);
            this.btnDoctosPrepBaixa.Margin = new System.Windows.Forms.Padding(0);
            this.btnDoctosPrepBaixa.Name = "btnDoctosPrepBaixa";
            this.btnDoctosPrepBaixa.Size = new System.Drawing.Size(110, 30);
            this.btnDoctosPrepBaixa.TabIndex = 61;
            this.btnDoctosPrepBaixa.Tag = "-1";
            this.btnDoctosPrepBaixa.Text = "Docto Prep p/ Baixa";
            this.btnDoctosPrepBaixa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDoctosPrepBaixa.Click += new System.EventHandler(this.btnDoctosPrepBaixa_Click);
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Controle Nota";
            this.gridColumn23.FieldName = "nta_handle";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 22;
            // 
            // btnCompensacao
            // 
            this.btnCompensacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCompensacao.DropDownControl = this.popmCompensacao;
            this.btnCompensacao.Location = new System.Drawing.Point(335, 5);
            this.btnCompensacao.Name = "btnCompensacao";
            this.btnCompensacao.Size = new System.Drawing.Size(96, 30);
            this.btnCompensacao.TabIndex = 57;
            this.btnCompensacao.Text = "Compensação";
            this.btnCompensacao.Click += new System.EventHandler(this.btnCompensacao_Click);
            // 
            // popmCompensacao
            // 
            this.popmCompensacao.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCompEncontroContas),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCompAdtoFornecedores),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCompChequesPre),
            new DevExpress.XtraBars.LinkPersistInfo(this.barbtnDoctosVinculados)});
            this.popmCompensacao.Manager = this.bmCompensacao;
            this.popmCompensacao.Name = "popmCompensacao";
            // 
            // barBtnCompEncontroContas
            // 
            this.barBtnCompEncontroContas.Caption = "Encontro de Contas";
            this.barBtnCompEncontroContas.Id = 36;
            this.barBtnCompEncontroContas.Name = "barBtnCompEncontroContas";
            this.barBtnCompEncontroContas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCompEncontroContas_ItemClick);
            // 
            // barBtnCompAdtoFornecedores
            // 
            this.barBtnCompAdtoFornecedores.Caption = "Adiantamentos a Fornecedores";
            this.barBtnCompAdtoFornecedores.Id = 37;
            this.barBtnCompAdtoFornecedores.Name = "barBtnCompAdtoFornecedores";
            this.barBtnCompAdtoFornecedores.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCompAdtoFornecedores_ItemClick);
            // 
            // barBtnCompChequesPre
            // 
            this.barBtnCompChequesPre.Caption = "Cheques - Pré";
            this.barBtnCompChequesPre.Id = 38;
            this.barBtnCompChequesPre.Name = "barBtnCompChequesPre";
            this.barBtnCompChequesPre.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCompChequesPre_ItemClick);
            // 
            // barbtnDoctosVinculados
            // 
            this.barbtnDoctosVinculados.Caption = "Documentos Vinculados";
            this.barbtnDoctosVinculados.Id = 39;
            this.barbtnDoctosVinculados.Name = "barbtnDoctosVinculados";
            this.barbtnDoctosVinculados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnDoctoVinculados_ItemClick);
            // 
            // bmCompensacao
            // 
            this.bmCompensacao.DockControls.Add(this.barDockControl5);
            this.bmCompensacao.DockControls.Add(this.barDockControl6);
            this.bmCompensacao.DockControls.Add(this.barDockControl7);
            this.bmCompensacao.DockControls.Add(this.barDockControl8);
            this.bmCompensacao.Form = this;
            this.bmCompensacao.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barBtnCompEncontroContas,
            this.barBtnCompAdtoFornecedores,
            this.barBtnCompChequesPre,
            this.barbtnDoctosVinculados});
            this.bmCompensacao.MaxItemId = 40;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.bmCompensacao;
            this.barDockControl5.Size = new System.Drawing.Size(834, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 561);
            this.barDockControl6.Manager = this.bmCompensacao;
            this.barDockControl6.Size = new System.Drawing.Size(834, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = this.bmCompensacao;
            this.barDockControl7.Size = new System.Drawing.Size(0, 561);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(834, 0);
            this.barDockControl8.Manager = this.bmCompensacao;
            this.barDockControl8.Size = new System.Drawing.Size(0, 561);
            // 
            // tabDoctosVinculados
            // 
            this.tabDoctosVinculados.Controls.Add(this.gridDoctosVinculados);
            this.tabDoctosVinculados.Controls.Add(this.pnlDoctosVinc);
            this.tabDoctosVinculados.Controls.Add(this.panelControl1);
            this.tabDoctosVinculados.Name = "tabDoctosVinculados";
            this.tabDoctosVinculados.PageVisible = false;
            this.tabDoctosVinculados.Size = new System.Drawing.Size(788, 493);
            this.tabDoctosVinculados.Text = "Doctos Vinculados";
            // 
            // gridDoctosVinculados
            // 
            this.gridDoctosVinculados.ContextMenuStrip = this.cmsGridMovtos;
            this.gridDoctosVinculados.DataSource = this.bsDoctosVinculados;
            this.gridDoctosVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridDoctosVinculados.EmbeddedNavigator
            // 
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridDoctosVinculados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.gridDoctosVinculados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.gridDoctosVinculados.Location = new System.Drawing.Point(0, 101);
            this.gridDoctosVinculados.LookAndFeel.UseWindowsXPTheme = true;
            this.gridDoctosVinculados.MainView = this.gdvwDoctosVinculados;
            this.gridDoctosVinculados.Name = "gridDoctosVinculados";
            this.gridDoctosVinculados.Size = new System.Drawing.Size(788, 356);
            this.gridDoctosVinculados.TabIndex = 15;
            this.gridDoctosVinculados.UseEmbeddedNavigator = true;
            this.gridDoctosVinculados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gdvwDoctosVinculados,
            this.gridView4});
            // 
            // gdvwDoctosVinculados
            // 
            this.gdvwDoctosVinculados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gdvwDoctosVinculados.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gdvwDoctosVinculados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gdvwDoctosVinculados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gdvwDoctosVinculados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gdvwDoctosVinculados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gdvwDoctosVinculados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gdvwDoctosVinculados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47,
            this.gridColumn48,
            this.gridColumn49});
            this.gdvwDoctosVinculados.GridControl = this.gridDoctosVinculados;
            this.gdvwDoctosVinculados.GroupFormat = "{0} : [#image]{1} {2}";
            this.gdvwDoctosVinculados.Name = "gdvwDoctosVinculados";
            this.gdvwDoctosVinculados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gdvwDoctosVinculados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gdvwDoctosVinculados.OptionsMenu.EnableFooterMenu = false;
            this.gdvwDoctosVinculados.OptionsPrint.ExpandAllDetails = true;
            this.gdvwDoctosVinculados.OptionsView.ColumnAutoWidth = false;
            this.gdvwDoctosVinculados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gdvwDoctosVinculados.OptionsView.ShowFooter = true;
            this.gdvwDoctosVinculados.OptionsView.ShowGroupedColumns = true;
            this.gdvwDoctosVinculados.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Código";
            this.gridColumn36.FieldName = "RPHandle.Handle";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 0;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "D";
            this.gridColumn37.FieldName = "RPHandle.Digito";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Parc";
            this.gridColumn38.FieldName = "RPHandle.Docparc";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 2;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Documento";
            this.gridColumn39.FieldName = "RPHandle.Documento";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 3;
            this.gridColumn39.Width = 100;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Conta";
            this.gridColumn40.FieldName = "RPHandle.Conta";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 4;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Tip. Doc";
            this.gridColumn41.FieldName = "RPHandle.TpdocHandle.Handle_Descricao";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 5;
            this.gridColumn41.Width = 115;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Origem";
            this.gridColumn42.FieldName = "RPHandle.Origem";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 6;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Filial";
            this.gridColumn43.FieldName = "RPHandle.FilHandle.Handle";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 7;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Banco";
            this.gridColumn44.FieldName = "RPHandle.BanHandle.Handle";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 8;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "Pessoa";
            this.gridColumn45.FieldName = "RPHandle.PesHandle.Codigo_Nome";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 9;
            this.gridColumn45.Width = 250;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Data";
            this.gridColumn46.FieldName = "RPHandle.Data";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 10;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Vencimento";
            this.gridColumn47.FieldName = "RPHandle.DtVenc";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 11;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Valor";
            this.gridColumn48.FieldName = "RPHandle.Valor";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 12;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Saldo";
            this.gridColumn49.FieldName = "RPHandle.Saldo";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 13;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.gridDoctosVinculados;
            this.gridView4.Name = "gridView4";
            // 
            // pnlDoctosVinc
            // 
            this.pnlDoctosVinc.Controls.Add(this.btnVoltarDocto2);
            this.pnlDoctosVinc.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlDoctosVinc.Location = new System.Drawing.Point(0, 457);
            this.pnlDoctosVinc.Name = "pnlDoctosVinc";
            this.pnlDoctosVinc.Size = new System.Drawing.Size(788, 36);
            this.pnlDoctosVinc.TabIndex = 10040;
            // 
            // btnVoltarDocto2
            // 
            this.btnVoltarDocto2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVoltarDocto2.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoPrevious;
            this.btnVoltarDocto2.Location = new System.Drawing.Point(2, 2);
            this.btnVoltarDocto2.Name = "btnVoltarDocto2";
            this.btnVoltarDocto2.Size = new System.Drawing.Size(144, 32);
            this.btnVoltarDocto2.TabIndex = 50;
            this.btnVoltarDocto2.Text = "&Voltar ao Documento";
            this.btnVoltarDocto2.ToolTip = "Para voltar ao documento";
            this.btnVoltarDocto2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVoltarDocto2.Click += new System.EventHandler(this.btnVoltarDocto2_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.edtDoctoPessoa);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.edtDocto);
            this.panelControl1.Controls.Add(this.labelControl16);
            this.panelControl1.Controls.Add(this.edtDoctoParc);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl14);
            this.panelControl1.Controls.Add(this.edtDoctoControleNta);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.edtDoctoSaldo);
            this.panelControl1.Controls.Add(this.edtDoctoConta);
            this.panelControl1.Controls.Add(this.edtDoctoValor);
            this.panelControl1.Controls.Add(this.lblDoctoConta);
            this.panelControl1.Controls.Add(this.lblDoctoNF);
            this.panelControl1.Controls.Add(this.lblDoctoValor);
            this.panelControl1.Controls.Add(this.edtDoctoNF);
            this.panelControl1.Controls.Add(this.edtDoctoControle);
            this.panelControl1.Controls.Add(this.lblDocControle);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(788, 101);
            this.panelControl1.TabIndex = 2;
            // 
            // edtDoctoPessoa
            // 
            this.edtDoctoPessoa.Location = new System.Drawing.Point(438, 37);
            this.edtDoctoPessoa.Name = "edtDoctoPessoa";
            this.edtDoctoPessoa.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtDoctoPessoa.Properties.Appearance.Options.UseForeColor = true;
            this.edtDoctoPessoa.Properties.MaxLength = 3;
            this.edtDoctoPessoa.Properties.ReadOnly = true;
            this.edtDoctoPessoa.Size = new System.Drawing.Size(244, 20);
            this.edtDoctoPessoa.StyleController = this.styleController;
            this.edtDoctoPessoa.TabIndex = 22;
            this.edtDoctoPessoa.TabStop = false;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(376, 40);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(49, 13);
            this.labelControl17.TabIndex = 21;
            this.labelControl17.Text = "Pessoa : ";
            // 
            // edtDocto
            // 
            this.edtDocto.Location = new System.Drawing.Point(580, 11);
            this.edtDocto.Name = "edtDocto";
            this.edtDocto.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtDocto.Properties.Appearance.Options.UseForeColor = true;
            this.edtDocto.Properties.MaxLength = 3;
            this.edtDocto.Properties.ReadOnly = true;
            this.edtDocto.Size = new System.Drawing.Size(102, 20);
            this.edtDocto.StyleController = this.styleController;
            this.edtDocto.TabIndex = 20;
            this.edtDocto.TabStop = false;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(497, 15);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(77, 13);
            this.labelControl16.TabIndex = 19;
            this.labelControl16.Text = "Documento :  ";
            // 
            // edtDoctoParc
            // 
            this.edtDoctoParc.Location = new System.Drawing.Point(438, 12);
            this.edtDoctoParc.Name = "edtDoctoParc";
            this.edtDoctoParc.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtDoctoParc.Properties.Appearance.Options.UseForeColor = true;
            this.edtDoctoParc.Properties.MaxLength = 3;
            this.edtDoctoParc.Properties.ReadOnly = true;
            this.edtDoctoParc.Size = new System.Drawing.Size(53, 20);
            this.edtDoctoParc.StyleController = this.styleController;
            this.edtDoctoParc.TabIndex = 18;
            this.edtDoctoParc.TabStop = false;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(376, 15);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(57, 13);
            this.labelControl15.TabIndex = 17;
            this.labelControl15.Text = "Parcela  :  ";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(191, 66);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(76, 13);
            this.labelControl14.TabIndex = 16;
            this.labelControl14.Text = "Controle N.F : ";
            // 
            // edtDoctoControleNta
            // 
            this.edtDoctoControleNta.Location = new System.Drawing.Point(268, 63);
            this.edtDoctoControleNta.Name = "edtDoctoControleNta";
            this.edtDoctoControleNta.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtDoctoControleNta.Properties.Appearance.Options.UseForeColor = true;
            this.edtDoctoControleNta.Properties.MaxLength = 3;
            this.edtDoctoControleNta.Properties.ReadOnly = true;
            this.edtDoctoControleNta.Size = new System.Drawing.Size(102, 20);
            this.edtDoctoControleNta.StyleController = this.styleController;
            this.edtDoctoControleNta.TabIndex = 15;
            this.edtDoctoControleNta.TabStop = false;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(191, 40);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(43, 13);
            this.labelControl13.TabIndex = 14;
            this.labelControl13.Text = "Saldo :  ";
            // 
            // edtDoctoSaldo
            // 
            this.edtDoctoSaldo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDoctoSaldo.Location = new System.Drawing.Point(268, 37);
            this.edtDoctoSaldo.Name = "edtDoctoSaldo";
            this.edtDoctoSaldo.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtDoctoSaldo.Properties.Appearance.Options.UseForeColor = true;
            this.edtDoctoSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDoctoSaldo.Properties.DisplayFormat.FormatString = "N02";
            this.edtDoctoSaldo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDoctoSaldo.Properties.EditFormat.FormatString = "N02";
            this.edtDoctoSaldo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDoctoSaldo.Properties.Mask.EditMask = "N02";
            this.edtDoctoSaldo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDoctoSaldo.Properties.ReadOnly = true;
            this.edtDoctoSaldo.Size = new System.Drawing.Size(102, 20);
            this.edtDoctoSaldo.StyleController = this.styleController;
            this.edtDoctoSaldo.TabIndex = 13;
            // 
            // edtDoctoConta
            // 
            this.edtDoctoConta.Location = new System.Drawing.Point(268, 11);
            this.edtDoctoConta.Name = "edtDoctoConta";
            this.edtDoctoConta.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtDoctoConta.Properties.Appearance.Options.UseForeColor = true;
            this.edtDoctoConta.Properties.MaxLength = 3;
            this.edtDoctoConta.Properties.ReadOnly = true;
            this.edtDoctoConta.Size = new System.Drawing.Size(102, 20);
            this.edtDoctoConta.StyleController = this.styleController;
            this.edtDoctoConta.TabIndex = 12;
            this.edtDoctoConta.TabStop = false;
            // 
            // edtDoctoValor
            // 
            this.edtDoctoValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtDoctoValor.Location = new System.Drawing.Point(83, 37);
            this.edtDoctoValor.Name = "edtDoctoValor";
            this.edtDoctoValor.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtDoctoValor.Properties.Appearance.Options.UseForeColor = true;
            this.edtDoctoValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDoctoValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtDoctoValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDoctoValor.Properties.EditFormat.FormatString = "N02";
            this.edtDoctoValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtDoctoValor.Properties.Mask.EditMask = "N02";
            this.edtDoctoValor.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtDoctoValor.Properties.ReadOnly = true;
            this.edtDoctoValor.Size = new System.Drawing.Size(102, 20);
            this.edtDoctoValor.StyleController = this.styleController;
            this.edtDoctoValor.TabIndex = 11;
            // 
            // lblDoctoConta
            // 
            this.lblDoctoConta.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctoConta.Appearance.Options.UseFont = true;
            this.lblDoctoConta.Location = new System.Drawing.Point(191, 15);
            this.lblDoctoConta.Name = "lblDoctoConta";
            this.lblDoctoConta.Size = new System.Drawing.Size(45, 13);
            this.lblDoctoConta.TabIndex = 10;
            this.lblDoctoConta.Text = "Conta :  ";
            // 
            // lblDoctoNF
            // 
            this.lblDoctoNF.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctoNF.Appearance.Options.UseFont = true;
            this.lblDoctoNF.Location = new System.Drawing.Point(11, 66);
            this.lblDoctoNF.Name = "lblDoctoNF";
            this.lblDoctoNF.Size = new System.Drawing.Size(66, 13);
            this.lblDoctoNF.TabIndex = 9;
            this.lblDoctoNF.Text = "Nota Fiscal :";
            // 
            // lblDoctoValor
            // 
            this.lblDoctoValor.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDoctoValor.Appearance.Options.UseFont = true;
            this.lblDoctoValor.Location = new System.Drawing.Point(11, 40);
            this.lblDoctoValor.Name = "lblDoctoValor";
            this.lblDoctoValor.Size = new System.Drawing.Size(41, 13);
            this.lblDoctoValor.TabIndex = 8;
            this.lblDoctoValor.Text = "Valor :  ";
            // 
            // edtDoctoNF
            // 
            this.edtDoctoNF.Location = new System.Drawing.Point(83, 63);
            this.edtDoctoNF.Name = "edtDoctoNF";
            this.edtDoctoNF.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtDoctoNF.Properties.Appearance.Options.UseForeColor = true;
            this.edtDoctoNF.Properties.MaxLength = 3;
            this.edtDoctoNF.Properties.ReadOnly = true;
            this.edtDoctoNF.Size = new System.Drawing.Size(102, 20);
            this.edtDoctoNF.StyleController = this.styleController;
            this.edtDoctoNF.TabIndex = 7;
            this.edtDoctoNF.TabStop = false;
            // 
            // edtDoctoControle
            // 
            this.edtDoctoControle.Location = new System.Drawing.Point(83, 11);
            this.edtDoctoControle.Name = "edtDoctoControle";
            this.edtDoctoControle.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtDoctoControle.Properties.Appearance.Options.UseForeColor = true;
            this.edtDoctoControle.Properties.MaxLength = 3;
            this.edtDoctoControle.Properties.ReadOnly = true;
            this.edtDoctoControle.Size = new System.Drawing.Size(102, 20);
            this.edtDoctoControle.StyleController = this.styleController;
            this.edtDoctoControle.TabIndex = 5;
            this.edtDoctoControle.TabStop = false;
            // 
            // lblDocControle
            // 
            this.lblDocControle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDocControle.Appearance.Options.UseFont = true;
            this.lblDocControle.Location = new System.Drawing.Point(11, 15);
            this.lblDocControle.Name = "lblDocControle";
            this.lblDocControle.Size = new System.Drawing.Size(60, 13);
            this.lblDocControle.TabIndex = 0;
            this.lblDocControle.Text = "Controle :  ";
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Nº Autorização Cartão";
            this.gridColumn50.FieldName = "nr_autorizacao_cartao";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 23;
            this.gridColumn50.Width = 150;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Portador";
            this.gridColumn51.FieldName = "portador";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 24;
            this.gridColumn51.Width = 200;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Grupo Gerencial";
            this.gridColumn15.FieldName = "grg_handle";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 25;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Nome Categoria";
            this.gridColumn16.FieldName = "cat_nome";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 26;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "Categoria";
            this.gridColumn52.FieldName = "cat_reduzido";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 27;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "Número NFS-e";
            this.gridColumn53.FieldName = "nfse_numero";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 28;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "Carga";
            this.gridColumn56.FieldName = "car_handle";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 29;
            // 
            // gridColumnValorLiquido
            // 
            this.gridColumnValorLiquido.Caption = "Valor Líquido";
            this.gridColumnValorLiquido.DisplayFormat.FormatString = "n02";
            this.gridColumnValorLiquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorLiquido.FieldName = "valorliquido";
            this.gridColumnValorLiquido.Name = "gridColumnValorLiquido";
            this.gridColumnValorLiquido.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valorliquido", "{0:n02}")});
            this.gridColumnValorLiquido.Visible = true;
            this.gridColumnValorLiquido.VisibleIndex = 16;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "Banco";
            this.gridColumn57.FieldName = "ch_banco";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 30;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "Conta";
            this.gridColumn58.FieldName = "ch_conta";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 31;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "Emitente";
            this.gridColumn59.FieldName = "ch_emitente";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 32;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "Emitente Cpf/Cnpj";
            this.gridColumn60.FieldName = "ch_emitente_cpf_cnpj";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 33;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "Emitente Fone";
            this.gridColumn61.FieldName = "ch_emitente_fone";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 34;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "Situação Cheque";
            this.gridColumn62.FieldName = "ch_situacao";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 35;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "Situação Data";
            this.gridColumn63.DisplayFormat.FormatString = "d";
            this.gridColumn63.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn63.FieldName = "ch_situacao_data";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 36;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "Cheque";
            this.gridColumn64.FieldName = "ch_cheque";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 37;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "Situação Docto";
            this.gridColumn65.FieldName = "situacaodocumento";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 38;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "Controle OS";
            this.gridColumn72.FieldName = "os_handle";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.AllowEdit = false;
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 39;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "Juros";
            this.gridColumn73.FieldName = "juros";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 40;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "Descontos";
            this.gridColumn74.FieldName = "descontos";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 41;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "Multas";
            this.gridColumn75.FieldName = "multas";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 42;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "CNPJ/CPF";
            this.gridColumn76.FieldName = "cgc_cpf";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 10;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "ChavePix";
            this.gridColumn77.FieldName = "chavepix";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 43;
            // 
            // FormPesFinanceiro
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(834, 561);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesFinanceiro";
            this.nameForm = "FormPesAbas";
            this.Text = "Financeiro";
            this.Load += new System.EventHandler(this.FormPesFinanceiro_Load);
            this.Shown += new System.EventHandler(this.FormPesFinanceiro_Shown);
            this.Controls.SetChildIndex(this.barDockControl5, 0);
            this.Controls.SetChildIndex(this.barDockControl6, 0);
            this.Controls.SetChildIndex(this.barDockControl8, 0);
            this.Controls.SetChildIndex(this.barDockControl7, 0);
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
            this.Controls.SetChildIndex(this.tabCentral, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).EndInit();
            this.tabCentral.ResumeLayout(false);
            this.tabPes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmMenu)).EndInit();
            this.tabMovimento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRateios)).EndInit();
            this.grpRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRateios)).EndInit();
            this.cmsGridRateios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRateios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTesouraria)).EndInit();
            this.grpTesouraria.ResumeLayout(false);
            this.grpTesouraria.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquandramento)).EndInit();
            this.grpEnquandramento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMovimentos)).EndInit();
            this.cmsGridMovtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocumento)).EndInit();
            this.pnlDocumento.ResumeLayout(false);
            this.pnlDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popmCompensacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmCompensacao)).EndInit();
            this.tabDoctosVinculados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDoctosVinculados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDoctosVinculados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gdvwDoctosVinculados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDoctosVinc)).EndInit();
            this.pnlDoctosVinc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoParc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoControleNta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDoctoControle.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

#pragma warning restore 1591
