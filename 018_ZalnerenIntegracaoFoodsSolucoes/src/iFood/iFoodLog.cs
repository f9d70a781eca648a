/*
 * Appends a timestamped block with action, status and message to a daily text file per
 * integration, in a LOG-iFood folder next to the assembly.
 */
namespace Zalneren.Integracao.Foods.Solucoes.iFood
{
    using System;
    using System.Text;
    using global::Zalneren.Component.Infra.Util;

    public static class iFoodLog
    {
        public static void Gravar(string acao, string status, string retorno, string integracao)
        {
            string local = Arquivo.GetAssemblyDirectory();
            Arquivo.CriaDiretorio($"{local}\\LOG-iFood");

            // The file name takes today's date and the integration id, so each day and each
            // integration gets its own file.
            string fileName = $"{DateTime.Today:yyyy-MM-dd}-log-ifood-{integracao}.txt";
            string fileLocal = $"{local}\\LOG-iFood\\{fileName}";

            StringBuilder linha = new StringBuilder();
            linha.AppendLine($"Data/Hora: {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}");
            linha.AppendLine($"Acao: {acao}");
            linha.AppendLine($"Status: {status}");
            linha.AppendLine($"Retorno: {retorno}");
            linha.AppendLine("");

            System.IO.File.AppendAllText(fileLocal, linha.ToString(), Encoding.UTF8);
        }
    }
}
