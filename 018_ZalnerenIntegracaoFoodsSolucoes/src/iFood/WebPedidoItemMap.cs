/*
 * Builds WebPedidoItem records for a branch from an order's items, in three forms. The first is a
 * top-level item. The second is a sub-item scaled by its parent's quantity. The third is that same
 * sub-item also linked to the item record it came from. Each form looks up the catalogue item by
 * the numeric external code and attaches it only when found. All of them fix ItemPreco to "1" and
 * HandleWeb to 0. Totals are computed here from unit prices and quantities rather than copied from
 * the DTO.
 */
using System;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Integracao.Foods.Solucoes.iFood.Dto;

namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    public class WebPedidoItemMap
    {
        /// <summary>
        /// For a top-level item the sub-items' price is added to the unit price. The surcharge
        /// therefore counts in Subtotal and Total and is also reported on its own as
        /// ValorAcrescimo.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(ItemDto pedidoItemWeb, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            var repositorio = new EntityManagerBLL();

            var handleItem = 0;
            // A non-numeric or missing external code leaves handleItem at 0 and skips the lookup.
            Int32.TryParse(pedidoItemWeb.ExternalCode, out handleItem);

            // Without a lookup, or when the code matches nothing, item stays null and IteHandle is left unset.
            Itens item = null;
            if (handleItem > 0)
                item = repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();

            // Example: quantity 2, price 10 and SubItemsPrice 3 give a Subtotal and Total of 26
            // and a ValorAcrescimo of 6. Desconto is copied as given and not subtracted from
            // Total.
            var webPedidoItem = new WebPedidoItem
            {
                Desconto = pedidoItemWeb.Discount,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Quantidade = pedidoItemWeb.Quantity,
                Subtotal = pedidoItemWeb.Quantity * (pedidoItemWeb.Price + pedidoItemWeb.SubItemsPrice),
                Total = pedidoItemWeb.Quantity * (pedidoItemWeb.Price + pedidoItemWeb.SubItemsPrice),
                Valor = pedidoItemWeb.Price,
                WebPedido = webPedido,
                Observacao = pedidoItemWeb.Observations,
                HandleWeb = 0,
                ValorAcrescimo = pedidoItemWeb.Quantity * pedidoItemWeb.SubItemsPrice,
                CodItem = pedidoItemWeb.ExternalCode,
                NomeItem = pedidoItemWeb.Name
            };

            if (item != null)
                webPedidoItem.IteHandle = item;

            return webPedidoItem;
        }

        /// <summary>
        /// For a sub-item as its own line, the quantity multiplies with the parent's quantity. The
        /// surcharge is zero and the observations are empty. The parent supplies only its quantity.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(ItemDto pedidoItemWebParent, SubItemDto pedidoItemWeb, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            var repositorio = new EntityManagerBLL();

            var handleItem = 0;
            Int32.TryParse(pedidoItemWeb.ExternalCode, out handleItem);

            Itens item = null;
            if (handleItem > 0)
                item = repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();

            // Example: parent quantity 2, sub-item quantity 3 and price 4 give a Quantidade of 6
            // and a Subtotal and Total of 24.
            var webPedidoItem = new WebPedidoItem
            {
                Desconto = pedidoItemWeb.Discount,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Quantidade = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity),
                Subtotal = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity * pedidoItemWeb.Price),
                Total = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity * pedidoItemWeb.Price),
                Valor = pedidoItemWeb.Price,
                WebPedido = webPedido,
                Observacao = String.Empty,
                HandleWeb = 0,
                ValorAcrescimo = 0,
                CodItem = pedidoItemWeb.ExternalCode,
                NomeItem = pedidoItemWeb.Name
            };

            if (item != null)
                webPedidoItem.IteHandle = item;

            return webPedidoItem;
        }

        /// <summary>
        /// Computes the same values as the previous overload and also records which item record the
        /// sub-item came from.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(ItemDto pedidoItemWebParent, SubItemDto pedidoItemWeb, WebPedidoItem webPedidoItemOrigem, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            var repositorio = new EntityManagerBLL();

            var handleItem = 0;
            Int32.TryParse(pedidoItemWeb.ExternalCode, out handleItem);

            Itens item = null;
            if (handleItem > 0)
                item = repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();

            var webPedidoItem = new WebPedidoItem
            {
                Desconto = pedidoItemWeb.Discount,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Quantidade = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity),
                Subtotal = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity * pedidoItemWeb.Price),
                Total = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity * pedidoItemWeb.Price),
                Valor = pedidoItemWeb.Price,
                WebPedido = webPedido,
                Observacao = String.Empty,
                HandleWeb = 0,
                ValorAcrescimo = 0,
                CodItem = pedidoItemWeb.ExternalCode,
                NomeItem = pedidoItemWeb.Name
            };

            if (item != null)
                webPedidoItem.IteHandle = item;

            // Copies the origin's Handle as it stands when this runs; a null origin leaves
            // GipHandleOrigem unset.
            if (webPedidoItemOrigem != null)
                webPedidoItem.GipHandleOrigem = webPedidoItemOrigem.Handle;


            return webPedidoItem;
        }
    }
}
