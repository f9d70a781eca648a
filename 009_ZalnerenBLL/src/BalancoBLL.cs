/*
 * Business operations on Balanco records: loading one by handle, running the named query
 * p_Gerar_Nota_Balanco with a handle and user name, unlinking an ItensNota from a Balanco,
 * deleting a Balanco inside an explicit transaction, and inserting a new one. Each method creates
 * its own EntityManagerNHibernate or EntityManagerBLL, while the named query uses the session
 * returned by NHibernateSessionManager. Every catch block rethrows the inner exception when there
 * is one and otherwise rethrows the caught exception, so callers see the underlying error rather
 * than its wrapper.
 */
using System;
using NHibernate;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;
using NHibernate.Transform;

namespace Zalneren.BLL
{
    public class BalancoBLL
    {
        /// <summary>
        /// Fetched from the session manager on every access; the class holds no session of its own.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        public Balanco LoadBalanco(int handle)
        {
            return new EntityManagerNHibernate().Load<Balanco>(handle);
        }
        #region Funções
        public void GerarNotaBalanco(int handleBalanco, string usuario)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("p_Gerar_Nota_Balanco");

                q.SetInt32("p_HandleBalanco", handleBalanco);

                q.SetString("p_Usuario", usuario);

                // Each row's columns are passed, in order, to the first constructor reflection
                // reports for p_Gerar_Nota_Balanco, so the query's column order must match that
                // constructor's parameters.
                q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Nota_Balanco).GetConstructors()[0]));

                List<p_Gerar_Nota_Balanco> p_Gerar_Nota_Balanco = q.List<p_Gerar_Nota_Balanco>() as List<p_Gerar_Nota_Balanco>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        public void setRemoverVinculoItemNota(int handleBalanco, int InoHandle)
        {
            var itensNota = new EntityManagerNHibernate().Load<ItensNota>(InoHandle);
            // A missing ItensNota is skipped, and the Balanco below is still updated.
            if (itensNota != null)
                new EntityManagerBLL().DeleteAutoTransaction(itensNota);

            var balanco = new EntityManagerNHibernate().Load<Balanco>(handleBalanco);
            // InoHandle is set to 0 whether or not an ItensNota was found and deleted above.
            balanco.InoHandle = 0;

            new EntityManagerNHibernate().SaveAutoTransaction(balanco);
        }

        public bool ExcluirBalanco(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                Balanco balanco = new EntityManagerBLL().Load<Balanco>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(balanco);
                entityManagerBLL.CommitTransaction();
            }
            catch (Exception e)
            {
                entityManagerBLL.RollBackTransaction();
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
            return true;
        }
        public void CriarRegistroBalanco(DateTime data, SigFiliais filial, Itens item, decimal qtde, decimal custo)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                Balanco balanco = new Balanco();
                // The handle comes from HandleBLL for the "Balanco" name and is assigned before
                // any other field is filled.
                int handle = new HandleBLL().GeraHandle("Balanco", 1);

                balanco.Handle = handle;
                balanco.FilHandle = filial;
                balanco.IteHandle = item;
                balanco.Quantidade = qtde;
                balanco.Custo = custo;
                balanco.Data = data;

                entityManagerBLL.InsertAutoTransaction(balanco);
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        #endregion
    }
}
