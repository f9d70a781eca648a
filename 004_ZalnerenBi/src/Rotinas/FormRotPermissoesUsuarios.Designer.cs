namespace Zalneren.Bi.Rotinas
{
    partial class FormRotPermissoesUsuarios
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotPermissoesUsuarios));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.pnlActionLiberados = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhumLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodosLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.pnlLiberados = new DevExpress.XtraEditors.GroupControl();
            this.grdLiberados = new DevExpress.XtraGrid.GridControl();
            this.gridViewLiberados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnDesautorizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutorizar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlActionsAutorizacao = new DevExpress.XtraEditors.PanelControl();
            this.pnlNaoLiberados = new DevExpress.XtraEditors.GroupControl();
            this.grdNaoLiberados = new DevExpress.XtraGrid.GridControl();
            this.gridViewNaoLiberados = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlActionsNaoLiberados = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhumNaoLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodosNaoLiberados = new DevExpress.XtraEditors.SimpleButton();
            this.grdUsuarios = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridViewUsuarios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlUsuarios = new DevExpress.XtraEditors.GroupControl();
            this.bsUsuario = new System.Windows.Forms.BindingSource(this.components);
            this.bsNaoLiberados = new System.Windows.Forms.BindingSource(this.components);
            this.bsLiberados = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionLiberados)).BeginInit();
            this.pnlActionLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLiberados)).BeginInit();
            this.pnlLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsAutorizacao)).BeginInit();
            this.pnlActionsAutorizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNaoLiberados)).BeginInit();
            this.pnlNaoLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsNaoLiberados)).BeginInit();
            this.pnlActionsNaoLiberados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUsuarios)).BeginInit();
            this.pnlUsuarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNaoLiberados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiberados)).BeginInit();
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
            // btnFechar
            // 
            this.btnFechar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnFechar.Appearance.Options.UseBackColor = true;
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Appearance.Options.UseForeColor = true;
            this.btnFechar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.ImageIndex = 0;
            this.btnFechar.ImageOptions.ImageList = this.imageList1;
            this.btnFechar.Location = new System.Drawing.Point(691, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 52);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Sair.png");
            this.imageList1.Images.SetKeyName(1, "Ir.png");
            this.imageList1.Images.SetKeyName(2, "Voltar.png");
            this.imageList1.Images.SetKeyName(3, "Marcar todos.png");
            this.imageList1.Images.SetKeyName(4, "Desmarcar todos.png");
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 526);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(776, 62);
            this.panelControlBarra.TabIndex = 3;
            this.panelControlBarra.TabStop = true;
            // 
            // pnlActionLiberados
            // 
            this.pnlActionLiberados.Controls.Add(this.btnNenhumLiberados);
            this.pnlActionLiberados.Controls.Add(this.btnTodosLiberados);
            this.pnlActionLiberados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlActionLiberados.Location = new System.Drawing.Point(2, 490);
            this.pnlActionLiberados.Name = "pnlActionLiberados";
            this.pnlActionLiberados.Size = new System.Drawing.Size(296, 34);
            this.pnlActionLiberados.TabIndex = 10;
            // 
            // btnNenhumLiberados
            // 
            this.btnNenhumLiberados.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnNenhumLiberados.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNenhumLiberados.Appearance.Options.UseBackColor = true;
            this.btnNenhumLiberados.Appearance.Options.UseFont = true;
            this.btnNenhumLiberados.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNenhumLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhumLiberados.ImageOptions.ImageIndex = 4;
            this.btnNenhumLiberados.ImageOptions.ImageList = this.imageList1;
            this.btnNenhumLiberados.Location = new System.Drawing.Point(132, 2);
            this.btnNenhumLiberados.Name = "btnNenhumLiberados";
            this.btnNenhumLiberados.Size = new System.Drawing.Size(160, 30);
            this.btnNenhumLiberados.TabIndex = 19;
            this.btnNenhumLiberados.Text = "&Desmarcar Todos";
            this.btnNenhumLiberados.Click += new System.EventHandler(this.btnNenhumLiberados_Click);
            // 
            // btnTodosLiberados
            // 
            this.btnTodosLiberados.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosLiberados.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTodosLiberados.Appearance.Options.UseBackColor = true;
            this.btnTodosLiberados.Appearance.Options.UseFont = true;
            this.btnTodosLiberados.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnTodosLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodosLiberados.ImageOptions.ImageIndex = 3;
            this.btnTodosLiberados.ImageOptions.ImageList = this.imageList1;
            this.btnTodosLiberados.Location = new System.Drawing.Point(2, 2);
            this.btnTodosLiberados.Name = "btnTodosLiberados";
            this.btnTodosLiberados.Size = new System.Drawing.Size(130, 30);
            this.btnTodosLiberados.TabIndex = 18;
            this.btnTodosLiberados.Text = "&Marcar Todos";
            this.btnTodosLiberados.Click += new System.EventHandler(this.btnTodosLiberados_Click);
            // 
            // pnlLiberados
            // 
            this.pnlLiberados.AppearanceCaption.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlLiberados.AppearanceCaption.Options.UseFont = true;
            this.pnlLiberados.Controls.Add(this.grdLiberados);
            this.pnlLiberados.Controls.Add(this.pnlActionLiberados);
            this.pnlLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLiberados.Location = new System.Drawing.Point(148, 0);
            this.pnlLiberados.Name = "pnlLiberados";
            this.pnlLiberados.Size = new System.Drawing.Size(300, 526);
            this.pnlLiberados.TabIndex = 5;
            this.pnlLiberados.Text = "Componentes";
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
            gridLevelNode1.RelationName = "Level1";
            this.grdLiberados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdLiberados.Location = new System.Drawing.Point(2, 25);
            this.grdLiberados.LookAndFeel.UseWindowsXPTheme = true;
            this.grdLiberados.MainView = this.gridViewLiberados;
            this.grdLiberados.Name = "grdLiberados";
            this.grdLiberados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6});
            this.grdLiberados.Size = new System.Drawing.Size(296, 465);
            this.grdLiberados.TabIndex = 0;
            this.grdLiberados.UseEmbeddedNavigator = true;
            this.grdLiberados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLiberados,
            this.gridView2});
            // 
            // gridViewLiberados
            // 
            this.gridViewLiberados.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewLiberados.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewLiberados.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewLiberados.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewLiberados.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewLiberados.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewLiberados.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewLiberados.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewLiberados.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewLiberados.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewLiberados.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewLiberados.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewLiberados.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewLiberados.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewLiberados.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewLiberados.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewLiberados.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewLiberados.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewLiberados.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewLiberados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewLiberados.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewLiberados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewLiberados.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewLiberados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewLiberados.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewLiberados.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewLiberados.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewLiberados.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.Row.Options.UseBackColor = true;
            this.gridViewLiberados.Appearance.Row.Options.UseFont = true;
            this.gridViewLiberados.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewLiberados.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewLiberados.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewLiberados.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewLiberados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.gridViewLiberados.GridControl = this.grdLiberados;
            this.gridViewLiberados.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewLiberados.Name = "gridViewLiberados";
            this.gridViewLiberados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewLiberados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewLiberados.OptionsBehavior.Editable = false;
            this.gridViewLiberados.OptionsPrint.ExpandAllDetails = true;
            this.gridViewLiberados.OptionsView.ColumnAutoWidth = false;
            this.gridViewLiberados.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewLiberados.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewLiberados.OptionsView.ShowGroupedColumns = true;
            this.gridViewLiberados.OptionsView.ShowGroupPanel = false;
            this.gridViewLiberados.OptionsView.ShowIndicator = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Descrição";
            this.gridColumn3.FieldName = "Label";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 154;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Nome";
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 126;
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
            // btnDesautorizar
            // 
            this.btnDesautorizar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDesautorizar.Appearance.Options.UseBackColor = true;
            this.btnDesautorizar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDesautorizar.ImageOptions.ImageIndex = 1;
            this.btnDesautorizar.ImageOptions.ImageList = this.imageList1;
            this.btnDesautorizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDesautorizar.Location = new System.Drawing.Point(4, 208);
            this.btnDesautorizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesautorizar.Name = "btnDesautorizar";
            this.btnDesautorizar.Size = new System.Drawing.Size(30, 32);
            this.btnDesautorizar.TabIndex = 0;
            this.btnDesautorizar.Tag = "-1";
            this.btnDesautorizar.ToolTip = "Bloquear";
            this.btnDesautorizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDesautorizar.Click += new System.EventHandler(this.btnDesautorizar_Click);
            // 
            // btnAutorizar
            // 
            this.btnAutorizar.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnAutorizar.Appearance.Options.UseBackColor = true;
            this.btnAutorizar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnAutorizar.ImageOptions.ImageIndex = 2;
            this.btnAutorizar.ImageOptions.ImageList = this.imageList1;
            this.btnAutorizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAutorizar.Location = new System.Drawing.Point(4, 249);
            this.btnAutorizar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAutorizar.Name = "btnAutorizar";
            this.btnAutorizar.Size = new System.Drawing.Size(30, 32);
            this.btnAutorizar.TabIndex = 1;
            this.btnAutorizar.Tag = "-1";
            this.btnAutorizar.ToolTip = "Desbloquear";
            this.btnAutorizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // pnlActionsAutorizacao
            // 
            this.pnlActionsAutorizacao.Controls.Add(this.btnDesautorizar);
            this.pnlActionsAutorizacao.Controls.Add(this.btnAutorizar);
            this.pnlActionsAutorizacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlActionsAutorizacao.Location = new System.Drawing.Point(448, 0);
            this.pnlActionsAutorizacao.Name = "pnlActionsAutorizacao";
            this.pnlActionsAutorizacao.Size = new System.Drawing.Size(38, 526);
            this.pnlActionsAutorizacao.TabIndex = 6;
            // 
            // pnlNaoLiberados
            // 
            this.pnlNaoLiberados.AppearanceCaption.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlNaoLiberados.AppearanceCaption.Options.UseFont = true;
            this.pnlNaoLiberados.Controls.Add(this.grdNaoLiberados);
            this.pnlNaoLiberados.Controls.Add(this.pnlActionsNaoLiberados);
            this.pnlNaoLiberados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlNaoLiberados.Location = new System.Drawing.Point(486, 0);
            this.pnlNaoLiberados.Name = "pnlNaoLiberados";
            this.pnlNaoLiberados.Size = new System.Drawing.Size(290, 526);
            this.pnlNaoLiberados.TabIndex = 7;
            this.pnlNaoLiberados.Text = "Bloqueados";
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
            gridLevelNode2.RelationName = "Level1";
            this.grdNaoLiberados.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdNaoLiberados.Location = new System.Drawing.Point(2, 25);
            this.grdNaoLiberados.LookAndFeel.UseWindowsXPTheme = true;
            this.grdNaoLiberados.MainView = this.gridViewNaoLiberados;
            this.grdNaoLiberados.Name = "grdNaoLiberados";
            this.grdNaoLiberados.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit5,
            this.repositoryItemSpinEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9});
            this.grdNaoLiberados.Size = new System.Drawing.Size(286, 465);
            this.grdNaoLiberados.TabIndex = 0;
            this.grdNaoLiberados.UseEmbeddedNavigator = true;
            this.grdNaoLiberados.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNaoLiberados,
            this.gridView5});
            // 
            // gridViewNaoLiberados
            // 
            this.gridViewNaoLiberados.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewNaoLiberados.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewNaoLiberados.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewNaoLiberados.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewNaoLiberados.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewNaoLiberados.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewNaoLiberados.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewNaoLiberados.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewNaoLiberados.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewNaoLiberados.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewNaoLiberados.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewNaoLiberados.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewNaoLiberados.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewNaoLiberados.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.Row.Options.UseBackColor = true;
            this.gridViewNaoLiberados.Appearance.Row.Options.UseFont = true;
            this.gridViewNaoLiberados.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewNaoLiberados.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewNaoLiberados.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewNaoLiberados.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewNaoLiberados.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn5});
            this.gridViewNaoLiberados.GridControl = this.grdNaoLiberados;
            this.gridViewNaoLiberados.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNaoLiberados.Name = "gridViewNaoLiberados";
            this.gridViewNaoLiberados.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNaoLiberados.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNaoLiberados.OptionsBehavior.Editable = false;
            this.gridViewNaoLiberados.OptionsPrint.ExpandAllDetails = true;
            this.gridViewNaoLiberados.OptionsView.ColumnAutoWidth = false;
            this.gridViewNaoLiberados.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewNaoLiberados.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewNaoLiberados.OptionsView.ShowGroupedColumns = true;
            this.gridViewNaoLiberados.OptionsView.ShowGroupPanel = false;
            this.gridViewNaoLiberados.OptionsView.ShowIndicator = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição";
            this.gridColumn2.FieldName = "Label";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 146;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Nome";
            this.gridColumn5.FieldName = "Name";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 134;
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
            this.pnlActionsNaoLiberados.Location = new System.Drawing.Point(2, 490);
            this.pnlActionsNaoLiberados.Name = "pnlActionsNaoLiberados";
            this.pnlActionsNaoLiberados.Size = new System.Drawing.Size(286, 34);
            this.pnlActionsNaoLiberados.TabIndex = 10;
            // 
            // btnNenhumNaoLiberados
            // 
            this.btnNenhumNaoLiberados.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnNenhumNaoLiberados.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNenhumNaoLiberados.Appearance.Options.UseBackColor = true;
            this.btnNenhumNaoLiberados.Appearance.Options.UseFont = true;
            this.btnNenhumNaoLiberados.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnNenhumNaoLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhumNaoLiberados.ImageOptions.ImageIndex = 4;
            this.btnNenhumNaoLiberados.ImageOptions.ImageList = this.imageList1;
            this.btnNenhumNaoLiberados.Location = new System.Drawing.Point(132, 2);
            this.btnNenhumNaoLiberados.Name = "btnNenhumNaoLiberados";
            this.btnNenhumNaoLiberados.Size = new System.Drawing.Size(160, 30);
            this.btnNenhumNaoLiberados.TabIndex = 19;
            this.btnNenhumNaoLiberados.Text = "&Desmarcar Todos";
            this.btnNenhumNaoLiberados.Click += new System.EventHandler(this.btnNenhumNaoLiberados_Click);
            // 
            // btnTodosNaoLiberados
            // 
            this.btnTodosNaoLiberados.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnTodosNaoLiberados.Appearance.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTodosNaoLiberados.Appearance.Options.UseBackColor = true;
            this.btnTodosNaoLiberados.Appearance.Options.UseFont = true;
            this.btnTodosNaoLiberados.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnTodosNaoLiberados.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodosNaoLiberados.ImageOptions.ImageIndex = 3;
            this.btnTodosNaoLiberados.ImageOptions.ImageList = this.imageList1;
            this.btnTodosNaoLiberados.Location = new System.Drawing.Point(2, 2);
            this.btnTodosNaoLiberados.Name = "btnTodosNaoLiberados";
            this.btnTodosNaoLiberados.Size = new System.Drawing.Size(130, 30);
            this.btnTodosNaoLiberados.TabIndex = 18;
            this.btnTodosNaoLiberados.Text = "&Marcar Todos";
            this.btnTodosNaoLiberados.Click += new System.EventHandler(this.btnTodosNaoLiberados_Click);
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
            gridLevelNode3.RelationName = "Level1";
            this.grdUsuarios.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdUsuarios.Location = new System.Drawing.Point(2, 25);
            this.grdUsuarios.LookAndFeel.UseWindowsXPTheme = true;
            this.grdUsuarios.MainView = this.gridViewUsuarios;
            this.grdUsuarios.Name = "grdUsuarios";
            this.grdUsuarios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit1,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit1});
            this.grdUsuarios.Size = new System.Drawing.Size(144, 499);
            this.grdUsuarios.TabIndex = 0;
            this.grdUsuarios.UseEmbeddedNavigator = true;
            this.grdUsuarios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsuarios,
            this.gridView3});
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdUsuarios;
            this.gridView1.Name = "gridView1";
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
            // gridViewUsuarios
            // 
            this.gridViewUsuarios.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewUsuarios.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewUsuarios.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewUsuarios.Appearance.FilterPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewUsuarios.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewUsuarios.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewUsuarios.Appearance.FixedLine.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewUsuarios.Appearance.FocusedRow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewUsuarios.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.FooterPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.GroupFooter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.GroupPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.HeaderPanel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewUsuarios.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewUsuarios.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewUsuarios.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewUsuarios.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewUsuarios.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewUsuarios.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewUsuarios.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewUsuarios.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewUsuarios.Appearance.Row.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.Row.Options.UseBackColor = true;
            this.gridViewUsuarios.Appearance.Row.Options.UseFont = true;
            this.gridViewUsuarios.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewUsuarios.Appearance.SelectedRow.Font = new System.Drawing.Font("Open Sans", 12F);
            this.gridViewUsuarios.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewUsuarios.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewUsuarios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn6,
            this.gridColumn1});
            this.gridViewUsuarios.GridControl = this.grdUsuarios;
            this.gridViewUsuarios.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewUsuarios.Name = "gridViewUsuarios";
            this.gridViewUsuarios.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewUsuarios.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewUsuarios.OptionsBehavior.Editable = false;
            this.gridViewUsuarios.OptionsPrint.ExpandAllDetails = true;
            this.gridViewUsuarios.OptionsView.ColumnAutoWidth = false;
            this.gridViewUsuarios.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewUsuarios.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewUsuarios.OptionsView.ShowGroupedColumns = true;
            this.gridViewUsuarios.OptionsView.ShowGroupPanel = false;
            this.gridViewUsuarios.OptionsView.ShowIndicator = false;
            this.gridViewUsuarios.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewUsuarios_FocusedRowChanged);
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Nome";
            this.gridColumn6.FieldName = "Nome";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            this.gridColumn6.Width = 124;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // pnlUsuarios
            // 
            this.pnlUsuarios.Appearance.Font = new System.Drawing.Font("Open Sans", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlUsuarios.Appearance.Options.UseFont = true;
            this.pnlUsuarios.AppearanceCaption.Font = new System.Drawing.Font("Open Sans", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlUsuarios.AppearanceCaption.Options.UseFont = true;
            this.pnlUsuarios.Controls.Add(this.grdUsuarios);
            this.pnlUsuarios.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlUsuarios.Location = new System.Drawing.Point(0, 0);
            this.pnlUsuarios.Name = "pnlUsuarios";
            this.pnlUsuarios.Size = new System.Drawing.Size(148, 526);
            this.pnlUsuarios.TabIndex = 4;
            this.pnlUsuarios.Text = "Usuários";
            // 
            // FormRotPermissoesUsuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 588);
            this.Controls.Add(this.pnlNaoLiberados);
            this.Controls.Add(this.pnlActionsAutorizacao);
            this.Controls.Add(this.pnlLiberados);
            this.Controls.Add(this.pnlUsuarios);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotPermissoesUsuarios";
            this.Text = "Cadastro de Permissões por Usuários";
            this.Load += new System.EventHandler(this.FormRotPermissoesUsuarios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionLiberados)).EndInit();
            this.pnlActionLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLiberados)).EndInit();
            this.pnlLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsAutorizacao)).EndInit();
            this.pnlActionsAutorizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNaoLiberados)).EndInit();
            this.pnlNaoLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlActionsNaoLiberados)).EndInit();
            this.pnlActionsNaoLiberados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUsuarios)).EndInit();
            this.pnlUsuarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNaoLiberados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLiberados)).EndInit();
            this.ResumeLayout(false);

        }

        public DevExpress.XtraEditors.SimpleButton btnFechar;
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.PanelControl pnlActionLiberados;
        private DevExpress.XtraEditors.SimpleButton btnNenhumLiberados;
        private DevExpress.XtraEditors.SimpleButton btnTodosLiberados;
        private DevExpress.XtraEditors.GroupControl pnlLiberados;
        public DevExpress.XtraGrid.GridControl grdLiberados;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewLiberados;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        public DevExpress.XtraEditors.SimpleButton btnDesautorizar;
        public DevExpress.XtraEditors.SimpleButton btnAutorizar;
        private DevExpress.XtraEditors.PanelControl pnlActionsAutorizacao;
        private DevExpress.XtraEditors.GroupControl pnlNaoLiberados;
        public DevExpress.XtraGrid.GridControl grdNaoLiberados;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewNaoLiberados;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraEditors.PanelControl pnlActionsNaoLiberados;
        private DevExpress.XtraEditors.SimpleButton btnNenhumNaoLiberados;
        private DevExpress.XtraEditors.SimpleButton btnTodosNaoLiberados;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        public DevExpress.XtraGrid.GridControl grdUsuarios;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewUsuarios;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.GroupControl pnlUsuarios;
        private System.Windows.Forms.BindingSource bsUsuario;
        private System.Windows.Forms.BindingSource bsLiberados;
        private System.Windows.Forms.BindingSource bsNaoLiberados;
    }
}
