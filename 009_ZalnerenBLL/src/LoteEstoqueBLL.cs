/*
 * Reads and deletes stock lots, and reports a lot's balance and entered quantity for a given
 * branch. The lookup and the delete go through EntityManagerBLL. The two static queries run named
 * NHibernate queries on the session from NHibernateSessionManager.Instance. Every method rethrows
 * failures, unwrapping the inner exception when one exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NHibernate;
using NHibernate.Transform;
using NHibernate.Linq;
using Zalneren.Util;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using Zalneren.Component;
using Zalneren.DAL;

namespace Zalneren.BLL
{
    public class LoteEstoqueBLL
    {
        /// <summary>
        /// Asks the singleton session manager for a session on each access, so both static queries
        /// use whatever session it currently returns.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        public LoteEstoque getLoteEstoquePorHandle(int handleLote)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            // Returns null when no lot has this handle.
            LoteEstoque lote = manager.Consultar<LoteEstoque>(x => x.Handle == handleLote).FirstOrDefault();
            return lote;
        }

        public bool ExcluirLoteEstoque(int handlelote)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            try
            {
                // The load sits inside the try, so a failure while loading the lot also reaches
                // the rollback and rethrow below.
                LoteEstoque loteDel = new EntityManagerBLL().Load<LoteEstoque>(handlelote);

                manager.BeginTransaction();
                manager.Delete(loteDel);
                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            // Reached only after the commit succeeds; every failure leaves by an exception, so
            // false is never returned.
            return true;
        }

        public static decimal getConsultaSaldoDoLote(int handleLote, int handleFilial)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_LTE_SALDO"); 
                q.SetInt32("HandleLote", handleLote);
                q.SetInt32("HandleFilial", handleFilial);

                // Each result row is passed as constructor arguments to the first public
                // constructor of f_LTE_SALDO, so the query's column order must match that
                // constructor's parameters.
                q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_LTE_SALDO).GetConstructors()[0]));

                var lista = q.List<f_LTE_SALDO>() as List<f_LTE_SALDO>;

                // Only the SALDO of the first returned row is used.
                return lista[0].SALDO;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static decimal getConsultaQtdEntradaDoLote(int handleLote, int handleFilial)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_LTE_QTD_ENTRADA");
                q.SetInt32("HandleLote", handleLote);
                q.SetInt32("HandleFilial", handleFilial);

                // Same row-to-constructor mapping as the balance query, here through
                // f_LTE_QTD_ENTRADA.
                q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_LTE_QTD_ENTRADA).GetConstructors()[0]));

                var lista = q.List<f_LTE_QTD_ENTRADA>() as List<f_LTE_QTD_ENTRADA>;

                return lista[0].QTD_ENTRADA;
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
