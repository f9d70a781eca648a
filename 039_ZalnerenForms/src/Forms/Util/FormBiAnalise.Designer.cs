namespace Zalneren.Forms.Forms.Util
{
    partial class FormBiAnalise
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
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.cmsGridAnaliseBI = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItemSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItemExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItemExportarExcelComGrupos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridItemImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ocultarMostrarTotalLinhaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ocultarMostrarTotalGeralLinhaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ocultarMostrarTotalColunaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ocultarMostrarTotalGeralColunaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sbOpcoes = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).BeginInit();
            this.panelControlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            this.cmsGridAnaliseBI.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFechar
            // 
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.appclose;
            this.btnFechar.Location = new System.Drawing.Point(712, 5);
            // 
            // panelControlPrincipal
            // 
            this.panelControlPrincipal.AutoSize = true;
            this.panelControlPrincipal.Controls.Add(this.pivotGridControl1);
            this.panelControlPrincipal.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlPrincipal.Size = new System.Drawing.Size(792, 535);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Controls.Add(this.sbOpcoes);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 537);
            this.panelControlBarra.Size = new System.Drawing.Size(792, 36);
            this.panelControlBarra.TabIndex = 124;
            this.panelControlBarra.Controls.SetChildIndex(this.btnFechar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.sbOpcoes, 0);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 535);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(792, 2);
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
            // pivotGridControl1
            // 
            this.pivotGridControl1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
            this.pivotGridControl1.ContextMenuStrip = this.cmsGridAnaliseBI;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsBehavior.HorizontalScrolling = DevExpress.XtraPivotGrid.PivotGridScrolling.Control;
            this.pivotGridControl1.OptionsFilterPopup.IsRadioMode = true;
            this.pivotGridControl1.OptionsFilterPopup.ToolbarButtons = DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.ShowOnlyAvailableItems
                | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.ShowNewValues
                | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.IncrementalSearch
                | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.MultiSelection
                | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.RadioMode
                | DevExpress.XtraPivotGrid.FilterPopupToolbarButtons.InvertFilter;
            this.pivotGridControl1.OptionsLayout.AddNewGroups = true;
            this.pivotGridControl1.OptionsMenu.EnableFormatRulesMenu = true;
            this.pivotGridControl1.OptionsOLAP.DefaultMemberFields = DevExpress.XtraPivotGrid.PivotDefaultMemberFields.AllFilterFields;
            this.pivotGridControl1.OptionsPrint.PageSettings.Landscape = true;
            this.pivotGridControl1.OptionsPrint.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.pivotGridControl1.OptionsPrint.PrintUnusedFilterFields = false;
            this.pivotGridControl1.OptionsView.ShowButtonMode = DevExpress.XtraPivotGrid.PivotShowButtonModeEnum.ShowForFocusedCell;
            this.pivotGridControl1.Size = new System.Drawing.Size(792, 535);
            this.pivotGridControl1.TabIndex = 0;
            // 
            // cmsGridAnaliseBI
            // 
            this.cmsGridAnaliseBI.AccessibleRole = System.Windows.Forms.AccessibleRole.Row;
            this.cmsGridAnaliseBI.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItemSalvarLayout,
            this.mniGridItemRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridItemExportarExcel,
            this.mniGridItemExportarExcelComGrupos,
            this.toolStripSeparator1,
            this.mniGridItemImprimir,
            this.toolStripSeparator2,
            this.ocultarMostrarTotalLinhaToolStripMenuItem,
            this.ocultarMostrarTotalGeralLinhaToolStripMenuItem,
            this.ocultarMostrarTotalColunaToolStripMenuItem,
            this.ocultarMostrarTotalGeralColunaToolStripMenuItem});
            this.cmsGridAnaliseBI.Name = "cmsItensNota";
            this.cmsGridAnaliseBI.Size = new System.Drawing.Size(287, 220);
            this.cmsGridAnaliseBI.Text = "Análise BI";
            // 
            // mniGridItemSalvarLayout
            // 
            this.mniGridItemSalvarLayout.Name = "mniGridItemSalvarLayout";
            this.mniGridItemSalvarLayout.Size = new System.Drawing.Size(286, 22);
            this.mniGridItemSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItemSalvarLayout.Click += new System.EventHandler(this.mniGridItemSalvarLayout_Click);
            // 
            // mniGridItemRestaurarLayout
            // 
            this.mniGridItemRestaurarLayout.Name = "mniGridItemRestaurarLayout";
            this.mniGridItemRestaurarLayout.Size = new System.Drawing.Size(286, 22);
            this.mniGridItemRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItemRestaurarLayout.Click += new System.EventHandler(this.mniGridItemRestaurarLayout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(283, 6);
            // 
            // mniGridItemExportarExcel
            // 
            this.mniGridItemExportarExcel.Name = "mniGridItemExportarExcel";
            this.mniGridItemExportarExcel.Size = new System.Drawing.Size(286, 22);
            this.mniGridItemExportarExcel.Text = "Exportar para Excel";
            this.mniGridItemExportarExcel.Click += new System.EventHandler(this.mniGridItemExportarExcel_Click);
            // 
            // mniGridItemExportarExcelComGrupos
            // 
            this.mniGridItemExportarExcelComGrupos.Name = "mniGridItemExportarExcelComGrupos";
            this.mniGridItemExportarExcelComGrupos.Size = new System.Drawing.Size(286, 22);
            this.mniGridItemExportarExcelComGrupos.Text = "Exportar para Excel - Controle de Grupos";
            this.mniGridItemExportarExcelComGrupos.Click += new System.EventHandler(this.mniGridItemExportarExcelComGrupos_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(283, 6);
            // 
            // mniGridItemImprimir
            // 
            this.mniGridItemImprimir.Name = "mniGridItemImprimir";
            this.mniGridItemImprimir.Size = new System.Drawing.Size(286, 22);
            this.mniGridItemImprimir.Text = "Imprimir";
            this.mniGridItemImprimir.Click += new System.EventHandler(this.mniGridItemImprimir_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(283, 6);
            // 
            // ocultarMostrarTotalLinhaToolStripMenuItem
            // 
            this.ocultarMostrarTotalLinhaToolStripMenuItem.Name = "ocultarMostrarTotalLinhaToolStripMenuItem";
            this.ocultarMostrarTotalLinhaToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.ocultarMostrarTotalLinhaToolStripMenuItem.Text = "Ocultar/Mostrar Total  (Linha)";
            this.ocultarMostrarTotalLinhaToolStripMenuItem.Click += new System.EventHandler(this.ocultarMostrarTotalLinhaToolStripMenuItem_Click);
            // 
            // ocultarMostrarTotalGeralLinhaToolStripMenuItem
            // 
            this.ocultarMostrarTotalGeralLinhaToolStripMenuItem.Name = "ocultarMostrarTotalGeralLinhaToolStripMenuItem";
            this.ocultarMostrarTotalGeralLinhaToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.ocultarMostrarTotalGeralLinhaToolStripMenuItem.Text = "Ocultar/Mostrar Total Geral (Linha)";
            this.ocultarMostrarTotalGeralLinhaToolStripMenuItem.Click += new System.EventHandler(this.ocultarMostrarTotalGeralLinhaToolStripMenuItem_Click);
            // 
            // ocultarMostrarTotalColunaToolStripMenuItem
            // 
            this.ocultarMostrarTotalColunaToolStripMenuItem.Name = "ocultarMostrarTotalColunaToolStripMenuItem";
            this.ocultarMostrarTotalColunaToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.ocultarMostrarTotalColunaToolStripMenuItem.Text = "Ocultar/Mostrar Total (Coluna)";
            this.ocultarMostrarTotalColunaToolStripMenuItem.Click += new System.EventHandler(this.ocultarMostrarTotalColunaToolStripMenuItem_Click);
            // 
            // ocultarMostrarTotalGeralColunaToolStripMenuItem
            // 
            this.ocultarMostrarTotalGeralColunaToolStripMenuItem.Name = "ocultarMostrarTotalGeralColunaToolStripMenuItem";
            this.ocultarMostrarTotalGeralColunaToolStripMenuItem.Size = new System.Drawing.Size(286, 22);
            this.ocultarMostrarTotalGeralColunaToolStripMenuItem.Text = "Ocultar/Mostrar Total Geral (Coluna)";
            this.ocultarMostrarTotalGeralColunaToolStripMenuItem.Click += new System.EventHandler(this.ocultarMostrarTotalGeralColunaToolStripMenuItem_Click);
            // 
            // sbOpcoes
            // 
            this.sbOpcoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOpcoes.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.sbOpcoes.Location = new System.Drawing.Point(634, 5);
            this.sbOpcoes.Name = "sbOpcoes";
            this.sbOpcoes.Size = new System.Drawing.Size(77, 26);
            this.sbOpcoes.TabIndex = 0;
            this.sbOpcoes.Text = "Opções";
            this.sbOpcoes.Click += new System.EventHandler(this.sbOpcoes_Click);
            // 
            // FormBiAnalise
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.MaximizeBox = true;
            this.Name = "FormUtilAnalise";
            this.nameForm = "FormUtil";
            this.Text = "Análise";
            this.Load += new System.EventHandler(this.FormBiAnalise_Load);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.panelControlPrincipal, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlPrincipal)).EndInit();
            this.panelControlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.cmsGridAnaliseBI.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ContextMenuStrip cmsGridAnaliseBI;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemRestaurarLayout;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        public DevExpress.XtraPivotGrid.PivotGridControl pivotGridControl1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ocultarMostrarTotalLinhaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ocultarMostrarTotalGeralLinhaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ocultarMostrarTotalColunaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ocultarMostrarTotalGeralColunaToolStripMenuItem;
        private DevExpress.XtraEditors.SimpleButton sbOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemExportarExcelComGrupos;
        private System.Windows.Forms.ToolStripMenuItem mniGridItemImprimir;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
