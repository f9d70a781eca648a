/*
 * Implements the business rules for sales orders and their lines, installments, payments, lots,
 * purchase requests and temporary order copies, on top of NHibernate. Reads take three routes:
 * criteria or LINQ queries on new EntityManagerBLL or EntityManagerNHibernate instances, HQL or
 * native SQL strings, and named queries whose rows are built by the first constructor of a result
 * type. Writes take three forms: several Update calls inside one
 * BeginTransaction/CommitTransaction pair with rollback and rethrow, per-entity *AutoTransaction
 * calls, or a stored procedure reached through a named query. The static NHibernateSession
 * property returns whatever session NHibernateSessionManager.Instance supplies, so static and
 * instance methods share that session. Some list methods report "nothing found" as null and others
 * as an empty list, so each caller must know which convention a method follows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity;
using Zalneren.DAL;
using NHibernate.Criterion;
using Zalneren.Component.Infra.Util;
using FileHelpers;
using System.IO;
using NHibernate;
using NHibernate.Engine;
using NHibernate.Transform;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    public class PedidoBLL
    {
        /// <summary>
        /// Logger registered under the name "PedidoBLL". In this class only gerarTempPedidoDoPedido
        /// and gerarTempPedidoItemDoItemPedido write to it, logging the start and end of each copy
        /// stage so a failed copy can be traced to the stage where it stopped.
        /// </summary>
        public static readonly log4net.ILog Log = log4net.LogManager.GetLogger("PedidoBLL");

        /// <summary>
        /// Asks the session manager for the session on every access instead of caching it.
        /// Criteria, named queries and the ListPedidos session Clear all run in whatever session
        /// the manager returns at that moment.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Guards strings that are pasted into SQL IN lists or SET clauses. The pattern requires
        /// one or more integers, each with an optional minus sign and surrounding spaces, separated
        /// by commas. "12, -3,7" passes; "", "1,,2" and "1;2" fail. Null or a failing string raises
        /// ArgumentException, and a passing string is returned unchanged.
        /// </summary>
        private static string ValidarListaNumerica(string lista)
        {
            if (lista == null || !System.Text.RegularExpressions.Regex.IsMatch(lista, @"^\s*-?\d+\s*(,\s*-?\d+\s*)*$"))
                throw new ArgumentException("Lista de valores numéricos inválida.");

            return lista;
        }

        /// <summary>
        /// Filters on Inativo equal to the argument, so true returns the inactive deliverers and
        /// false the active ones. An empty result is returned as null, not as an empty list.
        /// </summary>
        public IList<Entregador> ListEntregador(bool status)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Entregador> vendedores = entityManager.List<Entregador>(Restrictions.Eq("Inativo", status));

            return vendedores.Count() > 0 ? vendedores : null;
        }

        /// <summary>
        /// Looks up the stock row for the item in the branch and returns its Localizacao. If
        /// several rows match, the first one returned is used. When none match the result is an
        /// empty string, never null.
        /// </summary>
        public string GetIteLocalizacao(int iteHandle, int filHandle)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            IList<Estoque> estoque = entityManager.List<Estoque>(Restrictions.Eq("FilHandle.Handle", filHandle)
                                                                                , Restrictions.Eq("IteHandle.Handle", iteHandle));
            if (estoque.Count > 0)
                return estoque[0].Localizacao;
            else
                return "";
        }

        /// <summary>
        /// Reads the order by handle and returns its PesHandle reference. The result is null both
        /// when the order does not exist and when the order has no person set.
        /// </summary>
        public Pessoas GetPessoaPedido(int handlePedido)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            IList<GPedidos> pedido = entityManager.List<GPedidos>(Restrictions.Eq("Handle", handlePedido));

            if (pedido.Count > 0)
                return pedido[0].PesHandle;
            else
                return null; 
        }

        /// <summary>
        /// Same lookup as GetPessoaPedido, returning the order's VenHandle. A missing order gives
        /// null.
        /// </summary>
        public Vendedores GetVendedorPedido(int handlePedido)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            IList<GPedidos> pedido = entityManager.List<GPedidos>(Restrictions.Eq("Handle", handlePedido));

            if (pedido.Count > 0)
                return pedido[0].VenHandle;
            else
                return null;
        }

        /// <summary>
        /// Same lookup again, returning the TraHandle of the order, or null when the order is not
        /// found.
        /// </summary>
        public Transportadoras GetTransportadoraPedido(int handlePedido)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            IList<GPedidos> pedido = entityManager.List<GPedidos>(Restrictions.Eq("Handle", handlePedido));

            if (pedido.Count > 0)
                return pedido[0].TraHandle;
            else
                return null;
        }

        /// <summary>
        /// Works in two steps. A native SQL query collects the handles of lots whose date lies
        /// within the last 30 days (datediff in days against the server's getdate). An HQL query
        /// then loads those lots as entities, newest handle first.
        /// </summary>
        public IList<PedidosLote> ListLotes()
        {
            System.Data.DataTable dt = new EntityManagerNHibernate().NativeQuery(@" select pl.handle from pedidos_lote pl
                                                                                    where datediff(day,data,getdate()) <= 30
                                                                                    order by pl.Handle desc ");

            // The list is seeded with "0" so the IN clause is never empty. With no rows the query
            // becomes "in (0)"; with rows 12 and 9 it becomes "in (0,12,9)".
            string strHandle = "0";
            foreach (System.Data.DataRow row in dt.Rows)
            {
                // The cast requires the handle column to come back as int. The lookup by "Handle"
                // matches the lower-case "handle" alias because DataTable column names are
                // case-insensitive by default.
                strHandle += "," + ((int)row["Handle"]).ToString();
            }

            // Reorders by handle descending because the IN list does not carry the order of the
            // first query.
            return new EntityManagerNHibernate().Query<PedidosLote>("select pl from PedidosLote pl where pl.Handle in (" + strHandle + ") order by pl.Handle desc ");
        }

        /// <summary>
        /// Builds HQL text from the two integers and compares them with the PedlHandle and
        /// EntHandle mappings. The query result is returned as is, without the null-on-empty rule
        /// used by ListPedidosPorLote.
        /// </summary>
        public IList<GPedidos> ListPedidosPorLoteEntregador(int lote, int entregador)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();

            IList<GPedidos> pedidos = entityManager.Query<GPedidos>("Select p from GPedidos p where p.PedlHandle = "+ lote.ToString() +"and p.EntHandle = "+entregador.ToString());

            return pedidos;
        }

        /// <summary>
        /// Lists every order attached to the lot. Returns null when the lot has no orders;
        /// getValidacoesAntesFaturamento, DesfazerLote and getLotePossuiPedido all test for that
        /// null.
        /// </summary>
        public IList<GPedidos> ListPedidosPorLote(int handleLote)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            IList<GPedidos> listPedidos = entityManager.List<GPedidos>(Restrictions.Eq("PedlHandle.Handle", handleLote));

            return listPedidos.Count > 0 ? listPedidos : null;
        }

        /// <summary>
        /// Restricts the lot's orders to FSituacao "Baixado" or "Baixa Parcial", the two states
        /// this class treats as already invoiced. Returns null when none match.
        /// </summary>
        public IList<GPedidos> ListPedidosFaturadosPorLote(int handleLote)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();

            IList<GPedidos> listPedidos = entityManager.List<GPedidos>(Restrictions.Eq("PedlHandle.Handle", handleLote)
                                                                       , Restrictions.Or(Restrictions.Eq("FSituacao", "Baixado"),
                                                                                         Restrictions.Eq("FSituacao", "Baixa Parcial")));

            return listPedidos.Count > 0 ? listPedidos : null;
        }

        /// <summary>
        /// Updates several orders in one native UPDATE. The handle argument is a comma list such as
        /// "10,11", checked by ValidarListaNumerica before being put in the IN clause. A null obs
        /// raises NullReferenceException at the ToString call.
        /// </summary>
        public void UpdateGPedidos(string handle, string  entregador, string  obs, DateTime data_saida)
        {
           
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();

            // The literal "NULL", in any letter case, is written unquoted so ENT_HANDLE is
            // cleared. Any other value must pass the numeric-list check or an ArgumentException
            // stops the update before SQL runs.
            string entregadorSql = string.Equals(entregador, "NULL", StringComparison.OrdinalIgnoreCase) ? "NULL" : ValidarListaNumerica(entregador);

            // Single quotes in obs are doubled so they stay inside the SQL string literal. The
            // date is written as yyyy-MM-dd HH:mm:ss, for example 2-digit month and 24-hour time,
            // so the text does not depend on the thread culture.
            System.Data.DataTable pedidos = entityManager.NativeQuery(@" UPDATE G_PEDIDOS SET ENT_HANDLE = " + entregadorSql +
                                                                   ", ENT_OBS = '" + obs.ToString().Replace("'", "''") +
                                                                   "',AUX_HORA_SAIDA = '" + data_saida.ToString("yyyy-MM-dd HH:mm:ss") +
                                                                   "'  WHERE HANDLE IN (" + ValidarListaNumerica(handle) + ") ");
        }

        /// <summary>
        /// Sets only AUX_HORA_SAIDA for the listed handles, using the same date format and list
        /// check as UpdateGPedidos. The deliverer and note columns are left untouched.
        /// </summary>
        public void UpdateDataImpressao(string handle, DateTime dataimpressao)
        {
           
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();

            System.Data.DataTable pedidos = entityManager.NativeQuery(@" UPDATE G_PEDIDOS SET AUX_HORA_SAIDA = '" + dataimpressao.ToString("yyyy-MM-dd HH:mm:ss") +
                                                                   "'  WHERE HANDLE IN (" + ValidarListaNumerica(handle) + ") ");
        }

        /// <summary>
        /// Calls Clear on a separate entity manager before querying, then returns the order's lines
        /// sorted by ascending handle. An order without lines gives an empty list, not null, so
        /// callers can iterate without a null check.
        /// </summary>
        public IList<GItensPed> ListItensPedido(GPedidos pedidos)
        {
            new EntityManagerBLL().Clear();

            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<GItensPed> itensPedidos = entityManager.Consultar <GItensPed>(x => x.GpeHandle == pedidos).OrderBy(y => y.Handle).ToList();

            return itensPedidos.Count > 0 ? itensPedidos : new List<GItensPed>();
        }

        /// <summary>
        /// Same pattern for the exceptions attached to one order line: Clear first, ascending
        /// handle, empty list when there are none.
        /// </summary>
        public IList<GItensPedExcecao> ListExcecoesItensPedido(GItensPed itemPedido)
        {
            new EntityManagerBLL().Clear();

            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<GItensPedExcecao> itensPedidosExc = entityManager.Consultar<GItensPedExcecao>(x => x.GipHandle == itemPedido).OrderBy(y => y.Handle).ToList();

            return itensPedidosExc.Count > 0 ? itensPedidosExc : new List<GItensPedExcecao>();
        }

        /// <summary>
        /// Returns only the lines of the order whose handle is greater than gipHandle, ascending.
        /// Passing the handle of the last line processed yields the lines that follow it; passing 0
        /// yields every line.
        /// </summary>
        public IList<GItensPed> ListItensPedidoGipHandleMaiorQue(GPedidos pedidos, int gipHandle)
        {
            new EntityManagerBLL().Clear();

            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<GItensPed> itensPedidos = entityManager.Consultar<GItensPed>(x => x.GpeHandle == pedidos && x.Handle > gipHandle).OrderBy(y => y.Handle).ToList();

            return itensPedidos.Count > 0 ? itensPedidos : new List<GItensPed>();
        }

        /// <summary>
        /// Keeps lines with a positive FSaldo and an FQtdRetirada of exactly zero. A line with
        /// balance 5 and 0.5 already withdrawn is excluded; a line with balance 0 is excluded
        /// whatever was withdrawn.
        /// </summary>
        public IList<GItensPed> ListItensNaoBaixadosPedido(GPedidos pedidos)
        {

            NHibernate.ICriteria criteria = NHibernateSession.CreateCriteria("GItensPed");

            criteria.Add(Restrictions.Eq("GpeHandle", pedidos))
                    .Add(Restrictions.Gt("FSaldo", decimal.Zero))
                    .Add(Restrictions.Eq("FQtdRetirada", decimal.Zero))
                    .AddOrder(Order.Asc("Handle"));

            return criteria.List<GItensPed>();
        }

        /// <summary>
        /// Skips lines without an item (IteHandle null) and sorts by descending handle. Returns an
        /// empty list when nothing matches. getListaHandleItensPedido and ListItensPedido(int,
        /// false) depend on this order and filter.
        /// </summary>
        public IList<GItensPed> ListItensPedidoPorGpeHandle(int handlePedido)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();

            List<GItensPed> itensPedidos = entityManager.Consultar <GItensPed>(x => x.GpeHandle.Handle == handlePedido && 
                                                                                x.IteHandle!= null).OrderByDescending(y => y.Handle).ToList();

            return itensPedidos.Count > 0 ? itensPedidos : new List<GItensPed>();
        }

        /// <summary>
        /// Queries the DTO mapping of the order lines, filtered through the GPedidosDTO
        /// association, in ascending handle order.
        /// </summary>
        public IList<GItensPedDTO> ListItensPedidoDTO(int handlePedido)
        {

            NHibernate.ICriteria criteria = NHibernateSession.CreateCriteria("GItensPedDTO");

            criteria.Add(Restrictions.Eq("GPedidosDTO.Handle", handlePedido))
                    .AddOrder(Order.Asc("Handle"));

            return criteria.List<GItensPedDTO>();
        }

        /// <summary>
        /// The two branches do not return the same shape. With somenteComSaldo the lines with
        /// FSaldo &gt; 0 come in ascending order and include lines without an item. Otherwise
        /// ListItensPedidoPorGpeHandle returns all lines with an item, in descending order.
        /// </summary>
        public IList<GItensPed> ListItensPedido(int gpeHandle, bool somenteComSaldo)
        {
            if (somenteComSaldo)
            {
                NHibernate.ICriteria criteria = NHibernateSession.CreateCriteria("GItensPed");

                criteria.Add(Restrictions.Eq("GpeHandle.Handle", gpeHandle))
                        .Add(Restrictions.Gt("FSaldo", decimal.Zero))
                        .AddOrder(Order.Asc("Handle"));

                return criteria.List<GItensPed>();
            }
            else
            {
                return ListItensPedidoPorGpeHandle(gpeHandle);
            }
        }

        public IList<GItensPed> ListRepeticoesDoItemNoPedido(IList<GItensPed> itensPedido, int handleItem, 
                                                            int handleDesconsiderar, bool apenasItensSemValor)
        {
            IList<GItensPed> ret = new List<GItensPed>();

            if(itensPedido != null)
            {
                // With apenasItensSemValor only lines whose ItemValor is exactly zero are kept,
                // for example free repetitions of the item.
                if (apenasItensSemValor)
                {
                    var grupItensPedido = itensPedido.Where(b => b.IteHandle.Handle == handleItem
                                                             && b.Handle != handleDesconsiderar
                                                             && b.ItemValor == decimal.Zero)
                                                             .GroupBy(b => b.Handle)
                                                             .Select(grp => grp);

                    if (grupItensPedido.Any())
                    {
                        foreach(var item in grupItensPedido.ToList())
                        {
                            ret.Add(item.First());
                        }
                    }
                }
                else
                {
                    var grupItensPedido = itensPedido.Where(b => b.IteHandle.Handle == handleItem
                                                                 && b.Handle != handleDesconsiderar)
                                                                 .GroupBy(b => b.Handle)
                                                                 .Select(grp => grp);

                    if (grupItensPedido.Any())
                    {
                        foreach (var item in grupItensPedido.ToList())
                        {
                            ret.Add(item.First());
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Sums ItemTotal over the list. A null or empty list gives zero.
        /// setAtualizarCamposNaoEditaveisItens and getValidarTotalPedido use this sum as the
        /// order's item total.
        /// </summary>
        public decimal getTotalItensLista(IList<GItensPed> listItem)
        {
            decimal total = listItem != null ? listItem.Select(p => p.ItemTotal).Sum() : decimal.Zero;

            return total;
        }

        /// <summary>
        /// Sums QtdContratada over the list, with zero for a null or empty list.
        /// </summary>
        public decimal getTotalQtdContratada(IList<GItensPed> listItem)
        {
            decimal total = listItem != null ? listItem.Select(p => p.QtdContratada).Sum() : decimal.Zero;

            return total;
        }

        /// <summary>
        /// Sums ItemQuant over the list, with zero for a null or empty list.
        /// </summary>
        public decimal getTotalItemQtd(IList<GItensPed> listItem)
        {
            decimal total = listItem != null ? listItem.Select(p => p.ItemQuant).Sum() : decimal.Zero;

            return total;
        }

        /// <summary>
        /// Runs the named query f_Est_Item with the item and branch handles.
        /// AliasToBeanConstructorResultTransformer passes each row's columns, in order, to the
        /// first constructor of f_Est_Item, so the column order must match that constructor's
        /// parameters.
        /// </summary>
        public static List<f_Est_Item> ConsultaQtdeEstoque(int handleItem, int handleFilial)
        {
            try
            {
                IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("f_Est_Item");

                iQuery.SetInt32("Item", handleItem);
                iQuery.SetInt32("Filial", handleFilial);


                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_Est_Item).GetConstructors()[0]));

                // The "as" cast gives null if NHibernate returns a list that is not a List<T>, so
                // callers must accept a null result.
                return iQuery.List<f_Est_Item>() as List<f_Est_Item>;

            }
            catch (Exception ex)
            {
                // An exception that wraps an inner one is replaced by the inner exception, so the
                // caller sees the database error rather than the NHibernate wrapper. Exceptions
                // without an inner one are rethrown with "throw;".
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Same pattern as ConsultaQtdeEstoque for the named query f_PedV_Item, with the Item and
        /// Filial parameters and rows built by the first constructor of f_PedV_Item.
        /// </summary>
        public static List<f_PedV_Item> ConsultaQtdePedido(int handleItem, int handleFilial)
        {
            try
            {
                IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("f_PedV_Item");

                iQuery.SetInt32("Item", handleItem);
                iQuery.SetInt32("Filial", handleFilial);


                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_PedV_Item).GetConstructors()[0]));

                return iQuery.List<f_PedV_Item>() as List<f_PedV_Item>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Same pattern for the named query f_PedC_Item, with the same two parameters and the same
        /// unwrapping of inner exceptions.
        /// </summary>
        public static List<f_PedC_Item> ConsultaQtdeCompra(int handleItem, int handleFilial)
        {
            try
            {
                IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("f_PedC_Item");

                iQuery.SetInt32("Item", handleItem);
                iQuery.SetInt32("Filial", handleFilial);


                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_PedC_Item).GetConstructors()[0]));

                return iQuery.List<f_PedC_Item>() as List<f_PedC_Item>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Runs f_GIPQtdRetirada for a single order line. ConsultaGipBaixaParcial reads the
        /// QUANTIDADE of the first row of this result.
        /// </summary>
        public static List<f_GIPQtdRetirada> get_GipQtdRetirada(int gipHandle)
        {
            try
            {
                IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("f_GIPQtdRetirada");

                iQuery.SetInt32("GIP_Handle", gipHandle);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_GIPQtdRetirada).GetConstructors()[0]));

                return iQuery.List<f_GIPQtdRetirada>() as List<f_GIPQtdRetirada>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Runs the caller's HQL text unchanged and maps the results to Fmtpedido. The caller owns
        /// both the query text and its parameters.
        /// </summary>
        public IList<Fmtpedido> QueryFormatoPedido(string sql)
        {
            return new EntityManagerNHibernate().Query<Fmtpedido>(sql);
        }

        /// <summary>
        /// Lists the stored installments of the order. Returns null when there are none, which
        /// ListpGeraParcelas and setSalvarListaParcelas turn into an empty list.
        /// </summary>
        public IList<GPedidosParc> ListPedidosParc(GPedidos pedidos)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();

            IList<GPedidosParc> pedidosParc = entityManager.List<GPedidosParc>(Restrictions.Eq("GpeHandle", pedidos));

            return pedidosParc.Count > 0 ? pedidosParc : null;
        }

        /// <summary>
        /// Converts the stored installments into p_Gera_Parcelas entries numbered 1, 2, 3… in the
        /// order the query returned them. A stored Entrada of 1 becomes true and any other value
        /// false. An order without installments gives an empty list.
        /// </summary>
        public IList<p_Gera_Parcelas> ListpGeraParcelas(GPedidos pedidos)
        {
            IList<GPedidosParc> pedidosParc = ListPedidosParc(pedidos);

            if (pedidosParc == null)
                pedidosParc = new List<GPedidosParc>();

            IList<p_Gera_Parcelas> parcelas = new List<p_Gera_Parcelas>();
            int iParcela = 1;

            foreach (GPedidosParc p in pedidosParc)
            {
                p_Gera_Parcelas parc = new p_Gera_Parcelas(iParcela, p.Vencimento, p.Valor,
                                                           p.TpdocHandle, p.CheBanco, p.CheAgencia,
                                                           p.CheConta, p.CheCheque, p.CheEmitente,
                                                           p.CheEmitenteCpfCnpj, p.CheEmitenteFone,
                                                           p.NrAutorizacaoCartao, 
                                                           p.Entrada == 1,
                                                           p.Observacao);
                parcelas.Add(parc);

                iParcela++;
            }

            return parcelas;
        }

        /// <summary>
        /// Loads the order by handle through EntityManagerNHibernate.Load. The result for a missing
        /// handle depends on that call.
        /// </summary>
        public GPedidos LoadPedido(int handle)
        {
            return new EntityManagerNHibernate().Load<GPedidos>(handle);
        }

        /// <summary>
        /// Loads one order line by handle in the same way. gerarSolicitacaoPedidoCompra uses it
        /// once for the header and once for each requested line.
        /// </summary>
        public GItensPed LoadItensPedido(int handle)
        {
            return new EntityManagerNHibernate().Load<GItensPed>(handle);
        }

        /// <summary>
        /// Returns open orders of a model, optionally for one person. Open means Inativo and Oculto
        /// not true (null counts as false) and FSituacao "Pendente" or "Baixa Parcial". A null
        /// model skips both queries, so the result is null whatever the person. An empty match also
        /// gives null.
        /// </summary>
        public IList<GPedidos> ListPedidosAbertosPorModeloPessoa(Modelos modelo, Pessoas pessoa)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            IList<GPedidos> pedidos = new List<GPedidos>();

             if (modelo != null && pessoa == null)
                pedidos = entityManager.Consultar<GPedidos>(x => x.Modelo == modelo
                                                                    && x.Inativo != true
                                                                    && x.Oculto != true
                                                                    && (x.FSituacao == "Pendente" || x.FSituacao == "Baixa Parcial")).ToList();
            else if (modelo != null && pessoa != null)
                pedidos = entityManager.Consultar<GPedidos>(x => x.PesHandle == pessoa 
                                                                    && x.Modelo == modelo 
                                                                    && x.Inativo != true
                                                                    && x.Oculto != true
                                                                    && (x.FSituacao == "Pendente" || x.FSituacao == "Baixa Parcial")).ToList();

            return pedidos.Count > 0 ? pedidos : null;
        }

        /// <summary>
        /// Runs pPedido_Gerar_OS with the order, the product and service note types and the user.
        /// Rows are built by the first constructor of pPedido_Gerar_OS.
        /// </summary>
        public static List<pPedido_Gerar_OS> GetHandleOS(int pedido, int  tipoNotaProd, int tipoNotaServ, string usuario)
        {
            try
            {
                IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("pPedido_Gerar_OS");

                iQuery.SetInt32("p_HandleGPedido", pedido);
                iQuery.SetInt32("p_HandleTipoNotaProduto", tipoNotaProd);
                iQuery.SetInt32("p_HandleTipoNotaServico", tipoNotaServ);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pPedido_Gerar_OS).GetConstructors()[0]));

                return iQuery.List<pPedido_Gerar_OS>() as List<pPedido_Gerar_OS>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw ex;
            }

        }

        /// <summary>
        /// Fills the order fields the screen cannot edit. It only changes the object; the caller
        /// must persist it. The order must have a TpedHandle, whose Modelo is copied over.
        /// </summary>
        public void setAtualizarCamposNaoEditaveis(GPedidos pedido, decimal qtdContratada)
        {
            pedido.Modelo = pedido.TpedHandle.Modelo;

            // A false Inativo is stored as null. The "Inativo is null or equals pedOculto" filter
            // of ListPedidos therefore finds the order as active.
            if (pedido.Inativo == false)
                pedido.Inativo = null;

            pedido.QtdContratada = qtdContratada;

            // Address, postal code, number and complement are copied from the delivery address
            // PecHandle, and the email from the person. Any of these becomes null when its source
            // reference is missing.
            pedido.CliEndereco = pedido.PecHandle != null ? pedido.PecHandle.Endereco : null;
            pedido.CliCep = pedido.PecHandle != null ? pedido.PecHandle.Cep : null;
            pedido.CliNumeroEndereco = pedido.PecHandle != null ? pedido.PecHandle.Numero : null;
            pedido.CliComplemento = pedido.PecHandle != null ? pedido.PecHandle.Complemento : null;
            pedido.CliEmail = pedido.PesHandle != null ? pedido.PesHandle.Email1 : null;
        }

        /// <summary>
        /// Runs the caller's HQL and maps the results to PedidosLote.
        /// </summary>
        public IList<PedidosLote> QueryPedidosLote(string sql)
        {
            return new EntityManagerNHibernate().Query<PedidosLote>(sql);
        }

        /// <summary>
        /// Picks the line with the given handle from an in-memory list. The line must be present:
        /// no match raises ArgumentOutOfRangeException, and a null list fails inside Where.
        /// </summary>
        public GItensPed getItemPedidoDaLista(IList<GItensPed> listItensPedido, int gipHandle)
        {
            List<GItensPed> listGipFiltrada = listItensPedido.Where(itemPedido => itemPedido.Handle == gipHandle).ToList();

            return listGipFiltrada[0];
        }

        /// <summary>
        /// Synchronizes the stored installments with the screen list by position: index 0 on screen
        /// overwrites stored index 0, and so on. The stored list is first padded with new rows or
        /// trimmed from the end until both lists have the same length. Then every field is copied
        /// and each row is inserted or updated.
        /// </summary>
        public static bool setSalvarListaParcelas(GPedidos Pedido,
                                                    IList<p_Gera_Parcelas> listParcTela,
                                                    IList<GPedidosParc> listParcBanco)
        {
            if (listParcBanco == null)
                listParcBanco = new List<GPedidosParc>();

            int i = 0;

            // A null screen list deletes every stored installment. RemoveAt keeps i at 0, so the
            // loop always deletes the current first element until the list is empty.
            if (listParcTela == null)
            {
                while (i < listParcBanco.Count)
                {
                    new EntityManagerBLL().DeleteAutoTransaction(listParcBanco[i]);
                    listParcBanco.RemoveAt(i);
                }

                return true;
            }
            else
            {
                // Example: 3 installments on screen and 2 stored. One new GPedidosParc is appended
                // with a freshly generated handle and Acao "Insert".
                if (listParcTela.Count > listParcBanco.Count)
                {
                    for (i = 0; i < listParcTela.Count; i++)
                    {
                        if (i >= listParcBanco.Count)
                        {
                            GPedidosParc parc = new GPedidosParc();

                            // The handle is allocated from the G_pedidos_Parc sequence before the
                            // row exists, so the later InsertAutoTransaction receives a complete
                            // key.
                            parc.Handle = new HandleBLL().GeraHandle("G_pedidos_Parc", 1);
                            parc.Acao = "Insert";

                            listParcBanco.Add(parc);
                        }
                    }
                }
                else if (listParcTela.Count < listParcBanco.Count)
                {
                    i = 0;
                    // Example: 1 on screen and 3 stored. Indexes 1 and 2 are deleted; i only
                    // advances while it is below the screen count, so the row at index 0 is kept
                    // for update.
                    while (i < listParcBanco.Count)
                    {
                        if (i >= listParcTela.Count)
                        {
                            new EntityManagerBLL().DeleteAutoTransaction(listParcBanco[i]);
                            listParcBanco.RemoveAt(i);
                        }
                        else
                        {
                            i++;
                        }
                    }
                }

                // After the resize both lists have the same length, so listParcTela[i] is valid
                // for every stored index.
                for (i = 0; i<listParcBanco.Count; i++)
                {
                    p_Gera_Parcelas parcTela = listParcTela[i];
                    GPedidosParc parcBanco = listParcBanco[i];

                    parcBanco.GpeHandle = Pedido;
                    parcBanco.TpdocHandle = parcTela.Tipo_de_Documento_Parcela;
                    // The screen boolean becomes the byte stored in Entrada: 1 for true, 0 for
                    // false. ListpGeraParcelas reverses this mapping.
                    parcBanco.Entrada = parcTela.Gerar_Parcela_Baixada == true ? (byte)1 : (byte)0;
                    // Parcela is a byte, so the screen id must stay within 0–255.
                    parcBanco.Parcela = (byte)parcTela.Id_Parcela;
                    parcBanco.Vencimento = parcTela.Vencimento_da_Parcela;
                    parcBanco.Valor = parcTela.Valor_da_Parcela;
                    parcBanco.Alterado = (byte)parcTela.alterado;
                    parcBanco.CheBanco = parcTela.ChBanco;
                    parcBanco.CheAgencia = parcTela.ChAgencia;
                    parcBanco.CheConta = parcTela.ChConta;
                    parcBanco.CheCheque = parcTela.ChCheque;
                    parcBanco.CheEmitente = parcTela.ChEmitente;
                    parcBanco.CheEmitenteCpfCnpj = parcTela.ChEmitenteCpfCnpj;
                    parcBanco.CheEmitenteFone = parcTela.ChEmitenteFone;
                    // The payment condition is taken from the order, not from the screen entry, so
                    // every installment carries the order's current CndHandle.
                    parcBanco.CndHandle = Pedido.CndHandle;
                    parcBanco.Observacao = parcTela.Observacao;
                    parcBanco.NrAutorizacaoCartao = parcTela.NrAutorizacaoCartao;
                }

                // Rows added above carry Acao "Insert" and are inserted; every other row is
                // updated with its existing handle.
                foreach (GPedidosParc parc in listParcBanco)
                {
                    if (parc.Acao == "Insert")
                        new EntityManagerBLL().InsertAutoTransaction(parc);
                    else
                        new EntityManagerBLL().UpdateAutoTransaction(parc, parc.Handle);
                }


                return true;
            }
        }

        /// <summary>
        /// Changes the order type, model, approval user and date and the cost centre, then writes
        /// them in one transaction. The order is loaded before Clear and then passed explicitly to
        /// Update with its handle. On failure the transaction is rolled back and the exception
        /// rethrown.
        /// </summary>
        public void GerarOSPedido(int handlePedido, Tipopedido tipopedido, Modelos modelo, string usuario, DateTime data, LgCentcust centrocusto)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();

            GPedidos pedido = entityManager.Load<GPedidos>(handlePedido);

            try
            {
                entityManager.Clear();
                entityManager.BeginTransaction();

                pedido.TpedHandle = tipopedido;
                pedido.Modelo = modelo;
                pedido.AprovacaoUsu = usuario;
                pedido.AprovacaoData = data;
                pedido.LgCcHandle = centrocusto;

                entityManager.Update(pedido, handlePedido);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Finds the cost centre whose NCdCCusto equals the code. Returns the first match, or null
        /// when there is none.
        /// </summary>
        public LgCentcust GetCentroCustoPorCod(int codigo)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<LgCentcust> centrocusto = entityManager.List<LgCentcust>(Restrictions.Eq("NCdCCusto", Convert.ToInt32(codigo)));

            if (centrocusto.Count > 0)
                return centrocusto[0];
            else
                return null;
        }

        /// <summary>
        /// Returns true when the order has at least one line for the given item handle.
        /// </summary>
        public bool ValidaIteGenerico(int handlePedido, int ite_handle)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            IList<GItensPed> item = entityManager.List<GItensPed>(Restrictions.And(Restrictions.Eq("GpeHandle.Handle", handlePedido), Restrictions.Eq("IteHandle.Handle", ite_handle)));

            return item.Count > 0;
        }

        /// <summary>
        /// Loads the order, sets only its Modelo and updates it in its own transaction, with
        /// rollback and rethrow on error.
        /// </summary>
        public void AlterarModelo(int handlePedido, Modelos modelos)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();

            GPedidos pedido = entityManager.Load<GPedidos>(handlePedido);

            try
            {
                entityManager.BeginTransaction();

                pedido.Modelo = modelos;

                entityManager.Update(pedido, handlePedido);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Writes the order with the model loaded by LoadModelo(0) and DataFinalizado set to
        /// today's date without the time, in a single transaction.
        /// </summary>
        public void FinalizarPedido(GPedidos pedidos)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();

            try
            {
                entityManager.BeginTransaction();

                pedidos.Modelo = new ModelosBLL().LoadModelo(0);
                pedidos.DataFinalizado = DateTimeUtil.RemoveHoras(DateTime.Now);

                entityManager.Update(pedidos, pedidos.Handle);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Deletes an order through the stored procedure p_Excluir_Pedido. When usarTransacao is
        /// false the caller owns the transaction and this method neither commits nor rolls back.
        /// The procedure's result list is discarded; success is reported as true, and any failure
        /// surfaces as an exception, never as false.
        /// </summary>
        public bool ExcluirPedido(int handlePedido, string usuario, bool usarTransacao = true, bool criarLog = false, string motivoExclusao = "")
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            if (usarTransacao)
                entityManager.BeginTransaction();

            try
            {
                // The deletion log is written before p_Excluir_Pedido runs, inside the same
                // transaction when usarTransacao is true, so the log procedure still finds the
                // order.
                if (criarLog)
                    GerarLogExclusaoPedido(handlePedido, usuario, motivoExclusao);

                IQuery iQuery = NHibernateSession.GetNamedQuery("p_Excluir_Pedido");

                //Params
                iQuery.SetInt32("p_HandlePedido", handlePedido);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Excluir_Pedido).GetConstructors()[0]));

                var retorno = (iQuery.List<p_Excluir_Pedido>() as List<p_Excluir_Pedido>);

                if (usarTransacao)
                    entityManager.CommitTransaction();

                return true;
            }
            catch (Exception ex)
            {
                if (usarTransacao)
                    entityManager.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Static variant of ExcluirPedido with three steps in a fixed order. It first detaches the
        /// note lines that point at this order's lines (DesfazerVinculoPedidoNota), then optionally
        /// writes the log, then runs p_Excluir_Pedido.
        /// </summary>
        public static bool ExcluirPedidoRotinaExclusao(int handlePedido, string usuario, bool usarTransacao, bool criarLog, string motivoExclusao)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            if (usarTransacao)
                entityManager.BeginTransaction();

            try
            {
                DesfazerVinculoPedidoNota(handlePedido);

                if (criarLog)
                    GerarLogExclusaoPedido(handlePedido, usuario, motivoExclusao);

                IQuery iQuery = NHibernateSession.GetNamedQuery("p_Excluir_Pedido");

                //Params
                iQuery.SetInt32("p_HandlePedido", handlePedido);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Excluir_Pedido).GetConstructors()[0]));

                var retorno = (iQuery.List<p_Excluir_Pedido>() as List<p_Excluir_Pedido>);

                if (usarTransacao)
                    entityManager.CommitTransaction();

                return true;
            }
            catch (Exception ex)
            {
                if (usarTransacao)
                    entityManager.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Runs p_LimpaPedidosFoods for a date range inside one transaction. The order type list is
        /// passed as a string parameter, not pasted into SQL. Returns true, or rolls back and
        /// rethrows, preferring the inner exception.
        /// </summary>
        public static bool ExcluirPedidoRotinaExclusaoLista(DateTime datai, DateTime dataf, string listaTipoPedido)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            entityManager.BeginTransaction();

            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("p_LimpaPedidosFoods");

                //Params
                iQuery.SetDateTime("DataI", datai);
                iQuery.SetDateTime("DataF", dataf);
                iQuery.SetString("TipoPedido", listaTipoPedido);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_LimpaPedidosFoods).GetConstructors()[0]));

                var retorno = (iQuery.List<p_LimpaPedidosFoods>() as List<p_LimpaPedidosFoods>);

                entityManager.CommitTransaction();

                return true;
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Deletes one order line through p_Excluir_Pedido_Item in its own transaction. The
        /// procedure result is ignored; errors roll back and are rethrown.
        /// </summary>
        public bool ExcluirItemPedido(int handleItemPedido, string usuario)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            entityManager.BeginTransaction();

            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("p_Excluir_Pedido_Item");

                //Params
                iQuery.SetInt32("p_HandleItemPedido", handleItemPedido);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Excluir_Pedido_Item).GetConstructors()[0]));

                var retorno = (iQuery.List<p_Excluir_Pedido_Item>() as List<p_Excluir_Pedido_Item>);

                entityManager.CommitTransaction();

                return true;
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Runs p_DuplicarPedido with the source order, the user and an option code, and returns
        /// the procedure rows built by the first constructor of p_DuplicarPedido.
        /// </summary>
        public static List<Zalneren.Entity.Procedures.p_DuplicarPedido> DuplicarPedido(int handlePedido, string usuario, int opcao)
        {
            try
            {
                NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("p_DuplicarPedido");

                // Atribui Valor ao Parâmetro  
                iQuery.SetInt32("p_HandlePedido", handlePedido);
                iQuery.SetString("p_Usuario", usuario);
                iQuery.SetInt32("p_Opcao", opcao);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.p_DuplicarPedido).GetConstructors()[0]));

                return iQuery.List<Zalneren.Entity.Procedures.p_DuplicarPedido>() as List<Zalneren.Entity.Procedures.p_DuplicarPedido>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Runs p_DuplicarPedidoAgendadoFoods for one order and user, with the same row mapping and
        /// exception unwrapping as DuplicarPedido.
        /// </summary>
        public static List<Zalneren.Entity.Procedures.p_DuplicarPedidoAgendadoFoods> DuplicarPedidoAgendadoFoods(int handlePedido, string usuario)
        {
            try
            {
                NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("p_DuplicarPedidoAgendadoFoods");

                // Atribui Valor ao Parâmetro  
                iQuery.SetInt32("p_HandlePedido", handlePedido);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.p_DuplicarPedidoAgendadoFoods).GetConstructors()[0]));

                return iQuery.List<Zalneren.Entity.Procedures.p_DuplicarPedidoAgendadoFoods>() as List<Zalneren.Entity.Procedures.p_DuplicarPedidoAgendadoFoods>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Returns the order itself together with every order whose GpeHandleOrigem points to it.
        /// Null when none of them exist.
        /// </summary>
        public IList<GPedidos> GetPedidoOrigem(int pedido)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();

            IList<GPedidos> ped = entityManager.List<GPedidos>(Restrictions.Or(Restrictions.Eq("GpeHandleOrigem", pedido), Restrictions.Eq("Handle", pedido)));

            return ped.Count > 0 ? ped : null;
        }

        /// <summary>
        /// Sets Oculto on every order of a comma-separated handle list inside one transaction. When
        /// no order is found it returns before opening the transaction.
        /// </summary>
        public void OcultarPedido(string listaHandle)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            IList<GPedidos> pedidos = ListRegistros(listaHandle);

            if (pedidos == null)
                return;

            try
            {
                entityManager.BeginTransaction();

                foreach (GPedidos p in pedidos)
                {
                    p.Oculto = true;
                    entityManager.Update(p, p.Handle);
                }

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Splits the text on commas and passes the pieces to an In restriction on Handle. A null
        /// argument fails in Split. An empty result gives null.
        /// </summary>
        public IList<GPedidos> ListRegistros(string listaHandle)
        {
            string[] handle = listaHandle.Split(',');
            IList<GPedidos> result = new EntityManagerNHibernate().List<GPedidos>(
                                                                                new ICriterion[] { Restrictions.In("Handle", handle) }, true);

            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// Moves the order-level discount onto the lines, then clears the discount on the order.
        /// The lines and the order are updated in one transaction, the installments are
        /// recalculated from the new total, and the log is written only after commit. A null order
        /// does nothing.
        /// </summary>
        public void DistribuirDescontoItens(GPedidos pedido, string usuario)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();

            if (pedido != null)
            {
                IList<GItensPed> listItem = new PedidoBLL().ListItensPedido(pedido);

                decimal descont = 0;
                decimal subtot = 0;
                decimal descPorcItem = 0;

                // The percentage is rounded to 2 places with decimal.Round, which rounds midpoints
                // to even: 12.345 becomes 12.34.
                descPorcItem = decimal.Round(pedido.DescontoPorc, 2);

                try

                {
                    entityManager.BeginTransaction();

                    int i = 0;
                    for (i = 0; i < listItem.Count; i++)
                    {
                        // When the rounded percentage is zero, every line discount is reset to
                        // zero, not kept.
                        if (descPorcItem == 0)
                        {
                            listItem[i].ItemDesconto = 0;
                        }
                        else
                        {
                            if (i == listItem.Count - 1) //é o último do array
                            {

                                // The last line receives what the other lines did not absorb. With
                                // 10% and TotalDesconto 10.00 over lines of 33.33, 33.33 and
                                // 33.34, the first two get 3.33 each (6.66), and the last gets
                                // 10.00 − 6.66 = 3.34. The sum then equals TotalDesconto exactly.
                                // This relies on DescontoPorc and TotalDesconto describing the
                                // same discount.
                                listItem[i].ItemDesconto = listItem[i].ItemDesconto + pedido.TotalDesconto - descont;

                            }
                            else
                            {
                                // The share is added to the discount the line already had, so
                                // earlier line discounts are kept on top of the distributed
                                // amount.
                                decimal descontoItem = decimal.Round((listItem[i].ItemTotal * descPorcItem / 100), 2);
                                listItem[i].ItemDesconto = listItem[i].ItemDesconto + descontoItem;

                                descont = descont + descontoItem; //descont + valor
                            }
                        }

                        // The line total is recomputed as subtotal minus discount plus surcharge,
                        // and the discount percentage is derived back from the subtotal. Example:
                        // subtotal 33.34, discount 3.34 gives total 30.00 and 10.02%. A zero
                        // subtotal gives 0% instead of a division by zero.
                        listItem[i].ItemTotal = (listItem[i].ItemSubtotal - listItem[i].ItemDesconto) + listItem[i].ValorAcrescimo;
                        listItem[i].ItemDescPorc = listItem[i].ItemSubtotal > 0 ? decimal.Round((listItem[i].ItemDesconto * 100) / listItem[i].ItemSubtotal, 2) : 0;

                        subtot = subtot + listItem[i].ItemTotal;

                        entityManager.Update(listItem[i], listItem[i].Handle);
                    }

                    //Zera Campos de Desconto no Pedido
                    pedido.TotalDesconto = 0;
                    pedido.DescontoPorc = 0;
                    // The sum of the new line totals becomes both TotalItens and Total. In the
                    // example above that is 90.00, matching the rule later checked by
                    // getValidarTotalPedido.
                    pedido.TotalItens = subtot;
                    pedido.Total = subtot;

                    entityManager.Update(pedido, pedido.Handle);

                    // The installments are recalculated against the new Total before commit, so
                    // the stored installments follow the discounted value.
                    new PedidoBLL().AtualizarValorParcelas(pedido);

                    entityManager.CommitTransaction();

                    new LogGeralBLL().setLogGeral("G_ITENS_PED", pedido.Handle, "UPDATE", "O usuário confirmou a distribuição de desconto do pedido para os itens do pedido", usuario);
                }
                catch (Exception ex)
                {
                    entityManager.RollBackTransaction();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Stores the financial status decision on the order: the motive, the status code, the
        /// manager's note, and the time and user. It runs in one transaction and logs after commit.
        /// </summary>
        public void AlterarStatusPedido(int handlePedido, string motivo, string status, string obs, string usuario)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            GPedidos pedido = entityManager.Load<GPedidos>(handlePedido);

            try
            {
                entityManager.BeginTransaction();

                // A null motive is stored as an empty string. A motive longer than 1940 characters
                // is cut to 1940 and given a 54-character notice, for 1994 characters in total.
                pedido.MotivoBloqueio = motivo == null ? ""
                                            : motivo.Length > 1940 ? motivo.Substring(0, 1940) + " [..] AS INFORMAÇÕES RESTANTES NÃO PODEM SER EXIBIDAS!" 
                                            : motivo;

                pedido.Financeiro = status;
                pedido.GerenteObs = obs;
                pedido.FinData = System.DateTime.Now;
                pedido.FinUsu = usuario;

                entityManager.Update(pedido, handlePedido);

                entityManager.CommitTransaction();

                new LogGeralBLL().setLogGeral("G_PEDIDOS", handlePedido, "UPDATE", "O usuário alterou o status do pedido.", usuario);
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Joins the handles of the order's lines that have an item into a comma list. Because the
        /// source is sorted descending, handles 11 and 12 give "12,11". An order without such lines
        /// gives "".
        /// </summary>
        public string getListaHandleItensPedido(int pedido)
        {
            IList<GItensPed> item = new PedidoBLL().ListItensPedidoPorGpeHandle(pedido);

            string listaHandle = "";

            for(int i=0; i<item.Count; i++)
            {
                if (listaHandle == "")
                    listaHandle = item[i].Handle.ToString();
                else
                    listaHandle = listaHandle + "," + item[i].Handle.ToString();
            }

            return listaHandle;
        }

        /// <summary>
        /// Checks a lot before invoicing and returns the first failing message, or "" when all
        /// checks pass. The checks run in order: the lot has orders, then a note date, then an exit
        /// date.
        /// </summary>
        public static string getValidacoesAntesFaturamento(PedidosLote Lote)
        {
            IList<GPedidos> listpedidos = new PedidoBLL().ListPedidosPorLote(Lote.Handle);

            if (listpedidos == null || listpedidos.Count == 0)
                return "O Lote não possui Pedido.";

            if (Lote != null && !Lote.NtaData.HasValue)
                return "O Lote não possui Data para Nota.";

            if (Lote != null && !Lote.NtaDataSaida.HasValue)
                return "O Lote não possui Data Saída.";

            return "";
        }

        /// <summary>
        /// Checks one order before invoicing and returns the first failing message, or "" when none
        /// fails. Each message starts with "Pedido=&lt;handle&gt; -&gt;", for example "Pedido=15
        /// -&gt; financeiro com status (Aguarda Liberação)."
        /// </summary>
        public static string getValidacoesAntesFaturamento(GPedidos Pedido, PedidosLote Lote)
        {
            int handleTipoNota = 0;

            // The note type is chosen by precedence: the order's own TnoHandle when positive, then
            // the lot's note type, then the note type of the order type. A result of 0 means none
            // of the three is set.
            if (Pedido.TnoHandle > 0)
                handleTipoNota = Pedido.TnoHandle;
            else if (Lote != null && Lote.TnoHandle != null)
                handleTipoNota = Lote.TnoHandle.Handle;
            else if (Pedido.TpedHandle != null && Pedido.TpedHandle.TnoHandle != null)
                handleTipoNota = Pedido.TpedHandle.TnoHandle.Handle;

            if (handleTipoNota == 0)
                return "Pedido=" + Pedido.Handle.ToString() + " -> não informado Tipo de Nota.";

            // Orders that are "Baixado", "Cancelado" or "Baixa Parcial" are rejected; the other
            // states go on to the next check.
            if (Pedido.FSituacao == "Baixado" || Pedido.FSituacao == "Cancelado" || Pedido.FSituacao == "Baixa Parcial")
                return "Pedido=" + Pedido.Handle.ToString() + " -> não pode ser faturado na situação '" + Pedido.FSituacao.ToString() + "'.";

            // The conference check only applies while the financial status is not "L". A liberated
            // order skips it, and an unliberated order that also awaits conference reports the
            // conference first. The check reads TpedHandle, so the order type must be set here.
            if (Pedido.Financeiro != "L" && Pedido.TpedHandle.UtilizaConferencia &&
                Pedido.PedidoEstaConferido != true)
                return "Pedido=" + Pedido.Handle.ToString() + " -> Pedido Aguardando Conferência!";

            // Any status other than "L" stops invoicing. "A" is reported as "Aguarda Liberação"
            // and every other value as "Não Liberado".
            if (Pedido.Financeiro != "L")
                return "Pedido=" + Pedido.Handle.ToString() + " -> financeiro com status (" + (Pedido.Financeiro == "A" ? "Aguarda Liberação" : "Não Liberado") + ").";

            TipoNotaBLL blltipoNota = new TipoNotaBLL();

            // When the note type generates commission, the order must have a seller. Comissao is
            // converted with Convert.ToBoolean, so a numeric 0 means no commission and any other
            // number means commission.
            if (System.Convert.ToBoolean(blltipoNota.LoadTipoNota(handleTipoNota).Comissao) && Pedido.VenHandle == null)
                return "Pedido=" + Pedido.Handle.ToString() + " -> não informado Vendedor.";

            if (Pedido.ExportadoPdv)
                return "Pedido=" + Pedido.Handle.ToString() + " -> não pode ser faturado porque foi exportado para o PDV.";

            // The last check reloads the lines and compares their sum with the stored totals
            // through getValidarTotalPedido.
            if (!getValidarTotalPedido(Pedido, new PedidoBLL().ListItensPedido(Pedido)))
                return "Pedido=" + Pedido.Handle.ToString() + " -> não pode ser faturado porque o total está incorreto.";

            return "";
        }

        /// <summary>
        /// Checks that the line totals equal TotalItens exactly and that Total equals _Total
        /// rounded to 2 places. When parameter GERAL/CLIENTE is "TELBEBEX", the check is skipped and
        /// always passes.
        /// </summary>
        public static bool getValidarTotalPedido(GPedidos pedido, IList<GItensPed> listItemPedido)
        {
            // The parameter value is upper-cased before the comparison, so the match ignores
            // letter case.
            bool clienteTelbebex = (new ParametrosBLL().getValorParametro("GERAL", "CLIENTE")).ToUpper() == "TELBEBEX";

            if (clienteTelbebex)
                return true;

            decimal _totalItem = new PedidoBLL().getTotalItensLista(listItemPedido);

            if (_totalItem != pedido.TotalItens)
                return false;

            // Math.Round with 2 places rounds midpoints to even: a _Total of 15.505 becomes 15.50
            // and a _Total of 15.515 becomes 15.52, and Total must equal that result.
            if (pedido.Total != Math.Round(pedido._Total, 2))
                return false;

            return true;
        }

        /// <summary>
        /// Hands invoicing of one order to the procedure pPedido_Gerar_Faturamento. recalcParcelas
        /// is passed as an integer flag and handleCaixaTerminal as the cash terminal handle. The
        /// procedure's rows come back built by the first constructor of pPedido_Gerar_Faturamento.
        /// </summary>
        public static List<pPedido_Gerar_Faturamento> GerarFaturamento(int handlePedido, int handleTipoNota, int handleTipoNotaAlternativo, int handleTransp, DateTime dtNota, DateTime dtSaida, int recalcParcelas, string usuario, int handleCaixaTerminal)
        {
            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("pPedido_Gerar_Faturamento");

                //Params
                iQuery.SetInt32("p_HandlePedido", handlePedido);
                iQuery.SetInt32("p_HandleTipoNota", handleTipoNota);
                iQuery.SetInt32("p_HandleTipoNotaAlternativo", handleTipoNotaAlternativo);
                iQuery.SetInt32("p_HandleTransportadora", handleTransp);
                iQuery.SetDateTime("p_DataNota", dtNota);
                iQuery.SetDateTime("p_DataSaida", dtSaida);
                iQuery.SetInt32("p_RecalcularParcelas", recalcParcelas);
                iQuery.SetString("p_Usuario", usuario);
                iQuery.SetInt32("p_HandleCaixaTerminal", handleCaixaTerminal);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof( pPedido_Gerar_Faturamento).GetConstructors()[0]));

                return iQuery.List<pPedido_Gerar_Faturamento>() as List<pPedido_Gerar_Faturamento>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }

        }

        /// <summary>
        /// Invoices several orders in one call. The orders go to the procedure as one string
        /// parameter; the result rows use the same type as GerarFaturamento.
        /// </summary>
        public static List<pPedido_Gerar_Faturamento> GerarFaturamentoAgrupado(string listaStrPedido, DateTime dtNota, DateTime dtSaida, int recalcParcelas, string usuario, int handleCaixaTerminal)
        {
            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("pPedido_Gerar_FaturamentoAgrupado");

                //Params
                iQuery.SetString("p_HandleStrPedido", listaStrPedido);
                iQuery.SetDateTime("p_DataNota", dtNota );
                iQuery.SetDateTime("p_DataSaida", dtSaida);
                iQuery.SetInt32("p_RecalcularParcelas", recalcParcelas);
                iQuery.SetString("p_Usuario", usuario);
                iQuery.SetInt32("p_HandleCaixaTerminal", handleCaixaTerminal);

                iQuery.SetResultTransformer(
                     new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pPedido_Gerar_Faturamento).GetConstructors()[0]));

                return iQuery.List<pPedido_Gerar_Faturamento>() as List<pPedido_Gerar_Faturamento>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }

        }

        /// <summary>
        /// Lists orders that can be added to a lot. Optional filters are the order-type list
        /// (skipped when "") and the Validade range on either side. Only "Pendente" or "Baixa
        /// Parcial" orders are returned.
        /// </summary>
        public IList<GPedidos> ListConsultaPedPorPrazoTped(PedidosLote lote, string listaHandleTped, DateTime? datainicial, DateTime? datafinal)
        {
            NHibernate.ICriteria criteria = NHibernateSession.CreateCriteria("GPedidos");

            if (listaHandleTped != "")
            {
                string[] handle = listaHandleTped.Split(',');
                criteria.Add(Restrictions.In("TpedHandle.Handle", handle));
            }

            if (datainicial != null)
                criteria.Add(Restrictions.Ge("Validade", datainicial));

            if (datafinal != null)
                criteria.Add(Restrictions.Le("Validade", datafinal));

            // When editing an existing lot, orders already in that lot stay in the list next to
            // the free ones. Otherwise only orders without a lot are shown.
            if (lote != null && lote.Handle > 0)
                criteria.Add(Restrictions.Or(Restrictions.IsNull("PedlHandle"), Restrictions.Eq("PedlHandle", lote)));
            else
                criteria.Add(Restrictions.IsNull("PedlHandle"));

            criteria.Add(Restrictions.Or(Restrictions.Eq("FSituacao", "Pendente"), Restrictions.Eq("FSituacao", "Baixa Parcial")));

            return criteria.List<GPedidos>();
        }

        /// <summary>
        /// Marks _Processar true for orders already in this lot and false for orders in another
        /// lot. Orders without a lot keep their current value. The same list is returned, changed
        /// in place.
        /// </summary>
        public IList<GPedidos> ListPedidoPorLoteSet_Processar(PedidosLote lote, IList<GPedidos> listaPedidos)
        {
            if (lote != null && listaPedidos != null)
            {
                foreach (GPedidos p in listaPedidos)
                {
                    if (p.PedlHandle != null)
                        p._Processar = p.PedlHandle.Handle == lote.Handle;
                }
            }

            return listaPedidos;
        }

        /// <summary>
        /// Clears the lot reference of every order in the lot inside one transaction. A lot without
        /// orders does nothing.
        /// </summary>
        private void DesfazerLote(PedidosLote lote)
        {
            IList<GPedidos> listaPedidos = new PedidoBLL().ListPedidosPorLote(lote.Handle);

            if (listaPedidos != null)
            {
                IEntityManager entityManager = new EntityManagerNHibernate();
                entityManager.Clear();
                entityManager.BeginTransaction();

                try
                {
                    foreach (GPedidos p in listaPedidos)
                    {
                        p.PedlHandle = null;
                        entityManager.Update(p, p.Handle);
                    }

                    entityManager.CommitTransaction();
                }
                catch (Exception ex)
                {
                    entityManager.RollBackTransaction();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Replaces the lot's orders in two separately committed steps: detach every current order,
        /// then attach the given ones. Orders missing from the new list end up with no lot. If the
        /// second step fails, the detachment from the first step remains.
        /// </summary>
        public void setLoteEmPedidos(PedidosLote lote, IList<GPedidos> listaPedidos)
        {
            DesfazerLote(lote);

            if (listaPedidos != null && listaPedidos.Count > 0)
            {
                IEntityManager entityManager = new EntityManagerNHibernate();
                entityManager.Clear();
                entityManager.BeginTransaction();

                try
                {
                    foreach (GPedidos p in listaPedidos)
                    {
                        p.PedlHandle = lote;
                        entityManager.Update(p, p.Handle);
                    }

                    entityManager.CommitTransaction();
                }
                catch (Exception ex)
                {
                    entityManager.RollBackTransaction();
                    throw ex;
                }
            }
        }

        /// <summary>
        /// Fills the line fields the user cannot edit and spreads the order's financing, discount,
        /// freight and other charges across the lines in proportion to ItemTotal. Each line is
        /// written with Update; this method opens no transaction. The order must have FilHandle,
        /// Modelo and TpedHandle.
        /// </summary>
        public void setAtualizarCamposNaoEditaveisItens(GPedidos pedido, IList<GItensPed> listItem)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();

            int i = 0;
            decimal descontoPedido = 0;
            decimal valorFinanc = 0;
            decimal totalFrete = 0;
            decimal totalOutros = 0;
            // The proportion base is the sum of the line totals taken before the loop changes
            // anything.
            decimal totalItens = getTotalItensLista(listItem);

            for (i=0; i<listItem.Count; i++)
            {
                listItem[i].FilHandle = pedido.FilHandle.Handle;
                listItem[i].Modelo = pedido.Modelo.Handle;
                listItem[i].TpedHandle = pedido.TpedHandle.Handle;
                // Weights are the item's unit weight times the quantity: 0.5 kg × 4 = 2 kg. A line
                // without an item gets zero.
                listItem[i].PesoBruto = listItem[i].IteHandle != null  ? (listItem[i].IteHandle.PesoBruto * listItem[i].ItemQuant) : decimal.Zero;
                listItem[i].PesoLiquido = listItem[i].IteHandle != null ? (listItem[i].IteHandle.PesoLiquido * listItem[i].ItemQuant) : decimal.Zero;

                // When the order type does not check commission, all commission and flex fields of
                // the line are zeroed.
                if (!System.Convert.ToBoolean(pedido.TpedHandle.VerificaComissao))
                {
                    listItem[i].PercComissao = 0;
                    listItem[i].TotComissao = 0;
                    listItem[i].FlexPercComissaoReducao = decimal.Zero;
                    listItem[i].FlexPercDescontoPartida = decimal.Zero;
                    listItem[i].FlexVariacaoComissao = decimal.Zero;
                }

                //Rateios
                if (i == listItem.Count - 1) //é o último do array
                {
                    // The last line receives each amount minus what the earlier lines received, so
                    // the shares add up exactly to the order's values. When totalItens is 0 the
                    // earlier lines get 0 and the last line gets the full amount.
                    listItem[i].RatFinanc = pedido.ValorFinanc - valorFinanc;
                    listItem[i].ItemRatDesc = pedido.TotalDesconto - descontoPedido;
                    listItem[i].RatFrete = pedido.ValorFrete - totalFrete;
                    listItem[i].RatOutros = pedido.ValorOutros - totalOutros;
                }
                else
                {
                    listItem[i].RatFinanc = totalItens > 0 ? decimal.Round(((listItem[i].ItemTotal * 100) / totalItens) * (pedido.ValorFinanc / 100), 2) : decimal.Zero;
                    listItem[i].ItemRatDesc = totalItens > 0 ? decimal.Round(((listItem[i].ItemTotal * 100) / totalItens) * (pedido.TotalDesconto / 100), 2) : decimal.Zero;
                    listItem[i].RatFrete = totalItens > 0 ? decimal.Round(((listItem[i].ItemTotal * 100) / totalItens) * (pedido.ValorFrete / 100), 2) : decimal.Zero;
                    listItem[i].RatOutros = totalItens > 0 ? decimal.Round(((listItem[i].ItemTotal * 100) / totalItens) * (pedido.ValorOutros / 100), 2) : decimal.Zero;

                    totalFrete = totalFrete + listItem[i].RatFrete;
                    descontoPedido = descontoPedido + listItem[i].ItemRatDesc;
                    valorFinanc = valorFinanc + listItem[i].RatFinanc;
                    totalOutros = totalOutros + listItem[i].RatOutros;
                }

                entityManager.Update(listItem[i], listItem[i].Handle);
            }
        }

        /// <summary>
        /// Loads every DTO line of the item from the database, then keeps in memory only those
        /// whose order belongs to the given person. Returns null when none remain.
        /// </summary>
        public static IList<GItensPedDTO> ItensPorCliente(int Item, int pessoa)
        {
            IList<GItensPedDTO> listItensPed = new EntityManagerNHibernate().List<GItensPedDTO>(Restrictions.Eq("IteHandle.Handle", Item));
            List<GItensPedDTO> ret = listItensPed.Where(valor => (valor.GPedidosDTO.PessoasDTO != null && valor.GPedidosDTO.PessoasDTO.Handle == pessoa)).ToList();
            return ret.Count > 0 ? ret : null;
        }

        /// <summary>
        /// Runs the caller's HQL and maps the results to GPedidos.
        /// </summary>
        public IList<GPedidos> QueryGpedidos(string sql)
        {
            return new EntityManagerNHibernate().Query<GPedidos>(sql);
        }

        /// <summary>
        /// Lists the note lines linked to an order line. Returns null when there are none.
        /// </summary>
        public IList<ItensNota> ListItensNotasPorItensPed(GItensPed itensPed)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<ItensNota> itemNota = entityManager.List<ItensNota>(Restrictions.Eq("GipHandle", itensPed));

            return itemNota.Count > 0 ? itemNota : null;
        }

        /// <summary>
        /// Fetches an order line by handle through a criteria query. Returns the first match, or
        /// null when the handle does not exist.
        /// </summary>
        public GItensPed GetItemPedidoPorHandle(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<GItensPed> itensPed = entityManager.List<GItensPed>(Restrictions.Eq("Handle", handle));

            if (itensPed.Count > 0)
                return itensPed.First();
            else
                return null;
        }

        public PedidosLote LoadPedidosLote(int handle)
        {
            return new EntityManagerNHibernate().Load<PedidosLote>(handle);
        }

        /// <summary>
        /// Cancels each DTO line inside one transaction. The stored line is reloaded by handle, its
        /// _QtdConsumida is added to QtdCancelada, and the line's own motive is used, falling back
        /// to motivoGeral when empty. The date, time and user are recorded, and a log row is
        /// written per line before commit.
        /// </summary>
        public void CancelarItensPedido(IList<GItensPedDTO> lista, DateTime dataCanc, DateTime horaCanc, 
                                                                                string usuCanc, string motivoGeral, bool cancPedidoInteiro)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            GItensPed itemPed = new GItensPed();

            try
            {
                entityManager.BeginTransaction();

                foreach (GItensPedDTO item in lista)
                {
                    itemPed = GetItemPedidoPorHandle(item.Handle);
                    itemPed.QtdCancelada = itemPed.QtdCancelada + item._QtdConsumida;
                    itemPed.CancMotivo = !string.IsNullOrEmpty(item.CancMotivo) ? item.CancMotivo : motivoGeral;
                    itemPed.CancData = dataCanc;
                    itemPed.CancHora = horaCanc;
                    itemPed.CancUsuario = usuCanc;

                    //se item for de origem do Foods volta o Impresso para False
                    if (getPedidoTemOrigemFoods(itemPed.GpeHandle))
                    {
                        itemPed.Impresso = false;

                        // When only part of an order with Foods origin is cancelled, the line
                        // total is also zeroed. Cancelling the whole order keeps the total.
                        if (!cancPedidoInteiro)
                            itemPed.ItemTotal = decimal.Zero;
                    }

                    entityManager.Update(itemPed, itemPed.Handle);

                    new LogGeralBLL().setLogGeral("G_ITENS_PED", item.Handle, "UPDATE", "O usuário cancelou esse item", usuCanc);
                }

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Marks each request line "Cancelado" with the user and date, all in one transaction.
        /// </summary>
        public void CancelarItensPedidoSolicitacao(IList<PedidoSolicitacaoItens> lista, DateTime dataCanc, string usuCanc)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();

            try
            {
                entityManager.BeginTransaction();

                foreach (PedidoSolicitacaoItens item in lista)
                {

                    item.Status = "Cancelado";
                    item.UsuAlteracao = usuCanc;
                    item.DataAlteracao = dataCanc;

                    entityManager.Update(item, item.Handle);
                }

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Writes the cancellation motive, date, time and user on the given order object in one
        /// transaction, after calling Clear on the entity manager.
        /// </summary>
        public void SetMotivoCancelamento(string motivo, DateTime dataCanc, DateTime horaCanc, string usuarioCanc, GPedidos pedidos)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            entityManager.Clear();

            try
            {
                entityManager.BeginTransaction();

                pedidos.CancMotivo = motivo;
                pedidos.CancData = dataCanc;
                pedidos.CancHora = horaCanc;
                pedidos.CancUsuario = usuarioCanc;

                entityManager.Update(pedidos, pedidos.Handle);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Finds the notes that contain lines of this order in two queries. The first collects the
        /// note handles through the note lines; the second loads the notes whose handle is in that
        /// list, so a note with several matching lines appears once. Returns null when none exist.
        /// </summary>
        public List<Notas> MovimentacaoNotasPorPedido(int handlePedido)
        {

            EntityManagerBLL entityManager = new EntityManagerBLL();

            List<int> listaHandle = entityManager.Consultar<ItensNota>(c => c.GipHandle.GpeHandle.Handle == handlePedido).Select(s => s.NtaHandle.Handle).ToList();

            List<Notas> ret = entityManager.Consultar<Notas>(c => listaHandle.Contains(c.Handle)).ToList();

            return ret.Count > 0 ? ret : null;
        }

        /// <summary>
        /// Only "Pendente" and "Baixa Parcial" allow invoicing. The comparison is exact and
        /// case-sensitive.
        /// </summary>
        public static bool getSituacaoPedidoPermiteFaturar(string situacaoPedido)
        {
            return situacaoPedido == "Pendente" || situacaoPedido == "Baixa Parcial";
        }

        /// <summary>
        /// Returns true when the lot has at least one order, or only invoiced orders when
        /// somenteFaturados is true. Both list methods return null on empty, which this method
        /// treats as false.
        /// </summary>
        public static bool getLotePossuiPedido(int handleLote, bool somenteFaturados)
        {
            IList<GPedidos> pedidos;
            if (somenteFaturados)
                pedidos = new PedidoBLL().ListPedidosFaturadosPorLote(handleLote);
            else
                pedidos = new PedidoBLL().ListPedidosPorLote(handleLote);

            return pedidos != null && pedidos.Count > 0;
        }

        /// <summary>
        /// Returns true only when the order type has VerificaComissao equal to 1 and ComissaoBLL
        /// reports calculation type "2".
        /// </summary>
        public static bool getCalcularComissaoPorTabela(Tipopedido tipoPedido)
        {
            return tipoPedido.VerificaComissao == 1 && ComissaoBLL.getTipoCalculoComissao() == "2";
        }

        /// <summary>
        /// Collects the item codes (not handles) of lines whose TotComissao is null, separated by
        /// ", ", for example "A1, B2". A commission of zero counts as present. A null list gives
        /// "".
        /// </summary>
        public static string getItensPedidoSemComissao(IList<GItensPed> itensPedido)
        {
            string listahandleItens = "";

            if (itensPedido != null)
            {
                for (int i = 0; i < itensPedido.Count; i++)
                {
                    if (!itensPedido[i].TotComissao.HasValue)
                    {
                        if (listahandleItens != "")
                            listahandleItens += ", ";

                        listahandleItens += itensPedido[i].IteHandle.Codigo;
                    }
                }
            }

            return listahandleItens;
        }

        /// <summary>
        /// Returns one order handle per matching line, so an order with two matching lines appears
        /// twice. A null argument gives an empty list.
        /// </summary>
        public static IList<int> ListConsultaHandlePedidoPorItens(IList<int> handleItens)
        {
            if (handleItens != null)
            {
                EntityManagerBLL em = new EntityManagerBLL();

                IQueryable<int> listaItensPedidos = em.Consultar<GItensPedDTO>(gip => handleItens.Contains(gip.IteHandle.Handle)).Select(c => c.GPedidosDTO.Handle);

                IList<int> result = listaItensPedidos.ToList();

                return result;
            }
            else
                return new List<int>();
        }

        /// <summary>
        /// Lists the codes of items that appear on more than one line, separated by ", ". The item
        /// named by the GERAL/ITEM_GENERICO parameter is left out; its handle is compared as text
        /// with that value. Example: lines of items 7, 7, 3, 3 with the parameter "3" give only the
        /// code of item 7.
        /// </summary>
        public static string getItensPedidoRepetidos(IList<GItensPed> itensPedido)
        {
            var grupItensPedido = itensPedido.GroupBy(b => b.IteHandle.Handle)
                                             .Where(grp => grp.Count() > 1);

            string listahandleItens = "";

            string handleItemGenerico = new ParametrosBLL().getValorParametro("GERAL", "ITEM_GENERICO");

            if (grupItensPedido.Any())
            {
                foreach (var item in grupItensPedido.ToList())
                {
                    if (handleItemGenerico != item.First().IteHandle.Handle.ToString())
                    {
                        if (listahandleItens != "")
                            listahandleItens += ", ";

                        listahandleItens += item.First().IteHandle.Codigo;
                    }
                }
            }

            return listahandleItens;
        }

        /// <summary>
        /// Copies one order line into the target order through p_DuplicarItemPedido and returns the
        /// procedure rows.
        /// </summary>
        public static List<Zalneren.Entity.Procedures.p_DuplicarItemPedido> DuplicarItemPedido(int handleOrigem, int handlePedidoDestino, string usuario)
        {
            try
            {
                NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("p_DuplicarItemPedido");

                // Atribui Valor ao Parâmetro  
                iQuery.SetInt32("p_HandleOrigem", handleOrigem);
                iQuery.SetInt32("p_HandlePedidoDestino", handlePedidoDestino);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.p_DuplicarItemPedido).GetConstructors()[0]));

                return iQuery.List<Zalneren.Entity.Procedures.p_DuplicarItemPedido>() as List<Zalneren.Entity.Procedures.p_DuplicarItemPedido>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Runs p_AtualizarPrecoPedido for the order and branch and returns the procedure rows,
        /// with inner exceptions unwrapped.
        /// </summary>
        public static List<Zalneren.Entity.Procedures.p_AtualizarPrecoPedido> AtualizarPrecoPedido(int p_HandlePedido, int p_FilHandle)
        {
            try
            {
                NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("p_AtualizarPrecoPedido");

                // Atribui Valor ao Parâmetro  
                iQuery.SetInt32("p_HandlePedido", p_HandlePedido);
                iQuery.SetInt32("p_FilHandle", p_FilHandle);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.p_AtualizarPrecoPedido).GetConstructors()[0]));

                return iQuery.List<Zalneren.Entity.Procedures.p_AtualizarPrecoPedido>() as List<Zalneren.Entity.Procedures.p_AtualizarPrecoPedido>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Sets Auximp on one line and saves it. Nothing is saved when the load returns null.
        /// </summary>
        public void setarAuxImp(int handleItensPed, bool auxImp)
        {
            GItensPed item = new EntityManagerNHibernate().Load<GItensPed>(handleItensPed);

            if (item != null)
            {
                item.Auximp = auxImp;

                new EntityManagerNHibernate().SaveAutoTransaction(item);
            }
        }

        /// <summary>
        /// Sets Auximp on every line matching the description filter (an empty descLonga matches
        /// all lines) and saves them in one SaveAutoTransaction call. When nothing matches, nothing
        /// is saved.
        /// </summary>
        public void MarcarDesmarcarItensPorPedidoDescLonga(int handlePedido, string descLonga, bool somenteComSaldo, bool auxImp)
        {
            IList<GItensPed> item = ListItensPedidoPorDescLonga(handlePedido, descLonga, somenteComSaldo);

            if (item != null)
            {
                foreach (GItensPed i in item)
                    i.Auximp = auxImp;

                new EntityManagerNHibernate().SaveAutoTransaction<GItensPed>(item);
            }
        }

        /// <summary>
        /// Accepts any object Convert.ToInt32 can turn into an int, such as 15 or "15"; null
        /// converts to 0. Returns the order's FSituacao, or null when no order has that handle.
        /// </summary>
        public static string GetSituacaoPedido(object handlePed)
        {
            IList<GPedidos> pedidos = new EntityManagerNHibernate().List<GPedidos>(Restrictions.Eq("Handle", System.Convert.ToInt32(handlePed)));

            if (pedidos.Count > 0)
                return pedidos[0].FSituacao;
            else
                return null; 
        }

        /// <summary>
        /// Reports whether anything was already withdrawn from the line: true when the QUANTIDADE
        /// of the first row is non-zero. The procedure must return at least one row, or indexing
        /// fails.
        /// </summary>
        public static bool ConsultaGipBaixaParcial(int gipHandle)
        {
            IList<f_GIPQtdRetirada> qtde = PedidoBLL.get_GipQtdRetirada(gipHandle);
            return qtde[0].QUANTIDADE != 0;
        }

        /// <summary>
        /// Sums Total over the person's "Pendente" orders whose payment condition has AVista equal
        /// to 0. An order without a condition is treated as 0 and so is included.
        /// </summary>
        public decimal TotalPedidosAbertosPessoa(Pessoas pessoas)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            decimal ret = entityManager.Consultar<GPedidos>(x => x.PesHandle == pessoas
                                                                    && (x.CndHandle == null ? 0 : x.CndHandle.AVista) == 0
                                                                    && x.FSituacao == "Pendente").Sum(pedido => pedido.Total);

           return ret;
        }

        /// <summary>
        /// Rewrites the file from scratch. Each non-empty MotivoBloqueio is split on commas and
        /// written one piece per line: "A,B" becomes two lines. Entries with an empty motive add
        /// nothing.
        /// </summary>
        public void GerarArquivoPendenciasPessoa(IList<f_RetornarPendenciasPessoa> pendencias, string path)
        {
            if (File.Exists(path))
                File.Delete(path);

            // File.CreateText writes UTF-8 text and overwrites nothing else, because the old file
            // was deleted above.
            StreamWriter sw = File.CreateText(path);

            foreach (f_RetornarPendenciasPessoa p in pendencias)
            {
                if (!string.IsNullOrEmpty(p.MotivoBloqueio))
                {
                    string[] linhas = new string[0];
                    linhas = p.MotivoBloqueio.Split(',');

                    foreach (string l in linhas)
                        sw.WriteLine(l);
                }
            }

            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// Writes a text report comparing an order with a pre-budget. The file is deleted first, so
        /// when the query returns no rows no file is left at the path.
        /// </summary>
        public void GerarArquivoSituacaoItensPedidoComPreOrcamento(int handlePedido, int handlePreOrcamento, string path)
        {
            if (File.Exists(path))
                File.Delete(path);

            List<f_SituacaoItensPedidoPreOrcamento> situacaoItens;
            
            IQuery iQuery = NHibernateSession.GetNamedQuery("f_SituacaoItensPedidoPreOrcamento");
            iQuery.SetInt32("p_HandlePedido", handlePedido);
            iQuery.SetInt32("p_HandlePreOrcamento", handlePreOrcamento);

            iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SituacaoItensPedidoPreOrcamento).GetConstructors()[0]));

            // Rows are built by the first constructor of f_SituacaoItensPedidoPreOrcamento; a null
            // or empty result skips the whole report.
            situacaoItens = iQuery.List<f_SituacaoItensPedidoPreOrcamento>() as List<f_SituacaoItensPedidoPreOrcamento>;

            if (situacaoItens != null && situacaoItens.Count > 0)
            {
                
                string linha = "";
                string apenasPedido = "";
                string apenasOrcamento = "";
                string quantDiferentes = "";
                string quantIguais = "";

                StreamWriter sw;


                foreach (f_SituacaoItensPedidoPreOrcamento si in situacaoItens)
                {
                    // Columns are padded to 13, 50 and 10 characters with two spaces between them,
                    // matching the header line. PadRight never truncates, so a longer value shifts
                    // the columns after it.
                    linha = si.ItemCodigo.ToString().PadRight(13, ' ') + "  " +
                            si.ItemDescricao.ToString().PadRight(50, ' ') + "  " +
                            si.ItemQuantidade.ToString().PadRight(10, ' ') + "  " +
                            si.Observacao;

                    // IdSituacao 1 to 4 choose the section: only in the order, only in the
                    // pre-budget, different quantities, equal quantities. Other values are dropped
                    // from the report.
                    if (si.IdSituacao == 1)
                        apenasPedido = apenasPedido + linha + "\r\n";
                    else if (si.IdSituacao == 2)
                        apenasOrcamento = apenasOrcamento + linha + "\r\n";
                    else if (si.IdSituacao == 3)
                        quantDiferentes = quantDiferentes + linha + "\r\n";
                    else if (si.IdSituacao == 4)
                        quantIguais = quantIguais + linha + "\r\n";
                }

                sw = File.CreateText(path);

                sw.WriteLine("Pedido: " + handlePedido.ToString());
                sw.WriteLine("Pré Orçamento: " + handlePreOrcamento.ToString());

                // A section and its header are written only when it has at least one row; the
                // order and pre-budget lines are always written.
                if(apenasPedido != "")
                {
                    sw.WriteLine("");
                    sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                    sw.WriteLine("ITENS EXISTENTES SOMENTE NO PEDIDO                                                                                     ");
                    sw.WriteLine("Código         Descrição                                           Quantidade  Observação                              ");
                    sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                    sw.Write(apenasPedido);
                    sw.WriteLine("");
                }

                if (apenasOrcamento != "")
                {
                    sw.WriteLine("");
                    sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                    sw.WriteLine("ITENS EXISTENTES SOMENTE NO PRÉ-ORÇAMENTO                                                                              ");
                    sw.WriteLine("Código         Descrição                                           Quantidade  Observação                              ");
                    sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                    sw.Write(apenasOrcamento);
                    sw.WriteLine("");
                }

                if (quantDiferentes != "")
                {
                    sw.WriteLine("");
                    sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                    sw.WriteLine("ITENS COM QUANTIDADES DIFERENTES                                                                                       ");
                    sw.WriteLine("Código         Descrição                                           Quantidade  Observação                              ");
                    sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                    sw.Write(quantDiferentes);
                    sw.WriteLine("");
                }

                if (quantIguais != "")
                {
                    sw.WriteLine("");
                    sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                    sw.WriteLine("ITENS COM QUANTIDADES IGUAIS                                                                                           ");
                    sw.WriteLine("Código         Descrição                                           Quantidade  Observação                              ");
                    sw.WriteLine("-----------------------------------------------------------------------------------------------------------------------");
                    sw.Write(quantIguais);
                }

                sw.Flush();
                sw.Close();
            }
        }

        /// <summary>
        /// Returns the distinct, non-empty DescLonga values of the order's lines, sorted with the
        /// default string comparer.
        /// </summary>
        public IList<string> ListDistinctDescLongaItens(int handlePedido)
        {

            IList<GItensPedDTO> listItens = new PedidoBLL().ListItensPedidoDTO(handlePedido);

            List<string> result = listItens.Where(itens => !string.IsNullOrEmpty(itens.DescLonga)).Select(itens => itens.DescLonga).Distinct().OrderBy(p => p).ToList();

            return result;
        }

        /// <summary>
        /// Lines of the order that have an item, optionally filtered by an exact DescLonga and by a
        /// positive FSaldo, newest handle first. An empty descLonga means no description filter.
        /// Returns null when nothing matches.
        /// </summary>
        public IList<GItensPed> ListItensPedidoPorDescLonga(int handlePedido, string descLonga, bool somenteComSaldo)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            List<GItensPed> itensPedidos = new List<GItensPed>();

            if (somenteComSaldo)
            {
                itensPedidos = descLonga != "" ?

                      entityManager.Consultar<GItensPed>(x => x.GpeHandle.Handle == handlePedido && x.DescLonga == descLonga
                                                         && x.IteHandle != null
                                                         && x.FSaldo > decimal.Zero).OrderByDescending(y => y.Handle).ToList()
                                                         :
                                                        entityManager.Consultar<GItensPed>(x => x.GpeHandle.Handle == handlePedido
                                                         && x.IteHandle != null
                                                         && x.FSaldo > decimal.Zero).OrderByDescending(y => y.Handle).ToList();
            }
            else
            {
                itensPedidos = descLonga != "" ?

                     entityManager.Consultar<GItensPed>(x => x.GpeHandle.Handle == handlePedido && x.DescLonga == descLonga
                                                        && x.IteHandle != null).OrderByDescending(y => y.Handle).ToList()
                                                     :
                                                    entityManager.Consultar<GItensPed>(x => x.GpeHandle.Handle == handlePedido
                                                        && x.IteHandle != null).OrderByDescending(y => y.Handle).ToList();
            }

            return itensPedidos.Count > 0 ? itensPedidos : null;
        }

        /// <summary>
        /// First line in the list whose PoiHandle matches, or null for no match or a null list.
        /// </summary>
        public GItensPed getItemPedidoPorPoiHandle(IList<GItensPed> itensPedido, int poiHandle)
        {
            if (itensPedido != null)
            {
                List<GItensPed> retorno = itensPedido.Where(itens => itens.PoiHandle == poiHandle).ToList();
                return retorno.Count > 0 ? retorno[0] : null;
            }
            else
                return null;
        }

        /// <summary>
        /// Stores the last cost only when it is positive, but writes the line in a transaction
        /// either way.
        /// </summary>
        public void SetUltimoCusto(GItensPed itensped, decimal ultimocusto)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            try
            {
                entityManager.BeginTransaction();

                if (ultimocusto > 0)
                    itensped.IteCustoValor = ultimocusto;

                entityManager.Update(itensped, itensped.Handle);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// A positive value recomputes the line: unit 2.50 × quantity 4 gives subtotal 10.00, and
        /// subtracting discount 1.00 and adding surcharge 0.50 gives total 9.50. Zero or negative
        /// values leave the amounts unchanged and still write the line.
        /// </summary>
        public void SetValor(GItensPed itensped, decimal valor)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            try
            {
                entityManager.BeginTransaction();

                if (valor > 0)
                {
                    itensped.ItemValor = valor;
                    itensped.ItemSubtotal = itensped.ItemValor * itensped.ItemQuant;
                    itensped.ItemTotal = (itensped.ItemSubtotal - itensped.ItemDesconto) + itensped.ValorAcrescimo;
                }

                entityManager.Update(itensped, itensped.Handle);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// First line in the list for the given item handle, or null for no match or a null list.
        /// Every line in the list must have an IteHandle.
        /// </summary>
        public GItensPed getItemPedidoPorIteHandle(IList<GItensPed> itensPedido, int iteHandle)
        {
            if (itensPedido != null)
            {
                List<GItensPed> retorno = itensPedido.Where(itens => itens.IteHandle.Handle == iteHandle).ToList();
                return retorno.Count > 0 ? retorno[0] : null;
            }
            else
                return null;
        }

        /// <summary>
        /// Copies a tax calculation result onto the line without saving it. When tipoEmpresa is
        /// "S", the CSOSN is filled and the CST left blank; for any other value it is the reverse.
        /// </summary>
        public void setAtualizarCamposImpostosItemPedido(GItensPed ItemPedido, f_CalculaImposto impostos, string tipoEmpresa)
        {
            ItemPedido.IcmsAliquota = impostos.ICMS_ALIQUOTA;
            ItemPedido.IcmsBase = impostos.ICMS_BASE;
            ItemPedido.IcmsImposto = impostos.ICMS_IMPOSTO;
            ItemPedido.IcmsCst = tipoEmpresa == "S" ? "" : impostos.ICMS_CST;
            ItemPedido.IcmsCsosn = tipoEmpresa == "S" ? impostos.ICMS_CSOSN : "";
            ItemPedido.IcmsSubstBase = impostos.ICMS_SUBST_BASE;
            // The retained ICMS is copied only when ICMS_SUBST_SOMA_TOT_NOTA is 1; otherwise the
            // line keeps zero.
            ItemPedido.IcmsRetido = impostos.ICMS_SUBST_SOMA_TOT_NOTA == 1 ? impostos.ICMS_RETIDO : 0;
            ItemPedido.IcmsIsentas = impostos.ICMS_ISENTAS;
            ItemPedido.IcmsOutras = impostos.ICMS_OUTRAS;
            ItemPedido.IcmsReducaoBase = impostos.ICMS_REDUCAO_BASE;
            ItemPedido.IcmsSubstAliq = impostos.ICMS_SUBST_ALIQ;
            ItemPedido.IcmsSubstModBC = impostos.ICMS_SUBST_MOD_BC;
            ItemPedido.IcmsTextoLei = impostos.ICMS_TEXTO_LEI;
            ItemPedido.IcmsSubstPercMva = impostos.ICMS_SUBST_PERC_MVA;

            ItemPedido.IcmsPercImpostoDiferido = impostos.ICMS_PERC_IMPOSTO_DIFERIDO;
            ItemPedido.IcmsImpostoDiferido = impostos.ICMS_IMPOSTO_DIFERIDO;

            ItemPedido.PisAliquota = impostos.PIS_ALIQUOTA;
            ItemPedido.PisBase = impostos.PIS_BASE;
            ItemPedido.PisImposto = impostos.PIS_IMPOSTO;
            ItemPedido.PisCst = impostos.PIS_CST;

            ItemPedido.CofinsAliquota = impostos.COFINS_ALIQUOTA;
            ItemPedido.CofinsBase = impostos.COFINS_BASE;
            ItemPedido.CofinsImposto = impostos.COFINS_IMPOSTO;
            ItemPedido.CofinsCst = impostos.COFINS_CST;

            ItemPedido.IssAliquota = impostos.ISS_ALIQUOTA;
            ItemPedido.IssBase = impostos.ISS_BASE;
            ItemPedido.IssImposto = impostos.ISS_IMPOSTO;

            ItemPedido.IpiBase = impostos.IPI_BASE;
            ItemPedido.IpiAliq = impostos.IPI_ALIQUOTA;
            ItemPedido.ItemValorIpi = impostos.IPI_IMPOSTO;

            ItemPedido.TributacaoFormula = impostos.TRIBUTACAO_FORMULA;

            ItemPedido.Nivel = impostos.NIVEL;
            ItemPedido.Cnpj = impostos.CNPJ;
            ItemPedido.Cfop = impostos.CFOP;
            ItemPedido.CfopDesc = impostos.CFOP_DESC;
            ItemPedido.CodigoEnquadramentoLegalIPI = impostos.CodigoEnquadramentoLegalIPI;
        }

        /// <summary>
        /// Gathers the inputs of TributacaoBLL.getCalculoImpostos from the order and the line, then
        /// copies the first result row onto the line. The order must have FilHandle with its city
        /// and UF, and a Data value; .Value throws when Data is null.
        /// </summary>
        public void setAtualizarImpostosItemPedido(GPedidos pedido, GItensPed itensPed)
        {
            // The model, tax formula and document model are 0 when the order type or its note type
            // is missing.
            int modelo = pedido.TpedHandle == null || pedido.TpedHandle.TnoHandle == null ? 0 : pedido.TpedHandle.TnoHandle.Modelo.Handle;

            int tribFormula = pedido.TpedHandle == null || pedido.TpedHandle.TnoHandle == null ? 0 : pedido.TpedHandle.TnoHandle.TribAplicHandle.Handle;
            int filHandle = pedido.FilHandle.Handle;
            int filUf = pedido.FilHandle.CidHandle.UfHandle.Handle;
            // The customer's UF is 0 when there is no delivery address or its UF code is empty;
            // otherwise it is resolved from that code.
            int ufCliente = pedido.PecHandle == null || string.IsNullOrEmpty(pedido.PecHandle.CidHandle.Sigla_Uf) ? 0 : new UfBLL().GetUfPorSigla(pedido.PecHandle.CidHandle.Sigla_Uf).Handle;
            
            int iteHandle = itensPed.IteHandle != null ? itensPed.IteHandle.Handle : 0;
            int pesHandle = pedido.PesHandle != null ? pedido.PesHandle.Handle : 0;
            decimal itemTotal = itensPed.ItemTotal;
            decimal itemDescTotal = itensPed.ItemRatDesc;
            // Financing and other charges go to the tax calculation as one combined amount;
            // freight is passed on its own.
            decimal vlrFinancRateado = itensPed.RatFinanc + itensPed.RatOutros;
            decimal vlrFreteRateado = itensPed.RatFrete;
            decimal vlrUnitarioItemGerarNota = 0;
            DateTime dataNota = pedido.Data.Value;
            int tiponotaDocto = pedido.TpedHandle == null || pedido.TpedHandle.TnoHandle == null ? 0 : pedido.TpedHandle.TnoHandle.ModeloDocto;
            IList<f_CalculaImposto> calc = TributacaoBLL.getCalculoImpostos(modelo, tribFormula, filHandle, filUf, ufCliente, iteHandle, pesHandle,
                                                                                itemTotal, itemDescTotal, vlrFinancRateado, vlrFreteRateado,
                                                                                vlrUnitarioItemGerarNota, dataNota, tiponotaDocto, 0, 0, itensPed.ItemQuant);

            // Only calc[0] is used, so the calculation must return at least one row.
            setAtualizarCamposImpostosItemPedido(itensPed, calc[0], pedido.FilHandle.TipoEmpresa);
        }

        /// <summary>
        /// Recalculates the taxes of each line against the order it belongs to (its own GpeHandle),
        /// so the list may mix lines of different orders.
        /// </summary>
        public void setAtualizarImpostosItensPedido(IList<GItensPed> listItem)
        {
            int i = 0;
            for (i = 0; i < listItem.Count; i++)
                setAtualizarImpostosItemPedido(listItem[i].GpeHandle, listItem[i]);
        }

        /// <summary>
        /// Clears the NHibernate session first; ISession.Clear detaches every entity loaded in it,
        /// so the orders come from the database again. Each filter is added only when its
        /// collection is non-empty or its value positive.
        /// </summary>
        public IList<GPedidos> ListPedidos(ICollection filiais, DateTime? dataInicial, DateTime? dataFinal, ICollection pessoas, ICollection vendedores, ICollection tiposPedido, int? numero, int? controle, bool pedOculto, ICollection pedidos, ICollection modelos)
        {
            NHibernateSession.Clear();
            ICriteria criteria = NHibernateSession.CreateCriteria<GPedidos>();

            if (filiais != null && filiais.Count > 0)
                criteria.Add(Restrictions.In("FilHandle", filiais));

            if (dataInicial.HasValue)
                criteria.Add(Restrictions.Ge("Data", dataInicial));

            if (dataFinal.HasValue)
                criteria.Add(Restrictions.Le("Data", dataFinal));

            if (pessoas != null && pessoas.Count > 0)
                criteria.Add(Restrictions.In("PesHandle", pessoas));

            if (vendedores != null && vendedores.Count > 0)
                criteria.Add(Restrictions.In("VenHandle", vendedores));

            if (tiposPedido != null && tiposPedido.Count > 0)
                criteria.Add(Restrictions.In("TpedHandle", tiposPedido));

            if (numero.HasValue && numero > 0)
                criteria.Add(Restrictions.Eq("Numero", numero));

            if (controle.HasValue && controle > 0)
                criteria.Add(Restrictions.Eq("Handle", controle));

            // Orders with a null Inativo are always included. pedOculto true adds the inactive
            // orders; false adds those explicitly marked active.
            criteria.Add(Restrictions.Or(Restrictions.IsNull("Inativo"), Restrictions.Eq("Inativo", pedOculto)));

            if (pedidos != null && pedidos.Count > 0)
                criteria.Add(Restrictions.In("Handle", pedidos));

            if (modelos != null && modelos.Count > 0)
                criteria.Add(Restrictions.In("Modelo", modelos));

            return criteria.List<GPedidos>();
        }

        /// <summary>
        /// Same filters as ListPedidos, restricted to "Pendente" and sorted by ascending handle.
        /// EntSai adds a model filter.
        /// </summary>
        public IList<GPedidos> ListPedidosPendentes(ICollection filiais, DateTime? dataInicial, DateTime? dataFinal, ICollection pessoas, ICollection vendedores, ICollection tiposPedido, int? numero, int? controle, bool pedOculto, string EntSai)
        {
            NHibernateSession.Clear();
            ICriteria criteria = NHibernateSession.CreateCriteria<GPedidos>();

            IList<GPedidos> result = new List<GPedidos>();

            if (filiais != null && filiais.Count > 0)
                criteria.Add(Restrictions.In("FilHandle", filiais));

            if (dataInicial.HasValue)
                criteria.Add(Restrictions.Ge("Data", dataInicial));

            if (dataFinal.HasValue)
                criteria.Add(Restrictions.Le("Data", dataFinal));

            if (pessoas != null && pessoas.Count > 0)
                criteria.Add(Restrictions.In("PesHandle", pessoas));

            if (vendedores != null && vendedores.Count > 0)
                criteria.Add(Restrictions.In("VenHandle", vendedores));

            if (tiposPedido != null && tiposPedido.Count > 0)
                criteria.Add(Restrictions.In("TpedHandle", tiposPedido));

            if (numero.HasValue && numero > 0)
                criteria.Add(Restrictions.Eq("Numero", numero));

            if (controle.HasValue && controle > 0)
                criteria.Add(Restrictions.Eq("Handle", controle));

            criteria.Add(Restrictions.Or(Restrictions.IsNull("Inativo"), Restrictions.Eq("Inativo", pedOculto)));

            if (!string.IsNullOrEmpty(EntSai))
            {
                // ModelosBLL returns the model handles as a comma list. They are loaded as Modelos
                // entities and used in an In restriction. An empty list adds no model filter.
                string modelosRef = new ModelosBLL().getListaStringModelosRefPedidos(EntSai);
                if (!string.IsNullOrEmpty(modelosRef))
                {
                    string[] handle = modelosRef.Split(',');
                    IList<Modelos> listaModelos = new List<Modelos>();

                    EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
                    listaModelos = entityManager.List<Modelos>(new ICriterion[] { Restrictions.In("Handle", handle) }, true);

                    criteria.Add(Restrictions.In("Modelo", listaModelos as ICollection));
                }
            }

            criteria.Add(Restrictions.Eq("FSituacao", "Pendente"));
            criteria.AddOrder(Order.Asc("Handle"));

            result = criteria.List<GPedidos>();

            // AuxProc is reset to false only when more than one order is returned; a single order
            // keeps its stored value.
            if (result != null && result.Count > 1)
            {
                for (int i = 0; i < result.Count; i++)
                    result[i].AuxProc = false;
            }

            return result;
        }

        /// <summary>
        /// Copies one or more orders into a single TempPedidos header with its lines, installments
        /// and payments, and marks each source order as being edited by the user. Returns null for
        /// a null or empty input. A failure anywhere releases the edit marks, deletes the header
        /// and rethrows.
        /// </summary>
        public TempPedidos gerarTempPedidoDoPedido(IList<GPedidos> pedidos, string usuario, DateTime dataHora, bool ehLancamentoUltimoPedido = false)
        {
            Log.Info("gerarTempPedidoDoPedido - INICIO");

            TempPedidos ret = null;

            if (pedidos != null && pedidos.Count > 0)
            {
                EntityManagerBLL em = new EntityManagerBLL();
                bool inserirTempPedido = false;
                List<GPedidos> pedidosMarcados = new List<GPedidos>();

                foreach (GPedidos pedidoLista in pedidos)
                {
                    em.Clear();

                    // Each order is reloaded by handle after Clear, so the copy uses the stored
                    // data rather than the caller's object; a missing order aborts with an
                    // exception.
                    GPedidos pedido = em.Consultar<GPedidos>(c => c.Handle == pedidoLista.Handle).FirstOrDefault();

                    if (pedido == null)
                        throw new Exception("Pedido não foi encontrado.");

                    // The edit mark is set before anything is copied. The order is then remembered
                    // so the catch block can release it.
                    SetarInformacoesDeEdicaoNoPedido(pedido, true, usuario, dataHora);
                    pedidosMarcados.Add(pedido);

                    IList<GItensPed> listaItensPed = new PedidoBLL().ListItensPedido(pedido);

                    IList<GPedidosParc> listaParcelasPed = new PedidoBLL().ListPedidosParc(pedido);

                    IList<GPedidosPagto> listaPagamentosPed = new PedidoBLL().ListGPedidosPagto(pedido);

                    IList<TempPedidosItem> listaTempPedidoItem = new List<TempPedidosItem>();

                    try
                    {
                        Log.Info("gerarTempPedidoDoPedido - TempPedidos - INICIO");

                        #region TempPedidos
                        // Only the first order creates the header with a new handle from the
                        // TempPEDIDOS sequence; later orders update that same header.
                        inserirTempPedido = ret == null;

                        if (inserirTempPedido)
                        {
                            ret = new TempPedidos();
                            ret.Handle = new HandleBLL().GeraHandle("TempPEDIDOS", 1);
                        }

                        // Plain fields are overwritten on each pass, so with several orders the
                        // last one wins.
                        ret.FilHandle = pedido.FilHandle;
                        ret.TPedHandle = pedido.TpedHandle;
                        ret.Integracao = pedido.Integracao;
                        ret.TnoHandle = pedido.TnoHandle;
                        ret.PesHandle = pedido.PesHandle;
                        ret.PecHandle = pedido.PecHandle;
                        ret.CndHandle = pedido.CndHandle;
                        ret.VenHandle = pedido.VenHandle;
                        // The header date is today, not the date of the source order.
                        ret.Data = DateTimeUtil.RemoveHoras(DateTime.Now);
                        ret.Preco = pedido.Preco;
                        // The six observation fields are joined without separators.
                        ret.Observacao = pedido.Obs1 + pedido.Obs2 + pedido.Obs3 + pedido.Obs4 + pedido.Obs5 + pedido.Obs6;
                        // The amounts marked += accumulate over the orders: discounts of 5 and 3
                        // give 8. ValorAcrescimo is filled from the order's ValorFinanc.
                        ret.ValorDesconto += pedido.TotalDesconto;
                        ret.ValorTroco += pedido.ValorTroco;
                        ret.Frete = pedido.Frete;
                        ret.TraHandle = pedido.TraHandle != null ? pedido.TraHandle.Handle : 0;
                        ret.IndicadorPresenca = pedido.IndicadorPresenca;
                        ret.ValorFrete += pedido.ValorFrete;
                        ret.ValorAcrescimo += pedido.ValorFinanc;
                        ret.ValorOutros += pedido.ValorOutros;
                        ret.FoodsCartaoHandle = pedido.FoodsCartaoHandle;
                        ret.FoodsMesaHandle = pedido.FoodsMesaHandle;
                        ret.FoodsBalcaoSenha = pedido.FoodsBalcaoSenha;
                        ret.FoodsDelivery = pedido.FoodsDelivery;
                        ret.FoodsBalcao = pedido.FoodsBalcao;
                        ret.FoodsQtdPessoas = pedido.FoodsQtdPessoas;
                        ret.StatusProducao = pedido.StatusProducao;
                        ret.IdFoodyDelivery = pedido.IdFoodyDelivery;
                        ret.PedidoParaViagem = pedido.PedidoParaViagem;
                        ret.HorarioAgendamento = pedido.HorarioAgendamento == null ? "" : pedido.HorarioAgendamento;
                        ret.HandleCupom = pedido.HandleCupomDesconto;

                        // When ehLancamentoUltimoPedido is true, the order's handle, number,
                        // forecast, creation data and scheduling link are not copied, so the temp
                        // copy is not tied to the source order.
                        if (!ehLancamentoUltimoPedido)
                        {
                            ret.GpeHandle = pedido.Handle;
                            ret.Numero = pedido.Numero;
                            ret.PrevisaoMinutos = pedido.PrevisaoMinutos;
                            ret.IUsu = pedido.IUsu;
                            ret.IData = pedido.IData;
                            ret.IHora = pedido.IHora;
                            ret.AgendamentoPedidoHandle = pedido.AgendamentoPedidoHandle;
                        }

                        new EntityManagerBLL().Clear();

                        if (inserirTempPedido)
                            new EntityManagerBLL().InsertAutoTransaction(ret);
                        else
                            new EntityManagerBLL().UpdateAutoTransaction(ret, ret.Handle);
                        #endregion
                        Log.Info("gerarTempPedidoDoPedido - TempPedidos - FIM");

                        Log.Info("gerarTempPedidoDoPedido - gerarTempPedidoItemDoItemPedido - INICIO");
                        #region TempPedidosItem
                        // Lines are copied per order under the same header; the returned list is
                        // used below to link payment items to the new temp lines.
                        listaTempPedidoItem = gerarTempPedidoItemDoItemPedido(ret, listaItensPed, ehLancamentoUltimoPedido);
                        #endregion
                        Log.Info("gerarTempPedidoDoPedido - gerarTempPedidoItemDoItemPedido - FIM");

                        Log.Info("gerarTempPedidoDoPedido - TempPedidosParc - INICIO");
                        #region TempPedidosParc
                        if (listaParcelasPed != null)
                        {
                            foreach (GPedidosParc p in listaParcelasPed)
                            {
                                TempPedidosParc tempParc = new TempPedidosParc();
                                tempParc.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_PARC", 1);
                                tempParc.GpeHandle = ret;
                                tempParc.Parcela = (short)p.Parcela;
                                tempParc.Vencimento = p.Vencimento;
                                tempParc.Valor = p.Valor;
                                tempParc.TpdocHandle = p.TpdocHandle;
                                // An installment without its own payment condition takes the
                                // order's.
                                tempParc.CndHandle = p.CndHandle != null ? p.CndHandle : pedido.CndHandle;
                                tempParc.Entrada = (short)p.Entrada;
                                tempParc.Observacao = p.Observacao;
                                tempParc.CheBanco = p.CheBanco;
                                tempParc.CheAgencia = p.CheAgencia;
                                tempParc.CheConta = p.CheConta;
                                tempParc.CheCheque = p.CheCheque;
                                tempParc.CheEmitente = p.CheEmitente;
                                tempParc.CheEmitenteCpfCnpj = p.CheEmitenteCpfCnpj;
                                tempParc.CheEmitenteFone = p.CheEmitenteFone;
                                tempParc.NrAutorizacaoCartao = p.NrAutorizacaoCartao;
                                tempParc.PesHandleCC = p.PesHandleCC;
                                tempParc.PagtoParcial = p.PagtoParcial;

                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().InsertAutoTransaction(tempParc);
                            }
                        }
                        #endregion
                        Log.Info("gerarTempPedidoDoPedido - TempPedidosParc - FIM");

                        Log.Info("gerarTempPedidoDoPedido - TempPedidosPagto - INICIO");
                        #region TempPedidosPagto
                        if (listaPagamentosPed != null)
                        {
                            foreach (GPedidosPagto pp in listaPagamentosPed)
                            {
                                TempPedidosPagto tempPagto = new TempPedidosPagto();
                                tempPagto.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_PAGTO", 1);

                                tempPagto.GpeHandle = ret;
                                tempPagto.Sequencia = pp.Sequencia;
                                // Each payment must have a Condicoes reference, since only its
                                // handle is copied.
                                tempPagto.CndHandle = pp.Condicoes.Handle;
                                tempPagto.ValorPago = pp.ValorPago;
                                tempPagto.ValorTroco = pp.ValorTroco;
                                tempPagto.GppHandle = pp.GppHandle;
                                tempPagto.ValorProdutos = pp.ValorProdutos;
                                tempPagto.ValorDesconto = pp.ValorDesconto;
                                tempPagto.ValorAcrescimo = pp.ValorAcrescimo;
                                tempPagto.ValorOutros = pp.ValorOutros;
                                tempPagto.QtdPessoas = pp.QtdPessoas;
                                tempPagto.PesHandle = pp.PesHandle;
                                tempPagto.TnoHandle = pp.TnoHandle;
                                tempPagto.GpeHandleDestino = pp.GpeHandleDestino;
                                tempPagto.NtaHandle = pp.NtaHandle;
                                tempPagto.Observacao = pp.Observacao;
                                tempPagto.Usuario = pp.Usuario;
                                tempPagto.DataHora = pp.DataHora;
                                tempPagto.PesCnpjCpf = pp.PesCnpjCpf;
                                tempPagto.PesNome = pp.PesNome;
                                tempPagto.PesHandleCC = pp.PesHandleCC;
                                tempPagto.TipoOperacao = pp.TipoOperacao;

                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().InsertAutoTransaction(tempPagto);

                                IList<GPedidosPagtoItem> listPagtoItens = new PedidoBLL().ListGPedidosPagtoItem(pp);
                                if (listPagtoItens != null)
                                {
                                    foreach (GPedidosPagtoItem itemp in listPagtoItens)
                                    {
                                        TempPedidosPagtoItem itemPagto = new TempPedidosPagtoItem();
                                        itemPagto.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_PAGTO_ITEM", 1);

                                        itemPagto.GpgHandle = tempPagto;
                                        itemPagto.Valor = itemp.Valor;
                                        itemPagto.Quantidade = itemp.Quantidade;
                                        itemPagto.ValorDesconto = itemp.ValorDesconto;
                                        itemPagto.ValorAcrescimo = itemp.ValorAcrescimo;
                                        itemPagto.Total = itemp.Total;
                                        itemPagto.IteHandle = itemp.IteHandle;
                                        itemPagto.GipHandleDestino = itemp.GipHandleDestino;
                                        // Finds the temp line whose _AuxGipHandleOrigem equals the
                                        // payment item's original line handle and stores that temp
                                        // handle. Only lines of the current order are searched;
                                        // without a match GipHandle is left unset.
                                        foreach (TempPedidosItem tpi in listaTempPedidoItem)
                                        {
                                            if (tpi._AuxGipHandleOrigem == itemp.GipHandle)
                                            {
                                                itemPagto.GipHandle = tpi.Handle;
                                                break;
                                            }
                                        }

                                        new EntityManagerBLL().Clear();
                                        new EntityManagerBLL().InsertAutoTransaction(itemPagto);
                                    }
                                }
                            }
                        }
                        #endregion
                        Log.Info("gerarTempPedidoDoPedido - TempPedidosPagto - FIM");
                    }
                    catch (Exception e)
                    {
                        // On failure the edit mark is cleared on every order marked so far and the
                        // temporary header is deleted, then the error is rethrown.
                        LiberarEdicaoPedidos(pedidosMarcados);

                        // Only the header is deleted here; lines, installments and payments
                        // already inserted for it are left to whatever the header deletion
                        // removes.
                        if (ret != null && ret.Handle > 0)
                            ExcluirTempPedido(ret);

                        throw e;
                    }
                }
            }

            Log.Info("gerarTempPedidoDoPedido - FIM");
            return ret;
        }

        /// <summary>
        /// Copies order lines into temp lines in two passes. The first inserts one temp line per
        /// source line and records the source handle in _AuxGipHandleOrigem. The second remaps
        /// links between lines and copies each line's exceptions. Two passes are needed because a
        /// line may point to an origin line that comes after it in the list.
        /// </summary>
        public IList<TempPedidosItem> gerarTempPedidoItemDoItemPedido(TempPedidos tempPedido, IList<GItensPed> itensPedidoOrigem, bool ehLancamentoUltimoPedido = false)
        {
            IList<TempPedidosItem> ret = new List<TempPedidosItem>();

            foreach (GItensPed itemOrigem in itensPedidoOrigem)
            {
                Log.Info("gerarTempPedidoItemDoItemPedido - itemOrigem - " + itemOrigem.ItemDescricao + " - INICIO");

                TempPedidosItem tempIP = new TempPedidosItem();
                tempIP.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);

                tempIP.GpeHandle = tempPedido;
                tempIP.IteHandle = itemOrigem.IteHandle;
                tempIP.ItemDescricao = itemOrigem.ItemDescricao;
                tempIP.ItemQuant = itemOrigem.ItemQuant;
                tempIP.ItemQuantPago = itemOrigem.ItemQuantPago;
                tempIP.ItemValor = itemOrigem.ItemValor;
                tempIP.ItemDesconto = itemOrigem.ItemDesconto;
                tempIP.ValorAcrescimo = itemOrigem.ValorAcrescimo;
                tempIP.ItemTotal = itemOrigem.ItemTotal;
                tempIP.ItemTotalPago = itemOrigem.ItemTotalPago;
                tempIP.ItemPreco = itemOrigem.ItemPreco;
                tempIP.Observacao = itemOrigem.Observacao;
                tempIP.ExcecoesListaHandle = itemOrigem.ExcecoesListaHandle;
                tempIP.ExcecoesListaDescricao = itemOrigem.ExcecoesListaDescricao;

                // With ehLancamentoUltimoPedido the print, cancellation, seller and audit fields
                // are not copied, so the new line starts clean.
                if (!ehLancamentoUltimoPedido)
                {
                    tempIP.Impresso = itemOrigem.Impresso;
                    tempIP.GipHandleAux = itemOrigem.Handle;
                    tempIP.ProducaoHora = itemOrigem.ProducaoHora;
                    tempIP.QtdCancelada = itemOrigem.QtdCancelada;
                    tempIP.CancData = itemOrigem.CancData;
                    tempIP.CancHora = itemOrigem.CancHora;
                    tempIP.CancMotivo = itemOrigem.CancMotivo;
                    tempIP.CancUsuario = itemOrigem.CancUsuario;
                    tempIP.VenHandle = itemOrigem.VenHandle;
                    tempIP.IUsu = itemOrigem.IUsu;
                    tempIP.IData = itemOrigem.IData;
                    tempIP.IHora = itemOrigem.IHora;
                    tempIP.AUsu = itemOrigem.AUsu;
                    tempIP.AData = itemOrigem.AData;
                    tempIP.AHora = itemOrigem.AHora;
                    tempIP.Reimpressao = itemOrigem.Reimpressao;
                }

                tempIP._AuxGipHandleOrigem = itemOrigem.Handle;

                // A null StatusProducao falls back to the status of the item's group (Gr2Handle),
                // so the line must have an item in that case.
                tempIP.StatusProducao = itemOrigem.StatusProducao ?? itemOrigem.IteHandle.Gr2Handle.StatusProducao;
                tempIP.CboHandle = itemOrigem.CboHandle;
                tempIP.LteHandle = itemOrigem.LteHandle;
                tempIP.Resgate = itemOrigem.Resgate;
                tempIP.ValorResgate = itemOrigem.ValorResgate;
                tempIP.ItemBarra = itemOrigem.ItemBarra;
                tempIP.ItemBarraQtd = itemOrigem.ItemBarraQtd;
                tempIP.ItemBarraPercAcresDesc = itemOrigem.ItemBarraPercAcresDesc;
                tempIP.OrigemFoods = itemOrigem.OrigemFoods;

                new EntityManagerBLL().Clear();
                new EntityManagerBLL().InsertAutoTransaction(tempIP);

                ret.Add(tempIP);

                Log.Info("gerarTempPedidoItemDoItemPedido - itemOrigem - " + itemOrigem.ItemDescricao + " - FIM");
            }

            foreach (GItensPed itemOrigem in itensPedidoOrigem)
            {
                foreach (TempPedidosItem itemTempDestino in ret)
                {
                    if (itemTempDestino._AuxGipHandleOrigem == itemOrigem.Handle)
                    {
                        // A line derived from another line (GipHandleOrigem > 0) is pointed at the
                        // temp copy of that origin line. Example: source 101 points to 100, copies
                        // are 501 and 500, so 501 gets 500. If the origin is not among the copies,
                        // the link becomes 0; if several copies match, the last one found wins.
                        if (itemOrigem.GipHandleOrigem > 0)
                        {
                            Log.Info(string.Format("gerarTempPedidoItemDoItemPedido - itemOrigem.GipHandleOrigem - {0} - INICIO",itemOrigem.GipHandleOrigem));

                            int handleTempPedidosItem = 0;
                            foreach (TempPedidosItem itemTemp in ret)
                            {
                                if (itemTemp._AuxGipHandleOrigem == itemOrigem.GipHandleOrigem)
                                    handleTempPedidosItem = itemTemp.Handle;
                            }

                            itemTempDestino.GipHandleOrigem = handleTempPedidosItem;
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().UpdateAutoTransaction(itemTempDestino, itemTempDestino.Handle);

                            Log.Info(string.Format("gerarTempPedidoItemDoItemPedido - itemOrigem.GipHandleOrigem - {0} - FIM", itemOrigem.GipHandleOrigem));
                        }

                        Log.Info(string.Format("gerarTempPedidoItemDoItemPedido - Exceçoes do Item do Pedido - {0} - INICIO", itemOrigem.GipHandleOrigem));

                        #region Exceçoes do Item do Pedido
                        // The exceptions of the source line are copied under its temp line.
                        // ListExcecoesItensPedido never returns null, so the null check never
                        // skips.
                        IList<GItensPedExcecao> listExcecoesItensPedido = new PedidoBLL().ListExcecoesItensPedido(itemOrigem);

                        if (listExcecoesItensPedido != null)
                        {
                            foreach (GItensPedExcecao itemexc in listExcecoesItensPedido)
                            {
                                TempPedidosItemExcecao itemExcecaoTemp = new TempPedidosItemExcecao();
                                itemExcecaoTemp.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM_EXCECAO", 1);

                                itemExcecaoTemp.GipHandle = itemTempDestino;
                                itemExcecaoTemp.ExcHandle = itemexc.ExcHandle;
                                itemExcecaoTemp.Quantidade = itemexc.Quantidade;
                                itemExcecaoTemp.Valor = itemexc.Valor;
                                itemExcecaoTemp.Total = itemexc.Total;
                                itemExcecaoTemp.EhExcComposicao = itemexc.EhExcComposicao;

                                new EntityManagerBLL().Clear();
                                new EntityManagerBLL().InsertAutoTransaction(itemExcecaoTemp);
                            }
                        }
                        #endregion

                        Log.Info(string.Format("gerarTempPedidoItemDoItemPedido - Exceçoes do Item do Pedido - {0} - FIM", itemOrigem.GipHandleOrigem));

                        // Each source line has a single temp copy, so the search stops at the
                        // first match.
                        break;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Lists the temp lines under a TempPedidos header, as returned by the query, without the
        /// null-on-empty rule.
        /// </summary>
        public IList<TempPedidosItem> ListTempPedidosItem(TempPedidos tempPedido)
        {
            return new EntityManagerNHibernate().List<TempPedidosItem>(Restrictions.Eq("GpeHandle", tempPedido));
        }

        public IList<TempPedidosParc> ListTempPedidosParc(TempPedidos tempPedido)
        {
            return new EntityManagerNHibernate().List<TempPedidosParc>(Restrictions.Eq("GpeHandle", tempPedido));
        }

        public bool PedidoRelacionadoComOrdemServico(GPedidos pedido)
        {
            EntityManagerBLL em = new EntityManagerBLL();

            List<Os> ret = em.Consultar<Os>(x => x.HandleGPedidos == pedido.Handle).ToList();

            return ret != null && ret.Count > 0;
        }

        /// <summary>
        /// Returns true when any WebPedido row has GpeHandle equal to the order handle.
        /// </summary>
        public bool PedidoRelacionadoComWebPedido(int handlePedido)
        {
            EntityManagerBLL em = new EntityManagerBLL();

            IList<WebPedido> ret = em.List<WebPedido>(Restrictions.Eq("GpeHandle", handlePedido));

            return ret != null && ret.Count > 0;
        }

        /// <summary>
        /// Returns true when a purchase request refers to this sale order through GpeHandleVenda.
        /// </summary>
        public bool PedidoVendaGerouSolicitacaoCompra(int handlePedido)
        {
            EntityManagerBLL em = new EntityManagerBLL();

            IList<PedidoSolicitacao> ret = em.List<PedidoSolicitacao>(Restrictions.Eq("GpeHandleVenda.Handle", handlePedido));
            
            return ret != null && ret.Count > 0;
        }

        /// <summary>
        /// Recalculates the installments against the order's current Total. It reads the stored
        /// rows twice, once as entities and once as p_Gera_Parcelas, recomputes the values in
        /// p_Gera_ParcelasBLL, and writes back by position through setSalvarListaParcelas.
        /// </summary>
        public bool AtualizarValorParcelas(GPedidos pedido)
        {
            IList<GPedidosParc> pedidosParc = new PedidoBLL().ListPedidosParc(pedido);
            IList<p_Gera_Parcelas> listaParcelas = new PedidoBLL().ListpGeraParcelas(pedido);

            listaParcelas = new p_Gera_ParcelasBLL().setAtualizarListaParcelas(listaParcelas, pedido.Total, 0);

            return setSalvarListaParcelas(pedido, listaParcelas, pedidosParc);
        }

        /// <summary>
        /// Takes the order with the greatest PedidoExterno and returns that value plus one as text:
        /// 41 gives "42". Returns "" when there are no orders or the value is not a whole number.
        /// </summary>
        public string GetUltimoCodExterno()
        {
            ICriteria criteria = NHibernateSession.CreateCriteria("GPedidos");
            criteria.AddOrder(Order.Desc("PedidoExterno")).SetMaxResults(1);
            IList<GPedidos> result = criteria.List<GPedidos>();
            long value;
            bool isNumeric = false;
            string ret = "";

            if (result.Count > 0)
            {
                isNumeric = long.TryParse(result[0].PedidoExterno.ToString(), out value);

                if (isNumeric)
                {
                    value++;
                    ret = value.ToString();
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns true when the user is not a manager, meaning a release password has to be asked
        /// for.
        /// </summary>
        public static bool SolicitarSenhaLiberacao(string usuario)
        {
            if (!new UsuarioBLL().LoginIsGerente(usuario))
                return true;

            return false;
        }

        /// <summary>
        /// Returns true when any GipCtoi row refers to this order line.
        /// </summary>
        public static bool ConsultaVinculoItemComCotacao(GItensPed item)
        {
            EntityManagerBLL em = new EntityManagerBLL();

            List<GipCtoi> ret = em.Consultar<GipCtoi>(x => x.GipHandle == item).ToList();
            return ret != null && ret.Count > 0;            
        }

        /// <summary>
        /// Returns true when any purchase request line refers to this sale order line.
        /// </summary>
        public static bool ConsultaVinculoItemVendaComSolicitacaoCompra(GItensPed item)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<PedidoSolicitacaoItens> ret = em.Consultar<PedidoSolicitacaoItens>(x => x.GipHandleVenda == item).ToList();
            return ret != null && ret.Count > 0;
        }

        /// <summary>
        /// Among the active orders copied from handleOrigem, returns the one with the highest
        /// handle, or null when there is none.
        /// </summary>
        public GPedidos getPedidoPorHandleOrigem(int handleOrigem)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            IList<GPedidos> ret = em.Consultar<GPedidos>(x => x.GpeHandleOrigem == handleOrigem && x.Inativo != true)
                                    .OrderByDescending(y => y.Handle)
                                    .ToList();

            if (ret.Count > 0)
                return ret[0];
            else
                return null;
        }

        /// <summary>
        /// Sets Inativo to false and updates the order in its own transaction.
        /// </summary>
        public void setarPedidoAtivo(int handlePedido)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();

            GPedidos pedido = entityManager.Load<GPedidos>(handlePedido);

            try
            {
                entityManager.BeginTransaction();
                pedido.Inativo = false;

                entityManager.Update(pedido, handlePedido);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Overwrites only Total, leaving TotalItens and the lines as they are, so
        /// getValidarTotalPedido can fail afterwards if Total no longer matches _Total.
        /// </summary>
        public void setAtualizarTotal(int handlePedido, decimal totalPedido)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();

            GPedidos pedido = entityManager.Load<GPedidos>(handlePedido);

            try
            {
                entityManager.BeginTransaction();
                pedido.Total = totalPedido;
                
                entityManager.Update(pedido, handlePedido);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Sellers sharing the order, or null when there are none.
        /// </summary>
        public IList<GPedidoVendedor> ListVendedores(GPedidos pedido)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<GPedidoVendedor> ret = em.Consultar<GPedidoVendedor>(x => x.GpeHandle == pedido).ToList();
            return ret.Count > 0 ? ret : null;
        }

        /// <summary>
        /// Synchronizes the order's sellers with the screen list. A null screen list changes
        /// nothing. Stored rows that Contains, using GPedidoVendedor equality, does not find on
        /// screen are deleted. Screen entries at indexes at or past the remaining stored count are
        /// then appended. Example: stored [A, B], screen [A, C]: B is deleted and C appended.
        /// </summary>
        public bool setSalvarListaGpedVendedor(GPedidos pedido,
                                                    IList<GPedidoVendedor> listGpedVendTela,
                                                    IList<GPedidoVendedor> listGpedVendBanco)
        {
            if (listGpedVendTela == null)
                return true;

            if (listGpedVendBanco == null)
                listGpedVendBanco = new List<GPedidoVendedor>();


            GPedidoVendedor gpedvend;
            int i = 0;

            while (i < listGpedVendBanco.Count)
            {
                if (!listGpedVendTela.Contains(listGpedVendBanco[i]))
                {
                    new EntityManagerBLL().Delete(listGpedVendBanco[i]);
                    listGpedVendBanco.RemoveAt(i);
                }
                else
                    i++;
            }

            if (listGpedVendTela.Count > listGpedVendBanco.Count)
            {
                for (i = 0; i < listGpedVendTela.Count; i++)
                {
                    if (i >= listGpedVendBanco.Count)
                    {
                        gpedvend = new GPedidoVendedor();
                        gpedvend = listGpedVendTela[i];

                        listGpedVendBanco.Add(gpedvend);
                    }
                }
            }

            for (i = 0; i < listGpedVendBanco.Count; i++)
            {
                gpedvend = listGpedVendBanco[i];

                // Rows with Handle 0 are new and get a handle from the G_Pedido_Vendedor sequence;
                // every row is attached to the order before one SaveAutoTransaction writes the
                // whole list.
                if (gpedvend.Handle == 0)
                    gpedvend.Handle = new HandleBLL().GeraHandle("G_Pedido_Vendedor", 1);

                gpedvend.GpeHandle = pedido;
            }

            new EntityManagerBLL().SaveAutoTransaction(listGpedVendBanco);

            return true;
        }

        /// <summary>
        /// Sums the sellers' participations; a null list or a negative sum gives 0.
        /// </summary>
        public decimal getTotalParticipacaoGpedVendedor(IList<GPedidoVendedor> listaGpeVendedores)
        {
            decimal soma;
            soma = 0;
            if (listaGpeVendedores != null)
                soma = listaGpeVendedores.Select(p => p.Participacao).Sum();

            return soma > 0 ? soma : 0;

        }

        /// <summary>
        /// Same as ListVendedores but filters by order handle, returning null when none exist.
        /// </summary>
        public IList<GPedidoVendedor> ListVendedoresPorHandlePedido(int handlepedido)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<GPedidoVendedor> ret = em.Consultar<GPedidoVendedor>(x => x.GpeHandle.Handle == handlepedido).ToList();
            return ret.Count > 0 ? ret : null;
        }

        /// <summary>
        /// Codes of lines whose ItemDescPorc is strictly above the limit, separated by ", ". With a
        /// limit of 10, 10.01 is listed and 10 is not.
        /// </summary>
        public static string getItensPedidoComDescontoAcimaPermitido(IList<GItensPed> itensPedido, decimal percDescontoPermitido)
        {
            string lista = "";

            if (itensPedido != null)
            {
                foreach (GItensPed l in itensPedido)
                {
                    if (l.ItemDescPorc > percDescontoPermitido)
                    {
                        if (lista != "")
                            lista += ", ";

                        lista += l.IteHandle.Codigo;
                    }
                }

            }

            return lista;
        }

        /// <summary>
        /// Runs the commission update inside a transaction. On error it rolls back and throws a new
        /// exception whose message adds FuncoesBLL's formatted error text after two line breaks.
        /// </summary>
        public void setAtualizarComissao(int handlePedido)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            em.BeginTransaction();

            try
            {
                ComissaoBLL.AtualizarComissaoPedido(handlePedido);
                em.CommitTransaction();
            }
            catch (Exception ex)
            {
                em.RollBackTransaction();
                throw new Exception("Não foi possível atualizar comissão." + "\n\n" + FuncoesBLL.getMessageException(ex));
            }
        }

        /// <summary>
        /// Adds grid items to the order through pPedido_Incluir_Itens_Grade, passing the price
        /// column name as a string and the destination type as an integer.
        /// </summary>
        public List<pPedido_Incluir_Itens_Grade> IncluirItensGrade(int handlePedido, int handleTipoPedido, int handleFilial, int handleTabela, string preco, int tipoDestino, string usuario)
        {
            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("pPedido_Incluir_Itens_Grade");

                iQuery.SetInt32("p_HandlePedidoOrigem", handlePedido);
                iQuery.SetInt32("p_HandleTipoPedido", handleTipoPedido);
                iQuery.SetInt32("p_HandleFilial", handleFilial);
                iQuery.SetInt32("p_HandleTabela", handleTabela);
                iQuery.SetString("p_Preco", preco);
                iQuery.SetInt32("p_TipoDestino", tipoDestino);
                iQuery.SetString("p_Usuario", usuario);
                                
                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pPedido_Incluir_Itens_Grade).GetConstructors()[0]));

                return iQuery.List<pPedido_Incluir_Itens_Grade>() as List<pPedido_Incluir_Itens_Grade>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Only "L" counts as financially liberated, the same code getValidacoesAntesFaturamento
        /// requires.
        /// </summary>
        public static bool getStatusFinanceiroPedido(string financeiro)
        {
            return financeiro == "L";
        }

        /// <summary>
        /// Despite the name, returns true only when every installment has a positive value. An
        /// empty list returns true.
        /// </summary>
        public static bool ExisteParcelaComValor(IList<TempPedidosParc> listParcelas)
        {
            return listParcelas.All(item => item.Valor > decimal.Zero);
        }

        /// <summary>
        /// Sums installment values; null gives zero.
        /// </summary>
        public static decimal SomaTempPedidosParc(IList<TempPedidosParc> listParcelas)
        {
           return listParcelas != null ? listParcelas.Sum(item => item.Valor) : decimal.Zero;
        }

        /// <summary>
        /// True when any installment falls before dataBase. The comparison includes the time of
        /// day.
        /// </summary>
        public bool ExisteParcelaMenorQueDataBase(IList<TempPedidosParc> listParcelas, DateTime dataBase)
        {
            foreach (TempPedidosParc p in listParcelas)
            {
                if (p.Vencimento < dataBase)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// True when any installment falls after dataBase, also comparing the time.
        /// </summary>
        public bool ExisteParcelaMaiorQueDataBase(IList<TempPedidosParc> listParcelas, DateTime dataBase)
        {
            foreach (TempPedidosParc p in listParcelas)
            {
                if (p.Vencimento > dataBase)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Cancels the order through p_Cancelar_Pedido. Unlike ExcluirPedido it opens no
        /// transaction, so the call runs in whatever transaction state the session has. Returns
        /// true, or throws the inner exception when there is one.
        /// </summary>
        public bool CancelarPedido(int handlePedido, DateTime dataCancelamento, string motivoCancelamento)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("p_Cancelar_Pedido");

                //Params
                iQuery.SetInt32("p_HandlePedido", handlePedido);
                iQuery.SetDateTime("p_DataCancelamento", dataCancelamento);
                iQuery.SetString("p_MotivoCancelamento", motivoCancelamento);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Cancelar_Pedido).GetConstructors()[0]));

                var retorno = (iQuery.List<p_Cancelar_Pedido>() as List<p_Cancelar_Pedido>);
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }

            return true;
        }

        /// <summary>
        /// Returns the lines of the order that can still be requested, as computed by the named
        /// query, optionally limited by descLonga.
        /// </summary>
        public IList<fSolicitacao_Pedido_ItensSolicitar> ListItensPedidoASolicitar(int handlePedido, string descLonga)
        {
            NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("fSolicitacao_Pedido_ItensSolicitar");

            // Atribui Valor ao Parâmetro  
            iQuery.SetInt32("p_HandlePedido", handlePedido);
            iQuery.SetString("p_DescLonga", descLonga);

            iQuery.SetResultTransformer(
                new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(fSolicitacao_Pedido_ItensSolicitar).GetConstructors()[0]));

            return iQuery.List<fSolicitacao_Pedido_ItensSolicitar>() as List<fSolicitacao_Pedido_ItensSolicitar>;
        }

        /// <summary>
        /// Creates a purchase request from the chosen lines and returns its handle. The sale order
        /// and branch come from the first line, so the list must not be empty; this is read before
        /// the try block.
        /// </summary>
        public int gerarSolicitacaoPedidoCompra(IList<fSolicitacao_Pedido_ItensSolicitar> itensSolicitar, string observacao, string usuario)
        {
            PedidoSolicitacao solicitacao = new PedidoSolicitacao();

            GItensPed ip = LoadItensPedido(itensSolicitar[0].GipHandle);

            try
            {
                string statusIncial = new ParametrosBLL().getValorParametro("PEDIDO", "STATUS_INICIAL_SOLICITACAO_COMPRA");

                // Only the parameter value "Aprovado" is honoured; any other value, including a
                // missing one, becomes "Aguardando Aprovação".
                if (statusIncial != "Aprovado")
                    statusIncial = "Aguardando Aprovação";

                solicitacao.GpeHandleVenda = ip.GpeHandle;

                // Total = Σ value × quantity to request: 2 × 10.00 + 1 × 5.50 = 25.50.
                solicitacao.Total = itensSolicitar.Select(item => (item.ItemValor * item.ItemQtdSolicitar)).Sum();
                solicitacao.Observacao = observacao;
                solicitacao.Status = statusIncial;
                solicitacao.UsuInclusao = usuario;
                solicitacao.DataInclusao = System.DateTime.Now;
                solicitacao.FilHandle = ip.GpeHandle.FilHandle;

                // An approved request records the creating user and time as its approval.
                if (statusIncial == "Aprovado")
                {
                    solicitacao.UsuAprovacao = usuario;
                    solicitacao.DataAprovacao = System.DateTime.Now;
                }

                new EntityManagerBLL().SaveAutoTransaction(solicitacao);

                foreach (fSolicitacao_Pedido_ItensSolicitar i in itensSolicitar)
                {
                    ip = LoadItensPedido(i.GipHandle);

                    PedidoSolicitacaoItens itemSoli = new PedidoSolicitacaoItens();

                    itemSoli.PsoHandle = solicitacao;
                    itemSoli.GipHandleVenda = ip;
                    itemSoli.IteHandle = ip.IteHandle;
                    itemSoli.Quantidade = i.ItemQtdSolicitar;
                    itemSoli.Valor = i.ItemValor;
                    itemSoli.CustoValor = i.ItemCustoValor;
                    itemSoli.Status = "Aberto";
                    itemSoli.QuantidadeAtendidaEstoque = 0;

                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().SaveAutoTransaction(itemSoli);
                }

            }
            catch (Exception ex)
            {
                // On failure the header is deleted once it has a handle; lines saved before the
                // failure are not deleted here.
                if (solicitacao != null && solicitacao.Handle > 0)
                    new EntityManagerBLL().DeleteAutoTransaction(solicitacao);

                throw ex;
            }

            return solicitacao.Handle;
        }

        /// <summary>
        /// Loads a purchase request by handle after Clear, returning null when it is missing.
        /// </summary>
        public PedidoSolicitacao getPedidoSolicitacao(int handleSolicitacao)
        {
            new EntityManagerBLL().Clear();
            EntityManagerBLL em = new EntityManagerBLL();
            IList<PedidoSolicitacao> retorno = em.List<PedidoSolicitacao>(Restrictions.Eq("Handle", handleSolicitacao));

            if (retorno.Count > 0)
                return retorno[0];
            else
                return null;
        }

        /// <summary>
        /// Loads a purchase request line by handle, or null.
        /// </summary>
        public PedidoSolicitacaoItens getPedidoSolicitacaoItem(int handleSolicitacaoItem)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            IList<PedidoSolicitacaoItens> retorno = em.List<PedidoSolicitacaoItens>(Restrictions.Eq("Handle", handleSolicitacaoItem));

            if (retorno.Count > 0)
                return retorno[0];
            else
                return null;
        }

        /// <summary>
        /// Returns the first purchase request for the sale order, or null when there is none.
        /// </summary>
        public PedidoSolicitacao getPedidoSolicitacaoPorGpeHandleVenda(GPedidos gpeHandleVenda)
        {
            new EntityManagerBLL().Clear();
            EntityManagerBLL em = new EntityManagerBLL();
            IList<PedidoSolicitacao> retorno = em.List<PedidoSolicitacao>(Restrictions.Eq("GpeHandleVenda", gpeHandleVenda));

            if (retorno.Count > 0)
                return retorno[0];
            else
                return null;
        }

        /// <summary>
        /// Returns the first request line attached to the sale order line, or null.
        /// </summary>
        public PedidoSolicitacaoItens getPedidoSolicitacaoItemPorGipHandleVenda(int gipHandleVenda)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            IList<PedidoSolicitacaoItens> retorno = em.List<PedidoSolicitacaoItens>(Restrictions.Eq("GipHandleVenda.Handle", gipHandleVenda));

            if (retorno.Count > 0)
                return retorno[0];
            else
                return null;
        }

        /// <summary>
        /// Lists the request lines with status "Aberto" or "Atendido por Estoque". AuxProc is reset
        /// on each line, and the lines that cannot be processed are removed in place.
        /// </summary>
        public IList<PedidoSolicitacaoItens> listPedidoSolicitacaoProcessar(PedidoSolicitacao pedidoSolicitacao, string descLonga)
        {
            string stStatus = "Aberto,Atendido por Estoque";
            string[] status = stStatus.Split(',');

            IList<PedidoSolicitacaoItens> pedidoSolicItens = new EntityManagerBLL().List<PedidoSolicitacaoItens>(Restrictions.Eq("PsoHandle", pedidoSolicitacao),
                                                                                                             Restrictions.In("Status", status));
            if(pedidoSolicItens != null)
            {
                int i = 0;
                while (i < pedidoSolicItens.Count)
                {
                    pedidoSolicItens[i].AuxProc = false;

                    // A line fully served from stock (nothing left to request) is dropped, as is
                    // any line whose sale description differs from a non-empty descLonga. After
                    // RemoveAt, i is not advanced because the next line has moved into position i.
                    if (pedidoSolicItens[i].Status == "Atendido por Estoque" && pedidoSolicItens[i]._QuantidadeSolicitar == 0)
                        pedidoSolicItens.RemoveAt(i);
                    else if (!string.IsNullOrEmpty(descLonga) && pedidoSolicItens[i].GipHandleVenda.DescLonga != descLonga)
                        pedidoSolicItens.RemoveAt(i);
                    else
                        i++;
                }

            }

            return pedidoSolicItens;
        }

        /// <summary>
        /// Generates an order from a request through pSolicitacao_Pedido_Gerar and returns the
        /// procedure rows.
        /// </summary>
        public static List<Zalneren.Entity.Procedures.pSolicitacao_Pedido_Gerar> GerarPedidoSolicitacao(int handleSolicitacao, int handleSolicitacaoCompra, string usuario)
        {
            try
            {
                NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("pSolicitacao_Pedido_Gerar");

                // Atribui Valor ao Parâmetro  
                iQuery.SetInt32("p_HandleSolicitacao", (int)handleSolicitacao);
                iQuery.SetInt32("p_HandleSolicitacaoCompra", (int)handleSolicitacaoCompra);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.pSolicitacao_Pedido_Gerar).GetConstructors()[0]));

                return iQuery.List<Zalneren.Entity.Procedures.pSolicitacao_Pedido_Gerar>() as List<Zalneren.Entity.Procedures.pSolicitacao_Pedido_Gerar>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw ex;
            }
        }

        /// <summary>
        /// Undoes the order generated for a request through pSolicitacao_Pedido_Desfazer.
        /// </summary>
        public static List<pSolicitacao_Pedido_Desfazer> DesfazerPedidoSolicitacao(int handleSolicitacao, string usuario)
        {
            try
            {
                NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("pSolicitacao_Pedido_Desfazer");

                // Atribui Valor ao Parâmetro  
                iQuery.SetInt32("p_HandleSolicitacao", (int)handleSolicitacao);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.pSolicitacao_Pedido_Desfazer).GetConstructors()[0]));

                return iQuery.List<Zalneren.Entity.pSolicitacao_Pedido_Desfazer>() as List<Zalneren.Entity.pSolicitacao_Pedido_Desfazer>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw ex;
            }
        }

        /// <summary>
        /// Recomputes the request status through pSolicitacao_Pedido_AtualizarStatus in its own
        /// transaction; it returns true or throws.
        /// </summary>
        public bool atualizarStatusPedidoSolicitacao(int handleSolicitacao, string usuario)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            entityManager.BeginTransaction();

            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("pSolicitacao_Pedido_AtualizarStatus");

                //Params
                iQuery.SetInt32("p_HandleSolicitacao", handleSolicitacao);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pSolicitacao_Pedido_AtualizarStatus).GetConstructors()[0]));

                var retorno = (iQuery.List<pSolicitacao_Pedido_AtualizarStatus>() as List<pSolicitacao_Pedido_AtualizarStatus>);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }

            return true;
        }

        /// <summary>
        /// Generates the note for the request lines served from stock, using the given note type,
        /// through the named procedure.
        /// </summary>
        public static List<Zalneren.Entity.Procedures.pSolicitacao_Pedido_GerarNotaAtendidoPorEstoque> GerarNotaAtendidoPorEstoque(int handleSolicitacao, int handleTipoNota, string usuario)
        {
            try
            {
                NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("pSolicitacao_Pedido_GerarNotaAtendidoPorEstoque");

                // Atribui Valor ao Parâmetro  
                iQuery.SetInt32("p_HandleSolicitacao", (int)handleSolicitacao);
                iQuery.SetInt32("p_HandleTipoNota", (int)handleTipoNota);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.pSolicitacao_Pedido_GerarNotaAtendidoPorEstoque).GetConstructors()[0]));

                return iQuery.List<Zalneren.Entity.Procedures.pSolicitacao_Pedido_GerarNotaAtendidoPorEstoque>() as List<Zalneren.Entity.Procedures.pSolicitacao_Pedido_GerarNotaAtendidoPorEstoque>;

            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw ex;
            }
        }

        /// <summary>
        /// True when any line of the request already has a sale note line (InoHandleVenda set).
        /// </summary>
        public bool getSolicitacaoPossuiItemAtendidoBaixado(PedidoSolicitacao pedidoSolicitacao)
        {
            EntityManagerBLL em = new EntityManagerBLL();

            IList<PedidoSolicitacaoItens> ret = em.List<PedidoSolicitacaoItens>(Restrictions.Eq("PsoHandle", pedidoSolicitacao),
                                                                                Restrictions.IsNotNull("InoHandleVenda"));

            return ret != null && ret.Count > 0;
        }

        /// <summary>
        /// Per-person pricing applies only when three conditions hold: the order's model is an exit
        /// model (0 is passed when there is no model), the invoicing setting allows it, and the
        /// order type enables it. The order must have a TpedHandle.
        /// </summary>
        public static bool getUtilizarPrecoPorPessoa(GPedidos pedido)
        {
            return (ModelosBLL.getIsModeloSaidaPedido(pedido.Modelo != null ? pedido.Modelo.Handle : 0)
                        && FaturamentoBLL.getPermitirPrecoPorPessoa()
                        && pedido.TpedHandle.UtilizarPrecoPessoa != 0);
        }

        /// <summary>
        /// Same rule read from an order type instead of an order.
        /// </summary>
        public static bool getUtilizarPrecoPorPessoa(Tipopedido tipoPedido)
        {
            return (ModelosBLL.getIsModeloSaidaPedido(tipoPedido.Modelo != null ? tipoPedido.Modelo.Handle : 0)
                        && FaturamentoBLL.getPermitirPrecoPorPessoa()
                        && tipoPedido.UtilizarPrecoPessoa != 0);
        }

        /// <summary>
        /// Share of the order's financing for a line not yet counted in TotalItens, so the base
        /// adds itemTotal. Example: TotalItens 200, item 50, financing 10: base 250, share 50/250 ×
        /// 10 = 2.00. Returns 0 when the base or the amount is not positive.
        /// </summary>
        public static decimal getItemRatFinanc(GPedidos pedido, decimal itemTotal)
        {
            decimal totalItens = pedido.TotalItens + itemTotal;

            if (totalItens > 0 && pedido.ValorFinanc > 0)
                return decimal.Round(((itemTotal * 100) / totalItens) * (pedido.ValorFinanc / 100), 2);
            else
                return decimal.Zero;
        }

        /// <summary>
        /// Same proportional share for the order's total discount.
        /// </summary>
        public static decimal getItemRatDesc(GPedidos pedido, decimal itemTotal)
        {
            decimal totalItens = pedido.TotalItens + itemTotal;

            if (totalItens > 0 && pedido.TotalDesconto > 0)
                return decimal.Round(((itemTotal * 100) / totalItens) * (pedido.TotalDesconto / 100), 2);
            else
                return decimal.Zero;
        }

        /// <summary>
        /// Same proportional share for the order's freight.
        /// </summary>
        public static decimal getItemRatFrete(GPedidos pedido, decimal itemTotal)
        {
            decimal totalItens = pedido.TotalItens + itemTotal;

            if (totalItens > 0 && pedido.ValorFrete > 0)
                return decimal.Round(((itemTotal * 100) / totalItens) * (pedido.ValorFrete / 100), 2);
            else
                return decimal.Zero;
        }

        /// <summary>
        /// Same proportional share for the order's other charges.
        /// </summary>
        public static decimal getItemRatOutros(GPedidos pedido, decimal itemTotal)
        {
            decimal totalItens = pedido.TotalItens + itemTotal;

            if (totalItens > 0 && pedido.ValorOutros > 0)
                return decimal.Round(((itemTotal * 100) / totalItens) * (pedido.ValorOutros / 100), 2);
            else
                return decimal.Zero;
        }
        
        /// <summary>
        /// Pulls web orders, then their lines, then their installments, saves each row and posts
        /// the ERP handle back to the API. Each stage runs only if the previous fetch succeeded.
        /// pWEB_Atualizar runs afterwards even when the fetch failed. Returns (true, "") on
        /// success, or (false, message) from an exception or from Executar_pWebAtualizar.
        /// </summary>
        public static Tuple<bool, string> SincronizaPedidosWeb(int tipoIntegracao)
        {
            string erro = new ParametrosBLL().getValorParametro("WEB", "API");
            string valorParametro = new ParametrosBLL().getValorParametro("WEB", "FILIAL_INTEGRACAO");
            // The branch comes from the WEB/FILIAL_INTEGRACAO parameter; when that is empty the
            // branch with handle 11 is used.
            SigFiliais filial = !string.IsNullOrEmpty(valorParametro) ? new FiliaisBLL().GetFilialPorHandle(Convert.ToInt32(valorParametro)) : new FiliaisBLL().GetFilialPorHandle(11);
            string erroIni = string.Empty;
            EntityManagerBLL em = new EntityManagerBLL();

            try
            {
                Tuple<bool, IList<WebPedido>> ret = Util.Api.Mobile.GetPedidosASincronizar(filial.CgcCpf, erro);

                if (ret.Item1)
                {
                    IList<WebPedido> pedidos = ret.Item2;

                    foreach (WebPedido p in pedidos)
                    {
                        // DateTime.Compare returning 0 against new DateTime(1, 1, 1) means the API
                        // sent the default date, which is stored as null.
                        p.DataCancelamento = DateTime.Compare(new DateTime(1, 1, 1), p.DataCancelamento.Value) == 0 ? (DateTime?)null : p.DataCancelamento;
                        em.Save(p);
                        Util.Api.Mobile.PostAtualizaPedidoHandleErp(p, erro);
                    }

                    Tuple<bool, IList<WebPedidoItem>> itensPedidos = Util.Api.Mobile.GetPedidosItemASincronizar(filial.CgcCpf, erro);

                    if (itensPedidos.Item1)
                    {
                        IList<WebPedidoItem> pedidosItens = itensPedidos.Item2;

                        foreach (WebPedidoItem p in pedidosItens)
                        {
                            em.Save(p);
                            Util.Api.Mobile.PostAtualizaPedidoItemHandleErp(p, erro);
                        }

                        Tuple<bool, IList<WebPedidoParcela>> parcelaPedidos = Util.Api.Mobile.GetPedidosParcelaASincronizar(filial.CgcCpf, erro);

                        if (parcelaPedidos.Item1)
                        {
                            IList<WebPedidoParcela> pedidosParcelas = parcelaPedidos.Item2;

                            foreach (WebPedidoParcela p in pedidosParcelas)
                            {
                                p.DataVencimento = DateTime.Compare(new DateTime(1, 1, 1), p.DataVencimento.Value) == 0 ? (DateTime?)null : p.DataVencimento;
                                em.Save(p);
                                Util.Api.Mobile.PostAtualizaPedidoParcelaHandleErp(p, erro);
                            }
                        }
                    }
                }

                // Any error text from pWEB_Atualizar is kept and makes the overall result false.
                Tuple<bool, string> retAtualizar = Executar_pWebAtualizar(tipoIntegracao, filial.Handle, 0);
                if (!retAtualizar.Item1)
                    erroIni = retAtualizar.Item2;
            }
            catch (Exception ex)
            {
                em.RollBackTransaction();
                erroIni = ex.Message;
            }

            return new Tuple<bool, string>(string.IsNullOrEmpty(erroIni), erroIni);
        }

        /// <summary>
        /// Never throws: errors are rolled back and returned as (false, message), and success
        /// returns (true, ""). p_HandleWebPessoa is always 0.
        /// </summary>
        public static Tuple<bool, string> Executar_pWebAtualizar(int tipo, int handleFilial, int handlePedido)
        {
            string ret = string.Empty;
            EntityManagerBLL em = new EntityManagerBLL();
            try
            {

                em.Clear();
                em.BeginTransaction();

                IQuery iQuery = NHibernateSession.GetNamedQuery("pWEB_Atualizar");

                //Params
                iQuery.SetInt32("p_Tipo", tipo);
                iQuery.SetInt32("p_HandleFilial", handleFilial);
                iQuery.SetInt32("p_HandleWebPedido", handlePedido);
                iQuery.SetInt32("p_HandleWebPessoa", 0);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.pWEB_Atualizar).GetConstructors()[0]));

                iQuery.List<Zalneren.Entity.Procedures.pWEB_Atualizar>();

                em.CommitTransaction();
            }
            catch (Exception ex)
            {
                em.RollBackTransaction();
                ret = ex.Message;
            }

            return new Tuple<bool, string>(string.IsNullOrEmpty(ret), ret);
        }

        /// <summary>
        /// Lines of the order with an item and the given ItemExtra value, newest first, or null
        /// when none match.
        /// </summary>
        public IList<GItensPed> ListItensPedidoPorItemExtra(int handlePedido, int itemExtra)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();

            List<GItensPed> itensPedidos = entityManager.Consultar<GItensPed>(x => x.GpeHandle.Handle == handlePedido &&
                                                                                x.IteHandle != null && 
                                                                                x.ItemExtra == itemExtra).OrderByDescending(y => y.Handle).ToList();

            return itensPedidos.Count > 0 ? itensPedidos : null;
        }

        /// <summary>
        /// Order DTO by handle, or null.
        /// </summary>
        public GPedidosDTO getPedidoDTO(int handlePedido)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<GPedidosDTO> pedido = em.Consultar<GPedidosDTO>(x => x.Handle == handlePedido).ToList();

            return pedido.Count > 0 ? pedido[0] : null;
        }

        /// <summary>
        /// Temp line by handle, or null.
        /// </summary>
        public TempPedidosItem getTempPedidosItemPorHandle(int handle)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<TempPedidosItem> tpedidoitem = em.Consultar<TempPedidosItem>(x => x.Handle == handle).ToList();

            return tpedidoitem.Count > 0 ? tpedidoitem[0] : null;
        }

        /// <summary>
        /// Payments of the order; empty list when there are none.
        /// </summary>
        public IList<GPedidosPagto> ListGPedidosPagto(GPedidos pedido)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<GPedidosPagto> listaPedidoPagto = em.Consultar<GPedidosPagto>(x => x.GpeHandle == pedido).ToList();

            return listaPedidoPagto;
        }

        /// <summary>
        /// Payments of the order with the given sequence number; empty list when none.
        /// </summary>
        public IList<GPedidosPagto> ListGPedidosPagtoPorSequencia(int handlePedido, short sequencia)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<GPedidosPagto> listaPedidoPagto = em.Consultar<GPedidosPagto>(x => x.GpeHandle.Handle == handlePedido && x.Sequencia == sequencia).ToList();

            return listaPedidoPagto;
        }

        /// <summary>
        /// Payments not yet tied to a note (NtaHandle null).
        /// </summary>
        public IList<GPedidosPagto> ListGPedidosPagto_SemFaturamento(GPedidos pedido)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<GPedidosPagto> listaPedidoPagto = em.Consultar<GPedidosPagto>(x => x.GpeHandle == pedido && x.NtaHandle == null).ToList();

            return listaPedidoPagto;
        }

        /// <summary>
        /// Items of one payment; empty list when none.
        /// </summary>
        public IList<GPedidosPagtoItem> ListGPedidosPagtoItem(GPedidosPagto pedidoPagto)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<GPedidosPagtoItem> listaPedidoPagtoItem = em.Consultar<GPedidosPagtoItem>(x => x.GpgHandle == pedidoPagto).ToList();

            return listaPedidoPagtoItem;
        }

        public static void atualizarSequenciaTempPedidosItem(IList<TempPedidosItem> listaTempPedidoItem)
        {
            if (listaTempPedidoItem != null)
            {
                int seq = 1;
                foreach (TempPedidosItem tpi in listaTempPedidoItem)
                {
                    tpi._ItemSequencia = seq;
                    seq++;
                }
            }
        }

        /// <summary>
        /// Orders of the person within the period, both ends inclusive, whose model handle is in
        /// the array; null when none.
        /// </summary>
        public IList<GPedidos> listPedidosPorPessoaPeriodoModelos(Pessoas pessoa, DateTime periodoIni, DateTime periodoFim, int[] _modelos)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            List<GPedidos> pedidos = em.Consultar<GPedidos>(x => x.PesHandle == pessoa && x.Data >= periodoIni && x.Data <= periodoFim
                                                            && _modelos.Contains(x.Modelo.Handle)).ToList();


            return pedidos.Count > 0 ? pedidos : null;
        }

        /// <summary>
        /// Resets the COD_PEDIDO counter to 0 and logs the reset. Returns false when the counter
        /// row does not exist.
        /// </summary>
        public bool ReiniciarNumeroPedido(string usuario)
        {
            bool ret = false;

            ZTabelas z = new HandleBLL().getZTabelasPorNomeTabelaBase("COD_PEDIDO", 1);

            if (z != null)
            {
                HandleBLL.setUltimoRegistroZTabelas(z, 0);

                new LogGeralBLL().setLogGeral("Z_TABELAS", z.Handle, "UPDATE", "O usuário reiniciou a numeração do pedido", usuario);
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Same reset for a counter chosen by name.
        /// </summary>
        public bool ReiniciarNumeroPedido(string usuario, string sequencia)
        {
            bool ret = false;

            ZTabelas z = new HandleBLL().getZTabelasPorNomeTabelaBase(sequencia, 1);

            if (z != null)
            {
                HandleBLL.setUltimoRegistroZTabelas(z, 0);

                new LogGeralBLL().setLogGeral("Z_TABELAS", z.Handle, "UPDATE", "O usuário reiniciou a numeração do pedido", usuario);
                ret = true;
            }

            return ret;
        }

        /// <summary>
        /// Deletes each temp installment of the header, one auto-transaction per row.
        /// </summary>
        public void ExcluirTempPedidosParc(TempPedidos pedido)
        {
            IList<TempPedidosParc> listaParcelas = new PedidoBLL().ListTempPedidosParc(pedido);

            foreach (TempPedidosParc p in listaParcelas)
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction(p);
            }
        }

        /// <summary>
        /// Reads the v_ItensPedido named query for an order, building rows with the first
        /// constructor of v_ItensPedido.
        /// </summary>
        public List<v_ItensPedido> GetViewItensPedido(int handlePedido)
        {

            IQuery iQuery = NHibernateSession.GetNamedQuery("v_ItensPedido");

            iQuery.SetInt32("pHandlePedido", handlePedido);

            iQuery.SetResultTransformer(
                 new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(v_ItensPedido).GetConstructors()[0]));

            return iQuery.List<v_ItensPedido>() as List<v_ItensPedido>;
        }

        /// <summary>
        /// True only when every installment is positive; an empty list is true.
        /// </summary>
        public static bool ValidaTempPedidosParc(IList<TempPedidosParc> listParcelas)
        {
            return listParcelas.All(item => item.Valor > decimal.Zero);
        }

        /// <summary>
        /// Deletes the temp header after Clear.
        /// </summary>
        public static void ExcluirTempPedido(TempPedidos tempPedido)
        {
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().DeleteAutoTransaction(tempPedido);
        }

        /// <summary>
        /// Sets or clears the edit mark. Clearing it (emEdicao false) also nulls the user and time.
        /// Any exception is swallowed, so callers never learn that the mark was not written.
        /// </summary>
        public static void SetarInformacoesDeEdicaoNoPedido(GPedidos pedido, bool emEdicao, string usuEdicao = "", DateTime? dtHrEdicao = null)
        {
            try
            {
                pedido.EmEdicao = emEdicao;
                pedido.EdicaoUsuario = emEdicao ? usuEdicao : null;
                pedido.EdicaoDataHora = emEdicao ? dtHrEdicao : null;

                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(pedido, pedido.Handle);
            }
            catch
            {
                new EntityManagerBLL().Clear();//caso de erro falta de acesso, tenta pelo menos liberar conexões
            }
        }

        /// <summary>
        /// Clears the edit mark on each order; a null or empty list does nothing.
        /// </summary>
        public void LiberarEdicaoPedidos(IList<GPedidos> listPedidos)
        {
            if (listPedidos != null && listPedidos.Count > 0)
            {
                foreach (GPedidos p in listPedidos)
                    SetarInformacoesDeEdicaoNoPedido(p, false, "", null);
            }
        }

        /// <summary>
        /// Refreshes order data through p_AtualizarDadosPedido, with a byte flag for the person
        /// fields.
        /// </summary>
        public static IList<p_AtualizarDadosPedido> AtualizarDadosPedido(int handlePedido, byte atualizarCamposPessoa)
        {
            try
            {
                NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("p_AtualizarDadosPedido");

                // Atribui Valor ao Parâmetro  
                iQuery.SetInt32("p_HandlePedido", (int)handlePedido);
                iQuery.SetByte("p_lCamposPessoa", atualizarCamposPessoa);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_AtualizarDadosPedido).GetConstructors()[0]));

                return iQuery.List<p_AtualizarDadosPedido>() as List<p_AtualizarDadosPedido>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// An order counts as Foods origin when it has a card or table handle, or the counter or
        /// delivery flag is set; null gives false.
        /// </summary>
        public static bool getPedidoTemOrigemFoods(GPedidos pedido)
        {
            if (pedido == null)
                return false;

            else if ((pedido.FoodsCartaoHandle > 0 || pedido.FoodsMesaHandle > 0 || pedido.FoodsBalcao || pedido.FoodsDelivery))
                return true;

            else
                return false;
        }

        /// <summary>
        /// Expands a combo into its component lines on the temp order, but only when the item's
        /// group type is "Combo" and the combo has DesmembrarLancto set. Returns true once the
        /// component list exists, even if it is empty.
        /// </summary>
        public bool incluirItensComboTempPedido(TempPedidos pedido, Itens item, Vendedores vendedor, decimal quantidade, string observacao, string usuario)
        {
            bool ret = false;

            if (item.Gr1Handle.Tipo == "Combo")
            {
                Combo combo = new ItensBLL().getComboDoItem(item);

                if (combo != null && combo.DesmembrarLancto)
                {
                    List<ItensCombo> itensCombo = new ItensBLL().getListaItensDoCombo(combo);

                    if (itensCombo != null)
                    {
                        ret = true;

                        int seq = 0;
                        foreach (ItensCombo ic in itensCombo)
                        {
                            seq++;

                            // Each component's price comes from the first row of the combo price
                            // query for the order's table, price column, branch and today's date.
                            List<_CalcPrecoCombo> precos = ItensBLL.ConsultaPrecoCombo(pedido.TPedHandle.TabHandle.Handle, System.Convert.ToInt32(pedido.Preco), pedido.FilHandle.Handle, combo.Handle, ic.IteHandle.Handle, Zalneren.Component.Infra.Util.DateTimeUtil.GetDataAtual());
                            decimal preco = precos[0].Valor;

                            Zalneren.Entity.TempPedidosItem ip = new Zalneren.Entity.TempPedidosItem();
                            ip.Handle = new HandleBLL().GeraHandle("TempPEDIDOS_ITEM", 1);

                            ip.GpeHandle = pedido;
                            ip.IteHandle = ic.IteHandle;
                            ip.ItemDescricao = !string.IsNullOrEmpty(ic.IteDescricao) ? ic.IteDescricao : ic.IteHandle.Descricao;
                            // Quantity is ordered combos × component quantity: 2 × 3 = 6 at 4.00
                            // gives a total of 24.00.
                            ip.ItemQuant = quantidade * ic.Quantidade;
                            ip.ItemValor = preco;
                            ip.ItemDesconto = decimal.Zero;
                            ip.ValorAcrescimo = decimal.Zero;
                            ip.ItemTotal = ip.ItemQuant * preco;
                            ip.ItemPreco = pedido.Preco;
                            // Production status comes from the combo item's group, not the
                            // component's.
                            ip.StatusProducao = item.Gr2Handle.StatusProducao;

                            if(vendedor != null)
                                ip.VenHandle = vendedor.Handle;

                            ip.CboHandle = combo.Handle;

                            // Only the first component carries the observation.
                            if(seq == 1)
                                ip.Observacao = observacao;

                            ip.IUsu = usuario;
                            // Database time is read per component, so components inserted in the
                            // same call can differ by a few seconds.
                            DateTime dataHora = FuncoesBLL.getDataHoraAtualBanco();
                            ip.IData = DateTimeUtil.RemoveHoras(dataHora);
                            ip.IHora = DateTimeUtil.RemoveData(dataHora);

                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().InsertAutoTransaction(ip);

                            // Each inserted line is then passed to FoodsBLL for its automatic
                            // exceptions.
                            new FoodsBLL().setLancarExcecoesAutomaticasItem(ip);
                        }
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns one GPedidosParcContas row of the order with no ordering applied, or null.
        /// </summary>
        public GPedidosParcContas getPrimeiroParcContasDoPedido(GPedidos pedido)
        {
            EntityManagerBLL bll = new EntityManagerBLL();

            GPedidosParcContas parc = bll.Consultar<GPedidosParcContas>(x => x.GpeHandle == pedido).FirstOrDefault();

            return parc;
        }

        /// <summary>
        /// Creates a production order and returns its handle from the first row, or 0 when the
        /// procedure returns nothing.
        /// </summary>
        public static int IncluirOrdemProducao(int handlePedido, string usuario)
        {
            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("pPedido_IncluirOrdemProducao");

                //Params
                iQuery.SetInt32("p_HandlePedido", handlePedido);
                iQuery.SetString("p_Usuario", usuario);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pPedido_IncluirOrdemProducao).GetConstructors()[0]));

                var retorno = (iQuery.List<pPedido_IncluirOrdemProducao>() as List<pPedido_IncluirOrdemProducao>);

                return retorno.Count > 0 ? retorno[0].HANDLE_ORDEM_PRODUCAO : 0;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// True when the PEDIDO/UTILIZA_ANOMALIA parameter is "SIM", in any letter case.
        /// </summary>
        public static bool getUtilizaAnomalias()
        {
            string valorParametro = new ParametrosBLL().getValorParametro("PEDIDO", "UTILIZA_ANOMALIA");
            return valorParametro.ToUpper() == "SIM";
        }

        /// <summary>
        /// Runs p_Gerar_Anomalias_Pedido in its own transaction, passing the argument as
        /// p_HandlePedido.
        /// </summary>
        public bool GerarAnomalias(int handleItemPedido)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            entityManager.BeginTransaction();

            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("p_Gerar_Anomalias_Pedido");

                //Params
                iQuery.SetInt32("p_HandlePedido", handleItemPedido);


                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Anomalias_Pedido).GetConstructors()[0]));

                var retorno = (iQuery.List<p_Gerar_Anomalias_Pedido>() as List<p_Gerar_Anomalias_Pedido>);

                entityManager.CommitTransaction();

                return true;
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Writes the order deletion log; it opens no transaction, so it runs in the caller's, as
        /// in ExcluirPedido.
        /// </summary>
        public static IList<pLogExclusao_Pedido> GerarLogExclusaoPedido(int handlePedido, string usuario, string motivo)
        {

            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("pLogExclusao_Pedido");

                //Params
                iQuery.SetInt32("p_HandlePedido", handlePedido);
                iQuery.SetString("p_Usuario", usuario);
                iQuery.SetString("p_Motivo", motivo);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pLogExclusao_Pedido).GetConstructors()[0]));

                return iQuery.List<pLogExclusao_Pedido>() as List<pLogExclusao_Pedido>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Writes the deletion log of one line, including the authorizing manager.
        /// </summary>
        public static IList<pLogExclusao_ItemPedido> GerarLogExclusaoItemPedido(int handleItemPedido, string usuario, string motivo, string gerenteAutorizacao)
        {

            try
            {
                IQuery iQuery = NHibernateSession.GetNamedQuery("pLogExclusao_ItemPedido");

                //Params
                iQuery.SetInt32("p_HandleItemPedido", handleItemPedido);
                iQuery.SetString("p_Usuario", usuario);
                iQuery.SetString("p_Motivo", motivo);
                iQuery.SetString("p_UsuarioGerenteEx", gerenteAutorizacao);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pLogExclusao_ItemPedido).GetConstructors()[0]));

                return iQuery.List<pLogExclusao_ItemPedido>() as List<pLogExclusao_ItemPedido>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Counts pending orders whose MODELO is 154 or 157. COUNT comes back as an int, matching
        /// the cast.
        /// </summary>
        public int getQtdPedidosAbertosFrenteLojaOuFoods()
        {
            System.Data.DataTable dtpedido = new EntityManagerNHibernate().NativeQuery(@" SELECT COUNT(HANDLE) AS Registros FROM G_PEDIDOS WHERE MODELO IN(154,157) AND f_Situacao = 'Pendente' ");

            return (int)dtpedido.Rows[0]["Registros"];
        }

        /// <summary>
        /// Native query for "Baixado" or "Cancelado" orders in a date range and of the listed
        /// types. The dates are written as yyyy-MM-dd, so the time parts of the arguments are
        /// ignored; the type list is checked by ValidarListaNumerica before use.
        /// </summary>
        public static IList<int> GetPedidosParaExcluir(DateTime datainicial, DateTime datafinal, string tiposPedidos)
        {
            System.Data.DataTable dt = new EntityManagerNHibernate().NativeQuery(
                                        string.Format(@"SELECT GPE.HANDLE
                                                                         FROM G_PEDIDOS GPE
                                                                         WHERE GPE.DATA >= '{0:yyyy-MM-dd}'
                                                                         AND GPE.DATA <= '{1:yyyy-MM-dd}'
                                                                         AND GPE.TPED_HANDLE IN ({2})
                                                                         AND GPE.F_SITUACAO IN ('Baixado', 'Cancelado')",
                                                                         datainicial,
                                                                         datafinal,
                                                                         ValidarListaNumerica(tiposPedidos)));

            return dt.ToListOf<int>();
        }

        /// <summary>
        /// LINQ version of the same filter. It compares full DateTime values and takes the types as
        /// a list; returns null when none match.
        /// </summary>
        public static IList<GPedidos> ListPedidosPorDataTipo(DateTime datainicial, DateTime datafinal, List<int> tiposPedidos)
        {
            EntityManagerBLL em = new EntityManagerBLL();

            List<GPedidos> pedidos = em.Consultar<GPedidos>(x => x.Data >= datainicial && x.Data <= datafinal && tiposPedidos.Contains(x.TpedHandle.Handle)
                                                                                                 && (x.FSituacao == "Baixado" || x.FSituacao == "Cancelado")).ToList();

            return pedidos.Count > 0 ? pedidos : null;
        }

        /// <summary>
        /// Clears GipHandle on every note line pointing at a line of the order, one
        /// auto-transaction per row. Returns true when at least one was cleared.
        /// </summary>
        public static bool DesfazerVinculoPedidoNota(int handlePedido)
        {
            try
            {
                var em = new EntityManagerBLL();

                List<ItensNota> ret = em.Consultar<ItensNota>(c => c.GipHandle.GpeHandle.Handle == handlePedido).ToList();

                if (ret.Count > 0)
                {
                    foreach (var item in ret)
                    {
                        item.GipHandle = null;
                        em.UpdateAutoTransaction(item, item.Handle);
                    }

                    return true;
                }

                return false;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        /// <summary>
        /// Retorna uma lista de OS que podem se transformar em pedidos
        /// </summary>
        /// <returns></returns>
        public static IList<vAPListaOS> GetDadosApListaOS()
        {
            try
            {
                // Uses the session manager directly rather than the NHibernateSession property.
                NHibernate.IQuery iQuery = NHibernateSessionManager.Instance.GetSession().GetNamedQuery("vAPListaOS");

                // AliasToBean fills properties by column alias, unlike the constructor mapping
                // used elsewhere, so the column aliases must match the property names of
                // vAPListaOS.
                iQuery.SetResultTransformer(Transformers.AliasToBean<vAPListaOS>());

                return iQuery.List<vAPListaOS>() as List<vAPListaOS>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }

        }

        /// <summary>
        /// Passa uma lista com os HANDLE das OS para um procedimento que vai criar uma G_PEDIDOS 
        /// </summary>
        /// <param name="ListaIdOS"></param>
        /// <returns></returns>
        public static bool ExecutarCriaGPedido(string ListaIdOS, string usuario, int filhandle, int tpedhandle)
        {
            try
            {
                EntityManagerBLL em = new EntityManagerBLL();
                // Takes the session from EntityManagerBLL.GetSession. The OS handles go to the
                // procedure as one string.
                IQuery iQuery = em.GetSession().GetNamedQuery("pAPCriaGPedido");

                iQuery.SetString("listaId_OS", ListaIdOS);

                iQuery.SetString("Usuario", usuario);

                #pragma warning disable CS0618 // Type or member is obsolete
                iQuery.SetInt32("pFIL_HANDLE", filhandle);
                #pragma warning restore CS0618 // Type or member is obsolete

                iQuery.SetInt32("pTPED_HANDLE", tpedhandle);

                iQuery.SetResultTransformer(
                    new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pAPCriaGPedido).GetConstructors()[0]));

                // The procedure rows are not read; success means only that no exception was
                // thrown.
                var loRetorno = (iQuery.List<pAPCriaGPedido>() as List<pAPCriaGPedido>);



                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
