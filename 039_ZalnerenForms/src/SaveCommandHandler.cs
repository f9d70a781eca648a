using System.IO;
using DevExpress.XtraReports.UserDesigner;

namespace Zalneren.Forms
{
    /// <summary>
    /// Keeps the layout of the report open in the designer panel: File holds it as the designer
    /// leaves it, to be stored in the report record.
    /// </summary>
    public class SaveCommandHandler : ICommandHandler
    {
        private readonly XRDesignPanel panel;

        public SaveCommandHandler(XRDesignPanel panel)
        {
            this.panel = panel;
        }

        public MemoryStream File
        {
            get
            {
                var layout = new MemoryStream();
                if (panel.Report != null)
                    panel.Report.SaveLayout(layout);
                return layout;
            }
        }
    }
}
