using DevExpress.XtraGrid.Views.Grid;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Properties;
using Zalneren.DAL;

namespace Zalneren.Forms.Pesquisa
{
    partial class FormPesAbas : Zalneren.Forms.FormBase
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesAbas));
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnReport = new DevExpress.XtraEditors.DropDownButton();
            this.popReport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barReport = new DevExpress.XtraBars.BarManager(this.components);
            this.btnFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPes = new DevExpress.XtraGrid.GridControl();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniImprimirGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniExibirRodape = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewPes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.btnFavorito = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatusFiltro = new DevExpress.XtraEditors.LabelControl();
            this.btnSalvarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestaurarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.txtCarregarAuto = new DevExpress.XtraEditors.CheckEdit();
            this.userControlFilter = new Zalneren.Form.UserControls.Editor.UserControlFilter();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
            this.tabCentral = new DevExpress.XtraTab.XtraTabControl();
            this.tabPes = new DevExpress.XtraTab.XtraTabPage();
            this.mostrarFiltroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            this.cmsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).BeginInit();
            this.tabCentral.SuspendLayout();
            this.tabPes.SuspendLayout();
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor")));
            this.styleController.AppearanceDisabled.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor2")));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor")));
            this.styleController.AppearanceFocused.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor2")));
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor")));
            this.styleController.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor2")));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlBarra.Appearance.BackColor")));
            this.panelControlBarra.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlBarra.Appearance.GradientMode")));
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnReport);
            this.panelControlBarra.Controls.Add(this.btnFiltro);
            this.panelControlBarra.Controls.Add(this.btnClose);
            this.panelControlBarra.Controls.Add(this.btnView);
            this.panelControlBarra.Controls.Add(this.btnDelete);
            this.panelControlBarra.Controls.Add(this.btnEdit);
            this.panelControlBarra.Controls.Add(this.btnInsert);
            resources.ApplyResources(this.panelControlBarra, "panelControlBarra");
            this.panelControlBarra.Name = "panelControlBarra";
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.DropDownControl = this.popReport;
            this.btnReport.Image = global::Zalneren.Forms.Properties.Resources.copy;
            this.btnReport.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnReport.MenuManager = this.barReport;
            this.btnReport.Name = "btnReport";
            this.btnReport.Tag = "-1";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // popReport
            // 
            this.popReport.Manager = this.barReport;
            this.popReport.Name = "popReport";
            // 
            // barReport
            // 
            this.barReport.DockingEnabled = false;
            this.barReport.Form = this;
            this.barReport.MaxItemId = 2;
            // 
            // btnFiltro
            // 
            resources.ApplyResources(this.btnFiltro, "btnFiltro");
            this.btnFiltro.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltro.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Tag = "-1";
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Image = global::Zalneren.Forms.Properties.Resources.appclose;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "-1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            resources.ApplyResources(this.btnView, "btnView");
            this.btnView.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnView.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnView.Name = "btnView";
            this.btnView.Tag = "-1";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Tag = "-1";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Tag = "-1";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnInsert.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Tag = "-1";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // gridControlPes
            // 
            this.gridControlPes.ContextMenuStrip = this.cmsGrid;
            resources.ApplyResources(this.gridControlPes, "gridControlPes");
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
            this.gridControlPes.MainView = this.gridViewPes;
            this.gridControlPes.Name = "gridControlPes";
            this.gridControlPes.UseEmbeddedNavigator = true;
            this.gridControlPes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPes});
            this.gridControlPes.DoubleClick += new System.EventHandler(this.gridControlPes_DoubleClick);
            this.gridControlPes.Enter += new System.EventHandler(this.gridControlPes_Enter);
            this.gridControlPes.Leave += new System.EventHandler(this.gridControlPes_Leave);
            // 
            // cmsGrid
            // 
            this.cmsGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniExpGridPesExcel,
            this.mniExpGridPesTXT,
            this.mniExpGridPesPDF,
            this.mniExpGridPesHTML,
            this.toolStripMenuItem1,
            this.mniImprimirGrid,
            this.toolStripMenuItem2,
            this.mniExibirRodape,
            this.mostrarFiltroToolStripMenuItem});
            this.cmsGrid.Name = "contextMenuStrip1";
            resources.ApplyResources(this.cmsGrid, "cmsGrid");
            // 
            // mniExpGridPesExcel
            // 
            this.mniExpGridPesExcel.Name = "mniExpGridPesExcel";
            resources.ApplyResources(this.mniExpGridPesExcel, "mniExpGridPesExcel");
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
            // 
            // mniExpGridPesTXT
            // 
            this.mniExpGridPesTXT.Name = "mniExpGridPesTXT";
            resources.ApplyResources(this.mniExpGridPesTXT, "mniExpGridPesTXT");
            this.mniExpGridPesTXT.Click += new System.EventHandler(this.mniExpGridPesTXT_Click);
            // 
            // mniExpGridPesPDF
            // 
            this.mniExpGridPesPDF.Name = "mniExpGridPesPDF";
            resources.ApplyResources(this.mniExpGridPesPDF, "mniExpGridPesPDF");
            this.mniExpGridPesPDF.Click += new System.EventHandler(this.mniExpGridPesPDF_Click);
            // 
            // mniExpGridPesHTML
            // 
            this.mniExpGridPesHTML.Name = "mniExpGridPesHTML";
            resources.ApplyResources(this.mniExpGridPesHTML, "mniExpGridPesHTML");
            this.mniExpGridPesHTML.Click += new System.EventHandler(this.mniExpGridPesHTML_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mniImprimirGrid
            // 
            this.mniImprimirGrid.Name = "mniImprimirGrid";
            resources.ApplyResources(this.mniImprimirGrid, "mniImprimirGrid");
            this.mniImprimirGrid.Click += new System.EventHandler(this.mniImprimirGrid_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // mniExibirRodape
            // 
            this.mniExibirRodape.Name = "mniExibirRodape";
            resources.ApplyResources(this.mniExibirRodape, "mniExibirRodape");
            this.mniExibirRodape.Click += new System.EventHandler(this.mniExibirRodape_Click);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = ((System.Drawing.Color)(resources.GetObject("gridViewPes.Appearance.HideSelectionRow.BackColor")));
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewPes.Appearance.HideSelectionRow.BackColor2")));
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = ((System.Drawing.Color)(resources.GetObject("gridViewPes.Appearance.HideSelectionRow.BorderColor")));
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = ((System.Drawing.Color)(resources.GetObject("gridViewPes.Appearance.HideSelectionRow.ForeColor")));
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.GridControl = this.gridControlPes;
            resources.ApplyResources(this.gridViewPes, "gridViewPes");
            this.gridViewPes.Name = "gridViewPes";
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ShowAlways;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.gridViewPes_PrintInitialize);
            this.gridViewPes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewPes_KeyPress);
            this.gridViewPes.DoubleClick += new System.EventHandler(this.gridViewPes_DoubleClick);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlFiltro.Appearance.BackColor")));
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlFiltro.Controls.Add(this.btnFavorito);
            this.panelControlFiltro.Controls.Add(this.lblStatusFiltro);
            this.panelControlFiltro.Controls.Add(this.btnSalvarLayoutGrid);
            this.panelControlFiltro.Controls.Add(this.btnRestaurarLayoutGrid);
            this.panelControlFiltro.Controls.Add(this.txtCarregarAuto);
            this.panelControlFiltro.Controls.Add(this.userControlFilter);
            this.panelControlFiltro.Controls.Add(this.btnFiltrar);
            resources.ApplyResources(this.panelControlFiltro, "panelControlFiltro");
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Name = "panelControlFiltro";
            // 
            // btnFavorito
            // 
            this.btnFavorito.Image = Zalneren.Forms.Properties.Resources.favoritos;
            this.btnFavorito.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnFavorito, "btnFavorito");
            this.btnFavorito.Name = "btnFavorito";
            this.btnFavorito.Click += new System.EventHandler(this.btnFavorito_Click);
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblStatusFiltro.Appearance.Font")));
            this.lblStatusFiltro.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("lblStatusFiltro.Appearance.ForeColor")));
            resources.ApplyResources(this.lblStatusFiltro, "lblStatusFiltro");
            this.lblStatusFiltro.Name = "lblStatusFiltro";
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.Image")));
            this.btnSalvarLayoutGrid.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnSalvarLayoutGrid, "btnSalvarLayoutGrid");
            this.btnSalvarLayoutGrid.Name = "btnSalvarLayoutGrid";
            this.btnSalvarLayoutGrid.TabStop = false;
            this.btnSalvarLayoutGrid.Click += new System.EventHandler(this.btnSalvarLayoutGrid_Click);
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.Image")));
            this.btnRestaurarLayoutGrid.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            resources.ApplyResources(this.btnRestaurarLayoutGrid, "btnRestaurarLayoutGrid");
            this.btnRestaurarLayoutGrid.Name = "btnRestaurarLayoutGrid";
            this.btnRestaurarLayoutGrid.TabStop = false;
            this.btnRestaurarLayoutGrid.Click += new System.EventHandler(this.btnRestaurarLayoutGrid_Click);
            // 
            // txtCarregarAuto
            // 
            resources.ApplyResources(this.txtCarregarAuto, "txtCarregarAuto");
            this.txtCarregarAuto.Name = "txtCarregarAuto";
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtCarregarAuto.Properties.Caption = resources.GetString("txtCarregarAuto.Properties.Caption");
            this.txtCarregarAuto.StyleController = this.styleController;
            this.txtCarregarAuto.TabStop = false;
            // 
            // userControlFilter
            // 
            resources.ApplyResources(this.userControlFilter, "userControlFilter");
            this.userControlFilter.Name = "userControlFilter";
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.Image")));
            resources.ApplyResources(this.btnFiltrar, "btnFiltrar");
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Tag = "";
            this.btnFiltrar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // tabCentral
            // 
            resources.ApplyResources(this.tabCentral, "tabCentral");
            this.tabCentral.Name = "tabCentral";
            this.tabCentral.SelectedTabPage = this.tabPes;
            this.tabCentral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPes});
            // 
            // tabPes
            // 
            this.tabPes.Controls.Add(this.gridControlPes);
            this.tabPes.Controls.Add(this.panelControlFiltro);
            this.tabPes.Controls.Add(this.panelControlBarra);
            this.tabPes.Name = "tabPes";
            resources.ApplyResources(this.tabPes, "tabPes");
            // 
            // mostrarFiltroToolStripMenuItem
            // 
            this.mostrarFiltroToolStripMenuItem.Name = "mostrarFiltroToolStripMenuItem";
            resources.ApplyResources(this.mostrarFiltroToolStripMenuItem, "mostrarFiltroToolStripMenuItem");
            this.mostrarFiltroToolStripMenuItem.Click += new System.EventHandler(this.mostrarFiltroToolStripMenuItem_Click);
            // 
            // FormPesAbas
            // 
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabCentral);
            this.Name = "FormPesAbas";
            this.nameForm = "FormBase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPes_FormClosing);
            this.Load += new System.EventHandler(this.FormPes_Load);
            this.Shown += new System.EventHandler(this.FormPes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCentral)).EndInit();
            this.tabCentral.ResumeLayout(false);
            this.tabPes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnDelete;
        public DevExpress.XtraEditors.SimpleButton btnEdit;
        public DevExpress.XtraEditors.SimpleButton btnInsert;
        public GridView gridViewPes;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesTXT;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesHTML;
        protected DevExpress.XtraEditors.PanelControl panelControlFiltro;
        private Zalneren.Form.UserControls.Editor.UserControlFilter userControlFilter;
        public DevExpress.XtraEditors.SimpleButton btnFiltrar;
        public System.Windows.Forms.ContextMenuStrip cmsGrid;
        public DevExpress.XtraEditors.CheckEdit txtCarregarAuto;
        public DevExpress.XtraEditors.SimpleButton btnView;
        public DevExpress.XtraEditors.LabelControl lblStatusFiltro;
        protected DevExpress.XtraGrid.GridControl gridControlPes;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        protected DevExpress.XtraTab.XtraTabControl tabCentral;
        protected DevExpress.XtraTab.XtraTabPage tabPes;
        public DevExpress.XtraEditors.DropDownButton btnReport;
        public DevExpress.XtraEditors.SimpleButton btnFiltro;
        public DevExpress.XtraBars.BarManager barReport;
        public DevExpress.XtraBars.PopupMenu popReport;
        public DevExpress.XtraEditors.SimpleButton btnSalvarLayoutGrid;
        public DevExpress.XtraEditors.SimpleButton btnRestaurarLayoutGrid;
        public DevExpress.XtraEditors.SimpleButton btnFavorito;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniImprimirGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem mniExibirRodape;
        private System.Windows.Forms.ToolStripMenuItem mostrarFiltroToolStripMenuItem;
    }
}
