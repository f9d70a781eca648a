/*
 * Query and delete helpers for payment conditions (Condicoes), their installments (CondicoesParc)
 * and payment forms (FormaPagto). Most methods open a fresh EntityManagerNHibernate or
 * EntityManagerBLL per call, run one criteria or LINQ filter, and return the list, its first
 * element, or a bool from its count. Most list methods return null instead of an empty list, so
 * callers must null-check. ListCondicoesAtivasDaFormaPagto is the exception and returns the list
 * as is. ExcluirCondicoes wraps its delete in a transaction, and DuplicarCondicao runs a named
 * query on the session from NHibernateSessionManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using NHibernate.Criterion;
using Zalneren.Util;
using FileHelpers;
using System.Collections;
using NHibernate.Transform;

namespace Zalneren.BLL
{
    public class CondicoesBLL
    {
        /// <summary>
        /// Fetches the session from NHibernateSessionManager.Instance on every access; this class
        /// caches no session of its own.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        /// <summary>
        /// Lista as parcelas da Condicao passada
        /// </summary>
        /// <param name="condicoes"></param>
        /// <returns></returns>
        public IList<CondicoesParc> ListParcelasCondicoes(Condicoes condicoes)
        {
            EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();

            IList<CondicoesParc> listcondicoesParc;
            // Matches installments whose CndHandle is the given condition entity; null is returned
            // instead of an empty list when none match.
            listcondicoesParc = emNHibernte.List<CondicoesParc>(Restrictions.Eq("CndHandle", condicoes));

            if (listcondicoesParc.Count > 0)
                return listcondicoesParc;
            else
                return null;
        }

        /// <summary>
        /// Lista o objeto da Condicao passada
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static Condicoes getCondicaoPorHandle(int handle)
        {
            EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();

            IList<Condicoes> listcondicoesParc;
            // Only the first matching row is returned; null when no condition has this handle.
            listcondicoesParc = emNHibernte.List<Condicoes>(Restrictions.Eq("Handle", handle));

            if (listcondicoesParc.Count > 0)
                return listcondicoesParc[0];
            else
                return null;
        }

        /// <summary>
        /// Lista o objeto da Condicao passada
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public static IList<Condicoes> GetListCondicoesPorHandle(string handle)
        {
            EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();

            IList<Condicoes> listcondicoesParc;
            // Convert.ToInt32 turns a null string into 0 and throws FormatException for
            // non-numeric text such as "abc", so "15" searches handle 15.
            listcondicoesParc = emNHibernte.List<Condicoes>(Restrictions.Eq("Handle", Convert.ToInt32(handle)));

            if (listcondicoesParc.Count > 0)
                return listcondicoesParc;
            else
                return null;
        }


        /// <summary>
        /// Busca em todas as Condicoes se a Forma x esta vinculada 
        /// </summary>
        /// <param name="forma"></param>
        /// <returns></returns>
        public bool FormaPgtoEmCondicoes(int forma)
        {
            EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();

            IList<Condicoes> listCondicoes;
            // True when at least one condition's FpgtoHandle.Handle equals forma.
            listCondicoes = emNHibernte.List<Condicoes>(Restrictions.Eq("FpgtoHandle.Handle", forma));

            if (listCondicoes.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Retorna true se existir algum registro na Condicao passada, ou false.
        /// </summary>
        /// <param name="condicoes"></param>
        /// <returns></returns>
        public bool CondicaoPossuiParcela(Condicoes condicoes, int HandleDesconsiderar)
        {
            EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();

            IList<CondicoesParc> listcondicoesParc;
            // Looks for installments of the condition other than the one with handle
            // HandleDesconsiderar. A condition whose single installment has that handle gives
            // false, and a handle not in the condition lets all installments count.
            listcondicoesParc = emNHibernte.List<CondicoesParc>(Restrictions.And(Restrictions.Eq("CndHandle", condicoes),
                                                                                 Restrictions.Not(Restrictions.Eq("Handle", HandleDesconsiderar))));

            if (listcondicoesParc.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Exclui a Condição atravéz do Handle.
        /// </summary>
        /// <param name="handleCondicoes"></param>
        /// <returns></returns>
        public bool ExcluirCondicoes(int handleCondicoes)
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            try
            {
                // The entity is loaded through a second EntityManagerBLL instance, while the
                // transaction and the delete run on emBLL.
                Condicoes condicaoExcluir = new EntityManagerBLL().Load<Condicoes>(handleCondicoes);
                emBLL.BeginTransaction();
                emBLL.Delete(condicaoExcluir);
                emBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Any failure in the try, including the load, rolls back and rethrows the inner
                // exception when one exists, otherwise the original. The only value returned is
                // true.
                emBLL.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }

            return true;
        }

        /// <summary>
        /// Duplicar condição de pagamento selecionada.
        /// </summary>
        /// <param name="handleCondicao"></param>
        /// <returns></returns>
        public static List<p_DuplicarCondicoes> DuplicarCondicao(int handleCondicao)
        {
            try
            {
                // The named query p_DuplicarCondicoes receives the source condition handle. Each
                // returned row is built by passing its columns, in order, to the first public
                // constructor of p_DuplicarCondicoes, so the column list and that constructor's
                // parameters must line up.
                NHibernate.IQuery queryDuplicacao = NHibernateSession.GetNamedQuery("p_DuplicarCondicoes");
                queryDuplicacao.SetInt32("p_HandleCondicoes", handleCondicao);
                queryDuplicacao.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarCondicoes).GetConstructors()[0]));

                return queryDuplicacao.List<p_DuplicarCondicoes>() as List<p_DuplicarCondicoes>;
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
        /// Retorna a lista de formas de pagto ativas
        /// </summary>
        /// <returns></returns>
        public IList<FormaPagto> ListFormasPagtoAtivas()
        {
            EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();

            IList<FormaPagto> listaFormasPagto;
            // Keeps only forms whose Inativo flag is false; null when none are active.
            listaFormasPagto = emNHibernte.List<FormaPagto>(Restrictions.Eq("Inativo", false));

            if (listaFormasPagto.Count > 0)
                return listaFormasPagto;
            else
                return null;
        }

        /// <summary>
        /// Lista as formas de pagamento de acordo com a filial do pdv.
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <returns></returns>
        public IList<FormaPagto> ListFormasPagtoAtivasPorFilialPdv(int handleFilial)
        {
            IList<FormaPagto> lstFPG = null;

            // The PDV layer supplies the filial's form handles as one comma-separated string, e.g.
            // "3,7,12", which becomes the array "3", "7", "12" for the In filter.
            string lstHandleFPG = new PdvBLL().getListaHandleFormaPagtoPorFilial(handleFilial);

            if (!String.IsNullOrEmpty(lstHandleFPG))
            {
                string[] arrayHandleFPG = lstHandleFPG.Split(',');
                IList < FormaPagto > lstFormasPagto;

                EntityManagerNHibernate emNHibernte = new EntityManagerNHibernate();
                // Both criteria apply together: the handle is in the list and the form is not
                // inactive.
                ICriterion[] filtro = { Restrictions.In("Handle", arrayHandleFPG), Restrictions.Eq("Inativo", false) };

                lstFormasPagto = emNHibernte.List<FormaPagto>(filtro);

                // Results are re-sorted in memory by Descricao ascending.
                if (lstFormasPagto != null)
                    lstFPG = (from formaPagto in lstFormasPagto
                              orderby (formaPagto.Descricao) ascending
                              select formaPagto).ToList<FormaPagto>();
            }
            // An empty or missing handle string and an empty query result both end as null.
            if (lstFPG != null && lstFPG.Count > 0)
                return lstFPG;
            else
                return null;
        }

        /// <summary>
        /// Lista todas as codições de paagmento.
        /// </summary>
        /// <returns></returns>
        public IList<Condicoes> ListCondicoes()
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            // Handle > 0 selects every condition with a positive handle; an empty result is
            // replaced by null.
            List<Condicoes> cdcoes = (from cnd in emBLL.Consultar<Condicoes>(x => x.Handle > 0)
                                      select cnd).ToList<Condicoes>();

            return cdcoes.Count > 0 ? cdcoes : null;
        }

        /// <summary>
        /// Returns active conditions tied to the payment form whose Classificacao equals
        /// modeloPedido or the literal "Ambas". Unlike the sibling list methods, no match yields an
        /// empty list, not null.
        /// </summary>
        public IList<Condicoes> ListCondicoesAtivasDaFormaPagto(FormaPagto formaPagamento, string modeloPedido)
        {
            List<Condicoes> cdcoes = (from cnd in new EntityManagerNHibernate().Consultar<Condicoes>(x => x.FpgtoHandle.Handle == formaPagamento.Handle && x.Inativo == false && (x.Classificacao == modeloPedido || x.Classificacao == "Ambas"))
                                      select cnd).ToList<Condicoes>();

            return cdcoes;
        }

        /// <summary>
        /// Lista as condições de pagamento visíveis para a seleção do módulo Foods.
        /// </summary>
        /// <returns></returns>
        public IList<Condicoes> ListCondicoesVisiveisModuloFoods()
        {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            // Keeps active conditions flagged VisivelModuloFoods, ordered by Handle descending so
            // the highest handle comes first; null when none qualify.
            List<Condicoes> cdcoes = (from cnd in emBLL.Consultar<Condicoes>(x => x.Inativo == false && x.VisivelModuloFoods == true)
                                      orderby cnd.Handle descending
                                      select cnd).ToList<Condicoes>();

            return cdcoes.Count > 0 ? cdcoes : null;
        }
    }
}
