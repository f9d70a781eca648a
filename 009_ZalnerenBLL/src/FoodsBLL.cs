/*
 * Business operations for a food-service module: tables (mesas), cards (cartões), their groupings,
 * reservations and order items, all run through the EntityManagerBLL held in managerBll. Many
 * reads first call managerBll.Clear() and then query with Consultar. Card, table, grouping and
 * reservation lookups return null when nothing matches, while composition lookups return lists.
 * The order-item listings take a main item's child rows (linked through GipHandleOrigem) and fold
 * them into display totals and a combined description, stored in underscore-prefixed fields.
 * Releasing a table or card first frees and deletes its grouping rows, then resets the unit to
 * LIVRE and saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Zalneren.Util;
using Zalneren.Entity;
using System.Data;
using Zalneren.DAL;
using NHibernate.Criterion;
using NHibernate.Transform;
using NHibernate.Type;
using Newtonsoft.Json;
using System.Collections;

namespace Zalneren.BLL
{
    public partial class FoodsBLL
    {
        /// <summary>
        /// Every method here works through this manager. The second constructor can pass one in, so
        /// several BLL objects can share the same manager.
        /// </summary>
        public EntityManagerBLL managerBll;

        private List<string> listTargetDesc = new List<string>() { "ITEM", "CART" };

        /// <summary>
        /// Creates a manager of its own, labelled "FoodsBLL", and clears it before any query runs.
        /// </summary>
        public FoodsBLL()
        {
            managerBll = new EntityManagerBLL("FoodsBLL");
            managerBll.Clear();
        }

        /// <summary>
        /// Uses the caller's manager as it is, without clearing it, so whatever state it holds is
        /// kept.
        /// </summary>
        public FoodsBLL(EntityManagerBLL entityManagerBLL)
        {
            managerBll = entityManagerBLL;
        }

        #region CRUD GERAL

        /// <summary>
        /// Returns the first FoodsConfig row. If the table is empty it returns a new, unsaved
        /// default instance, so callers never get null.
        /// </summary>
        public FoodsConfig getConfig()
        {
            IList<FoodsConfig> listConfig = managerBll.List<FoodsConfig>();

            if (listConfig.Count > 0)
                return listConfig[0];
            else
                return new FoodsConfig();
        }

        /// <summary>
        /// Matches on HandleFiliais and returns the first row found, or null when the branch has no
        /// configuration.
        /// </summary>
        public FoodsConfigFilial getConfigFilial(SigFiliais filial)
        {
            IList<FoodsConfigFilial> listConfigFilial = managerBll.List<FoodsConfigFilial>(Restrictions.Eq("HandleFiliais", filial));

            if (listConfigFilial.Count > 0)
                return listConfigFilial[0];
            else
                return null;
        }

        /// <summary>
        /// Returns null in two cases: the branch has no configuration row, or that row has no
        /// HandleConsumidor set.
        /// </summary>
        public Pessoas getConsumidorPadrao(SigFiliais filial)
        {
            var configFilial = getConfigFilial(filial);

            if (configFilial != null)
                return configFilial.HandleConsumidor;
            else
                return null;
        }

        /// <summary>
        /// Runs the named query pFoods_Incluir_Cartoes_Mesas with the user name inside an explicit
        /// transaction. The session is cleared before the transaction begins. On failure the
        /// transaction is rolled back, and the inner exception is thrown when one exists; otherwise
        /// the original exception is rethrown.
        /// </summary>
        public void IncluirCartoesMesas(string usuario)
        {
            managerBll.Clear();

            managerBll.BeginTransaction();
            try
            {
                var query = managerBll.GetSession().GetNamedQuery("pFoods_Incluir_Cartoes_Mesas");

                query.SetString("p_Usuario", usuario);

                // AliasToBeanConstructorResultTransformer passes each result row's values by
                // position to the chosen constructor. Here that is the first public constructor
                // returned by reflection, so its parameters must line up with the procedure's
                // output columns.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(Entity.Procedures.pFoods_Incluir_Cartoes_Mesas).GetConstructors()[0]));
                // The mapped result is not read afterwards. Calling List is what executes the
                // procedure, and the commit only happens once it returns.
                var result = query.List<Entity.Procedures.pFoods_Incluir_Cartoes_Mesas>() as List<Entity.Procedures.pFoods_Incluir_Cartoes_Mesas>;

                managerBll.CommitTransaction();
            }
            catch (Exception exc)
            {
                managerBll.RollBackTransaction();
                if (exc.InnerException != null)
                    throw exc.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Runs pFoods_Agrupar_Trocar_Pedidos with the same transaction and exception handling as
        /// IncluirCartoesMesas. Several origin handles travel as the single string
        /// listaHandleOrigem, while the destination is one integer handle.
        /// </summary>
        public void AgruparTrocarPedidos(string acaoExecutar, string tipoRegistro, string listaHandleOrigem, int handleDestino, string usuario)
        {
            managerBll.Clear();

            managerBll.BeginTransaction();
            try
            {
                var query = managerBll.GetSession().GetNamedQuery("pFoods_Agrupar_Trocar_Pedidos");

                query.SetString("p_AcaoExecutar", acaoExecutar);
                query.SetString("p_TipoRegistro", tipoRegistro);
                query.SetString("p_ListaHandleOrigem", listaHandleOrigem);
                query.SetInt32("p_HandleDestino", handleDestino);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(Entity.Procedures.pFoods_Agrupar_Trocar_Pedidos).GetConstructors()[0]));
                var result = query.List<Entity.Procedures.pFoods_Agrupar_Trocar_Pedidos>() as List<Entity.Procedures.pFoods_Agrupar_Trocar_Pedidos>;

                managerBll.CommitTransaction();
            }
            catch (Exception exc)
            {
                managerBll.RollBackTransaction();
                if (exc.InnerException != null)
                    throw exc.InnerException;
                else
                    throw;
            }
        }

        #region Cartao

        /// <summary>
        /// Returns null rather than an empty list when no card is active, so callers must check for
        /// null before using Count or foreach.
        /// </summary>
        public IList<FoodsCartoes> ListCartoesAtivos()
        {
            managerBll.Clear();
            List<FoodsCartoes> ListCartoes = managerBll.Consultar<FoodsCartoes>(x => x.Ativo == true).ToList();

            if (ListCartoes.Count > 0)
                return ListCartoes;
            else
                return null;
        }

        /// <summary>
        /// Keeps active cards whose Status differs from "LIVRE". Like the method above, it returns
        /// null when none match.
        /// </summary>
        public IList<FoodsCartoes> ListCartoesAtivosEmUso()
        {
            managerBll.Clear();

            List<FoodsCartoes> ListCartoes = managerBll.Consultar<FoodsCartoes>(x => x.Ativo == true && x.Status != "LIVRE").ToList();

            if (ListCartoes.Count > 0)
                return ListCartoes;
            else
                return null;
        }

        #endregion

        #region Mesa

        /// <summary>
        /// Works the same way as the active-card listing, but for tables: it returns null when no
        /// table is active.
        /// </summary>
        public IList<FoodsMesas> ListMesasAtivas()
        {
            managerBll.Clear();
            List<FoodsMesas> ListMesas = managerBll.Consultar<FoodsMesas>(x => x.Ativo == true).ToList();

            if (ListMesas.Count > 0)
                return ListMesas;
            else
                return null;
        }

        /// <summary>
        /// Active tables whose Status is not "LIVRE", or null when there are none.
        /// </summary>
        public IList<FoodsMesas> ListMesasAtivasEmUso()
        {
            managerBll.Clear();

            List<FoodsMesas> ListMesas = managerBll.Consultar<FoodsMesas>(x => x.Ativo == true && x.Status != "LIVRE").ToList();

            if (ListMesas.Count > 0)
                return ListMesas;
            else
                return null;
        }

        #endregion

        #region Agrupamentos

        /// <summary>
        /// Finds the grouping rows whose principal is the given table. The null-on-empty result is
        /// what ExcluirAgrupamentoDeMesas checks before its loop.
        /// </summary>
        public IList<FoodsMesasAgrupadas> ListMesasAgrupadas(FoodsMesas mesaPrincipal)
        {
            managerBll.Clear();

            List<FoodsMesasAgrupadas> ListAgrp = managerBll.Consultar<FoodsMesasAgrupadas>(x => x.HandleMesaPrincipal == mesaPrincipal).ToList();

            if (ListAgrp.Count > 0)
                return ListAgrp;
            else
                return null;
        }

        /// <summary>
        /// Finds the grouping rows whose principal is the given card, returning null when the card
        /// has nothing grouped under it.
        /// </summary>
        public IList<FoodsCartoesAgrupados> ListCartoesAgrupados(FoodsCartoes cartaoPrincipal)
        {
            managerBll.Clear();

            List<FoodsCartoesAgrupados> ListAgrp = managerBll.Consultar<FoodsCartoesAgrupados>(x => x.HandleCartaoPrincipal == cartaoPrincipal).ToList();

            if (ListAgrp.Count > 0)
                return ListAgrp;
            else
                return null;
        }

        #endregion
        #endregion

        #region Composição dos itens para trabalhar com alterão dinamica. Site

        /// <summary>
        /// Returns the child rows of a temporary main item, ordered by Handle so the combined
        /// description comes out in insertion order. This method does not clear the session itself.
        /// It returns an empty list rather than null, so the caller's foreach can run directly.
        /// </summary>
        public IList<TempPedidosItem> ListComposicaoTempPedidoItem(int handleItemPrincipal)
        {
            List<TempPedidosItem> listComposicao = managerBll.Consultar<TempPedidosItem>(x => x.GipHandleOrigem == handleItemPrincipal).OrderBy(y => y.Handle).ToList();

            if (listComposicao.Count > 0)
                return listComposicao;
            else
                return new List<TempPedidosItem>();           
        }

        /// <summary>
        /// Returns the child rows of a saved main item, ordered by Handle. An empty query gives an
        /// empty list.
        /// </summary>
        public IList<GItensPedFoodsDTO> ListComposicaoItensPedido(int handleItemPrincipal)
        {
            List<GItensPedFoodsDTO> listComposicao = managerBll.Consultar<GItensPedFoodsDTO>(x => x.GipHandleOrigem == handleItemPrincipal).OrderBy(y => y.Handle).ToList();
          
            return listComposicao;
        }

        #endregion

        #region Excecoes dos itens. Foods

        /// <summary>
        /// Returns the saved exception rows of a temporary item. When there are none and the item
        /// has a comma-separated ExcecoesListaHandle, it creates them from Grupos2Excecoes. For
        /// example, "12,15" is split into two handles, each matching exception becomes one inserted
        /// row, and a later call finds those rows and creates none.
        /// </summary>
        public IList<TempPedidosItemExcecao> ListExcecoesItensPedido(TempPedidosItem itemPrincipal)
        {
            List<TempPedidosItemExcecao> listExcecoes = managerBll.Consultar<TempPedidosItemExcecao>(x => x.GipHandle == itemPrincipal).OrderBy(y => y.Handle).ToList();

            if ((listExcecoes == null || listExcecoes.Count == 0) && !string.IsNullOrEmpty(itemPrincipal.ExcecoesListaHandle))
            {
                string[] excecoesArray = itemPrincipal.ExcecoesListaHandle.Split(',');

                // The exception definitions are read through a separate EntityManagerNHibernate,
                // not through managerBll.
                var listGrupos2Excecoes = new EntityManagerNHibernate().List<Entity.Grupos2Excecoes>(new[] { Restrictions.In("Handle", excecoesArray) }, true);

                if (listGrupos2Excecoes != null)
                {
                    foreach (Grupos2Excecoes g2e in listGrupos2Excecoes)
                    {
                        var tempPedidosItemExcecao = new TempPedidosItemExcecao();
                        // Each generated row draws a new handle for TempPEDIDOS_ITEM_EXCECAO from
                        // HandleBLL, one at a time.
                        tempPedidosItemExcecao.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM_EXCECAO", 1);
                        tempPedidosItemExcecao.GipHandle = itemPrincipal;
                        tempPedidosItemExcecao.ExcHandle = g2e;
                        // A priced exception starts with quantity 1, so its total equals its
                        // value: for example, Valor 2.50 gives Total 2.50. A free exception gets
                        // quantity 0 and total 0.
                        tempPedidosItemExcecao.Quantidade = g2e.Valor > 0 ? 1 : 0;
                        tempPedidosItemExcecao.Valor = g2e.Valor;
                        tempPedidosItemExcecao.Total = tempPedidosItemExcecao.Quantidade * g2e.Valor;

                        // Each row is inserted and committed on its own, right after the session
                        // is cleared.
                        managerBll.Clear();
                        managerBll.InsertAutoTransaction(tempPedidosItemExcecao);

                        listExcecoes.Add(tempPedidosItemExcecao);
                    }
                }
            }

            return listExcecoes;
        }

        #endregion

        #region Itens do pedido Foods 

        /// <summary>
        /// Lists the top-level items of a temporary order (GipHandleOrigem 0) in Handle order and
        /// fills their display fields. For a main item whose group has composition, the child rows'
        /// quantities, paid quantities, discounts, surcharges and totals are added to the main
        /// item's own values. For example, a main item with qty 1 and total 10, plus two children
        /// each with qty 1 and total 3, shows qty 3 and total 16.
        /// </summary>
        public IList<TempPedidosItem> ListTempPedidosItemFoods(TempPedidos tempPedido)
        {
            managerBll.Clear();
            List<TempPedidosItem> listTempPedidosItem = managerBll.Consultar<TempPedidosItem>(x => x.GpeHandle == tempPedido && x.GipHandleOrigem == 0).OrderBy(y => y.Handle).ToList();
            List<TempPedidosItem> foodsTempPedidosItem = new List<TempPedidosItem>();
            string foodsItemDesc;
            decimal foodsItemQuant;
            decimal foodsItemQuantPago;
            decimal foodsItemDesconto;
            decimal foodsItemAcrescimo;
            decimal foodsItemTotal;
            decimal foodsItemTotalPago;

            if (listTempPedidosItem.Count > 0)
            {
                foreach (TempPedidosItem itemPed in listTempPedidosItem)
                {
                    // The seller name is only looked up when the item has a VenHandle.
                    if (itemPed.VenHandle.HasValue)
                    {
                        var vendMesa = managerBll.Consultar<Vendedores>(x => x.Handle == itemPed.VenHandle).FirstOrDefault();

                        itemPed.NomeVendedor = vendMesa.Nome;
                    }

                    // These start from the item's own values and stay unchanged when the item has
                    // no composition.
                    foodsItemDesc = itemPed.ItemDescricao;
                    foodsItemQuant = itemPed.ItemQuant;
                    foodsItemQuantPago = itemPed.ItemQuantPago;
                    foodsItemDesconto = itemPed.ItemDesconto;
                    foodsItemAcrescimo = itemPed.ValorAcrescimo;
                    foodsItemTotal = itemPed.ItemTotal;
                    foodsItemTotalPago = itemPed.ItemTotalPago;

                    if (itemPed.IteHandle.Gr2Handle != null && itemPed.IteHandle.Gr2Handle.PossuiComposicao)
                    {
                        var listItensComposicao = ListComposicaoTempPedidoItem(itemPed.Handle);
                        // The description is replaced by the level-2 group name, followed by a
                        // space and the level-3 name when there is one; for example "A" and "B"
                        // give "A B".
                        foodsItemDesc = itemPed.IteHandle.Gr2Handle.Nome + (itemPed.IteHandle.Gr3Handle != null ? (" " + itemPed.IteHandle.Gr3Handle.Nome) : "");
                        var foodsComposicao = itemPed.IteHandle != null ? itemPed.IteHandle.DescricaoParaComposicao : "";

                        foreach (TempPedidosItem tpi in listItensComposicao)
                        {
                            foodsItemQuant += tpi.ItemQuant;
                            foodsItemQuantPago += tpi.ItemQuantPago;
                            foodsItemDesconto += tpi.ItemDesconto;
                            foodsItemAcrescimo += tpi.ValorAcrescimo;
                            foodsItemTotal += tpi.ItemTotal;
                            foodsItemTotalPago += tpi.ItemTotalPago;


                            // A comma goes in only when text is already present. Starting from the
                            // main item's own composition text, children are appended as "X, Y,
                            // Z".
                            if (!string.IsNullOrEmpty(foodsComposicao))
                                foodsComposicao += ", ";

                            foodsComposicao += tpi.IteHandle.DescricaoParaComposicao;
                        }

                        if (!string.IsNullOrEmpty(foodsComposicao))
                        {
                            // When there are children, the composition text goes on a new line.
                            // When only the main item's own composition text exists, it follows
                            // the name after a space.
                            if (listItensComposicao.Count > 0)
                                foodsItemDesc = foodsItemDesc + "\n" + foodsComposicao;
                            else
                                foodsItemDesc = foodsItemDesc + " " + foodsComposicao;
                        }
                    }

                    // Exceptions are always added last, on their own line, starting with "EXC: ".
                    if (!string.IsNullOrEmpty(itemPed.ExcecoesListaDescricao))
                        foodsItemDesc = foodsItemDesc + "\nEXC: " + itemPed.ExcecoesListaDescricao.ToString();

                    itemPed._FoodsItemDescricao = foodsItemDesc;
                    itemPed._FoodsItemQuant = foodsItemQuant;
                    itemPed._FoodsItemQuantPago = foodsItemQuantPago;
                    itemPed._FoodsItemDesconto = foodsItemDesconto;
                    itemPed._FoodsItemAcrescimo = foodsItemAcrescimo;
                    // The subtotal is the main item's unit price times the combined quantity,
                    // rounded to 2 places; for example, ItemValor 10 with combined qty 3 gives
                    // 30.00.
                    itemPed._FoodsItemSubTotal = decimal.Round((foodsItemQuant * itemPed.ItemValor), 2);
                    itemPed._FoodsItemTotal = foodsItemTotal;
                    itemPed._FoodsItemTotalPago = foodsItemTotalPago;
                    itemPed._Cancelado = itemPed.QtdCancelada > 0;

                    // The auxiliary quantity and total are reset to zero on every item returned.
                    itemPed.ItemQuantAux = 0;
                    itemPed.ItemTotalAux = 0;

                    foodsTempPedidosItem.Add(itemPed);
                }
            }

            return foodsTempPedidosItem;
        }

        
        /// <summary>
        /// Builds display rows for saved items of the given orders and returns null when the list
        /// is null. With qtdUltimosRegistros above zero, it takes that many rows with the highest
        /// Handle, in descending order; otherwise it takes all rows in ascending order.
        /// </summary>
        public IList<GItensPedFoodsDTO> ListGItensPedFoodsPorListaPedidos(IList<GPedidosDTO> listaPedidos, int qtdUltimosRegistros)
        {
            if (listaPedidos == null)
                return null;

            List<GItensPedFoodsDTO> giPeFoods = new List<GItensPedFoodsDTO>();
            List<GItensPedFoodsDTO> giPeFoodsItensAdicionar = new List<GItensPedFoodsDTO>();

            managerBll.Clear();

            // The limit is applied to all rows, children and cancelled items included, before the
            // filter below. So five rows requested can yield fewer than five main items.
            if (qtdUltimosRegistros > 0)
                giPeFoods = managerBll.Consultar<GItensPedFoodsDTO>(x => listaPedidos.Contains(x.GPedidosDTO)).OrderByDescending(y => y.Handle).Take(qtdUltimosRegistros).ToList();
            else
                giPeFoods = managerBll.Consultar<GItensPedFoodsDTO>(x => listaPedidos.Contains(x.GPedidosDTO)).OrderBy(y => y.Handle).ToList();

            if (giPeFoods.Count > 0)
            {
                foreach (GItensPedFoodsDTO gp in giPeFoods)
                {
                    // Only non-cancelled top-level items are returned. Their children are merged
                    // into them, never listed separately.
                    if (gp.GipHandleOrigem == 0 && gp.QtdCancelada == 0)
                    {
                        string foodsItemDesc = gp.IteHandle != null ? gp.IteHandle.Descricao : "";
                        decimal foodsItemQuant = gp.ItemQuant;
                        decimal foodsItemDesconto = gp.ItemDesconto;
                        decimal foodsItemAcrescimo = gp.ValorAcrescimo;
                        decimal foodsItemTotal = gp.ItemTotal;

                        // Unlike the temporary-order version, this one does not sum paid
                        // quantities, and it always joins the composition to the name with a
                        // space.
                        if (gp.IteHandle.Gr2Handle != null && gp.IteHandle.Gr2Handle.PossuiComposicao)
                        {
                            foodsItemDesc = gp.IteHandle.Gr2Handle.Nome + (gp.IteHandle.Gr3Handle != null ? (" " + gp.IteHandle.Gr3Handle.Nome) : "");
                            var foodsComposicao = gp.IteHandle != null ? gp.IteHandle.DescricaoParaComposicao : "";

                            IList<GItensPedFoodsDTO> listItensComposicao = ListComposicaoItensPedido(gp.Handle);

                            foreach (GItensPedFoodsDTO gipf in listItensComposicao)
                            {
                                foodsItemQuant += gipf.ItemQuant;
                                foodsItemDesconto += gipf.ItemDesconto;
                                foodsItemAcrescimo += gipf.ValorAcrescimo;
                                foodsItemTotal += gipf.ItemTotal;

                                if (!string.IsNullOrEmpty(foodsComposicao))
                                    foodsComposicao += ", ";

                                foodsComposicao += gipf.IteHandle.DescricaoParaComposicao;
                            }

                            if (!string.IsNullOrEmpty(foodsComposicao))
                                foodsItemDesc = foodsItemDesc + " " + foodsComposicao;
                        }

                        gp._FoodsItemDescricao = foodsItemDesc;
                        // Two descriptions are kept: one without exceptions, and one with a "EXC:
                        // " line added when the item has exceptions.
                        gp._FoodsItemDescricaoExcecao = foodsItemDesc + (!string.IsNullOrEmpty(gp.ExcecoesListaDescricao) ? "\nEXC: " + gp.ExcecoesListaDescricao : "");
                        gp._FoodsItemQuant = foodsItemQuant;
                        gp._FoodsItemDesconto = foodsItemDesconto;
                        gp._FoodsItemAcrescimo = foodsItemAcrescimo;
                        gp._FoodsItemTotal = foodsItemTotal;

                        giPeFoodsItensAdicionar.Add(gp);
                    }
                }
            }
            return giPeFoodsItensAdicionar;
        }

        #endregion        

        #region Reservas

        /// <summary>
        /// Counts a person's orders of one model whose situation is 'Baixado' or 'Baixa Parcial'.
        /// COUNT always returns one row, so Rows[0] exists even when the count is zero.
        /// </summary>
        public int getQtdPedidosBaixadosPorPessoaModelo(int handlePessoa, int handleModelo)
        {
            var resultado = new EntityManagerNHibernate().NativeQuery("SELECT COUNT(HANDLE) AS Registros FROM G_PEDIDOS WHERE " +
                "  PES_HANDLE = " + handlePessoa.ToString() +
                "  AND MODELO = " + handleModelo.ToString() +
                "  AND f_Situacao IN('Baixado', 'Baixa Parcial')");

            return (int)resultado.Rows[0]["Registros"];
        }

        /// <summary>
        /// Returns up to qtdRegistros of the person's orders of that model that are 'Baixado' or
        /// 'Baixa Parcial' and dated within the last three months by the database server's clock,
        /// newest handle first. The column aliases match the GPedidosDTO property names. The
        /// parameter dictionaries are empty because the values are written into the SQL text.
        /// </summary>
        public IList<GPedidosDTO> ListPedidosBaixadosPorPessoaModelo(int handlePessoa, int handleModelo, int qtdRegistros)
        {
            var sqlQuery = string.Format("SELECT TOP {0}", qtdRegistros)
                + "handle as Handle, data as Data, modelo as Modelo, total as Total, cli_nome as CliNome,f_situacao as FSituacao,obs1 as Obs1, obs2 as Obs2, obs3 as Obs3, obs4 as Obs4, obs5 as Obs5,obs6 as Obs6"
                + string.Format(" FROM g_pedidos WHERE pes_handle = {0} AND Modelo = {1} ", handlePessoa, handleModelo)
                + " AND(f_situacao = 'Baixado' OR f_situacao = 'Baixa Parcial') AND data >= DATEADD(MONTH, -3, GETDATE()) ORDER BY Handle DESC";

            IList<GPedidosDTO> listaHistorico = new EntityManagerNHibernate().CreateQuery<GPedidosDTO>(sqlQuery, new Dictionary<string, IType>(), new Dictionary<string, object>());

            if (listaHistorico.Count > 0)
                return listaHistorico;
            else
                return null;
        }

        /// <summary>
        /// The date is compared for exact equality, so a stored time component must match
        /// dataReserva. The method returns null when no unconfirmed reservation matches.
        /// </summary>
        public IList<FoodsReservas> ListReservasNaoConfirmadasNaData(DateTime dataReserva)
        {
            managerBll.Clear();
            List<FoodsReservas> listaReservas = managerBll.Consultar<FoodsReservas>(x => x.Data == dataReserva && x.Confirmada == false).ToList();

            if (listaReservas.Count > 0)
                return listaReservas;
            else
                return null;
        }

        #endregion

        #region Agrpamento de mesas                

        /// <summary>
        /// Despite its name, mesaPrincipalAux holds the table being grouped. A grouping row linking
        /// it to the principal is saved first. Then that table is set to "AGRUPADA_VAZIA" with zero
        /// people, and NomePessoa becomes the principal's handle between asterisks, for example 7
        /// gives "*7*". Each write commits on its own, and the method returns true whenever it
        /// finishes.
        /// </summary>
        public bool IncluirAgrupamentoDeMesa(FoodsMesas mesaPrincipal, int handleMesaAgrupada)
        {
            FoodsMesas mesaPrincipalAux = getMesaPorHandle(handleMesaAgrupada);            

            var foodsMesasAgrupadas = new FoodsMesasAgrupadas();

            foodsMesasAgrupadas.HandleMesaPrincipal = mesaPrincipal;
            foodsMesasAgrupadas.HandleMesaAgrupada = mesaPrincipalAux;

            managerBll.Clear();
            managerBll.SaveAutoTransaction(foodsMesasAgrupadas);

            mesaPrincipalAux.QuantidadePessoas = 0;
            mesaPrincipalAux.Status = "AGRUPADA_VAZIA";
            mesaPrincipalAux.NomePessoa = "*" + mesaPrincipal.Handle.ToString() + "*";

            managerBll.Clear();
            managerBll.UpdateAutoTransaction(mesaPrincipalAux, mesaPrincipalAux.Handle);
            
            return true;
        }

        /// <summary>
        /// Frees each grouped table and deletes its grouping row. The index stays at 0 and RemoveAt
        /// shrinks the list, so the loop works through it from the front until it is empty. It
        /// always returns true.
        /// </summary>
        private bool ExcluirAgrupamentoDeMesas(FoodsMesas mesaPrincipal)
        {
            IList<FoodsMesasAgrupadas> listAgrp = ListMesasAgrupadas(mesaPrincipal);

            if (listAgrp != null)
            {
                int i = 0;
                while (i < listAgrp.Count)
                {
                    AtualizarStatusMesa(listAgrp[i].HandleMesaAgrupada, "LIVRE");

                    managerBll.Clear();
                    managerBll.DeleteAutoTransaction<FoodsMesasAgrupadas>(listAgrp[i].Handle);

                    listAgrp.RemoveAt(i);
                }

            }

            return true;
        }

        /// <summary>
        /// Does the same as ExcluirAgrupamentoDeMesas, but for cards: it frees each grouped card,
        /// deletes its grouping row and returns true.
        /// </summary>
        private bool ExcluirAgrupamentoDeCartoes(FoodsCartoes cartaoPrincipal)
        {
            IList<FoodsCartoesAgrupados> listAgrp = ListCartoesAgrupados(cartaoPrincipal);

            if (listAgrp != null)
            {
                int i = 0;
                while (i < listAgrp.Count)
                {
                    AtualizarStatusCartao(listAgrp[i].HandleCartaoAgrupado, "LIVRE");

                    managerBll.Clear();
                    managerBll.DeleteAutoTransaction<FoodsCartoesAgrupados>(listAgrp[i].Handle);

                    listAgrp.RemoveAt(i);
                }

            }

            return true;
        }

        #endregion

        #region Atendimento        

        /// <summary>
        /// Runs after the table's groupings are removed. The order and seller handles are reset to
        /// 0, the times and reservation handle to null, and the text fields to empty. The table is
        /// then saved under its own handle.
        /// </summary>
        public void LiberarMesa(FoodsMesas mesa)
        {
            if (ExcluirAgrupamentoDeMesas(mesa))
            {
                mesa.GpeHandle = 0;
                mesa.VenHandle = 0;
                mesa.Status = "LIVRE";
                mesa.QuantidadePessoas = 0;
                mesa.HorarioAbertura = null;
                mesa.HorarioUltimaAlteracao = null;
                mesa.Agrupamento = string.Empty;
                mesa.SolicitouConta = false;
                mesa.Reserva = string.Empty;
                mesa.Observacao = string.Empty;
                mesa.ReservaHandle = null;
                mesa.NomePessoa = string.Empty;

                managerBll.Clear();
                managerBll.UpdateAutoTransaction(mesa, mesa.Handle);
            }
        }

        /// <summary>
        /// Resets a card the same way as a table, but leaves the card's reservation fields
        /// untouched.
        /// </summary>
        public void LiberarCartao(FoodsCartoes cartao)
        {
            if (ExcluirAgrupamentoDeCartoes(cartao))
            {
                cartao.GpeHandle = 0;
                cartao.VenHandle = 0;
                cartao.Status = "LIVRE";
                cartao.QuantidadePessoas = 0;
                cartao.HorarioAbertura = null;
                cartao.HorarioUltimaAlteracao = null;
                cartao.Agrupamento = string.Empty;
                cartao.SolicitouConta = false;
                cartao.Observacao = string.Empty;
                cartao.NomePessoa = string.Empty;

                managerBll.Clear();
                managerBll.UpdateAutoTransaction(cartao, cartao.Handle);
            }
        }

        #endregion

        #region Procura por handle

        /// <summary>
        /// Exact match on Handle, or null when the card does not exist.
        /// </summary>
        public FoodsCartoes getCartaoPorHandle(int handle)
        {
            managerBll.Clear();
            List<FoodsCartoes> listaUnidades = managerBll.Consultar<FoodsCartoes>(x => x.Handle == handle).ToList();

            if (listaUnidades.Count > 0)
                return listaUnidades[0];
            else
                return null;
        }
        /// <summary>
        /// Exact match on Handle, or null when the table does not exist.
        /// </summary>
        public FoodsMesas getMesaPorHandle(int handle)
        {
            managerBll.Clear();
            List<FoodsMesas> listaUnidades = managerBll.Consultar<FoodsMesas>(x => x.Handle == handle).ToList();

            if (listaUnidades.Count > 0)
                return listaUnidades[0];
            else
                return null;
        }

        /// <summary>
        /// Finds the grouping row in which the given card is the grouped one, not the principal,
        /// returning the first match or null.
        /// </summary>
        public FoodsCartoesAgrupados getCartaoAgrupadoPorHandleCartaoAgrupado(int handleCartaoAgrupado)
        {
            managerBll.Clear();
            List<FoodsCartoesAgrupados> listaUnidades = managerBll.Consultar<FoodsCartoesAgrupados>(x => x.HandleCartaoAgrupado.Handle == handleCartaoAgrupado).ToList();

            if (listaUnidades.Count > 0)
                return listaUnidades[0];
            else
                return null;
        }

        /// <summary>
        /// Finds the grouping row in which the given table is the grouped one, not the principal,
        /// returning the first match or null.
        /// </summary>
        public FoodsMesasAgrupadas getMesaAgrupadaPorHandleMesaAgrupada(int handleMesaAgrupada)
        {
            managerBll.Clear();
            List<FoodsMesasAgrupadas> listaUnidades = managerBll.Consultar<FoodsMesasAgrupadas>(x => x.HandleMesaAgrupada.Handle == handleMesaAgrupada).ToList();

            if (listaUnidades.Count > 0)
                return listaUnidades[0];
            else
                return null;
        }

        #endregion       
    }
}
