namespace Zalneren.Forms.Forms.Foods
{
    partial class FormFoodsVendedor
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
            this.btnTouch = new DevExpress.XtraEditors.SimpleButton();
            this.btnCartao = new DevExpress.XtraEditors.SimpleButton();
            this.btnMesa = new DevExpress.XtraEditors.SimpleButton();
            this.btnBalcao = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelivery = new DevExpress.XtraEditors.SimpleButton();
            this.cmsGridVendedores = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExtratoCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.bsVendedoresFilial = new System.Windows.Forms.BindingSource(this.components);
            this.pnlTop = new DevExpress.XtraEditors.PanelControl();
            this.chkAbrirEmAba = new DevExpress.XtraEditors.CheckEdit();
            this.lblTelaOrigem = new DevExpress.XtraEditors.LabelControl();
            this.pnlGrid = new DevExpress.XtraEditors.PanelControl();
            this.grdVendedores = new DevExpress.XtraGrid.GridControl();
            this.grdvwVendedores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).BeginInit();
            this.pnlBotoesOperacoes.SuspendLayout();
            this.cmsGridVendedores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedoresFilial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirEmAba.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVendedores)).BeginInit();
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
            this.pnlBotoesOperacoes.Controls.Add(this.btnTouch);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCartao);
            this.pnlBotoesOperacoes.Controls.Add(this.btnMesa);
            this.pnlBotoesOperacoes.Controls.Add(this.btnBalcao);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSair);
            this.pnlBotoesOperacoes.Controls.Add(this.btnDelivery);
            this.pnlBotoesOperacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBotoesOperacoes.Location = new System.Drawing.Point(373, 0);
            this.pnlBotoesOperacoes.Name = "pnlBotoesOperacoes";
            this.pnlBotoesOperacoes.Size = new System.Drawing.Size(132, 426);
            this.pnlBotoesOperacoes.TabIndex = 2;
            this.pnlBotoesOperacoes.Visible = false;
            // 
            // btnTouch
            // 
            this.btnTouch.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnTouch.Image = global::Zalneren.Forms.Properties.Resources.food_touch;
            this.btnTouch.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnTouch.Location = new System.Drawing.Point(2, 294);
            this.btnTouch.Margin = new System.Windows.Forms.Padding(0);
            this.btnTouch.Name = "btnTouch";
            this.btnTouch.Size = new System.Drawing.Size(128, 73);
            this.btnTouch.TabIndex = 4;
            this.btnTouch.Tag = "-1";
            this.btnTouch.Text = "Balcão";
            this.btnTouch.ToolTip = "Lançamento Balcão";
            this.btnTouch.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTouch.Click += new System.EventHandler(this.btnTouch_Click);
            // 
            // btnCartao
            // 
            this.btnCartao.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCartao.Image = global::Zalneren.Forms.Properties.Resources.food_menu_cartoes;
            this.btnCartao.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCartao.Location = new System.Drawing.Point(2, 221);
            this.btnCartao.Margin = new System.Windows.Forms.Padding(0);
            this.btnCartao.Name = "btnCartao";
            this.btnCartao.Size = new System.Drawing.Size(128, 73);
            this.btnCartao.TabIndex = 1;
            this.btnCartao.Tag = "-1";
            this.btnCartao.Text = "Cartão";
            this.btnCartao.ToolTip = "Lançamento Cartão";
            this.btnCartao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCartao.Click += new System.EventHandler(this.btnCartao_Click);
            // 
            // btnMesa
            // 
            this.btnMesa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnMesa.Image = global::Zalneren.Forms.Properties.Resources.food_menu_mesas;
            this.btnMesa.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMesa.Location = new System.Drawing.Point(2, 148);
            this.btnMesa.Margin = new System.Windows.Forms.Padding(0);
            this.btnMesa.Name = "btnMesa";
            this.btnMesa.Size = new System.Drawing.Size(128, 73);
            this.btnMesa.TabIndex = 2;
            this.btnMesa.Tag = "-1";
            this.btnMesa.Text = "Mesa";
            this.btnMesa.ToolTip = "Lançamento Mesa";
            this.btnMesa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnMesa.Click += new System.EventHandler(this.btnMesa_Click);
            // 
            // btnBalcao
            // 
            this.btnBalcao.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBalcao.Image = global::Zalneren.Forms.Properties.Resources.food_menu_balcao;
            this.btnBalcao.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnBalcao.Location = new System.Drawing.Point(2, 75);
            this.btnBalcao.Margin = new System.Windows.Forms.Padding(0);
            this.btnBalcao.Name = "btnBalcao";
            this.btnBalcao.Size = new System.Drawing.Size(128, 73);
            this.btnBalcao.TabIndex = 3;
            this.btnBalcao.Tag = "-1";
            this.btnBalcao.Text = "Balcão";
            this.btnBalcao.ToolTip = "Lançamento Balcão";
            this.btnBalcao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnBalcao.Click += new System.EventHandler(this.btnBalcao_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSair.Location = new System.Drawing.Point(2, 381);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(128, 43);
            this.btnSair.TabIndex = 5;
            this.btnSair.TabStop = false;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // btnDelivery
            // 
            this.btnDelivery.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnDelivery.Image = global::Zalneren.Forms.Properties.Resources.food_menu_delivery;
            this.btnDelivery.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDelivery.Location = new System.Drawing.Point(2, 2);
            this.btnDelivery.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelivery.Name = "btnDelivery";
            this.btnDelivery.Size = new System.Drawing.Size(128, 73);
            this.btnDelivery.TabIndex = 0;
            this.btnDelivery.Tag = "-1";
            this.btnDelivery.Text = "Delivery";
            this.btnDelivery.ToolTip = "Lançamento Delivery";
            this.btnDelivery.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDelivery.Click += new System.EventHandler(this.btnDelivery_Click);
            // 
            // cmsGridVendedores
            // 
            this.cmsGridVendedores.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExtratoCliente});
            this.cmsGridVendedores.Name = "contextMenuStrip1";
            this.cmsGridVendedores.Size = new System.Drawing.Size(203, 26);
            // 
            // mniExtratoCliente
            // 
            this.mniExtratoCliente.Name = "mniExtratoCliente";
            this.mniExtratoCliente.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.E)));
            this.mniExtratoCliente.Size = new System.Drawing.Size(202, 22);
            this.mniExtratoCliente.Text = "Extrato de Cliente";
            this.mniExtratoCliente.Click += new System.EventHandler(this.mniExtratoCliente_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlTop.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlTop.Appearance.Options.UseBackColor = true;
            this.pnlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlTop.Controls.Add(this.chkAbrirEmAba);
            this.pnlTop.Controls.Add(this.lblTelaOrigem);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(373, 38);
            this.pnlTop.TabIndex = 1;
            // 
            // chkAbrirEmAba
            // 
            this.chkAbrirEmAba.Location = new System.Drawing.Point(12, 11);
            this.chkAbrirEmAba.Name = "chkAbrirEmAba";
            this.chkAbrirEmAba.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAbrirEmAba.Properties.Appearance.Options.UseFont = true;
            this.chkAbrirEmAba.Properties.Caption = "Abrir em Aba?";
            this.chkAbrirEmAba.Size = new System.Drawing.Size(112, 19);
            this.chkAbrirEmAba.StyleController = this.styleController;
            this.chkAbrirEmAba.TabIndex = 15;
            this.chkAbrirEmAba.ToolTip = "Indica que o pedido será retirado no balcão (Ctrl+R)";
            this.chkAbrirEmAba.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // lblTelaOrigem
            // 
            this.lblTelaOrigem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTelaOrigem.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelaOrigem.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTelaOrigem.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTelaOrigem.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTelaOrigem.Location = new System.Drawing.Point(12, 5);
            this.lblTelaOrigem.Name = "lblTelaOrigem";
            this.lblTelaOrigem.Size = new System.Drawing.Size(355, 27);
            this.lblTelaOrigem.TabIndex = 0;
            this.lblTelaOrigem.Text = "TELA ORIGEM";
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.grdVendedores);
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Location = new System.Drawing.Point(0, 38);
            this.pnlGrid.Name = "pnlGrid";
            this.pnlGrid.Size = new System.Drawing.Size(373, 388);
            this.pnlGrid.TabIndex = 0;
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
            this.grdVendedores.Location = new System.Drawing.Point(2, 2);
            this.grdVendedores.LookAndFeel.UseWindowsXPTheme = true;
            this.grdVendedores.MainView = this.grdvwVendedores;
            this.grdVendedores.Name = "grdVendedores";
            this.grdVendedores.Size = new System.Drawing.Size(369, 384);
            this.grdVendedores.TabIndex = 0;
            this.grdVendedores.UseEmbeddedNavigator = true;
            this.grdVendedores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwVendedores});
            this.grdVendedores.DoubleClick += new System.EventHandler(this.grdVendedores_DoubleClick);
            this.grdVendedores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdVendedores_KeyDown);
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
            this.grdvwVendedores.OptionsCustomization.AllowRowSizing = true;
            this.grdvwVendedores.OptionsPrint.ExpandAllDetails = true;
            this.grdvwVendedores.OptionsView.RowAutoHeight = true;
            this.grdvwVendedores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwVendedores.OptionsView.ShowGroupPanel = false;
            this.grdvwVendedores.RowHeight = 30;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnHandle.AppearanceCell.Options.UseFont = true;
            this.gridColumnHandle.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnHandle.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 0;
            this.gridColumnHandle.Width = 68;
            // 
            // gridColumnNome
            // 
            this.gridColumnNome.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnNome.AppearanceCell.Options.UseFont = true;
            this.gridColumnNome.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnNome.AppearanceHeader.Options.UseFont = true;
            this.gridColumnNome.Caption = "Nome do Vendedor";
            this.gridColumnNome.FieldName = "Nome";
            this.gridColumnNome.Name = "gridColumnNome";
            this.gridColumnNome.Visible = true;
            this.gridColumnNome.VisibleIndex = 1;
            this.gridColumnNome.Width = 294;
            // 
            // FormFoodsVendedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(505, 426);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBotoesOperacoes);
            this.Name = "FormFoodsVendedor";
            this.nameForm = "FormBase";
            this.Text = "Foods";
            this.Load += new System.EventHandler(this.FormFoodsVendedor_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsVendedor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).EndInit();
            this.pnlBotoesOperacoes.ResumeLayout(false);
            this.cmsGridVendedores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsVendedoresFilial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirEmAba.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVendedores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVendedores)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl pnlBotoesOperacoes;
        public DevExpress.XtraEditors.SimpleButton btnDelivery;
        private System.Windows.Forms.BindingSource bsVendedoresFilial;
        public DevExpress.XtraEditors.SimpleButton btnSair;
        public DevExpress.XtraEditors.SimpleButton btnCartao;
        public System.Windows.Forms.ContextMenuStrip cmsGridVendedores;
        private System.Windows.Forms.ToolStripMenuItem mniExtratoCliente;
        public DevExpress.XtraEditors.SimpleButton btnMesa;
        public DevExpress.XtraEditors.SimpleButton btnBalcao;
        public DevExpress.XtraEditors.SimpleButton btnTouch;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.PanelControl pnlGrid;
        public DevExpress.XtraGrid.GridControl grdVendedores;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwVendedores;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNome;
        private DevExpress.XtraEditors.LabelControl lblTelaOrigem;
        private DevExpress.XtraEditors.CheckEdit chkAbrirEmAba;
    }
}
