/*
 * Reads and checks order types (Tipopedido) for the business layer. The list methods query through
 * a fresh EntityManagerNHibernate, filter by ranges of Modelo.Handle and a non-null Descricao,
 * sort by Handle in memory, and return null instead of an empty list. Duplication runs the named
 * query p_DuplicarTipoPedido on the session from NHibernateSessionManager. The link check asks
 * EntityManagerBLL for orders (GPedidos) that point at the type.
 */
using NHibernate.Impl;
using NHibernate.Transform;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.BLL
{
    public class TipoPedidoBLL
    {
        #region Propriedades

        /// <summary>
        /// Read from the shared NHibernateSessionManager instance on every access rather than
        /// stored in this class.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        #endregion

        #region Métodos

        public IList<Tipopedido> QueryTipoPedido(string sql)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.Query<Tipopedido>(sql);
        }

        public Tipopedido LoadTipoPedido(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.Load<Tipopedido>(handle);
        }

        public IList<Tipopedido> ListTipoPedido()
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Tipopedido> list;

            // Any type whose model handle is zero or more and that has a description qualifies;
            // sorting by Handle happens after the rows are fetched.
            list = entityManager.List<Tipopedido>(NHibernate.Criterion.Restrictions.Ge("Modelo.Handle", 0), 
                                                  NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.IsNull("Descricao"))).
                                                  OrderBy(tipoPedido => tipoPedido.Handle).ToList();

            // An empty result becomes null, so callers must check for null before iterating.
            if (list.Count > 0) return list;

            return null;
        }

        public IList<Tipopedido> ListTipoPedidoEntrada()
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Tipopedido> list;

            // Entry types have a model handle from 101 to 149 inclusive, minus 106: for example
            // 105 is kept, while 106 and 150 are dropped.
            list = entityManager.List<Tipopedido>(NHibernate.Criterion.Restrictions.Ge("Modelo.Handle", 101), NHibernate.Criterion.Restrictions.Le("Modelo.Handle", 149),
                                                  NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Modelo.Handle", 106)),
                                                  NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.IsNull("Descricao"))).
                                                  OrderBy(tipoPedido => tipoPedido.Handle).ToList();

            if (list.Count > 0) return list;

            return null;
        }

        public IList<Tipopedido> ListTipoPedidoSaida()
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Tipopedido> list;

            // Exit types have a model handle from 151 to 199 inclusive, so 150 and 200 are both
            // left out.
            list = entityManager.List<Tipopedido>(NHibernate.Criterion.Restrictions.Ge("Modelo.Handle", 151), NHibernate.Criterion.Restrictions.Le("Modelo.Handle", 199),
                                                  NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.IsNull("Descricao"))).
                                                  OrderBy(tipoPedido => tipoPedido.Handle).ToList();

            if (list.Count > 0) return list;

            return null;
        }

        public static Tipopedido GetTipoPedidoPorHandle(string handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<Tipopedido> list;

            // Convert.ToInt32 throws a FormatException for non-numeric text and turns a null
            // string into 0. When more than one row matches, the first is returned.
            list = entityManager.List<Tipopedido>(NHibernate.Criterion.Restrictions.Eq("Handle", Convert.ToInt32(handle)));

            if (list.Count > 0) return list[0];

            return null;
        }

        public static List<p_DuplicarTipoPedido> DuplicarTipoPedido(int handleTipoNota)
        {
            try
            {
                var namedQuery = NHibernateSession.GetNamedQuery("p_DuplicarTipoPedido");

                namedQuery.SetInt32("p_HandleTipoPedido", handleTipoNota);

                // Each result row is built by passing its columns, in order, to the first
                // constructor that reflection reports for p_DuplicarTipoPedido.
                namedQuery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarTipoPedido).GetConstructors()[0]));
                return namedQuery.List<p_DuplicarTipoPedido>() as List<p_DuplicarTipoPedido>;
            }
            catch (Exception exc)
            {
                // When the query error wraps another exception, the inner one is thrown so callers
                // see the underlying database error. Otherwise the original exception is rethrown
                // as is.
                if (exc.InnerException != null)
                    throw exc.InnerException;

                throw;
            }
        }

        public bool TipoPedidoPossuiLigacaoComPedido(int handleTipoPedido)
        {
            EntityManagerBLL bll = new EntityManagerBLL();
            // TpedHandle is checked for null before its Handle is read, so orders with no type
            // never match.
            List<GPedidos> listaPedidos = bll.Consultar<GPedidos>(x => (x.TpedHandle != null && x.TpedHandle.Handle == handleTipoPedido)).ToList();

            return listaPedidos.Count > 0;
        }
        #endregion
    }
}
