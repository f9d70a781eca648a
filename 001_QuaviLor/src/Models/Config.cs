/*
 * Maps FOODS_CONFIG_FILIAL rows holding a consumer handle, separate mesa and cartao handles for
 * pedido and nota types, and a text ValorConsideradoNoRateioItens.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("FOODS_CONFIG_FILIAL")]
    public class Config : BaseEntity
    {
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }
        /// <summary>
        /// The property name is singular while the column is HandleFiliais.
        /// </summary>
        [Column("HandleFiliais")]
        public int? HandleFilial { get; set; }
        public int? HandleConsumidor { get; set; }
        public int? HandleTipoPedidoMesa { get; set; }
        public int? HandleTipoNotaMesa { get; set; }
        public string ValorConsideradoNoRateioItens { get; set; }
        public int? HandleTipoPedidoCartao { get; set; }
        public int? HandleTipoNotaCartao { get; set; }
    }
}
