/*
 * Turns a deserialized iFood order into a WebPedido header for a branch. The header is tied to the
 * customer, address complement and order type passed in. ToWebPedido first fills fixed defaults.
 * It then derives the billing date, status, notes, NFC-e flag and change from the order, along
 * with the item or cart discount and the delivery-fee discount. montarObsMetodoDelivery formats a
 * three-line description of the delivery mode, the promised time window and who delivers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    public class WebPedidoMap
    {
        /// <summary>
        /// Benefit targets whose merchant-sponsored value counts as the order discount;
        /// delivery-fee benefits are handled separately.
        /// </summary>
        List<string> listTargetDesc = new List<string>() { "ITEM", "CART" };

        public WebPedido ToWebPedido(OrderDto pedidoWeb, WebPessoa webPessoa, WebPessoaComplemento webPessoaComplemento, SigFiliais filial, Tipopedido tipoPedido, Decimal valorTroco)
        {
            // HandleWeb comes from ShortReference, and Convert.ToInt32 throws if it isn't numeric.
            // The origin is always stored as IFOOD.
            var webPedido = new WebPedido
            {
                HandleWeb = Convert.ToInt32(pedidoWeb.ShortReference),
                Data = DateTimeUtil.RemoveHoras(pedidoWeb.CreatedAt.ToLocalTime()),
                Observacao = "",
                Situacao = "L",
                Sincronizado = 0,
                ValorAcrescimo = 0,
                ValorFrete = pedidoWeb.DeliveryFee,
                ValorTotal = pedidoWeb.TotalPrice,
                ValorDesconto = 0,
                ValorTroco = 0,
                OrigemIntegracao = string.Format("{0}", "ifood").ToUpper(),
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                PesHandleWeb = webPessoa,
                PecHandleWeb = webPessoaComplemento,
                TpedHandle = tipoPedido.Handle
            };

            // The pickup time wins when present, otherwise the delivery time is used; either way
            // the result is converted to local time.
            webPedido.DataFaturamento = (pedidoWeb.TakeOutDateTime ?? pedidoWeb.DeliveryDateTime.ToLocalTime()).ToLocalTime();
            // Only the exact polling code CANCELLED marks the order Cancelado; any other code
            // gives Liberado.
            webPedido.Status = pedidoWeb.Polling.Code == "CANCELLED" ? "Cancelado" : "Liberado";
            webPedido.IfoodId = pedidoWeb.Reference;
            webPedido.ProblemaEndereco = pedidoWeb.EnderecoForaPadrao;
            webPedido.EmitirNfce = false;
            webPedido.PrevisaoMinutos = pedidoWeb.PrevisaoMinutos;

            // Scheduled is compared with the string "true". For scheduled orders, Data then
            // follows the billing date instead of the creation date.
            if (pedidoWeb.Scheduled == "true")
                webPedido.Data = DateTimeUtil.RemoveHoras(webPedido.DataFaturamento.Value);

            // This replaces the empty note set in the initializer. Customer observations and a
            // phone note are appended to it on new lines.
            webPedido.Observacao = "Delivery iFood";

            if (!string.IsNullOrEmpty(pedidoWeb.Observations))
                webPedido.Observacao += Environment.NewLine + pedidoWeb.Observations;

            // This overwrites the value copied from the DTO. Example: created at 12:00 with
            // delivery at 12:45 gives 45. Convert.ToInt32 rounds fractional minutes to a whole
            // number.
            webPedido.PrevisaoMinutos = Convert.ToInt32((pedidoWeb.DeliveryDateTime.ToLocalTime() - pedidoWeb.CreatedAt.ToLocalTime()).TotalMinutes);

            // NFC-e emission is turned on for every tax id except this exact literal, so a
            // differently formatted string also turns it on.
            if (pedidoWeb.Customer.TaxPayerIdentificationNumber != "999.999.999-99")
                webPedido.EmitirNfce = true;


            // Only the first payment that asks for change is used. Example: ChangeFor 50 on a
            // Value of 38 gives a ValorTroco of 12.
            var pagto = pedidoWeb.Payments.Where(w => w.ChangeFor > 0).FirstOrDefault();

            if (pagto != null && pagto.ChangeFor > 0)
                webPedido.ValorTroco = pagto.ChangeFor - pagto.Value;
            else
                webPedido.ValorTroco = 0;

            // When the phone text contains "ID:", the whole text is kept in the notes as written.
            if (pedidoWeb.Customer.Phone.Contains("ID:"))
                webPedido.Observacao += Environment.NewLine + " Telefone: " + pedidoWeb.Customer.Phone;

            // Sums the merchant share of the ITEM and CART benefits, and each matching benefit
            // needs SponsorShipValues set. Example: merchant shares of 5 and 2 give a
            // ValorDesconto of 7. A null or empty list gives 0.
            var valorDesconto = pedidoWeb.Benefits != null && pedidoWeb.Benefits.Any() ? pedidoWeb.Benefits
                                            .Where(w => listTargetDesc.Any(a => a == w.Target))
                                            .Sum(s => s.SponsorShipValues.Merchant) : 0;
            webPedido.ValorDesconto = valorDesconto;


            // The null-conditional operator and GetValueOrDefault make a missing benefit list
            // count as having no delivery-fee benefit.
            if ((pedidoWeb.Benefits?.Where(w => w.Target == "DELIVERY_FEE").Any()).GetValueOrDefault())
            {
                var valorDescontoFrete = pedidoWeb.Benefits.Where(w => w.Target == "DELIVERY_FEE")
                                                .Sum(s => s.SponsorShipValues.Merchant);
                // Only the merchant share reduces the freight. Example: a fee of 8 with a merchant
                // share of 3 leaves a ValorFrete of 5.
                webPedido.ValorFrete -= valorDescontoFrete;
            }

            return webPedido;
        }

        /// <summary>
        /// DeliveryMethod, its Mode and its Id must be non-null, because ToUpper is called on them.
        /// </summary>
        private string montarObsMetodoDelivery(OrderDto pedidoWeb)
        {
            var observacao = "Modo de Entrega: ";

            // The comparisons ignore case through ToUpper. A mode other than DELIVERY or TAKEOUT
            // adds nothing after the label.
            if (pedidoWeb.DeliveryMethod.Mode.ToUpper() == "DELIVERY")
                observacao += pedidoWeb.DeliveryMethod.Id.ToUpper() == "ECONOMIC" ? "Delivery - Econômica" : "Delivery - Padrão";
            else if (pedidoWeb.DeliveryMethod.Mode.ToUpper() == "TAKEOUT")
                observacao += pedidoWeb.DeliveryMethod.Id.ToUpper() == "PICKUP_AREA" ? "Retirada - Vaga Especial Estacionamento" : "Retirada - Balcão";

            // Example: an order created at 19:00 with MinTime 30 and MaxTime 50 gives a window of
            // 19:30 to 20:20.
            var horaMinPedida = pedidoWeb.CreatedAt.ToLocalTime().AddMinutes(pedidoWeb.DeliveryMethod.MinTime);
            var horaMaxPedida = pedidoWeb.CreatedAt.ToLocalTime().AddMinutes(pedidoWeb.DeliveryMethod.MaxTime);
            var retirada = string.Format("Tempo Prometido entre {0:HH:mm} e {1:HH:mm}", horaMinPedida, horaMaxPedida);

            var responsavelDelivery = "Responsável Entrega: ";

            // A missing deliveredBy falls to the default branch, the same as any unknown value.
            var deliveryBy = !string.IsNullOrEmpty(pedidoWeb.DeliveryMethod.DeliveryBy) ? pedidoWeb.DeliveryMethod.DeliveryBy : "NOT_APPLICABLE";

            switch (deliveryBy.ToUpper())
            {
                case "MERCHANT":
                    responsavelDelivery += "Restaurante";
                    break;
                case "IFOOD":
                    responsavelDelivery += "iFood";
                    break;
                default:
                    responsavelDelivery += "Cliente / Não Identificado";
                    break;
            }


            return observacao + Environment.NewLine + retirada + Environment.NewLine + responsavelDelivery;
        }
    }
}
