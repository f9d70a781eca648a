/*
 * Service layer for financial documents (Recpag rows whose Conta is "Pagar" or "Receber"). It
 * reads documents, their movements, cost-centre splits (rateios), blocks, payment batches and
 * substitution records through EntityManagerBLL, EntityManagerNHibernate or ICriteria on the
 * shared NHibernateSession, and it hands most writes to named queries or stored procedures.
 * Named-query results are built through the first constructor of each result type. Editing flows
 * first stage data in the temporary tables (TempFinanceiro and its movements, installments and
 * splits). They then pass the temp handle to a query that generates the real document, or copy the
 * temp rows back over the real ones. Most query wrappers rethrow the inner exception, and methods
 * that open a transaction roll it back before rethrowing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Globalization;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO.Financeiro;
using Zalneren.Entity.Functions;
using Zalneren.Entity.Procedures;
using Zalneren.Component.Infra.Util;
using NHibernate;
using NHibernate.Criterion;
using System.Data.SqlClient;
using NHibernate.Transform;
using System.Text;
using Zalneren.Component.Infra.Extensions;

namespace Zalneren.BLL
{
    /// <summary>
    /// The class has no fields, so instances hold no state and are interchangeable. Instance and
    /// static methods alike create their own entity managers on every call, which is why the code
    /// freely writes new FinanceiroBLL() to reach a sibling method.
    /// </summary>
    public class FinanceiroBLL
    {
        #region Gerais

        /// <summary>
        /// Every access asks NHibernateSessionManager.Instance for the session. All the named-query
        /// and criteria methods below build and run their queries on the session it returns.
        /// </summary>
        private static ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        /// <summary>
        /// Returns the generation settings for one pair of note type and document type. This
        /// wrapper has no try/catch, so any NHibernate exception reaches the caller as thrown, not
        /// unwrapped to its inner exception as in the other query wrappers.
        /// </summary>
        public static List<f_RetornarConfigGerarFinanceiro> GetConfig(int handleTipoNota, int handleTipoDocumento)
        {
            var query = NHibernateSession.GetNamedQuery("f_RetornarConfigGerarFinanceiro");
            query.SetInt32("p_TipoNota", handleTipoNota);
            query.SetInt32("p_TipoDocumento", handleTipoDocumento);
            // AliasToBeanConstructorResultTransformer passes each result row's values to the given
            // constructor by position. The column order returned by the named query must therefore
            // match the parameter order of the first constructor of the result type. The same rule
            // holds for every named query in this class.
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_RetornarConfigGerarFinanceiro).GetConstructors()[0]));

            return query.List<f_RetornarConfigGerarFinanceiro>() as List<f_RetornarConfigGerarFinanceiro>;
        }

        /// <summary>
        /// Runs the named query that removes the movements generated for the note whose handle is
        /// given. It returns the rows that query yields.
        /// </summary>
        public static IList<p_Excluir_Movimentacao_Nota> Excluir_Movimentacao_Nota(int handleNota)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("p_Excluir_Movimentacao_Nota");
                query.SetInt32("p_HandleNota", handleNota);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Excluir_Movimentacao_Nota).GetConstructors()[0]));

                return query.List<p_Excluir_Movimentacao_Nota>() as List<p_Excluir_Movimentacao_Nota>;
            }
            catch (Exception ex)
            {
                // When NHibernate wraps a database error, the wrapped exception is thrown in its
                // place, so callers see the underlying error. Without an inner exception the
                // original is rethrown with throw. The same pattern repeats in the other wrappers.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Runs the named query that generates the financial documents for a note. The user name is
        /// recorded by that query.
        /// </summary>
        public static IList<p_Gerar_Financeiro_Nota> Gerar_Financeiro_Nota(int handleNota, string usuario)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("p_Gerar_Financeiro_Nota");
                query.SetInt32("p_HandleNota", handleNota);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Financeiro_Nota).GetConstructors()[0]));

                return query.List<p_Gerar_Financeiro_Nota>() as List<p_Gerar_Financeiro_Nota>;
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
        /// Returns every document whose NtaHandle is the given note. An empty result is turned into
        /// null, so callers test for null, not for Count == 0.
        /// </summary>
        public IList<Recpag> ListFinanceiroNota(Notas nta)
        {
            var manager = new EntityManagerNHibernate();
            IList<Recpag> retorno;
            retorno = manager.List<Recpag>(Restrictions.Eq("NtaHandle", nta));

            if (retorno.Count > 0)
                return retorno;
            return null;
        }

        /// <summary>
        /// Returns documents of the given notes that still have a positive Saldo. A null or empty
        /// note list returns null before any query runs, and so does a query with no matches.
        /// </summary>
        public IList<Recpag> ListFinanceirosComSaldoDasNotas(IList<Notas> listNotas)
        {
            if (listNotas == null || listNotas.Count == 0)
                return null;

            var manager = new EntityManagerBLL();
            string listId = "";

            // Builds a comma-joined list of note handles. For handles 10 and 12 this gives
            // "10,12,", the Substring drops the trailing comma, and Split yields the strings "10"
            // and "12" for the In restriction.
            foreach (Notas nota in listNotas)
                listId += nota.Handle + ",";

            string[] notasstr = listId.Substring(0, listId.Length - 1).Split(',');

            IList<Recpag> retorno;
            retorno = new EntityManagerNHibernate().List<Recpag>(Restrictions.In("NtaHandle", notasstr), Restrictions.Gt("Saldo", 0M));

            if (retorno.Count > 0)
                return retorno;
            return null;
        }

        /// <summary>
        /// Movements of one document. The query result is materialised with ToList so its Count can
        /// be checked, and null stands for none.
        /// </summary>
        public IList<Movimentos> ListMovimentosPorFinanceiro(Recpag recpag)
        {
            var manager = new EntityManagerBLL();
            List<Movimentos> retorno = manager.Consultar<Movimentos>(x => x.RPHandle == recpag).ToList();

            return retorno.Count > 0 ? retorno : null;
        }

        public Recpag LoadFinanceiro(int handle)
        {
            return new EntityManagerNHibernate().Load<Recpag>(handle);
        }

        /// <summary>
        /// Looks up the cheque record whose Handle equals the document's Handle, so a cheque shares
        /// the handle of its document. Only the first match is returned, or null.
        /// </summary>
        public RpCheque ListChequePorFinanceiro(Recpag recpag)
        {
            var manager = new EntityManagerNHibernate();
            IList<RpCheque> retorno;
            retorno = manager.List<RpCheque>(Restrictions.Eq("Handle", recpag.Handle));

            if (retorno.Count > 0)
                return retorno[0];
            return null;
        }

        /// <summary>
        /// Splits (Rateios) attached to one movement, or null when there are none.
        /// </summary>
        public IList<Rateios> ListRateiosPorMovimento(Movimentos movimentos)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Rateios>(x => x.MovHandle == movimentos).ToList();

            return retorno.Count > 0 ? retorno : null;
        }

        /// <summary>
        /// Finds the bank movements tied to the given movement. It loads the movement, collects the
        /// MbaHandle handles of every movement that shares its MbaHandle, then loads the MovBanco
        /// rows with those handles. Movements with a null MbaHandle are excluded by the first
        /// filter.
        /// </summary>
        public IList<MovBanco> ListMovimentacaoBancariaPorMovto(int handleMovto)
        {
            var movimento = getMovimentoPorHandle(handleMovto);
            var manager = new EntityManagerBLL();

            var listMovimentoBco = manager.Consultar<Movimentos>(x => x.MbaHandle != null && x.MbaHandle == movimento.MbaHandle).Select(m => m.MbaHandle.Handle).ToList();
            // Contains on the collected handle list becomes an IN filter, so repeated handles from
            // several movements still yield each MovBanco once.
            var MovimentoBcoCompleto = manager.Consultar<MovBanco>(c => listMovimentoBco.Contains(c.Handle)).ToList();

            return MovimentoBcoCompleto.Count > 0 ? MovimentoBcoCompleto : null;
        }

        /// <summary>
        /// True when at least one movement of the document has Contabilizado equal to 1. The check
        /// looks only at that flag, not at the movement type or operation.
        /// </summary>
        public bool ValidaInclusaoPrevisao(Recpag financeiro)
        {
            var manager = new EntityManagerBLL();

            var retornoMovimento = manager.Consultar<Movimentos>(c => c.RPHandle == financeiro && c.Contabilizado == 1).ToList();

            return retornoMovimento.Count > 0;
        }
        #endregion

        #region Bloqueio e Liberação

        /// <summary>
        /// Records a block or release event and sets the document's Bloqueado flag to operacao,
        /// both in one transaction. getPermitePrepararBaixa treats Bloqueado == 1 as blocked, so
        /// the caller chooses the meaning through operacao.
        /// </summary>
        public void SetBloqueioLiberacao(MotivoBloqueio motivo, int financeiro, DateTime data, string observacao, string usuario, int operacao)
        {
            var manager = new EntityManagerNHibernate();
            Recpag recpag = manager.Load<Recpag>(financeiro);
            Bloqueios bloqueio = new Bloqueios();

            try
            {
                // The new BLOQUEIOS handle is taken before the transaction begins. A rollback
                // therefore does not return that number to the handle generator.
                int Handle = new HandleBLL().GeraHandle("BLOQUEIOS", 1);
                manager.BeginTransaction();

                bloqueio.Handle = Handle;
                bloqueio.Data = data;
                bloqueio.MtbHandle = motivo;
                bloqueio.RPHandle = recpag;
                bloqueio.Usuario = usuario;
                // The event row is saved first and the document update follows. Both are committed
                // together, or the catch rolls both back.
                manager.SaveAutoTransaction(bloqueio);

                recpag.Bloqueado = operacao;
                manager.UpdateAutoTransaction(recpag, financeiro);

                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                throw ex;
            }
        }

        /// <summary>
        /// Returns the first block event of the document as the query returns it. No ordering is
        /// applied, so with several events which one comes back is up to the database. Returns null
        /// when there is none.
        /// </summary>
        public Bloqueios ListBloqueioFinanceiro(int handlefinanceiro)
        {
            var manager = new EntityManagerNHibernate();
            IList<Bloqueios> retorno;
            retorno = manager.List<Bloqueios>(Restrictions.Eq("RPHandle.Handle", handlefinanceiro));

            if (retorno.Count > 0)
                return retorno[0];
            return null;
        }

        #endregion

        #region Baixas de Contas

        /// <summary>
        /// Asks the database for the interest on an amount between the due date and the base date.
        /// It passes the surcharge rule handle and the late-payment percentage. getValorJurosRP
        /// reads the first row of the result.
        /// </summary>
        private static List<_VlrJuro> ConsultaFinVlrJuro(int handleAcrescimo, decimal valor, DateTime database, DateTime vencimento, decimal porcMora)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("_VlrJuro");
                query.SetInt32("Acrescimo", handleAcrescimo);
                query.SetDecimal("Valor", valor);
                query.SetDateTime("DataBase", database);
                query.SetDateTime("Vencimento", vencimento);
                query.SetDecimal("PorcMora", porcMora);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(_VlrJuro).GetConstructors()[0]));

                return query.List<_VlrJuro>() as List<_VlrJuro>;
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
        /// Asks the database for the fine. Besides the amount and dates, it passes the interest
        /// already computed and the document's fine percentage and fine days. getValorMultaRP reads
        /// the first row of the result.
        /// </summary>
        private static List<_VlrMulta> ConsultaFinVlrMulta(int handleAcrescimo, decimal valor, DateTime database, DateTime vencimento, decimal valorJuro,
                                                           decimal rpPorcMulta, int rpDiasMulta)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("_VlrMulta");
                query.SetInt32("Acrescimo", handleAcrescimo);
                query.SetDecimal("Valor", valor);
                query.SetDateTime("DataBase", database);
                query.SetDateTime("Vencimento", vencimento);
                query.SetDecimal("ValorJuro", valorJuro);
                query.SetDecimal("RPPorcMulta", rpPorcMulta);
                query.SetInt32("RPDiasMulta", rpDiasMulta);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(_VlrMulta).GetConstructors()[0]));

                return query.List<_VlrMulta>() as List<_VlrMulta>;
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
        /// Asks the database for the discount on an amount for the base date against the due date,
        /// under the given surcharge rule. getValorDescontoRP reads the first row.
        /// </summary>
        private static List<_VlrDesconto> ConsultaFinVlrDesconto(int acrescimo, decimal valor, DateTime database, DateTime vencimento)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("_VlrDesconto");
                query.SetInt32("Acrescimo", acrescimo);
                query.SetDecimal("Valor", valor);
                query.SetDateTime("DataBase", database);
                query.SetDateTime("Vencimento", vencimento);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(_VlrDesconto).GetConstructors()[0]));

                return query.List<_VlrDesconto>() as List<_VlrDesconto>;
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
        /// Creates or updates a payment batch entry through the stored procedure
        /// pFinanceiro_RecpagLote_Gerar, using a plain ADO command from OsBLL.Comando. It returns
        /// the batch handle the procedure writes to its output parameter. Unlike the named-query
        /// wrappers, exceptions are not unwrapped here.
        /// </summary>
        public static int RecPagLote_Gerar(int rpltHandle, int rpHandle, string tipo, DateTime data, DateTime dtImpressaoCheque, int banHandle,
                                           int fpgtoHandle, decimal vlrBaixa, decimal vlrCorrecao, decimal vlrJuro, decimal vlrMulta, decimal vlrDesc,
                                           decimal totBaixa, int hisHandle, string hisComplemento, string usuario)
        {
            var Dados = OsBLL.Comando();
            Dados.CommandText = "pFinanceiro_RecpagLote_Gerar";
            Dados.CommandType = CommandType.StoredProcedure;
            Dados.CommandTimeout = NHibernateSessionManager.CommandTimeout;

            GeradorHandle.Parametro(Dados, "@p_RPLT_HANDLE", DbType.Int32, rpltHandle);
            GeradorHandle.Parametro(Dados, "@p_RPG_HANDLE", DbType.Int32, rpHandle);
            // Text parameters get fixed sizes (11, 180 and 20), which must match the procedure's
            // declared lengths. A longer value may be cut off or rejected by the provider.
            GeradorHandle.Parametro(Dados, "@p_TIPO", DbType.AnsiString, tipo).Size = 11;
            GeradorHandle.Parametro(Dados, "@p_DATA", DbType.Date, data);
            GeradorHandle.Parametro(Dados, "@p_DATA_IMPRESSAO_CHEQUE", DbType.Date, dtImpressaoCheque);
            GeradorHandle.Parametro(Dados, "@p_BAN_HANDLE", DbType.Int32, banHandle);
            GeradorHandle.Parametro(Dados, "@p_FPGTO_HANDLE", DbType.Int32, fpgtoHandle);
            GeradorHandle.Parametro(Dados, "@p_VLR_BAIXA", DbType.Decimal, vlrBaixa);
            GeradorHandle.Parametro(Dados, "@p_VLR_CORRECAO", DbType.Decimal, vlrCorrecao);
            GeradorHandle.Parametro(Dados, "@p_VLR_JURO", DbType.Decimal, vlrJuro);
            GeradorHandle.Parametro(Dados, "@p_VLR_MULTA", DbType.Decimal, vlrMulta);
            GeradorHandle.Parametro(Dados, "@p_VLR_DESC", DbType.Decimal, vlrDesc);
            GeradorHandle.Parametro(Dados, "@p_TOTAL_BAIXA", DbType.Decimal, totBaixa);
            GeradorHandle.Parametro(Dados, "@p_HIS_HANDLE", DbType.Int32, hisHandle);
            GeradorHandle.Parametro(Dados, "@p_HIS_COMPLEMENTO", DbType.AnsiString, hisComplemento).Size = 180;
            GeradorHandle.Parametro(Dados, "@p_USUARIO", DbType.AnsiString, usuario).Size = 20;

            // The output parameter starts with no value, and the procedure fills it. It is read
            // only after ExecuteNonQuery returns.
            GeradorHandle.Parametro(Dados, "@p_RPLT_HANDLE_RET", DbType.Int32, null).Direction = ParameterDirection.Output;
            Dados.ExecuteNonQuery();
            // A returned handle below 1 means no batch was produced. In that case a bare Exception
            // with no message is thrown, not a value returned.
            if ((int)Dados.Parameters["@p_RPLT_HANDLE_RET"].Value >= 1)
                return (int)Dados.Parameters["@p_RPLT_HANDLE_RET"].Value;
            throw new Exception();
        }


        /// <summary>
        /// Payments (Baixas) belonging to one batch, or null when there are none.
        /// </summary>
        public IList<Baixas> ListBaixasPorRecPagLote(RecpagLote recpagLote)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Baixas>(x => x.RpltHandle == recpagLote).ToList();

            return retorno.Count > 0 ? retorno : null;
        }

        /// <summary>
        /// Runs the check for whether a document is already prepared for payment.
        /// getPermitePrepararBaixa treats a Retorno above zero in the first row as already
        /// prepared.
        /// </summary>
        public static List<fFinanceiro_ValidaDoctoPreparado> ValidaDoctoPreparado(int handlefinanceiro)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("fFinanceiro_ValidaDoctoPreparado");
                query.SetInt32("R_P_HANDLE", handlefinanceiro);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fFinanceiro_ValidaDoctoPreparado).GetConstructors()[0]));

                return query.List<fFinanceiro_ValidaDoctoPreparado>() as List<fFinanceiro_ValidaDoctoPreparado>;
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
        /// Gets the amount written out in words from the database. The query takes the currency
        /// name in singular and plural and a gender marker string.
        /// </summary>
        public static List<_VlrExtenso> ValorExtenso(decimal valor, string moeda, string moedas, string masc_fem)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("_VlrExtenso");
                query.SetDecimal("Valor", valor);
                query.SetString("Moeda", moeda);
                query.SetString("Moedas", moedas);
                query.SetString("Masc_Fem", masc_fem);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(_VlrExtenso).GetConstructors()[0]));

                return query.List<_VlrExtenso>() as List<_VlrExtenso>;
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

        #region Inclusão/Alteração de Financeiro

        /// <summary>
        /// Runs the accounting posting for a branch, date range and origin, optionally restricted
        /// to one document handle. The user name is passed along to the query.
        /// </summary>
        public static List<f_Contabilizacao> ExecutaContabilizacao(int lgfilial, DateTime dataI, DateTime dataF, string origem, int recpag, string usuario)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("f_Contabilizacao");
                query.SetInt32("LG_Filial", lgfilial);
                query.SetDateTime("DataI", dataI);
                query.SetDateTime("DataF", dataF);
                query.SetString("Origem", origem);
                query.SetInt32("R_P_HANDLE", recpag);
                query.SetString("Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_Contabilizacao).GetConstructors()[0]));

                return query.List<f_Contabilizacao>() as List<f_Contabilizacao>;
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
        /// Date of the document's earliest movement. This expects at least one movement: with none,
        /// FirstOrDefault yields null and reading Data throws.
        /// </summary>
        public DateTime getMenorDataMovimentos(Recpag financeiro)
        {
            var manager = new EntityManagerBLL();
            DateTime retorno;

            retorno = manager.Consultar<Movimentos>(c => c.RPHandle == financeiro).OrderBy(o => o.Data).FirstOrDefault().Data;

            return retorno;
        }

        /// <summary>
        /// Date of the document's latest movement, found by descending order. It has the same
        /// requirement of at least one movement.
        /// </summary>
        public DateTime getMaiorDataMovimentos(Recpag financeiro)
        {
            var manager = new EntityManagerBLL();
            DateTime retorno;

            retorno = manager.Consultar<Movimentos>(c => c.RPHandle == financeiro).OrderByDescending(o => o.Data).FirstOrDefault().Data;

            return retorno;
        }

        /// <summary>
        /// Next sequence number for a temporary document's movements: the highest Sequencia plus
        /// one, so 3 gives 4. At least one temp movement must exist, since FirstOrDefault would
        /// otherwise be null.
        /// </summary>
        public short getProximaSequenciaTempMovimentos(TempFinanceiro tempFin)
        {
            var manager = new EntityManagerBLL();
            short retorno;

            retorno = manager.Consultar<TempFinanceiroMovto>(c => c.FinHandle == tempFin).OrderByDescending(o => o.Sequencia).FirstOrDefault().Sequencia;
            retorno++;

            return retorno;
        }

        /// <summary>
        /// Deletes one payment batch inside a transaction and returns true. Failures throw after
        /// rollback, so false is never returned.
        /// </summary>
        public bool ExcluirRecPag_Lote(int handle)
        {
            var manager = new EntityManagerBLL();

            try
            {
                // The batch is loaded through a separate EntityManagerBLL instance, and the delete
                // and transaction run on manager.
                RecpagLote recpaglote = new EntityManagerBLL().Load<RecpagLote>(handle);

                manager.BeginTransaction();

                manager.Delete(recpaglote);

                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

            return true;
        }

        /// <summary>
        /// Same load-then-delete flow as ExcluirRecPag_Lote, for one payment (Baixas) row.
        /// </summary>
        public bool ExcluirBaixas(int handle)
        {
            var manager = new EntityManagerBLL();

            try
            {
                Baixas baixas = new EntityManagerBLL().Load<Baixas>(handle);

                manager.BeginTransaction();

                manager.Delete(baixas);

                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

            return true;
        }

        /// <summary>
        /// Temporary movements of one temporary document, or null when there are none.
        /// </summary>
        public IList<TempFinanceiroMovto> ListTempMovimentosPorFinanceiro(TempFinanceiro recpag)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<TempFinanceiroMovto>(x => x.FinHandle == recpag).ToList();

            return retorno.Any() ? retorno : null;
        }

        /// <summary>
        /// Temporary installments of one temporary document, or null when there are none.
        /// </summary>
        public IList<TempFinanceiroParcela> ListTempParcelasPorFinanceiro(TempFinanceiro recpag)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<TempFinanceiroParcela>(x => x.FinHandle == recpag).ToList();

            return retorno.Any() ? retorno : null;
        }

        /// <summary>
        /// Brings the stored temporary installments in line with the list built on screen, position
        /// by position. It adds, deletes and updates rows so the stored list ends with the same
        /// length and values as the screen list. Always returns true; failures surface as
        /// exceptions.
        /// </summary>
        public static bool setSalvarListaParcelas(TempFinanceiro financeiro, IList<p_Gera_Parcelas> listParcTela,
                                                  IList<TempFinanceiroParcela> listParcBanco)
        {
            // A null stored list counts as empty, so every screen installment is inserted.
            if (listParcBanco == null)
                listParcBanco = new List<TempFinanceiroParcela>();

            // Rows at positions below this count already exist in the database and are updated.
            // Rows at or above it were created here and are inserted. For example, 1 stored row
            // and 3 on screen gives one update and two inserts.
            int qtdExistentes = listParcBanco.Count;
            int aux1 = 0;
            TempFinanceiroParcela parcBanco;

            #region Valida Parcelas

            // No screen list means no installments. Every stored row is deleted, and RemoveAt
            // keeps index 0 pointing at the next row until the list is empty.
            if (listParcTela == null)
            {
                while (aux1 < listParcBanco.Count)
                {
                    new EntityManagerBLL().Delete(listParcBanco[aux1]);
                    listParcBanco.RemoveAt(aux1);
                }
                return true;
            }

            // Grows the stored list with new entities, each given a fresh TempFINANCEIRO_PARCELA
            // handle, until it matches the screen count.
            if (listParcTela.Count > listParcBanco.Count)
            {
                aux1 = 0;
                while (aux1 < listParcTela.Count)
                {
                    if (aux1 >= listParcBanco.Count)
                    {
                        parcBanco = new TempFinanceiroParcela();
                        parcBanco.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_PARCELA", 1);
                        listParcBanco.Add(parcBanco);
                    }
                    aux1++;
                }
            }

            // Shrinks the stored list by deleting rows past the screen count. The index only
            // advances when nothing is removed. With 4 stored and 2 on screen, positions 2 and 3
            // are deleted and the two remaining are updated later.
            if (listParcTela.Count < listParcBanco.Count)
            {
                aux1 = 0;
                while (aux1 < listParcBanco.Count)
                {
                    if (aux1 >= listParcTela.Count)
                    {
                        new EntityManagerBLL().Delete(listParcBanco[aux1]);
                        listParcBanco.RemoveAt(aux1);
                    }
                    else
                    {
                        aux1++;
                    }
                }
            }

            #endregion

            // Both lists now have the same length, so each screen installment is copied onto the
            // stored entity at the same position.
            aux1 = 0;
            p_Gera_Parcelas parcTela;
            while (aux1 < listParcBanco.Count)
            {
                parcTela = listParcTela[aux1];
                parcBanco = listParcBanco[aux1];
                parcBanco.FinHandle = financeiro;
                // A positive installment id is zero-padded to three digits (7 becomes "007"). Zero
                // or a negative id gives an empty string.
                parcBanco.Parcela = parcTela.Id_Parcela > 0 ? parcTela.Id_Parcela.ToString().PadLeft(3, '0') : "";
                parcBanco.Vencimento = parcTela.Vencimento_da_Parcela;
                parcBanco.Data = parcTela.Data;
                parcBanco.Valor = parcTela.Valor_da_Parcela;
                parcBanco.CheBanco = parcTela.ChBanco;
                parcBanco.CheAgencia = parcTela.ChAgencia;
                parcBanco.CheConta = parcTela.ChConta;
                parcBanco.CheCheque = parcTela.ChCheque;
                parcBanco.CheEmitente = parcTela.ChEmitente;
                parcBanco.CheEmitenteCpfCnpj = parcTela.ChEmitenteCpfCnpj;
                parcBanco.CheEmitenteFone = parcTela.ChEmitenteFone;
                aux1++;
            }

            EntityManagerBLL Manager = new EntityManagerBLL();
            for (aux1 = 0; aux1 < listParcBanco.Count; aux1++)
            {
                // Each row is written in its own auto transaction. A failure partway through
                // leaves earlier rows already saved.
                if (aux1 >= qtdExistentes)
                    Manager.InsertAutoTransaction(listParcBanco[aux1]);
                else
                    Manager.UpdateAutoTransaction(listParcBanco[aux1], listParcBanco[aux1].Handle);
            }

            return true;
        }

        /// <summary>
        /// Generates the real financial document from a temporary one. The flags tell the query
        /// whether to delete the temp rows and whether to return the new handle.
        /// </summary>
        public static List<Entity.Procedures.p_Gerar_Financeiro> GerarFinanceiro(int handleTempFin, string usuario, bool apagarTemp, bool retornarHandle)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("p_Gerar_Financeiro");
                query.SetInt32("p_HandleTempFin", handleTempFin);
                query.SetString("p_Usuario", usuario);
                query.SetBoolean("p_ApagarTemp", apagarTemp);
                query.SetBoolean("p_RetornarHandle", retornarHandle);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(Entity.Procedures.p_Gerar_Financeiro).GetConstructors()[0]));

                return query.List<Entity.Procedures.p_Gerar_Financeiro>() as List<Entity.Procedures.p_Gerar_Financeiro>;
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

        #region Substituição de Doctos

        /// <summary>
        /// Runs the substitution of documents: it takes the substitution record, the temp document
        /// holding the new data, and the target document type.
        /// </summary>
        public static List<pFinanceiro_SubstituicaoDoctos_Gerar> GerarSubstituicaoDoctos(int handleRpSubst, int handleTempFin, int handleTpDoc, string usuario)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_SubstituicaoDoctos_Gerar");
                query.SetInt32("p_HandleRpSubst", handleRpSubst);
                query.SetInt32("p_HandleTempFin", handleTempFin);
                query.SetInt32("p_HandleTpDoc", handleTpDoc);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_SubstituicaoDoctos_Gerar).GetConstructors()[0]));

                return query.List<pFinanceiro_SubstituicaoDoctos_Gerar>() as List<pFinanceiro_SubstituicaoDoctos_Gerar>;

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
        /// Undoes a document substitution. ExcluirFinanceiro calls it with code 0 when the document
        /// being deleted belongs to a substitution.
        /// </summary>
        public static IList<pFinanceiro_SubstituicaoDoctos_Desfazer> DesfazerSubstituicaoDoctos(int handleRpSubst, int codigoRpSubst)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_SubstituicaoDoctos_Desfazer");
                query.SetInt32("p_HandleRpSubst", handleRpSubst);
                query.SetInt32("p_CodigoRpSubst", codigoRpSubst);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_SubstituicaoDoctos_Desfazer).GetConstructors()[0]));

                return query.List<pFinanceiro_SubstituicaoDoctos_Desfazer>() as List<pFinanceiro_SubstituicaoDoctos_Desfazer>;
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
        /// Lists documents with a positive balance that are candidates for substitution. Every
        /// filter is optional and only added when given, and the result is ordered by Handle.
        /// </summary>
        public IList<Recpag> ListRecpagSubstituicao(string conta, ICollection tiposDoc, Pessoas pessoa, ICollection filiais, DateTime? dtEmiIni, DateTime? dtEmiFim, DateTime? dtVctoIni, DateTime? dtVctoFim, string nrDoctoIni, string nrDoctoFim, string nrNotaIni, string nrNotaFim, string cargaIni, string cargaFim)
        {
            // Clearing the session first makes the criteria return fresh rows, not entities
            // already held in the session cache.
            NHibernateSession.Clear();
            ICriteria criteria = NHibernateSession.CreateCriteria<Recpag>();

            if (!string.IsNullOrEmpty(conta))
                criteria.Add(Restrictions.Eq("Conta", conta));

            if (tiposDoc != null)
                criteria.Add(Restrictions.In("TpdocHandle", tiposDoc));

            if (pessoa != null)
                criteria.Add(Restrictions.Eq("PesHandle", pessoa));

            if (filiais != null)
                criteria.Add(Restrictions.In("FilHandle", filiais));

            if (dtEmiIni != null)
                criteria.Add(Restrictions.Ge("DataEmissao", dtEmiIni));

            if (dtEmiFim != null)
                criteria.Add(Restrictions.Le("DataEmissao", dtEmiFim));

            if (dtVctoIni != null)
                criteria.Add(Restrictions.Ge("DtVenc", dtVctoIni));

            if (dtVctoFim != null)
                criteria.Add(Restrictions.Le("DtVenc", dtVctoFim));

            // Document and note numbers are strings, so their ranges compare as text. A range from
            // "10" to "9" matches nothing, and "100" falls between "10" and "2".
            if (!string.IsNullOrEmpty(nrDoctoIni))
                criteria.Add(Restrictions.Ge("Documento", nrDoctoIni));

            if (!string.IsNullOrEmpty(nrDoctoFim))
                criteria.Add(Restrictions.Le("Documento", nrDoctoFim));

            if (!string.IsNullOrEmpty(nrNotaIni))
                criteria.Add(Restrictions.Ge("NotaNumero", nrNotaIni));

            if (!string.IsNullOrEmpty(nrNotaFim))
                criteria.Add(Restrictions.Le("NotaNumero", nrNotaFim));

            // Load numbers arrive as text and are converted to int. Input that is not a number
            // throws FormatException before the query runs.
            if (!string.IsNullOrEmpty(cargaIni))
                criteria.Add(Restrictions.Ge("CarHandle", Convert.ToInt32(cargaIni)));

            if (!string.IsNullOrEmpty(cargaFim))
                criteria.Add(Restrictions.Le("CarHandle", Convert.ToInt32(cargaFim)));

            // Documents without a remaining balance are always excluded, whatever filters are
            // given.
            criteria.Add(Restrictions.Gt("Saldo", 0M));

            criteria.AddOrder(Order.Asc("Handle"));

            return criteria.List<Recpag>();
        }

        /// <summary>
        /// Splits the amount to be substituted of each selected document (AuxProc == "SIM") across
        /// that document's value-bearing movements, in proportion to each movement's value. It
        /// returns one RpSubstituicaoMovto per movement.
        /// </summary>
        public IList<RpSubstituicaoMovto> getListMovimentosSubstituicao(IList<Recpag> listRecpag)
        {
            IList<RpSubstituicaoMovto> listSubstMovto = new List<RpSubstituicaoMovto>();
            // Only movements of these three types carry the document's value. Other types, such as
            // abatements, are left out of the split.
            List<string> tipos = new List<string>() { "Documento", "Retenção", "Enc.Cta" };
            try
            {
                var listRecpagSubstituir = listRecpag.Where(y => y.AuxProc == "SIM").ToList();
                foreach (var recpag in listRecpagSubstituir)
                {
                    ICriteria criteria = NHibernateSession.CreateCriteria<Movimentos>();
                    criteria.Add(Restrictions.Eq("RPHandle.Handle", recpag.Handle));

                    var listMovimentos = criteria.List<Movimentos>();
                    // The anonymous projection is lazy, so Count and the foreach each enumerate
                    // the loaded movement list. That list is already in memory, so no second query
                    // is made.
                    var movtos = listMovimentos.Where(p => tipos.Contains(p.Tipo))
                        .Select(p => new { p.Handle, p.LgPctaHandleFin, p.LgPctaHandle, p.Valor });

                    decimal qtdMovtos = movtos.Count();

                    decimal saldo = 0;
                    int count = 0;
                    foreach (var movto in movtos)
                    {
                        count++;
                        // Multiplying by 100 and then dividing by 100 cancels out, so this is the
                        // movement's share of the document value. A movement of 100 in a document
                        // of 300 gives 0.3333…
                        var percentual = movto.Valor * 100 / recpag.Valor / 100;
                        // Each share is rounded to cents. With _SaldoSubstituir 100 and movements
                        // 100 and 200 of a 300 document, the first share is 33.33.
                        var saldoPercentual = decimal.Round(percentual * recpag._SaldoSubstituir, 2);

                        // The last movement takes whatever is left, not its rounded share. The
                        // second movement above gets 100 − 33.33 = 66.67, so the parts always add
                        // up exactly to _SaldoSubstituir.
                        if (count == qtdMovtos)
                            saldoPercentual = recpag._SaldoSubstituir - saldo;
                        else
                            saldo += saldoPercentual;

                        RpSubstituicaoMovto itemList = new RpSubstituicaoMovto();
                        itemList.MovHandle = movto.Handle;
                        itemList.LgPctaHandleFin = movto.LgPctaHandleFin;
                        itemList.LgPctaHandle = movto.LgPctaHandle;
                        itemList.Valor = saldoPercentual;

                        listSubstMovto.Add(itemList);
                    }
                }
                return listSubstMovto;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Merges the per-movement split into one temporary movement per pair of financial and
        /// accounting account, with the values summed. It then fills the common fields from the
        /// temp document.
        /// </summary>
        public IList<TempFinanceiroMovto> getListMovimentosAgrupados(IList<RpSubstituicaoMovto> listSubstMovto, 
                                                    TempFinanceiro tempFin)
        {
            IList<TempFinanceiroMovto> listTempMovimentos = new List<TempFinanceiroMovto>();

            try
            {
                // Grouping key is the account pair. Items (A,B,10), (A,B,5) and (A,C,7) become
                // (A,B,15) and (A,C,7).
                var cta = listSubstMovto.GroupBy(p => new { p.LgPctaHandleFin, p.LgPctaHandle })
                            .Select(g => new { g.Key.LgPctaHandleFin, g.Key.LgPctaHandle, Valor = g.Sum(p => p.Valor) });

                foreach (var mov in cta)
                {
                    TempFinanceiroMovto movto = new TempFinanceiroMovto();
                    movto.LgPctaHandleFin = mov.LgPctaHandleFin;
                    movto.LgPctaHandle = mov.LgPctaHandle;
                    movto.Valor = mov.Valor;

                    listTempMovimentos.Add(movto);
                }

                listTempMovimentos = AtualizarCamposTempFinMovtos(listTempMovimentos, tempFin);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return listTempMovimentos;
        }

        /// <summary>
        /// Stamps every temp movement with the header data of the temp document. Type, sequence and
        /// posting mode are forced to "Documento", 1 and "Dobrada", whatever they held before.
        /// </summary>
        public IList<TempFinanceiroMovto> AtualizarCamposTempFinMovtos(IList<TempFinanceiroMovto> listTempFinMov,
                                                                        TempFinanceiro tempFin)
        {
            foreach (TempFinanceiroMovto tempFinanceiroMovto in listTempFinMov)
            {
                tempFinanceiroMovto.FinHandle = tempFin;
                tempFinanceiroMovto.TpDocHandle = tempFin.TpDocHandle;
                tempFinanceiroMovto.PesHandle = tempFin.PesHandle;
                tempFinanceiroMovto.HisHandle = tempFin.HisHandle;
                tempFinanceiroMovto.HisComplemento = tempFin.HisComplemento;
                tempFinanceiroMovto.Data = tempFin.Data;
                tempFinanceiroMovto.Origem = tempFin.Origem;
                tempFinanceiroMovto.NaoContabiliza = false;
                tempFinanceiroMovto.Partida = "Dobrada";
                tempFinanceiroMovto.Tipo = "Documento";
                tempFinanceiroMovto.Sequencia = 1;
                // Looks up operation code 1 once per movement, so a list of n movements issues n
                // identical queries. A null result is stored if no such operation exists.
                tempFinanceiroMovto.Operacao = getOperacaoPorCodigo(1);
            }

            return listTempFinMov;
        }

        /// <summary>
        /// Writes a whole substitution draft to the temp tables: the header first, then its
        /// movements, installments and splits, each with a freshly generated handle. Returns the
        /// new temp header handle.
        /// </summary>
        public int SubstDoctos_SalvarTemporarias(TempFinanceiro tempFin,
                                                IList<TempFinanceiroMovto> listTempFinMov,
                                                IList<p_Gera_Parcelas> parcelas, IList<Recpag> listRecPag)
        {

            // The header gets a new handle on every call, even if tempFin already had one, so
            // calling twice creates two temp documents.
            tempFin.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO", 1);
            // Missing issue and entry dates default to the document date.
            tempFin.DataEmissao = (!tempFin.DataEmissao.HasValue) ? tempFin.Data : tempFin.DataEmissao;
            tempFin.DataLanc = (!tempFin.DataLanc.HasValue) ? tempFin.Data : tempFin.DataLanc;

            var entityManager = new EntityManagerBLL();
            // The session is cleared before each insert, so entities saved earlier are detached
            // and later inserts do not flush them again.
            entityManager.Clear();
            entityManager.InsertAutoTransaction(tempFin);

            listTempFinMov = new FinanceiroBLL().AtualizarCamposTempFinMovtos(listTempFinMov, tempFin);
            foreach (TempFinanceiroMovto item in listTempFinMov)
            {
                item.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO", 1);
                entityManager.Clear();
                entityManager.InsertAutoTransaction(item);
            }

            foreach (p_Gera_Parcelas parcela in parcelas)
            {
                TempFinanceiroParcela itemParcela = new TempFinanceiroParcela();
                itemParcela.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_PARCELA", 1);
                itemParcela.FinHandle = tempFin;
                // Unlike setSalvarListaParcelas, the id is padded without a positive check, so id
                // 0 becomes "000".
                itemParcela.Parcela = parcela.Id_Parcela.ToString().PadLeft(3, '0');
                itemParcela.Data = parcela.Data;
                itemParcela.Vencimento = parcela.Vencimento_da_Parcela;
                itemParcela.Valor = parcela.Valor_da_Parcela;
                itemParcela.CheBanco = parcela.ChBanco;
                itemParcela.CheAgencia = parcela.ChAgencia;
                itemParcela.CheConta = parcela.ChConta;
                itemParcela.CheCheque = parcela.ChCheque;
                itemParcela.CheEmitente = parcela.ChEmitente;
                itemParcela.CheEmitenteCpfCnpj = parcela.ChEmitenteCpfCnpj;
                itemParcela.CheEmitenteFone = parcela.ChEmitenteFone;
                entityManager.Clear();
                entityManager.InsertAutoTransaction(itemParcela);
            }

            // Splits are derived from the original documents' splits and grouped onto the temp
            // movements just inserted. That join needs those temp movement rows to exist first,
            // which is why this runs last.
            IList<TempFinanceiroMovtoRateio> listTempMovtoRateios = getListTempMovRateiros(listRecPag, tempFin);
            foreach (TempFinanceiroMovtoRateio item in listTempMovtoRateios)
            {
                item.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO_RATEIO", 1);
                entityManager.Clear();
                entityManager.InsertAutoTransaction(item);
            }

            return tempFin.Handle;
        }

        /// <summary>
        /// Records a substitution batch: one header, one link row per substituted document, and the
        /// movement split computed earlier. Returns the header's handle.
        /// </summary>
        public int SubstDoctos_SalvarLoteSubstituicao(TempFinanceiro tempFin, IList<Recpag> listRecpag,
                                                      IList<RpSubstituicaoMovto> listSubstMovto,
                                                      string usuario)
        {
            RpSubstituicao rpSubstituicao = new RpSubstituicao();
            // PesHandle on the temp document must be set, since its Handle is read here.
            rpSubstituicao.PesHandle = tempFin.PesHandle.Handle;
            rpSubstituicao.Total = tempFin.Total;
            // The current moment is stored as a date with the time removed and a time with the
            // date removed, in separate fields.
            rpSubstituicao.Data = DateTimeUtil.RemoveHoras(DateTime.Now);
            rpSubstituicao.Hora = DateTimeUtil.RemoveData(DateTime.Now);
            rpSubstituicao.Usuario = usuario;

            EntityManagerBLL manager = new EntityManagerBLL();
            manager.Clear();
            manager.SaveAutoTransaction(rpSubstituicao);

            foreach (Recpag recpag in listRecpag)
            {
                // Only documents marked "SIM" with something left to substitute get a link row.
                // The others in the list are skipped.
                if (recpag.AuxProc == "SIM" && recpag._SaldoSubstituir > 0)
                {
                    RpSubstituicaoDocto rpSubstDocto = new RpSubstituicaoDocto();
                    rpSubstDocto.RpsHandle = rpSubstituicao;
                    rpSubstDocto.RPHandle = recpag;
                    // Link rows written here use Tipo "O". ListRPSubstitutos reads them back by
                    // that value, and ListRPSubstituidos reads Tipo "D".
                    rpSubstDocto.Tipo = "O";
                    // The link keeps the document's current Saldo, not the substituted amount.
                    rpSubstDocto.Saldo = recpag.Saldo;

                    manager.Clear();
                    manager.SaveAutoTransaction(rpSubstDocto);
                }
            }

            // Each split row is attached to the new header and saved, so the objects passed in are
            // changed in place.
            foreach (RpSubstituicaoMovto rpSubstituicaoMovto in listSubstMovto)
            {
                rpSubstituicaoMovto.RpsHandle = rpSubstituicao;

                manager.Clear();
                manager.SaveAutoTransaction(rpSubstituicaoMovto);
            }

            // Handle is not assigned in this method; it is whatever the header holds after
            // SaveAutoTransaction.
            return rpSubstituicao.Handle;
        }


        /// <summary>
        /// Link rows of a substitution with Tipo "O", or null when there are none.
        /// </summary>
        public IList<RpSubstituicaoDocto> ListRPSubstitutos(RpSubstituicao rpSubstituicao)
        {
            var manager = new EntityManagerNHibernate();
            IList<RpSubstituicaoDocto> retorno;
            retorno = manager.List<RpSubstituicaoDocto>(Restrictions.Eq("RpsHandle", rpSubstituicao),
                                                        Restrictions.Eq("Tipo", "O"));

            if (retorno.Count > 0)
                return retorno;
            return null;
        }

        /// <summary>
        /// Link rows of a substitution with Tipo "D", or null when there are none.
        /// </summary>
        public IList<RpSubstituicaoDocto> ListRPSubstituidos(RpSubstituicao rpSubstituicao)
        {
            var manager = new EntityManagerNHibernate();
            IList<RpSubstituicaoDocto> retorno;
            retorno = manager.List<RpSubstituicaoDocto>(Restrictions.Eq("RpsHandle", rpSubstituicao),
                                                        Restrictions.Eq("Tipo", "D"));

            if (retorno.Count > 0)
                return retorno;
            return null;
        }

        /// <summary>
        /// Consulta se o financeiro em questão foi substituído por outro documento
        /// e retorna o RpSubstituição
        /// </summary>
        public RpSubstituicao getRpSubstituicaoPorRecPag(Recpag recpag)
        {
            var manager = new EntityManagerNHibernate();
            IList<RpSubstituicaoDocto> retorno;
            retorno = manager.List<RpSubstituicaoDocto>(Restrictions.Eq("RPHandle", recpag));

            // A document is expected in at most one substitution. Only the first link found is
            // used.
            if (retorno.Count > 0)
                return retorno[0].RpsHandle;
            return null;
        }

        /// <summary>
        /// Consulta se o financeiro em questão foi substituído por outro documento
        /// e retorna o RpSubstituição
        /// </summary>
        public RpSubstituicao getRpSubstituicaoPorHandleRecPag(int handleRecpag)
        {
            var manager = new EntityManagerNHibernate();
            IList<RpSubstituicaoDocto> retorno;
            // Same lookup as getRpSubstituicaoPorRecPag, filtered on the handle so the caller does
            // not need a loaded Recpag.
            retorno = manager.List<RpSubstituicaoDocto>(Restrictions.Eq("RPHandle.Handle", handleRecpag));

            if (retorno.Count > 0)
                return retorno[0].RpsHandle;
            return null;
        }

        /// <summary>
        /// Picks the selected document ("SIM") with the latest due date, and the highest Handle
        /// among those that tie. Returns null when nothing is selected.
        /// </summary>
        public Recpag getUltimoDocumentoVencido(IList<Recpag> listRecpag)
        {
            var listRecpagSubstituir = listRecpag.Where(documentos => documentos.AuxProc == "SIM")
                .OrderByDescending(o => o.DtVenc).ThenByDescending(o => o.Handle);

            var doctoUltimoDocVencido = listRecpagSubstituir.ToList();
            return doctoUltimoDocVencido.Count > 0 ? doctoUltimoDocVencido[0] : null;
        }

        /// <summary>
        /// Same cheque lookup as ListChequePorFinanceiro, but keyed on the temp document's handle.
        /// </summary>
        public RpCheque ListChequePorTempFinanceiro(TempFinanceiro recpag)
        {
            var manager = new EntityManagerNHibernate();
            IList<RpCheque> retorno;
            retorno = manager.List<RpCheque>(Restrictions.Eq("Handle", recpag.Handle));

            if (retorno.Count > 0)
                return retorno[0];
            return null;
        }

        /// <summary>
        /// Consulta se o movimento a ser inserido já consta no financeiro atual
        /// </summary>
        public bool ValidaInclusaoFinanceiroMovto(Movimentos movto, Recpag financeiro, int handleDesconsiderar)
        {
            var manager = new EntityManagerBLL();
            // A match means another movement of the same document already uses the same financial
            // and accounting account pair. Passing the handle being edited as handleDesconsiderar
            // keeps the movement from matching itself.
            var retornoMovimento = manager.Consultar<Movimentos>(x => x.RPHandle == financeiro && x.LgPctaHandleFin == movto.LgPctaHandleFin && x.LgPctaHandle == movto.LgPctaHandle && x.Handle != handleDesconsiderar).ToList();

            return retornoMovimento.Count > 0;
        }

        /// <summary>
        /// Consulta se o movimento a ser inserido já consta no financeiro atual
        /// </summary>
        public bool ValidaInclusaoTempFinanceiroMovto(TempFinanceiroMovto movto, TempFinanceiro financeiro, int handleDesconsiderar)
        {
            var manager = new EntityManagerBLL();
            // Same duplicate check on temp movements of a temp document.
            var retornoMovimento = manager.Consultar<TempFinanceiroMovto>(x => x.FinHandle == financeiro && x.LgPctaHandleFin == movto.LgPctaHandleFin && x.LgPctaHandle == movto.LgPctaHandle && x.Handle != handleDesconsiderar).ToList();

            return retornoMovimento.Count > 0;
        }

        /// <summary>
        /// True when the temp movement already has another split for the same cost centre. The
        /// handle being edited is excluded.
        /// </summary>
        public bool ValidaInclusaoTempFinanceiroRateio(TempFinanceiroMovtoRateio rateio, TempFinanceiroMovto movto, int handleDesconsiderar)
        {
            var manager = new EntityManagerBLL();
            var retornoRateio = manager.Consultar<TempFinanceiroMovtoRateio>(x => x.MovHandle == movto 
                                                && x.LgCcHandle == rateio.LgCcHandle && x.Handle != handleDesconsiderar).ToList();

            return retornoRateio.Count > 0;
        }

        /// <summary>
        /// Runs the search that the RPA flow uses for a temp document, person, document type,
        /// account side and value.
        /// </summary>
        public static IList<pFinanceiro_Rpa_Busca> pFinanceiro_Rpa_Busca(int tempfinHandle, int pes_handle, int tpdoc_handle,
                                                                         string conta, decimal valor)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_Rpa_Busca");
                query.SetInt32("TEMPFIN_HANDLE", tempfinHandle);
                query.SetInt32("PES_HANDLE", pes_handle);
                query.SetInt32("TPDOC_HANDLE", tpdoc_handle);
                query.SetString("CONTA", conta);
                query.SetDecimal("VALOR", valor);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_Rpa_Busca).GetConstructors()[0]));

                return query.List<pFinanceiro_Rpa_Busca>() as List<pFinanceiro_Rpa_Busca>;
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
        /// Splits of one temp movement, or null when there are none.
        /// </summary>
        public IList<TempFinanceiroMovtoRateio> ListTempMovimentosRateioPorMovimento(TempFinanceiroMovto tempMovto)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<TempFinanceiroMovtoRateio>(x => x.MovHandle == tempMovto).ToList();

            return retorno.Any() ? retorno : null;
        }

        /// <summary>
        /// Gathers the splits of all temp movements of a temp document into one flat list. Returns
        /// null when no movement has any split.
        /// </summary>
        public IList<TempFinanceiroMovtoRateio> ListTempRateiosPorFinanceiro(TempFinanceiro tempFin)
        {
            IList<TempFinanceiroMovto> listTempMovtos = new List<TempFinanceiroMovto>();
            IList<TempFinanceiroMovtoRateio> listTempRateioMovto = new List<TempFinanceiroMovtoRateio>();
            IList<TempFinanceiroMovtoRateio> listRetorno = new List<TempFinanceiroMovtoRateio>();

            listTempMovtos = ListTempMovimentosPorFinanceiro(tempFin);
            if (listTempMovtos != null && listTempMovtos.Count > 0)
            {
                foreach (TempFinanceiroMovto item in listTempMovtos)
                {
                    listTempRateioMovto = ListTempMovimentosRateioPorMovimento(item);
                    if (listTempRateioMovto != null && listTempRateioMovto.Count > 0)
                    {
                        foreach (var item4 in listTempRateioMovto)
                            listRetorno.Add(item4);
                    }
                }
            }

            return listRetorno != null && listRetorno.Any() ? listRetorno : null;
        }

        public void DeleteTempFinanceiroMovto(IList<TempFinanceiroMovto> lista)
        {
            var manager = new EntityManagerBLL();
            try
            {
                manager.BeginTransaction();

                // Only movements flagged Auto are deleted, and the others in the list stay. All
                // deletions share one transaction.
                foreach (var l in lista)
                    if (l.Auto)
                        manager.Delete(l);

                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Runs the creation step of the RPA flow for a temp document, passing the person's account
        /// and the history to use.
        /// </summary>
        public static IList<pFinanceiro_Rpa_Cria> Financeiro_Rpa_Cria(int tempfinHandle, int pes_handle, int tpdoc_handle, string conta, int ctaPesHandle, int historicoHandle)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_Rpa_Cria");
                query.SetInt32("TEMPFIN_HANDLE", tempfinHandle);
                query.SetInt32("PES_HANDLE", pes_handle);
                query.SetInt32("TPDOC_HANDLE", tpdoc_handle);
                query.SetString("CONTA", conta);
                query.SetInt32("LG_PCTA_HANDLE_PESSOA", ctaPesHandle);
                query.SetInt32("HIS_HANDLE", historicoHandle);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_Rpa_Cria).GetConstructors()[0]));

                return query.List<pFinanceiro_Rpa_Cria>() as List<pFinanceiro_Rpa_Cria>;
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

        #region Lote de Baixas

        /// <summary>
        /// Consulta lote de baixas pelo handle
        /// </summary>
        public static RecpagLote GetRecPagLotePorHandle(int handle)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<RecpagLote>(x => x.Handle == handle).ToList();
            // The filter is on the primary handle, so at most one row is expected.
            return retorno.Count > 0 ? retorno.First() : null;
        }

        /// <summary>
        /// Retorna lista de preparação de baixas
        /// </summary>
        public static IList<RecpagLote> ListaDoctosPreparadosBaixa(IList<RecpagLote> lista, bool recebimento, bool pagamento, bool estorno, bool deposito,
                                                                      int sequenciaIni, int sequenciaFim, int pesCodigoIni, int pesCodigoFim, string cheques)
        {
            // Filters an in-memory list of batches. A null list returns null, and every criterion
            // left at its neutral value (false, 0 or empty) is not applied.
            if (lista != null)
            {
                var lote = lista.AsQueryable();

                var tipoRecebimento = new List<string>();

                // The flags map to batch Tipo values: recebimento to "Recebimento", pagamento to
                // "Cheque", estorno to "Est.Recbto" and deposito to "Deposito". With no flag set,
                // every type passes.
                if (recebimento) tipoRecebimento.Add("Recebimento");
                if (pagamento) tipoRecebimento.Add("Cheque");
                if (estorno) tipoRecebimento.Add("Est.Recbto");
                if (deposito) tipoRecebimento.Add("Deposito");

                if (tipoRecebimento.Any()) lote = lote.Where(x => tipoRecebimento.Contains(x.Tipo));
                // The sequence range is checked against the batch Handle, and the person range
                // against the person's Codigo. Each bound is inclusive.
                if (sequenciaIni > 0) lote = lote.Where(x => x.Handle >= sequenciaIni);
                if (sequenciaFim > 0) lote = lote.Where(x => x.Handle <= sequenciaFim);
                if (pesCodigoIni > 0) lote = lote.Where(x => x.PesHandle.Codigo >= pesCodigoIni);
                if (pesCodigoFim > 0) lote = lote.Where(x => x.PesHandle.Codigo <= pesCodigoFim);

                // "Não Impressos" keeps batches with no cheque print date, and "Impressos" keeps
                // those with one. Any other text applies no cheque filter.
                if (!string.IsNullOrEmpty(cheques))
                {
                    switch (cheques)
                    {
                        case "Não Impressos":
                            lote = lote.Where(x => x.DataImpressaoCheque == null);
                            break;
                        case "Impressos":
                            lote = lote.Where(x => x.DataImpressaoCheque != null);
                            break;
                    }
                }

                return lote.ToList();
            }
            return null;
        }

        /// <summary>
        /// Runs the batch update query for one batch. Its result rows are read and discarded.
        /// </summary>
        public void RecPagLote_Atualizar(int handleRecpagLote, string usuario)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_RecpagLote_Atualizar");
                query.SetInt32("p_HandleRecPagLote", handleRecpagLote);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_RecpagLote_Atualizar).GetConstructors()[0]));

                query.List<pFinanceiro_RecpagLote_Atualizar>();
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
        /// Runs the query that settles one batch with the given conference date. It is private so
        /// that it only runs inside the transaction opened by BaixarRecpagLote.
        /// </summary>
        private static IList<pFinanceiro_RecpagLote_Baixar> RecPagLote_Baixar(int handleRecpagLote, DateTime dataConferencia, string usuario)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_RecpagLote_Baixar");
                query.SetInt32("p_HandleRecPagLote", handleRecpagLote);
                query.SetDateTime("p_DataConferencia", dataConferencia);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_RecpagLote_Baixar).GetConstructors()[0]));

                return query.List<pFinanceiro_RecpagLote_Baixar>() as List<pFinanceiro_RecpagLote_Baixar>;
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
        /// Settles each batch in turn, each in its own transaction, and returns the handles
        /// settled.
        /// </summary>
        public IList<int> BaixarRecpagLote(IList<RecpagLote> lotes, DateTime dataConferencia, string usuario)
        {
            var handles = new List<int>();

            // A failure stops the loop and rolls back only the current batch. Batches already
            // committed stay settled, and the caller gets the exception, not the partial list.
            foreach (var lote in lotes)
            {
                var manager = new EntityManagerBLL();
                try
                {
                    manager.Clear();
                    manager.BeginTransaction();
                    RecPagLote_Baixar(lote.Handle, dataConferencia, usuario);
                    handles.Add(lote.Handle);
                    manager.CommitTransaction();
                }
                catch (Exception ex)
                {
                    manager.RollBackTransaction();
                    if (ex.InnerException != null)
                        throw ex.InnerException;
                    else
                        throw;
                }
            }

            return handles;
        }

        /// <summary>
        /// Replaces one account of a movement and stamps the change with user, date and time.
        /// tipoConta "Financeira" sets the financial account, and any other value sets the
        /// accounting account.
        /// </summary>
        public void AlterarContaDoMovimento(Movimentos movimento, LgPlanoctas conta, string tipoConta, string usuario)
        {
            var manager = new EntityManagerNHibernate();
            manager.Clear();

            try
            {
                if (tipoConta == "Financeira") movimento.LgPctaHandleFin = conta;
                else movimento.LgPctaHandle = conta;

                movimento.AUsu = usuario;
                // The date and time of the change are stored in separate fields, taken from two
                // reads of DateTime.Now.
                movimento.AData = DateTimeUtil.RemoveHoras(DateTime.Now);
                movimento.AHora = DateTimeUtil.RemoveData(DateTime.Now);

                manager.UpdateAutoTransaction(movimento, movimento.Handle);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// First operation with the given code, or null. AtualizarCamposTempFinMovtos relies on
        /// code 1 existing.
        /// </summary>
        public Operacoes getOperacaoPorCodigo(int codigo)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Operacoes>(x => x.Codigo == codigo).ToList();

            return retorno.Count > 0 ? retorno.First() : null;
        }

        /// <summary>
        /// Bank operation by handle, or null when there is none.
        /// </summary>
        public OperacoesBancarias getOperacaoBancariaPorHandle(int handle)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<OperacoesBancarias>(x => x.Handle == handle).ToList();

            return retorno.Count > 0 ? retorno.First() : null;
        }

        #endregion

        #region Exclusão de Financeiro

        /// <summary>
        /// Runs the query that deletes one financial document by handle.
        /// </summary>
        public static IList<p_Excluir_Financeiro> p_Excluir_Financeiro(int handleRecpag)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("p_Excluir_Financeiro");
                query.SetInt32("p_HandleRecpag", handleRecpag);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Excluir_Financeiro).GetConstructors()[0]));

                return query.List<p_Excluir_Financeiro>() as List<p_Excluir_Financeiro>;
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
        /// Deletes a document inside one transaction. A document that belongs to a substitution is
        /// not deleted alone: the whole substitution is undone. Returns true on success and throws
        /// otherwise.
        /// </summary>
        public bool ExcluirFinanceiro(int handleFinanceiro)
        {
            // The substitution lookup runs before the transaction opens, on its own manager.
            RpSubstituicao rpSubst = new FinanceiroBLL().getRpSubstituicaoPorHandleRecPag(handleFinanceiro);
            EntityManagerBLL manager = new EntityManagerBLL();

            manager.Clear();
            manager.BeginTransaction();
            try
            {
                // Code 0 is passed as the substitution code when undoing from here.
                if (rpSubst != null)
                    DesfazerSubstituicaoDoctos(rpSubst.Handle, 0);
                else
                    p_Excluir_Financeiro(handleFinanceiro);

                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }

            return true;
        }

        /// <summary>
        /// Asks the stored procedure whether a document may be deleted. The message it writes is
        /// returned and is also given through the out parameter, so both hold the same value.
        /// </summary>
        public static string getValidarExclusaoFinanceiro(int HandleRecpag, out string MensagemRetorno)
        {
            try
            {
                var Dados = OsBLL.Comando();
                Dados.CommandText = "p_Validar_Exclusao_Financeiro";
                Dados.CommandType = CommandType.StoredProcedure;
                Dados.CommandTimeout = NHibernateSessionManager.CommandTimeout;

                GeradorHandle.Parametro(Dados, "@p_HandleRecpag", DbType.Int32, HandleRecpag);
                // The message parameter is output-only and has no size set. The procedure is what
                // fills it.
                GeradorHandle.Parametro(Dados, "@p_MensagemRetorno", DbType.AnsiString, null).Direction = ParameterDirection.Output;
                Dados.ExecuteNonQuery();

                // A database NULL cannot be cast to string, so the procedure is expected to write
                // a value. An empty message presumably means deletion is allowed, since the code
                // makes no distinction.
                MensagemRetorno = (string)Dados.Parameters["@p_MensagemRetorno"].Value;
                return MensagemRetorno;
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
        /// Runs the query that updates a document's abatements. It can also add a movement, taken
        /// from the temp document and sequence given.
        /// </summary>
        public static IList<pFinanceiro_Atualizar_Abatimentos> pFinanceiro_Atualizar_Abatimentos(int handleRecpag, bool incluirMovimento, int handleTempFin, int seqMovto, string usuario)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_Atualizar_Abatimentos");
                query.SetInt32("p_HandleRecpag", handleRecpag);
                query.SetBoolean("p_IncluirMovimento", incluirMovimento);
                query.SetInt32("p_HandleTempFin", handleTempFin);
                query.SetInt32("p_SequenciaMovimento", seqMovto);
                query.SetString("p_Usuario", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_Atualizar_Abatimentos).GetConstructors()[0]));

                return query.List<pFinanceiro_Atualizar_Abatimentos>() as List<pFinanceiro_Atualizar_Abatimentos>;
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

        #region Alterar Valores do Financeiro

        /// <summary>
        /// Changes the value of one movement. The entity is loaded, the session cleared so it is
        /// detached, and then it is written back by handle.
        /// </summary>
        public void AlterarMovimento(int handleMov, decimal valor)
        {
            var manager = new EntityManagerNHibernate();
            Movimentos movimentos = manager.Load<Movimentos>(handleMov);

            manager.Clear();

            try
            {
                movimentos.Valor = valor;
                manager.UpdateAutoTransaction(movimentos, handleMov);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same load, clear and update flow for the value of one split.
        /// </summary>
        public void AlterarRateio(int handleRat, decimal valor)
        {
            var manager = new EntityManagerNHibernate();
            Rateios rateios = manager.Load<Rateios>(handleRat);

            manager.Clear();

            try
            {
                rateios.Valor = valor;
                manager.UpdateAutoTransaction(rateios, handleRat);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same load, clear and update flow for the value of one payment batch.
        /// </summary>
        public void AtualizarValorRecPagLote(int handle, decimal valor)
        {
            var manager = new EntityManagerNHibernate();
            RecpagLote recPagLote = manager.Load<RecpagLote>(handle);

            manager.Clear();

            try
            {
                recPagLote.Valor = valor;
                manager.UpdateAutoTransaction(recPagLote, handle);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Distinct documents that have a movement tied to the given bank movement, in order of
        /// document.
        /// </summary>
        public IList<Recpag> getListRecpagPorMbaHandle(MovBanco mbaHandle)
        {
            IList<Recpag> listRetorno = new List<Recpag>();
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Movimentos>(x => x.MbaHandle == mbaHandle).OrderBy(y => y.RPHandle).ToList();

            if (retorno != null)
            {
                foreach (Movimentos movimento in retorno)
                {
                    // Duplicates are skipped with Contains, which uses the entity's equality.
                    // Several movements of one document add it only once.
                    if (!listRetorno.Contains(movimento.RPHandle))
                        listRetorno.Add(movimento.RPHandle);
                }
            }

            return listRetorno;
        }

        #endregion

        #region Excluir Movimentos

        /// <summary>
        /// Movement by handle, or null. setTemporariasParaFinanceiro uses it to reload the original
        /// of a temp movement.
        /// </summary>
        public Movimentos getMovimentoPorHandle(int handle)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Movimentos>(x => x.Handle == handle).ToList();

            return retorno.Count > 0 ? retorno.First() : null;
        }

        /// <summary>
        /// Split by handle, or null when there is none.
        /// </summary>
        public Rateios getRateioPorHandle(int handle)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Rateios>(x => x.Handle == handle).ToList();

            return retorno.Count > 0 ? retorno.First() : null;
        }

        /// <summary>
        /// Sums the values of temp movements of type "Documento" with the given sequence. A null
        /// list gives 0.
        /// </summary>
        public static decimal getTotalTempMovtosPorSequencia(IList<TempFinanceiroMovto> listaTempMovimentos, int sequencia)
        {
            decimal vlr = new decimal();
            if (listaTempMovimentos != null)
            {
                foreach (var item in listaTempMovimentos)
                {
                    // For movements (seq 1, Documento, 50), (seq 1, Abatimento, 10) and (seq 2,
                    // Documento, 30), sequence 1 gives 50.
                    if (item.Sequencia == sequencia && item.Tipo == "Documento")
                        vlr += item.Valor;
                }
            }
            return vlr;
        }

        /// <summary>
        /// Sums temp movements of type "Abatimento" across all sequences. A null list gives 0.
        /// </summary>
        public static decimal getTotalAbatimentosTempMovtos(IList<TempFinanceiroMovto> listaTempMovimentos)
        {
            decimal vlr = new decimal();
            if (listaTempMovimentos != null)
            {
                foreach (var item in listaTempMovimentos)
                {
                    if (item.Tipo == "Abatimento")
                        vlr += item.Valor;
                }
            }
            return vlr;
        }

        /// <summary>
        /// Sum of split values, or 0 for a null list.
        /// </summary>
        public static decimal getTotalRateios(IList<TempFinanceiroMovtoRateio> listaTempMovtoRateios)
        {
            decimal vlr = new decimal();
            if (listaTempMovtoRateios != null)
                vlr = listaTempMovtoRateios.Select(p => p.Valor).Sum();
            return vlr;
        }

        /// <summary>
        /// Runs the query that deletes a document's movements of one sequence. It is called only
        /// through ExcluirMovimentos, which supplies the transaction.
        /// </summary>
        private static IList<pFinanceiro_Excluir_Movimentos> ExcluirMovimentosPorSequencia(int handleRecpag, int sequencia, string usuario)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_Excluir_Movimentos");

                query.SetInt32("p_RPG_HANDLE", handleRecpag);
                query.SetInt32("p_SEQUENCIA", sequencia);
                query.SetString("p_USUARIO", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_Excluir_Movimentos).GetConstructors()[0]));

                return query.List<pFinanceiro_Excluir_Movimentos>() as List<pFinanceiro_Excluir_Movimentos>;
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
        /// Deletes one sequence of movements inside a transaction, rolling back and rethrowing on
        /// failure.
        /// </summary>
        public void ExcluirMovimentos(int handleRecpag, int sequencia, string usuario)
        {
            EntityManagerBLL manager = new EntityManagerBLL("ExcluirMovimento", true);
            manager.BeginTransaction();

            try
            {
                ExcluirMovimentosPorSequencia(handleRecpag, sequencia, usuario);

                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Runs the cancel query for a document with date, value and history, inside a transaction.
        /// The result list is read and not used.
        /// </summary>
        public void CancelarMovimentos(int handleRecpag, DateTime data, decimal valor, int hisHandle, string hisComplemento, string usuario)
        {
            EntityManagerBLL manager = new EntityManagerBLL();
            manager.BeginTransaction();

            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_Cancelar");
                query.SetInt32("p_RPG_HANDLE", handleRecpag);
                query.SetDateTime("p_DATA", data);
                query.SetDecimal("p_VALOR", valor);
                query.SetInt32("p_HIS_HANDLE", hisHandle);
                query.SetString("p_HIS_COMPLEMENTO", hisComplemento);
                query.SetString("p_USUARIO", usuario);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_Cancelar).GetConstructors()[0]));

                List<pFinanceiro_Cancelar> list = query.List<pFinanceiro_Cancelar>() as List<pFinanceiro_Cancelar>;

                manager.CommitTransaction();
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        #endregion

        #region Compensação

        #region Baixa de Adiantamento
        /// <summary>
        /// Busca no banco de dados uma lista de Recpag dependendo do filtro passado por parametro
        /// </summary>
        public IList<Recpag> getListDoctosEncontroContas(Pessoas pessoas, string conta)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Recpag>(x => x.PesHandle == pessoas && x.Conta != conta && x.Saldo > 0 ).ToList();

            foreach (Recpag item in retorno)
            {
                // Marks every candidate as not selected and starts its amount to offset at the
                // current balance, ready for the user to choose.
                item.AuxProc = "NÃO";
                item._SaldoCompensar = item.Saldo;
            }

            return retorno.Any() ? retorno : null;
        }

        /// <summary>
        /// Busca no banco de dados uma lista de Recpag dependendo do filtro passado por parametro
        /// </summary>
        public IList<Recpag> getListDoctosAdiantamentos(Pessoas pessoas, string conta, int handleDesconsiderar)
        {
            // Advances of the same person and account side that still have something left to
            // offset. It returns an empty list, not null, when there are none.
            var manager = new EntityManagerBLL();

            IList<Recpag> listDocAdiant = new List<Recpag>();

            // Only documents whose type is flagged as an advance count. The document being offset
            // is excluded through handleDesconsiderar.
            List<Recpag> retorno = manager.Consultar<Recpag>(x => x.PesHandle == pessoas && x.Conta == conta &&
                                        x.TpdocHandle != null && x.TpdocHandle.Adiantamento && x.Handle != handleDesconsiderar).ToList();

            if (retorno != null)
            {
                foreach (Recpag recpag in retorno)
                {
                    recpag.AuxProc = "NÃO";
                    // What is left is the document value minus everything already offset against
                    // it. A 1000 advance with 400 offset gives 600 and is listed; a fully offset
                    // one gives 0 and is dropped.
                    recpag._SaldoCompensar = recpag.Valor - new FinanceiroBLL().getSaldoCompensadoPorRecPag(recpag);

                    if (recpag._SaldoCompensar > 0)
                        listDocAdiant.Add(recpag);
                }
            }

            return listDocAdiant;
        }

        public IList<Recpag> getListDoctosCheques(string conta)
        {
            var manager = new EntityManagerBLL();

            // Cheque-type documents with balance on the other account side, for any person. They
            // are prepared the same way as getListDoctosEncontroContas.
            var retorno = manager.Consultar<Recpag>(x => x.Conta != conta && x.TpdocHandle != null &&
                x.TpdocHandle.Cheque && x.Saldo > 0 ).ToList();

            foreach (Recpag item in retorno)
            {
                item.AuxProc = "NÃO";
                item._SaldoCompensar = item.Saldo;
            }

            return retorno.Any() ? retorno : null;
        }
        #endregion

        /// <summary>
        /// Retorna o total já compensado do documento
        /// </summary>
        public decimal getSaldoCompensadoPorRecPag(Recpag recpag)
        {
            var manager = new EntityManagerBLL();
            var list = manager.Consultar<RecpagAdiantamento>(x => x.RPHandleCompen == recpag).ToList();

            // Sums the RecpagAdiantamento rows where the document is the offsetting side. No rows
            // give 0.
            var retorno = list.Select(p => p.Valor).Sum();
            return retorno;
        }

        /// <summary>
        /// Runs the offset between an origin document and the destination documents inside a
        /// transaction, and returns the query result after commit.
        /// </summary>
        public static IList<pFinanceiro_Compensar> pFinanceiro_Compensar(string tipocompensacao, int rpghandleorigem, string rpghandledestino,
                                                                        DateTime data, int hishandle, string hiscomplemento, string usuario, string comissao)
        {
            var manager = new EntityManagerBLL();
            manager.Clear();
            manager.BeginTransaction();
            try
            {
                var query = NHibernateSession.GetNamedQuery("pFinanceiro_Compensar");
                query.SetString("p_TIPO_COMPENSACAO", tipocompensacao);
                query.SetInt32("p_RPG_HANDLE_ORIGEM", rpghandleorigem);
                // Destination documents are passed as one string parameter, not a typed list, so
                // the query receives them already joined.
                query.SetString("p_LRPG_HANDLE_DESTINO", rpghandledestino);
                query.SetDateTime("p_DATA", data);
                query.SetInt32("p_HIS_HANDLE", hishandle);
                query.SetString("p_HIS_COMPLEMENTO", hiscomplemento);
                query.SetString("p_USUARIO", usuario);
                query.SetString("p_Comissao", comissao);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pFinanceiro_Compensar).GetConstructors()[0]));

                List<pFinanceiro_Compensar> resultado = query.List<pFinanceiro_Compensar>() as List<pFinanceiro_Compensar>;

                manager.CommitTransaction();

                return resultado;
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        /// <summary>
        /// Total of a document's value-bearing movements whose operation code is 2 or 3, that is,
        /// the amount the reversal flow works with.
        /// </summary>
        public decimal getTotalEstornar(Recpag recpag)
        {
            List<short> operacoes = new List<short>() { 2, 3 };
            List<string> tipos = new List<string>() { "Documento", "Retenção", "Enc.Cta" };

            var manager = new EntityManagerBLL();
            var list = manager.Consultar<Movimentos>(x => x.RPHandle == recpag && operacoes.Contains(x.Operacao.Codigo) &&
                                    tipos.Contains(x.Tipo)).ToList();

            var retorno = list.Select(p => p.Valor).Sum();
            return retorno;
        }

        #endregion

        #region Enquadramento de Contas

        /// <summary>
        /// True when some temp movement came from the given real movement, through MovHandleOrigem.
        /// </summary>
        private static bool getMovimentoExisteNaTemporaria(IList<TempFinanceiroMovto> listMovtos, int movHandle)
        {
            foreach (TempFinanceiroMovto item in listMovtos)
            {
                if (item.MovHandleOrigem == movHandle)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when some temp split came from the given real split. A null list means none.
        /// </summary>
        private static bool getRateioExisteNaTemporaria(IList<TempFinanceiroMovtoRateio> listRateios, int ratHandle)
        {
            if (listRateios == null)
                return false;

            foreach (TempFinanceiroMovtoRateio item in listRateios)
            {
                if (item.RatHandleOrigem == ratHandle)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Copies a real document into a new temp header, and each of its movements and splits into
        /// temp rows. Every temp row keeps the handle of the real row it came from, so
        /// setTemporariasParaFinanceiro can match them back. The new temp movements are also added
        /// to tempMovtos.
        /// </summary>
        public static void setFinanceiroParaTemporarias(Recpag recpag, IList<Movimentos> movimentos,
                    TempFinanceiro tempFin, IList<TempFinanceiroMovto> tempMovtos)
        {
            // A new temp header is created on every call.
            tempFin.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO", 1);
            tempFin.PesHandle = recpag.PesHandle;
            tempFin.Data = recpag.Data;
            tempFin.Origem = recpag.Origem;
            tempFin.TpDocHandle = recpag.TpdocHandle;
            tempFin.HisHandle = recpag.HisHandle;
            tempFin.HisComplemento = recpag.HisComplemento;

            // Each Clear and insert uses a fresh EntityManagerBLL instance.
            new EntityManagerBLL().Clear();
            new EntityManagerBLL().InsertAutoTransaction(tempFin);

            if (movimentos != null)
            {
                foreach (Movimentos item in movimentos)
                {
                    TempFinanceiroMovto itemTemp = new TempFinanceiroMovto();
                    itemTemp.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO", 1);
                    itemTemp.FinHandle = tempFin;
                    itemTemp.Sequencia = item.Sequencia;
                    itemTemp.LgPctaHandleFin = item.LgPctaHandleFin;
                    itemTemp.LgPctaHandle = item.LgPctaHandle;
                    itemTemp.Valor = item.Valor;
                    itemTemp.HisHandle = item.HisHandle;
                    itemTemp.HisComplemento = item.HisComplemento;
                    itemTemp.DtEnquadVencto = item.DtEnquadVencto;
                    itemTemp.TpDocHandle = item.TpDocHandle;
                    itemTemp.Operacao = item.Operacao;
                    itemTemp.Partida = item.Partida;
                    itemTemp.Origem = item.Origem;
                    itemTemp.Tipo = item.Tipo;
                    itemTemp.NaoContabiliza = item.NaoContabiliza;
                    itemTemp.PesHandle = item.PesHandle;
                    itemTemp.Data = item.Data;
                    // A movement that comes from an abatement takes its accounts and history from
                    // the abatement definition, not from the movement.
                    if (item.AbtHandle != null)
                    {
                        itemTemp.AbtHandle = item.AbtHandle;
                        itemTemp.LgPctaHandleFin = item.AbtHandle.LgPctaHandleFin;
                        itemTemp.LgPctaHandle = item.AbtHandle.LgPctaHandle;
                        itemTemp.HisHandle = item.AbtHandle.HisHandle;
                        itemTemp.AbtHisHandle = item.AbtHandle.HisHandle;
                        itemTemp.AbtGerarDocto = item.AbtHandle.GerarDocto == 1;
                        itemTemp.AbtTpDocHandle = item.AbtHandle.TpdocHandle;
                        itemTemp.AbtLgPctaHandlePessoa = item.AbtHandle.LgPctaHandlePessoa;
                        itemTemp.AbtVencimento = item.AbtVencimento;

                        // The history complement is the abatement's prefix plus a space, then the
                        // history description. Prefix "X" with description "Y" gives "X Y"; with
                        // no prefix it gives just "Y".
                        string prex = !string.IsNullOrEmpty(item.AbtHandle.PrefixoHistorico)
                                        ? item.AbtHandle.PrefixoHistorico + " "
                                        : "";
                        itemTemp.AbtHisComplemento = prex + (item.AbtHandle.HisHandle != null
                                                                  ? item.AbtHandle.HisHandle.CdescHistorico
                                                                  : "");
                    }
                    // This link back to the real movement is what decides update or delete when
                    // the temp rows are copied back.
                    itemTemp.MovHandleOrigem = item.Handle;
                    new EntityManagerBLL().Clear();
                    new EntityManagerBLL().InsertAutoTransaction(itemTemp);

                    tempMovtos.Add(itemTemp);

                    // Splits are read from the real movement and copied under the temp movement
                    // just inserted.
                    IList<Rateios> listRateios = new FinanceiroBLL().ListRateiosPorMovimento(item);

                    if (listRateios != null && listRateios.Count > 0)
                    {
                        foreach (Rateios rateio in listRateios)
                        {
                            TempFinanceiroMovtoRateio itemRateio = new TempFinanceiroMovtoRateio();
                            itemRateio.Handle = new HandleBLL().GeraHandle("TempFINANCEIRO_MOVTO_RATEIO", 1);
                            itemRateio.MovHandle = itemTemp;
                            itemRateio.LgCcHandle = rateio.LgCcHandle;
                            itemRateio.Valor = rateio.Valor;
                            itemRateio.RatHandleOrigem = rateio.Handle;
                            new EntityManagerBLL().Clear();
                            new EntityManagerBLL().InsertAutoTransaction(itemRateio);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes edited temp rows back over a real document. First it deletes real movements and
        /// splits that no longer have a temp counterpart. Then it updates the rows that came from a
        /// real one and inserts the rest, with insert or change audit fields.
        /// </summary>
        public static void setTemporariasParaFinanceiro(Recpag recpag, IList<Movimentos> movimentos,
                    TempFinanceiro tempFin, IList<TempFinanceiroMovto> tempMovtos, string usuario)
        {
            // All temp splits of the temp document are loaded once, up front, for the existence
            // checks.
            IList<TempFinanceiroMovtoRateio> tempRateios = new FinanceiroBLL().ListTempRateiosPorFinanceiro(tempFin);

            int aux = 0;
            Movimentos movimentoBanco;
            Rateios rateioBanco;
            Boolean incluir;

            #region Deleta Movimentos e Rateios que não existem na temporaria

            // Real movements with no temp row pointing at them are deleted and removed from the
            // list. The index advances only when the current movement is kept.
            while (aux < movimentos.Count)
            {
                if (!getMovimentoExisteNaTemporaria(tempMovtos, movimentos[aux].Handle))
                {
                    new EntityManagerBLL().DeleteAutoTransaction(movimentos[aux]);
                    movimentos.RemoveAt(aux);
                }
                else
                {
                    IList<Rateios> listRateios = new FinanceiroBLL().ListRateiosPorMovimento(movimentos[aux]);
                    if (listRateios != null && listRateios.Count > 0)
                    {
                        int auxRat = 0;
                        while (auxRat < listRateios.Count)
                        {
                            // A kept movement can still lose splits: each real split with no temp
                            // split pointing at it is deleted.
                            if (!getRateioExisteNaTemporaria(tempRateios, listRateios[auxRat].Handle))
                            {
                                new EntityManagerBLL().DeleteAutoTransaction(listRateios[auxRat]);
                                listRateios.RemoveAt(auxRat);
                            }
                            else
                                auxRat++;
                        }
                    }
                    aux++;
                }
            }

            #endregion

            incluir = false;

            foreach (TempFinanceiroMovto itemTempMovto in tempMovtos)
            {
                // Any positive MovHandleOrigem passes the second test, since the temp movement
                // being checked is itself in tempMovtos. The real movement is then reloaded. Temp
                // rows without an origin start from a new Movimentos.
                if (itemTempMovto.MovHandleOrigem > 0 &&
                    getMovimentoExisteNaTemporaria(tempMovtos, itemTempMovto.MovHandleOrigem))
                    movimentoBanco = new FinanceiroBLL().getMovimentoPorHandle(itemTempMovto.MovHandleOrigem);
                else
                    movimentoBanco = new Movimentos();

                // A Handle of 0 marks a new entity, which gets a MOVIMENTOS handle and is
                // inserted. Anything else is updated.
                if (movimentoBanco.Handle == 0)
                {
                    incluir = true;
                    movimentoBanco.Handle = new HandleBLL().GeraHandle("MOVIMENTOS", 1);
                }
                else incluir = false;

                // Header fields are always taken from the real document, and the line fields from
                // the temp movement. The movement date has its time removed.
                movimentoBanco.RPHandle = recpag;
                movimentoBanco.FilHandle = recpag.FilHandle;
                movimentoBanco.OrigemTipo = recpag.OrigemTipo;
                movimentoBanco.Data = DateTimeUtil.RemoveHoras(recpag.Data);
                movimentoBanco.PesHandle = recpag.PesHandle;
                movimentoBanco.Documento = recpag.Documento;
                movimentoBanco.TpDocHandle = recpag.TpdocHandle;
                movimentoBanco.Sequencia = itemTempMovto.Sequencia;
                movimentoBanco.LgPctaHandleFin = itemTempMovto.LgPctaHandleFin;
                movimentoBanco.LgPctaHandle = itemTempMovto.LgPctaHandle;
                movimentoBanco.Valor = itemTempMovto.Valor;
                movimentoBanco.HisHandle = itemTempMovto.HisHandle;
                movimentoBanco.HisComplemento = itemTempMovto.HisComplemento;
                movimentoBanco.DtEnquadVencto = itemTempMovto.DtEnquadVencto;
                movimentoBanco.Operacao = itemTempMovto.Operacao;
                movimentoBanco.Partida = itemTempMovto.Partida;
                movimentoBanco.Origem = itemTempMovto.Origem;
                movimentoBanco.Tipo = itemTempMovto.Tipo;
                movimentoBanco.NaoContabiliza = itemTempMovto.NaoContabiliza;
                // As when copying to the temps, an abatement's accounts, history and prefixed
                // complement replace what the temp row holds.
                if (itemTempMovto.AbtHandle != null)
                {
                    movimentoBanco.AbtHandle = itemTempMovto.AbtHandle;
                    movimentoBanco.AbtVencimento = itemTempMovto.AbtVencimento;
                    movimentoBanco.LgPctaHandleFin = itemTempMovto.AbtHandle.LgPctaHandleFin;
                    movimentoBanco.LgPctaHandle = itemTempMovto.AbtHandle.LgPctaHandle;
                    movimentoBanco.HisHandle = itemTempMovto.AbtHandle.HisHandle;

                    string prex = !string.IsNullOrEmpty(itemTempMovto.AbtHandle.PrefixoHistorico)
                                    ? itemTempMovto.AbtHandle.PrefixoHistorico + " "
                                    : "";
                    movimentoBanco.HisComplemento = prex + (itemTempMovto.AbtHandle.HisHandle != null
                                                              ? itemTempMovto.AbtHandle.HisHandle.CdescHistorico
                                                              : "");
                }

                new EntityManagerBLL().Clear();
                // Inserts stamp the I* audit fields and updates the A* ones, with the current
                // user, date and time.
                if (incluir)
                {
                    movimentoBanco.IUsu = usuario;
                    movimentoBanco.IData = DateTimeUtil.GetDataAtual();
                    movimentoBanco.IHora = DateTimeUtil.GetHoraAtual();
                    new EntityManagerBLL().InsertAutoTransaction(movimentoBanco);
                }
                else
                {
                    movimentoBanco.AUsu = usuario;
                    movimentoBanco.AData = DateTimeUtil.GetDataAtual();
                    movimentoBanco.AHora = DateTimeUtil.GetHoraAtual();
                    new EntityManagerBLL().UpdateAutoTransaction(movimentoBanco, movimentoBanco.Handle);
                }

                // Each temp movement's splits are saved under the real movement just written. The
                // same decide-insert-or-update rule is applied, keyed on RatHandleOrigem.
                IList<TempFinanceiroMovtoRateio> listTempRateios =
                                            new FinanceiroBLL().ListTempMovimentosRateioPorMovimento(itemTempMovto);

                if (listTempRateios != null && listTempRateios.Count > 0)
                {
                    foreach (TempFinanceiroMovtoRateio rateio in listTempRateios)
                    {
                        if (rateio.RatHandleOrigem > 0 &&
                            getRateioExisteNaTemporaria(tempRateios, rateio.RatHandleOrigem))
                            rateioBanco = new FinanceiroBLL().getRateioPorHandle(rateio.RatHandleOrigem);
                        else
                            rateioBanco = new Rateios();

                        // The incluir flag is reused here and reset for every split, so the
                        // movement's own decision no longer matters by this point.
                        if (rateioBanco.Handle == 0)
                        {
                            incluir = true;
                            rateioBanco.Handle = new HandleBLL().GeraHandle("RATEIOS", 1);
                        }
                        else incluir = false;

                        rateioBanco.MovHandle = movimentoBanco;
                        rateioBanco.LgCcHandle = rateio.LgCcHandle;
                        rateioBanco.Valor = rateio.Valor;

                        new EntityManagerBLL().Clear();
                        if (incluir)
                        {
                            rateioBanco.IUsu = usuario;
                            rateioBanco.IData = DateTimeUtil.GetDataAtual();
                            rateioBanco.IHora = DateTimeUtil.GetHoraAtual();
                            new EntityManagerBLL().InsertAutoTransaction(rateioBanco);
                        }
                        else
                        {
                            rateioBanco.AUsu = usuario;
                            rateioBanco.AData = DateTimeUtil.GetDataAtual();
                            rateioBanco.AHora = DateTimeUtil.GetHoraAtual();
                            new EntityManagerBLL().UpdateAutoTransaction(rateioBanco, rateioBanco.Handle);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a temp header. A null argument does nothing.
        /// </summary>
        public static void ExcluirTemporaria(TempFinanceiro tempFin)
        {
            if (tempFin != null)
            {
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().DeleteAutoTransaction(tempFin);
            }
        }

        #endregion

        #region Pesquisa de Financeiros

        /// <summary>
        /// Runs the advance balance function for an account side and person. Note the query name
        /// starts with an uppercase F.
        /// </summary>
        public static IList<f_SaldoAdiantamento> f_SaldoAdiantamento(string conta, int pessoa)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("F_SaldoAdiantamento");
                query.SetString("Conta", conta);
                query.SetInt32("Pessoa", pessoa);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(f_SaldoAdiantamento).GetConstructors()[0]));

                return query.List<f_SaldoAdiantamento>() as List<f_SaldoAdiantamento>;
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
        /// Criteria search of documents with a positive balance for payment preparation, ordered by
        /// Handle. Every filter is optional.
        /// </summary>
        public IList<Recpag> ListRecpagPrepararBaixas(bool pagar, bool receber, ICollection tiposDoc,
                                                    ICollection pessoas, ICollection filiais, DateTime? dtLancIni, DateTime? dtLancFim, 
                                                    DateTime? dtVctoIni, DateTime? dtVctoFim, decimal valorIni, decimal valorFim,
                                                    string nrNotaIni, string nrNotaFim)
        {
            // The session is cleared first so the search returns fresh rows.
            NHibernateSession.Clear();
            ICriteria criteria = NHibernateSession.CreateCriteria<Recpag>();

            // The account side is filtered only when exactly one of pagar and receber is true.
            // Both true or both false lists both sides.
            if (pagar != receber)
            {
                if (pagar) criteria.Add(Restrictions.Eq("Conta", "Pagar"));
                else criteria.Add(Restrictions.Eq("Conta", "Receber"));
            }

            if (tiposDoc != null)
                criteria.Add(Restrictions.In("TpdocHandle", tiposDoc));

            if (pessoas != null)
                criteria.Add(Restrictions.In("PesHandle", pessoas));

            if (filiais != null)
                criteria.Add(Restrictions.In("FilHandle", filiais));

            if (dtLancIni != null)
                criteria.Add(Restrictions.Ge("Data", dtLancIni));

            if (dtLancFim != null)
                criteria.Add(Restrictions.Le("Data", dtLancFim));

            if (dtVctoIni != null)
                criteria.Add(Restrictions.Ge("DtVenc", dtVctoIni));

            if (dtVctoFim != null)
                criteria.Add(Restrictions.Le("DtVenc", dtVctoFim));

            // Value bounds of 0 mean no bound, so a search with an upper limit of exactly 0 cannot
            // be expressed.
            if (valorIni > 0)
                criteria.Add(Restrictions.Ge("Valor", valorIni));

            if (valorFim > 0)
                criteria.Add(Restrictions.Le("Valor", valorFim));

            if (!string.IsNullOrEmpty(nrNotaIni))
                criteria.Add(Restrictions.Ge("NotaNumero", nrNotaIni));

            if (!string.IsNullOrEmpty(nrNotaFim))
                criteria.Add(Restrictions.Le("NotaNumero", nrNotaFim));

            criteria.Add(Restrictions.Gt("Saldo", 0M));

            criteria.AddOrder(Order.Asc("Handle"));

            return criteria.List<Recpag>();
        }

        /// <summary>
        /// Same filters as ListRecpagPrepararBaixas, but run as native SQL so each row carries
        /// cheque data. The SELECT comes from the stored Pesquisa entry, and a WHERE clause is
        /// built here as text. The result rows are mapped to RecpagChequeDto.
        /// </summary>
        public IList<RecpagChequeDto> ListRecpagPrepararBaixasCheques(bool pagar, bool receber, ICollection tiposDoc,
                                                    ICollection pessoas, ICollection filiais, DateTime? dtLancIni, DateTime? dtLancFim,
                                                    DateTime? dtVctoIni, DateTime? dtVctoFim, decimal valorIni, decimal valorFim,
                                                    string nrNotaIni, string nrNotaFim)
        {
            var filtro = new EntityManagerBLL();
            // A Pesquisa row with key "PesFinanceiroCheque" must exist. Its Instrucaosql is the
            // SQL the WHERE clause is applied to.
            var sql = filtro.Consultar<Pesquisa>(c => c.Chave.Equals("PesFinanceiroCheque")).FirstOrDefault();
            var clausulaWhere = new StringBuilder();
            
            // Starting with an always-true condition lets every later filter begin with " AND ".
            clausulaWhere.Append("RPG.Handle > 0");

            if (pagar != receber)
            {
                if (pagar) clausulaWhere.Append(" AND RPG.Conta = 'Pagar'");
                else clausulaWhere.Append(" AND RPG.Conta = 'Receber'");
            }

            if (tiposDoc != null)
            {
                // The collections are cast to concrete lists of the entity types. A collection
                // that is not an IList of that type throws InvalidCastException. Handles are
                // joined with commas for the IN list.
                var td = ((IList<TipoDocumento>)tiposDoc).Select(s => s.Handle).ToList().TransformarLista(',');
                clausulaWhere.Append(string.Format(" AND RPG.TPDOC_HANDLE in ({0})", td));
            }

            if (pessoas != null)
            {
                var p = ((IList<Pessoas>)pessoas).Select(s => s.Handle).ToList().TransformarLista(',');
                clausulaWhere.Append(string.Format(" AND RPG.PES_HANDLE in ({0})", p));
            }

            if (filiais != null)
            {
                var f = ((IList<SigFiliais>)filiais).Select(s => s.Handle).ToList().TransformarLista(',');
                clausulaWhere.Append(string.Format(" AND RPG.FIL_HANDLE in ({0})", f));
            }
            
            // Dates are written as yyyy-MM-dd literals, so only the date part takes part in the
            // comparison.
            if (dtLancIni != null)
                clausulaWhere.Append(string.Format(" AND RPG.DATA_LANC >= '{0:yyyy-MM-dd}'", dtLancIni));

            if (dtLancFim != null)
                clausulaWhere.Append(string.Format(" AND RPG.DATA_LANC <= '{0:yyyy-MM-dd}'", dtLancFim));

            if (dtVctoIni != null)
                clausulaWhere.Append(string.Format(" AND RPG.DT_VENC >= '{0:yyyy-MM-dd}'", dtVctoIni));

            if (dtVctoFim != null)
                clausulaWhere.Append(string.Format(" AND RPG.DT_VENC <= '{0:yyyy-MM-dd}'", dtVctoFim));

            // InvariantCulture keeps the decimal point as "." whatever the thread culture, so
            // 1234.5 is written 1234.5 rather than 1234,5.
            if (valorIni > 0)
                clausulaWhere.Append(string.Format(CultureInfo.InvariantCulture, " AND RPG.VALOR >= {0}", valorIni));

            if (valorFim > 0)
                clausulaWhere.Append(string.Format(CultureInfo.InvariantCulture, " AND RPG.VALOR <= {0}", valorFim));

            // Single quotes in note numbers are doubled so the value stays inside the SQL string
            // literal.
            if (!string.IsNullOrEmpty(nrNotaIni))
                clausulaWhere.Append(string.Format(" AND RPG.NOTA_NUMERO >= '{0}'", nrNotaIni.Replace("'", "''")));

            if (!string.IsNullOrEmpty(nrNotaFim))
                clausulaWhere.Append(string.Format(" AND RPG.NOTA_NUMERO <= '{0}'", nrNotaFim.Replace("'", "''")));

            clausulaWhere.Append(string.Format(" AND RPG.SALDO > {0}", 0M));

            var tp = sql.Instrucaosql;
            var dt = new FilterBLL().NativeQuery(tp, clausulaWhere.ToString());

            var retorno = dt.ToListOf<RecpagChequeDto>();
            return retorno;
        }

        /// <summary>
        /// Interest for paying part or all of a document on a given date, plus the document's
        /// VlrOutros. Documents with no surcharge rule pass handle 0.
        /// </summary>
        public decimal getValorJurosRP(Recpag financeiro, decimal valorBaixa, DateTime dataBaixa)
        {
            var Jur = ConsultaFinVlrJuro(financeiro.AcrHandle != null ? financeiro.AcrHandle.Handle : 0, valorBaixa,
                                dataBaixa, financeiro.DtVenc, financeiro.PorcMora);

            // The query must return at least one row, since the first is read without a check.
            return Jur[0].Juro + financeiro.VlrOutros;
        }

        public decimal getValorMultaRP(Recpag financeiro, decimal valorBaixa, DateTime dataBaixa, decimal valorMulta)
        {
            // The interest argument is valorMulta minus VlrOutros. If the caller passes the figure
            // from getValorJurosRP, this recovers the pure interest: interest 5 with VlrOutros 2
            // gives 7 there and 5 here.
            var Mul = ConsultaFinVlrMulta(financeiro.AcrHandle != null ? financeiro.AcrHandle.Handle : 0, valorBaixa,
                                    dataBaixa, financeiro.DtVenc,
                                    valorMulta - financeiro.VlrOutros, financeiro.PorcMulta, financeiro.DiasMulta);

            return Mul[0].Multa;
        }

        /// <summary>
        /// Discount for a payment on a given date, read from the first row of the query.
        /// </summary>
        public decimal getValorDescontoRP(Recpag financeiro, decimal valorBaixa, DateTime dataBaixa)
        {
            var Des = ConsultaFinVlrDesconto(financeiro.AcrHandle != null ? financeiro.AcrHandle.Handle : 0, valorBaixa,
                                                    dataBaixa, financeiro.DtVenc);

            return Des[0].Desconto;
        }

        /// <summary>
        /// Returns the reason a document cannot be prepared for payment, or an empty string when it
        /// can. The checks run in order: blocked first, then zero balance when verifSaldo is true,
        /// then already prepared. Only the first failing check is reported.
        /// </summary>
        public string getPermitePrepararBaixa(int handleFinanceiro, bool verifSaldo)
        {
            var manager = new EntityManagerBLL();
            Recpag recpag = manager.Load<Recpag>(handleFinanceiro);

            if (recpag.Bloqueado == 1)
                return "O documento " + recpag.Handle + " está bloqueado, consulte o histórico.";
            else if (verifSaldo && recpag.Saldo == 0)
                return "O documento " + recpag.Handle + " não possui saldo.";

            // This database check runs only when the cheaper checks above pass. A Retorno above
            // zero means the document already sits in a payment preparation.
            var validPreparaBaixa = ValidaDoctoPreparado(recpag.Handle);
            if (validPreparaBaixa[0].Retorno > 0)
                return "O documento " + recpag.Handle + " já está preparado para baixa.";

            return "";
        }

        /// <summary>
        /// Movements whose RPOrigem points at the document, newest first, or null when there are
        /// none.
        /// </summary>
        public IList<Movimentos> ListDoctosVinculados(Recpag financeiro)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Movimentos>(x => x.RPOrigem == financeiro.Handle).OrderByDescending(x => x.Data).ToList();

            return (retorno.Count > 0) ? retorno : null;
        }

        #endregion

        #region Impresão de Cheques

        /// <summary>
        /// Produces the cheque print data for a range of batches, in a format, order and starting
        /// cheque number. It runs inside a transaction, since the query may record the printing;
        /// reImpressao asks for a reprint.
        /// </summary>
        public IList<p_Impressao_Cheque> Impressao_Cheque(int handleRplt_i, int handleRplt_f, int handleFormato, string ordem, int cheque, bool reImpressao)
        {
            var manager = new EntityManagerBLL();
            manager.Clear();
            manager.BeginTransaction();
            try
            {
                var query = NHibernateSession.GetNamedQuery("p_Impressao_Cheque");
                query.SetInt32("p_HandleRecPagLote_I", handleRplt_i);
                query.SetInt32("p_HandleRecPagLote_F", handleRplt_f);
                query.SetInt32("p_HandleFormato", handleFormato);
                query.SetString("p_Ordem", ordem);
                query.SetInt32("p_Cheque", cheque);
                query.SetBoolean("p_Reimpressao", reImpressao);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_Impressao_Cheque).GetConstructors()[0]));

                List<p_Impressao_Cheque> resultado = query.List<p_Impressao_Cheque>() as List<p_Impressao_Cheque>;

                manager.CommitTransaction();

                return resultado;
            }
            catch (Exception ex)
            {
                manager.RollBackTransaction();
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }
        #endregion

        #region Consulta Financeiro

        //Consulta de todos os financeiros
        public IList<Recpag> ListConsultaFinanceiro(bool pagar, bool receber,
                                                    IList<TipoDocumento> listtodocto, Pessoas pessoaini, Pessoas pessoafinal, IList<SigFiliais> listfiliais,
                                                    IList<Portadores> listportadores, int controle, string nossonumero, int oshandle, string documento,
                                                    int ntahandleini, int ntahandlefim, string ntanumeroini, string ntanumerofim,
                                                    DateTime? dtlanctoini, DateTime? dtlanctofim, DateTime? dtvenctoini, DateTime? dtvenctofim,
                                                    decimal valorini, decimal valorfim, string documentos, decimal valorsaldo, string saldo, string impresso)
        {
            var criteria = NHibernateSession.CreateCriteria<Recpag>();

            // The side filter follows the same rule as ListRecpagPrepararBaixas: it applies only
            // when exactly one flag is set. This search does not clear the session first.
            if (!(pagar == receber))
            {
                criteria.Add(pagar ? Restrictions.Eq("Conta", "Pagar") : Restrictions.Eq("Conta", "Receber"));
            }

            if (listtodocto != null && listtodocto.Any())
                criteria.Add(Restrictions.In("TpdocHandle", listtodocto.ToList()));

            // The person range compares PesHandle against the given entities with Ge and Le, so
            // the bounds are the persons themselves, not their codes.
            if (pessoaini != null)
                criteria.Add(Restrictions.Ge("PesHandle", pessoaini));

            if (pessoafinal != null)
                criteria.Add(Restrictions.Le("PesHandle", pessoafinal));

            if (listfiliais != null && listfiliais.Any())
                criteria.Add(Restrictions.In("FilHandle", listfiliais.ToList()));

            if (controle > 0)
                criteria.Add(Restrictions.Eq("Handle", controle));

            if (!string.IsNullOrEmpty(nossonumero))
                criteria.Add(Restrictions.Eq("NossoNumero", nossonumero));

            if (oshandle > 0)
                criteria.Add(Restrictions.Eq("OsHandle", oshandle));

            if (!string.IsNullOrEmpty(documento))
                criteria.Add(Restrictions.Eq("Documento", documento));

            if (ntahandleini > 0)
                criteria.Add(Restrictions.Ge("NtaHandle", ntahandleini));

            if (ntahandlefim > 0)
                criteria.Add(Restrictions.Le("NtaHandle", ntahandlefim));

            if (!string.IsNullOrEmpty(ntanumeroini))
                criteria.Add(Restrictions.Ge("NotaNumero", ntanumeroini));

            if (!string.IsNullOrEmpty(ntanumerofim))
                criteria.Add(Restrictions.Le("NotaNumero", ntanumerofim));

            if (dtlanctoini != null)
                criteria.Add(Restrictions.Ge("DataLanc", dtlanctoini));

            if (dtlanctofim != null)
                criteria.Add(Restrictions.Le("DataLanc", dtlanctofim));

            if (dtvenctoini != null)
                criteria.Add(Restrictions.Ge("DtVenc", dtvenctoini));

            if (dtvenctofim != null)
                criteria.Add(Restrictions.Le("DtVenc", dtvenctofim));

            if (valorini > 0)
                criteria.Add(Restrictions.Ge("Valor", valorini));

            if (valorfim > 0)
                criteria.Add(Restrictions.Le("Valor", valorfim));

            if (!string.IsNullOrEmpty(documentos) && documentos == "Abertos")
                criteria.Add(Restrictions.Gt("Saldo", 0M));

            if (!string.IsNullOrEmpty(documentos) && documentos == "Baixados")
                criteria.Add(Restrictions.Eq("Saldo", 0M));

            if (!string.IsNullOrEmpty(documentos) && documentos == "Todos")
                criteria.Add(Restrictions.Ge("Saldo", 0M));

            // The balance comparison applies only with a positive valorsaldo and one of "Menor",
            // "Maior" or "Igual". It can combine with the filters above.
            if (valorsaldo > 0 && saldo == "Menor")
                criteria.Add(Restrictions.Lt("Saldo", valorsaldo));

            if (valorsaldo > 0 && saldo == "Maior")
                criteria.Add(Restrictions.Gt("Saldo", valorsaldo));

            if (valorsaldo > 0 && saldo == "Igual")
                criteria.Add(Restrictions.Eq("Saldo", valorsaldo));

            // "Imp" keeps printed documents and "Ni" unprinted ones, compared as byte 1 and 0. Any
            // other value applies no filter.
            if (impresso == "Imp")
                criteria.Add(Restrictions.Eq("Impresso", (byte)1));

            if (impresso == "Ni")
                criteria.Add(Restrictions.Eq("Impresso", (byte)0));

            return criteria.List<Recpag>();
        }

        #endregion

        #region Documentos Impressos

        /// <summary>
        /// Runs the statement query for one person on a date.
        /// </summary>
        public static IList<p_ListaExtratoPessoa> p_ListaExtratoPessoa(DateTime data, int pessoa)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("p_ListaExtratoPessoa");
                query.SetDateTime("p_DATA", data);
                query.SetInt32("p_PES_HANDLE", pessoa);
                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ListaExtratoPessoa).GetConstructors()[0]));

                return query.List<p_ListaExtratoPessoa>() as List<p_ListaExtratoPessoa>;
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
        /// Runs the period statement query for a branch and person over a due-date range. It passes
        /// account side, balance mode, base date and surcharge rule.
        /// </summary>
        public static IList<p_ListaExtratoPessoaPeriodo> p_ListaExtratoPessoaPeriodo(int filHandle, int pesHandle, DateTime dtVenctoIni,
                                                                                 DateTime dtVenctoFim, string conta, string saldo, DateTime dtBase, int acrHandle)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("p_ListaExtratoPessoaPeriodo");
                query.SetInt32("p_FIL_HANDLE", filHandle);
                query.SetInt32("p_PES_HANDLE", pesHandle);
                query.SetDateTime("p_VENCTO_INI", dtVenctoIni);
                query.SetDateTime("p_VENCTO_FIM", dtVenctoFim);
                query.SetString("p_CONTA", conta);
                query.SetString("p_SALDO", saldo);
                query.SetDateTime("p_DATA_BASE", dtBase);
                query.SetInt32("p_ACR_HANDLE", acrHandle);


                query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ListaExtratoPessoaPeriodo).GetConstructors()[0]));

                return query.List<p_ListaExtratoPessoaPeriodo>() as List<p_ListaExtratoPessoaPeriodo>;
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
        /// Handle of the history with the given code, or 0 when none exists.
        /// </summary>
        public static int getHandleHistoricoPorCodigo(int codigo)
        {
            var manager = new EntityManagerBLL();
            var historico = manager.Consultar<Historicos>(x => x.NcdHistorico == codigo).ToList();
            return historico.Count > 0 ? historico[0].Handle : 0;
        }

        /// <summary>
        /// Marks one document as printed (Impresso = 1), which ListConsultaFinanceiro filters on
        /// with "Imp" and "Ni".
        /// </summary>
        public static void MarcarDocumentoComoImpresso(int handle)
        {
            var manager = new EntityManagerNHibernate();
            Recpag recpag = manager.Load<Recpag>(handle);

            try
            {
                recpag.Impresso = 1;
                manager.UpdateAutoTransaction(recpag, handle);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Envio E-mail - Extrato cliente

        public IList<Recpag> listFinanceirosPorPessoaPeriodo(Pessoas pessoa, DateTime periodoIni, DateTime periodoFim)
        {
            var manager = new EntityManagerBLL();
            manager.Clear();

            // Both period ends are inclusive. A periodoFim with no time part excludes documents
            // later that same day if Data holds times.
            var retorno = manager.Consultar<Recpag>(x => x.PesHandle == pessoa && x.Data >= periodoIni && x.Data <= periodoFim).ToList();

            return retorno.Count > 0 ? retorno : null;
        }

        /// <summary>
        /// Runs the per-person list query for a date range and account side. Its exceptions are not
        /// unwrapped.
        /// </summary>
        public static List<p_ListaFinanceirosPorPessoaPeriodo> listaFinanceirosPorPessoaPeriodoConta(int handlePessoa, DateTime dataini, DateTime datafim, string conta)
        {
            var query = NHibernateSession.GetNamedQuery("p_ListaFinanceirosPorPessoaPeriodo");
            query.SetInt32("p_HandlePessoa", handlePessoa);
            // Times are removed from both ends before the query is called.
            query.SetDateTime("p_DataIni", DateTimeUtil.RemoveHoras(dataini));
            query.SetDateTime("p_DataFim", DateTimeUtil.RemoveHoras(datafim));
            query.SetString("p_Conta", conta);
            query.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_ListaFinanceirosPorPessoaPeriodo).GetConstructors()[0]));

            return query.List<p_ListaFinanceirosPorPessoaPeriodo>() as List<p_ListaFinanceirosPorPessoaPeriodo>;
        }

        /// <summary>
        /// Receivables of the person that still have a balance and fall due on or after the given
        /// date, earliest first. Returns null when there are none.
        /// </summary>
        public IList<Recpag> listContasAbertasPessoa(Pessoas pessoas, DateTime dtvencimento)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Recpag>(x => x.PesHandle == pessoas && x.Conta == "Receber" && x.Saldo > 0 && x.DtVenc >= dtvencimento)
                    .OrderBy(r=> r.DtVenc).ToList();

            return retorno.Count > 0 ? retorno : null;
        }

        /// <summary>
        /// All receivables of the person that still have a balance, earliest due first, with no
        /// date filter. Returns null when there are none.
        /// </summary>
        public IList<Recpag> listContasVencidasPessoa(Pessoas pessoas)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Recpag>(x => x.PesHandle == pessoas && x.Conta == "Receber" && x.Saldo > 0)
                .OrderBy(r => r.DtVenc).ToList();

            return retorno.Count > 0 ? retorno : null;
        }

        /// <summary>
        /// Sum of the open balance of the person's receivables issued in the period.
        /// </summary>
        public decimal TotalAReceberAbertoPessoa(Pessoas pessoas, DateTime periodoIni, DateTime periodoFim)
        {
            var manager = new EntityManagerBLL();
            decimal retorno = 0;

            var resultado = manager.Consultar<Recpag>(x => x.PesHandle == pessoas && x.Conta == "Receber" && x.Data >= periodoIni && x.Data <= periodoFim).Select(y => y.Saldo);

            // Any is checked first, and the total stays 0 when no document matches.
            if (resultado.Any())
                retorno = resultado.Sum();

            return retorno;
        }

        public decimal TotalAReceberBaixadoPessoa(Pessoas pessoas, DateTime periodoIni, DateTime periodoFim)
        {
            var manager = new EntityManagerBLL();
            decimal retorno = 0;

            // The amount already settled of each document is its value minus its balance. A 500
            // document with 200 open adds 300 here and 200 to the open total.
            var resultado = manager.Consultar<Recpag>(x => x.PesHandle == pessoas && x.Conta == "Receber" && x.Data >= periodoIni && x.Data <= periodoFim).Select(y => y.Valor - y.Saldo);

            if (resultado.Any())
                retorno = resultado.Sum();

            return retorno;
        }

        public decimal TotalAPagarAbertoPessoa(Pessoas pessoas, DateTime periodoIni, DateTime periodoFim)
        {
            var manager = new EntityManagerBLL();
            decimal retorno = 0;

            var resultado = manager.Consultar<Recpag>(x => x.PesHandle == pessoas && x.Conta == "Pagar" && x.Data >= periodoIni && x.Data <= periodoFim).Select(y => y.Saldo);

            if (resultado.Any())
                retorno = resultado.Sum();

            return retorno;
        }

        public decimal TotalAPagarBaixadoPessoa(Pessoas pessoas, DateTime periodoIni, DateTime periodoFim)
        {
            var manager = new EntityManagerBLL();
            decimal retorno = 0;

            var resultado = manager.Consultar<Recpag>(x => x.PesHandle == pessoas && x.Conta == "Pagar" && x.Data >= periodoIni && x.Data <= periodoFim).Select(y => y.Valor - y.Saldo);

            if (resultado.Any())
                retorno = resultado.Sum();

            return retorno;
        }

        /// <summary>
        /// Movements of a document that use exactly the given pair of financial and accounting
        /// accounts, or null.
        /// </summary>
        public IList<Movimentos> ListMovimentosPorFinanceiroContas(Recpag recpag, LgPlanoctas ctaFin, LgPlanoctas ctaCtb)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Movimentos>(x => x.RPHandle == recpag && x.LgPctaHandleFin == ctaFin && x.LgPctaHandle == ctaCtb).ToList();

            return retorno.Count > 0 ? retorno : null;
        }

        /// <summary>
        /// True when another movement of the document, with operation code 1, already uses the same
        /// account pair. The handle given is excluded.
        /// </summary>
        public bool getExisteMovimentoComEnquadramento(Recpag recpag, LgPlanoctas ctaFin, LgPlanoctas ctaCtb, int handleDesconsiderar)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<Movimentos>(x => x.RPHandle == recpag && x.LgPctaHandleFin == ctaFin && x.LgPctaHandle == ctaCtb && x.Operacao.Codigo == 1 && x.Handle != handleDesconsiderar).ToList();

            return retorno.Count > 0;
        }
        #endregion

        #region Integração email up

        /// <summary>
        /// Counts a person's overdue receivables and finds the oldest due date. Only documents with
        /// a positive balance whose DtVencprev is strictly before dataBase count.
        /// </summary>
        public InformacaoFinanceiraPessoaDto GetInformacaoFinanceiraPessoa(int handlePessoa, DateTime dataBase)
        {
            var manager = new EntityManagerBLL();

            var informacaoFinanceiraDto = new InformacaoFinanceiraPessoaDto();
            var vencimentos = manager.Consultar<Recpag>(c => c.PesHandle.Handle == handlePessoa && 
                                                            c.Conta == "Receber" && 
                                                            c.Saldo > 0 && 
                                                            c.DtVencprev < dataBase)
                                        .Select(s => new { Vencimento = s.DtVencprev }).ToList();
            // With nothing overdue, the DTO is returned with its defaults untouched.
            if (!vencimentos.Any())
                return informacaoFinanceiraDto;

            informacaoFinanceiraDto.QuantidadeDocumentosVencidos = vencimentos.Count;
            informacaoFinanceiraDto.VencimentoMaisAntigo = vencimentos.Min(m => m.Vencimento);

            return informacaoFinanceiraDto;  
            
        }
        #endregion

        #region Substituição de doctos

        /// <summary>
        /// Rebuilds the installment list the screen works with from stored temp installments. The
        /// document type comes from the temp header, and the installment date is the header date
        /// without time.
        /// </summary>
        public static IList<p_Gera_Parcelas> getListaParcelas(TempFinanceiro tempFinanceiro, IList<TempFinanceiroParcela> listTempParcelas)
        {
            IList<p_Gera_Parcelas> listRetorno = new List<p_Gera_Parcelas>();
            if (listTempParcelas != null)
            {
                // Installments are renumbered from 1 in list order, whatever Parcela text was
                // stored.
                int auxPar = 1;
                foreach (var item in listTempParcelas)
                {
                    // Vencimento.Value requires every stored installment to have a due date. A
                    // null one throws InvalidOperationException.
                    p_Gera_Parcelas parc = new p_Gera_Parcelas(auxPar, item.Vencimento.Value, item.Valor, tempFinanceiro.TpDocHandle.Handle,
                                                                item.CheBanco, item.CheAgencia, item.CheConta, item.CheCheque, item.CheEmitente,
                                                                item.CheEmitenteCpfCnpj, item.CheEmitenteFone, "", false, "");
                    parc.Data = DateTimeUtil.RemoveHoras(tempFinanceiro.Data);
                    listRetorno.Add(parc);
                    auxPar++;
                }
            }
            return listRetorno;
        }

        /// <summary>
        /// Temp header by handle, or null when there is none.
        /// </summary>
        public TempFinanceiro getTempFinanceiroPorHandle(int handle)
        {
            var manager = new EntityManagerBLL();
            var retorno = manager.Consultar<TempFinanceiro>(x => x.Handle == handle).ToList();

            return retorno.Count > 0 ? retorno[0] : null;
        }

        /// <summary>
        /// Builds splits for a temp document from the splits of the original documents. Each one
        /// sums, per temp movement and cost centre, the original split values whose movements use
        /// the same account pair as that temp movement.
        /// </summary>
        public IList<TempFinanceiroMovtoRateio> getListTempMovRateiros(IList<Recpag> listRecPag, TempFinanceiro tempFin)
        {
            IList<TempFinanceiroMovtoRateio> listRetorno = new List<TempFinanceiroMovtoRateio>();

            try
            {
                var manager = new EntityManagerBLL();
                var handleDocs = listRecPag.Select(s => s.Handle).ToList();

                // With no documents there is nothing to join, so an empty list is returned before
                // any SQL runs.
                if (!handleDocs.Any())
                    return listRetorno;

                // Both values placed into the SQL are integers: the temp header handle and the
                // comma-joined document handles. A temp movement matches a real movement only when
                // both its financial and accounting accounts are equal.
                string s1 = string.Format(@"
                    SELECT TM.HANDLE AS Handle
                    , MOV.LG_PCTA_HANDLE  AS LgPctaHandle
                    , MOV.LG_PCTA_HANDLE_FIN  AS LgPctaHandleFin
                    , RAT.LG_CC_HANDLE AS LgCcHandle
                    , SUM(RAT.VALOR) AS Valor
                    FROM MOVIMENTOS MOV
                    INNER JOIN RATEIOS RAT ON RAT.MOV_HANDLE = MOV.HANDLE
                    INNER JOIN TEMPFINANCEIRO_MOVTO TM 
                        ON TM.FIN_HANDLE = {0}
                        AND TM.LG_PCTA_HANDLE_FIN = MOV.LG_PCTA_HANDLE_FIN 
                        AND TM.LG_PCTA_HANDLE = MOV.LG_PCTA_HANDLE
                    WHERE MOV.R_P_HANDLE IN ({1})
                    GROUP BY TM.HANDLE, MOV.LG_PCTA_HANDLE, MOV.LG_PCTA_HANDLE_FIN, RAT.LG_CC_HANDLE", tempFin.Handle, handleDocs.TransformarLista(','));
                // The query takes no parameters, so both dictionaries are empty, and the rows map
                // to RateiosDTO by column alias.
                var listTemp = new EntityManagerNHibernate().CreateQuery<RateiosDTO>(s1, new Dictionary<string, NHibernate.Type.IType>(), new Dictionary<string, object>());

                foreach (var item in listTemp)
                {
                    // The new splits point at stub entities that carry only handles.
                    // SubstDoctos_SalvarTemporarias inserts them as they are, relying on those
                    // handles to reference existing rows.
                    TempFinanceiroMovtoRateio rateio = new TempFinanceiroMovtoRateio()
                    {
                        MovHandle = new TempFinanceiroMovto() { Handle = item.Handle },
                        Valor = item.Valor, 
                        LgCcHandle = new LgCentcust() { Handle = item.LgCcHandle },
                    };
                    listRetorno.Add(rateio);
                }
            }
            catch (Exception ex)
            {
                // Every failure is wrapped in a new exception with a fixed message, keeping the
                // original as the inner exception.
                throw new Exception("Erro ao processar lista de rateios.", ex);
            }

            return listRetorno;
        }

        #endregion
    }
}
