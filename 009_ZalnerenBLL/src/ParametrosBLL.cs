/*
 * Reads and writes the Parametros table, where each setting is keyed by a module and a
 * description. getValorParametro resolves a value through the database function mapped as
 * f_RetornaValorParametro. getValorParametroPorFilial does the same with a branch handle. Both
 * return the first row's Resultado, or an empty string when it is null. The static helpers create
 * a ParametrosBLL, read one GERAL, WEB or CAIXA_TERMINAL setting and turn it into a flag, an enum
 * or normalised text. setValorParametro and ExcluirParametroFilial change rows in their own
 * transactions, rolling back and rethrowing on failure.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity;
using Zalneren.DAL;

using System.Windows.Forms;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using Zalneren.Entity.Enum;
using Zalneren.Component.Infra.Util;
using Zalneren.Component.Infra.Extensions;
using Zalneren.Entity.Functions;
using NHibernate.Transform;
using System.Linq.Expressions;

namespace Zalneren.BLL
{
    public class ParametrosBLL
    {
        /// <summary>Modules (Parametros.Modulo) of the parameters read by name.</summary>
        public enum Tabela { ITENS }

        /// <summary>Parameter names (Parametros.Descricao) read by name.</summary>
        public enum Parametro { VISUALIZAR_ESTOQUE_POR_GRUPO }

        /// <summary>Client names that getNomeCliente (GERAL/CLIENTE) is compared with.</summary>
        public enum eNomeCliente { DENTAL, TELBEBEX }

        /// <summary>
        /// Each access asks the shared session manager for its session. The named-query lookups
        /// below run on it.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        /// <summary>
        /// Loads every parameter row with an HQL query.
        /// </summary>
        public IList<Parametros> listaParametros()
        {
            return new EntityManagerNHibernate().Query<Parametros>("select p from Parametros p");
        }

        /// <summary>
        /// Returns the first row with this handle, or null when there is none.
        /// </summary>
        public Parametros getParametroPorHandle(int handle)
        {
            List<Parametros> lista = new EntityManagerBLL().Consultar<Parametros>(x => x.Handle == handle).ToList();
            return lista.Count > 0 ? lista[0] : null;
        }

        /// <summary>
        /// Returns the first row matching both module and description, or null. setValorParametro
        /// relies on the null to skip unknown settings.
        /// </summary>
        private Parametros getParametroPorModuloDescricao(string modulo, string descricao)
        {
            List<Parametros> lista = new EntityManagerBLL()
                .Consultar<Parametros>(x => x.Modulo == modulo && x.Descricao == descricao)
                .ToList();
            return lista.Count > 0 ? lista[0] : null;
        }

        /// <summary>
        /// Scans an already loaded list for the first matching Descricao. A non-empty list with no
        /// match returns a new blank Parametros rather than null. Only an empty list returns null,
        /// so callers get a blank object, not null, when a non-empty list has no match.
        /// </summary>
        public Parametros getParametro(IList<Parametros> listaParam, String descricao)
        {
            Parametros param = new Parametros();

            foreach (Parametros parametro in listaParam)
            {
                if (parametro.Descricao == descricao)
                {
                    param = parametro;
                    break;
                }
            }

            if (listaParam.Count > 0)
                return param;

            return null;
        }

        /// <summary>
        /// Busca o valor do parâmetro de acordo com os valores passados no parâmetro modulo e descricao
        /// </summary>
        /// <param name="modulo">Modulo segundo valor que vai ser pesquisado</param>
        /// <param name="descricao">Descrição segundo valor que vai ser pesquisado</param>
        /// <returns>Valor do parâmetro correspondente ao modulo e a descrição passados no método</returns>
        public String getValorParametro(string modulo, string descricao)
        {   
            // Only a null result list reaches the not-found exception below. An empty list fails
            // when the first row is indexed, and the catch passes that exception on.
            try
            {
                //-----------------> SQL QUERY <-------------------
                //Recuperando a função para verificar os parametros
                IQuery sq = NHibernateSession.GetNamedQuery("f_RetornaValorParametro");
                // Atribuindo os valores no parametro
                sq.SetString("pModulo", modulo);
                sq.SetString("pDescricao", descricao);
                //Para o sql poder trazer os valores que recebe no parametro da função precisa usar a baixo para converter o resultado
                sq.SetResultTransformer(new AliasToBeanConstructorResultTransformer(
                    typeof(f_RetornaValorParametro).GetConstructors()[0]));
                //Recuperando o resultado do sql, porém como ele vai retornar mais de um valor
                //será recuperada uma lista
                List<f_RetornaValorParametro> listaSql = sq.List<f_RetornaValorParametro>() as List<f_RetornaValorParametro>;
                //-----------------> SQL QUERY <-------------------

                //Tratando o erro caso receba null mandando uma excessão para que possamos verificar qual parâmetro não foi encontrado
                if (listaSql == null)
                    throw new Exception("Não foi encontrado o parâmetro." + Environment.NewLine +
                    "Modulo = '" + modulo + "'" + Environment.NewLine +
                    "Descrição = '" + descricao + "'");

                //Verificando se o banco retornou algum valor, caso ele retorna null será retornado vazio '""' caso contrário o proprio resultado
                return (listaSql != null) && (listaSql[0].Resultado != null) ? listaSql[0].Resultado : "";
            }
            catch (Exception ex)
            {
                // Unwraps one level. The inner exception is thrown when present; otherwise the
                // original is rethrown with its stack.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }            
        }

        /// <summary>
        /// Same lookup as getValorParametro, with the branch handle also passed to
        /// f_RetornaValorParametroFilial. It has no explicit not-found exception; a null list gives
        /// an empty string.
        /// </summary>
        public String getValorParametroPorFilial(string modulo, string descricao, int handleFilial)
        {           
            try
            {
                IQuery sq = NHibernateSession.GetNamedQuery("f_RetornaValorParametroFilial");               
                sq.SetString("pModulo", modulo);
                sq.SetString("pDescricao", descricao);
                sq.SetInt32("pHandleFilial", handleFilial);
                sq.SetResultTransformer(new AliasToBeanConstructorResultTransformer(
                    typeof(f_RetornaValorParametroFilial).GetConstructors()[0]));
                
                List<f_RetornaValorParametroFilial> listaSql = sq.List<f_RetornaValorParametroFilial>() as List<f_RetornaValorParametroFilial>;

                return (listaSql != null) && (listaSql[0].Resultado != null) ? listaSql[0].Resultado : "";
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
        /// Does nothing when no row matches the module and description. Otherwise it sets the value
        /// plus the change user, date and time, and updates the row in one transaction. On failure
        /// it rolls back and rethrows.
        /// </summary>
        public void setValorParametro(string modulo, string descricao, string valor, string usuario)
        {
            Parametros parametro = getParametroPorModuloDescricao(modulo, descricao);

            if (parametro != null)
            {
                IEntityManager em = new EntityManagerNHibernate();
                try
                {
                    em.BeginTransaction();

                    parametro.Valor = valor;
                    parametro.AUsu = usuario;
                    parametro.AData = DateTimeUtil.GetDataAtual();
                    parametro.AHora = DateTimeUtil.GetHoraAtual();

                    em.Update(parametro, parametro.Handle);

                    em.CommitTransaction();
                }
                catch (Exception ex)
                {
                    em.RollBackTransaction();

                    throw ex;
                }
            }
        }

        /// <summary>
        /// Retorna se existe algum registro de parametro filial com o mesmo parametro e filial
        /// se o handle for > 0 ele irá ignorar na busca esse handle de parametro filial
        /// </summary>
        public bool ValidaInclusaoParametroFilial(Parametros parametro, SigFiliais filial, int handleDesconsiderar)
        {
            // Counts ParametrosFilial rows for the same parameter and branch, leaving out
            // handleDesconsiderar. True means a duplicate exists. For a new row, pass a handle
            // that no row has, so every match counts.
            EntityManagerNHibernate em = new EntityManagerNHibernate();
            IList<ParametrosFilial> listParametroFilial = em.List<ParametrosFilial>
                ( Restrictions.Eq("ParHandle", parametro)
                , Restrictions.Eq("FilHandle", filial)
                , Restrictions.Not(Restrictions.Eq("Handle", handleDesconsiderar))
                );

            return listParametroFilial.Count > 0;
        }

        /// <summary>
        /// Loads the row through a separate EntityManagerBLL, then deletes it inside a transaction
        /// on em. Returns true, or after a rollback throws, unwrapping one level of inner
        /// exception.
        /// </summary>
        public bool ExcluirParametroFilial(int handle)
        {
            EntityManagerBLL em = new EntityManagerBLL();
            try
            {
                ParametrosFilial parFil = new EntityManagerBLL().Load<ParametrosFilial>(handle);                
                em.BeginTransaction();
                em.Delete(parFil);                
                em.CommitTransaction();                
            }
            catch (Exception ex)
            {
                em.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            return true;
        }

        /// <summary>
        /// Raw GERAL/REVENDA_NOME value, passed to the demonstration and consultation licence
        /// messages.
        /// </summary>
        public static String getNomeRevenda()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            string retorno = bllPar.getValorParametro("GERAL", "REVENDA_NOME");
            return retorno;
            
        }

        /// <summary>
        /// Upper-cased GERAL/CLIENTE value. A setting with no value gives an empty string rather
        /// than null.
        /// </summary>
        public static String getNomeCliente()
        {
            ParametrosBLL bllPar = new ParametrosBLL();            
            string retorno = bllPar.getValorParametro("GERAL", "CLIENTE").ToUpper();
            return retorno;

        }

        /// <summary>
        /// This helper and the UTILIZA_MODULO ones below are true only when the setting equals SIM
        /// ignoring case. For example, sim or Sim gives true, while S, NAO or an empty value gives
        /// false.
        /// </summary>
        public static Boolean getUtilizaModuloBina()
        {
            ParametrosBLL bllPar = new ParametrosBLL();            
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_BINA").ToUpper() == "SIM" ? true : false;            
            return retorno;            
        }

        /// <summary>
        /// Scale module flag, following the same SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloBalanca()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_BALANCA").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// Besides SIM, the values FAKE and FAKE_SEM_PESO also count, so any of the three yields
        /// true.
        /// </summary>
        public static Boolean getUtilizaLeituraPesoBalanca()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            var valor = bllPar.getValorParametro("GERAL", "UTILIZA_LEITURA_PESO_BALANCA").ToUpper();
            Boolean retorno = valor == "SIM" || valor == "FAKE" || valor == "FAKE_SEM_PESO" ? true : false;
            return retorno;
        }

        
        /// <summary>
        /// CTe module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloCTe()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_CTE").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// Foods module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloFoods()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_FOODS").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// Fees module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloHonorarios()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_HONORARIOS").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// Mobile module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloMobile()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_MOBILE").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// NFCe module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloNFCe()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_NFCE").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// NFe module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloNFe()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_NFE").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// NFSe module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloNFSe()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_NFSE").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// PDV module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloPDV()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_PDV").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// Terminal cashier module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloCaixaTerminal()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_CAIXA_TERMINAL").ToUpper() == "SIM" ? true : false;
            return retorno;
        }
        /// <summary>
        /// Fractioning order module flag, following the SIM rule.
        /// </summary>
        public static Boolean getUtilizaModuloOrdemFracionamento()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            Boolean retorno = bllPar.getValorParametro("GERAL", "UTILIZA_MODULO_ORDEM_FRACIONAMENTO").ToUpper() == "SIM" ? true : false;
            return retorno;
        }

        /// <summary>
        /// Maps the values 1 to 4 to CTF100 through CTF400. Any other text, including an empty
        /// setting, falls to CTF400, so CTF400 is both model 4 and the default.
        /// </summary>
        public static ModeloCaixaTerminalEnum getModeloCaixaTerminal()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            switch (bllPar.getValorParametro("CAIXA_TERMINAL", "MODELO_CAIXATERMINAL"))
            {
                case "1":
                    return ModeloCaixaTerminalEnum.CTF100;

                case "2":
                    return ModeloCaixaTerminalEnum.CTF200;

                case "3":
                    return ModeloCaixaTerminalEnum.CTF300;

                case "4":
                    return ModeloCaixaTerminalEnum.CTF400;

                default:
                    return ModeloCaixaTerminalEnum.CTF400;
            }
        }

        /// <summary>
        /// Lower-cased WEB/URL_API_FOODS value. An empty setting returns an empty string.
        /// </summary>
        public static String getUrlApi()
        {
            ParametrosBLL bllPar = new ParametrosBLL();            
            string retorno = bllPar.getValorParametro("WEB", "URL_API_FOODS").ToLower();
            return retorno;
        }

        /// <summary>
        /// Upper-cased with accents removed, so comparisons only need plain capital letters.
        /// </summary>
        public static String getRamoAtividadeCliente()
        {
            ParametrosBLL bllPar = new ParametrosBLL();
            string retorno = bllPar.getValorParametro("GERAL", "CLIENTE_RAMO_ATIVIDADE").ToUpper().RemoverAcentos();
            return retorno;
        }
    }
}
