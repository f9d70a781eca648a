/*
 * Builds payment, item and total data for temporary and final orders through managerBll queries
 * and writes. Payment views come from TempPedidosParc rows grouped by payment form and condition,
 * or from TempPedidosPagto rows merged per Sequencia, with amounts summed in memory. Copying an
 * order item into a temporary order first prices it through getValorComposicao when it has
 * components, then saves the main item and its components through
 * salvarGItenPedParaTempPedidoItem, linking each component to the main item's new handle. Every
 * write here calls managerBll.Clear right before the insert, update or delete.
 */
using Zalneren.DAL;
using NHibernate;
using System.Collections;
using System.Collections.Generic;
using System;
using Zalneren.Entity;
using System.Linq;
using System.Drawing.Printing;
using Zalneren.Componentes.eDoc;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;

namespace Zalneren.BLL
{
    public partial class FoodsBLL
    {    
        /// <summary>
        /// Returns one InformacoesPagamento per distinct pair of payment form and payment
        /// condition, whose value is the sum of that pair's installments.
        /// </summary>
        public IList<InformacoesPagamento> ListPagamentosDoTempPedido(TempPedidos tempPedido)
        {
            
            IList<InformacoesPagamento> listInformacoesPagamento = new List<InformacoesPagamento>();

            // The query already drops installments without a condition, so CndHandle is set for
            // every row grouped below; FpgtoHandle is not filtered.
            IList<TempPedidosParc> listTempPedidosParcAtual = this.ListTempPedidosParcComCondicao(tempPedido);

            // The grouping runs in memory on the returned list, so groups come out in the order
            // their first installment appears, which follows the ascending Valor sort. For
            // example, installments of 10 and 15 under the same form and condition become one
            // entry of 25.
            var result = from p in listTempPedidosParcAtual
                         group p by new { FormaPagamentoHandle = p.CndHandle.FpgtoHandle.Handle, FormaPagamentoDescricao = p.CndHandle.FpgtoHandle.Descricao, FormaPagamentoTipo = p.CndHandle.FpgtoHandle.NfceYa02TPag, CondicaoPagamentoHandle = p.CndHandle.Handle, CondicaoPagamentoDescricao = p.CndHandle.Descricao } into g
                         select new { FormaPagamentoHandle = g.Key.FormaPagamentoHandle, FormaPagamentoDescricao = g.Key.FormaPagamentoDescricao, FormaPagamentoTipo = g.Key.FormaPagamentoTipo, CondicaoPagamentoHandle = g.Key.CondicaoPagamentoHandle, CondicaoPagamentoDescricao = g.Key.CondicaoPagamentoDescricao, Valor = g.Sum(p => p.Valor) };


            InformacoesPagamento informacoesPagamento;
            foreach (var pagamento in result)
            {

                informacoesPagamento = new InformacoesPagamento();

                informacoesPagamento.HandleFormaPagamento = pagamento.FormaPagamentoHandle;
                informacoesPagamento.DescricaoFormaPagamento = pagamento.FormaPagamentoDescricao;
                informacoesPagamento.HandleCondicaoPagamento = pagamento.CondicaoPagamentoHandle;
                informacoesPagamento.DescricaoCondicaoPagamento = pagamento.CondicaoPagamentoDescricao;
                informacoesPagamento.ValorPagamento = pagamento.Valor;
                informacoesPagamento.TipoPagamento = pagamento.FormaPagamentoTipo;

                listInformacoesPagamento.Add(informacoesPagamento);

            }


            return listInformacoesPagamento;

        }

        /// <summary>
        /// Lists the order's installments that have a payment condition, sorted by ascending Valor.
        /// </summary>
        public IList<TempPedidosParc> ListTempPedidosParcComCondicao(TempPedidos tempPedido)
        {
            var result = managerBll.Consultar<TempPedidosParc>(x => x.GpeHandle == tempPedido && x.CndHandle != null).OrderBy(y => y.Valor).ToList();

            return result;
        }

        /// <summary>
        /// Lists every payment record of the temporary order, sorted by Sequencia; the merge method
        /// below depends on this sort.
        /// </summary>
        public IList<TempPedidosPagto> ListTempPedidosPagto(TempPedidos tempPedido)
        {
            var result = managerBll.Consultar<TempPedidosPagto>(x => x.GpeHandle == tempPedido).OrderBy(y => y.Sequencia).ToList();

            return result;
        }
        
        /// <summary>
        /// Lists only the payment records sharing one Sequencia. There is no sort, so the order of
        /// the rows is whatever the query returns.
        /// </summary>
        public IList<TempPedidosPagto> ListTempPedidosPagtoPorSequencia(TempPedidos tempPedido, short sequencia)
        {
            var result = managerBll.Consultar<TempPedidosPagto>(x => x.GpeHandle == tempPedido 
                                                                  && x.Sequencia == sequencia).ToList();

            return result;
        }

        /// <summary>
        /// Merges payment records into one entry per Sequencia. The first record of each sequence
        /// supplies every field, and ValorPago and ValorTroco are totals over the whole sequence.
        /// </summary>
        public IList<TempPedidosPagto> ListTempPedidosPagto_AgrupadoPorSequencia(TempPedidos tempPedido)
        {
            var tempPedidosPagtos = this.ListTempPedidosPagto(tempPedido);

            IList<TempPedidosPagto> tempPedidosPagto = new List<TempPedidosPagto>();

            // Starts as null so the first record always differs from it and opens a new entry.
            short? sequenciaAtual = null;

            if(tempPedidosPagtos != null)
            {
                foreach (TempPedidosPagto pagtoAtual in tempPedidosPagtos)
                {
                    // A new entry is opened only when the sequence changes. This relies on the
                    // Sequencia sort keeping equal sequences next to each other. For example,
                    // sequences 1, 1, 2 with ValorPago 10, 5, 20 give two entries, one of 15 and
                    // one of 20.
                    if (pagtoAtual.Sequencia != sequenciaAtual)
                    {
                        // Runs a second query for each sequence to total the amounts, instead of
                        // adding them up during the loop.
                        IList<TempPedidosPagto> listTempPedidosPagto = this.ListTempPedidosPagtoPorSequencia(tempPedido, pagtoAtual.Sequencia);

                        decimal valorPago = listTempPedidosPagto.Select(p => p.ValorPago).Sum();
                        decimal valorTroco = listTempPedidosPagto.Select(p => p.ValorTroco).Sum();

                        // Builds a new instance that keeps the first record's Handle, so it stands
                        // for the sequence rather than for each row.
                        TempPedidosPagto tempPedidoPagto = new TempPedidosPagto();
                        tempPedidoPagto.Handle = pagtoAtual.Handle;
                        tempPedidoPagto.GpeHandle = pagtoAtual.GpeHandle;
                        tempPedidoPagto.Sequencia = pagtoAtual.Sequencia;
                        tempPedidoPagto.CndHandle = pagtoAtual.CndHandle;
                        tempPedidoPagto.ValorPago = valorPago;
                        tempPedidoPagto.ValorTroco = valorTroco;
                        tempPedidoPagto.GppHandle = pagtoAtual.GppHandle;
                        tempPedidoPagto.ValorProdutos = pagtoAtual.ValorProdutos;
                        tempPedidoPagto.ValorDesconto = pagtoAtual.ValorDesconto;
                        tempPedidoPagto.ValorAcrescimo = pagtoAtual.ValorAcrescimo;
                        tempPedidoPagto.ValorOutros = pagtoAtual.ValorOutros;
                        tempPedidoPagto.QtdPessoas = pagtoAtual.QtdPessoas;
                        tempPedidoPagto.PesHandle = pagtoAtual.PesHandle;
                        tempPedidoPagto.TnoHandle = pagtoAtual.TnoHandle;
                        tempPedidoPagto.GpeHandleDestino = pagtoAtual.GpeHandleDestino;
                        tempPedidoPagto.NtaHandle = pagtoAtual.NtaHandle;
                        tempPedidoPagto.Observacao = pagtoAtual.Observacao;
                        tempPedidoPagto.Usuario = pagtoAtual.Usuario;
                        tempPedidoPagto.DataHora = pagtoAtual.DataHora;
                        tempPedidoPagto.PesCnpjCpf = pagtoAtual.PesCnpjCpf;
                        tempPedidoPagto.PesNome = pagtoAtual.PesNome;
                        tempPedidoPagto.PesHandleCC = pagtoAtual.PesHandleCC;
                        tempPedidoPagto.TipoOperacao = pagtoAtual.TipoOperacao;
                        tempPedidosPagto.Add(tempPedidoPagto);

                        sequenciaAtual = pagtoAtual.Sequencia;
                    }
                }
            }

            return tempPedidosPagto;
        }

        /// <summary>
        /// Lists the items linked to one payment record through GpgHandle.
        /// </summary>
        public IList<TempPedidosPagtoItem> ListTempPedidosPagtoItem(TempPedidosPagto tempPedidoPagto)
        {
            var result = managerBll.Consultar<TempPedidosPagtoItem>(x => x.GpgHandle == tempPedidoPagto).ToList();

            return result;
        }

        /// <summary>
        /// Prices an item built from up to six component items. It returns either their average
        /// price or the highest single price, depending on the branch's
        /// ValorConsideradoNoRateioItens setting.
        /// </summary>
        public decimal getValorComposicao(SigFiliais filial, int handleModelo, string preco, int handleTabela, bool utilizaPromocao,
            int _handleItemComposicao1, int _handleItemComposicao2, int _handleItemComposicao3, int _handleItemComposicao4, int _handleItemComposicao5, int _handleItemComposicao6)
        {
            #region " Obtem Valor da Composicao "
            // Only handles greater than zero are priced and counted. Unused slots stay at 0, so
            // they add nothing to the sum and are not counted in the divisor.
            int totalItens = 0;
            decimal precoItem1 = 0, precoItem2 = 0, precoItem3 = 0, precoItem4 = 0, precoItem5 = 0, precoItem6 = 0, maiorValorEntreAsComposicoes = 0, utilizadoParaRateioValorEntreComposicoes = 0, valorRateado = 0;

            if (_handleItemComposicao1 > 0)
            {
                totalItens++;
                precoItem1 = new ItensBLL().getCalcPrecoItem(_handleItemComposicao1, preco, filial.Handle,
                    handleModelo, 0, handleTabela, utilizaPromocao, "Geral");

                if (maiorValorEntreAsComposicoes < precoItem1)
                    maiorValorEntreAsComposicoes = precoItem1;
            }
            if (_handleItemComposicao2 > 0)
            {
                totalItens++;
                precoItem2 = new ItensBLL().getCalcPrecoItem(_handleItemComposicao2, preco, filial.Handle,
                    handleModelo, 0, handleTabela, utilizaPromocao, "Geral");

                if (maiorValorEntreAsComposicoes < precoItem2)
                    maiorValorEntreAsComposicoes = precoItem2;
            }
            if (_handleItemComposicao3 > 0)
            {
                totalItens++;
                precoItem3 = new ItensBLL().getCalcPrecoItem(_handleItemComposicao3, preco, filial.Handle,
                    handleModelo, 0, handleTabela, utilizaPromocao, "Geral");

                if (maiorValorEntreAsComposicoes < precoItem3)
                    maiorValorEntreAsComposicoes = precoItem3;
            }
            if (_handleItemComposicao4 > 0)
            {
                totalItens++;
                precoItem4 = new ItensBLL().getCalcPrecoItem(_handleItemComposicao4, preco, filial.Handle,
                    handleModelo, 0, handleTabela, utilizaPromocao, "Geral");

                if (maiorValorEntreAsComposicoes < precoItem4)
                    maiorValorEntreAsComposicoes = precoItem4;
            }
            if (_handleItemComposicao5 > 0)
            {
                totalItens++;
                precoItem5 = new ItensBLL().getCalcPrecoItem(_handleItemComposicao5, preco, filial.Handle,
                    handleModelo, 0, handleTabela, utilizaPromocao, "Geral");

                if (maiorValorEntreAsComposicoes < precoItem5)
                    maiorValorEntreAsComposicoes = precoItem5;
            }
            if (_handleItemComposicao6 > 0)
            {
                totalItens++;
                precoItem6 = new ItensBLL().getCalcPrecoItem(_handleItemComposicao6, preco, filial.Handle,
                    handleModelo, 0, handleTabela, utilizaPromocao, "Geral");

                if (maiorValorEntreAsComposicoes < precoItem6)
                    maiorValorEntreAsComposicoes = precoItem6;
            }

            // Example: component prices 30 and 40 give totalItens 2, an average of 35.00 and a
            // maximum of 40. With no valid handle, both values stay 0 and 0 is returned.
            decimal preco_medio = Math.Round((totalItens > 0 ?
                (precoItem1 + precoItem2 + precoItem3 + precoItem4 + precoItem5 + precoItem6) / totalItens // preco medio
                : 0), 2);

            FoodsConfigFilial configFilial = this.getConfigFilial(filial);

            // Only the exact value VALOR_PROPORCIONAL selects the average; any other setting
            // selects the highest price.
            if (configFilial.ValorConsideradoNoRateioItens == "VALOR_PROPORCIONAL")
                valorRateado = preco_medio;
            else
                valorRateado = maiorValorEntreAsComposicoes;

            #endregion
            return valorRateado;
            
        }
        /// <summary>
        /// Copies one order item into the temporary order, repricing it from the destination
        /// order's branch, price list, model and table. When the item has components, it also
        /// copies them as child items.
        /// </summary>
        public void copiarGItensPedParaTempPedidoItem(GItensPedFoodsDTO gItemPedOrigem, TempPedidos tempPedidoDestino, string usuario, Vendedores vendedorItem, bool utilizaPromocao)
        {
            IList<GItensPedFoodsDTO> listCompItens = null;
            // Composition is handled only for an item that is not itself a component
            // (GipHandleOrigem is 0) and whose Gr2 group allows composition.
            bool possuiComposicao = gItemPedOrigem.GipHandleOrigem == 0 && gItemPedOrigem.IteHandle.Gr2Handle.PossuiComposicao;

            if (possuiComposicao)
                listCompItens = this.ListComposicaoItensPedido(gItemPedOrigem.Handle);

            var filialCnfPreco = tempPedidoDestino.FilHandle;
            var modelo = tempPedidoDestino.TPedHandle.Modelo;
            var preco = tempPedidoDestino.Preco;
            var tabela = tempPedidoDestino.TPedHandle.TabHandle;
            // Base price of the item alone. Promotion is turned off for items whose Gr1 type is
            // Combo, but the composition pricing below gets utilizaPromocao unchanged.
            decimal valorItem = new ItensBLL().getCalcPrecoItem(gItemPedOrigem.IteHandle.Handle, tempPedidoDestino.Preco, tempPedidoDestino.FilHandle.Handle,
                tempPedidoDestino.TPedHandle.Modelo.Handle, 0, tempPedidoDestino.TPedHandle.TabHandle.Handle,
                (gItemPedOrigem.IteHandle.Gr1Handle.Tipo != "Combo") ? utilizaPromocao : false, "Geral");

            // The exceptions total is the whole surcharge when there are no components.
            decimal totalExcecoes = this.getTotalListaExcecoes(gItemPedOrigem.ExcecoesListaHandle, gItemPedOrigem.ItemQuant);

            decimal acrescimo = totalExcecoes;
            decimal acrescimoDividido = 0;
            int gipHandleItemPrincipal = 0;

            // Only the first five components fill the composition slots, in list order. The main
            // item is passed as the first slot, which leaves six slots in all. Further components
            // add nothing to the price but are still saved below.
            if (possuiComposicao && listCompItens.Count > 0)
            {
                int handleItem = gItemPedOrigem.IteHandle.Handle;
                int handleItemComposicao1 = 0;
                int handleItemComposicao2 = 0;
                int handleItemComposicao3 = 0;
                int handleItemComposicao4 = 0;
                int handleItemComposicao5 = 0;
                int composicaoNro = 2;
                foreach (GItensPedFoodsDTO compItem in listCompItens)
                {
                    if (composicaoNro == 2)
                        handleItemComposicao1 = compItem.IteHandle.Handle;
                    else if (composicaoNro == 3)
                        handleItemComposicao2 = compItem.IteHandle.Handle;
                    else if (composicaoNro == 4)
                        handleItemComposicao3 = compItem.IteHandle.Handle;
                    else if (composicaoNro == 5)
                        handleItemComposicao4 = compItem.IteHandle.Handle;
                    else if (composicaoNro == 6)
                        handleItemComposicao5 = compItem.IteHandle.Handle;
                    composicaoNro++;
                }
                valorItem = this.getValorComposicao(filialCnfPreco, modelo.Handle, preco, tabela.Handle, utilizaPromocao,
                        handleItem, handleItemComposicao1, handleItemComposicao2, handleItemComposicao3, handleItemComposicao4, handleItemComposicao5);

                
                // Splits the exceptions surcharge evenly over the main item and its components,
                // rounded to cents. Example: 10.00 with two components gives 3.33 each; the
                // difference is 10.00 - (3.33 + 2 × 3.33) = 0.01, so the main item gets 3.34.
                acrescimo = decimal.Round(totalExcecoes / (listCompItens.Count + 1), 2);
                acrescimoDividido = acrescimo;
                decimal diferenca = totalExcecoes - (acrescimo + (listCompItens.Count * acrescimoDividido));

                acrescimo += diferenca; // joga a sobra de valor no item principal
            }
            // The main item is saved first because its new handle becomes GipHandleOrigem of each
            // component.
            gipHandleItemPrincipal = this.salvarGItenPedParaTempPedidoItem(gItemPedOrigem, tempPedidoDestino, usuario, valorItem, acrescimo, 0, vendedorItem);

            if (possuiComposicao && listCompItens.Count > 0)
            {
                // Each component is saved with the composed price valorItem, not its own price,
                // and with its share of the surcharge.
                foreach (GItensPedFoodsDTO compItem in listCompItens)
                    this.salvarGItenPedParaTempPedidoItem(compItem, tempPedidoDestino, usuario, valorItem, acrescimoDividido, gipHandleItemPrincipal, vendedorItem);
            }

            
            
        }

        /// <summary>
        /// Inserts one TempPedidosItem built from the source item and returns the new handle, or 0
        /// when the source is null.
        /// </summary>
        private int salvarGItenPedParaTempPedidoItem(GItensPedFoodsDTO gItemPedOrigem, TempPedidos tempPedidoDestino, string usuario, decimal valorItem, decimal valorAcrescimo, int gipHandleOrigem, Vendedores vendedorItem)
        {
            if (gItemPedOrigem == null)
                return 0;

            TempPedidosItem itemPedido = new TempPedidosItem();

            // The handle is generated by HandleBLL for the TempPEDIDOS_ITEM table before the
            // insert, not by the database at insert time.
            itemPedido.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);
            itemPedido.GpeHandle = tempPedidoDestino;
            itemPedido.IteHandle = gItemPedOrigem.IteHandle;
            itemPedido.ItemDescricao = gItemPedOrigem.ItemDescricao;
            itemPedido.ItemQuant = gItemPedOrigem.ItemQuant;
            itemPedido.ItemValor = valorItem;
            itemPedido.ItemDesconto = 0;
            itemPedido.ValorAcrescimo = valorAcrescimo;
            // The surcharge is added once and not multiplied by quantity. Example: quantity 2,
            // price 30 and surcharge 3.34 give 63.34.
            itemPedido.ItemTotal = (gItemPedOrigem.ItemQuant * valorItem) + (valorAcrescimo);
            itemPedido.Observacao = gItemPedOrigem.Observacao;
            itemPedido.ExcecoesListaHandle = gItemPedOrigem.ExcecoesListaHandle;
            itemPedido.ExcecoesListaDescricao = getListaDescricaoExcecoes(gItemPedOrigem.ExcecoesListaHandle);
            itemPedido.ItemPreco = tempPedidoDestino.Preco;
            itemPedido.StatusProducao = gItemPedOrigem.IteHandle.Gr2Handle.StatusProducao;
            itemPedido.GipHandleOrigem = gipHandleOrigem;

            if (vendedorItem != null)
                itemPedido.VenHandle = vendedorItem.Handle;

                itemPedido.CboHandle = gItemPedOrigem.CboHandle;
                // The lot is looked up only when LteHandle has a value greater than zero; a null
                // nullable compares false, which leaves the lot null.
                itemPedido.LteHandle = gItemPedOrigem.LteHandle > 0 ? new LoteEstoqueBLL().getLoteEstoquePorHandle(gItemPedOrigem.LteHandle.Value) : null;
                itemPedido.IUsu = usuario;
                // One database timestamp is split into the date part and the time part, so both
                // come from the same moment.
                var dataHora = FuncoesBLL.getDataHoraAtualBanco();
                itemPedido.IData = DateTimeUtil.RemoveHoras(dataHora);
                itemPedido.IHora = DateTimeUtil.RemoveData(dataHora);

            managerBll.Clear();
            managerBll.InsertAutoTransaction(itemPedido);

            return itemPedido.Handle;
        }

        /// <summary>
        /// Runs the named query pFoods_GerarPedidoPagtoParcial for one source order and payment
        /// sequence, then maps each row to pFoods_GerarPedidoPagtoParcial.
        /// </summary>
        public List<pFoods_GerarPedidoPagtoParcial> GerarPedidoPagtoParcial(int gpeHandleOrigem, int gpgSequencia, string usuario)
        {
            try
            {
                
                    IQuery itens = managerBll.GetSession().GetNamedQuery("pFoods_GerarPedidoPagtoParcial");
                    
                    itens.SetInt32("p_GpeHandleOrigem", gpeHandleOrigem);
                    itens.SetInt32("p_GpgSequencia", gpgSequencia);
                    itens.SetString("p_Usuario", usuario);

                    // The transformer uses whichever constructor GetConstructors returns first.
                    // Its parameters must match the query's columns in order and type.
                    itens.SetResultTransformer(
                                           new NHibernate.Transform.AliasToBeanConstructorResultTransformer(
                                                   typeof(pFoods_GerarPedidoPagtoParcial).GetConstructors()[0]
                                                   )
                                           );

                    
                    return itens.List<pFoods_GerarPedidoPagtoParcial>() as List<pFoods_GerarPedidoPagtoParcial>;
                
            }
            catch (Exception exception)
            {
                // Only the inner exception is rethrown, which loses this exception's stack trace.
                // If there is no inner exception, the original exception is rethrown.
                if (exception.InnerException == null) throw;
                throw exception.InnerException;
            }
        }

        /// <summary>
        /// Writes the invoice handle into every GPedidosPagto record of the given order and
        /// sequence, one update each. It returns true in every case, even when no record matches.
        /// </summary>
        public bool setNotaNoPagamentoParcial(int handlePedido, short sequencia, int handleNota)
        {
            //SETA NA GPEDIDOS_PAGTO

            IList<GPedidosPagto> pedidoPagto = new PedidoBLL().ListGPedidosPagtoPorSequencia(handlePedido, (short)sequencia);

            if (pedidoPagto != null)
            {
                foreach (GPedidosPagto pedPagtoAtual in pedidoPagto)
                {
                    pedPagtoAtual.NtaHandle = handleNota;
                    managerBll.Clear();
                    managerBll.UpdateAutoTransaction(pedPagtoAtual, pedPagtoAtual.Handle);
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the largest GipHandleAux among the temporary order's items, or 0 when the order
        /// has none.
        /// </summary>
        public int getMaxGipHandleAux(TempPedidos tempPedido)
        {
            var result = managerBll.Consultar<TempPedidosItem>(x => x.GpeHandle == tempPedido).OrderByDescending(y => y.GipHandleAux).Take(1).ToList();

            return (result != null && result.Count > 0) ? result[0].GipHandleAux : 0;
        }

        /// <summary>
        /// Busca os itens do pedido, faz a contagem dos itens e armazena no pedido[Item, TotalItens].
        /// </summary>
        /// <param name="pedido">Objeto GPedidos</param>
        public void AtualizarTotaisDoPedido(GPedidos pedido)
        {
            // The acrescimo and desconto flags are on only when the parameter reads SIM, in any
            // letter case. The default percentages are read only when their flag is on, and an
            // empty value counts as 0.
            IList<GItensPed> Itens = new PedidoBLL().ListItensPedido(pedido);

            bool utilizaVlAcrescimo = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_ACRESCIMO").ToUpper() == "SIM";
            bool utilizaVlDesconto = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "HABILITAR_VALOR_DESCONTO").ToUpper() == "SIM";

            decimal percAcrescimoPadrao = 0, percDescontoPadrao = 0;

            if (utilizaVlAcrescimo)
            {
                string parPercAcrescimo = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_ACRESCIMO_PADRAO");
                // Convert.ToDecimal parses with the current culture and throws on text that is not
                // a number.
                percAcrescimoPadrao = (utilizaVlAcrescimo && !string.IsNullOrEmpty(parPercAcrescimo)) ? Convert.ToDecimal(parPercAcrescimo) : 0;
            }

            if (utilizaVlDesconto)
            {
                string parPercDesconto = managerBll.GetValorParametro("FRENTE_LOJA / FOODS", "PERCENTUAL_DESCONTO_PADRAO");
                percDescontoPadrao = (utilizaVlDesconto && !string.IsNullOrEmpty(parPercDesconto)) ? Convert.ToDecimal(parPercDesconto) : 0;
            }


            // Only items with a positive ItemTotal count toward the total. Example: items of 100,
            // 10% discount, 5% surcharge, ValorOutros 2 and ValorFrete 3 give 10.00, 5.00 and a
            // total of 100.00.
            decimal totalItens = (Itens != null) ? Itens.Where(p =>  p.ItemTotal > 0).Select(p => p.ItemTotal).Sum() : 0;
            decimal totalDesconto = Math.Round((percDescontoPadrao > 0 ? totalItens * (percDescontoPadrao / 100) : 0), 2);
            decimal totalAcrescimo = Math.Round((percAcrescimoPadrao > 0 ? totalItens * (percAcrescimoPadrao / 100) : 0), 2);
            decimal outros = pedido.ValorOutros;
            decimal frete = pedido.ValorFrete;
            decimal total = Math.Round(totalItens + totalAcrescimo + outros + frete - totalDesconto, 2);

            pedido.TotalItens = totalItens;
            pedido.ValorFinanc = totalAcrescimo; //atualiza o campo valor de acrescimo
            pedido.TotalDesconto = totalDesconto; // atualiza o campo valor de desconto
            pedido.Total = total; // atualiza campo total de acordo valores do TOTAL_ITENS - TOTAL_DESCONTO + VALOR_FINANC + ValorOutros + ValorFrete
            pedido.QtdContratada = new PedidoBLL().getTotalQtdContratada(Itens); ; // atualiza a quantidade contratada
            managerBll.Clear();
            managerBll.UpdateAutoTransaction(pedido, pedido.Handle);
            // Passes 1 when the order has no customer name and 0 otherwise.
            PedidoBLL.AtualizarDadosPedido(pedido.Handle, (String.IsNullOrEmpty(pedido.CliNome)) ? (byte)1 : (byte)0);
        }

        /// <summary>
        /// Uses the selected salesperson when the branch opens the selection screen, and the user's
        /// own salesperson otherwise.
        /// </summary>
        public static Vendedores getVendedorDoItem(FoodsConfigFilial configFilial, Vendedores vendedorSelecionado, Vendedores vendedorUsuario)
        {
            return (configFilial.AbrirTelaSelecaoVendedor) ? vendedorSelecionado : vendedorUsuario;
        }

        /// <summary>
        /// Deletes a temporary item after its components, if any. For the main item and for each
        /// component, it also logs and deletes the linked GItensPed record when GipHandleAux is
        /// greater than zero.
        /// </summary>
        public void excluirTempPedidosItem(TempPedidosItem itemPedido, string usuario, string motivoExclusao, string gerenteAutorizacao)
        {


            if (itemPedido.IteHandle.Gr2Handle.PossuiComposicao)
            {
                IList<TempPedidosItem> listCompItens = this.ListComposicaoTempPedidoItem(itemPedido.Handle);
                if (listCompItens.Count > 0)
                {
                    foreach (TempPedidosItem compItem in listCompItens)
                    {
                        managerBll.Clear();
                        managerBll.DeleteAutoTransaction(compItem);

                        if (compItem.GipHandleAux > 0)
                        {
                            // The exclusion log is written before the GItensPed record it refers
                            // to is deleted.
                            PedidoBLL.GerarLogExclusaoItemPedido(compItem.GipHandleAux, usuario, motivoExclusao, gerenteAutorizacao);
                            managerBll.Clear();
                            managerBll.DeleteAutoTransaction(compItem.GipHandleAux, "GItensPed");
                            
                        }
                    }
                }
            }

            managerBll.Clear();
            managerBll.DeleteAutoTransaction(itemPedido);

            if (itemPedido.GipHandleAux > 0)
            {
                PedidoBLL.GerarLogExclusaoItemPedido(itemPedido.GipHandleAux, usuario, motivoExclusao, gerenteAutorizacao);
                managerBll.Clear();
                managerBll.DeleteAutoTransaction(itemPedido.GipHandleAux, "GItensPed");
            }
        }

        /// <summary>
        /// Lists a branch's production records with Data between the two bounds. Both bounds are
        /// inclusive and are compared as full DateTime values.
        /// </summary>
        public IList<FoodsProducao> ListFoodsProducaoDesfazer(int handleFilial, DateTime dataIni, DateTime dataFim)
        {
            var result = managerBll.Consultar<FoodsProducao>(x => x.FilHandle.Handle == handleFilial
                                                                && x.Data >= dataIni
                                                                && x.Data <= dataFim).ToList();

            return result;
        }

        /// <summary>
        /// Same filter as above, narrowed to records whose Agrupado flag equals the argument.
        /// </summary>
        public IList<FoodsProducao> ListFoodsProducaoDesfazerAgrupado(int handleFilial, DateTime dataIni, DateTime dataFim, bool agrupado)
        {
            var result = managerBll.Consultar<FoodsProducao>(x => x.FilHandle.Handle == handleFilial
                                                                && x.Data >= dataIni
                                                                && x.Data <= dataFim
                                                                && x.Agrupado == agrupado).ToList();

            return result;
        }

        /// <summary>
        /// Lists the production-to-invoice links for one sales invoice handle.
        /// </summary>
        public IList<FoodsProducaoNota> ListFoodsProducaoNotaPorNotaVenda(int handleNotaVenda)
        {
            var result = managerBll.Consultar<FoodsProducaoNota>(x => x.NtaVenda == handleNotaVenda).ToList();

            return result;

        }

        /// <summary>
        /// Lists the item's automatic exceptions whose exception is active, sorted by the
        /// exception's Ordem.
        /// </summary>
        public IList<ItensExcecoesAuto> ListExcecoesAutomaticasDoItem(Itens item)
        {
            var result = managerBll.Consultar<ItensExcecoesAuto>(x => x.IteHandle == item && x.ExcHandle.Ativa).OrderBy(o => o.ExcHandle.Ordem).ToList();

            return result;
        }

    }
}
