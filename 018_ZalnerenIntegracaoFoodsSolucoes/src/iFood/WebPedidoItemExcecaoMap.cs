/*
 * Converts one order sub-item into an item exception record for a branch. When a matching
 * Grupos2Excecoes entry exists, the record is linked to it. With no external code, the entry is
 * found by name within the item's group or the item itself. Otherwise it is found by the numeric
 * external code. The entry's IteQuantidade multiplies the sub-item's quantity and total.
 */
using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    public class WebPedidoItemExcecaoMap
    {
        public WebPedidoItemExcecao ToWebPedidoItemExcecao(SubItemDto pedidoItemExcecaoWeb, WebPedidoItem webPedidoItem, SigFiliais filial, Itens item, Integracoes integracao)
        {
            var repositorio = new EntityManagerBLL();

            Grupos2Excecoes excecao = new Grupos2Excecoes();

            // Without an external code the match is by exact name, limited to entries of the
            // item's group or of the item itself.
            if (String.IsNullOrEmpty(pedidoItemExcecaoWeb.ExternalCode))
                excecao = repositorio.Consultar<Grupos2Excecoes>(c => c.Excecao == pedidoItemExcecaoWeb.Name && (c.Gr2Handle.Handle == item.Gr2Handle.Handle || c.HandleItem.Handle == item.Handle)).FirstOrDefault();
            else
            {
                var handleExcecao = 0;
                // A non-numeric code leaves handleExcecao at 0, and the lookup then searches for
                // handle 0.
                Int32.TryParse(pedidoItemExcecaoWeb.ExternalCode, out handleExcecao);
                excecao = repositorio.Consultar<Grupos2Excecoes>(c => c.Handle == handleExcecao).FirstOrDefault();
            }


            // A blank entry stands in when nothing matched, so the reads below need no null
            // checks.
            if (excecao == null)
                excecao = new Grupos2Excecoes();


            var webPedidoItemExecao = new WebPedidoItemExcecao
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                WebPedidoItem = webPedidoItem,
                HandleWeb = 0,
                CodAdicional = pedidoItemExcecaoWeb.ExternalCode ?? "",
                NomeAdicional = pedidoItemExcecaoWeb.Name
            };

            // Example: a sub-item quantity of 2 with IteQuantidade 3 gives 6. With IteQuantidade 0
            // the factor falls back to 1, giving 2. Valor keeps the unscaled unit price.
            webPedidoItemExecao.Quantidade = (pedidoItemExcecaoWeb.Quantity * (excecao.IteQuantidade > 0 ? excecao.IteQuantidade : 1));
            webPedidoItemExecao.Valor = pedidoItemExcecaoWeb.Price;
            webPedidoItemExecao.Total = pedidoItemExcecaoWeb.TotalPrice * (excecao.IteQuantidade > 0 ? excecao.IteQuantidade : 1);

            if (excecao.Handle > 0)
                webPedidoItemExecao.ExcHandle = excecao;

            return webPedidoItemExecao;
        }
    }
}
