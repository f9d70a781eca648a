/*
 * Builds a cash-register closing report from a text template by replacing bracketed tags with
 * values from FechamentoCaixaDto and its lists. Gerar writes the report to a TempImpressao file
 * and copies it once per requested copy, while GerarResumo returns a summary template's text as a
 * string. Both pass each template line through EncontrarTag and then choose a path: a line with
 * any plain tag is filled once from the closing object through TrocarTag, otherwise the line
 * repeats per receipt, per product or per payment method. Receipts are grouped under a header line
 * for each receiving form.
 */
using Zalneren.Component.Foods.Impressao.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Zalneren.Component.Foods.Impressao
{
    public class FechamentoCaixa
    {
        /// <summary>
        /// The template is always modeloFechamentoCaixa.txt next to assemblyFolder. The output
        /// naming and copy steps follow the same pattern as the bill printer, keyed on the last
        /// backslash-separated segment of pathCompletoArquivo.
        /// </summary>
        public void Gerar(string assemblyFolder, string pathCompletoArquivo, FechamentoCaixaDto fechamentoCaixa)
        {
            /*
             * Carrega o arquivo modeloFechamentoCaixa.txt
             * Troca as tags
             * Salva ele na pasta local de impressão
             * Se houver mais de uma via
             * Salva ele na pasta de impressão remota
             */
            string pathModeloFechamentoCaixa = Path.Combine(assemblyFolder ?? string.Empty, "modeloFechamentoCaixa.txt");

            // Se o diretorio de impressão não exitir, criará
            string pathDiretorioTemporario = Path.Combine(assemblyFolder ?? string.Empty, @"TempImpressao");
            if (!Directory.Exists(pathDiretorioTemporario))
                Directory.CreateDirectory(pathDiretorioTemporario);

            // Carregando o arquivo do fechamento de caixa
            var modelo = File.ReadAllLines(pathModeloFechamentoCaixa, Encoding.GetEncoding(850));

            // Setando o caminho temporario do retaguarda para impressão
            string pathCompleto = Path.Combine(pathDiretorioTemporario, pathCompletoArquivo.Split('\\')[pathCompletoArquivo.Split('\\').Length - 1]);

            //adicionando por número de vias
            int qtdVias = 1;

            // The writer is disposed before the copy loop runs, so each copy receives the complete
            // report.
            using (var sw = new StreamWriter(File.Open(pathCompleto, FileMode.Create), Encoding.GetEncoding(850)))
                foreach (var item in modelo)
                {
                    #region controile de vias

                    int indiceVIas = item.IndexOf("QtdVias");

                    if (indiceVIas >= 0)
                    {
                        // The text after the first '=' is the copy count; the control line itself
                        // is not printed.
                        qtdVias = Convert.ToInt32(item.Split('=')[1]);
                        continue;
                    }

                    #endregion controile de vias

                    int indice = item.IndexOf('[');

                    if (indice > -1)
                    {
                        // encontra as tags na linha do modelo e troca 
                        List<string> listaTag = EncontrarTag(item);

                        // One plain tag is enough to fill the whole line once from the closing
                        // object, even if the line also has list tags. The checks here look for
                        // the bare names with no dot, so any tag naming these lists counts.
                        if (listaTag.Any(a => !a.Contains("FormaPagto") && !a.Contains("VendaRecebto") && !a.Contains("VendaProduto")))
                        {
                            string linhaAtual = listaTag.Aggregate(item, (current, tag) => TrocarTag(current, tag, fechamentoCaixa));
                            // grava a linha com as informações contidas no modelo no arquivo final
                            sw.WriteLine(linhaAtual);
                            continue;
                        }

                        if (listaTag.Any(a => a.Contains("VendaRecebto")))
                        {
                            string formaPgto = string.Empty;
                            // Receipts are sorted by receiving form, then date, then time. Because
                            // of this, all receipts of one form are adjacent, and receipts with a
                            // null form sort first and print without a header.
                            foreach (VendasRecebimentoDto item2 in fechamentoCaixa.VendaRecebto.OrderBy(o => o.FormaRec).ThenBy(t => t.Dt).ThenBy(t => t.Hs))
                            {
                                string lineAtualForma = item;
                                foreach (string tag in listaTag)
                                {
                                    // When the form changes, its name is written as a header line
                                    // before the first receipt of that group. Updating formaPgto
                                    // right away keeps the header from repeating for the other
                                    // tags of the same line.
                                    if (item2.FormaRec != null && formaPgto != item2.FormaRec)
                                    {
                                        formaPgto = item2.FormaRec;
                                        sw.WriteLine(formaPgto);
                                    }

                                    lineAtualForma = TrocarTagVendaRecebto(lineAtualForma, tag, item2);
                                }

                                // grava a linha com as informações contidas no modelo no arquivo final
                                sw.WriteLine(lineAtualForma);
                            }
                            continue;
                        }

                        if (listaTag.Any(a => a.Contains("VendaProduto")))
                        {
                            // Products are listed from the highest quantity down, one line per
                            // product.
                            foreach (VendaProdudoDto item2 in fechamentoCaixa.VendaProduto.OrderByDescending(o => o.Quantidade))
                            {
                                string linhaProduto = listaTag.Aggregate(item, (current, tag) => TrocarTagVendaProduto(current, tag, item2));
                                // grava a linha com as informações contidas no modelo no arquivo final
                                sw.WriteLine(linhaProduto);
                            }
                            continue;
                        }

                        // Only lines whose tags are all FormaPagto ones reach this point; each one
                        // repeats per payment method, sorted by description.
                        foreach (FormaPagtoDto item3 in fechamentoCaixa.FormaPagto.OrderBy(o => o.Descricao))
                        {
                            string linhaAtual = listaTag.Aggregate(item, (current, tag) => TrocarTag(current, tag, item3));
                            // grava a linha com as informações contidas no modelo no arquivo final
                            sw.WriteLine(linhaAtual);
                        }
                    }
                    else
                    {
                        // Unlike the bill printer, no '|' control is parsed here, so lines without
                        // tags are written unchanged.
                        sw.WriteLine(item);
                    }
                }

            var pathCompletoSplit = pathCompletoArquivo.Split('\\');
            for (int i = 0; i < qtdVias; i++)
            {
                //gera o caminho completo do arquivo editado
                var nomeComplementarArquivo = pathCompletoSplit[pathCompletoSplit.Length - 1].Replace(".", $"_{i}.");
                // With 3 copies, "C:\Imp\caixa.txt" yields caixa_0.txt, caixa_1.txt and
                // caixa_2.txt in the target folder.
                var pathCompleto0 = pathCompletoArquivo.Replace(pathCompletoSplit[pathCompletoSplit.Length - 1], nomeComplementarArquivo);

                // Se o arquivo já exitir, o deletará
                if (File.Exists(pathCompleto0))
                    File.Delete(pathCompleto0);
                File.Copy(pathCompleto, pathCompleto0, false);
            }
        }

        /// <summary>
        /// Runs the same per-line expansion as Gerar but on modeloFechamentoCaixaResumo.txt, and
        /// collects the lines in memory instead of writing files. There is no QtdVias handling
        /// here, so such a line without tags is returned as ordinary text. Payment lists are used
        /// in their existing order, not sorted.
        /// </summary>
        public string GerarResumo(string assemblyFolder, string pathCompletoArquivo, FechamentoCaixaDto fechamentoCaixa)
        {
            string pathModeloFechamentoCaixa = Path.Combine(assemblyFolder ?? string.Empty, "modeloFechamentoCaixaResumo.txt");
            var modelo = File.ReadAllLines(pathModeloFechamentoCaixa, Encoding.GetEncoding(850));

            var resumo = new StringBuilder();
            foreach (var item in modelo)
            {
                int indice = item.IndexOf('[');
                if (indice <= -1)
                {
                    resumo.AppendLine(item);
                    continue;
                }

                List<string> listaTag = EncontrarTag(item);

                // Same rule as in Gerar: any plain tag fills the line once from the closing
                // object.
                if (listaTag.Any(a => !a.Contains("FormaPagto") && !a.Contains("FormaPagtoSemDin") && !a.Contains("VendaRecebto") && !a.Contains("VendaProduto")))
                {
                    string linhaAtual = listaTag.Aggregate(item, (current, tag) => TrocarTag(current, tag, fechamentoCaixa));
                    // grava a linha com as informações contidas no modelo no arquivo final
                    resumo.AppendLine(linhaAtual);
                    continue;
                }

                if (listaTag.Any(a => a.Contains("VendaRecebto")))
                {
                    string formaPgto = string.Empty;
                    foreach (VendasRecebimentoDto item2 in fechamentoCaixa.VendaRecebto.OrderBy(o => o.FormaRec).ThenBy(t => t.Dt).ThenBy(t => t.Hs))
                    {
                        var local = item;
                        foreach (string tag in listaTag)
                        {
                            if (item2.FormaRec != null && formaPgto != item2.FormaRec)
                            {
                                formaPgto = item2.FormaRec;
                                resumo.AppendLine(formaPgto);
                            }

                            local = TrocarTagVendaRecebto(local, tag, item2);
                        }

                        // grava a linha com as informações contidas no modelo no arquivo final
                        resumo.AppendLine(local);
                    }
                    continue;
                }

                if (listaTag.Any(a => a.Contains("VendaProduto")))
                {
                    foreach (VendaProdudoDto item2 in fechamentoCaixa.VendaProduto.OrderByDescending(o => o.Quantidade))
                    {
                        string linhaProduto = listaTag.Aggregate(item, (current, tag) => TrocarTagVendaProduto(current, tag, item2));
                        // grava a linha com as informações contidas no modelo no arquivo final
                        resumo.AppendLine(linhaProduto);
                    }
                    continue;
                }

                //formapagto é todo mundo, formapagtoSemDin é algumas formas
                if (listaTag.Any(a => a.Contains("FormaPagtoSemDin")))
                {
                    // This check has to stay ahead of the general FormaPagto loop below. Every
                    // FormaPagtoSemDin tag also contains FormaPagto, so reversing the order would
                    // print the full list for these lines.
                    foreach (FormaPagtoDto item3 in fechamentoCaixa.FormaPagtoSemDin)
                    {
                        string formaPgto = listaTag.Aggregate(item, (current, tag) => TrocarTag(current, tag, item3));
                        // grava a linha com as informações contidas no modelo no arquivo final
                        resumo.AppendLine(formaPgto);
                    }
                    continue;
                }

                // Every remaining tag line repeats once for each entry of FormaPagto.
                foreach (FormaPagtoDto item3 in fechamentoCaixa.FormaPagto)
                {
                    string formaPgto = listaTag.Aggregate(item, (current, tag) => TrocarTag(current, tag, item3));
                    // grava a linha com as informações contidas no modelo no arquivo final
                    resumo.AppendLine(formaPgto);
                }
            }

            var resumoString = resumo.ToString();
            return resumoString;
        }

        /// <summary>
        /// Same scan as the bill printer's tag finder: each '[' needs a later ']' on the same line,
        /// and each tag is returned with its brackets.
        /// </summary>
        private static List<string> EncontrarTag(string modelo)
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

        private static string TrocarTag(string modelo, string tag, IModelo fechamentoCaixa)
        {
            if (fechamentoCaixa == null) return string.Empty;

            int indiceTag = tag.IndexOf(':');
            int indiceTagPonto = tag.IndexOf('.');
            int posUltimaTag = tag.IndexOf(']');
            // The width is the number after ':' when there is one, otherwise the tag's full
            // length. For example, "[TotalGeral:12]" gives 12 and "[Operador]" gives 10.
            int tam = indiceTag == -1 ? tag.Length : Convert.ToInt32(tag.Substring(indiceTag + 1, posUltimaTag - indiceTag - 1).Trim());

            // The property name depends on the tag's shape. Without ':' it is the bracket content.
            // With ':' and no '.' it is the text before ':'. With both, it is the segment after
            // the first '.' and before ':'. So "[FormaPagto.Valor:10]" reads Valor.
            string tagPropriedade = indiceTag == -1
                ? tag.Substring(1, tag.Length - 2).Trim()
                : indiceTagPonto == -1
                    ? tag.Substring(1, indiceTag - 1).Trim()
                    : tag.Substring(1, indiceTag - 1).Trim().Split('.')[1];
            IModelo entidade = null;
            // The same replacer serves both the closing object and its payment entries. The
            // properties are read from whichever type was passed in.
            if (fechamentoCaixa is FormaPagtoDto)
                entidade = fechamentoCaixa as FormaPagtoDto;
            else
                entidade = fechamentoCaixa as FechamentoCaixaDto;

            System.Reflection.PropertyInfo[] propriedades = entidade.GetType().GetProperties();

            // Detecta o formato
            string formato = tag.ToLower().Contains("valor") || tag.ToLower().Contains("total")
                             || tag.ToLower().Contains("tot") || tag.ToLower().Contains("qtd")
                             || tag.ToLower().Contains("mediaconsumo")
                ? "{0," + tam + ":n2}"
                : "{0,-" + tam + "}";

            string valor = string.Empty;

            foreach (string valorModelo in propriedades
                .Where(w => w.Name.ToLower().Equals(tagPropriedade.ToLower()))
                .Select(propriedade => string.Format(formato, propriedade.GetValue(entidade, null))))
            {
                // Numeric tags (valor, total, tot, qtd, mediaconsumo) are formatted with n2,
                // right-aligned, and never cut, so 1234.5 with width 10 prints as 1,234.50 in the
                // current culture's format. Text values longer than the width are cut.
                valor = valorModelo.Trim().Length > tam && !formato.Contains(":n")
                    ? modelo.Replace(tag, valorModelo.Substring(0, tam))
                    : modelo.Replace(tag, valorModelo);
            }

            return valor;
        }

        private static string TrocarTagVendaRecebto(string modelo, string tag, VendasRecebimentoDto vendaRecebimento)
        {
            int indiceTag = tag.IndexOf(':');

            // Receipt tags must carry a ':width' suffix; without one, the replacer returns an
            // empty string.
            if (vendaRecebimento == null || indiceTag == -1) return string.Empty;

            int posUltimaTag = tag.IndexOf(']');
            int tam = indiceTag == -1 ? tag.Length : Convert.ToInt32(tag.Substring(indiceTag + 1, posUltimaTag - indiceTag - 1).Trim());

            // The property name is the part between the first '.' and the ':', so
            // "[VendaRecebto.Valor:10]" reads Valor with width 10.
            string tagPropriedade = tag.Substring(1, indiceTag - 1).Trim().Split('.')[1];

            System.Reflection.PropertyInfo[] propriedades = vendaRecebimento.GetType().GetProperties();

            // Detecta o formato
            string formato = tag.ToLower().Contains("nota") || tag.ToLower().Contains("valor")
                ? "{0," + tam + ":n2}"
                : "{0,-" + tam + "}";

            string valor = string.Empty;

            foreach (string valorModelo in propriedades
                .Where(w => w.Name.ToLower().Equals(tagPropriedade.ToLower()))
                .Select(propriedade => string.Format(formato, propriedade.GetValue(vendaRecebimento, null))))
            {
                valor = valorModelo.Trim().Length > tam && !formato.Contains(":n")
                    ? modelo.Replace(tag, valorModelo.Substring(0, tam))
                    : modelo.Replace(tag, valorModelo);
            }

            return valor;
        }

        private static string TrocarTagVendaProduto(string modelo, string tag, VendaProdudoDto vendaProduto)
        {
            int indiceTag = tag.IndexOf(':');

            // Product tags need a ':width' suffix as well, otherwise an empty string comes back.
            if (vendaProduto == null || indiceTag == -1) return string.Empty;

            int posUltimaTag = tag.IndexOf(']');
            int tam = indiceTag == -1 ? tag.Length : Convert.ToInt32(tag.Substring(indiceTag + 1, posUltimaTag - indiceTag - 1).Trim());

            string tagPropriedade = tag.Substring(1, indiceTag - 1).Trim().Split('.')[1];

            System.Reflection.PropertyInfo[] propriedades = vendaProduto.GetType().GetProperties();

            // Detecta o formato
            string formato = tag.ToLower().Contains("nota") || tag.ToLower().Contains("valor") || tag.ToLower().Contains("quantidade") || tag.ToLower().Contains("qtd")
                ? tag.ToLower().Contains("quantidade") || tag.ToLower().Contains("qtdcount")
                    ? "{0," + tam + ":n0}"
                    : "{0," + tam + ":n2}"
                : "{0,-" + tam + "}";

            // Quantities (quantidade or qtdcount) use n0, so 3 with width 5 prints as "    3".
            // Other nota, valor or qtd tags use n2, and all remaining tags are left-aligned text.
            string valor = string.Empty;

            foreach (string valorModelo in propriedades
                .Where(w => w.Name.ToLower().Equals(tagPropriedade.ToLower()))
                .Select(propriedade => string.Format(formato, propriedade.GetValue(vendaProduto, null))))
            {
                valor = valorModelo.Trim().Length > tam && !formato.Contains(":n")
                    ? modelo.Replace(tag, valorModelo.Substring(0, tam))
                    : modelo.Replace(tag, valorModelo);
            }

            return valor;
        }
    }
}
