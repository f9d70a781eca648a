/*
 * Handles Etiquetas records. It deletes one user's entries in a single transaction, loads all
 * entries, changes Marcado, Observacao or Quantidade, and runs the p_GerarEtiqueta and
 * p_GerarEtiquetaItemPeriodo named queries. Each instance method creates its own
 * EntityManagerNHibernate or EntityManagerBLL. The two static generators build their queries from
 * the session exposed by NHibernateSession, and both unwrap inner exceptions the same way.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using NHibernate;
using NHibernate.Transform;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Zalneren.BLL
{
    public class EtiquetasBLL
    {
        /// <summary>
        /// Within one transaction, deletes only the entries whose Usuario equals usuario and skips
        /// the rest without error. Any exception, including one from a null list, rolls back the
        /// transaction and is thrown again.
        /// </summary>
        public void DeleteEtiquetas(IList<Etiquetas> listEtiquetas, string usuario)
        {
            IEntityManager Db = new EntityManagerNHibernate();

            try
            {
                Db.Clear();

                Db.BeginTransaction();

                foreach (Etiquetas etiqueta in listEtiquetas)
                {
                    if (etiqueta.Usuario == usuario)
                        Db.Delete(etiqueta);
                }

                Db.CommitTransaction();
            }
            catch (Exception err)
            {
                Db.RollBackTransaction();
                throw err;
            }
        }

        /// <summary>
        /// The predicate x =&gt; true matches every row. When there are none, the result is null
        /// rather than an empty list, so callers must test for null, as
        /// MarcarDesmarcarTodasEtiquetas does.
        /// </summary>
        public IList<Etiquetas> LoadEtiquetas()
        {
            EntityManagerBLL Db = new EntityManagerBLL();

            List<Etiquetas> list = Db.Consultar<Etiquetas>(x => true).ToList();

            return list.Count > 0 ? list : null;
        }

        /// <summary>
        /// Fetched from the NHibernateSessionManager singleton on every access.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Binds each argument to the p_ parameter of the same meaning in the named query and maps
        /// every returned row onto p_GerarEtiqueta.
        /// </summary>
        public static List<p_GerarEtiqueta> GerarEtiqueta(int origem, int handleOrigem, int handleFilial, int handleTabela, int preco, int qtdeEtiquetas, string usuario)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_GerarEtiqueta");
                query.SetInt32("p_Origem", origem);
                query.SetInt32("p_HandleOrigem", handleOrigem);
                query.SetInt32("p_HandleFilial", handleFilial);
                query.SetInt32("p_HandleTabela", handleTabela);
                query.SetInt32("p_Preco", preco);
                query.SetInt32("p_QtdEtiquetas", qtdeEtiquetas);
                query.SetString("p_Usuario", usuario);

                // Each row's columns are passed in order to the first constructor that reflection
                // reports, so that constructor's parameters must match the query's output columns.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_GerarEtiqueta).GetConstructors()[0]));

                return query.List<p_GerarEtiqueta>() as List<p_GerarEtiqueta>;
            }
            catch (Exception err)
            {
                // If the caught exception wraps another, the inner one is thrown so the caller
                // sees the underlying error. Otherwise throw rethrows the original.
                if (err.InnerException != null)
                    throw err.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Sets Marcado to auxImp on every entry and saves each one through a new
        /// EntityManagerNHibernate. No transaction surrounds the loop, and a null result from
        /// LoadEtiquetas means nothing is done.
        /// </summary>
        public void MarcarDesmarcarTodasEtiquetas(bool auxImp)
        {
            IList<Etiquetas> etiquetas = LoadEtiquetas();

            if (etiquetas != null)
            {
                foreach (Etiquetas etiqueta in etiquetas)
                {
                    etiqueta.Marcado = auxImp;
                    new EntityManagerNHibernate().SaveAutoTransaction(etiqueta);
                }
            }
        }

        /// <summary>
        /// Loads by handle, assigns the field and saves through a second, new
        /// EntityManagerNHibernate. If Load yields null, the call does nothing. EditarObservacao
        /// and EditarQuantidade follow the same steps for their own field.
        /// </summary>
        public void SetarMarcado(int HandleEtiqueta, bool Marcado)
        {
            Etiquetas etiqueta = new EntityManagerNHibernate().Load<Etiquetas>(HandleEtiqueta);

            if (etiqueta != null)
            {
                etiqueta.Marcado = Marcado;
                new EntityManagerNHibernate().SaveAutoTransaction(etiqueta);
            }
        }

        public void EditarObservacao(int HandleEtiqueta, string Observacao)
        {
            Etiquetas etiqueta = new EntityManagerNHibernate().Load<Etiquetas>(HandleEtiqueta);

            if (etiqueta != null)
            {
                etiqueta.Observacao = Observacao;
                new EntityManagerNHibernate().SaveAutoTransaction(etiqueta);
            }
        }

        public void EditarQuantidade(int HandleEtiqueta, decimal Quantidade)
        {
            Etiquetas etiqueta = new EntityManagerNHibernate().Load<Etiquetas>(HandleEtiqueta);

            if (etiqueta != null)
            {
                etiqueta.Quantidade = Quantidade;
                new EntityManagerNHibernate().SaveAutoTransaction(etiqueta);
            }
        }

        /// <summary>
        /// Works like GerarEtiqueta but filters by the datainicial to datafinal period instead of
        /// by origin, and maps rows onto p_GerarEtiquetaItemPeriodo.
        /// </summary>
        public static List<p_GerarEtiquetaItemPeriodo> GerarEtiquetaItemPeriodo(DateTime datainicial, DateTime datafinal, int handleFilial, int handleTabela, int preco, int qtdeEtiquetas, string usuario)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_GerarEtiquetaItemPeriodo");
                query.SetDateTime("p_DataInicial", datainicial);
                query.SetDateTime("p_DataFinal", datafinal);
                query.SetInt32("p_HandleFilial", handleFilial);
                query.SetInt32("p_HandleTabela", handleTabela);
                query.SetInt32("p_Preco", preco);
                query.SetInt32("p_QtdEtiquetas", qtdeEtiquetas);
                query.SetString("p_Usuario", usuario);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_GerarEtiquetaItemPeriodo).GetConstructors()[0]));

                return query.List<p_GerarEtiquetaItemPeriodo>() as List<p_GerarEtiquetaItemPeriodo>;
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
