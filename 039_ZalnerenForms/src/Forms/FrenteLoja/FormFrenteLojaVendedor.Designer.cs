namespace Zalneren.Forms.Forms.FrenteLoja
{
    partial class FormFrenteLojaVendedor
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
            this.components = new System.ComponentModel.Container();
            this.pnlBotoesOperacoes = new DevExpress.XtraEditors.PanelControl();
            this.btnEntrada = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsignacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.btnVenda = new DevExpress.XtraEditors.SimpleButton();
            this.grdVendedores = new DevExpress.XtraGrid.GridControl();
            this.cmsGridVendedores = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExtratoCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.bsVendedoresFilial = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwVendedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).BeginInit();
            this.pnlBotoesOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVendedores)).BeginInit();
            this.cmsGridVendedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedoresFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVendedores)).BeginInit();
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
            // pnlBotoesOperacoes
            // 
            this.pnlBotoesOperacoes.Controls.Add(this.btnEntrada);
            this.pnlBotoesOperacoes.Controls.Add(this.btnConsignacao);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSair);
            this.pnlBotoesOperacoes.Controls.Add(this.btnVenda);
            this.pnlBotoesOperacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBotoesOperacoes.Location = new System.Drawing.Point(454, 0);
            this.pnlBotoesOperacoes.Name = "pnlBotoesOperacoes";
            this.pnlBotoesOperacoes.Size = new System.Drawing.Size(105, 414);
            this.pnlBotoesOperacoes.TabIndex = 3;
            // 
            // btnEntrada
            // 
            this.btnEntrada.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnEntrada.Image = global::Zalneren.Forms.Properties.Resources.geraped;
            this.btnEntrada.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEntrada.Location = new System.Drawing.Point(2, 92);
            this.btnEntrada.Margin = new System.Windows.Forms.Padding(0);
            this.btnEntrada.Name = "btnEntrada";
            this.btnEntrada.Size = new System.Drawing.Size(101, 45);
            this.btnEntrada.TabIndex = 2;
            this.btnEntrada.Tag = "-1";
            this.btnEntrada.Text = "Entrada";
            this.btnEntrada.ToolTip = "Lançamento de Entrada";
            this.btnEntrada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEntrada.Click += new System.EventHandler(this.btnEntrada_Click);
            // 
            // btnConsignacao
            // 
            this.btnConsignacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnConsignacao.Image = global::Zalneren.Forms.Properties.Resources.pedido;
            this.btnConsignacao.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnConsignacao.Location = new System.Drawing.Point(2, 47);
            this.btnConsignacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsignacao.Name = "btnConsignacao";
            this.btnConsignacao.Size = new System.Drawing.Size(101, 45);
            this.btnConsignacao.TabIndex = 1;
            this.btnConsignacao.Tag = "-1";
            this.btnConsignacao.Text = "Consignação";
            this.btnConsignacao.ToolTip = "Lançamento de Consignação";
            this.btnConsignacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnConsignacao.Click += new System.EventHandler(this.btnConsignacao_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSair.Location = new System.Drawing.Point(2, 367);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(101, 45);
            this.btnSair.TabIndex = 3;
            this.btnSair.TabStop = false;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnVenda
            // 
            this.btnVenda.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnVenda.Image = global::Zalneren.Forms.Properties.Resources.pedido;
            this.btnVenda.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnVenda.Location = new System.Drawing.Point(2, 2);
            this.btnVenda.Margin = new System.Windows.Forms.Padding(0);
            this.btnVenda.Name = "btnVenda";
            this.btnVenda.Size = new System.Drawing.Size(101, 45);
            this.btnVenda.TabIndex = 0;
            this.btnVenda.Tag = "-1";
            this.btnVenda.Text = "F3 - Venda";
            this.btnVenda.ToolTip = "Lançamento de Venda";
            this.btnVenda.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVenda.Click += new System.EventHandler(this.btnVenda_Click);
            // 
            // grdVendedores
            // 
            this.grdVendedores.ContextMenuStrip = this.cmsGridVendedores;
            this.grdVendedores.DataSource = this.bsVendedoresFilial;
            this.grdVendedores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVendedores.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdVendedores.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdVendedores.Location = new System.Drawing.Point(0, 0);
            this.grdVendedores.LookAndFeel.UseWindowsXPTheme = true;
            this.grdVendedores.MainView = this.grdvwVendedores;
            this.grdVendedores.Name = "grdVendedores";
            this.grdVendedores.Size = new System.Drawing.Size(454, 414);
            this.grdVendedores.TabIndex = 0;
            this.grdVendedores.UseEmbeddedNavigator = true;
            this.grdVendedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwVendedores});
            // 
            // cmsGridVendedores
            // 
            this.cmsGridVendedores.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExtratoCliente});
            this.cmsGridVendedores.Name = "contextMenuStrip1";
            this.cmsGridVendedores.Size = new System.Drawing.Size(203, 48);
            // 
            // mniExtratoCliente
            // 
            this.mniExtratoCliente.Name = "mniExtratoCliente";
            this.mniExtratoCliente.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.mniExtratoCliente.Size = new System.Drawing.Size(202, 22);
            this.mniExtratoCliente.Text = "Extrato de Cliente";
            this.mniExtratoCliente.Click += new System.EventHandler(this.mniExtratoCliente_Click);
            // 
            // grdvwVendedores
            // 
            this.grdvwVendedores.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVendedores.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwVendedores.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwVendedores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHandle,
            this.gridColumnNome});
            this.grdvwVendedores.GridControl = this.grdVendedores;
            this.grdvwVendedores.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwVendedores.Name = "grdvwVendedores";
            this.grdvwVendedores.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwVendedores.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwVendedores.OptionsBehavior.Editable = false;
            this.grdvwVendedores.OptionsPrint.ExpandAllDetails = true;
            this.grdvwVendedores.OptionsView.ColumnAutoWidth = false;
            this.grdvwVendedores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwVendedores.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 0;
            this.gridColumnHandle.Width = 68;
            // 
            // gridColumnNome
            // 
            this.gridColumnNome.Caption = "Nome do Vendedor";
            this.gridColumnNome.FieldName = "Nome";
            this.gridColumnNome.Name = "gridColumnNome";
            this.gridColumnNome.Visible = true;
            this.gridColumnNome.VisibleIndex = 1;
            this.gridColumnNome.Width = 259;
            // 
            // FormFrenteLojaVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(559, 414);
            this.Controls.Add(this.grdVendedores);
            this.Controls.Add(this.pnlBotoesOperacoes);
            this.Name = "FormFrenteLojaVendedor";
            this.nameForm = "FormBase";
            this.Text = "Frente de Loja";
            this.Load += new System.EventHandler(this.FormFrenteLojaVendedor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFrenteLojaVendedor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).EndInit();
            this.pnlBotoesOperacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVendedores)).EndInit();
            this.cmsGridVendedores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedoresFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVendedores)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlBotoesOperacoes;
        public DevExpress.XtraEditors.SimpleButton btnVenda;
        public DevExpress.XtraGrid.GridControl grdVendedores;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwVendedores;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNome;
        private System.Windows.Forms.BindingSource bsVendedoresFilial;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        public DevExpress.XtraEditors.SimpleButton btnConsignacao;
        public System.Windows.Forms.ContextMenuStrip cmsGridVendedores;
        private System.Windows.Forms.ToolStripMenuItem mniExtratoCliente;
        public DevExpress.XtraEditors.SimpleButton btnEntrada;
    }
}
