/*
 * Fills a table-bill print template with order data, saves it to a TempImpressao folder and then
 * copies it to the target path once per copy. Gerar reads the template in code page 850 and
 * handles it line by line. Lines with bracketed tags go to one of three replacers:
 * TrocarTagExtrato for header fields of the first ExtratoDto, TrocarTag once per payment, and
 * TrocarTagItem once per ExtratoDto item. Template control lines set the copy count and the width
 * of the separator between items; these two values are the only state carried between lines.
 */
using Zalneren.Component.Foods.Impressao.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Zalneren.Component.Foods.Impressao
{
    public class Extrato
    {
        /// <summary>
        /// The template defaults to modeloExtratoMesa.txt next to assemblyFolder. Header and
        /// payment tags are filled only from extrato[0], so the list must hold at least one
        /// element, while item tags repeat over every element. The temporary file and the copies
        /// take their name from the last backslash-separated segment of pathCompletoArquivo.
        /// </summary>
        public void Gerar(string assemblyFolder, string pathCompletoArquivo, List<ExtratoDto> extrato, string pathCompletoModeloExtrato = "")
        {
            /*
             * Carrega o arquivo modeloExtratoMesa.txt
             * Troca as tags
             * Salva ele na pasta local de impressão
             * Se houver mais de uma via
             * Salva ele na pasta de impressão remota
             */
            string pathModeloExtrato = string.IsNullOrEmpty(pathCompletoModeloExtrato) ? Path.Combine(assemblyFolder ?? string.Empty, "modeloExtratoMesa.txt") : pathCompletoModeloExtrato;

            // Se o diretorio de impressão não exitir, criará
            string pathDiretorioTemporario = Path.Combine(assemblyFolder ?? string.Empty, @"TempImpressao");
            if (!Directory.Exists(pathDiretorioTemporario))
                Directory.CreateDirectory(pathDiretorioTemporario);

            // Carregando o arquivo do extrato
            var modelo = File.ReadAllLines(pathModeloExtrato, Encoding.GetEncoding(850));

            // Setando o caminho temporario do retaguarda para impressão
            string pathCompleto = Path.Combine(pathDiretorioTemporario, pathCompletoArquivo.Split('\\')[pathCompletoArquivo.Split('\\').Length - 1]);

            //adicionando por número de vias
            int qtdVias = 1;

            // This is the width of the dashed line printed between items. It starts at 0, so until
            // a '|' control line sets it, the separator written before items is an empty line.
            int espacosBranco = 0;
            // FileMode.Create truncates any earlier temporary file. The using block closes the
            // writer before the copy loop below, so the copies see the complete, flushed content.
            using (var sw = new StreamWriter(File.Open(pathCompleto, FileMode.Create), Encoding.GetEncoding(850)))
                foreach (var item in modelo)
                {
                    // Any line containing QtdVias is a control line and is never written. The text
                    // after the first '=' becomes the number of copies, so "QtdVias=2" gives 2
                    // copies and a value of 0 makes no copies at all.
                    int indiceVIas = item.IndexOf("QtdVias");

                    if (indiceVIas >= 0)
                    {
                        qtdVias = Convert.ToInt32(item.Split('=')[1]);
                        continue;
                    }

                    int indiceColchete = item.IndexOf('[');

                    if (indiceColchete > -1)
                    {
                        // encontra as tags na linha do modelo e troca 
                        List<string> listaTag = EncontrarTagExtrato(item);

                        // The branch is picked by the line's tags. If any tag is a plain header
                        // tag, the whole line is filled once from extrato[0], even when it also
                        // has FormaPagto. tags. Otherwise a FormaPagto. tag repeats the line per
                        // payment, and the remaining case treats every tag as an item tag.
                        if (listaTag.Any(a => !a.Contains("FormaPagto.") && !a.Contains("Item.")))
                        {
                            string linhaAtual = listaTag.Aggregate(item, (current, tag) => TrocarTagExtrato(current, tag, extrato[0]));
                            // grava a linha com as informações contidas no modelo no arquivo final
                            sw.WriteLine(linhaAtual);
                        }
                        else if (listaTag.Any(a => a.Contains("FormaPagto.")))
                        {
                            // Each payment restarts from the raw template line, so every payment
                            // produces its own independent output line.
                            foreach (string componeteExtrato in extrato[0].FormaPagto.Select(item2 => listaTag.Aggregate(item, (current, tag) => TrocarTag(current, tag, item2))))
                            {
                                // grava a linha com as informações contidas no modelo no arquivo final
                                sw.WriteLine(componeteExtrato);
                            }
                        }
                        else
                        {
                            //monta itens do extrato
                            int indexItem = 1;
                            foreach (var dto in extrato)
                            {
                                // The separator goes before every item except the first and is
                                // skipped for composition items, so those print under their parent
                                // item with no dashes between them.
                                if (indexItem > 1 && !dto.EhComposicao)
                                    sw.WriteLine(new String('-', espacosBranco));

                                var linhaAtual = item;
                                foreach (string tag in listaTag)
                                {
                                    // For exception or composition tags, the tag itself is passed
                                    // as the template, so the result is just the formatted value.
                                    // The tag is removed from the line and, if the value is not
                                    // blank, it is appended on a new line below. For example, a
                                    // blank exception leaves only the rest of the line.
                                    if (tag.ToLower().Contains("excecao") || tag.ToLower().Contains("composicao"))
                                    {
                                        //tratativa para tag de comentario
                                        string comentario = TrocarTagItem(tag, tag, dto);
                                        if (string.IsNullOrEmpty(comentario.Trim()))
                                            linhaAtual = linhaAtual.Replace(tag, "");
                                        else
                                            linhaAtual = linhaAtual.Replace(tag, "") + Environment.NewLine + comentario;
                                    }
                                    else
                                        linhaAtual = TrocarTagItem(linhaAtual, tag, dto);
                                }

                                // grava a linha com as informações contidas no modelo no arquivo final
                                sw.WriteLine(linhaAtual);

                                indexItem++;
                            }
                        }
                    }
                    else
                    {
                        //se tiver | muda espaçosBrancos
                        string linha = item;

                        int indice = item.IndexOf('|');

                        if (indice != -1)
                        {
                            // encontra a posição da ultima letra da propriedade
                            var ultimaPosicao = item.Length;
                            // The number after '|' becomes the separator width and the '|' suffix
                            // is dropped from the output. For example, "Total |32" writes "Total "
                            // and sets espacosBranco to 32.
                            espacosBranco = Convert.ToInt32(item.Substring(indice + 1, ultimaPosicao - indice - 1).Trim());
                            linha = item.Substring(0, indice);
                        }

                        // grava a linha com as informações contidas no modelo no arquivo final
                        sw.WriteLine(linha);
                    }
                }

            var pathCompletoSplit = pathCompletoArquivo.Split('\\');
            for (var i = 0; i < qtdVias; i++)
            {
                //gera o caminho completo do arquivo editado
                var nomeComplementarArquivo = pathCompletoSplit[pathCompletoSplit.Length - 1].Replace(".", $"_{i}.");
                // Every '.' in the file name gets the copy index in front of it, so with 2 copies
                // "C:\Imp\extrato.txt" becomes "C:\Imp\extrato_0.txt" and "C:\Imp\extrato_1.txt".
                var pathCompleto0 = pathCompletoArquivo.Replace(pathCompletoSplit[pathCompletoSplit.Length - 1], nomeComplementarArquivo);

                // Se o arquivo já exitir, o deletará
                if (File.Exists(pathCompleto0))
                    File.Delete(pathCompleto0);
                // The deletion just above means overwrite=false does not fail on an existing copy.
                File.Copy(pathCompleto, pathCompleto0, false);
            }
        }

        /// <summary>
        /// Returns each bracketed tag in order of appearance, brackets included. For example,
        /// "[Mesa] [Data]" yields "[Mesa]" and "[Data]". Each '[' needs a later ']' on the same
        /// line. The next search starts at the closing bracket.
        /// </summary>
        private static List<string> EncontrarTagExtrato(string modelo)
        {
            var listaTagModelo = new List<string>();

            int posicaoIniciaTag = 0;

            while (modelo.IndexOf('[', posicaoIniciaTag) >= 0)
            {
                posicaoIniciaTag = modelo.IndexOf('[', posicaoIniciaTag);

                // encontra a posição do ultimo ']'
                int posicaoFimTag = modelo.IndexOf(']', posicaoIniciaTag);

                // pega a tag com colchetes
                string tag = modelo.Substring(posicaoIniciaTag, posicaoFimTag - posicaoIniciaTag + 1).TrimEnd();

                // Trocar no modelo
                listaTagModelo.Add(tag);

                posicaoIniciaTag = posicaoFimTag;
            }

            return listaTagModelo;
        }

        private static string TrocarTagExtrato(string modelo, string tag, ExtratoDto extrato)
        {
            // Properties of ExtratoDto are matched to the text between the brackets, trimmed and
            // compared case-insensitively.
            System.Reflection.PropertyInfo[] propriedades = extrato.GetType().GetProperties();

            // Detecta o formato
            string formato = tag.ToLower().Contains("valor") || tag.ToLower().Contains("total")
                ? "{0," + tag.Length + "}"
                : "{0,-" + tag.Length + "}";

            // Recupera a propriedade da tag
            string tagPropriedade = tag.Substring(1, tag.Length - 2).Trim();

            // The field width is the tag's own length including brackets, so the printed column is
            // as wide as the tag in the template. Tags containing valor or total are right-aligned
            // and others left-aligned, so "[Mesa]" with 12 becomes "12    ".
            string valor = string.Empty;

            foreach (string valorModelo in propriedades
                .Where(w => w.Name.ToLower().Equals(tagPropriedade.ToLower()))
                .Select(propriedade => string.Format(formato, propriedade.GetValue(extrato, null))))
            {
                // Values longer than the tag are cut to its length. For EnderecoCliente, the
                // cut-off remainder is placed on an extra line, so long addresses wrap instead of
                // being lost.
                if (valorModelo.Trim().Length > tag.Length)
                    valor = modelo.Replace(tag, valorModelo.Substring(0, tag.Length));
                else
                    valor = modelo.Replace(tag, valorModelo);

                // Se for a tag EnderecoCliente e necessitar de espaço maior cria uma nova linha com o endereço
                if (tag.ToLower().Contains("enderecocliente") && valorModelo.Trim().Length > tag.Length)
                    valor += Environment.NewLine + valorModelo.Substring(tag.Length);
            }

            return valor;
        }

        private static string TrocarTag(string modelo, string tag, IModelo formaPagto)
        {
            if (formaPagto == null) return string.Empty;

            string tagPropriedade = tag.Substring(1, tag.Length - 2).Trim();

            IModelo entidade = null;
            entidade = formaPagto as FormaPagtoDto;

            // The property name is the part after the first '.', so "[FormaPagto.Valor]" reads
            // Valor from the FormaPagtoDto.
            tagPropriedade = tag.Substring(1, tag.Length - 2).Trim().Split('.')[1];

            System.Reflection.PropertyInfo[] propriedades = entidade.GetType().GetProperties();

            // Detecta o formato
            string formato = tag.ToLower().Contains("valor") || tag.ToLower().Contains("total")
                             || tag.ToLower().Contains("tot") || tag.ToLower().Contains("qtd")
                             || tag.ToLower().Contains("mediaconsumo")
                ? "{0," + tag.Length + ":n2}"
                : "{0,-" + tag.Length + "}";

            // Numeric-looking tags use n2 right-aligned to the tag length. Unlike the other
            // replacers, the truncation below applies to these numeric values too.
            string valor = string.Empty;

            foreach (string valorModelo in propriedades
                .Where(w => w.Name.ToLower().Equals(tagPropriedade.ToLower()))
                .Select(propriedade => string.Format(formato, propriedade.GetValue(entidade, null))))
            {
                valor = valorModelo.Trim().Length > tag.Length
                    ? modelo.Replace(tag, valorModelo.Substring(0, tag.Length))
                    : modelo.Replace(tag, valorModelo);
            }

            return valor;
        }

        private static string TrocarTagItem(string modelo, string tag, ExtratoDto extrato)
        {
            if (extrato == null) return string.Empty;

            int indiceTag = tag.IndexOf(':');
            int posUltimaTag = tag.IndexOf(']');
            // The width comes from the number after ':', so "[Item.Descricao:20]" gives a
            // 20-character field and reads the Descricao property.
            int tam = indiceTag == -1 ? tag.Length : Convert.ToInt32(tag.Substring(indiceTag + 1, posUltimaTag - indiceTag - 1).Trim());

            // The property name is read up to the ':', so this call requires a ':width' suffix in
            // the tag.
            string tagPropriedade = tag.Substring(1, indiceTag - 1).Trim().Split('.')[1];

            System.Reflection.PropertyInfo[] propriedades = extrato.GetType().GetProperties();

            // Detecta o formato
            string formato = tag.ToLower().Contains("valor") || tag.ToLower().Contains("total")
                ? "{0," + tam + ":n2}"
                : "{0,-" + tam + "}";

            string valor = string.Empty;

            foreach (string valorModelo in propriedades
                .Where(w => w.Name.ToLower().Equals(tagPropriedade.ToLower()))
                .Select(propriedade => string.Format(formato, propriedade.GetValue(extrato, null))))
            {
                // Values formatted with n2 are never truncated, so a large amount can push the
                // columns to its right. Text values are cut to the width.
                valor = valorModelo.Trim().Length > tam && !formato.Contains(":n")
                    ? modelo.Replace(tag, valorModelo.Substring(0, tam))
                    : modelo.Replace(tag, valorModelo);
            }

            return valor;
        }
    }
}
