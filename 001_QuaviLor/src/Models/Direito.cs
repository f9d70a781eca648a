/*
 * Maps DIREITO rows that pair HandleUsuario (HUSUARIO) with HandleTela (HTELA); both are nullable
 * and the key is assigned by the application.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("DIREITO")]
    public class Direito : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("HTELA")]
        public int? HandleTela { get; set; }

        [Column("HUSUARIO")]
        public int? HandleUsuario { get; set; }
    }
}
