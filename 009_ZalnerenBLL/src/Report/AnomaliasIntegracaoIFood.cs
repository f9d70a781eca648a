/*
 * Loads a report layout file, binds a single anomaly record to it, and either prints it to a
 * printer or opens a preview. If no layout path is given, a fixed file under the application base
 * directory is used. If that file is missing, the user sees a message and nothing is printed. The
 * printer name "PADRAO" is swapped for the machine's default printer before the print-or-preview
 * choice is made.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Component.Infra.Extensions;
using Zalneren.DAL;
using Zalneren.Entity;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace Zalneren.BLL.Report
{
    public class AnomaliasIntegracaoIFood
    {
        public void Imprimir(Anomalia anomalia, string nomeImpressora, string modeloAnomalia = "")
        {
            // Wrapping the one anomaly in a one-item list gives the layout a collection to bind
            // to, so exactly one record is rendered.
            var list = new List<Anomalia> { anomalia };
            var report = new XtraReport();

            // A null or empty modeloAnomalia selects the built-in layout path; any other value is
            // used as the full path.
            var enderecoModelo = string.IsNullOrEmpty(modeloAnomalia) ?
                                 Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, @"Foods\ModeloImpressao\modeloAnomaliaIntegracaoIFood.repx") :
                                 modeloAnomalia;

            if (!File.Exists(enderecoModelo))
            {
                MessageBox.Show
                    (
                        string.Format("Não foi encontrado o arquivo {0}", enderecoModelo),
                        "Aviso",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                // The report object already exists at this point, so it is disposed before the
                // early return.
                report.Dispose();
                return;
            }

            report.LoadLayout(enderecoModelo);
            report.DataSource = list;
            report.ShowPrintMarginsWarning = false;

            // Matching happens after ToUpper and RemoverAcentos, so "padrao" also becomes "PADRAO"
            // and is replaced by the name a fresh PrinterSettings reports as the default.
            if (!string.IsNullOrEmpty(nomeImpressora) && nomeImpressora.ToUpper().RemoverAcentos() == "PADRAO")
            {
                var printerSettings = new PrinterSettings();
                nomeImpressora = printerSettings.PrinterName;
            }

            // Only a null or empty name opens the preview dialog, and that includes an empty
            // default-printer name from the step above; any other value is printed to that printer
            // directly.
            if (string.IsNullOrEmpty(nomeImpressora))
                report.ShowPreviewDialog();
            else
                report.Print(nomeImpressora);

            report.Dispose();
        }
    }
}
