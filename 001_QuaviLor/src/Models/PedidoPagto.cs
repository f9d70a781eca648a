/*
 * Maps G_PEDIDOS_PAGTO rows, each a payment entry for a pedido, holding a condition handle, paid,
 * change, surcharge, other, discount and product amounts, a sequence, a people count, person data
 * and user and time fields. Two unmapped properties carry in-memory data that is never saved.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("G_PEDIDOS_PAGTO")]
    public class PedidoPagto : BaseEntity
    {
        /// <summary>
        /// Handle is not database generated, so it must be assigned before inserting.
        /// </summary>
        [Key]
        [Column("HANDLE"), DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("GPE_HANDLE")]
        public int? HandlePedido { get; set; }

        [Column("CND_HANDLE")]
        public int? HandleCondicaoPagamento { get; set; }

        [Column("VALOR_PAGO")]
        public decimal? ValorPago { get; set; }

        [Column("VALOR_TROCO")]
        public decimal? ValorTroco { get; set; }

        [Column("VALOR_ACRESCIMO")]
        public decimal? ValorAcrescimo { get; set; }

        [Column("VALOR_OUTROS")]
        public decimal? ValorOutros { get; set; }

        [Column("VALOR_DESCONTO")]
        public decimal? ValorDesconto { get; set; }

        [Column("VALOR_PRODUTOS")]
        public decimal? ValorProdutos { get; set; }

        /// <summary>
        /// GpeHandleDestino is a second pedido handle alongside HandlePedido.
        /// </summary>
        [Column("GPE_HANDLE_DESTINO")]
        public int? GpeHandleDestino { get; set; }

        /// <summary>
        /// Sequencia is short?, so it cannot hold values above 32767.
        /// </summary>
        [Column("SEQUENCIA")]
        public short? Sequencia { get; set; }

        [Column("QTD_PESSOAS")]
        public int? QuantidadePessoas { get; set; }

        [Column("PES_HANDLE")]
        public int? PesHandle { get; set; }

        [Column("NTA_HANDLE")]
        public int? NtaHandle { get; set; }

        [Column("OBSERVACAO")]
        public string Observacao { get; set; }

        [Column("USUARIO")]
        public string Usuario { get; set; }

        [Column("DATA_HORA")]
        public DateTime? DataHora { get; set; }

        [Column("PES_CNPJ_CPF")]
        public string PesCnpjCfp { get; set; }

        [Column("PES_NOME")]
        public string PesNome { get; set; }

        [Column("TIPO_OPERACAO")]
        public string TipoOperacao { get; set; }

        [Column("TNO_HANDLE")]
        public int? HandleTipoNota { get; set; }

        /// <summary>
        /// DescricaoCondicao and Atk are NotMapped, so they are neither loaded nor saved; after a
        /// query both are null until code sets them.
        /// </summary>
        [NotMapped]
        public string DescricaoCondicao { get; set; }

        [NotMapped]
        public string Atk { get; set; }

        /// <summary>
        /// Tabela repeats the Table attribute name and must match it.
        /// </summary>
        public override string Tabela { get; } = "G_PEDIDOS_PAGTO";
    }
}
