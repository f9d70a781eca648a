/*
 * Maps the items of a loyalty program. Each row links a Fidelidade and an Item, both through
 * nullable keys, to a branch and holds a nullable Quantidade.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("FidelidadeItens")]
    public class FidelidadeItens : BaseEntity
    {
        #region Foreign Key

        [Column("HandleFidelidade")]
        public Int64? HandleFidelidade { get; set; }
        [ForeignKey("HandleFidelidade")]
        public virtual Fidelidade Fidelidade { get; set; }

        [Column("HandleItem")]
        public Int64? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        #endregion

        #region Colunas

        [Column("Quantidade")]
        public decimal? Quantidade { get; set; }
        
        #endregion

        #region Control
        /// <summary>
        /// Handle as text, computed on each read and kept out of the table by NotMapped.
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
        /// Returns Lookup, so converting the entity to a string yields its handle.
        /// </summary>
        public override string ToString()
        {
            return this.Lookup;
        }
        #endregion
    }
}
