/*
 * Describes one pedido for a selectable list. It links vendedor, pessoa, price table, tipo and
 * condition objects to the order's totals, status, delivery date and rejection details. The date
 * and time come in as separate strings and are combined only when DataHora is read.
 */
using System;

namespace Zalneren.Entity.DTO.PlugBot
{
    public class PlugBotPedidoDto
    {
        public bool Selecionado { get; set; }

        public int Handle { get; set; }

        public Vendedores Vendedor { get; set; }

        public Pessoas Pessoa { get; set; }

        public string Cidade { get; set; }

        public string DataStr { get; set; }

        public string HoraStr { get; set; }

        /// <summary>
        /// Joins DataStr and HoraStr, adds ":00" seconds and parses the result exactly as
        /// yyyy-MM-dd HH:mm:ss with the invariant culture. DataStr must therefore be yyyy-MM-dd and
        /// HoraStr HH:mm. A time that already has seconds, or a null part, makes ParseExact throw
        /// FormatException on every read.
        /// </summary>
        public DateTime DataHora
        {
            get
            {
                return DateTime.ParseExact(string.Format("{0} {1}:00", DataStr, HoraStr), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        public string Observacao { get; set; }

        public FormaPagto FormaPagto { get; set; }

        public decimal ValorDesconto { get; set; }

        public decimal TotalPedido { get; set; }

        public string Status { get; set; }

        public string PrazoPedido { get; set; }

        public Tabelas TabelaPreco { get; set; }

        public Tipopedido TipoPedido { get; set; }

        public Condicoes CondicaoPagamento { get; set; }

        public long HandleWeb { get; set; }

        public decimal ValorFrete { get; set; }

        public string OrigemPedido { get; set; }

        public bool? ClienteNovo { get; set; }

        public DateTime? DataEntrega { get; set; }

        public int? Numero { get; set; }

        public bool? AlteracaoPreco { get; set; }

        public virtual string MotivoRejeicao { get; set; }

        public virtual string UsuarioRejeicao { get; set; }

        public virtual DateTime? DataRejeicao { get; set; }

        public bool? PendenciaFinanceira { get; set; }

        public PlugBotPedidoDto() { }
    }
}
