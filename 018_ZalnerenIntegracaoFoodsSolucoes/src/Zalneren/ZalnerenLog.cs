/*
 * Appends a timestamped entry with action, status and result to a text file, one file per day, in
 * a log folder beside the assembly.
 */
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;

namespace Zalneren.Integracao.Foods.Solucoes.Zalneren
{
    public static class ZalnerenLog
    {
        public static void Gravar(string acao, string status, string retorno)
        {
            var caminhoBase = global::Zalneren.Component.Infra.Util.Arquivo.GetAssemblyDirectory();

            var caminhoLogs = string.Format("{0}\\{1}", caminhoBase, "LOG-ZalnerenCardapio");
            // The folder is created before every write because appending to a file in a missing
            // folder throws.
            global::Zalneren.Component.Infra.Util.Arquivo.CriaDiretorio(caminhoLogs);

            // The file name comes from today's date, so each day starts a new file, e.g.
            // 2024-03-05-log-zalneren-cardapio.txt.
            var nomeArquivoLog = string.Format("{0:yyyy-MM-dd}-log-zalneren-cardapio.txt", DateTime.Today);
            // Builds the same path as caminhoLogs, with the file name added.
            var caminhoArquivoLog = string.Format("{0}\\{1}\\{2}", caminhoBase, "LOG-ZalnerenCardapio", nomeArquivoLog);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.AppendLine(String.Format("Data/Hora: {0:yyyy-MM-dd HH:mm:ss.fff}", DateTime.Now));
            sb.AppendLine(String.Format("Acao: {0}", acao));
            sb.AppendLine(String.Format("Status: {0}", status));
            sb.AppendLine(String.Format("Retorno: {0}", retorno));
            // The blank line separates consecutive entries in the file.
            sb.AppendLine("");

            // AppendAllText creates the file on the first write of the day and appends to it on
            // later writes.
            System.IO.File.AppendAllText(caminhoArquivoLog, sb.ToString(), System.Text.Encoding.UTF8);
        }
    }
}
