/*
 * Billing operations for invoices (Notas) and service orders (Os). Most are thin wrappers that
 * bind parameters to a named NHibernate query, map each returned row through the first public
 * constructor of a result type, and then either return the rows or discard them. Cancellation goes
 * through Executar_Cancelamento_Faturamento, which runs inside a transaction and returns an error
 * message instead of throwing. Cancelar_Faturamento turns that message into an exception, and
 * Simular_Cancelamento_Faturamento makes the same call but rolls back. getValidarCancelamentoNota
 * returns an empty string when cancellation is allowed and otherwise the first reason found. The
 * other helpers read "SIM" parameters, check invoice number existence, convert freight codes and
 * build NF-e XML paths.
 */
using System;
using System.Collections.Generic;
using Zalneren.Component.Infra.Extensions;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Util;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Procedures;
using System.IO;
using NHibernate.Transform;

namespace Zalneren.BLL
{
    public class FaturamentoBLL
    {
        /// <summary>
        /// Each access asks NHibernateSessionManager for the session; the named queries below run
        /// on it rather than on the EntityManagerBLL instances some methods create.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        #region Cancelamento de Faturamento

        public static bool Cancelar_Faturamento(int handleNota, DateTime dataCancelamento, string usuarioCancelamento, string motivoCancelamento, bool manterVinculoPedido)
        {
            string erroRetorno = "";
            // Runs the real cancellation (ApenasSimular false). A non-empty returned message is
            // rethrown as an Exception with the message appended to a fixed prefix.
            erroRetorno = Executar_Cancelamento_Faturamento(false, handleNota, dataCancelamento, usuarioCancelamento, motivoCancelamento, manterVinculoPedido);
            if (erroRetorno != "")
                throw new Exception("Não foi possível cancelar o Faturamento.\n\n" + erroRetorno);

            return true;
        }

        public static List<p_Excluir_Faturamento> Excluir_Faturamento(int handleNota)
        {
            // Zero and negative handles are rejected before the query runs. p_Excluir_Faturamento
            // receives only the invoice handle, and its mapped rows are returned to the caller.
            if (!(handleNota > 0))
                throw new Exception("A Nota ainda não possui Handle");

            try
            {
                NHibernate.IQuery queryCancelamento = NHibernateSession.GetNamedQuery("p_Excluir_Faturamento");
                queryCancelamento.SetInt32("p_HandleNota", handleNota);
                queryCancelamento.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Excluir_Faturamento).GetConstructors()[0]));

                return queryCancelamento.List<p_Excluir_Faturamento>() as List<p_Excluir_Faturamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static List<pOS_Excluir_Faturamento> Excluir_Faturamento_OS(Os os, string usuario)
        {
            // Guards run in order and the first failure throws: a null OS, a non-positive handle,
            // a missing status, then a status handle other than 6.
            if (os == null)
                throw new Exception("A Ordem de Serviço a ser Estornada está Nulo");
            else if (!(os.Handle > 0))
                throw new Exception("A Ordem de Serviço ainda não possui Handle");
            else if (os.HandleOsStatus == null)
                throw new Exception("A Ordem de Serviço não possui Status");
            else if (os.HandleOsStatus.Handle != 6)
                throw new Exception("A Ordem de Serviço não possui Status igual a Faturado");

            try
            {
                NHibernate.IQuery queryCancelamento = NHibernateSession.GetNamedQuery("pOS_Excluir_Faturamento");
                queryCancelamento.SetInt32("p_HandleOS", os.Handle);
                // Item handle 0 sends the whole OS to the shared pOS_Excluir_Faturamento query;
                // Excluir_Faturamento_OSItem sends a real item handle instead.
                queryCancelamento.SetInt32("p_HandleOSItens", 0);
                queryCancelamento.SetString("p_Usuario", usuario);
                queryCancelamento.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pOS_Excluir_Faturamento).GetConstructors()[0]));

                return queryCancelamento.List<pOS_Excluir_Faturamento>() as List<pOS_Excluir_Faturamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static List<pOS_Excluir_Faturamento> Excluir_Faturamento_OSItem(OsItens item, string usuario)
        {
            // The item must be an external service that is already billed (Financeiro true) and
            // linked to an OS with a positive handle. FaturaServicoExterno requires the opposite,
            // Financeiro false.
            if (item == null)
                throw new Exception("O Serviço a ser Estornado está Nulo");
            else if (item.ServicoExterno == false)
                throw new Exception("O Serviço não está Marcado como Serviço Externo");
            else if (item.Financeiro == false)
                throw new Exception("O Serviço não foi Faturado");
            else if (item.HandleOs == null)
                throw new Exception("O Serviço não está vinculado a uma Ordem de Serviço");
            else if (!(item.HandleOs.Handle > 0))
                throw new Exception("A Ordem de Serviço ainda não possui Handle");

            try
            {
                NHibernate.IQuery queryCancelamento = NHibernateSession.GetNamedQuery("pOS_Excluir_Faturamento");
                queryCancelamento.SetInt32("p_HandleOS", item.HandleOs.Handle);
                queryCancelamento.SetInt32("p_HandleOSItens", item.Handle);
                queryCancelamento.SetString("p_Usuario", usuario);
                queryCancelamento.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pOS_Excluir_Faturamento).GetConstructors()[0]));

                return queryCancelamento.List<pOS_Excluir_Faturamento>() as List<pOS_Excluir_Faturamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static IList<pOS_Gerar_Financeiro_Terceiros> FaturaServicoExterno(OsItens item, string usuario)
        {
            // Checks run in order and stop at the first failure: user, item, external-service
            // flag, not yet billed, linked OS, DataFinanceiro present, then a non-empty Documento.
            // Only the OS handle, user and item handle are passed as parameters.
            if (String.IsNullOrEmpty(usuario))
                throw new Exception("O Usuário está Nulo ou Vazio");
            else if (item == null)
                throw new Exception("O Serviço a ser Faturado está Nulo");
            else if (!item.ServicoExterno)
                throw new Exception("O Serviço não está Marcado como Serviço Externo");
            else if (item.Financeiro)
                throw new Exception("O Serviço já foi Faturado");
            else if (item.HandleOs == null)
                throw new Exception("O Serviço não está vinculado a uma Ordem de Serviço");
            else if (!item.DataFinanceiro.HasValue){
                throw new Exception("A Data a ser Gerado o Financeiro está Nula");
            }
            else if (String.IsNullOrEmpty(item.Documento))
                throw new Exception("O Número do Documento está Nulo ou Vazio");

            try
            {
                // Parameters are bound by name, so their order relative to the other pOS_ calls
                // does not matter.
                NHibernate.IQuery queryCancelamento = NHibernateSession.GetNamedQuery("pOS_Gerar_Financeiro_Terceiros");
                queryCancelamento.SetInt32("p_HandleOS", item.HandleOs.Handle);
                queryCancelamento.SetString("p_Usuario", usuario);
                queryCancelamento.SetInt32("p_HandleOSItens", item.Handle);
                queryCancelamento.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pOS_Gerar_Financeiro_Terceiros).GetConstructors()[0]));

                return queryCancelamento.List<pOS_Gerar_Financeiro_Terceiros>() as List<pOS_Gerar_Financeiro_Terceiros>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }
        #endregion

        #region Métodos Extras e Auxiliares
        public static bool getExisteNumeroNotaSerie(string numero, int snf_handle)
        {
            // The pattern accepts an optional leading minus followed by digits, including the
            // empty string; null is tested here as an empty string.
            if (!Regex.IsMatch(numero ?? "", "^-?[0-9]*$"))
                throw new Exception("O número da nota informado é inválido.");

            EntityManagerNHibernate entManager = new EntityManagerNHibernate();
            // The number is left-padded with zeros to nine characters, so "42" becomes "000000042"
            // and "" becomes "000000000". It is then placed with the series handle into the COUNT
            // query.
            DataTable tbl = entManager.NativeQuery(string.Format("SELECT COUNT(1) AS QTD FROM NOTAS WHERE SNF_HANDLE = {0} AND NUMERO = {1}", snf_handle, numero.PadLeft(9, '0')));
            // True when at least one invoice with that series and padded number exists.
            return (int)tbl.Rows[0]["QTD"] > 0;
        }

        public static string getValidarCancelamentoNota(int handleNota)
        {
            // Checks run in order and the first failing one returns its message; reaching the
            // final empty string means cancellation may proceed. Handle 0 is refused without
            // loading anything.
            if (handleNota == 0)
                return "Não foi informada a nota a cancelar";

            NotasBLL bllNotas = new NotasBLL();

            Notas nota = bllNotas.LoadNota(handleNota);

            // A note with any cancellation date counts as already cancelled.
            if (nota.CancData != null)
                return "A nota (" + handleNota.ToString() + ") já foi cancelada.";

            // The parameter value is upper-cased, so "sim" and "Sim" also turn on the OS-link
            // block. With it on, any positive OsHandle stops cancellation.
            string parametro = new ParametrosBLL().getValorParametro("FATURAMENTO", "BLOQUEAR_CANCELAMENTO_NOTA_VINCULO_OS").ToUpper();
            if (parametro != null && parametro == "SIM")
            {
                if (nota.OsHandle > 0)
                {
                    return "A nota (" + handleNota.ToString() + ") não pode ser cancelada porque possui vinculo com uma OS";
                }
            }

            if (nota.NfOrigem == "P")
            {
                // For notes with origin "P" and model 55, 57 or 65, the statuses CANCELADA,
                // ENVIADA, REJEITADA, ERRO, empty or null all block cancellation; other origins
                // and models skip this check.
                if ((nota.ModeloDocto == 65 || nota.ModeloDocto == 55 || nota.ModeloDocto == 57) && (nota.NfeStatus == "CANCELADA" || nota.NfeStatus == "ENVIADA" || nota.NfeStatus == "REJEITADA" || nota.NfeStatus == "ERRO" || nota.NfeStatus == String.Empty || nota.NfeStatus == null))
                {
                    return "A nota (" + handleNota.ToString() + ") não pode ser cancelada com status atual.";
                }
            }

            if (nota.Foods)
            {
                // Only Foods notes query linked production records.
                IList<FoodsProducaoNota> lstval = new FoodsBLL().ListFoodsProducaoNotaPorNotaVenda(nota.Handle);
                // Any linked production record blocks cancellation.
                if (lstval != null && lstval.Count > 0)
                    return "A nota (" + handleNota.ToString() + ") não pode ser cancelada porque possui lote de produção que precisa ser desfeito.";
            }
            return "";
        }

        public static string getValidarExclusaoFaturamento(int HandleNota, out string MensagemRetorno, bool VerificarDoctoEtetronico, string tipoValidacao)
        {
            // Handle 0 returns an empty message through both the out parameter and the return
            // value, without touching the database.
            if (HandleNota == 0)
            {
                MensagemRetorno = "";
                return MensagemRetorno;
            }

            try
            {
                // This path uses its own EntityManagerBLL session and transaction instead of the
                // shared NHibernateSession.
                EntityManagerBLL em = new EntityManagerBLL("getValidarExclusaoFaturamento", true);
                MensagemRetorno = string.Empty;
                using (NHibernate.ITransaction transaction = em.GetSession().BeginTransaction())
                {
                    try
                    {
                        NHibernate.IQuery queryCancelamento = em.GetSession().GetNamedQuery("p_Validar_Exclusao_Faturamento");
                        queryCancelamento.SetInt32("p_HandleNota", HandleNota);
                        // The bool is bound as an Int16 1 or 0.
                        queryCancelamento.SetParameter("p_DoctoEletronico", Convert.ToInt16(VerificarDoctoEtetronico ? 1 : 0), NHibernate.NHibernateUtil.Int16);
                        queryCancelamento.SetString("p_TipoValidacao", tipoValidacao);
                        queryCancelamento.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Validar_Exclusao_Faturamento).GetConstructors()[0]));

                        IList<p_Validar_Exclusao_Faturamento> lst = queryCancelamento.List<p_Validar_Exclusao_Faturamento>();

                        // Only the first row's p_MensagemRetorno is used; no rows leaves the
                        // message empty.
                        if (lst != null && lst.Count > 0)
                        {
                            MensagemRetorno = lst[0].p_MensagemRetorno;
                        }
                        // The transaction is committed after the message is read, and the return
                        // value always equals MensagemRetorno.
                        transaction.Commit();
                        return MensagemRetorno;
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        // Each of the two catch blocks unwraps one InnerException level, so an
                        // exception E wrapping I1 wrapping I2 reaches the caller as I2.
                        throw (ex.InnerException ?? ex);
                    }
                }
            }
            catch (Exception ex)
            {
                throw (ex.InnerException ?? ex);
            }
        }

        public static string Executar_Cancelamento_Faturamento(bool ApenasSimular, int HandleNota, DateTime DataHora, string Usuario, string Motivo, bool manterVinculoPedido)
        {

            EntityManagerBLL bll = new EntityManagerBLL();
            bll.Clear();
            bll.BeginTransaction();

            try
            {
                NHibernate.IQuery queryCancelamento = NHibernateSession.GetNamedQuery("p_CancelarNota");
                queryCancelamento.SetInt32("p_HandleNota", HandleNota);
                // The cancellation date goes through DateTimeUtil.RemoveHoras before binding,
                // whereas Executar_Cancelamento_OS passes its date unchanged.
                queryCancelamento.SetDateTime("p_DataCancelamento", Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(DataHora));
                queryCancelamento.SetString("p_UsuarioCancelamento", Usuario);
                queryCancelamento.SetString("p_MotivoCancelamento", Motivo);
                queryCancelamento.SetBoolean("p_ManterVinculoPedido", manterVinculoPedido);
                queryCancelamento.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Cancelar_Faturamento).GetConstructors()[0]));

                // The mapped rows are not used; success is signalled only by reaching the return
                // of an empty string.
                List<p_Cancelar_Faturamento> lista = queryCancelamento.List<p_Cancelar_Faturamento>() as List<p_Cancelar_Faturamento>;

                // A simulation rolls back, so the query's effects are discarded while any error it
                // raises still becomes the returned message.
                if (ApenasSimular) bll.RollBackTransaction();
                else bll.CommitTransaction();

                return "";
            }
            catch (Exception ex)
            {
                bll.RollBackTransaction();
                // Errors are returned, not thrown: the inner exception's message when present,
                // otherwise the exception's own.
                if (ex.InnerException != null) return ex.InnerException.Message;
                return ex.Message;
            }
        }

        /// <summary>
        /// Follows the same flow as Executar_Cancelamento_Faturamento for a service order through
        /// pOS_Cancelar_Faturamento. It has no order-link flag, and the date is bound as given.
        /// </summary>
        public static string Executar_Cancelamento_OS(bool ApenasSimular, int HandleOS, DateTime Data, string Usuario, string Motivo)
        {
            EntityManagerBLL bll = new EntityManagerBLL();
            bll.Clear();
            bll.BeginTransaction();

            try
            {
                NHibernate.IQuery queryCancelamento = NHibernateSession.GetNamedQuery("pOS_Cancelar_Faturamento");
                queryCancelamento.SetInt32("p_HandleOS", HandleOS);
                queryCancelamento.SetDateTime("p_DataCancelamento", Data);
                queryCancelamento.SetString("p_UsuarioCancelamento", Usuario);
                queryCancelamento.SetString("p_MotivoCancelamento", Motivo);
                queryCancelamento.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pOS_Cancelar_Faturamento).GetConstructors()[0]));

                List<pOS_Cancelar_Faturamento> lista = queryCancelamento.List<pOS_Cancelar_Faturamento>() as List<pOS_Cancelar_Faturamento>;

                if (ApenasSimular) bll.RollBackTransaction();
                else bll.CommitTransaction();

                return "";
            }
            catch (Exception ex)
            {
                bll.RollBackTransaction();
                if (ex.InnerException != null) return ex.InnerException.Message;
                return ex.Message;
            }
        }

        public static bool getNFeStatusPermiteManutencao(string nfeStatus)
        {
            // True only for a null or empty status, "ERRO" or "REJEITADA"; the comparisons are
            // case-sensitive.
            return ((string.IsNullOrEmpty(nfeStatus) || nfeStatus == "ERRO") || nfeStatus == "REJEITADA");
        }

        public static string getPathXmlDestinatarioNFe(int handleFilial, Notas nota, string statusNFe)
        {
            string nfeFilePath = "";

            // Imported notes use the path stored in Impnfe and authorized notes build a path under
            // the system folder; any other status returns an empty string.
            if (statusNFe == FaturamentoStatusNFe.IMPORTADA)
            {
                Impnfe impNfe = new NFeBLL().getImpNfePorHandleDestino(nota.Handle);
                if (impNfe != null)
                {
                    nfeFilePath = impNfe.PathArquivoXml;

                    // When the stored file is missing, "_Importados" is inserted before the last
                    // backslash, e.g. C:\Xml\a.xml becomes C:\Xml_Importados\a.xml. A path with no
                    // backslash, or whose only one is at index 0, is left as is, and the rewritten
                    // path is not checked again.
                    if (!File.Exists(nfeFilePath) && !string.IsNullOrEmpty(nfeFilePath))
                    {
                        int posFilePath = nfeFilePath.LastIndexOf('\\');
                        if (posFilePath > 0)
                            nfeFilePath = nfeFilePath.Substring(0, posFilePath) + "_Importados" + nfeFilePath.Substring(posFilePath, nfeFilePath.Length - posFilePath);
                    }
                }
            }
            else if (statusNFe == FaturamentoStatusNFe.AUTORIZADA)
            {
                IList<NotaNfe> nfeList = new NotasBLL().ListNotaNFe(nota);
                // The path is the system path, then Plugins\NFe\XmlDestinatario\, then only the
                // digits of the filial's CgcCpf, a backslash, the first NotaNfe's Chave and
                // "-nfe.xml".
                if (nfeList != null)
                    nfeFilePath = AppConfig.getPathSistema() + @"Plugins\NFe\XmlDestinatario\" +
                                   nota.FilHandle.CgcCpf.RemoverNaoNumericos() + @"\" +
                                   nfeList[0].Chave + @"-nfe.xml";
            }

            return nfeFilePath;
        }
        #endregion

        #region Simulacao de Cancelamento de Faturamento

        public static string Simular_Cancelamento_Faturamento(int HandleNota, DateTime DataHora)
        {
            // A fixed user "admin", a fixed motive and manterVinculoPedido false are passed.
            // Because the run is rolled back, an empty result only means the query ran without
            // error.
            return Executar_Cancelamento_Faturamento(true, HandleNota, DataHora, "admin", "simulação cancelamento", false);
        }
        #endregion

        public static bool getAgruparItensFaturarPedidoF6()
        {
            //AGRUPAR_ITENS_FATURAR_PEDIDO_F6
            string parametro = new ParametrosBLL().getValorParametro("FATURAMENTO", "AGRUPAR_ITENS_FATURAR_PEDIDO_F6");
            // The value is upper-cased before being compared with "SIM", so any casing turns the
            // option on and any other value turns it off.
            return parametro.ToUpper() == "SIM";
        }

        public static bool getPermitirMudarTipoNota()
        {
            // Uses the same case-insensitive "SIM" test as getAgruparItensFaturarPedidoF6, as does
            // getPermitirPrecoPorPessoa.
            string parametro = new ParametrosBLL().getValorParametro("FATURAMENTO", "PERMITIR_MUDAR_TIPONOTA");
            return parametro.ToUpper() == "SIM";
        }

        public static bool getPermitirPrecoPorPessoa()
        {
            string parametro = new ParametrosBLL().getValorParametro("FATURAMENTO", "PERMITIR_PRECO_POR_PESSOA");
            return parametro.ToUpper() == "SIM";
        }

        public static String getConverterFretePedidoParaFreteNota(String fretePedido)
        {
            // Maps CIF, FOB, TER and SEF to 1, 2, 3 and 9; any other value, including null, also
            // maps to 9.
            if (fretePedido == "CIF") return "1";
            else if (fretePedido == "FOB") return "2";
            else if (fretePedido == "TER") return "3";
            else if (fretePedido == "SEF") return "9";
            else return "9";
        }

        public static String getConverterFreteNotaParaFretePedido(String freteNota)
        {
            // Reverses the mapping, but unknown codes fall back to CIF, so "XYZ" goes to "9" and
            // then to "SEF", while an unknown note code "5" becomes "CIF".
            if (freteNota == "1") return "CIF";
            else if (freteNota == "2") return "FOB";
            else if (freteNota == "3") return "TER";
            else if (freteNota == "9") return "SEF";
            else return "CIF";
        }

        public static void Excluir_Faturamento_Homologacao(int handleNota, int modeloDocto)
        {
            // The query runs inside a transaction that is committed once it returns, and its rows
            // are discarded. Failures roll back and rethrow the inner exception when present.
            EntityManagerBLL bll = new EntityManagerBLL();
            bll.Clear();
            bll.BeginTransaction();

            try
            {
                NHibernate.IQuery queryCancelamento = NHibernateSession.GetNamedQuery("p_Excluir_Faturamento_Homologacao");
                queryCancelamento.SetInt32("p_HandleNota", handleNota);
                queryCancelamento.SetInt32("p_ModeloDocto", modeloDocto);
                queryCancelamento.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Excluir_Faturamento_Homologacao).GetConstructors()[0]));

                List<p_Excluir_Faturamento_Homologacao> lista = queryCancelamento.List<p_Excluir_Faturamento_Homologacao>() as List<p_Excluir_Faturamento_Homologacao>;

                bll.CommitTransaction();
            }
            catch (Exception ex)
            {
                bll.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
        }

        /// <summary>
        /// Binds origin, origin handle, target management group and user to p_AlterarGrupoGerencial
        /// inside a transaction. The mapped rows are discarded, and failures roll back and rethrow
        /// the inner exception when present.
        /// </summary>
        public static void AlterarGrupoGerencial(int origem, int handleOrigem, int handleGrupoGerencial, string usuario)
        {
            EntityManagerBLL bll = new EntityManagerBLL();
            bll.Clear();
            bll.BeginTransaction();

            try
            {
                NHibernate.IQuery queryExecute = NHibernateSession.GetNamedQuery("p_AlterarGrupoGerencial");
                queryExecute.SetInt32("p_Origem", origem);
                queryExecute.SetInt32("p_HandleOrigem", handleOrigem);
                queryExecute.SetInt32("p_HandleGrupoGerencial", handleGrupoGerencial);
                queryExecute.SetString("p_Usuario", usuario);

                queryExecute.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_AlterarGrupoGerencial).GetConstructors()[0]));

                List<p_AlterarGrupoGerencial> lista = queryExecute.List<p_AlterarGrupoGerencial>() as List<p_AlterarGrupoGerencial>;

                bll.CommitTransaction();
            }
            catch (Exception ex)
            {
                bll.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
        }
    }
}
