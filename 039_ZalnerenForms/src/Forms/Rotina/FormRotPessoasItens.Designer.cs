namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotPessoasItens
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotPessoasItens));
            this.gridControlPessoas = new DevExpress.XtraGrid.GridControl();
            this.bsPessoas = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPessoas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHandlePessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCpfCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcApelido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridControlItens = new DevExpress.XtraGrid.GridControl();
            this.bsItens = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcHandleItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcDescricaoItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControlGeral = new DevExpress.XtraEditors.PanelControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnConsultarItem = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluir = new DevExpress.XtraEditors.SimpleButton();
            this.cmsItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPessoas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGeral)).BeginInit();
            this.panelControlGeral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.cmsItens.SuspendLayout();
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
            // gridControlPessoas
            // 
            this.gridControlPessoas.ContextMenuStrip = this.cmsItens;
            this.gridControlPessoas.DataSource = this.bsPessoas;
            this.gridControlPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPessoas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPessoas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPessoas.Location = new System.Drawing.Point(0, 0);
            this.gridControlPessoas.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPessoas.MainView = this.gridViewPessoas;
            this.gridControlPessoas.Name = "gridControlPessoas";
            this.gridControlPessoas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlPessoas.Size = new System.Drawing.Size(636, 220);
            this.gridControlPessoas.TabIndex = 16;
            this.gridControlPessoas.TabStop = false;
            this.gridControlPessoas.UseEmbeddedNavigator = true;
            this.gridControlPessoas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPessoas});
            // 
            // gridViewPessoas
            // 
            this.gridViewPessoas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPessoas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPessoas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPessoas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPessoas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPessoas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHandlePessoa,
            this.gcNome,
            this.gcCpfCnpj,
            this.gcFantasia,
            this.gcApelido,
            this.gcTipo,
            this.gcEmail,
            this.gcObservacao});
            this.gridViewPessoas.GridControl = this.gridControlPessoas;
            this.gridViewPessoas.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPessoas.Name = "gridViewPessoas";
            this.gridViewPessoas.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPessoas.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPessoas.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPessoas.OptionsView.ColumnAutoWidth = false;
            this.gridViewPessoas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPessoas.OptionsView.ShowGroupPanel = false;
            this.gridViewPessoas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewVersao_RowClick);
            // 
            // gcHandlePessoa
            // 
            this.gcHandlePessoa.AppearanceCell.Options.UseTextOptions = true;
            this.gcHandlePessoa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcHandlePessoa.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHandlePessoa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHandlePessoa.Caption = "Controle";
            this.gcHandlePessoa.FieldName = "Handle";
            this.gcHandlePessoa.Name = "gcHandlePessoa";
            this.gcHandlePessoa.OptionsColumn.AllowEdit = false;
            this.gcHandlePessoa.Visible = true;
            this.gcHandlePessoa.VisibleIndex = 0;
            this.gcHandlePessoa.Width = 102;
            // 
            // gcNome
            // 
            this.gcNome.Caption = "Nome";
            this.gcNome.FieldName = "Nome";
            this.gcNome.Name = "gcNome";
            this.gcNome.OptionsColumn.AllowEdit = false;
            this.gcNome.Visible = true;
            this.gcNome.VisibleIndex = 1;
            this.gcNome.Width = 208;
            // 
            // gcCpfCnpj
            // 
            this.gcCpfCnpj.Caption = "CPF/CNPJ";
            this.gcCpfCnpj.FieldName = "CgcCpf";
            this.gcCpfCnpj.Name = "gcCpfCnpj";
            this.gcCpfCnpj.OptionsColumn.AllowEdit = false;
            this.gcCpfCnpj.Visible = true;
            this.gcCpfCnpj.VisibleIndex = 2;
            this.gcCpfCnpj.Width = 175;
            // 
            // gcFantasia
            // 
            this.gcFantasia.Caption = "Fantasia";
            this.gcFantasia.FieldName = "Fantasia";
            this.gcFantasia.Name = "gcFantasia";
            this.gcFantasia.OptionsColumn.AllowEdit = false;
            this.gcFantasia.Visible = true;
            this.gcFantasia.VisibleIndex = 3;
            // 
            // gcApelido
            // 
            this.gcApelido.Caption = "Apelido";
            this.gcApelido.FieldName = "Apelido";
            this.gcApelido.Name = "gcApelido";
            this.gcApelido.OptionsColumn.AllowEdit = false;
            this.gcApelido.Visible = true;
            this.gcApelido.VisibleIndex = 4;
            // 
            // gcTipo
            // 
            this.gcTipo.Caption = "Tipo";
            this.gcTipo.FieldName = "Tipo";
            this.gcTipo.Name = "gcTipo";
            this.gcTipo.OptionsColumn.AllowEdit = false;
            this.gcTipo.Visible = true;
            this.gcTipo.VisibleIndex = 5;
            // 
            // gcEmail
            // 
            this.gcEmail.Caption = "E-mail";
            this.gcEmail.FieldName = "Email1";
            this.gcEmail.Name = "gcEmail";
            this.gcEmail.OptionsColumn.AllowEdit = false;
            this.gcEmail.Visible = true;
            this.gcEmail.VisibleIndex = 6;
            // 
            // gcObservacao
            // 
            this.gcObservacao.Caption = "Observação";
            this.gcObservacao.FieldName = "Observacao";
            this.gcObservacao.Name = "gcObservacao";
            this.gcObservacao.OptionsColumn.AllowEdit = false;
            this.gcObservacao.Visible = true;
            this.gcObservacao.VisibleIndex = 7;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "SIM";
            this.repositoryItemCheckEdit1.ValueUnchecked = "NÃO";
            // 
            // gridControlItens
            // 
            this.gridControlItens.ContextMenuStrip = this.cmsItens;
            this.gridControlItens.DataSource = this.bsItens;
            this.gridControlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.gridControlItens.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gridControlItens.Location = new System.Drawing.Point(0, 0);
            this.gridControlItens.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlItens.MainView = this.gridViewItens;
            this.gridControlItens.Name = "gridControlItens";
            this.gridControlItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemMemoEdit1});
            this.gridControlItens.Size = new System.Drawing.Size(636, 253);
            this.gridControlItens.TabIndex = 17;
            this.gridControlItens.TabStop = false;
            this.gridControlItens.UseEmbeddedNavigator = true;
            this.gridControlItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItens});
            // 
            // gridViewItens
            // 
            this.gridViewItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcHandleItem,
            this.gcDescricaoItem,
            this.gridColumn2});
            this.gridViewItens.GridControl = this.gridControlItens;
            this.gridViewItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItens.Name = "gridViewItens";
            this.gridViewItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItens.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItens.OptionsView.ColumnAutoWidth = false;
            this.gridViewItens.OptionsView.RowAutoHeight = true;
            this.gridViewItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItens.OptionsView.ShowGroupPanel = false;
            // 
            // gcHandleItem
            // 
            this.gcHandleItem.Caption = "Controle";
            this.gcHandleItem.FieldName = "IteHandle.Handle";
            this.gcHandleItem.Name = "gcHandleItem";
            this.gcHandleItem.OptionsColumn.AllowEdit = false;
            this.gcHandleItem.Visible = true;
            this.gcHandleItem.VisibleIndex = 0;
            // 
            // gcDescricaoItem
            // 
            this.gcDescricaoItem.AppearanceCell.Options.UseTextOptions = true;
            this.gcDescricaoItem.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcDescricaoItem.AppearanceHeader.Options.UseTextOptions = true;
            this.gcDescricaoItem.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcDescricaoItem.Caption = "Descrição";
            this.gcDescricaoItem.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gcDescricaoItem.FieldName = "IteHandle.Descricao";
            this.gcDescricaoItem.Name = "gcDescricaoItem";
            this.gcDescricaoItem.OptionsColumn.AllowEdit = false;
            this.gcDescricaoItem.Visible = true;
            this.gcDescricaoItem.VisibleIndex = 1;
            this.gcDescricaoItem.Width = 288;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Preço";
            this.gridColumn2.FieldName = "Preco";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "SIM";
            this.repositoryItemCheckEdit2.ValueUnchecked = "NÃO";
            // 
            // panelControlGeral
            // 
            this.panelControlGeral.Controls.Add(this.splitContainerControl1);
            this.panelControlGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlGeral.Location = new System.Drawing.Point(0, 0);
            this.panelControlGeral.Name = "panelControlGeral";
            this.panelControlGeral.Size = new System.Drawing.Size(640, 545);
            this.panelControlGeral.TabIndex = 19;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.gridControlPessoas);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControlItens);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(636, 541);
            this.splitContainerControl1.SplitterPosition = 246;
            this.splitContainerControl1.TabIndex = 18;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnConsultar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 220);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(636, 26);
            this.panelControl1.TabIndex = 17;
            // 
            // btnConsultar
            // 
            this.btnConsultar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultar.Appearance.Options.UseFont = true;
            this.btnConsultar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultar.ImageOptions.Image")));
            this.btnConsultar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConsultar.Location = new System.Drawing.Point(2, 2);
            this.btnConsultar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(30, 22);
            this.btnConsultar.TabIndex = 3;
            this.btnConsultar.Tag = "-1";
            this.btnConsultar.ToolTip = "Adicionar nova conexão";
            this.btnConsultar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnConsultarItem);
            this.panelControl2.Controls.Add(this.btnExcluir);
            this.panelControl2.Controls.Add(this.btnEditar);
            this.panelControl2.Controls.Add(this.btnIncluir);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 253);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(636, 32);
            this.panelControl2.TabIndex = 18;
            // 
            // btnConsultarItem
            // 
            this.btnConsultarItem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarItem.Appearance.Options.UseFont = true;
            this.btnConsultarItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarItem.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarItem.ImageOptions.Image")));
            this.btnConsultarItem.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnConsultarItem.Location = new System.Drawing.Point(92, 2);
            this.btnConsultarItem.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultarItem.Name = "btnConsultarItem";
            this.btnConsultarItem.Size = new System.Drawing.Size(30, 28);
            this.btnConsultarItem.TabIndex = 6;
            this.btnConsultarItem.Tag = "-1";
            this.btnConsultarItem.ToolTip = "Alterar a configuração selecionada";
            this.btnConsultarItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarItem.Click += new System.EventHandler(this.btnConsultarItem_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcluir.Appearance.Options.UseFont = true;
            this.btnExcluir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluir.ImageOptions.Image")));
            this.btnExcluir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluir.Location = new System.Drawing.Point(62, 2);
            this.btnExcluir.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(30, 28);
            this.btnExcluir.TabIndex = 5;
            this.btnExcluir.Tag = "-1";
            this.btnExcluir.ToolTip = "Alterar a configuração selecionada";
            this.btnExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditar.Appearance.Options.UseFont = true;
            this.btnEditar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEditar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEditar.ImageOptions.Image")));
            this.btnEditar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEditar.Location = new System.Drawing.Point(32, 2);
            this.btnEditar.Margin = new System.Windows.Forms.Padding(0);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(30, 28);
            this.btnEditar.TabIndex = 3;
            this.btnEditar.Tag = "-1";
            this.btnEditar.ToolTip = "Alterar a configuração selecionada";
            this.btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnIncluir
            // 
            this.btnIncluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIncluir.Appearance.Options.UseFont = true;
            this.btnIncluir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnIncluir.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.ImageOptions.Image")));
            this.btnIncluir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluir.Location = new System.Drawing.Point(2, 2);
            this.btnIncluir.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(30, 28);
            this.btnIncluir.TabIndex = 4;
            this.btnIncluir.Tag = "-1";
            this.btnIncluir.ToolTip = "Alterar a configuração selecionada";
            this.btnIncluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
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
            // FormRotPessoasItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 545);
            this.Controls.Add(this.panelControlGeral);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotPessoasItens";
            this.Text = "Itens por Pessoa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRotPessoasItens_FormClosing);
            this.Load += new System.EventHandler(this.FormRotPessoasItens_Load);
            this.Shown += new System.EventHandler(this.FormRotNovidades_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPessoas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGeral)).EndInit();
            this.panelControlGeral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.cmsItens.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraGrid.GridControl gridControlPessoas;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPessoas;
        private DevExpress.XtraGrid.Columns.GridColumn gcHandlePessoa;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        public DevExpress.XtraGrid.GridControl gridControlItens;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewItens;
        private DevExpress.XtraGrid.Columns.GridColumn gcDescricaoItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private System.Windows.Forms.BindingSource bsPessoas;
        private System.Windows.Forms.BindingSource bsItens;
        private DevExpress.XtraEditors.PanelControl panelControlGeral;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcHandleItem;
        private DevExpress.XtraGrid.Columns.GridColumn gcNome;
        private DevExpress.XtraGrid.Columns.GridColumn gcCpfCnpj;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public DevExpress.XtraEditors.SimpleButton btnEditar;
        public DevExpress.XtraEditors.SimpleButton btnConsultar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gcFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn gcApelido;
        private DevExpress.XtraGrid.Columns.GridColumn gcTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gcEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gcObservacao;
        public DevExpress.XtraEditors.SimpleButton btnIncluir;
        public DevExpress.XtraEditors.SimpleButton btnConsultarItem;
        public DevExpress.XtraEditors.SimpleButton btnExcluir;
        public System.Windows.Forms.ContextMenuStrip cmsItens;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
    }
}
