using Zalneren.BLL;
using Zalneren.Entity;
using System;
using System.Linq;
using Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto
{
    /// <summary>
    /// Maps an extra or observation of a Delivery Direto item onto an order-item exception. A
    /// numeric CodProdutoPdv is read as the exception handle; without one the exception is looked
    /// up by its description within the item's group or the item itself.
    /// </summary>
    public class WebPedidoItemExcecaoMap
    {
        public WebPedidoItemExcecao ToWebPedidoItemExcecao(ItemDto pedidoItemExcecaoWeb, WebPedidoItem webPedidoItem, SigFiliais filial, Itens item, Integracoes integracao)
        {
            var repo = new EntityManagerBLL();
            Grupos2Excecoes excecao = null;

            int handleExcecao;
            if (int.TryParse(pedidoItemExcecaoWeb.CodProdutoPdv, out handleExcecao) && handleExcecao > 0)
                excecao = repo.Consultar<Grupos2Excecoes>(c => c.Handle == handleExcecao).FirstOrDefault();
            else if (item != null && !string.IsNullOrEmpty(pedidoItemExcecaoWeb.Descricao))
            {
                var descricao = pedidoItemExcecaoWeb.Descricao.Trim();
                excecao = repo.Consultar<Grupos2Excecoes>(c => c.Excecao == descricao &&
                    ((item.Gr2Handle != null && c.Gr2Handle.Handle == item.Gr2Handle.Handle) || c.HandleItem.Handle == item.Handle)).FirstOrDefault();
            }

            var webPedidoItemExcecao = new WebPedidoItemExcecao
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                WebPedidoItem = webPedidoItem,
                Quantidade = Convert.ToDecimal(pedidoItemExcecaoWeb.Quantidade),
                Valor = Convert.ToDecimal(pedidoItemExcecaoWeb.VlrUnitLiq),
                Total = Convert.ToDecimal(pedidoItemExcecaoWeb.VlrTotal),
                HandleWeb = 0,
                CodAdicional = pedidoItemExcecaoWeb.CodProdutoPdv ?? "",
                NomeAdicional = pedidoItemExcecaoWeb.Descricao
            };

            if (excecao != null)
                webPedidoItemExcecao.ExcHandle = excecao;

            return webPedidoItemExcecao;
        }
    }
}
