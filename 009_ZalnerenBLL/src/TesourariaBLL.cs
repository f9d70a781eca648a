/*
 * Wraps treasury bank-movement data access: most public methods bind parameters to an NHibernate
 * named query, turn each returned row into a DTO through that type's first public constructor, and
 * return the list. The balance queries run without an explicit transaction, while the generating
 * and deleting procedures open one on an EntityManagerBLL, commit after the rows are read and roll
 * back on failure. Entity lookups and updates go through EntityManagerBLL or
 * EntityManagerNHibernate instances created per call, so no state is kept between calls. Lookup
 * helpers return null instead of an empty list, and the totalling helpers treat null as zero, so
 * the two can be chained.
 */
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.DTO;
using Zalneren.Entity.Functions;
using Zalneren.Entity.Procedures;
using Zalneren.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;

namespace Zalneren.BLL
{
    public class TesourariaBLL
    {
        /// <summary>
        /// Fetches the session from the NHibernateSessionManager singleton on every access; every
        /// named query in this class is created on it, including those run inside a transaction
        /// opened on a separately created EntityManagerBLL.
        /// </summary>
        private static ISession NHibernateSession
        {
            get
            {
                return NHibernateSessionManager.Instance.GetSession();
            }
        }

        /// <summary>
        /// Loads a MovBanco by its handle with a new EntityManagerNHibernate; what happens for an
        /// unknown handle is up to that manager's Load.
        /// </summary>
        public MovBanco LoadMovBanco(int handle)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            return entityManager.Load<MovBanco>(handle);
        }

        /// <summary>
        /// Sets or clears the reconciliation date of one MovBanco and saves it in its own
        /// transaction through UpdateAutoTransaction.
        /// </summary>
        public void SetarDataConferencia(int handleMovBanco, DateTime? dataconf)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            MovBanco movBanco = entityManager.Load<MovBanco>(handleMovBanco);
            // Clearing after the load detaches the loaded object from this manager before it is
            // modified and passed, together with its handle, to UpdateAutoTransaction.
            entityManager.Clear();
            try
            {
                // A null date stays null and so clears the reconciliation; any other value goes
                // through RemoveHoras before being stored.
                movBanco.DataConciliacao = (dataconf != null ? Zalneren.Component.Infra.Util.DateTimeUtil.RemoveHoras(dataconf) : (DateTime?)null);
                entityManager.UpdateAutoTransaction(movBanco, handleMovBanco);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the rows of the f_SaldoBancoAnt named query for one bank and a single reference
        /// date; the named query alone decides what the rows hold.
        /// </summary>
        public static IList<f_SaldoBancoAnt> SaldoBancoAnt(int banco, DateTime data)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoAnt");
                q.SetInt32("Banco", banco);
                q.SetDateTime("Data", data);

                // AliasToBeanConstructorResultTransformer passes each row's columns, in order, to
                // the constructor taken here, so the DTO's first public constructor must match the
                // query's column list in count, order and types.
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoAnt).GetConstructors()[0]));

                return q.List<f_SaldoBancoAnt>() as List<f_SaldoBancoAnt>;
            }
            catch (Exception ex)
            {
                // Unwraps one level: when the failure carries an inner exception, that one is
                // thrown instead so callers see the wrapped cause; otherwise the original is
                // rethrown with its stack intact.
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Same single-date balance as SaldoBancoAnt, further narrowed by a payment form and the
        /// handles of a cash opening and a cash closing; all five values are bound by name, so each
        /// must exist as a parameter of f_SaldoBancoFormaPagtoAnt or NHibernate rejects the
        /// binding.
        /// </summary>
        public static IList<f_SaldoBancoFormaPagtoAnt> SaldoBancoFormaPagamentoAnt(int banco, DateTime data, int formaPagamento, int handleAberturaCaixa, int handleFechamentoCaixa)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoFormaPagtoAnt");
                q.SetInt32("Banco", banco);
                q.SetDateTime("Data", data);
                q.SetInt32("FormaPagamento", formaPagamento);
                q.SetInt32("HandleAberturaCaixa", handleAberturaCaixa);
                q.SetInt32("HandleFechamentoCaixa", handleFechamentoCaixa);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoFormaPagtoAnt).GetConstructors()[0]));

                return q.List<f_SaldoBancoFormaPagtoAnt>() as List<f_SaldoBancoFormaPagtoAnt>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Conf variant of SaldoBancoAnt: same Banco and Data parameters, read from
        /// f_SaldoBancoAntConf, whose columns its own DTO type must match.
        /// </summary>
        public static IList<f_SaldoBancoAntConf> SaldoBancoAntConf(int banco, DateTime data)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoAntConf");
                q.SetInt32("Banco", banco);
                q.SetDateTime("Data", data);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoAntConf).GetConstructors()[0]));

                return q.List<f_SaldoBancoAntConf>() as List<f_SaldoBancoAntConf>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// NConf counterpart of SaldoBancoAntConf with the same two parameters, reading
        /// f_SaldoBancoAntNConf.
        /// </summary>
        public static IList<f_SaldoBancoAntNConf> SaldoBancoAntNConf(int banco, DateTime data)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoAntNConf");
                q.SetInt32("Banco", banco);
                q.SetDateTime("Data", data);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoAntNConf).GetConstructors()[0]));

                return q.List<f_SaldoBancoAntNConf>() as List<f_SaldoBancoAntNConf>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Returns rows of f_SaldoBancoEntradas for one bank over a range bound as DataI and DataF;
        /// whether the range ends are inclusive is decided inside the named query.
        /// </summary>
        public static IList<f_SaldoBancoEntradas> SaldoBancoEntradas(int banco, DateTime datainicial, DateTime datafinal)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoEntradas");
                q.SetInt32("Banco", banco);
                q.SetDateTime("DataI", datainicial);
                q.SetDateTime("DataF", datafinal);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoEntradas).GetConstructors()[0]));

                return q.List<f_SaldoBancoEntradas>() as List<f_SaldoBancoEntradas>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Range version of SaldoBancoFormaPagamentoAnt: bank, DataI/DataF range, payment form and
        /// cash opening and closing handles are all bound, reading f_SaldoBancoFormaPagtoEntradas.
        /// </summary>
        public static IList<f_SaldoBancoFormaPagtoEntradas> SaldoBancoFormaPagamentoEntradas(int banco, DateTime datainicial, DateTime datafinal, int formaPagamento, int handleAberturaCaixa
            , int handleFechamentoCaixa)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoFormaPagtoEntradas");
                q.SetInt32("Banco", banco);
                q.SetDateTime("DataI", datainicial);
                q.SetDateTime("DataF", datafinal);
                q.SetInt32("FormaPagamento", formaPagamento);
                q.SetInt32("HandleAberturaCaixa", handleAberturaCaixa);
                q.SetInt32("HandleFechamentoCaixa", handleFechamentoCaixa);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoFormaPagtoEntradas).GetConstructors()[0]));

                return q.List<f_SaldoBancoFormaPagtoEntradas>() as List<f_SaldoBancoFormaPagtoEntradas>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Conf variant of SaldoBancoEntradas, taking the same bank and range parameters.
        /// </summary>
        public static IList<f_SaldoBancoEntradasConf> SaldoBancoEntradasConf(int banco, DateTime datainicial, DateTime datafinal)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoEntradasConf");
                q.SetInt32("Banco", banco);
                q.SetDateTime("DataI", datainicial);
                q.SetDateTime("DataF", datafinal);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoEntradasConf).GetConstructors()[0]));

                return q.List<f_SaldoBancoEntradasConf>() as List<f_SaldoBancoEntradasConf>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// NConf variant of SaldoBancoEntradas, taking the same bank and range parameters.
        /// </summary>
        public static IList<f_SaldoBancoEntradasNConf> SaldoBancoEntradasNConf(int banco, DateTime datainicial, DateTime datafinal)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoEntradasNConf");
                q.SetInt32("Banco", banco);
                q.SetDateTime("DataI", datainicial);
                q.SetDateTime("DataF", datafinal);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoEntradasNConf).GetConstructors()[0]));

                return q.List<f_SaldoBancoEntradasNConf>() as List<f_SaldoBancoEntradasNConf>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Counterpart of SaldoBancoEntradas reading f_SaldoBancoSaidas with the same bank and
        /// range parameters.
        /// </summary>
        public static IList<f_SaldoBancoSaidas> SaldoBancoSaidas(int banco, DateTime datainicial, DateTime datafinal)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoSaidas");
                q.SetInt32("Banco", banco);
                q.SetDateTime("DataI", datainicial);
                q.SetDateTime("DataF", datafinal);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoSaidas).GetConstructors()[0]));

                return q.List<f_SaldoBancoSaidas>() as List<f_SaldoBancoSaidas>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Saidas counterpart of SaldoBancoFormaPagamentoEntradas, binding the same six parameters
        /// to f_SaldoBancoFormaPagtoSaidas.
        /// </summary>
        public static IList<f_SaldoBancoFormaPagtoSaidas> SaldoBancoFormaPagamentoSaidas(int banco, DateTime datainicial, DateTime datafinal, int formaPagamento
            , int handleAberturaCaixa, int handleFechamentoCaixa)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoFormaPagtoSaidas");
                q.SetInt32("Banco", banco);
                q.SetDateTime("DataI", datainicial);
                q.SetDateTime("DataF", datafinal);
                q.SetInt32("FormaPagamento", formaPagamento);
                q.SetInt32("HandleAberturaCaixa", handleAberturaCaixa);
                q.SetInt32("HandleFechamentoCaixa", handleFechamentoCaixa);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoFormaPagtoSaidas).GetConstructors()[0]));

                return q.List<f_SaldoBancoFormaPagtoSaidas>() as List<f_SaldoBancoFormaPagtoSaidas>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Conf variant of SaldoBancoSaidas, taking the same bank and range parameters.
        /// </summary>
        public static IList<f_SaldoBancoSaidasConf> SaldoBancoSaidasConf(int banco, DateTime datainicial, DateTime datafinal)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoSaidasConf");
                q.SetInt32("Banco", banco);
                q.SetDateTime("DataI", datainicial);
                q.SetDateTime("DataF", datafinal);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoSaidasConf).GetConstructors()[0]));

                return q.List<f_SaldoBancoSaidasConf>() as List<f_SaldoBancoSaidasConf>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// NConf variant of SaldoBancoSaidas, taking the same bank and range parameters.
        /// </summary>
        public static IList<f_SaldoBancoSaidasNConf> SaldoBancoSaidasNConf(int banco, DateTime datainicial, DateTime datafinal)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("f_SaldoBancoSaidasNConf");
                q.SetInt32("Banco", banco);
                q.SetDateTime("DataI", datainicial);
                q.SetDateTime("DataF", datafinal);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(f_SaldoBancoSaidasNConf).GetConstructors()[0]));

                return q.List<f_SaldoBancoSaidasNConf>() as List<f_SaldoBancoSaidasNConf>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Runs the pTesouraria_Transferencia procedure with document data, value, document type,
        /// payment form and separate origin and destination values for bank, FilHandle, HisHandle
        /// and history complement, inside a transaction, and returns the rows the procedure
        /// produces.
        /// </summary>
        public static IList<pTesouraria_Transferencia> GerarTransferencia(DateTime data, DateTime dataConf, string documento,
            string cheque, decimal valor, int tpDoc, int formaPgto, int bancoOrig, int bancoDest, int filHandleOrig,
            int filHandleDest, int hisHandleOrig, int hisHandleDest, string hisComplementoOrig, string hisComplementoDest,
            string usuario)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();
            entityManager.BeginTransaction();

            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("pTesouraria_Transferencia");
                q.SetDateTime("p_DATA", data);
                // dataConf is not nullable here, so this procedure always receives a
                // reconciliation date, unlike SetarDataConferencia, which can clear it.
                q.SetDateTime("p_DATA_CONF", dataConf);
                q.SetString("p_DOCUMENTO", documento);
                q.SetString("p_CHEQUE", cheque);
                q.SetDecimal("p_VALOR", valor);
                q.SetInt32("p_TPDOC_HANDLE", tpDoc);
                q.SetInt32("p_FPGTO_HANDLE", formaPgto);
                q.SetInt32("p_BANCO_ORIGEM", bancoOrig);
                q.SetInt32("p_BANCO_DESTINO", bancoDest);
                q.SetInt32("p_FIL_HANDLE_ORI", filHandleOrig);
                q.SetInt32("p_FIL_HANDLE_DES", filHandleDest);
                q.SetInt32("p_HIS_HANDLE_ORI", hisHandleOrig);
                q.SetInt32("p_HIS_HANDLE_DES", hisHandleDest);
                q.SetString("p_HIS_COMPLEMENTO_ORI", hisComplementoOrig);
                q.SetString("p_HIS_COMPLEMENTO_DES", hisComplementoDest);
                q.SetString("p_USUARIO", usuario);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pTesouraria_Transferencia).GetConstructors()[0]));

                List<pTesouraria_Transferencia> resultado = q.List<pTesouraria_Transferencia>() as List<pTesouraria_Transferencia>;

                // The commit comes only after q.List has read every row, so the procedure's
                // effects and its result set fall within the same transaction.
                entityManager.CommitTransaction();

                return resultado;
            }
            catch (Exception ex)
            {
                // Any failure, whether while binding, executing or reading, rolls back before the
                // exception is rethrown or unwrapped.
                entityManager.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Deletes a treasury movement through p_Excluir_Tesouraria inside a transaction; the rows
        /// the procedure returns are discarded.
        /// </summary>
        public bool Excluir(int handleMovBanco)
        {
            IEntityManager entityManager = new EntityManagerNHibernate();
            entityManager.Clear();

            entityManager.BeginTransaction();
            try
            {
                p_Excluir_Tesouraria(handleMovBanco);

                entityManager.CommitTransaction();
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                throw ex;
            }
            // Reached only after a commit; failures propagate as exceptions, so this method never
            // returns false.
            return true;
        }

        /// <summary>
        /// Runs pTesouraria_ExcluirBaixas for one MovBanco handle in its own transaction, with the
        /// same commit-after-read and rollback-then-unwrap steps as GerarTransferencia.
        /// </summary>
        public static IList<pTesouraria_ExcluirBaixas> ExcluirBaixas(int mbaHandle)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();

            entityManager.BeginTransaction();
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("pTesouraria_ExcluirBaixas");
                q.SetInt32("p_MBA_HANDLE", mbaHandle);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pTesouraria_ExcluirBaixas).GetConstructors()[0]));

                List<pTesouraria_ExcluirBaixas> resultado = q.List<pTesouraria_ExcluirBaixas>() as List<pTesouraria_ExcluirBaixas>;

                entityManager.CommitTransaction();

                return resultado;
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }

        /// <summary>
        /// Returns the Rateios whose MovHandle is the given movement, or null when there are none;
        /// getTotalRateios accepts that null and yields 0.
        /// </summary>
        public IList<Rateios> ListMovimentosRateioPorMovimento(Movimentos movto)
        {
            IList<Rateios> listRateios = (new EntityManagerBLL()).Consultar<Rateios>(x => x.MovHandle == movto).ToList();
            if (listRateios.Any())
                return listRateios;
            return null;
        }
        /// <summary>
        /// Sums Valor over movements with the given Sequencia whose Tipo is exactly "Documento".
        /// Example: entries (seq 1, Documento, 10), (seq 1, another type, 5) and (seq 2, Documento,
        /// 7) with sequencia 1 give 10; a null list or no matches give 0.
        /// </summary>
        public static decimal getTotalMovtosPorSequencia(IList<Movimentos> listaMovimentos, int sequencia)
        {
            decimal valor = 0;
            if (listaMovimentos != null)
                valor += listaMovimentos.Where(movto => movto.Sequencia == sequencia
                    && movto.Tipo == "Documento").Sum(movto => movto.Valor);
            return valor;
        }
        /// <summary>
        /// Total of Valor over all apportionments; a null or empty list gives 0.
        /// </summary>
        public static decimal getTotalRateios(IList<Rateios> listaRateios)
        {
            decimal valor = 0;
            if (listaRateios != null)
                valor = listaRateios.Select(p => p.Valor).Sum();
            return valor;
        }

        /// <summary>
        /// Returns true when the MovBanco already holds another movement with the same financial
        /// and accounting plan accounts as movto; handleDesconsiderar leaves one movement out, such
        /// as the one being edited, so it is not counted against itself.
        /// </summary>
        public bool ValidaInclusaoMovto(Movimentos movto, MovBanco tesouraria, int handleDesconsiderar)
        {
            List<Movimentos> movimentos = (new EntityManagerBLL()).Consultar<Movimentos>(x =>
                    x.MbaHandle == tesouraria &&
                    x.LgPctaHandleFin == movto.LgPctaHandleFin &&
                    x.LgPctaHandle == movto.LgPctaHandle &&
                    x.Handle != handleDesconsiderar
                ).ToList();

            // Every match is loaded just to test existence; a single match is enough to make the
            // result true.
            return movimentos.Count > 0;
        }
        /// <summary>
        /// Same lookup as ListMovimentosRateioPorMovimento, including the null result when nothing
        /// matches.
        /// </summary>
        public IList<Rateios> ListRateioPorMovimento(Movimentos movimentos)
        {
            List<Rateios> listRateios = (new EntityManagerBLL()).Consultar<Rateios>(x => x.MovHandle == movimentos).ToList();
            if (listRateios.Any())
                return listRateios;
            return null;
        }
        /// <summary>
        /// Calls the p_Excluir_Tesouraria procedure for a MovBanco handle without opening a
        /// transaction itself; Excluir is the wrapper that adds one.
        /// </summary>
        public static IList<p_Excluir_Tesouraria> p_Excluir_Tesouraria(int handleMba)
        {
            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("p_Excluir_Tesouraria");

                q.SetInt32("p_HandleMba", handleMba);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Excluir_Tesouraria).GetConstructors()[0]));

                return q.List<p_Excluir_Tesouraria>() as List<p_Excluir_Tesouraria>;
            }
            catch (Exception ex)
            {
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }
        /// <summary>
        /// All movements of a MovBanco, or null when it has none.
        /// </summary>
        public IList<Movimentos> ListMovimentosPorMovBanco(MovBanco movBanco)
        {
            var listaMovto = (new EntityManagerBLL()).Consultar<Movimentos>(x => x.MbaHandle == movBanco).ToList();
            return (listaMovto.Count() > 0) ? listaMovto : null;
        }

        /// <summary>
        /// Movements of a MovBanco restricted to one financial and one accounting plan account, or
        /// null when none match.
        /// </summary>
        public IList<Movimentos> ListMovimentosPorMovBancoContas(MovBanco movBanco, LgPlanoctas ctaFin, LgPlanoctas ctaCtb)
        {
            var listaMovto = (new EntityManagerBLL()).Consultar<Movimentos>(x =>
                    x.MbaHandle == movBanco
                    && x.LgPctaHandleFin == ctaFin
                    && x.LgPctaHandle == ctaCtb
                ).ToList();
            return (listaMovto.Count() > 0) ? listaMovto : null;
        }

        /// <summary>
        /// Same existence test as ValidaInclusaoMovto, with the two accounts given directly instead
        /// of taken from a movement.
        /// </summary>
        public bool getExisteMovimentoComEnquadramento(MovBanco movBanco, LgPlanoctas ctaFin, LgPlanoctas ctaCtb, int handleDesconsiderar)
        {
            var listaMovto = (new EntityManagerBLL()).Consultar<Movimentos>(x =>
                    x.MbaHandle == movBanco &&
                    x.LgPctaHandleFin == ctaFin &&
                    x.LgPctaHandle == ctaCtb &&
                    x.Handle != handleDesconsiderar
                ).ToList();

            return listaMovto.Count > 0;
        }

        /// <summary>
        /// Copies the header's FilHandle, TpdocHandle and Data onto each movement so they stay in
        /// line with their MovBanco, then saves each one.
        /// </summary>
        public void setAtualizarCamposNaoEditaveisMovimentos(MovBanco tesouraria, IList<Movimentos> listMovimentos)
        {
            foreach (var movimento in listMovimentos)
            {
                movimento.FilHandle = tesouraria.FilHandle;
                movimento.TpDocHandle = tesouraria.TpdocHandle;
                movimento.Data = tesouraria.Data;
                // Each movement is cleared and updated through fresh managers, so each save is its
                // own transaction; if one fails, movements already saved stay saved and the
                // remaining ones are not processed.
                new EntityManagerBLL().Clear();
                new EntityManagerBLL().UpdateAutoTransaction(movimento, movimento.Handle);
            }
        }

        /// <summary>
        /// Runs p_Gerar_Tesouraria_CcPessoa for one CcPessoa handle, bank and user inside a
        /// transaction and returns the procedure's rows after the commit.
        /// </summary>
        public static IList<p_Gerar_Tesouraria_CcPessoa> GerarTesourariaCcPessoa(int handleCcPessoa,
            int handleBanco, string usuario)
        {
            EntityManagerBLL entityManager = new EntityManagerBLL();
            entityManager.Clear();
            entityManager.BeginTransaction();

            try
            {
                IQuery q = NHibernateSession.GetNamedQuery("p_Gerar_Tesouraria_CcPessoa");

                q.SetInt32("p_HandleCcPessoa", handleCcPessoa);
                q.SetInt32("p_HandleBanco", handleBanco);
                q.SetString("p_Usuario", usuario);

                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Gerar_Tesouraria_CcPessoa).GetConstructors()[0]));

                List<p_Gerar_Tesouraria_CcPessoa> resultado = q.List<p_Gerar_Tesouraria_CcPessoa>() as List<p_Gerar_Tesouraria_CcPessoa>;

                entityManager.CommitTransaction();

                return resultado;
            }
            catch (Exception ex)
            {
                entityManager.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                else throw;
            }
        }
    }
}
