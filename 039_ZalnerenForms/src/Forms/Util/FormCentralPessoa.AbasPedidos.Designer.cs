using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Zalneren.DAL;
using Zalneren.Component;
using Zalneren.BLL;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.Forms.Util;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.CodeDom;

using System.Security.Cryptography;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Drawing;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Menu;
using System.Net.Http;
using DevExpress.XtraEditors.Repository;
using FileHelpers;
using DevExpress.XtraPrinting;
using DevExpress.XtraScheduler;
using Newtonsoft.Json;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormCentralPessoa : FormBase
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCentralPessoa));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode17 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode18 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode19 = new DevExpress.XtraGrid.GridLevelNode();
            gridColumn65.VisibleIndex = 3;
            gridColumn65.Width = 43;
            //
            // gridColumn66
            //
            gridColumn66.Caption = "Mov.";
            gridColumn66.FieldName = "TnoHandle.Handle";
            gridColumn66.Name = "gridColumn66";
            gridColumn66.Visible = true;
            gridColumn66.VisibleIndex = 4;
            gridColumn66.Width = 37;
            //
            // gridColumn67
            //
            gridColumn67.Caption = "Série";
            gridColumn67.FieldName = "Serie";
            gridColumn67.Name = "gridColumn67";
            gridColumn67.Visible = true;
            gridColumn67.VisibleIndex = 5;
            gridColumn67.Width = 43;
            //
            // gridColumn68
            //
            gridColumn68.Caption = "Número";
            gridColumn68.FieldName = "Numero";
            gridColumn68.Name = "gridColumn68";
            gridColumn68.Visible = true;
            gridColumn68.VisibleIndex = 6;
            //
            // gridColumn69
            //
            gridColumn69.Caption = "Data";
            gridColumn69.FieldName = "Data";
            gridColumn69.Name = "gridColumn69";
            gridColumn69.Visible = true;
            gridColumn69.VisibleIndex = 7;
            //
            // gridColumn70
            //
            gridColumn70.Caption = "Data Canc";
            gridColumn70.FieldName = "CancData";
            gridColumn70.Name = "gridColumn70";
            gridColumn70.Visible = true;
            gridColumn70.VisibleIndex = 8;
            //
            // gridColumn71
            //
            gridColumn71.Caption = "Total";
            gridColumn71.FieldName = "_TotalNota";
            gridColumn71.Name = "gridColumn71";
            gridColumn71.Visible = true;
            gridColumn71.VisibleIndex = 9;
            //
            // grpItensNotaSaida
            //
            this.grpItensNotaSaida.Controls.Add(this.grdItensDaNotaSaida);
            this.grpItensNotaSaida.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpItensNotaSaida.Location = new System.Drawing.Point(2, 166);
            this.grpItensNotaSaida.Name = "grpItensNotaSaida";
            this.grpItensNotaSaida.Size = new System.Drawing.Size(782, 167);
            this.grpItensNotaSaida.TabIndex = 12;
            this.grpItensNotaSaida.Text = "Itens da Nota";
            //
            // grdItensDaNotaSaida
            //
            this.grdItensDaNotaSaida.DataSource = this.bsItensDaNotaSaida;
            this.grdItensDaNotaSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensDaNotaSaida.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode17.RelationName = "Level1";
            this.grdItensDaNotaSaida.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode17});
            this.grdItensDaNotaSaida.Location = new System.Drawing.Point(2, 23);
            this.grdItensDaNotaSaida.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensDaNotaSaida.MainView = this.gridViewItensDaNotaSaida;
            this.grdItensDaNotaSaida.Name = "grdItensDaNotaSaida";
            this.grdItensDaNotaSaida.Size = new System.Drawing.Size(778, 142);
            this.grdItensDaNotaSaida.TabIndex = 13;
            this.grdItensDaNotaSaida.UseEmbeddedNavigator = true;
            this.grdItensDaNotaSaida.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItensDaNotaSaida});
            // 
            // gridViewItensDaNotaSaida
            // 
            this.gridViewItensDaNotaSaida.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDaNotaSaida.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDaNotaSaida.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDaNotaSaida.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItensDaNotaSaida.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItensDaNotaSaida.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItensDaNotaSaida.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItensDaNotaSaida.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn74,
            this.gridColumn75,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78});
            this.gridViewItensDaNotaSaida.GridControl = this.grdItensDaNotaSaida;
            this.gridViewItensDaNotaSaida.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItensDaNotaSaida.Name = "gridViewItensDaNotaSaida";
            this.gridViewItensDaNotaSaida.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItensDaNotaSaida.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItensDaNotaSaida.OptionsMenu.EnableFooterMenu = false;
            this.gridViewItensDaNotaSaida.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItensDaNotaSaida.OptionsView.ColumnAutoWidth = false;
            this.gridViewItensDaNotaSaida.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItensDaNotaSaida.OptionsView.ShowFooter = true;
            this.gridViewItensDaNotaSaida.OptionsView.ShowGroupedColumns = true;
            this.gridViewItensDaNotaSaida.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "Código Item";
            this.gridColumn72.FieldName = "IteHandle.Codigo";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.OptionsColumn.AllowEdit = false;
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 0;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "Descrição Item";
            this.gridColumn73.FieldName = "IteDescricao";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.OptionsColumn.AllowEdit = false;
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 1;
            this.gridColumn73.Width = 300;
            // 
            // gridColumn74
            // 
            this.gridColumn74.Caption = "Und";
            this.gridColumn74.FieldName = "IteUnid";
            this.gridColumn74.Name = "gridColumn74";
            this.gridColumn74.OptionsColumn.AllowEdit = false;
            this.gridColumn74.Visible = true;
            this.gridColumn74.VisibleIndex = 2;
            // 
            // gridColumn75
            // 
            this.gridColumn75.Caption = "Quantidade";
            this.gridColumn75.DisplayFormat.FormatString = "N03";
            this.gridColumn75.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn75.FieldName = "Quantidade";
            this.gridColumn75.Name = "gridColumn75";
            this.gridColumn75.OptionsColumn.AllowEdit = false;
            this.gridColumn75.Visible = true;
            this.gridColumn75.VisibleIndex = 3;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "Valor";
            this.gridColumn76.DisplayFormat.FormatString = "N02";
            this.gridColumn76.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn76.FieldName = "Valor";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.OptionsColumn.AllowEdit = false;
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 4;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "Desconto";
            this.gridColumn77.DisplayFormat.FormatString = "N02";
            this.gridColumn77.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn77.FieldName = "Desconto";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.OptionsColumn.AllowEdit = false;
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 5;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "Total";
            this.gridColumn78.DisplayFormat.FormatString = "N02";
            this.gridColumn78.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn78.FieldName = "Total";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.OptionsColumn.AllowEdit = false;
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 6;
            // 
            // pnlConsultarNotasSaida
            // 
            this.pnlConsultarNotasSaida.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlConsultarNotasSaida.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlConsultarNotasSaida.Appearance.Options.UseBackColor = true;
            this.pnlConsultarNotasSaida.Appearance.Options.UseForeColor = true;
            this.pnlConsultarNotasSaida.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConsultarNotasSaida.Controls.Add(this.btnConsultarNotaSaida);
            this.pnlConsultarNotasSaida.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConsultarNotasSaida.Location = new System.Drawing.Point(2, 333);
            this.pnlConsultarNotasSaida.Name = "pnlConsultarNotasSaida";
            this.pnlConsultarNotasSaida.Padding = new System.Windows.Forms.Padding(5);
            this.pnlConsultarNotasSaida.Size = new System.Drawing.Size(782, 36);
            this.pnlConsultarNotasSaida.TabIndex = 11;
            this.pnlConsultarNotasSaida.TabStop = true;
            //
            // btnConsultarNotaSaida
            //
            this.btnConsultarNotaSaida.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarNotaSaida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarNotaSaida.ImageOptions.Image")));
            this.btnConsultarNotaSaida.Location = new System.Drawing.Point(5, 5);
            this.btnConsultarNotaSaida.Name = "btnConsultarNotaSaida";
            this.btnConsultarNotaSaida.Size = new System.Drawing.Size(90, 26);
            this.btnConsultarNotaSaida.TabIndex = 15;
            this.btnConsultarNotaSaida.Text = "&Consultar";
            this.btnConsultarNotaSaida.ToolTip = "Consultar Nota";
            this.btnConsultarNotaSaida.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarNotaSaida.Click += new System.EventHandler(this.btnConsultarNotaSaida_Click);
            //
            // tabPedidosEntrada
            //
            this.tabPedidosEntrada.Controls.Add(this.gpbPedidosEntrada);
            this.tabPedidosEntrada.Name = "tabPedidosEntrada";
            this.tabPedidosEntrada.Size = new System.Drawing.Size(786, 371);
            this.tabPedidosEntrada.Text = "Pedidos Entrada";
            //
            // gpbPedidosEntrada
            //
            this.gpbPedidosEntrada.Controls.Add(this.grdPedidosEntrada);
            this.gpbPedidosEntrada.Controls.Add(this.grpItensPedidoEntrada);
            this.gpbPedidosEntrada.Controls.Add(this.pnlConsultarPedidoEntrada);
            this.gpbPedidosEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbPedidosEntrada.Location = new System.Drawing.Point(0, 0);
            this.gpbPedidosEntrada.Name = "gpbPedidosEntrada";
            this.gpbPedidosEntrada.ShowCaption = false;
            this.gpbPedidosEntrada.Size = new System.Drawing.Size(786, 371);
            this.gpbPedidosEntrada.TabIndex = 2;
            this.gpbPedidosEntrada.Text = "Pedidos de Entrada";
            // 
            // grdPedidosEntrada
            //
            this.grdPedidosEntrada.ContextMenuStrip = this.cmsGridPedidosEntrada;
            this.grdPedidosEntrada.DataSource = this.bsPedidosEntrada;
            this.grdPedidosEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPedidosEntrada.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPedidosEntrada.Location = new System.Drawing.Point(2, 2);
            this.grdPedidosEntrada.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPedidosEntrada.MainView = this.gridViewPedidosEntrada;
            this.grdPedidosEntrada.Name = "grdPedidosEntrada";
            this.grdPedidosEntrada.Size = new System.Drawing.Size(782, 164);
            this.grdPedidosEntrada.TabIndex = 2;
            this.grdPedidosEntrada.UseEmbeddedNavigator = true;
            this.grdPedidosEntrada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPedidosEntrada});
            // 
            // cmsGridPedidosEntrada
            // 
            this.cmsGridPedidosEntrada.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridPedidosEntrada,
            this.mniRestaurarGridPedidosEntrada,
            this.toolStripMenuItem2,
            this.mniExportarGridPedidosEntrada});
            this.cmsGridPedidosEntrada.Name = "contextMenuStrip1";
            this.cmsGridPedidosEntrada.Size = new System.Drawing.Size(206, 76);
            // 
            // mniSalvarGridPedidosEntrada
            // 
            this.mniSalvarGridPedidosEntrada.Name = "mniSalvarGridPedidosEntrada";
            this.mniSalvarGridPedidosEntrada.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridPedidosEntrada.Text = "Salvar Layout da Lista";
            this.mniSalvarGridPedidosEntrada.Click += new System.EventHandler(this.mniSalvarGridPedidosEntrada_Click);
            // 
            // mniRestaurarGridPedidosEntrada
            // 
            this.mniRestaurarGridPedidosEntrada.Name = "mniRestaurarGridPedidosEntrada";
            this.mniRestaurarGridPedidosEntrada.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridPedidosEntrada.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridPedidosEntrada.Click += new System.EventHandler(this.mniRestaurarGridPedidosEntrada_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniExportarGridPedidosEntrada
            // 
            this.mniExportarGridPedidosEntrada.Name = "mniExportarGridPedidosEntrada";
            this.mniExportarGridPedidosEntrada.Size = new System.Drawing.Size(205, 22);
            this.mniExportarGridPedidosEntrada.Text = "Exportar para Excel";
            this.mniExportarGridPedidosEntrada.Click += new System.EventHandler(this.mniExportarGridPedidosEntrada_Click);
            this.bsPedidosEntrada.PositionChanged += new System.EventHandler(this.bsPedidosEntrada_PositionChanged);
            // 
            // gridViewPedidosEntrada
            // 
            this.gridViewPedidosEntrada.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosEntrada.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosEntrada.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosEntrada.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPedidosEntrada.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPedidosEntrada.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPedidosEntrada.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPedidosEntrada.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn13,
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn32,
            this.gridColumn33,
            this.gridColumn34});
            this.gridViewPedidosEntrada.GridControl = this.grdPedidosEntrada;
            this.gridViewPedidosEntrada.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPedidosEntrada.Name = "gridViewPedidosEntrada";
            this.gridViewPedidosEntrada.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPedidosEntrada.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPedidosEntrada.OptionsBehavior.Editable = false;
            this.gridViewPedidosEntrada.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPedidosEntrada.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPedidosEntrada.OptionsView.ColumnAutoWidth = false;
            this.gridViewPedidosEntrada.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPedidosEntrada.OptionsView.ShowFooter = true;
            this.gridViewPedidosEntrada.OptionsView.ShowGroupedColumns = true;
            this.gridViewPedidosEntrada.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "Controle";
            this.gridColumn26.FieldName = "Handle";
            this.gridColumn26.Name = "gridColumn26";
            this.gridColumn26.Visible = true;
            this.gridColumn26.VisibleIndex = 0;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Filial";
            this.gridColumn13.FieldName = "FilHandle.Handle";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 41;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Data";
            this.gridColumn27.FieldName = "Data";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Data Canc.";
            this.gridColumn28.FieldName = "CancData";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 3;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Modelo";
            this.gridColumn29.FieldName = "Modelo.Handle";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 4;
            this.gridColumn29.Width = 84;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Fin";
            this.gridColumn32.FieldName = "Financeiro";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 5;
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "Situação";
            this.gridColumn33.FieldName = "FSituacao";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 6;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "Total";
            this.gridColumn34.FieldName = "Total";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 7;
            this.gridColumn34.Width = 84;
            // 
            // grpItensPedidoEntrada
            // 
            this.grpItensPedidoEntrada.Controls.Add(this.grdItensDoPedidoEntrada);
            this.grpItensPedidoEntrada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpItensPedidoEntrada.Location = new System.Drawing.Point(2, 166);
            this.grpItensPedidoEntrada.Name = "grpItensPedidoEntrada";
            this.grpItensPedidoEntrada.Size = new System.Drawing.Size(782, 167);
            this.grpItensPedidoEntrada.TabIndex = 12;
            this.grpItensPedidoEntrada.Text = "Itens do Pedido";
            //
            // grdItensDoPedidoEntrada
            //
            this.grdItensDoPedidoEntrada.DataSource = this.bsItensDoPedidoEntrada;
            this.grdItensDoPedidoEntrada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensDoPedidoEntrada.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode18.RelationName = "Level1";
            this.grdItensDoPedidoEntrada.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode18});
            this.grdItensDoPedidoEntrada.Location = new System.Drawing.Point(2, 23);
            this.grdItensDoPedidoEntrada.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensDoPedidoEntrada.MainView = this.gridViewItensDoPedidoEntrada;
            this.grdItensDoPedidoEntrada.Name = "grdItensDoPedidoEntrada";
            this.grdItensDoPedidoEntrada.Size = new System.Drawing.Size(778, 142);
            this.grdItensDoPedidoEntrada.TabIndex = 13;
            this.grdItensDoPedidoEntrada.UseEmbeddedNavigator = true;
            this.grdItensDoPedidoEntrada.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItensDoPedidoEntrada});
            // 
            // gridViewItensDoPedidoEntrada
            // 
            this.gridViewItensDoPedidoEntrada.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDoPedidoEntrada.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDoPedidoEntrada.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDoPedidoEntrada.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItensDoPedidoEntrada.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItensDoPedidoEntrada.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItensDoPedidoEntrada.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItensDoPedidoEntrada.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn48,
            this.gridColumnItemHandle,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumn51,
            this.gridColumn53,
            this.gridColumn52});
            this.gridViewItensDoPedidoEntrada.GridControl = this.grdItensDoPedidoEntrada;
            this.gridViewItensDoPedidoEntrada.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItensDoPedidoEntrada.Name = "gridViewItensDoPedidoEntrada";
            this.gridViewItensDoPedidoEntrada.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItensDoPedidoEntrada.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItensDoPedidoEntrada.OptionsMenu.EnableFooterMenu = false;
            this.gridViewItensDoPedidoEntrada.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItensDoPedidoEntrada.OptionsView.ColumnAutoWidth = false;
            this.gridViewItensDoPedidoEntrada.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItensDoPedidoEntrada.OptionsView.ShowFooter = true;
            this.gridViewItensDoPedidoEntrada.OptionsView.ShowGroupedColumns = true;
            this.gridViewItensDoPedidoEntrada.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "Controle";
            this.gridColumn48.FieldName = "Handle";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.OptionsColumn.AllowEdit = false;
            // 
            // gridColumnItemHandle
            // 
            this.gridColumnItemHandle.Caption = "Item Controle";
            this.gridColumnItemHandle.FieldName = "IteHandle.Handle";
            this.gridColumnItemHandle.Name = "gridColumnItemHandle";
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "Item Código";
            this.gridColumn49.FieldName = "IteHandle.Codigo";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.OptionsColumn.AllowEdit = false;
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 0;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "Descrição";
            this.gridColumn50.FieldName = "ItemDescricao";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.OptionsColumn.AllowEdit = false;
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 1;
            this.gridColumn50.Width = 150;
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.Caption = "Quantidade";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "ItemQuant";
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 2;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.Caption = "$Unit.";
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 3;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "Saldo";
            this.gridColumn51.FieldName = "FSaldo";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.OptionsColumn.AllowEdit = false;
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 4;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "Desconto";
            this.gridColumn53.FieldName = "ItemDesconto";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.OptionsColumn.AllowEdit = false;
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 5;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "$Total";
            this.gridColumn52.FieldName = "ItemTotal";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.OptionsColumn.AllowEdit = false;
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 6;
            // 
            // pnlConsultarPedidoEntrada
            // 
            this.pnlConsultarPedidoEntrada.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlConsultarPedidoEntrada.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlConsultarPedidoEntrada.Appearance.Options.UseBackColor = true;
            this.pnlConsultarPedidoEntrada.Appearance.Options.UseForeColor = true;
            this.pnlConsultarPedidoEntrada.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConsultarPedidoEntrada.Controls.Add(this.btnConsultarPedidosEntrada);
            this.pnlConsultarPedidoEntrada.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConsultarPedidoEntrada.Location = new System.Drawing.Point(2, 333);
            this.pnlConsultarPedidoEntrada.Name = "pnlConsultarPedidoEntrada";
            this.pnlConsultarPedidoEntrada.Padding = new System.Windows.Forms.Padding(5);
            this.pnlConsultarPedidoEntrada.Size = new System.Drawing.Size(782, 36);
            this.pnlConsultarPedidoEntrada.TabIndex = 11;
            this.pnlConsultarPedidoEntrada.TabStop = true;
            //
            // btnConsultarPedidosEntrada
            //
            this.btnConsultarPedidosEntrada.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarPedidosEntrada.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarPedidosEntrada.ImageOptions.Image")));
            this.btnConsultarPedidosEntrada.Location = new System.Drawing.Point(5, 5);
            this.btnConsultarPedidosEntrada.Name = "btnConsultarPedidosEntrada";
            this.btnConsultarPedidosEntrada.Size = new System.Drawing.Size(90, 26);
            this.btnConsultarPedidosEntrada.TabIndex = 15;
            this.btnConsultarPedidosEntrada.Text = "&Consultar";
            this.btnConsultarPedidosEntrada.ToolTip = "Consultar Pedido";
            this.btnConsultarPedidosEntrada.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarPedidosEntrada.Click += new System.EventHandler(this.btnConsultarPedidoEntrada_Click);
            //
            // tabPedidosSaida
            //
            this.tabPedidosSaida.Controls.Add(this.gpbPedidosSaida);
            this.tabPedidosSaida.Name = "tabPedidosSaida";
            this.tabPedidosSaida.Size = new System.Drawing.Size(786, 371);
            this.tabPedidosSaida.Text = "Pedidos Saída";
            //
            // gpbPedidosSaida
            //
            this.gpbPedidosSaida.Controls.Add(this.grdPedidosSaida);
            this.gpbPedidosSaida.Controls.Add(this.grpItensPedidoSaida);
            this.gpbPedidosSaida.Controls.Add(this.pnlConsultarPedidoSaida);
            this.gpbPedidosSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbPedidosSaida.Location = new System.Drawing.Point(0, 0);
            this.gpbPedidosSaida.Name = "gpbPedidosSaida";
            this.gpbPedidosSaida.ShowCaption = false;
            this.gpbPedidosSaida.Size = new System.Drawing.Size(786, 371);
            this.gpbPedidosSaida.TabIndex = 3;
            this.gpbPedidosSaida.Text = "Pedidos de Entrada";
            // 
            // grdPedidosSaida
            //
            this.grdPedidosSaida.ContextMenuStrip = this.cmsGridPedidosSaida;
            this.grdPedidosSaida.DataSource = this.bsPedidosSaida;
            this.grdPedidosSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPedidosSaida.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdPedidosSaida.Location = new System.Drawing.Point(2, 2);
            this.grdPedidosSaida.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPedidosSaida.MainView = this.gridViewPedidosSaida;
            this.grdPedidosSaida.Name = "grdPedidosSaida";
            this.grdPedidosSaida.Size = new System.Drawing.Size(782, 164);
            this.grdPedidosSaida.TabIndex = 2;
            this.grdPedidosSaida.UseEmbeddedNavigator = true;
            this.grdPedidosSaida.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPedidosSaida});
            // 
            // cmsGridPedidosSaida
            // 
            this.cmsGridPedidosSaida.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridPedidosSaida,
            this.mniRestaurarGridPedidosSaida,
            this.toolStripSeparator4,
            this.mniExportarGridPedidosSaida});
            this.cmsGridPedidosSaida.Name = "contextMenuStrip1";
            this.cmsGridPedidosSaida.Size = new System.Drawing.Size(206, 76);
            // 
            // mniSalvarGridPedidosSaida
            // 
            this.mniSalvarGridPedidosSaida.Name = "mniSalvarGridPedidosSaida";
            this.mniSalvarGridPedidosSaida.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridPedidosSaida.Text = "Salvar Layout da Lista";
            this.mniSalvarGridPedidosSaida.Click += new System.EventHandler(this.mniSalvarGridPedidosSaida_Click);
            // 
            // mniRestaurarGridPedidosSaida
            // 
            this.mniRestaurarGridPedidosSaida.Name = "mniRestaurarGridPedidosSaida";
            this.mniRestaurarGridPedidosSaida.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridPedidosSaida.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridPedidosSaida.Click += new System.EventHandler(this.mniRestaurarGridPedidosSaida_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(202, 6);
            // 
            // mniExportarGridPedidosSaida
            // 
            this.mniExportarGridPedidosSaida.Name = "mniExportarGridPedidosSaida";
            this.mniExportarGridPedidosSaida.Size = new System.Drawing.Size(205, 22);
            this.mniExportarGridPedidosSaida.Text = "Exportar para Excel";
            this.mniExportarGridPedidosSaida.Click += new System.EventHandler(this.mniExportarGridPedidosSaida_Click);
            this.bsPedidosSaida.PositionChanged += new System.EventHandler(this.bsPedidosSaida_PositionChanged);
            // 
            // gridViewPedidosSaida
            // 
            this.gridViewPedidosSaida.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosSaida.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosSaida.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewPedidosSaida.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewPedidosSaida.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewPedidosSaida.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewPedidosSaida.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewPedidosSaida.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn79,
            this.gridColumn80,
            this.gridColumn81,
            this.gridColumn82,
            this.gridColumn83,
            this.gridColumn84,
            this.gridColumn85,
            this.gridColumn86});
            this.gridViewPedidosSaida.GridControl = this.grdPedidosSaida;
            this.gridViewPedidosSaida.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewPedidosSaida.Name = "gridViewPedidosSaida";
            this.gridViewPedidosSaida.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPedidosSaida.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPedidosSaida.OptionsBehavior.Editable = false;
            this.gridViewPedidosSaida.OptionsMenu.EnableFooterMenu = false;
            this.gridViewPedidosSaida.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPedidosSaida.OptionsView.ColumnAutoWidth = false;
            this.gridViewPedidosSaida.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewPedidosSaida.OptionsView.ShowFooter = true;
            this.gridViewPedidosSaida.OptionsView.ShowGroupedColumns = true;
            this.gridViewPedidosSaida.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "Controle";
            this.gridColumn79.FieldName = "Handle";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 0;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "Filial";
            this.gridColumn80.FieldName = "FilHandle.Handle";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 1;
            this.gridColumn80.Width = 41;
            // 
            // gridColumn81
            // 
            this.gridColumn81.Caption = "Data";
            this.gridColumn81.FieldName = "Data";
            this.gridColumn81.Name = "gridColumn81";
            this.gridColumn81.Visible = true;
            this.gridColumn81.VisibleIndex = 2;
            // 
            // gridColumn82
            // 
            this.gridColumn82.Caption = "Data Canc.";
            this.gridColumn82.FieldName = "CancData";
            this.gridColumn82.Name = "gridColumn82";
            this.gridColumn82.Visible = true;
            this.gridColumn82.VisibleIndex = 3;
            // 
            // gridColumn83
            // 
            this.gridColumn83.Caption = "Modelo";
            this.gridColumn83.FieldName = "Modelo.Handle";
            this.gridColumn83.Name = "gridColumn83";
            this.gridColumn83.Visible = true;
            this.gridColumn83.VisibleIndex = 4;
            this.gridColumn83.Width = 84;
            // 
            // gridColumn84
            // 
            this.gridColumn84.Caption = "Fin";
            this.gridColumn84.FieldName = "Financeiro";
            this.gridColumn84.Name = "gridColumn84";
            this.gridColumn84.Visible = true;
            this.gridColumn84.VisibleIndex = 5;
            // 
            // gridColumn85
            // 
            this.gridColumn85.Caption = "Situação";
            this.gridColumn85.FieldName = "FSituacao";
            this.gridColumn85.Name = "gridColumn85";
            this.gridColumn85.Visible = true;
            this.gridColumn85.VisibleIndex = 6;
            // 
            // gridColumn86
            // 
            this.gridColumn86.Caption = "Total";
            this.gridColumn86.FieldName = "Total";
            this.gridColumn86.Name = "gridColumn86";
            this.gridColumn86.Visible = true;
            this.gridColumn86.VisibleIndex = 7;
            this.gridColumn86.Width = 84;
            // 
            // grpItensPedidoSaida
            // 
            this.grpItensPedidoSaida.Controls.Add(this.grdItensDoPedidoSaida);
            this.grpItensPedidoSaida.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpItensPedidoSaida.Location = new System.Drawing.Point(2, 166);
            this.grpItensPedidoSaida.Name = "grpItensPedidoSaida";
            this.grpItensPedidoSaida.Size = new System.Drawing.Size(782, 167);
            this.grpItensPedidoSaida.TabIndex = 12;
            this.grpItensPedidoSaida.Text = "Itens do Pedido";
            //
            // grdItensDoPedidoSaida
            //
            this.grdItensDoPedidoSaida.DataSource = this.bsItensDoPedidoSaida;
            this.grdItensDoPedidoSaida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdItensDoPedidoSaida.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode19.RelationName = "Level1";
            this.grdItensDoPedidoSaida.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode19});
            this.grdItensDoPedidoSaida.Location = new System.Drawing.Point(2, 23);
            this.grdItensDoPedidoSaida.LookAndFeel.UseWindowsXPTheme = true;
            this.grdItensDoPedidoSaida.MainView = this.gridViewItensDoPedidoSaida;
            this.grdItensDoPedidoSaida.Name = "grdItensDoPedidoSaida";
            this.grdItensDoPedidoSaida.Size = new System.Drawing.Size(778, 142);
            this.grdItensDoPedidoSaida.TabIndex = 13;
            this.grdItensDoPedidoSaida.UseEmbeddedNavigator = true;
            this.grdItensDoPedidoSaida.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItensDoPedidoSaida});
            // 
            // gridViewItensDoPedidoSaida
            // 
            this.gridViewItensDoPedidoSaida.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDoPedidoSaida.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDoPedidoSaida.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewItensDoPedidoSaida.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewItensDoPedidoSaida.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewItensDoPedidoSaida.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewItensDoPedidoSaida.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewItensDoPedidoSaida.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn87,
            this.gridColumn88,
            this.gridColumn89,
            this.gridColumn90,
            this.gridColumn91,
            this.gridColumn92,
            this.gridColumn93,
            this.gridColumn94,
            this.gridColumn95});
            this.gridViewItensDoPedidoSaida.GridControl = this.grdItensDoPedidoSaida;
            this.gridViewItensDoPedidoSaida.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewItensDoPedidoSaida.Name = "gridViewItensDoPedidoSaida";
            this.gridViewItensDoPedidoSaida.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewItensDoPedidoSaida.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewItensDoPedidoSaida.OptionsMenu.EnableFooterMenu = false;
            this.gridViewItensDoPedidoSaida.OptionsPrint.ExpandAllDetails = true;
            this.gridViewItensDoPedidoSaida.OptionsView.ColumnAutoWidth = false;
            this.gridViewItensDoPedidoSaida.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewItensDoPedidoSaida.OptionsView.ShowFooter = true;
            this.gridViewItensDoPedidoSaida.OptionsView.ShowGroupedColumns = true;
            this.gridViewItensDoPedidoSaida.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn87
            // 
            this.gridColumn87.Caption = "Controle";
            this.gridColumn87.FieldName = "Handle";
            this.gridColumn87.Name = "gridColumn87";
            this.gridColumn87.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn88
            // 
            this.gridColumn88.Caption = "Item Controle";
            this.gridColumn88.FieldName = "IteHandle.Handle";
            this.gridColumn88.Name = "gridColumn88";
            // 
            // gridColumn89
            // 
            this.gridColumn89.Caption = "Item Código";
            this.gridColumn89.FieldName = "IteHandle.Codigo";
            this.gridColumn89.Name = "gridColumn89";
            this.gridColumn89.OptionsColumn.AllowEdit = false;
            this.gridColumn89.Visible = true;
            this.gridColumn89.VisibleIndex = 0;
            // 
            // gridColumn90
            // 
            this.gridColumn90.Caption = "Descrição";
            this.gridColumn90.FieldName = "ItemDescricao";
            this.gridColumn90.Name = "gridColumn90";
            this.gridColumn90.OptionsColumn.AllowEdit = false;
            this.gridColumn90.Visible = true;
            this.gridColumn90.VisibleIndex = 1;
            this.gridColumn90.Width = 150;
            // 
            // gridColumn91
            // 
            this.gridColumn91.Caption = "Quantidade";
            this.gridColumn91.DisplayFormat.FormatString = "N03";
            this.gridColumn91.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn91.FieldName = "ItemQuant";
            this.gridColumn91.Name = "gridColumn91";
            this.gridColumn91.OptionsColumn.AllowEdit = false;
            this.gridColumn91.Visible = true;
            this.gridColumn91.VisibleIndex = 2;
            // 
            // gridColumn92
            // 
            this.gridColumn92.Caption = "$Unit.";
            this.gridColumn92.FieldName = "ItemValor";
            this.gridColumn92.Name = "gridColumn92";
            this.gridColumn92.OptionsColumn.AllowEdit = false;
            this.gridColumn92.Visible = true;
            this.gridColumn92.VisibleIndex = 3;
            // 
            // gridColumn93
            // 
            this.gridColumn93.Caption = "Saldo";
            this.gridColumn93.FieldName = "FSaldo";
            this.gridColumn93.Name = "gridColumn93";
            this.gridColumn93.OptionsColumn.AllowEdit = false;
            this.gridColumn93.Visible = true;
            this.gridColumn93.VisibleIndex = 4;
            // 
            // gridColumn94
            // 
            this.gridColumn94.Caption = "Desconto";
            this.gridColumn94.FieldName = "ItemDesconto";
            this.gridColumn94.Name = "gridColumn94";
            this.gridColumn94.OptionsColumn.AllowEdit = false;
            this.gridColumn94.Visible = true;
            this.gridColumn94.VisibleIndex = 5;
            // 
            // gridColumn95
            // 
            this.gridColumn95.Caption = "$Total";
            this.gridColumn95.FieldName = "ItemTotal";
            this.gridColumn95.Name = "gridColumn95";
            this.gridColumn95.OptionsColumn.AllowEdit = false;
            this.gridColumn95.Visible = true;
            this.gridColumn95.VisibleIndex = 6;
            // 
            // pnlConsultarPedidoSaida
            // 
            this.pnlConsultarPedidoSaida.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.pnlConsultarPedidoSaida.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.pnlConsultarPedidoSaida.Appearance.Options.UseBackColor = true;
            this.pnlConsultarPedidoSaida.Appearance.Options.UseForeColor = true;
            this.pnlConsultarPedidoSaida.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlConsultarPedidoSaida.Controls.Add(this.btnConsultarPedidosSaida);
            this.pnlConsultarPedidoSaida.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlConsultarPedidoSaida.Location = new System.Drawing.Point(2, 333);
            this.pnlConsultarPedidoSaida.Name = "pnlConsultarPedidoSaida";
            this.pnlConsultarPedidoSaida.Padding = new System.Windows.Forms.Padding(5);
            this.pnlConsultarPedidoSaida.Size = new System.Drawing.Size(782, 36);
            this.pnlConsultarPedidoSaida.TabIndex = 11;
            this.pnlConsultarPedidoSaida.TabStop = true;
            //
            // btnConsultarPedidosSaida
            //
            this.btnConsultarPedidosSaida.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarPedidosSaida.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarPedidosSaida.ImageOptions.Image")));
            this.btnConsultarPedidosSaida.Location = new System.Drawing.Point(5, 5);
            this.btnConsultarPedidosSaida.Name = "btnConsultarPedidosSaida";
            this.btnConsultarPedidosSaida.Size = new System.Drawing.Size(90, 26);
            this.btnConsultarPedidosSaida.TabIndex = 15;
            this.btnConsultarPedidosSaida.Text = "&Consultar";
            this.btnConsultarPedidosSaida.ToolTip = "Consultar Pedido";
            this.btnConsultarPedidosSaida.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarPedidosSaida.Click += new System.EventHandler(this.btnConsultarPedidosSaida_Click);
            //
            // tabContasPagar
            //
            this.tabContasPagar.Controls.Add(this.gpbContasPagar);
            this.tabContasPagar.Name = "tabContasPagar";
            this.tabContasPagar.Size = new System.Drawing.Size(786, 371);
            this.tabContasPagar.Text = "Contas à Pagar";
            //
            // gpbContasPagar
            //
            this.gpbContasPagar.Controls.Add(this.grdContasPagar);
            this.gpbContasPagar.Controls.Add(this.pnlTotalizacoesPagar);
            this.gpbContasPagar.Controls.Add(this.pnlConsultaFinPagar);
            this.gpbContasPagar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbContasPagar.Location = new System.Drawing.Point(0, 0);
            this.gpbContasPagar.Name = "gpbContasPagar";
            this.gpbContasPagar.ShowCaption = false;
            this.gpbContasPagar.Size = new System.Drawing.Size(786, 371);
            this.gpbContasPagar.TabIndex = 1;
            this.gpbContasPagar.Text = "Contas a Pagar";
            // 
            // grdContasPagar
            // 
            this.grdContasPagar.ContextMenuStrip = this.cmsGridContasPagar;
            this.grdContasPagar.DataSource = this.bsContasPagar;
            this.grdContasPagar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContasPagar.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdContasPagar.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdContasPagar.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdContasPagar.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdContasPagar.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdContasPagar.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdContasPagar.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdContasPagar.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdContasPagar.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdContasPagar.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdContasPagar.Location = new System.Drawing.Point(2, 2);
            this.grdContasPagar.LookAndFeel.UseWindowsXPTheme = true;
            this.grdContasPagar.MainView = this.gridViewContasPagar;
            this.grdContasPagar.Name = "grdContasPagar";
            this.grdContasPagar.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDtUltimaBaixaPagar});
            this.grdContasPagar.Size = new System.Drawing.Size(782, 301);
            this.grdContasPagar.TabIndex = 3;
            this.grdContasPagar.UseEmbeddedNavigator = true;
            this.grdContasPagar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewContasPagar});
            // 
            // cmsGridContasPagar
            // 
            this.cmsGridContasPagar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniSalvarGridContasPagar,
            this.mniRestaurarGridContasPagar,
            this.toolStripMenuItem1,
            this.mniExportarGridContasPagar});
            this.cmsGridContasPagar.Name = "contextMenuStrip1";
            this.cmsGridContasPagar.Size = new System.Drawing.Size(206, 76);
            // 
            // mniSalvarGridContasPagar
            // 
            this.mniSalvarGridContasPagar.Name = "mniSalvarGridContasPagar";
            this.mniSalvarGridContasPagar.Size = new System.Drawing.Size(205, 22);
            this.mniSalvarGridContasPagar.Text = "Salvar Layout da Lista";
            this.mniSalvarGridContasPagar.Click += new System.EventHandler(this.mniSalvarGridContasPagar_Click);
            // 
            // mniRestaurarGridContasPagar
            // 
            this.mniRestaurarGridContasPagar.Name = "mniRestaurarGridContasPagar";
            this.mniRestaurarGridContasPagar.Size = new System.Drawing.Size(205, 22);
            this.mniRestaurarGridContasPagar.Text = "Restaurar Layout da Lista";
            this.mniRestaurarGridContasPagar.Click += new System.EventHandler(this.mniRestaurarGridContasPagar_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniExportarGridContasPagar
            // 
            this.mniExportarGridContasPagar.Name = "mniExportarGridContasPagar";
            this.mniExportarGridContasPagar.Size = new System.Drawing.Size(205, 22);
            this.mniExportarGridContasPagar.Text = "Exportar para Excel";
            this.mniExportarGridContasPagar.Click += new System.EventHandler(this.mniExportarGridContasPagar_Click);
            // 
            // gridViewContasPagar
            // 
            this.gridViewContasPagar.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.gridViewContasPagar.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.gridViewContasPagar.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.gridViewContasPagar.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.gridViewContasPagar.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewContasPagar.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewContasPagar.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewContasPagar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn15,
            this.gridColumn16,
            this.gridColumn17,
            this.gridColumn18,
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn21,
            this.gridColumn112,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumnDtUltimaBaixa,
            this.gridColumn24,
            this.gridColumn25,
            this.gridColumn31,
            this.gridColumn39,
            this.gridColumn40,
            this.gridColumn41});
            this.gridViewContasPagar.GridControl = this.grdContasPagar;
            this.gridViewContasPagar.GroupFormat = "{0} : [#image]{1} {2}";
            this.gridViewContasPagar.Name = "gridViewContasPagar";
            this.gridViewContasPagar.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewContasPagar.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewContasPagar.OptionsBehavior.Editable = false;
            this.gridViewContasPagar.OptionsMenu.EnableFooterMenu = false;
            this.gridViewContasPagar.OptionsPrint.ExpandAllDetails = true;
            this.gridViewContasPagar.OptionsView.ColumnAutoWidth = false;
            this.gridViewContasPagar.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewContasPagar.OptionsView.ShowGroupedColumns = true;
            this.gridViewContasPagar.OptionsView.ShowGroupPanel = false;
            this.gridViewContasPagar.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewContasPagar_RowStyle);
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Controle";
            this.gridColumn15.FieldName = "RPHandle";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 0;
        }
    }
}
