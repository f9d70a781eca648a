namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsPedidoItemAlteracao
    {
        /// <summary>
        /// Initializes the form's controls.
        /// </summary>
        private void InitializeComponentFontesMenores()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.grpProduto = new DevExpress.XtraEditors.GroupControl();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItem = new DevExpress.XtraEditors.LabelControl();
            this.lblLoteEstoque = new DevExpress.XtraEditors.LabelControl();
            this.lkpLoteEstoque = new DevExpress.XtraEditors.ComboBoxEdit();
            this.grpExcecoesObs = new DevExpress.XtraEditors.GroupControl();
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
            this.edtA_DataHora = new DevExpress.XtraEditors.TextEdit();
            this.edtI_DataHora = new DevExpress.XtraEditors.TextEdit();
            this.edtA_Usu = new DevExpress.XtraEditors.TextEdit();
            this.lbllblUsuAlterou = new DevExpress.XtraEditors.LabelControl();
            this.edtI_Usu = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuIncluiu = new DevExpress.XtraEditors.LabelControl();
            this.lblExcecoesListaHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.grpValores = new DevExpress.XtraEditors.GroupControl();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.edtItemTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescPorc = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblItemValor = new DevExpress.XtraEditors.LabelControl();
            this.edtItemQuant = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemQuant = new DevExpress.XtraEditors.LabelControl();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.chkReImprimirItem = new DevExpress.XtraEditors.CheckButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpProduto)).BeginInit();
            this.grpProduto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteEstoque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecoesObs)).BeginInit();
            this.grpExcecoesObs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExcecoes)).BeginInit();
            this.cmsGridExcecoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoQuantidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoOperacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_DataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_DataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_Usu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_Usu.Properties)).BeginInit();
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
            // pnlPrincipal
            //
            this.pnlPrincipal.Controls.Add(this.grpProduto);
            this.pnlPrincipal.Controls.Add(this.grpExcecoesObs);
            this.pnlPrincipal.Controls.Add(this.grpValores);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(724, 533);
            this.pnlPrincipal.TabIndex = 10003;
            //
            // grpProduto
            //
            this.grpProduto.Controls.Add(this.lkpItem);
            this.grpProduto.Controls.Add(this.lblItem);
            this.grpProduto.Controls.Add(this.lblLoteEstoque);
            this.grpProduto.Controls.Add(this.lkpLoteEstoque);
            this.grpProduto.Location = new System.Drawing.Point(6, 6);
            this.grpProduto.Name = "grpProduto";
            this.grpProduto.ShowCaption = false;
            this.grpProduto.Size = new System.Drawing.Size(707, 39);
            this.grpProduto.TabIndex = 0;
            //
            // lkpItem
            //
            this.lkpItem.Location = new System.Drawing.Point(80, 10);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItem.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject3, "", null, null, true)});
            this.lkpItem.Size = new System.Drawing.Size(465, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 1;
            this.lkpItem.ToolTip = "Digite o código ou nome do produto ou clique na lupa";
            this.lkpItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Leave += new System.EventHandler(this.lkpItem_Leave);
            //
            // lblItem
            //
            this.lblItem.Location = new System.Drawing.Point(6, 13);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(48, 13);
            this.lblItem.TabIndex = 0;
            this.lblItem.Text = "Produto : ";
            //
            // lblLoteEstoque
            //
            this.lblLoteEstoque.Location = new System.Drawing.Point(564, 13);
            this.lblLoteEstoque.Name = "lblLoteEstoque";
            this.lblLoteEstoque.Size = new System.Drawing.Size(28, 13);
            this.lblLoteEstoque.TabIndex = 2;
            this.lblLoteEstoque.Text = "Lote :";
            //
            // lkpLoteEstoque
            //
            this.lkpLoteEstoque.Location = new System.Drawing.Point(598, 11);
            this.lkpLoteEstoque.Name = "lkpLoteEstoque";
            this.lkpLoteEstoque.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpLoteEstoque.Properties.Appearance.Options.UseBackColor = true;
            this.lkpLoteEstoque.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Search, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject6, "", null, null, true)});
            this.lkpLoteEstoque.Size = new System.Drawing.Size(98, 20);
            this.lkpLoteEstoque.StyleController = this.styleController;
            this.lkpLoteEstoque.TabIndex = 10;
            this.lkpLoteEstoque.ToolTip = "Lote de Estoque ligado ao Produto";
            this.lkpLoteEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.lkpLoteEstoque.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpLoteEstoque_ButtonClick);
            this.lkpLoteEstoque.Leave += new System.EventHandler(this.lkpLoteEstoque_Leave);
            //
            // grpExcecoesObs
            //
            this.grpExcecoesObs.Controls.Add(this.grdExcecoes);
            this.grpExcecoesObs.Controls.Add(this.edtA_DataHora);
            this.grpExcecoesObs.Controls.Add(this.edtI_DataHora);
            this.grpExcecoesObs.Controls.Add(this.edtA_Usu);
            this.grpExcecoesObs.Controls.Add(this.lbllblUsuAlterou);
            this.grpExcecoesObs.Controls.Add(this.edtI_Usu);
            this.grpExcecoesObs.Controls.Add(this.lblUsuIncluiu);
            this.grpExcecoesObs.Controls.Add(this.lblExcecoesListaHandle);
            this.grpExcecoesObs.Controls.Add(this.edtObservacao);
            this.grpExcecoesObs.Controls.Add(this.lblObservacao);
            this.grpExcecoesObs.Location = new System.Drawing.Point(6, 138);
            this.grpExcecoesObs.Name = "grpExcecoesObs";
            this.grpExcecoesObs.ShowCaption = false;
            this.grpExcecoesObs.Size = new System.Drawing.Size(707, 384);
            this.grpExcecoesObs.TabIndex = 2;
            //
            // grdExcecoes
            //
            this.grdExcecoes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdExcecoes.ContextMenuStrip = this.cmsGridExcecoes;
            this.grdExcecoes.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdExcecoes.DataSource = this.bsExcecoes;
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
            this.grdExcecoes.Location = new System.Drawing.Point(107, 11);
            this.grdExcecoes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdExcecoes.MainView = this.grdvwExcecoes;
            this.grdExcecoes.Name = "grdExcecoes";
            this.grdExcecoes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryExcecaoQuantidade,
            this.repositoryExcecaoOperacoes,
            this.repositoryExcecaoSelecionar});
            this.grdExcecoes.Size = new System.Drawing.Size(589, 289);
            this.grdExcecoes.TabIndex = 1;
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
            this.grdvwExcecoes.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            this.grdvwExcecoes.Appearance.HeaderPanel.Options.UseFont = true;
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
            this.gridColumnExcecaoDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnExcecaoDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnExcecaoDescricao.Caption = "Descrição";
            this.gridColumnExcecaoDescricao.FieldName = "Excecao";
            this.gridColumnExcecaoDescricao.Name = "gridColumnExcecaoDescricao";
            this.gridColumnExcecaoDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnExcecaoDescricao.OptionsColumn.AllowFocus = false;
            this.gridColumnExcecaoDescricao.Visible = true;
            this.gridColumnExcecaoDescricao.VisibleIndex = 1;
            this.gridColumnExcecaoDescricao.Width = 324;
            //
            // gridColumnExcecaoQuantidade
            //
            this.gridColumnExcecaoQuantidade.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.gridColumnExcecaoQuantidade.Width = 80;
            //
            // repositoryExcecaoQuantidade
            //
            this.repositoryExcecaoQuantidade.AutoHeight = false;
            this.repositoryExcecaoQuantidade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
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
            this.gridColumnExcecaoOperacoes.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnExcecaoOperacoes.AppearanceCell.Options.UseFont = true;
            this.gridColumnExcecaoOperacoes.ColumnEdit = this.repositoryExcecaoOperacoes;
            this.gridColumnExcecaoOperacoes.Name = "gridColumnExcecaoOperacoes";
            this.gridColumnExcecaoOperacoes.Visible = true;
            this.gridColumnExcecaoOperacoes.VisibleIndex = 3;
            this.gridColumnExcecaoOperacoes.Width = 80;
            //
            // repositoryExcecaoOperacoes
            //
            this.repositoryExcecaoOperacoes.AutoHeight = false;
            this.repositoryExcecaoOperacoes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 40, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Zalneren.Forms.Properties.Resources.food_addt, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "Adicionar quantidade na exceção posicionada (Tecla +)", "AdicionarQuantidade", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 40, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Zalneren.Forms.Properties.Resources.food_deletar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "Diminuir quantidade na exceção posicionada (Tecla -)", "DiminuirQuantidade", null, true)});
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
            // edtA_DataHora
            //
            this.edtA_DataHora.EditValue = "";
            this.edtA_DataHora.Location = new System.Drawing.Point(563, 359);
            this.edtA_DataHora.Name = "edtA_DataHora";
            this.edtA_DataHora.Properties.MaxLength = 10;
            this.edtA_DataHora.Properties.ReadOnly = true;
            this.edtA_DataHora.Size = new System.Drawing.Size(132, 20);
            this.edtA_DataHora.StyleController = this.styleController;
            this.edtA_DataHora.TabIndex = 10;
            this.edtA_DataHora.TabStop = false;
            //
            // edtI_DataHora
            //
            this.edtI_DataHora.EditValue = "";
            this.edtI_DataHora.Location = new System.Drawing.Point(200, 359);
            this.edtI_DataHora.Name = "edtI_DataHora";
            this.edtI_DataHora.Properties.MaxLength = 10;
            this.edtI_DataHora.Properties.ReadOnly = true;
            this.edtI_DataHora.Size = new System.Drawing.Size(132, 20);
            this.edtI_DataHora.StyleController = this.styleController;
            this.edtI_DataHora.TabIndex = 7;
            this.edtI_DataHora.TabStop = false;
            //
            // edtA_Usu
            //
            this.edtA_Usu.Location = new System.Drawing.Point(475, 359);
            this.edtA_Usu.Name = "edtA_Usu";
            this.edtA_Usu.Properties.MaxLength = 10;
            this.edtA_Usu.Properties.ReadOnly = true;
            this.edtA_Usu.Size = new System.Drawing.Size(82, 20);
            this.edtA_Usu.StyleController = this.styleController;
            this.edtA_Usu.TabIndex = 9;
            this.edtA_Usu.TabStop = false;
            //
            // lbllblUsuAlterou
            //
            this.lbllblUsuAlterou.Location = new System.Drawing.Point(355, 363);
            this.lbllblUsuAlterou.Name = "lbllblUsuAlterou";
            this.lbllblUsuAlterou.Size = new System.Drawing.Size(78, 13);
            this.lbllblUsuAlterou.TabIndex = 8;
            this.lbllblUsuAlterou.Text = "Usu. Alteração :";
            //
            // edtI_Usu
            //
            this.edtI_Usu.EditValue = "";
            this.edtI_Usu.Location = new System.Drawing.Point(106, 359);
            this.edtI_Usu.Name = "edtI_Usu";
            this.edtI_Usu.Properties.MaxLength = 10;
            this.edtI_Usu.Properties.ReadOnly = true;
            this.edtI_Usu.Size = new System.Drawing.Size(92, 20);
            this.edtI_Usu.StyleController = this.styleController;
            this.edtI_Usu.TabIndex = 6;
            this.edtI_Usu.TabStop = false;
            //
            // lblUsuIncluiu
            //
            this.lblUsuIncluiu.Location = new System.Drawing.Point(3, 363);
            this.lblUsuIncluiu.Name = "lblUsuIncluiu";
            this.lblUsuIncluiu.Size = new System.Drawing.Size(69, 13);
            this.lblUsuIncluiu.TabIndex = 5;
            this.lblUsuIncluiu.Text = "Usu. Inclusão:";
            //
            // lblExcecoesListaHandle
            //
            this.lblExcecoesListaHandle.Location = new System.Drawing.Point(9, 133);
            this.lblExcecoesListaHandle.Name = "lblExcecoesListaHandle";
            this.lblExcecoesListaHandle.Size = new System.Drawing.Size(55, 13);
            this.lblExcecoesListaHandle.TabIndex = 0;
            this.lblExcecoesListaHandle.Text = "Exceções : ";
            //
            // edtObservacao
            //
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(108, 306);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 180;
            this.edtObservacao.Size = new System.Drawing.Size(589, 47);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 4;
            //
            // lblObservacao
            //
            this.lblObservacao.Location = new System.Drawing.Point(9, 325);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 3;
            this.lblObservacao.Text = "Observação :";
            //
            // grpValores
            //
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
            this.grpValores.Location = new System.Drawing.Point(6, 51);
            this.grpValores.Name = "grpValores";
            this.grpValores.Size = new System.Drawing.Size(707, 81);
            this.grpValores.TabIndex = 1;
            this.grpValores.Text = "Valores";
            //
            // edtValorAcrescimo
            //
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorAcrescimo.Location = new System.Drawing.Point(80, 51);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtValorAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorAcrescimo.Properties.ReadOnly = true;
            this.edtValorAcrescimo.Size = new System.Drawing.Size(115, 20);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 9;
            this.edtValorAcrescimo.TabStop = false;
            this.edtValorAcrescimo.ToolTip = "Soma das exceções selecionadas";
            this.edtValorAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            //
            // lblValorAcrescimo
            //
            this.lblValorAcrescimo.Location = new System.Drawing.Point(17, 55);
            this.lblValorAcrescimo.Name = "lblValorAcrescimo";
            this.lblValorAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblValorAcrescimo.TabIndex = 8;
            this.lblValorAcrescimo.Text = "Acréscimo :";
            //
            // edtItemTotal
            //
            this.edtItemTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemTotal.Location = new System.Drawing.Point(516, 51);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(115, 20);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 13;
            this.edtItemTotal.TabStop = false;
            //
            // lblItemTotal
            //
            this.lblItemTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemTotal.Location = new System.Drawing.Point(475, 54);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(35, 13);
            this.lblItemTotal.TabIndex = 12;
            this.lblItemTotal.Text = "Total :";
            //
            // edtItemSubTotal
            //
            this.edtItemSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemSubTotal.Location = new System.Drawing.Point(309, 51);
            this.edtItemSubTotal.Name = "edtItemSubTotal";
            this.edtItemSubTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemSubTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemSubTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.edtItemSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.Mask.EditMask = "N02";
            this.edtItemSubTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemSubTotal.Properties.ReadOnly = true;
            this.edtItemSubTotal.Size = new System.Drawing.Size(115, 20);
            this.edtItemSubTotal.StyleController = this.styleController;
            this.edtItemSubTotal.TabIndex = 11;
            this.edtItemSubTotal.TabStop = false;
            //
            // lblItemSubTotal
            //
            this.lblItemSubTotal.Location = new System.Drawing.Point(254, 55);
            this.lblItemSubTotal.Name = "lblItemSubTotal";
            this.lblItemSubTotal.Size = new System.Drawing.Size(49, 13);
            this.lblItemSubTotal.TabIndex = 10;
            this.lblItemSubTotal.Text = "SubTotal :";
            //
            // edtItemDesconto
            //
            this.edtItemDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDesconto.Location = new System.Drawing.Point(516, 25);
            this.edtItemDesconto.Name = "edtItemDesconto";
            this.edtItemDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, null, true)});
            this.edtItemDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.Mask.EditMask = "N02";
            this.edtItemDesconto.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtItemDesconto.StyleController = this.styleController;
            this.edtItemDesconto.TabIndex = 5;
            this.edtItemDesconto.Leave += new System.EventHandler(this.edtItemDesconto_Leave);
            //
            // edtItemValor
            //
            this.edtItemValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValor.Location = new System.Drawing.Point(309, 25);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", null, null, true)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N02";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N02";
            this.edtItemValor.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemValor.Size = new System.Drawing.Size(115, 20);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 3;
            this.edtItemValor.Leave += new System.EventHandler(this.edtItemValor_Leave);
            //
            // lblDescontoPerc
            //
            this.lblDescontoPerc.Location = new System.Drawing.Point(686, 29);
            this.lblDescontoPerc.Name = "lblDescontoPerc";
            this.lblDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblDescontoPerc.TabIndex = 7;
            this.lblDescontoPerc.Text = "%";
            //
            // edtItemDescPorc
            //
            this.edtItemDescPorc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDescPorc.Location = new System.Drawing.Point(633, 25);
            this.edtItemDescPorc.Name = "edtItemDescPorc";
            this.edtItemDescPorc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescPorc.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescPorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject20, "", null, null, true)});
            this.edtItemDescPorc.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.EditFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.Mask.EditMask = "N02";
            this.edtItemDescPorc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtItemDescPorc.Size = new System.Drawing.Size(47, 20);
            this.edtItemDescPorc.StyleController = this.styleController;
            this.edtItemDescPorc.TabIndex = 6;
            this.edtItemDescPorc.Leave += new System.EventHandler(this.edtItemDescPorc_Leave);
            //
            // lblDesconto
            //
            this.lblDesconto.Location = new System.Drawing.Point(458, 28);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 4;
            this.lblDesconto.Text = "Desconto :";
            //
            // lblItemValor
            //
            this.lblItemValor.Location = new System.Drawing.Point(272, 28);
            this.lblItemValor.Name = "lblItemValor";
            this.lblItemValor.Size = new System.Drawing.Size(31, 13);
            this.lblItemValor.TabIndex = 2;
            this.lblItemValor.Text = "Valor :";
            //
            // edtItemQuant
            //
            this.edtItemQuant.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemQuant.Location = new System.Drawing.Point(80, 26);
            this.edtItemQuant.Name = "edtItemQuant";
            this.edtItemQuant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemQuant.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemQuant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, "", null, null, true)});
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.Mask.EditMask = "N03";
            this.edtItemQuant.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemQuant.Size = new System.Drawing.Size(115, 20);
            this.edtItemQuant.StyleController = this.styleController;
            this.edtItemQuant.TabIndex = 1;
            this.edtItemQuant.Leave += new System.EventHandler(this.edtItemQuant_Leave);
            //
            // lblItemQuant
            //
            this.lblItemQuant.Location = new System.Drawing.Point(9, 29);
            this.lblItemQuant.Name = "lblItemQuant";
            this.lblItemQuant.Size = new System.Drawing.Size(63, 13);
            this.lblItemQuant.TabIndex = 0;
            this.lblItemQuant.Text = "Quantidade :";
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 533);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(724, 40);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.TabStop = true;
            //
            // btnCancelar
            //
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.hide;
            this.btnCancelar.Location = new System.Drawing.Point(192, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(105, 30);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "F4 - Cancelar";
            this.btnCancelar.ToolTip = "Cancelar o item";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            //
            // btnExcluir
            //
            this.btnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcluir.Appearance.Options.UseFont = true;
            this.btnExcluir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluir.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnExcluir.Location = new System.Drawing.Point(108, 5);
            this.btnExcluir.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(84, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Tag = "-1";
            this.btnExcluir.Text = "F2 - Excluir";
            this.btnExcluir.ToolTip = "Excluir o item";
            this.btnExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            //
            // chkReImprimirItem
            //
            this.chkReImprimirItem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReImprimirItem.Appearance.Options.UseFont = true;
            this.chkReImprimirItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkReImprimirItem.Image = global::Zalneren.Forms.Properties.Resources.ImprimirDanfe;
            this.chkReImprimirItem.Location = new System.Drawing.Point(5, 5);
            this.chkReImprimirItem.Name = "chkReImprimirItem";
            this.chkReImprimirItem.Size = new System.Drawing.Size(103, 30);
            this.chkReImprimirItem.TabIndex = 2;
            this.chkReImprimirItem.Text = "Não Imprimir";
            this.chkReImprimirItem.ToolTip = "Se é para reimprimir o item ao salvar o pedido";
            this.chkReImprimirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.chkReImprimirItem.CheckedChanged += new System.EventHandler(this.chkReImprimirItem_CheckedChanged);
            //
            // btnSalvar
            //
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(550, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(89, 30);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            //
            // btnSair
            //
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(639, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(80, 30);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Question;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            //
            // FormFoodsPedidoItemAlteracao
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(724, 573);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsPedidoItemAlteracaoL2";
            this.Text = "Item do Pedido";
            this.Shown += new System.EventHandler(this.FormFoodsPedidoItemAlteracao_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedidoItemAlteracao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpProduto)).EndInit();
            this.grpProduto.ResumeLayout(false);
            this.grpProduto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpLoteEstoque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecoesObs)).EndInit();
            this.grpExcecoesObs.ResumeLayout(false);
            this.grpExcecoesObs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExcecoes)).EndInit();
            this.cmsGridExcecoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoQuantidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoOperacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_DataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_DataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_Usu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_Usu.Properties)).EndInit();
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
            this.ResumeLayout(false);

        }
    }
}
