/*
 * Maps UsuarioPermissoes rows, each tying a user through HandleUsuario to an object, label, screen
 * and a bigint ModeloTela value, with column names taken from the property names.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Zalneren.Bi.Tabelas
{
    [Table("UsuarioPermissoes")]
    public class UsuarioPermissoes : BaseEntity
    {
        #region Atributos

        [Column(TypeName = "int")]
        public int HandleUsuario { get; set; }

        /// <summary>
        /// ForeignKey makes HandleUsuario the key column behind this Usuario reference; virtual
        /// lets Entity Framework proxies load it lazily.
        /// </summary>
        [ForeignKey("HandleUsuario")]
        public virtual Usuario Usuario { get; set; }

        [StringLength(50), Column(TypeName = "varchar")]
        public string Objeto { get; set; }

        [StringLength(50), Column(TypeName = "varchar")]
        public string Label { get; set; }

        [StringLength(255), Column(TypeName = "varchar")]
        public string Tela { get; set; }

        [Column(TypeName = "bigint")]
        public long ModeloTela { get; set; }

        #endregion Atributos

    }
}
