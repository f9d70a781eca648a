namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotas : FormMan 
    {
        private void InitializeComponentPart2()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(FormManNotas));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject57 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject58 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject59 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject60 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject61 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject62 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject63 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject64 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions17 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject65 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject66 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject67 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject68 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions18 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject69 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject70 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject71 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject72 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions19 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject73 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject74 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject75 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject76 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions20 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject77 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject78 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject79 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject80 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions21 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject81 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject82 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject83 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject84 = new DevExpress.Utils.SerializableAppearanceObject();



            this.styleController.AppearanceReadOnly.Font = new global::System.Drawing.Font("Tahoma", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pgcPrincipal
            // 
            this.pgcPrincipal.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.pgcPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgcPrincipal.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pgcPrincipal.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pgcPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.pgcPrincipal.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.pgcPrincipal.Location = new global::System.Drawing.Point(0, 28);
            this.pgcPrincipal.Name = "pgcPrincipal";
            this.pgcPrincipal.SelectedTabPage = this.tabNota;
            this.pgcPrincipal.Size = new global::System.Drawing.Size(790, 502);
            this.pgcPrincipal.TabIndex = 10048;
            this.pgcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabNota,
            this.tabTransporte,
            this.tabNotaFiscal,
            this.tabOutros,
            this.tabInfImportacaoExportacao,
            this.tabNotaReferenciada});
            // 
            // tabNota
            // 
            this.tabNota.Controls.Add(this.pnlItens);
            this.tabNota.Controls.Add(this.pnlNota);
            this.tabNota.Controls.Add(this.pnlTotais);
            this.tabNota.Name = "tabNota";
            this.tabNota.Size = new global::System.Drawing.Size(788, 477);
            this.tabNota.Text = "Nota";
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.gpbItens);
            this.pnlItens.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new global::System.Drawing.Point(0, 178);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new global::System.Drawing.Size(788, 138);
            this.pnlItens.TabIndex = 10038;
            // 
            // gpbItens
            // 
            this.gpbItens.Controls.Add(this.grdItens);
            this.gpbItens.Controls.Add(this.pnlManutItens);
            this.gpbItens.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.gpbItens.Location = new global::System.Drawing.Point(2, 2);
            this.gpbItens.Name = "gpbItens";
            this.gpbItens.Padding = new global::System.Windows.Forms.Padding(1);
            this.gpbItens.Size = new global::System.Drawing.Size(784, 134);
            this.gpbItens.TabIndex = 10037;
            this.gpbItens.TabStop = false;
            this.gpbItens.Enter += new global::System.EventHandler(this.gpbItens_Enter);
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridItens;
            this.grdItens.DataSource = this.bsItens;
            this.grdItens.Dock = global::System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.grdItens.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItens.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.grdItens.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdItens.Location = new global::System.Drawing.Point(1, 15);
            this.grdItens.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.Size = new global::System.Drawing.Size(753, 118);
            this.grdItens.TabIndex = 10034;
            this.grdItens.TabStop = false;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
            this.mniGridItemDuplicar,
            this.toolStripMenuItem1,
            this.mniGridItemSalvarLayout,
            this.mniGridItemRestaurarLayout,
            this.toolStripMenuItem2,
            this.mniGridItemExportarExcel});
            this.cmsGridItens.Name = "cmsItensNota";
            this.cmsGridItens.Size = new global::System.Drawing.Size(206, 104);
            this.cmsGridItens.Text = "Duplicar Item";
            // 
            // mniGridItemDuplicar
            // 
            this.mniGridItemDuplicar.Name = "mniGridItemDuplicar";
            this.mniGridItemDuplicar.Size = new global::System.Drawing.Size(205, 22);
            this.mniGridItemDuplicar.Text = "Duplicar Item";
            this.mniGridItemDuplicar.Click += new global::System.EventHandler(this.mniGridItemDuplicar_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new global::System.Drawing.Size(202, 6);
            // 
            // mniGridItemSalvarLayout
            // 
            this.mniGridItemSalvarLayout.Name = "mniGridItemSalvarLayout";
            this.mniGridItemSalvarLayout.Size = new global::System.Drawing.Size(205, 22);
            this.mniGridItemSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItemSalvarLayout.Click += new global::System.EventHandler(this.mniGridItemSalvarLayout_Click);
            // 
            // mniGridItemRestaurarLayout
            // 
            this.mniGridItemRestaurarLayout.Name = "mniGridItemRestaurarLayout";
            this.mniGridItemRestaurarLayout.Size = new global::System.Drawing.Size(205, 22);
            this.mniGridItemRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItemRestaurarLayout.Click += new global::System.EventHandler(this.mniGridItemRestaurarLayout_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new global::System.Drawing.Size(202, 6);
            // 
            // mniGridItemExportarExcel
            // 
            this.mniGridItemExportarExcel.Name = "mniGridItemExportarExcel";
            this.mniGridItemExportarExcel.Size = new global::System.Drawing.Size(205, 22);
            this.mniGridItemExportarExcel.Text = "Exportar para Excel";
            this.mniGridItemExportarExcel.Click += new global::System.EventHandler(this.mniGridItemExportarExcel_Click);
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = global::System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = global::System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = global::System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = global::System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHandle,
            this.gridColumn16,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumnQuantidade,
            this.gridColumnValor,
            this.gridColumn11,
            this.gridColumn28,
            this.gridColumn15,
            this.gridColumn23,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn26,
            this.gridColumn27});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsBehavior.Editable = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsView.ColumnAutoWidth = false;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.DoubleClick += new global::System.EventHandler(this.grdvwItens_DoubleClick);
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "gridColumnHandle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Código Item";
            this.gridColumn16.FieldName = "IteHandle.Codigo";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 70;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Descrição Item";
            this.gridColumn7.FieldName = "IteDescricao";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 320;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Und";
            this.gridColumn8.FieldName = "IteUnid";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            this.gridColumn8.Width = 33;
            // 
            // gridColumnQuantidade
            // 
            this.gridColumnQuantidade.Caption = "Quantidade";
            this.gridColumnQuantidade.DisplayFormat.FormatString = "N03";
            this.gridColumnQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuantidade.FieldName = "Quantidade";
            this.gridColumnQuantidade.Name = "gridColumnQuantidade";
            this.gridColumnQuantidade.Visible = true;
            this.gridColumnQuantidade.VisibleIndex = 3;
            this.gridColumnQuantidade.Width = 66;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.DisplayFormat.FormatString = "N04";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "Valor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 4;
            this.gridColumnValor.Width = 78;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Desconto";
            this.gridColumn11.DisplayFormat.FormatString = "N02";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn11.FieldName = "Desconto";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 60;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Acréscimo";
            this.gridColumn28.DisplayFormat.FormatString = "N02";
            this.gridColumn28.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn28.FieldName = "ValorAcrescimo";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 6;
            this.gridColumn28.Width = 63;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Total";
            this.gridColumn15.DisplayFormat.FormatString = "N02";
            this.gridColumn15.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn15.FieldName = "Total";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 7;
            this.gridColumn15.Width = 80;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "CST ICMS";
            this.gridColumn23.FieldName = "IteTrib";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 8;
            // 
            // gridColumn24
            // 
            this.gridColumn24.Caption = "CST PIS";
            this.gridColumn24.FieldName = "IteTribPis";
            this.gridColumn24.Name = "gridColumn24";
            this.gridColumn24.Visible = true;
            this.gridColumn24.VisibleIndex = 9;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "CST COFINS";
            this.gridColumn25.FieldName = "IteTribCofins";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 10;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "NCM";
            this.gridColumn26.FieldName = "IteCf";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 11;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "CFOP";
            this.gridColumn27.FieldName = "TribCfop";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 12;
            // 
            // pnlManutItens
            // 
            this.pnlManutItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutItens.Controls.Add(this.btnExcluirTodosItensNota);
            this.pnlManutItens.Controls.Add(this.btnExcluirItemNota);
            this.pnlManutItens.Controls.Add(this.btnAlterarItemNota);
            this.pnlManutItens.Controls.Add(this.btnIncluirItemNota);
            this.pnlManutItens.Dock = global::System.Windows.Forms.DockStyle.Right;
            this.pnlManutItens.Location = new global::System.Drawing.Point(754, 15);
            this.pnlManutItens.Name = "pnlManutItens";
            this.pnlManutItens.Size = new global::System.Drawing.Size(29, 118);
            this.pnlManutItens.TabIndex = 10035;
            // 
            // btnExcluirTodosItensNota
            // 
            this.btnExcluirTodosItensNota.Enabled = false;
            this.btnExcluirTodosItensNota.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnExcluirTodosItensNota.ImageOptions.Image")));
            this.btnExcluirTodosItensNota.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirTodosItensNota.Location = new global::System.Drawing.Point(2, 88);
            this.btnExcluirTodosItensNota.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnExcluirTodosItensNota.Name = "btnExcluirTodosItensNota";
            this.btnExcluirTodosItensNota.Size = new global::System.Drawing.Size(24, 25);
            this.btnExcluirTodosItensNota.TabIndex = 6;
            this.btnExcluirTodosItensNota.Tag = "-1";
            this.btnExcluirTodosItensNota.ToolTip = "Excluir todos os itens da nota - CTRL + E";
            this.btnExcluirTodosItensNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirTodosItensNota.Click += new global::System.EventHandler(this.btnExcluirTodosItensNota_Click);
            // 
            // btnExcluirItemNota
            // 
            this.btnExcluirItemNota.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnExcluirItemNota.ImageOptions.Image")));
            this.btnExcluirItemNota.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExcluirItemNota.Location = new global::System.Drawing.Point(2, 57);
            this.btnExcluirItemNota.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnExcluirItemNota.Name = "btnExcluirItemNota";
            this.btnExcluirItemNota.Size = new global::System.Drawing.Size(24, 25);
            this.btnExcluirItemNota.TabIndex = 5;
            this.btnExcluirItemNota.Tag = "-1";
            this.btnExcluirItemNota.ToolTip = "Excluir o item da nota - ALT + E";
            this.btnExcluirItemNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirItemNota.Click += new global::System.EventHandler(this.btnExcluirItemNota_Click);
            // 
            // btnAlterarItemNota
            // 
            this.btnAlterarItemNota.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnAlterarItemNota.ImageOptions.Image")));
            this.btnAlterarItemNota.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAlterarItemNota.Location = new global::System.Drawing.Point(2, 31);
            this.btnAlterarItemNota.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnAlterarItemNota.Name = "btnAlterarItemNota";
            this.btnAlterarItemNota.Size = new global::System.Drawing.Size(24, 25);
            this.btnAlterarItemNota.TabIndex = 4;
            this.btnAlterarItemNota.Tag = "-1";
            this.btnAlterarItemNota.ToolTip = "Alterar o item da nota - ALT + A";
            this.btnAlterarItemNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarItemNota.Click += new global::System.EventHandler(this.btnAlterarItemNota_Click);
            // 
            // btnIncluirItemNota
            // 
            this.btnIncluirItemNota.ImageOptions.Image = ((global::System.Drawing.Image)(resources.GetObject("btnIncluirItemNota.ImageOptions.Image")));
            this.btnIncluirItemNota.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnIncluirItemNota.Location = new global::System.Drawing.Point(2, 5);
            this.btnIncluirItemNota.Margin = new global::System.Windows.Forms.Padding(0);
            this.btnIncluirItemNota.Name = "btnIncluirItemNota";
            this.btnIncluirItemNota.Size = new global::System.Drawing.Size(24, 25);
            this.btnIncluirItemNota.TabIndex = 1;
            this.btnIncluirItemNota.Tag = "-1";
            this.btnIncluirItemNota.ToolTip = "Incluir item na nota - ALT + I";
            this.btnIncluirItemNota.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirItemNota.Click += new global::System.EventHandler(this.btnIncluirItemNota_Click);
            // 
            // pnlNota
            // 
            this.pnlNota.Controls.Add(this.gpbNota);
            this.pnlNota.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.pnlNota.Location = new global::System.Drawing.Point(0, 0);
            this.pnlNota.Name = "pnlNota";
            this.pnlNota.Size = new global::System.Drawing.Size(788, 178);
            this.pnlNota.TabIndex = 10037;
            // 
            // gpbNota
            // 
            this.gpbNota.BackgroundImageLayout = global::System.Windows.Forms.ImageLayout.None;
            this.gpbNota.Controls.Add(this.lkpGrupoGerencial);
            this.gpbNota.Controls.Add(this.lblGrupoGerencial);
            this.gpbNota.Controls.Add(this.lkpCondicao);
            this.gpbNota.Controls.Add(this.lblDtEmissao);
            this.gpbNota.Controls.Add(this.lkpTipoNota);
            this.gpbNota.Controls.Add(this.lkpPesConta);
            this.gpbNota.Controls.Add(this.edtPesNome);
            this.gpbNota.Controls.Add(this.edtPesEnderecoCompleto);
            this.gpbNota.Controls.Add(this.edtPesUF);
            this.gpbNota.Controls.Add(this.lblPesCidade);
            this.gpbNota.Controls.Add(this.lblPesTelefone);
            this.gpbNota.Controls.Add(this.edtPesCidade);
            this.gpbNota.Controls.Add(this.lblPesUF);
            this.gpbNota.Controls.Add(this.edtPesBairro);
            this.gpbNota.Controls.Add(this.lblPesBairro);
            this.gpbNota.Controls.Add(this.edtPesTelefone);
            this.gpbNota.Controls.Add(this.edtPesInscEst);
            this.gpbNota.Controls.Add(this.lblPesInscEst);
            this.gpbNota.Controls.Add(this.lblPesEndereco);
            this.gpbNota.Controls.Add(this.lblPesConta);
            this.gpbNota.Controls.Add(this.edtPesCnpjCpf);
            this.gpbNota.Controls.Add(this.lblPesCnpjCpf);
            this.gpbNota.Controls.Add(this.lblPessoa);
            this.gpbNota.Controls.Add(this.lkpPessoa);
            this.gpbNota.Controls.Add(this.lkpCentroCusto);
            this.gpbNota.Controls.Add(this.lblCentroCusto);
            this.gpbNota.Controls.Add(this.lblCondicao);
            this.gpbNota.Controls.Add(this.lblTabela);
            this.gpbNota.Controls.Add(this.lkpTabela);
            this.gpbNota.Controls.Add(this.lblPreco);
            this.gpbNota.Controls.Add(this.cbbPreco);
            this.gpbNota.Controls.Add(this.edtData);
            this.gpbNota.Controls.Add(this.lblData);
            this.gpbNota.Controls.Add(this.edtDtDigitacao);
            this.gpbNota.Controls.Add(this.lblDtDigitacao);
            this.gpbNota.Controls.Add(this.edtDtEmissao);
            this.gpbNota.Controls.Add(this.lblNumero);
            this.gpbNota.Controls.Add(this.edtNumero);
            this.gpbNota.Controls.Add(this.lblTipoNota);
            this.gpbNota.Controls.Add(this.lblOS);
            this.gpbNota.Controls.Add(this.edtOS);
            this.gpbNota.Controls.Add(this.lblControle);
            this.gpbNota.Controls.Add(this.edtHandle);
            this.gpbNota.Controls.Add(this.lkpFilial);
            this.gpbNota.Controls.Add(this.lblFilial);
            this.gpbNota.Location = new global::System.Drawing.Point(7, 0);
            this.gpbNota.Name = "gpbNota";
            this.gpbNota.Size = new global::System.Drawing.Size(767, 176);
            this.gpbNota.TabIndex = 1;
            this.gpbNota.TabStop = false;
            // 
            // lkpGrupoGerencial
            // 
            this.lkpGrupoGerencial.Location = new global::System.Drawing.Point(375, 151);
            this.lkpGrupoGerencial.Name = "lkpGrupoGerencial";
            editorButtonImageOptions11.EnableTransparency = false;
            this.lkpGrupoGerencial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.None), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpGrupoGerencial.Properties.CharacterCasing = global::System.Windows.Forms.CharacterCasing.Upper;
            this.lkpGrupoGerencial.Size = new global::System.Drawing.Size(199, 20);
            this.lkpGrupoGerencial.StyleController = this.styleController;
            this.lkpGrupoGerencial.TabIndex = 46;
            this.lkpGrupoGerencial.ToolTip = "Grupo Gerencial";
            this.lkpGrupoGerencial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpGrupoGerencial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpGrupoGerencial_ButtonClick);
            this.lkpGrupoGerencial.Leave += new global::System.EventHandler(this.lkpGrupoGerencial_Leave);
            // 
            // lblGrupoGerencial
            // 
            this.lblGrupoGerencial.Location = new global::System.Drawing.Point(336, 155);
            this.lblGrupoGerencial.Name = "lblGrupoGerencial";
            this.lblGrupoGerencial.Size = new global::System.Drawing.Size(36, 13);
            this.lblGrupoGerencial.TabIndex = 45;
            this.lblGrupoGerencial.Text = "Grupo: ";
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.EditValue = "";
            this.lkpCondicao.Location = new global::System.Drawing.Point(63, 151);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.Delete), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCondicao.Size = new global::System.Drawing.Size(266, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 44;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Leave += new global::System.EventHandler(this.lkpCondicao_Leave);
            // 
            // lblDtEmissao
            // 
            this.lblDtEmissao.Location = new global::System.Drawing.Point(517, 40);
            this.lblDtEmissao.Name = "lblDtEmissao";
            this.lblDtEmissao.Size = new global::System.Drawing.Size(42, 13);
            this.lblDtEmissao.TabIndex = 14;
            this.lblDtEmissao.Text = "Emissão:";
            // 
            // lkpTipoNota
            // 
            this.lkpTipoNota.Location = new global::System.Drawing.Point(63, 36);
            this.lkpTipoNota.Name = "lkpTipoNota";
            this.lkpTipoNota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTipoNota.Size = new global::System.Drawing.Size(323, 20);
            this.lkpTipoNota.StyleController = this.styleController;
            this.lkpTipoNota.TabIndex = 11;
            this.lkpTipoNota.ToolTip = "Informe um tipo de Nota para fazer a busca do Pedido(F6)";
            this.lkpTipoNota.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoNota_ButtonClick);
            this.lkpTipoNota.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpTipoNota_EditValueChanging);
            this.lkpTipoNota.Leave += new global::System.EventHandler(this.lkpTipoNota_Leave);
            // 
            // lkpPesConta
            // 
            this.lkpPesConta.Location = new global::System.Drawing.Point(641, 82);
            this.lkpPesConta.Name = "lkpPesConta";
            this.lkpPesConta.Properties.Appearance.BackColor = global::System.Drawing.Color.White;
            this.lkpPesConta.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPesConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject57, serializableAppearanceObject58, serializableAppearanceObject59, serializableAppearanceObject60, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.Delete), serializableAppearanceObject61, serializableAppearanceObject62, serializableAppearanceObject63, serializableAppearanceObject64, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPesConta.Size = new global::System.Drawing.Size(120, 20);
            this.lkpPesConta.StyleController = this.styleController;
            this.lkpPesConta.TabIndex = 28;
            this.lkpPesConta.TabStop = false;
            this.lkpPesConta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPesConta_ButtonClick);
            this.lkpPesConta.KeyPress += new global::System.Windows.Forms.KeyPressEventHandler(this.lkpPesConta_KeyPress);
            this.lkpPesConta.Leave += new global::System.EventHandler(this.lkpPesConta_Leave);
            // 
            // edtPesNome
            // 
            this.edtPesNome.Location = new global::System.Drawing.Point(331, 82);
            this.edtPesNome.Name = "edtPesNome";
            this.edtPesNome.Properties.MaxLength = 60;
            this.edtPesNome.Properties.ReadOnly = true;
            this.edtPesNome.Size = new global::System.Drawing.Size(243, 20);
            this.edtPesNome.StyleController = this.styleController;
            this.edtPesNome.TabIndex = 26;
            this.edtPesNome.TabStop = false;
            // 
            // edtPesEnderecoCompleto
            // 
            this.edtPesEnderecoCompleto.Location = new global::System.Drawing.Point(63, 105);
            this.edtPesEnderecoCompleto.Name = "edtPesEnderecoCompleto";
            this.edtPesEnderecoCompleto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions17, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject65, serializableAppearanceObject66, serializableAppearanceObject67, serializableAppearanceObject68, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtPesEnderecoCompleto.Properties.ReadOnly = true;
            this.edtPesEnderecoCompleto.Size = new global::System.Drawing.Size(266, 20);
            this.edtPesEnderecoCompleto.StyleController = this.styleController;
            this.edtPesEnderecoCompleto.TabIndex = 30;
            this.edtPesEnderecoCompleto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtPesEnderecoCompleto_ButtonClick);
            // 
            // edtPesUF
            // 
            this.edtPesUF.EditValue = "";
            this.edtPesUF.Location = new global::System.Drawing.Point(375, 128);
            this.edtPesUF.Name = "edtPesUF";
            this.edtPesUF.Properties.MaxLength = 2;
            this.edtPesUF.Properties.ReadOnly = true;
            this.edtPesUF.Size = new global::System.Drawing.Size(23, 20);
            this.edtPesUF.StyleController = this.styleController;
            this.edtPesUF.TabIndex = 38;
            this.edtPesUF.TabStop = false;
            // 
            // lblPesCidade
            // 
            this.lblPesCidade.Location = new global::System.Drawing.Point(7, 132);
            this.lblPesCidade.Name = "lblPesCidade";
            this.lblPesCidade.Size = new global::System.Drawing.Size(40, 13);
            this.lblPesCidade.TabIndex = 35;
            this.lblPesCidade.Text = "Cidade :";
            // 
            // lblPesTelefone
            // 
            this.lblPesTelefone.Location = new global::System.Drawing.Point(404, 132);
            this.lblPesTelefone.Name = "lblPesTelefone";
            this.lblPesTelefone.Size = new global::System.Drawing.Size(49, 13);
            this.lblPesTelefone.TabIndex = 39;
            this.lblPesTelefone.Text = "Telefone :";
            // 
            // edtPesCidade
            // 
            this.edtPesCidade.Location = new global::System.Drawing.Point(63, 128);
            this.edtPesCidade.Name = "edtPesCidade";
            this.edtPesCidade.Properties.MaxLength = 50;
            this.edtPesCidade.Properties.ReadOnly = true;
            this.edtPesCidade.Size = new global::System.Drawing.Size(266, 20);
            this.edtPesCidade.StyleController = this.styleController;
            this.edtPesCidade.TabIndex = 36;
            this.edtPesCidade.TabStop = false;
            // 
            // lblPesUF
            // 
            this.lblPesUF.Location = new global::System.Drawing.Point(336, 132);
            this.lblPesUF.Name = "lblPesUF";
            this.lblPesUF.Size = new global::System.Drawing.Size(20, 13);
            this.lblPesUF.TabIndex = 37;
            this.lblPesUF.Text = "UF :";
            // 
            // edtPesBairro
            // 
            this.edtPesBairro.Location = new global::System.Drawing.Point(375, 105);
            this.edtPesBairro.Name = "edtPesBairro";
            this.edtPesBairro.Properties.MaxLength = 60;
            this.edtPesBairro.Properties.ReadOnly = true;
            this.edtPesBairro.Size = new global::System.Drawing.Size(199, 20);
            this.edtPesBairro.StyleController = this.styleController;
            this.edtPesBairro.TabIndex = 32;
            this.edtPesBairro.TabStop = false;
            // 
            // lblPesBairro
            // 
            this.lblPesBairro.Location = new global::System.Drawing.Point(336, 109);
            this.lblPesBairro.Name = "lblPesBairro";
            this.lblPesBairro.Size = new global::System.Drawing.Size(35, 13);
            this.lblPesBairro.TabIndex = 31;
            this.lblPesBairro.Text = "Bairro :";
            // 
            // edtPesTelefone
            // 
            this.edtPesTelefone.Location = new global::System.Drawing.Point(456, 128);
            this.edtPesTelefone.Name = "edtPesTelefone";
            this.edtPesTelefone.Properties.MaxLength = 20;
            this.edtPesTelefone.Properties.ReadOnly = true;
            this.edtPesTelefone.Size = new global::System.Drawing.Size(118, 20);
            this.edtPesTelefone.StyleController = this.styleController;
            this.edtPesTelefone.TabIndex = 40;
            this.edtPesTelefone.TabStop = false;
            // 
            // edtPesInscEst
            // 
            this.edtPesInscEst.Location = new global::System.Drawing.Point(641, 128);
            this.edtPesInscEst.Name = "edtPesInscEst";
            this.edtPesInscEst.Properties.MaxLength = 20;
            this.edtPesInscEst.Properties.ReadOnly = true;
            this.edtPesInscEst.Size = new global::System.Drawing.Size(120, 20);
            this.edtPesInscEst.StyleController = this.styleController;
            this.edtPesInscEst.TabIndex = 42;
            this.edtPesInscEst.TabStop = false;
            // 
            // lblPesInscEst
            // 
            this.lblPesInscEst.Location = new global::System.Drawing.Point(580, 132);
            this.lblPesInscEst.Name = "lblPesInscEst";
            this.lblPesInscEst.Size = new global::System.Drawing.Size(53, 13);
            this.lblPesInscEst.TabIndex = 41;
            this.lblPesInscEst.Text = "Inscr. Est :";
            // 
            // lblPesEndereco
            // 
            this.lblPesEndereco.Location = new global::System.Drawing.Point(7, 109);
            this.lblPesEndereco.Name = "lblPesEndereco";
            this.lblPesEndereco.Size = new global::System.Drawing.Size(52, 13);
            this.lblPesEndereco.TabIndex = 29;
            this.lblPesEndereco.Text = "Endereço :";
            // 
            // lblPesConta
            // 
            this.lblPesConta.Location = new global::System.Drawing.Point(580, 85);
            this.lblPesConta.Name = "lblPesConta";
            this.lblPesConta.Size = new global::System.Drawing.Size(36, 13);
            this.lblPesConta.TabIndex = 27;
            this.lblPesConta.Text = "Conta :";
            // 
            // edtPesCnpjCpf
            // 
            this.edtPesCnpjCpf.Location = new global::System.Drawing.Point(641, 105);
            this.edtPesCnpjCpf.Name = "edtPesCnpjCpf";
            this.edtPesCnpjCpf.Properties.MaxLength = 20;
            this.edtPesCnpjCpf.Properties.ReadOnly = true;
            this.edtPesCnpjCpf.Size = new global::System.Drawing.Size(120, 20);
            this.edtPesCnpjCpf.StyleController = this.styleController;
            this.edtPesCnpjCpf.TabIndex = 34;
            this.edtPesCnpjCpf.TabStop = false;
            // 
            // lblPesCnpjCpf
            // 
            this.lblPesCnpjCpf.Location = new global::System.Drawing.Point(580, 109);
            this.lblPesCnpjCpf.Name = "lblPesCnpjCpf";
            this.lblPesCnpjCpf.Size = new global::System.Drawing.Size(55, 13);
            this.lblPesCnpjCpf.TabIndex = 33;
            this.lblPesCnpjCpf.Text = "CNPJ/CPF :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new global::System.Drawing.Point(7, 86);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new global::System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 24;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new global::System.Drawing.Point(63, 82);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions18, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject69, serializableAppearanceObject70, serializableAppearanceObject71, serializableAppearanceObject72, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpPessoa.Size = new global::System.Drawing.Size(266, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 25;
            this.lkpPessoa.ToolTip = "Busca por Código ou Nome";
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lkpPessoa_EditValueChanging);
            this.lkpPessoa.Leave += new global::System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lkpCentroCusto
            // 
            this.lkpCentroCusto.Location = new global::System.Drawing.Point(63, 59);
            this.lkpCentroCusto.Name = "lkpCentroCusto";
            this.lkpCentroCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions19, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject73, serializableAppearanceObject74, serializableAppearanceObject75, serializableAppearanceObject76, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, true, false, editorButtonImageOptions20, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.Delete), serializableAppearanceObject77, serializableAppearanceObject78, serializableAppearanceObject79, serializableAppearanceObject80, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpCentroCusto.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Codigo_Descricao", "Codigo_Descricao")});
            this.lkpCentroCusto.Properties.DisplayMember = "NCdCCusto";
            this.lkpCentroCusto.Properties.NullText = "";
            this.lkpCentroCusto.Properties.ShowHeader = false;
            this.lkpCentroCusto.Properties.ValueMember = "Handle";
            this.lkpCentroCusto.Size = new global::System.Drawing.Size(323, 20);
            this.lkpCentroCusto.StyleController = this.styleController;
            this.lkpCentroCusto.TabIndex = 19;
            this.lkpCentroCusto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCentroCusto_ButtonClick);
            this.lkpCentroCusto.Leave += new global::System.EventHandler(this.lkpCentroCusto_Leave);
            // 
            // lblCentroCusto
            // 
            this.lblCentroCusto.Location = new global::System.Drawing.Point(7, 63);
            this.lblCentroCusto.Name = "lblCentroCusto";
            this.lblCentroCusto.Size = new global::System.Drawing.Size(49, 13);
            this.lblCentroCusto.TabIndex = 18;
            this.lblCentroCusto.Text = "C. Custo :";
            // 
            // lblCondicao
            // 
            this.lblCondicao.Location = new global::System.Drawing.Point(7, 155);
            this.lblCondicao.Name = "lblCondicao";
            this.lblCondicao.Size = new global::System.Drawing.Size(51, 13);
            this.lblCondicao.TabIndex = 43;
            this.lblCondicao.Text = "Condição :";
            // 
            // lblTabela
            // 
            this.lblTabela.Location = new global::System.Drawing.Point(392, 63);
            this.lblTabela.Name = "lblTabela";
            this.lblTabela.Size = new global::System.Drawing.Size(36, 13);
            this.lblTabela.TabIndex = 20;
            this.lblTabela.Text = "Tabela:";
            // 
            // lkpTabela
            // 
            this.lkpTabela.Location = new global::System.Drawing.Point(432, 59);
            this.lkpTabela.Name = "lkpTabela";
            this.lkpTabela.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, editorButtonImageOptions21, new DevExpress.Utils.KeyShortcut(global::System.Windows.Forms.Keys.F5), serializableAppearanceObject81, serializableAppearanceObject82, serializableAppearanceObject83, serializableAppearanceObject84, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpTabela.Size = new global::System.Drawing.Size(214, 20);
            this.lkpTabela.StyleController = this.styleController;
            this.lkpTabela.TabIndex = 21;
            this.lkpTabela.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTabela_ButtonClick);
            this.lkpTabela.Leave += new global::System.EventHandler(this.lkpTabela_Leave);
            // 
            // lblPreco
            // 
            this.lblPreco.Location = new global::System.Drawing.Point(652, 63);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new global::System.Drawing.Size(34, 13);
            this.lblPreco.TabIndex = 22;
            this.lblPreco.Text = "Preço :";
            // 
            // cbbPreco
            // 
            this.cbbPreco.EditValue = "1";
            this.cbbPreco.Location = new global::System.Drawing.Point(697, 59);
            this.cbbPreco.Name = "cbbPreco";
        }
    }
}
