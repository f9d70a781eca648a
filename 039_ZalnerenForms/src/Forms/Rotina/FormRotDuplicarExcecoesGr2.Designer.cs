namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotDuplicarExcecoesGr2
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

        #region Vom Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkLimparDestino = new DevExpress.XtraEditors.CheckEdit();
            this.edtGrupoOrigem = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lkpGrupos2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grpRegistros = new DevExpress.XtraEditors.GroupControl();
            this.gridControlExcecoes = new DevExpress.XtraGrid.GridControl();
            this.bsExcecoes = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewExcecoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlBotoes = new DevExpress.XtraEditors.PanelControl();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLimparDestino.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupoOrigem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).BeginInit();
            this.grpRegistros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExcecoes)).BeginInit();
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
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 406);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(684, 36);
            this.panelControlBarra.TabIndex = 2;
            this.panelControlBarra.TabStop = true;
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(519, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "C&onfirmar";
            this.btnConfirmar.ToolTip = "Confirmar manutenções";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(599, 5);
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkLimparDestino);
            this.panelControl1.Controls.Add(this.edtGrupoOrigem);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lkpGrupos2);
            this.panelControl1.Controls.Add(this.lblFilial);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(684, 88);
            this.panelControl1.TabIndex = 0;
            // 
            // chkLimparDestino
            // 
            this.chkLimparDestino.Location = new System.Drawing.Point(94, 63);
            this.chkLimparDestino.Name = "chkLimparDestino";
            this.chkLimparDestino.Properties.Caption = "Limpar Exceções do Grupo de Destino";
            this.chkLimparDestino.Size = new System.Drawing.Size(205, 20);
            this.chkLimparDestino.TabIndex = 4;
            this.chkLimparDestino.ToolTip = "Irá deletar todas as exceções existentes no grupo de destino";
            // 
            // edtGrupoOrigem
            // 
            this.edtGrupoOrigem.Location = new System.Drawing.Point(94, 12);
            this.edtGrupoOrigem.Name = "edtGrupoOrigem";
            this.edtGrupoOrigem.Properties.ReadOnly = true;
            this.edtGrupoOrigem.Size = new System.Drawing.Size(578, 20);
            this.edtGrupoOrigem.StyleController = this.styleController;
            this.edtGrupoOrigem.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(11, 15);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Grupo Origem : ";
            // 
            // lkpGrupos2
            // 
            this.lkpGrupos2.Location = new System.Drawing.Point(94, 36);
            this.lkpGrupos2.Name = "lkpGrupos2";
            this.lkpGrupos2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupos2.Size = new System.Drawing.Size(578, 20);
            this.lkpGrupos2.StyleController = this.styleController;
            this.lkpGrupos2.TabIndex = 3;
            this.lkpGrupos2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpGrupos2.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(12, 39);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(75, 13);
            this.lblFilial.TabIndex = 2;
            this.lblFilial.Text = "Grupo Destino :";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grpRegistros);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 88);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(684, 318);
            this.panelControl2.TabIndex = 3;
            // 
            // grpRegistros
            // 
            this.grpRegistros.Controls.Add(this.gridControlExcecoes);
            this.grpRegistros.Controls.Add(this.pnlBotoes);
            this.grpRegistros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpRegistros.Location = new System.Drawing.Point(2, 2);
            this.grpRegistros.Name = "grpRegistros";
            this.grpRegistros.Size = new System.Drawing.Size(680, 314);
            this.grpRegistros.TabIndex = 1;
            this.grpRegistros.Text = "Exceções";
            // 
            // gridControlExcecoes
            // 
            this.gridControlExcecoes.DataSource = this.bsExcecoes;
            this.gridControlExcecoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlExcecoes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.gridControlExcecoes.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlExcecoes.Location = new System.Drawing.Point(2, 23);
            this.gridControlExcecoes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlExcecoes.MainView = this.gridViewExcecoes;
            this.gridControlExcecoes.Name = "gridControlExcecoes";
            this.gridControlExcecoes.Size = new System.Drawing.Size(676, 253);
            this.gridControlExcecoes.TabIndex = 13;
            this.gridControlExcecoes.UseEmbeddedNavigator = true;
            this.gridControlExcecoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewExcecoes,
            this.gridView1});
            // 
            // gridViewExcecoes
            // 
            this.gridViewExcecoes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewExcecoes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewExcecoes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewExcecoes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewExcecoes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewExcecoes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewExcecoes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewExcecoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.gridViewExcecoes.GridControl = this.gridControlExcecoes;
            this.gridViewExcecoes.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewExcecoes.Name = "gridViewExcecoes";
            this.gridViewExcecoes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewExcecoes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewExcecoes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewExcecoes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewExcecoes.OptionsView.ColumnAutoWidth = false;
            this.gridViewExcecoes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewExcecoes.OptionsView.ShowFooter = true;
            this.gridViewExcecoes.OptionsView.ShowGroupedColumns = true;
            this.gridViewExcecoes.OptionsView.ShowGroupPanel = false;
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
            this.gridColumn2.Caption = "Handle Grupo 2";
            this.gridColumn2.FieldName = "Gr2Handle.Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Excecao";
            this.gridColumn3.FieldName = "Excecao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 200;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Valor";
            this.gridColumn4.FieldName = "Valor";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Plataforma";
            this.gridColumn5.FieldName = "Plataforma";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlExcecoes;
            this.gridView1.Name = "gridView1";
            // 
            // pnlBotoes
            // 
            this.pnlBotoes.Controls.Add(this.btnNenhum);
            this.pnlBotoes.Controls.Add(this.btnTodos);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Location = new System.Drawing.Point(2, 276);
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(676, 36);
            this.pnlBotoes.TabIndex = 18;
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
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
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(106, 32);
            this.btnTodos.TabIndex = 16;
            this.btnTodos.Text = "&Marcar Todos";
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // FormRotDuplicarExcecoesGr2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(684, 442);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControlBarra);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotDuplicarExcecoesGr2";
            this.nameForm = "FormBase";
            this.Text = "Rotina Duplicar Exceções Grupos 2";
            this.Shown += new System.EventHandler(this.FormDuplicarTributacaoNcm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLimparDestino.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtGrupoOrigem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGrupos2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpRegistros)).EndInit();
            this.grpRegistros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        protected DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnConfirmar;
        public DevExpress.XtraEditors.SimpleButton btnFechar;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.GroupControl grpRegistros;
        public DevExpress.XtraGrid.GridControl gridControlExcecoes;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewExcecoes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.PanelControl pnlBotoes;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private System.Windows.Forms.BindingSource bsExcecoes;
        private DevExpress.XtraEditors.TextEdit edtGrupoOrigem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit lkpGrupos2;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.CheckEdit chkLimparDestino;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    }
}
