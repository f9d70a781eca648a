using DevExpress.XtraEditors;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zalneren.Forms.Forms.Foods
{
    /// <summary>
    /// Formulário referente à composição do produto selecionado
    /// </summary>
    public partial class FormFoodsPedidoItemComposicao : FormBase
    {
        /// <summary>
        /// Método privado que inicializa os componentes existentes neste formulário
        /// </summary>
        /// <method>InitializeComponent</method>
        /// <returns>void</returns>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.grpExcecoesObs = new DevExpress.XtraEditors.GroupControl();
            this.grdExcecoes = new DevExpress.XtraGrid.GridControl();
            this.cmsGridExcecoes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridExcecoesSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridExcecoesRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniGridExcecoesMarcarTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridExcecoesDesmarcarTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.habilitarDesabilitarPesquisaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsExcecoes = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwExcecoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnExcecaoSelecionar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcecaoSelecionar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnExcecaoDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnExcComposicao01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcComposicao01 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnExcComposicao02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcComposicao02 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnExcComposicao03 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcComposicao03 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnExcComposicao04 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcComposicao04 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnExcComposicao05 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcComposicao05 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnExcComposicao06 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcComposicao06 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumnExcecaoQuantidade = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcecaoQuantidade = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumnExcecaoOperacoes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExcecaoOperacoes = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcGrupoExcecao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtA_DataHora = new DevExpress.XtraEditors.TextEdit();
            this.edtI_DataHora = new DevExpress.XtraEditors.TextEdit();
            this.edtA_Usu = new DevExpress.XtraEditors.TextEdit();
            this.lbllblUsuAlterou = new DevExpress.XtraEditors.LabelControl();
            this.edtI_Usu = new DevExpress.XtraEditors.TextEdit();
            this.lblUsuIncluiu = new DevExpress.XtraEditors.LabelControl();
            this.lblExcecoesListaHandle = new DevExpress.XtraEditors.LabelControl();
            this.edtObservacao = new DevExpress.XtraEditors.MemoEdit();
            this.lblObservacao = new DevExpress.XtraEditors.LabelControl();
            this.grpValores = new DevExpress.XtraEditors.GroupControl();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.lblValorAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.edtItemTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemSubTotal = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemSubTotal = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.lblDescontoPerc = new DevExpress.XtraEditors.LabelControl();
            this.edtItemDescPorc = new DevExpress.XtraEditors.SpinEdit();
            this.lblDesconto = new DevExpress.XtraEditors.LabelControl();
            this.lblItemValor = new DevExpress.XtraEditors.LabelControl();
            this.edtItemQuant = new DevExpress.XtraEditors.SpinEdit();
            this.lblItemQuant = new DevExpress.XtraEditors.LabelControl();
            this.grpComposicao = new DevExpress.XtraEditors.GroupControl();
            this.edtObservacaoComp04 = new DevExpress.XtraEditors.MemoEdit();
            this.edtObservacaoComp02 = new DevExpress.XtraEditors.MemoEdit();
            this.edtObservacaoComp03 = new DevExpress.XtraEditors.MemoEdit();
            this.edtObservacaoComp01 = new DevExpress.XtraEditors.MemoEdit();
            this.lblComp04 = new DevExpress.XtraEditors.LabelControl();
            this.lblComp02 = new DevExpress.XtraEditors.LabelControl();
            this.lblComp03 = new DevExpress.XtraEditors.LabelControl();
            this.lblComp01 = new DevExpress.XtraEditors.LabelControl();
            this.lkpItemComposicao6 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemComposicao5 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemComposicao4 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemComposicao3 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemComposicao2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lkpItemComposicao1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.chkReImprimirItem = new DevExpress.XtraEditors.CheckButton();
            this.btnSalvar = new DevExpress.XtraEditors.SimpleButton();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            this.bsItemComposicao1 = new System.Windows.Forms.BindingSource(this.components);
            this.bsItemComposicao2 = new System.Windows.Forms.BindingSource(this.components);
            this.bsItemComposicao3 = new System.Windows.Forms.BindingSource(this.components);
            this.bsItemComposicao4 = new System.Windows.Forms.BindingSource(this.components);
            this.bsItemComposicao5 = new System.Windows.Forms.BindingSource(this.components);
            this.bsItemComposicao6 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecoesObs)).BeginInit();
            this.grpExcecoesObs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExcecoes)).BeginInit();
            this.cmsGridExcecoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoSelecionar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoQuantidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoOperacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_DataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_DataHora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_Usu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_Usu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).BeginInit();
            this.grpValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpComposicao)).BeginInit();
            this.grpComposicao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacaoComp04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacaoComp02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacaoComp03.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacaoComp01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao6)).BeginInit();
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
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.grpExcecoesObs);
            this.pnlPrincipal.Controls.Add(this.grpValores);
            this.pnlPrincipal.Controls.Add(this.grpComposicao);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(634, 521);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // grpExcecoesObs
            // 
            this.grpExcecoesObs.Controls.Add(this.grdExcecoes);
            this.grpExcecoesObs.Controls.Add(this.edtA_DataHora);
            this.grpExcecoesObs.Controls.Add(this.edtI_DataHora);
            this.grpExcecoesObs.Controls.Add(this.edtA_Usu);
            this.grpExcecoesObs.Controls.Add(this.lbllblUsuAlterou);
            this.grpExcecoesObs.Controls.Add(this.edtI_Usu);
            this.grpExcecoesObs.Controls.Add(this.lblUsuIncluiu);
            this.grpExcecoesObs.Controls.Add(this.lblExcecoesListaHandle);
            this.grpExcecoesObs.Controls.Add(this.edtObservacao);
            this.grpExcecoesObs.Controls.Add(this.lblObservacao);
            this.grpExcecoesObs.Location = new System.Drawing.Point(8, 220);
            this.grpExcecoesObs.Name = "grpExcecoesObs";
            this.grpExcecoesObs.ShowCaption = false;
            this.grpExcecoesObs.Size = new System.Drawing.Size(621, 330);
            this.grpExcecoesObs.TabIndex = 3;
            // 
            // grdExcecoes
            // 
            this.grdExcecoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.grdExcecoes.ContextMenuStrip = this.cmsGridExcecoes;
            this.grdExcecoes.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdExcecoes.DataSource = this.bsExcecoes;
            // 
            // 
            // 
            this.grdExcecoes.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdExcecoes.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdExcecoes.Location = new System.Drawing.Point(80, 4);
            this.grdExcecoes.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdExcecoes.MainView = this.grdvwExcecoes;
            this.grdExcecoes.Name = "grdExcecoes";
            this.grdExcecoes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryExcecaoQuantidade,
            this.repositoryExcecaoOperacoes,
            this.repositoryExcecaoSelecionar,
            this.repositoryExcComposicao01,
            this.repositoryExcComposicao02,
            this.repositoryExcComposicao03,
            this.repositoryExcComposicao04,
            this.repositoryExcComposicao05,
            this.repositoryExcComposicao06});
            this.grdExcecoes.Size = new System.Drawing.Size(532, 264);
            this.grdExcecoes.TabIndex = 1;
            this.grdExcecoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwExcecoes});
            // 
            // cmsGridExcecoes
            // 
            this.cmsGridExcecoes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridExcecoesSalvarLayout,
            this.mniGridExcecoesRestaurarLayout,
            this.toolStripMenuItem1,
            this.mniGridExcecoesMarcarTodas,
            this.mniGridExcecoesDesmarcarTodas,
            this.habilitarDesabilitarPesquisaToolStripMenuItem});
            this.cmsGridExcecoes.Name = "cmsGridItens1";
            this.cmsGridExcecoes.Size = new System.Drawing.Size(229, 120);
            // 
            // mniGridExcecoesSalvarLayout
            // 
            this.mniGridExcecoesSalvarLayout.Name = "mniGridExcecoesSalvarLayout";
            this.mniGridExcecoesSalvarLayout.Size = new System.Drawing.Size(228, 22);
            this.mniGridExcecoesSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridExcecoesSalvarLayout.Click += new System.EventHandler(this.mniGridExcecoesSalvarLayout_Click);
            // 
            // mniGridExcecoesRestaurarLayout
            // 
            this.mniGridExcecoesRestaurarLayout.Name = "mniGridExcecoesRestaurarLayout";
            this.mniGridExcecoesRestaurarLayout.Size = new System.Drawing.Size(228, 22);
            this.mniGridExcecoesRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridExcecoesRestaurarLayout.Click += new System.EventHandler(this.mniGridExcecoesRestaurarLayout_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(225, 6);
            // 
            // mniGridExcecoesMarcarTodas
            // 
            this.mniGridExcecoesMarcarTodas.Name = "mniGridExcecoesMarcarTodas";
            this.mniGridExcecoesMarcarTodas.Size = new System.Drawing.Size(228, 22);
            this.mniGridExcecoesMarcarTodas.Text = "Marcar Todas";
            this.mniGridExcecoesMarcarTodas.Click += new System.EventHandler(this.mniGridExcecoesMarcarTodas_Click);
            // 
            // mniGridExcecoesDesmarcarTodas
            // 
            this.mniGridExcecoesDesmarcarTodas.Name = "mniGridExcecoesDesmarcarTodas";
            this.mniGridExcecoesDesmarcarTodas.Size = new System.Drawing.Size(228, 22);
            this.mniGridExcecoesDesmarcarTodas.Text = "Desmarcar Todas";
            this.mniGridExcecoesDesmarcarTodas.Click += new System.EventHandler(this.mniGridExcecoesDesmarcarTodas_Click);
            // 
            // habilitarDesabilitarPesquisaToolStripMenuItem
            // 
            this.habilitarDesabilitarPesquisaToolStripMenuItem.Name = "habilitarDesabilitarPesquisaToolStripMenuItem";
            this.habilitarDesabilitarPesquisaToolStripMenuItem.Size = new System.Drawing.Size(228, 22);
            this.habilitarDesabilitarPesquisaToolStripMenuItem.Text = "Habilitar/Desabilitar Pesquisa";
            this.habilitarDesabilitarPesquisaToolStripMenuItem.Click += new System.EventHandler(this.habilitarDesabilitarPesquisaToolStripMenuItem_Click);
            // 
            // grdvwExcecoes
            // 
            this.grdvwExcecoes.Appearance.FocusedCell.BackColor = System.Drawing.Color.Yellow;
            this.grdvwExcecoes.Appearance.FocusedCell.Options.UseBackColor = true;
            this.grdvwExcecoes.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwExcecoes.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwExcecoes.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwExcecoes.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwExcecoes.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwExcecoes.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwExcecoes.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwExcecoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwExcecoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnExcecaoSelecionar,
            this.gridColumnExcecaoDescricao,
            this.gridColumnExcComposicao01,
            this.gridColumnExcComposicao02,
            this.gridColumnExcComposicao03,
            this.gridColumnExcComposicao04,
            this.gridColumnExcComposicao05,
            this.gridColumnExcComposicao06,
            this.gridColumnExcecaoQuantidade,
            this.gridColumnExcecaoOperacoes,
            this.gcGrupoExcecao});
            this.grdvwExcecoes.GridControl = this.grdExcecoes;
            this.grdvwExcecoes.GroupCount = 1;
            this.grdvwExcecoes.GroupFormat = "{0} [#image]{1} {2}";
            this.grdvwExcecoes.Name = "grdvwExcecoes";
            this.grdvwExcecoes.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwExcecoes.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwExcecoes.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwExcecoes.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwExcecoes.OptionsMenu.EnableFooterMenu = false;
            this.grdvwExcecoes.OptionsPrint.ExpandAllDetails = true;
            this.grdvwExcecoes.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwExcecoes.OptionsView.ColumnAutoWidth = false;
            this.grdvwExcecoes.OptionsView.RowAutoHeight = true;
            this.grdvwExcecoes.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwExcecoes.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdvwExcecoes.OptionsView.ShowGroupPanel = false;
            this.grdvwExcecoes.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwExcecoes.OptionsView.ShowIndicator = false;
            this.grdvwExcecoes.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwExcecoes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcGrupoExcecao, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // gridColumnExcecaoSelecionar
            // 
            this.gridColumnExcecaoSelecionar.Caption = " ";
            this.gridColumnExcecaoSelecionar.ColumnEdit = this.repositoryExcecaoSelecionar;
            this.gridColumnExcecaoSelecionar.FieldName = "_ExcecaoSelecionada";
            this.gridColumnExcecaoSelecionar.Name = "gridColumnExcecaoSelecionar";
            this.gridColumnExcecaoSelecionar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcecaoSelecionar.Visible = true;
            this.gridColumnExcecaoSelecionar.VisibleIndex = 0;
            this.gridColumnExcecaoSelecionar.Width = 41;
            // 
            // repositoryExcecaoSelecionar
            // 
            this.repositoryExcecaoSelecionar.AutoHeight = false;
            this.repositoryExcecaoSelecionar.Name = "repositoryExcecaoSelecionar";
            this.repositoryExcecaoSelecionar.CheckStateChanged += new System.EventHandler(this.repositoryExcecaoSelecionar_CheckStateChanged);
            // 
            // gridColumnExcecaoDescricao
            // 
            this.gridColumnExcecaoDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnExcecaoDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnExcecaoDescricao.Caption = "Exceção";
            this.gridColumnExcecaoDescricao.FieldName = "Excecao";
            this.gridColumnExcecaoDescricao.Name = "gridColumnExcecaoDescricao";
            this.gridColumnExcecaoDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnExcecaoDescricao.OptionsColumn.AllowFocus = false;
            this.gridColumnExcecaoDescricao.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcecaoDescricao.Visible = true;
            this.gridColumnExcecaoDescricao.VisibleIndex = 1;
            this.gridColumnExcecaoDescricao.Width = 263;
            // 
            // gridColumnExcComposicao01
            // 
            this.gridColumnExcComposicao01.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnExcComposicao01.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcComposicao01.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnExcComposicao01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcComposicao01.Caption = "C1";
            this.gridColumnExcComposicao01.ColumnEdit = this.repositoryExcComposicao01;
            this.gridColumnExcComposicao01.FieldName = "_ExcComposicao01";
            this.gridColumnExcComposicao01.Name = "gridColumnExcComposicao01";
            this.gridColumnExcComposicao01.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcComposicao01.Visible = true;
            this.gridColumnExcComposicao01.VisibleIndex = 2;
            this.gridColumnExcComposicao01.Width = 32;
            // 
            // repositoryExcComposicao01
            // 
            this.repositoryExcComposicao01.AutoHeight = false;
            this.repositoryExcComposicao01.Name = "repositoryExcComposicao01";
            this.repositoryExcComposicao01.CheckStateChanged += new System.EventHandler(this.repositoryExcComposicao01_CheckStateChanged);
            // 
            // gridColumnExcComposicao02
            // 
            this.gridColumnExcComposicao02.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnExcComposicao02.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcComposicao02.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnExcComposicao02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcComposicao02.Caption = "C2";
            this.gridColumnExcComposicao02.ColumnEdit = this.repositoryExcComposicao02;
            this.gridColumnExcComposicao02.FieldName = "_ExcComposicao02";
            this.gridColumnExcComposicao02.Name = "gridColumnExcComposicao02";
            this.gridColumnExcComposicao02.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcComposicao02.Visible = true;
            this.gridColumnExcComposicao02.VisibleIndex = 3;
            this.gridColumnExcComposicao02.Width = 32;
            // 
            // repositoryExcComposicao02
            // 
            this.repositoryExcComposicao02.AutoHeight = false;
            this.repositoryExcComposicao02.Name = "repositoryExcComposicao02";
            this.repositoryExcComposicao02.CheckStateChanged += new System.EventHandler(this.repositoryExcComposicao02_CheckStateChanged);
            // 
            // gridColumnExcComposicao03
            // 
            this.gridColumnExcComposicao03.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnExcComposicao03.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcComposicao03.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnExcComposicao03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcComposicao03.Caption = "C3";
            this.gridColumnExcComposicao03.ColumnEdit = this.repositoryExcComposicao03;
            this.gridColumnExcComposicao03.FieldName = "_ExcComposicao03";
            this.gridColumnExcComposicao03.Name = "gridColumnExcComposicao03";
            this.gridColumnExcComposicao03.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcComposicao03.Visible = true;
            this.gridColumnExcComposicao03.VisibleIndex = 4;
            this.gridColumnExcComposicao03.Width = 32;
            // 
            // repositoryExcComposicao03
            // 
            this.repositoryExcComposicao03.AutoHeight = false;
            this.repositoryExcComposicao03.Name = "repositoryExcComposicao03";
            this.repositoryExcComposicao03.CheckStateChanged += new System.EventHandler(this.repositoryExcComposicao03_CheckStateChanged);
            // 
            // gridColumnExcComposicao04
            // 
            this.gridColumnExcComposicao04.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnExcComposicao04.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcComposicao04.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnExcComposicao04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcComposicao04.Caption = "C4";
            this.gridColumnExcComposicao04.ColumnEdit = this.repositoryExcComposicao04;
            this.gridColumnExcComposicao04.FieldName = "_ExcComposicao04";
            this.gridColumnExcComposicao04.Name = "gridColumnExcComposicao04";
            this.gridColumnExcComposicao04.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcComposicao04.Visible = true;
            this.gridColumnExcComposicao04.VisibleIndex = 5;
            this.gridColumnExcComposicao04.Width = 32;
            // 
            // repositoryExcComposicao04
            // 
            this.repositoryExcComposicao04.AutoHeight = false;
            this.repositoryExcComposicao04.Name = "repositoryExcComposicao04";
            this.repositoryExcComposicao04.CheckStateChanged += new System.EventHandler(this.repositoryExcComposicao04_CheckStateChanged);
            // 
            // gridColumnExcComposicao05
            // 
            this.gridColumnExcComposicao05.Caption = "C5";
            this.gridColumnExcComposicao05.ColumnEdit = this.repositoryExcComposicao05;
            this.gridColumnExcComposicao05.FieldName = "_ExcComposicao05";
            this.gridColumnExcComposicao05.Name = "gridColumnExcComposicao05";
            this.gridColumnExcComposicao05.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcComposicao05.Width = 20;
            // 
            // repositoryExcComposicao05
            // 
            this.repositoryExcComposicao05.AutoHeight = false;
            this.repositoryExcComposicao05.Name = "repositoryExcComposicao05";
            this.repositoryExcComposicao05.CheckStateChanged += new System.EventHandler(this.repositoryExcComposicao05_CheckStateChanged);
            // 
            // gridColumnExcComposicao06
            // 
            this.gridColumnExcComposicao06.Caption = "C6";
            this.gridColumnExcComposicao06.ColumnEdit = this.repositoryExcComposicao06;
            this.gridColumnExcComposicao06.FieldName = "_ExcComposicao06";
            this.gridColumnExcComposicao06.Name = "gridColumnExcComposicao06";
            this.gridColumnExcComposicao06.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcComposicao06.Width = 20;
            // 
            // repositoryExcComposicao06
            // 
            this.repositoryExcComposicao06.AutoHeight = false;
            this.repositoryExcComposicao06.Name = "repositoryExcComposicao06";
            this.repositoryExcComposicao06.CheckStateChanged += new System.EventHandler(this.repositoryExcComposicao06_CheckStateChanged);
            // 
            // gridColumnExcecaoQuantidade
            // 
            this.gridColumnExcecaoQuantidade.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnExcecaoQuantidade.AppearanceCell.Options.UseFont = true;
            this.gridColumnExcecaoQuantidade.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnExcecaoQuantidade.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcecaoQuantidade.Caption = "Qtd";
            this.gridColumnExcecaoQuantidade.ColumnEdit = this.repositoryExcecaoQuantidade;
            this.gridColumnExcecaoQuantidade.DisplayFormat.FormatString = "N00";
            this.gridColumnExcecaoQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnExcecaoQuantidade.FieldName = "_QuantidadeInformada";
            this.gridColumnExcecaoQuantidade.GroupFormat.FormatString = "N00";
            this.gridColumnExcecaoQuantidade.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnExcecaoQuantidade.Name = "gridColumnExcecaoQuantidade";
            this.gridColumnExcecaoQuantidade.OptionsColumn.AllowIncrementalSearch = false;
            this.gridColumnExcecaoQuantidade.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcecaoQuantidade.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.gridColumnExcecaoQuantidade.Visible = true;
            this.gridColumnExcecaoQuantidade.VisibleIndex = 6;
            this.gridColumnExcecaoQuantidade.Width = 52;
            // 
            // repositoryExcecaoQuantidade
            // 
            this.repositoryExcecaoQuantidade.AutoHeight = false;
            this.repositoryExcecaoQuantidade.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.repositoryExcecaoQuantidade.DisplayFormat.FormatString = "N00";
            this.repositoryExcecaoQuantidade.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryExcecaoQuantidade.EditFormat.FormatString = "N00";
            this.repositoryExcecaoQuantidade.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryExcecaoQuantidade.Mask.EditMask = "N00";
            this.repositoryExcecaoQuantidade.Name = "repositoryExcecaoQuantidade";
            this.repositoryExcecaoQuantidade.Click += new System.EventHandler(this.repositoryExcecaoQuantidade_Click);
            this.repositoryExcecaoQuantidade.Leave += new System.EventHandler(this.repositoryExcecaoQuantidade_Leave);
            // 
            // gridColumnExcecaoOperacoes
            // 
            this.gridColumnExcecaoOperacoes.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnExcecaoOperacoes.AppearanceCell.Options.UseFont = true;
            this.gridColumnExcecaoOperacoes.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnExcecaoOperacoes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnExcecaoOperacoes.Caption = "Ações";
            this.gridColumnExcecaoOperacoes.ColumnEdit = this.repositoryExcecaoOperacoes;
            this.gridColumnExcecaoOperacoes.Name = "gridColumnExcecaoOperacoes";
            this.gridColumnExcecaoOperacoes.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnExcecaoOperacoes.Visible = true;
            this.gridColumnExcecaoOperacoes.VisibleIndex = 7;
            this.gridColumnExcecaoOperacoes.Width = 65;
            // 
            // repositoryExcecaoOperacoes
            // 
            this.repositoryExcecaoOperacoes.AutoHeight = false;
            this.repositoryExcecaoOperacoes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 40, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Zalneren.Forms.Properties.Resources.food_addt, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "Adicionar quantidade na exceção posicionada (Tecla +)", "AdicionarQuantidade", null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 40, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Zalneren.Forms.Properties.Resources.food_deletar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "Diminuir quantidade na exceção posicionada (Tecla -)", "DiminuirQuantidade", null, true)});
            this.repositoryExcecaoOperacoes.Name = "repositoryExcecaoOperacoes";
            this.repositoryExcecaoOperacoes.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryExcecaoOperacoes.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryExcecaoOperacoes_ButtonClick);
            // 
            // gcGrupoExcecao
            // 
            this.gcGrupoExcecao.Caption = " ";
            this.gcGrupoExcecao.FieldName = "GrupoExcecao.Descricao";
            this.gcGrupoExcecao.FieldNameSortGroup = "GrupoExcecao.OrdemApresentacao";
            this.gcGrupoExcecao.Name = "gcGrupoExcecao";
            this.gcGrupoExcecao.OptionsColumn.AllowEdit = false;
            this.gcGrupoExcecao.OptionsColumn.AllowFocus = false;
            this.gcGrupoExcecao.OptionsColumn.AllowShowHide = false;
            this.gcGrupoExcecao.OptionsColumn.ReadOnly = true;
            this.gcGrupoExcecao.OptionsColumn.TabStop = false;
            this.gcGrupoExcecao.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gcGrupoExcecao.Visible = true;
            this.gcGrupoExcecao.VisibleIndex = 8;
            // 
            // edtA_DataHora
            // 
            this.edtA_DataHora.EditValue = "";
            this.edtA_DataHora.Location = new System.Drawing.Point(458, 274);
            this.edtA_DataHora.Name = "edtA_DataHora";
            this.edtA_DataHora.Properties.MaxLength = 10;
            this.edtA_DataHora.Properties.ReadOnly = true;
            this.edtA_DataHora.Size = new System.Drawing.Size(119, 20);
            this.edtA_DataHora.StyleController = this.styleController;
            this.edtA_DataHora.TabIndex = 10;
            this.edtA_DataHora.TabStop = false;
            // 
            // edtI_DataHora
            // 
            this.edtI_DataHora.EditValue = "";
            this.edtI_DataHora.Location = new System.Drawing.Point(164, 274);
            this.edtI_DataHora.Name = "edtI_DataHora";
            this.edtI_DataHora.Properties.MaxLength = 10;
            this.edtI_DataHora.Properties.ReadOnly = true;
            this.edtI_DataHora.Size = new System.Drawing.Size(119, 20);
            this.edtI_DataHora.StyleController = this.styleController;
            this.edtI_DataHora.TabIndex = 7;
            this.edtI_DataHora.TabStop = false;
            // 
            // edtA_Usu
            // 
            this.edtA_Usu.Location = new System.Drawing.Point(375, 274);
            this.edtA_Usu.Name = "edtA_Usu";
            this.edtA_Usu.Properties.MaxLength = 10;
            this.edtA_Usu.Properties.ReadOnly = true;
            this.edtA_Usu.Size = new System.Drawing.Size(82, 20);
            this.edtA_Usu.StyleController = this.styleController;
            this.edtA_Usu.TabIndex = 9;
            this.edtA_Usu.TabStop = false;
            // 
            // lbllblUsuAlterou
            // 
            this.lbllblUsuAlterou.Location = new System.Drawing.Point(294, 278);
            this.lbllblUsuAlterou.Name = "lbllblUsuAlterou";
            this.lbllblUsuAlterou.Size = new System.Drawing.Size(78, 13);
            this.lbllblUsuAlterou.TabIndex = 8;
            this.lbllblUsuAlterou.Text = "Usu. Alteração :";
            // 
            // edtI_Usu
            // 
            this.edtI_Usu.EditValue = "";
            this.edtI_Usu.Location = new System.Drawing.Point(80, 274);
            this.edtI_Usu.Name = "edtI_Usu";
            this.edtI_Usu.Properties.MaxLength = 10;
            this.edtI_Usu.Properties.ReadOnly = true;
            this.edtI_Usu.Size = new System.Drawing.Size(82, 20);
            this.edtI_Usu.StyleController = this.styleController;
            this.edtI_Usu.TabIndex = 6;
            this.edtI_Usu.TabStop = false;
            // 
            // lblUsuIncluiu
            // 
            this.lblUsuIncluiu.Location = new System.Drawing.Point(9, 278);
            this.lblUsuIncluiu.Name = "lblUsuIncluiu";
            this.lblUsuIncluiu.Size = new System.Drawing.Size(69, 13);
            this.lblUsuIncluiu.TabIndex = 5;
            this.lblUsuIncluiu.Text = "Usu. Inclusão:";
            // 
            // lblExcecoesListaHandle
            // 
            this.lblExcecoesListaHandle.Location = new System.Drawing.Point(9, 125);
            this.lblExcecoesListaHandle.Name = "lblExcecoesListaHandle";
            this.lblExcecoesListaHandle.Size = new System.Drawing.Size(55, 13);
            this.lblExcecoesListaHandle.TabIndex = 0;
            this.lblExcecoesListaHandle.Text = "Exceções : ";
            // 
            // edtObservacao
            // 
            this.edtObservacao.EditValue = "";
            this.edtObservacao.Location = new System.Drawing.Point(7, 238);
            this.edtObservacao.Name = "edtObservacao";
            this.edtObservacao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacao.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacao.Properties.MaxLength = 180;
            this.edtObservacao.Size = new System.Drawing.Size(532, 30);
            this.edtObservacao.StyleController = this.styleController;
            this.edtObservacao.TabIndex = 4;
            this.edtObservacao.Visible = false;
            // 
            // lblObservacao
            // 
            this.lblObservacao.Location = new System.Drawing.Point(7, 219);
            this.lblObservacao.Name = "lblObservacao";
            this.lblObservacao.Size = new System.Drawing.Size(65, 13);
            this.lblObservacao.TabIndex = 3;
            this.lblObservacao.Text = "Observação :";
            this.lblObservacao.Visible = false;
            // 
            // grpValores
            // 
            this.grpValores.Controls.Add(this.edtValorAcrescimo);
            this.grpValores.Controls.Add(this.lblValorAcrescimo);
            this.grpValores.Controls.Add(this.edtItemTotal);
            this.grpValores.Controls.Add(this.lblItemTotal);
            this.grpValores.Controls.Add(this.edtItemSubTotal);
            this.grpValores.Controls.Add(this.lblItemSubTotal);
            this.grpValores.Controls.Add(this.edtItemDesconto);
            this.grpValores.Controls.Add(this.edtItemValor);
            this.grpValores.Controls.Add(this.lblDescontoPerc);
            this.grpValores.Controls.Add(this.edtItemDescPorc);
            this.grpValores.Controls.Add(this.lblDesconto);
            this.grpValores.Controls.Add(this.lblItemValor);
            this.grpValores.Controls.Add(this.edtItemQuant);
            this.grpValores.Controls.Add(this.lblItemQuant);
            this.grpValores.Location = new System.Drawing.Point(8, 141);
            this.grpValores.Name = "grpValores";
            this.grpValores.Size = new System.Drawing.Size(621, 73);
            this.grpValores.TabIndex = 1;
            this.grpValores.Text = "Valores";
            // 
            // edtValorAcrescimo
            // 
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtValorAcrescimo.Location = new System.Drawing.Point(80, 48);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtValorAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtValorAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.EditFormat.FormatString = "N02";
            this.edtValorAcrescimo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorAcrescimo.Properties.Mask.EditMask = "N02";
            this.edtValorAcrescimo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorAcrescimo.Properties.ReadOnly = true;
            this.edtValorAcrescimo.Size = new System.Drawing.Size(115, 20);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 9;
            this.edtValorAcrescimo.TabStop = false;
            this.edtValorAcrescimo.ToolTip = "Soma das exceções selecionadas";
            this.edtValorAcrescimo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // lblValorAcrescimo
            // 
            this.lblValorAcrescimo.Location = new System.Drawing.Point(9, 52);
            this.lblValorAcrescimo.Name = "lblValorAcrescimo";
            this.lblValorAcrescimo.Size = new System.Drawing.Size(55, 13);
            this.lblValorAcrescimo.TabIndex = 8;
            this.lblValorAcrescimo.Text = "Acréscimo :";
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemTotal.Location = new System.Drawing.Point(434, 48);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            this.edtItemTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(115, 20);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 13;
            this.edtItemTotal.TabStop = false;
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItemTotal.Location = new System.Drawing.Point(379, 52);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(35, 13);
            this.lblItemTotal.TabIndex = 12;
            this.lblItemTotal.Text = "Total :";
            // 
            // edtItemSubTotal
            // 
            this.edtItemSubTotal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemSubTotal.Location = new System.Drawing.Point(256, 48);
            this.edtItemSubTotal.Name = "edtItemSubTotal";
            this.edtItemSubTotal.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemSubTotal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edtItemSubTotal.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemSubTotal.Properties.Appearance.Options.UseFont = true;
            this.edtItemSubTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, true)});
            this.edtItemSubTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemSubTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemSubTotal.Properties.Mask.EditMask = "N02";
            this.edtItemSubTotal.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtItemSubTotal.Properties.ReadOnly = true;
            this.edtItemSubTotal.Size = new System.Drawing.Size(115, 20);
            this.edtItemSubTotal.StyleController = this.styleController;
            this.edtItemSubTotal.TabIndex = 11;
            this.edtItemSubTotal.TabStop = false;
            // 
            // lblItemSubTotal
            // 
            this.lblItemSubTotal.Location = new System.Drawing.Point(201, 52);
            this.lblItemSubTotal.Name = "lblItemSubTotal";
            this.lblItemSubTotal.Size = new System.Drawing.Size(49, 13);
            this.lblItemSubTotal.TabIndex = 10;
            this.lblItemSubTotal.Text = "SubTotal :";
            // 
            // edtItemDesconto
            // 
            this.edtItemDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDesconto.Location = new System.Drawing.Point(434, 24);
            this.edtItemDesconto.Name = "edtItemDesconto";
            this.edtItemDesconto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "", null, null, true)});
            this.edtItemDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtItemDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDesconto.Properties.Mask.EditMask = "N02";
            this.edtItemDesconto.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemDesconto.Size = new System.Drawing.Size(115, 20);
            this.edtItemDesconto.StyleController = this.styleController;
            this.edtItemDesconto.TabIndex = 5;
            this.edtItemDesconto.Leave += new System.EventHandler(this.edtItemDesconto_Leave);
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemValor.Location = new System.Drawing.Point(256, 24);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N02";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N02";
            this.edtItemValor.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemValor.Size = new System.Drawing.Size(115, 20);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 3;
            this.edtItemValor.Leave += new System.EventHandler(this.edtItemValor_Leave);
            // 
            // lblDescontoPerc
            // 
            this.lblDescontoPerc.Location = new System.Drawing.Point(598, 28);
            this.lblDescontoPerc.Name = "lblDescontoPerc";
            this.lblDescontoPerc.Size = new System.Drawing.Size(11, 13);
            this.lblDescontoPerc.TabIndex = 7;
            this.lblDescontoPerc.Text = "%";
            // 
            // edtItemDescPorc
            // 
            this.edtItemDescPorc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemDescPorc.Location = new System.Drawing.Point(551, 24);
            this.edtItemDescPorc.Name = "edtItemDescPorc";
            this.edtItemDescPorc.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemDescPorc.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemDescPorc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.edtItemDescPorc.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.EditFormat.FormatString = "N02";
            this.edtItemDescPorc.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemDescPorc.Properties.Mask.EditMask = "N02";
            this.edtItemDescPorc.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.edtItemDescPorc.Size = new System.Drawing.Size(43, 20);
            this.edtItemDescPorc.StyleController = this.styleController;
            this.edtItemDescPorc.TabIndex = 6;
            this.edtItemDescPorc.Leave += new System.EventHandler(this.edtItemDescPorc_Leave);
            // 
            // lblDesconto
            // 
            this.lblDesconto.Location = new System.Drawing.Point(379, 28);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(52, 13);
            this.lblDesconto.TabIndex = 4;
            this.lblDesconto.Text = "Desconto :";
            // 
            // lblItemValor
            // 
            this.lblItemValor.Location = new System.Drawing.Point(201, 28);
            this.lblItemValor.Name = "lblItemValor";
            this.lblItemValor.Size = new System.Drawing.Size(31, 13);
            this.lblItemValor.TabIndex = 2;
            this.lblItemValor.Text = "Valor :";
            // 
            // edtItemQuant
            // 
            this.edtItemQuant.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtItemQuant.Location = new System.Drawing.Point(80, 24);
            this.edtItemQuant.Name = "edtItemQuant";
            this.edtItemQuant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemQuant.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemQuant.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.edtItemQuant.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuant.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuant.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuant.Properties.Mask.EditMask = "N03";
            this.edtItemQuant.Properties.MaxValue = new decimal(new int[] {
            2147483647,
            0,
            0,
            0});
            this.edtItemQuant.Size = new System.Drawing.Size(115, 20);
            this.edtItemQuant.StyleController = this.styleController;
            this.edtItemQuant.TabIndex = 1;
            this.edtItemQuant.Leave += new System.EventHandler(this.edtItemQuant_Leave);
            // 
            // lblItemQuant
            // 
            this.lblItemQuant.Location = new System.Drawing.Point(9, 28);
            this.lblItemQuant.Name = "lblItemQuant";
            this.lblItemQuant.Size = new System.Drawing.Size(63, 13);
            this.lblItemQuant.TabIndex = 0;
            this.lblItemQuant.Text = "Quantidade :";
            // 
            // grpComposicao
            // 
            this.grpComposicao.Controls.Add(this.edtObservacaoComp04);
            this.grpComposicao.Controls.Add(this.edtObservacaoComp02);
            this.grpComposicao.Controls.Add(this.edtObservacaoComp03);
            this.grpComposicao.Controls.Add(this.edtObservacaoComp01);
            this.grpComposicao.Controls.Add(this.lblComp04);
            this.grpComposicao.Controls.Add(this.lblComp02);
            this.grpComposicao.Controls.Add(this.lblComp03);
            this.grpComposicao.Controls.Add(this.lblComp01);
            this.grpComposicao.Controls.Add(this.lkpItemComposicao6);
            this.grpComposicao.Controls.Add(this.lkpItemComposicao5);
            this.grpComposicao.Controls.Add(this.lkpItemComposicao4);
            this.grpComposicao.Controls.Add(this.lkpItemComposicao3);
            this.grpComposicao.Controls.Add(this.lkpItemComposicao2);
            this.grpComposicao.Controls.Add(this.lkpItemComposicao1);
            this.grpComposicao.Location = new System.Drawing.Point(7, 6);
            this.grpComposicao.Name = "grpComposicao";
            this.grpComposicao.Size = new System.Drawing.Size(621, 129);
            this.grpComposicao.TabIndex = 0;
            this.grpComposicao.Text = "Composição";
            // 
            // edtObservacaoComp04
            // 
            this.edtObservacaoComp04.EditValue = "";
            this.edtObservacaoComp04.Location = new System.Drawing.Point(337, 100);
            this.edtObservacaoComp04.Name = "edtObservacaoComp04";
            this.edtObservacaoComp04.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacaoComp04.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacaoComp04.Properties.MaxLength = 180;
            this.edtObservacaoComp04.Size = new System.Drawing.Size(275, 20);
            this.edtObservacaoComp04.StyleController = this.styleController;
            this.edtObservacaoComp04.TabIndex = 11;
            // 
            // edtObservacaoComp02
            // 
            this.edtObservacaoComp02.EditValue = "";
            this.edtObservacaoComp02.Location = new System.Drawing.Point(338, 48);
            this.edtObservacaoComp02.Name = "edtObservacaoComp02";
            this.edtObservacaoComp02.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacaoComp02.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacaoComp02.Properties.MaxLength = 180;
            this.edtObservacaoComp02.Size = new System.Drawing.Size(275, 20);
            this.edtObservacaoComp02.StyleController = this.styleController;
            this.edtObservacaoComp02.TabIndex = 5;
            // 
            // edtObservacaoComp03
            // 
            this.edtObservacaoComp03.EditValue = "";
            this.edtObservacaoComp03.Location = new System.Drawing.Point(32, 100);
            this.edtObservacaoComp03.Name = "edtObservacaoComp03";
            this.edtObservacaoComp03.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacaoComp03.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacaoComp03.Properties.MaxLength = 180;
            this.edtObservacaoComp03.Size = new System.Drawing.Size(275, 20);
            this.edtObservacaoComp03.StyleController = this.styleController;
            this.edtObservacaoComp03.TabIndex = 10;
            // 
            // edtObservacaoComp01
            // 
            this.edtObservacaoComp01.EditValue = "";
            this.edtObservacaoComp01.Location = new System.Drawing.Point(32, 48);
            this.edtObservacaoComp01.Name = "edtObservacaoComp01";
            this.edtObservacaoComp01.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtObservacaoComp01.Properties.Appearance.Options.UseBackColor = true;
            this.edtObservacaoComp01.Properties.MaxLength = 180;
            this.edtObservacaoComp01.Size = new System.Drawing.Size(275, 20);
            this.edtObservacaoComp01.StyleController = this.styleController;
            this.edtObservacaoComp01.TabIndex = 4;
            // 
            // lblComp04
            // 
            this.lblComp04.Location = new System.Drawing.Point(314, 77);
            this.lblComp04.Name = "lblComp04";
            this.lblComp04.Size = new System.Drawing.Size(17, 13);
            this.lblComp04.TabIndex = 8;
            this.lblComp04.Text = "C4:";
            // 
            // lblComp02
            // 
            this.lblComp02.Location = new System.Drawing.Point(313, 27);
            this.lblComp02.Name = "lblComp02";
            this.lblComp02.Size = new System.Drawing.Size(17, 13);
            this.lblComp02.TabIndex = 2;
            this.lblComp02.Text = "C2:";
            // 
            // lblComp03
            // 
            this.lblComp03.Location = new System.Drawing.Point(9, 77);
            this.lblComp03.Name = "lblComp03";
            this.lblComp03.Size = new System.Drawing.Size(17, 13);
            this.lblComp03.TabIndex = 6;
            this.lblComp03.Text = "C3:";
            // 
            // lblComp01
            // 
            this.lblComp01.Location = new System.Drawing.Point(9, 27);
            this.lblComp01.Name = "lblComp01";
            this.lblComp01.Size = new System.Drawing.Size(17, 13);
            this.lblComp01.TabIndex = 0;
            this.lblComp01.Text = "C1:";
            // 
            // lkpItemComposicao6
            // 
            this.lkpItemComposicao6.Location = new System.Drawing.Point(562, 6);
            this.lkpItemComposicao6.Name = "lkpItemComposicao6";
            this.lkpItemComposicao6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lkpItemComposicao6.Size = new System.Drawing.Size(47, 20);
            this.lkpItemComposicao6.StyleController = this.styleController;
            this.lkpItemComposicao6.TabIndex = 5;
            this.lkpItemComposicao6.ToolTip = "Sexta opção de composição do produto";
            this.lkpItemComposicao6.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpItemComposicao6.Visible = false;
            this.lkpItemComposicao6.Enter += new System.EventHandler(this.lkpItemComposicao6_Enter);
            this.lkpItemComposicao6.Leave += new System.EventHandler(this.lkpItemComposicao6_Leave);
            // 
            // lkpItemComposicao5
            // 
            this.lkpItemComposicao5.Location = new System.Drawing.Point(508, 7);
            this.lkpItemComposicao5.Name = "lkpItemComposicao5";
            this.lkpItemComposicao5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lkpItemComposicao5.Size = new System.Drawing.Size(48, 20);
            this.lkpItemComposicao5.StyleController = this.styleController;
            this.lkpItemComposicao5.TabIndex = 4;
            this.lkpItemComposicao5.ToolTip = "Quinta opção de composição do produto";
            this.lkpItemComposicao5.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpItemComposicao5.Visible = false;
            this.lkpItemComposicao5.Enter += new System.EventHandler(this.lkpItemComposicao5_Enter);
            this.lkpItemComposicao5.Leave += new System.EventHandler(this.lkpItemComposicao5_Leave);
            // 
            // lkpItemComposicao4
            // 
            this.lkpItemComposicao4.Location = new System.Drawing.Point(337, 74);
            this.lkpItemComposicao4.Name = "lkpItemComposicao4";
            this.lkpItemComposicao4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lkpItemComposicao4.Size = new System.Drawing.Size(275, 20);
            this.lkpItemComposicao4.StyleController = this.styleController;
            this.lkpItemComposicao4.TabIndex = 9;
            this.lkpItemComposicao4.ToolTip = "Quarta opção de composição do produto";
            this.lkpItemComposicao4.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpItemComposicao4.Enter += new System.EventHandler(this.lkpItemComposicao4_Enter);
            this.lkpItemComposicao4.Leave += new System.EventHandler(this.lkpItemComposicao4_Leave);
            // 
            // lkpItemComposicao3
            // 
            this.lkpItemComposicao3.Location = new System.Drawing.Point(32, 74);
            this.lkpItemComposicao3.Name = "lkpItemComposicao3";
            this.lkpItemComposicao3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lkpItemComposicao3.Size = new System.Drawing.Size(275, 20);
            this.lkpItemComposicao3.StyleController = this.styleController;
            this.lkpItemComposicao3.TabIndex = 7;
            this.lkpItemComposicao3.ToolTip = "Terceira opção de composição do produto";
            this.lkpItemComposicao3.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpItemComposicao3.Enter += new System.EventHandler(this.lkpItemComposicao3_Enter);
            this.lkpItemComposicao3.Leave += new System.EventHandler(this.lkpItemComposicao3_Leave);
            // 
            // lkpItemComposicao2
            // 
            this.lkpItemComposicao2.Location = new System.Drawing.Point(337, 24);
            this.lkpItemComposicao2.Name = "lkpItemComposicao2";
            this.lkpItemComposicao2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lkpItemComposicao2.Size = new System.Drawing.Size(275, 20);
            this.lkpItemComposicao2.StyleController = this.styleController;
            this.lkpItemComposicao2.TabIndex = 3;
            this.lkpItemComposicao2.ToolTip = "Segunda opção de composição do produto";
            this.lkpItemComposicao2.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpItemComposicao2.Enter += new System.EventHandler(this.lkpItemComposicao2_Enter);
            this.lkpItemComposicao2.Leave += new System.EventHandler(this.lkpItemComposicao2_Leave);
            // 
            // lkpItemComposicao1
            // 
            this.lkpItemComposicao1.Location = new System.Drawing.Point(32, 24);
            this.lkpItemComposicao1.Name = "lkpItemComposicao1";
            this.lkpItemComposicao1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown)});
            this.lkpItemComposicao1.Size = new System.Drawing.Size(275, 20);
            this.lkpItemComposicao1.StyleController = this.styleController;
            this.lkpItemComposicao1.TabIndex = 1;
            this.lkpItemComposicao1.ToolTip = "Primeira opção de composição do produto";
            this.lkpItemComposicao1.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpItemComposicao1.Enter += new System.EventHandler(this.lkpItemComposicao1_Enter);
            this.lkpItemComposicao1.Leave += new System.EventHandler(this.lkpItemComposicao1_Leave);
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnCancelar);
            this.panelControlBarra.Controls.Add(this.btnExcluir);
            this.panelControlBarra.Controls.Add(this.chkReImprimirItem);
            this.panelControlBarra.Controls.Add(this.btnSalvar);
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(0, 521);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(634, 40);
            this.panelControlBarra.TabIndex = 10000;
            this.panelControlBarra.TabStop = true;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancelar.Appearance.Options.UseFont = true;
            this.btnCancelar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCancelar.Image = global::Zalneren.Forms.Properties.Resources.hide;
            this.btnCancelar.Location = new System.Drawing.Point(204, 5);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(95, 30);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Tag = "-1";
            this.btnCancelar.Text = "F4 - Cancelar";
            this.btnCancelar.ToolTip = "Cancelar o item";
            this.btnCancelar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcluir.Appearance.Options.UseFont = true;
            this.btnExcluir.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExcluir.Image = global::Zalneren.Forms.Properties.Resources.food_deletar;
            this.btnExcluir.Location = new System.Drawing.Point(114, 5);
            this.btnExcluir.Margin = new System.Windows.Forms.Padding(0);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new System.Drawing.Size(90, 30);
            this.btnExcluir.TabIndex = 3;
            this.btnExcluir.Tag = "-1";
            this.btnExcluir.Text = "F2 - Excluir";
            this.btnExcluir.ToolTip = "Excluir o item";
            this.btnExcluir.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // chkReImprimirItem
            // 
            this.chkReImprimirItem.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReImprimirItem.Appearance.Options.UseFont = true;
            this.chkReImprimirItem.Dock = System.Windows.Forms.DockStyle.Left;
            this.chkReImprimirItem.Image = global::Zalneren.Forms.Properties.Resources.ImprimirDanfe;
            this.chkReImprimirItem.Location = new System.Drawing.Point(5, 5);
            this.chkReImprimirItem.Name = "chkReImprimirItem";
            this.chkReImprimirItem.Size = new System.Drawing.Size(109, 30);
            this.chkReImprimirItem.TabIndex = 2;
            this.chkReImprimirItem.Text = "Não Imprimir";
            this.chkReImprimirItem.ToolTip = "Se é para reimprimir o item ao salvar o pedido";
            this.chkReImprimirItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.chkReImprimirItem.CheckedChanged += new System.EventHandler(this.chkReImprimirItem_CheckedChanged);
            // 
            // btnSalvar
            // 
            this.btnSalvar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvar.Appearance.Options.UseFont = true;
            this.btnSalvar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSalvar.Image = global::Zalneren.Forms.Properties.Resources.confirmar;
            this.btnSalvar.Location = new System.Drawing.Point(449, 5);
            this.btnSalvar.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(90, 30);
            this.btnSalvar.TabIndex = 0;
            this.btnSalvar.Tag = "-1";
            this.btnSalvar.Text = "F3 - Salvar";
            this.btnSalvar.ToolTip = "Confirmar manutenções";
            this.btnSalvar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = global::Zalneren.Forms.Properties.Resources.close;
            this.btnSair.Location = new System.Drawing.Point(539, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 30);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // FormFoodsPedidoItemComposicao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControlBarra);
            this.Name = "FormFoodsPedidoItemComposicao";
            this.Text = "Composição Produto";
            this.Shown += new System.EventHandler(this.FormFoodsPedidoItemComposicao_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedidoItemComposicao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpExcecoesObs)).EndInit();
            this.grpExcecoesObs.ResumeLayout(false);
            this.grpExcecoesObs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdExcecoes)).EndInit();
            this.cmsGridExcecoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoSelecionar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcComposicao06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoQuantidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExcecaoOperacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_DataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_DataHora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtA_Usu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtI_Usu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpValores)).EndInit();
            this.grpValores.ResumeLayout(false);
            this.grpValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemSubTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemDescPorc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpComposicao)).EndInit();
            this.grpComposicao.ResumeLayout(false);
            this.grpComposicao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacaoComp04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacaoComp02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacaoComp03.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtObservacaoComp01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItemComposicao1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsItemComposicao6)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
