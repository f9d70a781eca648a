/*
 * Reads and deletes fiscal operation codes (CodFiscal). Queries go through
 * EntityManagerNHibernate, while deletion goes through EntityManagerBLL inside an explicit
 * transaction. Lookups return the first match or null.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using System;
using System.Collections.Generic;

namespace Zalneren.BLL
{
    public class CfopBLL
    {
        public IList<CodFiscal> QueryCfop(string sql)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<CodFiscal> lstCfop = entityManager.Query<CodFiscal>(sql);
            return lstCfop;
        }

        public CodFiscal getDadosCfopPorHandle(int handle)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            return entityManager.Load<CodFiscal>(handle);
        }

        public CodFiscal getDadosCfopPorCfop(string cfop)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<CodFiscal> listaCfop = entityManager.List<CodFiscal>(NHibernate.Criterion.Restrictions.Eq("Cfop", cfop));
            // Checks the list for null as well as for being empty, and returns null in both cases.
            if (listaCfop != null && listaCfop.Count > 0)
                return listaCfop[0];
            else
                return null;
        }

        /// <summary>
        /// Loads the record and then deletes and commits it. On any failure it rolls back and
        /// rethrows, so it either returns true or throws and never returns false.
        /// </summary>
        public bool ExcluirCfop(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                CodFiscal CodFiscal = new EntityManagerBLL().Load<CodFiscal>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(CodFiscal);
                entityManagerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                // After the rollback, the inner exception is thrown when there is one; otherwise
                // the original exception is rethrown.
                entityManagerBLL.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            return true;
        }
    }
}
