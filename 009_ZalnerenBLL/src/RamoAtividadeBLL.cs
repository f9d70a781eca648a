/*
 * Answers two questions about activity-branch records: whether any Pessoas row still references a
 * given branch handle, and how to delete a branch by handle inside a transaction. The check builds
 * an NHibernate criterion over the person's branch association, and the delete runs through
 * EntityManagerBLL's begin, delete, commit sequence.
 */
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;
using System;

namespace Zalneren.BLL
{
    public class RamoAtividadeBLL
    {
        private static NHibernate.ISession NHibernateSession
        {
            // Asks the manager singleton for the session on every read; no session is kept in this
            // class.
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        public bool RamoAtividadeEmPessoa(int ramoatividade)
        {
            EntityManagerNHibernate entityManagerNHibernate = new EntityManagerNHibernate();

            // The property path RmatHandle.Handle filters persons by the handle of their linked
            // branch.
            var pessoaRamoAtividade = Restrictions.Eq("RmatHandle.Handle", ramoatividade);

            var lista = entityManagerNHibernate.List<Pessoas>(new[] { pessoaRamoAtividade });

            // Any nonzero count gives true, so three matching persons and one matching person give
            // the same answer.
            if (lista.Count > 0)
                return true;

            return false;
        }

        public Boolean ExcluirRamoAtividade(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                // The entity is loaded through a separate manager instance before the transaction
                // begins; only the delete and commit run on entityManagerBLL.
                var entityRamoAtividade = new EntityManagerBLL().Load<RamoAtividade>(handle);

                entityManagerBLL.BeginTransaction();

                entityManagerBLL.Delete(entityRamoAtividade);

                entityManagerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManagerBLL.RollBackTransaction();

                // A wrapped failure is rethrown as its inner exception; otherwise the original is
                // rethrown with its stack intact.
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }

            // Failure surfaces only as an exception, so this method never returns false.
            return true;
        }
    }
}
