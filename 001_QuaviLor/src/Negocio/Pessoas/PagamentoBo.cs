/*
 * Records and removes payments against an order (Pedido). Incluir loads the order and works out
 * what share of the item subtotal this payment covers. It inserts one PedidoPagto row, plus a
 * PedidoPagtoInfo row when card details are supplied. It then walks the order's items, spending
 * that item budget: it writes a PedidoPagtoItem per item, and per child row of composition
 * products, and raises each item's paid quantity and total. atualizarItensAProcessar must run
 * before that loop because it sets the transient _Processar and _Item*Processar values the loop
 * reads. Both public methods report failure through RetornoApi.IsValid and Msg instead of
 * throwing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using QuaviLor.Infra;
using QuaviLor.Models;
using QuaviLor.Models.Dto;


namespace QuaviLor.Negocio.Pessoas
{
    /// <summary>
    /// Payment business logic over five repositories: installments (PedidoPagto), their card
    /// details (PedidoPagtoInfo), per-item payment rows (PedidoPagtoItem), and the order and order
    /// items whose paid counters are updated.
    /// </summary>
    public class PagamentoBo : IPagamentoBo
    {
        /// <summary>
        /// Each repository is handed in by the constructor and only read, never reassigned, so all
        /// methods share the same instances for the object's lifetime.
        /// </summary>
        private readonly IRepository<PedidoPagto> _repositoryPedidoPagto;
        private readonly IRepository<Pedido> _repositoryPedido;
        private readonly IRepository<PedidoPagtoItem> _repositoryPedidoPagtoItem;
        private readonly IRepository<PedidoItem> _repositoryPedidoItem;
        private readonly IRepository<PedidoPagtoInfo> _repositoryPedidoPagtoInfo;

        public PagamentoBo(IRepository<PedidoPagto> repositoryPedidoPagto, IRepository<Pedido> repositoryPedido,
            IRepository<PedidoPagtoItem> repositoryPedidoPagtoItem, IRepository<PedidoItem> repositoryPedidoItem, IRepository<PedidoPagtoInfo> repositoryPedidoPagtoInfo)
        {
            _repositoryPedidoPagto = repositoryPedidoPagto;
            _repositoryPedido = repositoryPedido;
            _repositoryPedidoPagtoItem = repositoryPedidoPagtoItem;
            _repositoryPedidoItem = repositoryPedidoItem;
            _repositoryPedidoPagtoInfo = repositoryPedidoPagtoInfo;
        }

        /// <summary>
        /// Registers one payment of pgto.ValorPagamento for the order whose Handle equals
        /// handlepedido. Amounts are split down to item level with two-decimal rounding, and any
        /// rounding remainder is pushed onto the product row so the parts add back up to the
        /// computed totals. Any exception, including the ones rethrown by the inner catch blocks,
        /// ends up as IsValid false with the exception message.
        /// </summary>
        public RetornoApi Incluir(PagamentoDto pgto, int handlepedido)
        {
            // Starts as a success result; only the catch at the end of the method turns it into a
            // failure.
            var retorno = new RetornoApi(true);

            try
            {
                // FirstOrDefault yields the first matching order, or null when no order has that
                // handle.
                var pedido = _repositoryPedido.Consultar(c => c.Handle == handlepedido).FirstOrDefault();


                // Within one call, this holds the installment row created below; every item and
                // child payment row is linked to its Handle.
                PedidoPagto pedidoPagtoTroco = null;
                PedidoPagtoItem pedidoPagtoItemTroco = null;

                int formaPagamentoTerminaSeqPagamento = 0;
                decimal totalItensAPagar = pgto.TotalProdutos;
                decimal valorDescPag = pgto.ValorDesconto;
                decimal valorAcresPag = pgto.ValorAcrescimo;
                decimal percentualAbatimentoTotal = 0;

                // A null order total is treated as 0 for the proportional calculation.
                decimal totalDocReceberLancadoAnteriormente = pedido.Total ?? 0;
                decimal outrosValoresPagar = pgto.ValorOutros;
                decimal totalConta = pgto.TotalRecebido;

                decimal totalItensFaltaPagar = pgto.TotalProdutosPagar;
                // Discount and surcharge are turned into percentages of the product total so they
                // can be reapplied to a partial product amount. For example, a discount of 5 on
                // products of 100 gives 5%. A zero product total yields 0% rather than dividing by
                // zero.
                decimal percentualDescPag = pgto.TotalProdutos != 0 ? (pgto.ValorDesconto * 100) / pgto.TotalProdutos : 0;
                decimal percentualAcresPag = pgto.TotalProdutos != 0 ? (pgto.ValorAcrescimo * 100) / pgto.TotalProdutos : 0;

                // Only a payment smaller than the order total gets a proportional share; otherwise
                // the DTO's product, discount and surcharge values are used unchanged.
                if (totalConta < pedido.Total)
                {

                    // Share of the order paid, with the "outros" amount taken out of both sides
                    // and rounded to four places. For example, a total of 110 with outros of 10
                    // and 60 received gives (60 - 10) * 100 / (110 - 10) = 50.0000.
                    percentualAbatimentoTotal = Decimal.Round(((totalConta - outrosValoresPagar) * 100) / (totalDocReceberLancadoAnteriormente - outrosValoresPagar), 4);

                    // Applies that share to the products still to be paid, then takes the discount
                    // and surcharge percentages of the result. Continuing the example, with 100
                    // still owed and a 5% discount: 50.00 of products and a 2.50 discount.
                    totalItensAPagar = Decimal.Round(totalItensFaltaPagar * (percentualAbatimentoTotal / 100), 2);
                    valorDescPag = Decimal.Round(totalItensAPagar * (percentualDescPag / 100), 2);
                    valorAcresPag = Decimal.Round(totalItensAPagar * (percentualAcresPag / 100), 2);

                    decimal valorCalculado = totalItensAPagar + outrosValoresPagar + valorAcresPag - valorDescPag;
                    if (totalConta > valorCalculado)
                    {
                        valorCalculado += (totalConta - valorCalculado);
                    }
                    else
                    {
                        valorCalculado += valorCalculado - totalConta;
                    }


                }

                // Item budget for this payment. The item loop subtracts each product and child
                // total from it and stops creating rows once it reaches 0.
                var valorItensCadaParcela = totalItensAPagar;
                // The installment row and its info row are written only for a positive payment
                // value.
                if (pgto.ValorPagamento > 0)
                {
                    var parcial = new PedidoPagto();
                    try{

                    

                        // pedidoPagtoTroco is still null at this point within a single call, so
                        // this block runs for every positive payment and makes this row the parent
                        // for the item rows.
                        if (pedidoPagtoTroco == null)
                        {
                            pedidoPagtoTroco = parcial;

                            parcial.ValorProdutos = totalItensAPagar;

                            parcial.HandleTipoNota = pedido.HandleTipoNota;
                            parcial.PesHandle = pedido.HandlePessoa;
                            parcial.PesCnpjCfp = "";
                            parcial.PesNome = pedido.PessoaNome;
                            parcial.QuantidadePessoas = pgto.QuantidadePessoas;
                            parcial.ValorDesconto = valorDescPag;
                            parcial.ValorAcrescimo = valorAcresPag;
                            parcial.ValorOutros = outrosValoresPagar;
                            // formaPagamentoTerminaSeqPagamento is set to 0 above and not changed
                            // in this method, so the change amount (ValorTroco) is copied on this
                            // branch.
                            if (formaPagamentoTerminaSeqPagamento == 0)
                            {
                                //so insere o troco no que for finalizado com dinheiro
                                parcial.ValorTroco = pgto.ValorTroco;
                            }
                        }

                        // Applies only for a nonzero payment form that ends the payment sequence
                        // and matches the DTO's form; then the change amount is written on
                        // whichever installment carries it.
                        if (formaPagamentoTerminaSeqPagamento > 0 && pgto.HandleFormaPagamento == formaPagamentoTerminaSeqPagamento)
                        {
                            //troco inserido em qualquer pagamento
                            parcial.ValorTroco = pgto.ValorTroco;
                        }

                        // The handle is taken from the repository's BuscaFormatadaHandle before
                        // insertion. It must be assigned before the info row and item rows are
                        // built, because they copy it as HandlePedidoPagto.
                        parcial.Handle = _repositoryPedidoPagto.BuscaFormatadaHandle(parcial);
                        parcial.HandlePedido = pedido.Handle;
                        parcial.Sequencia = pgto.Sequencia;
                        parcial.HandleCondicaoPagamento = pgto.HandleCondicaoPagamento;
                        parcial.ValorPago = pgto.ValorPagamento;
                        parcial.TipoOperacao = pgto.TipoPagamento;
                        parcial.Usuario = pgto.Usuario;
                        // Timestamp uses the server's local clock.
                        parcial.DataHora = DateTime.Now;
                        _repositoryPedidoPagto.Insert(parcial);

                        // Card or terminal details are optional. When present they are copied
                        // field by field into one info row tied to the order, its branch
                        // (HandleFilial) and this installment.
                        if(pgto.InformacoesPagamento != null)
                        {
                            PedidoPagtoInfo info = new PedidoPagtoInfo();
                            info.HandleCondicaoPagamento = pgto.HandleCondicaoPagamento;
                            info.HandleFilial = pedido.HandleFilial;
                            info.HandlePedido = pedido.Handle;
                            info.InstallmentCount = pgto.InformacoesPagamento.InstallmentCount;
                            info.Itk = pgto.InformacoesPagamento.Itk;
                            info.Pan = pgto.InformacoesPagamento.Pan;
                            info.Sucesso = pgto.InformacoesPagamento.Sucesso;
                            info.Type = pgto.InformacoesPagamento.Type;
                            info.Valor = pgto.InformacoesPagamento.Valor;
                            info.ValorDeTroco = pgto.InformacoesPagamento.ValorDeTroco;
                            info.Data = pgto.InformacoesPagamento.Data;
                            info.Code = pgto.InformacoesPagamento.Code;
                            info.Brand = pgto.InformacoesPagamento.Brand;
                            info.AuthorizationDateTime = pgto.InformacoesPagamento.AuthorizationDateTime;
                            info.AuthorizationCode = pgto.InformacoesPagamento.AuthorizationCode;
                            info.Atk = pgto.InformacoesPagamento.Atk;
                            info.Amount = pgto.InformacoesPagamento.Amount;
                            info.HandlePedidoPagto = parcial.Handle;
                            _repositoryPedidoPagtoInfo.Insert(info);
                        }
                    }
                    catch (Exception e)
                    {
                        // Clears the handle on failure and rethrows; the outer catch converts the
                        // exception into the returned error message.
                        parcial.Handle = 0;
                        throw;
                    }
                }

                decimal qtdAPagarItem = 0;
                decimal qtdAPagarOrdemDespesa = 0;
                decimal totalItem = 0;
                decimal stTemp = 0;
                decimal descontoPago = 0;
                decimal acrescimoPago = 0;
                decimal stProduto = 0;
                decimal stOrdemDespesa = 0;
                decimal descontoProduto = 0;
                decimal acrescimoProduto = 0;
                decimal descontoOrdemDespesa = 0;
                decimal acrescimoOrdemDespesa = 0;
                decimal arredondarProduto = 0;
                decimal arredondarOrdemDespesa = 0;
                decimal vlrUntProduto = 0;
                decimal vlrUntOrdemDespesa = 0;

                // Loads all rows of the order, including child rows of composition products, which
                // carry HandlePedidoItemOrigem. atualizarItensAProcessar then gives each row the
                // same amounts to process.
                var listaItemPedido = _repositoryPedidoItem.Consultar(c => c.PedidoId == pedido.Handle).ToList();
                atualizarItensAProcessar(pgto, listaItemPedido);

                foreach (var itemPedido in listaItemPedido)
                {
                    // Rows not flagged by atualizarItensAProcessar are skipped, as are rows once
                    // the item budget is used up.
                    if (itemPedido._Processar == true)
                    {
                        if (itemPedido._ItemTotalProcessar > 0 && valorItensCadaParcela > 0)
                        {
                            List<PedidoItem> ls_ordemDespesa = null;

                            totalItem = (decimal)itemPedido._ItemTotalProcessar;
                            qtdAPagarItem = itemPedido._ItemQuantProcessar ?? 0;

                            // When the item's remaining total exceeds the remaining budget, only
                            // part of it is paid. The percentage is taken against _FoodsItemTotal
                            // and applied to quantity, discount and surcharge. For example, a
                            // budget of 30 against an item total of 60 gives 50%; a quantity of 4
                            // becomes 2.00 and a discount of 3 becomes 1.50.
                            if (totalItem > valorItensCadaParcela)
                            {
                                stTemp = valorItensCadaParcela;

                                percentualAbatimentoTotal = stTemp * 100 / itemPedido._FoodsItemTotal;

                                qtdAPagarItem = Decimal.Round((decimal)itemPedido._FoodsItemQuant * (percentualAbatimentoTotal / 100), 2);

                                descontoPago = Decimal.Round((decimal)itemPedido._FoodsItemDesconto * (percentualAbatimentoTotal / 100), 2);
                                acrescimoPago = Decimal.Round((decimal)itemPedido._FoodsItemAcrescimo * (percentualAbatimentoTotal / 100), 2);
                            }
                            else
                            {
                                // The whole remaining item total fits the budget. Quantity stays
                                // as given, and discount and surcharge are scaled by remaining
                                // total over _FoodsItemTotal; when these are equal that scaling is
                                // 100%.
                                stTemp = totalItem;
                                qtdAPagarItem = qtdAPagarItem;
                                percentualAbatimentoTotal = stTemp * 100 / itemPedido._FoodsItemTotal;
                                descontoPago = Decimal.Round((decimal)itemPedido._FoodsItemDesconto * (percentualAbatimentoTotal / 100), 2);
                                acrescimoPago = Decimal.Round((decimal)itemPedido._FoodsItemAcrescimo * (percentualAbatimentoTotal / 100), 2);
                            }


                            // Composition products are split between the product row and its child
                            // rows. The children are the rows whose HandlePedidoItemOrigem points
                            // at this item, ordered by Handle.
                            if (itemPedido.Produto.HandleGrupo2 != null && itemPedido.Produto.Grupo2.EhComposicao == true)
                            {
                                var ordens = _repositoryPedidoItem.Consultar(x => x.HandlePedidoItemOrigem == itemPedido.Handle).OrderBy(y => y.Handle).ToList();
                                if (ordens.Count > 0)
                                {
                                    ls_ordemDespesa = ordens;
                                }

                                // A quantity differing from the DTO's quantity still owed means a
                                // partial payment and a proportional split. Equal quantities take
                                // the branch that pays every remaining amount outright.
                                if (qtdAPagarItem != pgto._FoodsItemQuantFaltaPagar)
                                {
                                    // Shares of the owed quantity held by the product and by the
                                    // first child. Each child is assumed to hold the same share as
                                    // the first one, hence the multiplication by ordens.Count().
                                    var percentualProdutoItem = Decimal.Round((((itemPedido.Quantidade - itemPedido.QuantidadePago) ?? 0) * 100 / pgto._FoodsItemQuantFaltaPagar), 2);
                                    var percentualOrdemDespesaItem = ordens.Count > 0 ? Decimal.Round((((ordens[0].Quantidade - ordens[0].QuantidadePago) ?? 0) * 100 / pgto._FoodsItemQuantFaltaPagar), 2) : 0;

                                    // Whatever is left to reach 100% goes to the product. For
                                    // example, with 3 owed and one unit each on the product and
                                    // two children: 33.33 + 2 * 33.33 = 99.99, so the product gets
                                    // 33.34.
                                    var percentualProduto = 100 - (percentualProdutoItem + (percentualOrdemDespesaItem * ordens.Count()));

                                    //proporciona o percentual correto
                                    percentualProdutoItem += percentualProduto;

                                    //CALCULA O VALOR DO ITEM(Produto/OrdemDespesa)
                                    var qtdAPagarTotal = qtdAPagarItem;
                                    // Decimal.Round defaults to rounding half to even. The
                                    // quantity left over after rounding is added to the product,
                                    // so product plus children equals the quantity being paid.
                                    qtdAPagarItem = Decimal.Round(qtdAPagarTotal * (percentualProdutoItem / 100), 2);
                                    qtdAPagarOrdemDespesa = Decimal.Round(qtdAPagarTotal * (percentualOrdemDespesaItem / 100), 2);
                                    var residualQtd = qtdAPagarTotal - (qtdAPagarItem + (qtdAPagarOrdemDespesa * ordens.Count()));
                                    qtdAPagarItem += residualQtd;

                                    //CALCULA STOTAL DO ITEM(Produto/OrdemDespesa)
                                    stProduto = Decimal.Round(stTemp * (percentualProdutoItem / 100), 2);
                                    // Same split for the subtotal. Continuing the example with
                                    // 10.00: 3.33 per child, 3.33 for the product, then a 0.01
                                    // residual gives the product 3.34.
                                    stOrdemDespesa = Decimal.Round(stTemp * (percentualOrdemDespesaItem / 100), 2);
                                    var residualSttotal = stTemp - (stProduto + (stOrdemDespesa * ordens.Count()));
                                    stProduto += residualSttotal;



                                    /************* CALCULA O DESCONTO DO ITEM(Produto/OrdemDespesa) ********/
                                    var percDescontoProduto = qtdAPagarItem;
                                    decimal percDescontoOrdemDespesa;
                                    if (ordens.Count > 0)
                                    {
                                        percDescontoOrdemDespesa = qtdAPagarOrdemDespesa;
                                    }
                                    else
                                    {
                                        percDescontoOrdemDespesa = 0;
                                    }
                                    // Per-unit discount (ItemDesconto / Quantidade) times quantity
                                    // paid. The discount left after the children's parts is added
                                    // to the product, so the parts sum to descontoPago.
                                    descontoProduto = Decimal.Round(percDescontoProduto * ((itemPedido.ItemDesconto / itemPedido.Quantidade) ?? 0), 2);
                                    descontoOrdemDespesa = ordens.Count > 0 ? Decimal.Round(percDescontoOrdemDespesa * ((ordens[0].ItemDesconto / ordens[0].Quantidade) ?? 0), 2) : 0;
                                    var descontoTemporario = descontoPago - (descontoProduto + (descontoOrdemDespesa * ordens.Count()));
                                    descontoProduto += descontoTemporario;


                                    /************* CALCULA O ACRESCIMO DO ITEM(Produto/OrdemDespesa) ********/
                                    var percAcrescimoProduto = qtdAPagarItem;
                                    decimal percAcrescimoOrdemDespesa;
                                    if (ordens.Count > 0)
                                    {
                                        percAcrescimoOrdemDespesa = qtdAPagarOrdemDespesa;
                                    }
                                    else
                                    {
                                        percAcrescimoOrdemDespesa = 0;
                                    }
                                    // Surcharge uses the same per-unit approach as the discount,
                                    // with the remainder of acrescimoPago kept on the product.
                                    acrescimoProduto = Decimal.Round(percAcrescimoProduto * ((itemPedido.ValorAcrescimo / itemPedido.Quantidade) ?? 0), 2);
                                    acrescimoOrdemDespesa = ordens.Count > 0 ? Decimal.Round(percAcrescimoOrdemDespesa * ((ordens[0].ValorAcrescimo / ordens[0].Quantidade) ?? 0), 2) : 0;
                                    var acrescimoTemporario = acrescimoPago - (acrescimoProduto + (acrescimoOrdemDespesa * ordens.Count()));
                                    acrescimoProduto += acrescimoTemporario;


                                    /************************ DISTRIBUI O ARREDONDAMENTO ENTRE PRODUTO E ORDEMDESPESA,CASO EXISTA ********************/
                                    vlrUntProduto = Decimal.Round((qtdAPagarItem * itemPedido.ValorUnitario ?? 0) + acrescimoProduto - descontoProduto, 2);
                                    vlrUntOrdemDespesa = Decimal.Round((qtdAPagarOrdemDespesa * itemPedido.ValorUnitario ?? 0) + acrescimoOrdemDespesa - descontoOrdemDespesa, 2);
                                    arredondarProduto = stProduto - vlrUntProduto;
                                    arredondarOrdemDespesa = stOrdemDespesa - vlrUntOrdemDespesa;
                                    // With only a surcharge, the product surcharge is recomputed
                                    // so that price plus surcharge equals stProduto; with only a
                                    // discount, the discount is recomputed so that price minus
                                    // discount equals it. Otherwise the gap is added to whichever
                                    // of the two is positive; with neither positive, nothing
                                    // changes. For example, a subtotal of 3.34 against 0.50 at
                                    // 6.50 (3.25) with only a surcharge gives a surcharge of 0.09.
                                    if (arredondarProduto != 0)
                                    {
                                        if (acrescimoPago > 0 && descontoPago == 0)
                                        {
                                            var ajusta = stProduto - Decimal.Round(qtdAPagarItem * itemPedido.ValorUnitario ?? 0, 2);
                                            acrescimoProduto = ajusta;
                                        }
                                        else if (acrescimoPago == 0 && descontoPago > 0)
                                        {
                                            var cal = Decimal.Round(qtdAPagarItem * itemPedido.ValorUnitario ?? 0, 2);
                                            descontoProduto = ((cal) - stProduto);
                                        }
                                        else if (acrescimoPago > 0)
                                        {
                                            acrescimoProduto += arredondarProduto;
                                        }
                                        else if (descontoPago > 0)
                                        {
                                            descontoProduto += arredondarProduto;
                                        }
                                    }
                                    // Same gap handling for the child share, which is applied
                                    // identically to every child row below.
                                    if (arredondarOrdemDespesa != 0)
                                    {
                                        if (acrescimoPago > 0 && descontoPago == 0)
                                        {
                                            var ajusta = stOrdemDespesa - Decimal.Round(qtdAPagarOrdemDespesa * itemPedido.ValorUnitario ?? 0, 2);
                                            acrescimoOrdemDespesa = ajusta;
                                        }
                                        else if (acrescimoPago == 0 && descontoPago > 0)
                                        {
                                            var cal = Decimal.Round(qtdAPagarOrdemDespesa * itemPedido.ValorUnitario ?? 0, 2);
                                            descontoOrdemDespesa = ((cal) - stOrdemDespesa);

                                        }
                                        else if (acrescimoPago > 0)
                                        {
                                            acrescimoOrdemDespesa += arredondarOrdemDespesa;
                                        }
                                        else if (descontoPago > 0)
                                        {
                                            descontoOrdemDespesa += arredondarOrdemDespesa;
                                        }
                                    }


                                }
                                else
                                {
                                    // Paying the whole owed quantity: each part takes its
                                    // remaining quantity and remaining total (Total -
                                    // ItemTotalPago), plus its full stored discount and surcharge.
                                    // For the children, only the first row's values are read.
                                    qtdAPagarItem = (itemPedido.Quantidade - itemPedido.QuantidadePago) ?? 0;
                                    qtdAPagarOrdemDespesa = ordens.Count > 0 ? (ordens[0].Quantidade - ordens[0].QuantidadePago) ?? 0 : 0;
                                    stProduto = (itemPedido.Total - itemPedido.ItemTotalPago) ?? 0;
                                    stOrdemDespesa = ordens.Count > 0 ? (ordens[0].Total - ordens[0].ItemTotalPago) ?? 0 : 0;

                                    descontoProduto = itemPedido.ItemDesconto ?? 0;
                                    descontoOrdemDespesa = ordens.Count > 0 ? ordens[0].ItemDesconto ?? 0 : 0;
                                    acrescimoProduto = itemPedido.ValorAcrescimo ?? 0;
                                    acrescimoOrdemDespesa = ordens.Count > 0 ? ordens[0].ValorAcrescimo ?? 0 : 0;
                                }
                            }
                            else
                            {
                                // Ordinary products put the whole amount on the product row and
                                // nothing on children.
                                qtdAPagarItem = qtdAPagarItem;
                                qtdAPagarOrdemDespesa = 0;
                                stProduto = stTemp;
                                stOrdemDespesa = 0;
                                descontoProduto = descontoPago;
                                descontoOrdemDespesa = 0;
                                acrescimoProduto = acrescimoPago;
                                acrescimoOrdemDespesa = 0;
                            }

                            var pedidoPagtoItem = new PedidoPagtoItem();
                            try
                            {
                                // Keeps the first item payment row created in this call.
                                if (pedidoPagtoItemTroco == null)
                                {
                                    pedidoPagtoItemTroco = pedidoPagtoItem;
                                }

                                pedidoPagtoItem.Handle = _repositoryPedidoPagtoItem.BuscaFormatadaHandle(pedidoPagtoItem);
                                // Links the row to the installment inserted above and records the
                                // quantity, subtotal, discount and surcharge worked out for this
                                // item.
                                pedidoPagtoItem.HandlePedidoPagto = pedidoPagtoTroco.Handle;
                                pedidoPagtoItem.HandlePedidoitem = itemPedido.Handle;
                                pedidoPagtoItem.Valor = itemPedido.ValorUnitario;
                                pedidoPagtoItem.Quantidade = qtdAPagarItem;
                                pedidoPagtoItem.IteHandle = itemPedido.HandleItem;
                                pedidoPagtoItem.Total = stProduto;
                                pedidoPagtoItem.ValorDesconto = descontoProduto;
                                pedidoPagtoItem.ValorAcrescimo = acrescimoProduto;
                                _repositoryPedidoPagtoItem.Insert(pedidoPagtoItem);
                            }
                            catch(Exception e)
                            {
                                pedidoPagtoItem.Handle = 0;
                                throw;
                            }

                            // Running paid totals on the order item. Later calls use Quantidade -
                            // QuantidadePago and Total - ItemTotalPago to see what is still owed.
                            itemPedido.ItemTotalPago = itemPedido.ItemTotalPago + stProduto;
                            itemPedido.QuantidadePago = itemPedido.QuantidadePago + qtdAPagarItem;
                            _repositoryPedidoItem.Update(itemPedido);

                            // Only the product share is taken from the budget here; each child's
                            // share is subtracted inside the loop below.
                            valorItensCadaParcela = valorItensCadaParcela - stProduto;


                            //INSERINDO ORDEMDESPESA
                            if (itemPedido.Produto.HandleGrupo2 != null && itemPedido.Produto.Grupo2.EhComposicao == true && ls_ordemDespesa != null)
                            {
                                foreach (var ordemDespesa in ls_ordemDespesa)
                                {
                                    var pedidoPagtoOrdem = new PedidoPagtoItem();
                                    try
                                    {
                                        pedidoPagtoOrdem.Handle = _repositoryPedidoPagtoItem.BuscaFormatadaHandle(pedidoPagtoOrdem);
                                        pedidoPagtoOrdem.HandlePedidoPagto = pedidoPagtoTroco.Handle;
                                        pedidoPagtoOrdem.HandlePedidoitem = ordemDespesa.Handle;
                                        pedidoPagtoOrdem.Valor = ordemDespesa.ValorUnitario;
                                        pedidoPagtoOrdem.Quantidade = qtdAPagarOrdemDespesa;
                                        pedidoPagtoOrdem.IteHandle = ordemDespesa.HandleItem;
                                        pedidoPagtoOrdem.Total = stOrdemDespesa;
                                        pedidoPagtoOrdem.ValorDesconto = descontoOrdemDespesa;
                                        pedidoPagtoOrdem.ValorAcrescimo = acrescimoOrdemDespesa;
                                        _repositoryPedidoPagtoItem.Insert(pedidoPagtoOrdem);
                                    }
                                    catch(Exception e)
                                    {
                                        pedidoPagtoOrdem.Handle = 0;
                                        throw;
                                    }

                                    // Updates the child's paid counters in the same way as the
                                    // product's, so the next partial payment sees what remains on
                                    // each child.
                                    ordemDespesa.ItemTotalPago = ordemDespesa.ItemTotalPago + stOrdemDespesa;
                                    ordemDespesa.QuantidadePago = ordemDespesa.QuantidadePago + qtdAPagarOrdemDespesa;
                                    _repositoryPedidoItem.Update(ordemDespesa);

                                    valorItensCadaParcela = valorItensCadaParcela - stOrdemDespesa;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                retorno.IsValid = false;
                retorno.Msg = e.Message;
            }

            return retorno;
        }

        

        /// <summary>
        /// Removes the installment whose Handle equals pgto.Handle, then the first info row linked
        /// to it. Item payment rows and the items' paid counters are not changed here.
        /// </summary>
        public RetornoApi Delete(PagamentoDto pgto)
        {
            var retorno = new RetornoApi(true);
            try
            {
                // FirstOrDefault gives null when no installment has that handle; that case returns
                // a failure with a message and deletes nothing.
                var pedidoPagto = _repositoryPedidoPagto.Consultar(c => c.Handle == pgto.Handle).FirstOrDefault();

                if (pedidoPagto != null)
                {
                    _repositoryPedidoPagto.Delete(pedidoPagto);

                    // The info row is optional, so its absence still counts as a successful
                    // deletion.
                    var pedidoPagtoInfo = _repositoryPedidoPagtoInfo.Consultar(c => c.HandlePedidoPagto == pgto.Handle).FirstOrDefault();

                    if(pedidoPagtoInfo != null){
                        _repositoryPedidoPagtoInfo.Delete(pedidoPagtoInfo);
                    }

                    retorno.Msg = "Parcela excluída com sucesso!";
                }
                else
                {
                    retorno.IsValid = false;
                    retorno.Msg = "Parcela não encontrada!";
                    return retorno;
                }
            }
            catch (Exception e)
            {
                retorno.IsValid = false;
                retorno.Msg = e.Message;
            }

            return retorno;
        }


        #region Métodos Auxiliares

        /// <summary>
        /// Gives every order row the same processing values from the DTO. A row is flagged for
        /// processing only when _FoodsItemTotalFaltaPagar is positive; its quantity to process is
        /// _FoodsItemQuantFaltaPagar in that case and 0 otherwise, and its total to process is
        /// always _FoodsItemTotalFaltaPagar.
        /// </summary>
        private void atualizarItensAProcessar(PagamentoDto pgto, List<PedidoItem> _listItensPedido)
        {
            pgto.TotalItensFaltaPagar = 0;
            foreach (var itemPedido in _listItensPedido)
            {
                itemPedido._Processar = (pgto._FoodsItemTotalFaltaPagar > 0);
                itemPedido._ItemQuantProcessar = (pgto._FoodsItemTotalFaltaPagar > 0) ? pgto._FoodsItemQuantFaltaPagar : 0;
                itemPedido._ItemTotalProcessar = pgto._FoodsItemTotalFaltaPagar;
                // Adds the DTO's owed total once per row, so the sum grows by that amount for each
                // item in the list.
                pgto._totalItensFaltaPagar += pgto._FoodsItemTotalFaltaPagar;
            }
        }

        #endregion
    }
}
