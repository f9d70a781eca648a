/*
 * Shows backup progress on the console as a numbered checklist. Montar turns a phase into the
 * cumulative list of lines for every step up to that phase. WriteLine clears the screen and prints
 * that list, so each call replaces the previous display instead of scrolling. Phases come in
 * pairs: an in-progress phase ends its newest line with "Aguarde...", and the matching finished
 * phase rewrites that line as done.
 */
using System.Collections.Generic;

namespace Zalneren.EvdeNix
{
    public static class ConsoleBackup
    {
        /// <summary>
        /// Clearing first means the console always shows exactly one phase's list; when output is
        /// redirected, Console.Clear can throw an IOException.
        /// </summary>
        public static void WriteLine(FaseBackupType faseBackupType)
        {
            var lista = FaseBackupMensagem.Montar(faseBackupType);

            System.Console.Clear();

            foreach(var texto in lista)
            {
                System.Console.WriteLine(texto);
            }
        }
    }

    public static class FaseBackupMensagem
    {
        public static List<string> Montar(FaseBackupType faseBackupType)
        {
            // The list starts empty, so a phase not matched by any case returns no lines and
            // WriteLine just clears the console.
            var lista = new List<string>();

            switch (faseBackupType)
            {
                case FaseBackupType.FazendoBackup:
                    // Only this first phase shows step 1 with "Aguarde..."; every later phase
                    // repeats step 1 without it.
                    lista.Add("1 - Backup do banco de dados em execução. Aguarde...");
                    break;

                case FaseBackupType.BackupConluido:
                    lista.Add("1 - Backup do banco de dados em execução.");
                    lista.Add("2 - Backup do banco de dados concluído com sucesso.");
                    break;

                case FaseBackupType.MontandoArquivos:
                    lista.Add("1 - Backup do banco de dados em execução.");
                    lista.Add("2 - Backup do banco de dados concluído com sucesso.");
                    lista.Add("3 - Preparando os arquivos para upload. Aguarde...");
                    break;

                case FaseBackupType.ArquivosConcluidos:
                    lista.Add("1 - Backup do banco de dados em execução.");
                    lista.Add("2 - Backup do banco de dados concluído com sucesso.");
                    lista.Add("3 - Arquivos preparados para upload com sucesso.");
                    break;

                // From here on, steps 1 to 3 are fixed done lines; each later phase appends or
                // rewrites only step 4, 5 or 6.
                case FaseBackupType.CompactandoArquivo:
                    lista.Add("1 - Backup do banco de dados em execução.");
                    lista.Add("2 - Backup do banco de dados concluído com sucesso.");
                    lista.Add("3 - Arquivos preparados para upload com sucesso.");
                    lista.Add("4 - Compactando o arquivo de backup. Aguarde...");
                    break;

                case FaseBackupType.ArquivoCompactado:
                    lista.Add("1 - Backup do banco de dados em execução.");
                    lista.Add("2 - Backup do banco de dados concluído com sucesso.");
                    lista.Add("3 - Arquivos preparados para upload com sucesso.");
                    lista.Add("4 - Arquivo de backup compactado com sucesso.");
                    break;

                // Example: FazendoUpload prints five lines, four finished steps and step 5 ending
                // with "Aguarde...". UploadConcluido keeps those four and replaces step 5 with its
                // success text.
                case FaseBackupType.FazendoUpload:
                    lista.Add("1 - Backup do banco de dados em execução.");
                    lista.Add("2 - Backup do banco de dados concluído com sucesso.");
                    lista.Add("3 - Arquivos preparados para upload com sucesso.");
                    lista.Add("4 - Arquivo de backup compactado com sucesso.");
                    lista.Add("5 - Fazendo upload do arquivo compactado de backup. Aguarde...");
                    break;

                case FaseBackupType.UploadConcluido:
                    lista.Add("1 - Backup do banco de dados em execução.");
                    lista.Add("2 - Backup do banco de dados concluído com sucesso.");
                    lista.Add("3 - Arquivos preparados para upload com sucesso.");
                    lista.Add("4 - Arquivo de backup compactado com sucesso.");
                    lista.Add("5 - Upload do arquivo compactado de backup foi executado com sucesso.");
                    break;

                case FaseBackupType.RegistrandoInformacao:
                    lista.Add("1 - Backup do banco de dados em execução.");
                    lista.Add("2 - Backup do banco de dados concluído com sucesso.");
                    lista.Add("3 - Arquivos preparados para upload com sucesso.");
                    lista.Add("4 - Arquivo de backup compactado com sucesso.");
                    lista.Add("5 - Upload do arquivo compactado de backup foi executado com sucesso.");
                    lista.Add("6 - Registrando informação do upload do arquivo de backup. Aguarde...");
                    break;

                // The final phase has the same six steps as RegistrandoInformacao, but step 6 is
                // reported as registered, so no seventh line marks the end.
                case FaseBackupType.ProcessoBackupFinalizado:
                    lista.Add("1 - Backup do banco de dados em execução.");
                    lista.Add("2 - Backup do banco de dados concluído com sucesso.");
                    lista.Add("3 - Arquivos preparados para upload com sucesso.");
                    lista.Add("4 - Arquivo de backup compactado com sucesso.");
                    lista.Add("5 - Upload do arquivo compactado de backup foi executado com sucesso.");
                    lista.Add("6 - Registrado informação do upload do arquivo de backup com sucesso.");
                    break;
            }

            return lista;
        }
    }
}
