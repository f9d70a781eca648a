// Stand-in for DevExpress.XtraReports.UserDesigner, written from the project's calls (not the vendor's code).
// No report designer: the design form shows the opened report's bound values.
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public partial class XRDesignPanel : Panel
    {
        public XtraReport Report { get; private set; }
        public void OpenReport(XtraReport report) { Report = report; }
    }

    public partial class XRDesignFormEx : Form
    {
        public XRDesignFormEx() { Controls.Add(DesignPanel); DesignPanel.Dock = DockStyle.Fill; }
        public XRDesignPanel DesignPanel { get; } = new XRDesignPanel();
        public void OpenReport(XtraReport report)
        {
            DesignPanel.OpenReport(report);
            report.CreateDocument();
            report.PrintingSystem.PreviewFormEx.ShowDialog();
        }
    }
}
