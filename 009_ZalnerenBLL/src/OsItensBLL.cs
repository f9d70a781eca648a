/*
 * Reads, deletes and groups OsItens records. Most methods open their own EntityManagerNHibernate
 * per call, so no state is shared between them. The grouping method instead runs a named query on
 * the session from NHibernateSessionManager.Instance and maps each row onto pOS_AgruparItens.
 */
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Util;
using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class OsItensBLL
    {
        #region Metodos

        public static OsItens GetOsItem(Entity.Os os, Entity.Itens item)
        {
            EntityManagerNHibernate dal = new EntityManagerNHibernate();

            // Both restrictions compare against entity objects rather than ids, so the match
            // depends on how HandleOs and HandleItem are mapped; if several rows match, only the
            // first is returned.
            IList<Entity.OsItens> retorno = dal.List<Entity.OsItens>(
                                                                Restrictions.Eq("HandleOs", os), 
                                                                Restrictions.Eq("HandleItem", item)
            );

            if (retorno.Count > 0)
                return retorno[0];
            else
                return null;
        }

        /// <summary>
        /// Only AgruparOSItens uses this session; named queries need the ISession itself, which the
        /// entity manager does not expose here.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        public static void DeleteItem(OsItens item)
        {
            EntityManagerNHibernate dal = new EntityManagerNHibernate();

            try
            {
                // Delete runs inside an explicit transaction. Any exception rolls it back, and the
                // bare throw rethrows it to the caller with its stack trace intact.
                dal.BeginTransaction();
                dal.Delete(item);
                dal.CommitTransaction();
            }
            catch
            {
                dal.RollBackTransaction();
                throw;
            }
        }

        public static OsItens LoadOsItem(int handle)
        {
            EntityManagerNHibernate dal = new EntityManagerNHibernate();

           return dal.Load<OsItens>(handle);

        }

        public static List<pOS_AgruparItens> AgruparOSItens(int p_HandleOS, string p_TipoItem)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pOS_AgruparItens");
                query.SetInt32("p_HandleOS", p_HandleOS);
                query.SetString("p_TipoItem", p_TipoItem); 
                // Row columns are bound positionally to the first constructor that reflection
                // returns, so the query's column order must match that constructor's parameters.
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pOS_AgruparItens).GetConstructors()[0]));

                // The as cast yields the list only when its runtime type is List; otherwise the
                // method returns null.
                return query.List<pOS_AgruparItens>() as List<pOS_AgruparItens>;
            }
            catch (Exception ex)
            {
                // When NHibernate wraps a failure, callers receive the inner exception instead of
                // the wrapper.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

        }

        #endregion
    }
}
