/*
 * Prints a single FastClienteDto through a DevExpress report layout loaded from a .repx file,
 * either the caller's path or a default under the application folder. The DTO is bound as the
 * report's data source, and the printer name then decides between printing directly and opening an
 * on-screen preview. A missing layout file ends the call with a warning box rather than an
 * exception.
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
    public class FastCliente
    {
        public void Imprimir(Entity.DTO.FastClienteDto extrato, string nomeImpressora, string modeloImpressaoPedido = "")
        {
            // Wrapping the single DTO in a one-item list lets the report bind it as one record.
            var lista = new List<Entity.DTO.FastClienteDto>() { extrato };

            DevExpress.XtraReports.UI.XtraReport repor = new DevExpress.XtraReports.UI.XtraReport();
            string caminhoModeloImpressao = string.IsNullOrEmpty(modeloImpressaoPedido)
                                            ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Relatorios\\Fast\\RelatorioFastCliente.repx")
                                            : modeloImpressaoPedido;

            if (File.Exists(caminhoModeloImpressao) == false)
            {
                MessageBox.Show(string.Format("Não foi encontrado o arquivo {0}", caminhoModeloImpressao), "Aviso",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                repor.Dispose();
                return;
            }

            repor.LoadLayout(caminhoModeloImpressao);
            repor.DataSource = lista;
            repor.ShowPrintMarginsWarning = false;

            // A name matching "PADRAO" after upper-casing and RemoverAcentos is replaced by the
            // PrinterName of a new PrinterSettings, which is the system default printer.
            if (!string.IsNullOrEmpty(nomeImpressora) && nomeImpressora.ToUpper().RemoverAcentos() == "PADRAO")
            {
                PrinterSettings settings = new PrinterSettings();
                nomeImpressora = settings.PrinterName;
            }

            // A null or empty name, including an empty default-printer name, opens the preview
            // dialog instead of printing.
            if (string.IsNullOrEmpty(nomeImpressora))
                repor.ShowPreviewDialog();
            else
                repor.Print(nomeImpressora);

            repor.Dispose();
        }
    }
}
