/*
 * Deletes a cheque format inside a transaction and duplicates one through the
 * p_DuplicarFormatoCheque named query. Deletion uses its own EntityManagerBLL transaction.
 * Duplication uses the shared session from NHibernateSessionManager and opens no transaction of
 * its own. On failure, both methods throw the inner exception when there is one and otherwise
 * rethrow the original exception.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity;
using NHibernate;
using NHibernate.Transform;
using Zalneren.DAL;

namespace Zalneren.BLL
{
    public class FormatoChequeBLL
    {
        #region Formato de Cheque
        public bool ExcluirFormatoCheque(int handleFmtCheque)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            try
            {
                Fmtcheque report = new EntityManagerBLL().Load<Fmtcheque>(handleFmtCheque);

                manager.BeginTransaction();
                manager.Delete(report);
                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                // The rollback runs before the exception leaves the method, so the transaction
                // opened above is not left pending.
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
            return true;
        }

        /// <summary>
        /// Gets the session from the NHibernateSessionManager singleton on every access.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Each row is mapped through the first constructor that reflection returns for the result
        /// type, and the resulting list goes straight back to the caller.
        /// </summary>
        public static List<Zalneren.Entity.Procedures.p_DuplicarFormatoCheque> DuplicarFormatoCheque(int handleFormato)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("p_DuplicarFormatoCheque");
                query.SetInt32("p_HandleFormato", handleFormato);
                query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(Zalneren.Entity.Procedures.p_DuplicarFormatoCheque).GetConstructors()[0]));

                var listaRetorno = query.List<Zalneren.Entity.Procedures.p_DuplicarFormatoCheque>() as List<Zalneren.Entity.Procedures.p_DuplicarFormatoCheque>;
                return listaRetorno;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;

                throw;
            }
        }
        #endregion

    }
}
