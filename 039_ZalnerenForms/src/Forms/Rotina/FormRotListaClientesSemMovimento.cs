/*
 * Lists the audience rows (CampanhaPublico) of one campaign, chosen by _campanha, in a DevExpress
 * grid with a "Selecionado" checkbox column, and lets the user act on the checked rows: view a
 * person, queue WhatsApp messages, send emails, and add, edit or delete entries. The Load handler
 * reads the campaign and its rows, closes the form when today falls outside the campaign's date
 * range, and otherwise binds the list, clears every check and restores the grid layout and window
 * size. Each action collects its rows through GetListaPessoaSelecionada, and most actions end by
 * calling the Load handler again so the grid shows what was written. campanhaBD is set in Load and
 * read by the send, add and edit actions, so Load must run first. Window size and position are
 * written to an XML file at pathConfigForm on close and read back on load.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using log4net;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO.CalbeVo;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Manutencao;
using Zalneren.Forms.Forms.Util;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Rotina;
using Zalneren.Forms.Util;
using Zalneren.Util;
using Zalneren.Util.Api;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace Zalneren.Forms.Forms.Rotina
{
    public class FormRotListaClientesSemMovimento : FormRot
    {
        /// <summary>
        /// Handle of the campaign whose audience is listed. It must be set before the form is
        /// shown, because Load filters both of its queries by it and expects a campaign with this
        /// handle to exist.
        /// </summary>
        public int _campanha = 0;
        /// <summary>
        /// Campaign record reloaded on every Load. Its date range decides whether the form stays
        /// open. Its coupon and image feed the WhatsApp rows, and its email subject and message
        /// feed the emails. It is also handed to the add/edit form.
        /// </summary>
        Campanha campanhaBD;

        #region DECLARAÇÕES_DESIGNER
        private DevExpress.XtraEditors.SimpleButton btnConsultarRecpag;
        private DevExpress.XtraEditors.SimpleButton btnNenhum;
        private DevExpress.XtraEditors.SimpleButton btnTodos;
        private System.Windows.Forms.BindingSource bsPessoaSemMovimento;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraEditors.SimpleButton btnEnviarWhatsapp;
        public SimpleButton btnEnviarEmail;
        public DevExpress.XtraEditors.SimpleButton btnCentralPessoa;
        public System.Windows.Forms.ContextMenuStrip cmsGridClientesSemMovimentacao;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarTxt;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarPdf;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasExportarHtml;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasSalvarLayout;
        private System.Windows.Forms.ToolStripMenuItem mniGridNotasRestaurarLayout;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        public DevExpress.XtraGrid.GridControl grdPessoasSemMovimento;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwPessoasSemMovimento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkAuxProc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDigito;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocparc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipoDocto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrigem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFilial;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnBanHandle;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit edtSaldoSubstituir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private SimpleButton btnAdicionar;
        private SimpleButton btnExcluir;
        private SimpleButton btnEditar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.ComponentModel.IContainer components = null;

        public FormRotListaClientesSemMovimento()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column FieldName strings set here ("Selecionado", "HandlePessoa.Handle", "Handle")
        /// are the keys the methods below look up with ColumnByFieldName or GetFocusedRowCellValue,
        /// so renaming one here breaks selection, consultation and the person-detail button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRotListaClientesSemMovimento));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.cmsGridClientesSemMovimentacao = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridNotasExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarTxt = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarPdf = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasExportarHtml = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridNotasRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();

            this.bsPessoaSemMovimento = new System.Windows.Forms.BindingSource(this.components);

            this.btnConsultarRecpag = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdPessoasSemMovimento = new DevExpress.XtraGrid.GridControl();
            this.grdvwPessoasSemMovimento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDigito = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocparc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoDocto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBanHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSaldoSubstituir = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnEnviarWhatsapp = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnviarEmail = new DevExpress.XtraEditors.SimpleButton();
            this.btnCentralPessoa = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.cmsGridClientesSemMovimentacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoaSemMovimento)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoasSemMovimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPessoasSemMovimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.Controls.Add(this.btnExcluir);
            this.panelControlBarra.Controls.Add(this.btnEditar);
            this.panelControlBarra.Controls.Add(this.btnAdicionar);
            this.panelControlBarra.Controls.Add(this.btnCentralPessoa);
            this.panelControlBarra.Controls.Add(this.btnEnviarWhatsapp);
            this.panelControlBarra.Controls.Add(this.btnEnviarEmail);
            this.panelControlBarra.Controls.Add(this.btnConsultarRecpag);
            this.panelControlBarra.Controls.Add(this.btnNenhum);
            this.panelControlBarra.Controls.Add(this.btnTodos);
            this.panelControlBarra.Location = new System.Drawing.Point(0, 414);
            this.panelControlBarra.Size = new System.Drawing.Size(800, 36);
            this.panelControlBarra.TabIndex = 0;
            this.panelControlBarra.Controls.SetChildIndex(this.btnTodos, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnNenhum, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnConsultarRecpag, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEnviarEmail, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEnviarWhatsapp, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnCentralPessoa, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnClose, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnReport, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnAdicionar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnEditar, 0);
            this.panelControlBarra.Controls.SetChildIndex(this.btnExcluir, 0);
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.ImageOptions.Image")));
            this.btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClose.Location = new System.Drawing.Point(765, 5);
            this.btnClose.TabIndex = 10;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReport
            // 
            this.btnReport.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnReport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReport.ImageOptions.Image")));
            this.btnReport.Location = new System.Drawing.Point(723, 5);
            this.btnReport.TabIndex = 9;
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
            // cmsGridClientesSemMovimentacao
            // 
            this.cmsGridClientesSemMovimentacao.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridNotasExportarExcel,
            this.mniGridNotasExportarTxt,
            this.mniGridNotasExportarPdf,
            this.mniGridNotasExportarHtml,
            this.toolStripMenuItem6,
            this.mniGridNotasSalvarLayout,
            this.mniGridNotasRestaurarLayout});
            this.cmsGridClientesSemMovimentacao.Name = "contextMenuStrip1";
            this.cmsGridClientesSemMovimentacao.Size = new System.Drawing.Size(206, 158);
            // 
            // mniGridNotasExportarExcel
            // 
            this.mniGridNotasExportarExcel.Name = "mniGridNotasExportarExcel";
            this.mniGridNotasExportarExcel.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarExcel.Text = "Exportar para Excel";
            this.mniGridNotasExportarExcel.Click += new System.EventHandler(this.mniGridNotasExportarExcel_Click);
            // 
            // mniGridNotasExportarTxt
            // 
            this.mniGridNotasExportarTxt.Name = "mniGridNotasExportarTxt";
            this.mniGridNotasExportarTxt.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarTxt.Text = "Exportar para Texto";
            this.mniGridNotasExportarTxt.Click += new System.EventHandler(this.mniGridNotasExportarTxt_Click);
            // 
            // mniGridNotasExportarPdf
            // 
            this.mniGridNotasExportarPdf.Name = "mniGridNotasExportarPdf";
            this.mniGridNotasExportarPdf.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarPdf.Text = "Exportar para PDF";
            this.mniGridNotasExportarPdf.Click += new System.EventHandler(this.mniGridNotasExportarPdf_Click);
            // 
            // mniGridNotasExportarHtml
            // 
            this.mniGridNotasExportarHtml.Name = "mniGridNotasExportarHtml";
            this.mniGridNotasExportarHtml.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasExportarHtml.Text = "Exportar para HTML";
            this.mniGridNotasExportarHtml.Click += new System.EventHandler(this.mniGridNotasExportarHtml_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(205, 22);
            this.toolStripMenuItem6.Text = "-";
            // 
            // mniGridNotasSalvarLayout
            // 
            this.mniGridNotasSalvarLayout.Name = "mniGridNotasSalvarLayout";
            this.mniGridNotasSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridNotasSalvarLayout.Click += new System.EventHandler(this.mniGridNotasSalvarLayout_Click);
            // 
            // mniGridNotasRestaurarLayout
            // 
            this.mniGridNotasRestaurarLayout.Name = "mniGridNotasRestaurarLayout";
            this.mniGridNotasRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridNotasRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridNotasRestaurarLayout.Click += new System.EventHandler(this.mniGridNotasRestaurarLayout_Click);
            // 
            // btnConsultarRecpag
            // 
            this.btnConsultarRecpag.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultarRecpag.Location = new System.Drawing.Point(292, 5);
            this.btnConsultarRecpag.Name = "btnConsultarRecpag";
            this.btnConsultarRecpag.Size = new System.Drawing.Size(81, 26);
            this.btnConsultarRecpag.TabIndex = 2;
            this.btnConsultarRecpag.Text = "Consultar";
            this.btnConsultarRecpag.ToolTip = "Consultar Financeiro";
            this.btnConsultarRecpag.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarRecpag.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.Location = new System.Drawing.Point(214, 5);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(78, 26);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.Text = "&Nenhum";
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.Location = new System.Drawing.Point(136, 5);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(78, 26);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.Text = "&Todos";
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.xtraTabControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 450);
            this.panel1.TabIndex = 52;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(800, 450);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdPessoasSemMovimento);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(798, 425);
            this.xtraTabPage1.Text = "Clientes";
            // 
            // grdPessoasSemMovimento
            // 
            this.grdPessoasSemMovimento.ContextMenuStrip = this.cmsGridClientesSemMovimentacao;
            this.grdPessoasSemMovimento.DataSource = this.bsPessoaSemMovimento;
            this.grdPessoasSemMovimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdPessoasSemMovimento.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdPessoasSemMovimento.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdPessoasSemMovimento.Location = new System.Drawing.Point(0, 0);
            this.grdPessoasSemMovimento.LookAndFeel.UseWindowsXPTheme = true;
            this.grdPessoasSemMovimento.MainView = this.grdvwPessoasSemMovimento;
            this.grdPessoasSemMovimento.Name = "grdPessoasSemMovimento";
            this.grdPessoasSemMovimento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.edtSaldoSubstituir});
            this.grdPessoasSemMovimento.Size = new System.Drawing.Size(798, 425);
            this.grdPessoasSemMovimento.TabIndex = 0;
            this.grdPessoasSemMovimento.UseEmbeddedNavigator = true;
            this.grdPessoasSemMovimento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwPessoasSemMovimento,
            this.gridView1});
            // 
            // grdvwPessoasSemMovimento
            // 
            this.grdvwPessoasSemMovimento.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoasSemMovimento.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoasSemMovimento.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwPessoasSemMovimento.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwPessoasSemMovimento.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwPessoasSemMovimento.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwPessoasSemMovimento.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwPessoasSemMovimento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn10,
            this.gridColumnHandle,
            this.gridColumnDigito,
            this.gridColumnDocparc,
            this.gridColumnDocumento,
            this.gridColumnConta,
            this.gridColumnTipoDocto,
            this.gridColumnOrigem,
            this.gridColumnFilial,
            this.gridColumnBanHandle,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn11,
            this.gridColumn12});
            this.grdvwPessoasSemMovimento.GridControl = this.grdPessoasSemMovimento;
            this.grdvwPessoasSemMovimento.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwPessoasSemMovimento.Name = "grdvwPessoasSemMovimento";
            this.grdvwPessoasSemMovimento.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwPessoasSemMovimento.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwPessoasSemMovimento.OptionsMenu.EnableFooterMenu = false;
            this.grdvwPessoasSemMovimento.OptionsPrint.ExpandAllDetails = true;
            this.grdvwPessoasSemMovimento.OptionsView.ColumnAutoWidth = false;
            this.grdvwPessoasSemMovimento.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwPessoasSemMovimento.OptionsView.ShowFooter = true;
            this.grdvwPessoasSemMovimento.OptionsView.ShowGroupedColumns = true;
            this.grdvwPessoasSemMovimento.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Selecionado";
            this.gridColumn10.ColumnEdit = this.chkAuxProc;
            this.gridColumn10.FieldName = "Selecionado";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.ImmediateUpdateRowPosition = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 30;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox1;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Pessoa";
            this.gridColumnHandle.FieldName = "HandlePessoa.Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 2;
            this.gridColumnHandle.Width = 54;
            // 
            // gridColumnDigito
            // 
            this.gridColumnDigito.Caption = "Nome";
            this.gridColumnDigito.FieldName = "RazaoSocial";
            this.gridColumnDigito.Name = "gridColumnDigito";
            this.gridColumnDigito.OptionsColumn.AllowEdit = false;
            this.gridColumnDigito.Visible = true;
            this.gridColumnDigito.VisibleIndex = 3;
            this.gridColumnDigito.Width = 200;
            // 
            // gridColumnDocparc
            // 
            this.gridColumnDocparc.Caption = "Fantasia";
            this.gridColumnDocparc.FieldName = "Fantasia";
            this.gridColumnDocparc.Name = "gridColumnDocparc";
            this.gridColumnDocparc.OptionsColumn.AllowEdit = false;
            this.gridColumnDocparc.Width = 71;
            // 
            // gridColumnDocumento
            // 
            this.gridColumnDocumento.Caption = "CnpjCpf";
            this.gridColumnDocumento.FieldName = "CnpjCpf";
            this.gridColumnDocumento.Name = "gridColumnDocumento";
            this.gridColumnDocumento.OptionsColumn.AllowEdit = false;
            this.gridColumnDocumento.Visible = true;
            this.gridColumnDocumento.VisibleIndex = 4;
            this.gridColumnDocumento.Width = 74;
            // 
            // gridColumnConta
            // 
            this.gridColumnConta.Caption = "Telefone";
            this.gridColumnConta.FieldName = "Telefone";
            this.gridColumnConta.Name = "gridColumnConta";
            this.gridColumnConta.OptionsColumn.AllowEdit = false;
            this.gridColumnConta.Visible = true;
            this.gridColumnConta.VisibleIndex = 6;
            this.gridColumnConta.Width = 90;
            // 
            // gridColumnTipoDocto
            // 
            this.gridColumnTipoDocto.Caption = "Email";
            this.gridColumnTipoDocto.FieldName = "Email";
            this.gridColumnTipoDocto.Name = "gridColumnTipoDocto";
            this.gridColumnTipoDocto.OptionsColumn.AllowEdit = false;
            this.gridColumnTipoDocto.Visible = true;
            this.gridColumnTipoDocto.VisibleIndex = 7;
            this.gridColumnTipoDocto.Width = 88;
            // 
            // gridColumnOrigem
            // 
            this.gridColumnOrigem.Caption = "Ultima Compra";
            this.gridColumnOrigem.FieldName = "DataUltimaCompra";
            this.gridColumnOrigem.Name = "gridColumnOrigem";
            this.gridColumnOrigem.OptionsColumn.AllowEdit = false;
            this.gridColumnOrigem.Visible = true;
            this.gridColumnOrigem.VisibleIndex = 8;
            this.gridColumnOrigem.Width = 92;
            // 
            // gridColumnFilial
            // 
            this.gridColumnFilial.Caption = "Val. Ultima Compra";
            this.gridColumnFilial.FieldName = "ValorUltimaCompra";
            this.gridColumnFilial.Name = "gridColumnFilial";
            this.gridColumnFilial.OptionsColumn.AllowEdit = false;
            this.gridColumnFilial.Visible = true;
            this.gridColumnFilial.VisibleIndex = 9;
            this.gridColumnFilial.Width = 113;
            // 
            // gridColumnBanHandle
            // 
            this.gridColumnBanHandle.Caption = "Total Compra";
            this.gridColumnBanHandle.FieldName = "TotalCompra";
            this.gridColumnBanHandle.Name = "gridColumnBanHandle";
            this.gridColumnBanHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnBanHandle.Visible = true;
            this.gridColumnBanHandle.VisibleIndex = 10;
            this.gridColumnBanHandle.Width = 87;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Dias sem Compra";
            this.gridColumn1.FieldName = "QtdDiasSemCompra";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 11;
            this.gridColumn1.Width = 105;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Data Aniversário";
            this.gridColumn2.FieldName = "DataAniversario";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            this.gridColumn2.Width = 103;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Ticket Médio";
            this.gridColumn3.FieldName = "ValorTicketMedio";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 12;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Enviou WhatsApp";
            this.gridColumn4.FieldName = "EnviouWhatsApp";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 13;
            this.gridColumn4.Width = 108;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Data Envio WhatsApp";
            this.gridColumn5.FieldName = "DataEnvioWhatsApp";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 14;
            this.gridColumn5.Width = 128;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Enviou Email";
            this.gridColumn6.FieldName = "EnviouEmail";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 15;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Data Envio Email";
            this.gridColumn7.FieldName = "DataEnvioEmail";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 16;
            this.gridColumn7.Width = 102;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Resgatou Cupom";
            this.gridColumn8.FieldName = "ResgatouCupom";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 17;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Data Resgate Cupom";
            this.gridColumn9.FieldName = "DataResgateCupom";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 18;
            this.gridColumn9.Width = 78;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Handle";
            this.gridColumn11.FieldName = "Handle";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 1;
            // 
            // edtSaldoSubstituir
            // 
            this.edtSaldoSubstituir.AutoHeight = false;
            this.edtSaldoSubstituir.DisplayFormat.FormatString = "N04";
            this.edtSaldoSubstituir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.EditFormat.FormatString = "N04";
            this.edtSaldoSubstituir.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.Name = "edtSaldoSubstituir";
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdPessoasSemMovimento;
            this.gridView1.Name = "gridView1";
            // 
            // btnEnviarWhatsapp
            // 
            this.btnEnviarWhatsapp.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.exportar;
            this.btnEnviarWhatsapp.Location = new System.Drawing.Point(575, 5);
            this.btnEnviarWhatsapp.Name = "btnEnviarWhatsapp";
            this.btnEnviarWhatsapp.Size = new System.Drawing.Size(81, 26);
            this.btnEnviarWhatsapp.TabIndex = 7;
            this.btnEnviarWhatsapp.Text = "Whatsapp";
            this.btnEnviarWhatsapp.ToolTip = "Enviar cobrança selecionada pelo whatsapp";
            this.btnEnviarWhatsapp.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarWhatsapp.Click += new System.EventHandler(this.btnEnviarWhatsapp_Click);
            // 
            // btnEnviarEmail
            // 
            this.btnEnviarEmail.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.Email;
            this.btnEnviarEmail.Location = new System.Drawing.Point(656, 5);
            this.btnEnviarEmail.Name = "btnEnviarEmail";
            this.btnEnviarEmail.Size = new System.Drawing.Size(67, 26);
            this.btnEnviarEmail.TabIndex = 8;
            this.btnEnviarEmail.Text = "&Email";
            this.btnEnviarEmail.ToolTip = "Enviar por email o(s) boleto(s) selecionado(s).";
            this.btnEnviarEmail.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEnviarEmail.Click += new System.EventHandler(this.btnEnviarEmail_Click);
            // 
            // btnCentralPessoa
            // 
            this.btnCentralPessoa.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.detail;
            this.btnCentralPessoa.Location = new System.Drawing.Point(373, 5);
            this.btnCentralPessoa.Margin = new System.Windows.Forms.Padding(0);
            this.btnCentralPessoa.Name = "btnCentralPessoa";
            this.btnCentralPessoa.Size = new System.Drawing.Size(148, 26);
            this.btnCentralPessoa.TabIndex = 3;
            this.btnCentralPessoa.Tag = "-1";
            this.btnCentralPessoa.Text = "Central de Informações";
            this.btnCentralPessoa.ToolTip = "Central de Informações da Pessoa";
            this.btnCentralPessoa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCentralPessoa.Click += new System.EventHandler(this.btnCentralPessoa_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.novo;
            this.btnAdicionar.Location = new System.Drawing.Point(5, 5);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(23, 26);
            this.btnAdicionar.TabIndex = 4;
            this.btnAdicionar.ToolTip = "Marcar todos registros";
            this.btnAdicionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // btnEditar
            // 
            this.btnEditar.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.edit;
            this.btnEditar.Location = new System.Drawing.Point(28, 5);
            this.btnEditar.Name = "btnEditar";
            this.btnEditar.Size = new System.Drawing.Size(23, 26);
            this.btnEditar.TabIndex = 5;
            this.btnEditar.ToolTip = "editar registro";
            this.btnEditar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnEditar.Click += new System.EventHandler(this.btnEditar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ImageOptions.Image = global::Zalneren.Forms.Properties.Resources.lixeira;
            this.btnExcluir.Location = new System.Drawing.Point(51, 5);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(23, 26);
            this.btnExcluir.TabIndex = 6;
            this.btnExcluir.ToolTip = "Marcar todos registros";
            this.btnExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Contato";
            this.gridColumn12.FieldName = "Contato";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 19;
            // 
            // FormRotListaClientesSemMovimento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.panel1);
            this.IconOptions.ShowIcon = false;
            this.Name = "FormRotListaClientesSemMovimento";
            this.Text = "Clientes sem Movimentação a X dias";
            this.Load += new System.EventHandler(this.FormRotListaClientesSemMovimento_Load);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.panelControlBarra, 0);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.cmsGridClientesSemMovimentacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPessoaSemMovimento)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPessoasSemMovimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwPessoasSemMovimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region METODOS

        /// <summary>
        /// Writes the given value into the Selecionado cell of each data row, walking row handles 0
        /// to DataRowCount-1. These are the data rows the view currently shows, so group rows,
        /// which have negative handles, are never touched.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            DevExpress.XtraGrid.Columns.GridColumn colMarcar = grdvwPessoasSemMovimento.Columns.ColumnByFieldName("Selecionado");
            // The column can be missing when a saved layout without it was restored. The message
            // tells the user to reset the grid configuration instead of failing silently.
            if (colMarcar == null)
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
            else
            {
                // The focused row is saved before the loop and put back after it, so checking or
                // unchecking every row leaves the user's position where it was.
                int index = grdvwPessoasSemMovimento.FocusedRowHandle;
                int qtdRows = grdvwPessoasSemMovimento.DataRowCount;
                for (int i = 0; i < qtdRows; i++)
                    grdvwPessoasSemMovimento.SetRowCellValue(i, colMarcar, marcar);

                grdvwPessoasSemMovimento.FocusedRowHandle = index;
            }
        }

        /// <summary>
        /// Returns the bound CampanhaPublico objects whose Selecionado cell is true, in view row
        /// order. A null or unset cell counts as unchecked. With nothing checked, the list is
        /// empty, and each caller tests that case itself.
        /// </summary>
        private List<CampanhaPublico> GetListaPessoaSelecionada()
        {
            List<CampanhaPublico> listaPessoaSelecionada = new List<CampanhaPublico>();
            DevExpress.XtraGrid.Columns.GridColumn colSelecionado = grdvwPessoasSemMovimento.Columns.ColumnByFieldName("Selecionado");
            DevExpress.XtraGrid.Columns.GridColumn colRem = grdvwPessoasSemMovimento.Columns.ColumnByFieldName("HandlePessoa.Handle");
            for (int i = 0; i < grdvwPessoasSemMovimento.DataRowCount; i++)
            {
                object objSelecionado = grdvwPessoasSemMovimento.GetRowCellValue(i, colSelecionado);

                // A null check comes first because Convert.ToBoolean is only reached for cells
                // that hold a value. A row the checkbox never touched is skipped like an unchecked
                // one.
                if (objSelecionado == null || !Convert.ToBoolean(objSelecionado))
                    continue;
                
                // GetRow returns the item from the bound list itself. The cast relies on Load
                // binding a List<CampanhaPublico>, and the WhatsApp handler relies on this when it
                // updates these objects directly.
                CampanhaPublico pessoaRtSelecionado = (CampanhaPublico)grdvwPessoasSemMovimento.GetRow(i);
                listaPessoaSelecionada.Add(pessoaRtSelecionado);
            }

            return listaPessoaSelecionada;
        }
        #endregion
        #region EVENTOS

        /// <summary>
        /// Also called with null arguments after every action as a reload. It rereads the campaign
        /// and its rows from the database, replaces the binding, clears every check, and reapplies
        /// the grid layout and window configuration each time.
        /// </summary>
        private void FormRotListaClientesSemMovimento_Load(object sender, EventArgs e)
        {
            List<CampanhaPublico> lista = managerBll.Consultar<CampanhaPublico>(c => c.HandleCampanha.Handle == _campanha).ToList();

            campanhaBD = managerBll.Consultar<Campanha>(c => c.Handle == _campanha).FirstOrDefault();

            DateTime hoje = DateTime.Now;
            // Only the date parts are compared, so both ends are inclusive. For a campaign running
            // from the 1st to the 10th, the form stays open all day on the 10th. DataInicial and
            // DataFinal must both have values, because .Value is read directly.
            if (!(hoje.Date >= campanhaBD.DataInicial.Value.Date && hoje.Date <= campanhaBD.DataFinal.Value.Date))
            {
                ControlMessage.ShowMessageError("Esta campanha não está vigente, verifique a data de vigência desta campanha!.");
                // The close is queued with BeginInvoke so it runs after this handler returns. When
                // a reload follows an action after the campaign has expired, the same path closes
                // the form.
                BeginInvoke(new MethodInvoker(this.Close));
            }
            else
            {
                bsPessoaSemMovimento.DataSource = lista;
                // The freshly bound list starts with every checkbox explicitly false, so a
                // previous selection never survives a reload.
                MarcarRegistros(false);
                // The view's Name is the key for the layout. The "Salvar Layout" and "Restaurar
                // Layout" menu items use the same key.
                grid_LoadConfXml(grdvwPessoasSemMovimento, grdvwPessoasSemMovimento.Name);
                FormLoadConfig();
            }
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            MarcarRegistros(false);
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            MarcarRegistros(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The window size and position are saved before closing so that FormLoadConfig can
            // restore them next time.
            FormSaveConfig();
            this.Close();
        }

        /// <summary>
        /// Requires exactly one checked row. With more than one or none, it shows a message and
        /// stops. It then opens the person form read-only for the HandlePessoa.Handle of the
        /// focused row, and a handle of 0 or less opens nothing.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {

            List<CampanhaPublico> lista = GetListaPessoaSelecionada();
            if (lista.Count() > 1)
            {
                ControlMessage.ShowMessageError("Selecione somente um registro para consulta!.");
                return;
            }
            else if (lista.Count() == 0)
            {
                ControlMessage.ShowMessageError("Selecione pelo menos um registro para consulta!.");
                return;
            }

            // The cell value is cast straight to int, so the focused row must hold a linked person
            // with a handle.
            var handle = (int)grdvwPessoasSemMovimento.GetFocusedRowCellValue("HandlePessoa.Handle");
            if (handle > 0)
            {
                FormManPessoas form = new FormManPessoas();
                form.KeyValue = handle;
                form.Operation = OperationForm.View;
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Checks run in this order: license flag, at least one checked row, a coupon on the
        /// campaign, then user confirmation. Only then does it insert one WhatsAppBot row per
        /// checked person with a phone, all sharing one key, and make a single API call with that
        /// key and the campaign handle. Checked rows are marked as sent only when the API reports
        /// success.
        /// </summary>
        private void btnEnviarWhatsapp_Click(object sender, EventArgs e)
        {

            if (!GlobalConfig.ConfigLicenca.HabilitarDisparadorMensagemWhatsappCampanha)
            {
                ControlMessage.ShowMessageError("Para enviar mensagens de campanha pelo WhatsApp é obrigatório ter liberação do administrador do sistema, verifique!");
                return;
            }


            List<CampanhaPublico> lista = GetListaPessoaSelecionada();

            if (lista.Count() == 0)
            {
                ControlMessage.ShowMessageError("Selecione pelo menos um registro para consulta!.");
                // The reload clears the checks, so the user starts the selection again.
                FormRotListaClientesSemMovimento_Load(null, null);
                return;
            }
            // The new CupomDesconto is replaced by the query result. FirstOrDefault can return
            // null, which is why every coupon field below is guarded with cupom == null.
            CupomDesconto cupom = new CupomDesconto();
            if (campanhaBD.HandleCupomDesconto != null)
                cupom = managerBll.Consultar<CupomDesconto>(c => c.Handle == campanhaBD.HandleCupomDesconto.Handle).FirstOrDefault();
            else
            {
                ControlMessage.ShowMessageError("Para enviar mensagens de campanha pelo WhatsApp é obrigatório o preenchimento de um cupom na campanha, verifique!");
                return;
            }

            // These appSettings keys must exist in the configuration file, because ToString is
            // called on each lookup.
            string user = ConfigurationManager.AppSettings["UserName"].ToString();
            string pass = ConfigurationManager.AppSettings["PasswordRestaurante"].ToString(); ;
            string acaoBot = ConfigurationManager.AppSettings["AcaoCampanha"].ToString(); ;
            string url = ConfigurationManager.AppSettings["UrlIntegracao"].ToString(); ;

            // The confirmation comes after all validation and before any database write, so
            // cancelling here leaves nothing queued.
            if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
                return;

            try
            {

                bool tem = false;

                Zalneren.Util.WhatsApp.WhatsAppManager wa = new Zalneren.Util.WhatsApp.WhatsAppManager();
                StringBuilder erros = new StringBuilder();
                // One key is generated for the whole batch and stamped on every inserted row, so
                // the single API call below can refer to all of them at once.
                int chaveAgendamento = new HandleBLL().GeraHandleSemBase("WhatsappBot");

                foreach (var pessoaRt in lista)
                {

                    string tipoCupom = "";
                    // Maps the coupon's TipoCupom code to a label. For example, "3" gives "Frete".
                    // Any code outside "1" to "6" leaves the label empty.
                    switch (cupom.TipoCupom)
                    {
                        case "1":
                            tipoCupom = "Item";
                            break;
                        case "2":
                            tipoCupom = "Primeira Compra";
                            break;
                        case "3":
                            tipoCupom = "Frete";
                            break;
                        case "4":
                            tipoCupom = "Por Cliente";
                            break;
                        case "5":
                            tipoCupom = "Para Cliente";
                            break;
                        case "6":
                            tipoCupom = "Geral";
                            break;
                        default:
                            break;
                    }

                    string telefone = "";
                    // A row linked to a person record takes its number from that person's phone
                    // records flagged as Whatsapp, using NumeroSemMascara of the first match. The
                    // person must exist, because pessoa.Handle is read without a null check.
                    if (pessoaRt.HandlePessoa != null && pessoaRt.HandlePessoa.Handle > 0)
                    {
                        var pessoa = managerBll.Consultar<Pessoas>(c => c.Handle == pessoaRt.HandlePessoa.Handle).FirstOrDefault();
                        telefone = managerBll.Consultar<PessoasFone>(c => c.PesHandle.Handle == pessoa.Handle && c.Whatsapp == true)
                                            .Select(s => s.NumeroSemMascara)
                                            .FirstOrDefault();

                        // FirstOrDefault returns null when no WhatsApp phone exists. It is turned
                        // into "" so the empty-string tests below behave the same for both cases.
                        if (telefone == null) telefone = "";

                        // A person with neither a WhatsApp phone nor a Telefone on the row is
                        // reported by name and skipped, and the remaining rows are still
                        // processed.
                        if (string.IsNullOrEmpty(telefone) && string.IsNullOrEmpty(pessoaRt.Telefone))
                        {
                            erros.AppendLine(string.Format("Cadastre um telefone para o cliente! : " + pessoaRt.RazaoSocial));
                            continue;
                        }
                    }
                    else
                    {
                        // An unlinked row can only use its own Telefone. Here telefone is still
                        // "", so only pessoaRt.Telefone decides whether the row is skipped.
                        if (string.IsNullOrEmpty(telefone) && string.IsNullOrEmpty(pessoaRt.Telefone))
                        {
                            erros.AppendLine(string.Format("Cadastre um telefone para o cliente! : " + pessoaRt.RazaoSocial));
                            continue;
                        }

                        telefone = pessoaRt.Telefone;
                    }

                    // Each bot row copies the coupon's code, validity, type label, value and
                    // limit. A Classificacao of "1" becomes "Valor", and any other value becomes
                    // "Percentual". Vencimento repeats ValidadeFinal, and the campaign image and
                    // row contact go along as well.
                    WhatsAppBot conBotWhatsapp = new WhatsAppBot
                    {
                        Chave = chaveAgendamento.ToString(),
                        Nome = pessoaRt.RazaoSocial,
                        Telefone = telefone,
                        Usuario = GlobalUsuario.Usuario.Nome,

                        Cupom = cupom == null ? "" : cupom.Codigo,
                        ValidadeInicial = cupom == null ? DateTime.Now : cupom.ValidadeInicial,
                        ValidadeFinal = cupom == null ? DateTime.Now : cupom.ValidadeFinal,
                        TipoCupom = cupom == null ? "" : tipoCupom,
                        Valor = cupom == null ? 0 : cupom.Valor,
                        Limite = cupom == null ? 0 : cupom.Limite,
                        Classificacao = cupom == null ? "" : cupom.Classificacao == "1" ? "Valor" : "Percentual",
                        Vencimento = cupom == null ? DateTime.Now : cupom.ValidadeFinal,
                        Imagem = campanhaBD.Image == null ? null : campanhaBD.Image,
                        Contato = pessoaRt.Contato
                    };
                    // Each insert commits in its own transaction. If an exception occurs partway
                    // through, the rows already inserted stay in the database.
                    managerBll.InsertAutoTransaction(conBotWhatsapp);

                    // Set once at least one row has been queued. When every checked person lacked
                    // a phone, no API call is made and only the error list is shown.
                    tem = true;
                }

                // This anonymous object is the payload sent with the AcaoCampanha action. It
                // carries the batch key and the campaign handle.
                var objCampCha = new
                {
                    ChaveWhatsapp = chaveAgendamento,
                    Handle = campanhaBD.Handle
                };

                if (tem)
                {
                    CalbeVoWebApi pubMan = new CalbeVoWebApi(url,user,pass);                    
                    RetornoApiCalbeVo result = pubMan.Obter(acaoBot, objCampCha);
                    if (result.IsValid)
                    {
                        ControlMessage.ShowMessage("Mensagens agendadas com sucesso!");

                        // Reads the checked rows again and stamps each with EnviouWhatsApp and the
                        // current time. Each update is saved through a fresh EntityManagerBLL
                        // instance.
                        List<CampanhaPublico> listaEnvis = GetListaPessoaSelecionada();
                        foreach (var item in listaEnvis)
                        {
                            item.EnviouWhatsApp = true;
                            item.DataEnvioWhatsApp = DateTime.Now;
                            new EntityManagerBLL().UpdateAutoTransaction(item, item.Handle);
                        }
                    }
                    else
                        ControlMessage.ShowMessage("Error: " + result.Message);
                }
                // Missing-phone messages are shown after the API outcome, whether or not the call
                // succeeded.
                if (erros.Length > 0)
                {
                    ControlMessage.ShowMessageInformation(erros.ToString());
                }
            }
            catch (Exception w)
            {
                throw w;
            }

            // The reload refreshes the sent flags and dates in the grid and clears the checks.
            FormRotListaClientesSemMovimento_Load(null, null);
        }

        /// <summary>
        /// For each checked row with an email, fills the campaign's email template and sends it
        /// with the SMTP settings of the user's default filial. The row is marked as sent only when
        /// EnviarEmail returns true. Rows without an email are listed at the end. With nothing
        /// checked, the message appears and the loop has nothing to process before the reload.
        /// </summary>
        private void btnEnviarEmail_Click(object sender, EventArgs e)
        {

            List<CampanhaPublico> lista = GetListaPessoaSelecionada();

            if (lista.Count() == 0)
            {
                ControlMessage.ShowMessageError("Selecione pelo menos um registro para consulta!.");
            }
            StringBuilder erros = new StringBuilder();
            foreach (var item in lista)
            {
                if (item.HandlePessoa != null && item.HandlePessoa.Handle > 0)
                {
                    var pessoa = managerBll.Consultar<Pessoas>(x => x.Handle == item.HandlePessoa.Handle).FirstOrDefault();
                    var pessoaFone = managerBll.Consultar<PessoasFone>(x => x.PesHandle.Handle == item.HandlePessoa.Handle).FirstOrDefault();
                    // The filial supplies both the SMTP configuration and the values for the
                    // *FILIAL_ placeholders. It is looked up again for every linked row.
                    SigFiliais filialBD = managerBll.Consultar<SigFiliais>(x => x.Handle == GlobalUsuario.FilialPadraoUsuario.Handle).FirstOrDefault();

                    if (!string.IsNullOrEmpty(item.Email))
                    {
                        // A wait dialog is shown per recipient. The finally block closes it and
                        // puts focus back on the grid even when sending throws, and the exception
                        // then leaves the handler.
                        ControlMessage.ShowMessageWait(string.Format("Enviando Email(s) para {0}...", item.RazaoSocial));
                        try
                        {
                            List<string> anexos = new List<string>();
                            string campanhaEmail = campanhaBD.MensagemEmail == null ? "" : campanhaBD.MensagemEmail;

                            // Each Replace is a literal, case-sensitive substitution of every
                            // occurrence. For example, "Olá *NOME_CLIENTE" with RazaoSocial "Ana"
                            // becomes "Olá Ana". A null filial field passed as the replacement
                            // removes the placeholder.
                            campanhaEmail = campanhaEmail.Replace("*NOME_CLIENTE", item.RazaoSocial);
                            campanhaEmail = campanhaEmail.Replace("*FILIAL_RAZAO", filialBD.Razao);
                            campanhaEmail = campanhaEmail.Replace("*FILIAL_ENDEREÇO", filialBD.Endereco);
                            campanhaEmail = campanhaEmail.Replace("*FILIAL_TELEFONE", filialBD.Fone);
                            if (EnviaEmail.EnviarEmail(filialBD.ConfigEmailHost, filialBD.ConfigEmailUsuario, filialBD.ConfigEmailSenha,
                                                       filialBD.ConfigEmailPorta, filialBD.ConfigEmailTimeout, filialBD.ConfigEmailAtivarSsl,
                                                       filialBD.Nome, item.Email, item.Email,
                                                          string.Format("{0} [{1}]", campanhaBD.AssuntoEmail == null ? "" : campanhaBD.AssuntoEmail, item.Email), campanhaEmail, anexos))
                            {
                                var handle = item.Handle;
                                // The record is re-read from the database by its handle, and that
                                // copy is updated instead of the grid object.
                                CampanhaPublico itemBD = managerBll.Consultar<CampanhaPublico>(x => x.Handle == handle).FirstOrDefault();
                                itemBD.EnviouEmail = true;
                                itemBD.DataEnvioEmail = DateTime.Now;
                                new EntityManagerBLL().UpdateAutoTransaction(itemBD, handle);
                            }
                        }
                        finally
                        {
                            grdvwPessoasSemMovimento.Focus();
                            ControlMessage.CloseMessageWait();
                        }
                    }
                    else
                    {
                        erros.AppendLine(string.Format("Email não preenchido para o cliente {0}, preencha o email e tente novamente!", item.RazaoSocial));
                        continue;
                    }
                }
                else
                {
                    // This branch handles rows not linked to a person. It uses the same template
                    // and SMTP settings, but the bracket in the subject holds RazaoSocial, and the
                    // grid object is updated directly.
                    SigFiliais filialBD = managerBll.Consultar<SigFiliais>(x => x.Handle == GlobalUsuario.FilialPadraoUsuario.Handle).FirstOrDefault();
                    if (!string.IsNullOrEmpty(item.Email))
                    {
                        ControlMessage.ShowMessageWait(string.Format("Enviando Email(s) para {0}...", ""));
                        try
                        {
                            string campanhaEmail = campanhaBD.MensagemEmail == null ? "" : campanhaBD.MensagemEmail;

                            campanhaEmail = campanhaEmail.Replace("*NOME_CLIENTE", item.RazaoSocial);
                            campanhaEmail = campanhaEmail.Replace("*FILIAL_RAZAO", filialBD.Razao);
                            campanhaEmail = campanhaEmail.Replace("*FILIAL_ENDEREÇO", filialBD.Endereco);
                            campanhaEmail = campanhaEmail.Replace("*FILIAL_TELEFONE", filialBD.Fone);
                            List<string> anexos = new List<string>();
                            if (EnviaEmail.EnviarEmail(filialBD.ConfigEmailHost, filialBD.ConfigEmailUsuario, filialBD.ConfigEmailSenha,
                                                       filialBD.ConfigEmailPorta, filialBD.ConfigEmailTimeout, filialBD.ConfigEmailAtivarSsl,
                                                       filialBD.Nome, item.Email, item.Email,
                                                       string.Format("{0} [{1}]", campanhaBD.AssuntoEmail, item.RazaoSocial), campanhaEmail, anexos))
                            {
                                item.EnviouEmail = true;
                                item.DataEnvioEmail = DateTime.Now;
                                new EntityManagerBLL().UpdateAutoTransaction(item, item.Handle);
                            }
                        }
                        finally
                        {
                            grdvwPessoasSemMovimento.Focus();
                            ControlMessage.CloseMessageWait();
                        }
                    }
                    else
                    {
                        erros.AppendLine(string.Format("Email não preenchido para o cliente {0}, preencha o email no cadastro e tente novamente!", item.RazaoSocial));
                        continue;
                    }
                }
            }
            if (erros.Length > 0)
            {
                ControlMessage.ShowMessageInformation(erros.ToString());
            }
            FormRotListaClientesSemMovimento_Load(null,null);
        }

        /// <summary>
        /// Writes the window size under Root/Size (Heigth, Width) and the position under
        /// Root/Position (Top, Left) in the XML at pathConfigForm, creating a document with a Root
        /// element when the file does not exist. The Campos nodes are fetched but given no text.
        /// Any exception is swallowed, so a save failure never blocks closing, and the close is
        /// always logged under nameForm.
        /// </summary>
        private void FormSaveConfig()
        {
            saveConfigForm = true;
            if (saveConfigForm)
            {
                XmlDocument objXml = new XmlDocument();

                try
                {
                    if (!File.Exists(pathConfigForm)) XmlUtil.CreateXmlDoc(objXml, "Root", pathConfigForm);

                    objXml.Load(pathConfigForm);

                    XmlElement eleSize = XmlUtil.GetNodo(objXml, null, "Root/Size");

                    // The element name "Heigth" must match the spelling FormLoadConfig queries, or
                    // the saved height is never read back.
                    XmlElement eleSizeHeigth = XmlUtil.GetNodo(objXml, eleSize, "Root/Size/Heigth");
                    XmlElement eleSizeWidth = XmlUtil.GetNodo(objXml, eleSize, "Root/Size/Width");

                    eleSizeWidth.InnerText = this.Size.Width.ToString();
                    eleSizeHeigth.InnerText = this.Size.Height.ToString();

                    XmlElement elePosition = XmlUtil.GetNodo(objXml, null, "Root/Position");

                    XmlElement elePositionTop = XmlUtil.GetNodo(objXml, elePosition, "Root/Position/Top");
                    XmlElement elePositionLeft = XmlUtil.GetNodo(objXml, elePosition, "Root/Position/Left");

                    elePositionTop.InnerText = this.Top.ToString();
                    elePositionLeft.InnerText = this.Left.ToString();

                    XmlElement eleCampos = XmlUtil.GetNodo(objXml, null, "Root/Campos");

                    XmlElement eleEdtEmailMensagem = XmlUtil.GetNodo(objXml, eleCampos, "Root/Campos/nodoEdtEmail");
                    XmlElement eleEdtMensagemWhats = XmlUtil.GetNodo(objXml, eleCampos, "Root/Campos/nodoEdtWhatsApp");
                    XmlElement eleEdtEmailAssunto = XmlUtil.GetNodo(objXml, eleCampos, "Root/Campos/nodoEdtAssunto");

                    objXml.Save(pathConfigForm);
                    objXml = null;
                }
                catch { }
            }

            var msgSave = string.Format("Fechou [{0}]", nameForm);
            Logger.append(msgSave, Logger.TELAS);
        }

        /// <summary>
        /// Restores the saved size, centers the form on the primary screen and, when
        /// restoreFormPosition is set, applies saved position values that pass the range checks.
        /// Any error while reading deletes the file, so a corrupt file is replaced by defaults on
        /// the next save.
        /// </summary>
        private void FormLoadConfig()
        {
            saveConfigForm = true;

            
            if(saveConfigForm)
            {
                if (File.Exists(pathConfigForm))
                {
                    XmlDocument objXml = new XmlDocument();
                    try
                    {
                        objXml.Load(pathConfigForm);

                        string heigth;
                        string width;

                        
                        XmlNodeList tag = objXml.SelectNodes("Root/Size/Heigth");
                        // A missing node falls back to the current size, so an incomplete file
                        // still loads.
                        heigth = tag.Count > 0 ? (tag.Item(0) as XmlElement).InnerText : this.Size.Height.ToString();

                        tag = objXml.SelectNodes("Root/Size/Width");
                        width = tag.Count > 0 ? (tag.Item(0) as XmlElement).InnerText : this.Size.Width.ToString();

                        #region Tamanho

                        // The saved size can grow the form but never shrink it below its current
                        // size. Saved 700×500 on an 800×450 form gives 800×500.
                        if (Convert.ToInt32(width) < Size.Width) width = Size.Width.ToString();
                        if (Convert.ToInt32(heigth) < Size.Height) heigth = Size.Height.ToString();

                        this.Size = new Size(Convert.ToInt32(width), Convert.ToInt32(heigth));
                        #endregion

                        #region Localização
                        Int32 left;
                        Int32 top;

                        Int32 screenWidth = Screen.PrimaryScreen.Bounds.Width;
                        Int32 screenHeight = Screen.PrimaryScreen.Bounds.Height;

                        // Centers on the primary screen. A 1920×1080 screen and an 800×500 form
                        // give left 560 and top 290, and this is kept when no saved position
                        // applies.
                        left = (screenWidth - this.Width) / 2;
                        top = (screenHeight - this.Height) / 2;

                        this.Location = new Point(left, top);

                        if (restoreFormPosition)
                        {
                            tag = objXml.SelectNodes("Root/Position/Top");
                            if (tag.Count > 0)
                            {
                                // Only positive saved values within the screen bound tested here
                                // replace the centered value. Zero, negative or larger values keep
                                // the centered position.
                                if (Convert.ToInt32((tag.Item(0) as XmlElement).InnerText) <= screenWidth && Convert.ToInt32((tag.Item(0) as XmlElement).InnerText) > 0) left = Convert.ToInt32((tag.Item(0) as XmlElement).InnerText);
                            }

                            tag = objXml.SelectNodes("Root/Position/Left");
                            if (tag.Count > 0)
                            {
                                if (Convert.ToInt32((tag.Item(0) as XmlElement).InnerText) <= screenHeight && Convert.ToInt32((tag.Item(0) as XmlElement).InnerText) > 0) top = Convert.ToInt32((tag.Item(0) as XmlElement).InnerText);
                            }

                            this.Top = left;
                            this.Left = top;
                        }
                        #endregion

                        tag = objXml.SelectNodes("Root/Campos/nodoEdtEmail");
                    }
                    catch
                    {
                        File.Delete(pathConfigForm);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Each change rewrites the whole configuration file through FormSaveConfig.
        /// </summary>
        private void edtEmailMensagem_EditValueChanged(object sender, EventArgs e)
        {
            FormSaveConfig();
        }

        private void edtMensagemWhats_EditValueChanged(object sender, EventArgs e)
        {
            FormSaveConfig();
        }

        private void edtEmailAssunto_EditValueChanged(object sender, EventArgs e)
        {
            FormSaveConfig();
        }

        /// <summary>
        /// An empty path means the dialog was cancelled. A path containing ".XLSX" in any letter
        /// case, such as "Lista.xlsx", exports to Xlsx, and any other path exports to the older Xls
        /// format.
        /// </summary>
        private void mniGridNotasExportarExcel_Click(object sender, EventArgs e)
        {
            String local = ControlMessage.ShowSaveFileDialog("Documento Excel", "NotasProduzir", "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(local))
            {
                if (local.ToUpper().Contains(".XLSX"))
                    grdvwPessoasSemMovimento.ExportToXlsx(local);
                else
                    grdvwPessoasSemMovimento.ExportToXls(local);
            }
        }

        /// <summary>
        /// Exports the view as it is currently shown, with its sort, filter and visible columns, to
        /// a text file.
        /// </summary>
        private void mniGridNotasExportarTxt_Click(object sender, EventArgs e)
        {
            String local = ControlMessage.ShowSaveFileDialog("Documento Texto", "NotasProduzir", "Arquivos Texto|*.txt");
            if (!String.IsNullOrEmpty(local))
                grdvwPessoasSemMovimento.ExportToText(local);
        }

        /// <summary>
        /// Same pattern as the other exports: nothing is written when the save dialog returns an
        /// empty path.
        /// </summary>
        private void mniGridNotasExportarPdf_Click(object sender, EventArgs e)
        {
            String local = ControlMessage.ShowSaveFileDialog("Documento PDF", "NotasProduzir", "Arquivos PDF|*.pdf");
            if (!String.IsNullOrEmpty(local))
                grdvwPessoasSemMovimento.ExportToPdf(local);
        }

        /// <summary>
        /// Writes the current grid view to an HTML file at the chosen path.
        /// </summary>
        private void mniGridNotasExportarHtml_Click(object sender, EventArgs e)
        {
            String local = ControlMessage.ShowSaveFileDialog("Documento HTML", "NotasProduzir", "Arquivos HTML|*.html");
            if (!String.IsNullOrEmpty(local))
                grdvwPessoasSemMovimento.ExportToHtml(local);
        }

        /// <summary>
        /// Saves the current column layout under the view's Name, the key Load reads on every
        /// reload.
        /// </summary>
        private void mniGridNotasSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwPessoasSemMovimento, grdvwPessoasSemMovimento.Name);
        }

        /// <summary>
        /// Removes the layout saved under the view's Name, the same key Load uses to restore it.
        /// </summary>
        private void mniGridNotasRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwPessoasSemMovimento.Name);
        }

        /// <summary>
        /// Works on the focused row and needs no checkbox. It reads that row's "Handle" column
        /// value. With no rows, GetRowCellValue yields null, Convert.ToInt32 turns it into 0, and
        /// the error message is shown. The detail form opens as an MDI child when this form has an
        /// MdiParent, and as a modal dialog otherwise.
        /// </summary>
        private void btnCentralPessoa_Click(object sender, EventArgs e)
        {
            var linhaSelecionada = Convert.ToInt32(grdvwPessoasSemMovimento.FocusedRowHandle);
            DevExpress.XtraGrid.Columns.GridColumn colImagem = grdvwPessoasSemMovimento.Columns.ColumnByFieldName("Handle");
            var handlePessoa = Convert.ToInt32(grdvwPessoasSemMovimento.GetRowCellValue(linhaSelecionada, colImagem));

            if (handlePessoa > 0)
            {
                FormCentralPessoa formDet = new FormCentralPessoa();
                formDet._handlePessoa = handlePessoa;
                if (this.MdiParent != null)
                {
                    formDet.MdiParent = this.MdiParent;
                    formDet.Show();
                }
                else
                {
                    formDet.ShowDialog();
                }
            }
            else
            {
                ControlMessage.ShowMessageError("Selecione pelo menos um registro para consulta!.");
            }
        }

        /// <summary>
        /// The campaign is passed to the add form, and the reload after the modal dialog closes
        /// shows any rows it inserted.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            FormRotAdicionarPessoaCampanha form = new FormRotAdicionarPessoaCampanha();
            form._campanha = campanhaBD;
            form.ShowDialog();
            FormRotListaClientesSemMovimento_Load(null, null);
            
        }

        /// <summary>
        /// Only the first checked row in view order is edited, even when several are checked.
        /// </summary>
        private void btnEditar_Click(object sender, EventArgs e)
        {
            var listaCampanhaPublico = GetListaPessoaSelecionada();
            if(listaCampanhaPublico.Count > 0)
            {
                FormRotAdicionarPessoaCampanha form = new FormRotAdicionarPessoaCampanha();
                form._campanha = campanhaBD;
                form._campanhaPublico = listaCampanhaPublico[0];
                form.ShowDialog();
                FormRotListaClientesSemMovimento_Load(null, null);
            }
            else
            {
                ControlMessage.ShowMessageError("Selecione um registro!");
            }
        }

        /// <summary>
        /// The confirmation is asked before the selection is checked, so with nothing checked the
        /// user confirms and then sees "Selecione um registro!". Each row is deleted in its own
        /// transaction, and a failed deletion shows an error and the loop moves on to the next row.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (!ControlMessage.ShowMessageConfirmation("Deseja realizar a excluir das pessoas selecionadas?")) return;
            var listaCampanhaPublico = GetListaPessoaSelecionada();
            if (listaCampanhaPublico.Count > 0)
            {
                foreach (var item in listaCampanhaPublico)
                {
                    try
                    {
                        managerBll.DeleteAutoTransaction<CampanhaPublico>(item.Handle);                        
                    }
                    catch (Exception)
                    {
                        ControlMessage.ShowMessageError("Não foi possível excluir o registro!");
                    }
                }
                ControlMessage.ShowMessageInformation("Exclusão realizada com sucesso!");
                FormRotListaClientesSemMovimento_Load(null, null);
            }
            else
            {
                ControlMessage.ShowMessageError("Selecione um registro!");
            }
        }        
    }
}
