using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using ExcelDataReader;
using Microsoft.Office.Interop.Excel;

namespace Zalneren.Util
{
    /// <summary>Spreadsheet helpers of the export screens.</summary>
    public static class ExcelUtil
    {
        /// <summary>
        /// Names the sheet and writes the list into it: row 1 holds the public property names of T,
        /// rows 2 to linhas hold one item each (linhas is the item count plus the header row).
        /// </summary>
        public static void ExportarPlanilha<T>(Worksheet planilha, IList<T> lista, int linhas, string nome)
        {
            planilha.Name = nome;
            var propriedades = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0).ToList();
            for (int c = 0; c < propriedades.Count; c++)
                planilha.Cells[1, c + 1] = propriedades[c].Name;
            for (int l = 2; l <= linhas && l - 2 < lista.Count; l++)
                for (int c = 0; c < propriedades.Count; c++)
                    planilha.Cells[l, c + 1] = propriedades[c].GetValue(lista[l - 2], null);
        }

        /// <summary>
        /// Reads the sheet named aba of a spreadsheet file (.xls or .xlsx) into a data set of one
        /// table: the first row gives the column names, each further row one data row (cells as
        /// text). A sheet of that name that the file does not hold is an error.
        /// </summary>
        public static DataSet ImportarPlanilhaParaDataset(string arquivo, string aba)
        {
            using (FileStream stream = File.Open(arquivo, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader leitor = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    if (!string.Equals(leitor.Name, aba, StringComparison.OrdinalIgnoreCase) || !leitor.Read())
                        continue;
                    System.Data.DataTable tabela = new System.Data.DataTable(leitor.Name);
                    for (int c = 0; c < leitor.FieldCount; c++)
                    {
                        string nome = Convert.ToString(leitor.GetValue(c));
                        tabela.Columns.Add(nome != "" ? nome : "F" + (c + 1));
                    }
                    while (leitor.Read())
                    {
                        object[] valores = new object[tabela.Columns.Count];
                        for (int c = 0; c < valores.Length && c < leitor.FieldCount; c++)
                            valores[c] = Convert.ToString(leitor.GetValue(c));
                        if (valores.Any(v => !string.IsNullOrEmpty((string)v)))
                            tabela.Rows.Add(valores);
                    }
                    DataSet dados = new DataSet();
                    dados.Tables.Add(tabela);
                    return dados;
                } while (leitor.NextResult());
            }
            throw new Exception("A aba '" + aba + "' não foi encontrada na planilha " + arquivo + ".");
        }
    }
}
