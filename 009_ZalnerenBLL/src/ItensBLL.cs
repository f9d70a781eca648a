/*
 * Implements the business-layer operations for stock items: lookups by handle, code or barcode,
 * existence checks used before deleting an item or unit, price and average-cost calculations done
 * in the database, and bulk work such as Excel import, export and group-4 price propagation. Most
 * methods build a fresh EntityManagerNHibernate or EntityManagerBLL per call and hand it criteria,
 * LINQ predicates, HQL or native SQL. Named queries and stored procedures instead go through the
 * static NHibernateSession property and map result rows onto result types with
 * AliasToBeanConstructorResultTransformer. ImportarItensExcel runs on a connection and transaction
 * owned by the caller, who commits or rolls back the whole import.
 */
using NHibernate.Criterion;
using Zalneren.DAL;
using Zalneren.Entity;
using Zalneren.Entity.Functions;
using Zalneren.Entity.Procedures;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;

namespace Zalneren.BLL
{
    /// <summary>
    /// Holds no instance state, so creating a new ItensBLL for each call, as ValidarExclusaoItem
    /// does, costs nothing beyond the object itself; the static methods can be called without an
    /// instance.
    /// </summary>
    public class ItensBLL
    {
        /// <summary>
        /// Asks NHibernateSessionManager.Instance for the session on every access rather than
        /// caching it, and every named-query and criteria method here gets its session through this
        /// property.
        /// </summary>
        private static NHibernate.ISession NHibernateSession
        {
            get { return NHibernateSessionManager.Instance.GetSession(); }
        }

        #region Métodos

        /// <summary>
        /// Consulta Item por handle
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public Itens getDadosItem(int handle)
        {
            // Runs a criteria query for the handle through a new EntityManagerNHibernate.
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<Itens>
                (
                Restrictions.Eq("Handle", handle)
                );
            // Only the first row is returned; when nothing matches the method returns null rather
            // than throwing, so callers must null-check.
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Keeps only DTOs whose Inativo equals 0, sorted by Descricao.
        /// </summary>
        public IList<ItensDTO> ListItensDtoAtivos()
        {
            var _instance = new EntityManagerBLL();
            var lista = _instance.Consultar<ItensDTO>(x => x.Inativo == 0)
                .OrderBy(o => o.Descricao).ToList();

            // An empty result becomes null, not an empty list, so callers cannot iterate the
            // result without checking it first.
            return lista.Count > 0 ? lista : null;
        }

        /// <summary>
        /// Returns the financial account linked to the item in enquadramento_itens through
        /// lg_pcta_handle_fin. It works in two steps: native SQL finds the linked account handle,
        /// then HQL loads the LgPlanoctas entity so that mapped references come back populated.
        /// Because of top 1, at most one account is returned.
        /// </summary>
        public IList<LgPlanoctas> ListCtaFin(int item)
        {
            // The item handle is concatenated into the SQL as a number. Only the Handle column of
            // the result is read below; the other selected columns are unused.
            var dt = new EntityManagerNHibernate().NativeQuery(
                "select top 1 " +
                "cta.handle," +
                "cta.pln_handle," +
                "cta.cclassificacao," +
                "cta.nreduzido," +
                "ei.handle " +
                "from dbo.lg_planoctas cta " +
                "inner join dbo.enquadramento_itens ei on ei.lg_pcta_handle_fin = cta.handle " +
                "where ei.ite_handle_i = " + item);

            // Seeding with "0" keeps the IN list valid when the native query returns no rows; one
            // row with handle 37 gives "0,37", no rows gives "0" and so matches only a record
            // whose handle is 0.
            string where = "0";

            // The cast to int requires the Handle column to arrive boxed as an int; any other
            // numeric type throws InvalidCastException here.
            foreach (DataRow item_dt in dt.Rows)
            {
                where = where + "," + (int)item_dt["Handle"];
            }

            // The HQL result is sorted by NReduzido, though with top 1 above it holds at most one
            // account besides a possible handle-0 record.
            return new EntityManagerNHibernate().Query<LgPlanoctas>
                ("select c from LgPlanoctas c where c.Handle in (" + where + ") order by c.NReduzido");
        }

        /// <summary>
        /// Same two-step lookup as ListCtaFin, but follows the LG_PCTA_HANDLE column of
        /// enquadramento_itens instead of lg_pcta_handle_fin.
        /// </summary>
        public IList<LgPlanoctas> ListCtaContabil(int item)
        {
            var dt = new EntityManagerNHibernate().NativeQuery(
                "select top 1 " +
                "cta.handle " +
                ",cta.pln_handle" +
                ",cta.cclassificacao" +
                ",cta.nreduzido" +
                ",ei.handle " +
                "from dbo.lg_planoctas cta " +
                "inner join dbo.enquadramento_itens ei on ei.LG_PCTA_HANDLE = cta.handle " +
                "where ei.ite_handle_i = " + item);

            string where = "0";

            foreach (DataRow item_dt in dt.Rows)
            {
                where = where + "," + (int)item_dt["Handle"];
            }

            // Builds the IN list the same way as ListCtaFin, so an item with no link yields "in
            // (0)".
            return new EntityManagerNHibernate().Query<LgPlanoctas>
                ("select c from LgPlanoctas c where c.Handle in (" + where + ") order by c.NReduzido");
        }

        /// <summary>
        /// Returns the history record linked to the item through enquadramento_itens.his_handle,
        /// using the same native-SQL-then-HQL pattern as the account lookups.
        /// </summary>
        public IList<Historicos> ListHistoricoItem(int item)
        {
            var dt = new EntityManagerNHibernate().NativeQuery("" +
                "select top 1 " +
                "h.handle,h.ncdhistorico,h.cdeschistorico " +
                "from dbo.historicos h " +
                "inner join dbo.enquadramento_itens ei on ei.his_handle = h.handle " +
                "where ei.ite_handle_i = " + item);

            string where = "0";

            foreach (DataRow item_dt in dt.Rows)
            {
                where = where + "," + (int)item_dt["Handle"];
            }

            // Results are ordered by NcdHistorico; the "0" seed again keeps the IN list non-empty.
            return new EntityManagerNHibernate().Query<Historicos>
                ("select h from Historicos h where h.Handle in (" + where + ") order by h.NcdHistorico");
        }

        /// <summary>
        /// Filters by the Itens entity itself, so NHibernate compares its identifier; the method
        /// returns null when the item has no enquadramento rows.
        /// </summary>
        public IList<EnquadramentoItens> ListEnquadramentoItem(Itens Item)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<EnquadramentoItens>
                (
                Restrictions.Eq("IteHandleI", Item)
                );
            if (lista.Count > 0)
                return lista;
            return null;
        }

        /// <summary>
        /// Returns the cost center linked through ENQUADRAMENTO_ITENS.LG_CC_HANDLE, at most one
        /// because of TOP 1, loaded as an LgCentcust entity and ordered by CDsCCusto.
        /// </summary>
        public IList<LgCentcust> ListCentCustItem(int item)
        {
            var dt = new EntityManagerNHibernate().NativeQuery(
                "SELECT TOP 1 cc.Handle,cc.CDsCCusto,cc.NCdCCusto " +
                "FROM dbo.LG_CENTCUST cc " +
                "INNER JOIN dbo.ENQUADRAMENTO_ITENS ei ON cc.Handle = ei.LG_CC_HANDLE " +
                "WHERE ei.ITE_HANDLE_I = " + item);

            string where = "0";

            foreach (DataRow item_dt in dt.Rows)
            {
                where = where + "," + (int)item_dt["Handle"];
            }

            return new EntityManagerNHibernate().Query<LgCentcust>
                ("select cc from LgCentcust cc where cc.Handle in (" + where + ") order by cc.CDsCCusto");
        }

        /// <summary>
        /// Loads every Tabelas row with no filter and no ordering, so the order is whatever the
        /// database returns.
        /// </summary>
        public IList<Zalneren.Entity.Tabelas> listTabelas()
        {
            return new EntityManagerNHibernate().Query<Zalneren.Entity.Tabelas>
                ("select t from Tabelas t");
        }

        /// <summary>
        /// Returns true when some other item already uses the code. The handle passed is excluded,
        /// so while editing item 10 that already holds code "123", validaCodigo("123", 10) is
        /// false, while for a new item with handle 0 the same code gives true.
        /// </summary>
        public bool validaCodigo(string codigo, int handle)
        {
            var _instance = new EntityManagerBLL();
            // Both restrictions are combined with AND: the code must be equal and the handle
            // different.
            var lista = _instance.List<Itens>
                (
                Restrictions.Eq("Codigo", codigo), Restrictions.Not(Restrictions.Eq("Handle", handle))
                );
            if (lista.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Barcode counterpart of validaCodigo: true when another item, one whose handle differs
        /// from the one given, already has this Barra.
        /// </summary>
        public bool validaBarra(string barra, int handle)
        {
            var _instance = new EntityManagerBLL();
            var lista = _instance.List<Itens>
                (
                Restrictions.Eq("Barra", barra), Restrictions.Not(Restrictions.Eq("Handle", handle))
                );
            if (lista.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Existence check used by ValidarExclusaoItem; the "IteHandle.Handle" path filters on the
        /// identifier of the associated item, and the whole matching list is loaded just to test
        /// its count.
        /// </summary>
        public bool ItemEmItens_Nota(int item)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<ItensNota>
                (
                Restrictions.Eq("IteHandle.Handle", item)
                );
            if (lista.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Same existence pattern over OsItens, matching through the HandleItem association.
        /// </summary>
        public bool ItemEmOS_Itens(int item)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<OsItens>
                (
                Restrictions.Eq("HandleItem.Handle", item)
                );
            if (lista.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Same existence pattern over GItensPed, matching through the IteHandle association.
        /// </summary>
        public bool ItemEmPedido(int item)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<GItensPed>
                (
                Restrictions.Eq("IteHandle.Handle", item)
                );
            if (lista.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Tells whether any item references the unit handle, through the UniHandle association.
        /// </summary>
        public bool UnidadeEmItens(int unidade)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<Itens>
                (
                Restrictions.Eq("UniHandle.Handle", unidade)
                );
            if (lista.Count > 0)
                return true;
            return false;
        }


        /// <summary>
        /// Confirms with native SQL that the item's handle exists, then loads the entity by the
        /// handle read back; returns null when no row exists. The argument must not be null because
        /// its Handle is read directly.
        /// </summary>
        public Itens DadosParaOS2(Itens itens)
        {
            var dt = new EntityManagerNHibernate().NativeQuery("SELECT i.HANDLE,i.descricao from Itens i where i.handle =  " + itens.Handle);
            if (dt.Rows.Count < 1)
                return null;
            return new EntityManagerNHibernate().Load<Itens>(
                Convert.ToInt32(dt.Rows[0]["handle"]));
        }
        /// <summary>
        /// Returns the item's ClasFiscal only when a ClassificacaoFiscal record with that exact
        /// code exists, otherwise an empty string, so it doubles as an existence test for the
        /// item's NCM.
        /// </summary>
        public string GetItemClassFiscal(Itens itens)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<ClassificacaoFiscal>
                (
                Restrictions.Eq("ClassFiscal", itens.ClasFiscal)
                );

            if (lista.Count > 0)
                return lista[0].ClassFiscal;

            return "";
        }

        /// <summary>
        /// Preenche campo preco da tela de itens engine
        /// </summary>
        /// <param name="handleItem"></param>
        /// <param name="preco">1 ... 8</param>
        /// <param name="handleFilial"></param>
        /// <param name="modelo"></param>
        /// <param name="handleCondicaoPgto"></param>
        /// <param name="handleTabela"></param>
        /// <returns></returns>
        public decimal getCalcPrecoItem(int handleItem, string preco, int handleFilial, int modelo, int handleCondicaoPgto, int handleTabela, bool utilizaPromocao, string origemLancamento = "Geral")
        {
            // Calls the scalar function dbo._CalcPrecoItem with arguments in the order item,
            // branch, table, payment condition, model, price number, promotion flag, origin, which
            // differs from the order of this method's parameters, so both lists must be kept in
            // step. The promotion flag becomes 'S' or 'N', and text arguments are quote-escaped.
            var dt = new EntityManagerNHibernate().NativeQuery(
                "SELECT dbo._CalcPrecoItem(" + handleItem + ", " + handleFilial + ", " + handleTabela + ", " + handleCondicaoPgto + ", " + modelo + ", '" + EscaparSql(preco) + "', " + (utilizaPromocao ? "'S'" : "'N'") + ", '" + EscaparSql(origemLancamento) + "') AS PRECO_VALOR");

            // The direct cast to decimal throws if the function returns NULL, because the cell
            // then holds DBNull; the method returns 0 only when no row comes back.
            if (dt.Rows.Count > 0)
                return (decimal)dt.Rows[0]["PRECO_VALOR"];
            else
                return 0;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            // A null input stays null, and concatenating null in C# adds nothing, so the caller's
            // quotes then form an empty literal.
            return valor == null ? null : valor.Replace("'", "''");
        }

        /// <summary>
        /// Runs the named query _CalcPreco and maps each row onto a _CalcPreco through that type's
        /// first reflected constructor, so the type must expose one public constructor whose
        /// parameters match the query's columns in order.
        /// </summary>
        public static List<_CalcPreco> ConsultaPreco(int handleTabela, int preco, int handleFilial, int handleItem, DateTime data)
        {
            // A price number of 0 is treated as price 1.
            if (preco == 0) preco = 1;

            // With no table given, the item's first ITETABFOR row supplies the table; if the item
            // has none, 0 stays and is passed on to the query.
            if (handleTabela == 0)
            {
                var dt = new EntityManagerNHibernate().NativeQuery("SELECT TOP 1 TAB_HANDLE FROM ITETABFOR WHERE ITE_HANDLE = " + handleItem);
                handleTabela = dt.Rows.Count > 0 ? (int)dt.Rows[0]["TAB_HANDLE"] : 0;
            }

            try
            {
                var query = NHibernateSession.GetNamedQuery("_CalcPreco");
                // The parameter names must match those declared by the named query _CalcPreco.
                query.SetInt32("Tab_Handle", handleTabela)
                    .SetInt32("Preco", preco)
                    .SetInt32("Fil_Handle", handleFilial)
                    .SetInt32("Ite_Handle", handleItem)
                    .SetDateTime("Data", data)
                    .SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(
                                              typeof(Zalneren.Entity.Functions._CalcPreco)
                                              .GetConstructors()[0]));

                // The as cast yields null if NHibernate hands back an IList that is not a List<T>.
                return query.List<Zalneren.Entity.Functions._CalcPreco>() as List<Zalneren.Entity.Functions._CalcPreco>;
            }
            catch (Exception err)
            {
                // Callers receive the inner exception, usually the database error, rather than
                // NHibernate's wrapper; exceptions without an inner one are rethrown unchanged.
                if (err.InnerException != null) throw err.InnerException; else throw;
            }
        }

        /// <summary>
        /// Combo variant of ConsultaPreco: the same defaulting of price number and table, plus
        /// Cbo_Handle, mapped onto _CalcPrecoCombo through its first constructor.
        /// </summary>
        public static List<_CalcPrecoCombo> ConsultaPrecoCombo(int handleTabela, int preco, int handleFilial, int handleCombo, int handleItem, DateTime data)
        {
            if (preco == 0) preco = 1;

            if (handleTabela == 0)
            {
                var dt = new EntityManagerNHibernate().NativeQuery("SELECT TOP 1 TAB_HANDLE FROM ITETABFOR WHERE ITE_HANDLE = " + handleItem);
                handleTabela = dt.Rows.Count > 0 ? (int)dt.Rows[0]["TAB_HANDLE"] : 0;
            }

            try
            {
                var query = NHibernateSession.GetNamedQuery("_CalcPrecoCombo");
                query.SetInt32("Tab_Handle", handleTabela)
                    .SetInt32("Preco", preco)
                    .SetInt32("Fil_Handle", handleFilial)
                    .SetInt32("Cbo_Handle", handleCombo)
                    .SetInt32("Ite_Handle", handleItem)
                    .SetDateTime("Data", data)
                    .SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(
                                              typeof(Zalneren.Entity.Functions._CalcPrecoCombo)
                                              .GetConstructors()[0]));

                return query.List<Zalneren.Entity.Functions._CalcPrecoCombo>() as List<Zalneren.Entity.Functions._CalcPrecoCombo>;
            }
            catch (Exception err)
            {
                if (err.InnerException != null) throw err.InnerException; else throw;
            }
        }

        /// <summary>
        /// Runs _CalcPreco_Valor for a given base value. Unlike ConsultaPreco it neither replaces
        /// price 0 nor looks up a missing table, so the caller's values are passed through as they
        /// are. Its parameter names use lower-case "handle" and must match the named query.
        /// </summary>
        public static List<_CalcPreco_Valor> ConsultaValor(int handleTabela, int Preco, int handleFilial, int handleItem, decimal ValorBase)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("_CalcPreco_Valor");
                query.SetInt32("Tab_handle", handleTabela)
                    .SetInt32("Preco", Preco)
                    .SetInt32("Fil_handle", handleFilial)
                    .SetInt32("Ite_handle", handleItem)
                    .SetDecimal("ValorBase", ValorBase)
                    .SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(
                                              typeof(Zalneren.Entity.Functions._CalcPreco_Valor)
                                              .GetConstructors()[0]));

                return query.List<Zalneren.Entity.Functions._CalcPreco_Valor>() as List<Zalneren.Entity.Functions._CalcPreco_Valor>;
            }
            catch (Exception err)
            {
                if (err.InnerException != null) throw err.InnerException; else throw;
            }
        }

        /// <summary>
        /// Runs the named query f_CustoMedioItemData for item, branch and date and maps rows onto
        /// f_CustoMedioItemData; errors are unwrapped the same way as in ConsultaPreco.
        /// </summary>
        public static List<f_CustoMedioItemData> ConsultaCustoMedio(int handleItem, int handleFilial, DateTime data)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("f_CustoMedioItemData");
                query.SetInt32("Ite_Handle", handleItem).SetInt32("Fil_Handle", handleFilial).SetDateTime("Data", data)
                    .SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(
                                              typeof(Zalneren.Entity.Functions.f_CustoMedioItemData)
                                              .GetConstructors()[0]));

                return query.List<Zalneren.Entity.Functions.f_CustoMedioItemData>() as List<Zalneren.Entity.Functions.f_CustoMedioItemData>;
            }
            catch (Exception err)
            {
                if (err.InnerException != null) throw err.InnerException; else throw;
            }

        }

        /// <summary>
        /// Parses the handle text with Convert.ToInt32, so null becomes 0 and non-numeric text
        /// throws FormatException before any query runs; returns the first match or null.
        /// </summary>
        public static Historicos GetHistoricoPorHandle(string handle)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<Historicos>
                (
                Restrictions.Eq("Handle", Convert.ToInt32(handle))
                );
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Same parse-then-criteria pattern as GetHistoricoPorHandle, over LgCentcust.
        /// </summary>
        public static LgCentcust GetCentroCustoPorHandle(string handle)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<LgCentcust>
                (
                Restrictions.Eq("Handle", Convert.ToInt32(handle))
                );
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Same pattern over LgPlanoctas; the query is identical to GetContaContabilPorHandle.
        /// </summary>
        public static LgPlanoctas GetContaFinPorHandle(string handle)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<LgPlanoctas>
                (
                Restrictions.Eq("Handle", Convert.ToInt32(handle))
                );
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Same query as GetContaFinPorHandle: both read LgPlanoctas by handle.
        /// </summary>
        public static LgPlanoctas GetContaContabilPorHandle(string handle)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<LgPlanoctas>
                (
                Restrictions.Eq("Handle", Convert.ToInt32(handle))
                );
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Same parse-then-criteria pattern over TtributacaoPiscofins.
        /// </summary>
        public static TtributacaoPiscofins GetTributacaoPisCofinsPorHandle(string handle)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<TtributacaoPiscofins>
                (
                Restrictions.Eq("Handle", Convert.ToInt32(handle))
                );
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Same parse-then-criteria pattern over Ttributacao.
        /// </summary>
        public static Ttributacao GetTributacaoPorHandle(string handle)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<Ttributacao>
                (
                Restrictions.Eq("Handle", Convert.ToInt32(handle))
                );
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Checks with native SQL that the ttributacao_piscofins handle exists before loading the
        /// entity; returns null when it does not.
        /// </summary>
        public TtributacaoPiscofins DadosTribPisCofinsE(int tp)
        {
            var dt = new EntityManagerNHibernate().NativeQuery("SELECT tp.HANDLE,tp.descricao from ttributacao_piscofins tp where tp.handle =  " + tp);
            if (dt.Rows.Count < 1)
                return null;
            return new EntityManagerNHibernate().Load<TtributacaoPiscofins>(
                Convert.ToInt32(dt.Rows[0]["handle"]));
        }
        /// <summary>
        /// Loads directly by handle with no existence check, unlike DadosTribPisCofinsE.
        /// </summary>
        public static TtributacaoPiscofins DadosParaTribPisCofins(int handle)
        {
            return new EntityManagerNHibernate().Load<TtributacaoPiscofins>(handle);
        }
        /// <summary>
        /// Returns the item's Itetabfor rows, matched on the IteHandle association, or null when
        /// there are none.
        /// </summary>
        public IList<Itetabfor> ListItetabforPorIten(Itens itens)
        {
            var _instance = new EntityManagerNHibernate();
                var lista = _instance.List<Itetabfor>
                    (
                    Restrictions.Eq("IteHandle", itens)
                    );
                if (lista.Count > 0)
                    return lista;
                return null;
        }

        /// <summary>
        /// Existence check through native SQL on formulas, then a Load by the returned handle;
        /// returns null when the handle is absent.
        /// </summary>
        public Formulas DadosFormulasE(int tp)
        {
            var dt = new EntityManagerNHibernate().NativeQuery("SELECT f.HANDLE,f.descricao from formulas f  where f.handle =  " + tp);
            if (dt.Rows.Count < 1)
                return null;
            return new EntityManagerNHibernate().Load<Formulas>(
                Convert.ToInt32(dt.Rows[0]["handle"]));
        }

        /// <summary>
        /// Direct load by handle, without the existence check of DadosFormulasE.
        /// </summary>
        public static Formulas DadosParaFormulas(int handle)
        {
            return new EntityManagerNHibernate().Load<Formulas>(handle);
        }

        /// <summary>
        /// Same check-then-load pattern as DadosFormulasE, over tabelas.
        /// </summary>
        public Zalneren.Entity.Tabelas DadosTabelasE(int tp)
        {
            var dt = new EntityManagerNHibernate().NativeQuery("SELECT t.HANDLE,t.descricao from tabelas t  where t.handle =  " + tp);
            if (dt.Rows.Count < 1)
                return null;
            return new EntityManagerNHibernate().Load<Zalneren.Entity.Tabelas>(
                Convert.ToInt32(dt.Rows[0]["handle"]));
        }

        /// <summary>
        /// Direct load of a Tabelas entity by handle, with no existence check.
        /// </summary>
        public static Zalneren.Entity.Tabelas DadosParaTabelas(int handle)
        {
            return new EntityManagerNHibernate().Load<Zalneren.Entity.Tabelas>(handle);
        }

        #region Metodo para validar se uma ncm(codigo de classificação fiscal ) existe em itens
        /// <summary>
        /// True when at least one item's ClasFiscal equals the NCM text exactly, so a masked and an
        /// unmasked form of the same code do not match each other.
        /// </summary>
        public bool NCmEmItens(string ncm)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<Itens>
                (
                Restrictions.Eq("ClasFiscal", ncm)
                );
            if (lista.Count > 0)
                return true;
            return false;
        }
        #endregion
        #region Metodo para consultar uma lista de itens por SQL
        /// <summary>
        /// Foi criada essa metodo com o objetivao de atender situações especificas de buscas por sql, pois da forma normal usando por exemplo o método getPessoaPorClasseEOrdem da PessoasBLL no modo normal tras na busca somente campo que foram preenchidos mas quando  mostrasse os campos não preenchidos em um grid ele tentava acessar o campo de nome que no bloco principal retornava nulo e quebrava o sistema. 
        /// </summary>
        /// <param name="sql"></param>
        /// <returns></returns>
        public IList<Entity.Itens> QueryItens(string sql)
        {
            // The text is executed as HQL verbatim and must select Itens entities.
            return new EntityManagerNHibernate().Query<Zalneren.Entity.Itens>(sql);
        }
        /// <summary>
        /// Loads the item, evicts that instance from the session the session manager returns, and
        /// loads it again, so the second Load cannot be answered from that session's cache for this
        /// entity.
        /// </summary>
        public Itens LoadItens(int handle)
        {
            NHibernateSessionManager.Instance.GetSession().Evict(new EntityManagerNHibernate().Load<Itens>(handle));
            return new EntityManagerNHibernate().Load<Itens>(handle);
        }
        /// <summary>
        /// Thin wrapper that returns getDadosEstoqueGrupo's list typed as IList.
        /// </summary>
        public static IList<v_EstoquePorGrupo> GetItensDoGrupo(int handleGrupo)
        {
            IList<v_EstoquePorGrupo> lista = getDadosEstoqueGrupo(handleGrupo);

            return lista;
        }

        /// <summary>
        /// Runs the named query v_EstoquePorGrupo for one group handle. Unlike the price queries it
        /// has no try/catch, so NHibernate's own exceptions reach the caller.
        /// </summary>
        public static List<v_EstoquePorGrupo> getDadosEstoqueGrupo(int handleGrupo)
        {
            var query = NHibernateSession.GetNamedQuery("v_EstoquePorGrupo");
            query.SetInt32("pHandleGrupo", handleGrupo);
            // Rows are built through the first reflected constructor of v_EstoquePorGrupo, so its
            // parameters must follow the column order of the query.
            query.SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(
                                              typeof(Entity.v_EstoquePorGrupo).GetConstructors()[0]));

            return query.List<Entity.v_EstoquePorGrupo>() as List<Entity.v_EstoquePorGrupo>;
        }
        /// <summary>
        /// Retona o handle do grupo 1 de acordo com o codigo do item
        /// </summary>
        /// <param name="codigoItem"></param>
        /// <returns></returns>
        public string GetHandleGrupos1PorCodigoItem(string codigoItem)
        {
            var list = new EntityManagerNHibernate().List<Itens>
                (
                Restrictions.Eq("Codigo", codigoItem)
                );
            // Takes the first item with the code; an item without Gr1Handle throws
            // NullReferenceException here. An empty string means no item has the code.
            if (list.Count > 0)
                return list[0].Gr1Handle.Handle.ToString();
            return "";
        }

        /// <summary>
        /// Returns the handle of the first item with exactly this code as text, or an empty string
        /// when none exists.
        /// </summary>
        public string GetHandleItemPorCodigo(string codigo)
        {
            var list = new EntityManagerNHibernate().List<Itens>
                (
                Restrictions.Eq("Codigo", codigo)
                );
            if (list.Count > 0)
                return list[0].Handle.ToString();
            return "";
        }

        /// <summary>
        /// Exact-code lookup that returns the first matching entity or null.
        /// </summary>
        public Itens GetItemPorCodigo(string codigo)
        {
            var list = new EntityManagerNHibernate().List<Itens>
                (
                Restrictions.Eq("Codigo", codigo)
                );
            if (list.Count > 0)
                return list[0];
            return null;
        }

        /// <summary>
        /// Prefix match: "12" matches "12", "123" and "12A"; no order is specified, so which one
        /// comes first is up to the database.
        /// </summary>
        public Itens GetItemPorCodigoLike(string codigo)
        {
            var list = new EntityManagerNHibernate().List<Itens>
                (
                Restrictions.Like("Codigo", codigo + "%")
                );
            if (list.Count > 0)
                return list[0];
            return null;
        }
        /// <summary>Items of the groups given; without inativo, active and inactive ones.</summary>
        public IList<ItensDTO> CriteriaListItens(Grupos1 grupos1, Grupos2 grupos2, Grupos3 grupos3, byte? inativo = null)
        {
            NHibernate.ICriteria criteria = NHibernateSession.CreateCriteria("ItensDTO");

            // Each group filter is added only when its argument is non-null, so passing only
            // grupos2 returns every item of that second-level group.
            if (grupos1 != null)
                criteria.Add(Restrictions.Eq("Gr1Handle", grupos1));

            if (grupos2 != null)
                criteria.Add(Restrictions.Eq("Gr2Handle", grupos2));

            if (grupos3 != null)
                criteria.Add(Restrictions.Eq("Gr3Handle", grupos3));

            // Without a value for inativo, no status filter is added; passing 0 or 1 restricts the
            // result to items with that Inativo value.
            if (inativo.HasValue)
                criteria.Add(Restrictions.Eq("Inativo", inativo.Value));

            return criteria.List<ItensDTO>();
        }

        /// <summary>
        /// Proposes the next numeric item code: the largest CODIGO cast to integer plus one,
        /// left-padded with zeros to qtdeCasas digits. With a maximum of 41 and qtdeCasas 6 the
        /// result is "000042".
        /// </summary>
        public string GetUltimoCodItem(short qtdeCasas)
        {
            string Codigo = "";
            try
            {
                // The cast fails in the database if any CODIGO is not numeric; that exception is
                // swallowed below and the method returns an empty string.
                var dt = new EntityManagerNHibernate().NativeQuery("SELECT MAX(CAST(CODIGO AS INTEGER)) + 1 AS NOVO_CODIGO FROM ITENS");
                // On an empty ITENS table MAX yields NULL, the cell holds DBNull, and its ToString
                // gives an empty string, so the method returns "" rather than "1".
                Codigo = dt.Rows[0]["NOVO_CODIGO"].ToString();

                // Padding applies only when the requested width is positive and longer than the
                // number, so 12345 with qtdeCasas 3 stays "12345".
                if (qtdeCasas > 0 && qtdeCasas > Codigo.Length)
                    Codigo = Codigo.PadLeft(qtdeCasas, '0');
            }
            catch
            {
            }

            return Codigo;
        }
        /// <summary>
        /// Existence check over PessoasVigenciaItem, used by ValidarExclusaoItem.
        /// </summary>
        public bool ItemEmPessoasVigenciaPrecoItem(int item)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<PessoasVigenciaItem>
                (
                Restrictions.Eq("IteHandle.Handle", item)
                );
            if (lista.Count > 0)
                return true;
            return false;
        }

        /// <summary>
        /// Busca lista de estoque por item
        /// </summary>
        /// <param name="Item"></param>
        /// <returns></returns>
        public IList<Estoque> ListEstoqueItem(Itens Item)
        {
            // Returns the item's Estoque rows matched on the IteHandle association, or null when
            // there are none.
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<Estoque>
                (
                Restrictions.Eq("IteHandle", Item)
                );
            if (lista.Count > 0)
                return lista;
            return null;
        }
        /// <summary>
        /// Busca lista de Itens Barra por item
        /// </summary>
        /// <param name="Item"></param>
        /// <returns></returns>
        public IList<ItensBarra> ListItensBarra(Itens Item)
        {
            // Filters HandleItem by the item's numeric Handle instead of the entity, so Item must
            // not be null; returns null when the item has no barcodes.
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<ItensBarra>
                (
                    Restrictions.Eq("HandleItem", Item.Handle)
                );
            if (lista.Count > 0)
                return lista;
            return null;
        }
        #endregion
        #region Criteria para pesquisar ItensDTO
        /// <summary>
        /// Parses the handle text with Convert.ToInt32, then returns the first ItensDTO with that
        /// handle or null.
        /// </summary>
        public static ItensDTO GetItensDTOPorHandle(string handle)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<ItensDTO>
                (
                Restrictions.Eq("Handle", Convert.ToInt32(handle))
                );
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Exact-code lookup on ItensDTO that returns the first match or null.
        /// </summary>
        public static ItensDTO GetItensDTOPorCodigo(string codigo)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<ItensDTO>
                (
                Restrictions.Eq("Codigo", codigo)
                );
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        public static IList<Itens> ListItensGrupos1(string listaHandleGrupos1)
        {
            // Splits the comma-separated handles without trimming, so "1,4,7" gives three strings
            // that go to the IN restriction as text.
            string[] handleGrupos1 = listaHandleGrupos1.Split(',');

            var _instance = new EntityManagerNHibernate();
            // The second argument true is passed to EntityManagerNHibernate.List together with the
            // criterion array; the method returns null when no item belongs to those groups.
            var lista = _instance.List<Itens>
                (
                new AbstractCriterion[]{ Restrictions.In("Gr1Handle.Handle", 
                    handleGrupos1)}, true);
            if (lista.Count > 0)
                return lista;
            return null;
        }
        /// <summary>
        /// Retornar a lista de todos os produtos ativos
        /// </summary>
        /// <returns></returns>
        public List<Itens> ListProdutosAtivos()
        {
            var lbll = new EntityManagerBLL();
            // Collects the handles of every Grupos1 whose Tipo is not "Serviço", excluding handles
            // of 0 or less.
            var grupo = lbll.Consultar<Zalneren.Entity.Grupos1>
                (p => p.Tipo != "Serviço").Where(s => s.Handle > 0).Select(s => s.Handle).ToList();
            // Loads every item whose first-level group is in that handle list.
            var lista = lbll.Consultar<Itens>(p => grupo.Contains(p.Gr1Handle.Handle)).ToList();
            List<Itens> retorno = new List<Itens>();

            // No items in those groups gives null, while items that are all inactive give an empty
            // list, so callers see two different "nothing" results.
            if (lista.Any())
            {
                foreach (Itens t in lista)
                {
                    // Only Inativo equal to 1 counts as inactive; any other value is returned as
                    // active.
                    if (t.Inativo == 1) continue;

                    retorno.Add(t);
                }

                return retorno;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Salva na Tabela Itetabfor utilizada para consulta rapida dos precos na tela de Notas
        /// </summary>
        /// <param name="tabelas"></param>
        /// <param name="Itens"></param>
        public void SaveIteTabFor(IList<Zalneren.Entity.Tabelas> tabelas, Itens Itens)
        {
            IEntityManager IEM = new EntityManagerNHibernate();
            try
            {
                // The new Itetabfor handle comes from HandleBLL.GeraHandle, which is asked for one
                // handle of the "Itetabfor" sequence.
                var hBLL = new HandleBLL();
                int handle = hBLL.GeraHandle("Itetabfor", 1);

                // Only the first table in the list is used; an empty list throws
                // ArgumentOutOfRangeException here, which goes through the rollback below.
                // ForHandle takes that table's FmlHandle.
                Itetabfor itetabfor = new Itetabfor()
                {
                    Handle = handle,
                    IteHandle = Itens,
                    TabHandle = tabelas[0],
                    ForHandle = tabelas[0].FmlHandle ?? null
                };

                // Clears the entity manager before inserting and then commits explicitly.
                IEM.Clear();
                IEM.InsertAutoTransaction(itetabfor);
                IEM.CommitTransaction();
            }
            catch (Exception)
            {
                // Any failure, including handle generation, triggers a rollback, and the exception
                // is rethrown to the caller.
                IEM.RollBackTransaction();
                throw;
            }
        }

        /// <summary>
        /// Returns the price from the first PessoasItens row for this person and item, or 0 when
        /// the pair has no specific price.
        /// </summary>
        public decimal getPrecoItemPorPessoa(Pessoas pessoa, Itens item)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<PessoasItens>
                (
                    Restrictions.Eq("PesHandle", pessoa),
                    Restrictions.Eq("IteHandle", item)
                );
            return (lista != null && lista.Count > 0) ? lista[0].Preco : 0;
        }

        /// <summary>
        /// Same as getDadosItem but takes the handle as text; null becomes handle 0 and non-numeric
        /// text throws FormatException.
        /// </summary>
        public static Itens GetItensPorHandle(string handle)
        {
            var _instance = new EntityManagerNHibernate();
            var lista = _instance.List<Itens>
                (
                Restrictions.Eq("Handle", Convert.ToInt32(handle))
                );
            if (lista.Count > 0)
                return lista[0];
            return null;
        }

        /// <summary>
        /// Runs the named procedure p_DuplicarItem for the item and user and returns its result
        /// rows; the first constructor of p_DuplicarItem must match the column order.
        /// </summary>
        public static List<p_DuplicarItem> DuplicarItem(int handleItem, string usuario)
        {
            try
            {
                var query = NHibernateSession.GetNamedQuery("p_DuplicarItem");
                query.SetInt32("p_HandleItem", handleItem)
                    .SetString("p_Usuario", usuario)
                    .SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(
                                              typeof(Zalneren.Entity.Procedures.p_DuplicarItem)
                                              .GetConstructors()[0]));

                return query.List<Zalneren.Entity.Procedures.p_DuplicarItem>() as List<Zalneren.Entity.Procedures.p_DuplicarItem>;
            }
            catch (Exception err)
            {
                if (err.InnerException != null) throw err.InnerException; else throw;
            }
        }

        /// <summary>
        /// Passes every filter range, option and flag unchanged to the named procedure
        /// p_AtualizarPrecoItens; this method validates none of the ranges.
        /// </summary>
        public static List<p_AtualizarPrecoItens> AtualizarPrecoItens(int pessoaIni, int pessoaFin, int grupos1Ini, int grupos1Fin, int grupos2Ini, int grupos2Fin, int grupos3Ini, int grupos3Fin, int grupos4Ini, int grupos4Fin, int grupos5Ini, int grupos5Fin, int valorbase, int operacao, int tipovalor, decimal valor, bool atualizaFator, bool atualizaUltimoCusto, bool atualizaPrecoFornec, bool atualizaMargemFator, DateTime dataAlteracao, string usuario)
        {
            try
            {
                // Parameter names must match the named query's declaration, and the user parameter
                // is given as "@p_USUARIO" with the at sign. Inner exceptions are unwrapped the
                // same way as in ConsultaPreco.
                var query = NHibernateSession.GetNamedQuery("p_AtualizarPrecoItens");
                query.SetInt32("p_FILTRO_PESSOA_INI", pessoaIni)
                    .SetInt32("p_FILTRO_PESSOA_FIN", pessoaFin)
                    .SetInt32("p_FILTRO_GRUPOS1_INI", grupos1Ini)
                    .SetInt32("p_FILTRO_GRUPOS1_FIN", grupos1Fin)
                    .SetInt32("p_FILTRO_GRUPOS2_INI", grupos2Ini)
                    .SetInt32("p_FILTRO_GRUPOS2_FIN", grupos2Fin)
                    .SetInt32("p_FILTRO_GRUPOS3_INI", grupos3Ini)
                    .SetInt32("p_FILTRO_GRUPOS3_FIN", grupos3Fin)
                    .SetInt32("p_FILTRO_GRUPOS4_INI", grupos4Ini)
                    .SetInt32("p_FILTRO_GRUPOS4_FIN", grupos4Fin)
                    .SetInt32("p_FILTRO_GRUPOS5_INI", grupos5Ini)
                    .SetInt32("p_FILTRO_GRUPOS5_FIN", grupos5Fin)
                    .SetInt32("p_VALOR_BASE", valorbase)
                    .SetInt32("p_OPERACAO", operacao)
                    .SetInt32("p_TIPO_VALOR", tipovalor)
                    .SetDecimal("p_VALOR", valor)
                    .SetBoolean("p_ATUALIZA_FATOR", atualizaFator)
                    .SetBoolean("p_ATUALIZA_ULTIMO_CUSTO", atualizaUltimoCusto)
                    .SetBoolean("p_ATUALIZA_PRECO_FORNEC", atualizaPrecoFornec)
                    .SetBoolean("p_ATUALIZA_MARGEM_FATOR", atualizaMargemFator)
                    .SetDateTime("p_DATA_ALTERACAO", dataAlteracao)
                    .SetString("@p_USUARIO", usuario)
                    .SetResultTransformer(new NHibernate.Transform.AliasToBeanConstructorResultTransformer(
                                              typeof(Zalneren.Entity.Procedures.p_AtualizarPrecoItens)
                                              .GetConstructors()[0]));

                return query.List<Zalneren.Entity.Procedures.p_AtualizarPrecoItens>() as List<Zalneren.Entity.Procedures.p_AtualizarPrecoItens>;
            }
            catch (Exception err)
            {
                if (err.InnerException != null) throw err.InnerException; else throw;
            }
        }

        /// <summary>
        /// Returns the supplier links of the item, or null when it has none.
        /// </summary>
        public List<PessoasProdutos> ListFornecedoresPorItem(Itens item)
        {
            var lbll = new EntityManagerBLL();
            List<PessoasProdutos> list = lbll.Consultar<PessoasProdutos>(x => x.IteHandle == item).ToList();

            if (list.Any()) return list;
            return null;
        }

        /// <summary>
        /// Returns the item links of the supplier, or null when it has none.
        /// </summary>
        public List<PessoasProdutos> ListItensPorFornecedor(Pessoas fornecedor)
        {
            var lbll = new EntityManagerBLL();
            List<PessoasProdutos> list = lbll.Consultar<PessoasProdutos>(x => x.PesHandle == fornecedor).ToList();

            if (list.Any()) return list;
            return null;
        }
        #region Métodos de validação

        /// <summary>
        /// True when some item already combines this reference, color and size through Gr3Handle,
        /// Gr4Handle and Gr5Handle.
        /// </summary>
        public bool ExisteReferenciaCorTamanho(Grupos3 referencia, Grupos4 cor, Grupos5 tamanho)
        {
            var lbll = new EntityManagerBLL();
            var list = lbll.Consultar<Itens>(x => x.Gr3Handle == referencia && x.Gr4Handle == cor && x.Gr5Handle == tamanho).ToList();

            if (list.Any()) return true;
            return false;
        }

        /// <summary>
        /// Same test on reference and color only, so items of any size count.
        /// </summary>
        public bool ExisteReferenciaCor(Grupos3 referencia, Grupos4 cor)
        {
            var lbll = new EntityManagerBLL();
            var list = lbll.Consultar<Itens>(x => x.Gr3Handle == referencia && x.Gr4Handle == cor).ToList();

            if (list.Any()) return true;
            return false;
        }

        /// <summary>
        /// Same test on reference and size only, so items of any color count.
        /// </summary>
        public bool ExisteReferenciaTamanho(Grupos3 referencia, Grupos5 tamanho)
        {
            var lbll = new EntityManagerBLL();
            var list = lbll.Consultar<Itens>(x => x.Gr3Handle == referencia && x.Gr5Handle == tamanho).ToList();

            if (list.Any()) return true;
            return false;
        }

        /// <summary>
        /// Throws on the first link found, in the fixed order note, service order, order and price
        /// validity, so an item linked in several places reports only the note; it returns normally
        /// when no link exists.
        /// </summary>
        public void ValidarExclusaoItem(int handleItem)
        {
            // Verificar se o item está em itens_nota
            if (new ItensBLL().ItemEmItens_Nota(handleItem))
                throw new Exception("Não será possível excluir este item, pois ele está vinculado a uma Nota !");

            // Verificar se o item está em os_itens
            if (new ItensBLL().ItemEmOS_Itens(handleItem))
                throw new Exception("Não será possível excluir este item, pois ele está vinculado a uma OS !");

            // Verificar se o item está em g_itens_Pedido
            if (new ItensBLL().ItemEmPedido(handleItem))
                throw new Exception("Não será possível excluir este item, pois ele está vinculado a um Pedido !");

            // Verificar se o item está em pessoas_vigencia_preco_item
            if (new ItensBLL().ItemEmPessoasVigenciaPrecoItem(handleItem))
                throw new Exception("Não será possível excluir este item, pois ele está vinculado a uma Vigência de Preço !");

        }
        #endregion

        /// <summary>
        /// Creates a TributacaoNcm only when getTributacaoNcmPorFilialVenda finds none for this NCM
        /// and branch. It returns true in both cases, and exceptions from the lookups or the save
        /// reach the caller.
        /// </summary>
        public bool GerarTributacaoPorNCM(SigFiliais filial, string ncm, TributacaoFormula tribFormula, TributacaoAplicacao tribAplicacao, string cfop, string cfopDescricao, string usuario)
        {
            //Verifica se existe tributação NCM gerada da Filial
            if (new TributacaoBLL().getTributacaoNcmPorFilialVenda(ncm, filial) == null)
            {
                // The missing-application error is raised only when a record would actually be
                // created; with an existing record a null tribAplicacao is accepted.
                if (tribAplicacao == null)
                    throw new Exception("Não foi encontrada a Tributação Aplicação, verifique o parâmetro TRIBUTACAO_NCM_APLICACAO.");

                // The value found for the branch's Estado is used as both origin and destination
                // below.
                Uf uf = new UfBLL().GetUfPorSigla(filial.Estado);

                //Modelo 51 - Nota Fiscal Serviço
                Modelos modelo = new ModelosBLL().LoadModelo(51);

                // The ClassificacaoFiscal found for the NCM is stored as HandleNcm without a null
                // check.
                ClassificacaoFiscal classFiscal = new ClassFiscalBLL().getNcmPorClassificacaoFiscal(ncm);

                // The same CFOP and description fill the contributor, non-contributor and Simples
                // columns; the insert date and time come from DateTimeUtil.
                TributacaoNcm trib = new TributacaoNcm()
                {
                    Modelo = modelo,
                    FilHandle = filial,
                    UfDestino = uf,
                    UfOrigem = uf,
                    HandleNcm = classFiscal,
                    HandleTributacaoFormula = tribFormula,
                    ContribCfop = cfop,
                    NcontribCfop = cfop,
                    SimplesCfop = cfop,
                    ContribCfopDesc = cfopDescricao,
                    NcontribCfopDesc = cfopDescricao,
                    SimplesCfopDesc = cfopDescricao,
                    TribAplicHandle = tribAplicacao,
                    IUsuario = usuario,
                    IData = Component.Infra.Util.DateTimeUtil.GetDataAtual(),
                    IHora = Component.Infra.Util.DateTimeUtil.GetHoraAtual()
                };
                // SaveAutoTransaction on a new EntityManagerNHibernate saves the record without
                // any transaction held by this method.
                new EntityManagerNHibernate().SaveAutoTransaction(trib);
            }

            return true;
        }

        /// <summary>
        /// Returns LgPctaHandle from the item's first EnquadramentoItens record, or null when the
        /// item has none.
        /// </summary>
        public LgPlanoctas EnquadramentoCtaFin(Itens item)
        {
            var _instance = new EntityManagerBLL();

            var list = _instance.Consultar<EnquadramentoItens>(x => x.IteHandleI == item).ToList();

            return (list.Count > 0) ? list[0].LgPctaHandle : null;
        }

        #region Metodo para procuara e trazer um item apartir de um List<Itens>
        public List<Itens> getListaItensAtivosPorGrupos2(Grupos2 grupos2)
        {
            var _instance = new EntityManagerBLL();

            // ToList runs the group query first, and the Inativo != 1 filter then applies in
            // memory, lazily, when AddRange enumerates it.
            var list = _instance.Consultar<Itens>(x => x.Gr2Handle == grupos2).ToList().Where(w => w.Inativo != 1);

            List<Itens> retorno = new List<Itens>();

            // The sort order comes from the ORDEM_ITENS_TOUCH parameter of the "FRENTE_LOJA /
            // FOODS" group.
            string orderItensTouch =
                new ParametrosBLL().getValorParametro("FRENTE_LOJA / FOODS",
                    "ORDEM_ITENS_TOUCH");

            // An unset parameter falls back to ordering by Handle.
            if (String.IsNullOrEmpty(orderItensTouch)) orderItensTouch = "Handle";

            if (list != null)
            {
                // Only "codigo", compared case-insensitively, sorts by Codigo, and that is a
                // string sort, so "10" comes before "9"; any other value sorts by Handle.
                if (orderItensTouch.ToLower() == "codigo")
                    retorno.AddRange(list.OrderBy(o => o.Codigo));
                else
                    retorno.AddRange(list.OrderBy(o => o.Handle));
            }

            return retorno;
        }

        /// <summary>
        /// Returns the active items of both groups, treating Inativo 1 as inactive, with no
        /// ordering. It returns an empty list, never null, when none match.
        /// </summary>
        public List<Itens> getListaItensAtivosPorGrupos2Grupos3(Grupos2 grupos2, Grupos3 grupos3)
        {
            var _instance = new EntityManagerBLL();
            var list = _instance.Consultar<Itens>(x => x.Gr2Handle == grupos2
                && x.Gr3Handle == grupos3).ToList();

            List<Itens> retorno = new List<Itens>();
            if (list != null)
            {
                foreach (var itens in list)
                {
                    if (itens.Inativo == 1) continue;
                    retorno.Add(itens);
                }
            }

            return retorno;
        }

        #endregion

        /// <summary>
        /// Método para importar excel, criado pois ao importar é necessário criar Itens por linha
        /// do arquivo, a forma que existe no dao ele importa várias linhas em vários inserts, se
        /// alguma das linhas der erro, irá desfazer tudo o que foi realizado no import
        /// </summary>
        /// <param name="row"></param>
        /// <param name="nrLinhaArquivo"></param>
        /// <param name="handleItemPadrao"></param>
        /// <param name="usuario"></param>
        /// <param name="sqlConnection"></param>
        /// <param name="sqlTransaction"></param>
        public void ImportarItensExcel(DataRow row, int nrLinhaArquivo, int handleItemPadrao, string usuario, DbConnection sqlConnection, DbTransaction sqlTransaction)
        {
            try
            {
                // The DataRow indexer returns DBNull for empty cells, never null, so these checks
                // only pass null-safe values on and DBNull.ToString yields an empty string; a
                // missing column throws ArgumentException and is reported with the line number.
                var codigo = row["Codigo"] != null ? row["Codigo"].ToString() : "";
                var barra = row["Codigo_Barra"] != null ? row["Codigo_Barra"].ToString() : "";
                var descricao = row["Descricao"] != null ? row["Descricao"].ToString() : "";
                var complemento = row["Complemento"] != null ? row["Complemento"].ToString() : "";
                var ncm = Component.Infra.Util.Validacao.RemoverMascara(row["NCM"] != null ? row["NCM"].ToString() : "");
                var unidade = row["Unidade"] != null ? row["Unidade"].ToString() : "";
                var pesoliq = row["Peso_Liquido"] != null ? row["Peso_Liquido"].ToString() : "0";
                var pesobruto = row["Peso_Bruto"] != null ? row["Peso_Bruto"].ToString() : "0";
                var custo = row["Valor_Custo"] != null ? row["Valor_Custo"].ToString() : "0";
                var venda = row["Valor_Venda"] != null ? row["Valor_Venda"].ToString() : "0";
                var icms = row["Origem_Icms"] != null ? row["Origem_Icms"].ToString() : "0";
                // The supplier document is normalized first, so the checks below see the padded
                // and formatted text.
                var cnpjFornecedor = getDocumentoFormatado(row["Cnpj_Fornecedor"].ToString());
                var nomeGrupo1 = row["Nome_Grupos_1"] != null ? row["Nome_Grupos_1"].ToString() : "";
                var nomeGrupo2 = row["Nome_Grupos_2"] != null ? row["Nome_Grupos_2"].ToString() : "";
                var nomeGrupo3 = row["Nome_Grupos_3"] != null ? row["Nome_Grupos_3"].ToString() : "";
                var handleFilialEstoque = row["Handle_Filial_Estoque"] != null ? row["Handle_Filial_Estoque"].ToString() : "0";
                var qtdEstoque = row["Quantidade_Estoque"] != null ? row["Quantidade_Estoque"].ToString() : "0";
                var codGtin = row["Codigo_Gtin"] != null ? row["Codigo_Gtin"].ToString() : "";
                var codGtinTrib = row["Codigo_Gtin_Tributavel"] != null ? row["Codigo_Gtin_Tributavel"].ToString() : "";
                var descLonga = row["DescricaoLonga"] != null ? row["DescricaoLonga"].ToString() : "";

                // The barcode is the only field required here; a row without it fails before any
                // database call.
                if (string.IsNullOrEmpty(barra))
                    throw new Exception("O Item não possui código de barras.");

                // An empty document skips validation. With the mask removed, up to 11 digits are
                // checked as CPF and exactly 14 as CNPJ; longer values are not checked.
                if (!string.IsNullOrEmpty(cnpjFornecedor))
                {
                    string _cpfCnpj = Component.Infra.Util.Validacao.RemoverMascara(cnpjFornecedor);

                    if (_cpfCnpj.Length <= 11 && !Component.Infra.Util.Validacao.ValidaCPF(_cpfCnpj))
                        throw new Exception("O CPF (" + _cpfCnpj + ") é inválido.");

                    if (_cpfCnpj.Length == 14 && !Component.Infra.Util.Validacao.ValidaCNPJ(_cpfCnpj))
                        throw new Exception("O CNPJ (" + _cpfCnpj + ") é inválido.");
                }

                // Maps "Estrangeira" to 1 and "Nacional" or empty to 0; any other text must be
                // numeric, or Convert.ToInt32 below throws and the row fails.
                if (icms == "Estrangeira") icms = "1";
                else if (string.IsNullOrEmpty(icms) || icms == "Nacional") icms = "0";

                int nrItemGerado = 0;

                #region Conexão SQL - Incluindo Item Padrão

                // A command of the connection given (the session's own, whatever its provider).
                var dtAux = sqlConnection.CreateCommand();
                // Creating the command from the caller's connection and binding it to the caller's
                // transaction makes p_Incluir_Item run inside the import transaction, so the
                // caller commits or undoes all rows together.
                dtAux.CommandText = "p_Incluir_Item";
                dtAux.CommandType = CommandType.StoredProcedure;
                // The timeout is taken from NHibernateSessionManager so the procedure gets the
                // same limit as the session's commands.
                dtAux.CommandTimeout = NHibernateSessionManager.CommandTimeout;

                //No caso do update e delete enviar conexão com a transação dentro do SelectCommand 
                dtAux.Transaction = sqlTransaction;

                // The procedure returns the new item's handle through this output parameter; it is
                // read after execution.
                GeradorHandle.Parametro(dtAux, "@p_HANDLE_RETORNO", DbType.Int32, null).Direction = ParameterDirection.Output;
                GeradorHandle.Parametro(dtAux, "@p_CODIGO", DbType.AnsiString, codigo).Size = 14;
                GeradorHandle.Parametro(dtAux, "@p_CODIGO_BARRA", DbType.AnsiString, barra).Size = 14;
                GeradorHandle.Parametro(dtAux, "@p_DESCRICAO", DbType.AnsiString, descricao).Size = 100;
                GeradorHandle.Parametro(dtAux, "@p_COMPLEMENTO", DbType.AnsiString, complemento).Size = 35;
                GeradorHandle.Parametro(dtAux, "@p_NCM", DbType.AnsiString, ncm).Size = 15;
                GeradorHandle.Parametro(dtAux, "@p_UNIDADE", DbType.AnsiString, unidade).Size = 30;
                // Decimal text is parsed with Convert.ToDecimal under the current thread culture,
                // so "1,5" means 1.5 only where the comma is the decimal separator; empty text
                // becomes 0.
                GeradorHandle.Parametro(dtAux, "@p_PESO_BRUTO", DbType.Decimal, !string.IsNullOrEmpty(pesobruto) ? Convert.ToDecimal(pesobruto) : 0);
                GeradorHandle.Parametro(dtAux, "@p_PESO_LIQUIDO", DbType.Decimal, !string.IsNullOrEmpty(pesoliq) ? Convert.ToDecimal(pesoliq) : 0);
                GeradorHandle.Parametro(dtAux, "@p_VALOR_CUSTO", DbType.Decimal, !string.IsNullOrEmpty(custo) ? Convert.ToDecimal(custo) : 0);
                GeradorHandle.Parametro(dtAux, "@p_VALOR_VENDA", DbType.Decimal, !string.IsNullOrEmpty(venda) ? Convert.ToDecimal(venda) : 0);
                // The origin goes out as Int16 after being parsed as Int32, so after the mapping
                // above "1" is sent as 1.
                GeradorHandle.Parametro(dtAux, "@p_ORIGEM_PRODUTO", DbType.Int16, (!string.IsNullOrEmpty(icms) ? Convert.ToInt32(icms) : 0));
                GeradorHandle.Parametro(dtAux, "@p_CNPJ_FORNECEDOR", DbType.AnsiString, cnpjFornecedor).Size = 18;
                GeradorHandle.Parametro(dtAux, "@p_NOME_GRUPOS_1", DbType.AnsiString, nomeGrupo1).Size = 50;
                GeradorHandle.Parametro(dtAux, "@p_NOME_GRUPOS_2", DbType.AnsiString, nomeGrupo2).Size = 50;
                GeradorHandle.Parametro(dtAux, "@p_NOME_GRUPOS_3", DbType.AnsiString, nomeGrupo3).Size = 50;
                GeradorHandle.Parametro(dtAux, "@p_HANDLE_FILIAL_ESTOQUE", DbType.Int32, (!string.IsNullOrEmpty(handleFilialEstoque) ? Convert.ToInt32(handleFilialEstoque) : 0));
                GeradorHandle.Parametro(dtAux, "@p_QUANTIDADE_ESTOQUE", DbType.Decimal, (!string.IsNullOrEmpty(qtdEstoque) ? Convert.ToDecimal(qtdEstoque) : 0));
                GeradorHandle.Parametro(dtAux, "@p_CODIGO_GTIN", DbType.AnsiString, codGtin).Size = 14;
                GeradorHandle.Parametro(dtAux, "@p_CODIGO_GTIN_TRIBUTAVEL", DbType.AnsiString, codGtinTrib).Size = 14;
                GeradorHandle.Parametro(dtAux, "@p_HANDLE_ITEM_PADRAO", DbType.Int32, handleItemPadrao);
                GeradorHandle.Parametro(dtAux, "@p_USUARIO", DbType.AnsiString, usuario).Size = 20;
                GeradorHandle.Parametro(dtAux, "@p_DESCRICAO_LONGA", DbType.AnsiString, descLonga).Size = 2000;

                // Runs p_Incluir_Item; database errors surface here and are wrapped with the line
                // number below.
                dtAux.ExecuteNonQuery();

                // The direct int cast throws if the output comes back as DBNull, and the catch
                // below reports that as a failed line.
                if ((int)dtAux.Parameters["@p_HANDLE_RETORNO"].Value > 0)
                    nrItemGerado = (int)dtAux.Parameters["@p_HANDLE_RETORNO"].Value;

                // A handle of zero or less is taken to mean the procedure did not insert, for
                // example because the item already exists.
                if (nrItemGerado <= 0) throw new Exception("O Item não foi incluso, talvez já exista.");

                #endregion
            }
            catch (Exception errAux)
            {
                if (errAux.InnerException != null)
                    throw new Exception("Linha " + nrLinhaArquivo.ToString().PadLeft(5, '0') + " -> " + errAux.InnerException);

                throw new Exception("Linha " + nrLinhaArquivo.ToString().PadLeft(5, '0') + " -> " + errAux.Message);
            }
        }

        /// <summary>
        /// Normalizes a CPF or CNPJ: strips the mask, pads short numbers with leading zeros and
        /// applies the matching format.
        /// </summary>
        private string getDocumentoFormatado(string CpfCnpj)
        {
            // RemoverMascara runs on the text as received, including the empty text that comes
            // from DBNull.
            CpfCnpj = Component.Infra.Util.Validacao.RemoverMascara(CpfCnpj);

            // 6 to 10 digits are padded to 11, so "1234567890" becomes "01234567890"; 12 or 13
            // digits are padded to 14; 5 digits or fewer, and more than 14, stay as they are.
            if (CpfCnpj.Length > 5 && CpfCnpj.Length < 11)
                CpfCnpj = CpfCnpj.PadLeft(11, '0');
            else if (CpfCnpj.Length > 11 && CpfCnpj.Length < 14)
                CpfCnpj = CpfCnpj.PadLeft(14, '0');

            // Only exactly 11 or 14 digits get formatted; other lengths come back unmasked.
            if (CpfCnpj.Length == 11)
                CpfCnpj = Component.Infra.Util.Validacao.FormatarCPF(CpfCnpj);
            else if (CpfCnpj.Length == 14)
                CpfCnpj = Component.Infra.Util.Validacao.FormatarCNPJ(CpfCnpj);

            return CpfCnpj;
        }

        /// <summary>
        /// Retorna o combo do item
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public Combo getComboDoItem(Itens item)
        {
            // Returns the first Combo whose IteHandle is the item, or null when the item has no
            // combo.
            EntityManagerBLL _em = new EntityManagerBLL();
            var list = _em.Consultar<Combo>(x => x.IteHandle == item).ToList();

            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Retorna os itens que compoem o combo
        /// </summary>
        /// <param name="combo"></param>
        /// <returns></returns>
        public List<ItensCombo> getListaItensDoCombo(Combo combo)
        {
            EntityManagerBLL _em = new EntityManagerBLL();
            // Sorted by Ordem; an empty list is returned as it is, not converted to null.
            var lista = _em.Consultar<ItensCombo>(x => x.CboHandle == combo).OrderBy(y => y.Ordem).ToList();

            return lista;
        }

        /// <summary>
        /// Returns the first Itetabfor row for the item and table pair, or null.
        /// </summary>
        public Itetabfor getIteTabForPorItemTabela(Itens item, Zalneren.Entity.Tabelas tabela)
        {
            EntityManagerBLL _em = new EntityManagerBLL();
            var itemTab = _em.Consultar<Itetabfor>(x => x.IteHandle == item && x.TabHandle == tabela).ToList();

            return itemTab.Count > 0 ? itemTab[0] : null;
        }

        /// <summary>
        /// Retorna a ficha do Produto Acabado
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public IList<FichaTecnica> ListFichaPorItemPA(Itens item)
        {
            // Returns every FichaTecnica row whose IteHandlePa is the item, or null when there are
            // none.
            EntityManagerBLL _em = new EntityManagerBLL();
            var list = _em.Consultar<FichaTecnica>(x => x.IteHandlePa == item).ToList();

            return list.Count > 0 ? list : null;
        }

        /// <summary>
        /// Retorna a ficha do Produto Acabado
        /// </summary>
        /// <param name="produtoAcabado">Handle do Produto Acabado</param>
        /// <param name="materiaPrima">Handle da Matéria Prima</param>
        /// <returns></returns>
        public static FichaTecnica getFichaPorItemPaMateriaPrima(Itens produtoAcabado, Itens materiaPrima)
        {
            // Returns the FichaTecnica row linking this finished product to this raw material, or
            // null when it is absent.
            EntityManagerBLL _em = new EntityManagerBLL();
            var list = _em.Consultar<FichaTecnica>(x => x.IteHandlePa == produtoAcabado && x.IteHandle == materiaPrima).ToList();

            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// Retorna as excessões automaticas de uma linha do item
        /// </summary>
        /// <param name="item">Item a ser consultado</param>
        /// <param name="excecao">Exceção a ser encontrada</param>
        /// <returns>Se encontrar o resultado maior que 0, irá retornar true, caso contrário será false</returns>
        public bool getPossuiExcecaoAuto(Itens item, Grupos2Excecoes excecao, Int32 handleDesconsiderar)
        {
            // handleDesconsiderar leaves one record out, so when editing record 15 passing 15
            // keeps it from counting as its own duplicate; a new record can pass a handle no
            // record uses.
            EntityManagerBLL _em = new EntityManagerBLL();
            var registro = _em.Consultar<ItensExcecoesAuto>(x => x.IteHandle == item && x.ExcHandle == excecao && x.Handle != handleDesconsiderar).ToList();

            return registro.Count > 0;
        }

        /// <summary>
        /// Builds a DataTable of items for export, with stock and three prices calculated for one
        /// branch and optional filters on group lists and update dates.
        /// </summary>
        public DataTable listaItensExportacao(Int32 handleFilial, string listHandleGrupos1, string listHandleGrupos2, DateTime dataIni, DateTime dataFim)
        {
            // HANDLE > 0 gives every later clause a base to append "AND" to.
            string where = " WHERE ITE.HANDLE > 0";

            // Group lists are rebuilt by SanitizarListaHandles so only parsed integers reach the
            // SQL text.
            if (!string.IsNullOrEmpty(listHandleGrupos1))
                where += "   AND ITE.GR1_HANDLE IN(" + SanitizarListaHandles(listHandleGrupos1) + ")";

            if (!string.IsNullOrEmpty(listHandleGrupos2))
                where += "   AND ITE.GR2_HANDLE IN(" + SanitizarListaHandles(listHandleGrupos2) + ")";

            where += "   AND COALESCE(ITE.A_DATA, ITE.I_DATA) >= '" + dataIni.ToString("yyyy-MM-dd") + "'";
            where += "   AND COALESCE(ITE.A_DATA, ITE.I_DATA) <= '" + dataFim.ToString("yyyy-MM-dd") + "'";

            // The branch is joined on a constant, so each item row carries that branch's handle
            // for f_Est_Item and _calcPreco. ITF is the item's Itetabfor row with the highest
            // handle; items without one pass a NULL table to _calcPreco. The date filters write
            // only the date part, in the culture-independent yyyy-MM-dd form, and compare it with
            // A_DATA, or I_DATA when A_DATA is null.
            var dt = new EntityManagerNHibernate().NativeQuery("" +
                "SELECT " +
                "  CAST(1 AS BIT) AS AUX_PROC" +
                "  ,ITE.HANDLE" +
                "  ,ITE.CODIGO" +
                "  ,ITE.BARRA" +
                "  ,ITE.DESCRICAO" +
                "  ,ITE.COMPLEMENTO" +
                "  ,UNI.DESCRICAO AS UNI_DESCRICAO" +
                "  ,UNI.SIGLA AS UNI_SIGLA" +
                "  ,FIL.HANDLE AS FIL_HANDLE" +
                "  ,CAST(COALESCE(ITE.INATIVO, 0) AS BIT) AS INATIVO" +
                "  ,ITE.CUSTO_VALOR" +
                "  ,ITE.PRECO_VALOR" +
                "  ,ITE.VENDA_VALOR" +
                "  ,ITE.LOCALIZACAO" +
                "  ,ITE.DESC_LONGA" +
                "  ,ITE.CODIGO_FORNECED" +
                "  ,ITE.CODIGO_ORIGINAL" +
                "  ,ITE.CODIGO_OPCIONAL" +
                "  ,CLAS_FISCAL AS NCM" +
                "  ,GR1.Tipo AS TIPO" +
                "  ,GR1.CODIGO AS GR1_CODIGO" +
                "  ,GR1.NOME AS GR1_NOME" +
                "  ,GR2.NOME AS GR2_NOME" +
                "  ,GR3.NOME AS GR3_NOME" +
                "  ,ITE.CUSTO_DATA" +
                "  ,PES.NOME AS NOME_FORNECEDOR" +
                "  ,(SELECT TOP 1 DESCRICAO FROM EFD_LISTA WHERE TIPO = 'ORIGEM_ICMS' AND VALOR = ITE.ORIGEM_PRODUTO) AS ORIGEM_ICMS_PRODUTO" +
                "  ,dbo.f_Est_Item(ITE.HANDLE, FIL.HANDLE) AS QTD_ESTOQUE" +
                "  ,CAST(dbo._calcPreco(ITF.TAB_HANDLE, 1, FIL.HANDLE, ITE.HANDLE, GETDATE()) AS NUMERIC(18,2)) AS PRECO_1" +
                "  ,CAST(dbo._calcPreco(ITF.TAB_HANDLE, 2, FIL.HANDLE, ITE.HANDLE, GETDATE()) AS NUMERIC(18,2)) AS PRECO_2" +
                "  ,CAST(dbo._calcPreco(ITF.TAB_HANDLE, 3, FIL.HANDLE, ITE.HANDLE, GETDATE()) AS NUMERIC(18,2)) AS PRECO_3" +
                "  ,COALESCE(ITE.A_USU, ITE.I_USU) AS USUARIO_ATUALIZACAO" +
                "  ,COALESCE(ITE.A_DATA, ITE.I_DATA) AS DATA_ATUALIZACAO" +
                "  ,COALESCE(ITE.BALANCA_FOODS_TIPO_VENDA, 0) AS BalancaFoodsTipoVenda" +
                "  ,COALESCE(ITE.BALANCA_FOODS_COD_DEP, '01') AS BalancaFoodsCodDep" +
                "  ,COALESCE(ITE.BALANCA_FOODS_IMP_DT_EMB, 0) AS BalancaFoodsImpDtEmb" +
                "  ,COALESCE(ITE.BALANCA_FOODS_IMP_DT_VAL, 0) AS BalancaFoodsImpDtVal" +
                "  ,COALESCE(ITE.BALANCA_FOODS_DIAS_VAL, 0) AS BalancaFoodsDiasVal" +
                "  ,COALESCE(ITE.BALANCA_COD_INFO_EXTRA, 0) AS BalancaCodInfoExtra" +
                "  ,COALESCE(ITE.BALANCA_COD_IMAGEM, 0) AS BalancaCodImagem" +
                "  ,COALESCE(ITE.BALANCA_COD_INF_NUTRICIONAL, 0) AS BalancaCodInfNutricional" +
                "  ,ITE.LoteBalanca AS LOTE_BALANCA" +
                " FROM ITENS ITE" +
                " LEFT JOIN UNIDADES UNI" +
                "  ON UNI.HANDLE = ITE.UNI_HANDLE" +
                " LEFT JOIN GRUPOS1 GR1" +
                "  ON GR1.HANDLE = ITE.GR1_HANDLE" +
                " LEFT JOIN GRUPOS2 GR2" +
                "  ON GR2.HANDLE = ITE.GR2_HANDLE" +
                " LEFT JOIN GRUPOS3 GR3" +
                "  ON GR3.HANDLE = ITE.GR3_HANDLE" +
                " LEFT JOIN ITETABFOR ITF" +
                "  ON ITF.HANDLE IN (SELECT TOP 1 HANDLE FROM ITETABFOR WHERE ITE_HANDLE = ITE.HANDLE ORDER BY HANDLE DESC)" +
                " LEFT JOIN SIG_FILIAIS FIL" +
                "  ON FIL.HANDLE = " + handleFilial +
                " LEFT JOIN PESSOAS PES" +
                "  ON PES.HANDLE = ITE.PES_HANDLE " +
                where +
                " ORDER BY" +
                "  ITE.HANDLE");


            return dt;
        }

        /// <summary>
        /// Keeps only the parts of a comma-separated list that parse as integers after trimming.
        /// </summary>
        private static string SanitizarListaHandles(string lista)
        {
            var handles = new List<int>();

            // "3, x,5" gives "3,5": the blank around 5 is trimmed and "x" is dropped.
            foreach (string parte in lista.Split(','))
            {
                int handle;
                if (int.TryParse(parte.Trim(), out handle))
                    handles.Add(handle);
            }

            // A list with no valid number becomes "0", which keeps the IN clause valid.
            return handles.Count > 0 ? string.Join(",", handles) : "0";
        }

        /// <summary>
        /// Grava dados no item, atualiza todos os itens do grupo 4.
        /// </summary>
        /// <param name="item">Item base para gravar os itens do grupo 4</param>
        /// <param name="usuario">Usuario que realiza a alteração</param>
        /// <returns>true: Sucesso ... false: Erro</returns>
        public bool SetItensGrupo4Agrupador(Itens item, string usuario)
        {
            // Copies the item's cost, sale price and margin to every other item in the same
            // Gr4Handle group and stamps each with today's date and time and the user.
            try
            {
                var lbll = new EntityManagerBLL();
                // The base item is excluded by handle so only the other items of the group are
                // updated.
                List<Itens> list = lbll.Consultar<Itens>(x => x.Gr4Handle == item.Gr4Handle && x.Handle != item.Handle).ToList();

                foreach (var itensAux in list)
                {
                    itensAux.CustoValor = item.CustoValor;
                    itensAux.VendaValor = item.VendaValor;
                    itensAux.Margem = item.Margem;

                    itensAux.CustoData = Component.Infra.Util.DateTimeUtil.GetDataAtual();
                    itensAux.VendaData = Component.Infra.Util.DateTimeUtil.GetDataAtual();
                    itensAux.AData = Component.Infra.Util.DateTimeUtil.GetDataAtual();
                    itensAux.AHora = Component.Infra.Util.DateTimeUtil.GetHoraAtual();
                    itensAux.AUsu = usuario;

                    // Each item is saved by its own UpdateAutoTransaction call on a new
                    // EntityManagerBLL, with no transaction around the loop in this method. Any
                    // exception is swallowed and reported only as false.
                    new EntityManagerBLL().UpdateAutoTransaction(itensAux, itensAux.Handle);
                }

                return true;
            }
            catch (Exception)
            {
                //Não efetua nenhuma ação
                return false;
            }
        }

        #endregion
    }
}
