/*
 * Maps Usuario rows with name, login and password text of at most 50 characters each and three
 * non-nullable bit flags.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas
{
    [Table("Usuario")]
    public class Usuario : BaseEntity
    {
        #region Atributos
        
        [StringLength(50), Column("NOME", TypeName = "varchar")]
        public string Nome { get; set; }

        [StringLength(50), Column("LOGIN", TypeName = "varchar")]
        public string Login { get; set; }

        [StringLength(50), Column("SENHA", TypeName = "varchar")]
        public string Senha { get; set; }

        [Column("ADMINISTRADOR", TypeName = "bit")]
        public bool Administrador { get; set; }

        [Column("GERENTE", TypeName = "bit")]
        public bool Gerente { get; set; }

        /// <summary>
        /// The property name FazBackup differs from its column BACKUP_BANCO, so LINQ queries use
        /// one name and raw SQL the other.
        /// </summary>
        [Column("BACKUP_BANCO", TypeName = "bit")]
        public bool FazBackup { get; set; }
        #endregion Atributos
    }
}
