/*
 * Business operations for two production-order models: OprOrdemProducao with its OprMateriaPrima
 * rows, and OrdemProducao with its OrdemProducaoItem and OrdemProducaoItemConsumo rows. Reads go
 * through EntityManagerBLL.Consultar and deletes through EntityManagerBLL transactions. Field
 * updates go through EntityManagerNHibernate transactions that roll back and rethrow on error.
 * Billing generation, undo and cancellation run named NHibernate queries keyed by the order handle
 * (p_HandleOP) for the first model and by the item handle (p_HandleOPI) for the second, with the
 * user name as a second parameter. Entity list lookups return null rather than an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalneren.Entity;
using Zalneren.DAL;

namespace Zalneren.BLL
{
    public class OrdemProducaoBLL
    {
        /// <summary>
        /// Resolved from the session manager singleton on each access. The billing named queries
        /// run on that session, and none of the methods below opens a transaction around them.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get
            {
                return DAL.NHibernateSessionManager.Instance.GetSession();
            }
        }

        /// <summary>
        /// Busca os registros de materia em ordem de producao
        /// </summary>
             public List<Zalneren.Entity.OprMateriaPrima> ListMateriaPrimaPorOrdemProducao(OprOrdemProducao ordem)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Filters on the order entity itself rather than its handle. Returns null, not an
            // empty list, when the order has no raw-material rows.
            List<OprMateriaPrima> listaMaterias = entityManagerBLL.Consultar<OprMateriaPrima>(x => x.OpHandle == ordem).ToList();
            return listaMaterias.Any() ? listaMaterias : null;
        }


        /// <summary>
        /// Realiza a exclusão Ordem de Producao selecionada
        /// </summary>
        public bool ExcluirOprOrdemProducao(int handle)
        {
            // This instance owns the transaction and the delete, while the order is loaded through
            // a separate EntityManagerBLL instance.
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            try
            {
                OprOrdemProducao ordem = new Zalneren.BLL.EntityManagerBLL().Load<Zalneren.Entity.OprOrdemProducao>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(ordem);
                entityManagerBLL.CommitTransaction();
            }
            catch (Exception exception)
            {
                // Any failure in the try block, including one from Load, reaches here. The inner
                // exception is rethrown when present, so callers see the underlying error rather
                // than its wrapper.
                entityManagerBLL.RollBackTransaction();
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw;
            }

            // Reached only after a successful commit. Every failure throws, so the method never
            // returns false.
            return true;

        }

        /// <summary>
        /// Atualiza o status da ordem de producao
        /// </summary>
        public void setAtualizarStatus(int handle, string status)
        {
            EntityManagerNHibernate entityManagerNHibernate = new EntityManagerNHibernate();
            // Loaded before the try block, so a failure to load propagates without a rollback
            // call. The status string is then stored unchanged.
            OprOrdemProducao itens = entityManagerNHibernate.Load<OprOrdemProducao>(handle);
            try
            {
                entityManagerNHibernate.BeginTransaction();
                itens.Status = status;
                entityManagerNHibernate.Update(itens, handle);
                entityManagerNHibernate.CommitTransaction();
            }
            catch (Exception exception)
            {
                entityManagerNHibernate.RollBackTransaction();
                throw exception;
            }
        }

        /// <summary>
        /// Atualiza a quantidade inicial da materia-prima
        /// </summary>
        /// <param name="materiaPrima"> Objeto que será atualizado</param>
        /// <param name="qtdeini">Nova quantidade inicial</param>
        public void SetQtdeIni(OprMateriaPrima materiaPrima, decimal qtdeini)
        {
            EntityManagerNHibernate entityManagerNHibernate = new EntityManagerNHibernate();
            try
            {
                entityManagerNHibernate.BeginTransaction();
                // Zero or negative values are ignored, yet Update and commit still run. For
                // example, qtdeini = 0 leaves QtdeInicial at its previous value and saves the
                // object as it is.
                if (qtdeini > 0)
                    materiaPrima.QtdeInicial = qtdeini;
                entityManagerNHibernate.Update(materiaPrima, materiaPrima.Handle);
                entityManagerNHibernate.CommitTransaction();
            }
            catch (Exception exception)
            {
                entityManagerNHibernate.RollBackTransaction();
                throw exception;
            }
        }

        /// <summary>
        /// Atualiza a quantidade consumida da materia-prima
        /// </summary>
        /// <param name="materiaPrima"> Objeto que será atualizado</param>
        /// <param name="qtdeconsumida">Nova quantidade consumida</param>
        public void SetQtdeConsumida(OprMateriaPrima materiaPrima, decimal qtdeconsumida)
        {
            EntityManagerNHibernate entityManagerNHibernate = new EntityManagerNHibernate();
            try
            {
                entityManagerNHibernate.BeginTransaction();
                // The same guard as in SetQtdeIni: only a positive quantity replaces
                // QtdeConsumida, so this method cannot reset a consumption to zero. The update and
                // commit run either way.
                if (qtdeconsumida > 0)
                    materiaPrima.QtdeConsumida = qtdeconsumida;
                entityManagerNHibernate.Update(materiaPrima, materiaPrima.Handle);
                entityManagerNHibernate.CommitTransaction();
            }
            catch (Exception exception)
            {
                entityManagerNHibernate.RollBackTransaction();
                throw exception;
            }
        }

        public static List<pOPR_Gerar_Faturamento> GerarFaturamentoOPR(int handleOrdemProducao, string usuario)
        {
            try
            {
                // Runs the named query with the order handle and the user. Each row is passed in
                // column order to the first public constructor that reflection reports for the
                // entity type. The result is cast with as, which gives null if the list is not a
                // List<T>.
                NHibernate.IQuery q = NHibernateSession.GetNamedQuery("pOPR_Gerar_Faturamento");
                q.SetInt32("p_HandleOP", handleOrdemProducao);
                q.SetString("p_Usuario", usuario);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.pOPR_Gerar_Faturamento).GetConstructors()[0]));
                return q.List<pOPR_Gerar_Faturamento>() as List<pOPR_Gerar_Faturamento>;
            }
            catch (Exception ex)
            {
                // The inner exception is rethrown when present; otherwise the original error is
                // rethrown.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// An instance method, whereas GerarFaturamentoOPR is static. It follows the same pattern
        /// with the undo query and applies the same inner-exception rethrow.
        /// </summary>
        public List<pOPR_Desfazer_Faturamento> DesfazerFaturamentoOPR(int handleOrdemProducao, string usuario)
        {
            try
            {
                NHibernate.IQuery q = NHibernateSession.GetNamedQuery("pOPR_Desfazer_Faturamento");
                q.SetInt32("p_HandleOP", handleOrdemProducao);
                q.SetString("p_Usuario", usuario);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.pOPR_Desfazer_Faturamento).GetConstructors()[0]));
                return q.List<pOPR_Desfazer_Faturamento>() as List<pOPR_Desfazer_Faturamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// The cancellation counterpart of the two methods above, taking the same parameters and
        /// using the same row mapping and error handling.
        /// </summary>
        public List<pOPR_Cancelar_Faturamento> CancelarFaturamentoOPR(int handleOrdemProducao, string usuario)
        {
            try
            {
                NHibernate.IQuery q = NHibernateSession.GetNamedQuery("pOPR_Cancelar_Faturamento");
                q.SetInt32("p_HandleOP", handleOrdemProducao);
                q.SetString("p_Usuario", usuario);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.pOPR_Cancelar_Faturamento).GetConstructors()[0]));
                return q.List<pOPR_Cancelar_Faturamento>() as List<pOPR_Cancelar_Faturamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }


        /// <summary>
        /// Busca os registros de OrdemProducao
        /// </summary>
        public OrdemProducao getOrdemProducaoPorHandle(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Looks up by handle and returns the first match, or null when no row has that handle,
            // instead of throwing.
            List<OrdemProducao> ordemProducao = entityManagerBLL.Consultar<Zalneren.Entity.OrdemProducao>(x => x.Handle == handle).ToList();

            return ordemProducao.Count > 0 ? ordemProducao[0] : null;
        }

        /// <summary>
        /// Busca os registros de OrdemProducaoItem
        /// </summary>
        public OrdemProducaoItem getOrdemProducaoItemPorHandle(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // The same lookup for a single item; if several rows matched, only the first would be
            // returned.
            List<OrdemProducaoItem> ordemProducao = entityManagerBLL.Consultar<Zalneren.Entity.OrdemProducaoItem>(x => x.Handle == handle).ToList();

            return ordemProducao.Count > 0 ? ordemProducao[0] : null;
        }

        public  IList<OrdemProducaoItem> ListProdutosPorOrdemProducao(OrdemProducao ordemProducao)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            entityManagerBLL.Clear();
            // Items are matched by their OprHandle reference to the given order; the result is
            // null when the order has no items.
            List<OrdemProducaoItem> listOrdemProducaoItem = entityManagerBLL.Consultar<OrdemProducaoItem>(x => x.OprHandle == ordemProducao ).ToList();
            return listOrdemProducaoItem.Count > 0  ? listOrdemProducaoItem : null;
        }




        public IList<OrdemProducaoItemConsumo> ListConsumosPorItemPA(OrdemProducaoItem ordemProducaoItem)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Consumption rows of one item, matched through its OpiHandle reference; the result is
            // null when there are none.
            List<OrdemProducaoItemConsumo> listOrdemProducaoItemConsumo = entityManagerBLL.Consultar<OrdemProducaoItemConsumo>(x => x.OpiHandle == ordemProducaoItem).ToList();
            return listOrdemProducaoItemConsumo.Count > 0 ? listOrdemProducaoItemConsumo : null;
        }



        /// <summary>
        /// The same delete pattern as ExcluirOprOrdemProducao, applied to the OrdemProducao model.
        /// It loads the order, deletes it in a transaction, and on failure rolls back and rethrows
        /// the inner exception when one exists; otherwise it returns true.
        /// </summary>
        public bool ExcluirOrdemProducao(int handleProducao)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            try
            {
                OrdemProducao ordemProducao = new Zalneren.BLL.EntityManagerBLL().Load<Zalneren.Entity.OrdemProducao>(handleProducao);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(ordemProducao);
                entityManagerBLL.CommitTransaction();
            }
            catch (Exception exception)
            {
                entityManagerBLL.RollBackTransaction();
                if (exception.InnerException != null)
                    throw exception.InnerException;
                else
                    throw;
            }

            return true;
        }

       /// <summary>
       /// Item-level billing, keyed by the item handle p_HandleOPI rather than the order handle,
       /// and static like GerarFaturamentoOPR.
       /// </summary>
       public static List<pOrdemProducao_Gerar_Faturamento> GerarFaturamentoOrdemProducao(int handleItemOrdemProducao, string usuario)
        {
            try
            {
                NHibernate.IQuery q = NHibernateSession.GetNamedQuery("pOrdemProducao_Gerar_Faturamento");
                q.SetInt32("p_HandleOPI", handleItemOrdemProducao);
                q.SetString("p_Usuario", usuario);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.pOrdemProducao_Gerar_Faturamento).GetConstructors()[0]));
                return q.List<pOrdemProducao_Gerar_Faturamento>() as List<pOrdemProducao_Gerar_Faturamento>;
            }
            catch (Exception ex)
            {
                // The inner exception is rethrown when present; otherwise the original error is
                // rethrown.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// The undo counterpart for an item, as an instance method with the same query mapping and
        /// rethrow rule as the generation method.
        /// </summary>
        public List<pOrdemProducao_Desfazer_Faturamento> DesfazerFaturamentoOrdemProducao(int handleItemOrdemProducao, string usuario)
        {
            try
            {
                NHibernate.IQuery q = NHibernateSession.GetNamedQuery("pOrdemProducao_Desfazer_Faturamento");
                q.SetInt32("p_HandleOPI", handleItemOrdemProducao);
                q.SetString("p_Usuario", usuario);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.pOrdemProducao_Desfazer_Faturamento).GetConstructors()[0]));
                return q.List<pOrdemProducao_Desfazer_Faturamento>() as List<pOrdemProducao_Desfazer_Faturamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Cancels an item's billing through its named query. Rows come back mapped through the
        /// entity's first constructor, and errors are unwrapped to their inner exception when one
        /// exists.
        /// </summary>
        public List<pOrdemProducao_Cancelar_Faturamento> CancelarFaturamentoOrdemProducao(int handleItemOrdemProducao, string usuario)
        {
            try
            {
                NHibernate.IQuery q = NHibernateSession.GetNamedQuery("pOrdemProducao_Cancelar_Faturamento");
                q.SetInt32("p_HandleOPI", handleItemOrdemProducao);
                q.SetString("p_Usuario", usuario);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.pOrdemProducao_Cancelar_Faturamento).GetConstructors()[0]));
                return q.List<pOrdemProducao_Cancelar_Faturamento>() as List<pOrdemProducao_Cancelar_Faturamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }
    }

}
