/*
 * Console entry point that runs one backup. It sets pt-BR culture, loads licence, parameters and
 * branch, and reads the backup folder, FTP and API parameters. It then runs TaskBackup.Executar
 * and UpLoadApi before deleting the local backup file. Any exception is logged with its innermost
 * message, and the finally block always logs the end marker.
 */
using Zalneren.Business;
using Zalneren.Infra;
using Zalneren.Tabelas;
using Zalneren.Tabelas.Dto;
using System;
using System.Globalization;
using System.IO;
using System.Threading;

namespace Zalneren.EvdeNix
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("pt-BR");
                // The assignment yields the new pt-BR culture, which is cloned, given a dd/MM/yyyy
                // short date pattern and set back, so short dates show a two-digit day and month
                // and a four-digit year.
                CultureInfo CurrentCultureInfo = (CultureInfo)(Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR")).Clone();
                CurrentCultureInfo.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                Thread.CurrentThread.CurrentCulture = CurrentCultureInfo;

                var licenca = new LayerConfigLicenca().Get();
                var layerParametros = new LayerParametros();
                var filial = new LayerFiliais().GetDto();

                LicencaBll.LicencaEstaValida(licenca, "backup", false);

                var diretorioFisicoBackup = layerParametros.GetParametro("GERAL", "DIRETORIO_BACKUP");
                var linkFTP = layerParametros.GetParametro("WEB", "ZALNEREN_FTP");
                var linkApi = layerParametros.GetParametro("WEB", "API_EVDENIX");

                // A missing API parameter is inserted with a default value, and InsertParametro's
                // result is used for this run.
                if (String.IsNullOrEmpty(linkApi))
                {
                    linkApi = layerParametros.InsertParametro("WEB", "API_EVDENIX", "http://api.empresa.example:888/", "API EvdeNix");
                }

                LogBackup.Gravar("backup", "*** Processo de backup disparado. ***");
                var backup = new TaskBackup(licenca, diretorioFisicoBackup, linkFTP, linkApi);
                // Executar runs before UpLoadApi with the same name; an exception in either skips
                // the deletion below.
                backup.Executar("pbl-backup");
                backup.UpLoadApi("pbl-backup", filial, diretorioFisicoBackup);

                if (File.Exists(backup.GetNomeArquivoBackupBak))
                {
                    File.Delete(backup.GetNomeArquivoBackupBak);
                }

                LogBackup.Gravar("backup-delete", $"Arquivo {backup.GetNomeArquivoBackup} apagado com sucesso.");
            }
            catch (Exception e)
            {
                // TratarException picks the innermost exception, so the log keeps the root cause's
                // message.
                LogBackup.Gravar("backup", e.TratarException().Message);
            }
            finally
            {
                LogBackup.Gravar("backup", "*** Processo de backup finalizado. ***");
            }
        }
    }
}
