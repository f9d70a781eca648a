/*
 * Plain data carriers with no behaviour. ArquivoDto groups licence and branch identity, database
 * name, period, file names, backup media, size and date, raw content bytes, a status with its
 * reason, and a sequence/total pair. ArquivoUploadDto tracks one upload by sequence, file name,
 * backup file name and a validity flag.
 */
using System;

namespace Zalneren.EvdeNix
{
    public class ArquivoDto
    {
        public string CnpjCpfLicenca { get; set; }

        public string FilNome { get; set; }

        public string FilCnpj { get; set; }

        public string FilTelefone { get; set; }

        public string FilTelefone2 { get; set; }

        public string FilGerente { get; set; }

        public string FilEmail { get; set; }

        public string BancoDadosNome { get; set; }

        public string AnoMes { get; set; }

        public string NomeArquivo { get; set; }

        public string NomeArquivoPrincipal { get; set; }

        public string BackupTipoMidia { get; set; }

        public string BackupTamanhoArquivo { get; set; }

        public DateTime BackupData { get; set; }

        public byte[] Conteudo { get; set; }

        public bool Status { get; set; }

        public string StatusMotivo { get; set; }

        public int SequenciaArquivo { get; set; }

        public int QuantidadeTotalArquivo { get; set; }
    }

    public class ArquivoUploadDto
    {
        public ArquivoUploadDto()
        {
            // Every new upload entry starts invalid, so a caller must set IsValid to true
            // explicitly for it to count as valid.
            this.IsValid = false;
        }

        public int Sequencia { get; set; }

        public string NomeArquivo { get; set; }

        public string NomeArquivoBak { get; set; }

        public bool IsValid { get; set; }

    }
}
