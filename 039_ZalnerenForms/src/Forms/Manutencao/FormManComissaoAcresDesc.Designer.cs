namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManComissaoAcresDesc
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.edtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.grpFaixas = new DevExpress.XtraEditors.GroupControl();
            this.grdFaixas = new DevExpress.XtraGrid.GridControl();
            this.bsFaixa = new System.Windows.Forms.BindingSource();
            this.grdvwFaixas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlManutMovtos = new DevExpress.XtraEditors.PanelControl();
            this.btnExcluirFaixa = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlterarFaixa = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncluirFaixa = new DevExpress.XtraEditors.SimpleButton();
            this.bsComissaoAcresDesc = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaixas)).BeginInit();
            this.grpFaixas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFaixas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaixa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwFaixas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).BeginInit();
            this.pnlManutMovtos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoAcresDesc)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.TabIndex = 2;
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.edtDescricao);
            this.panelControl1.Controls.Add(this.lblDescricao);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 28);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(534, 46);
            this.panelControl1.TabIndex = 0;
            // 
            // edtDescricao
            // 
            this.edtDescricao.Location = new System.Drawing.Point(74, 14);
            this.edtDescricao.Name = "edtDescricao";
            this.edtDescricao.Properties.MaxLength = 50;
            this.edtDescricao.Size = new System.Drawing.Size(329, 20);
            this.edtDescricao.StyleController = this.styleController;
            this.edtDescricao.TabIndex = 1;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(10, 17);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(60, 13);
            this.lblDescricao.TabIndex = 0;
            this.lblDescricao.Text = "Descrição :";
            // 
            // grpFaixas
            // 
            this.grpFaixas.Controls.Add(this.grdFaixas);
            this.grpFaixas.Controls.Add(this.pnlManutMovtos);
            this.grpFaixas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpFaixas.Location = new System.Drawing.Point(0, 74);
            this.grpFaixas.Name = "grpFaixas";
            this.grpFaixas.Size = new System.Drawing.Size(534, 214);
            this.grpFaixas.TabIndex = 1;
            this.grpFaixas.TabStop = true;
            this.grpFaixas.Text = "Faixas";
            // 
            // grdFaixas
            // 
            this.grdFaixas.DataSource = this.bsFaixa;
            this.grdFaixas.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdFaixas.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdFaixas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdFaixas.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdFaixas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdFaixas.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdFaixas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdFaixas.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdFaixas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdFaixas.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdFaixas.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdFaixas.Location = new System.Drawing.Point(2, 20);
            this.grdFaixas.LookAndFeel.UseWindowsXPTheme = true;
            this.grdFaixas.MainView = this.grdvwFaixas;
            this.grdFaixas.Name = "grdFaixas";
            this.grdFaixas.Size = new System.Drawing.Size(501, 192);
            this.grdFaixas.TabIndex = 2;
            this.grdFaixas.TabStop = false;
            this.grdFaixas.UseEmbeddedNavigator = true;
            this.grdFaixas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwFaixas,
            this.gridView4});
            // 
            // grdvwFaixas
            // 
            this.grdvwFaixas.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwFaixas.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwFaixas.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwFaixas.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwFaixas.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwFaixas.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwFaixas.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwFaixas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.grdvwFaixas.GridControl = this.grdFaixas;
            this.grdvwFaixas.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwFaixas.Name = "grdvwFaixas";
            this.grdvwFaixas.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwFaixas.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwFaixas.OptionsBehavior.Editable = false;
            this.grdvwFaixas.OptionsMenu.EnableFooterMenu = false;
            this.grdvwFaixas.OptionsPrint.ExpandAllDetails = true;
            this.grdvwFaixas.OptionsView.ColumnAutoWidth = false;
            this.grdvwFaixas.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwFaixas.OptionsView.ShowFooter = true;
            this.grdvwFaixas.OptionsView.ShowGroupedColumns = true;
            this.grdvwFaixas.OptionsView.ShowGroupPanel = false;
            this.grdvwFaixas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Seq";
            this.gridColumn1.FieldName = "Sequencia";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 63;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Faixa Inicial";
            this.gridColumn2.DisplayFormat.FormatString = "N02";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "AcrDescI";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Faixa Final";
            this.gridColumn3.DisplayFormat.FormatString = "N02";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "AcrDescF";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Comissão";
            this.gridColumn4.DisplayFormat.FormatString = "N02";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "VariacaoComissao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridView4
            // 
            this.gridView4.GridControl = this.grdFaixas;
            this.gridView4.Name = "gridView4";
            // 
            // pnlManutMovtos
            // 
            this.pnlManutMovtos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutMovtos.Controls.Add(this.btnExcluirFaixa);
            this.pnlManutMovtos.Controls.Add(this.btnAlterarFaixa);
            this.pnlManutMovtos.Controls.Add(this.btnIncluirFaixa);
            this.pnlManutMovtos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutMovtos.Location = new System.Drawing.Point(503, 20);
            this.pnlManutMovtos.Name = "pnlManutMovtos";
            this.pnlManutMovtos.Size = new System.Drawing.Size(29, 192);
            this.pnlManutMovtos.TabIndex = 10038;
            // 
            // btnExcluirFaixa
            // 
            this.btnExcluirFaixa.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluirFaixa.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirFaixa.Location = new System.Drawing.Point(2, 53);
            this.btnExcluirFaixa.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirFaixa.Name = "btnExcluirFaixa";
            this.btnExcluirFaixa.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirFaixa.TabIndex = 2;
            this.btnExcluirFaixa.Tag = "-1";
            this.btnExcluirFaixa.ToolTip = "Excluir Faixa";
            this.btnExcluirFaixa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluirFaixa.Click += new System.EventHandler(this.btnExcluirFaixa_Click);
            // 
            // btnAlterarFaixa
            // 
            this.btnAlterarFaixa.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnAlterarFaixa.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarFaixa.Location = new System.Drawing.Point(2, 27);
            this.btnAlterarFaixa.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarFaixa.Name = "btnAlterarFaixa";
            this.btnAlterarFaixa.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarFaixa.TabIndex = 1;
            this.btnAlterarFaixa.Tag = "-1";
            this.btnAlterarFaixa.ToolTip = "Alterar Faixa";
            this.btnAlterarFaixa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnAlterarFaixa.Click += new System.EventHandler(this.btnAlterarFaixa_Click);
            // 
            // btnIncluirFaixa
            // 
            this.btnIncluirFaixa.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnIncluirFaixa.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirFaixa.Location = new System.Drawing.Point(2, 1);
            this.btnIncluirFaixa.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirFaixa.Name = "btnIncluirFaixa";
            this.btnIncluirFaixa.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirFaixa.TabIndex = 0;
            this.btnIncluirFaixa.Tag = "-1";
            this.btnIncluirFaixa.ToolTip = "Incluir Faixa";
            this.btnIncluirFaixa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnIncluirFaixa.Click += new System.EventHandler(this.btnIncluirFaixa_Click);
            // 
            // FormManComissaoAcresDesc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(534, 326);
            this.Controls.Add(this.grpFaixas);
            this.Controls.Add(this.panelControl1);
            this.Name = "FormManComissaoAcresDesc";
            this.nameForm = "FormMan";
            this.Text = "Faixa";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.panelControl1, 0);
            this.Controls.SetChildIndex(this.grpFaixas, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpFaixas)).EndInit();
            this.grpFaixas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdFaixas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsFaixa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwFaixas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlManutMovtos)).EndInit();
            this.pnlManutMovtos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsComissaoAcresDesc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.TextEdit edtDescricao;
        private System.Windows.Forms.Label lblDescricao;
        private DevExpress.XtraEditors.GroupControl grpFaixas;
        public DevExpress.XtraGrid.GridControl grdFaixas;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwFaixas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraEditors.PanelControl pnlManutMovtos;
        public DevExpress.XtraEditors.SimpleButton btnExcluirFaixa;
        public DevExpress.XtraEditors.SimpleButton btnAlterarFaixa;
        public DevExpress.XtraEditors.SimpleButton btnIncluirFaixa;
        private System.Windows.Forms.BindingSource bsComissaoAcresDesc;
        private System.Windows.Forms.BindingSource bsFaixa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
    }
}
