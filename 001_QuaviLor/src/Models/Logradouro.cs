/*
 * Maps SIGLA_LOGRADOURO rows, each pairing a Sigla of at most 10 characters with a description of
 * at most 20. The caller assigns Handle.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [ Table("SIGLA_LOGRADOURO") ]
    public class Logradouro : BaseEntity
    {

        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.None) ]
        public int Handle { get; set; }

        [StringLength(10)]
        [ Column("SIGLA") ]
        public string Sigla { get; set; }

        [ StringLength(20) ]
        [ Column("DESCRICAO") ]
        public string DescricaoLogradouro { get; set; }

        public override string Tabela => "SIGLA_LOGRADOURO";

    }
}
