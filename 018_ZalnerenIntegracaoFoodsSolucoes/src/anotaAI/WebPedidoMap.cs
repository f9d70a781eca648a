/*
 * Maps one platform order into the local WebPedido header. This covers amounts, dates, customer
 * and address references, delivery type, and an observation text built from a fixed tag, the
 * scheduling window and the customer note. Scheduled orders take their dates from the schedule
 * instead of the creation time. Cancelled orders (Check 4) get a cancelled integration status and
 * Sincronizado -1. The platform order is also stored as JSON.
 */
#region using

using System;
using System.Linq;
using Newtonsoft.Json;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto;

#endregion

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI
{
    public class WebPedidoMap
    {
        /// <summary>
        /// Builds the web order header from the platform order; the change amount comes from the
        /// payments, not from the valorTroco argument.
        /// </summary>
        public WebPedido ToWebPedido(PedidoInfo pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento, SigFiliais filial, Tipopedido tipoPedido, decimal valorTroco)
        {
            // ShortReference must be numeric, or Convert.ToInt32 throws. Data starts as the local
            // creation date without time. TipoEntrega is "retirar" only when Type is "take" in any
            // letter case.
            var pedidoWebManager = new WebPedido()
            {
                HandleWeb = Convert.ToInt32(pedidoWeb.ShortReference),
                Data = DateTimeUtil.RemoveHoras(pedidoWeb.CreatedAt.ToLocalTime()),
                Observacao = "",
                Situacao = "L", // Liberado
                Sincronizado = 0,
                ValorAcrescimo = 0,
                ValorDesconto = pedidoWeb.Discounts.Sum(s => s.Amount),
                ValorFrete = Convert.ToDecimal(pedidoWeb.DeliveryFee),
                ValorTotal = Convert.ToDecimal(pedidoWeb.Total),
                ValorTroco = pedidoWeb.Payments?.Sum(p => p.ChangeFor ?? 0) ?? 0,
                OrigemIntegracao = "anotaAI".ToUpper(),
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                PesHandleWeb = webPessoa,
                PecHandleWeb = webPessoaComplemento,
                TpedHandle = tipoPedido.Handle,
                DataFaturamento = pedidoWeb.ScheduleOrder == null ? pedidoWeb.CreatedAt.ToLocalTime() : pedidoWeb.ScheduleOrder.Date.ToLocalTime(),
                Status = "Liberado",
                OrigemIntegracaoId = pedidoWeb.Id,
                ProblemaEndereco = false,
                EmitirNfce = false,
                PrevisaoMinutos = 0,
                TipoEntrega = pedidoWeb.Type.ToLower() == "take" ? "retirar" : "entrega",
                StatusIntegracao = "00-Pendente"
            };

            // Observacao begins with the fixed tag. The schedule line and then the customer note
            // are appended on new lines, in that order.
            pedidoWebManager.Observacao = "anota.AI";
            if (pedidoWeb.ScheduleOrder != null)
            {
                // Scheduled orders replace Data with the schedule date without hours. Unlike
                // DataFaturamento, this value is not passed through ToLocalTime.
                pedidoWebManager.Data = DateTimeUtil.RemoveHoras(pedidoWeb.ScheduleOrder.Date);
                var descricaoPedido = "Entregar";
                if (pedidoWeb.Type.ToLower() == "take")
                    descricaoPedido = "Retirar";
                // Produces text such as "Retirar no dia dd/MM/yyyy entre às {Start}h e {End}h",
                // with Start and End inserted as sent.
                pedidoWebManager.Observacao += Environment.NewLine + $"{descricaoPedido} no dia {pedidoWeb.ScheduleOrder.Date:dd/MM/yyyy} entre às {pedidoWeb.ScheduleOrder.Start}h e {pedidoWeb.ScheduleOrder.End}h";
            }
            if (!string.IsNullOrEmpty(pedidoWeb.Observation))
                pedidoWebManager.Observacao += Environment.NewLine + pedidoWeb.Observation;
            if (pedidoWeb.Check == 4)
            { // Cancelado
                pedidoWebManager.StatusIntegracao = "30-Pedidos Cancelados";
                pedidoWebManager.Sincronizado = -1;
            }

            // This runs last and serializes the incoming pedidoWeb, which the method never
            // modifies.
            pedidoWebManager.DadosJson = JsonConvert.SerializeObject(pedidoWeb);

            return pedidoWebManager;
        }
    }
}
