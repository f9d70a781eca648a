/*
 * Reads and edits the parts of a DRE: DrePai records, their DreFilho children and the DreFormula
 * rows under each child, and runs two named database routines. Each lookup builds a fresh
 * EntityManagerNHibernate and filters with one NHibernate equality restriction. Each edit method
 * sets one field of a DreFormula the caller already holds, then writes it with Update inside its
 * own begin and commit, rolling back and rethrowing on failure. The static DuplicarDRE and
 * SaveDreFormula bypass the entity manager and run named queries on the session from
 * NHibernateSessionManager. The two delete methods load a record by handle and delete it inside a
 * transaction.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using System;
using System.Collections.Generic;
using NHibernate.Transform;

namespace Zalneren.BLL
{
    /// <summary>
    /// Holds no instance state, so one instance can serve any number of calls; each method creates
    /// its own entity manager, and the static members reach the database only through the
    /// NHibernateSession property.
    /// </summary>
    public class DreBLL
    {
        /// <summary>
        /// Objeto NHibernateSession
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            // Asks the session manager for a session on every access instead of keeping one in a
            // field, so each static query below uses whatever session the manager hands out at
            // that moment.
            get { return Zalneren.DAL.NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Consulta lista de filhos da Dre
        /// </summary>
        /// <returns></returns>
        public IList<DreFilho> ListDreFilho(DrePai drePai)
        {
            // Filters on the DrePai association itself, so NHibernate compares the parent's
            // identifier and the passed object must be a persisted DrePai.
            EntityManagerNHibernate entity = new EntityManagerNHibernate();
            IList<DreFilho> lstDreFilho = entity.List<DreFilho>(NHibernate.Criterion.Restrictions.Eq("DrePai", drePai));

            // No match yields null instead of an empty list, so callers must test for null before
            // they iterate or read Count.
            if (lstDreFilho.Count > 0)
                return lstDreFilho;
            else
                return null;
        }

        /// <summary>
        /// Lista as fórmulas da DreFilho
        /// </summary>
        /// <param name="dreFilho">Filho da Dre</param>
        /// <returns></returns>
        public IList<DreFormula> ListDreFormula(DreFilho dreFilho)
        {
            EntityManagerNHibernate entity = new EntityManagerNHibernate();
            IList<DreFormula> lstDreFormula = entity.List<DreFormula>(NHibernate.Criterion.Restrictions.Eq("DreFilho", dreFilho));

            // Same rule as ListDreFilho: a child with no formulas gives null, never an empty list.
            if (lstDreFormula.Count > 0)
                return lstDreFormula;
            else
                return null;
        }

        /// <summary>
        /// Atualiza a descrição da DreFormula
        /// </summary>
        /// <param name="dreFormula">Objeto da Formula</param>
        /// <param name="descricao">Nova descrição</param>
        public void SetDescricao(DreFormula dreFormula, string descricao)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            try
            {
                lEntityManager.BeginTransaction();

                // A null or empty descricao leaves the current value in place, but the Update and
                // commit below still run, so the call writes the entity unchanged.
                if (!String.IsNullOrEmpty(descricao))
                    dreFormula.Descricao = descricao;

                // Update receives the entity and its Handle, so dreFormula must already exist in
                // the database; any other changes made to the object before the call are written
                // too.
                lEntityManager.Update(dreFormula, dreFormula.Handle);
                lEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManager.RollBackTransaction();
                // Rethrows the caught exception itself, unlike the delete methods, which unwrap
                // InnerException.
                throw ex;
            }
        }

        /// <summary>
        /// Atualiza a operação da DreFormula
        /// </summary>
        /// <param name="dreFormula">Objeto da Formula</param>
        /// <param name="operacao">Nova operação</param>
        public void SetOperacao(DreFormula dreFormula, string operacao)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            try
            {
                lEntityManager.BeginTransaction();

                // As in SetDescricao, empty input keeps the old Operacao and the entity is still
                // updated.
                if (!String.IsNullOrEmpty(operacao))
                    dreFormula.Operacao = operacao;

                lEntityManager.Update(dreFormula, dreFormula.Handle);
                lEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Atualiza o tipo da DreFormula
        /// </summary>
        /// <param name="dreFormula">Objeto da Formula</param>
        /// <param name="tipo">Novo tipo</param>
        public void SetTipo(DreFormula dreFormula, string tipo)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            try
            {
                lEntityManager.BeginTransaction();

                // Empty or null tipo keeps the stored Tipo; the write happens either way.
                if (!String.IsNullOrEmpty(tipo))
                    dreFormula.Tipo = tipo;

                lEntityManager.Update(dreFormula, dreFormula.Handle);
                lEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Atualiza a origem na DreFormula
        /// </summary>
        /// <param name="dreFormula">Objeto da Formula</param>
        /// <param name="origem">Nova origem</param>
        public void SetOrigem(DreFormula dreFormula, string origem)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            try
            {
                lEntityManager.BeginTransaction();

                // Empty or null origem keeps the stored Origem; the write happens either way.
                if (!String.IsNullOrEmpty(origem))
                    dreFormula.Origem = origem;

                lEntityManager.Update(dreFormula, dreFormula.Handle);
                lEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Atualiza o valor principal da DreFormula
        /// </summary>
        /// <param name="dreFormula"></param>
        /// <param name="valorPrincipal"></param>
        public void SetValorPrincipal(DreFormula dreFormula, int valorPrincipal)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            try
            {
                lEntityManager.BeginTransaction();
                // Assigned with no check, unlike the string setters, so 0 or a negative value is
                // written as given.
                dreFormula.HandleValorPrincipal = valorPrincipal;
                lEntityManager.Update(dreFormula, dreFormula.Handle);
                lEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Atualiza o valor parcial da DreFormula
        /// </summary>
        /// <param name="dreFormula"></param>
        /// <param name="valorParcial"></param>
        public void SetValorParcial(DreFormula dreFormula, int valorParcial)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            try
            {
                lEntityManager.BeginTransaction();
                // Also unchecked: any integer, 0 included, replaces HandleValorParcial.
                dreFormula.HandleValorParcial = valorParcial;
                lEntityManager.Update(dreFormula, dreFormula.Handle);
                lEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Atualiza o filho da DreFormula
        /// </summary>
        /// <param name="dreFormula"></param>
        /// <param name="dreFilho"></param>
        public void SetDreFilho(DreFormula dreFormula, int dreFilho)
        {
            IEntityManager lEntityManager = new EntityManagerNHibernate();

            try
            {
                lEntityManager.BeginTransaction();
                // Sets the foreign handle as a plain integer; nothing here checks that a DreFilho
                // with that handle exists.
                dreFormula.HandleDreFilho = dreFilho;
                lEntityManager.Update(dreFormula, dreFormula.Handle);
                lEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Excluir a Formula
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public bool ExcluirDreFormula(int handle)
        {
            EntityManagerBLL lEntityManagerBLL = new EntityManagerBLL();

            try
            {
                // The formula is loaded through a second EntityManagerBLL and then deleted through
                // lEntityManagerBLL inside that one's transaction.
                DreFormula lDreFormula = new EntityManagerBLL().Load<DreFormula>(handle);

                lEntityManagerBLL.BeginTransaction();

                lEntityManagerBLL.Delete(lDreFormula);

                lEntityManagerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManagerBLL.RollBackTransaction();

                // When the failure wraps another exception, the inner one is thrown so the caller
                // sees the underlying cause; otherwise the original is rethrown with its stack
                // intact.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            // Reached only when the delete commits; every failure leaves by an exception, so the
            // method never returns false.
            return true;
        }

        /// <summary>
        /// Runs the named query p_DuplicarDRE with the source DrePai handle and returns its rows,
        /// with no transaction opened here.
        /// </summary>
        public static List<p_DuplicarDRE> DuplicarDRE(int handleDrePai)
        {
            try
            {
                // Cria uma query pelo nome e adiciona os parâmetros
                var procedure = NHibernateSession.GetNamedQuery("p_DuplicarDRE");
                procedure.SetInt32("p_HandleOrigem", handleDrePai);
                // AliasToBeanConstructorResultTransformer passes each row's column values, in
                // order, to the first constructor that reflection returns for p_DuplicarDRE, so
                // that constructor's parameter list must match the query's columns.
                procedure.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarDRE).GetConstructors()[0]));

                // transforma ienumerable em List<T>
                return procedure.List<p_DuplicarDRE>() as List<p_DuplicarDRE>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Carrega um objeto DRE
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public DrePai LoadDrePai(int handle)
        {
            // Reads the DrePai by primary handle through a new entity manager; what happens on a
            // missing handle depends on that manager's Load.
            return new EntityManagerNHibernate().Load<DrePai>(handle);
        }


        /// <summary>
        /// Salva e atualiza as fórmulas de uma DRE.
        /// </summary>
        /// <param name="DREFilho">Handle do Filho da DRE</param>
        /// <param name="CTaHandle">Handle da Conta Financeira</param>        
        /// <param name="TipoConta">Tipo da conta</param>
        public static List<p_DREInsertFormula> SaveDreFormula(int DREFilho, int CTaHandle, string TipoConta)
        {
            // Named query p_DREInsertFormula receives the child handle, the financial account
            // handle and the account type, and its rows become p_DREInsertFormula objects built
            // through the first constructor, as in DuplicarDRE; unlike the Set methods, no
            // transaction is begun here.
            try
            {
                // Cria uma query pelo nome e adiciona os parâmetros
                var procedure = NHibernateSession.GetNamedQuery("p_DREInsertFormula");
                procedure.SetInt32("pDREFilho", DREFilho);
                procedure.SetInt32("pCTAHandle", CTaHandle);
                procedure.SetString("pTipoConta", TipoConta);
                procedure.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DREInsertFormula).GetConstructors()[0]));

                // transforma ienumerable em List<T>
                return procedure.List<p_DREInsertFormula>() as List<p_DREInsertFormula>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }


        /// <summary>
        /// Excluir o registro da DRE
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public bool ExcluirDRE(int handle)
        {
            EntityManagerBLL lEntityManagerBLL = new EntityManagerBLL();

            try
            {
                // Loads through LoadAbortarRegistroNaoExiste rather than the Load used in
                // ExcluirDreFormula, and the load sits inside the try, so its exceptions reach the
                // same unwrap-and-rethrow path.
                DrePai drePai = new EntityManagerBLL().LoadAbortarRegistroNaoExiste<DrePai>(handle);

                lEntityManagerBLL.BeginTransaction();

                lEntityManagerBLL.Delete(drePai);

                lEntityManagerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                lEntityManagerBLL.RollBackTransaction();

                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            // As in ExcluirDreFormula, true is the only value returned; failures surface as
            // exceptions.
            return true;
        }        
    }
}
