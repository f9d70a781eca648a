namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotMontarCarga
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
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPedidosLote = new DevExpress.XtraGrid.GridControl();
            this.bsPedidoLote = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewPedidosLote = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlOpcoesPedidos = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhumPed = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodosPed = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedidosLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedidosLote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoesPedidos)).BeginInit();
            this.pnlOpcoesPedidos.SuspendLayout();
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
            this.panelControlBarra.Controls.Add(this.btnOK);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 419);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 42);
            this.panelControlBarra.TabIndex = 4;
            this.panelControlBarra.TabStop = true;
            // 
            // btnOK
            // 
            this.btnOK.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Appearance.Options.UseFont = true;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnOK.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnOK.Location = new System.Drawing.Point(519, 5);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 32);
            this.btnOK.TabIndex = 0;
            this.btnOK.Tag = "-1";
            this.btnOK.Text = "&OK";
            this.btnOK.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnOK.Click += new System.EventHandler(this.btnGerar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnCancelar.Location = new System.Drawing.Point(599, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(80, 32);
            this.btnCancelar.TabIndex = 1;
            this.btnCancelar.TabStop = false;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "&Cancelar";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // gridControlPedidosLote
            // 
            this.gridControlPedidosLote.DataSource = this.bsPedidoLote;
            this.gridControlPedidosLote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPedidosLote.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlPedidosLote.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlPedidosLote.Location = new System.Drawing.Point(0, 0);
            this.gridControlPedidosLote.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPedidosLote.MainView = this.gridViewPedidosLote;
            this.gridControlPedidosLote.Name = "gridControlPedidosLote";
            this.gridControlPedidosLote.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc});
            this.gridControlPedidosLote.Size = new System.Drawing.Size(684, 380);
            this.gridControlPedidosLote.TabIndex = 9;
            this.gridControlPedidosLote.UseEmbeddedNavigator = true;
            this.gridControlPedidosLote.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPedidosLote});
            // 
            // gridViewPedidosLote
            // 
            this.gridViewPedidosLote.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosLote.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosLote.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosLote.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPedidosLote.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPedidosLote.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPedidosLote.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPedidosLote.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc2,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumnAuxProc});
            this.gridViewPedidosLote.GridControl = this.gridControlPedidosLote;
            this.gridViewPedidosLote.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPedidosLote.Name = "gridViewPedidosLote";
            this.gridViewPedidosLote.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPedidosLote.OptionsView.ShowFooter = true;
            this.gridViewPedidosLote.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc2
            // 
            this.gridColumnAuxProc2.Caption = "gridColumn6";
            this.gridColumnAuxProc2.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc2.FieldName = "_Processar";
            this.gridColumnAuxProc2.Name = "gridColumnAuxProc2";
            this.gridColumnAuxProc2.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc2.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc2.Visible = true;
            this.gridColumnAuxProc2.VisibleIndex = 0;
            this.gridColumnAuxProc2.Width = 53;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 91;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "Data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 91;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "Descricao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 531;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.Caption = "AuxProc";
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.Width = 45;
            // 
            // pnlOpcoesPedidos
            // 
            this.pnlOpcoesPedidos.Controls.Add(this.btnNenhumPed);
            this.pnlOpcoesPedidos.Controls.Add(this.btnTodosPed);
            this.pnlOpcoesPedidos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOpcoesPedidos.Location = new System.Drawing.Point(0, 380);
            this.pnlOpcoesPedidos.Name = "pnlOpcoesPedidos";
            this.pnlOpcoesPedidos.Size = new System.Drawing.Size(684, 39);
            this.pnlOpcoesPedidos.TabIndex = 10;
            // 
            // btnNenhumPed
            // 
            this.btnNenhumPed.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhumPed.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhumPed.Location = new System.Drawing.Point(82, 2);
            this.btnNenhumPed.Name = "btnNenhumPed";
            this.btnNenhumPed.Size = new System.Drawing.Size(80, 35);
            this.btnNenhumPed.TabIndex = 11;
            this.btnNenhumPed.Text = "&Nenhum";
            this.btnNenhumPed.Click += new System.EventHandler(this.btnNenhumPed_Click);
            // 
            // btnTodosPed
            // 
            this.btnTodosPed.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodosPed.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodosPed.Location = new System.Drawing.Point(2, 2);
            this.btnTodosPed.Name = "btnTodosPed";
            this.btnTodosPed.Size = new System.Drawing.Size(80, 35);
            this.btnTodosPed.TabIndex = 10;
            this.btnTodosPed.Text = "&Todos";
            this.btnTodosPed.Click += new System.EventHandler(this.btnTodosPed_Click);
            // 
            // FormRotMontarCarga
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 461);
            this.Controls.Add(this.gridControlPedidosLote);
            this.Controls.Add(this.pnlOpcoesPedidos);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotMontarCarga";
            this.Text = "Montar Carga";
            this.Shown += new System.EventHandler(this.FormRotAlterarGrupoGerencial_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPedidosLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPedidosLote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOpcoesPedidos)).EndInit();
            this.pnlOpcoesPedidos.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnOK;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        public DevExpress.XtraGrid.GridControl gridControlPedidosLote;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPedidosLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAuxProc;
        private DevExpress.XtraEditors.PanelControl pnlOpcoesPedidos;
        private DevExpress.XtraEditors.SimpleButton btnTodosPed;
        private DevExpress.XtraEditors.SimpleButton btnNenhumPed;
        private System.Windows.Forms.BindingSource bsPedidoLote;
    }
}
