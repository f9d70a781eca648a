/*
 * Business logic for fee contracts, which reads contracts, their items, people and indexes, and
 * drives the database procedures that build a temporary staging table, bill contracts, readjust
 * items and duplicate contracts. The usual flow is that GerarTempContratos fills the staging rows
 * for a process batch number, which ListContratosParaFaturamento and ListItensContratoParaReajuste
 * then read back and reshape. GerarFaturamento or ReajustarContrato act on each chosen contract or
 * item, and ExcluirTempHonorariosContratosPorAuxFaturamento removes the batch afterwards. Most
 * list methods return null rather than an empty list, so callers must check for null before
 * iterating.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NHibernate;
using System.Data.SqlClient;
using System.Data;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Component.Infra.Util;
using Zalneren.Entity.Procedures;

namespace Zalneren.BLL
    {
    public class HonorariosBLL
        {
        /// <summary>
        /// Asks the session manager for the current session on every access, so each named query
        /// below runs on whatever session the manager hands out at that moment.
        /// </summary>
        private static ISession NHibernateSession
            {
            get { return NHibernateSessionManager.Instance.GetSession(); }
            }

        #region Select

        /// <summary>
        /// Returns the first contract whose Handle matches, or null when none does.
        /// </summary>
        public FaturasHono getContratoPorHandle(int handle)
            {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            List<FaturasHono> lista = emBLL.Consultar<FaturasHono>(x => x.Handle == handle).ToList<FaturasHono>();
            return lista.Count > 0 ? lista[0] : null;
            }

        public Indices getIndicePorHandle(int handle)
            {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            List<Indices> lista = emBLL.Consultar<Indices>(x => x.Handle == handle).ToList<Indices>();
            return lista.Count > 0 ? lista[0] : null;
            }

        /// <summary>
        /// Matches items by comparing their FathHandle reference to the given contract, and returns
        /// null when the contract has no items.
        /// </summary>
        public IList<FaturasHonoItens> ListItensDoContrato(FaturasHono contrato)
            {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            List<FaturasHonoItens> lista = emBLL.Consultar<FaturasHonoItens>(x => x.FathHandle == contrato).ToList<FaturasHonoItens>();
            return lista.Count > 0 ? lista : null;
            }

        public IList<FaturasHonoPessoas> ListPessoasDoContrato(FaturasHono contrato)
            {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            List<FaturasHonoPessoas> lista = emBLL.Consultar<FaturasHonoPessoas>(x => x.FathHandle == contrato).ToList<FaturasHonoPessoas>();
            return lista.Count > 0 ? lista : null;
            }

        /// <summary>
        /// Reads the staging rows written for one process batch number, and returns null when the
        /// batch has none; both list builders below depend on this null.
        /// </summary>
        public IList<TempHonorariosContratos> ListContratosPorLoteProcesso(int processoLote)
            {
            EntityManagerBLL emBLL = new EntityManagerBLL();

            List<TempHonorariosContratos> lista = emBLL.Consultar<TempHonorariosContratos>(x => x.ProcessoLote == processoLote).ToList<TempHonorariosContratos>();
            return lista.Count > 0 ? lista : null;
            }

        /// <summary>
        /// Collapses the per-item staging rows into one row per contract header, ordered by date
        /// and then by person name. For example, three rows with the same header and IteTotal
        /// values of 100, 50 and 25 give one ContratoHonorario with Total 175 and the earliest of
        /// their ProxReajuste dates.
        /// </summary>
        public IList<ContratoHonorario> ListContratosParaFaturamento(int loteProcesso, bool marcarRegistros)
            {
            IList<TempHonorariosContratos> tempContratos = ListContratosPorLoteProcesso(loteProcesso);
            if (tempContratos == null)
                return null;

            IList<ContratoHonorario> lista = new List<ContratoHonorario>();
            ContratoHonorario contrato;

            // Every header field is part of the key, so two rows of one contract that differ in
            // any of them, such as DataVencimento, end up as separate entries.
            var grupo = tempContratos.GroupBy(p => new { p.FathHandle, p.FilHandle, p.PesHandle, p.PesNome, p.PesDocumento, p.Referencia, p.Data, p.DataVencimento}).OrderBy(g => g.Key.Data).ThenBy(g => g.Key.PesNome).Select(g => new { 
                FathHandle = g.Key.FathHandle, 
                FilHandle = g.Key.FilHandle,
                PesHandle = g.Key.PesHandle,
                PesNome = g.Key.PesNome,
                PesDocumento = g.Key.PesDocumento,
                Referencia = g.Key.Referencia,
                Data = g.Key.Data,
                DataVencimento = g.Key.DataVencimento,
                ProxReajuste = g.Min(p => p.ProxReajuste),
                Total = g.Sum(p => p.IteTotal) });
            foreach(var item in grupo)
                {
                contrato = new ContratoHonorario();
                    contrato.FathHandle = item.FathHandle;
                    contrato.FilHandle = item.FilHandle;
                    contrato.PesHandle = item.PesHandle;
                    contrato.PesNome = item.PesNome;
                    contrato.PesDocumento = item.PesDocumento;
                    contrato.Referencia = item.Referencia;
                    contrato.Data = item.Data;
                    contrato.DataVencimento = item.DataVencimento;
                    contrato.ProxReajuste = item.ProxReajuste;
                    contrato.Total = item.Total;
                    contrato.LoteProcesso = loteProcesso;
                    // The caller decides the AuxProc flag for the whole batch here, whereas the
                    // readjust list below always sets it to true.
                    contrato.AuxProc = marcarRegistros;

                lista.Add(contrato);
                }

            return lista.Count > 0 ? lista : null;
            }

        /// <summary>
        /// Keeps only staging rows flagged for readjustment whose next readjust date falls inside
        /// the range, with both ends included. Returns null when the batch is missing or when no
        /// row passes the filter.
        /// </summary>
        public IList<ItemContratoHonorario> ListItensContratoParaReajuste(int loteProcesso, DateTime proxReajusteIni, DateTime proxReajusteFim)
            {
            IList<TempHonorariosContratos> tempContratos = ListContratosPorLoteProcesso(loteProcesso);
            if (tempContratos == null)
                return null;

            IList<ItemContratoHonorario> lista = new List<ItemContratoHonorario>();
            ItemContratoHonorario item;
            foreach(TempHonorariosContratos c in tempContratos)
                {
                if (c.AplicarReajuste && c.ProxReajuste >= proxReajusteIni && c.ProxReajuste <= proxReajusteFim)
                    {
                    item = new ItemContratoHonorario();
                        item.FathHandle = c.FathHandle;
                        item.FilHandle = c.FilHandle;
                        item.PesHandle = c.PesHandle;
                        item.PesNome = c.PesNome;
                        item.PesDocumento = c.PesDocumento;
                        item.FathiHandle = c.FathiHandle;
                        item.IteHandle = c.IteHandle;
                        item.IteCodigo = c.IteCodigo;
                        item.IteDescricao = c.IteDescricao;
                        item.IteQuantidade = c.IteQuantidade;
                        item.IteValor = c.IteValor;
                        item.IteTotal = c.IteTotal;
                        item.IndHandle = c.IndHandle;
                        item.ProxReajuste = c.ProxReajuste;
                        item.ReajusteData = c.ReajusteData;
                        item.ReajusteValor = c.ReajusteValor;
                        item.ReajustePercentual = c.ReajustePercentual;
                        item.LoteProcesso = loteProcesso;
                        item.AuxProc = true;

                    lista.Add(item);
                    }
                }

            return lista.Count > 0 ? lista : null;
            }

        /// <summary>
        /// Runs the billing procedure for one contract inside a transaction, committing only after
        /// the result list has been read. On failure it rolls back and rethrows the inner exception
        /// when there is one, so callers see the underlying database error rather than the
        /// NHibernate wrapper.
        /// </summary>
        public List<pHonorarios_Gerar_Faturamento> GerarFaturamento(int handleContrato, DateTime data, string usuario)
            {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            emBLL.Clear();

            emBLL.BeginTransaction();
            try
                {
                IQuery q = NHibernateSession.GetNamedQuery("pHonorarios_Gerar_Faturamento");
                q.SetInt32("p_FathHandle", handleContrato);
                q.SetDateTime("p_Data", data);
                q.SetString("p_Usuario", usuario);
                // The transformer passes each result row's columns, by position, to the type's
                // first public constructor, so the procedure's column order must match that
                // constructor's parameter order.
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pHonorarios_Gerar_Faturamento).GetConstructors()[0]));

                List<pHonorarios_Gerar_Faturamento> lista = q.List<pHonorarios_Gerar_Faturamento>() as List<pHonorarios_Gerar_Faturamento>;

                emBLL.CommitTransaction();
                return lista;
                }
            catch (Exception exp)
                {
                emBLL.RollBackTransaction();

                if (exp.InnerException != null)
                    throw exp.InnerException;
                else
                    throw;
                }
            }

        /// <summary>
        /// Same transaction and rethrow pattern as GerarFaturamento, but it acts on a single
        /// contract item rather than a whole contract.
        /// </summary>
        public List<pHonorarios_Reajustar_Contrato> ReajustarContrato(int handleItemContrato, string usuario)
            {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            emBLL.Clear();

            emBLL.BeginTransaction();
            try
                {
                IQuery q = NHibernateSession.GetNamedQuery("pHonorarios_Reajustar_Contrato");
                q.SetInt32("p_FathiHandle", handleItemContrato);
                q.SetString("p_Usuario", usuario);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(pHonorarios_Reajustar_Contrato).GetConstructors()[0]));

                List<pHonorarios_Reajustar_Contrato> lista = q.List<pHonorarios_Reajustar_Contrato>() as List<pHonorarios_Reajustar_Contrato>;

                emBLL.CommitTransaction();
                return lista;
                }
            catch (Exception exp)
                {
                emBLL.RollBackTransaction();

                if (exp.InnerException != null)
                    throw exp.InnerException;
                else
                    throw;
                }
            }

        /// <summary>
        /// Fills the staging table read by ListContratosPorLoteProcesso. The person and contract
        /// filters are passed as single strings in whatever list format the procedure expects.
        /// </summary>
        public List<p_Gerar_TempHonorarios_Contratos> GerarTempContratos(DateTime dataIni, DateTime dataFim, string listaPesHandle, bool reajustarItens, string usuario, string listaContratos)
            {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            emBLL.Clear();

            emBLL.BeginTransaction();
            try
                {
                IQuery q = NHibernateSession.GetNamedQuery("p_Gerar_TempHonorarios_Contratos");
                q.SetDateTime("p_DataIni", dataIni);
                q.SetDateTime("p_DataFim", dataFim);
                q.SetString("p_ListaPesHandle", listaPesHandle);
                q.SetBoolean("p_ReajustarItens", reajustarItens);
                q.SetString("p_Usuario", usuario);
                q.SetString("p_ListaContratoHandle", listaContratos);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_Gerar_TempHonorarios_Contratos).GetConstructors()[0]));

                List<p_Gerar_TempHonorarios_Contratos> lista = q.List<p_Gerar_TempHonorarios_Contratos>() as List<p_Gerar_TempHonorarios_Contratos>;

                emBLL.CommitTransaction();
                return lista;
                }
            catch (Exception exp)
                {
                emBLL.RollBackTransaction();

                if (exp.InnerException != null)
                    throw exp.InnerException;
                else
                    throw;
                }
            }

        /// <summary>
        /// Deletes every staging row of the batch in one call, using the delete's own automatic
        /// transaction.
        /// </summary>
        public void ExcluirTempHonorariosContratosPorAuxFaturamento(int auxFaturamento)
            {
            IEntityManager entMang = new EntityManagerNHibernate();
            IList<TempHonorariosContratos> listaItens = ListContratosPorLoteProcesso(auxFaturamento);
            entMang.DeleteAutoTransaction(listaItens);
            }

        /// <summary>
        /// Loads the contract by handle and deletes it within a transaction. Any failure is
        /// rethrown, so the method returns true or throws and never returns false.
        /// </summary>
        public bool ExcluirContrato(int handle)
            {
            EntityManagerBLL emBLL = new EntityManagerBLL();
            try
                {
                FaturasHono entity = new EntityManagerBLL().Load<FaturasHono>(handle);
                emBLL.BeginTransaction();

                emBLL.Delete(entity);

                emBLL.CommitTransaction();
                }

            catch (Exception exp)
                {
                emBLL.RollBackTransaction();

                if (exp.InnerException != null)
                    throw exp.InnerException;
                else
                    throw;
                }
            return true;
            }

        /// <summary>
        /// Derives a summary from the contract's items: the earliest start date, the latest end
        /// date, the earliest next readjust date and the sum of quantity times unit price. For
        /// example, items of 2 × 5.00 and 1 × 10.00 give a total of 20.00. With no items it returns
        /// three nulls and 0.
        /// </summary>
        public Tuple<DateTime?, DateTime?, DateTime?, Decimal> getInformacoesContrato(FaturasHono contrato)
            {
            IList<FaturasHonoItens> itensContrato = ListItensDoContrato(contrato);

            DateTime? dataIni = null;
            DateTime? dataFim = null;
            DateTime? proxReajuste = null;
            Decimal valorTotal = 0;
            if (itensContrato != null)
                {
                foreach (FaturasHonoItens it in itensContrato)
                    {
                    // The null check seeds each date from the first item, and later items replace
                    // it only when they are earlier, or later in the case of dataFim.
                    if (dataIni == null || dataIni > it.DataI)
                        dataIni = it.DataI;

                    if (dataFim == null || dataFim < it.DataF)
                        dataFim = it.DataF;

                    if (proxReajuste == null || proxReajuste > it.ProxReajuste)
                        proxReajuste = it.ProxReajuste;

                    valorTotal += (it.Quantidade * it.ValorUnitario);
                    }
                }
            return new Tuple<DateTime?, DateTime?, DateTime?, Decimal>(dataIni, dataFim, proxReajuste, valorTotal);
            }

        /// <summary>
        /// Static, unlike the other procedure callers, and it opens no transaction of its own here;
        /// it only unwraps and rethrows the inner exception.
        /// </summary>
        public static List<p_DuplicarFaturasHono> DuplicarContrato(int handleContrato, string usuario)
            {
            try
                {
                IQuery q = NHibernateSession.GetNamedQuery("p_DuplicarFaturasHono");
                q.SetInt32("p_HandleContrato", handleContrato);
                q.SetString("p_Usuario", usuario);
                q.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(typeof(p_DuplicarFaturasHono).GetConstructors()[0]));

                return q.List<p_DuplicarFaturasHono>() as List<p_DuplicarFaturasHono>;
                }
            catch (Exception exp)
                {
                if (exp.InnerException != null)
                    throw exp.InnerException;
                else
                    throw;
                }
            }

        /// <summary>
        /// Builds one message line per note that fails the billing-deletion validation. An empty
        /// string means every note passed, or that the contract has no notes.
        /// </summary>
        public string getValidaEstornoFaturamentoContrato(FaturasHono contrato)
            {
            string validacao = "";

            NotasBLL notasBLL = new NotasBLL();
            IList<Notas> notas = notasBLL.listNotasPorFaturasHono(contrato);
            if (notas != null)
                {
                int qtdValidacoes = 0;
                string temp;
                foreach (Notas n in notas)
                    {
                    string validarPublidata;
                    // The out value from the validation is received but not used in this method.
                    temp = FaturamentoBLL.getValidarExclusaoFaturamento(n.Handle, out validarPublidata, true, "Excluir");
                    if (temp != string.Empty)
                        {
                        qtdValidacoes++;
                        // The count goes up before the check, so the 14th failing note appends
                        // "..." and returns at once. The message therefore lists at most 13 notes.
                        if (qtdValidacoes > 13)
                            return validacao += "\n...";

                        validacao += "\nNota " + n.Handle.ToString() + " -> " + temp;
                        }
                    }
                }

            return validacao;
            }

        /// <summary>
        /// Removes the billing of every note of the contract. The commit happens only after the
        /// loop has finished for all of them, and any exception triggers the rollback instead.
        /// </summary>
        public void EstornarFaturamentoContrato(FaturasHono contrato)
            {
            NotasBLL notasBLL = new NotasBLL();
            IList<Notas> notas = notasBLL.listNotasPorFaturasHono(contrato);
            if (notas != null)
                {
                int handleNota = 0;
                EntityManagerBLL emBLL = new EntityManagerBLL();
                emBLL.Clear();

                emBLL.BeginTransaction();
                try
                    {
                    foreach (Notas n in notas)
                        {
                        // Records the note being processed, so that the exception message below
                        // can name the note where the failure happened.
                        handleNota = n.Handle;
                        FaturamentoBLL.Excluir_Faturamento(n.Handle);
                        }
                    emBLL.CommitTransaction();
                    }
                catch(Exception exp)
                    {
                    emBLL.RollBackTransaction();

                    string tempMens = "Nota = " + handleNota.ToString() + (exp.InnerException != null ? exp.InnerException.Message : exp.Message);
                    throw new Exception(tempMens);
                    }
                }
            }

        /// <summary>
        /// Moves the open receivables of the contract's notes to a new payment carrier, and stamps
        /// the change with the user name and the current date and time.
        /// </summary>
        public void setAtualizarPortadorNoFinanceiro(int handleContrato, int handlePortador, DateTime vencimentoInicial, string usuario)
            {
            IEntityManager entMang = new EntityManagerNHibernate();
            // Single quotes are doubled so that the user name can sit inside the SQL string
            // literal without ending it.
            string usuarioSql = (usuario ?? string.Empty).Replace("'", "''");
            // Only rows due on or after the start date with SALDO equal to VALOR change, which
            // means rows with nothing paid yet. Style 101 keeps only the date part of GETDATE(),
            // and style 114 keeps only the time of day, which DATETIME then stores on the
            // 1900-01-01 base date.
            entMang.NativeQuery("UPDATE RECPAG SET POR_HANDLE = " + handlePortador.ToString() + ", A_USU = '" + usuarioSql + "', A_DATA = CONVERT(DATETIME, CONVERT(VARCHAR, GETDATE(), 101)) , A_HORA = CONVERT(DATETIME, CONVERT(VARCHAR, GETDATE(), 114)) WHERE NTA_HANDLE IN(SELECT HANDLE FROM NOTAS WHERE FATH_HANDLE = " + handleContrato.ToString() + ") AND DT_VENC >= '" + DateTimeUtil.DateTimeSQL(vencimentoInicial) + "' AND SALDO = VALOR");
            }

        #endregion Select
        }
    }
