namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotBotMensagem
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotBotMensagem));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.cmsGridClientesSemMovimentacao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridNotasExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsMensagem = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdPessoasSemMovimento = new DevExpress.XtraGrid.GridControl();
            this.grdvwMensagens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.edtSaldoSubstituir = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.cmsGridClientesSemMovimentacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMensagem)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoasSemMovimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMensagens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnExcluir);
            this.panelControlBarra.Controls.Add(this.btnEdit);
            this.panelControlBarra.Controls.Add(this.btnInsert);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 414);
            this.panelControlBarra.Size = new System.Drawing.Size(800, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnExcluir, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(765, 5);
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(723, 5);
            this.btnReport.Visible = false;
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
            // cmsGridClientesSemMovimentacao
            // 
            this.cmsGridClientesSemMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridNotasExportarExcel,
            this.mniGridNotasExportarTxt,
            this.mniGridNotasExportarPdf,
            this.mniGridNotasExportarHtml,
            this.toolStripMenuItem6,
            this.mniGridNotasSalvarLayout,
            this.mniGridNotasRestaurarLayout});
            this.cmsGridClientesSemMovimentacao.Name = "contextMenuStrip1";
            this.cmsGridClientesSemMovimentacao.Size = new System.Drawing.Size(206, 158);
            // 
            // mniGridNotasExportarExcel
            // 
            this.mniGridNotasExportarExcel.Name = "mniGridNotasExportarExcel";
            this.mniGridNotasExportarExcel.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarExcel.Text = "Exportar para Excel";
            this.mniGridNotasExportarExcel.Click += new System.EventHandler(this.mniGridNotasExportarExcel_Click);
            // 
            // mniGridNotasExportarTxt
            // 
            this.mniGridNotasExportarTxt.Name = "mniGridNotasExportarTxt";
            this.mniGridNotasExportarTxt.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarTxt.Text = "Exportar para Texto";
            this.mniGridNotasExportarTxt.Click += new System.EventHandler(this.mniGridNotasExportarTxt_Click);
            // 
            // mniGridNotasExportarPdf
            // 
            this.mniGridNotasExportarPdf.Name = "mniGridNotasExportarPdf";
            this.mniGridNotasExportarPdf.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarPdf.Text = "Exportar para PDF";
            this.mniGridNotasExportarPdf.Click += new System.EventHandler(this.mniGridNotasExportarPdf_Click);
            // 
            // mniGridNotasExportarHtml
            // 
            this.mniGridNotasExportarHtml.Name = "mniGridNotasExportarHtml";
            this.mniGridNotasExportarHtml.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarHtml.Text = "Exportar para HTML";
            this.mniGridNotasExportarHtml.Click += new System.EventHandler(this.mniGridNotasExportarHtml_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem6.Text = "-";
            // 
            // mniGridNotasSalvarLayout
            // 
            this.mniGridNotasSalvarLayout.Name = "mniGridNotasSalvarLayout";
            this.mniGridNotasSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridNotasSalvarLayout.Click += new System.EventHandler(this.mniGridNotasSalvarLayout_Click);
            // 
            // mniGridNotasRestaurarLayout
            // 
            this.mniGridNotasRestaurarLayout.Name = "mniGridNotasRestaurarLayout";
            this.mniGridNotasRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridNotasRestaurarLayout.Click += new System.EventHandler(this.mniGridNotasRestaurarLayout_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 450);
            this.panel1.TabIndex = 52;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(800, 450);
            this.xtraTabControl1.TabIndex = 51;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdPessoasSemMovimento);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(798, 425);
            this.xtraTabPage1.Text = "Repositório";
            // 
            // grdPessoasSemMovimento
            // 
            this.grdPessoasSemMovimento.ContextMenuStrip = this.cmsGridClientesSemMovimentacao;
            this.grdPessoasSemMovimento.DataSource = this.bsMensagem;
            this.grdPessoasSemMovimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdPessoasSemMovimento.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdPessoasSemMovimento.Location = new System.Drawing.Point(0, 0);
            this.grdPessoasSemMovimento.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPessoasSemMovimento.MainView = this.grdvwMensagens;
            this.grdPessoasSemMovimento.Name = "grdPessoasSemMovimento";
            this.grdPessoasSemMovimento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.edtSaldoSubstituir});
            this.grdPessoasSemMovimento.Size = new System.Drawing.Size(798, 425);
            this.grdPessoasSemMovimento.TabIndex = 7;
            this.grdPessoasSemMovimento.UseEmbeddedNavigator = true;
            this.grdPessoasSemMovimento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwMensagens,
            this.gridView1});
            // 
            // grdvwMensagens
            // 
            this.grdvwMensagens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMensagens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwMensagens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMensagens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwMensagens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwMensagens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwMensagens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwMensagens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn11,
            this.gridColumn1,
            this.gridColumn2});
            this.grdvwMensagens.GridControl = this.grdPessoasSemMovimento;
            this.grdvwMensagens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwMensagens.Name = "grdvwMensagens";
            this.grdvwMensagens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwMensagens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwMensagens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwMensagens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwMensagens.OptionsView.ColumnAutoWidth = false;
            this.grdvwMensagens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwMensagens.OptionsView.ShowFooter = true;
            this.grdvwMensagens.OptionsView.ShowGroupedColumns = true;
            this.grdvwMensagens.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Handle";
            this.gridColumn7.FieldName = "Handle";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 102;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Sequência";
            this.gridColumn8.FieldName = "Sequencia";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 101;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Classificação";
            this.gridColumn9.FieldName = "Classificacao";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 104;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Tipo";
            this.gridColumn11.FieldName = "Tipo";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            this.gridColumn11.Width = 91;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Mensagem";
            this.gridColumn1.FieldName = "Mensagem";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 135;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Delay";
            this.gridColumn2.FieldName = "Delay";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 100;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Custom;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // edtSaldoSubstituir
            // 
            this.edtSaldoSubstituir.AutoHeight = false;
            this.edtSaldoSubstituir.DisplayFormat.FormatString = "N04";
            this.edtSaldoSubstituir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.EditFormat.FormatString = "N04";
            this.edtSaldoSubstituir.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.Name = "edtSaldoSubstituir";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdPessoasSemMovimento;
            this.gridView1.Name = "gridView1";
            // 
            // btnInsert
            // 
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsert.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInsert.Location = new System.Drawing.Point(5, 5);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(34, 26);
            this.btnInsert.TabIndex = 61;
            this.btnInsert.ToolTip = "Enviar cobrança selecionada pelo whatsapp";
            this.btnInsert.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(39, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(32, 26);
            this.btnEdit.TabIndex = 62;
            this.btnEdit.ToolTip = "Enviar cobrança selecionada pelo whatsapp";
            this.btnEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluir.Location = new System.Drawing.Point(71, 5);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(35, 26);
            this.btnExcluir.TabIndex = 63;
            this.btnExcluir.ToolTip = "Enviar cobrança selecionada pelo whatsapp";
            this.btnExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // FormRotBotMensagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.panel1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotBotMensagem";
            this.Text = "Bot Mensagens";
            this.Load += new System.EventHandler(this.FormRotListaClientesSemMovimento_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.cmsGridClientesSemMovimentacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMensagem)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoasSemMovimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwMensagens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.BindingSource bsMensagem;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.ContextMenuStrip cmsGridClientesSemMovimentacao;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarTxt;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarPdf;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarHtml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasRestaurarLayout;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        public DevExpress.XtraGrid.GridControl grdPessoasSemMovimento;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwMensagens;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtSaldoSubstituir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.SimpleButton btnExcluir;
        public DevExpress.XtraEditors.SimpleButton btnEdit;
        public DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
