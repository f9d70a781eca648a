/*
 * Renders a single statement record through a report layout file and sends it to a printer, or
 * shows a preview when no printer is named. It follows the same order as the anomaly printer:
 * choose the layout path, check that the file exists, bind a one-item list, resolve "PADRAO" to
 * the default printer, then print or preview. All of this runs inside a try block. An exception
 * with one specific HResult is turned into ImpressoraException, and every other exception is
 * rethrown unchanged.
 */
namespace Zalneren.BLL.Report
{
    using Zalneren.Component.Foods.Report.Model;
    using System;
    using System.Collections.Generic;
    using System.Drawing.Printing;
    using System.IO;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using Zalneren.Component.Infra.Extensions;
    using Zalneren.DAL;
    using Zalneren.Entity;

    public class Extrato
    {
        public void Imprimir(Zalneren.Component.Foods.Report.Model.Extrato extrato, string nomeImpressora, string modeloImpressaoPedido = "")
        {
            try
            {
                // The layout binds to a collection, so the single statement is wrapped in a
                // one-item list.
                var list = new List<Zalneren.Component.Foods.Report.Model.Extrato>() { extrato };
                XtraReport report = new XtraReport();
                

                // A null or empty modeloImpressaoPedido falls back to the built-in layout under
                // the application base directory.
                string enderecoModelo = string.IsNullOrEmpty(modeloImpressaoPedido) ? Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"Foods\ModeloImpressao\modeloExtrato_MesaCartao.repx") : modeloImpressaoPedido;
                if (!File.Exists(enderecoModelo))
                {
                    MessageBox.Show(string.Format("Não foi encontrado o arquivo {0}", enderecoModelo), "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    report.Dispose();
                    return;
                }

                report.LoadLayout(enderecoModelo);
                report.DataSource = list;
                report.ShowPrintMarginsWarning = false;

                // After ToUpper and RemoverAcentos, a value equal to "PADRAO" (for example
                // "padrao") is replaced by the default printer name from a new PrinterSettings.
                if (!string.IsNullOrEmpty(nomeImpressora) && nomeImpressora.ToUpper().RemoverAcentos() == "PADRAO")
                {
                    var printerSettings = new PrinterSettings();
                    nomeImpressora = printerSettings.PrinterName;
                }

                // A null or empty printer name opens the preview dialog, and any other name prints
                // directly.
                if (string.IsNullOrEmpty(nomeImpressora))
                    report.ShowPreviewDialog();
                else 
                    report.Print(nomeImpressora);

                report.Dispose();
            }
            catch (Exception ex)
            {
                // Only this exact HResult value is converted, and the new ImpressoraException
                // carries only the original message, not the original exception.
                if (ex.HResult == -2146233087)
                {
                    throw new Component.Infra.Extensions.ImpressoraException(ex.Message);
                }
                else
                {
                    // A bare throw keeps the original exception and its stack trace for every
                    // other failure.
                    throw;
                }
            }
        }
    }
}
