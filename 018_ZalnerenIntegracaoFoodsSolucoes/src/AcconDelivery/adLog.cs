/*
 * Appends one plain-text entry per call to a UTF-8 file in a LOG-AcconDelivery folder beside the
 * running assembly, with a separate file for each day and each key passed as integracao.
 */
using System;
using System.Text;
using System.IO;
using Zalneren.Component.Infra.Util;

namespace Zalneren.Integracao.Foods.Solucoes.AcconDelivery
{
    public static class adLog
    {
        /// <summary>
        /// Método para gravar a resposta da API do Accon Delivery em um txt.
        /// </summary>
        public static void Gravar(string acao, string status, string retorno, string integracao)
        {
            string diretorioParaSalvar = Arquivo.GetAssemblyDirectory();
            // The folder is created before appending because File.AppendAllText creates a missing
            // file but not a missing directory.
            Arquivo.CriaDiretorio($"{diretorioParaSalvar}\\{"LOG-AcconDelivery"}");
            // Entries with the same key on the same day share one file, and every call adds a
            // timestamped block followed by a blank line.
            string nomeDoArquivo = $"{DateTime.Today:yyyy-MM-dd}-log-accondelivery-{integracao}" + ".txt";
            string pathArquivo = $@"{diretorioParaSalvar}\{"LOG-AcconDelivery"}\{nomeDoArquivo}";

            StringBuilder text = new StringBuilder();
            text.AppendLine($"Data/Hora: {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}");
            text.AppendLine($"Acao: {acao}");
            text.AppendLine($"Status: {status}");
            text.AppendLine($"Retorno: {retorno}");
            text.AppendLine("");

            File.AppendAllText(pathArquivo, text.ToString(), Encoding.UTF8);
        }
    }
}
