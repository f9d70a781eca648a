// Stand-in for the DevExpress report types the admin portal's business layer uses (BusinessNota):
// written from those calls, not from the vendor's code. No report renderer: the report binds its data
// source and ExportToPdf writes the bound values as plain text lines to the file asked for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace DevExpress.DataAccess.Json
{
    public partial class CustomJsonSource
    {
        public CustomJsonSource(string json)
        {
            Json = json;
        }

        public string Json { get; set; }
    }

    public partial class JsonDataSource
    {
        public CustomJsonSource JsonSource { get; set; }

        /// <summary>The values read by Fill, one "path: value" a line.</summary>
        public IList<string> Values { get; private set; } = new List<string>();

        public void Fill()
        {
            Values = JToken.Parse(JsonSource?.Json ?? "null")
                .SelectTokens("$..*")
                .Where(t => t is JValue)
                .Select(t => t.Path + ": " + ((JValue)t).Value)
                .ToList();
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public partial class XtraReport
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
            var linhas = DataSource is DevExpress.DataAccess.Json.JsonDataSource json
                ? json.Values
                : new List<string> { Convert.ToString(DataSource) };
            var pasta = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(pasta))
                Directory.CreateDirectory(pasta);
            File.WriteAllLines(path, linhas);
        }
    }
}
