/*
 * Builds the WebPedido header from an iFood order. It copies ids, creation date, totals, status
 * and the customer links first. It then reworks the forecast minutes, billing date and notes by
 * order type, and again for scheduled takeout and delivery orders. After that it appends the extra
 * info, flags NFC-e emission and computes the change owed. Last, it sums the merchant-sponsored
 * benefits into ValorDesconto and removes iFood-sponsored delivery discounts from ValorFrete.
 */
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using DTO = Zalneren.Entity.DTO;

namespace Zalneren.Integracao.Foods.Solucoes.iFoodMerchant
{
    public class WebPedidoMap
    {
        /// <summary>
        /// Benefit targets whose MERCHANT sponsorship parts are summed as the order discount.
        /// </summary>
        List<string> listTargetDesc = new List<string>
        {
            "ITEM",
            "CART",
        };

        List<string> listSponsorShip = new List<string>
        {
            "MERCHANT",
        };

        public WebPedido ToWebPedido(DTO.iFoodMerchant.RetornoOrder pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento, SigFiliais filial, Tipopedido tipoPedido)
        {
            // HandleWeb comes from DisplayId through Convert.ToInt32, so a non-numeric DisplayId
            // throws here. Data is the local creation time passed through
            // DateTimeUtil.RemoveHoras. Status is "Cancelado" only for polling code CANCELLED and
            // "Liberado" otherwise.
            var ret = new WebPedido()
            {
                HandleWeb = Convert.ToInt32(pedidoWeb.DisplayId),
                Data = DateTimeUtil.RemoveHoras(pedidoWeb.CreatedAt.ToLocalTime()),

                Observacao = "",
                Situacao = "L",
                Sincronizado = 0,
                ValorAcrescimo = pedidoWeb.Total.AdditionalFees,
                ValorFrete = pedidoWeb.Total.DeliveryFee,
                ValorTotal = pedidoWeb.Total.OrderAmount,
                ValorDesconto = 0,
                ValorTroco = 0,
                OrigemIntegracao = $"{"ifood"}".ToUpper(),
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                PesHandleWeb = webPessoa,
                PecHandleWeb = webPessoaComplemento,
                TpedHandle = tipoPedido.Handle,
                Status = pedidoWeb.Polling.Code == "CANCELLED" ? "Cancelado" : "Liberado",
                IfoodId = pedidoWeb.Id,
                ProblemaEndereco = pedidoWeb.EnderecoForaPadrao,
                EmitirNfce = false,
                PrevisaoMinutos = 0
            };

            // PrevisaoMinutos is the gap between creation and the promised time. Example: created
            // 12:00, delivery 12:45 gives 45. Convert.ToInt32 rounds fractional minutes to the
            // nearest whole number.
            if (pedidoWeb.OrderType == "DELIVERY")
            {
                ret.PrevisaoMinutos = Convert.ToInt32((pedidoWeb.Delivery.DeliveryDateTime.ToLocalTime() - pedidoWeb.CreatedAt.ToLocalTime()).TotalMinutes);
                ret.DataFaturamento = DateTimeUtil.RemoveHoras(pedidoWeb.Delivery.DeliveryDateTime.ToLocalTime());
                ret.Observacao = $"Telefone: {pedidoWeb.Customer.Phone.Number} / {pedidoWeb.Customer.Phone.Localizer}";
            }
            else if (pedidoWeb.OrderType == "TAKEOUT")
            {
                ret.PrevisaoMinutos = Convert.ToInt32((pedidoWeb.Takeout.TakeoutDateTime.ToLocalTime() - pedidoWeb.CreatedAt.ToLocalTime()).TotalMinutes);
                ret.DataFaturamento = DateTimeUtil.RemoveHoras(pedidoWeb.Takeout.TakeoutDateTime.ToLocalTime());
                ret.Observacao = $"Cliente irá retirar";
            }
            else if (pedidoWeb.OrderType == "INDOOR")
            {
                ret.PrevisaoMinutos = Convert.ToInt32((pedidoWeb.Indoor.DeliveryDateTime.ToLocalTime() - pedidoWeb.CreatedAt.ToLocalTime()).TotalMinutes);
                ret.DataFaturamento = DateTimeUtil.RemoveHoras(pedidoWeb.Indoor.DeliveryDateTime.ToLocalTime());
                ret.Observacao = $"Pedido para {pedidoWeb.Indoor.Table}";
            }
            else
            {
                // Any other order type gets no forecast, is billed on the creation date, and keeps
                // an empty Observacao.
                ret.PrevisaoMinutos = 0;
                ret.DataFaturamento = DateTimeUtil.RemoveHoras(pedidoWeb.CreatedAt.ToLocalTime());
            }

                // A scheduled takeout only gets the scheduling status and a window text such as
                // "19:00 ás 19:30"; its dates and forecast stay as set above.
                if (pedidoWeb.OrderType == "TAKEOUT" && pedidoWeb.OrderTiming == "SCHEDULED")
            {
                // define status para agendamento
                ret.StatusIntegracao = "04-Pedidos Agendados";
                // pega data e hora de entrega para efetuar o agendamento
                if (pedidoWeb.Schedule != null)
                {
                    ret.HorarioAgendamento = pedidoWeb.Schedule.DeliveryDateTimeStart.ToLocalTime().ToString("HH:mm") + " ás " + pedidoWeb.Schedule.DeliveryDateTimeEnd.ToLocalTime().ToString("HH:mm");
                }
            }

            // A scheduled delivery moves Data to the schedule start day, and the forecast becomes
            // the length of the window. Example: 19:00 to 19:30 gives 30.
            if (pedidoWeb.OrderType == "DELIVERY" && pedidoWeb.OrderTiming == "SCHEDULED")
            {
                // define status para agendamento
                ret.StatusIntegracao = "04-Pedidos Agendados";
                ret.Data = DateTimeUtil.RemoveHoras(pedidoWeb.Schedule.DeliveryDateTimeStart.ToLocalTime());
                ret.DataFaturamento = DateTimeUtil.RemoveHoras(pedidoWeb.Delivery.DeliveryDateTime.ToLocalTime());
                ret.PrevisaoMinutos = Convert.ToInt32((pedidoWeb.Schedule.DeliveryDateTimeEnd.ToLocalTime() - pedidoWeb.Schedule.DeliveryDateTimeStart.ToLocalTime()).TotalMinutes);
                // pega data e hora de entrega para efetuar o agendamento
                if (pedidoWeb.Schedule != null)
                {
                    ret.HorarioAgendamento = pedidoWeb.Schedule.DeliveryDateTimeStart.ToLocalTime().ToString("HH:mm") + " ás " + pedidoWeb.Schedule.DeliveryDateTimeEnd.ToLocalTime().ToString("HH:mm");
                }
            }

            // Extra info is appended after a line break and a space, keeping the type-specific
            // note in front.
            if (!String.IsNullOrEmpty(pedidoWeb.ExtraInfo))
                ret.Observacao = $"{ret.Observacao}{Environment.NewLine} {pedidoWeb.ExtraInfo}";

            // NFC-e emission is flagged for any document number other than this fixed value.
            if (pedidoWeb.Customer.DocumentNumber != "999.999.999-99")
                ret.EmitirNfce = true;

            // Only the first CASH method is considered for change.
            var pagtoTroco = pedidoWeb.Payments.Methods.Where(w => w.Method == "CASH").FirstOrDefault();

            // Change is the amount handed over minus the amount due. Example: ChangeFor 50, Value
            // 38 gives 12.
            if (pagtoTroco != null && pagtoTroco.Cash.ChangeFor > 0)
                ret.ValorTroco = pagtoTroco.Cash.ChangeFor - pagtoTroco.Value;
            else
                ret.ValorTroco = 0;

            

            // Sums MERCHANT sponsorship parts of ITEM and CART benefits. Other sponsors on those
            // targets are ignored.
            decimal valorMerchanSponsorshipTotal = new decimal();
            if (pedidoWeb.Benefits != null && pedidoWeb.Benefits.Any())
            {
                foreach (var itemWebBenefit in pedidoWeb.Benefits.Where(w => listTargetDesc.Any(a => a == w.Target)))
                {
                    foreach (var itemWebBenefitParcial in itemWebBenefit.SponsorshipValues)
                    {
                        if (itemWebBenefitParcial.Name == "MERCHANT")
                            valorMerchanSponsorshipTotal += itemWebBenefitParcial.Value;
                    }
                }
            }

            decimal valorMerchanSponsorshipFreteTotal;

            //apenas utilizado para ajuste do frete
            if (pedidoWeb.Benefits != null && pedidoWeb.Benefits.Where(w => w.Target == "DELIVERY_FEE").Any())
            {
                valorMerchanSponsorshipFreteTotal = new decimal();
                foreach (var itemWebBenefit in pedidoWeb.Benefits.Where(w => w.Target == "DELIVERY_FEE"))
                {
                    foreach (var itemWebBenefitParcial in itemWebBenefit.SponsorshipValues)
                    {
                        if (itemWebBenefitParcial.Name == "IFOOD")
                            valorMerchanSponsorshipFreteTotal += itemWebBenefitParcial.Value;
                        else
                            valorMerchanSponsorshipTotal += itemWebBenefitParcial.Value;
                    }
                }
                ret.ValorFrete -= valorMerchanSponsorshipFreteTotal; //TIRA OS DESCONTOS DO IFOOD EM RELACAO AO FRETE
            }
            
            // The discount is set only here, after both loops, so it includes non-IFOOD delivery
            // fee sponsorship.
            ret.ValorDesconto = valorMerchanSponsorshipTotal;

            return ret;
        }
    }
}
