// Stand-in for DevExpress.XtraReports.UI, written from the project's calls (not the vendor's code).
// No report renderer: a report binds its DataSource and its "document" is the bound values plainly, one line
// per data row (every public property / column); preview shows them in a text window, Print prints them.
// ExportToPdf writes the bound values (a JSON source's text filled in) plainly to the file asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.UI
{
    public partial class XRControl : Component
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; } = new Font("Times New Roman", 9.75F);
        public Color ForeColor { get; set; } = Color.Black;
        public List<XRControl> Controls { get; } = new List<XRControl>();

        /// <summary>Finds a control by name among this control's children (recursively when asked).</summary>
        public XRControl FindControl(string name, bool ignoreCase)
        {
            foreach (var c in Controls)
            {
                if (string.Equals(c.Name, name, ignoreCase ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal)) return c;
                var inner = c.FindControl(name, ignoreCase);
                if (inner != null) return inner;
            }
            return null;
        }
    }

    public partial class XRRichText : XRControl
    {
        public string RtfText { get; set; } = "";
    }

    public partial class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public partial class Band : XRControl { }
    public partial class XtraReportBase : Band { }

    public partial class XtraReport : XtraReportBase
    {
        public string LayoutPath { get; private set; }

        public object DataSource { get; set; }

        public bool ShowPrintMarginsWarning { get; set; }

        public void LoadLayout(string fileName)
        {
            if (!File.Exists(fileName))
                throw new FileNotFoundException("Layout do relatório não encontrado.", fileName);
            LayoutPath = fileName;
        }

        public void ExportToPdf(string path)
        {
            var valores = DataSource is DevExpress.DataAccess.Json.JsonDataSource json
                ? json.Values
                : Convert.ToString(DataSource);
            var pasta = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(pasta))
                Directory.CreateDirectory(pasta);
            File.WriteAllText(path, valores);
        }

        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public bool RequestParameters { get; set; } = true;
        public string[] ScriptReferences { get; set; }
        public PrintingSystemBase PrintingSystem { get; } = new DevExpress.XtraPrinting.PrintingSystem();
        public XtraReport Report { get { return this; } }
        public event EventHandler<ParametersRequestEventArgs> ParametersRequestSubmit;

        /// <summary>The bound values: a header of field names, then one row per data source item.</summary>
        public void CreateDocument()
        {
            var rows = new List<string[]>();
            // A DataTable or DataSet binds its rows (its list), as a grid does.
            var fonte = DataSource is IListSource ? ListBindingHelper.GetList(DataSource) : DataSource;
            var list = fonte == null ? null : (fonte is IEnumerable e && !(fonte is string) ? ToList(e) : new List<object> { fonte });
            if (list != null && list.Count > 0)
            {
                var props = ListBindingHelper.GetListItemProperties(fonte is IList il ? il : list).Cast<PropertyDescriptor>().ToList();
                if (props.Count == 0) props = TypeDescriptor.GetProperties(list[0]).Cast<PropertyDescriptor>().ToList();
                rows.Add(props.Select(p => p.Name).ToArray());
                foreach (var item in list) rows.Add(props.Select(p => { try { return Convert.ToString(p.GetValue(item)); } catch (Exception) { return ""; } }).ToArray());
            }
            PrintingSystem.SetTable(Name ?? LayoutPath, rows);
        }

        static List<object> ToList(IEnumerable e) { var l = new List<object>(); foreach (var o in ListBindingHelper.GetList(e) as IEnumerable ?? e) l.Add(o); return l; }

        void SubmitParameters()
        {
            if (Parameters.Count > 0) ParametersRequestSubmit?.Invoke(this, new ParametersRequestEventArgs(Parameters.ToArray()));
        }

        public void ShowPreviewDialog() { SubmitParameters(); CreateDocument(); PrintingSystem.PreviewFormEx.ShowDialog(); }
        public void ShowPreview() { SubmitParameters(); CreateDocument(); PrintingSystem.PreviewFormEx.Show(); }
        public void Print() { Print(null); }
        public void Print(string printerName) { SubmitParameters(); CreateDocument(); PrintingSystem.Print(string.IsNullOrEmpty(printerName) ? null : printerName); }
        byte[] layout = new byte[0];
        /// <summary>Reads a layout from a stream: its bytes are kept (nothing is rendered from them) and SaveLayout writes them back.</summary>
        public void LoadLayout(Stream stream) { var m = new MemoryStream(); stream.CopyTo(m); layout = m.ToArray(); }
        public void SaveLayout(Stream stream) { stream.Write(layout, 0, layout.Length); }
        public void ShowDesigner() { new DevExpress.XtraReports.UserDesigner.XRDesignFormEx().OpenReport(this); }

        /// <summary>A report read from a layout file.</summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            var r = new XtraReport();
            r.LoadLayout(path);
            return r;
        }
    }

    /// <summary>Shows or prints a report.</summary>
    public partial class ReportPrintTool
    {
        readonly XtraReport report;
        public ReportPrintTool(XtraReport report) { this.report = report; }
        public void ShowPreviewDialog() { report.ShowPreviewDialog(); }
        public void ShowPreview() { report.ShowPreview(); }
        public void Print() { report.Print(); }
        public void Print(string printerName) { report.Print(printerName); }
    }
}
