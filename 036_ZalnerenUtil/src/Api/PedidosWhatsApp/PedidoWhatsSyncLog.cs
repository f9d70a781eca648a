/*
 * Appends one timestamped entry with action, status and returned text to a daily log file per
 * integration. On every call it asks Arquivo.CriaDiretorio for the LOG-PedidoWhatsSync folder
 * under the assembly directory. The file name joins today's date with integracao.
 */
using Zalneren.Component.Infra.Util;
using System;
using System.IO;
using System.Text;

namespace Zalneren.Util.Api.PedidosWhatsApp
{
    public static class PedidoWhatsSyncLog
    {
        public static void Gravar(string acao, string status, string retorno, string integracao)
        {
            var nomeDiretorioAssembly = Arquivo.GetAssemblyDirectory();
            Arquivo.CriaDiretorio(string.Format("{0}\\{1}", nomeDiretorioAssembly, "LOG-PedidoWhatsSync"));

            var nomeArquivo = string.Format("{0:yyyy-MM-dd}-log-PedidoWhatsSync-{1}.txt", DateTime.Today, integracao);
            var path = string.Format("{0}\\{1}\\{2}", nomeDiretorioAssembly, "LOG-PedidoWhatsSync", nomeArquivo);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(string.Format("Data/Hora: {0:yyyy-MM-dd HH:mm:ss.fff}", DateTime.Now));
            sb.AppendLine(string.Format("Acao: {0}", acao));
            sb.AppendLine(string.Format("Status: {0}", status));
            sb.AppendLine(string.Format("Retorno: {0}", retorno));
            sb.AppendLine("");

            // AppendAllText creates the file on the day's first entry and appends afterwards. The
            // trailing blank line separates entries.
            File.AppendAllText(path, sb.ToString(), Encoding.UTF8);
        }
    }
}
