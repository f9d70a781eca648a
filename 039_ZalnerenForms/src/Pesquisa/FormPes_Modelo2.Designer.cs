namespace Zalneren.Forms.Pesquisa
{
    partial class FormPes_Modelo2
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPes_Modelo2));
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPes = new DevExpress.XtraGrid.GridControl();
            this.components = new System.ComponentModel.Container();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniImprimirGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniSalvarLayoutGridPes = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestauraLayoutGridPes = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewPes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniExibirRodape = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            this.cmsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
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
            this.panelControlBarra.Controls.Add(this.btnClose);
            this.panelControlBarra.Controls.Add(this.btnView);
            this.panelControlBarra.Controls.Add(this.btnDelete);
            this.panelControlBarra.Controls.Add(this.btnEdit);
            this.panelControlBarra.Controls.Add(this.btnInsert);
            resources.ApplyResources(this.panelControlBarra, "panelControlBarra");
            this.panelControlBarra.Name = "panelControlBarra";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Image = global::Zalneren.Forms.Properties.Resources.appclose;
            this.btnClose.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "-1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnView
            // 
            resources.ApplyResources(this.btnView, "btnView");
            this.btnView.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnView.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnView.Name = "btnView";
            this.btnView.Tag = "-1";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnDelete.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Tag = "-1";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnEdit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Tag = "-1";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnInsert.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.toolStripSeparator1,
            this.mniImprimirGrid,
            this.toolStripSeparator2,
            this.mniExibirRodape,
            this.toolStripMenuItem1,
            this.mniSalvarLayoutGridPes,
            this.mniRestauraLayoutGridPes});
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // mniImprimirGrid
            // 
            this.mniImprimirGrid.Name = "mniImprimirGrid";
            resources.ApplyResources(this.mniImprimirGrid, "mniImprimirGrid");
            this.mniImprimirGrid.Click += new System.EventHandler(this.mniImprimirGrid_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // mniSalvarLayoutGridPes
            // 
            this.mniSalvarLayoutGridPes.Name = "mniSalvarLayoutGridPes";
            resources.ApplyResources(this.mniSalvarLayoutGridPes, "mniSalvarLayoutGridPes");
            this.mniSalvarLayoutGridPes.Click += new System.EventHandler(this.mniSalvarLayoutGridPes_Click);
            // 
            // mniRestauraLayoutGridPes
            // 
            this.mniRestauraLayoutGridPes.Name = "mniRestauraLayoutGridPes";
            resources.ApplyResources(this.mniRestauraLayoutGridPes, "mniRestauraLayoutGridPes");
            this.mniRestauraLayoutGridPes.Click += new System.EventHandler(this.mniRestauraLayoutGridPes_Click);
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
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.gridViewPes_PrintInitialize);
            this.gridViewPes.DoubleClick += new System.EventHandler(this.gridViewPes_DoubleClick);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlFiltro.Appearance.BackColor")));
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.panelControlFiltro, "panelControlFiltro");
            this.panelControlFiltro.LookAndFeel.UseWindowsXPTheme = true;
            this.panelControlFiltro.Name = "panelControlFiltro";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // mniExibirRodape
            // 
            this.mniExibirRodape.Name = "mniExibirRodape";
            resources.ApplyResources(this.mniExibirRodape, "mniExibirRodape");
            this.mniExibirRodape.Click += new System.EventHandler(this.mniExibirRodape_Click);
            // 
            // FormPes_Modelo2
            // 
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridControlPes);
            this.Controls.Add(this.panelControlFiltro);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormPes_Modelo2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPes_FormClosing);
            this.Load += new System.EventHandler(this.FormPes_Load);
            this.Shown += new System.EventHandler(this.FormPes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            this.cmsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnDelete;
        public DevExpress.XtraEditors.SimpleButton btnEdit;
        public DevExpress.XtraEditors.SimpleButton btnInsert;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPes;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesTXT;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesHTML;
        protected DevExpress.XtraEditors.PanelControl panelControlFiltro;
        public System.Windows.Forms.ContextMenuStrip cmsGrid;
        public DevExpress.XtraEditors.SimpleButton btnView;
        protected DevExpress.XtraGrid.GridControl gridControlPes;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGridPes;
        private System.Windows.Forms.ToolStripMenuItem mniRestauraLayoutGridPes;
        private System.Windows.Forms.ToolStripMenuItem mniImprimirGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniExibirRodape;
    }
}
