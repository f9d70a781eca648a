/*
 * Builds local WebPedidoItem lines from platform order items in three ways. The first takes a
 * top-level PedidoItem. The second flattens a PedidoSubItem into its own line, with quantities
 * multiplied by the parent's. The third keeps a PedidoSubItem at its own quantity but links it to
 * an already built origin line. Each overload resolves the local Itens record from ExternalId the
 * same way and attaches it only when found. Every line uses price table 1, no discount and
 * HandleWeb 0.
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
    public class WebPedidoItemMap
    {
        /// <summary>
        /// For a top-level item, subtotal and surcharge come from the PedidoItem's VlrSubTotal and
        /// VlrAcrescimo, and its Observation is carried over.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(PedidoItem pedidoItemWeb, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();
            int handleItem = 0;
            // ExternalId carries the local item handle as text; an empty or non-numeric value
            // parses to 0.
            int.TryParse(pedidoItemWeb.ExternalId, out handleItem);

            Itens item = null;
            // Without a positive handle the item stays null.
            if (handleItem > 0)
                item = repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();

            var pedidoItem = new WebPedidoItem()
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1", // Tabela de preço 1 (pdv)
                Quantidade = Convert.ToDecimal(pedidoItemWeb.Quantity),
                Subtotal = Convert.ToDecimal(pedidoItemWeb.VlrSubTotal),
                Total = Convert.ToDecimal(pedidoItemWeb.Total),
                Valor = Convert.ToDecimal(pedidoItemWeb.Price),
                WebPedido = webPedido,
                Observacao = pedidoItemWeb.Observation,
                HandleWeb = 0,
                ValorAcrescimo = Convert.ToDecimal(pedidoItemWeb.VlrAcrescimo),
                CodItem = pedidoItemWeb.Id.ToString(),
                NomeItem = pedidoItemWeb.Name
            };

            // Only a found item is linked. Otherwise IteHandle keeps the entity's default, while
            // CodItem and NomeItem still identify the platform item.
            if (item != null) pedidoItem.IteHandle = item;

            return pedidoItem;
        }

        /// <summary>
        /// For a flattened sub-item, quantity and subtotal are scaled by the parent item's
        /// quantity, while Total and Valor are copied as sent.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(PedidoItem pedidoItemWebParent, PedidoSubItem pedidoItemWeb, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();
            int handleItem = 0;
            int.TryParse(pedidoItemWeb.ExternalId, out handleItem);

            Itens item = null;
            if (handleItem > 0)
                item = repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();

            // Example: a sub-item with Quantity 2 and Price 1.50 (SubTotal 3.00) under a parent of
            // Quantity 3 gives Quantidade 6 and Subtotal 9.00. For sub-item lines, surcharge is
            // fixed at 0 and the observation is empty.
            var pedidoItem = new WebPedidoItem()
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1", // Tabela de preço 1 (pdv)
                Quantidade = Convert.ToDecimal(pedidoItemWeb.Quantity) * Convert.ToDecimal(pedidoItemWebParent.Quantity),
                Subtotal = Convert.ToDecimal(pedidoItemWeb.SubTotal) * Convert.ToDecimal(pedidoItemWebParent.Quantity),
                Total = Convert.ToDecimal(pedidoItemWeb.Total),
                Valor = Convert.ToDecimal(pedidoItemWeb.Price),
                WebPedido = webPedido,
                Observacao = string.Empty,
                HandleWeb = 0,
                ValorAcrescimo = 0,
                CodItem = pedidoItemWeb.Id.ToString(),
                NomeItem = pedidoItemWeb.Name
            };

            if (item != null) pedidoItem.IteHandle = item;

            return pedidoItem;
        }

        /// <summary>
        /// Handles a sub-item as its own line with no parent scaling. The parent argument is not
        /// read here, and the line points back to webPedidoItemOrigem.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(PedidoItem pedidoItemWebParent, PedidoSubItem pedidoItemWeb, WebPedidoItem webPedidoItemOrigem, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();
            int handleItem = 0;
            int.TryParse(pedidoItemWeb.ExternalId, out handleItem);

            Itens item = null;
            if (handleItem > 0)
                item = repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();

            var pedidoItem = new WebPedidoItem()
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1", // Tabela de preço 1 (pdv)
                Quantidade = Convert.ToDecimal(pedidoItemWeb.Quantity),
                Subtotal = Convert.ToDecimal(pedidoItemWeb.SubTotal),
                Total = Convert.ToDecimal(pedidoItemWeb.Total),
                Valor = Convert.ToDecimal(pedidoItemWeb.Price),
                WebPedido = webPedido,
                Observacao = string.Empty,
                HandleWeb = 0,
                ValorAcrescimo = 0,
                CodItem = pedidoItemWeb.Id.ToString(),
                NomeItem = pedidoItemWeb.Name
            };

            if (item != null) pedidoItem.IteHandle = item;
            // The link copies whatever Handle the origin line holds at call time, so an origin
            // without a handle yet gives that empty value. A null origin leaves GipHandleOrigem
            // unset.
            if (webPedidoItemOrigem != null) pedidoItem.GipHandleOrigem = webPedidoItemOrigem.Handle;

            return pedidoItem;
        }

    }
}
