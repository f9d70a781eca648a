/*
 * Describes one backup record for a licence: branch name and CNPJ, database name, period text,
 * file name, media type, status with reason and date, and file count; EvdeNixConteudoDto rows
 * refer to it through HandleEvdeNix.
 */
using System;

namespace Zalneren.Tabelas.Dto
{
    public class EvdeNixDto
    {
        public EvdeNixDto()
        {
        }

        public bool Mark { get; set; }
        public int Handle { get; set; }
        public string CnpjCpfLicenca { get; set; }
        public string FilNome { get; set; }
        public string FilCnpj { get; set; }
        public string BancoDadosNome { get; set; }
        public string AnoMes { get; set; }
        public string NomeArquivo { get; set; }
        public string BackupTipoMidia { get; set; }
        public bool Status { get; set; }
        public string StatusMotivo { get; set; }
        public DateTime StatusData { get; set; }
        public int QuantidadeTotalArquivo { get; set; }
    }
}
