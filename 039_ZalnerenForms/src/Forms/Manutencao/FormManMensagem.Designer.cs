namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManMensagem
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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.splMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.edtHoraExibicao = new DevExpress.XtraEditors.TimeEdit();
            this.lblHoraExibicao = new DevExpress.XtraEditors.LabelControl();
            this.edtDataExibicao = new DevExpress.XtraEditors.DateEdit();
            this.lblDataExibicao = new DevExpress.XtraEditors.LabelControl();
            this.lblMensagem = new DevExpress.XtraEditors.LabelControl();
            this.memMensagem = new DevExpress.XtraEditors.MemoEdit();
            this.gridControlUsuario = new DevExpress.XtraGrid.GridControl();
            this.bsUsuario = new System.Windows.Forms.BindingSource();
            this.gridViewUsuario = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).BeginInit();
            this.splMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraExibicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataExibicao.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataExibicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memMensagem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(368, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(448, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 526);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(533, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Size = new System.Drawing.Size(0, 16);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 528);
            this.panelControlBarra.Size = new System.Drawing.Size(533, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnNenhum, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnTodos, 0);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(533, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // splMain
            // 
            this.splMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splMain.Horizontal = false;
            this.splMain.Location = new System.Drawing.Point(0, 28);
            this.splMain.Name = "splMain";
            // 
            // splMain.Panel1
            // 
            this.splMain.Panel1.Controls.Add(this.edtHoraExibicao);
            this.splMain.Panel1.Controls.Add(this.lblHoraExibicao);
            this.splMain.Panel1.Controls.Add(this.edtDataExibicao);
            this.splMain.Panel1.Controls.Add(this.lblDataExibicao);
            this.splMain.Panel1.Controls.Add(this.lblMensagem);
            this.splMain.Panel1.Controls.Add(this.memMensagem);
            this.splMain.Panel1.Text = "Panel1";
            // 
            // splMain.Panel2
            // 
            this.splMain.Panel2.Controls.Add(this.gridControlUsuario);
            this.splMain.Panel2.Text = "Panel2";
            this.splMain.Size = new System.Drawing.Size(533, 498);
            this.splMain.SplitterPosition = 201;
            this.splMain.TabIndex = 10002;
            this.splMain.Text = "splitContainerControl1";
            // 
            // edtHoraExibicao
            // 
            this.edtHoraExibicao.EditValue = new System.DateTime(2015, 1, 9, 0, 0, 0, 0);
            this.edtHoraExibicao.Location = new System.Drawing.Point(274, 6);
            this.edtHoraExibicao.Name = "edtHoraExibicao";
            this.edtHoraExibicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtHoraExibicao.Size = new System.Drawing.Size(100, 20);
            this.edtHoraExibicao.TabIndex = 5;
            this.edtHoraExibicao.EditValueChanged += new System.EventHandler(this.edtHoraExibicao_EditValueChanged);
            // 
            // lblHoraExibicao
            // 
            this.lblHoraExibicao.Location = new System.Drawing.Point(196, 9);
            this.lblHoraExibicao.Name = "lblHoraExibicao";
            this.lblHoraExibicao.Size = new System.Drawing.Size(72, 13);
            this.lblHoraExibicao.TabIndex = 4;
            this.lblHoraExibicao.Text = "Hora Exibição :";
            // 
            // edtDataExibicao
            // 
            this.edtDataExibicao.EditValue = null;
            this.edtDataExibicao.Location = new System.Drawing.Point(90, 6);
            this.edtDataExibicao.Name = "edtDataExibicao";
            this.edtDataExibicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDataExibicao.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDataExibicao.Size = new System.Drawing.Size(100, 20);
            this.edtDataExibicao.TabIndex = 3;
            this.edtDataExibicao.EditValueChanged += new System.EventHandler(this.edtDataExibicao_EditValueChanged);
            // 
            // lblDataExibicao
            // 
            this.lblDataExibicao.Location = new System.Drawing.Point(12, 9);
            this.lblDataExibicao.Name = "lblDataExibicao";
            this.lblDataExibicao.Size = new System.Drawing.Size(72, 13);
            this.lblDataExibicao.TabIndex = 2;
            this.lblDataExibicao.Text = "Data Exibição :";
            // 
            // lblMensagem
            // 
            this.lblMensagem.Location = new System.Drawing.Point(12, 32);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(58, 13);
            this.lblMensagem.TabIndex = 1;
            this.lblMensagem.Text = "Mensagem :";
            // 
            // memMensagem
            // 
            this.memMensagem.Location = new System.Drawing.Point(12, 51);
            this.memMensagem.Name = "memMensagem";
            this.memMensagem.Size = new System.Drawing.Size(509, 145);
            this.memMensagem.TabIndex = 0;
            // 
            // gridControlUsuario
            // 
            this.gridControlUsuario.DataSource = this.bsUsuario;
            this.gridControlUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlUsuario.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlUsuario.Location = new System.Drawing.Point(0, 0);
            this.gridControlUsuario.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlUsuario.MainView = this.gridViewUsuario;
            this.gridControlUsuario.Name = "gridControlUsuario";
            this.gridControlUsuario.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2});
            this.gridControlUsuario.Size = new System.Drawing.Size(533, 292);
            this.gridControlUsuario.TabIndex = 2;
            this.gridControlUsuario.UseEmbeddedNavigator = true;
            this.gridControlUsuario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewUsuario});
            // 
            // gridViewUsuario
            // 
            this.gridViewUsuario.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewUsuario.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewUsuario.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewUsuario.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewUsuario.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewUsuario.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewUsuario.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewUsuario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gridViewUsuario.GridControl = this.gridControlUsuario;
            this.gridViewUsuario.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewUsuario.Name = "gridViewUsuario";
            this.gridViewUsuario.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewUsuario.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewUsuario.OptionsPrint.ExpandAllDetails = true;
            this.gridViewUsuario.OptionsView.ColumnAutoWidth = false;
            this.gridViewUsuario.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewUsuario.OptionsView.ShowGroupedColumns = true;
            this.gridViewUsuario.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Enviar";
            this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn1.FieldName = "Enviar";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 47;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Usuário";
            this.gridColumn2.FieldName = "Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 151;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data Exibição";
            this.gridColumn3.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3.FieldName = "DataExibicao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 167;
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(42, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(37, 26);
            this.btnTodos.TabIndex = 2;
            this.btnTodos.ToolTip = "Marcar Todos";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(5, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(37, 26);
            this.btnNenhum.TabIndex = 3;
            this.btnNenhum.ToolTip = "Desmarcar Todos";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // FormManMensagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(533, 564);
            this.Controls.Add(this.splMain);
            this.Name = "FormManMensagem";
            this.nameForm = "";
            this.Text = "Mensagem";
            this.Shown += new System.EventHandler(this.FormManMensagem_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.splMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splMain)).EndInit();
            this.splMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtHoraExibicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataExibicao.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDataExibicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memMensagem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splMain;
        private DevExpress.XtraEditors.LabelControl lblMensagem;
        private DevExpress.XtraEditors.MemoEdit memMensagem;
        private DevExpress.XtraEditors.TimeEdit edtHoraExibicao;
        private DevExpress.XtraEditors.LabelControl lblHoraExibicao;
        private DevExpress.XtraEditors.DateEdit edtDataExibicao;
        private DevExpress.XtraEditors.LabelControl lblDataExibicao;
        protected DevExpress.XtraGrid.GridControl gridControlUsuario;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewUsuario;
        private System.Windows.Forms.BindingSource bsUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;

    }
}
