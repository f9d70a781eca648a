/*
 * Turns one platform payment into a single-installment WebPedidoParcela and resolves its local
 * payment condition (Condicoes). The condition comes directly from the handle in ExternalId or,
 * when that is empty, from the IntegracoesCondicoes mapping of the payment Code for this
 * integration.
 */
#region using

using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto;

#endregion

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI
{
    public class WebPedidoParcelaMap
    {
        public WebPedidoParcela ToWebPedidoParcela(PedidoPayment pagto, WebPedido webPedido, SigFiliais filial, DateTime data, Integracoes integracao)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();

            // For code "money" in any case, a positive ChangeFor replaces Value. ChangeFor 50 with
            // Value 32 records 50, while a null or zero ChangeFor records 32.
            WebPedidoParcela parcela = new WebPedidoParcela()
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                DataVencimento = data,
                Parcela = 1,
                Valor = pagto.Code.ToLower() == "money" ? (pagto.ChangeFor > 0 ? pagto.ChangeFor ?? 0 : pagto.Value) : pagto.Value,
                WebPedido = webPedido,
                FormaPagto = pagto.Name,
            };

            var externalCode = pagto.ExternalId;
            if (string.IsNullOrEmpty(externalCode))
            {
                externalCode = pagto.Code;
                // The mapping is keyed by supplier code and integration. With no mapping,
                // CndHandle stays unset.
                var condicaoMapeada = repositorio.Consultar<IntegracoesCondicoes>(c => c.CodigoFornecedor == externalCode && c.HandleIntegracao.Handle == integracao.Handle).FirstOrDefault();
                if (condicaoMapeada != null)
                    parcela.CndHandle = repositorio.Consultar<Condicoes>(c => c.Handle == condicaoMapeada.HandleCondicao.Handle).FirstOrDefault();
            }
            else
            {
                // A non-empty ExternalId must be numeric, since Convert.ToInt32 throws otherwise.
                var handleCondicao = Convert.ToInt32(pagto.ExternalId);
                parcela.CndHandle = repositorio.Consultar<Condicoes>(c => c.Handle == handleCondicao).FirstOrDefault();
            }

            return parcela;
        }
    }
}
