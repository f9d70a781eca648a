/*
 * Fills the fixed modeloProtocoloOperacao.txt template in assemblyFolder with ProtocoloCaixaDto
 * values and writes one copy per requested via beside pathCompletoArquivo. Gerar first builds the
 * filled text in the TempImpressao folder, reading and writing code page 850. Lines without tags
 * are copied as they are, one-tag lines are filled from the first item, and QtdVias lines only set
 * the copy count. Tags are found and filled as in Pedido, but without its number formats,
 * truncation or separators.
 */
namespace Zalneren.Component.Foods.Impressao
{
    using Model;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Text;

    public class ProtocoloOperacaoCaixa
    {
        #region Métodos Públicos
        /// <summary>
        ///  Com base no modelo de impressão de protocolo de operação de caixa, faz a geração dos arquivos de impressão com base nos dados informados.
        /// </summary>
        /// <param name="assemblyFolder">Caminho do component</param>
        /// <param name="pathCompletoArquivo">Caminho completo de onde o arquivo deve ser gerado.</param>
        /// <param name="itensParaImpressao"></param>
        public void Gerar(string assemblyFolder, string pathCompletoArquivo, List<ProtocoloCaixaDto> itensParaImpressao)
        {
            var pathModelo = Path.Combine(assemblyFolder ?? string.Empty, "modeloProtocoloOperacao.txt");

            //buscar aqui o caminho da pasta temporaria
            var pathDocTemp = Path.Combine(assemblyFolder ?? string.Empty, "TempImpressao");
            if (!Directory.Exists(pathDocTemp))
            {
                Directory.CreateDirectory(pathDocTemp);
            }

            //obtendo o modelo de impressão que será preenchido com os dados
            var lines = File.ReadAllLines(pathModelo, Encoding.GetEncoding(850));
            var outr = Path.Combine(pathDocTemp, pathCompletoArquivo.Split('\\')[pathCompletoArquivo.Split('\\').Length - 1]);
            var wr = new StreamWriter(File.Open(outr, FileMode.Create), Encoding.GetEncoding(850));
            int quantidadeVias = 1;

        

            //Criando o arquivo.
            using (wr)
            {
                foreach (string line in lines)
                {
                    int posicao = line.IndexOf("QtdVias");
                    if (posicao >= 0)
                    {
                        // QtdVias=2 gives two copies; the text after = must be an integer.
                        quantidadeVias = Convert.ToInt32(line.Split('=')[1]);
                    }
                    else
                    {
                        var index = line.IndexOf('[');
                        if (index > -1)
                        {
                            var tagMesaList = EncontrarTagMesa(line);

                            // A line with two or more tags is not written at all. Any line with a
                            // tag needs at least one item in the list.
                            if (tagMesaList.Count() == 1)
                            {
                                wr.WriteLine(TrocarTagMesa(line, tagMesaList[0], itensParaImpressao[0]));

                            }
                        }
                        else
                        {

                            // Lines without tags are copied unchanged, including any that contain
                            // |.
                            wr.WriteLine(line);
                        }
                    }
                }
            }

            //copiando arquivo para 
            var nomeArq = pathCompletoArquivo.Split('\\');
            for (int i = 0; i < quantidadeVias; i++)
            {
                // _i is inserted before the last dot, so prot.txt gives prot_0.txt, prot_1.txt. A
                // name without a dot is kept as is, so every copy goes to the same path and
                // replaces the one before.
                var novoNome = nomeArq[nomeArq.Length - 1].LastIndexOf('.') < 0 ? nomeArq[nomeArq.Length - 1] : nomeArq[nomeArq.Length - 1].Insert(nomeArq[nomeArq.Length - 1].LastIndexOf('.'), $"_{i}");
                var novoPath = pathCompletoArquivo.Replace(nomeArq[nomeArq.Length - 1], novoNome);

                // Deleting first lets File.Copy, run with overwrite set to false, succeed when
                // printing again.
                if (File.Exists(novoPath))
                    File.Delete(novoPath);

                File.Copy(outr, novoPath, false);
            }
        }

        /// <summary>
        /// Lists the tags from each [ to the next ], in order; every [ needs a later ], or an
        /// exception is thrown.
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
                index1 = index2;
            }

            return tagList;
        }

        /// <summary>
        /// Fills tag in modelo with the ProtocoloCaixaDto property whose name matches the tag's
        /// inner text, ignoring case. When nothing matches it returns an empty string, which blanks
        /// the line.
        /// </summary>
        private static string TrocarTagMesa(string modelo, string tag, ProtocoloCaixaDto item)
        {
            var propriedades = item.GetType().GetProperties();
            // The name inside the brackets is compared, so value and total tags are
            // right-aligned; values are never truncated here.
            string tagPropriedade = tag.Substring(1, tag.Length - 2).Trim();
            // The width is the whole tag, brackets included: [ValorTotal   ] is 15 wide, so 12.5m
            // prints as its default text padded on the left to 15 characters. Text fields are
            // padded on the right.
            var formato = new[] { "valor", "total", "valortotal" }.Contains(tagPropriedade.ToLower()) ? "{0," + tag.Length + "}" : "{0,-" + tag.Length + "}";
            var newPropriedade = string.Empty;

            foreach (var propriedade in propriedades.Where(w => w.Name.ToLower().Equals(tagPropriedade.ToLower())).Select(propriedade => string.Format(formato, propriedade.GetValue(item, null))))
            {
                newPropriedade = modelo.Replace(tag, propriedade);
            }

            return newPropriedade;
        }
        #endregion
    }
}
