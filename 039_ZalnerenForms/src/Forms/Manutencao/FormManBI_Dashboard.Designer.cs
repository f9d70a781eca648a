namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManBI_Dashboard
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManBI_Dashboard));
            this.pnlDashboard = new DevExpress.XtraEditors.PanelControl();
            this.chkAbrirAoLogarSistema = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowModal = new DevExpress.XtraEditors.CheckEdit();
            this.lblTipo = new DevExpress.XtraEditors.LabelControl();
            this.rdgTipo = new DevExpress.XtraEditors.RadioGroup();
            this.edtTitulo = new DevExpress.XtraEditors.TextEdit();
            this.lblTituloDashboard = new DevExpress.XtraEditors.LabelControl();
            this.pnlDashboardVisao = new DevExpress.XtraEditors.SplitContainerControl();
            this.pnlQuadranteTresEQuatro = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdQuadranteTres = new DevExpress.XtraGrid.GridControl();
            this.grdvwQuadranteTres = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.grdQuadranteQuatro = new DevExpress.XtraGrid.GridControl();
            this.grdvwQuadranteQuatro = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.pnlQuadranteUmEDois = new DevExpress.XtraEditors.SplitContainerControl();
            this.grdQuadranteUm = new DevExpress.XtraGrid.GridControl();
            this.grdvwQuadranteUm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlQuadranteUm = new DevExpress.XtraEditors.PanelControl();
            this.grdQuadranteDois = new DevExpress.XtraGrid.GridControl();
            this.grdvwQuadranteDois = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.grdVisoes = new DevExpress.XtraGrid.GridControl();
            this.grdvwVisoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).BeginInit();
            this.pnlTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDashboard)).BeginInit();
            this.pnlDashboard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirAoLogarSistema.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowModal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDashboardVisao)).BeginInit();
            this.pnlDashboardVisao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteTresEQuatro)).BeginInit();
            this.pnlQuadranteTresEQuatro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuadranteTres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuadranteTres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuadranteQuatro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuadranteQuatro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteUmEDois)).BeginInit();
            this.pnlQuadranteUmEDois.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuadranteUm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuadranteUm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteUm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuadranteDois)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuadranteDois)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVisoes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.ImageOptions.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(627, 5);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFechar.ImageOptions.Image")));
            this.btnFechar.Location = new System.Drawing.Point(707, 5);
            // 
            // panelControlLinhaBottom
            // 
            this.panelControlLinhaBottom.Location = new System.Drawing.Point(0, 523);
            this.panelControlLinhaBottom.Size = new System.Drawing.Size(792, 2);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.Options.UseFont = true;
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 525);
            this.panelControlBarra.Size = new System.Drawing.Size(792, 36);
            // 
            // pnlTitulo
            // 
            this.pnlTitulo.Appearance.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlTitulo.Appearance.BackColor2 = System.Drawing.SystemColors.Control;
            this.pnlTitulo.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlTitulo.Appearance.Options.UseBackColor = true;
            this.pnlTitulo.Appearance.Options.UseForeColor = true;
            this.pnlTitulo.Size = new System.Drawing.Size(792, 28);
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
            // pnlDashboard
            // 
            this.pnlDashboard.Controls.Add(this.chkAbrirAoLogarSistema);
            this.pnlDashboard.Controls.Add(this.chkShowModal);
            this.pnlDashboard.Controls.Add(this.lblTipo);
            this.pnlDashboard.Controls.Add(this.rdgTipo);
            this.pnlDashboard.Controls.Add(this.edtTitulo);
            this.pnlDashboard.Controls.Add(this.lblTituloDashboard);
            this.pnlDashboard.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDashboard.Location = new System.Drawing.Point(0, 28);
            this.pnlDashboard.Name = "pnlDashboard";
            this.pnlDashboard.Size = new System.Drawing.Size(792, 65);
            this.pnlDashboard.TabIndex = 0;
            // 
            // chkAbrirAoLogarSistema
            // 
            this.chkAbrirAoLogarSistema.Location = new System.Drawing.Point(638, 7);
            this.chkAbrirAoLogarSistema.Name = "chkAbrirAoLogarSistema";
            this.chkAbrirAoLogarSistema.Properties.Caption = "Abrir ao logar no sistema";
            this.chkAbrirAoLogarSistema.Properties.ValueChecked = 1;
            this.chkAbrirAoLogarSistema.Properties.ValueUnchecked = 0;
            this.chkAbrirAoLogarSistema.Size = new System.Drawing.Size(149, 20);
            this.chkAbrirAoLogarSistema.StyleController = this.styleController;
            this.chkAbrirAoLogarSistema.TabIndex = 2;
            // 
            // chkShowModal
            // 
            this.chkShowModal.Location = new System.Drawing.Point(638, 35);
            this.chkShowModal.Name = "chkShowModal";
            this.chkShowModal.Properties.Caption = "ShowModal";
            this.chkShowModal.Properties.ValueChecked = 1;
            this.chkShowModal.Properties.ValueUnchecked = 0;
            this.chkShowModal.Size = new System.Drawing.Size(76, 20);
            this.chkShowModal.StyleController = this.styleController;
            this.chkShowModal.TabIndex = 5;
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(12, 38);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(30, 13);
            this.lblTipo.TabIndex = 3;
            this.lblTipo.Text = "Tipo : ";
            // 
            // rdgTipo
            // 
            this.rdgTipo.EditValue = "1";
            this.rdgTipo.Location = new System.Drawing.Point(51, 32);
            this.rdgTipo.Name = "rdgTipo";
            this.rdgTipo.Properties.Columns = 5;
            this.rdgTipo.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "1. Dashboard"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("2", "2. Análise BI"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("4", "4. Análise Gráfico"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("5", "5. Listagem"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("6", "6. Trade")});
            this.rdgTipo.Size = new System.Drawing.Size(579, 26);
            this.rdgTipo.StyleController = this.styleController;
            this.rdgTipo.TabIndex = 4;
            this.rdgTipo.SelectedIndexChanged += new System.EventHandler(this.rdgTipo_SelectedIndexChanged);
            this.rdgTipo.Leave += new System.EventHandler(this.rdgTipo_Leave);
            // 
            // edtTitulo
            // 
            this.edtTitulo.Location = new System.Drawing.Point(51, 7);
            this.edtTitulo.Name = "edtTitulo";
            this.edtTitulo.Properties.MaxLength = 200;
            this.edtTitulo.Size = new System.Drawing.Size(579, 20);
            this.edtTitulo.StyleController = this.styleController;
            this.edtTitulo.TabIndex = 1;
            // 
            // lblTituloDashboard
            // 
            this.lblTituloDashboard.Location = new System.Drawing.Point(12, 10);
            this.lblTituloDashboard.Name = "lblTituloDashboard";
            this.lblTituloDashboard.Size = new System.Drawing.Size(33, 13);
            this.lblTituloDashboard.TabIndex = 0;
            this.lblTituloDashboard.Text = "Título :";
            // 
            // pnlDashboardVisao
            // 
            this.pnlDashboardVisao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDashboardVisao.Location = new System.Drawing.Point(0, 93);
            this.pnlDashboardVisao.Name = "pnlDashboardVisao";
            this.pnlDashboardVisao.Panel1.Controls.Add(this.pnlQuadranteTresEQuatro);
            this.pnlDashboardVisao.Panel1.Controls.Add(this.pnlQuadranteUmEDois);
            this.pnlDashboardVisao.Panel1.Text = "Panel1";
            this.pnlDashboardVisao.Panel2.Controls.Add(this.grdVisoes);
            this.pnlDashboardVisao.Panel2.Text = "Panel2";
            this.pnlDashboardVisao.Size = new System.Drawing.Size(792, 430);
            this.pnlDashboardVisao.SplitterPosition = 575;
            this.pnlDashboardVisao.TabIndex = 10003;
            this.pnlDashboardVisao.Text = "splitContainerControl1";
            // 
            // pnlQuadranteTresEQuatro
            // 
            this.pnlQuadranteTresEQuatro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlQuadranteTresEQuatro.Location = new System.Drawing.Point(0, 219);
            this.pnlQuadranteTresEQuatro.Name = "pnlQuadranteTresEQuatro";
            this.pnlQuadranteTresEQuatro.Panel1.Controls.Add(this.grdQuadranteTres);
            this.pnlQuadranteTresEQuatro.Panel1.Controls.Add(this.panelControl2);
            this.pnlQuadranteTresEQuatro.Panel1.Text = "Panel1";
            this.pnlQuadranteTresEQuatro.Panel2.Controls.Add(this.grdQuadranteQuatro);
            this.pnlQuadranteTresEQuatro.Panel2.Controls.Add(this.panelControl3);
            this.pnlQuadranteTresEQuatro.Panel2.Text = "Panel2";
            this.pnlQuadranteTresEQuatro.Size = new System.Drawing.Size(575, 211);
            this.pnlQuadranteTresEQuatro.SplitterPosition = 291;
            this.pnlQuadranteTresEQuatro.TabIndex = 2;
            this.pnlQuadranteTresEQuatro.Text = "splitContainerControl1";
            // 
            // grdQuadranteTres
            // 
            this.grdQuadranteTres.AllowDrop = true;
            this.grdQuadranteTres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuadranteTres.Location = new System.Drawing.Point(0, 0);
            this.grdQuadranteTres.MainView = this.grdvwQuadranteTres;
            this.grdQuadranteTres.Name = "grdQuadranteTres";
            this.grdQuadranteTres.Size = new System.Drawing.Size(291, 173);
            this.grdQuadranteTres.TabIndex = 2;
            this.grdQuadranteTres.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwQuadranteTres});
            // 
            // grdvwQuadranteTres
            // 
            this.grdvwQuadranteTres.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumn6});
            this.grdvwQuadranteTres.GridControl = this.grdQuadranteTres;
            this.grdvwQuadranteTres.Name = "grdvwQuadranteTres";
            this.grdvwQuadranteTres.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwQuadranteTres.OptionsBehavior.Editable = false;
            this.grdvwQuadranteTres.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwQuadranteTres.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwQuadranteTres.OptionsCustomization.AllowFilter = false;
            this.grdvwQuadranteTres.OptionsCustomization.AllowGroup = false;
            this.grdvwQuadranteTres.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdvwQuadranteTres.OptionsFind.AllowFindPanel = false;
            this.grdvwQuadranteTres.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwQuadranteTres.OptionsView.ShowColumnHeaders = false;
            this.grdvwQuadranteTres.OptionsView.ShowDetailButtons = false;
            this.grdvwQuadranteTres.OptionsView.ShowGroupPanel = false;
            this.grdvwQuadranteTres.OptionsView.ShowViewCaption = true;
            this.grdvwQuadranteTres.ViewCaption = "Quadrante Três";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Handle";
            this.gridColumn5.FieldName = "Handle";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Visão";
            this.gridColumn6.FieldName = "Titulo";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl2.Location = new System.Drawing.Point(0, 173);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(291, 38);
            this.panelControl2.TabIndex = 0;
            // 
            // grdQuadranteQuatro
            // 
            this.grdQuadranteQuatro.AllowDrop = true;
            this.grdQuadranteQuatro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuadranteQuatro.Location = new System.Drawing.Point(0, 0);
            this.grdQuadranteQuatro.MainView = this.grdvwQuadranteQuatro;
            this.grdQuadranteQuatro.Name = "grdQuadranteQuatro";
            this.grdQuadranteQuatro.Size = new System.Drawing.Size(274, 173);
            this.grdQuadranteQuatro.TabIndex = 2;
            this.grdQuadranteQuatro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwQuadranteQuatro});
            // 
            // grdvwQuadranteQuatro
            // 
            this.grdvwQuadranteQuatro.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8});
            this.grdvwQuadranteQuatro.GridControl = this.grdQuadranteQuatro;
            this.grdvwQuadranteQuatro.Name = "grdvwQuadranteQuatro";
            this.grdvwQuadranteQuatro.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwQuadranteQuatro.OptionsBehavior.Editable = false;
            this.grdvwQuadranteQuatro.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwQuadranteQuatro.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwQuadranteQuatro.OptionsCustomization.AllowFilter = false;
            this.grdvwQuadranteQuatro.OptionsCustomization.AllowGroup = false;
            this.grdvwQuadranteQuatro.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdvwQuadranteQuatro.OptionsFind.AllowFindPanel = false;
            this.grdvwQuadranteQuatro.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwQuadranteQuatro.OptionsView.ShowColumnHeaders = false;
            this.grdvwQuadranteQuatro.OptionsView.ShowDetailButtons = false;
            this.grdvwQuadranteQuatro.OptionsView.ShowGroupPanel = false;
            this.grdvwQuadranteQuatro.OptionsView.ShowViewCaption = true;
            this.grdvwQuadranteQuatro.ViewCaption = "Quadrante Quatro";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Handle";
            this.gridColumn7.FieldName = "Handle";
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Visão";
            this.gridColumn8.FieldName = "Titulo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 173);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(274, 38);
            this.panelControl3.TabIndex = 0;
            // 
            // pnlQuadranteUmEDois
            // 
            this.pnlQuadranteUmEDois.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuadranteUmEDois.Location = new System.Drawing.Point(0, 0);
            this.pnlQuadranteUmEDois.Name = "pnlQuadranteUmEDois";
            this.pnlQuadranteUmEDois.Panel1.Controls.Add(this.grdQuadranteUm);
            this.pnlQuadranteUmEDois.Panel1.Controls.Add(this.pnlQuadranteUm);
            this.pnlQuadranteUmEDois.Panel1.Text = "Panel1";
            this.pnlQuadranteUmEDois.Panel2.Controls.Add(this.grdQuadranteDois);
            this.pnlQuadranteUmEDois.Panel2.Controls.Add(this.panelControl1);
            this.pnlQuadranteUmEDois.Panel2.Text = "Panel2";
            this.pnlQuadranteUmEDois.Size = new System.Drawing.Size(575, 219);
            this.pnlQuadranteUmEDois.SplitterPosition = 288;
            this.pnlQuadranteUmEDois.TabIndex = 0;
            this.pnlQuadranteUmEDois.Text = "splitContainerControl1";
            // 
            // grdQuadranteUm
            // 
            this.grdQuadranteUm.AllowDrop = true;
            this.grdQuadranteUm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuadranteUm.Location = new System.Drawing.Point(0, 0);
            this.grdQuadranteUm.MainView = this.grdvwQuadranteUm;
            this.grdQuadranteUm.Name = "grdQuadranteUm";
            this.grdQuadranteUm.Size = new System.Drawing.Size(288, 191);
            this.grdQuadranteUm.TabIndex = 0;
            this.grdQuadranteUm.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwQuadranteUm});
            // 
            // grdvwQuadranteUm
            // 
            this.grdvwQuadranteUm.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2});
            this.grdvwQuadranteUm.GridControl = this.grdQuadranteUm;
            this.grdvwQuadranteUm.Name = "grdvwQuadranteUm";
            this.grdvwQuadranteUm.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwQuadranteUm.OptionsBehavior.Editable = false;
            this.grdvwQuadranteUm.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwQuadranteUm.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwQuadranteUm.OptionsCustomization.AllowFilter = false;
            this.grdvwQuadranteUm.OptionsCustomization.AllowGroup = false;
            this.grdvwQuadranteUm.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdvwQuadranteUm.OptionsFind.AllowFindPanel = false;
            this.grdvwQuadranteUm.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwQuadranteUm.OptionsView.ShowColumnHeaders = false;
            this.grdvwQuadranteUm.OptionsView.ShowDetailButtons = false;
            this.grdvwQuadranteUm.OptionsView.ShowGroupPanel = false;
            this.grdvwQuadranteUm.OptionsView.ShowViewCaption = true;
            this.grdvwQuadranteUm.ViewCaption = "Quadrante Um";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Handle";
            this.gridColumn1.FieldName = "Handle";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Visão";
            this.gridColumn2.FieldName = "Titulo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // pnlQuadranteUm
            // 
            this.pnlQuadranteUm.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlQuadranteUm.Location = new System.Drawing.Point(0, 191);
            this.pnlQuadranteUm.Name = "pnlQuadranteUm";
            this.pnlQuadranteUm.Size = new System.Drawing.Size(288, 28);
            this.pnlQuadranteUm.TabIndex = 1;
            // 
            // grdQuadranteDois
            // 
            this.grdQuadranteDois.AllowDrop = true;
            this.grdQuadranteDois.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdQuadranteDois.Location = new System.Drawing.Point(0, 0);
            this.grdQuadranteDois.MainView = this.grdvwQuadranteDois;
            this.grdQuadranteDois.Name = "grdQuadranteDois";
            this.grdQuadranteDois.Size = new System.Drawing.Size(277, 191);
            this.grdQuadranteDois.TabIndex = 0;
            this.grdQuadranteDois.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwQuadranteDois});
            // 
            // grdvwQuadranteDois
            // 
            this.grdvwQuadranteDois.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.grdvwQuadranteDois.GridControl = this.grdQuadranteDois;
            this.grdvwQuadranteDois.Name = "grdvwQuadranteDois";
            this.grdvwQuadranteDois.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwQuadranteDois.OptionsBehavior.Editable = false;
            this.grdvwQuadranteDois.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwQuadranteDois.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwQuadranteDois.OptionsCustomization.AllowFilter = false;
            this.grdvwQuadranteDois.OptionsCustomization.AllowGroup = false;
            this.grdvwQuadranteDois.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdvwQuadranteDois.OptionsFind.AllowFindPanel = false;
            this.grdvwQuadranteDois.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwQuadranteDois.OptionsView.ShowColumnHeaders = false;
            this.grdvwQuadranteDois.OptionsView.ShowDetailButtons = false;
            this.grdvwQuadranteDois.OptionsView.ShowGroupPanel = false;
            this.grdvwQuadranteDois.OptionsView.ShowViewCaption = true;
            this.grdvwQuadranteDois.ViewCaption = "Quadrante Dois";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Handle";
            this.gridColumn3.FieldName = "Handle";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Visão";
            this.gridColumn4.FieldName = "Titulo";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 191);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(277, 28);
            this.panelControl1.TabIndex = 1;
            // 
            // grdVisoes
            // 
            this.grdVisoes.AllowDrop = true;
            this.grdVisoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVisoes.Location = new System.Drawing.Point(0, 0);
            this.grdVisoes.MainView = this.grdvwVisoes;
            this.grdVisoes.Name = "grdVisoes";
            this.grdVisoes.Size = new System.Drawing.Size(207, 430);
            this.grdVisoes.TabIndex = 0;
            this.grdVisoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwVisoes});
            // 
            // grdvwVisoes
            // 
            this.grdvwVisoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10});
            this.grdvwVisoes.GridControl = this.grdVisoes;
            this.grdvwVisoes.Name = "grdvwVisoes";
            this.grdvwVisoes.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwVisoes.OptionsBehavior.Editable = false;
            this.grdvwVisoes.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwVisoes.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwVisoes.OptionsCustomization.AllowFilter = false;
            this.grdvwVisoes.OptionsCustomization.AllowGroup = false;
            this.grdvwVisoes.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdvwVisoes.OptionsFind.AllowFindPanel = false;
            this.grdvwVisoes.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvwVisoes.OptionsView.ShowColumnHeaders = false;
            this.grdvwVisoes.OptionsView.ShowDetailButtons = false;
            this.grdvwVisoes.OptionsView.ShowGroupPanel = false;
            this.grdvwVisoes.OptionsView.ShowViewCaption = true;
            this.grdvwVisoes.ViewCaption = "Visões";
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Handle";
            this.gridColumn9.FieldName = "Handle";
            this.gridColumn9.Name = "gridColumn9";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Visão";
            this.gridColumn10.FieldName = "Titulo";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            // 
            // FormManBI_Dashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(792, 561);
            this.Controls.Add(this.pnlDashboardVisao);
            this.Controls.Add(this.pnlDashboard);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = true;
            this.Name = "FormManBI_Dashboard";
            this.nameForm = "FormMan";
            this.Text = "Manutenção de Dashboard";
            this.Load += new System.EventHandler(this.FormManDashboard_Load);
            this.Resize += new System.EventHandler(this.FormManDashboard_Resize);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlLinhaBottom, 0);
            this.Controls.SetChildIndex(this.pnlTitulo, 0);
            this.Controls.SetChildIndex(this.pnlDashboard, 0);
            this.Controls.SetChildIndex(this.pnlDashboardVisao, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLinhaBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTitulo)).EndInit();
            this.pnlTitulo.ResumeLayout(false);
            this.pnlTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDashboard)).EndInit();
            this.pnlDashboard.ResumeLayout(false);
            this.pnlDashboard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirAoLogarSistema.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowModal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgTipo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTitulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDashboardVisao)).EndInit();
            this.pnlDashboardVisao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteTresEQuatro)).EndInit();
            this.pnlQuadranteTresEQuatro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdQuadranteTres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuadranteTres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuadranteQuatro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuadranteQuatro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteUmEDois)).EndInit();
            this.pnlQuadranteUmEDois.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdQuadranteUm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuadranteUm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQuadranteUm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdQuadranteDois)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwQuadranteDois)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVisoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwVisoes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlDashboard;
        private DevExpress.XtraEditors.SplitContainerControl pnlDashboardVisao;
        private DevExpress.XtraEditors.SplitContainerControl pnlQuadranteTresEQuatro;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SplitContainerControl pnlQuadranteUmEDois;
        private DevExpress.XtraEditors.PanelControl pnlQuadranteUm;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdQuadranteUm;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwQuadranteUm;
        private DevExpress.XtraGrid.GridControl grdQuadranteTres;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwQuadranteTres;
        private DevExpress.XtraGrid.GridControl grdQuadranteQuatro;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwQuadranteQuatro;
        private DevExpress.XtraGrid.GridControl grdQuadranteDois;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwQuadranteDois;
        private DevExpress.XtraGrid.GridControl grdVisoes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdvwVisoes;
        private DevExpress.XtraEditors.TextEdit edtTitulo;
        private DevExpress.XtraEditors.LabelControl lblTituloDashboard;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.LabelControl lblTipo;
        private DevExpress.XtraEditors.RadioGroup rdgTipo;
        private DevExpress.XtraEditors.CheckEdit chkShowModal;
        private DevExpress.XtraEditors.CheckEdit chkAbrirAoLogarSistema;
    }
}
