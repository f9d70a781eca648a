/*
 * Holds one stored file part: its bytes, name, sequence number, status and reason, backup size and
 * date, insert and change dates and a download flag, along with HandleEvdeNix and an EvdeNix
 * reference.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas.Dto
{
    public class EvdeNixConteudoDto
    {

        public EvdeNixConteudoDto() { }

        public int Handle { get; set; }
        public int HandleEvdeNix { get; set; }

        /// <summary>
        /// virtual lets a derived class or proxy override this reference.
        /// </summary>
        public virtual EvdeNixDto EvdeNix { get; set; }

        public string NomeArquivo { get; set; }

        public byte[] Conteudo { get; set; }

        public bool Status { get; set; }

        public string StatusMotivo { get; set; }

        public int SequenciaArquivo { get; set; }

        public string BackupTamanhoArquivo { get; set; }

        /// <summary>
        /// None of the DateTime fields is nullable, so an unset one stays at DateTime.MinValue.
        /// </summary>
        public DateTime BackupData { get; set; }

        public DateTime DataInc { get; set; }

        public DateTime DataAlt { get; set; }

        public bool SucessoDownload { get; set; }
    }
}
