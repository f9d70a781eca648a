/*
 * Loads, for the person held in _pessoa, the invoice items, invoices, orders and payable and
 * receivable entries of the chosen period, and shows them in DevExpress grids through binding
 * sources. executarLookupPessoa must set _pessoa first. CarregarDados then fills the _lista
 * fields, and the atualizarGrid methods rebind each grid from its field. limparDadosPessoa nulls
 * every field and rebinds the grids empty. Moving the current row of an invoice or order grid
 * loads that record's items into a detail grid. Each grid's context menu can save or delete its
 * layout and export it to Excel.
 */
using Zalneren.Entity.Functions;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Zalneren.BLL;
using Zalneren.Entity;
using Zalneren.Forms.Controls;
using Zalneren.Forms.Properties;
using Zalneren.Forms.Util;
using Zalneren.Integracao.Foods.Solucoes;
using Zalneren.Util;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Forms.Forms.Util
{
    public partial class FormCentralPessoa : FormBase
    {
        /// <summary>
        /// Runs the queries for every enabled tab, then rebinds all master grids and the credit
        /// analysis. It is the only path here that fills the summary lists, so a new person shows
        /// nothing until this runs.
        /// </summary>
        private void CarregarDados()
        {
            // Without a person the queries have no key, so the else branch clears the screen and
            // asks for one instead.
            if (_pessoa != null)
            {
                // The wait message is closed in the finally block, so it is removed even if a
                // query or rebind throws.
                ControlMessage.ShowMessageWait(ResourceMessage.AguardeCarregandoRegistros);
                try
                {
                    // An empty period field falls back to a wide fixed bound, parsed by
                    // Convert.ToDateTime with the current culture. For example, both fields empty
                    // query from 01/01/1950 to 31/12/2050, which covers effectively all records.
                    DateTime dataInicio = !string.IsNullOrEmpty(edtPeriodoIni.Text) ? edtPeriodoIni.DateTime : Convert.ToDateTime("01/01/1950");
                    DateTime dataFim = !string.IsNullOrEmpty(edtPeriodoFim.Text) ? edtPeriodoFim.DateTime : Convert.ToDateTime("31/12/2050");

                    // Each tab's button Enabled state decides whether its list is queried. A
                    // disabled tab does not reassign its field, so the field keeps its earlier
                    // value, null after limparDadosPessoa.
                    if (btnProdutosEntrada.Enabled)
                        _listaItensNotaEntrada = new NotasBLL().listItensNotaPorPessoaPeriodoEntSai(_pessoa, dataInicio, dataFim, "E");
                    if (btnProdutosSaida.Enabled)
                        _listaItensNotaSaida = new NotasBLL().listItensNotaPorPessoaPeriodoEntSai(_pessoa, dataInicio, dataFim, "S");
                    if (btnNotasEntrada.Enabled)
                        _listaNotasEntrada = new NotasBLL().listNotasPorPessoaPeriodoEntSai(_pessoa, dataInicio, dataFim, "E");
                    if (btnNotasSaida.Enabled)
                        _listaNotasSaida = new NotasBLL().listNotasPorPessoaPeriodoEntSai(_pessoa, dataInicio, dataFim, "S");
                    if (btnPedidosEntrada.Enabled)
                        _listaPedidosEntrada = new PedidoBLL().listPedidosPorPessoaPeriodoModelos(_pessoa, dataInicio, dataFim, Constantes._ModelosPedidoEntradas);
                    if (btnPedidosSaida.Enabled)
                        _listaPedidosSaida = new PedidoBLL().listPedidosPorPessoaPeriodoModelos(_pessoa, dataInicio, dataFim, Constantes._ModelosPedidoSaidas);
                    if (btnContasPagar.Enabled)
                    {
                        // The list comes from a static call keyed by the person's Handle, while
                        // the totals use instance calls that take the whole Pessoas object.
                        _listaContasPagar = FinanceiroBLL.listaFinanceirosPorPessoaPeriodoConta(_pessoa.Handle, dataInicio, dataFim, "Pagar");
                        decimal totalAPagarAberto = new FinanceiroBLL().TotalAPagarAbertoPessoa(_pessoa, dataInicio, dataFim);
                        decimal totalAPagarBaixado = new FinanceiroBLL().TotalAPagarBaixadoPessoa(_pessoa, dataInicio, dataFim);
                        // The general total is open plus settled. For example, 150.00 open and
                        // 350.00 settled show 500,00 or 500.00, depending on the culture that
                        // "{0:n}" uses.
                        lblTotalPagarGeral.Text = string.Format("{0:n}", (totalAPagarAberto + totalAPagarBaixado));
                        lblTotalPagarAberto.Text = string.Format("{0:n}", totalAPagarAberto);
                        lblTotalPagarBaixado.Text = string.Format("{0:n}", totalAPagarBaixado);
                    }
                    else
                        btnContasPagar.Visible = false;
                    if (btnContasReceber.Enabled)
                    {
                        _listaContasReceber = FinanceiroBLL.listaFinanceirosPorPessoaPeriodoConta(_pessoa.Handle, dataInicio, dataFim, "Receber");
                        decimal totalAReceberAberto = new FinanceiroBLL().TotalAReceberAbertoPessoa(_pessoa, dataInicio, dataFim);
                        decimal totalAReceberBaixado = new FinanceiroBLL().TotalAReceberBaixadoPessoa(_pessoa, dataInicio, dataFim);
                        // Same sum rule as for payables: receivable open plus receivable settled.
                        lblTotalReceberGeral.Text = string.Format("{0:n}", (totalAReceberAberto + totalAReceberBaixado));
                        lblTotalReceberAberto.Text = string.Format("{0:n}", totalAReceberAberto);
                        lblTotalReceberBaixado.Text = string.Format("{0:n}", totalAReceberBaixado);
                    }
                    else
                        btnContasReceber.Visible = false;

                    // DateTime.MinValue is treated as the null date, so entries never settled show
                    // a blank last-settlement cell and not the minimum date.
                    repositoryItemDtUltimaBaixaPagar.NullDate = DateTime.MinValue;
                    repositoryItemDtUltimaBaixaPagar.NullText = String.Empty;
                    repositoryItemDtUltimaBaixaReceber.NullDate = DateTime.MinValue;
                    repositoryItemDtUltimaBaixaReceber.NullText = String.Empty;

                    // Only the master grids are rebound here. The per-invoice and per-order item
                    // grids are filled by the PositionChanged handlers.
                    atualizarGridAnaliseCredito();
                    atualizarGridItensNotaEntrada();
                    atualizarGridItensNotaSaida();
                    atualizarGridNotasEntrada();
                    atualizarGridNotasSaida();
                    atualizarGridPedidosEntrada();
                    atualizarGridPedidosSaida();
                    atualizarGridContasPagar();
                    atualizarGridContasReceber();
                }
                finally
                {
                    ControlMessage.CloseMessageWait();
                }
            }
            else
            {
                // limparDadosPessoa also rebinds every grid empty, so stale data from an earlier
                // person cannot stay on screen.
                limparDadosPessoa();
                ControlMessage.ShowMessage("Informe antes a Pessoa.");
                // CanFocus is false when the lookup is hidden or disabled, and the Focus call is
                // skipped in that case.
                if (lkpPessoa.CanFocus)
                    lkpPessoa.Focus();
            }
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCarregar_Click(object sender, EventArgs e)
        {
            // Reloading uses the current period fields, so changing the dates requires another
            // click.
            CarregarDados();
        }

        /// <summary>
        /// The handle string only marks that a current row exists. Unlike the invoice and order
        /// handlers, this one passes the current ItensNota object itself.
        /// </summary>
        private void btnConsultarItemNotaEntrada_Click(object sender, EventArgs e)
        {
            string handle = "";
            if (bsItensNotaEntrada != null && bsItensNotaEntrada.Count > 0)
                handle = (bsItensNotaEntrada.Current as ItensNota).Handle.ToString();
            if (!String.IsNullOrEmpty(handle))
                NotasUtil.ConsultarItemNota(bsItensNotaEntrada.Current as ItensNota);
        }

        /// <summary>
        /// Same flow as the entrada items: with no rows the handle stays empty and nothing opens.
        /// </summary>
        private void btnConsultarItemNotaSaida_Click(object sender, EventArgs e)
        {
            string handle = "";
            if (bsItensNotaSaida != null && bsItensNotaSaida.Count > 0)
                handle = (bsItensNotaSaida.Current as ItensNota).Handle.ToString();
            if (!String.IsNullOrEmpty(handle))
                NotasUtil.ConsultarItemNota(bsItensNotaSaida.Current as ItensNota);
        }

        /// <summary>
        /// The invoice is opened by its handle as a string, taken from the binding source's current
        /// Notas.
        /// </summary>
        private void btnConsultarNotasEntrada_Click(object sender, EventArgs e)
        {
            string handle = "";
            if (bsNotasEntrada != null && bsNotasEntrada.Count > 0)
                handle = (bsNotasEntrada.Current as Notas).Handle.ToString();
            if (!String.IsNullOrEmpty(handle))
                NotasUtil.ConsultarNota(handle);
        }

        /// <summary>
        /// Mirrors the entrada invoice handler for the saída grid.
        /// </summary>
        private void btnConsultarNotaSaida_Click(object sender, EventArgs e)
        {
            string handle = "";
            if (bsNotasSaida != null && bsNotasSaida.Count > 0)
                handle = (bsNotasSaida.Current as Notas).Handle.ToString();
            if (!String.IsNullOrEmpty(handle))
                NotasUtil.ConsultarNota(handle);
        }

        /// <summary>
        /// Orders open by handle string through PedidosUtil, using the current GPedidos of the
        /// binding source.
        /// </summary>
        private void btnConsultarPedidoEntrada_Click(object sender, EventArgs e)
        {
            string handle = "";
            if (bsPedidosEntrada != null && bsPedidosEntrada.Count > 0)
                handle = (bsPedidosEntrada.Current as GPedidos).Handle.ToString();
            if (!String.IsNullOrEmpty(handle))
                PedidosUtil.ConsultarPedido(handle);
        }

        /// <summary>
        /// Mirrors the entrada order handler for the saída grid.
        /// </summary>
        private void btnConsultarPedidosSaida_Click(object sender, EventArgs e)
        {
            string handle = "";
            if (bsPedidosSaida != null && bsPedidosSaida.Count > 0)
                handle = (bsPedidosSaida.Current as GPedidos).Handle.ToString();
            if (!String.IsNullOrEmpty(handle))
                PedidosUtil.ConsultarPedido(handle);
        }

        /// <summary>
        /// The key is read from the grid's focused row "RPHandle" cell instead of
        /// bsContasPagar.Current, so the row the user focused in the view is used. The cell value
        /// must unbox to int for the cast.
        /// </summary>
        private void btnConsultarContasPagar_Click(object sender, EventArgs e)
        {
            int handle = 0;
            if (bsContasPagar != null && bsContasPagar.Count > 0)
                handle = (int)gridViewContasPagar.GetFocusedRowCellValue("RPHandle");
            if (handle > 0)
            {
                // The Recpag is loaded again by handle before opening. If the load returns null,
                // nothing opens, and a handle of 0 skips the load.
                Recpag recpag = (new EntityManagerBLL().Load<Recpag>(handle));
                if (recpag != null)
                    FinanceiroUtil.ConsultarFinanceiro(recpag.Handle);
            }
        }

        /// <summary>
        /// Same two-step lookup as payables, reading "RPHandle" from the receivables view's focused
        /// row.
        /// </summary>
        private void btnConsultarContasReceber_Click(object sender, EventArgs e)
        {
            int handle = 0;
            if (bsContasReceber != null && bsContasReceber.Count > 0)
                handle = (int)gridViewContasReceber.GetFocusedRowCellValue("RPHandle");
            if (handle > 0)
            {
                Recpag recpag = (new EntityManagerBLL().Load<Recpag>(handle));
                if (recpag != null)
                    FinanceiroUtil.ConsultarFinanceiro(recpag.Handle);
            }
        }

        /// <summary>
        /// The saved layout is keyed by the view's Name. Each Salvar and Restaurar pair must use
        /// the same name to refer to the same stored configuration.
        /// </summary>
        private void mniSalvarGridItensNotaEntrada_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewItensNotaEntrada, gridViewItensNotaEntrada.Name);
        }

        private void mniRestaurarGridItensNotaEntrada_Click(object sender, EventArgs e)
        {
            // Deletes the stored configuration under the view's name. The grid currently shown is
            // not reset by this call.
            grid_DeleteConfXml(gridViewItensNotaEntrada.Name);
        }

        private void mniExportarGridItensNotaEntrada_Click(object sender, EventArgs e)
        {
            // An empty result, as when the dialog is cancelled, skips the export.
            string pathFile = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "ItensNotaEntrada", "Arquivos Excel Xls|*.xls" + "|" + "Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(pathFile))
            {
                // The format is chosen by an uppercase substring test. "Itens.XLSX" or
                // "itens.xlsx" export as XLSX, and any other path, such as "itens.xls", exports as
                // XLS.
                if (pathFile.ToUpper().Contains(".XLSX"))
                    grdItensNotaEntrada.ExportToXlsx(pathFile);
                else
                    grdItensNotaEntrada.ExportToXls(pathFile);
            }
        }

        private void mniSalvarGridItensNotaSaida_Click(object sender, EventArgs e)
        {
            // Same layout save as the other grids, keyed by this view's Name.
            grid_SaveConfXml(gridViewItensNotaSaida, gridViewItensNotaSaida.Name);
        }

        private void mniRestaurarGridItensNotaSaida_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewItensNotaSaida.Name);
        }

        private void mniExportarGridItensNotaSaida_Click(object sender, EventArgs e)
        {
            // Same export flow, with "ItensNotaSaida" as the suggested file name.
            string pathFile = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "ItensNotaSaida", "Arquivos Excel Xls|*.xls" + "|" + "Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(pathFile))
            {
                if (pathFile.ToUpper().Contains(".XLSX"))
                    grdItensNotaSaida.ExportToXlsx(pathFile);
                else
                    grdItensNotaSaida.ExportToXls(pathFile);
            }
        }

        private void mniSalvarGridNotasEntrada_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewNotasEntrada, gridViewNotasEntrada.Name);
        }

        private void mniRestaurarGridNotasEntrada_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewNotasEntrada.Name);
        }

        private void mniExportarGridNotasEntrada_Click(object sender, EventArgs e)
        {
            // Same export flow, with "NotasEntrada" as the suggested file name.
            string pathFile = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "NotasEntrada", "Arquivos Excel Xls|*.xls" + "|" + "Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(pathFile))
            {
                if (pathFile.ToUpper().Contains(".XLSX"))
                    grdNotasEntrada.ExportToXlsx(pathFile);
                else
                    grdNotasEntrada.ExportToXls(pathFile);
            }
        }

        private void mniSalvarGridNotasSaida_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewNotasSaida, gridViewNotasSaida.Name);
        }

        private void mniRestaurarGridNotasSaida_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewNotasSaida.Name);
        }

        private void mniExportarGridNotasSaida_Click(object sender, EventArgs e)
        {
            // Same export flow for the saída invoices grid.
            string pathFile = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "NotasSaida", "Arquivos Excel Xls|*.xls" + "|" + "Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(pathFile))
            {
                if (pathFile.ToUpper().Contains(".XLSX"))
                    grdNotasSaida.ExportToXlsx(pathFile);
                else
                    grdNotasSaida.ExportToXls(pathFile);
            }
        }

        private void mniSalvarGridPedidosEntrada_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedidosEntrada, gridViewPedidosEntrada.Name);
        }

        private void mniRestaurarGridPedidosEntrada_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewPedidosEntrada.Name);
        }

        private void mniExportarGridPedidosEntrada_Click(object sender, EventArgs e)
        {
            // Same export flow for the entrada orders grid.
            string pathFile = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "PedidosEntrada", "Arquivos Excel Xls|*.xls" + "|" + "Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(pathFile))
            {
                if (pathFile.ToUpper().Contains(".XLSX"))
                    grdPedidosEntrada.ExportToXlsx(pathFile);
                else
                    grdPedidosEntrada.ExportToXls(pathFile);
            }
        }

        private void mniSalvarGridPedidosSaida_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewPedidosSaida, gridViewPedidosSaida.Name);
        }

        private void mniRestaurarGridPedidosSaida_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewPedidosSaida.Name);
        }

        private void mniExportarGridPedidosSaida_Click(object sender, EventArgs e)
        {
            // Same export flow for the saída orders grid.
            string pathFile = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "PedidosSaida", "Arquivos Excel Xls|*.xls" + "|" + "Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(pathFile))
            {
                if (pathFile.ToUpper().Contains(".XLSX"))
                    grdPedidosSaida.ExportToXlsx(pathFile);
                else
                    grdPedidosSaida.ExportToXls(pathFile);
            }
        }

        private void mniSalvarGridContasPagar_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewContasPagar, gridViewContasPagar.Name);
        }

        private void mniRestaurarGridContasPagar_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewContasPagar.Name);
        }

        private void mniExportarGridContasPagar_Click(object sender, EventArgs e)
        {
            // Exports the payables grid as displayed, using the same XLS or XLSX choice by
            // extension.
            string pathFile = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "ContasPagar", "Arquivos Excel Xls|*.xls" + "|" + "Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(pathFile))
            {
                if (pathFile.ToUpper().Contains(".XLSX"))
                    grdContasPagar.ExportToXlsx(pathFile);
                else
                    grdContasPagar.ExportToXls(pathFile);
            }
        }

        private void mniSalvarGridContasReceber_Click(object sender, EventArgs e)
        {
            grid_SaveConfXml(gridViewContasReceber, gridViewContasReceber.Name);
        }

        private void mniRestaurarGridContasReceber_Click(object sender, EventArgs e)
        {
            grid_DeleteConfXml(gridViewContasReceber.Name);
        }

        private void mniExportarGridContasReceber_Click(object sender, EventArgs e)
        {
            // Exports the receivables grid the same way.
            string pathFile = ControlMessage.ShowSaveFileDialog(" Documento Microsoft Excel", "ContasReceber", "Arquivos Excel Xls|*.xls" + "|" + "Arquivos Excel Xlsx|*.xlsx");
            if (!String.IsNullOrEmpty(pathFile))
            {
                if (pathFile.ToUpper().Contains(".XLSX"))
                    grdContasReceber.ExportToXlsx(pathFile);
                else
                    grdContasReceber.ExportToXls(pathFile);
            }
        }

        /// <summary>
        /// Paints overdue payable rows OrangeRed. The test works on display text, so the due date
        /// is parsed with the current culture and the balance is compared to the literal "0,00".
        /// For example, due 10/03 with today 11/03 and balance "120,50" gives red, while balance
        /// "0,00" keeps the default color.
        /// </summary>
        private void gridViewContasPagar_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            // Negative row handles belong to rows that are not data rows, such as group rows, so
            // they are skipped.
            if (e.RowHandle >= 0)
            {
                GridColumn columnVencimento = view.Columns["DtVenc"];
                GridColumn columnSaldo = view.Columns["Saldo"];
                // If the view lacks either "DtVenc" or "Saldo", no row is styled.
                if (columnVencimento != null && columnSaldo != null)
                {
                    string cellTextVenc = view.GetRowCellDisplayText(e.RowHandle, columnVencimento);
                    string cellTextSaldo = view.GetRowCellDisplayText(e.RowHandle, columnSaldo);

                    if (!string.IsNullOrEmpty(cellTextVenc) && (!string.IsNullOrEmpty(cellTextSaldo)))
                    {
                        // RemoveHoras strips the time from now, so an entry due today is not yet
                        // overdue. Only dates strictly before today count.
                        if ((Convert.ToDateTime(cellTextVenc) < DateTimeUtil.RemoveHoras(DateTime.Now)) && (cellTextSaldo != "") && (cellTextSaldo != "0,00"))
                        {                            
                            e.Appearance.BackColor = Color.OrangeRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same overdue rule as the payables view, applied to the receivables view.
        /// </summary>
        private void gridViewContasReceber_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.RowHandle >= 0)
            {
                GridColumn columnVencimento = view.Columns["DtVenc"];
                GridColumn columnSaldo = view.Columns["Saldo"];
                if (columnVencimento != null && columnSaldo != null)
                {
                    string cellTextVenc = view.GetRowCellDisplayText(e.RowHandle, columnVencimento);
                    string cellTextSaldo = view.GetRowCellDisplayText(e.RowHandle, columnSaldo);

                    if (!string.IsNullOrEmpty(cellTextVenc) && (!string.IsNullOrEmpty(cellTextSaldo)))
                    {
                        // As for payables, a blank balance or one displayed as "0,00" never turns
                        // red.
                        if ((Convert.ToDateTime(cellTextVenc) < DateTimeUtil.RemoveHoras(DateTime.Now)) && (cellTextSaldo != "") && (cellTextSaldo != "0,00"))
                        {
                            e.Appearance.BackColor = Color.OrangeRed;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the items of the newly current invoice into the detail grid beneath it.
        /// </summary>
        private void bsNotasEntrada_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises this while a list is bound, before it has a current row.
            if (bsNotasEntrada.Position < 0 && bsNotasEntrada.Count > 0) return;
            if (bsNotasEntrada.Current != null)
            {
                // Current is cast with as Notas. The list is fetched again on every row change,
                // with no cache.
                _listaItensDaNotaEntrada = new NotasBLL().ListItensNota(bsNotasEntrada.Current as Notas);
                atualizarGridItensDaNotaEntrada();
            }
        }

        /// <summary>
        /// Mirrors the entrada handler, filling the saída invoice detail grid.
        /// </summary>
        private void bsNotasSaida_PositionChanged(object sender, EventArgs e)
        {
            if (bsNotasSaida.Position < 0 && bsNotasSaida.Count > 0) return;
            if (bsNotasSaida.Current != null)
            {
                _listaItensDaNotaSaida = new NotasBLL().ListItensNota(bsNotasSaida.Current as Notas);
                atualizarGridItensDaNotaSaida();
            }
        }

        /// <summary>
        /// Loads the items of the current entrada order into its detail grid.
        /// </summary>
        private void bsPedidosEntrada_PositionChanged(object sender, EventArgs e)
        {
            if (bsPedidosEntrada.Position < 0 && bsPedidosEntrada.Count > 0) return;
            if (bsPedidosEntrada.Current != null)
            {
                _listaItensDoPedidoEntrada = new PedidoBLL().ListItensPedido(bsPedidosEntrada.Current as GPedidos);
                atualizarGridItensDoPedidoEntrada();
            }
        }

        /// <summary>
        /// Loads the items of the current saída order. Its refresh method is called like the
        /// entrada one.
        /// </summary>
        private void bsPedidosSaida_PositionChanged(object sender, EventArgs e)
        {
            if (bsPedidosSaida.Position < 0 && bsPedidosSaida.Count > 0) return;
            if (bsPedidosSaida.Current != null)
            {
                _listaItensDoPedidoSaida = new PedidoBLL().ListItensPedido(bsPedidosSaida.Current as GPedidos);
                atualizarGridItensDoPedidoSaida();
            }
        }

        /// <summary>
        /// Makes the given person current and fills the header: lookup text, main phones and photo.
        /// Data already loaded is kept only when the same handle is chosen again. A null or
        /// different person clears everything first.
        /// </summary>
        private void executarLookupPessoa(Pessoas pessoa)
        {
            if ((pessoa == null) || (pessoa.Handle != _handlePessoa))
                limparDadosPessoa();
            if (pessoa != null)
            {
                lkpPessoa.EditValue = pessoa.Handle;
                lkpPessoa.Text = pessoa.Codigo_Nome;
                edtTelefones.Text = new PessoasBLL().getListaTelefonesPrincipaisDaPessoa(pessoa);
                // The image is cleared first, so a person with no photo or a missing file does not
                // show the previous photo.
                pcbFotoPessoa.Image = null;
                if (!string.IsNullOrEmpty(pessoa.Foto))
                {
                    if (File.Exists(pessoa.Foto))
                    {
                        // The using block disposes the image read from disk right after ScaleImage
                        // returns. The picture box keeps only ScaleImage's result, fitted to 600
                        // by 800.
                        using (var imagem = Image.FromFile(pessoa.Foto))
                        {
                            pcbFotoPessoa.Image = FuncoesBLL.ScaleImage(imagem, 600, 800);
                        }
                    }
                    else
                        ControlMessage.ShowMessage(string.Format(ResourceMessage.CaminhoFotoNaoFoiEncontrado, pessoa.Foto));
                }
            }
            // Assigned last because limparDadosPessoa nulls _pessoa. _handlePessoa becomes 0 for
            // no person, which the next call compares against.
            _pessoa = pessoa;
            _handlePessoa = _pessoa != null ? _pessoa.Handle : 0;
        }

        /// <summary>
        /// Resets header edits, total labels, credit fields and every list field, then rebinds all
        /// grids to those nulls. _handlePessoa is left unchanged, and executarLookupPessoa sets it
        /// after calling this.
        /// </summary>
        private void limparDadosPessoa()
        {
            lkpPessoa.EditValue = "";
            lkpPessoa.Text = "";
            edtTelefones.Text = "";
            pcbFotoPessoa.Image = null;
            lblTotalPagarGeral.Text = "";
            lblTotalPagarAberto.Text = "";
            lblTotalPagarBaixado.Text = "";
            lblTotalReceberGeral.Text = "";
            lblTotalReceberAberto.Text = "";
            lblTotalReceberBaixado.Text = "";
            edtContasAbertas.EditValue = null;
            edtContasVencidas.EditValue = null;
            edtDiferenca.EditValue = null;
            edtFinanceiro.EditValue = null;
            edtLimiteCredito.EditValue = null;
            edtPedidosAbertos.EditValue = null;
            edtValorAtrasado.EditValue = null;
            edtMotivoBloqueio.EditValue = null;
            edtPedidoAguardandoAceite.EditValue = null;
            _pessoa = null;
            _listaItensNotaEntrada = null;
            _listaItensNotaSaida = null;
            _listaNotasEntrada = null;
            _listaNotasSaida = null;
            _listaItensDaNotaEntrada = null;
            _listaItensDaNotaSaida = null;
            _listaPedidosEntrada = null;
            _listaPedidosSaida = null;
            _listaItensDoPedidoEntrada = null;
            _listaItensDoPedidoSaida = null;
            _listaContasPagar = null;
            _listaContasReceber = null;
            // With _pessoa now null, this call only empties the SPC binding and returns early.
            atualizarGridAnaliseCredito();
            atualizarGridItensNotaEntrada();
            atualizarGridItensNotaSaida();
            atualizarGridNotasEntrada();
            atualizarGridNotasSaida();
            // Unlike CarregarDados, this also rebinds the per-invoice and per-order item grids, so
            // no detail rows survive a change of person.
            atualizarGridItensDaNotaEntrada();
            atualizarGridItensDaNotaSaida();
            atualizarGridPedidosEntrada();
            atualizarGridPedidosSaida();
            atualizarGridItensDoPedidoEntrada();
            atualizarGridItensDoPedidoSaida();
            atualizarGridContasPagar();
            atualizarGridContasReceber();
        }

        /// <summary>
        /// Fills the SPC grid and the credit summary edits for _pessoa. The binding source is
        /// nulled first, so with no person the grid ends empty and the method returns.
        /// </summary>
        private void atualizarGridAnaliseCredito()
        {
            bsPessoasSpc.DataSource = null;
            if (_pessoa == null)
                return;
            bsPessoasSpc.DataSource = new PessoasBLL().ListConsultaSpcDaPessoa(_pessoa);
            string validarPendencias = new ParametrosBLL().getValorParametro("SISTEMA", "VALIDAR_PENDENCIAS_PESSOA").ToUpper();

            // The pending-item figures come from one function call on the person's handle and the
            // current time, with the fixed arguments as shown.
            List<f_RetornarPendenciasPessoa> lstCreditoParametros =
            PessoasBLL.RetornarPendenciasPessoa(Convert.ToInt32(_pessoa.Handle),
                                                1,
                                                1,
                                                1,
                                                DateTime.Now,
                                                30);

            // Only the first returned row is read, and each of its fields goes to the matching
            // summary edit.
            edtContasAbertas.EditValue = lstCreditoParametros[0].TotalContasAbertas;
            edtContasVencidas.EditValue = lstCreditoParametros[0].ContasVencidas;
            edtDiferenca.EditValue = lstCreditoParametros[0].Diferenca;
            edtFinanceiro.EditValue = lstCreditoParametros[0].Financeiro;
            edtLimiteCredito.EditValue = lstCreditoParametros[0].LimiteCredPessoa;
            edtPedidosAbertos.EditValue = lstCreditoParametros[0].TotalPedidosAbertos;
            edtValorAtrasado.EditValue = lstCreditoParametros[0].ValorAtraso;
            edtMotivoBloqueio.EditValue = lstCreditoParametros[0].MotivoBloqueio;

            // New PlugBot orders ("Novo") of this person are queried on every refresh, whatever
            // the flag below.
            List<PlugBotPedido> lstPlugBotPedidoNovos = new EntityManagerBLL().Consultar<PlugBotPedido>(p => p.Status == "Novo" && p.Pessoa.Handle == _pessoa.Handle).ToList();
            // With _calculaPlugBot set, the label and edit are shown with the sum of TotalPedido.
            // For example, new orders of 100 and 250 show 350. Nothing here hides them again.
            if (_calculaPlugBot)
            {
                lblPedidosAguardandoAceitacao.Visible = true;
                edtPedidoAguardandoAceite.Visible = true;
                edtPedidoAguardandoAceite.EditValue = lstPlugBotPedidoNovos.Sum(s => s.TotalPedido);
            }
        }

        /// <summary>
        /// Assigning null before each new source makes both the binding source and the grid drop
        /// their old binding, so the list is rebound even if it is the same reference. A null list
        /// leaves the grid empty.
        /// </summary>
        private void atualizarGridItensNotaEntrada()
        {
            bsItensNotaEntrada.DataSource = null;
            bsItensNotaEntrada.DataSource = _listaItensNotaEntrada;
            grdItensNotaEntrada.DataSource = null;
            grdItensNotaEntrada.DataSource = bsItensNotaEntrada;
        }

        /// <summary>
        /// Same null-then-assign rebinding, for the saída items list.
        /// </summary>
        private void atualizarGridItensNotaSaida()
        {
            bsItensNotaSaida.DataSource = null;
            bsItensNotaSaida.DataSource = _listaItensNotaSaida;
            grdItensNotaSaida.DataSource = null;
            grdItensNotaSaida.DataSource = bsItensNotaSaida;
        }

        /// <summary>
        /// Rebinding bsNotasEntrada also changes its current row, which the PositionChanged handler
        /// uses to load invoice items.
        /// </summary>
        private void atualizarGridNotasEntrada()
        {
            bsNotasEntrada.DataSource = null;
            bsNotasEntrada.DataSource = _listaNotasEntrada;
            grdNotasEntrada.DataSource = null;
            grdNotasEntrada.DataSource = bsNotasEntrada;
        }

        /// <summary>
        /// Same rebinding for the saída invoices, which drive their own detail grid through
        /// bsNotasSaida.
        /// </summary>
        private void atualizarGridNotasSaida()
        {
            bsNotasSaida.DataSource = null;
            bsNotasSaida.DataSource = _listaNotasSaida;
            grdNotasSaida.DataSource = null;
            grdNotasSaida.DataSource = bsNotasSaida;
        }

        /// <summary>
        /// Detail grid for the current entrada invoice. Its list comes from
        /// bsNotasEntrada_PositionChanged or is nulled by limparDadosPessoa.
        /// </summary>
        private void atualizarGridItensDaNotaEntrada()
        {
            bsItensDaNotaEntrada.DataSource = null;
            bsItensDaNotaEntrada.DataSource = _listaItensDaNotaEntrada;
            grdItensDaNotaEntrada.DataSource = null;
            grdItensDaNotaEntrada.DataSource = bsItensDaNotaEntrada;
        }

        /// <summary>
        /// Detail grid for the current saída invoice, filled the same way.
        /// </summary>
        private void atualizarGridItensDaNotaSaida()
        {
            bsItensDaNotaSaida.DataSource = null;
            bsItensDaNotaSaida.DataSource = _listaItensDaNotaSaida;
            grdItensDaNotaSaida.DataSource = null;
            grdItensDaNotaSaida.DataSource = bsItensDaNotaSaida;
        }

        /// <summary>
        /// Rebinding bsPedidosEntrada changes the current order that its PositionChanged handler
        /// reads for the items.
        /// </summary>
        private void atualizarGridPedidosEntrada()
        {
            bsPedidosEntrada.DataSource = null;
            bsPedidosEntrada.DataSource = _listaPedidosEntrada;
            grdPedidosEntrada.DataSource = null;
            grdPedidosEntrada.DataSource = bsPedidosEntrada;
        }

        /// <summary>
        /// Same rebinding for the saída orders binding source and grid.
        /// </summary>
        private void atualizarGridPedidosSaida()
        {
            bsPedidosSaida.DataSource = null;
            bsPedidosSaida.DataSource = _listaPedidosSaida;
            grdPedidosSaida.DataSource = null;
            grdPedidosSaida.DataSource = bsPedidosSaida;
        }

        /// <summary>
        /// Detail grid for the current entrada order's items, fed by
        /// bsPedidosEntrada_PositionChanged.
        /// </summary>
        private void atualizarGridItensDoPedidoEntrada()
        {
            bsItensDoPedidoEntrada.DataSource = null;
            bsItensDoPedidoEntrada.DataSource = _listaItensDoPedidoEntrada;
            grdItensDoPedidoEntrada.DataSource = null;
            grdItensDoPedidoEntrada.DataSource = bsItensDoPedidoEntrada;
        }
    }
}
