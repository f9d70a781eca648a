namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotImpNFe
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotImpNFe));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tabImportacaoNFe = new DevExpress.XtraTab.XtraTabControl();
            this.tabImportacao = new DevExpress.XtraTab.XtraTabPage();
            this.tabControlImportacao = new DevExpress.XtraTab.XtraTabControl();
            this.tabNotasParaImportar = new DevExpress.XtraTab.XtraTabPage();
            this.grdArquivoNFe = new DevExpress.XtraGrid.GridControl();
            this.cmsGridNFe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutGridNFe = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayoutGridNFe = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwArquivoNFe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnProcessar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkProcessar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnChave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmitenteNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmitenteCpfCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDestinatarioNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDestinatarioCpfCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDestinatarioCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDestinatarioUf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInformacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPathXml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLkpTipoNota = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tabNotasImportadas = new DevExpress.XtraTab.XtraTabPage();
            this.btnInserirItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimparVinculo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarFator = new DevExpress.XtraEditors.SimpleButton();
            this.btnVincularItem = new DevExpress.XtraEditors.SimpleButton();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.grwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdProdutoNotaImportada = new DevExpress.XtraGrid.GridControl();
            this.cmsProdutoNotaImportada = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwProdutoNotaImportada = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdNotasImportadas = new DevExpress.XtraGrid.GridControl();
            this.cmdNotaImportada = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwNotasImportadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkProcessarNtaImp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLkpTipoNotaNtaImp = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlOperacoes = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirNotasSelecionadas = new DevExpress.XtraEditors.SimpleButton();
            this.btnGerarNota = new DevExpress.XtraEditors.SimpleButton();
            this.pgbImportacao = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnValidar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.grpOrigem = new DevExpress.XtraEditors.GroupControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCarregarArquivos = new DevExpress.XtraEditors.SimpleButton();
            this.lblDiretorio = new DevExpress.XtraEditors.LabelControl();
            this.edtDiretorio = new DevExpress.XtraEditors.ButtonEdit();
            this.tabConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.lkpItemPadrao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemPadrao = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.bsArquivosNFe = new System.Windows.Forms.BindingSource(this.components);
            this.bsNotasImportadas = new System.Windows.Forms.BindingSource(this.components);
            this.bsProdutoNotaImportada = new System.Windows.Forms.BindingSource(this.components);
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabImportacaoNFe)).BeginInit();
            this.tabImportacaoNFe.SuspendLayout();
            this.tabImportacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlImportacao)).BeginInit();
            this.tabControlImportacao.SuspendLayout();
            this.tabNotasParaImportar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivoNFe)).BeginInit();
            this.cmsGridNFe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwArquivoNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLkpTipoNota)).BeginInit();
            this.tabNotasImportadas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProdutoNotaImportada)).BeginInit();
            this.cmsProdutoNotaImportada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProdutoNotaImportada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasImportadas)).BeginInit();
            this.cmdNotaImportada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNotasImportadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessarNtaImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLkpTipoNotaNtaImp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperacoes)).BeginInit();
            this.pnlOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbImportacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).BeginInit();
            this.grpOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiretorio.Properties)).BeginInit();
            this.tabConfiguracoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArquivosNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasImportadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutoNotaImportada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 515);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(6);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 40);
            this.panelControlBarra.TabIndex = 21;
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(748, 6);
            this.btnClose.Size = new System.Drawing.Size(30, 28);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(6, 6);
            this.btnReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnReport.Size = new System.Drawing.Size(42, 28);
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.AutoSearchColumnIndex = -1;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle", "Controle"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Handle_Descricao";
            this.repositoryItemLookUpEdit1.DropDownRows = 10;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.PopupFormMinSize = new System.Drawing.Size(400, 300);
            this.repositoryItemLookUpEdit1.ValueMember = "Handle";
            // 
            // tabImportacaoNFe
            // 
            this.tabImportacaoNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabImportacaoNFe.Location = new System.Drawing.Point(0, 0);
            this.tabImportacaoNFe.Name = "tabImportacaoNFe";
            this.tabImportacaoNFe.SelectedTabPage = this.tabImportacao;
            this.tabImportacaoNFe.Size = new System.Drawing.Size(784, 515);
            this.tabImportacaoNFe.TabIndex = 22;
            this.tabImportacaoNFe.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabImportacao,
            this.tabConfiguracoes});
            // 
            // tabImportacao
            // 
            this.tabImportacao.Controls.Add(this.tabControlImportacao);
            this.tabImportacao.Controls.Add(this.pnlOperacoes);
            this.tabImportacao.Controls.Add(this.grpOrigem);
            this.tabImportacao.Name = "tabImportacao";
            this.tabImportacao.Size = new System.Drawing.Size(782, 490);
            this.tabImportacao.Text = "Importação";
            // 
            // tabControlImportacao
            // 
            this.tabControlImportacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlImportacao.Location = new System.Drawing.Point(0, 63);
            this.tabControlImportacao.Name = "tabControlImportacao";
            this.tabControlImportacao.SelectedTabPage = this.tabNotasParaImportar;
            this.tabControlImportacao.Size = new System.Drawing.Size(782, 391);
            this.tabControlImportacao.TabIndex = 4;
            this.tabControlImportacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNotasParaImportar,
            this.tabNotasImportadas});
            // 
            // tabNotasParaImportar
            // 
            this.tabNotasParaImportar.Controls.Add(this.grdArquivoNFe);
            this.tabNotasParaImportar.Name = "tabNotasParaImportar";
            this.tabNotasParaImportar.Size = new System.Drawing.Size(780, 366);
            this.tabNotasParaImportar.Text = "Notas Processadas";
            // 
            // grdArquivoNFe
            // 
            this.grdArquivoNFe.ContextMenuStrip = this.cmsGridNFe;
            this.grdArquivoNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdArquivoNFe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdArquivoNFe.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdArquivoNFe.Location = new System.Drawing.Point(0, 0);
            this.grdArquivoNFe.LookAndFeel.UseWindowsXPTheme = true;
            this.grdArquivoNFe.MainView = this.grdvwArquivoNFe;
            this.grdArquivoNFe.Name = "grdArquivoNFe";
            this.grdArquivoNFe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkProcessar,
            this.repositoryItemLkpTipoNota});
            this.grdArquivoNFe.Size = new System.Drawing.Size(780, 366);
            this.grdArquivoNFe.TabIndex = 4;
            this.grdArquivoNFe.UseEmbeddedNavigator = true;
            this.grdArquivoNFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwArquivoNFe});
            // 
            // cmsGridNFe
            // 
            this.cmsGridNFe.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridNFe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutGridNFe,
            this.mniRestaurarLayoutGridNFe});
            this.cmsGridNFe.Name = "contextMenuStrip1";
            this.cmsGridNFe.Size = new System.Drawing.Size(206, 48);
            // 
            // mniSalvarLayoutGridNFe
            // 
            this.mniSalvarLayoutGridNFe.Name = "mniSalvarLayoutGridNFe";
            this.mniSalvarLayoutGridNFe.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGridNFe.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGridNFe.Click += new System.EventHandler(this.mniSalvarLayoutGridNFe_Click);
            // 
            // mniRestaurarLayoutGridNFe
            // 
            this.mniRestaurarLayoutGridNFe.Name = "mniRestaurarLayoutGridNFe";
            this.mniRestaurarLayoutGridNFe.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayoutGridNFe.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayoutGridNFe.Click += new System.EventHandler(this.mniRestaurarLayoutGridNFe_Click);
            // 
            // grdvwArquivoNFe
            // 
            this.grdvwArquivoNFe.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwArquivoNFe.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwArquivoNFe.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwArquivoNFe.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwArquivoNFe.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwArquivoNFe.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwArquivoNFe.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwArquivoNFe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnProcessar,
            this.gridColumnChave,
            this.gridColumnNumero,
            this.gridColumnSerie,
            this.gridColumnData,
            this.gridColumnTotal,
            this.gridColumnEmitenteNome,
            this.gridColumnEmitenteCpfCnpj,
            this.gridColumnDestinatarioNome,
            this.gridColumnDestinatarioCpfCnpj,
            this.gridColumnDestinatarioCidade,
            this.gridColumnDestinatarioUf,
            this.gridColumnInformacao,
            this.gridColumnPathXml,
            this.gridColumnTipoNota});
            this.grdvwArquivoNFe.GridControl = this.grdArquivoNFe;
            this.grdvwArquivoNFe.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwArquivoNFe.LevelIndent = 0;
            this.grdvwArquivoNFe.Name = "grdvwArquivoNFe";
            this.grdvwArquivoNFe.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwArquivoNFe.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwArquivoNFe.OptionsMenu.EnableFooterMenu = false;
            this.grdvwArquivoNFe.OptionsPrint.ExpandAllDetails = true;
            this.grdvwArquivoNFe.OptionsView.ColumnAutoWidth = false;
            this.grdvwArquivoNFe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwArquivoNFe.OptionsView.ShowFooter = true;
            this.grdvwArquivoNFe.OptionsView.ShowGroupedColumns = true;
            this.grdvwArquivoNFe.OptionsView.ShowGroupPanel = false;
            this.grdvwArquivoNFe.PreviewIndent = 0;
            // 
            // gridColumnProcessar
            // 
            this.gridColumnProcessar.Caption = " ";
            this.gridColumnProcessar.ColumnEdit = this.chkProcessar;
            this.gridColumnProcessar.FieldName = "Processar";
            this.gridColumnProcessar.Name = "gridColumnProcessar";
            this.gridColumnProcessar.OptionsColumn.ShowCaption = false;
            this.gridColumnProcessar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnProcessar.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnProcessar.Visible = true;
            this.gridColumnProcessar.VisibleIndex = 0;
            this.gridColumnProcessar.Width = 31;
            // 
            // chkProcessar
            // 
            this.chkProcessar.AutoHeight = false;
            this.chkProcessar.Name = "chkProcessar";
            // 
            // gridColumnChave
            // 
            this.gridColumnChave.Caption = "Chave";
            this.gridColumnChave.FieldName = "Chave";
            this.gridColumnChave.Name = "gridColumnChave";
            this.gridColumnChave.OptionsColumn.ReadOnly = true;
            this.gridColumnChave.Visible = true;
            this.gridColumnChave.VisibleIndex = 1;
            this.gridColumnChave.Width = 52;
            // 
            // gridColumnNumero
            // 
            this.gridColumnNumero.Caption = "Número";
            this.gridColumnNumero.FieldName = "Numero";
            this.gridColumnNumero.Name = "gridColumnNumero";
            this.gridColumnNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnNumero.Visible = true;
            this.gridColumnNumero.VisibleIndex = 2;
            this.gridColumnNumero.Width = 49;
            // 
            // gridColumnSerie
            // 
            this.gridColumnSerie.Caption = "Série";
            this.gridColumnSerie.FieldName = "Serie";
            this.gridColumnSerie.Name = "gridColumnSerie";
            this.gridColumnSerie.OptionsColumn.AllowEdit = false;
            this.gridColumnSerie.Visible = true;
            this.gridColumnSerie.VisibleIndex = 3;
            this.gridColumnSerie.Width = 40;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.DisplayFormat.FormatString = "d";
            this.gridColumnData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 4;
            this.gridColumnData.Width = 68;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.Caption = "Total";
            this.gridColumnTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 5;
            // 
            // gridColumnEmitenteNome
            // 
            this.gridColumnEmitenteNome.Caption = "Nome Emitente";
            this.gridColumnEmitenteNome.FieldName = "EmitenteNome";
            this.gridColumnEmitenteNome.Name = "gridColumnEmitenteNome";
            this.gridColumnEmitenteNome.OptionsColumn.AllowEdit = false;
            this.gridColumnEmitenteNome.Visible = true;
            this.gridColumnEmitenteNome.VisibleIndex = 6;
            // 
            // gridColumnEmitenteCpfCnpj
            // 
            this.gridColumnEmitenteCpfCnpj.Caption = "Docto Emitente";
            this.gridColumnEmitenteCpfCnpj.FieldName = "EmitenteCpfCnpj";
            this.gridColumnEmitenteCpfCnpj.Name = "gridColumnEmitenteCpfCnpj";
            this.gridColumnEmitenteCpfCnpj.OptionsColumn.AllowEdit = false;
            this.gridColumnEmitenteCpfCnpj.Visible = true;
            this.gridColumnEmitenteCpfCnpj.VisibleIndex = 7;
            // 
            // gridColumnDestinatarioNome
            // 
            this.gridColumnDestinatarioNome.Caption = "Nome Destinatário";
            this.gridColumnDestinatarioNome.FieldName = "DestinatarioNome";
            this.gridColumnDestinatarioNome.Name = "gridColumnDestinatarioNome";
            this.gridColumnDestinatarioNome.OptionsColumn.AllowEdit = false;
            this.gridColumnDestinatarioNome.Visible = true;
            this.gridColumnDestinatarioNome.VisibleIndex = 8;
            this.gridColumnDestinatarioNome.Width = 108;
            // 
            // gridColumnDestinatarioCpfCnpj
            // 
            this.gridColumnDestinatarioCpfCnpj.Caption = "Docto Destinatário";
            this.gridColumnDestinatarioCpfCnpj.FieldName = "DestinatarioCpfCnpj";
            this.gridColumnDestinatarioCpfCnpj.Name = "gridColumnDestinatarioCpfCnpj";
            this.gridColumnDestinatarioCpfCnpj.OptionsColumn.AllowEdit = false;
            this.gridColumnDestinatarioCpfCnpj.Visible = true;
            this.gridColumnDestinatarioCpfCnpj.VisibleIndex = 9;
            this.gridColumnDestinatarioCpfCnpj.Width = 73;
            // 
            // gridColumnDestinatarioCidade
            // 
            this.gridColumnDestinatarioCidade.Caption = "Cidade";
            this.gridColumnDestinatarioCidade.FieldName = "DestinatarioCidade";
            this.gridColumnDestinatarioCidade.Name = "gridColumnDestinatarioCidade";
            this.gridColumnDestinatarioCidade.OptionsColumn.AllowEdit = false;
            this.gridColumnDestinatarioCidade.Visible = true;
            this.gridColumnDestinatarioCidade.VisibleIndex = 10;
            this.gridColumnDestinatarioCidade.Width = 91;
            // 
            // gridColumnDestinatarioUf
            // 
            this.gridColumnDestinatarioUf.Caption = "UF";
            this.gridColumnDestinatarioUf.FieldName = "DestinatarioUF";
            this.gridColumnDestinatarioUf.Name = "gridColumnDestinatarioUf";
            this.gridColumnDestinatarioUf.OptionsColumn.AllowEdit = false;
            this.gridColumnDestinatarioUf.Visible = true;
            this.gridColumnDestinatarioUf.VisibleIndex = 11;
            this.gridColumnDestinatarioUf.Width = 29;
            // 
            // gridColumnInformacao
            // 
            this.gridColumnInformacao.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.gridColumnInformacao.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnInformacao.Caption = "Informação";
            this.gridColumnInformacao.FieldName = "Informacao";
            this.gridColumnInformacao.Name = "gridColumnInformacao";
            this.gridColumnInformacao.OptionsColumn.AllowEdit = false;
            this.gridColumnInformacao.Visible = true;
            this.gridColumnInformacao.VisibleIndex = 12;
            this.gridColumnInformacao.Width = 139;
            // 
            // gridColumnPathXml
            // 
            this.gridColumnPathXml.Caption = "Path Xml";
            this.gridColumnPathXml.FieldName = "PathXml";
            this.gridColumnPathXml.Name = "gridColumnPathXml";
            this.gridColumnPathXml.OptionsColumn.ReadOnly = true;
            this.gridColumnPathXml.Visible = true;
            this.gridColumnPathXml.VisibleIndex = 13;
            // 
            // gridColumnTipoNota
            // 
            this.gridColumnTipoNota.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnTipoNota.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnTipoNota.Caption = "Tipo Nota";
            this.gridColumnTipoNota.ColumnEdit = this.repositoryItemLkpTipoNota;
            this.gridColumnTipoNota.FieldName = "HandleTipoNota";
            this.gridColumnTipoNota.Name = "gridColumnTipoNota";
            this.gridColumnTipoNota.OptionsColumn.ReadOnly = true;
            this.gridColumnTipoNota.Visible = true;
            this.gridColumnTipoNota.VisibleIndex = 14;
            // 
            // repositoryItemLkpTipoNota
            // 
            this.repositoryItemLkpTipoNota.AutoHeight = false;
            this.repositoryItemLkpTipoNota.AutoSearchColumnIndex = -1;
            this.repositoryItemLkpTipoNota.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLkpTipoNota.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle", "Controle"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLkpTipoNota.DisplayMember = "Handle_Descricao";
            this.repositoryItemLkpTipoNota.DropDownRows = 10;
            this.repositoryItemLkpTipoNota.Name = "repositoryItemLkpTipoNota";
            this.repositoryItemLkpTipoNota.PopupFormMinSize = new System.Drawing.Size(400, 300);
            this.repositoryItemLkpTipoNota.ValueMember = "Handle";
            // 
            // tabNotasImportadas
            // 
            this.tabNotasImportadas.Controls.Add(this.btnInserirItem);
            this.tabNotasImportadas.Controls.Add(this.btnLimparVinculo);
            this.tabNotasImportadas.Controls.Add(this.btnAlterarFator);
            this.tabNotasImportadas.Controls.Add(this.btnVincularItem);
            this.tabNotasImportadas.Controls.Add(this.grdItens);
            this.tabNotasImportadas.Controls.Add(this.grdProdutoNotaImportada);
            this.tabNotasImportadas.Controls.Add(this.grdNotasImportadas);
            this.tabNotasImportadas.Name = "tabNotasImportadas";
            this.tabNotasImportadas.PageVisible = false;
            this.tabNotasImportadas.Size = new System.Drawing.Size(780, 366);
            this.tabNotasImportadas.Text = "Notas Importadas";
            // 
            // btnInserirItem
            // 
            this.btnInserirItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInserirItem.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnInserirItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInserirItem.Location = new System.Drawing.Point(230, 293);
            this.btnInserirItem.Name = "btnInserirItem";
            this.btnInserirItem.Size = new System.Drawing.Size(32, 32);
            this.btnInserirItem.TabIndex = 76;
            this.btnInserirItem.ToolTip = "Incluir novo item baseado no item padrão";
            this.btnInserirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInserirItem.Click += new System.EventHandler(this.btnInserirItem_Click);
            // 
            // btnLimparVinculo
            // 
            this.btnLimparVinculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimparVinculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLimparVinculo.ImageOptions.Image")));
            this.btnLimparVinculo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimparVinculo.Location = new System.Drawing.Point(230, 332);
            this.btnLimparVinculo.Name = "btnLimparVinculo";
            this.btnLimparVinculo.Size = new System.Drawing.Size(32, 32);
            this.btnLimparVinculo.TabIndex = 75;
            this.btnLimparVinculo.ToolTip = "Limpar Vinculo com Item";
            this.btnLimparVinculo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnLimparVinculo.Click += new System.EventHandler(this.btnLimparVinculo_Click);
            // 
            // btnAlterarFator
            // 
            this.btnAlterarFator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAlterarFator.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarFator.ImageOptions.Image")));
            this.btnAlterarFator.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarFator.Location = new System.Drawing.Point(230, 254);
            this.btnAlterarFator.Name = "btnAlterarFator";
            this.btnAlterarFator.Size = new System.Drawing.Size(32, 32);
            this.btnAlterarFator.TabIndex = 74;
            this.btnAlterarFator.ToolTip = "Associar Item";
            this.btnAlterarFator.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarFator.Click += new System.EventHandler(this.btnAlterarFator_Click);
            // 
            // btnVincularItem
            // 
            this.btnVincularItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVincularItem.Location = new System.Drawing.Point(230, 216);
            this.btnVincularItem.Name = "btnVincularItem";
            this.btnVincularItem.Size = new System.Drawing.Size(32, 32);
            this.btnVincularItem.TabIndex = 73;
            this.btnVincularItem.Text = "<<";
            this.btnVincularItem.ToolTip = "Associar Item";
            this.btnVincularItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnVincularItem.Click += new System.EventHandler(this.btnVincularItem_Click);
            // 
            // grdItens
            // 
            this.grdItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdItens.ContextMenuStrip = this.cmsItens;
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
            gridLevelNode2.RelationName = "Level1";
            this.grdItens.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdItens.Location = new System.Drawing.Point(267, 208);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.Size = new System.Drawing.Size(509, 155);
            this.grdItens.TabIndex = 7;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grwItens});
            // 
            // cmsItens
            // 
            this.cmsItens.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem5,
            this.toolStripMenuItem6});
            this.cmsItens.Name = "contextMenuStrip1";
            this.cmsItens.Size = new System.Drawing.Size(206, 48);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem5.Text = "Salvar Layout da Lista";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem6.Text = "Restaurar Layout da Lista";
            this.toolStripMenuItem6.Click += new System.EventHandler(this.toolStripMenuItem6_Click);
            // 
            // grwItens
            // 
            this.grwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22});
            this.grwItens.GridControl = this.grdItens;
            this.grwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grwItens.LevelIndent = 0;
            this.grwItens.Name = "grwItens";
            this.grwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grwItens.OptionsBehavior.Editable = false;
            this.grwItens.OptionsMenu.EnableFooterMenu = false;
            this.grwItens.OptionsPrint.ExpandAllDetails = true;
            this.grwItens.OptionsView.ColumnAutoWidth = false;
            this.grwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grwItens.OptionsView.ShowFooter = true;
            this.grwItens.OptionsView.ShowGroupedColumns = true;
            this.grwItens.OptionsView.ShowGroupPanel = false;
            this.grwItens.PreviewIndent = 0;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Controle";
            this.gridColumn19.FieldName = "Handle";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 61;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Código";
            this.gridColumn20.FieldName = "Codigo";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 102;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Barra";
            this.gridColumn21.FieldName = "Barra";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            this.gridColumn21.Width = 100;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Descrição";
            this.gridColumn22.FieldName = "Descricao";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            this.gridColumn22.Width = 250;
            // 
            // grdProdutoNotaImportada
            // 
            this.grdProdutoNotaImportada.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdProdutoNotaImportada.ContextMenuStrip = this.cmsProdutoNotaImportada;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdProdutoNotaImportada.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.grdProdutoNotaImportada.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdProdutoNotaImportada.Location = new System.Drawing.Point(2, 208);
            this.grdProdutoNotaImportada.LookAndFeel.UseWindowsXPTheme = true;
            this.grdProdutoNotaImportada.MainView = this.grdvwProdutoNotaImportada;
            this.grdProdutoNotaImportada.Name = "grdProdutoNotaImportada";
            this.grdProdutoNotaImportada.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
            this.grdProdutoNotaImportada.Size = new System.Drawing.Size(223, 155);
            this.grdProdutoNotaImportada.TabIndex = 6;
            this.grdProdutoNotaImportada.UseEmbeddedNavigator = true;
            this.grdProdutoNotaImportada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwProdutoNotaImportada});
            // 
            // cmsProdutoNotaImportada
            // 
            this.cmsProdutoNotaImportada.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsProdutoNotaImportada.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.cmsProdutoNotaImportada.Name = "contextMenuStrip1";
            this.cmsProdutoNotaImportada.Size = new System.Drawing.Size(206, 48);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem3.Text = "Salvar Layout da Lista";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.toolStripMenuItem3_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem4.Text = "Restaurar Layout da Lista";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.toolStripMenuItem4_Click);
            // 
            // grdvwProdutoNotaImportada
            // 
            this.grdvwProdutoNotaImportada.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwProdutoNotaImportada.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwProdutoNotaImportada.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwProdutoNotaImportada.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwProdutoNotaImportada.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwProdutoNotaImportada.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwProdutoNotaImportada.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwProdutoNotaImportada.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn25,
            this.gridColumn26});
            this.grdvwProdutoNotaImportada.GridControl = this.grdProdutoNotaImportada;
            this.grdvwProdutoNotaImportada.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwProdutoNotaImportada.LevelIndent = 0;
            this.grdvwProdutoNotaImportada.Name = "grdvwProdutoNotaImportada";
            this.grdvwProdutoNotaImportada.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwProdutoNotaImportada.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwProdutoNotaImportada.OptionsBehavior.Editable = false;
            this.grdvwProdutoNotaImportada.OptionsMenu.EnableFooterMenu = false;
            this.grdvwProdutoNotaImportada.OptionsPrint.ExpandAllDetails = true;
            this.grdvwProdutoNotaImportada.OptionsView.ColumnAutoWidth = false;
            this.grdvwProdutoNotaImportada.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwProdutoNotaImportada.OptionsView.ShowFooter = true;
            this.grdvwProdutoNotaImportada.OptionsView.ShowGroupedColumns = true;
            this.grdvwProdutoNotaImportada.OptionsView.ShowGroupPanel = false;
            this.grdvwProdutoNotaImportada.PreviewIndent = 0;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Código";
            this.gridColumn9.FieldName = "CProd";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Nome";
            this.gridColumn10.FieldName = "XProd";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Quantidade";
            this.gridColumn13.DisplayFormat.FormatString = "n3";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "QCom";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 2;
            // 
            // gridColumn14
            // 
            this.gridColumn14.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn14.Caption = "Valor Unit.";
            this.gridColumn14.DisplayFormat.FormatString = "c2";
            this.gridColumn14.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn14.FieldName = "VUnCom";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 3;
            // 
            // gridColumn16
            // 
            this.gridColumn16.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumn16.Caption = "Total";
            this.gridColumn16.DisplayFormat.FormatString = "c2";
            this.gridColumn16.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn16.FieldName = "VProd";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 4;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Código Barras";
            this.gridColumn17.FieldName = "Cean";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 5;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Item";
            this.gridColumn18.FieldName = "HandleDestino";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 6;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Tipo";
            this.gridColumn25.FieldName = "TipoFatorStr";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 7;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Fator";
            this.gridColumn26.FieldName = "Fator";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 8;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // grdNotasImportadas
            // 
            this.grdNotasImportadas.ContextMenuStrip = this.cmdNotaImportada;
            this.grdNotasImportadas.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdNotasImportadas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode4.RelationName = "Level1";
            this.grdNotasImportadas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.grdNotasImportadas.Location = new System.Drawing.Point(0, 0);
            this.grdNotasImportadas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdNotasImportadas.MainView = this.grdvwNotasImportadas;
            this.grdNotasImportadas.Name = "grdNotasImportadas";
            this.grdNotasImportadas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkProcessarNtaImp,
            this.repositoryItemLkpTipoNotaNtaImp});
            this.grdNotasImportadas.Size = new System.Drawing.Size(780, 209);
            this.grdNotasImportadas.TabIndex = 5;
            this.grdNotasImportadas.UseEmbeddedNavigator = true;
            this.grdNotasImportadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwNotasImportadas});
            // 
            // cmdNotaImportada
            // 
            this.cmdNotaImportada.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmdNotaImportada.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.cmdNotaImportada.Name = "contextMenuStrip1";
            this.cmdNotaImportada.Size = new System.Drawing.Size(206, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem1.Text = "Salvar Layout da Lista";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem2.Text = "Restaurar Layout da Lista";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // grdvwNotasImportadas
            // 
            this.grdvwNotasImportadas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwNotasImportadas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwNotasImportadas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwNotasImportadas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwNotasImportadas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwNotasImportadas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwNotasImportadas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwNotasImportadas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn15,
            this.gridColumn23,
            this.gridColumn24});
            this.grdvwNotasImportadas.GridControl = this.grdNotasImportadas;
            this.grdvwNotasImportadas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwNotasImportadas.LevelIndent = 0;
            this.grdvwNotasImportadas.Name = "grdvwNotasImportadas";
            this.grdvwNotasImportadas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwNotasImportadas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwNotasImportadas.OptionsMenu.EnableFooterMenu = false;
            this.grdvwNotasImportadas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwNotasImportadas.OptionsView.ColumnAutoWidth = false;
            this.grdvwNotasImportadas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwNotasImportadas.OptionsView.ShowFooter = true;
            this.grdvwNotasImportadas.OptionsView.ShowGroupedColumns = true;
            this.grdvwNotasImportadas.OptionsView.ShowGroupPanel = false;
            this.grdvwNotasImportadas.PreviewIndent = 0;
            this.grdvwNotasImportadas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grdvwNotasImportadas_RowClick);
            this.grdvwNotasImportadas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwNotasImportadas_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.chkProcessarNtaImp;
            this.gridColumn1.FieldName = "Processar";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ShowCaption = false;
            this.gridColumn1.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 31;
            // 
            // chkProcessarNtaImp
            // 
            this.chkProcessarNtaImp.AutoHeight = false;
            this.chkProcessarNtaImp.Name = "chkProcessarNtaImp";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Chave";
            this.gridColumn2.FieldName = "Chave";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 52;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Número";
            this.gridColumn3.FieldName = "Numero";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 49;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Série";
            this.gridColumn4.FieldName = "Serie";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 40;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data";
            this.gridColumn5.DisplayFormat.FormatString = "d";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn5.FieldName = "Data";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 68;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Total";
            this.gridColumn6.DisplayFormat.FormatString = "N02";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "Total";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Nome Emitente";
            this.gridColumn7.FieldName = "EmitenteNome";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Docto Emitente";
            this.gridColumn8.FieldName = "EmitenteCpfCnpj";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Cidade";
            this.gridColumn11.FieldName = "DestinatarioCidade";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            this.gridColumn11.Width = 91;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "UF";
            this.gridColumn12.FieldName = "DestinatarioUF";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 9;
            this.gridColumn12.Width = 29;
            // 
            // gridColumn15
            // 
            this.gridColumn15.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumn15.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn15.Caption = "Tipo Nota";
            this.gridColumn15.ColumnEdit = this.repositoryItemLkpTipoNotaNtaImp;
            this.gridColumn15.FieldName = "HandleTipoNota";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 10;
            // 
            // repositoryItemLkpTipoNotaNtaImp
            // 
            this.repositoryItemLkpTipoNotaNtaImp.AutoHeight = false;
            this.repositoryItemLkpTipoNotaNtaImp.AutoSearchColumnIndex = -1;
            this.repositoryItemLkpTipoNotaNtaImp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLkpTipoNotaNtaImp.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle", "Controle"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.repositoryItemLkpTipoNotaNtaImp.DisplayMember = "Handle_Descricao";
            this.repositoryItemLkpTipoNotaNtaImp.DropDownRows = 10;
            this.repositoryItemLkpTipoNotaNtaImp.Name = "repositoryItemLkpTipoNotaNtaImp";
            this.repositoryItemLkpTipoNotaNtaImp.PopupFormMinSize = new System.Drawing.Size(400, 300);
            this.repositoryItemLkpTipoNotaNtaImp.ValueMember = "Handle";
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Handle";
            this.gridColumn23.FieldName = "Handle";
            this.gridColumn23.Name = "gridColumn23";
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "HandleDestino";
            this.gridColumn24.FieldName = "HandleDestino";
            this.gridColumn24.Name = "gridColumn24";
            // 
            // pnlOperacoes
            // 
            this.pnlOperacoes.Controls.Add(this.btnExcluirNotasSelecionadas);
            this.pnlOperacoes.Controls.Add(this.btnGerarNota);
            this.pnlOperacoes.Controls.Add(this.pgbImportacao);
            this.pnlOperacoes.Controls.Add(this.btnImportar);
            this.pnlOperacoes.Controls.Add(this.btnValidar);
            this.pnlOperacoes.Controls.Add(this.btnVisualizar);
            this.pnlOperacoes.Controls.Add(this.btnNenhum);
            this.pnlOperacoes.Controls.Add(this.btnTodos);
            this.pnlOperacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOperacoes.Location = new System.Drawing.Point(0, 454);
            this.pnlOperacoes.Name = "pnlOperacoes";
            this.pnlOperacoes.Size = new System.Drawing.Size(782, 36);
            this.pnlOperacoes.TabIndex = 2;
            // 
            // btnExcluirNotasSelecionadas
            // 
            this.btnExcluirNotasSelecionadas.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluirNotasSelecionadas.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnExcluirNotasSelecionadas.Location = new System.Drawing.Point(394, 2);
            this.btnExcluirNotasSelecionadas.Name = "btnExcluirNotasSelecionadas";
            this.btnExcluirNotasSelecionadas.Size = new System.Drawing.Size(87, 32);
            this.btnExcluirNotasSelecionadas.TabIndex = 73;
            this.btnExcluirNotasSelecionadas.Text = "Excluir Nota";
            this.btnExcluirNotasSelecionadas.ToolTip = "Excluir as notas importadas que estão selcionadas";
            this.btnExcluirNotasSelecionadas.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirNotasSelecionadas.Visible = false;
            this.btnExcluirNotasSelecionadas.Click += new System.EventHandler(this.btnExcluirNotasSelecionadas_Click);
            // 
            // btnGerarNota
            // 
            this.btnGerarNota.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnGerarNota.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnGerarNota.Location = new System.Drawing.Point(307, 2);
            this.btnGerarNota.Name = "btnGerarNota";
            this.btnGerarNota.Size = new System.Drawing.Size(87, 32);
            this.btnGerarNota.TabIndex = 72;
            this.btnGerarNota.Text = "Gerar Nota";
            this.btnGerarNota.ToolTip = "Importar os arquivos xmls selecionados";
            this.btnGerarNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnGerarNota.Visible = false;
            this.btnGerarNota.Click += new System.EventHandler(this.btnGerarNota_Click_1);
            // 
            // pgbImportacao
            // 
            this.pgbImportacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pgbImportacao.Location = new System.Drawing.Point(321, 8);
            this.pgbImportacao.Name = "pgbImportacao";
            this.pgbImportacao.Properties.ShowTitle = true;
            this.pgbImportacao.Properties.Step = 1;
            this.pgbImportacao.Size = new System.Drawing.Size(458, 23);
            this.pgbImportacao.TabIndex = 71;
            this.pgbImportacao.Visible = false;
            // 
            // btnImportar
            // 
            this.btnImportar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnImportar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnImportar.Location = new System.Drawing.Point(220, 2);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(87, 32);
            this.btnImportar.TabIndex = 70;
            this.btnImportar.Text = "Importar";
            this.btnImportar.ToolTip = "Importar os arquivos xmls selecionados";
            this.btnImportar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImportar.Click += new System.EventHandler(this.btnGerarNota_Click);
            // 
            // btnValidar
            // 
            this.btnValidar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnValidar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.finalizado;
            this.btnValidar.Location = new System.Drawing.Point(146, 2);
            this.btnValidar.Name = "btnValidar";
            this.btnValidar.Size = new System.Drawing.Size(74, 32);
            this.btnValidar.TabIndex = 56;
            this.btnValidar.Text = "Va&lidar";
            this.btnValidar.ToolTip = "Validar as informações atuais do arquivo xml posicionado";
            this.btnValidar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnValidar.Click += new System.EventHandler(this.btnValidar_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVisualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnVisualizar.ImageOptions.Image")));
            this.btnVisualizar.Location = new System.Drawing.Point(72, 2);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(74, 32);
            this.btnVisualizar.TabIndex = 55;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.ToolTip = "Visualizar as informações atuais do arquivo xml posicionado";
            this.btnVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(37, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(35, 32);
            this.btnNenhum.TabIndex = 51;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(35, 32);
            this.btnTodos.TabIndex = 50;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // grpOrigem
            // 
            this.grpOrigem.Controls.Add(this.lblFilial);
            this.grpOrigem.Controls.Add(this.lkpFilial);
            this.grpOrigem.Controls.Add(this.btnCarregarArquivos);
            this.grpOrigem.Controls.Add(this.lblDiretorio);
            this.grpOrigem.Controls.Add(this.edtDiretorio);
            this.grpOrigem.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOrigem.Location = new System.Drawing.Point(0, 0);
            this.grpOrigem.Name = "grpOrigem";
            this.grpOrigem.ShowCaption = false;
            this.grpOrigem.Size = new System.Drawing.Size(782, 63);
            this.grpOrigem.TabIndex = 1;
            this.grpOrigem.Text = "Origem";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(11, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(64, 10);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(432, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // btnCarregarArquivos
            // 
            this.btnCarregarArquivos.Location = new System.Drawing.Point(512, 30);
            this.btnCarregarArquivos.Name = "btnCarregarArquivos";
            this.btnCarregarArquivos.Size = new System.Drawing.Size(114, 26);
            this.btnCarregarArquivos.TabIndex = 5;
            this.btnCarregarArquivos.Text = "Carregar Arquivos";
            this.btnCarregarArquivos.ToolTip = "Carregar os arquivos do diretório informado, serão aceitos nfe-s no formato xml ou txt (layout rec da receita)";
            this.btnCarregarArquivos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCarregarArquivos.Click += new System.EventHandler(this.btnCarregarArquivos_Click);
            // 
            // lblDiretorio
            // 
            this.lblDiretorio.Location = new System.Drawing.Point(11, 39);
            this.lblDiretorio.Name = "lblDiretorio";
            this.lblDiretorio.Size = new System.Drawing.Size(48, 13);
            this.lblDiretorio.TabIndex = 3;
            this.lblDiretorio.Text = "Diretório :";
            // 
            // edtDiretorio
            // 
            this.edtDiretorio.CausesValidation = false;
            this.edtDiretorio.Location = new System.Drawing.Point(64, 35);
            this.edtDiretorio.Name = "edtDiretorio";
            this.edtDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Limpar Imagem", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtDiretorio.Size = new System.Drawing.Size(432, 20);
            this.edtDiretorio.StyleController = this.styleController;
            this.edtDiretorio.TabIndex = 4;
            this.edtDiretorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDiretorio_ButtonClick);
            this.edtDiretorio.Leave += new System.EventHandler(this.edtDiretorio_Leave);
            // 
            // tabConfiguracoes
            // 
            this.tabConfiguracoes.Controls.Add(this.lkpItemPadrao);
            this.tabConfiguracoes.Controls.Add(this.lblItemPadrao);
            this.tabConfiguracoes.Controls.Add(this.lkpTipoNota);
            this.tabConfiguracoes.Controls.Add(this.lblTipoNota);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Size = new System.Drawing.Size(782, 490);
            this.tabConfiguracoes.Text = "Configurações";
            // 
            // lkpItemPadrao
            // 
            this.lkpItemPadrao.Location = new System.Drawing.Point(127, 58);
            this.lkpItemPadrao.Name = "lkpItemPadrao";
            this.lkpItemPadrao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItemPadrao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItemPadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItemPadrao.Size = new System.Drawing.Size(432, 20);
            this.lkpItemPadrao.StyleController = this.styleController;
            this.lkpItemPadrao.TabIndex = 5;
            this.lkpItemPadrao.ToolTip = "Item que será considerado caso falte alguma informação obrigatória";
            this.lkpItemPadrao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpItemPadrao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemPadrao_ButtonClick);
            this.lkpItemPadrao.Leave += new System.EventHandler(this.lkpItemPadrao_Leave);
            // 
            // lblItemPadrao
            // 
            this.lblItemPadrao.Location = new System.Drawing.Point(22, 62);
            this.lblItemPadrao.Name = "lblItemPadrao";
            this.lblItemPadrao.Size = new System.Drawing.Size(66, 13);
            this.lblItemPadrao.TabIndex = 4;
            this.lblItemPadrao.Text = "Item Padrão :";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(127, 29);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new System.Drawing.Size(432, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 3;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(22, 33);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(90, 13);
            this.lblTipoNota.TabIndex = 2;
            this.lblTipoNota.Text = "Tipo Nota Padrão :";
            // 
            // FormRotImpNFe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 555);
            this.Controls.Add(this.tabImportacaoNFe);
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "FormRotImpNFe";
            this.nameForm = "FormBase";
            this.Text = "Importar NF-e";
            this.Shown += new System.EventHandler(this.FormRotImpNFe_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.tabImportacaoNFe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabImportacaoNFe)).EndInit();
            this.tabImportacaoNFe.ResumeLayout(false);
            this.tabImportacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlImportacao)).EndInit();
            this.tabControlImportacao.ResumeLayout(false);
            this.tabNotasParaImportar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivoNFe)).EndInit();
            this.cmsGridNFe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwArquivoNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLkpTipoNota)).EndInit();
            this.tabNotasImportadas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdProdutoNotaImportada)).EndInit();
            this.cmsProdutoNotaImportada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwProdutoNotaImportada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdNotasImportadas)).EndInit();
            this.cmdNotaImportada.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwNotasImportadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessarNtaImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLkpTipoNotaNtaImp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperacoes)).EndInit();
            this.pnlOperacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgbImportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).EndInit();
            this.grpOrigem.ResumeLayout(false);
            this.grpOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiretorio.Properties)).EndInit();
            this.tabConfiguracoes.ResumeLayout(false);
            this.tabConfiguracoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemPadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArquivosNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasImportadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProdutoNotaImportada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabImportacaoNFe;
        private DevExpress.XtraTab.XtraTabPage tabImportacao;
        private DevExpress.XtraEditors.GroupControl grpOrigem;
        private DevExpress.XtraEditors.SimpleButton btnCarregarArquivos;
        private DevExpress.XtraEditors.LabelControl lblDiretorio;
        private DevExpress.XtraTab.XtraTabPage tabConfiguracoes;
        private DevExpress.XtraEditors.PanelControl pnlOperacoes;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        private System.Windows.Forms.BindingSource bsArquivosNFe;
        public System.Windows.Forms.ContextMenuStrip cmsGridNFe;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGridNFe;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayoutGridNFe;
        private DevExpress.XtraEditors.LabelControl lblItemPadrao;
        public DevExpress.XtraEditors.ButtonEdit edtDiretorio;
        public DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        public DevExpress.XtraEditors.ComboBoxEdit lkpItemPadrao;
        private DevExpress.XtraEditors.ProgressBarControl pgbImportacao;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraEditors.SimpleButton btnValidar;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        private DevExpress.XtraTab.XtraTabControl tabControlImportacao;
        private DevExpress.XtraTab.XtraTabPage tabNotasParaImportar;
        public DevExpress.XtraGrid.GridControl grdArquivoNFe;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwArquivoNFe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcessar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProcessar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnChave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSerie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmitenteNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmitenteCpfCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDestinatarioNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDestinatarioCpfCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDestinatarioCidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDestinatarioUf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInformacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPathXml;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoNota;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLkpTipoNota;
        private DevExpress.XtraTab.XtraTabPage tabNotasImportadas;
        private System.Windows.Forms.BindingSource bsNotasImportadas;
        private DevExpress.XtraEditors.SimpleButton btnGerarNota;
        public DevExpress.XtraGrid.GridControl grdNotasImportadas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwNotasImportadas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProcessarNtaImp;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLkpTipoNotaNtaImp;
        public DevExpress.XtraGrid.GridControl grdProdutoNotaImportada;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwProdutoNotaImportada;
        private System.Windows.Forms.BindingSource bsProdutoNotaImportada;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        public System.Windows.Forms.ContextMenuStrip cmdNotaImportada;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        public System.Windows.Forms.ContextMenuStrip cmsProdutoNotaImportada;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.SimpleButton btnVincularItem;
        public System.Windows.Forms.ContextMenuStrip cmsItens;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private System.Windows.Forms.BindingSource bsItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraEditors.SimpleButton btnExcluirNotasSelecionadas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.SimpleButton btnAlterarFator;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.SimpleButton btnLimparVinculo;
        private DevExpress.XtraEditors.SimpleButton btnInserirItem;
    }
}
