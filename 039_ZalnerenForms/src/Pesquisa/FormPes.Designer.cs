using System;
using System.Drawing;
using System.Resources;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraGrid;
using Zalneren.Forms.Properties;
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace Zalneren.Forms.Pesquisa {
    partial class FormPes {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPes));
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnReport = new DevExpress.XtraEditors.DropDownButton();
            this.popReport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barReport = new DevExpress.XtraBars.BarManager(this.components);
            this.btnFiltro = new DevExpress.XtraEditors.SimpleButton();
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
            this.mostrarFiltroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gridViewPes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelControlFiltro = new DevExpress.XtraEditors.PanelControl();
            this.btnFavorito = new DevExpress.XtraEditors.SimpleButton();
            this.lblStatusFiltro = new DevExpress.XtraEditors.LabelControl();
            this.btnSalvarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnRestaurarLayoutGrid = new DevExpress.XtraEditors.SimpleButton();
            this.txtCarregarAuto = new DevExpress.XtraEditors.CheckEdit();
            this.userControlFilter = new Zalneren.Form.UserControls.Editor.UserControlFilter();
            this.btnFiltrar = new DevExpress.XtraEditors.SimpleButton();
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
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceDisabled.BackColor2")));
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceFocused.BackColor2")));
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = ((System.Drawing.Color)(resources.GetObject("styleController.AppearanceReadOnly.BackColor2")));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("panelControlBarra.Appearance.GradientMode")));
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnClose);
            this.panelControlBarra.Controls.Add(this.btnReport);
            this.panelControlBarra.Controls.Add(this.btnFiltro);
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
            this.btnClose.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.appclose;
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Name = "btnClose";
            this.btnClose.Tag = "-1";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReport
            // 
            resources.ApplyResources(this.btnReport, "btnReport");
            this.btnReport.DropDownControl = this.popReport;
            this.btnReport.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.copy;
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
            this.btnFiltro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Tag = "-1";
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // btnView
            // 
            resources.ApplyResources(this.btnView, "btnView");
            this.btnView.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnView.Name = "btnView";
            this.btnView.Tag = "-1";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Tag = "-1";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Tag = "-1";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            resources.ApplyResources(this.btnInsert, "btnInsert");
            this.btnInsert.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.cmsGrid.ImageScalingSize = new System.Drawing.Size(20, 20);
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
            // mostrarFiltroToolStripMenuItem
            // 
            this.mostrarFiltroToolStripMenuItem.Name = "mostrarFiltroToolStripMenuItem";
            resources.ApplyResources(this.mostrarFiltroToolStripMenuItem, "mostrarFiltroToolStripMenuItem");
            this.mostrarFiltroToolStripMenuItem.Click += new System.EventHandler(this.mostrarFiltroToolStripMenuItem_Click);
            // 
            // gridViewPes
            // 
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor2 = ((System.Drawing.Color)(resources.GetObject("gridViewPes.Appearance.HideSelectionRow.BackColor2")));
            this.gridViewPes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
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
            this.gridViewPes.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridViewPes_PopupMenuShowing);
            this.gridViewPes.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.gridViewPes_PrintInitialize);
            this.gridViewPes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewPes_KeyPress);
            this.gridViewPes.DoubleClick += new System.EventHandler(this.gridViewPes_DoubleClick);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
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
            this.panelControlFiltro.Name = "panelControlFiltro";
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.favoritos;
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.btnFavorito, "btnFavorito");
            this.btnFavorito.Name = "btnFavorito";
            this.btnFavorito.TabStop = false;
            this.btnFavorito.Click += new System.EventHandler(this.btnFavorito_Click);
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblStatusFiltro.Appearance.Font")));
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lblStatusFiltro, "lblStatusFiltro");
            this.lblStatusFiltro.Name = "lblStatusFiltro";
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            resources.ApplyResources(this.btnSalvarLayoutGrid, "btnSalvarLayoutGrid");
            this.btnSalvarLayoutGrid.Name = "btnSalvarLayoutGrid";
            this.btnSalvarLayoutGrid.TabStop = false;
            this.btnSalvarLayoutGrid.Click += new System.EventHandler(this.btnSalvarLayoutGrid_Click);
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            resources.ApplyResources(this.btnFiltrar, "btnFiltrar");
            this.btnFiltrar.Name = "btnFiltrar";
            this.btnFiltrar.Tag = "";
            this.btnFiltrar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // FormPes
            // 
            this.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.gridControlPes);
            this.Controls.Add(this.panelControlFiltro);
            this.Controls.Add(this.panelControlBarra);
            this.ShowIcon = false;
            this.Name = "FormPes";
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
            this.ResumeLayout(false);
        }

        #endregion
    }
}
