/*
 * Joins a PedidoItem (GIP_HANDLE) to a PedidoPagto (GPG_HANDLE) and stores amounts for that
 * pairing: value, quantity, addition, discount and total. The caller assigns Handle, and both
 * navigation properties are virtual and resolve from their nullable handle columns.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace QuaviLor.Models
{
    [ Table("G_PEDIDOS_PAGTO_ITEM") ]
    public class PedidoPagtoItem : BaseEntity
    {
        [ Key ]
        [ Column("HANDLE") ]
        [ DatabaseGenerated(DatabaseGeneratedOption.None) ]
        public int Handle { get; set; }

        [ Column("GIP_HANDLE") ]
        public int? HandlePedidoitem { get; set; }

        /// <summary>
        /// PedidoItem resolves through HandlePedidoitem, so a null handle leaves it null.
        /// </summary>
        [ ForeignKey("HandlePedidoitem") ]
        public virtual PedidoItem PedidoItem { get; set; }

        [ Column("GPG_HANDLE") ]
        public int? HandlePedidoPagto { get; set; }

        [ ForeignKey ( "HandlePedidoPagto" ) ]
        public virtual PedidoPagto PedidoPagto { get; set; }

        [ Column("VALOR") ]
        public decimal? Valor { get; set; }

        [ Column("QUANTIDADE") ]
        public decimal? Quantidade { get; set; }

        [ Column("VALOR_ACRESCIMO") ]
        public decimal? ValorAcrescimo { get; set; }

        [ Column("VALOR_DESCONTO") ]
        public decimal? ValorDesconto { get; set; }

        /// <summary>
        /// Total is a stored column, and nothing in this class derives it from Valor, Quantidade,
        /// ValorAcrescimo or ValorDesconto.
        /// </summary>
        [ Column("TOTAL") ]
        public decimal? Total { get; set; }

        [ Column("ITE_HANDLE") ]
        public int? IteHandle { get; set; }

        /// <summary>
        /// ITE_HANDLE and GIP_HANDLE_DESTINO are plain nullable ints with no navigation properties,
        /// so no relation is declared for them here.
        /// </summary>
        [ Column("GIP_HANDLE_DESTINO") ]
        public int? GipHandleDestino { get; set; }
       
        public override string Tabela => "G_PEDIDOS_PAGTO_ITEM";
    }
}
