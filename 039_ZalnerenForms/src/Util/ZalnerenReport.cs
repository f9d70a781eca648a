/*
 * Opens the DevExpress report designer with a new empty report, either modally or as an MDI child
 * of GlobalParametro.TelaInicial. The wait message is closed just before the designer is shown and
 * again in the outer finally, so it is also closed when building the designer throws.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using Zalneren.Entity;
using Zalneren.Forms.Controls;

namespace Zalneren.Forms.Util
{
    public static class ZalnerenReport
    {
        public static void Abrir(bool showDialog = true)
        {
            try
            {
                XRDesignFormEx designForm = new XRDesignFormEx();
                XRDesignPanel designPanel = designForm.DesignPanel;
                XtraReport report = new XtraReport();
                designPanel.OpenReport(report);

                try
                {
                    ControlMessage.CloseMessageWait();

                    designForm.TopMost = false;

                    // In modal mode ShowDialog blocks until the designer closes, so the finally
                    // below can close the report and dispose the form.
                    if (showDialog)
                        designForm.ShowDialog();
                    else
                    {
                        designForm.MdiParent = GlobalParametro.TelaInicial;
                        designForm.Show();
                    }
                }
                finally
                {
                    // In non-modal mode Show returns at once, so the report is left open with the
                    // designer.
                    if (showDialog)
                    {
                        designPanel.CloseReport();
                        designForm.Dispose();
                    }
                }
            }
            finally
            {
                ControlMessage.CloseMessageWait();
            }
        }
    }
}
