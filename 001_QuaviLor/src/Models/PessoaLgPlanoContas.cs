/*
 * Maps PESSOAS_LG_PLANOCTAS rows that tie a PES_HANDLE to an LG_PCTA_HANDLE with a Tipo of up to
 * 10 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{

    [ Table("PESSOAS_LG_PLANOCTAS") ]
    public class PessoaLgPlanoContas : BaseEntity
    {
        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.None) ]
        public int Handle { get; set; }


        /// <summary>
        /// Both links are nullable plain ints with no navigation properties.
        /// </summary>
        [ Column("PES_HANDLE") ]
        public int? HandlePessoa { get; set; }

        [ Column("LG_PCTA_HANDLE") ]
        public int? PctaHandle { get; set; }

        [ StringLength(10) ]
        [ Column("TIPO") ]
        public string Tipo { get; set; }

        public override string Tabela => "PESSOAS_LG_PLANOCTAS";
    }
}
