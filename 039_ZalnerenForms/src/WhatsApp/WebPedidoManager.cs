/*
 * Builds a WhatsApp order object from a stored web order, looked up by its handle. It loads the
 * order, resolves its city by IBGE code, and copies customer, address, totals and status fields
 * into the result. When the integration origin contains "anotaai", payment and discount lists are
 * rebuilt from the JSON stored with the order. Items and their exceptions are then loaded with
 * separate queries, each ordered by handle, and nested under the order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.WhatsApp;
using Zalneren.Integracao.Foods.Solucoes.anotaAI.Dto;
using Pedido = Zalneren.Entity.DTO.WhatsApp.Pedido;
using PedidoPayment = Zalneren.Entity.DTO.WhatsApp.PedidoPayment;
using PedidoDiscount = Zalneren.Entity.DTO.WhatsApp.PedidoDiscount;
using PedidoItem = Zalneren.Entity.DTO.WhatsApp.PedidoItem;
using PedidoItemExcecoes = Zalneren.Entity.DTO.WhatsApp.PedidoItemExcecoes;

namespace Zalneren.Forms.WhatsApp
{
    public class WebPedidoManager
    {

        /// <summary>
        /// Data access passed in through the constructor; every lookup in this class goes through
        /// it.
        /// </summary>
        EntityManagerBLL managerBll;

        public WebPedidoManager(EntityManagerBLL managerBll)
        {
            this.managerBll = managerBll;
        }


        /// <summary>
        /// Throws if either the order or its city cannot be found; otherwise returns a fully
        /// populated order with its items and item exceptions.
        /// </summary>
        public Pedido GetPedido(int handleWebPedido)
        {
          
            var retorno = new Pedido();
           
            var webPedido = managerBll.Consultar<WebPedido>(w => w.Handle == handleWebPedido).FirstOrDefault();

            if (webPedido == null) throw new Exception($"Problema ao localizar o pedido, {handleWebPedido}, selecionado. Verifique.");
            // The city's Ibge text is compared with the address's MunicipioIbge converted by
            // ToString, so the two must share the same textual form.
            var cidade = managerBll.Consultar<Cidades>(c => c.Ibge == webPedido.PecHandleWeb.MunicipioIbge.ToString()).FirstOrDefault();
            if (cidade == null) throw new Exception($"Não foi encontrado a cidade com o IBGE {webPedido.PecHandleWeb.MunicipioIbge}. Verifique.");

            var pedido = new PedidoInfo();
            // Case-insensitive substring match, so "AnotaAI" or "anotaai" both enter this branch;
            // only here are the payment and discount lists created.
            if (webPedido.OrigemIntegracao.ToLower().Contains("anotaai"))
            {
               
                retorno.TipoCondicao = new List<PedidoPayment>();
                retorno.Discount = new List<PedidoDiscount>();
                // The anotaAI payload stored in DadosJson is the source of payments and discounts;
                // each list is skipped when the JSON leaves it null.
                pedido = Newtonsoft.Json.JsonConvert.DeserializeObject<PedidoInfo>(webPedido.DadosJson);

                if (pedido.Payments != null)
                {
                    foreach (var item in pedido.Payments)
                    {
                        var pagto = new PedidoPayment();
                        pagto.CardSelected = item.CardSelected;
                        pagto.ChangeFor = item.ChangeFor;
                        pagto.Code = item.Code;
                        pagto.ExternalId = item.ExternalId;
                        pagto.Name = item.Name;
                        pagto.Prepaid = item.Prepaid;
                        pagto.Value = item.Value;


                        retorno.TipoCondicao.Add(pagto);
                    }
                }
                if (pedido.Discounts != null)
                {
                    foreach (var desconto in pedido.Discounts)
                    {
                        var pedidoDesconto = new PedidoDiscount();
                        pedidoDesconto.Amount = desconto.Amount;
                        pedidoDesconto.Tag = desconto.Tag;

                        retorno.Discount.Add(pedidoDesconto);
                    }
                }
            }
           
            
            retorno.CliBairro = webPedido.PecHandleWeb.Bairro;
            retorno.CliCep = webPedido.PecHandleWeb.Cep;
            retorno.CliCidade = cidade.Nome;
            retorno.CliCnpjCpf = webPedido.PesHandleWeb.Cpfcnpj;
            retorno.CliComplemento = webPedido.PecHandleWeb.Complemento;
            retorno.CliEmail = webPedido.PesHandleWeb.Email;
            retorno.CliEndereco = webPedido.PecHandleWeb.Logradouro;
            retorno.CliEstado = cidade.UfHandle.Sigla;
            retorno.CliFone = webPedido.PesHandleWeb.Telefone;
            retorno.CliNome = webPedido.PesHandleWeb.RazaoSocial;
            retorno.CliNumeroEndereco = webPedido.PecHandleWeb.Numero;
            // Falls back from the billing date to the order date, and to the current time when
            // both are null.
            retorno.Data = webPedido.DataFaturamento ?? webPedido.Data ?? DateTime.Now;
            retorno.Handle = webPedido.Handle;
            retorno.HandleWeb = webPedido.HandleWeb.ToString();
            retorno.HandleCondicao = webPedido.CndHandle.Handle;
            retorno.Obs = webPedido.Observacao;
            retorno.PrevisaoMinutos = webPedido.PrevisaoMinutos;
            retorno.TipoEntrega = webPedido.TipoEntrega;
            retorno.Total = webPedido.ValorTotal;
            retorno.TotalDesconto = webPedido.ValorDesconto;
            // Set to zero here; it is not summed from the items loaded below.
            retorno.TotalItens = 0;
            retorno.ValorFrete = webPedido.ValorFrete;
            // For origins containing "accon", a positive stored change is added to the order
            // total, e.g. change 20 and total 30 give 50; a change of zero or less gives 0. Other
            // origins copy the stored change unchanged.
            retorno.ValorTroco = webPedido.OrigemIntegracao.ToLower().Contains("accon") ? (webPedido.ValorTroco > 0 ? webPedido.ValorTroco+webPedido.ValorTotal : 0 ): webPedido.ValorTroco;
            retorno.StatusIntegracao = webPedido.StatusIntegracao;
            retorno.OrigemIntegracao = webPedido.OrigemIntegracao;
            // Zero stands for an order with no coupon attached.
            retorno.HandleCupom = webPedido.HandleCupom == null ? 0 : webPedido.HandleCupom.Handle;
            retorno.Itens = new List<PedidoItem>();
            // Items are ordered by handle so the output list has a stable order.
            var itens = managerBll.Consultar<WebPedidoItem>(c => c.WebPedido.Handle == webPedido.Handle).OrderBy(o => o.Handle).ToList();

            foreach (var item in itens)
            {

                var itemPedido = new PedidoItem()
                {
                    Handle = item.Handle,
                    HandleItem = item.IteHandle.Handle,
                    ItemDesconto = item.Desconto,
                    ItemQuant = item.Quantidade,
                    ItemSubtotal = item.Subtotal,
                    ItemTotal = item.Total,
                    ItemValor = item.Valor,
                    ItemValorAcrescimo = item.ValorAcrescimo,
                    Observacao = item.Observacao,
                    Sequencia = item.Sequencia
                };

                itemPedido.Excecoes = new List<PedidoItemExcecoes>();

                // One extra query runs per item to fetch its exceptions, also ordered by handle.
                var excecoes = managerBll.Consultar<WebPedidoItemExcecao>(c => c.WebPedidoItem.Handle == item.Handle).OrderBy(o => o.Handle).ToList();
                foreach (var excecao in excecoes)
                {
                    var itemExcecoes = new PedidoItemExcecoes()
                    {
                       HandleGrupo2Excecao= excecao.ExcHandle.Handle,
                       Quantidade = excecao.Quantidade,
                       Total =excecao.Total,
                       Valor = excecao.Valor
                    };

                    itemPedido.Excecoes.Add(itemExcecoes);
                }

                retorno.Itens.Add(itemPedido);

            }

            return retorno;
        }

    }
}
