/*
 * Holds one stored piece of a backup: its file name, raw bytes, status with reason, sequence
 * number, size text, dates and a download flag.
 */
using System;

namespace Zalneren.Tabelas.Dto
{
    public class EvdeNixConteudoDto
    {
        public EvdeNixConteudoDto()
        {
        }

        public int Handle { get; set; }
        /// <summary>
        /// HandleEvdeNix holds the key of the parent EvdeNixDto; the virtual EvdeNix property can
        /// carry that same parent object.
        /// </summary>
        public int HandleEvdeNix { get; set; }
        public virtual EvdeNixDto EvdeNix { get; set; }
        public string NomeArquivo { get; set; }
        public byte[] Conteudo { get; set; }
        public bool Status { get; set; }
        public string StatusMotivo { get; set; }
        /// <summary>
        /// Orders the pieces of one backup, which are linked through HandleEvdeNix.
        /// </summary>
        public int SequenciaArquivo { get; set; }
        /// <summary>
        /// Size is kept as text; AnaliseSituacaoBackupEmpresaDto parses a field of the same name as
        /// a whole number.
        /// </summary>
        public string BackupTamanhoArquivo { get; set; }
        public DateTime BackupData { get; set; }
        public DateTime DataInc { get; set; }
        public DateTime DataAlt { get; set; }
        public bool SucessoDownload { get; set; }
    }
}
