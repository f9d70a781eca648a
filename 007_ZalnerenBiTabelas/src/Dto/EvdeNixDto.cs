/*
 * Holds a backup header: licence document, branch name and document, database name, AnoMes, file
 * name, media type, status with reason and date, the expected part count and a Mark flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas.Dto
{
    /// <summary>
    /// Header of a backup split into QuantidadeTotalArquivo parts held as EvdeNixConteudoDto.
    /// </summary>
    public class EvdeNixDto
    {

        public EvdeNixDto() { }


        public bool Mark { get; set; }
        public int Handle { get; set; }

        public string CnpjCpfLicenca { get; set; }

        public string FilNome { get; set; }

        public string FilCnpj { get; set; }

        public string BancoDadosNome { get; set; }

        /// <summary>
        /// AnoMes is a plain string, so its format is not enforced here.
        /// </summary>
        public string AnoMes { get; set; }

        public string NomeArquivo { get; set; }

        public string BackupTipoMidia { get; set; }

        public bool Status { get; set; }

        public string StatusMotivo { get; set; }

        public DateTime StatusData { get; set; }

        /// <summary>
        /// StatusData is non-nullable and reads as DateTime.MinValue until set.
        /// </summary>
        public int QuantidadeTotalArquivo { get; set; }
    }
}
