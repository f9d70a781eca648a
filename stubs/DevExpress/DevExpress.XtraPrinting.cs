// Stand-in for DevExpress.XtraPrinting, written from the project's calls (not the vendor's code).
// No document renderer: a printing system holds a plain table of texts (a grid's rows, a report's bound values)
// and writes it as text, CSV, HTML, a spreadsheet or a simple PDF, previews it in a text window or prints it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public interface IPrintingSystem { }

    public partial class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument document) { PrintDocument = document; }
        public PrintDocument PrintDocument { get; private set; }
    }
    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public partial class XlsExportOptionsEx
    {
        public DevExpress.Utils.DefaultBoolean AllowGrouping { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowFixedColumnHeaderPanel { get; set; }
    }
    public partial class XlsxExportOptionsEx : XlsExportOptionsEx { }

    public partial class XtraPageSettings
    {
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
        public bool Landscape { get; set; }
        public int LeftMargin { get; set; } = 100;
        public int RightMargin { get; set; } = 100;
        public int TopMargin { get; set; } = 100;
        public int BottomMargin { get; set; } = 100;
        public string PrinterName { get; set; }
    }

    public partial class PrintingSystemBase : Component, IPrintingSystem
    {
        string title = "";
        List<string[]> table = new List<string[]>();

        public XtraPageSettings PageSettings { get; } = new XtraPageSettings();
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        public event PrintDocumentEventHandler StartPrint;
        public void AddService(Type serviceType, object service) { services[serviceType] = service; }

        /// <summary>Sets the content: a title and rows of texts (the first row may be the header).</summary>
        public void SetTable(string caption, List<string[]> rows) { title = caption ?? ""; table = rows ?? new List<string[]>(); }
        internal IEnumerable<string> Lines()
        {
            if (!string.IsNullOrEmpty(title)) yield return title;
            foreach (var r in table) yield return string.Join("\t", r);
        }

        public void ExportToText(string filePath) { File.WriteAllLines(filePath, table.Select(r => string.Join("\t", r)), Encoding.UTF8); }
        public void ExportToCsv(string filePath) { File.WriteAllLines(filePath, table.Select(r => string.Join(";", r.Select(CsvField))), Encoding.UTF8); }
        static string CsvField(string s) { s = s ?? ""; return s.IndexOfAny(new[] { ';', '"', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s; }

        public void ExportToHtml(string filePath)
        {
            var sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>" + SecurityElement.Escape(title) + "</title></head><body><table border=\"1\">\n");
            foreach (var r in table) sb.Append("<tr>").Append(string.Concat(r.Select(c => "<td>" + SecurityElement.Escape(c ?? "") + "</td>"))).Append("</tr>\n");
            File.WriteAllText(filePath, sb.Append("</table></body></html>").ToString(), Encoding.UTF8);
        }

        /// <summary>Excel 2003 XML spreadsheet.</summary>
        public void ExportToXls(string filePath)
        {
            var sb = new StringBuilder("<?xml version=\"1.0\"?>\n<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"><Worksheet ss:Name=\"Sheet1\"><Table>\n");
            foreach (var r in table) sb.Append("<Row>").Append(string.Concat(r.Select(c => "<Cell><Data ss:Type=\"String\">" + SecurityElement.Escape(c ?? "") + "</Data></Cell>"))).Append("</Row>\n");
            File.WriteAllText(filePath, sb.Append("</Table></Worksheet></Workbook>").ToString(), Encoding.UTF8);
        }

        /// <summary>A minimal Office Open XML workbook with the texts as inline strings.</summary>
        public void ExportToXlsx(string filePath)
        {
            if (File.Exists(filePath)) File.Delete(filePath);
            using (var zip = ZipFile.Open(filePath, ZipArchiveMode.Create))
            {
                Action<string, string> add = (name, text) => { using (var w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(text); };
                add("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                add("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                add("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                add("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                var sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
                foreach (var r in table) sb.Append("<row>").Append(string.Concat(r.Select(c => "<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(c ?? "") + "</t></is></c>"))).Append("</row>");
                add("xl/worksheets/sheet1.xml", sb.Append("</sheetData></worksheet>").ToString());
            }
        }

        /// <summary>A simple PDF: the lines in Helvetica, one page per 60 lines.</summary>
        public void ExportToPdf(string filePath) { using (var f = File.Create(filePath)) ExportToPdf(f); }
        public void ExportToPdf(Stream stream) { PlainPdf.Write(stream, Lines().ToList()); }

        public Form PreviewFormEx { get { return new PlainPreviewForm(title, Lines()); } }

        /// <summary>Prints the lines on the default printer.</summary>
        public void Print() { Print(null); }
        public void Print(string printerName)
        {
            var lines = Lines().ToList();
            int next = 0;
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName ?? PageSettings.PrinterName)) doc.PrinterSettings.PrinterName = printerName ?? PageSettings.PrinterName;
                doc.DefaultPageSettings.Landscape = PageSettings.Landscape;
                StartPrint?.Invoke(this, new PrintDocumentEventArgs(doc));
                doc.PrintPage += (s, e) =>
                {
                    using (var font = new Font(FontFamily.GenericMonospace, 9))
                    {
                        float y = e.MarginBounds.Top;
                        while (next < lines.Count && y + font.Height <= e.MarginBounds.Bottom) { e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y); y += font.Height; }
                    }
                    e.HasMorePages = next < lines.Count;
                };
                doc.Print();
            }
        }
        public void PrintDlg()
        {
            using (var dlg = new PrintDialog { UseEXDialog = true })
                if (dlg.ShowDialog() == DialogResult.OK) Print(dlg.PrinterSettings.PrinterName);
        }
    }

    public partial class PrintingSystem : PrintingSystemBase
    {
        public PrintingSystem() { }
        public PrintingSystem(IContainer container) { container?.Add(this); }
    }

    /// <summary>Shows the plain lines of a document in a read-only text window.</summary>
    internal class PlainPreviewForm : Form
    {
        public PlainPreviewForm(string title, IEnumerable<string> lines)
        {
            Text = string.IsNullOrEmpty(title) ? "Visualização" : title;
            Size = new Size(800, 600);
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), Text = string.Join(Environment.NewLine, lines) });
        }
    }

    /// <summary>Writes text lines as a minimal PDF 1.4 document.</summary>
    internal static class PlainPdf
    {
        public static void Write(Stream stream, IList<string> lines)
        {
            const int perPage = 60;
            var pages = new List<List<string>>();
            for (int i = 0; i < Math.Max(1, lines.Count); i += perPage) pages.Add(lines.Skip(i).Take(perPage).ToList());
            var objects = new List<string> { null, null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>" };
            var kids = new List<int>();
            foreach (var page in pages)
            {
                var content = new StringBuilder("BT /F1 9 Tf 11 TL 30 810 Td\n");
                foreach (var l in page) content.Append('(').Append((l ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "    ")).Append(") '\n");
                content.Append("ET");
                objects.Add("<< /Length " + Encoding.GetEncoding(1252).GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                kids.Add(objects.Count);
            }
            objects[0] = "<< /Type /Catalog /Pages 2 0 R >>";
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids.Select(k => k + " 0 R")) + "] /Count " + kids.Count + " >>";
            var enc = Encoding.GetEncoding(1252);
            var ms = new MemoryStream();
            Action<string> w = s => { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); };
            w("%PDF-1.4\n");
            var offsets = new List<long>();
            for (int i = 0; i < objects.Count; i++) { offsets.Add(ms.Position); w((i + 1) + " 0 obj\n" + objects[i] + "\nendobj\n"); }
            long xref = ms.Position;
            w("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) w(o.ToString("D10") + " 00000 n \n");
            w("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            ms.Position = 0;
            ms.CopyTo(stream);
        }
    }
}
