/*
 * Sets designer properties for the transport document form's header fields and its electronic
 * transport document tab. The tab holds nested tab pages, each with a non-editable grid bound to a
 * binding source. Alongside each grid sit include, alter and delete buttons wired to click
 * handlers.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ViewInfo;
using log4net;
using Newtonsoft.Json;
using Zalneren.BLL;
using Zalneren.Componentes;
using Zalneren.Componentes.eDoc;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using System.Xml.XPath;
namespace Zalneren.Forms.Forms.Manutencao
{
    public partial class FormManNotasTransporte : FormMan
    {
        /// <summary>
        /// Only assigns properties and handlers to existing fields, so every control it touches
        /// must already be constructed before it runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormManNotasTransporte));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.cbbPreco.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cbbPreco.Size = new System.Drawing.Size(53, 20);
            this.cbbPreco.StyleController = this.styleController;
            this.cbbPreco.TabIndex = 21;
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(463, 13);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.edtData.Size = new System.Drawing.Size(81, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(386, 17);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data :";
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(549, 41);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNumero.TabIndex = 12;
            this.lblNumero.Text = "Número :";
            // 
            // edtNumero
            // 
            this.edtNumero.EditValue = "";
            this.edtNumero.Location = new System.Drawing.Point(599, 37);
            this.edtNumero.Name = "edtNumero";
            this.edtNumero.Properties.MaxLength = 9;
            this.edtNumero.Size = new System.Drawing.Size(81, 20);
            this.edtNumero.StyleController = this.styleController;
            this.edtNumero.TabIndex = 13;
            this.edtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtNumero_KeyPress);
            this.edtNumero.Leave += new System.EventHandler(this.edtNumero_Leave);
            // 
            // lblTipoNota
            // 
            this.lblTipoNota.Location = new System.Drawing.Point(7, 41);
            this.lblTipoNota.Name = "lblTipoNota";
            this.lblTipoNota.Size = new System.Drawing.Size(53, 13);
            this.lblTipoNota.TabIndex = 8;
            this.lblTipoNota.Text = "Tipo Nota :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(80, 13);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.AllowNullInput = DefaultBoolean.False;
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Selecionar Filial de Cobrança (F5)", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.lkpFilial.Size = new System.Drawing.Size(300, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 1;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(7, 17);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 0;
            this.lblFilial.Text = "Filial :";
            // 
            // tabCte
            // 
            this.tabCte.Controls.Add(this.pgcCte);
            this.tabCte.Name = "tabCte";
            this.tabCte.Size = new System.Drawing.Size(778, 467);
            this.tabCte.Text = "Conhecimento Transporte Eletrônico";
            // 
            // pgcCte
            // 
            this.pgcCte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcCte.Location = new System.Drawing.Point(0, 0);
            this.pgcCte.Name = "pgcCte";
            this.pgcCte.SelectedTabPage = this.tabCargas;
            this.pgcCte.Size = new System.Drawing.Size(778, 467);
            this.pgcCte.TabIndex = 0;
            this.pgcCte.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCargas,
            this.tabComponentes,
            this.tabDocumentos,
            this.tabSeguros,
            this.tabVeiculos,
            this.tabMotoristas,
            this.tabProdPerigoso,
            this.tabDocAnteriores,
            this.tabCteOutros});
            // 
            // tabCargas
            // 
            this.tabCargas.Controls.Add(this.gpbCarga);
            this.tabCargas.Name = "tabCargas";
            this.tabCargas.Size = new System.Drawing.Size(772, 439);
            this.tabCargas.Text = "Cargas";
            // 
            // gpbCarga
            // 
            this.gpbCarga.Controls.Add(this.pnlCarga);
            this.gpbCarga.Controls.Add(this.pnlManutCarga);
            this.gpbCarga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbCarga.Location = new System.Drawing.Point(0, 0);
            this.gpbCarga.Name = "gpbCarga";
            this.gpbCarga.ShowCaption = false;
            this.gpbCarga.Size = new System.Drawing.Size(772, 439);
            this.gpbCarga.TabIndex = 3;
            this.gpbCarga.Text = "Cargas";
            // 
            // pnlCarga
            // 
            this.pnlCarga.Controls.Add(this.grdCarga);
            this.pnlCarga.Controls.Add(this.panelControl1);
            this.pnlCarga.Dock = DockStyle.Fill;
            this.pnlCarga.Location = new System.Drawing.Point(2, 2);
            this.pnlCarga.Name = "pnlCarga";
            this.pnlCarga.Size = new System.Drawing.Size(739, 435);
            this.pnlCarga.TabIndex = 10043;
            // 
            // grdCarga
            // 
            this.grdCarga.DataSource = this.bsCarga;
            this.grdCarga.Dock = DockStyle.Fill;
            this.grdCarga.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdCarga.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdCarga.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdCarga.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdCarga.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdCarga.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdCarga.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdCarga.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdCarga.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdCarga.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdCarga.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdCarga.Location = new System.Drawing.Point(2, 59);
            this.grdCarga.LookAndFeel.UseWindowsXPTheme = true;
            this.grdCarga.MainView = this.grdvwCarga;
            this.grdCarga.Name = "grdCarga";
            this.grdCarga.Size = new System.Drawing.Size(735, 374);
            this.grdCarga.TabIndex = 10036;
            this.grdCarga.TabStop = false;
            this.grdCarga.UseEmbeddedNavigator = true;
            this.grdCarga.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwCarga});
            // 
            // grdvwCarga
            // 
            this.grdvwCarga.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCarga.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwCarga.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwCarga.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwCarga.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwCarga.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwCarga.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwCarga.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCUnid,
            this.gridColumnTpMed,
            this.gridColumnQCarga,
            this.gridColumnHandleCarga});
            this.grdvwCarga.GridControl = this.grdCarga;
            this.grdvwCarga.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwCarga.Name = "grdvwCarga";
            this.grdvwCarga.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwCarga.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwCarga.OptionsBehavior.Editable = false;
            this.grdvwCarga.OptionsPrint.ExpandAllDetails = true;
            this.grdvwCarga.OptionsView.ColumnAutoWidth = false;
            this.grdvwCarga.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwCarga.OptionsView.ShowFooter = true;
            this.grdvwCarga.OptionsView.ShowGroupPanel = false;
            this.grdvwCarga.DoubleClick += new System.EventHandler(this.grdvwCarga_DoubleClick);
            // 
            // gridColumnCUnid
            // 
            this.gridColumnCUnid.Caption = "Unidade de Medida";
            this.gridColumnCUnid.FieldName = "_CUnid_Descricao";
            this.gridColumnCUnid.Name = "gridColumnCUnid";
            this.gridColumnCUnid.Visible = true;
            this.gridColumnCUnid.VisibleIndex = 0;
            this.gridColumnCUnid.Width = 112;


            // 
            // gridColumnTpMed
            // 
            this.gridColumnTpMed.Caption = "Tipo da Medida";
            this.gridColumnTpMed.FieldName = "TpMed";
            this.gridColumnTpMed.Name = "gridColumnTpMed";
            this.gridColumnTpMed.Visible = true;
            this.gridColumnTpMed.VisibleIndex = 1;
            this.gridColumnTpMed.Width = 353;
            // 
            // gridColumnQCarga
            // 
            this.gridColumnQCarga.Caption = "Qtd da Carga";
            this.gridColumnQCarga.DisplayFormat.FormatString = "N02";
            this.gridColumnQCarga.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnQCarga.FieldName = "QCarga";
            this.gridColumnQCarga.Name = "gridColumnQCarga";
            this.gridColumnQCarga.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnQCarga.Visible = true;
            this.gridColumnQCarga.VisibleIndex = 2;
            this.gridColumnQCarga.Width = 103;
            // 
            // gridColumnHandleCarga
            // 
            this.gridColumnHandleCarga.Caption = "gridColumnHandle";
            this.gridColumnHandleCarga.FieldName = "Handle";
            this.gridColumnHandleCarga.Name = "gridColumnHandleCarga";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.edtXOutCat);
            this.panelControl1.Controls.Add(this.lblXOutCat);
            this.panelControl1.Controls.Add(this.edtProPred);
            this.panelControl1.Controls.Add(this.lblProPred);
            this.panelControl1.Controls.Add(this.lblValorCarga);
            this.panelControl1.Controls.Add(this.edtVCarga);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(2, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(735, 57);
            this.panelControl1.TabIndex = 10043;
            // 
            // edtXOutCat
            // 
            this.edtXOutCat.Location = new System.Drawing.Point(404, 7);
            this.edtXOutCat.Name = "edtXOutCat";
            this.edtXOutCat.Properties.MaxLength = 30;
            this.edtXOutCat.Size = new System.Drawing.Size(237, 20);
            this.edtXOutCat.StyleController = this.styleController;
            this.edtXOutCat.TabIndex = 10048;
            this.edtXOutCat.ToolTipTitle = "Outras Características Produto ";
            // 
            // lblXOutCat
            // 
            this.lblXOutCat.Location = new System.Drawing.Point(244, 11);
            this.lblXOutCat.Name = "lblXOutCat";
            this.lblXOutCat.Size = new System.Drawing.Size(155, 13);
            this.lblXOutCat.TabIndex = 10047;
            this.lblXOutCat.Text = "Outras Características Produto :";
            // 
            // edtProPred
            // 
            this.edtProPred.Location = new System.Drawing.Point(134, 31);
            this.edtProPred.Name = "edtProPred";
            this.edtProPred.Properties.MaxLength = 60;
            this.edtProPred.Size = new System.Drawing.Size(507, 20);
            this.edtProPred.StyleController = this.styleController;
            this.edtProPred.TabIndex = 10046;
            // 
            // lblProPred
            // 
            this.lblProPred.Location = new System.Drawing.Point(12, 35);
            this.lblProPred.Name = "lblProPred";
            this.lblProPred.Size = new System.Drawing.Size(114, 13);
            this.lblProPred.TabIndex = 10045;
            this.lblProPred.Text = "Produto Predominante :";
            // 
            // lblValorCarga
            // 
            this.lblValorCarga.Location = new System.Drawing.Point(12, 11);
            this.lblValorCarga.Name = "lblValorCarga";
            this.lblValorCarga.Size = new System.Drawing.Size(63, 13);
            this.lblValorCarga.TabIndex = 10043;
            this.lblValorCarga.Text = "Valor Carga :";
            // 
            // edtVCarga
            // 
            this.edtVCarga.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtVCarga.Location = new System.Drawing.Point(134, 7);
            this.edtVCarga.Name = "edtVCarga";
            this.edtVCarga.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.edtVCarga.Properties.Appearance.Options.UseFont = true;
            this.edtVCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, false, false, editorButtonImageOptions2, DevExpress.Utils.KeyShortcut.Empty, new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.edtVCarga.Properties.DisplayFormat.FormatString = "N02";
            this.edtVCarga.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVCarga.Properties.EditFormat.FormatString = "N02";
            this.edtVCarga.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtVCarga.Properties.Mask.EditMask = "N02";
            this.edtVCarga.Properties.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.edtVCarga.Size = new System.Drawing.Size(100, 20);
            this.edtVCarga.StyleController = this.styleController;
            this.edtVCarga.TabIndex = 10044;
            // 
            // pnlManutCarga
            // 
            this.pnlManutCarga.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutCarga.Controls.Add(this.btnExcluirCarga);
            this.pnlManutCarga.Controls.Add(this.btnAlterarCarga);
            this.pnlManutCarga.Controls.Add(this.btnIncluirCarga);
            this.pnlManutCarga.Dock = DockStyle.Right;
            this.pnlManutCarga.Location = new System.Drawing.Point(741, 2);
            this.pnlManutCarga.Name = "pnlManutCarga";
            this.pnlManutCarga.Size = new System.Drawing.Size(29, 435);
            this.pnlManutCarga.TabIndex = 10036;
            // 
            // btnExcluirCarga
            // 
            this.btnExcluirCarga.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirCarga.ImageOptions.Image")));
            this.btnExcluirCarga.Location = new System.Drawing.Point(2, 110);
            this.btnExcluirCarga.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirCarga.Name = "btnExcluirCarga";
            this.btnExcluirCarga.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirCarga.TabIndex = 5;
            this.btnExcluirCarga.Tag = "-1";
            this.btnExcluirCarga.ToolTip = "Excluir carga";
            this.btnExcluirCarga.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirCarga.Click += new System.EventHandler(this.btnExcluirCarga_Click);
            // 
            // btnAlterarCarga
            // 
            this.btnAlterarCarga.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarCarga.ImageOptions.Image")));
            this.btnAlterarCarga.Location = new System.Drawing.Point(2, 84);
            this.btnAlterarCarga.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarCarga.Name = "btnAlterarCarga";
            this.btnAlterarCarga.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarCarga.TabIndex = 4;
            this.btnAlterarCarga.Tag = "-1";
            this.btnAlterarCarga.ToolTip = "Alterar carga";
            this.btnAlterarCarga.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarCarga.Click += new System.EventHandler(this.btnAlterarCarga_Click);
            // 
            // btnIncluirCarga
            // 
            this.btnIncluirCarga.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirCarga.ImageOptions.Image")));
            this.btnIncluirCarga.Location = new System.Drawing.Point(2, 58);
            this.btnIncluirCarga.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirCarga.Name = "btnIncluirCarga";
            this.btnIncluirCarga.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirCarga.TabIndex = 1;
            this.btnIncluirCarga.Tag = "-1";
            this.btnIncluirCarga.ToolTip = "Incluir carga";
            this.btnIncluirCarga.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirCarga.Click += new System.EventHandler(this.btnIncluirCarga_Click);
            // 
            // tabComponentes
            // 
            this.tabComponentes.Controls.Add(this.gpbComponente);
            this.tabComponentes.Name = "tabComponentes";
            this.tabComponentes.Size = new System.Drawing.Size(772, 439);
            this.tabComponentes.Text = "Componentes";
            // 
            // gpbComponente
            // 
            this.gpbComponente.Controls.Add(this.pnlComponente);
            this.gpbComponente.Controls.Add(this.pnlManutComponente);
            this.gpbComponente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbComponente.Location = new System.Drawing.Point(0, 0);
            this.gpbComponente.Name = "gpbComponente";
            this.gpbComponente.ShowCaption = false;
            this.gpbComponente.Size = new System.Drawing.Size(772, 439);
            this.gpbComponente.TabIndex = 4;
            this.gpbComponente.Text = "Componentes";
            // 
            // pnlComponente
            // 
            this.pnlComponente.Controls.Add(this.grdComponente);
            this.pnlComponente.Dock = DockStyle.Fill;
            this.pnlComponente.Location = new System.Drawing.Point(2, 2);
            this.pnlComponente.Name = "pnlComponente";
            this.pnlComponente.Size = new System.Drawing.Size(739, 435);
            this.pnlComponente.TabIndex = 10043;
            // 
            // grdComponente
            // 
            this.grdComponente.DataSource = this.bsComponente;
            this.grdComponente.Dock = DockStyle.Fill;
            this.grdComponente.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdComponente.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdComponente.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdComponente.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdComponente.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdComponente.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdComponente.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdComponente.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdComponente.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdComponente.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode2.RelationName = "Level1";
            this.grdComponente.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.grdComponente.Location = new System.Drawing.Point(2, 2);
            this.grdComponente.LookAndFeel.UseWindowsXPTheme = true;
            this.grdComponente.MainView = this.grdvwComponente;
            this.grdComponente.Name = "grdComponente";
            this.grdComponente.Size = new System.Drawing.Size(735, 431);
            this.grdComponente.TabIndex = 10036;
            this.grdComponente.TabStop = false;
            this.grdComponente.UseEmbeddedNavigator = true;
            this.grdComponente.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwComponente});
            // 
            // grdvwComponente
            // 
            this.grdvwComponente.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwComponente.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwComponente.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwComponente.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwComponente.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwComponente.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwComponente.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwComponente.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnXNome,
            this.gridColumnVComp,
            this.gridColumnHandleComponente,
            this.gridColumn27});
            this.grdvwComponente.GridControl = this.grdComponente;
            this.grdvwComponente.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwComponente.Name = "grdvwComponente";
            this.grdvwComponente.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwComponente.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwComponente.OptionsBehavior.Editable = false;
            this.grdvwComponente.OptionsPrint.ExpandAllDetails = true;
            this.grdvwComponente.OptionsView.ColumnAutoWidth = false;
            this.grdvwComponente.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwComponente.OptionsView.ShowFooter = true;
            this.grdvwComponente.OptionsView.ShowGroupPanel = false;
            this.grdvwComponente.DoubleClick += new System.EventHandler(this.grdvwComponente_DoubleClick);
            // 
            // gridColumnXNome
            // 
            this.gridColumnXNome.Caption = "Nome";
            this.gridColumnXNome.FieldName = "XNome";
            this.gridColumnXNome.Name = "gridColumnXNome";
            this.gridColumnXNome.Visible = true;
            this.gridColumnXNome.VisibleIndex = 0;
            this.gridColumnXNome.Width = 429;

            // 
            // gridColumnVComp
            // 
            this.gridColumnVComp.Caption = "Valor";
            this.gridColumnVComp.DisplayFormat.FormatString = "N02";
            this.gridColumnVComp.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnVComp.FieldName = "VComp";
            this.gridColumnVComp.Name = "gridColumnVComp";
            this.gridColumnVComp.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.gridColumnVComp.Visible = true;
            this.gridColumnVComp.VisibleIndex = 1;
            this.gridColumnVComp.Width = 99;
            // 
            // gridColumnHandleComponente
            // 
            this.gridColumnHandleComponente.Caption = "Controle";
            this.gridColumnHandleComponente.FieldName = "Handle";
            this.gridColumnHandleComponente.Name = "gridColumnHandleComponente";
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Somar valor no total do serviço ?";
            this.gridColumn27.FieldName = "SomaValorServico";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 2;
            this.gridColumn27.Width = 174;
            // 
            // pnlManutComponente
            // 
            this.pnlManutComponente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutComponente.Controls.Add(this.btnExcluirComponente);
            this.pnlManutComponente.Controls.Add(this.btnAlterarComponente);
            this.pnlManutComponente.Controls.Add(this.btnIncluirComponente);
            this.pnlManutComponente.Dock = DockStyle.Right;
            this.pnlManutComponente.Location = new System.Drawing.Point(741, 2);
            this.pnlManutComponente.Name = "pnlManutComponente";
            this.pnlManutComponente.Size = new System.Drawing.Size(29, 435);
            this.pnlManutComponente.TabIndex = 10036;
            // 
            // btnExcluirComponente
            // 
            this.btnExcluirComponente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirComponente.ImageOptions.Image")));
            this.btnExcluirComponente.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirComponente.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirComponente.Name = "btnExcluirComponente";
            this.btnExcluirComponente.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirComponente.TabIndex = 5;
            this.btnExcluirComponente.Tag = "-1";
            this.btnExcluirComponente.ToolTip = "Excluir componentes";
            this.btnExcluirComponente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirComponente.Click += new System.EventHandler(this.btnExcluirComponente_Click);
            // 
            // btnAlterarComponente
            // 
            this.btnAlterarComponente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarComponente.ImageOptions.Image")));
            this.btnAlterarComponente.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarComponente.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarComponente.Name = "btnAlterarComponente";
            this.btnAlterarComponente.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarComponente.TabIndex = 4;
            this.btnAlterarComponente.Tag = "-1";
            this.btnAlterarComponente.ToolTip = "Alterar componentes";
            this.btnAlterarComponente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarComponente.Click += new System.EventHandler(this.btnAlterarComponente_Click);
            // 
            // btnIncluirComponente
            // 
            this.btnIncluirComponente.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirComponente.ImageOptions.Image")));
            this.btnIncluirComponente.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirComponente.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirComponente.Name = "btnIncluirComponente";
            this.btnIncluirComponente.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirComponente.TabIndex = 1;
            this.btnIncluirComponente.Tag = "-1";
            this.btnIncluirComponente.ToolTip = "Incluir componentes";
            this.btnIncluirComponente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirComponente.Click += new System.EventHandler(this.btnIncluirComponente_Click);
            // 
            // tabDocumentos
            // 
            this.tabDocumentos.Controls.Add(this.gbpDocumentos);
            this.tabDocumentos.Name = "tabDocumentos";
            this.tabDocumentos.Size = new System.Drawing.Size(772, 439);
            this.tabDocumentos.Text = "Documentos";
            // 
            // gbpDocumentos
            // 
            this.gbpDocumentos.Controls.Add(this.pgcDoctos);
            this.gbpDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbpDocumentos.Location = new System.Drawing.Point(0, 0);
            this.gbpDocumentos.Name = "gbpDocumentos";
            this.gbpDocumentos.ShowCaption = false;
            this.gbpDocumentos.Size = new System.Drawing.Size(772, 439);
            this.gbpDocumentos.TabIndex = 1;
            this.gbpDocumentos.Text = "Documentos";
            // 
            // pgcDoctos
            // 
            this.pgcDoctos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgcDoctos.Location = new System.Drawing.Point(2, 2);
            this.pgcDoctos.Name = "pgcDoctos";
            this.pgcDoctos.SelectedTabPage = this.tabDocNF;
            this.pgcDoctos.Size = new System.Drawing.Size(768, 435);
            this.pgcDoctos.TabIndex = 1;
            this.pgcDoctos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDocNFe,
            this.tabDocNF,
            this.tabDocOutros});
            // 
            // tabDocNF
            // 
            this.tabDocNF.Controls.Add(this.gpbDocNF);
            this.tabDocNF.Name = "tabDocNF";
            this.tabDocNF.Size = new System.Drawing.Size(762, 407);
            this.tabDocNF.Text = "Notas Fiscais";
            // 
            // gpbDocNF
            // 
            this.gpbDocNF.BorderStyle = BorderStyles.NoBorder;
            this.gpbDocNF.Controls.Add(this.pnlDocNF);
            this.gpbDocNF.Controls.Add(this.pnlManutDocNF);
            this.gpbDocNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbDocNF.Location = new System.Drawing.Point(0, 0);
            this.gpbDocNF.Name = "gpbDocNF";
            this.gpbDocNF.Size = new System.Drawing.Size(762, 407);
            this.gpbDocNF.TabIndex = 5;
            // 
            // pnlDocNF
            // 
            this.pnlDocNF.Controls.Add(this.grdDocNF);
            this.pnlDocNF.Dock = DockStyle.Fill;
            this.pnlDocNF.Location = new System.Drawing.Point(0, 0);
            this.pnlDocNF.Name = "pnlDocNF";
            this.pnlDocNF.Size = new System.Drawing.Size(733, 407);
            this.pnlDocNF.TabIndex = 10043;
            // 
            // grdDocNF
            // 
            this.grdDocNF.DataSource = this.bsDocNF;
            this.grdDocNF.Dock = DockStyle.Fill;
            this.grdDocNF.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDocNF.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDocNF.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDocNF.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDocNF.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDocNF.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDocNF.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDocNF.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDocNF.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDocNF.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode3.RelationName = "Level1";
            this.grdDocNF.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.grdDocNF.Location = new System.Drawing.Point(2, 2);
            this.grdDocNF.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDocNF.MainView = this.grdvwDocNF;
            this.grdDocNF.Name = "grdDocNF";
            this.grdDocNF.Size = new System.Drawing.Size(729, 403);
            this.grdDocNF.TabIndex = 10036;
            this.grdDocNF.TabStop = false;
            this.grdDocNF.UseEmbeddedNavigator = true;
            this.grdDocNF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDocNF});
            // 
            // grdvwDocNF
            // 
            this.grdvwDocNF.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocNF.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDocNF.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocNF.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDocNF.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDocNF.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDocNF.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDocNF.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnNDoc,
            this.gridColumnSerie,
            this.gridColumnDEmi,
            this.gridColumnVicms,
            this.gridColumnVst,
            this.gridColumnVnf,
            this.gridColumnHandleDocNF});
            this.grdvwDocNF.GridControl = this.grdDocNF;
            this.grdvwDocNF.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDocNF.Name = "grdvwDocNF";
            this.grdvwDocNF.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDocNF.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDocNF.OptionsBehavior.Editable = false;
            this.grdvwDocNF.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDocNF.OptionsView.ColumnAutoWidth = false;
            this.grdvwDocNF.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDocNF.OptionsView.ShowGroupPanel = false;
            this.grdvwDocNF.DoubleClick += new System.EventHandler(this.grdvwDocNF_DoubleClick);
            // 
            // gridColumnNDoc
            // 
            this.gridColumnNDoc.Caption = "Número";
            this.gridColumnNDoc.FieldName = "NDoc";
            this.gridColumnNDoc.Name = "gridColumnNDoc";
            this.gridColumnNDoc.Visible = true;
            this.gridColumnNDoc.VisibleIndex = 0;
            this.gridColumnNDoc.Width = 79;
            // 
            // gridColumnSerie
            // 
            this.gridColumnSerie.Caption = "Série";
            this.gridColumnSerie.FieldName = "Serie";
            this.gridColumnSerie.Name = "gridColumnSerie";
            this.gridColumnSerie.Visible = true;
            this.gridColumnSerie.VisibleIndex = 1;
            this.gridColumnSerie.Width = 58;
            // 
            // gridColumnDEmi
            // 
            this.gridColumnDEmi.Caption = "Data Emissão";
            this.gridColumnDEmi.FieldName = "DEmi";
            this.gridColumnDEmi.Name = "gridColumnDEmi";
            this.gridColumnDEmi.Visible = true;
            this.gridColumnDEmi.VisibleIndex = 2;
            this.gridColumnDEmi.Width = 91;
            // 
            // gridColumnVicms
            // 
            this.gridColumnVicms.Caption = "Valor do ICMS";
            this.gridColumnVicms.DisplayFormat.FormatString = "N02";
            this.gridColumnVicms.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnVicms.FieldName = "Vicms";
            this.gridColumnVicms.Name = "gridColumnVicms";
            this.gridColumnVicms.Visible = true;
            this.gridColumnVicms.VisibleIndex = 3;
            this.gridColumnVicms.Width = 111;
            // 
            // gridColumnVst
            // 
            this.gridColumnVst.Caption = "Valor ICMS ST";
            this.gridColumnVst.DisplayFormat.FormatString = "N02";
            this.gridColumnVst.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnVst.FieldName = "Vst";
            this.gridColumnVst.Name = "gridColumnVst";
            this.gridColumnVst.Visible = true;
            this.gridColumnVst.VisibleIndex = 4;
            this.gridColumnVst.Width = 105;
            // 
            // gridColumnVnf
            // 
            this.gridColumnVnf.Caption = "Valor Nota";
            this.gridColumnVnf.DisplayFormat.FormatString = "N02";
            this.gridColumnVnf.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnVnf.FieldName = "Vnf";
            this.gridColumnVnf.Name = "gridColumnVnf";
            this.gridColumnVnf.Visible = true;
            this.gridColumnVnf.VisibleIndex = 5;
            this.gridColumnVnf.Width = 124;
            // 
            // gridColumnHandleDocNF
            // 
            this.gridColumnHandleDocNF.Caption = "gridColumnHandle";
            this.gridColumnHandleDocNF.FieldName = "Handle";
            this.gridColumnHandleDocNF.Name = "gridColumnHandleDocNF";
            // 
            // pnlManutDocNF
            // 
            this.pnlManutDocNF.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutDocNF.Controls.Add(this.btnExcluirDocNF);
            this.pnlManutDocNF.Controls.Add(this.btnAlterarDocNF);
            this.pnlManutDocNF.Controls.Add(this.btnIncluirDocNF);
            this.pnlManutDocNF.Dock = DockStyle.Right;
            this.pnlManutDocNF.Location = new System.Drawing.Point(733, 0);
            this.pnlManutDocNF.Name = "pnlManutDocNF";
            this.pnlManutDocNF.Size = new System.Drawing.Size(29, 407);
            this.pnlManutDocNF.TabIndex = 10036;
            // 
            // btnExcluirDocNF
            // 
            this.btnExcluirDocNF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirDocNF.ImageOptions.Image")));
            this.btnExcluirDocNF.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirDocNF.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirDocNF.Name = "btnExcluirDocNF";
            this.btnExcluirDocNF.Size = new System.Drawing.Size(24, 25);
            this.btnExcluirDocNF.TabIndex = 5;
            this.btnExcluirDocNF.Tag = "-1";
            this.btnExcluirDocNF.ToolTip = "Excluir nota";
            this.btnExcluirDocNF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluirDocNF.Click += new System.EventHandler(this.btnExcluirDocNF_Click);
            // 
            // btnAlterarDocNF
            // 
            this.btnAlterarDocNF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAlterarDocNF.ImageOptions.Image")));
            this.btnAlterarDocNF.Location = new System.Drawing.Point(2, 31);
            this.btnAlterarDocNF.Margin = new System.Windows.Forms.Padding(0);
            this.btnAlterarDocNF.Name = "btnAlterarDocNF";
            this.btnAlterarDocNF.Size = new System.Drawing.Size(24, 25);
            this.btnAlterarDocNF.TabIndex = 4;
            this.btnAlterarDocNF.Tag = "-1";
            this.btnAlterarDocNF.ToolTip = "Alterar nota";
            this.btnAlterarDocNF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAlterarDocNF.Click += new System.EventHandler(this.btnAlterarDocNF_Click);
            // 
            // btnIncluirDocNF
            // 
            this.btnIncluirDocNF.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluirDocNF.ImageOptions.Image")));
            this.btnIncluirDocNF.Location = new System.Drawing.Point(2, 5);
            this.btnIncluirDocNF.Margin = new System.Windows.Forms.Padding(0);
            this.btnIncluirDocNF.Name = "btnIncluirDocNF";
            this.btnIncluirDocNF.Size = new System.Drawing.Size(24, 25);
            this.btnIncluirDocNF.TabIndex = 1;
            this.btnIncluirDocNF.Tag = "-1";
            this.btnIncluirDocNF.ToolTip = "Incluir nota";
            this.btnIncluirDocNF.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnIncluirDocNF.Click += new System.EventHandler(this.btnIncluirDocNF_Click);
            // 
            // tabDocNFe
            // 
            this.tabDocNFe.Controls.Add(this.gpbDocNFe);
            this.tabDocNFe.Name = "tabDocNFe";
            this.tabDocNFe.Size = new System.Drawing.Size(762, 407);
            this.tabDocNFe.Text = "Notas Fiscais Eletrônicas (NF-e)";
            // 
            // gpbDocNFe
            // 
            this.gpbDocNFe.BorderStyle = BorderStyles.NoBorder;
            this.gpbDocNFe.Controls.Add(this.pnlDocNFe);
            this.gpbDocNFe.Controls.Add(this.pnlManutDocNFe);
            this.gpbDocNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbDocNFe.Location = new System.Drawing.Point(0, 0);
            this.gpbDocNFe.Name = "gpbDocNFe";
            this.gpbDocNFe.Size = new System.Drawing.Size(762, 407);
            this.gpbDocNFe.TabIndex = 7;
            // 
            // pnlDocNFe
            // 
            this.pnlDocNFe.Controls.Add(this.grdDocNFe);
            this.pnlDocNFe.Dock = DockStyle.Fill;
            this.pnlDocNFe.Location = new System.Drawing.Point(0, 0);
            this.pnlDocNFe.Name = "pnlDocNFe";
            this.pnlDocNFe.Size = new System.Drawing.Size(733, 407);
            this.pnlDocNFe.TabIndex = 10043;
            // 
            // grdDocNFe
            // 
            this.grdDocNFe.DataSource = this.bsDocNFe;
            this.grdDocNFe.Dock = DockStyle.Fill;
            this.grdDocNFe.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdDocNFe.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdDocNFe.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdDocNFe.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdDocNFe.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdDocNFe.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdDocNFe.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdDocNFe.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdDocNFe.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdDocNFe.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode4.RelationName = "Level1";
            this.grdDocNFe.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode4});
            this.grdDocNFe.Location = new System.Drawing.Point(2, 2);
            this.grdDocNFe.LookAndFeel.UseWindowsXPTheme = true;
            this.grdDocNFe.MainView = this.grdvwDocNFe;
            this.grdDocNFe.Name = "grdDocNFe";
            this.grdDocNFe.Size = new System.Drawing.Size(729, 403);
            this.grdDocNFe.TabIndex = 10036;
            this.grdDocNFe.TabStop = false;
            this.grdDocNFe.UseEmbeddedNavigator = true;
            this.grdDocNFe.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwDocNFe});
            // 
            // grdvwDocNFe
            // 
            this.grdvwDocNFe.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocNFe.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwDocNFe.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwDocNFe.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwDocNFe.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwDocNFe.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwDocNFe.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwDocNFe.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnChave,
            this.gridColumnPin,
            this.gridColumnDPrev,
            this.gridColumnHandleDocNFe});
            this.grdvwDocNFe.GridControl = this.grdDocNFe;
            this.grdvwDocNFe.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwDocNFe.Name = "grdvwDocNFe";
            this.grdvwDocNFe.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwDocNFe.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwDocNFe.OptionsBehavior.Editable = false;
            this.grdvwDocNFe.OptionsPrint.ExpandAllDetails = true;
            this.grdvwDocNFe.OptionsView.ColumnAutoWidth = false;
            this.grdvwDocNFe.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwDocNFe.OptionsView.ShowGroupPanel = false;
            this.grdvwDocNFe.DoubleClick += new System.EventHandler(this.grdvwDocNFe_DoubleClick);
            // 
            // gridColumnChave
            // 
            this.gridColumnChave.Caption = "Chave de Acesso";
            this.gridColumnChave.FieldName = "Chave";
            this.gridColumnChave.Name = "gridColumnChave";
            this.gridColumnChave.Visible = true;
            this.gridColumnChave.VisibleIndex = 0;
            this.gridColumnChave.Width = 314;
            // 
            // gridColumnPin
            // 
            this.gridColumnPin.Caption = "PIN";
            this.gridColumnPin.FieldName = "Pin";
            this.gridColumnPin.Name = "gridColumnPin";
            this.gridColumnPin.Visible = true;
            this.gridColumnPin.VisibleIndex = 1;
            this.gridColumnPin.Width = 181;
            // 
            // gridColumnDPrev
            // 
            this.gridColumnDPrev.Caption = "Dt. Prevista Entrega";
            this.gridColumnDPrev.FieldName = "DPrev";
            this.gridColumnDPrev.Name = "gridColumnDPrev";
            this.gridColumnDPrev.Visible = true;
            this.gridColumnDPrev.VisibleIndex = 2;
            this.gridColumnDPrev.Width = 110;
            // 
            // gridColumnHandleDocNFe
            // 
            this.gridColumnHandleDocNFe.Caption = "gridColumnHandle";
            this.gridColumnHandleDocNFe.FieldName = "Handle";
            this.gridColumnHandleDocNFe.Name = "gridColumnHandleDocNFe";
            // 
            // pnlManutDocNFe
            // 
            this.pnlManutDocNFe.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlManutDocNFe.Controls.Add(this.btnExcluirDocNFe);
            this.pnlManutDocNFe.Controls.Add(this.btnAlterarDocNFe);
            this.pnlManutDocNFe.Controls.Add(this.btnIncluirDocNFe);
            this.pnlManutDocNFe.Dock = DockStyle.Right;
            this.pnlManutDocNFe.Location = new System.Drawing.Point(733, 0);
            this.pnlManutDocNFe.Name = "pnlManutDocNFe";
            this.pnlManutDocNFe.Size = new System.Drawing.Size(29, 407);
            this.pnlManutDocNFe.TabIndex = 10036;
            // 
            // btnExcluirDocNFe
            // 
            this.btnExcluirDocNFe.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExcluirDocNFe.ImageOptions.Image")));
            this.btnExcluirDocNFe.Location = new System.Drawing.Point(2, 57);
            this.btnExcluirDocNFe.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluirDocNFe.Name = "btnExcluirDocNFe";
            this.btnExcluirDocNFe.Size = new System.Drawing.Size(24, 25);
        }
    }
}
