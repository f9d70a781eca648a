namespace Zalneren.Forms.Forms.Rotina
{
    partial class FormRotImpNFCe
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode13 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tabImportacaoNFCe = new DevExpress.XtraTab.XtraTabControl();
            this.tabImportacao = new DevExpress.XtraTab.XtraTabPage();
            this.grdArquivoNFCe = new DevExpress.XtraGrid.GridControl();
            this.cmsGridNFCe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniSalvarLayoutGridNFCe = new System.Windows.Forms.ToolStripMenuItem();
            this.mniRestaurarLayoutGridNFCe = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwArquivoNFCe = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnProcessar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkProcessar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnChave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmitenteNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnEmitenteCpfCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDestinatarioNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDestinatarioCpfCnpj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDestinatarioCidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDestinatarioUf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnInformacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPathXml = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLkpTipoNota = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.pnlOperacoes = new DevExpress.XtraEditors.PanelControl();
            this.pgbImportacao = new DevExpress.XtraEditors.ProgressBarControl();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnVisualizar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.grpOrigem = new DevExpress.XtraEditors.GroupControl();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnCarregarArquivos = new DevExpress.XtraEditors.SimpleButton();
            this.lblDiretorio = new DevExpress.XtraEditors.LabelControl();
            this.edtDiretorio = new DevExpress.XtraEditors.ButtonEdit();
            this.tabConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.lkpConsumidor = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConsumidorPadrao = new DevExpress.XtraEditors.LabelControl();
            this.lkpItemPadrao = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblItemPadrao = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoNota = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTipoNota = new DevExpress.XtraEditors.LabelControl();
            this.bsArquivosNFCe = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabImportacaoNFCe)).BeginInit();
            this.tabImportacaoNFCe.SuspendLayout();
            this.tabImportacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivoNFCe)).BeginInit();
            this.cmsGridNFCe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwArquivoNFCe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLkpTipoNota)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperacoes)).BeginInit();
            this.pnlOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pgbImportacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).BeginInit();
            this.grpOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiretorio.Properties)).BeginInit();
            this.tabConfiguracoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConsumidor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemPadrao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArquivosNFCe)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 521);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 40);
            this.panelControlBarra.TabIndex = 21;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(749, 5);
            this.btnClose.Size = new System.Drawing.Size(30, 30);
            // 
            // btnReport
            // 
            this.btnReport.Size = new System.Drawing.Size(42, 30);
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
            // tabImportacaoNFCe
            // 
            this.tabImportacaoNFCe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabImportacaoNFCe.Location = new System.Drawing.Point(0, 0);
            this.tabImportacaoNFCe.Name = "tabImportacaoNFCe";
            this.tabImportacaoNFCe.SelectedTabPage = this.tabImportacao;
            this.tabImportacaoNFCe.Size = new System.Drawing.Size(784, 521);
            this.tabImportacaoNFCe.TabIndex = 22;
            this.tabImportacaoNFCe.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabImportacao,
            this.tabConfiguracoes});
            // 
            // tabImportacao
            // 
            this.tabImportacao.Controls.Add(this.grdArquivoNFCe);
            this.tabImportacao.Controls.Add(this.pnlOperacoes);
            this.tabImportacao.Controls.Add(this.grpOrigem);
            this.tabImportacao.Name = "tabImportacao";
            this.tabImportacao.Size = new System.Drawing.Size(778, 493);
            this.tabImportacao.Text = "Importação";
            // 
            // grdArquivoNFCe
            // 
            this.grdArquivoNFCe.ContextMenuStrip = this.cmsGridNFCe;
            this.grdArquivoNFCe.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdArquivoNFCe.EmbeddedNavigator
            // 
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdArquivoNFCe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode13.RelationName = "Level1";
            this.grdArquivoNFCe.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode13});
            this.grdArquivoNFCe.Location = new System.Drawing.Point(0, 63);
            this.grdArquivoNFCe.LookAndFeel.UseWindowsXPTheme = true;
            this.grdArquivoNFCe.MainView = this.grdvwArquivoNFCe;
            this.grdArquivoNFCe.Name = "grdArquivoNFCe";
            this.grdArquivoNFCe.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkProcessar,
            this.repositoryItemLkpTipoNota});
            this.grdArquivoNFCe.Size = new System.Drawing.Size(778, 394);
            this.grdArquivoNFCe.TabIndex = 3;
            this.grdArquivoNFCe.UseEmbeddedNavigator = true;
            this.grdArquivoNFCe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwArquivoNFCe});
            // 
            // cmsGridNFCe
            // 
            this.cmsGridNFCe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarLayoutGridNFCe,
            this.mniRestaurarLayoutGridNFCe});
            this.cmsGridNFCe.Name = "contextMenuStrip1";
            this.cmsGridNFCe.Size = new System.Drawing.Size(206, 48);
            // 
            // mniSalvarLayoutGridNFCe
            // 
            this.mniSalvarLayoutGridNFCe.Name = "mniSalvarLayoutGridNFCe";
            this.mniSalvarLayoutGridNFCe.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarLayoutGridNFCe.Text = "Salvar Layout da Lista";
            this.mniSalvarLayoutGridNFCe.Click += new System.EventHandler(this.mniSalvarLayoutGridNFCe_Click);
            // 
            // mniRestaurarLayoutGridNFCe
            // 
            this.mniRestaurarLayoutGridNFCe.Name = "mniRestaurarLayoutGridNFCe";
            this.mniRestaurarLayoutGridNFCe.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarLayoutGridNFCe.Text = "Restaurar Layout da Lista";
            this.mniRestaurarLayoutGridNFCe.Click += new System.EventHandler(this.mniRestaurarLayoutGridNFCe_Click);
            // 
            // grdvwArquivoNFCe
            // 
            this.grdvwArquivoNFCe.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwArquivoNFCe.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwArquivoNFCe.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwArquivoNFCe.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwArquivoNFCe.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwArquivoNFCe.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwArquivoNFCe.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwArquivoNFCe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnProcessar,
            this.gridColumnChave,
            this.gridColumnNumero,
            this.gridColumnSerie,
            this.gridColumnData,
            this.gridColumnTotal,
            this.gridColumnEmitenteNome,
            this.gridColumnEmitenteCpfCnpj,
            this.gridColumnDestinatarioNome,
            this.gridColumnDestinatarioCpfCnpj,
            this.gridColumnDestinatarioCidade,
            this.gridColumnDestinatarioUf,
            this.gridColumnInformacao,
            this.gridColumnPathXml,
            this.gridColumnTipoNota});
            this.grdvwArquivoNFCe.GridControl = this.grdArquivoNFCe;
            this.grdvwArquivoNFCe.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwArquivoNFCe.Name = "grdvwArquivoNFCe";
            this.grdvwArquivoNFCe.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwArquivoNFCe.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwArquivoNFCe.OptionsMenu.EnableFooterMenu = false;
            this.grdvwArquivoNFCe.OptionsPrint.ExpandAllDetails = true;
            this.grdvwArquivoNFCe.OptionsView.ColumnAutoWidth = false;
            this.grdvwArquivoNFCe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwArquivoNFCe.OptionsView.ShowFooter = true;
            this.grdvwArquivoNFCe.OptionsView.ShowGroupedColumns = true;
            this.grdvwArquivoNFCe.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnProcessar
            // 
            this.gridColumnProcessar.Caption = " ";
            this.gridColumnProcessar.ColumnEdit = this.chkProcessar;
            this.gridColumnProcessar.FieldName = "Processar";
            this.gridColumnProcessar.Name = "gridColumnProcessar";
            this.gridColumnProcessar.OptionsColumn.ShowCaption = false;
            this.gridColumnProcessar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnProcessar.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnProcessar.Visible = true;
            this.gridColumnProcessar.VisibleIndex = 0;
            this.gridColumnProcessar.Width = 31;
            // 
            // chkProcessar
            // 
            this.chkProcessar.AutoHeight = false;
            this.chkProcessar.Name = "chkProcessar";
            // 
            // gridColumnChave
            // 
            this.gridColumnChave.Caption = "Chave";
            this.gridColumnChave.FieldName = "Chave";
            this.gridColumnChave.Name = "gridColumnChave";
            this.gridColumnChave.OptionsColumn.ReadOnly = true;
            this.gridColumnChave.Visible = true;
            this.gridColumnChave.VisibleIndex = 1;
            this.gridColumnChave.Width = 52;
            // 
            // gridColumnNumero
            // 
            this.gridColumnNumero.Caption = "Número";
            this.gridColumnNumero.FieldName = "Numero";
            this.gridColumnNumero.Name = "gridColumnNumero";
            this.gridColumnNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnNumero.Visible = true;
            this.gridColumnNumero.VisibleIndex = 2;
            this.gridColumnNumero.Width = 49;
            // 
            // gridColumnSerie
            // 
            this.gridColumnSerie.Caption = "Série";
            this.gridColumnSerie.FieldName = "Serie";
            this.gridColumnSerie.Name = "gridColumnSerie";
            this.gridColumnSerie.OptionsColumn.AllowEdit = false;
            this.gridColumnSerie.Visible = true;
            this.gridColumnSerie.VisibleIndex = 3;
            this.gridColumnSerie.Width = 40;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.DisplayFormat.FormatString = "d";
            this.gridColumnData.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 4;
            this.gridColumnData.Width = 68;
            // 
            // gridColumnTotal
            // 
            this.gridColumnTotal.Caption = "Total";
            this.gridColumnTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnTotal.FieldName = "Total";
            this.gridColumnTotal.Name = "gridColumnTotal";
            this.gridColumnTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnTotal.Visible = true;
            this.gridColumnTotal.VisibleIndex = 5;
            // 
            // gridColumnEmitenteNome
            // 
            this.gridColumnEmitenteNome.Caption = "Nome Emitente";
            this.gridColumnEmitenteNome.FieldName = "EmitenteNome";
            this.gridColumnEmitenteNome.Name = "gridColumnEmitenteNome";
            this.gridColumnEmitenteNome.OptionsColumn.AllowEdit = false;
            this.gridColumnEmitenteNome.Visible = true;
            this.gridColumnEmitenteNome.VisibleIndex = 6;
            // 
            // gridColumnEmitenteCpfCnpj
            // 
            this.gridColumnEmitenteCpfCnpj.Caption = "Docto Emitente";
            this.gridColumnEmitenteCpfCnpj.FieldName = "EmitenteCpfCnpj";
            this.gridColumnEmitenteCpfCnpj.Name = "gridColumnEmitenteCpfCnpj";
            this.gridColumnEmitenteCpfCnpj.OptionsColumn.AllowEdit = false;
            this.gridColumnEmitenteCpfCnpj.Visible = true;
            this.gridColumnEmitenteCpfCnpj.VisibleIndex = 7;
            // 
            // gridColumnDestinatarioNome
            // 
            this.gridColumnDestinatarioNome.Caption = "Nome Destinatário";
            this.gridColumnDestinatarioNome.FieldName = "DestinatarioNome";
            this.gridColumnDestinatarioNome.Name = "gridColumnDestinatarioNome";
            this.gridColumnDestinatarioNome.OptionsColumn.AllowEdit = false;
            this.gridColumnDestinatarioNome.Visible = true;
            this.gridColumnDestinatarioNome.VisibleIndex = 8;
            this.gridColumnDestinatarioNome.Width = 108;
            // 
            // gridColumnDestinatarioCpfCnpj
            // 
            this.gridColumnDestinatarioCpfCnpj.Caption = "Docto Destinatário";
            this.gridColumnDestinatarioCpfCnpj.FieldName = "DestinatarioCpfCnpj";
            this.gridColumnDestinatarioCpfCnpj.Name = "gridColumnDestinatarioCpfCnpj";
            this.gridColumnDestinatarioCpfCnpj.OptionsColumn.AllowEdit = false;
            this.gridColumnDestinatarioCpfCnpj.Visible = true;
            this.gridColumnDestinatarioCpfCnpj.VisibleIndex = 9;
            this.gridColumnDestinatarioCpfCnpj.Width = 73;
            // 
            // gridColumnDestinatarioCidade
            // 
            this.gridColumnDestinatarioCidade.Caption = "Cidade";
            this.gridColumnDestinatarioCidade.FieldName = "DestinatarioCidade";
            this.gridColumnDestinatarioCidade.Name = "gridColumnDestinatarioCidade";
            this.gridColumnDestinatarioCidade.OptionsColumn.AllowEdit = false;
            this.gridColumnDestinatarioCidade.Visible = true;
            this.gridColumnDestinatarioCidade.VisibleIndex = 10;
            this.gridColumnDestinatarioCidade.Width = 91;
            // 
            // gridColumnDestinatarioUf
            // 
            this.gridColumnDestinatarioUf.Caption = "UF";
            this.gridColumnDestinatarioUf.FieldName = "DestinatarioUF";
            this.gridColumnDestinatarioUf.Name = "gridColumnDestinatarioUf";
            this.gridColumnDestinatarioUf.OptionsColumn.AllowEdit = false;
            this.gridColumnDestinatarioUf.Visible = true;
            this.gridColumnDestinatarioUf.VisibleIndex = 11;
            this.gridColumnDestinatarioUf.Width = 29;
            // 
            // gridColumnInformacao
            // 
            this.gridColumnInformacao.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.gridColumnInformacao.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnInformacao.Caption = "Informação";
            this.gridColumnInformacao.FieldName = "Informacao";
            this.gridColumnInformacao.Name = "gridColumnInformacao";
            this.gridColumnInformacao.OptionsColumn.AllowEdit = false;
            this.gridColumnInformacao.Visible = true;
            this.gridColumnInformacao.VisibleIndex = 12;
            this.gridColumnInformacao.Width = 139;
            // 
            // gridColumnPathXml
            // 
            this.gridColumnPathXml.Caption = "Path Xml";
            this.gridColumnPathXml.FieldName = "PathXml";
            this.gridColumnPathXml.Name = "gridColumnPathXml";
            this.gridColumnPathXml.OptionsColumn.ReadOnly = true;
            this.gridColumnPathXml.Visible = true;
            this.gridColumnPathXml.VisibleIndex = 13;
            // 
            // gridColumnTipoNota
            // 
            this.gridColumnTipoNota.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumnTipoNota.AppearanceCell.Options.UseForeColor = true;
            this.gridColumnTipoNota.Caption = "Tipo Nota";
            this.gridColumnTipoNota.ColumnEdit = this.repositoryItemLkpTipoNota;
            this.gridColumnTipoNota.FieldName = "HandleTipoNota";
            this.gridColumnTipoNota.Name = "gridColumnTipoNota";
            this.gridColumnTipoNota.Visible = true;
            this.gridColumnTipoNota.VisibleIndex = 14;
            // 
            // repositoryItemLkpTipoNota
            // 
            this.repositoryItemLkpTipoNota.AutoHeight = false;
            this.repositoryItemLkpTipoNota.AutoSearchColumnIndex = -1;
            this.repositoryItemLkpTipoNota.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLkpTipoNota.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle", "Controle"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", 100, "Descrição")});
            this.repositoryItemLkpTipoNota.DisplayMember = "Handle_Descricao";
            this.repositoryItemLkpTipoNota.DropDownRows = 10;
            this.repositoryItemLkpTipoNota.Name = "repositoryItemLkpTipoNota";
            this.repositoryItemLkpTipoNota.PopupFormMinSize = new System.Drawing.Size(400, 300);
            this.repositoryItemLkpTipoNota.ValueMember = "Handle";
            // 
            // pnlOperacoes
            // 
            this.pnlOperacoes.Controls.Add(this.pgbImportacao);
            this.pnlOperacoes.Controls.Add(this.btnImportar);
            this.pnlOperacoes.Controls.Add(this.btnVisualizar);
            this.pnlOperacoes.Controls.Add(this.btnNenhum);
            this.pnlOperacoes.Controls.Add(this.btnTodos);
            this.pnlOperacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlOperacoes.Location = new System.Drawing.Point(0, 457);
            this.pnlOperacoes.Name = "pnlOperacoes";
            this.pnlOperacoes.Size = new System.Drawing.Size(778, 36);
            this.pnlOperacoes.TabIndex = 2;
            // 
            // pgbImportacao
            // 
            this.pgbImportacao.Location = new System.Drawing.Point(239, 7);
            this.pgbImportacao.Name = "pgbImportacao";
            this.pgbImportacao.Properties.ShowTitle = true;
            this.pgbImportacao.Properties.Step = 1;
            this.pgbImportacao.Size = new System.Drawing.Size(532, 23);
            this.pgbImportacao.TabIndex = 71;
            this.pgbImportacao.Visible = false;
            // 
            // btnImportar
            // 
            this.btnImportar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnImportar.Image = global::Zalneren.Forms.Properties.Resources.gear;
            this.btnImportar.Location = new System.Drawing.Point(146, 2);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(87, 32);
            this.btnImportar.TabIndex = 70;
            this.btnImportar.Text = "Gerar Nota";
            this.btnImportar.ToolTip = "Importar os arquivos xmls selecionados";
            this.btnImportar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnImportar.Click += new System.EventHandler(this.btnGerarNota_Click);
            // 
            // btnVisualizar
            // 
            this.btnVisualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnVisualizar.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnVisualizar.Location = new System.Drawing.Point(72, 2);
            this.btnVisualizar.Name = "btnVisualizar";
            this.btnVisualizar.Size = new System.Drawing.Size(74, 32);
            this.btnVisualizar.TabIndex = 55;
            this.btnVisualizar.Text = "Visualizar";
            this.btnVisualizar.ToolTip = "Visualizar as informações atuais do arquivo xml posicionado";
            this.btnVisualizar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnVisualizar.Click += new System.EventHandler(this.btnVisualizar_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(37, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(35, 32);
            this.btnNenhum.TabIndex = 51;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(35, 32);
            this.btnTodos.TabIndex = 50;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // grpOrigem
            // 
            this.grpOrigem.Controls.Add(this.lblFilial);
            this.grpOrigem.Controls.Add(this.lkpFilial);
            this.grpOrigem.Controls.Add(this.btnCarregarArquivos);
            this.grpOrigem.Controls.Add(this.lblDiretorio);
            this.grpOrigem.Controls.Add(this.edtDiretorio);
            this.grpOrigem.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOrigem.Location = new System.Drawing.Point(0, 0);
            this.grpOrigem.Name = "grpOrigem";
            this.grpOrigem.ShowCaption = false;
            this.grpOrigem.Size = new System.Drawing.Size(778, 63);
            this.grpOrigem.TabIndex = 1;
            this.grpOrigem.Text = "Origem";
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(11, 14);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(64, 10);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject27, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(432, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // btnCarregarArquivos
            // 
            this.btnCarregarArquivos.Location = new System.Drawing.Point(512, 30);
            this.btnCarregarArquivos.Name = "btnCarregarArquivos";
            this.btnCarregarArquivos.Size = new System.Drawing.Size(114, 26);
            this.btnCarregarArquivos.TabIndex = 5;
            this.btnCarregarArquivos.Text = "Carregar Arquivos";
            this.btnCarregarArquivos.ToolTip = "Carregar os arquivos do diretório informado, serão aceitos nfe-s no formato xml o" +
    "u txt (layout rec da receita)";
            this.btnCarregarArquivos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btnCarregarArquivos.Click += new System.EventHandler(this.btnCarregarArquivos_Click);
            // 
            // lblDiretorio
            // 
            this.lblDiretorio.Location = new System.Drawing.Point(11, 39);
            this.lblDiretorio.Name = "lblDiretorio";
            this.lblDiretorio.Size = new System.Drawing.Size(48, 13);
            this.lblDiretorio.TabIndex = 3;
            this.lblDiretorio.Text = "Diretório :";
            // 
            // edtDiretorio
            // 
            this.edtDiretorio.CausesValidation = false;
            this.edtDiretorio.Location = new System.Drawing.Point(64, 35);
            this.edtDiretorio.Name = "edtDiretorio";
            this.edtDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject28, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject29, "Limpar Imagem", null, null, true)});
            this.edtDiretorio.Size = new System.Drawing.Size(432, 20);
            this.edtDiretorio.StyleController = this.styleController;
            this.edtDiretorio.TabIndex = 4;
            this.edtDiretorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtDiretorio_ButtonClick);
            this.edtDiretorio.Leave += new System.EventHandler(this.edtDiretorio_Leave);
            // 
            // tabConfiguracoes
            // 
            this.tabConfiguracoes.Controls.Add(this.lkpConsumidor);
            this.tabConfiguracoes.Controls.Add(this.lblConsumidorPadrao);
            this.tabConfiguracoes.Controls.Add(this.lkpItemPadrao);
            this.tabConfiguracoes.Controls.Add(this.lblItemPadrao);
            this.tabConfiguracoes.Controls.Add(this.lkpTipoNota);
            this.tabConfiguracoes.Controls.Add(this.lblTipoNota);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Size = new System.Drawing.Size(778, 493);
            this.tabConfiguracoes.Text = "Configurações";
            // 
            // lkpConsumidor
            // 
            this.lkpConsumidor.Location = new System.Drawing.Point(127, 87);
            this.lkpConsumidor.Name = "lkpConsumidor";
            this.lkpConsumidor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpConsumidor.Properties.Appearance.Options.UseBackColor = true;
            this.lkpConsumidor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject30, "", null, null, true)});
            this.lkpConsumidor.Size = new System.Drawing.Size(432, 20);
            this.lkpConsumidor.StyleController = this.styleController;
            this.lkpConsumidor.TabIndex = 9;
            this.lkpConsumidor.ToolTip = "Consumidor que será considerado caso não venha informações do consumidor na NFC-e" +
    "";
            this.lkpConsumidor.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpConsumidor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpConsumidor_ButtonClick);
            this.lkpConsumidor.Leave += new System.EventHandler(this.lkpConsumidor_Leave);
            // 
            // lblConsumidorPadrao
            // 
            this.lblConsumidorPadrao.Location = new System.Drawing.Point(22, 91);
            this.lblConsumidorPadrao.Name = "lblConsumidorPadrao";
            this.lblConsumidorPadrao.Size = new System.Drawing.Size(100, 13);
            this.lblConsumidorPadrao.TabIndex = 8;
            this.lblConsumidorPadrao.Text = "Consumidor Padrão :";
            // 
            // lkpItemPadrao
            // 
            this.lkpItemPadrao.Location = new System.Drawing.Point(127, 58);
            this.lkpItemPadrao.Name = "lkpItemPadrao";
            this.lkpItemPadrao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkpItemPadrao.Properties.Appearance.Options.UseBackColor = true;
            this.lkpItemPadrao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject31, "", null, null, true)});
            this.lkpItemPadrao.Size = new System.Drawing.Size(432, 20);
            this.lkpItemPadrao.StyleController = this.styleController;
            this.lkpItemPadrao.TabIndex = 5;
            this.lkpItemPadrao.ToolTip = "Item que será considerado caso falte alguma informação obrigatória";
            this.lkpItemPadrao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.lkpItemPadrao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemPadrao_ButtonClick);
            this.lkpItemPadrao.Leave += new System.EventHandler(this.lkpItemPadrao_Leave);
            // 
            // lblItemPadrao
            // 
            this.lblItemPadrao.Location = new System.Drawing.Point(22, 62);
            this.lblItemPadrao.Name = "lblItemPadrao";
            this.lblItemPadrao.Size = new System.Drawing.Size(66, 13);
            this.lblItemPadrao.TabIndex = 4;
            this.lblItemPadrao.Text = "Item Padrão :";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new System.Drawing.Point(127, 29);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject32, "", null, null, true)});
            this.lkpTipoNota.Size = new System.Drawing.Size(432, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 3;
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.Leave += new System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(22, 33);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(90, 13);
            this.lblTipoNota.TabIndex = 2;
            this.lblTipoNota.Text = "Tipo Nota Padrão :";
            // 
            // FormRotImpNFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tabImportacaoNFCe);
            this.Name = "FormRotImpNFCe";
            this.nameForm = "FormBase";
            this.Text = "Importar NFC-e";
            this.Shown += new System.EventHandler(this.FormRotImpNFCe_Shown);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.tabImportacaoNFCe, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabImportacaoNFCe)).EndInit();
            this.tabImportacaoNFCe.ResumeLayout(false);
            this.tabImportacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdArquivoNFCe)).EndInit();
            this.cmsGridNFCe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwArquivoNFCe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkProcessar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLkpTipoNota)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperacoes)).EndInit();
            this.pnlOperacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pgbImportacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigem)).EndInit();
            this.grpOrigem.ResumeLayout(false);
            this.grpOrigem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDiretorio.Properties)).EndInit();
            this.tabConfiguracoes.ResumeLayout(false);
            this.tabConfiguracoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpConsumidor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemPadrao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoNota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsArquivosNFCe)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabImportacaoNFCe;
        private DevExpress.XtraTab.XtraTabPage tabImportacao;
        private DevExpress.XtraEditors.GroupControl grpOrigem;
        private DevExpress.XtraEditors.SimpleButton btnCarregarArquivos;
        private DevExpress.XtraEditors.LabelControl lblDiretorio;
        private DevExpress.XtraTab.XtraTabPage tabConfiguracoes;
        private DevExpress.XtraEditors.PanelControl pnlOperacoes;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.XtraEditors.LabelControl lblTipoNota;
        public DevExpress.XtraGrid.GridControl grdArquivoNFCe;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwArquivoNFCe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProcessar;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkProcessar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnChave;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnNumero;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDestinatarioNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTotal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSerie;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDestinatarioCidade;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDestinatarioUf;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDestinatarioCpfCnpj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnInformacao;
        private System.Windows.Forms.BindingSource bsArquivosNFCe;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPathXml;
        public System.Windows.Forms.ContextMenuStrip cmsGridNFCe;
        private System.Windows.Forms.ToolStripMenuItem mniSalvarLayoutGridNFCe;
        private System.Windows.Forms.ToolStripMenuItem mniRestaurarLayoutGridNFCe;
        private DevExpress.XtraEditors.LabelControl lblItemPadrao;
        public DevExpress.XtraEditors.ButtonEdit edtDiretorio;
        public DevExpress.XtraEditors.ComboBoxEdit lkpTipoNota;
        public DevExpress.XtraEditors.ComboBoxEdit lkpItemPadrao;
        private DevExpress.XtraEditors.ProgressBarControl pgbImportacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoNota;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLkpTipoNota;
        private DevExpress.XtraEditors.LabelControl lblFilial;
        private DevExpress.XtraEditors.ComboBoxEdit lkpFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmitenteNome;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEmitenteCpfCnpj;
        private DevExpress.XtraEditors.SimpleButton btnVisualizar;
        public DevExpress.XtraEditors.ComboBoxEdit lkpConsumidor;
        private DevExpress.XtraEditors.LabelControl lblConsumidorPadrao;
    }
}
