/*
 * Creates the single installment of an order for one payment, dated as given. The payment code is
 * matched against the integration's condition mappings. When a mapping exists, the mapped payment
 * condition is attached.
 */
using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    public class WebPedidoParcelaMap
    {
        public WebPedidoParcela ToWebPedidoParcela(PaymentsDto pagto, WebPedido webPedido, SigFiliais filial, DateTime data, Integracoes integracao)
        {
            //PEGA O CODIGO DO FORNECEDOR / EXTERNAL CODE (ONLINE) OU CODE (OFFLINE)
            var repositorio = new EntityManagerBLL();
            var externalCode = string.IsNullOrEmpty(pagto.ExternalCode) ? pagto.Code : pagto.ExternalCode;

            var condicaoMapeada = repositorio.Consultar<IntegracoesCondicoes>(c => c.CodigoFornecedor == externalCode && c.HandleIntegracao.Handle == integracao.Handle).FirstOrDefault();

            var troco = pagto.ChangeFor;

            // Valor is the cash handed over when change is asked for, otherwise the payment value.
            // Example: Value 38 with ChangeFor 50 gives 50, while FormaPagto keeps the resolved
            // code.
            var webPedidoParcela = new WebPedidoParcela
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                WebPedido = webPedido,
                DataVencimento = data,
                Parcela = 1,
                Valor = (pagto.ChangeFor > 0) ? pagto.ChangeFor : pagto.Value,
                FormaPagto = externalCode
            };

            // First is used here rather than FirstOrDefault, so a mapping that points to a missing
            // condition throws InvalidOperationException.
            if (condicaoMapeada != null)
                webPedidoParcela.CndHandle = repositorio.Consultar<Condicoes>(c => c.Handle == condicaoMapeada.HandleCondicao.Handle).First();

            return webPedidoParcela;
        }
    }
}
