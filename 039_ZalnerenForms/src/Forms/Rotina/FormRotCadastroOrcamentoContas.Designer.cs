namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotCadastroOrcamentoContas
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.bsAuxOrcamentoConta = new System.Windows.Forms.BindingSource(this.components);
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.chkExibirValoresConsumidos = new System.Windows.Forms.CheckBox();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.grpContas = new DevExpress.XtraEditors.GroupControl();
            this.grdContas = new DevExpress.XtraGrid.GridControl();
            this.cmsGridContas = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridContasSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridContasRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridContasExportarParaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwContas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNReduzido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnClassificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCDsConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCTpConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorLimite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemValorLimite = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnValorConsumido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPercConsumido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorConsumir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpOrcamento = new DevExpress.XtraEditors.GroupControl();
            this.cbbTipoValidacao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOrigemValidacao = new DevExpress.XtraEditors.LabelControl();
            this.edtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.lblDataFinal = new DevExpress.XtraEditors.LabelControl();
            this.edtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.lblDataInicial = new DevExpress.XtraEditors.LabelControl();
            this.lblGrupoGerencial = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrupoGerencial = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAuxOrcamentoConta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpContas)).BeginInit();
            this.grpContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContas)).BeginInit();
            this.cmsGridContas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwContas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValorLimite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrcamento)).BeginInit();
            this.grpOrcamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoValidacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).BeginInit();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.chkExibirValoresConsumidos);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // chkExibirValoresConsumidos
            // 
            this.chkExibirValoresConsumidos.AutoSize = true;
            this.chkExibirValoresConsumidos.Location = new System.Drawing.Point(8, 11);
            this.chkExibirValoresConsumidos.Name = "chkExibirValoresConsumidos";
            this.chkExibirValoresConsumidos.Size = new System.Drawing.Size(174, 17);
            this.chkExibirValoresConsumidos.TabIndex = 3;
            this.chkExibirValoresConsumidos.Text = "Exibir os valores já consumidos";
            this.chkExibirValoresConsumidos.UseVisualStyleBackColor = true;
            this.chkExibirValoresConsumidos.CheckStateChanged += new System.EventHandler(this.chkExibirValoresConsumidos_CheckStateChanged);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(619, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 2;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(699, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Warning;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // grpContas
            // 
            this.grpContas.Controls.Add(this.grdContas);
            this.grpContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpContas.Location = new System.Drawing.Point(0, 51);
            this.grpContas.Name = "grpContas";
            this.grpContas.Size = new System.Drawing.Size(784, 474);
            this.grpContas.TabIndex = 1;
            this.grpContas.Text = "Contas Contábeis";
            // 
            // grdContas
            // 
            this.grdContas.ContextMenuStrip = this.cmsGridContas;
            this.grdContas.DataSource = this.bsAuxOrcamentoConta;
            this.grdContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdContas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdContas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdContas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdContas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdContas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdContas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdContas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdContas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdContas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdContas.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdContas.Location = new System.Drawing.Point(2, 20);
            this.grdContas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdContas.MainView = this.grdvwContas;
            this.grdContas.Name = "grdContas";
            this.grdContas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemValorLimite});
            this.grdContas.Size = new System.Drawing.Size(780, 452);
            this.grdContas.TabIndex = 0;
            this.grdContas.UseEmbeddedNavigator = true;
            this.grdContas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwContas});
            // 
            // cmsGridContas
            // 
            this.cmsGridContas.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridContasSalvarLayout,
            this.mniGridContasRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridContasExportarParaExcel});
            this.cmsGridContas.Name = "cmsGridItens1";
            this.cmsGridContas.Size = new System.Drawing.Size(206, 76);
            // 
            // mniGridContasSalvarLayout
            // 
            this.mniGridContasSalvarLayout.Name = "mniGridContasSalvarLayout";
            this.mniGridContasSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridContasSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridContasSalvarLayout.Click += new System.EventHandler(this.mniGridContasSalvarLayout_Click);
            // 
            // mniGridContasRestaurarLayout
            // 
            this.mniGridContasRestaurarLayout.Name = "mniGridContasRestaurarLayout";
            this.mniGridContasRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridContasRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridContasRestaurarLayout.Click += new System.EventHandler(this.mniGridContasRestaurarLayout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridContasExportarParaExcel
            // 
            this.mniGridContasExportarParaExcel.Name = "mniGridContasExportarParaExcel";
            this.mniGridContasExportarParaExcel.Size = new System.Drawing.Size(205, 22);
            this.mniGridContasExportarParaExcel.Text = "Exportar para Excel";
            this.mniGridContasExportarParaExcel.Click += new System.EventHandler(this.mniGridContasExportarParaExcel_Click);
            // 
            // grdvwContas
            // 
            this.grdvwContas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwContas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwContas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwContas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwContas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwContas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwContas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwContas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHandle,
            this.gridColumnNReduzido,
            this.gridColumnClassificacao,
            this.gridColumnCDsConta,
            this.gridColumnCTpConta,
            this.gridColumnValorLimite,
            this.gridColumnValorConsumido,
            this.gridColumnPercConsumido,
            this.gridColumnValorConsumir});
            this.grdvwContas.GridControl = this.grdContas;
            this.grdvwContas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwContas.Name = "grdvwContas";
            this.grdvwContas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwContas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwContas.OptionsMenu.EnableFooterMenu = false;
            this.grdvwContas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwContas.OptionsView.ColumnAutoWidth = false;
            this.grdvwContas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwContas.OptionsView.ShowFooter = true;
            this.grdvwContas.OptionsView.ShowGroupedColumns = true;
            this.grdvwContas.OptionsView.ShowGroupPanel = false;
            this.grdvwContas.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwContas_RowStyle);
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "handleConta";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.OptionsColumn.AllowFocus = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 0;
            this.gridColumnHandle.Width = 53;
            // 
            // gridColumnNReduzido
            // 
            this.gridColumnNReduzido.Caption = "Reduzido";
            this.gridColumnNReduzido.FieldName = "contaContabil.NReduzido";
            this.gridColumnNReduzido.Name = "gridColumnNReduzido";
            this.gridColumnNReduzido.OptionsColumn.AllowEdit = false;
            this.gridColumnNReduzido.OptionsColumn.AllowFocus = false;
            this.gridColumnNReduzido.Visible = true;
            this.gridColumnNReduzido.VisibleIndex = 1;
            this.gridColumnNReduzido.Width = 52;
            // 
            // gridColumnClassificacao
            // 
            this.gridColumnClassificacao.Caption = "Classificação";
            this.gridColumnClassificacao.FieldName = "contaContabil.CClassificacao";
            this.gridColumnClassificacao.Name = "gridColumnClassificacao";
            this.gridColumnClassificacao.OptionsColumn.AllowEdit = false;
            this.gridColumnClassificacao.OptionsColumn.AllowFocus = false;
            this.gridColumnClassificacao.Visible = true;
            this.gridColumnClassificacao.VisibleIndex = 2;
            this.gridColumnClassificacao.Width = 106;
            // 
            // gridColumnCDsConta
            // 
            this.gridColumnCDsConta.Caption = "Descrição";
            this.gridColumnCDsConta.FieldName = "contaContabil.CDsConta";
            this.gridColumnCDsConta.Name = "gridColumnCDsConta";
            this.gridColumnCDsConta.OptionsColumn.AllowEdit = false;
            this.gridColumnCDsConta.OptionsColumn.AllowFocus = false;
            this.gridColumnCDsConta.Visible = true;
            this.gridColumnCDsConta.VisibleIndex = 3;
            this.gridColumnCDsConta.Width = 178;
            // 
            // gridColumnCTpConta
            // 
            this.gridColumnCTpConta.Caption = "Tipo";
            this.gridColumnCTpConta.FieldName = "cTpConta";
            this.gridColumnCTpConta.Name = "gridColumnCTpConta";
            this.gridColumnCTpConta.OptionsColumn.AllowEdit = false;
            this.gridColumnCTpConta.OptionsColumn.AllowFocus = false;
            this.gridColumnCTpConta.Visible = true;
            this.gridColumnCTpConta.VisibleIndex = 4;
            this.gridColumnCTpConta.Width = 33;
            // 
            // gridColumnValorLimite
            // 
            this.gridColumnValorLimite.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnValorLimite.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnValorLimite.Caption = "Valor Limite";
            this.gridColumnValorLimite.ColumnEdit = this.repositoryItemValorLimite;
            this.gridColumnValorLimite.DisplayFormat.FormatString = "N02";
            this.gridColumnValorLimite.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorLimite.FieldName = "valorLimite";
            this.gridColumnValorLimite.GroupFormat.FormatString = "N02";
            this.gridColumnValorLimite.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorLimite.Name = "gridColumnValorLimite";
            this.gridColumnValorLimite.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnValorLimite.OptionsColumn.AllowShowHide = false;
            this.gridColumnValorLimite.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnValorLimite.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnValorLimite.Visible = true;
            this.gridColumnValorLimite.VisibleIndex = 5;
            this.gridColumnValorLimite.Width = 74;
            // 
            // repositoryItemValorLimite
            // 
            this.repositoryItemValorLimite.AutoHeight = false;
            this.repositoryItemValorLimite.DisplayFormat.FormatString = "N02";
            this.repositoryItemValorLimite.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemValorLimite.EditFormat.FormatString = "N02";
            this.repositoryItemValorLimite.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemValorLimite.Mask.EditMask = "N02";
            this.repositoryItemValorLimite.Name = "repositoryItemValorLimite";
            this.repositoryItemValorLimite.Click += new System.EventHandler(this.repositoryItemValorLimite_Click);
            this.repositoryItemValorLimite.Enter += new System.EventHandler(this.repositoryItemValorLimite_Enter);
            this.repositoryItemValorLimite.Leave += new System.EventHandler(this.repositoryItemValorLimite_Leave);
            // 
            // gridColumnValorConsumido
            // 
            this.gridColumnValorConsumido.Caption = "Valor Consumido";
            this.gridColumnValorConsumido.DisplayFormat.FormatString = "N02";
            this.gridColumnValorConsumido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorConsumido.FieldName = "valorConsumido";
            this.gridColumnValorConsumido.Name = "gridColumnValorConsumido";
            this.gridColumnValorConsumido.OptionsColumn.AllowEdit = false;
            this.gridColumnValorConsumido.OptionsColumn.AllowFocus = false;
            this.gridColumnValorConsumido.Width = 89;
            // 
            // gridColumnPercConsumido
            // 
            this.gridColumnPercConsumido.Caption = "% Consumido";
            this.gridColumnPercConsumido.DisplayFormat.FormatString = "N02";
            this.gridColumnPercConsumido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPercConsumido.FieldName = "percConsumido";
            this.gridColumnPercConsumido.Name = "gridColumnPercConsumido";
            this.gridColumnPercConsumido.OptionsColumn.AllowEdit = false;
            this.gridColumnPercConsumido.OptionsColumn.AllowFocus = false;
            // 
            // gridColumnValorConsumir
            // 
            this.gridColumnValorConsumir.Caption = "Valor Consumir";
            this.gridColumnValorConsumir.DisplayFormat.FormatString = "N02";
            this.gridColumnValorConsumir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorConsumir.FieldName = "valorConsumir";
            this.gridColumnValorConsumir.Name = "gridColumnValorConsumir";
            this.gridColumnValorConsumir.OptionsColumn.AllowEdit = false;
            this.gridColumnValorConsumir.OptionsColumn.AllowFocus = false;
            this.gridColumnValorConsumir.Width = 87;
            // 
            // grpOrcamento
            // 
            this.grpOrcamento.Controls.Add(this.cbbTipoValidacao);
            this.grpOrcamento.Controls.Add(this.lblOrigemValidacao);
            this.grpOrcamento.Controls.Add(this.edtDataFinal);
            this.grpOrcamento.Controls.Add(this.lblDataFinal);
            this.grpOrcamento.Controls.Add(this.edtDataInicial);
            this.grpOrcamento.Controls.Add(this.lblDataInicial);
            this.grpOrcamento.Controls.Add(this.lblGrupoGerencial);
            this.grpOrcamento.Controls.Add(this.lkpGrupoGerencial);
            this.grpOrcamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOrcamento.Location = new System.Drawing.Point(0, 0);
            this.grpOrcamento.Name = "grpOrcamento";
            this.grpOrcamento.Size = new System.Drawing.Size(784, 51);
            this.grpOrcamento.TabIndex = 0;
            this.grpOrcamento.Text = "Vigência / Orçamento";
            // 
            // cbbTipoValidacao
            // 
            this.cbbTipoValidacao.EditValue = "";
            this.cbbTipoValidacao.Location = new System.Drawing.Point(417, 25);
            this.cbbTipoValidacao.Name = "cbbTipoValidacao";
            this.cbbTipoValidacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.cbbTipoValidacao.Properties.Items.AddRange(new object[] {
            "PEDIDOS DE COMPRA",
            "CONTAS A PAGAR"});
            this.cbbTipoValidacao.Properties.ReadOnly = true;
            this.cbbTipoValidacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbTipoValidacao.Size = new System.Drawing.Size(118, 20);
            this.cbbTipoValidacao.StyleController = this.styleController;
            this.cbbTipoValidacao.TabIndex = 3;
            this.cbbTipoValidacao.TabStop = false;
            // 
            // lblOrigemValidacao
            // 
            this.lblOrigemValidacao.Location = new System.Drawing.Point(323, 29);
            this.lblOrigemValidacao.Name = "lblOrigemValidacao";
            this.lblOrigemValidacao.Size = new System.Drawing.Size(90, 13);
            this.lblOrigemValidacao.TabIndex = 2;
            this.lblOrigemValidacao.Text = "Tipo de Validação :";
            // 
            // edtDataFinal
            // 
            this.edtDataFinal.CausesValidation = false;
            this.edtDataFinal.EditValue = null;
            this.edtDataFinal.Location = new System.Drawing.Point(705, 25);
            this.edtDataFinal.Name = "edtDataFinal";
            this.edtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.edtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataFinal.Properties.ReadOnly = true;
            this.edtDataFinal.Size = new System.Drawing.Size(73, 20);
            this.edtDataFinal.StyleController = this.styleController;
            this.edtDataFinal.TabIndex = 7;
            this.edtDataFinal.TabStop = false;
            // 
            // lblDataFinal
            // 
            this.lblDataFinal.Location = new System.Drawing.Point(661, 29);
            this.lblDataFinal.Name = "lblDataFinal";
            this.lblDataFinal.Size = new System.Drawing.Size(41, 13);
            this.lblDataFinal.TabIndex = 6;
            this.lblDataFinal.Text = "Dt. Fim :";
            // 
            // edtDataInicial
            // 
            this.edtDataInicial.CausesValidation = false;
            this.edtDataInicial.EditValue = null;
            this.edtDataInicial.Location = new System.Drawing.Point(582, 25);
            this.edtDataInicial.Name = "edtDataInicial";
            this.edtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.edtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDataInicial.Properties.ReadOnly = true;
            this.edtDataInicial.Size = new System.Drawing.Size(73, 20);
            this.edtDataInicial.StyleController = this.styleController;
            this.edtDataInicial.TabIndex = 5;
            this.edtDataInicial.TabStop = false;
            // 
            // lblDataInicial
            // 
            this.lblDataInicial.Location = new System.Drawing.Point(542, 29);
            this.lblDataInicial.Name = "lblDataInicial";
            this.lblDataInicial.Size = new System.Drawing.Size(37, 13);
            this.lblDataInicial.TabIndex = 4;
            this.lblDataInicial.Text = "Dt. Ini :";
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Location = new System.Drawing.Point(10, 29);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new System.Drawing.Size(83, 13);
            this.lblGrupoGerencial.TabIndex = 0;
            this.lblGrupoGerencial.Text = "Grupo Gerencial :";
            // 
            // lkpGrupoGerencial
            // 
            this.lkpGrupoGerencial.Location = new System.Drawing.Point(96, 25);
            this.lkpGrupoGerencial.Name = "lkpGrupoGerencial";
            this.lkpGrupoGerencial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject5, "", null, null, true)});
            this.lkpGrupoGerencial.Properties.ReadOnly = true;
            this.lkpGrupoGerencial.Size = new System.Drawing.Size(222, 20);
            this.lkpGrupoGerencial.StyleController = this.styleController;
            this.lkpGrupoGerencial.TabIndex = 1;
            this.lkpGrupoGerencial.TabStop = false;
            // 
            // FormRotCadastroOrcamentoContas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.grpContas);
            this.Controls.Add(this.grpOrcamento);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotCadastroOrcamentoContas";
            this.nameForm = "FormBase";
            this.Text = "Limite de Valores por Contas Contábeis";
            this.Load += new System.EventHandler(this.FormRotCadastroOrcamentoContas_Load);
            this.Shown += new System.EventHandler(this.FormRotCadastroOrcamentoContas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAuxOrcamentoConta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.panelControlBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpContas)).EndInit();
            this.grpContas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdContas)).EndInit();
            this.cmsGridContas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwContas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemValorLimite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrcamento)).EndInit();
            this.grpOrcamento.ResumeLayout(false);
            this.grpOrcamento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoValidacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupoGerencial.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private System.Windows.Forms.BindingSource bsAuxOrcamentoConta;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.GroupControl grpContas;
        public DevExpress.XtraGrid.GridControl grdContas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwContas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnClassificacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCDsConta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNReduzido;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemValorLimite;
        private DevExpress.XtraEditors.GroupControl grpOrcamento;
        private DevExpress.XtraEditors.LabelControl lblGrupoGerencial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupoGerencial;
        private DevExpress.XtraEditors.DateEdit edtDataFinal;
        private DevExpress.XtraEditors.LabelControl lblDataFinal;
        private DevExpress.XtraEditors.DateEdit edtDataInicial;
        private DevExpress.XtraEditors.LabelControl lblDataInicial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorLimite;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCTpConta;
        private System.Windows.Forms.ContextMenuStrip cmsGridContas;
        private System.Windows.Forms.ToolStripMenuItem mniGridContasSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridContasRestaurarLayout;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private System.Windows.Forms.CheckBox chkExibirValoresConsumidos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorConsumido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPercConsumido;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnValorConsumir;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniGridContasExportarParaExcel;
        private DevExpress.XtraEditors.ComboBoxEdit cbbTipoValidacao;
        private DevExpress.XtraEditors.LabelControl lblOrigemValidacao;
    }
}
