namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotBIVisaoUsuario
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
            if (disposing && components != null)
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlUsuarios = new DevExpress.XtraEditors.GroupControl();
            this.grdUsuarios = new DevExpress.XtraGrid.GridControl();
            this.bsUsuario = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlLiberados = new DevExpress.XtraEditors.GroupControl();
            this.grdLiberados = new DevExpress.XtraGrid.GridControl();
            this.bsLiberados = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewLiberados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlActionLiberados = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhumLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodosLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.pnlNaoLiberados = new DevExpress.XtraEditors.GroupControl();
            this.grdNaoLiberados = new DevExpress.XtraGrid.GridControl();
            this.bsNaoLiberados = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewNaoLiberados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlActionsNaoLiberados = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhumNaoLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodosNaoLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.pnlActionsAutorizacao = new DevExpress.XtraEditors.PanelControl();
            this.btnDesautorizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutorizar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRelatorios = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUsuarios)).BeginInit();
            this.pnlUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLiberados)).BeginInit();
            this.pnlLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionLiberados)).BeginInit();
            this.pnlActionLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNaoLiberados)).BeginInit();
            this.pnlNaoLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsNaoLiberados)).BeginInit();
            this.pnlActionsNaoLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsAutorizacao)).BeginInit();
            this.pnlActionsAutorizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelatorios)).BeginInit();
            this.pnlRelatorios.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController.AppearanceDisabled
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            // 
            // styleController.AppearanceFocused
            // 
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            // 
            // styleController.AppearanceReadOnly
            // 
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
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 532);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(790, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(705, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 26);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // pnlUsuarios
            // 
            this.pnlUsuarios.Controls.Add(this.grdUsuarios);
            this.pnlUsuarios.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlUsuarios.Location = new System.Drawing.Point(0, 0);
            this.pnlUsuarios.Name = "pnlUsuarios";
            this.pnlUsuarios.Size = new System.Drawing.Size(200, 532);
            this.pnlUsuarios.TabIndex = 0;
            this.pnlUsuarios.Text = "Usuários";
            // 
            // grdUsuarios
            // 
            this.grdUsuarios.DataSource = this.bsUsuario;
            this.grdUsuarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUsuarios.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdUsuarios.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUsuarios.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdUsuarios.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUsuarios.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdUsuarios.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUsuarios.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdUsuarios.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUsuarios.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdUsuarios.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdUsuarios.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdUsuarios.Location = new System.Drawing.Point(2, 22);
            this.grdUsuarios.LookAndFeel.UseWindowsXPTheme = true;
            this.grdUsuarios.MainView = this.gridViewUsuarios;
            this.grdUsuarios.Name = "grdUsuarios";
            this.grdUsuarios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit1});
            this.grdUsuarios.Size = new System.Drawing.Size(196, 508);
            this.grdUsuarios.TabIndex = 0;
            this.grdUsuarios.UseEmbeddedNavigator = true;
            this.grdUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsuarios,
            this.gridView3});
            // 
            // gridViewUsuarios
            // 
            this.gridViewUsuarios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewUsuarios.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewUsuarios.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewUsuarios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewUsuarios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewUsuarios.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewUsuarios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn1});
            this.gridViewUsuarios.GridControl = this.grdUsuarios;
            this.gridViewUsuarios.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewUsuarios.Name = "gridViewUsuarios";
            this.gridViewUsuarios.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewUsuarios.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewUsuarios.OptionsMenu.EnableFooterMenu = false;
            this.gridViewUsuarios.OptionsPrint.ExpandAllDetails = true;
            this.gridViewUsuarios.OptionsView.ColumnAutoWidth = false;
            this.gridViewUsuarios.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewUsuarios.OptionsView.ShowFooter = true;
            this.gridViewUsuarios.OptionsView.ShowGroupedColumns = true;
            this.gridViewUsuarios.OptionsView.ShowGroupPanel = false;
            this.gridViewUsuarios.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewUsuarios_FocusedRowChanged);
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Controle";
            this.gridColumn8.FieldName = "Handle";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Nome";
            this.gridColumn1.FieldName = "Nome";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 124;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AutoHeight = false;
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AutoHeight = false;
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridView3
            // 
            this.gridView3.GridControl = this.grdUsuarios;
            this.gridView3.Name = "gridView3";
            // 
            // pnlLiberados
            // 
            this.pnlLiberados.Controls.Add(this.grdLiberados);
            this.pnlLiberados.Controls.Add(this.pnlActionLiberados);
            this.pnlLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLiberados.Location = new System.Drawing.Point(2, 2);
            this.pnlLiberados.Name = "pnlLiberados";
            this.pnlLiberados.Size = new System.Drawing.Size(255, 528);
            this.pnlLiberados.TabIndex = 1;
            this.pnlLiberados.Text = "Visões do Usuário";
            // 
            // grdLiberados
            // 
            this.grdLiberados.DataSource = this.bsLiberados;
            this.grdLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdLiberados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdLiberados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdLiberados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdLiberados.Location = new System.Drawing.Point(2, 22);
            this.grdLiberados.LookAndFeel.UseWindowsXPTheme = true;
            this.grdLiberados.MainView = this.gridViewLiberados;
            this.grdLiberados.Name = "grdLiberados";
            this.grdLiberados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6});
            this.grdLiberados.Size = new System.Drawing.Size(251, 470);
            this.grdLiberados.TabIndex = 0;
            this.grdLiberados.UseEmbeddedNavigator = true;
            this.grdLiberados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiberados,
            this.gridView2});
            // 
            // gridViewLiberados
            // 
            this.gridViewLiberados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewLiberados.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewLiberados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewLiberados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewLiberados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewLiberados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewLiberados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewLiberados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewLiberados.GridControl = this.grdLiberados;
            this.gridViewLiberados.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewLiberados.Name = "gridViewLiberados";
            this.gridViewLiberados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewLiberados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewLiberados.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLiberados.OptionsPrint.ExpandAllDetails = true;
            this.gridViewLiberados.OptionsSelection.MultiSelect = true;
            this.gridViewLiberados.OptionsView.ColumnAutoWidth = false;
            this.gridViewLiberados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewLiberados.OptionsView.ShowFooter = true;
            this.gridViewLiberados.OptionsView.ShowGroupedColumns = true;
            this.gridViewLiberados.OptionsView.ShowGroupPanel = false;
            this.gridViewLiberados.DoubleClick += new System.EventHandler(this.gridViewLiberados_DoubleClick);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Handle";
            this.gridColumn6.FieldName = "Handle";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Usuário";
            this.gridColumn2.FieldName = "usuario";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Título";
            this.gridColumn3.FieldName = "Titulo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 200;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit3.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit3.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit3.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AutoHeight = false;
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AutoHeight = false;
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AutoHeight = false;
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.grdLiberados;
            this.gridView2.Name = "gridView2";
            // 
            // pnlActionLiberados
            // 
            this.pnlActionLiberados.Controls.Add(this.btnNenhumLiberados);
            this.pnlActionLiberados.Controls.Add(this.btnTodosLiberados);
            this.pnlActionLiberados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActionLiberados.Location = new System.Drawing.Point(2, 492);
            this.pnlActionLiberados.Name = "pnlActionLiberados";
            this.pnlActionLiberados.Size = new System.Drawing.Size(251, 34);
            this.pnlActionLiberados.TabIndex = 10;
            // 
            // btnNenhumLiberados
            // 
            this.btnNenhumLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhumLiberados.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhumLiberados.Location = new System.Drawing.Point(108, 2);
            this.btnNenhumLiberados.Name = "btnNenhumLiberados";
            this.btnNenhumLiberados.Size = new System.Drawing.Size(121, 30);
            this.btnNenhumLiberados.TabIndex = 19;
            this.btnNenhumLiberados.Text = "&Desmarcar Todos";
            this.btnNenhumLiberados.Click += new System.EventHandler(this.btnNenhumLiberados_Click);
            // 
            // btnTodosLiberados
            // 
            this.btnTodosLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodosLiberados.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodosLiberados.Location = new System.Drawing.Point(2, 2);
            this.btnTodosLiberados.Name = "btnTodosLiberados";
            this.btnTodosLiberados.Size = new System.Drawing.Size(106, 30);
            this.btnTodosLiberados.TabIndex = 18;
            this.btnTodosLiberados.Text = "&Marcar Todos";
            this.btnTodosLiberados.Click += new System.EventHandler(this.btnTodosLiberados_Click);
            // 
            // pnlNaoLiberados
            // 
            this.pnlNaoLiberados.Controls.Add(this.grdNaoLiberados);
            this.pnlNaoLiberados.Controls.Add(this.pnlActionsNaoLiberados);
            this.pnlNaoLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNaoLiberados.Location = new System.Drawing.Point(295, 2);
            this.pnlNaoLiberados.Name = "pnlNaoLiberados";
            this.pnlNaoLiberados.Size = new System.Drawing.Size(293, 528);
            this.pnlNaoLiberados.TabIndex = 2;
            this.pnlNaoLiberados.Text = "Visões";
            // 
            // grdNaoLiberados
            // 
            this.grdNaoLiberados.DataSource = this.bsNaoLiberados;
            this.grdNaoLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdNaoLiberados.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.grdNaoLiberados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdNaoLiberados.Location = new System.Drawing.Point(2, 22);
            this.grdNaoLiberados.LookAndFeel.UseWindowsXPTheme = true;
            this.grdNaoLiberados.MainView = this.gridViewNaoLiberados;
            this.grdNaoLiberados.Name = "grdNaoLiberados";
            this.grdNaoLiberados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit5,
            this.repositoryItemSpinEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9});
            this.grdNaoLiberados.Size = new System.Drawing.Size(289, 470);
            this.grdNaoLiberados.TabIndex = 0;
            this.grdNaoLiberados.UseEmbeddedNavigator = true;
            this.grdNaoLiberados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNaoLiberados,
            this.gridView5});
            // 
            // gridViewNaoLiberados
            // 
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewNaoLiberados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn4});
            this.gridViewNaoLiberados.GridControl = this.grdNaoLiberados;
            this.gridViewNaoLiberados.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNaoLiberados.Name = "gridViewNaoLiberados";
            this.gridViewNaoLiberados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNaoLiberados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNaoLiberados.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNaoLiberados.OptionsPrint.ExpandAllDetails = true;
            this.gridViewNaoLiberados.OptionsSelection.MultiSelect = true;
            this.gridViewNaoLiberados.OptionsView.ColumnAutoWidth = false;
            this.gridViewNaoLiberados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewNaoLiberados.OptionsView.ShowFooter = true;
            this.gridViewNaoLiberados.OptionsView.ShowGroupedColumns = true;
            this.gridViewNaoLiberados.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Handle";
            this.gridColumn7.FieldName = "Handle";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Título";
            this.gridColumn4.FieldName = "Titulo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 200;
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit5.DisplayFormat.FormatString = "N02";
            this.repositoryItemSpinEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.EditFormat.FormatString = "N02";
            this.repositoryItemSpinEdit5.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit5.Mask.EditMask = "N02";
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            // 
            // repositoryItemSpinEdit6
            // 
            this.repositoryItemSpinEdit6.AutoHeight = false;
            this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AutoHeight = false;
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AutoHeight = false;
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemTextEdit9
            // 
            this.repositoryItemTextEdit9.AutoHeight = false;
            this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.grdNaoLiberados;
            this.gridView5.Name = "gridView5";
            // 
            // pnlActionsNaoLiberados
            // 
            this.pnlActionsNaoLiberados.Controls.Add(this.btnNenhumNaoLiberados);
            this.pnlActionsNaoLiberados.Controls.Add(this.btnTodosNaoLiberados);
            this.pnlActionsNaoLiberados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActionsNaoLiberados.Location = new System.Drawing.Point(2, 492);
            this.pnlActionsNaoLiberados.Name = "pnlActionsNaoLiberados";
            this.pnlActionsNaoLiberados.Size = new System.Drawing.Size(289, 34);
            this.pnlActionsNaoLiberados.TabIndex = 10;
            // 
            // btnNenhumNaoLiberados
            // 
            this.btnNenhumNaoLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhumNaoLiberados.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhumNaoLiberados.Location = new System.Drawing.Point(108, 2);
            this.btnNenhumNaoLiberados.Name = "btnNenhumNaoLiberados";
            this.btnNenhumNaoLiberados.Size = new System.Drawing.Size(121, 30);
            this.btnNenhumNaoLiberados.TabIndex = 19;
            this.btnNenhumNaoLiberados.Text = "&Desmarcar Todos";
            this.btnNenhumNaoLiberados.Click += new System.EventHandler(this.btnNenhumNaoLiberados_Click);
            // 
            // btnTodosNaoLiberados
            // 
            this.btnTodosNaoLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodosNaoLiberados.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodosNaoLiberados.Location = new System.Drawing.Point(2, 2);
            this.btnTodosNaoLiberados.Name = "btnTodosNaoLiberados";
            this.btnTodosNaoLiberados.Size = new System.Drawing.Size(106, 30);
            this.btnTodosNaoLiberados.TabIndex = 18;
            this.btnTodosNaoLiberados.Text = "&Marcar Todos";
            this.btnTodosNaoLiberados.Click += new System.EventHandler(this.btnTodosNaoLiberados_Click);
            // 
            // pnlActionsAutorizacao
            // 
            this.pnlActionsAutorizacao.Controls.Add(this.btnDesautorizar);
            this.pnlActionsAutorizacao.Controls.Add(this.btnAutorizar);
            this.pnlActionsAutorizacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlActionsAutorizacao.Location = new System.Drawing.Point(257, 2);
            this.pnlActionsAutorizacao.Name = "pnlActionsAutorizacao";
            this.pnlActionsAutorizacao.Size = new System.Drawing.Size(38, 528);
            this.pnlActionsAutorizacao.TabIndex = 2;
            // 
            // btnDesautorizar
            // 
            this.btnDesautorizar.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoNext;
            this.btnDesautorizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDesautorizar.Location = new System.Drawing.Point(4, 238);
            this.btnDesautorizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesautorizar.Name = "btnDesautorizar";
            this.btnDesautorizar.Size = new System.Drawing.Size(30, 32);
            this.btnDesautorizar.TabIndex = 1;
            this.btnDesautorizar.Tag = "-1";
            this.btnDesautorizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnDesautorizar.Click += new System.EventHandler(this.btnDesautorizar_Click);
            // 
            // btnAutorizar
            // 
            this.btnAutorizar.Image = global::Zalneren.Forms.Properties.Resources.ActionsGoPrevious;
            this.btnAutorizar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAutorizar.Location = new System.Drawing.Point(4, 197);
            this.btnAutorizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutorizar.Name = "btnAutorizar";
            this.btnAutorizar.Size = new System.Drawing.Size(30, 32);
            this.btnAutorizar.TabIndex = 0;
            this.btnAutorizar.Tag = "-1";
            this.btnAutorizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAutorizar.Click += new System.EventHandler(this.btnAutorizar_Click);
            // 
            // pnlRelatorios
            // 
            this.pnlRelatorios.Controls.Add(this.pnlNaoLiberados);
            this.pnlRelatorios.Controls.Add(this.pnlActionsAutorizacao);
            this.pnlRelatorios.Controls.Add(this.pnlLiberados);
            this.pnlRelatorios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRelatorios.Location = new System.Drawing.Point(200, 0);
            this.pnlRelatorios.Name = "pnlRelatorios";
            this.pnlRelatorios.Size = new System.Drawing.Size(590, 532);
            this.pnlRelatorios.TabIndex = 1;
            // 
            // FormRotBIVisaoUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(790, 568);
            this.Controls.Add(this.pnlRelatorios);
            this.Controls.Add(this.pnlUsuarios);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotBIVisaoUsuario";
            this.nameForm = "FormBase";
            this.Text = "Cadastro de Visões para Usuários";
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUsuarios)).EndInit();
            this.pnlUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLiberados)).EndInit();
            this.pnlLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionLiberados)).EndInit();
            this.pnlActionLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNaoLiberados)).EndInit();
            this.pnlNaoLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsNaoLiberados)).EndInit();
            this.pnlActionsNaoLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsAutorizacao)).EndInit();
            this.pnlActionsAutorizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRelatorios)).EndInit();
            this.pnlRelatorios.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.GroupControl pnlUsuarios;
        private DevExpress.XtraEditors.GroupControl pnlLiberados;
        private DevExpress.XtraEditors.GroupControl pnlNaoLiberados;
        private DevExpress.XtraEditors.PanelControl pnlActionsAutorizacao;
        private DevExpress.XtraEditors.PanelControl pnlActionLiberados;
        private DevExpress.XtraEditors.PanelControl pnlActionsNaoLiberados;        
        private DevExpress.XtraEditors.SimpleButton btnNenhumLiberados;
        private DevExpress.XtraEditors.SimpleButton btnTodosLiberados;
        private DevExpress.XtraEditors.SimpleButton btnNenhumNaoLiberados;
        private DevExpress.XtraEditors.SimpleButton btnTodosNaoLiberados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        public DevExpress.XtraEditors.SimpleButton btnDesautorizar;
        public DevExpress.XtraEditors.SimpleButton btnAutorizar;        
        private System.Windows.Forms.BindingSource bsUsuario;
        private System.Windows.Forms.BindingSource bsLiberados;
        private System.Windows.Forms.BindingSource bsNaoLiberados;                
        public DevExpress.XtraGrid.GridControl grdUsuarios;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewUsuarios;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        public DevExpress.XtraGrid.GridControl grdLiberados;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewLiberados;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraGrid.GridControl grdNaoLiberados;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewNaoLiberados;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.PanelControl pnlRelatorios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    }
}
