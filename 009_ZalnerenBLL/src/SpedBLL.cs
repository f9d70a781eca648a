/*
 * Provides data access for the tax listing tables and generates the export text files. Simple
 * lookups go either through NHibernate criteria on the session from NHibernateSessionManager, or
 * through a new EntityManagerNHibernate created for each call. The generation and report methods
 * run named queries with typed parameters and build each result row by calling the first
 * constructor of a row type. GerarArquivo and GerarArquivoJB write the CONTEUDO_REGISTRO of each
 * row as one line of a text file. Most query methods rethrow the inner exception when there is
 * one, so callers see the underlying error rather than the wrapper.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Procedures;
using Zalneren.Component.Infra.Extensions;
using NHibernate;
using NHibernate.Criterion;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NHibernate.Transform;
using System.Linq.Expressions;

namespace Zalneren.BLL
{
    public class SpedBLL
    {
        /// <summary>
        /// Each access asks the session manager again, so every criteria and named-query method
        /// here runs on whatever session that manager currently returns.
        /// </summary>
        private static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }
        public IList<SpedListas> getSpedListas(string campo)
        {
            ICriteria criteria = NHibernateSession.CreateCriteria("SpedListas");
            // Rows must match Campo exactly and are returned in ascending Codigo order.
            criteria.Add(Restrictions.Eq("Campo", campo)).AddOrder(Order.Asc("Codigo"));
            return criteria.List<SpedListas>();
        }
        public IList<SpedListas> getSpedListas(string tipoEFD, string campo)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            return repositorio.List<SpedListas>
            (
                NHibernate.Criterion.Restrictions.Eq("TipoEfd", tipoEFD),
                NHibernate.Criterion.Restrictions.Eq("Campo", campo)
            );
        }
        public IList<CodigoSituacaoTributaria> getListCstImposto(string imposto)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            return repositorio.List<CodigoSituacaoTributaria>(Restrictions.Eq("Imposto", imposto));
        }
        public IList<CodigoSituacaoTributaria> getListCstImpostoModelo(string imposto)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            // The pattern is wrapped in % on both sides, so any Imposto containing the text
            // matches; "PIS" would match "PIS_COFINS", and an empty string matches every non-null
            // Imposto.
            return repositorio.List<CodigoSituacaoTributaria>(Restrictions.Like("Imposto", "%" + imposto + "%"));
        }
        public IList<SpedListas> getSpedListasPorRegistro(string campo, string registro)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            // Null becomes empty, and each single quote is doubled so the value stays inside the
            // quoted literal; O'Neil becomes O''Neil.
            string campoSeguro = (campo ?? string.Empty).Replace("'", "''");
            string registroSeguro = (registro ?? string.Empty).Replace("'", "''");
            // Returns lists with the given Campo whose Handle appears in SpedListasRegistros for
            // the given Registro, ordered by Handle.
            return repositorio.Query<SpedListas>("select h from SpedListas h where h.Campo = '" + campoSeguro + "' and h.Handle in (select ListaHandle from SpedListasRegistros WHERE Registro = '" + registroSeguro + "') order by h.Handle");
        }
        public IList<SpedContabilista> QueryContabilista(string sql) 
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();           
            // The caller supplies the whole query text, and it is passed on unchanged.
            return repositorio.Query<SpedContabilista>(sql);
        }
        public decimal getAliqPisCofins(string tipo, string cst)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            // Looks up the CST row with Imposto "PIS_COFINS" and the given code.
            IList<CodigoSituacaoTributaria> lista = repositorio.List<Zalneren.Entity.CodigoSituacaoTributaria>(
                NHibernate.Criterion.Restrictions.Eq("Imposto", "PIS_COFINS"),
                NHibernate.Criterion.Restrictions.Eq("Codigo", cst));
            // With no matching row the rate is 0. Otherwise the first row is used, and tipo picks
            // one of four rates by exact, case-sensitive match: "PisReal" returns AliquotaPisReal,
            // while "pisreal" or any other value returns 0.
            if (lista.Count > 0)
            {
                if (tipo == "CofinsPresumido")
                    return lista[0].AliquotaCofinsPresumido;
                else if (tipo == "CofinsReal")
                    return lista[0].AliquotaCofinsReal;
                else if (tipo == "PisPresumido")
                    return lista[0].AliquotaPisPresumido;
                else if (tipo == "PisReal")
                    return lista[0].AliquotaPisReal;
                else
                    return 0;
            }
            else
                return 0;
        }
        public SpedLote LoadSpedLote(int handle)
        {
            EntityManagerNHibernate repositorio = new EntityManagerNHibernate();
            return repositorio.Load<SpedLote>(handle);
        }
        /// <summary>
        /// The three gerar methods share one pattern: run the named query for the lot, then map
        /// each row positionally into the first public constructor that reflection lists. The
        /// query's column order must therefore match that constructor's parameters.
        /// </summary>
        private static List<pSpedPC_GerarTemporaria> gerarSpedContribuicoes(int handleLote)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pSpedPC_GerarTemporaria");
                query.SetInt32("pSpedLote", handleLote);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pSpedPC_GerarTemporaria).GetConstructors()[0]));
                return query.List<pSpedPC_GerarTemporaria>() as List<pSpedPC_GerarTemporaria>;
            }
            catch (Exception ex)
            {
                // A wrapped error, such as one raised by the database, is rethrown as its inner
                // exception; an unwrapped one is rethrown as it is.
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
        }
        private static List<pSpedII_GerarTemporaria> gerarSpedFiscal(int handleLote)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pSpedII_GerarTemporaria");
                query.SetInt32("pSpedLote", handleLote);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pSpedII_GerarTemporaria).GetConstructors()[0]));
                return query.List<pSpedII_GerarTemporaria>() as List<pSpedII_GerarTemporaria>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
        }
        /// <summary>
        /// Works like the other generators but also passes an inclusive-or-exclusive date window
        /// defined by the named query, using the pDataIni and pDataFim parameters.
        /// </summary>
        private static List<pSpedJB_GerarTemporaria> gerarSpedJB(int handleLote, DateTime dataIni, DateTime dataFim)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pSpedJB_GerarTemporaria");
                query.SetInt32("pSpedLote", handleLote);
                query.SetDateTime("pDataIni", dataIni);
                query.SetDateTime("pDataFim", dataFim);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pSpedJB_GerarTemporaria).GetConstructors()[0]));
                return query.List<pSpedJB_GerarTemporaria>() as List<pSpedJB_GerarTemporaria>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
        }
        /// <summary>
        /// Any existing file at the path is deleted first, so every run starts from an empty file.
        /// </summary>
        public static bool GerarArquivo(int handleLote, string tipoEFD, string pathArquivo)
        {
            if (File.Exists(pathArquivo))
                File.Delete(pathArquivo);

            // A failure while writing still closes the writer, but leaves a partial file on disk.
            using (StreamWriter file = File.CreateText(pathArquivo))
            {
                // The type is upper-cased before comparison, so "Sped Fiscal" selects the fiscal
                // generator. Every other value falls through to the contributions generator. A
                // null tipoEFD throws here, after the empty file has already been created.
                if (tipoEFD.ToUpper() == "SPED FISCAL")
                {
                    IList<pSpedII_GerarTemporaria> lista = SpedBLL.gerarSpedFiscal(handleLote);
                    foreach (pSpedII_GerarTemporaria registro in lista)
                        file.WriteLine(registro.CONTEUDO_REGISTRO);              
                }
                else
                {
                    IList<pSpedPC_GerarTemporaria> lista = SpedBLL.gerarSpedContribuicoes(handleLote);
                    foreach (pSpedPC_GerarTemporaria registro in lista)
                        file.WriteLine(registro.CONTEUDO_REGISTRO);
                }
                // Disposal at the end of the using block would also flush and close the writer;
                // closing it first does no harm.
                file.Flush();
                file.Close();
            }
            // The result is true whenever the method returns; failures reach the caller as
            // exceptions, never as false.
            return true;
        }
        /// <summary>
        /// Builds the same kind of line-per-row file, but from the JB generator for the given date
        /// range, with no type switch.
        /// </summary>
        public static bool GerarArquivoJB(int handleLote, DateTime dataIni, DateTime dataFim, string pathArquivo)
        {
            if (File.Exists(pathArquivo))
                File.Delete(pathArquivo);

            using (StreamWriter file = File.CreateText(pathArquivo))
            {
                IList<pSpedJB_GerarTemporaria> lista = SpedBLL.gerarSpedJB(handleLote, dataIni, dataFim);
                foreach (pSpedJB_GerarTemporaria registro in lista)
                    file.WriteLine(registro.CONTEUDO_REGISTRO);
                file.Flush();
                file.Close();
            }
            return true;
        }
        public static List<pValidaParana> getListExportacaoSintegra(int filial, bool saidas, bool entradas, bool cupomfiscal, string tipoarquivo, DateTime dtini, DateTime dtfim, int loteinventario)
        {
            try
            {
                // Every one of the eight parameter names must match a parameter declared by the
                // pValidaParana named query, or NHibernate rejects the call.
                IQuery query = NHibernateSession.GetNamedQuery("pValidaParana");
                query.SetInt32("pFilHandle", filial);
                query.SetBoolean("pSaidas", saidas);
                query.SetBoolean("pEntradas", entradas);
                query.SetBoolean("pCupomFiscal", cupomfiscal);
                query.SetString("pTipoArquivo", tipoarquivo);
                query.SetDateTime("pDataI", dtini);
                query.SetDateTime("pDataF", dtfim);
                query.SetInt32("pLoteInventario", loteinventario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pValidaParana).GetConstructors()[0]));

                List<pValidaParana> lista = query.List<pValidaParana>() as List<pValidaParana>;
                return lista;
            }
            catch (Exception handException)
            {
                if (handException.InnerException != null) throw handException.InnerException;
                throw;
            }
        }

        /// <summary>
        /// Obtém os parâmetros utilizados na procedure e gera os registros dos Bloco's 0 e C
        /// </summary>
        public static List<pPDV_GerarLoteSpedFiscal> PDVGerarLoteSped(int filial, string tipoEFD, DateTime dtini, DateTime dtfim)
        {
            try
            {
                // tipoEFD is passed through exactly as given, unlike GerarArquivo, which
                // upper-cases it before comparing.
                IQuery query = NHibernateSession.GetNamedQuery("pPDV_GerarLoteSpedFiscal");
                query.SetInt32("pHandleFilial", filial);
                query.SetString("pTipoEFD", tipoEFD);
                query.SetDateTime("pDataIni", dtini);
                query.SetDateTime("pDataFim", dtfim);                
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pPDV_GerarLoteSpedFiscal).GetConstructors()[0]));

                List<pPDV_GerarLoteSpedFiscal> lista = query.List<pPDV_GerarLoteSpedFiscal>() as List<pPDV_GerarLoteSpedFiscal>;
                return lista;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
        }     

        /// <summary>
        /// Duplicar o lote do Sped - Fiscal
        /// </summary>
        /// <param name="handleSpedLote">Necessário passar o Handle do lote, utilizando o objeto SpedLote</param>
        /// <param name="usuario">Necessário passar o usuário que está logado no sistema</param>      
        public static List<p_DuplicarSpedLote> DuplicarSpedLote(int handleSpedLote, string usuario)
        {
            try
            {
                // The logged-in user name is sent to the query together with the lot handle.
                IQuery query = NHibernateSession.GetNamedQuery("p_DuplicarSpedLote");
                query.SetInt32("p_HandleSpedLote", handleSpedLote);
                query.SetString("p_Usuario", usuario);                
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarSpedLote).GetConstructors()[0]));

                List<p_DuplicarSpedLote> lista = query.List<p_DuplicarSpedLote>() as List<p_DuplicarSpedLote>;
                return lista;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
        }

        /// <summary>
        /// Obtém como parâmetro o HandleEmpresa, a dataInicial e dataFinal utilizado na procedure vSpedII_C190 e 
        /// retorna os registros de C190 agrupados pelo CST_ICMS, CFOP e ALIQ_ICMS
        /// </summary>
        public static List<VSpediiC190> VSpediiC190(int HandleEmpresa, DateTime datainicial, DateTime datafinal)
        {
            try
            {
                // This query names its date parameters pData_Ini and pData_Fin, not the pDataIni
                // form used by the generators.
                IQuery query = NHibernateSession.GetNamedQuery("vSpedII_C190");
                query.SetInt32("pHANDLE_EMPRESA", HandleEmpresa);
                query.SetDateTime("pData_Ini", datainicial);
                query.SetDateTime("pData_Fin", datafinal);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(VSpediiC190).GetConstructors()[0]));

                List<VSpediiC190> lista = query.List<VSpediiC190>() as List<VSpediiC190>;
                return lista;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
        }

        /// <summary>
        /// Obtém como parâmetro o CST_ICMS, CFOP, ALIQ_ICMS, datainicial e datafinal utilizados na procedure vSpedII_C190_Detalhado
        /// e retorna os registros detalhado de C190
        /// </summary>
        public static List<VSpediiC190Detalhado> VSpediiC190Detalhado(string cst_icms, string cfop, decimal aliq_icms, DateTime datainicial, DateTime datafinal)
        {
            try
            {
                // No company handle is passed here, unlike VSpediiC190; the rows are filtered only
                // by CST, CFOP, rate and date range.
                IQuery query = NHibernateSession.GetNamedQuery("vSpedII_C190_Detalhado");
                query.SetString("pCST_ICMS", cst_icms);
                query.SetString("pCFOP", cfop);
                query.SetDecimal("pALIQ_ICMS", aliq_icms);
                query.SetDateTime("pData_Ini", datainicial);
                query.SetDateTime("pData_Fin", datafinal);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(VSpediiC190Detalhado).GetConstructors()[0]));

                List<VSpediiC190Detalhado> lista = query.List<VSpediiC190Detalhado>() as List<VSpediiC190Detalhado>;
                return lista;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
        }

        public IList<EfdLista> getEfdLista(string tipo)
        {
            ICriteria criteria = NHibernateSession.CreateCriteria("EfdLista");
            // Rows must match Tipo exactly and are sorted by Descricao ascending.
            criteria.Add(Restrictions.Eq("Tipo", tipo)).AddOrder(Order.Asc("Descricao"));
            return criteria.List<EfdLista>();
        }

        public static string getPathExportacaoSped(SpedLote lote)
        {
            // The name is built as TipoEfd, then the CgcCpf of the branch after
            // RemoverNaoNumericos, then DtIni as four-digit year plus two-digit month, joined with
            // underscores and ending in .txt. A null FilHandle or CgcCpf throws here.
            string path = string.Format("{0}_{1}_{2:yyyyMM}.txt",
                                        lote.TipoEfd,
                                        lote.FilHandle.CgcCpf.RemoverNaoNumericos(""),
                                        lote.DtIni);
            // GetFullPath resolves the bare file name against the process's current working
            // directory, not the application base directory.
            return Path.GetFullPath(path);
        }

        public SpedContabilista getContabilistaPorEscritorioContabil(int handleEscritorio)
        {
            EntityManagerBLL repositorio = new EntityManagerBLL();
            // All matching contacts are loaded into a list, then the first one is returned, or
            // null when none match.
            List<SpedContabilista> lista = repositorio.Consultar<SpedContabilista>(x => x.HandleEscritorio.Handle == handleEscritorio).ToList();

            return lista.Count > 0 ? lista[0] : null;
        }
    }
}
