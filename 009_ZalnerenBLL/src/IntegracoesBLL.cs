/*
 * Builds and maintains the mapping between an integration record and the exportable items and
 * group exceptions it publishes, then writes that mapping out as an Excel workbook. The generate
 * and update methods create IntegracoesItens and IntegracoesExcecoes rows inside one transaction
 * on the shared entity manager. The delete methods remove single mapping rows in the same way.
 * GerarPlanilhaiFood reads the mapped data back through the two SQL templates: it first lists the
 * groups, then the items and complements of each group, one worksheet per group.
 */
using Zalneren.Entity;
using Zalneren.Util;
using System;
using System.IO;
using System.Linq;

namespace Zalneren.BLL
{
    public class IntegracoesBLL
    {
        /// <summary>
        /// Every method opens, commits or rolls back its transaction on this manager, so a manager
        /// passed to the second constructor carries that transaction state alongside the caller's
        /// other work.
        /// </summary>
        private EntityManagerBLL _managerBLL;
        /// <summary>
        /// Template whose {0} is the integration handle; it yields one row for each distinct group
        /// of exportable items mapped to that integration. Unlike sqlItens it does not test
        /// INATIVO, so a listed group whose items are all inactive still produces a sheet holding
        /// only COMPLEMENTO rows.
        /// </summary>
        private string sqlGrupo = @"SELECT	DISTINCT GR2.HANDLE AS Codigo
		                                    , GR2.NOME AS Nome
                                      FROM INTEGRACOES_ITENS IT
                                     INNER JOIN ITENS ITE ON ITE.HANDLE = IT.HandleItem
                                     INNER JOIN GRUPOS2 GR2 ON GR2.HANDLE = ITE.GR2_HANDLE
                                     WHERE COALESCE(ITE.PDV_EXPORTAR, 0) = 1
                                       AND IT.HandleIntegracao = {0}";

        /// <summary>
        /// Template with {0} as the integration handle and {1} as the group handle. The first half
        /// returns the active exportable items of that group mapped to the integration, priced by
        /// _CalcPreco at the current date. UNION ALL appends every exception of the group with its
        /// own VALOR, tagged COMPLEMENTO, so both kinds share the Tipo, CodigoPdv, Descricao and
        /// Valor columns.
        /// </summary>
        private string sqlItens = @"  SELECT	'ITEM' AS Tipo
		                                        , ITE.HANDLE AS CodigoPdv
		                                        , ITE.DESCRICAO AS Descricao
		                                        , dbo._CalcPreco(11, 1, 11, ITE.HANDLE, GETDATE()) AS Valor
                                           FROM INTEGRACOES_ITENS IT
                                          INNER JOIN ITENS ITE ON ITE.HANDLE = IT.HandleItem
                                          WHERE COALESCE(ITE.PDV_EXPORTAR, 0) = 1
                                            AND COALESCE(ITE.INATIVO, 0) = 0
                                            AND IT.HandleIntegracao = {0}
                                            AND ITE.GR2_HANDLE = {1}

                                        UNION ALL

                                        SELECT	'COMPLEMENTO' AS Tipo
		                                        , GR2E.HANDLE AS CodigoPdv
		                                        , GR2E.EXCECAO AS Descricao
		                                        , GR2E.VALOR AS Valor
                                          FROM GRUPOS2 GR2 
                                         INNER JOIN GRUPOS2_EXCECOES GR2E ON GR2E.GR2_HANDLE = GR2.HANDLE
                                         WHERE GR2.HANDLE = {1}";

        public IntegracoesBLL()
        {
            _managerBLL = new EntityManagerBLL();
        }

        public IntegracoesBLL(EntityManagerBLL managerBLL)
        {
            _managerBLL = managerBLL;
        }

        /// <summary>
        /// Exclui Integrações Itens
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public bool ExcluirIntegracoesItens(int handle)
        {
            // A successful call returns true; a failure never comes back as false but surfaces as
            // an exception after the rollback.
            try
            {
                IntegracoesItens integracoesItens = _managerBLL.Load<IntegracoesItens>(handle);

                _managerBLL.BeginTransaction();
                _managerBLL.Delete(integracoesItens);
                _managerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                _managerBLL.RollBackTransaction();
                // When an inner exception exists it is thrown instead, so callers see the
                // underlying persistence error rather than its wrapper; otherwise the original
                // exception is rethrown unchanged.
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
            return true;
        }

        /// <summary>
        /// Exclui Integrações Exceções
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public bool ExcluirIntegracoesExcecoes(int handle)
        {
            // Uses the same load, delete and rollback sequence as ExcluirIntegracoesItens, applied
            // to an IntegracoesExcecoes row.
            try
            {
                IntegracoesExcecoes integracoesExcecoes = _managerBLL.Load<IntegracoesExcecoes>(handle);

                _managerBLL.BeginTransaction();
                _managerBLL.Delete(integracoesExcecoes);
                _managerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                _managerBLL.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
            return true;
        }

        /// <summary>
        /// Exclui integracoes condições
        /// </summary>
        /// <param name="handle"></param>
        /// <returns></returns>
        public bool ExcluirIntegracoesCondicoes(int handle)
        {
            // Uses the same load, delete and rollback sequence as ExcluirIntegracoesItens, applied
            // to an IntegracoesCondicoes row.
            try
            {
                IntegracoesCondicoes integracoesCondicoes = _managerBLL.Load<IntegracoesCondicoes>(handle);

                _managerBLL.BeginTransaction();
                _managerBLL.Delete(integracoesCondicoes);
                _managerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                _managerBLL.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }
            return true;
        }

        /// <summary>
        /// Gerar mapeamento dos itens
        /// </summary>
        /// <param name="integracao"></param>
        public bool GerarMapeamentoItens(Integracoes integracao)
        {
            // This method makes no check against existing mappings; AtualizarMapeamentoItens is
            // the variant that skips items the integration already maps.
            try
            {
                _managerBLL.BeginTransaction();

                // The query filters only on Handle and Inativo; PdvExportar is tested after
                // ToList, in memory, over the loaded rows.
                var itens = _managerBLL.Consultar<Itens>(c => c.Handle > 0 && c.Inativo == 0).ToList()
                                       .Where(w => w.PdvExportar);

                foreach (var item in itens.ToList())
                {
                    // The item's handle, as text, becomes the supplier code, so item 42 gets
                    // CodigoFornecedor "42"; the audit user is copied from the integration.
                    var integracoesItens = new IntegracoesItens()
                    {
                        CodigoFornecedor = item.Handle.ToString(),
                        HandleItem = item,
                        HandleIntegracao = integracao,
                        IUsuario = integracao.IUsuario,
                        IDataHora = DateTime.Now
                    };

                    _managerBLL.Save(integracoesItens);

                    // Only exceptions linked directly to this item are mapped here; exceptions
                    // found through the item's group are added only by AtualizarMapeamentoItens.
                    var excecoes = _managerBLL.Consultar<Grupos2Excecoes>(c => c.Handle > 0 && c.HandleItem.Handle == item.Handle).ToList();
                    foreach (var excecao in excecoes.ToList())
                    {
                        var integracoesExcecao = new IntegracoesExcecoes()
                        {
                            CodigoFornecedor = excecao.Handle.ToString(),
                            HandleExcecao = excecao,
                            HandleIntegracao = integracao,
                            IUsuario = integracao.IUsuario,
                            IDataHora = DateTime.Now
                        };

                        _managerBLL.Save(integracoesExcecao);
                    }
                }

                // The commit runs only after every item and its exceptions are saved, so a failure
                // at any item rolls back the whole generation.
                _managerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                _managerBLL.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }

            return true;
        }

        /// <summary>
        ///  Atualiza o mapeamento dos itens
        /// </summary>
        /// <param name="integracao"></param>
        /// <returns></returns>
        public bool AtualizarMapeamentoItens(Integracoes integracao)
        {
            try
            {
                _managerBLL.BeginTransaction();

                //Itens
                var queryIntegracoesItens = _managerBLL.Consultar<IntegracoesItens>(c => c.Handle > 0 && c.HandleIntegracao.Handle == integracao.Handle);

                // Holds the handles of the items this integration already maps. For example, if
                // items 10 and 11 are mapped and the active exportable items are 10, 11 and 12,
                // only item 12 gets new rows.
                var queryMapeamentoItens = (from s in queryIntegracoesItens select new { HandleItemMapeado = s.HandleItem.Handle }).ToList();
                // Requiring Gr2Handle != null here is what lets the group pass below dereference
                // item.Gr2Handle.Handle.
                var itens = _managerBLL.Consultar<Itens>(c => c.Handle > 0 && c.Inativo == 0 && c.Gr2Handle != null)
                          .ToList()
                          .Where(w => w.PdvExportar && !queryMapeamentoItens.Any(a => a.HandleItemMapeado == w.Handle));

                foreach (var item in itens.ToList())
                {
                    var integracoesItens = new IntegracoesItens()
                    {
                        CodigoFornecedor = item.Handle.ToString(),
                        HandleItem = item,
                        HandleIntegracao = integracao,
                        IUsuario = integracao.IUsuario,
                        IDataHora = DateTime.Now
                    };

                    _managerBLL.Save(integracoesItens);

                    var queryIntegracoesExcecoes = _managerBLL.Consultar<IntegracoesExcecoes>(c => c.Handle > 0 && c.HandleIntegracao.Handle == integracao.Handle);

                    // This list is rebuilt for each new item from every exception already mapped
                    // to this integration, and both exception passes for that item skip any handle
                    // it contains.
                    var queryMapeamentoItensExcecoes = (from s in queryIntegracoesExcecoes select new { HandleItemMapeado = s.HandleExcecao.Handle }).ToList();
                    var excecoes = _managerBLL.Consultar<Grupos2Excecoes>(c => c.Handle > 0 && c.HandleItem.Handle == item.Handle)
                                              .ToList()
                                              .Where(w => !queryMapeamentoItensExcecoes.Any(a => a.HandleItemMapeado == w.Handle));

                    foreach (var excecao in excecoes.ToList())
                    {
                        var integracoesExcecao = new IntegracoesExcecoes()
                        {
                            CodigoFornecedor = excecao.Handle.ToString(),
                            HandleExcecao = excecao,
                            HandleIntegracao = integracao,
                            IUsuario = integracao.IUsuario,
                            IDataHora = DateTime.Now
                        };

                        _managerBLL.Save(integracoesExcecao);
                    }

                    // Also maps exceptions that belong to the item's group. Exceptions of this item
                    // were already handled by the item-level pass and are skipped here.
                    excecoes = _managerBLL.Consultar<Grupos2Excecoes>(c => c.Handle > 0 && c.Gr2Handle.Handle == item.Gr2Handle.Handle)
                                          .ToList()
                                          .Where(w => !queryMapeamentoItensExcecoes.Any(a => a.HandleItemMapeado == w.Handle)
                                                      && !(w.HandleItem != null && w.HandleItem.Handle == item.Handle));

                    // Group-level exceptions are saved with the same fields as the item-level
                    // ones, so nothing in the row records which pass created it.
                    foreach (var excecao in excecoes.ToList())
                    {
                        var integracoesExcecao = new IntegracoesExcecoes()
                        {
                            CodigoFornecedor = excecao.Handle.ToString(),
                            HandleExcecao = excecao,
                            HandleIntegracao = integracao,
                            IUsuario = integracao.IUsuario,
                            IDataHora = DateTime.Now
                        };

                        _managerBLL.Save(integracoesExcecao);
                    }
                }

                // The single commit covers every new item and exception row, so an error anywhere
                // leaves the integration's mapping as it was.
                _managerBLL.CommitTransaction();
            }
            catch (Exception ex)
            {
                _managerBLL.RollBackTransaction();
                if (ex.InnerException != null) throw ex.InnerException;
                throw;
            }

            return true;
        }

        /// <summary>
        /// Starts an Excel instance through COM interop, so Excel must be installed wherever this
        /// runs. The method returns true once the file is saved; errors propagate only after the
        /// finally block has quit Excel.
        /// </summary>
        public bool GerarPlanilhaiFood(Integracoes integracao)
        {
            var excel = new Microsoft.Office.Interop.Excel.Application();
            try
            {
                var missing = System.Reflection.Missing.Value;
                var workBook = excel.Workbooks.Add(missing);

                // Only the integration handle is substituted here; each returned group carries a
                // Codigo and a Nome.
                var sqlGrupoIntegracao = string.Format(sqlGrupo, integracao.Handle);
                var itensGrupo = _managerBLL.CreateQuery<iFoodGruposDto>(sqlGrupoIntegracao).ToList();
                foreach (var grupo in itensGrupo)
                {
                    // Both placeholders are filled, first with the integration handle and then
                    // with the group's Codigo, which sqlItens uses in both halves of its UNION.
                    var sqlItensGrupo = string.Format(sqlItens, integracao.Handle, grupo.Codigo);
                    var itemGrupo = _managerBLL.CreateQuery<iFoodItensDto>(sqlItensGrupo).ToList();

                    // One new worksheet is added per group, and ExcelUtil receives the row list,
                    // the row count plus one and the group name.
                    var workSheet = (Microsoft.Office.Interop.Excel.Worksheet)workBook.Worksheets.Add(missing, missing, missing, missing);
                    ExcelUtil.ExportarPlanilha(workSheet, itemGrupo, itemGrupo.Count + 1, grupo.Nome);
                }

                // The file name is fixed, so each run replaces the previous workbook in the
                // configured folder; deleting it first keeps SaveAs from meeting an existing file.
                var arquivo = $@"{AppConfig.getPathTradeFoods()}iFood.xls";
                if (File.Exists(arquivo))
                    File.Delete(arquivo);

                // The workbook is saved in the xlWorkbookNormal format, matching the .xls
                // extension, with exclusive access mode.
                workBook.SaveAs(arquivo, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                                missing, missing, missing, missing,
                                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive,
                                missing, missing, missing, missing, missing);
                // Passing true keeps the changes on close; they were already written by SaveAs.
                workBook.Close(true, missing, missing);
            }
            finally
            {
                // Excel is closed on every path, so an exception does not leave the process running.
                excel.DisplayAlerts = false;
                // Alerts are switched off just before this, so that on a failure path, with the
                // workbook still open and unsaved, Quit does not wait on a save prompt.
                excel.Quit();
            }

            return true;
        }

    }
}
