/*
 * Prints one MarkupItemDto through a DevExpress .repx layout, wrapping it in a one-item list as
 * the report's data source. The layout path is the caller's, or a default beside the executable. A
 * missing file shows a warning and returns. Otherwise the printer name, after "PADRAO" is resolved
 * to the system default, selects direct printing or a preview.
 */
using DevExpress.XtraReports.UI;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.BLL.Report
{
    public class Markup
    {
        public void Imprimir(Zalneren.Component.MarkupItem.Impressao.Model.MarkupItemDto extrato, string nomeImpressora, string modeloImpressaoPedido = "")
        {
            var lista = new List<Zalneren.Component.MarkupItem.Impressao.Model.MarkupItemDto>() { extrato };

            DevExpress.XtraReports.UI.XtraReport repor = new DevExpress.XtraReports.UI.XtraReport();
            // The default is modeloImpressaoMarkupItem.repx under Relatorios\DevExpress. Any
            // non-empty modeloImpressaoPedido is used exactly as given.
            string caminhoModeloImpressao = string.IsNullOrEmpty(modeloImpressaoPedido)
                                            ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Relatorios\\DevExpress\\modeloImpressaoMarkupItem.repx")
                                            : modeloImpressaoPedido;

            if (File.Exists(caminhoModeloImpressao) == false)
            {
                MessageBox.Show(string.Format("Não foi encontrado o arquivo {0}", caminhoModeloImpressao), "Aviso",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // The report is disposed before the early return, because it was already created
                // above.
                repor.Dispose();
                return;
            }

            repor.LoadLayout(caminhoModeloImpressao);
            repor.DataSource = lista;
            repor.ShowPrintMarginsWarning = false;

            // "PADRAO", compared after upper-casing and RemoverAcentos, becomes the PrinterName of
            // a new PrinterSettings, which is the default printer.
            if (!string.IsNullOrEmpty(nomeImpressora) && nomeImpressora.ToUpper().RemoverAcentos() == "PADRAO")
            {
                PrinterSettings settings = new PrinterSettings();
                nomeImpressora = settings.PrinterName;
            }

            // There is no flag to force a preview here; only a missing or empty printer name leads
            // to the dialog.
            if (string.IsNullOrEmpty(nomeImpressora))
                repor.ShowPreviewDialog();
            else
                repor.Print(nomeImpressora);

            repor.Dispose();
        }
    }
}
