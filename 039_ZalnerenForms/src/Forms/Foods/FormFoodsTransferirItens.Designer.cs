namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsTransferirItens
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnSalvar;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCartaoMesaAtual;
        private DevExpress.XtraEditors.LabelControl lblCartaoMesaAtual;
        private DevExpress.XtraEditors.ComboBoxEdit lkpCartaoMesaNova;
        private DevExpress.XtraEditors.LabelControl lblCartaoMesaNova;
        private DevExpress.XtraEditors.PanelControl pnlItens;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemSequencia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemAcrescimo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTransferir;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemTransferir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuantTransferir;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemQuantTransferir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotalTransferir;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemTotalTransferir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCancelado;
        private DevExpress.XtraEditors.PanelControl pnlCartaoMesa;
        private System.Windows.Forms.BindingSource bsPedidoItem;
        private DevExpress.XtraEditors.PanelControl pnlTotais;
        private System.Windows.Forms.ContextMenuStrip cmsGridItens;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensRestaurarLayout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensMarcarTodos;
        private System.Windows.Forms.ToolStripMenuItem mniGridItensDesmarcarTodos;
        private DevExpress.XtraEditors.LabelControl lblTotalDesconto;
        private DevExpress.XtraEditors.LabelControl lblTotDesconto;
        private DevExpress.XtraEditors.LabelControl lblTotalProdutos;
        private DevExpress.XtraEditors.LabelControl lblTotProdutos;
        private DevExpress.XtraEditors.LabelControl lblTotalAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblTotAcrescimo;
        private DevExpress.XtraEditors.LabelControl lblTotalTransferir;
        private DevExpress.XtraEditors.LabelControl lblTotTransferir;


        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItensMarcarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensDesmarcarTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTransferir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTransferir = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnItemQuantTransferir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemQuantTransferir = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnItemTotalTransferir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTotalTransferir = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnItemCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTotais = new DevExpress.XtraEditors.PanelControl();
            this.lblTotalDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblTotDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalProdutos = new DevExpress.XtraEditors.LabelControl();
            this.lblTotProdutos = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblTotAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalTransferir = new DevExpress.XtraEditors.LabelControl();
            this.lblTotTransferir = new DevExpress.XtraEditors.LabelControl();
            this.pnlCartaoMesa = new DevExpress.XtraEditors.PanelControl();
            this.lblCartaoMesaNova = new DevExpress.XtraEditors.LabelControl();
            this.lblCartaoMesaAtual = new DevExpress.XtraEditors.LabelControl();
            this.lkpCartaoMesaAtual = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpCartaoMesaNova = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuantTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTotalTransferir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).BeginInit();
            this.pnlTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartaoMesa)).BeginInit();
            this.pnlCartaoMesa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaAtual.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaNova.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
            this.panelControlBarra.TabIndex = 50;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(599, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 26);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(689, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 26);
            this.btnSair.TabIndex = 1;
            this.btnSair.TabStop = false;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.pnlItens);
            this.pnlPrincipal.Controls.Add(this.pnlTotais);
            this.pnlPrincipal.Controls.Add(this.pnlCartaoMesa);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(784, 525);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.grdItens);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(2, 40);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(780, 428);
            this.pnlItens.TabIndex = 1;
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridItens;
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
            this.grdItens.Location = new System.Drawing.Point(2, 2);
            this.grdItens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDescricao,
            this.repositoryItemTransferir,
            this.repositoryItemTotalTransferir,
            this.repositoryItemQuantTransferir});
            this.grdItens.Size = new System.Drawing.Size(776, 424);
            this.grdItens.TabIndex = 0;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridItensMarcarTodos,
            this.mniGridItensDesmarcarTodos});
            this.cmsGridItens.Name = "cmsGridItens1";
            this.cmsGridItens.Size = new System.Drawing.Size(206, 98);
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
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridItensMarcarTodos
            // 
            this.mniGridItensMarcarTodos.Name = "mniGridItensMarcarTodos";
            this.mniGridItensMarcarTodos.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensMarcarTodos.Text = "Marcar Todos";
            this.mniGridItensMarcarTodos.Click += new System.EventHandler(this.mniGridItensMarcarTodos_Click);
            // 
            // mniGridItensDesmarcarTodos
            // 
            this.mniGridItensDesmarcarTodos.Name = "mniGridItensDesmarcarTodos";
            this.mniGridItensDesmarcarTodos.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensDesmarcarTodos.Text = "Desmarcar Todos";
            this.mniGridItensDesmarcarTodos.Click += new System.EventHandler(this.mniGridItensDesmarcarTodos_Click);
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemSequencia,
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricao,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemAcrescimo,
            this.gridColumnItemTotal,
            this.gridColumnItemTransferir,
            this.gridColumnItemQuantTransferir,
            this.gridColumnItemTotalTransferir,
            this.gridColumnItemCancelado});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwItens.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwItens.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdvwItens.OptionsView.RowAutoHeight = true;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowFooter = true;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.OptionsView.ShowIndicator = false;
            // 
            // gridColumnItemSequencia
            // 
            this.gridColumnItemSequencia.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemSequencia.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemSequencia.Caption = "Seq";
            this.gridColumnItemSequencia.FieldName = "_ItemSequencia";
            this.gridColumnItemSequencia.Name = "gridColumnItemSequencia";
            this.gridColumnItemSequencia.OptionsColumn.AllowEdit = false;
            this.gridColumnItemSequencia.OptionsColumn.AllowFocus = false;
            this.gridColumnItemSequencia.OptionsColumn.ShowInExpressionEditor = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowFilter = false;
            this.gridColumnItemSequencia.Visible = true;
            this.gridColumnItemSequencia.VisibleIndex = 0;
            this.gridColumnItemSequencia.Width = 31;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemCodigo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCodigo.Caption = "Produto";
            this.gridColumnItemCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.OptionsColumn.AllowFocus = false;
            this.gridColumnItemCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemCodigo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCodigo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 1;
            this.gridColumnItemCodigo.Width = 54;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDescricao.Caption = "Descrição";
            this.gridColumnItemDescricao.ColumnEdit = this.repositoryItemDescricao;
            this.gridColumnItemDescricao.FieldName = "_FoodsItemDescricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricao.OptionsColumn.AllowFocus = false;
            this.gridColumnItemDescricao.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemDescricao.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDescricao.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 2;
            this.gridColumnItemDescricao.Width = 151;
            // 
            // repositoryItemDescricao
            // 
            this.repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuant.Caption = "Qtde";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "_FoodsItemQuant";
            this.gridColumnItemQuant.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.OptionsColumn.AllowFocus = false;
            this.gridColumnItemQuant.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemQuant.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemQuant.OptionsFilter.AllowFilter = false;
            this.gridColumnItemQuant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemQuant", "{0:N03}")});
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 3;
            this.gridColumnItemQuant.Width = 35;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.OptionsColumn.AllowFocus = false;
            this.gridColumnItemValor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemValor.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemValor.OptionsFilter.AllowFilter = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 4;
            this.gridColumnItemValor.Width = 70;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.FieldName = "_FoodsItemDesconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDesconto.OptionsColumn.AllowFocus = false;
            this.gridColumnItemDesconto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemDesconto.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDesconto.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemDesconto", "{0:N02}")});
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 5;
            this.gridColumnItemDesconto.Width = 64;
            // 
            // gridColumnItemAcrescimo
            // 
            this.gridColumnItemAcrescimo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemAcrescimo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAcrescimo.Caption = "Acréscimo";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.FieldName = "_FoodsItemAcrescimo";
            this.gridColumnItemAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.Name = "gridColumnItemAcrescimo";
            this.gridColumnItemAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemAcrescimo.OptionsColumn.AllowFocus = false;
            this.gridColumnItemAcrescimo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemAcrescimo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemAcrescimo", "{0:N02}")});
            this.gridColumnItemAcrescimo.Visible = true;
            this.gridColumnItemAcrescimo.VisibleIndex = 6;
            this.gridColumnItemAcrescimo.Width = 64;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotal.Caption = "Total";
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "_FoodsItemTotal";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";
            this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotal.OptionsColumn.AllowFocus = false;
            this.gridColumnItemTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotal.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotal.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemTotal", "{0:N02}")});
            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 7;
            this.gridColumnItemTotal.Width = 69;
            // 
            // gridColumnItemTransferir
            // 
            this.gridColumnItemTransferir.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemTransferir.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemTransferir.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTransferir.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnItemTransferir.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemTransferir.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemTransferir.Caption = "Transferir";
            this.gridColumnItemTransferir.ColumnEdit = this.repositoryItemTransferir;
            this.gridColumnItemTransferir.FieldName = "_Processar";
            this.gridColumnItemTransferir.Name = "gridColumnItemTransferir";
            this.gridColumnItemTransferir.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTransferir.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnItemTransferir.OptionsColumn.AllowMove = false;
            this.gridColumnItemTransferir.OptionsColumn.AllowShowHide = false;
            this.gridColumnItemTransferir.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTransferir.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemTransferir.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTransferir.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTransferir.Visible = true;
            this.gridColumnItemTransferir.VisibleIndex = 8;
            this.gridColumnItemTransferir.Width = 59;
            // 
            // repositoryItemTransferir
            // 
            this.repositoryItemTransferir.AutoHeight = false;
            this.repositoryItemTransferir.Name = "repositoryItemTransferir";
            this.repositoryItemTransferir.CheckStateChanged += new System.EventHandler(this.repositoryItemTransferir_CheckStateChanged);
            // 
            // gridColumnItemQuantTransferir
            // 
            this.gridColumnItemQuantTransferir.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemQuantTransferir.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemQuantTransferir.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuantTransferir.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnItemQuantTransferir.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemQuantTransferir.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemQuantTransferir.Caption = "Qtde Transferir";
            this.gridColumnItemQuantTransferir.ColumnEdit = this.repositoryItemQuantTransferir;
            this.gridColumnItemQuantTransferir.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuantTransferir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuantTransferir.FieldName = "_ItemQuantProcessar";
            this.gridColumnItemQuantTransferir.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuantTransferir.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuantTransferir.Name = "gridColumnItemQuantTransferir";
            this.gridColumnItemQuantTransferir.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemQuantTransferir.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnItemQuantTransferir.OptionsColumn.AllowMove = false;
            this.gridColumnItemQuantTransferir.OptionsColumn.AllowShowHide = false;
            this.gridColumnItemQuantTransferir.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemQuantTransferir.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemQuantTransferir.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemQuantTransferir.OptionsFilter.AllowFilter = false;
            this.gridColumnItemQuantTransferir.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnItemQuantTransferir.Visible = true;
            this.gridColumnItemQuantTransferir.VisibleIndex = 9;
            this.gridColumnItemQuantTransferir.Width = 84;
            // 
            // repositoryItemQuantTransferir
            // 
            this.repositoryItemQuantTransferir.AutoHeight = false;
            this.repositoryItemQuantTransferir.DisplayFormat.FormatString = "N03";
            this.repositoryItemQuantTransferir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQuantTransferir.EditFormat.FormatString = "N03";
            this.repositoryItemQuantTransferir.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemQuantTransferir.Mask.EditMask = "N03";
            this.repositoryItemQuantTransferir.Name = "repositoryItemQuantTransferir";
            this.repositoryItemQuantTransferir.Click += new System.EventHandler(this.repositoryItemQuantTransferir_Click);
            this.repositoryItemQuantTransferir.Enter += new System.EventHandler(this.repositoryItemQuantTransferir_Enter);
            this.repositoryItemQuantTransferir.Leave += new System.EventHandler(this.repositoryItemQuantTransferir_Leave);
            // 
            // gridColumnItemTotalTransferir
            // 
            this.gridColumnItemTotalTransferir.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemTotalTransferir.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemTotalTransferir.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalTransferir.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnItemTotalTransferir.AppearanceHeader.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnItemTotalTransferir.AppearanceHeader.Options.UseForeColor = true;
            this.gridColumnItemTotalTransferir.Caption = "Total Transferir";
            this.gridColumnItemTotalTransferir.ColumnEdit = this.repositoryItemTotalTransferir;
            this.gridColumnItemTotalTransferir.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalTransferir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalTransferir.FieldName = "_ItemTotalProcessar";
            this.gridColumnItemTotalTransferir.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotalTransferir.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalTransferir.Name = "gridColumnItemTotalTransferir";
            this.gridColumnItemTotalTransferir.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotalTransferir.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnItemTotalTransferir.OptionsColumn.AllowMove = false;
            this.gridColumnItemTotalTransferir.OptionsColumn.AllowShowHide = false;
            this.gridColumnItemTotalTransferir.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotalTransferir.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemTotalTransferir.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotalTransferir.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotalTransferir.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnItemTotalTransferir.Visible = true;
            this.gridColumnItemTotalTransferir.VisibleIndex = 10;
            this.gridColumnItemTotalTransferir.Width = 93;
            // 
            // repositoryItemTotalTransferir
            // 
            this.repositoryItemTotalTransferir.AutoHeight = false;
            this.repositoryItemTotalTransferir.DisplayFormat.FormatString = "N02";
            this.repositoryItemTotalTransferir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTotalTransferir.EditFormat.FormatString = "N02";
            this.repositoryItemTotalTransferir.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTotalTransferir.Mask.EditMask = "N02";
            this.repositoryItemTotalTransferir.Name = "repositoryItemTotalTransferir";
            this.repositoryItemTotalTransferir.Click += new System.EventHandler(this.repositoryItemTotalTransferir_Click);
            this.repositoryItemTotalTransferir.Enter += new System.EventHandler(this.repositoryItemTotalTransferir_Enter);
            this.repositoryItemTotalTransferir.Leave += new System.EventHandler(this.repositoryIteTotalTransferir_Leave);
            // 
            // gridColumnItemCancelado
            // 
            this.gridColumnItemCancelado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemCancelado.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelado.Caption = "Cancelado";
            this.gridColumnItemCancelado.FieldName = "_Cancelado";
            this.gridColumnItemCancelado.Name = "gridColumnItemCancelado";
            this.gridColumnItemCancelado.OptionsColumn.AllowEdit = false;
            // 
            // pnlTotais
            // 
            this.pnlTotais.Controls.Add(this.lblTotalDesconto);
            this.pnlTotais.Controls.Add(this.lblTotDesconto);
            this.pnlTotais.Controls.Add(this.lblTotalProdutos);
            this.pnlTotais.Controls.Add(this.lblTotProdutos);
            this.pnlTotais.Controls.Add(this.lblTotalAcrescimo);
            this.pnlTotais.Controls.Add(this.lblTotAcrescimo);
            this.pnlTotais.Controls.Add(this.lblTotalTransferir);
            this.pnlTotais.Controls.Add(this.lblTotTransferir);
            this.pnlTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotais.Location = new System.Drawing.Point(2, 468);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(780, 55);
            this.pnlTotais.TabIndex = 1;
            // 
            // lblTotalDesconto
            // 
            this.lblTotalDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalDesconto.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.lblTotalDesconto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalDesconto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalDesconto.Location = new System.Drawing.Point(163, 31);
            this.lblTotalDesconto.Name = "lblTotalDesconto";
            this.lblTotalDesconto.Size = new System.Drawing.Size(96, 13);
            this.lblTotalDesconto.TabIndex = 13;
            this.lblTotalDesconto.Text = "0,00";
            // 
            // lblTotDesconto
            // 
            this.lblTotDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTotDesconto.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotDesconto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotDesconto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotDesconto.Location = new System.Drawing.Point(163, 7);
            this.lblTotDesconto.Name = "lblTotDesconto";
            this.lblTotDesconto.Size = new System.Drawing.Size(96, 18);
            this.lblTotDesconto.TabIndex = 12;
            this.lblTotDesconto.Text = "Total descontos:";
            // 
            // lblTotalProdutos
            // 
            this.lblTotalProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalProdutos.Location = new System.Drawing.Point(388, 31);
            this.lblTotalProdutos.Name = "lblTotalProdutos";
            this.lblTotalProdutos.Size = new System.Drawing.Size(109, 13);
            this.lblTotalProdutos.TabIndex = 17;
            this.lblTotalProdutos.Text = "0,00";
            // 
            // lblTotProdutos
            // 
            this.lblTotProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTotProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotProdutos.Location = new System.Drawing.Point(388, 7);
            this.lblTotProdutos.Name = "lblTotProdutos";
            this.lblTotProdutos.Size = new System.Drawing.Size(109, 18);
            this.lblTotProdutos.TabIndex = 16;
            this.lblTotProdutos.Text = "Total dos produtos:";
            // 
            // lblTotalAcrescimo
            // 
            this.lblTotalAcrescimo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTotalAcrescimo.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblTotalAcrescimo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalAcrescimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalAcrescimo.Location = new System.Drawing.Point(276, 31);
            this.lblTotalAcrescimo.Name = "lblTotalAcrescimo";
            this.lblTotalAcrescimo.Size = new System.Drawing.Size(93, 13);
            this.lblTotalAcrescimo.TabIndex = 15;
            this.lblTotalAcrescimo.Text = "0,00";
            // 
            // lblTotAcrescimo
            // 
            this.lblTotAcrescimo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTotAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotAcrescimo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotAcrescimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotAcrescimo.Location = new System.Drawing.Point(276, 7);
            this.lblTotAcrescimo.Name = "lblTotAcrescimo";
            this.lblTotAcrescimo.Size = new System.Drawing.Size(93, 18);
            this.lblTotAcrescimo.TabIndex = 14;
            this.lblTotAcrescimo.Text = "Total acréscimos:";
            // 
            // lblTotalTransferir
            // 
            this.lblTotalTransferir.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblTotalTransferir.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTotalTransferir.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalTransferir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotalTransferir.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalTransferir.Location = new System.Drawing.Point(512, 28);
            this.lblTotalTransferir.Name = "lblTotalTransferir";
            this.lblTotalTransferir.Size = new System.Drawing.Size(106, 18);
            this.lblTotalTransferir.TabIndex = 19;
            this.lblTotalTransferir.Text = "0,00";
            // 
            // lblTotTransferir
            // 
            this.lblTotTransferir.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblTotTransferir.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotTransferir.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTotTransferir.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotTransferir.Location = new System.Drawing.Point(512, 6);
            this.lblTotTransferir.Name = "lblTotTransferir";
            this.lblTotTransferir.Size = new System.Drawing.Size(106, 18);
            this.lblTotTransferir.TabIndex = 18;
            this.lblTotTransferir.Text = "Total Transferir:";
            // 
            // pnlCartaoMesa
            // 
            this.pnlCartaoMesa.Controls.Add(this.lblCartaoMesaNova);
            this.pnlCartaoMesa.Controls.Add(this.lblCartaoMesaAtual);
            this.pnlCartaoMesa.Controls.Add(this.lkpCartaoMesaAtual);
            this.pnlCartaoMesa.Controls.Add(this.lkpCartaoMesaNova);
            this.pnlCartaoMesa.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCartaoMesa.Location = new System.Drawing.Point(2, 2);
            this.pnlCartaoMesa.Name = "pnlCartaoMesa";
            this.pnlCartaoMesa.Size = new System.Drawing.Size(780, 38);
            this.pnlCartaoMesa.TabIndex = 0;
            // 
            // lblCartaoMesaNova
            // 
            this.lblCartaoMesaNova.Location = new System.Drawing.Point(189, 13);
            this.lblCartaoMesaNova.Name = "lblCartaoMesaNova";
            this.lblCartaoMesaNova.Size = new System.Drawing.Size(68, 13);
            this.lblCartaoMesaNova.TabIndex = 2;
            this.lblCartaoMesaNova.Text = "Novo Cartão :";
            // 
            // lblCartaoMesaAtual
            // 
            this.lblCartaoMesaAtual.Location = new System.Drawing.Point(9, 13);
            this.lblCartaoMesaAtual.Name = "lblCartaoMesaAtual";
            this.lblCartaoMesaAtual.Size = new System.Drawing.Size(68, 13);
            this.lblCartaoMesaAtual.TabIndex = 0;
            this.lblCartaoMesaAtual.Text = "Cartão Atual :";
            // 
            // lkpCartaoMesaAtual
            // 
            this.lkpCartaoMesaAtual.EditValue = "";
            this.lkpCartaoMesaAtual.Location = new System.Drawing.Point(83, 9);
            this.lkpCartaoMesaAtual.Name = "lkpCartaoMesaAtual";
            this.lkpCartaoMesaAtual.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCartaoMesaAtual.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCartaoMesaAtual.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, false, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, "", null, null, true)});
            this.lkpCartaoMesaAtual.Properties.ReadOnly = true;
            this.lkpCartaoMesaAtual.Size = new System.Drawing.Size(83, 20);
            this.lkpCartaoMesaAtual.StyleController = this.styleController;
            this.lkpCartaoMesaAtual.TabIndex = 1;
            this.lkpCartaoMesaAtual.TabStop = false;
            this.lkpCartaoMesaAtual.ToolTip = "Digite o código para buscar o registro";
            this.lkpCartaoMesaAtual.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCartaoMesaAtual.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCartaoMesaAtual_ButtonClick);
            // 
            // lkpCartaoMesaNova
            // 
            this.lkpCartaoMesaNova.EditValue = "";
            this.lkpCartaoMesaNova.Location = new System.Drawing.Point(263, 9);
            this.lkpCartaoMesaNova.Name = "lkpCartaoMesaNova";
            this.lkpCartaoMesaNova.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpCartaoMesaNova.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCartaoMesaNova.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject2, "", null, null, true)});
            this.lkpCartaoMesaNova.Size = new System.Drawing.Size(83, 20);
            this.lkpCartaoMesaNova.StyleController = this.styleController;
            this.lkpCartaoMesaNova.TabIndex = 3;
            this.lkpCartaoMesaNova.ToolTip = "Digite o código para buscar o registro";
            this.lkpCartaoMesaNova.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCartaoMesaNova.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCartaoMesaNova_ButtonClick);
            this.lkpCartaoMesaNova.Leave += new System.EventHandler(this.lkpCartaoMesaNova_Leave);
            // 
            // FormFoodsTransferirItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsTransferirItens";
            this.Text = "Foods - Transferir Produtos";
            this.Shown += new System.EventHandler(this.FormFoodsTransferirItem_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsTransferirItem_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemQuantTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTotalTransferir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).EndInit();
            this.pnlTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCartaoMesa)).EndInit();
            this.pnlCartaoMesa.ResumeLayout(false);
            this.pnlCartaoMesa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaAtual.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCartaoMesaNova.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
