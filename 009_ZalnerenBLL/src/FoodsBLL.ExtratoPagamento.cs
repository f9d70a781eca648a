/*
 * Builds and prints a partial payment statement for one payment sequence of a table or card order.
 * It loads the order, the payment rows for that sequence and the paid item quantities, then fills
 * a MesaCartao with table or card and waiter data. From these it assembles an Extrato, with totals
 * summed over the payment rows and one ExtratoItem per paid order item, and sends it to
 * Report.Extrato once per configured copy. All reads go through managerBll, which is cleared
 * before the first query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Entity;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Util;

namespace Zalneren.BLL
{
    public partial class FoodsBLL
    { 
        #region Métodos Auxiliares

        #region ImprimirExtratoPagto_MesaCartao

        /// <summary>
        /// Returns true both when printing ran and when there is nothing to print, and false only
        /// when a referenced card, table or seller record cannot be found. tipo must be exactly
        /// "Cartão" or "Mesa"; any other value returns true without printing. The ignore flag
        /// bypasses only the order type's print-statement flag, not the check for a missing print
        /// destination.
        /// </summary>
        public bool ImprimirExtratoPagto_MesaCartao(int handlePedido, int sequencia, string tipo, string destinoImpressaoExtratoUsuario, bool ehParaIgnorarFlagImprimirTipoPedido = false)
        {
            int handlePedidoPagto;
            #region Verifica Flag Imprimir Extrato
            managerBll.Clear();
            var pedido = managerBll.Consultar<GPedidos>(c => c.Handle == handlePedido).FirstOrDefault();
            // Stops early when the order type has no print destination, or when its
            // print-statement flag is false and the caller did not ask to ignore it.
            if (pedido != null && (pedido.TpedHandle.DestinoImpressao == null || (!ehParaIgnorarFlagImprimirTipoPedido && pedido.TpedHandle.EhParaImprimirExtrato == false))) return true;
            #endregion
            #region Verifica Itens Pedido
            // A sequence can hold several payment rows, such as one per payment condition; every
            // money total below is summed across all of them.
            var listaPedidoPagto = managerBll.Consultar<GPedidosPagto>(c => c.GpeHandle.Handle == handlePedido && c.Sequencia == sequencia).ToList();

            // Only the first payment row's handle is used to look up the paid items.
            handlePedidoPagto = listaPedidoPagto.FirstOrDefault().Handle;

            // Rows with zero quantity are excluded, so items not paid in this sequence never reach
            // the statement.
            var listaItensPedidoPagto =
                managerBll.Consultar<GPedidosPagtoItem>(c =>
                    c.GpgHandle.Handle == handlePedidoPagto &&
                    c.Quantidade > 0).ToList();

            if (!listaItensPedidoPagto.Any())
                return true;

            // Only order items that have a paid row in this sequence; if none remain, nothing is printed.
            var listaItensPedido = managerBll.Consultar<GItensPed>(c => c.GpeHandle.Handle == handlePedido).ToList().Where(w => listaItensPedidoPagto.Any(a => a.GipHandle == w.Handle)).ToList();

            
            if (!listaItensPedido.Any()) return true;
            
            #endregion
            #region Mesa/Cartão

            var mesaCartao = new MesaCartao();

            // For a card, Codigo reads like "Cartao: 12", and a linked table adds a second line
            // like "Mesa: 5"; a table order leaves that second line empty.
            if (tipo == "Cartão" && pedido.FoodsCartaoHandle > 0)
            {
                var cartao = managerBll.Consultar<FoodsCartoes>(c => c.Handle == pedido.FoodsCartaoHandle).FirstOrDefault();

                if (cartao == null)
                    return false;

                mesaCartao.Handle = cartao.Handle;
                mesaCartao.Codigo = string.Format("Cartao: {0}", cartao.Codigo);
                mesaCartao.QuantidadePessoas = Convert.ToInt32(pedido.FoodsQtdPessoas);
                mesaCartao.VendedorHandle = pedido.VenHandle != null ? pedido.VenHandle.Handle : 0;
                mesaCartao.NumeroMesaCartao = cartao.Mesa > 0 ? string.Format("Mesa: {0}", cartao.Mesa) : string.Empty;
            }
            else if (tipo == "Mesa" && pedido.FoodsMesaHandle > 0)
            {
                var mesa = managerBll.Consultar<FoodsMesas>(c => c.Handle == pedido.FoodsMesaHandle).FirstOrDefault();

                if (mesa == null)
                    return false;

                mesaCartao.Handle = mesa.Handle;
                mesaCartao.Codigo = string.Format("Mesa: {0}", mesa.Codigo);
                mesaCartao.QuantidadePessoas = Convert.ToInt32(pedido.FoodsQtdPessoas);
                mesaCartao.VendedorHandle = pedido.VenHandle != null ? pedido.VenHandle.Handle : 0;
                mesaCartao.NumeroMesaCartao = string.Empty;

            }
            else
                return true;

            // A stored guest count of zero or less is printed as 1.
            if (mesaCartao.QuantidadePessoas <= 0) mesaCartao.QuantidadePessoas = 1;

            if (mesaCartao.VendedorHandle > 0)
            {
                var vendedor = managerBll.Consultar<Vendedores>(c => c.Handle == mesaCartao.VendedorHandle).FirstOrDefault();

                if (vendedor == null)
                    return false;

                // The seller's nickname is preferred, and the full name is used only when the
                // nickname is empty.
                mesaCartao.VendedorNome = !string.IsNullOrEmpty(vendedor.Apelido) ? vendedor.Apelido : vendedor.Nome;
            }
            else
                mesaCartao.VendedorNome = string.Empty;
            #endregion
            #region Hora
            // Sorts by date and then by time to find the earliest item, then builds one DateTime
            // from IData's day and IHora's clock time. The list is non-empty here because of the
            // earlier check, so First has an element.
            DateTime maisAntigo = listaItensPedido
                .OrderBy(o => o.IData)
                .ThenBy(o => o.IHora)
                .Select(s => new
                {
                    DataHora = new DateTime(s.IData.Value.Year, s.IData.Value.Month, s.IData.Value.Day, s.IHora.Value.Hour, s.IHora.Value.Minute, s.IHora.Value.Second)

                }).First().DataHora;
            #endregion
            // ValorTotal and SaldoPagar are both the amount paid minus change. ValorPessoa divides
            // that amount by the summed QtdPessoas when it is positive. For example, payments of
            // 100 and 20 with 10 change and 2+1 people give 110, and 110 divided by 3 per person.
            // Advance and freight values are fixed at zero. Senha is copied from mesaCartao, which
            // this method does not set. FormaPagtoExtrato gets one entry per payment row, sorted
            // by description.
            var extrato = new Extrato
            {
                EhExtratoPagtoParcial = true,
                NumeroPedido = pedido.Numero ?? pedido.Handle,
                Empresa = pedido.FilHandle.Nome,
                EmpresaEndereco = pedido.FilHandle.Endereco.Add(pedido.FilHandle.Numero.ToString(), ",").Add(pedido.FilHandle.Bairro, "-"),
                EmpresaTelefoneCidade = string.Format("Fone: {0}", pedido.FilHandle.Fone).Add(pedido.FilHandle.CidHandle.Cidade_Uf, "-"),
                Entregador = pedido.TraHandle != null ? pedido.TraHandle.Nome : string.Empty,
                MesaCartao = mesaCartao.Codigo,
                NomeGarcom = mesaCartao.VendedorNome.RemoverCaracteresEspeciais(),
                Observacao = !string.IsNullOrEmpty(pedido.Obs1) ? pedido.Obs1.ToUpper().RemoverCaracteresEspeciais() : string.Empty,
                Senha = mesaCartao.Senha,
                NumeroMesa = mesaCartao.NumeroMesaCartao,
                ValorPagtoAntecipado = 0,
                ValorPagtoFaturamentoAntecipado = 0,
                ValorTotalProdutos = listaPedidoPagto.Sum(s => s.ValorProdutos),
                ValorAcrescimo = listaPedidoPagto.Sum(s => s.ValorAcrescimo),
                ValorDesconto = listaPedidoPagto.Sum(s => s.ValorDesconto),
                ValorOutros = listaPedidoPagto.Sum(s => s.ValorOutros),
                ValorFrete = 0,
                ValorTroco = listaPedidoPagto.Sum(s => s.ValorTroco),
                ValorTotal = listaPedidoPagto.Sum(s => s.ValorPago) - listaPedidoPagto.Sum(s => s.ValorTroco),
                SaldoPagar = listaPedidoPagto.Sum(s => s.ValorPago) - listaPedidoPagto.Sum(s => s.ValorTroco),
                ValorPessoa = listaPedidoPagto.Sum(s => s.QtdPessoas ?? 0) > 0 ? (listaPedidoPagto.Sum(s => s.ValorPago) - listaPedidoPagto.Sum(s => s.ValorTroco)) / listaPedidoPagto.Sum(s => s.QtdPessoas ?? 0) : listaPedidoPagto.Sum(s => s.ValorPago) - listaPedidoPagto.Sum(s => s.ValorTroco),
                NomeCliente = pedido.CliNome.ToUpper().RemoverCaracteresEspeciais(),
                EnderecoCliente = pedido.CliEnderecoCompleto.ToUpper().RemoverCaracteresEspeciais(),
                BairroCliente = pedido.CliBairro.ToUpper().RemoverCaracteresEspeciais(),
                CidadeCliente = pedido.CliCidadeEstado.ToUpper().RemoverCaracteresEspeciais(),
                TelefoneCliente = pedido.CliFone,
                TipoEntrega = (pedido.FoodsBalcao ? "Balcão" : (pedido.FoodsDelivery && pedido.TraHandle != null ? "Delivery" : "Retirar")).ToUpper(),
                DataHora = maisAntigo.ToString("dd/MM/yyyy HH:mm"),
                FormaPagtoExtrato = listaPedidoPagto.Select(s => new ExtratoFormaPagto { Descricao = s.Condicoes.Descricao, Valor = s.ValorPago }).OrderBy(o => o.Descricao).ToList()
            };

            // Appends Obs2 to Obs6 after Obs1, separated by spaces. If Obs1 is empty, the result
            // begins with a space.
            foreach (var obs in new[] { pedido.Obs2, pedido.Obs3, pedido.Obs4, pedido.Obs5, pedido.Obs6 })
            {
                if (!string.IsNullOrEmpty(obs))
                    extrato.Observacao = string.Format("{0} {1}", extrato.Observacao, obs.ToUpper().RemoverCaracteresEspeciais());
            }

            // Items are processed in handle order, so the printed order is stable.
            foreach (var item in listaItensPedido.OrderBy(o => o.Handle))
            {
                // Quantity and total come from the matching payment row and not from the order
                // item, so only the part paid in this sequence is shown.
                var pedidoPagtoItem = listaItensPedidoPagto.Where(w => w.GipHandle == item.Handle).First();

                var iteHandle = item.IteHandle;
                var qtd = pedidoPagtoItem.Quantidade;
                var vlrTotal = pedidoPagtoItem.Total;
                var handleItemPedido = item.Handle;
                // Joins the item's exception list and its observation using the Add extension,
                // with ',' as separator.
                var excecoes = item.ExcecoesListaDescricao.RemoverCaracteresEspeciais().Add(item.Observacao.RemoverCaracteresEspeciais(), ",");
                var componentes = managerBll.Consultar<GItensPed>(w => w.GipHandleOrigem == handleItemPedido);
                // Builds the composition from the product's group descriptions plus the
                // description of the child items whose origin is this item.
                var composicao = item.IteHandle.DescricaoGrupos2Grupos3 + GetDescricaoComposicao(componentes);
                // Spreads the item's surcharge over its quantity. For example, ItemValor 10,
                // ValorAcrescimo 2 and ItemQuant 4 give a unit value of 10.5.
                var vlrUnit = item.ItemValor + (item.ValorAcrescimo / item.ItemQuant);

                // The key joins product handle, composition, exceptions and unit price with two
                // decimals. Items with the same product, composition, exceptions and price
                // therefore get equal keys.
                var ordem = string.Format("{0}{1}{2}{3}", item.IteHandle.Handle, composicao, excecoes, string.Format("{0:n2}", vlrUnit));

                var newExtratoItem = new ExtratoItem
                {
                    Codigo = item.IteHandle.Codigo, //Busca no item do item
                    DescricaoItem = item._DescricaoImpressaoFoods,
                    Qtd = qtd,
                    Valor = vlrUnit,
                    Total = vlrTotal,
                    Ordem = ordem,
                    ItemUnd = item.IteHandle.UniHandle == null ? "" : item.IteHandle.UniHandle.Sigla,
                    Excecao = excecoes
                };

                // Splits the comma-separated exceptions into Texto entries. The length filter runs
                // before Trim, so a piece made only of spaces is kept as an empty entry. On any
                // exception, the list is replaced by an empty one and the item still prints.
                try
                {
                    var conteudo = newExtratoItem.Excecao;

                    newExtratoItem.ListaExcecao.AddRange(conteudo.Split(',')
                                                                 .Where(w => w.Length > 0)
                                                                 .Select(s => new Texto
                                                                 {
                                                                     Descricao = s.Trim()
                                                                 }));
                }
                catch (Exception)
                {
                    newExtratoItem.ListaExcecao = new List<Texto>();
                }


                // The observation alone is split the same way, in its own list.
                newExtratoItem.Observacao = item.Observacao.RemoverCaracteresEspeciais();

                try
                {
                    var conteudo = newExtratoItem.Observacao;

                    newExtratoItem.ListaObservacao.AddRange(conteudo.Split(',')
                                                                 .Where(w => w.Length > 0)
                                                                 .Select(s => new Texto
                                                                 {
                                                                     Descricao = s.Trim()
                                                                 }));
                }
                catch (Exception)
                {
                    newExtratoItem.ListaObservacao = new List<Texto>();
                }

                // The exceptions without the observation get a third list, built with the same
                // split and fallback.
                newExtratoItem.ExcecaoSemObservacao = item.ExcecoesListaDescricao.RemoverCaracteresEspeciais();

                try
                {
                    var conteudo = newExtratoItem.ExcecaoSemObservacao;

                    newExtratoItem.ListaExcecaoSemObservacao.AddRange(conteudo.Split(',')
                                                                 .Where(w => w.Length > 0)
                                                                 .Select(s => new Texto
                                                                 {
                                                                     Descricao = s.Trim()
                                                                 }));
                }
                catch (Exception)
                {
                    newExtratoItem.ListaExcecaoSemObservacao = new List<Texto>();
                }

                // The item is added after all three lists are filled.
                extrato.ItensDoExtrato.Add(newExtratoItem);
            }

            #region Imprime

            var im = new Zalneren.BLL.Report.Extrato();
            // Prints QtdViasExtratoFoods copies of the same statement. A value of zero prints
            // nothing, but the method still returns true.
            for (int nLoop = 0; nLoop < pedido.TpedHandle.QtdViasExtratoFoods; nLoop++)
            {
                // A non-empty destination passed by the caller overrides the order type's
                // configured destination.
                var destino = string.IsNullOrEmpty(destinoImpressaoExtratoUsuario) ? pedido.TpedHandle.DestinoImpressao.Destino : destinoImpressaoExtratoUsuario;
                im.Imprimir(extrato, destino, pedido.TpedHandle.PathModeloExtratoFoods);
            }

            #endregion

            return true;
        }
        #endregion

        #endregion

    }

}
