/*
 * Prints one order (the Pedido model) through a DevExpress .repx layout bound to a one-item list.
 * It previews on screen when no printer name remains after "PADRAO" is resolved to the default
 * printer. The report lives in a using block, so it is disposed on every exit, including the early
 * return for a missing layout. A catch block turns exceptions with one specific HResult into
 * ImpressoraException and rethrows everything else untouched.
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
  public  class Pedido
    {
        public void Imprimir(Zalneren.Component.Foods.Report.Model.Pedido pedido, string nomeImpressora, string modeloImpressaoPedido = "")
        {
            try
            {
                var listaPedido = new List<Zalneren.Component.Foods.Report.Model.Pedido>() { pedido };

                using (DevExpress.XtraReports.UI.XtraReport repor = new DevExpress.XtraReports.UI.XtraReport())
                {
                // An empty modeloImpressaoPedido falls back to modeloImpressaoPedido.repx under
                // Foods\ModeloImpressao in the base directory.
                string caminhoModeloImpressao = string.IsNullOrEmpty(modeloImpressaoPedido)
                                                ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Foods\\ModeloImpressao\\modeloImpressaoPedido.repx")
                                                : modeloImpressaoPedido;

                if (File.Exists(caminhoModeloImpressao) == false)
                {
                    MessageBox.Show(string.Format("Não foi encontrado o arquivo {0}", caminhoModeloImpressao),"Aviso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // No explicit Dispose is needed before this return, because the using block
                    // disposes the report.
                    return;
                }

                repor.LoadLayout(caminhoModeloImpressao);
                repor.DataSource = listaPedido;
                repor.ShowPrintMarginsWarning = false;

                if (!string.IsNullOrEmpty(nomeImpressora) && nomeImpressora.ToUpper().RemoverAcentos() == "PADRAO")
                {
                    PrinterSettings settings = new PrinterSettings();
                    nomeImpressora = settings.PrinterName;
                }

                // An empty name, including an empty default-printer name, opens the preview
                // dialog.
                if (string.IsNullOrEmpty(nomeImpressora))
                    repor.ShowPreviewDialog();
                else
                    repor.Print(nomeImpressora);
                }
            }
            catch (Exception erro)
            {
                // Only an exception whose HResult equals exactly this value is rethrown as
                // ImpressoraException with the same message. Every other exception leaves through
                // "throw;", which keeps its original stack trace.
                if (erro.HResult == -2146233087)
                    throw new ImpressoraException(erro.Message);
                throw;
            }
        }
    }
}
