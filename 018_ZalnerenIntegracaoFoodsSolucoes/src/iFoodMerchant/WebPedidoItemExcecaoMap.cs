/*
 * Converts one option of an ordered item into a WebPedidoItemExcecao line. It looks up the
 * matching Grupos2Excecoes registration, either by the handle carried in ExternalCode or by name
 * within the item's group or the item itself. The registration's IteQuantidade then multiplies the
 * quantity and divides the unit price, so the line total still matches the option's quantity times
 * price. A lookup that finds nothing falls back to a blank registration, and the line is built
 * unlinked.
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
    public class WebPedidoItemExcecaoMap
    {
        public WebPedidoItemExcecao ToWebPedidoItemExcecao(DTO.iFoodMerchant.Option pedidoItemExcecaoWeb, WebPedidoItem webPedidoItem, SigFiliais filial, Itens item, Integracoes integracao)
        {
            // The name lookup below reads item.Gr2Handle and item.Handle, so a missing item stops
            // the mapping with a plain Exception.
            if (item == null)
                throw new Exception("Item não foi encontrado. Verifique cadastro iFood e Trade.");

            EntityManagerBLL _repositorio = new EntityManagerBLL();
            Grupos2Excecoes _excecao = new Grupos2Excecoes();
            // With no external code, the option name is matched against exceptions of the item's
            // group or of the item itself; if several match, FirstOrDefault takes the first.
            if (String.IsNullOrEmpty(pedidoItemExcecaoWeb.ExternalCode))            
                _excecao = _repositorio.Consultar<Grupos2Excecoes>(c => c.Excecao == pedidoItemExcecaoWeb.Name && (c.Gr2Handle.Handle == item.Gr2Handle.Handle || c.HandleItem.Handle == item.Handle)).FirstOrDefault();
            else
            {
                var handleExcecao = 0;
                // A code that does not parse leaves handleExcecao at 0, and that value is still
                // queried.
                Int32.TryParse(pedidoItemExcecaoWeb.ExternalCode, out handleExcecao);
                _excecao = _repositorio.Consultar<Grupos2Excecoes>(c => c.Handle == handleExcecao).FirstOrDefault();
            }
               

            // A blank registration keeps the IteQuantidade reads below from failing; its Handle is
            // not positive, so ExcHandle stays unset.
            if (_excecao == null)
                _excecao = new Grupos2Excecoes();

            var webPedidoItemExcecao = new WebPedidoItemExcecao()
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                WebPedidoItem = webPedidoItem,
                HandleWeb = 0,
                CodAdicional = pedidoItemExcecaoWeb.ExternalCode ?? "",
                NomeAdicional = pedidoItemExcecaoWeb.Name,
            };

            // Example: Quantity 2, IteQuantidade 3, Price 9 gives Quantidade 6, Valor 3 and Total
            // 18, equal to 2 × 9. IteQuantidade of 0 or less counts as 1.
            webPedidoItemExcecao.Quantidade = pedidoItemExcecaoWeb.Quantity * (_excecao.IteQuantidade > 0 ? _excecao.IteQuantidade : 1);
            webPedidoItemExcecao.Valor = pedidoItemExcecaoWeb.Price / (_excecao.IteQuantidade > 0 ? _excecao.IteQuantidade : 1);
            webPedidoItemExcecao.Total = webPedidoItemExcecao.Quantidade * webPedidoItemExcecao.Valor;

            // Only a registration with a positive Handle is linked.
            if (_excecao.Handle > 0)
                webPedidoItemExcecao.ExcHandle = _excecao;

            return webPedidoItemExcecao;

        }
    }
}
