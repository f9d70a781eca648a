/*
 * Maps each row of G_PEDIDOS_PARC to an Entity Framework entity keyed by Handle, linked through
 * nullable keys to a Pedido and a Condicao and carrying amount, due date and cheque fields. The
 * table name is given twice, in the Table attribute used for mapping and in Tabela for BaseEntity,
 * so the two must change together.
 */
using QuaviLor.Infra;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [Table("G_PEDIDOS_PARC")]
    public class PedidoParcela : BaseEntity
    {
        public override string Tabela { get; } = "G_PEDIDOS_PARC";
        /// <summary>
        /// The database does not generate this key, so the caller must assign a unique Handle
        /// before inserting.
        /// </summary>
        [Key]
        [Column("HANDLE")]
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int Handle { get; set; }

        [Column("GPE_HANDLE")]
        public int? HandlePedido { get; set; }

        /// <summary>
        /// The attribute names HandlePedido as the key for this navigation; because that key is
        /// nullable, the relationship is optional and a row may have no Pedido.
        /// </summary>
        [ForeignKey("HandlePedido")]
        public virtual Pedido Pedido { get; set; }

        /// <summary>
        /// Properties with no Column attribute map to a column of the same name by EF convention.
        /// </summary>
        public short? Parcela { get; set; }

        public DateTime? Vencimento { get; set; }

        public decimal? Valor { get; set; }

        [Column("TPDOC_HANDLE")]
        public int? HandleTipoDocumento { get; set; }

        [Column("CND_HANDLE")]
        public int? HandleCondicaoPagamento { get; set; }

        [ForeignKey("HandleCondicaoPagamento")]
        public virtual Condicao Condicao { get; set; }

        public short? Entrada { get; set; }

        public byte? Alterado { get; set; }

        [Column("PAGTO_PARCIAL")]
        public bool? PagtoParcial { get; set; }

        [Column("OBSERVACAO")]
        public string Observacao { get; set; }

        [Column("CHE_BANCO")]
        public string CheBanco { get; set; }

        [Column("CHE_AGENCIA")]
        public string CheAgencia { get; set; }

        [Column("CHE_CONTA")]
        public string CheConta { get; set; }

        [Column("CHE_CHEQUE")]
        public string CheCheque { get; set; }

        [Column("CHE_EMITENTE")]
        public string CheEmitente { get; set; }

        [Column("CHE_EMITENTE_CPF_CNPJ")]
        public string CheEmitenteCpfCnpj { get; set; }

        [Column("CHE_SITUACAO")]
        public string CheSituacao { get; set; }

        [Column("CHE_SITUACAO_DATA")]
        public string CheSituacaoData { get; set; }

        [Column("CHE_EMITENTE_FONE")]
        public string CheEmitenteFone { get; set; }

        /// <summary>
        /// Unlike the other keys this one is not nullable, so an unset value is written as zero.
        /// </summary>
        [Column("PES_HANDLE_CC")]
        public int PesHandleCC { get; set; }
    }
}
