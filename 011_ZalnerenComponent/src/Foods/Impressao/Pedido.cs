/*
 * Builds a print file for an order from a text template. Bracketed tags on each line are replaced
 * by the ItemDto properties of the same name, read through reflection and padded or cut to the
 * tag's width. Gerar writes the filled lines to a file in a TempImpressao folder under
 * assemblyFolder, then copies it to one file per requested copy beside pathCompletoArquivo. For
 * each line it decides whether it is a copy-count setting, a one-tag header filled from the first
 * item, a multi-tag row repeated for every item, or plain text. EncontrarTagMesa lists the tags on
 * a line, and TrocarTagMesa fills one tag.
 */
namespace Zalneren.Component.Foods.Impressao
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    using Model;


    public class Pedido
    {
        #region Métodos Públicos

        /// <summary>
        ///  Com base em um modelo de impressão passado por parametro (modelo em cima do modelo Kitchem), faz a geração dos arquivos de impressão com base no itens do pedido (restante).
        /// </summary>
        /// <param name="assemblyFolder">Caminho do component</param>
        /// <param name="pathCompletoArquivo">Caminho completo de onde o arquivo deve ser gerado.</param>
        /// <param name="pathCompletoModeloPedido">Caminho completo do modelo de impressão que será usado como base para as tags.</param>
        /// <param name="itensParaImpressao"></param>
        public void Gerar(string assemblyFolder, string pathCompletoArquivo, List<ItemDto> itensParaImpressao, string pathCompletoModeloPedido = "")
        {
            // With no explicit template, modeloImpressao.txt in assemblyFolder is used. A null
            // assemblyFolder becomes an empty string, so Path.Combine yields a relative path.
            var pathModelo = string.IsNullOrEmpty(pathCompletoModeloPedido) ? Path.Combine(assemblyFolder ?? string.Empty, "modeloImpressao.txt") : pathCompletoModeloPedido;

            //buscar aqui o caminho da pasta temporaria
            var pathDocTemp = Path.Combine(assemblyFolder ?? string.Empty, "TempImpressao");
            // The temporary file is built in TempImpressao, and the folder is created on first
            // use.
            if (!Directory.Exists(pathDocTemp))
            {
                Directory.CreateDirectory(pathDocTemp);
            }

            //obtendo o modelo de impressão que será preenchido com os dados
            var lines = File.ReadAllLines(pathModelo, Encoding.GetEncoding(850));
            // The temporary file takes only the last backslash-separated segment of
            // pathCompletoArquivo, so C:\out\ped.txt gives TempImpressao\ped.txt.
            var outr = Path.Combine(pathDocTemp, pathCompletoArquivo.Split('\\')[pathCompletoArquivo.Split('\\').Length - 1]);
            // FileMode.Create truncates any temporary file left from an earlier run. The template
            // and the output both use code page 850.
            var wr = new StreamWriter(File.Open(outr, FileMode.Create), Encoding.GetEncoding(850));

            // Stays 1 unless the template has a QtdVias line.
            int quantidadeVias = 1;

            // Width of the dash separator written between item rows. It stays 0 until a plain line
            // ending in |n sets it, so any separator written before that is an empty line.
            int espacoPersonalizado = 0;
            //Criando o arquivo.
            using (wr)
            {
                foreach (string line in lines)
                {
                    // A QtdVias line only sets the copy count and is never written to the output.
                    int posicao = line.IndexOf("QtdVias", StringComparison.Ordinal);
                    if (posicao >= 0)
                    {

                        // A template whose path contains cozinha, in any case, always gets 2
                        // copies. Otherwise the text after the first = is parsed, so QtdVias=3
                        // gives 3, and a value that is not a number makes Convert.ToInt32 throw.
                        quantidadeVias = pathModelo.ToLower().Contains("cozinha")
                            ? 2
                            : Convert.ToInt32(line.Split('=')[1]);
                    }
                    else
                    {
                        // Any [ marks a tag line; lines without one are treated as plain text
                        // below.
                        int index = line.IndexOf('[');
                        if (index > -1)
                        {
                            var tagMesaList = EncontrarTagMesa(line);

                            // A single-tag line is a header, filled once from the first item, so
                            // itensParaImpressao must hold at least one item. If the tag names no
                            // ItemDto property, the written line is empty.
                            if (tagMesaList.Count() == 1)
                            {
                                // For an operacao tag, the tag is first filled on its own. If that
                                // gives only spaces or nothing (an empty value, or no matching
                                // property), the whole line is dropped instead of printed blank.
                                if (tagMesaList[0].ToLower().Contains("operacao"))
                                {
                                    var modelo = tagMesaList[0];
                                    var stringTeste = TrocarTagMesa(modelo, tagMesaList[0], itensParaImpressao[0]);
                                    if (!string.IsNullOrEmpty(stringTeste.Trim()))
                                        wr.WriteLine(TrocarTagMesa(line, tagMesaList[0], itensParaImpressao[0]));
                                    else { continue;}
                                }
                                else wr.WriteLine(TrocarTagMesa(line, tagMesaList[0], itensParaImpressao[0]));
                            }
                            else
                            {
                                // A line with two or more tags is a row template, written once for
                                // each item in list order.
                                var contador = 1;

                                foreach (var itemDto in itensParaImpressao)
                                {
                                    // A separator of espacoPersonalizado dashes goes before every
                                    // item except the first, and except composition items, so a
                                    // composition row stays directly under the row before it.
                                    if (contador > 1 && !itemDto.EhComposicao)
                                        wr.WriteLine(new string('-', espacoPersonalizado));

                                    // Each item starts again from the untouched template line.
                                    string lineCaseFinal = line;

                                    foreach (var tagMesa in tagMesaList)
                                    {

                                        // Tags for qtd, descricaoitem and cod reach the same
                                        // TrocarTagMesa call as any other tag; only exception and
                                        // composition tags get separate handling. These are
                                        // substring tests, so a tag containing excecao is treated
                                        // as an exception tag even if it also contains composicao.
                                        if (tagMesa.ToLower().Contains("qtd") || tagMesa.ToLower().Contains("descricaoitem") || tagMesa.ToLower().Contains("excecao") || tagMesa.ToLower().Contains("composicao") || tagMesa.ToLower().Contains("cod"))
                                        {
                                            if (tagMesa.ToLower().Contains("excecao"))
                                            {

                                                // A pl anywhere in the tag asks for one printed line
                                                // per comma-separated value.
                                                bool quebraLinhaExcecao = tagMesa.ToLower().Contains("pl");
                                                string tagExcecao = string.Empty;
                                                // Se a formatação de quebra de linha 
                                                tagExcecao = quebraLinhaExcecao ? tagMesa.Replace("|pl", "   ") : tagMesa;
                                                // Replacing |pl with three spaces keeps the tag's
                                                // length, so the value is still padded or cut to the
                                                // width written in the template. The tag is then
                                                // filled on its own to test whether this item has a
                                                // value.
                                                var fimStringTeste = TrocarTagMesa(tagExcecao, tagExcecao, itemDto);

                                                // An empty or all-space value removes the tag and
                                                // adds nothing.
                                                if (string.IsNullOrEmpty(fimStringTeste.Trim()))
                                                    lineCaseFinal = lineCaseFinal.Replace(tagMesa, "");
                                                else
                                                {
                                                    // Without pl, the tag is removed and the value is
                                                    // added as one extra line, wrapped in the escape
                                                    // sequences written before and after it.
                                                    if (!quebraLinhaExcecao)
                                                        lineCaseFinal = lineCaseFinal.Replace(tagExcecao, "") + Environment.NewLine + "\x1bV\x1bW1" + fimStringTeste + "\x1bW0";
                                                    else
                                                    {
                                                        // With pl, each comma-separated piece is trimmed and
                                                        // becomes its own wrapped line, so "sem cebola, sem
                                                        // sal" gives two lines. The value has already been
                                                        // cut to the tag's width before this split.
                                                        lineCaseFinal = lineCaseFinal.Replace(tagMesa, "");
                                                        var excecoes = fimStringTeste.Split(',');
                                                        lineCaseFinal = excecoes.Aggregate(lineCaseFinal, (current, excecao) => current + Environment.NewLine + "\x1bV\x1bW1" + excecao.Trim() + "\x1bW0");
                                                    }
                                                }
                                            }
                                            else if (tagMesa.ToLower().Contains("composicao"))
                                            {
                                                // Composition tags follow the same rules as
                                                // exception tags for empty values, a single line and
                                                // pl, but the added lines carry no escape sequences.
                                                bool quebraLinhaExcecao = tagMesa.ToLower().Contains("pl");
                                                string tagExcecao = string.Empty;
                                                // Se a formatação de quebra de linha 
                                                tagExcecao = quebraLinhaExcecao ? tagMesa.Replace("|pl", "   ") : tagMesa;
                                                var fimStringTeste = TrocarTagMesa(tagExcecao, tagExcecao, itemDto);

                                                if (string.IsNullOrEmpty(fimStringTeste.Trim()))
                                                    lineCaseFinal = lineCaseFinal.Replace(tagMesa, "");
                                                else
                                                {
                                                    if (!quebraLinhaExcecao)
                                                        lineCaseFinal = lineCaseFinal.Replace(tagExcecao, "") + Environment.NewLine + fimStringTeste;
                                                    else
                                                    {
                                                        lineCaseFinal = lineCaseFinal.Replace(tagMesa, "");
                                                        var excecoes = fimStringTeste.Split(',');
                                                        lineCaseFinal = excecoes.Aggregate(lineCaseFinal, (current, excecao) => current + Environment.NewLine + excecao.Trim());
                                                    }
                                                }
                                            }
                                            else lineCaseFinal = TrocarTagMesa(lineCaseFinal, tagMesa, itemDto);
                                        }
                                        else
                                        {
                                            // Every other tag is replaced in place. A tag that
                                            // names no ItemDto property makes TrocarTagMesa return
                                            // an empty string, which empties the whole line,
                                            // including tags already filled.
                                            lineCaseFinal = TrocarTagMesa(lineCaseFinal, tagMesa, itemDto);
                                        }
                                    }

                                    // Extra exception or composition lines were joined with
                                    // Environment.NewLine, so one WriteLine can write several
                                    // printed lines.
                                    wr.WriteLine(lineCaseFinal);
                                    contador++;
                                }
                            }
                        }
                        else
                        {
                            string novaLinha = line;
                            // In a plain line, the text after | is read as the separator width and
                            // cut off. So -----|40 writes ----- and makes later separators 40
                            // dashes; the text after | must be an integer.
                            int indexEspaco = line.IndexOf('|');
                            if (indexEspaco != -1)
                            {
                                var tamanhoLine = line.Length;
                                espacoPersonalizado = Convert.ToInt32(line.Substring(indexEspaco + 1, tamanhoLine - indexEspaco - 1).Trim());
                                novaLinha = line.Substring(0, indexEspaco);
                            }

                            wr.WriteLine(novaLinha);
                        }
                    }
                }
            }

            //copiando arquivo para 
            var nomeArq = pathCompletoArquivo.Split('\\');
            // One copy per via is made from the temporary file, with _i added before the dot in
            // the name: ped.txt with 2 copies gives ped_0.txt and ped_1.txt.
            for (int i = 0; i < quantidadeVias; i++)
            {
                var novoNome = nomeArq[nomeArq.Length - 1].Replace(".", $"_{i}.");
                var novoPath = pathCompletoArquivo.Replace(nomeArq[nomeArq.Length - 1], novoNome);

                // Deleting first means File.Copy, run with overwrite set to false, does not fail
                // on a file from an earlier print.
                if (File.Exists(novoPath))
                    File.Delete(novoPath);

                File.Copy(outr, novoPath, false);
            }
        }

        /// <summary>
        /// Collects the tags on a line from left to right, each running from a [ to the next ], so
        /// "[Qtd] x [DescricaoItem]" gives both tags. Every [ needs a later ], or an exception is
        /// thrown.
        /// </summary>
        private static List<string> EncontrarTagMesa(string modelo)
        {
            List<string> tagList = new List<string>();

            int index1 = 0;
            while (modelo.IndexOf('[', index1) != -1)
            {
                index1 = modelo.IndexOf('[', index1);
                var index2 = modelo.IndexOf(']', index1);
                var tag = modelo.Substring(index1, index2 - index1 + 1).TrimEnd();
                tagList.Add(tag);
                // The next search starts at the ], so any text between two tags is skipped.
                index1 = index2;
            }

            return tagList;
        }

        /// <summary>
        /// Fills one tag in modelo with the value of the ItemDto property whose name matches the
        /// tag's inner text, ignoring case. When no property matches, the result is an empty string
        /// rather than modelo.
        /// </summary>
        private static string TrocarTagMesa(string modelo, string tag, ItemDto item)
        {
            var propriedades = item.GetType().GetProperties();
            // The value is padded to the tag's width: quantity tags right-aligned with 3 decimals,
            // the money tags listed here with 2, all others left-aligned. The bare names are
            // compared with the tag stripped of its brackets and spaces.
            string tagPropriedade = tag.Substring(1, tag.Length - 2).Trim();
            var nomeTag = tagPropriedade.ToLower();
            var formato = nomeTag.Equals("valor") || nomeTag.Equals("total") || nomeTag.Equals("valortotal") || nomeTag.Equals("valorpessoa") || tag.ToLower().Contains("qtd") ? tag.ToLower().Contains("qtd") ?
                "{0," + tag.Length + ":n3}" :
                        "{0," + tag.Length + ":n2}" :
                    "{0,-" + tag.Length + "}";


            var tagQuantidade = tag.ToLower().Contains("qtd");
            var newPropriedade = string.Empty;

            foreach (string propriedade in propriedades.Where(w => w.Name.ToLower().Equals(tagPropriedade.ToLower())).Select(propriedade => string.Format(formato, propriedade.GetValue(item, null))))
            {
                // The formatted value is cut to the tag's full width, brackets included, so a
                // [Cod] tag shows at most 5 characters.
                int lenght = propriedade.Length > tag.Length ? tag.Length : propriedade.Length;
                // Quantity tags drop a ,000 decimal part. With a comma decimal separator, [Qtd]
                // and 2 give 2,000, which prints as 2, while 1,5 stays 1,500.
                if (tagQuantidade)
                {
                    var quantParts = propriedade.Split(',');
                    if (quantParts.Length > 1 && quantParts[1] == "000")
                        lenght = quantParts[0].Length;
                }
                // Replace changes every occurrence of the tag in modelo.
                newPropriedade = modelo.Replace(tag, propriedade.Substring(0, lenght));
            }

            return newPropriedade;
        }
        #endregion
    }
}
