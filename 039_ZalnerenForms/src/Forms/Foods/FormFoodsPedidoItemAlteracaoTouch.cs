/*
 * Drives a touch-screen dialog that edits one order line, its extra flavour lines and its
 * exceptions. `Shown` loads the main line plus up to five flavour lines and the stored exceptions,
 * builds the lists, then fills the value fields. Checking flavours reprices the line from each
 * flavour's price. Editing exceptions goes through `validarExcecao`, which normalises the quantity
 * and selection and rebuilds the surcharge. Every value change ends in `atualizarTotais`. Saving
 * validates, splits quantity, discount and surcharge evenly over the selected lines, writes them,
 * and reports `OK`; delete, cancel and exit close with `Yes`, `Abort` and `Cancel`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using Zalneren.BLL;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Forms.Pesquisa;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoItemAlteracaoTouch : FormBase
    {
        #region Variaveis

        /// <summary>
        /// Public so the caller can hand in an already loaded configuration; `Shown` only loads it
        /// when it is still null.
        /// </summary>
        public FoodsConfig _foodsConfig;
        /// <summary>
        /// Discount amount and percentage as they stood after the last `atualizarTotais` call. The
        /// `Leave` handlers compare against these, so tabbing through a field without changing it
        /// does not trigger a recalculation.
        /// </summary>
        private decimal _bkpDesconto = decimal.Zero;
        private decimal _bkpDescontoPerc = decimal.Zero;

        /// <summary>
        /// Line passed in by the caller. It may be the main line or one of its flavour lines;
        /// `Shown` follows `GipHandleOrigem` back to the main line either way.
        /// </summary>
        public TempPedidosItem _tempPedidosItem;
        public Vendedores _vendedorItem;

        /// <summary>
        /// Flavour lines stored for the main line when the form opened, in list order. On save,
        /// position N of this list is the row deleted when slot N+2 ends up empty.
        /// </summary>
        private IList<TempPedidosItem> _listaComposicaoAtual;
        /// <summary>
        /// Exception rows stored for the main line. `salvarItensPedido` deletes all of them and
        /// empties the list before inserting the current selection.
        /// </summary>
        private IList<TempPedidosItemExcecao> _listaExcecoesItemAtual;
        /// <summary>
        /// Main line; its product and groups decide which flavours and exceptions are offered.
        /// </summary>
        private TempPedidosItem _itemComposicao1;
        /// <summary>
        /// Slots 2 to 6 are the extra flavours. A slot with no stored line is a fresh entity with
        /// `Handle` 0, which makes the save insert it; a null `IteHandle` means the slot is unused
        /// and its stored row, if any, is deleted.
        /// </summary>
        private TempPedidosItem _itemComposicao2;
        private TempPedidosItem _itemComposicao3;
        private TempPedidosItem _itemComposicao4;
        private TempPedidosItem _itemComposicao5;
        private TempPedidosItem _itemComposicao6;
        private Itens _itens;
        private Grupos2 _grupo2;
        private Grupos3 _grupo3;
        private LoteEstoque _loteEstoque;
        /// <summary>
        /// Active products of the main product's two groups, shown as flavour choices; left null
        /// when the group has no composition.
        /// </summary>
        private IList<Itens> _listaItensAtivosPorGrupos2e3;
        /// <summary>
        /// Exceptions offered for the product and bound to the grid. Selection and quantity live on
        /// these objects, through `_ExcecaoSelecionada` and `_QuantidadeInformada`.
        /// </summary>
        private List<Grupos2Excecoes> _listaExcecoes;
        /// <summary>
        /// Number of lines the item is made of, counting the main line. One flavour checked gives
        /// 2. It divides quantity, discount and surcharge on save and caps new checks against the
        /// group's limit.
        /// </summary>
        private int _qtdItensSelecionados = 0;
        /// <summary>
        /// Comma-separated handles of the selected exceptions, stored on the main line at save.
        /// </summary>
        private string _ExcecoesListaHandle = "";
        /// <summary>
        /// Readable list of the selected exceptions, with a count where a quantity was entered;
        /// stored on the main line at save.
        /// </summary>
        private string _ExcecoesListaDescricao = "";
        /// <summary>
        /// Sum of quantity times price over the selected exceptions for one unit. `atualizarTotais`
        /// multiplies it by the item quantity to get the surcharge.
        /// </summary>
        private decimal _ExcecoesTotal = decimal.Zero;
        #endregion

        #region Construtor
        public FormFoodsPedidoItemAlteracaoTouch()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos
        /// <summary>
        /// Order matters here: the main line must be loaded before its groups are checked, and the
        /// lists must be built before `atualizarInformacoesTela` marks stored flavours and
        /// exceptions in them.
        /// </summary>
        private void FormFoodsPedidoItemAlteracaoTouch_Shown(object sender, EventArgs e)
        {
            #region Carregar Xml Grid
            grid_LoadConfXml(grdvwExcecoes, grdvwExcecoes.Name);
            #endregion

            // Replaces the designer's fixed quantity and price formats with the decimals
            // configured for the system.
            setAplicarMascaraQtdVlrItem();

            if (_foodsConfig == null)
                _foodsConfig = new FoodsBLL().getConfig();

            #region Carregar informações do item
            // When the edited line is itself a flavour line, its origin handle points at the main
            // line, so the main line is always the one loaded here.
            if (_tempPedidosItem.GipHandleOrigem > 0)
                _itemComposicao1 = new PedidoBLL().getTempPedidosItemPorHandle(_tempPedidosItem.GipHandleOrigem);
            else
                _itemComposicao1 = new PedidoBLL().getTempPedidosItemPorHandle(_tempPedidosItem.Handle);
            _itens = _itemComposicao1.IteHandle;
            _grupo2 = _itemComposicao1.IteHandle.Gr2Handle;
            _grupo3 = _itemComposicao1.IteHandle.Gr3Handle;
            _loteEstoque = _itemComposicao1.LteHandle;
            #endregion

            // Composition needs the second group, and also the third when the second group
            // composes. If either is missing, the form closes through the exit handler with
            // `Cancel`. The method still runs on to the price-field setting below, which only
            // needs `_foodsConfig`.
            if (_grupo2 == null)
            {
                ControlMessage.ShowMessage("O item (" + _itemComposicao1.IteHandle.Codigo_Descricao + ") foi configurado para utilizar composição, mas não possui o Grupos 2 informado." +
                         "\nPara utilizar composição o Grupos 2 e o Grupos 3 devem estar corretamente configurados.");
                btnSair_Click(null, null);
            }
            else if (_grupo2.PossuiComposicao && _grupo3 == null)
            {
                ControlMessage.ShowMessage("O item (" + _itemComposicao1.IteHandle.Codigo_Descricao + ") foi configurado para utilizar composição, mas não possui o Grupos 3 informado." +
                           "\nPara utilizar composição o Grupos 2 e o Grupos 3 devem estar corretamente configurados.");
                btnSair_Click(null, null);
            }
            else
            {
                #region Lista de Composição
                // Up to five stored flavour lines fill slots 2 to 6 in list order; missing
                // positions get blank entities so later code never meets a null slot.
                _listaComposicaoAtual = new FoodsBLL().ListComposicaoTempPedidoItem(_itemComposicao1.Handle);
                _itemComposicao2 = _listaComposicaoAtual.Count > 0 ? _listaComposicaoAtual[0] : new TempPedidosItem();
                _itemComposicao3 = _listaComposicaoAtual.Count > 1 ? _listaComposicaoAtual[1] : new TempPedidosItem();
                _itemComposicao4 = _listaComposicaoAtual.Count > 2 ? _listaComposicaoAtual[2] : new TempPedidosItem();
                _itemComposicao5 = _listaComposicaoAtual.Count > 3 ? _listaComposicaoAtual[3] : new TempPedidosItem();
                _itemComposicao6 = _listaComposicaoAtual.Count > 4 ? _listaComposicaoAtual[4] : new TempPedidosItem();
                #endregion

                #region Lista de Exceções
                _listaExcecoesItemAtual = new FoodsBLL().ListExcecoesItensPedido(_itemComposicao1);
                #endregion

                atualizarLayoutTela();
                atualizarInformacoesTela();

                // Set after `atualizarInformacoesTela`. The check handler is muted while stored
                // flavours are ticked, so the count is taken straight from the stored list: 2
                // flavour lines give 3.
                _qtdItensSelecionados = _listaComposicaoAtual.Count + 1;
            }

            #region Habilitar/Desabilitar Valor Unitário
            habilitarValorUnitarioItem(_foodsConfig.HabilitarValorUnitarioItem);
            #endregion
        }

        /// <summary>
        /// Administrators and managers return before any change, so the price field keeps the
        /// editable state it has from the designer. Other users get it read-only, and out of the
        /// tab order, when the configuration disables it.
        /// </summary>
        private void habilitarValorUnitarioItem(bool habilitar)
        {
            //Se o operador for administrador ou Gerente ignora a configuração e libera permissão total.. 
            if (GlobalUsuario.Usuario.Administrador || GlobalUsuario.Usuario.Gerente)
                return;

            edtItemValor.Properties.ReadOnly = !habilitar;
            edtItemValor.TabStop = !edtItemValor.Properties.ReadOnly;
        }

        /// <summary>
        /// The header shows values for the whole item. Quantity, discount and surcharge are the
        /// main line's values plus those of every flavour line, because saving split them. The unit
        /// price is the main line's, since saving gives every line the same price.
        /// </summary>
        private void atualizarInformacoesTela()
        {
            //1 Item
            if (_itemComposicao1 != null)
            {
                lkpItem.Text = _tempPedidosItem.IteHandle.Codigo_Descricao_Complemento;
                // The lot text comes from the line the caller passed, which for a flavour line is
                // the same lot the save wrote to every line.
                lkpLoteEstoque.Text = _tempPedidosItem.LteHandle != null ? _tempPedidosItem.LteHandle.Handle_Lote : "";
                var vlrQtdComposicao = _listaComposicaoAtual != null ? _listaComposicaoAtual.Select(p => p.ItemQuant).Sum() : decimal.Zero;
                var vlrDescComposicao = _listaComposicaoAtual != null ? _listaComposicaoAtual.Select(p => p.ItemDesconto).Sum() : decimal.Zero;
                var vlrAcresComposicao = _listaComposicaoAtual != null ? _listaComposicaoAtual.Select(p => p.ValorAcrescimo).Sum() : decimal.Zero;

                edtItemQuant.EditValue = _itemComposicao1.ItemQuant + vlrQtdComposicao;
                edtItemValor.EditValue = _itemComposicao1.ItemValor;
                edtItemDesconto.EditValue = _itemComposicao1.ItemDesconto + vlrDescComposicao;
                edtValorAcrescimo.EditValue = _itemComposicao1.ValorAcrescimo + vlrAcresComposicao;
                edtObservacao.Text = _itemComposicao1.Observacao;

                // Flavours are marked with the check handler muted. Exceptions are marked next so
                // that `_ExcecoesTotal` is rebuilt before the totals run.
                marcarItensSelecionados();
                marcarExcecoesSelecionadas();

                // Mode 2 keeps the stored discount amount and derives the percentage from it. The
                // stored surcharge loaded above is replaced by `_ExcecoesTotal` times quantity.
                atualizarTotais(2);
            }
        }

        /// <summary>
        /// Builds the flavour list, the exception grid and the lot field. It then applies the rules
        /// for a line already confirmed in the order (`GipHandleAux` above zero).
        /// </summary>
        private void atualizarLayoutTela()
        {
            preencherListaItensPorGrupos2e3();
            preencherListaExcecoes();
            atualizarLayoutLoteEstoque();

            //Utilizado quando o item já foi impresso antes, e quer enviar para um outro local de impressão... o item deve ser alterado com a mesma montagem
            if (_tempPedidosItem.GipHandleAux > 0)
            {
                // A confirmed line keeps the flavour make-up it was confirmed with, so the flavour
                // list is locked; only values, exceptions and the print flag can change.
                chkListaCheckSelecaoItens.Enabled = false;
                chkListaCheckSelecaoItens.TabStop = false;

                //Nunca permitir manutenção de item salvo no pedido (o usuario pode cancelar o item, mas nao tem a opção de manutenção dele)
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Nunca Permitir")
                {
                    ControlMessage.ShowMessage("Esta operação não será permitida porque o item ja foi confirmado no pedido.\nUtilize a opção de cancelamento caso necessário.");
                    chkReImprimirItem.Enabled = false;
                    btnSalvar.Enabled = false;
                    btnExcluir.Enabled = false;
                }
                //Permitir manutenção do item salvo no pedido somente se for gerente do sistema
                else if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    ControlMessage.ShowMessage("ATENÇÃO!\n\nEste item já foi salvo no pedido.\nPara salvar qualquer alteração será solicitada senha de gerente.");
                }
                // A confirmed line shows its stored reprint flag; an unconfirmed one starts as
                // checked, shown as "Imprimir".
                chkReImprimirItem.Checked = _tempPedidosItem.Reimpressao;
            }
            else
                chkReImprimirItem.Checked = true;
        }

        /// <summary>
        /// Lot-controlled products need a lot. The product box is narrowed to 630 so the lot combo
        /// at x 648 fits; otherwise it widens to 765 and the lot is hidden. Only the first two
        /// combo buttons (drop-down and F5 search) are toggled.
        /// </summary>
        private void atualizarLayoutLoteEstoque()
        {
            if (_itemComposicao1 != null && _itemComposicao1.IteHandle.Lote)
            {
                lkpItem.Width = 630;
                lblLoteEstoque.Visible = true;
                lkpLoteEstoque.Visible = true;
                lkpLoteEstoque.Properties.Buttons[0].Enabled = true;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = true;
                lkpLoteEstoque.Properties.ReadOnly = false;
                lkpLoteEstoque.TabStop = true;
            }
            else
            {
                lkpItem.Width = 765;
                lblLoteEstoque.Visible = false;
                lkpLoteEstoque.Visible = false;
                lkpLoteEstoque.Properties.Buttons[0].Enabled = false;
                lkpLoteEstoque.Properties.Buttons[1].Enabled = false;
                lkpLoteEstoque.Properties.ReadOnly = true;
                lkpLoteEstoque.TabStop = false;
                // Clearing the lot here makes the save write a null lot to every line when the
                // product is not lot-controlled.
                if (_loteEstoque != null)
                {
                    _loteEstoque = null;
                    lkpLoteEstoque.Text = "";
                }
            }
        }

        /// <summary>
        /// Splits the header values evenly over the lines and writes each one. It then pushes any
        /// rounding difference onto the main line. Example with 3 quantity decimals: quantity 1
        /// over 3 lines gives 0.333 each. The sum of 0.999 is 0.001 short, so the main line ends
        /// with 0.334.
        /// </summary>
        private void salvarItensPedido()
        {
            // Quantity keeps the configured quantity decimals, while discount and surcharge are
            // money and round to 2. A discount of 10.00 over 3 lines gives 3.33 each.
            var vlrQtdItem = decimal.Round(edtItemQuant.Value / _qtdItensSelecionados, GlobalConfig.getQtdCasasQuantidade());
            var vlrDescItem = decimal.Round(edtItemDesconto.Value / _qtdItensSelecionados, 2);
            var vlrAcresItem = decimal.Round(edtValorAcrescimo.Value / _qtdItensSelecionados, 2);

            // Running sums of what was actually written. They are compared with the header fields
            // at the end.
            decimal vlrQtdTotal = 0;
            decimal vlrDescTotal = 0;
            decimal vlrAcresTotal = 0;
            decimal vlrTotalTotal = 0;

            // One database timestamp stamps every line written in this save. Its date and time
            // parts are stored in separate fields.
            DateTime dataAtual = FuncoesBLL.getDataHoraAtualBanco();

            #region 1 Item
            new EntityManagerBLL().Clear();
            if (_itemComposicao1.IteHandle != null)
            {
                _itemComposicao1.LteHandle = _loteEstoque;
                _itemComposicao1.ItemQuant = vlrQtdItem;
                _itemComposicao1.ItemValor = edtItemValor.Value;
                _itemComposicao1.ItemDesconto = vlrDescItem;
                _itemComposicao1.ValorAcrescimo = vlrAcresItem;
                // Each line's total is its rounded share of quantity times price, less its
                // discount share, plus its surcharge share. Example: 0.333 × 30.00 = 9.99, so with
                // no discount or surcharge the line total is 9.99.
                _itemComposicao1.ItemTotal = decimal.Round(_itemComposicao1.ItemQuant * _itemComposicao1.ItemValor, 2) - vlrDescItem + vlrAcresItem;
                // A line not yet printed gets `Impresso` as the opposite of the toggle, so
                // "Imprimir" leaves it unprinted for the kitchen print. A line already printed
                // stays printed.
                _itemComposicao1.Impresso = !_tempPedidosItem.Impresso ? !chkReImprimirItem.Checked : _tempPedidosItem.Impresso;
                // The reprint flag is only kept for a line already confirmed in the order; for
                // other lines it is always false.
                _itemComposicao1.Reimpressao = _tempPedidosItem.GipHandleAux > 0 ? chkReImprimirItem.Checked : false;
                _itemComposicao1.AUsu = GlobalUsuario.Usuario.Login;
                _itemComposicao1.AData = DateTimeUtil.RemoveHoras(dataAtual);
                _itemComposicao1.AHora = DateTimeUtil.RemoveData(dataAtual);
                // Exception handles and description come from the last
                // `atualizarListaExcecoesSelecionadas` run and are stored only on the main line.
                _itemComposicao1.ExcecoesListaHandle = this._ExcecoesListaHandle;
                _itemComposicao1.ExcecoesListaDescricao = this._ExcecoesListaDescricao;
                _itemComposicao1.Observacao = edtObservacao.Text;
                new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao1, _itemComposicao1.Handle);

                vlrQtdTotal += _itemComposicao1.ItemQuant;
                vlrDescTotal += _itemComposicao1.ItemDesconto;
                vlrAcresTotal += _itemComposicao1.ValorAcrescimo;
                vlrTotalTotal += _itemComposicao1.ItemTotal;

                #region Gravar Excecoes
                //Limpar exceções antigas
                if (_listaExcecoesItemAtual.Count > 0)
                {
                    // Each pass deletes the row at index 0 and removes it, so the loop ends with
                    // the stored list empty and no old exception rows left.
                    int i = 0;
                    while (i < _listaExcecoesItemAtual.Count)
                    {
                        new EntityManagerBLL().DeleteAutoTransaction<TempPedidosItemExcecao>(_listaExcecoesItemAtual[i].Handle);
                        _listaExcecoesItemAtual.RemoveAt(i);
                    }
                }

                //Inserir exceções do item selecionadas
                //Ordernar a lista por grupo
                List<Grupos2Excecoes> excecoes = new List<Grupos2Excecoes>();
                // Rows are inserted in group display order, with ungrouped exceptions keyed by an
                // empty string, the same order used to build the description.
                excecoes = _listaExcecoes.OrderBy(o => o.GrupoExcecao != null ? o.GrupoExcecao.OrdemApresentacao : "").ToList();

                foreach (var exc in excecoes.Where(w => w._ExcecaoSelecionada))
                {
                    if (exc._ExcecaoSelecionada)
                    {
                        TempPedidosItemExcecao _tempPedidosItemExcecao = new TempPedidosItemExcecao();
                        // Each exception row gets a new handle from the handle generator and
                        // points at the main line. Its total is quantity times unit price, so a
                        // free exception or one with quantity 0 stores a total of 0.
                        _tempPedidosItemExcecao.Handle = new BLL.HandleBLL().GeraHandle("TempPEDIDOS_ITEM_EXCECAO", 1);
                        _tempPedidosItemExcecao.GipHandle = _itemComposicao1;
                        _tempPedidosItemExcecao.ExcHandle = exc;
                        _tempPedidosItemExcecao.Quantidade = exc._QuantidadeInformada;
                        _tempPedidosItemExcecao.Valor = exc.Valor;
                        _tempPedidosItemExcecao.Total = exc._QuantidadeInformada * exc.Valor;
                        new EntityManagerBLL().InsertAutoTransaction(_tempPedidosItemExcecao);
                    }
                }
                #endregion
            }
            #endregion

            #region 2 Item
            new EntityManagerBLL().Clear();
            // Slot 2 follows the same pattern as slots 3 to 6. A used slot gets the lot, its
            // product description and the same shares as the main line. It is inserted with a
            // generated handle and insert audit fields when its handle is 0, or updated with
            // change audit fields otherwise.
            if (_itemComposicao2.IteHandle != null)
            {
                _itemComposicao2.LteHandle = _loteEstoque;
                _itemComposicao2.ItemDescricao = _itemComposicao2.IteHandle.Descricao;
                _itemComposicao2.ItemQuant = vlrQtdItem;
                _itemComposicao2.ItemValor = edtItemValor.Value;
                _itemComposicao2.ItemDesconto = vlrDescItem;
                _itemComposicao2.ValorAcrescimo = vlrAcresItem;
                _itemComposicao2.ItemTotal = decimal.Round(_itemComposicao2.ItemQuant * _itemComposicao2.ItemValor, 2) - vlrDescItem + vlrAcresItem;

                if (_itemComposicao2.Handle == 0)
                {
                    _itemComposicao2.Handle = new BLL.HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao2.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao2.IData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao2.IHora = DateTimeUtil.RemoveData(dataAtual);
                    // A new flavour line takes its production status from its own product's second
                    // group, and the seller when one was given.
                    _itemComposicao2.StatusProducao = _itemComposicao2.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                        _itemComposicao2.VenHandle = _vendedorItem.Handle;
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao2);
                }
                else
                {
                    _itemComposicao2.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao2.AData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao2.AHora = DateTimeUtil.RemoveData(dataAtual);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao2, _itemComposicao2.Handle);
                }

                vlrQtdTotal += _itemComposicao2.ItemQuant;
                vlrDescTotal += _itemComposicao2.ItemDesconto;
                vlrAcresTotal += _itemComposicao2.ValorAcrescimo;
                vlrTotalTotal += _itemComposicao2.ItemTotal;
            }
            else
            {
                //Excluir composição caso exista, pois o produto pode ter sido alterado...
                if (_listaComposicaoAtual.Count > 0 && _listaComposicaoAtual[0] != null)
                    new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[0]);
            }
            #endregion

            #region 3 Item
            new EntityManagerBLL().Clear();
            if (_itemComposicao3.IteHandle != null)
            {
                _itemComposicao3.LteHandle = _loteEstoque;
                _itemComposicao3.ItemDescricao = _itemComposicao3.IteHandle.Descricao;
                _itemComposicao3.ItemQuant = vlrQtdItem;
                _itemComposicao3.ItemValor = edtItemValor.Value;
                _itemComposicao3.ItemDesconto = vlrDescItem;
                _itemComposicao3.ValorAcrescimo = vlrAcresItem;
                _itemComposicao3.ItemTotal = decimal.Round(_itemComposicao3.ItemQuant * _itemComposicao3.ItemValor, 2) - vlrDescItem + vlrAcresItem;

                if (_itemComposicao3.Handle == 0)
                {
                    _itemComposicao3.Handle = new BLL.HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao3.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao3.IData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao3.IHora = DateTimeUtil.RemoveData(dataAtual);
                    _itemComposicao3.StatusProducao = _itemComposicao3.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                        _itemComposicao3.VenHandle = _vendedorItem.Handle;
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao3);
                }
                else
                {
                    _itemComposicao3.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao3.AData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao3.AHora = DateTimeUtil.RemoveData(dataAtual);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao3, _itemComposicao3.Handle);
                }

                vlrQtdTotal += _itemComposicao3.ItemQuant;
                vlrDescTotal += _itemComposicao3.ItemDesconto;
                vlrAcresTotal += _itemComposicao3.ValorAcrescimo;
                vlrTotalTotal += _itemComposicao3.ItemTotal;
            }
            else
            {
                //Excluir composição caso exista, pois o produto pode ter sido alterado...
                if (_listaComposicaoAtual.Count > 1 && _listaComposicaoAtual[1] != null)
                    new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[1]);
            }
            #endregion

            #region 4 Item
            new EntityManagerBLL().Clear();
            if (_itemComposicao4.IteHandle != null)
            {
                _itemComposicao4.LteHandle = _loteEstoque;
                _itemComposicao4.ItemDescricao = _itemComposicao4.IteHandle.Descricao;
                _itemComposicao4.ItemQuant = vlrQtdItem;
                _itemComposicao4.ItemValor = edtItemValor.Value;
                _itemComposicao4.ItemDesconto = vlrDescItem;
                _itemComposicao4.ValorAcrescimo = vlrAcresItem;
                _itemComposicao4.ItemTotal = decimal.Round(_itemComposicao4.ItemQuant * _itemComposicao4.ItemValor, 2) - vlrDescItem + vlrAcresItem;

                if (_itemComposicao4.Handle == 0)
                {
                    _itemComposicao4.Handle = new BLL.HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao4.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao4.IData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao4.IHora = DateTimeUtil.RemoveData(dataAtual);
                    _itemComposicao4.StatusProducao = _itemComposicao4.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                        _itemComposicao4.VenHandle = _vendedorItem.Handle;
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao4);
                }
                else
                {
                    _itemComposicao4.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao4.AData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao4.AHora = DateTimeUtil.RemoveData(dataAtual);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao4, _itemComposicao4.Handle);
                }

                vlrQtdTotal += _itemComposicao4.ItemQuant;
                vlrDescTotal += _itemComposicao4.ItemDesconto;
                vlrAcresTotal += _itemComposicao4.ValorAcrescimo;
                vlrTotalTotal += _itemComposicao4.ItemTotal;
            }
            else
            {
                //Excluir composição caso exista, pois o produto pode ter sido alterado...
                if (_listaComposicaoAtual.Count > 2 && _listaComposicaoAtual[2] != null)
                    new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[2]);
            }
            #endregion

            #region 5 Item
            new EntityManagerBLL().Clear();
            if (_itemComposicao5.IteHandle != null)
            {
                _itemComposicao5.LteHandle = _loteEstoque;
                _itemComposicao5.ItemDescricao = _itemComposicao5.IteHandle.Descricao;
                _itemComposicao5.ItemQuant = vlrQtdItem;
                _itemComposicao5.ItemValor = edtItemValor.Value;
                _itemComposicao5.ItemDesconto = vlrDescItem;
                _itemComposicao5.ValorAcrescimo = vlrAcresItem;
                _itemComposicao5.ItemTotal = decimal.Round(_itemComposicao5.ItemQuant * _itemComposicao5.ItemValor, 2) - vlrDescItem + vlrAcresItem;

                if (_itemComposicao5.Handle == 0)
                {
                    _itemComposicao5.Handle = new BLL.HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao5.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao5.IData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao5.IHora = DateTimeUtil.RemoveData(dataAtual);
                    _itemComposicao5.StatusProducao = _itemComposicao5.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                        _itemComposicao5.VenHandle = _vendedorItem.Handle;
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao5);
                }
                else
                {
                    _itemComposicao5.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao5.AData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao5.AHora = DateTimeUtil.RemoveData(dataAtual);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao5, _itemComposicao5.Handle);
                }

                vlrQtdTotal += _itemComposicao5.ItemQuant;
                vlrDescTotal += _itemComposicao5.ItemDesconto;
                vlrAcresTotal += _itemComposicao5.ValorAcrescimo;
                vlrTotalTotal += _itemComposicao5.ItemTotal;
            }
            else
            {
                //Excluir composição caso exista, pois o produto pode ter sido alterado...
                if (_listaComposicaoAtual.Count > 3 && _listaComposicaoAtual[3] != null)
                    new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[3]);
            }
            #endregion

            #region 6 Item
            new EntityManagerBLL().Clear();
            if (_itemComposicao6.IteHandle != null)
            {
                _itemComposicao6.LteHandle = _loteEstoque;
                _itemComposicao6.ItemDescricao = _itemComposicao6.IteHandle.Descricao;
                _itemComposicao6.ItemQuant = vlrQtdItem;
                _itemComposicao6.ItemValor = edtItemValor.Value;
                _itemComposicao6.ItemDesconto = vlrDescItem;
                _itemComposicao6.ValorAcrescimo = vlrAcresItem;
                _itemComposicao6.ItemTotal = decimal.Round(_itemComposicao6.ItemQuant * _itemComposicao6.ItemValor, 2) - vlrDescItem + vlrAcresItem;

                if (_itemComposicao6.Handle == 0)
                {
                    _itemComposicao6.Handle = new BLL.HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
                    _itemComposicao6.IUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao6.IData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao6.IHora = DateTimeUtil.RemoveData(dataAtual);
                    _itemComposicao6.StatusProducao = _itemComposicao6.IteHandle.Gr2Handle.StatusProducao;
                    if (_vendedorItem != null)
                        _itemComposicao6.VenHandle = _vendedorItem.Handle;
                    new EntityManagerBLL().InsertAutoTransaction(_itemComposicao6);
                }
                else
                {
                    _itemComposicao6.AUsu = GlobalUsuario.Usuario.Login;
                    _itemComposicao6.AData = DateTimeUtil.RemoveHoras(dataAtual);
                    _itemComposicao6.AHora = DateTimeUtil.RemoveData(dataAtual);
                    new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao6, _itemComposicao6.Handle);
                }

                vlrQtdTotal += _itemComposicao6.ItemQuant;
                vlrDescTotal += _itemComposicao6.ItemDesconto;
                vlrAcresTotal += _itemComposicao6.ValorAcrescimo;
                vlrTotalTotal += _itemComposicao6.ItemTotal;
            }
            else
            {
                //Excluir composição caso exista, pois o produto pode ter sido alterado...
                if (_listaComposicaoAtual.Count > 4 && _listaComposicaoAtual[4] != null)
                    new EntityManagerBLL().DeleteAutoTransaction(_listaComposicaoAtual[4]);
            }
            #endregion

            #region SOME O VALOR TOTAL E QTD NO 1o item caso ocorra diferença
            // Header and sums can differ by the rounding of the shares. Each difference is added
            // to or taken from the main line, which is then written a second time. Example: header
            // total 30.00 with three lines of 9.99 gives 29.97, so the main line total becomes
            // 10.02.
            if (vlrQtdTotal != edtItemQuant.Value || vlrDescTotal != edtItemDesconto.Value || vlrAcresTotal != edtValorAcrescimo.Value || vlrTotalTotal != edtItemTotal.Value)
            {
                if (vlrQtdTotal > edtItemQuant.Value)
                    _itemComposicao1.ItemQuant = _itemComposicao1.ItemQuant - (vlrQtdTotal - edtItemQuant.Value);
                else if (vlrQtdTotal < edtItemQuant.Value)
                    _itemComposicao1.ItemQuant = _itemComposicao1.ItemQuant + (edtItemQuant.Value - vlrQtdTotal);

                if (vlrDescTotal > edtItemDesconto.Value)
                    _itemComposicao1.ItemDesconto = _itemComposicao1.ItemDesconto - (vlrDescTotal - edtItemDesconto.Value);
                else if (vlrDescTotal < edtItemDesconto.Value)
                    _itemComposicao1.ItemDesconto = _itemComposicao1.ItemDesconto + (edtItemDesconto.Value - vlrDescTotal);

                if (vlrAcresTotal > edtValorAcrescimo.Value)
                    _itemComposicao1.ValorAcrescimo = _itemComposicao1.ValorAcrescimo - (vlrAcresTotal - edtValorAcrescimo.Value);
                else if (vlrAcresTotal < edtValorAcrescimo.Value)
                    _itemComposicao1.ValorAcrescimo = _itemComposicao1.ValorAcrescimo + (edtValorAcrescimo.Value - vlrAcresTotal);

                if (vlrTotalTotal > edtItemTotal.Value)
                    _itemComposicao1.ItemTotal = _itemComposicao1.ItemTotal - (vlrTotalTotal - edtItemTotal.Value);
                else if (vlrTotalTotal < edtItemTotal.Value)
                    _itemComposicao1.ItemTotal = _itemComposicao1.ItemTotal + (edtItemTotal.Value - vlrTotalTotal);

                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(_itemComposicao1, _itemComposicao1.Handle);
            }
            #endregion
        }

        /// <summary>
        /// Rebuilds slots 2 to 6 from the checked flavours in list order, then prices the item from
        /// every used line. The unit price is the highest flavour price, or the average when the
        /// branch configuration says "VALOR_PROPORCIONAL".
        /// </summary>
        private void atualizarListaItensSelecionados()
        {
            _qtdItensSelecionados = 1;
            decimal valor1 = decimal.Zero;
            decimal valor2 = decimal.Zero;
            decimal valor3 = decimal.Zero;
            decimal valor4 = decimal.Zero;
            decimal valor5 = decimal.Zero;
            decimal valor6 = decimal.Zero;
            decimal maiorValor = decimal.Zero;
            decimal valorMedio = decimal.Zero;
            decimal valorUnitarioAplicar = decimal.Zero;

            // All extra slots are cleared first, so unchecking a flavour empties its slot. A
            // cleared slot with a stored handle is deleted on save.
            _itemComposicao2.IteHandle = null;
            _itemComposicao3.IteHandle = null;
            _itemComposicao4.IteHandle = null;
            _itemComposicao5.IteHandle = null;
            _itemComposicao6.IteHandle = null;
            
            foreach (CheckedListBoxItem item in chkListaCheckSelecaoItens.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    // The count starts at 1 for the main line, so the first checked flavour goes
                    // to slot 2. Checks past slot 6 are counted but not placed.
                    _qtdItensSelecionados += 1;

                    if (_qtdItensSelecionados == 2) _itemComposicao2.IteHandle = new ItensBLL().getDadosItem(((ValueItem)item.Value).handle);
                    if (_qtdItensSelecionados == 3) _itemComposicao3.IteHandle = new ItensBLL().getDadosItem(((ValueItem)item.Value).handle);
                    if (_qtdItensSelecionados == 4) _itemComposicao4.IteHandle = new ItensBLL().getDadosItem(((ValueItem)item.Value).handle);
                    if (_qtdItensSelecionados == 5) _itemComposicao5.IteHandle = new ItensBLL().getDadosItem(((ValueItem)item.Value).handle);
                    if (_qtdItensSelecionados == 6) _itemComposicao6.IteHandle = new ItensBLL().getDadosItem(((ValueItem)item.Value).handle);
                }
            }

            //A apuração do valor considera o maior valor encontrado nos preços de cada sabor,
            //ou a média dos valores, conforme a configuração da filial.

            if (_itemComposicao1.IteHandle != null)
            {
                valor1 = getValorUnitarioItem(_itemComposicao1);
                if(maiorValor < valor1) maiorValor = valor1;
            }

            // Slots left empty keep their price at zero, so they add nothing to the sum.
            if (_itemComposicao2.IteHandle != null)
            {
                valor2 = getValorUnitarioItem(_itemComposicao2);
                if (maiorValor < valor2) maiorValor = valor2;
            }
            if (_itemComposicao3.IteHandle != null)
            {
                valor3 = getValorUnitarioItem(_itemComposicao3);
                if (maiorValor < valor3) maiorValor = valor3;
            }
            if (_itemComposicao4.IteHandle != null)
            {
                valor4 = getValorUnitarioItem(_itemComposicao4);
                if (maiorValor < valor4) maiorValor = valor4;
            }
            if (_itemComposicao5.IteHandle != null)
            {
                valor5 = getValorUnitarioItem(_itemComposicao5);
                if (maiorValor < valor5) maiorValor = valor5;
            }
            if (_itemComposicao6.IteHandle != null)
            {
                valor6 = getValorUnitarioItem(_itemComposicao6);
                if (maiorValor < valor6) maiorValor = valor6;
            }

            // The average divides by the number of lines, not by six. Example: main 40.00 and one
            // flavour at 50.00 give (40 + 50) / 2 = 45.00, while the highest-price rule gives
            // 50.00.
            valorMedio = decimal.Round(_qtdItensSelecionados > 0 ? (valor1 + valor2 + valor3 + valor4 + valor5 + valor6) / _qtdItensSelecionados : decimal.Zero, 2);

            FoodsConfigFilial fFoodsConfigFilial = new FoodsBLL().getConfigFilial(_itemComposicao1.GpeHandle.FilHandle);
            if (fFoodsConfigFilial.ValorConsideradoNoRateioItens == "VALOR_PROPORCIONAL")
                valorUnitarioAplicar = valorMedio;
            else
                valorUnitarioAplicar = maiorValor;

            // The chosen price is written to the field. `atualizarTotais(2)` then keeps the
            // discount amount and recomputes the percentage for the new subtotal.
            edtItemValor.EditValue = valorUnitarioAplicar;

            atualizarTotais(2);
        }

        /// <summary>
        /// Prices one line with the product's price calculation. A line not yet linked to the order
        /// is first given the main line's order, price column and origin. Combo products never use
        /// promotions, and no payment condition is passed (0).
        /// </summary>
        private decimal getValorUnitarioItem(TempPedidosItem itemPedido)
        {
            if (itemPedido.GpeHandle == null)
                setarValoresPadroesItemPedido(itemPedido);

            decimal _nValorUnitario = new ItensBLL().getCalcPrecoItem(
                itemPedido.IteHandle.Handle,
                itemPedido.ItemPreco,
                itemPedido.GpeHandle.FilHandle.Handle,
                itemPedido.GpeHandle.TPedHandle.Modelo.Handle,
                0,
                itemPedido.GpeHandle.TPedHandle.TabHandle.Handle,
                itemPedido.IteHandle.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false,
                "Geral"
                );

            return _nValorUnitario;
        }

        /// <summary>
        /// Recomputes subtotal, discount, surcharge and total. Example: price 25.00 × quantity 2 =
        /// 50.00. Mode 1 with 10% sets the discount to 5.00; mode 2 with a discount of 5.00 sets
        /// 10.00%. Surcharge 3.00 per unit × 2 = 6.00, so the total is 50 − 5 + 6 = 51.00.
        /// </summary>
        private void atualizarTotais(int campoDescontoAtualizar) //1-Desconto a partir do %, 2-% a partir do Desconto
        {
            edtItemSubTotal.EditValue = decimal.Round(edtItemValor.Value * edtItemQuant.Value, 2);

            if (campoDescontoAtualizar == 1)
                edtItemDesconto.EditValue = edtItemDescPorc.Value > decimal.Zero ? decimal.Round(edtItemSubTotal.Value * (edtItemDescPorc.Value / 100), 2) : decimal.Zero;
            else if (campoDescontoAtualizar == 2)
                edtItemDescPorc.EditValue = edtItemSubTotal.Value > decimal.Zero ? decimal.Round(edtItemDesconto.Value * 100 / edtItemSubTotal.Value, 2) : decimal.Zero;

            edtValorAcrescimo.EditValue = _ExcecoesTotal * edtItemQuant.Value;

            edtItemTotal.EditValue = edtItemSubTotal.Value - edtItemDesconto.Value + edtValorAcrescimo.Value;

            // The backups are refreshed on every run, so the `Leave` handlers only recompute after
            // a real change.
            _bkpDesconto = edtItemDesconto.Value;
            _bkpDescontoPerc = edtItemDescPorc.Value;
        }

        /// <summary>
        /// Links a new flavour line to the main line and its order, and copies the main line's
        /// price column, so its price is calculated on the same basis. It starts unprinted.
        /// </summary>
        private void setarValoresPadroesItemPedido(TempPedidosItem itemPedido)
        {
            itemPedido.GipHandleOrigem = _itemComposicao1.Handle;
            itemPedido.GpeHandle = _itemComposicao1.GpeHandle;
            itemPedido.ItemPreco = _itemComposicao1.ItemPreco;
            itemPedido.Impresso = false;
        }

        private void setAplicarMascaraQtdVlrItem()
        {
            // The format string is "N0" followed by the configured mask part; edit mask, display
            // and edit formats are kept the same so typing and showing agree.
            edtItemQuant.Properties.EditMask = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemQuant.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraQuantidade();
            edtItemValor.Properties.EditMask = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.DisplayFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
            edtItemValor.Properties.EditFormat.FormatString = "N0" + GlobalConfig.getMascaraValor();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, showing a message and focusing the
        /// field at fault. The last check requires, for each exception group with a set quantity,
        /// that the selected quantities add up exactly to it.
        /// </summary>
        private bool validarCampos()
        {
            if (string.IsNullOrEmpty(lkpItem.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Produto"));
                if (lkpItem.CanFocus) lkpItem.Focus();
                return false;
            }
            // The lot is required only while the lot field is shown, that is, for lot-controlled
            // products.
            if (lkpLoteEstoque.Visible && string.IsNullOrEmpty(lkpLoteEstoque.Text))
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Lote Estoque"));
                if (lkpLoteEstoque.CanFocus) lkpLoteEstoque.Focus();
                return false;
            }
            // A lot chosen for another product is refused; the lot stores its product as a handle,
            // compared with the main product's handle.
            if (_loteEstoque != null && _loteEstoque.IteHandle != _itemComposicao1.IteHandle.Handle)
            {
                ControlMessage.ShowMessage(ResourceMessage.LoteEstoqueNaoPertenceAoProduto);
                if (lkpLoteEstoque.CanFocus) lkpLoteEstoque.Focus();
                return false;
            }
            if (edtItemQuant.Value <= decimal.Zero)
            {
                ControlMessage.ShowMessage(string.Format(ResourceMessage.CampoObrigatorio, "Quantidade"));
                if (edtItemQuant.CanFocus) edtItemQuant.Focus();
                return false;
            }
            // Groups that allow items without value accept a zero total; the others require a
            // total above zero.
            if (_grupo2.PermiteItemSemValor && edtItemTotal.Value < decimal.Zero)
            {
                ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior ou igual a zero.");
                if (edtItemTotal.CanFocus) edtItemTotal.Focus();
                return false;
            }
            if (!_grupo2.PermiteItemSemValor && edtItemTotal.Value <= decimal.Zero)
            {
                ControlMessage.ShowMessage("O Total do Produto é inválido, o valor deve ser maior que zero.");
                if (edtItemTotal.CanFocus) edtItemTotal.Focus();
                return false;
            }
            // Reads the raw edit values, which the designer and `atualizarTotais` set as decimals.
            if ((decimal)edtItemDesconto.EditValue > (decimal)edtItemSubTotal.EditValue)
            {
                ControlMessage.ShowMessage("O valor de desconto não pode ser maior que o SubTotal.");
                if (edtItemDesconto.CanFocus) edtItemDesconto.Focus();
                return false;
            }

            #region Validar Grupo Exceção 
            var listaGruposExcecoes = _listaExcecoes.Where(w => w.GrupoExcecao != null).Select(s => s.GrupoExcecao).Distinct();
            // Example: a group with quantity 2 passes with one exception at quantity 2 or two at
            // quantity 1, and fails with a sum of 1 or 3. Groups with quantity 0 are not checked.
            foreach (var grupo in listaGruposExcecoes.Where(w => w.Quantidade > 0).OrderBy(o => o.To_String))
            {
                decimal qtdExcecoesMarcadas = _listaExcecoes.Where(w => w.GrupoExcecao != null && w.GrupoExcecao.Handle == grupo.Handle).Sum(s => s._QuantidadeInformada);
                if (qtdExcecoesMarcadas != grupo.Quantidade)
                {
                    MessageBox.Show(string.Format("A soma da quantidade das exceções selecionadas do grupo {0} não pode ser diferente de {1}. Verifique!",
                        grupo.Descricao, grupo.Quantidade), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (grdExcecoes.CanFocus) grdExcecoes.Focus();
                    return false;
                }
            }

            #endregion

            return true;
        }
        #endregion

        /// <summary>
        /// The manager login is asked only for a line already confirmed in the order, when the
        /// configuration is "Somente Gerente" and the user is not a manager. A failed login returns
        /// and leaves the dialog open with nothing saved.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (validarCampos())
            {
                if (_foodsConfig.ManutencaoItemSalvoNoPedido == "Somente Gerente" && !GlobalUsuario.Usuario.Gerente)
                {
                    if (_tempPedidosItem.GipHandleAux > 0 && !GlobalUsuario.Usuario.Gerente)
                    {
                        if (!GlobalUsuario.ExigirLoginGerente().IsValid)
                            return;
                    }
                }
                // The caller's line has its reprint flag cleared; the main line written by the
                // save gets its own flag from the toggle.
                _tempPedidosItem.Reimpressao = false;
                salvarItensPedido();

                // `OK` tells the caller the lines were written.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// `Cancel` with nothing written. `Shown` also uses this to close when the groups are
        /// incomplete.
        /// </summary>
        private void btnSair_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// For products not composed by barcode, the price column follows the quantity. A
        /// fractional quantity such as 1.5 has a fractional part of 0.5, so with the
        /// "UTILIZA_PRECO2_PARA_QTD_FRACIONADA" parameter set to "sim" price column "2" is used;
        /// whole quantities use column "1".
        /// </summary>
        private void edtItemQuant_Leave(object sender, EventArgs e)
        {
            if (_tempPedidosItem.IteHandle.ComposicaoBarra == "NÃO")
            {
                bool utilizaPreco2ProdFracionado = new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS", "UTILIZA_PRECO2_PARA_QTD_FRACIONADA").ToLower() == "sim";
                decimal _nVlrUnit1 = 0.00M;

                //Controle para valor da Quantidade e Tabela de preço produto fracionado (Tem Preço 2)
                decimal vlrQtdFracionado = Convert.ToDecimal(edtItemQuant.EditValue);
                // Subtracting the floor leaves only the fractional part: 2.250 gives 0.250, 3.000
                // gives 0.
                decimal fracionado = vlrQtdFracionado - Convert.ToInt64(Math.Floor(vlrQtdFracionado));
                if (fracionado > 0 && utilizaPreco2ProdFracionado)
                    _tempPedidosItem.ItemPreco = "2";
                else
                    _tempPedidosItem.ItemPreco = "1";

                //Carregar novamente o preço de acordo com o ItemPreco
                decimal vlrUnit = new ItensBLL().getCalcPrecoItem(_tempPedidosItem.IteHandle.Handle,
                    _tempPedidosItem.ItemPreco,
                    _tempPedidosItem.GpeHandle.FilHandle.Handle,
                    _tempPedidosItem.GpeHandle.TPedHandle.Modelo.Handle,
                    _tempPedidosItem.GpeHandle.CndHandle != null ? _tempPedidosItem.GpeHandle.CndHandle.Handle : 0,
                    _tempPedidosItem.GpeHandle.TPedHandle.TabHandle.Handle,
                    _tempPedidosItem.IteHandle.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false,
                    "Geral"
                    );

                if (_nVlrUnit1 <= 0)
                    _nVlrUnit1 = vlrQtdFracionado * vlrUnit;

                edtItemQuant.EditValue = vlrQtdFracionado;
                edtItemValor.EditValue = vlrUnit;
                edtItemTotal.EditValue = _nVlrUnit1;
            }
            // Runs for every product; it recomputes subtotal, surcharge and total from the current
            // quantity and price and keeps the discount amount.
            atualizarTotais(2);
        }

        private void edtItemValor_Leave(object sender, EventArgs e)
        {
            atualizarTotais(2);
        }
                
        /// <summary>
        /// Only a changed amount recomputes; mode 2 keeps the typed amount and derives the
        /// percentage.
        /// </summary>
        private void edtItemDesconto_Leave(object sender, EventArgs e)
        {
            if (edtItemDesconto.Value != this._bkpDesconto)
                atualizarTotais(2);
        }

        /// <summary>
        /// Only a changed percentage recomputes; mode 1 keeps the typed percentage and derives the
        /// amount.
        /// </summary>
        private void edtItemDescPorc_Leave(object sender, EventArgs e)
        {
            if (edtItemDescPorc.Value != this._bkpDescontoPerc) 
                atualizarTotais(1);
        }

        /// <summary>
        /// Function keys match the button captions. F2, F3 and F4 only fire while their button is
        /// visible (F2 and F3 also need it enabled), so keys follow the locks set in
        /// `atualizarLayoutTela`. F6 always exits.
        /// </summary>
        private void FormFoodsPedidoItemAlteracaoTouch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && btnExcluir.Visible && btnExcluir.Enabled)
            {
                btnExcluir.Focus();
                btnExcluir_Click(sender, e);
            }
            if (e.KeyCode == Keys.F3 && btnSalvar.Visible && btnSalvar.Enabled)
            {
                btnSalvar.Focus();
                btnSalvar_Click(sender, e);
            }
            if (e.KeyCode == Keys.F4 && btnCancelar.Visible && btnCancelar.Visible)
            {
                btnCancelar.Focus();
                btnCancelar_Click(sender, e);
            }
            if (e.KeyCode == Keys.F6)
            {
                btnSair.Focus();
                btnSair_Click(sender, e);
            }
        }

        /// <summary>
        /// Flavours are offered only when the second group composes and the third allows more than
        /// one item. The label shows the extra flavours allowed: 3 items gives "+ 2". Each choice
        /// is priced with the order's price column, so the list carries its current price.
        /// </summary>
        private void preencherListaItensPorGrupos2e3()
        {
            if (_grupo2.PossuiComposicao && _grupo3.QuantidadeItensComposicao > 1)
            {
                grpListaCheckSelecaoItens.Visible = true;
                lblSabores.Text = "Sabores (no máximo + " + (_grupo3.QuantidadeItensComposicao - 1).ToString() + ")";

                var listaItensVisiveis = new ItensBLL().getListaItensAtivosPorGrupos2Grupos3(_grupo2, _grupo3);
                chkListaCheckSelecaoItens.Items.Clear();
                _listaItensAtivosPorGrupos2e3 = listaItensVisiveis;
                if (_listaItensAtivosPorGrupos2e3 != null)
                {
                    foreach (Itens item in _listaItensAtivosPorGrupos2e3)
                    {
                        decimal vlrUnit = new ItensBLL().getCalcPrecoItem(item.Handle,
                            _tempPedidosItem.ItemPreco,
                            _tempPedidosItem.GpeHandle.FilHandle.Handle,
                            _tempPedidosItem.GpeHandle.TPedHandle.Modelo.Handle,
                            0,
                            _tempPedidosItem.GpeHandle.TPedHandle.TabHandle.Handle
                            , item.Gr1Handle.Tipo != "Combo" ? GlobalConfig.Config._ParamUtilizaPromocaoVenda : false
                            , "Geral"
                            );
                        // The check list holds `ValueItem` objects; their handle is what flavour
                        // marking and slot filling read.
                        chkListaCheckSelecaoItens.Items.Add(new ValueItem { item = item, handle = item.Handle, descricao = item.DescricaoParaComposicao, valor = vlrUnit });
                    }
                }
            }
            else
            {
                // Without flavours, the exception panel takes the freed space. With the designer
                // sizes it becomes 432 + 352 − 50 = 734 wide, and the grid 734 − 25 = 709.
                grpListaCheckSelecaoItens.Visible = false;
                grpListaCheckSelecaoExcecoes.Left = grpListaCheckSelecaoItens.Left;
                grpListaCheckSelecaoExcecoes.Width = grpListaCheckSelecaoExcecoes.Width + grpListaCheckSelecaoItens.Width - 50;
                grdExcecoes.Width = grpListaCheckSelecaoExcecoes.Width - 25;
            }
        }

        private void preencherListaExcecoes()
        {
            // Exceptions are those active for the product within its second group; the binding
            // source feeds the grid.
            _listaExcecoes = new GruposBLL().getListaExcecoesAtivasGrupos2(_grupo2.Handle, _itens.Handle);
            bsExcecoes.DataSource = _listaExcecoes;
            atualizarGridExcecoes();
        }

        private void edtItemQuant_CloseUp(object sender, CloseUpEventArgs e)
        {
            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        /// <summary>
        /// The numeric editors on this form open and close a touch keypad through the shared food
        /// helpers; the same pair of handlers is used for quantity, price, discount and percentage.
        /// </summary>
        private void edtItemQuant_Popup(object sender, EventArgs e)
        {
            FoodsUtil.abrirPopupTecladoNumerico(edtItemQuant);
        }

        private void edtItemValor_CloseUp(object sender, CloseUpEventArgs e)
        {
            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtItemValor_Popup(object sender, EventArgs e)
        {
            FoodsUtil.abrirPopupTecladoNumerico(edtItemValor);
        }

        private void edtItemDesconto_CloseUp(object sender, CloseUpEventArgs e)
        {
            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtItemDesconto_Popup(object sender, EventArgs e)
        {
            FoodsUtil.abrirPopupTecladoNumerico(edtItemDesconto);
        }

        private void edtItemDescPorc_CloseUp(object sender, CloseUpEventArgs e)
        {
            FoodsUtil.fecharPopupTecladoNumerico(sender, e);
        }

        private void edtItemDescPorc_Popup(object sender, EventArgs e)
        {
            FoodsUtil.abrirPopupTecladoNumerico(edtItemDescPorc);
        }
                
        /// <summary>
        /// A non-null `Tag` means marking is in progress and the handler does nothing. Otherwise a
        /// new check is refused once the count already reaches the group limit; the check is undone
        /// and a message shown.
        /// </summary>
        private void chkListaCheckSelecaoItens_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (chkListaCheckSelecaoItens.Tag == null)
            {
                if (e.State == CheckState.Checked && _qtdItensSelecionados >= _grupo3.QuantidadeItensComposicao)
                {
                    chkListaCheckSelecaoItens.Items[e.Index].CheckState = CheckState.Unchecked;
                    ControlMessage.ShowMessage("A quantidade máxima de " + _grupo3.QuantidadeItensComposicao + " sabores já foi selecionada." +
                        "\nPara selecionar outro sabor será necessário desmarcar algum sabor.");
                }
                else
                {
                    atualizarListaItensSelecionados();
                    // Mode 1 keeps the discount percentage, so the discount amount follows the new
                    // subtotal.
                    atualizarTotais(1);
                }
            }
        }

        /// <summary>
        /// Builds the handle list, the description and the per-unit surcharge from the selected
        /// exceptions in group order. Example: onion at 2.00 with quantity 2 and a free tomato give
        /// "onion X 2, tomato" and 4.00. A selected exception with quantity 0 is listed without a
        /// count and adds nothing.
        /// </summary>
        private void atualizarListaExcecoesSelecionadas()
        {
            // Pushes a pending grid edit into the bound object before the list is read.
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();

            string handles = "";
            string excecoes = "";
            decimal vlrTotalExcecoes = 0;
            List<Grupos2Excecoes> excecoesOrdenadas = new List<Grupos2Excecoes>();

            //Ordernar a lista por grupo
            excecoesOrdenadas = _listaExcecoes.OrderBy(o => o.GrupoExcecao != null ? o.GrupoExcecao.OrdemApresentacao : "").ToList();

            foreach (var item in excecoesOrdenadas.Where(w => w._ExcecaoSelecionada))
            {
                handles += string.Format("{0},", item.Handle.ToString());

                if (item._QuantidadeInformada > 0)
                {
                    vlrTotalExcecoes += (item._QuantidadeInformada * item.Valor);
                    excecoes += string.Format("{0} X {1}, ", item.Excecao, Convert.ToInt32(item._QuantidadeInformada));
                }
                else
                {
                    excecoes += string.Format("{0}, ", item.Excecao);
                }
            }

            // Each entry ends with a separator, so the last one is removed: 1 character from the
            // handles, 2 (comma and space) from the description.
            if (handles != string.Empty)
            {
                handles = handles.Remove(handles.Length - 1);
                excecoes = excecoes.Remove(excecoes.Length - 2);
            }

            this._ExcecoesListaHandle = handles;
            this._ExcecoesListaDescricao = excecoes;
            this._ExcecoesTotal = vlrTotalExcecoes;
        }

        /// <summary>
        /// Ticks the flavours whose product appears among the stored flavour lines. The `Tag` mute
        /// stops each tick from running the check handler, and `finally` clears it even if marking
        /// fails.
        /// </summary>
        private void marcarItensSelecionados()
        {
            if (_listaComposicaoAtual.Count > 0)
            {
                try
                {
                    chkListaCheckSelecaoItens.Tag = "Atualizando";
                    foreach (CheckedListBoxItem item in chkListaCheckSelecaoItens.Items)
                    {
                        List<TempPedidosItem> itensMarcados = _listaComposicaoAtual.Where(x => x.IteHandle.Handle == ((ValueItem)item.Value).handle).ToList();
                        if (itensMarcados != null && itensMarcados.Count > 0)
                            item.CheckState = CheckState.Checked;
                    }
                }
                finally
                {
                    chkListaCheckSelecaoItens.Tag = null;
                }
            }
        }

        /// <summary>
        /// Restores selection and quantity from the stored exception rows; the first stored row per
        /// exception supplies the quantity. When nothing is stored the block is skipped and the
        /// surcharge base stays 0.
        /// </summary>
        private void marcarExcecoesSelecionadas()
        {
            if (_listaExcecoes != null && _listaExcecoes.Count > 0 && _listaExcecoesItemAtual != null && _listaExcecoesItemAtual.Count > 0)
            {
                foreach (Grupos2Excecoes excecao in _listaExcecoes)
                {
                    List<TempPedidosItemExcecao> excecoesAtual = _listaExcecoesItemAtual.Where(exc => exc.ExcHandle.Handle == excecao.Handle).ToList();
                    if (excecoesAtual != null && excecoesAtual.Count > 0)
                    {
                        excecao._ExcecaoSelecionada = true;
                        excecao._QuantidadeInformada = excecoesAtual[0].Quantidade;
                    }
                }
                // The grid is rebound so restored flags show, then the description and surcharge
                // base are rebuilt for the totals.
                atualizarGridExcecoes();
                atualizarListaExcecoesSelecionadas();
            }
        }

        /// <summary>
        /// The memo is focused first so the on-screen keyboard types into the observation field.
        /// </summary>
        private void btnTecladoVirtual_Click(object sender, EventArgs e)
        {
            edtObservacao.Focus();

            SistemasExternos se = new SistemasExternos();
            se.AbrirTecladoVirtual();
        }

        /// <summary>
        /// `Yes` tells the caller to delete the line; nothing is written here.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// `Abort` tells the caller to cancel the line; nothing is written here.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Abort;
            Close();
        }

        /// <summary>
        /// Posts the check box change to the bound exception before it is validated; the current
        /// row comes from the binding source.
        /// </summary>
        private void repositoryExcecaoSelecionar_CheckStateChanged(object sender, EventArgs e)
        {
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();

            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes exc = (bsExcecoes.Current as Grupos2Excecoes);
                validarExcecao(exc, true);
            }
        }

        /// <summary>
        /// Selecting the whole text makes the next typed digit replace the quantity.
        /// </summary>
        private void repositoryExcecaoQuantidade_Click(object sender, EventArgs e)
        {
            (sender as SpinEdit).SelectAll();
        }

        /// <summary>
        /// A quantity typed in the cell is posted and validated when the editor loses focus, the
        /// same way as a check change.
        /// </summary>
        private void repositoryExcecaoQuantidade_Leave(object sender, EventArgs e)
        {
            grdvwExcecoes.PostEditor();
            grdvwExcecoes.CloseEditor();

            if (bsExcecoes.Current != null)
            {
                Grupos2Excecoes exc = (bsExcecoes.Current as Grupos2Excecoes);
                validarExcecao(exc, true);
            }
        }

        /// <summary>
        /// The buttons' tags, set in the designer as "AdicionarQuantidade" and
        /// "DiminuirQuantidade", select the operation.
        /// </summary>
        private void repositoryExcecaoOperacoes_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (bsExcecoes.Current != null)
                executarOperacaoFormaPgto(bsExcecoes.Current as Grupos2Excecoes, e.Button.Tag);
            else
                ControlMessage.ShowMessage(ResourceMessage.SelecioneUmRegistro);
        }

        /// <summary>
        /// Plus adds 1 and selects the exception. Minus subtracts 1 while above zero, and at zero
        /// unselects it. Example: quantity 1, minus, gives 0 and unselected. `validarExcecao` runs
        /// afterwards in every case, so group limits and the free-exception rule still apply.
        /// </summary>
        private void executarOperacaoFormaPgto(Grupos2Excecoes excecao, object operacao)
        {
            if (excecao != null)
            {
                bool excecaoAlterada = false;

                if (operacao == null)
                    return;

                if (operacao.Equals("AdicionarQuantidade"))
                {
                    excecao._QuantidadeInformada = excecao._QuantidadeInformada + 1;
                    excecao._ExcecaoSelecionada = true;
                    excecaoAlterada = true;
                }
                else if (operacao.Equals("DiminuirQuantidade"))
                {
                    if (excecao._QuantidadeInformada > 0)
                    {
                        excecao._QuantidadeInformada = excecao._QuantidadeInformada - 1;
                        excecaoAlterada = true;
                    }
                    if (excecao._QuantidadeInformada <= 0)
                    {
                        excecao._ExcecaoSelecionada = false;
                        excecao._QuantidadeInformada = 0;
                        excecaoAlterada = true;
                    }
                }
                validarExcecao(excecao, excecaoAlterada);
            }
        }

        /// <summary>
        /// Setting the sources to null and back makes the grid reread the plain list, which raises
        /// no change notifications of its own.
        /// </summary>
        private void atualizarGridExcecoes()
        {
            bsExcecoes.DataSource = null;
            bsExcecoes.DataSource = _listaExcecoes;
            grdExcecoes.DataSource = null;
            grdExcecoes.DataSource = bsExcecoes;
        }

        /// <summary>
        /// Normalises one exception, then refreshes the grid, description and totals if anything
        /// changed. Ungrouped exceptions with a price hold a quantity only while selected, at least
        /// 1. Ungrouped free ones are selected by any quantity, which is reset to 0. Grouped ones
        /// tie quantity to selection and obey the group's selection limit.
        /// </summary>
        private void validarExcecao(Grupos2Excecoes excecao, bool excecaoAlterada)
        {
            if (excecao._QuantidadeInformada < 0)
            {
                excecao._QuantidadeInformada = 0;
                excecaoAlterada = true;
            }
            // An exception with no group, or one whose group handle is 0, is treated as ungrouped.
            if (excecao.GrupoExcecao == null || excecao.GrupoExcecao.Handle == 0)
            {
                //SE PREÇO DA EXCEÇÃO FOR > 0 E QUANTIDADE INFORMADA FOI DIFERENTE DE ZERO e nao estiver marcada
                //ENTAO QUANTIDADE DEVE SER ZERADA
                if (excecao.Valor > 0 && excecao._QuantidadeInformada > 0 && !excecao._ExcecaoSelecionada)
                {
                    excecao._QuantidadeInformada = 0;
                    excecaoAlterada = true;
                }

                //SE PREÇO DA EXCEÇÃO FOR > 0 E QUANTIDADE INFORMADA FOI ZERO e estiver marcada
                //ENTAO QUANTIDADE DEVE 1
                if (excecao.Valor > 0 && excecao._QuantidadeInformada == 0 && excecao._ExcecaoSelecionada)
                {
                    // Selecting a priced exception with no quantity gives it 1, so it adds its
                    // price once to the surcharge.
                    excecao._QuantidadeInformada = 1;
                    excecaoAlterada = true;
                }

                //SE PREÇO DA EXCEÇÃO MAIOR QUE ZERO E FOI SELECIONADA A QUANTIDADE 0
                //ENTAO EXCECAO NÃO ESTA MARCADA
                if (excecao.Valor > 0 && excecao._QuantidadeInformada == 0)
                {
                    excecao._ExcecaoSelecionada = false;
                    excecaoAlterada = true;
                }

                //SE PREÇO DA EXCEÇÃO FOR = 0 E QUANTIDADE INFORMADA FOI DIFERENTE DE ZERO
                //ENTAO EXCECAO ESTA MARCADA E QUANTIDADE DEVE SER ZERADA
                if (excecao.Valor == 0 && excecao._QuantidadeInformada > 0)
                {
                    // A free exception carries no count: any quantity typed turns into a plain
                    // selection with quantity 0.
                    excecao._QuantidadeInformada = 0;
                    excecao._ExcecaoSelecionada = true;
                    excecaoAlterada = true;
                }
            }
            else
            {
                //SE QUANTIDADE INFORMADA FOI DIFERENTE DE ZERO e nao estiver marcada
                //ENTAO QUANTIDADE DEVE SER ZERADA
                if (excecao._QuantidadeInformada > 0 && !excecao._ExcecaoSelecionada)
                {
                    excecao._QuantidadeInformada = 0;
                    excecaoAlterada = true;
                }

                //SE QUANTIDADE INFORMADA FOI ZERO e estiver marcada
                //ENTAO QUANTIDADE DEVE 1
                if (excecao._QuantidadeInformada == 0 && excecao._ExcecaoSelecionada)
                {
                    excecao._QuantidadeInformada = 1;
                    excecaoAlterada = true;
                }

                //Se existir outras exceções do mesmo grupo já marcadas e estiver selecionado 
                //Esse item pelo usuario, verificar se não extrapola os limites do grupo
                int qtdExcecoesSelecionadasMesmoGrupo = _listaExcecoes.Where(w => w.GrupoExcecao != null && w.GrupoExcecao.Handle == excecao.GrupoExcecao.Handle && w._ExcecaoSelecionada).Count();
                // The count includes this exception when it is selected. Example: a limit of 2
                // with two already selected refuses a third, which is unselected with quantity 0.
                // A limit of 0 means no limit.
                if (excecao.GrupoExcecao.SelecaoMaxima > 0 && qtdExcecoesSelecionadasMesmoGrupo > excecao.GrupoExcecao.SelecaoMaxima)
                {
                    MessageBox.Show(string.Format("Você não pode mais selecionar uma exceção para esse grupo [{0}]", excecao.GrupoExcecao.Descricao), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    excecao._QuantidadeInformada = 0;
                    excecao._ExcecaoSelecionada = false;
                    excecaoAlterada = true;
                }
            }

            if (excecaoAlterada)
            {
                // Rebinding resets focus, so the focused row is saved and restored around the
                // refresh. `atualizarTotais(1)` keeps the discount percentage.
                int focusHandle = grdvwExcecoes.FocusedRowHandle;
                atualizarGridExcecoes();
                atualizarListaExcecoesSelecionadas();
                atualizarTotais(1);                
                grdvwExcecoes.FocusedRowHandle = focusHandle;
            }
        }

        /// <summary>
        /// Only the search button (kind `Close`, shortcut F5) opens the lot search, filtered to the
        /// main product and to lots with balance. The chosen handle goes into the text, and focus
        /// returns to the field so `Leave` resolves it to a lot.
        /// </summary>
        private void lkpLoteEstoque_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_itemComposicao1.IteHandle == null)
            {
                ControlMessage.ShowMessage("Informe antes o Produto.");
                if (lkpItem.CanFocus) lkpItem.Focus();
                return;
            }

            if (e.Button.Kind == ButtonPredefines.Close)
            {
                using (FormPesLoteEstoque fPesLoteEstoque = new FormPesLoteEstoque())
                {
                    fPesLoteEstoque._item = _itemComposicao1.IteHandle;
                    fPesLoteEstoque.chkComSaldo.Checked = true;
                    fPesLoteEstoque.ShowDialog();

                    var valor = !fPesLoteEstoque.donotlookup ? fPesLoteEstoque.GetValueSelectedByFieldName("handle") : null;
                    if (valor != null)
                        lkpLoteEstoque.Text = valor != null ? valor.ToString() : "";
                }
                lkpLoteEstoque.Focus();
            }
        }

        /// <summary>
        /// Resolves the typed text to a lot of the main product. Text that matches no lot clears
        /// both the lot and the field, which later fails the required-lot check.
        /// </summary>
        private void lkpLoteEstoque_Leave(object sender, EventArgs e)
        {
            if (_itemComposicao1.IteHandle == null)
            {
                ControlMessage.ShowMessage("Informe antes o Produto.");
                if (lkpItem.CanFocus) lkpItem.Focus();
                return;
            }

            _loteEstoque = LookupLoteEstoque.LookupLoteEstoqueHandlePorItem<LoteEstoque>(lkpLoteEstoque, "Handle_Lote", _itemComposicao1.IteHandle.Handle);
            lkpLoteEstoque.Text = _loteEstoque != null ? _loteEstoque.Handle_Lote : "";
        }

        /// <summary>
        /// Saves the grid layout under the grid's name; `Shown` loads it under the same name.
        /// </summary>
        private void mniGridExcecoesSalvarLayout_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(grdvwExcecoes, grdvwExcecoes.Name);
        }

        /// <summary>
        /// Deletes the saved layout for this grid, so the designer layout is the one loaded when
        /// the form next opens.
        /// </summary>
        private void mniGridExcecoesRestaurarLayout_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(grdvwExcecoes.Name);
        }

        private void mniGridExcecoesMarcarTodas_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarExcecoes(true);
        }

        private void mniGridExcecoesDesmarcarTodas_Click(object sender, EventArgs e)
        {
            MarcarDesmarcarExcecoes(false);
        }

        /// <summary>
        /// Each changed exception is validated one by one in list order. In a full group, later
        /// ones are therefore refused, each with its own message. One final refresh follows for the
        /// whole list.
        /// </summary>
        private void MarcarDesmarcarExcecoes(bool marcar)
        {
            foreach (var excecao in _listaExcecoes)
            {
                if (excecao._ExcecaoSelecionada != marcar)
                {
                    excecao._ExcecaoSelecionada = marcar;
                    validarExcecao(excecao, true);
                }
            }
            atualizarGridExcecoes();
            atualizarListaExcecoesSelecionadas();
            atualizarTotais(1);
        }

        /// <summary>
        /// The caption shows what the save will do with the line's print state.
        /// </summary>
        private void chkReImprimirItem_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReImprimirItem.Checked)
                chkReImprimirItem.Text = "Imprimir";
            else
                chkReImprimirItem.Text = "Não Imprimir";
        }

        /// <summary>
        /// Negative row handles are group rows, which should not hold focus. Focus moves from the
        /// last data row by the step recorded in `KeyDown`: Down from row 3 onto a group row lands
        /// on 4. `int.MinValue` means there was no previous row, so row 0 is used. Row 0 gets no
        /// step.
        /// </summary>
        private void grdvwExcecoes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            if (e.FocusedRowHandle < 0)
            {
                view.FocusedRowHandle = e.PrevFocusedRowHandle == int.MinValue ? 0 : 
                    e.PrevFocusedRowHandle > 0 ? e.PrevFocusedRowHandle + stepSelectGridViewExc : e.PrevFocusedRowHandle;
            }
                
            stepSelectGridViewExc = 0;
        }

        /// <summary>
        /// Runs before the focus moves, so `FocusedRowChanged` knows which way the user was going.
        /// </summary>
        private void grdvwExcecoes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Up)
                stepSelectGridViewExc = -1;
            else if (e.KeyData == Keys.Down)
                stepSelectGridViewExc = 1;
            else
                stepSelectGridViewExc = 0;
        }

        private int stepSelectGridViewExc = 0;

        /// <summary>
        /// Entry for the flavour check list. `ToString` supplies the displayed text, the handle
        /// identifies the product when marking and filling slots, and the price is the one
        /// calculated when the list was built.
        /// </summary>
        private class ValueItem
        {
            public object item;
            public int handle;
            public string descricao;
            public decimal valor;

            public override string ToString()
            {
                return descricao;
            }
        }
    }
}
