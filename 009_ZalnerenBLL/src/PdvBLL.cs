/*
 * Connects the application to the point-of-sale module. Folder paths and the default consumer come
 * from the first PdvConfig record. When the module parameter is on, the constructor builds the
 * export and import folder trees, including one folder per active fiscal printer. Most operations
 * run a named NHibernate query on the session from NHibernateSessionManager and map its rows with
 * AliasToBeanConstructorResultTransformer, using the first constructor of the result type. On
 * failure they rethrow the inner exception if there is one. The export methods instead write the
 * error text to a timestamped file under the export LogErros folder, then throw a new exception
 * that carries that text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using NHibernate.Criterion;
using System.Collections;
using Zalneren.DAL;
using Zalneren.Entity;
using System.IO;
using NHibernate.SqlCommand;
using Zalneren.Entity.Procedures;
using NHibernate.Transform;
using Zalneren.Entity.Functions;

namespace Zalneren.BLL
{
    public class PdvBLL
    {
        /// <summary>
        /// These paths stay empty when the PDV module is off, so log file names built from them
        /// then have no folder part and resolve against the current directory.
        /// </summary>
        private string pathExportacao = "";
        private string pathExportacaoLogErros = "";
        private string pathImportacao = "";
        private string pathImportacaoLogErros = "";
        private string pathImportacaoProcessados = "";
        private string pathImportacaoNaoProcessados = "";

        /// <summary>
        /// Subfolder paths are joined with no separator, so the configured paths must end with a
        /// backslash: "C:\Pdv\Exp\" gives "C:\Pdv\Exp\LogErros\". Directory.CreateDirectory also
        /// creates missing parent folders, so the configured root folders are created here too.
        /// </summary>
        public PdvBLL()
        {
            if (ParametrosBLL.getUtilizaModuloPDV())
            {
                // Each getter runs its own query for the config rows, so building the object reads
                // PdvConfig more than once.
                pathExportacao = getDiretorioExportacao();
                pathExportacaoLogErros = pathExportacao + @"LogErros\";
                pathImportacao = getDiretorioImportacao();
                pathImportacaoLogErros = pathImportacao + @"LogErros\";
                pathImportacaoProcessados = pathImportacao + @"Processados\";
                pathImportacaoNaoProcessados = pathImportacao + @"NaoProcessados\";

                if (!Directory.Exists(pathExportacaoLogErros))
                    Directory.CreateDirectory(pathExportacaoLogErros);

                if(!Directory.Exists(pathImportacaoLogErros))
                    Directory.CreateDirectory(pathImportacaoLogErros);

                if (!Directory.Exists(pathImportacaoProcessados))
                    Directory.CreateDirectory(pathImportacaoProcessados);

                if (!Directory.Exists(pathImportacaoNaoProcessados))
                    Directory.CreateDirectory(pathImportacaoNaoProcessados);

                // Must run after pathExportacao is set, because the per-printer folders are placed
                // under it.
                CriarDiretorioExportacaoImpressorasAtivas();
            }
        }

        /// <summary>
        /// Static, so the static query methods can use it; each access asks the session manager for
        /// the session instead of caching one.
        /// </summary>
        static ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        /// <summary>
        /// Never returns null: with no config row the caller gets a new, unsaved PdvConfig whose
        /// values are the entity defaults.
        /// </summary>
        public PdvConfig getConfig()
        {
            IList<PdvConfig> lstRegistros = new EntityManagerBLL().List<PdvConfig>();
            if (lstRegistros.Count > 0)
                return lstRegistros[0];
            else
                return new PdvConfig();
        }

        /// <summary>
        /// Matches on the branch entity itself and returns the first matching row, or null when the
        /// branch has no PDV settings, so callers must check for null.
        /// </summary>
        public PdvConfigFilial getConfigFilial(SigFiliais filial)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PdvConfigFilial> lstRegistros;
            ICriterion[] filters = { Restrictions.Eq("HandleFiliais", filial) };

            lstRegistros = entityManager.List<PdvConfigFilial>(filters);
            if (lstRegistros.Count > 0)
                return lstRegistros[0];
            else
                return null;
        }

        /// <summary>
        /// Returns "" when there is no config row, which leaves the constructor building relative
        /// paths such as "LogErros\".
        /// </summary>
        public string getDiretorioExportacao()
        {
            IList<PdvConfig> lstRegistros = new EntityManagerBLL().List<PdvConfig>();
            if (lstRegistros.Count > 0)
                return lstRegistros[0].PathExportacao;
            else
                return "";
        }

        public string getDiretorioImportacao()
        {
            IList<PdvConfig> lstRegistros = new EntityManagerBLL().List<PdvConfig>();
            if (lstRegistros.Count > 0)
                return lstRegistros[0].PathImportacao;
            else
                return "";
        }

        /// <summary>
        /// Unlike getConfig, this returns null when no config row exists.
        /// </summary>
        public Pessoas getConsumidorPadrao()
        {
            IList<PdvConfig> lstRegistros = new EntityManagerBLL().List<PdvConfig>();
            if (lstRegistros.Count > 0)
                return lstRegistros[0].HandleConsumidor;
            else
                return null;
        }

        /// <summary>
        /// Returns the first R04 record linked to the given note handle, or null if none exists;
        /// with several matches the order is whatever the query returns.
        /// </summary>
        public PdvR04 getR04PorHandleNota(int handleNota)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            IList<PdvR04> lstRegistros;
            ICriterion[] filters = { Restrictions.Eq("HandleNota", handleNota) };

            lstRegistros = entityManager.List<PdvR04>(filters);
            if (lstRegistros.Count > 0)
                return lstRegistros[0];
            else
                return null;
        }

        public string getCodigoHash(string tipoRegistro, int handleRegistro)
        {
            try
            {
                // The record type and handle are bound by name, so the parameter names must match
                // those declared for the named query.
                IQuery query = NHibernateSession.GetNamedQuery("fPDV_RetornarHash");
                query.SetString("pTipoRegistro", tipoRegistro);
                query.SetInt32("pHandleRegistro", handleRegistro);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fPDV_RetornarHash).GetConstructors()[0]));
                List<fPDV_RetornarHash> lst = query.List<fPDV_RetornarHash>() as List<fPDV_RetornarHash>;
                // A row whose Resultado is null yields "" instead of null, so callers can
                // concatenate the hash directly.
                return ((lst != null) && (lst[0].Resultado != null)) ? lst[0].Resultado : "";
            }
            catch (Exception ex)
            {
                // Throwing the inner exception surfaces the underlying database error rather than
                // NHibernate's wrapper, but its stack trace starts again here; the bare throw
                // keeps the original trace.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Each flag is passed to the general export query as is, so the caller picks which data
        /// groups are exported in one call. The call matters for what the query does; the mapped
        /// rows are not read afterwards.
        /// </summary>
        public void ExportarGeral(bool operadores, bool formapagtos, bool produtos, bool parametros, bool consumidor, bool clientes)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pPDV_ExportarGeral");
                query.SetBoolean("pExpOperadores", operadores);
                query.SetBoolean("pExpFormaPagtos", formapagtos);
                query.SetBoolean("pExpProdutos", produtos);
                query.SetBoolean("pExpParametros", parametros);
                query.SetBoolean("pExpConsumidor", consumidor);
                query.SetBoolean("pExpClientes", clientes);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pPDV_ExportarGeral).GetConstructors()[0]));
                List<pPDV_ExportarGeral> lst = query.List<pPDV_ExportarGeral>() as List<pPDV_ExportarGeral>;
            }
            catch (Exception ex)
            {
                // The inner message is preferred because it usually holds the database's own error
                // text when NHibernate wraps it.
                string erro = "";
                if (ex.InnerException != null)
                    erro = ex.InnerException.Message;
                else
                    erro = ex.Message;

                // The log name has the timestamp to the second, for example
                // 2024-03-05-02-15-09_Geral.txt. The HH format is 24-hour, so a morning and an
                // afternoon failure at the same clock time get different names.
                CriarLog(pathExportacaoLogErros + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + "_Geral.txt", erro);
                // Callers only get the message text, so the full error detail survives only in the
                // log file written just before.
                throw new Exception("Ocorreu um erro ao exportar para o PDV.\r\n\r\nERRO: " + erro);
            }
        }

        /// <summary>
        /// The printer branch parameter is always sent as 0, and only the batch number and table
        /// name vary between calls.
        /// </summary>
        public void ExportarTabela(int lote, string nomeTabela)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pPDV_ExportarTabela");
                query.SetInt32("pFilialImpressora", 0);
                query.SetInt32("pLote", lote);
                query.SetString("pNomeTabela", nomeTabela);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pPDV_ExportarTabela).GetConstructors()[0]));
                List<pPDV_ExportarTabela> lst = query.List<pPDV_ExportarTabela>() as List<pPDV_ExportarTabela>;
            }
            catch (Exception ex)
            {
                string erro = "";
                if (ex.InnerException != null)
                    erro = ex.InnerException.Message;
                else
                    erro = ex.Message;

                // The table name goes into the log file name, so failures for different tables in
                // the same second land in separate files.
                CriarLog(pathExportacaoLogErros + DateTime.Now.ToString("yyyy-MM-dd-HH-mm-ss") + "_" + nomeTabela + ".txt", erro);
                throw new Exception("Ocorreu um erro ao exportar para o PDV.\r\n\r\nERRO: "+ erro);
            }
        }

        /// <summary>
        /// Filters by printer entity and sorts by Handle ascending, so payment forms come back in
        /// creation order when handles grow with each insert.
        /// </summary>
        public IList<PdvFormaPagamento> listPdvFormaPagto(PdvImpressoraFiscal impressora)
        {
            ICriteria criteria = NHibernateSession.CreateCriteria("PdvFormaPagamento");
            criteria.Add(Restrictions.Eq("HandlePdvImpressora", impressora))
                .AddOrder(Order.Asc("Handle"));

            return (IList<PdvFormaPagamento>)criteria.List<PdvFormaPagamento>();
        }

        /// <summary>
        /// Finds other payment rows on the same printer with the same document type. Excluding the
        /// row's own Handle lets an edited row pass against itself. Returns the conflicting rows,
        /// or null when there is no conflict.
        /// </summary>
        public IList<PdvFormaPagamento> ValidarInclusaoPdvFormaPagamento(PdvFormaPagamento formaPagamento, PdvImpressoraFiscal impressora)
        {
            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            ICriterion[] filters = { 
                Restrictions.Eq("HandlePdvImpressora", impressora),
                Restrictions.Eq("HandleTipoDocumento", formaPagamento.HandleTipoDocumento),
                Restrictions.Not(Restrictions.Eq("Handle", formaPagamento.Handle))
            };

            IList<PdvFormaPagamento> lstRegistros;
            lstRegistros = entityManager.List<PdvFormaPagamento>(filters);
            if (lstRegistros.Count > 0)
                return lstRegistros;
            else
                return null;
        }

        /// <summary>
        /// The old file is deleted first, so a second failure with the same name in the same second
        /// replaces the earlier log instead of appending to it.
        /// </summary>
        private void CriarLog(string arquivoLog, string informacaoLog)
        {
            if (File.Exists(arquivoLog))
                File.Delete(arquivoLog);

            // Flush and Close run only when WriteLine succeeds; an exception here leaves the
            // writer unclosed and escapes in place of the export error.
            StreamWriter arquivo = File.CreateText(arquivoLog);
            arquivo.WriteLine(informacaoLog);
            arquivo.Flush();
            arquivo.Close();
        }

        /// <summary>
        /// Returns true only on success; any failure rolls back and rethrows, so callers never see
        /// false.
        /// </summary>
        public bool ExcluirPdvImpressora(int handleImpressora)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            try
            {
                // The printer is loaded through a separate EntityManagerBLL instance, not the one
                // that opens the transaction and deletes.
                PdvImpressoraFiscal impressora = new EntityManagerBLL().Load<PdvImpressoraFiscal>(handleImpressora);
                entityManager.BeginTransaction();
                entityManager.Delete(impressora);
                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                // The rollback also runs when the load fails, before any transaction was begun on
                // this manager.
                entityManager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
            return true;
        }

        private void CriarDiretorioExportacaoImpressorasAtivas()
        {
            string pathNovasImpressoras = string.Empty;
            string pathRetornosImpressoras = string.Empty;

            EntityManagerNHibernate entityManager = new EntityManagerNHibernate();
            // Only printers whose BaixarEcf flag is false get folders.
            ICriterion[] filtros = { Restrictions.Eq(PdvImpressoraFiscal.Props.BaixarEcf.Name, false) };
            IList<PdvImpressoraFiscal> lstRegistros;
            lstRegistros = entityManager.List<PdvImpressoraFiscal>(filtros);
            if (lstRegistros != null)
            {
                foreach (PdvImpressoraFiscal pdvImpressora in lstRegistros)
                {
                    // Each printer gets a folder named after its NumeroFabricacao, plus a Retorno
                    // subfolder: export "C:\Exp\" and number "AB123" give "C:\Exp\AB123\" and
                    // "C:\Exp\AB123\Retorno\".
                    pathNovasImpressoras = this.pathExportacao + pdvImpressora.NumeroFabricacao + @"\";
                    if (!Directory.Exists(pathNovasImpressoras))
                        Directory.CreateDirectory(pathNovasImpressoras);

                    pathRetornosImpressoras = this.pathExportacao + pdvImpressora.NumeroFabricacao + @"\Retorno\";
                    if (!Directory.Exists(pathRetornosImpressoras))
                        Directory.CreateDirectory(pathRetornosImpressoras);
                }
            }
        }

        /// <summary>
        /// Static, so it can be called without building an instance, which would otherwise create
        /// folders through the constructor. It returns the rows mapped from the named query for the
        /// given note and user.
        /// </summary>
        public static List<pPDV_GerarNotaReferenteCupom> GerarNotaRefCupom(int handleNota, string usuario)
        {      
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pPDV_GerarNotaReferenteCupom");
                query.SetInt32("pHandleNota", handleNota);
                query.SetString("pUsuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pPDV_GerarNotaReferenteCupom).GetConstructors()[0]));
                return query.List<pPDV_GerarNotaReferenteCupom>() as List<pPDV_GerarNotaReferenteCupom>;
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
        /// Sends the table name, the count and the pIncrementar flag to the named query; whether
        /// the count is added or assigned is decided by the query.
        /// </summary>
        public void AtualizarQuantidadeRegistros(string nomeTabela, int qtdRegistros, bool incrementar)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pPDV_AtualizarQuantidadeRegistros");
                query.SetString("pNomeTabela", nomeTabela);
                query.SetInt32("pQtdRegistros", qtdRegistros);
                query.SetBoolean("pIncrementar", incrementar);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pPDV_AtualizarQuantidadeRegistros).GetConstructors()[0]));
                List<pPDV_AtualizarQuantidadeRegistros> lst = query.List<pPDV_AtualizarQuantidadeRegistros>() as List<pPDV_AtualizarQuantidadeRegistros>;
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
        /// Static, like the other generation methods; every customer field is bound one to one to a
        /// named parameter, so argument order and query parameter names must stay aligned.
        /// </summary>
        public static List<pPDV_GerarPedidoFrenteLoja> GerarPedidoFrenteLoja(int handleTempPedidos,
                                                                            string usuario, string nome,
                                                                            string endereco, string bairro,
                                                                            string fone, string cidade, string uf,
                                                                            string cnpjCpf, string inscRg,
                                                                            int nrEndereco, string complemento,
                                                                            string cep, string email, string enderecoCompleto)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pPDV_GerarPedidoFrenteLoja");
                query.SetInt32("pHandleTempPedidos", handleTempPedidos);
                query.SetString("pUsuario", usuario);
                query.SetString("pNome", nome);
                query.SetString("pEndereco", endereco);
                query.SetString("pBairro", bairro);
                query.SetString("pFone", fone);
                query.SetString("pCidade", cidade);
                query.SetString("pUF", uf);
                query.SetString("pCnpjCpf", cnpjCpf);
                query.SetString("pInscRg", inscRg);
                query.SetInt32("pNrEndereco", nrEndereco);
                query.SetString("pComplemento", complemento);
                query.SetString("pCep", cep);
                query.SetString("pEmail", email);
                query.SetString("pEnderecoCompleto", enderecoCompleto);

                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pPDV_GerarPedidoFrenteLoja).GetConstructors()[0]));
                List<pPDV_GerarPedidoFrenteLoja> lst = query.List<pPDV_GerarPedidoFrenteLoja>() as List<pPDV_GerarPedidoFrenteLoja>;

                return lst;
            }
            catch (Exception ex)
            {
                // Unlike the sibling methods, this uses throw ex, which restarts the stack trace
                // at this method even when there is no inner exception.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw ex;
            }
        }

        /// <summary>
        /// Only the order handle, user and cash terminal are sent to the query; cnpjLicenca is not
        /// bound.
        /// </summary>
        public static List<pPDV_GerarNotaFrenteLoja> GerarNotaFrenteLoja(int handlePedido,
                                                                        string usuario,
                                                                        int handleCaixaTerminal,
                                                                        string cnpjLicenca)
        {
            try
            {
                IQuery query = NHibernateSession.GetNamedQuery("pPDV_GerarNotaFrenteLoja");
                // These parameter names carry a "p_" prefix, unlike the other queries, and must
                // match the named query exactly or NHibernate rejects the binding.
                query.SetInt32("p_HandlePedido", handlePedido);
                query.SetString("p_Usuario", usuario);
                query.SetInt32("p_HandleCaixaTerminal", handleCaixaTerminal);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pPDV_GerarNotaFrenteLoja).GetConstructors()[0]));
                List<pPDV_GerarNotaFrenteLoja> lst = query.List<pPDV_GerarNotaFrenteLoja>() as List<pPDV_GerarNotaFrenteLoja>;

                return lst;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static List<pPDV_GerarNotaFrenteLoja_Troca> GerarNotaFrenteLojaTroca(int handlePedido,
                                                                        string usuario, int handleCaixaTerminal)
        {
            try
            {
                // Same parameters as GerarNotaFrenteLoja, but run against the exchange variant of
                // the query.
                IQuery query = NHibernateSession.GetNamedQuery("pPDV_GerarNotaFrenteLoja_Troca");
                query.SetInt32("p_HandlePedido", handlePedido);
                query.SetString("p_Usuario", usuario);
                query.SetInt32("p_HandleCaixaTerminal", handleCaixaTerminal);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pPDV_GerarNotaFrenteLoja_Troca).GetConstructors()[0]));
                return query.List<pPDV_GerarNotaFrenteLoja_Troca>() as List<pPDV_GerarNotaFrenteLoja_Troca>;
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
        /// Loads every printer and every payment row into memory, then joins them by printer
        /// handle. The pairs are then filtered to printers of the given branch whose payment row
        /// links to a FormaPagto. Distinct collapses payment forms shared by several printers,
        /// using FormaPagto's equality.
        /// </summary>
        private static IList<FormaPagto> ListaPdvFormaPagtoPorFilial(int handleFilial)
        {
            IList<PdvImpressoraFiscal> lstImpressoras = new EntityManagerBLL().List<PdvImpressoraFiscal>();
            IList<PdvFormaPagamento> lstPdvFormaPagto= new EntityManagerBLL().List<PdvFormaPagamento>();

            var resultados = (from fpg in lstPdvFormaPagto
                             join imp in lstImpressoras on fpg.HandlePdvImpressora.Handle equals imp.Handle
                             select new { fpg, imp });

            resultados = resultados.Where(a => a.imp.HandleFiliais.Handle == handleFilial && a.fpg.HandleFormaPagto != null);
            List<FormaPagto> lstFormaPagto = resultados.Select(a => a.fpg.HandleFormaPagto).Distinct().ToList();
            return lstFormaPagto;
        }

        /// <summary>
        /// Joins the handles with commas: payment forms with handles 3 and 7 give "3,7". A single
        /// form gives "3" and none gives "". The order follows the join result.
        /// </summary>
        public string getListaHandleFormaPagtoPorFilial(int handleFilial)
        {
            IList<FormaPagto> lstFormaPagto = ListaPdvFormaPagtoPorFilial(handleFilial);
            string retorno = "";
            for (int i = 0; i < lstFormaPagto.Count; i++)
            {
                // The empty check keeps a leading comma off the first handle.
                if (retorno == "")
                    retorno = lstFormaPagto[i].Handle.ToString();
                else
                    retorno = retorno + "," + lstFormaPagto[i].Handle.ToString();
            }

            return retorno;
        }
    }
}
