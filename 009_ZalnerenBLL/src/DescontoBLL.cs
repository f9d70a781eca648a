/*
 * Discount checks that hand the calculations to database named queries: a limit check for one
 * percentage, a limit check per item of a table row, and a per-item discount calculation, each
 * binding its arguments as query parameters and building result objects through the first
 * constructor of the result type. SolicitarSenhaLiberacaoDesconto decides from the user's manager
 * status whether a password is requested, and GetLimiteporItemSituacao filters the per-item
 * results in memory by status.
 */
namespace Zalneren.BLL
{
    using NHibernate;
    using NHibernate.Transform;
    using Zalneren.DAL;
    using Zalneren.Entity;
    using Zalneren.Entity.Functions;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class DescontoBLL
    {
        /// <summary>
        /// Each read asks NHibernateSessionManager.Instance for the session that the three
        /// named-query methods use.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        public static List<f_ValidarLimiteDesconto> ValidarLimiteDesconto(int handleFilial, int handleCondicao, decimal percDesconto)
        {
            IQuery consulta = NHibernateSession.GetNamedQuery("f_ValidarLimiteDesconto");
            consulta.SetInt32("pHandleFilial", handleFilial);
            consulta.SetInt32("pHandleCondicao", handleCondicao);
            consulta.SetDecimal("pPercDesconto", percDesconto);
            // Rows are built positionally through the first constructor reported by
            // GetConstructors, so the query's output columns must match its parameters in order
            // and type; the as cast yields null if the returned list is not a List<T>.
            consulta.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_ValidarLimiteDesconto).GetConstructors()[0]));
            return consulta.List<f_ValidarLimiteDesconto>() as List<f_ValidarLimiteDesconto>;
        }

        public static Boolean SolicitarSenhaLiberacaoDesconto(String usuario) // True - Solicita Senha | False - Não Solicita Senha
        {
            UsuarioBLL Ub = new UsuarioBLL();
            // A new UsuarioBLL is created on each call, and any exception from LoginIsGerente
            // reaches the caller, since nothing here catches it.
            if (!Ub.LoginIsGerente(usuario))  // Se não for Gerente - Retorna True
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static List<f_CalculaDescontoItem> CalculaDescontoItem(decimal total, decimal quantidade, decimal vlrUnitCalculado)
        {
            // Parameter names here use a p prefix without underscore, while
            // fFAT_ValidarLimiteDescontoItens uses p_; each name must match the named query's
            // definition exactly.
            IQuery consulta = NHibernateSession.GetNamedQuery("f_CalculaDescontoItem");
            consulta.SetDecimal("pTotal", total);
            consulta.SetDecimal("pQuantidade", quantidade);
            consulta.SetDecimal("pVlrUnitCalculado", vlrUnitCalculado);
            consulta.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_CalculaDescontoItem).GetConstructors()[0]));
            return consulta.List<f_CalculaDescontoItem>() as List<f_CalculaDescontoItem>;
        }

        /// <summary>
        /// Retorna o status do item, se o desconto está liberado, ou não
        /// </summary>
        /// <param name="nomeTabela"></param>
        /// <param name="handleTabela"></param>
        /// <param name="handleFilial"></param>
        /// <param name="handleCondicao"></param>
        /// <param name="percDescontoGeral"></param>
        /// <returns></returns>
        public static List<fFAT_ValidarLimiteDescontoItens> ValidarLimiteDescontoItens(string nomeTabela, int handleTabela, int handleFilial, int handleCondicao, decimal percDescontoGeral)
        {
            IQuery consulta = NHibernateSession.GetNamedQuery("fFAT_ValidarLimiteDescontoItens");
            // All five arguments are bound by name with the p_ prefix and passed unchanged, with
            // no checks in this method.
            consulta.SetString("p_NomeTabela", nomeTabela);
            consulta.SetInt32("p_HandleTabela", handleTabela);
            consulta.SetInt32("p_HandleFilial", handleFilial);
            consulta.SetInt32("p_HandleCondicao", handleCondicao);
            consulta.SetDecimal("p_PercDescontoGeral", percDescontoGeral);
            consulta.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fFAT_ValidarLimiteDescontoItens).GetConstructors()[0]));
            return consulta.List<fFAT_ValidarLimiteDescontoItens>() as List<fFAT_ValidarLimiteDescontoItens>;
        }

        /// <summary>
        /// Retorna os itens por desconto e situação, por exemplo, os itens que estão liberado.
        /// OK = Liberado, Pendente = Não liberado
        /// </summary>
        /// <param name="lista">Lista de desconto por itens</param>
        /// <param name="situacao">OK e Pendente</param>
        /// <returns></returns>
        public IList<fFAT_ValidarLimiteDescontoItens> GetLimiteporItemSituacao(IList<fFAT_ValidarLimiteDescontoItens> lista, string situacao)
        {
            // Filters in memory with exact, case-sensitive string equality, so "ok" does not match
            // "OK"; the input list is left unchanged, a new list is returned (empty when nothing
            // matches), and a null lista makes Where throw ArgumentNullException.
            List<fFAT_ValidarLimiteDescontoItens> lst = lista.Where(x => x.StatusItem == situacao).ToList();
            return lst;
        }
    }
}
