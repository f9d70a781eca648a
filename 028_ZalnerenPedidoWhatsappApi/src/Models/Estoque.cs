/*
 * Maps one stock record of an Item: the quantities in stock, on sales orders and available, the
 * stock branch's handle and name, and the date of the figures.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalneren.PedidoWhatsapp.Api.Models
{
    [Table("Estoque")]
    public class Estoque : BaseEntity
    {
        #region Construtor
        public Estoque()
        {

        }
        #endregion

        #region Foreign Key
        /// <summary>
        /// Non-nullable, so the relationship to Item is required; note that the key column is named
        /// ItemHandle, not HandleItem.
        /// </summary>
        [Column("ItemHandle")]
        public Int64 ItemHandle { get; set; }
        [ForeignKey("ItemHandle")]
        public virtual Item Item { get; set; }
        #endregion

        #region Colunas

        public decimal? QuantidadeEstoque { get; set; }
        public decimal? QuantidadePedidoVenda { get; set; }
        public decimal? QuantidadeEstoqueDisponivel { get; set; }

        public int? HandleFilialEstoque { get; set; }

        public string NomeFilialEstoque { get; set; }

        public DateTime? DataEstoque { get; set; }

        #endregion
    }
}
