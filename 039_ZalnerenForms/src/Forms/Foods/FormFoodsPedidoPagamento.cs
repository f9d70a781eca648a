/*
 * Runs a DevExpress WinForms payment screen for a food-service order in Mesa, Cartão, Delivery or
 * Balcão mode, and supports full and partial payment. When the form is shown, it checks the
 * restored item-grid layout for table and card orders, then loads parameters, layout, order data,
 * access rights and saved settings. carregarInformacoes loads the temporary order, its items,
 * previous payments and visible payment conditions, and fills the payment list with one line per
 * uncovered condition. Totals always flow through atualizarTotaisPedido, which sums products,
 * resolves discount and surcharge between value and percentage, and then derives the order total,
 * the amount still owed and the per-payment totals, all held in shared decimal fields.
 */
using Zalneren.EDoc.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Util;
using Zalneren.Util;

namespace Zalneren.Forms.Forms.Foods
{
    public partial class FormFoodsPedidoPagamento : FormBase
    {
        //Variáveis gerais
        public string _modeloLancamento;
        /// <summary>
        /// Card or table code shown next to the mode label; atualizarLayout only displays it for
        /// the Mesa and Cartão modes.
        /// </summary>
        public string _codigoCartaoMesa;
        /// <summary>
        /// Key used to look up the TempPedidos row; if no row matches, an empty TempPedidos is used
        /// so the rest of the load still runs.
        /// </summary>
        public int _handleTempPedido;
        /// <summary>
        /// Passed to atualizarInfoPessoa on load, and when not null its handle, document and name
        /// also seed the partial-payment person.
        /// </summary>
        public InformacoesPessoa _infoPessoa;
        public Tiponota _tipoNota;
        public Integracoes _integracao;
        /// <summary>
        /// Reset to an empty list on every carregarInformacoes call, so it only holds installments
        /// created during the current load.
        /// </summary>
        public IList<TempPedidosParc> _pedidoParcNovo;

        //Variáveis programa
        private TempPedidos _pedido;
        /// <summary>
        /// Never null after carregarInformacoes, which falls back to an empty list; selection and
        /// amounts to process are set by atualizarItensAProcessar.
        /// </summary>
        private IList<TempPedidosItem> _listItensPedido;
        /// <summary>
        /// When this list has entries, _listPagamentos starts empty instead of loading the order's
        /// stored payment lines.
        /// </summary>
        private IList<TempPedidosPagto> _listPagamentosAnteriores;
        private IList<InformacoesPagamento> _listPagamentos;
        private IList<Condicoes> _listCondicoesPagamento;
        private Pessoas _consumidorPadrao;
        private short _indicadorPresenca;
        private bool _paramHabilitarDesconto;
        private bool _paramHabilitarAcrescimo;
        private bool _paramHabilitarFrete;
        private bool _paramHabilitarOutrosAcrescimos;
        /// <summary>
        /// Copied into edtPercDesconto on load only when the order already carries a discount
        /// value.
        /// </summary>
        private decimal _paramPercentualDescontoPadrao;
        private decimal _paramPercentualAcrescimoPadrao;
        /// <summary>
        /// When greater than zero, a partial payment recalculates through atualizarValorOutros
        /// instead of calling atualizarTotaisPedido directly.
        /// </summary>
        private decimal _paramValorAcrescimoPorPessoaPadrao;
        private decimal _paramValorFretePadrao;
        private InformacoesPessoa _infoPessoaPgtoParcial;

        /// <summary>
        /// With this flag set, no item starts selected, the title says "Pagamento Parcial" and the
        /// people count is forced by operation type on show.
        /// </summary>
        public bool _pagamentoParcial = false;
        /// <summary>
        /// With this flag set, the product total uses every item's full total instead of only the
        /// selected amounts, and the previous-payments fields are shown.
        /// </summary>
        public bool _faturamentoTotal = false;
        public CupomDesconto _cupom;
        public short _sequenciaPagtoFaturar = 0;
        public bool _EhAgendamento = false;

        /// <summary>
        /// Products plus surcharge, other charges and freight, minus discount and previous
        /// payments, rounded to two decimals.
        /// </summary>
        public decimal _totalPedido = 0;
        private decimal _totalProdutos = 0;
        public decimal _valorAcrescimo = 0;
        public decimal _valorOutros = 0;
        public decimal _valorDesconto = 0;
        public decimal _valorFrete = 0;
        public decimal _valorTroco = 0;

        private decimal _totalPagamentos = 0;
        private decimal _totalPagamentosAnteriores = 0;
        /// <summary>
        /// Same formula as _totalPedido but based on the items' unpaid totals rather than the
        /// selected ones, unrounded, and forced to zero for "Crédito".
        /// </summary>
        public decimal _totalFaltaPagar = 0;
        /// <summary>
        /// Sum of every item's unpaid total, whatever its selection, rebuilt by
        /// atualizarItensAProcessar.
        /// </summary>
        private decimal _totalItensFaltaPagar = 0;

        public int _numeroPessoas = 0;
        /// <summary>
        /// Copy of _numeroPessoas taken when the table or card layout is applied.
        /// </summary>
        private int _bkpNumeroPessoas = 0;
        private short _sequenciaParcela = 0;
        public int _bkpUltimoGipHandle = 0;

        public bool _deliveryRetirar = false;

        private PanelControl pnlPrincipal;
        private PanelControl pnlCartaoMesa;
        private LabelControl lblCartaoMesa;
        private PanelControl pnlItens;
        public GridControl grdItens;
        public GridView grdvwItens;
        private GridColumn gridColumnItemPagar;
        private GridColumn gridColumnItemCodigo;
        private GridColumn gridColumnItemDescricao;
        private RepositoryItemMemoEdit repositoryItemDescricao;
        private GridColumn gridColumnItemQuant;
        private GridColumn gridColumnItemValor;
        private GridColumn gridColumnItemDesconto;
        private GridColumn gridColumnItemTotal;
        private PanelControl pnlPagamentos;
        private LabelControl lblHandleCartaoMesa;
        public GridControl grdPagamentos;
        public GridView grdvwPagamentos;
        private GridColumn gridColumnFormaPgtoDescricao;
        private GridColumn gridColumnFormaPgtoValor;
        private RepositoryItemCheckEdit repositoryItemPagar;
        private BindingSource bsPedidoItem;
        private BindingSource bsPagamentos;
        protected PanelControl panelControlBarra;
        private RepositoryItemSpinEdit repositoryFormaPgtoValor;
        private SpinEdit edtQuantidadePessoas;
        private LabelControl lblQuantidadePessoas;
        private LabelControl lblValorPorPessoa;
        private LabelControl lblVlrPorPessoa;
        private ComboBoxEdit lkpTipoNota;
        public SimpleButton btnCadastroCliente;
        private TextEdit lblPercAcresc;
        private TextEdit lblAcrescimo;
        private SpinEdit edtVlrAcrescimo;
        private SpinEdit edtPercAcrescimo;
        private TextEdit lblValorFrete;
        private SpinEdit edtValorFrete;
        private TextEdit lblPercDesc;
        private TextEdit lblDescontoPedido;
        private SpinEdit edtVlrDesconto;
        private SpinEdit edtPercDesconto;
        private TextEdit lblTotalPedido;
        private SpinEdit edtTotalPedido;
        private TextEdit edtVlrTroco;
        private SpinEdit edtValorTroco;
        private TextEdit lblTotalProdutos;
        private SpinEdit edtTotalRecebido;
        private TextEdit lblTotalRecebido;
        private SpinEdit edtTotalProdutos;
        private SpinEdit edtPgtosAnteriores;
        private TextEdit lblPgtosAnteriores;
        private GridColumn gridColumnItemTotalPago;
        private GridColumn gridColumnItemTotalFaltaPagar;
        private GridColumn gridColumnFormaPgtoOperacoes;
        private RepositoryItemButtonEdit repositoryFormaPgtoOperacoes;
        private GridColumn gridColumnItemSequencia;
        private BarManager barmMenu;
        private Bar barMenu;
        private BarSubItem bsiMenu;
        private BarButtonItem bbiCadastroCliente;
        private BarButtonItem bbiExcluirPagtosAnteriores;
        private BarButtonItem bbiItensAgrupados;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem bbiTipoMovimentacoes;
        private BarButtonItem bbiNumeroPessoas;
        private TextEdit lblOutrosAcrescimos;
        private SpinEdit edtValorOutros;
        public SimpleButton btnSalvarPagamento;
        private BarButtonItem bbiSalvarPagamento;
        public SimpleButton btnSair;
        private BarButtonItem bbiValorAcrescimo;
        private BarButtonItem bbiValorFrete;
        private BarButtonItem bbiValorDesconto;
        private BarStaticItem barStaticItem1;
        private BarButtonItem bbiValorOutrosAcrescimos;
        private GridColumn gridColumnItemAcrescimo;
        private ContextMenuStrip cmsGridItens;
        private ToolStripMenuItem mniGridItensSalvarLayout;
        private ToolStripMenuItem mniGridItensRestaurarLayout;
        private RepositoryItemSpinEdit repositoryItemValorPagar;
        private GridColumn gridColumnItemTotalSeraPago;
        private GridColumn gridColumnItemQuantSeraPago;
        private RepositoryItemSpinEdit repositoryItemQuantPagar;
        private BarButtonItem bbiFormaPagamentos;
        private BarButtonItem bbiItensPedido;
        private GridColumn gridColumnItemCancelado;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem mniGridItensMarcarTodos;
        private ToolStripMenuItem mniGridItensDesmarcarTodos;
        public SimpleButton btnPagtosAnteriores;
        private BarButtonItem bbiTipoOperacao;
        private ToolTipController toolTipTipoOperacao;
        private BarButtonItem bbiPagtosAnteriores;
        private ContextMenuStrip cmsTipoOperacao;
        private ToolStripMenuItem mniGridFaturarParcialSalvarConfiguracao;
        public SimpleButton btnCcPessoa;
        public RadioGroup rdgTipoOperacao;
        public ComboBoxEdit lkpCliente;
        private ComboBoxEdit lkpHandleIntegracao;
        private TextEdit lblCupom;
        private TextEdit edtCupom;
        public SimpleButton btnLimparCupom;
        private GridColumn gridColumn1;
        private System.ComponentModel.IContainer components = null;

        public FormFoodsPedidoPagamento()
        {
            InitializeComponent();
            // Assigned after InitializeComponent, because the dock control only exists once the
            // designer code has run.
            controlPermiteDireiroAcesso = barDockControlTop;
        }

        private void FormFoodsPedidoPagamento_Shown(object sender, EventArgs e)
        {
            // The saved layout is applied first, so the column check below sees the grid as the
            // user will actually get it.
            grid_LoadConfXml(grdvwItens, grdvwItens.Name);

            bool fecharTela = false;

            if ((_modeloLancamento == "Mesa" || _modeloLancamento == "Cartão"))
            {
                // Table and card payments depend on the "_Processar" column that holds each item's
                // pay checkbox; without it, items cannot be selected.
                GridColumn colunaProcessar = grdvwItens.Columns["_Processar"];

                if (colunaProcessar == null)
                {
                    // Deleting the saved layout file lets the grid rebuild its columns the next
                    // time the form opens.
                    ControlMessage.ShowMessageError($"O coluna 'Pagar' não foi encontrada.\n\n\nAs colunas do grid de itens serão recriadas e a tela será fechada para funcionar corretamente a próxima vez que for aberta.");

                    //Se não existe interação gravada do grid, o datasource está com cache de alguma estrutura antiga e não pode instanciar
                    if (File.Exists(String.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, grdvwItens.Name)))
                        File.Delete(String.Format(_formatNameGrid, GlobalUsuario.PathConfig, nameForm, grdvwItens.Name));

                    this.Close();

                    // Stops the loading steps from running on a form that is already closing;
                    // lkpCliente is still enabled below in either case.
                    fecharTela = true;
                }
            }

            if (!fecharTela)
            {
                // Parameters load first, because atualizarLayout and carregarInformacoes read the
                // default percentages and flags they set.
                carregarValoresParametros();
                atualizarLayout();
                carregarInformacoes();
                sincronizarDireitoAcessoBotoes();
                restaurarConfiguracoes();
                atualizarPagtoContaCorrentePessoa();

                if (_pagamentoParcial)
                {
                    // A credit operation starts with zero people and payment or billing with one;
                    // any other text keeps the count set by atualizarLayout.
                    if (rdgTipoOperacao.Text == "Crédito")
                        edtQuantidadePessoas.EditValue = 0;
                    else if (rdgTipoOperacao.Text == "Pagamento" || rdgTipoOperacao.Text == "Faturamento")
                        edtQuantidadePessoas.EditValue = 1;

                    _numeroPessoas = Convert.ToInt32(edtQuantidadePessoas.EditValue);

                    // With a per-person surcharge configured, the other-charges value depends on
                    // the people count, so that path recalculates totals itself.
                    if (_paramValorAcrescimoPorPessoaPadrao > 0)
                        atualizarValorOutros();
                    else
                        atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());

                    edtQuantidadePessoas.Focus();
                }
                else
                    grdPagamentos.Focus();
            }

            lkpCliente.Enabled = true;
        }

        private void carregarInformacoes()
        {
            // Falling back to a new TempPedidos keeps the later property reads working; its null
            // FilHandle then skips the branch configuration lookup.
            _pedido = managerBll.Consultar<TempPedidos>(c => c.Handle == _handleTempPedido).FirstOrDefault() ?? new TempPedidos();
            _pedidoParcNovo = new List<TempPedidosParc>();
            // The grids are given empty lists before the data loads, so they never show rows from
            // an earlier load while the rest is read.
            bsPedidoItem.DataSource = new List<TempPedidosItem>();
            bsPagamentos.DataSource = new List<InformacoesPagamento>();
            _listItensPedido = new FoodsBLL().ListTempPedidosItemFoods(_pedido) ?? new List<TempPedidosItem>();
            _listPagamentosAnteriores = new FoodsBLL().ListTempPedidosPagto(_pedido) ?? new List<TempPedidosPagto>();
            // The ?? binds only to the else branch, so with previous payments the list is a fresh
            // empty one; the null test is always true after the ?? above.
            _listPagamentos = _listPagamentosAnteriores != null && _listPagamentosAnteriores.Count > 0 ? new List<InformacoesPagamento>() : new FoodsBLL().ListPagamentosDoTempPedido(_pedido) ?? new List<InformacoesPagamento>();
            _listCondicoesPagamento = new CondicoesBLL().ListCondicoesVisiveisModuloFoods() ?? new List<Condicoes>();
            var configFilial = _pedido.FilHandle != null ? new FoodsBLL().getConfigFilial(_pedido.FilHandle) : null;
            // Falls back to an empty Pessoas when there is no branch configuration or it has no
            // default consumer.
            _consumidorPadrao = configFilial?.HandleConsumidor != null ? configFilial.HandleConsumidor : new Pessoas();

            // Must run before any totals are computed, because the product total reads the
            // _Processar and _ItemTotalProcessar values it sets.
            atualizarItensAProcessar();
            atualizarUltimoGipHandle();

            // Adds one payment line for each visible condition that no existing payment already
            // uses, matched by handle. For example, conditions A, B and C with a stored payment on
            // B add lines for A and C.
            foreach (Condicoes condicao in _listCondicoesPagamento)
            {
                bool existe = true;
                foreach (var pagamento in _listPagamentos)
                {
                    if (condicao?.Handle == pagamento?.HandleCondicaoPagamento)
                    {
                        existe = false;
                        break;
                    }
                }

                if (existe)
                {
                    var pagtoCupom = new InformacoesPagamento
                    {
                        HandleFormaPagamento = condicao.FpgtoHandle.Handle,
                        DescricaoFormaPagamento = condicao.FpgtoHandle.Descricao,
                        HandleCondicaoPagamento = condicao.Handle,
                        DescricaoCondicaoPagamento = condicao.Descricao,
                        TipoPagamento = condicao.FpgtoHandle.NfceYa02TPag,
                        Fidelidade = managerBll.Consultar<Fidelidade>(c => c.HandleCondicao.Handle == condicao.Handle)?.Select(s => s.Handle).Any() ?? false
                    };
                    // A loyalty condition is pre-filled with the total of the items bought by
                    // redemption, for example items of 12.50 and 7.50 with ValorResgate give
                    // 20.00; every other condition starts at zero.
                    pagtoCupom.ValorPagamento = pagtoCupom.Fidelidade == true ? _listItensPedido.Where(p => p.ValorResgate > 0).Select(p => p.ItemTotal).Sum() : 0;

                    // A loyalty line with nothing redeemed is left out, so it never appears as an
                    // empty choice.
                    if (pagtoCupom.Fidelidade == true && pagtoCupom.ValorPagamento == 0)
                        continue;

                    _listPagamentos.Add(pagtoCupom);
                }
            }

            // Discount and surcharge go into the editors, because atualizarTotaisPedido reads them
            // from there; other charges and freight go into fields that it writes back to their
            // editors.
            edtVlrAcrescimo.EditValue = _pedido.ValorAcrescimo;
            edtVlrDesconto.EditValue = _pedido.ValorDesconto;
            _valorOutros = _pedido.ValorOutros;
            _valorFrete = _pedido.ValorFrete;

            // Percentages are restored only when the order has a value and a default is
            // configured; otherwise the editors keep their current percentage.
            if (_pedido.ValorAcrescimo > 0 && _paramPercentualAcrescimoPadrao > 0)
                edtPercAcrescimo.EditValue = _paramPercentualAcrescimoPadrao;

            if (_pedido.ValorDesconto > 0 && _paramPercentualDescontoPadrao > 0)
                edtPercDesconto.EditValue = _paramPercentualDescontoPadrao;

            // Previous payments are totaled before the order total, because
            // _totalPagamentosAnteriores is subtracted in it.
            atualizarTotaisPagtosAnteriores();
            atualizarTotaisPedido(getPadraoCampoDescontoAtualizar(), getPadraoCampoAcrescimoAtualizar());

            atualizarGridItens();
            atualizarGridPagamentos();

            // Uses code 0 when the order has no person, then resolves the lookup text from the
            // code that was set.
            lkpCliente.EditValue = _pedido.PesHandle?.Codigo ?? 0;
            var pessoaAptaFrenteLoja = new LookupPessoa().LookupPessoasFrenteLojaPorCodigoNomeDocumento<Pessoas>(lkpCliente, "Codigo_Nome_Documento", "");

            if (pessoaAptaFrenteLoja != null)
                lkpCliente.Text = pessoaAptaFrenteLoja.Codigo_Nome_Documento;

            atualizarInfoPessoa(_infoPessoa);

            if (_infoPessoa != null)
                atualizarInfoPessoaPagtoParcial(_infoPessoa.Handle, _infoPessoa.CnpjCpf, _infoPessoa.Nome);

            lkpTipoNota.EditValue = _pedido.TnoHandle;
            // Calls the leave handler with null arguments so it runs its logic as if the user had
            // left the field, then closes any popup it opened.
            lkpTipoNota_Leave(null, null);
            lkpTipoNota.CancelPopup();

            if (_pedido.Integracao != null)
            {
                lkpHandleIntegracao.EditValue = _pedido.Integracao?.Handle ?? 0;
                lkpHandleIntegracao_Leave(null, null);
                lkpHandleIntegracao.CancelPopup();
            }

            // A stored coupon is validated through the same leave handler used for typed codes.
            if (_pedido.HandleCupom != null)
            {
                edtCupom.Text = _pedido.HandleCupom?.Codigo ?? string.Empty;
                edtCupom_Leave(null, null);
            }
        }

        private void atualizarLayout()
        {
            if (_pagamentoParcial)
                this.Text = "Pagamento Parcial - " + _modeloLancamento;
            else
                this.Text = "Pagamento - " + _modeloLancamento;

            // Delivery and counter orders have no table or card, so the people-count and
            // previous-payment actions are hidden; the other modes show them and show the code.
            if (_modeloLancamento == "Delivery" || _modeloLancamento == "Balcão")
            {
                pnlCartaoMesa.Visible = false;
                bbiNumeroPessoas.Visibility = BarItemVisibility.Never;
                bbiPagtosAnteriores.Visibility = BarItemVisibility.Never;
                bbiExcluirPagtosAnteriores.Visibility = BarItemVisibility.Never;
            }
            else
            {
                pnlCartaoMesa.Visible = true;
                bbiNumeroPessoas.Visibility = BarItemVisibility.Always;
                bbiPagtosAnteriores.Visibility = BarItemVisibility.Always;
                bbiExcluirPagtosAnteriores.Visibility = BarItemVisibility.Always;

                lblCartaoMesa.Text = _modeloLancamento + ":";
                lblHandleCartaoMesa.Text = _codigoCartaoMesa;
                edtQuantidadePessoas.EditValue = _numeroPessoas;
                _bkpNumeroPessoas = _numeroPessoas;
            }

            // The previous-payments total only appears when billing the whole order.
            lblPgtosAnteriores.Visible = _faturamentoTotal;
            edtPgtosAnteriores.Visible = _faturamentoTotal;

            atualizarLayouTipoOperacao();
            aplicarMascaraQtdVlrItem();
        }

        private void atualizarItensAProcessar()
        {
            _totalItensFaltaPagar = 0;

            foreach (var item in _listItensPedido)
            {
                // In a partial payment the user picks the items, so none start selected; in a full
                // payment every item with an unpaid amount starts selected.
                item._Processar = !_pagamentoParcial && item._FoodsItemTotalFaltaPagar > 0 ? true : false;
                // The quantity to process is the unpaid quantity only when an unpaid amount
                // remains; otherwise it is zero.
                item._ItemQuantProcessar = item._FoodsItemTotalFaltaPagar > 0 ? item._FoodsItemQuantFaltaPagar : 0;
                item._ItemTotalProcessar = item._FoodsItemTotalFaltaPagar;

                _totalItensFaltaPagar += item._FoodsItemTotalFaltaPagar;
            }
        }

        /// <summary>
        /// For each code, 1 recomputes the value from the percentage, 2 recomputes the percentage
        /// from the value, and any other value leaves both editors unchanged. For example, products
        /// of 80.00 with 10% give a value of 8.00, and a value of 6.00 gives 7.50%.
        /// </summary>
        private void atualizarTotaisPedido(int campoDescontoAtualizar, int campoAcrescimoAtualizar)
        {
            atualizarTotaisProdutos();

            // The casts assume the editors hold boxed decimals; an unboxing cast throws on null or
            // on any other type.
            if (campoDescontoAtualizar == 1)
                edtVlrDesconto.EditValue = (decimal)edtPercDesconto.EditValue > 0 ? decimal.Round(_totalProdutos * ((decimal)edtPercDesconto.EditValue / 100), 2) : 0;
            else if (campoDescontoAtualizar == 2)
                edtPercDesconto.EditValue = _totalProdutos > 0 ? decimal.Round(((decimal)edtVlrDesconto.EditValue * 100) / _totalProdutos, 2) : 0;

            if (campoAcrescimoAtualizar == 1)
                edtVlrAcrescimo.EditValue = (decimal)edtPercAcrescimo.EditValue > 0 ? decimal.Round(_totalProdutos * ((decimal)edtPercAcrescimo.EditValue / 100), 2) : 0;
            else if (campoAcrescimoAtualizar == 2)
                edtPercAcrescimo.EditValue = _totalProdutos > 0 ? decimal.Round(((decimal)edtVlrAcrescimo.EditValue * 100) / _totalProdutos, 2) : 0;

            _valorAcrescimo = (decimal)edtVlrAcrescimo.EditValue;
            _valorDesconto = (decimal)edtVlrDesconto.EditValue;
            // For example, products 80, surcharge 8, other charges 5, freight 7, discount 10 and
            // previous payments 20 give 70.00.
            _totalPedido = decimal.Round((_totalProdutos + _valorAcrescimo + _valorOutros + _valorFrete) - _valorDesconto - _totalPagamentosAnteriores, 2);

            // Writing the values back keeps the editors showing the exact amounts used in the
            // total.
            edtVlrDesconto.EditValue = _valorDesconto;
            edtVlrAcrescimo.EditValue = _valorAcrescimo;
            edtValorOutros.EditValue = _valorOutros;
            edtValorFrete.EditValue = _valorFrete;
            edtTotalPedido.EditValue = _totalPedido;

            // Payment totals and the per-person value run after _totalPedido is set, because they
            // depend on the new total.
            atualizarTotaisPagamento();
            atualizarValorPorPessoa();

            if (rdgTipoOperacao.Text == "Crédito")
                _totalFaltaPagar = 0;
            else
                _totalFaltaPagar = (_totalItensFaltaPagar + _valorAcrescimo + _valorOutros + _valorFrete) - _valorDesconto - _totalPagamentosAnteriores;
        }

        /// <summary>
        /// The change is the amount received minus the order total, for example 50.00 minus 42.30
        /// gives 7.70; it is always zero for a credit operation.
        /// </summary>
        private void atualizarValorTroco()
        {
            if (rdgTipoOperacao.Text == "Crédito")
                _valorTroco = 0;
            else
                _valorTroco = _totalPagamentos - _totalPedido;

            edtValorTroco.EditValue = _valorTroco;

            // A negative change means the amount received is short, shown as white text on red;
            // zero or more shows black text on green.
            if (_valorTroco < 0)
            {
                edtValorTroco.ForeColor = Color.White;
                edtValorTroco.BackColor = Color.FromArgb(255, 103, 102);
            }
            else
            {
                edtValorTroco.ForeColor = Color.Black;
                edtValorTroco.BackColor = Color.FromArgb(0, 206, 157);
            }
        }

        private void atualizarTotaisProdutos()
        {
            // Commits any cell still being edited, such as a pay checkbox or an amount, so the sum
            // below includes it.
            grdvwItens.PostEditor();
            grdvwItens.CloseEditor();
            _totalProdutos = 0;

            if (_listItensPedido != null)
            {
                // Full billing sums every item's full total; otherwise only the selected items
                // count, with the amount chosen to be processed.
                if (_faturamentoTotal)
                    _totalProdutos = _listItensPedido.Select(p => p._FoodsItemTotal).Sum();
                else
                    _totalProdutos = _listItensPedido.Where(p => p._Processar == true).Select(p => p._ItemTotalProcessar).Sum();
            }

            edtTotalProdutos.EditValue = _totalProdutos;
        }
    }
}
