/*
 * Maps the Usuario table: name, login and password text up to 50 characters each, four role and
 * access flags, and an optional vendor handle.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("Usuario")]
    public class Usuario: BaseEntity
    {
        [StringLength(50)]
        [Column("NOME", TypeName = "varchar")]
        public string Nome { get; set; }

        [StringLength(50)]
        [Column("LOGIN", TypeName = "varchar")]
        public string Login { get; set; }

        [StringLength(50)]
        [Column("SENHA", TypeName = "varchar")]
        public string Senha { get; set; }

        /// <summary>
        /// Administrador, Gerente, FazBackup and VisualizarTodosVendedores are non-nullable bits
        /// and read false until set.
        /// </summary>
        [Column("ADMINISTRADOR", TypeName = "bit")]
        public bool Administrador { get; set; }

        [Column("GERENTE", TypeName = "bit")]
        public bool Gerente { get; set; }

        /// <summary>
        /// The property name differs from its column BACKUP_BANCO, so queries written in SQL must
        /// use the column name.
        /// </summary>
        [Column("BACKUP_BANCO", TypeName = "bit")]
        public bool FazBackup { get; set; }

        /// <summary>
        /// HandleVendedor is nullable and has no navigation property here, so a user may have no
        /// vendor and the link is not declared in this class.
        /// </summary>
        [Column("VEN_HANDLE", TypeName = "int")]
        public int? HandleVendedor { get; set; }

        [Column("VISUALIZAR_TODOS_VENDEDORES", TypeName = "bit")]
        public bool VisualizarTodosVendedores { get; set; }

    }
}
