/*
 * Builds the whole control tree of the delivery and counter order screen in one pass. The tree has
 * a customer strip docked at the top, an item-entry row, the order items grid with its totals and
 * operation buttons, a right-hand column with the customer's recent orders and recent products,
 * and a thin strip at the bottom. A popup menu driven by a bar manager holds every order command
 * and its function-key shortcut, and the large buttons under the grid repeat the main commands
 * with their own Click handlers. Controls are created first, then each container is put on hold
 * with BeginInit and SuspendLayout. Properties, docking and handler subscriptions are then set,
 * and the holds are released near the end so layout is worked out once everything is sized.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Util;
using Zalneren.Component;
using Zalneren.Integracao.Foods.Solucoes;
using FileHelpers;
using Zalneren.EDoc;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsLancamentoCentralDelivery : FormBase
    {
        #region Designer generated code

        /// <summary>
        /// Every control field of this part of the class is assigned here, so this must run before
        /// any handler or other code touches them. It reads styleController and the hint fields
        /// without creating them, so those must already exist when it runs. A second call would
        /// build a second set of controls and add them again to the same containers and to the
        /// form.
        /// </summary>
        private void InitializeComponentFontesMenores()
        {
            // Components without a visual parent are created with this container so that disposing
            // it also disposes them. These are popMenu, barmMenu, the three context menus and the
            // three binding sources.
            this.components = new System.ComponentModel.Container();
            // Each SerializableAppearanceObject is a separate appearance slot handed to exactly
            // one editor button further down. Only the slots numbered 19 and 20 get colors set,
            // and every other slot keeps its default appearance.
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            // Button images are read from the resources of the type passed here,
            // FormFoodsLancamentoDeliveryBalcaoL2, by keys such as "lkpItem.Properties.Buttons".
            // Each key used with resources.GetObject below must therefore exist in that type's
            // resource file.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFoodsLancamentoDeliveryBalcaoL2));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            // pnlCliente is the top strip. The customer lookups sit on its left, the captions and
            // value labels in the middle, and the address, delivery-time and balance area on its
            // right inside pnlClienteEndereco.
            this.pnlCliente = new DevExpress.XtraEditors.PanelControl();
            // lkpFilial is a ComboBoxEdit used as a free-text lookup; its buttons and events are
            // set further down.
            this.lkpFilial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblClienteNascimento = new DevExpress.XtraEditors.LabelControl();
            this.lblCliNascimento = new DevExpress.XtraEditors.LabelControl();
            // A DropDownButton has two parts. The arrow part opens the control given as
            // DropDownControl, and the main part raises Click.
            this.btnMenu = new DevExpress.XtraEditors.DropDownButton();
            // popMenu is created with components, so it is disposed with them, and it needs a
            // BarManager before it can show.
            this.popMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            // The bar button items created from here on are the menu commands. Their ItemShortcut
            // values, set further down, are the bindings for F2 to F11, F8 and the Ctrl
            // combinations that the operation buttons and tooltips name.
            this.bbiSalvarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiFaturarPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExtratoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiCadastroCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProdutos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiPedidos = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExecutarOperacaoProduto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfigurarBalancaTerminal = new DevExpress.XtraBars.BarButtonItem();
            this.bbiConfigurarParametros = new DevExpress.XtraBars.BarButtonItem();
            // bsiGaveta is a submenu item; the open and configure items for the drawer hang under
            // it.
            this.bsiGaveta = new DevExpress.XtraBars.BarSubItem();
            this.bbiGavetaAbrir = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGavetaConfigurar = new DevExpress.XtraBars.BarButtonItem();
            this.bbiGerenciadorNFCe = new DevExpress.XtraBars.BarButtonItem();
            this.bbiObservacaoPedido = new DevExpress.XtraBars.BarButtonItem();
            this.bbiItensAgrupados = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProduto = new DevExpress.XtraBars.BarButtonItem();
            this.bbiEntregador = new DevExpress.XtraBars.BarButtonItem();
            this.bbiExtratoCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiProcurarCliente = new DevExpress.XtraBars.BarButtonItem();
            this.bbiRetirarNoBalcao = new DevExpress.XtraBars.BarButtonItem();
            this.bbiReiniciarSenhaBalcao = new DevExpress.XtraBars.BarButtonItem();
            this.bbiListagemPedidosGeral = new DevExpress.XtraBars.BarButtonItem();
            // barmMenu owns every bar item and is the manager behind popMenu, btnMenu and
            // chkRetirarNoBalcao. It shows no toolbars of its own.
            this.barmMenu = new DevExpress.XtraBars.BarManager(this.components);
            // bsiMenu is a submenu item with nearly the same links as popMenu. It is registered in
            // barmMenu's Items, but this method places it on no bar or menu.
            this.bsiMenu = new DevExpress.XtraBars.BarSubItem();
            this.lblClienteTelefones = new DevExpress.XtraEditors.LabelControl();
            this.lblCliTelefones = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteEmail = new DevExpress.XtraEditors.LabelControl();
            this.lblCliEmail = new DevExpress.XtraEditors.LabelControl();
            // pnlClienteEndereco groups the delivery-address button and memo, the delivery-time
            // spin editor and the two account balance rows.
            this.pnlClienteEndereco = new DevExpress.XtraEditors.PanelControl();
            this.lblHoraPrevisao = new DevExpress.XtraEditors.LabelControl();
            // edtPrevisaoTempo is a whole-number spin editor beside the red lblHoraPrevisao label.
            this.edtPrevisaoTempo = new DevExpress.XtraEditors.SpinEdit();
            this.lblPrevisao = new DevExpress.XtraEditors.LabelControl();
            this.btnEnderecoEntrega = new DevExpress.XtraEditors.SimpleButton();
            // edtClienteEnderecoCompleto is a read-only memo used as a multi-line display of the
            // address.
            this.edtClienteEnderecoCompleto = new DevExpress.XtraEditors.MemoEdit();
            this.lblCliSaldoCC = new DevExpress.XtraEditors.LabelControl();
            this.lblCliSaldoCR = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteSaldoCC = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteSaldoCR = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteCpf = new DevExpress.XtraEditors.LabelControl();
            this.lblCliCPF = new DevExpress.XtraEditors.LabelControl();
            this.lblClienteNome = new DevExpress.XtraEditors.LabelControl();
            // lkpClienteNome and lkpClienteTelefone are the two customer search fields, one by
            // name or tax id and one by phone, going by their tooltips.
            this.lkpClienteNome = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnClienteProcurar = new DevExpress.XtraEditors.SimpleButton();
            this.lkpClienteTelefone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            // pnlItens fills the space left between the top and bottom strips. It splits that
            // space into the item-entry row, the central grid area and the recent-orders column.
            this.pnlItens = new DevExpress.XtraEditors.PanelControl();
            this.pnlItemCenter = new DevExpress.XtraEditors.PanelControl();
            this.pnlItensGrid = new DevExpress.XtraEditors.PanelControl();
            // grdItens is the grid of the current order's items; it reads its rows through
            // bsPedidoItem.
            this.grdItens = new DevExpress.XtraGrid.GridControl();
            // cmsGridItens is the right-click menu of grdItens, with items to save and restore the
            // grid layout.
            this.cmsGridItens = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridItensSalvarLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.mniGridItensRestaurarLayout = new System.Windows.Forms.ToolStripMenuItem();
            // bsPedidoItem is the binding source between the items list and grdItens. This method
            // gives it no DataSource of its own, so its rows come from whatever the rest of the
            // class assigns.
            this.bsPedidoItem = new System.Windows.Forms.BindingSource(this.components);
            // grdvwItens is the view that draws grdItens' rows and owns all its columns.
            this.grdvwItens = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnItemAlterar = new DevExpress.XtraGrid.Columns.GridColumn();
            // The three RepositoryItemButtonEdit objects are in-cell editors. They turn the first
            // three columns into clickable buttons for changing, deleting and cancelling the row.
            this.repositoryItemAlterar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemExcluir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemExcluir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemCancelar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnItemSequencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            // repositoryItemDescricao is a memo editor, so descriptions can span several lines in
            // the cell.
            this.repositoryItemDescricao = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridColumnItemQuant = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemDesconto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemAcrescimo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemCancelado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnItemHandle = new DevExpress.XtraGrid.Columns.GridColumn();
            // pnlItensTotais is the band under the grid with delivery data on the left, discount
            // and surcharge in the middle and the totals on the right.
            this.pnlItensTotais = new DevExpress.XtraEditors.PanelControl();
            // pnlDelivery holds the delivery person lookup, the counter pickup check box and the
            // freight value.
            this.pnlDelivery = new DevExpress.XtraEditors.PanelControl();
            this.edtValorFrete = new DevExpress.XtraEditors.SpinEdit();
            this.chkRetirarNoBalcao = new DevExpress.XtraEditors.CheckEdit();
            this.lkpTransportadora = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTransportador = new DevExpress.XtraEditors.LabelControl();
            this.lblVlrFrete = new DevExpress.XtraEditors.LabelControl();
            // pnlBalcao holds the order-level discount and surcharge editors.
            this.pnlBalcao = new DevExpress.XtraEditors.PanelControl();
            this.edtValorAcrescimo = new DevExpress.XtraEditors.SpinEdit();
            this.edtValorDesconto = new DevExpress.XtraEditors.SpinEdit();
            this.lblTotAcrescimo = new DevExpress.XtraEditors.LabelControl();
            this.lblTotDesconto = new DevExpress.XtraEditors.LabelControl();
            // pnlTotais shows the products total and the order total.
            this.pnlTotais = new DevExpress.XtraEditors.PanelControl();
            this.lblTotPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalPedido = new DevExpress.XtraEditors.LabelControl();
            this.lblTotalProdutos = new DevExpress.XtraEditors.LabelControl();
            this.lblTotProdutos = new DevExpress.XtraEditors.LabelControl();
            // pnlBotoesOperacoes is the row of large command buttons at the foot of the central
            // area.
            this.pnlBotoesOperacoes = new DevExpress.XtraEditors.PanelControl();
            this.btnItensExcluidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgendar = new DevExpress.XtraEditors.SimpleButton();
            this.lblSenhaBalcao = new DevExpress.XtraEditors.LabelControl();
            this.btnPedidos = new DevExpress.XtraEditors.SimpleButton();
            this.btnProdutos = new DevExpress.XtraEditors.SimpleButton();
            this.btnCadastroCliente = new DevExpress.XtraEditors.SimpleButton();
            this.btnExtratoPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnFaturarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.btnSalvarPedido = new DevExpress.XtraEditors.SimpleButton();
            // pnlUltimosPedidos is the right-hand column. It shows the customer's recent orders at
            // the top and recent products at the bottom.
            this.pnlUltimosPedidos = new DevExpress.XtraEditors.PanelControl();
            this.grdUltimosPedidos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridUltimosPedidos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridUltimosPedidosIncluir = new System.Windows.Forms.ToolStripMenuItem();
            // bsUltimosPedidos feeds grdUltimosPedidos; like bsPedidoItem, it gets no DataSource
            // here.
            this.bsUltimosPedidos = new System.Windows.Forms.BindingSource(this.components);
            this.grdvwUltimosPedidos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUltPedidosDetalhe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDetalhePedido = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnUltPedidosData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUltPedidosTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            // pnlUltimosProdutos is only the caption bar between the two recent lists; the
            // products grid sits in pnlGridUltimosProdutos.
            this.pnlUltimosProdutos = new DevExpress.XtraEditors.PanelControl();
            this.lblUltProdutos = new DevExpress.XtraEditors.LabelControl();
            this.pnlGridUltimosProdutos = new DevExpress.XtraEditors.PanelControl();
            this.grdUltimosProdutos = new DevExpress.XtraGrid.GridControl();
            this.cmsGridUltimosProdutos = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniGridUltimosProdutosIncluir = new System.Windows.Forms.ToolStripMenuItem();
            this.grdvwUltimosProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUltProdutosDetalhe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDetalheProduto = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnUlt_ItemDescricaoExcecao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUltDescricaoExcecoes = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            // pnlTotaisUltPedidos is the header bar over the recent-orders grid, with the order
            // count in pnlQtdPedidos on its right.
            this.pnlTotaisUltPedidos = new DevExpress.XtraEditors.PanelControl();
            this.pnlQtdPedidos = new DevExpress.XtraEditors.PanelControl();
            this.lblUltPedidosQtde = new DevExpress.XtraEditors.LabelControl();
            this.lblUltimosPedidos = new DevExpress.XtraEditors.LabelControl();
            // pnlItemTop is the entry row where a product is looked up and its quantity, unit
            // value and total are keyed before it is added.
            this.pnlItemTop = new DevExpress.XtraEditors.PanelControl();
            this.lblItemTotal = new DevExpress.XtraEditors.LabelControl();
            this.lblItemValor = new DevExpress.XtraEditors.LabelControl();
            this.lblItemQuantidade = new DevExpress.XtraEditors.LabelControl();
            this.btnItemAdicionar = new DevExpress.XtraEditors.SimpleButton();
            this.edtItemTotal = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemValor = new DevExpress.XtraEditors.SpinEdit();
            this.edtItemQuantidade = new DevExpress.XtraEditors.SpinEdit();
            this.lkpItem = new DevExpress.XtraEditors.ComboBoxEdit();
            // pnlBotton is a thin white strip at the bottom of the form.
            this.pnlBotton = new DevExpress.XtraEditors.PanelControl();
            this.bsUltimosProdutos = new System.Windows.Forms.BindingSource(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog3 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog4 = new System.Windows.Forms.SaveFileDialog();
            // bbiAgendarPedido is created after all other controls, but it is configured and
            // registered with barmMenu and popMenu like the other bar items.
            this.bbiAgendarPedido = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCliente)).BeginInit();
            // Suspending each panel's layout holds its docking and anchoring work until the
            // ResumeLayout calls at the end. Without it, every Size, Location and Dock assignment
            // below could trigger its own layout pass.
            this.pnlCliente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClienteEndereco)).BeginInit();
            // pnlClienteEndereco is suspended like the other containers because its children are
            // added one by one.
            this.pnlClienteEndereco.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoTempo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteEnderecoCompleto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteNome.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteTelefone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).BeginInit();
            // pnlItens and the panels nested in it are each suspended, since each applies its own
            // docking to its own children.
            this.pnlItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemCenter)).BeginInit();
            this.pnlItemCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensGrid)).BeginInit();
            // The BeginInit calls on grids, views and repository items let those objects accept
            // the column, editor and appearance settings as one batch. They are applied when
            // EndInit runs.
            this.pnlItensGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).BeginInit();
            // cmsGridItens is a ToolStrip, so its item layout is held while its two menu items are
            // added.
            this.cmsGridItens.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAlterar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExcluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensTotais)).BeginInit();
            // The totals band and its three sub-panels are suspended separately because each of
            // them docks its own children.
            this.pnlItensTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDelivery)).BeginInit();
            this.pnlDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetirarNoBalcao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBalcao)).BeginInit();
            this.pnlBalcao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesconto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).BeginInit();
            this.pnlTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).BeginInit();
            // pnlBotoesOperacoes is suspended so its eight left-docked buttons are stacked once,
            // not after each Add.
            this.pnlBotoesOperacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUltimosPedidos)).BeginInit();
            this.pnlUltimosPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUltimosPedidos)).BeginInit();
            // The recent-orders context menu is suspended while its single item is added.
            this.cmsGridUltimosPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsUltimosPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUltimosPedidos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDetalhePedido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUltimosProdutos)).BeginInit();
            this.pnlUltimosProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGridUltimosProdutos)).BeginInit();
            this.pnlGridUltimosProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdUltimosProdutos)).BeginInit();
            // The recent-products grid, its context menu and view are held in the same way as the
            // orders grid above them.
            this.cmsGridUltimosProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUltimosProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDetalheProduto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUltDescricaoExcecoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotaisUltPedidos)).BeginInit();
            this.pnlTotaisUltPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQtdPedidos)).BeginInit();
            this.pnlQtdPedidos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemTop)).BeginInit();
            // pnlItemTop holds only positioned, non-docked controls, so suspending it mainly
            // avoids repeated work while they are added.
            this.pnlItemTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuantidade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUltimosProdutos)).BeginInit();
            // The form's own layout is suspended last and resumed last. The outermost docking of
            // pnlBotton, pnlCliente and pnlItens is therefore computed after every nested panel
            // has its final settings.
            this.SuspendLayout();
            // 
            // styleController
            // 
            this.styleController.AppearanceDisabled.BackColor = System.Drawing.Color.Azure;
            // styleController is shared by every editor that sets StyleController below. Disabled
            // and read-only editors get an Azure background and the focused editor turns yellow,
            // which shows the operator where typing goes. Editors that set no StyleController,
            // such as lkpClienteNome, lkpClienteTelefone and edtClienteEnderecoCompleto, do not
            // pick up these colors.
            this.styleController.AppearanceDisabled.BackColor2 = System.Drawing.Color.Azure;
            this.styleController.AppearanceDisabled.Options.UseBackColor = true;
            this.styleController.AppearanceDisabled.Options.UseFont = true;
            // Focused has only UseBackColor set. The yellow background is the whole focus cue, and
            // the font is left alone.
            this.styleController.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.BackColor2 = System.Drawing.Color.Yellow;
            this.styleController.AppearanceFocused.Options.UseBackColor = true;
            // Read-only pairs Azure with LightGray as BackColor2, while disabled and focused
            // repeat one color in both slots.
            this.styleController.AppearanceReadOnly.BackColor = System.Drawing.Color.Azure;
            this.styleController.AppearanceReadOnly.BackColor2 = System.Drawing.Color.LightGray;
            this.styleController.AppearanceReadOnly.Options.UseBackColor = true;
            // The read-only appearance also turns on its border color and font options, which the
            // disabled and focused appearances set only in part.
            this.styleController.AppearanceReadOnly.Options.UseBorderColor = true;
            this.styleController.AppearanceReadOnly.Options.UseFont = true;
            // 
            // pnlCliente
            // 
            this.pnlCliente.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            // The RGB value 235, 236, 239 recurs on pnlClienteEndereco, btnEnderecoEntrega and the
            // read-only look of the money editors, so those parts blend into this strip's
            // background.
            this.pnlCliente.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlCliente.Appearance.Options.UseBackColor = true;
            // With no border, the strip has no inner padding, which is why its children's
            // Locations start at 1.
            this.pnlCliente.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // None of these children is docked, so the order of Add only sets their stacking
            // order, with earlier-added controls drawn on top. Their positions come entirely from
            // Location and Anchor.
            this.pnlCliente.Controls.Add(this.lkpFilial);
            this.pnlCliente.Controls.Add(this.lblClienteNascimento);
            this.pnlCliente.Controls.Add(this.lblCliNascimento);
            this.pnlCliente.Controls.Add(this.btnMenu);
            this.pnlCliente.Controls.Add(this.lblClienteTelefones);
            this.pnlCliente.Controls.Add(this.lblCliTelefones);
            this.pnlCliente.Controls.Add(this.lblClienteEmail);
            this.pnlCliente.Controls.Add(this.lblCliEmail);
            this.pnlCliente.Controls.Add(this.pnlClienteEndereco);
            this.pnlCliente.Controls.Add(this.lblClienteCpf);
            this.pnlCliente.Controls.Add(this.lblCliCPF);
            this.pnlCliente.Controls.Add(this.lblClienteNome);
            this.pnlCliente.Controls.Add(this.lkpClienteNome);
            this.pnlCliente.Controls.Add(this.btnClienteProcurar);
            this.pnlCliente.Controls.Add(this.lkpClienteTelefone);
            this.pnlCliente.Controls.Add(this.lblCliente);
            // Dock Top keeps the strip at its 123-pixel height across the full form width. The
            // 1024 width in Size is replaced by docking whenever the form is resized.
            this.pnlCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCliente.Location = new System.Drawing.Point(0, 0);
            this.pnlCliente.Name = "pnlCliente";
            this.pnlCliente.Size = new System.Drawing.Size(1024, 123);
            this.pnlCliente.TabIndex = 0;
            // 
            // lkpFilial
            // 
            this.lkpFilial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored left and right, lkpFilial stretches with pnlCliente. At the 1024 design
            // width it runs from x 7 to 650 (7 + 643), which stops 6 pixels short of
            // pnlClienteEndereco at 656, and it keeps that gap as the form widens. Its initial
            // EditValue is the text "Informe a Filial" drawn in DimGray.
            this.lkpFilial.EditValue = "Informe a Filial";
            this.lkpFilial.Location = new System.Drawing.Point(7, 97);
            this.lkpFilial.Name = "lkpFilial";
            this.lkpFilial.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lkpFilial.Properties.Appearance.Options.UseForeColor = true;
            // The second button is a glyph whose shortcut is Ctrl+F5. Its image is the one stored
            // under the "lkpTransportadora.Properties.Buttons" resource key, the same image
            // lkpTransportadora uses.
            this.lkpFilial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject26, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("lkpTransportadora.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)), serializableAppearanceObject27, "", null, null, true)});
            this.lkpFilial.Size = new System.Drawing.Size(643, 20);
            // Linking to styleController gives this editor the shared focused and read-only
            // colors.
            this.lkpFilial.StyleController = this.styleController;
            // TabIndex 19 is the highest in pnlCliente, so Tab reaches this field after the phone
            // lookup, name lookup and search button.
            this.lkpFilial.TabIndex = 19;
            this.lkpFilial.ToolTip = "Busca o entregador pelo controle ou nome (Ctrl+F5)";
            this.lkpFilial.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // ButtonClick is raised for every button of the editor. lkpFilial_ButtonClick receives
            // the pressed button in its event arguments and can tell the combo and glyph apart
            // from that.
            this.lkpFilial.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpFilial_ButtonClick);
            // Validated is raised only after focus moves to a control whose CausesValidation is
            // true and Validating was not cancelled. Logic that reacts to the chosen branch
            // therefore runs when the operator leaves the field, not while typing.
            this.lkpFilial.Validated += new System.EventHandler(this.lkpFilial_Validated);
            // 
            // lblClienteNascimento
            // 
            this.lblClienteNascimento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Value labels in this strip use bold 9.25-point Tahoma, and their captions to the
            // left use the regular face of the same size.
            this.lblClienteNascimento.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteNascimento.Appearance.ForeColor = System.Drawing.Color.Black;
            // With AutoSizeMode Vertical the width stays fixed by the anchors and only the height
            // grows, so long text wraps downward instead of widening the label.
            this.lblClienteNascimento.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            // The label spans x 333 to 637 (333 + 304), next to its caption "Data Nascimento:" at
            // 231 to 327.
            this.lblClienteNascimento.Location = new System.Drawing.Point(333, 76);
            this.lblClienteNascimento.Name = "lblClienteNascimento";
            this.lblClienteNascimento.Size = new System.Drawing.Size(304, 17);
            this.lblClienteNascimento.TabIndex = 17;
            // Like the other value labels, it starts with this text, and nothing in this method
            // replaces it.
            this.lblClienteNascimento.Text = "01/01/1991";
            // 
            // lblCliNascimento
            // 
            this.lblCliNascimento.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            // Every caption label in this strip starts at x 231, forming one column. Each value
            // label starts just past its caption's right edge.
            this.lblCliNascimento.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCliNascimento.Location = new System.Drawing.Point(231, 77);
            this.lblCliNascimento.Name = "lblCliNascimento";
            this.lblCliNascimento.Size = new System.Drawing.Size(96, 14);
            this.lblCliNascimento.TabIndex = 16;
            this.lblCliNascimento.Text = "Data Nascimento:";
            // 
            // btnMenu
            // 
            this.btnMenu.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            // The button font is pinned to 8.25-point Tahoma independently of the strip's labels.
            this.btnMenu.Appearance.Options.UseFont = true;
            // Opening the arrow shows popMenu, so the same commands reachable by shortcut are also
            // available by mouse.
            this.btnMenu.DropDownControl = this.popMenu;
            this.btnMenu.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnMenu.Location = new System.Drawing.Point(1, 1);
            // MenuManager ties the button to barmMenu, which is the manager popMenu also uses.
            this.btnMenu.MenuManager = this.barmMenu;
            this.btnMenu.Name = "btnMenu";
            this.btnMenu.Size = new System.Drawing.Size(85, 28);
            this.btnMenu.TabIndex = 13;
            // TabStop false keeps Tab from landing on this button, so keyboard navigation goes
            // straight to the lookups.
            this.btnMenu.TabStop = false;
            // No bar item or editor below binds F12, so the key named in this text is not
            // connected in this method. The form's KeyDown handler is the only form-level key
            // handler wired here.
            this.btnMenu.Text = "F12 - Menu";
            // btnMenu_Click runs for the main part of the button, separately from the arrow that
            // opens popMenu.
            this.btnMenu.Click += new System.EventHandler(this.btnMenu_Click);
            // 
            // popMenu
            // 
            this.popMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSalvarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFaturarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCadastroCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProdutos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPedidos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExecutarOperacaoProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarBalancaTerminal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarParametros),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiGaveta),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerenciadorNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiObservacaoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItensAgrupados),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEntregador),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProcurarCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRetirarNoBalcao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiReiniciarSenhaBalcao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiListagemPedidosGeral, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiAgendarPedido)});
            // The links added just above set the menu's order. The LinkPersistInfo entries with
            // true begin a new group with a separator before bbiExecutarOperacaoProduto,
            // bbiProduto and bbiListagemPedidosGeral, which gives four groups and 21 links, the
            // last being bbiAgendarPedido.
            this.popMenu.Manager = this.barmMenu;
            // The header font only affects header items, and none of the links above is a header
            // item.
            this.popMenu.MenuAppearance.HeaderItemAppearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.popMenu.MenuAppearance.HeaderItemAppearance.Options.UseFont = true;
            this.popMenu.Name = "popMenu";
            this.popMenu.OptionsMultiColumn.ItemIndent = 5;
            // 
            // bbiSalvarPedido
            // 
            this.bbiSalvarPedido.Caption = "Salvar Pedido";
            // Each Id is unique among barmMenu's items. The highest Id used is 61, on
            // bbiAgendarPedido, which MaxItemId of 62 stays above.
            this.bbiSalvarPedido.Id = 34;
            // F3 is the key that btnSalvarPedido's text "F3-Salvar" names. The button has its own
            // Click handler, separate from this item's ItemClick.
            this.bbiSalvarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F3);
            this.bbiSalvarPedido.Name = "bbiSalvarPedido";
            this.bbiSalvarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiSalvarPedido_ItemClick);
            // 
            // bbiFaturarPedido
            // 
            this.bbiFaturarPedido.Caption = "Faturar Pedido";
            this.bbiFaturarPedido.Id = 35;
            // F10 matches the "F10-Faturar" text on btnFaturarPedido, which has its own Click
            // handler.
            this.bbiFaturarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.bbiFaturarPedido.Name = "bbiFaturarPedido";
            this.bbiFaturarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiFaturarPedido_ItemClick);
            // 
            // bbiExtratoPedido
            // 
            this.bbiExtratoPedido.Caption = "Extrato Pedido";
            this.bbiExtratoPedido.Id = 56;
            // F6 matches "F6-Extrato" on btnExtratoPedido. Ctrl+F6 is a different binding that
            // belongs to bbiExtratoCliente.
            this.bbiExtratoPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F6);
            this.bbiExtratoPedido.Name = "bbiExtratoPedido";
            this.bbiExtratoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExtratoPedido_ItemClick);
            // 
            // bbiCadastroCliente
            // 
            this.bbiCadastroCliente.Caption = "Cadastro de Cliente";
            this.bbiCadastroCliente.Id = 37;
            // F4 opens the customer registration, and Ctrl+F4 belongs to bbiProcurarCliente.
            this.bbiCadastroCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F4);
            this.bbiCadastroCliente.Name = "bbiCadastroCliente";
            this.bbiCadastroCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiCadastroCliente_ItemClick);
            // 
            // bbiProdutos
            // 
            this.bbiProdutos.Caption = "Listagem de Produtos";
            this.bbiProdutos.Id = 38;
            // F5 matches the "F5-Produtos" button text. The glyph button of lkpItem also carries
            // F5 as its own editor-button shortcut.
            this.bbiProdutos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F5);
            this.bbiProdutos.Name = "bbiProdutos";
            this.bbiProdutos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProdutos_ItemClick);
            // 
            // bbiPedidos
            // 
            this.bbiPedidos.Caption = "Listagem de Pedidos (Pendentes)";
            this.bbiPedidos.Id = 39;
            // F11 matches "F11-Pedidos" on btnPedidos. This item lists pending orders, while
            // bbiListagemPedidosGeral has no key at all.
            this.bbiPedidos.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F11);
            this.bbiPedidos.Name = "bbiPedidos";
            this.bbiPedidos.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiPedidos_ItemClick);
            // 
            // bbiExecutarOperacaoProduto
            // 
            this.bbiExecutarOperacaoProduto.Caption = "Executar Operação Produto";
            // Hint gives the item a tooltip text in addition to its caption; no other item here
            // sets one.
            this.bbiExecutarOperacaoProduto.Hint = "Executar operação sobre produto";
            this.bbiExecutarOperacaoProduto.Id = 42;
            // F2 has no matching large button and is reachable only through this item.
            this.bbiExecutarOperacaoProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F2);
            this.bbiExecutarOperacaoProduto.Name = "bbiExecutarOperacaoProduto";
            this.bbiExecutarOperacaoProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExecutarOperacaoProduto_ItemClick);
            // 
            // bbiConfigurarBalancaTerminal
            // 
            this.bbiConfigurarBalancaTerminal.Caption = "Configurar Balança";
            this.bbiConfigurarBalancaTerminal.Id = 47;
            // Modifier and key are combined with a bitwise OR, so the binding fires for Ctrl held
            // together with B.
            this.bbiConfigurarBalancaTerminal.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B));
            this.bbiConfigurarBalancaTerminal.Name = "bbiConfigurarBalancaTerminal";
            this.bbiConfigurarBalancaTerminal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurarBalancaTerminal_ItemClick);
            // 
            // bbiConfigurarParametros
            // 
            this.bbiConfigurarParametros.Caption = "Configurar Parâmetros";
            this.bbiConfigurarParametros.Id = 46;
            // Ctrl+P opens the parameter configuration; there is no button for it.
            this.bbiConfigurarParametros.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.bbiConfigurarParametros.Name = "bbiConfigurarParametros";
            this.bbiConfigurarParametros.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiConfigurarParametros_ItemClick);
            // 
            // bsiGaveta
            // 
            this.bsiGaveta.Caption = "Gaveta";
            this.bsiGaveta.Id = 58;
            // The submenu holds two items. The open item is listed first, even though its Id (60)
            // is higher than the configure item's (59).
            this.bsiGaveta.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaAbrir),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGavetaConfigurar)});
            this.bsiGaveta.Name = "bsiGaveta";
            // 
            // bbiGavetaAbrir
            // 
            this.bbiGavetaAbrir.Caption = "Abrir Gaveta";
            this.bbiGavetaAbrir.Id = 60;
            // Ctrl+F9 alone goes to this item. Ctrl+Shift+F9 is bound separately to
            // bbiGavetaConfigurar.
            this.bbiGavetaAbrir.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9));
            this.bbiGavetaAbrir.Name = "bbiGavetaAbrir";
            this.bbiGavetaAbrir.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaAbrir_ItemClick);
            // 
            // bbiGavetaConfigurar
            // 
            this.bbiGavetaConfigurar.Caption = "Configurar Gaveta";
            this.bbiGavetaConfigurar.Id = 59;
            // OR-ing Control, F9 and Shift means this binding needs both modifiers held. Ctrl+F9
            // without Shift reaches bbiGavetaAbrir instead.
            this.bbiGavetaConfigurar.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F9 | System.Windows.Forms.Keys.Shift));
            this.bbiGavetaConfigurar.Name = "bbiGavetaConfigurar";
            this.bbiGavetaConfigurar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGavetaConfigurar_ItemClick);
            // 
            // bbiGerenciadorNFCe
            // 
            this.bbiGerenciadorNFCe.Caption = "Gerenciador NFC-e";
            this.bbiGerenciadorNFCe.Id = 33;
            // Ctrl+G has the lowest Id among the command items, 33, which is one above bsiMenu's
            // 32.
            this.bbiGerenciadorNFCe.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
            this.bbiGerenciadorNFCe.Name = "bbiGerenciadorNFCe";
            this.bbiGerenciadorNFCe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiGerenciadorNFCe_ItemClick);
            // 
            // bbiObservacaoPedido
            // 
            this.bbiObservacaoPedido.Caption = "Observação Pedido";
            this.bbiObservacaoPedido.Id = 50;
            // Ctrl+O edits the order's observation; it has no button.
            this.bbiObservacaoPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.bbiObservacaoPedido.Name = "bbiObservacaoPedido";
            this.bbiObservacaoPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiObservacaoPedido_ItemClick);
            // 
            // bbiItensAgrupados
            // 
            this.bbiItensAgrupados.Caption = "Visualizar Produtos Agrupados";
            this.bbiItensAgrupados.Id = 43;
            // Ctrl+A shows products grouped; it is the only entry point for that view in this
            // method.
            this.bbiItensAgrupados.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.bbiItensAgrupados.Name = "bbiItensAgrupados";
            this.bbiItensAgrupados.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiItensAgrupados_ItemClick);
            // 
            // bbiProduto
            // 
            this.bbiProduto.Caption = "Produto";
            this.bbiProduto.Id = 52;
            this.bbiProduto.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I));
            this.bbiProduto.Name = "bbiProduto";
            this.bbiProduto.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProduto_ItemClick);
            // 
            // bbiEntregador
            // 
            this.bbiEntregador.Caption = "Entregador";
            this.bbiEntregador.Id = 48;
            // Ctrl+E opens the delivery person action. lkpTransportadora's tooltip names Ctrl+F5
            // instead, which is bound to that editor's glyph button.
            this.bbiEntregador.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E));
            this.bbiEntregador.Name = "bbiEntregador";
            this.bbiEntregador.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiEntregador_ItemClick);
            // 
            // bbiExtratoCliente
            // 
            this.bbiExtratoCliente.Caption = "Extrato de Cliente";
            this.bbiExtratoCliente.Id = 36;
            // Ctrl+F6 shows the customer statement, kept apart from F6 for the order statement.
            this.bbiExtratoCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F6));
            this.bbiExtratoCliente.Name = "bbiExtratoCliente";
            this.bbiExtratoCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiExtratoCliente_ItemClick);
            // 
            // bbiProcurarCliente
            // 
            this.bbiProcurarCliente.Caption = "Procurar Cliente";
            this.bbiProcurarCliente.Id = 49;
            // Ctrl+F4 searches for a customer. btnClienteProcurar does the same by mouse with its
            // own Click handler.
            this.bbiProcurarCliente.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.bbiProcurarCliente.Name = "bbiProcurarCliente";
            this.bbiProcurarCliente.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiProcurarCliente_ItemClick);
            // 
            // bbiRetirarNoBalcao
            // 
            this.bbiRetirarNoBalcao.Caption = "Retirar no Balcão";
            this.bbiRetirarNoBalcao.Id = 51;
            // Ctrl+R is the key that chkRetirarNoBalcao's tooltip names. Whatever this item's
            // handler changes, the check box reports it through its own CheckStateChanged event.
            this.bbiRetirarNoBalcao.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.bbiRetirarNoBalcao.Name = "bbiRetirarNoBalcao";
            this.bbiRetirarNoBalcao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiRetirarNoBalcao_ItemClick);
            // 
            // bbiReiniciarSenhaBalcao
            // 
            this.bbiReiniciarSenhaBalcao.Caption = "Reiniciar Senha Balcão";
            this.bbiReiniciarSenhaBalcao.Id = 54;
            // Ctrl+S resets the counter ticket number that lblSenhaBalcao can display.
            this.bbiReiniciarSenhaBalcao.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.bbiReiniciarSenhaBalcao.Name = "bbiReiniciarSenhaBalcao";
            this.bbiReiniciarSenhaBalcao.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiReiniciarSenhaBalcao_ItemClick);
            // 
            // bbiListagemPedidosGeral
            // 
            this.bbiListagemPedidosGeral.Caption = "Listagem de Pedidos (Geral)";
            this.bbiListagemPedidosGeral.Id = 55;
            // No ItemShortcut is set, so the general orders list opens only through popMenu or
            // bsiMenu.
            this.bbiListagemPedidosGeral.Name = "bbiListagemPedidosGeral";
            this.bbiListagemPedidosGeral.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiListagemPedidosGeral_ItemClick);
            // 
            // barmMenu
            // 
            this.barmMenu.AllowCustomization = false;
            // Customization, bar moving and docking are all off, so the operator cannot rearrange
            // or reveal bars at run time. The manager exists only for menus and shortcuts.
            this.barmMenu.AllowMoveBarOnToolbar = false;
            this.barmMenu.DockingEnabled = false;
            this.barmMenu.DockWindowTabFont = new System.Drawing.Font("Tahoma", 8.25F);
            // Form ties the manager to this form. The manager needs that link to host its items
            // and to handle their shortcuts while this form is active.
            this.barmMenu.Form = this;
            // All 24 bar items are registered here, including both submenus. A link in popMenu or
            // bsiMenu refers to an item in this collection.
            this.barmMenu.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.bsiMenu,
            this.bbiGerenciadorNFCe,
            this.bbiSalvarPedido,
            this.bbiFaturarPedido,
            this.bbiExtratoCliente,
            this.bbiCadastroCliente,
            this.bbiProdutos,
            this.bbiPedidos,
            this.bbiExecutarOperacaoProduto,
            this.bbiItensAgrupados,
            this.bbiConfigurarParametros,
            this.bbiConfigurarBalancaTerminal,
            this.bbiEntregador,
            this.bbiProcurarCliente,
            this.bbiObservacaoPedido,
            this.bbiRetirarNoBalcao,
            this.bbiProduto,
            this.bbiReiniciarSenhaBalcao,
            this.bbiListagemPedidosGeral,
            this.bbiExtratoPedido,
            this.bsiGaveta,
            this.bbiGavetaConfigurar,
            this.bbiGavetaAbrir,
            this.bbiAgendarPedido});
            // MaxItemId is the next Id the manager hands out, and it must exceed every Id above. A
            // new item added by hand needs an Id of 62 or more and a raised MaxItemId.
            this.barmMenu.MaxItemId = 62;
            // ShowCloseButton only matters for bars, and this manager shows none.
            this.barmMenu.ShowCloseButton = true;
            // 
            // bsiMenu
            // 
            this.bsiMenu.Caption = "Menu";
            // bsiMenu's own Id, 32, is the lowest of all the items.
            this.bsiMenu.Id = 32;
            // The same 20 links as popMenu, in the same order and with the same three group
            // breaks, but without bbiAgendarPedido.
            this.bsiMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiSalvarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiFaturarPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiCadastroCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProdutos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiPedidos),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExecutarOperacaoProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarBalancaTerminal),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiConfigurarParametros),
            new DevExpress.XtraBars.LinkPersistInfo(this.bsiGaveta),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiGerenciadorNFCe),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiObservacaoPedido),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiItensAgrupados),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProduto, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiEntregador),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiExtratoCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiProcurarCliente),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiRetirarNoBalcao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiReiniciarSenhaBalcao),
            new DevExpress.XtraBars.LinkPersistInfo(this.bbiListagemPedidosGeral, true)});
            this.bsiMenu.Name = "bsiMenu";
            // 
            // lblClienteTelefones
            // 
            this.lblClienteTelefones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Same bold value style as the other labels in this strip.
            this.lblClienteTelefones.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteTelefones.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblClienteTelefones.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            // Anchored Top, Left and Right, the label spans x 295 to 650 (295 + 355) and stretches
            // with the strip. The name, tax id and e-mail labels end at the same x.
            this.lblClienteTelefones.Location = new System.Drawing.Point(295, 60);
            this.lblClienteTelefones.Name = "lblClienteTelefones";
            // The height of 13 is only the starting value, because vertical auto-size grows it
            // when several phone numbers wrap.
            this.lblClienteTelefones.Size = new System.Drawing.Size(355, 13);
            this.lblClienteTelefones.TabIndex = 10;
            this.lblClienteTelefones.Text = "00 0000-0000, 00 00000-0000";
            // 
            // lblCliTelefones
            // 
            this.lblCliTelefones.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblCliTelefones.Appearance.ForeColor = System.Drawing.Color.Black;
            // The caption spans x 231 to 289 (231 + 58), so its value label starts 6 pixels later
            // at 295.
            this.lblCliTelefones.Location = new System.Drawing.Point(231, 60);
            this.lblCliTelefones.Name = "lblCliTelefones";
            this.lblCliTelefones.Size = new System.Drawing.Size(58, 14);
            this.lblCliTelefones.TabIndex = 9;
            this.lblCliTelefones.Text = "Telefones:";
            // 
            // lblClienteEmail
            // 
            this.lblClienteEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteEmail.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblClienteEmail.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            // The e-mail caption is only 31 wide (231 to 262), so this value label starts earlier,
            // at 270, and is wider (380) to reach the same right edge of 650.
            this.lblClienteEmail.Location = new System.Drawing.Point(270, 42);
            this.lblClienteEmail.Name = "lblClienteEmail";
            this.lblClienteEmail.Size = new System.Drawing.Size(380, 13);
            this.lblClienteEmail.TabIndex = 8;
            this.lblClienteEmail.Text = "cliente@exemplo.example";
            // 
            // lblCliEmail
            // 
            this.lblCliEmail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblCliEmail.Appearance.ForeColor = System.Drawing.Color.Black;
            // The e-mail caption shares the caption column at x 231 with the others.
            this.lblCliEmail.Location = new System.Drawing.Point(231, 42);
            this.lblCliEmail.Name = "lblCliEmail";
            this.lblCliEmail.Size = new System.Drawing.Size(31, 14);
            this.lblCliEmail.TabIndex = 7;
            this.lblCliEmail.Text = "Email:";
            // 
            // pnlClienteEndereco
            // 
            this.pnlClienteEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored bottom and right instead of docked, the panel keeps its 368 x 123 size and
            // its distance from pnlCliente's right edge. Since 656 + 368 = 1024, it sits flush
            // right and moves right as the form widens, while the left-side labels stretch up to x
            // 650.
            this.pnlClienteEndereco.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlClienteEndereco.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            // Back and border colors repeat the strip's RGB value, so the panel reads as part of
            // the strip rather than as a separate box.
            this.pnlClienteEndereco.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.pnlClienteEndereco.Appearance.Options.UseBackColor = true;
            this.pnlClienteEndereco.Appearance.Options.UseBorderColor = true;
            this.pnlClienteEndereco.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The children are positioned by Location, and their Add order only decides which one
            // is drawn on top where they overlap.
            this.pnlClienteEndereco.Controls.Add(this.lblHoraPrevisao);
            this.pnlClienteEndereco.Controls.Add(this.edtPrevisaoTempo);
            this.pnlClienteEndereco.Controls.Add(this.lblPrevisao);
            this.pnlClienteEndereco.Controls.Add(this.btnEnderecoEntrega);
            this.pnlClienteEndereco.Controls.Add(this.edtClienteEnderecoCompleto);
            this.pnlClienteEndereco.Controls.Add(this.lblCliSaldoCC);
            this.pnlClienteEndereco.Controls.Add(this.lblCliSaldoCR);
            this.pnlClienteEndereco.Controls.Add(this.lblClienteSaldoCC);
            this.pnlClienteEndereco.Controls.Add(this.lblClienteSaldoCR);
            this.pnlClienteEndereco.Location = new System.Drawing.Point(656, 0);
            this.pnlClienteEndereco.Name = "pnlClienteEndereco";
            this.pnlClienteEndereco.Size = new System.Drawing.Size(368, 123);
            this.pnlClienteEndereco.TabIndex = 11;
            // 
            // lblHoraPrevisao
            // 
            this.lblHoraPrevisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // lblHoraPrevisao sits at x 318, right of the spin editor, which ends at 311 (275 +
            // 36). It is red and bold so the expected time stands out, and "hh:mm" is its starting
            // text.
            this.lblHoraPrevisao.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHoraPrevisao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblHoraPrevisao.Location = new System.Drawing.Point(318, 12);
            this.lblHoraPrevisao.Name = "lblHoraPrevisao";
            this.lblHoraPrevisao.Size = new System.Drawing.Size(39, 13);
            this.lblHoraPrevisao.TabIndex = 22;
            this.lblHoraPrevisao.Text = "hh:mm";
            // 
            // edtPrevisaoTempo
            // 
            this.edtPrevisaoTempo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // EditValue above starts the delay at decimal 1. The int[] passed to decimal holds the
            // low, middle and high 32-bit parts and a flags word, and {1, 0, 0, 0} is 1 with no
            // decimal places.
            this.edtPrevisaoTempo.Location = new System.Drawing.Point(275, 9);
            this.edtPrevisaoTempo.Name = "edtPrevisaoTempo";
            this.edtPrevisaoTempo.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtPrevisaoTempo.Properties.Appearance.Options.UseForeColor = true;
            this.edtPrevisaoTempo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            // Display, edit format and mask all use zero decimals, so the delay is a whole number.
            // The n0 mask accepts no digits after the decimal separator.
            this.edtPrevisaoTempo.Properties.DisplayFormat.FormatString = "N0";
            this.edtPrevisaoTempo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtPrevisaoTempo.Properties.EditFormat.FormatString = "N0";
            this.edtPrevisaoTempo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.edtPrevisaoTempo.Properties.Mask.EditMask = "n0";
            // At 36 pixels wide the editor fits only a few digits.
            this.edtPrevisaoTempo.Size = new System.Drawing.Size(36, 20);
            this.edtPrevisaoTempo.StyleController = this.styleController;
            this.edtPrevisaoTempo.TabIndex = 21;
            // Leave is raised before Validating and Validated, and it is raised even when
            // validation is skipped. edtPrevisaoTempo_Leave therefore runs on every focus loss,
            // unlike the Validated handlers the lookups use.
            this.edtPrevisaoTempo.Leave += new System.EventHandler(this.edtPrevisaoTempo_Leave);
            // 
            // lblPrevisao
            // 
            this.lblPrevisao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The caption "Previsão:" spans x 224 to 269, just left of the spin editor at 275.
            this.lblPrevisao.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblPrevisao.Location = new System.Drawing.Point(224, 12);
            this.lblPrevisao.Name = "lblPrevisao";
            this.lblPrevisao.Size = new System.Drawing.Size(45, 13);
            this.lblPrevisao.TabIndex = 20;
            this.lblPrevisao.Text = "Previsão:";
            // 
            // btnEnderecoEntrega
            // 
            this.btnEnderecoEntrega.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // Back and border colors match the panel, so this button looks like a caption while
            // still being clickable.
            this.btnEnderecoEntrega.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.btnEnderecoEntrega.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.btnEnderecoEntrega.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.btnEnderecoEntrega.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEnderecoEntrega.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnEnderecoEntrega.Appearance.Options.UseBackColor = true;
            this.btnEnderecoEntrega.Appearance.Options.UseBorderColor = true;
            this.btnEnderecoEntrega.Appearance.Options.UseFont = true;
            this.btnEnderecoEntrega.Appearance.Options.UseForeColor = true;
			// The flat style removes the raised button frame, which supports the caption look.
			this.btnEnderecoEntrega.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnEnderecoEntrega.Location = new System.Drawing.Point(8, 7);
            // Zero margin keeps the button tight against the memo below it, which starts at y 34
            // (button from 7 to 29).
            this.btnEnderecoEntrega.Margin = new System.Windows.Forms.Padding(0);
            this.btnEnderecoEntrega.Name = "btnEnderecoEntrega";
            this.btnEnderecoEntrega.Size = new System.Drawing.Size(117, 22);
            this.btnEnderecoEntrega.TabIndex = 8;
            this.btnEnderecoEntrega.Tag = "-1";
            this.btnEnderecoEntrega.Text = "Endereço de entrega:";
            this.btnEnderecoEntrega.ToolTip = "Informar o endereço de entrega";
            this.btnEnderecoEntrega.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // btnEnderecoEntrega_Click is the only way this strip offers to change the delivery
            // address, going by the tooltip "Informar o endereço de entrega".
            this.btnEnderecoEntrega.Click += new System.EventHandler(this.btnEnderecoEntrega_Click);
            // 
            // edtClienteEnderecoCompleto
            // 
            this.edtClienteEnderecoCompleto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The memo starts with this multi-line text. It is 47 pixels high with no scroll bars,
            // so lines that do not fit cannot be scrolled into view.
            this.edtClienteEnderecoCompleto.EditValue = "RUA EXEMPLO, 100, SALA 1\r \n00000-000 - CENTRO\r\nCIDADE EXEMPLO -" +
    " UF";
            this.edtClienteEnderecoCompleto.Location = new System.Drawing.Point(8, 34);
            this.edtClienteEnderecoCompleto.Name = "edtClienteEnderecoCompleto";
            // A transparent background and no border let the memo show the panel color, so it
            // reads like a label.
            this.edtClienteEnderecoCompleto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.edtClienteEnderecoCompleto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtClienteEnderecoCompleto.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtClienteEnderecoCompleto.Properties.Appearance.Options.UseBackColor = true;
            this.edtClienteEnderecoCompleto.Properties.Appearance.Options.UseFont = true;
            this.edtClienteEnderecoCompleto.Properties.Appearance.Options.UseForeColor = true;
            this.edtClienteEnderecoCompleto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Read-only and TabStop false keep the operator from typing here or tabbing into it.
            // The address is changed through btnEnderecoEntrega instead.
            this.edtClienteEnderecoCompleto.Properties.ReadOnly = true;
            this.edtClienteEnderecoCompleto.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.edtClienteEnderecoCompleto.Size = new System.Drawing.Size(353, 47);
            this.edtClienteEnderecoCompleto.TabIndex = 1;
            this.edtClienteEnderecoCompleto.TabStop = false;
            // 
            // lblCliSaldoCC
            // 
            this.lblCliSaldoCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The two balance rows start hidden; their captions sit at x 8 and 198, and their
            // values at 93 and 294.
            this.lblCliSaldoCC.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCliSaldoCC.Location = new System.Drawing.Point(8, 81);
            this.lblCliSaldoCC.Name = "lblCliSaldoCC";
            this.lblCliSaldoCC.Size = new System.Drawing.Size(79, 13);
            this.lblCliSaldoCC.TabIndex = 14;
            this.lblCliSaldoCC.Text = "Conta Corrente:";
            // Visible false hides the caption at start. Its value label lblClienteSaldoCC is
            // hidden the same way, so both must be shown together.
            this.lblCliSaldoCC.Visible = false;
            // 
            // lblCliSaldoCR
            // 
            this.lblCliSaldoCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The receivables caption sits at x 198, sharing the y of 81 with the checking-account
            // caption.
            this.lblCliSaldoCR.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCliSaldoCR.Location = new System.Drawing.Point(198, 81);
            this.lblCliSaldoCR.Name = "lblCliSaldoCR";
            this.lblCliSaldoCR.Size = new System.Drawing.Size(90, 13);
            this.lblCliSaldoCR.TabIndex = 15;
            this.lblCliSaldoCR.Text = "Contas a Receber:";
            this.lblCliSaldoCR.Visible = false;
            // 
            // lblClienteSaldoCC
            // 
            this.lblClienteSaldoCC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteSaldoCC.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // The checking-account balance is drawn green and the receivables balance red. The
            // colors are fixed here and do not depend on the sign of the value.
            this.lblClienteSaldoCC.Appearance.ForeColor = System.Drawing.Color.Green;
            this.lblClienteSaldoCC.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblClienteSaldoCC.Location = new System.Drawing.Point(93, 81);
            this.lblClienteSaldoCC.Name = "lblClienteSaldoCC";
            this.lblClienteSaldoCC.Size = new System.Drawing.Size(62, 13);
            this.lblClienteSaldoCC.TabIndex = 18;
            // This starting text uses a dot for thousands and a comma for decimals.
            this.lblClienteSaldoCC.Text = "000.000,00";
            this.lblClienteSaldoCC.Visible = false;
            // 
            // lblClienteSaldoCR
            // 
            this.lblClienteSaldoCR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClienteSaldoCR.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // The red fore color marks the receivables figure.
            this.lblClienteSaldoCR.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblClienteSaldoCR.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblClienteSaldoCR.Location = new System.Drawing.Point(294, 81);
            this.lblClienteSaldoCR.Name = "lblClienteSaldoCR";
            this.lblClienteSaldoCR.Size = new System.Drawing.Size(62, 13);
            this.lblClienteSaldoCR.TabIndex = 19;
            this.lblClienteSaldoCR.Text = "000.000,00";
            this.lblClienteSaldoCR.Visible = false;
            // 
            // lblClienteCpf
            // 
            this.lblClienteCpf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Same bold value style as the other labels.
            this.lblClienteCpf.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteCpf.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblClienteCpf.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            // The tax id value spans x 295 to 650 (295 + 355), level with the phone label.
            this.lblClienteCpf.Location = new System.Drawing.Point(295, 25);
            this.lblClienteCpf.Name = "lblClienteCpf";
            this.lblClienteCpf.Size = new System.Drawing.Size(355, 13);
            this.lblClienteCpf.TabIndex = 6;
            this.lblClienteCpf.Text = "00.000.000/0001-00";
            // 
            // lblCliCPF
            // 
            this.lblCliCPF.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblCliCPF.Appearance.ForeColor = System.Drawing.Color.Black;
            // The caption "CPF/CNPJ:" is 56 wide, ending at 287 before the value at 295.
            this.lblCliCPF.Location = new System.Drawing.Point(231, 25);
            this.lblCliCPF.Name = "lblCliCPF";
            this.lblCliCPF.Size = new System.Drawing.Size(56, 14);
            this.lblCliCPF.TabIndex = 5;
            this.lblCliCPF.Text = "CPF/CNPJ:";
            // 
            // lblClienteNome
            // 
            this.lblClienteNome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The customer name is shown in the same bold style as the other values.
            this.lblClienteNome.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClienteNome.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblClienteNome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            // The name starts at x 278, just past the 41-pixel "Cliente:" caption (231 to 272),
            // and runs to 650 (278 + 372).
            this.lblClienteNome.Location = new System.Drawing.Point(278, 7);
            this.lblClienteNome.Name = "lblClienteNome";
            this.lblClienteNome.Size = new System.Drawing.Size(372, 13);
            this.lblClienteNome.TabIndex = 4;
            this.lblClienteNome.Text = "EMPRESA EXEMPLO LTDA";
            // 
            // lkpClienteNome
            // 
            this.lkpClienteNome.EditValue = hintClienteNome;
            // The EditValue above takes hintClienteNome, which is read at this moment. That field
            // must already hold its text when this method runs, which a const or field initializer
            // guarantees, and the DimGray fore color below makes it look like a hint.
            this.lkpClienteNome.Location = new System.Drawing.Point(7, 64);
            this.lkpClienteNome.Name = "lkpClienteNome";
            this.lkpClienteNome.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lkpClienteNome.Properties.Appearance.Options.UseForeColor = true;
            // Two buttons are defined, a Plus and a Combo that carries F5. No ButtonClick handler
            // is attached to this editor here, only Enter and Validated.
            this.lkpClienteNome.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject4, "", null, null, true)});
            // MaxLength limits typed input to 60 characters; text set from code is not cut by it.
            this.lkpClienteNome.Properties.MaxLength = 60;
            this.lkpClienteNome.Size = new System.Drawing.Size(145, 20);
            // TabIndex 1 puts the name lookup right after the phone lookup (0) and before the
            // search button (2).
            this.lkpClienteNome.TabIndex = 1;
            this.lkpClienteNome.ToolTip = "Busca o cliente pelo nome ou cpf";
            this.lkpClienteNome.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // Enter and Validated bracket an edit. Enter fires when focus arrives and Validated
            // after focus leaves and validation succeeds, so code reacting to the typed name
            // belongs in Validated.
            this.lkpClienteNome.Enter += new System.EventHandler(this.lkpClienteNome_Enter);
            this.lkpClienteNome.Validated += new System.EventHandler(this.lkpClienteNome_Validated);
            // 
            // btnClienteProcurar
            // 
            this.btnClienteProcurar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            // The teal RGB value 0, 206, 157 is shared with btnItemAdicionar; these are the two
            // main action buttons of the screen.
            this.btnClienteProcurar.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnClienteProcurar.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnClienteProcurar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnClienteProcurar.Appearance.Options.UseBackColor = true;
            this.btnClienteProcurar.Appearance.Options.UseBorderColor = true;
            this.btnClienteProcurar.Appearance.Options.UseForeColor = true;
            this.btnClienteProcurar.Appearance.Options.UseTextOptions = true;
            this.btnClienteProcurar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // With no border, the teal fill is the button's only outline.
            this.btnClienteProcurar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // food_procurar comes from the project's resources and is drawn above the text because
            // ImageLocation is TopCenter.
            this.btnClienteProcurar.Image = global::Zalneren.Forms.Properties.Resources.food_procurar;
            this.btnClienteProcurar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            // The button sits at x 155 to 219, between the lookups (7 to 152) and the caption
            // column at 231.
            this.btnClienteProcurar.Location = new System.Drawing.Point(155, 31);
            this.btnClienteProcurar.Margin = new System.Windows.Forms.Padding(0);
            this.btnClienteProcurar.Name = "btnClienteProcurar";
            // At 53 pixels high from y 31, the button reaches y 84, which is exactly the bottom of
            // lkpClienteNome (64 + 20). It therefore spans both lookup rows.
            this.btnClienteProcurar.Size = new System.Drawing.Size(64, 53);
            this.btnClienteProcurar.TabIndex = 2;
            this.btnClienteProcurar.Tag = "-1";
            this.btnClienteProcurar.Text = "Procurar";
            this.btnClienteProcurar.ToolTip = "Procurar o cliente";
            this.btnClienteProcurar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // btnClienteProcurar_Click has its own Click handler, separate from
            // bbiProcurarCliente's Ctrl+F4 item.
            this.btnClienteProcurar.Click += new System.EventHandler(this.btnClienteProcurar_Click);
            // 
            // lkpClienteTelefone
            // 
            this.lkpClienteTelefone.EditValue = hintClienteTelefone;
            // The EditValue above takes hintClienteTelefone, so that field must already be set
            // when this method runs. The phone lookup has TabIndex 0 inside pnlCliente, which
            // itself has TabIndex 0 on the form, so it is the first stop in the form's Tab order.
            this.lkpClienteTelefone.Location = new System.Drawing.Point(7, 32);
            this.lkpClienteTelefone.Name = "lkpClienteTelefone";
            this.lkpClienteTelefone.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lkpClienteTelefone.Properties.Appearance.Options.UseForeColor = true;
            // Like the name lookup, it has Plus and Combo buttons, the Combo carrying F5, and no
            // ButtonClick handler is wired.
            this.lkpClienteTelefone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject6, "", null, null, true)});
            // Phone input is limited to 20 typed characters.
            this.lkpClienteTelefone.Properties.MaxLength = 20;
            this.lkpClienteTelefone.Size = new System.Drawing.Size(145, 20);
            this.lkpClienteTelefone.TabIndex = 0;
            this.lkpClienteTelefone.ToolTip = "Busca o cliente pelo telefone";
            this.lkpClienteTelefone.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.lkpClienteTelefone.Enter += new System.EventHandler(this.lkpClienteTelefone_Enter);
            // Lookup by phone runs after focus leaves and validation passes, as with the name
            // field.
            this.lkpClienteTelefone.Validated += new System.EventHandler(this.lkpClienteTelefone_Validated);
            // 
            // lblCliente
            // 
            this.lblCliente.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            // The "Cliente:" caption starts the caption column at x 231, at the same y of 7 as the
            // name value.
            this.lblCliente.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblCliente.Location = new System.Drawing.Point(231, 7);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(41, 14);
            this.lblCliente.TabIndex = 3;
            this.lblCliente.Text = "Cliente:";
            // 
            // pnlItens
            // 
            this.pnlItens.Appearance.BackColor = System.Drawing.Color.White;
            // UseBackColor must be set for the white BackColor to take effect; the same pairing
            // recurs on every panel below.
            this.pnlItens.Appearance.Options.UseBackColor = true;
            // Children are added Fill, Right, Top, and docking handles the last-added first.
            // pnlItemTop takes the top 40 pixels, pnlUltimosPedidos then takes 200 on the right,
            // and pnlItemCenter fills the rest: 1024 − 2 − 2 − 200 = 820 wide and 450 − 2 − 2 − 40
            // = 406 high, matching the Locations below.
            this.pnlItens.Controls.Add(this.pnlItemCenter);
            this.pnlItens.Controls.Add(this.pnlUltimosPedidos);
            this.pnlItens.Controls.Add(this.pnlItemTop);
            // At run time Fill takes the space between pnlCliente (y 0 to 123) and pnlBotton (the
            // last 13 pixels), which is 561 − 123 − 13 = 425 high from y 123. The stored Location
            // and Size are replaced when layout runs.
            this.pnlItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItens.Location = new System.Drawing.Point(0, 98);
            this.pnlItens.Name = "pnlItens";
            this.pnlItens.Size = new System.Drawing.Size(1024, 450);
            this.pnlItens.TabIndex = 9;
            // 
            // pnlItemCenter
            // 
            this.pnlItemCenter.Appearance.BackColor = System.Drawing.Color.White;
            // A white background keeps the grid area plain behind the totals and buttons.
            this.pnlItemCenter.Appearance.Options.UseBackColor = true;
			// Added Fill, Bottom, Bottom, so pnlBotoesOperacoes docks first at the very bottom (50
			// high, y 354 = 406 − 2 − 50). pnlItensTotais docks right above it (62 high, y 292),
			// and the grid fills from 2 to 292, which is 290 high. Swapping the two Bottom Adds
			// would swap those bands.
			this.pnlItemCenter.Controls.Add(this.pnlItensGrid);
            this.pnlItemCenter.Controls.Add(this.pnlItensTotais);
            this.pnlItemCenter.Controls.Add(this.pnlBotoesOperacoes);
			// Dock Fill gives this panel whatever pnlItemTop and pnlUltimosPedidos leave inside
			// pnlItens.
			this.pnlItemCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlItemCenter.Location = new System.Drawing.Point(2, 42);
            this.pnlItemCenter.Name = "pnlItemCenter";
            this.pnlItemCenter.Size = new System.Drawing.Size(820, 406);
            this.pnlItemCenter.TabIndex = 1;
            // 
            // pnlItensGrid
            // 
            this.pnlItensGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// The grid is the panel's only child, so the panel serves only to frame it without a
			// border.
			this.pnlItensGrid.Controls.Add(this.grdItens);
            // Fill makes the grid follow the 816 x 290 area computed above.
            this.pnlItensGrid.Dock = System.Windows.Forms.DockStyle.Fill;			
            this.pnlItensGrid.Location = new System.Drawing.Point(2, 2);
            this.pnlItensGrid.Name = "pnlItensGrid";
            this.pnlItensGrid.Size = new System.Drawing.Size(816, 290);
            this.pnlItensGrid.TabIndex = 24;
            // 
            // grdItens
            // 
            this.grdItens.ContextMenuStrip = this.cmsGridItens;
            // The Default cursor is set explicitly on the grid control, so the grid does not pick
            // up another cursor from its parent.
            this.grdItens.Cursor = System.Windows.Forms.Cursors.Default;
            // Each column's FieldName is resolved against the objects exposed by bsPedidoItem. A
            // name with no matching member leaves that column blank.
            this.grdItens.DataSource = this.bsPedidoItem;
            this.grdItens.Dock = System.Windows.Forms.DockStyle.Fill;
            // The embedded navigator's append, edit, end-edit, cancel and remove buttons are
            // turned off and hidden. If the navigator is shown, it can then only move between
            // rows.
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
            // Column appearances set below, 9 points for cells and 8.25 points for headers, take
            // priority over this 12-point grid font and over the view's 12-point header panel
            // font.
            this.grdItens.Font = new System.Drawing.Font("Tahoma", 12F);
            this.grdItens.Location = new System.Drawing.Point(0, 0);
            // UseDefaultLookAndFeel false frees the grid from the application-wide skin, so the
            // appearances set here apply.
            this.grdItens.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdItens.MainView = this.grdvwItens;
            this.grdItens.Name = "grdItens";
            // A repository item must be listed in the grid's RepositoryItems before a column can
            // use it as ColumnEdit.
            this.grdItens.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemAlterar,
            this.repositoryItemDescricao,
            this.repositoryItemExcluir,
            this.repositoryItemCancelar});
            this.grdItens.Size = new System.Drawing.Size(816, 290);
            this.grdItens.TabIndex = 0;
            // TabStop false keeps Tab moving between entry fields and buttons, so the grid is
            // reached by mouse.
            this.grdItens.TabStop = false;
            this.grdItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwItens});
            // DoubleClick is subscribed on the grid control, not on the view. It fires for a
            // double-click anywhere on the control, headers and empty space included.
            this.grdItens.DoubleClick += new System.EventHandler(this.grdItens_DoubleClick);
            // 
            // cmsGridItens
            // 
            this.cmsGridItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridItensSalvarLayout,
            this.mniGridItensRestaurarLayout});
            // Attached through grdItens' ContextMenuStrip, this menu opens on a right-click
            // anywhere over the items grid.
            this.cmsGridItens.Name = "cmsGridItens1";
            this.cmsGridItens.Size = new System.Drawing.Size(206, 48);
            // 
            // mniGridItensSalvarLayout
            // 
            this.mniGridItensSalvarLayout.Name = "mniGridItensSalvarLayout";
            this.mniGridItensSalvarLayout.Size = new System.Drawing.Size(205, 22);
            this.mniGridItensSalvarLayout.Text = "Salvar Layout da Lista";
            // mniGridItensSalvarLayout_Click and mniGridItensRestaurarLayout_Click are the pair
            // that keep and bring back the column arrangement.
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
            this.grdvwItens.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F);
            // The header panel font only reaches headers whose column sets no header font of its
            // own, and every column below sets 8.25 points.
            this.grdvwItens.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwItens.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwItens.Appearance.HideSelectionRow.Options.UseForeColor = true;
            // UltraFlat draws the view's border without 3D edges.
            this.grdvwItens.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            // The order of this list is the collection order only. Left-to-right position comes
            // from each column's VisibleIndex, 0 to 10, and Cancelado and Handle get no
            // VisibleIndex and stay hidden.
            this.grdvwItens.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnItemAlterar,
            this.gridColumnItemExcluir,
            this.gridColumnItemCancelar,
            this.gridColumnItemSequencia,
            this.gridColumnItemCodigo,
            this.gridColumnItemDescricao,
            this.gridColumnItemQuant,
            this.gridColumnItemValor,
            this.gridColumnItemDesconto,
            this.gridColumnItemAcrescimo,
            this.gridColumnItemTotal,
            this.gridColumnItemCancelado,
            this.gridColumnItemHandle});
            this.grdvwItens.GridControl = this.grdItens;
            // In this group row format, {0} is the column caption, {1} the group value and {2} the
            // summary text. It matters only if rows are grouped, and the group panel is hidden.
            this.grdvwItens.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwItens.Name = "grdvwItens";
            // Incremental search lets the operator type in the grid to jump to the first row whose
            // focused-column text starts with the typed characters.
            this.grdvwItens.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwItens.OptionsBehavior.AutoExpandAllGroups = true;
            // Column dragging is off, so the layout saved by mniGridItensSalvarLayout cannot hold
            // a new column order; width is among the things it can still differ in.
            this.grdvwItens.OptionsCustomization.AllowColumnMoving = false;
            this.grdvwItens.OptionsMenu.EnableFooterMenu = false;
            this.grdvwItens.OptionsPrint.ExpandAllDetails = true;
            // The focused row gets no highlight of its own, so row colors come from the default
            // appearance and from grdvwItens_RowStyle.
            this.grdvwItens.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvwItens.OptionsSelection.EnableAppearanceHideSelection = false;
            // RowAutoHeight combined with the word-wrapping memo in the description column lets a
            // row grow to show long descriptions in full.
            this.grdvwItens.OptionsView.RowAutoHeight = true;
            // The filter panel, group panel and row indicator are all hidden, so only the column
            // headers and rows are drawn.
            this.grdvwItens.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwItens.OptionsView.ShowGroupPanel = false;
            this.grdvwItens.OptionsView.ShowIndicator = false;
            // RowStyle is raised for each row as it is painted. grdvwItens_RowStyle can set the
            // row's appearance there, and it runs again on every repaint.
            this.grdvwItens.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.grdvwItens_RowStyle);
            // 
            // gridColumnItemAlterar
            // 
            this.gridColumnItemAlterar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            // The button columns use the same 9-point cell and 8.25-point header fonts as the data
            // columns.
            this.gridColumnItemAlterar.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAlterar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemAlterar.AppearanceHeader.Options.UseFont = true;
            // The column has no FieldName, so it is unbound and only hosts the button editor.
            // AllowEdit stays at its default, so the in-cell editor can open, which is what raises
            // ButtonClick; the data columns below set AllowEdit false and stay read-only.
            this.gridColumnItemAlterar.ColumnEdit = this.repositoryItemAlterar;
            this.gridColumnItemAlterar.Name = "gridColumnItemAlterar";
            // Sorting, filtering and the customization form are all turned off, so the column
            // cannot be hidden or reordered through grid menus.
            this.gridColumnItemAlterar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemAlterar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemAlterar.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemAlterar.OptionsFilter.AllowFilter = false;
            this.gridColumnItemAlterar.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemAlterar.Visible = true;
            this.gridColumnItemAlterar.VisibleIndex = 0;
            // 24 pixels is enough for the glyph, since the text box is hidden.
            this.gridColumnItemAlterar.Width = 24;
            // 
            // repositoryItemAlterar
            // 
            this.repositoryItemAlterar.AutoHeight = false;
            // The single glyph button takes its image from the "repositoryItemAlterar.Buttons"
            // resource key and shows the tooltip "Alterar o item posicionado".
            this.repositoryItemAlterar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemAlterar.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject7, "Alterar o item posicionado", "Alterar", null, true)});
            this.repositoryItemAlterar.Name = "repositoryItemAlterar";
            // HideTextEditor shows only the button in the cell, with no text box beside it.
            this.repositoryItemAlterar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // The sender of ButtonClick is the in-place editor of the clicked cell, not the
            // repository item. The row must be found through the view, for example its focused
            // row.
            this.repositoryItemAlterar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemAlterar_ButtonClick);
            // 
            // gridColumnItemExcluir
            // 
            this.gridColumnItemExcluir.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemExcluir.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemExcluir.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemExcluir.AppearanceHeader.Options.UseFont = true;
            // Same unbound button-column setup as the change column, at VisibleIndex 1.
            this.gridColumnItemExcluir.ColumnEdit = this.repositoryItemExcluir;
            this.gridColumnItemExcluir.Name = "gridColumnItemExcluir";
            this.gridColumnItemExcluir.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemExcluir.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemExcluir.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemExcluir.OptionsFilter.AllowFilter = false;
            this.gridColumnItemExcluir.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemExcluir.Visible = true;
            this.gridColumnItemExcluir.VisibleIndex = 1;
            this.gridColumnItemExcluir.Width = 25;
            // 
            // repositoryItemExcluir
            // 
            this.repositoryItemExcluir.AutoHeight = false;
            // The delete button uses food_deletar from the project resources and carries Delete as
            // its editor-button shortcut.
            this.repositoryItemExcluir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Zalneren.Forms.Properties.Resources.food_deletar, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.Delete), serializableAppearanceObject8, "Excluir o produto posicionado", "Excluir", null, true)});
            this.repositoryItemExcluir.Name = "repositoryItemExcluir";
            this.repositoryItemExcluir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // repositoryItemExcluir_ButtonClick is separate from the cancel handler; the two
            // columns act on the row in different ways.
            this.repositoryItemExcluir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemExcluir_ButtonClick);
            // 
            // gridColumnItemCancelar
            // 
            this.gridColumnItemCancelar.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemCancelar.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemCancelar.AppearanceHeader.Options.UseFont = true;
            // Same unbound setup again, at VisibleIndex 2.
            this.gridColumnItemCancelar.ColumnEdit = this.repositoryItemCancelar;
            this.gridColumnItemCancelar.Name = "gridColumnItemCancelar";
            this.gridColumnItemCancelar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemCancelar.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemCancelar.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCancelar.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCancelar.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemCancelar.Visible = true;
            this.gridColumnItemCancelar.VisibleIndex = 2;
            this.gridColumnItemCancelar.Width = 25;
            // 
            // repositoryItemCancelar
            // 
            this.repositoryItemCancelar.AutoHeight = false;
            // The cancel button uses the "hide" image and no shortcut, unlike the delete button.
            this.repositoryItemCancelar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::Zalneren.Forms.Properties.Resources.hide, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "Cancelar o produto posicionado", "Cancelar", null, true)});
            this.repositoryItemCancelar.Name = "repositoryItemCancelar";
            this.repositoryItemCancelar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemCancelar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemCancelar_ButtonClick);
            // 
            // gridColumnItemSequencia
            // 
            this.gridColumnItemSequencia.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            // The data columns from here on share the same 9 and 8.25-point fonts.
            this.gridColumnItemSequencia.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemSequencia.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemSequencia.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemSequencia.Caption = "Seq";
            this.gridColumnItemSequencia.FieldName = "_ItemSequencia";
            this.gridColumnItemSequencia.Name = "gridColumnItemSequencia";
            // Sequence is the one visible data column that does not set AllowSort to false.
            // Clicking its header is the only way to sort the items grid.
            this.gridColumnItemSequencia.OptionsColumn.AllowEdit = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemSequencia.OptionsFilter.AllowFilter = false;
            this.gridColumnItemSequencia.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemSequencia.Visible = true;
            this.gridColumnItemSequencia.VisibleIndex = 3;
            this.gridColumnItemSequencia.Width = 39;
            // 
            // gridColumnItemCodigo
            // 
            this.gridColumnItemCodigo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemCodigo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCodigo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemCodigo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemCodigo.Caption = "Produto";
            // A dotted FieldName is a nested member path. The grid reads Codigo from the object
            // held in each row's IteHandle member, and a null IteHandle gives an empty cell.
            this.gridColumnItemCodigo.FieldName = "IteHandle.Codigo";
            this.gridColumnItemCodigo.Name = "gridColumnItemCodigo";
            this.gridColumnItemCodigo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCodigo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemCodigo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCodigo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCodigo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemCodigo.Visible = true;
            this.gridColumnItemCodigo.VisibleIndex = 4;
            this.gridColumnItemCodigo.Width = 52;
            // 
            // gridColumnItemDescricao
            // 
            this.gridColumnItemDescricao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemDescricao.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDescricao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemDescricao.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemDescricao.Caption = "Descrição";
            // The memo editor is what lets the description wrap inside RowAutoHeight rows.
            this.gridColumnItemDescricao.ColumnEdit = this.repositoryItemDescricao;
            this.gridColumnItemDescricao.FieldName = "_FoodsItemDescricao";
            this.gridColumnItemDescricao.Name = "gridColumnItemDescricao";
            // AllowEdit false keeps the memo read-only, even though memo editors accept typing by
            // default.
            this.gridColumnItemDescricao.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDescricao.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemDescricao.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDescricao.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDescricao.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemDescricao.Visible = true;
            this.gridColumnItemDescricao.VisibleIndex = 5;
            // At 125 the description is the widest column in the designer widths. The view's
            // default auto column width scales all widths to fill the grid.
            this.gridColumnItemDescricao.Width = 125;
            // 
            // repositoryItemDescricao
            // 
            this.repositoryItemDescricao.Appearance.Options.UseTextOptions = true;
            this.repositoryItemDescricao.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.repositoryItemDescricao.Name = "repositoryItemDescricao";
            // 
            // gridColumnItemQuant
            // 
            this.gridColumnItemQuant.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemQuant.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemQuant.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemQuant.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemQuant.Caption = "Qtde";
            // N03 shows three decimals, so a quantity of 2.5 appears as 2.500 with the culture's
            // decimal separator. The group format is the same.
            this.gridColumnItemQuant.DisplayFormat.FormatString = "N03";
            this.gridColumnItemQuant.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.FieldName = "_FoodsItemQuant";
            this.gridColumnItemQuant.GroupFormat.FormatString = "N03";
            this.gridColumnItemQuant.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemQuant.Name = "gridColumnItemQuant";
            this.gridColumnItemQuant.OptionsColumn.AllowEdit = false;
            this.gridColumnItemQuant.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemQuant.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemQuant.OptionsFilter.AllowFilter = false;
            this.gridColumnItemQuant.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemQuant.Visible = true;
            this.gridColumnItemQuant.VisibleIndex = 6;
            this.gridColumnItemQuant.Width = 37;
            // 
            // gridColumnItemValor
            // 
            this.gridColumnItemValor.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemValor.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemValor.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemValor.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemValor.Caption = "Vlr. Unitário";
            // Money columns use N02, so 7.5 shows as 7.50.
            this.gridColumnItemValor.DisplayFormat.FormatString = "N02";
            this.gridColumnItemValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.FieldName = "ItemValor";
            this.gridColumnItemValor.GroupFormat.FormatString = "N02";
            this.gridColumnItemValor.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemValor.Name = "gridColumnItemValor";
            this.gridColumnItemValor.OptionsColumn.AllowEdit = false;
            this.gridColumnItemValor.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemValor.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemValor.OptionsFilter.AllowFilter = false;
            this.gridColumnItemValor.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemValor.Visible = true;
            this.gridColumnItemValor.VisibleIndex = 7;
            this.gridColumnItemValor.Width = 66;
            // 
            // gridColumnItemDesconto
            // 
            this.gridColumnItemDesconto.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemDesconto.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemDesconto.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemDesconto.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemDesconto.Caption = "Desconto";
            this.gridColumnItemDesconto.DisplayFormat.FormatString = "N02";
            this.gridColumnItemDesconto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // Discount and surcharge are per-item amounts, shown with two decimals like the unit
            // value.
            this.gridColumnItemDesconto.FieldName = "_FoodsItemDesconto";
            this.gridColumnItemDesconto.GroupFormat.FormatString = "N02";
            this.gridColumnItemDesconto.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemDesconto.Name = "gridColumnItemDesconto";
            this.gridColumnItemDesconto.OptionsColumn.AllowEdit = false;
            this.gridColumnItemDesconto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemDesconto.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemDesconto.OptionsFilter.AllowFilter = false;
            this.gridColumnItemDesconto.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemDesconto.Visible = true;
            this.gridColumnItemDesconto.VisibleIndex = 8;
            this.gridColumnItemDesconto.Width = 61;
            // 
            // gridColumnItemAcrescimo
            // 
            this.gridColumnItemAcrescimo.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemAcrescimo.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemAcrescimo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemAcrescimo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnItemAcrescimo.Caption = "Acréscimo";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.FieldName = "_FoodsItemAcrescimo";
            this.gridColumnItemAcrescimo.GroupFormat.FormatString = "N02";
            this.gridColumnItemAcrescimo.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemAcrescimo.Name = "gridColumnItemAcrescimo";
            this.gridColumnItemAcrescimo.OptionsColumn.AllowEdit = false;
            this.gridColumnItemAcrescimo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemAcrescimo.OptionsFilter.AllowFilter = false;
            this.gridColumnItemAcrescimo.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemAcrescimo.Visible = true;
            this.gridColumnItemAcrescimo.VisibleIndex = 9;
            this.gridColumnItemAcrescimo.Width = 55;
            // 
            // gridColumnItemTotal
            // 
            this.gridColumnItemTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemTotal.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemTotal.AppearanceHeader.Options.UseFont = true;
            // The caption comes from hintItemTotal, the same string lblItemTotal shows as its
            // text, so changing that field changes both.
            this.gridColumnItemTotal.Caption = hintItemTotal;
            // The item total is shown with two decimals.
            this.gridColumnItemTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnItemTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.FieldName = "_FoodsItemTotal";
            this.gridColumnItemTotal.GroupFormat.FormatString = "N02";
            this.gridColumnItemTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemTotal.Name = "gridColumnItemTotal";
            this.gridColumnItemTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnItemTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemTotal.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemTotal.OptionsFilter.AllowFilter = false;
            this.gridColumnItemTotal.OptionsFilter.ImmediateUpdateAutoFilter = false;
            this.gridColumnItemTotal.Visible = true;
            this.gridColumnItemTotal.VisibleIndex = 10;
            this.gridColumnItemTotal.Width = 65;
            // 
            // gridColumnItemCancelado
            // 
            this.gridColumnItemCancelado.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemCancelado.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemCancelado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemCancelado.AppearanceHeader.Options.UseFont = true;
            // Without Visible or VisibleIndex this column is hidden. ShowInCustomizationForm false
            // also keeps the operator from bringing it back, while its value stays readable from
            // code through the view.
            this.gridColumnItemCancelado.Caption = "Cancelado";
            // The cancelled amount is formatted like the quantity, with three decimals.
            this.gridColumnItemCancelado.DisplayFormat.FormatString = "N03";
            this.gridColumnItemCancelado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnItemCancelado.FieldName = "_Cancelado";
            this.gridColumnItemCancelado.Name = "gridColumnItemCancelado";
            this.gridColumnItemCancelado.OptionsColumn.AllowEdit = false;
            this.gridColumnItemCancelado.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumnItemCancelado.OptionsColumn.ShowInCustomizationForm = false;
            this.gridColumnItemCancelado.OptionsFilter.AllowAutoFilter = false;
            this.gridColumnItemCancelado.OptionsFilter.AllowFilter = false;
            this.gridColumnItemCancelado.OptionsFilter.ImmediateUpdateAutoFilter = false;
            // 
            // gridColumnItemHandle
            // 
            this.gridColumnItemHandle.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.gridColumnItemHandle.AppearanceCell.Options.UseFont = true;
            this.gridColumnItemHandle.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.gridColumnItemHandle.AppearanceHeader.Options.UseFont = true;
            // This column is hidden too, but unlike Cancelado it stays listed in the customization
            // form, so the operator can choose to show it.
            this.gridColumnItemHandle.Caption = "Controle";
            this.gridColumnItemHandle.FieldName = "Handle";
            this.gridColumnItemHandle.Name = "gridColumnItemHandle";
            // 
            // pnlItensTotais
            // 
            this.pnlItensTotais.Appearance.BackColor = System.Drawing.Color.White;
            // The totals band and its three sub-panels are all white and borderless.
            this.pnlItensTotais.Appearance.Options.UseBackColor = true;
            this.pnlItensTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Docking takes these in reverse Add order. pnlTotais docks right first (598 to 816,
            // since 816 − 218 = 598), pnlBalcao docks right of what remains (383 to 598, since 598
            // − 215 = 383), and pnlDelivery docks left from 0. The totals therefore stay at the
            // far right whatever the width.
            this.pnlItensTotais.Controls.Add(this.pnlDelivery);
            this.pnlItensTotais.Controls.Add(this.pnlBalcao);
            this.pnlItensTotais.Controls.Add(this.pnlTotais);
            // Dock Bottom with height 62 places the band directly above pnlBotoesOperacoes, as
            // worked out for pnlItemCenter.
            this.pnlItensTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlItensTotais.Location = new System.Drawing.Point(2, 292);
            this.pnlItensTotais.Name = "pnlItensTotais";
            this.pnlItensTotais.Size = new System.Drawing.Size(816, 62);
            this.pnlItensTotais.TabIndex = 0;
            // 
            // pnlDelivery
            // 
            this.pnlDelivery.Appearance.BackColor = System.Drawing.Color.White;
            // The delivery panel's children are positioned by Location only. Their Tab order is
            // lkpTransportadora (13), chkRetirarNoBalcao (14), then edtValorFrete (22).
            this.pnlDelivery.Appearance.Options.UseBackColor = true;
            this.pnlDelivery.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlDelivery.Controls.Add(this.edtValorFrete);
            this.pnlDelivery.Controls.Add(this.chkRetirarNoBalcao);
            this.pnlDelivery.Controls.Add(this.lkpTransportadora);
            this.pnlDelivery.Controls.Add(this.lblTransportador);
            this.pnlDelivery.Controls.Add(this.lblVlrFrete);
            // Left dock keeps the panel's own 397 width.
            this.pnlDelivery.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlDelivery.Location = new System.Drawing.Point(0, 0);
            this.pnlDelivery.Name = "pnlDelivery";
            this.pnlDelivery.Size = new System.Drawing.Size(397, 62);
            this.pnlDelivery.TabIndex = 18;
            // 
            // edtValorFrete
            // 
            this.edtValorFrete.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The EditValue above starts the freight at decimal zero, which is {0, 0, 0, 0} in the
            // int[] form.
            this.edtValorFrete.Location = new System.Drawing.Point(294, 34);
            this.edtValorFrete.Name = "edtValorFrete";
            // A transparent background with bold RoyalBlue text marks an editable money field. The
            // read-only look below swaps in the strip's RGB background and a 9.75-point font.
            this.edtValorFrete.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.edtValorFrete.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorFrete.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.edtValorFrete.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorFrete.Properties.Appearance.Options.UseFont = true;
            this.edtValorFrete.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorFrete.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorFrete.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorFrete.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorFrete.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorFrete.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtValorFrete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            // Display, edit format and mask are all N02, so the freight is typed and shown with
            // two decimals, for example 5 shows as 5.00.
            this.edtValorFrete.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorFrete.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.EditFormat.FormatString = "N02";
            this.edtValorFrete.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorFrete.Properties.Mask.EditMask = "N02";
            // MaxValue is set from four raw decimal parts. edtValorAcrescimo and edtValorDesconto
            // use the same four parts, so all three money fields share one upper limit.
            this.edtValorFrete.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorFrete.Size = new System.Drawing.Size(81, 20);
            // The shared style gives the yellow focus cue here as well.
            this.edtValorFrete.StyleController = this.styleController;
            this.edtValorFrete.TabIndex = 22;
            // edtValorFrete_Leave runs on every focus loss, before any validation.
            this.edtValorFrete.Leave += new System.EventHandler(this.edtValorFrete_Leave);
            // 
            // chkRetirarNoBalcao
            // 
            this.chkRetirarNoBalcao.Location = new System.Drawing.Point(141, 8);
            // MenuManager links the check box to barmMenu.
            this.chkRetirarNoBalcao.MenuManager = this.barmMenu;
            this.chkRetirarNoBalcao.Name = "chkRetirarNoBalcao";
            this.chkRetirarNoBalcao.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.chkRetirarNoBalcao.Properties.Appearance.Options.UseFont = true;
            // The caption text is part of the check box, so no separate label is needed.
            this.chkRetirarNoBalcao.Properties.Caption = "Retirar no Balcão";
            this.chkRetirarNoBalcao.Size = new System.Drawing.Size(142, 19);
            this.chkRetirarNoBalcao.StyleController = this.styleController;
            this.chkRetirarNoBalcao.TabIndex = 14;
            // The tooltip names Ctrl+R, the shortcut of bbiRetirarNoBalcao.
            this.chkRetirarNoBalcao.ToolTip = "Indica que o pedido será retirado no balcão (Ctrl+R)";
            this.chkRetirarNoBalcao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // CheckStateChanged fires for every change of state, whether it comes from a click,
            // the keyboard or code. A handler should not assume a user click.
            this.chkRetirarNoBalcao.CheckStateChanged += new System.EventHandler(this.chkRetirarNoBalcao_CheckStateChanged);
            // 
            // lkpTransportadora
            // 
            this.lkpTransportadora.EditValue = hintEntregador;
            // The EditValue above takes hintEntregador, which must be set before this method runs.
            // The DimGray fore color marks it as a hint.
            this.lkpTransportadora.Location = new System.Drawing.Point(6, 32);
            this.lkpTransportadora.Name = "lkpTransportadora";
            this.lkpTransportadora.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lkpTransportadora.Properties.Appearance.Options.UseForeColor = true;
            // The glyph button carries Ctrl+F5 and its image comes from the
            // "lkpTransportadora.Properties.Buttons" key, the key lkpFilial also reads.
            this.lkpTransportadora.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("lkpTransportadora.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)), serializableAppearanceObject14, "", null, null, true)});
            // At 275 wide from x 6, the lookup ends at 281, before the freight column at 294.
            this.lkpTransportadora.Size = new System.Drawing.Size(275, 20);
            this.lkpTransportadora.StyleController = this.styleController;
            this.lkpTransportadora.TabIndex = 13;
            // The tooltip names Ctrl+F5, matching the glyph button's shortcut.
            this.lkpTransportadora.ToolTip = "Busca o entregador pelo controle ou nome (Ctrl+F5)";
            this.lkpTransportadora.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // Unlike the customer lookups, this editor handles ButtonClick as well as Enter and
            // Validated, so its glyph button does something of its own.
            this.lkpTransportadora.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpTransportadora_ButtonClick);
            this.lkpTransportadora.Enter += new System.EventHandler(this.lkpTransportadora_Enter);
            this.lkpTransportadora.Validated += new System.EventHandler(this.lkpTransportadora_Validated);
            // 
            // lblTransportador
            // 
            this.lblTransportador.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            // The caption "Entregador:" sits above the lookup at the same x of 6.
            this.lblTransportador.Appearance.ForeColor = System.Drawing.Color.Black;
            // Vertical auto-size lets the caption grow in height if its text wraps.
            this.lblTransportador.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTransportador.Location = new System.Drawing.Point(6, 8);
            this.lblTransportador.Name = "lblTransportador";
            this.lblTransportador.Size = new System.Drawing.Size(90, 19);
            this.lblTransportador.TabIndex = 12;
            this.lblTransportador.Text = "Entregador:";
            // 
            // lblVlrFrete
            // 
            this.lblVlrFrete.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            // The "Valor frete:" caption is placed in the same box as edtValorFrete, x 294 and 81
            // wide, so they line up.
            this.lblVlrFrete.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblVlrFrete.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVlrFrete.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblVlrFrete.Location = new System.Drawing.Point(294, 8);
            this.lblVlrFrete.Name = "lblVlrFrete";
            this.lblVlrFrete.Size = new System.Drawing.Size(81, 19);
            this.lblVlrFrete.TabIndex = 16;
            this.lblVlrFrete.Text = "Valor frete:";
            // 
            // pnlBalcao
            // 
            this.pnlBalcao.Appearance.BackColor = System.Drawing.Color.White;
            // pnlBalcao is white and borderless like its siblings.
            this.pnlBalcao.Appearance.Options.UseBackColor = true;
            this.pnlBalcao.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Discount sits left of surcharge, and their TabIndex values are 15 and 17.
            this.pnlBalcao.Controls.Add(this.edtValorAcrescimo);
            this.pnlBalcao.Controls.Add(this.edtValorDesconto);
            this.pnlBalcao.Controls.Add(this.lblTotAcrescimo);
            this.pnlBalcao.Controls.Add(this.lblTotDesconto);
            // Dock Right with width 215 puts the panel directly left of pnlTotais.
            this.pnlBalcao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlBalcao.Location = new System.Drawing.Point(383, 0);
            this.pnlBalcao.Name = "pnlBalcao";
            this.pnlBalcao.Size = new System.Drawing.Size(215, 62);
            this.pnlBalcao.TabIndex = 19;
            // 
            // edtValorAcrescimo
            // 
            this.edtValorAcrescimo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The surcharge field sits under its caption, both at x 112 and 93 wide. Its EditValue
            // starts at decimal zero.
            this.edtValorAcrescimo.Location = new System.Drawing.Point(112, 34);
            this.edtValorAcrescimo.Name = "edtValorAcrescimo";
            this.edtValorAcrescimo.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.edtValorAcrescimo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Bold RoyalBlue marks it as an editable money field.
            this.edtValorAcrescimo.Properties.Appearance.ForeColor = System.Drawing.Color.RoyalBlue;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.Appearance.Options.UseForeColor = true;
            // When read-only, the field takes the strip's RGB background and a larger 12-point
            // bold font.
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorAcrescimo.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorAcrescimo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtValorAcrescimo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            // Two decimals for display, editing and the mask, like the other money fields.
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
            this.edtValorAcrescimo.Size = new System.Drawing.Size(93, 20);
            this.edtValorAcrescimo.StyleController = this.styleController;
            this.edtValorAcrescimo.TabIndex = 17;
            // edtValorAcrescimo_Leave runs whenever focus leaves, valid or not.
            this.edtValorAcrescimo.Leave += new System.EventHandler(this.edtValorAcrescimo_Leave);
            // 
            // edtValorDesconto
            // 
            this.edtValorDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The discount field spans x 22 to 101 (22 + 79), the same right edge as its caption
            // (5 + 96 = 101). Its EditValue starts at decimal zero.
            this.edtValorDesconto.Location = new System.Drawing.Point(22, 34);
            this.edtValorDesconto.Name = "edtValorDesconto";
            this.edtValorDesconto.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.edtValorDesconto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The discount text is drawn in RGB 255, 103, 102. The read-only appearance repeats
            // that color, so discounts keep it even when locked.
            this.edtValorDesconto.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtValorDesconto.Properties.Appearance.Options.UseBackColor = true;
            this.edtValorDesconto.Properties.Appearance.Options.UseFont = true;
            this.edtValorDesconto.Properties.Appearance.Options.UseForeColor = true;
            this.edtValorDesconto.Properties.AppearanceReadOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            // Locked discounts also use the larger 12-point bold font.
            this.edtValorDesconto.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtValorDesconto.Properties.AppearanceReadOnly.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(102)))));
            this.edtValorDesconto.Properties.AppearanceReadOnly.Options.UseBackColor = true;
            this.edtValorDesconto.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtValorDesconto.Properties.AppearanceReadOnly.Options.UseForeColor = true;
            this.edtValorDesconto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.edtValorDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject18, "", null, null, true)});
            // Two decimals, as with the other money fields.
            this.edtValorDesconto.Properties.DisplayFormat.FormatString = "N02";
            this.edtValorDesconto.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.EditFormat.FormatString = "N02";
            this.edtValorDesconto.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtValorDesconto.Properties.Mask.EditMask = "N02";
            this.edtValorDesconto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.edtValorDesconto.Size = new System.Drawing.Size(79, 20);
            this.edtValorDesconto.StyleController = this.styleController;
            this.edtValorDesconto.TabIndex = 15;
            // edtValorDesconto_Leave mirrors the surcharge field's handler.
            this.edtValorDesconto.Leave += new System.EventHandler(this.edtValorDesconto_Leave);
            // 
            // lblTotAcrescimo
            // 
            this.lblTotAcrescimo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            // The "Acréscimos:" caption sits above edtValorAcrescimo, both at x 112 and 93 wide.
            this.lblTotAcrescimo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotAcrescimo.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotAcrescimo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotAcrescimo.Location = new System.Drawing.Point(112, 6);
            this.lblTotAcrescimo.Name = "lblTotAcrescimo";
            this.lblTotAcrescimo.Size = new System.Drawing.Size(93, 18);
            this.lblTotAcrescimo.TabIndex = 16;
            this.lblTotAcrescimo.Text = "Acréscimos:";
            // 
            // lblTotDesconto
            // 
            this.lblTotDesconto.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            // The "Descontos:" caption runs from 5 to 101, aligned with the discount field's right
            // edge.
            this.lblTotDesconto.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotDesconto.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotDesconto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotDesconto.Location = new System.Drawing.Point(5, 6);
            this.lblTotDesconto.Name = "lblTotDesconto";
            this.lblTotDesconto.Size = new System.Drawing.Size(96, 18);
            this.lblTotDesconto.TabIndex = 14;
            this.lblTotDesconto.Text = "Descontos:";
            // 
            // pnlTotais
            // 
            this.pnlTotais.Appearance.BackColor = System.Drawing.Color.White;
            // pnlTotais is white and borderless like the other bands.
            this.pnlTotais.Appearance.Options.UseBackColor = true;
            this.pnlTotais.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Captions sit on the top row at y 6 to 8, and value labels on the second row at y 28,
            // in two columns at x 7 and 112.
            this.pnlTotais.Controls.Add(this.lblTotPedido);
            this.pnlTotais.Controls.Add(this.lblTotalPedido);
            this.pnlTotais.Controls.Add(this.lblTotalProdutos);
            this.pnlTotais.Controls.Add(this.lblTotProdutos);
            // pnlTotais is docked right first among its siblings, so it keeps its 218 width at the
            // band's right edge.
            this.pnlTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlTotais.Location = new System.Drawing.Point(598, 0);
            this.pnlTotais.Name = "pnlTotais";
            this.pnlTotais.Size = new System.Drawing.Size(218, 62);
            this.pnlTotais.TabIndex = 20;
            // 
            // lblTotPedido
            // 
            this.lblTotPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            // The "Total:" caption sits over the order total at x 112.
            this.lblTotPedido.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotPedido.Location = new System.Drawing.Point(112, 6);
            this.lblTotPedido.Name = "lblTotPedido";
            this.lblTotPedido.Size = new System.Drawing.Size(98, 20);
            this.lblTotPedido.TabIndex = 10;
            this.lblTotPedido.Text = "Total:";
            // 
            // lblTotalPedido
            // 
            this.lblTotalPedido.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            // The order total is drawn white on RoyalBlue in bold, the strongest element of the
            // band.
            this.lblTotalPedido.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPedido.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblTotalPedido.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalPedido.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalPedido.Location = new System.Drawing.Point(112, 28);
            this.lblTotalPedido.Name = "lblTotalPedido";
            this.lblTotalPedido.Size = new System.Drawing.Size(98, 26);
            this.lblTotalPedido.TabIndex = 11;
            // The order total starts as "0,00", written with a comma as decimal separator, and
            // nothing here changes it.
            this.lblTotalPedido.Text = "0,00";
            // 
            // lblTotalProdutos
            // 
            this.lblTotalProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The products total is bold but uses no fill, which marks it as less important than
            // the order total next to it.
            this.lblTotalProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotalProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotalProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotalProdutos.Location = new System.Drawing.Point(7, 28);
            this.lblTotalProdutos.Name = "lblTotalProdutos";
            this.lblTotalProdutos.Size = new System.Drawing.Size(98, 26);
            this.lblTotalProdutos.TabIndex = 9;
            // The products total also starts as "0,00".
            this.lblTotalProdutos.Text = "0,00";
            // 
            // lblTotProdutos
            // 
            this.lblTotProdutos.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
            this.lblTotProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTotProdutos.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTotProdutos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTotProdutos.Location = new System.Drawing.Point(7, 8);
            this.lblTotProdutos.Name = "lblTotProdutos";
            this.lblTotProdutos.Size = new System.Drawing.Size(94, 17);
            this.lblTotProdutos.TabIndex = 8;
            this.lblTotProdutos.Text = "Produtos:";
            // 
            // pnlBotoesOperacoes
            // 
            this.pnlBotoesOperacoes.Appearance.BackColor = System.Drawing.Color.White;
            // The button row is white and borderless.
            this.pnlBotoesOperacoes.Appearance.Options.UseBackColor = true;
            this.pnlBotoesOperacoes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// With Left docking in reverse add order, btnItensExcluidos (added first) ends up rightmost
			// and btnSalvarPedido (added last) leftmost. This matches the Location values from 0
			// to 560.
			this.pnlBotoesOperacoes.Controls.Add(this.btnItensExcluidos);
			// The order the buttons are added in sets their left-to-right order, as the comment
			// above explains.
			this.pnlBotoesOperacoes.Controls.Add(this.btnAgendar);
            this.pnlBotoesOperacoes.Controls.Add(this.lblSenhaBalcao);
            this.pnlBotoesOperacoes.Controls.Add(this.btnPedidos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnProdutos);
            this.pnlBotoesOperacoes.Controls.Add(this.btnCadastroCliente);
            this.pnlBotoesOperacoes.Controls.Add(this.btnExtratoPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnFaturarPedido);
            this.pnlBotoesOperacoes.Controls.Add(this.btnSalvarPedido);
            // Dock Bottom with height 50 puts this row at the very bottom of pnlItemCenter, below
            // the totals band.
            this.pnlBotoesOperacoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoesOperacoes.Location = new System.Drawing.Point(2, 354);
            this.pnlBotoesOperacoes.Name = "pnlBotoesOperacoes";
            this.pnlBotoesOperacoes.Size = new System.Drawing.Size(816, 50);
            this.pnlBotoesOperacoes.TabIndex = 18;
            // 
            // btnItensExcluidos
            // 
            this.btnItensExcluidos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            // The orange RGB value 255, 128, 0 sets this button apart from the transparent command
            // buttons.
            this.btnItensExcluidos.Appearance.Options.UseBackColor = true;
            this.btnItensExcluidos.Appearance.Options.UseTextOptions = true;
            this.btnItensExcluidos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnItensExcluidos.Dock = System.Windows.Forms.DockStyle.Left;
            // Hidden controls are skipped by docking. With the seven visible buttons at 80 each
            // taking 0 to 560, this button fills 560 to 640 once shown.
            this.btnItensExcluidos.Location = new System.Drawing.Point(560, 0);
            this.btnItensExcluidos.Margin = new System.Windows.Forms.Padding(0);
            this.btnItensExcluidos.Name = "btnItensExcluidos";
            this.btnItensExcluidos.Size = new System.Drawing.Size(80, 50);
            this.btnItensExcluidos.TabIndex = 10;
            this.btnItensExcluidos.Tag = "-1";
            this.btnItensExcluidos.Text = "Itens Exc";
            this.btnItensExcluidos.ToolTip = "Itens Excluídos";
            this.btnItensExcluidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // Visible false hides the button at start, so it takes no space in the row.
            this.btnItensExcluidos.Visible = false;
            this.btnItensExcluidos.Click += new System.EventHandler(this.btnItensExcluidos_Click);
            // 
            // btnAgendar
            // 
			this.btnAgendar.Appearance.BackColor = System.Drawing.Color.Transparent;
            // Transparent fill lets the white row show behind the icon.
            this.btnAgendar.Appearance.Options.UseBackColor = true;
            this.btnAgendar.Appearance.Options.UseTextOptions = true;
            this.btnAgendar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // F8 is the shortcut of bbiAgendarPedido, not of this button, which has its own Click
            // handler.
            this.btnAgendar.Dock = System.Windows.Forms.DockStyle.Left;
            // food_opcoes is drawn above the text because ImageLocation is TopCenter, the same
            // layout all command buttons use.
            this.btnAgendar.Image = global::Zalneren.Forms.Properties.Resources.food_opcoes;
            this.btnAgendar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgendar.Location = new System.Drawing.Point(480, 0);
            this.btnAgendar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAgendar.Name = "btnAgendar";
            this.btnAgendar.Size = new System.Drawing.Size(80, 50);
            this.btnAgendar.TabIndex = 9;
            this.btnAgendar.Tag = "-1";
            this.btnAgendar.Text = "F8-Agendar";
            this.btnAgendar.ToolTip = "Agendar o pedido";
            this.btnAgendar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnAgendar.Click += new System.EventHandler(this.btnAgendar_Click);
            // 
            // lblSenhaBalcao
            // 
            this.lblSenhaBalcao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // The label is not docked but anchored bottom-right at x 681 + 127 = 808, eight pixels
            // in from the 816-wide row's right edge. It stays there as the row widens while the
            // docked buttons stay left, and it starts hidden with the text "Senha: 0".
            this.lblSenhaBalcao.Appearance.BackColor = System.Drawing.Color.Transparent;
            // Bold 12-point red text makes the ticket number readable from a distance.
            this.lblSenhaBalcao.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSenhaBalcao.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblSenhaBalcao.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // With vertical auto-size the label keeps its 127 width and grows only in height.
            this.lblSenhaBalcao.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSenhaBalcao.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblSenhaBalcao.Location = new System.Drawing.Point(681, 10);
            this.lblSenhaBalcao.Name = "lblSenhaBalcao";
            this.lblSenhaBalcao.Size = new System.Drawing.Size(127, 32);
            this.lblSenhaBalcao.TabIndex = 8;
            this.lblSenhaBalcao.Text = "Senha: 0";
            this.lblSenhaBalcao.Visible = false;
            // 
            // btnPedidos
            // 
            this.btnPedidos.Appearance.BackColor = System.Drawing.Color.Transparent;
            // Each command button is 80 by 50 with the image on top and wrapped text below.
            // WordWrap lets two-word texts split across lines.
            this.btnPedidos.Appearance.Options.UseBackColor = true;
            this.btnPedidos.Appearance.Options.UseTextOptions = true;
            this.btnPedidos.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPedidos.Dock = System.Windows.Forms.DockStyle.Left;
            // food_pedidos is the icon for the pending orders list.
            this.btnPedidos.Image = global::Zalneren.Forms.Properties.Resources.food_pedidos;
            this.btnPedidos.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPedidos.Location = new System.Drawing.Point(400, 0);
            this.btnPedidos.Margin = new System.Windows.Forms.Padding(0);
            this.btnPedidos.Name = "btnPedidos";
            this.btnPedidos.Size = new System.Drawing.Size(80, 50);
            this.btnPedidos.TabIndex = 5;
            this.btnPedidos.Tag = "-1";
            this.btnPedidos.Text = "F11-Pedidos";
            this.btnPedidos.ToolTip = "Abrir listagem de pedidos";
            this.btnPedidos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // btnPedidos_Click is separate from bbiPedidos_ItemClick, which F11 triggers.
            this.btnPedidos.Click += new System.EventHandler(this.btnPedidos_Click);
            // 
            // btnProdutos
            // 
            this.btnProdutos.Appearance.BackColor = System.Drawing.Color.Transparent;
            // This button sets no WordWrap, unlike its siblings, so "F5-Produtos" stays on one
            // line.
            this.btnProdutos.Appearance.Options.UseBackColor = true;
            this.btnProdutos.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnProdutos.Image = global::Zalneren.Forms.Properties.Resources.food_produtos;
            this.btnProdutos.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnProdutos.Location = new System.Drawing.Point(320, 0);
            this.btnProdutos.Margin = new System.Windows.Forms.Padding(0);
            this.btnProdutos.Name = "btnProdutos";
            this.btnProdutos.Size = new System.Drawing.Size(80, 50);
            this.btnProdutos.TabIndex = 4;
            this.btnProdutos.Tag = "-1";
            this.btnProdutos.Text = "F5-Produtos";
            this.btnProdutos.ToolTip = "Abrir listagem de produtos";
            this.btnProdutos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnProdutos.Click += new System.EventHandler(this.btnProdutos_Click);
            // 
            // btnCadastroCliente
            // 
            this.btnCadastroCliente.Appearance.BackColor = System.Drawing.Color.Transparent;
            // TabIndex 3, so Tab goes Salvar (0), Faturar (1), Extrato (2), Cliente (3), Produtos
            // (4), Pedidos (5), then Agendar (9).
            this.btnCadastroCliente.Appearance.Options.UseBackColor = true;
            this.btnCadastroCliente.Appearance.Options.UseTextOptions = true;
            this.btnCadastroCliente.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCadastroCliente.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCadastroCliente.Image = global::Zalneren.Forms.Properties.Resources.food_clientes;
            this.btnCadastroCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCadastroCliente.Location = new System.Drawing.Point(240, 0);
            this.btnCadastroCliente.Margin = new System.Windows.Forms.Padding(0);
            this.btnCadastroCliente.Name = "btnCadastroCliente";
            this.btnCadastroCliente.Size = new System.Drawing.Size(80, 50);
            this.btnCadastroCliente.TabIndex = 3;
            this.btnCadastroCliente.Tag = "-1";
            this.btnCadastroCliente.Text = "F4-Cliente";
            // The tooltip says it opens the quick customer registration, the same command as
            // bbiCadastroCliente on F4.
            this.btnCadastroCliente.ToolTip = "Abrir cadastro rápido de cliente";
            this.btnCadastroCliente.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnCadastroCliente.Click += new System.EventHandler(this.btnCadastroCliente_Click);
            // 
            // btnExtratoPedido
            // 
            this.btnExtratoPedido.Appearance.BackColor = System.Drawing.Color.Transparent;
            // The statement button uses the food_extrato icon.
            this.btnExtratoPedido.Appearance.Options.UseBackColor = true;
            this.btnExtratoPedido.Appearance.Options.UseTextOptions = true;
            this.btnExtratoPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnExtratoPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExtratoPedido.Image = global::Zalneren.Forms.Properties.Resources.food_extrato;
            this.btnExtratoPedido.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExtratoPedido.Location = new System.Drawing.Point(160, 0);
            this.btnExtratoPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnExtratoPedido.Name = "btnExtratoPedido";
            this.btnExtratoPedido.Size = new System.Drawing.Size(80, 50);
            this.btnExtratoPedido.TabIndex = 2;
            this.btnExtratoPedido.Tag = "-1";
            this.btnExtratoPedido.Text = "F6-Extrato";
            // The tooltip warns the operator that the order is saved before the statement is
            // shown.
            this.btnExtratoPedido.ToolTip = "Extrato do pedido (o pedido será salvo).";
            this.btnExtratoPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.btnExtratoPedido.Click += new System.EventHandler(this.btnExtratoPedido_Click);
            // 
            // btnFaturarPedido
            // 
            this.btnFaturarPedido.Appearance.BackColor = System.Drawing.Color.Transparent;
            // The invoice button is second from the left, at x 80 to 160.
            this.btnFaturarPedido.Appearance.Options.UseBackColor = true;
            this.btnFaturarPedido.Appearance.Options.UseTextOptions = true;
            this.btnFaturarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFaturarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFaturarPedido.Image = global::Zalneren.Forms.Properties.Resources.food_faturar;
            this.btnFaturarPedido.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnFaturarPedido.Location = new System.Drawing.Point(80, 0);
            this.btnFaturarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnFaturarPedido.Name = "btnFaturarPedido";
            this.btnFaturarPedido.Size = new System.Drawing.Size(80, 50);
            this.btnFaturarPedido.TabIndex = 1;
            this.btnFaturarPedido.Tag = "-1";
            this.btnFaturarPedido.Text = "F10-Faturar";
            this.btnFaturarPedido.ToolTip = "Faturar o pedido";
            this.btnFaturarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // btnFaturarPedido_Click is separate from the F10 item's handler.
            this.btnFaturarPedido.Click += new System.EventHandler(this.btnFaturarPedido_Click);
            // 
            // btnSalvarPedido
            // 
            this.btnSalvarPedido.Appearance.BackColor = System.Drawing.Color.Transparent;
            // The save button is leftmost, at x 0 to 80, and first in Tab order.
            this.btnSalvarPedido.Appearance.Options.UseBackColor = true;
            this.btnSalvarPedido.Appearance.Options.UseTextOptions = true;
            this.btnSalvarPedido.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSalvarPedido.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSalvarPedido.Image = global::Zalneren.Forms.Properties.Resources.food_salvar;
            this.btnSalvarPedido.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnSalvarPedido.Location = new System.Drawing.Point(0, 0);
            this.btnSalvarPedido.Margin = new System.Windows.Forms.Padding(0);
            this.btnSalvarPedido.Name = "btnSalvarPedido";
            this.btnSalvarPedido.Size = new System.Drawing.Size(80, 50);
            this.btnSalvarPedido.TabIndex = 0;
            this.btnSalvarPedido.Tag = "-1";
            this.btnSalvarPedido.Text = "F3-Salvar";
            this.btnSalvarPedido.ToolTip = "Salvar o pedido";
            this.btnSalvarPedido.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // btnSalvarPedido_Click is separate from bbiSalvarPedido_ItemClick, which F3 triggers.
            this.btnSalvarPedido.Click += new System.EventHandler(this.btnSalvarPedido_Click);
            // 
            // pnlUltimosPedidos
            // 
            this.pnlUltimosPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // Added Fill, Bottom, Bottom, Top, so docking goes the other way round. The header
            // pnlTotaisUltPedidos takes y 0 to 23, pnlGridUltimosProdutos takes the bottom 166
            // (240 to 406), the caption bar sits above it (215 to 240, since 240 − 25 = 215), and
            // the orders grid fills 23 to 215, which is 192 high.
            this.pnlUltimosPedidos.Controls.Add(this.grdUltimosPedidos);
            this.pnlUltimosPedidos.Controls.Add(this.pnlUltimosProdutos);
            this.pnlUltimosPedidos.Controls.Add(this.pnlGridUltimosProdutos);
            this.pnlUltimosPedidos.Controls.Add(this.pnlTotaisUltPedidos);
            // Dock Right with width 200 gives this column a fixed width, while pnlItemCenter
            // absorbs any widening.
            this.pnlUltimosPedidos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlUltimosPedidos.Location = new System.Drawing.Point(822, 42);
            this.pnlUltimosPedidos.Name = "pnlUltimosPedidos";
            this.pnlUltimosPedidos.Size = new System.Drawing.Size(200, 406);
            this.pnlUltimosPedidos.TabIndex = 2;
            // 
            // grdUltimosPedidos
            // 
            this.grdUltimosPedidos.ContextMenuStrip = this.cmsGridUltimosPedidos;
            // The grid reads its rows through bsUltimosPedidos. Its columns bind to Data and to
            // the member named by hintItemTotal.
            this.grdUltimosPedidos.DataSource = this.bsUltimosPedidos;
            this.grdUltimosPedidos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdUltimosPedidos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            // Its Location starts at y 23, right under the 23-pixel header bar.
            this.grdUltimosPedidos.Location = new System.Drawing.Point(0, 23);
            this.grdUltimosPedidos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdUltimosPedidos.MainView = this.grdvwUltimosPedidos;
            this.grdUltimosPedidos.Name = "grdUltimosPedidos";
            // The detail button editor must be registered here before gridColumnUltPedidosDetalhe
            // can use it.
            this.grdUltimosPedidos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDetalhePedido});
            this.grdUltimosPedidos.Size = new System.Drawing.Size(200, 192);
            this.grdUltimosPedidos.TabIndex = 16;
            // TabStop false keeps this list out of Tab order, so it is used by mouse only.
            this.grdUltimosPedidos.TabStop = false;
            this.grdUltimosPedidos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwUltimosPedidos});
            // 
            // cmsGridUltimosPedidos
            // 
            this.cmsGridUltimosPedidos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridUltimosPedidosIncluir});
            // The menu is attached to grdUltimosPedidos and has one item, which copies every item
            // of the chosen past order into the current one.
            this.cmsGridUltimosPedidos.Name = "cmsGridItens1";
            this.cmsGridUltimosPedidos.Size = new System.Drawing.Size(326, 26);
            // 
            // mniGridUltimosPedidosIncluir
            // 
            this.mniGridUltimosPedidosIncluir.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            // food_add is the same icon used by btnItemAdicionar and the recent-products menu.
            this.mniGridUltimosPedidosIncluir.Name = "mniGridUltimosPedidosIncluir";
            this.mniGridUltimosPedidosIncluir.Size = new System.Drawing.Size(325, 22);
            this.mniGridUltimosPedidosIncluir.Text = "Incluir todos itens deste pedido no pedido atual";
            this.mniGridUltimosPedidosIncluir.Click += new System.EventHandler(this.mniGridUltimosPedidosIncluir_Click);
            // 
            // grdvwUltimosPedidos
            // 
            this.grdvwUltimosPedidos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            // Empty area, group panel, headers, row lines and rows all use RGB 254, 255, 226. With
            // the grid lines hidden below, the list reads as one flat pale panel.
            this.grdvwUltimosPedidos.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwUltimosPedidos.Appearance.HeaderPanel.Options.UseForeColor = true;
            // The hide-selection appearance colors the selected row MidnightBlue with white text
            // while the grid does not have focus. The chosen past order stays marked while the
            // operator works elsewhere.
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwUltimosPedidos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwUltimosPedidos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HorzLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.Row.Options.UseBackColor = true;
            this.grdvwUltimosPedidos.Appearance.Row.Options.UseBorderColor = true;
            this.grdvwUltimosPedidos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.VertLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosPedidos.Appearance.VertLine.Options.UseBackColor = true;
            // No border keeps the pale list flush with its panel.
            this.grdvwUltimosPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grdvwUltimosPedidos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUltPedidosDetalhe,
            this.gridColumnUltPedidosData,
            this.gridColumnUltPedidosTotal});
            // The view belongs to grdUltimosPedidos; the grid lists it as MainView and in
            // ViewCollection.
            this.grdvwUltimosPedidos.GridControl = this.grdUltimosPedidos;
            this.grdvwUltimosPedidos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwUltimosPedidos.Name = "grdvwUltimosPedidos";
            // Incremental search lets typing jump to a matching row.
            this.grdvwUltimosPedidos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwUltimosPedidos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwUltimosPedidos.OptionsCustomization.AllowColumnMoving = false;
            // The column, footer and group-panel menus are all off. Unlike grdItens, this list
            // offers no way to reach the customization form.
            this.grdvwUltimosPedidos.OptionsMenu.EnableColumnMenu = false;
            this.grdvwUltimosPedidos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwUltimosPedidos.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdvwUltimosPedidos.OptionsPrint.ExpandAllDetails = true;
            // The filter panel, group panel, indicator and grid lines are all hidden.
            this.grdvwUltimosPedidos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwUltimosPedidos.OptionsView.ShowGroupPanel = false;
            this.grdvwUltimosPedidos.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwUltimosPedidos.OptionsView.ShowIndicator = false;
            this.grdvwUltimosPedidos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // The Flat paint style is set by name on the view; the grid's UseDefaultLookAndFeel is
            // false.
            this.grdvwUltimosPedidos.PaintStyleName = "Flat";
            // 
            // gridColumnUltPedidosDetalhe
            // 
            this.gridColumnUltPedidosDetalhe.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            // The header of the button column takes the list's pale color, so it does not stand
            // out as a heading.
            this.gridColumnUltPedidosDetalhe.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.gridColumnUltPedidosDetalhe.AppearanceHeader.Options.UseBackColor = true;
            // The column has no FieldName and only hosts the detail button, like the button
            // columns of grdItens.
            this.gridColumnUltPedidosDetalhe.ColumnEdit = this.repositoryItemButtonDetalhePedido;
            this.gridColumnUltPedidosDetalhe.Name = "gridColumnUltPedidosDetalhe";
            this.gridColumnUltPedidosDetalhe.Visible = true;
            this.gridColumnUltPedidosDetalhe.VisibleIndex = 0;
            // 33 pixels for the glyph column leaves 166 for date and total out of 200.
            this.gridColumnUltPedidosDetalhe.Width = 33;
            // 
            // repositoryItemButtonDetalhePedido
            // 
            this.repositoryItemButtonDetalhePedido.AutoHeight = false;
            // This appearance slot is given the same pale RGB as the rows, so the button's face
            // blends into the list.
            serializableAppearanceObject19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject19.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject19.Options.UseBackColor = true;
            this.repositoryItemButtonDetalhePedido.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonDetalhePedido.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject19, "", null, null, true)});
            // UltraFlat buttons draw without 3D edges, matching the flat list.
            this.repositoryItemButtonDetalhePedido.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonDetalhePedido.Name = "repositoryItemButtonDetalhePedido";
            this.repositoryItemButtonDetalhePedido.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // repositoryItemButtonDetalhePedido_ButtonClick receives the in-place editor as
            // sender, so the past order is found through the view's row.
            this.repositoryItemButtonDetalhePedido.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonDetalhePedido_ButtonClick);
            // 
            // gridColumnUltPedidosData
            // 
            this.gridColumnUltPedidosData.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // The column headers here are bold, unlike the items grid.
            this.gridColumnUltPedidosData.AppearanceHeader.Options.UseFont = true;
            this.gridColumnUltPedidosData.Caption = "Data:";
            // No DisplayFormat is set, so the value is shown in the default format for its type.
            this.gridColumnUltPedidosData.FieldName = "Data";
            this.gridColumnUltPedidosData.Name = "gridColumnUltPedidosData";
            // AllowEdit false keeps the value read-only. Sorting stays allowed, so clicking the
            // header sorts the list.
            this.gridColumnUltPedidosData.OptionsColumn.AllowEdit = false;
            this.gridColumnUltPedidosData.Visible = true;
            this.gridColumnUltPedidosData.VisibleIndex = 1;
            this.gridColumnUltPedidosData.Width = 77;
            // 
            // gridColumnUltPedidosTotal
            // 
            this.gridColumnUltPedidosTotal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumnUltPedidosTotal.AppearanceHeader.Options.UseFont = true;
            this.gridColumnUltPedidosTotal.Caption = "Total:";
            // The order total is shown with two decimals.
            this.gridColumnUltPedidosTotal.DisplayFormat.FormatString = "N02";
            this.gridColumnUltPedidosTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // FieldName is the value of hintItemTotal, the same string used as lblItemTotal's text
            // and the items grid's total caption. The column binds to whatever member carries that
            // name, so changing that string changes the binding too.
            this.gridColumnUltPedidosTotal.FieldName = hintItemTotal;
            this.gridColumnUltPedidosTotal.GroupFormat.FormatString = "N02";
            this.gridColumnUltPedidosTotal.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumnUltPedidosTotal.Name = "gridColumnUltPedidosTotal";
            this.gridColumnUltPedidosTotal.OptionsColumn.AllowEdit = false;
            this.gridColumnUltPedidosTotal.Visible = true;
            this.gridColumnUltPedidosTotal.VisibleIndex = 2;
            this.gridColumnUltPedidosTotal.Width = 89;
            // 
            // pnlUltimosProdutos
            // 
            this.pnlUltimosProdutos.Appearance.BackColor = System.Drawing.Color.DarkKhaki;
            // The DarkKhaki caption bar repeats the header color of pnlTotaisUltPedidos, which
            // marks where the recent products list begins.
            this.pnlUltimosProdutos.Appearance.Options.UseBackColor = true;
            this.pnlUltimosProdutos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlUltimosProdutos.Controls.Add(this.lblUltProdutos);
            this.pnlUltimosProdutos.Dock = System.Windows.Forms.DockStyle.Bottom;
            // Location y 215 matches the docking worked out for pnlUltimosPedidos.
            this.pnlUltimosProdutos.Location = new System.Drawing.Point(0, 215);
            this.pnlUltimosProdutos.Name = "pnlUltimosProdutos";
            this.pnlUltimosProdutos.Size = new System.Drawing.Size(200, 25);
            this.pnlUltimosProdutos.TabIndex = 1;
            // 
            // lblUltProdutos
            // 
            this.lblUltProdutos.Appearance.ForeColor = System.Drawing.Color.Black;
            // The caption label is placed by Location inside the 25-pixel bar.
            this.lblUltProdutos.Location = new System.Drawing.Point(7, 6);
            this.lblUltProdutos.Name = "lblUltProdutos";
            this.lblUltProdutos.Size = new System.Drawing.Size(138, 13);
            this.lblUltProdutos.TabIndex = 17;
            this.lblUltProdutos.Text = "Últimos produtos consumidos";
            // 
            // pnlGridUltimosProdutos
            // 
            this.pnlGridUltimosProdutos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The products grid panel has no border and holds only the grid.
            this.pnlGridUltimosProdutos.Controls.Add(this.grdUltimosProdutos);
            // Docked bottom with height 166, it takes y 240 to 406 of the column.
            this.pnlGridUltimosProdutos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGridUltimosProdutos.Location = new System.Drawing.Point(0, 240);
            this.pnlGridUltimosProdutos.Name = "pnlGridUltimosProdutos";
            this.pnlGridUltimosProdutos.Size = new System.Drawing.Size(200, 166);
            this.pnlGridUltimosProdutos.TabIndex = 18;
            // 
            // grdUltimosProdutos
            // 
            this.grdUltimosProdutos.ContextMenuStrip = this.cmsGridUltimosProdutos;
            // Fill makes the grid take the whole 200 x 166 panel.
            this.grdUltimosProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            // The navigator buttons are disabled and hidden as in the other two grids.
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Append.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.CancelEdit.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Edit.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.EndEdit.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Remove.Enabled = false;
            this.grdUltimosProdutos.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.grdUltimosProdutos.Location = new System.Drawing.Point(0, 0);
            this.grdUltimosProdutos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdUltimosProdutos.MainView = this.grdvwUltimosProdutos;
            this.grdUltimosProdutos.Name = "grdUltimosProdutos";
            // Both the detail button and the description memo are registered here so the two
            // columns can use them.
            this.grdUltimosProdutos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDetalheProduto,
            this.repositoryItemUltDescricaoExcecoes});
            this.grdUltimosProdutos.Size = new System.Drawing.Size(200, 166);
            this.grdUltimosProdutos.TabIndex = 17;
            // TabStop false keeps this list out of Tab order too.
            this.grdUltimosProdutos.TabStop = false;
            this.grdUltimosProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvwUltimosProdutos});
            // 
            // cmsGridUltimosProdutos
            // 
            this.cmsGridUltimosProdutos.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniGridUltimosProdutosIncluir});
            this.cmsGridUltimosProdutos.Name = "cmsGridItens1";
            // The menu's single item adds the product in the clicked row to the current order.
            this.cmsGridUltimosProdutos.Size = new System.Drawing.Size(282, 26);
            // 
            // mniGridUltimosProdutosIncluir
            // 
            this.mniGridUltimosProdutosIncluir.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.mniGridUltimosProdutosIncluir.Name = "mniGridUltimosProdutosIncluir";
            this.mniGridUltimosProdutosIncluir.Size = new System.Drawing.Size(281, 22);
            // mniGridUltimosProdutosIncluir_Click handles that addition.
            this.mniGridUltimosProdutosIncluir.Text = "Adicionar este produto no pedido atual";
            this.mniGridUltimosProdutosIncluir.Click += new System.EventHandler(this.mniGridUltimosProdutosIncluir_Click);
            // 
            // grdvwUltimosProdutos
            // 
            this.grdvwUltimosProdutos.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            // Same pale RGB 254, 255, 226 scheme as the recent-orders list.
            this.grdvwUltimosProdutos.Appearance.Empty.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.Empty.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvwUltimosProdutos.Appearance.HeaderPanel.Options.UseForeColor = true;
            // As in the orders list, the selected row stays MidnightBlue with white text when the
            // grid loses focus.
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.MidnightBlue;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.White;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.grdvwUltimosProdutos.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvwUltimosProdutos.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HorzLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.Row.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.Row.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.Appearance.Row.Options.UseBorderColor = true;
            this.grdvwUltimosProdutos.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.VertLine.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.grdvwUltimosProdutos.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvwUltimosProdutos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grdvwUltimosProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUltProdutosDetalhe,
            this.gridColumnUlt_ItemDescricaoExcecao});
            // The view belongs to grdUltimosProdutos and shows two columns, a detail button and
            // the description.
            this.grdvwUltimosProdutos.GridControl = this.grdUltimosProdutos;
            this.grdvwUltimosProdutos.GroupFormat = "{0} : [#image]{1} {2}";
            this.grdvwUltimosProdutos.Name = "grdvwUltimosProdutos";
            this.grdvwUltimosProdutos.OptionsBehavior.AllowIncrementalSearch = true;
            this.grdvwUltimosProdutos.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdvwUltimosProdutos.OptionsCustomization.AllowColumnMoving = false;
            // Column, footer and group-panel menus are off, as in the orders list.
            this.grdvwUltimosProdutos.OptionsMenu.EnableColumnMenu = false;
            this.grdvwUltimosProdutos.OptionsMenu.EnableFooterMenu = false;
            this.grdvwUltimosProdutos.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdvwUltimosProdutos.OptionsPrint.ExpandAllDetails = true;
            // RowAutoHeight lets rows grow so the multi-line memo description shows in full.
            this.grdvwUltimosProdutos.OptionsView.RowAutoHeight = true;
            this.grdvwUltimosProdutos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvwUltimosProdutos.OptionsView.ShowGroupPanel = false;
            this.grdvwUltimosProdutos.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdvwUltimosProdutos.OptionsView.ShowIndicator = false;
            this.grdvwUltimosProdutos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // The same Flat paint style as the orders list.
            this.grdvwUltimosProdutos.PaintStyleName = "Flat";
            // 
            // gridColumnUltProdutosDetalhe
            // 
            this.gridColumnUltProdutosDetalhe.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            // The button column header blends into the list like the one in the orders grid.
            this.gridColumnUltProdutosDetalhe.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            this.gridColumnUltProdutosDetalhe.AppearanceHeader.Options.UseBackColor = true;
            // The column is unbound and holds the product detail button.
            this.gridColumnUltProdutosDetalhe.ColumnEdit = this.repositoryItemButtonDetalheProduto;
            this.gridColumnUltProdutosDetalhe.Name = "gridColumnUltProdutosDetalhe";
            this.gridColumnUltProdutosDetalhe.Visible = true;
            this.gridColumnUltProdutosDetalhe.VisibleIndex = 0;
            // 29 for the button plus 168 for the description is 197 of the 200-pixel column.
            this.gridColumnUltProdutosDetalhe.Width = 29;
            // 
            // repositoryItemButtonDetalheProduto
            // 
            this.repositoryItemButtonDetalheProduto.AutoHeight = false;
            // This appearance slot also takes the list's pale RGB, so the button blends in.
            serializableAppearanceObject20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(226)))));
            serializableAppearanceObject20.Options.UseBackColor = true;
            this.repositoryItemButtonDetalheProduto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("repositoryItemButtonDetalheProduto.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject20, "", null, null, true)});
            // The detail button is drawn UltraFlat like the one in the orders list.
            this.repositoryItemButtonDetalheProduto.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonDetalheProduto.Name = "repositoryItemButtonDetalheProduto";
            this.repositoryItemButtonDetalheProduto.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // repositoryItemButtonDetalheProduto_ButtonClick is the product list's counterpart of
            // the order detail handler.
            this.repositoryItemButtonDetalheProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonDetalheProduto_ButtonClick);
            // 
            // gridColumnUlt_ItemDescricaoExcecao
            // 
            this.gridColumnUlt_ItemDescricaoExcecao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // The header of the description column is bold.
            this.gridColumnUlt_ItemDescricaoExcecao.AppearanceHeader.Options.UseFont = true;
            this.gridColumnUlt_ItemDescricaoExcecao.Caption = "Produto";
            // The memo editor lets the description and its exceptions span several lines.
            this.gridColumnUlt_ItemDescricaoExcecao.ColumnEdit = this.repositoryItemUltDescricaoExcecoes;
            this.gridColumnUlt_ItemDescricaoExcecao.FieldName = "_FoodsItemDescricaoExcecao";
            this.gridColumnUlt_ItemDescricaoExcecao.Name = "gridColumnUlt_ItemDescricaoExcecao";
            // AllowEdit false keeps the memo read-only.
            this.gridColumnUlt_ItemDescricaoExcecao.OptionsColumn.AllowEdit = false;
            this.gridColumnUlt_ItemDescricaoExcecao.Visible = true;
            this.gridColumnUlt_ItemDescricaoExcecao.VisibleIndex = 1;
            this.gridColumnUlt_ItemDescricaoExcecao.Width = 168;
            // 
            // repositoryItemUltDescricaoExcecoes
            // 
            this.repositoryItemUltDescricaoExcecoes.Name = "repositoryItemUltDescricaoExcecoes";
            // 
            // pnlTotaisUltPedidos
            // 
            this.pnlTotaisUltPedidos.Appearance.BackColor = System.Drawing.Color.DarkKhaki;
            // The header bar uses DarkKhaki to mark the top of the recent-orders section.
            this.pnlTotaisUltPedidos.Appearance.Options.UseBackColor = true;
            this.pnlTotaisUltPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // pnlQtdPedidos docks right at 70 wide (130 to 200), and the caption label is placed
            // by Location on the left.
            this.pnlTotaisUltPedidos.Controls.Add(this.pnlQtdPedidos);
            this.pnlTotaisUltPedidos.Controls.Add(this.lblUltimosPedidos);
            // Dock Top with height 23 is the first docking pass of pnlUltimosPedidos, because this
            // panel was added last.
            this.pnlTotaisUltPedidos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTotaisUltPedidos.Location = new System.Drawing.Point(0, 0);
            this.pnlTotaisUltPedidos.Name = "pnlTotaisUltPedidos";
            this.pnlTotaisUltPedidos.Size = new System.Drawing.Size(200, 23);
            this.pnlTotaisUltPedidos.TabIndex = 0;
            // 
            // pnlQtdPedidos
            // 
            this.pnlQtdPedidos.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(123)))), ((int)(((byte)(88)))));
            // The count box uses the darker olive RGB 122, 123, 88, which sets it off from the
            // DarkKhaki bar.
            this.pnlQtdPedidos.Appearance.Options.UseBackColor = true;
            this.pnlQtdPedidos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlQtdPedidos.Controls.Add(this.lblUltPedidosQtde);
            // Right dock keeps the count box at the bar's right end.
            this.pnlQtdPedidos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlQtdPedidos.Location = new System.Drawing.Point(130, 0);
            this.pnlQtdPedidos.Name = "pnlQtdPedidos";
            this.pnlQtdPedidos.Size = new System.Drawing.Size(70, 23);
            this.pnlQtdPedidos.TabIndex = 19;
            // 
            // lblUltPedidosQtde
            // 
            this.lblUltPedidosQtde.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            // The count is drawn white, bold and centered in the 60 x 15 label.
            this.lblUltPedidosQtde.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblUltPedidosQtde.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblUltPedidosQtde.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblUltPedidosQtde.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblUltPedidosQtde.Location = new System.Drawing.Point(5, 3);
            this.lblUltPedidosQtde.Name = "lblUltPedidosQtde";
            this.lblUltPedidosQtde.Size = new System.Drawing.Size(60, 15);
            this.lblUltPedidosQtde.TabIndex = 18;
            // The count starts as "0", and nothing in this method changes it.
            this.lblUltPedidosQtde.Text = "0";
            // 
            // lblUltimosPedidos
            // 
            this.lblUltimosPedidos.Appearance.ForeColor = System.Drawing.Color.Black;
            // The caption label is placed by Location at the left of the bar.
            this.lblUltimosPedidos.Location = new System.Drawing.Point(7, 5);
            this.lblUltimosPedidos.Name = "lblUltimosPedidos";
            this.lblUltimosPedidos.Size = new System.Drawing.Size(74, 13);
            this.lblUltimosPedidos.TabIndex = 18;
            this.lblUltimosPedidos.Text = "Últimos pedidos";
            // 
            // pnlItemTop
            // 
            this.pnlItemTop.Appearance.BackColor = System.Drawing.Color.White;
            // The entry row is white and borderless. Tab goes lkpItem (0), quantity (2), unit
            // value (3), then the add button (7); the total (5) is skipped because its TabStop is
            // false.
            this.pnlItemTop.Appearance.Options.UseBackColor = true;
            this.pnlItemTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // The labels are added before the editors, so they are drawn on top of them where the
            // two overlap.
            this.pnlItemTop.Controls.Add(this.lblItemTotal);
            this.pnlItemTop.Controls.Add(this.lblItemValor);
            this.pnlItemTop.Controls.Add(this.lblItemQuantidade);
            this.pnlItemTop.Controls.Add(this.btnItemAdicionar);
            this.pnlItemTop.Controls.Add(this.edtItemTotal);
            this.pnlItemTop.Controls.Add(this.edtItemValor);
            this.pnlItemTop.Controls.Add(this.edtItemQuantidade);
            this.pnlItemTop.Controls.Add(this.lkpItem);
            // Dock Top with height 40 is the first docking pass inside pnlItens, because this
            // panel was added last.
            this.pnlItemTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlItemTop.Location = new System.Drawing.Point(2, 2);
            this.pnlItemTop.Name = "pnlItemTop";
            this.pnlItemTop.Size = new System.Drawing.Size(1020, 40);
            this.pnlItemTop.TabIndex = 0;
            // 
            // lblItemTotal
            // 
            this.lblItemTotal.Appearance.BackColor = System.Drawing.Color.White;
            // lblItemTotal sits inside the area of edtItemTotal, its box at 598,10 size 89 x 17
            // lying within 596,9 size 93 x 20. Added first, it covers the editor with its DimGray
            // hint text until it is hidden or moved.
            this.lblItemTotal.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblItemTotal.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemTotal.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemTotal.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemTotal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemTotal.Location = new System.Drawing.Point(598, 10);
            this.lblItemTotal.Name = "lblItemTotal";
            this.lblItemTotal.Size = new System.Drawing.Size(89, 17);
            this.lblItemTotal.TabIndex = 6;
            // The text is hintItemTotal, the same string used as the grid caption and as a
            // FieldName in the recent-orders grid.
            this.lblItemTotal.Text = hintItemTotal;
            // 
            // lblItemValor
            // 
            this.lblItemValor.Appearance.BackColor = System.Drawing.Color.White;
            // lblItemValor covers edtItemValor the same way, 499,10 size 89 x 17 within 498,9 size
            // 93 x 20.
            this.lblItemValor.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblItemValor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemValor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemValor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemValor.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemValor.Location = new System.Drawing.Point(499, 10);
            this.lblItemValor.Name = "lblItemValor";
            this.lblItemValor.Size = new System.Drawing.Size(89, 17);
            this.lblItemValor.TabIndex = 4;
            // The hint text comes from hintItemValor, which must be set before this method runs.
            this.lblItemValor.Text = hintItemValor;
            // 
            // lblItemQuantidade
            // 
            this.lblItemQuantidade.Appearance.BackColor = System.Drawing.Color.White;
            // lblItemQuantidade covers edtItemQuantidade, 407,10 size 84 x 17 within 405,9 size 88
            // x 20.
            this.lblItemQuantidade.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lblItemQuantidade.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblItemQuantidade.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblItemQuantidade.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblItemQuantidade.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblItemQuantidade.Location = new System.Drawing.Point(407, 10);
            this.lblItemQuantidade.Name = "lblItemQuantidade";
            this.lblItemQuantidade.Size = new System.Drawing.Size(84, 17);
            this.lblItemQuantidade.TabIndex = 1;
            // The hint text comes from hintItemQuantidade.
            this.lblItemQuantidade.Text = hintItemQuantidade;
            // 
            // btnItemAdicionar
            // 
            this.btnItemAdicionar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            // This is the same teal as btnClienteProcurar, the screen's other main action button.
            this.btnItemAdicionar.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnItemAdicionar.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(206)))), ((int)(((byte)(157)))));
            this.btnItemAdicionar.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnItemAdicionar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btnItemAdicionar.Appearance.Options.UseBackColor = true;
            this.btnItemAdicionar.Appearance.Options.UseBorderColor = true;
            this.btnItemAdicionar.Appearance.Options.UseFont = true;
            this.btnItemAdicionar.Appearance.Options.UseForeColor = true;
            this.btnItemAdicionar.Appearance.Options.UseTextOptions = true;
            this.btnItemAdicionar.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			// No border, so the teal fill is the button's only outline.
			this.btnItemAdicionar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // food_add is drawn on the left of the text because ImageLocation is MiddleLeft,
            // unlike the command buttons below the grid.
            this.btnItemAdicionar.Image = global::Zalneren.Forms.Properties.Resources.food_add;
            this.btnItemAdicionar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            // The button sits at x 693, just past the total field's right edge at 689 (596 + 93).
            this.btnItemAdicionar.Location = new System.Drawing.Point(693, 8);
            this.btnItemAdicionar.Margin = new System.Windows.Forms.Padding(0);
            this.btnItemAdicionar.Name = "btnItemAdicionar";
            this.btnItemAdicionar.Size = new System.Drawing.Size(94, 23);
            this.btnItemAdicionar.TabIndex = 7;
            this.btnItemAdicionar.Tag = "-1";
            this.btnItemAdicionar.Text = "Adicionar";
            this.btnItemAdicionar.ToolTip = "Adicionar o produto ao pedido";
            this.btnItemAdicionar.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // btnItemAdicionar_Click runs on a mouse click or when the button is pressed with the
            // keyboard.
            this.btnItemAdicionar.Click += new System.EventHandler(this.btnItemAdicionar_Click);
            // Enter fires as soon as Tab lands on the button after the unit value, before any
            // press. btnItemAdicionar_Enter therefore runs on keyboard navigation alone.
            this.btnItemAdicionar.Enter += new System.EventHandler(this.btnItemAdicionar_Enter);
            // 
            // edtItemTotal
            // 
            this.edtItemTotal.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // The EditValue above starts the total at decimal 1.
            this.edtItemTotal.Location = new System.Drawing.Point(596, 9);
            this.edtItemTotal.Name = "edtItemTotal";
            this.edtItemTotal.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtItemTotal.Properties.Appearance.Options.UseForeColor = true;
            // When read-only, the total uses a regular 8.25-point font.
            this.edtItemTotal.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtItemTotal.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtItemTotal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, "", null, null, true)});
            // The total is shown, edited and masked with two decimals.
            this.edtItemTotal.Properties.DisplayFormat.FormatString = "N02";
            this.edtItemTotal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.EditFormat.FormatString = "N02";
            this.edtItemTotal.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemTotal.Properties.Mask.EditMask = "N02";
            // Read-only means the total is not typed. With styleController it takes the Azure
            // read-only background.
            this.edtItemTotal.Properties.ReadOnly = true;
            this.edtItemTotal.Size = new System.Drawing.Size(93, 20);
            this.edtItemTotal.StyleController = this.styleController;
            this.edtItemTotal.TabIndex = 5;
            // TabStop false means Tab never lands here. The Enter and Validated handlers below run
            // only when the field is clicked or focused from code.
            this.edtItemTotal.TabStop = false;
            this.edtItemTotal.Enter += new System.EventHandler(this.edtItemTotal_Enter);
            this.edtItemTotal.Validated += new System.EventHandler(this.edtItemTotal_Validated);
            // 
            // edtItemValor
            // 
            this.edtItemValor.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // The EditValue above starts the unit value at decimal 1, with a white background set
            // on the editor itself.
            this.edtItemValor.Location = new System.Drawing.Point(498, 9);
            this.edtItemValor.Name = "edtItemValor";
            this.edtItemValor.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.edtItemValor.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtItemValor.Properties.Appearance.Options.UseBackColor = true;
            this.edtItemValor.Properties.Appearance.Options.UseForeColor = true;
            this.edtItemValor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject22, "", null, null, true)});
            // Display and edit format are N04 while the mask is N03. Typing is bounded by the
            // three-decimal mask, and a value of 1 set from code shows as 1.0000 with the
            // culture's separator.
            this.edtItemValor.Properties.DisplayFormat.FormatString = "N04";
            this.edtItemValor.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.EditFormat.FormatString = "N04";
            this.edtItemValor.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemValor.Properties.Mask.EditMask = "N03";
            this.edtItemValor.Size = new System.Drawing.Size(93, 20);
            this.edtItemValor.StyleController = this.styleController;
            this.edtItemValor.TabIndex = 3;
            // edtItemValor_Enter and edtItemValor_Validated follow the same enter, then
            // leave-and-validate pattern as the other entry fields.
            this.edtItemValor.Enter += new System.EventHandler(this.edtItemValor_Enter);
            this.edtItemValor.Validated += new System.EventHandler(this.edtItemValor_Validated);
            // 
            // edtItemQuantidade
            // 
            this.edtItemQuantidade.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // The EditValue above starts the quantity at decimal 1.
            this.edtItemQuantidade.Location = new System.Drawing.Point(405, 9);
            this.edtItemQuantidade.Name = "edtItemQuantidade";
            this.edtItemQuantidade.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.edtItemQuantidade.Properties.Appearance.Options.UseForeColor = true;
            // When read-only, the quantity switches to a 12-point regular font.
            this.edtItemQuantidade.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.edtItemQuantidade.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.edtItemQuantidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject23, "", null, null, true)});
            // The quantity is shown and typed with three decimals, so 0.25 appears as 0.250.
            this.edtItemQuantidade.Properties.DisplayFormat.FormatString = "N03";
            this.edtItemQuantidade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuantidade.Properties.EditFormat.FormatString = "N03";
            this.edtItemQuantidade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.edtItemQuantidade.Properties.Mask.EditMask = "N03";
            this.edtItemQuantidade.Size = new System.Drawing.Size(88, 20);
            this.edtItemQuantidade.StyleController = this.styleController;
            this.edtItemQuantidade.TabIndex = 2;
            this.edtItemQuantidade.Enter += new System.EventHandler(this.edtItemQuantidade_Enter);
            // edtItemQuantidade_Validated runs after the quantity is confirmed by leaving the
            // field.
            this.edtItemQuantidade.Validated += new System.EventHandler(this.edtItemQuantidade_Validated);
            // 
            // lkpItem
            // 
            this.lkpItem.EditValue = hintItemCodigoNome;
            // The EditValue above takes hintItemCodigoNome, read when this method runs, and the
            // DimGray fore color marks it as a hint. The lookup has TabIndex 0 in the entry row.
            this.lkpItem.Location = new System.Drawing.Point(10, 9);
            this.lkpItem.Name = "lkpItem";
            this.lkpItem.Properties.Appearance.ForeColor = System.Drawing.Color.DimGray;
            this.lkpItem.Properties.Appearance.Options.UseForeColor = true;
            // AutoComplete completes typed text with a matching entry from the editor's Items
            // list, which this method leaves empty.
            this.lkpItem.Properties.AutoComplete = true;
            // There are two buttons, a Plus and a glyph that carries F5, the same key as
            // bbiProdutos' ItemShortcut. The glyph image comes from the
            // "lkpItem.Properties.Buttons" resource key.
            this.lkpItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject24, "", null, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject("lkpItem.Properties.Buttons"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F5), serializableAppearanceObject25, "", null, null, true)});
            // At 389 wide from x 10, the lookup ends at 399, before the quantity field at 405.
            this.lkpItem.Size = new System.Drawing.Size(389, 20);
            this.lkpItem.StyleController = this.styleController;
            this.lkpItem.TabIndex = 0;
            this.lkpItem.ToolTip = "Busca o item pelo código ou nome";
            this.lkpItem.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // lkpItem_ButtonClick is raised for both buttons and gets the pressed one in its event
            // arguments.
            this.lkpItem.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpItem_ButtonClick);
            this.lkpItem.Enter += new System.EventHandler(this.lkpItem_Enter);
            // lkpItem_Validated runs when focus leaves the lookup, on the way to the quantity
            // field.
            this.lkpItem.Validated += new System.EventHandler(this.lkpItem_Validated);
            // 
            // pnlBotton
            // 
            this.pnlBotton.Appearance.BackColor = System.Drawing.Color.White;
            // pnlBotton is a 13-pixel white strip, docked first by the form because it was added
            // last.
            this.pnlBotton.Appearance.Options.UseBackColor = true;
            this.pnlBotton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotton.Location = new System.Drawing.Point(0, 548);
            this.pnlBotton.Name = "pnlBotton";
            this.pnlBotton.Size = new System.Drawing.Size(1024, 13);
            this.pnlBotton.TabIndex = 10;
            // 
            // bbiAgendarPedido
            // 
            this.bbiAgendarPedido.Caption = "Agendar Pedido";
            // Id 61 is the highest item Id, one below MaxItemId.
            this.bbiAgendarPedido.Id = 61;
            // F8 is the key that btnAgendar's text "F8-Agendar" names.
            this.bbiAgendarPedido.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F8);
            this.bbiAgendarPedido.Name = "bbiAgendarPedido";
            // bbiAgendarPedido_ItemClick is separate from btnAgendar_Click.
            this.bbiAgendarPedido.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.bbiAgendarPedido_ItemClick);
            // 
            // FormFoodsLancamentoDeliveryBalcao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // ClientSize 1024 x 561 is the design size all docking numbers above are worked from:
            // the 123 top strip, the 425 middle and the 13 bottom strip add up to 561.
            this.ClientSize = new System.Drawing.Size(1024, 561);
            // Added Fill, Top, Bottom, so docking takes pnlBotton first, then pnlCliente, and
            // pnlItens fills what remains. If pnlItens were added after the strips, it would be
            // docked first and the strips would overlap it.
            this.Controls.Add(this.pnlItens);
            this.Controls.Add(this.pnlCliente);
            this.Controls.Add(this.pnlBotton);
            // MinimumSize is the outer window size, title bar and borders included, so the client
            // area can shrink to a bit less than 794 x 593.
            this.MinimumSize = new System.Drawing.Size(794, 593);
            // Name is the string this form reports as its Name property.
            this.Name = "FormFoodsLancamentoDeliveryBalcaoL2";
            this.Text = "Foods - Delivery / Balcão";
            // FormClosing runs before the form closes and can cancel the close.
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormFoodsLancamentoDeliveryBalcao_FormClosing);
            // Load runs before the form is first displayed, and Shown runs right after it appears.
            // Work that needs visible controls or focus belongs in the Shown handler.
            this.Load += new System.EventHandler(this.FormFoodsLancamentoDeliveryBalcao_Load);
            this.Shown += new System.EventHandler(this.FormFoodsLancamentoDeliveryBalcao_Shown);
            // The form's KeyDown sees keys typed into child controls only when KeyPreview is true,
            // and this method does not set it.
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormFoodsLancamentoDeliveryBalcao_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpFilial.Properties)).EndInit();
            // ResumeLayout(false) lifts the suspension without laying out. PerformLayout then
            // forces one pass now for panels whose children are placed by Location and Anchor.
            this.pnlCliente.ResumeLayout(false);
            this.pnlCliente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barmMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClienteEndereco)).EndInit();
            this.pnlClienteEndereco.ResumeLayout(false);
            this.pnlClienteEndereco.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrevisaoTempo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClienteEnderecoCompleto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteNome.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClienteTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItens)).EndInit();
            // Panels whose children are all docked only resume here. Their docking runs when the
            // form itself lays out.
            this.pnlItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemCenter)).EndInit();
            this.pnlItemCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensGrid)).EndInit();
            this.pnlItensGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdItens)).EndInit();
            // Resuming the context menus lets their items be measured before they are first
            // opened.
            this.cmsGridItens.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsPedidoItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemAlterar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemExcluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDescricao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlItensTotais)).EndInit();
            this.pnlItensTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDelivery)).EndInit();
            this.pnlDelivery.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtValorFrete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRetirarNoBalcao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTransportadora.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBalcao)).EndInit();
            this.pnlBalcao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtValorAcrescimo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorDesconto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotais)).EndInit();
            this.pnlTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotoesOperacoes)).EndInit();
            // The button row is resumed like the other panels, and its eight left-docked buttons
            // are stacked when the form lays out.
            this.pnlBotoesOperacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUltimosPedidos)).EndInit();
            this.pnlUltimosPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUltimosPedidos)).EndInit();
            this.cmsGridUltimosPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsUltimosPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUltimosPedidos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDetalhePedido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUltimosProdutos)).EndInit();
            this.pnlUltimosProdutos.ResumeLayout(false);
            // pnlUltimosProdutos holds a Location-placed label, so it gets an explicit layout
            // pass.
            this.pnlUltimosProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGridUltimosProdutos)).EndInit();
            this.pnlGridUltimosProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdUltimosProdutos)).EndInit();
            this.cmsGridUltimosProdutos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdvwUltimosProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDetalheProduto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUltDescricaoExcecoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTotaisUltPedidos)).EndInit();
            this.pnlTotaisUltPedidos.ResumeLayout(false);
            // The header bar also holds a Location-placed label next to its docked count box, so
            // it gets a layout pass too.
            this.pnlTotaisUltPedidos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlQtdPedidos)).EndInit();
            this.pnlQtdPedidos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlItemTop)).EndInit();
            this.pnlItemTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtItemTotal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemValor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtItemQuantidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsUltimosProdutos)).EndInit();
            // The form resumes last without an immediate pass. Its outer docking of pnlBotton,
            // pnlCliente and pnlItens is then computed on the next layout, at the latest when the
            // form is first shown.
            this.ResumeLayout(false);

        }
        #endregion
    }
}
