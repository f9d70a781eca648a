/*
 * Saves an order (Pedido) with its items and their exceptions as one unit of work. Each method
 * opens a transaction on the Pedido repository's context, runs repository calls that each save at
 * once, and commits at the end or rolls back on any exception, reporting the outcome in a
 * RetornoApi instead of throwing. Writes of the other repositories join the transaction only if
 * they were built on that same context instance.
 */
using Zalneren.Pagamento.OnLine;
using Zalneren.PedidoWhatsapp.Api.Contexto;
using Zalneren.PedidoWhatsapp.Api.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.PedidoWhatsapp.Api.Infra.Util
{
    public class RepositoryNota
    {
        protected IRepository<Filial> _repositoryFilial;
        protected IRepository<Pedido> _repositoryPedido;
        protected IRepository<Item> _repositoryItem;
        protected IRepository<PedidoItem> _repositoryPedidoItem;
        protected IRepository<PedidoItemExcecao> _repositoryPedidoItemExcecao;
        protected IRepository<Grupo2Excecao> _repositoryGrupo2Excecao;
        

        public RepositoryNota(IRepository<Filial> _repositoryFilial,
                              IRepository<Pedido> _repositoryPedido,
                              IRepository<Item> _repositoryItem,
                              IRepository<PedidoItem> _repositoryPedidoItem,
                              IRepository<PedidoItemExcecao> _repositoryPedidoItemExcecao,
                              IRepository<Grupo2Excecao> _repositoryGrupo2Excecao)
        {
            this._repositoryFilial = _repositoryFilial;
            this._repositoryPedido = _repositoryPedido;
            this._repositoryItem = _repositoryItem;
            this._repositoryPedidoItem = _repositoryPedidoItem;
            this._repositoryPedidoItemExcecao = _repositoryPedidoItemExcecao;
            this._repositoryGrupo2Excecao = _repositoryGrupo2Excecao;
        }

        public Models.RetornoApi Insert(Pedido pedido, List<PedidoItem> itens)
        {
            int quantidadePadraoExc = 1;
            using (var dbContextTransaction = _repositoryPedido.GetContext().Database.BeginTransaction())
            {
                try
                {
                    // The next number is the branch's highest Numero plus one, e.g. 41 gives 42;
                    // with no orders yet Max on the nullable column gives null and numbering
                    // starts at 0.
                    long? numeroPedido = _repositoryPedido
                                            .Consultar(c => c.HandleFilial == pedido.HandleFilial)
                                            .Select(s => new { s.Numero }).Max(m => m.Numero);
                    pedido.Numero = (numeroPedido != null) ? numeroPedido + 1 : 0;

                    // Saved immediately inside the transaction so the order exists before items
                    // point to it.
                    _repositoryPedido.Insert(pedido);


                    int sequencia = 0;
                    foreach (var item in itens)
                    {
                        // Items are renumbered 1, 2, 3 in list order regardless of any Sequencia
                        // they came with, and any combo link is cleared.
                        sequencia++;
                        item.Pedido = pedido;
                        item.Sequencia = sequencia;
                        item.HandleFilial = pedido.HandleFilial;
                        item.Combo = null;
                        item.HandleCombo = null;
                        _repositoryPedidoItem.Insert(item);

                        //Salva excecoes do item
                        if (item.Excecoes.Any())
                        {
                            // Runs once per exception; a null Excecoes list makes the Any check
                            // throw instead, which rolls the whole order back.
                            foreach (var exc in item.Excecoes)
                            {
                                Item itemV = _repositoryItem.Consultar(c => c.Handle == item.HandleItem).FirstOrDefault();
                                // The price comes from Grupo2Excecao; a handle with no match
                                // leaves excV null, and the resulting failure rolls everything
                                // back.
                                Grupo2Excecao excV = _repositoryGrupo2Excecao.Consultar(c => c.Handle == exc.HandleGrupo2Excecao).FirstOrDefault();

                                // The item was saved just before, so its Handle links this row;
                                // quantity is always 1, so Total equals Valor.
                                var pedidoExcItem = new PedidoItemExcecao()
                                {
                                    HandlePedidoItem = item.Handle,
                                    HandleGrupo2Excecao = exc.HandleGrupo2Excecao,
                                    HandleFilial = item.HandleFilial,
                                    Quantidade = quantidadePadraoExc,
                                    ExcComposicao = false,
                                    Valor = excV.Valor,
                                    Total = excV.Valor
                                };

                                _repositoryPedidoItemExcecao.Insert(pedidoExcItem);
                            }
                        }
                    }

                    dbContextTransaction.Commit();
                    return new Models.RetornoApi(true, "", pedido.Handle);
                }
                catch (Exception ex)
                {
                    // Only the outer exception's message is returned; the caller receives no
                    // exception.
                    dbContextTransaction.Rollback();
                    return new Models.RetornoApi(false, ex.Message);
                }
            }
        }

        public Models.RetornoApi Edit(Pedido pedido, List<PedidoItem> itens)
        {
            int quantidadePadraoExc = 1;
            using (var dbContextTransaction = _repositoryPedido.GetContext().Database.BeginTransaction())
            {
                try
                {
                    // Items are replaced, not merged: every stored item of the order is deleted
                    // and the given list inserted again, numbered from 1.
                    _repositoryPedido.Update(pedido);

                    // Loaded untracked, so Delete attaches each one before removing it.
                    List<PedidoItem> itensAnterioresPedido = _repositoryPedidoItem.Consultar(c => c.HandlePedido == pedido.Handle).ToList();

                    foreach (var i in itensAnterioresPedido)
                    {
                        _repositoryPedidoItem.Delete(i);
                    }

                    int sequencia = 0;
                    foreach (var item in itens)
                    {
                        sequencia++;
                        // Items are linked through HandlePedido here rather than the navigation
                        // property, and their combo fields are kept as passed.
                        item.HandlePedido = pedido.Handle;
                        item.Sequencia = sequencia;
                        item.HandleFilial = pedido.HandleFilial;

                        _repositoryPedidoItem.Insert(item);

                        //Salva excecoes do item
                        if (item.Excecoes.Any())
                        {
                            foreach (var exc in item.Excecoes)
                            {
                                Item itemV = _repositoryItem.Consultar(c => c.Handle == item.HandleItem).FirstOrDefault();
                                Grupo2Excecao excV = _repositoryGrupo2Excecao.Consultar(c => c.Handle == exc.HandleGrupo2Excecao).FirstOrDefault();

                                var pedidoExcItem = new PedidoItemExcecao()
                                {
                                    HandlePedidoItem = item.Handle,
                                    HandleGrupo2Excecao = exc.HandleGrupo2Excecao,
                                    HandleFilial = item.HandleFilial,
                                    Quantidade = quantidadePadraoExc,
                                    ExcComposicao = false,
                                    Valor = excV.Valor,
                                    Total = excV.Valor
                                };

                                _repositoryPedidoItemExcecao.Insert(pedidoExcItem);
                            }
                        }
                    }

                    // Commit happens only after every item and exception is saved; a failure at
                    // any point also undoes the order update.
                    dbContextTransaction.Commit();
                    return new Models.RetornoApi(true, "", pedido.Handle);
                }
                catch (Exception ex)
                {
                    dbContextTransaction.Rollback();
                    return new Models.RetornoApi(false, ex.Message);
                }
            }
        }

        public Models.RetornoApi Delete(Pedido pedido, List<PedidoItem> itens)
        {
            using (var dbContextTransaction = _repositoryPedido.GetContext().Database.BeginTransaction())
            {
                try
                {
                    // Items are removed before the order they reference through HandlePedido; only
                    // the items in the given list are removed.
                    foreach (var item in itens)
                    {
                        _repositoryPedidoItem.Delete(item);
                    }
                    _repositoryPedido.Delete(pedido);
                    dbContextTransaction.Commit();
                    return new Models.RetornoApi(true, "", pedido.Handle);
                }
                catch (Exception ex)
                {
                    dbContextTransaction.Rollback();
                    return new Models.RetornoApi(false, ex.Message);
                }
            }
        }
    }
}
