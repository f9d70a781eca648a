/*
 * Business rules for a person's validity periods (PessoasVigencia) and their items: deleting a
 * period, listing its items, and checking whether a new period or item clashes with existing ones.
 * Each method creates its own EntityManagerBLL or EntityManagerNHibernate, so no state is kept
 * between calls. Only DuplicarPessoaVigencia reads the NHibernateSession property.
 * getValidaInclusaoPessoaVigencia chains the private date checks and returns the first failing
 * message, or an empty string when the period is acceptable. The delete and duplicate methods
 * rethrow the inner exception when one exists.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;
using Zalneren.Component.Infra.Util;
using NHibernate;
using Zalneren.Entity.Procedures;
using NHibernate.Transform;

namespace Zalneren.BLL
{
    public class PessoaVigenciaBLL
    {
        /// <summary>
        /// Asks the session manager singleton for the session on every access instead of caching it
        /// in a field.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }
        /// <summary>
        /// Loads the period by handle, then deletes it inside a transaction. It returns true on
        /// success and never returns false, because any failure rolls back and rethrows.
        /// </summary>
        public bool ExcluirVigencia(int handleVigencia)
        {
            EntityManagerBLL objEntityManager = new EntityManagerBLL();

            try
            {
                // The load runs through a second EntityManagerBLL instance, separate from the one
                // that runs the transaction.
                Entity.PessoasVigencia objPesVigencia = new EntityManagerBLL().Load<Entity.PessoasVigencia>(handleVigencia);
                objEntityManager.BeginTransaction();
                objEntityManager.Delete(objPesVigencia);
                objEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                objEntityManager.RollBackTransaction();
                // Unwraps the inner exception when present so callers see the underlying error
                // rather than the wrapper; otherwise rethrows the original with its stack intact.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else throw;
            }
            return true;
        }

        /// <summary>
        /// Returns every item whose VigHandle is the given period, or null rather than an empty
        /// list when there are none, so callers must null-check.
        /// </summary>
        public IList<PessoasVigenciaItem> ListVigenciaItens(PessoasVigencia vigencia)
        {
            EntityManagerBLL objEntityManager = new EntityManagerBLL();

            List<PessoasVigenciaItem> lstVigItens = objEntityManager.Consultar<PessoasVigenciaItem>(x => x.VigHandle == vigencia).ToList();
            if (lstVigItens.Count > 0)
                return lstVigItens;
            return null;
        }

        /// <summary>
        /// Returns true when another item row already links the same obra, item and period, meaning
        /// the inclusion would duplicate it. handleDesconsiderar excludes the row being edited so
        /// it does not clash with itself; when inserting, pass a handle that matches no row.
        /// </summary>
        public bool ValidaInclusaoItemVigencia(Itens itens, Obra obra, PessoasVigencia vigencia, int handleDesconsiderar)
        {
            // A null period has no saved items yet, so nothing can clash with the inclusion.
            if (vigencia == null)
                return false;

            EntityManagerNHibernate emNhibernate = new EntityManagerNHibernate();
            ICriterion[] lstex = 
            { 
                Restrictions.Eq("ObrHandle", obra),
                Restrictions.Eq("IteHandle", itens),
                Restrictions.Eq("VigHandle", vigencia),
                Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar))
            };
            IList<PessoasVigenciaItem> lst = emNhibernate.List<PessoasVigenciaItem>(lstex);
            if (lst.Count > 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// True when an active period of the same person, other than handleDesconsiderar, contains
        /// the date, with both bounds included; for example, an existing 10–20 range catches both
        /// 10 and 20.
        /// </summary>
        private bool ValidaInclusaoVigenciaData(Pessoas pessoa, DateTime data, int handleDesconsiderar)
        {
            EntityManagerBLL objEntityManager = new EntityManagerBLL();
            List<PessoasVigencia> lstPesVigencia = objEntityManager.Consultar<PessoasVigencia>(x => x.PesHandle == pessoa &&
                                                                                data >= x.DtInicial && data <= x.DtFinal &&
                                                                                x.Handle != handleDesconsiderar && x.Ativa).ToList();

            return (lstPesVigencia.Count > 0);

        }

        /// <summary>
        /// True when an active period of the person lies wholly inside dataIni..dataFim. This
        /// catches the case the single-date checks miss: an existing 10–20 against a new 5–25,
        /// where neither 5 nor 25 falls in 10–20 but 10 &gt;= 5 and 20 &lt;= 25.
        /// </summary>
        private bool ValidaInclusaoVigenciaPeriodo(Pessoas pessoa, DateTime dataIni, DateTime dataFim, int handleDesconsiderar)
        {
            EntityManagerBLL objEntityManager = new EntityManagerBLL();
            List<PessoasVigencia> lstPesVigencia = objEntityManager.Consultar<PessoasVigencia>(x => x.PesHandle == pessoa &&
                                                                                x.DtInicial >= dataIni && x.DtFinal <= dataFim &&
                                                                                x.Handle != handleDesconsiderar && x.Ativa).ToList();
            return (lstPesVigencia.Count > 0);
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure: missing start, missing end, end
        /// before start, start inside an active period, end inside one, then an active period
        /// inside the new range. Together the last three detect any overlap with an active period.
        /// An end equal to the start passes, and an empty string means valid.
        /// </summary>
        public string getValidaInclusaoPessoaVigencia(Pessoas pessoa, DateTime dtIni, DateTime dtFim, int handleDesconsiderar)
        {
            var mensagemValidacao = "";
            DateTimeUtil.DataNula();
            // DateTimeUtil.DataNula() is the sentinel value that stands for an unset date in these
            // comparisons.
            if (dtIni == DateTimeUtil.DataNula())
                mensagemValidacao = "A data inicial deve ser informada.";
            else if (dtFim == DateTimeUtil.DataNula())
                mensagemValidacao = "A data final deve ser informada.";
            else if (dtFim < dtIni)
                mensagemValidacao = "A data final deve ser maior que a data inicial.";
            else if (new PessoaVigenciaBLL().ValidaInclusaoVigenciaData(pessoa, dtIni, handleDesconsiderar))
                mensagemValidacao = "Foi encontrada vigência ativa para essa pessoa na data inicial informada.";
            else if (new PessoaVigenciaBLL().ValidaInclusaoVigenciaData(pessoa, dtFim, handleDesconsiderar))
                mensagemValidacao = "Foi encontrada vigência ativa para essa pessoa na data final informada.";
            else if (new PessoaVigenciaBLL().ValidaInclusaoVigenciaPeriodo(pessoa, dtIni, dtFim, handleDesconsiderar))
                mensagemValidacao = "Foi encontrada vigência ativa para essa pessoa no período informado.";
            return mensagemValidacao;
        }

        /// <summary>
        /// True when any Balanca row takes its price origin from this period item, matched by the
        /// origin table name PESSOAS_VIGENCIA_ITEM together with the item handle.
        /// </summary>
        public bool ItemVigenciaUsadaEmBalanca(int handleVigenciaItem)
        {
            EntityManagerNHibernate emNHibernate = new EntityManagerNHibernate();
            ICriterion[] lstex =
            {
                Restrictions.Eq("OrigemPrecoTabela", "PESSOAS_VIGENCIA_ITEM"),
                Restrictions.Eq("OrigemPrecoHandle", handleVigenciaItem)
            };
            IList<Balanca> lst = emNHibernate.List<Balanca>(lstex);
            return (lst != null && lst.Count > 0);
        }

        /// <summary>
        /// Runs the named query p_DuplicarPessoaVigencia with the source period handle, the new
        /// dates, percReajuste and the user, and maps each returned row to a
        /// p_DuplicarPessoaVigencia.
        /// </summary>
        public static List<p_DuplicarPessoaVigencia> DuplicarPessoaVigencia(int handlePessoaVigencia, DateTime dtIniVigencia, DateTime dtFimVigencia, decimal percReajuste, string usuario)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("p_DuplicarPessoaVigencia");
                query.SetInt32("p_HandleOrigem", handlePessoaVigencia);
                query.SetDateTime("p_DataInicial", dtIniVigencia);
                query.SetDateTime("p_DataFinal", dtFimVigencia);
                query.SetDecimal("p_PercReajuste", percReajuste);
                query.SetString("p_Usuario", usuario);
                // Rows are built by calling the first constructor that reflection reports for
                // p_DuplicarPessoaVigencia, so the query's columns must match that constructor's
                // parameters in order and type.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarPessoaVigencia).GetConstructors()[0]));
                return query.List<p_DuplicarPessoaVigencia>() as List<p_DuplicarPessoaVigencia>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else throw;
            }
        }
    }
}
