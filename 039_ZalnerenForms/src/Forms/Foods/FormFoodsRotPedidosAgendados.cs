/*
 * Lists the scheduled orders due on a chosen day and turns the ones the user ticks into new
 * orders. The filter click queries AgendamentoPedido for active schedules whose date range covers
 * the day and whose weekday flag is set. It drops schedules already linked to GPedidos rows and
 * binds the resulting DTO list to the grid through bsListaPedidos. The generate click maps each
 * ticked grid row back to that stored list, duplicates the source order, prints it, optionally
 * prints its statement and sends it through FoodyDeliveryManager. It then reruns the filter for
 * the same day.
 */
using System.Collections.Generic;

namespace Zalneren.Forms.Forms.Foods
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using Zalneren.Forms.Controls;
    using Zalneren.Entity;
    using Zalneren.BLL;
    using Zalneren.Component.Infra.Util;
    using Zalneren.Entity.Procedures;
    using Zalneren.BLL.FoodyDelivery;
    using Zalneren.Forms.Properties;
    using Zalneren.Entity.DTO;

    public partial class FormFoodsRotPedidosAgendados : FormBase
    {
        /// <summary>
        /// Filled by each duplication inside the generate loop and overwritten for every order;
        /// only the first row's HANDLE_PEDIDO is read, as the handle of the newly created order
        /// used for printing and sending.
        /// </summary>
        private List<p_DuplicarPedidoAgendadoFoods> _listaPedDuplicado {get; set; }
        /// <summary>
        /// The list last bound to the grid. GetListaPedidoSelecionado looks rows up in it by
        /// HandlePedido, and getQtdRegistrosSelecionados treats null or empty as nothing selected.
        /// </summary>
        private List<FoodsPedidosAgendadosDto> _listaPedidoAgendado { get; set; }

        public FormFoodsRotPedidosAgendados()
        {
            this.InitializeComponent();
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            // With no date chosen the method returns before any query runs or the grid changes.
            if (this.edtDia.EditValue == null)
            {
                ControlMessage.ShowMessageInformation("Não foi selecionado uma data. Verifique.");
                edtDia.Focus();
                return;
            }

            DateTime dia = (DateTime)this.edtDia.EditValue;
            // The weekday picks which schedule flag must equal 1; for example, a Wednesday keeps
            // only schedules with Quarta == 1.
            var diaSemana = dia.DayOfWeek;

            // Both ends of the schedule's date range are inclusive, so a schedule whose DataFinal
            // equals the chosen day still qualifies.
            var queryAgendamento = managerBll.Consultar<AgendamentoPedido>(c => c.Ativo == 1 && dia >= c.DataInicial && dia <= c.DataFinal);
            
            switch (diaSemana)
            {
                case DayOfWeek.Sunday:
                    {
                        queryAgendamento = queryAgendamento.Where(w => w.Domingo == 1);
                        break;
                    }
                case DayOfWeek.Monday:
                    {
                        queryAgendamento = queryAgendamento.Where(w => w.Segunda == 1);
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        queryAgendamento = queryAgendamento.Where(w => w.Terca == 1);
                        break;
                    }
                case DayOfWeek.Wednesday:
                    {
                        queryAgendamento = queryAgendamento.Where(w => w.Quarta == 1);
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        queryAgendamento = queryAgendamento.Where(w => w.Quinta == 1);
                        break;
                    }
                case DayOfWeek.Friday:
                    {
                        queryAgendamento = queryAgendamento.Where(w => w.Sexta == 1);
                        break;
                    }
                case DayOfWeek.Saturday:
                    {
                        queryAgendamento = queryAgendamento.Where(w => w.Sabado == 1);
                        break;
                    }
                default:
                    break;
            }

            //Para não listar os que já foram importados
            //Configuração das Filiais, para ser configurado onde é bloqueado e onde não
            bool bloquearPedidosAgendados = new FoodsBLL().getConfigFilial(GlobalUsuario.FilialPadraoUsuario).HandleTipoPedidoAgendamento.BloquearPedidosAgendadosPeriodicamente;
         
            // Collects the schedule handles that already produced orders. With blocking on, a
            // schedule ever linked to any order is excluded on every day; with it off, only
            // schedules with an order dated on this same day are excluded, so a schedule can be
            // generated again on a later day.
            var queryHist = new List<int?>(); 
            if (bloquearPedidosAgendados)
                queryHist = managerBll.Consultar<GPedidos>(c => c.AgendamentoPedidoHandle > 0).Select(s => s.AgendamentoPedidoHandle).ToList();
            else
                queryHist = managerBll.Consultar<GPedidos>(c => c.Data == dia && c.AgendamentoPedidoHandle > 0).Select(s => s.AgendamentoPedidoHandle).ToList();

            // One instance serves every row's interval description lookup.
            var funcoesBLL = new FuncoesBLL();

            // The wait message opens here and is closed in the finally block even if the query
            // below throws.
            ControlMessage.ShowMessageWait("Filtrando os registros...");

            try
            {
                // ToList runs the database query first; the history exclusion and the mapping then
                // run in memory. HandlePedido is the handle of the schedule's source order, not
                // the schedule's own handle. Data is the chosen day. A null Numero becomes 0, and
                // HoraChegada must have a value. The interval text is looked up in the AGENDAMENTO
                // list by the arrival time formatted as HH:mm, e.g. 18:30 gives "18:30".
                this._listaPedidoAgendado = queryAgendamento
                    .ToList()
                    .Where(w => !queryHist.Any(a => a == w.Handle))
                    .Select(s => new FoodsPedidosAgendadosDto
                    {
                        Selecionado = false,
                        HandlePedido = s.GPedidos.Handle,
                        HandleFilial = s.GPedidos.FilHandle.Handle,
                        Data = dia,
                        HoraChegada = s.HoraChegada.Value,
                        CliNome = s.GPedidos.CliNome,
                        CliEnderecoCompleto = s.GPedidos.CliEnderecoCompleto,
                        CliBairro = s.GPedidos.CliBairro,
                        CliFone = s.GPedidos.CliFone,
                        Total = s.GPedidos.Total,
                        TotalDesconto = s.GPedidos.TotalDesconto,
                        ValorFrete = s.GPedidos.ValorFrete,
                        Numero = s.GPedidos.Numero ?? 0,
                        Situacao = s.GPedidos.FSituacao,
                        IntervaloAgendamento = funcoesBLL.getDescricaoTradeListas("AGENDAMENTO", s.HoraChegada.Value.ToString("HH:mm"))
                    }).ToList();

                // Clearing the source before assigning the new list detaches the grid from the
                // previous rows so it rebuilds from the fresh list.
                this.bsListaPedidos.DataSource = (object)null;
                this.bsListaPedidos.DataSource = this._listaPedidoAgendado;
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }

        /// <summary>
        /// Writes the same tick value into the Selecionado cell of every data row handle from 0 to
        /// DataRowCount - 1. If that column is missing, it shows an error asking for the grid
        /// settings to be restored and changes nothing.
        /// </summary>
        private void MarcarRegistros(bool marcar)
        {
            GridColumn gridColumnSelecionado = this.gridViewPedidosAgendados.Columns.ColumnByFieldName("Selecionado");
            if (gridColumnSelecionado == null)
            {
                ControlMessage.ShowMessageError("Não foi encontrada a coluna que marca os registros a processar.\nTente restaurar as configurações do grid.");
                return;
            }

            for (int i = 0; i < this.gridViewPedidosAgendados.DataRowCount; i++)
            {
                object value = marcar;
                this.gridViewPedidosAgendados.SetRowCellValue(i, gridColumnSelecionado, value);
            }
        }

        private void btnTodos_Click(object sender, EventArgs e)
        {
            this.MarcarRegistros(true);
        }

        private void btnNenhum_Click(object sender, EventArgs e)
        {
            this.MarcarRegistros(false);
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Counts ticked rows, returning 0 when the list is null or empty; for example, three
        /// ticked rows give 3. CloseEditor commits a checkbox still being edited, so the last click
        /// is counted. The generate click calls this before GetListaPedidoSelecionado, which does
        /// not close the editor itself.
        /// </summary>
        private int getQtdRegistrosSelecionados()
        {
            int result = 0;

            if (_listaPedidoAgendado == null || !(_listaPedidoAgendado.Count > 0))
                return result;

            this.gridViewPedidosAgendados.CloseEditor();

            GridColumn colunaSelecionado = this.gridViewPedidosAgendados.Columns.ColumnByFieldName("Selecionado");
            for (int i = 0; i < this.gridViewPedidosAgendados.DataRowCount; i++)
            {
                object valorSelecionado = this.gridViewPedidosAgendados.GetRowCellValue(i, colunaSelecionado);
                if (valorSelecionado != null && Convert.ToBoolean(valorSelecionado))
                    result++;
            }

            return result;
        }

        /// <summary>
        /// Reads the HandlePedido cell of each ticked row and takes the first DTO in
        /// _listaPedidoAgendado with that handle. A row whose handle has no match in the list is
        /// skipped.
        /// </summary>
        private List<FoodsPedidosAgendadosDto> GetListaPedidoSelecionado() {
            List<FoodsPedidosAgendadosDto> listaPedidos = new List<FoodsPedidosAgendadosDto>();

            GridColumn colunaSelecionado = this.gridViewPedidosAgendados.Columns.ColumnByFieldName("Selecionado");
            GridColumn colunaHandlePedido = this.gridViewPedidosAgendados.Columns.ColumnByFieldName("HandlePedido");
            for (int i = 0; i < this.gridViewPedidosAgendados.DataRowCount; i++)
            {
                object valorSelecionado = this.gridViewPedidosAgendados.GetRowCellValue(i, colunaSelecionado);
                if (valorSelecionado == null || !Convert.ToBoolean(valorSelecionado))
                    continue;

                int handle = Convert.ToInt32(this.gridViewPedidosAgendados.GetRowCellValue(i, colunaHandlePedido));
                FoodsPedidosAgendadosDto pedido = _listaPedidoAgendado.FirstOrDefault(f => f.HandlePedido == handle);
                if(pedido != null)
                    listaPedidos.Add(pedido);
            }
            return listaPedidos;
        }

        /// <summary>
        /// Does nothing but show a message when no row is ticked. Otherwise it asks for
        /// confirmation and then processes the selected orders one at a time.
        /// </summary>
        private void btnGerarLancamentos_Click(object sender, EventArgs e)
        {
            int regSelecionados = this.getQtdRegistrosSelecionados();
            if (regSelecionados > 0)
            {
                if (!ControlMessage.ShowMessageConfirmation(ResourceMessage.DesejaConfirmarOperacao))
                    return;

                try
                {
                    ControlMessage.ShowMessageWait("Gerando os pedidos agendados...");

                    try
                    {
                        List<FoodsPedidosAgendadosDto> listaPedidos = GetListaPedidoSelecionado();
                        // Each order has its own try block, so a failure on one order is shown and
                        // the loop continues with the next.
                        foreach (var pedido in listaPedidos)
                        {
                            GPedidos entPedido = new GPedidos();
                            // The freshly constructed GPedidos is replaced by the loaded source
                            // order.
                            entPedido = new PedidoBLL().LoadPedido(pedido.HandlePedido);
                            try
                            {
                                // Duplicates the source order under the current login; the first
                                // returned row carries the handle of the new order that the steps
                                // below print and send.
                                _listaPedDuplicado = PedidoBLL.DuplicarPedidoAgendadoFoods(entPedido.Handle, GlobalUsuario.Usuario.Login);

                                FoodsBLL foods = new FoodsBLL();
                                foods.ImprimirPedidoItem(this._listaPedDuplicado.FirstOrDefault().HANDLE_PEDIDO, false, false, "Delivery", false, GlobalUsuario.Usuario.Login, false);

                                // The statement is printed only when the checkbox is ticked; the
                                // Shown handler ticks it by default.
                                if (chkImprimirExtrato.Checked)
                                    foods.ImprimirExtratoPedidoTotal(this._listaPedDuplicado.FirstOrDefault().HANDLE_PEDIDO, "Delivery", GlobalUsuario.getImpressoraExtratoUsuario(), false);

                                // Sending happens only for a positive new handle. A send failure
                                // is shown as a warning and does not undo the duplication or
                                // printing already done.
                                if (this._listaPedDuplicado.FirstOrDefault().HANDLE_PEDIDO > 0)
                                {
                                    try
                                    {
                                        FoodyDeliveryManager foodyManager = new FoodyDeliveryManager();

                                        foodyManager.Enviar(this._listaPedDuplicado.FirstOrDefault().HANDLE_PEDIDO);
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message, "Aviso [FoodyDelivery]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                            }
                            catch (Exception exPed)
                            {
                                ControlMessage.ShowMessageError(exPed.Message);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        // Reloads the list for the same day before the wait message closes and
                        // focus returns to the grid; this runs even when generation fails.
                        btnFiltrar_Click(sender, e);
                        ControlMessage.CloseMessageWait();
                        gridViewPedidosAgendados.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // Errors that escape the per-order handling reach here and are shown with a
                    // generic failure text followed by MessageException.Tratar's message.
                    ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", "Não foi possível gerar o(s) pedido(s) agendado(s).", MessageException.Tratar(ex)));
                }

            }
            else
            {
                ControlMessage.ShowMessage("Antes de gerar os pedidos agendados você deverá selecionar um agendamento. Verifique se os agendamentos foram carregados.");
                return;
            }
        }

        private void FormFoodsRotPedidosAgendados_Shown(object sender, EventArgs e)
        {
            // Defaults the day to the current date and ticks the statement option, then applies
            // the layout saved under the grid view's name.
            this.edtDia.EditValue = DateTimeUtil.GetDataAtual();
            chkImprimirExtrato.Checked = true;
            this.grid_LoadConfXml(this.gridViewPedidosAgendados, this.gridViewPedidosAgendados.Name);
        }

        private void mniGridItensSalvarLayout_Click(object sender, EventArgs e)
        {
            this.grid_SaveConfXml(this.gridViewPedidosAgendados, this.gridViewPedidosAgendados.Name);
        }

        private void mniGridItensRestaurarLayout_Click(object sender, EventArgs e)
        {
            // Deletes the layout saved under the grid view's name; the grid on screen is not
            // rearranged by this handler.
            this.grid_DeleteConfXml(this.gridViewPedidosAgendados.Name);
        }

        private void exportarParaExcelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty name from the dialog means nothing is exported. The extension check is
            // case-insensitive through ToUpper, so only a name containing .XLSX is written as xlsx
            // and any other name is written as xls.
            string nomeArquivoExportacao = ControlMessage.ShowSaveFileDialog("Documento Excel", this.gridViewPedidosAgendados.Name, "Arquivos Excel Xls|*.xls|Arquivos Excel Xlsx|*.xlsx");
            if (!string.IsNullOrEmpty(nomeArquivoExportacao))
            {
                if (nomeArquivoExportacao.ToUpper().Contains(".XLSX"))
                    this.gridViewPedidosAgendados.ExportToXlsx(nomeArquivoExportacao);
                else
                    this.gridViewPedidosAgendados.ExportToXls(nomeArquivoExportacao);
            }
        }

        private void exportarParaTextoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string nomeArquivoExportacao = ControlMessage.ShowSaveFileDialog("Documento Texto", this.gridViewPedidosAgendados.Name, "Arquivos Texto|*.txt");
            if (!string.IsNullOrEmpty(nomeArquivoExportacao))
                this.gridViewPedidosAgendados.ExportToText(nomeArquivoExportacao);
        }

        private void exportarParaPDFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string nomeArquivoExportacao = ControlMessage.ShowSaveFileDialog("Documento PDF", this.gridViewPedidosAgendados.Name, "Arquivos PDF|*.pdf");
            if (!string.IsNullOrEmpty(nomeArquivoExportacao))
                this.gridViewPedidosAgendados.ExportToPdf(nomeArquivoExportacao);
        }

        private void exportarParaHTMLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string nomeArquivoExportacao = ControlMessage.ShowSaveFileDialog("Documento HTML", this.gridViewPedidosAgendados.Name, "Arquivos HTML|*.html");
            if (!string.IsNullOrEmpty(nomeArquivoExportacao))
                this.gridViewPedidosAgendados.ExportToHtml(nomeArquivoExportacao);
        }

        private void exibirRodapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click flips the footer between shown and hidden, starting from the footer shown
            // as the designer sets it.
            this.gridViewPedidosAgendados.OptionsView.ShowFooter = !this.gridViewPedidosAgendados.OptionsView.ShowFooter;
        }

        private void mostrarFiltroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Alternates the filter panel between Default and Never; any mode other than Default
            // switches to Default.
            if (this.gridViewPedidosAgendados.OptionsView.ShowFilterPanelMode != DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default)
                this.gridViewPedidosAgendados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
            else
                this.gridViewPedidosAgendados.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
        }
    }
}
