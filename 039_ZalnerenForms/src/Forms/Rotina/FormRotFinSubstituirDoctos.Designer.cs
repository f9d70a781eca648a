using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Zalneren.Entity;
using Zalneren.BLL;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraBars;
using DevExpress.XtraRichEdit;
using Zalneren;
using NHibernate.Linq;
using Zalneren.DAL;

namespace Zalneren.Forms.Forms.Rotina
{
    public partial class FormRotFinSubstituirDoctos : FormBase
    {
        #region InitializeComponent
        /// <summary>
        /// Tab headers are hidden, so only code can switch between the selection and settings tabs.
        /// Confirmar starts hidden. The AuxProc check box stores "SIM"/"NÃO" strings, although its
        /// unbound column is typed Boolean.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.lblAtencao = new DevExpress.XtraEditors.LabelControl();
            this.btnProcesso = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
            this.tbcPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tabRegistros = new DevExpress.XtraTab.XtraTabPage();
            this.gpbItensPedido = new DevExpress.XtraEditors.GroupControl();
            this.grdRecpag = new DevExpress.XtraGrid.GridControl();
            this.cmsGridRecPag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridRecPagSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridRecPagRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridRecPagExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.bsRecPag = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwRecpag = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnAuxProc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkAuxProc = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnFilial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocparc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipoDocto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnBanHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPesHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataEmissao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDtVenc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDtVencprev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnNotaNumero = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn_SaldoSubstituir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSaldoSubstituir = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.pnlSelecionar = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblSelecTotalSubst = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecTotalSubst = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecQtde = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecQtde = new DevExpress.XtraEditors.SpinEdit();
            this.lblSelecTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtSelecTotal = new DevExpress.XtraEditors.SpinEdit();
            this.btnConsultarRecpag = new DevExpress.XtraEditors.SimpleButton();
            this.btnFiltrarRecpag = new DevExpress.XtraEditors.SimpleButton();
            this.btnNenhum = new DevExpress.XtraEditors.SimpleButton();
            this.btnTodos = new DevExpress.XtraEditors.SimpleButton();
            this.tabConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.pnlConfiguracoes = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.grpEnquadramentos = new DevExpress.XtraEditors.GroupControl();
            this.grdTempFinMovto = new DevExpress.XtraGrid.GridControl();
            this.cmsGridTempFinMovto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridTempFinMovtoSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridTempFinMovtoRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridTempFinMovtoExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTempFinMovto = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwTempFinMovto = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnCtaFin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCtaCtb = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValorMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grpParcelas = new DevExpress.XtraEditors.GroupControl();
            this.grdTempFinParcela = new DevExpress.XtraGrid.GridControl();
            this.cmsGridTempFinParcela = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridTempFinParcelaSalvar = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridTempFinParcelaRestaurar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridTempFinParcelaExportar = new System.Windows.Forms.ToolStripMenuItem();
            this.bsTempFinParcela = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwTempFinParcela = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnId_Parcela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVencimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnValor_da_Parcela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCompetencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlCondicao = new DevExpress.XtraEditors.PanelControl();
            this.pnlParametros = new DevExpress.XtraEditors.PanelControl();
            this.grpParametros = new DevExpress.XtraEditors.GroupControl();
            this.edtTotalInformado = new DevExpress.XtraEditors.SpinEdit();
            this.lkpCondicao = new DevExpress.XtraEditors.LookUpEdit();
            this.lkpTipoDoctoMov = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCondicaoServico = new DevExpress.XtraEditors.LabelControl();
            this.lkpTipoDocto = new DevExpress.XtraEditors.ComboBoxEdit();
            this.edtNotaNumero = new DevExpress.XtraEditors.TextEdit();
            this.lblNotaNumero = new DevExpress.XtraEditors.LabelControl();
            this.edtDocumento = new DevExpress.XtraEditors.TextEdit();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.lkpAcrescimo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lkpBanco = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPortador = new DevExpress.XtraEditors.LabelControl();
            this.lkpPortador = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.edtTotalSelecionado = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.lkpPesConta = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPesConta = new DevExpress.XtraEditors.LabelControl();
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblFilial = new DevExpress.XtraEditors.LabelControl();
            this.lblPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lkpPessoa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblConta = new DevExpress.XtraEditors.LabelControl();
            this.rdgConta = new DevExpress.XtraEditors.RadioGroup();
            this.memHistorico = new DevExpress.XtraEditors.MemoEdit();
            this.lkpHistorico = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblHistorico = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoDoctoMov = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoDocto = new DevExpress.XtraEditors.LabelControl();
            this.edtData = new DevExpress.XtraEditors.DateEdit();
            this.lblData = new DevExpress.XtraEditors.LabelControl();
            this.bsTempFin = new System.Windows.Forms.BindingSource(this.components);
            this.lkpCarga = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCarga = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrincipal)).BeginInit();
            this.tbcPrincipal.SuspendLayout();
            this.tabRegistros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).BeginInit();
            this.gpbItensPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRecpag)).BeginInit();
            this.cmsGridRecPag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsRecPag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRecpag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).BeginInit();
            this.pnlSelecionar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotalSubst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotal.Properties)).BeginInit();
            this.tabConfiguracoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfiguracoes)).BeginInit();
            this.pnlConfiguracoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquadramentos)).BeginInit();
            this.grpEnquadramentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTempFinMovto)).BeginInit();
            this.cmsGridTempFinMovto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFinMovto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempFinMovto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpParcelas)).BeginInit();
            this.grpParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdTempFinParcela)).BeginInit();
            this.cmsGridTempFinParcela.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFinParcela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempFinParcela)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCondicao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametros)).BeginInit();
            this.pnlParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).BeginInit();
            this.grpParametros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInformado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoctoMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaNumero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalSelecionado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCarga.Properties)).BeginInit();
            this.SuspendLayout();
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
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.lblAtencao);
            this.panelControlBarra.Controls.Add(this.btnProcesso);
            this.panelControlBarra.Controls.Add(this.btnConfirmar);
            this.panelControlBarra.Controls.Add(this.btnFechar);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 521);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(784, 40);
            this.panelControlBarra.TabIndex = 5;
            this.panelControlBarra.TabStop = true;
            // 
            // lblAtencao
            // 
            this.lblAtencao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAtencao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblAtencao.Location = new System.Drawing.Point(147, 14);
            this.lblAtencao.Name = "lblAtencao";
            this.lblAtencao.Size = new System.Drawing.Size(442, 13);
            this.lblAtencao.TabIndex = 57;
            this.lblAtencao.Text = "ATENÇÃO -> Esta tela tem 2 abas, não podem ser mostradas ao mesmo tempo";
            this.lblAtencao.Visible = false;
            // 
            // btnProcesso
            // 
            this.btnProcesso.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProcesso.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnProcesso.Location = new System.Drawing.Point(5, 5);
            this.btnProcesso.Name = "btnProcesso";
            this.btnProcesso.Size = new System.Drawing.Size(99, 30);
            this.btnProcesso.TabIndex = 2;
            this.btnProcesso.Text = "Avançar >>";
            this.btnProcesso.Click += new System.EventHandler(this.btnProcesso_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnConfirmar.Appearance.Options.UseFont = true;
            this.btnConfirmar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnConfirmar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnConfirmar.Location = new System.Drawing.Point(619, 5);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(0);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(80, 30);
            this.btnConfirmar.TabIndex = 0;
            this.btnConfirmar.Tag = "-1";
            this.btnConfirmar.Text = "&Confirmar";
            this.btnConfirmar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConfirmar.Visible = false;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnFechar
            // 
            this.btnFechar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFechar.Appearance.Options.UseFont = true;
            this.btnFechar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnFechar.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnFechar.Location = new System.Drawing.Point(699, 5);
            this.btnFechar.Margin = new System.Windows.Forms.Padding(0);
            this.btnFechar.Name = "btnFechar";
            this.btnFechar.Size = new System.Drawing.Size(80, 30);
            this.btnFechar.TabIndex = 1;
            this.btnFechar.TabStop = false;
            this.btnFechar.Tag = "-1";
            this.btnFechar.Text = "&Sair";
            this.btnFechar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
            // 
            // tbcPrincipal
            // 
            this.tbcPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcPrincipal.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.tbcPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tbcPrincipal.Name = "tbcPrincipal";
            this.tbcPrincipal.SelectedTabPage = this.tabRegistros;
            this.tbcPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcPrincipal.Size = new System.Drawing.Size(784, 521);
            this.tbcPrincipal.TabIndex = 6;
            this.tbcPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabRegistros,
            this.tabConfiguracoes});
            // 
            // tabRegistros
            // 
            this.tabRegistros.Controls.Add(this.gpbItensPedido);
            this.tabRegistros.Name = "tabRegistros";
            this.tabRegistros.Size = new System.Drawing.Size(778, 515);
            this.tabRegistros.Text = "Documentos a Substituir";
            // 
            // gpbItensPedido
            // 
            this.gpbItensPedido.Controls.Add(this.grdRecpag);
            this.gpbItensPedido.Controls.Add(this.pnlSelecionar);
            this.gpbItensPedido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpbItensPedido.Location = new System.Drawing.Point(0, 0);
            this.gpbItensPedido.Name = "gpbItensPedido";
            this.gpbItensPedido.ShowCaption = false;
            this.gpbItensPedido.Size = new System.Drawing.Size(778, 515);
            this.gpbItensPedido.TabIndex = 3;
            this.gpbItensPedido.Text = "groupControl2";
            // 
            // grdRecpag
            // 
            this.grdRecpag.ContextMenuStrip = this.cmsGridRecPag;
            this.grdRecpag.DataSource = this.bsRecPag;
            this.grdRecpag.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdRecpag.EmbeddedNavigator
            // 
            this.grdRecpag.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdRecpag.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridLevelNode1.RelationName = "Level1";
            this.grdRecpag.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdRecpag.Location = new System.Drawing.Point(2, 2);
            this.grdRecpag.LookAndFeel.UseWindowsXPTheme = true;
            this.grdRecpag.MainView = this.grdvwRecpag;
            this.grdRecpag.Name = "grdRecpag";
            this.grdRecpag.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkAuxProc,
            this.edtSaldoSubstituir});
            this.grdRecpag.Size = new System.Drawing.Size(774, 477);
            this.grdRecpag.TabIndex = 0;
            this.grdRecpag.UseEmbeddedNavigator = true;
            this.grdRecpag.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwRecpag});
            // 
            // cmsGridRecPag
            // 
            this.cmsGridRecPag.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridRecPagSalvar,
            this.mniGridRecPagRestaurar,
            this.toolStripMenuItem2,
            this.mniGridRecPagExportar});
            this.cmsGridRecPag.Name = "contextMenuStrip1";
            this.cmsGridRecPag.Size = new System.Drawing.Size(206, 76);
            // 
            // mniGridRecPagSalvar
            // 
            this.mniGridRecPagSalvar.Name = "mniGridRecPagSalvar";
            this.mniGridRecPagSalvar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRecPagSalvar.Text = "Salvar Layout da Lista";
            this.mniGridRecPagSalvar.Click += new System.EventHandler(this.mniGridRecPagSalvar_Click);
            // 
            // mniGridRecPagRestaurar
            // 
            this.mniGridRecPagRestaurar.Name = "mniGridRecPagRestaurar";
            this.mniGridRecPagRestaurar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRecPagRestaurar.Text = "Restaurar Layout da Lista";
            this.mniGridRecPagRestaurar.Click += new System.EventHandler(this.mniGridRecPagRestaurar_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridRecPagExportar
            // 
            this.mniGridRecPagExportar.Name = "mniGridRecPagExportar";
            this.mniGridRecPagExportar.Size = new System.Drawing.Size(205, 22);
            this.mniGridRecPagExportar.Text = "Exportar para Excel";
            this.mniGridRecPagExportar.Click += new System.EventHandler(this.mniGridRecPagExportar_Click);
            // 
            // grdvwRecpag
            // 
            this.grdvwRecpag.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRecpag.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwRecpag.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwRecpag.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwRecpag.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwRecpag.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwRecpag.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwRecpag.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnAuxProc,
            this.gridColumnFilial,
            this.gridColumnHandle,
            this.gridColumnDocparc,
            this.gridColumnDocumento,
            this.gridColumnConta,
            this.gridColumnTipoDocto,
            this.gridColumnBanHandle,
            this.gridColumnPesHandle,
            this.gridColumnNome,
            this.gridColumnData,
            this.gridColumnDataEmissao,
            this.gridColumnDtVenc,
            this.gridColumnDtVencprev,
            this.gridColumnNotaNumero,
            this.gridColumnCarga,
            this.gridColumnValor,
            this.gridColumnSaldo,
            this.gridColumn_SaldoSubstituir});
            this.grdvwRecpag.GridControl = this.grdRecpag;
            this.grdvwRecpag.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwRecpag.Name = "grdvwRecpag";
            this.grdvwRecpag.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwRecpag.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwRecpag.OptionsMenu.EnableFooterMenu = false;
            this.grdvwRecpag.OptionsPrint.ExpandAllDetails = true;
            this.grdvwRecpag.OptionsView.ColumnAutoWidth = false;
            this.grdvwRecpag.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwRecpag.OptionsView.ShowGroupedColumns = true;
            this.grdvwRecpag.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnAuxProc
            // 
            this.gridColumnAuxProc.ColumnEdit = this.chkAuxProc;
            this.gridColumnAuxProc.FieldName = "AuxProc";
            this.gridColumnAuxProc.Name = "gridColumnAuxProc";
            this.gridColumnAuxProc.OptionsColumn.ShowCaption = false;
            this.gridColumnAuxProc.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnAuxProc.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumnAuxProc.Visible = true;
            this.gridColumnAuxProc.VisibleIndex = 0;
            this.gridColumnAuxProc.Width = 34;
            // 
            // chkAuxProc
            // 
            this.chkAuxProc.AutoHeight = false;
            this.chkAuxProc.Name = "chkAuxProc";
            this.chkAuxProc.ValueChecked = "SIM";
            this.chkAuxProc.ValueUnchecked = "NÃO";
            this.chkAuxProc.CheckedChanged += new System.EventHandler(this.chkAuxProc_CheckedChanged);
            this.chkAuxProc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkAuxProc_KeyDown);
            // 
            // gridColumnFilial
            // 
            this.gridColumnFilial.Caption = "Filial";
            this.gridColumnFilial.FieldName = "FilHandle.Handle";
            this.gridColumnFilial.Name = "gridColumnFilial";
            this.gridColumnFilial.OptionsColumn.AllowEdit = false;
            this.gridColumnFilial.Visible = true;
            this.gridColumnFilial.VisibleIndex = 1;
            this.gridColumnFilial.Width = 34;
            // 
            // gridColumnHandle
            // 
            this.gridColumnHandle.Caption = "Controle";
            this.gridColumnHandle.FieldName = "Handle";
            this.gridColumnHandle.Name = "gridColumnHandle";
            this.gridColumnHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnHandle.Visible = true;
            this.gridColumnHandle.VisibleIndex = 2;
            this.gridColumnHandle.Width = 54;
            // 
            // gridColumnDocparc
            // 
            this.gridColumnDocparc.Caption = "Parc";
            this.gridColumnDocparc.FieldName = "Docparc";
            this.gridColumnDocparc.Name = "gridColumnDocparc";
            this.gridColumnDocparc.OptionsColumn.AllowEdit = false;
            this.gridColumnDocparc.Visible = true;
            this.gridColumnDocparc.VisibleIndex = 3;
            this.gridColumnDocparc.Width = 37;
            // 
            // gridColumnDocumento
            // 
            this.gridColumnDocumento.Caption = "Documento";
            this.gridColumnDocumento.FieldName = "Documento";
            this.gridColumnDocumento.Name = "gridColumnDocumento";
            this.gridColumnDocumento.OptionsColumn.AllowEdit = false;
            this.gridColumnDocumento.Visible = true;
            this.gridColumnDocumento.VisibleIndex = 4;
            this.gridColumnDocumento.Width = 74;
            // 
            // gridColumnConta
            // 
            this.gridColumnConta.Caption = "Conta";
            this.gridColumnConta.FieldName = "Conta";
            this.gridColumnConta.Name = "gridColumnConta";
            this.gridColumnConta.OptionsColumn.AllowEdit = false;
            this.gridColumnConta.Visible = true;
            this.gridColumnConta.VisibleIndex = 5;
            this.gridColumnConta.Width = 56;
            // 
            // gridColumnTipoDocto
            // 
            this.gridColumnTipoDocto.Caption = "Tipo Docto";
            this.gridColumnTipoDocto.FieldName = "TpdocHandle.Descricao";
            this.gridColumnTipoDocto.Name = "gridColumnTipoDocto";
            this.gridColumnTipoDocto.OptionsColumn.AllowEdit = false;
            this.gridColumnTipoDocto.Visible = true;
            this.gridColumnTipoDocto.VisibleIndex = 6;
            this.gridColumnTipoDocto.Width = 68;
            // 
            // gridColumnBanHandle
            // 
            this.gridColumnBanHandle.Caption = "Banco";
            this.gridColumnBanHandle.FieldName = "BanHandle.Handle";
            this.gridColumnBanHandle.Name = "gridColumnBanHandle";
            this.gridColumnBanHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnBanHandle.Visible = true;
            this.gridColumnBanHandle.VisibleIndex = 7;
            this.gridColumnBanHandle.Width = 36;
            // 
            // gridColumnPesHandle
            // 
            this.gridColumnPesHandle.Caption = "Pessoa";
            this.gridColumnPesHandle.FieldName = "PesHandle.Handle";
            this.gridColumnPesHandle.Name = "gridColumnPesHandle";
            this.gridColumnPesHandle.OptionsColumn.AllowEdit = false;
            this.gridColumnPesHandle.Visible = true;
            this.gridColumnPesHandle.VisibleIndex = 8;
            this.gridColumnPesHandle.Width = 44;
            // 
            // gridColumnNome
            // 
            this.gridColumnNome.Caption = "Nome";
            this.gridColumnNome.FieldName = "PesHandle.Nome";
            this.gridColumnNome.Name = "gridColumnNome";
            this.gridColumnNome.OptionsColumn.AllowEdit = false;
            this.gridColumnNome.Visible = true;
            this.gridColumnNome.VisibleIndex = 9;
            this.gridColumnNome.Width = 140;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Data";
            this.gridColumnData.FieldName = "Data";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 10;
            this.gridColumnData.Width = 66;
            // 
            // gridColumnDataEmissao
            // 
            this.gridColumnDataEmissao.Caption = "Emissão";
            this.gridColumnDataEmissao.FieldName = "DataEmissao";
            this.gridColumnDataEmissao.Name = "gridColumnDataEmissao";
            this.gridColumnDataEmissao.OptionsColumn.AllowEdit = false;
            this.gridColumnDataEmissao.Visible = true;
            this.gridColumnDataEmissao.VisibleIndex = 11;
            this.gridColumnDataEmissao.Width = 72;
            // 
            // gridColumnDtVenc
            // 
            this.gridColumnDtVenc.Caption = "Vencimento";
            this.gridColumnDtVenc.FieldName = "DtVenc";
            this.gridColumnDtVenc.Name = "gridColumnDtVenc";
            this.gridColumnDtVenc.OptionsColumn.AllowEdit = false;
            this.gridColumnDtVenc.Visible = true;
            this.gridColumnDtVenc.VisibleIndex = 12;
            // 
            // gridColumnDtVencprev
            // 
            this.gridColumnDtVencprev.Caption = "Previsão";
            this.gridColumnDtVencprev.FieldName = "DtVencprev";
            this.gridColumnDtVencprev.Name = "gridColumnDtVencprev";
            this.gridColumnDtVencprev.OptionsColumn.AllowEdit = false;
            this.gridColumnDtVencprev.Visible = true;
            this.gridColumnDtVencprev.VisibleIndex = 13;
            // 
            // gridColumnNotaNumero
            // 
            this.gridColumnNotaNumero.Caption = "Número Nota";
            this.gridColumnNotaNumero.FieldName = "NotaNumero";
            this.gridColumnNotaNumero.Name = "gridColumnNotaNumero";
            this.gridColumnNotaNumero.OptionsColumn.AllowEdit = false;
            this.gridColumnNotaNumero.Visible = true;
            this.gridColumnNotaNumero.VisibleIndex = 14;
            // 
            // gridColumnCarga
            // 
            this.gridColumnCarga.Caption = "Carga";
            this.gridColumnCarga.FieldName = "CarHandle";
            this.gridColumnCarga.Name = "gridColumnCarga";
            this.gridColumnCarga.OptionsColumn.AllowEdit = false;
            this.gridColumnCarga.Visible = true;
            this.gridColumnCarga.VisibleIndex = 15;
            // 
            // gridColumnValor
            // 
            this.gridColumnValor.Caption = "Valor";
            this.gridColumnValor.DisplayFormat.FormatString = "N02";
            this.gridColumnValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor.FieldName = "Valor";
            this.gridColumnValor.Name = "gridColumnValor";
            this.gridColumnValor.OptionsColumn.AllowEdit = false;
            this.gridColumnValor.Visible = true;
            this.gridColumnValor.VisibleIndex = 16;
            // 
            // gridColumnSaldo
            // 
            this.gridColumnSaldo.Caption = "Saldo";
            this.gridColumnSaldo.DisplayFormat.FormatString = "N02";
            this.gridColumnSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnSaldo.FieldName = "Saldo";
            this.gridColumnSaldo.Name = "gridColumnSaldo";
            this.gridColumnSaldo.OptionsColumn.AllowEdit = false;
            this.gridColumnSaldo.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnSaldo.Visible = true;
            this.gridColumnSaldo.VisibleIndex = 17;
            // 
            // gridColumn_SaldoSubstituir
            // 
            this.gridColumn_SaldoSubstituir.AppearanceCell.ForeColor = System.Drawing.Color.Blue;
            this.gridColumn_SaldoSubstituir.AppearanceCell.Options.UseForeColor = true;
            this.gridColumn_SaldoSubstituir.Caption = "Saldo a Substituir";
            this.gridColumn_SaldoSubstituir.ColumnEdit = this.edtSaldoSubstituir;
            this.gridColumn_SaldoSubstituir.DisplayFormat.FormatString = "N02";
            this.gridColumn_SaldoSubstituir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn_SaldoSubstituir.FieldName = "_SaldoSubstituir";
            this.gridColumn_SaldoSubstituir.Name = "gridColumn_SaldoSubstituir";
            this.gridColumn_SaldoSubstituir.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumn_SaldoSubstituir.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumn_SaldoSubstituir.Visible = true;
            this.gridColumn_SaldoSubstituir.VisibleIndex = 18;
            this.gridColumn_SaldoSubstituir.Width = 100;
            // 
            // edtSaldoSubstituir
            // 
            this.edtSaldoSubstituir.AutoHeight = false;
            this.edtSaldoSubstituir.DisplayFormat.FormatString = "N02";
            this.edtSaldoSubstituir.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.EditFormat.FormatString = "N02";
            this.edtSaldoSubstituir.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSaldoSubstituir.Mask.EditMask = "N02";
            this.edtSaldoSubstituir.Name = "edtSaldoSubstituir";
            this.edtSaldoSubstituir.Click += new System.EventHandler(this.edtSaldoSubstituir_Click);
            this.edtSaldoSubstituir.Enter += new System.EventHandler(this.edtSaldoSubstituir_Enter);
            this.edtSaldoSubstituir.Leave += new System.EventHandler(this.edtSaldoSubstituir_Leave);
            // 
            // pnlSelecionar
            // 
            this.pnlSelecionar.Controls.Add(this.panelControl1);
            this.pnlSelecionar.Controls.Add(this.btnConsultarRecpag);
            this.pnlSelecionar.Controls.Add(this.btnFiltrarRecpag);
            this.pnlSelecionar.Controls.Add(this.btnNenhum);
            this.pnlSelecionar.Controls.Add(this.btnTodos);
            this.pnlSelecionar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlSelecionar.Location = new System.Drawing.Point(2, 479);
            this.pnlSelecionar.Name = "pnlSelecionar";
            this.pnlSelecionar.Size = new System.Drawing.Size(774, 34);
            this.pnlSelecionar.TabIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.lblSelecTotalSubst);
            this.panelControl1.Controls.Add(this.edtSelecTotalSubst);
            this.panelControl1.Controls.Add(this.lblSelecQtde);
            this.panelControl1.Controls.Add(this.edtSelecQtde);
            this.panelControl1.Controls.Add(this.lblSelecTotal);
            this.panelControl1.Controls.Add(this.edtSelecTotal);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(244, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(528, 30);
            this.panelControl1.TabIndex = 57;
            // 
            // lblSelecTotalSubst
            // 
            this.lblSelecTotalSubst.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecTotalSubst.Location = new System.Drawing.Point(330, 9);
            this.lblSelecTotalSubst.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecTotalSubst.Name = "lblSelecTotalSubst";
            this.lblSelecTotalSubst.Size = new System.Drawing.Size(84, 13);
            this.lblSelecTotalSubst.TabIndex = 59;
            this.lblSelecTotalSubst.Text = "Total Informado :";
            // 
            // edtSelecTotalSubst
            // 
            this.edtSelecTotalSubst.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecTotalSubst.Location = new System.Drawing.Point(418, 5);
            this.edtSelecTotalSubst.Name = "edtSelecTotalSubst";
            this.edtSelecTotalSubst.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtSelecTotalSubst.Properties.Appearance.Options.UseForeColor = true;
            this.edtSelecTotalSubst.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtSelecTotalSubst.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelecTotalSubst.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotalSubst.Properties.EditFormat.FormatString = "N02";
            this.edtSelecTotalSubst.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotalSubst.Properties.Mask.EditMask = "N02";
            this.edtSelecTotalSubst.Properties.ReadOnly = true;
            this.edtSelecTotalSubst.Size = new System.Drawing.Size(100, 20);
            this.edtSelecTotalSubst.StyleController = this.styleController;
            this.edtSelecTotalSubst.TabIndex = 60;
            this.edtSelecTotalSubst.TabStop = false;
            this.edtSelecTotalSubst.ToolTip = "Total da Substituição";
            this.edtSelecTotalSubst.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblSelecQtde
            // 
            this.lblSelecQtde.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecQtde.Location = new System.Drawing.Point(8, 9);
            this.lblSelecQtde.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecQtde.Name = "lblSelecQtde";
            this.lblSelecQtde.Size = new System.Drawing.Size(69, 13);
            this.lblSelecQtde.TabIndex = 57;
            this.lblSelecQtde.Text = "Selecionados :";
            // 
            // edtSelecQtde
            // 
            this.edtSelecQtde.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecQtde.Location = new System.Drawing.Point(81, 5);
            this.edtSelecQtde.Name = "edtSelecQtde";
            this.edtSelecQtde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtSelecQtde.Properties.DisplayFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.EditFormat.FormatString = "N00";
            this.edtSelecQtde.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecQtde.Properties.Mask.EditMask = "N00";
            this.edtSelecQtde.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtSelecQtde.Properties.ReadOnly = true;
            this.edtSelecQtde.Size = new System.Drawing.Size(38, 20);
            this.edtSelecQtde.StyleController = this.styleController;
            this.edtSelecQtde.TabIndex = 58;
            this.edtSelecQtde.TabStop = false;
            // 
            // lblSelecTotal
            // 
            this.lblSelecTotal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblSelecTotal.Location = new System.Drawing.Point(126, 9);
            this.lblSelecTotal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblSelecTotal.Name = "lblSelecTotal";
            this.lblSelecTotal.Size = new System.Drawing.Size(91, 13);
            this.lblSelecTotal.TabIndex = 55;
            this.lblSelecTotal.Text = "Total Selecionado :";
            // 
            // edtSelecTotal
            // 
            this.edtSelecTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtSelecTotal.Location = new System.Drawing.Point(222, 5);
            this.edtSelecTotal.Name = "edtSelecTotal";
            this.edtSelecTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtSelecTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtSelecTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotal.Properties.EditFormat.FormatString = "N02";
            this.edtSelecTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtSelecTotal.Properties.Mask.EditMask = "N02";
            this.edtSelecTotal.Properties.ReadOnly = true;
            this.edtSelecTotal.Size = new System.Drawing.Size(100, 20);
            this.edtSelecTotal.StyleController = this.styleController;
            this.edtSelecTotal.TabIndex = 56;
            this.edtSelecTotal.TabStop = false;
            this.edtSelecTotal.ToolTip = "Total selecionado";
            this.edtSelecTotal.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // btnConsultarRecpag
            // 
            this.btnConsultarRecpag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnConsultarRecpag.Image = global::Zalneren.Forms.Properties.Resources.visualizar;
            this.btnConsultarRecpag.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnConsultarRecpag.Location = new System.Drawing.Point(101, 2);
            this.btnConsultarRecpag.Name = "btnConsultarRecpag";
            this.btnConsultarRecpag.Size = new System.Drawing.Size(33, 30);
            this.btnConsultarRecpag.TabIndex = 54;
            this.btnConsultarRecpag.ToolTip = "Consultar o Financeiro";
            this.btnConsultarRecpag.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnConsultarRecpag.Click += new System.EventHandler(this.btnConsultarRecpag_Click);
            // 
            // btnFiltrarRecpag
            // 
            this.btnFiltrarRecpag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFiltrarRecpag.Image = global::Zalneren.Forms.Properties.Resources.filter_icon;
            this.btnFiltrarRecpag.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnFiltrarRecpag.Location = new System.Drawing.Point(68, 2);
            this.btnFiltrarRecpag.Margin = new System.Windows.Forms.Padding(0);
            this.btnFiltrarRecpag.Name = "btnFiltrarRecpag";
            this.btnFiltrarRecpag.Size = new System.Drawing.Size(33, 30);
            this.btnFiltrarRecpag.TabIndex = 53;
            this.btnFiltrarRecpag.Tag = "-1";
            this.btnFiltrarRecpag.ToolTip = "Filtrar registros a serem processados";
            this.btnFiltrarRecpag.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnFiltrarRecpag.Click += new System.EventHandler(this.btnFiltrarRecpag_Click);
            // 
            // btnNenhum
            // 
            this.btnNenhum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNenhum.Image = global::Zalneren.Forms.Properties.Resources.Nenhum;
            this.btnNenhum.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnNenhum.Location = new System.Drawing.Point(35, 2);
            this.btnNenhum.Name = "btnNenhum";
            this.btnNenhum.Size = new System.Drawing.Size(33, 30);
            this.btnNenhum.TabIndex = 1;
            this.btnNenhum.ToolTip = "Desmarcar todos registros";
            this.btnNenhum.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnNenhum.Click += new System.EventHandler(this.btnNenhum_Click);
            // 
            // btnTodos
            // 
            this.btnTodos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTodos.Image = global::Zalneren.Forms.Properties.Resources.Todos;
            this.btnTodos.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnTodos.Location = new System.Drawing.Point(2, 2);
            this.btnTodos.Name = "btnTodos";
            this.btnTodos.Size = new System.Drawing.Size(33, 30);
            this.btnTodos.TabIndex = 0;
            this.btnTodos.ToolTip = "Marcar todos registros";
            this.btnTodos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnTodos.Click += new System.EventHandler(this.btnTodos_Click);
            // 
            // tabConfiguracoes
            // 
            this.tabConfiguracoes.Controls.Add(this.pnlConfiguracoes);
            this.tabConfiguracoes.Controls.Add(this.pnlParametros);
            this.tabConfiguracoes.Name = "tabConfiguracoes";
            this.tabConfiguracoes.Size = new System.Drawing.Size(778, 515);
            this.tabConfiguracoes.Text = "Configurações";
            // 
            // pnlConfiguracoes
            // 
            this.pnlConfiguracoes.Controls.Add(this.splitterControl1);
            this.pnlConfiguracoes.Controls.Add(this.grpEnquadramentos);
            this.pnlConfiguracoes.Controls.Add(this.grpParcelas);
            this.pnlConfiguracoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlConfiguracoes.Location = new System.Drawing.Point(0, 239);
            this.pnlConfiguracoes.Name = "pnlConfiguracoes";
            this.pnlConfiguracoes.Size = new System.Drawing.Size(778, 276);
            this.pnlConfiguracoes.TabIndex = 4;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitterControl1.Location = new System.Drawing.Point(456, 2);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(5, 272);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // grpEnquadramentos
            // 
            this.grpEnquadramentos.Controls.Add(this.grdTempFinMovto);
            this.grpEnquadramentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEnquadramentos.Location = new System.Drawing.Point(2, 2);
            this.grpEnquadramentos.Name = "grpEnquadramentos";
            this.grpEnquadramentos.Size = new System.Drawing.Size(459, 272);
            this.grpEnquadramentos.TabIndex = 0;
            this.grpEnquadramentos.Text = "Enquadramento Financeiro/Contábil";
            // 
            // grdTempFinMovto
            // 
            this.grdTempFinMovto.ContextMenuStrip = this.cmsGridTempFinMovto;
            this.grdTempFinMovto.DataSource = this.bsTempFinMovto;
            this.grdTempFinMovto.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdTempFinMovto.EmbeddedNavigator
            // 
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdTempFinMovto.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTempFinMovto.Location = new System.Drawing.Point(2, 20);
            this.grdTempFinMovto.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTempFinMovto.MainView = this.grdvwTempFinMovto;
            this.grdTempFinMovto.Name = "grdTempFinMovto";
            this.grdTempFinMovto.Size = new System.Drawing.Size(455, 250);
            this.grdTempFinMovto.TabIndex = 0;
            this.grdTempFinMovto.TabStop = false;
            this.grdTempFinMovto.UseEmbeddedNavigator = true;
            this.grdTempFinMovto.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwTempFinMovto,
            this.gridView1});
            // 
            // cmsGridTempFinMovto
            // 
            this.cmsGridTempFinMovto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridTempFinMovtoSalvar,
            this.mniGridTempFinMovtoRestaurar,
            this.toolStripSeparator1,
            this.mniGridTempFinMovtoExportar});
            this.cmsGridTempFinMovto.Name = "contextMenuStrip1";
            this.cmsGridTempFinMovto.Size = new System.Drawing.Size(206, 76);
            // 
            // mniGridTempFinMovtoSalvar
            // 
            this.mniGridTempFinMovtoSalvar.Name = "mniGridTempFinMovtoSalvar";
            this.mniGridTempFinMovtoSalvar.Size = new System.Drawing.Size(205, 22);
            this.mniGridTempFinMovtoSalvar.Text = "Salvar Layout da Lista";
            this.mniGridTempFinMovtoSalvar.Click += new System.EventHandler(this.mniGridTempFinMovtoSalvar_Click);
            // 
            // mniGridTempFinMovtoRestaurar
            // 
            this.mniGridTempFinMovtoRestaurar.Name = "mniGridTempFinMovtoRestaurar";
            this.mniGridTempFinMovtoRestaurar.Size = new System.Drawing.Size(205, 22);
            this.mniGridTempFinMovtoRestaurar.Text = "Restaurar Layout da Lista";
            this.mniGridTempFinMovtoRestaurar.Click += new System.EventHandler(this.mniGridTempFinMovtoRestaurar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridTempFinMovtoExportar
            // 
            this.mniGridTempFinMovtoExportar.Name = "mniGridTempFinMovtoExportar";
            this.mniGridTempFinMovtoExportar.Size = new System.Drawing.Size(205, 22);
            this.mniGridTempFinMovtoExportar.Text = "Exportar para Excel";
            this.mniGridTempFinMovtoExportar.Click += new System.EventHandler(this.mniGridTempFinMovtoExportar_Click);
            // 
            // grdvwTempFinMovto
            // 
            this.grdvwTempFinMovto.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempFinMovto.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwTempFinMovto.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempFinMovto.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwTempFinMovto.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwTempFinMovto.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwTempFinMovto.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwTempFinMovto.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnCtaFin,
            this.gridColumnCtaCtb,
            this.gridColumnValorMov});
            this.grdvwTempFinMovto.GridControl = this.grdTempFinMovto;
            this.grdvwTempFinMovto.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwTempFinMovto.Name = "grdvwTempFinMovto";
            this.grdvwTempFinMovto.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwTempFinMovto.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwTempFinMovto.OptionsBehavior.Editable = false;
            this.grdvwTempFinMovto.OptionsMenu.EnableFooterMenu = false;
            this.grdvwTempFinMovto.OptionsPrint.ExpandAllDetails = true;
            this.grdvwTempFinMovto.OptionsView.ColumnAutoWidth = false;
            this.grdvwTempFinMovto.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwTempFinMovto.OptionsView.ShowFooter = true;
            this.grdvwTempFinMovto.OptionsView.ShowGroupedColumns = true;
            this.grdvwTempFinMovto.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnCtaFin
            // 
            this.gridColumnCtaFin.Caption = "Conta Financeira";
            this.gridColumnCtaFin.FieldName = "LgPctaHandleFin.Reduzido_Descricao";
            this.gridColumnCtaFin.Name = "gridColumnCtaFin";
            this.gridColumnCtaFin.Visible = true;
            this.gridColumnCtaFin.VisibleIndex = 0;
            this.gridColumnCtaFin.Width = 152;
            // 
            // gridColumnCtaCtb
            // 
            this.gridColumnCtaCtb.Caption = "Conta Contábil";
            this.gridColumnCtaCtb.FieldName = "LgPctaHandle.Reduzido_Descricao";
            this.gridColumnCtaCtb.Name = "gridColumnCtaCtb";
            this.gridColumnCtaCtb.Visible = true;
            this.gridColumnCtaCtb.VisibleIndex = 1;
            this.gridColumnCtaCtb.Width = 167;
            // 
            // gridColumnValorMov
            // 
            this.gridColumnValorMov.Caption = "Valor";
            this.gridColumnValorMov.DisplayFormat.FormatString = "N02";
            this.gridColumnValorMov.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValorMov.FieldName = "Valor";
            this.gridColumnValorMov.Name = "gridColumnValorMov";
            this.gridColumnValorMov.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor", "{0:n}")});
            this.gridColumnValorMov.Visible = true;
            this.gridColumnValorMov.VisibleIndex = 2;
            this.gridColumnValorMov.Width = 100;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.grdTempFinMovto;
            this.gridView1.Name = "gridView1";
            // 
            // grpParcelas
            // 
            this.grpParcelas.Controls.Add(this.grdTempFinParcela);
            this.grpParcelas.Controls.Add(this.pnlCondicao);
            this.grpParcelas.Dock = System.Windows.Forms.DockStyle.Right;
            this.grpParcelas.Location = new System.Drawing.Point(461, 2);
            this.grpParcelas.Name = "grpParcelas";
            this.grpParcelas.Size = new System.Drawing.Size(315, 272);
            this.grpParcelas.TabIndex = 2;
            this.grpParcelas.Text = "Parcelas";
            // 
            // grdTempFinParcela
            // 
            this.grdTempFinParcela.ContextMenuStrip = this.cmsGridTempFinParcela;
            this.grdTempFinParcela.DataSource = this.bsTempFinParcela;
            this.grdTempFinParcela.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grdTempFinParcela.EmbeddedNavigator
            // 
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdTempFinParcela.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdTempFinParcela.Location = new System.Drawing.Point(2, 20);
            this.grdTempFinParcela.LookAndFeel.UseWindowsXPTheme = true;
            this.grdTempFinParcela.MainView = this.grdvwTempFinParcela;
            this.grdTempFinParcela.Name = "grdTempFinParcela";
            this.grdTempFinParcela.Size = new System.Drawing.Size(311, 250);
            this.grdTempFinParcela.TabIndex = 1;
            this.grdTempFinParcela.UseEmbeddedNavigator = true;
            this.grdTempFinParcela.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwTempFinParcela});
            // 
            // cmsGridTempFinParcela
            // 
            this.cmsGridTempFinParcela.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridTempFinParcelaSalvar,
            this.mniGridTempFinParcelaRestaurar,
            this.toolStripSeparator2,
            this.mniGridTempFinParcelaExportar});
            this.cmsGridTempFinParcela.Name = "contextMenuStrip1";
            this.cmsGridTempFinParcela.Size = new System.Drawing.Size(206, 76);
            // 
            // mniGridTempFinParcelaSalvar
            // 
            this.mniGridTempFinParcelaSalvar.Name = "mniGridTempFinParcelaSalvar";
            this.mniGridTempFinParcelaSalvar.Size = new System.Drawing.Size(205, 22);
            this.mniGridTempFinParcelaSalvar.Text = "Salvar Layout da Lista";
            this.mniGridTempFinParcelaSalvar.Click += new System.EventHandler(this.mniGridTempFinParcelaSalvar_Click);
            // 
            // mniGridTempFinParcelaRestaurar
            // 
            this.mniGridTempFinParcelaRestaurar.Name = "mniGridTempFinParcelaRestaurar";
            this.mniGridTempFinParcelaRestaurar.Size = new System.Drawing.Size(205, 22);
            this.mniGridTempFinParcelaRestaurar.Text = "Restaurar Layout da Lista";
            this.mniGridTempFinParcelaRestaurar.Click += new System.EventHandler(this.mniGridTempFinParcelaRestaurar_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(202, 6);
            // 
            // mniGridTempFinParcelaExportar
            // 
            this.mniGridTempFinParcelaExportar.Name = "mniGridTempFinParcelaExportar";
            this.mniGridTempFinParcelaExportar.Size = new System.Drawing.Size(205, 22);
            this.mniGridTempFinParcelaExportar.Text = "Exportar para Excel";
            this.mniGridTempFinParcelaExportar.Click += new System.EventHandler(this.mniGridTempFinParcelaExportar_Click);
            // 
            // grdvwTempFinParcela
            // 
            this.grdvwTempFinParcela.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempFinParcela.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwTempFinParcela.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwTempFinParcela.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwTempFinParcela.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwTempFinParcela.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwTempFinParcela.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwTempFinParcela.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnId_Parcela,
            this.gridColumnVencimento,
            this.gridColumnValor_da_Parcela,
            this.gridColumnCompetencia});
            this.grdvwTempFinParcela.GridControl = this.grdTempFinParcela;
            this.grdvwTempFinParcela.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwTempFinParcela.Name = "grdvwTempFinParcela";
            this.grdvwTempFinParcela.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwTempFinParcela.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwTempFinParcela.OptionsBehavior.Editable = false;
            this.grdvwTempFinParcela.OptionsPrint.ExpandAllDetails = true;
            this.grdvwTempFinParcela.OptionsView.ColumnAutoWidth = false;
            this.grdvwTempFinParcela.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwTempFinParcela.OptionsView.ShowFooter = true;
            this.grdvwTempFinParcela.OptionsView.ShowGroupedColumns = true;
            this.grdvwTempFinParcela.OptionsView.ShowGroupPanel = false;
            this.grdvwTempFinParcela.DoubleClick += new System.EventHandler(this.grdvwParcelas_DoubleClick);
            // 
            // gridColumnId_Parcela
            // 
            this.gridColumnId_Parcela.Caption = "P.";
            this.gridColumnId_Parcela.DisplayFormat.FormatString = "N0";
            this.gridColumnId_Parcela.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnId_Parcela.FieldName = "Id_Parcela";
            this.gridColumnId_Parcela.GroupFormat.FormatString = "N0";
            this.gridColumnId_Parcela.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnId_Parcela.Name = "gridColumnId_Parcela";
            this.gridColumnId_Parcela.Visible = true;
            this.gridColumnId_Parcela.VisibleIndex = 0;
            this.gridColumnId_Parcela.Width = 29;
            // 
            // gridColumnVencimento
            // 
            this.gridColumnVencimento.Caption = "Vencimento";
            this.gridColumnVencimento.DisplayFormat.FormatString = "d";
            this.gridColumnVencimento.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnVencimento.FieldName = "Vencimento_da_Parcela";
            this.gridColumnVencimento.GroupFormat.FormatString = "d";
            this.gridColumnVencimento.GroupFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnVencimento.Name = "gridColumnVencimento";
            this.gridColumnVencimento.Visible = true;
            this.gridColumnVencimento.VisibleIndex = 1;
            this.gridColumnVencimento.Width = 77;
            // 
            // gridColumnValor_da_Parcela
            // 
            this.gridColumnValor_da_Parcela.Caption = "Valor";
            this.gridColumnValor_da_Parcela.DisplayFormat.FormatString = "N02";
            this.gridColumnValor_da_Parcela.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor_da_Parcela.FieldName = "Valor_da_Parcela";
            this.gridColumnValor_da_Parcela.GroupFormat.FormatString = "N02";
            this.gridColumnValor_da_Parcela.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnValor_da_Parcela.Name = "gridColumnValor_da_Parcela";
            this.gridColumnValor_da_Parcela.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Valor_da_Parcela", "{0:n}")});
            this.gridColumnValor_da_Parcela.Visible = true;
            this.gridColumnValor_da_Parcela.VisibleIndex = 2;
            this.gridColumnValor_da_Parcela.Width = 92;
            // 
            // gridColumnCompetencia
            // 
            this.gridColumnCompetencia.Caption = "Competência";
            this.gridColumnCompetencia.FieldName = "Data";
            this.gridColumnCompetencia.Name = "gridColumnCompetencia";
            this.gridColumnCompetencia.Visible = true;
            this.gridColumnCompetencia.VisibleIndex = 3;
            this.gridColumnCompetencia.Width = 74;
            // 
            // pnlCondicao
            // 
            this.pnlCondicao.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCondicao.Location = new System.Drawing.Point(2, 20);
            this.pnlCondicao.Name = "pnlCondicao";
            this.pnlCondicao.Size = new System.Drawing.Size(311, 0);
            this.pnlCondicao.TabIndex = 0;
            // 
            // pnlParametros
            // 
            this.pnlParametros.Controls.Add(this.grpParametros);
            this.pnlParametros.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlParametros.Location = new System.Drawing.Point(0, 0);
            this.pnlParametros.Name = "pnlParametros";
            this.pnlParametros.Size = new System.Drawing.Size(778, 239);
            this.pnlParametros.TabIndex = 3;
            // 
            // grpParametros
            // 
            this.grpParametros.Controls.Add(this.lkpCarga);
            this.grpParametros.Controls.Add(this.lblCarga);
            this.grpParametros.Controls.Add(this.edtTotalInformado);
            this.grpParametros.Controls.Add(this.lkpCondicao);
            this.grpParametros.Controls.Add(this.lkpTipoDoctoMov);
            this.grpParametros.Controls.Add(this.lblCondicaoServico);
            this.grpParametros.Controls.Add(this.lkpTipoDocto);
            this.grpParametros.Controls.Add(this.edtNotaNumero);
            this.grpParametros.Controls.Add(this.lblNotaNumero);
            this.grpParametros.Controls.Add(this.edtDocumento);
            this.grpParametros.Controls.Add(this.lblDocumento);
            this.grpParametros.Controls.Add(this.lkpAcrescimo);
            this.grpParametros.Controls.Add(this.lblAcrescimo);
            this.grpParametros.Controls.Add(this.lkpBanco);
            this.grpParametros.Controls.Add(this.lblPortador);
            this.grpParametros.Controls.Add(this.lkpPortador);
            this.grpParametros.Controls.Add(this.lblBanco);
            this.grpParametros.Controls.Add(this.edtTotalSelecionado);
            this.grpParametros.Controls.Add(this.lblTotal);
            this.grpParametros.Controls.Add(this.lkpPesConta);
            this.grpParametros.Controls.Add(this.lblPesConta);
            this.grpParametros.Controls.Add(this.lkpFilial);
            this.grpParametros.Controls.Add(this.lblFilial);
            this.grpParametros.Controls.Add(this.lblPessoa);
            this.grpParametros.Controls.Add(this.lkpPessoa);
            this.grpParametros.Controls.Add(this.lblConta);
            this.grpParametros.Controls.Add(this.rdgConta);
            this.grpParametros.Controls.Add(this.memHistorico);
            this.grpParametros.Controls.Add(this.lkpHistorico);
            this.grpParametros.Controls.Add(this.lblHistorico);
            this.grpParametros.Controls.Add(this.lblTipoDoctoMov);
            this.grpParametros.Controls.Add(this.lblTipoDocto);
            this.grpParametros.Controls.Add(this.edtData);
            this.grpParametros.Controls.Add(this.lblData);
            this.grpParametros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpParametros.Location = new System.Drawing.Point(2, 2);
            this.grpParametros.Name = "grpParametros";
            this.grpParametros.Size = new System.Drawing.Size(774, 235);
            this.grpParametros.TabIndex = 0;
            this.grpParametros.Text = "Documento";
            // 
            // edtTotalInformado
            // 
            this.edtTotalInformado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalInformado.Location = new System.Drawing.Point(571, 206);
            this.edtTotalInformado.Name = "edtTotalInformado";
            this.edtTotalInformado.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.edtTotalInformado.Properties.Appearance.Options.UseForeColor = true;
            this.edtTotalInformado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtTotalInformado.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalInformado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInformado.Properties.EditFormat.FormatString = "N02";
            this.edtTotalInformado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalInformado.Properties.Mask.EditMask = "N02";
            this.edtTotalInformado.Size = new System.Drawing.Size(100, 20);
            this.edtTotalInformado.StyleController = this.styleController;
            this.edtTotalInformado.TabIndex = 31;
            this.edtTotalInformado.ToolTip = "Se informar um total maior que o calculado ao final da substituição será aberto a" +
    " tela de inclusão com a diferença.";
            this.edtTotalInformado.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.edtTotalInformado.Leave += new System.EventHandler(this.edtTotalInformado_Leave);
            // 
            // lkpCondicao
            // 
            this.lkpCondicao.Location = new System.Drawing.Point(465, 154);
            this.lkpCondicao.Name = "lkpCondicao";
            this.lkpCondicao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCondicao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Handle_Descricao", "Descrição")});
            this.lkpCondicao.Properties.DisplayMember = "Handle_Descricao";
            this.lkpCondicao.Properties.NullText = "";
            this.lkpCondicao.Properties.ShowHeader = false;
            this.lkpCondicao.Properties.ValueMember = "Handle";
            this.lkpCondicao.Size = new System.Drawing.Size(300, 20);
            this.lkpCondicao.StyleController = this.styleController;
            this.lkpCondicao.TabIndex = 28;
            this.lkpCondicao.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCondicao_ButtonClick);
            this.lkpCondicao.Leave += new System.EventHandler(this.lkpCondicao_Leave);
            // 
            // lkpTipoDoctoMov
            // 
            this.lkpTipoDoctoMov.Location = new System.Drawing.Point(465, 54);
            this.lkpTipoDoctoMov.Name = "lkpTipoDoctoMov";
            this.lkpTipoDoctoMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpTipoDoctoMov.Size = new System.Drawing.Size(300, 20);
            this.lkpTipoDoctoMov.StyleController = this.styleController;
            this.lkpTipoDoctoMov.TabIndex = 9;
            this.lkpTipoDoctoMov.ToolTip = "Tipo de Documento que será utilizado para o cancelamento dos movimentos substituí" +
    "dos";
            this.lkpTipoDoctoMov.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpTipoDoctoMov.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDoctoMov_ButtonClick);
            this.lkpTipoDoctoMov.Leave += new System.EventHandler(this.lkpTipoDoctoMov_Leave);
            // 
            // lblCondicaoServico
            // 
            this.lblCondicaoServico.Location = new System.Drawing.Point(395, 158);
            this.lblCondicaoServico.Name = "lblCondicaoServico";
            this.lblCondicaoServico.Size = new System.Drawing.Size(51, 13);
            this.lblCondicaoServico.TabIndex = 27;
            this.lblCondicaoServico.Text = "Condição :";
            // 
            // lkpTipoDocto
            // 
            this.lkpTipoDocto.Location = new System.Drawing.Point(81, 54);
            this.lkpTipoDocto.Name = "lkpTipoDocto";
            this.lkpTipoDocto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpTipoDocto.Size = new System.Drawing.Size(300, 20);
            this.lkpTipoDocto.StyleController = this.styleController;
            this.lkpTipoDocto.TabIndex = 7;
            this.lkpTipoDocto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTipoDocto_ButtonClick);
            this.lkpTipoDocto.Leave += new System.EventHandler(this.lkpTipoDocto_Leave);
            // 
            // edtNotaNumero
            // 
            this.edtNotaNumero.Location = new System.Drawing.Point(294, 104);
            this.edtNotaNumero.Name = "edtNotaNumero";
            this.edtNotaNumero.Properties.MaxLength = 9;
            this.edtNotaNumero.Size = new System.Drawing.Size(87, 20);
            this.edtNotaNumero.StyleController = this.styleController;
            this.edtNotaNumero.TabIndex = 17;
            // 
            // lblNotaNumero
            // 
            this.lblNotaNumero.Location = new System.Drawing.Point(244, 108);
            this.lblNotaNumero.Name = "lblNotaNumero";
            this.lblNotaNumero.Size = new System.Drawing.Size(44, 13);
            this.lblNotaNumero.TabIndex = 16;
            this.lblNotaNumero.Text = "Nota nº :";
            // 
            // edtDocumento
            // 
            this.edtDocumento.Location = new System.Drawing.Point(81, 104);
            this.edtDocumento.Name = "edtDocumento";
            this.edtDocumento.Properties.MaxLength = 20;
            this.edtDocumento.Size = new System.Drawing.Size(151, 20);
            this.edtDocumento.StyleController = this.styleController;
            this.edtDocumento.TabIndex = 15;
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(11, 108);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(61, 13);
            this.lblDocumento.TabIndex = 14;
            this.lblDocumento.Text = "Documento :";
            // 
            // lkpAcrescimo
            // 
            this.lkpAcrescimo.Location = new System.Drawing.Point(465, 104);
            this.lkpAcrescimo.Name = "lkpAcrescimo";
            this.lkpAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpAcrescimo.Size = new System.Drawing.Size(300, 20);
            this.lkpAcrescimo.StyleController = this.styleController;
            this.lkpAcrescimo.TabIndex = 19;
            this.lkpAcrescimo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpAcrescimo_ButtonClick);
            this.lkpAcrescimo.Leave += new System.EventHandler(this.lkpAcrescimo_Leave);
            // 
            // lblAcrescimo
            // 
            this.lblAcrescimo.Location = new System.Drawing.Point(395, 108);
            this.lblAcrescimo.Name = "lblAcrescimo";
            this.lblAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblAcrescimo.TabIndex = 18;
            this.lblAcrescimo.Text = "Acréscimo :";
            // 
            // lkpBanco
            // 
            this.lkpBanco.Location = new System.Drawing.Point(81, 129);
            this.lkpBanco.Name = "lkpBanco";
            this.lkpBanco.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpBanco.Size = new System.Drawing.Size(300, 20);
            this.lkpBanco.StyleController = this.styleController;
            this.lkpBanco.TabIndex = 21;
            this.lkpBanco.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpBanco_ButtonClick);
            this.lkpBanco.Leave += new System.EventHandler(this.lkpBanco_Leave);
            // 
            // lblPortador
            // 
            this.lblPortador.Location = new System.Drawing.Point(395, 133);
            this.lblPortador.Name = "lblPortador";
            this.lblPortador.Size = new System.Drawing.Size(49, 13);
            this.lblPortador.TabIndex = 22;
            this.lblPortador.Text = "Portador :";
            // 
            // lkpPortador
            // 
            this.lkpPortador.Location = new System.Drawing.Point(465, 129);
            this.lkpPortador.Name = "lkpPortador";
            this.lkpPortador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPortador.Size = new System.Drawing.Size(300, 20);
            this.lkpPortador.StyleController = this.styleController;
            this.lkpPortador.TabIndex = 23;
            this.lkpPortador.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPortador_ButtonClick);
            this.lkpPortador.Leave += new System.EventHandler(this.lkpPortador_Leave);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(11, 133);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(36, 13);
            this.lblBanco.TabIndex = 20;
            this.lblBanco.Text = "Banco :";
            // 
            // edtTotalSelecionado
            // 
            this.edtTotalSelecionado.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtTotalSelecionado.Location = new System.Drawing.Point(465, 206);
            this.edtTotalSelecionado.Name = "edtTotalSelecionado";
            this.edtTotalSelecionado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.edtTotalSelecionado.Properties.DisplayFormat.FormatString = "N02";
            this.edtTotalSelecionado.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalSelecionado.Properties.EditFormat.FormatString = "N02";
            this.edtTotalSelecionado.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtTotalSelecionado.Properties.Mask.EditMask = "N02";
            this.edtTotalSelecionado.Properties.ReadOnly = true;
            this.edtTotalSelecionado.Size = new System.Drawing.Size(100, 20);
            this.edtTotalSelecionado.StyleController = this.styleController;
            this.edtTotalSelecionado.TabIndex = 30;
            this.edtTotalSelecionado.TabStop = false;
            // 
            // lblTotal
            // 
            this.lblTotal.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.lblTotal.Location = new System.Drawing.Point(395, 209);
            this.lblTotal.LookAndFeel.UseDefaultLookAndFeel = false;
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(31, 13);
            this.lblTotal.TabIndex = 29;
            this.lblTotal.Text = "Total :";
            // 
            // lkpPesConta
            // 
            this.lkpPesConta.Location = new System.Drawing.Point(465, 79);
            this.lkpPesConta.Name = "lkpPesConta";
            this.lkpPesConta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPesConta.Size = new System.Drawing.Size(300, 20);
            this.lkpPesConta.StyleController = this.styleController;
            this.lkpPesConta.TabIndex = 13;
            this.lkpPesConta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPesConta_ButtonClick);
            this.lkpPesConta.Leave += new System.EventHandler(this.lkpPesConta_Leave);
            // 
            // lblPesConta
            // 
            this.lblPesConta.Location = new System.Drawing.Point(395, 83);
            this.lblPesConta.Name = "lblPesConta";
            this.lblPesConta.Size = new System.Drawing.Size(36, 13);
            this.lblPesConta.TabIndex = 12;
            this.lblPesConta.Text = "Conta :";
            // 
            // lkpFilial
            // 
            this.lkpFilial.Location = new System.Drawing.Point(465, 29);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(300, 20);
            this.lkpFilial.StyleController = this.styleController;
            this.lkpFilial.TabIndex = 5;
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            this.lkpFilial.Leave += new System.EventHandler(this.lkpFilial_Leave);
            // 
            // lblFilial
            // 
            this.lblFilial.Location = new System.Drawing.Point(395, 33);
            this.lblFilial.Name = "lblFilial";
            this.lblFilial.Size = new System.Drawing.Size(27, 13);
            this.lblFilial.TabIndex = 4;
            this.lblFilial.Text = "Filial :";
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(11, 83);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(41, 13);
            this.lblPessoa.TabIndex = 10;
            this.lblPessoa.Text = "Pessoa :";
            // 
            // lkpPessoa
            // 
            this.lkpPessoa.Location = new System.Drawing.Point(81, 79);
            this.lkpPessoa.Name = "lkpPessoa";
            this.lkpPessoa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpPessoa.Size = new System.Drawing.Size(300, 20);
            this.lkpPessoa.StyleController = this.styleController;
            this.lkpPessoa.TabIndex = 11;
            this.lkpPessoa.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpPessoa_ButtonClick);
            this.lkpPessoa.Leave += new System.EventHandler(this.lkpPessoa_Leave);
            // 
            // lblConta
            // 
            this.lblConta.Location = new System.Drawing.Point(11, 33);
            this.lblConta.Name = "lblConta";
            this.lblConta.Size = new System.Drawing.Size(33, 13);
            this.lblConta.TabIndex = 0;
            this.lblConta.Text = "Conta:";
            // 
            // rdgConta
            // 
            this.rdgConta.EditValue = "Receber";
            this.rdgConta.Location = new System.Drawing.Point(81, 26);
            this.rdgConta.Name = "rdgConta";
            this.rdgConta.Properties.Columns = 2;
            this.rdgConta.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Receber", "Receber"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Pagar", "Pagar")});
            this.rdgConta.Properties.ReadOnly = true;
            this.rdgConta.Size = new System.Drawing.Size(151, 24);
            this.rdgConta.StyleController = this.styleController;
            this.rdgConta.TabIndex = 1;
            this.rdgConta.TabStop = false;
            // 
            // memHistorico
            // 
            this.memHistorico.Location = new System.Drawing.Point(81, 175);
            this.memHistorico.Name = "memHistorico";
            this.memHistorico.Size = new System.Drawing.Size(300, 51);
            this.memHistorico.StyleController = this.styleController;
            this.memHistorico.TabIndex = 26;
            // 
            // lkpHistorico
            // 
            this.lkpHistorico.Location = new System.Drawing.Point(81, 154);
            this.lkpHistorico.Name = "lkpHistorico";
            this.lkpHistorico.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpHistorico.Size = new System.Drawing.Size(300, 20);
            this.lkpHistorico.StyleController = this.styleController;
            this.lkpHistorico.TabIndex = 25;
            this.lkpHistorico.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpHistorico_ButtonClick);
            this.lkpHistorico.Leave += new System.EventHandler(this.lkpHistorico_Leave);
            // 
            // lblHistorico
            // 
            this.lblHistorico.Location = new System.Drawing.Point(11, 158);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(45, 13);
            this.lblHistorico.TabIndex = 24;
            this.lblHistorico.Text = "Histórico:";
            // 
            // lblTipoDoctoMov
            // 
            this.lblTipoDoctoMov.Location = new System.Drawing.Point(395, 58);
            this.lblTipoDoctoMov.Name = "lblTipoDoctoMov";
            this.lblTipoDoctoMov.Size = new System.Drawing.Size(64, 13);
            this.lblTipoDoctoMov.TabIndex = 8;
            this.lblTipoDoctoMov.Text = "Movimentos :";
            // 
            // lblTipoDocto
            // 
            this.lblTipoDocto.Location = new System.Drawing.Point(11, 58);
            this.lblTipoDocto.Name = "lblTipoDocto";
            this.lblTipoDocto.Size = new System.Drawing.Size(58, 13);
            this.lblTipoDocto.TabIndex = 6;
            this.lblTipoDocto.Text = "Tipo Docto :";
            // 
            // edtData
            // 
            this.edtData.CausesValidation = false;
            this.edtData.EditValue = null;
            this.edtData.Location = new System.Drawing.Point(294, 29);
            this.edtData.Name = "edtData";
            this.edtData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtData.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.edtData.Size = new System.Drawing.Size(87, 20);
            this.edtData.StyleController = this.styleController;
            this.edtData.TabIndex = 3;
            this.edtData.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.edtData_ParseEditValue);
            this.edtData.Leave += new System.EventHandler(this.edtData_Leave);
            // 
            // lblData
            // 
            this.lblData.Location = new System.Drawing.Point(244, 33);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(30, 13);
            this.lblData.TabIndex = 2;
            this.lblData.Text = "Data :";
            // 
            // lkpCarga
            // 
            this.lkpCarga.Location = new System.Drawing.Point(465, 180);
            this.lkpCarga.Name = "lkpCarga";
            this.lkpCarga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleRight, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), new DevExpress.Utils.SerializableAppearanceObject(), "", null, null, true)});
            this.lkpCarga.Size = new System.Drawing.Size(100, 20);
            this.lkpCarga.StyleController = this.styleController;
            this.lkpCarga.TabIndex = 33;
            this.lkpCarga.ToolTip = "Carga Inicial";
            this.lkpCarga.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpCarga.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpCarga_ButtonClick);
            this.lkpCarga.Leave += new System.EventHandler(this.lkpCarga_Leave);
            // 
            // lblCarga
            // 
            this.lblCarga.Location = new System.Drawing.Point(395, 183);
            this.lblCarga.Name = "lblCarga";
            this.lblCarga.Size = new System.Drawing.Size(36, 13);
            this.lblCarga.TabIndex = 32;
            this.lblCarga.Text = "Carga :";
            // 
            // FormRotFinSubstituirDoctos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.tbcPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormRotFinSubstituirDoctos";
            this.Text = "Substituição de Documentos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRotFinSubstituirDoctos_FormClosing);
            this.Shown += new System.EventHandler(this.FormRotFinSubstituirDoctos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.panelControlBarra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPrincipal)).EndInit();
            this.tbcPrincipal.ResumeLayout(false);
            this.tabRegistros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbItensPedido)).EndInit();
            this.gpbItensPedido.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRecpag)).EndInit();
            this.cmsGridRecPag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsRecPag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwRecpag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAuxProc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSaldoSubstituir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSelecionar)).EndInit();
            this.pnlSelecionar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotalSubst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecQtde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSelecTotal.Properties)).EndInit();
            this.tabConfiguracoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlConfiguracoes)).EndInit();
            this.pnlConfiguracoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpEnquadramentos)).EndInit();
            this.grpEnquadramentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTempFinMovto)).EndInit();
            this.cmsGridTempFinMovto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFinMovto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempFinMovto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpParcelas)).EndInit();
            this.grpParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdTempFinParcela)).EndInit();
            this.cmsGridTempFinParcela.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFinParcela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwTempFinParcela)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCondicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlParametros)).EndInit();
            this.pnlParametros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpParametros)).EndInit();
            this.grpParametros.ResumeLayout(false);
            this.grpParametros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalInformado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCondicao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDoctoMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTipoDocto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNotaNumero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpBanco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPortador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTotalSelecionado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPesConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPessoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdgConta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpHistorico.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTempFin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCarga.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
