/*
 * Maps the CupomDescontoItemPessoa table, which links a discount coupon to an item and to a
 * person, with all three keys nullable. The person is held twice: by the HandlePessoa key with its
 * Pessoas navigation, and by the CpfPessoa text column, capped at 20 characters, on which EF does
 * not join.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("CupomDescontoItemPessoa")]
    public class CupomDescontoItemPessoa : BaseEntity
    {
        #region Construtor
        public CupomDescontoItemPessoa()
        {

        }
        #endregion

        #region Foreign Key

        [Column("HandleItem")]
        public Int64? HandleItem { get; set; }
        [ForeignKey("HandleItem")]
        public virtual Item Item { get; set; }

        [StringLength(20)]
        public string CpfPessoa { get; set; }

        [Column("HandleCupom")]
        public Int64? HandleCupom { get; set; }
        [ForeignKey("HandleCupom")]
        public virtual CupomDesconto CupomDesconto { get; set; }

        [Column("HandlePessoa")]
        public Int64? HandlePessoa { get; set; }
        [ForeignKey("HandlePessoa")]
        public virtual Pessoas Pessoa { get; set; }
        #endregion

        #region Colunas




        #endregion

    }
}
