/*
 * Produces a label print file from a code page 850 text template, replacing bracketed tags with
 * property values of the first item, each padded to its tag's width. Gerar writes the filled lines
 * into a TempImpressao folder under the given assembly folder, then replaces the destination file
 * with that copy. EncontrarEtiquetaFoods finds a line's tags and TrocarTagEtiquetaFoods fills one
 * of them by reflection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

using Zalneren.Component.Foods.Impressao.Model;

namespace Zalneren.Component.Foods.Impressao
{
    public class EtiquetaFoods
    {
        public void Gerar(string assemblyFolder, string pathCompletoArquivoModelo, string pathCompletoArquivo, List<EtiquetaFoodsDto> itensParaImpressao)
        {
            var modelo = pathCompletoArquivoModelo;

            var protocoloFolder = Path.Combine(assemblyFolder ?? string.Empty, "TempImpressao");
            if (!Directory.Exists(protocoloFolder))
                Directory.CreateDirectory(protocoloFolder);

            var linhas = File.ReadAllLines(modelo, Encoding.GetEncoding(850));

            var nomeArquivo = pathCompletoArquivo.Split('\\')[pathCompletoArquivo.Split('\\').Length-1];
            var pathNovoArquivo = Path.Combine(protocoloFolder, nomeArquivo);
            using (var sw = new StreamWriter(File.Open(pathNovoArquivo, FileMode.Create), Encoding.GetEncoding(850)))
            {
                // The output always begins with an empty line, before any template text.
                sw.WriteLine();

                foreach (var linha in linhas)
                {
                    var index = linha.IndexOf('[');
                    if (index > -1)
                    {
                        var findPropriedades = EncontrarEtiquetaFoods(linha);
                        // Only lines with exactly one tag are written, and only the first list
                        // item fills them, so the list needs at least one item.
                        if (findPropriedades.Count() == 1)
                        {
                            sw.WriteLine(TrocarTagEtiquetaFoods(linha, findPropriedades[0], itensParaImpressao[0]));
                        }
                    }
                    else
                        sw.WriteLine(linha);
                }
            }

            // File.Copy without the overwrite flag throws when the target exists, hence the delete
            // first.
            if (File.Exists(pathCompletoArquivo))
                File.Delete(pathCompletoArquivo);

            File.Copy(pathNovoArquivo, pathCompletoArquivo);
        }

        private static List<string> EncontrarEtiquetaFoods(string modelo)
        {
            var lista = new List<string>();

            var indexIni = 0;
            while (modelo.IndexOf('[', indexIni) >= 0)
            {
                indexIni = modelo.IndexOf('[', indexIni);
                var indexFim = modelo.IndexOf(']', indexIni);
                var tag = modelo.Substring(indexIni, indexFim - indexIni + 1)?.TrimEnd();

                lista.Add(tag);
                indexIni = indexFim;
            }

            return lista;
        }

        private static string TrocarTagEtiquetaFoods(string modelo, string tag, EtiquetaFoodsDto item)
        {
            var propriedades = item.GetType().GetProperties();

            var tagPropriedade = tag.Substring(1, tag.Length - 2).Trim();
            // The width is the whole tag length including brackets, so "[total]" (7 characters)
            // turns a total of 12 into "     12"; valor, total and valortotal align right, other
            // tags align left, and longer values are not cut.
            var tamanhoPreenchimento = tagPropriedade.Equals("valor")
            || tagPropriedade.Equals("total")
            || tagPropriedade.Equals("valortotal")
                ? $"{{0,{tag.Length}}}"
                : $"{{0,-{tag.Length}}}";

            string txt = string.Empty;
            // Property names match case-insensitively; with no match the result stays empty, so an
            // empty line is written in place of the template line.
            foreach (var txtIgual in propriedades.Where(w => w.Name.ToLower().Equals(tagPropriedade.ToLower()))
                                                .Select(propriedade => string.Format(tamanhoPreenchimento, propriedade.GetValue(item))))
            {
                txt = modelo.Replace(tag, txtIgual);
            }

            return txt;
        }
    }
}
