/*
 * Maps BACKUP_LOG rows that record an application user, a database user and a database name, with
 * a date, a time, a file name and a path. The Tabela override returns the same name that the Table
 * attribute gives.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("BACKUP_LOG")]
    public class BackupLog : BaseEntity
    {
        public override string Tabela => "BACKUP_LOG";

        [StringLength(50)]
        [Column("USUARIO_SISTEMA", TypeName = "varchar")]
        public string UsuarioSistema { get; set; }

        [StringLength(20)]
        [Column("USUARIO_BD", TypeName = "varchar")]
        public string UsuarioBancoDados { get; set; }

        [StringLength(20)]
        [Column("BANCO", TypeName = "varchar")]
        public string BancoDados { get; set; }

        /// <summary>
        /// Data and Hora are separate columns, but both use the full datetime type, so each one
        /// holds a complete date and time value.
        /// </summary>
        [Column("DATA", TypeName = "datetime")]
        public DateTime Data { get; set; }

        [Column("HORA", TypeName = "datetime")]
        public DateTime Hora { get; set; }

        [StringLength(50)]
        [Column("ARQUIVO", TypeName = "varchar")]
        public string Arquivo { get; set; }

        [StringLength(255)]
        [Column("CAMINHO", TypeName = "varchar")]
        public string Caminho { get; set; }
    }
}
