// Stand-in for DevExpress.XtraReports.UserDesigner, written from the project's calls (not the vendor's code).
// No report designer: the design panel shows the opened report's bound values.
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    /// <summary>Handles designer commands (e.g. saving).</summary>
    public interface ICommandHandler { }

    public partial class XRDesignPanel : Panel
    {
        public XtraReport Report { get; private set; }
        /// <summary>Opens the report and shows its bound values in the panel.</summary>
        public void OpenReport(XtraReport report)
        {
            Report = report;
            report.CreateDocument();
            Controls.Clear();
            Controls.Add(new TextBox { Name = "Valores", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Text = string.Join(System.Environment.NewLine, report.PrintingSystem.Lines()) });
        }
        public void CloseReport() { Report = null; }
        readonly System.Collections.Generic.List<ICommandHandler> handlers = new System.Collections.Generic.List<ICommandHandler>();
        public void AddCommandHandler(ICommandHandler handler) { handlers.Add(handler); }
    }

    public partial class XRDesignFormEx : Form
    {
        public XRDesignFormEx() { Controls.Add(DesignPanel); DesignPanel.Dock = DockStyle.Fill; }
        public XRDesignPanel DesignPanel { get; } = new XRDesignPanel();
        public void OpenReport(XtraReport report)
        {
            DesignPanel.OpenReport(report);
            report.PrintingSystem.PreviewFormEx.ShowDialog();
        }
    }
}
