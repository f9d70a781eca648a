/*
 * Appends one entry with a timestamp, action, status and return value to a per-day,
 * per-integration text file in a LOG-iFoodMerchant folder under the path from
 * Arquivo.GetAssemblyDirectory.
 */
using Zalneren.Component.Infra.Util;
using System;
using System.IO;
using System.Text;

namespace Zalneren.Integracao.Foods.Solucoes.iFoodMerchant
{
    public static class iFoodMerchantLog
    {

        public static void Gravar(string acao, string status, string retorno, string integracao)
        {
            string vPath = Arquivo.GetAssemblyDirectory();
            Arquivo.CriaDiretorio(string.Format(@"{0}\{1}", vPath, "LOG-iFoodMerchant"));

            // Today's date plus integracao names the file, so every entry for one integration on
            // one day goes to the same file.
            string vArquivo = string.Format(@"{0:yyyy-MM-dd}-log-iFoodMerchant-{1}.txt", DateTime.Today, integracao);
            string vPathArquivo = string.Format(@"{0}\{1}\{2}", vPath, "LOG-iFoodMerchant", vArquivo);

            StringBuilder vLog = new StringBuilder();
            vLog.AppendLine(string.Format("Data/Hora: {0:yyyy-MM-dd HH:mm:ss.fff}", DateTime.Now));
            vLog.AppendLine(string.Format("Acao: {0}", acao));
            vLog.AppendLine(string.Format("Status: {0}", status));
            vLog.AppendLine(string.Format("Retorno: {0}", retorno));
            vLog.AppendLine("");

            // AppendAllText creates the file when absent and otherwise appends; the blank line
            // above separates entries.
            File.AppendAllText(vPathArquivo, vLog.ToString(), Encoding.UTF8);
        }
    }
}
