/*
 * Maps the UsuarioPermissoes table: each row ties one user to an object, label, screen and numeric
 * screen model.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("UsuarioPermissoes")]
    public class UsuarioPermissoes : BaseEntity
    {
        /// <summary>
        /// The Column attributes give only a type, so each column takes the property's own name.
        /// </summary>
        [Column(TypeName = "int")]
        public int HandleUsuario { get; set; }
        /// <summary>
        /// HandleUsuario is not nullable and is the foreign key for Usuario, so each permission
        /// must belong to a user.
        /// </summary>
        [ForeignKey("HandleUsuario")]
        public virtual Usuario Usuario { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(50)]
        public string Objeto { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(50)]
        public string Label { get; set; }

        [Column(TypeName = "varchar")]
        [StringLength(255)]
        public string Tela { get; set; }

        /// <summary>
        /// ModeloTela is a bigint, so values beyond the int range fit.
        /// </summary>
        [Column(TypeName = "bigint")]
        public long ModeloTela { get; set; }
    }
}
