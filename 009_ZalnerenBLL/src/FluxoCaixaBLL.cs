/*
 * Reads FluxoCaixa data. One instance method fetches a FluxoCaixaLimite by handle through a
 * criteria query. Four static methods run fFluxoCaixa_* named queries. Each static method binds a
 * handle and its filter arguments, maps the rows through the result type's first reflected
 * constructor, and returns one field of the first row only. Errors are rethrown, unwrapped to
 * their inner exception when there is one.
 */
using System;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Transform;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    public class FluxoCaixaBLL
    {
        #region Forward

        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        #endregion

        /// <summary>
        /// Filters on Handle and returns the first match, or null when none exists.
        /// </summary>
        public FluxoCaixaLimite getFluxoCaixaLimite(int handle)
        {
            EntityManagerNHibernate Db = new EntityManagerNHibernate();

            IList<FluxoCaixaLimite> Series;
            Series = Db.List<FluxoCaixaLimite>(NHibernate.Criterion.Restrictions.Eq("Handle", handle));

            if (Series.Count > 0)
                return Series[0];
            else
                return null;
        }

        /// <summary>
        /// Binds filHandle, the dataIni to dataFim range and the conta string, then returns
        /// TotalContasPagar from the first row. If no rows come back, indexing [0] throws, and that
        /// exception is rethrown like any other.
        /// </summary>
        public static decimal RetornarTotalContasPagar(int filHandle, DateTime dataIni, DateTime dataFim, string conta)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("fFluxoCaixa_TotalFinanceirosAbertos");
                query.SetInt32("p_FIL_HANDLE", filHandle);
                query.SetDateTime("p_DT_VENCTO_INI", dataIni);
                query.SetDateTime("p_DT_VENCTO_FIM", dataFim);
                query.SetString("p_CONTA", conta);

                // The result type's first reflected constructor receives each row's columns in
                // order, so its parameters must match the function's output.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fFluxoCaixa_TotalFinanceirosAbertos).GetConstructors()[0]));

                List<fFluxoCaixa_TotalFinanceirosAbertos> finAbertos = query.List<fFluxoCaixa_TotalFinanceirosAbertos>() as List<fFluxoCaixa_TotalFinanceirosAbertos>;
                return finAbertos[0].TotalContasPagar;
            }
            catch (Exception err)
            {
                // A wrapped exception is replaced by its inner one. Otherwise throw keeps the
                // original stack.
                if (err.InnerException != null)
                    throw err.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Same flow against fFluxoCaixa_TotalMovBancarias, filtered by entSai and the
        /// p_DATA_INI/p_DATA_FIM range, returning TotalMovBancarias.
        /// </summary>
        public static decimal RetornarTotalMovBancarias(int filHandle, DateTime dataIni, DateTime dataFim, string entSai)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("fFluxoCaixa_TotalMovBancarias");
                query.SetInt32("p_FIL_HANDLE", filHandle);
                query.SetDateTime("p_DATA_INI", dataIni);
                query.SetDateTime("p_DATA_FIM", dataFim);
                query.SetString("p_ENT_SAI", entSai);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fFluxoCaixa_TotalMovBancarias).GetConstructors()[0]));

                List<fFluxoCaixa_TotalMovBancarias> finAbertos = query.List<fFluxoCaixa_TotalMovBancarias>() as List<fFluxoCaixa_TotalMovBancarias>;
                return finAbertos[0].TotalMovBancarias;
            }
            catch (Exception err)
            {
                if (err.InnerException != null)
                    throw err.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Same flow against fFluxoCaixa_TotalPedidosAbertos. It binds the dates to the same
        /// p_DT_VENCTO_* names as RetornarTotalContasPagar and returns TotalPedidosAbertos.
        /// </summary>
        public static decimal RetornarTotalPedAbertos(int filHandle, DateTime dataIni, DateTime dataFim, string entSai)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("fFluxoCaixa_TotalPedidosAbertos");
                query.SetInt32("p_FIL_HANDLE", filHandle);
                query.SetDateTime("p_DT_VENCTO_INI", dataIni);
                query.SetDateTime("p_DT_VENCTO_FIM", dataFim);
                query.SetString("p_ENT_SAI", entSai);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fFluxoCaixa_TotalPedidosAbertos).GetConstructors()[0]));

                List<fFluxoCaixa_TotalPedidosAbertos> finAbertos = query.List<fFluxoCaixa_TotalPedidosAbertos>() as List<fFluxoCaixa_TotalPedidosAbertos>;
                return finAbertos[0].TotalPedidosAbertos;
            }
            catch (Exception err)
            {
                if (err.InnerException != null)
                    throw err.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Binds only handlePedido to p_GPE_HANDLE and returns the Retorno string of the first row.
        /// </summary>
        public static string RetornarValidacaoLimiteFluxoCaixaPedidoCompra(int handlePedido)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("fFluxoCaixa_RetornarValidacaoPedidoCompra");
                query.SetInt32("p_GPE_HANDLE", handlePedido);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fFluxoCaixa_RetornarValidacaoPedidoCompra).GetConstructors()[0]));

                List<fFluxoCaixa_RetornarValidacaoPedidoCompra> retornoPedidoCompra = query.List<fFluxoCaixa_RetornarValidacaoPedidoCompra>() as List<fFluxoCaixa_RetornarValidacaoPedidoCompra>;
                return retornoPedidoCompra[0].Retorno;
            }
            catch (Exception err)
            {
                if (err.InnerException != null)
                    throw err.InnerException;
                else
                    throw;
            }
        }
    }
}
