namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesNotas
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnTotalNota;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        public DevExpress.XtraEditors.SimpleButton btnCancelar;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        DevExpress.XtraGrid.Columns.GridColumn gridColumnDescontoValor;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        DevExpress.XtraBars.BarDockControl barDockControl1;
        DevExpress.XtraBars.BarDockControl barDockControl2;
        DevExpress.XtraBars.BarDockControl barDockControl3;
        DevExpress.XtraBars.BarDockControl barDockControl4;
        DevExpress.XtraBars.BarManager barmNFe;
        DevExpress.XtraBars.BarButtonItem bbiNFeInformacaoNFe;
        DevExpress.XtraBars.BarButtonItem bbiNFeVisualizarDanfe;
        DevExpress.XtraBars.PopupMenu popupNFe;
        DevExpress.XtraEditors.DropDownButton btnNFe;
        DevExpress.XtraBars.BarButtonItem bbiNFeEnviar;
        DevExpress.XtraBars.BarButtonItem bbiNFeEnviarEmail;
        DevExpress.XtraBars.BarButtonItem bbiNFeSincronizar;
        DevExpress.XtraBars.BarButtonItem bbiNFeImprimir;
        DevExpress.XtraEditors.DropDownButton btnMenu;
        DevExpress.XtraBars.BarDockControl barDockControl5;
        DevExpress.XtraBars.BarDockControl barDockControl6;
        DevExpress.XtraBars.BarDockControl barDockControl7;
        DevExpress.XtraBars.BarDockControl barDockControl8;
        DevExpress.XtraBars.PopupMenu popupMenu;
        DevExpress.XtraBars.BarManager barmMenu;
        DevExpress.XtraBars.BarButtonItem bbiGerarNotaDevolucao;
        DevExpress.XtraBars.BarButtonItem bbiGerarNotaRefCupom;
        DevExpress.XtraBars.BarButtonItem bbiMovimentos;
        DevExpress.XtraBars.BarButtonItem bbiComissaoDigitada;
        DevExpress.XtraBars.BarButtonItem bbiCustosDaNota;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        DevExpress.XtraBars.BarButtonItem bbiRastrearEntrega;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        DevExpress.XtraBars.BarButtonItem bbiFinanceiro;
        DevExpress.XtraBars.BarButtonItem bbiAlterarTipoNota;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        DevExpress.XtraBars.BarButtonItem bbiAlterarGrupoGerencial;
        DevExpress.XtraBars.BarButtonItem bbiImpressaoGrafica;
        DevExpress.XtraBars.BarButtonItem bbiImpressaoFormato;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        DevExpress.XtraBars.BarButtonItem bbiNFeValidar;
        DevExpress.XtraBars.BarButtonItem bbiImpressaoEtiquetas;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        DevExpress.XtraBars.BarButtonItem barButtonItem1;
        DevExpress.XtraBars.BarButtonItem bbi_Usuario;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        DevExpress.XtraEditors.DropDownButton dropDownBoleto;
        DevExpress.XtraBars.PopupMenu popupMenuBoleto;
        DevExpress.XtraBars.BarButtonItem barButtonItem3;
        DevExpress.XtraBars.BarButtonItem barButtonItem4;
        DevExpress.XtraBars.BarManager barManager1;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        public DevExpress.XtraEditors.SimpleButton btnSelecionarTodos;
        public DevExpress.XtraEditors.SimpleButton btnDesmarcarTodos;
        DevExpress.XtraBars.BarButtonItem bbiSelecionarVariasNotas;
        DevExpress.XtraGrid.Columns.GridColumn gridColumn28;

        /// <summary>
        /// Origem das notas pesquisadas: nome da origem e handle do registro de origem.
        /// </summary>
        public System.Tuple<string, int> _origemNota = new System.Tuple<string, int>("", 0);

        /// <summary>
        /// Para mostrar apenas os registros inativos do pesNota.
        /// </summary>
        private bool _mostrarSomenteInativos = false;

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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesNotas));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotalNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDescontoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.barmNFe = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl1 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl2 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl3 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl4 = new DevExpress.XtraBars.BarDockControl();
            this.bbiNFeInformacaoNFe = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNFeVisualizarDanfe = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNFeEnviar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNFeEnviarEmail = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNFeSincronizar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNFeImprimir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiNFeValidar = new DevExpress.XtraBars.BarButtonItem();
            this.popupNFe = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNFe = new DevExpress.XtraEditors.DropDownButton();
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiAlterarGrupoGerencial = new DevExpress.XtraBars.BarButtonItem();
            this.bbiAlterarTipoNota = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFinanceiro = new DevExpress.XtraBars.BarButtonItem();
            this.bbiComissaoDigitada = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCustosDaNota = new DevExpress.XtraBars.BarButtonItem();
            this.bbiMovimentos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRastrearEntrega = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerarNotaDevolucao = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerarNotaRefCupom = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImpressaoFormato = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImpressaoGrafica = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImpressaoEtiquetas = new DevExpress.XtraBars.BarButtonItem();
            this.bbi_Usuario = new DevExpress.XtraBars.BarButtonItem();
            this.bbiSelecionarVariasNotas = new DevExpress.XtraBars.BarButtonItem();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControl5 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl6 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl7 = new DevExpress.XtraBars.BarDockControl();
            this.barDockControl8 = new DevExpress.XtraBars.BarDockControl();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dropDownBoleto = new DevExpress.XtraEditors.DropDownButton();
            this.popupMenuBoleto = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnSelecionarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.btnDesmarcarTodos = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.barmNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupNFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBoleto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnSelecionarTodos);
            this.panelControlBarra.Controls.Add(this.btnDesmarcarTodos);
            this.panelControlBarra.Controls.Add(this.dropDownBoleto);
            this.panelControlBarra.Controls.Add(this.btnMenu);
            this.panelControlBarra.Controls.Add(this.btnNFe);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 476);
            this.panelControlBarra.Size = new System.Drawing.Size(817, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCancelar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnNFe, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnMenu, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.dropDownBoleto, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDesmarcarTodos, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnSelecionarTodos, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnDelete.Location = new System.Drawing.Point(57, 5);
            this.btnDelete.Size = new System.Drawing.Size(26, 30);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnEdit.Location = new System.Drawing.Point(31, 5);
            this.btnEdit.Size = new System.Drawing.Size(26, 30);
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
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
            this.gridColumn13,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn8,
            this.gridColumnDescontoValor,
            this.gridColumnTotalNota,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn15,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn9,
            this.gridColumn14,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowFooter = true;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(817, 57);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(44, 22);
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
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
            this.gridControlPes.Size = new System.Drawing.Size(817, 419);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(786, 5);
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
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnFiltro.Location = new System.Drawing.Point(109, 5);
            this.btnFiltro.Size = new System.Drawing.Size(26, 30);
            this.btnFiltro.Visible = true;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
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
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "N. OS";
            this.gridColumn2.FieldName = "os_handle";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 53;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Filial";
            this.gridColumn3.FieldName = "fil_handle";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 36;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Série";
            this.gridColumn4.FieldName = "serie";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 34;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Número";
            this.gridColumn5.FieldName = "numero";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 60;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Data";
            this.gridColumn6.FieldName = "data";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Data Canc.";
            this.gridColumn7.FieldName = "canc_data";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Nome Pessoa";
            this.gridColumn8.FieldName = "pes_nome";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 10;
            this.gridColumn8.Width = 213;
            // 
            // gridColumnTotalNota
            // 
            this.gridColumnTotalNota.Caption = "Total Nota";
            this.gridColumnTotalNota.DisplayFormat.FormatString = "N02";
            this.gridColumnTotalNota.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotalNota.FieldName = "f_totalnota";
            this.gridColumnTotalNota.Name = "gridColumnTotalNota";
            this.gridColumnTotalNota.OptionsColumn.AllowEdit = false;
            this.gridColumnTotalNota.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "f_totalnota", "{0:n02}")});
            this.gridColumnTotalNota.Visible = true;
            this.gridColumnTotalNota.VisibleIndex = 12;
            this.gridColumnTotalNota.Width = 80;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Digitação";
            this.gridColumn10.FieldName = "data_digitacao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 13;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Emissão";
            this.gridColumn11.FieldName = "data_emissao";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 14;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Status NF-e";
            this.gridColumn12.FieldName = "nfe_status";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 15;
            this.gridColumn12.Width = 100;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCancelar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.stop1;
            this.btnCancelar.Location = new System.Drawing.Point(710, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(76, 30);
            this.btnCancelar.TabIndex = 8;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "Ca&ncelar";
            this.btnCancelar.ToolTip = "Cancelar a Nota";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Flash;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Tipo";
            this.gridColumn13.FieldName = "tipo_nota";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 300;
            // 
            // gridColumnDescontoValor
            // 
            this.gridColumnDescontoValor.Caption = "Desconto";
            this.gridColumnDescontoValor.DisplayFormat.FormatString = "N02";
            this.gridColumnDescontoValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnDescontoValor.FieldName = "desconto_valor";
            this.gridColumnDescontoValor.Name = "gridColumnDescontoValor";
            this.gridColumnDescontoValor.OptionsColumn.AllowEdit = false;
            this.gridColumnDescontoValor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "desconto_valor", "{0:n02}")});
            this.gridColumnDescontoValor.Visible = true;
            this.gridColumnDescontoValor.VisibleIndex = 11;
            this.gridColumnDescontoValor.Width = 100;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Nº Externo";
            this.gridColumn15.FieldName = "os_codigoexterno";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 16;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Controle Pessoa";
            this.gridColumn16.FieldName = "handle_pessoa";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 8;
            this.gridColumn16.Width = 85;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Código Pessoa";
            this.gridColumn17.FieldName = "cod_cli";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 9;
            this.gridColumn17.Width = 85;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnDuplicar.Location = new System.Drawing.Point(634, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(76, 30);
            this.btnDuplicar.TabIndex = 7;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar Nota";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Flash;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // barmNFe
            // 
            this.barmNFe.DockControls.Add(this.barDockControl1);
            this.barmNFe.DockControls.Add(this.barDockControl2);
            this.barmNFe.DockControls.Add(this.barDockControl3);
            this.barmNFe.DockControls.Add(this.barDockControl4);
            this.barmNFe.Form = this;
            this.barmNFe.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiNFeInformacaoNFe,
            this.bbiNFeVisualizarDanfe,
            this.bbiNFeEnviar,
            this.bbiNFeEnviarEmail,
            this.bbiNFeSincronizar,
            this.bbiNFeImprimir,
            this.bbiNFeValidar});
            this.barmNFe.MaxItemId = 21;
            // 
            // barDockControl1
            // 
            this.barDockControl1.CausesValidation = false;
            this.barDockControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl1.Location = new System.Drawing.Point(0, 0);
            this.barDockControl1.Manager = this.barmNFe;
            this.barDockControl1.Size = new System.Drawing.Size(817, 0);
            // 
            // barDockControl2
            // 
            this.barDockControl2.CausesValidation = false;
            this.barDockControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl2.Location = new System.Drawing.Point(0, 516);
            this.barDockControl2.Manager = this.barmNFe;
            this.barDockControl2.Size = new System.Drawing.Size(817, 0);
            // 
            // barDockControl3
            // 
            this.barDockControl3.CausesValidation = false;
            this.barDockControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl3.Location = new System.Drawing.Point(0, 0);
            this.barDockControl3.Manager = this.barmNFe;
            this.barDockControl3.Size = new System.Drawing.Size(0, 516);
            // 
            // barDockControl4
            // 
            this.barDockControl4.CausesValidation = false;
            this.barDockControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl4.Location = new System.Drawing.Point(817, 0);
            this.barDockControl4.Manager = this.barmNFe;
            this.barDockControl4.Size = new System.Drawing.Size(0, 516);
            // 
            // bbiNFeInformacaoNFe
            // 
            this.bbiNFeInformacaoNFe.Caption = "Exibir Informações";
            this.bbiNFeInformacaoNFe.Hint = "Informações da Nota Fiscal Eletrônica";
            this.bbiNFeInformacaoNFe.Id = 13;
            this.bbiNFeInformacaoNFe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.information_frame;
            this.bbiNFeInformacaoNFe.Name = "bbiNFeInformacaoNFe";
            this.bbiNFeInformacaoNFe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNFeInformacaoNFe_ItemClick);
            // 
            // bbiNFeVisualizarDanfe
            // 
            this.bbiNFeVisualizarDanfe.Caption = "Visualizar";
            this.bbiNFeVisualizarDanfe.Hint = "Visualizar DANFE (apenas notas Autorizadas ou Importadas)";
            this.bbiNFeVisualizarDanfe.Id = 12;
            this.bbiNFeVisualizarDanfe.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbiNFeVisualizarDanfe.Name = "bbiNFeVisualizarDanfe";
            this.bbiNFeVisualizarDanfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNFeVisualizarDanfe_ItemClick);
            // 
            // bbiNFeEnviar
            // 
            this.bbiNFeEnviar.Caption = "Enviar";
            this.bbiNFeEnviar.Id = 16;
            this.bbiNFeEnviar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.bbiNFeEnviar.Name = "bbiNFeEnviar";
            this.bbiNFeEnviar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNFeEnviar_ItemClick);
            // 
            // bbiNFeEnviarEmail
            // 
            this.bbiNFeEnviarEmail.Caption = "E-mail Destinatário";
            this.bbiNFeEnviarEmail.Id = 18;
            this.bbiNFeEnviarEmail.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.email1;
            this.bbiNFeEnviarEmail.Name = "bbiNFeEnviarEmail";
            this.bbiNFeEnviarEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNFeEnviarEmail_ItemClick);
            // 
            // bbiNFeSincronizar
            // 
            this.bbiNFeSincronizar.Caption = "Sincronizar";
            this.bbiNFeSincronizar.Id = 17;
            this.bbiNFeSincronizar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.bbiNFeSincronizar.Name = "bbiNFeSincronizar";
            this.bbiNFeSincronizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNFeSincronizar_ItemClick);
            // 
            // bbiNFeImprimir
            // 
            this.bbiNFeImprimir.Caption = "Imprimir";
            this.bbiNFeImprimir.Hint = "Imprimir DANFE (apenas notas Autorizadas)";
            this.bbiNFeImprimir.Id = 19;
            this.bbiNFeImprimir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbiNFeImprimir.Name = "bbiNFeImprimir";
            this.bbiNFeImprimir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNFeImprimir_ItemClick);
            // 
            // bbiNFeValidar
            // 
            this.bbiNFeValidar.Caption = "Validar";
            this.bbiNFeValidar.Id = 20;
            this.bbiNFeValidar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.finalizado;
            this.bbiNFeValidar.Name = "bbiNFeValidar";
            this.bbiNFeValidar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiNFeValidar_ItemClick);
            // 
            // popupNFe
            // 
            this.popupNFe.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNFeEnviar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNFeVisualizarDanfe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNFeValidar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNFeInformacaoNFe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNFeEnviarEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNFeSincronizar),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiNFeImprimir)});
            this.popupNFe.Manager = this.barmNFe;
            this.popupNFe.Name = "popupNFe";
            // 
            // btnNFe
            // 
            this.btnNFe.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnNFe.DropDownControl = this.popupNFe;
            this.btnNFe.Location = new System.Drawing.Point(539, 5);
            this.btnNFe.Name = "btnNFe";
            this.btnNFe.Size = new System.Drawing.Size(95, 30);
            this.btnNFe.TabIndex = 6;
            this.btnNFe.Text = "NF-e / NFC-e";
            this.btnNFe.ToolTip = "Ações ligadas ao uso de NF-e ou NFC-e";
            this.btnNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Flash;
            this.btnNFe.Click += new System.EventHandler(this.btnNFe_Click);
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.DropDownControl = this.popupMenu;
            this.btnMenu.Location = new System.Drawing.Point(480, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(59, 30);
            this.btnMenu.TabIndex = 5;
            this.btnMenu.Text = "Menu";
            this.btnMenu.ToolTip = "Menu com diversas funções";
            this.btnMenu.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Flash;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAlterarGrupoGerencial),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAlterarTipoNota),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFinanceiro, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiComissaoDigitada),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCustosDaNota),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiMovimentos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRastrearEntrega),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerarNotaDevolucao, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerarNotaRefCupom),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiImpressaoFormato, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiImpressaoGrafica),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiImpressaoEtiquetas),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbi_Usuario),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSelecionarVariasNotas, true)});
            this.popupMenu.Manager = this.barmMenu;
            this.popupMenu.Name = "popupMenu";
            // 
            // bbiAlterarGrupoGerencial
            // 
            this.bbiAlterarGrupoGerencial.Caption = "Alterar Grupo Gerencial";
            this.bbiAlterarGrupoGerencial.Id = 26;
            this.bbiAlterarGrupoGerencial.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.geraped;
            this.bbiAlterarGrupoGerencial.Name = "bbiAlterarGrupoGerencial";
            this.bbiAlterarGrupoGerencial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAlterarGrupoGerencial_ItemClick);
            // 
            // bbiAlterarTipoNota
            // 
            this.bbiAlterarTipoNota.Caption = "Alterar Tipo de Nota";
            this.bbiAlterarTipoNota.Hint = "Alterar o Tipo de Nota -> recalcular numeração e impostos, complemento de histórico" +
    "";
            this.bbiAlterarTipoNota.Id = 25;
            this.bbiAlterarTipoNota.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.geraped;
            this.bbiAlterarTipoNota.Name = "bbiAlterarTipoNota";
            this.bbiAlterarTipoNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAlterarTipoNota_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Ajustes Fiscais";
            this.barButtonItem1.Id = 30;
            this.barButtonItem1.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.geraped;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // bbiFinanceiro
            // 
            this.bbiFinanceiro.Caption = "Consultar Financeiro";
            this.bbiFinanceiro.Id = 24;
            this.bbiFinanceiro.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbiFinanceiro.Name = "bbiFinanceiro";
            this.bbiFinanceiro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFinanceiro_ItemClick);
            // 
            // bbiComissaoDigitada
            // 
            this.bbiComissaoDigitada.Caption = "Comissão de Vendedores";
            this.bbiComissaoDigitada.Id = 21;
            this.bbiComissaoDigitada.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.bbiComissaoDigitada.Name = "bbiComissaoDigitada";
            this.bbiComissaoDigitada.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiComissaoDigitada_ItemClick);
            // 
            // bbiCustosDaNota
            // 
            this.bbiCustosDaNota.Caption = "Custos da Nota";
            this.bbiCustosDaNota.Id = 22;
            this.bbiCustosDaNota.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.calculator;
            this.bbiCustosDaNota.Name = "bbiCustosDaNota";
            this.bbiCustosDaNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCustosDaNota_ItemClick);
            // 
            // bbiMovimentos
            // 
            this.bbiMovimentos.Caption = "Pedidos Vinculados";
            this.bbiMovimentos.Hint = "Pedidos Vinculados a Nota";
            this.bbiMovimentos.Id = 20;
            this.bbiMovimentos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.bbiMovimentos.Name = "bbiMovimentos";
            this.bbiMovimentos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiMovimentos_ItemClick);
            // 
            // bbiRastrearEntrega
            // 
            this.bbiRastrearEntrega.Caption = "Rastrear Entrega";
            this.bbiRastrearEntrega.Id = 23;
            this.bbiRastrearEntrega.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.pesquisar;
            this.bbiRastrearEntrega.Name = "bbiRastrearEntrega";
            this.bbiRastrearEntrega.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRastrearEntrega_ItemClick);
            // 
            // bbiGerarNotaDevolucao
            // 
            this.bbiGerarNotaDevolucao.Caption = "Gerar Nota Devolução";
            this.bbiGerarNotaDevolucao.Hint = "Gerar Nota de Devolução";
            this.bbiGerarNotaDevolucao.Id = 17;
            this.bbiGerarNotaDevolucao.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.bbiGerarNotaDevolucao.Name = "bbiGerarNotaDevolucao";
            this.bbiGerarNotaDevolucao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerarNotaDevolucao_ItemClick);
            // 
            // bbiGerarNotaRefCupom
            // 
            this.bbiGerarNotaRefCupom.Caption = "Gerar Nota Ref. Cupom";
            this.bbiGerarNotaRefCupom.Hint = "Gerar Nota Referente ao Cupom (PDV)";
            this.bbiGerarNotaRefCupom.Id = 19;
            this.bbiGerarNotaRefCupom.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.bbiGerarNotaRefCupom.Name = "bbiGerarNotaRefCupom";
            this.bbiGerarNotaRefCupom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerarNotaRefCupom_ItemClick);
            // 
            // bbiImpressaoFormato
            // 
            this.bbiImpressaoFormato.Caption = "Impressão Formato";
            this.bbiImpressaoFormato.Id = 28;
            this.bbiImpressaoFormato.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbiImpressaoFormato.Name = "bbiImpressaoFormato";
            this.bbiImpressaoFormato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImpressaoFormato_ItemClick);
            // 
            // bbiImpressaoGrafica
            // 
            this.bbiImpressaoGrafica.Caption = "Impressão Gráfica";
            this.bbiImpressaoGrafica.Id = 27;
            this.bbiImpressaoGrafica.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbiImpressaoGrafica.Name = "bbiImpressaoGrafica";
            this.bbiImpressaoGrafica.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImpressaoGrafica_ItemClick);
            // 
            // bbiImpressaoEtiquetas
            // 
            this.bbiImpressaoEtiquetas.Caption = "Impressão Etiqueta";
            this.bbiImpressaoEtiquetas.Id = 29;
            this.bbiImpressaoEtiquetas.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbiImpressaoEtiquetas.Name = "bbiImpressaoEtiquetas";
            this.bbiImpressaoEtiquetas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImpressaoEtiquetas_ItemClick);
            // 
            // bbi_Usuario
            // 
            this.bbi_Usuario.Caption = "Usuário";
            this.bbi_Usuario.Hint = "Usuário Responsável pelo Registro";
            this.bbi_Usuario.Id = 31;
            this.bbi_Usuario.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("bbi_Usuario.ImageOptions.SvgImage")));
            this.bbi_Usuario.Name = "bbi_Usuario";
            this.bbi_Usuario.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbi_Usuario_ItemClick);
            // 
            // bbiSelecionarVariasNotas
            // 
            this.bbiSelecionarVariasNotas.Caption = "Selecionar Várias Notas";
            this.bbiSelecionarVariasNotas.Id = 32;
            this.bbiSelecionarVariasNotas.Name = "bbiSelecionarVariasNotas";
            this.bbiSelecionarVariasNotas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSelecionarVariasNotas_ItemClick);
            // 
            // barmMenu
            // 
            this.barmMenu.DockControls.Add(this.barDockControl5);
            this.barmMenu.DockControls.Add(this.barDockControl6);
            this.barmMenu.DockControls.Add(this.barDockControl7);
            this.barmMenu.DockControls.Add(this.barDockControl8);
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiGerarNotaDevolucao,
            this.bbiGerarNotaRefCupom,
            this.bbiMovimentos,
            this.bbiComissaoDigitada,
            this.bbiCustosDaNota,
            this.bbiRastrearEntrega,
            this.bbiFinanceiro,
            this.bbiAlterarTipoNota,
            this.bbiAlterarGrupoGerencial,
            this.bbiImpressaoGrafica,
            this.bbiImpressaoFormato,
            this.bbiImpressaoEtiquetas,
            this.barButtonItem1,
            this.bbi_Usuario,
            this.bbiSelecionarVariasNotas});
            this.barmMenu.MaxItemId = 34;
            // 
            // barDockControl5
            // 
            this.barDockControl5.CausesValidation = false;
            this.barDockControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControl5.Location = new System.Drawing.Point(0, 0);
            this.barDockControl5.Manager = this.barmMenu;
            this.barDockControl5.Size = new System.Drawing.Size(817, 0);
            // 
            // barDockControl6
            // 
            this.barDockControl6.CausesValidation = false;
            this.barDockControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControl6.Location = new System.Drawing.Point(0, 516);
            this.barDockControl6.Manager = this.barmMenu;
            this.barDockControl6.Size = new System.Drawing.Size(817, 0);
            // 
            // barDockControl7
            // 
            this.barDockControl7.CausesValidation = false;
            this.barDockControl7.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControl7.Location = new System.Drawing.Point(0, 0);
            this.barDockControl7.Manager = this.barmMenu;
            this.barDockControl7.Size = new System.Drawing.Size(0, 516);
            // 
            // barDockControl8
            // 
            this.barDockControl8.CausesValidation = false;
            this.barDockControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControl8.Location = new System.Drawing.Point(817, 0);
            this.barDockControl8.Manager = this.barmMenu;
            this.barDockControl8.Size = new System.Drawing.Size(0, 516);
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Chave NF-e";
            this.gridColumn18.FieldName = "nfe_chave";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 17;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Código Rastreamento";
            this.gridColumn19.FieldName = "codigo_rastreamento";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 18;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Modalidade Envio";
            this.gridColumn20.FieldName = "modalidade_envio";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 19;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Grupo Gerencial";
            this.gridColumn9.FieldName = "grg_handle";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 20;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Nome Categoria";
            this.gridColumn14.FieldName = "cat_nome";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 21;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Categoria";
            this.gridColumn21.FieldName = "cat_reduzido";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 22;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "1º Vencimento";
            this.gridColumn22.FieldName = "vencimento_1";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 23;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Motivo Canc";
            this.gridColumn23.FieldName = "canc_motivo";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 24;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "CNPJ/CPF";
            this.gridColumn24.FieldName = "pessoa_cgc_cpf";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 25;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Intermediador";
            this.gridColumn25.FieldName = "intermediador";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 26;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Condição";
            this.gridColumn26.FieldName = "condicao";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 27;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Endereço";
            this.gridColumn27.FieldName = "endereco";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 28;
            // 
            // dropDownBoleto
            // 
            this.dropDownBoleto.Dock = System.Windows.Forms.DockStyle.Right;
            this.dropDownBoleto.DropDownControl = this.popupMenuBoleto;
            this.dropDownBoleto.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.dropDownBoleto.Location = new System.Drawing.Point(404, 5);
            this.dropDownBoleto.Name = "dropDownBoleto";
            this.dropDownBoleto.Size = new System.Drawing.Size(76, 30);
            this.dropDownBoleto.TabIndex = 51;
            this.dropDownBoleto.Text = "Boleto";
            this.dropDownBoleto.ToolTip = "Botões de boleto";
            this.dropDownBoleto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Flash;
            this.dropDownBoleto.Click += new System.EventHandler(this.dropDownBoleto_Click);
            // 
            // popupMenuBoleto
            // 
            this.popupMenuBoleto.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.popupMenuBoleto.Manager = this.barManager1;
            this.popupMenuBoleto.Name = "popupMenuBoleto";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "Visualizar Boletos";
            this.barButtonItem4.Id = 0;
            this.barButtonItem4.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBoleto_Click);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Excluir Boletos";
            this.barButtonItem3.Id = 3;
            this.barButtonItem3.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick_1);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem4,
            this.barButtonItem3});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(817, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 516);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(817, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 516);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(817, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 516);
            // 
            // btnSelecionarTodos
            // 
            this.btnSelecionarTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSelecionarTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnSelecionarTodos.Location = new System.Drawing.Point(201, 5);
            this.btnSelecionarTodos.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelecionarTodos.Name = "btnSelecionarTodos";
            this.btnSelecionarTodos.Size = new System.Drawing.Size(30, 30);
            this.btnSelecionarTodos.TabIndex = 64;
            this.btnSelecionarTodos.Tag = "-1";
            this.btnSelecionarTodos.ToolTip = "Selecionar todos os pedidos para impressão";
            this.btnSelecionarTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Flash;
            this.btnSelecionarTodos.Visible = false;
            this.btnSelecionarTodos.Click += new System.EventHandler(this.btnSelecionarTodos_Click);
            // 
            // btnDesmarcarTodos
            // 
            this.btnDesmarcarTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDesmarcarTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnDesmarcarTodos.Location = new System.Drawing.Point(171, 5);
            this.btnDesmarcarTodos.Margin = new System.Windows.Forms.Padding(0);
            this.btnDesmarcarTodos.Name = "btnDesmarcarTodos";
            this.btnDesmarcarTodos.Size = new System.Drawing.Size(30, 30);
            this.btnDesmarcarTodos.TabIndex = 65;
            this.btnDesmarcarTodos.Tag = "-1";
            this.btnDesmarcarTodos.ToolTip = "Desmarcar todos os pedidos para impressão";
            this.btnDesmarcarTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Flash;
            this.btnDesmarcarTodos.Visible = false;
            this.btnDesmarcarTodos.Click += new System.EventHandler(this.btnDesmarcarTodos_Click);
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Vendedor";
            this.gridColumn28.FieldName = "vendedor";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 29;
            // 
            // FormPesNotas
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(817, 516);
            this.Controls.Add(this.barDockControl3);
            this.Controls.Add(this.barDockControl4);
            this.Controls.Add(this.barDockControl2);
            this.Controls.Add(this.barDockControl1);
            this.Controls.Add(this.barDockControl7);
            this.Controls.Add(this.barDockControl8);
            this.Controls.Add(this.barDockControl6);
            this.Controls.Add(this.barDockControl5);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesNotas";
            this.nameForm = "FormPes";
            this.Text = "Pesquisa de Notas";
            this.Load += new System.EventHandler(this.FormPesNotas_Load);
            this.Controls.SetChildIndex(this.barDockControlTop, 0);
            this.Controls.SetChildIndex(this.barDockControlBottom, 0);
            this.Controls.SetChildIndex(this.barDockControlRight, 0);
            this.Controls.SetChildIndex(this.barDockControlLeft, 0);
            this.Controls.SetChildIndex(this.barDockControl5, 0);
            this.Controls.SetChildIndex(this.barDockControl6, 0);
            this.Controls.SetChildIndex(this.barDockControl8, 0);
            this.Controls.SetChildIndex(this.barDockControl7, 0);
            this.Controls.SetChildIndex(this.barDockControl1, 0);
            this.Controls.SetChildIndex(this.barDockControl2, 0);
            this.Controls.SetChildIndex(this.barDockControl4, 0);
            this.Controls.SetChildIndex(this.barDockControl3, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.barmNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupNFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuBoleto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
