/*
 * Builds a plain-text listing of one order's items: a headline per item with quantity, description
 * and currency total, followed by indented exception and observation lines. Only top-level items
 * (no GipHandleOrigem) start a headline. Items whose group has composition are merged with their
 * child items, those whose GipHandleOrigem points at them, into one headline with summed quantity
 * and total, and each component is then listed with its composition exceptions and observation.
 * All queries go through one EntityManagerBLL held for the instance's lifetime, either created
 * here or supplied by the caller. Numbers and currency are formatted with the current culture.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Foods.Report.Model;
using System.Text;

namespace Zalneren.BLL
{
    /// <summary>
    /// Classe para trabalhar as informações do pedido.
    /// </summary>
    public class PedidoUtil
    {
        /// <summary>
        /// Fixed at construction; every query in ListaItensToString filters on this order handle.
        /// </summary>
        private readonly int handlePedido;

        /// <summary>
        /// Shared by all queries of the instance, so a supplied manager makes them run in the
        /// caller's context.
        /// </summary>
        private readonly EntityManagerBLL managerBLL;

        public PedidoUtil(int handlePedido)
        {
            this.handlePedido = handlePedido;
            this.managerBLL = new EntityManagerBLL();
        }

        /// <summary>
        /// Lets the caller pass an existing EntityManagerBLL instead of having a new one created.
        /// </summary>
        public PedidoUtil(int handlePedido, EntityManagerBLL managerBLL)
        {
            this.handlePedido = handlePedido;
            this.managerBLL = managerBLL;
        }

        public string ListaItensToString()
        {
            StringBuilder sb = new StringBuilder();

            // Itens do pedido
            var itens = managerBLL.Consultar<GItensPed>(c => c.GpeHandle.Handle == this.handlePedido && c.GipHandleOrigem == null).ToList();
            // Only root items are walked here; child items of a composition are fetched inside the
            // composition branch.
            foreach (var item in itens)
            {
                // One extra query per item loads its Itens record, whose group flags decide the
                // layout.
                var itemParam = managerBLL.Consultar<Itens>(c => c.Handle == item.IteHandle.Handle).FirstOrDefault();

                // The group flag PossuiComposicao chooses between a single-item line and a merged
                // composition block.
                if (!itemParam.Gr2Handle.PossuiComposicao)
                {
                    // Quantity 2, description Soda, total 10.5 under en-US give
                    // "2.00xSoda|$10.50"; the separators and currency symbol follow the current
                    // culture.
                    var linha = $"{item.ItemQuant:N2}x{item.ItemDescricao}|{item.ItemTotal:C2}";
                    sb.AppendLine(linha);

                    // Exceptions are queried only when ExcecoesListaDescricao is non-empty, and
                    // here every exception of the item is listed, not only composition ones.
                    if (!string.IsNullOrEmpty(item.ExcecoesListaDescricao))
                    {
                        //Itens Exceção
                        var itensExcecao = managerBLL.Consultar<Entity.GItensPedExcecao>(c => c.GipHandle.Handle == item.Handle);
                        foreach (var itemExcecao in itensExcecao)
                        {
                            // The quantity prefix appears only above 1: quantity 3 gives "--
                            // 3.00xOnion", quantity 1 gives "-- Onion".
                            if (itemExcecao.Quantidade > 1)
                                linha = $"-- {itemExcecao.Quantidade:N2}x{itemExcecao.ExcHandle.Excecao}";
                            else
                                linha = $"-- {itemExcecao.ExcHandle.Excecao}";

                            sb.AppendLine(linha);
                        }
                    }
                }
                else
                {
                    //Itens com composição
                    var listaCompExcecao = new List<CompExcecao>();

                    // The headline uses the names of groups Gr2Handle and Gr3Handle joined by a
                    // space, not the item's own description.
                    var itemDescricao = String.Format("{0} {1}", itemParam.Gr2Handle.Nome, itemParam.Gr3Handle.Nome);

                    // Quantity and total start from the root item and grow as each child is added
                    // below.
                    var valorTotal = item.ItemTotal;
                    var quantidade = item.ItemQuant;
                    var compExcecao = new CompExcecao()
                    {
                        ListaExcecao = new List<Texto>(),
                        ListaObservacao = new List<Texto>()
                    };
                    // The root item becomes the first component, so it prints before its children.
                    compExcecao.Descricao = item.IteHandle.DescricaoParaComposicao;

                    //Obtém as exceções da composição
                    var itensExcecao = managerBLL.Consultar<GItensPedExcecao>(c => c.GipHandle.Handle == item.Handle && c.EhExcComposicao == true);
                    // Unlike the simple branch, only exceptions flagged EhExcComposicao are
                    // included.
                    foreach (var itemExcecao in itensExcecao)
                    {
                        var excecao = new Texto();
                        if (itemExcecao.Quantidade > 1)
                            excecao.Descricao = $"{itemExcecao.Quantidade:N2}x{itemExcecao.ExcHandle.Excecao}";
                        else
                            excecao.Descricao = $"{itemExcecao.ExcHandle.Excecao}";

                        compExcecao.ListaExcecao.Add(excecao);
                    }

                    //Obtém as observações da composição
                    if (!string.IsNullOrEmpty(item.Observacao))
                    {
                        var observacao = new Texto { Descricao = item.Observacao };
                        compExcecao.ListaObservacao.Add(observacao);
                    }

                    //Adiciona às composições do item
                    listaCompExcecao.Add(compExcecao);

                    //Itens do Pedido de composição
                    var itensComp = managerBLL.Consultar<GItensPed>(c => c.GpeHandle.Handle == this.handlePedido && c.GipHandleOrigem == item.Handle).ToList();
                    foreach (var itemComp in itensComp)
                    {
                        // Root 1 x 20.00 with children 1 x 10.00 and 1 x 12.00 gives a headline of
                        // 3.00 units and 42.00.
                        quantidade += itemComp.ItemQuant;
                        valorTotal += itemComp.ItemTotal;

                        //Composição Excecao
                        var compExcecaoN = new CompExcecao()
                        {
                            ListaExcecao = new List<Texto>(),
                            ListaObservacao = new List<Texto>()
                        };
                        compExcecaoN.Descricao = itemComp.IteHandle.DescricaoParaComposicao;

                        //Obtém as exceções da composição
                        var itensExcecaoN = managerBLL.Consultar<GItensPedExcecao>(c => c.GipHandle.Handle == itemComp.Handle && c.EhExcComposicao == true);
                        foreach (var itemExcecao in itensExcecaoN)
                        {
                            var excecao = new Texto();
                            if (itemExcecao.Quantidade > 1)
                                excecao.Descricao = $"{itemExcecao.Quantidade:N2}x{itemExcecao.ExcHandle.Excecao}";
                            else
                                excecao.Descricao = $"{itemExcecao.ExcHandle.Excecao}";

                            compExcecaoN.ListaExcecao.Add(excecao);
                        }

                        //Obtém as observações da composição
                        if (!string.IsNullOrEmpty(itemComp.Observacao))
                        {
                            var observacao = new Texto { Descricao = itemComp.Observacao };
                            compExcecaoN.ListaObservacao.Add(observacao);
                        }

                        //Adiciona às composições do item
                        listaCompExcecao.Add(compExcecaoN);
                    }

                    // Appended only after all children are summed, yet it precedes the component
                    // lines in the output.
                    var linha = $"{quantidade:N2}x{itemDescricao}|{valorTotal:C2}";
                    sb.AppendLine(linha);

                    //Percorre a lista de composições para impressão formatada
                    foreach (var itemCompExcecao in listaCompExcecao)
                    {
                        // Components get one dash; their exceptions and then observations get two
                        // dashes.
                        linha = $"-{itemCompExcecao.Descricao}";
                        sb.AppendLine(linha);

                        foreach (var itemCompExcecaoExcecao in itemCompExcecao.ListaExcecao)
                        {
                            linha = $"-- {itemCompExcecaoExcecao.Descricao}";
                            sb.AppendLine(linha);
                        }

                        foreach (var itemCompExcecaoObservacao in itemCompExcecao.ListaObservacao)
                        {
                            linha = $"-- {itemCompExcecaoObservacao.Descricao}";
                            sb.AppendLine(linha);
                        }
                    }
                }
            }

            // An order with no root items yields an empty string; every line ends with the
            // environment newline from AppendLine.
            return sb.ToString();
        }
    }
}
