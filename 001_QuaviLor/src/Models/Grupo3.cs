/*
 * Maps GRUPOS3 rows with code, name, short name, type and a composition item count.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("GRUPOS3")]
    public class Grupo3 : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        public string Codigo { get; set; }

        public string Nome { get; set; }

        [Column("REDUZIDO")]
        public string NomeReduzido { get; set; }

        /// <summary>
        /// Inativo is stored as a byte rather than bool, so checks compare it with a number instead
        /// of testing it as a flag.
        /// </summary>
        [Column("INATIVO")]
        public byte Inativo { get; set; }

        public string Tipo { get; set; }

        /// <summary>
        /// Nullable short; null when the column holds no value.
        /// </summary>
        [Column("QUANTIDADE_ITENS_COMPOSICAO")]
        public short? QuantidadeItensComposicao { get; set; }

        [Column("NOME_DIF")]
        public string NomeDif { get; set; }
    }
}
