/*
 * Maps CONTATOS_FONTES rows, each a description with an observation, both varchar with no length
 * given here. Tabela returns the table name.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("CONTATOS_FONTES")]
    public class ContatosFontes : BaseEntity
    {
        public override string Tabela => "CONTATOS_FONTES";

        [Column("DESCRICAO", TypeName = "VARCHAR")]
        public string Descricao { get; set; }

        [Column("OBSERVACAO", TypeName = "VARCHAR")]
        public string Observacao { get; set; }
    }
}
