namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManContratosLGPD
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsContratosLGPD = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.grpParametros = new DevExpress.XtraEditors.GroupControl();
            this.grdClausulas = new DevExpress.XtraGrid.GridControl();
            this.bsClausulas = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwClausulas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutMovtos = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarGrupo = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirGrupo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContratosLGPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).BeginInit();
            this.grpParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClausulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClausulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwClausulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).BeginInit();
            this.pnlManutMovtos.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(331, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(411, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 350);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(496, 2);
            this.panelControlLinhaBottom.TabIndex = 2;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 352);
            this.panelControlBarra.Size = new System.Drawing.Size(496, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(496, 28);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.edtDescricao);
            this.panelControl1.Controls.Add(this.lblDescricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(496, 53);
            this.panelControl1.TabIndex = 0;
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(72, 18);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(403, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 21);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(63, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição : ";
            // 
            // grpParametros
            // 
            this.grpParametros.Controls.Add(this.grdClausulas);
            this.grpParametros.Controls.Add(this.pnlManutMovtos);
            this.grpParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParametros.Location = new System.Drawing.Point(0, 81);
            this.grpParametros.Name = "grpParametros";
            this.grpParametros.Size = new System.Drawing.Size(496, 269);
            this.grpParametros.TabIndex = 1;
            this.grpParametros.TabStop = true;
            this.grpParametros.Text = "Grupo";
            // 
            // grdClausulas
            // 
            this.grdClausulas.DataSource = this.bsClausulas;
            this.grdClausulas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdClausulas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdClausulas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdClausulas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdClausulas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdClausulas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdClausulas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdClausulas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdClausulas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdClausulas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdClausulas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdClausulas.Location = new System.Drawing.Point(2, 20);
            this.grdClausulas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdClausulas.MainView = this.grdvwClausulas;
            this.grdClausulas.Name = "grdClausulas";
            this.grdClausulas.Size = new System.Drawing.Size(463, 247);
            this.grdClausulas.TabIndex = 2;
            this.grdClausulas.TabStop = false;
            this.grdClausulas.UseEmbeddedNavigator = true;
            this.grdClausulas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwClausulas,
            this.gridView4});
            // 
            // grdvwClausulas
            // 
            this.grdvwClausulas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwClausulas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwClausulas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwClausulas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwClausulas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwClausulas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwClausulas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwClausulas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4});
            this.grdvwClausulas.GridControl = this.grdClausulas;
            this.grdvwClausulas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwClausulas.Name = "grdvwClausulas";
            this.grdvwClausulas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwClausulas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwClausulas.OptionsBehavior.Editable = false;
            this.grdvwClausulas.OptionsMenu.EnableFooterMenu = false;
            this.grdvwClausulas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwClausulas.OptionsView.ColumnAutoWidth = false;
            this.grdvwClausulas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwClausulas.OptionsView.ShowFooter = true;
            this.grdvwClausulas.OptionsView.ShowGroupedColumns = true;
            this.grdvwClausulas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Handle";
            this.gridColumn2.FieldName = "Handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 58;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Clausula";
            this.gridColumn1.FieldName = "Clausula";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 223;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Ordem";
            this.gridColumn3.FieldName = "Ordem";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Ativo";
            this.gridColumn4.FieldName = "Ativo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdClausulas;
            this.gridView4.Name = "gridView4";
            // 
            // pnlManutMovtos
            // 
            this.pnlManutMovtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutMovtos.Controls.Add(this.btnExcluirGrupo);
            this.pnlManutMovtos.Controls.Add(this.btnAlterarGrupo);
            this.pnlManutMovtos.Controls.Add(this.btnIncluirGrupo);
            this.pnlManutMovtos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutMovtos.Location = new System.Drawing.Point(465, 20);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(29, 247);
            this.pnlManutMovtos.TabIndex = 10038;
            // 
            // btnExcluirGrupo
            // 
            this.btnExcluirGrupo.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirGrupo.Location = new System.Drawing.Point(2, 50);
            this.btnExcluirGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirGrupo.Name = "btnExcluirGrupo";
            this.btnExcluirGrupo.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirGrupo.TabIndex = 2;
            this.btnExcluirGrupo.Tag = "-1";
            this.btnExcluirGrupo.ToolTip = "Excluir Grupo";
            this.btnExcluirGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirGrupo.Click += new System.EventHandler(this.btnExcluirGrupo_Click);
            // 
            // btnAlterarGrupo
            // 
            this.btnAlterarGrupo.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarGrupo.Location = new System.Drawing.Point(2, 25);
            this.btnAlterarGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarGrupo.Name = "btnAlterarGrupo";
            this.btnAlterarGrupo.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarGrupo.TabIndex = 1;
            this.btnAlterarGrupo.Tag = "-1";
            this.btnAlterarGrupo.ToolTip = "Alterar Grupo";
            this.btnAlterarGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarGrupo.Click += new System.EventHandler(this.btnAlterarGrupo_Click);
            // 
            // btnIncluirGrupo
            // 
            this.btnIncluirGrupo.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirGrupo.Location = new System.Drawing.Point(2, 0);
            this.btnIncluirGrupo.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirGrupo.Name = "btnIncluirGrupo";
            this.btnIncluirGrupo.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirGrupo.TabIndex = 0;
            this.btnIncluirGrupo.Tag = "-1";
            this.btnIncluirGrupo.ToolTip = "Incluir Grupo";
            this.btnIncluirGrupo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirGrupo.Click += new System.EventHandler(this.btnIncluirGrupo_Click);
            // 
            // FormManContratosLGPD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(496, 388);
            this.Controls.Add(this.grpParametros);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormManContratosLGPD";
            this.nameForm = "FormMan";
            this.Text = "Contratos LGPD";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.grpParametros, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContratosLGPD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).EndInit();
            this.grpParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdClausulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsClausulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwClausulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).EndInit();
            this.pnlManutMovtos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.BindingSource bsContratosLGPD;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraEditors.GroupControl grpParametros;
        public DevExpress.XtraGrid.GridControl grdClausulas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwClausulas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.PanelControl pnlManutMovtos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirGrupo;
        public DevExpress.XtraEditors.SimpleButton btnAlterarGrupo;
        public DevExpress.XtraEditors.SimpleButton btnIncluirGrupo;
        private System.Windows.Forms.BindingSource bsClausulas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
