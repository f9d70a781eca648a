/*
 * Converts one order item into a WebPedidoItem line of the given order and branch. The item code
 * is matched by supplier code and integration handle, and the local Itens record is attached only
 * when a match exists; otherwise IteHandle stays unset.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes._2go.Dto;
using System;
using System.Linq;

namespace Zalneren.Integracao.Foods.Solucoes._2go
{
    public class WebPedidoItemMap
    {
        public WebPedidoItem ToWebPedidoItem(PedidoItem pedidoItemWeb, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            var repo = new EntityManagerBLL();
            var itemMapeado = repo.Consultar<IntegracoesItens>(c => c.CodigoFornecedor == pedidoItemWeb.CodigoItem && c.HandleIntegracao.Handle == integracao.Handle).FirstOrDefault();
            var item = new Itens();

            if (itemMapeado != null)
                item = repo.Consultar<Itens>(c => c.Handle == itemMapeado.HandleItem.Handle).First();

            IWebPedidoItem WebPedidoItemConverter;
            // Quantity is fixed at 1, and the item's total becomes Subtotal, Total and Valor.
            // ValorAcrescimo sums the add-on values, which gives 0 for an empty list.
            WebPedidoItemConverter = new WebPedidoItem
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Observacao = string.Empty,
                Quantidade = 1,
                Subtotal = Convert.ToDecimal(pedidoItemWeb.ValorTotal.Replace('.', ',')),
                Total = Convert.ToDecimal(pedidoItemWeb.ValorTotal.Replace('.', ',')),
                Valor = Convert.ToDecimal(pedidoItemWeb.ValorTotal.Replace('.', ',')),
                WebPedido = (WebPedido)webPedido,
                HandleWeb = Convert.ToInt32(pedidoItemWeb.Id),
                ValorAcrescimo = pedidoItemWeb.ListaAdicionais.Sum(s => Convert.ToDecimal(s.Valor.Replace('.', ','))),
                CodItem = pedidoItemWeb.CodigoItem,
                NomeItem = pedidoItemWeb.DescricaoItem
            };

            // Replaces the initial Total with subtotal plus add-ons: 20.00 with add-ons of 2.50
            // and 1.50 gives 24,00, since Desconto is 0.
            WebPedidoItemConverter.Total = WebPedidoItemConverter.Subtotal - WebPedidoItemConverter.Desconto + WebPedidoItemConverter.ValorAcrescimo;

            if (itemMapeado != null)
                WebPedidoItemConverter.IteHandle = item;

            return (WebPedidoItem)WebPedidoItemConverter;
        }
    }
}
