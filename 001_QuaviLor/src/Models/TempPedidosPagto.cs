/*
 * Maps TempPEDIDOS_PAGTO rows. Each row is a payment entry for a Pedido under a Condicao, with a
 * caller-assigned Handle. It holds several nullable amounts, a sequence number, references to a
 * destination order, a person, a note and a note type, and the user and time that recorded it. The
 * person's document and name are copied into this row's own columns, independent of PesHandle.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{

    [ Table("TempPEDIDOS_PAGTO") ]
    public class TempPedidosPagto : BaseEntity
    {
        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.None) ]
        public Int32 Handle { get; set; }

        [ Column("GPE_HANDLE") ]
        public int? HandlePedido { get; set; }

        /// <summary>
        /// Pedido resolves through HandlePedido, and Condicao resolves through
        /// HandleCondicaoPagamento. A null handle leaves its navigation null.
        /// </summary>
        [ ForeignKey("HandlePedido") ]
        public virtual Pedido Pedido { get; set; }

        [ Column("CND_HANDLE") ]
        public int? HandleCondicaoPagamento { get; set; }

        [ ForeignKey("HandleCondicaoPagamento") ]
        public virtual Condicao Condicao { get; set; }

        /// <summary>
        /// All amounts are decimal?, and nothing in this class computes or checks any relation
        /// between them.
        /// </summary>
        [ Column("VALOR_PAGO") ]
        public decimal? ValorPago { get; set; }

        [ Column("VALOR_TROCO") ]
        public decimal? ValorTroco { get; set; }

        [ Column("VALOR_ACRESCIMO") ]
        public decimal? ValorAcrescimo { get; set; }

        [ Column("VALOR_OUTROS") ]
        public decimal? ValorOutros { get; set; }

        [ Column("VALOR_DESCONTO") ]
        public decimal? ValorDesconto { get; set; }

        [ Column("VALOR_PRODUTOS") ]
        public decimal? ValorProdutos { get; set; }

        /// <summary>
        /// GpeHandleDestino is a plain nullable int with no navigation property.
        /// </summary>
        [ Column("GPE_HANDLE_DESTINO") ]
        public int? GpeHandleDestino { get; set; }

        /// <summary>
        /// Sequencia is short?, so it holds null or a value from -32768 to 32767.
        /// </summary>
        [ Column("SEQUENCIA") ]
        public short? Sequencia { get; set; }

        [ Column("QTD_PESSOAS") ]
        public int? QuantidadePessoas { get; set; }

        /// <summary>
        /// PesHandle and NtaHandle are plain nullable ints without navigation properties.
        /// </summary>
        [ Column("PES_HANDLE") ]
        public int? PesHandle { get; set; }

        [ Column("NTA_HANDLE") ]
        public int? NtaHandle { get; set; }

        [ Column("OBSERVACAO") ]
        public string Observacao { get; set; }

        [ Column("USUARIO") ]
        public string Usuario { get; set; }

        /// <summary>
        /// DataHora keeps date and time in one column, unlike split date and time audit columns.
        /// </summary>
        [ Column("DATA_HORA") ]
        public DateTime? DataHora { get; set; }

        [ Column("PES_CNPJ_CPF") ]
        public string PesCnpjCfp { get; set; }

        [ Column("PES_NOME") ]
        public string PesNome { get; set; }

        [ Column("TIPO_OPERACAO") ]
        public string TipoOperacao { get; set; }

        [ Column("TNO_HANDLE") ]
        public int? HandleTipoNota { get; set; }

        public override string Tabela => "TempPEDIDOS_PAGTO";
    }
}
