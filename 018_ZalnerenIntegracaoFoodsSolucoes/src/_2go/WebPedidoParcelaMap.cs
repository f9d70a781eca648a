using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Linq;
using dto = Zalneren.Integracao.Foods.Solucoes._2go.Dto;

namespace Zalneren.Integracao.Foods.Solucoes._2go
{
    /// <summary>
    /// Maps the order's payment form to a single installment of the order total, linked to the
    /// payment condition mapped for this integration.
    /// </summary>
    public class WebPedidoParcelaMap
    {
        public WebPedidoParcela ToWebPedidoParcela(dto.Pedido pedidoWeb, WebPedido webPedido, SigFiliais filial, DateTime data, Integracoes integracao)
        {
            var repo = new EntityManagerBLL();
            var externalCode = pedidoWeb.FormaPagamento;

            var webPedidoParcela = new WebPedidoParcela
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                WebPedido = webPedido,
                DataVencimento = data,
                Parcela = 1,
                Valor = webPedido.ValorTotal,
                FormaPagto = externalCode
            };

            var condicaoMapeada = repo.Consultar<IntegracoesCondicoes>(c => c.CodigoFornecedor == externalCode && c.HandleIntegracao.Handle == integracao.Handle).FirstOrDefault();
            if (condicaoMapeada != null)
                webPedidoParcela.CndHandle = repo.Consultar<Condicoes>(c => c.Handle == condicaoMapeada.HandleCondicao.Handle).FirstOrDefault();

            return webPedidoParcela;
        }
    }
}
