/*
 * Appends one timestamped entry holding an action, a status and a data text to a daily log file in
 * a LOG-FoodyDelivery folder next to the assembly.
 */
using Zalneren.Component.Infra.Util;
using System;
using System.IO;
using System.Text;

namespace Zalneren.Util.Api
{
    public static class FoodyDeliveryLog
    {
        public static void Gravar(string acao, string status, string data)
        {
            var path = Arquivo.GetAssemblyDirectory();
            Arquivo.CriaDiretorio($@"{path}\{@"LOG-FoodyDelivery"}");

            // The date prefix gives one file per calendar day, so entries written after midnight
            // go to a new file.
            var nomeArq = string.Format("{0:yyyy-MM-dd}-log-foodydelivery.txt", DateTime.Today);
            var Logfile = $@"{path}\{@"LOG-FoodyDelivery"}\{nomeArq}";

            var sb = new StringBuilder();
            sb.AppendLine($"Data/Hora: {DateTime.Now:yyyy-MM-dd HH:mm:ss.fff}");
            sb.AppendLine($"Acao: {acao}");
            sb.AppendLine($"Status: {status}");
            sb.AppendLine($"Data: {data}");
            // A blank line separates consecutive entries.
            sb.AppendLine("");
            // AppendAllText creates the file if it is missing and otherwise writes at its end.
            File.AppendAllText(Logfile, sb.ToString(), Encoding.UTF8);
        }



    }
}
