/*
 * Commission queries and deletes, built from groups of near-identical methods, one per entity
 * type. Criteria and named queries run on the session from NHibernateSessionManager; each of the
 * three named-query methods maps rows through the first constructor of its result type. The
 * Excluir methods each load one record and delete it between BeginTransaction and
 * CommitTransaction, rolling back and rethrowing on failure. The ListComissao methods filter by a
 * parent entity and return null instead of an empty list, and the ValidaInclusao methods report
 * whether another record already uses the same Descricao.
 */
using System;
using System.Collections.Generic;
using Zalneren.DAL;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Entity;
using System.Collections;
using Zalneren.Util;
using System.Linq;
using NHibernate.Transform;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    public class ComissaoBLL
    {
        /// <summary>
        /// Fetched from the session manager on every access, so all queries in this class share
        /// whatever session the manager currently holds.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        #region Funções
        public IList<ComissaoTipoVenda> ListComissaoTipoVendaPorTipoComissao(TipoComissao tipoComissao)
        {
            // The criteria is created by entity name rather than by type, so it relies on
            // "ComissaoTipoVenda" being the mapped entity name.
            ICriteria c = NHibernateSession.CreateCriteria("ComissaoTipoVenda");

            // Matches rows whose TcomHandle reference is the given TipoComissao and sorts by
            // ascending Handle so repeated calls list rows in the same order.
            c.Add(Restrictions.Eq("TcomHandle", tipoComissao))
                .AddOrder(Order.Asc("Handle"));

            return c.List<ComissaoTipoVenda>();
        }

        /// <summary>
        /// Returns true only when the delete commits; any failure rolls back and throws, so the
        /// method never returns false.
        /// </summary>
        public bool ExcluirComissaoItem(int handleComissaoItem)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                ComissaoItem comissaoItem = new EntityManagerBLL().Load<ComissaoItem>(handleComissaoItem);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(comissaoItem);
                entityManagerBLL.CommitTransaction();
            }
            catch (Exception e)
            {
                // The rollback happens before rethrowing; when the caught exception has an inner
                // exception, that inner one is thrown in its place.
                entityManagerBLL.RollBackTransaction();
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
            return true;
        }

        /// <summary>
        /// Same load, delete and commit pattern as ExcluirComissaoItem, applied to a
        /// ComissaoTabItem.
        /// </summary>
        public bool ExcluirComissaoTabItem(int handleComissaoTabItem)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                ComissaoTabItem comissaoTabItem = new EntityManagerBLL().Load<ComissaoTabItem>(handleComissaoTabItem);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(comissaoTabItem);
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

        /// <summary>
        /// Same load, delete and commit pattern as ExcluirComissaoItem, applied to a TipoComissao.
        /// </summary>
        public bool ExcluirTipoComissao(int handleTipoComissao)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                TipoComissao tipoComissao = new EntityManagerBLL().Load<TipoComissao>(handleTipoComissao);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(tipoComissao);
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
        /// <summary>
        /// Reads the COMISSAO_TIPO_CALCULO value of the GERAL group through a new ParametrosBLL on
        /// each call.
        /// </summary>
        public static string getTipoCalculoComissao()
        {
            return new ParametrosBLL().getValorParametro("GERAL", "COMISSAO_TIPO_CALCULO");
        }
        /// <summary>
        /// Runs the named function with no transaction and no catch block, so any query error
        /// reaches the caller unchanged.
        /// </summary>
        public static List<f_RetornarComissaoPorTabela> getComissaoPorTabela(int handleFilial, int handleItem, string preco, decimal valorDigitado)
        {
            ISession session = NHibernateSessionManager.Instance.GetSession();

            IQuery q = session.GetNamedQuery("f_RetornarComissaoPorTabela");
            q.SetInt32("p_HandleFilial", handleFilial);
            q.SetInt32("p_HandleItem", handleItem);
            q.SetString("p_Preco", preco);
            q.SetDecimal("p_ValorDigitado", valorDigitado);
            // The date argument is always the current time passed through
            // DateTimeUtil.RemoveHoras, so callers cannot ask for any other day.
            q.SetDateTime("p_Data", DateTimeUtil.RemoveHoras(DateTime.Now));

            // Rows are built by passing their columns in order to the first constructor of
            // f_RetornarComissaoPorTabela, so column order and constructor parameters must agree.
            q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_RetornarComissaoPorTabela).GetConstructors()[0]));

            // The as cast yields null if NHibernate returns a list type other than List<T>.
            return q.List<f_RetornarComissaoPorTabela>() as List<f_RetornarComissaoPorTabela>;
        }
        /// <summary>
        /// The three arguments go straight to the named query; how p_Recalcular is interpreted is
        /// decided by that query, not here.
        /// </summary>
        public static IList<p_Gerar_Comissao_Nota> GerarComissaoNota(int handleNota, string usuario, int recalcular)
        {
            try
            {

                IQuery q = NHibernateSession.GetNamedQuery("p_Gerar_Comissao_Nota");

                q.SetInt32("p_HandleNota", handleNota);
                q.SetString("p_Usuario", usuario);
                q.SetInt32("p_Recalcular", recalcular);

                // Same constructor-based mapping as in getComissaoPorTabela, here for
                // p_Gerar_Comissao_Nota.
                q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Comissao_Nota).GetConstructors()[0]));

                return q.List<p_Gerar_Comissao_Nota>() as List<p_Gerar_Comissao_Nota>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Same named-query and mapping pattern as GerarComissaoNota, with the order handle as the
        /// only parameter.
        /// </summary>
        public static IList<p_AtualizarComissaoItemPedido> AtualizarComissaoPedido(int handlePedido)
        {
            try
            {

                IQuery q = NHibernateSession.GetNamedQuery("p_AtualizarComissaoItemPedido");

                q.SetInt32("p_HandlePedido", handlePedido);

                q.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_AtualizarComissaoItemPedido).GetConstructors()[0]));

                return q.List<p_AtualizarComissaoItemPedido>() as List<p_AtualizarComissaoItemPedido>;
            }
            catch (Exception e)
            {
                if (e.InnerException != null)
                    throw e.InnerException;
                else
                    throw;
            }
        }
        /// <summary>
        /// Returns the ComissaoItem rows whose CtitHandle is the given tab item, or null when none
        /// match, so callers must test for null rather than for an empty list.
        /// </summary>
        public List<ComissaoItem> ListComissaoItens(ComissaoTabItem tabItem)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            // ToList runs the query once, so Any and the return both use the same materialized
            // list.
            List<ComissaoItem> comissaoItem = entityManagerBLL.Consultar<ComissaoItem>(x => x.CtitHandle == tabItem).ToList();

            if (comissaoItem.Any())
            {
                return comissaoItem;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Returns the ComissaoAcrDescFaixa rows whose CadHandle is the given ComissaoAcrDesc, or
        /// null when there are none.
        /// </summary>
        public List<ComissaoAcrDescFaixa> ListComissaoFaixa(ComissaoAcrDesc comissaoAcrDesc)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            List<ComissaoAcrDescFaixa> comissaoFaixa = entityManagerBLL.Consultar<ComissaoAcrDescFaixa>(x => x.CadHandle == comissaoAcrDesc).ToList();

            if (comissaoFaixa.Any())
            {
                return comissaoFaixa;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// ListComissaoGrupo1 through ListComissaoGrupo5 follow one pattern: filter by the matching
        /// Ctg1Handle to Ctg5Handle reference and return null when nothing matches.
        /// </summary>
        public List<ComissaoGrupo1> ListComissaoGrupo1(ComissaoTabGrupo1 tabGrupo1)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            List<ComissaoGrupo1> comissaoGrupo1 = entityManagerBLL.Consultar<ComissaoGrupo1>(x => x.Ctg1Handle == tabGrupo1).ToList();

            if (comissaoGrupo1.Any())
            {
                return comissaoGrupo1;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Filters ComissaoGrupo2 by Ctg2Handle; null on no match.
        /// </summary>
        public List<ComissaoGrupo2> ListComissaoGrupo2(ComissaoTabGrupo2 tabGrupo2)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            List<ComissaoGrupo2> comissaoGrupo2 = entityManagerBLL.Consultar<ComissaoGrupo2>(x => x.Ctg2Handle == tabGrupo2).ToList();

            if (comissaoGrupo2.Any())
            {
                return comissaoGrupo2;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Filters ComissaoGrupo3 by Ctg3Handle; null on no match.
        /// </summary>
        public List<ComissaoGrupo3> ListComissaoGrupo3(ComissaoTabGrupo3 tabGrupo3)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            List<ComissaoGrupo3> comissaoGrupo3 = entityManagerBLL.Consultar<ComissaoGrupo3>(x => x.Ctg3Handle == tabGrupo3).ToList();

            if (comissaoGrupo3.Any())
            {
                return comissaoGrupo3;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Filters ComissaoGrupo4 by Ctg4Handle; null on no match.
        /// </summary>
        public List<ComissaoGrupo4> ListComissaoGrupo4(ComissaoTabGrupo4 tabGrupo4)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            List<ComissaoGrupo4> comissaoGrupo4 = entityManagerBLL.Consultar<ComissaoGrupo4>(x => x.Ctg4Handle == tabGrupo4).ToList();

            if (comissaoGrupo4.Any())
            {
                return comissaoGrupo4;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Filters ComissaoGrupo5 by Ctg5Handle; null on no match.
        /// </summary>
        public List<ComissaoGrupo5> ListComissaoGrupo5(ComissaoTabGrupo5 tabGrupo5)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();

            List<ComissaoGrupo5> comissaoGrupo5 = entityManagerBLL.Consultar<ComissaoGrupo5>(x => x.Ctg5Handle == tabGrupo5).ToList();

            if (comissaoGrupo5.Any())
            {
                return comissaoGrupo5;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// ExcluirComissaoTabGrupo1 through ExcluirComissaoTabGrupo5 share the pattern of
        /// ExcluirComissaoItem: load by handle, delete inside a transaction, roll back and rethrow
        /// on failure, and return true only after a commit.
        /// </summary>
        public bool ExcluirComissaoTabGrupo1(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                ComissaoTabGrupo1 comissaoTabGrupo1 = new EntityManagerBLL().Load<ComissaoTabGrupo1>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(comissaoTabGrupo1);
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
        /// <summary>
        /// Deletes a ComissaoTabGrupo2 with the same transaction and rethrow rules.
        /// </summary>
        public bool ExcluirComissaoTabGrupo2(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                ComissaoTabGrupo2 comissaoTabGrupo2 = new EntityManagerBLL().Load<ComissaoTabGrupo2>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(comissaoTabGrupo2);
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
        /// <summary>
        /// Deletes a ComissaoTabGrupo3 with the same transaction and rethrow rules.
        /// </summary>
        public bool ExcluirComissaoTabGrupo3(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                ComissaoTabGrupo3 comissaoTabGrupo3 = new EntityManagerBLL().Load<ComissaoTabGrupo3>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(comissaoTabGrupo3);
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
        /// <summary>
        /// Deletes a ComissaoTabGrupo4 with the same transaction and rethrow rules.
        /// </summary>
        public bool ExcluirComissaoTabGrupo4(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                ComissaoTabGrupo4 comissaoTabGrupo4 = new EntityManagerBLL().Load<ComissaoTabGrupo4>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(comissaoTabGrupo4);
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
        /// <summary>
        /// Deletes a ComissaoTabGrupo5 with the same transaction and rethrow rules.
        /// </summary>
        public bool ExcluirComissaoTabGrupo5(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                ComissaoTabGrupo5 comissaoTabGrupo5 = new EntityManagerBLL().Load<ComissaoTabGrupo5>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(comissaoTabGrupo5);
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

        /// <summary>
        /// Deletes a ComissaoAcrDesc by handle; its ComissaoAcrDescFaixa rows are not touched by
        /// this code.
        /// </summary>
        public bool ExcluirFaixaAcresDesc(int handle)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            try
            {
                ComissaoAcrDesc comissaoAcrDesc = new EntityManagerBLL().Load<ComissaoAcrDesc>(handle);
                entityManagerBLL.BeginTransaction();
                entityManagerBLL.Delete(comissaoAcrDesc);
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

        /// <summary>
        /// Returns true when a ComissaoTabGrupo1 other than handleDesconsiderar already has the
        /// same Descricao, so true means the new or edited record would repeat a description.
        /// Passing a handle that no record has checks against every record, and a null argument is
        /// replaced by a new object, so its default Descricao is what gets compared.
        /// </summary>
        public bool ValidaInclusaoComissaoTabGrupo1(ComissaoTabGrupo1 comissaoTabGrupo1grupo1, int handleDesconsiderar)
        {
            if (comissaoTabGrupo1grupo1 == null)
                comissaoTabGrupo1grupo1 = new ComissaoTabGrupo1();

            EntityManagerNHibernate entityManagerBLL = new EntityManagerNHibernate();
            // Both restrictions must hold: equal Descricao and a different Handle. Example:
            // editing record 7 with Descricao "A" while record 9 also has "A" gives a count of 1
            // and returns true; if only record 7 has "A", it is excluded and the result is false.
            IList<ComissaoTabGrupo1> ComissaoTabGrupo1 = entityManagerBLL.List<ComissaoTabGrupo1>(Restrictions.Eq("Descricao", comissaoTabGrupo1grupo1.Descricao),
                                                                                                                        Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar)));
            return ComissaoTabGrupo1.Count > 0;
        }
        /// <summary>
        /// Same duplicate-Descricao check as ValidaInclusaoComissaoTabGrupo1, for
        /// ComissaoTabGrupo2.
        /// </summary>
        public bool ValidaInclusaoComissaoTabGrupo2(ComissaoTabGrupo2 comissaoTabGrupo1grupo2, int handleDesconsiderar)
        {
            if (comissaoTabGrupo1grupo2 == null)
                comissaoTabGrupo1grupo2 = new ComissaoTabGrupo2();

            EntityManagerNHibernate entityManagerBLL = new EntityManagerNHibernate();
            IList<ComissaoTabGrupo2> ComissaoTabGrupo2 = entityManagerBLL.List<ComissaoTabGrupo2>(Restrictions.Eq("Descricao", comissaoTabGrupo1grupo2.Descricao),
                                                                                                                        Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar)));
            return ComissaoTabGrupo2.Count > 0;
        }
        /// <summary>
        /// Same duplicate-Descricao check, for ComissaoTabGrupo3.
        /// </summary>
        public bool ValidaInclusaoComissaoTabGrupo3(ComissaoTabGrupo3 comissaoTabGrupo1grupo3, int handleDesconsiderar)
        {
            if (comissaoTabGrupo1grupo3 == null)
                comissaoTabGrupo1grupo3 = new ComissaoTabGrupo3();

            EntityManagerNHibernate entityManagerBLL = new EntityManagerNHibernate();
            IList<ComissaoTabGrupo3> ComissaoTabGrupo3 = entityManagerBLL.List<ComissaoTabGrupo3>(Restrictions.Eq("Descricao", comissaoTabGrupo1grupo3.Descricao),
                                                                                                                        Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar)));
            return ComissaoTabGrupo3.Count > 0;
        }
        /// <summary>
        /// Same duplicate-Descricao check, for ComissaoTabGrupo4.
        /// </summary>
        public bool ValidaInclusaoComissaoTabGrupo4(ComissaoTabGrupo4 comissaoTabGrupo1grupo4, int handleDesconsiderar)
        {
            if (comissaoTabGrupo1grupo4 == null)
                comissaoTabGrupo1grupo4 = new ComissaoTabGrupo4();

            EntityManagerNHibernate entityManagerBLL = new EntityManagerNHibernate();
            IList<ComissaoTabGrupo4> ComissaoTabGrupo4 = entityManagerBLL.List<ComissaoTabGrupo4>(Restrictions.Eq("Descricao", comissaoTabGrupo1grupo4.Descricao),
                                                                                                                        Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar)));
            return ComissaoTabGrupo4.Count > 0;
        }
        /// <summary>
        /// Same duplicate-Descricao check, for ComissaoTabGrupo5.
        /// </summary>
        public bool ValidaInclusaoComissaoTabGrupo5(ComissaoTabGrupo5 comissaoTabGrupo1grupo5, int handleDesconsiderar)
        {
            if (comissaoTabGrupo1grupo5 == null)
                comissaoTabGrupo1grupo5 = new ComissaoTabGrupo5();

            EntityManagerNHibernate entityManagerBLL = new EntityManagerNHibernate();
            IList<ComissaoTabGrupo5> ComissaoTabGrupo5 = entityManagerBLL.List<ComissaoTabGrupo5>(Restrictions.Eq("Descricao", comissaoTabGrupo1grupo5.Descricao),
                                                                                                                        Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar)));
            return ComissaoTabGrupo5.Count > 0;
        }
        #endregion
    }
}
