using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
    }
}
