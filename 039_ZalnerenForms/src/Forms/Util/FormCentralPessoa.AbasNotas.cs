using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Zalneren.Component;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormCentralPessoa: FormBase
    {
        #region InitializeComponent

        /// <summary>
        /// Método que inicializa parte dos componentes da tela
        /// </summary>
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormCentralPessoa));
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            GridLevelNode gridLevelNode2 = new GridLevelNode();
            GridLevelNode gridLevelNode3 = new GridLevelNode();
            // 
            // edtPeriodoFim
            // 
            this.edtPeriodoFim.Location = new System.Drawing.Point(190, 27);
            this.edtPeriodoFim.Name = "edtPeriodoFim";
            this.edtPeriodoFim.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.edtPeriodoFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPeriodoFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtPeriodoFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtPeriodoFim.Size = new System.Drawing.Size(95, 20);
            this.edtPeriodoFim.StyleController = this.styleController;
            this.edtPeriodoFim.TabIndex = 4;
            // 
            // pcbFotoPessoa
            // 
            this.pcbFotoPessoa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pcbFotoPessoa.Location = new System.Drawing.Point(6, 5);
            this.pcbFotoPessoa.Name = "pcbFotoPessoa";
            this.pcbFotoPessoa.Size = new System.Drawing.Size(98, 99);
            this.pcbFotoPessoa.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbFotoPessoa.TabIndex = 55;
            this.pcbFotoPessoa.TabStop = false;
            // 
            // btnCarregar
            // 
            this.btnCarregar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Carregar;
            this.btnCarregar.Location = new System.Drawing.Point(679, 72);
            this.btnCarregar.Name = "btnCarregar";
            this.btnCarregar.Size = new System.Drawing.Size(104, 32);
            this.btnCarregar.TabIndex = 3;
            this.btnCarregar.Tag = "";
            this.btnCarregar.Text = "Ca&rregar";
            this.btnCarregar.ToolTip = "Carregar os registros";
            this.btnCarregar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCarregar.Click += new System.EventHandler(this.btnCarregar_Click);
            // 
            // pnlCentral
            // 
            this.pnlCentral.Controls.Add(this.grpMovimentacoes);
            this.pnlCentral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCentral.Location = new System.Drawing.Point(0, 115);
            this.pnlCentral.Name = "pnlCentral";
            this.pnlCentral.Size = new System.Drawing.Size(792, 421);
            this.pnlCentral.TabIndex = 10003;
            // 
            // grpMovimentacoes
            // 
            this.grpMovimentacoes.Controls.Add(this.tbcMovimentacoes);
            this.grpMovimentacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpMovimentacoes.Location = new System.Drawing.Point(0, 0);
            this.grpMovimentacoes.Name = "grpMovimentacoes";
            this.grpMovimentacoes.Size = new System.Drawing.Size(792, 421);
            this.grpMovimentacoes.TabIndex = 0;
            this.grpMovimentacoes.Text = "Movimentações";
            // 
            // tbcMovimentacoes
            // 
            this.tbcMovimentacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMovimentacoes.Location = new System.Drawing.Point(2, 23);
            this.tbcMovimentacoes.Name = "tbcMovimentacoes";
            this.tbcMovimentacoes.SelectedTabPage = this.tabItensNotaEntrada;
            this.tbcMovimentacoes.Size = new System.Drawing.Size(788, 396);
            this.tbcMovimentacoes.TabIndex = 0;
            this.tbcMovimentacoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabItensNotaEntrada,
            this.tabItensNotaSaida,
            this.tabNotasEntrada,
            this.tabNotasSaida,
            this.tabPedidosEntrada,
            this.tabPedidosSaida,
            this.tabContasPagar,
            this.tabContasReceber,
            this.tabAnalise});
            // 
            // tabItensNotaEntrada
            // 
            this.tabItensNotaEntrada.Controls.Add(this.gpbItensNotaEntrada);
            this.tabItensNotaEntrada.Name = "tabItensNotaEntrada";
            this.tabItensNotaEntrada.Size = new System.Drawing.Size(786, 371);
            this.tabItensNotaEntrada.Text = "Produtos Entrada";
            // 
            // gpbItensNotaEntrada
            // 
            this.gpbItensNotaEntrada.Controls.Add(this.grdItensNotaEntrada);
            this.gpbItensNotaEntrada.Controls.Add(this.pnlConsultarItensNotasEntrada);
            this.gpbItensNotaEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbItensNotaEntrada.Location = new System.Drawing.Point(0, 0);
            this.gpbItensNotaEntrada.Name = "gpbItensNotaEntrada";
            this.gpbItensNotaEntrada.ShowCaption = false;
            this.gpbItensNotaEntrada.Size = new System.Drawing.Size(786, 371);
            this.gpbItensNotaEntrada.TabIndex = 3;
            // 
            // grdItensNotaEntrada
            // 
            this.grdItensNotaEntrada.ContextMenuStrip = this.cmsGridItensNotaEntrada;
            this.grdItensNotaEntrada.DataSource = this.bsItensNotaEntrada;
            this.grdItensNotaEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensNotaEntrada.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdItensNotaEntrada.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdItensNotaEntrada.Location = new System.Drawing.Point(2, 2);
            this.grdItensNotaEntrada.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensNotaEntrada.MainView = this.gridViewItensNotaEntrada;
            this.grdItensNotaEntrada.Name = "grdItensNotaEntrada";
            this.grdItensNotaEntrada.Size = new System.Drawing.Size(782, 331);
            this.grdItensNotaEntrada.TabIndex = 0;
            this.grdItensNotaEntrada.TabStop = false;
            this.grdItensNotaEntrada.UseEmbeddedNavigator = true;
            this.grdItensNotaEntrada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItensNotaEntrada});
            // 
            // cmsGridItensNotaEntrada
            // 
            this.cmsGridItensNotaEntrada.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridItensNotaEntrada,
            this.mniRestaurarGridItensNotaEntrada,
            this.toolStripMenuItem4,
            this.mniExportarGridItensNotaEntrada});
            this.cmsGridItensNotaEntrada.Name = "contextMenuStrip1";
            this.cmsGridItensNotaEntrada.Size = new System.Drawing.Size(206, 76);
            // 
            // mniSalvarGridItensNotaEntrada
            // 
            this.mniSalvarGridItensNotaEntrada.Name = "mniSalvarGridItensNotaEntrada";
            this.mniSalvarGridItensNotaEntrada.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridItensNotaEntrada.Text = "Salvar Layout da Lista";
            this.mniSalvarGridItensNotaEntrada.Click += new System.EventHandler(this.mniSalvarGridItensNotaEntrada_Click);
            // 
            // mniRestaurarGridItensNotaEntrada
            // 
            this.mniRestaurarGridItensNotaEntrada.Name = "mniRestaurarGridItensNotaEntrada";
            this.mniRestaurarGridItensNotaEntrada.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridItensNotaEntrada.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridItensNotaEntrada.Click += new System.EventHandler(this.mniRestaurarGridItensNotaEntrada_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(202, 6);
            // 
            // mniExportarGridItensNotaEntrada
            // 
            this.mniExportarGridItensNotaEntrada.Name = "mniExportarGridItensNotaEntrada";
            this.mniExportarGridItensNotaEntrada.Size = new System.Drawing.Size(205, 22);
            this.mniExportarGridItensNotaEntrada.Text = "Exportar para Excel";
            this.mniExportarGridItensNotaEntrada.Click += new System.EventHandler(this.mniExportarGridItensNotaEntrada_Click);
            // 
            // gridViewItensNotaEntrada
            // 
            this.gridViewItensNotaEntrada.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensNotaEntrada.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItensNotaEntrada.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensNotaEntrada.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItensNotaEntrada.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItensNotaEntrada.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItensNotaEntrada.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItensNotaEntrada.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn30,
            this.gridColumn37,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumnQuantidadeItemEntrada,
            this.gridColumnValorItemEntrada,
            this.gridColumn35,
            this.gridColumn36,
            this.gridColumnHandle});
            this.gridViewItensNotaEntrada.GridControl = this.grdItensNotaEntrada;
            this.gridViewItensNotaEntrada.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItensNotaEntrada.Name = "gridViewItensNotaEntrada";
            this.gridViewItensNotaEntrada.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItensNotaEntrada.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItensNotaEntrada.OptionsBehavior.Editable = false;
            this.gridViewItensNotaEntrada.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItensNotaEntrada.OptionsView.ColumnAutoWidth = false;
            this.gridViewItensNotaEntrada.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItensNotaEntrada.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "Controle";
            this.gridColumn30.FieldName = "Handle";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 0;
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "Nota";
            this.gridColumn37.FieldName = "NtaHandle.Handle";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Código Item";
            this.gridColumn1.FieldName = "IteHandle.Codigo";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 70;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Descrição Item";
            this.gridColumn2.FieldName = "IteDescricao";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 353;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Und";
            this.gridColumn3.FieldName = "IteUnid";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 4;
            this.gridColumn3.Width = 33;
            // 
            // gridColumnQuantidadeItemEntrada
            // 
            this.gridColumnQuantidadeItemEntrada.Caption = "Quantidade";
            this.gridColumnQuantidadeItemEntrada.DisplayFormat.FormatString = "N03";
            this.gridColumnQuantidadeItemEntrada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuantidadeItemEntrada.FieldName = "Quantidade";
            this.gridColumnQuantidadeItemEntrada.Name = "gridColumnQuantidadeItemEntrada";
            this.gridColumnQuantidadeItemEntrada.Visible = true;
            this.gridColumnQuantidadeItemEntrada.VisibleIndex = 5;
            this.gridColumnQuantidadeItemEntrada.Width = 66;
            // 
            // gridColumnValorItemEntrada
            // 
            this.gridColumnValorItemEntrada.Caption = "Valor";
            this.gridColumnValorItemEntrada.DisplayFormat.FormatString = "N04";
            this.gridColumnValorItemEntrada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorItemEntrada.FieldName = "Valor";
            this.gridColumnValorItemEntrada.Name = "gridColumnValorItemEntrada";
            this.gridColumnValorItemEntrada.Visible = true;
            this.gridColumnValorItemEntrada.VisibleIndex = 6;
            this.gridColumnValorItemEntrada.Width = 78;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "Desconto";
            this.gridColumn35.DisplayFormat.FormatString = "N02";
            this.gridColumn35.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn35.FieldName = "Desconto";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 7;
            this.gridColumn35.Width = 66;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "Total";
            this.gridColumn36.DisplayFormat.FormatString = "N02";
            this.gridColumn36.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn36.FieldName = "Total";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 8;
            this.gridColumn36.Width = 80;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "gridColumnHandle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            // 
            // pnlConsultarItensNotasEntrada
            // 
            this.pnlConsultarItensNotasEntrada.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlConsultarItensNotasEntrada.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlConsultarItensNotasEntrada.Appearance.Options.UseBackColor = true;
            this.pnlConsultarItensNotasEntrada.Appearance.Options.UseForeColor = true;
            this.pnlConsultarItensNotasEntrada.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConsultarItensNotasEntrada.Controls.Add(this.btnConsultarItemNotaEntrada);
            this.pnlConsultarItensNotasEntrada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConsultarItensNotasEntrada.Location = new System.Drawing.Point(2, 333);
            this.pnlConsultarItensNotasEntrada.Name = "pnlConsultarItensNotasEntrada";
            this.pnlConsultarItensNotasEntrada.Padding = new System.Windows.Forms.Padding(5);
            this.pnlConsultarItensNotasEntrada.Size = new System.Drawing.Size(782, 36);
            this.pnlConsultarItensNotasEntrada.TabIndex = 11;
            this.pnlConsultarItensNotasEntrada.TabStop = true;
            // 
            // btnConsultarItemNotaEntrada
            // 
            this.btnConsultarItemNotaEntrada.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarItemNotaEntrada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarItemNotaEntrada.ImageOptions.Image")));
            this.btnConsultarItemNotaEntrada.Location = new System.Drawing.Point(5, 5);
            this.btnConsultarItemNotaEntrada.Name = "btnConsultarItemNotaEntrada";
            this.btnConsultarItemNotaEntrada.Size = new System.Drawing.Size(90, 26);
            this.btnConsultarItemNotaEntrada.TabIndex = 0;
            this.btnConsultarItemNotaEntrada.Text = "&Consultar";
            this.btnConsultarItemNotaEntrada.ToolTip = "Consultar Item da Nota";
            this.btnConsultarItemNotaEntrada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarItemNotaEntrada.Click += new System.EventHandler(this.btnConsultarItemNotaEntrada_Click);
            // 
            // tabItensNotaSaida
            // 
            this.tabItensNotaSaida.Controls.Add(this.gpbItensNotaSaida);
            this.tabItensNotaSaida.Name = "tabItensNotaSaida";
            this.tabItensNotaSaida.Size = new System.Drawing.Size(786, 371);
            this.tabItensNotaSaida.Text = "Produtos Saída";
            // 
            // gpbItensNotaSaida
            // 
            this.gpbItensNotaSaida.Controls.Add(this.grdItensNotaSaida);
            this.gpbItensNotaSaida.Controls.Add(this.pnlConsultarItensNotasSaida);
            this.gpbItensNotaSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbItensNotaSaida.Location = new System.Drawing.Point(0, 0);
            this.gpbItensNotaSaida.Name = "gpbItensNotaSaida";
            this.gpbItensNotaSaida.ShowCaption = false;
            this.gpbItensNotaSaida.Size = new System.Drawing.Size(786, 371);
            this.gpbItensNotaSaida.TabIndex = 4;
            // 
            // grdItensNotaSaida
            // 
            this.grdItensNotaSaida.ContextMenuStrip = this.cmsGridItensNotaSaida;
            this.grdItensNotaSaida.DataSource = this.bsItensNotaSaida;
            this.grdItensNotaSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensNotaSaida.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdItensNotaSaida.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdItensNotaSaida.Location = new System.Drawing.Point(2, 2);
            this.grdItensNotaSaida.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensNotaSaida.MainView = this.gridViewItensNotaSaida;
            this.grdItensNotaSaida.Name = "grdItensNotaSaida";
            this.grdItensNotaSaida.Size = new System.Drawing.Size(782, 331);
            this.grdItensNotaSaida.TabIndex = 0;
            this.grdItensNotaSaida.TabStop = false;
            this.grdItensNotaSaida.UseEmbeddedNavigator = true;
            this.grdItensNotaSaida.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItensNotaSaida});
            // 
            // cmsGridItensNotaSaida
            // 
            this.cmsGridItensNotaSaida.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridItensNotaSaida,
            this.mniRestaurarGridItensNotaSaida,
            this.toolStripSeparator1,
            this.mniExportarGridItensNotaSaida});
            this.cmsGridItensNotaSaida.Name = "contextMenuStrip1";
            this.cmsGridItensNotaSaida.Size = new System.Drawing.Size(206, 76);
            // 
            // mniSalvarGridItensNotaSaida
            // 
            this.mniSalvarGridItensNotaSaida.Name = "mniSalvarGridItensNotaSaida";
            this.mniSalvarGridItensNotaSaida.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridItensNotaSaida.Text = "Salvar Layout da Lista";
            this.mniSalvarGridItensNotaSaida.Click += new System.EventHandler(this.mniSalvarGridItensNotaSaida_Click);
            // 
            // mniRestaurarGridItensNotaSaida
            // 
            this.mniRestaurarGridItensNotaSaida.Name = "mniRestaurarGridItensNotaSaida";
            this.mniRestaurarGridItensNotaSaida.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridItensNotaSaida.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridItensNotaSaida.Click += new System.EventHandler(this.mniRestaurarGridItensNotaSaida_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniExportarGridItensNotaSaida
            // 
            this.mniExportarGridItensNotaSaida.Name = "mniExportarGridItensNotaSaida";
            this.mniExportarGridItensNotaSaida.Size = new System.Drawing.Size(205, 22);
            this.mniExportarGridItensNotaSaida.Text = "Exportar para Excel";
            this.mniExportarGridItensNotaSaida.Click += new System.EventHandler(this.mniExportarGridItensNotaSaida_Click);
            // 
            // gridViewItensNotaSaida
            // 
            this.gridViewItensNotaSaida.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensNotaSaida.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItensNotaSaida.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensNotaSaida.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItensNotaSaida.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItensNotaSaida.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItensNotaSaida.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItensNotaSaida.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn57,
            this.gridColumn58,
            this.gridColumnQuantidadeItemSaida,
            this.gridColumnValorItemSaida,
            this.gridColumn61,
            this.gridColumn62,
            this.gridColumn63});
            this.gridViewItensNotaSaida.GridControl = this.grdItensNotaSaida;
            this.gridViewItensNotaSaida.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItensNotaSaida.Name = "gridViewItensNotaSaida";
            this.gridViewItensNotaSaida.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItensNotaSaida.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItensNotaSaida.OptionsBehavior.Editable = false;
            this.gridViewItensNotaSaida.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItensNotaSaida.OptionsView.ColumnAutoWidth = false;
            this.gridViewItensNotaSaida.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItensNotaSaida.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "Controle";
            this.gridColumn54.FieldName = "Handle";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 0;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "Nota";
            this.gridColumn55.FieldName = "NtaHandle.Handle";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 1;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "Código Item";
            this.gridColumn56.FieldName = "IteHandle.Codigo";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 2;
            this.gridColumn56.Width = 70;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "Descrição Item";
            this.gridColumn57.FieldName = "IteDescricao";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.Visible = true;
            this.gridColumn57.VisibleIndex = 3;
            this.gridColumn57.Width = 353;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "Und";
            this.gridColumn58.FieldName = "IteUnid";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 4;
            this.gridColumn58.Width = 33;
            // 
            // gridColumnQuantidadeItemSaida
            // 
            this.gridColumnQuantidadeItemSaida.Caption = "Quantidade";
            this.gridColumnQuantidadeItemSaida.DisplayFormat.FormatString = "N03";
            this.gridColumnQuantidadeItemSaida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQuantidadeItemSaida.FieldName = "Quantidade";
            this.gridColumnQuantidadeItemSaida.Name = "gridColumnQuantidadeItemSaida";
            this.gridColumnQuantidadeItemSaida.Visible = true;
            this.gridColumnQuantidadeItemSaida.VisibleIndex = 5;
            this.gridColumnQuantidadeItemSaida.Width = 66;
            // 
            // gridColumnValorItemSaida
            // 
            this.gridColumnValorItemSaida.Caption = "Valor";
            this.gridColumnValorItemSaida.DisplayFormat.FormatString = "N04";
            this.gridColumnValorItemSaida.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorItemSaida.FieldName = "Valor";
            this.gridColumnValorItemSaida.Name = "gridColumnValorItemSaida";
            this.gridColumnValorItemSaida.Visible = true;
            this.gridColumnValorItemSaida.VisibleIndex = 6;
            this.gridColumnValorItemSaida.Width = 78;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "Desconto";
            this.gridColumn61.DisplayFormat.FormatString = "N02";
            this.gridColumn61.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn61.FieldName = "Desconto";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 7;
            this.gridColumn61.Width = 66;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "Total";
            this.gridColumn62.DisplayFormat.FormatString = "N02";
            this.gridColumn62.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn62.FieldName = "Total";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 8;
            this.gridColumn62.Width = 80;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "gridColumnHandle";
            this.gridColumn63.FieldName = "Handle";
            this.gridColumn63.Name = "gridColumn63";
            // 
            // pnlConsultarItensNotasSaida
            // 
            this.pnlConsultarItensNotasSaida.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlConsultarItensNotasSaida.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlConsultarItensNotasSaida.Appearance.Options.UseBackColor = true;
            this.pnlConsultarItensNotasSaida.Appearance.Options.UseForeColor = true;
            this.pnlConsultarItensNotasSaida.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConsultarItensNotasSaida.Controls.Add(this.btnConsultarItemNotaSaida);
            this.pnlConsultarItensNotasSaida.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConsultarItensNotasSaida.Location = new System.Drawing.Point(2, 333);
            this.pnlConsultarItensNotasSaida.Name = "pnlConsultarItensNotasSaida";
            this.pnlConsultarItensNotasSaida.Padding = new System.Windows.Forms.Padding(5);
            this.pnlConsultarItensNotasSaida.Size = new System.Drawing.Size(782, 36);
            this.pnlConsultarItensNotasSaida.TabIndex = 11;
            this.pnlConsultarItensNotasSaida.TabStop = true;
            // 
            // btnConsultarItemNotaSaida
            // 
            this.btnConsultarItemNotaSaida.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarItemNotaSaida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarItemNotaSaida.ImageOptions.Image")));
            this.btnConsultarItemNotaSaida.Location = new System.Drawing.Point(5, 5);
            this.btnConsultarItemNotaSaida.Name = "btnConsultarItemNotaSaida";
            this.btnConsultarItemNotaSaida.Size = new System.Drawing.Size(90, 26);
            this.btnConsultarItemNotaSaida.TabIndex = 0;
            this.btnConsultarItemNotaSaida.Text = "&Consultar";
            this.btnConsultarItemNotaSaida.ToolTip = "Consultar Item da Nota";
            this.btnConsultarItemNotaSaida.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarItemNotaSaida.Click += new System.EventHandler(this.btnConsultarItemNotaSaida_Click);
            // 
            // tabNotasEntrada
            // 
            this.tabNotasEntrada.Controls.Add(this.gpbNotasEntrada);
            this.tabNotasEntrada.Name = "tabNotasEntrada";
            this.tabNotasEntrada.Size = new System.Drawing.Size(786, 371);
            this.tabNotasEntrada.Text = "Notas Entrada";
            // 
            // gpbNotasEntrada
            // 
            this.gpbNotasEntrada.Controls.Add(this.grdNotasEntrada);
            this.gpbNotasEntrada.Controls.Add(this.grpItensNotaEntrada);
            this.gpbNotasEntrada.Controls.Add(this.pnlConsultarNotasEntrada);
            this.gpbNotasEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbNotasEntrada.Location = new System.Drawing.Point(0, 0);
            this.gpbNotasEntrada.Name = "gpbNotasEntrada";
            this.gpbNotasEntrada.ShowCaption = false;
            this.gpbNotasEntrada.Size = new System.Drawing.Size(786, 371);
            this.gpbNotasEntrada.TabIndex = 2;
            // 
            // grdNotasEntrada
            // 
            this.grdNotasEntrada.ContextMenuStrip = this.cmsGridNotasEntrada;
            this.grdNotasEntrada.DataSource = this.bsNotasEntrada;
            this.grdNotasEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdNotasEntrada.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdNotasEntrada.Location = new System.Drawing.Point(2, 2);
            this.grdNotasEntrada.LookAndFeel.UseWindowsXPTheme = true;
            this.grdNotasEntrada.MainView = this.gridViewNotasEntrada;
            this.grdNotasEntrada.Name = "grdNotasEntrada";
            this.grdNotasEntrada.Size = new System.Drawing.Size(782, 164);
            this.grdNotasEntrada.TabIndex = 2;
            this.grdNotasEntrada.UseEmbeddedNavigator = true;
            this.grdNotasEntrada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotasEntrada});
            // 
            // cmsGridNotasEntrada
            // 
            this.cmsGridNotasEntrada.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridNotasEntrada,
            this.mniRestaurarGridNotasEntrada,
            this.toolStripMenuItem3,
            this.mniExportarGridNotasEntrada});
            this.cmsGridNotasEntrada.Name = "contextMenuStrip1";
            this.cmsGridNotasEntrada.Size = new System.Drawing.Size(206, 76);
            // 
            // mniSalvarGridNotasEntrada
            // 
            this.mniSalvarGridNotasEntrada.Name = "mniSalvarGridNotasEntrada";
            this.mniSalvarGridNotasEntrada.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridNotasEntrada.Text = "Salvar Layout da Lista";
            this.mniSalvarGridNotasEntrada.Click += new System.EventHandler(this.mniSalvarGridNotasEntrada_Click);
            // 
            // mniRestaurarGridNotasEntrada
            // 
            this.mniRestaurarGridNotasEntrada.Name = "mniRestaurarGridNotasEntrada";
            this.mniRestaurarGridNotasEntrada.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridNotasEntrada.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridNotasEntrada.Click += new System.EventHandler(this.mniRestaurarGridNotasEntrada_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(202, 6);
            // 
            // mniExportarGridNotasEntrada
            // 
            this.mniExportarGridNotasEntrada.Name = "mniExportarGridNotasEntrada";
            this.mniExportarGridNotasEntrada.Size = new System.Drawing.Size(205, 22);
            this.mniExportarGridNotasEntrada.Text = "Exportar para Excel";
            this.mniExportarGridNotasEntrada.Click += new System.EventHandler(this.mniExportarGridNotasEntrada_Click);
            // 
            // bsNotasEntrada
            // 
            this.bsNotasEntrada.PositionChanged += new System.EventHandler(this.bsNotasEntrada_PositionChanged);
            // 
            // gridViewNotasEntrada
            // 
            this.gridViewNotasEntrada.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasEntrada.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasEntrada.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasEntrada.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewNotasEntrada.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewNotasEntrada.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewNotasEntrada.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewNotasEntrada.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.gridColumn8,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn14});
            this.gridViewNotasEntrada.GridControl = this.grdNotasEntrada;
            this.gridViewNotasEntrada.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNotasEntrada.Name = "gridViewNotasEntrada";
            this.gridViewNotasEntrada.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNotasEntrada.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNotasEntrada.OptionsBehavior.Editable = false;
            this.gridViewNotasEntrada.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNotasEntrada.OptionsPrint.ExpandAllDetails = true;
            this.gridViewNotasEntrada.OptionsView.ColumnAutoWidth = false;
            this.gridViewNotasEntrada.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewNotasEntrada.OptionsView.ShowFooter = true;
            this.gridViewNotasEntrada.OptionsView.ShowGroupedColumns = true;
            this.gridViewNotasEntrada.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Controle";
            this.gridColumn4.FieldName = "Handle";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 0;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Filial";
            this.gridColumn8.FieldName = "FilHandle.Handle";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 1;
            this.gridColumn8.Width = 41;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Modelo";
            this.gridColumn5.FieldName = "Modelo.Handle";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 47;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "E/S";
            this.gridColumn6.FieldName = "EntSai";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 43;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Mov.";
            this.gridColumn7.FieldName = "TnoHandle.Handle";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 37;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Série";
            this.gridColumn9.FieldName = "Serie";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 5;
            this.gridColumn9.Width = 43;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Número";
            this.gridColumn10.FieldName = "Numero";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 6;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Data";
            this.gridColumn11.FieldName = "Data";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 7;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Data Canc";
            this.gridColumn12.FieldName = "CancData";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 8;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Total";
            this.gridColumn14.FieldName = "_TotalNota";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 9;
            // 
            // grpItensNotaEntrada
            // 
            this.grpItensNotaEntrada.Controls.Add(this.grdItensDaNotaEntrada);
            this.grpItensNotaEntrada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpItensNotaEntrada.Location = new System.Drawing.Point(2, 166);
            this.grpItensNotaEntrada.Name = "grpItensNotaEntrada";
            this.grpItensNotaEntrada.Size = new System.Drawing.Size(782, 167);
            this.grpItensNotaEntrada.TabIndex = 12;
            this.grpItensNotaEntrada.Text = "Itens da Nota";
            // 
            // grdItensDaNotaEntrada
            // 
            this.grdItensDaNotaEntrada.DataSource = this.bsItensDaNotaEntrada;
            this.grdItensDaNotaEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensDaNotaEntrada.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.grdItensDaNotaEntrada.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdItensDaNotaEntrada.Location = new System.Drawing.Point(2, 23);
            this.grdItensDaNotaEntrada.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensDaNotaEntrada.MainView = this.gridViewItensDaNotaEntrada;
            this.grdItensDaNotaEntrada.Name = "grdItensDaNotaEntrada";
            this.grdItensDaNotaEntrada.Size = new System.Drawing.Size(778, 142);
            this.grdItensDaNotaEntrada.TabIndex = 13;
            this.grdItensDaNotaEntrada.UseEmbeddedNavigator = true;
            this.grdItensDaNotaEntrada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItensDaNotaEntrada});
            // 
            // gridViewItensDaNotaEntrada
            // 
            this.gridViewItensDaNotaEntrada.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDaNotaEntrada.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDaNotaEntrada.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDaNotaEntrada.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItensDaNotaEntrada.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItensDaNotaEntrada.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItensDaNotaEntrada.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItensDaNotaEntrada.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn38,
            this.gridColumn42,
            this.gridColumn43,
            this.gridColumn44,
            this.gridColumn45,
            this.gridColumn46,
            this.gridColumn47});
            this.gridViewItensDaNotaEntrada.GridControl = this.grdItensDaNotaEntrada;
            this.gridViewItensDaNotaEntrada.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItensDaNotaEntrada.Name = "gridViewItensDaNotaEntrada";
            this.gridViewItensDaNotaEntrada.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItensDaNotaEntrada.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItensDaNotaEntrada.OptionsMenu.EnableFooterMenu = false;
            this.gridViewItensDaNotaEntrada.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItensDaNotaEntrada.OptionsView.ColumnAutoWidth = false;
            this.gridViewItensDaNotaEntrada.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItensDaNotaEntrada.OptionsView.ShowFooter = true;
            this.gridViewItensDaNotaEntrada.OptionsView.ShowGroupedColumns = true;
            this.gridViewItensDaNotaEntrada.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "Código Item";
            this.gridColumn38.FieldName = "IteHandle.Codigo";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.OptionsColumn.AllowEdit = false;
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "Descrição Item";
            this.gridColumn42.FieldName = "IteDescricao";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.OptionsColumn.AllowEdit = false;
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 1;
            this.gridColumn42.Width = 300;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "Und";
            this.gridColumn43.FieldName = "IteUnid";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.OptionsColumn.AllowEdit = false;
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 2;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "Quantidade";
            this.gridColumn44.DisplayFormat.FormatString = "N03";
            this.gridColumn44.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn44.FieldName = "Quantidade";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.OptionsColumn.AllowEdit = false;
            this.gridColumn44.Visible = true;
            this.gridColumn44.VisibleIndex = 3;
            // 
            // gridColumn45
            // 
            this.gridColumn45.Caption = "Valor";
            this.gridColumn45.DisplayFormat.FormatString = "N02";
            this.gridColumn45.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn45.FieldName = "Valor";
            this.gridColumn45.Name = "gridColumn45";
            this.gridColumn45.OptionsColumn.AllowEdit = false;
            this.gridColumn45.Visible = true;
            this.gridColumn45.VisibleIndex = 4;
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "Desconto";
            this.gridColumn46.DisplayFormat.FormatString = "N02";
            this.gridColumn46.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn46.FieldName = "Desconto";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.OptionsColumn.AllowEdit = false;
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 5;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "Total";
            this.gridColumn47.DisplayFormat.FormatString = "N02";
            this.gridColumn47.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn47.FieldName = "Total";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.OptionsColumn.AllowEdit = false;
            this.gridColumn47.Visible = true;
            this.gridColumn47.VisibleIndex = 6;
            // 
            // pnlConsultarNotasEntrada
            // 
            this.pnlConsultarNotasEntrada.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlConsultarNotasEntrada.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlConsultarNotasEntrada.Appearance.Options.UseBackColor = true;
            this.pnlConsultarNotasEntrada.Appearance.Options.UseForeColor = true;
            this.pnlConsultarNotasEntrada.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConsultarNotasEntrada.Controls.Add(this.btnConsultarNotaEntrada);
            this.pnlConsultarNotasEntrada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConsultarNotasEntrada.Location = new System.Drawing.Point(2, 333);
            this.pnlConsultarNotasEntrada.Name = "pnlConsultarNotasEntrada";
            this.pnlConsultarNotasEntrada.Padding = new System.Windows.Forms.Padding(5);
            this.pnlConsultarNotasEntrada.Size = new System.Drawing.Size(782, 36);
            this.pnlConsultarNotasEntrada.TabIndex = 11;
            this.pnlConsultarNotasEntrada.TabStop = true;
            // 
            // btnConsultarNotaEntrada
            // 
            this.btnConsultarNotaEntrada.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarNotaEntrada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarNotaEntrada.ImageOptions.Image")));
            this.btnConsultarNotaEntrada.Location = new System.Drawing.Point(5, 5);
            this.btnConsultarNotaEntrada.Name = "btnConsultarNotaEntrada";
            this.btnConsultarNotaEntrada.Size = new System.Drawing.Size(90, 26);
            this.btnConsultarNotaEntrada.TabIndex = 15;
            this.btnConsultarNotaEntrada.Text = "&Consultar";
            this.btnConsultarNotaEntrada.ToolTip = "Consultar Nota";
            this.btnConsultarNotaEntrada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarNotaEntrada.Click += new System.EventHandler(this.btnConsultarNotasEntrada_Click);
            // 
            // tabNotasSaida
            // 
            this.tabNotasSaida.Controls.Add(this.gpbNotasSaida);
            this.tabNotasSaida.Name = "tabNotasSaida";
            this.tabNotasSaida.Size = new System.Drawing.Size(786, 371);
            this.tabNotasSaida.Text = "Notas Saída";
            // 
            // gpbNotasSaida
            // 
            this.gpbNotasSaida.Controls.Add(this.grdNotasSaida);
            this.gpbNotasSaida.Controls.Add(this.grpItensNotaSaida);
            this.gpbNotasSaida.Controls.Add(this.pnlConsultarNotasSaida);
            this.gpbNotasSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbNotasSaida.Location = new System.Drawing.Point(0, 0);
            this.gpbNotasSaida.Name = "gpbNotasSaida";
            this.gpbNotasSaida.ShowCaption = false;
            this.gpbNotasSaida.Size = new System.Drawing.Size(786, 371);
            this.gpbNotasSaida.TabIndex = 3;
            // 
            // grdNotasSaida
            // 
            this.grdNotasSaida.ContextMenuStrip = this.cmsGridNotasSaida;
            this.grdNotasSaida.DataSource = this.bsNotasSaida;
            this.grdNotasSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdNotasSaida.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdNotasSaida.Location = new System.Drawing.Point(2, 2);
            this.grdNotasSaida.LookAndFeel.UseWindowsXPTheme = true;
            this.grdNotasSaida.MainView = this.gridViewNotasSaida;
            this.grdNotasSaida.Name = "grdNotasSaida";
            this.grdNotasSaida.Size = new System.Drawing.Size(782, 164);
            this.grdNotasSaida.TabIndex = 2;
            this.grdNotasSaida.UseEmbeddedNavigator = true;
            this.grdNotasSaida.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewNotasSaida});
            // 
            // cmsGridNotasSaida
            // 
            this.cmsGridNotasSaida.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridNotasSaida,
            this.mniRestaurarGridNotasSaida,
            this.toolStripSeparator3,
            this.mniExportarGridNotasSaida});
            this.cmsGridNotasSaida.Name = "contextMenuStrip1";
            this.cmsGridNotasSaida.Size = new System.Drawing.Size(206, 76);
            // 
            // mniSalvarGridNotasSaida
            // 
            this.mniSalvarGridNotasSaida.Name = "mniSalvarGridNotasSaida";
            this.mniSalvarGridNotasSaida.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridNotasSaida.Text = "Salvar Layout da Lista";
            this.mniSalvarGridNotasSaida.Click += new System.EventHandler(this.mniSalvarGridNotasSaida_Click);
            // 
            // mniRestaurarGridNotasSaida
            // 
            this.mniRestaurarGridNotasSaida.Name = "mniRestaurarGridNotasSaida";
            this.mniRestaurarGridNotasSaida.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridNotasSaida.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridNotasSaida.Click += new System.EventHandler(this.mniRestaurarGridNotasSaida_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(202, 6);
            // 
            // mniExportarGridNotasSaida
            // 
            this.mniExportarGridNotasSaida.Name = "mniExportarGridNotasSaida";
            this.mniExportarGridNotasSaida.Size = new System.Drawing.Size(205, 22);
            this.mniExportarGridNotasSaida.Text = "Exportar para Excel";
            this.mniExportarGridNotasSaida.Click += new System.EventHandler(this.mniExportarGridNotasSaida_Click);
            // 
            // bsNotasSaida
            // 
            this.bsNotasSaida.PositionChanged += new System.EventHandler(this.bsNotasSaida_PositionChanged);
            // 
            // gridViewNotasSaida
            // 
            this.gridViewNotasSaida.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasSaida.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasSaida.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewNotasSaida.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewNotasSaida.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewNotasSaida.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewNotasSaida.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewNotasSaida.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66,
            this.gridColumn67,
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn71});
            this.gridViewNotasSaida.GridControl = this.grdNotasSaida;
            this.gridViewNotasSaida.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewNotasSaida.Name = "gridViewNotasSaida";
            this.gridViewNotasSaida.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewNotasSaida.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewNotasSaida.OptionsBehavior.Editable = false;
            this.gridViewNotasSaida.OptionsMenu.EnableFooterMenu = false;
            this.gridViewNotasSaida.OptionsPrint.ExpandAllDetails = true;
            this.gridViewNotasSaida.OptionsView.ColumnAutoWidth = false;
            this.gridViewNotasSaida.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewNotasSaida.OptionsView.ShowFooter = true;
            this.gridViewNotasSaida.OptionsView.ShowGroupedColumns = true;
            this.gridViewNotasSaida.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "Controle";
            this.gridColumn59.FieldName = "Handle";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 0;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "Filial";
            this.gridColumn60.FieldName = "FilHandle.Handle";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 1;
            this.gridColumn60.Width = 41;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "Modelo";
            this.gridColumn64.FieldName = "Modelo.Handle";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 2;
            this.gridColumn64.Width = 47;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "E/S";
            this.gridColumn65.FieldName = "EntSai";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
        }

        #endregion
    }
}
