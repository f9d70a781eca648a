/*
 * Business-layer operations for inventory lots and their items. Reads go through named NHibernate
 * queries on the session from NHibernateSessionManager, mapping each row into a result class
 * through its first reflected constructor. Writes create an entity manager, begin a transaction,
 * change or delete the entity, and commit, rolling back on failure. SetDadosInventario runs a
 * named procedure query inside a transaction. Failures that carry an inner exception are rethrown
 * as that inner exception, so callers see the underlying error rather than the wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Zalneren.Entity;
using Zalneren.DAL;
using NHibernate;
using NHibernate.Linq;
using System.Collections;
using NHibernate.Criterion;
using NHibernate.Transform;
using Zalneren.Entity.Procedures;


namespace Zalneren.BLL
{
    public class InventarioBLL
    {
        /// <summary>
        /// Fetched from the session manager on every access rather than held in a field.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }


        public IList<Inventario> ListItensInventario(LoteInventario loteInventario)
        {
            EntityManagerBLL mBLL = new EntityManagerBLL();
            List<Inventario> resultList = mBLL.Consultar<Inventario>(x => x.LotinvHandle == loteInventario).ToList();

            // Returns null instead of an empty list when the lot has no items, so callers must
            // check for null before iterating.
            return resultList.Any() ? resultList : null;
        }

        public static List<p_PreparaDadosInventario> SetDadosInventario(int lote_inventario, int filial_ini, int filial_fin, int grupos1_ini, int grupos1_fin, DateTime data, string considerar, string usuario)
        {
            EntityManagerBLL mBLL = new EntityManagerBLL();

            try
            {
                mBLL.BeginTransaction();

                IQuery query = NHibernateSession.GetNamedQuery("p_PreparaDadosInventario");

                query.SetInt32("LOTEINV", lote_inventario);
                query.SetInt32("FILHANDLE_I", filial_ini);
                query.SetInt32("FILHANDLE_F", filial_fin);
                query.SetInt32("GRUPOS1_I", grupos1_ini);
                query.SetInt32("GRUPOS1_F", grupos1_fin);
                query.SetDateTime("DATA", data);
                query.SetString("CONSIDERAR", considerar);
                query.SetString("USUARIO", usuario);

                // The transformer passes each row's columns to the first constructor returned by
                // reflection, so the result class should expose a single public constructor whose
                // parameters match the returned columns in order.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_PreparaDadosInventario).GetConstructors()[0]));

                // The query is listed before the commit, so the procedure executes inside this
                // transaction.
                // The "as" cast yields null if NHibernate returns an IList that is not a List of
                // this type, so callers may receive null.
                List<p_PreparaDadosInventario> resultado = query.List<p_PreparaDadosInventario>() as List<p_PreparaDadosInventario>;

                mBLL.CommitTransaction();

                return resultado;
            }
            catch (Exception ex)
            {
                // Rolls back the procedure's work, then rethrows the inner exception when there is
                // one, otherwise the caught exception itself.
                mBLL.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw ex;
            }

        }


        public bool ExcluirInventario(int handleinv)
        {
            EntityManagerBLL mBLL = new EntityManagerBLL();
            try
            {
                // The lot is loaded through a separate EntityManagerBLL instance, before the
                // transaction on mBLL begins; only the delete runs inside that transaction.
                LoteInventario loteInventario = new EntityManagerBLL().Load<LoteInventario>(handleinv);
                mBLL.BeginTransaction();

                mBLL.Delete(loteInventario);

                mBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                mBLL.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            // Reached only after a successful commit; any failure throws, so this method never
            // returns false.
            return true;
        }

        /// <summary>
        /// The four report methods below share one pattern: no transaction, the lot bound to the
        /// pLote parameter, and a null result if NHibernate's list is not a List of the result
        /// type.
        /// </summary>
        public static List<vDC_InventarioGrupos> InventarioGrupos(int lote)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("vDC_Inventario_GRUPOS");
                query.SetInt32("pLote", lote);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(vDC_InventarioGrupos).GetConstructors()[0]));

                return query.List<vDC_InventarioGrupos>() as List<vDC_InventarioGrupos>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                // A bare throw keeps the original stack trace when there is no inner exception.
                throw;
            }
        }

        public static List<vDC_InventarioProdutos> InventarioProdutos(int lote)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("vDC_Inventario_PRODUTOS");
                query.SetInt32("pLote", lote);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(vDC_InventarioProdutos).GetConstructors()[0]));

                return query.List<vDC_InventarioProdutos>() as List<vDC_InventarioProdutos>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        public static List<vDC_InventarioSaldos> InventarioSaldos(int lote)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("vDC_Inventario_SALDOS");
                query.SetInt32("pLote", lote);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(vDC_InventarioSaldos).GetConstructors()[0]));

                return query.List<vDC_InventarioSaldos>() as List<vDC_InventarioSaldos>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        public static List<vDC_InventarioGeral> InventarioGeral(int lote)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("vDC_Inventario_Geral");
                query.SetInt32("pLote", lote);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(vDC_InventarioGeral).GetConstructors()[0]));

                return query.List<vDC_InventarioGeral>() as List<vDC_InventarioGeral>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }

        public void SetQtde(Inventario inventario, decimal qtde)
        {
            // Writes in the setters go through EntityManagerNHibernate behind IEntityManager, not
            // through EntityManagerBLL.
            IEntityManager mBLL = new EntityManagerNHibernate();

            try
            {
                mBLL.BeginTransaction();

                // Only positive quantities are applied; with qtde of 0 or -5, Quantidade keeps its
                // old value but the entity is still updated and committed.
                if (qtde > 0M) inventario.Quantidade = qtde;

                // The entity's Handle is passed as the key identifying the row to update.
                mBLL.Update(inventario, inventario.Handle);

                mBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                mBLL.RollBackTransaction();
                throw ex;
            }
        }

        public void SetVlrUnitario(Inventario inventario, decimal valor)
        {
            IEntityManager mBLL = new EntityManagerNHibernate();

            try
            {
                mBLL.BeginTransaction();

                // Same rule as SetQtde: a zero or negative valor leaves VlrUnitario unchanged
                // while the update still runs.
                if (valor > 0M) inventario.VlrUnitario = valor;

                mBLL.Update(inventario, inventario.Handle);

                mBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                mBLL.RollBackTransaction();
                throw ex;
            }
        }

        public void SetVlrTotal(Inventario inventario, decimal valor)
        {
            IEntityManager mBLL = new EntityManagerNHibernate();

            try
            {
                mBLL.BeginTransaction();

                // Unlike the other two setters, the total is assigned unconditionally, so zero and
                // negative values are stored.
                inventario.VlrTotal = valor;

                mBLL.Update(inventario, inventario.Handle);

                mBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                mBLL.RollBackTransaction();
                throw ex;
            }
        }
    }

}
