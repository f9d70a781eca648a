/*
 * Maps USUARIO rows with a name, a login, a Senha column, an Administrador flag and an optional
 * VenHandle.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("USUARIO")]
    public class Usuario : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        public string Nome { get; set; }

        public string Login { get; set; }

        public string Senha { get; set; }

        public bool Administrador { get; set; }

        /// <summary>
        /// VenHandle is nullable, so users without that column value keep null.
        /// </summary>
        [Column("VEN_HANDLE")]
        public int? VenHandle { get; set; }
    }
}
