// Stand-in for the Excel interop types that the project calls (Application, Workbooks, Workbook,
// Worksheets, Worksheet, Cells). Written from the project's calls; Excel itself is not run: cells are
// kept in memory and SaveAs writes each sheet as tab-separated text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat
    {
        xlWorkbookNormal,
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange,
        xlShared,
        xlExclusive,
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        public bool DisplayAlerts { get; set; }

        public void Quit()
        {
            Workbooks.Itens.Clear();
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> Itens = new List<Workbook>();

        public Workbook Add(object Template = null)
        {
            var workbook = new Workbook();
            Itens.Add(workbook);
            return workbook;
        }
    }

    public class Workbook
    {
        public Workbook()
        {
            Worksheets = new Sheets();
            Worksheets.Add();
        }

        public Sheets Worksheets { get; private set; }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, object AccessMode = null, object ConflictResolution = null,
            object AddToMru = null, object TextCodepage = null, object TextVisualLayout = null, object Local = null)
        {
            var texto = new StringBuilder();
            foreach (var planilha in Worksheets.Itens)
            {
                texto.AppendLine("[" + planilha.Name + "]");
                foreach (var linha in planilha.Cells.Linhas())
                    texto.AppendLine(string.Join("\t", linha));
            }
            File.WriteAllText(Convert.ToString(Filename), texto.ToString(), Encoding.UTF8);
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Itens = new List<Worksheet>();

        /// <summary>A new sheet, placed before the first one (as Excel does with no position given).</summary>
        public object Add(object Before = null, object After = null, object Count = null, object Type = null)
        {
            var planilha = new Worksheet { Name = "Plan" + (Itens.Count + 1) };
            Itens.Insert(0, planilha);
            return planilha;
        }

        public int Count
        {
            get { return Itens.Count; }
        }
    }

    public class Worksheet
    {
        public Worksheet()
        {
            Cells = new Range();
        }

        public string Name { get; set; }

        public Range Cells { get; private set; }
    }

    public class Range
    {
        private readonly Dictionary<Tuple<int, int>, object> valores = new Dictionary<Tuple<int, int>, object>();

        /// <summary>Cell at row and column, both from 1.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                object valor;
                return valores.TryGetValue(Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)), out valor) ? valor : null;
            }
            set { valores[Tuple.Create(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex))] = value; }
        }

        internal IEnumerable<IEnumerable<string>> Linhas()
        {
            if (valores.Count == 0)
                yield break;
            int linhas = valores.Keys.Max(k => k.Item1), colunas = valores.Keys.Max(k => k.Item2);
            for (int l = 1; l <= linhas; l++)
                yield return Enumerable.Range(1, colunas).Select(c => Convert.ToString(this[l, c]));
        }
    }
}
