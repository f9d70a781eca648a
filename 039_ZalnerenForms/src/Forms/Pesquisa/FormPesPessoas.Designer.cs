namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesPessoas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesPessoas));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkInativos = new DevExpress.XtraEditors.CheckEdit();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnItensDaPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.btnCentralPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGerarEtiqueta = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnContaCorrente = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnPessoaSuporte = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLimparDistanciaEnderecoFilial = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnLimparDistanciaEnderecoFilial);
            this.panelControlBarra.Controls.Add(this.btnPessoaSuporte);
            this.panelControlBarra.Controls.Add(this.btnCentralPessoa);
            this.panelControlBarra.Controls.Add(this.btnContaCorrente);
            this.panelControlBarra.Controls.Add(this.btnItensDaPessoa);
            this.panelControlBarra.Controls.Add(this.btnGerarEtiqueta);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 522);
            this.panelControlBarra.Size = new System.Drawing.Size(903, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnGerarEtiqueta, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnItensDaPessoa, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnContaCorrente, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCentralPessoa, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnPessoaSuporte, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnLimparDistanciaEnderecoFilial, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn18,
            this.gridColumn4,
            this.gridColumn14,
            this.gridColumn17,
            this.gridColumn7,
            this.gridColumn24,
            this.gridColumn6,
            this.gridColumn5,
            this.gridColumn11,
            this.gridColumn31,
            this.gridColumn30,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn22,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn8,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn23,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewPes_RowStyle);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Controls.Add(this.chkInativos);
            this.panelControlFiltro.Size = new System.Drawing.Size(903, 57);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnRestaurarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnSalvarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFavorito, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.lblStatusFiltro, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFiltrar, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.txtCarregarAuto, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.chkInativos, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            this.gridControlPes.LookAndFeel.UseWindowsXPTheme = true;
            this.gridControlPes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemPictureEdit1});
            this.gridControlPes.Size = new System.Drawing.Size(903, 465);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(868, 5);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnFiltro.Visible = true;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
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
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código";
            this.gridColumn2.FieldName = "codigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nome";
            this.gridColumn3.FieldName = "nome";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 250;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "CNPJ/CPF";
            this.gridColumn4.FieldName = "cgc_cpf";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            this.gridColumn4.Width = 120;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "E-mail";
            this.gridColumn6.FieldName = "email_1";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 10;
            this.gridColumn6.Width = 150;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Cidade";
            this.gridColumn7.FieldName = "cidade";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 9;
            this.gridColumn7.Width = 100;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Mecânico";
            this.gridColumn8.FieldName = "mecanico";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 20;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Fornecedor";
            this.gridColumn9.FieldName = "indfor";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 18;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = ((short)(1));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Cliente";
            this.gridColumn10.FieldName = "indcli";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 19;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Endereço";
            this.gridColumn5.FieldName = "endereco";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 11;
            this.gridColumn5.Width = 150;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Número";
            this.gridColumn11.FieldName = "numero";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 12;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Telefone Comercial";
            this.gridColumn12.FieldName = "telefone_comercial";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 13;
            this.gridColumn12.Width = 150;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Telefone Residencial";
            this.gridColumn13.FieldName = "telefone_residencial";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 16;
            this.gridColumn13.Width = 150;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "RG";
            this.gridColumn14.FieldName = "rg";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 7;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Apelido";
            this.gridColumn15.FieldName = "apelido";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 150;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Fantasia";
            this.gridColumn16.FieldName = "fantasia";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 4;
            this.gridColumn16.Width = 250;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "INSC";
            this.gridColumn17.FieldName = "insc";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 8;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Categoria";
            this.gridColumn18.FieldName = "categoria";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 5;
            this.gridColumn18.Width = 150;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Funcionário";
            this.gridColumn19.FieldName = "funcionario";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 21;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Motorista";
            this.gridColumn20.FieldName = "motorista";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // chkInativos
            // 
            this.chkInativos.Location = new System.Drawing.Point(690, 23);
            this.chkInativos.Name = "chkInativos";
            this.chkInativos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chkInativos.Properties.Caption = "Inativos ?";
            this.chkInativos.Size = new System.Drawing.Size(71, 22);
            this.chkInativos.TabIndex = 13;
            this.chkInativos.ToolTip = "Se é para carregar também os registros inativos";
            this.chkInativos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Ativo";
            this.gridColumn21.FieldName = "ativo";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 22;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Telefone Celular";
            this.gridColumn22.FieldName = "telefone_celular";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 17;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Linha de Vendas";
            this.gridColumn23.FieldName = "linha_venda";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 23;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Estado";
            this.gridColumn24.FieldName = "sigla_uf";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 24;
            // 
            // btnItensDaPessoa
            // 
            this.btnItensDaPessoa.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnItensDaPessoa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.ite;
            this.btnItensDaPessoa.Location = new System.Drawing.Point(700, 5);
            this.btnItensDaPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensDaPessoa.Name = "btnItensDaPessoa";
            this.btnItensDaPessoa.Size = new System.Drawing.Size(64, 30);
            this.btnItensDaPessoa.TabIndex = 55;
            this.btnItensDaPessoa.Tag = "1";
            this.btnItensDaPessoa.Text = "I&tens";
            this.btnItensDaPessoa.ToolTip = "Itens da Pessoa";
            this.btnItensDaPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnItensDaPessoa.Click += new System.EventHandler(this.btnItensDaPessoa_Click);
            // 
            // btnCentralPessoa
            // 
            this.btnCentralPessoa.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCentralPessoa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnCentralPessoa.Location = new System.Drawing.Point(444, 5);
            this.btnCentralPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnCentralPessoa.Name = "btnCentralPessoa";
            this.btnCentralPessoa.Size = new System.Drawing.Size(148, 30);
            this.btnCentralPessoa.TabIndex = 53;
            this.btnCentralPessoa.Tag = "-1";
            this.btnCentralPessoa.Text = "Central de Informações";
            this.btnCentralPessoa.ToolTip = "Central de Informações da Pessoa";
            this.btnCentralPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCentralPessoa.Click += new System.EventHandler(this.btnCentralPessoa_Click);
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Cartão";
            this.gridColumn25.FieldName = "cartao";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 25;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Foto";
            this.gridColumn26.FieldName = "foto";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Contato";
            this.gridColumn27.FieldName = "contato";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 26;
            this.gridColumn27.Width = 250;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Cód. Externo";
            this.gridColumn28.FieldName = "codigo_externo";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 27;
            // 
            // btnGerarEtiqueta
            // 
            this.btnGerarEtiqueta.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnGerarEtiqueta.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.duplicate;
            this.btnGerarEtiqueta.Location = new System.Drawing.Point(764, 5);
            this.btnGerarEtiqueta.Margin = new System.Windows.Forms.Padding(0);
            this.btnGerarEtiqueta.Name = "btnGerarEtiqueta";
            this.btnGerarEtiqueta.Size = new System.Drawing.Size(104, 30);
            this.btnGerarEtiqueta.TabIndex = 56;
            this.btnGerarEtiqueta.Tag = "-1";
            this.btnGerarEtiqueta.Text = "Gerar Etiqueta";
            this.btnGerarEtiqueta.ToolTip = "Gerar Etiqueta da Pessoa";
            this.btnGerarEtiqueta.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnGerarEtiqueta.Click += new System.EventHandler(this.btnGerarEtiqueta_Click);
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Vendedor";
            this.gridColumn29.FieldName = "ven_nome";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 28;
            // 
            // btnContaCorrente
            // 
            this.btnContaCorrente.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnContaCorrente.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.money;
            this.btnContaCorrente.Location = new System.Drawing.Point(592, 5);
            this.btnContaCorrente.Margin = new System.Windows.Forms.Padding(0);
            this.btnContaCorrente.Name = "btnContaCorrente";
            this.btnContaCorrente.Size = new System.Drawing.Size(108, 30);
            this.btnContaCorrente.TabIndex = 54;
            this.btnContaCorrente.Tag = "-1";
            this.btnContaCorrente.Text = "Conta Corrente";
            this.btnContaCorrente.ToolTip = "Conta Corrente da Pessoa (utilizado no módulo Foods)";
            this.btnContaCorrente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnContaCorrente.Click += new System.EventHandler(this.btnContaCorrente_Click);
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "CEP";
            this.gridColumn30.FieldName = "cep";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 15;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Complemento";
            this.gridColumn31.FieldName = "complemento";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 14;
            // 
            // btnPessoaSuporte
            // 
            this.btnPessoaSuporte.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnPessoaSuporte.Location = new System.Drawing.Point(360, 5);
            this.btnPessoaSuporte.Margin = new System.Windows.Forms.Padding(0);
            this.btnPessoaSuporte.Name = "btnPessoaSuporte";
            this.btnPessoaSuporte.Size = new System.Drawing.Size(84, 30);
            this.btnPessoaSuporte.TabIndex = 52;
            this.btnPessoaSuporte.Tag = "-1";
            this.btnPessoaSuporte.Text = "I&nfo Suporte";
            this.btnPessoaSuporte.ToolTip = "Informações referente ao suporte";
            this.btnPessoaSuporte.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnPessoaSuporte.Visible = false;
            this.btnPessoaSuporte.Click += new System.EventHandler(this.btnPessoaSuporte_Click);
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Bairro";
            this.gridColumn32.FieldName = "bairro";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 29;
            // 
            // btnLimparDistanciaEnderecoFilial
            // 
            this.btnLimparDistanciaEnderecoFilial.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnLimparDistanciaEnderecoFilial.Location = new System.Drawing.Point(229, 5);
            this.btnLimparDistanciaEnderecoFilial.Margin = new System.Windows.Forms.Padding(0);
            this.btnLimparDistanciaEnderecoFilial.Name = "btnLimparDistanciaEnderecoFilial";
            this.btnLimparDistanciaEnderecoFilial.Size = new System.Drawing.Size(131, 30);
            this.btnLimparDistanciaEnderecoFilial.TabIndex = 57;
            this.btnLimparDistanciaEnderecoFilial.Tag = "-1";
            this.btnLimparDistanciaEnderecoFilial.Text = "&Limpar Dist. Endereço";
            this.btnLimparDistanciaEnderecoFilial.ToolTip = "Informações referente ao suporte";
            this.btnLimparDistanciaEnderecoFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnLimparDistanciaEnderecoFilial.Click += new System.EventHandler(this.btnLimparDistanciaEnderecoFilial_Click);
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Perc_Desconto";
            this.gridColumn33.FieldName = "per_desconto";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 30;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "ChavePix";
            this.gridColumn34.FieldName = "chavepix";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 31;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Data Inc.";
            this.gridColumn35.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gridColumn35.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn35.FieldName = "i_data";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 32;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Hora Inc.";
            this.gridColumn36.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn36.FieldName = "i_hora";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 33;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Usuário Inc.";
            this.gridColumn37.FieldName = "i_usu";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 34;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Data Alt.";
            this.gridColumn38.DisplayFormat.FormatString = "{0:dd/MM/yyyy}";
            this.gridColumn38.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn38.FieldName = "a_data";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 35;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Hora Alt.";
            this.gridColumn39.DisplayFormat.FormatString = "{0:HH:mm:ss}";
            this.gridColumn39.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumn39.FieldName = "a_hora";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 36;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Usuario Alt.";
            this.gridColumn40.FieldName = "a_usu";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 37;
            // 
            // FormPesPessoas
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(903, 562);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesPessoas";
            this.nameForm = "FormPes";
            this.Text = "Pesquisa de Pessoas";
            this.Load += new System.EventHandler(this.FormPesPessoas_Load);
            this.Shown += new System.EventHandler(this.FormPesPessoas_Shown);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInativos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        public DevExpress.XtraEditors.CheckEdit chkInativos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        public DevExpress.XtraEditors.SimpleButton btnItensDaPessoa;
        public DevExpress.XtraEditors.SimpleButton btnCentralPessoa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        public DevExpress.XtraEditors.SimpleButton btnGerarEtiqueta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        public DevExpress.XtraEditors.SimpleButton btnContaCorrente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        public DevExpress.XtraEditors.SimpleButton btnPessoaSuporte;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        public DevExpress.XtraEditors.SimpleButton btnLimparDistanciaEnderecoFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
    }
}
