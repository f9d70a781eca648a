using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotSacadorAvalista
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotSacadorAvalista));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.cmsGridSacadorAvalista = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridNotasExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsSacadorAvalista = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdSacadorAvalista = new DevExpress.XtraGrid.GridControl();
            this.grdvwSacadorAvalista = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryCpfCnpj = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryNome = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.cmsGridSacadorAvalista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsSacadorAvalista)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSacadorAvalista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSacadorAvalista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCpfCnpj)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnExcluir);
            this.panelControlBarra.Controls.Add(this.btnEdit);
            this.panelControlBarra.Controls.Add(this.btnInsert);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 327);
            this.panelControlBarra.Size = new System.Drawing.Size(464, 36);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnExcluir, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConfirmar, 0);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(429, 5);
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(387, 5);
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
            // cmsGridSacadorAvalista
            // 
            this.cmsGridSacadorAvalista.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridNotasExportarExcel,
            this.mniGridNotasExportarTxt,
            this.mniGridNotasExportarPdf,
            this.mniGridNotasExportarHtml,
            this.toolStripMenuItem6,
            this.mniGridNotasSalvarLayout,
            this.mniGridNotasRestaurarLayout});
            this.cmsGridSacadorAvalista.Name = "contextMenuStrip1";
            this.cmsGridSacadorAvalista.Size = new System.Drawing.Size(206, 158);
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
            this.panel1.Size = new System.Drawing.Size(464, 327);
            this.panel1.TabIndex = 52;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(464, 327);
            this.xtraTabControl1.TabIndex = 51;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdSacadorAvalista);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(462, 302);
            this.xtraTabPage1.Text = "Repositório";
            // 
            // grdSacadorAvalista
            // 
            this.grdSacadorAvalista.ContextMenuStrip = this.cmsGridSacadorAvalista;
            this.grdSacadorAvalista.DataSource = this.bsSacadorAvalista;
            this.grdSacadorAvalista.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdSacadorAvalista.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdSacadorAvalista.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdSacadorAvalista.Location = new System.Drawing.Point(0, 0);
            this.grdSacadorAvalista.LookAndFeel.UseWindowsXPTheme = true;
            this.grdSacadorAvalista.MainView = this.grdvwSacadorAvalista;
            this.grdSacadorAvalista.Name = "grdSacadorAvalista";
            this.grdSacadorAvalista.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryCpfCnpj,
            this.repositoryNome});
            this.grdSacadorAvalista.Size = new System.Drawing.Size(462, 302);
            this.grdSacadorAvalista.TabIndex = 7;
            this.grdSacadorAvalista.UseEmbeddedNavigator = true;
            this.grdSacadorAvalista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSacadorAvalista,
            this.gridView1});
            // 
            // grdvwSacadorAvalista
            // 
            this.grdvwSacadorAvalista.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwSacadorAvalista.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwSacadorAvalista.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwSacadorAvalista.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSacadorAvalista.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSacadorAvalista.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwSacadorAvalista.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwSacadorAvalista.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9});
            this.grdvwSacadorAvalista.GridControl = this.grdSacadorAvalista;
            this.grdvwSacadorAvalista.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwSacadorAvalista.Name = "grdvwSacadorAvalista";
            this.grdvwSacadorAvalista.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwSacadorAvalista.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwSacadorAvalista.OptionsMenu.EnableFooterMenu = false;
            this.grdvwSacadorAvalista.OptionsPrint.ExpandAllDetails = true;
            this.grdvwSacadorAvalista.OptionsView.ColumnAutoWidth = false;
            this.grdvwSacadorAvalista.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwSacadorAvalista.OptionsView.ShowFooter = true;
            this.grdvwSacadorAvalista.OptionsView.ShowGroupedColumns = true;
            this.grdvwSacadorAvalista.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Handle";
            this.gridColumn7.FieldName = "Handle";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 70;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "CpfCnpj";
            this.gridColumn8.ColumnEdit = this.repositoryCpfCnpj;
            this.gridColumn8.FieldName = "CpfCnpj";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 149;
            // 
            // repositoryCpfCnpj
            // 
            this.repositoryCpfCnpj.AutoHeight = false;
            this.repositoryCpfCnpj.Name = "repositoryCpfCnpj";
            this.repositoryCpfCnpj.Leave += new System.EventHandler(this.repositoryCpfCnpj_Leave);
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Nome";
            this.gridColumn9.ColumnEdit = this.repositoryNome;
            this.gridColumn9.FieldName = "Nome";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 2;
            this.gridColumn9.Width = 433;
            // 
            // repositoryNome
            // 
            this.repositoryNome.AutoHeight = false;
            this.repositoryNome.Name = "repositoryNome";
            this.repositoryNome.Leave += new System.EventHandler(this.repositoryNome_Leave);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdSacadorAvalista;
            this.gridView1.Name = "gridView1";
            // 
            // btnInsert
            // 
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsert.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnInsert.Location = new System.Drawing.Point(5, 5);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(34, 26);
            this.btnInsert.TabIndex = 61;
            this.btnInsert.ToolTip = "Enviar cobrança selecionada pelo whatsapp";
            this.btnInsert.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnInsert.Visible = false;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(39, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(32, 26);
            this.btnEdit.TabIndex = 62;
            this.btnEdit.ToolTip = "Enviar cobrança selecionada pelo whatsapp";
            this.btnEdit.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluir.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnExcluir.Location = new System.Drawing.Point(71, 5);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(35, 26);
            this.btnExcluir.TabIndex = 63;
            this.btnExcluir.ToolTip = "Enviar cobrança selecionada pelo whatsapp";
            this.btnExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluir.Visible = false;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(379, 5);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 26);
            this.btnConfirmar.TabIndex = 64;
            this.btnConfirmar.Text = "&Selecionar";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // FormRotSacadorAvalista
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 363);
            this.Controls.Add(this.panel1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotSacadorAvalista";
            this.Text = "Sacador Avalista";
            this.Load += new System.EventHandler(this.FormRotSacadorAvalista_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormRotSacadorAvalista_KeyDown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.cmsGridSacadorAvalista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsSacadorAvalista)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSacadorAvalista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwSacadorAvalista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryCpfCnpj)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryNome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
