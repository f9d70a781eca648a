/*
 * Turns a platform sub-item of an order item into a local WebPedidoItemExcecao. It resolves the
 * matching Grupos2Excecoes record by the handle in ExternalId or, when ExternalId is empty, by
 * name within the item's group or the item itself. The resolved record's IteQuantidade rescales
 * quantity and unit price together, so the line total is unchanged.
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
    public class WebPedidoItemExcecaoMap
    {
        public WebPedidoItemExcecao ToWebPedidoItemExcecao(PedidoSubItem pedidoItemExcecaoWeb, WebPedidoItem webPedidoItem, SigFiliais filial, Itens item, Integracoes integracao)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();
            Grupos2Excecoes excecao = new Grupos2Excecoes();

            // The name lookup trims the platform name and accepts a match on the item's group
            // handle or on the item's own handle. The first hit wins.
            if (string.IsNullOrEmpty(pedidoItemExcecaoWeb.ExternalId))
                excecao = repositorio.Consultar<Grupos2Excecoes>(c =>
                        c.Excecao == pedidoItemExcecaoWeb.Name.Trim() &&
                        ((c.Gr2Handle.Handle == item.Gr2Handle.Handle) || (c.HandleItem.Handle == item.Handle))).FirstOrDefault();
            else
            {
                int handleExcecao = 0;
                // A non-numeric ExternalId parses to 0, so the query then searches for handle 0.
                int.TryParse(pedidoItemExcecaoWeb.ExternalId, out handleExcecao);
                excecao = repositorio.Consultar<Grupos2Excecoes>(c => c.Handle == handleExcecao).FirstOrDefault();
            }

            // A blank Grupos2Excecoes keeps the arithmetic below working, and the Handle check at
            // the end then skips the link.
            if (excecao == null)
                excecao = new Grupos2Excecoes();

            // Worked example: Quantity 2, Price 6.00 and IteQuantidade 3 give Quantidade 6 and
            // Valor 2.00. An IteQuantidade of 0 or less uses 1 as the factor.
            var pedidoItemExcecao = new WebPedidoItemExcecao()
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                CodAdicional = pedidoItemExcecaoWeb.Id.ToString() ?? "",
                NomeAdicional = pedidoItemExcecaoWeb.Name,
                Quantidade = (decimal)(pedidoItemExcecaoWeb.Quantity) * (excecao.IteQuantidade > 0 ? excecao.IteQuantidade : 1),
                Valor = Convert.ToDecimal(pedidoItemExcecaoWeb.Price) / (excecao.IteQuantidade > 0 ? excecao.IteQuantidade : 1),
                WebPedidoItem = webPedidoItem,
                HandleWeb = 0

            };

            // Total is recomputed from the scaled values, so it matches platform quantity times
            // price up to decimal rounding: 2 × 6.00 = 6 × 2.00 = 12.00.
            pedidoItemExcecao.Total = pedidoItemExcecao.Quantidade * pedidoItemExcecao.Valor;
            if (excecao.Handle > 0) pedidoItemExcecao.ExcHandle = excecao;

            return pedidoItemExcecao;
        }
    }
}
