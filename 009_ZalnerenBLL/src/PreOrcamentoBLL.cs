/*
 * Business operations for PreOrcamento and its items: listing items, deleting a PreOrcamento,
 * setting the Auximp flag on one item or on all of them, and reading its person and LgCentcust.
 * Each method creates its own EntityManagerBLL or EntityManagerNHibernate, so no state is shared
 * between calls. The list methods return null instead of an empty list when nothing matches.
 * MarcarDesmarcarTodos builds on the entity overload of ListPreOrcamentoItens, so it inherits that
 * overload's filter.
 */
using System.Linq;
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class PreOrcamentoBLL
    {
        /// <summary>
        /// Returns the items of the given PreOrcamento that have an IteHandle, ordered by Handle.
        /// Rows without an item are skipped, and the method returns null when none remain.
        /// </summary>
        public IList<PreOrcamentoItens> ListPreOrcamentoItens(PreOrcamento preOrcamento)
        {
            EntityManagerBLL objEntityManager = new EntityManagerBLL();
            List<PreOrcamentoItens> lstItens = objEntityManager.Consultar<PreOrcamentoItens>(x => x.HandlePreOrcamento == preOrcamento && x.IteHandle != null).OrderBy(y => y.Handle).ToList();

            if (lstItens.Count > 0)
                return lstItens;
            else
                return null;
        }

        /// <summary>
        /// Método para Listar os itens de um Determinado PreOrcamento a partir do Handle do Pré Orçamento
        /// </summary>
        public IList<PreOrcamentoItens> ListPreOrcamentoItens(int handlePreOrcamento)
        {
            EntityManagerBLL objEntityManager = new EntityManagerBLL();
            // Uses the same filter and order as the entity overload, but matches on the handle of
            // HandlePreOrcamento, so the PreOrcamento need not be loaded first.
            List<PreOrcamentoItens> lstItens = objEntityManager.Consultar<PreOrcamentoItens>(x => x.HandlePreOrcamento.Handle == handlePreOrcamento && x.IteHandle != null).OrderBy(y => y.Handle).ToList();

            if (lstItens.Count > 0)
                return lstItens;
            else
                return null;

          
        }

        /// <summary>
        /// Método para excluir um pre-orcamento
        /// </summary>
        public bool ExcluirPreOrcamento(int handlePreOrcamento)
        {
            // Returns true on success. On failure the transaction is rolled back and the inner
            // exception, when present, is rethrown in place of the wrapper, so false is never
            // returned.
            EntityManagerBLL objEntityManager = new EntityManagerBLL();

            try
            {
                Entity.PreOrcamento preOrcamento = new EntityManagerBLL().Load<Entity.PreOrcamento>(handlePreOrcamento);
                objEntityManager.BeginTransaction();
                objEntityManager.Delete(preOrcamento);
                objEntityManager.CommitTransaction();
            }
            catch (System.Exception ex)
            {
                // Rolls back before rethrowing so a failed delete is not left half-applied.
                objEntityManager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else throw;
            }
            return true;
        }

        /// <summary>
        /// Marcar e Desmarcar AuxImp para todos os itens do pre-orcamento.
        /// </summary>
        public void MarcarDesmarcarTodos(int handlePreOrcamento, bool auxImp)
        {
            PreOrcamento preOrcamento = new EntityManagerBLL().Load<PreOrcamento>(handlePreOrcamento);
            // Because this goes through the entity overload, items without an IteHandle keep their
            // current Auximp. When the list is null, nothing is saved.
            IList<PreOrcamentoItens> lstPreOrcamentoItens = ListPreOrcamentoItens(preOrcamento);

            if (lstPreOrcamentoItens != null && lstPreOrcamentoItens.Count > 0)
            {
                foreach (PreOrcamentoItens itens in lstPreOrcamentoItens)
                    itens.Auximp = auxImp;

                EntityManagerNHibernate emNhibernate = new EntityManagerNHibernate();
                // Saves the whole modified list in a single SaveAutoTransaction call rather than
                // one call per item.
                emNhibernate.SaveAutoTransaction(lstPreOrcamentoItens);
            }
        }

        public void setarAuxImp(int handleItensPreOrcamento, bool auxImp)
        {
            PreOrcamentoItens preItem = new EntityManagerNHibernate().Load<PreOrcamentoItens>(handleItensPreOrcamento);
            // Does nothing when Load yields null for the handle.
            if(preItem != null)
            {
                preItem.Auximp = auxImp;
                new EntityManagerNHibernate().SaveAutoTransaction(preItem);
            }
        }

        /// <summary>
        /// Método para retornar um determinado PreOrcamento a partir do seu Handle
        /// </summary>
        public PreOrcamento LoadPreOrcamento(int handle)
        {
            return new EntityManagerNHibernate().Load<PreOrcamento>(handle);
        }

        public Pessoas GetPessoaPreOrcamento(int handlePreOrcamento)
        {
            EntityManagerBLL objEntityManager = new EntityManagerBLL();

            // Looks the PreOrcamento up with a Handle criterion and returns the PesHandle of the
            // first match, or null when no row has that handle.
            ICriterion[] lstex = { Restrictions.Eq("Handle", handlePreOrcamento) };
            IList<PreOrcamento> lst = objEntityManager.List<PreOrcamento>(lstex);
            if (lst.Count > 0)
                return lst[0].PesHandle;
            else
                return null;
        }

        public LgCentcust GetCentroCustoPreOrcamento(int handlePreOrcamento)
        {
            EntityManagerBLL objEntityManager = new EntityManagerBLL();

            // Uses the same lookup as GetPessoaPreOrcamento but returns the first match's
            // LgCentcust.
            ICriterion[] lstex = { Restrictions.Eq("Handle", handlePreOrcamento) };
            IList<PreOrcamento> lst = objEntityManager.List<PreOrcamento>(lstex);
            if (lst.Count > 0)
                return lst[0].LgCentcust;
            else
                return null;
        }

        /// <summary>
        /// Returns the items of the PreOrcamento whose Auximp is true, or null when there are none.
        /// Unlike ListPreOrcamentoItens, it does not skip rows without an IteHandle and applies no
        /// ordering.
        /// </summary>
        public IList<PreOrcamentoItens> ListItensMarcadosPreOrcamento(int handlePreOrcamento)
        {
            EntityManagerNHibernate emNHibernate = new EntityManagerNHibernate();
            ICriterion[] lstex =
            {
                Restrictions.Eq("HandlePreOrcamento.Handle", handlePreOrcamento),
                Restrictions.Eq("Auximp", true)
            };
            IList<PreOrcamentoItens> lst = emNHibernate.List<PreOrcamentoItens>(lstex);

            if (lst.Count > 0)
                return lst;
            else
                return null;
        }
    }
}
