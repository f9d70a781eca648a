/*
 * Maps the PARAMETROS table of settings: a module up to 20 characters, a description up to 50, a
 * value up to 100, notes up to 500, a per-branch flag, the changing user, change date and hour
 * columns, and an inactive flag. Every value is text, so callers convert it themselves.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Tabelas
{
    [Table("PARAMETROS")]
    public class Parametros : BaseEntity
    {
        [StringLength(20)]
        [Column("MODULO", TypeName = "varchar")]
        public string Modulo { get; set; }

        [StringLength(50)]
        [Column("DESCRICAO", TypeName = "varchar")]
        public string Descricao { get; set; }

        /// <summary>
        /// Valor holds at most 100 characters of text, so numbers, dates or flags stored here must
        /// be parsed by the caller.
        /// </summary>
        [StringLength(100)]
        [Column("VALOR", TypeName = "varchar")]
        public string Valor { get; set; }

        [StringLength(500)]
        [Column("OBSERVACAO", TypeName = "varchar")]
        public string Observacao { get; set; }

        /// <summary>
        /// PorFilial and Inativo are nullable bits, so each can be true, false or null.
        /// </summary>
        [Column("POR_FILIAL", TypeName = "bit")]
        public bool? PorFilial { get; set; }

        /// <summary>
        /// AUsu is limited to 10 characters, shorter than the 20 used by other user columns in
        /// these tables.
        /// </summary>
        [StringLength(10)]
        [Column("A_USU", TypeName = "varchar")]
        public string AUsu { get; set; }

        [Column("A_DATA", TypeName = "datetime")]
        public DateTime? AData { get; set; }

        [Column("A_HORA", TypeName = "datetime")]
        public DateTime? AHora { get; set; }

        [Column("INATIVO", TypeName = "bit")]
        public bool? Inativo { get; set; }
    }
}
