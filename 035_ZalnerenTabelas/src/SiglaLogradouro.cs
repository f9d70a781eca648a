/*
 * Maps the SIGLA_LOGRADOURO table as pairs of abbreviation and description text, and reports its
 * table name through Tabela.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("SIGLA_LOGRADOURO")]
    public class SiglaLogradouro : BaseEntity
    {
        public override string Tabela { get { return "SIGLA_LOGRADOURO"; } }

        [Column("SIGLA", TypeName = "VARCHAR")]
        public string Sigla { get; set; }

        [Column("DESCRICAO", TypeName = "VARCHAR")]
        public string Descricao { get; set; }
    }
}
