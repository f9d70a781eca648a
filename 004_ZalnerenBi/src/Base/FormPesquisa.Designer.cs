namespace Zalneren.Bi.Base
{
    partial class FormPesquisa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesquisa));
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.imageListPesquisa = new System.Windows.Forms.ImageList(this.components);
            this.btnReport = new DevExpress.XtraEditors.DropDownButton();
            this.btnFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnView = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.cmsGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniExpGridPesExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mniExpGridPesHTML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniImprimirGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.salvarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.restaurarLayoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.popReport = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barReport = new DevExpress.XtraBars.BarManager(this.components);
            this.gridViewPes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPes = new DevExpress.XtraGrid.GridControl();
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.sbLimparFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.edtPesquisaGrid = new DevExpress.XtraEditors.TextEdit();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.exibirRodapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mostrarFiltroToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            this.cmsGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPesquisaGrid.Properties)).BeginInit();
            this.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControlBarra.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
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
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 421);
            this.panelControlBarra.Margin = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(924, 62);
            this.panelControlBarra.TabIndex = 3;
            this.panelControlBarra.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormBase_MouseDown);
            this.panelControlBarra.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormBase_MouseMove);
            this.panelControlBarra.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormBase_MouseUp);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Appearance.Options.UseFont = true;
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageOptions.ImageIndex = 6;
            this.btnClose.ImageOptions.ImageList = this.imageListPesquisa;
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(814, 5);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(105, 52);
            this.btnClose.TabIndex = 50;
            this.btnClose.Tag = "-1";
            this.btnClose.Text = "Fechar";
            this.btnClose.ToolTip = "Fechar (ALT + H)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // imageListPesquisa
            // 
            this.imageListPesquisa.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPesquisa.ImageStream")));
            this.imageListPesquisa.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPesquisa.Images.SetKeyName(0, "Incluir.png");
            this.imageListPesquisa.Images.SetKeyName(1, "Editar.png");
            this.imageListPesquisa.Images.SetKeyName(2, "Excluir.png");
            this.imageListPesquisa.Images.SetKeyName(3, "Visualizar.png");
            this.imageListPesquisa.Images.SetKeyName(4, "Filtro.png");
            this.imageListPesquisa.Images.SetKeyName(5, "Relatorios.png");
            this.imageListPesquisa.Images.SetKeyName(6, "Sair.png");
            this.imageListPesquisa.Images.SetKeyName(7, "Atualizar.png");
            // 
            // btnReport
            // 
            this.btnReport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnReport.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReport.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            this.btnReport.Appearance.Options.UseBackColor = true;
            this.btnReport.Appearance.Options.UseFont = true;
            this.btnReport.Appearance.Options.UseForeColor = true;
            this.btnReport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReport.ImageOptions.ImageIndex = 5;
            this.btnReport.ImageOptions.ImageList = this.imageListPesquisa;
            this.btnReport.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnReport.Location = new System.Drawing.Point(548, 5);
            this.btnReport.Name = "btnReport";
            this.btnReport.Size = new System.Drawing.Size(143, 52);
            this.btnReport.TabIndex = 5;
            this.btnReport.Tag = "-1";
            this.btnReport.Text = "Relatórios";
            this.btnReport.ToolTip = "Relatórios (ALT + R)";
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnFiltro
            // 
            this.btnFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnFiltro.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFiltro.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            this.btnFiltro.Appearance.Options.UseBackColor = true;
            this.btnFiltro.Appearance.Options.UseFont = true;
            this.btnFiltro.Appearance.Options.UseForeColor = true;
            this.btnFiltro.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFiltro.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFiltro.ImageOptions.ImageIndex = 4;
            this.btnFiltro.ImageOptions.ImageList = this.imageListPesquisa;
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFiltro.Location = new System.Drawing.Point(443, 5);
            this.btnFiltro.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltro.Name = "btnFiltro";
            this.btnFiltro.Size = new System.Drawing.Size(105, 52);
            this.btnFiltro.TabIndex = 4;
            this.btnFiltro.Tag = "-1";
            this.btnFiltro.Text = "Filtar";
            this.btnFiltro.ToolTip = "Filtrar registros (ALT + F)";
            this.btnFiltro.Visible = false;
            this.btnFiltro.Click += new System.EventHandler(this.btnFiltro_Click);
            // 
            // btnView
            // 
            this.btnView.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnView.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnView.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            this.btnView.Appearance.Options.UseBackColor = true;
            this.btnView.Appearance.Options.UseFont = true;
            this.btnView.Appearance.Options.UseForeColor = true;
            this.btnView.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnView.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnView.ImageOptions.ImageIndex = 3;
            this.btnView.ImageOptions.ImageList = this.imageListPesquisa;
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnView.Location = new System.Drawing.Point(320, 5);
            this.btnView.Margin = new System.Windows.Forms.Padding(0);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(123, 52);
            this.btnView.TabIndex = 3;
            this.btnView.Tag = "-1";
            this.btnView.Text = "Consultar";
            this.btnView.ToolTip = "Consultar o registro (ALT + C)";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.Appearance.Options.UseForeColor = true;
            this.btnDelete.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDelete.ImageOptions.ImageIndex = 2;
            this.btnDelete.ImageOptions.ImageList = this.imageListPesquisa;
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnDelete.Location = new System.Drawing.Point(215, 5);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(105, 52);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Tag = "-1";
            this.btnDelete.Text = "Excluir";
            this.btnDelete.ToolTip = "Excluir o registro (ALT + E)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnEdit.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.Appearance.Options.UseForeColor = true;
            this.btnEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnEdit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEdit.ImageOptions.ImageIndex = 1;
            this.btnEdit.ImageOptions.ImageList = this.imageListPesquisa;
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnEdit.Location = new System.Drawing.Point(110, 5);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(0);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(105, 52);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Tag = "-1";
            this.btnEdit.Text = "Alterar";
            this.btnEdit.ToolTip = "Alterar o registro (ALT + A)";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.btnInsert.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInsert.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(35)))), ((int)(((byte)(64)))));
            this.btnInsert.Appearance.Options.UseBackColor = true;
            this.btnInsert.Appearance.Options.UseFont = true;
            this.btnInsert.Appearance.Options.UseForeColor = true;
            this.btnInsert.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnInsert.ImageOptions.ImageIndex = 0;
            this.btnInsert.ImageOptions.ImageList = this.imageListPesquisa;
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnInsert.Location = new System.Drawing.Point(5, 5);
            this.btnInsert.Margin = new System.Windows.Forms.Padding(0);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(105, 52);
            this.btnInsert.TabIndex = 0;
            this.btnInsert.Tag = "-1";
            this.btnInsert.Text = "Incluir";
            this.btnInsert.ToolTip = "Incluir registro (ALT + I)";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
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
            this.salvarLayoutToolStripMenuItem,
            this.restaurarLayoutToolStripMenuItem,
            this.toolStripMenuItem3,
            this.exibirRodapeToolStripMenuItem,
            this.mostrarFiltroToolStripMenuItem});
            this.cmsGrid.Name = "contextMenuStrip1";
            this.cmsGrid.Size = new System.Drawing.Size(181, 242);
            // 
            // mniExpGridPesExcel
            // 
            this.mniExpGridPesExcel.Name = "mniExpGridPesExcel";
            this.mniExpGridPesExcel.Size = new System.Drawing.Size(180, 22);
            this.mniExpGridPesExcel.Text = "Exportar para Excel";
            this.mniExpGridPesExcel.Click += new System.EventHandler(this.mniExpGridPesExcel_Click);
            // 
            // mniExpGridPesTXT
            // 
            this.mniExpGridPesTXT.Name = "mniExpGridPesTXT";
            this.mniExpGridPesTXT.Size = new System.Drawing.Size(180, 22);
            this.mniExpGridPesTXT.Text = "Exportar para Texto";
            this.mniExpGridPesTXT.Click += new System.EventHandler(this.mniExpGridPesTXT_Click);
            // 
            // mniExpGridPesPDF
            // 
            this.mniExpGridPesPDF.Name = "mniExpGridPesPDF";
            this.mniExpGridPesPDF.Size = new System.Drawing.Size(180, 22);
            this.mniExpGridPesPDF.Text = "Exportar para PDF";
            this.mniExpGridPesPDF.Click += new System.EventHandler(this.mniExpGridPesPDF_Click);
            // 
            // mniExpGridPesHTML
            // 
            this.mniExpGridPesHTML.Name = "mniExpGridPesHTML";
            this.mniExpGridPesHTML.Size = new System.Drawing.Size(180, 22);
            this.mniExpGridPesHTML.Text = "Exportar para HTML";
            this.mniExpGridPesHTML.Click += new System.EventHandler(this.mniExpGridPesHTML_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(177, 6);
            // 
            // mniImprimirGrid
            // 
            this.mniImprimirGrid.Name = "mniImprimirGrid";
            this.mniImprimirGrid.Size = new System.Drawing.Size(180, 22);
            this.mniImprimirGrid.Text = "Imprimir";
            this.mniImprimirGrid.Click += new System.EventHandler(this.mniImprimirGrid_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(177, 6);
            // 
            // salvarLayoutToolStripMenuItem
            // 
            this.salvarLayoutToolStripMenuItem.Name = "salvarLayoutToolStripMenuItem";
            this.salvarLayoutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.salvarLayoutToolStripMenuItem.Text = "Salvar Layout";
            this.salvarLayoutToolStripMenuItem.Click += new System.EventHandler(this.btnSalvarLayoutGrid_Click);
            // 
            // restaurarLayoutToolStripMenuItem
            // 
            this.restaurarLayoutToolStripMenuItem.Name = "restaurarLayoutToolStripMenuItem";
            this.restaurarLayoutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.restaurarLayoutToolStripMenuItem.Text = "Restaurar Layout";
            this.restaurarLayoutToolStripMenuItem.Click += new System.EventHandler(this.btnRestaurarLayoutGrid_Click);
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
            // gridViewPes
            // 
            this.gridViewPes.Appearance.ColumnFilterButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.ColumnFilterButton.Options.UseFont = true;
            this.gridViewPes.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewPes.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.FilterCloseButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.FilterCloseButton.Options.UseFont = true;
            this.gridViewPes.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewPes.Appearance.FilterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewPes.Appearance.FilterPanel.Options.UseFont = true;
            this.gridViewPes.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewPes.Appearance.FixedLine.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.FixedLine.Options.UseFont = true;
            this.gridViewPes.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(64)))), ((int)(((byte)(89)))));
            this.gridViewPes.Appearance.FocusedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.FocusedRow.Options.UseFont = true;
            this.gridViewPes.Appearance.FooterPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.FooterPanel.Options.UseFont = true;
            this.gridViewPes.Appearance.GroupFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.GroupFooter.Options.UseFont = true;
            this.gridViewPes.Appearance.GroupPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.GroupPanel.Options.UseFont = true;
            this.gridViewPes.Appearance.HeaderPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPes.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.gridViewPes.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridViewPes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewPes.Appearance.HideSelectionRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseFont = true;
            this.gridViewPes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPes.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridViewPes.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(197)))), ((int)(((byte)(213)))), ((int)(((byte)(217)))));
            this.gridViewPes.Appearance.Row.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.Row.Options.UseBackColor = true;
            this.gridViewPes.Appearance.Row.Options.UseFont = true;
            this.gridViewPes.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(166)))), ((int)(((byte)(198)))));
            this.gridViewPes.Appearance.SelectedRow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridViewPes.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridViewPes.Appearance.SelectedRow.Options.UseFont = true;
            this.gridViewPes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
            this.gridViewPes.GridControl = this.gridControlPes;
            this.gridViewPes.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPes.Name = "gridViewPes";
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewPes.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.OptionsView.ShowIndicator = false;
            this.gridViewPes.PaintStyleName = "UltraFlat";
            this.gridViewPes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridViewPes_KeyPress);
            this.gridViewPes.DoubleClick += new System.EventHandler(this.gridViewPes_DoubleClick);
            // 
            // gridControlPes
            // 
            this.gridControlPes.ContextMenuStrip = this.cmsGrid;
            this.gridControlPes.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.gridControlPes.Location = new System.Drawing.Point(0, 62);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.MainView = this.gridViewPes;
            this.gridControlPes.Name = "gridControlPes";
            this.gridControlPes.Size = new System.Drawing.Size(924, 359);
            this.gridControlPes.TabIndex = 4;
            this.gridControlPes.UseEmbeddedNavigator = true;
            this.gridControlPes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPes});
            this.gridControlPes.DoubleClick += new System.EventHandler(this.gridControlPes_DoubleClick);
            this.gridControlPes.Enter += new System.EventHandler(this.gridControlPes_Enter);
            this.gridControlPes.Leave += new System.EventHandler(this.gridControlPes_Leave);
            // 
            // panelControlTop
            // 
            this.panelControlTop.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panelControlTop.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.panelControlTop.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.panelControlTop.Appearance.Options.UseBackColor = true;
            this.panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTop.Controls.Add(this.sbLimparFiltro);
            this.panelControlTop.Controls.Add(this.edtPesquisaGrid);
            this.panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTop.Location = new System.Drawing.Point(0, 0);
            this.panelControlTop.Name = "panelControlTop";
            this.panelControlTop.Size = new System.Drawing.Size(924, 62);
            this.panelControlTop.TabIndex = 5;
            // 
            // sbLimparFiltro
            // 
            this.sbLimparFiltro.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sbLimparFiltro.Appearance.ForeColor = System.Drawing.Color.Black;
            this.sbLimparFiltro.Appearance.Options.UseFont = true;
            this.sbLimparFiltro.Appearance.Options.UseForeColor = true;
            this.sbLimparFiltro.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sbLimparFiltro.ImageOptions.ImageIndex = 7;
            this.sbLimparFiltro.ImageOptions.ImageList = this.imageListPesquisa;
            this.sbLimparFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.sbLimparFiltro.Location = new System.Drawing.Point(356, 18);
            this.sbLimparFiltro.Name = "sbLimparFiltro";
            this.sbLimparFiltro.Size = new System.Drawing.Size(111, 27);
            this.sbLimparFiltro.TabIndex = 1;
            this.sbLimparFiltro.Text = "Limpar";
            this.sbLimparFiltro.Click += new System.EventHandler(this.sbLimparFiltro_Click);
            // 
            // edtPesquisaGrid
            // 
            this.edtPesquisaGrid.Location = new System.Drawing.Point(10, 17);
            this.edtPesquisaGrid.MenuManager = this.barReport;
            this.edtPesquisaGrid.Name = "edtPesquisaGrid";
            this.edtPesquisaGrid.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtPesquisaGrid.Properties.Appearance.Options.UseFont = true;
            this.edtPesquisaGrid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.edtPesquisaGrid.Size = new System.Drawing.Size(340, 26);
            this.edtPesquisaGrid.TabIndex = 0;
            this.edtPesquisaGrid.EditValueChanged += new System.EventHandler(this.edtPesquisaGrid_EditValueChanged);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(177, 6);
            // 
            // exibirRodapeToolStripMenuItem
            // 
            this.exibirRodapeToolStripMenuItem.Name = "exibirRodapeToolStripMenuItem";
            this.exibirRodapeToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.exibirRodapeToolStripMenuItem.Text = "Exibir Rodapé";
            this.exibirRodapeToolStripMenuItem.Click += new System.EventHandler(this.exibirRodapeToolStripMenuItem_Click);
            // 
            // mostrarFiltroToolStripMenuItem
            // 
            this.mostrarFiltroToolStripMenuItem.Name = "mostrarFiltroToolStripMenuItem";
            this.mostrarFiltroToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.mostrarFiltroToolStripMenuItem.Text = "Mostrar Filtro";
            this.mostrarFiltroToolStripMenuItem.Click += new System.EventHandler(this.mostrarFiltroToolStripMenuItem_Click);
            // 
            // FormPesquisa
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 483);
            this.Controls.Add(this.gridControlPes);
            this.Controls.Add(this.panelControlTop);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormPesquisa";
            this.Text = "FormPesquisa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPes_FormClosing);
            this.Load += new System.EventHandler(this.FormPes_Load);
            this.Shown += new System.EventHandler(this.FormPes_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPes_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.cmsGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtPesquisaGrid.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        public DevExpress.XtraEditors.PanelControl panelControlBarra;
        public DevExpress.XtraEditors.SimpleButton btnClose;
        public DevExpress.XtraEditors.DropDownButton btnReport;
        public DevExpress.XtraEditors.SimpleButton btnFiltro;
        public DevExpress.XtraEditors.SimpleButton btnView;
        public DevExpress.XtraEditors.SimpleButton btnDelete;
        public DevExpress.XtraEditors.SimpleButton btnEdit;
        public DevExpress.XtraEditors.SimpleButton btnInsert;
        public System.Windows.Forms.ContextMenuStrip cmsGrid;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesExcel;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesTXT;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesPDF;
        private System.Windows.Forms.ToolStripMenuItem mniExpGridPesHTML;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem mniImprimirGrid;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        public DevExpress.XtraBars.PopupMenu popReport;
        public DevExpress.XtraBars.BarManager barReport;
        private System.Windows.Forms.ImageList imageListPesquisa;
        protected DevExpress.XtraGrid.GridControl gridControlPes;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewPes;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.TextEdit edtPesquisaGrid;
        private DevExpress.XtraEditors.SimpleButton sbLimparFiltro;
        private System.Windows.Forms.ToolStripMenuItem salvarLayoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem restaurarLayoutToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem exibirRodapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mostrarFiltroToolStripMenuItem;
    }
}
