namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotImpressaoPedido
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotImpressaoPedido));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnRestaurarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.grpRegistros = new DevExpress.XtraEditors.GroupControl();
            this.gridControlPedido = new DevExpress.XtraGrid.GridControl();
            this.bsPedido = new System.Windows.Forms.BindingSource();
            this.gridViewPedido = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btnFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).BeginInit();
            this.grpRegistros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).BeginInit();
            this.pnlBotoes.SuspendLayout();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(249, 249, 251);
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnRestaurarLayoutGrid);
            this.panelControlBarra.Controls.Add(this.btnSalvarLayoutGrid);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 36);
            this.panelControlBarra.TabIndex = 10000;
            this.panelControlBarra.TabStop = true;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRestaurarLayoutGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.Image")));
            this.btnRestaurarLayoutGrid.Location = new System.Drawing.Point(101, 5);
            this.btnRestaurarLayoutGrid.Name = "btnRestaurarLayoutGrid";
            this.btnRestaurarLayoutGrid.Size = new System.Drawing.Size(116, 26);
            this.btnRestaurarLayoutGrid.TabIndex = 8;
            this.btnRestaurarLayoutGrid.TabStop = false;
            this.btnRestaurarLayoutGrid.Text = "Restaurar Layout";
            this.btnRestaurarLayoutGrid.ToolTip = "Restaurar Layout da Lista";
            this.btnRestaurarLayoutGrid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnRestaurarLayoutGrid.Click += new System.EventHandler(this.btnRestaurarLayoutGrid_Click);
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarLayoutGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.Image")));
            this.btnSalvarLayoutGrid.Location = new System.Drawing.Point(5, 5);
            this.btnSalvarLayoutGrid.Name = "btnSalvarLayoutGrid";
            this.btnSalvarLayoutGrid.Size = new System.Drawing.Size(96, 26);
            this.btnSalvarLayoutGrid.TabIndex = 7;
            this.btnSalvarLayoutGrid.TabStop = false;
            this.btnSalvarLayoutGrid.Text = "Salvar Layout";
            this.btnSalvarLayoutGrid.ToolTip = "Salvar Layout da Lista";
            this.btnSalvarLayoutGrid.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvarLayoutGrid.Click += new System.EventHandler(this.btnSalvarLayoutGrid_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnConfirmar.Location = new System.Drawing.Point(619, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Imprimir";
            this.btnConfirmar.ToolTip = "Imprimir";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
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
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTip = "Sair/Cancelar";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.grpRegistros);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(784, 525);
            this.pnlPrincipal.TabIndex = 10008;
            // 
            // grpRegistros
            // 
            this.grpRegistros.Controls.Add(this.gridControlPedido);
            this.grpRegistros.Controls.Add(this.pnlBotoes);
            this.grpRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRegistros.Location = new System.Drawing.Point(2, 2);
            this.grpRegistros.Name = "grpRegistros";
            this.grpRegistros.Size = new System.Drawing.Size(780, 521);
            this.grpRegistros.TabIndex = 0;
            this.grpRegistros.Text = "Registros";
            // 
            // gridControlPedido
            // 
            this.gridControlPedido.DataSource = this.bsPedido;
            this.gridControlPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPedido.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPedido.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPedido.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPedido.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPedido.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPedido.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPedido.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPedido.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPedido.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPedido.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPedido.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPedido.Location = new System.Drawing.Point(2, 20);
            this.gridControlPedido.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPedido.MainView = this.gridViewPedido;
            this.gridControlPedido.Name = "gridControlPedido";
            this.gridControlPedido.Size = new System.Drawing.Size(776, 463);
            this.gridControlPedido.TabIndex = 13;
            this.gridControlPedido.UseEmbeddedNavigator = true;
            this.gridControlPedido.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPedido,
            this.gridView1});
            // 
            // gridViewPedido
            // 
            this.gridViewPedido.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedido.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPedido.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedido.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPedido.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPedido.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPedido.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPedido.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7});
            this.gridViewPedido.GridControl = this.gridControlPedido;
            this.gridViewPedido.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPedido.Name = "gridViewPedido";
            this.gridViewPedido.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPedido.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPedido.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPedido.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPedido.OptionsView.ColumnAutoWidth = false;
            this.gridViewPedido.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPedido.OptionsView.ShowFooter = true;
            this.gridViewPedido.OptionsView.ShowGroupedColumns = true;
            this.gridViewPedido.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "AuxProc";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.ShowCaption = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "Data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Filial";
            this.gridColumn3.FieldName = "FilHandle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome";
            this.gridColumn4.FieldName = "PesHandle.Nome";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 200;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Fin";
            this.gridColumn5.FieldName = "Financeiro";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Situação";
            this.gridColumn6.FieldName = "FSituacao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Total";
            this.gridColumn7.FieldName = "Total";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlPedido;
            this.gridView1.Name = "gridView1";
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnFiltro);
            this.pnlBotoes.Controls.Add(this.btnNenhum);
            this.pnlBotoes.Controls.Add(this.btnTodos);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(2, 483);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(776, 36);
            this.pnlBotoes.TabIndex = 18;
            // 
            // btnFiltro
            // 
            this.btnFiltro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFiltro.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltro.Location = new System.Drawing.Point(694, 2);
            this.btnFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Size = new System.Drawing.Size(80, 32);
            this.btnFiltro.TabIndex = 15;
            this.btnFiltro.Tag = "-1";
            this.btnFiltro.Text = "Filt&ro";
            this.btnFiltro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(108, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(121, 32);
            this.btnNenhum.TabIndex = 17;
            this.btnNenhum.Text = "&Desmarcar Todos";
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(106, 32);
            this.btnTodos.TabIndex = 16;
            this.btnTodos.Text = "&Marcar Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // FormRotImpressaoPedido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotImpressaoPedido";
            this.Text = "Consulta / Impressão Pedidos";
            this.Load += new System.EventHandler(this.FormRotImpressaoPedido_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).EndInit();
            this.grpRegistros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.GroupControl grpRegistros;
        public DevExpress.XtraGrid.GridControl gridControlPedido;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPedido;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnRestaurarLayoutGrid;
        private DevExpress.XtraEditors.SimpleButton btnSalvarLayoutGrid;
        private System.Windows.Forms.BindingSource bsPedido;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        public DevExpress.XtraEditors.SimpleButton btnFiltro;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
    }
}
