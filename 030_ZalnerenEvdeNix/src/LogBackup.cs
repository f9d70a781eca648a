/*
 * Appends one timestamped entry with action and message to a monthly UTF-8 text file in a log
 * folder beside the running assembly, creating the folder if needed; File.AppendAllText creates
 * the file on the first write.
 */
using System;
using System.Text;
using System.IO;

namespace Zalneren.EvdeNix
{
    public static class LogBackup
    {
        public static void Gravar(string acao, string mensagem)
        {
            var caminho = Arquivo.GetAssemblyDirectory();

            // Paths are built with backslashes, so they assume Windows path separators.
            Arquivo.CriaDiretorio($@"{caminho}\{"LOG-EvdeNix"}");

            // One log file per month, e.g. "2024-03-log-zalneren-backup.txt", with new entries
            // appended.
            var dirArquivo = string.Format("{0:yyyy-MM}-log-zalneren-backup.txt", DateTime.Today);
            var caminhoArquivo = $@"{caminho}\{"LOG-EvdeNix"}\{dirArquivo}";

            var textLog = new StringBuilder();
            textLog.AppendLine(string.Format("Data/Hora: {0:yyyy-MM-dd HH:mm:ss.fff}", System.DateTime.Now));
            textLog.AppendLine(string.Format("Acao: {0}", acao));
            textLog.AppendLine(string.Format("Mensagem: {0}", mensagem));
            textLog.AppendLine("");

            File.AppendAllText(caminhoArquivo, textLog.ToString(), Encoding.UTF8);
        }
    }
}
