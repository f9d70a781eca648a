// Stand-in for the DevExpress report types the admin portal's business layer uses (BusinessNota):
// written from those calls, not from the vendor's code. No report renderer: the report binds its data
// source and ExportToPdf writes the bound values (the JSON text filled in) plainly to the file asked for.
using System;
using System.IO;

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

        /// <summary>The bound values, as Fill read them from the source.</summary>
        public string Values { get; private set; }

        public void Fill()
        {
            Values = JsonSource?.Json;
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
            var valores = DataSource is DevExpress.DataAccess.Json.JsonDataSource json
                ? json.Values
                : Convert.ToString(DataSource);
            var pasta = Path.GetDirectoryName(path);
            if (!string.IsNullOrEmpty(pasta))
                Directory.CreateDirectory(pasta);
            File.WriteAllText(path, valores);
        }
    }
}
