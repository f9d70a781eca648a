namespace Zalneren.Forms.Forms.FoodyDelivery
{
    partial class FormUtilFoodyDelivery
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

        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUtilFoodyDelivery));
            this.xtabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabDelivery = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlDelivery = new DevExpress.XtraGrid.GridControl();
            this.gridViewDelivery = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelecionado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPessoa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcEndereco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTelefone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcFrete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPagamentoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcPagamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabConfig = new DevExpress.XtraTab.XtraTabPage();
            this.edtApiFoodyDelivery = new DevExpress.XtraEditors.TextEdit();
            this.lblApiFoodyDelivery = new System.Windows.Forms.Label();
            this.edtToken = new DevExpress.XtraEditors.TextEdit();
            this.lblToken = new System.Windows.Forms.Label();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnEnviarFoodyDelivery = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.gcIdFoodyDelivery = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtabControl)).BeginInit();
            this.xtabControl.SuspendLayout();
            this.tabDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDelivery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).BeginInit();
            this.tabConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtApiFoodyDelivery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken.Properties)).BeginInit();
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
            // xtabControl
            // 
            this.xtabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtabControl.Location = new System.Drawing.Point(0, 0);
            this.xtabControl.Name = "xtabControl";
            this.xtabControl.SelectedTabPage = this.tabDelivery;
            this.xtabControl.Size = new System.Drawing.Size(800, 407);
            this.xtabControl.TabIndex = 10006;
            this.xtabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDelivery,
            this.tabConfig});
            // 
            // tabDelivery
            // 
            this.tabDelivery.Controls.Add(this.gridControlDelivery);
            this.tabDelivery.Name = "tabDelivery";
            this.tabDelivery.Size = new System.Drawing.Size(794, 379);
            this.tabDelivery.Text = "Delivery";
            // 
            // gridControlDelivery
            // 
            this.gridControlDelivery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlDelivery.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlDelivery.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlDelivery.Location = new System.Drawing.Point(0, 0);
            this.gridControlDelivery.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlDelivery.MainView = this.gridViewDelivery;
            this.gridControlDelivery.Name = "gridControlDelivery";
            this.gridControlDelivery.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelecionado});
            this.gridControlDelivery.Size = new System.Drawing.Size(794, 379);
            this.gridControlDelivery.TabIndex = 8;
            this.gridControlDelivery.TabStop = false;
            this.gridControlDelivery.UseEmbeddedNavigator = true;
            this.gridControlDelivery.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDelivery});
            // 
            // gridViewDelivery
            // 
            this.gridViewDelivery.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewDelivery.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewDelivery.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewDelivery.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewDelivery.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewDelivery.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewDelivery.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewDelivery.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn13,
            this.gcHandle,
            this.gcData,
            this.gcPessoa,
            this.gcEndereco,
            this.gcTelefone,
            this.gcFrete,
            this.gcTotal,
            this.gcPagamentoDesc,
            this.gcSituacao,
            this.gcPagamento,
            this.gcIdFoodyDelivery});
            this.gridViewDelivery.GridControl = this.gridControlDelivery;
            this.gridViewDelivery.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewDelivery.Name = "gridViewDelivery";
            this.gridViewDelivery.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewDelivery.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewDelivery.OptionsPrint.ExpandAllDetails = true;
            this.gridViewDelivery.OptionsView.ColumnAutoWidth = false;
            this.gridViewDelivery.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewDelivery.OptionsView.ShowFooter = true;
            this.gridViewDelivery.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = " ";
            this.gridColumn13.ColumnEdit = this.chkSelecionado;
            this.gridColumn13.FieldName = "Selecionado";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.ShowCaption = false;
            this.gridColumn13.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn13.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 0;
            this.gridColumn13.Width = 34;
            // 
            // chkSelecionado
            // 
            this.chkSelecionado.AutoHeight = false;
            this.chkSelecionado.Name = "chkSelecionado";
            this.chkSelecionado.ValueChecked = "SIM";
            this.chkSelecionado.ValueUnchecked = "NÃO";
            // 
            // gcHandle
            // 
            this.gcHandle.AppearanceCell.Options.UseTextOptions = true;
            this.gcHandle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcHandle.AppearanceHeader.Options.UseTextOptions = true;
            this.gcHandle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcHandle.Caption = "Controle Pedido";
            this.gcHandle.FieldName = "Handle";
            this.gcHandle.Name = "gcHandle";
            this.gcHandle.OptionsColumn.AllowEdit = false;
            this.gcHandle.Visible = true;
            this.gcHandle.VisibleIndex = 1;
            // 
            // gcData
            // 
            this.gcData.AppearanceCell.Options.UseTextOptions = true;
            this.gcData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcData.AppearanceHeader.Options.UseTextOptions = true;
            this.gcData.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcData.Caption = "Data";
            this.gcData.FieldName = "Data";
            this.gcData.Name = "gcData";
            this.gcData.OptionsColumn.AllowEdit = false;
            this.gcData.Visible = true;
            this.gcData.VisibleIndex = 2;
            // 
            // gcPessoa
            // 
            this.gcPessoa.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPessoa.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPessoa.Caption = "Pessoa";
            this.gcPessoa.FieldName = "Pessoa";
            this.gcPessoa.Name = "gcPessoa";
            this.gcPessoa.OptionsColumn.AllowEdit = false;
            this.gcPessoa.Visible = true;
            this.gcPessoa.VisibleIndex = 3;
            // 
            // gcEndereco
            // 
            this.gcEndereco.AppearanceHeader.Options.UseTextOptions = true;
            this.gcEndereco.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcEndereco.Caption = "Endereço";
            this.gcEndereco.FieldName = "Endereco";
            this.gcEndereco.Name = "gcEndereco";
            this.gcEndereco.OptionsColumn.AllowEdit = false;
            this.gcEndereco.Visible = true;
            this.gcEndereco.VisibleIndex = 4;
            // 
            // gcTelefone
            // 
            this.gcTelefone.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTelefone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTelefone.Caption = "Telefone";
            this.gcTelefone.FieldName = "Telefone";
            this.gcTelefone.Name = "gcTelefone";
            this.gcTelefone.OptionsColumn.AllowEdit = false;
            this.gcTelefone.Visible = true;
            this.gcTelefone.VisibleIndex = 5;
            // 
            // gcFrete
            // 
            this.gcFrete.AppearanceCell.Options.UseTextOptions = true;
            this.gcFrete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcFrete.AppearanceHeader.Options.UseTextOptions = true;
            this.gcFrete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcFrete.Caption = "Frete";
            this.gcFrete.FieldName = "Frete";
            this.gcFrete.Name = "gcFrete";
            this.gcFrete.OptionsColumn.AllowEdit = false;
            this.gcFrete.Visible = true;
            this.gcFrete.VisibleIndex = 6;
            // 
            // gcTotal
            // 
            this.gcTotal.AppearanceCell.Options.UseTextOptions = true;
            this.gcTotal.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gcTotal.AppearanceHeader.Options.UseTextOptions = true;
            this.gcTotal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcTotal.Caption = "Total";
            this.gcTotal.FieldName = "Total";
            this.gcTotal.Name = "gcTotal";
            this.gcTotal.OptionsColumn.AllowEdit = false;
            this.gcTotal.Visible = true;
            this.gcTotal.VisibleIndex = 7;
            // 
            // gcPagamentoDesc
            // 
            this.gcPagamentoDesc.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPagamentoDesc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPagamentoDesc.Caption = "Pagamento";
            this.gcPagamentoDesc.FieldName = "PagamentoDesc";
            this.gcPagamentoDesc.Name = "gcPagamentoDesc";
            this.gcPagamentoDesc.OptionsColumn.AllowEdit = false;
            this.gcPagamentoDesc.Visible = true;
            this.gcPagamentoDesc.VisibleIndex = 8;
            // 
            // gcSituacao
            // 
            this.gcSituacao.AppearanceHeader.Options.UseTextOptions = true;
            this.gcSituacao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcSituacao.Caption = "Situação";
            this.gcSituacao.FieldName = "Situacao";
            this.gcSituacao.Name = "gcSituacao";
            this.gcSituacao.OptionsColumn.AllowEdit = false;
            this.gcSituacao.Visible = true;
            this.gcSituacao.VisibleIndex = 9;
            // 
            // gcPagamento
            // 
            this.gcPagamento.AppearanceHeader.Options.UseTextOptions = true;
            this.gcPagamento.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcPagamento.Caption = "Pagamento";
            this.gcPagamento.FieldName = "Pagamento";
            this.gcPagamento.Name = "gcPagamento";
            this.gcPagamento.OptionsColumn.AllowEdit = false;
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.edtApiFoodyDelivery);
            this.tabConfig.Controls.Add(this.lblApiFoodyDelivery);
            this.tabConfig.Controls.Add(this.edtToken);
            this.tabConfig.Controls.Add(this.lblToken);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.Size = new System.Drawing.Size(794, 379);
            this.tabConfig.Text = "Configuração";
            // 
            // edtApiFoodyDelivery
            // 
            this.edtApiFoodyDelivery.Location = new System.Drawing.Point(63, 35);
            this.edtApiFoodyDelivery.Name = "edtApiFoodyDelivery";
            this.edtApiFoodyDelivery.Size = new System.Drawing.Size(724, 20);
            this.edtApiFoodyDelivery.StyleController = this.styleController;
            this.edtApiFoodyDelivery.TabIndex = 3;
            // 
            // lblApiFoodyDelivery
            // 
            this.lblApiFoodyDelivery.AutoSize = true;
            this.lblApiFoodyDelivery.Location = new System.Drawing.Point(11, 38);
            this.lblApiFoodyDelivery.Name = "lblApiFoodyDelivery";
            this.lblApiFoodyDelivery.Size = new System.Drawing.Size(34, 13);
            this.lblApiFoodyDelivery.TabIndex = 2;
            this.lblApiFoodyDelivery.Text = "API : ";
            // 
            // edtToken
            // 
            this.edtToken.Location = new System.Drawing.Point(63, 9);
            this.edtToken.Name = "edtToken";
            this.edtToken.Size = new System.Drawing.Size(724, 20);
            this.edtToken.StyleController = this.styleController;
            this.edtToken.TabIndex = 1;
            // 
            // lblToken
            // 
            this.lblToken.AutoSize = true;
            this.lblToken.Location = new System.Drawing.Point(11, 12);
            this.lblToken.Name = "lblToken";
            this.lblToken.Size = new System.Drawing.Size(46, 13);
            this.lblToken.TabIndex = 0;
            this.lblToken.Text = "Token : ";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnEnviarFoodyDelivery);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 407);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(800, 43);
            this.panelControlBarra.TabIndex = 10007;
            this.panelControlBarra.TabStop = true;
            // 
            // btnEnviarFoodyDelivery
            // 
            this.btnEnviarFoodyDelivery.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviarFoodyDelivery.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarFoodyDelivery.Image")));
            this.btnEnviarFoodyDelivery.Location = new System.Drawing.Point(553, 5);
            this.btnEnviarFoodyDelivery.Name = "btnEnviarFoodyDelivery";
            this.btnEnviarFoodyDelivery.Size = new System.Drawing.Size(162, 33);
            this.btnEnviarFoodyDelivery.TabIndex = 8;
            this.btnEnviarFoodyDelivery.Text = "&Enviar FoodyDelivery";
            this.btnEnviarFoodyDelivery.ToolTip = "Enviar pedidos selecionados para Foody Delivery";
            this.btnEnviarFoodyDelivery.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEnviarFoodyDelivery.Click += new System.EventHandler(this.btnEnviarFoodyDelivery_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(83, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(78, 33);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Nenhum";
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(5, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(78, 33);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Todos";
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(715, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 33);
            this.btnFechar.TabIndex = 7;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // gcIdFoodyDelivery
            // 
            this.gcIdFoodyDelivery.AppearanceHeader.Options.UseTextOptions = true;
            this.gcIdFoodyDelivery.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcIdFoodyDelivery.Caption = "Id Foody Delivery";
            this.gcIdFoodyDelivery.FieldName = "IdFoodyDelivery";
            this.gcIdFoodyDelivery.Name = "gcIdFoodyDelivery";
            this.gcIdFoodyDelivery.OptionsColumn.AllowEdit = false;
            this.gcIdFoodyDelivery.Visible = true;
            this.gcIdFoodyDelivery.VisibleIndex = 10;
            // 
            // FormUtilFoodyDelivery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.xtabControl);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormUtilFoodyDelivery";
            this.Text = "Integração FoodDelivery";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormUtilFoodyDelivery_FormClosed);
            this.Load += new System.EventHandler(this.FormUtilFoodDelivery_Load);
            this.Shown += new System.EventHandler(this.FormUtilFoodyDelivery_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtabControl)).EndInit();
            this.xtabControl.ResumeLayout(false);
            this.tabDelivery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDelivery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelecionado)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.tabConfig.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtApiFoodyDelivery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtToken.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtabControl;
        private DevExpress.XtraTab.XtraTabPage tabDelivery;
        public DevExpress.XtraGrid.GridControl gridControlDelivery;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSelecionado;
        private DevExpress.XtraTab.XtraTabPage tabConfig;
        private DevExpress.XtraEditors.TextEdit edtToken;
        private System.Windows.Forms.Label lblToken;
        private DevExpress.XtraGrid.Columns.GridColumn gcHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gcData;
        private DevExpress.XtraGrid.Columns.GridColumn gcPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn gcEndereco;
        private DevExpress.XtraGrid.Columns.GridColumn gcTelefone;
        private DevExpress.XtraGrid.Columns.GridColumn gcPagamento;
        private DevExpress.XtraGrid.Columns.GridColumn gcFrete;
        private DevExpress.XtraGrid.Columns.GridColumn gcTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gcSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn gcPagamentoDesc;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        public DevExpress.XtraEditors.SimpleButton btnEnviarFoodyDelivery;
        private DevExpress.XtraEditors.TextEdit edtApiFoodyDelivery;
        private System.Windows.Forms.Label lblApiFoodyDelivery;
        private DevExpress.XtraGrid.Columns.GridColumn gcIdFoodyDelivery;
    }
}
