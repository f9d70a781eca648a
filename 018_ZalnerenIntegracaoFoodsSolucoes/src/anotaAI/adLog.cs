/*
 * Appends a timestamped entry (action, status, message) to a text file in a LOG-anotaAI folder
 * beside the running assembly, with one file per day for each identifier passed as integracao.
 */
using System;
using System.IO;
using System.Text;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Integracao.Foods.Solucoes.anotaAI
{
    public static class adLog
    {
        public static void Gravar(string acao, string status, string retorno, string integracao)
        {
            string caminhoExecutavel = Arquivo.GetAssemblyDirectory();
            Arquivo.CriaDiretorio(string.Format("{0}\\{1}", caminhoExecutavel, "LOG-anotaAI"));

            // For example, identifier 12 gives a name ending in -log-anotaAI-12.txt with today's
            // date in front, so each day starts a new file.
            string nomeArquivo = string.Format(
                "{0:yyyy-MM-dd}-log-anotaAI-{1}.txt",
                DateTime.Today,
                integracao
            );

            string caminhoCompleto = string.Format(
                "{0}\\{1}\\{2}",
                caminhoExecutavel,
                "LOG-anotaAI",
                nomeArquivo
            );

            StringBuilder log = new StringBuilder();
            log.AppendLine(string.Format("Data/Hora: {0:yyyy-MM-dd HH:mm:ss.fff}", DateTime.Now));
            log.AppendLine(string.Format("Acao: {0}", acao));
            log.AppendLine(string.Format("Status: {0}", status));
            log.AppendLine(string.Format("Retorno: {0}", retorno));
            // The blank line separates consecutive entries, and AppendAllText creates the file
            // when it does not exist yet.
            log.AppendLine("");

            System.IO.File.AppendAllText(caminhoCompleto, log.ToString(), Encoding.UTF8);
        }
    }
}
