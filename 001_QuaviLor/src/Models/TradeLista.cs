/*
 * Maps TRADE_LISTAS rows with a Tipo, a Descricao, a text Valor and an Ativo flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("TRADE_LISTAS")]
    public class TradeLista : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("TIPO")]
        public string Tipo { get; set; }

        [Column("DESCRICAO")]
        public string Descricao { get; set; }

        [Column("VALOR")]
        public string Valor { get; set; }

        /// <summary>
        /// Ativo is Boolean?, so a null column stays null rather than becoming false.
        /// </summary>
        [Column("Ativo")]
        public Boolean? Ativo { get; set; }
    }
}
