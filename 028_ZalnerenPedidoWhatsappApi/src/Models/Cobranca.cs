/*
 * Entity Framework mapping for one row of the Cobranca table, linked to exactly one Pedido through
 * HandlePedido. The gateway, code, status, payment type and QR code text columns are all capped at
 * 255 characters by StringLength. Expiry, amount and fee are nullable, so a row can be saved
 * before those values are known.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Cobranca")]
    public class Cobranca : BaseEntity
    {
        public Cobranca()
        {

        }

        #region * Propriedades

        /// <summary>
        /// A non-nullable long foreign key, so by Entity Framework convention every Cobranca must
        /// point at an existing Pedido.
        /// </summary>
        [Column("HandlePedido")]
        public long HandlePedido { get; set; }
        [ForeignKey("HandlePedido")]
        public virtual Pedido Pedido { get; set; }

        [StringLength(255)]
        public string ModeloGateway { get; set; }

        [StringLength(255)]
        public string Codigo { get; set; }

        [StringLength(255)]
        public string GatewayId { get; set; }

        [StringLength(255)]
        public string Id { get; set; }

        [StringLength(255)]
        public string Situacao { get; set; }

        [StringLength(255)]
        public string TipoPagamento { get; set; }

        public DateTime? ExpiraEm { get; set; }

        [StringLength(255)]
        public string QrCode { get; set; }

        [StringLength(255)]
        public string QrCodeCopiaCola { get; set; }

        public decimal? Valor { get; set; }

        public decimal? Taxa { get; set; }

        #endregion
    }
}
