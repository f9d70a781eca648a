using System;
using Newtonsoft.Json;
using Xunit;
using Zalneren.Entity;
using anotaAI = Zalneren.Integracao.Foods.Solucoes.anotaAI;
using iFood = Zalneren.Integracao.Foods.Solucoes.iFood;

namespace Zalneren.Integracao.Foods.Tests
{
    /// <summary>
    /// A marketplace order, read from the platform's JSON as the connectors read it, becomes the
    /// header of the web order that the ERP later turns into a sales order.
    /// </summary>
    public class WebPedidoMapTests
    {
        private static readonly SigFiliais Filial = new SigFiliais { Handle = 1, CgcCpf = "11.222.333/0001-81" };
        private static readonly Tipopedido TipoPedido = new Tipopedido { Handle = 7 };

        [Fact]
        public void IFoodOrderBecomesWebOrderWithMerchantDiscountsChangeAndPromisedTime()
        {
            const string json = @"{
                ""id"": ""a1"", ""reference"": ""ref-1"", ""shortReference"": ""1234"",
                ""createdAt"": ""2026-12-14T12:00:00Z"", ""deliveryDateTime"": ""2026-12-14T12:45:00Z"",
                ""totalPrice"": 52.00, ""deliveryFee"": 8.00, ""observations"": ""sem cebola"",
                ""customer"": { ""id"": ""9"", ""name"": ""Ana"", ""phone"": ""11999990000"", ""taxPayerIdentificationNumber"": ""123.456.789-09"" },
                ""payments"": [ { ""code"": ""DIN"", ""value"": 52.00, ""changeFor"": 100.00 } ],
                ""benefits"": [
                    { ""target"": ""CART"", ""sponsorshipValues"": { ""IFOOD"": 2.00, ""MERCHANT"": 3.00 } },
                    { ""target"": ""DELIVERY_FEE"", ""sponsorshipValues"": { ""IFOOD"": 0, ""MERCHANT"": 5.00 } } ]
            }";
            var pedido = JsonConvert.DeserializeObject<iFood.Dto.OrderDto>(json);
            pedido.Polling = new iFood.Dto.PollingDto { Code = "PLACED" };

            var webPedido = new iFood.WebPedidoMap().ToWebPedido(pedido, new WebPessoa(), new WebPessoaComplemento(), Filial, TipoPedido, 0);

            Assert.Equal(1234, webPedido.HandleWeb);
            Assert.Equal("ref-1", webPedido.IfoodId);
            Assert.Equal(52.00m, webPedido.ValorTotal);
            Assert.Equal(3.00m, webPedido.ValorDesconto);
            Assert.Equal(3.00m, webPedido.ValorFrete);
            Assert.Equal(48.00m, webPedido.ValorTroco);
            Assert.Equal(45, webPedido.PrevisaoMinutos);
            Assert.Equal("Liberado", webPedido.Status);
            Assert.True(webPedido.EmitirNfce);
            Assert.Equal("Delivery iFood" + Environment.NewLine + "sem cebola", webPedido.Observacao);

            pedido.Polling.Code = "CANCELLED";
            pedido.Customer.TaxPayerIdentificationNumber = "999.999.999-99";
            pedido.Payments[0].ChangeFor = 0;
            webPedido = new iFood.WebPedidoMap().ToWebPedido(pedido, new WebPessoa(), new WebPessoaComplemento(), Filial, TipoPedido, 0);

            Assert.Equal("Cancelado", webPedido.Status);
            Assert.False(webPedido.EmitirNfce);
            Assert.Equal(0m, webPedido.ValorTroco);
        }

        [Fact]
        public void AnotaAIOrderBecomesWebOrderAndACancelledPickupIsMarkedCancelled()
        {
            const string json = @"{ ""success"": true, ""info"": {
                ""_id"": ""abc"", ""shortReference"": ""77"", ""createdAt"": ""2026-12-14T15:00:00Z"", ""type"": ""TAKE"", ""check"": 4,
                ""total"": 30.00, ""deliveryFee"": 0, ""observation"": ""troco para 50"",
                ""discounts"": [ { ""amount"": 2.50, ""tag"": ""cupom"" }, { ""amount"": 1.50, ""tag"": ""fidelidade"" } ],
                ""payments"": [ { ""name"": ""Dinheiro"", ""code"": ""money"", ""value"": 30.00, ""changeFor"": 50.00 } ],
                ""customer"": { ""name"": ""Bia"", ""phone"": ""11988887777"" } } }";
            var pedido = JsonConvert.DeserializeObject<anotaAI.Dto.Pedido>(json).Info;

            var webPedido = new anotaAI.WebPedidoMap().ToWebPedido(pedido, new WebPessoa(), new WebPessoaComplemento(), Filial, TipoPedido, 0);

            Assert.Equal(77, webPedido.HandleWeb);
            Assert.Equal("abc", webPedido.OrigemIntegracaoId);
            Assert.Equal(4.00m, webPedido.ValorDesconto);
            Assert.Equal(30.00m, webPedido.ValorTotal);
            Assert.Equal(50.00m, webPedido.ValorTroco);
            Assert.Equal("retirar", webPedido.TipoEntrega);
            Assert.False(pedido.Delivery);
            Assert.Equal("30-Pedidos Cancelados", webPedido.StatusIntegracao);
            Assert.Equal(-1, webPedido.Sincronizado);
        }
    }
}
