/*
 * Turns one iFood payment method into a single installment of the order, due on the given date. It
 * links the installment to a payment condition when the integration maps the method code with the
 * same prepaid flag. With no mapping, the installment keeps only the raw method code in
 * FormaPagto.
 */
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using System;
using System.Linq;
using Zalneren.BLL;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using DTO = Zalneren.Entity.DTO;

namespace Zalneren.Integracao.Foods.Solucoes.iFoodMerchant
{
    public class WebPedidoParcelaMap
    {
        public WebPedidoParcela ToWebPedidoParcela(DTO.iFoodMerchant.Methods pagto, WebPedido webPedido, SigFiliais filial, DateTime data, Integracoes integracao)
        {
            EntityManagerBLL _repositorio = new EntityManagerBLL();

            var externalCode = pagto.Method;
            // The mapping is keyed by method code, integration and prepaid flag, so the same code
            // can map to different conditions for online and on-delivery payment.
            var condicaoMapeada = _repositorio.Consultar<IntegracoesCondicoes>(c => c.CodigoFornecedor == externalCode && c.HandleIntegracao.Handle == integracao.Handle && c.PagamentoOnline == pagto.Prepaid).FirstOrDefault();

            // For cash with change, Valor is the amount handed over, not the amount due. Example:
            // ChangeFor 50, Value 38 stores 50.
            var webPedidoParcela = new WebPedidoParcela()
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,


                WebPedido = webPedido,
                DataVencimento = data,
                Parcela = 1,
                Valor = (pagto.Method.ToUpper() == "CASH" && pagto.Cash.ChangeFor > 0) ? pagto.Cash.ChangeFor : pagto.Value,
                FormaPagto = externalCode
            };

            // Once a mapping exists, its Condicoes record must exist too, because First throws
            // when the query is empty.
            if (condicaoMapeada != null)
                webPedidoParcela.CndHandle = _repositorio.Consultar<Condicoes>(c => c.Handle == condicaoMapeada.HandleCondicao.Handle).First();
            return webPedidoParcela;
        }
    }
}
