/*
 * Maps PESSOAS_FONE rows, which hold phone entries tied to a person by plain handle columns rather
 * than navigation properties. Numero and NumeroSemMascara are stored independently, and nothing
 * here derives one from the other. Ordem and Whatsapp are optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [ Table("PESSOAS_FONE") ]
    public class PessoaFone : BaseEntity
    {
        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.None) ]
        public int Handle { get; set; }

        /// <summary>
        /// PEC_HANDLE and PES_HANDLE are non-nullable ints, so an unset value is saved as 0, not
        /// NULL.
        /// </summary>
        [ Column("PEC_HANDLE") ]
        public int HandlePessoaCompl { get; set; }

        [ Column("PES_HANDLE") ]
        public int HandlePessoa { get; set; }

        [ Column("HANDLE_EXTERNO") ]
        public int? HandleExterno { get; set; }

        [ StringLength(11) ]
        [ Column("CLASSIFICACAO") ]
        public string Classificacao { get; set; }

        [ StringLength(8) ]
        [ Column("TIPO") ]
        public string Tipo { get; set; }

        /// <summary>
        /// Numero is limited to 50 characters.
        /// </summary>
        [ StringLength(50) ]
        [ Column("NUMERO") ]
        public string Numero { get; set; }

        [ StringLength(50) ]
        [ Column("OBS") ]
        public string Obs { get; set; }

        [ StringLength(10) ]
        [ Column("I_USU") ]
        public string UsuInc { get; set; }

        [ Column("I_DATA") ]
        public DateTime? DataInc { get; set; }

        [ Column("I_HORA") ]
        public DateTime? HoraInc { get; set; }

        [ StringLength(10) ]
        [ Column("A_USU") ]
        public string UsuAlt { get; set; }

        [ Column("A_DATA") ]
        public DateTime? DataAlt { get; set; }

        [ Column("A_HORA") ]
        public DateTime? HoraAlt { get; set; }

        [ StringLength(50) ]
        [ Column("NUMERO_SEM_MASCARA") ]
        public string NumeroSemMascara { get; set; }

        /// <summary>
        /// Ordem is short?, so it holds null or a value from -32768 to 32767.
        /// </summary>
        [ Column("ORDEM") ]
        public short? Ordem { get; set; }

        [ Column("WHATSAPP") ]
        public bool? Whatsapp { get; set; }

        public override string Tabela => "PESSOAS_FONE";
    }
}
