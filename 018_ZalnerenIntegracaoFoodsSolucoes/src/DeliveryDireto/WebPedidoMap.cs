/*
 * Builds a WebPedido header from an incoming order DTO, the already-mapped customer and address
 * entities, the branch and the order type. Dates are converted to local time, and a scheduled
 * date, when present, replaces the order date for both Data and DataFaturamento. The approval
 * status, NFC-e flag and observation text are derived from the DTO's fields.
 */
using Zalneren.Component.Infra;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto
{
    public class WebPedidoMap
    {
        List<string> listTargetDesc = new List<string> { "ITEM", "CART" };
        public WebPedido ToWebPedido(PedidoDto pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento, SigFiliais filial, Tipopedido tipoPedido, decimal valorTroco)
        {
            // Convert.ToInt32 throws on a CodPedido that is not numeric text. The valorTroco
            // parameter is not used; ValorTroco comes from the DTO.
            var webPedido = new WebPedido
            {
                HandleWeb = Convert.ToInt32(pedidoWeb.CodPedido),
                Data = DateTimeUtil.RemoveHoras(pedidoWeb.DataPedido.ToLocalTime()),
                DataFaturamento = pedidoWeb.DataPedido.ToLocalTime(),
                Observacao = "",
                Situacao = "L",
                Sincronizado = 0,
                ValorAcrescimo = 0,
                ValorFrete = Convert.ToDecimal(pedidoWeb.VlrTaxa),
                ValorTotal = Convert.ToDecimal(pedidoWeb.VlrTotal),
                ValorDesconto = Convert.ToDecimal(pedidoWeb.VlrDesconto),
                ValorTroco = Convert.ToDecimal(pedidoWeb.VlrTroco),
                OrigemIntegracao = String.Format("{0}", "Delivery Direto").ToUpper(),
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                PesHandleWeb = webPessoa,
                PecHandleWeb = webPessoaComplemento,
                TpedHandle = tipoPedido.Handle,

                Status = pedidoWeb.Status == "APROVADO" ? "Liberado" : "Cancelado",
                DeliveryDiretoCodigo = pedidoWeb.CodPedido,
                ProblemaEndereco = false,
                EmitirNfce = !string.IsNullOrEmpty(pedidoWeb.CpfNota),
                PrevisaoMinutos = pedidoWeb.MaxEspera,
            };

            if (pedidoWeb.DataAgendamento != null)
            {
                webPedido.Data = DateTimeUtil.RemoveHoras(pedidoWeb.DataAgendamento.Value.ToLocalTime());
                webPedido.DataFaturamento = pedidoWeb.DataAgendamento.Value.ToLocalTime();
            }

            // Replaces the empty Observacao from the initializer, e.g. ObsPedido "sem cebola" ends
            // as "Delivery Direto", a newline, then "sem cebola".
            webPedido.Observacao = "Delivery Direto";

            if (!string.IsNullOrEmpty(pedidoWeb.ObsPedido))
                webPedido.Observacao += Environment.NewLine + pedidoWeb.ObsPedido;

            return webPedido;
        }

    }
}
