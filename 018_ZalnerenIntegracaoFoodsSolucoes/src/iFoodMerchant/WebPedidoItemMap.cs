/*
 * Builds WebPedidoItem lines from an iFood order. One overload maps a top-level item. The other
 * two map an option as an item line of its own, and the last of them also links that line to the
 * item line it came from. Each overload parses ExternalCode as an Itens handle, queries the
 * catalogue only for a positive value, and links IteHandle only when a record with a positive
 * Handle is found. Discount is always 0 and ItemPreco is fixed at "1".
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
    public class WebPedidoItemMap
    {
        /// <summary>
        /// Maps a top-level item. Subtotal and Total both equal Price plus OptionsPrice, Valor
        /// takes UnitPrice, and ValorAcrescimo carries OptionsPrice.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(DTO.iFoodMerchant.Item pedidoItemWeb, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            EntityManagerBLL _repositorio = new EntityManagerBLL();

            int handleItem = 0;
            // A null or non-numeric code leaves handleItem at 0, so no query runs.
            Int32.TryParse(pedidoItemWeb.ExternalCode, out handleItem);
            // Itens starts as a blank instance, so the Handle > 0 check below rejects both this
            // blank and a null query result.
            Itens itens = new Itens();

            if (handleItem > 0)
                itens = _repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();    

            var webPedidoItem = new WebPedidoItem()
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Quantidade = pedidoItemWeb.Quantity,
                Subtotal = pedidoItemWeb.OptionsPrice + pedidoItemWeb.Price,
                Total = pedidoItemWeb.Price + pedidoItemWeb.OptionsPrice,
                Valor = pedidoItemWeb.UnitPrice,
                
                WebPedido = webPedido,
                Observacao = pedidoItemWeb.Observations,
                HandleWeb = 0,
                ValorAcrescimo = pedidoItemWeb.OptionsPrice,
                CodItem = pedidoItemWeb.ExternalCode,
                NomeItem = pedidoItemWeb.Name
            };

            if (itens != null && itens.Handle > 0)
                webPedidoItem.IteHandle = itens;

            return webPedidoItem;

        }

        /// <summary>
        /// Maps an option as its own item line. Its quantity is the parent quantity times the
        /// option quantity. Example: parent 2, option 3, Price 4 gives Quantidade 6 and Subtotal
        /// and Total 24. Observacao is empty and ValorAcrescimo is 0, because the option's price is
        /// already in Valor.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(DTO.iFoodMerchant.Item pedidoItemWebParent,DTO.iFoodMerchant.Option pedidoItemWeb, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            EntityManagerBLL _repositorio = new EntityManagerBLL();

            int handleItem = 0;
            Int32.TryParse(pedidoItemWeb.ExternalCode, out handleItem);
            Itens itens = new Itens();

            if (handleItem > 0)
                itens = _repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();    

            var webPedidoItem = new WebPedidoItem()
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Quantidade = pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity,
                Subtotal = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity) * (pedidoItemWeb.Price),
                Total = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity) * (pedidoItemWeb.Price),
                Valor = pedidoItemWeb.Price,
                
                WebPedido = webPedido,
                Observacao = string.Empty,
                HandleWeb = 0,
                ValorAcrescimo = 0,
                CodItem = pedidoItemWeb.ExternalCode,
                NomeItem = pedidoItemWeb.Name
            };

            if (itens != null && itens.Handle > 0)
                webPedidoItem.IteHandle = itens;

            return webPedidoItem;

        }
        /// <summary>
        /// Same mapping as the option overload, but the new line also records the item line it came
        /// from.
        /// </summary>
        public WebPedidoItem ToWebPedidoItem(DTO.iFoodMerchant.Item pedidoItemWebParent, DTO.iFoodMerchant.Option pedidoItemWeb,WebPedidoItem webPedidoItemOrigem, WebPedido webPedido, SigFiliais filial, Integracoes integracao)
        {
            EntityManagerBLL _repositorio = new EntityManagerBLL();

            int handleItem = 0;
            Int32.TryParse(pedidoItemWeb.ExternalCode, out handleItem);
            Itens itens = new Itens();

            if (handleItem > 0)
                itens = _repositorio.Consultar<Itens>(c => c.Handle == handleItem).FirstOrDefault();    


            var webPedidoItem = new WebPedidoItem()
            {
                Desconto = 0,
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                ItemPreco = "1",
                Quantidade = pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity,
                Subtotal = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity) * (pedidoItemWeb.Price),
                Total = (pedidoItemWebParent.Quantity * pedidoItemWeb.Quantity) * (pedidoItemWeb.Price),
                Valor = pedidoItemWeb.Price,
                
                WebPedido = webPedido,
                Observacao = string.Empty,
                HandleWeb = 0,
                ValorAcrescimo = 0,
                CodItem = pedidoItemWeb.ExternalCode,
                NomeItem = pedidoItemWeb.Name
            };

            if (itens != null && itens.Handle > 0)
                webPedidoItem.IteHandle = itens;

            // GipHandleOrigem is set only when the origin line is present and carries a positive
            // Handle.
            if (webPedidoItemOrigem != null && webPedidoItemOrigem.Handle > 0)
                webPedidoItem.GipHandleOrigem = webPedidoItemOrigem.Handle;

            return webPedidoItem;

        }
    }
}
