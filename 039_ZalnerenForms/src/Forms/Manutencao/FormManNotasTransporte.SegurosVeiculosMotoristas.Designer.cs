namespace Zalneren.Forms.Forms.Manutencao
{
    partial class FormManNotasTransporte
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotasTransporte));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode49 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode53 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode48 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode50 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode51 = new DevExpress.XtraGrid.GridLevelNode();

            this.btnExcluirDocNFe.TabIndex = 5;
            this.btnExcluirDocNFe.Tag = "-1";
            this.btnExcluirDocNFe.ToolTip = "Excluir o item da nota";
            this.btnExcluirDocNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirDocNFe.Click += new System.EventHandler(this.btnExcluirDocNFe_Click);
            // 
            // btnAlterarDocNFe
            // 
            this.btnAlterarDocNFe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarDocNFe.ImageOptions.Image")));
            this.btnAlterarDocNFe.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarDocNFe.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarDocNFe.Name = "btnAlterarDocNFe";
            this.btnAlterarDocNFe.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarDocNFe.TabIndex = 4;
            this.btnAlterarDocNFe.Tag = "-1";
            this.btnAlterarDocNFe.ToolTip = "Alterar o item da nota";
            this.btnAlterarDocNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarDocNFe.Click += new System.EventHandler(this.btnAlterarDocNFe_Click);
            // 
            // btnIncluirDocNFe
            // 
            this.btnIncluirDocNFe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirDocNFe.ImageOptions.Image")));
            this.btnIncluirDocNFe.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirDocNFe.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirDocNFe.Name = "btnIncluirDocNFe";
            this.btnIncluirDocNFe.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirDocNFe.TabIndex = 1;
            this.btnIncluirDocNFe.Tag = "-1";
            this.btnIncluirDocNFe.ToolTip = "Incluir item na nota";
            this.btnIncluirDocNFe.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirDocNFe.Click += new System.EventHandler(this.btnIncluirDocNFe_Click);
            // 
            // tabDocOutros
            // 
            this.tabDocOutros.Controls.Add(this.gpbDocOutros);
            this.tabDocOutros.Name = "tabDocOutros";
            this.tabDocOutros.Size = new System.Drawing.Size(762, 407);
            this.tabDocOutros.Text = "Outros";
            // 
            // gpbDocOutros
            // 
            this.gpbDocOutros.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gpbDocOutros.Controls.Add(this.pnlDocOutros);
            this.gpbDocOutros.Controls.Add(this.pnlManutDocOutros);
            this.gpbDocOutros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbDocOutros.Location = new System.Drawing.Point(0, 0);
            this.gpbDocOutros.Name = "gpbDocOutros";
            this.gpbDocOutros.Size = new System.Drawing.Size(762, 407);
            this.gpbDocOutros.TabIndex = 7;
            // 
            // pnlDocOutros
            // 
            this.pnlDocOutros.Controls.Add(this.grdDocOutros);
            this.pnlDocOutros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocOutros.Location = new System.Drawing.Point(0, 0);
            this.pnlDocOutros.Name = "pnlDocOutros";
            this.pnlDocOutros.Size = new System.Drawing.Size(733, 407);
            this.pnlDocOutros.TabIndex = 10043;
            // 
            // grdDocOutros
            // 
            this.grdDocOutros.DataSource = this.bsDocOutros;
            this.grdDocOutros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocOutros.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDocOutros.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDocOutros.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDocOutros.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDocOutros.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDocOutros.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDocOutros.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDocOutros.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDocOutros.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDocOutros.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode49.RelationName = "Level1";
            this.grdDocOutros.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode49});
            this.grdDocOutros.Location = new System.Drawing.Point(2, 2);
            this.grdDocOutros.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDocOutros.MainView = this.grdvwDocOutros;
            this.grdDocOutros.Name = "grdDocOutros";
            this.grdDocOutros.Size = new System.Drawing.Size(729, 403);
            this.grdDocOutros.TabIndex = 10036;
            this.grdDocOutros.TabStop = false;
            this.grdDocOutros.UseEmbeddedNavigator = true;
            this.grdDocOutros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDocOutros});
            // 
            // grdvwDocOutros
            // 
            this.grdvwDocOutros.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocOutros.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDocOutros.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocOutros.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDocOutros.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDocOutros.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDocOutros.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDocOutros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnTpDoc,
            this.gridColumnNDocOutros,
            this.gridColumnDEmiOutros,
            this.gridColumnDescOutros,
            this.gridColumnVDocFisc,
            this.gridColumnHandleDocOutros});
            this.grdvwDocOutros.GridControl = this.grdDocOutros;
            this.grdvwDocOutros.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDocOutros.Name = "grdvwDocOutros";
            this.grdvwDocOutros.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDocOutros.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDocOutros.OptionsBehavior.Editable = false;
            this.grdvwDocOutros.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDocOutros.OptionsView.ColumnAutoWidth = false;
            this.grdvwDocOutros.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDocOutros.OptionsView.ShowGroupPanel = false;
            this.grdvwDocOutros.DoubleClick += new System.EventHandler(this.grdvwDocOutros_DoubleClick);

            this.gridColumnTpDoc.Caption = "Tipo Documento";
            this.gridColumnTpDoc.FieldName = "_TpDoc_Descricao";
            this.gridColumnTpDoc.Name = "gridColumnTpDoc";
            this.gridColumnTpDoc.Visible = true;
            this.gridColumnTpDoc.VisibleIndex = 0;
            this.gridColumnTpDoc.Width = 101;
            // 
            // gridColumnNDocOutros
            // 
            this.gridColumnNDocOutros.Caption = "Nr Documento";
            this.gridColumnNDocOutros.FieldName = "NDoc";
            this.gridColumnNDocOutros.Name = "gridColumnNDocOutros";
            this.gridColumnNDocOutros.Visible = true;
            this.gridColumnNDocOutros.VisibleIndex = 1;
            this.gridColumnNDocOutros.Width = 101;
            // 
            // gridColumnDEmiOutros
            // 
            this.gridColumnDEmiOutros.Caption = "Data Emissão";
            this.gridColumnDEmiOutros.FieldName = "DEmi";
            this.gridColumnDEmiOutros.Name = "gridColumnDEmiOutros";
            this.gridColumnDEmiOutros.Visible = true;
            this.gridColumnDEmiOutros.VisibleIndex = 2;
            this.gridColumnDEmiOutros.Width = 84;
            // 
            // gridColumnDescOutros
            // 
            this.gridColumnDescOutros.Caption = "Descrição";
            this.gridColumnDescOutros.FieldName = "DescOutros";
            this.gridColumnDescOutros.Name = "gridColumnDescOutros";
            this.gridColumnDescOutros.Visible = true;
            this.gridColumnDescOutros.VisibleIndex = 3;
            this.gridColumnDescOutros.Width = 283;
            // 
            // gridColumnVDocFisc
            // 
            this.gridColumnVDocFisc.Caption = "Valor Documento";
            this.gridColumnVDocFisc.DisplayFormat.FormatString = "N02";
            this.gridColumnVDocFisc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnVDocFisc.FieldName = "VDocFisc";
            this.gridColumnVDocFisc.Name = "gridColumnVDocFisc";
            this.gridColumnVDocFisc.Visible = true;
            this.gridColumnVDocFisc.VisibleIndex = 4;
            this.gridColumnVDocFisc.Width = 113;
            // 
            // gridColumnHandleDocOutros
            // 
            this.gridColumnHandleDocOutros.Caption = "gridColumnHandle";
            this.gridColumnHandleDocOutros.FieldName = "Handle";
            this.gridColumnHandleDocOutros.Name = "gridColumnHandleDocOutros";
            // 
            // pnlManutDocOutros
            // 
            this.pnlManutDocOutros.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutDocOutros.Controls.Add(this.btnExcluirDocOutros);
            this.pnlManutDocOutros.Controls.Add(this.btnAlterarDocOutros);
            this.pnlManutDocOutros.Controls.Add(this.btnIncluirDocOutros);
            this.pnlManutDocOutros.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutDocOutros.Location = new System.Drawing.Point(733, 0);
            this.pnlManutDocOutros.Name = "pnlManutDocOutros";
            this.pnlManutDocOutros.Size = new System.Drawing.Size(29, 407);
            this.pnlManutDocOutros.TabIndex = 10036;
            // 
            // btnExcluirDocOutros
            // 

            this.btnExcluirDocOutros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirDocOutros.ImageOptions.Image")));
            this.btnExcluirDocOutros.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirDocOutros.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirDocOutros.Name = "btnExcluirDocOutros";
            this.btnExcluirDocOutros.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirDocOutros.TabIndex = 5;
            this.btnExcluirDocOutros.Tag = "-1";
            this.btnExcluirDocOutros.ToolTip = "Excluir o item da nota";
            this.btnExcluirDocOutros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirDocOutros.Click += new System.EventHandler(this.btnExcluirDocOutros_Click);
            // 
            // btnAlterarDocOutros
            // 
            this.btnAlterarDocOutros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarDocOutros.ImageOptions.Image")));
            this.btnAlterarDocOutros.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarDocOutros.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarDocOutros.Name = "btnAlterarDocOutros";
            this.btnAlterarDocOutros.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarDocOutros.TabIndex = 4;
            this.btnAlterarDocOutros.Tag = "-1";
            this.btnAlterarDocOutros.ToolTip = "Alterar o item da nota";
            this.btnAlterarDocOutros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarDocOutros.Click += new System.EventHandler(this.btnAlterarDocOutros_Click);
            // 
            // btnIncluirDocOutros
            // 

            this.btnIncluirDocOutros.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirDocOutros.ImageOptions.Image")));
            this.btnIncluirDocOutros.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirDocOutros.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirDocOutros.Name = "btnIncluirDocOutros";
            this.btnIncluirDocOutros.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirDocOutros.TabIndex = 1;
            this.btnIncluirDocOutros.Tag = "-1";
            this.btnIncluirDocOutros.ToolTip = "Incluir item na nota";
            this.btnIncluirDocOutros.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirDocOutros.Click += new System.EventHandler(this.btnIncluirDocOutros_Click);
            // 
            // tabSeguros
            // 
            this.tabSeguros.Controls.Add(this.gpbSeguro);
            this.tabSeguros.Name = "tabSeguros";
            this.tabSeguros.Size = new System.Drawing.Size(772, 439);
            this.tabSeguros.Text = "Seguros";
            // 
            // gpbSeguro
            // 
            this.gpbSeguro.Controls.Add(this.pnlSeguro);
            this.gpbSeguro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbSeguro.Location = new System.Drawing.Point(0, 0);
            this.gpbSeguro.Name = "gpbSeguro";
            this.gpbSeguro.ShowCaption = false;
            this.gpbSeguro.Size = new System.Drawing.Size(772, 439);
            this.gpbSeguro.TabIndex = 2;
            this.gpbSeguro.Text = "Informações de Seguro da Carga";
            // 
            // pnlSeguro
            // 
            this.pnlSeguro.Controls.Add(this.grdSeguro);
            this.pnlSeguro.Controls.Add(this.pnlManutSeguro);
            this.pnlSeguro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSeguro.Location = new System.Drawing.Point(2, 2);
            this.pnlSeguro.Name = "pnlSeguro";
            this.pnlSeguro.Size = new System.Drawing.Size(768, 435);
            this.pnlSeguro.TabIndex = 0;
            // 
            // grdSeguro
            // 
            this.grdSeguro.DataSource = this.bsSeguro;
            this.grdSeguro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSeguro.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdSeguro.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdSeguro.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdSeguro.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdSeguro.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdSeguro.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdSeguro.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdSeguro.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdSeguro.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdSeguro.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode53.RelationName = "Level1";
            this.grdSeguro.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode53});
            this.grdSeguro.Location = new System.Drawing.Point(2, 2);
            this.grdSeguro.LookAndFeel.UseWindowsXPTheme = true;
            this.grdSeguro.MainView = this.grdvwSeguro;
            this.grdSeguro.Name = "grdSeguro";
            this.grdSeguro.Size = new System.Drawing.Size(735, 431);
            this.grdSeguro.TabIndex = 10037;
            this.grdSeguro.TabStop = false;
            this.grdSeguro.UseEmbeddedNavigator = true;
            this.grdSeguro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwSeguro});
            // 
            // grdvwSeguro
            // 
            this.grdvwSeguro.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwSeguro.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwSeguro.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwSeguro.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwSeguro.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwSeguro.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwSeguro.Appearance.HideSelectionRow.Options.UseForeColor = true;

            this.grdvwSeguro.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn5,
            this.gridColumnHandle,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4});
            this.grdvwSeguro.GridControl = this.grdSeguro;
            this.grdvwSeguro.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwSeguro.Name = "grdvwSeguro";
            this.grdvwSeguro.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwSeguro.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwSeguro.OptionsBehavior.Editable = false;
            this.grdvwSeguro.OptionsPrint.ExpandAllDetails = true;
            this.grdvwSeguro.OptionsView.ColumnAutoWidth = false;
            this.grdvwSeguro.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwSeguro.OptionsView.ShowGroupPanel = false;
            this.grdvwSeguro.DoubleClick += new System.EventHandler(this.grdvwSeguro_DoubleClick);

            this.gridColumn5.Caption = "Responsável pelo Seguro";
            this.gridColumn5.FieldName = "_RespSeg_Descricao";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 0;
            this.gridColumn5.Width = 200;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.FieldName = "handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Seguradora";
            this.gridColumn1.FieldName = "xSeg";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Nr. Apólice";
            this.gridColumn2.FieldName = "nApol";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 150;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Nr. Averbação";
            this.gridColumn3.FieldName = "nAver";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 150;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Valor da Mercadoria";
            this.gridColumn4.FieldName = "vCarga";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 150;
            // 
            // pnlManutSeguro
            // 
            this.pnlManutSeguro.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutSeguro.Controls.Add(this.btnExcluirSeguro);
            this.pnlManutSeguro.Controls.Add(this.btnAlterarSeguro);
            this.pnlManutSeguro.Controls.Add(this.btnIncluirSeguro);
            this.pnlManutSeguro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlManutSeguro.Location = new System.Drawing.Point(737, 2);
            this.pnlManutSeguro.Name = "pnlManutSeguro";
            this.pnlManutSeguro.Size = new System.Drawing.Size(29, 431);
            this.pnlManutSeguro.TabIndex = 10037;
            // 
            // btnExcluirSeguro
            // 

            this.btnExcluirSeguro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirSeguro.ImageOptions.Image")));
            this.btnExcluirSeguro.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirSeguro.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirSeguro.Name = "btnExcluirSeguro";
            this.btnExcluirSeguro.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirSeguro.TabIndex = 5;
            this.btnExcluirSeguro.Tag = "-1";
            this.btnExcluirSeguro.ToolTip = "Excluir Seguro";
            this.btnExcluirSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirSeguro.Click += new System.EventHandler(this.btnExcluirSeguro_Click);
            // 
            // btnAlterarSeguro
            // 
            this.btnAlterarSeguro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarSeguro.ImageOptions.Image")));
            this.btnAlterarSeguro.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarSeguro.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarSeguro.Name = "btnAlterarSeguro";
            this.btnAlterarSeguro.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarSeguro.TabIndex = 4;
            this.btnAlterarSeguro.Tag = "-1";
            this.btnAlterarSeguro.ToolTip = "Alterar Seguro";
            this.btnAlterarSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarSeguro.Click += new System.EventHandler(this.btnAlterarSeguro_Click);
            // 
            // btnIncluirSeguro
            // 

            this.btnIncluirSeguro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirSeguro.ImageOptions.Image")));
            this.btnIncluirSeguro.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirSeguro.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirSeguro.Name = "btnIncluirSeguro";
            this.btnIncluirSeguro.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirSeguro.TabIndex = 1;
            this.btnIncluirSeguro.Tag = "-1";
            this.btnIncluirSeguro.ToolTip = "Incluir Seguro";
            this.btnIncluirSeguro.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirSeguro.Click += new System.EventHandler(this.btnIncluirSeguro_Click);
            // 
            // tabVeiculos
            // 
            this.tabVeiculos.Controls.Add(this.grpVeiculos);
            this.tabVeiculos.Name = "tabVeiculos";
            this.tabVeiculos.Size = new System.Drawing.Size(772, 439);
            this.tabVeiculos.Text = "Veiculos";
            // 
            // grpVeiculos
            // 
            this.grpVeiculos.Controls.Add(this.xtraTabControl1);
            this.grpVeiculos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpVeiculos.Location = new System.Drawing.Point(0, 0);
            this.grpVeiculos.Name = "grpVeiculos";
            this.grpVeiculos.ShowCaption = false;
            this.grpVeiculos.Size = new System.Drawing.Size(772, 439);
            this.grpVeiculos.TabIndex = 2;
            this.grpVeiculos.Text = "Veiculos";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(768, 435);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.groupControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(762, 429);
            this.xtraTabPage1.Text = "Notas Fiscais";
            // 
            // groupControl2
            // 
            this.groupControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControl2.Controls.Add(this.panelControl2);
            this.groupControl2.Controls.Add(this.panelControl3);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(762, 429);
            this.groupControl2.TabIndex = 5;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grdVeiculo);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(733, 429);
            this.panelControl2.TabIndex = 10043;
            // 
            // grdVeiculo
            // 
            this.grdVeiculo.DataSource = this.bsVeiculo;
            this.grdVeiculo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVeiculo.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdVeiculo.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdVeiculo.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdVeiculo.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdVeiculo.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdVeiculo.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdVeiculo.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdVeiculo.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdVeiculo.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdVeiculo.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode48.RelationName = "Level1";
            this.grdVeiculo.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode48});
            this.grdVeiculo.Location = new System.Drawing.Point(2, 2);
            this.grdVeiculo.LookAndFeel.UseWindowsXPTheme = true;
            this.grdVeiculo.MainView = this.grdvwVeiculo;
            this.grdVeiculo.Name = "grdVeiculo";
            this.grdVeiculo.Size = new System.Drawing.Size(729, 425);
            this.grdVeiculo.TabIndex = 10036;
            this.grdVeiculo.TabStop = false;
            this.grdVeiculo.UseEmbeddedNavigator = true;
            this.grdVeiculo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwVeiculo,
            this.gridView5});
            // 
            // grdvwVeiculo
            // 
            this.grdvwVeiculo.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVeiculo.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwVeiculo.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwVeiculo.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwVeiculo.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwVeiculo.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwVeiculo.Appearance.HideSelectionRow.Options.UseForeColor = true;

            this.grdvwVeiculo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn20,
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn25,
            this.gridColumn19,
            this.gridColumn26,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn24});
            this.grdvwVeiculo.GridControl = this.grdVeiculo;
            this.grdvwVeiculo.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwVeiculo.Name = "grdvwVeiculo";
            this.grdvwVeiculo.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwVeiculo.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwVeiculo.OptionsBehavior.Editable = false;
            this.grdvwVeiculo.OptionsPrint.ExpandAllDetails = true;
            this.grdvwVeiculo.OptionsView.ColumnAutoWidth = false;
            this.grdvwVeiculo.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwVeiculo.OptionsView.ShowGroupPanel = false;
            this.grdvwVeiculo.DoubleClick += new System.EventHandler(this.grdvwVeiculo_DoubleClick);

            this.gridColumn8.Caption = "Veículo";
            this.gridColumn8.FieldName = "VeiHandle.Descricao";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 0;
            this.gridColumn8.Width = 200;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Código Interno";
            this.gridColumn9.FieldName = "CInt";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 1;
            this.gridColumn9.Width = 105;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Renavam";
            this.gridColumn10.FieldName = "Renavam";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 2;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Placa";
            this.gridColumn11.FieldName = "Placa";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 3;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "UF";
            this.gridColumn20.FieldName = "Uf";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 4;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Tara";
            this.gridColumn15.FieldName = "Tara";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 5;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Capacidade Kg";
            this.gridColumn16.FieldName = "capKG";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 6;
            this.gridColumn16.Width = 84;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "Capacidade M³";
            this.gridColumn17.FieldName = "capM3";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 7;
            this.gridColumn17.Width = 89;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "Tipo Propriedade";
            this.gridColumn18.FieldName = "TpProp";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Visible = true;
            this.gridColumn18.VisibleIndex = 8;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "Tipo Rodado";
            this.gridColumn25.FieldName = "_tpRod_Descricao";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 9;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Tipo de Carroceria";
            this.gridColumn19.FieldName = "_tpCar_Descricao";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 10;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Tipo Veículo";
            this.gridColumn26.FieldName = "_tpVeic_Descricao";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 11;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "Prop. CNPJ / CPF";
            this.gridColumn21.FieldName = "PropCnpjCpf";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 12;
            this.gridColumn21.Width = 150;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "Prop. RNTRC";
            this.gridColumn22.FieldName = "PropRntrc";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 13;
            this.gridColumn22.Width = 80;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "Prop. Nome";
            this.gridColumn23.FieldName = "PropXNome";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 14;
            this.gridColumn23.Width = 100;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "Tipo Proprietário";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 15;
            this.gridColumn24.Width = 100;
            // 
            // gridView5
            // 
            this.gridView5.GridControl = this.grdVeiculo;
            this.gridView5.Name = "gridView5";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnExcluirVeiculo);
            this.panelControl3.Controls.Add(this.btnAlterarVeiculo);
            this.panelControl3.Controls.Add(this.btnIncluirVeiculo);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(733, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(29, 429);
            this.panelControl3.TabIndex = 10036;
            // 
            // btnExcluirVeiculo
            // 
            this.btnExcluirVeiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirVeiculo.ImageOptions.Image")));
            this.btnExcluirVeiculo.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirVeiculo.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirVeiculo.Name = "btnExcluirVeiculo";
            this.btnExcluirVeiculo.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirVeiculo.TabIndex = 5;
            this.btnExcluirVeiculo.Tag = "-1";
            this.btnExcluirVeiculo.ToolTip = "Excluir Veículo";
            this.btnExcluirVeiculo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirVeiculo.Click += new System.EventHandler(this.btnExcluirVeiculo_Click);

            // 
            // btnAlterarVeiculo
            // 
            this.btnAlterarVeiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarVeiculo.ImageOptions.Image")));
            this.btnAlterarVeiculo.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarVeiculo.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarVeiculo.Name = "btnAlterarVeiculo";
            this.btnAlterarVeiculo.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarVeiculo.TabIndex = 4;
            this.btnAlterarVeiculo.Tag = "-1";
            this.btnAlterarVeiculo.ToolTip = "Alterar Veículo";
            this.btnAlterarVeiculo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarVeiculo.Click += new System.EventHandler(this.btnAlterarVeiculo_Click);
            // 
            // btnIncluirVeiculo
            // 

            this.btnIncluirVeiculo.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirVeiculo.ImageOptions.Image")));
            this.btnIncluirVeiculo.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirVeiculo.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirVeiculo.Name = "btnIncluirVeiculo";
            this.btnIncluirVeiculo.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirVeiculo.TabIndex = 1;
            this.btnIncluirVeiculo.Tag = "-1";
            this.btnIncluirVeiculo.ToolTip = "Incluir Veículo";
            this.btnIncluirVeiculo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirVeiculo.Click += new System.EventHandler(this.btnIncluirVeiculo_Click);
            // 
            // tabMotoristas
            // 
            this.tabMotoristas.Controls.Add(this.grpMotoristas);
            this.tabMotoristas.Name = "tabMotoristas";
            this.tabMotoristas.Size = new System.Drawing.Size(772, 439);
            this.tabMotoristas.Text = "Motoristas";
            // 
            // grpMotoristas
            // 
            this.grpMotoristas.Controls.Add(this.panelControl8);
            this.grpMotoristas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMotoristas.Location = new System.Drawing.Point(0, 0);
            this.grpMotoristas.Name = "grpMotoristas";
            this.grpMotoristas.ShowCaption = false;
            this.grpMotoristas.Size = new System.Drawing.Size(772, 439);
            this.grpMotoristas.TabIndex = 3;
            this.grpMotoristas.Text = "Motoristas";
            // 
            // panelControl8
            // 
            this.panelControl8.Controls.Add(this.grdMotorista);
            this.panelControl8.Controls.Add(this.panelControl9);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl8.Location = new System.Drawing.Point(2, 2);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(768, 435);
            this.panelControl8.TabIndex = 0;
            // 
            // grdMotorista
            // 
            this.grdMotorista.DataSource = this.bsMotorista;
            this.grdMotorista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMotorista.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdMotorista.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdMotorista.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdMotorista.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdMotorista.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdMotorista.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdMotorista.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdMotorista.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdMotorista.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdMotorista.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode50.RelationName = "Level1";
            this.grdMotorista.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode50});
            this.grdMotorista.Location = new System.Drawing.Point(2, 2);
            this.grdMotorista.LookAndFeel.UseWindowsXPTheme = true;
            this.grdMotorista.MainView = this.grdvwMotorista;
            this.grdMotorista.Name = "grdMotorista";
            this.grdMotorista.Size = new System.Drawing.Size(735, 431);
            this.grdMotorista.TabIndex = 10037;
            this.grdMotorista.TabStop = false;
            this.grdMotorista.UseEmbeddedNavigator = true;
            this.grdMotorista.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwMotorista});
            // 
            // grdvwMotorista
            // 
            this.grdvwMotorista.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMotorista.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwMotorista.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwMotorista.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwMotorista.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwMotorista.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwMotorista.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwMotorista.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn6});
            this.grdvwMotorista.GridControl = this.grdMotorista;
            this.grdvwMotorista.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwMotorista.Name = "grdvwMotorista";
            this.grdvwMotorista.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwMotorista.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwMotorista.OptionsBehavior.Editable = false;
            this.grdvwMotorista.OptionsPrint.ExpandAllDetails = true;
            this.grdvwMotorista.OptionsView.ColumnAutoWidth = false;
            this.grdvwMotorista.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwMotorista.OptionsView.ShowGroupPanel = false;
            this.grdvwMotorista.DoubleClick += new System.EventHandler(this.grdvwMotorista_DoubleClick);

            this.gridColumn7.Caption = "CPF";
            this.gridColumn7.FieldName = "Cpf";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 130;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Nome";
            this.gridColumn6.FieldName = "XNome";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            this.gridColumn6.Width = 267;
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.btnExcluirMotorista);
            this.panelControl9.Controls.Add(this.btnAlterarMotorista);
            this.panelControl9.Controls.Add(this.btnIncluirMotorista);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl9.Location = new System.Drawing.Point(737, 2);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(29, 431);
            this.panelControl9.TabIndex = 10037;
            // 
            // btnExcluirMotorista
            // 

            this.btnExcluirMotorista.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirMotorista.ImageOptions.Image")));
            this.btnExcluirMotorista.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirMotorista.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirMotorista.Name = "btnExcluirMotorista";
            this.btnExcluirMotorista.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirMotorista.TabIndex = 5;
            this.btnExcluirMotorista.Tag = "-1";
            this.btnExcluirMotorista.ToolTip = "Excluir Motorista";
            this.btnExcluirMotorista.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirMotorista.Click += new System.EventHandler(this.btnExcluirMotorista_Click);
            // 
            // btnAlterarMotorista
            // 
            this.btnAlterarMotorista.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarMotorista.ImageOptions.Image")));
            this.btnAlterarMotorista.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarMotorista.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarMotorista.Name = "btnAlterarMotorista";
            this.btnAlterarMotorista.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarMotorista.TabIndex = 4;
            this.btnAlterarMotorista.Tag = "-1";
            this.btnAlterarMotorista.ToolTip = "Alterar Motorista";
            this.btnAlterarMotorista.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarMotorista.Click += new System.EventHandler(this.btnAlterarMotorista_Click);
            // 
            // btnIncluirMotorista
            // 

            this.btnIncluirMotorista.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirMotorista.ImageOptions.Image")));
            this.btnIncluirMotorista.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirMotorista.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirMotorista.Name = "btnIncluirMotorista";
            this.btnIncluirMotorista.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirMotorista.TabIndex = 1;
            this.btnIncluirMotorista.Tag = "-1";
            this.btnIncluirMotorista.ToolTip = "Incluir Motorista";
            this.btnIncluirMotorista.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirMotorista.Click += new System.EventHandler(this.btnIncluirMotorista_Click);
            // 
            // tabProdPerigoso
            // 
            this.tabProdPerigoso.Controls.Add(this.grpProdPerigoso);
            this.tabProdPerigoso.Name = "tabProdPerigoso";
            this.tabProdPerigoso.Size = new System.Drawing.Size(772, 439);
            this.tabProdPerigoso.Text = "Produtos Perigosos";
            // 
            // grpProdPerigoso
            // 
            this.grpProdPerigoso.Controls.Add(this.panelControl4);
            this.grpProdPerigoso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpProdPerigoso.Location = new System.Drawing.Point(0, 0);
            this.grpProdPerigoso.Name = "grpProdPerigoso";
            this.grpProdPerigoso.ShowCaption = false;
            this.grpProdPerigoso.Size = new System.Drawing.Size(772, 439);
            this.grpProdPerigoso.TabIndex = 4;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.grdProdPerigoso);
            this.panelControl4.Controls.Add(this.panelControl5);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(768, 435);
            this.panelControl4.TabIndex = 0;
            // 
            // grdProdPerigoso
            // 
            this.grdProdPerigoso.DataSource = this.bsProdPerigoso;
            this.grdProdPerigoso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdProdPerigoso.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode51.RelationName = "Level1";
            this.grdProdPerigoso.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode51});
            this.grdProdPerigoso.Location = new System.Drawing.Point(2, 2);
            this.grdProdPerigoso.LookAndFeel.UseWindowsXPTheme = true;
            this.grdProdPerigoso.MainView = this.grdvwProdPerigoso;
            this.grdProdPerigoso.Name = "grdProdPerigoso";
            this.grdProdPerigoso.Size = new System.Drawing.Size(735, 431);
            this.grdProdPerigoso.TabIndex = 10037;
            this.grdProdPerigoso.TabStop = false;
            this.grdProdPerigoso.UseEmbeddedNavigator = true;
            this.grdProdPerigoso.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwProdPerigoso});
            // 
            // grdvwProdPerigoso
            // 
            this.grdvwProdPerigoso.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwProdPerigoso.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwProdPerigoso.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwProdPerigoso.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwProdPerigoso.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwProdPerigoso.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwProdPerigoso.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwProdPerigoso.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34});
            this.grdvwProdPerigoso.GridControl = this.grdProdPerigoso;
            this.grdvwProdPerigoso.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwProdPerigoso.Name = "grdvwProdPerigoso";
            this.grdvwProdPerigoso.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwProdPerigoso.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwProdPerigoso.OptionsBehavior.Editable = false;
            this.grdvwProdPerigoso.OptionsPrint.ExpandAllDetails = true;
            this.grdvwProdPerigoso.OptionsView.ColumnAutoWidth = false;
            this.grdvwProdPerigoso.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwProdPerigoso.OptionsView.ShowGroupPanel = false;
            this.grdvwProdPerigoso.DoubleClick += new System.EventHandler(this.grdvwProdPerigoso_DoubleClick);
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Classe de Risco";
            this.gridColumn28.FieldName = "XClaRisco";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 97;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Número ONU";
            this.gridColumn29.FieldName = "Nonu";
            this.gridColumn29.Name = "gridColumn29";
        }
    }
}
