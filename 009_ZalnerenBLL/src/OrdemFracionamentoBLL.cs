/*
 * Reads and deletes fractionation orders and their items, and runs three billing procedures for an
 * order through named NHibernate queries. Lookups create their own EntityManagerBLL per call, and
 * the item-list methods return null instead of an empty list when nothing matches, so callers must
 * test for null. The delete method reuses the handle lookup and the item listing, but sends every
 * delete through one entity manager so they commit or roll back together. The three billing
 * methods share one pattern: bind p_HandleFTO and p_Usuario, build each result row through the
 * first constructor of the result type, and rethrow an inner exception in place of its wrapper.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.BLL
{
    /// <summary>
    /// Classe para trabalhar as informações da ordem de fracionamento.
    /// </summary>
    public class OrdemFracionamentoBLL
    {
        /// <summary>
        /// NHibernate
        /// </summary>
        private static ISession NHibernateSession
        {
            // Not cached: each access asks NHibernateSessionManager.Instance for the session, so
            // every call uses whatever session the manager supplies at that moment.
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Obtém informações pelo handle da ordem de fracionamento.
        /// </summary>
        /// <param name="handleOrdemFracionamento"></param>
        /// <returns></returns>
        public OrdemFracionamento getOrdemFracionamentoPorHandle(int handleOrdemFracionamento)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Clear runs before the query, so the lookup does not start from state left in the
            // entity manager by earlier work.
            entityManagerBLL.Clear();

            List<OrdemFracionamento> listaItens = entityManagerBLL.Consultar<OrdemFracionamento>(x => x.Handle == handleOrdemFracionamento).ToList<OrdemFracionamento>();
            // Every match is materialized and the first is taken; when no order has the handle,
            // null is returned instead of throwing.
            return listaItens.Count > 0 ? listaItens[0] : null;
        }

        /// <summary>
        /// Retornar uma lista de OrdemFracionamentoItem
        /// </summary>
        /// <param name="ordemFracionamento"></param>
        /// <returns></returns>
        public IList<OrdemFracionamentoItem> ListOrdemFracionamentoItens(OrdemFracionamento ordemFracionamento)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Filters by the order entity itself, not its handle, and sorts by item Handle
            // ascending, so the list follows handle order rather than Seq.
            List<OrdemFracionamentoItem> listaItens = entityManagerBLL.Consultar<OrdemFracionamentoItem>(x => x.FtoHandle == ordemFracionamento)
                .OrderBy(y => y.Handle).ToList<OrdemFracionamentoItem>();

            // An empty result becomes null, not an empty list; ExcluirOrdemFracionamento depends
            // on this null check.
            if (listaItens.Count > 0)
                return listaItens;
            else
                return null;
        }

        /// <summary>
        /// Retornar uma lista de OrdemFracionamentoItem.
        /// </summary>
        /// <param name="handleOrdemFracionamento">Handle da ordem de fracionamento</param>
        /// <returns>Lista de objetos do tipo OrdemFracionamentoItem</returns>
        public IList<OrdemFracionamentoItem> ListOrdemFracionamentoItensPorHandleFracionamento(int handleOrdemFracionamento)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Same query as ListOrdemFracionamentoItens but matched on the referenced order's
            // Handle, so the caller only needs the integer key.
            List<OrdemFracionamentoItem> listaItens = entityManagerBLL.Consultar<OrdemFracionamentoItem>(x => x.FtoHandle.Handle == handleOrdemFracionamento)
                .OrderBy(y => y.Handle).ToList<OrdemFracionamentoItem>();

            if (listaItens.Count > 0)
                return listaItens;
            else
                return null;
        }

        /// <summary>
        /// Excluir a ordem de fracionamento e seus itens.
        /// </summary>
        /// <param name="handleOrdemFracionamento"></param>
        /// <returns></returns>
        public bool ExcluirOrdemFracionamento(int handleOrdemFracionamento)
        {
            // This single instance owns the transaction; only deletes issued through it are
            // covered by the commit or the rollback below.
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            try
            {
                // The lookup runs before BeginTransaction and through its own EntityManagerBLL, so
                // it is not part of this transaction.
                OrdemFracionamento ordemFracionamento = getOrdemFracionamentoPorHandle(handleOrdemFracionamento);

                entityManagerBLL.BeginTransaction();

                // The order is deleted first; the item list is then queried through a separate
                // OrdemFracionamentoBLL, while the deletes stay on entityManagerBLL.
                entityManagerBLL.Delete(ordemFracionamento);

                var listaDeItens = new OrdemFracionamentoBLL().ListOrdemFracionamentoItens(ordemFracionamento);
                if (listaDeItens != null)
                {
                    foreach (var item in listaDeItens)
                    {
                        // Only the LteHandle referenced by each item is deleted here; items with
                        // no LteHandle are skipped.
                        if (item.LteHandle != null)
                        {
                            entityManagerBLL.Delete(item.LteHandle);
                        }
                    }
                }

                // Commit is reached only if every delete above succeeded.
                entityManagerBLL.CommitTransaction();
            }
            catch (Exception exception)
            {
                // Rolls back, then rethrows: when the exception wraps another, the inner one is
                // thrown so the caller sees the underlying cause, otherwise the original is
                // rethrown.
                entityManagerBLL.RollBackTransaction();
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw;
            }
            // Failures leave by throwing, so false is never returned; true means the commit
            // completed.
            return true;
        }

        /// <summary>
        /// Gerar faturamento da ordem de fracionamento.
        /// </summary>
        /// <param name="handleOrdemFracionamento"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public static List<pOrdemFracionamento_Gerar_Faturamento> GerarFaturamentoOrdemFracionamento(int handleOrdemFracionamento, string usuario)
        {
            try
            {
                // The named query must be mapped in the NHibernate configuration with parameters
                // named exactly p_HandleFTO and p_Usuario.
                IQuery q = NHibernateSession.GetNamedQuery("pOrdemFracionamento_Gerar_Faturamento");
                q.SetInt32("p_HandleFTO", handleOrdemFracionamento);
                q.SetString("p_Usuario", usuario);
                // The transformer passes each row's columns to constructors[0] in column order;
                // reflection returns constructors in no fixed order, so the result type needs a
                // single public constructor whose parameters match the query columns.
                var constructors = typeof(pOrdemFracionamento_Gerar_Faturamento).GetConstructors();
                q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(constructors[0]));
                // The as cast gives null rather than throwing if the IList returned by NHibernate
                // is not a List.
                return q.List<pOrdemFracionamento_Gerar_Faturamento>() as List<pOrdemFracionamento_Gerar_Faturamento>;
            }
            catch (Exception exception)
            {
                // No transaction is opened here, so there is nothing to roll back; only the
                // exception is unwrapped.
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Desfazer faturamento da ordem de fracionamento.
        /// </summary>
        /// <param name="handleOrdemFracionamento"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public List<pOrdemFracionamento_Desfazer_Faturamento> DesfazerFaturamentoOrdemFracionamento(int handleOrdemFracionamento, string usuario)
        {
            try
            {
                // Same binding and constructor mapping as GerarFaturamentoOrdemFracionamento,
                // against the procedure that undoes the billing.
                IQuery q = NHibernateSession.GetNamedQuery("pOrdemFracionamento_Desfazer_Faturamento");
                q.SetInt32("p_HandleFTO", handleOrdemFracionamento);
                q.SetString("p_Usuario", usuario);
                var constructors = typeof(pOrdemFracionamento_Desfazer_Faturamento).GetConstructors();
                q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(constructors[0]));
                return q.List<pOrdemFracionamento_Desfazer_Faturamento>() as List<pOrdemFracionamento_Desfazer_Faturamento>;

            }
            catch (Exception exception)
            {
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Cancelar faturamento da ordem de fracionamento.
        /// </summary>
        /// <param name="handleOrdemFracionamento"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public List<pOrdemFracionamento_Cancelar_Faturamento> CancelarFaturamentoOrdemFracionamento(int handleOrdemFracionamento, string usuario)
        {
            try
            {
                // Same binding and constructor mapping as GerarFaturamentoOrdemFracionamento,
                // against the procedure that cancels the billing.
                IQuery q = NHibernateSession.GetNamedQuery("pOrdemFracionamento_Cancelar_Faturamento");
                q.SetInt32("p_HandleFTO", handleOrdemFracionamento);
                q.SetString("p_Usuario", usuario);
                var constructors = typeof(pOrdemFracionamento_Cancelar_Faturamento).GetConstructors();
                q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(constructors[0]));
                return q.List<pOrdemFracionamento_Cancelar_Faturamento>() as List<pOrdemFracionamento_Cancelar_Faturamento>;
            }
            catch (Exception exception)
            {
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw;
            }

        }

        /// <summary>
        /// Obter próxima sequência a entrar na lista de itens da ordem de fracionamento.
        /// </summary>
        /// <param name="ordemFracionamento"></param>
        /// <returns></returns>
        public int getProximaSequenciaItemFracionamento(OrdemFracionamento ordemFracionamento)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Sorting by Seq descending puts the highest sequence first; FirstOrDefault yields
            // null when the order has no items.
            OrdemFracionamentoItem ordemFracionamentoItens = entityManagerBLL.Consultar<OrdemFracionamentoItem>
                (c => c.FtoHandle == ordemFracionamento).OrderByDescending(o => o.Seq).FirstOrDefault<OrdemFracionamentoItem>();

            // Gaps are not filled: items with Seq 1, 2 and 5 give 6, and an order with no items
            // gives 1.
            if (ordemFracionamentoItens != null)
                return ordemFracionamentoItens.Seq + 1;
            else
                return 1;
        }

        /// <summary>
        /// Excluir os itens da lista de produto, que estão zerados.
        /// </summary>
        /// <param name="listaItens">Lista dos itens a ser percorrida.</param>
        public void excluirItensZerados(IList<OrdemFracionamentoItem> listaItens)
        {
            // The index advances only when nothing is removed, because RemoveAt shifts the
            // following items down. Quantities [0, 0, 3]: i=0 removes, list [0, 3]; i=0 removes
            // again, list [3]; i=0 keeps and i becomes 1, loop ends.
            var i = 0;
            // A null list is ignored and nothing is deleted.
            if (listaItens != null)
            {
                while (i < listaItens.Count)
                {
                    // Se for igual a zero, excluir o item.
                    if (listaItens[i].QuantidadeInformada == 0)
                    {
                        // Each delete commits in its own transaction on a fresh manager, so if one
                        // fails, earlier deletions stay committed and the list is left partly
                        // trimmed.
                        new EntityManagerBLL().DeleteAutoTransaction(listaItens[i]);
                        listaItens.RemoveAt(i);
                    }
                    // Senão, apenas incrementar o contador.
                    else
                        i++;
                }
            }
        }
    }
}
