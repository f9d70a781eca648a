namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotasTransporte));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 1;
            //
            // gridColumn30
            //
            this.gridColumn30.Caption = "Grupo Embalagem";
            this.gridColumn30.FieldName = "GrEmb";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 2;
            this.gridColumn30.Width = 96;
            //
            // gridColumn31
            //
            this.gridColumn31.Caption = "Ponto de Fulgor";
            this.gridColumn31.FieldName = "PontoFulgor";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 3;
            this.gridColumn31.Width = 107;
            //
            // gridColumn32
            //
            this.gridColumn32.Caption = "Nome Apropriado para Embarque";
            this.gridColumn32.FieldName = "XNomeae";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 4;
            this.gridColumn32.Width = 178;
            //
            // gridColumn33
            //
            this.gridColumn33.Caption = "Qtde Total por Produto";
            this.gridColumn33.FieldName = "QTotProd";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 5;
            this.gridColumn33.Width = 135;
            //
            // gridColumn34
            //
            this.gridColumn34.Caption = "Qtde e Tipos de Volumes";
            this.gridColumn34.FieldName = "QVolTipo";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 6;
            this.gridColumn34.Width = 200;
            //
            // panelControl5
            //
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.btnExcluirProdPerigoso);
            this.panelControl5.Controls.Add(this.btnAlterarProdPerigoso);
            this.panelControl5.Controls.Add(this.btnIncluirProdPerigoso);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl5.Location = new System.Drawing.Point(737, 2);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(29, 431);
            this.panelControl5.TabIndex = 10037;
            //
            // btnExcluirProdPerigoso
            //
            this.btnExcluirProdPerigoso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirProdPerigoso.ImageOptions.Image")));
            this.btnExcluirProdPerigoso.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirProdPerigoso.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirProdPerigoso.Name = "btnExcluirProdPerigoso";
            this.btnExcluirProdPerigoso.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirProdPerigoso.TabIndex = 5;
            this.btnExcluirProdPerigoso.Tag = "-1";
            this.btnExcluirProdPerigoso.ToolTip = "Excluir Motorista";
            this.btnExcluirProdPerigoso.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirProdPerigoso.Click += new System.EventHandler(this.btnExcluirProdPerigoso_Click);
            //
            // btnAlterarProdPerigoso
            //
            this.btnAlterarProdPerigoso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarProdPerigoso.ImageOptions.Image")));
            this.btnAlterarProdPerigoso.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarProdPerigoso.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarProdPerigoso.Name = "btnAlterarProdPerigoso";
            this.btnAlterarProdPerigoso.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarProdPerigoso.TabIndex = 4;
            this.btnAlterarProdPerigoso.Tag = "-1";
            this.btnAlterarProdPerigoso.ToolTip = "Alterar Produtos Perigosos";
            this.btnAlterarProdPerigoso.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarProdPerigoso.Click += new System.EventHandler(this.btnAlterarProdPerigoso_Click);
            //
            // btnIncluirProdPerigoso
            //
            this.btnIncluirProdPerigoso.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirProdPerigoso.ImageOptions.Image")));
            this.btnIncluirProdPerigoso.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirProdPerigoso.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirProdPerigoso.Name = "btnIncluirProdPerigoso";
            this.btnIncluirProdPerigoso.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirProdPerigoso.TabIndex = 1;
            this.btnIncluirProdPerigoso.Tag = "-1";
            this.btnIncluirProdPerigoso.ToolTip = "Incluir Produtos Perigosos";
            this.btnIncluirProdPerigoso.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirProdPerigoso.Click += new System.EventHandler(this.btnIncluirProdPerigoso_Click);
            //
            // tabDocAnteriores
            //
            this.tabDocAnteriores.Controls.Add(this.pnlDocAnteriores);
            this.tabDocAnteriores.Name = "tabDocAnteriores";
            this.tabDocAnteriores.Size = new System.Drawing.Size(772, 439);
            this.tabDocAnteriores.Text = "Documentos Anteriores";
            //
            // pnlDocAnteriores
            //
            this.pnlDocAnteriores.Controls.Add(this.grdDocAnteriores);
            this.pnlDocAnteriores.Controls.Add(this.panelControl6);
            this.pnlDocAnteriores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocAnteriores.Location = new System.Drawing.Point(0, 0);
            this.pnlDocAnteriores.Name = "pnlDocAnteriores";
            this.pnlDocAnteriores.Size = new System.Drawing.Size(772, 439);
            this.pnlDocAnteriores.TabIndex = 0;
            //
            // grdDocAnteriores
            //
            this.grdDocAnteriores.DataSource = this.bsNotaTransporteDocAnt;
            this.grdDocAnteriores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDocAnteriores.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdDocAnteriores.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdDocAnteriores.Location = new System.Drawing.Point(2, 2);
            this.grdDocAnteriores.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDocAnteriores.MainView = this.grdvwDocAnteriores;
            this.grdDocAnteriores.Name = "grdDocAnteriores";
            this.grdDocAnteriores.Size = new System.Drawing.Size(739, 435);
            this.grdDocAnteriores.TabIndex = 10038;
            this.grdDocAnteriores.TabStop = false;
            this.grdDocAnteriores.UseEmbeddedNavigator = true;
            this.grdDocAnteriores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDocAnteriores});
            //
            // grdvwDocAnteriores
            //
            this.grdvwDocAnteriores.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocAnteriores.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDocAnteriores.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocAnteriores.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDocAnteriores.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDocAnteriores.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDocAnteriores.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDocAnteriores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn40});
            this.grdvwDocAnteriores.GridControl = this.grdDocAnteriores;
            this.grdvwDocAnteriores.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDocAnteriores.Name = "grdvwDocAnteriores";
            this.grdvwDocAnteriores.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDocAnteriores.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDocAnteriores.OptionsBehavior.Editable = false;
            this.grdvwDocAnteriores.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDocAnteriores.OptionsView.ColumnAutoWidth = false;
            this.grdvwDocAnteriores.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDocAnteriores.OptionsView.ShowGroupPanel = false;
            this.grdvwDocAnteriores.DoubleClick += new System.EventHandler(this.grdvwDocAnteriores_DoubleClick);
            //
            // gridColumn35
            //
            this.gridColumn35.Caption = "Controle";
            this.gridColumn35.FieldName = "Handle";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 0;
            //
            // gridColumn36
            //
            this.gridColumn36.Caption = "CNPJ";
            this.gridColumn36.FieldName = "CnpjCpf";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 1;
            //
            // gridColumn38
            //
            this.gridColumn38.Caption = "Inscrição Estadual";
            this.gridColumn38.FieldName = "Ie";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 2;
            this.gridColumn38.Width = 126;
            //
            // gridColumn39
            //
            this.gridColumn39.Caption = "UF";
            this.gridColumn39.FieldName = "Uf";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 3;
            //
            // gridColumn40
            //
            this.gridColumn40.Caption = "Razão Social / Nome";
            this.gridColumn40.FieldName = "XNome";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 4;
            this.gridColumn40.Width = 293;
            //
            // panelControl6
            //
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.btnExcluirDocAnt);
            this.panelControl6.Controls.Add(this.btnAlterarDocAnt);
            this.panelControl6.Controls.Add(this.btnIncluirDocAnt);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl6.Location = new System.Drawing.Point(741, 2);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(29, 435);
            this.panelControl6.TabIndex = 10039;
            //
            // btnExcluirDocAnt
            //
            this.btnExcluirDocAnt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirDocAnt.ImageOptions.Image")));
            this.btnExcluirDocAnt.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirDocAnt.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirDocAnt.Name = "btnExcluirDocAnt";
            this.btnExcluirDocAnt.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirDocAnt.TabIndex = 5;
            this.btnExcluirDocAnt.Tag = "-1";
            this.btnExcluirDocAnt.ToolTip = "Excluir Motorista";
            this.btnExcluirDocAnt.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirDocAnt.Click += new System.EventHandler(this.btnExcluirDocAnt_Click);
            //
            // btnAlterarDocAnt
            //
            this.btnAlterarDocAnt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarDocAnt.ImageOptions.Image")));
            this.btnAlterarDocAnt.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarDocAnt.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarDocAnt.Name = "btnAlterarDocAnt";
            this.btnAlterarDocAnt.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarDocAnt.TabIndex = 4;
            this.btnAlterarDocAnt.Tag = "-1";
            this.btnAlterarDocAnt.ToolTip = "Alterar Produtos Perigosos";
            this.btnAlterarDocAnt.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarDocAnt.Click += new System.EventHandler(this.btnAlterarDocAnt_Click);
            //
            // btnIncluirDocAnt
            //
            this.btnIncluirDocAnt.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirDocAnt.ImageOptions.Image")));
            this.btnIncluirDocAnt.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirDocAnt.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirDocAnt.Name = "btnIncluirDocAnt";
            this.btnIncluirDocAnt.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirDocAnt.TabIndex = 1;
            this.btnIncluirDocAnt.Tag = "-1";
            this.btnIncluirDocAnt.ToolTip = "Incluir Produtos Perigosos";
            this.btnIncluirDocAnt.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirDocAnt.Click += new System.EventHandler(this.btnIncluirDocAnt_Click);
            //
            // tabCteOutros
            //
            this.tabCteOutros.Controls.Add(this.labelControl3);
            this.tabCteOutros.Controls.Add(this.grpCTeComplemento);
            this.tabCteOutros.Controls.Add(this.grpCTeAnulacao);
            this.tabCteOutros.Name = "tabCteOutros";
            this.tabCteOutros.Size = new System.Drawing.Size(772, 439);
            this.tabCteOutros.Text = "CT-e Outros";
            //
            // labelControl3
            //
            this.labelControl3.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl3.Appearance.Options.UseForeColor = true;
            this.labelControl3.Location = new System.Drawing.Point(423, 20);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(340, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "ATENÇÃO, tem programação para exibir apenas o grupo a ser utilizado";
            this.labelControl3.Visible = false;
            //
            // grpCTeComplemento
            //
            this.grpCTeComplemento.Controls.Add(this.edtChaveCteComplemento);
            this.grpCTeComplemento.Controls.Add(this.lblChaveCteComplemento);
            this.grpCTeComplemento.Location = new System.Drawing.Point(10, 10);
            this.grpCTeComplemento.Name = "grpCTeComplemento";
            this.grpCTeComplemento.Size = new System.Drawing.Size(395, 58);
            this.grpCTeComplemento.TabIndex = 0;
            this.grpCTeComplemento.Text = "CT-e de Complemento";
            //
            // edtChaveCteComplemento
            //
            this.edtChaveCteComplemento.EditValue = "";
            this.edtChaveCteComplemento.Location = new System.Drawing.Point(108, 29);
            this.edtChaveCteComplemento.Name = "edtChaveCteComplemento";
            this.edtChaveCteComplemento.Properties.MaxLength = 44;
            this.edtChaveCteComplemento.Size = new System.Drawing.Size(277, 20);
            this.edtChaveCteComplemento.StyleController = this.styleController;
            this.edtChaveCteComplemento.TabIndex = 1;
            this.edtChaveCteComplemento.ToolTip = "Chave de acesso do CT-e a ser complementado";
            this.edtChaveCteComplemento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblChaveCteComplemento
            //
            this.lblChaveCteComplemento.Location = new System.Drawing.Point(12, 32);
            this.lblChaveCteComplemento.Name = "lblChaveCteComplemento";
            this.lblChaveCteComplemento.Size = new System.Drawing.Size(90, 13);
            this.lblChaveCteComplemento.TabIndex = 0;
            this.lblChaveCteComplemento.Text = "Chave de Origem :";
            //
            // grpCTeAnulacao
            //
            this.grpCTeAnulacao.Controls.Add(this.edtDEmiDeclaracaoTomador);
            this.grpCTeAnulacao.Controls.Add(this.lblDEmiDeclaracaoTomador);
            this.grpCTeAnulacao.Controls.Add(this.edtChaveCteAnulacao);
            this.grpCTeAnulacao.Controls.Add(this.lblChaveCteAnulacao);
            this.grpCTeAnulacao.Location = new System.Drawing.Point(10, 77);
            this.grpCTeAnulacao.Name = "grpCTeAnulacao";
            this.grpCTeAnulacao.Size = new System.Drawing.Size(395, 83);
            this.grpCTeAnulacao.TabIndex = 1;
            this.grpCTeAnulacao.Text = "CT-e de Anulação de Valores";
            //
            // edtDEmiDeclaracaoTomador
            //
            this.edtDEmiDeclaracaoTomador.CausesValidation = false;
            this.edtDEmiDeclaracaoTomador.EditValue = null;
            this.edtDEmiDeclaracaoTomador.Location = new System.Drawing.Point(194, 55);
            this.edtDEmiDeclaracaoTomador.Name = "edtDEmiDeclaracaoTomador";
            this.edtDEmiDeclaracaoTomador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDEmiDeclaracaoTomador.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtDEmiDeclaracaoTomador.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtDEmiDeclaracaoTomador.Size = new System.Drawing.Size(84, 20);
            this.edtDEmiDeclaracaoTomador.StyleController = this.styleController;
            this.edtDEmiDeclaracaoTomador.TabIndex = 3;
            this.edtDEmiDeclaracaoTomador.ToolTip = "Data de emissão da declaração do Tomador não contribuinte do ICMS";
            this.edtDEmiDeclaracaoTomador.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblDEmiDeclaracaoTomador
            //
            this.lblDEmiDeclaracaoTomador.Location = new System.Drawing.Point(12, 58);
            this.lblDEmiDeclaracaoTomador.Name = "lblDEmiDeclaracaoTomador";
            this.lblDEmiDeclaracaoTomador.Size = new System.Drawing.Size(176, 13);
            this.lblDEmiDeclaracaoTomador.StyleController = this.styleController;
            this.lblDEmiDeclaracaoTomador.TabIndex = 2;
            this.lblDEmiDeclaracaoTomador.Text = "Emissão da Declaração do Tomador :";
            //
            // edtChaveCteAnulacao
            //
            this.edtChaveCteAnulacao.EditValue = "";
            this.edtChaveCteAnulacao.Location = new System.Drawing.Point(108, 29);
            this.edtChaveCteAnulacao.Name = "edtChaveCteAnulacao";
            this.edtChaveCteAnulacao.Properties.MaxLength = 44;
            this.edtChaveCteAnulacao.Size = new System.Drawing.Size(277, 20);
            this.edtChaveCteAnulacao.StyleController = this.styleController;
            this.edtChaveCteAnulacao.TabIndex = 1;
            this.edtChaveCteAnulacao.ToolTip = "Chave de acesso do CT-e a ser anulado";
            this.edtChaveCteAnulacao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblChaveCteAnulacao
            //
            this.lblChaveCteAnulacao.Location = new System.Drawing.Point(12, 32);
            this.lblChaveCteAnulacao.Name = "lblChaveCteAnulacao";
            this.lblChaveCteAnulacao.Size = new System.Drawing.Size(90, 13);
            this.lblChaveCteAnulacao.TabIndex = 0;
            this.lblChaveCteAnulacao.Text = "Chave de Origem :";
            //
            // tabOutros
            //
            this.tabOutros.Controls.Add(this.gpbPartilhaICMS);
            this.tabOutros.Controls.Add(this.edtTotalNota);
            this.tabOutros.Controls.Add(this.lblTotalNota);
            this.tabOutros.Controls.Add(this.groupBox1);
            this.tabOutros.Controls.Add(this.gpbParcelas);
            this.tabOutros.Controls.Add(this.gpbObservacoes);
            this.tabOutros.Name = "tabOutros";
            this.tabOutros.Size = new System.Drawing.Size(778, 467);
            this.tabOutros.Text = "Parcelas / Observações / Enquadramento Contábil";
            //
            // gpbPartilhaICMS
            //
            this.gpbPartilhaICMS.Controls.Add(this.lblTotalPartilhaValorUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblTotalPartilhaValorUfOrigem);
            this.gpbPartilhaICMS.Controls.Add(this.edtTotalPartilhaUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblTotalPartilhaValorFcpUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.edtTotalPartilhaValorFcpUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.edtTotalPartilhaValorUfOrigem);
            this.gpbPartilhaICMS.Controls.Add(this.edtTotalPartilhaValorUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblPartilhaUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblTotalPartilhaUfDestino);
            this.gpbPartilhaICMS.Controls.Add(this.lblPartilhaUfOrigem);
            this.gpbPartilhaICMS.Location = new System.Drawing.Point(7, 340);
            this.gpbPartilhaICMS.Name = "gpbPartilhaICMS";
            this.gpbPartilhaICMS.Size = new System.Drawing.Size(272, 115);
            this.gpbPartilhaICMS.TabIndex = 10038;
            this.gpbPartilhaICMS.TabStop = false;
            this.gpbPartilhaICMS.Text = "Partilha do ICMS";
            //
            // lblTotalPartilhaValorUfDestino
            //
            this.lblTotalPartilhaValorUfDestino.Location = new System.Drawing.Point(155, 40);
            this.lblTotalPartilhaValorUfDestino.Name = "lblTotalPartilhaValorUfDestino";
            this.lblTotalPartilhaValorUfDestino.Size = new System.Drawing.Size(20, 13);
            this.lblTotalPartilhaValorUfDestino.TabIndex = 9;
            this.lblTotalPartilhaValorUfDestino.Text = "UF :";
            //
            // lblTotalPartilhaValorUfOrigem
            //
            this.lblTotalPartilhaValorUfOrigem.Location = new System.Drawing.Point(10, 40);
            this.lblTotalPartilhaValorUfOrigem.Name = "lblTotalPartilhaValorUfOrigem";
            this.lblTotalPartilhaValorUfOrigem.Size = new System.Drawing.Size(20, 13);
            this.lblTotalPartilhaValorUfOrigem.TabIndex = 8;
            this.lblTotalPartilhaValorUfOrigem.Text = "UF :";
            //
            // edtTotalPartilhaUfDestino
            //
            this.edtTotalPartilhaUfDestino.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPartilhaUfDestino.Location = new System.Drawing.Point(182, 86);
            this.edtTotalPartilhaUfDestino.Name = "edtTotalPartilhaUfDestino";
            this.edtTotalPartilhaUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalPartilhaUfDestino.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPartilhaUfDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaUfDestino.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPartilhaUfDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaUfDestino.Properties.Mask.EditMask = "N02";
            this.edtTotalPartilhaUfDestino.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPartilhaUfDestino.Properties.ReadOnly = true;
            this.edtTotalPartilhaUfDestino.Size = new System.Drawing.Size(76, 20);
            this.edtTotalPartilhaUfDestino.StyleController = this.styleController;
            this.edtTotalPartilhaUfDestino.TabIndex = 5;
            this.edtTotalPartilhaUfDestino.TabStop = false;
            this.edtTotalPartilhaUfDestino.ToolTip = "Valor UF Destino + Valor FCP";
            this.edtTotalPartilhaUfDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblTotalPartilhaValorFcpUfDestino
            //
            this.lblTotalPartilhaValorFcpUfDestino.Location = new System.Drawing.Point(149, 65);
            this.lblTotalPartilhaValorFcpUfDestino.Name = "lblTotalPartilhaValorFcpUfDestino";
            this.lblTotalPartilhaValorFcpUfDestino.Size = new System.Drawing.Size(26, 13);
            this.lblTotalPartilhaValorFcpUfDestino.TabIndex = 4;
            this.lblTotalPartilhaValorFcpUfDestino.Text = "FCP :";
            //
            // edtTotalPartilhaValorFcpUfDestino
            //
            this.edtTotalPartilhaValorFcpUfDestino.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPartilhaValorFcpUfDestino.Location = new System.Drawing.Point(182, 61);
            this.edtTotalPartilhaValorFcpUfDestino.Name = "edtTotalPartilhaValorFcpUfDestino";
            this.edtTotalPartilhaValorFcpUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalPartilhaValorFcpUfDestino.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPartilhaValorFcpUfDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorFcpUfDestino.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPartilhaValorFcpUfDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorFcpUfDestino.Properties.Mask.EditMask = "N02";
            this.edtTotalPartilhaValorFcpUfDestino.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPartilhaValorFcpUfDestino.Properties.ReadOnly = true;
            this.edtTotalPartilhaValorFcpUfDestino.Size = new System.Drawing.Size(76, 20);
            this.edtTotalPartilhaValorFcpUfDestino.StyleController = this.styleController;
            this.edtTotalPartilhaValorFcpUfDestino.TabIndex = 7;
            this.edtTotalPartilhaValorFcpUfDestino.TabStop = false;
            this.edtTotalPartilhaValorFcpUfDestino.ToolTip = "Valor do ICMS relativo ao Fundo de Combate à Pobreza (FCP) da UF de destino";
            this.edtTotalPartilhaValorFcpUfDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // edtTotalPartilhaValorUfOrigem
            //
            this.edtTotalPartilhaValorUfOrigem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPartilhaValorUfOrigem.Location = new System.Drawing.Point(36, 36);
            this.edtTotalPartilhaValorUfOrigem.Name = "edtTotalPartilhaValorUfOrigem";
            this.edtTotalPartilhaValorUfOrigem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalPartilhaValorUfOrigem.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPartilhaValorUfOrigem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorUfOrigem.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPartilhaValorUfOrigem.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorUfOrigem.Properties.Mask.EditMask = "N02";
            this.edtTotalPartilhaValorUfOrigem.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPartilhaValorUfOrigem.Properties.ReadOnly = true;
            this.edtTotalPartilhaValorUfOrigem.Size = new System.Drawing.Size(76, 20);
            this.edtTotalPartilhaValorUfOrigem.StyleController = this.styleController;
            this.edtTotalPartilhaValorUfOrigem.TabIndex = 1;
            this.edtTotalPartilhaValorUfOrigem.TabStop = false;
            this.edtTotalPartilhaValorUfOrigem.ToolTip = "Valor do ICMS de partilha para a UF do remetente";
            this.edtTotalPartilhaValorUfOrigem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // edtTotalPartilhaValorUfDestino
            //
            this.edtTotalPartilhaValorUfDestino.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalPartilhaValorUfDestino.Location = new System.Drawing.Point(182, 36);
            this.edtTotalPartilhaValorUfDestino.Name = "edtTotalPartilhaValorUfDestino";
            this.edtTotalPartilhaValorUfDestino.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalPartilhaValorUfDestino.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalPartilhaValorUfDestino.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorUfDestino.Properties.EditFormat.FormatString = "N02";
            this.edtTotalPartilhaValorUfDestino.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalPartilhaValorUfDestino.Properties.Mask.EditMask = "N02";
            this.edtTotalPartilhaValorUfDestino.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalPartilhaValorUfDestino.Properties.ReadOnly = true;
            this.edtTotalPartilhaValorUfDestino.Size = new System.Drawing.Size(76, 20);
            this.edtTotalPartilhaValorUfDestino.StyleController = this.styleController;
            this.edtTotalPartilhaValorUfDestino.TabIndex = 3;
            this.edtTotalPartilhaValorUfDestino.TabStop = false;
            this.edtTotalPartilhaValorUfDestino.ToolTip = "Valor do ICMS de partilha para a UF do destinatário";
            this.edtTotalPartilhaValorUfDestino.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            //
            // lblPartilhaUfDestino
            //
            this.lblPartilhaUfDestino.Location = new System.Drawing.Point(182, 20);
            this.lblPartilhaUfDestino.Name = "lblPartilhaUfDestino";
            this.lblPartilhaUfDestino.Size = new System.Drawing.Size(36, 13);
            this.lblPartilhaUfDestino.TabIndex = 2;
            this.lblPartilhaUfDestino.Text = "Destino";
            //
            // lblTotalPartilhaUfDestino
            //
            this.lblTotalPartilhaUfDestino.Location = new System.Drawing.Point(144, 90);
            this.lblTotalPartilhaUfDestino.Name = "lblTotalPartilhaUfDestino";
            this.lblTotalPartilhaUfDestino.Size = new System.Drawing.Size(31, 13);
            this.lblTotalPartilhaUfDestino.TabIndex = 6;
            this.lblTotalPartilhaUfDestino.Text = "Total :";
            //
            // lblPartilhaUfOrigem
            //
            this.lblPartilhaUfOrigem.Location = new System.Drawing.Point(36, 19);
            this.lblPartilhaUfOrigem.Name = "lblPartilhaUfOrigem";
            this.lblPartilhaUfOrigem.Size = new System.Drawing.Size(34, 13);
            this.lblPartilhaUfOrigem.TabIndex = 0;
            this.lblPartilhaUfOrigem.Text = "Origem";
            //
            // edtTotalNota
            //
            this.edtTotalNota.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalNota.Location = new System.Drawing.Point(635, 427);
            this.edtTotalNota.Name = "edtTotalNota";
            this.edtTotalNota.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtTotalNota.Properties.Appearance.Options.UseFont = true;
            this.edtTotalNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtTotalNota.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalNota.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.EditFormat.FormatString = "N02";
            this.edtTotalNota.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalNota.Properties.Mask.EditMask = "N02";
            this.edtTotalNota.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtTotalNota.Properties.ReadOnly = true;
            this.edtTotalNota.Size = new System.Drawing.Size(135, 20);
            this.edtTotalNota.StyleController = this.styleController;
            this.edtTotalNota.TabIndex = 10037;
            this.edtTotalNota.TabStop = false;
            //
            // lblTotalNota
            //
            this.lblTotalNota.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNota.Appearance.Options.UseFont = true;
            this.lblTotalNota.Location = new System.Drawing.Point(513, 429);
            this.lblTotalNota.Name = "lblTotalNota";
            this.lblTotalNota.Size = new System.Drawing.Size(109, 18);
            this.lblTotalNota.TabIndex = 10036;
            this.lblTotalNota.Text = "Total da Nota :";
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.lkpItemCentroCusto);
            this.groupBox1.Controls.Add(this.lkpItemContaContabilRec);
            this.groupBox1.Controls.Add(this.lkpItemContaFinanceiraRec);
            this.groupBox1.Controls.Add(this.lkpItemContaContabil);
            this.groupBox1.Controls.Add(this.lkpItemContaFinanceira);
            this.groupBox1.Controls.Add(this.lblContaContabilRec);
            this.groupBox1.Controls.Add(this.lblContaFinanceiraRec);
            this.groupBox1.Controls.Add(this.labelControl25);
            this.groupBox1.Controls.Add(this.lblContaContabil);
            this.groupBox1.Controls.Add(this.lblContaFinanceira);
            this.groupBox1.Location = new System.Drawing.Point(285, 178);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(492, 156);
            this.groupBox1.TabIndex = 10035;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Enquadramento Contábil - Serviço";
            //
            // lkpItemCentroCusto
            //
            this.lkpItemCentroCusto.Location = new System.Drawing.Point(126, 75);
            this.lkpItemCentroCusto.Name = "lkpItemCentroCusto";
            this.lkpItemCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItemCentroCusto.Size = new System.Drawing.Size(360, 20);
            this.lkpItemCentroCusto.StyleController = this.styleController;
            this.lkpItemCentroCusto.TabIndex = 5;
            this.lkpItemCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemCentroCusto_ButtonClick);
            this.lkpItemCentroCusto.Validated += new System.EventHandler(this.lkpItemCentroCusto_Validated);
            //
            // lkpItemContaContabilRec
            //
            this.lkpItemContaContabilRec.Location = new System.Drawing.Point(126, 125);
            this.lkpItemContaContabilRec.Name = "lkpItemContaContabilRec";
            this.lkpItemContaContabilRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItemContaContabilRec.Size = new System.Drawing.Size(360, 20);
            this.lkpItemContaContabilRec.StyleController = this.styleController;
            this.lkpItemContaContabilRec.TabIndex = 9;
            this.lkpItemContaContabilRec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemContaContabilRec_ButtonClick);
            this.lkpItemContaContabilRec.Validated += new System.EventHandler(this.lkpItemContaContabilRec_Validated);
            //
            // lkpItemContaFinanceiraRec
            //
            this.lkpItemContaFinanceiraRec.Location = new System.Drawing.Point(126, 100);
            this.lkpItemContaFinanceiraRec.Name = "lkpItemContaFinanceiraRec";
            this.lkpItemContaFinanceiraRec.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpItemContaFinanceiraRec.Size = new System.Drawing.Size(360, 20);
            this.lkpItemContaFinanceiraRec.StyleController = this.styleController;
            this.lkpItemContaFinanceiraRec.TabIndex = 7;
            this.lkpItemContaFinanceiraRec.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItemContaFinanceiraRec_ButtonClick);
            this.lkpItemContaFinanceiraRec.Validated += new System.EventHandler(this.lkpItemContaFinanceiraRec_Validated);
            //
            // lkpItemContaContabil
            //
            this.lkpItemContaContabil.Location = new System.Drawing.Point(126, 50);
            this.lkpItemContaContabil.Name = "lkpItemContaContabil";
        }
    }
}
