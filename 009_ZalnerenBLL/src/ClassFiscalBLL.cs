/*
 * Validates and reads NCM tax classifications (ClassificacaoFiscal) and deletes NCM/revenue-nature
 * links. It also refreshes every NCM's tax rates from an external IBPT lookup. Reads use either
 * EntityManagerNHibernate criteria or EntityManagerBLL LINQ queries. The bulk rate update runs
 * inside one EntityManagerBLL transaction, so either all changed records are committed or all are
 * rolled back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using FileHelpers;
using Zalneren.Entity;
using Zalneren.Util.Api;
using NHibernate.Util;
using Zalneren.DAL;

namespace Zalneren.BLL
{
    public class ClassFiscalBLL
    {
        #region Sessão Atual do NHibernate
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        } 
        #endregion

        #region Valida Inclusão Class Fiscal
        /// <summary>
        /// Returns true when some other record already has this NCM. The record with handle
        /// handleDesconsiderar is excluded, so editing a record does not count as a duplicate of
        /// itself.
        /// </summary>
        public bool ValidaInclusaoClassFiscal(String ncm, int handleDesconsiderar)
        {
            var entityManager = new EntityManagerNHibernate();
            IList<ClassificacaoFiscal> listanNcm = entityManager.List<ClassificacaoFiscal>
                (
                   NHibernate.Criterion.Restrictions.Eq("ClassFiscal", ncm),
                   NHibernate.Criterion.Restrictions.Not(NHibernate.Criterion.Restrictions.Eq("Handle", handleDesconsiderar))
                );

            return listanNcm.Count > 0; 
        } 
        #endregion

        #region Excluir NCM e NatREceita pelo Handle
        public bool ExcluirNcmNatReceita(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                var ncmNatreceita = new EntityManagerBLL().Load<NcmNaturezaReceita>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(ncmNatreceita);
                entityManagerBLL.CommitTransaction();
            }

            catch (Exception ex)
            {
                // Rolls back, then rethrows the inner exception when there is one, otherwise the
                // original exception; success always returns true.
                entityManagerBLL.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            return true;
        } 
        #endregion

        #region Busca Ncm e NatReceita para aplicar no lookup das Telas
        public IList<ClassificacaoFiscal> getListaNcm()
        {
            EntityManagerBLL neh = new EntityManagerBLL();
            // Only records with a non-null ClassFiscal are returned, sorted by it. An empty result
            // yields null instead of an empty list.
            var consulta = neh.Consultar<ClassificacaoFiscal>(x => x.ClassFiscal != null).OrderBy(y => y.ClassFiscal).ToList();
            if (consulta.Count > 0) return consulta;
            else
                return null;
        } 
        #endregion

        #region Buscar Ncm por Handle
        public ClassificacaoFiscal getNcmPorHandle(int handle)
        {
            EntityManagerBLL neh = new EntityManagerBLL();
            var consulta = neh.Consultar<ClassificacaoFiscal>(x => x.Handle == handle).ToList();
            if (consulta.Count > 0) return consulta[0];
            else
                return null;
        } 
        #endregion

        #region Buscar OpNcoes Fiscais Ncm pela Classificacao Fiscal
        public ClassificacaoFiscal getNcmPorClassificacaoFiscal(String ncm)
        {
            EntityManagerBLL neh = new EntityManagerBLL();
            var consulta = neh.Consultar<ClassificacaoFiscal>(x => x.ClassFiscal == ncm).ToList();
            if (consulta.Count > 0) return consulta[0];
            else
                return null;
        }
        #endregion

        #region Atualiza as aliquotas dos Ncm
        /// <summary>
        /// Does nothing unless both the state and the API URL are non-empty.
        /// </summary>
        public static void AtualizarAliquotas(String uf, string urlApi)
        {
            if (!string.IsNullOrEmpty(uf) && !string.IsNullOrEmpty(urlApi))
            {
                EntityManagerBLL neh = new EntityManagerBLL();
                var ncms = neh.Consultar<ClassificacaoFiscal>(x => true);
                // The transaction is started before the try block, so a failure in
                // BeginTransaction itself is not rolled back here.
                neh.BeginTransaction();
    
                try
                {
                    foreach (var cf in ncms)
                    {
                        if (!string.IsNullOrEmpty(cf.ClassFiscal))
                        {
                            //alimenta os dto`s
                            var ibptDto = BuscaIbpt.Busca(cf.ClassFiscal, uf, urlApi);

                            // An existing Descricao is kept, and the fetched description is
                            // written to it only when it is empty. DescricaoLonga and the
                            // national, imported and state rates are always overwritten.
                            if (string.IsNullOrEmpty(cf.Descricao)) cf.Descricao = ibptDto.Descricao;
                            cf.DescricaoLonga = ibptDto.Descricao;
                            cf.AliqImp = ibptDto.Nacional;
                            cf.AliqImpImportado = ibptDto.Importado;
                            cf.AliqImpEstadual = ibptDto.Estadual;

                            //salva o registro
                            neh.Update(cf, cf.Handle);
                        }
                    }
                    // Commits once, after every NCM with a code has been fetched and updated;
                    // records with an empty ClassFiscal are skipped.
                    neh.CommitTransaction();
                }

                catch (Exception ex)
                {
                    // Any failure, whether in the IBPT lookup or in an update, rolls back the
                    // whole batch before the exception is rethrown.
                    neh.RollBackTransaction();
                    throw ex;
                }
            }
        }
        #endregion
    }
}
