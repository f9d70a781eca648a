/*
 * Operations on a Producao: loading it by handle, deleting it, and finalising or un-finalising it
 * through its NumSerie. FinalizarOP builds and stores a serial number, and DesfazerFinalizacao
 * clears it again. Each of these runs in its own transaction, which is rolled back and rethrown on
 * failure. The caller passes an already loaded Producao, and its changes are written with Update
 * under its Handle.
 */
using System;
using Zalneren.DAL;
using Zalneren.Entity;

namespace Zalneren.BLL
{
    public class ProducaoBLL
    {
        /// <summary>
        /// Método para retornar uma determinada Produção a partir do seu Handle
        /// </summary>
        public Producao LoadProducao(int handle)
        {
            return new EntityManagerNHibernate().Load<Producao>(handle);
        }

        public void FinalizarOP(Producao producao)
        {
            IEntityManager emNHibernate = new EntityManagerNHibernate();
            try
            {
                // Finalisation needs an item and a positive Numero. Otherwise the method returns
                // without opening a transaction or changing anything.
                if (producao.IteHandle != null && producao.Numero > 0)
                {
                    emNHibernate.BeginTransaction();
                    string auxNumeroSerie = string.Empty;
                    //GERAR A SÉRIE AQUI.
                    auxNumeroSerie = string.Format("{0}-{1}-{2}",
                                        Component.Infra.Util.DateTimeUtil.DateTimeAnoDuasCasas(DateTime.Now),
                                        producao.IteHandle.Codigo.PadLeft(5, '0'),
                                        producao.Numero.ToString().PadLeft(6, '0'));
                    producao.NumSerie = auxNumeroSerie;

                    emNHibernate.Update(producao, producao.Handle);
                    emNHibernate.CommitTransaction();
                }
            }
            catch (Exception ex)
            {
                emNHibernate.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Método para excluir uma Produção
        /// </summary>
        public bool ExcluirProducao(int handleProducao)
        {
            // Loads, deletes and commits, returning true on success. Otherwise it rolls back and
            // rethrows the inner exception when one exists.
            EntityManagerBLL objEntityManager = new EntityManagerBLL();

            try
            {
                Producao prd = new EntityManagerBLL().Load<Producao>(handleProducao);
                objEntityManager.BeginTransaction();
                objEntityManager.Delete(prd);
                objEntityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                objEntityManager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else throw;
            }
            return true;
        }

        public void DesfazerFinalizacao(Producao producao)
        {
            IEntityManager emNHibernate = new EntityManagerNHibernate();
            try
            {
                emNHibernate.BeginTransaction();
                // Clearing NumSerie reverses what FinalizarOP stored; no check is made that the
                // Producao was finalised first.
                producao.NumSerie = null;
                emNHibernate.Update(producao, producao.Handle);
                emNHibernate.CommitTransaction();
            }
            catch (Exception ex)
            {
                emNHibernate.RollBackTransaction();
                throw ex;
            }
        }
    }
}
