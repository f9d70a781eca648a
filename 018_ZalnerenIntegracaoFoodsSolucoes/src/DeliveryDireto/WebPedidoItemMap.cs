/*
 * Turns one incoming ItemDto into a WebPedidoItem entity tied to a given order and branch, in
 * three overloads. Each overload parses CodProdutoPdv as an integer and, when the result is
 * positive, loads the matching Itens record through a fresh EntityManagerBLL to link it to the
 * item. All three copy quantity, unit price, subtotal and total from the DTO. The first overload
 * also carries over the item's observation and surcharge. The second and third leave the
 * observation empty and the surcharge at zero, and the third also links the new item to an
 * originating WebPedidoItem through GipHandleOrigem.
 */
using Zalneren.BLL;
using Zalneren.Entity;
using System.Linq;
using Zalneren.Integracao.Foods.Solucoes.DeliveryDireto.Dto;
using Zalneren.Entity.DTO;
using System;

namespace Zalneren.Integracao.Foods.Solucoes.DeliveryDireto
{
    public class WebPedidoItemMap
    {

        /// <summary>
        /// Copies ObsItem and VlrAcrescimo from the DTO, unlike the other two overloads.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(ItemDto pedidoItemWeb, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {

            EntityManagerBLL _manager = new EntityManagerBLL();

            int handleItem = 0;
            // TryParse leaves handleItem at 0 on failure, so "123" looks up Itens 123 while "AB",
            // "0" or "-5" skip the query.
            int.TryParse(pedidoItemWeb.CodProdutoPdv, out handleItem);

            // When no lookup runs, itens stays null and IteHandle is left unset below.
            Itens itens = null;
            if (handleItem > 0)
                itens = _manager.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();

            // Subtotal and Total come from the DTO's rounded computed properties, and each double
            // is converted with Convert.ToDecimal. Desconto, HandleWeb and ItemPreco are always
            // fixed values here, whatever the input.
            WebPedidoItem webPedidoItem = new WebPedidoItem
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Quantidade = Convert.ToDecimal(pedidoItemWeb.Quantidade),
                Subtotal = Convert.ToDecimal(pedidoItemWeb.VlrSubTotal),
                Total = Convert.ToDecimal(pedidoItemWeb.VlrTotal),
                Valor = Convert.ToDecimal(pedidoItemWeb.VlrUnitLiq),
                WebPedido = webPedido,
                Observacao = pedidoItemWeb.ObsItem,
                HandleWeb = 0,
                ValorAcrescimo = Convert.ToDecimal(pedidoItemWeb.VlrAcrescimo),
                CodItem = pedidoItemWeb.CodProdutoPdv,
                NomeItem = pedidoItemWeb.Descricao,

            };

            if (itens != null)
                webPedidoItem.IteHandle = itens;

            return webPedidoItem;
        }


        /// <summary>
        /// Same mapping as the first overload, except that Observacao is always empty and
        /// ValorAcrescimo is 0. Total is still read from the DTO's VlrTotal, so it includes the
        /// DTO's own VlrAcrescimo.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(ItemDto pedidoItemWebParent, ItemDto pedidoItemWeb, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {

            EntityManagerBLL _manager = new EntityManagerBLL();

            int handleItem = 0;
            int.TryParse(pedidoItemWeb.CodProdutoPdv, out handleItem);

            Itens itens = null;
            if (handleItem > 0)
                itens = _manager.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();

            // CodItem keeps the raw CodProdutoPdv text even when it did not parse to a handle.
            WebPedidoItem webPedidoItem = new WebPedidoItem
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Quantidade = Convert.ToDecimal(pedidoItemWeb.Quantidade),
                Subtotal = Convert.ToDecimal(pedidoItemWeb.VlrSubTotal),
                Total = Convert.ToDecimal(pedidoItemWeb.VlrTotal),
                Valor = Convert.ToDecimal(pedidoItemWeb.VlrUnitLiq),
                WebPedido = webPedido,
                Observacao = string.Empty,
                HandleWeb = 0,
                ValorAcrescimo = 0,
                CodItem = pedidoItemWeb.CodProdutoPdv,
                NomeItem = pedidoItemWeb.Descricao,
            };

            if (itens != null)
                webPedidoItem.IteHandle = itens;

            return webPedidoItem;
        }


        /// <summary>
        /// Adds one step to the second overload: when an originating item is given, its Handle is
        /// stored as GipHandleOrigem; with null, that field is left unset.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(ItemDto pedidoItemWebParent, ItemDto pedidoItemWeb, WebPedidoItem webPedidoItemOrigem, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {

            EntityManagerBLL _manager = new EntityManagerBLL();

            int handleItem = 0;
            int.TryParse(pedidoItemWeb.CodProdutoPdv, out handleItem);

            Itens itens = null;
            if (handleItem > 0)
                itens = _manager.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();

            WebPedidoItem webPedidoItem = new WebPedidoItem
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Quantidade = Convert.ToDecimal(pedidoItemWeb.Quantidade),
                Subtotal = Convert.ToDecimal(pedidoItemWeb.VlrSubTotal),
                Total = Convert.ToDecimal(pedidoItemWeb.VlrTotal),
                Valor = Convert.ToDecimal(pedidoItemWeb.VlrUnitLiq),
                WebPedido = webPedido,
                Observacao = string.Empty,
                HandleWeb = 0,
                ValorAcrescimo = 0,
                CodItem = pedidoItemWeb.CodProdutoPdv,
                NomeItem = pedidoItemWeb.Descricao
            };

            if (itens != null)
                webPedidoItem.IteHandle = itens;

            // Reads only the Handle of webPedidoItemOrigem, so the origin's handle must already be
            // assigned before this call if the link is to mean anything.
            if (webPedidoItemOrigem != null)
                webPedidoItem.GipHandleOrigem = webPedidoItemOrigem.Handle;

            return webPedidoItem;
        }


    }
}
