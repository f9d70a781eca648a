/*
 * Prints one cash-protocol (ProtocoloCaixa) model through a DevExpress .repx layout, wrapping it
 * in a one-item list as the data source. The layout comes from the caller's path, or from a
 * default under the application folder. A missing file gives a warning box and returns. Otherwise
 * the resolved printer name chooses between direct printing and a preview dialog.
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
    public class ProtocoloCaixa
    {
        public void Imprimir(Zalneren.Component.Foods.Report.Model.ProtocoloCaixa protocoloCaixa, string nomeImpressora, string modeloProtocoloCaixa = "")
        {
            var listaProtocolo = new List<Zalneren.Component.Foods.Report.Model.ProtocoloCaixa>() { protocoloCaixa };
            DevExpress.XtraReports.UI.XtraReport repor = new DevExpress.XtraReports.UI.XtraReport();
            // An empty modeloProtocoloCaixa selects modeloProtocoloCaixa.repx under
            // Foods\ModeloImpressao, beside the executable.
            string caminhoModeloImpressao = string.IsNullOrEmpty(modeloProtocoloCaixa)
                                            ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Foods\\ModeloImpressao\\modeloProtocoloCaixa.repx")
                                            : modeloProtocoloCaixa;

            if (File.Exists(caminhoModeloImpressao) == false)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Não foi encontrado o arquivo {0}", caminhoModeloImpressao), "Aviso",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                // The report already exists at this point, so it is disposed before returning
                // without printing.
                repor.Dispose();
                return;
            }

            repor.LoadLayout(caminhoModeloImpressao);
            repor.DataSource = listaProtocolo;
            repor.ShowPrintMarginsWarning = false;

            // "PADRAO", matched after upper-casing and RemoverAcentos, is replaced by the default
            // printer name from a new PrinterSettings.
            if (!string.IsNullOrEmpty(nomeImpressora) && nomeImpressora.ToUpper().RemoverAcentos() == "PADRAO")
            {
                PrinterSettings settings = new PrinterSettings();
                nomeImpressora = settings.PrinterName;
            }

            // A null or empty name here means a preview rather than printing.
            if (string.IsNullOrEmpty(nomeImpressora))
                repor.ShowPreviewDialog();
            else
                repor.Print(nomeImpressora);

            repor.Dispose();
        }
    }
}
