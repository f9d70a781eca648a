/*
 * Loads one order's items by handle when the form is shown and merges items with the same product,
 * unit value, description and cancelled flag into one row, summing their quantities and amounts
 * for a read-only grid. Shown runs atualizarLayout first (title, saved grid layout, number masks),
 * then carregarInformacoes, which builds _listItensPedidoAgrupados and binds it through
 * bsPedidoItem in atualizarGridItens. _handleTempPedido and _modeloLancamento must be set before
 * the form is shown, and the latter also decides whether rows get colored. F6 or the exit button
 * closes the form with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;

using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using Zalneren.Util;
using Zalneren.Forms.Util;
using Zalneren.DAL;
using Zalneren.BLL;
using Zalneren.Entity;
using DevExpress.Data;
using DevExpress.XtraEditors;

namespace Zalneren.Forms.Forms.Foods
{
    public class FormFoodsPedidoItensAgrupados : FormBase
    {
        /// <summary>
        /// Appended to the window title and compared with "Mesa" and "Cartão" in
        /// grdvwItens_RowStyle; any other value leaves rows uncolored.
        /// </summary>
        public string _modeloLancamento;
        /// <summary>
        /// Key used to load the order in carregarInformacoes, so it must be set before Shown fires.
        /// </summary>
        public int _handleTempPedido;
        TempPedidos _pedido = null;
        System.Collections.Generic.IList<TempPedidosItem> _listItensPedido = null;
        /// <summary>
        /// Rebuilt on each carregarInformacoes call; this list, not _listItensPedido, is what the
        /// grid shows.
        /// </summary>
        System.Collections.Generic.IList<TempPedidosItem> _listItensPedidoAgrupados = null;


        private PanelControl pnlPrincipal;
        private PanelControl pnlItens;
        public DevExpress.XtraGrid.GridControl grdItens;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvwItens;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDescricao;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemQuant;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemValor;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemDesconto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnItemTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemPagar;
        private BindingSource bsPedidoItem;
        protected PanelControl panelControlBarra;
        public SimpleButton btnSair;
        private GridColumn gridColumnItemTotalPago;
        private GridColumn gridColumnItemTotalFaltaPagar;
        private GridColumn gridColumnItemAcrescimo;
        private ContextMenuStrip cmsGridItens;
        private ToolStripMenuItem mniGridItensSalvarLayout;
        private ToolStripMenuItem mniGridItensRestaurarLayout;
        private GridColumn gridColumnItemCancelado;
        private IContainer components = null;

        public FormFoodsPedidoItensAgrupados()
        {
            InitializeComponent();
        }

        private void FormFoodsPedidoItensAgrupados_Shown(object sender, EventArgs e)
        {
            // Title, saved column layout and masks are applied before any rows are bound.
            atualizarLayout();

            carregarInformacoes();

            grdItens.Focus();
        }

        private void carregarInformacoes()
        {
            _pedido = new EntityManagerNHibernate().Load<TempPedidos>(_handleTempPedido);
            // Leaves the binding source on an empty list until atualizarGridItens binds the
            // grouped items.
            bsPedidoItem.DataSource = new List<GItensPedDTO>();

            _listItensPedido = new FoodsBLL().ListTempPedidosItemFoods(_pedido);
            _listItensPedidoAgrupados = new List<TempPedidosItem>();

            // Example: two lines of the same product at 5,00 with quantities 1 and 2, same
            // description and not cancelled, become one row with quantity 3 and total 10,00. A
            // cancelled line of that product stays a separate row because _Cancelado is part of
            // the key. Rows are ordered by product Codigo.
            var listagem = _listItensPedido.GroupBy(p => new { p.IteHandle, p.ItemValor, p._FoodsItemDescricao, p._Cancelado })
                .OrderBy(g => g.Key.IteHandle.Codigo)
                .Select(g => new {
                g.Key.IteHandle,
                g.Key.ItemValor,
                g.Key._FoodsItemDescricao,
                g.Key._Cancelado,
                FoodsItemQuant = g.Sum(p => p._FoodsItemQuant),
                FoodsItemQuantPago = g.Sum(p => p._FoodsItemQuantPago),
                FoodsItemDesconto = g.Sum(p => p._FoodsItemDesconto),
                FoodsItemTotal = g.Sum(p => p._FoodsItemTotal),
                FoodsItemTotalPago = g.Sum(p => p._FoodsItemTotalPago),
                FoodsItemTotalFaltaPagar = g.Sum(p => p._FoodsItemTotalFaltaPagar)
            });
            // Each group becomes a new TempPedidosItem tied to _pedido, with the sums written to
            // both the Item* properties and the _FoodsItem* properties the grid columns read.
            foreach (var item in listagem)
            {
                var _itemPedAgrup = new TempPedidosItem();
                _itemPedAgrup.GpeHandle = _pedido;
                _itemPedAgrup.IteHandle = item.IteHandle;
                _itemPedAgrup.ItemDescricao = item._FoodsItemDescricao;
                _itemPedAgrup.ItemValor = item.ItemValor;
                _itemPedAgrup.ItemQuant = item.FoodsItemQuant;
                _itemPedAgrup.ItemQuantPago = item.FoodsItemQuantPago;
                _itemPedAgrup.ItemTotal = item.FoodsItemTotal;
                _itemPedAgrup.ItemTotalPago = item.FoodsItemTotalPago;
                
                _itemPedAgrup._Cancelado = item._Cancelado;
                _itemPedAgrup._FoodsItemDescricao = item._FoodsItemDescricao ;
                _itemPedAgrup._FoodsItemQuant = item.FoodsItemQuant;
                _itemPedAgrup._FoodsItemQuantPago = item.FoodsItemQuantPago;
                _itemPedAgrup._FoodsItemDesconto = item.FoodsItemDesconto;
                _itemPedAgrup._FoodsItemTotal = item.FoodsItemTotal;
                _itemPedAgrup._FoodsItemTotalPago = item.FoodsItemTotalPago;

                _listItensPedidoAgrupados.Add(_itemPedAgrup);
            }
            atualizarGridItens();
        }

        private void atualizarLayout()
        {
            this.Text = "Itens Agrupados - " + _modeloLancamento;

            grid_LoadConfXml(grdvwItens, grdvwItens.Name);

            aplicarMascaraQtdVlrItem();
        }

        private void atualizarGridItens()
        {
            // Clearing before reassigning makes both the binding source and the grid drop the old
            // list and bind the new one.
            bsPedidoItem.DataSource = null;
            bsPedidoItem.DataSource = _listItensPedidoAgrupados;

            grdItens.DataSource = null;
            grdItens.DataSource = bsPedidoItem;
        }

        private void aplicarMascaraQtdVlrItem()
        {
            // The mask is appended to "N0"; if getMascaraQuantidade returns "3", the format is
            // "N03", three decimals, the same as the designer default. The footer sum gets the
            // same precision.
            gridColumnItemQuant.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            gridColumnItemQuant.SummaryItem.DisplayFormat = "{0:N0" + GlobalConfig.getMascaraQuantidade() + "}";
            gridColumnItemValor.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        #region GridItens

        private void FormFoodsPedidoItensAgrupados_KeyDown(object sender, KeyEventArgs e)
        {
            // Matches the "F6 - Sair" button caption by running the same close logic.
            if (e.KeyCode == Keys.F6)
                btnSair_Click(sender, e);
        }

        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwItens, grdvwItens.Name);
        }

        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Only removes the stored layout for this view; the grid keeps its current layout
            // until it is loaded again.
            grid_DeleteConfXml(grdvwItens.Name);
        }

        #endregion
        private void grdvwItens_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Row coloring applies only in these two modes.
            if (_modeloLancamento == "Mesa" || _modeloLancamento == "Cartão")
            {
                GridView View = sender as GridView;
                // Negative handles are not data rows, so they keep default styling.
                if (e.RowHandle < 0) return;

                GridColumn columnTotalPago = View.Columns["_FoodsItemTotalPago"];
                if (columnTotalPago != null)
                {
                    // This compares display text, so it depends on the "N02" format with a comma
                    // decimal: a paid total shown as "12,50" turns the row gray, while "0,00" or
                    // empty leaves it unchanged.
                    string category = View.GetRowCellDisplayText(e.RowHandle, columnTotalPago);
                    if (!string.IsNullOrEmpty(category) && category != "0,00")
                        e.Appearance.BackColor = Color.LightGray;
                }

                
                // This runs after the paid check, so a cancelled row that also has a payment ends
                // up Salmon.
                GridColumn columnCancelado = View.Columns["_Cancelado"];
                if (columnCancelado != null)
                {
                    string category = View.GetRowCellDisplayText(e.RowHandle, columnCancelado);
                    if (!string.IsNullOrEmpty(category) && category.ToUpper() == "CHECKED")
                        e.Appearance.BackColor = Color.Salmon;
                }

            }
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panels, the exit bar and a grid view with ten read-only columns bound by
        /// field name. The Cancelado column is never made visible but stays in the view, so
        /// grdvwItens_RowStyle can still find "_Cancelado". This method also wires the Shown,
        /// KeyDown, RowStyle, menu and button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsPedidoItensAgrupados));
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.bsPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotalPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotalFaltaPagar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPagar = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panelControlBarra = new DevExpress.XtraEditors.PanelControl();
            this.btnSair = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPagar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).BeginInit();
            this.panelControlBarra.SuspendLayout();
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
            this.pnlPrincipal.Controls.Add(this.pnlItens);
            this.pnlPrincipal.Controls.Add(this.panelControlBarra);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(784, 561);
            this.pnlPrincipal.TabIndex = 0;
            // 
            // pnlItens
            // 
            this.pnlItens.Controls.Add(this.grdItens);
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(2, 2);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(780, 512);
            this.pnlItens.TabIndex = 0;
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridItens;
            this.grdItens.DataSource = this.bsPedidoItem;
            this.grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.grdItens.Location = new System.Drawing.Point(2, 2);
            this.grdItens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDescricao,
            this.repositoryItemPagar});
            this.grdItens.Size = new System.Drawing.Size(776, 508);
            this.grdItens.TabIndex = 0;
            this.grdItens.TabStop = false;
            this.grdItens.UseEmbeddedNavigator = true;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout});
            this.cmsGridItens.Name = "cmsGridItens1";
            this.cmsGridItens.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridItensSalvarLayout
            // 
            this.mniGridItensSalvarLayout.Name = "mniGridItensSalvarLayout";
            this.mniGridItensSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensSalvarLayout.Text = "Salvar Layout da Lista";
            this.mniGridItensSalvarLayout.Click += new System.EventHandler(this.mniGridItensSalvarLayout_Click);
            // 
            // mniGridItensRestaurarLayout
            // 
            this.mniGridItensRestaurarLayout.Name = "mniGridItensRestaurarLayout";
            this.mniGridItensRestaurarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensRestaurarLayout.Text = "Restaurar Layout da Lista";
            this.mniGridItensRestaurarLayout.Click += new System.EventHandler(this.mniGridItensRestaurarLayout_Click);
            // 
            // grdvwItens
            // 
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricao,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemAcrescimo,
            this.gridColumnItemTotal,
            this.gridColumnItemTotalPago,
            this.gridColumnItemTotalFaltaPagar,
            this.gridColumnItemCancelado});
            this.grdvwItens.GridControl = this.grdItens;
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwItens.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdvwItens.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            this.grdvwItens.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwItens.OptionsSelection.EnableAppearanceHideSelection = false;
            this.grdvwItens.OptionsView.RowAutoHeight = true;
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowFooter = true;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.OptionsView.ShowIndicator = false;
            this.grdvwItens.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwItens_RowStyle);
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCodigo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCodigo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCodigo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemCodigo.Caption = "Produto";
            this.gridColumnItemCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.OptionsColumn.AllowFocus = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 0;
            this.gridColumnItemCodigo.Width = 60;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDescricao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDescricao.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemDescricao.Caption = "Descrição";
            this.gridColumnItemDescricao.ColumnEdit = this.repositoryItemDescricao;
            this.gridColumnItemDescricao.FieldName = "_FoodsItemDescricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricao.OptionsColumn.AllowFocus = false;
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 1;
            this.gridColumnItemDescricao.Width = 233;
            // 
            // repositoryItemDescricao
            // 
            this.repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuant.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemQuant.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemQuant.Caption = "Qtde";
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "_FoodsItemQuant";
            this.gridColumnItemQuant.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.OptionsColumn.AllowFocus = false;
            this.gridColumnItemQuant.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemQuant", "{0:N03}")});
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 2;
            this.gridColumnItemQuant.Width = 45;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemValor.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemValor.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.OptionsColumn.AllowFocus = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 3;
            this.gridColumnItemValor.Width = 83;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDesconto.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemDesconto.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.FieldName = "_FoodsItemDesconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDesconto.OptionsColumn.AllowFocus = false;
            this.gridColumnItemDesconto.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemDesconto", "{0:N02}")});
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 4;
            this.gridColumnItemDesconto.Width = 68;
            // 
            // gridColumnItemAcrescimo
            // 
            this.gridColumnItemAcrescimo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemAcrescimo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAcrescimo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemAcrescimo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemAcrescimo.Caption = "Acréscimo";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.FieldName = "_FoodsItemAcrescimo";
            this.gridColumnItemAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.Name = "gridColumnItemAcrescimo";
            this.gridColumnItemAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemAcrescimo.OptionsColumn.AllowFocus = false;
            this.gridColumnItemAcrescimo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemAcrescimo", "{0:N02}")});
            this.gridColumnItemAcrescimo.Visible = true;
            this.gridColumnItemAcrescimo.VisibleIndex = 5;
            this.gridColumnItemAcrescimo.Width = 68;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotal.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemTotal.Caption = "Total";
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "_FoodsItemTotal";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";
            this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotal.OptionsColumn.AllowFocus = false;
            this.gridColumnItemTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemTotal", "{0:N02}")});
            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 6;
            this.gridColumnItemTotal.Width = 63;
            // 
            // gridColumnItemTotalPago
            // 
            this.gridColumnItemTotalPago.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotalPago.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalPago.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotalPago.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemTotalPago.Caption = "Total Pago";
            this.gridColumnItemTotalPago.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalPago.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalPago.FieldName = "_FoodsItemTotalPago";
            this.gridColumnItemTotalPago.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotalPago.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalPago.Name = "gridColumnItemTotalPago";
            this.gridColumnItemTotalPago.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotalPago.OptionsColumn.AllowFocus = false;
            this.gridColumnItemTotalPago.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemTotalPago", "{0:N02}")});
            this.gridColumnItemTotalPago.Visible = true;
            this.gridColumnItemTotalPago.VisibleIndex = 7;
            this.gridColumnItemTotalPago.Width = 70;
            // 
            // gridColumnItemTotalFaltaPagar
            // 
            this.gridColumnItemTotalFaltaPagar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotalFaltaPagar.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotalFaltaPagar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemTotalFaltaPagar.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemTotalFaltaPagar.Caption = "Total a Pagar";
            this.gridColumnItemTotalFaltaPagar.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotalFaltaPagar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalFaltaPagar.FieldName = "_FoodsItemTotalFaltaPagar";
            this.gridColumnItemTotalFaltaPagar.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotalFaltaPagar.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotalFaltaPagar.Name = "gridColumnItemTotalFaltaPagar";
            this.gridColumnItemTotalFaltaPagar.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotalFaltaPagar.OptionsColumn.AllowFocus = false;
            this.gridColumnItemTotalFaltaPagar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "_FoodsItemTotalFaltaPagar", "{0:N02}")});
            this.gridColumnItemTotalFaltaPagar.Visible = true;
            this.gridColumnItemTotalFaltaPagar.VisibleIndex = 8;
            this.gridColumnItemTotalFaltaPagar.Width = 84;
            // 
            // gridColumnItemCancelado
            // 
            this.gridColumnItemCancelado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCancelado.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridColumnItemCancelado.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemCancelado.Caption = "Cancelado";
            this.gridColumnItemCancelado.FieldName = "_Cancelado";
            this.gridColumnItemCancelado.Name = "gridColumnItemCancelado";
            this.gridColumnItemCancelado.OptionsColumn.AllowEdit = false;
            // 
            // repositoryItemPagar
            // 
            this.repositoryItemPagar.AutoHeight = false;
            this.repositoryItemPagar.Name = "repositoryItemPagar";
            // 
            // panelControlBarra
            // 
            this.panelControlBarra.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(251)))));
            this.panelControlBarra.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panelControlBarra.Appearance.Options.UseBackColor = true;
            this.panelControlBarra.Appearance.Options.UseForeColor = true;
            this.panelControlBarra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlBarra.Controls.Add(this.btnSair);
            this.panelControlBarra.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlBarra.Location = new System.Drawing.Point(2, 514);
            this.panelControlBarra.Name = "panelControlBarra";
            this.panelControlBarra.Padding = new System.Windows.Forms.Padding(5);
            this.panelControlBarra.Size = new System.Drawing.Size(780, 45);
            this.panelControlBarra.TabIndex = 10001;
            this.panelControlBarra.TabStop = true;
            // 
            // btnSair
            // 
            this.btnSair.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSair.Appearance.Options.UseFont = true;
            this.btnSair.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSair.Image = ((System.Drawing.Image)(resources.GetObject("btnSair.Image")));
            this.btnSair.Location = new System.Drawing.Point(685, 5);
            this.btnSair.Margin = new System.Windows.Forms.Padding(0);
            this.btnSair.Name = "btnSair";
            this.btnSair.Size = new System.Drawing.Size(90, 35);
            this.btnSair.TabIndex = 1;
            this.btnSair.Tag = "-1";
            this.btnSair.Text = "F6 - Sair";
            this.btnSair.ToolTip = "Sair/Cancelar";
            this.btnSair.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnSair.Click += new System.EventHandler(this.btnSair_Click);
            // 
            // FormFoodsPedidoItensAgrupados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.MinimumSize = new System.Drawing.Size(775, 400);
            this.Name = "FormFoodsPedidoItensAgrupados";
            this.Text = "Produtos Agrupados";
            this.Shown += new System.EventHandler(this.FormFoodsPedidoItensAgrupados_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsPedidoItensAgrupados_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPagar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlBarra)).EndInit();
            this.panelControlBarra.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
