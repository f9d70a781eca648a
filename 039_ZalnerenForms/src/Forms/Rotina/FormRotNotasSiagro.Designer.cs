namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotNotasSiagro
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotNotasSiagro));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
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
            this.cmsGridClientesSemMovimentacao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridNotasSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsSiagro = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btnGerarArquivo = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gcItensEmbalagem = new DevExpress.XtraEditors.GroupControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.grdItensEmbalagem = new DevExpress.XtraGrid.GridControl();
            this.bsItensEmbalagem = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItensEmbalagem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirItemNotaEmbalagem = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarItemNotaEmabalagem = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirItemNotaEmbalagem = new DevExpress.XtraEditors.SimpleButton();
            this.grpNotas = new DevExpress.XtraEditors.GroupControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.grdvwitens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemReceituario = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemVolume = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCpfAgronomo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grConfig = new DevExpress.XtraEditors.GroupControl();
            this.btnAplicarCpf = new DevExpress.XtraEditors.SimpleButton();
            this.lkpCpf = new DevExpress.XtraEditors.LookUpEdit();
            this.lblTipoIntegracao = new DevExpress.XtraEditors.LabelControl();
            this.lblArquivo = new DevExpress.XtraEditors.LabelControl();
            this.edtPathArquivo = new DevExpress.XtraEditors.ButtonEdit();
            this.btnCarregarDados = new DevExpress.XtraEditors.SimpleButton();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.cmsGridEmbalagens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.salvarlayoutembalagem = new System.Windows.Forms.ToolStripMenuItem();
            this.Restaurarlayoutembalagem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.cmsGridClientesSemMovimentacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSiagro)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcItensEmbalagem)).BeginInit();
            this.gcItensEmbalagem.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItensEmbalagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensEmbalagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensEmbalagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNotas)).BeginInit();
            this.grpNotas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwitens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemReceituario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCpfAgronomo)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grConfig)).BeginInit();
            this.grConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCpf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathArquivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            this.cmsGridEmbalagens.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.None;
            this.panelControlBarra.Location = new System.Drawing.Point(997, 691);
            this.panelControlBarra.Size = new System.Drawing.Size(10, 30);
            this.panelControlBarra.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(-25, 5);
            this.btnClose.Size = new System.Drawing.Size(30, 20);
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(-67, 5);
            this.btnReport.Size = new System.Drawing.Size(42, 20);
            this.btnReport.Visible = false;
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
            // cmsGridClientesSemMovimentacao
            // 
            this.cmsGridClientesSemMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridNotasSalvarLayout,
            this.mniGridNotasRestaurarLayout});
            this.cmsGridClientesSemMovimentacao.Name = "contextMenuStrip1";
            this.cmsGridClientesSemMovimentacao.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridNotasSalvarLayout
            // 
            this.mniGridNotasSalvarLayout.Name = "mniGridNotasSalvarLayout";
            this.mniGridNotasSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridNotasSalvarLayout.Click += new System.EventHandler(this.mniGridNotasSalvarLayout_Click);
            // 
            // mniGridNotasRestaurarLayout
            // 
            this.mniGridNotasRestaurarLayout.Name = "mniGridNotasRestaurarLayout";
            this.mniGridNotasRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridNotasRestaurarLayout.Click += new System.EventHandler(this.mniGridNotasRestaurarLayout_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1007, 720);
            this.panel1.TabIndex = 52;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pnlBotoes);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 690);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1007, 30);
            this.panel4.TabIndex = 0;
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnGerarArquivo);
            this.pnlBotoes.Controls.Add(this.btnNenhum);
            this.pnlBotoes.Controls.Add(this.btnTodos);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBotoes.Location = new System.Drawing.Point(0, 0);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(1007, 30);
            this.pnlBotoes.TabIndex = 10038;
            // 
            // btnGerarArquivo
            // 
            this.btnGerarArquivo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerarArquivo.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnGerarArquivo.Location = new System.Drawing.Point(897, 2);
            this.btnGerarArquivo.Name = "btnGerarArquivo";
            this.btnGerarArquivo.Size = new System.Drawing.Size(108, 26);
            this.btnGerarArquivo.TabIndex = 2;
            this.btnGerarArquivo.Text = "Gerar Arquivo";
            this.btnGerarArquivo.Click += new System.EventHandler(this.btnGerarArquivo_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNenhum.ImageOptions.Image")));
            this.btnNenhum.Location = new System.Drawing.Point(73, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(82, 26);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Nenhum";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTodos.ImageOptions.Image")));
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(71, 26);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.gcItensEmbalagem);
            this.panel3.Controls.Add(this.grpNotas);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 92);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1007, 628);
            this.panel3.TabIndex = 54;
            // 
            // gcItensEmbalagem
            // 
            this.gcItensEmbalagem.Controls.Add(this.panel5);
            this.gcItensEmbalagem.Location = new System.Drawing.Point(3, 390);
            this.gcItensEmbalagem.Name = "gcItensEmbalagem";
            this.gcItensEmbalagem.Size = new System.Drawing.Size(1007, 320);
            this.gcItensEmbalagem.TabIndex = 1;
            this.gcItensEmbalagem.Text = "Embalagens";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.grdItensEmbalagem);
            this.panel5.Controls.Add(this.pnlManutItens);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(2, 23);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1003, 188);
            this.panel5.TabIndex = 10038;
            // 
            // grdItensEmbalagem
            // 
            this.grdItensEmbalagem.ContextMenuStrip = this.cmsGridEmbalagens;
            this.grdItensEmbalagem.DataSource = this.bsItensEmbalagem;
            this.grdItensEmbalagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensEmbalagem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdItensEmbalagem.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdItensEmbalagem.Location = new System.Drawing.Point(0, 0);
            this.grdItensEmbalagem.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensEmbalagem.MainView = this.grdvwItensEmbalagem;
            this.grdItensEmbalagem.Name = "grdItensEmbalagem";
            this.grdItensEmbalagem.Size = new System.Drawing.Size(974, 188);
            this.grdItensEmbalagem.TabIndex = 10035;
            this.grdItensEmbalagem.TabStop = false;
            this.grdItensEmbalagem.UseEmbeddedNavigator = true;
            this.grdItensEmbalagem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItensEmbalagem});
            // 
            // grdvwItensEmbalagem
            // 
            this.grdvwItensEmbalagem.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensEmbalagem.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItensEmbalagem.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItensEmbalagem.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItensEmbalagem.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItensEmbalagem.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItensEmbalagem.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItensEmbalagem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHandle,
            this.gridColumn16,
            this.gridColumn15,
            this.gridColumn17,
            this.gridColumnQuantidade,
            this.gridColumnValor,
            this.gridColumn18});
            this.grdvwItensEmbalagem.GridControl = this.grdItensEmbalagem;
            this.grdvwItensEmbalagem.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItensEmbalagem.Name = "grdvwItensEmbalagem";
            this.grdvwItensEmbalagem.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItensEmbalagem.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItensEmbalagem.OptionsBehavior.Editable = false;
            this.grdvwItensEmbalagem.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItensEmbalagem.OptionsView.ColumnAutoWidth = false;
            this.grdvwItensEmbalagem.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItensEmbalagem.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "gridColumnHandle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Código Sequencial";
            this.gridColumn16.FieldName = "CodigoSequencial";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 103;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Lavável";
            this.gridColumn15.FieldName = "Lavavel";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 1;
            this.gridColumn15.Width = 116;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "QtdEmbalagem";
            this.gridColumn17.FieldName = "QtdEmbalagem";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 2;
            this.gridColumn17.Width = 92;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.Caption = "Volume";
            this.gridColumnQuantidade.DisplayFormat.FormatString = "N03";
            this.gridColumnQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuantidade.FieldName = "Volume";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 3;
            this.gridColumnQuantidade.Width = 66;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "TipoMaterial";
            this.gridColumnValor.DisplayFormat.FormatString = "N04";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "TipoMaterial";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 4;
            this.gridColumnValor.Width = 78;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Lote";
            this.gridColumn18.DisplayFormat.FormatString = "N02";
            this.gridColumn18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn18.FieldName = "Lote";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            this.gridColumn18.Width = 60;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirItemNotaEmbalagem);
            this.pnlManutItens.Controls.Add(this.btnAlterarItemNotaEmabalagem);
            this.pnlManutItens.Controls.Add(this.btnIncluirItemNotaEmbalagem);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(974, 0);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 188);
            this.pnlManutItens.TabIndex = 10036;
            // 
            // btnExcluirItemNotaEmbalagem
            // 
            this.btnExcluirItemNotaEmbalagem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirItemNotaEmbalagem.ImageOptions.Image")));
            this.btnExcluirItemNotaEmbalagem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirItemNotaEmbalagem.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirItemNotaEmbalagem.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirItemNotaEmbalagem.Name = "btnExcluirItemNotaEmbalagem";
            this.btnExcluirItemNotaEmbalagem.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirItemNotaEmbalagem.TabIndex = 5;
            this.btnExcluirItemNotaEmbalagem.Tag = "-1";
            this.btnExcluirItemNotaEmbalagem.ToolTip = "Excluir o item da nota - ALT + E";
            this.btnExcluirItemNotaEmbalagem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItemNotaEmbalagem.Click += new System.EventHandler(this.btnExcluirItemNotaEmbalagem_Click);
            // 
            // btnAlterarItemNotaEmabalagem
            // 
            this.btnAlterarItemNotaEmabalagem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarItemNotaEmabalagem.ImageOptions.Image")));
            this.btnAlterarItemNotaEmabalagem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarItemNotaEmabalagem.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarItemNotaEmabalagem.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarItemNotaEmabalagem.Name = "btnAlterarItemNotaEmabalagem";
            this.btnAlterarItemNotaEmabalagem.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarItemNotaEmabalagem.TabIndex = 4;
            this.btnAlterarItemNotaEmabalagem.Tag = "-1";
            this.btnAlterarItemNotaEmabalagem.ToolTip = "Alterar o item da nota - ALT + A";
            this.btnAlterarItemNotaEmabalagem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarItemNotaEmabalagem.Click += new System.EventHandler(this.btnAlterarItemNotaEmabalagem_Click);
            // 
            // btnIncluirItemNotaEmbalagem
            // 
            this.btnIncluirItemNotaEmbalagem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirItemNotaEmbalagem.ImageOptions.Image")));
            this.btnIncluirItemNotaEmbalagem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirItemNotaEmbalagem.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirItemNotaEmbalagem.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirItemNotaEmbalagem.Name = "btnIncluirItemNotaEmbalagem";
            this.btnIncluirItemNotaEmbalagem.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirItemNotaEmbalagem.TabIndex = 1;
            this.btnIncluirItemNotaEmbalagem.Tag = "-1";
            this.btnIncluirItemNotaEmbalagem.ToolTip = "Incluir item na nota - ALT + I";
            this.btnIncluirItemNotaEmbalagem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirItemNotaEmbalagem.Click += new System.EventHandler(this.btnIncluirItemNotaEmbalagem_Click);
            // 
            // grpNotas
            // 
            this.grpNotas.Controls.Add(this.grdItens);
            this.grpNotas.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpNotas.Location = new System.Drawing.Point(0, 0);
            this.grpNotas.Name = "grpNotas";
            this.grpNotas.Size = new System.Drawing.Size(1007, 393);
            this.grpNotas.TabIndex = 0;
            this.grpNotas.Text = "Notas";
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridClientesSemMovimentacao;
            this.grdItens.DataSource = this.bsSiagro;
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
            gridLevelNode2.RelationName = "Level1";
            this.grdItens.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdItens.Location = new System.Drawing.Point(2, 23);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grdvwitens;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.repositoryItemReceituario,
            this.repositoryItemVolume,
            this.repositoryItemCpfAgronomo});
            this.grdItens.Size = new System.Drawing.Size(1003, 368);
            this.grdItens.TabIndex = 0;
            this.grdItens.TabStop = false;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwitens});
            this.grdItens.Click += new System.EventHandler(this.grdItens_Click);
            // 
            // grdvwitens
            // 
            this.grdvwitens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwitens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwitens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwitens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwitens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwitens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwitens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwitens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.grdvwitens.GridControl = this.grdItens;
            this.grdvwitens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwitens.Name = "grdvwitens";
            this.grdvwitens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwitens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwitens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwitens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwitens.OptionsView.ShowGroupPanel = false;
            this.grdvwitens.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.grdvwitens_RowClick);
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "auxproc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 39;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.ValueChecked = "SIM";
            this.chkAuxProc.ValueUnchecked = "NÃO";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "NúmeroNota";
            this.gridColumn1.FieldName = "NumeroNota";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 122;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Série";
            this.gridColumn2.FieldName = "Serie";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 64;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data";
            this.gridColumn3.FieldName = "Data";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 86;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "UF";
            this.gridColumn4.FieldName = "UF";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 53;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Item";
            this.gridColumn5.FieldName = "Item";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 206;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Receituário";
            this.gridColumn6.ColumnEdit = this.repositoryItemReceituario;
            this.gridColumn6.FieldName = "Receituario";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 112;
            // 
            // repositoryItemReceituario
            // 
            this.repositoryItemReceituario.AutoHeight = false;
            this.repositoryItemReceituario.Name = "repositoryItemReceituario";
            this.repositoryItemReceituario.Leave += new System.EventHandler(this.repositoryItemReceituario_Leave);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Volume";
            this.gridColumn7.ColumnEdit = this.repositoryItemVolume;
            this.gridColumn7.FieldName = "Volume";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 111;
            // 
            // repositoryItemVolume
            // 
            this.repositoryItemVolume.AutoHeight = false;
            this.repositoryItemVolume.Name = "repositoryItemVolume";
            this.repositoryItemVolume.Leave += new System.EventHandler(this.repositoryItemVolume_Leave);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "CPF Agronômo";
            this.gridColumn8.ColumnEdit = this.repositoryItemCpfAgronomo;
            this.gridColumn8.FieldName = "CpfAgronomo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 134;
            // 
            // repositoryItemCpfAgronomo
            // 
            this.repositoryItemCpfAgronomo.AutoHeight = false;
            this.repositoryItemCpfAgronomo.Name = "repositoryItemCpfAgronomo";
            this.repositoryItemCpfAgronomo.Leave += new System.EventHandler(this.repositoryItemCpfAgronomo_Leave);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grConfig);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1007, 92);
            this.panel2.TabIndex = 53;
            // 
            // grConfig
            // 
            this.grConfig.Controls.Add(this.btnAplicarCpf);
            this.grConfig.Controls.Add(this.lkpCpf);
            this.grConfig.Controls.Add(this.lblTipoIntegracao);
            this.grConfig.Controls.Add(this.lblArquivo);
            this.grConfig.Controls.Add(this.edtPathArquivo);
            this.grConfig.Controls.Add(this.btnCarregarDados);
            this.grConfig.Controls.Add(this.lblFilial);
            this.grConfig.Controls.Add(this.lkpFilial);
            this.grConfig.Controls.Add(this.edtDataFinal);
            this.grConfig.Controls.Add(this.lblDataFinal);
            this.grConfig.Controls.Add(this.edtDataInicial);
            this.grConfig.Controls.Add(this.lblDataInicial);
            this.grConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grConfig.Location = new System.Drawing.Point(0, 0);
            this.grConfig.Name = "grConfig";
            this.grConfig.Size = new System.Drawing.Size(1007, 92);
            this.grConfig.TabIndex = 0;
            this.grConfig.Text = "Filtro";
            // 
            // btnAplicarCpf
            // 
            this.btnAplicarCpf.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnAplicarCpf.Location = new System.Drawing.Point(868, 57);
            this.btnAplicarCpf.Name = "btnAplicarCpf";
            this.btnAplicarCpf.Size = new System.Drawing.Size(127, 20);
            this.btnAplicarCpf.TabIndex = 11;
            this.btnAplicarCpf.Text = "Aplicar CPF";
            this.btnAplicarCpf.Click += new System.EventHandler(this.btnAplicarCpf_Click);
            // 
            // lkpCpf
            // 
            this.lkpCpf.Location = new System.Drawing.Point(731, 57);
            this.lkpCpf.Name = "lkpCpf";
            this.lkpCpf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCpf.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição")});
            this.lkpCpf.Properties.DisplayMember = "Descricao";
            this.lkpCpf.Properties.NullText = "";
            this.lkpCpf.Properties.ShowHeader = false;
            this.lkpCpf.Properties.ValueMember = "Codigo";
            this.lkpCpf.Size = new System.Drawing.Size(130, 20);
            this.lkpCpf.StyleController = this.styleController;
            this.lkpCpf.TabIndex = 10;
            this.lkpCpf.ToolTip = "Cpf Agrônomo";
            this.lkpCpf.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblTipoIntegracao
            // 
            this.lblTipoIntegracao.Location = new System.Drawing.Point(646, 60);
            this.lblTipoIntegracao.Name = "lblTipoIntegracao";
            this.lblTipoIntegracao.Size = new System.Drawing.Size(79, 13);
            this.lblTipoIntegracao.TabIndex = 9;
            this.lblTipoIntegracao.Text = "Cpf Agrônomo : ";
            // 
            // lblArquivo
            // 
            this.lblArquivo.Location = new System.Drawing.Point(337, 60);
            this.lblArquivo.Name = "lblArquivo";
            this.lblArquivo.Size = new System.Drawing.Size(44, 13);
            this.lblArquivo.TabIndex = 6;
            this.lblArquivo.Text = "Arquivo :";
            // 
            // edtPathArquivo
            // 
            this.edtPathArquivo.CausesValidation = false;
            this.edtPathArquivo.Location = new System.Drawing.Point(387, 57);
            this.edtPathArquivo.Name = "edtPathArquivo";
            this.edtPathArquivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Limpar Imagem", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPathArquivo.Size = new System.Drawing.Size(253, 20);
            this.edtPathArquivo.StyleController = this.styleController;
            this.edtPathArquivo.TabIndex = 7;
            this.edtPathArquivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPathArquivo_ButtonClick);
            // 
            // btnCarregarDados
            // 
            this.btnCarregarDados.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnCarregarDados.ImageOptions.Image")));
            this.btnCarregarDados.Location = new System.Drawing.Point(868, 31);
            this.btnCarregarDados.Name = "btnCarregarDados";
            this.btnCarregarDados.Size = new System.Drawing.Size(127, 20);
            this.btnCarregarDados.TabIndex = 8;
            this.btnCarregarDados.Text = "Carregar Dados";
            this.btnCarregarDados.Click += new System.EventHandler(this.btnCarregarDados_Click);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(17, 34);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(83, 31);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(778, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(240, 57);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Size = new System.Drawing.Size(91, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 5;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(179, 60);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(55, 13);
            this.lblDataFinal.TabIndex = 4;
            this.lblDataFinal.Text = "Data Final: ";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(83, 57);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Size = new System.Drawing.Size(90, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 3;
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(17, 61);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(60, 13);
            this.lblDataInicial.TabIndex = 2;
            this.lblDataInicial.Text = "Data Inicial: ";
            // 
            // cmsGridEmbalagens
            // 
            this.cmsGridEmbalagens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.salvarlayoutembalagem,
            this.Restaurarlayoutembalagem});
            this.cmsGridEmbalagens.Name = "contextMenuStrip1";
            this.cmsGridEmbalagens.Size = new System.Drawing.Size(206, 70);
            // 
            // salvarlayoutembalagem
            // 
            this.salvarlayoutembalagem.Name = "salvarlayoutembalagem";
            this.salvarlayoutembalagem.Size = new System.Drawing.Size(205, 22);
            this.salvarlayoutembalagem.Text = "Salvar Layout da Lista";
            this.salvarlayoutembalagem.Click += new System.EventHandler(this.salvarlayoutembalagem_Click);
            // 
            // Restaurarlayoutembalagem
            // 
            this.Restaurarlayoutembalagem.Name = "Restaurarlayoutembalagem";
            this.Restaurarlayoutembalagem.Size = new System.Drawing.Size(205, 22);
            this.Restaurarlayoutembalagem.Text = "Restaurar Layout da Lista";
            this.Restaurarlayoutembalagem.Click += new System.EventHandler(this.Restaurarlayoutembalagem_Click);
            // 
            // FormRotNotasSiagro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 720);
            this.Controls.Add(this.panel1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotNotasSiagro";
            this.Text = "Notas Siagro";
            this.Load += new System.EventHandler(this.FormRotListaClientesSemMovimento_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.cmsGridClientesSemMovimentacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsSiagro)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcItensEmbalagem)).EndInit();
            this.gcItensEmbalagem.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItensEmbalagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItensEmbalagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItensEmbalagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpNotas)).EndInit();
            this.grpNotas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwitens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemReceituario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCpfAgronomo)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grConfig)).EndInit();
            this.grConfig.ResumeLayout(false);
            this.grConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCpf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPathArquivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            this.cmsGridEmbalagens.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsSiagro;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ContextMenuStrip cmsGridClientesSemMovimentacao;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasRestaurarLayout;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.GroupControl grpNotas;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwitens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.GroupControl grConfig;
        public DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        public DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.SimpleButton btnCarregarDados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.SimpleButton btnGerarArquivo;
        private DevExpress.XtraEditors.LabelControl lblArquivo;
        private DevExpress.XtraEditors.ButtonEdit edtPathArquivo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemReceituario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemVolume;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemCpfAgronomo;
        private DevExpress.XtraEditors.GroupControl gcItensEmbalagem;
        private System.Windows.Forms.Panel panel5;
        public DevExpress.XtraGrid.GridControl grdItensEmbalagem;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItensEmbalagem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnQuantidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirItemNotaEmbalagem;
        public DevExpress.XtraEditors.SimpleButton btnAlterarItemNotaEmabalagem;
        public DevExpress.XtraEditors.SimpleButton btnIncluirItemNotaEmbalagem;
        private System.Windows.Forms.BindingSource bsItensEmbalagem;
        private DevExpress.XtraEditors.LookUpEdit lkpCpf;
        private DevExpress.XtraEditors.LabelControl lblTipoIntegracao;
        private DevExpress.XtraEditors.SimpleButton btnAplicarCpf;
        public System.Windows.Forms.ContextMenuStrip cmsGridEmbalagens;
        private System.Windows.Forms.ToolStripMenuItem salvarlayoutembalagem;
        private System.Windows.Forms.ToolStripMenuItem Restaurarlayoutembalagem;
    }
}
