/*
 * Converts one add-on of an order item into a WebPedidoItemExcecao tied to the given item line and
 * branch. The add-on code is looked up in this integration's exception mapping; when a match is
 * found the mapped Grupos2Excecoes is attached, otherwise ExcHandle is left unset.
 */
using Zalneren.BLL;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.Integracao.Foods.Solucoes._2go.Dto;
using System;
using System.Linq;

namespace Zalneren.Integracao.Foods.Solucoes._2go
{
    public class WebPedidoItemExcecaoMap
    {
        public WebPedidoItemExcecao ToWebPedidoItem(PedidoItemAdicional pedidoItemExcecaoWeb, WebPedidoItem webPedidoItem, SigFiliais filial, Itens item, Integracoes integracao)
        {
            var repo = new EntityManagerBLL();
            var excecaoMapeada = repo.Consultar<IntegracoesExcecoes>(c => c.CodigoFornecedor == pedidoItemExcecaoWeb.Codigo && c.HandleIntegracao.Handle == integracao.Handle).FirstOrDefault();
            var excecao = new Grupos2Excecoes();

            if (excecaoMapeada != null)
                excecao = repo.Consultar<Grupos2Excecoes>(c => c.Handle == excecaoMapeada.HandleExcecao.Handle).First();

            IWebPedidoItemExcecao WebPedidoItemConverter;
            // Amounts arrive with '.' as the decimal point and are parsed with the current culture
            // after '.' is swapped for ','.
            WebPedidoItemConverter = new WebPedidoItemExcecao
            {
                FilCnpj = filial.CgcCpf,
                FilHandle = filial.Handle,
                WebPedidoItem = webPedidoItem,
                Quantidade = Convert.ToDecimal(pedidoItemExcecaoWeb.Quantidade.Replace('.', ',')),
                Total = Convert.ToDecimal(pedidoItemExcecaoWeb.Valor.Replace('.', ',')),
                HandleWeb = 0,
                CodAdicional = pedidoItemExcecaoWeb.Codigo,
                NomeAdicional = pedidoItemExcecaoWeb.Nome
            };

            // The unit value is total over quantity, so 6,00 over 2 gives 3,00. A zero or negative
            // amount zeroes both quantity and unit value but keeps Total.
            if (WebPedidoItemConverter.Total > 0 && WebPedidoItemConverter.Quantidade > 0)
                WebPedidoItemConverter.Valor = WebPedidoItemConverter.Total / WebPedidoItemConverter.Quantidade;
            else
            {
                WebPedidoItemConverter.Quantidade = 0;
                WebPedidoItemConverter.Valor = 0;
            }

            if (excecaoMapeada != null)
                WebPedidoItemConverter.ExcHandle = excecao;

            return (WebPedidoItemExcecao)WebPedidoItemConverter;
        }
    }
}
