/*
 * Appends one timestamped entry with the given action, status and message to a daily UTF-8 text
 * log in a LOG-EnvioNFCe folder beside the assembly.
 */
using System;
using System.IO;
using System.Text;
using Zalneren.Component.Infra.Util;

namespace Zalneren.EDoc.NFCe
{
    public static class NFCeLog
    {
        public static void Gravar(string acao, string status, string mensagem)
        {
            var appDir = Arquivo.GetAssemblyDirectory();

            // The folder has to exist first, because File.AppendAllText creates a missing file but
            // not a missing directory.
            Arquivo.CriaDiretorio(string.Format("{0}\\{1}", appDir, "LOG-EnvioNFCe"));

            // The name comes from the local date, so each day's entries go into their own file.
            var nomeArquivo = string.Format("{0:yyyy-MM-dd}-log-envionfce.txt", DateTime.Today);
            var caminhoCompleto = string.Format("{0}\\{1}\\{2}", appDir, "LOG-EnvioNFCe", nomeArquivo);

            var sb = new StringBuilder();
            sb.AppendLine(string.Format("Data/Hora: {0:yyyy-MM-dd HH:mm:ss.fff}", DateTime.Now));
            sb.AppendLine(string.Format("Acao: {0}", acao));
            sb.AppendLine(string.Format("Status: {0}", status));
            sb.AppendLine(string.Format("Mensagem: {0}", mensagem));
            // The blank line separates this entry from the next one in the same file.
            sb.AppendLine("");

            File.AppendAllText(caminhoCompleto, sb.ToString(), Encoding.UTF8);
        }
    }
}
