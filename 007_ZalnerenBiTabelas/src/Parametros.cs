/*
 * Maps PARAMETROS rows: a setting's module, description, value and note as bounded varchar text,
 * plus a per-branch flag, change user, date and time, and an inactive flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.Bi.Tabelas
{
    [Table("PARAMETROS")]
    public class Parametros : BaseEntity
    {
        #region Atributos

        [StringLength(20), Column("MODULO", TypeName = "varchar")]
        public string Modulo { get; set; }

        [StringLength(50), Column("DESCRICAO", TypeName = "varchar")]
        public string Descricao { get; set; }

        [StringLength(100), Column("VALOR", TypeName = "varchar")]
        public string Valor { get; set; }

        [StringLength(500), Column("OBSERVACAO", TypeName = "varchar")]
        public string Observacao { get; set; }

        /// <summary>
        /// PorFilial and Inativo are bool?, so null is a third state distinct from false that
        /// callers must handle.
        /// </summary>
        [Column("POR_FILIAL", TypeName = "bit")]
        public bool? PorFilial { get; set; }
        
        [StringLength(10), Column("A_USU", TypeName = "varchar")]
        public string AUsu { get; set; }

        /// <summary>
        /// The change date and the change time sit in separate nullable datetime columns.
        /// </summary>
        [Column("A_DATA", TypeName = "datetime")]
        public DateTime? AData { get; set; }

        [Column("A_HORA", TypeName = "datetime")]
        public DateTime? AHora { get; set; }

        [Column("INATIVO", TypeName = "bit")]
        public bool? Inativo { get; set; }


        #endregion Atributos

    }

}
