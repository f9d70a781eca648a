/*
 * Builds the listing form's controls. A grid fills the main panel and uses a read-only view with
 * an always-visible search panel. A context menu holds the layout, export, print and footer
 * actions. The grid uses that menu as its right-click menu, and the options button in the bottom
 * bar opens the same menu. Every menu item, the button, the form's Load and the view's popup and
 * print events are wired to handlers in the other partial file.
 */
namespace Zalneren.Forms.Forms.Util
{
    partial class FormBiListagem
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
            // components is created inside InitializeComponent, so the null check covers disposal
            // before that call has run.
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
            this.cmsGridListagem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItemSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItemExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemExportarTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemExportarPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItemImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniExibirRodape = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnOpcoes = new DevExpress.XtraEditors.SimpleButton();
            this.grdListagem = new DevExpress.XtraGrid.GridControl();
            this.grdvwListagem = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
            this.panelControlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.cmsGridListagem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListagem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwListagem)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.appclose;
            this.btnFechar.Location = new System.Drawing.Point(821, 7);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnFechar.Size = new System.Drawing.Size(87, 30);
            // 
            // panelControlPrincipal
            // 
            this.panelControlPrincipal.AutoSize = true;
            this.panelControlPrincipal.Controls.Add(this.grdListagem);
            this.panelControlPrincipal.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlPrincipal.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControlPrincipal.Size = new System.Drawing.Size(915, 644);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Controls.Add(this.btnOpcoes);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 646);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(7);
            this.panelControlBarra.Size = new System.Drawing.Size(915, 44);
            this.panelControlBarra.TabIndex = 124;
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnOpcoes, 0);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 644);
            this.panelControlLinhaBottom.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(915, 2);
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseBorderColor = true;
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
            // cmsGridListagem
            // 
            this.cmsGridListagem.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
            this.cmsGridListagem.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmsGridListagem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItemSalvarLayout,
            this.mniGridItemRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridItemExportarExcel,
            this.mniGridItemExportarTxt,
            this.mniGridItemExportarPDF,
            this.toolStripSeparator1,
            this.mniGridItemImprimir,
            this.toolStripSeparator2,
            this.mniExibirRodape,
            this.toolStripSeparator3});
            this.cmsGridListagem.Name = "cmsItensNota";
            this.cmsGridListagem.Size = new System.Drawing.Size(244, 224);
            this.cmsGridListagem.Text = "Análise BI";
            // 
            // mniGridItemSalvarLayout
            // 
            this.mniGridItemSalvarLayout.Name = "mniGridItemSalvarLayout";
            this.mniGridItemSalvarLayout.Size = new System.Drawing.Size(243, 24);
            this.mniGridItemSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItemSalvarLayout.Click += new System.EventHandler(this.mniGridItemSalvarLayout_Click);
            // 
            // mniGridItemRestaurarLayout
            // 
            this.mniGridItemRestaurarLayout.Name = "mniGridItemRestaurarLayout";
            this.mniGridItemRestaurarLayout.Size = new System.Drawing.Size(243, 24);
            this.mniGridItemRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItemRestaurarLayout.Click += new System.EventHandler(this.mniGridItemRestaurarLayout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(240, 6);
            // 
            // mniGridItemExportarExcel
            // 
            this.mniGridItemExportarExcel.Name = "mniGridItemExportarExcel";
            this.mniGridItemExportarExcel.Size = new System.Drawing.Size(243, 24);
            this.mniGridItemExportarExcel.Text = "Exportar para Excel";
            this.mniGridItemExportarExcel.Click += new System.EventHandler(this.mniGridItemExportarExcel_Click);
            // 
            // mniGridItemExportarTxt
            // 
            this.mniGridItemExportarTxt.Name = "mniGridItemExportarTxt";
            this.mniGridItemExportarTxt.Size = new System.Drawing.Size(243, 24);
            this.mniGridItemExportarTxt.Text = "Exportar para Texto";
            this.mniGridItemExportarTxt.Click += new System.EventHandler(this.mniGridItemExportarTxt_Click);
            // 
            // mniGridItemExportarPDF
            // 
            this.mniGridItemExportarPDF.Name = "mniGridItemExportarPDF";
            this.mniGridItemExportarPDF.Size = new System.Drawing.Size(243, 24);
            this.mniGridItemExportarPDF.Text = "Exportar para PDF";
            this.mniGridItemExportarPDF.Click += new System.EventHandler(this.mniGridItemExportarPDF_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(240, 6);
            // 
            // mniGridItemImprimir
            // 
            this.mniGridItemImprimir.Name = "mniGridItemImprimir";
            this.mniGridItemImprimir.Size = new System.Drawing.Size(243, 24);
            this.mniGridItemImprimir.Text = "Imprimir";
            this.mniGridItemImprimir.Click += new System.EventHandler(this.mniGridItemImprimir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(240, 6);
            // 
            // mniExibirRodape
            // 
            this.mniExibirRodape.Name = "mniExibirRodape";
            this.mniExibirRodape.Size = new System.Drawing.Size(243, 24);
            this.mniExibirRodape.Text = "Exibir Rodapé";
            this.mniExibirRodape.Click += new System.EventHandler(this.mniExibirRodape_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(240, 6);
            // 
            // btnOpcoes
            // 
            this.btnOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpcoes.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnOpcoes.Location = new System.Drawing.Point(731, 6);
            this.btnOpcoes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOpcoes.Name = "btnOpcoes";
            this.btnOpcoes.Size = new System.Drawing.Size(90, 32);
            this.btnOpcoes.TabIndex = 0;
            this.btnOpcoes.Text = "Opções";
            this.btnOpcoes.Click += new System.EventHandler(this.btnOpcoes_Click);
            // 
            // grdListagem
            // 
            this.grdListagem.ContextMenuStrip = this.cmsGridListagem;
            this.grdListagem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListagem.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdListagem.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdListagem.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdListagem.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdListagem.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdListagem.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdListagem.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdListagem.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdListagem.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdListagem.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdListagem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdListagem.Location = new System.Drawing.Point(0, 0);
            this.grdListagem.LookAndFeel.UseWindowsXPTheme = true;
            this.grdListagem.MainView = this.grdvwListagem;
            this.grdListagem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdListagem.Name = "grdListagem";
            this.grdListagem.Size = new System.Drawing.Size(915, 644);
            this.grdListagem.TabIndex = 1;
            this.grdListagem.UseEmbeddedNavigator = true;
            this.grdListagem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwListagem});
            // 
            // grdvwListagem
            // 
            this.grdvwListagem.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwListagem.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwListagem.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwListagem.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwListagem.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwListagem.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwListagem.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwListagem.GridControl = this.grdListagem;
            this.grdvwListagem.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwListagem.Name = "grdvwListagem";
            this.grdvwListagem.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwListagem.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwListagem.OptionsBehavior.Editable = false;
            this.grdvwListagem.OptionsFind.FindNullPrompt = "Informe o conteúdo para pesquisa...";
            this.grdvwListagem.OptionsNavigation.AutoMoveRowFocus = false;
            this.grdvwListagem.OptionsPrint.ExpandAllDetails = true;
            this.grdvwListagem.OptionsView.ColumnAutoWidth = false;
            this.grdvwListagem.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlwaysSearchPanel;
            this.grdvwListagem.OptionsView.ShowGroupedColumns = true;
            this.grdvwListagem.OptionsView.ShowGroupPanel = false;
            this.grdvwListagem.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.grdvwListagem_PopupMenuShowing);
            this.grdvwListagem.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.grdvwListagem_PrintInitialize);
            // 
            // FormBiListagem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.ClientSize = new System.Drawing.Size(915, 690);
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaximizeBox = true;
            this.Name = "FormBiListagem";
            this.nameForm = "FormUtil";
            this.Text = "Listagem";
            this.Load += new System.EventHandler(this.FormUtilAnalise_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.panelControlPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
            this.panelControlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.cmsGridListagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwListagem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected DevExpress.XtraGrid.GridControl grdListagem;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwListagem;
        /// <summary>
        /// This one menu serves two purposes: it is the grid's right-click menu and it is shown at
        /// the cursor by btnOpcoes.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsGridListagem;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemRestaurarLayout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniExibirRodape;
        private DevExpress.XtraEditors.SimpleButton btnOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemExportarTxt;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemExportarPDF;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;

    }
}
