namespace Zalneren.Forms.Forms.Foods
{
	partial class FormFoodsPedidoItemAlteracaoTouch
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpListaCheckSelecaoExcecoes = new DevExpress.XtraEditors.GroupControl();
            this.grdExcecoes = new DevExpress.XtraGrid.GridControl();
            this.cmsGridExcecoes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridExcecoesSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridExcecoesRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridExcecoesMarcarTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridExcecoesDesmarcarTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.bsExcecoes = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwExcecoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnExcecaoSelecionar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcecaoSelecionar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnExcecaoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExcecaoQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcecaoQuantidade = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnExcecaoOperacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcecaoOperacoes = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcGrupoExcecao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblExcecoes = new DevExpress.XtraEditors.LabelControl();
            this.grpListaCheckSelecaoItens = new DevExpress.XtraEditors.GroupControl();
            this.lblSabores = new DevExpress.XtraEditors.LabelControl();
            this.chkListaCheckSelecaoItens = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.grpObservacao = new DevExpress.XtraEditors.GroupControl();
            this.btnTecladoVirtual = new DevExpress.XtraEditors.SimpleButton();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.grpValores = new DevExpress.XtraEditors.GroupControl();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.CalcEdit();
            this.lblValorAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.edtItemTotal = new DevExpress.XtraEditors.CalcEdit();
            this.lblItemTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemSubTotal = new DevExpress.XtraEditors.CalcEdit();
            this.lblItemSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDesconto = new DevExpress.XtraEditors.CalcEdit();
            this.edtItemValor = new DevExpress.XtraEditors.CalcEdit();
            this.lblDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescPorc = new DevExpress.XtraEditors.CalcEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblItemValor = new DevExpress.XtraEditors.LabelControl();
            this.edtItemQuant = new DevExpress.XtraEditors.CalcEdit();
            this.lblItemQuant = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.chkReImprimirItem = new DevExpress.XtraEditors.CheckButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.pnlProduto = new DevExpress.XtraEditors.PanelControl();
            this.lkpLoteEstoque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLoteEstoque = new DevExpress.XtraEditors.LabelControl();
            this.pnlSaboresExcecoes = new DevExpress.XtraEditors.PanelControl();
            this.pnlValoresObs = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpListaCheckSelecaoExcecoes)).BeginInit();
            this.grpListaCheckSelecaoExcecoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExcecoes)).BeginInit();
            this.cmsGridExcecoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoQuantidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoOperacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpListaCheckSelecaoItens)).BeginInit();
            this.grpListaCheckSelecaoItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListaCheckSelecaoItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpObservacao)).BeginInit();
            this.grpObservacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).BeginInit();
            this.grpValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlProduto)).BeginInit();
            this.pnlProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSaboresExcecoes)).BeginInit();
            this.pnlSaboresExcecoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlValoresObs)).BeginInit();
            this.pnlValoresObs.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.styleController.Appearance.Options.UseFont = true;
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 12F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.styleController.AppearanceDropDown.Options.UseFont = true;
            this.styleController.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 12F);
            this.styleController.AppearanceDropDownHeader.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 12F);
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceFocused.Options.UseFont = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // grpListaCheckSelecaoExcecoes
            // 
            this.grpListaCheckSelecaoExcecoes.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpListaCheckSelecaoExcecoes.Appearance.Options.UseFont = true;
            this.grpListaCheckSelecaoExcecoes.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpListaCheckSelecaoExcecoes.AppearanceCaption.Options.UseFont = true;
            this.grpListaCheckSelecaoExcecoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpListaCheckSelecaoExcecoes.Controls.Add(this.grdExcecoes);
            this.grpListaCheckSelecaoExcecoes.Controls.Add(this.lblExcecoes);
            this.grpListaCheckSelecaoExcecoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpListaCheckSelecaoExcecoes.Location = new System.Drawing.Point(352, 0);
            this.grpListaCheckSelecaoExcecoes.Name = "grpListaCheckSelecaoExcecoes";
            this.grpListaCheckSelecaoExcecoes.ShowCaption = false;
            this.grpListaCheckSelecaoExcecoes.Size = new System.Drawing.Size(432, 331);
            this.grpListaCheckSelecaoExcecoes.TabIndex = 1;
            this.grpListaCheckSelecaoExcecoes.Text = "Exceções";
            // 
            // grdExcecoes
            // 
            this.grdExcecoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdExcecoes.ContextMenuStrip = this.cmsGridExcecoes;
            this.grdExcecoes.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdExcecoes.DataSource = this.bsExcecoes;
            // 
            // 
            // 
            this.grdExcecoes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdExcecoes.Location = new System.Drawing.Point(11, 20);
            this.grdExcecoes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdExcecoes.MainView = this.grdvwExcecoes;
            this.grdExcecoes.Name = "grdExcecoes";
            this.grdExcecoes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryExcecaoQuantidade,
            this.repositoryExcecaoOperacoes,
            this.repositoryExcecaoSelecionar});
            this.grdExcecoes.Size = new System.Drawing.Size(413, 310);
            this.grdExcecoes.TabIndex = 2;
            this.grdExcecoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwExcecoes});
            // 
            // cmsGridExcecoes
            // 
            this.cmsGridExcecoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridExcecoesSalvarLayout,
            this.mniGridExcecoesRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridExcecoesMarcarTodas,
            this.mniGridExcecoesDesmarcarTodas});
            this.cmsGridExcecoes.Name = "cmsGridItens1";
            this.cmsGridExcecoes.Size = new System.Drawing.Size(206, 98);
            // 
            // mniGridExcecoesSalvarLayout
            // 
            this.mniGridExcecoesSalvarLayout.Name = "mniGridExcecoesSalvarLayout";
            this.mniGridExcecoesSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridExcecoesSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridExcecoesSalvarLayout.Click += new System.EventHandler(this.mniGridExcecoesSalvarLayout_Click);
            // 
            // mniGridExcecoesRestaurarLayout
            // 
            this.mniGridExcecoesRestaurarLayout.Name = "mniGridExcecoesRestaurarLayout";
            this.mniGridExcecoesRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridExcecoesRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridExcecoesRestaurarLayout.Click += new System.EventHandler(this.mniGridExcecoesRestaurarLayout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridExcecoesMarcarTodas
            // 
            this.mniGridExcecoesMarcarTodas.Name = "mniGridExcecoesMarcarTodas";
            this.mniGridExcecoesMarcarTodas.Size = new System.Drawing.Size(205, 22);
            this.mniGridExcecoesMarcarTodas.Text = "Marcar Todas";
            this.mniGridExcecoesMarcarTodas.Click += new System.EventHandler(this.mniGridExcecoesMarcarTodas_Click);
            // 
            // mniGridExcecoesDesmarcarTodas
            // 
            this.mniGridExcecoesDesmarcarTodas.Name = "mniGridExcecoesDesmarcarTodas";
            this.mniGridExcecoesDesmarcarTodas.Size = new System.Drawing.Size(205, 22);
            this.mniGridExcecoesDesmarcarTodas.Text = "Desmarcar Todas";
            this.mniGridExcecoesDesmarcarTodas.Click += new System.EventHandler(this.mniGridExcecoesDesmarcarTodas_Click);
            // 
            // grdvwExcecoes
            // 
            this.grdvwExcecoes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwExcecoes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwExcecoes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwExcecoes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwExcecoes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwExcecoes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwExcecoes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwExcecoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwExcecoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnExcecaoSelecionar,
            this.gridColumnExcecaoDescricao,
            this.gridColumnExcecaoQuantidade,
            this.gridColumnExcecaoOperacoes,
            this.gcGrupoExcecao});
            this.grdvwExcecoes.GridControl = this.grdExcecoes;
            this.grdvwExcecoes.GroupCount = 1;
            this.grdvwExcecoes.GroupFormat = "{0} [#image]{1} {2}";
            this.grdvwExcecoes.Name = "grdvwExcecoes";
            this.grdvwExcecoes.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwExcecoes.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwExcecoes.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwExcecoes.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwExcecoes.OptionsMenu.EnableFooterMenu = false;
            this.grdvwExcecoes.OptionsPrint.ExpandAllDetails = true;
            this.grdvwExcecoes.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwExcecoes.OptionsView.RowAutoHeight = true;
            this.grdvwExcecoes.OptionsView.ShowColumnHeaders = false;
            this.grdvwExcecoes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwExcecoes.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdvwExcecoes.OptionsView.ShowGroupPanel = false;
            this.grdvwExcecoes.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwExcecoes.OptionsView.ShowIndicator = false;
            this.grdvwExcecoes.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwExcecoes.RowHeight = 30;
            this.grdvwExcecoes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcGrupoExcecao, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdvwExcecoes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvwExcecoes_FocusedRowChanged);
            this.grdvwExcecoes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdvwExcecoes_KeyDown);
            // 
            // gridColumnExcecaoSelecionar
            // 
            this.gridColumnExcecaoSelecionar.Caption = " ";
            this.gridColumnExcecaoSelecionar.ColumnEdit = this.repositoryExcecaoSelecionar;
            this.gridColumnExcecaoSelecionar.FieldName = "_ExcecaoSelecionada";
            this.gridColumnExcecaoSelecionar.Name = "gridColumnExcecaoSelecionar";
            this.gridColumnExcecaoSelecionar.Visible = true;
            this.gridColumnExcecaoSelecionar.VisibleIndex = 0;
            this.gridColumnExcecaoSelecionar.Width = 41;
            // 
            // repositoryExcecaoSelecionar
            // 
            this.repositoryExcecaoSelecionar.AutoHeight = false;
            this.repositoryExcecaoSelecionar.Name = "repositoryExcecaoSelecionar";
            this.repositoryExcecaoSelecionar.CheckStateChanged += new System.EventHandler(this.repositoryExcecaoSelecionar_CheckStateChanged);
            // 
            // gridColumnExcecaoDescricao
            // 
            this.gridColumnExcecaoDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumnExcecaoDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnExcecaoDescricao.Caption = "Descrição";
            this.gridColumnExcecaoDescricao.FieldName = "Excecao";
            this.gridColumnExcecaoDescricao.Name = "gridColumnExcecaoDescricao";
            this.gridColumnExcecaoDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnExcecaoDescricao.OptionsColumn.AllowFocus = false;
            this.gridColumnExcecaoDescricao.Visible = true;
            this.gridColumnExcecaoDescricao.VisibleIndex = 1;
            this.gridColumnExcecaoDescricao.Width = 250;
            // 
            // gridColumnExcecaoQuantidade
            // 
            this.gridColumnExcecaoQuantidade.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumnExcecaoQuantidade.AppearanceCell.Options.UseFont = true;
            this.gridColumnExcecaoQuantidade.Caption = "_listaExcecoes";
            this.gridColumnExcecaoQuantidade.ColumnEdit = this.repositoryExcecaoQuantidade;
            this.gridColumnExcecaoQuantidade.DisplayFormat.FormatString = "N00";
            this.gridColumnExcecaoQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnExcecaoQuantidade.FieldName = "_QuantidadeInformada";
            this.gridColumnExcecaoQuantidade.GroupFormat.FormatString = "N00";
            this.gridColumnExcecaoQuantidade.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnExcecaoQuantidade.Name = "gridColumnExcecaoQuantidade";
            this.gridColumnExcecaoQuantidade.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnExcecaoQuantidade.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnExcecaoQuantidade.Visible = true;
            this.gridColumnExcecaoQuantidade.VisibleIndex = 2;
            this.gridColumnExcecaoQuantidade.Width = 77;
            // 
            // repositoryExcecaoQuantidade
            // 
            this.repositoryExcecaoQuantidade.AutoHeight = false;
            this.repositoryExcecaoQuantidade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryExcecaoQuantidade.DisplayFormat.FormatString = "N00";
            this.repositoryExcecaoQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryExcecaoQuantidade.EditFormat.FormatString = "N00";
            this.repositoryExcecaoQuantidade.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryExcecaoQuantidade.Mask.EditMask = "N00";
            this.repositoryExcecaoQuantidade.Name = "repositoryExcecaoQuantidade";
            this.repositoryExcecaoQuantidade.Click += new System.EventHandler(this.repositoryExcecaoQuantidade_Click);
            this.repositoryExcecaoQuantidade.Leave += new System.EventHandler(this.repositoryExcecaoQuantidade_Leave);
            // 
            // gridColumnExcecaoOperacoes
            // 
            this.gridColumnExcecaoOperacoes.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F);
            this.gridColumnExcecaoOperacoes.AppearanceCell.Options.UseFont = true;
            this.gridColumnExcecaoOperacoes.ColumnEdit = this.repositoryExcecaoOperacoes;
            this.gridColumnExcecaoOperacoes.Name = "gridColumnExcecaoOperacoes";
            this.gridColumnExcecaoOperacoes.Visible = true;
            this.gridColumnExcecaoOperacoes.VisibleIndex = 3;
            this.gridColumnExcecaoOperacoes.Width = 72;
            // 
            // repositoryExcecaoOperacoes
            // 
            this.repositoryExcecaoOperacoes.AutoHeight = false;
            editorButtonImageOptions2.Image = global::Zalneren.Forms.Properties.Resources.food_addt;
            editorButtonImageOptions3.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.repositoryExcecaoOperacoes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 40, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Adicionar quantidade na exceção posicionada (Tecla +)", "AdicionarQuantidade", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 40, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Diminuir quantidade na exceção posicionada (Tecla -)", "DiminuirQuantidade", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryExcecaoOperacoes.Name = "repositoryExcecaoOperacoes";
            this.repositoryExcecaoOperacoes.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryExcecaoOperacoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryExcecaoOperacoes_ButtonClick);
            // 
            // gcGrupoExcecao
            // 
            this.gcGrupoExcecao.Caption = " ";
            this.gcGrupoExcecao.FieldName = "GrupoExcecao.Descricao";
            this.gcGrupoExcecao.FieldNameSortGroup = "GrupoExcecao.OrdemApresentacao";
            this.gcGrupoExcecao.Name = "gcGrupoExcecao";
            this.gcGrupoExcecao.OptionsColumn.AllowEdit = false;
            this.gcGrupoExcecao.OptionsColumn.AllowFocus = false;
            this.gcGrupoExcecao.OptionsColumn.AllowShowHide = false;
            this.gcGrupoExcecao.OptionsColumn.ReadOnly = true;
            this.gcGrupoExcecao.OptionsColumn.TabStop = false;
            this.gcGrupoExcecao.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gcGrupoExcecao.Visible = true;
            this.gcGrupoExcecao.VisibleIndex = 4;
            // 
            // lblExcecoes
            // 
            this.lblExcecoes.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblExcecoes.Appearance.Options.UseFont = true;
            this.lblExcecoes.Location = new System.Drawing.Point(11, 2);
            this.lblExcecoes.Name = "lblExcecoes";
            this.lblExcecoes.Size = new System.Drawing.Size(51, 14);
            this.lblExcecoes.TabIndex = 1;
            this.lblExcecoes.Text = "Exceções";
            // 
            // grpListaCheckSelecaoItens
            // 
            this.grpListaCheckSelecaoItens.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpListaCheckSelecaoItens.Appearance.Options.UseFont = true;
            this.grpListaCheckSelecaoItens.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpListaCheckSelecaoItens.AppearanceCaption.Options.UseFont = true;
            this.grpListaCheckSelecaoItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpListaCheckSelecaoItens.Controls.Add(this.lblSabores);
            this.grpListaCheckSelecaoItens.Controls.Add(this.chkListaCheckSelecaoItens);
            this.grpListaCheckSelecaoItens.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpListaCheckSelecaoItens.Location = new System.Drawing.Point(0, 0);
            this.grpListaCheckSelecaoItens.Name = "grpListaCheckSelecaoItens";
            this.grpListaCheckSelecaoItens.ShowCaption = false;
            this.grpListaCheckSelecaoItens.Size = new System.Drawing.Size(352, 331);
            this.grpListaCheckSelecaoItens.TabIndex = 0;
            this.grpListaCheckSelecaoItens.Text = "Sabores (no máximo + 2)";
            // 
            // lblSabores
            // 
            this.lblSabores.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSabores.Appearance.Options.UseFont = true;
            this.lblSabores.Location = new System.Drawing.Point(11, 2);
            this.lblSabores.Name = "lblSabores";
            this.lblSabores.Size = new System.Drawing.Size(43, 14);
            this.lblSabores.TabIndex = 1;
            this.lblSabores.Text = "Sabores";
            // 
            // chkListaCheckSelecaoItens
            // 
            this.chkListaCheckSelecaoItens.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkListaCheckSelecaoItens.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.chkListaCheckSelecaoItens.Appearance.Options.UseFont = true;
            this.chkListaCheckSelecaoItens.CheckOnClick = true;
            this.chkListaCheckSelecaoItens.HorzScrollStep = 3;
            this.chkListaCheckSelecaoItens.IncrementalSearch = true;
            this.chkListaCheckSelecaoItens.ItemHeight = 30;
            this.chkListaCheckSelecaoItens.Location = new System.Drawing.Point(11, 20);
            this.chkListaCheckSelecaoItens.Name = "chkListaCheckSelecaoItens";
            this.chkListaCheckSelecaoItens.Size = new System.Drawing.Size(339, 309);
            this.chkListaCheckSelecaoItens.StyleController = this.styleController;
            this.chkListaCheckSelecaoItens.TabIndex = 2;
            this.chkListaCheckSelecaoItens.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.chkListaCheckSelecaoItens_ItemCheck);
            // 
            // lkpItem
            // 
            this.lkpItem.Location = new System.Drawing.Point(11, 22);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Appearance.Options.UseFont = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItem.Properties.ReadOnly = true;
            this.lkpItem.Size = new System.Drawing.Size(630, 26);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.TabStop = false;
            this.lkpItem.ToolTip = "Digite o código ou nome do produto ou clique na lupa";
            this.lkpItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblItem
            // 
            this.lblItem.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblItem.Appearance.Options.UseFont = true;
            this.lblItem.Location = new System.Drawing.Point(11, 5);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(44, 14);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Produto";
            // 
            // grpObservacao
            // 
            this.grpObservacao.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpObservacao.Controls.Add(this.btnTecladoVirtual);
            this.grpObservacao.Controls.Add(this.lblObservacao);
            this.grpObservacao.Controls.Add(this.edtObservacao);
            this.grpObservacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpObservacao.Location = new System.Drawing.Point(0, 56);
            this.grpObservacao.Name = "grpObservacao";
            this.grpObservacao.ShowCaption = false;
            this.grpObservacao.Size = new System.Drawing.Size(784, 76);
            this.grpObservacao.TabIndex = 7;
            this.grpObservacao.Text = "Observação";
            // 
            // btnTecladoVirtual
            // 
            this.btnTecladoVirtual.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnTecladoVirtual.Appearance.Options.UseFont = true;
            this.btnTecladoVirtual.Appearance.Options.UseTextOptions = true;
            this.btnTecladoVirtual.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnTecladoVirtual.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_teclado;
            this.btnTecladoVirtual.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnTecladoVirtual.Location = new System.Drawing.Point(718, 22);
            this.btnTecladoVirtual.Margin = new System.Windows.Forms.Padding(0);
            this.btnTecladoVirtual.Name = "btnTecladoVirtual";
            this.btnTecladoVirtual.Size = new System.Drawing.Size(58, 46);
            this.btnTecladoVirtual.TabIndex = 3;
            this.btnTecladoVirtual.TabStop = false;
            this.btnTecladoVirtual.Tag = "-1";
            this.btnTecladoVirtual.ToolTip = "Abrir o teclado virtual do Windows";
            this.btnTecladoVirtual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTecladoVirtual.Click += new System.EventHandler(this.btnTecladoVirtual_Click);
            // 
            // lblObservacao
            // 
            this.lblObservacao.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblObservacao.Appearance.Options.UseFont = true;
            this.lblObservacao.Location = new System.Drawing.Point(11, 4);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(63, 14);
            this.lblObservacao.TabIndex = 1;
            this.lblObservacao.Text = "Observação";
            // 
            // edtObservacao
            // 
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(11, 21);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.Appearance.Options.UseFont = true;
            this.edtObservacao.Properties.MaxLength = 180;
            this.edtObservacao.Size = new System.Drawing.Size(704, 47);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 2;
            // 
            // grpValores
            // 
            this.grpValores.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpValores.Appearance.Options.UseFont = true;
            this.grpValores.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9F);
            this.grpValores.AppearanceCaption.Options.UseFont = true;
            this.grpValores.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpValores.Controls.Add(this.edtValorAcrescimo);
            this.grpValores.Controls.Add(this.lblValorAcrescimo);
            this.grpValores.Controls.Add(this.edtItemTotal);
            this.grpValores.Controls.Add(this.lblItemTotal);
            this.grpValores.Controls.Add(this.edtItemSubTotal);
            this.grpValores.Controls.Add(this.lblItemSubTotal);
            this.grpValores.Controls.Add(this.edtItemDesconto);
            this.grpValores.Controls.Add(this.edtItemValor);
            this.grpValores.Controls.Add(this.lblDescontoPerc);
            this.grpValores.Controls.Add(this.edtItemDescPorc);
            this.grpValores.Controls.Add(this.lblDesconto);
            this.grpValores.Controls.Add(this.lblItemValor);
            this.grpValores.Controls.Add(this.edtItemQuant);
            this.grpValores.Controls.Add(this.lblItemQuant);
            this.grpValores.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpValores.Location = new System.Drawing.Point(0, 0);
            this.grpValores.Name = "grpValores";
            this.grpValores.ShowCaption = false;
            this.grpValores.Size = new System.Drawing.Size(784, 56);
            this.grpValores.TabIndex = 0;
            this.grpValores.Text = "Valores";
            // 
            // edtValorAcrescimo
            // 
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorAcrescimo.Location = new System.Drawing.Point(424, 24);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtValorAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimo.Properties.ReadOnly = true;
            this.edtValorAcrescimo.Size = new System.Drawing.Size(112, 26);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 9;
            this.edtValorAcrescimo.TabStop = false;
            // 
            // lblValorAcrescimo
            // 
            this.lblValorAcrescimo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblValorAcrescimo.Appearance.Options.UseFont = true;
            this.lblValorAcrescimo.Location = new System.Drawing.Point(424, 6);
            this.lblValorAcrescimo.Name = "lblValorAcrescimo";
            this.lblValorAcrescimo.Size = new System.Drawing.Size(55, 14);
            this.lblValorAcrescimo.TabIndex = 8;
            this.lblValorAcrescimo.Text = "Acréscimo";
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemTotal.Location = new System.Drawing.Point(664, 24);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(112, 26);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 13;
            this.edtItemTotal.TabStop = false;
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblItemTotal.Appearance.Options.UseFont = true;
            this.lblItemTotal.Location = new System.Drawing.Point(664, 6);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(31, 14);
            this.lblItemTotal.TabIndex = 12;
            this.lblItemTotal.Text = "Total";
            // 
            // edtItemSubTotal
            // 
            this.edtItemSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemSubTotal.Location = new System.Drawing.Point(544, 24);
            this.edtItemSubTotal.Name = "edtItemSubTotal";
            this.edtItemSubTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemSubTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemSubTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.Mask.EditMask = "N02";
            this.edtItemSubTotal.Properties.ReadOnly = true;
            this.edtItemSubTotal.Size = new System.Drawing.Size(112, 26);
            this.edtItemSubTotal.StyleController = this.styleController;
            this.edtItemSubTotal.TabIndex = 11;
            this.edtItemSubTotal.TabStop = false;
            // 
            // lblItemSubTotal
            // 
            this.lblItemSubTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblItemSubTotal.Appearance.Options.UseFont = true;
            this.lblItemSubTotal.Location = new System.Drawing.Point(544, 6);
            this.lblItemSubTotal.Name = "lblItemSubTotal";
            this.lblItemSubTotal.Size = new System.Drawing.Size(49, 14);
            this.lblItemSubTotal.TabIndex = 10;
            this.lblItemSubTotal.Text = "SubTotal";
            // 
            // edtItemDesconto
            // 
            this.edtItemDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDesconto.Location = new System.Drawing.Point(238, 24);
            this.edtItemDesconto.Name = "edtItemDesconto";
            this.edtItemDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDesconto.Properties.Appearance.Options.UseFont = true;
            this.edtItemDesconto.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtItemDesconto.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtItemDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.Mask.EditMask = "N02";
            this.edtItemDesconto.Properties.ShowCloseButton = true;
            this.edtItemDesconto.Size = new System.Drawing.Size(112, 26);
            this.edtItemDesconto.StyleController = this.styleController;
            this.edtItemDesconto.TabIndex = 5;
            this.edtItemDesconto.Popup += new System.EventHandler(this.edtItemDesconto_Popup);
            this.edtItemDesconto.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtItemDesconto_CloseUp);
            this.edtItemDesconto.Leave += new System.EventHandler(this.edtItemDesconto_Leave);
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValor.Location = new System.Drawing.Point(117, 24);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Appearance.Options.UseFont = true;
            this.edtItemValor.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtItemValor.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N02";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N02";
            this.edtItemValor.Properties.ShowCloseButton = true;
            this.edtItemValor.Size = new System.Drawing.Size(112, 26);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 3;
            this.edtItemValor.Popup += new System.EventHandler(this.edtItemValor_Popup);
            this.edtItemValor.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtItemValor_CloseUp);
            this.edtItemValor.Leave += new System.EventHandler(this.edtItemValor_Leave);
            // 
            // lblDescontoPerc
            // 
            this.lblDescontoPerc.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDescontoPerc.Appearance.Options.UseFont = true;
            this.lblDescontoPerc.Location = new System.Drawing.Point(358, 6);
            this.lblDescontoPerc.Name = "lblDescontoPerc";
            this.lblDescontoPerc.Size = new System.Drawing.Size(12, 14);
            this.lblDescontoPerc.TabIndex = 6;
            this.lblDescontoPerc.Text = "%";
            // 
            // edtItemDescPorc
            // 
            this.edtItemDescPorc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDescPorc.Location = new System.Drawing.Point(358, 24);
            this.edtItemDescPorc.Name = "edtItemDescPorc";
            this.edtItemDescPorc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescPorc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemDescPorc.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescPorc.Properties.Appearance.Options.UseFont = true;
            this.edtItemDescPorc.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtItemDescPorc.Properties.AppearanceDropDown.Options.UseFont = true;
            this.edtItemDescPorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtItemDescPorc.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.EditFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.Mask.EditMask = "N02";
            this.edtItemDescPorc.Properties.ShowCloseButton = true;
            this.edtItemDescPorc.Size = new System.Drawing.Size(58, 26);
            this.edtItemDescPorc.StyleController = this.styleController;
            this.edtItemDescPorc.TabIndex = 7;
            this.edtItemDescPorc.Popup += new System.EventHandler(this.edtItemDescPorc_Popup);
            this.edtItemDescPorc.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtItemDescPorc_CloseUp);
            this.edtItemDescPorc.Leave += new System.EventHandler(this.edtItemDescPorc_Leave);
            // 
            // lblDesconto
            // 
            this.lblDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblDesconto.Appearance.Options.UseFont = true;
            this.lblDesconto.Location = new System.Drawing.Point(238, 6);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 14);
            this.lblDesconto.TabIndex = 4;
            this.lblDesconto.Text = "Desconto";
            // 
            // lblItemValor
            // 
            this.lblItemValor.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblItemValor.Appearance.Options.UseFont = true;
            this.lblItemValor.Location = new System.Drawing.Point(117, 6);
            this.lblItemValor.Name = "lblItemValor";
            this.lblItemValor.Size = new System.Drawing.Size(27, 14);
            this.lblItemValor.TabIndex = 2;
            this.lblItemValor.Text = "Valor";
            // 
            // edtItemQuant
            // 
            this.edtItemQuant.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemQuant.Location = new System.Drawing.Point(11, 24);
            this.edtItemQuant.Name = "edtItemQuant";
            this.edtItemQuant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemQuant.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.edtItemQuant.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemQuant.Properties.Appearance.Options.UseFont = true;
            this.edtItemQuant.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtItemQuant.Properties.AppearanceDropDown.Options.UseFont = true;
            editorButtonImageOptions5.Image = global::Zalneren.Forms.Properties.Resources.appclose;
            this.edtItemQuant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.Mask.EditMask = "N03";
            this.edtItemQuant.Properties.ShowCloseButton = true;
            this.edtItemQuant.Size = new System.Drawing.Size(98, 26);
            this.edtItemQuant.StyleController = this.styleController;
            this.edtItemQuant.TabIndex = 1;
            this.edtItemQuant.Popup += new System.EventHandler(this.edtItemQuant_Popup);
            this.edtItemQuant.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.edtItemQuant_CloseUp);
            this.edtItemQuant.Leave += new System.EventHandler(this.edtItemQuant_Leave);
            // 
            // lblItemQuant
            // 
            this.lblItemQuant.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblItemQuant.Appearance.Options.UseFont = true;
            this.lblItemQuant.Location = new System.Drawing.Point(11, 6);
            this.lblItemQuant.Name = "lblItemQuant";
            this.lblItemQuant.Size = new System.Drawing.Size(63, 14);
            this.lblItemQuant.TabIndex = 0;
            this.lblItemQuant.Text = "Quantidade";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Controls.Add(this.btnExcluir);
            this.panelControlBarra.Controls.Add(this.chkReImprimirItem);
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 516);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 45);
            this.panelControlBarra.TabIndex = 50;
            this.panelControlBarra.TabStop = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.hide;
            this.btnCancelar.Location = new System.Drawing.Point(211, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 35);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "F4 - Cancelar";
            this.btnCancelar.ToolTip = "Cancelar o item";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExcluir.Appearance.Options.UseFont = true;
            this.btnExcluir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnExcluir.Location = new System.Drawing.Point(121, 5);
            this.btnExcluir.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(90, 35);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Tag = "-1";
            this.btnExcluir.Text = "F2 - Excluir";
            this.btnExcluir.ToolTip = "Excluir o item";
            this.btnExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // chkReImprimirItem
            // 
            this.chkReImprimirItem.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkReImprimirItem.Appearance.Options.UseFont = true;
            this.chkReImprimirItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkReImprimirItem.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.ImprimirDanfe;
            this.chkReImprimirItem.Location = new System.Drawing.Point(5, 5);
            this.chkReImprimirItem.Name = "chkReImprimirItem";
            this.chkReImprimirItem.Size = new System.Drawing.Size(116, 35);
            this.chkReImprimirItem.TabIndex = 2;
            this.chkReImprimirItem.Text = "Não Imprimir";
            this.chkReImprimirItem.ToolTip = "Se é para reimprimir o item ao salvar o pedido";
            this.chkReImprimirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkReImprimirItem.CheckedChanged += new System.EventHandler(this.chkReImprimirItem_CheckedChanged);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(599, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 35);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(689, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 35);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pnlProduto
            // 
            this.pnlProduto.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.pnlProduto.Appearance.Options.UseFont = true;
            this.pnlProduto.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlProduto.Controls.Add(this.lblItem);
            this.pnlProduto.Controls.Add(this.lkpItem);
            this.pnlProduto.Controls.Add(this.lkpLoteEstoque);
            this.pnlProduto.Controls.Add(this.lblLoteEstoque);
            this.pnlProduto.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlProduto.Location = new System.Drawing.Point(0, 0);
            this.pnlProduto.Name = "pnlProduto";
            this.pnlProduto.Size = new System.Drawing.Size(784, 53);
            this.pnlProduto.TabIndex = 0;
            // 
            // lkpLoteEstoque
            // 
            this.lkpLoteEstoque.Location = new System.Drawing.Point(648, 22);
            this.lkpLoteEstoque.Name = "lkpLoteEstoque";
            this.lkpLoteEstoque.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLoteEstoque.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lkpLoteEstoque.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLoteEstoque.Properties.Appearance.Options.UseFont = true;
            this.lkpLoteEstoque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right, "", -1, true, false, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpLoteEstoque.Size = new System.Drawing.Size(128, 26);
            this.lkpLoteEstoque.TabIndex = 12;
            this.lkpLoteEstoque.ToolTip = "Lote de Estoque ligado ao Produto";
            this.lkpLoteEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpLoteEstoque.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLoteEstoque_ButtonClick);
            this.lkpLoteEstoque.Leave += new System.EventHandler(this.lkpLoteEstoque_Leave);
            // 
            // lblLoteEstoque
            // 
            this.lblLoteEstoque.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblLoteEstoque.Appearance.Options.UseFont = true;
            this.lblLoteEstoque.Location = new System.Drawing.Point(648, 5);
            this.lblLoteEstoque.Name = "lblLoteEstoque";
            this.lblLoteEstoque.Size = new System.Drawing.Size(25, 14);
            this.lblLoteEstoque.TabIndex = 11;
            this.lblLoteEstoque.Text = "Lote";
            // 
            // pnlSaboresExcecoes
            // 
            this.pnlSaboresExcecoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlSaboresExcecoes.Controls.Add(this.grpListaCheckSelecaoExcecoes);
            this.pnlSaboresExcecoes.Controls.Add(this.grpListaCheckSelecaoItens);
            this.pnlSaboresExcecoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSaboresExcecoes.Location = new System.Drawing.Point(0, 53);
            this.pnlSaboresExcecoes.Name = "pnlSaboresExcecoes";
            this.pnlSaboresExcecoes.Size = new System.Drawing.Size(784, 331);
            this.pnlSaboresExcecoes.TabIndex = 13;
            // 
            // pnlValoresObs
            // 
            this.pnlValoresObs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlValoresObs.Controls.Add(this.grpObservacao);
            this.pnlValoresObs.Controls.Add(this.grpValores);
            this.pnlValoresObs.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlValoresObs.Location = new System.Drawing.Point(0, 384);
            this.pnlValoresObs.Name = "pnlValoresObs";
            this.pnlValoresObs.Size = new System.Drawing.Size(784, 132);
            this.pnlValoresObs.TabIndex = 14;
            // 
            // FormFoodsPedidoItemAlteracaoTouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlSaboresExcecoes);
            this.Controls.Add(this.pnlValoresObs);
            this.Controls.Add(this.pnlProduto);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.MaximumSize = new System.Drawing.Size(800, 1080);
            this.MinimumSize = new System.Drawing.Size(786, 593);
            this.Name = "FormFoodsPedidoItemAlteracaoTouch";
            this.Text = "Item do Pedido";
            this.Shown += new System.EventHandler(this.FormFoodsPedidoItemAlteracaoTouch_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedidoItemAlteracaoTouch_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpListaCheckSelecaoExcecoes)).EndInit();
            this.grpListaCheckSelecaoExcecoes.ResumeLayout(false);
            this.grpListaCheckSelecaoExcecoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExcecoes)).EndInit();
            this.cmsGridExcecoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoQuantidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoOperacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpListaCheckSelecaoItens)).EndInit();
            this.grpListaCheckSelecaoItens.ResumeLayout(false);
            this.grpListaCheckSelecaoItens.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkListaCheckSelecaoItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpObservacao)).EndInit();
            this.grpObservacao.ResumeLayout(false);
            this.grpObservacao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).EndInit();
            this.grpValores.ResumeLayout(false);
            this.grpValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlProduto)).EndInit();
            this.pnlProduto.ResumeLayout(false);
            this.pnlProduto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSaboresExcecoes)).EndInit();
            this.pnlSaboresExcecoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlValoresObs)).EndInit();
            this.pnlValoresObs.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.ComboBoxEdit lkpItem;
		private DevExpress.XtraEditors.LabelControl lblItem;
		private DevExpress.XtraEditors.GroupControl grpObservacao;
		private DevExpress.XtraEditors.MemoEdit edtObservacao;
		private DevExpress.XtraEditors.GroupControl grpValores;
		protected DevExpress.XtraEditors.LabelControl lblValorAcrescimo;
		protected DevExpress.XtraEditors.CalcEdit edtItemTotal;
		protected DevExpress.XtraEditors.LabelControl lblItemTotal;
		protected DevExpress.XtraEditors.CalcEdit edtItemSubTotal;
		protected DevExpress.XtraEditors.LabelControl lblItemSubTotal;
		protected DevExpress.XtraEditors.CalcEdit edtItemDesconto;
		protected DevExpress.XtraEditors.CalcEdit edtItemValor;
		protected DevExpress.XtraEditors.LabelControl lblDescontoPerc;
		protected DevExpress.XtraEditors.CalcEdit edtItemDescPorc;
		protected DevExpress.XtraEditors.LabelControl lblDesconto;
		protected DevExpress.XtraEditors.LabelControl lblItemValor;
		protected DevExpress.XtraEditors.CalcEdit edtItemQuant;
		protected DevExpress.XtraEditors.LabelControl lblItemQuant;
		protected DevExpress.XtraEditors.PanelControl panelControlBarra;
		public DevExpress.XtraEditors.SimpleButton btnSalvar;
		public DevExpress.XtraEditors.SimpleButton btnSair;
		private DevExpress.XtraEditors.CheckButton chkReImprimirItem;
		private DevExpress.XtraEditors.GroupControl grpListaCheckSelecaoExcecoes;
		private DevExpress.XtraEditors.GroupControl grpListaCheckSelecaoItens;
		protected DevExpress.XtraEditors.CheckedListBoxControl chkListaCheckSelecaoItens;
		protected DevExpress.XtraEditors.CalcEdit edtValorAcrescimo;
		private DevExpress.XtraEditors.PanelControl pnlProduto;
		private DevExpress.XtraEditors.PanelControl pnlSaboresExcecoes;
		private DevExpress.XtraEditors.PanelControl pnlValoresObs;
		protected DevExpress.XtraEditors.LabelControl lblObservacao;
		private DevExpress.XtraEditors.LabelControl lblSabores;
		private DevExpress.XtraEditors.LabelControl lblExcecoes;
		public DevExpress.XtraEditors.SimpleButton btnTecladoVirtual;
		public DevExpress.XtraEditors.SimpleButton btnExcluir;
		public DevExpress.XtraGrid.GridControl grdExcecoes;
		public DevExpress.XtraGrid.Views.Grid.GridView grdvwExcecoes;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnExcecaoDescricao;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnExcecaoQuantidade;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryExcecaoQuantidade;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnExcecaoOperacoes;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryExcecaoOperacoes;
		private System.Windows.Forms.BindingSource bsExcecoes;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryExcecaoSelecionar;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnExcecaoSelecionar;
		public DevExpress.XtraEditors.SimpleButton btnCancelar;
		private DevExpress.XtraEditors.LabelControl lblLoteEstoque;
		private DevExpress.XtraEditors.ComboBoxEdit lkpLoteEstoque;
		private System.Windows.Forms.ContextMenuStrip cmsGridExcecoes;
		private System.Windows.Forms.ToolStripMenuItem mniGridExcecoesSalvarLayout;
		private System.Windows.Forms.ToolStripMenuItem mniGridExcecoesRestaurarLayout;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem mniGridExcecoesMarcarTodas;
		private System.Windows.Forms.ToolStripMenuItem mniGridExcecoesDesmarcarTodas;
		private DevExpress.XtraGrid.Columns.GridColumn gcGrupoExcecao;
	}
}
