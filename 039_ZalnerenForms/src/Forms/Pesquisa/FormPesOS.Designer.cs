namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesOS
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesOS));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEstornarFaturamento = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnConcluirOS = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barButtonItemRelOS = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRelNotaPromissoria = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemEtiqueta = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuRel = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVisualizarRel = new DevExpress.XtraEditors.DropDownButton();
            this.btnAlterarStatus = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarOS = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnNFe = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuNFe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbtnNFeEnviar = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNFeVisualizarDanfe = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNFeInformacao = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNFeEnviarEmail = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNFeSincronizar = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNFeImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.barmNFe = new DevExpress.XtraBars.BarManager(this.components);
            this.barmNFSe = new DevExpress.XtraBars.BarManager(this.components);
            this.bbtnNFSeVisualizarDanfe = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNFSeEnviar = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNFSeEnviarEmail = new DevExpress.XtraBars.BarButtonItem();
            this.bbtnNFSeInformacao = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenuNFSe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNFSe = new DevExpress.XtraEditors.DropDownButton();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEnviarOSEmail = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEnviarDadosOSJDyC = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultarFinanceiro = new DevExpress.XtraEditors.SimpleButton();
            this.dropDownBoleto = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuBoleto = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcluir = new DevExpress.XtraBars.BarButtonItem();
            this.barManager2 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnVisualizarBoleto = new DevExpress.XtraBars.BarButtonItem();
            this.btnExcluirBoleto = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).BeginInit();
            this.panelControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmNFSe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNFSe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.dropDownBoleto);
            this.panelControlBarra.Controls.Add(this.btnConsultarFinanceiro);
            this.panelControlBarra.Controls.Add(this.btnEnviarDadosOSJDyC);
            this.panelControlBarra.Controls.Add(this.btnFaturarOS);
            this.panelControlBarra.Controls.Add(this.btnAlterarStatus);
            this.panelControlBarra.Controls.Add(this.btnConcluirOS);
            this.panelControlBarra.Controls.Add(this.btnEstornarFaturamento);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnEnviarOSEmail);
            this.panelControlBarra.Controls.Add(this.btnVisualizarRel);
            this.panelControlBarra.Controls.Add(this.btnNFe);
            this.panelControlBarra.Controls.Add(this.btnNFSe);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 528);
            this.panelControlBarra.Size = new System.Drawing.Size(1190, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnNFSe, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnNFe, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnVisualizarRel, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEnviarOSEmail, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCancelar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEstornarFaturamento, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConcluirOS, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAlterarStatus, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFaturarOS, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEnviarDadosOSJDyC, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarFinanceiro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.dropDownBoleto, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnDelete.Location = new System.Drawing.Point(57, 5);
            this.btnDelete.Size = new System.Drawing.Size(26, 30);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEdit.Location = new System.Drawing.Point(31, 5);
            this.btnEdit.Size = new System.Drawing.Size(26, 30);
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnInsert.Size = new System.Drawing.Size(26, 30);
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
            this.gridColumn5,
            this.gridColumn26,
            this.gridColumn16,
            this.gridColumn6,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn8,
            this.gridColumn20,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowFooter = true;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPes_RowStyle);
            this.gridViewPes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPes_FocusedRowChanged);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(1190, 57);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(44, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnView.Location = new System.Drawing.Point(83, 5);
            this.btnView.Size = new System.Drawing.Size(26, 30);
            // 
            // lblStatusFiltro
            // 
            this.lblStatusFiltro.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblStatusFiltro.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblStatusFiltro.Appearance.Options.UseFont = true;
            this.lblStatusFiltro.Appearance.Options.UseForeColor = true;
            // 
            // gridControlPes
            // 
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
            this.gridControlPes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.Size = new System.Drawing.Size(1190, 471);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(1159, 5);
            this.btnClose.Size = new System.Drawing.Size(26, 30);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(135, 5);
            this.btnReport.Size = new System.Drawing.Size(36, 30);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnFiltro.Location = new System.Drawing.Point(109, 5);
            this.btnFiltro.Size = new System.Drawing.Size(26, 30);
            this.btnFiltro.Visible = true;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 62;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data";
            this.gridColumn2.FieldName = "data";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data Aprovação";
            this.gridColumn3.FieldName = "dataaprovacao";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Validade";
            this.gridColumn4.FieldName = "datavalidade";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 100;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Filial ";
            this.gridColumn5.FieldName = "filial";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 100;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Nome Cliente";
            this.gridColumn6.FieldName = "pessoa";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 7;
            this.gridColumn6.Width = 200;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Frota";
            this.gridColumn7.FieldName = "numerofrota";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 13;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Placa";
            this.gridColumn8.FieldName = "placa";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 11;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Status";
            this.gridColumn9.FieldName = "status";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 14;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.stop1;
            this.btnCancelar.Location = new System.Drawing.Point(654, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 30);
            this.btnCancelar.TabIndex = 9;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "Ca&ncelar";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Total Produtos";
            this.gridColumn10.DisplayFormat.FormatString = "n";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn10.FieldName = "valortotalprodutos";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valortotalprodutos", "{0:n}")});
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 15;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Total Serviços";
            this.gridColumn11.DisplayFormat.FormatString = "n";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "valortotalservicos";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valortotalservicos", "{0:n}")});
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 16;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Desconto";
            this.gridColumn12.DisplayFormat.FormatString = "n";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "valordesconto";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valordesconto", "{0:n}")});
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 17;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Total Geral";
            this.gridColumn13.DisplayFormat.FormatString = "n";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn13.FieldName = "valottotalgeral";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valottotalgeral", "{0:n}")});
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 18;
            // 
            // btnEstornarFaturamento
            // 
            this.btnEstornarFaturamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEstornarFaturamento.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources._1327001750_coins_delete;
            this.btnEstornarFaturamento.Location = new System.Drawing.Point(584, 5);
            this.btnEstornarFaturamento.Margin = new System.Windows.Forms.Padding(0);
            this.btnEstornarFaturamento.Name = "btnEstornarFaturamento";
            this.btnEstornarFaturamento.Size = new System.Drawing.Size(70, 30);
            this.btnEstornarFaturamento.TabIndex = 8;
            this.btnEstornarFaturamento.Tag = "-1";
            this.btnEstornarFaturamento.Text = "E&stornar";
            this.btnEstornarFaturamento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEstornarFaturamento.Click += new System.EventHandler(this.btnEstornarFaturamento_Click);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Número Externo";
            this.gridColumn14.FieldName = "numeroexterno";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 19;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Vendedor";
            this.gridColumn15.FieldName = "vendedor";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 20;
            this.gridColumn15.Width = 100;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Código Cliente";
            this.gridColumn16.FieldName = "cod_cli";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            this.gridColumn16.Width = 100;
            // 
            // btnConcluirOS
            // 
            this.btnConcluirOS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConcluirOS.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConcluirOS.Location = new System.Drawing.Point(514, 5);
            this.btnConcluirOS.Margin = new System.Windows.Forms.Padding(0);
            this.btnConcluirOS.Name = "btnConcluirOS";
            this.btnConcluirOS.Size = new System.Drawing.Size(70, 30);
            this.btnConcluirOS.TabIndex = 7;
            this.btnConcluirOS.Tag = "-1";
            this.btnConcluirOS.Text = "C&oncluir";
            this.btnConcluirOS.ToolTip = "Concluir a OS";
            this.btnConcluirOS.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConcluirOS.Click += new System.EventHandler(this.btnConcluirOS_Click);
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Fone Residencial";
            this.gridColumn17.FieldName = "telefone_residencial";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 8;
            this.gridColumn17.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Fone Comercial";
            this.gridColumn18.FieldName = "telefone_comercial";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 9;
            this.gridColumn18.Width = 100;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Celular";
            this.gridColumn19.FieldName = "telefone_celular";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 10;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Veículo";
            this.gridColumn20.FieldName = "veiculo";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 12;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Prioridade";
            this.gridColumn21.FieldName = "prioridade";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 21;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Série Equipamento";
            this.gridColumn22.FieldName = "equipamentoserie";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 22;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Equipamento";
            this.gridColumn23.FieldName = "equipamentodescricao";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 23;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Previsão Entrega";
            this.gridColumn24.FieldName = "dataprevisaoentrega";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 24;
            this.gridColumn24.Width = 100;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicar.Location = new System.Drawing.Point(724, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(70, 30);
            this.btnDuplicar.TabIndex = 10;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // barManager1
            // 
            this.barManager1.DockingEnabled = false;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemRelOS,
            this.barButtonItemRelNotaPromissoria,
            this.barButtonItemEtiqueta});
            this.barManager1.MaxItemId = 6;
            // 
            // barButtonItemRelOS
            // 
            this.barButtonItemRelOS.Caption = "Ordem de Serviço";
            this.barButtonItemRelOS.Id = 2;
            this.barButtonItemRelOS.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.barButtonItemRelOS.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.V));
            this.barButtonItemRelOS.Name = "barButtonItemRelOS";
            this.barButtonItemRelOS.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRelOS_ItemClick);
            // 
            // barButtonItemRelNotaPromissoria
            // 
            this.barButtonItemRelNotaPromissoria.Caption = "Nota Promissória";
            this.barButtonItemRelNotaPromissoria.Id = 3;
            this.barButtonItemRelNotaPromissoria.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.barButtonItemRelNotaPromissoria.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.P));
            this.barButtonItemRelNotaPromissoria.Name = "barButtonItemRelNotaPromissoria";
            this.barButtonItemRelNotaPromissoria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRelNotaPromissoria_ItemClick);
            // 
            // barButtonItemEtiqueta
            // 
            this.barButtonItemEtiqueta.Caption = "Etiqueta";
            this.barButtonItemEtiqueta.Id = 4;
            this.barButtonItemEtiqueta.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.barButtonItemEtiqueta.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Q));
            this.barButtonItemEtiqueta.Name = "barButtonItemEtiqueta";
            this.barButtonItemEtiqueta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemEtiqueta_ItemClick);
            // 
            // popupMenuRel
            // 
            this.popupMenuRel.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRelOS),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRelNotaPromissoria),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEtiqueta)});
            this.popupMenuRel.Manager = this.barManager1;
            this.popupMenuRel.Name = "popupMenuRel";
            // 
            // btnVisualizarRel
            // 
            this.btnVisualizarRel.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnVisualizarRel.DropDownControl = this.popupMenuRel;
            this.btnVisualizarRel.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnVisualizarRel.Location = new System.Drawing.Point(864, 5);
            this.btnVisualizarRel.Name = "btnVisualizarRel";
            this.btnVisualizarRel.Size = new System.Drawing.Size(90, 30);
            this.btnVisualizarRel.TabIndex = 11;
            this.btnVisualizarRel.Text = "Visualizar";
            this.btnVisualizarRel.Click += new System.EventHandler(this.btnVisualizarRel_Click);
            // 
            // btnAlterarStatus
            // 
            this.btnAlterarStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAlterarStatus.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnAlterarStatus.Location = new System.Drawing.Point(444, 5);
            this.btnAlterarStatus.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarStatus.Name = "btnAlterarStatus";
            this.btnAlterarStatus.Size = new System.Drawing.Size(70, 30);
            this.btnAlterarStatus.TabIndex = 6;
            this.btnAlterarStatus.Tag = "-1";
            this.btnAlterarStatus.Text = "S&tatus";
            this.btnAlterarStatus.ToolTip = "Alterar o Status";
            this.btnAlterarStatus.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarStatus.Click += new System.EventHandler(this.btnAlterarStatus_Click);
            // 
            // btnFaturarOS
            // 
            this.btnFaturarOS.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFaturarOS.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnFaturarOS.Location = new System.Drawing.Point(374, 5);
            this.btnFaturarOS.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarOS.Name = "btnFaturarOS";
            this.btnFaturarOS.Size = new System.Drawing.Size(70, 30);
            this.btnFaturarOS.TabIndex = 5;
            this.btnFaturarOS.Tag = "-1";
            this.btnFaturarOS.Text = "&Faturar";
            this.btnFaturarOS.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFaturarOS.Click += new System.EventHandler(this.btnFaturarOS_Click);
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Observação";
            this.gridColumn25.FieldName = "observacao";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 25;
            this.gridColumn25.Width = 250;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Controle Cliente";
            this.gridColumn26.FieldName = "handle_cliente";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 5;
            this.gridColumn26.Width = 94;
            // 
            // btnNFe
            // 
            this.btnNFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNFe.DropDownControl = this.popupMenuNFe;
            this.btnNFe.Location = new System.Drawing.Point(954, 5);
            this.btnNFe.Name = "btnNFe";
            this.btnNFe.Size = new System.Drawing.Size(70, 30);
            this.btnNFe.TabIndex = 12;
            this.btnNFe.Text = "NF-e";
            this.btnNFe.ToolTip = "Ações ligadas ao uso da NF-e";
            this.btnNFe.Click += new System.EventHandler(this.btnNFe_Click);
            // 
            // popupMenuNFe
            // 
            this.popupMenuNFe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFeEnviar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFeVisualizarDanfe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFeInformacao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFeEnviarEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFeSincronizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFeImprimir)});
            this.popupMenuNFe.Manager = this.barmNFe;
            this.popupMenuNFe.Name = "popupMenuNFe";
            // 
            // bbtnNFeEnviar
            // 
            this.bbtnNFeEnviar.Caption = "Enviar";
            this.bbtnNFeEnviar.Hint = "Enviar a nota para a receita";
            this.bbtnNFeEnviar.Id = 16;
            this.bbtnNFeEnviar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.bbtnNFeEnviar.Name = "bbtnNFeEnviar";
            this.bbtnNFeEnviar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFeEnviar_ItemClick);
            // 
            // bbtnNFeVisualizarDanfe
            // 
            this.bbtnNFeVisualizarDanfe.Caption = "Visualizar DANFE";
            this.bbtnNFeVisualizarDanfe.Hint = "Visualizar DANFE (apenas notas Autorizadas ou Importadas)";
            this.bbtnNFeVisualizarDanfe.Id = 12;
            this.bbtnNFeVisualizarDanfe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbtnNFeVisualizarDanfe.Name = "bbtnNFeVisualizarDanfe";
            this.bbtnNFeVisualizarDanfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFeVisualizarDanfe_ItemClick);
            // 
            // bbtnNFeInformacao
            // 
            this.bbtnNFeInformacao.Caption = "Exibir Informações";
            this.bbtnNFeInformacao.Hint = "Informações da Nota Fiscal Eletrônica";
            this.bbtnNFeInformacao.Id = 13;
            this.bbtnNFeInformacao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.information_frame;
            this.bbtnNFeInformacao.Name = "bbtnNFeInformacao";
            this.bbtnNFeInformacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFeInformacao_ItemClick);
            // 
            // bbtnNFeEnviarEmail
            // 
            this.bbtnNFeEnviarEmail.Caption = "E-mail Destinatário";
            this.bbtnNFeEnviarEmail.Hint = "Enviar a NF-e para o(s) destinatário(s)";
            this.bbtnNFeEnviarEmail.Id = 18;
            this.bbtnNFeEnviarEmail.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.email1;
            this.bbtnNFeEnviarEmail.Name = "bbtnNFeEnviarEmail";
            this.bbtnNFeEnviarEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFeEnviarEmail_ItemClick);
            // 
            // bbtnNFeSincronizar
            // 
            this.bbtnNFeSincronizar.Caption = "Sincronizar";
            this.bbtnNFeSincronizar.Hint = "Para sincronizar a NF-e que não esteja na situação correta";
            this.bbtnNFeSincronizar.Id = 17;
            this.bbtnNFeSincronizar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.bbtnNFeSincronizar.Name = "bbtnNFeSincronizar";
            this.bbtnNFeSincronizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFeSincronizar_ItemClick);
            // 
            // bbtnNFeImprimir
            // 
            this.bbtnNFeImprimir.Caption = "Imprimir";
            this.bbtnNFeImprimir.Hint = "Imprimir DANFE";
            this.bbtnNFeImprimir.Id = 19;
            this.bbtnNFeImprimir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbtnNFeImprimir.Name = "bbtnNFeImprimir";
            this.bbtnNFeImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFeImprimir_ItemClick);
            // 
            // barmNFe
            // 
            this.barmNFe.DockingEnabled = false;
            this.barmNFe.Form = this;
            this.barmNFe.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnNFeInformacao,
            this.bbtnNFeVisualizarDanfe,
            this.bbtnNFeEnviar,
            this.bbtnNFeEnviarEmail,
            this.bbtnNFeSincronizar,
            this.bbtnNFeImprimir});
            this.barmNFe.MaxItemId = 20;
            // 
            // barmNFSe
            // 
            this.barmNFSe.DockingEnabled = false;
            this.barmNFSe.Form = this;
            this.barmNFSe.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbtnNFSeVisualizarDanfe,
            this.bbtnNFSeEnviar,
            this.bbtnNFSeEnviarEmail,
            this.bbtnNFSeInformacao});
            this.barmNFSe.MaxItemId = 20;
            // 
            // bbtnNFSeVisualizarDanfe
            // 
            this.bbtnNFSeVisualizarDanfe.Caption = "Visualizar DANFSE";
            this.bbtnNFSeVisualizarDanfe.Hint = "Visualizar DANFSE (apenas notas Autorizadas ou Canceladas)";
            this.bbtnNFSeVisualizarDanfe.Id = 12;
            this.bbtnNFSeVisualizarDanfe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbtnNFSeVisualizarDanfe.Name = "bbtnNFSeVisualizarDanfe";
            this.bbtnNFSeVisualizarDanfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFSeVisualizarDanfe_ItemClick);
            // 
            // bbtnNFSeEnviar
            // 
            this.bbtnNFSeEnviar.Caption = "Enviar";
            this.bbtnNFSeEnviar.Hint = "Enviar a nota para a receita";
            this.bbtnNFSeEnviar.Id = 16;
            this.bbtnNFSeEnviar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.bbtnNFSeEnviar.Name = "bbtnNFSeEnviar";
            this.bbtnNFSeEnviar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFSeEnviar_ItemClick);
            // 
            // bbtnNFSeEnviarEmail
            // 
            this.bbtnNFSeEnviarEmail.Caption = "E-mail Destinatário";
            this.bbtnNFSeEnviarEmail.Hint = "Enviar a NFS-e para o(s) destinatário(s)";
            this.bbtnNFSeEnviarEmail.Id = 18;
            this.bbtnNFSeEnviarEmail.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.email1;
            this.bbtnNFSeEnviarEmail.Name = "bbtnNFSeEnviarEmail";
            this.bbtnNFSeEnviarEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFSeEnviarEmail_ItemClick);
            // 
            // bbtnNFSeInformacao
            // 
            this.bbtnNFSeInformacao.Caption = "Exibir Informações";
            this.bbtnNFSeInformacao.Hint = "Informações da Nota Fiscal Eletrônica";
            this.bbtnNFSeInformacao.Id = 19;
            this.bbtnNFSeInformacao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.information_frame;
            this.bbtnNFSeInformacao.Name = "bbtnNFSeInformacao";
            this.bbtnNFSeInformacao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbtnNFSeInformacao_ItemClick);
            // 
            // popupMenuNFSe
            // 
            this.popupMenuNFSe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFSeEnviar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFSeVisualizarDanfe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFSeInformacao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbtnNFSeEnviarEmail)});
            this.popupMenuNFSe.Manager = this.barmNFSe;
            this.popupMenuNFSe.Name = "popupMenuNFSe";
            // 
            // btnNFSe
            // 
            this.btnNFSe.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNFSe.DropDownControl = this.popupMenuNFSe;
            this.btnNFSe.Location = new System.Drawing.Point(1024, 5);
            this.btnNFSe.Name = "btnNFSe";
            this.btnNFSe.Size = new System.Drawing.Size(70, 30);
            this.btnNFSe.TabIndex = 13;
            this.btnNFSe.Text = "NFS-e";
            this.btnNFSe.ToolTip = "Ações ligadas ao uso da NFS-e";
            this.btnNFSe.Click += new System.EventHandler(this.btnNFSe_Click);
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Placa 1";
            this.gridColumn27.FieldName = "veiculoplaca1";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 26;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Placa 2";
            this.gridColumn28.FieldName = "veiculoplaca2";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 27;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Placa 3";
            this.gridColumn29.FieldName = "veiculoplaca3";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 28;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Chassi 1";
            this.gridColumn30.FieldName = "veiculochassi1";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 29;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Chassi 2";
            this.gridColumn31.FieldName = "veiculochassi2";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 30;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Chassi 3";
            this.gridColumn32.FieldName = "veiculochassi3";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 31;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Outros Dados Veículo";
            this.gridColumn33.FieldName = "veiculooutrosdados";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 32;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Lacre Anterior";
            this.gridColumn34.FieldName = "lacreanterior";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 33;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Lacre";
            this.gridColumn35.FieldName = "lacre";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.OptionsColumn.AllowEdit = false;
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 34;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Selo Anterior";
            this.gridColumn36.FieldName = "seloanterior";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.OptionsColumn.AllowEdit = false;
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 35;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Selo";
            this.gridColumn37.FieldName = "selo";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 36;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "NumeroIpem";
            this.gridColumn38.FieldName = "numeroipem";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 37;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Portaria";
            this.gridColumn39.FieldName = "portaria";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.OptionsColumn.AllowEdit = false;
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 38;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "HandleOSStatus";
            this.gridColumn40.FieldName = "handleosstatus";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "CorStatusOs";
            this.gridColumn41.FieldName = "corstatusos";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "CorFonteStatusOs";
            this.gridColumn42.FieldName = "corfontestatusos";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            // 
            // btnEnviarOSEmail
            // 
            this.btnEnviarOSEmail.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviarOSEmail.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Email;
            this.btnEnviarOSEmail.Location = new System.Drawing.Point(794, 5);
            this.btnEnviarOSEmail.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnviarOSEmail.Name = "btnEnviarOSEmail";
            this.btnEnviarOSEmail.Size = new System.Drawing.Size(70, 30);
            this.btnEnviarOSEmail.TabIndex = 51;
            this.btnEnviarOSEmail.Tag = "-1";
            this.btnEnviarOSEmail.Text = "&Email";
            this.btnEnviarOSEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarOSEmail.Click += new System.EventHandler(this.btnEnviarOSEmail_Click);
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Relatorio";
            this.gridColumn43.FieldName = "relatorioos";
            this.gridColumn43.Name = "gridColumn43";
            // 
            // btnEnviarDadosOSJDyC
            // 
            this.btnEnviarDadosOSJDyC.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnEnviarDadosOSJDyC.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnEnviarDadosOSJDyC.Location = new System.Drawing.Point(304, 5);
            this.btnEnviarDadosOSJDyC.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnviarDadosOSJDyC.Name = "btnEnviarDadosOSJDyC";
            this.btnEnviarDadosOSJDyC.Size = new System.Drawing.Size(70, 30);
            this.btnEnviarDadosOSJDyC.TabIndex = 52;
            this.btnEnviarDadosOSJDyC.Tag = "-1";
            this.btnEnviarDadosOSJDyC.Text = "&Sinc. OS";
            this.btnEnviarDadosOSJDyC.ToolTip = "Sincronizar OS na web";
            this.btnEnviarDadosOSJDyC.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarDadosOSJDyC.Click += new System.EventHandler(this.btnEnviarDadosOSJDyC_Click);
            // 
            // btnConsultarFinanceiro
            // 
            this.btnConsultarFinanceiro.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConsultarFinanceiro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultarFinanceiro.Location = new System.Drawing.Point(207, 5);
            this.btnConsultarFinanceiro.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultarFinanceiro.Name = "btnConsultarFinanceiro";
            this.btnConsultarFinanceiro.Size = new System.Drawing.Size(97, 30);
            this.btnConsultarFinanceiro.TabIndex = 53;
            this.btnConsultarFinanceiro.Tag = "-1";
            this.btnConsultarFinanceiro.Text = "&Consultar Fin.";
            this.btnConsultarFinanceiro.ToolTip = "Consultar Financeiro da OS";
            this.btnConsultarFinanceiro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarFinanceiro.Click += new System.EventHandler(this.btnConsultarFinanceiro_Click);
            // 
            // dropDownBoleto
            // 
            this.dropDownBoleto.Dock = System.Windows.Forms.DockStyle.Right;
            this.dropDownBoleto.DropDownControl = this.popupMenuBoleto;
            this.dropDownBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.dropDownBoleto.Location = new System.Drawing.Point(196, 5);
            this.dropDownBoleto.Name = "dropDownBoleto";
            this.dropDownBoleto.Size = new System.Drawing.Size(76, 30);
            this.dropDownBoleto.TabIndex = 72;
            this.dropDownBoleto.Text = "Boleto";
            this.dropDownBoleto.ToolTip = "Botões de boleto";
            this.dropDownBoleto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.dropDownBoleto.Click += new System.EventHandler(this.dropDownBoleto_Click);
            // 
            // popupMenuBoleto
            // 
            this.popupMenuBoleto.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnBoleto),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExcluir)});
            this.popupMenuBoleto.Manager = this.barManager2;
            this.popupMenuBoleto.Name = "popupMenuBoleto";
            // 
            // btnBoleto
            // 
            this.btnBoleto.Caption = "Visualizar Boletos";
            this.btnBoleto.Id = 0;
            this.btnBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnBoleto.Name = "btnBoleto";
            this.btnBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisualizarBoleto_ItemClick);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Caption = "Excluir Boleto";
            this.btnExcluir.Id = 1;
            this.btnExcluir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcluirBoleto_ItemClick);
            // 
            // barManager2
            // 
            this.barManager2.DockControls.Add(this.barDockControlTop);
            this.barManager2.DockControls.Add(this.barDockControlBottom);
            this.barManager2.DockControls.Add(this.barDockControlLeft);
            this.barManager2.DockControls.Add(this.barDockControlRight);
            this.barManager2.Form = this;
            this.barManager2.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnBoleto,
            this.btnExcluir});
            this.barManager2.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager2;
            this.barDockControlTop.Size = new System.Drawing.Size(1190, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 568);
            this.barDockControlBottom.Manager = this.barManager2;
            this.barDockControlBottom.Size = new System.Drawing.Size(1190, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager2;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 568);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1190, 0);
            this.barDockControlRight.Manager = this.barManager2;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 568);
            // 
            // btnVisualizarBoleto
            // 
            this.btnVisualizarBoleto.Caption = "Boleto";
            this.btnVisualizarBoleto.Id = 2;
            this.btnVisualizarBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.btnVisualizarBoleto.Name = "btnVisualizarBoleto";
            this.btnVisualizarBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVisualizarBoleto_ItemClick);
            // 
            // btnExcluirBoleto
            // 
            this.btnExcluirBoleto.Caption = "Excluir Boleto";
            this.btnExcluirBoleto.Id = 3;
            this.btnExcluirBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnExcluirBoleto.Name = "btnExcluirBoleto";
            this.btnExcluirBoleto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExcluirBoleto_ItemClick);
            // 
            // FormPesOS
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1190, 568);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesOS";
            this.nameForm = "FormPes";
            this.Text = "Pesquisa de OS";
            this.Shown += new System.EventHandler(this.FormPesOS_Shown);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuRel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmNFSe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuNFSe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        public DevExpress.XtraEditors.SimpleButton btnEstornarFaturamento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        public DevExpress.XtraEditors.SimpleButton btnConcluirOS;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRelOS;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRelNotaPromissoria;
        private DevExpress.XtraBars.PopupMenu popupMenuRel;
        private DevExpress.XtraEditors.DropDownButton btnVisualizarRel;
        public DevExpress.XtraEditors.SimpleButton btnAlterarStatus;
        public DevExpress.XtraEditors.SimpleButton btnFaturarOS;
        private DevExpress.XtraBars.BarButtonItem barButtonItemEtiqueta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraEditors.DropDownButton btnNFe;
        private DevExpress.XtraBars.BarManager barmNFe;
        private DevExpress.XtraBars.BarButtonItem bbtnNFeInformacao;
        private DevExpress.XtraBars.BarButtonItem bbtnNFeVisualizarDanfe;
        private DevExpress.XtraBars.BarButtonItem bbtnNFeEnviar;
        private DevExpress.XtraBars.BarButtonItem bbtnNFeEnviarEmail;
        private DevExpress.XtraBars.BarButtonItem bbtnNFeSincronizar;
        private DevExpress.XtraBars.PopupMenu popupMenuNFe;
        private DevExpress.XtraBars.BarManager barmNFSe;
        private DevExpress.XtraBars.BarButtonItem bbtnNFSeVisualizarDanfe;
        private DevExpress.XtraBars.BarButtonItem bbtnNFSeEnviar;
        private DevExpress.XtraBars.BarButtonItem bbtnNFSeEnviarEmail;
        private DevExpress.XtraBars.PopupMenu popupMenuNFSe;
        private DevExpress.XtraEditors.DropDownButton btnNFSe;
        private DevExpress.XtraBars.BarButtonItem bbtnNFSeInformacao;
        private DevExpress.XtraBars.BarButtonItem bbtnNFeImprimir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        public DevExpress.XtraEditors.SimpleButton btnEnviarOSEmail;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        public DevExpress.XtraEditors.SimpleButton btnEnviarDadosOSJDyC;
        public DevExpress.XtraEditors.SimpleButton btnConsultarFinanceiro;
        private DevExpress.XtraEditors.DropDownButton dropDownBoleto;
        private DevExpress.XtraBars.PopupMenu popupMenuBoleto;
        private DevExpress.XtraBars.BarButtonItem btnVisualizarBoleto;
        private DevExpress.XtraBars.BarButtonItem btnExcluirBoleto;
        private DevExpress.XtraBars.BarManager barManager2;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnBoleto;
        private DevExpress.XtraBars.BarButtonItem btnExcluir;
    }
}
