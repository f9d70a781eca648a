namespace Zalneren.Forms.Forms.Pesquisa
{
    partial class FormPesItens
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesItens));
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPreco1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnConsultarEstoque = new DevExpress.XtraEditors.SimpleButton();
            this.chkInativos = new DevExpress.XtraEditors.CheckEdit();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCustoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnIteLote = new DevExpress.XtraEditors.SimpleButton();
            this.btnDescLonga = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridColumnImagem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn24 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn25 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDuplicar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPrecoValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVendaValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnFichaTecnica = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnItensCombo = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcecoesAuto = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcecoes = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn37 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImpressoras = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sbItensBarra = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn33 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnMarkup = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn44 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn45 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAtualizarNcm = new DevExpress.XtraEditors.SimpleButton();
            this.grdFiliais = new DevExpress.XtraGrid.GridControl();
            this.grdvwFiliais = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn35 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn36 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn40 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn41 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn42 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn43 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiliais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwFiliais)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnAtualizarNcm);
            this.panelControlBarra.Controls.Add(this.btnMarkup);
            this.panelControlBarra.Controls.Add(this.sbItensBarra);
            this.panelControlBarra.Controls.Add(this.btnImpressoras);
            this.panelControlBarra.Controls.Add(this.btnDuplicar);
            this.panelControlBarra.Controls.Add(this.btnDescLonga);
            this.panelControlBarra.Controls.Add(this.btnFichaTecnica);
            this.panelControlBarra.Controls.Add(this.btnItensCombo);
            this.panelControlBarra.Controls.Add(this.btnIteLote);
            this.panelControlBarra.Controls.Add(this.btnExcecoes);
            this.panelControlBarra.Controls.Add(this.btnExcecoesAuto);
            this.panelControlBarra.Controls.Add(this.btnConsultarEstoque);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 521);
            this.panelControlBarra.Size = new System.Drawing.Size(965, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarEstoque, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnExcecoesAuto, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnExcecoes, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnIteLote, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnItensCombo, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFichaTecnica, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDescLonga, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDuplicar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnImpressoras, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.sbItensBarra, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnMarkup, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAtualizarNcm, 0);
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
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn15,
            this.gridColumn14,
            this.gridColumn16,
            this.gridColumnPreco1,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumnCustoValor,
            this.gridColumnPrecoValor,
            this.gridColumnVendaValor,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn8,
            this.gridColumn13,
            this.gridColumn28,
            this.gridColumnImagem,
            this.gridColumn18,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn27,
            this.gridColumn7,
            this.gridColumn17,
            this.gridColumn19,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn37,
            this.gridColumn38,
            this.gridColumn31,
            this.gridColumn34,
            this.gridColumn44,
            this.gridColumn45});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            this.gridViewPes.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewPes_CustomDrawCell);
            this.gridViewPes.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewPes_FocusedRowChanged);
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Controls.Add(this.chkInativos);
            this.panelControlFiltro.Size = new System.Drawing.Size(965, 57);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnRestaurarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnSalvarLayoutGrid, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFavorito, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.lblStatusFiltro, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.txtCarregarAuto, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.chkInativos, 0);
            this.panelControlFiltro.Controls.SetChildIndex(this.btnFiltrar, 0);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto
            // 
            this.txtCarregarAuto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            this.txtCarregarAuto.Size = new System.Drawing.Size(51, 22);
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
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1});
            this.gridControlPes.Size = new System.Drawing.Size(965, 213);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(930, 5);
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
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Controle";
            this.gridColumn1.FieldName = "handle";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 61;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Código";
            this.gridColumn2.FieldName = "codigo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 102;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Barra";
            this.gridColumn3.FieldName = "barra";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 100;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Descrição";
            this.gridColumn4.FieldName = "descricao";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 250;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Unidade";
            this.gridColumn5.FieldName = "sigla";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 6;
            this.gridColumn5.Width = 53;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Complemento";
            this.gridColumn6.FieldName = "complemento";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 150;
            // 
            // gridColumnPreco1
            // 
            this.gridColumnPreco1.Caption = "Preço 1";
            this.gridColumnPreco1.DisplayFormat.FormatString = "N02";
            this.gridColumnPreco1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnPreco1.FieldName = "preco_1";
            this.gridColumnPreco1.Name = "gridColumnPreco1";
            this.gridColumnPreco1.OptionsColumn.AllowEdit = false;
            this.gridColumnPreco1.Visible = true;
            this.gridColumnPreco1.VisibleIndex = 9;
            // 
            // btnConsultarEstoque
            // 
            this.btnConsultarEstoque.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConsultarEstoque.Location = new System.Drawing.Point(858, 5);
            this.btnConsultarEstoque.Margin = new System.Windows.Forms.Padding(0);
            this.btnConsultarEstoque.Name = "btnConsultarEstoque";
            this.btnConsultarEstoque.Size = new System.Drawing.Size(72, 30);
            this.btnConsultarEstoque.TabIndex = 47;
            this.btnConsultarEstoque.Tag = "-1";
            this.btnConsultarEstoque.Text = "Est&oque";
            this.btnConsultarEstoque.ToolTip = "Consultar Estoque";
            this.btnConsultarEstoque.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarEstoque.Click += new System.EventHandler(this.btnConsultarEstoque_Click);
            // 
            // chkInativos
            // 
            this.chkInativos.Location = new System.Drawing.Point(690, 23);
            this.chkInativos.Name = "chkInativos";
            this.chkInativos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.chkInativos.Properties.Caption = "Inativos ?";
            this.chkInativos.Size = new System.Drawing.Size(72, 22);
            this.chkInativos.TabIndex = 12;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Inativo";
            this.gridColumn8.FieldName = "inativo";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 17;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Aplicação";
            this.gridColumn9.FieldName = "desc_longa";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 15;
            this.gridColumn9.Width = 150;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Localização";
            this.gridColumn10.FieldName = "localizacao";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 16;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Preço 2";
            this.gridColumn11.DisplayFormat.FormatString = "N02";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "preco_2";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 10;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Preço 3";
            this.gridColumn12.DisplayFormat.FormatString = "N02";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn12.FieldName = "preco_3";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Estoque";
            this.gridColumn13.FieldName = "qtd_estoque";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 18;
            this.gridColumn13.Width = 100;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Núm. Original";
            this.gridColumn14.FieldName = "codigo_original";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            this.gridColumn14.Width = 200;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Núm. Fornecedor";
            this.gridColumn15.FieldName = "codigo_forneced";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 3;
            this.gridColumn15.Width = 200;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Núm. Fabricante";
            this.gridColumn16.FieldName = "codigo_opcional";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            this.gridColumn16.Width = 200;
            // 
            // gridColumnCustoValor
            // 
            this.gridColumnCustoValor.Caption = "Último Custo";
            this.gridColumnCustoValor.FieldName = "custo_valor";
            this.gridColumnCustoValor.Name = "gridColumnCustoValor";
            this.gridColumnCustoValor.OptionsColumn.AllowEdit = false;
            this.gridColumnCustoValor.Visible = true;
            this.gridColumnCustoValor.VisibleIndex = 12;
            // 
            // btnIteLote
            // 
            this.btnIteLote.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnIteLote.Location = new System.Drawing.Point(650, 5);
            this.btnIteLote.Margin = new System.Windows.Forms.Padding(0);
            this.btnIteLote.Name = "btnIteLote";
            this.btnIteLote.Size = new System.Drawing.Size(61, 30);
            this.btnIteLote.TabIndex = 44;
            this.btnIteLote.Tag = "-1";
            this.btnIteLote.Text = "&Lote";
            this.btnIteLote.ToolTip = "Lotes de Estoque";
            this.btnIteLote.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIteLote.Click += new System.EventHandler(this.btnIteLote_Click);
            // 
            // btnDescLonga
            // 
            this.btnDescLonga.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDescLonga.Location = new System.Drawing.Point(403, 5);
            this.btnDescLonga.Margin = new System.Windows.Forms.Padding(0);
            this.btnDescLonga.Name = "btnDescLonga";
            this.btnDescLonga.Size = new System.Drawing.Size(88, 30);
            this.btnDescLonga.TabIndex = 42;
            this.btnDescLonga.Tag = "-1";
            this.btnDescLonga.Text = "Desc.Longa";
            this.btnDescLonga.ToolTip = "Descrição Longa do Item";
            this.btnDescLonga.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDescLonga.Click += new System.EventHandler(this.btnDescLonga_Click);
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridColumnImagem
            // 
            this.gridColumnImagem.Caption = "Imagem";
            this.gridColumnImagem.ColumnEdit = this.repositoryItemImageEdit1;
            this.gridColumnImagem.FieldName = "fotos";
            this.gridColumnImagem.Name = "gridColumnImagem";
            this.gridColumnImagem.OptionsColumn.AllowEdit = false;
            this.gridColumnImagem.OptionsFilter.AllowFilter = false;
            this.gridColumnImagem.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnImagem.Visible = true;
            this.gridColumnImagem.VisibleIndex = 20;
            this.gridColumnImagem.Width = 120;
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemImageEdit1.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.NoBorder;
            this.repositoryItemImageEdit1.PopupSizeable = false;
            this.repositoryItemImageEdit1.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.repositoryItemImageEdit1.ShowMenu = false;
            this.repositoryItemImageEdit1.ShowPopupShadow = false;
            this.repositoryItemImageEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemImageEdit1.Click += new System.EventHandler(this.repositoryItemImageEdit1_Click);
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "NCM";
            this.gridColumn18.FieldName = "ncm";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.OptionsColumn.AllowEdit = false;
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 21;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Usuário Inclusão";
            this.gridColumn20.FieldName = "i_usu";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 22;
            this.gridColumn20.Width = 100;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Data Inclusão";
            this.gridColumn21.FieldName = "i_data";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.OptionsColumn.AllowEdit = false;
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 23;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Usuário Alteração";
            this.gridColumn22.FieldName = "a_usu";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.OptionsColumn.AllowEdit = false;
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 24;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Data Alteração";
            this.gridColumn23.FieldName = "a_data";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.OptionsColumn.AllowEdit = false;
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 25;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Grupo 1";
            this.gridColumn24.FieldName = "grupo_1";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.OptionsColumn.AllowEdit = false;
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 26;
            this.gridColumn24.Width = 150;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Grupo 2";
            this.gridColumn25.FieldName = "grupo_2";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.OptionsColumn.AllowEdit = false;
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 27;
            this.gridColumn25.Width = 150;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Grupo 3";
            this.gridColumn26.FieldName = "grupo_3";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.OptionsColumn.AllowEdit = false;
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 28;
            this.gridColumn26.Width = 150;
            // 
            // btnDuplicar
            // 
            this.btnDuplicar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDuplicar.Location = new System.Drawing.Point(333, 5);
            this.btnDuplicar.Margin = new System.Windows.Forms.Padding(0);
            this.btnDuplicar.Name = "btnDuplicar";
            this.btnDuplicar.Size = new System.Drawing.Size(70, 30);
            this.btnDuplicar.TabIndex = 41;
            this.btnDuplicar.Tag = "-1";
            this.btnDuplicar.Text = "&Duplicar";
            this.btnDuplicar.ToolTip = "Duplicar Item";
            this.btnDuplicar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnDuplicar.Click += new System.EventHandler(this.btnDuplicar_Click);
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Filial";
            this.gridColumn27.FieldName = "fil_handle";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 31;
            // 
            // gridColumnPrecoValor
            // 
            this.gridColumnPrecoValor.Caption = "Preço Valor";
            this.gridColumnPrecoValor.FieldName = "preco_valor";
            this.gridColumnPrecoValor.Name = "gridColumnPrecoValor";
            this.gridColumnPrecoValor.OptionsColumn.AllowEdit = false;
            this.gridColumnPrecoValor.Visible = true;
            this.gridColumnPrecoValor.VisibleIndex = 13;
            // 
            // gridColumnVendaValor
            // 
            this.gridColumnVendaValor.Caption = "Preço Venda";
            this.gridColumnVendaValor.FieldName = "venda_valor";
            this.gridColumnVendaValor.Name = "gridColumnVendaValor";
            this.gridColumnVendaValor.OptionsColumn.AllowEdit = false;
            this.gridColumnVendaValor.Visible = true;
            this.gridColumnVendaValor.VisibleIndex = 14;
            // 
            // btnFichaTecnica
            // 
            this.btnFichaTecnica.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFichaTecnica.Location = new System.Drawing.Point(491, 5);
            this.btnFichaTecnica.Margin = new System.Windows.Forms.Padding(0);
            this.btnFichaTecnica.Name = "btnFichaTecnica";
            this.btnFichaTecnica.Size = new System.Drawing.Size(84, 30);
            this.btnFichaTecnica.TabIndex = 43;
            this.btnFichaTecnica.Tag = "-1";
            this.btnFichaTecnica.Text = "Ficha Técnica";
            this.btnFichaTecnica.ToolTip = "Ficha Técnica para Ordem de Produção";
            this.btnFichaTecnica.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFichaTecnica.Click += new System.EventHandler(this.btnFichaTecnica_Click);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Possui Ficha Técnica";
            this.gridColumn7.FieldName = "possui_ficha_tecnica";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 32;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Origem Produto";
            this.gridColumn17.FieldName = "origem_icms_produto";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.OptionsColumn.AllowEdit = false;
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 33;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Possui Foto ?";
            this.gridColumn28.FieldName = "possui_foto";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 19;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Custo Data";
            this.gridColumn19.FieldName = "custo_data";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.OptionsColumn.AllowEdit = false;
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 34;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Fornecedor";
            this.gridColumn29.FieldName = "fornecedor";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 35;
            this.gridColumn29.Width = 200;
            // 
            // btnItensCombo
            // 
            this.btnItensCombo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnItensCombo.Location = new System.Drawing.Point(575, 5);
            this.btnItensCombo.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensCombo.Name = "btnItensCombo";
            this.btnItensCombo.Size = new System.Drawing.Size(75, 30);
            this.btnItensCombo.TabIndex = 44;
            this.btnItensCombo.Tag = "-1";
            this.btnItensCombo.Text = "Itens Combo";
            this.btnItensCombo.ToolTip = "Itens para lançamento de combo";
            this.btnItensCombo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnItensCombo.Click += new System.EventHandler(this.btnItensCombo_Click);
            // 
            // btnExcecoesAuto
            // 
            this.btnExcecoesAuto.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExcecoesAuto.Location = new System.Drawing.Point(772, 5);
            this.btnExcecoesAuto.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcecoesAuto.Name = "btnExcecoesAuto";
            this.btnExcecoesAuto.Size = new System.Drawing.Size(86, 30);
            this.btnExcecoesAuto.TabIndex = 46;
            this.btnExcecoesAuto.Tag = "-1";
            this.btnExcecoesAuto.Text = "Exceções Auto";
            this.btnExcecoesAuto.ToolTip = "Exceções que devem ser lançadas automaticamente no Foods";
            this.btnExcecoesAuto.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcecoesAuto.Click += new System.EventHandler(this.btnExcecoesAuto_Click);
            // 
            // btnExcecoes
            // 
            this.btnExcecoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnExcecoes.Location = new System.Drawing.Point(711, 5);
            this.btnExcecoes.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcecoes.Name = "btnExcecoes";
            this.btnExcecoes.Size = new System.Drawing.Size(61, 30);
            this.btnExcecoes.TabIndex = 45;
            this.btnExcecoes.Tag = "-1";
            this.btnExcecoes.Text = "Exceções";
            this.btnExcecoes.ToolTip = "Exceções que devem ser lançadas automaticamente no Foods";
            this.btnExcecoes.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcecoes.Click += new System.EventHandler(this.btnExcecoes_Click);
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Não Permite Desconto";
            this.gridColumn30.FieldName = "naopermitedesconto";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 36;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Valor WhatsApp";
            this.gridColumn37.FieldName = "valorwhatsapp";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.OptionsColumn.AllowEdit = false;
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 37;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Plataforma";
            this.gridColumn38.FieldName = "plataforma";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 38;
            // 
            // btnImpressoras
            // 
            this.btnImpressoras.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnImpressoras.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnImpressoras.ImageOptions.Image")));
            this.btnImpressoras.Location = new System.Drawing.Point(239, 5);
            this.btnImpressoras.Margin = new System.Windows.Forms.Padding(0);
            this.btnImpressoras.Name = "btnImpressoras";
            this.btnImpressoras.Size = new System.Drawing.Size(94, 30);
            this.btnImpressoras.TabIndex = 51;
            this.btnImpressoras.Tag = "-1";
            this.btnImpressoras.Text = "Im&pressoras";
            this.btnImpressoras.ToolTip = "Impressoras do item";
            this.btnImpressoras.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnImpressoras.Click += new System.EventHandler(this.btnImpressoras_Click);
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Descrição reduzida";
            this.gridColumn31.FieldName = "reduzida";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 39;
            // 
            // sbItensBarra
            // 
            this.sbItensBarra.Dock = System.Windows.Forms.DockStyle.Right;
            this.sbItensBarra.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("sbItensBarra.ImageOptions.SvgImage")));
            this.sbItensBarra.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.sbItensBarra.Location = new System.Drawing.Point(141, 5);
            this.sbItensBarra.Margin = new System.Windows.Forms.Padding(0);
            this.sbItensBarra.Name = "sbItensBarra";
            this.sbItensBarra.Size = new System.Drawing.Size(98, 30);
            this.sbItensBarra.TabIndex = 52;
            this.sbItensBarra.Tag = "-1";
            this.sbItensBarra.Text = "Código Barra";
            this.sbItensBarra.ToolTip = "Códigos de barra do item";
            this.sbItensBarra.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.sbItensBarra.Click += new System.EventHandler(this.sbItensBarra_Click);
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Grupo 4";
            this.gridColumn32.FieldName = "grupo_4";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 29;
            this.gridColumn32.Width = 150;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Grupo 5";
            this.gridColumn33.FieldName = "grupo_5";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.OptionsColumn.AllowEdit = false;
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 30;
            this.gridColumn33.Width = 150;
            // 
            // btnMarkup
            // 
            this.btnMarkup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMarkup.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnMarkup.Location = new System.Drawing.Point(77, 5);
            this.btnMarkup.Margin = new System.Windows.Forms.Padding(0);
            this.btnMarkup.Name = "btnMarkup";
            this.btnMarkup.Size = new System.Drawing.Size(64, 30);
            this.btnMarkup.TabIndex = 53;
            this.btnMarkup.Tag = "-1";
            this.btnMarkup.Text = "Markup";
            this.btnMarkup.ToolTip = "Markup item";
            this.btnMarkup.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnMarkup.Click += new System.EventHandler(this.btnMarkup_Click);
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Estoque Minimo";
            this.gridColumn34.FieldName = "estoque_min";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 40;
            this.gridColumn34.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Peso Bruto";
            this.gridColumn44.FieldName = "peso_bruto";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 40;
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "Peso Liquido";
            this.gridColumn45.FieldName = "peso_liquido";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 40;
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            // 
            // btnAtualizarNcm
            // 
            this.btnAtualizarNcm.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAtualizarNcm.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAtualizarNcm.Location = new System.Drawing.Point(0, 5);
            this.btnAtualizarNcm.Margin = new System.Windows.Forms.Padding(0);
            this.btnAtualizarNcm.Name = "btnAtualizarNcm";
            this.btnAtualizarNcm.Size = new System.Drawing.Size(77, 30);
            this.btnAtualizarNcm.TabIndex = 54;
            this.btnAtualizarNcm.Tag = "-1";
            this.btnAtualizarNcm.Text = "Atualizar NCM";
            this.btnAtualizarNcm.ToolTip = "Atualizar NCM";
            this.btnAtualizarNcm.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAtualizarNcm.Click += new System.EventHandler(this.btnAtualizarNcm_Click);
            // 
            // grdFiliais
            // 
            this.grdFiliais.ContextMenuStrip = this.cmsGrid;
            this.grdFiliais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grdFiliais.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdFiliais.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdFiliais.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdFiliais.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdFiliais.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdFiliais.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdFiliais.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdFiliais.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdFiliais.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdFiliais.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdFiliais.Location = new System.Drawing.Point(0, 270);
            this.grdFiliais.LookAndFeel.UseWindowsXPTheme = true;
            this.grdFiliais.MainView = this.grdvwFiliais;
            this.grdFiliais.Name = "grdFiliais";
            this.grdFiliais.Size = new System.Drawing.Size(965, 251);
            this.grdFiliais.TabIndex = 10;
            this.grdFiliais.UseEmbeddedNavigator = true;
            this.grdFiliais.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwFiliais});
            this.grdFiliais.Visible = false;
            // 
            // grdvwFiliais
            // 
            this.grdvwFiliais.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwFiliais.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwFiliais.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwFiliais.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwFiliais.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwFiliais.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwFiliais.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwFiliais.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41,
            this.gridColumn42,
            this.gridColumn43});
            this.grdvwFiliais.GridControl = this.grdFiliais;
            this.grdvwFiliais.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwFiliais.Name = "grdvwFiliais";
            this.grdvwFiliais.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwFiliais.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwFiliais.OptionsBehavior.Editable = false;
            this.grdvwFiliais.OptionsPrint.ExpandAllDetails = true;
            this.grdvwFiliais.OptionsView.ColumnAutoWidth = false;
            this.grdvwFiliais.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwFiliais.OptionsView.ShowFooter = true;
            this.grdvwFiliais.OptionsView.ShowGroupedColumns = true;
            this.grdvwFiliais.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Filial";
            this.gridColumn35.FieldName = "HANDLE";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 0;
            this.gridColumn35.Width = 50;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Nome";
            this.gridColumn36.FieldName = "NOME";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 1;
            this.gridColumn36.Width = 120;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "Estoque";
            this.gridColumn39.FieldName = "QTD_ESTOQUE";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 2;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "Empenhado";
            this.gridColumn40.FieldName = "QTD_PEDIDO";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 3;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "Compra";
            this.gridColumn41.FieldName = "QTD_COMPRA";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Visible = true;
            this.gridColumn41.VisibleIndex = 4;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Custo Médio";
            this.gridColumn42.FieldName = "CUSTO_MEDIO";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 5;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Localização";
            this.gridColumn43.FieldName = "LOCALIZACAO";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 6;
            // 
            // FormPesItens
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(965, 561);
            this.Controls.Add(this.grdFiliais);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesItens";
            this.nameForm = "FormPes";
            this.Text = "Pesquisa de Itens";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPesItens_FormClosed);
            this.Load += new System.EventHandler(this.FormPesItens_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormPesItens_KeyDown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.grdFiliais, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiliais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwFiliais)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPreco1;
        public DevExpress.XtraEditors.SimpleButton btnConsultarEstoque;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        public DevExpress.XtraEditors.CheckEdit chkInativos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCustoValor;
        public DevExpress.XtraEditors.SimpleButton btnIteLote;
        public DevExpress.XtraEditors.SimpleButton btnDescLonga;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImagem;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        public DevExpress.XtraEditors.SimpleButton btnDuplicar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPrecoValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVendaValor;
        public DevExpress.XtraEditors.SimpleButton btnFichaTecnica;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        public DevExpress.XtraEditors.SimpleButton btnItensCombo;
        public DevExpress.XtraEditors.SimpleButton btnExcecoesAuto;
        public DevExpress.XtraEditors.SimpleButton btnExcecoes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        public DevExpress.XtraEditors.SimpleButton btnImpressoras;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        public DevExpress.XtraEditors.SimpleButton sbItensBarra;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        public DevExpress.XtraEditors.SimpleButton btnMarkup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        public DevExpress.XtraEditors.SimpleButton btnAtualizarNcm;
        public DevExpress.XtraGrid.GridControl grdFiliais;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwFiliais;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
    }
}
