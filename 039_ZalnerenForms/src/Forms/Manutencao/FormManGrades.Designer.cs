namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManGrades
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManGrades));
            this.edtReduzida = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.grpTamanhos = new DevExpress.XtraEditors.GroupControl();
            this.grdTamanhos = new DevExpress.XtraGrid.GridControl();
            this.bsTamanhos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwTamanhos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutItens = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirTamanho = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarTamanho = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirTamanho = new DevExpress.XtraEditors.SimpleButton();
            this.pnlGrade = new DevExpress.XtraEditors.PanelControl();
            this.bsGrades = new System.Windows.Forms.BindingSource(this.components);
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzida.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTamanhos)).BeginInit();
            this.grpTamanhos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTamanhos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTamanhos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTamanhos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).BeginInit();
            this.pnlManutItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrade)).BeginInit();
            this.pnlGrade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrades)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Location = new System.Drawing.Point(455, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Location = new System.Drawing.Point(535, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 310);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(620, 2);
            this.panelControlLinhaBottom.TabIndex = 2;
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
            this.panelControlBarra.Location = new System.Drawing.Point(0, 312);
            this.panelControlBarra.Size = new System.Drawing.Size(620, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(620, 28);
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
            // edtReduzida
            // 
            this.edtReduzida.Location = new System.Drawing.Point(71, 41);
            this.edtReduzida.Name = "edtReduzida";
            this.edtReduzida.Properties.MaxLength = 15;
            this.edtReduzida.Size = new System.Drawing.Size(137, 20);
            this.edtReduzida.StyleController = this.styleController;
            this.edtReduzida.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(54, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Reduzido : ";
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(71, 15);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(404, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(5, 18);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(60, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição :";
            // 
            // grpTamanhos
            // 
            this.grpTamanhos.Controls.Add(this.grdTamanhos);
            this.grpTamanhos.Controls.Add(this.pnlManutItens);
            this.grpTamanhos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpTamanhos.Location = new System.Drawing.Point(0, 103);
            this.grpTamanhos.Name = "grpTamanhos";
            this.grpTamanhos.Size = new System.Drawing.Size(620, 207);
            this.grpTamanhos.TabIndex = 1;
            this.grpTamanhos.Text = "Tamanhos";
            // 
            // grdTamanhos
            // 
            this.grdTamanhos.DataSource = this.bsTamanhos;
            this.grdTamanhos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdTamanhos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTamanhos.Location = new System.Drawing.Point(2, 22);
            this.grdTamanhos.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTamanhos.MainView = this.grdvwTamanhos;
            this.grdTamanhos.Name = "grdTamanhos";
            this.grdTamanhos.Size = new System.Drawing.Size(587, 183);
            this.grdTamanhos.TabIndex = 4;
            this.grdTamanhos.TabStop = false;
            this.grdTamanhos.UseEmbeddedNavigator = true;
            this.grdTamanhos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwTamanhos});
            // 
            // grdvwTamanhos
            // 
            this.grdvwTamanhos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTamanhos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwTamanhos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTamanhos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwTamanhos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwTamanhos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwTamanhos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwTamanhos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.grdvwTamanhos.GridControl = this.grdTamanhos;
            this.grdvwTamanhos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwTamanhos.Name = "grdvwTamanhos";
            this.grdvwTamanhos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwTamanhos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwTamanhos.OptionsBehavior.Editable = false;
            this.grdvwTamanhos.OptionsPrint.ExpandAllDetails = true;
            this.grdvwTamanhos.OptionsView.ColumnAutoWidth = false;
            this.grdvwTamanhos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwTamanhos.OptionsView.ShowFooter = true;
            this.grdvwTamanhos.OptionsView.ShowGroupedColumns = true;
            this.grdvwTamanhos.OptionsView.ShowGroupPanel = false;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirTamanho);
            this.pnlManutItens.Controls.Add(this.btnAlterarTamanho);
            this.pnlManutItens.Controls.Add(this.btnIncluirTamanho);
            this.pnlManutItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new System.Drawing.Point(589, 22);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new System.Drawing.Size(29, 183);
            this.pnlManutItens.TabIndex = 3;
            // 
            // btnExcluirTamanho
            // 
            this.btnExcluirTamanho.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirTamanho.Image")));
            this.btnExcluirTamanho.Location = new System.Drawing.Point(2, 56);
            this.btnExcluirTamanho.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirTamanho.Name = "btnExcluirTamanho";
            this.btnExcluirTamanho.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirTamanho.TabIndex = 2;
            this.btnExcluirTamanho.Tag = "-1";
            this.btnExcluirTamanho.ToolTip = "Excluir Tamanho";
            this.btnExcluirTamanho.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirTamanho.Click += new System.EventHandler(this.btnExcluirTamanho_Click);
            // 
            // btnAlterarTamanho
            // 
            this.btnAlterarTamanho.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarTamanho.Image")));
            this.btnAlterarTamanho.Location = new System.Drawing.Point(2, 30);
            this.btnAlterarTamanho.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarTamanho.Name = "btnAlterarTamanho";
            this.btnAlterarTamanho.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarTamanho.TabIndex = 1;
            this.btnAlterarTamanho.Tag = "-1";
            this.btnAlterarTamanho.ToolTip = "Alterar Tamanho";
            this.btnAlterarTamanho.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarTamanho.Click += new System.EventHandler(this.btnAlterarTamanho_Click);
            // 
            // btnIncluirTamanho
            // 
            this.btnIncluirTamanho.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirTamanho.Image")));
            this.btnIncluirTamanho.Location = new System.Drawing.Point(2, 4);
            this.btnIncluirTamanho.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirTamanho.Name = "btnIncluirTamanho";
            this.btnIncluirTamanho.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirTamanho.TabIndex = 0;
            this.btnIncluirTamanho.Tag = "-1";
            this.btnIncluirTamanho.ToolTip = "Incluir Tamanho";
            this.btnIncluirTamanho.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirTamanho.Click += new System.EventHandler(this.btnIncluirTamanho_Click);
            // 
            // pnlGrade
            // 
            this.pnlGrade.Controls.Add(this.lblDescricao);
            this.pnlGrade.Controls.Add(this.edtDescricao);
            this.pnlGrade.Controls.Add(this.labelControl2);
            this.pnlGrade.Controls.Add(this.edtReduzida);
            this.pnlGrade.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGrade.Location = new System.Drawing.Point(0, 28);
            this.pnlGrade.Name = "pnlGrade";
            this.pnlGrade.Size = new System.Drawing.Size(620, 75);
            this.pnlGrade.TabIndex = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código";
            this.gridColumn1.FieldName = "Gr5Handle.Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 100;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nome";
            this.gridColumn2.FieldName = "Gr5Handle.Nome";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 250;
            // 
            // FormManGrades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(620, 348);
            this.Controls.Add(this.grpTamanhos);
            this.Controls.Add(this.pnlGrade);
            this.Name = "FormManGrades";
            this.Text = "Grades";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pnlGrade, 0);
            this.Controls.SetChildIndex(this.grpTamanhos, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtReduzida.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTamanhos)).EndInit();
            this.grpTamanhos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTamanhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTamanhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTamanhos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutItens)).EndInit();
            this.pnlManutItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrade)).EndInit();
            this.pnlGrade.ResumeLayout(false);
            this.pnlGrade.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsGrades)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        
        private DevExpress.XtraEditors.TextEdit edtReduzida;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraEditors.GroupControl grpTamanhos;
        private DevExpress.XtraEditors.PanelControl pnlGrade;
        private DevExpress.XtraEditors.PanelControl pnlManutItens;
        public DevExpress.XtraEditors.SimpleButton btnExcluirTamanho;
        public DevExpress.XtraEditors.SimpleButton btnAlterarTamanho;
        public DevExpress.XtraEditors.SimpleButton btnIncluirTamanho;
        public DevExpress.XtraGrid.GridControl grdTamanhos;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwTamanhos;
        private System.Windows.Forms.BindingSource bsGrades;
        private System.Windows.Forms.BindingSource bsTamanhos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
