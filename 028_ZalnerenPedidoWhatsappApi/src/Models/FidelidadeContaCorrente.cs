/*
 * Maps loyalty account entries. Each row belongs to a Fidelidade program and a branch, is tied to
 * a customer by the Cpf text column, and records a nullable Valor, a one-character Tipo and a
 * short note.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("FidelidadeContaCorrente")]
    public class FidelidadeContaCorrente : BaseEntity
    {
        #region Foreign Key

        [Column("HandleFidelidade")]
        public Int64? HandleFidelidade { get; set; }
        [ForeignKey("HandleFidelidade")]
        public virtual Fidelidade Fidelidade { get; set; }

        [ForeignKey("HandleFilial")]
        public virtual Filial Filial { get; set; }

        #endregion

        #region Colunas

        [Column("Cpf")]
        [StringLength(20)]
        public string Cpf { get; set; }

        [Column("Valor")]
        public decimal? Valor { get; set; }

        /// <summary>
        /// StringLength(1) limits this column to a single character, and longer values fail
        /// validation.
        /// </summary>
        [Column("Tipo")]
        [StringLength(1)]
        public string Tipo { get; set; }

        [Column("Observacao")]
        [StringLength(60)]
        public string Observacao { get; set; }

        #endregion

        #region Control
        /// <summary>
        /// Not a column; it returns Handle as text and backs ToString.
        /// </summary>
        [NotMapped]
        public virtual string Lookup
        {
            get
            {
                return $"{this.Handle}";
            }
        }

        public override string ToString()
        {
            return this.Lookup;
        }
        #endregion
    }
}
