/*
 * Business-layer access to tax-rule ("tributação") records and the database routines that
 * calculate, simulate, replicate and duplicate them. Screen-level lookups each build a new
 * EntityManagerNHibernate, filter one rule table with NHibernate criteria, and return null rather
 * than an empty list when nothing matches. The "ValidaInclusao" methods run the same kind of query
 * on a rule's key fields to find rows that would clash with it. The static methods run named
 * queries on the session from NHibernateSessionManager and map each result row onto a result
 * type's first constructor. The delete methods wrap a load and a delete in a transaction, and
 * surface the inner exception when one exists.
 */
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate.Transform;

namespace Zalneren.BLL
{
    /// <summary>
    /// Holds no instance state, so instances can be created per call; static and instance methods
    /// reach the database through different paths, either the shared session property or a fresh
    /// entity manager.
    /// </summary>
    public class TributacaoBLL
    {

        #region Properties

        /// <summary>
        /// Used only by the static named-query methods; it asks the session manager singleton for a
        /// session on every access instead of caching one, so each query runs on whatever session
        /// the manager currently holds.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get
            {
                // Each read goes back to the singleton, so two successive uses within one method
                // get whatever session the manager returns at that moment.
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        #endregion

        #region Consultas

        /// <summary>
        /// Método que consulta tributação fórmula
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IList<TributacaoFormula> QueryTributacaoFormula(string sql)
        {
            // The caller's SQL text is handed through unchanged, and the rows are mapped to
            // TributacaoFormula by the entity manager; nothing here checks or builds the
            // statement.
            return (new EntityManagerNHibernate()).Query<TributacaoFormula>(sql);
        }

        /// <summary>
        /// Método que consulta aplicações de tributação
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IList<TributacaoAplicacao> QueryTributacaoAplicacao(string sql)
        {
            // Same pass-through as the formula query, typed to TributacaoAplicacao;
            // column-to-property mapping is left to the entity manager.
            return (new EntityManagerNHibernate()).Query<TributacaoAplicacao>(sql);
        }

        /// <summary>
        /// Método que consulta tributação do uf do imposto
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IList<Ttributacao> QueryTtributacao(string sql)
        {
            // Same pass-through pattern, returning Ttributacao rows for whatever statement the
            // caller supplies.
            return (new EntityManagerNHibernate()).Query<Ttributacao>(sql);
        }

        /// <summary>
        /// Método que consulta a tributação do pis e cofins
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IList<TtributacaoPiscofins> QueryTtributacaoPisCofins(string sql)
        {
            // Pass-through query typed to TtributacaoPiscofins; an empty result is returned as it
            // comes back from the entity manager, unlike the criteria lookups below, which turn
            // empty into null.
            return new EntityManagerNHibernate().Query<TtributacaoPiscofins>(sql);
        }

        /// <summary>
        /// Método que carrega dados da aplicação
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public TributacaoAplicacao getDadosAplicacao(int handle)
        {
            // Fetches one TributacaoAplicacao by its handle through a new entity manager; what
            // happens for a handle with no row is decided by that manager's Load.
            return new EntityManagerNHibernate().Load<TributacaoAplicacao>(handle);
        }

        #endregion

        #region Transactional

        #region Métodos para pesquisa em tela

        /// <summary>
        /// Carrega todas tributação cnpj
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleModelo"></param>
        /// <param name="handleUfDestino"></param>
        /// <returns></returns>
        public IList<TributacaoCnpj> LoadTributacaoCnpj_PorFilialUfOrigemModeloUfDestino(int handleFilial, int handleUfOrigem, int handleModelo, int handleUfDestino)
        {
            // A new entity manager per call; nothing is shared between lookups in this class.
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Dotted paths such as "FilHandle.Handle" compare the id of the associated entity with
            // a plain integer, so callers pass ids rather than loaded objects; for example
            // handleFilial 3 matches only rows whose FilHandle association has Handle 3, and all
            // four conditions must hold together.
            IList<TributacaoCnpj> ret = em.List<TributacaoCnpj>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                                NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                                NHibernate.Criterion.Restrictions.Eq("Modelo.Handle", handleModelo),
                                                                NHibernate.Criterion.Restrictions.Eq("UfDestino.Handle", handleUfDestino));
            // Empty results become null, so every caller must test for null instead of checking
            // Count.
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Carrega todas tributação cidade
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleModelo"></param>
        /// <param name="handleUfDestino"></param>
        /// <returns></returns>
        public IList<TributacaoCidade> LoadTributacaoCidade_PorFilialUfOrigemModeloUfDestino(int handleFilial, int handleUfOrigem, int handleModelo, int handleUfDestino)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Same four-id filter as the CNPJ lookup, applied to the city-level rule table.
            IList<TributacaoCidade> ret = em.List<TributacaoCidade>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                                    NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                                    NHibernate.Criterion.Restrictions.Eq("Modelo.Handle", handleModelo),
                                                                    NHibernate.Criterion.Restrictions.Eq("UfDestino.Handle", handleUfDestino));
            // As above, no match yields null rather than an empty list.
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Carrega todas tributação cnpj
        /// </summary>
        /// <param name="filial"></param>
        /// <param name="ufOrigem"></param>
        /// <param name="formula"></param>
        /// <returns></returns>
        public IList<TributacaoCnpj> LoadTributacaoCnpj_PorFilialUfOrigemFormula(int filial, int ufOrigem, int formula)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Selects by branch, origin state and formula id only; rules for any model and any
            // destination state that share the formula are all returned.
            IList<TributacaoCnpj> ret = em.List<TributacaoCnpj>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", filial),
                                                                NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", ufOrigem),
                                                                NHibernate.Criterion.Restrictions.Eq("HandleTributacaoFormula.Handle", formula));
            if (ret.Count > 0)
                return ret;
            else return null;
        }


        /// <summary>
        /// Carrega todas tributação cidade
        /// </summary>
        /// <param name="filial"></param>
        /// <param name="ufOrigem"></param>
        /// <param name="formula"></param>
        /// <returns></returns>
        public IList<TributacaoCidade> LoadTributacaoCidade_PorFilialUfOrigemFormula(int filial, int ufOrigem, int formula)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // City-level counterpart of the formula lookup, with the same three id conditions and
            // the same null-on-empty result.
            IList<TributacaoCidade> ret = em.List<TributacaoCidade>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", filial),
                                                                    NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", ufOrigem),
                                                                    NHibernate.Criterion.Restrictions.Eq("HandleTributacaoFormula.Handle", formula));
            if (ret.Count > 0)
                return ret;
            else return null;
        }


        /// <summary>
        /// carrega todas as TributacoesCnpj
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoCnpj> LoadTributacaoCnpj(TributacaoCnpj tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // These restrictions compare whole associated objects taken from the passed rule, not
            // ids, so the argument must carry FilHandle, Modelo, UfOrigem and UfDestino values
            // that NHibernate can match against the mapped associations.
            IList<TributacaoCnpj> ret = em.List<TributacaoCnpj>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                                NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                                NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                                NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Valida inclusao de uma tributacao CNPJ
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoCnpj> ValidaInclusaoTributacaoCnpj(TributacaoCnpj tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Duplicate search over seven key fields: branch, model, CNPJ, item, origin and
            // destination states, and application. A non-null result means a row with the same
            // combination already exists.
            IList<TributacaoCnpj> ret = em.List<TributacaoCnpj>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                                NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                                NHibernate.Criterion.Restrictions.Eq("Cnpj", tributacao.Cnpj),
                                                                NHibernate.Criterion.Restrictions.Eq("IteHandle", tributacao.IteHandle),
                                                                NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                                NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino),
                                                                NHibernate.Criterion.Restrictions.Eq("TribAplicHandle", tributacao.TribAplicHandle));
            // The search does not exclude the rule's own Handle, so when an already saved rule is
            // checked it matches itself and a list is returned.
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Valida a inclusao de uma tributacao cidade
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoCidade> ValidaInclusaoTributacaoCidade(TributacaoCidade tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // City-level key differs from the CNPJ key: the city (CidHandle) and ItesHandle take
            // the place of Cnpj and IteHandle.
            IList<TributacaoCidade> ret = em.List<TributacaoCidade>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                                    NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                                    NHibernate.Criterion.Restrictions.Eq("CidHandle", tributacao.CidHandle),
                                                                    NHibernate.Criterion.Restrictions.Eq("ItesHandle", tributacao.ItesHandle),
                                                                    NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                                    NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino),
                                                                    NHibernate.Criterion.Restrictions.Eq("TribAplicHandle", tributacao.TribAplicHandle));
            // Non-null signals a clash; like the CNPJ check, the rule's own row is not filtered
            // out.
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Carrega todas tributação produto
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoProduto> LoadTributacaoProduto(TributacaoProduto tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Loads every product-level rule for the same branch, model and origin/destination
            // pair as the passed rule, using object-equality restrictions.
            IList<TributacaoProduto> ret = em.List<TributacaoProduto>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                                      NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                                      NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                                      NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Validar inclusao tributação produto
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoProduto> ValidaInclusaoTributacaoProduto(TributacaoProduto tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // The final Not(Eq("Handle")) leaves out the rule being edited, so saving an existing
            // product rule unchanged does not report itself as a duplicate; for a new rule the
            // condition excludes whatever Handle value the unsaved object holds.
            IList<TributacaoProduto> ret = em.List<TributacaoProduto>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                                      NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                                      NHibernate.Criterion.Restrictions.Eq("IteHandle", tributacao.IteHandle),
                                                                      NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                                      NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino),
                                                                      NHibernate.Criterion.Restrictions.Eq("TribAplicHandle", tributacao.TribAplicHandle),
                                                                      NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", tributacao.Handle)));
            // Null means the combination is free; any returned rows are other rules with the same
            // key.
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Carrega todas tributação Produto
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleModelo"></param>
        /// <param name="handleUfDestino"></param>
        /// <returns></returns>
        public IList<TributacaoProduto> LoadTributacaoProduto_PorFilialUfOrigemModeloUfDestino(int handleFilial, int handleUfOrigem, int handleModelo, int handleUfDestino)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Id-based product lookup matching the CNPJ and city versions: four equality
            // conditions on associated Handles, all required.
            IList<TributacaoProduto> ret = em.List<TributacaoProduto>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                                      NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                                      NHibernate.Criterion.Restrictions.Eq("Modelo.Handle", handleModelo),
                                                                      NHibernate.Criterion.Restrictions.Eq("UfDestino.Handle", handleUfDestino));
            if (ret.Count > 0)
                return ret;
            else return null;
        }


        /// <summary>
        /// Carrega todas tributação Produto
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleFormula"></param>
        /// <returns></returns>
        public IList<TributacaoProduto> LoadTributacaoProduto_PorFilialUfOrigemFormula(int handleFilial, int handleUfOrigem, int handleFormula)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Product rules sharing a formula within one branch and origin state, regardless of
            // model or destination.
            IList<TributacaoProduto> ret = em.List<TributacaoProduto>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                                      NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                                      NHibernate.Criterion.Restrictions.Eq("HandleTributacaoFormula.Handle", handleFormula));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        ///<summary>
        /// carrega todas as Tributacoes ncm
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoNcm> LoadTributacaoNcm(TributacaoNcm tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Loads NCM-level rules for the passed rule's branch, model and state pair, compared
            // as associated objects.
            IList<TributacaoNcm> ret = em.List<TributacaoNcm>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                              NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                              NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                              NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// validar inclusao tributacao Ncm
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoNcm> ValidaInclusaoTributacaoNcm(TributacaoNcm tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Duplicate check keyed on HandleNcm instead of an item; like the product check, the
            // last restriction excludes the rule's own Handle so edits do not collide with
            // themselves.
            IList<TributacaoNcm> ret = em.List<TributacaoNcm>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                              NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                              NHibernate.Criterion.Restrictions.Eq("HandleNcm", tributacao.HandleNcm),
                                                              NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                              NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino),
                                                              NHibernate.Criterion.Restrictions.Eq("TribAplicHandle", tributacao.TribAplicHandle),
                                                              NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", tributacao.Handle)));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Carrega todas tributação Ncm
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleModelo"></param>
        /// <param name="handleUfDestino"></param>
        /// <returns></returns>
        public IList<TributacaoNcm> LoadTributacaoNcm_PorFilialUfOrigemModeloUfDestino(int handleFilial, int handleUfOrigem, int handleModelo, int handleUfDestino)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Id-based NCM lookup by branch, origin state, model and destination state; empty
            // becomes null below.
            IList<TributacaoNcm> ret = em.List<TributacaoNcm>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                              NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                              NHibernate.Criterion.Restrictions.Eq("Modelo.Handle", handleModelo),
                                                              NHibernate.Criterion.Restrictions.Eq("UfDestino.Handle", handleUfDestino));
            if (ret.Count > 0)
                return ret;
            else return null;
        }


        /// <summary>
        /// Carrega todas tributação Ncm
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleFormula"></param>
        /// <returns></returns>
        public IList<TributacaoNcm> LoadTributacaoNcm_PorFilialUfOrigemFormula(int handleFilial, int handleUfOrigem, int handleFormula)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // NCM rules linked to one formula within a branch and origin state.
            IList<TributacaoNcm> ret = em.List<TributacaoNcm>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                              NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                              NHibernate.Criterion.Restrictions.Eq("HandleTributacaoFormula.Handle", handleFormula));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        ///<summary>
        /// carrega todas as Tributacoes Geral
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoGeral> LoadTributacaoGeral(TributacaoGeral tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // General rules for the passed rule's branch, model and state pair; no item, NCM, city
            // or CNPJ field is part of this key.
            IList<TributacaoGeral> ret = em.List<TributacaoGeral>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                          NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                          NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                          NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// valida a inclusao de uma tributação geral
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoGeral> ValidarInclusaoTributacaoGeral(TributacaoGeral tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // The database query itself has no Handle exclusion; the rule's own row is removed
            // from the count in memory on the next step.
            IList<TributacaoGeral> ret = em.List<TributacaoGeral>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                          NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                          NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino),
                                                          NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                          NHibernate.Criterion.Restrictions.Eq("TribAplicHandle", tributacao.TribAplicHandle));

            // Only rows with a different Handle count toward a clash, but the list returned is the
            // full query result; for example rows 10 and 12 with tributacao.Handle 10 give a count
            // of 1 and return both rows, while row 10 alone gives 0 and returns null.
            if (ret.Where(w => w.Handle != tributacao.Handle).ToList().Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Carrega todas tributação Geral
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleModelo"></param>
        /// <param name="handleUfDestino"></param>
        /// <returns></returns>
        public IList<TributacaoGeral> LoadTributacaoGeral_PorFilialUfOrigemModeloUfDestino(int handleFilial, int handleUfOrigem, int handleModelo, int handleUfDestino)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Id-based general-rule lookup using the same four associated-Handle conditions as the
            // other tables.
            IList<TributacaoGeral> ret = em.List<TributacaoGeral>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                          NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                          NHibernate.Criterion.Restrictions.Eq("Modelo.Handle", handleModelo),
                                                          NHibernate.Criterion.Restrictions.Eq("UfDestino.Handle", handleUfDestino));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Carrega todas tributação Geral
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleFormula"></param>
        /// <returns></returns>
        public IList<TributacaoGeral> LoadTributacaoGeral_PorFilialUfOrigemFormula(int handleFilial, int handleUfOrigem, int handleFormula)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // General rules sharing one formula inside a branch and origin state.
            IList<TributacaoGeral> ret = em.List<TributacaoGeral>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                                  NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                                  NHibernate.Criterion.Restrictions.Eq("HandleTributacaoFormula.Handle", handleFormula));
            if (ret.Count > 0)
                return ret;
            else return null;
        }
        #endregion

        #region Cálculo tributação

        /// <summary>
        /// Método responsável por fazer o cálculo dos impostos
        /// </summary>
        /// <param name="handleModelo"></param>
        /// <param name="handleAplicacao"></param>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleUf"></param>
        /// <param name="handleItem"></param>
        /// <param name="handlePessoa"></param>
        /// <param name="valorProduto"></param>
        /// <param name="valorRatDesconto"></param>
        /// <param name="valorRatAcrescimo"></param>
        /// <param name="valorRatFrete"></param>
        /// <param name="valorRatSeguro"></param>
        /// <param name="dataBase"></param>
        /// <param name="modeloDocto"></param>
        /// <returns></returns>
        public static List<f_CalculaImposto> getCalculoImpostos(int handleModelo,
                                                                  int handleAplicacao,
                                                                  int handleFilial,
                                                                  int handleUfOrigem,
                                                                  int handleUf,
                                                                  int handleItem,
                                                                  int handlePessoa,
                                                                  decimal valorProduto,
                                                                  decimal valorRatDesconto,
                                                                  decimal valorRatAcrescimo,
                                                                  decimal valorRatFrete,
                                                                  decimal valorRatSeguro,
                                                                  DateTime dataBase,
                                                                  int modeloDocto,
                                                                  int handleMunicipioCredor,
                                                                  int handleCodigoServico,
                                                                  decimal qtdProduto)
        {

            // Runs the mapped named query "f_CalculaImposto"; its SQL and result columns come from
            // the NHibernate mapping, and the parameter names set below must match the names
            // declared there exactly.
            NHibernate.IQuery query = NHibernateSession.GetNamedQuery("f_CalculaImposto");
            // Ids are bound as 32-bit integers; a value of 0 is sent as-is, and how the routine
            // treats it is decided in the database.
            query.SetInt32("p_HANDLE_MODELOS", handleModelo);
            query.SetInt32("p_HANDLE_APLICACAO", handleAplicacao);
            query.SetInt32("p_HANDLE_FILIAL", handleFilial);
            query.SetInt32("p_HANDLE_UF_ORIGEM", handleUfOrigem);
            query.SetInt32("p_HANDLE_UF", handleUf);
            query.SetInt32("p_HANDLE_ITEM", handleItem);
            query.SetInt32("p_HANDLE_PESSOA", handlePessoa);
            // Amounts are bound as decimals: the product value and the apportioned discount,
            // surcharge, freight and insurance shares, passed separately so the routine can build
            // each tax base itself.
            query.SetDecimal("p_VALOR_PRODUTO", valorProduto);
            query.SetDecimal("p_VALOR_RATDESCONTO", valorRatDesconto);
            query.SetDecimal("p_VALOR_RATACRESCIMO", valorRatAcrescimo);
            query.SetDecimal("p_VALOR_RATFRETE", valorRatFrete);
            query.SetDecimal("p_VALOR_RATSEGURO", valorRatSeguro);
            // The base date is bound with SetDateTime, so any time-of-day part of dataBase is sent
            // along with the date.
            query.SetDateTime("p_DATA_BASE", dataBase);
            query.SetInt32("p_MODELO_DOCTO", modeloDocto);
            // The city and service-code parameters are bound under names (p_CIDADE_ISS,
            // p_ITES_HANDLE) that differ from the method's parameter names, so renaming either
            // side must keep this pairing.
            query.SetInt32("p_CIDADE_ISS", handleMunicipioCredor);
            query.SetInt32("p_ITES_HANDLE", handleCodigoServico);
            query.SetDecimal("p_QTD_PRODUTO", qtdProduto);
            // AliasToBeanConstructorResultTransformer passes each row's column values, in column
            // order, to the constructor taken from GetConstructors()[0]; the result type therefore
            // needs a first public constructor whose parameter order and types match the query's
            // columns.
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_CalculaImposto).GetConstructors()[0]));

            // The "as" cast gives null rather than throwing when the IList returned by NHibernate
            // is not a List<f_CalculaImposto>, so callers that index the result should be ready
            // for null.
            return query.List<f_CalculaImposto>() as List<f_CalculaImposto>;
        }

        #endregion

        #region Inclusões, Alterações e Eliminações de Registros

        /// <summary>
        /// Valida Inclusão em Tributação Atividade
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoAtividade> ValidaInclusaoTributacaoAtividade(TributacaoAtividade tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Duplicate search for activity-level rules over model, application, branch, states,
            // RmatHandle and IteHandle; the order of the restrictions does not change the match,
            // since all are combined with AND.
            IList<TributacaoAtividade> ret = em.List<TributacaoAtividade>(NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                                         NHibernate.Criterion.Restrictions.Eq("TribAplicHandle", tributacao.TribAplicHandle),
                                                                         NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                                         NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                                         NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino),
                                                                         NHibernate.Criterion.Restrictions.Eq("RmatHandle", tributacao.RmatHandle),
                                                                         NHibernate.Criterion.Restrictions.Eq("IteHandle", tributacao.IteHandle));
            // No Handle exclusion is applied, so a saved activity rule checked again finds itself
            // and returns non-null.
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Carrega todas tributação Atividade
        /// </summary>
        /// <param name="tributacao"></param>
        /// <returns></returns>
        public IList<TributacaoAtividade> LoadTributacaoAtividade(TributacaoAtividade tributacao)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Loads activity rules for the passed rule's branch, model and state pair, comparing
            // associated objects.
            IList<TributacaoAtividade> ret = em.List<TributacaoAtividade>(NHibernate.Criterion.Restrictions.Eq("FilHandle", tributacao.FilHandle),
                                                                     NHibernate.Criterion.Restrictions.Eq("Modelo", tributacao.Modelo),
                                                                     NHibernate.Criterion.Restrictions.Eq("UfOrigem", tributacao.UfOrigem),
                                                                     NHibernate.Criterion.Restrictions.Eq("UfDestino", tributacao.UfDestino));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        /// <summary>
        /// Carrega todas tributação Atividade
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleModelo"></param>
        /// <param name="handleUfDestino"></param>
        /// <returns></returns>
        public IList<TributacaoAtividade> LoadTributacaoAtividade_PorFilialUfOrigemModeloUfDestino(int handleFilial, int handleUfOrigem, int handleModelo, int handleUfDestino)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Id-based activity lookup with the same four associated-Handle conditions used for
            // the other rule tables.
            IList<TributacaoAtividade> ret = em.List<TributacaoAtividade>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                                     NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                                     NHibernate.Criterion.Restrictions.Eq("Modelo.Handle", handleModelo),
                                                                     NHibernate.Criterion.Restrictions.Eq("UfDestino.Handle", handleUfDestino));
            if (ret.Count > 0)
                return ret;
            else return null;
        }


        /// <summary>
        /// Carrega todas tributação Atividade
        /// </summary>
        /// <param name="handleFilial"></param>
        /// <param name="handleUfOrigem"></param>
        /// <param name="handleFormula"></param>
        /// <returns></returns>
        public IList<TributacaoAtividade> LoadTributacaoAtividade_PorFilialUfOrigemFormula(int handleFilial, int handleUfOrigem, int handleFormula)
        {
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            // Activity rules for one formula within a branch and origin state, null when none.
            IList<TributacaoAtividade> ret = em.List<TributacaoAtividade>(NHibernate.Criterion.Restrictions.Eq("FilHandle.Handle", handleFilial),
                                                                     NHibernate.Criterion.Restrictions.Eq("UfOrigem.Handle", handleUfOrigem),
                                                                     NHibernate.Criterion.Restrictions.Eq("HandleTributacaoFormula.Handle", handleFormula));
            if (ret.Count > 0)
                return ret;
            else return null;
        }

        #endregion

        #endregion

        #region Procedures

        /// <summary>
        /// Método que replica NCM
        /// </summary>
        /// <param name="handleOrigem"></param>
        /// <param name="handleUFDestino"></param>
        /// <param name="handleFilial"></param>
        /// <returns></returns>
        public static List<p_ReplicaTributacaoNCM> ReplicaTributacaoNCM(int handleOrigem, string handleUFDestino, int handleFilial)
        {
            // The try block exists only to rewrap failures; on success the procedure's rows are
            // returned directly.
            try
            {
                // Calls the mapped named query "p_ReplicaTributacaoNCM", which copies NCM rules
                // from the origin rule to other states through logic held in the database.
                NHibernate.IQuery query = NHibernateSession.GetNamedQuery("p_ReplicaTributacaoNCM");
                query.SetInt32("p_HandleOrigem", handleOrigem);
                // The destination states arrive as a single string bound with SetString, not as an
                // id; its format is whatever the procedure parses, and this method passes it on
                // untouched.
                query.SetString("p_LHandleUFDestino", handleUFDestino);
                query.SetInt32("p_FilHandle", handleFilial);
                // Result rows are built through the first constructor of p_ReplicaTributacaoNCM,
                // so its parameter list must follow the procedure's output columns in order.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ReplicaTributacaoNCM).GetConstructors()[0]));

                // Same "as" cast as the calculation method: null if NHibernate's list is not a
                // concrete List of this type.
                return query.List<p_ReplicaTributacaoNCM>() as List<p_ReplicaTributacaoNCM>;
            }
            catch (Exception ex)
            {
                // When NHibernate wraps a database error, the inner exception is thrown so the
                // caller sees the underlying cause; an exception with no inner one is rethrown
                // unchanged with the bare throw.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Método que replica tributação produto
        /// </summary>
        /// <param name="handleOrigem"></param>
        /// <param name="handleUFDestino"></param>
        /// <param name="handleFilial"></param>
        /// <returns></returns>
        public static List<p_ReplicaTributacaoProduto> ReplicaTributacaoProduto(int handleOrigem, string handleUFDestino, int handleFilial)
        {
            try
            {
                // Product-rule replication: same three parameters and result mapping as the NCM
                // version, calling "p_ReplicaTributacaoProduto".
                NHibernate.IQuery query = NHibernateSession.GetNamedQuery("p_ReplicaTributacaoProduto");
                query.SetInt32("p_HandleOrigem", handleOrigem);
                query.SetString("p_LHandleUFDestino", handleUFDestino);
                query.SetInt32("p_FilHandle", handleFilial);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ReplicaTributacaoProduto).GetConstructors()[0]));

                return query.List<p_ReplicaTributacaoProduto>() as List<p_ReplicaTributacaoProduto>;
            }
            catch (Exception ex)
            {
                // Same unwrapping rule: inner exception if present, otherwise the original
                // exception is rethrown.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Método que replica tributação geral
        /// </summary>
        /// <param name="handleOrigem"></param>
        /// <param name="handleUfDestino"></param>
        /// <param name="handleFilial"></param>
        /// <returns></returns>
        public static List<p_ReplicaTributacaoGeral> ReplicaTributacaoGeral(int handleOrigem, string handleUfDestino, int handleFilial)
        {
            try
            {
                // General-rule replication through "p_ReplicaTributacaoGeral"; the
                // destination-state string is bound as text exactly as received.
                NHibernate.IQuery query = NHibernateSession.GetNamedQuery("p_ReplicaTributacaoGeral");
                query.SetInt32("p_HandleOrigem", handleOrigem);
                query.SetString("p_LHandleUFDestino", handleUfDestino);
                query.SetInt32("p_FilHandle", handleFilial);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ReplicaTributacaoGeral).GetConstructors()[0]));

                return query.List<p_ReplicaTributacaoGeral>() as List<p_ReplicaTributacaoGeral>;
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
        /// Método que replica tributação ramo atividade
        /// </summary>
        /// <param name="handleOrigem"></param>
        /// <param name="handleUfDestino"></param>
        /// <param name="handleFilial"></param>
        /// <returns></returns>
        public static List<p_ReplicaTributaoRamoAividade> ReplicaTributacaoRamoAtividade(int handleOrigem, string handleUfDestino, int handleFilial)
        {
            try
            {
                // The named query is "p_ReplicaTributacaoRamoAtividade" while the result type is
                // p_ReplicaTributaoRamoAividade; both names must stay as they are to match the
                // mapping and the entity class.
                NHibernate.IQuery query = NHibernateSession.GetNamedQuery("p_ReplicaTributacaoRamoAtividade");
                query.SetInt32("p_HandleOrigem", handleOrigem);
                query.SetString("p_LHandleUFDestino", handleUfDestino);
                query.SetInt32("p_FilHandle", handleFilial);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ReplicaTributaoRamoAividade).GetConstructors()[0]));

                return query.List<p_ReplicaTributaoRamoAividade>() as List<p_ReplicaTributaoRamoAividade>;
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
        /// Método que replica tributação cnpj
        /// </summary>
        /// <param name="handleOrigem"></param>
        /// <param name="handleUfDestino"></param>
        /// <param name="handleFilial"></param>
        /// <returns></returns>
        public static List<p_ReplicaTributacaoCNPJ> ReplicaTributacaoCNPJ(int handleOrigem, string handleUfDestino, int handleFilial)
        {
            try
            {
                // CNPJ-rule replication through "p_ReplicaTributacaoCNPJ", with the origin handle,
                // destination-state text and branch id.
                NHibernate.IQuery query = NHibernateSession.GetNamedQuery("p_ReplicaTributacaoCNPJ");
                query.SetInt32("p_HandleOrigem", handleOrigem);
                query.SetString("p_LHandleUFDestino", handleUfDestino);
                query.SetInt32("p_FilHandle", handleFilial);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ReplicaTributacaoCNPJ).GetConstructors()[0]));

                return query.List<p_ReplicaTributacaoCNPJ>() as List<p_ReplicaTributacaoCNPJ>;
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
        /// Método que replica tributação cidade
        /// </summary>
        /// <param name="handleOrigem"></param>
        /// <param name="handleUfDestino"></param>
        /// <param name="handleFilial"></param>
        /// <returns></returns>
        public static List<p_ReplicaTributacaoCidade> ReplicaTributacaoCidade(int handleOrigem, string handleUfDestino, int handleFilial)
        {
            try
            {
                // City-rule replication through "p_ReplicaTributacaoCidade", mapped to its own
                // result type's first constructor.
                NHibernate.IQuery query = NHibernateSession.GetNamedQuery("p_ReplicaTributacaoCidade");
                query.SetInt32("p_HandleOrigem", handleOrigem);
                query.SetString("p_LHandleUFDestino", handleUfDestino);
                query.SetInt32("p_FilHandle", handleFilial);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ReplicaTributacaoCidade).GetConstructors()[0]));

                return query.List<p_ReplicaTributacaoCidade>() as List<p_ReplicaTributacaoCidade>;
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
        /// Método que duplica fórmula de tributação
        /// </summary>
        /// <param name="handleOrigem"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        public static List<p_DuplicarTributacaoFormula> DuplicarTributacaoFormula(int handleOrigem, string usuario)
        {
            try
            {
                // Calls "p_DuplicarTributacaoFormula", which copies the formula identified by
                // handleOrigem; unlike the replication routines it takes no branch or destination
                // states.
                NHibernate.IQuery query = NHibernateSession.GetNamedQuery("p_DuplicarTributacaoFormula");
                query.SetInt32("p_HandleOrigem", handleOrigem);
                // The user name is bound as text for the procedure to use; nothing here checks it
                // for null or empty.
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarTributacaoFormula).GetConstructors()[0]));

                return query.List<p_DuplicarTributacaoFormula>() as List<p_DuplicarTributacaoFormula>;
            }
            catch (Exception ex)
            {
                // Failures are unwrapped the same way as in the replication methods.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        #endregion

        #region Exclusão de TributacaoFormula

        /// <summary>
        /// método que exclui um objeto TributacaoFormula passando o id como parâmetro
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public bool ExcluirTributacaoFormula(int handle)
        {
            // This manager owns the transaction; the load below uses a separate EntityManagerBLL
            // instance, so the object is fetched outside the transaction it is later deleted in.
            EntityManagerBLL emb = new EntityManagerBLL();
            try
            {
                // Loads the formula by handle before the transaction begins; what Load returns or
                // throws for an unknown handle is decided by the entity manager.
                TributacaoFormula tributacaoFormula = new EntityManagerBLL().Load<TributacaoFormula>(handle);
                // The delete must sit between BeginTransaction and CommitTransaction so that a
                // failure in either step can be rolled back in the catch block.
                emb.BeginTransaction();
                emb.Delete(tributacaoFormula);
                emb.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Rollback runs before the rethrow for any exception in the try block, including
                // one raised by the load before BeginTransaction was reached.
                emb.RollBackTransaction();

                // As elsewhere, the inner exception is surfaced when present so the caller sees
                // the underlying cause rather than the wrapper.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

            // True is returned only after a commit; every failure leaves by an exception, so this
            // method never returns false.
            return true;
        }

        #endregion

        #region Exclusão de TributacaoAplicacao

        /// <summary>
        /// método que exclui um objeto tributacao Aplicacao passando o id como parâmetro
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public bool ExcluirTributacaoAplicacao(int handle)
        {
            EntityManagerBLL emb = new EntityManagerBLL();
            try
            {
                // Loaded through a second EntityManagerBLL, as in the formula delete, then deleted
                // through the manager holding the transaction.
                TributacaoAplicacao tributacaoAplicacao = new EntityManagerBLL().Load<TributacaoAplicacao>(handle);
                emb.BeginTransaction();
                emb.Delete(tributacaoAplicacao);
                emb.CommitTransaction();
            }
            catch (Exception ex)
            {
                // Rolled back on any failure before the exception is passed on.
                emb.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

            // Reaching this line means the delete was committed; a false result is not produced.
            return true;
        }
        #endregion

        #region Metodos regra de venda
        /// <summary>
        /// Obtem a tributaçao da nota por Classificação Fiscal
        /// </summary>
        /// <param name="classificacaoFiscal"></param>
        /// <param name="filial"></param>
        /// <returns></returns>
        public TributacaoNcm getTributacaoNcmPorFilialVenda(string classificacaoFiscal, SigFiliais filial)
        {
            // Uses EntityManagerBLL and a LINQ predicate here, unlike the criteria-based lookups
            // earlier in the class.
            EntityManagerBLL em = new EntityManagerBLL();

            // The fiscal classification text is first resolved to a ClassificacaoFiscal entity,
            // because the rule is matched on that entity rather than on the raw code.
            ClassificacaoFiscal classifFiscal = new ClassFiscalBLL().getNcmPorClassificacaoFiscal(classificacaoFiscal);
            // Both origin and destination state must equal the branch's own state; for a branch
            // whose Estado is "SP", only rules with UfOrigem.Sigla "SP" and UfDestino.Sigla "SP"
            // match, together with model handle 51 and the given NCM.
            List<TributacaoNcm> tnc =
                em.Consultar<TributacaoNcm>(x => x.FilHandle == filial
                                        && x.HandleNcm == classifFiscal
                                        && x.Modelo.Handle == 51
                                        && x.UfOrigem.Sigla == filial.Estado
                                        && x.UfDestino.Sigla == filial.Estado).ToList();
            // When several rules match, the first one in query order is used and the rest are
            // ignored.
            if (tnc.Any())
                return tnc[0];

            // No matching rule returns null, consistent with the other lookups in this class.
            return null;
        }
        #endregion

        #region getSimularImpostos
        /// <summary>
        /// Método responsável por retornar os impostos da simulação de vendas.
        /// </summary>
        /// <param name="handleTipoNota"></param>
        /// <param name="handlePessoa"></param>
        /// <param name="valorProduto"></param>
        /// <param name="valorDesconto"></param>
        /// <param name="valorAcrescimo"></param>
        /// <param name="valorFrete"></param>
        /// <param name="valorSeguro"></param>
        /// <returns></returns>
        public static List<p_SimularImpostos> getSimularImpostos(int handleTipoNota, int handlePessoa, decimal valorProduto,
                                                        decimal valorDesconto, decimal valorAcrescimo, decimal valorFrete, decimal valorSeguro)
        {
            // Runs the mapped named query "p_SimularImpostos" for a sale simulation, keyed by note
            // type and person rather than by branch, model and states as in getCalculoImpostos.
            NHibernate.IQuery query = NHibernateSession.GetNamedQuery("p_SimularImpostos");
            query.SetInt32("p_TNO_HANDLE", handleTipoNota);
            query.SetInt32("p_PES_HANDLE", handlePessoa);
            // The item value and its discount, surcharge, freight and insurance amounts are bound
            // as decimals, passed separately so the database routine computes the tax bases.
            query.SetDecimal("p_VALOR_ITEM", valorProduto);
            query.SetDecimal("p_VALOR_DESCONTO", valorDesconto);
            query.SetDecimal("p_VALOR_ACRESCIMO", valorAcrescimo);
            query.SetDecimal("p_VALOR_FRETE", valorFrete);
            query.SetDecimal("p_VALOR_SEGURO", valorSeguro);
            // Each simulated-tax row is built through the first constructor of p_SimularImpostos,
            // so its parameters must follow the routine's output columns in order.
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_SimularImpostos).GetConstructors()[0]));

            // No exception unwrapping is done here; NHibernate errors reach the caller as thrown,
            // and a non-List result yields null through the "as" cast.
            return query.List<p_SimularImpostos>() as List<p_SimularImpostos>;
        }
        #endregion
    }
}
