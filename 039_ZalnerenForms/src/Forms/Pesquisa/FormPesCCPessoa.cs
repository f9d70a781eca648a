/*
 * Lists a person's current-account entries in a grid and shows their entry, exit, balance and
 * credit-limit totals in the bottom bar. When _pessoa is set, BeforeLoadData limits the search
 * filter to that person's handle and AfterLoadData recomputes the totals after each load. Delete
 * also recomputes the totals after a successful exclusion. Insert opens FormManCCPessoa for the
 * same person, Update only shows a warning, and ValidarManutencao rejects rows whose origin is not
 * "Direto". The popup menu opens the note or treasury record linked to the focused row, or runs
 * the extract report for the person.
 */
using DevExpress.XtraBars;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public class FormPesCCPessoa : FormPes
    {
        #region Propriedades
        /// <summary>
        /// Person whose account is listed; when null, no filter is applied and the totals labels
        /// keep their last values.
        /// </summary>
        public Pessoas _pessoa { get; set; }
        #endregion

        #region Designer
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn gridColumn6;
        private LabelControl lblVlrSaldo;
        private LabelControl lblSaldo;
        private GridColumn gridColumn7;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private LabelControl lblVlrSaidas;
        private LabelControl lblSaidas;
        private LabelControl lblVlrEntradas;
        private LabelControl lblEntradas;
        private DevExpress.XtraEditors.DropDownButton btnMenu;
        private PopupMenu popMenu;
        private BarButtonItem bbiConsultarNota;
        private BarButtonItem bbiConsultarTesouraria;
        private BarButtonItem bbiImprimirExtrato;
        private BarManager barmMenu;
        private LabelControl lblVlrLimiteCredito;
        private LabelControl lblLimiteCredito;
        private GridColumn gridColumn10;
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPesCCPessoa));
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSaldo = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrSaldo = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblVlrEntradas = new DevExpress.XtraEditors.LabelControl();
            this.lblEntradas = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrSaidas = new DevExpress.XtraEditors.LabelControl();
            this.lblSaidas = new DevExpress.XtraEditors.LabelControl();
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            this.popMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bbiConsultarNota = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConsultarTesouraria = new DevExpress.XtraBars.BarButtonItem();
            this.bbiImprimirExtrato = new DevExpress.XtraBars.BarButtonItem();
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            this.lblVlrLimiteCredito = new DevExpress.XtraEditors.LabelControl();
            this.lblLimiteCredito = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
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
            ((System.ComponentModel.ISupportInitialize)(this.popMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.lblVlrLimiteCredito);
            this.panelControlBarra.Controls.Add(this.lblLimiteCredito);
            this.panelControlBarra.Controls.Add(this.btnMenu);
            this.panelControlBarra.Controls.Add(this.lblVlrSaidas);
            this.panelControlBarra.Controls.Add(this.lblSaidas);
            this.panelControlBarra.Controls.Add(this.lblVlrEntradas);
            this.panelControlBarra.Controls.Add(this.lblEntradas);
            this.panelControlBarra.Controls.Add(this.lblVlrSaldo);
            this.panelControlBarra.Controls.Add(this.lblSaldo);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 521);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 40);
            this.panelControlBarra.Controls.SetChildIndex(this.btnInsert, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEdit, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnDelete, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnView, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnFiltro, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblSaldo, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblVlrSaldo, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblEntradas, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblVlrEntradas, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblSaidas, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblVlrSaidas, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnMenu, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblLimiteCredito, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.lblVlrLimiteCredito, 0);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.ImageOptions.Image")));
            this.btnDelete.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnEdit
            // 
            this.btnEdit.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.ImageOptions.Image")));
            this.btnEdit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnInsert
            // 
            this.btnInsert.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnInsert.ImageOptions.Image")));
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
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
            this.gridColumn7,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gridViewPes.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPes.OptionsBehavior.AutoExpandAllGroups = true;
            this.gridViewPes.OptionsBehavior.Editable = false;
            this.gridViewPes.OptionsPrint.ExpandAllDetails = true;
            this.gridViewPes.OptionsView.ColumnAutoWidth = false;
            this.gridViewPes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.ByText;
            this.gridViewPes.OptionsView.ShowGroupedColumns = true;
            this.gridViewPes.OptionsView.ShowGroupPanel = false;
            // 
            // panelControlFiltro
            // 
            this.panelControlFiltro.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControlFiltro.Appearance.Options.UseBackColor = true;
            this.panelControlFiltro.Size = new System.Drawing.Size(784, 57);
            // 
            // btnFiltrar
            // 
            this.btnFiltrar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltrar.ImageOptions.Image")));
            // 
            // txtCarregarAuto.Properties
            // 
            this.txtCarregarAuto.Properties.Appearance.Options.UseFont = true;
            // 
            // btnView
            // 
            this.btnView.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnView.ImageOptions.Image")));
            this.btnView.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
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
            this.gridControlPes.Size = new System.Drawing.Size(784, 464);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnClose.Location = new System.Drawing.Point(749, 5);
            // 
            // btnReport
            // 
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(155, 5);
            // 
            // btnFiltro
            // 
            this.btnFiltro.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFiltro.ImageOptions.Image")));
            this.btnFiltro.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnSalvarLayoutGrid
            // 
            this.btnSalvarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSalvarLayoutGrid.ImageOptions.Image")));
            this.btnSalvarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnRestaurarLayoutGrid
            // 
            this.btnRestaurarLayoutGrid.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarLayoutGrid.ImageOptions.Image")));
            this.btnRestaurarLayoutGrid.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            // 
            // btnFavorito
            // 
            this.btnFavorito.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFavorito.ImageOptions.Image")));
            this.btnFavorito.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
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
            this.gridColumn2.Caption = "Ent/Sai";
            this.gridColumn2.FieldName = "ent_sai";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            this.gridColumn2.Width = 45;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Data";
            this.gridColumn3.FieldName = "data";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Origem";
            this.gridColumn4.FieldName = "origem";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Valor";
            this.gridColumn5.FieldName = "valor";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Observação";
            this.gridColumn6.FieldName = "observacao";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 250;
            // 
            // lblSaldo
            // 
            this.lblSaldo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSaldo.Appearance.Options.UseFont = true;
            this.lblSaldo.Location = new System.Drawing.Point(437, 14);
            this.lblSaldo.Name = "lblSaldo";
            this.lblSaldo.Size = new System.Drawing.Size(37, 13);
            this.lblSaldo.TabIndex = 52;
            this.lblSaldo.Text = "Saldo :";
            // 
            // lblVlrSaldo
            // 
            this.lblVlrSaldo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVlrSaldo.Appearance.Options.UseFont = true;
            this.lblVlrSaldo.Location = new System.Drawing.Point(479, 14);
            this.lblVlrSaldo.Name = "lblVlrSaldo";
            this.lblVlrSaldo.Size = new System.Drawing.Size(24, 13);
            this.lblVlrSaldo.TabIndex = 53;
            this.lblVlrSaldo.Text = "0.00";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Filial";
            this.gridColumn7.FieldName = "fil_handle";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 1;
            this.gridColumn7.Width = 35;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Controle Nota";
            this.gridColumn8.FieldName = "nta_handle";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Controle Tesouraria";
            this.gridColumn9.FieldName = "mba_handle";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 8;
            // 
            // lblVlrEntradas
            // 
            this.lblVlrEntradas.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVlrEntradas.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblVlrEntradas.Appearance.Options.UseFont = true;
            this.lblVlrEntradas.Appearance.Options.UseForeColor = true;
            this.lblVlrEntradas.Location = new System.Drawing.Point(268, 14);
            this.lblVlrEntradas.Name = "lblVlrEntradas";
            this.lblVlrEntradas.Size = new System.Drawing.Size(24, 13);
            this.lblVlrEntradas.TabIndex = 55;
            this.lblVlrEntradas.Text = "0.00";
            // 
            // lblEntradas
            // 
            this.lblEntradas.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblEntradas.Appearance.Options.UseFont = true;
            this.lblEntradas.Location = new System.Drawing.Point(206, 14);
            this.lblEntradas.Name = "lblEntradas";
            this.lblEntradas.Size = new System.Drawing.Size(56, 13);
            this.lblEntradas.TabIndex = 54;
            this.lblEntradas.Text = "Entradas :";
            // 
            // lblVlrSaidas
            // 
            this.lblVlrSaidas.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVlrSaidas.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblVlrSaidas.Appearance.Options.UseFont = true;
            this.lblVlrSaidas.Appearance.Options.UseForeColor = true;
            this.lblVlrSaidas.Location = new System.Drawing.Point(376, 14);
            this.lblVlrSaidas.Name = "lblVlrSaidas";
            this.lblVlrSaidas.Size = new System.Drawing.Size(24, 13);
            this.lblVlrSaidas.TabIndex = 57;
            this.lblVlrSaidas.Text = "0.00";
            // 
            // lblSaidas
            // 
            this.lblSaidas.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSaidas.Appearance.Options.UseFont = true;
            this.lblSaidas.Location = new System.Drawing.Point(327, 14);
            this.lblSaidas.Name = "lblSaidas";
            this.lblSaidas.Size = new System.Drawing.Size(43, 13);
            this.lblSaidas.TabIndex = 56;
            this.lblSaidas.Text = "Saídas :";
            // 
            // btnMenu
            // 
            this.btnMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnMenu.DropDownControl = this.popMenu;
            this.btnMenu.Location = new System.Drawing.Point(686, 5);
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(63, 30);
            this.btnMenu.TabIndex = 58;
            this.btnMenu.Text = "Menu";
            this.btnMenu.ToolTip = "Menu com diversas funções";
            this.btnMenu.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // popMenu
            // 
            this.popMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConsultarNota, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConsultarTesouraria),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiImprimirExtrato)});
            this.popMenu.Manager = this.barmMenu;
            this.popMenu.Name = "popMenu";
            // 
            // bbiConsultarNota
            // 
            this.bbiConsultarNota.Caption = "Consultar Nota";
            this.bbiConsultarNota.Id = 30;
            this.bbiConsultarNota.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbiConsultarNota.Name = "bbiConsultarNota";
            this.bbiConsultarNota.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConsultarNota_ItemClick);
            // 
            // bbiConsultarTesouraria
            // 
            this.bbiConsultarTesouraria.Caption = "Consultar Tesouraria";
            this.bbiConsultarTesouraria.Id = 29;
            this.bbiConsultarTesouraria.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.bbiConsultarTesouraria.Name = "bbiConsultarTesouraria";
            this.bbiConsultarTesouraria.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConsultarTesouraria_ItemClick);
            // 
            // bbiImprimirExtrato
            // 
            this.bbiImprimirExtrato.Caption = "Imprimir Extrato";
            this.bbiImprimirExtrato.Id = 31;
            this.bbiImprimirExtrato.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.printer;
            this.bbiImprimirExtrato.Name = "bbiImprimirExtrato";
            this.bbiImprimirExtrato.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiImprimirExtrato_ItemClick);
            // 
            // barmMenu
            // 
            this.barmMenu.DockingEnabled = false;
            this.barmMenu.Form = this;
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bbiConsultarNota,
            this.bbiConsultarTesouraria,
            this.bbiImprimirExtrato});
            this.barmMenu.MaxItemId = 33;
            // 
            // lblVlrLimiteCredito
            // 
            this.lblVlrLimiteCredito.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblVlrLimiteCredito.Appearance.Options.UseFont = true;
            this.lblVlrLimiteCredito.Location = new System.Drawing.Point(631, 14);
            this.lblVlrLimiteCredito.Name = "lblVlrLimiteCredito";
            this.lblVlrLimiteCredito.Size = new System.Drawing.Size(24, 13);
            this.lblVlrLimiteCredito.TabIndex = 60;
            this.lblVlrLimiteCredito.Text = "0.00";
            // 
            // lblLimiteCredito
            // 
            this.lblLimiteCredito.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblLimiteCredito.Appearance.Options.UseFont = true;
            this.lblLimiteCredito.Location = new System.Drawing.Point(540, 14);
            this.lblLimiteCredito.Name = "lblLimiteCredito";
            this.lblLimiteCredito.Size = new System.Drawing.Size(85, 13);
            this.lblLimiteCredito.TabIndex = 59;
            this.lblLimiteCredito.Text = "Limite Crédito :";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Cliente";
            this.gridColumn10.FieldName = "nta_pessoa";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 9;
            // 
            // FormPesCCPessoa
            // 
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormPesCCPessoa";
            this.Text = "Conta Corrente Cliente";
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            this.Controls.SetChildIndex(this.panelControlFiltro, 0);
            this.Controls.SetChildIndex(this.gridControlPes, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.panelControlBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlFiltro)).EndInit();
            this.panelControlFiltro.ResumeLayout(false);
            this.panelControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCarregarAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Construtores
        public FormPesCCPessoa()
        {
            InitializeComponent();
            // "handle" matches the FieldName of the first grid column, the same field
            // ValidarManutencao reads from the focused row.
            Key = "handle";
            Chave = "PesCCPessoa";
            ClassForm = typeof(FormManCCPessoa);
        }
        #endregion

        #region Métodos
        /// <summary>
        /// Returns true only when the dialog closes with OK, so a cancelled dialog returns false.
        /// The new record's KeyValue is copied to handleManutencao only when it is not null.
        /// </summary>
        protected override bool Insert()
        {
            try
            {
                FormManCCPessoa form = new FormManCCPessoa();
                form._pessoa = _pessoa;
                form.Operation = OperationForm.Insert;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    if(form.KeyValue != null)
                        handleManutencao = form.KeyValue;
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }
        /// <summary>
        /// Edits are never opened: the warning is shown and true is returned without changing
        /// anything.
        /// </summary>
        protected override bool Update(object value, OperationForm op = OperationForm.None)
        {
            try
            {
                ControlMessage.ShowMessageExclamation("Não é permitida a alteração de um lançamento depois de finalizado!");
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        protected override void Delete(object value)
        {
            // The row value is cast to int, so the key must be an integer handle; the totals are
            // refreshed only when the exclusion reports success and a person is set.
            if(new PessoasBLL().ExcluirCcPessoa((int)value))
            {
                ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.ProcessoExecutadoComSucesso);
                if (_pessoa != null)
                    atualizarSaldoCC();
            }
        }
        protected override bool ValidarManutencao(OperationForm op)
        {
            int handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
            Zalneren.Entity.CcPessoa ccPessoa = new Zalneren.Entity.CcPessoa();
            ccPessoa = new Zalneren.DAL.EntityManagerNHibernate().Load<Zalneren.Entity.CcPessoa>(handle);

            // The comparison is exact and case-sensitive; any other origin, including null, shows
            // the message and returns false.
            if (ccPessoa.Origem != "Direto")
            {
                ControlMessage.ShowMessage(Zalneren.Forms.Properties.ResourceMessage.NaoSeraPermitidaManutencaoRegistro + "\nSó é permitida manutenção de registros com Origem = Direto.");
                return false;
            }
            return true;
        }
        public override void BeforeLoadData()
        {
            // Clearing first keeps a filter from a previous person from surviving a load with no
            // person; for handle 15 the filter becomes " CCP.PES_HANDLE = 15".
            Filter = "";
            if (_pessoa != null)
                Filter = " CCP.PES_HANDLE = " + _pessoa.Handle.ToString();
        }
        public override void AfterLoadData()
        {
            if (_pessoa != null)
                atualizarSaldoCC();
        }
        private void atualizarSaldoCC()
        {
            // Entries and exits are totalled by separate calls using the flags "E" and "S"; the
            // balance comes from its own call rather than being subtracted here.
            decimal totalEntradas = new PessoasBLL().getTotalCcPessoaPorEntSai(_pessoa.Handle, "E");
            decimal totalSaidas = new PessoasBLL().getTotalCcPessoaPorEntSai(_pessoa.Handle, "S");
            decimal vlrSaldo = PessoasBLL.getSaldoCcPessoa(_pessoa.Handle);
            // "N2" gives two decimals with the current culture's separators, so 1234.5 shows as
            // 1,234.50 under en-US.
            lblVlrEntradas.Text = totalEntradas.ToString("N2");
            lblVlrSaidas.Text = totalSaidas.ToString("N2");
            lblVlrSaldo.Text = vlrSaldo.ToString("N2");
            // Sign sets the color: for example, -80.00 is red, 0.00 is black and 15.00 is green.
            if (vlrSaldo > 0)
                lblVlrSaldo.ForeColor = Color.Green;
            else if (vlrSaldo < 0)
                lblVlrSaldo.ForeColor = Color.Red;
            else
                lblVlrSaldo.ForeColor = Color.Black;

            // The limit is read from the _pessoa object as it was passed in, not reloaded, and is
            // colored by the same sign rule.
            lblVlrLimiteCredito.Text = _pessoa.LimiteCredito.ToString("N2");
            if (_pessoa.LimiteCredito > 0)
                lblVlrLimiteCredito.ForeColor = Color.Green;
            else if (_pessoa.LimiteCredito < 0)
                lblVlrLimiteCredito.ForeColor = Color.Red;
            else
                lblVlrLimiteCredito.ForeColor = Color.Black;
        }
        #endregion

        private void btnMenu_Click(object sender, EventArgs e)
        {
            // Opens the same popup assigned as DropDownControl when the button body is clicked.
            btnMenu.ShowDropDown();
        }

        private void bbiConsultarNota_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The RowCount check avoids reading a focused row in an empty grid; an empty grid or
            // empty value shows the "register has no Nota" message instead.
            string nta_handle = gridViewPes.RowCount > 0 ? gridViewPes.GetFocusedRowCellValue("nta_handle").ToString() : "";
            if (!string.IsNullOrEmpty(nta_handle))
                NotasUtil.ConsultarNota(nta_handle);
            else
                ControlMessage.ShowMessage(string.Format(ResourceMessage.EsteRegistroNaoPossui, "Nota"));
        }

        private void bbiConsultarTesouraria_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same flow as the note lookup, but using the treasury handle column.
            string mba_handle = gridViewPes.RowCount > 0 ? gridViewPes.GetFocusedRowCellValue("mba_handle").ToString() : "";
            if (!string.IsNullOrEmpty(mba_handle))
                TesourariaUtil.ConsultarTesouraria(mba_handle);
            else
                ControlMessage.ShowMessage(string.Format(ResourceMessage.EsteRegistroNaoPossui, "Tesouraria"));
        }

        private void bbiImprimirExtrato_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_pessoa != null)
            {
                // The report path is looked up by key; when it is empty, a message names the
                // missing key. Otherwise the user login, company and person handle are passed to
                // the external report.
                var path = RelatorioBLL.getCaminhoRelatorio("CC_PESSOA_EXTRATO");

                if (!string.IsNullOrEmpty(path))
                    new SistemasExternos().ExecutarRelatorio(GlobalUsuario.Usuario.Login, GlobalConfig.Config.Empresa, "Trade", path, _pessoa.Handle.ToString());
                else
                    ControlMessage.ShowMessage(string.Format(ResourceMessage.NaoFoiEncontradoRelatorioParametro, "CC_PESSOA_EXTRATO"));
            }
            else
                ControlMessage.ShowMessage("Não foi identificado o cliente.");
        }

    }
}
