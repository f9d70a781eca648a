/*
 * Maps the Fidelidade table, a loyalty program per branch with a description, a Regra, informative
 * text and a conversion factor. FidelidadeContaCorrente and FidelidadeItens refer to it through
 * HandleFidelidade.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Fidelidade")]
    public class Fidelidade : BaseEntity
    {
        #region Foreign Key
        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }
        #endregion

        #region Colunas
        [Column("Descricao")]
        [StringLength(60)]
        public string Descricao { get; set; }

        [Column("Regra")]
        [StringLength(10)]
        public string Regra { get; set; }

        [Column("Informativo")]
        [StringLength(255)]
        public string Informativo { get; set; }

        [Column("FatorConversao")]
        public Int32? FatorConversao { get; set; }
        #endregion

        #region Control
        /// <summary>
        /// NotMapped, so this value is computed on each read and never stored; it is the Handle
        /// value rendered as text.
        /// </summary>
        [NotMapped]
        public virtual string Lookup
        {
            get
            {
                return $"{this.Handle}";
            }
        }

        /// <summary>
        /// Delegates to Lookup, so any override of the virtual Lookup also changes what ToString
        /// returns.
        /// </summary>
        public override string ToString()
        {
            return this.Lookup;
        }
        #endregion
    }
}
