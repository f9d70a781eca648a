/*
 * Maps ENTREGADOR rows holding a name, two phone fields and an Inativo flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("ENTREGADOR")]
    public class Entregador : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        public string Nome { get; set; }

        /// <summary>
        /// Celular and Telefone map to the CEL and FONE columns.
        /// </summary>
        [Column("CEL")]
        public string Celular { get; set; }

        [Column("FONE")]
        public string Telefone { get; set; }

        public bool Inativo { get; set; }
    }
}
