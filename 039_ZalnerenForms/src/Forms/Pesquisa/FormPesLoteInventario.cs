/*
 * Shows inventory batches in the inherited search grid and adds two actions for the focused row:
 * printing an inventory report through an external report runner, and exporting the batch's
 * general inventory to an Excel workbook through Office interop. Both actions read the focused
 * row's "handle" column, the same column set as Key in the constructor, and deletion hands the
 * value it receives to InventarioBLL.ExcluirInventario as an int.
 */
using Zalneren.Entity;
using Zalneren.BLL;
using Zalneren.Forms.Forms.Manutencao;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;

namespace Zalneren.Forms.Forms.Pesquisa
{
    public partial class FormPesLoteInventario : Zalneren.Forms.Pesquisa.FormPes
    {
        public FormPesLoteInventario()
        {
            InitializeComponent();
            Key = "handle";
            Chave = "pesloteinventario";
            ClassForm = typeof(FormManLoteInventario);
        }

        /// <summary>
        /// The cast needs a boxed int, so any other type throws before the call; the success
        /// message appears only when ExcluirInventario returns true.
        /// </summary>
        protected override void Delete(object value)
        {
            if (new InventarioBLL().ExcluirInventario((int)value))
                Zalneren.Forms.Controls.ControlMessage.ShowMessageInformation(Zalneren.Forms.Properties.ResourceMessage.ProcessoExecutadoComSucesso);
        }

        private void btnRomaneio_Click(object sender, System.EventArgs e)
        {
            DataRow r = gridViewPes.GetFocusedDataRow();
            // With no focused row the click does nothing.
            if (r != null)
            {
                Int32 handle = 0;
                String sReport = string.Empty;
                Zalneren.Forms.Util.SistemasExternos sistemaExterno = new Zalneren.Forms.Util.SistemasExternos();

                // The cast and the report path lookup sit outside the try, so their exceptions
                // skip the error message below.
                handle = (int)gridViewPes.GetFocusedRowCellValue("handle");
                sReport = RelatorioBLL.getCaminhoRelatorio("INVENTARIO");
                try
                {
                    // An empty or missing "INVENTARIO" path skips the report without telling the
                    // user.
                    if (!String.IsNullOrEmpty(sReport))
                        sistemaExterno.ExecutarRelatorio(GlobalUsuario.Usuario.Login, Zalneren.Forms.Util.GlobalConfig.Config.Empresa, "Trade", sReport, handle.ToString());
                }
                catch (Exception ex)
                {
                    // The inner message is appended after a blank line when present, so the user
                    // sees both the outer and the root error.
                    if (ex.InnerException != null)
                        Zalneren.Forms.Controls.ControlMessage.ShowMessageError(string.Format("{0}\n\n{1}", ex.Message, ex.InnerException.Message));
                    else
                        Zalneren.Forms.Controls.ControlMessage.ShowMessageError(string.Format("{0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Returns an empty string when no row is focused, which the caller treats as "nothing to
        /// export".
        /// </summary>
        private string getValorRegistroPosicionadoNoGrid(string coluna, DevExpress.XtraGrid.Views.Grid.GridView grid)
        {
            string valor = string.Empty;
            DataRow r = grid.GetFocusedDataRow();

            if (r != null)
                valor = grid.GetFocusedRowCellValue(coluna).ToString();

            return valor;
        }


        private void btnExportar_Click(object sender, System.EventArgs e)
        {
            var handle = getValorRegistroPosicionadoNoGrid("handle", this.gridViewPes);

            try
            {
                if (!String.IsNullOrEmpty(handle))
                {
                    List<vDC_InventarioGeral> inventario = InventarioBLL.InventarioGeral(Convert.ToInt32(handle));

                    SaveFileDialog dialog = new SaveFileDialog();

                    // Excel is started and a workbook is created before the data check, so an
                    // empty result still leads to the save dialog, offering an empty workbook.
                    var excel = new Microsoft.Office.Interop.Excel.Application();
                    var workbook = excel.Workbooks.Add(Type.Missing);

                    Zalneren.Forms.Controls.ControlMessage.ShowMessageWait("Gerando arquivo, aguarde ...");

                    try
                    {
                        if (inventario != null && inventario.Count > 0)
                        {
                            var planilha_csv = (Worksheet)workbook.Worksheets.Add(Type.Missing);
                            
                            // The row count passed is one more than the number of items, for
                            // example 4 for 3 items.
                            Zalneren.Util.ExcelUtil.ExportarPlanilha(planilha_csv, inventario, inventario.Count + 1, "GERAL");
                        }

                        dialog.Title = "Exportar para Excel";
                        dialog.Filter = "Arquivo do Excel *.xls | *.xls";
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            workbook.SaveAs(dialog.FileName, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, Type.Missing,
                                              Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive,
                                              Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                            // Closing with true after SaveAs keeps the saved file; a cancelled
                            // dialog closes without saving.
                            workbook.Close(true, Type.Missing, Type.Missing);
                        }
                        else
                            workbook.Close(false, Type.Missing, Type.Missing);
                        // Quit runs only when nothing above throws; the finally block still closes
                        // the wait message either way.
                        excel.Quit();
                    }
                    finally
                    {
                        Zalneren.Forms.Controls.ControlMessage.CloseMessageWait();
                    }

                }                
            }
            catch (Exception ex)
            {
                // Rethrows the inner exception when there is one, so callers see the root error
                // instead of its wrapper.
                if (ex.InnerException != null)
                    throw ex.InnerException;
                else
                    throw;
            }
        }
    }
}
