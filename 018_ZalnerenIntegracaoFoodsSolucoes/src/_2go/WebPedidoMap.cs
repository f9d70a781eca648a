/*
 * Builds the WebPedido header from an order, linking it to the customer, customer complement,
 * branch and order type that are passed in. It always sets Status "Liberado", Situacao "L" and
 * Sincronizado 0, and it prefixes the upper-cased origin with a fixed tag.
 */
using Zalneren.Entity;
using System;
using dto = Zalneren.Integracao.Foods.Solucoes._2go.Dto;

namespace Zalneren.Integracao.Foods.Solucoes._2go
{
    public class WebPedidoMap
    {
        public WebPedido ToWebPedido(dto.Pedido pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento, SigFiliais filial, Tipopedido tipoPedido)
        {
            IWebPedido WebPedidoConverter;
            // Recepcionado must start with a dd/MM/yyyy date: the day comes from positions 0-1,
            // the month from 3-4 and the year from 6-9. Anything after that is ignored, so Data
            // and DataFaturamento both get midnight of that day.
            WebPedidoConverter = new WebPedido
            {
                HandleWeb = Convert.ToInt32(pedidoWeb.Id),
                Data = new DateTime(Convert.ToInt32(pedidoWeb.Recepcionado.Substring(6, 4)), Convert.ToInt32(pedidoWeb.Recepcionado.Substring(3, 2)), Convert.ToInt32(pedidoWeb.Recepcionado.Substring(0, 2))),
                Observacao = pedidoWeb.Observacao,
                Situacao = "L",
                Sincronizado = 0,
                ValorAcrescimo = 0,
                ValorFrete = Convert.ToDecimal(pedidoWeb.TaxaEntrega.Replace('.', ',')),
                ValorTotal = Convert.ToDecimal(pedidoWeb.Total.Replace('.', ',')),
                ValorDesconto = 0,
                ValorTroco = 0,
                OrigemIntegracao = $"REINVENTT|{pedidoWeb.Origem}".ToUpper(),
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                PesHandleWeb = webPessoa,
                PecHandleWeb = (WebPessoaComplemento)webPessoaComplemento,
                TpedHandle = tipoPedido.Handle,
                DataFaturamento = new DateTime(Convert.ToInt32(pedidoWeb.Recepcionado.Substring(6, 4)), Convert.ToInt32(pedidoWeb.Recepcionado.Substring(3, 2)), Convert.ToInt32(pedidoWeb.Recepcionado.Substring(0, 2))),
                Status = "Liberado"
            };

            decimal troco = Convert.ToDecimal(pedidoWeb.Troco.Replace('.', ','));

            // Troco is treated as the amount tendered, and change is that amount minus the total:
            // 50 for a 42 order gives 8. Zero or negative gives no change.
            if (troco > 0)
                WebPedidoConverter.ValorTroco = troco - WebPedidoConverter.ValorTotal;
            else
                WebPedidoConverter.ValorTroco = 0;

            return (WebPedido)WebPedidoConverter;
        }
    }
}
