namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesCotacoes
    {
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
            this.btnItensCotacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnCotacoes = new DevExpress.XtraEditors.SimpleButton();
            this.btnCotacao = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEnviarCotacaoEmail = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnEnviarCotacaoEmail);
            this.panelControlBarra.Controls.Add(this.btnItensCotacao);
            this.panelControlBarra.Controls.Add(this.btnCotacao);
            this.panelControlBarra.Controls.Add(this.btnCotacoes);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 374);
            this.panelControlBarra.Size = new System.Drawing.Size(825, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCotacoes, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCotacao, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnItensCotacao, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEnviarCotacaoEmail, 0);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn12,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewPes_MouseUp);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(825, 57);
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.gridControlPes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(825, 317);
            this.btnClose.Location = new System.Drawing.Point(790, 5);
            this.btnReport.Location = new System.Drawing.Point(155, 5);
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
            // btnItensCotacao
            // 
            this.btnItensCotacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnItensCotacao.Image = global::Zalneren.Forms.Properties.Resources.ite;
            this.btnItensCotacao.Location = new System.Drawing.Point(620, 5);
            this.btnItensCotacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensCotacao.Name = "btnItensCotacao";
            this.btnItensCotacao.Size = new System.Drawing.Size(70, 30);
            this.btnItensCotacao.TabIndex = 51;
            this.btnItensCotacao.Tag = "-1";
            this.btnItensCotacao.Text = "I&tens";
            this.btnItensCotacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnItensCotacao.Click += new System.EventHandler(this.btnItensCotacao_Click);
            // 
            // btnCotacoes
            // 
            this.btnCotacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCotacoes.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnCotacoes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCotacoes.Location = new System.Drawing.Point(760, 5);
            this.btnCotacoes.Margin = new System.Windows.Forms.Padding(0);
            this.btnCotacoes.Name = "btnCotacoes";
            this.btnCotacoes.Size = new System.Drawing.Size(30, 30);
            this.btnCotacoes.TabIndex = 52;
            this.btnCotacoes.Tag = "-1";
            this.btnCotacoes.ToolTip = "Imprimir Relatório de Cotação";
            this.btnCotacoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCotacoes.Click += new System.EventHandler(this.btnCotacoes_Click);
            // 
            // btnCotacao
            // 
            this.btnCotacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCotacao.Image = global::Zalneren.Forms.Properties.Resources.planilha;
            this.btnCotacao.Location = new System.Drawing.Point(690, 5);
            this.btnCotacao.Margin = new System.Windows.Forms.Padding(0);
            this.btnCotacao.Name = "btnCotacao";
            this.btnCotacao.Size = new System.Drawing.Size(70, 30);
            this.btnCotacao.TabIndex = 53;
            this.btnCotacao.Tag = "-1";
            this.btnCotacao.Text = "&Cotação";
            this.btnCotacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCotacao.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Tipo Cotação";
            this.gridColumn2.FieldName = "tipo_cotacao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 100;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Código";
            this.gridColumn3.FieldName = "codigo";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Data";
            this.gridColumn4.FieldName = "data";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Fornecedor 01";
            this.gridColumn5.FieldName = "fornecedor01";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 200;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Fornecedor 02";
            this.gridColumn6.FieldName = "fornecedor02";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 200;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Fornecedor 03";
            this.gridColumn7.FieldName = "fornecedor03";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            this.gridColumn7.Width = 200;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Fornecedor 04";
            this.gridColumn8.FieldName = "fornecedor04";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 8;
            this.gridColumn8.Width = 200;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Fornecedor 05";
            this.gridColumn9.FieldName = "fornecedor05";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn9.Width = 200;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Fornecedor 06";
            this.gridColumn10.FieldName = "fornecedor06";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 10;
            this.gridColumn10.Width = 200;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Status";
            this.gridColumn11.FieldName = "cotacao_status";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 11;
            // 
            // btnEnviarCotacaoEmail
            // 
            this.btnEnviarCotacaoEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviarCotacaoEmail.Image = global::Zalneren.Forms.Properties.Resources.Email;
            this.btnEnviarCotacaoEmail.Location = new System.Drawing.Point(521, 5);
            this.btnEnviarCotacaoEmail.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnviarCotacaoEmail.Name = "btnEnviarCotacaoEmail";
            this.btnEnviarCotacaoEmail.Size = new System.Drawing.Size(99, 30);
            this.btnEnviarCotacaoEmail.TabIndex = 54;
            this.btnEnviarCotacaoEmail.Tag = "-1";
            this.btnEnviarCotacaoEmail.Text = "Enviar E-mail";
            this.btnEnviarCotacaoEmail.ToolTip = "Enviar Cotação Por E-mail";
            this.btnEnviarCotacaoEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarCotacaoEmail.Click += new System.EventHandler(this.btnEnviarCotacaoEmail_Click);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Filial";
            this.gridColumn12.FieldName = "handle_filial";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 4;
            // 
            // FormPesCotacoes
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(825, 414);
            this.Name = "FormPesCotacoes";
            this.nameForm = "FormPes";
            this.Text = "Cotações";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraGrid.Columns.GridColumn column;
        private int fornecedorSelecionado = 0;
        private int handleCotacao = 0;
        public DevExpress.XtraEditors.SimpleButton btnItensCotacao;
        public DevExpress.XtraEditors.SimpleButton btnCotacoes;
        public DevExpress.XtraEditors.SimpleButton btnCotacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        public DevExpress.XtraEditors.SimpleButton btnEnviarCotacaoEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
    }
}
