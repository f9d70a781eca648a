/*
 * Business operations on Orcamento records. Lookups go through EntityManagerNHibernate or
 * EntityManagerBLL. The static wrappers each take the session from NHibernateSessionManager, bind
 * their parameters by name to a named NHibernate query, and build each result row into an entity
 * by passing the row's columns to that type's first public constructor. Total and validation
 * wrappers return a field of the first row, while the duplication and account-update wrappers
 * return every row. Date checks for a GrupoGerencial feed getValidaInclusaoOrcamento, which
 * returns an empty string when the dates are accepted.
 */
using System;
using System.Collections.Generic;
using Zalneren.Entity;
using Zalneren.DAL;
using Zalneren.Entity.Functions;
using NHibernate;
using NHibernate.Criterion;
using NHibernate.Transform;
using Zalneren.Entity.Procedures;
using System.Linq;
using Zalneren.Component.Infra.Util;

namespace Zalneren.BLL
{
    public class OrcamentoBLL
    {
        /// <summary>
        /// Read from the NHibernateSessionManager singleton on each access. Each static wrapper
        /// below reads it once to obtain its IQuery.
        /// </summary>
        private static ISession NHibernateSession { get { return NHibernateSessionManager.Instance.GetSession(); } }

        /// <summary>
        /// Recupera um orçamento, passando como parametro o handle inteiro
        /// </summary>
        /// <param name="handle">Handle do orçamento a ser recebido</param>
        /// <returns>Orçamento requisitado</returns>
        public Orcamento getOrcamentoPorHandle(int handle)
        {
            EntityManagerNHibernate entityManagerNHibernate = new EntityManagerNHibernate();

            // Filters on the mapped property Handle. The first match is returned, or null when
            // nothing matches.
            IList<Orcamento> listOrcamento = entityManagerNHibernate.List<Orcamento>(new ICriterion[] { Restrictions.Eq("Handle", handle) });

            if (listOrcamento.Count > 0)
                return listOrcamento[0];
            else
                return null;
        }

        public IList<OrcamentoConta> ListContasPorOrcamento(Orcamento orcamento)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            List<OrcamentoConta> list = entityManagerBLL.Consultar<OrcamentoConta>(x => x.OrcHandle == orcamento).ToList();
            // Returns null rather than an empty list when the Orcamento has no accounts.
            // getOrcamentoContaPorPlanoConta accepts that null and returns null for it.
            return list.Count > 0 ? list : null;
        }

        public static decimal RetornarTotalFinanceirosAbertos(int grgHandle, int ctaHandle, DateTime dataIni, DateTime dataFim, string conta, string tipoConta)
        {
            try
            {
                // The names given to the Set calls must match the parameters declared for this
                // named query in the NHibernate mapping, or binding fails at run time.
                IQuery iQuery = NHibernateSession.GetNamedQuery("fOrcamento_TotalFinanceirosAbertos");
                iQuery.SetInt32("p_GRG_HANDLE", grgHandle);
                iQuery.SetInt32("p_CTA_HANDLE", ctaHandle);
                iQuery.SetDateTime("p_DT_VENCTO_INI", dataIni);
                iQuery.SetDateTime("p_DT_VENCTO_FIM", dataFim);
                iQuery.SetString("p_CONTA", conta);
                iQuery.SetString("p_TIPO_CONTA", tipoConta);
                // AliasToBeanConstructorResultTransformer passes each row's column values to the
                // constructor in order. The parameter list of the first public constructor must
                // therefore match the query's column order and types.
                iQuery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fOrcamento_TotalFinanceirosAbertos).GetConstructors()[0]));
                List<fOrcamento_TotalFinanceirosAbertos> list = iQuery.List<fOrcamento_TotalFinanceirosAbertos>() as List<fOrcamento_TotalFinanceirosAbertos>;
                // Only the first row's TotalContasPagar is returned, and any further rows are
                // ignored.
                return list[0].TotalContasPagar;
            }
            catch (Exception ex)
            {
                // When NHibernate wrapped the failure, the inner exception is thrown so callers
                // see the underlying cause. Otherwise the original exception is rethrown with its
                // stack trace intact.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static decimal RetornarTotalMovBancarias(int grgHandle, int ctaHandle, DateTime dataIni, DateTime dataFim, string entSai, string tipoConta)
        {
            try
            {
                // Same pattern as RetornarTotalFinanceirosAbertos. Here the period is bound as
                // p_DATA_INI/p_DATA_FIM and entSai as p_ENT_SAI instead of an account name.
                IQuery iQuery = NHibernateSession.GetNamedQuery("fOrcamento_TotalMovBancarias");
                iQuery.SetInt32("p_GRG_HANDLE", grgHandle);
                iQuery.SetInt32("p_CTA_HANDLE", ctaHandle);
                iQuery.SetDateTime("p_DATA_INI", dataIni);
                iQuery.SetDateTime("p_DATA_FIM", dataFim);
                iQuery.SetString("p_ENT_SAI", entSai);
                iQuery.SetString("p_TIPO_CONTA", tipoConta);
                iQuery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fOrcamento_TotalMovBancarias).GetConstructors()[0]));
                List<fOrcamento_TotalMovBancarias> list = iQuery.List<fOrcamento_TotalMovBancarias>() as List<fOrcamento_TotalMovBancarias>;
                // Only the first row's TotalMovBancarias is returned.
                return list[0].TotalMovBancarias;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static decimal RetornarTotalPedidosAbertos(int grgHandle, int ctaHandle, DateTime dataIni, DateTime dataFim, string entSai)
        {
            try
            {
                // Takes no tipoConta. The period uses the same p_DT_VENCTO_INI/p_DT_VENCTO_FIM
                // names as RetornarTotalFinanceirosAbertos.
                IQuery iQuery = NHibernateSession.GetNamedQuery("fOrcamento_TotalPedidosAbertos");
                iQuery.SetInt32("p_GRG_HANDLE", grgHandle);
                iQuery.SetInt32("p_CTA_HANDLE", ctaHandle);
                iQuery.SetDateTime("p_DT_VENCTO_INI", dataIni);
                iQuery.SetDateTime("p_DT_VENCTO_FIM", dataFim);
                iQuery.SetString("p_ENT_SAI", entSai);
                iQuery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fOrcamento_TotalPedidosAbertos).GetConstructors()[0]));
                List<fOrcamento_TotalPedidosAbertos> list = iQuery.List<fOrcamento_TotalPedidosAbertos>() as List<fOrcamento_TotalPedidosAbertos>;
                // Only the first row's TotalPedidosAbertos is returned.
                return list[0].TotalPedidosAbertos;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static string RetornarValidacaoOrcamentoPedidoCompra(int handlePedido)
        {
            try
            {
                // The order is identified only by its handle. The Retorno string of the first row
                // is handed back as is, with no interpretation here.
                IQuery iQuery = NHibernateSession.GetNamedQuery("fOrcamento_RetornarValidacaoPedidoCompra");
                iQuery.SetInt32("p_GPE_HANDLE", handlePedido);
                iQuery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fOrcamento_RetornarValidacaoPedidoCompra).GetConstructors()[0]));
                List<fOrcamento_RetornarValidacaoPedidoCompra> list = iQuery.List<fOrcamento_RetornarValidacaoPedidoCompra>() as List<fOrcamento_RetornarValidacaoPedidoCompra>;
                return list[0].Retorno;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static string RetornarValidacaoOrcamentoContaPagar(int handleTempFinanceiro)
        {
            try
            {
                // Same as the order validation, keyed by p_FIN_HANDLE instead of p_GPE_HANDLE.
                IQuery iQuery = NHibernateSession.GetNamedQuery("fOrcamento_RetornarValidacaoContaPagar");
                iQuery.SetInt32("p_FIN_HANDLE", handleTempFinanceiro);
                iQuery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(fOrcamento_RetornarValidacaoContaPagar).GetConstructors()[0]));
                List<fOrcamento_RetornarValidacaoContaPagar> list = iQuery.List<fOrcamento_RetornarValidacaoContaPagar>() as List<fOrcamento_RetornarValidacaoContaPagar>;
                return list[0].Retorno;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static List<p_DuplicarOrcamento> DuplicarOrcamento(int handleOrcamento, DateTime dtIni, DateTime dtFim, string usuario)
        {
            try
            {
                // Unlike the total and validation wrappers, this one returns every mapped row to
                // the caller.
                IQuery iQuery = NHibernateSession.GetNamedQuery("p_DuplicarOrcamento");
                iQuery.SetInt32("p_HandleOrcamento", handleOrcamento);
                iQuery.SetDateTime("p_DataInicial", dtIni);
                iQuery.SetDateTime("p_DataFinal", dtFim);
                iQuery.SetString("p_Usuario", usuario);
                iQuery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(p_DuplicarOrcamento).GetConstructors()[0]));
                return iQuery.List<p_DuplicarOrcamento>() as List<p_DuplicarOrcamento>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static IList<pPedido_Atualizar_Contas> AtualizarContasDoPedido(int gpeHandle, string usuario)
        {
            try
            {
                // usuario is bound unchanged as p_USUARIO, and the full row list is returned.
                IQuery iQuery = NHibernateSession.GetNamedQuery("pPedido_Atualizar_Contas");
                iQuery.SetInt32("p_GPE_HANDLE", gpeHandle);
                iQuery.SetString("p_USUARIO", usuario);
                iQuery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pPedido_Atualizar_Contas).GetConstructors()[0]));
                return iQuery.List<pPedido_Atualizar_Contas>() as List<pPedido_Atualizar_Contas>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public static IList<pOrcamento_AtualizarContasPedidos> AtualizarContasDosPedidos(int grgHandle, DateTime dtIni, DateTime dtFim, string usuario)
        {
            try
            {
                // Covers a whole GrupoGerencial over a date range rather than a single order, and
                // returns every row.
                IQuery iQuery = NHibernateSession.GetNamedQuery("pOrcamento_AtualizarContasPedidos");
                iQuery.SetInt32("p_GRG_HANDLE", grgHandle);
                iQuery.SetDateTime("p_DATA_INI", dtIni);
                iQuery.SetDateTime("p_DATA_FIM", dtFim);
                iQuery.SetString("p_USUARIO", usuario);
                iQuery.SetResultTransformer(new AliasToBeanConstructorResultTransformer(typeof(pOrcamento_AtualizarContasPedidos).GetConstructors()[0]));
                return iQuery.List<pOrcamento_AtualizarContasPedidos>() as List<pOrcamento_AtualizarContasPedidos>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }

        public bool getExisteOrcamentoNaData(GrupoGerencial grupoGerencial, string tipoValidacao, DateTime data, int handleDesconsiderar)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // True when an Orcamento of the same group and validation type covers the date, with
            // both ends inclusive. Example: an existing 01/01–31/03 matches a date of 31/03. The
            // record whose Handle equals handleDesconsiderar is skipped, so an Orcamento being
            // edited does not conflict with itself.
            List<Orcamento> list = entityManagerBLL.Consultar<Orcamento>(x => x.GrgHandle == grupoGerencial && x.TipoValidacao == tipoValidacao && data >= x.DataInicial && data <= x.DataFinal && x.Handle != handleDesconsiderar).ToList();
            return list.Count > 0;
        }

        public bool getExisteOrcamentoNoPeriodo(GrupoGerencial grupoGerencial, string tipoValidacao, DateTime dataIni, DateTime dataFim, int handleDesconsiderar)
        {
            EntityManagerBLL entityManagerBLL = new EntityManagerBLL();
            // Matches only Orcamentos lying entirely inside [dataIni, dataFim], both ends
            // inclusive. Example: for a period of 01/02–30/04, an existing 01/03–31/03 matches,
            // but 01/01–28/02 does not.
            List<Orcamento> list = entityManagerBLL.Consultar<Orcamento>(x => x.GrgHandle == grupoGerencial && x.TipoValidacao == tipoValidacao && x.DataInicial >= dataIni && x.DataFinal <= dataFim && x.Handle != handleDesconsiderar).ToList();
            return list.Count > 0;
        }

        /// <summary>
        /// Método que irá retornar a mensagem de validação do orçamento
        /// </summary>
        /// <param name="grupoGerencial">Grupo Gerencial do orçamento</param>
        /// <param name="tipoValidacao">Tipo de validação do orçamento</param>
        /// <param name="dtIni">Data Inicial do orçamento</param>
        /// <param name="dtFim">Data Final do orçamento</param>
        /// <param name="handleDesconsiderar">Handle do orçamento que está sendo alterado sem considerar</param>
        /// <returns>Retorna a mensagem de validação do orçamento</returns>
        public string getValidaInclusaoOrcamento(GrupoGerencial grupoGerencial, string tipoValidacao, DateTime dtIni, DateTime dtFim, int handleDesconsiderar)
        {
            // An empty string means the dates passed every check. Otherwise it holds the message
            // of the first check that failed.
            string mensagemRetorno = "";

            // The checks run in order and stop at the first failure. The date-presence and
            // ordering checks come first, so the database is only queried for a well-formed range.
            // Missing dates are detected by equality with DateTimeUtil.DataNula().
            if (dtIni == DateTimeUtil.DataNula())
                mensagemRetorno = "A data inicial deve ser informada.";
            else if (dtFim == DateTimeUtil.DataNula())
                mensagemRetorno = "A data final deve ser informada.";
            else if (dtFim < dtIni)
                mensagemRetorno = "A data final deve ser maior que a data inicial.";
            else if (new OrcamentoBLL().getExisteOrcamentoNaData(grupoGerencial, tipoValidacao, dtIni, handleDesconsiderar))
                mensagemRetorno = "Foi encontrada vigência para esse grupo gerencial na data inicial informada.";
            else if (new OrcamentoBLL().getExisteOrcamentoNaData(grupoGerencial, tipoValidacao, dtFim, handleDesconsiderar))
                mensagemRetorno = "Foi encontrada vigência para esse grupo gerencial na data final informada.";
            else if (new OrcamentoBLL().getExisteOrcamentoNoPeriodo(grupoGerencial, tipoValidacao, dtIni, dtFim, handleDesconsiderar))
                mensagemRetorno = "Foi encontrada vigência para esse grupo gerencial no período informado.";

            return mensagemRetorno;
        }

        public static OrcamentoConta getOrcamentoContaPorPlanoConta(IList<OrcamentoConta> listContasOrcamento, LgPlanoctas conta)
        {
            if (listContasOrcamento != null)
            {
                // Scans the list in order and returns the first OrcamentoConta whose CtaHandle
                // equals the given account, or null when none matches.
                List<OrcamentoConta> list = listContasOrcamento.Where(contaOrcamento => contaOrcamento.CtaHandle == conta).ToList();
                return list.Count > 0 ? list[0] : null;
            }
            else
                return null;
        }
    }
}
