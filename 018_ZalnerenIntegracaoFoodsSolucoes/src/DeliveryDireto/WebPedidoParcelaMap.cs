/*
 * Creates the single installment for an order payment, looking up the payment-condition mapping
 * configured for this integration.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Linq;
using Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto
{
    public class WebPedidoParcelaMap
    {        
        public WebPedidoParcela ToWebPedidoParcela(PagamentoDto pagto, WebPedido webPedido, SigFiliais filial, DateTime data, Integracoes integracao)
        {
            EntityManagerBLL _manager = new EntityManagerBLL();

            string externalCode = pagto.CodFormaPagto;

            //Buscar mapeamento na parametrização
            var condicaoMapeada = _manager.Consultar<IntegracoesCondicoes>(c => c.CodigoFornecedor == externalCode && c.HandleIntegracao.Handle == integracao.Handle).FirstOrDefault();

            WebPedidoParcela webPedidoParcela = new WebPedidoParcela
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                WebPedido = webPedido,
                DataVencimento = data,
                Parcela = 1,
                Valor = webPedido.ValorTroco > 0 ? webPedido.ValorTroco : Convert.ToDecimal(pagto.Valor),

                FormaPagto = externalCode,

            };

            if (condicaoMapeada != null)
                webPedidoParcela.CndHandle = _manager.Consultar<Condicoes>(c => c.Handle == condicaoMapeada.HandleCondicao.Handle).First();

            return webPedidoParcela;
        }



    }
}
