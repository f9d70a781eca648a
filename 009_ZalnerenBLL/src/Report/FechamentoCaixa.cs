/*
 * Prints a cash-closing report in two variants, each taking one model object, wrapping it in a
 * one-item list and binding it to a DevExpress layout loaded from a .repx path (the caller's, or a
 * default under the application folder). The two methods differ in how they handle a missing
 * layout: Imprimir throws, while ImprimirMod01 shows a warning box and returns. Both let
 * visualizarTela force a preview even when a printer is named, and both resolve "PADRAO" to the
 * default printer.
 */
using DevExpress.XtraReports.UI;
using Zalneren.Component.Foods.Report.Model;
using Zalneren.Component.Infra.Extensions;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;

namespace Zalneren.BLL.Report
{
    public class FechamentoCaixa
    {
        public void Imprimir(Zalneren.Component.Foods.Report.Model.FechamentoCaixa fechamentoCaixa, string nomeImpressora, string modeloFechamentoCaixa, bool visualizarTela)
        {
            var listaFechamentoCaixa = new List<Zalneren.Component.Foods.Report.Model.FechamentoCaixa>() { fechamentoCaixa };
            DevExpress.XtraReports.UI.XtraReport repor = new DevExpress.XtraReports.UI.XtraReport();
            // An empty modeloFechamentoCaixa falls back to modeloFechamentoCaixa.repx under
            // Foods\ModeloImpressao, relative to the executable's base directory.
            string caminhoModeloImpressao = string.IsNullOrEmpty(modeloFechamentoCaixa)
                                            ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Foods\\ModeloImpressao\\modeloFechamentoCaixa.repx")
                                            : modeloFechamentoCaixa;

            // The missing-layout case reaches the caller as a plain Exception carrying the path,
            // so the caller has to handle it; no message box is shown here.
            if (!File.Exists(caminhoModeloImpressao))
                throw new Exception(string.Format("Não foi encontrado o arquivo {0}", caminhoModeloImpressao));
            repor.LoadLayout(caminhoModeloImpressao);
            repor.DataSource = listaFechamentoCaixa;
            repor.ShowPrintMarginsWarning = false;

            // Besides upper-casing and RemoverAcentos, this variant also applies
            // RemoverCaracteresEspeciais before comparing with "PADRAO". A match is replaced by
            // the default printer name from a new PrinterSettings.
            if (!string.IsNullOrEmpty(nomeImpressora) && nomeImpressora.ToUpper().RemoverAcentos().RemoverCaracteresEspeciais() == "PADRAO")
            {
                PrinterSettings settings = new PrinterSettings();
                nomeImpressora = settings.PrinterName;
            }

            // The preview is shown when no printer name remains or when visualizarTela is true.
            // For example, "Caixa01" with visualizarTela true still previews. The
            // non-short-circuit | evaluates both operands, which has no side effect here.
            if (string.IsNullOrEmpty(nomeImpressora) | visualizarTela)
                repor.ShowPreviewDialog();
            else
                repor.Print(nomeImpressora);

            repor.Dispose();
        }

        public void ImprimirMod01(Zalneren.Component.Foods.Report.Model.FechamentoCaixaMod01 fechamentoCaixa, string nomeImpressora, string modeloFechamentoCaixa, bool visualizarTela)
        {
            var listaFechamentoCaixa = new List<Zalneren.Component.Foods.Report.Model.FechamentoCaixaMod01>() { fechamentoCaixa };
            DevExpress.XtraReports.UI.XtraReport repor = new DevExpress.XtraReports.UI.XtraReport();
            string caminhoModeloImpressao = string.IsNullOrEmpty(modeloFechamentoCaixa)
                                            ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Foods\\ModeloImpressao\\modeloFechamentoCaixaMod01.repx")
                                            : modeloFechamentoCaixa;

            // Unlike Imprimir, a missing layout only warns the user and disposes the report before
            // returning, so the caller receives no error.
            if (!File.Exists(caminhoModeloImpressao))
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Não foi encontrado o arquivo {0}", caminhoModeloImpressao), "Aviso",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                repor.Dispose();
                return;
            }
            repor.LoadLayout(caminhoModeloImpressao);
            repor.DataSource = listaFechamentoCaixa;
            repor.ShowPrintMarginsWarning = false;

            // Unlike Imprimir, RemoverCaracteresEspeciais is not applied before the "PADRAO"
            // comparison.
            if (!string.IsNullOrEmpty(nomeImpressora) && nomeImpressora.ToUpper().RemoverAcentos() == "PADRAO")
            {
                PrinterSettings settings = new PrinterSettings();
                nomeImpressora = settings.PrinterName;
            }

            if (string.IsNullOrEmpty(nomeImpressora) | visualizarTela)
                repor.ShowPreviewDialog();
            else
                repor.Print(nomeImpressora);

            repor.Dispose();
        }

    }
}
