namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotConciliacaoBancaria
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotConciliacaoBancaria));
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
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtPeriodoIni = new DevExpress.XtraEditors.DateEdit();
            this.lblMovimentacaoDe = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblMovimentacaoAte = new DevExpress.XtraEditors.LabelControl();
            this.edtPeriodoFim = new DevExpress.XtraEditors.DateEdit();
            this.edtArquivoOfx = new DevExpress.XtraEditors.ButtonEdit();
            this.lblArquivoOfx = new DevExpress.XtraEditors.LabelControl();
            this.btnProcessarArquivo = new DevExpress.XtraEditors.SimpleButton();
            this.panelFiltro = new DevExpress.XtraEditors.PanelControl();
            this.panelClient = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tcMovRP = new DevExpress.XtraTab.XtraTabControl();
            this.tabMovimentos = new DevExpress.XtraTab.XtraTabPage();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.gcMovimentos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridMovimentos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mostrarFiltroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.exportarParaExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarParaTextoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarParaPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportarParaHTMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.imprimirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsMovimentos = new System.Windows.Forms.BindingSource(this.components);
            this.gvMovimentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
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
            this.tabFinanceiro = new DevExpress.XtraTab.XtraTabPage();
            this.gcFinanceiro = new DevExpress.XtraGrid.GridControl();
            this.cmsGridFinanceiro = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmFinanceiroSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFinanceiroRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFinanceiroFiltro = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmFinanceiroExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFinanceiroTexto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFinanceiroPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFinanceiroHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmFinanceiroImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.bsFinanceiro = new System.Windows.Forms.BindingSource(this.components);
            this.gvFinanceiro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcExtratoOfx = new DevExpress.XtraGrid.GridControl();
            this.cmsGridExtratoOfx = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmArquivoOfxSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArquivoOfxRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArquivoOfxFiltro = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmArquivoOfxExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArquivoOfxTexto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArquivoOfxPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmArquivoOfxHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmArquivoOfxImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.bsExtratoOfx = new System.Windows.Forms.BindingSource(this.components);
            this.gvExtratoOfx = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.sbLancarMovBanco = new DevExpress.XtraEditors.SimpleButton();
            this.sbVincular = new DevExpress.XtraEditors.SimpleButton();
            this.lblGridOfx = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoOfx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFiltro)).BeginInit();
            this.panelFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelClient)).BeginInit();
            this.panelClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcMovRP)).BeginInit();
            this.tcMovRP.SuspendLayout();
            this.tabMovimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcMovimentos)).BeginInit();
            this.cmsGridMovimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tabFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFinanceiro)).BeginInit();
            this.cmsGridFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFinanceiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExtratoOfx)).BeginInit();
            this.cmsGridExtratoOfx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsExtratoOfx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExtratoOfx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.lblTotal);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 544);
            this.panelControlBarra.Size = new System.Drawing.Size(863, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblTotal, 0);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(828, 5);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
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
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(55, 12);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpBanco.Size = new System.Drawing.Size(487, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 52;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // edtPeriodoIni
            // 
            this.edtPeriodoIni.CausesValidation = false;
            this.edtPeriodoIni.EditValue = null;
            this.edtPeriodoIni.Location = new System.Drawing.Point(629, 12);
            this.edtPeriodoIni.Name = "edtPeriodoIni";
            this.edtPeriodoIni.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtPeriodoIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPeriodoIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPeriodoIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtPeriodoIni.Size = new System.Drawing.Size(95, 20);
            this.edtPeriodoIni.StyleController = this.styleController;
            this.edtPeriodoIni.TabIndex = 54;
            // 
            // lblMovimentacaoDe
            // 
            this.lblMovimentacaoDe.Location = new System.Drawing.Point(563, 15);
            this.lblMovimentacaoDe.Name = "lblMovimentacaoDe";
            this.lblMovimentacaoDe.Size = new System.Drawing.Size(62, 13);
            this.lblMovimentacaoDe.TabIndex = 53;
            this.lblMovimentacaoDe.Text = "Vencimento :";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(13, 15);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(36, 13);
            this.labelControl12.TabIndex = 51;
            this.labelControl12.Text = "Banco :";
            // 
            // lblMovimentacaoAte
            // 
            this.lblMovimentacaoAte.Location = new System.Drawing.Point(730, 16);
            this.lblMovimentacaoAte.Name = "lblMovimentacaoAte";
            this.lblMovimentacaoAte.Size = new System.Drawing.Size(23, 13);
            this.lblMovimentacaoAte.TabIndex = 55;
            this.lblMovimentacaoAte.Text = "até :";
            // 
            // edtPeriodoFim
            // 
            this.edtPeriodoFim.CausesValidation = false;
            this.edtPeriodoFim.EditValue = null;
            this.edtPeriodoFim.Location = new System.Drawing.Point(757, 12);
            this.edtPeriodoFim.Name = "edtPeriodoFim";
            this.edtPeriodoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtPeriodoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPeriodoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPeriodoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtPeriodoFim.Size = new System.Drawing.Size(95, 20);
            this.edtPeriodoFim.StyleController = this.styleController;
            this.edtPeriodoFim.TabIndex = 56;
            // 
            // edtArquivoOfx
            // 
            this.edtArquivoOfx.Location = new System.Drawing.Point(55, 38);
            this.edtArquivoOfx.Name = "edtArquivoOfx";
            this.edtArquivoOfx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.edtArquivoOfx.Properties.MaxLength = 150;
            this.edtArquivoOfx.Size = new System.Drawing.Size(797, 20);
            this.edtArquivoOfx.StyleController = this.styleController;
            this.edtArquivoOfx.TabIndex = 58;
            this.edtArquivoOfx.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtArquivoOfx_ButtonClick);
            this.edtArquivoOfx.EditValueChanged += new System.EventHandler(this.edtArquivoOfx_EditValueChanged);
            // 
            // lblArquivoOfx
            // 
            this.lblArquivoOfx.Location = new System.Drawing.Point(24, 41);
            this.lblArquivoOfx.Name = "lblArquivoOfx";
            this.lblArquivoOfx.Size = new System.Drawing.Size(24, 13);
            this.lblArquivoOfx.TabIndex = 57;
            this.lblArquivoOfx.Text = "OFX:";
            // 
            // btnProcessarArquivo
            // 
            this.btnProcessarArquivo.Location = new System.Drawing.Point(55, 64);
            this.btnProcessarArquivo.Name = "btnProcessarArquivo";
            this.btnProcessarArquivo.Size = new System.Drawing.Size(117, 23);
            this.btnProcessarArquivo.TabIndex = 59;
            this.btnProcessarArquivo.Text = "Processar Arquivo";
            this.btnProcessarArquivo.Click += new System.EventHandler(this.btnProcessarArquivo_Click);
            // 
            // panelFiltro
            // 
            this.panelFiltro.Controls.Add(this.edtArquivoOfx);
            this.panelFiltro.Controls.Add(this.edtPeriodoFim);
            this.panelFiltro.Controls.Add(this.btnProcessarArquivo);
            this.panelFiltro.Controls.Add(this.lblMovimentacaoAte);
            this.panelFiltro.Controls.Add(this.labelControl12);
            this.panelFiltro.Controls.Add(this.lblArquivoOfx);
            this.panelFiltro.Controls.Add(this.lblMovimentacaoDe);
            this.panelFiltro.Controls.Add(this.lkpBanco);
            this.panelFiltro.Controls.Add(this.edtPeriodoIni);
            this.panelFiltro.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelFiltro.Location = new System.Drawing.Point(0, 0);
            this.panelFiltro.Name = "panelFiltro";
            this.panelFiltro.Size = new System.Drawing.Size(863, 95);
            this.panelFiltro.TabIndex = 60;
            // 
            // panelClient
            // 
            this.panelClient.Controls.Add(this.splitContainerControl1);
            this.panelClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelClient.Location = new System.Drawing.Point(0, 95);
            this.panelClient.Name = "panelClient";
            this.panelClient.Size = new System.Drawing.Size(863, 449);
            this.panelClient.TabIndex = 61;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tcMovRP);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gcExtratoOfx);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(859, 445);
            this.splitContainerControl1.SplitterPosition = 401;
            this.splitContainerControl1.TabIndex = 0;
            // 
            // tcMovRP
            // 
            this.tcMovRP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMovRP.Location = new System.Drawing.Point(0, 0);
            this.tcMovRP.Name = "tcMovRP";
            this.tcMovRP.SelectedTabPage = this.tabMovimentos;
            this.tcMovRP.Size = new System.Drawing.Size(401, 445);
            this.tcMovRP.TabIndex = 0;
            this.tcMovRP.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabMovimentos,
            this.tabFinanceiro});
            // 
            // tabMovimentos
            // 
            this.tabMovimentos.Controls.Add(this.gcMovimentos);
            this.tabMovimentos.Name = "tabMovimentos";
            this.tabMovimentos.Size = new System.Drawing.Size(399, 420);
            this.tabMovimentos.Text = "Tesouraria";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Appearance.Options.UseFont = true;
            this.lblTotal.Location = new System.Drawing.Point(55, 9);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(37, 16);
            this.lblTotal.TabIndex = 4;
            this.lblTotal.Text = "Total:";
            // 
            // gcMovimentos
            // 
            this.gcMovimentos.AllowDrop = true;
            this.gcMovimentos.ContextMenuStrip = this.cmsGridMovimentos;
            this.gcMovimentos.DataSource = this.bsMovimentos;
            this.gcMovimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMovimentos.Location = new System.Drawing.Point(0, 0);
            this.gcMovimentos.MainView = this.gvMovimentos;
            this.gcMovimentos.Name = "gcMovimentos";
            this.gcMovimentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gcMovimentos.ShowOnlyPredefinedDetails = true;
            this.gcMovimentos.Size = new System.Drawing.Size(399, 420);
            this.gcMovimentos.TabIndex = 1;
            this.gcMovimentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMovimentos});
            // 
            // cmsGridMovimentos
            // 
            this.cmsGridMovimentos.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridMovimentos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout,
            this.mostrarFiltroToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exportarParaExcelToolStripMenuItem,
            this.exportarParaTextoToolStripMenuItem,
            this.exportarParaPDFToolStripMenuItem,
            this.exportarParaHTMLToolStripMenuItem,
            this.toolStripMenuItem2,
            this.imprimirToolStripMenuItem});
            this.cmsGridMovimentos.Name = "cmsGridItens1";
            this.cmsGridMovimentos.Size = new System.Drawing.Size(206, 192);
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
            // mostrarFiltroToolStripMenuItem
            // 
            this.mostrarFiltroToolStripMenuItem.Name = "mostrarFiltroToolStripMenuItem";
            this.mostrarFiltroToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.mostrarFiltroToolStripMenuItem.Text = "Mostrar Filtro";
            this.mostrarFiltroToolStripMenuItem.Click += new System.EventHandler(this.mostrarFiltroToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // exportarParaExcelToolStripMenuItem
            // 
            this.exportarParaExcelToolStripMenuItem.Name = "exportarParaExcelToolStripMenuItem";
            this.exportarParaExcelToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaExcelToolStripMenuItem.Text = "Exportar para Excel";
            this.exportarParaExcelToolStripMenuItem.Click += new System.EventHandler(this.exportarParaExcelToolStripMenuItem_Click);
            // 
            // exportarParaTextoToolStripMenuItem
            // 
            this.exportarParaTextoToolStripMenuItem.Name = "exportarParaTextoToolStripMenuItem";
            this.exportarParaTextoToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaTextoToolStripMenuItem.Text = "Exportar para Texto";
            this.exportarParaTextoToolStripMenuItem.Click += new System.EventHandler(this.exportarParaTextoToolStripMenuItem_Click);
            // 
            // exportarParaPDFToolStripMenuItem
            // 
            this.exportarParaPDFToolStripMenuItem.Name = "exportarParaPDFToolStripMenuItem";
            this.exportarParaPDFToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaPDFToolStripMenuItem.Text = "Exportar para PDF";
            this.exportarParaPDFToolStripMenuItem.Click += new System.EventHandler(this.exportarParaPDFToolStripMenuItem_Click);
            // 
            // exportarParaHTMLToolStripMenuItem
            // 
            this.exportarParaHTMLToolStripMenuItem.Name = "exportarParaHTMLToolStripMenuItem";
            this.exportarParaHTMLToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.exportarParaHTMLToolStripMenuItem.Text = "Exportar para HTML";
            this.exportarParaHTMLToolStripMenuItem.Click += new System.EventHandler(this.exportarParaHTMLToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // imprimirToolStripMenuItem
            // 
            this.imprimirToolStripMenuItem.Name = "imprimirToolStripMenuItem";
            this.imprimirToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.imprimirToolStripMenuItem.Text = "Imprimir";
            this.imprimirToolStripMenuItem.Click += new System.EventHandler(this.imprimirToolStripMenuItem_Click);
            // 
            // gvMovimentos
            // 
            this.gvMovimentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.gridColumn11});
            this.gvMovimentos.GridControl = this.gcMovimentos;
            this.gvMovimentos.Name = "gvMovimentos";
            this.gvMovimentos.OptionsLayout.Columns.AddNewColumns = false;
            this.gvMovimentos.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gvMovimentos.OptionsSelection.MultiSelect = true;
            this.gvMovimentos.OptionsView.ColumnAutoWidth = false;
            this.gvMovimentos.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Marcado";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn1.FieldName = "Marcado";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.CheckedChanged += new System.EventHandler(this.repositoryItemCheckEdit1_CheckedChanged_1);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Controle";
            this.gridColumn2.FieldName = "Controle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "TipoDocumento";
            this.gridColumn3.FieldName = "TipoDocumento";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Documento";
            this.gridColumn4.FieldName = "Documento";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Pessoa";
            this.gridColumn5.FieldName = "Pessoa";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Valor";
            this.gridColumn6.FieldName = "Valor";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Tipo";
            this.gridColumn7.FieldName = "Tipo";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Origem";
            this.gridColumn8.FieldName = "Origem";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Data";
            this.gridColumn9.FieldName = "Data";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Historico";
            this.gridColumn10.FieldName = "Historico";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "FormaPagto";
            this.gridColumn11.FieldName = "FormaPagto";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // tabFinanceiro
            // 
            this.tabFinanceiro.Controls.Add(this.gcFinanceiro);
            this.tabFinanceiro.Name = "tabFinanceiro";
            this.tabFinanceiro.Size = new System.Drawing.Size(399, 420);
            this.tabFinanceiro.Text = "Financeiro";
            // 
            // gcFinanceiro
            // 
            this.gcFinanceiro.ContextMenuStrip = this.cmsGridFinanceiro;
            this.gcFinanceiro.DataSource = this.bsFinanceiro;
            this.gcFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFinanceiro.Location = new System.Drawing.Point(0, 0);
            this.gcFinanceiro.MainView = this.gvFinanceiro;
            this.gcFinanceiro.Name = "gcFinanceiro";
            this.gcFinanceiro.Size = new System.Drawing.Size(399, 420);
            this.gcFinanceiro.TabIndex = 2;
            this.gcFinanceiro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFinanceiro});
            // 
            // cmsGridFinanceiro
            // 
            this.cmsGridFinanceiro.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridFinanceiro.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFinanceiroSalvar,
            this.tsmFinanceiroRestaurar,
            this.tsmFinanceiroFiltro,
            this.toolStripSeparator1,
            this.tsmFinanceiroExcel,
            this.tsmFinanceiroTexto,
            this.tsmFinanceiroPDF,
            this.tsmFinanceiroHtml,
            this.toolStripSeparator2,
            this.tsmFinanceiroImprimir});
            this.cmsGridFinanceiro.Name = "cmsGridItens1";
            this.cmsGridFinanceiro.Size = new System.Drawing.Size(206, 192);
            // 
            // tsmFinanceiroSalvar
            // 
            this.tsmFinanceiroSalvar.Name = "tsmFinanceiroSalvar";
            this.tsmFinanceiroSalvar.Size = new System.Drawing.Size(205, 22);
            this.tsmFinanceiroSalvar.Text = "Salvar Layout da Lista";
            this.tsmFinanceiroSalvar.Click += new System.EventHandler(this.tsmFinanceiroSalvar_Click);
            // 
            // tsmFinanceiroRestaurar
            // 
            this.tsmFinanceiroRestaurar.Name = "tsmFinanceiroRestaurar";
            this.tsmFinanceiroRestaurar.Size = new System.Drawing.Size(205, 22);
            this.tsmFinanceiroRestaurar.Text = "Restaurar Layout da Lista";
            this.tsmFinanceiroRestaurar.Click += new System.EventHandler(this.tsmFinanceiroRestaurar_Click);
            // 
            // tsmFinanceiroFiltro
            // 
            this.tsmFinanceiroFiltro.Name = "tsmFinanceiroFiltro";
            this.tsmFinanceiroFiltro.Size = new System.Drawing.Size(205, 22);
            this.tsmFinanceiroFiltro.Text = "Mostrar Filtro";
            this.tsmFinanceiroFiltro.Click += new System.EventHandler(this.tsmFinanceiroFiltro_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmFinanceiroExcel
            // 
            this.tsmFinanceiroExcel.Name = "tsmFinanceiroExcel";
            this.tsmFinanceiroExcel.Size = new System.Drawing.Size(205, 22);
            this.tsmFinanceiroExcel.Text = "Exportar para Excel";
            this.tsmFinanceiroExcel.Click += new System.EventHandler(this.tsmFinanceiroExcel_Click);
            // 
            // tsmFinanceiroTexto
            // 
            this.tsmFinanceiroTexto.Name = "tsmFinanceiroTexto";
            this.tsmFinanceiroTexto.Size = new System.Drawing.Size(205, 22);
            this.tsmFinanceiroTexto.Text = "Exportar para Texto";
            this.tsmFinanceiroTexto.Click += new System.EventHandler(this.tsmFinanceiroTexto_Click);
            // 
            // tsmFinanceiroPDF
            // 
            this.tsmFinanceiroPDF.Name = "tsmFinanceiroPDF";
            this.tsmFinanceiroPDF.Size = new System.Drawing.Size(205, 22);
            this.tsmFinanceiroPDF.Text = "Exportar para PDF";
            this.tsmFinanceiroPDF.Click += new System.EventHandler(this.tsmFinanceiroPDF_Click);
            // 
            // tsmFinanceiroHtml
            // 
            this.tsmFinanceiroHtml.Name = "tsmFinanceiroHtml";
            this.tsmFinanceiroHtml.Size = new System.Drawing.Size(205, 22);
            this.tsmFinanceiroHtml.Text = "Exportar para HTML";
            this.tsmFinanceiroHtml.Click += new System.EventHandler(this.tsmFinanceiroHtml_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmFinanceiroImprimir
            // 
            this.tsmFinanceiroImprimir.Name = "tsmFinanceiroImprimir";
            this.tsmFinanceiroImprimir.Size = new System.Drawing.Size(205, 22);
            this.tsmFinanceiroImprimir.Text = "Imprimir";
            this.tsmFinanceiroImprimir.Click += new System.EventHandler(this.tsmFinanceiroImprimir_Click);
            // 
            // gvFinanceiro
            // 
            this.gvFinanceiro.GridControl = this.gcFinanceiro;
            this.gvFinanceiro.Name = "gvFinanceiro";
            this.gvFinanceiro.OptionsBehavior.Editable = false;
            this.gvFinanceiro.OptionsLayout.Columns.AddNewColumns = false;
            this.gvFinanceiro.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gvFinanceiro.OptionsSelection.MultiSelect = true;
            this.gvFinanceiro.OptionsView.ColumnAutoWidth = false;
            this.gvFinanceiro.OptionsView.ShowGroupPanel = false;
            // 
            // gcExtratoOfx
            // 
            this.gcExtratoOfx.ContextMenuStrip = this.cmsGridExtratoOfx;
            this.gcExtratoOfx.DataSource = this.bsExtratoOfx;
            this.gcExtratoOfx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExtratoOfx.Location = new System.Drawing.Point(0, 33);
            this.gcExtratoOfx.MainView = this.gvExtratoOfx;
            this.gcExtratoOfx.Name = "gcExtratoOfx";
            this.gcExtratoOfx.Size = new System.Drawing.Size(448, 412);
            this.gcExtratoOfx.TabIndex = 0;
            this.gcExtratoOfx.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExtratoOfx});
            // 
            // cmsGridExtratoOfx
            // 
            this.cmsGridExtratoOfx.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridExtratoOfx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmArquivoOfxSalvar,
            this.tsmArquivoOfxRestaurar,
            this.tsmArquivoOfxFiltro,
            this.toolStripSeparator3,
            this.tsmArquivoOfxExcel,
            this.tsmArquivoOfxTexto,
            this.tsmArquivoOfxPdf,
            this.tsmArquivoOfxHtml,
            this.toolStripSeparator4,
            this.tsmArquivoOfxImprimir});
            this.cmsGridExtratoOfx.Name = "cmsGridItens1";
            this.cmsGridExtratoOfx.Size = new System.Drawing.Size(206, 192);
            // 
            // tsmArquivoOfxSalvar
            // 
            this.tsmArquivoOfxSalvar.Name = "tsmArquivoOfxSalvar";
            this.tsmArquivoOfxSalvar.Size = new System.Drawing.Size(205, 22);
            this.tsmArquivoOfxSalvar.Text = "Salvar Layout da Lista";
            this.tsmArquivoOfxSalvar.Click += new System.EventHandler(this.tsmArquivoOfxSalvar_Click);
            // 
            // tsmArquivoOfxRestaurar
            // 
            this.tsmArquivoOfxRestaurar.Name = "tsmArquivoOfxRestaurar";
            this.tsmArquivoOfxRestaurar.Size = new System.Drawing.Size(205, 22);
            this.tsmArquivoOfxRestaurar.Text = "Restaurar Layout da Lista";
            this.tsmArquivoOfxRestaurar.Click += new System.EventHandler(this.tsmArquivoOfxRestaurar_Click);
            // 
            // tsmArquivoOfxFiltro
            // 
            this.tsmArquivoOfxFiltro.Name = "tsmArquivoOfxFiltro";
            this.tsmArquivoOfxFiltro.Size = new System.Drawing.Size(205, 22);
            this.tsmArquivoOfxFiltro.Text = "Mostrar Filtro";
            this.tsmArquivoOfxFiltro.Click += new System.EventHandler(this.tsmArquivoOfxFiltro_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmArquivoOfxExcel
            // 
            this.tsmArquivoOfxExcel.Name = "tsmArquivoOfxExcel";
            this.tsmArquivoOfxExcel.Size = new System.Drawing.Size(205, 22);
            this.tsmArquivoOfxExcel.Text = "Exportar para Excel";
            this.tsmArquivoOfxExcel.Click += new System.EventHandler(this.tsmArquivoOfxExcel_Click);
            // 
            // tsmArquivoOfxTexto
            // 
            this.tsmArquivoOfxTexto.Name = "tsmArquivoOfxTexto";
            this.tsmArquivoOfxTexto.Size = new System.Drawing.Size(205, 22);
            this.tsmArquivoOfxTexto.Text = "Exportar para Texto";
            this.tsmArquivoOfxTexto.Click += new System.EventHandler(this.tsmArquivoOfxTexto_Click);
            // 
            // tsmArquivoOfxPdf
            // 
            this.tsmArquivoOfxPdf.Name = "tsmArquivoOfxPdf";
            this.tsmArquivoOfxPdf.Size = new System.Drawing.Size(205, 22);
            this.tsmArquivoOfxPdf.Text = "Exportar para PDF";
            this.tsmArquivoOfxPdf.Click += new System.EventHandler(this.tsmArquivoOfxPdf_Click);
            // 
            // tsmArquivoOfxHtml
            // 
            this.tsmArquivoOfxHtml.Name = "tsmArquivoOfxHtml";
            this.tsmArquivoOfxHtml.Size = new System.Drawing.Size(205, 22);
            this.tsmArquivoOfxHtml.Text = "Exportar para HTML";
            this.tsmArquivoOfxHtml.Click += new System.EventHandler(this.tsmArquivoOfxHtml_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(202, 6);
            // 
            // tsmArquivoOfxImprimir
            // 
            this.tsmArquivoOfxImprimir.Name = "tsmArquivoOfxImprimir";
            this.tsmArquivoOfxImprimir.Size = new System.Drawing.Size(205, 22);
            this.tsmArquivoOfxImprimir.Text = "Imprimir";
            this.tsmArquivoOfxImprimir.Click += new System.EventHandler(this.tsmArquivoOfxImprimir_Click);
            // 
            // gvExtratoOfx
            // 
            this.gvExtratoOfx.GridControl = this.gcExtratoOfx;
            this.gvExtratoOfx.Name = "gvExtratoOfx";
            this.gvExtratoOfx.OptionsBehavior.Editable = false;
            this.gvExtratoOfx.OptionsLayout.Columns.AddNewColumns = false;
            this.gvExtratoOfx.OptionsLayout.Columns.RemoveOldColumns = false;
            this.gvExtratoOfx.OptionsView.ColumnAutoWidth = false;
            this.gvExtratoOfx.OptionsView.ShowGroupPanel = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.sbLancarMovBanco);
            this.panelControl1.Controls.Add(this.sbVincular);
            this.panelControl1.Controls.Add(this.lblGridOfx);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(448, 33);
            this.panelControl1.TabIndex = 2;
            // 
            // sbLancarMovBanco
            // 
            this.sbLancarMovBanco.Enabled = false;
            this.sbLancarMovBanco.Location = new System.Drawing.Point(122, 5);
            this.sbLancarMovBanco.Name = "sbLancarMovBanco";
            this.sbLancarMovBanco.Size = new System.Drawing.Size(111, 23);
            this.sbLancarMovBanco.TabIndex = 3;
            this.sbLancarMovBanco.Text = "Lançar";
            this.sbLancarMovBanco.Click += new System.EventHandler(this.sbLancarMovBanco_Click);
            // 
            // sbVincular
            // 
            this.sbVincular.Enabled = false;
            this.sbVincular.Location = new System.Drawing.Point(5, 5);
            this.sbVincular.Name = "sbVincular";
            this.sbVincular.Size = new System.Drawing.Size(111, 23);
            this.sbVincular.TabIndex = 2;
            this.sbVincular.Text = "Vincular";
            this.sbVincular.Click += new System.EventHandler(this.sbVincular_Click);
            // 
            // lblGridOfx
            // 
            this.lblGridOfx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGridOfx.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridOfx.Appearance.Options.UseFont = true;
            this.lblGridOfx.Location = new System.Drawing.Point(368, 8);
            this.lblGridOfx.Name = "lblGridOfx";
            this.lblGridOfx.Size = new System.Drawing.Size(75, 16);
            this.lblGridOfx.TabIndex = 1;
            this.lblGridOfx.Text = "Arquivo ofx";
            // 
            // FormRotConciliacaoBancaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 580);
            this.Controls.Add(this.panelClient);
            this.Controls.Add(this.panelFiltro);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotConciliacaoBancaria";
            this.Text = "Conciliação Bancária";
            this.Load += new System.EventHandler(this.FormRotConciliacaoBancaria_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelFiltro, 0);
            this.Controls.SetChildIndex(this.panelClient, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.panelControlBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPeriodoFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArquivoOfx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelFiltro)).EndInit();
            this.panelFiltro.ResumeLayout(false);
            this.panelFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelClient)).EndInit();
            this.panelClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcMovRP)).EndInit();
            this.tcMovRP.ResumeLayout(false);
            this.tabMovimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMovimentos)).EndInit();
            this.cmsGridMovimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tabFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFinanceiro)).EndInit();
            this.cmsGridFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFinanceiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcExtratoOfx)).EndInit();
            this.cmsGridExtratoOfx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsExtratoOfx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExtratoOfx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.ComboBoxEdit lkpBanco;
        public DevExpress.XtraEditors.DateEdit edtPeriodoIni;
        private DevExpress.XtraEditors.LabelControl lblMovimentacaoDe;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblMovimentacaoAte;
        public DevExpress.XtraEditors.DateEdit edtPeriodoFim;
        private DevExpress.XtraEditors.ButtonEdit edtArquivoOfx;
        private DevExpress.XtraEditors.LabelControl lblArquivoOfx;
        private DevExpress.XtraEditors.SimpleButton btnProcessarArquivo;
        private DevExpress.XtraEditors.PanelControl panelFiltro;
        private DevExpress.XtraEditors.PanelControl panelClient;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcExtratoOfx;
        private System.Windows.Forms.BindingSource bsExtratoOfx;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExtratoOfx;
        private DevExpress.XtraEditors.LabelControl lblGridOfx;
        private DevExpress.XtraTab.XtraTabControl tcMovRP;
        private DevExpress.XtraTab.XtraTabPage tabMovimentos;
        private DevExpress.XtraGrid.GridControl gcMovimentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMovimentos;
        private DevExpress.XtraTab.XtraTabPage tabFinanceiro;
        private System.Windows.Forms.BindingSource bsMovimentos;
        private DevExpress.XtraGrid.GridControl gcFinanceiro;
        private System.Windows.Forms.BindingSource bsFinanceiro;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFinanceiro;
        private System.Windows.Forms.ContextMenuStrip cmsGridMovimentos;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensRestaurarLayout;
        private System.Windows.Forms.ToolStripMenuItem mostrarFiltroToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exportarParaExcelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarParaTextoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarParaPDFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportarParaHTMLToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem imprimirToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip cmsGridFinanceiro;
        private System.Windows.Forms.ToolStripMenuItem tsmFinanceiroSalvar;
        private System.Windows.Forms.ToolStripMenuItem tsmFinanceiroRestaurar;
        private System.Windows.Forms.ToolStripMenuItem tsmFinanceiroFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmFinanceiroExcel;
        private System.Windows.Forms.ToolStripMenuItem tsmFinanceiroTexto;
        private System.Windows.Forms.ToolStripMenuItem tsmFinanceiroPDF;
        private System.Windows.Forms.ToolStripMenuItem tsmFinanceiroHtml;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmFinanceiroImprimir;
        private System.Windows.Forms.ContextMenuStrip cmsGridExtratoOfx;
        private System.Windows.Forms.ToolStripMenuItem tsmArquivoOfxSalvar;
        private System.Windows.Forms.ToolStripMenuItem tsmArquivoOfxRestaurar;
        private System.Windows.Forms.ToolStripMenuItem tsmArquivoOfxFiltro;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmArquivoOfxExcel;
        private System.Windows.Forms.ToolStripMenuItem tsmArquivoOfxTexto;
        private System.Windows.Forms.ToolStripMenuItem tsmArquivoOfxPdf;
        private System.Windows.Forms.ToolStripMenuItem tsmArquivoOfxHtml;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmArquivoOfxImprimir;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton sbVincular;
        private DevExpress.XtraEditors.SimpleButton sbLancarMovBanco;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
    }
}
