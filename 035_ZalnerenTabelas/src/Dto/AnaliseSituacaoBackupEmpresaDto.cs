/*
 * Carries one company's backup status for display: contact data, the latest backup's date, result
 * and reason, file count and size, reseller and licence flags. The caller sets every member except
 * BackupTamanhoArquivoMb, which is derived from BackupTamanhoArquivo each time it is read.
 */
using System;

namespace Zalneren.Tabelas.Dto
{
    public class AnaliseSituacaoBackupEmpresaDto
    {
        public AnaliseSituacaoBackupEmpresaDto()
        {
        }

        public string NomeFantasia { get; set; }
        public string RazaoSocial { get; set; }
        public string Cnpj { get; set; }
        public string Telefone { get; set; }
        public string Telefone2 { get; set; }
        public string Gerente { get; set; }
        public string Email { get; set; }

        public int? HandleEvdeNix { get; set; }
        public DateTime? UltimoBackup { get; set; }
        public bool? UltimoStatus { get; set; }
        public string UltimoMotivo { get; set; }
        public int? TempoSemBackup { get; set; }

        public DateTime? DataHoraUltimoArquivo { get; set; }
        public int? QuantidadeTotalArquivo { get; set; }
        public string BackupTamanhoArquivo { get; set; }
        /// <summary>
        /// Builds the size text by whole division by 1024: "2048" gives "2 MB", "1500" gives "1 MB"
        /// because the remainder is dropped, and null or empty gives "0 MB".
        /// </summary>
        public string BackupTamanhoArquivoMb
        {
            get
            {
                if (string.IsNullOrEmpty(BackupTamanhoArquivo))
                {
                    return string.Format("0 MB");
                }
                // Convert.ToInt64 throws FormatException when the stored text is not a whole
                // number and OverflowException when it exceeds the long range.
                long calculo = Convert.ToInt64(BackupTamanhoArquivo);
                return string.Format("{0} MB", calculo / 1024);
            }
        }

        public string StatusTempoBackup { get; set; }
        public string EmpresaStatus { get; set; }

        public string NomeRevenda { get; set; }

        public bool PossuiBackup { get; set; }
        public bool? LicencaAtiva { get; set; }
    }
}
