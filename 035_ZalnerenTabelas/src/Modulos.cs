/*
 * Maps MODULO rows holding a module name and two nullable flags, released and active, each of
 * which may be null rather than true or false.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("MODULO")]
    public class Modulos : BaseEntity
    {
        /// <summary>
        /// Overrides Handle only for the key and identity attributes; the accessors forward to the
        /// base property.
        /// </summary>
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public override int Handle
        {
            get
            {
                return base.Handle;
            }
            set
            {
                base.Handle = value;
            }
        }

        [Column("NOME", TypeName = "VARCHAR")]
        public string Nome { get; set; }

        [Column("LIBERADO", TypeName = "BIT")]
        public bool? Liberado { get; set; }

        [Column("ATIVO", TypeName = "BIT")]
        public bool? Ativo { get; set; }
    }
}
